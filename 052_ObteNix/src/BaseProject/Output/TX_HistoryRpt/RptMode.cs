using System;

namespace TX_HistoryRpt
{
    /// <summary>
    /// 歷史委託/成交查詢模式 (values as 128_Drarelia's TX_RptOrder.RptMode; All = market-kind byte mask cleared by "mode=")
    /// </summary>
    [Flags]
    internal enum RptMode : ulong
    {
        None          = 0x00_00_00_00,
        ALL           = 0x00_00_00_01,   //全部類別
        ALLNarrow     = 0x00_00_00_02,   //全部類別-簡序(公版)
        Stock         = 0x00_00_00_04,   //股票
        Future        = 0x00_00_00_08,   //國內期貨
        ForeignFuture = 0x00_00_00_10,   //海期
        All           = 0x00_00_00_FF,   //市場類別 mask
        CS            = 0x00_00_01_00,   //現股
        FutOnly       = 0x00_00_02_00,   //期貨
        OptOnly       = 0x00_00_04_00,   //選擇權
        Report        = 0x00_01_00_00,   //委託
        Deal          = 0x00_04_00_00,   //成交
    }
}
