/*
 * Defines a non-resizable image column for numeric spin cells. It holds the spin range, step and
 * decimal places, and TAxGridExNumericSpinCell falls back to its Minimum when a value cannot be
 * converted.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace RalvoTia
{
    /// <summary>
    ///     TAx格線擴展NumericUpDown行
    /// </summary>
    public class TAxGridExNumericSpinColumn : TAxGridImageColumn, IHtsGridExColInterface
    {
        private int _WidthEx;

        /// <summary>
        ///     TAx格線擴展NumericUpDown行
        /// </summary>
        public TAxGridExNumericSpinColumn()
        {
            // The defaults give a column 100 pixels wide with a range of 0 to 100 and a step of 1,
            // because Minimum and DecimalPlaces start at zero.
            WidthEx = 100;
            Resizable = DataGridViewTriState.False;
        }

        /// <summary>
        ///     表示要顯示的小數位數
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("表示要顯示的小數位數")]
        public int DecimalPlaces { get; set; }

        /// <summary>
        ///     表示每按一下按鈕所遞增或遞減的數量
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("表示每按一下按鈕所遞增或遞減的數量")]
        public decimal Increment { get; set; } = 1;

        /// <summary>
        ///     表示數值上下按鈕控制項的最大值
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("表示數值上下按鈕控制項的最大值")]
        public decimal Maximum { get; set; } = 100;

        /// <summary>
        ///     表示數值上下按鈕控制項的最小值
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("表示數值上下按鈕控制項的最小值")]
        public decimal Minimum { get; set; }


        /// <summary>
        /// Hidden from the property grid so that width is edited through WidthEx; reads and writes
        /// go to the base.
        /// </summary>
        [Browsable(false)]
        public new int Width
        {
            get => base.Width;
            set => base.Width = value;
        }


        /// <summary>
        ///     資料行的寬度
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("資料行目前的寬度")]
        public int WidthEx
        {
            get => _WidthEx;
            set
            {
                _WidthEx = value;
                // The value is kept in _WidthEx and applied to the column; direct Width changes
                // are not reflected back into it.
                Width = _WidthEx;
            }
        }


        public override object Clone()
        {
            // The copy takes the range, step and decimal places, so its cells fall back to the
            // same Minimum.
            var c = base.Clone() as TAxGridExNumericSpinColumn;
            c.DecimalPlaces = DecimalPlaces;
            c.Increment = Increment;
            c.Maximum = Maximum;
            c.Minimum = Minimum;
            c.WidthEx = WidthEx;
            return c;
        }
    }
}
