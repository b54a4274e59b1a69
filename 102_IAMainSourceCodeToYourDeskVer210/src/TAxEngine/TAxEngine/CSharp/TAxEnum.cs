/*
 * Defines the market, proxy, prompt and session enums and the order-field enums. Each base member
 * of an order enum carries StringValue and DescriptionValue attributes. The member's number is
 * only its place in the list, and the StringValue text is a separate code: StkOrdKind.Fixing is 1
 * but carries "P". Screen aliases reuse base numbers, and additional numbers add values the base
 * set lacks.
 */
using System.ComponentModel;

namespace TorneNex
{
    /// <summary>
    /// MARKET_TSE (1), MARKET_OTC (2) and MARKET_STOCK (7) are three distinct values. Many
    /// stock-market aliases point at MARKET_STOCK rather than MARKET_TSE: TSE, TWSE and TAIEX are
    /// 7, while Tse, tse, Twse and 上市 are 1. Names that differ only in case can differ in value, as
    /// TAIFEX is MARKET_FUT (3) but Taifex is MARKET_IDX (5).
    /// </summary>
    public enum SymbMarket : short
    {
        /// <summary>
        /// The base range is 0 to 14. Added screen numbers run from 15 to 92, and the last three
        /// are 201 to 203, all well within short. A default-initialized field is MARKET_NONE (0).
        /// TAIFEX_NIGHT (91) and TAIMEX (92) are their own numbers, so a case for MARKET_FUT does
        /// not match them.
        /// </summary>
        MARKET_NONE = 0
      , MARKET_TSE = 1
      , MARKET_OTC = 2
      , MARKET_FUT = 3
      , MARKET_OPT = 4
      , MARKET_IDX = 5
      , MARKET_EGM = 6
      , MARKET_STOCK = 7
      , MARKET_FOREIGN_FUTURE = 8
      , MARKET_SUB_BROKERAGE = 9
      , MARKET_GMDS = 10
      , MARKET_ALL = 11
      , MARKET_ODD = 12
      , MARKET_CFUT = 13
      , MARKET_COPT = 14
      //畫面使用的其他寫法
      , Option = MARKET_OPT
      , Future = MARKET_FUT
      , None = MARKET_NONE
      , Stock = MARKET_STOCK
      , TWSE = MARKET_STOCK
      , Unknown = MARKET_NONE
      , Futures = MARKET_FUT
      , FUTURE = MARKET_FUT
      , TAIFEX = MARKET_FUT
      , TSE = MARKET_STOCK
      , FUT = MARKET_FUT
      , OPTION = MARKET_OPT
      , none = MARKET_NONE
      , All = MARKET_ALL
      , TWS = MARKET_STOCK
      , TW_Main = MARKET_STOCK                     //085 16宮格: 各格的證券市場 (代碼小視窗, 1011)
      , OPT = MARKET_OPT
      , StockFuture = MARKET_FUT
      , Index = MARKET_IDX
      , NONE = MARKET_NONE
      , Foreign = MARKET_FOREIGN_FUTURE
      , TWESB = MARKET_EGM
      , ODD = MARKET_ODD
      , INDEX = MARKET_IDX
      , OMKT_FUTURE = MARKET_FUT                    //036 TX_CobwebRpt: 國內期貨 (FRptRec.Mkt)
      , TFUT = MARKET_FUT
      , HSCEI = 15
      , LocalStock = MARKET_STOCK
      , DEL = 16
      , Emg = MARKET_EGM
      , WarrantStock = MARKET_STOCK                //證券(含權證), 我的最愛(120)的股票市場
      , OVERSEA = MARKET_FOREIGN_FUTURE
      , OMKT_OPTION = MARKET_OPT
      , SYMB_MARKET_TSE = MARKET_TSE
      , INTER = MARKET_STOCK                      //自選股的股票市場, 我的最愛迷你版(109)
      , SOCK = MARKET_STOCK
      , TAIEX = MARKET_STOCK                       //128 TX_RptOrder: 證券 (rec.Mkt, 代碼小視窗, 清盤訊號)
      , Emerging = MARKET_EGM
      , TS = MARKET_STOCK                          //證券 (TX_StopLoss 的股票代碼)
      , OMKT_STOCK = MARKET_STOCK
      , EXOPTION = MARKET_OPT
      , Dynamic = 20
      , Total = MARKET_ALL
      , EMO = 21
      , OTC = MARKET_OTC
      , Index_Taifex = MARKET_IDX
      , SYMBMKT_STOCK = MARKET_STOCK
      , LocalStockEmerging = MARKET_EGM
      , smFuture = MARKET_FUT
      , TW_Odd = MARKET_ODD
      , STK = MARKET_STOCK
      , Simulation = 22
      , TradeSystem = MARKET_STOCK                 //058 個股新聞: 股票代碼 (1011)
      , FFuture = MARKET_FOREIGN_FUTURE
      , ForeignFuture = MARKET_FOREIGN_FUTURE
      , WAR = 24
      , Index_Classified = MARKET_IDX
      , 匯市現貨 = 25
      , Stk = MARKET_STOCK
      , HSI = 26
      , HSTECH = 27
      , TelProd = MARKET_STOCK                      //117 TX_DayTrade: 當沖沖銷的股票 (商品名稱/選股/下單)
      , Forex = 29
      , Currency = MARKET_STOCK      //現貨 (TX_StkSimpleInfo 的股票代碼)
      , Auto = 31
      , FOREIGN = MARKET_FOREIGN_FUTURE
      , TW = 32
      , EMG = MARKET_EGM
      , OTCNV = MARKET_OTC
      , AllMarket = MARKET_ALL
      , Tse = MARKET_TSE
      , Fut = MARKET_FUT
      , Opt = MARKET_OPT
      , HSCEI2 = 33
      , GreTai = MARKET_FOREIGN_FUTURE             //009 TS023100: 127 成交明細用於外期 (71011, poopflds, 前綴 R)
      , CASH_TW = MARKET_STOCK                     //023 簡易走勢: 台股現貨
      , ALL = MARKET_ALL
      , EvmSTK = MARKET_EGM
      , StockOTC = MARKET_OTC
      , Null = MARKET_NONE
      , Examination = MARKET_FUT                    //057 TX_FutMiniQuotes: 期貨 mini 報價 (代碼表 CodeDataKind.Future)
      , id_Taifex = MARKET_FUT
      , FTWTAIWAN = MARKET_STOCK                    //060 即時收付試算: 個股篩選/選股的證券市場
      , FCN = 38
      , MKTALL = MARKET_ALL
      , Index_Option = MARKET_OPT
      , Stock_Tse = MARKET_STOCK                   //073 整合看盤: 證券頁簽 (SyncIdToMarket("1011"))
      , PSE = 39
      , SymbEmerging = MARKET_STOCK
      , EQUITY_OPT = MARKET_OPT
      , _FI = MARKET_FUT                            //098 TX_PrcVol: 期貨 (31011)
      , _OP = MARKET_OPT
      , _TT = MARKET_STOCK                          //098 TX_PrcVol: 股票 (1011)
      , MiscMarket = MARKET_ALL                     //104 TKAP3083: 各市場 (商品查詢不限市場)
      , EAGLE = MARKET_ALL                          //鷹眼通 (106 TX_RptEagle): 條件單不限市場
      , TWO = MARKET_OTC
      , TAIEX_OPT = MARKET_OPT
      , pibopoop = MARKET_OPT                       //119 TX_OptMiniQuotes: 選擇權 mini 報價 (TxCode pibopoop)
      , smFutOpt = MARKET_FUT
      , SN_ASE = 44
      , HNC_TWSE_Future_Option_Stock = 45
      , ODDI = MARKET_ODD
      , StockFutureEx = 46
      , STOCK = MARKET_STOCK
      , stkAll = MARKET_STOCK
      , HKFUTURE = MARKET_FOREIGN_FUTURE
      , FI = MARKET_FOREIGN_FUTURE
      , TwseIndex = MARKET_OPT                      //臺指選擇權 (042 價格/口數元件的延伸市場)
      , ESB = MARKET_STOCK                     //044 TX_Inventory: 市場別非 "6" 的庫存股票 (下單/連動)
      , Emerge = MARKET_EGM
      , EmgStock = MARKET_EGM
      , Nation = 47
      , StockTWSE = MARKET_TSE
      , OverseaFuture = MARKET_FOREIGN_FUTURE
      , Info = MARKET_STOCK                    //052 歷史委託查詢: 代碼小視窗與連動的證券代碼
      , Align = 49
      , SPMarket = MARKET_STOCK                     //060 即時收付試算: 回報篩選個股與商品連動 (1011)
      , WAR_INFO = 51
      , WT = 52
      , TSE_Line = MARKET_STOCK             //075 交割明細: 選股與代碼查詢的證券市場
      , 上市 = MARKET_TSE
      , SymbStock = MARKET_STOCK
      , TWA = MARKET_TSE
      , MkOptionIM = MARKET_OPT                //084 TX_OI Detail: 選擇權沖銷 (單式/複式)
      , Options = MARKET_OPT
      , OptionQuotes = MARKET_OPT              //086 選擇權跨月行情: 月份報價的商品連動與下單觸發
      , Taiwan = MARKET_STOCK                  //股票閃電容器的技術線圖 (TS010500)
      , MixMexroute = MARKET_STOCK                  //094 移動鎖利的基準價: 鷹眼條件單 (006) 的股票 (同 099 的價格元件)
      , SMKT_PY_ANSI = MARKET_STOCK                 //096 TX_ClassifiedQuotes: 分類報價的個股 (連動/下單)
      , SMKT_STK_TAIEX = MARKET_IDX                 //096: 類股指數 (21011)
      , _FX = 59
      , NullMarket = MARKET_NONE
      , Nasdaq = 60
      , TPEx = MARKET_OTC
      , TAIEX_FUT = MARKET_FUT
      , Commodity = 61
      , ETF = 62
      , GLOBEX = MARKET_FOREIGN_FUTURE
      , TAIFEX_NIGHT = 91                       //133 TX_DIY: 夜盤, 與 TAIFEX 分開記錄連動商品
      , TAIMEX = 92                             //133 TX_DIY: 與 TAIFEX 分開記錄連動商品
      , STOCK_MARKET_ALL = MARKET_ALL
      , TDCC = 63
      , HNC_TWSE_All = MARKET_ALL
      , Both = MARKET_STOCK                       //020 TX_DayTradeEstimate: 畫面市場 (上市櫃, 代碼小視窗的證券)
      , EM_TSE = MARKET_STOCK                    //020 TX_DayTradeEstimate: 當沖下單的證券代碼 (CommNrmCode)
      , MK_ALL = MARKET_ALL
      , CASH_UNKNOWN = 65
      , FUTURE_OVERSEA = MARKET_FOREIGN_FUTURE
      , STOCK_EMG = MARKET_EGM
      , TWFinanceRealTime = 66
      , Master = 67
      , UserDefine = 68
      , NGTF = MARKET_EGM                      //044 TX_Inventory: 市場別 "6" 興櫃 (如 049 的 "6" = EmgStock)
      , OptTAIFEX = MARKET_OPT
      , OverseaSubject = MARKET_FOREIGN_FUTURE
      , MKT_NONE = MARKET_NONE
      , MKT_UNUSED = MARKET_NONE
      , id_Stock = MARKET_STOCK
      , id_Target = 70
      , mkNull = MARKET_NONE
      , mkTaiwan = 71
      , HKFEO = 72
      , FFut = MARKET_FOREIGN_FUTURE
      , List = 73
      , Listed = MARKET_TSE
      , MKTHOT = 74
      , MKTNONE = MARKET_NONE
      , SEC = 75
      , Warrant = 76
      , Index_Taiex = MARKET_IDX
      , FOrder = 77
      , Taifex = MARKET_IDX                         //080 指數迷你報價: 報價表與商品選單為指數 (21011)
      , Empty = MARKET_NONE
      , OverseaFutures = MARKET_FOREIGN_FUTURE
      , FUTURE_FUT = MARKET_FUT
      , L3FutPend = MARKET_FUT
      , L3OptPend = MARKET_OPT
      , MkOptionFIM = MARKET_OPT               //084 TX_OI Detail: 選擇權沖銷 (盤後)
      , MkTradeFIM = MARKET_FUT                //084 TX_OI Detail: 期貨沖銷 (盤後)
      , MkTradeIM = MARKET_FUT                 //084 TX_OI Detail: 期貨沖銷
      , OptionsFut = MARKET_FUT                //086: 期貨選擇權的標的 (期貨)
      , OptionStkIdx = MARKET_STOCK            //086: 股票選擇權的標的 (股票)
      , RCode = 83
      , Quote = 84
      , szse = 85
      , tse = MARKET_TSE
      , FOREIGN_FUTURE = MARKET_FOREIGN_FUTURE
      , NotUse = MARKET_NONE
      , CityBureau = 86
      , Occur = MARKET_STOCK                 //101 委託成交總表: 代碼小視窗 (DALVIREL FormSelCode) 列國內股票
      , MarketForeign = MARKET_FOREIGN_FUTURE
      , MarketNone = MARKET_NONE
      , Twf = MARKET_FUT
      , Twse = MARKET_TSE
      , ETEL = 88
      , FutOption = 89
      , SYMBM_ALL_EX = 90
      , SYMBM_ALL = MARKET_ALL
      , dmStock = MARKET_STOCK
      , dmTaifexFut = MARKET_FUT
      , AFutures = MARKET_FUT
      , STOCK_MARKET_TWSE = MARKET_TSE
      , 台灣期權 = MARKET_ALL          //觸價A下單B: 監控商品(選自全市場)的代碼查詢
      , SYMB_MARKET_MARKET_IDX = MARKET_IDX
      , SYMB_MARKET_STOCK = MARKET_STOCK
      , MARKET_OV = MARKET_FOREIGN_FUTURE           //137 TS068000: 外期未平倉(彙整) 殼的延伸市場 (海外期貨)
        //QuaraNo 使用的寫法
      , kSymbMktNull = MARKET_NONE
      , kSymbMktTse = MARKET_STOCK
      , kSymbMktOtc = MARKET_OTC
      , kSymbMktTaifex = MARKET_FUT
      , kSymbMktOsp = MARKET_OPT
      , htsMktTWSE = MARKET_STOCK
      , htsMktOTC = MARKET_OTC
      , htsMktFutures = MARKET_FUT
      , htsMktOption = MARKET_OPT
      , htsMktProductFutures = MARKET_FOREIGN_FUTURE
      , mkFutures = MARKET_FUT
      , mkOption = MARKET_OPT
      , mktStock = MARKET_STOCK
      , mktFuture = MARKET_FUT
      , mktOption = MARKET_OPT
      , mktForeign = MARKET_FOREIGN_FUTURE
      , TAI = MARKET_FUT
      , FITX = MARKET_FUT
      , HKF = MARKET_FOREIGN_FUTURE
      , Hongkong = MARKET_FOREIGN_FUTURE
      , OOPT = MARKET_FOREIGN_FUTURE
      , FOPTION = MARKET_FOREIGN_FUTURE
      , ForeignStock = MARKET_FOREIGN_FUTURE
      , CMBT = 201
      , OVERSEA_OPTION = 202
      , BondDual = 203

    }

