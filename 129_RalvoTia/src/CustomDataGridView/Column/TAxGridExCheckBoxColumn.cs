/*
 * Defines a non-resizable image column for check box cells. It also holds a column-level check
 * state, transfer settings and the data text counted as checked. Changing Check asks the owning
 * TAxGrid to redraw the column's check image, and WidthEx sets the real width, which Width hides
 * from the property grid.
 */
using System.ComponentModel;
using System.Windows.Forms;
using TorneNex;

namespace RalvoTia
{
    /// <summary>
    ///     TAx格線擴展CHECKBOX行
    /// </summary>
    public class TAxGridExCheckBoxColumn : TAxGridImageColumn, IHtsGridExColInterface
    {
        private CheckFlagEx _Check;
        private int _WidthEx;

        /// <summary>
        ///     TAx格線擴展CHECKBOX
        /// </summary>
        public TAxGridExCheckBoxColumn()
        {
            // The field is set directly so the constructor skips UIRefresh; a column being
            // constructed has no grid yet.
            _Check = CheckFlagEx.Uncheck;
            WidthEx = 20;
            Resizable = DataGridViewTriState.False;
        }

        /// <summary>
        ///     是否由主程式傳輸資料
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("資料傳輸對應開關")]
        public bool Skip { get; set; } = true;

        [Browsable(true)]
        [Category("HTS")]
        [Description("資料更新比對內容")]
        public virtual string TxCheckedValue { get; set; } = "Y";

        /// <summary>
        ///     資料對應長度
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("資料對應長度")]
        public virtual int TxLength { get; set; }

        /// <summary>
        ///     是否已核取
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("資料行是否為已核取狀態")]
        public CheckFlagEx Check
        {
            get => _Check;
            set
            {
                _Check = value;
                // Only a column inside a TAxGrid is redrawn; elsewhere the value is just stored.
                UIRefresh();
            }
        }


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
                // Setting WidthEx in the constructor gives the default width of 20 pixels.
                Width = _WidthEx;
            }
        }


        protected void UIRefresh()
        {
            if (DataGridView is TAxGrid c) c.SetCheckColumnImage(this);
        }

        public override object Clone()
        {
            var c = base.Clone() as TAxGridExCheckBoxColumn;
            c.TxLength = TxLength;
            c.Skip = Skip;
            c.TxCheckedValue = TxCheckedValue;
            // Assigning through the property calls UIRefresh on the copy, which does nothing
            // because a fresh copy is not in a grid yet.
            c.Check = Check;
            c.WidthEx = WidthEx;
            c.BackColorIndex = BackColorIndex;
            c.ForeColorIndex = ForeColorIndex;
            c.HeaderImage = HeaderImage;
            return c;
        }
    }
}
