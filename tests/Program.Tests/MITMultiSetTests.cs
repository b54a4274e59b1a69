/*
 * Opens the stock flash container with the multi-condition trigger plugin chosen through the host
 * store, then checks it end to end. It covers trigger counts drawn on the price ladder from the
 * loaded reports, the orders and monitor conditions written to the trace log, settings that
 * persist across opens, and the dialogs it raises. Every test goes through Open, which wipes the
 * user's ini folder unless asked not to. Dispose undoes the shared state: two store keys, the tab
 * AXIS.INI file and the static EEye version. Helpers reach private members by reflection and pump
 * messages after each action so that asynchronous work finishes before an assertion runs.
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
    // TX_MITMultiSet 觸價觸量複式條件 (131 Smart.MITSet): 股票閃電容器 (088) 依 Pop("TS308300-MITSetting") 載入的觸價外掛
    // 資料: tests/data/mitmultiset (2330 報價取自 sflash: 成交 602; tab/AXIS.INI 鷹眼通 1.0+2.0;
    //       wsboscpx.e 監控回報: 1005+1001@605 買 2, 1024@603 買 3, 1033@599 賣 1, 1039@600 買 4; wsboscpx 送單回覆)
    public class MITMultiSetTests : IDisposable
    {
        /// <summary>
        /// Covers public and non-public instance members, which is what lets the helpers call the
        /// container's private comboSymb_KeyDown and the protected OnClick, OnMouseDown and
        /// OnMouseUp.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        //股票閃電容器載入本外掛, 單擊下單, 開啟觸價面板, 商品 2330
        private static TAxForm Open(Form form, bool clean = true)
        {
            // Per-user ini folder for the MITMULTI user. Removing it makes a fresh open start from
            // default settings, while clean: false keeps it so a second open can read back what
            // the first one saved.
            var ini = Path.GetFullPath(Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "user", "MITMULTI", "ini"));
            if (clean && Directory.Exists(ini)) Directory.Delete(ini, true);
            // The store entries are written before the host is created. Dispose later removes
            // PUBLIC_PF and the plugin key but leaves MKTT_STK and ORDER_STATUS set.
            AxisHost.Store["MKTT_STK"] = "1";
            AxisHost.Store["ORDER_STATUS"] = "0";
            AxisHost.Store["PUBLIC_PF"] = "VST";
            AxisHost.Store["TS308300-MITSetting"] = "TX_MITMultiSet";
            var host = new AxisHost(AxisStart.Data("mitmultiset"), "MITMULTI");
            host.StartServices(form);
            var view = host.Open("TX_SFlashContainer.TX_SFC.SFContainer", form);
            form.ClientSize = new Size(720, 820);
            form.Show();
            // Gives the container time to load before the flash grid is searched for and its
            // settings are written.
            AxisHost.Pump(2500);
            var sfc = AxisStart.Find<TAxForm>(view.Screen, "SFContainer");
            // One-click mode is switched on so that a single click in a trigger column sends an
            // order at once, which ClickMIT depends on.
            Flash(sfc).SetSettingValue(TFSetCategory.scPrice, "OneClick", "True", TFSetCategory.spPriceManual, false);
            Press(sfc, "SmartFunc");
            var combo = AxisStart.Find<TAxComboBox>(sfc, "comboSymb");
            combo.Text = "2330";
            // Invoking the private KeyDown handler with Return does what pressing Enter in the
            // symbol box would. The pump that follows lets quotes and the stored monitor reports
            // load into the ladder.
            sfc.GetType().GetMethod("comboSymb_KeyDown", All).Invoke(sfc, new object[] { combo, new KeyEventArgs(Keys.Return) });
            AxisHost.Pump(1500);
            return sfc;
        }
        public void Dispose()
        {
            // The static store, the tab AXIS.INI and TAxUtility.EEyeVer outlive this test
            // instance, so they are reset here. The version goes back to Basic because a test
            // switches it to EE_1_0.
            foreach (var key in new[] { "PUBLIC_PF", "TS308300-MITSetting" }) AxisHost.Store.Remove(key);
            File.Delete(Path.GetFullPath(Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "tab", "AXIS.INI")));
            TAxUtility.EEyeVer = EEyeVersion.Basic;
        }
        private static object Member(object obj, string name)
        {
            var type = obj.GetType();
            // Tries a field first and then a property of the same name. If neither exists the
            // result is null, which then surfaces in the caller as a failed cast or a null
            // dereference.
            return type.GetField(name, All)?.GetValue(obj) ?? type.GetProperty(name, All)?.GetValue(obj);
        }
        private static TAxFlashGrid Flash(TAxForm sfc) => AxisStart.Find<TAxFlashGrid>(sfc, "Flash");
        private static Control Mit(TAxForm sfc) => AxisStart.Find<Control>(sfc, "MITSet");
        /// <summary>
        /// Searches only inside the plugin panel, so a name that the container also uses resolves
        /// to the plugin's own control.
        /// </summary>
        private static T Ctl<T>(TAxForm sfc, string name) where T : Control => AxisStart.Find<T>(Mit(sfc), name);
        private static void Press(Control parent, string name)
        {
            // Calls the protected OnClick directly, which works on any Control, including ones
            // that have no PerformClick. It then pumps 200 ms so handlers that post work can
            // finish.
            typeof(Control).GetMethod("OnClick", All).Invoke(AxisStart.Find<Control>(parent, name), new object[] { EventArgs.Empty });
            AxisHost.Pump(200);
        }
        //外掛的設定都在閃電設定檔的身分節點上
        private static string Setting(TAxForm sfc, string name) => Flash(sfc).GetSettingValue(TFSetCategory.MISC, name, "", TFSetCategory.USER);
        private static IList Row(TAxForm sfc, string price)
        {
            // Takes PGrid.Rows, treats each row as a list of cells and returns the first whose
            // price cell (index 3) has exactly the given text. "605" does not match "605.0", and
            // First throws if the price is not on the ladder.
            return ((IEnumerable)Member(Member(Flash(sfc), "PGrid"), "Rows")).Cast<IList>().First(r => (string)Member(r[3], "Value") == price);
        }
        //價格列: 0 觸價買量, 3 價格, 6 觸價賣量
        private static string Cell(TAxForm sfc, string price, int col) => (string)Member(Row(sfc, price)[col], "Value");
        private static void ClickMIT(TAxForm sfc, string price, int col)
        {
            var ladder = Member(Flash(sfc), "PGrid");
            // The click point is the centre of the cell's Bound: a bound at X 100, Y 40, width 60,
            // height 20 gives (130, 50). Sending down and then up to the grid itself makes it see
            // a full left click.
            var bound = (Rectangle)Member(Row(sfc, price)[col], "Bound");
            var click = new MouseEventArgs(MouseButtons.Left, 1, bound.X + bound.Width / 2, bound.Y + bound.Height / 2, 0);
            foreach (var name in new[] { "OnMouseDown", "OnMouseUp" })
                ladder.GetType().GetMethod(name, All).Invoke(ladder, new object[] { click });
            AxisHost.Pump(1500);
        }
        //觸價外掛組好的委託: "版本 買賣 價格別 價格 序號功能"
        private static string[] Orders(TraceLines log)
        {
            // Keeps each new-order line and pulls seven groups from it: EEye version, side letter,
            // price type, price, and the three characters that end the serial after V and four
            // more characters. A 2.0 market buy thus reads "2.0 B 21 0.0000 FEE".
            return log.Find("][新單] 帳號").Select(l => Regex.Match(l, @"觸價\[(\d\.\d)\].*下單\[S\]\[2330\]\[(\w)\]\[\w*\]價\[(\w+)\]\[([\d.]+)\].* 序號\[V.{4}(\w{3})"))
                .Select(m => string.Join(" ", m.Groups.Cast<Group>().Skip(1).Select(g => g.Value))).ToArray();
        }
        //ORDERMGM 送出的最後一筆 2.0 觸價單的監控條件: "條件 比較1 比較2 數值1 數值2"
        private static string[] Conditions(TraceLines log)
        {
            // Reads only the last 2.0 send line and matches every condition block in it. Each
            // match yields the four-digit code, the two single digits after it, the value after
            // the literal 0 and the next value, and drops the two trailing numbers, giving e.g.
            // "1005 1 0 1.0000 0.0000". Last throws if no 2.0 order was sent.
            return Regex.Matches(log.Find("鷹眼通下單[2.0] mid(wsboscpx,eeyesett,").Last(), @"0 0 (\d{4}) (\d)(\d)0([\d.]+) +([\d.]+) +[\d.]+ +[\d.]+ ").Cast<Match>()
                .Select(m => string.Join(" ", m.Groups.Cast<Group>().Skip(1).Select(g => g.Value))).ToArray();
        }
        //回答下一個開啟的對話框
        private static Timer Answer(Action<Form> act, List<string> said)
        {
            // Polls every 150 ms for the last visible modal form. Once one is found the timer
            // stops, so only the first dialog is recorded, as its type name plus the msgbox_text
            // field when present or the caption otherwise.
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                var dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (dlg == null) return;
                timer.Stop();
                said.Add(dlg.GetType().FullName + ":" + (dlg.GetType().GetField("msgbox_text", All)?.GetValue(dlg) as string ?? dlg.Text));
                // BeginInvoke runs the answer after the tick returns, inside the dialog's modal
                // message loop. Callers dispose the timer with using, which also stops it if no
                // dialog ever appeared.
                dlg.BeginInvoke(new Action(() => act(dlg)));
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void ReportsAreCountedAtTheTriggerPriceOfTheirPriceCondition()
        {
            using (var form = new Form())
            {
                // No click is made here: the counts come only from the monitor reports loaded when
                // the symbol was entered.
                var sfc = Open(form);
                Assert.Equal("TX_MITMultiSet", Mit(sfc).GetType().Assembly.GetName().Name);
                Assert.Equal("2", Cell(sfc, "605", 0));     //1005 單量之後的 1001 觸價 605
                Assert.Equal("3", Cell(sfc, "603", 0));     //1024 成交筆數優先
                Assert.Equal("1", Cell(sfc, "599", 6));     //1033
                Assert.Equal("", Cell(sfc, "600", 0));      //1039 不是本外掛的條件
            }
        }

        [Fact]
        public void AClickSendsTheMultiConditionAsTwoPointZeroAndOnePointZeroOrders()
        {
            using (var log = new TraceLines())
            using (var form = new Form())
            {
                var sfc = Open(form);
                Assert.Equal("1005,1010", Setting(sfc, "BCondMulti"));          //預設: 單量 + 賣一量, 以賣價觸發
                // With the default conditions and version, a buy click at 605 goes out as a 2.0
                // order. Its condition list holds a block carrying 605 followed by the second
                // default condition.
                ClickMIT(sfc, "605", 0);
                Assert.Equal("2.0 B 21 0.0000 FEE", Orders(log).Last());        //觸發後市價
                Assert.Equal(new[] { "1025 1 2 605.0000 1.0000", "1005 1 0 1.0000 0.0000" }, Conditions(log));

                // EEyeVer is static, so the switch affects the next click here and stays in effect
                // until Dispose resets it.
                TAxUtility.EEyeVer = EEyeVersion.EE_1_0;
                ClickMIT(sfc, "605", 0);
                Assert.Equal("1.0 B 21 0.0000 FEE", Orders(log).Last());
                // In 1.0 the conditions travel as one string inside the vsboscpx line rather than
                // as separate blocks, so the line is checked with Contains.
                Assert.Contains("R01025,1,605,1,0,2,0;1005,1,1,0,0,0,0;", log.Find("鷹眼通下單[1.0] mid(vsboscpx,").Last());
            }
        }

        [Fact]
        public void ConditionSettingsAreSavedShapeTheOrderAndComeBackAtTheNextOpen()
        {
            using (var log = new TraceLines())
            {
                using (var form = new Form())
                {
                    var sfc = Open(form);
                    // No save step is taken before the settings are read, so each control change
                    // has to reach the setting file as it happens.
                    Press(Mit(sfc), "TBQty02");                             //單量 20
                    Press(Mit(sfc), "BTCVolDirIIA");                        //賣一量 ≦ → ≧
                    Ctl<TAxComboBox>(sfc, "BPriceA").SelectedIndex = 0;      //以成交價觸發
                    Ctl<RadioButton>(sfc, "radioBOPrcA").Checked = true;
                    Ctl<NumericUpDown>(sfc, "udBOPrcTickA").Value = 2;
                    Ctl<TAxComboBox>(sfc, "STCondIIA").SelectedIndex = 0;    //賣出: 指定價買量
                    Ctl<CheckBox>(sfc, "FixStop").Checked = true;
                    Assert.Equal("1,20,1,0.1,1001", Setting(sfc, "BC_1005"));
                    Assert.Equal("1,1,1,0.1,1001", Setting(sfc, "BC_1010"));
                    Assert.Equal("1005,1026", Setting(sfc, "SCondMulti"));

                    ClickMIT(sfc, "605", 0);                                //限價 +2 ticks, 成交價觸發 + 賣一量 + 單量
                    Assert.Equal("2.0 B 0 607.0000 FEE", Orders(log).Last());
                    Assert.Equal(new[] { "1001 1 0 605.0000 0.0000", "1010 1 0 1.0000 0.0000", "1005 1 0 20.0000 0.0000" }, Conditions(log));

                    // Unchecking the first buy condition puts 0 in its slot and keeps the second
                    // code in place.
                    Ctl<CheckBox>(sfc, "checkBTCondIA").Checked = false;
                    Assert.Equal("0,1010", Setting(sfc, "BCondMulti"));
                }
                using (var form = new Form())
                {
                    // clean: false keeps the ini folder, so this open reads what the first form
                    // wrote. The same TraceLines log spans both forms.
                    var sfc = Open(form, clean: false);
                    Assert.False(Ctl<CheckBox>(sfc, "checkBTCondIA").Checked);
                    Assert.Equal(20m, Ctl<NumericUpDown>(sfc, "BTCVolIA").Value);
                    Assert.Equal("≧", Ctl<Control>(sfc, "BTCVolDirIIA").Text);
                    Assert.Equal("成交價", Ctl<TAxComboBox>(sfc, "BPriceA").Text);
                    Assert.Equal(2m, Ctl<NumericUpDown>(sfc, "udBOPrcTickA").Value);
                    Assert.True(Ctl<CheckBox>(sfc, "checkSTCondIIA").Checked);
                    Assert.Equal("指定價買量", Ctl<TAxComboBox>(sfc, "STCondIIA").Text);
                    Assert.True(Ctl<CheckBox>(sfc, "FixStop").Checked);
                }
            }
        }

        [Fact]
        public void FixedStopProfitLossIsRefusedForACashSellAndTheInfoButtonShowsHelp()
        {
            using (var log = new TraceLines())
            using (var form = new Form())
            {
                var sfc = Open(form);
                // Stop-profit is turned on in the flash settings and the plugin's FixStop is
                // checked before the cash-sell click at 599.
                Flash(sfc).SetSettingValue(TFSetCategory.MISC, "SProfit", "True", TFSetCategory.STOP_PROFIT_LOSS);
                Ctl<CheckBox>(sfc, "FixStop").Checked = true;
                var said = new List<string>();
                // The timer answers the refusal by closing it. Assert.Single checks that exactly
                // one dialog was recorded, and Orders is empty because nothing was sent.
                using (Answer(box => box.Close(), said))
                    ClickMIT(sfc, "599", 6);
                Assert.Contains("不支援[現賣]", Assert.Single(said));
                Assert.Empty(Orders(log));

                said.Clear();
                // The help dialog is dismissed through its AcceptButton rather than closed, and
                // the recorded entry starts with its type name Smart.Info.
                using (Answer(dlg => dlg.AcceptButton.PerformClick(), said))
                    Press(Mit(sfc), "btnInfo");
                Assert.Equal("Smart.Info:觸價設定說明", Assert.Single(said));
            }
        }
    }
}
