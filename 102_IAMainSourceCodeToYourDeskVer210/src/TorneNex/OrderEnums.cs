/*
 * Defines order-entry enums. Each main field carries a wire string through [StringValue] and a
 * display label through [DescriptionValue]. Many members are aliases that share a numeric value,
 * so different spellings mean the same thing. Only the main field of each alias group has the
 * attributes, and GetStringValue resolves an alias by searching for that field. The [Flags] enums
 * give each option its own bit, so options can be OR-ed together.
 */
using System;

namespace TorneNex
{
    ///----------------------------------------------
    // 期權下單相關字串列舉
    #region 期權下單相關字串列舉

    public enum FutOrdKind : int                    // 期權開平倉碼
    {
        /// <summary>
        /// Auto sends a single space, not an empty string. Aliases such as Add resolve to New's "0"
        /// through GetStringValue.
        /// </summary>
        [StringValue(" ")][DescriptionValue("自動")]
        Auto = 0
        , [StringValue("0")][DescriptionValue("新倉")]
          New = 1
        , Add = New
        , [StringValue("1")][DescriptionValue("平倉")]
          Offset = 2
        , Cover = Offset
        , Close = Offset
        , [StringValue("2")][DescriptionValue("當沖")]
          DayTrade = 3
        , Same = DayTrade
        , Trade = DayTrade
        , [StringValue("R")][DescriptionValue("ROD")]
          ROD = 4
        , [StringValue("M")][DescriptionValue("市價")]
          Market = 5
    }

    /// <summary>
    /// The numeric value is not the wire code: Limit is 0 but sends "2", Market is 1 and sends "1",
    /// and RangeMarket is 2 and sends "3". Use GetStringValue rather than casting to int.
    /// </summary>
    public enum FutOrdType : int                    // 期權委託價格類型
    {
        [StringValue("2")][DescriptionValue("限價")]
        Limit = 0
        , LIMIT = Limit
        , LMT = Limit
        , Normal = Limit
        , LimitPrice = Limit
        , [StringValue("1")][DescriptionValue("市價")]
          Market = 1
        , MARKET = Market
        , MKT = Market
        , Mkt = Market
        , MarketPrice = Market
        , [StringValue("3")][DescriptionValue("範圍市價")]
          RangeMarket = 2
        , MarketRange = RangeMarket
        , RANGE = RangeMarket
        , MWP = RangeMarket
        , MKP = RangeMarket
        , PriceLimit = RangeMarket
    }

    /// <summary>
    /// Here the wire code is the numeric value plus one: Single 0 sends "1", Spread 1 sends "2" and
    /// RATE 2 sends "3".
    /// </summary>
    public enum FutOrdCmbf : int                    // 期權單式/複式
    {
        [StringValue("1")][DescriptionValue("單式")]
        Single = 0
        , Normal = Single
        , FpNormal = Single
        , New = Single
        , [StringValue("2")][DescriptionValue("價差")]
          Spread = 1
        , Multiple = Spread
        , FpSpread = Spread
        , Kind = Spread
        , [StringValue("3")][DescriptionValue("匯率")]
          RATE = 2
    }

    #endregion 期權下單相關字串列舉

    ///----------------------------------------------
    // 鷹眼通(條件單)
    #region 鷹眼通

    [Flags]
    public enum EEyeVersion : int                   // 鷹眼通版本 (TAxUtility.EEyeVer)
    {
        /// <summary>
        /// EE_1_0 and EE_2_0 are separate bits, so a value of 0x03 holds both versions. None, 0,
        /// means neither.
        /// </summary>
        None = 0
        , EE_1_0 = 0x01                             // 1.0 訊號線 (SIGL)
        , VERSION_1_0 = EE_1_0
        , One = EE_1_0
        , Basic = EE_1_0
        , Sigl = EE_1_0
        , SignalLine1 = EE_1_0
        , EE_2_0 = 0x02                             // 2.0 鷹眼 (EEYE)
        , VERSION_2_0 = EE_2_0
        , Two = EE_2_0
        , V20 = EE_2_0
        , EagleEye = EE_2_0
        , EagleEye2 = EE_2_0
    }

    [Flags]
    public enum EagleSpecFilter : int               // 鷹眼通回報查詢條件
    {
        /// <summary>
        /// Conditions combine bitwise; for example, OrderAcc | OrderCode is 0x05.
        /// </summary>
        None = 0
        , OrderAcc = 0x01                           // 下單帳號
        , Order_Account = OrderAcc
        , Account = OrderAcc
        , MonitorAcc = 0x02                         // 監控帳號
        , OrderCode = 0x04                          // 下單商品
        , OCode = OrderCode
        , MonitorCode = 0x08                        // 監控商品
        , Monitor_symb = MonitorCode
        , Monitor_Market = 0x10                     // 監控市場
        , Order_Market = 0x20                       // 下單市場
    }

    #endregion 鷹眼通

    ///----------------------------------------------
    // 限定停利停損單
    #region 限定停利停損單

    public enum FuncCategory : int                  // 停損(益)條件執行的功能
    {
        /// <summary>
        /// Starts at 1, so a zero value matches no named function.
        /// </summary>
        FuncFixStop = 1                             // 限定停利停損單
        , FixStop = FuncFixStop
    }

    /// <summary>
    /// Several names share a value: DealPrc equals FPrcFilled (1), High equals FPrcCeiling (3), and
    /// both HLimited and LLimited equal FPrcFixedP (6). These cannot be told apart by value, and
    /// Enum.ToString may return any of the shared names.
    /// </summary>
    public enum FPrcType : int                      // 停利停損價格依據 / 觸發委託類型
    {
        Diff = 0                                    // 基準價(未平倉均價)差
        , FPrcFilled = 1                            // 成交價
        , FPrcTouched = 2                           // 觸發價
        , FPrcCeiling = 3                           // 漲停價
        , FPrcFloor = 4                             // 跌停價
        , FPrcMktP = 5                              // 市價
        , Market = FPrcMktP
        , FPrcFixedP = 6                            // 鎖定漲跌停
        , NonLimit = 7                              // 非限價(非搓合類)
        //停利停損設定畫面(FixStopSet)存入閃電文件的代碼
        , DealPrc = FPrcFilled
        , TouchPrc = FPrcTouched
        , High = FPrcCeiling                        // 最高價
        , Low = FPrcFloor                           // 最低價
        , HLimited = FPrcFixedP                     // 觸發後以漲停價委託
        , LLimited = FPrcFixedP                     // 觸發後以跌停價委託
    }

    public enum FPrcRule : int                      // 停利停損設定值規則
    {
        /// <summary>
        /// Percentage is 0, so it is also the default for an uninitialised field.
        /// </summary>
        Percentage = 0                              // 百分比
        , FRuleDot = 1                              // 檔數(tick)
    }

    #endregion 限定停利停損單
}
