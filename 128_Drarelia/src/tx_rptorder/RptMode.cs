namespace TX_RptOrder
{
    /// <summary>
    /// Each member but None is a single bit of a ulong. The bits are grouped by byte: the low byte
    /// holds the category scope, the next holds the product type, the third the report kind, and
    /// the fourth the special order types. Values are meant to be OR-ed together, so Stock |
    /// Modifiable = 0x20004 (131076). Without [Flags], ToString shows such combinations as a bare
    /// number.
    /// </summary>
    internal enum RptMode : ulong
    {
        /// <summary>
        /// 0x01                     全部類別
        /// </summary>
        ALL              = 0x00_00_00_00_00_00_00_01, //1

        /// <summary>
        /// 0x02                     全部類別-簡序(公版)
        /// </summary>
        ALLNarrow        = 0x00_00_00_00_00_00_00_02, //2

        /// <summary>
        /// 0x04                     股票
        /// </summary>
        Stock            = 0x00_00_00_00_00_00_00_04, //4

        /// <summary>
        /// 0x08                     國內期貨
        /// </summary>
        Future           = 0x00_00_00_00_00_00_00_08, //8

        /// <summary>
        /// 0x10                     海期
        /// </summary>
        ForeignFuture    = 0x00_00_00_00_00_00_00_10, //16

        /// <summary>
        /// 0x100                     現股     
        /// </summary>
        CS               = 0x00_00_00_00_00_00_01_00, //256

        /// <summary>
        /// 0x200                    期貨
        /// </summary>
        FutOnly          = 0x00_00_00_00_00_00_02_00, //512

        /// <summary>
        /// 0x400                     選擇權
        /// </summary>
        OptOnly          = 0x00_00_00_00_00_00_04_00, //1024

        /// <summary>
        /// 0x10000                   查詢M單使用
        /// </summary>
        Report           = 0x00_00_00_00_00_01_00_00, //65536

        /// <summary>
        /// 0x20000                   可進行改價作業
        /// </summary>
        Modifiable       = 0x00_00_00_00_00_02_00_00, //131072

        /// <summary>
        /// 0x40000                   交易紀錄
        /// </summary>
        Deal             = 0x00_00_00_00_00_04_00_00, //262144

        /// <summary>
        /// 0x80000                   簡單報表
        /// </summary>
        ReportSimple     = 0x00_00_00_00_00_08_00_00, //524288

        /// <summary>
        /// 0x1000000                 強強第二單
        /// </summary>
        EagleEye         = 0x00_00_00_00_01_00_00_00, //16777216

        /// <summary>
        /// 0x2000000                 專屬組合單
        /// </summary>
        TimeSlot         = 0x00_00_00_00_02_00_00_00, //33554432

        /// <summary>
        /// Zero is also the default of an unset field. Every value contains it, so HasFlag(None) is
        /// always true and cannot test for anything.
        /// </summary>
        None             = 0x00_00_00_00_00_00_00_00, //0 
    }
}
