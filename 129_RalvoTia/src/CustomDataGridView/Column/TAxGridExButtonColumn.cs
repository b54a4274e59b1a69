/*
 * Defines a non-resizable image column for button cells. It holds the button text and a WidthEx
 * property that drives the real width.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace RalvoTia
{
    /// <summary>
    ///     TAx格線擴展BUTTON行
    /// </summary>
    public class TAxGridExButtonColumn : TAxGridImageColumn, IHtsGridExColInterface
    {
        private int _WidthEx;

        /// <summary>
        ///     TAx格線擴展BUTTON行
        /// </summary>
        public TAxGridExButtonColumn()
        {
            ButtonText = string.Empty;
            WidthEx = 60;
            Resizable = DataGridViewTriState.False;
        }

        /// <summary>
        ///     按鈕文字
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("資料行儲存格按鈕的文字")]
        public string ButtonText { get; set; }


        /// <summary>
        /// Hidden from the property grid so that WidthEx is the width edited there; reads and
        /// writes pass straight to the base.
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
                // Stores the value and pushes it to the column width; setting Width directly
                // leaves WidthEx unchanged.
                Width = _WidthEx;
            }
        }


        public override object Clone()
        {
            var c = base.Clone() as TAxGridExButtonColumn;
            c.ButtonText = ButtonText;
            c.WidthEx = WidthEx;
            return c;
        }
    }
}
