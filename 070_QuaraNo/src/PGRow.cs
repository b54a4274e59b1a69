/*
 * Holds one grid row as a list of PGCell objects, each created with its owner collection, row
 * number and column index. The row disposes those cells when it is cleared, disposed or finalized.
 * Row height is read from cell 3, and SetBounds forwards layout to a single cell chosen by index.
 */
namespace QuaraNo {
    using Decimal = System.Decimal;
    using Color = System.Drawing.Color;
    using Drawing = System.Drawing;
    using TextRenderingHint = System.Drawing.Text.TextRenderingHint;
    using SmoothingMode = System.Drawing.Drawing2D.SmoothingMode;
    using StringFormatFlags = System.Drawing.StringFormatFlags;
    using StringFormat = System.Drawing.StringFormat;
    using StringAlignment = System.Drawing.StringAlignment;
    using StringTrimming = System.Drawing.StringTrimming;
    using StringDigitSubstitute = System.Drawing.StringDigitSubstitute;
    using CultureInfo = System.Globalization.CultureInfo;
    using FontStyle = System.Drawing.FontStyle;
    using Image = System.Drawing.Image;
    using Interlocked = System.Threading.Interlocked;
    using Message = System.Windows.Forms.Message;
    using PaintEventArgs = System.Windows.Forms.PaintEventArgs;
    using VisualStyleRenderer = System.Windows.Forms.VisualStyles.VisualStyleRenderer;
    using VisualStyleElement = System.Windows.Forms.VisualStyles.VisualStyleElement;
    using UICues = System.Windows.Forms.UICues;
    using ArrayList = System.Collections.ArrayList;
    using Rectangle = System.Drawing.Rectangle;
    using Graphics = System.Drawing.Graphics;
    using Brush = System.Drawing.Brush;
    using SolidBrush = System.Drawing.SolidBrush;
    using LinearGradientBrush = System.Drawing.Drawing2D.LinearGradientBrush;
    using Pen = System.Drawing.Pen;
    using Point = System.Drawing.Point;
    using Size = System.Drawing.Size;
    using Exception = System.Exception;
    using Thread = System.Threading.Thread;
    using IDisposable = System.IDisposable;
    using BoundsSpecified = System.Windows.Forms.BoundsSpecified;
    using GC = System.GC;
    using Math = System.Math;
    using List = System.Collections.Generic.List<PGCell>;

    /// <summary>  
    /// 表示一條行代碼即一個P/G資料。  
    /// </summary>  
    internal class PGRow : List, IDisposable {
        /// <summary>
        /// Every new row starts visible.
        /// </summary>
        public bool Visible { get; set; } = true;

        #region construct and destruct  
        /// <summary>  
        /// 初始化此類的新實例。  
        /// </summary>  
        /// <param name="owner"></param>  
        /// <param name="no"></param>  
        /// <param name="count"></param>  
        public PGRow(PGRowCollection owner, int no, int count) : base() {
            // Example: a count of 7 creates cells with column indexes 0 to 6, all with row number
            // no.
            for (int i = 0; i < count; i++) {
                Add(new PGCell(owner, no, i));
            }
        }

        ~PGRow() {
            // The finalizer disposes cells through Clear unless Dispose already ran, since Dispose
            // suppresses finalization.
            Clear();
        }

        /// <summary>  
        /// 獲取行高。  
        /// </summary>  
        public int Height {
            get {
                // 表示第3個格子（即代碼列，價格列）的高度  
                if (Count > 3) {
                    return this[3].Bound.Height;
                }
                return 22;
            }
        }
        #endregion

        #region IDisposable 成員  
        /// <summary>  
        /// 獲取一個值，指示此實例是否已釋放。  
        /// </summary>  
        public bool IsDisposed { get; private set; } = false;

        /// <summary>  
        /// 釋放此類的所有內部資源。  
        /// </summary>  
        public void Clear() {
            // Disposes every cell before emptying the list. List<PGCell>.Clear is not virtual, so
            // this version runs only through a PGRow-typed reference.
            foreach (var item in this) {
                item.Dispose();
            }
            base.Clear();
        }

        /// <summary>  
        /// 執行與釋放或重置非託管資源關聯的應用程序定義的任務。  
        /// </summary>  
        public void Dispose() {
            Clear();

            // IsDisposed is set only here; Clear alone leaves it false.
            IsDisposed = true;

            GC.SuppressFinalize(this);
        }
        #endregion

        #region 整個是一個 PGRow 對象  
        /// <summary>  
        /// 設置單元格的位置和大小。  
        /// </summary>  
        /// <param name="no">Cell的索引,只有一個格子有效。</param>  
        /// <param name="x"></param>  
        /// <param name="y"></param>  
        /// <param name="cx"></param>  
        /// <param name="cy"></param>  
        /// <param name="spec"></param>  
        public void SetBounds(int no, int x, int y, int cx, int cy, System.Windows.Forms.BoundsSpecified spec) {
            // An index at or past Count is ignored, so no cell changes.
            if (no < Count) {
                this[no].SetBounds(x, y, cx, cy, spec);
            }
        }
        #endregion
    }
}
