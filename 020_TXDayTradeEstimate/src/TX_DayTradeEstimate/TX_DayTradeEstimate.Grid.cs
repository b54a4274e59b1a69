/*
 * Keeps two grids on the day-trade form: UzGrid for open (unrealized) positions and RzGrid for
 * closed (realized) ones, plus a TableTotal summary. Each grid keeps a subtotal row tagged
 * TotalTag at the bottom, and new data rows are inserted above it. Day-trade data is fetched one
 * account at a time. ReqDTInfo sends a request for the head of Req051027AccList, and onDllOub
 * passes the KeyDT reply to OubDTUpdate. That method parses fixed-width records into matching
 * UzTotal and RzTotal entries, removes the head and requests the next account. MakeTxReqs
 * subscribes quotes for the distinct symbols, and the remaining handlers set order prices on
 * checked rows and lay out the grids.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;
using QuaraNo;

namespace TX_DayTradeEstimate
{
    public partial class TX_DayTradeEstimate : TAxForm
    {
        /// <summary>
        /// enableDT is the 6-byte field that OubDTUpdate reads at record offset 55. When it is "否"
        /// and the filter is checked, the position leaves both the grid and UzTotal. Otherwise the
        /// flag and quantities are written, and for "否" the checkbox is cleared. The order volume
        /// becomes Qty/TradeUnit, so Qty 3000 with TradeUnit 1000 gives 3.
        /// </summary>
        private void UpdateUzByAccReq(UnrealizedDetail Detail, string enableDT,string Key)
        {
            //僅顯示沖銷中
            if (enableDT.Equals("否") && this.tAxCheckFilterDT.Checked)
            {
                // Removing the grid row and the dictionary entry together keeps UzTotal and UzGrid
                // in step, and the subtotal is then recomputed from the remaining rows.
                RemoveUzRow(Detail.RowRef);
                UzTotal.Remove(Key);

                this.UpdateUzSubTotal();
                return;
            }

            DataGridViewRow row = Detail.RowRef;
            UzGrid.DataUpdate(row.Index, ColEnableDT.Index, enableDT);

            // Relies on Detail.TradeUnit, which OubDTUpdate sets just before calling this method.
            this.UpdateUzQtyToGrid(Detail);

            if (enableDT.Equals("否"))
            {
                //清除選取
                TAxGridExCheckBoxCell chkCell = row.Cells[ColCheck.Name] as TAxGridExCheckBoxCell;
                if (chkCell != null)
                {
                    chkCell.Check = CheckFlagEx.Check_None;
                    // The return sits inside the null check, so a row without a checkbox cell
                    // still reaches the order-volume step below.
                    return;
                }
            }
            
            TAxGridExAmountCell cellOrderVol = row.Cells[ColOrderVol.Name] as TAxGridExAmountCell;
            if (cellOrderVol != null)
            {
                // A TradeUnit of zero throws DivideByZeroException here, as it does in
                // UpdateUzQtyToGrid.
                cellOrderVol.Qty = Detail.Qty / Detail.TradeUnit;
            }
        }
        /// <summary>
        /// Builds the buy/sell type text through DTTool from the stock flag and whether BS is "B",
        /// then writes it and recolours it. The column index is looked up on each call because it
        /// changes after a resize.
        /// </summary>
        private void UpdateUzBSTtpetToGrid(UnrealizedDetail UzDetail)
        {
            //resize 後 columnindex 會不同
            bool IsBid = UzDetail.BS.Equals("B");
            DTTool.GetBSType(out string BSType, UzDetail.IsStock, IsBid, true);
            DataGridViewRow row = UzDetail.RowRef;
            UzGrid.DataUpdate(row.Index, ColBSType.Index, BSType);
            this.UpdateUzBSTypeForeColor(UzDetail);
        }
        /// <summary>
        /// The button text comes from DTTool.GetAction for the side, and it is only assigned when
        /// it differs from the current text.
        /// </summary>
        private void UpdateUzActToGrid(UnrealizedDetail Detail)
        {
            TAxGridExButtonCell btnCell = Detail.RowRef.Cells[ColAction.Name] as TAxGridExButtonCell;
            if (btnCell != null)
            {
                DTTool.GetAction(out string action, Detail.IsStock, Detail.BS.Equals("B"));
                if (!btnCell.Text.Equals(action))
                {
                    btnCell.Text = action;
                }
            }
        }

        /// <summary>
        /// Converts raw quantities to display units by dividing by TradeUnit; for example, Qty 2000
        /// and OrderQty 1000 with TradeUnit 1000 show 2 and 1. The booleans from DataUpdate are
        /// only used in the trace line.
        /// </summary>
        private void UpdateUzQtyToGrid(UnrealizedDetail Detail)
        {
            DataGridViewRow row = Detail.RowRef;
            decimal showQty = Detail.Qty / Detail.TradeUnit;
            decimal showOrderQty = Detail.OrderQty / Detail.TradeUnit;
            bool UpdatedQty = UzGrid.DataUpdate(row.Index, ColQty.Index, showQty.ToString());
            bool UpdatedOrder = UzGrid.DataUpdate(row.Index, ColInOrderQty.Index, showOrderQty.ToString());
            this.UpdateUzInOrderQtyStyle(Detail);

            TraceLog($"UpdateQty 未沖銷[{Detail.Qty}] 未沖銷委託中[{Detail.OrderQty}] Unit[{Detail.TradeUnit}] [{showQty}][{showOrderQty}] [{(UpdatedQty ? "有" : "無")}][{(UpdatedOrder ? "有" : "無")}]", "");

            // Invalidating and calling UpdateCellValue on both quantity cells makes the grid
            // repaint them with the new values.
            UzGrid.InvalidateCell(row.Cells[ColQty.Index]);
            UzGrid.UpdateCellValue(ColQty.Index, row.Index);
            UzGrid.InvalidateCell(row.Cells[ColInOrderQty.Index]);
            UzGrid.UpdateCellValue(ColInOrderQty.Index, row.Index);
        }
        /// <summary>
        /// Same unit conversion for a realized row, for example DTQty 5000 with TradeUnit 1000
        /// shows 5. The realized grid has no pending-order column.
        /// </summary>
        private void UpdateRzQtyToGrid(RealizedDetail RzDetail)
        {
            DataGridViewRow row = RzDetail.RowRef;
            decimal showQty = RzDetail.DTQty / RzDetail.TradeUnit;
            RzGrid.DataUpdate(row.Index, Col2DTQty.Index, showQty.ToString());
        }


        /// <summary>
        /// Gathers symbols from UzTotal and then RzTotal into a tab-separated list, counting each
        /// new one, and wraps the list in a fixed-width header. The duplicate test is a Contains on
        /// the accumulated string. Always returns true.
        /// </summary>
        protected override bool MakeTxReqs(ref string TxReqs)
        {
            int iNumStocks = 0;
            int iNumSlices = 5;
            // Field-id list for the request; the last two ids come from the current-price and
            // up/down columns.
            string str = $"21400\t11011\t21400\t{ColCurrentPrice.TxId}\t{ColUpDn.TxId}\t";
            string strIdentities = string.Empty;
            foreach (KeyValuePair<string, UnrealizedDetail> kvpair in UzTotal)
            {
                if (!strIdentities.Contains(kvpair.Value.symb))
                {
                    strIdentities += $"{kvpair.Value.symb}\t";
                    iNumStocks++;
                }
            }
            foreach (KeyValuePair<string, RealizedDetail> kvpair in RzTotal)
            {
                if (!strIdentities.Contains(kvpair.Value.symb))
                {
                    strIdentities += $"{kvpair.Value.symb}\t";
                    iNumStocks++;
                }
            }
            // The ESC character ends the request string.
            char sep = '\u001b';
            // The symbol count is padded to widths 2 and 4 by ToTxString, followed by blank
            // fixed-width fields and the slice count of 5.
            TxReqs = $"91999${TAxUtility.ToTxString(iNumStocks.ToString(), 2)}{TAxUtility.ToTxString(iNumStocks.ToString(), 4)}111" +
                $"{TAxUtility.ToTxString("", 16)}0{TAxUtility.ToTxString("", 4)}{TAxUtility.ToTxString("", 80)}" +
                $"{TAxUtility.ToTxString(iNumSlices.ToString(), 2)}{str}{strIdentities}{sep}";
            return true;
        }
        /// <summary>
        /// The base class handles every reply first; only replies tagged with KeyDT are parsed as
        /// day-trade data.
        /// </summary>
        public override void onDllOub(byte Key, AxData Data)
        {
            base.onDllOub(Key, Data);

            if (KeyDT.Equals(Key))
            {
                OubDTUpdate(Data.ptr, Data.len);
            }
        }
        /// <summary>
        /// 更新日交易資訊
        /// </summary>
        /// <param name="oub"></param>
        /// <param name="len_oub"></param>
        private void OubDTUpdate(IntPtr oub, int len_oub)
        {
            // A null or short reply (70 bytes or less) carries no records. The head account is
            // still dropped and the next one requested, so the chain does not stall.
            if (oub == IntPtr.Zero || len_oub <= 70)
            {
                Req051027AccList.RemoveAt(0);
                ReqDTInfo();
                return;
            }

            char[] ToTrimChars = new[] { ' ', '\t', '\n', '\0' };

            //標準回覆帳號前, 前面還有columns
            oub += 70;
            len_oub -= 70;
            //失敗訊息前, 前面還有columns
            oub += 29; //列印 2 申請項次 2 交易類別 15 雙向壓碼 10
            len_oub -= 29;

            // Beyond the 4-byte count field, the reply holds 195-byte records, and a trailing
            // partial record is ignored. For example, a remaining length of 4+390 yields two
            // records.
            if (4 < len_oub)
            {
                //請求帳號數量
                oub += 4;
                len_oub -= 4;

                int Record = -1;
                string strTrace = "";
                while (len_oub >= 195)
                {
                    Record++;
                    //委託有效的key
                    string account = Marshal.PtrToStringAnsi(oub, 8).TrimEnd(ToTrimChars).Trim();
                    string symb = Marshal.PtrToStringAnsi(oub + 49, 6).TrimEnd(ToTrimChars).Trim();
                    string BS = Marshal.PtrToStringAnsi(oub + 55, 6).TrimEnd(ToTrimChars).Trim();
                    var UnitXXX = DTTool.StringToDecimal(Marshal.PtrToStringAnsi(oub + 161, 8).TrimEnd(ToTrimChars).Trim(), 1000);
                    
                    oub += 195;
                    len_oub -= 195;

                    // The key combines the requested account (list head), the record account and
                    // the symbol, and a key may match entries in both dictionaries.
                    string Key = DTTool.MakeDTKey(Req051027AccList[0], account, symb);

                    if(UzTotal.TryGetValue(Key, out UnrealizedDetail uzDetail))
                    {
                        // TradeUnit must be set before the grid update because every displayed
                        // quantity is divided by it.
                        uzDetail.TradeUnit = UnitXXX;

                        UpdateUzByAccReq(uzDetail, BS, Key);
                    }

                    if (RzTotal.TryGetValue(Key, out RealizedDetail rzDetail))
                    {
                        rzDetail.TradeUnit = UnitXXX;

                        UpdateRzQtyToGrid(rzDetail);
                    }

                    strTrace += $"key=[{Key}] EnableDT=[{BS}]";
                }
                TraceLog(strTrace, "");
            }

            // After all records, the grid is refitted and the head account dequeued. The next
            // request is sent only while accounts remain, so requests run strictly one after
            // another.
            AutoFitGrid();

            Req051027AccList.RemoveAt(0);

            if (0 < Req051027AccList.Count)
            {
                ReqDTInfo();
            }
        }
        /// <summary>
        /// Linear scan of the account combo that returns the first item whose display text contains
        /// acc. On no match, item is left null and the method returns false.
        /// </summary>
        public bool GetAccItemByAccString(ref TAxAccountItem item, string acc)
        {
            item = null;
            for (int i = 0; i < this.comboAcno.Items.Count; i++)
            {
                if (this.comboAcno.GetItemText(comboAcno.Items[i]).Contains(acc))
                {
                    item = (TAxAccountItem)this.comboAcno.Items[i];
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 取得名稱
        /// </summary>
        /// <param name="acc">帳號</param>
        /// <returns></returns>
        public string GetUserAccString(string acc, bool OnlyUserName = false)
        {
            string str = string.Empty;
            TAxAccountItem item = null;
            if (GetAccItemByAccString(ref item, acc))
            {
                string UserName = item.name;
                if (OnlyUserName)
                {
                    TAxUtility.Parser(ref UserName, ' ');
                }
                str = UserName;
            }
            return str;
        }
        /// <summary>
        /// 取得交易帳號Item, 總帳號分行帳號
        /// </summary>
        /// <param name="bhno"></param>
        /// <param name="acno"></param>
        /// <returns></returns>
        private bool GetAccInfo(ref string bhno, ref string acno,string acc)
        {
            TAxAccountItem item = null;
            if (GetAccItemByAccString(ref item, acc))
            {
                bhno = item.bhno;
                acno = item.acno;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Appends to the caller's list and adds nothing when the selection is not a TAxComboItem.
        /// For "全部帳號", every other entry contributes the Parser result of its display text;
        /// otherwise only the selected code is added.
        /// </summary>
        private void GetReqAccList(List<string> listAcc)
        {
            if (!(this.comboAcno.SelectedItem is TAxComboItem item)) { return; }

            //區分顯示模式
            if (item.name.Equals("全部帳號"))
            {
                for (int i = 0; i < this.comboAcno.Items.Count; i++)
                {
                    string FullName = this.comboAcno.GetItemText(comboAcno.Items[i]);
                    if (!FullName.Equals("全部帳號"))
                    {
                        listAcc.Add(TAxUtility.Parser(ref FullName, ' '));
                    }
                }
            }
            else
            {
                listAcc.Add(item.code);
            }
        }
        /// <summary>
        /// On an empty grid, the subtotal row is created first at index 0, tagged TotalTag and
        /// labelled "小計", with its checkbox cleared and its action, order and detail cells hidden.
        /// The new row then goes at RowCount-1, just above the subtotal. For example, with only the
        /// subtotal present, the data row lands at 0 and the subtotal moves to 1.
        /// </summary>
        public void GetUzNewRow(out DataGridViewRow row)
        {
            //必須插入, 因[小計]在最下面, 否則不利加總計算
            if (this.UzGrid.RowCount.Equals(0))
            {
                this.UzGrid.NewSpecRow(0);

                this.UzGrid.Rows[0].Tag = TotalTag;

                if (this.UzGrid.Rows[0].Cells[this.ColCheck.Name] is TAxGridExCheckBoxCell chkCell)
                {
                    chkCell.Check = CheckFlagEx.Check_None;
                }

                if (this.UzGrid.Rows[0].Cells[this.ColAcct.Name] is TAxGridTextBoxCell txtCell)
                {
                    txtCell.Value = "小計";
                }
                if (this.UzGrid.Rows[0].Cells[this.ColAction.Name] is TAxGridExButtonCell btnCell)
                {
                    btnCell.ShowEx = false;
                }
                if (this.UzGrid.Rows[0].Cells[this.ColOrderVol.Name] is TAxGridExAmountCell OrderVolCell)
                {
                    OrderVolCell.ShowEx = false;
                }
                if (this.UzGrid.Rows[0].Cells[this.ColOrderPrice.Name] is TAxGridExPriceCell OrderPriceCell)
                {
                    OrderPriceCell.ShowEx = false;
                }
                if (this.UzGrid.Rows[0].Cells[this.ColDetail.Name] is TAxGridExButtonCell DetailCell)
                {
                    DetailCell.ShowEx = false;
                }
            }
            int dataIdx = this.UzGrid.RowCount - 1;
            this.UzGrid.NewSpecRow(dataIdx);
            row = this.UzGrid.Rows[dataIdx];
        }
        /// <summary>
        /// Same subtotal handling for RzGrid, plus a sequence number of dataIdx+1, so the first
        /// data row shows "1".
        /// </summary>
        public void GetRzNewRow(out DataGridViewRow row)
        {
            if (this.RzGrid.RowCount.Equals(0))
            {
                this.RzGrid.NewSpecRow(0);
                this.RzGrid.Rows[0].Tag = TotalTag;

                if (this.RzGrid.Rows[0].Cells[this.Col2Acct.Name] is TAxGridTextBoxCell txtCell)
                {
                    txtCell.Value = "小計";
                }
                if (this.RzGrid.Rows[0].Cells[this.Col2Detail.Name] is TAxGridExButtonCell DetailCell)
                {
                    DetailCell.ShowEx = false;
                }
            }
            int dataIdx = this.RzGrid.RowCount - 1;
            this.RzGrid.NewSpecRow(dataIdx);
            row = this.RzGrid.Rows[dataIdx];
            if (row.Cells[this.Col2Num.Name] is TAxGridTextBoxCell numCell)
            {
                numCell.Value = (dataIdx + 1).ToString();
            }
        }
        /// <summary>
        /// When only the subtotal row remains after removal, the grid is cleared entirely. The next
        /// GetUzNewRow then rebuilds the subtotal row, and UpdateTotal blanks the unrealized total.
        /// </summary>
        public void RemoveUzRow(DataGridViewRow row)
        {
            this.UzGrid.Rows.Remove(row);

            if (this.UzGrid.RowCount.Equals(1))
            {
                this.UzGrid.Rows.Clear();
            }
        }

        //TR for number of keys
        public override byte[] TxKeyEx()
        {
            if (KeyDT != 0)
            {
                return new[] { KeyDT };
            }
            return null;
        }

        /// <summary>
        /// Sends ah051027 for the head account only, padded to 12 characters. The head stays in the
        /// list because OubDTUpdate uses Req051027AccList[0] to build keys and removes it
        /// afterwards.
        /// </summary>
        private void ReqDTInfo()
        {
            if (Req051027AccList.Count.Equals(0)) { return; }
            
            string TxReq = $" {TAxUtility.ToTxString(Req051027AccList[0], 12)}      A NM";
            TraceLog($"Send051027 acc=[{Req051027AccList[0]}]", "");

            SendTR("ah051027", TxReq, userTHstat.uds_Have, HTSTxPath.TXTOHTS, KeyDT);
                       
        }
    
        /// <summary>
        /// The detail column opens a modal DetailDlg with true for the unrealized grid, disposed
        /// once closed. The action column places an order for the clicked row through NewOrder.
        /// </summary>
        private void UzGrid_onCellClickExec(TAxGridExCommonCell sender)
        {
            //DGCommonCell sender is EventParams' member variable -  CommonCell 
            if (sender.ColumnIndex.Equals(this.ColDetail.Index))
            {
                DetailDlg dialog = new DetailDlg(this, sender.OwningRow, true);
                dialog.ShowDialog();
                dialog.Dispose();
            }
            else if (sender.ColumnIndex.Equals(this.ColAction.Index))
            {
                NewOrder(sender.OwningRow);
            }
        }
        /// <summary>
        /// The realized grid only handles its detail column, opening DetailDlg with false.
        /// </summary>
        private void RzGrid_onCellClickExec(TAxGridExCommonCell sender)
        {
            //DGCommonCell sender is EventParams' member variable -  CommonCell 
            if (sender.ColumnIndex.Equals(this.Col2Detail.Index))
            {
                DetailDlg dialog = new DetailDlg(this, sender.OwningRow, false);
                dialog.ShowDialog();
                dialog.Dispose();
            }
        }
        //計算列: 損益與總金額, 包含已列印[小計]的列
        private void UpdateUzSubTotal()
        {
            decimal SumUzCost = 0;
            decimal SumUzUnrealize = 0;
            decimal SumUzRealize = 0;
            decimal SumTotalStockPL = 0;

            foreach (DataGridViewRow row in this.UzGrid.Rows)
            {
                if (row.Tag is null || !row.Tag.Equals(TotalTag))
                {
                    SumUzCost += DTTool.StringToDecimal(row.Cells[ColCost.Name].Value as string);
                    SumUzUnrealize += DTTool.StringToDecimal(row.Cells[ColUnrealizePL.Name].Value as string);
                    SumUzRealize += DTTool.StringToDecimal(row.Cells[ColRealizePL.Name].Value as string);
                    SumTotalStockPL += DTTool.StringToDecimal(row.Cells[ColTotalStockPL.Name].Value as string);
                }
            }
            if (0 < this.UzGrid.RowCount)
            {
                //order by Detail.RowRef.Index 
                DataGridViewRow TotalRow = this.UzGrid.Rows[this.UzGrid.RowCount - 1];
                this.UzGrid.DataUpdate(TotalRow.Index, ColCost.Index, SumUzCost.ToString("#,0"));
                this.UzGrid.DataUpdate(TotalRow.Index, ColUnrealizePL.Index, DTTool.FormatUpDn(SumUzUnrealize, "#,0"));
                this.UzGrid.DataUpdate(TotalRow.Index, ColRealizePL.Index, DTTool.FormatUpDn(SumUzRealize, "#,0"));
                this.UzGrid.DataUpdate(TotalRow.Index, ColTotalStockPL.Index, DTTool.FormatUpDn(SumTotalStockPL, "#,0"));
            }
            this.UpdateTotal();
        }
        /// <summary>
        /// Finds the subtotal row by its tag rather than its position, and skips the write when the
        /// grid has none.
        /// </summary>
        private void UpdateRzSubTotal()
        {
            decimal SumCost = 0;
            decimal SumRealize = 0;
            DataGridViewRow TotalRow = null;
            foreach (DataGridViewRow row in this.RzGrid.Rows)
            {
                if (row.Tag != null && row.Tag.Equals(TotalTag))
                {
                    TotalRow = row;
                    continue;
                }
                SumCost += DTTool.StringToDecimal(row.Cells[this.Col2Cost.Name].Value as string);
                SumRealize += DTTool.StringToDecimal(row.Cells[this.Col2RealizePL.Name].Value as string);

            }
            
            if (TotalRow is null) { return; }
            this.RzGrid.DataUpdate(TotalRow.Index, this.Col2Cost.Index, SumCost.ToString("#,0"));
            this.RzGrid.DataUpdate(TotalRow.Index, this.Col2RealizePL.Index, DTTool.FormatUpDn(SumRealize,"#,0"));
        }

        /// <summary>
        /// A grid counts only when it has at least two rows (the subtotal plus one data row); its
        /// subtotal is read back from the last row, and otherwise the cell is blanked. The grand
        /// total in column 6 sums both, so -1,200 unrealized and 3,000 realized show 1,800.
        /// </summary>
        private void UpdateTotal()
        {
            decimal TotalUzUnrealizePL = 0;
            if (2 <= this.UzGrid.RowCount)
            {
                TotalUzUnrealizePL = DTTool.StringToDecimal(this.UzGrid.Rows[this.UzGrid.RowCount - 1].Cells[this.ColUnrealizePL.Name].Value as string);
                this.TableTotal.DataUpdate(0, 2, DTTool.FormatUpDn(TotalUzUnrealizePL, "#,0"));
            }
            else
            {
                TableTotal.Rows[0].Cells[2].Value = "";
            }
            decimal TotalRzRealizePL = 0;
            if (2 <= this.RzGrid.RowCount)
            {
                TotalRzRealizePL = DTTool.StringToDecimal(this.RzGrid.Rows[this.RzGrid.RowCount - 1].Cells[this.Col2RealizePL.Name].Value as string);
                this.TableTotal.DataUpdate(0, 4, DTTool.FormatUpDn(TotalRzRealizePL, "#,0"));
            }
            else
            {
                TableTotal.Rows[0].Cells[4].Value = "";
            }
            decimal TotalPL = TotalUzUnrealizePL + TotalRzRealizePL;
            TableTotal.DataUpdate(0, 6, DTTool.FormatUpDn(TotalPL, "#,0"));
        }

        /// <summary>
        /// The break-even price is rounded through AxisCode.StockTickPrice for the symbol and side
        /// before display. The "#,0.00%" format multiplies by 100, so a rate of 0.0123 shows as
        /// 1.23%.
        /// </summary>
        private void UpdateUzCalcToGrid(UnrealizedDetail Detail, decimal Cost, decimal BreakEven, decimal UnrealizeRate)
        {
            DataGridViewRow row = Detail.RowRef;
            BreakEven = AxisCode.StockTickPrice(Detail.symb, BreakEven, Detail.BS.Equals("B"));

            UzGrid.DataUpdate(row.Index, ColCurrentPrice.Index, Detail.sCurrent, true);
            UzGrid.DataUpdate(row.Index, ColAvgDealPrice.Index, Detail.GetAvg().ToString("#,0.00"));
            UzGrid.DataUpdate(row.Index, ColCost.Index, Cost.ToString("#,0"));
            UzGrid.DataUpdate(row.Index, ColBreakEven.Index, BreakEven.ToString("#,0.00"));
            UzGrid.DataUpdate(row.Index, ColUnrealizePL.Index, DTTool.FormatUpDn(Detail.UnrealizePL, "#,0"));
            UzGrid.DataUpdate(row.Index, ColUnrealizeRate.Index, DTTool.FormatUpDn(UnrealizeRate, "#,0.00%"));
        }

        /// <summary>
        /// ListRpt stays null when the report notice is absent, when either its base or date data
        /// is not ready, or when MakeRptReqParam yields null.
        /// </summary>
        public void GetRpt(out List<RptRec> ListRpt,string symb,string acc)
        {
            ListRpt = null;
            if (this.AxRptNotice is null) { return; }
            if (!this.AxRptNotice.IsDataReady.HasFlag(RptDataFlag.RPT_BASE_IsReady) ||
                !this.AxRptNotice.IsDataReady.HasFlag(RptDataFlag.RPT_DATE_IsReady))
            {
                return;
            }

            RptReqParam param = MakeRptReqParam(symb, acc);
            if (param is null) { return; }

            ListRpt = this.AxRptNotice.GetRpt(param);
        }
        private void comboShow_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetGridPosition();
        }
        /// <summary>
        /// Only rows whose checkbox is checked and that have a price cell are priced. In Fast mode,
        /// the flag is reassigned per row from the action text: limit-up if it contains "買",
        /// limit-low otherwise. The Current flag passes the row's current price, and every other
        /// flag passes 0.
        /// </summary>
        private void SetGridOrderPrice(TPriceFlag pflg, bool Fast = false)
        {
            foreach (DataGridViewRow row in this.UzGrid.Rows)
            {
                var prc = (decimal)0;
                //委託否
                var chkCell = row.Cells[ColCheck.Name] as TAxGridExCheckBoxCell;
                if (chkCell is null || chkCell.Check != CheckFlagEx.Check_CHECKED)
                {
                    continue;
                }

                var prcCell = row.Cells[this.ColOrderPrice.Name] as TAxGridExPriceCell;
                if (prcCell is null) { continue; }
                if(Fast)
                {
                    //設定委託鍵
                    var btnCell = row.Cells[this.ColAction.Name] as TAxGridExButtonCell;
                    if (btnCell != null)
                    {
                        pflg = btnCell.Text.Contains("買") ? TPriceFlag.Curr_Limit_Up : TPriceFlag.Curr_Limit_Low;
                    }
                }
                if (pflg.Equals(TPriceFlag.Current))
                {
                    prc = DTTool.StringToDecimal(row.Cells[this.ColCurrentPrice.Name].Value as string);
                }
                prcCell.SetPrice(pflg, prc);
            }
        }
        private void btnCur_Click(object sender, EventArgs e)
        {
            SetGridOrderPrice(TPriceFlag.Current);
        }
        private void btnMkt_Click(object sender, EventArgs e)
        {
            SetGridOrderPrice(TPriceFlag.Market);
        }
        private void btnUp_Click(object sender, EventArgs e)
        {
            SetGridOrderPrice(TPriceFlag.Curr_Limit_Up);
        }
        private void btnLow_Click(object sender, EventArgs e)
        {
            SetGridOrderPrice(TPriceFlag.Curr_Limit_Low);
        }
        private void btnBase_Click(object sender, EventArgs e)
        {
            SetGridOrderPrice(TPriceFlag.BasePrice);
        }
        /// <summary>
        /// Default is only a starting value here, since Fast mode picks limit-up or limit-low per
        /// row from its action button.
        /// </summary>
        private void btnFast_Click(object sender, EventArgs e)
        {
            SetGridOrderPrice(TPriceFlag.Default, true);
        }

        /// <summary>
        /// Toggles the tips label, then re-lays out the total table, the grids and the toggle
        /// button for the new visibility.
        /// </summary>
        private void btnRegion_Click(object sender, EventArgs e)
        {
            labelTips.Visible = !labelTips.Visible;
            SetTotalPosition();
            SetGridPosition();
            SetRegion();
        }
        //TableTotal
        private void SetTotalPosition()
        {
            if (labelTips.Visible)
            {
                TableTotal.SetBounds(TableTotal.Location.X, labelTips.Top - TableTotal.Height, TableTotal.Width, TableTotal.Height);
            }
            else
            {
                TableTotal.SetBounds(TableTotal.Location.X, Bottom - TableTotal.Height, TableTotal.Width, TableTotal.Height);
            }
        }
        //Grid
        private void SetGridPosition()
        {
            if (!(comboShow.SelectedItem is TAxComboItem item)) { return; }

            int TopY = this.UzGrid.Location.Y;
            int BottomY = Bottom - TableTotal.Height;
            if (labelTips.Visible) { BottomY -= labelTips.Height + 1; }

            if (item.code.Equals("0"))
            {
                UzGrid.Visible = true;
                RzGrid.Visible = true;
                UzGrid.Height = (BottomY - TopY) / 2 - 1;
                UzGrid.Width = Width;
                RzGrid.SetBounds(RzGrid.Location.X, this.UzGrid.Bottom + 2, Width, ((BottomY - TopY) / 2 - 1));//間距2px
            }
            else if (item.code.Equals("1"))
            {
                //沖銷中委託
                UzGrid.Visible = true;
                RzGrid.Visible = false;
                UzGrid.SetBounds(UzGrid.Location.X, TopY, Width, BottomY - TopY);
            }
            else if (item.code.Equals("2"))
            {
                //可日沖銷
                UzGrid.Visible = false;
                RzGrid.Visible = true;
                RzGrid.SetBounds(RzGrid.Location.X, TopY, Width, BottomY - TopY);
            }


        }
        //圖示顯示/隱藏
        private void SetRegion()
        {
            int LogoMayW = Width / 2;

            if (this.labelTips.Visible)
            {
                btnRegion.RenderImage(1, "隱藏");
                btnRegion.SetBounds(LogoMayW, labelTips.Top + 1, 0, 0, BoundsSpecified.Location);
            }
            else
            {
                btnRegion.RenderImage(0, "顯示");
                btnRegion.SetBounds(LogoMayW, (Bottom - 8), 0, 0, BoundsSpecified.Location);
            }
        }
        //不能隱藏的欄位
        private void miUzColEditor_Click(object sender, EventArgs e)
        {
            UzGrid.ShowColumnEditor();
            ResetRzGridVisibleCol();
        }
        /// <summary>
        /// Only the account and name columns are mirrored, and RzGrid is refitted afterwards.
        /// </summary>
        private void ResetRzGridVisibleCol()
        {
            //不需上色, 顏色保持一致, 欄位不同
            RzGrid.Columns[this.Col2Acct.Index].Visible = UzGrid.Columns[this.ColAcct.Index].Visible;
            RzGrid.Columns[this.Col2Name.Index].Visible = UzGrid.Columns[this.ColName.Index].Visible;
            RzGrid.AutoFit();
        }
        private void miRzColEditor_Click(object sender, EventArgs e)
        {
            RzGrid.ShowColumnEditor();
        }

        /// <summary>
        /// Prefers the name from CommNrmCode across all markets and falls back to GetCodeName; the
        /// market out value is not used.
        /// </summary>
        public string GetFullName(string symb)
        {
            NrmCode nrm = AxisCode.CommNrmCode(symb, SymbMarket.MK_ALL);
            if (nrm != null)
            {
                return $"{symb} {nrm.Name}";
            }
            byte symb_market;
            return $"{symb} {GetCodeName(symb, out symb_market)}";
        }
    }
}
