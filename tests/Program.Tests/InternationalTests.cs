/*
 * Opens the international stock and currency board with canned replies and checks its two grids:
 * row order, a name column, the buy and sell cell colours, a re-query when the stock area changes,
 * and an Excel export. A second case opens the form by its loader string against an empty data
 * folder.
 */
using System.IO;
using System.Windows.Forms;
using RalvoTia;
using Xunit;

namespace Program.Tests
{
    // TS012000 國際股匯市: 殼畫面載入 TX_International, 表格由 bo067020 / bo067010 回覆填入
    public class InternationalTests
    {
        [Fact]
        public void ShellLoadsTheBoardWhichFillsFromReplies()
        {
            var view = AxisStart.Open("TS012000", AxisStart.Data("international"), out var form);
            // Disposing the host form closes the screen even when an assertion throws.
            using (form)
            {
                var exg = AxisStart.Find<TAxGrid>(view.Screen, "gridExg");
                Assert.Equal(new[] { "USD", "JPY", "EUR" }, AxisStart.Column(exg, 0));
                Assert.Equal("美元", AxisStart.Column(exg, 1)[0]);
                //買價紅字, 賣價綠字
                Assert.Contains(AxisStart.Pixels(exg, exg.GetCellDisplayRectangle(exg.Columns["ColBuy"].Index, 0, true)), p => p.R > 200 && p.G < 60);
                // The buy check above and this sell check both sample the drawn rectangle of the
                // row 0 cell, and each needs at least one pixel of the expected colour.
                Assert.Contains(AxisStart.Pixels(exg, exg.GetCellDisplayRectangle(exg.Columns["ColSell"].Index, 0, true)), p => p.G > 150 && p.R < 60);
                var stock = AxisStart.Find<TAxGrid>(view.Screen, "gridStock");
                Assert.Equal(new[] { "DJI", "NDX" }, AxisStart.Column(stock, 0));

                //換區域: 重新查詢 bo067010
                stock.Rows.Clear();
                AxisStart.Find<ComboBox>(view.Screen, "cmbStock").SelectedIndex = 1;
                // Pumping lets the reply to the re-query arrive. The rows were cleared first, so
                // the two counted below come from that reply.
                Axis.AxisHost.Pump(500);
                Assert.Equal("美指只提供收盤價", AxisStart.Find<Label>(view.Screen, "lbWarr").Text);
                Assert.Equal(2, AxisStart.Column(stock, 0).Length);

                var file = Path.Combine(Path.GetTempPath(), "international.xls");
                exg.ExcelExportTo(file);
                Assert.Contains("歐元", File.ReadAllText(file, System.Text.Encoding.Default));
            }
        }

        [Fact]
        public void LoaderStringOpensTheFormAndAMissingReplyLeavesTheGridEmpty()
        {
            var empty = Path.Combine(Path.GetTempPath(), "axis-empty");
            // The folder has no reply files, so the grid is expected to stay empty.
            Directory.CreateDirectory(empty);
            var view = AxisStart.Open("TX_International.TX_International.TX_International", empty, out var form);
            using (form)
            {
                var exg = AxisStart.Find<TAxGrid>(view.Screen, "gridExg");
                Assert.Empty(AxisStart.Column(exg, 0));
            }
        }
    }
}
