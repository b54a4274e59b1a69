/*
 * Runs the stock flash container with the plugin that watches one symbol and orders another, with
 * 2330 loaded in the container. It checks the quote lookup for the watched symbol, report counts
 * in the trigger columns, the 2.0 orders with their monitor conditions, saved settings and refusal
 * dialogs. Open accepts an existing host so that a test can later push realtime data through that
 * same host in Monitor. The watched symbol and its trigger price live in the plugin panel, while a
 * click on the container's ladder chooses the ordered side and price. Dispose resets the store
 * keys, the tab AXIS.INI and the static EEye version.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Axis;
using QuaraNo;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TX_MITScanAOrdBSet 觸價A下單B (135 Smart.MITSet): 股票閃電容器 (088) 依 Pop("TS308300-MITSetting") 載入; 監控商品 A, 下單閃電商品 B (2330)
    // 資料: tests/data/mitscanaordb (pibopoop.@ 監控商品報價表 成交/買價/賣價 602/601/602; alert 2317 即時 105/104.5/105;
    //       wsboscpx.e 鷹眼通 2.0 監控 2317 下單 2330: 1001@605 買 2, 1016@603 買 3, 1011@599 賣 1, 1039@600 買 4; tab/AXIS.INI 鷹眼通 2.0)
    public class MITScanAOrdBSetTests : IDisposable
    {
        /// <summary>
        /// Lets reflection reach the container's private KeyDown handler and the grid's protected
        /// mouse and click methods.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        //股票閃電容器載入本外掛, 開啟觸價面板, 商品 2330
        private static TAxForm Open(Form form, bool clean = true, AxisHost host = null)
        {
            // The MITSCANAORDB user's ini folder is removed for a clean start. It is kept when
            // clean is false, so the reopen test sees the earlier form's saved conditions.
            var ini = Path.GetFullPath(Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "user", "MITSCANAORDB", "ini"));
            if (clean && Directory.Exists(ini)) Directory.Delete(ini, true);
            AxisHost.Store["MKTT_STK"] = "1";
            AxisHost.Store["ORDER_STATUS"] = "0";
            AxisHost.Store["PUBLIC_PF"] = "VST";
            AxisHost.Store["TS308300-MITSetting"] = "TX_MITScanAOrdBSet";
            // A host passed in by the caller is reused so that the caller's SendRealtime reaches
            // the host this view is attached to; a new host is made only when none is given.
            host = host ?? new AxisHost(AxisStart.Data("mitscanaordb"), "MITSCANAORDB");
            host.StartServices(form);
            var view = host.Open("TX_SFlashContainer.TX_SFC.SFContainer", form);
            form.ClientSize = new Size(720, 820);
            form.Show();
            // Pumps long enough for the container and plugin to load before controls are looked
            // up.
            AxisHost.Pump(2500);
            var sfc = AxisStart.Find<TAxForm>(view.Screen, "SFContainer");
            Flash(sfc).SetSettingValue(TFSetCategory.scPrice, "OneClick", "True", TFSetCategory.spPriceManual, false);
            Press(sfc, "SmartFunc");
            // The plugin panel has its own comboSymb. The search therefore runs over all
            // descendants, keeps only combo boxes on this form that are not inside the plugin
            // panel, and takes the first, which is the container's symbol box.
            var combo = sfc.Controls.Find("comboSymb", true).OfType<TAxComboBox>().First(c => c.FindForm() == form && !Mit(sfc).Contains(c));
            combo.Text = "2330";
            // Simulates Enter in the container's symbol box so 2330 is loaded into the ladder
            // along with the stored reports.
            sfc.GetType().GetMethod("comboSymb_KeyDown", All).Invoke(sfc, new object[] { combo, new KeyEventArgs(Keys.Return) });
            AxisHost.Pump(1500);
            return sfc;
        }
        public void Dispose()
        {
            // Clears the plugin key and PUBLIC_PF, deletes the tab AXIS.INI and returns the static
            // version to Basic, because one test switches it to EE_1_0.
            foreach (var key in new[] { "PUBLIC_PF", "TS308300-MITSetting" }) AxisHost.Store.Remove(key);
            File.Delete(Path.GetFullPath(Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "tab", "AXIS.INI")));
            TAxUtility.EEyeVer = EEyeVersion.Basic;
        }
        private static object Member(object obj, string name)
        {
            var type = obj.GetType();
            // Field first, then property. A missing member gives null, and the caller's cast or
            // dereference then fails.
            return type.GetField(name, All)?.GetValue(obj) ?? type.GetProperty(name, All)?.GetValue(obj);
        }
        private static TAxFlashGrid Flash(TAxForm sfc) => AxisStart.Find<TAxFlashGrid>(sfc, "Flash");
        private static Control Mit(TAxForm sfc) => AxisStart.Find<Control>(sfc, "MITSet");
        /// <summary>
        /// Looks only inside the plugin panel, so comboSymb here is the watched-symbol box and not
        /// the container's.
        /// </summary>
        private static T Ctl<T>(TAxForm sfc, string name) where T : Control => AxisStart.Find<T>(Mit(sfc), name);
        private static void Press(Control parent, string name)
        {
            // Invokes the protected OnClick so any control can be pressed, then pumps 200 ms.
            typeof(Control).GetMethod("OnClick", All).Invoke(AxisStart.Find<Control>(parent, name), new object[] { EventArgs.Empty });
            AxisHost.Pump(200);
        }

        //價格列: 0 觸價買量, 3 價格, 6 觸價賣量
        private static IList Row(TAxForm sfc, string price)
        {
            // Returns the first row whose price cell text equals the given string exactly; First
            // throws when the price has no row.
            return ((IEnumerable)Member(Member(Flash(sfc), "PGrid"), "Rows")).Cast<IList>().First(r => (string)Member(r[3], "Value") == price);
        }
        private static string Cell(TAxForm sfc, string price, int col) => (string)Member(Row(sfc, price)[col], "Value");
        //單擊觸價欄 (0 買, 6 賣) 的某價位
        private static void ClickMIT(TAxForm sfc, string price, int col)
        {
            var ladder = Member(Flash(sfc), "PGrid");
            // Clicks the centre of the cell's Bound with a down-up pair sent straight to the
            // ladder grid, then pumps 1.5 s so the order and its log lines appear.
            var bound = (Rectangle)Member(Row(sfc, price)[col], "Bound");
            var click = new MouseEventArgs(MouseButtons.Left, 1, bound.X + bound.Width / 2, bound.Y + bound.Height / 2, 0);
            foreach (var name in new[] { "OnMouseDown", "OnMouseUp" })
                ladder.GetType().GetMethod(name, All).Invoke(ladder, new object[] { click });
            AxisHost.Pump(1500);
        }

        /// <summary>
        /// Reads one plugin setting by name with an empty default, so a missing key reads as "".
        /// </summary>
        private static string Setting(TAxForm sfc, string name) => Flash(sfc).GetSettingValue(TFSetCategory.TF_SMARTMITSET, name, "", TFSetCategory.TF_SMARTCOND);
        //監控商品 A 改為 2317, 指定價 (手動輸入)
        private static void Monitor(TAxForm sfc, AxisHost host, decimal price)
        {
            // Typing 2317 and then calling SendRealtime on the same host is what fills the quote
            // table with 2317's realtime values. The trigger price is set only after that push,
            // and passing 0 is how the refusal test leaves it blank.
            Ctl<TAxComboBox>(sfc, "comboSymb").Text = "2317";
            AxisHost.Pump(800);
            host.SendRealtime();
            AxisHost.Pump(500);
            Ctl<TAxPrice>(sfc, "axPrc").SetPrice(TPriceFlag.None, price);
        }
        //觸價外掛記下的委託: "監控商品 下單商品 買賣 價格別 價格"
        private static string[] Orders(TraceLines log)
        {
            // Only 2.0 new-order lines are kept. Each yields monitored symbol, ordered symbol,
            // side, price type and price, e.g. "2317 2330 B 0 605.0000", so a 1.0 order could
            // never show up here.
            return log.Find("觸價[2.0][新單]").Select(l => Regex.Match(l, @"監控\[S\]\[(\w+)\].*下單\[S\]\[(\w+)\]\[(\w)\]\[\w*\]價\[(\w+)\]\[([\d.]+)\]"))
                .Select(m => string.Join(" ", m.Groups.Cast<Group>().Skip(1).Select(g => g.Value))).ToArray();
        }
        //ORDERMGM 送出的最後一筆 2.0 觸價單的監控條件: "條件 比較1 比較2 數值1 數值2"
        private static string[] Conditions(TraceLines log)
        {
            // Takes the last 2.0 send line and returns one string per condition block, with code,
            // two comparison digits and two values; the trailing pair of numbers is not captured.
            return Regex.Matches(log.Find("鷹眼通下單[2.0] mid(wsboscpx,eeyesett,").Last(), @"0 0 (\d{4}) (\d)(\d)0([\d.]+) +([\d.]+) +[\d.]+ +[\d.]+ ").Cast<Match>()
                .Select(m => string.Join(" ", m.Groups.Cast<Group>().Skip(1).Select(g => g.Value))).ToArray();
        }
        //回答下一個開啟的對話框
        private static Timer Answer(Action<Form> act, List<string> said)
        {
            // Checks every 150 ms for a visible modal form and stops at the first one, so a second
            // dialog would go unanswered and unrecorded.
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                var dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (dlg == null) return;
                timer.Stop();
                said.Add(dlg.GetType().FullName + ":" + (dlg.GetType().GetField("msgbox_text", All)?.GetValue(dlg) as string ?? dlg.Text));
                // The answer is posted with BeginInvoke so it runs inside the dialog's modal loop
                // after the tick returns.
                dlg.BeginInvoke(new Action(() => act(dlg)));
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void TheMonitoredSymbolIsTypedInAndItsQuoteIsQueried()
        {
            // The host is built here so that Monitor can push realtime data through the same
            // instance the view uses.
            var host = new AxisHost(AxisStart.Data("mitscanaordb"), "MITSCANAORDB");
            using (var form = new Form())
            {
                var sfc = Open(form, host: host);
                var quot = Ctl<TAxTable>(sfc, "tbQuot");
                Ctl<TAxComboBox>(sfc, "comboSymb").Text = "2330";
                // Polls up to 30 times at 100 ms, about three seconds, for column 2 of row 1 to
                // read 602. It just stops after that, and a timeout shows up in the assertions
                // below.
                for (var i = 0; i < 30 && Convert.ToString(quot[2, 1].Value) != "602"; i++) AxisHost.Pump(100);     //等報價的回覆
                Assert.Equal("台積電", Ctl<Label>(sfc, "labSymbName").Text);
                // Columns 0 to 2 of row 1 hold trade, bid and ask, compared as text.
                Assert.Equal(new[] { "602", "601", "602" }, Enumerable.Range(0, 3).Select(c => Convert.ToString(quot[c, 1].Value)));

                Monitor(sfc, host, 106m);                   //2317 的即時成交/買價/賣價
                Assert.Equal("鴻海", Ctl<Label>(sfc, "labSymbName").Text);
                // After Monitor, the name label and the table's TxIdValue switch to 2317, and row
                // 1 shows its realtime values in place of 2330's.
                Assert.Equal("2317", quot.TxIdValue);
                Assert.Equal(new[] { "105", "104.5", "105" }, Enumerable.Range(0, 3).Select(c => Convert.ToString(quot[c, 1].Value)));
            }
        }

        [Fact]
        public void ReportsWithATriggerConditionAreCountedInTheMITColumns()
        {
            using (var form = new Form())
            {
                // Only the reports loaded at open feed these cells; no click or realtime push is
                // needed.
                var sfc = Open(form);
                Assert.Equal("2", Cell(sfc, "605", 0));     //1001 觸價
                Assert.Equal("3", Cell(sfc, "603", 0));     //1016 漲停鎖死
                Assert.Equal("1", Cell(sfc, "599", 6));     //1011 N 秒內總量
                Assert.Equal("", Cell(sfc, "600", 0));      //1039 不是本外掛的觸價單
            }
        }

        [Fact]
        public void AClickSendsATwoPointZeroOrderThatWatchesTheMonitoredSymbol()
        {
            var host = new AxisHost(AxisStart.Data("mitscanaordb"), "MITSCANAORDB");
            using (var log = new TraceLines())
            using (var form = new Form())
            {
                var sfc = Open(form, host: host);
                Monitor(sfc, host, 106m);
                // The order is for the ladder's symbol and clicked price. Its single condition
                // carries the watched symbol's trigger price 106 rather than 605.
                ClickMIT(sfc, "605", 0);                    //2317 指定價 106 > 成交 105: ≧, 下 2330 605 買
                Assert.Equal("2317 2330 B 0 605.0000", Orders(log).Last());
                Assert.Equal(new[] { "1001 1 0 106.0000 0.0000" }, Conditions(log));

                // Dropping the trigger to 104, below the last trade 105, changes the first
                // comparison digit from 1 to 2. Checking sell condition A then appends a second
                // block.
                Ctl<TAxPrice>(sfc, "axPrc").SetPrice(TPriceFlag.None, 104m);
                Ctl<CheckBox>(sfc, "checkSTCondA").Checked = true;          //賣出條件A: 單量 ≧ 1 (預設)
                ClickMIT(sfc, "599", 6);
                Assert.Equal("2317 2330 S 0 599.0000", Orders(log).Last());
                Assert.Equal(new[] { "1001 2 0 104.0000 0.0000", "1005 1 0 1.0000 0.0000" }, Conditions(log));

                Ctl<CheckBox>(sfc, "HLmtLock").Checked = true;               //參考價 + 漲停鎖死: 委買量 ≦ 1
                Ctl<TAxPrice>(sfc, "axPrc").SetPrice(TPriceFlag.參考價);
                // With lock-limit on and the reference price as trigger, the price block
                // disappears and only one block remains.
                ClickMIT(sfc, "605", 0);
                Assert.Equal(new[] { "1016 2 0 1.0000 0.0000" }, Conditions(log));

                // The order count is taken before the 1.0 click so the test can show that the
                // click adds no order line, and no 1.0 send line is logged at all.
                var sent = Orders(log).Length;
                TAxUtility.EEyeVer = EEyeVersion.EE_1_0;                    //本外掛不組 1.0 觸價單
                ClickMIT(sfc, "605", 0);
                Assert.Equal(sent, Orders(log).Length);
                Assert.Empty(log.Find("鷹眼通下單[1.0]"));
            }
        }

        [Fact]
        public void ConditionSettingsAreSavedAndComeBackAtTheNextOpen()
        {
            using (var form = new Form())
            {
                var sfc = Open(form);
                Ctl<CheckBox>(sfc, "checkBTCondA").Checked = true;
                Ctl<TAxComboBox>(sfc, "BTCondA").SelectedIndex = 2;            //成交總量
                Ctl<NumericUpDown>(sfc, "BTCVolA").Value = 30;
                Press(Mit(sfc), "BTCVolDirA");                                 //≧ → ≦
                Ctl<CheckBox>(sfc, "Notice").Checked = true;
                // These values are asserted without any save step, so each control change is
                // written as it happens. BCond holds the chosen condition code.
                Assert.Equal("1006", Setting(sfc, "BCond"));
                Assert.StartsWith("2,30,", Setting(sfc, "BC_1006"));
                Assert.Equal("True", Setting(sfc, "Notice"));

                // The style is written into settings and then applied by calling the container's
                // public ChangeMITInterfaceStyle, after which the B condition panel shows.
                Flash(sfc).SetSettingValue(TFSetCategory.TF_SMARTMITSET, "InterfaceStyle", "Separate", TFSetCategory.TF_SMARTCOND);
                sfc.GetType().GetMethod("ChangeMITInterfaceStyle").Invoke(sfc, null);
                Assert.True(Ctl<Control>(sfc, "panelBTCondB").Visible);          //分開式: 條件B
                Ctl<NumericUpDown>(sfc, "BTCVolB").Value = 40;
                // The B quantity is stored under BC_1005, a key separate from the A condition's
                // BC_1006.
                Assert.Equal("1,40,0,0.5,1001", Setting(sfc, "BC_1005"));
            }
            using (var form = new Form())
            {
                // Reopening without clean reloads both the A and the B condition values from the
                // saved ini.
                var sfc = Open(form, clean: false);
                Assert.Equal(40m, Ctl<NumericUpDown>(sfc, "BTCVolB").Value);
                Assert.True(Ctl<CheckBox>(sfc, "checkBTCondA").Checked);
                Assert.Equal("成交總量", Ctl<TAxComboBox>(sfc, "BTCondA").Text);
                Assert.Equal(30m, Ctl<NumericUpDown>(sfc, "BTCVolA").Value);
                Assert.Equal("≦", Ctl<Control>(sfc, "BTCVolDirA").Text);
                Assert.True(Ctl<CheckBox>(sfc, "Notice").Checked);
            }
        }

        [Fact]
        public void AnEmptyTriggerPriceIsRefusedAndTheInfoButtonShowsHelp()
        {
            using (var log = new TraceLines())
            using (var form = new Form())
            {
                var host = new AxisHost(AxisStart.Data("mitscanaordb"), "MITSCANAORDB");
                var sfc = Open(form, host: host);
                // Monitor with 0 leaves the trigger price blank. The click must then raise exactly
                // one refusal dialog and log no order.
                Monitor(sfc, host, 0m);                     //指定價空白
                var said = new List<string>();
                using (Answer(box => box.Close(), said))
                    ClickMIT(sfc, "605", 0);
                Assert.Contains("觸價之指定價不可為 0 或空值", Assert.Single(said));
                Assert.Empty(Orders(log));

                said.Clear();
                // The help dialog is answered through its AcceptButton, and its recorded entry
                // must start with the Smart.Info type name.
                using (Answer(dlg => dlg.AcceptButton.PerformClick(), said))
                    Press(Mit(sfc), "btnInfo");
                Assert.Equal("Smart.Info:觸價A下單B 設定說明", Assert.Single(said));
            }
        }
    }
}