    /// <summary>
    /// Each property is its own bit from 1 to 32, so they combine with |; for example, ppRTS |
    /// ppNotice = 6.
    /// </summary>
    public enum ProxyProperty : int
    {
          /// <summary>
          /// ppNone is 0, the empty set, so (prop &amp; ppRTS) != 0 is false for it.
          /// </summary>
          ppNone = 0
        , ppBasic = 1
        , ppRTS = 2
        , ppNotice = 4
        , ppOrder = 8
        , ppRTSMerge = 16
        , ppEagleNotice = 32
    }

    //128 TX_RptOrder: ProxyProp |= TAxProxyProp.ProxyInterest (鷹眼通回報)
    public static class TAxProxyProp
    {
        /// <summary>
        /// This is a const int copy of ppEagleNotice (32), so it ORs into an int ProxyProp without
        /// the cast an enum member needs.
        /// </summary>
        public const int ProxyInterest = (int)ProxyProperty.ppEagleNotice;
    }

    //084 TX_OI: panelOOP.ProxyProp |= EnumProxyProp.NotRTSTimer; ProxyProp |= EnumProxyProp.PlayLocal (layout=pro)
    public static class EnumProxyProp
    {
        /// <summary>
        /// 0x40 and 0x80 are the next two bits after ppEagleNotice (0x20), so they share one int
        /// with the ProxyProperty bits without overlap.
        /// </summary>
        public const int NotRTSTimer = 0x40;
        public const int PlayLocal = 0x80;
    }

