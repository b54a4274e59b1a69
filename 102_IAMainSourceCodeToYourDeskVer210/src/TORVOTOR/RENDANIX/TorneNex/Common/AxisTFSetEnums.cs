/*
 * Lists the settings categories as TFSetCategory, where values 0 to 16 each carry a StringValue
 * key and a Chinese DescriptionValue label, values 17 to 44 carry only a StringValue, and the tail
 * after the Chinese marker carries neither. A lookup by text must use the StringValue, which can
 * differ from the member name: RptDetailDel is keyed "RptDtl". TFStbCategory holds integer command
 * numbers for a grid reorganize call.
 */
using System;

namespace TorneNex
{
    /// <summary>
    /// Int32 is the same type as int; aliases reuse 0, 1, 2 and 43, and the highest value is
    /// setDefine (167).
    /// </summary>
    public enum TFSetCategory : Int32
    {
        [StringValue("None")]
        [DescriptionValue("無")]
        None = 0,
        [StringValue("Common")]
        [DescriptionValue("一般")]
        Common = 1,
        [StringValue("HotKey")]
        [DescriptionValue("熱鍵")]
        HotKey = 2,
        [StringValue("Authority")]
        [DescriptionValue("權限")]
        Authority = 3,
        [StringValue("Order")]
        [DescriptionValue("下單")]
        Order = 4,
        [StringValue("Quotation")]
        [DescriptionValue("報價")]
        Quotation = 5,
        [StringValue("Place")]
        [DescriptionValue("鋪價")]
        Place = 6,
        /// <summary>
        /// 委託單表示明細
        /// </summary>
        [StringValue("RptDtl")]
        [DescriptionValue("委託單明細")]
        RptDetailDel = 7,
        [StringValue("Qty")]
        [DescriptionValue("下單數量")]
        Qty = 8,
        /// <summary>
        /// 報價自訂顏色風格
        /// </summary>
        [StringValue("QuotStyle")]
        [DescriptionValue("自訂報價顏色風格")]
        QuotStyle = 9,
        /// <summary>
        /// 拆單
        /// </summary>
        [StringValue("Split")]
        [DescriptionValue("拆單")]
        Split = 10,
        [StringValue("ZoomFont")]
        [DescriptionValue("字型")]
        ZoomFont = 11,
        /// <summary>
        /// 智慧條件單
        /// </summary>
        [StringValue("SmartOrd")]
        [DescriptionValue("智慧條件單")]
        SmartOrd = 12,
        /// <summary>
        /// 觸價下單
        /// </summary>
        [StringValue("MITOrd")]
        [DescriptionValue("觸價下單")]
        MITOrd = 13,
        /// <summary>
        /// 觸價條件
        /// </summary>
        [StringValue("MITCond")]
        [DescriptionValue("觸價條件")]
        MITCond = 14,
        /// <summary>
        /// 觸量條件數量
        /// </summary>
        [StringValue("MITCondQty")]
        [DescriptionValue("觸量條件數量")]
        MITCondQty = 15,
        /// <summary>
        /// 限定停利損單
        /// </summary>
        [StringValue("FixStop")]
        [DescriptionValue("限定停利停損單")]
        FixStop = 16,
        /// <summary>
        /// Hotkey aliases HotKey (2) and carries the same StringValue, so two fields map to one key
        /// and one value.
        /// </summary>
        [StringValue("HotKey")]
        Hotkey = HotKey,
        [StringValue("")]
        Empty = 17,
        /// <summary>
        /// From AppSettingEx (18) to tsWinColorSet (44) each StringValue equals its member name,
        /// and none has a DescriptionValue.
        /// </summary>
        [StringValue("AppSettingEx")]
        AppSettingEx = 18,
        [StringValue("Basic")]
        Basic = 19,
        [StringValue("CmPrimary")]
        CmPrimary = 20,
        [StringValue("Const")]
        Const = 21,
        [StringValue("Document")]
        Document = 22,
        [StringValue("EEye")]
        EEye = 23,
        [StringValue("Espcmd")]
        Espcmd = 24,
        [StringValue("Flash")]
        Flash = 25,
        [StringValue("General")]
        General = 26,
        [StringValue("MIT")]
        MIT = 27,
        [StringValue("Misc2")]
        Misc2 = 28,
        [StringValue("Miscellaneous")]
        Miscellaneous = 29,
        [StringValue("OFieldCss")]
        OFieldCss = 30,
        [StringValue("OFieldRpt")]
        OFieldRpt = 31,
        [StringValue("OFieldSeq")]
        OFieldSeq = 32,
        [StringValue("OFieldTrd")]
        OFieldTrd = 33,
        [StringValue("OFieldUI")]
        OFieldUI = 34,
        [StringValue("OrdMessage")]
        OrdMessage = 35,
        [StringValue("OrderTool")]
        OrderTool = 36,
        [StringValue("Quick")]
        Quick = 37,
        [StringValue("QuoteI")]
        QuoteI = 38,
        [StringValue("Shared")]
        Shared = 39,
        [StringValue("System")]
        System = 40,
        [StringValue("TFCategoryKey")]
        TFCategoryKey = 41,
        [StringValue("TFCategorySys")]
        TFCategorySys = 42,
        [StringValue("User")]
        User = 43,
        [StringValue("tsWinColorSet")]
        tsWinColorSet = 44,
        //畫面使用的其他寫法
        MISC = 45,
        /// <summary>
        /// Global (46) and GLOBAL (161), MISC (45) and Misc (95), Quant (127) and QUANT (57) are
        /// distinct values, so names here must be matched with exact case; USER, by contrast,
        /// aliases User (43).
        /// </summary>
        Global = 46,
        USER = User,
        USR_M = 47,
        scPrice = 48,
        SERVER = 49,
        End = 50,
        Custom = 51,
        scPolicy = 52,
        TXSMART = 53,
        /// <summary>
        /// An identifier in Chinese characters is a valid C# name and must be spelled exactly so
        /// wherever it is referenced.
        /// </summary>
        媒體 = 54,
        Quoting = 55,
        TF_SMARTMITSET = 56,
        QUANT = 57,
        Operation = 58,
        xaSetNO = 59,
        EFlash = 60,
        sscGlobal = 61,
        uscUSaveTemp = 62,
        MIT_CONDPRC = 63,
        Container = 64,
        Form = 65,
        Integer = 66,
        scIni = 67,
        Type_String = 68,
        Command = 69,
        Mobile = 70,
        Default = 71,
        OrderTrans = 72,
        LINES = 73,
        spPriceManual = 74,
        Normal = 75,
        InfoFace = 76,
        XH_00 = 77,
        Project = 78,
        FC_DOCUMENT = 79,
        TF_SMARTCOND = 80,
        Reserved0 = 81,
        Trade = 82,
        XH_03 = 83,
        Stock = 84,
        MITQty = 85,
        SMARTQTY = 86,
        spPrice = 87,
        STKFUTFRC = 88,
        AllPrivate = 89,
        HotKeyOrder = 90,
        /// <summary>
        /// undefined aliases None (0), which is also the value of any uninitialized TFSetCategory
        /// field.
        /// </summary>
        undefined = None,
        xaSetMachine = 91,
        委託口數 = 92,
        FLASH_CATEGORY_FLASH = 93,
        ESettle = 94,
        Misc = 95,
        spUI = 96,
        AllPublic = 97,
        MESSAGE = 98,
        OtherSet = 99,
        soOrderOption = 100,
        TF_SMART = 101,
        Orderset = 102,
        Palette = 103,
        xaSetCOMMON = 104,
        fscMIT = 105,
        fscMITEx = 106,
        執行視窗 = 107,
        Progress = 108,
        Type_Booleanified = 109,
        Quickset = 110,
        FC_ACCOUNT = 111,
        Application = 112,
        ESkin = 113,
        MultiCondition = 114,
        scXml = 115,
        觸價設定 = 116,
        FLASH_CATEGORY_UNDEFINED = 117,
        Main = 118,
        SmartOrder = 119,
        CustFunc = 120,
        Layout = 121,
        Usr = 122,
        OtherFund = 123,
        xaSetUSER = 124,
        Public = 125,
        FC_GLOBAL = 126,
        Quant = 127,
        Reserved4 = 128,
        scNothing = 129,
        setZoneInclude = 130,
        Types = 131,
        EQUALIZER = 132,
        STOP_PROFIT_LOSS = 133,
        SMART = 134,
        Window = 135,
        FC_ORDER = 136,
        FLASH_CATEGORY_PLACE_ORDER = 137,
        FLASH_CATEGORY_SPLIT = 138,
        FLASH_CATEGORY_TARGET = 139,
        MyMemory = 140,
        Contracts = 141,
        EPolicy = 142,
        EUnit = 143,
        Integrated = 144,
        QuotIO = 145,
        set = 146,
        TabOrder = 147,
        Type_Booleanifyx = 148,
        XH_01 = 149,
        CustUI = 150,
        Qsview = 151,
        Tx = 152,
        Menu = 153,
        Ts_psys = 154,
        scAccount = 155,
        TAJ = 156,
        TF_SYSTEM_SET = 157,
        FC_INTERFACE = 158,
        FC_LINKAGE = 159,
        FC_SYMBOL = 160,
        GLOBAL = 161,
        spQuantity = 162,
        wLocal = 163,
        wPrimary = 164,
        EQuotation = 165,
        ESplit = 166,
        setDefine = 167,
        /// <summary>
        /// COMMON aliases Common (1), so ToString on that value may return either name.
        /// </summary>
        COMMON = Common,
    }

    /// <summary>
    /// 閃電重構命令 (TAxFlashGrid.Reorganize 的 command)
    /// </summary>
    public static class TFStbCategory
    {
        /// <summary>
        /// Const values are copied into calling code at compile time, so a caller in another
        /// assembly must be rebuilt after any change here; the numbers are not contiguous (0, 2, 6,
        /// 7, 8).
        /// </summary>
        public const int DealPrc = 0;   //重置全部內容
        public const int Tool = 2;      //operation center
        public const int QuotDlg = 6;   //invalidate pgrid
        public const int RptST = 7;     //Rpt record and color
        public const int BA2Bar = 8;    //reorganize bid ask
    }
}
