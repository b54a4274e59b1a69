/*
 * Runs a stock delivery detail query and shows the results in two grids, one for non-day-trade
 * rows and one for day-trade rows, with a one-row header table above them. Before sending,
 * panelDT_onBeforeTxSend builds a fixed-layout request from the account in ACCNA_ and an optional
 * symbol. After a reply, panelDT_onAfterTxReceive refreshes the data and splits a byte-counted
 * big5 header into tAxTable1. The UI handlers send the query again through OubRequest or
 * callTxSend when the account, the symbol filter or the symbol changes. The two SortCompare
 * handlers put rows with an empty symbol name ahead of the normal comparison.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;
using QuaraNo;

namespace TX_StkDeliveryDetail
{
    public partial class TX_StkDeliveryDetail : TAxForm
    {
        //固有函數不可修改連線
        private bool panelDT_onBeforeTxSend()
        {
            //因 onBeforeTxSend()在TresFormEx物件 與connDT_onIntraTxSend中先執行
            //保險起見，將帳號依情況寫入查詢物件裡

            if (!OState.HasFlag(OubState.IntraQuery))
            {//交易送出才需要
                // The account from the combo is written into ACCNA_ only when the query is not an
                // intra query, so an intra query keeps whatever account ACCNA_ already holds.
                TAxAccountItem pAcnoItem = comboAcc.SelectedItem as TAxAccountItem;
                if (pAcnoItem != null)
                    ACCNA_.Text = pAcnoItem.code;
            }
            // With no account the request cannot be built, so returning false stops the send.
            if (String.IsNullOrEmpty(ACCNA_.Text))
            {
                return false;
            }
            if (AxisCode != null)
            {
                // The IntraQuery flag is cleared here, so the next call takes the combo account
                // again unless the flag is set anew.
                OState &= ~(OubState.IntraQuery);
                // Single-symbol mode needs the checkbox ticked and a symbol that CommNrmCode
                // resolves on TSE_Line; otherwise every symbol is requested.
                bool bSingle = (cbSymb.Checked && 
                    AxisCode.CommNrmCode(comboSymb.Text, SymbMarket.TSE_Line) != null);

                //stock securities 非當沖 stock day-trade 當沖
                inDT.Text = string.Format("C{0}{1}D2",
                    TAxUtility.ToTxString(ACCNA_.Text, 12, Encoding.Default),
                    bSingle ? ("1" + TAxUtility.ToTxString(comboSymb.Text, 6, Encoding.Default)) : "0      ");
                // These placeholders stay in the header row until panelDT_onAfterTxReceive
                // replaces them.
                tAxTable1.Rows[0].Cells[0].Value = "查詢中";//Symbol
                tAxTable1.Rows[0].Cells[3].Value = "";
                return true;
            }
            return false;
        }

        //固有函數不可修改連線
        private bool panelDT_onAfterTxReceive()
        {
            OubUpdateDT();

            //表頭資訊
            if (Encoding.GetEncoding("big5").GetByteCount(outDTHead.Text) >= 84)
            {
                byte[] ary = Encoding.GetEncoding("big5").GetBytes(outDTHead.Text);
                //Show titles
                tAxTable1.DataUpdate(0, 1, Encoding.GetEncoding("big5").GetString(ary, 0, 4), TAxStyle.ReadOnly);//原幣別
                tAxTable1.DataUpdate(0, 0, Encoding.GetEncoding("big5").GetString(ary, 4, 60), TAxStyle.ReadOnly);//名稱
                tAxTable1.DataUpdate(0, 3, Encoding.GetEncoding("big5").GetString(ary, 64, 6), TAxStyle.NumFormat);//報價
                tAxTable1.DataUpdate(0, 4, Encoding.GetEncoding("big5").GetString(ary, 70, 14), TAxStyle.ReadOnly);//ISIN
            }
            // The method returns true even when the header is shorter than 84 bytes; the header
            // row then keeps its previous values.
            return true;
        }



        //////////////////////////////////////////////////////////////////////////
        // UI event handlers
        //////////////////////////////////////////////////////////////////////////

        private void comboAcc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the account sends the transaction at once through callTxSend.
            callTxSend();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            OubRequest();
        }

        private void comboCurrency_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // The currency change is ignored while m_bIsOnFire is false.
            if (!m_bIsOnFire)
                return;

            this.OnCurrencyChange(comboCurrency.Text);
        }

        private void cbSymb_CheckedChanged(object sender, EventArgs e)
        {
            // The symbol controls are usable only while the filter is ticked, and the query runs
            // again so the grids match the new filter state.
            btnSelSymb.Enabled = comboSymb.Enabled = axSymbol.Enabled
                = cbSymb.Checked;
            OubRequest();
        }

        private void btnSelSymb_Click(object sender, EventArgs e)
        {
            if (AxisCode != null)
            {
                // The code picker opens at the button's screen position and lists every TSE_Line
                // code.
                string strSel = AxisCode.GetCodeByDlg(PointToScreen(new Point(btnSelSymb.Left, btnSelSymb.Top)),
                    SymbMarket.TSE_Line, CodeDataKind.AllList,
                    GetMainScreen().AxisMainWindow);
                if (!String.IsNullOrEmpty(strSel))
                {
                    // Parser returns the text before the tab as the symbol, and strSel is passed
                    // by ref. The item's display text is the symbol padded to six characters,
                    // followed by strSel.
                    string symbol = TAxUtility.Parser(ref strSel, '\t');
                    comboSymb.AddItem(new TAxComboItem(symbol, String.Format("{0,-6}    {1}", symbol, strSel), TAxUtility.MemberType(comboSymb.TxId)), true);
                }
            }
        }

        private void comboSymb_SelectedValueChanged(object sender, EventArgs e)
        {
            // Nothing is selected, so there is no symbol name to set.
            if ((TAxComboItem)comboSymb.SelectedItem == null)
                return;

            SetSymbolName();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (gridInv.RowCount > 0)
            {
                // The export runs only when gridInv has rows.
                ExcelExportXLSX(gridInv, "非當沖明細");
            }
        }

        private void btnExcelDT_Click(object sender, EventArgs e)
        {
            if (gridDT.RowCount > 0)
            {
                ExcelExportXLSX(gridDT, "當沖明細");
            }
        }

        private void menuSRTIncome_Opening(object sender, CancelEventArgs e)
        {
            ContextMenuStrip pMenu = sender as ContextMenuStrip;
            if (pMenu != null)
            {
                // The field editor entry is shown only when the menu opens over gridInv.
                miFieldEditor.Visible = (pMenu.SourceControl == gridInv);
            }
        }

        private void miFieldEditor_Click(object sender, EventArgs e)
        {
            gridInv.ShowColumnEditor();
        }

        private void miFieldEditorDT_Click(object sender, EventArgs e)
        {
            gridDT.ShowColumnEditor();
        }

        private void miExcel_Click(object sender, EventArgs e)
        {
            if (gridInv.RowCount > 0)
            {
                ExcelExportXLSX(gridInv, "非當沖明細");
            }
        }

        private void miExcelDT_Click(object sender, EventArgs e)
        {
            if (gridDT.RowCount > 0)
            {
                ExcelExportXLSX(gridDT, "當沖明細");
            }
        }

        private void gridInv_onCellClickExec(TAxGridExCommonCell sender)
        {
            if (sender.ColumnIndex == colDetail.Index)
            {
                // Only a click in the detail column opens the detail view of that row.
                ShowDetail(sender.OwningRow);
            }
        }

        private void gridDT_onCellClickExec(TAxGridExCommonCell sender)
        {
            if (sender.ColumnIndex == colDTDetail.Index)
            {
                ShowDetailDT(sender.OwningRow);
            }
        }

        private void tAxIDAcno1_onAccSelIdxChanged(string CurSel)
        {
            if (!String.IsNullOrEmpty(CurSel))
            {
                // Spaces are stripped so ACCNA_ holds the bare account before the query runs.
                ACCNA_.Text = CurSel.Replace(" ", "");
                OubRequest();
            }
            else
            {
                // An empty selection clears the account and both grids, including their sort
                // glyphs, and sends no query.
                ACCNA_.Text = "";
                gridInv.DisposeRows(true);
                gridInv.EraseSortGlyphDirection();
                gridDT.DisposeRows(true);
                gridDT.EraseSortGlyphDirection();
            }
        }


        //auto sort with null check
        private void gridInv_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            // Every column is first checked on the symbol-name cells of the two rows. When sorting
            // ascending, a row with an empty name compares as smaller, and the sign is flipped for
            // descending order.
            bool bIsDescending = gridInv.SortOrder.Equals(SortOrder.Descending);
            DataGridViewCell cellR1 = gridInv.Rows[e.RowIndex1].Cells[colSymbName.Index];
            DataGridViewCell cellR2 = gridInv.Rows[e.RowIndex2].Cells[colSymbName.Index];

            //check r1 null or r2 null
            if (cellR1.Value == null || String.IsNullOrEmpty(cellR1.Value.ToString()))
            {
                e.SortResult = bIsDescending ? 1 : -1;
            }
            else if (cellR2.Value == null || String.IsNullOrEmpty(cellR2.Value.ToString()))
            {
                e.SortResult = bIsDescending ? -1 : 1;
            }
            else
            {
                if (e.Column.Name == colSymbName.Name 
                    || e.Column.Name == colCurrencyName.Name
                    || e.Column.Name == colTypeName.Name)
                {
                    // Text columns are compared with string.Compare. All other columns are parsed
                    // as decimals.
                    e.SortResult = string.Compare(e.CellValue1.ToString(), e.CellValue2.ToString());
                }
                else //double,decimal,datetime
                {
                    // A value that does not parse stays 0. The result is 1 only when d1 is
                    // greater, so equal values give -1 and never 0.
                    decimal d1 = 0;
                    decimal.TryParse(e.CellValue1.ToString(), out d1);
                    decimal d2 = 0;
                    decimal.TryParse(e.CellValue2.ToString(), out d2);
                    e.SortResult = d1 > d2 ? 1 : -1;
                }
            }
            // Setting Handled makes the grid use this SortResult instead of its default
            // comparison.
            e.Handled = true;
        }

        /// <summary>
        /// Follows the same rules as gridInv_SortCompare, using the day-trade grid's symbol,
        /// currency and order-type columns.
        /// </summary>
        private void gridDT_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            bool bIsDescending = gridDT.SortOrder.Equals(SortOrder.Descending);
            DataGridViewCell cellR1 = gridDT.Rows[e.RowIndex1].Cells[colDTSymbName.Index];
            DataGridViewCell cellR2 = gridDT.Rows[e.RowIndex2].Cells[colDTSymbName.Index];

            //check r1 null or r2 null
            if (cellR1.Value == null || String.IsNullOrEmpty(cellR1.Value.ToString()))
            {
                e.SortResult = bIsDescending ? 1 : -1;
            }
            else if (cellR2.Value == null || String.IsNullOrEmpty(cellR2.Value.ToString()))
            {
                e.SortResult = bIsDescending ? -1 : 1;
            }
            else
            {
                if (e.Column.Name == colDTSymbName.Name 
                    || e.Column.Name == colDTCurrencyName.Name
                    || e.Column.Name == colDTOType.Name)
                {
                    e.SortResult = string.Compare(e.CellValue1.ToString(), e.CellValue2.ToString());
                }
                else //double,decimal,datetime
                {
                    decimal d1 = 0;
                    decimal.TryParse(e.CellValue1.ToString(), out d1);
                    decimal d2 = 0;
                    decimal.TryParse(e.CellValue2.ToString(), out d2);
                    e.SortResult = d1 > d2 ? 1 : -1;
                }
            }
            e.Handled = true;
        }

        private eventReturn comboSymb_onPressEnter(Control sender)
        {
            // Enter starts a query only after at least four characters have been typed, for
            // example "2330" but not "233".
            if (comboSymb.Text.Length >= 4)
                OubRequest();

            return default(eventReturn);
        }

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only during an explicit dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
