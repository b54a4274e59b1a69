/*
 * Label whose background the owning DlgSetting paints through PaintQuotationGrid, with default
 * painting when unowned or declined; its text is never drawn.
 */
using System.Windows.Forms;

namespace TX_SFC
{
    internal class QuotLabel : Label
    {
        public DlgSetting Own;

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            if (Own == null || !Own.PaintQuotationGrid(pevent.Graphics))
            {
                base.OnPaintBackground(pevent);
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
        }
    }
}
