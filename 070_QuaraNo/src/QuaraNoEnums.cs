/*
 * Enumerations shared by the price, quantity, flash-order, grid and eagle-eye report components.
 * Most carry [Flags] and give every member its own bit, so values are meant to be OR-ed together
 * and tested by mask. Many members are aliases of an earlier value, letting differently spelled
 * names from callers map to one bit. Members that share a value are interchangeable. Comparisons
 * should therefore be made by value, since Enum.ToString on a shared value may return any of its
 * names.
 */
using System;

namespace QuaraNo
{
    #region 價格元件
    /// <summary>
    /// 價格旗標 (TAxPrice 的按鈕與目前價格種類)；同義的舊拼法為同值別名
    /// </summary>
    [Flags]
    public enum TPriceFlag : ulong
    {
        None = 0,
        /// <summary>
        /// Every name here is zero, so a bitwise test such as (flag &amp; Limit) != 0 is always
        /// false, while flag.HasFlag(None) is always true. A limit or hand-typed price is
        /// recognised only by the absence of other bits.
        /// </summary>
        none = None, NONE = None, pfNone = None, Nothing = None, Normal = None, Input = None, Indefinite = None,
        isNull = None, N = None, PC_PRICE = None, L = None, Limit = None,

        /// <summary>選擇價格視窗</summary>
        Select = 1UL << 0,
        /// <summary>成交價(現價)</summary>
        Current = 1UL << 1,
        /// <summary>
        /// All of these are bit 1 (value 2), so a price stored under any alias reads back as
        /// Current.
        /// </summary>
        Last = Current, Deal = Current, TF_LAST = Current, istLast = Current, 最近成交價 = Current,
        doneI = Current, PC_PRICE_STKPRC = Current, isPrice = Current,
        /// <summary>市價</summary>
        Market = 1UL << 2,
        Mkt = Market, MarketPrice = Market, pfMarket = Market, market = Market,
        PC_PRICE_MARKET = Market, PV_ZEROPRICE_MARKET = Market,
        /// <summary>漲停價</summary>
        ULimited = 1UL << 3,
        Up = ULimited, UpLimit = ULimited, up_limit = ULimited, pfUplimit = ULimited, LimitUp = ULimited,
        PC_PRICE_LIMITUP = ULimited, PRICE_FLAG_UP = ULimited, Upper = ULimited, up = ULimited, U = ULimited,
        OrderUpFull = ULimited, Curr_Limit_Up = ULimited, UpperPrice = ULimited,
        /// <summary>參考價(平盤)</summary>
        Base = 1UL << 4,
        Ref = Base, Reference = Base, 參考價 = Base, PRICE_FLAG_REF = Base, paRefPrice = Base, isRefer = Base,
        BasePrice = Base, Flat = Base, R = Base,
        /// <summary>跌停價</summary>
        DLimited = 1UL << 5,
        /// <summary>
        /// Each alias of DLimited is bit 5 (value 32).
        /// </summary>
        Down = DLimited, DnLimit = DLimited, low_limit = DLimited, pfDownlimit = DLimited, LimitDown = DLimited,
        PC_PRICE_LIMITDOWN = DLimited, PRICE_FLAG_DN = DLimited, Lower = DLimited, down = DLimited, B = DLimited,
        OrderDownFull = DLimited, Curr_Limit_Low = DLimited, LowerPrice = DLimited,
        指定框 = DLimited,    //觸價A下單B: 與[參考價]成對, 跌停打開(1030)的價格旗標; 手動輸入(None)的指定價照用
        /// <summary>範圍市價</summary>
        RangeMarket = 1UL << 6,
        Range = RangeMarket, pfMarketRange = RangeMarket, PV_ZEROPRICE_RANGE = RangeMarket, PriceRange = RangeMarket,
        /// <summary>最佳一檔(與 Bid/Ask 合用)</summary>
        BestPrice = 1UL << 7,
        /// <summary>
        /// Bid and Ask are separate bits meant to pair with BestPrice. For example, BestPrice | Bid
        /// = 128 + 256 = 384.
        /// </summary>
        Bid = 1UL << 8,
        Ask = 1UL << 9,
        Offer = Ask,
        High = 1UL << 10,
        High1 = 1UL << 11,
        High2 = 1UL << 12,
        High3 = 1UL << 13,
        Low = 1UL << 14,
        /// <summary>複式第一、二腳</summary>
        Current1 = 1UL << 15,
        Last1 = Current1,
        Current2 = 1UL << 16,
        Last2 = Current2,
        Base2 = 1UL << 17,
        Bid2 = 1UL << 18,
        Ask2 = 1UL << 19,
        ULimited2 = 1UL << 20,
        Up2 = ULimited2,
        DLimited2 = 1UL << 21,
        /// <summary>開盤價</summary>
        Open = 1UL << 22,
        Indra = Open, opening = Open, isOpen = Open,
        /// <summary>昨收價</summary>
        Yesterday = 1UL << 23,
        YClose = Yesterday, paClosePrice = Yesterday, isPrev = Yesterday,
        /// <summary>
        /// Bits 24 to 41 are plain names whose use is not defined in this enum.
        /// </summary>
        Keep = 1UL << 24,
        Restore = 1UL << 25,
        Ext1 = 1UL << 26,
        Ext2 = 1UL << 27,
        Ext3 = 1UL << 28,
        Ext4 = 1UL << 29,
        Ext5 = 1UL << 30,
        Type = 1UL << 31,
        Mob = 1UL << 32,
        F = 1UL << 33,
        P = 1UL << 34,
        M = 1UL << 35,
        E = 1UL << 36,
        MKP = 1UL << 37,
        MKT = 1UL << 38,
        LMTFIVE = 1UL << 39,
        LMTTriple = 1UL << 40,
        Default = 1UL << 41,
        WelreTo = None,                 //限價
        PRICE_FLAG_NULL = 1UL << 42,    //未選價格 (有別於手動輸入 None): 以 GetPrice(flag) 取值, 無值即設定錯誤
        AutoDetect = 1UL << 43,
        isTick = 1UL << 44,
        pfAskJmp = 1UL << 45,
        pfAskSplit = 1UL << 46,
        pfMid = 1UL << 47,
        pfBestFive = 1UL << 48,
        /// <summary>
        /// Ext5 is 1 &lt;&lt; 30 = 1,073,741,824, which stays below int.MaxValue 2,147,483,647.
        /// Type, at bit 31, would not keep a positive value after an int cast.
        /// </summary>
        TF_REALTIME = Ext5,             //即時(時間顯示): 呼叫端以 (int) 轉型, 須在 int 範圍內
    }

