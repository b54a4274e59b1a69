/*
 * Holds the rows of one grid section as a list of PGRow objects tagged with a PGStyle. FlashEx
 * reads that style from a cell's OwnGrid to tell header, footer, limit, market and ordinary rows
 * apart. Clearing, disposing or finalizing disposes every row, and each row disposes its cells.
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
    using List = System.Collections.Generic.List<PGRow>;

    /// <summary>  
    /// 用于管理P/G的數據。  
    /// </summary>  
    internal class PGRowCollection :
        List,
        IDisposable {
        /// <summary>  
        /// 初始化此類的新實例。  
        /// </summary>  
        /// <param name="style"></param>  
        public PGRowCollection(PGStyle style)
            : base() {
            // The style is set once here and can be replaced later through the public setter.
            Style = style;
        }

        ~PGRowCollection() {
            // The finalizer disposes rows unless Dispose already ran and suppressed it.
            Clear();
        }

        /// <summary>  
        /// 獲取P/G的樣式。  
        /// </summary>  
        public PGStyle Style { get; set; }

        /// <summary>  
        /// IDisposable 成員  
        /// </summary>  
        public bool IsDisposed { get; private set; } = false;

        /// <summary>  
        /// 執行與釋放或重置非託管資源關聯的應用程序定義的任務。  
        /// </summary>  
        public void Clear() {
            // List<PGRow>.Clear is not virtual, so only a call through a PGRowCollection-typed
            // reference disposes the rows; the base call would just empty the list.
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

            // Only Dispose sets IsDisposed; Clear leaves the collection usable.
            IsDisposed = true;

            GC.SuppressFinalize(this);
        }
    }
}
