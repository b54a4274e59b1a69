/*
 * Bit flags for a report mode, plus masks that pick out its market-category and report-category
 * bit ranges.
 */
namespace TX_HistoryRFRpt
{   
    enum RptMode : ulong
    {   
        None            = 0,
        /// <summary>
        /// IntraQuery sits outside both masks, so it is cleared by masking with either one.
        /// </summary>
        IntraQuery      = 0x0000000000100000,
        ForeignFuture   = 0x0000000000000010,
        FoReport        = 0x0000000000020000,
        FoDeal          = 0x0000000000080000,
        ModeMask        = 0x00000000000000FF,   //市場類別 mask ("mode=")
        ModeRpt         = 0x00000000000F0000,   //回報類別 mask ("rpt=": FoReport/FoDeal)
    }
}
