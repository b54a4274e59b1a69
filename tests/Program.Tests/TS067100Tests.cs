/*
 * Drives TS067100 the way the host program would. A service host is started on a new Form, the
 * screen is opened, and a map code is sent with AxisHost.Select before the form is shown. The
 * message loop is then pumped so the screen can pick a tab and load its page. The tests read the
 * current tab index and ScreenTitle, switch tabs through Select, and check that the title follows
 * the loaded page. Open deletes the per-user home folder first, so every run starts without saved
 * state.
 */
using System.IO;
using System.Windows.Forms;
using Axis;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TS067100 [0668]國內外出金 (114): 依主程式給的代號 (DLL_SELECT 0668/0684, 0669/0685, 0670, 0674) 選頁籤與標題; 切頁籤改標題
    // 第 1 頁載入 TX_ForeignExchange (022), 其他三頁的 DLL 不在版本庫 (頁面留空). 資料: tests/data/ts067100 (account, tab)
    public class TS067100Tests
    {
        /// <summary>
        /// Used both as the folder name under stubs/Axis/home/user that Open deletes and as the
        /// user passed to AxisHost, so the two always refer to the same name.
        /// </summary>
        private const string User = "TS067100";

        //如主程式: 服務畫面, 開 TS067100 並在啟動前送代號
        private static TAxScreen Open(Form form, string maps)
        {
            var home = Path.GetFullPath(Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "user", User));
            // Deleting recursively clears anything written by an earlier run; the Exists check
            // covers the first run, when the folder is not there yet.
            if (Directory.Exists(home)) Directory.Delete(home, true);
            var host = new AxisHost(AxisStart.Data("ts067100"), User);
            host.StartServices(form);
            AxisHost.Pump(800);
            var view = host.Open("TS067100", form);
            // The code is sent before form.Show, so the screen already holds it when it starts;
            // the 2500 ms pump gives it time to select the tab and load the page.
            AxisHost.Select(view.Screen, maps);
            form.Show();
            AxisHost.Pump(2500);
            return view.Screen;
        }
        private static TAxTabControl Tabs(TAxScreen screen) => AxisStart.Find<TAxTabControl>(screen, "TabControl");
        private static void Select(TAxTabControl tabs, int no)
        {
            // Every tab switch is followed by a 1200 ms pump so the page load and any retitle have
            // run before the caller asserts.
            tabs.SelectTabPage(no);
            AxisHost.Pump(1200);
        }

        [Fact]
        public void MapNumberSelectsTheTabAndTitleAndTabSwitchRetitles()
        {
            using (var form = new Form())
            {
                var screen = Open(form, "0684");                                         //國外出金互轉: 第 1 頁, 載入 TX_ForeignExchange
                var tabs = Tabs(screen);
                Assert.Equal(0, tabs.CurrentTabPage);
                Assert.Equal("[0684] 國內外出金互轉申請", screen.ScreenTitle);
                Assert.Equal("TX_ForeignExchange.TX_ForeignExchange", tabs.TabContentForm.GetType().FullName);

                Select(tabs, 3);                                                         //TX_ForeignBankAccount 不在版本庫: 頁面留空, 標題不變
                // Tab 3 ends with a null TabContentForm, and the title stays at [0684]: a page
                // that loads no form leaves the title alone.
                Assert.Null(tabs.TabContentForm);
                Assert.Equal("[0684] 國內外出金互轉申請", screen.ScreenTitle);
                // Going back to tab 0 yields [0668], not the [0684] that was sent, so a tab switch
                // titles by page index rather than by the code that opened the screen.
                Select(tabs, 0);                                                         //載入頁面: 依頁序改標題
                Assert.Equal("[0668] 國內外出金互轉申請", screen.ScreenTitle);
            }
            using (var form = new Form())
            {
                var screen = Open(form, "0685");
                Assert.Equal(1, Tabs(screen).CurrentTabPage);
                Assert.Equal("[0685] 國內外出金查詢及取消", screen.ScreenTitle);
            }
            using (var form = new Form())
            {
                var screen = Open(form, "0670");
                Assert.Equal(2, Tabs(screen).CurrentTabPage);
                Assert.Equal("[0670] 國內出入/互轉金查詢", screen.ScreenTitle);
            }
            using (var form = new Form())
            {
                var screen = Open(form, "0674");
                Assert.Equal(3, Tabs(screen).CurrentTabPage);
                Assert.Equal("[0674] 約定出入金帳號查詢", screen.ScreenTitle);
            }
        }

        [Fact]
        public void UnknownMapSelectsNoTabAndTheFirstLoadedPageOnlyConsumesIt()
        {
            using (var form = new Form())
            {
                var screen = Open(form, "0671");                                         //不在清單的代號: 不選頁籤, 標題為設計值
                var tabs = Tabs(screen);
                // -1 means no tab is selected, and TabContentForm is null because no page was
                // loaded.
                Assert.Equal(-1, tabs.CurrentTabPage);
                Assert.Null(tabs.TabContentForm);
                Assert.Equal("[0668]國內外出盡互轉申請", screen.ScreenTitle);
                Select(tabs, 0);                                                         //第一個載入的頁面只消耗記錄的代號, 不改標題
                Assert.NotNull(tabs.TabContentForm);
                Assert.Equal("[0668]國內外出盡互轉申請", screen.ScreenTitle);
                // Moving to page 2 and back to 0 shows that only the first load was skipped: this
                // second load of page 0 replaces the design-time title with the spaced [0668]
                // title.
                Select(tabs, 2);
                Select(tabs, 0);
                Assert.Equal("[0668] 國內外出金互轉申請", screen.ScreenTitle);
            }
        }
    }
}
