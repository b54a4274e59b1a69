/*
 * Opens the stock flash container with the MIT setting plugin mapped in through the host store,
 * loads 2330, and drives the price ladder and the plugin's controls by reflection. Orders and
 * their monitoring conditions are read back from trace lines with regular expressions, and modal
 * dialogs are answered by a polling timer. Cases cover MIT counts taken from reports, a click that
 * sends a condition order, and settings saved and reloaded on the next open. Others cover the
 * separate buy/sell style with its quantity buttons and a refused fixed stop on a cash sell.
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
    // TX_MITLanmeRoSet 觸價設定 (002): 股票閃電容器 (088) 依 Pop("TS308300-MITSetting") 載入的觸價外掛
    // 資料: tests/data/mitlanmero (2330 報價取自 sflash, tab/AXIS.INI 鷹眼通 2.0, wsboscpx.e 鷹眼通 2.0 監控回報, wsboscpx 送單回覆)
    public class MITLanmeRoSetTests : IDisposable
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        //股票閃電容器載入本外掛, 開啟觸價面板, 商品 2330 (成交 602)
        private static TAxForm Open(Form form, bool clean = true)
        {
            // Per-user ini folder under the stub home. A clean open deletes it so saved settings
            // from earlier runs cannot leak in, while clean:false keeps what the previous open
            // saved.
            var ini = Path.GetFullPath(Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "user", "MITLANMERO", "ini"));
            if (clean && Directory.Exists(ini)) Directory.Delete(ini, true);
            // Store entries are set before the host is built. The TS308300-MITSetting entry names
            // this plugin for the container to load.
            AxisHost.Store["MKTT_STK"] = "1";
            AxisHost.Store["ORDER_STATUS"] = "0";
            AxisHost.Store["PUBLIC_PF"] = "VST";
            AxisHost.Store["TS308300-MITSetting"] = "TX_MITLanmeRoSet";
            var host = new AxisHost(AxisStart.Data("mitlanmero"), "MITLANMERO");
            host.StartServices(form);
            var view = host.Open("TX_SFlashContainer.TX_SFC.SFContainer", form);
            form.ClientSize = new Size(720, 820);
            form.Show();
            AxisHost.Pump(2500);
            var sfc = AxisStart.Find<TAxForm>(view.Screen, "SFContainer");
            // OneClick is switched on for the price settings before any ladder click is simulated.
            Flash(sfc).SetSettingValue(TFSetCategory.scPrice, "OneClick", "True", TFSetCategory.spPriceManual, false);
            Press(sfc, "SmartFunc");
            var combo = AxisStart.Find<TAxComboBox>(sfc, "comboSymb");
            combo.Text = "2330";
            // The private KeyDown handler is called with Return so the typed symbol is submitted
            // as pressing Enter would.
            sfc.GetType().GetMethod("comboSymb_KeyDown", All).Invoke(sfc, new object[] { combo, new KeyEventArgs(Keys.Return) });
            AxisHost.Pump(1500);
            return sfc;
        }
        /// <summary>
        /// xUnit disposes the class after each test. The store keys for this plugin and the
        /// AXIS.INI under the stub tab folder are removed, and the static eye version goes back to
        /// Basic so later tests start from it.
        /// </summary>
        public void Dispose()
        {
            foreach (var key in new[] { "PUBLIC_PF", "TS308300-MITSetting" }) AxisHost.Store.Remove(key);
            File.Delete(Path.GetFullPath(Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "tab", "AXIS.INI")));
            TAxUtility.EEyeVer = EEyeVersion.Basic;
        }
        private static object Member(object obj, string name)
        {
            var type = obj.GetType();
            // Tries a field first, then a property, and returns null when neither exists. A field
            // holding null also falls through to the property lookup.
            return type.GetField(name, All)?.GetValue(obj) ?? type.GetProperty(name, All)?.GetValue(obj);
        }
        private static TAxFlashGrid Flash(TAxForm sfc) => AxisStart.Find<TAxFlashGrid>(sfc, "Flash");
        private static Control Mit(TAxForm sfc) => AxisStart.Find<Control>(sfc, "MITSet");
        private static T Ctl<T>(TAxForm sfc, string name) where T : Control => AxisStart.Find<T>(Mit(sfc), name);
        private static void Press(Control parent, string name)
        {
            typeof(Control).GetMethod("OnClick", All).Invoke(AxisStart.Find<Control>(parent, name), new object[] { EventArgs.Empty });
            AxisHost.Pump(200);
        }
        private static string Setting(TAxForm sfc, string name, TFSetCategory sub)
        {
            return Flash(sfc).GetSettingValue(TFSetCategory.MISC, name, "", sub);
        }
        //價格列: 0 觸價買量, 3 價格, 6 觸價賣量
        private static IList Row(TAxForm sfc, string price)
        {
            // Finds the ladder row whose price cell, index 3, has exactly the given text; First
            // throws when no row matches.
            return ((IEnumerable)Member(Member(Flash(sfc), "PGrid"), "Rows")).Cast<IList>().First(r => (string)Member(r[3], "Value") == price);
        }
        private static string Cell(TAxForm sfc, string price, int col) => (string)Member(Row(sfc, price)[col], "Value");
        //單擊觸價欄 (0 買, 6 賣) 的某價位
        private static void ClickMIT(TAxForm sfc, string price, int col)
        {
            var ladder = Member(Flash(sfc), "PGrid");
            var bound = (Rectangle)Member(Row(sfc, price)[col], "Bound");
            // A left press and release at the centre of the cell's Bound rectangle is sent to the
            // ladder's mouse handlers. The long pump lets the order and its reply go through.
            var click = new MouseEventArgs(MouseButtons.Left, 1, bound.X + bound.Width / 2, bound.Y + bound.Height / 2, 0);
            foreach (var name in new[] { "OnMouseDown", "OnMouseUp" })
                ladder.GetType().GetMethod(name, All).Invoke(ladder, new object[] { click });
            AxisHost.Pump(1500);
        }
        //ORDERMGM 送出的 2.0 觸價單的監控條件: "條件 比較1 比較2 數值"
        private static string[] Conditions(string line)
        {
            // Each match needs the literal 0 0 prefix, a four-digit code, two single digits
            // followed by a 0, a value and three zero fields. For example, 1039 5 1 605.0000 comes
            // back as those four groups joined by spaces.
            return Regex.Matches(line, @"0 0 (\d{4}) (\d)(\d)0([\d.]+) +0\.0000 +0\.0000 +0\.0000").Cast<Match>()
                .Select(m => $"{m.Groups[1].Value} {m.Groups[2].Value} {m.Groups[3].Value} {m.Groups[4].Value}").ToArray();
        }
        //觸價外掛記下的委託: "買賣 價格別 價格 序號功能"
        private static string[] Orders(TraceLines log)
        {
            // Keeps only lines traced for new 2.0 MIT orders. It captures side, price type, price
            // and the last three characters of the serial, which start four characters after V;
            // the first click gives B 21 0.0000 FEE.
            return log.Find("觸價[2.0][新單]").Select(l => Regex.Match(l, @"下單\[S\]\[2330\]\[(\w)\]\[\w*\]價\[(\w+)\]\[([\d.]+)\].* 序號\[V.{4}(\w{3})"))
                .Select(m => string.Join(" ", m.Groups.Cast<Group>().Skip(1).Select(g => g.Value))).ToArray();
        }
        //回答下一個開啟的對話框
        private static Timer Answer(Action<Form> act, List<string> said)
        {
            // A WinForms timer ticks on the UI thread, so it keeps firing inside the modal loop of
            // the dialog it waits for.
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                var dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (dlg == null) return;
                timer.Stop();
                // The text comes from a msgbox_text field when the dialog has one, otherwise from
                // its caption, and follows the type's full name.
                said.Add(dlg.GetType().FullName + ":" + (dlg.GetType().GetField("msgbox_text", All)?.GetValue(dlg) as string ?? dlg.Text));
                // BeginInvoke runs the answer after this tick returns, on the dialog's message
                // loop.
                dlg.BeginInvoke(new Action(() => act(dlg)));
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void ReportsWithATriggerPriceAreCountedInTheMITColumns()
        {
            using (var form = new Form())
            {
                var sfc = Open(form);
                Assert.Equal("5", Cell(sfc, "605", 0));     //1039 觸發價 605: 2 + 3
                Assert.Equal("1", Cell(sfc, "599", 6));     //1017 漲停打開: 委託價 599
                Assert.Equal("", Cell(sfc, "600", 0));      //只有 1003 條件, 不是觸價單
            }
        }

        [Fact]
        public void AClickInTheMITColumnSendsATwoPointZeroConditionOrder()
        {
            using (var log = new TraceLines())
            using (var form = new Form())
            {
                var sfc = Open(form);
                ClickMIT(sfc, "605", 0);
                Assert.Equal(new[] { "B 21 0.0000 FEE" }, Orders(log));   //預設: 觸發後市價委託
                var sent = Assert.Single(log.Find("鷹眼通下單[2.0] mid(wsboscpx,eeyesett,V"));
                // The default conditions 1005 and 1010 go out together with the 1039 trigger at
                // 605.
                Assert.Equal(new[] { "1005 2 0 1.0000", "1010 2 0 1.0000", "1039 5 1 605.0000" }, Conditions(sent));

                ClickMIT(sfc, "600", 0);                    //買進觸發價低於成交價 602: 條件取消, 不送單
                Assert.Single(Orders(log));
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
                    Press(Mit(sfc), "TBQty02");                 //單量 20
                    Press(Mit(sfc), "BTCVolDirIA");             //≦ → ≧
                    Ctl<CheckBox>(sfc, "checkBTCondIIA").Checked = false;
                    Ctl<RadioButton>(sfc, "radioBOPrcA").Checked = true;
                    Ctl<NumericUpDown>(sfc, "udBOPrcTickA").Value = 2;
                    Ctl<CheckBox>(sfc, "Notice").Checked = true;
                    // The saved condition string now carries the quantity 20 in its second field,
                    // and the multi-condition setting starts with 1005.
                    Assert.Equal("1,20,1,1,1001", Setting(sfc, "BC_1005", TFSetCategory.MIT_CONDPRC));
                    Assert.Equal("1005,0", Setting(sfc, "BCondMulti", TFSetCategory.MIT_CONDPRC));
                    Assert.Equal(new[] { "0", "2", "True" }, new[] { "BOPrc", "BOPTick", "Notice" }.Select(n => Setting(sfc, n, TFSetCategory.USER)));

                    ClickMIT(sfc, "605", 0);                    //限價 +2 ticks
                    Assert.Equal("B 0 607.0000 FEE", Orders(log).Last());
                    // Unchecking checkBTCondIIA dropped the 1010 condition, and 1005 now carries
                    // the turned comparison digit 1 and the value 20.
                    Assert.Equal(new[] { "1005 1 0 20.0000", "1039 5 1 605.0000" }, Conditions(log.Find("mid(wsboscpx,eeyesett,V").Last()));

                    Ctl<CheckBox>(sfc, "HLmtMkt").Checked = true;
                    Ctl<CheckBox>(sfc, "HLmtLock").Checked = true;  //只能擇一, 觸價觸量條件關閉
                    Assert.False(Ctl<CheckBox>(sfc, "HLmtMkt").Checked);
                    Assert.False(Ctl<Control>(sfc, "panelBuy").Enabled);
                    Assert.True(Flash(sfc).AdvanceFunction.HasFlag(AdvanceFunc.MODIFY_PRC_QTY));
                    ClickMIT(sfc, "605", 0);                    //漲停鎖死: 委買量條件
                    Assert.Equal(new[] { "1016 2 0 1.0000" }, Conditions(log.Find("mid(wsboscpx,eeyesett,V").Last()));
                }
                using (var form = new Form())
                {
                    // Reopened without cleaning, so every control must come back from the ini
                    // folder the first form saved.
                    var sfc = Open(form, clean: false);
                    Assert.Equal(20m, Ctl<NumericUpDown>(sfc, "BTCVolIA").Value);
                    Assert.Equal("≧", Ctl<Control>(sfc, "BTCVolDirIA").Text);
                    Assert.False(Ctl<CheckBox>(sfc, "checkBTCondIIA").Checked);
                    Assert.True(Ctl<RadioButton>(sfc, "radioBOPrcA").Checked);
                    Assert.Equal(2m, Ctl<NumericUpDown>(sfc, "udBOPrcTickA").Value);
                    Assert.True(Ctl<CheckBox>(sfc, "Notice").Checked && Ctl<CheckBox>(sfc, "HLmtLock").Checked);
                }
            }
        }

        [Fact]
        public void SeparateStyleSwitchesBuySellPagesAndQuantityButtonsFollowTheSettings()
        {
            using (var form = new Form())
            {
                var sfc = Open(form);
                Flash(sfc).SetSettingValue(TFSetCategory.MISC, "InterfaceStyle", "Separate", TFSetCategory.USER);
                // The public style method is invoked by reflection because the container is held
                // as TAxForm. It applies the Separate style set just before.
                sfc.GetType().GetMethod("ChangeMITInterfaceStyle").Invoke(sfc, null);
                Assert.True(Ctl<Control>(sfc, "panelBuy").Visible);
                Assert.False(Ctl<Control>(sfc, "panelSell").Visible);
                Assert.True(Ctl<Control>(sfc, "panelBOPrcB").Visible);
                Press(Mit(sfc), "btnSell");
                Assert.False(Ctl<Control>(sfc, "panelBuy").Visible);
                Assert.True(Ctl<Control>(sfc, "panelSell").Visible);
                Assert.Equal("S", Setting(sfc, "CurrPage", TFSetCategory.USER));

                Flash(sfc).SetSettingValue(TFSetCategory.MISC, "TSQty01", "7", TFSetCategory.MITQty);
                // The quantity button texts are refreshed from the MITQty settings. Pressing
                // TSQty01 then copies 7 into the sell volume and its condition string.
                sfc.GetType().GetMethod("ChangeMITQtyTex").Invoke(sfc, null);
                Assert.Equal("7", Ctl<Control>(sfc, "TSQty01").Text);
                Press(Mit(sfc), "TSQty01");
                Assert.Equal(7m, Ctl<NumericUpDown>(sfc, "STCVolIA").Value);
                Assert.Equal("2,7,1,1,1001", Setting(sfc, "SC_1005", TFSetCategory.MIT_CONDPRC));
            }
        }

        [Fact]
        public void FixedStopProfitLossIsRefusedForACashSellAndTheInfoButtonShowsHelp()
        {
            using (var log = new TraceLines())
            using (var form = new Form())
            {
                var sfc = Open(form);
                // Profit stop and fixed stop are both on, so a sell click at 599 in column 6 must
                // be refused with one message box, which Answer closes, and must send no order.
                Flash(sfc).SetSettingValue(TFSetCategory.MISC, "SProfit", "True", TFSetCategory.STOP_PROFIT_LOSS);
                Ctl<CheckBox>(sfc, "FixStop").Checked = true;
                var said = new List<string>();
                using (Answer(box => box.Close(), said))
                    ClickMIT(sfc, "599", 6);
                Assert.Contains("不支援[現賣]", Assert.Single(said));
                Assert.Empty(Orders(log));

                said.Clear();
                // The help dialog is closed through its accept button; its type and caption are
                // what gets recorded.
                using (Answer(dlg => ((Form)dlg).AcceptButton.PerformClick(), said))
                    Press(Mit(sfc), "btnInfo");
                Assert.Equal("Smart.Info:觸價設定說明", Assert.Single(said));
            }
        }
    }
}