    /// <summary>
    /// 市場附加屬性 (價格/數量元件)
    /// </summary>
    public enum MktExtAttribute
    {
        /// <summary>
        /// This enum has no [Flags] and its values run from 0 to 14, so OR-ing them yields a
        /// different member. For example, Normal | MK_Fractional = 3 = MK_FractionalNormal.
        /// </summary>
        None = 0,
        NotApplicable = None, NotApply = None,
        /// <summary>整股</summary>
        Normal = 1,
        Lot = Normal, TW = Normal, TSE = Normal,
        /// <summary>零股</summary>
        MK_Fractional = 2,
        Odd = MK_Fractional, OddLot = MK_Fractional,
        /// <summary>盤中零股</summary>
        MK_FractionalNormal = 3,
        /// <summary>選擇權複式</summary>
        MK_SPOption = 4,
        OSpread = MK_SPOption,
        /// <summary>期貨價差</summary>
        MK_SPFuture = 5,
        TSpread = MK_SPFuture,
        Fixed = 6,
        Stock = 7,
        UsStock = 8,
        MktFut_StkB = 9,
        ExtDecMonthOnly = 10,
        THAMtExpr = 11,
        THAMtExcp = 12,
        UDF_BACK_COLOR = 13,
        Closed = 14,
    }
    #endregion

    #region 閃電下單
    /// <summary>閃電價格列樣式</summary>
    [Flags]
    public enum PGStyle
    {
        /// <summary>
        /// Row kinds and highlight bits can be combined on one row. For example, RowPrice |
        /// HighlightBid = 64 + 1024 = 1088.
        /// </summary>
        None = 0,
        RowHeader = 1 << 0,
        RowFooter = 1 << 1,
        RowBMarket = 1 << 2,
        RowAMarket = 1 << 3,
        RowULimited = 1 << 4,
        RowDLimited = 1 << 5,
        RowPrice = 1 << 6,
        FixedTop = 1 << 7,
        FixedBottom = 1 << 8,
        Highlight = 1 << 9,
        HighlightBid = 1 << 10,
        HighlightAsk = 1 << 11,
        Negative = 1 << 12,
    }

