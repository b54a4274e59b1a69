/*
 * Estimates same-day buy and sell positions and places day-trade offset orders for them from a
 * trading form. Realtime price updates from RtsGrid are matched by symbol to the entries in
 * UzTotal; each match is recalculated and redrawn, and then the subtotals are refreshed once.
 * Order sending builds one SOrdReq, fills a record for each chosen UzGrid row through NewOrderRec,
 * and passes the request to AxOrdMgmt. Palette colours are cached in AxColor and reapplied to
 * every row when the platform changes its palette. Both grids keep their total row at the bottom
 * when sorted by name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using TorneNex;
using RalvoTia;
using QuaraNo;

namespace TX_DayTradeEstimate
{
    public partial class TX_DayTradeEstimate : TAxForm
    {
        /// <summary>
        /// Returns true only when the symbol filter is checked, an item is selected and its code
        /// differs from symb; with the filter off or nothing selected, no symbol is excluded.
        /// </summary>
        private bool FilterBySymb(string symb)
        {
            if (!tAxCheckEnableSymb.Checked)
                return false;

            TAxComboItem si = comboSymb.SelectedItem as TAxComboItem;
            if (si == null)
                return false;
            else if (si.code.Equals(symb))
                return false;
            return true;
        }

        /// <summary>
        /// Returns true to exclude a row. With no selection every row is excluded, and code "0"
        /// lets every row through. Example: Type "資買" with BS "B" maps to "3"; it passes when the
        /// selection is "2" and is excluded when it is "1".
        /// </summary>
        private bool FilterByType(string Type, string BS)
        {
            TAxComboItem item = comboType.SelectedItem as TAxComboItem;
            if (item == null)
                return true;

            if (item.code.Equals("0"))
                return false;

            // Trade-type texts are mapped to the codes tested below; a text that is not listed
            // stays as it is and so falls through to exclusion.
            if (Type.Equals("現買") || Type.Equals("現賣"))
                Type = "0";
            else if (Type.Equals("現先賣"))
                Type = "7";
            else if (Type.Equals("資買"))
                Type = "3";
            else if (Type.Equals("券賣"))
                Type = "4";

            if ((Type.Equals("0") && BS.Equals("B")) || (Type.Equals("0") && BS.Equals("S")) || (Type.Equals("7") && BS.Equals("S")))
            {
                if (item.code.Equals("1"))
                    return false;
            }
            else if ((Type.Equals("3") && BS.Equals("B")) || (Type.Equals("4") && BS.Equals("S")))
            {
                if (item.code.Equals("2"))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// An empty acno fills Req051027AccList through GetReqAccList; otherwise only that one
        /// account is added. TxSend runs before ReqDTInfo.
        /// </summary>
        private void SendRequest(string acno = "")
        {
            if (acno.Equals(""))
                GetReqAccList(Req051027AccList);
            else
                Req051027AccList.Add(acno);

            TxSend();
            ReqDTInfo();
        }

        /// <summary>
        /// Batches every checked row into one request and sends it once. Rows whose record cannot
        /// be built are skipped, but the request is still sent for the rest.
        /// </summary>
        private void NewOrder()
        {
            if (AxOrdMgmt == null)
                return;

            SOrdReq req = new SOrdReq();
            if (req == null)
                return;

            req.head.mpid = GetNameDLL(NameID.NAMEDLL);
            foreach (DataGridViewRow row in UzGrid.Rows)
            {
                TAxGridExCheckBoxCell ca = row.Cells[ColCheck.Name] as TAxGridExCheckBoxCell;
                if (ca != null && ca.Check == CheckFlagEx.BO_CHECK_TRUE)
                    NewOrderRec(req, row);
            }
            AxOrdMgmt.StockSendOrder(req, GetMainScreen().AxisMainWindow, (uint)WorkFlag.SKIPERRMSG, true);
        }

        /// <summary>
        /// Single-row variant: the request is sent only when NewOrderRec succeeds for that row.
        /// </summary>
        private void NewOrder(DataGridViewRow row)
        {
            if (AxOrdMgmt == null || row == null)
                return;

            SOrdReq req = new SOrdReq();
            if (req != null)
            {
                req.head.mpid = GetNameDLL(NameID.NAMEDLL);
                if (NewOrderRec(req, row))
                    AxOrdMgmt.StockSendOrder(req, GetMainScreen().AxisMainWindow, (uint)WorkFlag.SKIPERRMSG, true);
            }
        }

        /// <summary>
        /// Checks in order: cells present and shown, symbol known on TSE, quantity above zero, and
        /// a positive price when a plain price is chosen. Each of the last three failures shows a
        /// message box and returns false without sending.
        /// </summary>
        private bool NewOrderRec(SOrdReq req, DataGridViewRow row)
        {
            TAxGridExAmountCell ca;
            TAxGridExPriceCell cp;
            TAxGridTextBoxCell cac;

            if (req == null || row == null || AxisCode == null)
                return false;

            ca = row.Cells[ColOrderVol.Name] as TAxGridExAmountCell;
            if (ca == null || !ca.ShowEx)
                return false;

            cp = row.Cells[ColOrderPrice.Name] as TAxGridExPriceCell;
            if (cp == null || !cp.ShowEx)
                return false;

            cac = row.Cells[ColAcct.Name] as TAxGridTextBoxCell;
            if (cac == null)
                return false;

            string symbName = row.Cells[ColSymbName.Name].Value as string;
            string symb = row.Cells[ColSymb.Name].Value as string;

            NrmCode nc = AxisCode.CommNrmCode(symb, SymbMarket.EM_TSE);
            if (nc == null)
            {
                string msg = string.Format("{0} 下單商品不存在!", symbName);
                MessageBox.Show(GetMainScreen().AxisMainWindow, msg, "當沖下單", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            decimal qty = ca.Qty;
            if (qty <= decimal.Zero)
            {
                string msg = "欲沖銷張數不合法";
                MessageBox.Show(GetMainScreen().AxisMainWindow, msg, "當日買賣概算", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            decimal price;
            TPriceFlag pf = cp.GetPrice(out price);

            if (pf == TPriceFlag.PC_PRICE && price <= decimal.Zero)
            {
                string msg = "請輸入委託價格";
                MessageBox.Show(GetMainScreen().AxisMainWindow, msg, "當日買賣概算", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            SOrdReqRec rec = req.NewReqRec();
            if (rec == null)
                return false;
            // The branch and account come from the row's account text; on failure the record is
            // left incomplete and false is returned.
            if (!GetAccInfo(ref rec.bhno, ref rec.acno, cac.Value as string))
                return false;

            rec.split_qty = 499;
            rec.symb = nc.Code;
            rec.oknd = StringEnum.GetStringValue(StkOrdKind.ORDKIND_RF);
            rec.cond = StringEnum.GetStringValue(OrdCond.COND_DAYTRADE);

            // The order side is the opposite of the row's: a BSType containing "賣" is offset with
            // a buy of type OTYP_CDAY, and any other text with a sell of type OTYP_DAYT.
            if ((row.Cells[ColBSType.Name].Value as string).Contains("賣"))
            {
                rec.buys = StringEnum.GetStringValue(OrdBS.BO_BS_B);
                rec.otyp = StringEnum.GetStringValue(StkOrdType.OTYP_CDAY);
            }
            else
            {
                rec.buys = StringEnum.GetStringValue(OrdBS.BO_BS_S);
                rec.otyp = StringEnum.GetStringValue(StkOrdType.OTYP_DAYT);
            }

            // Any BSType containing "現" has its order type replaced with OTYP_CASH, whichever side
            // was chosen above.
            if ((row.Cells[ColBSType.Name].Value as string).Contains("現"))
            {
                rec.otyp = StringEnum.GetStringValue(StkOrdType.OTYP_CASH);
            }

            // The trade unit is found by matching this row against each entry's RowRef. Zero means
            // no entry owns the row, so no record is made.
            decimal TradeUnit = decimal.Zero;
            foreach (KeyValuePair<string, UnrealizedDetail> pair in UzTotal)
            {
                if (pair.Value.RowRef.Equals(row))
                {
                    TradeUnit = pair.Value.TradeUnit;
                    break;
                }
            }

            if (TradeUnit.Equals(decimal.Zero))
                return false;

            // The quantity is entered in lots and sent in shares. Example: 3 lots with a unit of
            // 1000 give oqty "3000". ToInt32 drops any fraction of the unit.
            rec.unit = Decimal.ToInt32(TradeUnit);
            rec.oqty = (qty * rec.unit).ToString();

            // Limit-down, limit-up, market and stock-price flags set only prcf and leave oprc
            // unset; only a plain price is written to oprc.
            if (pf == TPriceFlag.PC_PRICE_LIMITDOWN)
            {
                rec.prcf = StringEnum.GetStringValue(OrdPrcf.PRCF_LMTD);
            }
            else if (pf == TPriceFlag.PC_PRICE_LIMITUP)
            {
                rec.prcf = StringEnum.GetStringValue(OrdPrcf.PRCF_LMTU);
            }
            else if (pf == TPriceFlag.PC_PRICE_MARKET)
            {
                rec.prcf = StringEnum.GetStringValue(OrdPrcf.PRCF_MARKET);
            }
            else if (pf == TPriceFlag.PC_PRICE_STKPRC)
            {
                rec.prcf = StringEnum.GetStringValue(OrdPrcf.PRCF_FIXED);
            }
            else
            {
                rec.oprc = price.ToString();
            }

            return true;
        }

        #region Event Handler

        private void btnDT_Click(object sender, EventArgs e)
        {
            NewOrder();
        }

        /// <summary>
        /// Only ids "22124" and "22125" are handled. The row's code is matched against every
        /// UzTotal entry, so several entries with the same symbol are all updated, and the
        /// subtotals are recomputed once if any entry matched.
        /// </summary>
        private void RtsGrid_onAfterRtsUpdateCell(object sender, string id, string value)
        {
            DataGridViewCell cell = sender as DataGridViewCell;

            if (cell != null)
            {
                if ("22124".Equals(id) || "22125".Equals(id))
                {
                    string symb = cell.OwningRow.Cells[ColRtsCode.Name].Value as string;
                    bool updt = false;
                    foreach (KeyValuePair<string, UnrealizedDetail> pair in UzTotal)
                    {
                        if (pair.Value.symb.Equals(symb))
                        {
                            // "22124" stores the value as the current price and recalculates the
                            // entry; "22125" only writes the value to the grid through
                            // UpdateUzUpdnToGrid.
                            if ("22124".Equals(id))
                            {
                                pair.Value.SetCurrent(value);
                                UpdateUzCalcData(pair.Key, pair.Value);
                            }
                            else if ("22125".Equals(id))
                            {
                                UpdateUzUpdnToGrid(pair.Value, value);
                            }
                            updt = true;
                        }
                    }

                    if (updt)
                        UpdateUzSubTotal();
                }
            }
        }

        /// <summary>
        /// "B" takes the buy colour and any other BS takes the sell colour. The selection colour is
        /// set to match so the cell looks the same when selected.
        /// </summary>
        private void UpdateUzBSTypeForeColor(UnrealizedDetail UzDetail)
        {
            DataGridViewRow row = UzDetail.RowRef;
            row.Cells[ColBSType.Index].Style.ForeColor = UzDetail.BS.Equals("B") ? GetPaletteColor(HTSColorIndex.PC_BUY_FORE) : GetPaletteColor(HTSColorIndex.PC_SEL_FORE);
            row.Cells[ColBSType.Index].Style.SelectionForeColor = row.Cells[ColBSType.Index].Style.ForeColor;
        }

        /// <summary>
        /// Reads the colour for key, then adds it to AxColor or overwrites the cached value.
        /// </summary>
        private Color SetPaletteColor(HTSColorIndex key)
        {
            IntPtr h = AxHwnd;
            Color color = GetIndexColor((int)key);
            if (AxColor.ContainsKey(key))
                AxColor[key] = color;
            else
                AxColor.Add(key, color);
            return color;
        }

        /// <summary>
        /// Serves the colour from AxColor when cached; on a miss, SetPaletteColor reads and caches
        /// it.
        /// </summary>
        private Color GetPaletteColor(HTSColorIndex key)
        {
            Color color;
            if (AxColor.TryGetValue(key, out color))
                return color;
            else
                return SetPaletteColor(key);
        }


        /// <summary>
        /// Compares the held quantity with the quantity in orders, both counted in lots. Example:
        /// Qty 5000 and OrderQty 3000 with a unit of 1000 give 5 and 3, so the cell turns red and
        /// bold. TradeUnit must be non-zero, because decimal division by zero throws.
        /// </summary>
        private void UpdateUzInOrderQtyStyle(UnrealizedDetail UzDetail)
        {
            decimal TradeUnit = UzDetail.Qty / UzDetail.TradeUnit;
            decimal OrderQty = UzDetail.OrderQty / UzDetail.TradeUnit;
            DataGridViewRow row = UzDetail.RowRef;
            Color color = row.DefaultCellStyle.ForeColor;
            Color Scolor = row.DefaultCellStyle.SelectionForeColor;

            bool isSame = TradeUnit.Equals(OrderQty);
            row.Cells[ColInOrderQty.Index].Style.ForeColor = isSame ? color : Color.Red;
            row.Cells[ColInOrderQty.Index].Style.SelectionForeColor = isSame ? Scolor : Color.Red;
            row.Cells[ColInOrderQty.Index].Style.Font = isSame ? UzGrid.Font : BoldFont;
            row.Cells[ColInOrderQty.Index].Style.Font = isSame ? UzGrid.Font : BoldFont;
        }

        /// <summary>
        /// The buy and sell colours are re-read before the base handler runs and before every row
        /// is restyled, so rows pick up the new palette rather than the cached colours.
        /// </summary>
        public override void onDllSetPal()
        {
            SetPaletteColor(HTSColorIndex.PC_BUY_FORE);
            SetPaletteColor(HTSColorIndex.PC_SEL_FORE);
            base.onDllSetPal();

            foreach (KeyValuePair<string, UnrealizedDetail> detail in UzTotal)
            {
                UpdateUzBSTypeForeColor(detail.Value);
                UpdateUzInOrderQtyStyle(detail.Value);
            }
        }

        public override void onDllTrigger(ushort Stat, string Data)
        {
            base.onDllTrigger(Stat, Data);

            if (Stat == (ushort)WmTriggerKind.TGR_MESSAGE)
            {
                // Data is passed by ref and is compared afterwards, so the "@@OK@@" checks apply
                // to whatever Parser leaves in Data.
                string api = TAxUtility.Parser(ref Data, (char)NameMsg.MSG_SEPARATOR);
                if (api.Equals("RPT.READY.ONRPTORDER") && Data.Equals("@@OK@@"))
                {
                    OrderRptRefresh();
                }
                if (api.Equals("RPT.READY.ONRPTDEAL") && Data.Equals("@@OK@@"))
                {
                    OrderRptRefresh();
                }
            }
            else if (Stat == (ushort)WmTriggerKind.TGR_SYMBOLEX)
            {
                string symb, name, exch;
                if (SyncSymbol(Data, out exch, out symb, out name))
                    SymbolFilter(symb, name);
            }
        }

        /// <summary>
        /// Adds the symbol only when the filter checkbox is visible, enabled and checked. The text
        /// pads the code to six characters: "2330" becomes "2330" plus two spaces, then four spaces
        /// and the name.
        /// </summary>
        private void SymbolFilter(string symb, string name)
        {
            if (tAxCheckEnableSymb.Visible && tAxCheckEnableSymb.Enabled && tAxCheckEnableSymb.Checked)
            {
                comboSymb.AddItem(new TAxComboItem(symb, string.Format("{0,-6}    {1}", symb, name), TAxUtility.MemberType(comboSymb.TxId)), true);
            }
        }

        /// <summary>
        /// The total row always ends up last. Ascending returns 1 when it is row1; descending
        /// returns -1, which the grid then reverses. Other rows sort by symbol code rather than by
        /// the name shown. string.Compare puts a null code before any text.
        /// </summary>
        private void UzGrid_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            if (e.Column.Equals(ColSymbName))
            {
                bool des = UzGrid.SortOrder.Equals(SortOrder.Descending);
                DataGridViewRow row1 = UzGrid.Rows[e.RowIndex1];
                DataGridViewRow row2 = UzGrid.Rows[e.RowIndex2];
                if (row1.Tag != null && row1.Tag.Equals(TotalTag))
                {
                    e.SortResult = des ? -1 : 1;
                }
                else if (row2.Tag != null && row2.Tag.Equals(TotalTag))
                {
                    e.SortResult = des ? 1 : -1;
                }
                else
                {
                    DataGridViewCell c1 = row1.Cells[ColSymb.Index];
                    DataGridViewCell c2 = row2.Cells[ColSymb.Index];
                    e.SortResult = string.Compare(c1.Value as string, c2.Value as string);
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same rule as UzGrid_SortCompare, applied to RzGrid's columns.
        /// </summary>
        private void RzGrid_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            if (e.Column.Equals(Col2SymbName))
            {
                bool des = RzGrid.SortOrder.Equals(SortOrder.Descending);
                DataGridViewRow row1 = RzGrid.Rows[e.RowIndex1];
                DataGridViewRow row2 = RzGrid.Rows[e.RowIndex2];
                if (row1.Tag != null && row1.Tag.Equals(TotalTag))
                {
                    e.SortResult = des ? -1 : 1;
                }
                else if (row2.Tag != null && row2.Tag.Equals(TotalTag))
                {
                    e.SortResult = des ? 1 : -1;
                }
                else
                {
                    DataGridViewCell c1 = row1.Cells[Col2Symb.Index];
                    DataGridViewCell c2 = row2.Cells[Col2Symb.Index];
                    e.SortResult = string.Compare(c1.Value as string, c2.Value as string);
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Copies the four fee inputs into ArExtraFee at their ExtraValue positions and logs the
        /// values.
        /// </summary>
        private void SetExtraValue()
        {
            ArExtraFee[(int)ExtraValue.FeeDiscount] = FeeDiscount.Value;
            ArExtraFee[(int)ExtraValue.DLimitFee] = DLimitFee.Value;
            ArExtraFee[(int)ExtraValue.TaxRate] = TaxRate.Value;
            ArExtraFee[(int)ExtraValue.LendFeeRate] = LendFeeRate.Value;
            TraceLog(string.Format("手續費折扣[{0}]每筆最低[{1}]現股當沖交易稅[{2}]融券手續費率[{3}]",
                                    FeeDiscount.Value, DLimitFee.Value, TaxRate.Value, LendFeeRate.Value), "");
        }

        /// <summary>
        /// For each realtime row, every UzTotal entry with that symbol takes the current price, has
        /// its order price reset to that price as a plain price, and is recalculated and redrawn.
        /// Subtotals and column widths are updated once after all rows.
        /// </summary>
        private bool TX_DayTradeEstimate_onAfterTxReceive()
        {
            foreach (DataGridViewRow row in RtsGrid.Rows)
            {
                foreach (KeyValuePair<string, UnrealizedDetail> pair in UzTotal)
                {
                    if (pair.Value.symb.Equals(row.Cells[ColRtsCode.Name].Value as string))
                    {
                        pair.Value.SetCurrent(row.Cells[ColRtsCurrent.Name].Value as string);
                        TAxGridExPriceCell cap = pair.Value.RowRef.Cells[ColOrderPrice.Name] as TAxGridExPriceCell;
                        if (cap != null)
                        {
                            cap.SetPrice(TPriceFlag.PC_PRICE, pair.Value.dCurrent);
                        }
                        UpdateUzCalcData(pair.Key, pair.Value);
                        UpdateUzUpdnToGrid(pair.Value, row.Cells[ColRtsUpdn.Name].Value as string);
                    }
                }
            }
            UpdateUzSubTotal();
            AutoFitGrid();
            return true;
        }

        /// <summary>
        /// Clears or clamps invalid text. Empty text falls back to the Tag number, or to Minimum
        /// when there is no Tag; out-of-range text is clamped, e.g. 250 with Maximum 100 gives 100.
        /// Text already in range is left alone.
        /// </summary>
        private void NumericUpDown_TextChanged(object sender, EventArgs e)
        {
            NumericUpDown ud = sender as NumericUpDown;
            if (ud != null)
            {
                if (string.IsNullOrEmpty(ud.Text))
                {
                    decimal tmp = string.IsNullOrEmpty(ud.Tag as string) ? ud.Minimum : DTTool.StringToDecimal(ud.Tag as string, decimal.Zero);
                    // Setting Value to the value it already holds would not rewrite the text, so
                    // Text is written directly in that case.
                    if (ud.Value == tmp)
                        ud.Text = tmp.ToString();
                    else
                        ud.Value = tmp;
                }
                else
                {
                    decimal tmp = DTTool.StringToDecimal(ud.Text, decimal.Zero);
                    if (tmp > ud.Maximum)
                    {
                        if (ud.Value == ud.Maximum)
                            ud.Text = ud.Maximum.ToString();
                        else
                            ud.Value = ud.Maximum;
                    }
                    else if (tmp < ud.Minimum)
                    {
                        if (ud.Value == ud.Minimum)
                            ud.Text = ud.Minimum.ToString();
                        else
                            ud.Value = ud.Minimum;
                    }
                    else
                        return;
                }
                // Selects the whole text after a correction so the next keystroke replaces it.
                ud.Select(0, ud.Text.Length);
            }
        }

        private void AutoFitGrid()
        {
            UzGrid.AutoFit();
            RzGrid.AutoFit();
        }

        /// <summary>
        /// Renumbers the rows in their new order, from 1, skipping the total row so it gets no
        /// number.
        /// </summary>
        private void RzGrid_Sorted(object sender, EventArgs e)
        {
            int n = 1;
            foreach (DataGridViewRow row in RzGrid.Rows)
            {
                if (row.Tag == null || !row.Tag.Equals(TotalTag))
                {
                    row.Cells[Col2Num.Name].Value = n.ToString();
                    n++;
                }
            }
        }

        #endregion

    }
}
