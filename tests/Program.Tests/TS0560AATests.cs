/*
 * Tests TS0560AA, which selects a tab and title from codes 0560 to 0566, broadcasts the current
 * account when tabs switch, and keeps the account and font size for its children across a save and
 * reopen. Open deletes this user's settings folder under the stub home unless clean is false. So
 * each test starts without saved settings, while a reopen can still read what the earlier form
 * saved. Tabs, Delivery and Field locate controls, with Field reading fields through reflection.
 * Child is a test-only form placed on the screen to record broadcasts and send its own.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Axis;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TS0560AA [0560]帳務管理 (016): 依主程式給的代號 (DLL_SELECT 0560..0566) 選頁籤與標題; 切頁籤廣播帳號; 替子頁籤保存帳號/字型大小, 存入使用者設定
    // 資料: tests/data/ts0560aa (account 兩個證券帳號, 交割憑單 ah051041 同 tests/data/deliveryorder), 使用者 TS0560AA 的設定每次清空
    public class TS0560AATests
    {
        private const string User = "TS0560AA";
        /// <summary>
        /// Message id that the screen answers with the account it currently holds.
        /// </summary>
        private const string WhereAcc = "STOCK.INVENTORY.WHERE.ACC";

        //如主程式: 服務畫面, 開 TS0560AA 並在啟動前送代號 (clean = 清空使用者設定)
        private static TAxScreen Open(Form form, string maps, bool clean = true)
        {
            var home = Path.GetFullPath(Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "user", User));
            // Passing clean as false keeps whatever SaveBasicSettings wrote, which the reopen step
            // depends on.
            if (clean && Directory.Exists(home)) Directory.Delete(home, true);
            var host = new AxisHost(AxisStart.Data("ts0560aa"), User);
            host.StartServices(form);
            AxisHost.Pump(800);
            var view = host.Open("TS0560AA", form);
            // Unlike the screens above, this Open always sends a code, with no null case.
            AxisHost.Select(view.Screen, maps);
            form.Show();
            AxisHost.Pump(2500);
            return view.Screen;
        }
        private static TAxTabControl Tabs(TAxScreen screen) => AxisStart.Find<TAxTabControl>(screen, "TabControl");
        //交割憑單頁籤 (TX_SubTab mode=DelivOrder) 裡的對帳單
        private static TAxForm Delivery(TAxScreen screen) => AxisStart.Find<TAxForm>(screen, "TX_DeliveryOrderQuery");
        /// <summary>
        /// Reflection reads the field whatever its access level; the cast then requires the field's
        /// value to be of type T.
        /// </summary>
        private static T Field<T>(object obj, string name) => (T)obj.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(obj);
        private static void Select(TAxTabControl tabs, int no)
        {
            tabs.SelectTabPage(no);
            AxisHost.Pump(1200);
        }

        //同一畫面裡的子頁籤: 記下 SET.ACC, 以廣播讀寫字型大小
        private class Child : TAxForm
        {
            public string Heard;
            public override object onNoticeTxMessage(string id, object message)
            {
                // Only the SET.ACC broadcast is recorded; any other id is ignored and null is
                // returned.
                if (id == "STOCK.INVENTORY.SET.ACC") Heard = message as string;
                return null;
            }
        }

        [Fact]
        public void MapNumberSelectsTheTabAndTitleAndTabSwitchRetitles()
        {
            using (var form = new Form())
            {
                var screen = Open(form, "0565");
                var tabs = Tabs(screen);
                // 0565 maps to tab index 4, the delivery-order tab.
                Assert.Equal(4, tabs.CurrentTabPage);
                Assert.Equal("[0565] 交割憑單查詢", screen.ScreenTitle);
                Assert.Equal("mode=DelivOrder", tabs.TabContentForm.OptionParams);
                // mid_account is a field of the delivery form, read through reflection rather than
                // found by control name.
                Assert.Equal("9A95-0012345", Field<Control>(Delivery(screen), "mid_account").Text);     //對帳單已查詢
                Select(tabs, 2);
                Assert.Equal("[0562] 維持率試算", screen.ScreenTitle);
                Assert.Equal("mode=Maintenance", tabs.TabContentForm.OptionParams);
            }
            using (var form = new Form())
            {
                var screen = Open(form, "0560");
                Assert.Equal(0, Tabs(screen).CurrentTabPage);
                Assert.Equal("[0560] 證券庫存查詢", screen.ScreenTitle);
                Assert.Equal("mode=Inventory", Tabs(screen).TabContentForm.OptionParams);
            }
        }

        [Fact]
        public void ScreenKeepsTheAccountAndFontSizeForTheTabsAndSavesThem()
        {
            using (var form = new Form())
            {
                var screen = Open(form, "0565");
                var child = new Child();
                // The child is added to the screen's controls and registered with it before it
                // exchanges broadcasts with the screen.
                screen.Controls.Add(child);
                screen.ManualRegisterComponent(child);
                Assert.Equal("證券王小明", screen.onNoticeTxMessage(WhereAcc, ""));       //對帳單以 GET.ACC 告知目前帳號
                // Changing the delivery form's account combo must change the account the screen
                // holds, which WHERE.ACC checks right after.
                Field<ComboBox>(Delivery(screen), "comboAcc").SelectedIndex = 1;
                AxisHost.Pump(500);
                Assert.Equal("證券陳大文", screen.onNoticeTxMessage(WhereAcc, ""));
                // A child sets the font size with GET.FONTSIZE and reads it back with
                // WHERE.FONTSIZE, both through the screen.
                child.TxMessageBroadcast("STOCK.INVENTORY.GET.FONTSIZE", "12");
                Assert.Equal("12", child.TxMessageBroadcast("STOCK.INVENTORY.WHERE.FONTSIZE", ""));

                var tabs = Tabs(screen);
                Select(tabs, 0);                                                         //切頁籤: 廣播目前帳號
                Assert.Equal("證券陳大文", child.Heard);
                Select(tabs, 4);                                                         //新的對帳單向畫面問帳號
                Assert.Equal("證券陳大文", Field<ComboBox>(Delivery(screen), "comboAcc").Text);
                screen.SaveBasicSettings();                                              //主程式關閉畫面時存檔
            }
            using (var form = new Form())
            {
                var screen = Open(form, "0565", false);                                  //再開: 讀回預設帳號與字型大小
                Assert.Equal("12", screen.onNoticeTxMessage("STOCK.INVENTORY.WHERE.FONTSIZE", ""));
                Assert.Equal("證券陳大文", screen.onNoticeTxMessage(WhereAcc, ""));
                Assert.Equal("證券陳大文", Field<ComboBox>(Delivery(screen), "comboAcc").Text);
            }
        }

        [Fact]
        public void UnknownMapSelectsNoTabAndAnAbsentDllKeepsTheTitle()
        {
            using (var form = new Form())
            {
                var screen = Open(form, "0564");                                         //不在 0560..0566 的代號: 不選頁籤
                var tabs = Tabs(screen);
                // An index of -1 with no content form means no tab was selected for the unlisted
                // code.
                Assert.Equal(-1, tabs.CurrentTabPage);
                Assert.Null(tabs.TabContentForm);
                Assert.Equal("[0560]帳務管理", screen.ScreenTitle);
                // Heard starts as "-", so the final assert can tell that no SET.ACC broadcast
                // arrived.
                var child = new Child { Heard = "-" };
                screen.Controls.Add(child);
                Select(tabs, 5);                                                         //歷史已實現損益: TX_StkHistoryRealized 不在版本庫, 頁面留空
                // The tab index still changes, even though no content form gets loaded.
                Assert.Equal(5, tabs.CurrentTabPage);
                Assert.Null(tabs.TabContentForm);
                Assert.Equal("[0560]帳務管理", screen.ScreenTitle);
                Assert.Equal("-", child.Heard);                                          //未載入: 不改標題, 不廣播
            }
        }
    }
}