    /// <summary>閃電價格欄附加樣式</summary>
    [Flags]
    public enum PrcExtStyle
    {
        /// <summary>
        /// These run from bit 0 to bit 28, so every combination stays a positive int.
        /// </summary>
        styleNone = 0,
        styleBestBidAsk = 1 << 0,
        styleHigh = 1 << 1,
        styleLow = 1 << 2,
        styleOpen = 1 << 3,
        styleCurrent = 1 << 4,
        styleTry = 1 << 5,
        styleBVolBar = 1 << 6,
        styleAVolBar = 1 << 7,
        styleBAVolBar = 1 << 8,
        styleRptExpand = 1 << 9,
        styleRptCollapse = 1 << 10,
        styleRptCompress = 1 << 11,
        styleRptRight = 1 << 12,
        styleRptDetail = 1 << 13,
        styleCostPrice = 1 << 14,
        styleStopLossMIT = 1 << 15,
        styleStopProfitRpt = 1 << 16,
        styleBuyBetter = 1 << 17,
        styleSellBetter = 1 << 18,
        styleBuyLight = 1 << 19,
        styleSellLight = 1 << 20,
        styleBAvgPrc = 1 << 21,
        styleSAvgPrc = 1 << 22,
        stylePrcRate = 1 << 23,
        styleFuncExtValue = 1 << 24,
        styleClickPrc = 1 << 25,
        styleAboveBase = 1 << 26,
        styleBelowBase = 1 << 27,
        style5PriceFunc = 1 << 28,
    }

    /// <summary>拖拉改價狀態</summary>
    [Flags]
    public enum DragState
    {
        /// <summary>
        /// The bits accumulate during a gesture. For example, MouseDown | MouseMove = 3.
        /// </summary>
        None = 0,
        MouseDown = 1,
        MouseMove = 2,
        DragDown = 4,
    }

    /// <summary>閃電特殊權限</summary>
    [Flags]
    public enum FlashPrivilege
    {
        /// <summary>
        /// Several names are aliases, so granting one grants them all. HasCopyEnquiry, Hazard and
        /// Smart_Stop_Function are all SmartOrder (value 4), and testing any of them tests the same
        /// bit.
        /// </summary>
        fpDefault = 0,
        FixDelOrder = 1 << 0,
        WholeAccDelOrder = 1 << 1,
        SmartOrder = 1 << 2,
        ClientSmartOrder = 1 << 3,
        /// <summary>
        /// SplitQty refers to SmartSplit, which is declared after it; C# allows this because the
        /// reference is not circular. Bits 4, 6, 8, 10, 14 and 18 have no member of their own.
        /// </summary>
        SplitQty = SmartSplit,          //拆單權限: 閃電元件的寫法
        SmartSplit = 1 << 5,
        UNaHead = SmartSplit,           //拆單權限: 下單設定(030 OSet)的寫法
        HasOnce = 1 << 7,
        HasCopyEnquiry = SmartOrder,    //智慧單權限: 期貨容器(115)授與的寫法, 觸價功能需要
        Function = 1 << 9,
        DeleteOrder = FixDelOrder,      //買賣全刪: 容器的寫法 (TS308300-FixDelOrder)
        AvgProfit = 1 << 11,
        MixAvgPrc = 1 << 12,
        InvReverse = 1 << 13,
        Hazard = SmartOrder,            //智慧單權限: 股票容器預設授與的寫法
        QuoteOnly = 1 << 15,
        AdvancedOrder = 1 << 16,
        PrivMIT = 1 << 17,
        Smart_Stop_Function = SmartOrder,   //智慧單權限: 股票容器檢查的寫法
        Smart_Dynamic_Stop = 1 << 19,
    }

