namespace TX_HistoryRFRpt
{   
    enum RptMode : ulong
    {   
        None            = 0,
        IntraQuery      = 0x0000000000100000,
        ForeignFuture   = 0x0000000000000010,
        FoReport        = 0x0000000000020000,
        FoDeal          = 0x0000000000080000,
    }
}