    /// <summary>
    /// The base prompts are single bits from 0x0001 to 0x0010, and Standard = 1 | 2 | 4 = 7. The
    /// screen numbers 17 to 29 are counters that land on bit combinations: FORD = 17 =
    /// OrdConfirmation | ChgQtyConfirmation, and Money = 29 = 1 | 4 | 8 | 16. A mask test for
    /// OrdConfirmation is therefore true for both of them.
    /// </summary>
    public enum PromptModule : int
    {   // No use operation define yet
        /// <summary>
        /// The last four values, 0x10000 to 0x80000, sit above every other bit here, so they add
        /// independent bits.
        /// </summary>
        None = 0x0000, OrdConfirmation = 0x0001, DelConfirmation = 0x0002, ErrResponse = 0x0004, ChgPrcConfirmation = 0x0008, ChgQtyConfirmation = 0x0010

        // System collection
        , Standard = OrdConfirmation | DelConfirmation | ErrResponse
        //畫面使用的其他寫法
        , FORD = 17
        , ShowError = ErrResponse
        , PM_STRY = 19
        , ShowNew = OrdConfirmation
        , PromptFirst = 21
        , QueueNo = 22
        , ECONFIRM = OrdConfirmation                 //下單設定(030 OSet): 出示委託確認盒
        , EINPUT = ErrResponse                       //下單設定(030 OSet): 出示錯誤回覆
        , EMPTY = None
        , MODULE_NULL = None
        , ShowChgPrice = ChgPrcConfirmation
        , ShowDel = DelConfirmation
        , ShowForce = ChgQtyConfirmation
        , Money = 29
          //QuaraNo 使用的寫法
        , OF_PROMPT = 0x10000
        , OF_PRCALERT = 0x20000
        , MessageBox = 0x40000
        , AxDialogTW = 0x80000

    }

