/*
 * Tests that TS051400 takes its tab and title from the map code sent before start-up, retitles
 * when the tab changes, and sizes its window to the report in the tab. Each test builds a fresh
 * Form and host through Open. Open starts services, opens the screen, sends the code if one is
 * given, shows the form and pumps. Tabs then finds the tab control named tabRpt on the returned
 * screen. The hosted report type, its OptionParams and the screen title are checked together, so a
 * wrong tab shows up in more than one assert.
 */
using System.Windows.Forms;
using Axis;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TS051400 [0513] 證券歷史委託查詢 / [0515] 證券歷史成交查詢 (012): 兩個頁籤各載入 TX_HistoryRpt (052)
    // 依主程式給的代號 (DLL_SELECT) 選頁籤與標題; 切頁籤改標題. 資料: tests/data/ts051400 (帳號與代碼檔同 dalvirel)
    public class TS051400Tests
    {
        /// <summary>
        /// Full type name of the report that both tabs host; the tabs are told apart only by
        /// OptionParams.
        /// </summary>
        private const string Rpt = "TX_HistoryRpt.TX_HistoryRpt";

        //如主程式: 服務畫面, 開 TS051400 並在啟動前送代號 (null = 不送)
        private static TAxScreen Open(Form form, string maps)
        {
            var host = new AxisHost(AxisStart.Data("ts051400"));
            host.StartServices(form);
            AxisHost.Pump(800);
            var view = host.Open("TS051400", form);
            // The code is sent after Open and before Show. Passing null skips the call, so the
            // screen starts with no code at all.
            if (maps != null) AxisHost.Select(view.Screen, maps);
            form.Show();
            AxisHost.Pump(2500);
            return view.Screen;
        }
        private static TAxTabControl Tabs(TAxScreen screen) => AxisStart.Find<TAxTabControl>(screen, "tabRpt");

        [Fact]
        public void MapNumberSelectsTheDealTabAndTabSwitchRetitles()
        {
            using (var form = new Form())
            {
                var screen = Open(form, "0515");
                var tabs = Tabs(screen);
                // Index 1 is the deal tab, and 0515 selects it; every other tested code falls back
                // to index 0.
                Assert.Equal(1, tabs.CurrentTabPage);
                Assert.Equal("[0515] 證券歷史成交查詢", screen.ScreenTitle);
                Assert.Equal(Rpt, tabs.TabContentForm.GetType().FullName);
                Assert.Equal("mode=stock|rpt=deal|fext=D", tabs.TabContentForm.OptionParams);
                // Switching away and back proves the title follows the selected tab in both
                // directions, not just at start-up.
                tabs.SelectTabPage(0);
                AxisHost.Pump(1200);
                Assert.Equal(0, tabs.CurrentTabPage);
                Assert.Equal("[0513] 證券歷史委託查詢", screen.ScreenTitle);
                Assert.Equal("mode=stock", tabs.TabContentForm.OptionParams);
                tabs.SelectTabPage(1);
                AxisHost.Pump(1200);
                Assert.Equal("[0515] 證券歷史成交查詢", screen.ScreenTitle);
            }
        }

        [Fact]
        public void AnyOtherOrNoMapOpensTheOrderTab()
        {
            // Covers the order code itself, an unknown code and no code; each pass gets its own
            // form, so no state carries over between passes.
            foreach (var maps in new[] { "0513", "9999", null })
                using (var form = new Form())
                {
                    var screen = Open(form, maps);
                    var tabs = Tabs(screen);
                    Assert.Equal(0, tabs.CurrentTabPage);
                    Assert.Equal("[0513] 證券歷史委託查詢", screen.ScreenTitle);
                    Assert.Equal(Rpt, tabs.TabContentForm.GetType().FullName);
                    Assert.Equal("mode=stock", tabs.TabContentForm.OptionParams);
                }
        }

        [Fact]
        public void TheWindowTakesTheSizeOfTheReportInItsTab()
        {
            //殼畫面設計時 776x394, 成交查詢 1234x365: 畫面依頁籤載入的畫面請主程式調整框架, 查詢狀態在視窗內
            using (var form = new Form())
            {
                var rpt = Tabs(Open(form, "0515")).TabContentForm;
                // The view is taken as the parent of the report's main screen, so the bounds below
                // are measured in the window that holds the screen.
                var view = (AxisView)rpt.GetMainScreen().Parent;
                Assert.Equal(new System.Drawing.Size(1234, 365), rpt.Size);
                // The status label's right edge, mapped into view coordinates, must fall within
                // the client width. That only holds if the frame grew to fit the 1234-wide report
                // instead of keeping the shell's design size.
                Assert.InRange(AxisStart.BoundsIn(AxisStart.Find<Label>(rpt, "emsglabel"), view).Right, 0, view.ClientSize.Width);
            }
        }
    }
}
