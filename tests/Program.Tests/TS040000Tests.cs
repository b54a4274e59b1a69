/*
 * Checks TS040000, which hosts report DLLs on four tabs and picks its starting tab and title from
 * a map number sent before start. Open boots the host on ts040000, sends the map through
 * AxisHost.Select unless it is null, and returns tabRpt. Rows reads the symbol column of whichever
 * grid the current page hosts. The tests cover each map number, switching tabs afterward, and the
 * fallback for an unknown map or no map at all.
 */
using System.Windows.Forms;
using Axis;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TS040000 [0530] 期權委託回報 / [0531] 可刪改單 / [0532] 成交回報 (TX_RptOrder 128, mode=future) / [0536] 成交總表 (TX_FuOpDealSummary 026) (024)
    // 依主程式給的代號 (DLL_SELECT) 選頁籤與標題; 切頁籤改標題. 資料: tests/data/ts040000
    // vrhof000.A: 台指期 買3口全成交, TXO 17300C 賣5口未成交; vrhof000.B: 台指期成交; vrhof000.H 同 fuopdealsummary (證券回報同 rptorder)
    public class TS040000Tests
    {
        /// <summary>
        /// Rpt and Sum are the full type names that Rows and the asserts use to tell the two hosted
        /// forms apart.
        /// </summary>
        private const string Rpt = "TX_RptOrder.TX_RptOrder", Sum = "TX_FuOpDealSummary.TX_FuOpDealSummary";

        //如主程式: 服務畫面, 開 TS040000 並在啟動前送代號 (null = 不送)
        private static TAxTabControl Open(Form form, string maps, out TAxScreen screen)
        {
            var host = new AxisHost(AxisStart.Data("ts040000"));
            host.StartServices(form);
            AxisHost.Pump(800);
            var view = host.Open("TS040000", form);
            // The map is sent before Show and the long pump, so the screen sees it when it starts.
            if (maps != null) AxisHost.Select(view.Screen, maps);
            form.Show();
            AxisHost.Pump(2500);
            screen = view.Screen;
            return AxisStart.Find<TAxTabControl>(screen, "tabRpt");
        }

        //頁籤內報表的商品欄: 回報 colSymName, 總表 ColSymb
        private static string Rows(TAxTabControl tabs)
        {
            // Any type other than Rpt is treated as the summary form, with gridSum and ColSymb.
            var rpt = tabs.TabContentForm.GetType().FullName == Rpt;
            var grid = AxisStart.Find<TAxGrid>(tabs.TabContentForm, rpt ? "gridRpt" : "gridSum");
            return string.Join(",", AxisStart.Column(grid, grid.Columns[rpt ? "colSymName" : "ColSymb"].Index));
        }

        [Fact]
        public void MapNumberSelectsItsTabAndTabSwitchRetitles()
        {
            // Each tuple holds the map sent and the expected page, title, hosted type, option
            // string and joined symbol column.
            foreach (var (maps, no, title, type, param, rows) in new[] {
                ("0531", 1, "[0531] 期權當日可刪改單", Rpt, "mode=future|rpt=modify|fext=M", "TXO 17300C 01"),
                ("0532", 2, "[0532] 期權當日成交回報", Rpt, "mode=future|rpt=deal|fext=D", "台指期 01"),
                ("0536", 3, "[0536] 期權當日成交總表", Sum, "", "TXFA4 台指期 01,TXO 17300C 01,合計") })
                using (var form = new Form())
                {
                    var tabs = Open(form, maps, out var screen);
                    Assert.Equal(no, tabs.CurrentTabPage);
                    Assert.Equal(title, screen.ScreenTitle);
                    Assert.Equal(type, tabs.TabContentForm.GetType().FullName);
                    Assert.Equal(param, tabs.TabContentForm.OptionParams);
                    // For the summary, the joined column ends with its total row.
                    Assert.Equal(rows, Rows(tabs));
                }
            using (var form = new Form())
            {
                var tabs = Open(form, "0536", out var screen);
                // After starting from 0536, switching back to page 0 changes both the hosted form
                // and the title.
                tabs.SelectTabPage(0);
                AxisHost.Pump(1200);
                Assert.Equal("[0530] 期權當日委託回報", screen.ScreenTitle);
                Assert.Equal("TXO 17300C 01,台指期 01", Rows(tabs));
                tabs.SelectTabPage(2);
                AxisHost.Pump(1200);
                Assert.Equal("[0532] 期權當日成交回報", screen.ScreenTitle);
            }
        }

        [Fact]
        public void AnyOtherOrNoMapOpensTheOrderReportTab()
        {
            // An explicit 0530, an unknown 9999 and null, where Select is never called, must all
            // land on page 0.
            foreach (var maps in new[] { "0530", "9999", null })
                using (var form = new Form())
                {
                    var tabs = Open(form, maps, out var screen);
                    Assert.Equal(0, tabs.CurrentTabPage);
                    Assert.Equal("[0530] 期權當日委託回報", screen.ScreenTitle);
                    // Page 0 carries only the mode, with no rpt or fext parts.
                    Assert.Equal("mode=future", tabs.TabContentForm.OptionParams);
                    Assert.Equal("TXO 17300C 01,台指期 01", Rows(tabs));
                }
        }
    }
}
