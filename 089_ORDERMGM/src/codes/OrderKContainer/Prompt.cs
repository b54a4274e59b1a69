/*
 * Builds and shows a modal dialog that lists pending order requests for the user to confirm. A
 * caller first calls Initialize with the market code, function code and row count, which relabels
 * the dialog for cancel, price-change or volume-change and inserts that many blank rows. It then
 * fills each row with AddStock or AddFuture, which turn raw record codes into display text through
 * the private name helpers, and finally calls ShowSummary. Initialize must run before the Add
 * methods, because the visibility of colOldPrc, set only there, decides which column receives each
 * record's ext_msg. BSName stores a Color in a buy/sell cell's Tag when the two legs differ, and
 * the CellPainting handler uses that Tag to paint the cell in two halves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using TorneNex;

namespace ORDERMGM
{
    public partial class Prompt : Form
    {
        public Prompt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Exposes the grid itself, so callers can read or change rows after Initialize has created
        /// them.
        /// </summary>
        public RalvoTia.TAxGrid Summary
        {
            get { return gridSummary; }
        }

        /// <summary>
        /// Function codes are compared with StringEnum string values. Any function other than
        /// cancel, price change or volume change takes the last branch and hides the order-number
        /// column. The TIF market hides the type column, which matches TypeName returning an empty
        /// string for TIF.
        /// </summary>
        public void Initialize(string omkt, string func, int count)
        {
            if (omkt.Equals(StringEnum.GetStringValue(OrdMarket.TIF)))
                colType.Visible = false;

            // In cancel mode the quantity column is relabelled, but OQty still fills it from the
            // record's oqty.
            if (func.Equals(StringEnum.GetStringValue(OrdFunc.Cancel)))
            {
                Text = "刪單確認";
                labNum1.Text = "刪單筆數：";
                labConfirm.Text = "是否執行刪單？";
                btnOK.Text = "確定刪單";
                colQty.HeaderText = "未成交量";
            }
            else if (func.Equals(StringEnum.GetStringValue(OrdFunc.ModifyPrice)))
            {
                Text = "改價確認";
                // Showing the old-price column here makes AddStock and AddFuture write ext_msg
                // into that column instead of the message column.
                colOldPrc.Visible = true;
                labNum1.Text = "改價筆數：";
                labConfirm.Text = "是否執行改價？";
                btnOK.Text = "確定改價";
            }
            else if (func.Equals(StringEnum.GetStringValue(OrdFunc.ModifyVolume)))
            {
                Text = "改量確認";
                labNum1.Text = "改量筆數：";
                labConfirm.Text = "是否執行改量？";
                btnOK.Text = "確定改量";
            }
            else
                colOdno.Visible = false;

            // Rows are inserted at index 0 and added to any rows already present. With a count of
            // zero or less no rows are added, so every later Add call fails its index check and
            // returns.
            if (count > 0)
                gridSummary.InsertRows(0, count);
        }

        /// <summary>
        /// The row index must lie in [0, RowCount) and rec must be non-null; otherwise the call
        /// does nothing. Setting ShowInsiderMsg enables the one-time replacement of the warning
        /// text below.
        /// </summary>
        public void AddStock(int no, SOrdReqRec rec, TAxForm axform, RalvoTia.TAxComboBox acc, bool ShowInsiderMsg = false)
        {
            if (no < 0 || no >= gridSummary.RowCount || rec == null) return;
            DataGridViewRow row = gridSummary.Rows[no];
            if (row == null) return;
            row.Cells[colAcno.Name].Value = AccountName(rec.bhno, rec.acno, acc);
            row.Cells[colSymb.Name].Value = SymbolName(axform as AxScreen, rec.omkt, rec.symb);
            row.Cells[colOdno.Name].Value = rec.odno;
            row.Cells[colKind.Name].Value = KindName(rec.omkt, rec.oknd);
            row.Cells[colType.Name].Value = TypeName(rec.omkt, rec.otyp, rec.cond);
            row.Cells[colPrc.Name].Value = OPrice(rec.omkt, rec.prcf, rec.oprc, rec.oknd);
            row.Cells[colQty.Name].Value = OQty(rec.omkt, rec.oqty, rec.symb);
            // colOldPrc is visible only after Initialize ran in price-change mode.
            if (colOldPrc.Visible == false)
            {
                row.Cells[colMsg.Name].Value = rec.ext_msg;
                row.Cells[colMsg.Name].Style.ForeColor = Color.Red;
            }
            else
            {
                row.Cells[colOldPrc.Name].Value = rec.ext_msg;
            }
            // Passing an empty second leg makes BSName write a single-line label and leave the
            // cell's Tag unset, so the cell is painted the normal way.
            BSName(row.Cells[colBS.Name], rec.buys, "");
            // labMsg.Tag acts as a once-only flag. The first record that matches market "S",
            // symbol "2883" and side "S" sets Tag to 1 and replaces the warning text. After that,
            // later records skip the check.
            if (ShowInsiderMsg && labMsg.Tag == null)
            {
                if (rec.omkt.Equals("S") && rec.symb.Equals("2883") && rec.buys.Equals("S"))
                {
                    labMsg.Tag = 1;
                    labMsg.Text = "溫馨小提醒:內部人(含本人、配偶與未成年子女合計)單日欲賣出範例控股(2883)累計超過10張者，請記得應先依法完成內部人申報事宜，以免遭受24萬罰金與公司相關懲處。請審慎評估交易風險後才做交易";
                }
            }
        }

        /// <summary>
        /// Same row rules as AddStock, but reads the futures record's field names. The second
        /// symbol and the second side feed the two-leg display.
        /// </summary>
        public void AddFuture(int no, FOrdReqRec rec, TAxForm axform, RalvoTia.TAxComboBox acc)
        {
            if (no < 0 || no >= gridSummary.RowCount || rec == null) return;
            DataGridViewRow row = gridSummary.Rows[no];
            if (row == null) return;
            row.Cells[colAcno.Name].Value = AccountName(rec.brno, rec.accn, acc);
            row.Cells[colSymb.Name].Value = SymbolName(axform as AxScreen, rec.omkt, rec.symb, rec.cmbf, rec.sym2);
            row.Cells[colOdno.Name].Value = rec.odno;
            row.Cells[colBS.Name].Value = rec.buys + rec.buy2;
            row.Cells[colKind.Name].Value = KindName(rec.omkt, rec.cmbf);
            row.Cells[colType.Name].Value = TypeName(rec.omkt, rec.oknd, rec.cond);
            // For futures the record's otyp is passed as the price flag. An empty kind is passed
            // because only the stock branch of OPrice checks the kind.
            row.Cells[colPrc.Name].Value = OPrice(rec.omkt, rec.otyp, rec.oprc, "");
            row.Cells[colQty.Name].Value = OQty(rec.omkt, rec.oqty, rec.symb);
            if (colOldPrc.Visible == false)
            {
                row.Cells[colMsg.Name].Value = rec.ext_msg;
                row.Cells[colMsg.Name].Style.ForeColor = Color.Red;
            }
            else
            {
                row.Cells[colOldPrc.Name].Value = rec.ext_msg;
            }

            // For a spread in the futures market, the first leg is shown as the opposite of buys
            // and the second leg as buys. For example, buys = Buy gives the "sell, then buy"
            // label. Other combos with the Kind flag, such as options, use buy2 as the second leg,
            // and single orders pass an empty second leg.
            if (rec.omkt.Equals(StringEnum.GetStringValue(OrdMarket.Future)) && rec.cmbf.Equals(StringEnum.GetStringValue(FutOrdCmbf.Kind)))
            {
                string buy = rec.buys.Equals(StringEnum.GetStringValue(OrdBS.Buy)) ? StringEnum.GetStringValue(OrdBS.Sell) : StringEnum.GetStringValue(OrdBS.Buy);
                BSName(row.Cells[colBS.Name], buy, rec.buys);
            }
            else
                BSName(row.Cells[colBS.Name], rec.buys, rec.cmbf.Equals(StringEnum.GetStringValue(FutOrdCmbf.Kind)) ? rec.buy2 : "");
        }

        /// <summary>
        /// Searches the combo's items in order for the first one that matches both branch and
        /// account. A name is split at its first space onto two lines, so "A B C" becomes "A" and
        /// "B C". With no match the result is an empty string.
        /// </summary>
        private string AccountName(string bhno, string acno, RalvoTia.TAxComboBox combo)
        {
            foreach (TAxAccountItem acc in combo.Items)
            {
                if (acc.bhno.Equals(bhno) && acc.acno.Equals(acno))
                {
                    int index = acc.name.IndexOf(' ');
                    if (index >= 0)
                        return string.Format("{0}\r\n{1}", acc.name.Substring(0, index), acc.name.Substring(index + 1));
                    else
                        return acc.name;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Futures spreads take their name from SpreadCodeName. Everything else uses GetCodeName,
        /// and the codeKind it returns is ignored. When both names are found the result is name1
        /// over name2. When only name1 is found it is name1 over symb1. Otherwise the raw symb1 is
        /// returned, even if name2 was found.
        /// </summary>
        private string SymbolName(AxScreen axform, string omkt, string symb1, string cmbf = "", string symb2 = "")
        {
            byte codeKind;
            string name1 = omkt.Equals(StringEnum.GetStringValue(OrdMarket.Future)) && cmbf.Equals(StringEnum.GetStringValue(FutOrdCmbf.Kind)) ? axform.AxCode.SpreadCodeName(symb1) : axform.GetCodeName(symb1, out codeKind);
            string name2 = string.IsNullOrEmpty(symb2) ? "" : axform.GetCodeName(symb2, out codeKind);
            if (!string.IsNullOrEmpty(name1) && !string.IsNullOrEmpty(name2))
                return string.Format("{0}\r\n{1}", name1, name2);
            else if (!string.IsNullOrEmpty(name1))
                return string.Format("{0}\r\n{1}", name1, symb1);
            return symb1;
        }

        /// <summary>
        /// Any buy1 that is not Buy is treated as a sell. The cell style takes the first leg's
        /// colour, and selection colours are set to the same values so that selecting the row does
        /// not change the cell's look. Tag is set only when the two legs differ, and it holds the
        /// second leg's colour. For example, Buy with Sell gives a red style with a blue Tag, so
        /// the top half is painted red and the bottom half blue.
        /// </summary>
        private void BSName(DataGridViewCell cell, string buy1, string buy2)
        {
            if (buy1 == StringEnum.GetStringValue(OrdBS.Buy))
            {
                if (buy2 == StringEnum.GetStringValue(OrdBS.Buy))
                {
                    cell.Value = "買進\r\n買進";
                }
                else if (buy2 == StringEnum.GetStringValue(OrdBS.Sell))
                {
                    cell.Tag = Color.FromArgb(0, 160, 233);
                    cell.Value = "買進\r\n賣出";
                }
                else
                {
                    cell.Value = "買進";
                }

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
                {
                    cell.Value = "賣出\r\n賣出";
                }
                else
                {
                    cell.Value = "賣出";
                }

                cell.Style.BackColor = cell.Style.SelectionBackColor = Color.FromArgb(0, 160, 233);
                cell.Style.ForeColor = cell.Style.SelectionForeColor = Color.FromArgb(255, 255, 255);
            }
        }

        /// <summary>
        /// Unknown market and kind pairs fall through and return the raw kind code. Futures and
        /// options map the same Kind flag to different labels.
        /// </summary>
        private string KindName(string omkt, string kind)
        {
            if (omkt.Equals(StringEnum.GetStringValue(OrdMarket.Stock)))
            {
                if (kind.Equals(StringEnum.GetStringValue(StkOrdKind.Regular)))
                    return "整股";
                else if (kind.Equals(StringEnum.GetStringValue(StkOrdKind.Specify)))
                    return "盤後定價";
                else if (kind.Equals(StringEnum.GetStringValue(StkOrdKind.OddIntraday)))
                    return "盤中零股";
                else if (kind.Equals(StringEnum.GetStringValue(StkOrdKind.OddClose)))
                    return "盤後零股";
            }
            else if (omkt.Equals(StringEnum.GetStringValue(OrdMarket.Future)))
            {
                if (kind.Equals(StringEnum.GetStringValue(FutOrdCmbf.Single)))
                    return "單式";
                else if (kind.Equals(StringEnum.GetStringValue(FutOrdCmbf.Kind)))
                    return "價差";
            }
            else if (omkt.Equals(StringEnum.GetStringValue(OrdMarket.Option)))
            {
                if (kind.Equals(StringEnum.GetStringValue(FutOrdCmbf.Single)))
                    return "單式";
                else if (kind.Equals(StringEnum.GetStringValue(FutOrdCmbf.Kind)))
                    return "複式";
            }
            else if (omkt.Equals(StringEnum.GetStringValue(OrdMarket.TIF)))
            {
                if (kind.Equals(StringEnum.GetStringValue(StkOrdKind.Regular)))
                    return "興櫃\r\n整股";
                else if (kind.Equals(StringEnum.GetStringValue(StkOrdKind.OddClose)))
                    return "興櫃\r\n零股";
            }
            return kind;
        }

        /// <summary>
        /// Any cond other than FOK or IOC is shown as ROD. A recognised type returns its label over
        /// the condition. TIF returns an empty string, and anything unrecognised returns the raw
        /// type and cond joined together.
        /// </summary>
        private string TypeName(string omkt, string type, string cond)
        {
            string strCond;
            if (cond.Equals(StringEnum.GetStringValue(OrdCond.FOK)))
                strCond = "FOK";
            else if (cond.Equals(StringEnum.GetStringValue(OrdCond.IOC)))
                strCond = "IOC";
            else
                strCond = "ROD";

            if (omkt.Equals(StringEnum.GetStringValue(OrdMarket.Stock)))
            {
                if (type.Equals(StringEnum.GetStringValue(StkOrdType.Cash)))
                    return string.Format("現股\r\n{0}", strCond);
                else if (type.Equals(StringEnum.GetStringValue(StkOrdType.MarginNew)) || type.Equals(StringEnum.GetStringValue(StkOrdType.MarginClose)))
                    return string.Format("融資\r\n{0}", strCond);
                else if (type.Equals(StringEnum.GetStringValue(StkOrdType.ShortNew)) || type.Equals(StringEnum.GetStringValue(StkOrdType.ShortClose)))
                    return string.Format("融券\r\n{0}", strCond);
                else if (type.Equals(StringEnum.GetStringValue(StkOrdType.LoanNew)) || type.Equals(StringEnum.GetStringValue(StkOrdType.LoanClose)))
                    return string.Format("借券賣出\r\n{0}", strCond);
                else if (type.Equals(StringEnum.GetStringValue(StkOrdType.RepoSell)))
                    return string.Format("現先賣\r\n{0}", strCond);
                else if (type.Equals(StringEnum.GetStringValue(StkOrdType.Lend)))
                    return string.Format("賣品\r\n{0}", strCond);
            }
            else if (omkt.Equals(StringEnum.GetStringValue(OrdMarket.Future)) || omkt.Equals(StringEnum.GetStringValue(OrdMarket.Option)))
            {
                if (type.Equals(StringEnum.GetStringValue(FutOrdKind.New)))
                    return string.Format("新倉\r\n{0}", strCond);
                else if (type.Equals(StringEnum.GetStringValue(FutOrdKind.Cover)))
                    return string.Format("平倉\r\n{0}", strCond);
                else if (type.Equals(StringEnum.GetStringValue(FutOrdKind.Trade)))
                    return string.Format("當沖\r\n{0}", strCond);
                else if (type.Equals(StringEnum.GetStringValue(FutOrdKind.Auto)))
                    return string.Format("自動\r\n{0}", strCond);
            }
            else if (omkt.Equals(StringEnum.GetStringValue(OrdMarket.TIF)))
            {
                return "";
            }
            return type + cond;
        }

        /// <summary>
        /// For stock, the Specify kind is checked before the price flag, so it wins over any flag
        /// value. When no special label applies, the numeric price is passed through MakeCommaValue
        /// and returned.
        /// </summary>
        private string OPrice(string omkt, string pflg, string oprc, string oknd)
        {
            if (omkt.Equals(StringEnum.GetStringValue(OrdMarket.Stock)))
            {
                if (oknd.Equals(StringEnum.GetStringValue(StkOrdKind.Specify)))
                    return "定價";
                else if (pflg.Equals(StringEnum.GetStringValue(OrdPrcf.Up)))
                    return "漲停價";
                else if (pflg.Equals(StringEnum.GetStringValue(OrdPrcf.Dn)))
                    return "跌停價";
                else if (pflg.Equals(StringEnum.GetStringValue(OrdPrcf.Mkt)))
                    return "市價";
                else if (pflg.Equals(StringEnum.GetStringValue(OrdPrcf.Eq)))
                    return "平盤價";
            }
            else if (omkt.Equals(StringEnum.GetStringValue(OrdMarket.Future)) || omkt.Equals(StringEnum.GetStringValue(OrdMarket.Option)))
            {
                if (pflg.Equals(StringEnum.GetStringValue(FutOrdType.Mkt)))
                    return "市價";
                else if (pflg.Equals(StringEnum.GetStringValue(FutOrdType.RangeMarket)))
                    return "範圍市價";
            }

            TAxUtility.MakeCommaValue(HTSAttribute.HTS_EditInt, ref oprc);
            return oprc;
        }

        /// <summary>
        /// A non-numeric quantity, or one of zero or less, shows as an empty cell. The catch
        /// absorbs the conversion failure. Futures and options get one unit suffix; other markets
        /// get a unit suffix chosen by whether the symbol starts with "AU".
        /// </summary>
        private string OQty(string omkt, string oqty, string symb)
        {
            try
            {
                if (System.Convert.ToInt32(oqty) <= 0)
                    return string.Empty;
            }
            catch
            {
                return string.Empty;
            }

            TAxUtility.MakeCommaValue(HTSAttribute.HTS_EditInt, ref oqty);
            if (omkt.Equals(StringEnum.GetStringValue(OrdMarket.Future)) || omkt.Equals(StringEnum.GetStringValue(OrdMarket.Option)))
                return string.Format("{0} 口", oqty);
            else
                return string.Format("{0} {1}", oqty, symb.IndexOf("AU") == 0 ? " 兩" : " 股");
        }

        /// <summary>
        /// With no rows the dialog is never shown and OK is returned, so the caller goes on as if
        /// confirmed. Otherwise the count label is filled and the columns are fitted before the
        /// modal display.
        /// </summary>
        public DialogResult ShowSummary(IWin32Window owner)
        {
            if (gridSummary.RowCount > 0)
            {
                labNum2.Text = string.Format("{0}", gridSummary.RowCount);
                gridSummary.AutoFit();
                return this.ShowDialog(owner);
            }

            return DialogResult.OK;
        }

        /// <summary>
        /// Handles only cells whose Tag holds a Color. It returns false for all other cells so that
        /// default painting takes place. Selected cells shift their colour by 80 and others by -15.
        /// An odd height is split unevenly: a height of 25 gives a top half of 12 and a bottom half
        /// of 13. Because the default painting is suppressed, the grid lines are redrawn by hand.
        /// The left edge is drawn only in column 0, and the bottom edge only in the last row.
        /// </summary>
        private bool PaintBSBackground(DataGridViewCellPaintingEventArgs e)
        {
            DataGridViewCell cell = gridSummary.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (cell == null) return false;
            Color back;
            object tag = cell.Tag;
            if (tag is Color)
                back = (Color)tag;
            else return false;

            int gradient = (e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected ? 80 : -15;
            Rectangle bound = e.CellBounds;
            int height = bound.Height / 2;
            PaintBSBackground(e.Graphics, new Rectangle(bound.X, bound.Y, bound.Width, height), cell.Style.BackColor, gradient);
            PaintBSBackground(e.Graphics, new Rectangle(bound.X, bound.Y + height, bound.Width, bound.Height - height), back, gradient);

            Pen myPen = new Pen(gridSummary.GridColor, 1);
            if (e.ColumnIndex == 0)
                e.Graphics.DrawLine(myPen, bound.Left, bound.Top, bound.Left, bound.Bottom - 1);

            e.Graphics.DrawLine(myPen, bound.Right - 1, bound.Top, bound.Right - 1, bound.Bottom - 1);

            if (e.RowIndex == gridSummary.RowCount - 1)
                e.Graphics.DrawLine(myPen, bound.Left, bound.Bottom - 1, bound.Right - 1, bound.Bottom - 1);

            StringFormat sf = new StringFormat
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center,
                FormatFlags = StringFormatFlags.NoWrap,
                Trimming = StringTrimming.EllipsisCharacter
            };

            SolidBrush fontBrush = new SolidBrush(e.CellStyle.ForeColor);
            e.Graphics.DrawString(e.Value as string, e.CellStyle.Font, fontBrush, bound, sf);
            fontBrush.Dispose();
            sf.Dispose();
            return true;
        }

        /// <summary>
        /// The start colour is bg with each channel shifted by RGBGradientByte. The 90-degree brush
        /// then blends from that shifted colour to bg across the rectangle.
        /// </summary>
        private void PaintBSBackground(Graphics g, Rectangle bound, Color bg, int gradient)
        {
            Color s = Color.FromArgb(
                    (int)TAxUtility.RGBGradientByte(bg.R, gradient),
                    (int)TAxUtility.RGBGradientByte(bg.G, gradient),
                    (int)TAxUtility.RGBGradientByte(bg.B, gradient));
            LinearGradientBrush myBrush = new LinearGradientBrush(bound, s, bg, 90f, true);
            g.FillRectangle(myBrush, bound);
            myBrush.Dispose();
        }

        /// <summary>
        /// Runs after InitializeComponent, so these values replace the designer's grid border,
        /// selection text colour, alternating row colour and selection mode.
        /// </summary>
        private void Prompt_Load(object sender, EventArgs e)
        {
            gridSummary.BorderStyle = BorderStyle.FixedSingle;
            gridSummary.DefaultCellStyle.SelectionForeColor = Color.FromArgb(0, 0, 0);
            gridSummary.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(231, 231, 231);
            gridSummary.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
        }

        /// <summary>
        /// A RowIndex of 0 or more leaves out the header row. Handled is set only when the
        /// two-colour paint actually ran.
        /// </summary>
        private void gridSummary_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == colBS.Index)
            {
                if (PaintBSBackground(e))
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Puts keyboard focus on the confirm button each time the dialog first appears.
        /// </summary>
        private void Prompt_Shown(object sender, EventArgs e)
        {
            btnOK.Focus();
        }
    }
}
