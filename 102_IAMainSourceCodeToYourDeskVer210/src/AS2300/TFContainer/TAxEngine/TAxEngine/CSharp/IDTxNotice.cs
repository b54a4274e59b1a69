using System;

namespace TorneNex
{
    public static class IDTxNotice
    {
        public const string
            FrameNcActive = "AXIS.FRAME.NCACTIVATE"
          , SymbTrigger = "SYMB.TRIGGER" // [string] Selected code
          , SymbTriggerForce = "SYMB.TRIGGER.FORCE" // [string] Selected code
          , DynaChangeMarket = "DYNA.CHANGE.MARKET" // [string] Selected market code
          , ModeAdministrator = "_modeAdmin"
          , SelfResizeForce = "SELF.RESIZE.FORCE"
          , TriggerNoticeSimpleTick = "TriggerNoticeSimpleTick"
          , OnPortfolio = "AXCODE.ONPORTFOLIO"
          , OnSiseCatch = "AXCODE.ONSISECATCH"
          , OnRptOrder = "RPT.READY.ONRPTORDER"
          , OnRptDeal = "RPT.READY.ONRPTDEAL"
          , OrderTrigger = "TX.ORDER.TRIGGER"
          , OrderTriggerMarket = "TX.ORDER.TRIGGER.MARKET"
          , MarketSymbTrigger = "MARKET.SYMBOL.TRIGGER"
          , OnAxCodeData = "AXCODE.READY.ONCODEDATA"
          , TFDocGuidNotice = "FLASH.DOCUMENT.NOTICE.GUID"
          , WinixNoticeSpecString = "WINIX.NOTICE.SPEC.STRING"
          , OnRptEagle = "RPT.READY.ONEAGLERPT"
          , SetKeyboardTabSeqMember = "SET.KEYBOARD.TAB.SEQUENCE.MEMBER"
          , FocusFramePanelChanged = "FOCUS.FRAME.PANEL.CHANGED"
          , MktClearSignal = "MARKET.CLEAR.SIGNAL" // 清盤訊號，強迫所有Symbol發出 trigger (trigger type = ALTER )
          , ExecDiyPlusFunction = "EXECUTE.DIY.PLUS.FUNCTION" // 使用FORM (DIY+) 標準線圖環境時，可以透過這個執行線圖+加強版功能。
          , MktChangeSessionSignal = "MARKET.CHANGE.SESSION.SIGNAL" // 海期盤勢交易是否允許改單改價刪單的設定
          , OnGroupAccountUpdate = "AXCODE.ON.GROUP.ACCOUNT.UPDATE" // 群組帳戶號碼更新通知
            ;
    }

    [Flags]
    public enum HTSTraceMode : uint
    {
          TRACEMODE_ENC = 0x0001
        , TRACEMODE_ENCQ = 0x0002
        , TRACEMODE_ENX = 0x0004
        , TRACEMODE_ENXQ = 0x0008
        , MYTRACEMODE_AFX = 0x0100
        , MYTRACEMODE_ODS = 0x0200
        , MYTRACEMODE_FILE = 0x0400
        , TRACEMODE_OFF = 0x1000
        , TRACEMODE_DEFAULT = 0x2000
    };

    public enum HTSChaserType : uint
    {
          [System.ComponentModel.Description("CHASER")]
        CHASER_TRACE = 0       //TRACE用途
        , [System.ComponentModel.Description("CHASER")]
          CHASER_RTS = 1       //RTS
        , [System.ComponentModel.Description("CHASER")]
          CHASER_SEND = 2      //SEND
        , [System.ComponentModel.Description("CHASER")]
          CHASER_RECV = 3      //RECV
        , [System.ComponentModel.Description("CHASER")]
          CHASER_MISC = 4      //MISC

        , [System.ComponentModel.Description("NOTICE")]
          CHASER_NOTICE = 5     //公告訊息
        , [System.ComponentModel.Description("INTER")]
          CHASER_INTER = 6
        , [System.ComponentModel.Description("HTRACE")]
          CHASER_HTSTRACE = 7
        , [System.ComponentModel.Description("SCREEN")]
          CHASER_SCREEN = 8
        , [System.ComponentModel.Description("CUSTOM")]
          CHASER_CUSTOM = 9
    };

