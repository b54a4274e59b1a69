/*
 * Opens TS242000 as the host program would, optionally sending a map code before the form is
 * shown, then checks which page of tabRpt is current and what title the screen shows. Code 2643
 * selects page 1. The codes 2642 and 9999, and no code at all, each leave page 0 with the 2642
 * title. Switching pages by hand sets the title of the page switched to.
 */
using System.Windows.Forms;
using Axis;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TS242000 [2642] 外期歷史委託查詢 / [2643] 外期歷史成交查詢 (056): 兩個頁籤各載入 TX_HistoryRFRpt (051)
    // 依主程式給的代號 (DLL_SELECT → onFire) 選頁籤與標題; 切頁籤改標題. 資料: tests/data/ts242000 (帳號與代碼檔同 dalvirel)
    public class TS242000Tests
    {
        //如主程式: 服務畫面, 開 TS242000 並在啟動前送代號 (null = 不送)
        private static TAxScreen Open(Form form, string maps)
        {
            var host = new AxisHost(AxisStart.Data("ts242000"));
            host.StartServices(form);
            AxisHost.Pump(800);
            var view = host.Open("TS242000", form);
            // null skips Select entirely, covering the case where the host sends no code at all.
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
                var screen = Open(form, "2643");
                var tabs = Tabs(screen);
                Assert.Equal(1, tabs.CurrentTabPage);
                Assert.Equal("[2643] 外期歷史成交查詢", screen.ScreenTitle);
                // Each SelectTabPage is pumped for 1200 ms so the page load and retitle run before
                // the asserts.
                tabs.SelectTabPage(0);
                AxisHost.Pump(1200);
                Assert.Equal(0, tabs.CurrentTabPage);
                Assert.Equal("[2642] 外期歷史委託查詢", screen.ScreenTitle);
                tabs.SelectTabPage(1);
                AxisHost.Pump(1200);
                Assert.Equal("[2643] 外期歷史成交查詢", screen.ScreenTitle);
            }
        }

        [Fact]
        public void AnyOtherOrNoMapOpensTheOrderTab()
        {
            // Each code gets its own Form and host, so no state from one case carries into the
            // next.
            foreach (var maps in new[] { "2642", "9999", null })
                using (var form = new Form())
                {
                    var screen = Open(form, maps);
                    Assert.Equal(0, Tabs(screen).CurrentTabPage);
                    Assert.Equal("[2642] 外期歷史委託查詢", screen.ScreenTitle);
                }
        }
    }
}