    /// <summary>
    /// Every non-alias value is a single bit of the long, from 0x01 up to 0x2000000000000 (bit 49),
    /// so states combine with |, as in Normal | StkStopUp = 0x040001. The type has no [Flags], so
    /// ToString of such a combination prints the number.
    /// </summary>
    public enum MktSession : long
    {
        /// <summary>
        /// Only the base members carry a Description, and alias fields have none. Enum.GetName may
        /// return an alias for a value that several names share, so a Description lookup by the
        /// returned name can find nothing.
        /// </summary>
        [Description("無")]
        None = 0X00,
        [Description("一般盤")]
        Normal = 0X01,
        [Description("試撮盤")]
        StopTry = 0X02,
        [Description("收盤")]
        Close = 0X10,
        [Description("興櫃冷卻")]
        EgmStop = 0X10000,
        [Description("暫緩撮合且瞬間趨跌")]
        StkStopDown = 0X020000,
        [Description("暫緩撮合且瞬間趨漲")]
        StkStopUp = 0X040000,
        [Description("延後收市")]
        StkDelayClose = 0X080000,
        [Description("延後開盤")]
        StkDelayOpen = 0X100000,
        /// <summary>
        /// The four StopTry open and close bits (0x100 to 0x800) do not include StopTry (0x02). A
        /// value with only StopTryFirstOpen set therefore fails a test for StopTry.
        /// </summary>
        [Description("第一盤開盤前試撮")]
        StopTryFirstOpen = 0X0100,
        [Description("第一盤收盤前試撮")]
        StopTryFirstClose = 0X0200,
        [Description("第二盤開盤前試撮")]
        StopTrySecondOpen = 0X0400,
        [Description("第二盤收盤前試撮")]
        StopTrySecondClose = 0X0800,
        //畫面使用的其他寫法
        preorder = kMktSessionOpen,                 //試撮中 (QuaraNo 盤別元件的寫法)
        /// <summary>
        /// BeforeTrading, preopen and MktClose all resolve through kMktSessionBeforeTrading to
        /// kMktSessionTradingHalt (0x8000000000), and preorder resolves to kMktSessionOpen. Both
        /// targets are declared further down, which C# allows as long as no cycle forms.
        /// </summary>
        BeforeTrading = kMktSessionBeforeTrading,  //開盤前(試撮)
        FROM_1430 = 0x2000,
        EAfterHour = 0x4000,
        Farthings = 0x8000,
        Stop = 0x200000,
        IndexNo0 = 0x400000,
        LimitDown = StkStopDown,                   //趨跌
        LimitUp = StkStopUp,                       //趨漲
        PostClose = StkDelayClose,                 //延收
        PostOpen = StkDelayOpen,                   //延開
        Default = None,
        PostMkt = 0x8000000,
        preopen = kMktSessionBeforeTrading,         //開盤前
        tradeflag_down = StkStopDown,               //趨跌
        tradeflag_up = StkStopUp,                   //趨漲
        //QuaraNo 使用的寫法
        Trial = StopTry,
        Closed = Close,
        MktClose = kMktSessionBeforeTrading,
        /// <summary>
        /// MktOpen is kMktSessionInNormal (0x2000000000, bit 37), not Normal (0x01), so the two
        /// "normal" names test different bits.
        /// </summary>
        MktOpen = kMktSessionInNormal,
        Call = 0x100000000,
        AfterHours = 0x200000000,
        AfterRegular = AfterHours,
        sessTFE = 0x400000000,
        sessAFE = 0x800000000,
        kMktSessionUnknown = None,
        kMktSessionUnload = 0x1000000000,
        kMktSessionInNormal = 0x2000000000,
        kMktSessionNormal = kMktSessionInNormal,
        kMktSessionOpen = 0x4000000000,
        kMktSessionTradingHalt = 0x8000000000,
        kMktSessionBeforeTrading = kMktSessionTradingHalt,
        kMktSessionAtDark = 0x10000000000,
        kMktSessionDarkHalt = 0x20000000000,
        kMktSessionDarkOpen = 0x40000000000,
        kMktSessionDarkClose = 0x80000000000,
        kMktSessionDarkShtSell = 0x100000000000,
        /// <summary>
        /// The ATS names are aliases of the Dark members at bits 41 to 44.
        /// </summary>
        kMktSessionATSHalt = kMktSessionDarkHalt,
        kMktSessionATSOpen = kMktSessionDarkOpen,
        kMktSessionATSClose = kMktSessionDarkClose,
        kMktSessionATSShtSell = kMktSessionDarkShtSell,
        /// <summary>
        /// TseCalmDown0 to TseCalmDown3 take bits 45 to 48 in order, and kMktSessionTseDelistEtf
        /// takes bit 49. The long base allows bits up to 62 before the sign bit.
        /// </summary>
        kMktSessionTseCalmDown0 = 0x200000000000,
        kMktSessionTseCalmDown1 = 0x400000000000,
        kMktSessionTseCalmDown2 = 0x800000000000,
        kMktSessionTseCalmDown3 = 0x1000000000000,
        kMktSessionTseDelistEtf = 0x2000000000000,

    }

