/*
 * Base image column for the extension button, check box, combo box and numeric spin columns. It
 * adds HTS header palette indexes, a header image, base font info and an edit attribute to
 * DataGridViewImageColumn. The derived columns reach this Clone through base.Clone and then copy
 * their own extra properties.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using TorneNex;

namespace RalvoTia
{
    /// <summary>
    ///     TAx模擬顯示格線格IMAGE
    /// </summary>
    public class TAxGridImageColumn : DataGridViewImageColumn, IHtsGridColBasicInterface
    {
        /// <summary>
        ///     表頭背景色盤顏色索引值
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("表頭背景色盤顏色索引值")]
        [Editor(typeof(ProClrIdxUITypeEditor), typeof(UITypeEditor))]
        public virtual HTSColorIndex BackColorIndex { get; set; } = HTSColorIndex.INVALID;

        /// <summary>
        ///     表頭前景色盤顏色索引值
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
        ///     TAx格線IMAGE
        /// </summary>
        public TAxGridImageColumn()
        {
        }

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
        /// Each subclass casts base.Clone to its own type, so this chain relies on the base copy
        /// being of the runtime type.
        /// </summary>
        public override object Clone()
        {
            var c = base.Clone() as TAxGridImageColumn;
            c.BackColorIndex = BackColorIndex;
            c.ForeColorIndex = ForeColorIndex;
            // The header image is shared by reference between the original and the copy, not
            // duplicated.
            c.HeaderImage = HeaderImage;
            c.EditAttribute = EditAttribute;
            return c;
        }
    }
}
