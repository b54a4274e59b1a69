/*
 * Runs a closed-position profit and loss query and exports its results. TX_FutClose_onBeforeTxSend
 * checks the account and sort selection and fills the request fields, then clears the summary
 * cells. TX_FutClose_onAfterTxReceive drops rows whose Column9 value is not positive, tags each
 * income cell with an up/down prefix, and appends the subtotal rows. The account, sort,
 * name-filter and stock-picker events each call TxSend, so a change in any of them starts a new
 * query.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TorneNex;

namespace TX_FutClose
{
    public partial class TX_FutClose : TAxForm
    {
        //OptionMode 見 TX_FutClose.OptionMode.cs (All 為獨立旗標, 匯出依模式命名)

        // 平倉損益
        #region FutCloseLossProfit
        private void ExcelStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty grid exports nothing.
            if (CloseGrid.RowCount < 1)
            {
                return;
            }

            // All is tested first, so when it is set together with another flag the export uses
            // the All name. If no flag matches, nothing is exported.
            if (Mode.HasFlag(OptionMode.All))
            {
                CloseGrid.ExcelExportXLSX("平倉損益全部部位查詢");
            }
            else if (Mode.HasFlag(OptionMode.Future))
            {
                CloseGrid.ExcelExportXLSX("平倉損益期貨部位查詢");
            }
            else if (Mode.HasFlag(OptionMode.Option))
            {
                CloseGrid.ExcelExportXLSX("平倉損益選擇權部位查詢");
            }
            else if (Mode.HasFlag(OptionMode.Invalid)) 
            {
                CloseGrid.ExcelExportXLSX("平倉損益無效履約部位查詢");
            }
        }

        private void btnSel_Click(object sender, EventArgs e)
        {
            string jcode = string.Empty;

            // The picker dialog opens at the button's top-left corner, converted from form
            // coordinates to screen coordinates.
            System.Drawing.Point panelPos = new System.Drawing.Point(btnSel.Left, btnSel.Top);
            panelPos = PointToScreen(panelPos);

            jcode = this.GetJCodeByDlg(axisCode.CS_GROUP, axisCodeType.stock,
                panelPos.X, panelPos.Y);

            if (!string.IsNullOrEmpty(jcode))
            {
                // Parser takes the leading tab-separated field of the picked code for the label;
                // the query only reruns at once if the name filter is on.
                this.tAxLabel2.Text = TAxUtility.Parser(ref jcode, '\t');
                if (this.checkNameBox.Checked)
                {
                    TxSend();
                }
            }
        }

        private bool TX_FutClose_onBeforeTxSend()
        {
            // Outside ID/account sync mode, the request fields come from the selected combo item;
            // in sync mode they stay as tAxIDAcno1_onAccSelIdxChanged set them.
            if (!bIsIDAcnoSyncMode)
            {
                TAxAccountItem tai = comboAcno.SelectedItem as TAxAccountItem;
                if (tai != null)
                {
                    this.ACCNA_.Text = tai.code;
                    this.group.Text = tai.gpid;
                    this.sales.Text = tai.subacno;
                }
            }

            // Returning false here or for a missing sort item stops the send before any screen
            // state is cleared.
            if (string.IsNullOrEmpty(this.ACCNA_.Text))
            {
                return false;
            }

            if (sortComboBox.Items.Count <= 0 || !(sortComboBox.SelectedItem is TAxComboItem))
            {
                return false;
            }

            this.comm.Text = "";
            // The comm filter is sent only when the name checkbox is on and a name has been
            // picked; otherwise it goes out empty.
            if (this.checkNameBox.Checked && !string.IsNullOrEmpty(this.tAxLabel2.Text))
            {
                this.comm.Text = this.tAxLabel2.Text.Trim().Substring(0, 3);
            }

            // This clears the odd columns 1, 3, 5 and 7 of both summary rows, which are the value
            // cells UpdateInfoTable fills after a reply.
            for (int i = 0; i < 2; i++)
            {
                for (int j = 1; j < 8; j += 2)
                {
                    InfoTable.ClearCell(i, j);
                }
            }

            tbStatus.Rows[0].Cells[1].Value = "查詢中";
            tbStatus.Rows[0].Cells[3].Value = "";

            bedate.Text = TAxUtility.GetADDateTime(StartDatePicker.Value).ToString();
            endate.Text = TAxUtility.GetADDateTime(EndDatePicker.Value).ToString();
            return true;
        }

        private bool TX_FutClose_onAfterTxReceive()
        {
            // Only a reply status of "0000" goes on to post-processing.
            if (tbStatus.Rows[0].Cells[0].Value.ToString() != "0000")
            {
                return false;
            }

            // The index only moves forward when a row is kept or is null. After DisposeRow, i
            // stays the same, so index i is read again.
            for (int i = 0; i < CloseGrid.RowCount;)
            {
                DataGridViewRow dr = CloseGrid.Rows[i];
                if (dr == null)
                {
                    ++i;
                    continue;
                }

                 if (StringToDecimal(dr.Cells[Column9.Name].Value as string) <= 0m)
                 {
                     CloseGrid.DisposeRow(dr.Index);
                     continue;
                 }

                string strInc = dr.Cells[ColOincome.Name].Value as string;
                if (!string.IsNullOrEmpty(strInc))
                {
                    decimal incValue = StringToDecimal(strInc);
                    // The sign chooses the prefix that DataUpdate gets with UpDownType: 2 for
                    // positive, 5 for negative, 3 for zero. For example, -150 becomes "5 -150".
                    string strIncValue = incValue > 0m ? string.Format("2 {0}", incValue) :
                        incValue < 0m ? string.Format("5 {0}", incValue) : string.Format("3 {0}", incValue);

                    CloseGrid.DataUpdate(dr.Index, ColOincome.Index, HTSAttribute.UpDownType, strIncValue, false);
                }

                string strIn = dr.Cells[ColIncome.Name].Value as string;
                if (!string.IsNullOrEmpty(strIn))
                {
                    decimal inValue = StringToDecimal(strIn);
                    string strValue = inValue > 0m ? string.Format("2 {0}", inValue) :
                        inValue < 0m ? string.Format("5 {0}", inValue) : string.Format("3 {0}", inValue);
                    CloseGrid.DataUpdate(dr.Index, ColIncome.Index, HTSAttribute.UpDownType, strValue, false);
                }

                ++i;
            }

            // Each currency subtotal is appended only when AppendTotalGrid returns true. Its two
            // income values then go to a fixed summary cell: TWD at (0,5), CNY at (0,1), USD at
            // (1,1) and JPY at (1,5).
            if (AppendTotalGrid("台幣小計", a_oincome.Text, a_income.Text, a_bqty.Text,
                a_sqty.Text, a_premium.Text, a_fee.Text, a_tax.Text))
            {
                UpdateInfoTable(0, 5, a_oincome.Text, a_income.Text);
            }
            if (AppendTotalGrid("人民幣小計", a_CNYoincome.Text, a_CNYincome.Text, a_CNYbqty.Text,
                a_CNYsqty.Text, a_CNYpremium.Text, a_CNYfee.Text, a_CNYtax.Text))
            {
                UpdateInfoTable(0, 1, a_CNYoincome.Text, a_CNYincome.Text);
            }

            if (AppendTotalGrid("美金小計", a_USDoincome.Text, a_USDincome.Text, a_USDbqty.Text,
                a_USDsqty.Text, a_USDpremium.Text, a_USDfee.Text, a_USDtax.Text))
            {
                UpdateInfoTable(1, 1, a_USDoincome.Text, a_USDincome.Text);
            }
            if (AppendTotalGrid("日圓小計", a_JPYoincome.Text, a_JPYincome.Text, a_JPYbqty.Text,
                a_JPYsqty.Text, a_JPYpremium.Text, a_JPYfee.Text, a_JPYtax.Text))
            {
                UpdateInfoTable(1, 5, a_JPYoincome.Text, a_JPYincome.Text);
            }

            // Excel export is enabled only when more than one row is left after filtering and
            // subtotals.
            if (this.CloseGrid.RowCount > 1)
            {
                btnExcel.Enabled = true;
            }

            return true;
        }

        private void tAxIDAcno1_onAccSelIdxChanged(string CurSel)
        {
            // An empty selection resets the query screen instead of sending.
            if (!string.IsNullOrEmpty(CurSel))
            {
                this.ACCNA_.Text = CurSel;
                btnReload.Enabled = true;
                TxSend();
            }
            else
            {
                QueryResourceReset();
            }
        }

        private void comboAcno_selIdxChanged(object sender, EventArgs e)
        {
            TxSend();
        }

        private void sortComboBox_selIdxChanged(object sender, EventArgs e)
        {
            TxSend();
        }

        private void CheckNameBox_ChkSChanged(object sender, EventArgs e)
        {
            // Checking the box resends only if a name has already been picked. Unchecking always
            // resends, and that request has an empty comm filter.
            if (checkNameBox.CheckState == CheckState.Checked)
            {
                this.btnSel.Enabled = this.tAxLabel2.Enabled = true;
                if (!String.IsNullOrEmpty(this.tAxLabel2.Text))
                {
                    TxSend();
                }
            }
            else if (checkNameBox.CheckState == CheckState.Unchecked)
            {
                this.btnSel.Enabled = this.tAxLabel2.Enabled = false;
                TxSend();
            }
        }

        #endregion

        private void btnField_Click(object sender, EventArgs e)
        {
            CloseGrid.ShowColumnEditor();
        }

        /// <summary>
        /// Components are disposed only on an explicit dispose, not from a finalizer, and then the
        /// base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
