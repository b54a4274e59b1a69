/*
 * Tests TS0660AA, a tabbed account screen that picks a tab and title from codes 0660 to 0672 and
 * loads each page's subscreen from its OptionParams. Open always clears this user's settings
 * folder, starts services, opens the screen, sends the code and shows the form. SubTexts reads the
 * captions of the SubItemTab inside the loaded page. Those captions differ by mode, so they show
 * which mode a page opened in. The tests cover code selection, retitling on switch, an unlisted
 * code, and a page whose subscreen does not load.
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
    // TS0660AA [0660]帳務管理 (032): 依主程式給的代號 (DLL_SELECT 0660..0672) 選頁籤與標題; 切頁籤改標題; 各頁依 OptionParams 載入子畫面 DLL
    // 資料: tests/data/ts0660aa (account, tab)
    public class TS0660AATests
    {
        private const string User = "TS0660AA";

        //如主程式: 服務畫面, 開 TS0660AA 並在啟動前送代號
        private static TAxScreen Open(Form form, string maps)
        {
            var home = Path.GetFullPath(Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "user", User));
            // There is no clean flag here; every open starts with no saved user settings.
            if (Directory.Exists(home)) Directory.Delete(home, true);
            var host = new AxisHost(AxisStart.Data("ts0660aa"), User);
            host.StartServices(form);
            AxisHost.Pump(800);
            var view = host.Open("TS0660AA", form);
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
        private static string[] SubTexts(TAxTabControl tabs) =>
            AxisStart.Find<TAxTabControl>(tabs.TabContentForm, "SubItemTab").Pages.Cast<TAxTabPage>().Select(p => p.Text).ToArray();

        [Fact]
        public void MapNumberSelectsTheTabAndTitleAndTabSwitchRetitles()
        {
            using (var form = new Form())
            {
                var screen = Open(form, "0663");
                var tabs = Tabs(screen);
                Assert.Equal(3, tabs.CurrentTabPage);
                Assert.Equal("[0663] 平倉損益", screen.ScreenTitle);
                Assert.Equal("TX_SubTab.TX_SubTab", tabs.TabContentForm.GetType().FullName);
                Assert.Equal(new[] { "全部", "期貨", "選擇權", "無效履約" }, SubTexts(tabs));      //mode = Close

                // Moving to tabs 0 and 2 loads each page afresh, shown both by the new title and
                // by the different inner captions.
                Select(tabs, 0);
                Assert.Equal("[0660] 即時部位查詢", screen.ScreenTitle);
                Assert.Equal(new[] { "期貨", "選擇權單式", "選擇權複式" }, SubTexts(tabs));        //mode = Current
                Select(tabs, 2);
                Assert.Equal("[0662] 未平倉損益", screen.ScreenTitle);
                Assert.Equal(new[] { "全部", "期貨", "選擇權單式", "選擇權複式" }, SubTexts(tabs));  //mode = Unclose
            }
            using (var form = new Form())
            {
                var screen = Open(form, "0664");                                         //選擇權淨部位: 第 7 頁 (清單中在 0672 之後)
                // Tab order does not follow code order here, so a code is matched to its page, not
                // to an index derived from the code's digits.
                Assert.Equal(6, Tabs(screen).CurrentTabPage);
                Assert.Equal("[0664] 選擇權淨部位", screen.ScreenTitle);
            }
        }

        [Fact]
        public void UnknownMapSelectsNoTabAndAnAbsentDllLeavesThePageEmpty()
        {
            using (var form = new Form())
            {
                var screen = Open(form, "0665");                                         //不在清單的代號: 不選頁籤, 標題不變
                var tabs = Tabs(screen);
                // An index of -1 with no content form means no page was loaded for the unlisted
                // code.
                Assert.Equal(-1, tabs.CurrentTabPage);
                Assert.Null(tabs.TabContentForm);
                Assert.Equal("[0660]帳務管理", screen.ScreenTitle);
                Select(tabs, 1);                                                         //TX_OptInventory 不在版本庫: 頁面留空, 不觸發選頁事件
                Assert.Equal(1, tabs.CurrentTabPage);
                Assert.Null(tabs.TabContentForm);
                Assert.Equal("[0660]帳務管理", screen.ScreenTitle);
                Select(tabs, 3);                                                         //第一個載入的頁面只消耗記錄的代號, 不改標題
                Assert.Equal("[0660]帳務管理", screen.ScreenTitle);
                // Only after that first loaded page does a tab switch change the title.
                Select(tabs, 2);
                Assert.Equal("[0662] 未平倉損益", screen.ScreenTitle);
            }
        }
    }
}
