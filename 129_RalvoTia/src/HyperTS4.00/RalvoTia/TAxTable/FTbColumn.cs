/*
 * Describes one grid column's look: its appearance style, width-adjustment mode, width, optional
 * font and visibility. Copy makes a deep copy that rebuilds the font, and the copy constructor
 * relies on it. Dispose releases only that font, and IsFixedWidthMode tells whether Width applies.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;
using System.ComponentModel;

namespace RalvoTia
{
    /// <summary>
    /// 行外觀屬性類別
    /// </summary>
    public class FTbColumn : IDisposable
    {
        /// <summary>
        /// 預設建構式
        /// </summary>
        public FTbColumn()
        {
            Appearance = styleAppearance.styleNormal;
            Adjustment = modeColumnWidthAdjustment.modeAutoBalanced;
            // Width starts at 2; per its description, it is only used in the modes
            // IsFixedWidthMode reports as fixed.
            Width = 2;
            Font = null;
            Visible = true;
        }
        /// <summary>
        /// 複製建構式
        /// </summary>
        /// <param name="source">複製來源</param>
        public FTbColumn(FTbColumn source)
        {
            // All values come from Copy, so a null source throws there.
            Copy(source);
        }
        /// <summary>
        /// 設計工具序列化建構式
        /// </summary>
        public FTbColumn(styleAppearance appearance, modeColumnWidthAdjustment adjustment, Font font, int width, bool visible)
        {
            Appearance = appearance;
            Adjustment = adjustment;
            // The font reference is kept as given, not rebuilt as Copy does, so this column
            // disposes that same object.
            Font = font;
            Width = width;
            Visible = visible;
        }

        /// <summary>
        /// 行樣式
        /// </summary>
        [Browsable(true), Category("HTS"), Description("外觀樣式")]
        public styleAppearance Appearance { get; set; }
        /// <summary>
        /// 行寬度調整模式
        /// </summary>
        [Browsable(true), Category("HTS"), Description("行寬度的調整模式")]
        public modeColumnWidthAdjustment Adjustment { get; set; }
        /// <summary>
        /// 寬度(在固分隔綠樣式或固定寬度模式時有效)
        /// </summary>
        [Browsable(true), Category("HTS"), Description("在固定寬度模式或分隔線樣式時，此設定代表行的寬度。若為其餘模式，則會忽略此設定。")]
        public int Width { get; set; }
        /// <summary>
        /// 顯示字型
        /// </summary>
        [Browsable(true), Category("HTS"), Description("字型")]
        public Font Font { get; set; }
        /// <summary>
        /// 顯示/隱藏
        /// </summary>
        [Browsable(true), Category("HTS"), Description("決定行是可見或隱藏")]
        public bool Visible { get; set; }
        /// <summary>
        /// 函式Dispose
        /// </summary>
        public void Dispose()
        {
            if (Font != null)
            {
                Font.Dispose();
            }
            // Clearing the reference makes a repeated Dispose harmless.
            Font = null;
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// 是否為固定寬度
        /// </summary>
        /// <returns>固定寬度時，回傳true</returns>
        public bool IsFixedWidthMode()
        {
            // True for the separation style whatever the mode, and for fixed or average
            // adjustment. For example, styleNormal with modeAverage gives true, while styleNormal
            // with modeAutoBalanced gives false.
            return (Appearance == styleAppearance.styleSeparation)
                || (Adjustment == modeColumnWidthAdjustment.modeFixed)
                || (Adjustment == modeColumnWidthAdjustment.modeAverage);
        }
        /// <summary>
        /// 參數拷貝函數
        /// </summary>
        /// <param name="source">拷貝來源</param>
        public void Copy(FTbColumn source)
        {
            Appearance = source.Appearance;
            Adjustment = source.Adjustment;
            Width = source.Width;
            // A new Font is built from name, size and style, so this column and the source each
            // dispose their own.
            Font = source.Font == null ? null : new Font(source.Font.Name, source.Font.Size, source.Font.Style);
            Visible = source.Visible;
        }
    }
}
