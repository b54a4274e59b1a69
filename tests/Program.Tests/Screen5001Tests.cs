/*
 * Opens screen TS500100 in a WinForms form through AxisHost and checks its order row, its
 * order-box switching, its lower tabs and its saved layout. Open clears the user's settings unless
 * told not to. It also keeps the host in a static field so a test can push a realtime notice
 * through it. Private controls are reached by reflection through Field. Tab headers are clicked
 * through ClickTab, and every click is followed by a pump so the screen can react. Save-and-reload
 * tests write the settings file on the first open and read it back on the second.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Axis;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TS500100 [5001] 帳務整合鍵盤下單 (037): 下單列開關, 一般/快速送單切換, 頁籤 10/11 另開視窗, 下單列顯示與 DLL 的設定
    // 資料: tests/data/ts500100 (下單匣所需回覆, 同 tests/data/sflash; 只有證券的委託回報 vrhos000, 同 tests/data/txrptorder; notice: 新委託), 使用者 AIO5001 的設定每次清空
    public class Screen5001Tests
    {
        private const string User = "AIO5001";
        private const string StkOrder = "TX_StkOrder.TX_StkOrder.TX_StkOrder";
        private const string WelreToOrder = "TX_WelreToOrder.TX_WelreToOrder.TX_WelreToOrder";
        /// <summary>
        /// Replaced on every Open, so it always holds the host of the latest screen.
        /// </summary>
        private static AxisHost Host;

        //如主程式開機: 服務畫面, 再開 5001 (clean = 清空使用者設定)
        private static TAxScreen Open(Form form, bool clean = true)
        {
            var home = Path.GetFullPath(Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "user", User));
            if (clean && Directory.Exists(home)) Directory.Delete(home, true);
            AxisHost.Store["MKTT_STK"] = "1";
            var host = Host = new AxisHost(AxisStart.Data("ts500100"), User);
            host.StartServices(form);
            var view = host.Open("TS500100", form);
            form.ClientSize = new Size(1305, 720);
            form.Show();
            // A 3000 ms pump gives the order box and the report tab time to load their replies.
            AxisHost.Pump(3000);
            return view.Screen;
        }
        private static T Field<T>(object obj, string name)
        {
            // Reads a non-public instance field by reflection. A wrong name makes GetValue be
            // called on null, so the test fails with an exception.
            return (T)obj.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(obj);
        }
        private static void Click(Control form, string button)
        {
            // Takes the first Button with that name among all descendants.
            form.Controls.Find(button, true).OfType<Button>().First().PerformClick();
            AxisHost.Pump(500);
        }
        private static void ClickTab(TAxTabControl tab, int no)
        {
            ((Button)Field<Panel>(tab, "TabPanel").Controls[no]).PerformClick();
            AxisHost.Pump(600);
        }
        /// <summary>
        /// The file the screen writes on save and reads on open.
        /// </summary>
        private static string Settings => Path.GetFullPath(Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "user", User, "ext", "TS500100_###.xml"));

        [Fact]
        public void ZoneButtonHidesAndShowsTheOrderZone()
        {
            using (var form = new Form())
            {
                var screen = Open(form);
                var main = Field<TAxSplitContainer>(screen, "splitMain");
                var btnUD = Field<TAxRegionButton>(screen, "btnUD");
                Assert.Equal("TX_WelreToOrder", main.Panel1Ex.AxForm.Name);
                // While the order row is shown, the region button sits just above the splitter.
                Assert.Equal(main.SplitterDistance - btnUD.Height, btnUD.Top);
                Click(screen, "btnUD");
                Assert.True(main.Panel1Collapsed);
                Assert.Equal(0, btnUD.Top);
                // When collapsed, the button moves to the top and is centred: (main width - button
                // width) / 2.
                Assert.Equal((main.Width - btnUD.Width) / 2, btnUD.Left);
                Click(screen, "btnUD");
                Assert.False(main.Panel1Collapsed);
                Assert.Equal(main.SplitterDistance - btnUD.Height, btnUD.Top);
            }
        }

        [Fact]
        public void RealtimeReportTabListsTheStockOrdersAndAddsANewOrdersNotice()
        {
            using (var form = new Form())
            {
                var screen = Open(form);
                // The report grid lives in the content form of the lower tab control, not on the
                // screen itself.
                var grid = AxisStart.Find<TAxGrid>(Field<TAxTabControl>(screen, "tabD").TabContentForm, "gridRpt");
                int name = grid.Columns["colSymName"].Index;
                //RPTORDER 只收到證券委託回報 (無期權回報): 即時回報頁籤照樣列出並畫出
                Assert.Equal(new[] { "鴻海", "台積電" }, AxisStart.Column(grid, name));
                // Ink above zero means the cell was actually drawn.
                Assert.True(AxisStart.Ink(grid, name, 1) > 0);
                //下單匣送出的委託, 主動回報到達: 加一列
                Host.SendRealtime();
                AxisHost.Pump(1500);
                // The new order is added at the top, ahead of the two existing rows.
                Assert.Equal(new[] { "台積電", "鴻海", "台積電" }, AxisStart.Column(grid, name));
                Assert.Equal("A0003", grid.Rows[0].Cells["colOdno"].Value);
                Assert.True(AxisStart.Ink(grid, name, 0) > 0);
            }
        }

        [Fact]
        public void OrderModeSwitchesBetweenFastAndNormalOrderBox()
        {
            using (var form = new Form())
            {
                var screen = Open(form);
                var main = Field<TAxSplitContainer>(screen, "splitMain");
                var fast = main.Panel1Ex.AxForm;
                fast.TxMessageBroadcast("HORIZONTAL.ORDERBOX.CHANGE.ORDER.MODE", "Other");    //不明模式: 不換
                AxisHost.Pump(300);
                // The same instance stays, so nothing was rebuilt.
                Assert.Same(fast, main.Panel1Ex.AxForm);
                Click(fast, "btnNOrder");                           //快速送單 -> 一般下單
                var normal = main.Panel1Ex.AxForm;
                Assert.Equal("TX_StkOrder", normal.Name);
                // The replaced fast box is disposed.
                Assert.True(fast.IsDisposed);
                // The normal box shows the button that switches back to fast mode.
                Assert.True(normal.Controls.Find("btnKOrder", true).First().Visible);
                Click(normal, "btnKOrder");                         //一般下單 -> 快速送單
                Assert.Equal("TX_WelreToOrder", main.Panel1Ex.AxForm.Name);
                // These option parameters differ from the ones the normal box gets on reload.
                Assert.Equal("NormalOrder=true", main.Panel1Ex.OptionParams);
            }
        }

        [Fact]
        public void SubscriptionAndQuotaTabsOpenTheirScreensInNewWindows()
        {
            var said = new StringWriter();
            // The current stderr is kept so the finally block can restore it after the tab clicks.
            var err = Console.Error;
            using (var form = new Form())
            {
                var screen = Open(form);
                var tab = Field<TAxTabControl>(screen, "tabD");
                tab.Pages[1].DLL = StkOrder;                        //帳務頁籤的 DLL 不在本庫: 以下單匣代替
                ClickTab(tab, 1);
                // Page 1 is a normal tab, so clicking it switches the content.
                Assert.Equal(1, tab.CurrentTabPage);
                Console.SetError(said);
                try
                {
                    // Tabs 10 and 11 ask the host to open screens in new windows. The host writes
                    // those requests to the captured stderr.
                    ClickTab(tab, 10);
                    ClickTab(tab, 11);
                }
                finally
                {
                    Console.SetError(err);
                }
                // The current page and its content stay on tab 1, since those tabs never switch
                // the content.
                Assert.Equal(1, tab.CurrentTabPage);
                Assert.Equal("TX_StkOrder", tab.TabContentForm.Name);
            }
            //主程式收到開啟要求 (兩個畫面不在本庫, 開不出來)
            var asked = Regex.Matches(said.ToString(), @"Axis: (?:cannot open|opened) (TS\d{6})").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
            Assert.Equal(new[] { "TS050700", "TS056700" }, asked);
        }

        [Fact]
        public void OrderZoneVisibilityAndDllAreSavedAndReloaded()
        {
            using (var form = new Form())
            {
                var screen = Open(form);
                Click(Field<TAxSplitContainer>(screen, "splitMain").Panel1Ex.AxForm, "btnNOrder");
                Click(screen, "btnUD");
                screen.SaveBasicSettings();                         //主程式關閉畫面時存檔
            }
            // The saved file is checked before reopening, so the reload test reads this DLL.
            Assert.Contains($"OZoneDLL=\"{StkOrder}\"", File.ReadAllText(Settings));
            using (var form = new Form())
            {
                var screen = Open(form, false);
                var main = Field<TAxSplitContainer>(screen, "splitMain");
                Assert.Equal("TX_StkOrder", main.Panel1Ex.AxForm.Name);
                // A normal box restored from settings gets these option parameters.
                Assert.Equal("FixMarket=true|TabSeq=Monopoly|KeyinOrder=true", main.Panel1Ex.OptionParams);
                Assert.True(main.Panel1Collapsed);
                // The collapsed state is restored along with the button position.
                Assert.Equal(0, Field<TAxRegionButton>(screen, "btnUD").Top);
            }
        }

        [Fact]
        public void BlankOrderZoneDllInSettingsKeepsTheDesignedFastOrderBox()
        {
            var ext = Path.GetDirectoryName(Settings);
            // Removes the whole user folder, then recreates ext for the hand-written file.
            if (Directory.Exists(ext)) Directory.Delete(Path.GetDirectoryName(ext), true);
            Directory.CreateDirectory(ext);
            // Only the visibility flag and a blank DLL are given.
            File.WriteAllText(Settings, "<?xml version=\"1.0\"?><Setting version=\"1.1.1\"><_AxScreen><AxScreen ShowOrderZone=\"True\" OZoneDLL=\" \" /></_AxScreen></Setting>");
            using (var form = new Form())
            {
                var screen = Open(form, false);
                var main = Field<TAxSplitContainer>(screen, "splitMain");
                Assert.Equal("TX_WelreToOrder", main.Panel1Ex.AxForm.Name);
                // The blank DLL is ignored, and the designed fast box and its parameters are kept.
                Assert.Equal(WelreToOrder, main.Panel1Ex.DLL);
                Assert.Equal("NormalOrder=true", main.Panel1Ex.OptionParams);
                Assert.False(main.Panel1Collapsed);
            }
        }
    }
}
