/*
 * Defines enums for popup menu options, zoom apply modes, alert modes, report kinds and states,
 * report data flags and report filters. HtsAxPopupMenu, RptDataFlag and SpecFilter give each base
 * option its own bit, so options combine with |. The others are numbered choices whose screen
 * aliases either reuse a base number or add a new one.
 */
using System.Collections.Generic;


namespace TorneNex
{
    public enum HtsAxPopupMenu : ulong
    {
          /// <summary>
          /// menuFont and menuZoom are separate bits of a ulong, so both options together are 0x03.
          /// </summary>
          menuNone = 0
        , menuFont = 0x01
        , menuZoom = 0x02
    }

    //畫面使用的其他寫法 (AxPopupMenuSetting)
    public enum PopupMenuMode : ulong
    {
          /// <summary>
          /// An enum member cannot be initialized from another enum type without a cast, which is
          /// why the (ulong) conversions are needed. TabMenu is 1 and MergeMenu is 2, and both
          /// follow any change to HtsAxPopupMenu.
          /// </summary>
          TabMenu = (ulong)HtsAxPopupMenu.menuFont
        , MergeMenu = (ulong)HtsAxPopupMenu.menuZoom
    }

    public enum HtsZoomApplyMode : byte
    {
         /// <summary>
         /// applyNone, applyAll and applyHtsZoomInterface take 0, 1 and 2 implicitly. All is 3, not
         /// applyAll, so the two spellings select different modes.
         /// </summary>
         applyNone = 0
       , applyAll
       , applyHtsZoomInterface
       //畫面使用的其他寫法
       , None = applyNone
       , All = 3
       , Both = 4
       , Auto = 5
       , Enabled = 6
       , AutoModeNone = 7
       , zmNone = applyNone
       , FormataSizeRatioApplyUserZoomFactor = 8
       , AllAvailable = 9
       , Form = 10
       , AllowSync = 11
       , Full = 12
       , xAuto = 13
       , Custom = 14
       , ApplyParent = 15
       , AutoZoomAlways = 16
       , NoApply = 17
       , Automation = 18
       , KeepIndexWH = 19
       , AutoZoomNever = 20
       , Zoom_In_Out = 21
       , Apply = 22
       , Always = 23
       , InitZoom = 24
       , hzmNone = applyNone
       , ByButton = 25
       , LastLayout = 26
       , WH_Auto = 27
       , FormApplied = 28
       , Font = 29
       , ZOOM_VARAIBLE = 30
       , Desktop = 31
       , ByRatio = 32
       , Disabled = 33
       , TabDisplayToForm = 34
       , ZAM_Both = 35
       , KeepSizeAndZoom100 = 36
       , NFont1k = 37
       , Balance = 38
       , FONT = 39
       , HEIGHT = 40
       , zmPixel = 41
       , AllChildAndSelf = 42
       , Default = 43
       , Normal = 44
       , Override = 45
       , Player = 46
       , Invalid = applyNone
       , MasterDpiOnly = 47
       , FontSizeZoomEnabled = 48
       , ByScalarSize = 49
       , Reposition = 50
       , Resize = 51
       , Manual = 52
       , HZ_SIZE_ONLY = 53
       , Fill = 54
       , ZoomNotChanged = 55
       , ZOOM_APPLY_DEFAULT = 56
       , AutoZoom = 57
       , ALL_BUT_GRID = 58
       , NonSet = applyNone
       , Legacy = 59
       , Control = 60
       , Target = 61
       , ByDefault = 62
       , Fast = 63
       , haNone = applyNone
       , ALWAYS = 64
       , NEVER = 65
       , Enable = 66
       , ZOOM_DIRECT = 67
       , ZOOM_NONE = 68
         //QuaraNo 使用的寫法
       , Options = 100

    }

    public enum MfcAlertMode : byte
    {
         /// <summary>
         /// Alert and AlertX follow None as 1 and 2 implicitly.
         /// </summary>
         None = 0
       , Alert
       , AlertX
       //畫面使用的其他寫法
       , AlertNew = 3
       , Normal = 4
    }

    public enum RptKind : byte
    {
          /// <summary>
          /// kindALL is 99 and kindNormal is 0, so a default-initialized RptKind means the normal
          /// kind, not all kinds. All, ALL, Deal and Odar are also 99.
          /// </summary>
          kindALL = 99
        , kindNormal = 0
        , kindFixing = 1            // 盤後交易 ((ChgG:0=盤中 1=盤後, ChgG2:0=無 1=零股))
        , kindOdd = 2               // 盤中零股交易買賣都非 NULL
        , Future = 3
        , FutureMulti = 4
        , Option = 5
        , OptionMulti = 6
        //畫面使用的其他寫法
        , All = kindALL
        , Fixed = kindFixing
        , Odd = kindOdd
        , Stock = kindNormal
        , Deal = kindALL                        //020 TX_DayTradeEstimate: 成交回報 (不分交易種類)
        , SP_KIND_FUTURE = Future               //036 TX_CobwebRpt: 期貨一般單
        , SP_KIND_OPTION = Option               //036 TX_CobwebRpt: 選擇權一般單
        , SP_KIND_STOCK = kindNormal            //036 TX_CobwebRpt: 證券普通單
        , Odar = kindALL
        , FNormal = Future
        , FSpread = FutureMulti
        , ONormal = Option
        , OSpread = OptionMulti
        , ALL = kindALL                         //128 TX_RptOrder: 種類 "99" 全部
        , COND = 114
        , CONT = 115
        , F_Spd = FutureMulti
        , F_Vanilla = Future
        , NORMAL = kindNormal
        , O_Spd = OptionMulti
        , O_Vanilla = Option
          //QuaraNo 使用的寫法
        , STOCK = kindNormal
        , FUT = Future
        , OVERSEA_FUT = 130

    }

