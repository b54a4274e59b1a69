/*
 * Opens TX_WarnStock with the warnstock data and checks how each reply fills the grid, the
 * category label, the date, and the status and time tables. It also checks that changing the
 * category combo sends a new query. Replies are used in order: the first combo change gets the
 * second reply, and a further change gets the third, which is an error. Cell reads a table's first
 * row. Whole checks that a cell's drawn width holds its text and that the table lies inside its
 * parent.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Axis;
using RalvoTia;
using Xunit;

namespace Program.Tests
{
    // TX_WarnStock 警示股票: vsboscpx (txcd ah056801, EDIT0 = 類別代碼) 的回覆填入格線與狀態/日期/時間
    public class WarnStockTests
    {
        private const string Loader = "TX_WarnStock.TX_WarnStock.TX_WarnStock";

        private static string Cell(TAxTable table, int col) => Convert.ToString(table.Rows[0].Cells[col].Value);
        //格畫出的寬度容下其字, 表格在畫面內
        private static bool Whole(TAxTable table, int col)
        {
            // The text is measured with the cell's inherited style font, so the check uses the
            // font the cell paints with.
            using (var g = table.CreateGraphics())
                return table.GetCellDisplayRectangle(col, 0, true).Width >= g.MeasureString(Cell(table, col), table.Rows[0].Cells[col].InheritedStyle.Font).Width
                    && new System.Drawing.Rectangle(System.Drawing.Point.Empty, table.Parent.ClientSize).Contains(table.Bounds);
        }

        [Fact]
        public void CategoryQueryFillsTheGridAndChangingItRequeries()
        {
            var view = AxisStart.Open(Loader, AxisStart.Data("warnstock"), out var form);
            using (form)
            {
                var grid = AxisStart.Find<TAxGrid>(view.Screen, "DataGrid");
                // Three rows from the first reply for category 1, with the prepay column shown.
                Assert.Equal(new[] { "2330 台積電", "1101 台泥", "3008 大立光" }, AxisStart.Column(grid, 0));
                Assert.Equal("部分預收", AxisStart.Column(grid, 2)[1]);
                Assert.True(grid.Columns["ColPrePay"].Visible);
                Assert.Equal("1", AxisStart.Find<TAxLabel>(view.Screen, "EDIT0").Text);
                Assert.Equal("2024/03/15", AxisStart.Find<TAxLabel>(view.Screen, "DateLabel").Text);
                Assert.Equal("查詢完成", Cell(AxisStart.Find<TAxTable>(view.Screen, "InfoTable"), 0));
                Assert.Equal("13:30:05", Cell(AxisStart.Find<TAxTable>(view.Screen, "TimeTable"), 1));
                //狀態與查詢時間整個畫出 (設計值 120 DPI 縮為 0.8 倍的畫面上)
                var info = AxisStart.Find<TAxTable>(view.Screen, "InfoTable");
                var time = AxisStart.Find<TAxTable>(view.Screen, "TimeTable");
                // The screen is 400 wide after scaling, and the status and both time cells must
                // still show their whole text.
                Assert.Equal(400, view.Screen.Width);
                Assert.True(Whole(info, 0) && Whole(time, 0) && Whole(time, 1));
                Assert.True(AxisStart.Ink(time, 1, 0, true) > 0);

                //換類別 異常推介: 重新查詢, 預收款券欄只在處置股票顯示
                AxisStart.Find<ComboBox>(view.Screen, "TypeCombo").SelectedIndex = 1;
                AxisHost.Pump(500);
                Assert.Equal("2", AxisStart.Find<TAxLabel>(view.Screen, "EDIT0").Text);
                Assert.Equal(new[] { "2454 聯發科", "2603 長榮" }, AxisStart.Column(grid, 0));
                Assert.False(grid.Columns["ColPrePay"].Visible);
                Assert.Equal("13:30:10", Cell(AxisStart.Find<TAxTable>(view.Screen, "TimeTable"), 1));

                //匯出Excel: 存檔對話框填入檔名, 檔名預設為類別名稱
                var file = Path.Combine(Path.GetTempPath(), "warnstock041.xls");
                File.Delete(file);
                string suggested = null;
                // Drive watches for the save dialog, records the suggested name from its editable
                // combo, replaces it with the temp path and presses Save. Returning false keeps it
                // waiting. The using ends the watch after the menu click returns.
                using (AxisStart.Drive(dlg =>
                {
                    var box = AxisStart.Descendants(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (box == null) return false;
                    suggested = box.Text;
                    box.Text = file;
                    AxisStart.Descendants(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                    return true;
                }))
                    AxisStart.Find<TAxGrid>(view.Screen, "DataGrid").ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "匯出Excel").PerformClick();
                var lines = File.ReadAllLines(file, System.Text.Encoding.Default);
                File.Delete(file);
                Assert.Contains("異常推介", suggested);
                // The export writes a tab-separated header line plus one line per row, so two rows
                // give three lines.
                Assert.Equal(3, lines.Length);
                Assert.StartsWith("商品名稱\t市場控管", lines[0]);
                Assert.StartsWith("2603 長榮", lines[2]);
            }
        }

        [Fact]
        public void AnErrorReplyLeavesTheGridEmptyAndShowsTheMessage()
        {
            var view = AxisStart.Open(Loader, AxisStart.Data("warnstock"), out var form);
            using (form)
            {
                var combo = AxisStart.Find<ComboBox>(view.Screen, "TypeCombo");
                combo.SelectedIndex = 1;
                AxisHost.Pump(500);
                // The third reply carries error 0001 and no rows. Its message reaches InfoTable,
                // the grid ends empty, and EDIT0 shows category 3.
                combo.SelectedIndex = 2;    //第三個回覆: errc 0001 查無資料, 0 筆
                AxisHost.Pump(500);
                Assert.Empty(AxisStart.Column(AxisStart.Find<TAxGrid>(view.Screen, "DataGrid"), 0));
                Assert.Equal("查無資料", Cell(AxisStart.Find<TAxTable>(view.Screen, "InfoTable"), 0));
                Assert.Equal("3", AxisStart.Find<TAxLabel>(view.Screen, "EDIT0").Text);
            }
        }
    }
}
