namespace TorneNex
{
    //**********************************************************************
    // 畫面使用的其他視窗訊息與屬性型別 (TorneNex 版本的寫法)
    //**********************************************************************
    #region window messages
    //主程式延伸訊息 (m.Msg 比對)
    public static class HTSWM
    {
        /// <summary>
        /// Offsets 0x0300, 0x0301 and 0x0302 here, 0x0310 and 0x0311 in KeyEx, and 0x0200 in
        /// TAxForm.Msg must stay distinct, since all are added to the same WM_USER base.
        /// </summary>
        public const int Tfb_Dll_Notice = (int)DLLDefine.WM_USER + 0x0300;
        public const int Com_InquireHotKey = (int)DLLDefine.WM_USER + 0x0301;
    }
    public enum TAXWM : int
    {
        WM_Extend = (int)DLLDefine.WM_USER + 0x0302
    }
    //主程式鍵盤通知 (wParam 虛擬鍵碼, lParam 按鍵旗標)
    public enum WinMsg : int
    {
        WM_KEYBOARD_NOTICE = DLLDefine.AXI_NOTIFY_KEYBOARDMSG
    }
    //送給主框架 (AxisMainWindow) 的訊息
    public enum KeyEx : uint
    {
        TAX_MSGID_FormActive = (uint)DLLDefine.WM_USER + 0x0310,
        TAX_MSGID_SelectSymbol = (uint)DLLDefine.WM_USER + 0x0311
    }
    //DLL_INVOKE 狀態
    public enum HTSInvokeStat : ushort
    {
        None = 0,
        WndReady = 1
    }
    #endregion

    #region designer property types
    //表格預設色
    public static class HTSTable
    {
        public const HTSColorIndex ForeTitle = HTSColorIndex.KCLR_TXTGRIDHEAD;
        public const HTSColorIndex BackTitle = HTSColorIndex.KCLR_BGPANEL;
        public const HTSColorIndex OddForeRow = HTSColorIndex.KCLR_BGGRIDROWODD;
        public const HTSColorIndex EvenForeRow = HTSColorIndex.KCLR_BGGRIDROWEVEN;
    }
    //077 海外當日平倉: 設計檔寫入 int EditAttribute; ONLY_READ 是隱藏的總計欄 = 不參與欄位編輯 (IsUnsupported)
    public static class HTSEditAttribute
    {
        public const int NONE = 0;
        public const int ONLY_READ = 4;
    }
    //欄位的 EditAttribute 為 int (值同 RalvoTia.ColumnEditAttribute); 005 TX_Maintenance: NoEdit = 不參與欄位編輯 (IsUnsupported)
    public static class HtsEditAttributes
    {
        public const int Never = 0;
        public const int NoEdit = 4;
    }
    public enum EnumDataAttribute : int
    {
        None = 0
    }
    //背景漸層升降階層數 (TAxLabel/FTbCell 的 Gradient 為 int)
    public static class HTSGradient
    {
        public const int None = 0;
    }
    //014 未平倉彙總/077: Gradient 為 int, 故為 int 常數
    public static class HTSGradientStyle
    {
        public const int NONE = 0;
    }
    //漸層升降階層數 (Gradient 為 int 階層數)
    public static class HTSColorGradient
    {
        public const int GRADIENT_0 = 0;
        public const int GRADIENT_60 = 60;
    }
    //FTbCell.Gradient 的階層數 (Gradient 為 int)
    public static class GradientMode
    {
        public const int None = 0;
    }
    public enum AxTriggerScope : int
    {
        /// <summary>
        /// TS_LAYOUT, STAT_DATAKICK and TGR_MESSAGE all equal DLLENCODE_TRIGGER (1), so a Stat test
        /// with any of them selects the same notices.
        /// </summary>
        TS_LAYOUT = TAxForm.DLLENCODE_TRIGGER                       //Proc 轉送的 "ID\t內容" 通知 (AXCODE.ONPORTFOLIO ...)
    }
    //DLL_TRIGGER 的 Stat (畫面的寫法)
    public enum ScreenDllMsgStat : ushort
    {
        STAT_DATAKICK = TAxForm.DLLENCODE_TRIGGER                   //Proc 轉送的 "ID\t內容" 通知 (AXCODE.READY.ONCODEDATA ...)
    }
    //GetNameDLL 的套件別 (證券 = 0, 與 GetNameDLL() 同)
    public enum PkgType : int
    {
        TSE = 0
    }
    //GetNameDLL(NameID.NAMEDLL) 的寫法 (020 TX_DayTradeEstimate): 本畫面 DLL 名稱
    public static class NameID
    {
        /// <summary>
        /// 0 is the same type GetNameDLL uses when called with no argument.
        /// </summary>
        public const int NAMEDLL = (int)PkgType.TSE;
    }
    //onDllTrigger 的 Stat (020 TX_DayTradeEstimate 的寫法); TGR_SYMBOLEX 為 "exch\tsymb\tname" 商品連動, 值為佔位
    public enum WmTriggerKind : ushort
    {
        TGR_MESSAGE = TAxForm.DLLENCODE_TRIGGER,
        TGR_SYMBOLEX = 0x0010
    }
    //Proc 通知 "ID\t內容" 的分隔字元 (020 TX_DayTradeEstimate)
    public enum NameMsg : ushort
    {
        /// <summary>
        /// The tab character as a ushort, value 9.
        /// </summary>
        MSG_SEPARATOR = TAxForm.TAB_CHAR
    }
    //StockSendOrder 的作業旗標 (020 TX_DayTradeEstimate): 不出示錯誤訊息
    [System.Flags]
    public enum WorkFlag : uint
    {
        SKIPERRMSG = 0x0001
    }
    #endregion

    //公用常數與轉換 (using static 匯入)
    public static class HPublic
    {
    }
    public static class TAxConvert
    {
    }
}
