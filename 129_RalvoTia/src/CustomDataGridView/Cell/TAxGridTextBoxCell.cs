using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using TorneNex;

namespace RalvoTia
{
    /// <summary>
    /// Text Box 欄位
    /// </summary>
    public class TAxGridTextBoxCell : DataGridViewTextBoxCell, IHtsGridCellInterface
    {
        /// <summary>
        /// The ax update time
        /// </summary>
        public string AxUpdateTime = string.Empty;

        /// <summary>
        ///  背景色盤顏色索引值
        /// </summary>
       [Browsable(true)]
        [Category("HTS")]
        [Description("背景色盤顏色索引值")]
        [Editor(typeof(ProClrIdxUITypeEditor), typeof(UITypeEditor))]
        public virtual HTSColorIndex BackColorIndex { get; set; } = HTSColorIndex.INVALID;

        /// <summary>
        ///     前景色盤顏色索引值
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("前景色盤顏色索引值")]
        [Editor(typeof(ProClrIdxUITypeEditor), typeof(UITypeEditor))]
        public virtual HTSColorIndex ForeColorIndex { get; set; } = HTSColorIndex.INVALID;

        //Mono 的 DataGridViewCell.Clone 與範本共用 Style: 新列的儲存格各自複製一份, 以免一格變色整欄同變
        public override object Clone()
        {
            TAxGridTextBoxCell cell = (TAxGridTextBoxCell)base.Clone();
            // The HasStyle check avoids creating a style for cells that have none, since reading
            // Style creates one.
            if (HasStyle) cell.Style = new DataGridViewCellStyle(Style);
            return cell;
        }

        /// <summary>
        ///     取得/設定原生資料
        /// </summary>
        [Browsable(false)]
        [Category("HTS")]
        [Description("原生資料")]
        public virtual string Raw { get; set; } = string.Empty;

        /// <summary>
        /// Text Box 欄位
        /// </summary>
        public TAxGridTextBoxCell()
        {
        }

        /// <summary>
        ///  更新RTS的時間 hhmmss
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("更新RTS的時間 hhmmss")]
        public virtual long RtsTime { get; set; }
    }
}