    ///----------------------------------------------
    // 下單相關字串列舉
    #region 下單相關字串列舉

    public enum StkOrdType : int                    // 證券委託種類 (Position 24)
    {
        /// <summary>
        /// For each base member, the number matches its StringValue code from 0 to 7, but
        /// ArticleForSale is 8 with code "A". Aliases such as Cash and Spot carry no attributes of
        /// their own. Reading the attribute from an alias field therefore finds none, even though
        /// the value is SpotStock.
        /// </summary>
        [StringValue("0")][DescriptionValue("現股")]
        SpotStock = 0              // 現股買進 or 現股賣出   
        , [StringValue("1")][DescriptionValue("融資")]
          Financing = 1              // 融資買進
        , [StringValue("2")][DescriptionValue("融券")]
          Bearish = 2                  // 融券賣出 or 平賣
        , [StringValue("3")][DescriptionValue("自資")]
          SelfFinancing = 3        // 平買
        , [StringValue("4")][DescriptionValue("自券")]
          SelfBearish = 4            // 平賣
        , [StringValue("5")][DescriptionValue("借券賣出A")]
          LendStockSell_A = 5    // 證金借券賣出
        , [StringValue("6")][DescriptionValue("借券賣出B")]
          LendStockSell_B = 6    // 個別借券賣出
        , [StringValue("7")][DescriptionValue("現先賣")]
          Oversold_Bear = 7    // 現股賣出 or 先賣後補 or 融券賣出
        , [StringValue("A")][DescriptionValue("賣品")]
          ArticleForSale = 8 // 賣品 A
        //畫面使用的其他寫法
        , Cash = SpotStock
        , Lend = 10
        , BeforeHours = 11
        , OTYP_CASH = 12
        , OTYP_CDAY = 13
        , OTYP_DAYT = 14
        , SellBail = 15
        , Spot = SpotStock                  //現股
        , Supply = 17
        , DayTrade = 18
        , FinancingBuy = 19
        , ForwardRepo = Oversold_Bear
        , LendingSell = 21
        , LendingSell2 = 22
        , LoanClose = 23
        , LoanNew = 24
        , MarginBuy = 25
        , MarginClose = 26
        , MarginNew = 27
        , RepoSell = Oversold_Bear
        , SellItem = ArticleForSale
        , ShortClose = 30
        , ShortNew = 31
        , ShortSell = 32
        , Margin_purchase = Financing         //117 TX_DayTrade: 資買沖銷
        , Secur_sale = Bearish                //117 TX_DayTrade: 券賣沖銷
          //QuaraNo 使用的寫法
        , Oversold = Oversold_Bear

    }

    /// <summary>
    /// Here the number and the code diverge after the first entry: Fixing is 1 with "P",
    /// FractionalNormal is 2 with "1", and Fractional is 3 with "2". Formatting the number in place
    /// of the StringValue gives a different code.
    /// </summary>
    public enum StkOrdKind : int                    // 盤別 (Position 24)
    {
        /// <summary>
        /// Aliases such as Odd, OddLot and FullStockAfterClose point back to attributed base
        /// members. The added numbers 6, 10, 17, 19, 20 and 22 carry no StringValue.
        /// </summary>
        [StringValue("0")][DescriptionValue("普通")]
        Normal = 0
        , [StringValue("P")][DescriptionValue("盤後")]
          Fixing = 1                  // 盤後
        , [StringValue("1")][DescriptionValue("盤中零股")]
          FractionalNormal = 2     // 盤中零股
        , [StringValue("2")][DescriptionValue("盤後零股")]
          Fractional = 3            // 盤後零股
        //畫面使用的其他寫法
        , Odd = FractionalNormal
        , Regular = Normal
        , CBFirst = 6
        , FullStockAfterClose = Fixing      //盤後定價
        , OddStockAfterClose = Fractional   //盤後零股
        , OddLot = Fractional
        , BFirst = 10
        , Spot = Normal                   //現股 (030 OSet)
        , FullStock = Normal                //整股
        , FixedPrice = Fixing
        , FPOdd = Fractional
        , OddClose = Fractional
        , Specify = Fixing
        , ORDKIND_RF = 17
        , Lot = Normal
        , FOK = 19
        , IOC = 20
        , OddIntraday = FractionalNormal
        , Fixed = 22
          //QuaraNo 使用的寫法
        , Stock = Normal

    }

