/*
 * Drives the TS000000 screen end to end by booting an AxisHost on the ts000000 data set, starting
 * its services, opening the screen in a 900x600 form and pumping messages. Each test then reads
 * private controls through reflection and asserts on their state: table cells, tab-page
 * visibility, splitter distances, and the screen codes written to standard error. ClickTab goes
 * through a tab button's protected OnClick, so a handler can still cancel the switch, as a mouse
 * click would. The per-user settings folder is state shared between tests. Open wipes it by
 * default, and clean=false lets a second Open read what an earlier one saved.
 */
using System;
using System.Drawing;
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
    // TS000000 [0000] 整合看盤 (073): 大盤/期貨指數表, 市場頁簽與中間頁簽, 連結畫面, 下單列開關, 分割比例的預設/存取
    // 資料: tests/data/ts000000 (pibopoop: 期貨近月 TXFL6 與 IX0001 兩筆回覆, alert: TXFL6 即時; tab = dalvirel 的代碼檔)
    public class TS000000Tests
    {
        /// <summary>
        /// User is handed to AxisHost and also names the folder inside Settings, so the two have to
        /// change together.
        /// </summary>
        private const string User = "HOME0000";
        /// <summary>
        /// Full path of the XML the screen saves its layout to for User, resolved from the host's
        /// bin directory into the stub home tree.
        /// </summary>
        private static string Settings => Path.GetFullPath(Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "user", User, "ext", "TS000000_###.xml"));

        //如主程式開機: 服務畫面 (代碼資料), 再開 0000 (clean = 清空使用者設定)
        private static TAxScreen Open(Form form, out AxisHost host, bool clean = true)
        {
            // Two GetDirectoryName steps climb from the XML file past ext to the user folder, so a
            // clean open deletes every saved setting of User, not just this screen's file.
            var dir = Path.GetDirectoryName(Path.GetDirectoryName(Settings));
            if (clean && Directory.Exists(dir)) Directory.Delete(dir, true);
            host = new AxisHost(AxisStart.Data("ts000000"), User);
            host.StartServices(form);
            var view = host.Open("TS000000", form);
            // The size is set before Show so the split containers first lay out at 900x600. The
            // ratio tests compare SplitterDistance against Width, so another size changes the
            // expected pixels but not the ratios.
            form.ClientSize = new Size(900, 600);
            form.Show();
            // A long pump lets the replies from the data set reach the tables before any test
            // reads them.
            AxisHost.Pump(2500);
            return view.Screen;
        }
        private static T Field<T>(object obj, string name)
        {
            // Only non-public instance fields are looked up. An unknown name, or a private field
            // declared on a base class, makes GetField return null, and the failure shows up as a
            // NullReferenceException rather than an assertion.
            return (T)obj.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(obj);
        }
        private static string[] Row(TAxTable table, int row)
        {
            // Convert.ToString turns a null cell value into "", which is why the expected rows
            // below contain empty strings.
            return table.Rows[row].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray();
        }
        //點頁簽 (滑鼠點選的路徑: onTabPageBeforeSelected 可取消)
        private static void ClickTab(TAxTabControl tab, int no)
        {
            // This assumes that the no-th child of the private TabPanel is the button for page no.
            // The protected OnClick is found on the child's runtime type and invoked on that same
            // child.
            Field<Panel>(tab, "TabPanel").Controls[no].GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Field<Panel>(tab, "TabPanel").Controls[no], new object[] { EventArgs.Empty });
            // This wait lets the newly selected page load its content before the caller asserts.
            AxisHost.Pump(500);
        }

        [Fact]
        public void IndexTableFillsFromRepliesAndTheHotFuturesRowFollowsRealtime()
        {
            using (var form = new Form())
            {
                var screen = Open(form, out var host);
                // tbIQuot carries the index and futures rows checked below, while tbFQuot is the
                // table bound to the hot futures code through TxIdValue.
                var iquot = Field<TAxTable>(screen, "tbIQuot");
                var fquot = Field<TAxTable>(screen, "tbFQuot");
                Assert.Equal("TXFL6", fquot.TxIdValue);             //期指熱門近月 (hfcode 的 N1 指數期貨中的 TXF)
                Assert.Equal(new[] { "大盤指數", "23,050.12", "▲ 120.50", "1,500.25" }, Row(iquot, 0).Take(4));
                Assert.Equal("6,631", Row(iquot, 0)[5]);                        //預估量: 09:30 的成交值 × 4.42 (DALVIREL 的預設比率)
                Assert.Equal(new[] { "期貨指數", "23,080", "▲ 110", "35,210", "價差", "30" }, Row(iquot, 1));
                // Rows 2 and 4 are checked and row 3 is not. In both expected rows the last cell
                // equals the second divided by the fourth: 6,000 / 3,000 and 4,000 / 2,000 both
                // give 2.00.
                Assert.Equal(new[] { "大盤委買", "6,000", "", "3,000", "", "2.00" }, Row(iquot, 2));
                Assert.Equal(new[] { "大盤成交", "4,000", "", "2,000", "", "2.00" }, Row(iquot, 4));

                host.SendRealtime();                                //TXFL6 成交 23120 漲 150 量 36000
                AxisHost.Pump(1000);
                // The realtime tick first updates the futures table bound to TXFL6.
                Assert.Equal("23,120", Convert.ToString(fquot.Rows[0].Cells[0].Value));
                // The same tick replaces price, change and volume in the index table's futures
                // row. Take(4) leaves the spread cells unchecked after the update.
                Assert.Equal(new[] { "期貨指數", "23,120", "▲ 150", "36,000" }, Row(iquot, 1).Take(4));
            }
        }

        [Fact]
        public void MarketTabsRearrangeTheMiddlePagesAndLinkedTabsOpenTheirScreens()
        {
            using (var form = new Form())
            {
                var screen = Open(form, out _);
                var tabML = Field<TAxTabControl>(screen, "tabML");
                var tabMM = Field<TAxTabControl>(screen, "tabMM");
                var tabTR = Field<TAxTabControl>(screen, "tabTR");
                ClickTab(tabML, 3);                                 //類股: 五檔/試撮隱藏, 歷史分時顯示
                Assert.Equal(3, tabML.CurrentTabPage);
                // Page 3 of tabML hides the first two middle pages, matching the comment on the
                // click above.
                Assert.False(tabMM.Pages[0].Visible || tabMM.Pages[1].Visible);
                Assert.True(tabMM.Pages[3].Visible);
                ClickTab(tabML, 0);                                 //證券
                // Going back to page 0 shows pages 0, 5 and 9 again and hides page 3, so the
                // rearrangement works in both directions.
                Assert.True(tabMM.Pages[0].Visible && tabMM.Pages[5].Visible && tabMM.Pages[9].Visible);
                Assert.False(tabMM.Pages[3].Visible);

                var log = new StringWriter();
                var err = Console.Error;
                // The linked screen is requested by writing its code to Console.Error, so stderr
                // is captured just around the click.
                Console.SetError(log);
                try
                {
                    ClickTab(tabTR, 2);                             //價差: 開 TS021000 視窗, 頁簽不換
                }
                finally
                {
                    // Restoring in finally keeps later tests from writing into this StringWriter
                    // even if the click throws.
                    Console.SetError(err);
                }
                Assert.Contains("TS021000", log.ToString());
                // The click is cancelled before selection, so page 0 stays current while the
                // TS021000 window is opened instead.
                Assert.Equal(0, tabTR.CurrentTabPage);
            }
        }

        [Fact]
        public void OrderStripSwitchesAndSplitRatiosAreSavedReloadedAndRecovered()
        {
            // Declared outside both forms so the first form's ratio can be compared after the
            // second form restores the defaults.
            decimal top;
            using (var form = new Form())
            {
                var screen = Open(form, out _);
                var main = Field<TAxSplitContainer>(screen, "splitMain");
                var btn = Field<TAxRegionButton>(screen, "btnOrdSwitch");
                Assert.False(main.Panel2Collapsed);
                // While the order strip is shown, the switch button sits at the splitter line.
                Assert.Equal(main.SplitterDistance, btn.Top);
                btn.PerformClick();                                 //隱藏下單列: 按鈕移到底部
                Assert.True(main.Panel2Collapsed);
                // With Panel2 collapsed, the button is pinned to the bottom edge of splitMain.
                Assert.Equal(main.Height - btn.Height, btn.Top);
                btn.PerformClick();
                Assert.False(main.Panel2Collapsed);

                var split = Field<TAxSplitContainer>(screen, "splitTop");
                // Decimal division keeps the fraction. For example, a distance of 300 in a width
                // of 900 stores 0.333..., where int division would give 0.
                top = (decimal)split.SplitterDistance / split.Width;
                split.SplitterDistance = split.Width / 4;
                // This writes the Settings file that the next Open, with clean=false, reads back.
                screen.SaveBasicSettings();
            }
            using (var form = new Form())
            {
                var screen = Open(form, out _, false);
                var split = Field<TAxSplitContainer>(screen, "splitTop");
                // The saved position comes back as a ratio of the width, so rounding may move it
                // by one pixel either way.
                Assert.InRange(split.SplitterDistance, split.Width / 4 - 1, split.Width / 4 + 1);
                //右鍵選單 (menu0000 併入): 回復系統頁面預設值
                screen.AxPopupMenu.Items.Cast<ToolStripItem>().First(i => i.Text == "回復系統頁面預設值").PerformClick();
                AxisHost.Pump(300);
                // The restored default is checked against the first form's ratio. For example, a
                // width of 900 with top 0.4 expects 360, and anything from 359 to 361 passes.
                Assert.InRange(split.SplitterDistance, (int)(split.Width * top) - 1, (int)(split.Width * top) + 1);
            }
        }

        [Fact]
        public void UnreadableSplitRatiosKeepTheDesignedLayout()
        {
            int designed;
            using (var form = new Form())
                designed = Field<TAxSplitContainer>(Open(form, out _), "splitTop").SplitterDistance;
            // The clean open above deleted the user folder, so ext has to be created before the
            // file can be written.
            Directory.CreateDirectory(Path.GetDirectoryName(Settings));
            // One ratio is not a number and the other is negative, so neither can yield a usable
            // distance.
            File.WriteAllText(Settings, "<?xml version=\"1.0\"?><Setting version=\"1.1.1\"><_AxScreen><AxScreen SplitTopDistance=\"wide\" SplitTLDistance=\"-1\" /></_AxScreen></Setting>");
            using (var form = new Form())
            {
                var screen = Open(form, out _, false);
                // With clean=false the bad file is read, and the split must keep the designed
                // distance.
                Assert.Equal(designed, Field<TAxSplitContainer>(screen, "splitTop").SplitterDistance);
            }
        }

        [Fact]
        public void AStockPickedInTheStockTabReachesTheTicksPriceVolumeAndWarrantTabs()
        {
            using (var form = new Form())
            {
                var screen = Open(form, out _);
                var tabMM = Field<TAxTabControl>(screen, "tabMM");
                // The picker answer is armed before the button opens the code window. The returned
                // timer is disposed right after, so it cannot fire during a later step or test.
                var timer = AxisStart.PickCode("2330");                 //證券頁簽 (TX_SimpleTick) 的代碼小視窗: 自選股 2330
                AxisStart.Find<TAxButton>(Field<TAxTabControl>(screen, "tabML").TabContentForm, "btnSelSymb").PerformClick();
                timer.Dispose();
                ClickTab(tabMM, 2);                                     //分時明細 (127)
                AxisHost.Pump(500);
                // Three tick rows are expected for 2330 in the ticks page.
                Assert.Equal(3, AxisStart.Find<TAxDataSourceGrid>(tabMM.TabContentForm, "gridContract").RowCount);
                ClickTab(tabMM, 4);                                     //分價 (098): 市場隨商品 (Dynamic)
                AxisHost.Pump(500);
                // Column 1 of the price-volume grid's first row is expected to read "103".
                Assert.Equal("103", AxisStart.Column(AxisStart.Find<TAxGrid>(tabMM.TabContentForm, "gridPrcVol"), 1)[0]);
                ClickTab(tabMM, 5);                                     //權證 (068): 查詢帶 2330 (pibodewt.2)
                AxisHost.Pump(500);
                // Column 3 of the warrant grid's first row is expected to read "12.50".
                Assert.Equal("12.50", AxisStart.Column(AxisStart.Find<TAxGrid>(tabMM.TabContentForm, "gridWarr"), 3)[0]);
            }
        }

        [Fact]
        public void AStockTypedInTheStockTabsSymbolBoxReachesItsComboAndTheTicksTab()
        {
            using (var form = new Form())
            {
                var screen = Open(form, out _);
                var tick = (TAxForm)Field<TAxTabControl>(screen, "tabML").TabContentForm;
                // The symbol control's inner TextBox is the one that receives the keystrokes.
                var box = AxisStart.Find<QuaraNo.TAxSymbol>(tick, "axSymbol").Controls.OfType<TextBox>().First();
                box.Text = "2317";                                      //證券頁簽的商品框輸入代碼按 Enter
                // Control's protected OnKeyPress is raised with a carriage return, the Enter key,
                // so the typed code gets submitted.
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyPressEventArgs('\r') });
                AxisHost.Pump(800);
                Assert.Equal("2317", AxisStart.Find<TAxComboBox>(tick, "comboSymb").Text);
                var tabMM = Field<TAxTabControl>(screen, "tabMM");
                ClickTab(tabMM, 2);                                     //分時明細 (127) 以 2317 查詢
                AxisHost.Pump(500);
                // SymbSyncCode of the ticks page's form shows the code carried over from the stock
                // tab.
                Assert.Equal("2317", ((TAxForm)tabMM.TabContentForm).SymbSyncCode);
                Assert.Equal(3, AxisStart.Find<TAxDataSourceGrid>(tabMM.TabContentForm, "gridContract").RowCount);
            }
        }
    }
}
