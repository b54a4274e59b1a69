/*
 * These tests drive the fix-stop settings panel inside the stock flash container through UI calls
 * and reflection. Open wipes the FIXSTOP user's ini folder unless told not to, seeds
 * AxisHost.Store so the container loads the panel, starts a host, enables one-click and enters
 * symbol 2330. Tests then change panel controls and read the stored values back with Doc. They
 * also click ladder cells with Click and inspect the parent orders held by the FSENGINE view
 * through Engine. Modal dialogs are answered by Answer's polling timer, which records each
 * dialog's text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Axis;
using QuaraNo;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TX_FStopStandardSet 停利停損設定 (008): 股票閃電容器 (088) 切到[停利停損]時依 Pop("TS308300-FStopSetting") 載入的外掛
    // 資料: tests/data/fixstopset (2330 報價與送單回覆取自 sflash), 使用者 FIXSTOP 的設定檔每次清空
    public class FixStopSetTests : IDisposable
    {
        /// <summary>
        /// Includes non-public members, so reflection can reach private handlers and fields such as
        /// comboSymb_KeyDown, PGrid, Funcs_ and Control.OnClick.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Set by every Open call and read by Engine, so Engine always looks at the host opened
        /// most recently.
        /// </summary>
        private AxisHost Host;

        //股票閃電容器: 按[停利停損]功能鈕, 開啟設定面板, 商品 2330 (成交 602)
        private TAxForm Open(Form form, bool clean = true)
        {
            // Resolves the FIXSTOP user's ini folder relative to the bin directory, so deleting it
            // makes the panel start from its defaults. The save test reopens with clean false to
            // keep what the first form wrote.
            var ini = Path.GetFullPath(Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "user", "FIXSTOP", "ini"));
            if (clean && Directory.Exists(ini)) Directory.Delete(ini, true);
            AxisHost.Store["MKTT_STK"] = "1";
            AxisHost.Store["ORDER_STATUS"] = "0";
            // These Store entries are written before the host is constructed; Dispose removes only
            // this panel key.
            AxisHost.Store["TS308300-FStopSetting"] = "TX_FStopStandardSet";
            Host = new AxisHost(AxisStart.Data("fixstopset"), "FIXSTOP");
            Host.StartServices(form);
            var view = Host.Open("TX_SFlashContainer.TX_SFC.SFContainer", form);
            form.ClientSize = new Size(720, 820);
            form.Show();
            // Lets the container finish loading before its SFContainer form is searched for.
            AxisHost.Pump(2500);
            var sfc = AxisStart.Find<TAxForm>(view.Screen, "SFContainer");
            // Turns on the OneClick price setting so the single mouse down/up pair sent by Click
            // is enough to place an order.
            Flash(sfc).SetSettingValue(TFSetCategory.scPrice, "OneClick", "True", TFSetCategory.spPriceManual, false);
            // Panel and Ctl look up the FixStopSet control only after these two presses have
            // brought it up.
            Press(sfc, "btnFixStop");
            Press(sfc, "SmartFunc");
            var combo = AxisStart.Find<TAxComboBox>(sfc, "comboSymb");
            combo.Text = "2330";
            // Setting Text raises no key event, so the private Enter handler is invoked directly
            // with the combo as the sender.
            sfc.GetType().GetMethod("comboSymb_KeyDown", All).Invoke(sfc, new object[] { combo, new KeyEventArgs(Keys.Return) });
            AxisHost.Pump(1500);
            return sfc;
        }
        public void Dispose()
        {
            AxisHost.Store.Remove("TS308300-FStopSetting");
        }
        private static object Member(object obj, string name)
        {
            var type = obj.GetType();
            // Tries a field first and falls back to a property. It yields null when neither
            // exists, and also when the field exists but holds null.
            return type.GetField(name, All)?.GetValue(obj) ?? type.GetProperty(name, All)?.GetValue(obj);
        }
        private static TAxFlashGrid Flash(TAxForm sfc) => AxisStart.Find<TAxFlashGrid>(sfc, "Flash");
        private static Control Panel(TAxForm sfc) => AxisStart.Find<Control>(sfc, "FixStopSet");
        /// <summary>
        /// Each call finds the panel again and searches only inside it, so control names are
        /// resolved within FixStopSet.
        /// </summary>
        private static T Ctl<T>(TAxForm sfc, string name) where T : Control => AxisStart.Find<T>(Panel(sfc), name);
        private static void Press(Control parent, string name)
        {
            typeof(Control).GetMethod("OnClick", All).Invoke(AxisStart.Find<Control>(parent, name), new object[] { EventArgs.Empty });
            AxisHost.Pump(200);
        }
        private static void Select(TAxForm sfc, string combo, string code)
        {
            var box = Ctl<TAxComboBox>(sfc, combo);
            // Picks the item by its code rather than its display text. FindIndex gives -1 when no
            // item matches, and that value is assigned as the index.
            box.SelectedIndex = box.Items.Cast<TAxComboItem>().ToList().FindIndex(i => i.code == code);
        }
        //閃電文件 Document/FixStop (Notice 在 Document/System) 的設定值
        private static string Doc(TAxForm sfc, string name, TFSetCategory sub = TFSetCategory.FixStop)
        {
            // Reads from the Document category; the subcategory defaults to FixStop, and the
            // Notice setting is read with System instead.
            return Flash(sfc).GetSettingValue(TFSetCategory.Document, name, "", sub);
        }
        //單擊某價位的買欄(1)或賣欄(5)
        private static void Click(TAxForm sfc, string price, int col)
        {
            var ladder = Member(Flash(sfc), "PGrid");
            // Rows are lists of cells, and the row whose fourth cell (index 3) shows the price is
            // taken. First throws if that price is not on the ladder.
            var row = ((IEnumerable)Member(ladder, "Rows")).Cast<IList>().First(r => (string)Member(r[3], "Value") == price);
            var bound = (Rectangle)Member(row[col], "Bound");
            // Aims at the cell's centre; for example a Bound at X=100 with Width=40 gives x=120.
            var click = new MouseEventArgs(MouseButtons.Left, 1, bound.X + bound.Width / 2, bound.Y + bound.Height / 2, 0);
            // Mouse down and then mouse up are invoked directly on the grid, in that order, to
            // make one click.
            foreach (var name in new[] { "OnMouseDown", "OnMouseUp" })
                ladder.GetType().GetMethod(name, All).Invoke(ladder, new object[] { click });
            AxisHost.Pump(1500);
        }
        //FSENGINE 收到的停利停損母單
        private List<FixStop> Engine()
        {
            // First throws if no FSENGINE view has been opened on the host.
            var engine = Host.Views.First(v => v.DllName == "FSENGINE").Screen;
            // OfType keeps only the FixStop entries, so other kinds of entries in Funcs_ are not
            // counted.
            return ((IEnumerable)Member(engine, "Funcs_")).OfType<FixStop>().ToList();
        }
        //回答下一個開啟的對話框
        private static Timer Answer(Action<Form> act, List<string> said)
        {
            // The forms timer ticks on the UI thread while a dialog's modal loop runs. Every 150
            // ms it looks for the last visible modal form.
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                var dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (dlg == null) return;
                // Stops after the first dialog it finds, so each Answer handles exactly one
                // dialog. Disposing it through using ends the polling even if no dialog showed up.
                timer.Stop();
                // Records entries as "TypeFullName:text", using the msgbox_text field when present
                // and the window Text otherwise.
                said.Add(dlg.GetType().FullName + ":" + (dlg.GetType().GetField("msgbox_text", All)?.GetValue(dlg) as string ?? dlg.Text));
                // BeginInvoke defers the action, so the tick handler returns before the dialog is
                // closed or accepted.
                dlg.BeginInvoke(new Action(() => act(dlg)));
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void SettingsAreSavedInTheFlashDocumentAndComeBackAtTheNextOpen()
        {
            using (var form = new Form())
            {
                var sfc = Open(form);
                Ctl<CheckBox>(sfc, "BProfit").Checked = true;
                Ctl<RadioButton>(sfc, "BProfitRuleTicks").Checked = true;
                Ctl<NumericUpDown>(sfc, "BProfitRuleTickNum").Value = 3;
                Select(sfc, "BProfitPrc", "DealPrc");
                Ctl<CheckBox>(sfc, "BLoss").Checked = true;
                Ctl<NumericUpDown>(sfc, "BLossRulePerNum").Value = 1.5m;
                Select(sfc, "BLossOPrc", "LLimited");
                Ctl<CheckBox>(sfc, "Notice").Checked = true;
                // The rule radio is stored as "Ticks", and the combo is stored by its item code
                // rather than its shown text.
                Assert.Equal(new[] { "True", "Ticks", "3", "DealPrc" }, new[] { "BProfit", "BProfitRule", "BProfitRuleTickNum", "BProfitPrc" }.Select(n => Doc(sfc, n)));
                Assert.Equal(new[] { "True", "-1.5", "LLimited" }, new[] { "BLoss", "BLossRulePerNum", "BLossOPrc" }.Select(n => Doc(sfc, n)));   //停損數值存成負值
                // The Notice box is stored under System rather than FixStop.
                Assert.Equal("True", Doc(sfc, "Notice", TFSetCategory.System));
            }
            using (var form = new Form())
            {
                // Reopens over the ini written by the first form, so every value below must come
                // from the saved document.
                var sfc = Open(form, clean: false);
                Assert.True(Ctl<CheckBox>(sfc, "BProfit").Checked && Ctl<Control>(sfc, "panelBProfit").Enabled);
                Assert.True(Ctl<RadioButton>(sfc, "BProfitRuleTicks").Checked);
                Assert.Equal(3m, Ctl<NumericUpDown>(sfc, "BProfitRuleTickNum").Value);
                // The saved code DealPrc comes back shown as its display text in the combo.
                Assert.Equal("成交價", Ctl<TAxComboBox>(sfc, "BProfitPrc").Text);
                Assert.Equal(1.5m, Ctl<NumericUpDown>(sfc, "BLossRulePerNum").Value);
                Assert.Equal("跌停價", Ctl<TAxComboBox>(sfc, "BLossOPrc").Text);
                Assert.True(Ctl<CheckBox>(sfc, "Notice").Checked);
                // SProfit was never touched, so it must reload unchecked with its condition panel
                // disabled.
                Assert.False(Ctl<CheckBox>(sfc, "SProfit").Checked || Ctl<Control>(sfc, "panelSProfit").Enabled);
            }
        }

        [Fact]
        public void ABuyInTheFixStopFunctionHandsTheSavedConditionsToTheScanEngine()
        {
            using (var form = new Form())
            {
                var sfc = Open(form);
                Ctl<CheckBox>(sfc, "BProfit").Checked = true;
                Select(sfc, "BProfitPrc", "High");                          //停利: 最高價(漲停), 不需數值
                Ctl<CheckBox>(sfc, "BLoss").Checked = true;
                Select(sfc, "BLossPrc", "DealPrc");                         //停損: 成交價下 2 檔觸發, 跌停價委託
                Ctl<RadioButton>(sfc, "BLossRuleTicks").Checked = true;
                Ctl<NumericUpDown>(sfc, "BLossRuleTickNum").Value = 2;
                Select(sfc, "BLossOPrc", "LLimited");
                // A buy at 600 must produce one parent order carrying both conditions.
                Click(sfc, "600", 1);
                var stop = Assert.Single(Engine());
                Assert.Equal(new object[] { true, FPrcType.FPrcCeiling }, new object[] { stop.Profit.Enabled, stop.Profit.Prc });
                // The tick count of 2 reaches the engine as -2 with the tick rule, and the
                // LLimited order price maps to FPrcFixedP.
                Assert.Equal(new object[] { true, FPrcType.FPrcFilled, FPrcRule.FRuleDot, -2m, FPrcType.FPrcFixedP }, new object[] { stop.Loss.Enabled, stop.Loss.Prc, stop.Loss.Rule, stop.Loss.Value, stop.Loss.OPrc });
                Assert.Equal(new[] { 660m, 540m }, new[] { stop.RPrc.HLimited, stop.RPrc.LLimited });

                Ctl<CheckBox>(sfc, "BProfit").Checked = false;              //都關閉: 一般委託, 沒有母單
                Ctl<CheckBox>(sfc, "BLoss").Checked = false;
                Click(sfc, "600", 1);
                // With both conditions off, the second buy adds no parent order, so the engine
                // still holds only the first one.
                Assert.Single(Engine());
            }
        }

        [Fact]
        public void ATickCountTypedIntoTheBoxIsSavedAndTheNextBuyCarriesItsStop()
        {
            using (var form = new Form())
            {
                var sfc = Open(form);
                Ctl<CheckBox>(sfc, "BLoss").Checked = true;
                Ctl<RadioButton>(sfc, "BLossRuleTicks").Checked = true;
                var box = Ctl<NumericUpDown>(sfc, "BLossRuleTickNum");
                // Focusing, selecting all and typing through the inner TextBox changes the value
                // by keyboard input instead of the Value setter.
                box.Focus();
                box.Select(0, box.Text.Length);
                AxisStart.Type(AxisStart.Descendants(box).OfType<TextBox>().First(), "3");
                Ctl<Control>(sfc, "BLossOPrc").Focus();                     //Tab 到下一欄
                AxisHost.Pump(200);
                // Typed ticks are stored negative, the same way as the loss percent.
                Assert.Equal("-3", Doc(sfc, "BLossRuleTickNum"));
                Click(sfc, "600", 1);
                var stop = Assert.Single(Engine());
                Assert.Equal(new object[] { true, FPrcRule.FRuleDot, -3m }, new object[] { stop.Loss.Enabled, stop.Loss.Rule, stop.Loss.Value });
            }
        }

        [Fact]
        public void ConditionGroupsFollowTheirCheckBoxesAndHighLowNeedsNoValue()
        {
            using (var form = new Form())
            {
                var sfc = Open(form);
                // Unchecked by default, so its condition group starts disabled.
                Assert.False(Ctl<Control>(sfc, "panelSLoss").Enabled);
                Ctl<CheckBox>(sfc, "SLoss").Checked = true;
                Assert.True(Ctl<Control>(sfc, "panelSLoss").Enabled);
                Assert.Equal("True", Doc(sfc, "SLoss"));
                Select(sfc, "SLossPrc", "High");                            //最高價: 不需 % / ticks
                // Choosing High disables the percent and tick inputs; choosing TouchPrc afterwards
                // enables them again.
                Assert.False(Ctl<RadioButton>(sfc, "SLossRulePer").Enabled || Ctl<NumericUpDown>(sfc, "SLossRulePerNum").Enabled);
                Assert.Equal("High", Doc(sfc, "SLossPrc"));
                Select(sfc, "SLossPrc", "TouchPrc");
                Assert.True(Ctl<RadioButton>(sfc, "SLossRuleTicks").Enabled);
                Ctl<CheckBox>(sfc, "SLoss").Checked = false;
                Assert.False(Ctl<Control>(sfc, "panelSLoss").Enabled);
                Assert.Equal("False", Doc(sfc, "SLoss"));
            }
        }

        [Fact]
        public void TheContainerCollectsThePanelInputsAsFocusable()
        {
            using (var form = new Form())
            {
                var sfc = Open(form);
                var buddy = (Dictionary<string, Control>)Member(sfc, "BuddyFocus");
                var mine = buddy.Keys.Where(k => k.StartsWith("FixStopSet.")).ToArray();
                // Keys are "FixStopSet." plus the control name, and 18 inputs from the panel must
                // be registered.
                Assert.Equal(18, mine.Length);
                Assert.Same(Ctl<Control>(sfc, "SLossOPrc"), buddy["FixStopSet.SLossOPrc"]);
            }
        }

        [Fact]
        public void ACashSellIsRefusedWhenAShortConditionIsOnAndTheInfoButtonShowsAbout()
        {
            using (var form = new Form())
            {
                var sfc = Open(form);
                // Turns on a short-side profit condition with 2 percent before the sell click.
                Ctl<CheckBox>(sfc, "SProfit").Checked = true;
                Ctl<NumericUpDown>(sfc, "SProfitRulePerNum").Value = 2;
                var said = new List<string>();
                // A click in the sell column at 602 is refused with one message, and the dialog is
                // simply closed.
                using (Answer(box => box.Close(), said))
                    Click(sfc, "602", 5);
                Assert.Contains("停利停損單不支援[現賣]", Assert.Single(said));
                // The refused sell leaves no parent order in the engine.
                Assert.Empty(Engine());

                said.Clear();
                // The info button opens an About dialog, which is dismissed through its accept
                // button.
                using (Answer(dlg => dlg.AcceptButton.PerformClick(), said))
                    Press(Panel(sfc), "btnInfo");
                Assert.Equal("Smart.About:停利停損設定說明", Assert.Single(said));
            }
        }
    }
}
