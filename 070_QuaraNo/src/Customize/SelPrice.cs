/*
 * A pop-up price picker for an owner form: `SetValue` fills a twelve-row quote table (reference,
 * five asks, last trade, five bids), either all at once or one cell per real-time update, and
 * recolours cells from their colour index. `Expand` asks `_AxisCode` for the price ladder between
 * a high and a low, fills `gridExpand`, scrolls it to the current price and overlays the limit
 * labels on the first and last visible rows. Clicking a price, or a limit label, hands the choice
 * to the owner when it is a `TAxPrice` and closes the form. A user close only hides the form, so
 * the same instance is reused, and losing focus closes it through `timerClose`.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace QuaraNo
{
    public partial class SelPrice : Form
    {
        #region 實作事件
        /// <summary>
        /// Raised from `SelPrice_Deactivate` each time the form loses activation, before the close
        /// timer is started.
        /// </summary>
        [Browsable(false)]
        [Category("HTS")]
        [Description("當失去輸入焦點時觸發")]
        public event eventKillFocus onKillFocus;
        /// <summary>
        /// Handlers take no arguments, so subscribers learn only that focus was lost, not where it
        /// went.
        /// </summary>
        public delegate void eventKillFocus();
        #endregion
        #region 實作欄位
        /// <summary>
        /// Supplies palette colours through `GetIndexColor` and, when it is a `TAxPrice`, receives
        /// the chosen price.
        /// </summary>
        private readonly TAxForm _Owner;
        /// <summary>
        /// May be null, in which case `Expand` clears the ladder and returns without showing the
        /// form.
        /// </summary>
        private readonly ITAxCodeInterface _AxisCode;
        #endregion
        #region 實作建構式
        public SelPrice(TAxForm owner, ITAxCodeInterface axiscode)
        {
            InitializeComponent();

            _Owner = owner;
            _AxisCode = axiscode;
            // 覆寫資料表的背景顏色
            tablePrice.SetPaletteColor(HTSColorIndex.Attribute23, Color.FromArgb(254, 255, 236));
        }
        #endregion
        #region 實作方法
        /// <summary>
        /// 靜態更新
        /// </summary>
        public void SetValue(string curr, string bprc,
            string bid1, string bid2, string bid3, string bid4, string bid5,
            string ask1, string ask2, string ask3, string ask4, string ask5)
        {
            // Rows 1 to 5 take the asks in reverse order (`ask5` first), so the best ask sits next
            // to the last-trade row 6 and the best bid follows at row 7.
            tablePrice.DataUpdate(6, 1, curr, false);
            tablePrice.DataUpdate(0, 1, bprc, false);

            tablePrice.DataUpdate(7, 1, bid1, false);
            tablePrice.DataUpdate(8, 1, bid2, false);
            tablePrice.DataUpdate(9, 1, bid3, false);
            tablePrice.DataUpdate(10, 1, bid4, false);
            tablePrice.DataUpdate(11, 1, bid5, false);

            tablePrice.DataUpdate(1, 1, ask5, false);
            tablePrice.DataUpdate(2, 1, ask4, false);
            tablePrice.DataUpdate(3, 1, ask3, false);
            tablePrice.DataUpdate(4, 1, ask2, false);
            tablePrice.DataUpdate(5, 1, ask1, false);

            // Both columns of every row are recoloured after the update, because the cell's colour
            // index has to be mapped to a concrete colour here.
            for (int r = 0; r < tablePrice.RowCount; r++)
            {
                FixForeColor(r, 0);
                FixForeColor(r, 1);
            }
        }
        /// <summary>
        /// RTS 位移值
        ///0:參考價, 1:賣5, 2:賣4, 3:賣3, 4:賣2, 5:賣1, 6:成交價, 7:買1, 8:買2, 9:買3, 10:買4, 11:買5
        /// </summary>
        public void SetValue(string txid, string value)
        {
            // Finds the first value cell in column 1 whose `TxId` matches; if no row matches,
            // nothing changes.
            for (int r = 0; r < tablePrice.RowCount; r++)
            {
                FTbCell cell = tablePrice.FindTCell(r, 1);
                if (cell != null && cell.TxId.Equals(txid))
                {
                    tablePrice.DataUpdate(r, 1, value, true);
                    DateTime dt = DateTime.Now;
                    // Packs the local time as HHMMSS, e.g. 14:05:09 becomes 14*10000 + 5*100 + 9 =
                    // 140509.
                    cell.RtsTime = dt.Hour * 10000 + dt.Minute * 100 + dt.Second;
                    FixForeColor(r, 1);
                    break;
                }
            }
        }
        /// <summary>
        /// Maps the table cell's colour index to a grid colour; `Paint06`, `Paint07` and `Paint08`
        /// use owner palette entries 26, 27 and 28, and two attribute indices use fixed RGB values.
        /// Any other index leaves the style as it was.
        /// </summary>
        private void FixForeColor(int row, int col)
        {
            FTbCell cell = tablePrice.FindTCell(row, col);
            if (cell != null)
            {
                DataGridViewCell dgvCell = tablePrice.Rows[row].Cells[col];
                if (dgvCell != null)
                {
                    // `SelectionForeColor` gets the same value so a selected cell keeps its
                    // colour.
                    if (cell.ForeColorIndex == HTSColorIndex.Paint06)
                        dgvCell.Style.ForeColor = dgvCell.Style.SelectionForeColor = _Owner.GetIndexColor(26);
                    else if (cell.ForeColorIndex == HTSColorIndex.Paint07)
                        dgvCell.Style.ForeColor = dgvCell.Style.SelectionForeColor = _Owner.GetIndexColor(27);
                    else if (cell.ForeColorIndex == HTSColorIndex.Paint08)
                        dgvCell.Style.ForeColor = dgvCell.Style.SelectionForeColor = _Owner.GetIndexColor(28);
                    else if (cell.ForeColorIndex == HTSColorIndex.Attribute05)
                        dgvCell.Style.ForeColor = dgvCell.Style.SelectionForeColor = Color.FromArgb(55, 119, 215);
                    else if (cell.ForeColorIndex == HTSColorIndex.Attribute04)
                        dgvCell.Style.ForeColor = dgvCell.Style.SelectionForeColor = Color.FromArgb(243, 65, 96);
                }
            }
        }
        /// <summary>
        /// Hides the limit labels and empties the grid before any early return, so a rejected call
        /// leaves no stale rows or labels.
        /// </summary>
        public void Expand(SymbMarket mkt, string code, decimal high, decimal low, decimal basp, decimal curr)
        {
            labULim.Visible = labDLim.Visible = false;
            gridExpand.DefaultCellStyle.SelectionBackColor =
            gridExpand.AlternatingRowsDefaultCellStyle.SelectionBackColor = Color.Yellow;
            gridExpand.DisposeRows(true);
            // `&&` binds tighter than `||`: the call stops when there is no code interface, when
            // high and low are both zero, or when they are equal.
            if (_AxisCode == null || high == 0 && low == 0 || high == low) return;

            List<decimal> pList;
            if (mkt == SymbMarket.Futures)
                _AxisCode.FutureRangePrice(code, high, low, out pList);
            else if (mkt == SymbMarket.Options)
                _AxisCode.OptionRangePrice(code, high, low, out pList);
            else
                _AxisCode.StockRangePrice(code, high, low, out pList);
            // Stays 0 if no ladder price equals `curr`, so the first row becomes current.
            int select = 0;
            if (pList != null && pList.Count > 0)
            {
                gridExpand.InsertRows(0, pList.Count);
                for (int i = 0; i < pList.Count; i++)
                {
                    if (pList[i] == curr)
                        select = i;

                    // The prefix digit written before the price depends only on whether the price
                    // is above, below or equal to `basp`; the colour branch below then reads the
                    // cell's resulting `ForeColorIndex`.
                    if (pList[i] > basp)
                        gridExpand.DataUpdate(i, 0, string.Format("2 {0}", pList[i]), false);
                    else if (pList[i] < basp)
                        gridExpand.DataUpdate(i, 0, string.Format("5 {0}", pList[i]), false);
                    else
                        gridExpand.DataUpdate(i, 0, string.Format("3 {0}", pList[i]), false);
                    
                    DataGridViewCell Cell = gridExpand.Rows[i].Cells[0];
                    if (Cell != null)
                    {
                        var hTCell = Cell as IHtsGridCellInterface;
                        if (hTCell != null)
                        {
                            // Any index other than `Paint06` or `Paint07` falls through to palette
                            // entry 28.
                            if (hTCell.ForeColorIndex == HTSColorIndex.Paint06)
                                Cell.Style.ForeColor = Cell.Style.SelectionForeColor = _Owner.GetIndexColor(26);
                            else if (hTCell.ForeColorIndex == HTSColorIndex.Paint07)
                                Cell.Style.ForeColor = Cell.Style.SelectionForeColor = _Owner.GetIndexColor(27);
                            else
                                Cell.Style.ForeColor = Cell.Style.SelectionForeColor = _Owner.GetIndexColor(28);
                        }
                    }
                }
            }

            // The form is shown before scrolling, because displayed row counts and cell rectangles
            // depend on the visible layout.
            Show();

            if (gridExpand.RowCount > 0)
            {
                // Centres the selection: with `select` = 10 and 7 rows shown, z = 10 - 3 = 7; with
                // `select` = 1, z = -2, which is clamped to 0.
                int z = select - gridExpand.DisplayedRowCount(true) / 2;
                gridExpand.FirstDisplayedScrollingRowIndex = z >= 0 ? z : 0;
                gridExpand.CurrentCell = gridExpand.Rows[select].Cells[0];
                // The upper limit label covers the first visible row's cell, hiding that row's
                // value behind the high price.
                Rectangle recv = gridExpand.GetCellDisplayRectangle(0, gridExpand.FirstDisplayedScrollingRowIndex, false);
                labULim.SetBounds(recv.Left, recv.Top, recv.Width - 1, recv.Height - 0, BoundsSpecified.All);
                labULim.DataUpdate(string.Format("1 {0}", high), false);
                // `DisplayedRowCount(false)` counts only fully visible rows, so the lower label
                // lands on the last fully shown row.
                recv = gridExpand.GetCellDisplayRectangle(0, gridExpand.FirstDisplayedScrollingRowIndex + gridExpand.DisplayedRowCount(false) - 1, false);
                labDLim.SetBounds(recv.Left, recv.Top + 1, recv.Width - 1, recv.Height - 2, BoundsSpecified.All);
                labDLim.DataUpdate(string.Format("4 {0}", low), false);
                labULim.Visible = labDLim.Visible = true;
            }
        }
        private void ExpandStock(AxStockKind kind)
        {

        }
        /// <summary>
        /// Only user closes are turned into a hide; a `Close()` call from code also reports
        /// `UserClosing`, so the click handlers and the timer hide the form too, while other close
        /// reasons let it close normally.
        /// </summary>
        private void SelPrice_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            Hide();
            e.Cancel = true;
        }
        /// <summary>
        /// Closing is deferred to `timerClose` rather than done here, and the timer only starts if
        /// the form is still visible.
        /// </summary>
        private void SelPrice_Deactivate(object sender, EventArgs e)
        {
            if (onKillFocus != null)
                onKillFocus();
            if (Visible)
                timerClose.Enabled = true;
        }
        #endregion

        #region 實作事件
        /// <summary>
        /// 滑鼠單擊上限
        /// </summary>
        private void labULim_Click(object sender, EventArgs e)
        {
            // 傳回漲停價格
            var price = _Owner as TAxPrice;
            // The label text is only filled by `Expand` when the ladder has rows, so an empty
            // label is ignored.
            if (price != null && !string.IsNullOrEmpty(labULim.Text))
            {
                // Only the `ULimited` flag is sent; the price text is left empty.
                price.SetPrice(TPriceFlag.ULimited, "");
                Close();
            }
        }

        /// <summary>
        /// 滑鼠單擊下限
        /// </summary>
        private void labDLim_Click(object sender, EventArgs e)
        {
            // 傳回跌停價格
            var price = _Owner as TAxPrice;
            if (price != null && !string.IsNullOrEmpty(labDLim.Text))
            {
                // As with the upper label, only the `DLimited` flag is passed and no price text.
                price.SetPrice(TPriceFlag.DLimited, "");
                Close();
            }
        }

        /// <summary>
        /// 滑鼠進入五檔表格
        /// </summary>
        private void tablePrice_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A negative `RowIndex` is the header row, so the hand cursor appears only over value
            // cells in column 1.
            tablePrice.Cursor = e.ColumnIndex == 1 && e.RowIndex >= 0 ? Cursors.Hand : Cursors.Default;
        }

        /// <summary>
        /// 滑鼠離開五檔表格
        /// </summary>
        private void tablePrice_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            tablePrice.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 滑鼠進入展開表格
        /// </summary>
        private void gridExpand_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            gridExpand.Cursor = e.ColumnIndex == 0 && e.RowIndex >= 0 ? Cursors.Hand : Cursors.Default;
        }

        /// <summary>
        /// 滑鼠離開展開表格
        /// </summary>
        private void gridExpand_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            gridExpand.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 五檔表格欄點擊時的動作
        /// </summary>
        private void tablePrice_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 1 holds the prices; header clicks and clicks outside the row range are
            // ignored.
            if (e.ColumnIndex == 1 && e.RowIndex >= 0 && e.RowIndex < tablePrice.RowCount)
            {
                DataGridViewCell cell = tablePrice.Rows[e.RowIndex].Cells[1];
                if (cell != null)
                {
                    // Only string values are forwarded; empty or non-string cells do nothing.
                    string value = cell.Value as string;
                    if (value != null)
                    {
                        var price = _Owner as TAxPrice;
                        if (price != null)
                        {
                            // The form is hidden before `SetPriceFocus`, so focus returns to the
                            // owner's price entry once the pop-up is gone.
                            price.SetPrice(TPriceFlag.None, value);
                            Close();
                            price.SetPriceFocus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 展開表格欄點擊時的動作
        /// </summary>
        private void gridExpand_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The ladder has a single column, so only column 0 clicks on real rows pick a price.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0 && e.RowIndex < gridExpand.RowCount)
            {
                DataGridViewCell cell = gridExpand.Rows[e.RowIndex].Cells[0];
                if (cell != null)
                {
                    string value = cell.Value as string;
                    if (value != null)
                    {
                        var price = _Owner as TAxPrice;
                        if (price != null)
                        {
                            // Same order as the quote table: set the price, hide the pop-up, then
                            // focus the owner.
                            price.SetPrice(TPriceFlag.None, value);
                            Close();
                            price.SetPriceFocus();
                        }
                    }
                }
            }
        }

        private void timerClose_Tick(object sender, EventArgs e)
        {
            // The timer is disabled first so it fires once per deactivation instead of repeatedly
            // calling `Close()`.
            timerClose.Enabled = false;
            Close();
        }
        #endregion
    }
}
