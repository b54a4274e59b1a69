/*
 * Tests TS054000, whose four tabs host either the order report (tabs 0 to 2) or the deal summary
 * (tab 3). Open follows the host's start-up order, returns the tab control named tabRpt, and hands
 * back the screen through an out parameter for the title checks. Rows reads the grid of whichever
 * report is loaded, so one helper serves both report types. The table-driven test pairs each map
 * code with its expected tab index, title, report type, OptionParams and grid content.
 */
using System.Windows.Forms;
using Axis;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TS054000 [0510] 委託回報 / [0511] 可刪改單 / [0512] 成交回報 (TX_RptOrder 128) / [0516] 委託成交總表 (TX_RptDealSummary 101) (124)
    // 依主程式給的代號 (DLL_SELECT) 選頁籤與標題; 切頁籤改標題. 資料: tests/data/ts054000 (回報同 rptorder, 總表同 rptdealsummary)
    public class TS054000Tests
    {
        /// <summary>
        /// Rpt is expected on the first three tabs; Sum only on the summary tab.
        /// </summary>
        private const string Rpt = "TX_RptOrder.TX_RptOrder", Sum = "TX_RptDealSummary.TX_RptDealSummary";

        //如主程式: 服務畫面, 開 TS054000 並在啟動前送代號 (null = 不送)
        private static TAxTabControl Open(Form form, string maps, out TAxScreen screen)
        {
            var host = new AxisHost(AxisStart.Data("ts054000"));
            host.StartServices(form);
            AxisHost.Pump(800);
            var view = host.Open("TS054000", form);
            if (maps != null) AxisHost.Select(view.Screen, maps);
            form.Show();
            AxisHost.Pump(2500);
            screen = view.Screen;
            return AxisStart.Find<TAxTabControl>(screen, "tabRpt");
        }

        //頁籤內報表的表格: 回報取商品名稱欄, 總表取列數
        private static string Rows(TAxTabControl tabs)
        {
            var grid = AxisStart.Find<TAxGrid>(tabs.TabContentForm, "gridRpt");
            // Order-style grids have a colSymName column, and their names are joined with commas,
            // e.g. "鴻海,台積電". The summary grid has no such column, so its row count is returned as
            // text instead, e.g. "2".
            return grid.Columns.Contains("colSymName") ? string.Join(",", AxisStart.Column(grid, grid.Columns["colSymName"].Index)) : grid.Rows.Count.ToString();
        }

        [Fact]
        public void MapNumberSelectsItsTabAndTabSwitchRetitles()
        {
            //可刪改單只剩有未成交量的台積電; 成交回報為鴻海的成交; 總表 2330/2317 兩列
            foreach (var (maps, no, title, type, param, rows) in new[] {
                ("0511", 1, "[0511] 證券可刪改單查詢", Rpt, "mode=stock|rpt=modify|fext=M", "台積電"),
                ("0512", 2, "[0512] 證券成交回報查詢", Rpt, "mode=stock|rpt=deal|fext=D|timeslot=T", "鴻海"),
                ("0516", 3, "[0516] 證券委託成交總表", Sum, "", "2") })
                using (var form = new Form())
                {
                    var tabs = Open(form, maps, out var screen);
                    Assert.Equal(no, tabs.CurrentTabPage);
                    Assert.Equal(title, screen.ScreenTitle);
                    Assert.Equal(type, tabs.TabContentForm.GetType().FullName);
                    Assert.Equal(param, tabs.TabContentForm.OptionParams);
                    Assert.Equal(rows, Rows(tabs));
                }
            // Starts on the summary tab to check that switching to an order-style tab both
            // retitles the screen and loads that tab's own grid.
            using (var form = new Form())
            {
                var tabs = Open(form, "0516", out var screen);
                tabs.SelectTabPage(0);
                AxisHost.Pump(1200);
                Assert.Equal("[0510] 證券委託回報查詢", screen.ScreenTitle);
                Assert.Equal("鴻海,台積電", Rows(tabs));
                tabs.SelectTabPage(2);
                AxisHost.Pump(1200);
                Assert.Equal("[0512] 證券成交回報查詢", screen.ScreenTitle);
            }
        }

        [Fact]
        public void AnyOtherOrNoMapOpensTheOrderReportTab()
        {
            // 0510, an unknown code and no code must all land on tab 0 with the same title, params
            // and rows.
            foreach (var maps in new[] { "0510", "9999", null })
                using (var form = new Form())
                {
                    var tabs = Open(form, maps, out var screen);
                    Assert.Equal(0, tabs.CurrentTabPage);
                    Assert.Equal("[0510] 證券委託回報查詢", screen.ScreenTitle);
                    Assert.Equal("mode=stock|timeslot=T", tabs.TabContentForm.OptionParams);
                    Assert.Equal("鴻海,台積電", Rows(tabs));
                }
        }

        [Fact]
        public void TheReportTabsAreDarkUnderTheReportsWhiteCaptions()
        {
            using (var form = new Form())
            {
                //頁籤 Color08: 設計的黑底; 委託回報 (128) 的 種類: (Silver 白字) 看得見
                var tabs = Open(form, null, out _);
                var label = AxisStart.Find<Control>(tabs.TabContentForm, "labKind");
                // Ink is given a predicate for pixels brighter than 0.8 and returns a count, plus
                // a ground colour through its out parameter. The test needs more than 20 such
                // bright pixels, and a ground darker than 0.2.
                Assert.True(AxisStart.Ink(label, p => p.GetBrightness() > 0.8f, out var ground) > 20);
                Assert.True(ground.GetBrightness() < 0.2f);
            }
        }
    }
}
