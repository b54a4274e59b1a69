/*
 * Lists the records of an order response that carry an error, one read-only grid row per record,
 * in a fixed dialog. After construction the caller passes an SOrdResp or FOrdResp, the screen form
 * and the account combo box to one of the two New overloads, which fill rows through the naming
 * and formatting helpers and return whether any row exists. BSName colours the buy/sell cell, and
 * when two legs point in opposite directions it also stores the second leg's colour in the cell's
 * Tag. The CellPainting handler reads that Tag and paints the cell as two stacked gradient halves
 * instead of the grid's default drawing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using TorneNex;
using RalvoTia;

namespace ORDERMGM
{
    public partial class ErrPrompt : Form
    {
        public ErrPrompt()
        {
            InitializeComponent();

            // The designer only sets a centred background layout on pictureErr, so the system
            // error icon is assigned here as a bitmap.
            pictureErr.BackgroundImage = SystemIcons.Error.ToBitmap();
        }

        /// <summary>
        /// Adds one row per record of an SOrdResp that has a non-blank emsg and an ecod other than
        /// "00000000", and returns true only if the grid then holds at least one row. Rows from an
        /// earlier call stay in the grid, so calling twice adds to the count.
        /// </summary>
        public bool New(SOrdResp ordresp, TAxForm axform, TAxComboBox acc)
        {
            foreach (SOrdRespRec data in ordresp)
            {
                if (!data.ecod.Equals("00000000") && !string.IsNullOrWhiteSpace(data.emsg))
                {
                    // The new row is requested at the current end of the grid; a negative index
                    // means no row was made, and that record is skipped without notice.
                    int newrec = gridSummary.NewSpecRow(gridSummary.RowCount);
                    if (newrec >= 0)
                    {
                        DataGridViewRow row = gridSummary.Rows[newrec];
                        if (row != null)
                        {
                            row.Cells[colAcno.Name].Value = AccountName(data.bhno, data.acno, acc);
                            row.Cells[colSymb.Name].Value = SymbolName(axform as AxScreen, data.omkt, data.symb);
                            row.Cells[colKind.Name].Value = KindName(data.omkt, data.oknd);
                            row.Cells[colType.Name].Value = TypeName(data.omkt, data.otyp, data.cond);
                            row.Cells[colPrc.Name].Value = OPrice(data.omkt, data.prcf, data.oprc, data.oknd);
                            row.Cells[colQty.Name].Value = OQty(data.omkt, data.oqty, data.symb);
                            row.Cells[colMsg.Name].Value = data.emsg;
                            // BSName sets the cell value itself and also its colours; a blank
                            // second leg makes it write a single side.
                            BSName(row.Cells[colBS.Name], data.buys, "");
                        }
                    }
                }
            }
            // AutoFit runs only after all rows are filled, so that column widths take in the
            // two-line cell texts.
            if (gridSummary.RowCount > 0)
            {
                gridSummary.AutoFit();

                return true;
            }

            return false;
        }

        /// <summary>
        /// Same filter and row filling as the SOrdResp overload, but the fields go to the helpers
        /// differently: cmbf goes to KindName, oknd goes to TypeName, otyp goes to OPrice as the
        /// price flag, and symb2 and cmbf reach SymbolName for the second leg.
        /// </summary>
        public bool New(FOrdResp ordresp, TAxForm axform, TAxComboBox acc)
        {
            foreach (FOrdRespRec data in ordresp)
            {
                if (!data.ecod.Equals("00000000") && !string.IsNullOrWhiteSpace(data.emsg))
                {
                    int newrec = gridSummary.NewSpecRow(gridSummary.RowCount);
                    if (newrec >= 0)
                    {
                        DataGridViewRow row = gridSummary.Rows[newrec];
                        if (row != null)
                        {
                            row.Cells[colAcno.Name].Value = AccountName(data.bhno, data.acno, acc);
                            row.Cells[colSymb.Name].Value = SymbolName(axform as AxScreen, data.omkt, data.symb, data.cmbf, data.sym2);
                            // This value is replaced by the BSName call below, which writes the
                            // cell text itself.
                            row.Cells[colBS.Name].Value = data.buys + data.bys2;
                            row.Cells[colKind.Name].Value = KindName(data.omkt, data.cmbf);
                            row.Cells[colType.Name].Value = TypeName(data.omkt, data.oknd, data.cond);
                            row.Cells[colPrc.Name].Value = OPrice(data.omkt, data.otyp, data.oprc, "");
                            row.Cells[colQty.Name].Value = OQty(data.omkt, data.oqty, data.symb);
                            row.Cells[colMsg.Name].Value = data.emsg;
                            // The second leg is passed only when cmbf matches FpSpread; any other
                            // cmbf gives a one-sided buy/sell cell, even if bys2 is set.
                            BSName(row.Cells[colBS.Name], data.buys, data.cmbf.Equals(StringEnum.GetStringValue(FutOrdCmbf.FpSpread)) ? data.bys2 : "");
                        }
                    }
                }
            }
            if (gridSummary.RowCount > 0)
            {
                gridSummary.AutoFit();

                return true;
            }

            return false;
        }

        /// <summary>
        /// Finds the combo item whose bhno and acno both match, and returns an empty string when
        /// none does. The first space in the item name becomes a line break, so "A B C" is shown as
        /// "A" over "B C".
        /// </summary>
        private string AccountName(string bhno, string acno, TAxComboBox combo)
        {
            foreach (TAxAccountItem item in combo.Items)
                if (item.bhno.Equals(bhno) && item.acno.Equals(acno))
                {
                    int index;
                    if ((index = item.name.IndexOf(' ')) >= 0)
                        return string.Format("{0}\r\n{1}", item.name.Substring(0, index), item.name.Substring(index + 1));
                    else
                        return item.name;
                }

            return string.Empty;
        }

        /// <summary>
        /// Spread symbols on the FutOpt market are named through AxCode.SpreadCodeName, and other
        /// symbols through GetCodeName; the market byte that GetCodeName returns is not used.
        /// </summary>
        private string SymbolName(AxScreen axform, string omkt, string symb1, string cmbf = "", string symb2 = "")
        {
            byte mkt;

            string name1 = omkt.Equals(StringEnum.GetStringValue(OrdMarket.FutOpt)) && cmbf.Equals(StringEnum.GetStringValue(FutOrdCmbf.FpSpread)) ?
                axform.AxCode.SpreadCodeName(symb1) : axform.GetCodeName(symb1, out mkt);
            string name2 = string.IsNullOrEmpty(symb2) ? "" : axform.GetCodeName(symb2, out mkt);

            // With both names found, the cell shows both legs' names. With only the first name, it
            // shows that name over the raw symb1. If no first name is found, only symb1 is shown,
            // even when a second name exists.
            if (!string.IsNullOrEmpty(name1) && !string.IsNullOrEmpty(name2))
                return string.Format("{0}\r\n{1}", name1, name2);
            else if (!string.IsNullOrEmpty(name1))
                return string.Format("{0}\r\n{1}", name1, symb1);
            else
                return symb1;
        }

        /// <summary>
        /// A buy first leg gets a (230,0,62) background and any other first leg gets (0,160,233),
        /// and the selection colours are set to match so that a selected row keeps them. The Tag
        /// gets a Color only when the two legs differ in direction, and it holds the second leg's
        /// colour for the lower half drawn in PaintBSBackground.
        /// </summary>
        private void BSName(DataGridViewCell cell, string buy1, string buy2)
        {
            if (buy1 == StringEnum.GetStringValue(OrdBS.Buy))
            {
                if (buy2 == StringEnum.GetStringValue(OrdBS.Buy))
                    cell.Value = "買進\r\n買進";
                else if (buy2 == StringEnum.GetStringValue(OrdBS.Sell))
                {
                    cell.Tag = Color.FromArgb(0, 160, 233);
                    cell.Value = "買進\r\n賣出";
                }
                else
                    cell.Value = "買進";

                cell.Style.BackColor = cell.Style.SelectionBackColor = Color.FromArgb(230, 0, 62);
                cell.Style.ForeColor = cell.Style.SelectionForeColor = Color.FromArgb(255, 255, 255);
            }
            else
            {
                if (buy2 == StringEnum.GetStringValue(OrdBS.Buy))
                {
                    cell.Tag = Color.FromArgb(230, 0, 62);
                    cell.Value = "賣出\r\n買進";
                }
                else if (buy2 == StringEnum.GetStringValue(OrdBS.Sell))
                    cell.Value = "賣出\r\n賣出";
                else
                    cell.Value = "賣出";

                cell.Style.BackColor = cell.Style.SelectionBackColor = Color.FromArgb(0, 160, 233);
                cell.Style.ForeColor = cell.Style.SelectionForeColor = Color.FromArgb(255, 255, 255);
            }
        }

        /// <summary>
        /// Maps the order kind to a label per market; a kind or market with no match returns the
        /// raw kind string unchanged.
        /// </summary>
        private string KindName(string omkt, string kind)
        {
            if (omkt.Equals(StringEnum.GetStringValue(OrdMarket.Stock)))
            {
                if (kind.Equals(StringEnum.GetStringValue(StkOrdKind.Normal)))
                    return "整股";
                else if (kind.Equals(StringEnum.GetStringValue(StkOrdKind.FixedPrice)))
                    return "盤後定價";
                else if (kind.Equals(StringEnum.GetStringValue(StkOrdKind.Odd)))
                    return "盤中零股";
                else if (kind.Equals(StringEnum.GetStringValue(StkOrdKind.FPOdd)))
                    return "盤後零股";
            }
            else if (omkt.Equals(StringEnum.GetStringValue(OrdMarket.FutOpt)))
            {
                if (kind.Equals(StringEnum.GetStringValue(FutOrdCmbf.FpNormal)))
                    return "單式";
                else if (kind.Equals(StringEnum.GetStringValue(FutOrdCmbf.FpSpread)))
                    return "價差";
            }
            else if (omkt.Equals(StringEnum.GetStringValue(OrdMarket.FutOptT)))
            {
                if (kind.Equals(StringEnum.GetStringValue(FutOrdCmbf.FpNormal)))
                    return "單式";
                else if (kind.Equals(StringEnum.GetStringValue(FutOrdCmbf.FpSpread)))
                    return "複式";
            }
            else if (omkt.Equals(StringEnum.GetStringValue(OrdMarket.Innovation)))
            {
                if (kind.Equals(StringEnum.GetStringValue(StkOrdKind.Normal)))
                    return "興櫃\r\n整股";
                else if (kind.Equals(StringEnum.GetStringValue(StkOrdKind.FPOdd)))
                    return "興櫃\r\n零股";
            }

            return kind;
        }

        /// <summary>
        /// Any cond other than FOK or IOC is labelled ROD, including an empty or unknown cond. The
        /// Innovation market always returns an empty string. A stock or futures type with no match
        /// falls through to the raw type joined with the raw cond.
        /// </summary>
        private string TypeName(string omkt, string type, string cond)
        {
            string condition;

            if (cond.Equals(StringEnum.GetStringValue(OrdCond.FOK)))
                condition = "FOK";
            else if (cond.Equals(StringEnum.GetStringValue(OrdCond.IOC)))
                condition = "IOC";
            else
                condition = "ROD";

            if (omkt.Equals(StringEnum.GetStringValue(OrdMarket.Stock)))
            {
                if (type.Equals(StringEnum.GetStringValue(StkOrdType.Cash)))
                    return string.Format("現股\r\n{0}", condition);
                else if (type.Equals(StringEnum.GetStringValue(StkOrdType.MarginBuy)) ||
                    type.Equals(StringEnum.GetStringValue(StkOrdType.DayTrade)))
                    return string.Format("融資\r\n{0}", condition);
                else if (type.Equals(StringEnum.GetStringValue(StkOrdType.ShortSell)) ||
                    type.Equals(StringEnum.GetStringValue(StkOrdType.FinancingBuy)))
                    return string.Format("融券\r\n{0}", condition);
                else if (type.Equals(StringEnum.GetStringValue(StkOrdType.LendingSell)) ||
                    type.Equals(StringEnum.GetStringValue(StkOrdType.LendingSell2)))
                    return string.Format("借券賣出\r\n{0}", condition);
                else if (type.Equals(StringEnum.GetStringValue(StkOrdType.ForwardRepo)))
                    return string.Format("現先賣\r\n{0}", condition);
                else if (type.Equals(StringEnum.GetStringValue(StkOrdType.SellItem)))
                    return string.Format("賣品\r\n{0}", condition);
            }
            else if (omkt.Equals(StringEnum.GetStringValue(OrdMarket.FutOpt)) ||
                omkt.Equals(StringEnum.GetStringValue(OrdMarket.FutOptT)))
            {
                if (type.Equals(StringEnum.GetStringValue(FutOrdKind.New)))
                    return string.Format("新倉\r\n{0}", condition);
                else if (type.Equals(StringEnum.GetStringValue(FutOrdKind.Offset)))
                    return string.Format("平倉\r\n{0}", condition);
                else if (type.Equals(StringEnum.GetStringValue(FutOrdKind.Same)))
                    return string.Format("當沖\r\n{0}", condition);
                else if (type.Equals(StringEnum.GetStringValue(FutOrdKind.Auto)))
                    return string.Format("自動\r\n{0}", condition);
            }
            else if (omkt.Equals(StringEnum.GetStringValue(OrdMarket.Innovation)))
                return "";

            return type + cond;
        }

        /// <summary>
        /// On the Stock market the fixed-price kind is checked before the price flag, so a
        /// fixed-price order shows the fixed-price label whatever pflg holds. Any case with no
        /// label falls through to the numeric price passed through MakeCommaValue.
        /// </summary>
        private string OPrice(string omkt, string pflg, string oprc, string oknd)
        {
            if (omkt.Equals(StringEnum.GetStringValue(OrdMarket.Stock)))
            {
                if (oknd.Equals(StringEnum.GetStringValue(StkOrdKind.FixedPrice)))
                    return "定價";
                else if (pflg.Equals(StringEnum.GetStringValue(OrdPrcf.Ceil)))
                    return "漲停價";
                else if (pflg.Equals(StringEnum.GetStringValue(OrdPrcf.Floor)))
                    return "跌停價";
                else if (pflg.Equals(StringEnum.GetStringValue(OrdPrcf.Market)))
                    return "市價";
            }
            else if (omkt.Equals(StringEnum.GetStringValue(OrdMarket.FutOpt)) ||
                omkt.Equals(StringEnum.GetStringValue(OrdMarket.FutOptT)))
            {
                if (pflg.Equals(StringEnum.GetStringValue(FutOrdType.Market)))
                    return "市價";
                else if (pflg.Equals(StringEnum.GetStringValue(FutOrdType.RangeMarket)))
                    return "範圍市價";
            }

            TAxUtility.MakeCommaValue(HTSAttribute.AllowMinus, ref oprc);
            return oprc;
        }

        /// <summary>
        /// The quantity goes through MakeCommaValue before any unit is added. FutOpt and FutOptT
        /// rows use the contract unit, and for other markets a symbol starting with "AU" gets a
        /// different unit from the rest.
        /// </summary>
        private string OQty(string omkt, string oqty, string symb)
        {
            TAxUtility.MakeCommaValue(HTSAttribute.AllowMinus, ref oqty);
            if (omkt.Equals(StringEnum.GetStringValue(OrdMarket.FutOpt)) ||
                omkt.Equals(StringEnum.GetStringValue(OrdMarket.FutOptT)))
                return string.Format("{0} 口", oqty);
            else
                return string.Format("{0} {1}", oqty, symb.IndexOf("AU") == 0 ? " 兩" : " 股");
        }

        /// <summary>
        /// Returns false when the cell's Tag holds no Color, and the default painting then runs.
        /// Otherwise the upper half is filled from the first leg's Style.BackColor and the lower
        /// half from the Tag colour, and the borders and text are drawn by hand. The caller marks
        /// the event handled only after this returns true.
        /// </summary>
        private bool PaintBSBackground(DataGridViewCellPaintingEventArgs e)
        {
            DataGridViewCell cell = gridSummary.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (cell == null)
                return false;

            Color fc;
            object obj = cell.Tag;
            if (obj is Color)
                fc = (Color)obj;
            else
                return false;

            // Selected cells use a gradient step of 80 and unselected cells -15, so the two states
            // are shaded differently.
            int gradient = ((e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected) ? 80 : -15;
            Rectangle bound = e.CellBounds;
            // For a cell 24 pixels high, middle is 12 and both halves are 12 high; for 25 pixels
            // the lower half gets 13, so the halves always cover the full height.
            int middle = bound.Height / 2;
            PaintBSBackground(e.Graphics, new Rectangle(bound.X, bound.Y, bound.Width, middle), cell.Style.BackColor, gradient);
            PaintBSBackground(e.Graphics, new Rectangle(bound.X, bound.Y + middle, bound.Width, bound.Height - middle), fc, gradient);

            Pen pen = new Pen(gridSummary.GridColor, 1);
            // The grid paints nothing for a handled cell, so the grid lines are redrawn here: the
            // right edge always, the left edge only in the first column, and the bottom edge only
            // on the last row.
            if (e.ColumnIndex == 0)
                e.Graphics.DrawLine(pen, bound.Left, bound.Top, bound.Left, bound.Bottom - 1);
            e.Graphics.DrawLine(pen, bound.Right - 1, bound.Top, bound.Right - 1, bound.Bottom - 1);
            if (e.RowIndex == gridSummary.RowCount - 1)
                e.Graphics.DrawLine(pen, bound.Left, bound.Bottom - 1, bound.Right - 1, bound.Bottom - 1);
            StringFormat sf = new StringFormat()
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center,
                FormatFlags = StringFormatFlags.NoWrap,
                Trimming = StringTrimming.EllipsisCharacter,
            };
            SolidBrush brush = new SolidBrush(e.CellStyle.ForeColor);
            e.Graphics.DrawString(e.Value as string, e.CellStyle.Font, brush, bound, sf);
            brush.Dispose();
            sf.Dispose();

            return true;
        }

        /// <summary>
        /// Shifts each RGB channel of bg by the gradient through RGBGradientByte, then fills bound
        /// with a 90-degree linear gradient from that shifted colour to bg.
        /// </summary>
        private void PaintBSBackground(Graphics g, Rectangle bound, Color bg, int gradient)
        {
            Color cr = Color.FromArgb(TAxUtility.RGBGradientByte(bg.R, gradient),
                TAxUtility.RGBGradientByte(bg.G, gradient), TAxUtility.RGBGradientByte(bg.B, gradient));
            System.Drawing.Drawing2D.LinearGradientBrush gb =
                new System.Drawing.Drawing2D.LinearGradientBrush(bound, cr, bg, 90F, true);
            g.FillRectangle(gb, bound);
            gb.Dispose();
        }

        /// <summary>
        /// These runtime settings override the designer values: a FixedSingle border, black
        /// selection text, a (231,231,231) alternate row colour, and RowHeaderSelect in place of
        /// FullRowSelect.
        /// </summary>
        private void ErrPrompt_Load(object sender, EventArgs e)
        {
            gridSummary.BorderStyle = BorderStyle.FixedSingle;
            gridSummary.DefaultCellStyle.SelectionForeColor = Color.FromArgb(0, 0, 0);
            gridSummary.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(231, 231, 231);
            gridSummary.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
        }

        /// <summary>
        /// Focus moves to OK once the dialog is shown, so the first keypress goes to the button
        /// rather than the grid.
        /// </summary>
        private void ErrPrompt_Shown(object sender, EventArgs e)
        {
            btnOK.Focus();
        }

        /// <summary>
        /// Only data rows of the buy/sell column are custom painted; header cells have RowIndex -1
        /// and are excluded.
        /// </summary>
        private void gridSummary_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == colBS.Index && PaintBSBackground(e))
                e.Handled = true;
        }
    }
}
