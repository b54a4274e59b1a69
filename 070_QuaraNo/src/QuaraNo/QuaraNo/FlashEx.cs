/*
 * Paints the text and marks of price-ladder cells, tracks a highlighted band of order cells, turns
 * mouse wheel and pointer positions into cells, and turns clicks into buy, sell or delete orders
 * on the host. Cells are found by HitTest across the price rows and the header, footer, limit and
 * market rows. Price lookups treat -99999999 as "no price" and send three fixed large values and
 * the two limit prices to their own rows. Wheel input moves FirstPrice by ticks through
 * FTool.GetUnitPrice, reprices every row and re-highlights the cell under the pointer, while
 * SetHighlight, under a lock, clears the old Highlight cells before marking the new ones. Brushes,
 * pens and palette colours are cached in dictionaries keyed by colour or index.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace QuaraNo
{
    internal partial class FlashEx : System.Windows.Forms.Label
    {
        /// <summary>
        /// Draws a cell's right-aligned content in three stages: one style branch chooses an
        /// expand/collapse box or a foreground colour and replacement text, then the try marker may
        /// be added, then the text is measured and drawn flush to the right edge. The two box
        /// branches draw only the box and return, so those cells show no text. Only the first
        /// matching branch applies, so a cell with both stylePrcRate and styleCurrent gets the rate
        /// colouring and no leading space.
        /// </summary>
        private void PaintCellTextFar(Graphics g, PGCell cell, Color fg, Color bg)
        {
            Rectangle bound = cell.Bound;
            PrcExt value = cell.ValueEx;
            string text = value.ValueEx1;

            if (value.style.HasFlag(PrcExtStyle.styleRptExpand) && value.style.HasFlag(PrcExtStyle.styleRptRight))
            {
                // The box is 11x11 and inset from the bottom-right corner. For a 100x20 cell at
                // (0,0) it spans x 86..97 and y 5..16. It is filled with fg at alpha 210,
                // outlined, and then a plus is drawn on it in the background colour.
                Rectangle cell11 = new Rectangle(bound.Right - 14, bound.Bottom - 15, 11, 11);
                g.FillRectangle(TryGetBrush(Color.FromArgb(210, fg)), cell11);
                g.DrawRectangle(TryGetPen(fg), cell11);

                Pen color = TryGetPen(bg);
                // Rows Top+5 and Top+6 form the horizontal bar and columns Left+5 and Left+6 the
                // vertical bar, so each stroke is two pixels wide and centred in the 11-pixel box.
                g.DrawLine(color, cell11.Left + 2, cell11.Top + 5, cell11.Right - 2, cell11.Top + 5);
                g.DrawLine(color, cell11.Left + 2, cell11.Top + 6, cell11.Right - 2, cell11.Top + 6);
                g.DrawLine(color, cell11.Left + 5, cell11.Top + 2, cell11.Left + 5, cell11.Bottom - 2);
                g.DrawLine(color, cell11.Left + 6, cell11.Top + 2, cell11.Left + 6, cell11.Bottom - 2);
                return;
            }
            else if (value.style.HasFlag(PrcExtStyle.styleRptCollapse) && value.style.HasFlag(PrcExtStyle.styleRptRight))
            {
                // The collapse state uses the same box position but draws only an outline and the
                // horizontal bar in the foreground colour, giving a minus sign where the expand
                // state shows a filled plus.
                Rectangle cell12 = new Rectangle(bound.Right - 14, bound.Bottom - 15, 11, 11);
                Pen color = TryGetPen(fg);
                g.DrawRectangle(color, cell12);
                g.DrawLine(color, cell12.Left + 2, cell12.Top + 5, cell12.Right - 2, cell12.Top + 5);
                g.DrawLine(color, cell12.Left + 2, cell12.Top + 6, cell12.Right - 2, cell12.Top + 6);
                return;
            }
            else if (value.style.HasFlag(PrcExtStyle.stylePrcRate)) // 漲跌試搓
            {
                // The -1 casts are only starting values. MakeColorValue fills color1 and color2
                // and can rewrite text through its ref parameter, so the text that gets drawn can
                // differ from ValueEx1.
                HTSColorIndex color1 = (HTSColorIndex)(-1);
                HTSColorIndex color2 = (HTSColorIndex)(-1);

                TAxUtility.MakeColorValue(HTSAttribute.TEXT_COLOR_VALUE, ref color1, ref color2, ref text);
                // Limit rows are forced to white text, and so are best buy/sell cells that lack
                // styleCurrent. IsTagPrcCellFillColor reports those best buy/sell cells as
                // background-filled when they are in the price column.
                if ((cell.OwnGrid.Style.HasFlag(PGStyle.RowULimited) || cell.OwnGrid.Style.HasFlag(PGStyle.RowDLimited)) ||
                    ((value.style.HasFlag(PrcExtStyle.styleBuyBetter) || value.style.HasFlag(PrcExtStyle.styleSellBetter)) && !value.style.HasFlag(PrcExtStyle.styleCurrent)))
                {
                    fg = Color.White;
                }
                else if (!IsQStyleDIY())
                {
                    fg = RealColor(color1);
                }
                else if (color1 == HTSColorIndex.RedDn)
                {
                    fg = Color.FromArgb(0xff, 0, 0);
                }
                else if (color1 == HTSColorIndex.GreenUp)
                {
                    fg = WholeStyle().Equals("White") ? Color.FromArgb(51, 153, 0) : Color.FromArgb(0, 0xc0, 0);
                }
                else
                {
                    fg = WholeStyle().Equals("White") ? Color.Black : Color.White;
                }
            }
            else if (value.style.HasFlag(PrcExtStyle.styleCurrent) && !string.IsNullOrEmpty(text)) // 現價紅/綠
            {
                HTSColorIndex color1 = (HTSColorIndex)(-1);
                HTSColorIndex color2 = (HTSColorIndex)(-1);

                TAxUtility.MakeColorValue(HTSAttribute.TEXT_COLOR_VALUE, ref color1, ref color2, ref text);
                if (!IsQStyleDIY())
                {
                    fg = RealColor(color1);
                }
                else if (color1 == HTSColorIndex.RedDn)
                {
                    fg = Color.FromArgb(0xff, 0, 0);
                }
                else if (color1 == HTSColorIndex.GreenUp)
                {
                    fg = WholeStyle().Equals("White") ? Color.FromArgb(51, 153, 0) : Color.FromArgb(0, 0xc0, 0);
                }
                else
                {
                    fg = WholeStyle().Equals("White") ? Color.Black : Color.White;
                }
                text = string.Format(" {0}", text);
            }
            else if (value.style.HasFlag(PrcExtStyle.styleHigh) && TmpTagPrice.Equals("Text")) // 高價
            {
                fg = ColorEx("High", HTSColorIndex.RedDn);
                text = "H";
            }
            else if (value.style.HasFlag(PrcExtStyle.styleOpen) && TmpTagPrice.Equals("Text")) // 開價
            {
                // The open colour falls back to a fixed RGB default through the Color overload of
                // ColorEx, whereas high falls back to a palette index through the other overload.
                fg = ColorEx("Open", Color.FromArgb(0xc6, 0x81, 0));
                text = "O";
            }
            else if (value.style.HasFlag(PrcExtStyle.styleFuncExtValue)) // 欄位虛黃字
            {
                fg = RealColor(HTSColorIndex.Yellow);
            }

            // The try marker is applied after the branches so that it combines with them. Rate
            // cells get it in front of their text, other cells show it alone only when they have
            // no text, and non-rate cells that have text keep it unchanged.
            if (value.style.HasFlag(PrcExtStyle.styleTry)) // 試搓 ＊
            {
                if (value.style.HasFlag(PrcExtStyle.stylePrcRate))
                {
                    text = "＊ " + text;
                }
                else if (string.IsNullOrEmpty(text))
                {
                    text = "＊";
                }
            }

            if (!string.IsNullOrEmpty(text))
            {
                // Far alignment, no wrapping and ellipsis trimming keep the value on one line that
                // ends at the right edge.
                StringFormat format = new StringFormat()
                {
                    LineAlignment = StringAlignment.Center,
                    Alignment = StringAlignment.Far,
                    FormatFlags = StringFormatFlags.NoWrap,
                    Trimming = StringTrimming.EllipsisCharacter
                };

                // The three labels matched by IsSpecialString use ChiFont2. Otherwise
                // styleFuncExtValue selects ValFont and all other text uses ValFont2.
                Font font = IsSpecialString(text) ? ChiFont2 : value.style.HasFlag(PrcExtStyle.styleFuncExtValue) ? ValFont : ValFont2;
                SizeF sizef = g.MeasureString(text, font);

                // The rectangle takes the measured width rounded up and sits one pixel in from the
                // right and top edges. For example, a width of 30.2 gives 31, so a 100-wide cell
                // at x 0 draws from x 68 to 99.
                int width = (int)Math.Ceiling(sizef.Width);
                Rectangle rect = new Rectangle(bound.Right - width - 1, bound.Y + 1, width, bound.Height - 1);
                g.DrawString(text, font, TryGetBrush(fg), rect, format);
                // The brush comes from the shared cache and stays alive; only the StringFormat
                // created for this call is disposed.
                format.Dispose();
            }
        }

        /// <summary>
        /// Reports whether a cell in column 3 of a RowPrice grid gets a filled background. Average
        /// buy/sell price cells always do, high, low and open cells do only when TmpTagPrice is
        /// "Color", and best buy/sell cells do only when they are not also the current price. Any
        /// other row style or column returns false.
        /// </summary>
        private bool IsTagPrcCellFillColor(PGCell cell)
        {
            if (cell.OwnGrid.Style.HasFlag(PGStyle.RowPrice) && cell.ColumnIndex == 3)
            {
                PrcExtStyle style = cell.ValueEx.style;
                if (style.HasFlag(PrcExtStyle.styleBAvgPrc) || style.HasFlag(PrcExtStyle.styleSAvgPrc))
                {
                    return true;
                }

                if (style.HasFlag(PrcExtStyle.styleHigh) || style.HasFlag(PrcExtStyle.styleLow) || style.HasFlag(PrcExtStyle.styleOpen))
                {
                    if (TmpTagPrice.Equals("Color")) // 高開低價特殊顯示：填滿背景
                    {
                        return true;
                    }
                }

                if (style.HasFlag(PrcExtStyle.styleBuyBetter) || style.HasFlag(PrcExtStyle.styleSellBetter))
                {
                    if (!style.HasFlag(PrcExtStyle.styleCurrent)) // 最佳買未成交反白/最佳賣未成交反白
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Compares the text exactly, by ordinal and case-sensitive equality, against three fixed
        /// labels. Any extra character, such as a leading space, prevents a match.
        /// </summary>
        private bool IsSpecialString(string value)
        {
            return (value.Equals("市價") || value.Equals("漲停") || value.Equals("跌停"));
        }

        /// <summary>
        /// Returns the palette colour for def_color unless the DIY style is active. In DIY style,
        /// the user setting stored under name in the window-colour category is used, with the
        /// palette colour's ARGB value as its default.
        /// </summary>
        private Color ColorEx(string name, HTSColorIndex def_color)
        {
            Color clr = RealColor(def_color);
            if (!IsQStyleDIY())
            {
                return clr;
            }
            return Color.FromArgb(TFOwn.GetSettingValue(TFSetCategory.tsWinColorSet, name, clr.ToArgb()));
        }

        /// <summary>
        /// Does the same lookup as the other ColorEx overload, but with a literal colour as the
        /// default instead of a palette index.
        /// </summary>
        private Color ColorEx(string name, Color def_color)
        {
            if (!IsQStyleDIY())
            {
                return def_color;
            }
            return Color.FromArgb(TFOwn.GetSettingValue(TFSetCategory.tsWinColorSet, name, def_color.ToArgb()));
        }

        /// <summary>
        /// When the host exists and has a window handle, each palette colour is read from the host
        /// once and stored in PaletteColorMap, and later calls for that index return the stored
        /// value. Without a host or a handle, the design-time palette is used and nothing is
        /// cached.
        /// </summary>
        private Color RealColor(HTSColorIndex ColorIndex)
        {
            if (TFOwn != null && TFOwn.AxHwnd != IntPtr.Zero)
            {
                if (!PaletteColorMap.TryGetValue(ColorIndex, out Color color))
                {
                    color = TFOwn.GetIndexColor((int)ColorIndex);
                    PaletteColorMap.Add(ColorIndex, color);
                }
                return color;
            }
            return TAxUtility.GetDesignPaletteColor(ColorIndex);
        }

        /// <summary>
        /// Draws a value that starts with ▲ or ▼: the arrow in ChiFont2, then the trimmed rest of
        /// the value in font, with both pieces centred in bound as a unit. Returns false without
        /// drawing when g, font or value is missing or the first character is not one of the two
        /// arrows, and returns true after drawing.
        /// </summary>
        private bool PaintTriangleValue(Graphics g, Rectangle bound, Font font, Color fg, string value)
        {
            if (g == null || font == null || string.IsNullOrEmpty(value))
            {
                return false;
            }
            string chinese = value.Substring(0, 1);
            if (!chinese.Equals("▲") && !chinese.Equals("▼"))
            {
                return false;
            }
            value = value.Length > 1 ? value.Substring(1).Trim() : "";

            int width0 = (int)Math.Ceiling(g.MeasureString(chinese, ChiFont2).Width);
            int width1 = (int)Math.Ceiling(g.MeasureString(value, font).Width);
            // Centres the arrow and number together: for a 100-wide bound with a 12-wide arrow and
            // a 40-wide number, dx is (100-12-40)/2 = 24. When the pieces are wider than the cell,
            // dx is clamped to 0, so drawing starts at the left edge and the ellipsis trimming
            // takes over.
            int dx = (bound.Width - width0 - width1) / 2;
            if (dx < 0)
            {
                dx = 0;
            }
            bound.X += dx;
            bound.Width -= dx;

            // Unlike the cached brushes, this brush is created and disposed on every call.
            SolidBrush brush = new SolidBrush(fg);
            StringFormat format = new StringFormat()
            {
                LineAlignment = StringAlignment.Center,
                Alignment = StringAlignment.Near,
                FormatFlags = StringFormatFlags.NoWrap,
                Trimming = StringTrimming.EllipsisCharacter
            };

            g.DrawString(chinese, ChiFont2, brush, bound, format);
            // The number starts right after the arrow's measured width, and the remaining width
            // shrinks by the same amount.
            bound.X += width0;
            bound.Width -= width0;
            g.DrawString(value, font, brush, bound, format);

            brush.Dispose();
            format.Dispose();
            return true;
        }

        /// <summary>
        /// Returns one cached SolidBrush per colour, creating and storing it on first use. Callers
        /// must not dispose the result, because later calls hand out the same instance.
        /// </summary>
        private Brush TryGetBrush(Color color)
        {
            if (!BrushMap.TryGetValue(color, out Brush brush))
            {
                if ((brush = new SolidBrush(color)) != null)
                {
                    BrushMap.Add(color, brush);
                }
            }
            return brush;
        }

        /// <summary>
        /// Returns one cached 1-pixel Pen per colour, stored on first use. Like the brushes, the
        /// returned pen is shared and must not be disposed by callers.
        /// </summary>
        private Pen TryGetPen(Color color)
        {
            if (!PenMap.TryGetValue(color, out Pen pen))
            {
                if ((pen = new Pen(color, 1f)) != null)
                {
                    PenMap.Add(color, pen);
                }
            }
            return pen;
        }

        /// <summary>
        /// Returns true only for Windows NT version 6.1. WheelScroll uses it to decide whether to
        /// handle the raw wheel notification at all.
        /// </summary>
        private bool IsWin7OS()
        {
            OperatingSystem OS = Environment.OSVersion;
            return (OS.Platform == PlatformID.Win32NT && OS.Version.Major == 6 && OS.Version.Minor == 1);
        }

        /// <summary>
        /// Sets ScreenScalingFactor to the ratio of two device-capability values read from the
        /// screen DC. For example, values 1080 and 864 give 1.25. Any failure leaves the previous
        /// factor unchanged. WheelScroll divides raw pointer coordinates by this factor.
        /// </summary>
        public void CalcScreenScalingFactor()
        {
            try
            {
                Graphics g = Graphics.FromHwnd(IntPtr.Zero);
                if (g != null)
                {
                    // The HDC is released before the Graphics is disposed, and the finally block
                    // does both even when GetDeviceCaps throws.
                    IntPtr hDC = g.GetHdc();
                    try
                    {
                        int dpixel = GetDeviceCaps(hDC, 10);
                        int physical = GetDeviceCaps(hDC, 117);

                        ScreenScalingFactor = (float)physical / (float)dpixel;
                    }
                    finally
                    {
                        g.ReleaseHdc(hDC);
                        g.Dispose(); // 用完必須釋放 (沒有裝置而出現例外時也要)
                    }
                }
            }
            catch
            {
                // 如果沒有裝置，這裡會出現例外，要用 try catch 處理.
            }
        }
        
        /// <summary>
        /// Handles the raw wheel notification only on Windows 7 and does nothing on other systems.
        /// The low and high words of lparam are read as signed 16-bit screen coordinates and
        /// divided by ScreenScalingFactor, so x 1500 with a factor of 1.25 becomes 1200. The event
        /// is forwarded only when that point lies inside this control's screen rectangle, edges
        /// included.
        /// </summary>
        public void WheelScroll(IntPtr wparam, IntPtr lparam)
        { // IServer.EnableMouseWheel = TRUE，滑鼠滾軸移動時產生通知！間距較大
            if (IsWin7OS())
            { // 因為 Win7 滑鼠滾輪座標會偏移，故取得實際螢幕的座標
                // The lock makes concurrent notifications run one at a time, so their scroll and
                // highlight updates cannot interleave.
                lock (_mouse_wheel_locked)
                {
                    Point pos = new Point();
                    pos.X = Convert.ToInt32(Math.Floor((double)(((short)TAxUtility.LOWORD(lparam)) / ScreenScalingFactor)));
                    pos.Y = Convert.ToInt32(Math.Floor((double)(((short)TAxUtility.HIWORD(lparam)) / ScreenScalingFactor)));
                    // The delta is the signed high word of wparam, so a value of 0xFF88 in that
                    // word becomes -120 rather than 65416.
                    short delta = (short)(wparam.ToInt32() >> 16);
                    Rectangle rect = this.RectangleToScreen(this.ClientRectangle); // 座封有.5取進了小數位如1537.5,所以用RectangleToScreen比較好

                    if (pos.X >= rect.Left && pos.X <= rect.Right && pos.Y >= rect.Top && pos.Y <= rect.Bottom)
                    {
                        pos = this.PointToClient(pos);
                        // Exceptions from scrolling or highlighting are swallowed here, so they
                        // never leave the notification handler.
                        try { WheelScroll(pos.X, pos.Y, delta); } catch { }
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing in the Fix5BA display mode. Otherwise it turns off price centring on the
        /// host, scrolls delta*3/120 ticks with integer division, highlights the cell now under the
        /// pointer and refreshes the order report. For example, 120 scrolls 3 ticks, 40 scrolls 1,
        /// and anything smaller in magnitude scrolls none.
        /// </summary>
        private void WheelScroll(int x, int y, int delta)
        { // 滑鼠滾輪 g_IServer.EnableMouseWheel = TRUE
            if (!ShownMode().Equals("Fix5BA"))
            {
                TFOwn.PriceCenter = false;
                Scroll(delta * 3 / 120);

                PGCell cell = HitTest(x, y);
                if (cell != null)
                {
                    // A multi-cell band is used only outside the market rows, and only when
                    // IsPlaceOrder gives a tick above 0 and a count above 1 for this column; every
                    // other case highlights a single cell.
                    if (!cell.OwnGrid.Style.Equals(PGStyle.RowBMarket) && !cell.OwnGrid.Style.Equals(PGStyle.RowAMarket) &&
                        IsPlaceOrder(cell.ColumnIndex, out int tick, out int num) && tick > 0 && num > 1)
                    {
                        SetHighlight(cell, tick, num);
                    }
                    else
                    {
                        SetHighlight(cell);
                    }
                }
                ORptDetail.ShowRpt();
            }
        }

        /// <summary>
        /// Moves the top price by wheel ticks: a positive wheel steps up through FTool.GetUnitPrice
        /// and a negative one steps down, and the result is then adjusted by FirstDisplayedPrice.
        /// Returns without changes when wheel is 0, when FirstPrice is the no-price marker, or when
        /// the adjusted price equals FirstPrice.
        /// </summary>
        private void Scroll(int wheel)
        {
            if (wheel == 0 || FirstPrice == new decimal(-99999999))
            {
                return;
            }

            bool plus = wheel > decimal.Zero;
            wheel = Math.Abs(wheel);
            decimal price = FirstPrice;

            while (wheel > 0)
            {
                price = FTool.GetUnitPrice(price, plus);
                wheel--;
            }

            if ((price = FirstDisplayedPrice(price)) == FirstPrice)
            {
                return;
            }
            // The highlight is cleared while the rows still hold their old prices, because
            // SetHighlight finds the cells to unmark by looking up those prices with FindPriceRow.
            SetHighlight(null);
            FirstPrice = price;
            // Every row is repriced from the new top price, each one unit below the row above. The
            // best bid/ask background is then recomputed for the new layout.
            for (int i = 0; i < Rows.Count; i++)
            {
                SetPrice(Rows[i], price, (HTSColorIndex)(-1), true);
                price = FTool.GetUnitPrice(price, false);
            }
            SetBestBidAskBgColor();
        }

        /// <summary>
        /// Highlights the cell under x,y; the multi-cell band is allowed only when no cell drag is
        /// in progress. It then starts a price drag from that cell and updates the cursor. Hits
        /// with a negative row or column index are ignored.
        /// </summary>
        private void SetHighlight(int x, int y)
        {
            PGCell cell = HitTest(x, y);
            if (cell != null && cell.RowIndex >= 0 && cell.ColumnIndex >= 0)
            {
                if (!cell.OwnGrid.Style.Equals(PGStyle.RowBMarket) && !cell.OwnGrid.Style.Equals(PGStyle.RowAMarket) &&
                    !IsCellDragged() && IsPlaceOrder(cell.ColumnIndex, out int tick, out int num) && tick > 0 && num > 1)
                {
                    SetHighlight(cell, tick, num);
                }
                else
                {
                    SetHighlight(cell);
                }
                BeginDragPrice(cell);
                SetCursor(cell);
            }
        }

        /// <summary>
        /// Replaces the highlighted band under a lock. It works out a side and a start price for
        /// the cell, builds num prices spaced tick units apart, and returns early if they match the
        /// current Highlight map. Otherwise it clears the flags on the old band's cells, refills
        /// Highlight and flags the new band, invalidating every cell it touches. A null cell or a
        /// non-order cell gives side 'x', which empties the highlight.
        /// </summary>
        public void SetHighlight(PGCell cell, int tick = 1, int num = 1)
        {
            lock (_highlight_critical_locked)
            { // 可下單區的第一哥反相
                char bs = 'x';
                if (IsHighlightWorker(cell))
                {
                    // Columns 0-2 are the buy side and columns 4-6 the sell side. Column 3, the
                    // price column, leaves bs as 'x' even on a row that can be highlighted.
                    if (cell.ColumnIndex >= 0 && cell.ColumnIndex < 3)
                    {
                        bs = 'B';
                    }
                    else if (cell.ColumnIndex > 3 && cell.ColumnIndex < 7)
                    {
                        bs = 'S';
                    }

                    // The outer columns 0 and 6 always highlight a single cell, whatever tick and
                    // num were passed.
                    if (cell.ColumnIndex == 0 || cell.ColumnIndex == 6)
                    {
                        tick = num = 1;
                    }
                }

                // The start price is the no-price marker for side 'x', the limit prices for limit
                // rows, and fixed values for the two market rows. In every other case it is column
                // 3 of Rows at the cell's row index.
                decimal price = bs.Equals('x') ? new decimal(-99999999) :
                    cell.OwnGrid.Style == PGStyle.RowULimited ? HighLimited :
                    cell.OwnGrid.Style == PGStyle.RowDLimited ? LowLimited :
                    cell.OwnGrid.Style == PGStyle.RowBMarket ? new decimal(97999999) :
                    cell.OwnGrid.Style == PGStyle.RowAMarket ? new decimal(97899999) : ToDecimal(Rows[cell.RowIndex][3].Value);

                List<decimal> ps;
                if (!IsHighlightChanged(price, bs, tick, num, out ps))
                {
                    return;
                }

                PGRow row;
                // HighlightRange limits the columns to the side of the stored band, so clearing
                // touches only the cells that were flagged.
                if (HighlightRange(out int begin, out int stop))
                {
                    foreach (KeyValuePair<decimal, char> item in Highlight)
                    {
                        if ((row = FindPriceRow(item.Key)) != null)
                        {
                            for (int cx = begin; cx <= stop; cx++)
                            {
                                row[cx].Style &= ~PGStyle.Negative;
                                row[cx].Style &= ~PGStyle.Highlight;
                                Invalidate(row[cx].Bound);
                            }
                        }
                    }
                }
                // Dictionary.Add throws on a repeated key, so ps must not contain the same price
                // twice.
                Highlight.Clear();

                foreach (decimal item in ps)
                {
                    Highlight.Add(item, bs);
                }

                if (HighlightRange(out begin, out stop))
                {
                    foreach (KeyValuePair<decimal, char> item in Highlight)
                    {
                        if ((row = FindPriceRow(item.Key)) != null)
                        {
                            for (int cx = begin; cx <= stop; cx++)
                            {
                                PGCell myCell = row[cx];
                                // The sell side (begin at 3, stop above 3) gets Highlight and the
                                // buy side (stop at 3) gets Negative. Both ranges include the
                                // price column 3.
                                myCell.Style |= stop > 3 ? PGStyle.Highlight : PGStyle.Negative;
                                Invalidate(row[cx].Bound);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Decides which rows can carry an order highlight: all price and limit rows, the bid
        /// market row only in columns 0-3, and the ask market row only from column 3 up. A null
        /// cell or any other row style returns false.
        /// </summary>
        private bool IsHighlightWorker(PGCell cell)
        {
            if (cell != null)
            {
                switch (cell.OwnGrid.Style)
                {
                    case PGStyle.RowULimited:
                    case PGStyle.RowDLimited:
                    case PGStyle.RowPrice:
                        return true;
                    case PGStyle.RowBMarket:
                        return (cell.ColumnIndex <= 3);
                    case PGStyle.RowAMarket:
                        return (cell.ColumnIndex >= 3);
                }
            }
            return false;
        }

        /// <summary>
        /// Fills price with up to num prices, starting at value and stepping tick units each time,
        /// upward for 'S' and downward otherwise. The list stops early when FindPrice leaves the
        /// limit range and returns the marker. Returns false only when Highlight holds exactly
        /// these prices, each with side bs. For example, value 100, tick 2 and num 3 on 'B', with a
        /// unit of 1, gives 100, 98, 96.
        /// </summary>
        private bool IsHighlightChanged(decimal value, char bs, int tick, int num, out List<decimal> price)
        {
            if ((price = new List<decimal>()) != null)
            {
                while (num > 0 && value != new decimal(-99999999))
                {
                    price.Add(value);
                    value = FindPrice(value, tick, bs.Equals('S'), false);
                    num--;
                }
            }

            if (Highlight.Count == price.Count)
            {
                foreach (decimal x in price)
                {
                    if (!Highlight.TryGetValue(x, out char y) || !y.Equals(bs))
                    {
                        return true;
                    }
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Starts from the full ColumnRange and trims it to the side of the first stored entry,
        /// which stands for all of them because SetHighlight stores a single side. Buy keeps
        /// columns up to 3 and sell keeps columns from 3 on. Returns false, with the range left
        /// untrimmed, when Highlight is null or empty.
        /// </summary>
        private bool HighlightRange(out int begin, out int stop)
        {
            ColumnRange(out begin, out stop);
            if (Highlight != null && Highlight.Count > 0)
            {
                if (Highlight.ElementAt(0).Value.Equals('B'))
                {
                    stop = 3;
                }
                else
                {
                    begin = 3;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Leaves the cursor unchanged while a drag is down. Price and limit rows show the hand on
        /// any column except 3, and on column 3 only with left-click ordering. Market rows show it
        /// on their two order columns, on column 3 when the market button is enabled, and on the
        /// outer column when the MIT market-order function is on. The header shows it only on
        /// column 3.
        /// </summary>
        private void SetCursor(PGCell cell)
        {
            if (!StDrag.HasFlag(DragState.DragDown))
            {
                PGStyle style = cell.OwnGrid.Style;
                int cx = cell.ColumnIndex;
                if (style == PGStyle.RowPrice || style == PGStyle.RowULimited || style == PGStyle.RowDLimited)
                {
                    Cursor = (cx != 3 || LeftClickOrderExt()) ? Cursors.Hand : Cursors.Default;
                }
                else if (style == PGStyle.RowBMarket)
                {
                    if (cx == 1 || cx == 2)
                    {
                        Cursor = Cursors.Hand;
                    }
                    else if (cx == 3)
                    {
                        Cursor = MktOrdButtonEnabled() ? Cursors.Hand : Cursors.Default;
                    }
                    else if (cx == 0)
                    {
                        Cursor = TFOwn.AdvanceFunction.HasFlag(AdvanceFunc.MITMktOrder) ? Cursors.Hand : Cursors.Default;
                    }
                    else
                    {
                        Cursor = Cursors.Default;
                    }
                }
                else if (style == PGStyle.RowAMarket)
                {
                    if (cx == 4 || cx == 5)
                    {
                        Cursor = Cursors.Hand;
                    }
                    else if (cx == 3)
                    {
                        Cursor = MktOrdButtonEnabled() ? Cursors.Hand : Cursors.Default;
                    }
                    else if (cx == 6)
                    {
                        Cursor = TFOwn.AdvanceFunction.HasFlag(AdvanceFunc.MITMktOrder) ? Cursors.Hand : Cursors.Default;
                    }
                    else
                    {
                        Cursor = Cursors.Default;
                    }
                }
                else if (style == PGStyle.RowHeader)
                {
                    Cursor = cx == 3 ? Cursors.Hand : Cursors.Default;
                }
                else
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Maps a price to the cell in column col. The no-price marker or a negative col gives
        /// null. The market value picks the bid or ask market row, defaulting to ask unless
        /// RowBMarket is passed, but only when the host shows market rows; otherwise it falls
        /// through to the scan. The two first-quote values and the limit prices go to their own
        /// rows. Any other price is matched exactly against column 3 of Rows, giving null when no
        /// row matches.
        /// </summary>
        public PGCell FindPriceCell(decimal price, int col = 3, PGStyle style = PGStyle.None)
        {
            if (price != new decimal(-99999999) && col >= 0)
            {
                if (price.Equals(new decimal(98999999)))    // 市價
                {
                    if (TFOwn.IsMktRow)
                    {
                        return style == PGStyle.RowBMarket ? BidMkt[0][col] : AskMkt[0][col];
                    }
                }
                else if (price.Equals(new decimal(97999999)))    // 最先報買價
                {
                    return BidMkt[0][col];
                }
                else if (price.Equals(new decimal(97899999)))    // 最先報賣價
                {
                    return AskMkt[0][col];
                }
                else if (price.Equals(HighLimited))         // 漲停價
                {
                    return UpLimited[0][col];
                }
                else if (price.Equals(LowLimited))          // 跌停價
                {
                    return DownLimited[0][col];
                }

                foreach (PGRow row in Rows)
                {
                    if (price.Equals(ToDecimal(row[3].Value)))
                    {
                        return row[col];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Uses the same lookup as FindPriceCell but returns the whole row. SetHighlight relies on
        /// it to reach the market and limit rows as well as the price rows.
        /// </summary>
        private PGRow FindPriceRow(decimal price, PGStyle style = PGStyle.None)
        {
            if (price != new decimal(-99999999))
            {
                if (price.Equals(new decimal(98999999)))    // 市價
                {
                    if (TFOwn.IsMktRow)
                    {
                        return style == PGStyle.RowBMarket ? BidMkt[0] : AskMkt[0];
                    }
                }
                else if (price.Equals(new decimal(97999999)))    // 最先報買價
                {
                    return BidMkt[0];
                }
                else if (price.Equals(new decimal(97899999)))    // 最先報賣價
                {
                    return AskMkt[0];
                }
                else if (price.Equals(HighLimited))         // 漲停價
                {
                    return UpLimited[0];
                }
                else if (price.Equals(LowLimited))          // 跌停價
                {
                    return DownLimited[0];
                }

                foreach (PGRow row in Rows)
                {
                    if (price.Equals(ToDecimal(row[3].Value)))
                    {
                        return row;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the highest key in o_Bid. An empty map gives the no-price marker, and so does a
        /// map containing the market value, which ends the scan at once; any exception also gives
        /// the marker. For example, keys 101 and 99 give 101, while keys 101 plus the market value
        /// give the marker.
        /// </summary>
        public decimal FindBestBid()
        {
            decimal bid = new decimal(-99999999);

            try
            {
                foreach (KeyValuePair<decimal, decimal> each in o_Bid)
                {
                    if (each.Key.Equals(new decimal(98999999)))
                    {
                        bid = new decimal(98999999);
                        break;
                    }
                    if (each.Key > bid)
                    {
                        bid = each.Key;
                    }
                }
                return bid.Equals(new decimal(98999999)) ? new decimal(-99999999) : bid;
            }
            catch
            {
                return new decimal(-99999999);
            }
        }

        /// <summary>
        /// Returns the lowest key in o_Ask, starting from a ceiling of 99999999. An empty map, a
        /// lowest key equal to the market value, or any exception gives the no-price marker.
        /// </summary>
        public decimal FindBestAsk()
        {
            decimal ask = new decimal(99999999);

            try
            {
                foreach (KeyValuePair<decimal, decimal> each in o_Ask)
                {
                    if (each.Key < ask)
                    {
                        ask = each.Key;
                    }
                }
                return ask.Equals(new decimal(99999999)) || ask.Equals(new decimal(98999999)) ? new decimal(-99999999) : ask;
            }
            catch
            {
                return new decimal(-99999999);
            }
        }

        /// <summary>
        /// Steps tick units from price, upward when plus is true, and returns the result if it lies
        /// within LowLimited..HighLimited inclusive. A tick of 0 or less leaves price unchanged but
        /// still applies the range check. Outside the range, limited clamps to the limit that was
        /// exceeded, and otherwise the marker is returned. For example, 99 with limits 90..100 and
        /// tick 3 up at unit 1 reaches 102, giving 100 or the marker.
        /// </summary>
        public decimal FindPrice(decimal price, int tick, bool plus, bool limited = false)
        {
            for (int i = 0; i < tick; i++)
            {
                price = FTool.GetUnitPrice(price, plus);
            }

            if (price <= HighLimited && price >= LowLimited)
            {
                return price;
            }

            if (limited)
            {
                return (price > HighLimited) ? HighLimited : LowLimited;
            }
            return new decimal(-99999999);
        }
        
        /// <summary>
        /// Searches the grids in a fixed order (price rows, header, footer, limit rows, then market
        /// rows) and returns the first cell whose bounds contain the point, or null if none does.
        /// </summary>
        private PGCell HitTest(int x, int y)
        {
            PGCell cell;
            if ((cell = HitTest(Rows, x, y)) != null)
            {
                return cell;
            }

            if ((cell = HitTest(Header, x, y)) != null)
            {
                return cell;
            }

            if ((cell = HitTest(Footer, x, y)) != null)
            {
                return cell;
            }

            if ((cell = HitTest(UpLimited, x, y)) != null)
            {
                return cell;
            }

            if ((cell = HitTest(DownLimited, x, y)) != null)
            {
                return cell;
            }

            if ((cell = HitTest(BidMkt, x, y)) != null)
            {
                return cell;
            }

            if ((cell = HitTest(AskMkt, x, y)) != null)
            {
                return cell;
            }
            return null;
        }

        /// <summary>
        /// Tests only the columns inside ColumnRange, so cells outside it are never hit. A null
        /// grid gives null.
        /// </summary>
        private PGCell HitTest(PGRowCollection grid, int x, int y)
        {
            if (grid != null)
            {
                ColumnRange(out int stx, out int etx);
                foreach (PGRow row in grid)
                {
                    for (int cx = stx; cx <= etx; cx++)
                    {
                        if (row[cx].Bound.Contains(x, y))
                        {
                            return row[cx];
                        }
                    }
                }
            }
            return null;
        }
        
        /// <summary>
        /// Decides whether a click at x,y can place an order; the hit cell is returned through cell
        /// even when the answer is false. On market rows the price column is orderable unless it
        /// carries the report box and the click lands within 12 pixels of the box's side. For
        /// example, with the box on the right of a 100-wide cell at x 0, x 87 is accepted and x 88
        /// is not.
        /// </summary>
        private bool IsCellOrderable(int x, int y, out PGCell cell)
        {
            if ((cell = HitTest(x, y)) == null)
            {
                return false;
            }

            if (cell.RowIndex < 0 || cell.ColumnIndex < 0)
            {
                return false;
            }

            switch (cell.OwnGrid.Style)
            {
                case PGStyle.RowULimited:
                case PGStyle.RowDLimited:
                    return (cell.ColumnIndex != 3) ? true : LeftClickOrderExt();
                case PGStyle.RowPrice:
                    return (cell.ColumnIndex != 3) ? true : LeftClickOrderExt();
                case PGStyle.RowBMarket:
                    if (cell.ColumnIndex == 3)
                    {
                        if (cell.ValueEx.style.HasFlag(PrcExtStyle.styleRptCollapse) || cell.ValueEx.style.HasFlag(PrcExtStyle.styleRptExpand))
                        {
                            return cell.ValueEx.style.HasFlag(PrcExtStyle.styleRptRight) ? (cell.Bound.Right - x) > 12 : (x - cell.Bound.Left) > 12;
                        }
                        return true;
                    }
                    // Outside column 3, the bid market row accepts columns 1 and 2, and column 0
                    // only with the MIT market-order function. The ask market row mirrors this
                    // with columns 5, 4 and 6.
                    return (cell.ColumnIndex == 0) ? TFOwn.AdvanceFunction.HasFlag(AdvanceFunc.MITMktOrder) : (cell.ColumnIndex == 1 || cell.ColumnIndex == 2);
                case PGStyle.RowAMarket:
                    if (cell.ColumnIndex == 3)
                    {
                        if (cell.ValueEx.style.HasFlag(PrcExtStyle.styleRptCollapse) || cell.ValueEx.style.HasFlag(PrcExtStyle.styleRptExpand))
                        {
                            return cell.ValueEx.style.HasFlag(PrcExtStyle.styleRptRight) ? (cell.Bound.Right - x) > 12 : (x - cell.Bound.Left) > 12;
                        }
                        return true;
                    }
                    return (cell.ColumnIndex == 6) ? TFOwn.AdvanceFunction.HasFlag(AdvanceFunc.MITMktOrder) : (cell.ColumnIndex == 4 || cell.ColumnIndex == 5);
            }
            return false;
        }

        /// <summary>
        /// Sends the order for a click. The single argument must match IsClickOrder, so a cell
        /// reacts either to single clicks or to double clicks, never both. Columns 1 and 5 place
        /// new orders and columns 2 and 4 delete orders, unless OFieldSeq is "DO", which swaps each
        /// pair.
        /// </summary>
        private void ExecOrder(int x, int y, bool single = true)
        {
            if ((IsClickOrder() != single)) // Mouse Down Or Double Click
            {
                return;
            }

            if (!IsCellOrderable(x, y, out PGCell cell) || cell == null || cell.RowIndex < 0 || cell.ColumnIndex < 0)
            {
                return;
            }

            // The description sent to the host names a left click and whether it was single or
            // double.
            string description = string.Format("左鍵{0}", single ? "單擊" : "雙擊");
            // The price is the limit price on limit rows and the market value on market rows. On
            // other rows it is column 3 of the cell's own row, parsed by FTool.RtsDecimal with
            // zero as the default.
            decimal price = cell.OwnGrid.Style == PGStyle.RowULimited ? HighLimited :
                cell.OwnGrid.Style == PGStyle.RowDLimited ? LowLimited :
                cell.OwnGrid.Style == PGStyle.RowBMarket || cell.OwnGrid.Style == PGStyle.RowAMarket ? new decimal(98999999) :
                FTool.RtsDecimal(cell.OwnGrid[cell.RowIndex][3].Value, decimal.Zero);

            if (cell.ColumnIndex == 1)
            { // 買 or 刪 欄位
                if (OFieldSeq().Equals("DO"))
                {
                    TFOwn.DelOrder(OrdBS.ordBuy, price, description);
                }
                else
                {
                    TFOwn.NewOrder(OrdBS.ordBuy, price, description, 0);
                }
            }
            else if (cell.ColumnIndex == 5)
            {
                if (OFieldSeq().Equals("DO"))
                {
                    TFOwn.DelOrder(OrdBS.ordSell, price, description);
                }
                else
                {
                    TFOwn.NewOrder(OrdBS.ordSell, price, description, 0);
                }
            }
            else if (cell.ColumnIndex == 3)
            { // 市價 欄位 or 報價
                // Column 3 sends a market order only when the market button is enabled and the
                // cell is on a market row. On a price row this branch sends nothing, even when
                // left-click ordering made the cell orderable.
                if (MktOrdButtonEnabled())
                { // 使用市價按鈕
                    if (cell.OwnGrid.Style == PGStyle.RowBMarket)
                    {
                        TFOwn.NewOrder(OrdBS.ordBuy, price, "市價鈕", 0);
                    }
                    else if (cell.OwnGrid.Style == PGStyle.RowAMarket)
                    {
                        TFOwn.NewOrder(OrdBS.ordSell, price, "市價鈕", 0);
                    }
                }
            }
            else if (cell.ColumnIndex == 2)
            {
                if (OFieldSeq().Equals("DO"))
                {
                    TFOwn.NewOrder(OrdBS.ordBuy, price, description, 0);
                }
                else
                {
                    TFOwn.DelOrder(OrdBS.ordBuy, price, description);
                }
            }
            else if (cell.ColumnIndex == 4)
            {
                if (OFieldSeq().Equals("DO"))
                {
                    TFOwn.NewOrder(OrdBS.ordSell, price, description, 0);
                }
                else
                {
                    TFOwn.DelOrder(OrdBS.ordSell, price, description);
                }
            }
            else if (cell.ColumnIndex == 0)
            {
                // Columns 0 and 6 send an order only when the host's function is MIT. This is a
                // separate condition from the MIT market-order flag that IsCellOrderable checks.
                if (TFOwn.Function == FlashFunc.funcMIT)
                {
                    TFOwn.EEyeNewOrder(OrdBS.ordBuy, price, description);
                }
            }
            else if (cell.ColumnIndex == 6)
            {
                if (TFOwn.Function == FlashFunc.funcMIT)
                {
                    TFOwn.EEyeNewOrder(OrdBS.ordSell, price, description);
                }
            }
        }
    }
}
