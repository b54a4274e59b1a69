/*
 * A label whose background painting is handed to its owning settings dialog, followed by bit-flag
 * enums for attributes, dirty state and screen zones whose members combine by OR.
 */
namespace RALTEVEL
{
    using System.Windows.Forms;

    internal class QuotLabel : Label
    {
        public DlgSetting Own;

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            // The base background is drawn only when no owner is set or the owner's
            // PaintQuotationGrid returns false.
            if (this.Own == null || !this.Own.PaintQuotationGrid(pevent.Graphics))
            {
                base.OnPaintBackground(pevent);
            }   
        }

        /// <summary>
        /// Left empty so the label's own text is never drawn over the grid.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e) { }
    }

    internal enum Attribute : ulong
    {
        None = 0,
        AIO = 1 << 0,
        MonopolizeTabSequence = 1 << 1,
        MixTabSequence = 1 << 2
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
        BAVolBar = 1 << 9
    }

    internal enum Zone : ulong
    {
        None = 0,
        AccMargin = 1 << 0,
        Quotation = 1 << 1,
        Commodity = 1 << 2,
        OpenInterest = 1 << 3,
        TypeCondition = 1 << 4,
        OQty = 1 << 5,
        OQtyEx = 1 << 6,
        DealDetail = 1 << 7,
        MyFavorite = 1 << 8,
        Function = 1 << 9,
        CalcMargin = 1 << 10,
        MsgTop = 1 << 11,
        /// <summary>
        /// Alias with the same bit as DealDetail.
        /// </summary>
        ZONE_DDTL = DealDetail,
        Toolbox = 1 << 28,
        /// <summary>
        /// Equals AccMargin through OQty (0x3f), plus Function (0x200) and Toolbox (0x10000000).
        /// </summary>
        Default = 0x1000023f
    }
}
