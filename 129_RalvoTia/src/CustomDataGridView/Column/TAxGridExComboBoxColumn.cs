/*
 * Defines a non-resizable image column for combo box cells. It holds its own TAxComboItem list,
 * compare member, transfer length and switch, and whether free text is allowed. WidthEx drives the
 * real width, which is hidden from the property grid.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using TorneNex;

namespace RalvoTia
{
    /// <summary>
    ///     TAx格線擴展COMBOBOX
    /// </summary>
    public class TAxGridExComboBoxColumn : TAxGridImageColumn, IHtsGridExColInterface
    {
        private int _WidthEx;

        /// <summary>
        ///     TAx格線擴展COMBOBOX
        /// </summary>
        public TAxGridExComboBoxColumn()
        {
            // The default width is 100, and users cannot resize the column.
            WidthEx = 100;
            Resizable = DataGridViewTriState.False;
        }

        /// <summary>
        ///     是否由主程式傳輸資料
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("資料傳輸對應開關")]
        public bool Skip { get; set; } = true;

        /// <summary>
        /// Defaults to CCM_CODE and reaches copies through Clone.
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("資料更新比對成員")]
        public virtual HTSComboCompMember TxCompareMember { get; set; } = HTSComboCompMember.CCM_CODE;

        /// <summary>
        ///     資料對應長度
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("資料對應長度")]
        public virtual int TxLength { get; set; }

        /// <summary>
        ///     資料項目集合
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("資料項目集合")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Editor(typeof(ProTAxCollectionUITypeEditor), typeof(UITypeEditor))]
        public Collection<TAxComboItem> Items { get; set; } = new Collection<TAxComboItem>();

        /// <summary>
        ///     文字是否為可編輯之下拉盒
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("文字為可編輯之下拉盒")]
        public bool IsDropDownStyle { get; set; }


        /// <summary>
        /// Hidden from the property grid; reads and writes go straight to the base width.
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
                Width = _WidthEx;
            }
        }


        public override object Clone()
        {
            // base.Clone must produce this column type, because the cast and the assignments below
            // depend on it.
            var c = base.Clone() as TAxGridExComboBoxColumn;
            c.TxLength = TxLength;
            c.Skip = Skip;
            c.IsDropDownStyle = IsDropDownStyle;
            c.TxCompareMember = TxCompareMember;
            // The copy receives the same Collection object, so items added to or removed from one
            // column's list also show in the other's.
            c.Items = Items;
            // WidthEx is assigned through its setter, so the copy's actual Width matches it as
            // well.
            c.WidthEx = WidthEx;
            c.BackColorIndex = BackColorIndex;
            c.ForeColorIndex = ForeColorIndex;
            c.HeaderImage = HeaderImage;
            return c;
        }
    }
}
