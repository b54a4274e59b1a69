/*
 * Runs the two linked queries on this form, one per panel (margin, then short), and post-processes
 * each reply in its grid. Pressing Enter in the symbol box starts the margin query. When its reply
 * arrives, MarginPanel_onAfterTXReceive stores two ratio parts in m_sutrate_a1 and m_sutrate_b1
 * and then starts the short query. ShortPanel_onAfterTXReceive combines those stored parts with
 * its own status values to write a floored percentage into tbStatus. Each after-receive handler
 * also totals seven grid columns into a labelled subtotal row. Custom sort comparers and a resize
 * handler lay out and order both grids.
 */
namespace TX_MarginDetail
{
    using System;
    using System.Windows.Forms;
    using TorneNex;
    using RalvoTia;

    public partial class TX_MarginDetail : TAxForm
    {
        /// <summary>
        /// Returns false unless status cell 0 reads "0000". In MarginDetail mode it appends "%" to
        /// each non-empty rate cell, sums seven columns over every non-null row and derives the
        /// percentage shown in status cell 5.
        /// </summary>
        private bool ShortPanel_onAfterTXReceive()
        {
            if (this.tbStatus.Rows[0].Cells[0].Value.ToString() == "0000")
            {
                if (this.Mode.HasFlag(OptionMode.MarginDetail))
                {
                    int num = 0;
                    int num2 = 0;
                    int num3 = 0;
                    int num4 = 0;
                    int num5 = 0;
                    int num6 = 0;
                    int num7 = 0;
                    for (int i = 0; i < this.ShortGrid.RowCount; i++)
                    {
                        DataGridViewRow row = this.ShortGrid.Rows[i];
                        if (row != null)
                        {
                            string text = row.Cells[this.ColSUTRATE2.Name].Value as string;
                            if (!string.IsNullOrEmpty(text))
                            {
                                text = text + "%";
                                this.ShortGrid.DataUpdate(row.Index, this.ColSUTRATE2.Index, default(HTSAttribute), text, false);
                            }
                            // Each cell is cast to int before it is added, so fractions drop per
                            // row. For example, 3.9 and 2.9 add to 5, not 6.
                            num += (int)base.StringToDecimal(row.Cells[this.ColQTY02.Name].Value as string, 0m);
                            num2 += (int)base.StringToDecimal(row.Cells[this.ColRQTY2.Name].Value as string, 0m);
                            num3 += (int)base.StringToDecimal(row.Cells[this.ColCRDBAMT02.Name].Value as string, 0m);
                            num4 += (int)base.StringToDecimal(row.Cells[this.ColCRDBAMT2.Name].Value as string, 0m);
                            num5 += (int)base.StringToDecimal(row.Cells[this.ColCRSFAMT02.Name].Value as string, 0m);
                            num6 += (int)base.StringToDecimal(row.Cells[this.ColCRSFAMT2.Name].Value as string, 0m);
                            num7 += (int)base.StringToDecimal(row.Cells[this.ColRTAMT2.Name].Value as string, 0m);
                        }
                    }
                    // Starts from the parts saved by MarginPanel_onAfterTXReceive. Status cells 6
                    // and 7 are added only when cell 6 is non-zero. For example, saved 30/200 plus
                    // 20/50 gives 50/250·100 = 20, shown as "20%". A result of 33.33 floors to
                    // "33%".
                    decimal m_sutrate_a = this.m_sutrate_a1;
                    decimal m_sutrate_b = this.m_sutrate_b1;
                    decimal num9 = base.StringToDecimal(this.tbStatus.Rows[0].Cells[6].Value.ToString(), 0m);
                    if (num9 != 0m)
                    {
                        decimal num10 = base.StringToDecimal(this.tbStatus.Rows[0].Cells[7].Value.ToString(), 0m);
                        m_sutrate_a += num9;
                        m_sutrate_b += num10;
                    }
                    // A zero denominator or a zero ratio writes nothing, so cell 5 stays as
                    // cleared by ShortPanel_onBeforeTXSend.
                    if (m_sutrate_b != 0m)
                    {
                        decimal num11 = (m_sutrate_a / m_sutrate_b) * 100m;
                        if (num11 != 0m)
                        {
                            this.tbStatus.DataUpdate(0, 5, Math.Floor(num11).ToString() + "%", false);
                        }
                    }
                    // The subtotal row is added only when the first summed column totals more than
                    // zero.
                    if (num > 0)
                    {
                        this.ShortGrid_AppendFormatRow("小計", num, num2, num3, num4, num5, num6, num7);
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Outside IntraQuery mode, the account code comes from the selected combo item. It returns
        /// false when no account is set or when any of the four mcod/aptype/aptype2/refresh fields
        /// is empty. Otherwise it copies the account, symbol and the "1"/"0" symbol flag into the
        /// short request fields and resets the status display.
        /// </summary>
        private bool ShortPanel_onBeforeTXSend()
        {
            if (!this.Mode.HasFlag(OptionMode.IntraQuery))
            {
                TAxAccountItem selectedItem = this.comboAcno.SelectedItem as TAxAccountItem;
                if (selectedItem != null)
                {
                    this.ACCNA_.Text = (selectedItem as TAxComboItem).code;
                }
            }
            if (string.IsNullOrEmpty(this.ACCNA_.Text))
            {
                return false;
            }
            this.account_s.Text = this.ACCNA_.Text;
            this.stock_s.Text = this.comboSymb.Text;
            this.usesymb_s.Text = this.tAxCheckEnableSymb.Checked ? "1" : "0";
            if (((string.IsNullOrEmpty(this.mcod_s.Text) || string.IsNullOrEmpty(this.aptype_s.Text)) || string.IsNullOrEmpty(this.aptype2_s.Text)) || string.IsNullOrEmpty(this.refresh_s.Text))
            {
                return false;
            }
            this.tbStatus.Rows[0].Cells[1].Value = "查詢中";
            this.tbStatus.Rows[0].Cells[3].Value = "";
            // Clears the percentage cell so a value from the previous query is not left on screen
            // if this reply sets none.
            this.tbStatus.DataUpdate(0, 5, "", false);
            return true;
        }

        /// <summary>
        /// Same account and field checks as the short panel. The symbol and flag go into stock and
        /// usesymb, but the check still reads the _s fields.
        /// </summary>
        private bool MarginPanel_onBeforeTXSend()
        {
            if (!this.Mode.HasFlag(OptionMode.IntraQuery))
            {
                TAxAccountItem selectedItem = this.comboAcno.SelectedItem as TAxAccountItem;
                if (selectedItem != null)
                {
                    this.ACCNA_.Text = (selectedItem as TAxComboItem).code;
                }
            }
            if (string.IsNullOrEmpty(this.ACCNA_.Text))
            {
                return false;
            }
            this.stock.Text = this.comboSymb.Text;
            this.usesymb.Text = this.tAxCheckEnableSymb.Checked ? "1" : "0";
            if (((string.IsNullOrEmpty(this.mcod_s.Text) || string.IsNullOrEmpty(this.aptype_s.Text)) || string.IsNullOrEmpty(this.aptype2_s.Text)) || string.IsNullOrEmpty(this.refresh_s.Text))
            {
                return false;
            }
            this.SetSymbolName();
            this.tbStatus2.Rows[0].Cells[1].Value = "查詢中";
            this.tbStatus2.Rows[0].Cells[3].Value = "";
            // Resetting both ratio parts means a failed margin reply leaves zeros.
            // ShortPanel_onAfterTXReceive then uses only its own status values.
            this.m_sutrate_a1 = 0m;
            this.m_sutrate_b1 = 0m;
            return true;
        }

        /// <summary>
        /// The totals run only when status cell 0 reads "0000" and MarginDetail mode is set. The
        /// short query is started in every case.
        /// </summary>
        private bool MarginPanel_onAfterTXReceive()
        {
            if ((this.tbStatus2.Rows[0].Cells[0].Value.ToString() == "0000") && this.Mode.HasFlag(OptionMode.MarginDetail))
            {
                int num = 0;
                int num2 = 0;
                int num3 = 0;
                int num4 = 0;
                int num5 = 0;
                int num6 = 0;
                int num7 = 0;
                for (int i = 0; i < this.MarginGrid.RowCount; i++)
                {
                    DataGridViewRow row = this.MarginGrid.Rows[i];
                    if (row != null)
                    {
                        string text = row.Cells[this.ColSUTRATE.Name].Value as string;
                        if (!string.IsNullOrEmpty(text))
                        {
                            text = text + "%";
                            this.MarginGrid.DataUpdate(row.Index, this.ColSUTRATE.Index, default(HTSAttribute), text, false);
                        }
                        num += (int)base.StringToDecimal(row.Cells[this.ColQTY0.Name].Value as string, 0m);
                        num2 += (int)base.StringToDecimal(row.Cells[this.ColRQTY.Name].Value as string, 0m);
                        num3 += (int)base.StringToDecimal(row.Cells[this.ColCRDBAMT0.Name].Value as string, 0m);
                        num4 += (int)base.StringToDecimal(row.Cells[this.ColCRDBAMT.Name].Value as string, 0m);
                        num5 += (int)base.StringToDecimal(row.Cells[this.ColCRSFAMT.Name].Value as string, 0m);
                        num6 += (int)base.StringToDecimal(row.Cells[this.ColRTAMT.Name].Value as string, 0m);
                        num7 += (int)base.StringToDecimal(row.Cells[this.ColCRDBINT.Name].Value as string, 0m);
                    }
                }
                // m_sutrate_b1 is read only when the numerator is non-zero; otherwise it keeps the
                // zero set before sending.
                this.m_sutrate_a1 = base.StringToDecimal(this.tbStatus2.Rows[0].Cells[3].Value.ToString(), 0m);
                if (this.m_sutrate_a1 != 0m)
                {
                    this.m_sutrate_b1 = base.StringToDecimal(this.tbStatus2.Rows[0].Cells[4].Value.ToString(), 0m);
                }
                if (num > 0)
                {
                    this.MarginGrid_AppendFormatRow("小計", num, num2, num3, num4, num5, num6, num7);
                }
            }
            // Chains the short query to every margin reply, which is why the short panel can rely
            // on the ratio fields just written.
            this.ShortPanel.TxSend();
            return true;
        }

        private eventReturn comboSymb_onPressEnter(Control sender)
        {
            // Starts the margin query only when the typed text is at least four characters and
            // GetCodeName returns null or empty; the out byte is discarded.
            if ((this.comboSymb.Text.Length >= 4) && string.IsNullOrEmpty(base.GetCodeName(this.comboSymb.Text, out byte num)))
            {
                this.MarginPanel.TxSend();
            }
            return default(eventReturn);
        }

        /// <summary>
        /// Orders MarginGrid rows. A row whose name cell is null or empty is ranked before the
        /// other row, and the sign follows SortOrder. The rate column is compared as decimals after
        /// stripping '%' from both ends, the name column as strings, and the rest as decimals. A
        /// value that fails to parse counts as 0.
        /// </summary>
        private void MarginGrid_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            bool flag = this.MarginGrid.SortOrder.Equals(SortOrder.Descending);
            DataGridViewCell cell = this.MarginGrid.Rows[e.RowIndex1].Cells[this.ColSNAME_A.Index];
            DataGridViewCell cell2 = this.MarginGrid.Rows[e.RowIndex2].Cells[this.ColSNAME_A.Index];
            // Flipping the result with the sort direction puts rows with an empty name on the same
            // side whichever way the grid sorts, since DataGridView reverses custom results for
            // descending order.
            if ((cell.Value == null) || string.IsNullOrEmpty(cell.Value.ToString()))
            {
                e.SortResult = flag ? 1 : -1;
            }
            else if ((cell2.Value == null) || string.IsNullOrEmpty(cell2.Value.ToString()))
            {
                e.SortResult = flag ? -1 : 1;
            }
            else if (e.Column.Name == this.ColSNAME_A.Name)
            {
                e.SortResult = string.Compare(e.CellValue1.ToString(), e.CellValue2.ToString());
            }
            else if (e.Column.Name == this.ColSUTRATE.Name)
            {
                decimal num;
                // The '%' added in ShortPanel_onAfterTXReceive and MarginPanel_onAfterTXReceive
                // must be trimmed, or TryParse fails and the value sorts as 0.
                decimal.TryParse(e.CellValue1.ToString().Trim(new char[] { '%' }), out num);
                decimal num2;
                decimal.TryParse(e.CellValue2.ToString().Trim(new char[] { '%' }), out num2);
                e.SortResult = (num > num2) ? 1 : -1;
            }
            else
            {
                decimal num3;
                decimal.TryParse(e.CellValue1.ToString(), out num3);
                decimal num4;
                decimal.TryParse(e.CellValue2.ToString(), out num4);
                e.SortResult = (num3 > num4) ? 1 : -1;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Mirror of MarginGrid_SortCompare for ShortGrid, keyed on ColSNAME_A2 and ColSUTRATE2.
        /// </summary>
        private void ShortGrid_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            bool flag = this.ShortGrid.SortOrder.Equals(SortOrder.Descending);
            DataGridViewCell cell = this.ShortGrid.Rows[e.RowIndex1].Cells[this.ColSNAME_A2.Index];
            DataGridViewCell cell2 = this.ShortGrid.Rows[e.RowIndex2].Cells[this.ColSNAME_A2.Index];
            if ((cell.Value == null) || string.IsNullOrEmpty(cell.Value.ToString()))
            {
                e.SortResult = flag ? 1 : -1;
            }
            else if ((cell2.Value == null) || string.IsNullOrEmpty(cell2.Value.ToString()))
            {
                e.SortResult = flag ? -1 : 1;
            }
            else if (e.Column.Name == this.ColSNAME_A2.Name)
            {
                e.SortResult = string.Compare(e.CellValue1.ToString(), e.CellValue2.ToString());
            }
            else if (e.Column.Name == this.ColSUTRATE2.Name)
            {
                decimal num;
                decimal.TryParse(e.CellValue1.ToString().Trim(new char[] { '%' }), out num);
                decimal num2;
                decimal.TryParse(e.CellValue2.ToString().Trim(new char[] { '%' }), out num2);
                e.SortResult = (num > num2) ? 1 : -1;
            }
            else
            {
                decimal num3;
                decimal.TryParse(e.CellValue1.ToString(), out num3);
                decimal num4;
                decimal.TryParse(e.CellValue2.ToString(), out num4);
                e.SortResult = (num3 > num4) ? 1 : -1;
            }
            e.Handled = true;
        }

        private void TX_MarginDetail_SizeChanged(object sender, EventArgs e)
        {
            // Splits the height into two equal panels below a 23-pixel top band. For example,
            // Height 423 gives a grid height of (423-23)/2-52 = 148 and a panel height of
            // 24+148+28 = 200. The margin panel is at y=23 and the short panel at y=223.
            int num = ((base.Height - 0x17) / 2) - 0x34;
            int num2 = (0x18 + num) + 0x1c;
            this.MarginPanel.SetBounds(0, 0x17, base.Width, num2);
            this.ShortPanel.SetBounds(0, this.MarginPanel.Top + num2, base.Width, num2);
            this.tAxLabel1.SetBounds(0, 0, base.Width, 0x18);
            this.tAxLabel2.SetBounds(0, 0, base.Width, 0x18);
            // Inside each panel the grid sits 24 pixels down with height num and the 28-pixel
            // status strip directly under it. When neither mode flag is set, the grids keep their
            // old bounds.
            if (this.Mode.HasFlag(OptionMode.MarginDetail))
            {
                this.MarginGrid.SetBounds(0, 0x18, base.Width, num);
                this.tbStatus2.SetBounds(0, this.MarginGrid.Top + num, base.Width, 0x1c);
                this.ShortGrid.SetBounds(0, 0x18, base.Width, num);
                this.tbStatus.SetBounds(0, this.ShortGrid.Top + num, base.Width, 0x1c);
            }
            else
            {
                if (this.Mode.HasFlag(OptionMode.SecurityDetail))
                {
                    this.SecurityMarginGrid.SetBounds(0, 0x18, base.Width, num);
                    this.tbStatus2.SetBounds(0, this.SecurityMarginGrid.Top + num, base.Width, 0x1c);
                    this.SecurityShortGrid.SetBounds(0, 0x18, base.Width, num);
                    this.tbStatus.SetBounds(0, this.SecurityShortGrid.Top + num, base.Width, 0x1c);
                }
            }
        }

        /// <summary>
        /// Disposes the designer components container before base cleanup, and only on an explicit
        /// dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
