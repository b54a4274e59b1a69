/*
 * Opens TS2560AA as the host program would: clear the user's home folder, start services, send a
 * map code, show the form and pump. The tests then check the chosen tab, the title, the type of
 * the loaded page and the OptionParams it got. Every loaded page carries custom=True, which Custom
 * checks through the visibility of the ID/account input. A code outside the screen's list selects
 * nothing, and a page that loads nothing keeps the title unchanged.
 */
using System.IO;
using System.Windows.Forms;
using Axis;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TS2560AA [2560]帳務管理 (091): 依主程式給的代號 (DLL_SELECT 2560..2566) 選頁籤與標題; 切頁籤改標題; 各頁以 custom=True (自訂查詢) 載入子畫面 DLL
    // 資料: tests/data/ts2560aa (同 tests/data/ts0560aa: account, 交割憑單 ah051041, tab)
    public class TS2560AATests
    {
        /// <summary>
        /// Serves both as the home folder name that Open deletes and as the user passed to
        /// AxisHost.
        /// </summary>
        private const string User = "TS2560AA";

        //如主程式: 服務畫面, 開 TS2560AA 並在啟動前送代號
        private static TAxScreen Open(Form form, string maps)
        {
            var home = Path.GetFullPath(Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "user", User));
            // Clearing the folder keeps an earlier run's saved settings from influencing tab or
            // title.
            if (Directory.Exists(home)) Directory.Delete(home, true);
            var host = new AxisHost(AxisStart.Data("ts2560aa"), User);
            host.StartServices(form);
            AxisHost.Pump(800);
            var view = host.Open("TS2560AA", form);
            // The code must arrive before form.Show; the later 2500 ms pump lets the screen act on
            // it.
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
        //子畫面在自訂查詢模式: 顯示身分證/帳號輸入, 不顯示帳號選單
        private static bool Custom(Control page) => AxisStart.Find<Control>(page, "tAxIDAcno1").Visible;

        [Fact]
        public void MapNumberSelectsTheTabAndTitleAndTabSwitchRetitles()
        {
            using (var form = new Form())
            {
                var screen = Open(form, "2565");
                var tabs = Tabs(screen);
                Assert.Equal(4, tabs.CurrentTabPage);
                Assert.Equal("[2565] 交割憑單查詢", screen.ScreenTitle);
                Assert.Equal("TX_SubTab.TX_SubTab", tabs.TabContentForm.GetType().FullName);
                // Page 4 hosts TX_SubTab, and its params carry both the mode and custom=True; the
                // delivery-order form is then found nested inside it.
                Assert.Equal("mode=DelivOrder|custom=True", tabs.TabContentForm.OptionParams);
                var delivery = AxisStart.Find<TAxForm>(screen, "TX_DeliveryOrderQuery");
                Assert.True(Custom(delivery));
                // A visible tAxIDAcno1 together with a hidden comboAcc is the custom-mode layout.
                Assert.False(AxisStart.Find<Control>(delivery, "comboAcc").Visible);

                // Switching to pages 1, 3 and 2 gives the titles 2561, 2563 and 2562, so for these
                // pages the title follows the page index: index n gives 256n.
                Select(tabs, 1);
                Assert.Equal("[2561] 未實現損益試算", screen.ScreenTitle);
                Assert.Equal("TX_StkUnrealized.TX_StkUnrealized", tabs.TabContentForm.GetType().FullName);
                Assert.True(Custom(tabs.TabContentForm));
                Select(tabs, 3);
                Assert.Equal("[2563] 當日交割金額試算", screen.ScreenTitle);
                Assert.Equal("TX_StkDeliveryDetail.TX_StkDeliveryDetail", tabs.TabContentForm.GetType().FullName);
                Assert.True(Custom(tabs.TabContentForm));
                Select(tabs, 2);
                Assert.Equal("[2562] 維持率試算", screen.ScreenTitle);
                Assert.Equal("mode=Maintenance|custom=True", tabs.TabContentForm.OptionParams);
            }
            using (var form = new Form())
            {
                var screen = Open(form, "2560");
                Assert.Equal(0, Tabs(screen).CurrentTabPage);
                Assert.Equal("[2560] 證券庫存查詢", screen.ScreenTitle);
                Assert.Equal("mode=Inventory|custom=True", Tabs(screen).TabContentForm.OptionParams);
            }
        }

        [Fact]
        public void UnknownMapSelectsNoTabAndAnAbsentDllLeavesThePageEmpty()
        {
            using (var form = new Form())
            {
                // For 2564 the tab stays at -1, no page loads, and the design-time title
                // [2560]帳務管理 remains.
                var screen = Open(form, "2564");                                         //不在 2560..2566 的代號: 不選頁籤, 標題不變
                var tabs = Tabs(screen);
                Assert.Equal(-1, tabs.CurrentTabPage);
                Assert.Null(tabs.TabContentForm);
                Assert.Equal("[2560]帳務管理", screen.ScreenTitle);
                // Page 5 becomes current but no form loads, and the title does not change.
                Select(tabs, 5);                                                         //歷史已實現損益: 畫面類別不在版本庫, 頁面留空, 不改標題
                Assert.Equal(5, tabs.CurrentTabPage);
                Assert.Null(tabs.TabContentForm);
                Assert.Equal("[2560]帳務管理", screen.ScreenTitle);
            }
            using (var form = new Form())
            {
                // With 2566 the title comes from the code even though the page then loads nothing,
                // unlike the manual switch to the same page above.
                var screen = Open(form, "2566");                                         //代號 2566: 先設標題再選頁籤, 頁面仍空
                Assert.Equal(5, Tabs(screen).CurrentTabPage);
                Assert.Null(Tabs(screen).TabContentForm);
                Assert.Equal("[2566] 歷史已實現損益", screen.ScreenTitle);
            }
        }
    }
}
