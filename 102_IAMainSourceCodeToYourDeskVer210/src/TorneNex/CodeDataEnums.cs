/*
 * Defines the value sets used with the code-data interface: product category characters,
 * query-window scopes, option spread strategies, load-ready bit flags, decoded stock, future and
 * option kinds, helper-function request ids and foreign-futures trade modes. Many members are
 * aliases that share one value, so they compare equal, cannot appear together as switch case
 * labels, and ToString on such a value may return any of its names.
 */
using System;

namespace TorneNex
{
    #region 商品代碼資料列舉 (ITAxCodeInterface)

    /// <summary>
    /// 商品類別 (代碼檔中的類別字元); 同義的拼法為同一值
    /// </summary>
    public enum CodeDataNrmType : byte
    {
        // 股票
        TSE = (byte)'0',                // 上市
        /// <summary>
        /// Each category is stored as the byte of an ASCII character, so Stock equals TSE equals 48
        /// ('0'), and a raw category byte read from the code file casts straight to this enum.
        /// </summary>
        Stock = TSE,
        TSEOddLot = (byte)'1',          // 上市零股
        Emerging = (byte)'2',           // 興櫃
        NTFB = (byte)'3',
        ETF = (byte)'4',
        /// <summary>
        /// Letters are case-sensitive: FEATURE is 'f' (102) while Frc is 'F' (70), and GROUP 'a'
        /// (97) differs from AllFutures 'A' (65), so category bytes must not be case-folded.
        /// </summary>
        FEATURE = (byte)'f',            // 上市(特殊)
        FEATUREODD = (byte)'g',         // 上市零股(特殊)
        GROUP = (byte)'a',              // 集團股
        Group = GROUP,
        CONCEPT = (byte)'b',            // 概念股
        Theme = CONCEPT,
        COMPONENT = (byte)'c',          // 成份股
        Ingredient = COMPONENT,
        USER = (byte)'d',               // 自選股

        // 指數
        INDEX = (byte)'5',
        MasterStockIndex = (byte)'6',
        OTCIndex = (byte)'7',
        OTCEMGIndex = (byte)'8',
        Elec = (byte)'e',               // 電子類指數
        Not = (byte)'n',

        // 期貨
        Day = (byte)'I',                // 指數期貨
        /// <summary>
        /// Future and FutRoot are the same value as Day ('I', 73), so any test for index futures
        /// also matches these two names.
        /// </summary>
        Future = Day,
        FutRoot = Day,
        Stk = (byte)'S',                // 股票期貨
        FSTOCK = Stk,
        FUTFSTK = Stk,
        Futures = Stk,
        FETF = (byte)'T',               // ETF期貨
        FUTFETF = FETF,
        Frc = (byte)'F',                // 匯率期貨
        FFOREIGN = Frc,
        FUTFFOR = Frc,
        AllFutures = (byte)'A',         // 全部到期(非712群)

        // 選擇權
        Option = (byte)'O',
        MiniOption = (byte)'M',
        WeekOption = (byte)'W',
    }

    /// <summary>
    /// 商品查詢視窗的商品範圍
    /// </summary>
    public enum CodeDataKind : int
    {
        /// <summary>
        /// All six names here are 0, and StockFuturesIndex below is also 0, so a check against All
        /// matches every one of them.
        /// </summary>
        All = 0,
        kindALL = All,
        ALL = All,
        CDK_ALL = All,
        AllList = All,
        Both = All,
        Normal = 1,                     // 一般股票
        Stock = Normal,
        cdkStock = Normal,
        StockOnly = Normal,
        TWStock = Normal,
        SymbStock = Normal,
        StockNo = Normal,
        NrmCode = Normal,
        Commonly = Normal,
        絕對單一股票 = Normal,
        Odd = 2,                        // 零股
        IntradayOddLot = Odd,
        Emg = 3,                        // 興櫃
        Feature = 4,
        Deloan = 5,
        Future = 6,
        cdkFuture = Future,
        Option = 7,
        Spread = 8,
        FutOpt = 9,
        FutOptFutSpMerged = 10,
        /// <summary>
        /// Being equal to All, this scope imposes no product-type restriction; every other
        /// comment-tagged alias below equals Normal (1) and limits the scope to ordinary stocks.
        /// </summary>
        StockFuturesIndex = All,        // 098 成交價量表的選商品: 不限種類 (股票/期貨/指數)
        ETF = 12,
        CBAS = 13,
        MixNo = 14,
        Code = Normal,                  // 063 未實現損益的選商品 (證券市場): 一般股票
        SYMBOL = 16,
        Object = Normal,                // 117 當沖的選股: 一般股票
        CUSTOM = 18,
        H = 19,
        Flat = Normal,                  // 證券下單匣的選股: 一般股票
        RecentCode = 21,
        KindTXCanUse = Normal,          // 007 交割憑單的選股: 一般股票
        BasicAndIndex = Normal,         // 044 證券庫存的選股: 一般股票
        FinanceStock = Normal,          // 025 資券庫存的選股: 一般股票 (信用交易)
        MarketOTCA = 25,
        AXIS_GET_FUTURE_OPTION_TERM_TABLE = 26,
        AXIS_GET_FUTURE_OPTION_COMBO_TERM_TABLE = 27,
    }

