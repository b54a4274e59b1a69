/*
 * Describes one grid row: its appearance style, height-adjustment mode, height and visibility.
 * Unlike the column settings it has no font, so copying is a plain member assignment and Dispose
 * has nothing to release. IsFixedHeightMode tells whether Height applies.
 */
using System;
using System.Windows.Forms;
using TorneNex;
using System.ComponentModel;

namespace RalvoTia
{
    /// <summary>
    /// 列外觀屬性類別
    /// </summary>
    public class FTbRow : IDisposable
    {
        /// <summary>
        /// 建構式
        /// </summary>
        public FTbRow()
        {
            Appearance = styleAppearance.styleNormal;
            Adjustment = modeRowHeightAdjustment.modeAuto;
            // Height starts at 2 and, per its description, only counts when IsFixedHeightMode is
            // true.
            Height = 2;
            Visible = true;
        }
        /// <summary>
        /// 複製建構式
        /// </summary>
        /// <param name="source">複製來源</param>
        public FTbRow(FTbRow source)
        {
            // All values come from Copy; a null source throws there.
            Copy(source);
        }
        /// <summary>
        /// 設計工具序列化建構式
        /// </summary>
        public FTbRow(styleAppearance appearance, modeRowHeightAdjustment adjustment, int height, bool visible)
        {
            Appearance = appearance;
            Adjustment = adjustment;
            Height = height;
            Visible = visible;
        }
        /// <summary>
        /// 列樣式
        /// </summary>
        [Browsable(true), Category("HTS"), Description("外觀樣式")]
        public styleAppearance Appearance { get; set; }
        /// <summary>
        /// 列高度調整模式
        /// </summary>
        [Browsable(true), Category("HTS"), Description("列高度的調整模式")]
        public modeRowHeightAdjustment Adjustment { get; set; }
        /// <summary>
        /// 高度(在固分隔綠樣式或固定高度模式時有效)
        /// </summary>
        [Browsable(true), Category("HTS"), Description("在固定高度模式或分隔線樣式時，此設定代表列的高度。若為其餘模式，則會忽略此設定。")]
        public int Height { get; set; }
        /// <summary>
        /// 顯示/隱藏
        /// </summary>
        [Browsable(true), Category("HTS"), Description("決定列是可見或隱藏")]
        public bool Visible { get; set; }
        /// <summary>
        /// 函式Dispose
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// 是否為固分高度
        /// </summary>
        /// <returns>固定高度時，回傳true</returns>
        public bool IsFixedHeightMode()
        {
            // Only the separation style or the fixed mode count. For example, styleNormal with
            // modeAuto gives false, while styleSeparation with modeAuto gives true.
            return (Appearance == styleAppearance.styleSeparation) || (Adjustment == modeRowHeightAdjustment.modeFixed);
        }
        /// <summary>
        /// 參數拷貝函數
        /// </summary>
        /// <param name="source">拷貝來源</param>
        public void Copy(FTbRow source)
        {
            // Every member is assigned directly; there is no font to rebuild.
            Appearance = source.Appearance;
            Adjustment = source.Adjustment;
            Height = source.Height;
            Visible = source.Visible;
        }
    }
}
