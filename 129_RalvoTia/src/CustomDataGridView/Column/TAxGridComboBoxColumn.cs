/*
 * Defines a combo box column whose cells are TAxGridComboBoxCell and which carries HTS settings:
 * the transfer switch, compare member, length, header palette indexes and image, edit attribute,
 * and whether free text may be typed. Each cell reads IsDropDownStyle when editing starts and uses
 * it to switch the editing control into editable mode. Clone carries these settings to copies.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using TorneNex;

namespace RalvoTia
{
    /// <summary>
    ///     TAx模擬顯示格線格Combo
    /// </summary>
    public class TAxGridComboBoxColumn : DataGridViewComboBoxColumn, IHtsGridColBasicInterface
    {
        /// <summary>
        ///     是否由主程式傳輸資料
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("資料傳輸對應開關")]
        public bool Skip { get; set; } = true;

        /// <summary>
        /// Defaults to CCM_CODE and reaches copies through Clone along with the other HTS settings.
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("資料更新比對成員")]
        public virtual HTSComboCompMember TxCompareMember { get; set; } = HTSComboCompMember.CCM_CODE;

        /// <summary>
        ///     抬頭背景色盤顏色索引值
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("表頭背景色盤顏色索引值")]
        [Editor(typeof(ProClrIdxUITypeEditor), typeof(UITypeEditor))]
        public virtual HTSColorIndex BackColorIndex { get; set; } = HTSColorIndex.INVALID;

        /// <summary>
        ///     抬頭前景色盤顏色索引值
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("表頭前景色盤顏色索引值")]
        [Editor(typeof(ProClrIdxUITypeEditor), typeof(UITypeEditor))]
        public virtual HTSColorIndex ForeColorIndex { get; set; } = HTSColorIndex.INVALID;


        /// <summary>
        ///     基底字型資訊
        /// </summary>
        [Browsable(false)]
        [Category("HTS")]
        [Description("基底字型資訊")]
        public HTSZoomBase.BaseFontInfo BaseFont { get; set; } = new HTSZoomBase.BaseFontInfo();


        /// <summary>
        ///     TAx格線COMBO
        /// </summary>
        public TAxGridComboBoxColumn()
        {
            // The template makes each new row create a TAxGridComboBoxCell. That cell's
            // InitializeEditingControl casts its column to this type to read IsDropDownStyle, so
            // these cells must stay in a TAxGridComboBoxColumn.
            CellTemplate = new TAxGridComboBoxCell();
        }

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
        public new DataGridViewComboBoxCell.ObjectCollection Items => base.Items;

        /// <summary>
        ///     文字是否為可編輯之下拉盒
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("文字為可編輯之下拉盒")]
        public bool IsDropDownStyle { get; set; }


        /// <summary>
        ///     表頭標題圖示
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("表頭標題圖示")]
        public virtual Image HeaderImage { get; set; }

        /// <summary>
        ///     欄位編輯屬性
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("欄位編輯屬性")]
        [Editor(typeof(ProColEditAttrUITypeEditor), typeof(UITypeEditor))]
        public int EditAttribute { get; set; }


        /// <summary>
        /// Properties not assigned here keep their initializer defaults in the copy, so each new
        /// HTS property needs a line here.
        /// </summary>
        public override object Clone()
        {
            // The cast relies on base.Clone returning this column's own type, and the base copy
            // carries the standard column settings.
            var c = base.Clone() as TAxGridComboBoxColumn;
            c.TxLength = TxLength;
            c.Skip = Skip;
            c.IsDropDownStyle = IsDropDownStyle;
            c.TxCompareMember = TxCompareMember;
            c.BackColorIndex = BackColorIndex;
            c.ForeColorIndex = ForeColorIndex;
            // HeaderImage is assigned by reference, so the copy and the original show the same
            // Image object.
            c.HeaderImage = HeaderImage;
            c.EditAttribute = EditAttribute;
            return c;
        }
    }
}