    public enum HTSColorIndex : int
    {
          KCLR_TXTNORMAL = 0
        , KCLR_TXTEDIT = 1
        , KCLR_TXTBUTTON = 2
        , KCLR_TXTGRIDHEAD = 5
        , KCLR_TXTUP = 6
        , KCLR_TXTDOWN = 7
        , KCLR_TXTSTAY = 8
        , KCLR_TXTUDLIMIT = 9
        , KCLR_TXTBLUE = 10
        , KCLR_LNCHARTCROSS = 11
        , KCLR_TXTTSE = 13
        , KCLR_TXTOTC = 14
        , KCLR_TXTIDX = 15
        , KCLR_TXTFUT = 16
        , KCLR_TXTOPT = 17
        , KCLR_LNBOX = 21
        , KCLR_LNQUOTE = 22
        , KCLR_LNGRID = 23
        , KCLR_TXTUP2 = 26
        , KCLR_TXTDOWN2 = 27
        , KCLR_TXTSTAY2 = 28
        , KCLR_TXTUDLIMIT2 = 29
        , KCLR_TXTTAB = 31
        , KCLR_TXTTABFOCUS = 32
        , KCLR_LNCHART01 = 73
        , KCLR_LNCHART02 = 74
        , KCLR_LNCHART03 = 75
        , KCLR_LNCHART04 = 76
        , KCLR_LNCHART05 = 77
        , KCLR_LNCHART06 = 78
        , KCLR_LNCHART07 = 79
        , KCLR_LNCHART08 = 80
        , KCLR_LNCHART09 = 81
        , KCLR_LNCHART10 = 82
        , KCLR_LNCHART11 = 83
        , KCLR_LNCHART12 = 84
        , KCLR_LNCHART13 = 85
        , KCLR_LNCHART14 = 86
        , KCLR_LNCHART15 = 87
        , KCLR_TXTDEAL = 111
        , KCLR_TXTORDER = 112
        , KCLR_TXTCANCEL = 113
        , KCLR_TXTMODIFY = 114
        , KCLR_DEPTHBARBID = 132
        , KCLR_DEPTHBARASK = 133
        , KCLR_LNDEPTHCURRPRC = 134
        , KCLR_LNCHARTBORDER = 135
        , KCLR_LNCHARTTICK = 136
        , KCLR_TXTSELL_BLACK = 137
        , KCLR_TXTSELL = 138
        , KCLR_TXTDOWN_MIN = 139
        , KCLR_TXTRPTMSG = 217
        , KCLR_TXTSDOWN = 212   // 跌破(5檔)
        , KCLR_TXTSUP = 207     // 突破(5檔)
        , KCLR_BGNONE = 12
        , KCLR_BGCALL = 101
        , KCLR_BGPUT = 102
        , KCLR_BGFORM = 42
        , KCLR_BGPANEL = 131
        , KCLR_BGNORMAL = 140
        , KCLR_BGEDIT = 141
        , KCLR_BGDEPTHBUY = 142
        , KCLR_BGDEPTHSELL = 143
        , KCLR_BGCHARTTICK = 144
        , KCLR_BGLABEL = 146
        , KCLR_BGGRIDROWODD = 151
        , KCLR_BGGRIDROWEVEN = 152
        , KCLR_BGGRIDROWSEL = 153
        , KCLR_BGGRIDROWCOOL = 154
        , KCLR_BGTAB = 161
        , KCLR_BGTABFOCUS = 162
        , KCLR_BGDEPTHTRACK = 170
        , KCLR_BGRTSFLASH = 191
        , KCLR_BGSTRKPRCATM = 208
        , KCLR_BGRPTPANEL = 242
        , KCLR_BGMAXPRICEPANEL = 18
        , KCLR_BGMINPRICEPANEL = 19
        //改為整合前景與背景色相關設定
        , KCLR_TEXTMAXMINPRICEPANEL = 255
        , KCLR_BGTREND = 20  // form趨勢背景色

        //增加趨色
        , KCLR_RED = 92  
        , KCLR_GREEN = 93 
        , KCLR_BLUE = 94  
        , KCLR_PINK1 = 103
        , KCLR_PINK2 = 104 
        , KCLR_PINK3 = 105 
        , KCLR_PINK4 = 106 
        , KCLR_BLUE1 = 107 
        , KCLR_BLUE2 = 108 
        , KCLR_BLUE3 = 109 
        , KCLR_BLUE4 = 110

