/*
 * Drives a stock unrealized gain/loss query form: the account, symbol, currency and type controls,
 * the reload button and the refresh timer all funnel into TxSend. Before a send,
 * TX_StkUnrealized_onBeforeTxSend settles the account, clears the grid and summary cells and
 * returns false when no account is known. After a receive, TX_StkUnrealized_onAfterTxReceive
 * applies the currency, hides per-row buttons on rows without an integer index and fits the grid.
 * Grid clicks either build a reverse order from a row or open its detail. The field m_bIsHideNotes
 * is shared by the layout code and its toggle button, and m_bIsOnfire gates two combo handlers.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;
using QuaraNo;

namespace TX_StkUnrealized
{
    public partial class TX_StkUnrealized : TAxForm
    {
        // 收合交易功能區
        private void SetNotesHide()
        {
            int iHeight = 0;
            if (m_bIsHideNotes)
            {
                // The three constants are subtracted in both branches; with a form height of 600
                // the grid gets 521 while the notes table is hidden, and 421 when it is shown with
                // a tAxTable3 height of 100.
                iHeight = this.Height - 23 - 28 - 28;
                tAxButton1.Text = "顯示";
            }
            else
            {
                iHeight = this.Height - 23 - 28 - 28 - tAxTable3.Height;
                tAxButton1.Text = "隱藏";
            }

            // The grid is resized first because comboCurr and tAxTable2 are placed at the grid's
            // new bottom edge, gridUnrealized.Top + iHeight.
            gridUnrealized.SetBounds(gridUnrealized.Left, gridUnrealized.Top, gridUnrealized.Width, iHeight);
            comboCurr.SetBounds(comboCurr.Left, gridUnrealized.Top + iHeight, comboCurr.Width, comboCurr.Height);
            tAxTable2.SetBounds(tAxTable2.Left, gridUnrealized.Top + iHeight, tAxTable2.Width, tAxTable2.Height);
            tAxTable3.Visible = !m_bIsHideNotes;
        }


        // 商品觸發 - 名稱改為商品全名
        private void SetSymbolName()
        {
            // Sends a tab-separated pair of the TWSE sync id and the typed symbol text to
            // axSymbol's sync channel, so it follows whatever is in comboSymb, even text with no
            // matching item.
            string _symbolValue = string.Format("{0}\t{1}",TAxUtility.MarketToSyncId(SymbMarket.TWSE),this.comboSymb.Text);
            this.axSymbol.NoticeTxMessageRecursive(this.axSymbol.SymbSyncId, _symbolValue);
        }

        // 明細
        private void D1ReqParam(string acc, DataGridViewRow row, out string mid)
        {
            // Value.ToString() throws if either cell is null; the account, code and kind go into
            // mid through ToTxString with width arguments 12, 6 and 1.
            string _kind  = row.Cells[this.ColKind.Name].Value.ToString();
            string _code  = row.Cells[this.ColCode.Name].Value.ToString();
            mid = string.Format(@"D{0}1{1}D {2}AN", TAxUtility.ToTxString(acc,12), TAxUtility.ToTxString(_code, 6)
                                     , TAxUtility.ToTxString(_kind,1));
        }

        // 期權下刪改單
        private void DoTxOrder(DataGridViewRow row)
        {
            if (row != null)
            {
                // These "as string" reads yield null when the cell holds a non-string value, and
                // that null is passed on to TxOrder.
                string _code = row.Cells[this.ColCode.Name].Value as string;
                // Defaults to a sell with opt "0". Kind "3" keeps the sell with opt "1", kind "4"
                // becomes a buy with opt "2", and kind "S" becomes a buy with opt "0". Any other
                // kind keeps the default sell.
                string _buysell = "S";
                string _price = row.Cells[this.ColPrice.Name].Value as string;
                string _qty = row.Cells[this.ColQty.Name].Value.ToString().Replace(",", "");
                string _utype = "";
                string _opt = "0";

                if (row.Cells[this.ColKind.Name].Value.ToString() == "3")
                {
                    _opt = "1";     // 期權沽(賣出)
                }
                else if (row.Cells[this.ColKind.Name].Value.ToString() == "4")
                {
                    _buysell = "B";
                    _opt = "2";     // 期權補(買回)
                }
                else if (row.Cells[this.ColKind.Name].Value.ToString() == "S")
                {
                    _buysell = "B";
                    _opt = "0";     // 證券買
                }

                int lot;
                // Commas are stripped, the share count is divided by 1000 with truncation and
                // capped at 499: "12,500" gives 12 and "600,000" gives 499. A count under 1000
                // gives 0, and text that fails to parse is sent unchanged.
                if (int.TryParse(_qty, out lot))
                {
                    lot = lot / 1000;
                    if (lot > 499) lot = 499;
                    _qty = lot.ToString();
                }

                string _ordertype = "R";
                string _acc = row.Cells[this.ColAccn.Name].Value as string;
                SymbMarket mkt;
                // Codes that decode as options are routed to HKFEO; every other code is routed to
                // TWSE.
                if(AxisCode.DecodeStkKind(_code) == AxStockKind.Option)
                {
                    mkt = SymbMarket.HKFEO;
                }
                else
                {
                    mkt = SymbMarket.TWSE;
                }

                // Sent with order type "R", an empty utype and three empty trailing arguments.
                this.TxOrder(mkt, _code, _buysell, _price, _qty, _utype, _opt, _ordertype, _acc, "", "", "");
            }
        }

        // 商品勾種
        private void chkSymb_CheckedChanged(object sender, EventArgs e)
        {
            // A chained assignment sets all four properties to the checkbox state, and then a
            // query is sent at once.
            this.btnSelSymb.Enabled = this.comboSymb.Enabled = this.axSymbol.Enabled = this.comboSymb.AutoTrigger = chkSymb.Checked;
            TxSend();
        }

        // Reload button
        private void btnReload_Click(object sender, EventArgs e)
        {
            TxSend();
        }

        // 統一收單
        private bool TX_StkUnrealized_onBeforeTxSend()
        {
            // Outside intra-query mode the account comes from the combo's selected item. In
            // intra-query mode ACCNA_ keeps whatever tAxIDAcno1_onAccSelIdxChanged last wrote.
            if ((Mode & OIMode.IntraQuery) != OIMode.IntraQuery)
            {
                var acno_item = comboAcno.SelectedItem as TAxAccountItem;
                if (acno_item != null)
                {
                    ACCNA_.Text = acno_item.code;
                }
            }

            // With no account the method returns false before touching the symbol, grid or summary
            // cells.
            if (string.IsNullOrEmpty(ACCNA_.Text)) return false;

            // -- 收單前共用動作
            this.SetSymbolName();

            lbOuttime.Text = string.Empty;
            // Old rows and summary values are wiped, and "查詢中" is shown, so nothing stale stays on
            // screen while the reply is pending.
            gridUnrealized.DisposeRows(true);

            tAxTable1.Rows[0].Cells[0].Value = "查詢中";
            tAxTable1.Rows[0].Cells[3].Value = "";

            tAxTable2.Rows[0].Cells[1].Value = "";
            tAxTable2.Rows[0].Cells[3].Value = "";
            tAxTable2.Rows[0].Cells[5].Value = "";
            tAxTable2.Rows[0].Cells[7].Value = "";

            return true;
        }

        // 商品選擇
        private void btnSelSymb_Click(object sender, EventArgs e)
        {
            if (AxisCode != null)
            {
                // The picker dialog opens at the screen position of the button's top-left corner.
                string SelectedCode = AxisCode.GetCodeByDlg(this.PointToScreen(new Point(btnSelSymb.Left, btnSelSymb.Top)),
                                                            SymbMarket.TWSE, CodeDataKind.Code, GetMainScreen().AxisMainWindow);

                if (!string.IsNullOrEmpty(SelectedCode))
                {
                    // SelectedCode is passed by ref, so the display text uses its value after
                    // Parser runs, with the code left-aligned in six characters.
                    string code = TAxUtility.Parser(ref SelectedCode);
                    this.comboSymb.AddItem(new TAxComboItem(code,
                                               string.Format("{0,-6} {1}", code, SelectedCode),
                                               TAxUtility.MemberType(comboSymb.TxId)), true);
                }
            }
        }

        // grid 委託動作
        private void gridUnrealized_onCellClickExec(TAxGridExCommonCell sender)
        {
            // The two checks are independent, so a click on the sell column orders and a click on
            // the detail column shows detail.
            if (sender.ColumnIndex == ColSell.Index)
            {
                DoTxOrder(sender.OwningRow);
            }

            if (sender.ColumnIndex == ColDetail.Index)
            {
                ShowDetail(sender.OwningRow);
            }
        }

        // 收下傳
        private bool TX_StkUnrealized_onAfterTxReceive()
        {
            // The currency list is rebuilt before the current combo text is applied to the
            // received data.
            InitCurrency();
            OnCurrencyChange(comboCurr.Text);

            foreach (DataGridViewRow row in gridUnrealized.Rows)
            {
                int i;
                // A ColIdx value that is not an integer string, including a non-string value that
                // "as string" turns into null, hides that row's sell, detail and estimate
                // controls.
                if(!int.TryParse(row.Cells[this.ColIdx.Name].Value as string, out i))
                {
                    gridUnrealized.ShowCellExControl(row.Index, this.ColSell.Index, false);
                    gridUnrealized.ShowCellExControl(row.Index, this.ColDetail.Index, false);
                    gridUnrealized.ShowCellExControl(row.Index, this.ColEstimate.Index, false);
                }
            }

            gridUnrealized.AutoFit();
            // Shows the time from cell 3 of tAxTable1 and throws if that cell is null.
            lbOuttime.Text = tAxTable1.Rows[0].Cells[3].Value.ToString();
            return true;
        }

        /// <summary>
        /// Popup Menu
        /// </summary>
        #region Popup

        // 欄位設定
        private void miFieldEditor_Click(object sender, EventArgs e)
        {
            gridUnrealized.ShowColumnEditor();
        }

        // Excel 匯出
        private void miExcel_Click(object sender, EventArgs e)
        {
            gridUnrealized.ExcelExportXLSX("未實現損益試算");
        }
        #endregion

        /// <summary>
        /// Combo Select Change Event
        /// </summary>
        #region Combo Select Change

        // 帳號狀態改變
        private void comboAcno_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The account combo goes through callTxSend, while the other handlers call TxSend
            // directly.
            this.callTxSend();
        }

        // 幣別改變
        private void comboData_SelectedIdxChanged(object sender, EventArgs e)
        {
            // Only sends while m_bIsOnfire is set.
            if (m_bIsOnfire)
            {
                TxSend();
            }
        }

        // 當前 treeview 開放時, 回到 view 時做更動, 自動帶收單
        private void tAxIDAcno1_onAccSelIdxChanged(string CurSel)
        {
            // An empty selection clears the account, rows and sort glyph without sending a query.
            if (!string.IsNullOrEmpty(CurSel))
            {
                ACCNA_.Text = CurSel;
                TxSend();
            }
            else
            {
                ACCNA_.Text = "";
                gridUnrealized.DisposeRows(true);
                gridUnrealized.EraseSortGlyphDirection();
            }
        }

        // Timer 觸發
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            TxSend();
        }

        // 當前 checkbox check 時觸發
        private void tAxCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // While the checkbox is checked, each timer tick sends a new query.
            timerRefresh.Enabled = tAxCheckBox1.Checked;
        }

        // Excel - bottom button
        private void btnExcel_Click(object sender, EventArgs e)
        {
            gridUnrealized.ExcelExportXLSX("未實現損益試算");
        }

        // 幣別選擇
        private void comboCurr_SelectedIndexChanged(object sender, EventArgs e)
        {
            OnCurrencyChange(comboCurr.Text);
        }

        // 海期類股
        private void comboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_bIsOnfire)
            {
                TxSend();
            }
        }

        #endregion

        // 說明按鈕
        private void btnIllustrate_Click(object sender, EventArgs e)
        {
            this.CreateView(userWHtype.Function, "TS056199", "/t/s/p5");
        }

        // 試算
        private void btncal_Click(object sender, EventArgs e)
        {
            cal_rate();
        }


        // Unrealized GridEx sort
        private void gridUnrealized_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            // The direction is read here only to choose the result for empty-name rows.
            bool bSortDescendingMode = gridUnrealized.SortOrder.Equals(SortOrder.Descending);

            DataGridViewCell cell1 = gridUnrealized.Rows[e.RowIndex1].Cells[this.ColName.Index];
            DataGridViewCell cell2 = gridUnrealized.Rows[e.RowIndex2].Cells[this.ColName.Index];

            // Rows with an empty ColName are placed by this check whatever column is being sorted;
            // Value.ToString() throws on a null cell.
            if (string.IsNullOrEmpty(cell1.Value.ToString()))
            {
                e.SortResult = bSortDescendingMode ? 1 : -1;
            }
            else if (string.IsNullOrEmpty(cell2.Value.ToString()))
            {
                e.SortResult = bSortDescendingMode ? -1 : 1;
            }
            else if (e.Column.Name == this.ColQty.Name || e.Column.Name == this.ColCostPri.Name || e.Column.Name == this.ColCost.Name
                || e.Column.Name == this.ColIncome.Name || e.Column.Name == this.ColGain.Name || e.Column.Name == this.ColIdx.Name
                || e.Column.Name == this.ColPrice.Name || e.Column.Name == this.colmvalue.Name)
            {
                decimal value1;
                // decimal.TryParse with default styles accepts thousands separators, so "1,234"
                // becomes 1234; text that fails to parse becomes 0.
                decimal.TryParse(e.CellValue1.ToString(), out value1);
                decimal value2;
                decimal.TryParse(e.CellValue2.ToString(), out value2);
                // Never returns 0, so equal values compare as -1.
                e.SortResult = value1 > value2 ? 1 : -1;
            }
            else if (e.Column.Name == this.ColGainRatio.Name)
            {
                decimal value1;
                // Trims '%' from both ends, so "12.5%" compares as 12.5.
                decimal.TryParse(e.CellValue1.ToString().Trim(new char[] { '%' }), out value1);
                decimal value2;
                decimal.TryParse(e.CellValue2.ToString().Trim(new char[] { '%' }), out value2);
                e.SortResult = value1 > value2 ? 1 : -1;
            }
            else
            {
                // Every other column is compared as culture-sensitive text.
                e.SortResult = String.Compare(e.CellValue1.ToString(), e.CellValue2.ToString());
            }

            // Marks the comparison as handled so the grid uses SortResult instead of its default
            // comparison.
            e.Handled = true;
            return;
        }

        private void tAxButton1_Click(object sender, EventArgs e)
        {
            // Flips the flag first, because SetNotesHide reads it to choose the height and the
            // button text.
            m_bIsHideNotes = !m_bIsHideNotes;
            SetNotesHide();
        }

        /// <summary>
        /// ComboBox onselectchange
        /// </summary>
        private void comboSymb_SelectedValueChanged(object sender, EventArgs e)
        {
            var item = this.comboSymb.SelectedItem as TAxComboItem;
            // Typed text with no selected item leaves the symbol sync to the send path.
            if (item == null) return;
            SetSymbolName();
        }

        /// <summary>
        /// ComboBox OnpressEnter
        /// </summary>
        private eventReturn comboSymb_onPressEnter(Control sender)
        {
            byte mkt;
            // Sends only when the text has at least four characters and GetCodeName returns an
            // empty name for it; mkt is not used.
            if (this.comboSymb.Text.Length >= 4 && string.IsNullOrEmpty(GetCodeName(this.comboSymb.Text, out mkt)))
            {
                TxSend();
            }
            return eventReturn.Nothing;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only on an explicit dispose, then always defers to
            // the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
