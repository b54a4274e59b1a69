/*
 * Bit-flag enums on ulong: each named member holds one bit, so values combine with bitwise OR to
 * mark attributes, pending changes, or shown layout zones.
 */
using System;

namespace TX_SFC
{
    internal enum Attribute : ulong
    {
        None = 0,
        AIO = 1 << 0,
        MonopolizeTabSequence = 1 << 1,
        MixTabSequence = 1 << 2,
        ApplicationProgram = 1 << 3,
    }
    internal enum DirtyFlag : ulong
    {
        None = 0,
        QuotStyle = 1 << 0,
        PriceShown = 1 << 1,
        QSDIY = 1 << 2,
        OperationButton = 1 << 3,
        Qty = 1 << 4,
        RptShown = 1 << 5,
        RTS = 1 << 6,
        Inventory = 1 << 7,
        MITQty = 1 << 8,
        BAVolBar = 1 << 9,
    }
    internal enum Zone : ulong
    {
        None = 0,
        AccMargin = 1 << 0,
        Quotation = 1 << 1,
        Commodity = 1 << 2,
        Inventory = 1 << 3,
        TypeCondition = 1 << 4,
        OQty = 1 << 5,
        OQtyEx = 1 << 6,
        DealDetail = 1 << 7,
        MyFavorite = 1 << 8,
        Function = 1 << 9,
        CalcCost = 1 << 10,
        MsgTop = 1 << 11,
        QtySeparate = 1 << 12,
        /// <summary>
        /// Bits 13 to 15 stay unassigned; the inventory-related zones start at bit 16.
        /// </summary>
        InvToday = 1 << 16,
        InvYesterday = 1 << 17,
        WorkQty = 1 << 18,
        Profit = 1 << 19,
        DealAvgPrc = 1 << 20,
        TradeLimit = 1 << 21,
        Toolbox = 1 << 28,
        /// <summary>
        /// Alias with DealDetail's value, so both names test bit 7.
        /// </summary>
        ZONE_DDETAIL = DealDetail,
        ZONE_FULL_SIZE = Toolbox,
        /// <summary>
        /// Ten zones OR'd together; DealDetail, MyFavorite, OQtyEx and others are absent, so
        /// Default &amp; Zone.DealDetail is None.
        /// </summary>
        Default = Toolbox | InvYesterday | InvToday | Function | OQty | TypeCondition | Inventory | Commodity | Quotation | AccMargin,
    }
}