    public enum RptState : byte
    {
        /// <summary>
        /// stateALL is 0, so a default-initialized RptState means all states. The screen numbers
        /// from 8 upward are separate from the base states, while Reject is stateFailure (4) and
        /// Work is stateNormal (1).
        /// </summary>
        stateALL = 0
      , stateNormal = 1             // 已接受
      , stateDeal = 2               // 已成交
      , stateCancel = 3             // 已取消
      , stateFailure = 4            // 失敗單
      , statePreOrder = 5           // 預約單（在預約單報價中）
      //畫面使用的其他寫法
      , All = stateALL
      , ALL = stateALL                        //128 TX_RptOrder: 狀態 "0" 全部委託
      , MODIFIABLE = 8
      , CallAuc = 9
      , Cancel = stateCancel
      , Deal = stateDeal
      , Reject = stateFailure
      , Work = stateNormal
      , Alter = 14
      , BALANCE = 15
      , DONE = 16
      , KILLED = 17
      , PENDING = 18
    }

    /// <summary>
    /// The screen values from RtsCurrency (0x1400) to Sym_Report (0x4800) step by 0x400 and share
    /// bits with each other. For example, 0x2C00 contains every bit of RPT_BASE_IsReady (0x2800),
    /// so a bitwise test for one can succeed on another, and only equality tells them apart.
    /// </summary>
    public enum RptDataFlag : int
    {
        /// <summary>
        /// OrderALL = 1 | 4 = 5 and DealALL = 2 | 8 = 10, so All = 15 covers the four basic
        /// reports, and EagleAll = 16 | 512 = 528. Eagle_1_0 and Eagle_2_0 sit at 256 and 512,
        /// clear of bits 1 to 16.
        /// </summary>
        SOrder = 1, SDeal = 2, FOrder = 4, FDeal = 8, Eagle = 16 // [用於 Dictionary 操作及 AxRptEngine.RptRequest 參數] 請勿輕易更動值
      , OrderALL = SOrder | FOrder, DealALL = SDeal | FDeal // [用於 AxRptEngine.RptRequest 參數] 請勿輕易更動值
      , Eagle_1_0 = 256, Eagle_2_0 = 512 // [用於 DataFlag 狀態] 請勿輕易更動值
      , None = 0
      //畫面使用的其他寫法
      , Eagle2 = Eagle_2_0
      , EagleAll = Eagle | Eagle_2_0
      , Future = FOrder
      , Stock = SOrder
      , RtsCurrency = 0x1400
      , RtsSymbol = 0x1800
      , One_Eagle = EagleAll
      , Init = SOrder                               //020 TX_DayTradeEstimate: 證券委託回報就緒
      , LastInit = SDeal                            //020 TX_DayTradeEstimate: 證券成交回報 (最後載入) 就緒
      , RPT_BASE_IsReady = 0x2800
      , RPT_DATE_IsReady = 0x2c00
      , SP = OrderALL                               //036 TX_CobwebRpt: 證券+期權委託回報就緒
      , AccnDataFlag = 0x3400
      , PDataFlag = 0x3800
      , Fut_Deal = 0x3c00
      , Fut_Report = 0x4000
      , Sym_Deal = 0x4400
      , Sym_Report = 0x4800
      , Deal = DealALL
      , Order = OrderALL
      , AllDeal = DealALL
      , AllOrder = OrderALL
      , ONEAGLERPT = EagleAll
      , DealRpt = DealALL                           //128 TX_RptOrder: 證券+期權成交回報就緒
      , EagleFund = EagleAll                        //128 TX_RptOrder: 鷹眼通回報就緒 (RPTORDER 設 EagleAll)
      , Rpt = None                                  //128 TX_RptOrder: 不等另一市場 (RPTORDER 各市場委託回報就緒即送 RPT.READY.ONRPTORDER, 表單重查)
        //QuaraNo 使用的寫法
      , All = OrderALL | DealALL
      , BCanRead = OrderALL
      , LocalLite = OrderALL

    }

    public enum SpecFilter : int
    {
        /// <summary>
        /// The six basic filters are separate bits from 1 to 32, so DELREG = CFlag | Odno = 17, the
        /// same value as OnlyModifiable.
        /// </summary>
        CFlag = 1, Symbol = 2, Future = 4, Option = 8, Odno = 16, Time = 32, None = 0,  // Mask関連, OR added,
        //畫面使用的其他寫法
        DR_Commodity = Symbol,
        DR_OrdTime = Time,
        DR_SrvCode = Odno,
        DR_SrvFuture = Future,
        DR_SrvOption = Option,
        DR_Validity = CFlag,
        Normal = Symbol,                       //020 TX_DayTradeEstimate: 一般查詢 (有指定商品時過濾商品)
        SP_FILTER_SJ = 0x200,
        DELREG = CFlag | Odno,                 //可刪之委託: 有效且有委託書號
        /// <summary>
        /// The screen values from 0x200 onward use only bits 6 to 10, never bits 0 to 5, so OR-ing
        /// one with the basic filters keeps both readable. Among themselves they overlap:
        /// ReportOnly = 0x280 contains SP_FILTER_SJ (0x200), and TimeRange = 0x3C0 contains
        /// OnlyFut, OnlyOpt and SpecSymb.
        /// </summary>
        ReportOnly = 0x280,
        OnlyFut = 0x2c0,
        OnlyModifiable = CFlag | Odno,        //034 TS050800 可刪改單: 有效且有委託書號 (同 DELREG), RPTORDER 依此過濾
        OnlyOpt = 0x340,
        SpecSymb = 0x380,
        TimeRange = 0x3c0,
        //QuaraNo 使用的寫法
        OnlyOrderTimeTDay = 0x400,

    }
}
