/*
 * Draws a sample quotation ladder for the settings dialog, saves the quotation settings, and fills
 * the hot-key grid. PaintQuotationGrid takes each colour from the dialog's colour swatches when
 * QSDIY is checked, and from Own's indexed palette when it is not. It then draws one header row,
 * eight price rows and one footer row, all through PaintCell. SaveQuotation passes each control to
 * SetValue and treats a true result as a change. A change either raises Dirty flags or calls
 * Flash.Reorganize, and the method returns true if anything changed. HotKeysPageInitialize adds
 * one grid row per FSetup.Hot entry, with values read through Flash.GetHotKeyValue.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;
using System.Xml.Serialization;

namespace TX_SFC
{
	/// <summary>
	/// DlgSetting 的摘要描述。
	/// </summary>
	internal partial class DlgSetting : System.Windows.Forms.Form
	{
		#region 設定參數排列
		/// <summary>
		/// Returns false and draws nothing when g is null, the dialog is not IsReady, or Own is
		/// null. Otherwise it paints the preview and returns true.
		/// </summary>
		public bool PaintQuotationGrid(Graphics g)
		{
			if (g == null || !IsReady || Own == null)
				return false;

			bool IsFunc = Own.IsSmartFunctionPrivilege();
			// With the smart-function privilege there are two extra function columns, so the
			// columns get narrower. Either way the total width is the same: 6×25+30 = 180 with the
			// privilege, and 4×35+40 = 180 without it.
			int cx = IsFunc ? 25 : 35;
			int cx_prc = IsFunc ? 30 : 40;
			// Every row is 20 px high. The header is at y=0, price rows i=0..7 are at y=20..160,
			// and the footer is at 9×20 = 180.
			int cy = 20;

			this.PaintHeader(g, IsFunc, cx, cx_prc, cy);

			Color clrUp = (QSDIY.Checked) ? Up.BackColor : Own.GetIndexColor((int)HTSColorIndex.Up);
			Color clrDown = (QSDIY.Checked) ? Down.BackColor : Own.GetIndexColor((int)HTSColorIndex.Down);
			Color clrStay = (QSDIY.Checked) ? Stay.BackColor : Own.GetIndexColor((int)HTSColorIndex.Stay);

			Color clrPrcL = Own.GetIndexColor((int)HTSColorIndex.Background);
			// Despite the Bg suffix, these four values are passed to PaintCell as fg, the text
			// colour. The *Col values further down become the cell backgrounds. Without DIY, the
			// function columns take Background as their text colour and the buy/sell columns take
			// the stay colour.
			Color clrFuncBuyBg = (QSDIY.Checked) ? FuncBuyColFg.BackColor : clrPrcL;
			Color clrBuyBg = (QSDIY.Checked) ? BuyColFg.BackColor : clrStay;
			Color clrSellBg = (QSDIY.Checked) ? SellColFg.BackColor : clrStay;
			Color clrFuncSellBg = (QSDIY.Checked) ? FuncSellColFg.BackColor : clrPrcL;

			Color clrFuncBuyCol = (QSDIY.Checked) ? FuncBuyCol.BackColor : Own.GetIndexColor((int)HTSColorIndex.FuncColumn);
			Color clrBuyCol = (QSDIY.Checked) ? BuyCol.BackColor : Own.GetIndexColor((int)HTSColorIndex.PriceText);
			Color clrBuyDelCol = (QSDIY.Checked) ? BuyDelCol.BackColor : Own.GetIndexColor((int)HTSColorIndex.PriceText);
			Color clrSellDelCol = (QSDIY.Checked) ? SellDelCol.BackColor : Own.GetIndexColor((int)HTSColorIndex.PriceText);
			Color clrSellCol = (QSDIY.Checked) ? SellCol.BackColor : Own.GetIndexColor((int)HTSColorIndex.PriceText);
			Color clrFuncSellCol = (QSDIY.Checked) ? FuncSellCol.BackColor : Own.GetIndexColor((int)HTSColorIndex.FuncColumn);

			Color clrAbove = (QSDIY.Checked) ? AboveBase.BackColor : Color.FromArgb(255, 192, 203);
			Color clrBelow = (QSDIY.Checked) ? BelowBase.BackColor : Color.FromArgb(176, 224, 230);
			Color clrBAvg = (QSDIY.Checked) ? BAvgPrc.BackColor : Color.FromArgb(255, 104, 180);
			Color clrSAvg = (QSDIY.Checked) ? SAvgPrc.BackColor : Color.FromArgb(0, 64, 128);
			Color clrClick = (QSDIY.Checked) ? ClickPrc.BackColor : Color.FromArgb(0, 128, 255);
			Color clrCurr = (QSDIY.Checked) ? Curr.BackColor : Color.FromArgb(200, 200, 0);

			// These are fixed row indexes in the eight-row sample. Row 3 is the unchanged price;
			// rows above it are drawn as up and rows below it as down. Row 2 carries the high and
			// current-price marks, row 4 the open mark and row 5 the low mark.
			const int iPos5 = 2;
			const int iPos3 = 4;
			const int iPos6 = 5;
			const int iPosStay = 3;

			for (int i = 0; i < 8; i++)
			{
				// Row i starts at y = 20 + i×20, so i=0 is at 20 and i=7 is at 160. The header row
				// stays free at y=0.
				Rectangle rect = new Rectangle(0, cy + i * cy, cx, cy);

				if (IsFunc)
				{
					this.PaintCell(g, clrFuncBuyBg, clrFuncBuyCol, rect, (i == iPos5) ? "3" : "");
					rect.X += cx;
				}

				// The buy column shows "2(0)" only on row 1. With BA1Bg checked, the stay row gets
				// a red background.
				this.PaintCell(g, clrBuyBg, (BA1Bg.Checked && i == iPosStay) ? Color.Red : clrBuyCol, rect, (i == iPosStay - 2) ? "2(0)" : "");
				rect.X += cx;

				// In the buy-delete column, Circle style (TagPrc 0) puts "H" right-aligned on row
				// 2. With BAVolBar checked, rows 4–7 get the "B" bar overlay.
				this.PaintCell(g, (QSDIY.Checked) ? High.BackColor : Own.GetIndexColor((int)HTSColorIndex.Up), (BA1Bg.Checked && i == iPosStay) ? Color.Red : clrBuyDelCol, rect, "", 
					(i == iPos5 && TagPrc.SelectedIndex == 0) ? "H" : "",
					"", false, (BAVolBar.Checked && i > iPosStay) ? "B" : "");
				rect.X += cx;

				rect.Width = cx_prc;

				// The default text colour follows the row's position against the stay row: up
				// above it, stay on it, down below it.
				Color texFg = (i < iPosStay) ? clrUp : ((i == iPosStay) ? clrStay : clrDown);
				Color texBg = (QSDIY.Checked) ? ((WholeStyle.SelectedIndex == 1) ? Color.White : Color.Black) : Own.GetIndexColor((int)HTSColorIndex.PriceText);

				// A non-zero FillPrc splits the price column into above and below backgrounds at
				// row iPos9. Index 1 (the default) splits at 3, 2 at 4, 3 at 2 and 4 at 5. For
				// example, FillPrc 2 paints rows 0–3 with clrAbove and rows 4–7 with clrBelow. The
				// text colour is then swapped to PriceCellFgR, PriceCellFgG or black, chosen by
				// comparing colour values.
				if (FillPrc.SelectedIndex != 0)
				{
					int iPos9 = 1;
					switch (FillPrc.SelectedIndex)
					{
						case 2: iPos9 = iPos3; break;
						case 3: iPos9 = iPos5; break;
						case 4: iPos9 = iPos6; break;
						default: iPos9 = iPosStay; break;
					}

					texBg = (i < iPos9) ? clrAbove : clrBelow;
					texFg = (texFg == clrUp) ? Own.GetIndexColor((int)HTSColorIndex.PriceCellFgR) : ((texFg == clrDown) ? Own.GetIndexColor((int)HTSColorIndex.PriceCellFgG) : Color.Black);
				}

				// The overrides below run in a fixed order: TagPrc, then TagCurr, then TagAvgPrc,
				// then TagClickPrc. A later one wins on a shared row, so the click-price mark on
				// row 0 beats everything else.
				if (TagPrc.SelectedIndex == 0)		// Circle
				{
					if (i == iPos3)		// Circle.O
						texFg = (QSDIY.Checked) ? Open.BackColor : Color.FromArgb(198, 129, 0);
				}
				else if (TagPrc.SelectedIndex == 1)	// Square
				{
					if (i == iPos5)			// Square.H
					{
						texFg = Color.White;
						// Square style reads the High, Open and Low swatches directly, with no
						// palette fallback, whatever QSDIY says.
						texBg = High.BackColor;
					}
					else if (i == iPos3)	// Square.O
					{
						texFg = Color.White;
						texBg = Open.BackColor;
					}
					else if (i == iPos6)	// Square.L
					{
						texFg = Color.White;
						texBg = Low.BackColor;
					}
				}

				// Square current-price style (TagCurr 1) fills row 2. Frame style (TagCurr 0)
				// instead passes curr=true below, so PaintCell draws a full border around the cell
				// in the current-price colour.
				if (TagCurr.SelectedIndex == 1 && i == iPos5)	// Curr.Square
					texBg = clrCurr;

				if (TagAvgPrc.Checked)
				{
					// With TagAvgPrc checked, row 6 shows the buy average and row 1 the sell
					// average, both in white text.
					if (i == 6)
					{
						texFg = Color.White;
						texBg = clrBAvg;
					}
					else if (i == 1)
					{
						texFg = Color.White;
						texBg = clrSAvg;
					}
				}

				if (TagClickPrc.Checked && i == 0)
				{
					texFg = Color.White;
					texBg = clrClick;
				}

				// The sample price is 55 + 0.1×(9−i) in decimal, so row 0 reads "55.9" and row 7
				// reads "55.2". In Circle style, "O" is right-aligned on row 4; because PaintCell
				// draws only one text, that row shows "O" and not the price.
				this.PaintCell(g, texFg, texBg, rect, string.Format("{0}", (decimal)55 + (decimal)0.1 * (9 - i)),
					(i == iPos3 && TagPrc.SelectedIndex == 0) ? "O" : "",
					"", TagCurr.SelectedIndex == 0 && i == iPos5);
				rect.X += cx_prc;

				rect.Width = cx;

				// The sell-delete column mirrors the buy-delete column. Row 4, the first row below
				// the stay row, turns green with BA1Bg, "L" is left-aligned on row 5 in Circle
				// style, and rows 0–3 get the "A" bar.
				this.PaintCell(g, (QSDIY.Checked) ? Low.BackColor : Own.GetIndexColor((int)HTSColorIndex.PriceDel), (BA1Bg.Checked && i == (iPosStay + 1)) ? Color.Green : clrSellDelCol, rect, "", "",
					(i == (iPos6) && TagPrc.SelectedIndex == 0) ? "L" : "",
					false, (BAVolBar.Checked && i <= iPosStay) ? "A" : "");
				rect.X += cx;

				// The sell column shows "1(1)" only on row 4.
				this.PaintCell(g, clrSellBg, (BA1Bg.Checked && i == (iPosStay + 1)) ? Color.Green : clrSellCol, rect, (i == iPosStay + 1) ? "1(1)" : "");
				rect.X += cx;

				if (IsFunc)
					this.PaintCell(g, clrFuncSellBg, clrFuncSellCol, rect, (i == iPos6) ? "2" : "");
			}

			this.PaintFooter(g, IsFunc, cx, cx_prc, cy);

			return true;
		}

		/// <summary>
		/// Paints the column titles at y=0. Because the top is 0, PaintCell gives these cells the
		/// gradient header look. The column order and widths must match the price rows so the
		/// titles line up.
		/// </summary>
		private void PaintHeader(Graphics g, bool IsFunc, int cx, int cx_prc, int cy)
		{
			Rectangle rect = new Rectangle(0, 0, cx, cy);

			Color clrBg = Own.GetIndexColor((int)HTSColorIndex.Background);
			Color clrBuyHead = (QSDIY.Checked) ? BuyHead.BackColor : Own.GetIndexColor((int)HTSColorIndex.StockListTag);
			Color clrPrcHead = (QSDIY.Checked) ? PrcHead.BackColor : Own.GetIndexColor((int)HTSColorIndex.PriceFrame);
			Color clrSellHead = (QSDIY.Checked) ? SellHead.BackColor : Own.GetIndexColor((int)HTSColorIndex.StockKVol);

			if (IsFunc)
			{
				this.PaintCell(g, clrBg, clrBuyHead, rect, "觸");
				rect.X += cx;
			}

			this.PaintCell(g, clrBg, clrBuyHead, rect, "買");
			rect.X += cx;

			this.PaintCell(g, clrBg, clrBuyHead, rect, "刪");
			rect.X += cx;

			rect.Width = cx_prc;
			// The price title takes its text colour from the palette's PHead entry even in DIY
			// mode. Only its background follows the PrcHead swatch.
			this.PaintCell(g, Own.GetIndexColor((int)HTSColorIndex.PHead), clrPrcHead, rect, "價");
			rect.X += cx_prc;

			rect.Width = cx;

			this.PaintCell(g, clrBg, clrSellHead, rect, "刪");
			rect.X += cx;

			this.PaintCell(g, clrBg, clrSellHead, rect, "賣");
			rect.X += cx;

			if (IsFunc) this.PaintCell(g, clrBg, clrSellHead, rect, "觸");
		}

		/// <summary>
		/// Paints the summary row at 9×cy = 180, below the eight price rows. The two delete columns
		/// show "999" in the up and down colours, and the other cells are empty. The backgrounds
		/// use the same swatches as the column backgrounds, except that the price cell falls back
		/// to PriceCell.
		/// </summary>
		private void PaintFooter(Graphics g, bool IsFunc, int cx, int cx_prc, int cy)
		{
			Rectangle rect = new Rectangle(0, 9 * cy, cx, cy);

			Color clrBg = Own.GetIndexColor((int)HTSColorIndex.Background);
			Color clrFuncBuyBg = (QSDIY.Checked) ? FuncBuyCol.BackColor : Own.GetIndexColor((int)HTSColorIndex.FuncPriceCell);
			Color clrBuyBg = (QSDIY.Checked) ? BuyCol.BackColor : Own.GetIndexColor((int)HTSColorIndex.PriceCell);
			Color clrBuyDelBg = (QSDIY.Checked) ? BuyDelCol.BackColor : Own.GetIndexColor((int)HTSColorIndex.PriceCell);
			Color clrPrcBg = (QSDIY.Checked) ? ((WholeStyle.SelectedIndex == 1) ? Color.White : Color.Black) : Own.GetIndexColor((int)HTSColorIndex.PriceCell);
			Color clrSellDelBg = (QSDIY.Checked) ? SellDelCol.BackColor : Own.GetIndexColor((int)HTSColorIndex.PriceCell);
			Color clrSellBg = (QSDIY.Checked) ? SellCol.BackColor : Own.GetIndexColor((int)HTSColorIndex.PriceCell);
			Color clrFuncSellBg = (QSDIY.Checked) ? FuncSellCol.BackColor : Own.GetIndexColor((int)HTSColorIndex.FuncPriceCell);

			Color clrUp = Own.GetIndexColor((int)HTSColorIndex.Up);
			Color clrDown = Own.GetIndexColor((int)HTSColorIndex.Down);

			if (IsFunc)
			{
				this.PaintCell(g, clrBg, clrFuncBuyBg, rect);
				rect.X += cx;
			}

			this.PaintCell(g, clrBg, clrBuyBg, rect);
			rect.X += cx;

			this.PaintCell(g, clrUp, clrBuyDelBg, rect, "999");
			rect.X += cx;

			rect.Width = cx_prc;
			this.PaintCell(g, clrBg, clrPrcBg, rect);
			rect.X += cx_prc;
			rect.Width = cx;

			this.PaintCell(g, clrDown, clrSellDelBg, rect, "999");
			rect.X += cx;

			this.PaintCell(g, clrBg, clrSellBg, rect);
			rect.X += cx;

			if (IsFunc) this.PaintCell(g, clrBg, clrFuncSellBg, rect);
		}

		/// <summary>
		/// Fills bound with bg and draws at most one text in fg. A top of 0 selects header styling:
		/// a vertical gradient from a colour derived from bg to bg, a ControlDark border and the
		/// gbQuotColor font. Any other top gets a solid fill, a border in the current-price colour
		/// when curr is set (otherwise the border swatch or grey at alpha 130), and the Quot font.
		/// </summary>
		private void PaintCell(Graphics g, Color fg, Color bg, Rectangle bound, string text = "", string r_text = "", string l_text = "", bool curr = false, string bar = "")
		{
			Pen pen;
			Font fnt;
			Brush brush;

			if (bound.Top == 0)
			{
				int iFactor = 100;
				// The gradient's start colour comes from passing each channel through
				// TAxUtility.RGBGradientByte with factor 100.
				Color clr = Color.FromArgb(TAxUtility.RGBGradientByte(bg.R, iFactor), TAxUtility.RGBGradientByte(bg.G, iFactor), TAxUtility.RGBGradientByte(bg.B, iFactor));
				brush = new LinearGradientBrush(bound, clr, bg, 90f, true);
				pen = new Pen(Color.FromKnownColor(KnownColor.ControlDark));
				fnt = gbQuotColor.Font;
			}
			else
			{
				brush = new SolidBrush(bg);
				pen = new Pen((curr) ? ((QSDIY.Checked) ? Curr.BackColor : Color.FromArgb(200, 200, 0)) : Color.FromArgb(130, (QSDIY.Checked) ? Border.BackColor : Color.FromArgb(160, 160, 160)));
				fnt = Quot.Font;
			}

			g.FillRectangle(brush, bound);
			brush.Dispose();

			// Each cell always draws its top and right edges. The left edge is drawn only in the
			// first column, so neighbouring cells share a single vertical line; a current-price
			// frame also draws it to close its box.
			if (bound.Left == 0 | curr) g.DrawLine(pen, bound.Left, bound.Top, bound.Left, bound.Bottom - 1);
			g.DrawLine(pen, bound.Left, bound.Top, bound.Right - 1, bound.Top);
			g.DrawLine(pen, bound.Right - 1, bound.Top, bound.Right - 1, bound.Bottom - 1);

			// The bottom edge is drawn only when the cell reaches Quot.Height, or for a
			// current-price frame. Otherwise the next row's top edge serves as the line.
			if (bound.Bottom == Quot.Height | curr) g.DrawLine(pen, bound.Left, bound.Bottom - 1, bound.Right - 1, bound.Bottom - 1);

			pen.Dispose();

			StringFormat sft = new StringFormat();
			sft.LineAlignment = StringAlignment.Center;
			sft.Alignment = StringAlignment.Center;
			sft.FormatFlags = StringFormatFlags.NoWrap;
			sft.Trimming = StringTrimming.EllipsisCharacter;

			// Moves the text 2 px down inside the cell. The bar overlays below start from this
			// shifted Y.
			bound.Y += 2;

			// Only one string is drawn, in the order r_text, then l_text, then text. Callers who
			// set a marker therefore give up the centred text on that cell.
			if (!string.IsNullOrEmpty(r_text))
			{
				sft.Alignment = StringAlignment.Far;
				brush = new SolidBrush(fg);
				g.DrawString(r_text, fnt, brush, bound, sft);
				brush.Dispose();
			}
			else if (!string.IsNullOrEmpty(l_text))
			{
				sft.Alignment = StringAlignment.Near;
				brush = new SolidBrush(fg);
				g.DrawString(l_text, fnt, brush, bound, sft);
				brush.Dispose();
			}
			else if (!string.IsNullOrEmpty(text))
			{
				brush = new SolidBrush(fg);
				g.DrawString(text, fnt, brush, bound, sft);
				brush.Dispose();
			}

			sft.Dispose();

			// Bars are translucent (alpha 120) strips, 9 px shorter than the cell and starting 5
			// px below its top. On a 20 px row that gives 11 px, from y+5 to y+16. "B" is inset 12
			// px from the left and "A" sits at the left edge; both are 13 px narrower than the
			// cell, so at cx=35 each is 22 px wide.
			if (bar.Equals("B"))
			{
				bound.Y += 3;
				bound.Height -= 9;
				bound.X += 12;
				bound.Width -= 13;
				brush = new SolidBrush(Color.FromArgb(120, Color.FromArgb(255, 155, 155)));
				g.FillRectangle(brush, bound);
				brush.Dispose();
			}
			else if (bar.Equals("A"))
			{
				bound.Y += 3;
				bound.Height -= 9;
				bound.Width -= 13;
				brush = new SolidBrush(Color.FromArgb(120, Color.FromArgb(24, 178, 255)));
				g.FillRectangle(brush, bound);
				brush.Dispose();
			}
		}

		/// <summary>
		/// Fills a header label's client area with the same top-to-bottom gradient that PaintCell
		/// uses for header cells.
		/// </summary>
		private void PaintHeadLabel(Control haed, Graphics g)
		{
			int iFactor = 100;
			Color bg = haed.BackColor;
			Color clr = Color.FromArgb(TAxUtility.RGBGradientByte(bg.R, iFactor), TAxUtility.RGBGradientByte(bg.G, iFactor), TAxUtility.RGBGradientByte(bg.B, iFactor));

			Brush brush = new LinearGradientBrush(haed.ClientRectangle, clr, bg, 90f, true);
			g.FillRectangle(brush, haed.ClientRectangle);
			brush.Dispose();
		}

		/// <summary>
		/// Picks the swatch's BackColor in DIY mode, or the palette entry at ColorIndex otherwise.
		/// </summary>
		private Color RealColor(HTSColorIndex ColorIndex, Control DIY) => (QSDIY.Checked) ? DIY.BackColor : Own.GetIndexColor((int)ColorIndex);
		#endregion

		#region 存檔
		/// <summary>
		/// Writes each quotation setting through SetValue with its default, in two categories:
		/// STKFUTFRC for display options and OtherSet for markers and colours. On a change, a
		/// setting either adds a DirtyFlag bit or calls Flash.Reorganize. Returns true if at least
		/// one setting changed.
		/// </summary>
		private bool SaveQuotation()
		{
			bool save = false;

			if (this.SetValue(TFSetCategory.Integer, this.RptShown, "RptOD", TFSetCategory.STKFUTFRC))
			{
				this.Dirty |= DirtyFlag.RptShown;
				save = true;
			}
			// Changes to DealAllShown and RptTagByDeal also raise the RptShown flag, the same as
			// RptOD.
			if (this.SetValue(TFSetCategory.Integer, this.DealAllShown, false, TFSetCategory.STKFUTFRC))
			{
				this.Dirty |= DirtyFlag.RptShown;
				save = true;
			}
			if (this.SetValue(TFSetCategory.Integer, this.RptTagByDeal, false, TFSetCategory.STKFUTFRC))
			{
				this.Dirty |= DirtyFlag.RptShown;
				save = true;
			}

			if (this.SetValue(TFSetCategory.Integer, PrcHeadText, "CurrCenter", TFSetCategory.STKFUTFRC))
			{
				this.Flash.Reorganize(1);
				save = true;
			}

			if (this.SetValue(TFSetCategory.Integer, PriceShown, "AllPrc", TFSetCategory.STKFUTFRC))
			{
				this.Dirty |= DirtyFlag.PriceShown;
				save = true;
			}

			// With no selection, PrcExt is saved as "None", which is also its default.
			TAxComboItem item = this.PrcExt.SelectedItem as TAxComboItem;
			string code = (item != null) ? item.code : "None";
			if (this.SetValue(TFSetCategory.Integer, PrcExt.Name, code, "None", TFSetCategory.STKFUTFRC))
			{
				this.Dirty |= DirtyFlag.PriceShown;
				save = true;
			}

			item = this.PrcRateBase.SelectedItem as TAxComboItem;
			string sBase = (item != null) ? item.code : "Base";
			if (this.SetValue(TFSetCategory.Integer, PrcRateBase.Name, sBase, "Base", TFSetCategory.STKFUTFRC))
			{
				// A new rate base changes the price display only when the extension is PrcRate.
				// Likewise, the DIY base value matters only when the extension is PrcRate and the
				// base is DIY, so only then is PriceShown raised.
				if (code.Equals("PrcRate"))
					this.Dirty |= DirtyFlag.PriceShown;

				save = true;
			}

			if (this.SetValue(TFSetCategory.Integer, RBDIYVal.Name, RBDIYVal.Text, "", TFSetCategory.STKFUTFRC))
			{
				if (code.Equals("PrcRate") && sBase.Equals("DIY"))
					this.Dirty |= DirtyFlag.PriceShown;

				save = true;
			}

			// The four RTS controls are saved with defaults taken from FSetup.RtsString at index 0
			// to 3.
			if (this.SetValue(TFSetCategory.Integer, RTS01, FSetup.RtsString(0), TFSetCategory.STKFUTFRC))
			{
				this.Dirty |= DirtyFlag.RTS;
				save = true;
			}
			if (this.SetValue(TFSetCategory.Integer, RTS02, FSetup.RtsString(1), TFSetCategory.STKFUTFRC))
			{
				this.Dirty |= DirtyFlag.RTS;
				save = true;
			}
			if (this.SetValue(TFSetCategory.Integer, RTS03, FSetup.RtsString(2), TFSetCategory.STKFUTFRC))
			{
				this.Dirty |= DirtyFlag.RTS;
				save = true;
			}
			if (this.SetValue(TFSetCategory.Integer, RTS04, FSetup.RtsString(3), TFSetCategory.STKFUTFRC))
			{
				this.Dirty |= DirtyFlag.RTS;
				save = true;
			}

			if (this.SetValue(TFSetCategory.Integer, TagCurr, "Frame", TFSetCategory.OtherSet))
			{
				this.Flash.Reorganize(3);
				save = true;
			}
			if (this.SetValue(TFSetCategory.Integer, TagPrc, "Text", TFSetCategory.OtherSet))
			{
				this.Flash.Reorganize(3);
				save = true;
			}

			if (this.SetValue(TFSetCategory.Integer, FillPrc, "None", TFSetCategory.OtherSet))
			{
				this.Flash.Reorganize(3);
				save = true;
			}

			if (this.SetValue(TFSetCategory.Integer, TagClickPrc, false, TFSetCategory.OtherSet))
			{
				this.Flash.Reorganize(3);
				save = true;
			}

			if (this.SetValue(TFSetCategory.Integer, TagAvgPrc, false, TFSetCategory.OtherSet))
			{
				this.Flash.Reorganize(3);
				save = true;
			}

			if (this.SetValue(TFSetCategory.Integer, BA1Bg, false, TFSetCategory.OtherSet))
			{
				this.Flash.Reorganize(4);
				save = true;
			}

			if (this.SetValue(TFSetCategory.Integer, BAVolBar, true, TFSetCategory.OtherSet))
			{
				this.Dirty |= DirtyFlag.BAVolBar;
				save = true;
			}

			// Turning QSDIY on or off switches the whole palette source, so both the QSDIY and
			// QuotStyle flags are raised.
			if (this.SetValue(TFSetCategory.Integer, QSDIY, false, TFSetCategory.OtherSet))
			{
				this.Dirty |= DirtyFlag.QSDIY;

				this.Dirty |= DirtyFlag.QuotStyle;
				save = true;
			}

			item = this.WholeStyle.SelectedItem as TAxComboItem;
			// A WholeStyle with no selection is saved as "Black". sBase is reused here and later
			// chooses which default colour set applies.
			sBase = (item != null) ? item.code : "Black";

			// A change of the overall style raises QSDIY only while DIY is on; with DIY off the
			// change has no visible effect.
			if (this.SetDiyQuotStyleValue(WholeStyle.Name, sBase, "Black", ref save) && QSDIY.Checked)
				this.Dirty |= DirtyFlag.QSDIY;

			this.SetDiyQuotStyleValue(Curr.Name, Curr.BackColor, Color.FromArgb(200, 200, 0), ref save);
			this.SetDiyQuotStyleValue(Open.Name, Open.BackColor, Color.FromArgb(198, 129, 0), ref save);
			this.SetDiyQuotStyleValue(High.Name, High.BackColor, Color.FromArgb(255, 70, 70), ref save);
			this.SetDiyQuotStyleValue(Low.Name, Low.BackColor, Color.FromArgb(0, 200, 90), ref save);
			this.SetDiyQuotStyleValue(AboveBase.Name, AboveBase.BackColor, Color.FromArgb(255, 192, 203), ref save);
			this.SetDiyQuotStyleValue(BelowBase.Name, BelowBase.BackColor, Color.FromArgb(176, 224, 230), ref save);
			this.SetDiyQuotStyleValue(ClickPrc.Name, ClickPrc.BackColor, Color.FromArgb(0, 128, 255), ref save);
			this.SetDiyQuotStyleValue(BAvgPrc.Name, BAvgPrc.BackColor, Color.FromArgb(255, 104, 180), ref save);
			this.SetDiyQuotStyleValue(SAvgPrc.Name, SAvgPrc.BackColor, Color.FromArgb(0, 64, 128), ref save);
			this.SetDiyQuotStyleValue(Border.Name, Border.BackColor, Color.FromArgb(160, 160, 160), ref save);
			this.SetDiyQuotStyleValue(BuyBetter.Name, BuyBetter.BackColor, Color.FromArgb(255, 36, 36), ref save);
			this.SetDiyQuotStyleValue(SellBetter.Name, SellBetter.BackColor, Color.FromArgb(0, 112, 166), ref save);
			this.SetDiyQuotStyleValue(Up.Name, Up.BackColor, Color.FromArgb(255, 0, 0), ref save);

			// The default colours depend on the style. "White" gets light column backgrounds with
			// black text; any other style gets black backgrounds with white text, and different
			// head, down and stay defaults.
			if (sBase.Equals("White"))
			{
				this.SetDiyQuotStyleValue(BuyHead.Name, BuyHead.BackColor, Color.FromArgb(252, 203, 224), ref save);
				this.SetDiyQuotStyleValue(SellHead.Name, SellHead.BackColor, Color.FromArgb(147, 188, 251), ref save);
				this.SetDiyQuotStyleValue(PrcHead.Name, PrcHead.BackColor, Color.FromArgb(255, 255, 192), ref save);

				this.SetDiyQuotStyleValue(BuyCol.Name, BuyCol.BackColor, Color.White, ref save);
				this.SetDiyQuotStyleValue(SellCol.Name, SellCol.BackColor, Color.White, ref save);
				this.SetDiyQuotStyleValue(BuyDelCol.Name, BuyDelCol.BackColor, Color.White, ref save);
				this.SetDiyQuotStyleValue(SellDelCol.Name, SellDelCol.BackColor, Color.White, ref save);
				this.SetDiyQuotStyleValue(FuncBuyCol.Name, FuncBuyCol.BackColor, Color.FromArgb(224, 224, 224), ref save);
				this.SetDiyQuotStyleValue(FuncSellCol.Name, FuncSellCol.BackColor, Color.FromArgb(224, 224, 224), ref save);

				this.SetDiyQuotStyleValue(BuyColFg.Name, BuyColFg.BackColor, Color.Black, ref save);
				this.SetDiyQuotStyleValue(SellColFg.Name, SellColFg.BackColor, Color.Black, ref save);
				this.SetDiyQuotStyleValue(BuyDelColFg.Name, BuyDelColFg.BackColor, Color.Black, ref save);
				this.SetDiyQuotStyleValue(SellDelColFg.Name, SellDelColFg.BackColor, Color.Black, ref save);
				this.SetDiyQuotStyleValue(FuncBuyColFg.Name, FuncBuyColFg.BackColor, Color.Black, ref save);
				this.SetDiyQuotStyleValue(FuncSellColFg.Name, FuncSellColFg.BackColor, Color.Black, ref save);

				this.SetDiyQuotStyleValue(Down.Name, Down.BackColor, Color.FromArgb(51, 153, 0), ref save);
				this.SetDiyQuotStyleValue(Stay.Name, Stay.BackColor, Color.FromArgb(0, 0, 0), ref save);
			}
			else
			{
				this.SetDiyQuotStyleValue(BuyHead.Name, BuyHead.BackColor, Color.FromArgb(230, 153, 186), ref save);
				this.SetDiyQuotStyleValue(SellHead.Name, SellHead.BackColor, Color.FromArgb(128, 163, 217), ref save);
				this.SetDiyQuotStyleValue(PrcHead.Name, PrcHead.BackColor, Color.FromArgb(255, 255, 192), ref save);

				this.SetDiyQuotStyleValue(BuyCol.Name, BuyCol.BackColor, Color.Black, ref save);
				this.SetDiyQuotStyleValue(SellCol.Name, SellCol.BackColor, Color.Black, ref save);
				this.SetDiyQuotStyleValue(BuyDelCol.Name, BuyDelCol.BackColor, Color.Black, ref save);
				this.SetDiyQuotStyleValue(SellDelCol.Name, SellDelCol.BackColor, Color.Black, ref save);
				this.SetDiyQuotStyleValue(FuncBuyCol.Name, FuncBuyCol.BackColor, Color.FromArgb(224, 224, 224), ref save);
				this.SetDiyQuotStyleValue(FuncSellCol.Name, FuncSellCol.BackColor, Color.FromArgb(224, 224, 224), ref save);

				this.SetDiyQuotStyleValue(BuyColFg.Name, BuyColFg.BackColor, Color.White, ref save);
				this.SetDiyQuotStyleValue(SellColFg.Name, SellColFg.BackColor, Color.White, ref save);
				this.SetDiyQuotStyleValue(BuyDelColFg.Name, BuyDelColFg.BackColor, Color.White, ref save);
				this.SetDiyQuotStyleValue(SellDelColFg.Name, SellDelColFg.BackColor, Color.White, ref save);
				this.SetDiyQuotStyleValue(FuncBuyColFg.Name, FuncBuyColFg.BackColor, Color.Black, ref save);
				this.SetDiyQuotStyleValue(FuncSellColFg.Name, FuncSellColFg.BackColor, Color.Black, ref save);

				this.SetDiyQuotStyleValue(Down.Name, Down.BackColor, Color.FromArgb(0, 192, 0), ref save);
				this.SetDiyQuotStyleValue(Stay.Name, Stay.BackColor, Color.FromArgb(255, 255, 255), ref save);
			}

			return save;
		}

		/// <summary>
		/// Saves one DIY style value under OtherSet. QuotStyle is raised only while DIY is on. save
		/// is only ever set to true, never cleared, so a change found earlier is kept.
		/// </summary>
		private bool SetDiyQuotStyleValue(string name, string value, string def_value, ref bool save)
		{
			if (this.SetValue(TFSetCategory.Integer, name, value, def_value, TFSetCategory.OtherSet))
			{
				if (this.QSDIY.Checked)
					this.Dirty |= DirtyFlag.QuotStyle;

				save = true;
				return true;
			}

			return false;
		}

		/// <summary>
		/// Colours are stored as ToArgb integer strings, so a default of Color.White is saved as
		/// "-1" and Color.Black as "-16777216".
		/// </summary>
		private bool SetDiyQuotStyleValue(string name, Color color, Color def_color, ref bool save) => this.SetDiyQuotStyleValue(name, color.ToArgb().ToString(), def_color.ToArgb().ToString(), ref save);
		#endregion

		#region 快速鍵
		/// <summary>
		/// Sets up the grid (onInitialize, border style, ZoomInitialize) before adding any rows. It
		/// then adds one row per FSetup.Hot item, in list order.
		/// </summary>
		private void HotKeysPageInitialize()
		{
			this.gridHKeys.onInitialize((TAxForm)this.Own);
			this.gridHKeys.CellBorderStyle = DataGridViewCellBorderStyle.Single;
			this.gridHKeys.ZoomInitialize();

			foreach (HotItem item in this.FSetup.Hot)
			{
				// DelAllMIT is left out entirely without the smart-function privilege.
				if ("DelAllMIT".Equals(item.Name) && !Own.IsSmartFunctionPrivilege())
					continue;

				// A row is appended at the current end. Any step that fails to give a row index,
				// row or cell skips only that item.
				int iRow = this.gridHKeys.NewSpecRow(this.gridHKeys.RowCount);
				if (iRow < 0) continue;
				DataGridViewRow row = this.gridHKeys.Rows[iRow];
				if (row == null) continue;

				TAxGridExCheckBoxCell check = row.Cells[colCheck.Name] as TAxGridExCheckBoxCell;
				if (check != null)
					check.Check = (Flash.GetHotKeyValue(item.Name, "Check", false)) ? CheckFlagEx.Pressed : CheckFlagEx.Released;

				row.Cells[colName.Name].Value = item.Name;
				row.Cells[colFuncName.Name].Value = item.Func;

				TAxGridExComboBoxCell Combine = row.Cells[colCombine.Name] as TAxGridExComboBoxCell;
				if (Combine != null)
					Combine.SelectedText = Flash.GetHotKeyValue(item.Name, "Combine", "0");

				TAxGridExComboBoxCell Key = row.Cells[colHot.Name] as TAxGridExComboBoxCell;
				if (Key != null)
				{
					// The two price-delete sort items default to key "1", and their key cell is
					// made read-only so the user cannot change it.
					if ("PrcDelAscending".Equals(item.Name) || "PrcDelDescending".Equals(item.Name))
					{
						Key.SelectedText = Flash.GetHotKeyValue(item.Name, "Key", "1");
						row.Cells[colHot.Name].ReadOnly = true;
					}
					else
					{
						Key.SelectedText = Flash.GetHotKeyValue(item.Name, "Key", "0");
					}
				}

				row.Cells[colParam.Name].Value = Flash.GetHotKeyValue(item.Name, "Param", "");
				// The item's comment is kept in the row's Tag.
				row.Tag = item.Comment;
			}

			this.gridHKeys.AutoFit();
			// Once the columns are auto-fitted, the first row's function-name cell is selected if
			// there are any rows.
			if (this.gridHKeys.RowCount > 0) { this.gridHKeys.CurrentCell = this.gridHKeys.Rows[0].Cells[colFuncName.Name]; }
		}
		#endregion
	}
}