    /// <summary>
    /// 複式選擇權策略 (GetMultiOpCodeByDlg)
    /// </summary>
    public enum CodeDataStrategy : int
    {
        /// <summary>
        /// The values are set explicitly from 0 to 5, so the number passed for a strategy does not
        /// depend on member order.
        /// </summary>
        VerticalSpread = 0,             // 價差
        HorizonSpread = 1,              // 時間價差
        Straddle = 2,                   // 跨式
        Strangle = 3,                   // 勒式
        SynAndRevSynthetic = 4,         // 轉換/逆轉
        Custom = 5,                     // 自訂
    }

    /// <summary>
    /// 代碼資料載入完成旗標 (ITAxCodeInterface.IsDataReady)
    /// </summary>
    [Flags]
    public enum AxDataFlag : int
    {
        /// <summary>
        /// None (0) means nothing is loaded yet; a flags value gains bits as each data set becomes
        /// ready.
        /// </summary>
        None = 0,
        StkCategory = 0x0001,           // 股票
        TSE = StkCategory,
        EmgCategory = 0x0002,           // 興櫃
        Index = 0x0004,                 // 指數
        Future = 0x0008,                // 期貨
        FutureCate = Future,
        FutureCommod = Future,
        HasFutData = Future,
        FutureSp = 0x0010,              // 股票期貨
        Option = 0x0020,                // 選擇權
        HasOptData = Option,
        HasTXOptData = Option,
        ForeignFut = 0x0040,            // 國外期貨
        Group = 0x0080,                 // 集團股
        Theme = 0x0100,                 // 概念股
        Ingre = 0x0200,                 // 成份股
        Inter = 0x0400,                 // 自選股
        InterData = Inter,
        Portfolio = Inter,
        MultiAccount = 0x0800,          // 帳號對應
        AcnoMapReady = MultiAccount,
        StockGroupAccount = 0x1000,     // 群組下單帳號

        // 商品代碼全部載入完成
        CodeData = StkCategory | EmgCategory | Index | Future | FutureSp | Option | ForeignFut,
        Code = CodeData,
        NrmCode = CodeData,
        AxisCode = CodeData,
        Commodity = CodeData,
        SystemCodeDataReady = CodeData,
        NormalMarketAllDataReady = CodeData,
        PF_ALL = CodeData,
        CODEDATE = CodeData,
        CODEMAIN = CodeData,
        CODEPART = CodeData,
        F = CodeData,
        Finance = CodeData,
        Ext = CodeData,
        TxParams = CodeData,
        TFDocData = CodeData,
        Rts = CodeData,
        DayNight = CodeData,

        // 特種代號全部載入完成
        SpecCategory = Group | Theme | Ingre | Inter,
    }

    /// <summary>
    /// 股票商品種類 (DecodeStkKind)
    /// </summary>
    public enum AxStockKind : int
    {
        /// <summary>
        /// Values are explicit from 0 to 20; Common, dr and Option are aliases of 1, 6 and 11.
        /// </summary>
        UnDefined = 0,
        國內股票 = 1,
        Common = 國內股票,
        特別股 = 2,
        受益證券 = 3,
        創新板股票 = 4,
        特殊股票 = 5,
        存託憑證 = 6,
        dr = 存託憑證,
        受益股份 = 7,
        上櫃股票 = 8,
        零股 = 9,
        興櫃股票 = 10,
        權證 = 11,
        Option = 權證,
        ETF = 12,
        槓桿反向ETF = 13,
        債券ETF = 14,
        可轉換公司債 = 15,
        交換公司債 = 16,
        國外期貨 = 17,
        國外股票 = 18,
        債券 = 19,
        短期票券 = 20,
    }

