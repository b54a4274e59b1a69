/*
 * Shows an account's open day-trade positions and sends offsetting orders for them. A query built
 * by MakeTxReqs fills gridData. Its reply handler prunes rows whose net quantity is zero, seeds
 * each remaining row's quantity and price cells, and hands both grids to plQuote for a quote
 * query. Quote snapshots and real-time ticks then feed the current-price column. Toolbar buttons
 * rewrite the price of checked rows, and orders go out per row or for all checked rows through
 * NrwOrderRec. Proxy notices that match the selected account, type and symbol arm a one-shot
 * timer, so a burst of notices ends in a single re-query.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;
using QuaraNo;

namespace TX_DayTrade
{
	public partial class TX_DayTrade : TAxForm
    {
        public TX_DayTrade()
        {
            InitializeComponent();
        }

        public override void onInitialize()
        {
            base.onInitialize();

            this.btnCode.Image = TAxUtility.StreamTSImage(this.GetHome, "SELSYMB.PNG");
            this.btnExcel.Image = TAxUtility.StreamTSImage(this.GetHome, "EXCEL.PNG");
            this.btnRefresh.Image = TAxUtility.StreamTSImage(this.GetHome, "REFRESH.PNG");
            // This replaces the SingleVertical border set in the designer, so the grid gets full
            // cell borders at runtime.
            this.gridData.CellBorderStyle = DataGridViewCellBorderStyle.Single;
        }
        
        public override void onFire()
        {
            base.onFire();

            // Selecting the first type ("全部", code " ") can raise cmbType_SelectedIndexChanged,
            // which sends the first query.
            if (this.cmbType.Items.Count > 0) this.cmbType.SelectedIndex = 0;
        }
        
        //Tx Send data
        protected override bool MakeTxReqs(ref string TxReqs)
        {
            // Returning false leaves the request unbuilt when no account or type is selected.
            TAxComboItem acc = this.cmbAcc.SelectedItem as TAxComboItem;
            if (acc == null) return false;

            TAxComboItem type = this.cmbType.SelectedItem as TAxComboItem;
            if (type == null) return false;

            // The symbol filter applies only while chkSymb is checked. Otherwise an empty code is
            // padded to 16 characters.
            TAxComboItem symb = this.chkSymb.Checked ? this.comboSymb.SelectedItem as TAxComboItem : null;
            string code = symb != null ? symb.code : "";

            // The layout is a space, a 12-character account, six spaces, "A", a 1-character type
            // code, "NM", and then a 16-character symbol.
            TxReqs = string.Format(" {0}      A{1}NM{2}",
                                    TAxUtility.ToTxString(acc.code, 12, System.Text.Encoding.Default), // ACNO
                                    TAxUtility.ToTxString(type.code, 1, System.Text.Encoding.Default), // Type
                                    TAxUtility.ToTxString(code, 16, System.Text.Encoding.Default) // Symbol
                                    ); 

            return true;
        }

        public override void onProxyNotice(Dictionary<string, string> notice)
        {
            base.onProxyNotice(notice);

            // Every proxy notice goes through NoticeUpdate's filters. Only matching ones schedule
            // a refresh.
            NoticeUpdate(notice);
        }

        private void ChangeSymbol()
        {
            if (this.AxisCode != null)
            {
                TAxComboItem symb = this.comboSymb.SelectedItem as TAxComboItem;
                if (symb != null)
                {
                    // The query is resent only when the selected code resolves in the TelProd
                    // market. An unknown code leaves the name label and the grid unchanged.
                    NrmCode nrm = this.AxisCode.CommNrmCode(symb.code, SymbMarket.TelProd);
                    if (nrm != null)
                    {
                        this.labSymbName.Text = nrm.Name;

                        // Send transaction
                        TxSend();
                    }
                }
            }
        }

        /// <summary>
        /// Runs after each main query reply and turns raw rows into offsettable positions, removing
        /// any row with nothing to offset.
        /// </summary>
        private void UpdateGrid()
        {
            int idx = 0;
            while (idx < this.gridData.RowCount)
            {
                DataGridViewRow row = this.gridData.Rows[idx];
                if (row != null)
                {
                    string symb = row.Cells[this.ColSTOCK.Name].Value as string;
                    decimal buyQty = StringToDecimal(row.Cells[this.ColORDER_CRQTY.Name].Value as string);
                    decimal sellQty = StringToDecimal(row.Cells[this.ColORDER_DBQTY.Name].Value as string);

                    // A row is kept only when the two day-trade order quantities differ. For
                    // example, 5 and 2 give qty 3, ColCanTrade shows "-3", and the price cell side
                    // is B.
                    if (buyQty - sellQty != 0)
                    {
                        // Can trade qty
                        decimal qty = Math.Abs(buyQty-sellQty);
                        // The sign shows which side is larger. "-" means the first column
                        // (ORDER_CRQTY) exceeds the second, and "+" means otherwise.
                        this.gridData.DataUpdate(idx, this.ColCanTrade.Index, string.Format("{0}{1}",(buyQty>sellQty)?'-':'+', qty), false);
                        // Default qty
                        TAxGridExAmountCell cellAmount = row.Cells[this.ColQty.Name] as TAxGridExAmountCell;
                        if (cellAmount != null)
                        {
                            cellAmount.SymbSyncMarket = SymbMarket.TelProd;
                            cellAmount.Symb = symb;
                            cellAmount.Qty = qty;
                        }
                        // Default price
                        TAxGridExPriceCell cellPrice = row.Cells[this.ColPrice.Name] as TAxGridExPriceCell;
                        if (cellPrice != null)
                        {
                            cellPrice.SymbSyncMarket = SymbMarket.TelProd;
                            cellPrice.Symb = symb;
                            cellPrice.BS = (buyQty > sellQty) ? OrdBS.B : OrdBS.S;
                            // The price starts as plain with value 0. It is filled later by the
                            // quote snapshot in QuotUpdateGrid or by the price buttons.
                            cellPrice.SetPrice(TPriceFlag.none, 0);
                        }
                    }
                    else
                    {
                        // can be trade qty = 0
                        this.gridData.DisposeRow(idx);
                        // idx is not advanced, because the code expects the following row to take
                        // this row's index once it is disposed.
                        continue; // do not move to next row
                    }

                }
                idx++;
            }

            // Column widths are refit once, after all rows are processed.
            this.gridData.AutoFit(); // do auto fit width
        }

        /// <summary>
        /// A null string gives 0 through Convert.ToDecimal. Any text that fails to parse returns
        /// defval, which is 0 unless given.
        /// </summary>
        private decimal StringToDecimal(string value, decimal defval=0)
        {
            try
            {
                return Convert.ToDecimal(value);
            }
            catch
            {
                return defval;
            }
        }

        /// <summary>
        /// Writes a quote price to every gridData row whose ColSTOCK equals symb. Empty symbols or
        /// empty values are ignored.
        /// </summary>
        private void QuotUpdateGrid(string symb, string value, bool flash=true)
        {
            if (string.IsNullOrEmpty(symb) == false && string.IsNullOrEmpty(value) == false)
            {
                foreach (DataGridViewRow row in this.gridData.Rows)
                {
                    if (symb.Equals(row.Cells[this.ColSTOCK.Name].Value))
                    {
                        // 成交價
                        this.gridData.DataUpdate(row.Index, this.ColCurrPrice.Index, value, flash);
                        // Only snapshot updates (flash false) also copy the price into the order
                        // price cell. Real-time ticks change the displayed price but keep whatever
                        // price the user set.
                        if (flash == false)
                        {
                            TAxGridExPriceCell cellPrice = row.Cells[this.ColPrice.Name] as TAxGridExPriceCell;
                            if (cellPrice != null)
                            {
                                // The price is read back from the cell that was just updated, so
                                // it goes through the same StringToDecimal conversion as the
                                // current-price button.
                                cellPrice.SetPrice(TPriceFlag.none, StringToDecimal(row.Cells[this.ColCurrPrice.Name].Value as string));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets a flag price (market, up limit or down limit) with value 0 on checked rows only.
        /// Unchecked rows keep their price.
        /// </summary>
        private void UpdateFlagPrice(TPriceFlag pflg)
        {
            foreach (DataGridViewRow row in this.gridData.Rows)
            {
                TAxGridExCheckBoxCell cell = row.Cells[this.Colchk.Name] as TAxGridExCheckBoxCell;
                if (cell != null  && cell.Check == CheckFlagEx.Check)
                {
                    TAxGridExPriceCell cellPrice = row.Cells[this.ColPrice.Name] as TAxGridExPriceCell;
                    if (cellPrice != null)
                    {
                        cellPrice.SetPrice(pflg, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Copies each checked row's last traded price into its order price. A blank current price
        /// becomes 0.
        /// </summary>
        private void UpdateCurrentPrice()
        {
            foreach (DataGridViewRow row in this.gridData.Rows)
            {
                TAxGridExCheckBoxCell cell = row.Cells[this.Colchk.Name] as TAxGridExCheckBoxCell;
                if (cell != null && cell.Check == CheckFlagEx.Check)
                {
                    TAxGridExPriceCell cellPrice = row.Cells[this.ColPrice.Name] as TAxGridExPriceCell;
                    if (cellPrice != null)
                    {
                        cellPrice.SetPrice(TPriceFlag.none, StringToDecimal(row.Cells[this.ColCurrPrice.Name].Value as string));
                    }
                }
            }
        }

        /// <summary>
        /// Picks the opposite best quote for each checked row. When the first quantity is larger,
        /// sell-1 is used, and otherwise buy-1.
        /// </summary>
        private void UpdateBestPrice()
        {
            foreach (DataGridViewRow row in this.gridData.Rows)
            {
                TAxGridExCheckBoxCell cell = row.Cells[this.Colchk.Name] as TAxGridExCheckBoxCell;
                if (cell != null && cell.Check == CheckFlagEx.Check)
                {
                    String symb = row.Cells[this.ColSTOCK.Name].Value as string;
                    DataGridViewRow rowSym = QuotSymbolRow(symb);

                    // Rows whose symbol has no row in gridQuote are skipped and keep their price.
                    if (rowSym != null)
                    {
                        TAxGridExPriceCell cellPrice = row.Cells[this.ColPrice.Name] as TAxGridExPriceCell;
                        if (cellPrice != null)
                        {
                            decimal buyQty = StringToDecimal(row.Cells[this.ColORDER_CRQTY.Name].Value as string);
                            decimal sellQty = StringToDecimal(row.Cells[this.ColORDER_DBQTY.Name].Value as string);

                            if (buyQty > sellQty)
                            {
                                // 賣1
                                cellPrice.SetPrice(TPriceFlag.none, StringToDecimal(rowSym.Cells[this.ColSell.Name].Value as string));
                            }
                            else
                            {
                                // 買1
                                cellPrice.SetPrice(TPriceFlag.none, StringToDecimal(rowSym.Cells[this.ColBuy.Name].Value as string));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Linear search of gridQuote by code. Returns null for an empty symbol or when there is no
        /// match.
        /// </summary>
        private DataGridViewRow QuotSymbolRow(string symb)
        {
            if (string.IsNullOrEmpty(symb) == false)
            {
                foreach (DataGridViewRow row in this.gridQuote.Rows)
                {
                    if (symb.Equals(row.Cells[this.ColCode.Name].Value))
                    {
                        return row;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// The lock object is static, so every instance of this form shares it.
        /// </summary>
        private static readonly object _critical_locked = new object();
        private void NoticeUpdate(Dictionary<string, string> notice)
        {
            TAxComboItem acc = this.cmbAcc.SelectedItem as TAxComboItem;
            if (acc == null) return;

            TAxComboItem type = this.cmbType.SelectedItem as TAxComboItem;
            if (type == null) return;

            TAxComboItem symb = this.chkSymb.Checked ? this.comboSymb.SelectedItem as TAxComboItem : null;
            string code = symb != null ? symb.code : "";

            lock (_critical_locked)
            {
                string value;

                // MM:長度 3 固定值:"RPT" 前3碼固定判斷
                if (!notice.TryGetValue("990", out value) || value.IndexOf("RPT") != 0) return;
                // Market:長度 1 固定值:"#"
                if (!notice.TryGetValue("991", out value) || !value.Equals("#")) return;
                // Protype:長度 1'4':當沖訊息判斷
                if (!notice.TryGetValue("900", out value) || !value.Equals("4")) return;
                // 客戶帳號 長度 (4+7):"BBBB-AAAAAAA"
                if (!notice.TryGetValue("904", out value) || !value.Equals(acc.code)) return;
                // 市場別:長度 1 "T" or "C" or "E"
                if (!notice.TryGetValue("905", out value) || !value.Equals("T") && !value.Equals("C") && !value.Equals("E")) return;
                // 商品代號:長度 16
                if (!string.IsNullOrEmpty(code))
                {
                    if (!notice.TryGetValue("920", out value) || !value.Equals(code)) return;
                }
                // 現股/資券:長度 1
                if (type.code.Equals("W"))
                {
                    if (!notice.TryGetValue("925", out value) || !value.Equals("0")) return;
                }
                else if (type.code.Equals("X"))
                {
                    if (!notice.TryGetValue("925", out value) || !value.Equals("1") && !value.Equals("2") && !value.Equals("3") && !value.Equals("4")) return;
                }

                // Starting the timer instead of querying right away merges notices that arrive
                // within one interval (1000 ms) into a single TxSend. A running timer is not
                // restarted.
                if (this.timerRefresh.Enabled == false) this.timerRefresh.Enabled = true;
            }
        }

        /// <summary>
        /// Builds one request holding a record for each checked row and sends it as a single batch.
        /// </summary>
        private void NrwOrder()
        {
            if (this.AxOrdMgmt == null) return;

            TAxAccountItem acc = this.cmbAcc.SelectedItem as TAxAccountItem;
            if (acc == null) return;

            SOrdReq req = new SOrdReq();
            if (req == null) return;

            req.head.mpid = GetNameDLL(0);

            foreach (DataGridViewRow row in this.gridData.Rows)
            {
                TAxGridExCheckBoxCell cell = row.Cells[this.Colchk.Name] as TAxGridExCheckBoxCell;
                if (cell != null && cell.Check == CheckFlagEx.Check)
                {
                    // If any checked row fails validation, nothing is sent, including rows that
                    // already passed.
                    if (NrwOrderRec(req, row, acc) == false) return;
                }
            }

            this.AxOrdMgmt.StockSendOrder(req, this.GetMainScreen().AxisMainWindow, 50, true);
        }

        /// <summary>
        /// Sends the single row whose 送出 button was clicked.
        /// </summary>
        private void NrwOrder(DataGridViewRow row)
        {
            if (this.AxOrdMgmt == null || row == null) return;

            TAxAccountItem acc = this.cmbAcc.SelectedItem as TAxAccountItem;
            if (acc == null) return;

            SOrdReq req = new SOrdReq();
            if (req != null)
            {
                req.head.mpid = GetNameDLL(0);

                if (NrwOrderRec(req, row, acc) == true)
                {
                    this.AxOrdMgmt.StockSendOrder(req, this.GetMainScreen().AxisMainWindow, 50, true);
                }
            }
        }

        /// <summary>
        /// Validates one row and appends an order record to req. Returns false after showing a
        /// message box when the row is invalid.
        /// </summary>
        private bool NrwOrderRec(SOrdReq req, DataGridViewRow row, TAxAccountItem acc)
        {
            if (req == null || row == null || acc == null || this.AxisCode == null) return false;

            TAxGridExAmountCell cellQty = row.Cells[this.ColQty.Name] as TAxGridExAmountCell;
            if (cellQty == null) return false;
            TAxGridExPriceCell cellPrice = row.Cells[this.ColPrice.Name] as TAxGridExPriceCell;
            if (cellPrice == null) return false;

            // 商品資料
            NrmCode nrm = this.AxisCode.CommNrmCode(row.Cells[this.ColSTOCK.Name].Value as string, SymbMarket.TelProd);
            if (nrm == null)
            {
                MessageBox.Show(this.GetMainScreen().AxisMainWindow, string.Format("{0} 下單商品不存在!", row.Cells[this.ColSNAME_A.Name].Value as string),
                    "當沖下單", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            // 數量
            decimal qty = cellQty.Qty;
            decimal wamt = SysSplitQty();
            // A quantity of zero or less is always rejected. More than 499 is rejected only when
            // SysSplitQty is 0 or less. For example, 600 passes when SPLITODER parses to 1 and
            // fails when it is unset.
            if (qty <= 0 || (wamt <= 0 && qty > 499))
            {
                MessageBox.Show(this.GetMainScreen().AxisMainWindow, "欲沖銷張數不合法，請輸入1-499張之間", "當沖下單", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            // 價格
            decimal price = 0;
            TPriceFlag flag = cellPrice.GetPrice(out price);

            // A plain price must be positive. A market or limit flag passes with price 0.
            if (flag == TPriceFlag.none && price <= 0)
            {
                MessageBox.Show(this.GetMainScreen().AxisMainWindow, "請輸入委託價格", "當沖下單", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }

            SOrdReqRec rec = req.NewReqRec();
            if (rec == null) return false;

            rec.bhno = acc.bhno;
            rec.acno = acc.acno;
            rec.symb = nrm.Code;
            rec.oknd = StkOrdKind.Normal.GetStringValue();
            rec.cond = OrdCond.Cash.GetStringValue(); // 現金償還
            // The side follows the same comparison as UpdateGrid. The first quantity being larger
            // gives a buy margin purchase, and otherwise a sell securities sale.
            if (StringToDecimal(row.Cells[this.ColORDER_CRQTY.Name].Value as string) > StringToDecimal(row.Cells[this.ColORDER_DBQTY.Name].Value as string))
            {
                rec.buys = OrdBS.B.GetStringValue();
                rec.otyp = StkOrdType.Margin_purchase.GetStringValue();
            }
            else
            {
                rec.buys = OrdBS.S.GetStringValue();
                rec.otyp = StkOrdType.Secur_sale.GetStringValue();
            }
            
            // Rows whose type column reads "現股" keep the chosen side but change the order type to
            // cash.
            if("現股".Equals(row.Cells[this.ColOTYPE.Name].Value))
            {
                rec.otyp = StkOrdType.Cash.GetStringValue();
            }

            // A unit that fails to parse is ignored, and rec.unit keeps the value it already had.
            try // 交易單位
            {
                rec.unit = Convert.ToInt32(row.Cells[this.ColQUNIT.Name].Value as string);
            }
            catch{}

            // The quantity is converted from lots to shares. For example, 3 lots with a unit of
            // 1000 gives "3000".
            rec.oqty = (qty * rec.unit).ToString();

            // A flagged price sets only prcf. The numeric oprc is filled only for a plain price.
            if (flag == TPriceFlag.market)
                rec.prcf = OrdPrcf.Market.GetStringValue();
            else if (flag == TPriceFlag.low_limit)
                rec.prcf = OrdPrcf.Low_limit.GetStringValue();
            else if (flag == TPriceFlag.up_limit)
                rec.prcf = OrdPrcf.Up_limit.GetStringValue();
            else if (flag == TPriceFlag.opening)
                rec.prcf = OrdPrcf.Opening.GetStringValue();
            else
                rec.oprc = price.ToString();

            return true;
        }

        /// <summary>
        /// Reads the SPLITODER setting as an integer. A missing or non-numeric value gives 0, which
        /// keeps the 499-lot cap in force.
        /// </summary>
        private int SysSplitQty()
        {
            try
            {
                return Convert.ToInt32(Pop("SPLITODER"));
            }
            catch
            {
                return 0;
            }
        }

        bool TX_DayTrade_onAfterTxReceive()
        {
            // The grid is pruned before plQuote receives it, so the quote query covers only rows
            // that remain offsettable.
            UpdateGrid();

            plQuote.SetDataGrid(this.gridData);
            plQuote.SetQuoteGrid(this.gridQuote);
            plQuote.TxSend();

            return true;
        }

        bool plQuote_onAfterTxReceive()
        {
            // Each quote row's traded price is pushed without flashing, which also seeds the order
            // price cells.
            foreach (DataGridViewRow row in this.gridQuote.Rows)
                QuotUpdateGrid(row.Cells[this.ColCode.Name].Value as string, row.Cells[this.ColCurr.Name].Value as string, false);

            return true;
        }

        private void gridQuote_onAfterRtsUpdateCell(object sender, string id, string value)
        {
            DataGridViewCell cell = sender as DataGridViewCell;
            // Only field 22124, the TxId of ColCurr, is forwarded. Bid and ask ticks update
            // gridQuote alone.
            if (cell != null && "22124".Equals(id)) //即時成交價
            {
                QuotUpdateGrid(cell.OwningRow.Cells[this.ColCode.Name].Value as string, value, true);
            }
        }

        private void cmbAcc_SelectedIndexChanged(object sender, EventArgs e)
        {
            TxSend();
        }

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            TxSend();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            TxSend();
        }

        private void chkSymb_CheckedChanged(object sender, EventArgs e)
        {
            // Enabling the symbol controls and requerying keep the grid in step with the filter
            // that MakeTxReqs and NoticeUpdate now apply.
            this.comboSymb.Enabled = this.chkSymb.Checked;
            this.btnCode.Enabled = this.chkSymb.Checked;
            this.labSymbName.Enabled = this.chkSymb.Checked;
            TxSend();
        }

        private void btnCode_Click(object sender, EventArgs e)
        {
            if (this.AxisCode != null)
            {
                string symb = this.AxisCode.GetCodeByDlg(this.PointToScreen(new Point(this.btnCode.Left, this.btnCode.Top)), 
                                                         SymbMarket.TelProd, 
                                                         CodeDataKind.Object,
                                                         this.GetMainScreen().AxisMainWindow);
                if (string.IsNullOrEmpty(symb) == false)
                {
                    // The code is split off the tab-separated dialog result. The new item shows
                    // the code padded to six characters, followed by what remains in symb.
                    string code = TAxUtility.Parser(ref symb, '\t');

                    this.comboSymb.AddItem(new TAxComboItem(code, $"{code,-6}    {symb}", TAxUtility.MemberType(comboSymb.TxId)), true);
                }
            }
        }

        private void comboSymb_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeSymbol();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            // Exports gridData to Excel under the title "當日沖銷".
            this.gridData.ExcelExport("當日沖銷");
        }

        private void btnBest_Click(object sender, EventArgs e)
        {
            UpdateBestPrice();
        }

        private void btnCurr_Click(object sender, EventArgs e)
        {
            UpdateCurrentPrice();
        }

        private void btnUpper_Click(object sender, EventArgs e)
        {
            UpdateFlagPrice(TPriceFlag.up_limit);
        }

        private void btnLower_Click(object sender, EventArgs e)
        {
            UpdateFlagPrice(TPriceFlag.low_limit);
        }

        private void btnMkt_Click(object sender, EventArgs e)
        {
            UpdateFlagPrice(TPriceFlag.market);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // The column-level check is cleared along with each row's cell.
            this.Colchk.Check = CheckFlagEx.UnCheck;
            foreach (DataGridViewRow row in this.gridData.Rows)
            {
                TAxGridExCheckBoxCell cell = row.Cells[this.Colchk.Name] as TAxGridExCheckBoxCell;
                if (cell != null)
                {
                    cell.Check = CheckFlagEx.UnCheck;
                }

                TAxGridExPriceCell cellPrice = row.Cells[this.ColPrice.Name] as TAxGridExPriceCell;
                if (cellPrice != null)
                {
                    cellPrice.SetPrice(TPriceFlag.none, 0);
                }

                TAxGridExAmountCell cellQty = row.Cells[this.ColQty.Name] as TAxGridExAmountCell;
                if (cellQty != null)
                {
                    // The quantity resets to 1, not to the offsettable quantity set in UpdateGrid.
                    cellQty.Qty = 1;
                }
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            NrwOrder();
        }

        private void gridData_onCellClickExec(TAxGridExCommonCell sender)
        {
            if (sender.ColumnIndex == this.ColSend.Index) //送出
            {
                // Only a click in the 送出 column sends an order. Clicks in other cells are ignored
                // here.
                NrwOrder(sender.OwningRow);
            }
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            // The timer is disabled before querying so that it fires once. A later matching notice
            // arms it again.
            this.timerRefresh.Enabled = false;
            TxSend();
        }
    }

}