    /// <summary>
    /// Flat is 2 but its code is "5", UpLimit is 3 with "9", and Market is 4 with "M". The four
    /// OMPrcf names carry their own StringValue. OMPrcfUseMarketPrice (33) repeats DownLimit's "1"
    /// and OMPrcfUseSetPrice (34) repeats UpLimit's "9", so mapping a code back to a member can
    /// find more than one.
    /// </summary>
    public enum OrdPrcf : int                       // 價格旗標 (Position 28)
    {
        /// <summary>
        /// Many aliases share one base value: Ceil, Up, UpLMT, Upper, Up_limit, LimitUp and
        /// Limit_Up are all UpLimit (3).
        /// </summary>
        [StringValue("0")][DescriptionValue("限價")]
        Limit = 0
        , [StringValue("1")][DescriptionValue("跌停價")]
          DownLimit = 1
        , [StringValue("5")][DescriptionValue("平盤價")]
          Flat = 2
        , [StringValue("9")][DescriptionValue("漲停價")]
          UpLimit = 3
        , [StringValue("M")][DescriptionValue("市價")]
          Market = 4
        //畫面使用的其他寫法
        , DnLMT = DownLimit                //030 OSet 的寫法
        , TM = Limit
        , UpLMT = UpLimit
        , Reference = 8
        , call = 9
        , market = Market
        , point = 10
        , stop = 11
        , Up = UpLimit
        , Lower = DownLimit                //116 OSet 鋪價: 跌停價
        , Normal = Limit                   //116 OSet 鋪價: 限價
        , Upper = UpLimit                  //116 OSet 鋪價: 漲停價
        , Five = 16
        , Order = 17
        , Triple = 18
        , Unit = 19
        , PRCF_FIXED = 20
        , PRCF_LMTD = 21
        , PRCF_LMTU = 22
        , PRCF_MARKET = 23
        , BaseFlag = 24
        , DnLimit = 25
        , Indra = 26
        , MarketPrice = Market              //市價
        , Low = 28
        , Mob = 29
        , normal = 30
        , [StringValue("0")] OMPrcfNormal = Limit
        , [StringValue("2")] OMPrcfUseLastPrice = 32
        , [StringValue("1")] OMPrcfUseMarketPrice = 33
        , [StringValue("9")] OMPrcfUseSetPrice = 34
        , Ceil = UpLimit
        , Dn = DownLimit
        , Eq = Flat
        , Floor = DownLimit
        , Mkt = Market
        , Low_limit = DownLimit               //117 TX_DayTrade: 跌停價
        , Opening = 41
        , Up_limit = UpLimit
        , Magriket = 42
          //QuaraNo 使用的寫法
        , None = Limit
        , Price = Limit
        , LimitUp = UpLimit
        , Limit_Up = UpLimit
        , LimitDown = DownLimit
        , Limit_Down = DownLimit
        , Down = DownLimit
        , Market_Limit = Market

    }

    public enum OrdCP : int                         // 期權買賣權 (Position 25),用在期權海外
    {
        /// <summary>
        /// Call (0) carries "C" and Put (1) carries "P". Any other number cast to OrdCP has no
        /// code.
        /// </summary>
        [StringValue("C")][DescriptionValue("CALL")]
        Call = 0
        , [StringValue("P")][DescriptionValue("PUT")]
          Put = 1
    }

    public enum OrdBS : int                         // 買賣別 (Position 23)
    {
        /// <summary>
        /// Buy is 0, so a default-initialized OrdBS reads as a buy. Every alias resolves to either
        /// Buy or Sell.
        /// </summary>
        [StringValue("B")][DescriptionValue("買進")]
        Buy = 0
        , [StringValue("S")][DescriptionValue("賣出")]
          Sell = 1
        //畫面使用的其他寫法
        , BUY = Buy
        , B = Buy
        , S = Sell
        , BO_BS_B = Buy
        , BO_BS_S = Sell
        , SELL = Sell
        , Bid = Buy
        , ORDBS_BUY = Buy
        , ORDBS_SELL = Sell
          //QuaraNo 使用的寫法
        , Buys = Buy
        , OrdB = Buy
        , OrdBuy = Buy
        , bsBuy = Buy
        , ordBuy = Buy
        , OrdS = Sell
        , Selling = Sell
        , bsSell = Sell
        , ordSell = Sell

    }