    /// <summary>
    /// 期貨商品種類 (DecodeFutKind)
    /// </summary>
    public enum AxFutureKind : int
    {
        None = 0,
        /// <summary>
        /// Members number implicitly from 1 in listed order (TXF 1, MXF 4, TXO 8, FIN 42,
        /// AllFutures 43, FutWqPm 49), so inserting one shifts every later value; MTX is declared
        /// last so it can reuse MXF's 4.
        /// </summary>
        TXF, EXF, FXF, MXF, T5F, CPF, GBF, TXO, TEO, TFO, GDF, MSF, XIF, GTF, TGF, RHF, RTF, TJF, I5F, XEF, XJF,
        UDF, SPF, XAF, XBF, BRF, UNF, G2F, TAX, BTF, E4F, F1F, M1F, SHF, SOF, SXF, ZEF, ZFF, TMF, TXD,
        FIF, FIN,
        AllFutures,                     // 個股期貨(全部到期)
        Stk712,                         // 個股期貨(712群結算)
        Option,
        FK_Ambulant,
        FK_Minis,
        FutW1Pm,
        FutWqPm,
        MTX = MXF,                      // 小型台指
    }

    /// <summary>
    /// 選擇權商品種類 (DecodeOptKind)
    /// </summary>
    public enum AxOptionKind : int
    {
        None = 0,
        /// <summary>
        /// Implicit numbering gives TXO 1 through RTO 9, AllOptions 10 and Stk712 11; this TXO (1)
        /// is a different number from AxFutureKind.TXO (8).
        /// </summary>
        TXO, TEO, TFO, MSO, XIO, GTO, TGO, RHO, RTO,
        AllOptions,
        Stk712,
        //OptionTickUnit 的跳動點表 = 台灣契約 (TXO 指數, TEO 電子, TFO 金融, 個股, 人民幣匯率)
        Option1 = TXO, Option2 = TEO, Option3 = TFO, Option7 = Stk712, Option10 = RHO, Option11 = RTO,
        /// <summary>
        /// Starting at 100 keeps the following members clear of 1 to 11: Option5 is 101, FOption2
        /// 104, A 105, K 113 and OptW3Pm 119.
        /// </summary>
        Option4 = 100, Option5, Option8, Option9,
        FOption2,
        A, B, E, F, G, H, I, J, K,
        FutE,
        Sub,
        OK_Mini,
        OK_Ordinary,
        OptW1Pm,
        OptW3Pm,
    }

    /// <summary>
    /// 請求小幫手功能 (AxisFuncRequest)
    /// </summary>
    public enum AxisFunc : ushort
    {
        /// <summary>
        /// The ushort ids run from 1 to 6, and each later alias shares the id of the member before
        /// it.
        /// </summary>
        GroupAccountSetup = 1,          // 自選股設定
        InterSetting = GroupAccountSetup,
        StockForeignSetup = 2,          // 自選股警示設定
        SetupInterWarn = StockForeignSetup,
        InterAlert = StockForeignSetup,
        Custom = 3,                     // 自選
        AxisPortfolio = Custom,
        GroupAccountSetup1 = 4,         // 群組下單設定
        GroupAccountOrder = GroupAccountSetup1,
        OrderConfig = 5,                // 下單設定
        AxFn_ShowQuoteSymb = 6,         // 顯示報價商品
    }

    /// <summary>
    /// 國外期貨交易模式
    /// </summary>
    [Flags]
    public enum FFTradeMode : int
    {
        /// <summary>
        /// Each mode is one bit, so modes combine (Day | Mini is 3); there is no zero member, so
        /// the default value 0 has no name.
        /// </summary>
        Day = 0x01,
        Mini = 0x02,
        Crude = 0x04,
        Fcm = 0x08,
    }

    #endregion
}
