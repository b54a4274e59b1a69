/*
 * Caches images by key. Some are stored directly, and others are drawn from a control at a
 * requested width and redrawn when the cached size no longer matches. Release disposes every
 * cached image, including any already handed out.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace RalvoTia
{
    public class ImageMgmtEx
    {
        private readonly Dictionary<string, Image> ImageMap;

        public ImageMgmtEx()
        {
            ImageMap = new Dictionary<string, Image>();
        }

        private Image BuildImage(Control source, int width, bool shadow = true)
        {
            // Moves the control to x = -(width + 10) and sets its width while keeping its height,
            // then captures its full bounds.
            source.SetBounds(-(width + 10), 0, width, 0, BoundsSpecified.X | BoundsSpecified.Width);
            Bitmap b = new Bitmap(source.Bounds.Width, source.Bounds.Height);
            source.DrawToBitmap(b, new Rectangle(0, 0, source.Bounds.Width, source.Bounds.Height));
            if (shadow) BitmapFit(b);
            return b;
        }

        /// <summary>
        /// Draws a one-pixel white line down the left edge and along the bottom edge of the bitmap.
        /// </summary>
        private void BitmapFit(Bitmap bmp)
        {
            Graphics g = Graphics.FromImage(bmp);
            Pen pen = new Pen(Color.White, 1);
            g.DrawLine(pen, 0, 1, 0, bmp.Height - 1);
            g.DrawLine(pen, 0, bmp.Height - 1, bmp.Width - 2, bmp.Height - 1);
            pen.Dispose();
            g.Dispose();
        }

        public void SetImage(string key, Image value)
        {
            if (ImageMap.ContainsKey(key))
                 ImageMap[key] = value;
            else ImageMap.Add(key, value);
        }

        public Image GetImage(string key)
        {
            if (ImageMap.TryGetValue(key, out Image img))
                return img;
            return null;
        }

        public Image GetImage(string key, int width, Control source)
        {
            if (source == null) return null;
            // Keys that contain "_xxx" are drawn without the white edge lines.
            bool shadow = key.IndexOf("_xxx") < 0;
            if (ImageMap.TryGetValue(key, out Image img))
            {
                // A cached image is rebuilt when its width or height differs from the requested
                // width or the control's current height.
                if (img.Width != width || img.Height != source.Bounds.Height)
                {
                     img = BuildImage(source, width, shadow);
                     ImageMap[key] = img;
                }
            }
            else {
                img = BuildImage(source, width, shadow);
                ImageMap.Add(key, img);
            }
            return img;
        }

        public void Release()
        {
            foreach (KeyValuePair<string, Image> kv in ImageMap) kv.Value?.Dispose();
            ImageMap.Clear();
        }
    }
}
