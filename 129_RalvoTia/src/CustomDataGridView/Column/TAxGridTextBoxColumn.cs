/*
 * Defines a text column carrying HTS settings. These include a data code or a semicolon-separated
 * list of codes, transfer length and switch, display attributes, an RTS flag, filter, header
 * palette indexes and image, width adjustment mode and Excel header text. Setting TxIdMulti splits
 * it once into a cached array that IsMultiId hands out, and Clone copies the HTS settings to the
 * new column.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using TorneNex;

namespace RalvoTia
{
    /// <summary>
    ///     TAx模擬顯示格線格TEXT BOX
    /// </summary>
    public class TAxGridTextBoxColumn : DataGridViewTextBoxColumn, IHtsGridColInterface, IHtsGridColBasicInterface
    {
        /// <summary>
        ///     多組資料對應代碼陣列
        /// </summary>
        private string[] TxIdAry;

        /// <summary>
        /// Backing text for TxIdMulti; TxIdAry must change only in that setter so that the two stay
        /// in step.
        /// </summary>
        private string TxIdMulti_ = string.Empty;

        /// <summary>
        /// Single data code, empty by default; IsMultiId looks only at TxIdMulti, not at this
        /// property.
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("資料對應代碼")]
        public virtual string TxId { get; set; } = string.Empty;

        [Browsable(true)]
        [Category("HTS")]
        [Description("資料過濾資訊")]
        public virtual string Filter { get; set; } = string.Empty;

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
        ///     資料行的調整模式
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("行寬度的調整模式")]
        public modeColumnWidthAdjustment Adjustment { get; set; } = modeColumnWidthAdjustment.modeAutoBalanced;

        [Browsable(true)]
        [Category("HTS")]
        [Description("匯出Excel表格之資料行行首上的標題文字")]
        public string ExcelHeaderText { get; set; } = string.Empty;

        /// <summary>
        ///     TAx模擬顯示格線格TEXT BOX
        /// </summary>
        public TAxGridTextBoxColumn()
        {
        }

        /// <summary>
        ///     資料對應長度
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("資料對應長度")]
        public virtual int TxLength { get; set; }

        /// <summary>
        ///     資料對應代碼(多組)
        ///     格式:
        ///     <代碼1>;
        ///         <代碼2>;
        ///             <代碼3>.....
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("資料對應代碼(多組) 格式: <代碼1>;<代碼2>;<代碼3>.....")]
        public string TxIdMulti
        {
            // Returns the text exactly as set, even when it splits into blank codes.
            get => TxIdMulti_;
            set
            {
                TxIdMulti_ = value;
                // Null or whitespace-only text clears the array. Otherwise "A;B;" splits into "A",
                // "B" and an empty last entry, which is kept.
                TxIdAry = string.IsNullOrWhiteSpace(TxIdMulti_) ? null : TxIdMulti_.Split(';');
            }
        }

        /// <summary>
        ///     資料屬性
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("資料顯示屬性")]
        [Editor(typeof(ProAttrUITypeEditor), typeof(UITypeEditor))]
        public ulong Attributes { get; set; }

        /// <summary>
        ///     是否由主程式傳輸資料
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("資料傳輸對應開關")]
        public bool Skip { get; set; }

        /// <summary>
        ///     是否為RTS代碼欄位，用於判別RTS更新
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("是否為RTS代碼欄位，用於判別RTS更新")]
        public bool RtsCode { get; set; }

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
        ///     資料行行首儲存格上的標題文字
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("資料行行首儲存格上的標題文字")]
        [Editor(typeof(MultilineStringEditor), typeof(UITypeEditor))]
        public new string HeaderText
        {
            // Re-declared to attach the multi-line string editor in the designer; reads and writes
            // go to the base HeaderText.
            get => base.HeaderText;
            set => base.HeaderText = value;
        }


        /// <summary>
        /// Properties not assigned here keep their defaults in the copy, so each new HTS property
        /// needs a line here.
        /// </summary>
        public override object Clone()
        {
            // The cast relies on base.Clone returning this column type.
            var c = base.Clone() as TAxGridTextBoxColumn;
            c.TxLength = TxLength;
            c.TxId = TxId;
            // Assigning through the setter makes the copy split the text into its own array
            // instead of sharing TxIdAry.
            c.TxIdMulti = TxIdMulti;
            c.Attributes = Attributes;
            c.Skip = Skip;
            c.RtsCode = RtsCode;
            c.Filter = Filter;
            c.BackColorIndex = BackColorIndex;
            c.ForeColorIndex = ForeColorIndex;
            c.BaseFont = BaseFont;
            // HeaderImage is shared by reference between the two columns.
            c.HeaderImage = HeaderImage;
            c.EditAttribute = EditAttribute;
            c.Adjustment = Adjustment;
            c.ExcelHeaderText = ExcelHeaderText;
            return c;
        }

        /// <summary>
        ///     檢查是否多組ID
        /// </summary>
        /// <param name="Ids">多組ID的陣列</param>
        /// <returns>是：多組ID；否：單一ID</returns>
        public bool IsMultiId(out string[] Ids)
        {
            // Ids receives the cached array even when the result is false, so it can be null or
            // hold empty entries.
            Ids = TxIdAry;
            // Split always yields at least one element, so the deciding check is whether the first
            // code is blank: ";B" gives false and "B;" gives true.
            if (TxIdAry != null && TxIdAry.Count() > 0 && !string.IsNullOrWhiteSpace(TxIdAry[0])) return true;
            // Also false when TxIdMulti was never set, because the array then stays null.
            return false;
        }
    }
}
