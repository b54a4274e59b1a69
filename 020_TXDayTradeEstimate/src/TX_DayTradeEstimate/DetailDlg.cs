/*
 * Fills a read-only grid with the order lines behind one row of the parent window, followed by
 * subtotal rows. The constructor looks through the parent's UzTotal or RzTotal collection,
 * depending on IsUz, for the entry whose RowRef is the passed row. From that entry's key it takes
 * the group box caption and the normal flag, then writes rows at a running Index through
 * AddDataToRow and AddTotalToRow. A UzTotal entry gives one line per order plus one subtotal. An
 * RzTotal entry gives buy lines, a buy subtotal, sell lines and a sell subtotal.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TX_DayTradeEstimate
{
	public partial class DetailDlg : Form
    {
        public DetailDlg(TX_DayTradeEstimate Parent, DataGridViewRow row, bool IsUz)
        {
            InitializeComponent();
            DetailGrid.DisposeRows(true);
            DetailGrid.EraseSortGlyphDirection();
            // Index is both the count of rows written and the position of the next one. Each
            // NewSpecRow(Index) is followed by styling and data for that same row, then exactly
            // one increment.
            int Index = 0;
            string qty, Price, TotalPrice, AvgPrice, symbName;
            // 未沖銷
            if (IsUz)
            {
                // The product name comes from the ColSymb cell here and from Col2Symb in the other
                // branch; the "as" cast yields null if the cell does not hold a string.
                symbName = Parent.GetFullName(row.Cells["ColSymb"].Value as string);
                foreach (KeyValuePair<string, UnrealizedDetail> v in Parent.UzTotal)
                {
                    // Only an entry whose stored RowRef equals the clicked row is shown; entries
                    // that do not match are skipped.
                    if (row.Equals(v.Value.RowRef))
                    {
                        // The key must have at least three underscore-separated parts or the [2]
                        // index throws. For a key such as "X_Y_A", the caption comes from "X" and
                        // isNormal is true.
                        string[] detailNameInfo = v.Key.Split('_');
                        this.groupBox1.Text = Parent.GetUserAccString(detailNameInfo[0], false);
                        bool isNormal = v.Key.Split('_')[2].Equals("A");
                        bool isBuy = v.Value.BS.Equals("B");
                        // Buy entries get red text and a pink subtotal background; sell entries
                        // get green text and a light green one.
                        Color bgColor = isBuy ? Color.FromArgb(255, 198, 198) : Color.FromArgb(198, 255, 198);
                        Color textColor = isBuy ? Color.Red : Color.Green;
                        // 基礎資料
                        foreach (UnrealizedData p in v.Value)
                        {
                            string qtyTag;
                            DTTool.GetBSType(out qtyTag, isNormal, isBuy, true);
                            qty = p.RemailDealQty.ToString();
                            Price = p.Price.ToString("#,0.00");
                            // The line total is quantity times price, formatted with thousands
                            // separators and no decimals, so 3 and 10.25 give 30.75, shown as
                            // "31".
                            TotalPrice = (p.RemailDealQty * p.Price).ToString("#,0");
                            DetailGrid.NewSpecRow(Index);
                            DetailGrid.Rows[Index].DefaultCellStyle.ForeColor = textColor;
                            DetailGrid.Rows[Index].DefaultCellStyle.SelectionForeColor = textColor;
                            AddDataToRow(Index, symbName, qtyTag, qty, Price, TotalPrice, p.OSeq);
                            Index++;
                        }
                        // 計算小計並顯示
                        if (0 >= Index) { break; }
                        // Reached only when at least one order line was written; an entry with no
                        // orders breaks out above without a subtotal. The subtotal uses the
                        // entry's own Qty, GetAvg and TotalPrice rather than summing the rows
                        // shown.
                        qty = v.Value.Qty.ToString();
                        AvgPrice = v.Value.GetAvg().ToString("#,0.00");
                        TotalPrice = v.Value.TotalPrice.ToString("#,0");
                        DetailGrid.NewSpecRow(Index);
                        DetailGrid.Rows[Index].DefaultCellStyle.BackColor = bgColor;
                        DetailGrid.Rows[Index].DefaultCellStyle.ForeColor = Color.FromArgb(0, 0, 0);
                        DetailGrid.Rows[Index].DefaultCellStyle.SelectionForeColor = Color.FromArgb(0, 0, 0);
                        AddTotalToRow(Index, qty, AvgPrice, TotalPrice);
                        Index++;
                        // Stops after the first matching entry, so any later entry with the same
                        // RowRef is ignored.
                        break;
                    }
                }
            }
            // 已沖銷
            else
            {
                symbName = Parent.GetFullName(row.Cells["Col2Symb"].Value as string);
                foreach (KeyValuePair<string, RealizedDetail> v in Parent.RzTotal)
                {
                    if (row.Equals(v.Value.RowRef))
                    {
                        string[] detailNameInfo = v.Key.Split('_');
                        this.groupBox1.Text = Parent.GetUserAccString(detailNameInfo[0], false);
                        bool isNormal = v.Key.Split('_')[2].Equals("A");
                        // 買進
                        foreach (RealizedData p in v.Value)
                        {
                            string qtyTag;
                            // Every buy line passes true as the last argument, while sell lines
                            // below pass each order's IsLendStockSell.
                            DTTool.GetBSType(out qtyTag, isNormal, true, true);
                            qty = p.Qty.ToString();
                            Price = p.B_Price.ToString("#,0.00");
                            TotalPrice = (p.Qty * p.B_Price).ToString("#,0");
                            DetailGrid.NewSpecRow(Index);
                            DetailGrid.Rows[Index].DefaultCellStyle.ForeColor = Color.Red;
                            DetailGrid.Rows[Index].DefaultCellStyle.SelectionForeColor = Color.Red;
                            AddDataToRow(Index, symbName, qtyTag, qty, Price, TotalPrice, p.B_OSeq);
                            Index++;
                        }
                        // 小計
                        if (0 < Index)
                        {
                            // Both subtotals show DTQty; the total column takes the entry's
                            // B_Price here and S_Price for the sell subtotal.
                            qty = v.Value.DTQty.ToString();
                            AvgPrice = v.Value.GetAvg(true).ToString("#,0.00");
                            TotalPrice = v.Value.B_Price.ToString("#,0");
                            DetailGrid.NewSpecRow(Index);
                            DetailGrid.Rows[Index].DefaultCellStyle.BackColor = Color.FromArgb(255, 198, 198);
                            DetailGrid.Rows[Index].DefaultCellStyle.ForeColor = Color.FromArgb(0, 0, 0);
                            DetailGrid.Rows[Index].DefaultCellStyle.SelectionForeColor = Color.FromArgb(0, 0, 0);
                            AddTotalToRow(Index, qty, AvgPrice, TotalPrice);
                            Index++;
                        }
                        // 賣出
                        foreach (RealizedData p in v.Value)
                        {
                            string qtyTag;
                            DTTool.GetBSType(out qtyTag, isNormal, false, p.IsLendStockSell);
                            qty = p.Qty.ToString();
                            Price = p.S_Price.ToString("#,0.00");
                            TotalPrice = (p.Qty * p.S_Price).ToString("#,0");
                            DetailGrid.NewSpecRow(Index);
                            DetailGrid.Rows[Index].DefaultCellStyle.ForeColor = Color.Green;
                            DetailGrid.Rows[Index].DefaultCellStyle.SelectionForeColor = Color.Green;
                            AddDataToRow(Index, symbName, qtyTag, qty, Price, TotalPrice, p.S_OSeq);
                            Index++;
                        }
                        // 計算小計並顯示
                        if (0 >= Index) { break; }
                        // Index already includes the buy rows, so the sell subtotal appears
                        // whenever any buy or sell line was written.
                        qty = v.Value.DTQty.ToString();
                        AvgPrice = v.Value.GetAvg(false).ToString("#,0.00");
                        TotalPrice = v.Value.S_Price.ToString("#,0");
                        DetailGrid.NewSpecRow(Index);
                        DetailGrid.Rows[Index].DefaultCellStyle.BackColor = Color.FromArgb(198, 255, 198);
                        DetailGrid.Rows[Index].DefaultCellStyle.ForeColor = Color.FromArgb(0, 0, 0);
                        DetailGrid.Rows[Index].DefaultCellStyle.SelectionForeColor = Color.FromArgb(0, 0, 0);
                        AddTotalToRow(Index, qty, AvgPrice, TotalPrice);
                        Index++;
                        break;
                    }
                }
            }
            // Runs once, after all rows are in place, so column sizes reflect the final content.
            DetailGrid.AutoFit();
        }

        // 新增資料至Row
        private void AddDataToRow(int AddRowIndex, string symbName, string BSType, string Qty, string Price, string TotalPrice, string OSeq)
        {
            // Cells are addressed by each column's Index rather than its display position, so
            // users reordering columns does not misplace data.
            DetailGrid.DataUpdate(AddRowIndex, ColDetailSymb.Index, symbName, false);
            DetailGrid.DataUpdate(AddRowIndex, ColDetailType.Index, BSType, false);
            DetailGrid.DataUpdate(AddRowIndex, ColDetailCount.Index, Qty, false);
            DetailGrid.DataUpdate(AddRowIndex, ColDetailPrice.Index, Price, false);
            DetailGrid.DataUpdate(AddRowIndex, ColDetailTotalPrice.Index, TotalPrice, false);
            DetailGrid.DataUpdate(AddRowIndex, ColDetailOdno.Index, OSeq, false);
        }
        // 新增總計資料至Row
        private void AddTotalToRow(int AddRowIndex, string Qty, string AvgPrice, string TotalPrice)
        {
            // The subtotal row puts its label in the product column and leaves the type and order
            // number columns empty.
            DetailGrid.DataUpdate(AddRowIndex, ColDetailSymb.Index, "小計", false);
            DetailGrid.DataUpdate(AddRowIndex, ColDetailCount.Index, Qty, false);
            DetailGrid.DataUpdate(AddRowIndex, ColDetailPrice.Index, AvgPrice, false);
            DetailGrid.DataUpdate(AddRowIndex, ColDetailTotalPrice.Index, TotalPrice, false);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
