/*
 * Paints the grid-like label control in two passes. The first pass fills the horizontal gaps above
 * and below the price rows with the delimiter background. The second pass redraws each visible
 * cell that overlaps the clip rectangle through its own off-screen buffer. Each cell is drawn as a
 * fixed sequence of layers: background, volume bar, border lines, main text, then side text. The
 * background and text colours picked by earlier layers are passed on to later ones. Column 3 is
 * treated as the price column throughout, lower indexes as the buy side and higher ones as the
 * sell side.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace QuaraNo
{
    internal partial class FlashEx : Label
    {
        #region 重繪事件: PaintIntersects(全局執行)/PaintIntersects(相交區執行)
        /// <summary>
        /// OnPaint事件處理 - 用於繪製非網格部分, 每次整個控件重繪必定被呼叫), 網格部分會Call PaintIntersects
        /// </summary>
        private void PaintIntersects(Graphics graphic, Rectangle ClipRectangle)
        {
            // With no price rows there is a single gap, from the bottom of the upper-limit row to
            // the top of the lower-limit row. It spans the full control width.
            if (Rows.Count <= 0)
            {
                //沒有任何價格區間數據繪製, 要單獨繪製一個邊框列
                Rectangle r = new Rectangle(0, UpLimited[0][3].Bound.Bottom, Width, DownLimited[0][3].Bound.Top - UpLimited[0][3].Bound.Bottom);
                // Intersect leaves an empty rectangle when the gap lies outside the clip area, and
                // PaintDelimiter then returns without drawing.
                r.Intersect(ClipRectangle);
                PaintDelimiter(graphic, r);
                return;
            }
            //如果不是第一行, 需要與前一列形成一個邊框列
            Rectangle r1 = new Rectangle(0, UpLimited[0][3].Bound.Bottom, Width, Rows[0][3].Bound.Top - UpLimited[0][3].Bound.Bottom);
            r1.Intersect(ClipRectangle);
            PaintDelimiter(graphic, r1);
            //如果不是最後一行, 需要與後一列形成一個邊框列
            Rectangle r2 = new Rectangle(0, Rows[Rows.Count - 1][3].Bound.Bottom, Width, DownLimited[0][3].Bound.Top - Rows[Rows.Count - 1][3].Bound.Bottom);
            r2.Intersect(ClipRectangle);
            PaintDelimiter(graphic, r2);
        }
        /// <summary>
        /// OnPaint事件處理 - 用於繪製網格內容部分, 在呼叫之前會計算此事件涉及哪一些網格, 添入參數, 呼叫之前會絕對會先呼叫PaintIntersects全局
        /// </summary>
        private void PaintIntersects(PGRowCollection grid, Graphics graphic, Rectangle ClipRectangle)
        {
            // A null collection or graphics object means there is nothing to draw into, so the
            // method simply returns.
            if ((grid == null) || (graphic == null))
                return;
            PGCell cell;
            BufferedGraphics buffer;
            int cIns, cFinal;
            // Only columns inside this range are painted, so cells hidden by ColumnRange are
            // skipped even if they overlap the clip area.
            ColumnRange(out cIns, out cFinal);

            foreach (PGRow row in grid)
            {
                // The range is inclusive at both ends, matching the begin and stop values
                // ColumnRange produces.
                for (int i = cIns; i <= cFinal; i++)
                {
                    cell = row[i];
                    // Zero-sized cells are skipped. Only cells touching the invalidated area are
                    // redrawn, so a small invalidation repaints just the affected cells.
                    if ((cell.Bound.Width > 0) && (cell.Bound.Height > 0) &&
                        ClipRectangle.IntersectsWith(cell.Bound))
                    {
                        // A buffer covering only this cell is allocated, drawn into off-screen,
                        // and copied to the control in one Render call. A null allocation silently
                        // skips the cell.
                        if ((buffer = BufferedGraphicsManager.Current.Allocate(graphic, cell.Bound)) != null)
                        {
                            // After this translation, PaintCell can draw with the cell's control
                            // coordinates and still land inside the buffer. The identity check
                            // avoids shifting a second time when the buffer already carries an
                            // offset.
                            if (buffer.Graphics.Transform.IsIdentity)
                                buffer.Graphics.TranslateTransform(-cell.Bound.X, -cell.Bound.Y);   //Mono 的緩衝區以自身左上角為原點
                            buffer.Graphics.SmoothingMode = SmoothingMode.HighSpeed;
                            buffer.Graphics.PixelOffsetMode = PixelOffsetMode.HighSpeed;
                            // HighSpeed smoothing and pixel offset are set first, so all lines and
                            // text in the cell are drawn without anti-aliasing.
                            PaintCell(buffer.Graphics, cell);
                            buffer.Render(graphic);
                            // Both the buffer's Graphics and the buffer itself are released per
                            // cell, because a new buffer is allocated for every cell.
                            buffer.Graphics.Dispose();
                            buffer.Dispose();
                        }
                    }
                }
            }
        }
        private void PaintDelimiter(Graphics graphic, Rectangle bound)
        {
            // Empty bands are ignored. This covers a clipped-out band and a band whose
            // neighbouring rows touch.
            if ((graphic == null) || (bound.Width <= 0) || (bound.Height <= 0))
                return;
            BufferedGraphics buffer;
            // Like the cell pass, the band is filled off-screen and copied out with Render. A
            // failed allocation leaves the band unpainted.
            if ((buffer = BufferedGraphicsManager.Current.Allocate(graphic, bound)) == null)
                return;
            if (buffer.Graphics.Transform.IsIdentity)
                buffer.Graphics.TranslateTransform(-bound.X, -bound.Y);
            buffer.Graphics.SmoothingMode = SmoothingMode.HighSpeed;
            buffer.Graphics.PixelOffsetMode = PixelOffsetMode.HighSpeed;
            //繪製顯示
            SolidBrush brush = new SolidBrush(RealColor(HTSColorIndex.hcMainDelimiterBg));
            buffer.Graphics.FillRectangle(brush, bound);
            brush.Dispose();
            buffer.Render(graphic);
            buffer.Graphics.Dispose();
            buffer.Dispose();
        }
        #endregion

        #region 顯示繪圖工具

        /// <summary>
        /// Produces the inclusive range of visible column indexes. With 7 header cells, the range
        /// is 0..6 normally. In funcFlash mode the outer buy and sell volume columns are dropped,
        /// giving 1..5.
        /// </summary>
        private void ColumnRange(out int begin, out int stop)
        {
            begin = 0;
            stop = Header[0].Count - 1;
            if (TFOwn.Function == FlashFunc.funcFlash)
            {
                //可以隱藏買賣量
                begin += 1;
                stop -= 1;
            }
        }
        /// <summary>
        /// 修改顏色較亮
        /// </summary>
        /// <param name="color"></param>
        /// <param name="correctionFactor"></param>
        /// <returns></returns>
        private Color ChangeColorLight(Color color, float correctionFactor)
        {
            // Scales each RGB channel of the colour. A negative factor darkens toward black, and a
            // positive one lightens toward white. Alpha is kept as given.
            float red = (float)color.R;
            float green = (float)color.G;
            float blue = (float)color.B;

            if (correctionFactor < 0)
            {
                // Darkening multiplies by 1 + factor. For example, -0.25 scales each channel to
                // 75%, so 200 becomes 150.
                correctionFactor = 1 + correctionFactor;
                red *= correctionFactor;
                green *= correctionFactor;
                blue *= correctionFactor;
            }
            else
            {
                // Lightening moves each channel by the factor's share of its distance to 255. With
                // factor 0.5, a channel of 100 becomes 155 × 0.5 + 100 = 177.5.
                red = (255 - red) * correctionFactor + red;
                green = (255 - green) * correctionFactor + green;
                blue = (255 - blue) * correctionFactor + blue;
            }

            // Factors beyond ±1 can push channels out of range, so each one is clamped to 0..255.
            // For example, factor 1.2 on a channel of 100 gives 286, which is clamped to 255.
            if (red < 0)
                red = 0;
            if (red > 255)
                red = 255;

            if (green < 0)
                green = 0;
            if (green > 255)
                green = 255;

            if (blue < 0)
                blue = 0;
            if (blue > 255)
                blue = 255;

            // The (int) cast truncates fractions, so 177.5 becomes 177.
            return Color.FromArgb(color.A, (int)red, (int)green, (int)blue);
        }
        private void PaintCell(Graphics g, PGCell cell)
        {
            if ((g == null) || (cell == null) || (cell.OwnGrid == null))
                return;
            // Layers are painted in a fixed order, each over the previous one. The background
            // colour and main text colour returned by the first and fourth steps are handed to the
            // side-text painters.
            if ((cell.Bound.Width <= 0) || (cell.Bound.Height <= 0))
                return;
            //繪製背景
            Color MainBg = PaintCellBackground(g, cell);
            //繪製成交條
            PaintBAVolBar(g, cell);
            //繪製邊框
            PaintCellBound(g, cell);
            //繪製主要內容
            Color MainFg = PaintCellText(g, cell);
            //繪製左邊
            PaintCellTextNear(g, cell, MainFg, MainBg);
            //繪製右邊
            PaintCellTextFar(g, cell, MainFg, MainBg);
        }

        /// <summary>
        /// Picks one background brush per cell by a priority chain: header rows first, then the
        /// best bid/ask mode, then the price column's row and price states, then the other columns.
        /// It fills the cell and returns the base colour used.
        /// </summary>
        private Color PaintCellBackground(Graphics g, PGCell cell)
        {
            Color MainBg = Color.Empty;
            Brush BG;
            Rectangle bound = cell.Bound;
            bool NeedDispose = false;
            // Percent is fed to RGBGradientByte for each channel to build the top colour of the
            // header gradient.
            int Percent = 100;
            //顯示列頭
            if (cell.OwnGrid.Style.HasFlag(PGStyle.RowHeader))
            {
                // Header colour keys follow the column side: BuyHead for columns 0–2, PrcHead for
                // column 3, and SellHead for columns 4 and up. Each key falls back to the cell's
                // own Bg.
                MainBg = ColorEx((cell.ColumnIndex < 3) ? "BuyHead" : (cell.ColumnIndex > 3) ? "SellHead" : "PrcHead", cell.Bg);
                Color color1 = Color.FromArgb(TAxUtility.RGBGradientByte(MainBg.R, Percent),
                    TAxUtility.RGBGradientByte(MainBg.G, Percent), TAxUtility.RGBGradientByte(MainBg.B, Percent));
                // An angle of 90 gives a vertical gradient, running from color1 at the top of the
                // cell to MainBg at the bottom.
                BG = new LinearGradientBrush(bound, color1, MainBg, 90f, true);
                NeedDispose = true;
            }
            //最佳五檔獨顯模式
            else if ((cell.ValueEx.style.HasFlag(PrcExtStyle.styleBestBidAsk)))
            {
                // In best bid/ask mode, columns 1 and 2 get red and every other column gets green.
                // Without QStyle DIY these come from the colour table; with it, fixed RGB values
                // are used, and the green depends on the White theme.
                if (!IsQStyleDIY())
                    MainBg = RealColor(((cell.ColumnIndex == 1) || (cell.ColumnIndex == 2)) ?
                        HTSColorIndex.hcRed : HTSColorIndex.hcGreen);
                else if (cell.ColumnIndex == 1 || cell.ColumnIndex == 2)
                {
                    MainBg = Color.FromArgb(255, 0, 0);
                }
                else if (WholeStyle().Equals("White"))
                {
                    MainBg = Color.FromArgb(51, 153, 0);
                }
                else
                {
                    MainBg = Color.FromArgb(0, 192, 0);
                }
                BG = TryGetBrush(MainBg);
            }
            //為class PGCell指定顏色屬性
            //ColumnIndex代表 PGCell的欄位索引值
            else if (cell.ColumnIndex == 3)
            {
                // These settings are read once, because several branches below test them.
                bool MktOrdEnable = MktOrdButtonEnabled();
                string BarPictureType = TagCurr();
                //市價買單
                if ((cell.OwnGrid.Style.HasFlag(PGStyle.RowBMarket)) && MktOrdEnable)
                {
                    // Market-order rows are highlighted only while the market-order button is
                    // enabled. Otherwise they fall through to the later checks.
                    MainBg = Color.FromArgb(255, 100, 100);
                    // With factor 1.2, (255,100,100) lightens to (255,255,255), so the gradient
                    // runs from white to the base colour. The same happens for the sell colour
                    // (0,170,255).
                    BG = new LinearGradientBrush(bound, ChangeColorLight(MainBg, 1.2f), MainBg, 90f, true);
                    NeedDispose = true;
                }
                //市價賣單
                else if ((cell.OwnGrid.Style.HasFlag(PGStyle.RowAMarket)) && MktOrdEnable)
                {
                    MainBg = Color.FromArgb(0, 170, 255);
                    BG = new LinearGradientBrush(bound, ChangeColorLight(MainBg, 1.2f), MainBg, 90f, true);
                    NeedDispose = true;
                }
                //漲停
                else if (cell.OwnGrid.Style.HasFlag(PGStyle.RowULimited))
                {
                    // A cell Bg of -1 means no colour of its own, so the delimiter background is
                    // used instead.
                    BG = TryGetBrush(IsQStyleDIY() ? ColorEx("Up", Color.FromArgb(255, 0, 0))
                        : RealColor(((int)cell.Bg == -1) ? HTSColorIndex.hcMainDelimiterBg : cell.Bg));
                }
                //跌停
                else if (cell.OwnGrid.Style.HasFlag(PGStyle.RowDLimited))
                {
                    BG = TryGetBrush(IsQStyleDIY() ? ColorEx("Down", WholeStyle().Equals("White") ? Color.FromArgb(51, 153, 0) : Color.FromArgb(0, 192, 0))
                        : RealColor(((int)cell.Bg == -1) ? HTSColorIndex.hcMainDelimiterBg : cell.Bg));
                }
                //最佳五檔-點擊價位
                else if (cell.ValueEx.style.HasFlag(PrcExtStyle.styleClickPrc))
                {
                    // Only the first matching state colours the cell. A clicked price therefore
                    // outranks average prices, the current price, high/low/open and better-price
                    // marks.
                    BG = TryGetBrush(ColorEx("ClickPrc", Color.FromArgb(0, 128, 255)));
                }
                //買方平均成交價
                else if (cell.ValueEx.style.HasFlag(PrcExtStyle.styleBAvgPrc))
                {
                    BG = TryGetBrush(ColorEx("BAvgPrc", Color.FromArgb(255, 104, 180)));
                }
                //賣方平均成交價
                else if (cell.ValueEx.style.HasFlag(PrcExtStyle.styleSAvgPrc))
                {
                    BG = TryGetBrush(ColorEx("SAvgPrc", Color.FromArgb(0, 64, 128)));
                }
                //現價
                else if ((BarPictureType.Equals("Color")) && cell.ValueEx.style.HasFlag(PrcExtStyle.styleCurrent))
                {
                    // The current price gets a fill only when TagCurr returns "Color". In other
                    // modes it is marked by border lines in PaintCellBound.
                    BG = TryGetBrush(ColorEx("Curr", Color.FromArgb(200, 200, 0)));
                }//當日高低開盤價
                else if (TmpTagPrice.Equals("Color") && cell.ValueEx.style.HasFlag(PrcExtStyle.styleHigh))//最高價
                {
                    // High, low and open prices are filled only when TmpTagPrice is "Color". The
                    // "Text" mode for the low price is handled in PaintCellTextNear.
                    BG = TryGetBrush(ColorEx("High", Color.FromArgb(255, 70, 70)));
                }
                else if (TmpTagPrice.Equals("Color") && cell.ValueEx.style.HasFlag(PrcExtStyle.styleLow))//最低價
                {
                    BG = TryGetBrush(ColorEx("Low", Color.FromArgb(0, 200, 90)));
                }
                else if (TmpTagPrice.Equals("Color") && cell.ValueEx.style.HasFlag(PrcExtStyle.styleOpen))//開盤價
                {
                    BG = TryGetBrush(ColorEx("Open", Color.FromArgb(198, 129, 0)));
                }
                //買價較好
                else if (cell.ValueEx.style.HasFlag(PrcExtStyle.styleBuyBetter) && !cell.ValueEx.style.HasFlag(PrcExtStyle.styleCurrent))
                {
                    // The better-price fills skip the current price, so a current-price cell in a
                    // non-Color mode is not coloured as better.
                    BG = TryGetBrush(ColorEx("BuyBetter", Color.FromArgb(255, 36, 36)));
                }
                //賣價較好
                else if (cell.ValueEx.style.HasFlag(PrcExtStyle.styleSellBetter) && !cell.ValueEx.style.HasFlag(PrcExtStyle.styleCurrent))
                {
                    BG = TryGetBrush(ColorEx("SellBetter", Color.FromArgb(0, 112, 166)));
                }//基準價的高低
                else if (cell.ValueEx.style.HasFlag(PrcExtStyle.styleAboveBase))
                {
                    BG = TryGetBrush(ColorEx("AboveBase", Color.FromArgb(255, 192, 203)));
                }
                else if (cell.ValueEx.style.HasFlag(PrcExtStyle.styleBelowBase))
                {
                    BG = TryGetBrush(ColorEx("BelowBase", Color.FromArgb(176, 224, 230)));
                }
                else
                {
                    // Plain price cells use the theme background under QStyle DIY, and otherwise
                    // the cell's Bg or the delimiter background.
                    if (IsQStyleDIY())
                        BG = TryGetBrush(WholeStyle().Equals("White") ? Color.White : Color.Black);
                    else
                        BG = TryGetBrush(RealColor(((int)cell.Bg == -1) ? HTSColorIndex.hcMainDelimiterBg : cell.Bg)); // 一般時

                }
            }
            else
            {
                // Columns other than 3 look up a per-column colour key in BgTagName. This assumes
                // BgTagName has an entry for each column index reached here.
                if (IsQStyleDIY())
                {
                    if (cell.ColumnIndex == 0 || cell.ColumnIndex == 6)
                    {
                        // Under QStyle DIY, the outermost columns 0 and 6 default to light grey,
                        // while inner columns default to the theme colour.
                        BG = TryGetBrush(ColorEx(BgTagName[cell.ColumnIndex], Color.FromArgb(224, 224, 224)));
                    }
                    else
                    {
                        BG = TryGetBrush(ColorEx(BgTagName[cell.ColumnIndex], WholeStyle().Equals("White") ? Color.White : Color.Black));
                    }
                }
                else if ((int)cell.Bg != -1)
                {
                    //本身的顏色要取代掉Default的顏色
                    BG = TryGetBrush(ColorEx(BgTagName[cell.ColumnIndex], cell.Bg));
                }
                else
                {
                    BG = TryGetBrush(ColorEx(BgTagName[cell.ColumnIndex], HTSColorIndex.hcMainDelimiterBg));
                }
            }
            // MainBg stays Color.Empty for solid-brush branches until the brush colour is read
            // back below.
            g.FillRectangle(BG, bound);
            SolidBrush _tmp;
            // When the brush is a SolidBrush, its colour becomes the returned background. Gradient
            // brushes keep the base colour chosen above.
            if ((_tmp = BG as SolidBrush) != null)
                MainBg = _tmp.Color;
            // Only gradient brushes created in this method are disposed. Brushes from TryGetBrush
            // are left alone.
            if (NeedDispose)
                BG.Dispose();
            return MainBg;
        }

        /// <summary>
        /// 繪製買賣成交量條
        /// </summary>
        private void PaintBAVolBar(Graphics g, PGCell cell)
        {
            // The bar is inset 4 px from the top and bottom of the cell, so a 24 px cell gets a 16
            // px bar.
            Rectangle bound = cell.Bound;
            bound.Y += 4;
            bound.Height -= 8;

            //繪製內盤量(bidvol)
            if (cell.ValueEx.style.HasFlag(PrcExtStyle.styleBVolBar))
            {
                // Both side bars are scaled against the larger of the bid and ask totals, so the
                // two columns share one scale. A zero total draws nothing.
                decimal minmax = (BidTVol > AskTVol ? BidTVol : AskTVol);
                decimal total = minmax;

                if (total > 0)
                {
                    // Example: with width 80, BidTVol 200, AskTVol 400 and a cell value of 100,
                    // pcent is 0.25 and the bar is 20 px. It is right-aligned by moving X to Right
                    // − 20, so it grows toward the price column.
                    decimal pcent = FTool.RtsDecimal(cell.Value, 0) / total;
                    int width = Convert.ToInt32((decimal)bound.Width * pcent);
                    bound.X = bound.Right - width;
                    bound.Width = width;
                    // Alpha 120 keeps the bar translucent over the background painted earlier.
                    g.FillRectangle(TryGetBrush(Color.FromArgb(120, Color.FromArgb(255, 155, 155))), bound);
                }
            }
            //繪製外盤量(askvol)
            else if (cell.ValueEx.style.HasFlag(PrcExtStyle.styleAVolBar))
            {
                decimal minmax = (BidTVol > AskTVol ? BidTVol : AskTVol);
                decimal total = minmax;

                if (total > 0)
                {
                    decimal pcent = FTool.RtsDecimal(cell.Value, 0) / total;
                    // The ask bar keeps its left edge, so it grows from the price column outward
                    // on the sell side.
                    bound.Width = Convert.ToInt32((decimal)bound.Width * pcent);
                    g.FillRectangle(TryGetBrush(Color.FromArgb(120, Color.FromArgb(24, 178, 255))), bound);
                }
            }
            //繪製總成交量(有買就有賣,所以是缺一不可固定要依序繪圖)
            else if (cell.ValueEx.style.HasFlag(PrcExtStyle.styleBAVolBar))
            {
                // The combined bar is drawn only in the footer row's price column. The same style
                // elsewhere draws nothing.
                if (cell.OwnGrid.Style.HasFlag(PGStyle.RowFooter))
                {
                    if (cell.ColumnIndex == 3)
                    {
                        decimal total = BidTVol + AskTVol;
                        if (total > 0)
                        {
                            bound.X += 4;
                            bound.Width -= 8;
                            // The bar is also inset 4 px on each side, and then split by the bid
                            // share. For width 100 → 92, with BidTVol 300 and AskTVol 100, the bid
                            // part is 69 px and the ask part the remaining 23 px.
                            int wbid = Convert.ToInt32((decimal)bound.Width * BidTVol / total);
                            g.FillRectangle(TryGetBrush(Color.FromArgb(120, Color.FromArgb(255, 155, 155))),
                                bound.Left, bound.Top, wbid, bound.Height);
                            g.FillRectangle(TryGetBrush(Color.FromArgb(120, Color.FromArgb(24, 178, 255))),
                                bound.Left + wbid, bound.Top, bound.Width - wbid, bound.Height);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 繪製框框
        /// </summary>
        private void PaintCellBound(Graphics g, PGCell cell)
        {
            //上下邊框變數宣告
            int ColIns, ColFinal;
            // The visible range decides which cell draws the left edge of the grid.
            ColumnRange(out ColIns, out ColFinal);
            //繪製周圍
            string BarPictureType = TagCurr();
            Pen DefPen, UpPen, LeftPen, RightPen, BottomPen;
            Rectangle bound = cell.Bound;
            //邊框
            if (cell.OwnGrid.Style.HasFlag(PGStyle.RowHeader))
            {
                // Header cells use only the system ControlDark pen. With all other pens null,
                // every edge falls back to it.
                DefPen = TryGetPen(Color.FromKnownColor(KnownColor.ControlDark));
                LeftPen = RightPen = UpPen = BottomPen = null;
            }
            else
            {
                // The default grid line is the configurable Border colour at alpha 120, over a
                // grey fallback.
                DefPen = TryGetPen(Color.FromArgb(130, ColorEx("Border", Color.FromArgb(160, 160, 160))));
                //Draw Left Pen + Right Pen
                if (cell.OwnGrid.Style.HasFlag(PGStyle.RowPrice) || cell.OwnGrid.Style.HasFlag(PGStyle.RowULimited)
                    || cell.OwnGrid.Style.HasFlag(PGStyle.RowDLimited))
                {
                    // In price and limit rows, highlighted bid cells get red side pens and
                    // highlighted ask cells green ones. FixedTop and FixedBottom add red top and
                    // bottom lines.
                    if (cell.Style.HasFlag(PGStyle.HighlightBid))
                        RightPen = LeftPen = TryGetPen(Color.Red);
                    else if (cell.Style.HasFlag(PGStyle.HighlightAsk))
                        RightPen = LeftPen = TryGetPen(Color.Green);
                    else
                        RightPen = LeftPen = null;

                    if (cell.Style.HasFlag(PGStyle.FixedTop))
                        UpPen = TryGetPen(Color.Red);
                    else
                        UpPen = null;
                    if (cell.Style.HasFlag(PGStyle.FixedBottom))
                        BottomPen = TryGetPen(Color.Red);
                    else
                        BottomPen = null;

                    // When the current price is not shown as a fill, it is outlined on both sides
                    // with the Curr colour, replacing any highlight pen.
                    if (cell.ValueEx.style.HasFlag(PrcExtStyle.styleCurrent) && !BarPictureType.Equals("Color"))
                        LeftPen = RightPen = TryGetPen(ColorEx("Curr", Color.FromArgb(200, 200, 0)));
                }
                else if (cell.OwnGrid.Style.HasFlag(PGStyle.RowBMarket) || cell.OwnGrid.Style.HasFlag(PGStyle.RowAMarket))
                {
                    // Market-order rows take the same highlight and fixed-edge pens, but without
                    // the current-price outline.
                    if (cell.Style.HasFlag(PGStyle.HighlightBid))
                        RightPen = LeftPen = TryGetPen(Color.Red);
                    else if (cell.Style.HasFlag(PGStyle.HighlightAsk))
                        RightPen = LeftPen = TryGetPen(Color.Green);
                    else
                        RightPen = LeftPen = null;

                    if (cell.Style.HasFlag(PGStyle.FixedTop))
                        UpPen = TryGetPen(Color.Red);
                    else
                        UpPen = null;
                    if (cell.Style.HasFlag(PGStyle.FixedBottom))
                        BottomPen = TryGetPen(Color.Red);
                    else
                        BottomPen = null;
                }
                else
                {
                    // All other rows use only the default pen.
                    UpPen = LeftPen = RightPen = BottomPen = null;
                }
            }
            //畫四邊邊線
            if (cell.ColumnIndex == ColIns || (cell.Style.HasFlag(PGStyle.HighlightAsk) && cell.ColumnIndex == 3)
                || (cell.ValueEx.style.HasFlag(PrcExtStyle.styleCurrent) && !(BarPictureType.Equals("Color"))))
            {
                // A left edge is drawn only for the first visible column and for specially
                // outlined cells. Elsewhere the neighbouring cell's right edge serves as the
                // separator.
                g.DrawLine(LeftPen ?? DefPen, bound.Left, bound.Top, bound.Left, bound.Bottom - 1);//Left setup
            }
            // The top line prefers UpPen, then the side highlight pen, then the default pen.
            g.DrawLine(UpPen ?? LeftPen ?? DefPen, bound.Left, bound.Top, bound.Right - 1, bound.Top);//Top setup

            // Right and bottom lines sit at Right − 1 and Bottom − 1, because Rectangle.Right and
            // Bottom lie just outside the cell.
            if ((cell.Style.HasFlag(PGStyle.HighlightBid) && (cell.ColumnIndex == 3))//即將成交的
                || (cell.ValueEx.style.HasFlag(PrcExtStyle.styleCurrent) && !BarPictureType.Equals("Color"))
                || (cell.Style.HasFlag(PGStyle.HighlightAsk) && (cell.ColumnIndex == ColFinal)))
                g.DrawLine(RightPen, bound.Right - 1, bound.Top, bound.Right - 1, bound.Bottom - 1);//右邊 
            else
                g.DrawLine(DefPen, bound.Right - 1, bound.Top, bound.Right - 1, bound.Bottom - 1);//右邊
            // Header and footer rows close with a default bottom line. Other rows draw one only
            // for a fixed bottom or a side highlight.
            if (cell.OwnGrid.Style.HasFlag(PGStyle.RowHeader) || cell.OwnGrid.Style.HasFlag(PGStyle.RowFooter))
                g.DrawLine(DefPen, bound.Left, bound.Bottom - 1, bound.Right - 1, bound.Bottom - 1);//Bottom setup
            else if (BottomPen != null)
                g.DrawLine(BottomPen, bound.Left, bound.Bottom - 1, bound.Right - 1, bound.Bottom - 1);//Bottom setup
            else if (LeftPen != null)
                g.DrawLine(LeftPen, bound.Left, bound.Bottom - 1, bound.Right - 1, bound.Bottom - 1);//Bottom setup
        }
        private Color PaintCellText(Graphics g, PGCell cell)
        {
            Rectangle bound = cell.Bound;
            Color MainFg;
            // A Fg of -1 means no colour of its own and is treated as white for the comparisons
            // below.
            HTSColorIndex FGC = ((int)cell.Fg == -1) ? HTSColorIndex.hcWhite : cell.Fg;
            //劵商喊價色
            if (IsTagPrcCellFillColor(cell))
            {
                // Cells filled with a broker price colour take white text, ahead of every other
                // rule.
                MainFg = Color.White;
            }
            //市價有開啟才為黑
            else if ((cell.ColumnIndex == 3)
                && ((cell.OwnGrid.Style.HasFlag(PGStyle.RowAMarket)) || (cell.OwnGrid.Style.HasFlag(PGStyle.RowBMarket)))
                && MktOrdButtonEnabled())
            {
                // Market-order price cells get black text only while the button is enabled,
                // matching the light gradient painted behind them.
                MainFg = Color.Black;
            }
            //非喊價色
            else
            {
                // The remaining chain runs in priority order: header, stop-profit and stop-loss
                // marks, then non-DIY colours, and then DIY colours by column.
                if (cell.OwnGrid.Style.HasFlag(PGStyle.RowHeader))
                {
                    // Header 的 Foreground 永遠是按鈕文字顏色
                    MainFg = RealColor(FGC);
                }
                //停利覆盖
                else if (cell.ValueEx.style.HasFlag(PrcExtStyle.styleStopProfitRpt))
                {
                    MainFg = RealColor(HTSColorIndex.hcRed);
                }
                //停损覆盖
                else if (cell.ValueEx.style.HasFlag(PrcExtStyle.styleStopLossMIT))
                {
                    MainFg = RealColor(HTSColorIndex.hcRedStop);
                }
                else if (!IsQStyleDIY())
                {
                    // Outside DIY mode, a price cell with a fill-price tag other than "None" swaps
                    // green and white text for darker tones.
                    if (cell.ColumnIndex == 3)
                    {
                        if (cell.OwnGrid.Style.HasFlag(PGStyle.RowAMarket) || cell.OwnGrid.Style.HasFlag(PGStyle.RowBMarket))
                        {
                            MainFg = RealColor(FGC);
                        }
                        else if (FGC == HTSColorIndex.hcGreen && !TmpTagFillPrc.Equals("None"))
                        {
                            MainFg = Color.FromArgb(51, 153, 0);
                        }
                        else if (FGC == HTSColorIndex.hcWhite && !TmpTagFillPrc.Equals("None"))
                        {
                            MainFg = Color.Black;
                        }
                        else
                        {
                            MainFg = RealColor(FGC);
                        }
                    }
                    else
                    {
                        MainFg = RealColor(FGC);
                    }
                }
                else if ((cell.ColumnIndex == 0) || (cell.ColumnIndex == 6))
                {
                    // Under DIY, the outer columns read their text colour key from FgTagName, with
                    // black as the default.
                    MainFg = ColorEx(FgTagName[cell.ColumnIndex], Color.Black);
                }
                else if (cell.ColumnIndex == 3)
                {
                    // DIY price-column text maps the up and down colours to the Up and Down keys.
                    // Any other cell in a limit row picks black or white by the brightness of that
                    // row's background.
                    if (FGC == HTSColorIndex.hcRed)
                    {
                        MainFg = ColorEx("Up", Color.FromArgb(255, 0, 0));
                    }
                    else if (FGC == HTSColorIndex.hcGreen)
                    {
                        MainFg = ColorEx("Down", !TmpTagFillPrc.Equals("None") ? Color.FromArgb(51, 153, 0) : WholeStyle().Equals("White") ? Color.FromArgb(51, 153, 0) : Color.FromArgb(0, 192, 0));
                    }
                    else if (cell.OwnGrid.Style.HasFlag(PGStyle.RowULimited))
                    {
                        MainFg = TAxUtility.IsLightColor(ColorEx("Up", Color.FromArgb(255, 0, 0))) ? Color.Black : Color.White;
                    }
                    else if (cell.OwnGrid.Style.HasFlag(PGStyle.RowDLimited))
                    {
                        MainFg = TAxUtility.IsLightColor(ColorEx("Down", WholeStyle().Equals("White") ? Color.FromArgb(51, 153, 0) : Color.FromArgb(0, 192, 0))) ? Color.Black : Color.White;
                    }
                    else if (cell.OwnGrid.Style.HasFlag(PGStyle.RowBMarket) || cell.OwnGrid.Style.HasFlag(PGStyle.RowAMarket))
                    {
                        MainFg = WholeStyle().Equals("White") ? Color.Black : Color.White;
                    }
                    else if (FGC == HTSColorIndex.hcWhite)
                    {
                        MainFg = ColorEx("Stay", WholeStyle().Equals("White") || !TmpTagFillPrc.Equals("None") ? Color.Black : Color.White);
                    }
                    else
                    {
                        MainFg = WholeStyle().Equals("White") ? Color.Black : Color.White;
                    }
                }
                else if (cell.OwnGrid.Style.HasFlag(PGStyle.RowFooter) && FgTagName[cell.ColumnIndex].Equals("BuyDelColFg"))
                {
                    // Footer cells whose key names the buy or sell delete column get fixed red or
                    // green text.
                    MainFg = Color.FromArgb(255, 0, 0);
                }
                else if (cell.OwnGrid.Style.HasFlag(PGStyle.RowFooter) && FgTagName[cell.ColumnIndex].Equals("SellDelColFg"))
                {
                    MainFg = WholeStyle().Equals("White") ? Color.FromArgb(51, 153, 0) : Color.FromArgb(0, 192, 0);
                }
                else
                {
                    // Any remaining DIY cell uses its FgTagName key, defaulting to the theme's
                    // contrast colour.
                    MainFg = ColorEx(FgTagName[cell.ColumnIndex], WholeStyle().Equals("White") ? Color.Black : Color.White);
                }
            }
            Font ftext;
            //繪製主要內容:Header
            if (cell.OwnGrid.Style.HasFlag(PGStyle.RowHeader))
            {
                // Header text uses ChiFont3 in the price column and ChiFont elsewhere. Body cells
                // use ChiFont for strings IsSpecialString accepts, and ValFont or ValFont3
                // otherwise.
                ftext = cell.ColumnIndex == 3 ? ChiFont3 : ChiFont;
            }
            else
            {
                ftext = IsSpecialString(cell.Value) ? ChiFont : cell.ColumnIndex == 3 ? ValFont : ValFont3;
            }

            if (cell.ValueEx.style.HasFlag(PrcExtStyle.stylePrcRate))
            {
                if (cell.ValueEx.style.HasFlag(PrcExtStyle.styleTry))
                {
                    // Price-rate cells give up the right third of their width, plus 10 px more
                    // with styleTry. For width 90, the text area becomes 60 px, or 50 px with
                    // styleTry.
                    bound.Width -= bound.Width / 3 + 10;
                }
                else
                {
                    bound.Width -= bound.Width / 3;
                }
            }

            // The text is centred on one line and cut with an ellipsis when it does not fit.
            StringFormat sf = new StringFormat
            {
                LineAlignment = StringAlignment.Center,
                Alignment = StringAlignment.Center,
                FormatFlags = StringFormatFlags.NoWrap,
                Trimming = StringTrimming.EllipsisCharacter
            };
            // The text box is shifted 2 px down without changing its height. PaintTriangleValue is
            // tried first, and plain text is drawn only when it returns false.
            bound.Y += 2;
            //繪製價格趨勢符號
            if (!PaintTriangleValue(g, bound, ftext, MainFg, cell.Value))
                g.DrawString(cell.Value, ftext, TryGetBrush(MainFg), bound, sf);
            sf.Dispose();
            // The text colour is returned so the side-text painters can use the same tone.
            return MainFg;
        }
        private void PaintCellTextNear(Graphics g, PGCell cell, Color fg, Color bg)
        {
            Rectangle bound = cell.Bound;
            PrcExt prc = cell.ValueEx;
            // ValueEx2 is the default left-side label. The branches below may replace it, or
            // return before it is drawn.
            string AddedStr = prc.ValueEx2;
            if (prc.style.HasFlag(PrcExtStyle.styleRptExpand) && !prc.style.HasFlag(PrcExtStyle.styleRptRight))
            {
                // An 11×11 box sits 1 px in from the left and 4 px above the bottom edge. Its fill
                // is the text colour at alpha 210.
                Rectangle bound0 = new Rectangle(bound.Left + 1, bound.Bottom - 15, 11, 11);
                g.FillRectangle(TryGetBrush(Color.FromArgb(210, fg)), bound0);
                g.DrawRectangle(TryGetPen(fg), bound0);
                Pen pen2 = TryGetPen(bg);
                // A two-pixel-thick plus sign is drawn in the background colour, so it stands out
                // against the filled box.
                g.DrawLine(pen2, bound0.Left + 2, bound0.Top + 5, bound0.Right - 2, bound0.Top + 5);
                g.DrawLine(pen2, bound0.Left + 2, bound0.Top + 6, bound0.Right - 2, bound0.Top + 6);
                g.DrawLine(pen2, bound0.Left + 5, bound0.Top + 2, bound0.Left + 5, bound0.Bottom - 2);
                g.DrawLine(pen2, bound0.Left + 6, bound0.Top + 2, bound0.Left + 6, bound0.Bottom - 2);
                // Returning here means the expand marker replaces any side label and the
                // cost-price mark.
                return;
            }
            else if (prc.style.HasFlag(PrcExtStyle.styleRptCollapse) && !prc.style.HasFlag(PrcExtStyle.styleRptRight))
            {
                // The collapse marker is an outlined box with a two-pixel minus sign in the text
                // colour. Both markers are skipped when styleRptRight is set.
                Rectangle bound0 = new Rectangle(bound.Left + 1, bound.Bottom - 15, 11, 11);
                Pen pen = TryGetPen(fg);
                g.DrawRectangle(pen, bound0);
                g.DrawLine(pen, bound0.Left + 2, bound0.Top + 5, bound0.Right - 2, bound0.Top + 5);
                g.DrawLine(pen, bound0.Left + 2, bound0.Top + 6, bound0.Right - 2, bound0.Top + 6);
                return;
            }
            else if (prc.style.HasFlag(PrcExtStyle.styleCurrent) && !string.IsNullOrEmpty(AddedStr))
            {
                // A current-price label uses the plain theme text colour instead of the main text
                // colour. A trailing space is appended to its value.
                fg = IsQStyleDIY() ? (WholeStyle().Equals("White") ? Color.Black : Color.White) : RealColor(HTSColorIndex.hcWhite);
                AddedStr = string.Format("{0} ", AddedStr);
            }
            else if (prc.style.HasFlag(PrcExtStyle.styleLow) && TmpTagPrice.Equals("Text"))
            {
                // In "Text" mode, the low price is marked with an "L" in the Low colour, replacing
                // ValueEx2.
                fg = ColorEx("Low", HTSColorIndex.hcMainDelimiterFg);
                AddedStr = "L";
            }
            if (!string.IsNullOrEmpty(AddedStr))
            {
                StringFormat sf = new StringFormat
                {
                    LineAlignment = StringAlignment.Center,
                    Alignment = StringAlignment.Near,
                    FormatFlags = StringFormatFlags.NoWrap,
                    Trimming = StringTrimming.EllipsisCharacter
                };
                // The label box is exactly as wide as the measured text, rounded up. Near
                // alignment keeps it at the cell's left edge, leaving the centred main text
                // visible.
                Font f = IsSpecialString(AddedStr) ? ChiFont2 : ValFont2;
                SizeF textSize = g.MeasureString(AddedStr, f);
                Rectangle OwnBound = new Rectangle(bound.X, bound.Y + 1, (int)Math.Ceiling(textSize.Width), bound.Height - 1);
                g.DrawString(AddedStr, f, TryGetBrush(fg), OwnBound, sf);
                sf.Dispose();
            }
            if (prc.style.HasFlag(PrcExtStyle.styleCostPrice))
            {
                StringFormat sf = new StringFormat
                {
                    LineAlignment = StringAlignment.Near,
                    Alignment = StringAlignment.Near,
                    FormatFlags = StringFormatFlags.NoWrap,
                    Trimming = StringTrimming.EllipsisCharacter
                };
                // Cost-price cells get a small corner triangle at the top-left in the text colour.
                // It can appear together with a side label.
                g.DrawString("◤", ChiFont2, TryGetBrush(fg), bound, sf);
                sf.Dispose();
            }
        }
        #endregion
    }
}