    public enum OrdCond : int                       // 價格條件 (Position 37)
    {
        /// <summary>
        /// Each base condition carries three attributes, one of them
        /// System.ComponentModel.Description. ROD is 0, so an unset field reads as ROD. The OMCond
        /// aliases repeat the same StringValue codes, while COND_DAYTRADE (4) and Cash (9) carry
        /// none.
        /// </summary>
        [StringValue("R")][DescriptionValue("ROD")][Description("當盤有效")]
        ROD = 0                    // Rest Of the Day (ROD)
        , [StringValue("I")][DescriptionValue("IOC")][Description("立即成交否則取消")]
          IOC = 1                      // Immediate or Cancel
        , [StringValue("F")][DescriptionValue("FOK")][Description("全部成交否則取消")]
          FOK = 2                      // Fill or Kill
        //畫面使用的其他寫法
        , Normal = ROD
        , COND_DAYTRADE = 4
        , IDC = IOC
        , [StringValue("F")] OMCondFOK = FOK
        , [StringValue("I")] OMCondIOC = IOC
        , [StringValue("R")] OMCondNormal = ROD
        , Cash = 9
          //QuaraNo 使用的寫法
        , None = ROD
        , ImmediateOrCancel = IOC
        , FillOrKill = FOK

    }

    public enum OrdMarket : int                     // 市別代碼 (Position 22)
    {
        /// <summary>
        /// Numbers 0 to 7 carry the one-letter codes S, T, C, E, F, O, R and V. The aliases reuse
        /// them or add 9, 10, 14, 15 and 23. Stock is 0, so an unset field is Stock, and TWSE, Auto
        /// and CMBT also resolve to Stock.
        /// </summary>
        [StringValue("S")][DescriptionValue("證券")]
        Stock = 0
        , [StringValue("T")][DescriptionValue("上市")]
          TSE = 1
        , [StringValue("C")][DescriptionValue("上櫃")]
          OTC = 2
        , [StringValue("E")][DescriptionValue("興櫃")]
          EmgStock = 3                 // 有可能不開 !
        , [StringValue("F")][DescriptionValue("期貨")]
          Future = 4
        , [StringValue("O")][DescriptionValue("選擇權")]
          Option = 5                      // 有可能不開 !
        , [StringValue("R")][DescriptionValue("外期")]
          ForeignFuture = 6         // 海外期貨
        , [StringValue("V")][DescriptionValue("複委託")]
          SubBrokerage = 7               // 複委託
        //畫面使用的其他寫法
        , FutOpt = Future
        , HOST = 9
        , Emerging = 10
        , FutOptT = Option
        , TIF = EmgStock
        , TWSE = Stock                    //030 OSet: 證券代碼表內的股票, 同閃電自身下單 (CMBT)
        , OMKT_NORMAL = 14
        , OMKT_ODDLOT = 15
        , F = Future
        , Innovation = EmgStock
        , Sanction = Future              //期貨下單匣 (001) 的市場別
        , Normal = TSE                    //030 OSet: 代碼表外, 同閃電自身下單 (TSE)
        , FUTURE = Future
        , EmgSTK = EmgStock
        , O = Option
        , Auto = Stock                    //116 OSet: 非選擇權的證券委託, 同 030 OSet (TWSE)
        , LocalStock = 23
          //QuaraNo 使用的寫法
        , TFE = Future
        , OTFE = ForeignFuture
        , OVERSEA_FUT = ForeignFuture
        , CMBT = Stock

    }

    public enum OrdFunc : int                       // 委託功能  (Position 1)
    {
        /// <summary>
        /// Numbers 0 to 8 carry two-digit codes out of numeric order ("01", "02", "03", "06", "13",
        /// "16", "20", "30", "27"), so the code must come from StringValue, not from the number.
        /// NewOrder is 0, so an unset field means a new order. Delete (10) and DELETE (22) are
        /// standalone numbers distinct from CancelOrder (2), while DEL, OP_Del, Cancel and
        /// SpecificCancel are CancelOrder itself.
        /// </summary>
        [StringValue("01")][DescriptionValue("新單")]
        NewOrder = 0
        , [StringValue("02")][DescriptionValue("改量")]
          ModifyQty = 1
        , [StringValue("03")][DescriptionValue("刪單")]
          CancelOrder = 2
        , [StringValue("06")][DescriptionValue("改價")]
          ModifyPrice = 3
        , [StringValue("13")][DescriptionValue("條件刪單_13")]
          CondDelOrder_13 = 4
        , [StringValue("16")][DescriptionValue("改價(先刪單再新單)")]
          CancelNewPrice = 5
        , [StringValue("20")][DescriptionValue("刪單後的新單委託(需搭配2x的刪單)")]
          OSeqCancelNew_20 = 6
        , [StringValue("30")][DescriptionValue("新單後刪單的新單委託(需搭配2x的刪單)")]
          OSeqNewCancel_30 = 7
        , [StringValue("27")][DescriptionValue("刪單(帳號+委託別+股票代號+價格旗標+價格+價格委託種類+買賣別)")]
          OSeqDel_27 = 8
        //畫面使用的其他寫法
        , New = NewOrder
        , Delete = 10
        , DEL = CancelOrder
        , NEW = NewOrder
        , OP_Del = CancelOrder                     //036 TX_CobwebRpt: 刪單
        , C_P = ModifyPrice
        , C_Q = ModifyQty
        , [StringValue("01")] OF_New = NewOrder
        , Change = 17
        , ModifyPriceToMarket = 18
        , Condition = CondDelOrder_13     //成交後刪單的條件刪單 (030 OSet A單)
        , DelByKey = OSeqDel_27           //新單後刪單的刪單 (030 OSet)
        , NewByKey = OSeqNewCancel_30     //新單後刪單的新單 (030 OSet)
        , DELETE = 22
        , [StringValue("02")] OF_Change = ModifyQty
        , [StringValue("03")] OF_Delete = CancelOrder
        , Cancel = CancelOrder
        , ModifyVolume = ModifyQty
        , CHGPRICE = 27
          //QuaraNo 使用的寫法
        , Modify = ModifyPrice
        , ReduceQty = ModifyQty
        , SpecificCancel = CancelOrder

    }

