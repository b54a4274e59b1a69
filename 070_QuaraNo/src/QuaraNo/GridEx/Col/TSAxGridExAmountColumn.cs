/*
 * Fixed-width grid column whose designer-visible width is WidthEx. The inherited Width is hidden
 * from the designer, and every WidthEx assignment also sets the real Width.
 */
using System.ComponentModel;
using System.Windows.Forms;
using RalvoTia;
namespace QuaraNo
{
    public class TAxGridExAmountColumn : TAxGridImageColumn, IHtsGridExColInterface
    {
        private int _WidthEx;

        public TAxGridExAmountColumn()
        {
            WidthEx = 120;
            // Resizing is turned off so the column stays at WidthEx.
            this.Resizable = DataGridViewTriState.False;
        }

        [Browsable(false)]
        public new int Width
        {
            get
            {
                return base.Width;
            }
            set
            {
                base.Width = value;
            }
        }

        [Browsable(true)]
        [Category("HTS")]
		[Description("資料行目前的寬度")]
        public int WidthEx
        {
            get
            {
                return _WidthEx;
            }
            set
            {
                _WidthEx = value;
                Width = _WidthEx;
            }
        }

        public override object Clone()
        {
            TAxGridExAmountColumn result = base.Clone() as TAxGridExAmountColumn;
            // Copying WidthEx also sets the clone's Width through the setter.
            result.WidthEx = WidthEx;
            return result;
        }
    }
}
