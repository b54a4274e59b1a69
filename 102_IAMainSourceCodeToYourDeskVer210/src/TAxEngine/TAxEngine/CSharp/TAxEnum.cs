using System.ComponentModel;

namespace TorneNex
{
    public enum SymbMarket : short
    {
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
    }

    public enum ProxyProperty : int
    {
          ppNone = 0
        , ppBasic = 1
        , ppRTS = 2
        , ppNotice = 4
        , ppOrder = 8
        , ppRTSMerge = 16
        , ppEagleNotice = 32
    }

    public enum PromptModule : int
    {   // No use operation define yet
        None = 0x0000, OrdConfirmation = 0x0001, DelConfirmation = 0x0002, ErrResponse = 0x0004, ChgPrcConfirmation = 0x0008, ChgQtyConfirmation = 0x0010

        // System collection
        , Standard = OrdConfirmation | DelConfirmation | ErrResponse
    }

    public enum MktSession : long
    {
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
        [Description("第一盤開盤前試撮")]
        StopTryFirstOpen = 0X0100,
        [Description("第一盤收盤前試撮")]
        StopTryFirstClose = 0X0200,
        [Description("第二盤開盤前試撮")]
        StopTrySecondOpen = 0X0400,
        [Description("第二盤收盤前試撮")]
        StopTrySecondClose = 0X0800
    }

    ///----------------------------------------------
    // 下單相關字串列舉
    #region 下單相關字串列舉

    public enum StkOrdType : int                    // 證券委託種類 (Position 24)
    {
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
    }

    public enum StkOrdKind : int                    // 盤別 (Position 24)
    {
        [StringValue("0")][DescriptionValue("普通")]
        Normal = 0
        , [StringValue("P")][DescriptionValue("盤後")]
          Fixing = 1                  // 盤後
        , [StringValue("1")][DescriptionValue("盤中零股")]
          FractionalNormal = 2     // 盤中零股
        , [StringValue("2")][DescriptionValue("盤後零股")]
          Fractional = 3            // 盤後零股
    }

    public enum OrdPrcf : int                       // 價格旗標 (Position 28)
    {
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
    }

    public enum OrdCP : int                         // 期權買賣權 (Position 25),用在期權海外
    {
        [StringValue("C")][DescriptionValue("CALL")]
        Call = 0
        , [StringValue("P")][DescriptionValue("PUT")]
          Put = 1
    }

    public enum OrdBS : int                         // 買賣別 (Position 23)
    {
        [StringValue("B")][DescriptionValue("買進")]
        Buy = 0
        , [StringValue("S")][DescriptionValue("賣出")]
          Sell = 1
    }

    public enum OrdCond : int                       // 價格條件 (Position 37)
    {
        [StringValue("R")][DescriptionValue("ROD")][Description("當盤有效")]
        ROD = 0                    // Rest Of the Day (ROD)
        , [StringValue("I")][DescriptionValue("IOC")][Description("立即成交否則取消")]
          IOC = 1                      // Immediate or Cancel
        , [StringValue("F")][DescriptionValue("FOK")][Description("全部成交否則取消")]
          FOK = 2                      // Fill or Kill
    }

    public enum OrdMarket : int                     // 市別代碼 (Position 22)
    {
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
    }

    public enum OrdFunc : int                       // 委託功能  (Position 1)
    {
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
    }

    #endregion 下單相關字串列舉

    public enum QueMode : byte
    {
        Push = 1, Pop
    }
    public enum QueSeq : byte
    {
        No1 = 1, No2
    }

    public enum OrderTriggerMode : byte
    {
        None = 0
      , Buy = 1
      , Sell = 2
      , Current = 3
      , Name = 4
    }

    public enum PopupMenuMergeInfo : int
    {
          mergeNone = 0
        , mergeTop = 1
        , mergeBottom = 2
        , mergeSeparator = 0x10000
    }
}
