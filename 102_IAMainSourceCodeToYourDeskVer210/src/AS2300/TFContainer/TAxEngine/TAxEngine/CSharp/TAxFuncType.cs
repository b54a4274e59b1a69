using System.Collections.Generic;


namespace TorneNex
{
    public enum HtsAxPopupMenu : ulong
    {
          menuNone = 0
        , menuFont = 0x01
        , menuZoom = 0x02
    }

    public enum HtsZoomApplyMode : byte
    {
         applyNone = 0
       , applyAll
       , applyHtsZoomInterface
    }

    public enum MfcAlertMode : byte
    {
         None = 0
       , Alert
       , AlertX
    }

    public enum RptKind : byte
    {
          kindALL = 99
        , kindNormal = 0
        , kindFixing = 1            // 盤後交易 ((ChgG:0=盤中 1=盤後, ChgG2:0=無 1=零股))
        , kindOdd = 2               // 盤中零股交易買賣都非 NULL
        , Future = 3
        , FutureMulti = 4
        , Option = 5
        , OptionMulti = 6
    }

    public enum RptState : byte
    {
        stateALL = 0
      , stateNormal = 1             // 已接受
      , stateDeal = 2               // 已成交
      , stateCancel = 3             // 已取消
      , stateFailure = 4            // 失敗單
      , statePreOrder = 5           // 預約單（在預約單報價中）  
    }

    public enum RptDataFlag : int
    {
        SOrder = 1, SDeal = 2, FOrder = 4, FDeal = 8, Eagle = 16 // [用於 Dictionary 操作及 AxRptEngine.RptRequest 參數] 請勿輕易更動值
      , OrderALL = SOrder | FOrder, DealALL = SDeal | FDeal // [用於 AxRptEngine.RptRequest 參數] 請勿輕易更動值
      , Eagle_1_0 = 256, Eagle_2_0 = 512 // [用於 DataFlag 狀態] 請勿輕易更動值
      , None = 0
    }

    public enum SpecFilter : int
    {
        CFlag = 1, Symbol = 2, Future = 4, Option = 8, Odno = 16, Time = 32, None = 0   // Mask関連, OR added
    }
}
