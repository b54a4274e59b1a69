/*
 * A locked, key-indexed cache of bitmaps into which a control is drawn at a given width. Each call
 * redraws the control and hands back a clone, so the caller owns and frees its own copy.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TorneNex
{
    /// <summary>
    /// 元件影像管理: 以鍵值快取元件的畫面影像 (表格儲存格顯示浮貼元件時使用, 呼叫端得到複本, 由持有的儲存格釋放)
    /// </summary>
    public static class IMgmtEx
    {
        private static readonly Dictionary<string, Bitmap> Images = new Dictionary<string, Bitmap>();
        private static readonly object _locked = new object();

        /// <summary>
        /// 取得元件以指定寬度繪出的影像 (每次重新繪製, 同鍵值共用同一張影像)
        /// </summary>
        public static Image GetImage(string key, int width, Control control)
        {
            // A missing control or a zero width or height returns null and leaves the cache
            // untouched.
            if (control == null || width <= 0 || control.Height <= 0) return null;
            lock (_locked)
            {
                Bitmap image;
                // The cached bitmap is reused only when both its width and height still match;
                // otherwise the old one is disposed and replaced.
                if (!Images.TryGetValue(key, out image) || image.Width != width || image.Height != control.Height)
                {
                    image?.Dispose();
                    image = new Bitmap(width, control.Height);
                    Images[key] = image;
                }
                int cx = control.Width;
                // The control is resized only for the drawing and then set back, so a draw at 200
                // px on a 150 px control leaves it at 150 px.
                if (cx != width) control.Width = width;
                control.DrawToBitmap(image, new Rectangle(0, 0, width, control.Height));
                if (cx != width) control.Width = cx;
                return (Image)image.Clone();            //儲存格換值時會釋放自己持有的影像 (TAxGridExCommonCell.DisposeImage), 故每次給一份複本
            }
        }
    }
}