    #endregion 下單相關字串列舉

    public enum QueMode : byte
    {
        /// <summary>
        /// Pop takes 2 implicitly after Push = 1, and zero is not a member.
        /// </summary>
        Push = 1, Pop
    }
    public enum QueSeq : byte
    {
        /// <summary>
        /// As with QueMode, the second value is implicit: No2 is 2.
        /// </summary>
        No1 = 1, No2
    }

    /// <summary>
    /// None to Name are 0 to 4. The aliases map per-screen price-column names onto Buy and Sell:
    /// otm_Long, LeftTrigger, OTM_BUY and ORDER_BUY are all 1.
    /// </summary>
    public enum OrderTriggerMode : byte
    {
        /// <summary>
        /// The remaining numbers (5, and 8 to 33 with gaps) are distinct from each other and from 0
        /// to 4.
        /// </summary>
        None = 0
      , Buy = 1
      , Sell = 2
      , Current = 3
      , Name = 4
      //畫面使用的其他寫法
      , otm_Push = 5
      , otm_Long = Buy                              //059 TX_OptTQuot: 買價欄雙擊 = 買進
      , otm_Short = Sell                            //059 TX_OptTQuot: 賣價欄雙擊 = 賣出
      , Ask = 8
      , Bid = 9
      , Market = 10
      , ShowDataValid = 11
      , BothTrigger = 12
      , LeftTrigger = Buy                           //017: 買進價欄 (如 004 的 Buy)
      , NameTrigger = 14
      , NoTrigger = 15
      , RightTrigger = Sell                         //017: 賣出價欄 (如 004 的 Sell)
      , OTM_BUY = Buy                               //049 TX_Portfolio: 買進價欄雙擊 = 買進
      , OTM_NONE = None
      , OTM_PRIC = 19
      , OTM_QTY = 20
      , OTM_SELL = Sell                             //049 TX_Portfolio: 賣出價欄雙擊 = 賣出
      , Last = 22
      , Cancel = 23
      , Deal = 24
      , BS = 25
      , OTM_Ask = 26
      , OTM_Bid = 27
      , OTM_Price = 28
      , OTM_Refresh = 29
      , OTM_SymbolName = 30
      , NONE = None
      , ORDER_BUY = Buy                             //113 TX_StkInventory: 買進價欄雙擊 = 買進
      , ORDER_BUYSELL = 32
      , ORDER_DEFAULT = 33
      , ORDER_SELL = Sell                           //113 TX_StkInventory: 賣出價欄雙擊 = 賣出
    }

    /// <summary>
    /// mergeTop and mergeBottom sit in the low bits and mergeSeparator in bit 16. Every screen
    /// value is a multiple of 0x20000, so none touches bit 16 or the low 16 bits, and
    /// mergeSeparator | mergeBottom | Last = 0x50002 keeps all three readable.
    /// </summary>
    public enum PopupMenuMergeInfo : int
    {
          /// <summary>
          /// The screen values count up in steps of 0x20000, so they are not independent bits.
          /// MergeToRight (0x60000) contains the bits of both 0x20000 and Last (0x40000), so only
          /// equality separates them.
          /// </summary>
          mergeNone = 0
        , mergeTop = 1
        , mergeBottom = 2
        , mergeSeparator = 0x10000
        //畫面使用的其他寫法
        , PopupMenuMergeInfo_PopupMenu_InsertBeforePosition = 0x20000
        , Last = 0x40000
        , MergeToRight = 0x60000
        , KEEP_ONCE = 0x80000
        , ALL = 0xa0000
        , PopupMenuSymbSyncOrder = 0xc0000
        , GridEditor = 0xe0000
        , Destination = 0x100000
        , Index2Separator = 0x120000
        , PopupMenuMerge_ScreenExcel_ColEditor = 0x140000
        , 目錄 = 0x160000
        , MergeAll = 0x180000
        , merge_SendToBack = 0x1a0000
        , PopupMenuMergeAfter = 0x1c0000
        , PopupMenuMergeExtension = 0x1e0000
        , PPM_CLONE_SECTION = 0x200000
        , Export = 0x220000
        , Top = mergeTop
        , AxInter = 0x240000
        , Delist = 0x260000
        , PopupMenu = 0x280000
        , pmmProxyAutoResort = 0x2a0000
        , pmmTQuote = 0x2c0000
        , MergeFirst = 0x2e0000
        , Separator = mergeSeparator
        , MERGE_TX_INTEGRATED_TRADE = 0x300000
        , MergePopupMenuToBottom = 0x320000
        , Default = 0x340000
        , Standard = 0x360000
        , NotElementOnly = 0x380000
        , RemindMessage = 0x3a0000
        , changeMenuItem = 0x3c0000
        , LOCK_MENU = 0x3e0000
        , 期貨未沖銷KEYin用 = 0x400000
        , miBreak_Before = 0x420000
        , PMMI_FOR_AXIS_GRID_POPUP = 0x440000
        , IsMementExport = 0x460000
        , IsMementImport = 0x480000
        , Append_PrintItem = 0x4a0000
        , Append_SwitchAccountItem = 0x4c0000
        , ConstSeparator = 0x4e0000
        , StartAdd = 0x500000
        , StartAddBegin = 0x520000
        , RightMouse = 0x540000
        , Edit = 0x560000
        , RunningFormAlert = 0x580000
        , Replace = 0x5a0000
    }
}
