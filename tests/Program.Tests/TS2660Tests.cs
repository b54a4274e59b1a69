/*
 * Opens TS2660AA as the host program would and checks the tab and title chosen by the map code,
 * the hosted TX_SubTab, and the params on each of its SubItemTab pages. Every sub page's params
 * end with custom = True. Manual tab switches retitle the screen. A code outside the screen's list
 * selects no tab, and a page that loads no form stays empty without a retitle.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Axis;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TS2660AA [2660]帳務管理 (065): 依主程式給的代號 (DLL_SELECT 2660..2672) 選頁籤與標題; 切頁籤改標題; 各頁以 custom=True 載入子畫面 DLL
    // 資料: tests/data/ts2660 (account, tab)
    public class TS2660Tests
    {
        /// <summary>
        /// Serves both as the home folder name that Open deletes and as the user the host runs as.
        /// </summary>
        private const string User = "TS2660AA";

        //如主程式: 服務畫面, 開 TS2660AA 並在啟動前送代號
        private static TAxScreen Open(Form form, string maps)
        {
            var home = Path.GetFullPath(Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "user", User));
            // The folder is removed first so settings from a previous run cannot change which tab
            // opens.
            if (Directory.Exists(home)) Directory.Delete(home, true);
            var host = new AxisHost(AxisStart.Data("ts2660"), User);
            host.StartServices(form);
            AxisHost.Pump(800);
            var view = host.Open("TS2660AA", form);
            AxisHost.Select(view.Screen, maps);
            form.Show();
            AxisHost.Pump(2500);
            return view.Screen;
        }
        private static TAxTabControl Tabs(TAxScreen screen) => AxisStart.Find<TAxTabControl>(screen, "TabControl");
        private static void Select(TAxTabControl tabs, int no)
        {
            tabs.SelectTabPage(no);
            AxisHost.Pump(1200);
        }
        /// <summary>
        /// Reads OptionParams from every page of the SubItemTab inside the current hosted form, in
        /// page order, so index 3 is the fourth sub page.
        /// </summary>
        private static string[] SubParams(TAxTabControl tabs) =>
            AxisStart.Find<TAxTabControl>(tabs.TabContentForm, "SubItemTab").Pages.Cast<TAxTabPage>().Select(p => p.OptionParams).ToArray();

        [Fact]
        public void MapNumberSelectsTheTabAndTitleAndTabSwitchRetitles()
        {
            using (var form = new Form())
            {
                var screen = Open(form, "2663");
                var tabs = Tabs(screen);
                Assert.Equal(3, tabs.CurrentTabPage);
                Assert.Equal("[2663] 平倉損益", screen.ScreenTitle);
                Assert.Equal("TX_SubTab.TX_SubTab", tabs.TabContentForm.GetType().FullName);
                // These params use spaced separators (" = ", " | "), unlike the TS2560AA pages;
                // custom = True is appended to the sub page's own params.
                Assert.Equal("mode = invalid | custom = True", SubParams(tabs)[3]);     //平倉損益 4 頁, 自訂查詢帶給子頁

                Select(tabs, 2);
                Assert.Equal("[2662] 未平倉損益", screen.ScreenTitle);
                Assert.Equal("mode = opt_multi | profit = percent | custom = True", SubParams(tabs)[3]);
                Select(tabs, 0);
                Assert.Equal("[2660] 即時部位查詢", screen.ScreenTitle);
                // Page 0 has three sub pages, so the whole array is compared instead of a single
                // index.
                Assert.Equal(new[] { "mode = future | custom = True", "mode = option_single | custom = True", "mode = option_multi | custom = True" }, SubParams(tabs));
            }
            using (var form = new Form())
            {
                // 2672 maps to index 5 while 2663 maps to index 3, so code and index are not
                // related by a fixed offset.
                var screen = Open(form, "2672");                                         //抵繳明細: 第 6 頁
                Assert.Equal(5, Tabs(screen).CurrentTabPage);
                Assert.Equal("[2672] 抵繳明細", screen.ScreenTitle);
            }
        }

        [Fact]
        public void UnknownMapSelectsNoTabAndAnAbsentDllLeavesThePageEmpty()
        {
            using (var form = new Form())
            {
                var screen = Open(form, "2665");                                         //不在清單的代號: 不選頁籤, 標題不變
                var tabs = Tabs(screen);
                // -1 and a null TabContentForm mean 2665 selected nothing and loaded nothing.
                Assert.Equal(-1, tabs.CurrentTabPage);
                Assert.Null(tabs.TabContentForm);
                Assert.Equal("[2660]帳務管理 - 客服管理介面", screen.ScreenTitle);
                // Page 6 becomes current with no form and no title change.
                Select(tabs, 6);                                                         //選擇權淨部位: TX_OptInventory 不在版本庫, 頁面留空, 不改標題
                Assert.Equal(6, tabs.CurrentTabPage);
                Assert.Null(tabs.TabContentForm);
                Assert.Equal("[2660]帳務管理 - 客服管理介面", screen.ScreenTitle);
            }
            using (var form = new Form())
            {
                // 2661 sets its title and selects page 1 even though that page loads no form.
                var screen = Open(form, "2661");                                         //代號 2661: 先設標題再選頁籤, 頁面仍空
                Assert.Equal(1, Tabs(screen).CurrentTabPage);
                Assert.Null(Tabs(screen).TabContentForm);
                Assert.Equal("[2661] 選擇權部位", screen.ScreenTitle);
            }
        }
    }
}
