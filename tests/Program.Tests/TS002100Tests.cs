/*
 * Checks the TS002100 shell, whose tab control tabTL hosts a different quote DLL on each page.
 * Open boots the host on the ts002100 data set, shows the screen, checks its title and returns the
 * tab control. ClickTab selects pages through the tab control's private overflow menu, so pages
 * not shown on the strip can be reached. The tests check which form each page hosts and that the
 * previous page's form is disposed on a switch. They also check that a page whose DLL fails to
 * load stays empty, and that SelectInterval rejects a switch made too soon after the last one.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Axis;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TS002100 [0021]綜合報價行情 (054): 殼畫面的 13 個頁籤各載入一個報價 DLL, 開啟時載入首頁籤 (自選報價 TX_Portfolio)
    // 資料: tests/data/ts002100 (tab, 國際股匯市的 bo067020 / bo067010 同 tests/data/international)
    public class TS002100Tests
    {
        private static TAxTabControl Open(Form form)
        {
            var host = new AxisHost(AxisStart.Data("ts002100"));
            host.StartServices(form);
            var view = host.Open("TS002100", form);
            form.Show();
            AxisHost.Pump(1500);
            // The trailing space is part of the expected title.
            Assert.Equal("[0021]綜合報價行情 ", view.Screen.ScreenTitle);
            return AxisStart.Find<TAxTabControl>(view.Screen, "tabTL");
        }
        //頁籤列放不下的頁籤由選單按鈕的清單選取
        private static void ClickTab(TAxTabControl tab, int no, int wait = 600)
        {
            // This assumes menu item no corresponds to page no.
            var menu = (ContextMenuStrip)tab.GetType().GetField("TabMenu", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tab);
            menu.Items[no].PerformClick();
            AxisHost.Pump(wait);
        }

        [Fact]
        public void TabsHostTheQuoteDllsAndTheInternationalTabFillsFromReplies()
        {
            using (var form = new Form())
            {
                var tab = Open(form);
                Assert.Equal(13, tab.Pages.Count);
                Assert.Equal(0, tab.CurrentTabPage);
                var first = tab.TabContentForm;
                // The first page's expectation depends on TX_Portfolio.dll sitting in the bin
                // directory. If it does, its type and option string are checked; otherwise the
                // page has no content form.
                if (File.Exists(Path.Combine(AxisHost.BinDir, "TX_Portfolio.dll")))
                {
                    Assert.Equal("TX_Portfolio.TX_Portfolio", first.GetType().FullName);
                    Assert.Equal("fsize=12", first.OptionParams);
                }
                else
                    Assert.Null(first);

                ClickTab(tab, 11);                                  //國際股匯市
                Assert.Equal(11, tab.CurrentTabPage);
                var intl = tab.TabContentForm;
                Assert.Equal("TX_International.TX_International", intl.GetType().FullName);
                Assert.True(first == null || first.IsDisposed);     //前一頁籤的 DLL 已釋放
                // The international page fills both grids from the replies during the ClickTab
                // wait.
                Assert.Equal(new[] { "USD", "JPY", "EUR" }, AxisStart.Column(AxisStart.Find<TAxGrid>(intl, "gridExg"), 0));
                Assert.Equal(new[] { "DJI", "NDX" }, AxisStart.Column(AxisStart.Find<TAxGrid>(intl, "gridStock"), 0));
            }
        }

        [Fact]
        public void TabWhoseDllIsAbsentStaysEmptyAndTooFastASwitchIsIgnored()
        {
            using (var form = new Form())
            {
                var tab = Open(form);
                var first = tab.TabContentForm;
                ClickTab(tab, 7);                                //期貨近月: TX_FutQuotes 不在版本庫, 載入失敗不丟例外, 頁面留空
                Assert.Equal(7, tab.CurrentTabPage);
                // The page switch still happens, but TabContentForm stays null because loading the
                // page's DLL failed without an exception escaping.
                Assert.Null(tab.TabContentForm);
                Assert.True(first == null || first.IsDisposed);
                tab.SelectInterval = 5000;                          //設計值 500ms; 放寬以免等待時間影響判斷
                ClickTab(tab, 11);                                  //切換太快 (< SelectInterval): 不換
                Assert.Equal(7, tab.CurrentTabPage);
                Assert.Null(tab.TabContentForm);
                // ClickTab's default 600 ms wait already exceeds 500, so the next click is
                // accepted however the interval is measured.
                tab.SelectInterval = 500;
                ClickTab(tab, 11);
                Assert.Equal(11, tab.CurrentTabPage);
                Assert.Equal("TX_International.TX_International", tab.TabContentForm.GetType().FullName);
            }
        }
    }
}