        //ID=192~206的十五组顏色供collection色碼暫時使用
        , KCLR_SYS192 = 192
        , KCLR_SYS193 = 193
        , KCLR_SYS194 = 194
        , KCLR_SYS195 = 195
        , KCLR_SYS196 = 196
        , KCLR_SYS197 = 197
        , KCLR_SYS198 = 198
        , KCLR_SYS199 = 199
        , KCLR_SYS200 = 200
        , KCLR_SYS201 = 201
        , KCLR_SYS202 = 202
        , KCLR_SYS203 = 203
        , KCLR_SYS204 = 204
        , KCLR_SYS205 = 205
        , KCLR_SYS206 = 206
        , KCLR_SYS220 = 220


        , KCLR_NONE = -1    // 不選擇
    };

    public enum HTSTxMode : int
    {
          TX_NONE = 0     // No execute !
        , TX_IN = 1
        , TX_OUT = 2
        , TX_BOTH = 3
    }

    public enum HTSTxPath : byte
    {//路由: POST=0, BINARY=1, FILE=1, 99 未設定
          TX_NONE = 99
        , TX_AXIS = 0
        , TX_BP = 1
    };

    public enum HTSAttribute : ulong
    {
         AT_NONE = 0x0000
        , AT_COMMA = 0x001					// 千分位
        , AT_CONTRAST = 0x0002				// 0來自google表，1來自excel表
        , AT_CONDITION = 0x0004         // 是否追蹤web bit scheme condition
        , AT_CONDITIONx = 0x0008        // 乘上追蹤web bit scheme condition
        , AT_DECIMAL_UNIT = 0x0010 //向下四捨五入固定小数点位数
        , AT_CONDITIONs = 0x0020        // 顯示星號，配合IDGRDStar使用
        , AT_SIMPLE_QUOTATION = 0x0040 // 在YY/MM/DD加上引號
        , AT_TIME = 0x0100
        , AT_DATE = 0x0200
        , AT_IGNORE_ZERO = 0x0400 // 相反數中略過=0
        , AT_TIME_MilliSecond = 0x0800
        , AT_ACCEPT_EMPTY = 0x1000 //200140605 [99] idTXBAR設定選項
        , AT_TIME_MINUTE = 0x2000
    };

    public enum HTSZoomMode : byte
    {
         zoomIn = 1
       , zoomOut
       , zoomDefault
       , zoomFont
       , zoomLoadSetting
    };

    public enum HTSMember: ushort
    {
         MB_NONE = 0
       , MB_CODE_STOCK = 0x0001
       , MB_CODE_FUTURE = 0x0002
       , MB_CODE_OPTION = 0x0004
       , MB_CODE_EMGSTOCK = 0x0008
       , MB_CODE_INDEX = 0x0010
       , MB_CODE_FOREIGN_FUTURE = 0x0020
       , MB_CODE_SUB_BROKERAGE = 0x0040
       , MB_CODE = 0x0100
       , MB_ACC = 0x0200
       , MB_SUBACC = 0x0400
       , MB_CODE_GMDS = 0x0800
       , MB_CODE_ODDSTOCK = 0x1000
       , MB_GROUP_ACC = 0x2000         // account number can by muti-account,having G or A prefix.
       , MB_STOCK = MB_CODE_STOCK
       , MB_FUT = MB_CODE_FUTURE
       , MB_OPT = MB_CODE_OPTION
       , MB_INDEX = MB_CODE_INDEX
       , MB_GLOFUT = MB_CODE_FOREIGN_FUTURE
       , MB_WMCCME = MB_CODE_GMDS
       , MB_NOTY = 0x0080
       , MB_CANDLE = 0x4000
       , MB_15S = 0x8000
       , MB_ACCN = MB_ACC
       , MB_FLRM = MB_CODE_FUTURE
       , MB_RTSI = MB_CODE_FOREIGN_FUTURE
       , MB_VIMI = MB_CODE_OPTION
       , MB_AUET = MB_CODE_SUB_BROKERAGE
       , MB_GPSI = MB_GROUP_ACC
       , USER_TSR2_PERSON = MB_ACC
    };

    public enum HTSSelectionStyle : byte
    {
          selBar = 1
        , selLine = 2
        , selFrame = 4
    };

    public enum HTSRtsShowyMode : byte
    {
          modeNone = 0
        , modeFrame = 1
        , modeFlash = 2
        , modeFull = 3
    };

    /// <summary>
    /// 所有的TX Form頂層Form對應，不含動態
    /// </summary>
    public static class MessageTxNotice
    {
        public const string
              GoGoGo = "GO.GO.GO"
            , Market = "MARKET"
            , Symbol = "SYMBOL"
            , OK = "@@OK@@"
            ;
    }

}
