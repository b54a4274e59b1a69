/*
 * A flat button that takes its clickable shape from images. Each image added is stored in an
 * ImageList and scanned, and every pixel not of one key color becomes part of a GraphicsPath kept
 * at the same index. RenderImage picks an index, shows that image as the background, clips the
 * control to the matching path and sets the tooltip. The image indexes and the path indexes stay
 * in step because each call to AddRegionImage appends to both lists.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Collections.Generic;


namespace RalvoTia
{
    [ToolboxBitmap(typeof(TAxRegionButton), "Resources.Button.png")]
    [Description("超三專屬不規則邊框按鈕元件")]
    public class TAxRegionButton : Button
    {
        /// <summary>
        /// Index-aligned with RegionGraphicPath, since AddRegionImage appends to both together.
        /// </summary>
        readonly ImageList RegionImage;
        readonly List<GraphicsPath> RegionGraphicPath;
        IContainer components;
        ToolTip Tip;

        public TAxRegionButton()
        {
            InitializeComponent();
            RegionImage = new ImageList
            {
                ColorDepth = ColorDepth.Depth24Bit,
                TransparentColor = Color.Empty
            };

            RegionGraphicPath = new List<GraphicsPath>();
        }

        public void SetRegionSize(int width, int height)
        {
            RegionImage.ImageSize = new Size(width, height);
        }

        /// <summary>
        /// Returns the index to pass to RenderImage. The path is computed from the copy read back
        /// out of the ImageList, so it matches the stored image's size.
        /// </summary>
        public int AddRegionImage(Image image)
        {
            RegionImage.Images.Add(image);
            RegionGraphicPath.Add(CalculateControlGraphicsPath((Bitmap)RegionImage.Images[RegionImage.Images.Count - 1]));

            return RegionGraphicPath.Count - 1;
        }

        /// <summary>
        /// Scans each row left to right; each run of pixels not of the key color becomes a
        /// rectangle one pixel high. Example: in row 3, if pixels 2 to 5 differ from the key color
        /// and pixel 6 matches it, the rectangle (2, 3, 4, 1) is added and the scan resumes past
        /// pixel 6.
        /// </summary>
        GraphicsPath CalculateControlGraphicsPath(Bitmap bitmap)
        {
            if (bitmap == null)
            {
                return null;
            }

            // Create GraphicsPath for our bitmap calculation
            GraphicsPath gpBitmap = new GraphicsPath();
            if(gpBitmap != null)
            {
                // Pixels exactly equal to this color are left out of the shape.
                Color testedColor = Color.FromArgb(255, 0, 255);
                int StartPos = new int();

                for (int y = 0; y < bitmap.Height; y++)
                {
                    for (int x = 0; x < bitmap.Width; x++)
                    {
                        if (bitmap.GetPixel(x, y) != testedColor)
                        {
                            StartPos = x;

                            int j;
                            for (j = StartPos; j < bitmap.Width; j++)
                            {
                                if (bitmap.GetPixel(j, y) == testedColor)
                                {
                                    break;
                                }
                            }

                            gpBitmap.AddRectangle(new Rectangle(StartPos, y, j - StartPos, 1));
                            // Jumps past the run; the key-colored pixel at j is then skipped by
                            // the loop's x++.
                            x = j;
                        }
                    }
                }
            }

            return (gpBitmap);
        }

        public void RenderImage(int ImageIndex, string tip)
        {
            // An index not below Count leaves the background and the region unchanged, but the
            // tooltip is still updated.
            if (RegionGraphicPath != null && RegionGraphicPath.Count > ImageIndex)
            {
                BackgroundImage = RegionImage.Images[ImageIndex];

                if(Region != null)
                {
                    // The old region is disposed before a new one is built from the stored path.
                    Region.Dispose();
                }
                Region = new Region(RegionGraphicPath[ImageIndex]);
            }

            Tip.SetToolTip(this, tip);
        }

        /// <summary>
        /// Disposes every path and image and then the ImageList itself, so the button cannot render
        /// again afterward.
        /// </summary>
        void DisposeComponents()
        {
            foreach(GraphicsPath gp in RegionGraphicPath)
            {
                gp.Dispose();
            }
            RegionGraphicPath.Clear();

            foreach (Image r in RegionImage.Images)
            {
                r.Dispose();
            }
            RegionImage.Images.Clear();
            RegionImage.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            DisposeComponents();
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Tip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // TAxRegionButton
            // 
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FlatAppearance.BorderSize = 0;
            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.UseVisualStyleBackColor = false;
            this.ResumeLayout(false);

        }
    }
}
