/*
 * Shows a trading account's income in two grids, one for inventory profit and loss and one for
 * day-trade profit and loss, and sums each grid's rows per currency into subtotal rows. OubRequest
 * sends the form's request and then the day-trade panel's request. OubUpdateInv and OubUpdateDT
 * reformat the rows already in each grid, fill the Summary and SummaryDT dictionaries, and each
 * sets its own bit in OState. Only after both bits are set does SetCurrencyCombo rebuild the
 * currency list from both dictionaries, and ChangeCurrency reads the chosen currency back out of
 * them to fill the summary table. NoticeUpdate filters pushed notices and starts timerRefresh on a
 * match, while ShowDetail and ShowDetailDT open drill-down views for a row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TorneNex;
using QuaraNo;
using RalvoTia;
using static TorneNex.TAxUtility;

namespace TX_SRTI
{
    public partial class SRTIncome : TAxForm
    {
        #region 變數
        /// <summary>
        /// Marked as flags so OState can hold both bits at once; the alias members reuse the values
        /// of Inventory and DayTrade, so either name tests the same bit.
        /// </summary>
        [Flags]
        enum OubState
        {
            None = 0,       //初始狀態
            Inventory = 1,  //庫存損益
            DayTrade = 2    //當沖損益
            //060: SRTIncome/SRTIncome.cs 的寫法 (另一版本的名稱)
            , oubUpdated = Inventory
            , oubUpdatedDT = DayTrade
        }

        /// <summary>
        /// Per-currency totals of the inventory grid, keyed by currency code; rebuilt on each
        /// OubUpdateInv call and read by SetCurrencyCombo and GetCurrencySummary.
        /// </summary>
        private readonly SummaryCurrency Summary = new SummaryCurrency();
        /// <summary>
        /// Per-currency totals of the day-trade grid, rebuilt by OubUpdateDT and read by
        /// SetCurrencyCombo and GetCurrencySummary.
        /// </summary>
        private readonly SummaryCurrency SummaryDT = new SummaryCurrency();
        /// <summary>
        /// OubUpdateInv and OubUpdateDT each OR in their own bit; SetCurrencyCombo does nothing
        /// until both bits are present.
        /// </summary>
        private OubState OState;

        /// <summary>
        /// Export item for the day-trade grid's right-click menu, created once in the constructor
        /// and kept readonly so the same instance can be placed into that menu.
        /// </summary>
        private readonly ToolStripMenuItem miExcelDT;

        private IContainer components;
        private TAxSplitContainer splitMain;
        private TAxGrid gridInv;
        private TAxComboBox comboAcc;
        private TAxLabel labInv;
        private TAxTable tbSummary;
        private TAxTable tbNote;
        private TAxGrid gridDT;
        private TAxLabel labDT;
        private TAxPanel panelDT;
        private TAxButton btnRefresh;
        private TAxComboBox comboKind;
        private TAxLabel labKind;
        private TAxComboBox comboCurrency;
        private TAxLabel outDTHead;
        private TAxLabel inDT;
        private TAxButton btnExcel;
        private TAxButton btnExcelDT;
        private TAxButton btnSelSymb;
        private TAxComboBox comboSymb;
        private TAxCheckBox cbSymb;
        private TAxSymbol axSymbol;
        private ContextMenuStrip menuSRTIncome;
        private ToolStripMenuItem miFieldEditor;
        private ToolStripMenuItem miExcel;
        private TAxGridTextBoxColumn colSeq;
        private TAxGridTextBoxColumn colBhno;
        private TAxGridTextBoxColumn colAcno;
        private TAxGridTextBoxColumn colOType;
        private TAxGridTextBoxColumn colBS;
        private TAxGridTextBoxColumn colSymb;
        private TAxGridTextBoxColumn colName;
        private TAxGridTextBoxColumn colSymbName;
        private TAxGridTextBoxColumn colTypeName;
        private TAxGridTextBoxColumn colTerm;
        private TAxGridTextBoxColumn colQty;
        private TAxGridTextBoxColumn colAPrc;
        private TAxGridTextBoxColumn colAmt;
        private TAxGridTextBoxColumn colFee;
        private TAxGridTextBoxColumn colTax;
        private TAxGridTextBoxColumn colInsuFee;
        private TAxGridTextBoxColumn colCrDbAmt;
        private TAxGridTextBoxColumn colCrSfAmt;
        private TAxGridTextBoxColumn colGtAmt;
        private TAxGridTextBoxColumn colDnAmt;
        private TAxGridTextBoxColumn colCrSfDnAmt;
        private TAxGridTextBoxColumn colCrDbGtAmt;
        private TAxGridTextBoxColumn colCrDbInt;
        private TAxGridTextBoxColumn colBondInt;
        private TAxGridTextBoxColumn colDbdlBnFee;
        private TAxGridTextBoxColumn colNetAmt;
        private TAxGridTextBoxColumn colInvAPrc;
        private TAxGridTextBoxColumn colNetPl;
        private TAxGridTextBoxColumn colCurrency;
        private TAxGridTextBoxColumn colCurrencyName;
        private TAxGridTextBoxColumn colDiffQty;
        private TAxGridExButtonColumn colDetail;
        private TAxGridTextBoxColumn colDTSeq;
        private TAxGridTextBoxColumn colDTBhno;
        private TAxGridTextBoxColumn colDTAcno;
        private TAxGridTextBoxColumn colDTSymb;
        private TAxGridTextBoxColumn colDTName;
        private TAxGridTextBoxColumn colDTSymbName;
        private TAxGridTextBoxColumn colDTOType;
        private TAxGridTextBoxColumn colDTQty;
        private TAxGridTextBoxColumn colDTBAPrc;
        private TAxGridTextBoxColumn colDTBAmt;
        private TAxGridTextBoxColumn colDTBFee;
        private TAxGridTextBoxColumn colDTBSub;
        private TAxGridTextBoxColumn colDTSAPrc;
        private TAxGridTextBoxColumn colDTSAmt;
        private TAxGridTextBoxColumn colDTSFee;
        private TAxGridTextBoxColumn colDTSTax;
        private TAxGridTextBoxColumn colDTSInsuFee;
        private TAxGridTextBoxColumn colDTSDlFee;
        private TAxGridTextBoxColumn colDTSSub;
        private TAxGridTextBoxColumn colDTPnlX;
        private TAxGridTextBoxColumn colDTPnlNX;
        private TAxGridTextBoxColumn colDTCurrency;
        private TAxGridTextBoxColumn colDTCurrencyName;
        private TAxGridExButtonColumn colDTDetail;
        private Timer timerRefresh;
        #endregion

        #region 初始化設定
        /// <summary>
        /// 元件初始建立物件
        /// </summary>
        public SRTIncome()
        {
            InitializeComponent();
            // Passing this.components registers the new menu with the form's container, so it is
            // disposed together with the form.
            this.gridDT.ContextMenuStrip = new ContextMenuStrip(this.components);     //當沖格線的右鍵選單 (onFire 加入 miExcelDT; 同 075 TX_StkDeliveryDetail)
            this.miExcelDT = new ToolStripMenuItem
            {
                Name = "miExcelDT",
                Size = new Size(147, 24),
                Text = "匯出Excel",
            };
            // The click handler is attached once here, however often the item is later added to a
            // menu.
            this.miExcelDT.Click += new EventHandler(this.miExcelDT_Click);
        }

        /// <summary>
        /// 畫面初始化
        /// </summary>
        public override void onInitialize()
        {
            base.onInitialize();
            // Each button image is loaded from GetHome by file name; both export buttons use the
            // same picture.
            btnRefresh.Image = StreamTSImage(GetHome, "REFRESH.PNG");
            btnSelSymb.Image = StreamTSImage(GetHome, "SELSYMB.png");
            btnExcel.Image = StreamTSImage(GetHome, "EXCEL.PNG");
            btnExcelDT.Image = StreamTSImage(GetHome, "EXCEL.PNG");
            // Merges this form's popup menu into the shared one, placed first and preceded by a
            // separator.
            PopupMenuMergeTo(ref menuSRTIncome, PopupMenuMergeInfo.MergeFirst | PopupMenuMergeInfo.Separator, 0);
            // Copies the form's SymbSyncMarket and SymbSyncMarketEx values onto the symbol control
            // so both use the same settings.
            axSymbol.SymbSyncMarket = SymbSyncMarket;
            axSymbol.SymbSyncMarketEx = SymbSyncMarketEx;
        }
        #endregion

        /// <summary>
        /// Issues both requests back to back: the form's own request first, then the one belonging
        /// to panelDT on the day-trade side.
        /// </summary>
        private void OubRequest()
        {
            this.TxSend();
            this.panelDT.TxSend();
        }

        /// <summary>
        /// Post-processes the filled inventory grid: fixes average prices, sign-codes the net
        /// columns, builds per-currency totals, colours the type names and appends one 小計 row per
        /// currency.
        /// </summary>
        private void OubUpdateInv()
        {
            // Clearing first keeps totals from an earlier pass from being added a second time.
            Summary.Clear();
            foreach (DataGridViewRow row in gridInv.Rows)
            {
                // Blank or unparsable cells read as 0 through StringToDecimal, so they add nothing
                // to the totals.
                decimal qty = StringToDecimal(row.Cells[colQty.Name].Value as string);
                decimal aprc = StringToDecimal(row.Cells[colAPrc.Name].Value as string);
                decimal amt = StringToDecimal(row.Cells[colAmt.Name].Value as string);
                // Only rows with a non-positive average price and a positive quantity are
                // rewritten; see AvgPrcFixed.
                if (AvgPrcFixed(amt, qty, ref aprc))
                {
                    gridInv.DataUpdate(row.Index, colAPrc.Index, aprc.ToString(), false);
                }
                decimal v;
                //淨額
                v = StringToDecimal(row.Cells[colNetAmt.Name].Value as string);
                // The text gets a sign code and a space in front: '2' when positive, '5' when
                // negative, '3' when zero, so -120 becomes "5 -120"; every P/L cell below uses the
                // same pattern.
                gridInv.DataUpdate(row.Index, colNetAmt.Index, TSAttr.RDBC_RIGHT | TSAttr.FCOLOR_WFS | TSAttr.BCOLOR_DEF3, $"{(v > decimal.Zero ? '2' : v < decimal.Zero ? '5' : '3')} {v}", false);
                //淨損益
                v = StringToDecimal(row.Cells[colNetPl.Name].Value as string);
                gridInv.DataUpdate(row.Index, colNetPl.Index, TSAttr.RDBC_RIGHT | TSAttr.FCOLOR_WFS | TSAttr.BCOLOR_DEF3, $"{(v > decimal.Zero ? '2' : v < decimal.Zero ? '5' : '3')} {v}", false);

                string currency = row.Cells[colCurrency.Name].Value as string;
                // Rows without a currency code stay in the grid but are left out of every
                // subtotal.
                if (!string.IsNullOrEmpty(currency))
                {
                    Summary summary = Summary.TryGetValueEx(currency);
                    // A null lookup result skips this row's amounts.
                    if (summary != null)
                    {
                        summary.Name = row.Cells[colCurrencyName.Name].Value as string;
                        summary.Sum(colAmt.Name, amt, true);
                        summary.Sum(colFee.Name, StringToDecimal(row.Cells[colFee.Name].Value as string), true);
                        summary.Sum(colTax.Name, StringToDecimal(row.Cells[colTax.Name].Value as string), true);
                        summary.Sum(colInsuFee.Name, StringToDecimal(row.Cells[colInsuFee.Name].Value as string), true);
                        summary.Sum(colCrSfDnAmt.Name, StringToDecimal(row.Cells[colCrSfDnAmt.Name].Value as string), true);
                        summary.Sum(colCrDbGtAmt.Name, StringToDecimal(row.Cells[colCrDbGtAmt.Name].Value as string), true);
                        summary.Sum(colCrDbInt.Name, StringToDecimal(row.Cells[colCrDbInt.Name].Value as string), true);
                        summary.Sum(colBondInt.Name, StringToDecimal(row.Cells[colBondInt.Name].Value as string), true);
                        summary.Sum(colDbdlBnFee.Name, StringToDecimal(row.Cells[colDbdlBnFee.Name].Value as string), true);
                        summary.Sum(colNetAmt.Name, StringToDecimal(row.Cells[colNetAmt.Name].Value as string), false);
                        summary.Sum(colNetPl.Name, StringToDecimal(row.Cells[colNetPl.Name].Value as string), true);
                    }
                }

            }

            // Runs before the subtotal rows are appended, so only the data rows are visited for
            // colouring.
            ChangeTypeNameColor();

            // One subtotal row per currency, appended at the bottom in the dictionary's
            // enumeration order.
            foreach (KeyValuePair<string, Summary> item in Summary)
            {
                // NewSpecRow at RowCount places the new row after every existing row; its returned
                // index is used for all the writes below.
                int row = gridInv.NewSpecRow(gridInv.RowCount);
                //商品代號描述
                gridInv.DataUpdate(row, colSymbName.Index, "小計");
                gridInv.DataUpdate(row, colAmt.Index, item.Value.GetValue(colAmt.Name, false).ToString(), false);
                gridInv.DataUpdate(row, colFee.Index, item.Value.GetValue(colFee.Name).ToString(), false);
                gridInv.DataUpdate(row, colTax.Index, item.Value.GetValue(colTax.Name).ToString(), false);
                gridInv.DataUpdate(row, colInsuFee.Index, item.Value.GetValue(colInsuFee.Name).ToString(), false);
                gridInv.DataUpdate(row, colCrSfDnAmt.Index, item.Value.GetValue(colCrSfDnAmt.Name).ToString(), false);
                gridInv.DataUpdate(row, colCrDbGtAmt.Index, item.Value.GetValue(colCrDbGtAmt.Name).ToString(), false);
                gridInv.DataUpdate(row, colCrDbInt.Index, item.Value.GetValue(colCrDbInt.Name).ToString(), false);
                gridInv.DataUpdate(row, colBondInt.Index, item.Value.GetValue(colBondInt.Name).ToString(), false);
                gridInv.DataUpdate(row, colDbdlBnFee.Index, item.Value.GetValue(colDbdlBnFee.Name).ToString(), false);
                decimal v;
                //淨額
                v = item.Value.GetValue(colNetAmt.Name);
                gridInv.DataUpdate(row, colNetAmt.Index, TSAttr.RDBC_RIGHT | TSAttr.FCOLOR_WFS | TSAttr.BCOLOR_DEF3, $"{(v > decimal.Zero ? '2' : v < decimal.Zero ? '5' : '3')} {v}", false);
                //淨損益
                v = item.Value.GetValue(colNetPl.Name);
                gridInv.DataUpdate(row, colNetPl.Index, TSAttr.RDBC_RIGHT | TSAttr.FCOLOR_WFS | TSAttr.BCOLOR_DEF3, $"{(v > decimal.Zero ? '2' : v < decimal.Zero ? '5' : '3')} {v}", false);
                gridInv.DataUpdate(row, colCurrencyName.Index, item.Value.Name, false);
                // Hides the detail button on subtotal rows, which carry no symbol or order type
                // for ShowDetail to use.
                TAxGridExButtonCell exCell = gridInv.Rows[row].Cells[colDetail.Name] as TAxGridExButtonCell;
                if (exCell != null) exCell.ShowEx = false;
            }
            gridInv.AutoFit();

            // Marks the inventory half as done; SetCurrencyCombo proceeds only once the day-trade
            // bit is also set.
            OState |= OubState.Inventory;
            SetCurrencyCombo();
        }
        /// <summary>
        /// Replaces a non-positive average price with amount divided by quantity, rounded to 2
        /// places with midpoints away from zero; amt 1000 and qty 3 give 333.33, and a quotient of
        /// 2.005 gives 2.01. When qty is 0 or less it returns false and leaves aprc unchanged,
        /// which also avoids dividing by zero.
        /// </summary>
        private bool AvgPrcFixed(decimal amt, decimal qty, ref decimal aprc)
        {
            //均價顯示不正確調整
            if (aprc <= decimal.Zero && qty > decimal.Zero)
            {
                aprc = Math.Round(amt / qty, 2, MidpointRounding.AwayFromZero);
                return true;
            }
            return false;
        }
        /// <summary>
        /// 明細顏色 買(紅色)、賣(綠色) 預設賣(綠色)
        /// </summary>
        private void ChangeTypeNameColor()
        {
            // The alternative colour mapping is used only when the setting's value is exactly "Y".
            bool buysellColor = Pop("TS356800-BuySellSpecColor").Equals("Y");
            foreach (DataGridViewRow row in gridInv.Rows)
            {
                // Only rows whose buy/sell cell holds a non-empty value are coloured; blank rows
                // and subtotal rows are skipped.
                DataGridViewCell dgvc = row.Cells[colBS.Name];
                if (dgvc == null) continue;
                string bs = dgvc.Value as string;
                if (bs == null || string.IsNullOrEmpty(bs)) continue;

                // The same variable now points at the type-name cell, which is the cell that
                // actually receives the colour.
                dgvc = row.Cells[colTypeName.Name];
                if (dgvc == null) continue;
                string typename = dgvc.Value as string;
                if (typename == null || string.IsNullOrEmpty(typename)) continue;

                // With the setting on, B uses colour index 10 and S uses index 6; otherwise B uses
                // 6 and S uses 7, and any other value leaves the cell's colour untouched.
                if (buysellColor)
                {
                    if (bs.Equals("B"))
                    {
                        // The selection colour is set as well, so the text keeps its colour while
                        // the row is selected.
                        dgvc.Style.ForeColor = dgvc.Style.SelectionForeColor = GetIndexColor(10);
                    }
                    else if (bs.Equals("S"))
                    {
                        dgvc.Style.ForeColor = dgvc.Style.SelectionForeColor = GetIndexColor(6);
                    }
                }
                else
                {
                    if (bs.Equals("B"))
                    {
                        dgvc.Style.ForeColor = dgvc.Style.SelectionForeColor = GetIndexColor(6);
                    }
                    else if (bs.Equals("S"))
                    {
                        dgvc.Style.ForeColor = dgvc.Style.SelectionForeColor = GetIndexColor(7);
                    }
                }
            }
        }
        /// <summary>
        /// Same steps as OubUpdateInv for the day-trade grid, without the average-price fix or
        /// type-name colouring; only the day-trade P/L column is sign-coded.
        /// </summary>
        private void OubUpdateDT()
        {
            // Cleared first so repeated calls rebuild the totals instead of adding to them.
            SummaryDT.Clear();
            foreach (DataGridViewRow row in gridDT.Rows)
            {
                decimal v;
                //當沖損益
                v = StringToDecimal(row.Cells[colDTPnlX.Name].Value as string);
                gridDT.DataUpdate(row.Index, colDTPnlX.Index, TSAttr.RDBC_RIGHT | TSAttr.FCOLOR_WFS | TSAttr.BCOLOR_DEF3, $"{(v > decimal.Zero ? '2' : v < decimal.Zero ? '5' : '3')} {v}", false);

                string currency = row.Cells[colDTCurrency.Name].Value as string;
                if (!string.IsNullOrEmpty(currency))
                {
                    Summary summary = SummaryDT.TryGetValueEx(currency);
                    if (summary != null)
                    {
                        summary.Name = row.Cells[colDTCurrencyName.Name].Value as string;
                        summary.Sum(colDTBAmt.Name, StringToDecimal(row.Cells[colDTBAmt.Name].Value as string), true);
                        summary.Sum(colDTBFee.Name, StringToDecimal(row.Cells[colDTBFee.Name].Value as string), true);
                        summary.Sum(colDTBSub.Name, StringToDecimal(row.Cells[colDTBSub.Name].Value as string), true);
                        summary.Sum(colDTSAmt.Name, StringToDecimal(row.Cells[colDTSAmt.Name].Value as string), true);
                        summary.Sum(colDTSFee.Name, StringToDecimal(row.Cells[colDTSFee.Name].Value as string), true);
                        summary.Sum(colDTSTax.Name, StringToDecimal(row.Cells[colDTSTax.Name].Value as string), true);
                        summary.Sum(colDTSDlFee.Name, StringToDecimal(row.Cells[colDTSDlFee.Name].Value as string), true);
                        summary.Sum(colDTSSub.Name, StringToDecimal(row.Cells[colDTSSub.Name].Value as string), true);
                        summary.Sum(colDTPnlX.Name, StringToDecimal(row.Cells[colDTPnlX.Name].Value as string), false);
                    }
                }
            }

            foreach (KeyValuePair<string, Summary> item in SummaryDT)
            {
                // Subtotal rows go after every data row, one per currency in SummaryDT.
                int row = gridDT.NewSpecRow(gridDT.RowCount);
                //商品代號描述
                gridDT.DataUpdate(row, colDTSymbName.Index, "小計");
                // Both buy and sell amounts are written to the subtotal, unlike the inventory
                // side, which has a single amount column.
                gridDT.DataUpdate(row, colDTBAmt.Index, item.Value.GetValue(colDTBAmt.Name, false).ToString(), false);
                gridDT.DataUpdate(row, colDTBFee.Index, item.Value.GetValue(colDTBFee.Name).ToString(), false);
                gridDT.DataUpdate(row, colDTBSub.Index, item.Value.GetValue(colDTBSub.Name).ToString(), false);
                gridDT.DataUpdate(row, colDTSAmt.Index, item.Value.GetValue(colDTSAmt.Name, false).ToString(), false);
                gridDT.DataUpdate(row, colDTSFee.Index, item.Value.GetValue(colDTSFee.Name).ToString(), false);
                gridDT.DataUpdate(row, colDTSTax.Index, item.Value.GetValue(colDTSTax.Name).ToString(), false);
                gridDT.DataUpdate(row, colDTSDlFee.Index, item.Value.GetValue(colDTSDlFee.Name).ToString(), false);
                gridDT.DataUpdate(row, colDTSSub.Index, item.Value.GetValue(colDTSSub.Name).ToString(), false);
                //當沖損益
                decimal v = item.Value.GetValue(colDTPnlX.Name);
                gridDT.DataUpdate(row, colDTPnlX.Index, TSAttr.RDBC_RIGHT | TSAttr.FCOLOR_WFS | TSAttr.BCOLOR_DEF3, $"{(v > decimal.Zero ? '2' : v < decimal.Zero ? '5' : '3')} {v}", false);
                gridDT.DataUpdate(row, colDTCurrencyName.Index, item.Value.Name, false);
                TAxGridExButtonCell exCell = gridDT.Rows[row].Cells[colDTDetail.Name] as TAxGridExButtonCell;
                if (exCell != null) exCell.ShowEx = false;
            }
            gridDT.AutoFit();

            // Marks the day-trade half as done; whichever of the two updates finishes second
            // triggers the combo rebuild.
            OState |= OubState.DayTrade;
            SetCurrencyCombo();
        }

        /// <summary>
        /// Parses with Convert.ToDecimal under the current culture; a null string gives 0, and text
        /// that fails to parse or overflows returns defval, which is 0 unless given. "12.5" gives
        /// 12.5 and "abc" gives 0.
        /// </summary>
        private decimal StringToDecimal(string value, decimal defval = decimal.Zero)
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

        private void SetCurrencyCombo()
        {
            // Waits until both grids are summarised, so the list holds currencies from both,
            // whichever update arrives first.
            if (!OState.HasFlag(OubState.Inventory) || !OState.HasFlag(OubState.DayTrade)) return;
            // Merges codes from inventory first, then day trade; for a code found in both, the
            // inventory name is kept.
            var dataSource = new Dictionary<string, string>();
            foreach (var item in Summary)
            {
                if (!dataSource.ContainsKey(item.Key)) dataSource.Add(item.Key, item.Value.Name);
            }
            foreach (var item in SummaryDT)
            {
                if (!dataSource.ContainsKey(item.Key)) dataSource.Add(item.Key, item.Value.Name);
            }

            int i;
            // Reuses existing combo items in place for as many entries as both lists have. With 3
            // currencies and 5 items, items 0-2 are rewritten and 3-4 removed; with 4 currencies
            // and 2 items, items 0-1 are rewritten and 2-3 appended.
            for (i = 0; i < dataSource.Count && i < comboCurrency.Items.Count; i++)
            {
                TAxComboItem item = comboCurrency.Items[i] as TAxComboItem;
                // An entry that is not a TAxComboItem keeps its old contents but still counts
                // toward i.
                if (item != null)
                {
                    KeyValuePair<string, string> kvp = dataSource.ElementAt(i);
                    item.code = kvp.Key;
                    item.name = kvp.Value;
                }
            }
            if (i < dataSource.Count)
            {
                for (; i < dataSource.Count; i++)
                {
                    var kvp = dataSource.ElementAt(i);
                    comboCurrency.AddItem(new TAxComboItem(kvp.Key, kvp.Value), false);
                }
            }
            else if (i < comboCurrency.Items.Count)
            {
                while (i < comboCurrency.Items.Count)
                {
                    // Removing at i shifts the later items down, so the loop stops once the list
                    // has been cut to dataSource.Count.
                    comboCurrency.Items.RemoveAt(i);
                }
            }
            // When the list is empty, nothing is selected.
            if (comboCurrency.Items.Count > 0)
            {
                // Selects TWD when it is present, otherwise the first item; a negative index from
                // Find triggers the fallback.
                if ((comboCurrency.SelectedIndex = comboCurrency.Find("TWD")) < 0) comboCurrency.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 更新摘要
        /// </summary>
        private void ChangeCurrency()
        {
            // With no TAxComboItem selected the table values stay as they are, but the table is
            // still auto-fitted.
            TAxComboItem item = comboCurrency.SelectedItem as TAxComboItem;
            if (item != null)
            {
                GetCurrencySummary(item.code, out decimal NetAmt, out decimal NetPl, out decimal DTPnlX);
                // Total net amount adds the day-trade P/L to the inventory net amount; NetAmt -500
                // and DTPnlX 200 give -300, written as "5 -300" into row 0, column 2.
                decimal v = NetAmt + DTPnlX;
                tbSummary.DataUpdate(0, 2, $"{(v > decimal.Zero ? '2' : v < decimal.Zero ? '5' : '3')} {v}", false);
                // Net P/L likewise adds the day-trade P/L to the inventory net P/L and is written
                // to column 4.
                v = NetPl + DTPnlX;
                tbSummary.DataUpdate(0, 4, $"{(v > decimal.Zero ? '2' : v < decimal.Zero ? '5' : '3')} {v}", false);
            }
            tbSummary.AutoFit();
        }

        private void GetCurrencySummary(string currency, out decimal NetAmt, out decimal NetPl, out decimal DTPnlX)
        {
            // All three outputs start at zero, so a currency found in only one dictionary, or in
            // neither, still returns usable values.
            NetAmt = NetPl = DTPnlX = decimal.Zero;
            Summary summary;
            if (Summary.TryGetValue(currency, out summary))
            {
                NetAmt = summary.GetValue(colNetAmt.Name);
                NetPl = summary.GetValue(colNetPl.Name);
            }
            if (SummaryDT.TryGetValue(currency, out summary))
            {
                DTPnlX = summary.GetValue(colDTPnlX.Name);
            }
        }

        private void ExcelExport(TAxGrid grid, string name)
        {
            string title = string.Empty;

            // The export name is built from the main screen's title with any leading bracketed tag
            // removed; when there is no screen the title stays empty.
            TAxScreen screen = GetMainScreen();
            if (screen != null)
            {
                // Everything after the first ']' is kept; "[A1] Report" becomes " Report", is
                // trimmed to "Report", and gives "Report_" followed by name.
                int pos = screen.ScreenTitle.IndexOf(']');
                if (pos >= 0)
                    title = screen.ScreenTitle.Substring(pos + 1);
                else
                    title = screen.ScreenTitle.Trim();
            }
            grid.ExcelExport($"{title.Trim()}_{name}");
        }

        /// <summary>
        /// Opens a detail view for one inventory row; it returns without doing anything if the row,
        /// the selected account or the selected kind is missing.
        /// </summary>
        private void ShowDetail(DataGridViewRow row)
        {
            if (row == null) return;
            TAxAccountItem account = comboAcc.SelectedItem as TAxAccountItem;
            if (account == null) return;
            TAxComboItem kind = comboKind.SelectedItem as TAxComboItem;
            if (kind == null) return;
            string symb = row.Cells[colSymb.Name].Value as string;
            string otype = row.Cells[colOType.Name].Value as string;

            // After the fixed prefix the fields are joined with ';': account code, account name,
            // kind code, symbol and order type, with a missing symbol or type passed as empty
            // text.
            string param = $"/t/s/p5/d{account.code};{account.name};{kind.code};{symb ?? ""};{otype ?? ""}";
            CreateView(userWHtype.User, "TS356899", param);
        }

        /// <summary>
        /// Day-trade variant, which needs only a row and an account, not a kind.
        /// </summary>
        private void ShowDetailDT(DataGridViewRow row)
        {
            if (row == null) return;
            TAxAccountItem account = comboAcc.SelectedItem as TAxAccountItem;
            if (account == null) return;

            string symb = row.Cells[colDTSymb.Name].Value as string;
            string otype = row.Cells[colDTOType.Name].Value as string;

            // The last field is 'W' only when the order type equals 現股 exactly; any other value,
            // null included, sends 'X'.
            string param = $"/t/s/p5/d{account.code};{account.name};{symb ?? ""};{("現股".Equals(otype) ? 'W' : 'X')}";
            CreateView(userWHtype.User, "TS356898", param);
        }

        /// <summary>
        /// Checks a pushed notice against several tag/value pairs and, when every check passes,
        /// switches on timerRefresh instead of refreshing at once.
        /// </summary>
        private void NoticeUpdate(Dictionary<string, string> notice)
        {
            // Held for the whole check, so concurrent notices are handled one at a time.
            lock (_critical_locked)
            {
                string value;
                // Each of these three tags must be present with exactly this value, or the notice
                // is ignored.
                if (!notice.TryGetValue("990", out value) || !value.Equals("RPTS")) return;
                if (!notice.TryGetValue("991", out value) || !value.Equals("#")) return;
                if (!notice.TryGetValue("900", out value) || !value.Equals("4")) return;

                // Tag 904 must be present and equal the selected account's code; a notice without
                // it, or one that arrives with no account selected, is dropped.
                if (notice.TryGetValue("904", out value))
                {
                    TAxAccountItem account = comboAcc.SelectedItem as TAxAccountItem;
                    if (account == null || !value.Equals(account.code)) return;
                }
                else return;

                // The symbol filter applies only when the box is checked and the typed text
                // resolves to a code; tag 920 must then equal the text exactly.
                if (cbSymb.Checked && AxisCode != null && AxisCode.CommNrmCode(comboSymb.Text, SymbMarket.SPMarket) != null)
                {
                    if (!notice.TryGetValue("920", out value) || !value.Equals(comboSymb.Text)) return;
                }

                // Only an idle timer is switched on; matching notices that arrive while it is
                // already enabled change nothing here.
                if (!timerRefresh.Enabled) timerRefresh.Enabled = true;
            }
        }

        /// <summary>
        /// 設定商品代號輸入框的內容
        /// </summary>
        private void SetSymbolName()
        {
            // The message is the market's sync id and the symbol text separated by a tab, sent
            // under the symbol control's own sync id.
            string str = $"{MarketToSyncId(SymbMarket.SPMarket)}\t{comboSymb.Text}";
            axSymbol.NoticeTxMessageRecursive(axSymbol.SymbSyncId, str);
        }
    }
}
