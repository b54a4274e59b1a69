/*
 * Draws a tab button entirely by custom painting over the standard Button, either as a text tab or
 * as an arrow, depending on Appearance. OnPaint fills a two-layer vertical gradient from
 * BackColor, draws a translucent ForeColor border, and then draws either the text or a triangle.
 * The Selected flag and the hover state set by the mouse handlers choose the colors. Whether
 * BackColor is light, judged by TAxUtility.IsLightColor, switches most palettes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using TorneNex;
using System.Drawing.Drawing2D;

namespace RalvoTia
{
    /// <summary>
    /// Event data with a cancel flag and a selection index that starts at -1 rather than 0.
    /// </summary>
    public class MouseClickArgs : EventArgs
    {
        public bool Cancel { get; set; }
        public int SelectNo { get; set; } = -1;
    }

    internal class TAxTabButton : Button
    {
        readonly ToolTip Tip;
        string TipText;
        ControlState State;
        bool IsSelected;
        Font SelFont;
        /// <summary>
        /// Color.Empty means unset. When set, these replace the overlay and text colors of selected
        /// or idle enabled buttons, and only on a dark BackColor.
        /// </summary>
        public Color SelectedBgColor { get; set; } = Color.Empty;
        public Color SelectedFgColor { get; set; } = Color.Empty;

        public TAxTabButton()
        {
            // Tip must exist before Text is assigned below, because the Text setter calls
            // SetToolTip.
            Tip = new ToolTip();
            TipText = string.Empty;
            State = ControlState.Normal;
            IsSelected = false;
            Text = string.Empty;
            SelFont = null;

            this.Disposed += new EventHandler(TAxTabButton_Disposed);
        }

        public TPAppearance Appearance { get; set; }

        public bool Selected
        {
            get
            {
                return IsSelected;
            }

            set
            {
                IsSelected = value;
                this.Invalidate();
            }
        }

        public override string Text
        {
            get
            {
                return base.Text;
            }

            set
            {
                base.Text = value;

                SetToolTip();
            }
        }

        public string ToolTipText
        {
            get
            {
                return TipText;
            }

            set
            {
                TipText = value;

                SetToolTip();
            }
        }

        /// <summary>
        /// Uses ToolTipText when it has content and otherwise falls back to the button's Text.
        /// </summary>
        private void SetToolTip()
        {
            if (!string.IsNullOrEmpty(ToolTipText))
            {
                Tip.SetToolTip(this, ToolTipText);
            }
            else
            {
                Tip.SetToolTip(this, Text);
            }
        }

        /// <summary>
        /// Base layer: each BackColor channel is shifted by +60 for the top color and by -60 for
        /// the bottom color through TAxUtility.RGBGradientByte, then drawn as a vertical gradient
        /// (angle 90, first color at the top).
        /// </summary>
        private void PaintBackground(Graphics g, Rectangle bound, Color bg)
        {
            int alpha = 255;
            int deltaDown = -60;
            Color fromColor = Color.FromArgb(alpha,
                TAxUtility.RGBGradientByte(bg.R, deltaDown),
                TAxUtility.RGBGradientByte(bg.G, deltaDown),
                TAxUtility.RGBGradientByte(bg.B, deltaDown));

            int deltaUp = Math.Abs(deltaDown);
            Color toColor = Color.FromArgb(alpha,
                TAxUtility.RGBGradientByte(bg.R, deltaUp),
                TAxUtility.RGBGradientByte(bg.G, deltaUp),
                TAxUtility.RGBGradientByte(bg.B, deltaUp));

            Brush hbrush = new LinearGradientBrush(bound, toColor, fromColor, 90, true);
            g.FillRectangle(hbrush, bound);
            hbrush.Dispose();

            // Overlay alpha: a selected button gets 150 on a light background or 50 on a dark one,
            // and an enabled, unhovered button gets 70. Hovered or disabled unselected buttons
            // keep only the base layer.
            bool isBgLight = TAxUtility.IsLightColor(bg);

            if (Selected)
            {
                alpha = (isBgLight) ? 150 : 50;
            }
            else if (Enabled && State == ControlState.Normal)
            {
                alpha = 70;
            }
            else
            {
                return;
            }

            // The overlay starts from a fixed base color chosen by lightness, shifted by ±100, at
            // the alpha above. For example, an idle enabled button gets two alpha-70 colors.
            deltaDown = -100;
            bg = (isBgLight) ? Color.FromArgb(255, 255, 80) : Color.FromArgb(255, 255, 119);

            // On a dark background, a set SelectedBgColor replaces the gradient with a uniform
            // fill of that color, using its own alpha rather than the computed one.
            if (SelectedBgColor != Color.Empty && !isBgLight)
            {
                fromColor = SelectedBgColor;
                toColor = SelectedBgColor;
            }
            else
            {
                fromColor = Color.FromArgb(alpha,
                    TAxUtility.RGBGradientByte(bg.R, deltaDown),
                    TAxUtility.RGBGradientByte(bg.G, deltaDown),
                    TAxUtility.RGBGradientByte(bg.B, deltaDown));

                deltaUp = Math.Abs(deltaDown);
                toColor = Color.FromArgb(alpha,
                    TAxUtility.RGBGradientByte(bg.R, deltaUp),
                    TAxUtility.RGBGradientByte(bg.G, deltaUp),
                    TAxUtility.RGBGradientByte(bg.B, deltaUp));
            }

            hbrush = new LinearGradientBrush(bound, toColor, fromColor, 90, true);
            g.FillRectangle(hbrush, bound);
            hbrush.Dispose();
        }

        private void PaintText(Graphics g, Rectangle bound, bool light)
        {
            // Draws a single line, vertically centered and left aligned, with an ellipsis when the
            // text is wider than the bounds.
            StringFormat sf = new StringFormat
            {
                LineAlignment = StringAlignment.Center,
                Alignment = StringAlignment.Near,
                Trimming = StringTrimming.EllipsisCharacter,
                FormatFlags = StringFormatFlags.NoWrap
            };

            Color fgcolor;
            // Selection outranks disabled, which outranks normal. Each case has one color for a
            // light background and one for a dark one.
            if (Selected)
            {
                fgcolor = (light) ? Color.FromArgb(0, 0, 255) : Color.FromArgb(255, 255, 0);
            }
            else if (!Enabled)
            {
                fgcolor = (light) ? Color.FromArgb(164, 164, 164) : Color.FromArgb(64, 64, 64);
            }
            else
            {
                fgcolor = (light) ? Color.FromArgb(0, 0, 0) : Color.FromArgb(255, 255, 255);
            }

            bound.X += 2;
            bound.Width -= 2;

            // The bold font is built from whatever Font is set at the first paint, and later Font
            // changes do not rebuild it. A null Font leaves SelFont null, and the plain Font is
            // used.
            CreateSelectedFont();
            // On a dark background, SelectedFgColor applies to selected buttons and to enabled,
            // unhovered ones, but not to hovered or disabled unselected ones.
            if (SelectedFgColor != Color.Empty && !light)
            {
                if ((Enabled && State == ControlState.Normal) || Selected)
                {
                    fgcolor = SelectedFgColor;
                }
            }

            Brush tbrush = new SolidBrush(fgcolor);
            g.DrawString(Text, (Selected && SelFont != null) ? SelFont : Font, tbrush, bound, sf);
            tbrush.Dispose();

            sf.Dispose();
        }

        /// <summary>
        /// Draws an 8-pixel triangle centered in bound, pointing down, left or right. For a 20x20
        /// button, bound is 19x19 and its center is 9, so a down arrow gets (5,8), (13,8) and
        /// (9,13). Any other Appearance draws nothing.
        /// </summary>
        private void PaintArrow(Graphics g, Rectangle bound, bool light)
        {
            Point p1, p2, p3;
            if (Appearance == TPAppearance.appDownArrow)
            {
                p1 = new Point(bound.X + bound.Width / 2 - (8 / 2), bound.Y + bound.Height / 2 - 1);
                p2 = new Point(p1.X + 8, p1.Y);
                p3 = new Point(p1.X + (8 / 2), p1.Y + (8 / 2) + 1);
            }
            else if (Appearance == TPAppearance.appLeftArrow)
            {
                p1 = new Point(bound.X + bound.Width / 2 + 2, bound.Y + bound.Height / 2 - 8 / 2);
                p2 = new Point(p1.X, p1.Y + 8);
                p3 = new Point(p1.X - (8 / 2), p1.Y + (8 / 2));
            }
            else if (Appearance == TPAppearance.appRightArrow)
            {
                p1 = new Point(bound.X + bound.Width / 2 - 2, bound.Y + bound.Height / 2 - 8 / 2);
                p2 = new Point(p1.X, p1.Y + 8);
                p3 = new Point(p1.X + (8 / 2), p1.Y + (8 / 2));
            }
            else
            {
                return;
            }

            Color bgcolor;
            if (Selected)
            {
                bgcolor = Color.FromArgb(145, 145, 0);
            }
            else if (!Enabled)
            {
                bgcolor = (light) ? Color.FromArgb(150, 164, 164, 164) : Color.FromArgb(200, 64, 64, 64);
            }
            else
            {
                // Enabled arrows stay opaque on a light background or when not hovered. A hovered
                // arrow on a dark background switches to a translucent shade.
                bgcolor = (light || State == ControlState.Normal) ? Color.FromArgb(145, 145, 0) : Color.FromArgb(100, 206, 206, 0);
            }

            Brush abrush = new SolidBrush(bgcolor);
            g.FillPolygon(abrush, new Point[] { p1, p2, p3 });
            abrush.Dispose();
        }

        private void CreateSelectedFont()
        {
            if (SelFont == null && Font != null)
            {
                SelFont = new Font(Font.Name, Font.Size, FontStyle.Bold);
            }
        }

        private void TAxTabButton_Disposed(object sender, EventArgs e)
        {
            if (SelFont != null)
            {
                SelFont.Dispose();
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            State = ControlState.Hover;
            // Only arrow buttons show the hand cursor; text tabs keep the default one.
            if (Appearance != TPAppearance.appNone)
            {
                Cursor = Cursors.Hand;
            }

            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            State = ControlState.Normal;
            Cursor = Cursors.Default;

            base.OnMouseLeave(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);

            pevent.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

            // Width-1 and Height-1 keep the 1-pixel border inside the client area, because
            // DrawRectangle covers one extra pixel on the right and at the bottom.
            Rectangle bound = new Rectangle(0, 0, Width - 1, Height - 1);

            PaintBackground(pevent.Graphics, bound, BackColor);

            Pen epen = new Pen(Color.FromArgb(100, this.ForeColor), 1);
            pevent.Graphics.DrawRectangle(epen, bound);
            epen.Dispose();

            if (Appearance == TPAppearance.appNone)
            {
                PaintText(pevent.Graphics, bound, TAxUtility.IsLightColor(BackColor));
            }
            else
            {
                PaintArrow(pevent.Graphics, bound, TAxUtility.IsLightColor(BackColor));
            }
        }
    }
}
