/*
 * Owner-drawn Windows Forms button that paints its own frame, gradient fill, image, text and
 * optional focus border, picking colours from whether it is enabled, selected, pressed or hovered.
 * Mouse handlers write the State field, and OnPaint reads it together with SelectedEx and
 * CustomBackgroundColor to choose pens and brushes. OnPaint shrinks one rectangle through
 * PaintFrame and then PaintBackground before handing the inner area to the content painters. Zoom
 * support snapshots font, location and size in ZoomInitialize so that ZoomDefault can restore
 * them, and it can also step or replace the font and then resize the button with DynaCalcSize. The
 * tool tip falls back to the button text whenever either property changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml;
using TorneNex;

namespace RalvoTia
{
    /// <summary>
    /// 超三專屬的Button控制項
    /// </summary>
    [ToolboxBitmap(typeof(TAxButton), "Resources.Button.png")]
    [Description("超三專屬按壓按鈕元件")] //在屬性地方顯示說明文字
    public class TAxButton : Button, IHtsZoomInterface
    {
        /// <summary>
        /// Explicit tool tip text; when it is empty, SetToolTip shows Text instead.
        /// </summary>
        private string TipText;
        /// <summary>
        /// Holds the font, location and size recorded by ZoomInitialize; ZoomDefault reads them
        /// back, so ZoomInitialize has to run before a default zoom.
        /// </summary>
        private readonly HTSZoomBase ZoomBase;
        /// <summary>
        /// Image placement relative to the text; alignNone means text is never drawn, with or
        /// without an image, and DynaCalcSize leaves the size alone.
        /// </summary>
        private AxButtonTextAlignment AlignText;
        /// <summary>
        /// Mouse state written by the mouse handlers and read by PaintFrame and PaintBackground to
        /// pick colours.
        /// </summary>
        private ControlState State;
        /// <summary>
        /// While true, the button paints exactly as if it were pressed, whatever the mouse is
        /// doing.
        /// </summary>
        private bool IsSelected;
        /// <summary>
        /// Set and cleared by the focus handlers; PaintFocusedFrame draws only while it is true.
        /// </summary>
        private bool IsFocused;
        /// <summary>
        /// Base colour for the selected, pressed, hover and focus looks, lightened or darkened
        /// through ChangeColorLight.
        /// </summary>
        private Color SelectedBg;
        private bool CustomBg;
        /// <summary>
        /// Multiplier for image sizes and paint offsets; it is readonly and the constructor sets it
        /// to 1.0, so images are drawn at their own pixel size.
        /// </summary>
        private readonly float ScreenScalingFactor;
        private IContainer components;
        /// <summary>
        /// Owned by the components container, so Dispose releases it together with the container.
        /// </summary>
        private ToolTip Tip;

        /// <summary>
        /// Defaults to true, which means the focus frame is hidden unless this is turned off.
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("焦點時不要畫焦點框線")]
        public bool FocusedWithoutFrame { get; set; } = true;

        public TAxButton()
        {
            // Creates the container and the Tip instance that SetToolTip writes to.
            this.InitializeComponent();

            this.TipText = string.Empty;
            this.ZoomBase = new HTSZoomBase();
            this.AlignText = AxButtonTextAlignment.alignNone;
            this.State = ControlState.Normal;
            this.IsSelected = false;
            this.IsFocused = false;
            this.SelectedBg = Color.FromArgb(242, 189, 97);
            this.CustomBg = false;
            this.ScreenScalingFactor = 1.0F;
        }

        /// <summary>
        /// A handler that returns true replaces the default image and text drawing; the frame, fill
        /// and focus frame are still painted around it.
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("當繪製前景內容時觸發")]
        public event eventUserPaintContent onUserPaintContent;

        [Browsable(true)]
        [Category("HTS")]
        [Description("是否支援自動縮放")]
        public virtual bool AutoZoom { get; set; }

        /// <summary>
        /// Setting the text refreshes the tool tip, because the tool tip falls back to Text
        /// whenever ToolTipText is empty.
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("按鈕的文字")]
        public override string Text
        {
            get => base.Text;
            set
            {
                base.Text = value;
                this.SetToolTip();
            }
        }

        [Browsable(true)]
        [Category("HTS")]
        [Description("按鈕的提示標籤")]
        public virtual string ToolTipText
        {
            get => this.TipText;
            set
            {
                this.TipText = value;
                this.SetToolTip();
            }
        }

        [Browsable(true)]
        [Category("HTS")]
        [Description("文字靠齊位置")]
        public AxButtonTextAlignment TextAlignEx
        {
            get => this.AlignText;
            set
            {
                this.AlignText = value;
                this.Invalidate();
            }
        }

        [Browsable(true)]
        [Category("HTS")]
        [Description("選取")]
        public bool SelectedEx
        {
            get => this.IsSelected;
            set
            {
                this.IsSelected = value;
                this.Invalidate();
            }
        }

        [Browsable(true)]
        [Category("HTS")]
        [Description("選取時的背景色")]
        public Color SelectedBackColor
        {
            get => this.SelectedBg;
            set
            {
                this.SelectedBg = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Read only in PaintText, so a change takes effect on the next repaint. When it is on,
        /// long text is trimmed with an ellipsis and kept on one line.
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("是否會顯示省略字元 (...) 在控制項的右邊緣")]
        public bool AutoEllipsisEx { get; set; }

        [Browsable(true)]
        [Category("HTS")]
        [Description("支援自訂背景顏色")]
        public bool CustomBackgroundColor
        {
            get => this.CustomBg;
            set
            {
                this.CustomBg = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Prefers ToolTipText over Text. For example, with ToolTipText "" and Text "OK", the tip
        /// shows "OK".
        /// </summary>
        private void SetToolTip()
        {
            if (!string.IsNullOrEmpty(this.ToolTipText))
            {
                this.Tip.SetToolTip(this, this.ToolTipText);
            }
            else
            {
                this.Tip.SetToolTip(this, this.Text);
            }
        }

        /// <summary>
        /// Restores the ZoomInitialize snapshot. The font is rebuilt only when a font name was
        /// recorded, with its style taken from the bold and italic flags; location and size are
        /// always restored.
        /// </summary>
        private void ZoomDefault()
        {
            if (!string.IsNullOrEmpty(this.ZoomBase._zfInfo._name))
            {
                FontStyle flags = (this.ZoomBase._zfInfo._bold ? FontStyle.Bold : FontStyle.Regular);
                if (this.ZoomBase._zfInfo._italic)
                    flags |= FontStyle.Italic;
                this.Font = new Font(this.ZoomBase._zfInfo._name, this.ZoomBase._zfInfo._emsize, flags);
            }
            this.Location = new Point(this.ZoomBase._pos.X, this.ZoomBase._pos.Y);
            this.Size = new Size(this.ZoomBase._size.Width, this.ZoomBase._size.Height);
        }

        /// <summary>
        /// Steps the font size by gap points and resizes the button. Starting from 9pt, a gap of -1
        /// gives 8pt, while a 1.5pt font with gap -1 would fall below 1pt, so the call is ignored.
        /// When Font is null, the parent's font is used as the base.
        /// </summary>
        private void Zoom(float gap)
        {
            Font linkFont = this.Font ?? this.Parent.Font;
            if (linkFont.Size + gap >= 1.0F)
            {
                this.Font = new Font(linkFont.Name, linkFont.Size + gap, linkFont.Style);
                this.DynaCalcSize();
            }
        }

        /// <summary>
        /// A null font is ignored; any other font replaces the current one and the button is
        /// resized to fit it.
        /// </summary>
        private void ZoomFont(Font newFont)
        {
            if (newFont != null)
            {
                this.Font = newFont;
                this.DynaCalcSize();
            }
        }

        /// <summary>
        /// Resizes only when AutoSize is off, the alignment is not alignNone and there is text.
        /// Example with text measuring 40x12 and a 16x16 image: for alignRight, w = 41 + (16+4)+4+2
        /// = 67 and h = 13, raised to the image height 16, plus 4 = 20. For alignBottom, h = 13 +
        /// (16+2)+2+2 = 35 and w = 41 + 8 = 49. Any other alignment yields just the text size plus
        /// one pixel each way.
        /// </summary>
        private void DynaCalcSize()
        {
            if (!this.AutoSize)
            {
                SizeF stringAreaSize;
                if (this.TextAlignEx == AxButtonTextAlignment.alignNone || string.IsNullOrEmpty(this.Text))
                    return;
                stringAreaSize = TAxUtility.CalcStringSize(this, this.Text, new SizeF());

                Size pictureSize;
                if (this.Image != null)
                    pictureSize = new Size(this.Image.Width, this.Image.Height);
                else
                    pictureSize = new Size(0, 0);

                int w = (int)(stringAreaSize.Width + 1); //Plus one pixel as padding
                int h = (int)(stringAreaSize.Height + 1);
                if (this.TextAlignEx == AxButtonTextAlignment.alignRight)
                {
                    w += (pictureSize.Width + 4) + 4 + 2;
                    if (pictureSize.Height > h)
                        h = pictureSize.Height;

                    h += 4; //For border inset
                }
                else if (this.TextAlignEx == AxButtonTextAlignment.alignBottom)
                {
                    h += (pictureSize.Height + 2) + 2 + 2;
                    if (pictureSize.Width > w)
                        w = pictureSize.Width;

                    w += 8; //For border inset
                }
                this.Size = new Size(w, h);
            }
        }

        /// <summary>
        /// bound is passed by reference and shrunk by one pixel so that DrawRectangle, which draws
        /// width+1 pixels, stays inside the client area. A false result tells OnPaint to stop
        /// drawing. The colour priority is disabled, then selected or pressed, then hover, then
        /// custom background, then default.
        /// </summary>
        private bool PaintFrame(Graphics g, ref Rectangle bound)
        {
            //Draw the Background frame
            bound.Width -= 1;
            bound.Height -= 1;
            if (bound.Width <= 0 || bound.Height <= 0) return false; //Don't draw too small

            Pen pen;
            if (!this.Enabled)
            {
                pen = new Pen(Color.FromArgb(133, 145, 162));
            }
            else if (this.SelectedEx || this.State == ControlState.Pressed)
            {
                pen = new Pen(this.ChangeColorLight(this.SelectedBackColor, -0.15F));
            }
            else if (this.State == ControlState.Hover)
            {
                pen = new Pen(this.ChangeColorLight(this.SelectedBackColor, -0.1F));
            }
            else if (this.CustomBackgroundColor)
            {
                pen = new Pen(this.ChangeColorLight(this.BackColor, -0.15F));
            }
            else
            {
                pen = new Pen(Color.FromArgb(133, 145, 162));
            }
            g.DrawRectangle(pen, bound);
            pen.Dispose();

            return true;
        }

        /// <summary>
        /// Uses the same colour priority as PaintFrame and draws a vertical (90 degree) gradient
        /// from a lightened colour down to the base colour. Hover and pressed share the same fill
        /// and differ only in the frame shade.
        /// </summary>
        private void PaintBackground(Graphics g, ref Rectangle bound)
        {
            //Draw the background fill, fill in the shell for gradient
            LinearGradientBrush bgBrush;

            if (!this.Enabled)
            {
                bgBrush = new LinearGradientBrush(bound, Color.FromArgb(250, 250, 250), Color.FromArgb(200, 200, 200), 90.0f, true);
            }
            else if (this.SelectedEx || this.State == ControlState.Pressed)
            {
                bgBrush = new LinearGradientBrush(bound, this.ChangeColorLight(this.SelectedBackColor, 1.2F), this.SelectedBackColor, 90.0f, true);
            }
            else if (this.State == ControlState.Hover)
            {
                bgBrush = new LinearGradientBrush(bound, this.ChangeColorLight(this.SelectedBackColor, 1.2F), this.SelectedBackColor, 90.0f, true);
            }
            else if (this.CustomBackgroundColor)
            {
                bgBrush = new LinearGradientBrush(bound, this.ChangeColorLight(this.BackColor, 1.2F), this.BackColor, 90.0f, true);
            }
            else
            {
                bgBrush = new LinearGradientBrush(bound, Color.FromArgb(240, 246, 250), Color.FromArgb(231, 237, 246), 90.0f, true);
            }

            // Moves the fill one pixel inside the frame line and leaves bound holding the inner
            // content area. For example, an 80x24 client becomes 79x23 after PaintFrame and (1,1)
            // 78x22 here.
            bound.X += 1;
            bound.Y += 1;
            bound.Width -= 1;
            bound.Height -= 1;
            g.FillRectangle(bgBrush, bound);
            bgBrush.Dispose();
        }

        /// <summary>
        /// Places the image by alignment, then lays out the text from the image position. Only
        /// alignRight and alignBottom draw text. Example with bound (1,1,78,22), a client width of
        /// 80, a 16x16 image and alignRight: the image goes at X 5, Y 1 + (int)(3 + 0.5) = 4. The
        /// text then starts at X 5 + 16 + 2 = 23 with width 80 - 23 - 2 = 55.
        /// </summary>
        private void PaintImageText(Graphics g, Rectangle bound)
        {
            int imgWidth = (int)((this.Image.Width * this.ScreenScalingFactor) + 0.5);
            int imgHeight = (int)((this.Image.Height * this.ScreenScalingFactor) + 0.5);

            //圖片靠齊到哪個位置
            if (this.TextAlignEx == AxButtonTextAlignment.alignRight)
            {
                bound.X += (int)(4.0F * this.ScreenScalingFactor);
                bound.Y += (int)(((bound.Height - imgHeight) / 2.0) + 0.5);
            }
            else if (this.TextAlignEx == AxButtonTextAlignment.alignBottom)
            {
                bound.X += (int)(((bound.Width - imgWidth) / 2.0) + 0.5);
                bound.Y += (int)(2.0F * this.ScreenScalingFactor);
            }
            else
            {
                bound.X += (int)(((bound.Width - imgWidth) / 2.0) + 0.5);
                bound.Y += (int)(((bound.Height - imgHeight) / 2.0) + 0.5);
            }

            this.PaintImage(g, bound);

            //文字靠齊到哪個位置
            if (this.TextAlignEx == AxButtonTextAlignment.alignRight)
            {
                bound.X += (imgWidth + (int)(2.0F * this.ScreenScalingFactor));
                bound.Y = this.ClientRectangle.Top;
                bound.Width = this.ClientRectangle.Width - bound.X - (int)(2.0F * this.ScreenScalingFactor);
                bound.Height = this.ClientRectangle.Height;
                this.PaintText(g, bound, StringAlignment.Near, this.Text);
            }
            else if (this.TextAlignEx == AxButtonTextAlignment.alignBottom)
            {
                bound.X = this.ClientRectangle.Left;
                bound.Y += (imgHeight + (int)(2.0F * this.ScreenScalingFactor));
                bound.Width = this.ClientRectangle.Width;
                bound.Height = this.ClientRectangle.Height - bound.Y - (int)(2.0F * this.ScreenScalingFactor);
                this.PaintText(g, bound, StringAlignment.Center, this.Text);
            }
        }

        /// <summary>
        /// Text is always centred vertically, with horizontal alignment supplied by the caller. A
        /// disabled button draws it in grey, and null graphics or empty text draws nothing.
        /// </summary>
        private void PaintText(Graphics g, Rectangle bound, StringAlignment align, string text)
        {
            if (g == null || string.IsNullOrEmpty(text))
                return;

            StringFormat sf = new StringFormat
            {
                LineAlignment = StringAlignment.Center,
                Alignment=align
            };
            if (this.AutoEllipsisEx)
            {
                sf.Trimming = StringTrimming.EllipsisCharacter;
                sf.FormatFlags = StringFormatFlags.NoWrap;
            }
            SolidBrush foreBrush = this.Enabled ? new SolidBrush(this.ForeColor) : new SolidBrush(Color.FromArgb(128, 128, 128));

            g.DrawString(text, this.Font, foreBrush, bound, sf);

            foreBrush.Dispose();
            sf.Dispose();
        }

        /// <summary>
        /// Draws the image at its natural size with its top-left corner at the bound origin. A
        /// disabled button gets a grey copy instead.
        /// </summary>
        private void PaintImage(Graphics g, Rectangle bound)
        {
            if (g != null && this.Image != null)
            {
                if (!this.Enabled)
                {
                    this.PaintGrayImage(g, bound);
                }
                else
                {
                    g.DrawImage(this.Image, bound.X, bound.Y);
                }
            }
        }

        /// <summary>
        /// Builds a grey copy by averaging the three channels; a pixel of (200,100,0) becomes
        /// (100,100,100). The outer loop walks rows and the inner loop walks columns, so GetPixel
        /// receives (column, row). Each pixel is written fully opaque before MakeTransparent is
        /// applied. A resized copy is made only when the scaled size differs from the image size.
        /// </summary>
        private void PaintGrayImage(Graphics g, Rectangle bound)
        {
            Bitmap bitmap;
            if ((bitmap = new Bitmap(this.Image)) != null)
            {
                for (int x = 0; x <= this.Image.Height - 1; x++)
                {
                    for (int y = 0; y <= this.Image.Width - 1; y++)
                    {
                        Color pixel = bitmap.GetPixel(y, x);
                        int pixelMix = (pixel.R + pixel.G + pixel.B) / 3;
                        bitmap.SetPixel(y, x, Color.FromArgb(pixelMix, pixelMix, pixelMix));
                    }
                }

                bitmap.MakeTransparent();
                int dWidth = (int)(this.Image.Width * this.ScreenScalingFactor);
                int dHeight = (int)(this.Image.Height * this.ScreenScalingFactor);
                if (this.Image.Width == dWidth && this.Image.Height == dHeight)
                {
                    g.DrawImage(bitmap, bound.X, bound.Y);
                }
                else
                {
                    Bitmap bitmap2;
                    if ((bitmap2 = new Bitmap(bitmap, new Size(dWidth, dHeight))) != null)
                    {
                        g.DrawImage(bitmap2, bound.X, bound.Y);
                        bitmap2.Dispose();
                    }
                }

                bitmap.Dispose();
            }
        }

        /// <summary>
        /// Draws three nested rectangles, each one pixel further in, which gives a 3-pixel border
        /// 25% darker than SelectedBackColor. It receives the full client rectangle, not the shrunk
        /// content area.
        /// </summary>
        private void PaintFocusedFrame(Graphics g, Rectangle boundFocus)
        {
            if (this.FocusedWithoutFrame || !this.IsFocused)
                return;

            Pen pen = new Pen(this.ChangeColorLight(this.SelectedBackColor, -0.25F));
            g.DrawRectangle(pen, boundFocus.X, boundFocus.Y, boundFocus.Width - 1, boundFocus.Height - 1);
            g.DrawRectangle(pen, boundFocus.X + 1, boundFocus.Y + 1, boundFocus.Width - 3, boundFocus.Height - 3);
            g.DrawRectangle(pen, boundFocus.X + 2, boundFocus.Y + 2, boundFocus.Width - 5, boundFocus.Height - 5);
            pen.Dispose();
        }

        /// <summary>
        /// A negative factor scales every channel toward black, and a non-negative one moves each
        /// channel that fraction of the way toward 255. Results are clamped to 0..255 and alpha is
        /// kept. For example, -0.15 on (242,189,97) gives (205,160,82), and 0.5 on (100,100,100)
        /// gives 177 for each channel.
        /// </summary>
        private Color ChangeColorLight(Color color, float correctionFactor)
        {
            float red = (float)color.R;
            float green = (float)color.G;
            float blue = (float)color.B;

            if (correctionFactor < 0)
            {
                correctionFactor = (float)1 + correctionFactor;
                red *= correctionFactor;
                green *= correctionFactor;
                blue *= correctionFactor;
            }
            else
            {
                red = (255 - red) * correctionFactor + red;
                green = (255 - green) * correctionFactor + green;
                blue = (255 - blue) * correctionFactor + blue;
            }

            if (red < 0) red = 0;
            if (red > 255) red = 255;
            if (green < 0) green = 0;
            if (green > 255) green = 255;
            if (blue < 0) blue = 0;
            if (blue > 255) blue = 255;

            return Color.FromArgb(color.A, (int)red, (int)green, (int)blue);
        }

        /***
         * 公開方法
         */
        public void Zoom(HTSZoomMode mode, Font newFont = null)
        {
            // Nothing happens unless AutoZoom is on. In emZoomUser mode a null newFont leaves the
            // font unchanged.
            if (this.AutoZoom)
            {
                if (mode == HTSZoomMode.emZoomSmall)
                {
                    this.Zoom(1.0F);
                }
                else if (mode == HTSZoomMode.emZoomBig)
                {
                    this.Zoom(-1.0F);
                }
                else if (mode == HTSZoomMode.emZoomDefault)
                {
                    this.ZoomDefault();
                }
                else if (mode == HTSZoomMode.emZoomUser)
                {
                    this.ZoomFont(newFont);
                }
            }
        }

        /// <summary>
        /// Call this once the layout is final. ZoomDefault later restores exactly these values. The
        /// parent's font is recorded when Font is null.
        /// </summary>
        public void ZoomInitialize()
        {
            this.ZoomBase.setFontInfo(this.Font ?? this.Parent.Font);
            this.ZoomBase.setSizeInfo(this.Location, this.Size);
        }

        public void ZoomSave(XmlNode nodeParent, XmlDocument xmlDoc)
        {
            // The font is stored under the control's Name, so controls sharing a name would
            // overwrite each other's entry.
            if (this.AutoZoom)
            {
                TAxUtility.FontToXmlNode(xmlDoc, nodeParent, this.Name, this.Font);
            }
        }

        public void ZoomLoad(string nodeParent, XmlDocument xmlDoc)
        {
            if (this.AutoZoom)
            {
                // Reads from the "Setting" section at the path parent/name; for nodeParent "Main"
                // and Name "btnOk", that path is "Main/btnOk". When nothing is found, the current
                // font is kept, and the button is not resized.
                Font font = TAxUtility.XmlNodeToFont(xmlDoc, "Setting", string.Format("{0}/{1}", nodeParent, this.Name));
                if (font != null)
                {
                    this.Font = font;
                }
            }
        }

        /***
         * 事件處理
         */
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // IsFocused drives whether PaintFocusedFrame draws.
            this.IsFocused = true;
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            this.IsFocused = false;
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            this.State = ControlState.Hover;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            this.State = ControlState.Normal;
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            // Only a single left click enters Pressed, so the second press of a double click
            // leaves the state unchanged.
            if (mevent.Button == MouseButtons.Left && mevent.Clicks == 1)
            {
                this.State = ControlState.Pressed;
            }
            base.OnMouseDown(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            if (mevent.Button == MouseButtons.Left && mevent.Clicks == 1)
            {
                // Returns to Hover only when the mouse is released inside the button, so releasing
                // after dragging off the button gives Normal.
                this.State = this.ClientRectangle.Contains(mevent.Location) ? ControlState.Hover : ControlState.Normal;
            }
            base.OnMouseUp(mevent);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // Repaints because every painter switches to its disabled colours.
            this.Invalidate();
        }

        /// <summary>
        /// Painting order is base paint, base background, frame, gradient fill, content, then focus
        /// frame. When PaintFrame reports a client too small to draw in, OnPaint returns before
        /// anything else is drawn, including the focus frame.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            try
            {
                base.OnPaint(pevent);
                base.OnPaintBackground(pevent);

                Rectangle bound = new Rectangle(this.ClientRectangle.Left, this.ClientRectangle.Top, this.ClientRectangle.Width, this.ClientRectangle.Height);
                // Keeps the unshrunk rectangle, because PaintFrame and PaintBackground shrink
                // bound in place.
                Rectangle boundFocus = bound;
                if (!this.PaintFrame(pevent.Graphics, ref bound))
                    return;
                this.PaintBackground(pevent.Graphics, ref bound);

                // The handler receives the inner content rectangle; returning false falls through
                // to the default image and text drawing.
                if (this.onUserPaintContent == null || !this.onUserPaintContent(pevent.Graphics, bound))
                {
                    if (this.Image != null)
                    {
                        this.PaintImageText(pevent.Graphics, bound);
                    }
                    else if (this.TextAlignEx != AxButtonTextAlignment.alignNone &&
                        !string.IsNullOrEmpty(this.Text))
                    {
                        this.PaintText(pevent.Graphics, bound, StringAlignment.Center, this.Text);
                    }
                }

                this.PaintFocusedFrame(pevent.Graphics, boundFocus);
            }
            catch
            {
                //ignore
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // Pressing Enter fires the button's Click through PerformClick.
            if (e.KeyChar == '\r')
            {
                base.PerformClick();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.Tip = new ToolTip(this.components);
            base.SuspendLayout();
            base.Cursor = System.Windows.Forms.Cursors.Hand;
            base.Margin = new Padding(0);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Return true when the handler has painted the content itself, which makes OnPaint skip
        /// the default image and text.
        /// </summary>
        public delegate bool eventUserPaintContent(Graphics g, Rectangle bound);
    }
}