    /// <summary>閃電流程鎖定</summary>
    [Flags]
    public enum ModeLocked
    {
        /// <summary>
        /// Several locks can be held at once, for example RtsUpdate | Keyboard = 17. A step is
        /// released by clearing only its own bit.
        /// </summary>
        None = 0,
        RtsUpdate = 1 << 0,
        CrdbRequest = 1 << 1,
        ORptRequest = 1 << 2,
        EEyeRequest = 1 << 3,
        Keyboard = 1 << 4,
        APDecrease = 1 << 5,
        NoReplyData = 1 << 6,
    }

    /// <summary>閃電進階功能</summary>
    [Flags]
    public enum AdvanceFunc
    {
        /// <summary>
        /// LockOrder, MITMktOrder and MODIFY_PRC_QTY are bits 0 to 2 and can be enabled together.
        /// </summary>
        None = 0,
        /// <summary>鎖定下單</summary>
        LockOrder = 1 << 0,
        /// <summary>觸價市價(市場條件買賣)</summary>
        MITMktOrder = 1 << 1,
        市場條件買賣 = MITMktOrder,
        /// <summary>改價改量</summary>
        MODIFY_PRC_QTY = 1 << 2,
    }

    /// <summary>繪圖策略</summary>
    public enum BusyMode
    {
        Normal = 0,
        SessionBusy = 1,
    }

    /// <summary>閃電功能別</summary>
    public enum FlashFunc
    {
        /// <summary>閃電下單</summary>
        funcFlash = 1,
        /// <summary>
        /// The values are 1, 2, 5 and 3, with no 0 member, so default(FlashFunc) names no function.
        /// </summary>
        Futures = funcFlash,
        /// <summary>觸價(鷹眼)</summary>
        funcMIT = 2,
        MIT = funcMIT, Hawkeye = funcMIT,
        /// <summary>固定停損停利 (容器按鈕 Tag 5)</summary>
        funcFixStop = 5,
        Fixed_Stop = funcFixStop,
        /// <summary>動態停損 (容器按鈕 Tag 3)</summary>
        Dynamic_Stop = 3,
        DynaStopLoss = Dynamic_Stop,
    }

    /// <summary>RTS 變動旗標</summary>
    [Flags]
    public enum RtsDirtyFlag
    {
        /// <summary>
        /// Both changes at once give Current | BA5 = 3.
        /// </summary>
        None = 0,
        Current = 1,
        BA5 = 2,
    }

    /// <summary>RTS 欄位代號 (TryGetRtsTxId 對應實際 TxId)</summary>
    public enum RtsTxId
    {
        /// <summary>
        /// These members take implicit sequential values: High is 0 and ComFlg is 5, then
        /// Bid1..Bid10 are 6 to 15, BV1..BV10 are 16 to 25, Ask1..Ask10 are 26 to 35 and AV1..AV10
        /// are 36 to 45. Inserting a member shifts every later value.
        /// </summary>
        High, Low, Open, Curr, Qty, ComFlg,
        Bid1, Bid2, Bid3, Bid4, Bid5, Bid6, Bid7, Bid8, Bid9, Bid10,
        BV1, BV2, BV3, BV4, BV5, BV6, BV7, BV8, BV9, BV10,
        Ask1, Ask2, Ask3, Ask4, Ask5, Ask6, Ask7, Ask8, Ask9, Ask10,
        AV1, AV2, AV3, AV4, AV5, AV6, AV7, AV8, AV9, AV10,
    }

    /// <summary>盤別查詢步驟</summary>
    public enum TxStep
    {
        /// <summary>
        /// The steps go in the order 0, 1, 2, with Finish last.
        /// </summary>
        Normal = 0,
        StopTry = 1,
        Finish = 2,
    }
    #endregion

    #region 表格元件
    /// <summary>使用者元件附著方式</summary>
    public enum modeAttach
    {
        /// <summary>
        /// NONE aliases modeNone (0), meaning no attached component.
        /// </summary>
        modeNone = 0,
        NONE = modeNone,
        modeClick = 1,
        modeSlide = 2,
    }
    #endregion

    #region 鷹眼回報
    /// <summary>鷹眼回報記錄的版本 (對應 EagleRptRec.EEyeVer 的 RptDataFlag 值)</summary>
    public enum EEyeRptRec : int
    {
        Ver2_0 = TorneNex.RptDataFlag.Eagle_2_0,
    }
    #endregion
}
