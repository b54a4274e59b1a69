/*
 * Checks the default trigger plugin, which the container loads when no plugin key is in the store.
 * It covers the buy and sell panel layout and trigger counts on the ladder, including a live
 * notice that moves an order's trigger price. It also covers 2.0 and 1.0 orders with their
 * condition strings, lot splitting, price settings that persist, the separate buy/sell page style
 * and fixed stop profit/loss. Set writes plugin settings by name so a test can prepare conditions
 * without driving the panel, and Setting reads them back. Open clears the MITSTANDARD ini folder
 * unless told not to; Dispose resets PUBLIC_PF, the tab AXIS.INI and the static EEye version.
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
    // TX_MITStandardSet 觸價標準設定 (028 Smart.MITSet): 股票閃電容器 (088 SFContainer) 預設載入它並交給閃電 (MITInitialize/SetMITComponent)
    // 資料: tests/data/mitstandard (2330 報價取自 sflash: 成交 602 漲停 660 跌停 540; tab/AXIS.INI 鷹眼通 1.0+2.0;
    //       wsboscpx.e 鷹眼通 2.0 監控回報: 1001@605 買 2, 1026@603 買 3, 1001@599 賣 1, 1039@600 買 4; wsboscpx 送單回覆)
    public class MITStandardSetTests : IDisposable
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        //股票閃電容器 (預設觸價外掛 TX_MITStandardSet), 單擊下單, 開啟觸價面板, 商品 2330
        private static TAxForm Open(Form form, bool clean = true)
        {
            // Removing the MITSTANDARD ini folder gives default settings. clean: false keeps it
            // for the reopen check.
            var ini = Path.GetFullPath(Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "user", "MITSTANDARD", "ini"));
            if (clean && Directory.Exists(ini)) Directory.Delete(ini, true);
            AxisHost.Store["MKTT_STK"] = "1";
            AxisHost.Store["ORDER_STATUS"] = "0";
            AxisHost.Store["PUBLIC_PF"] = "VST";
            // Removing the key here is what makes this suite run the container's default plugin.
            AxisHost.Store.Remove("TS308300-MITSetting");
            var host = new AxisHost(AxisStart.Data("mitstandard"), "MITSTANDARD");
            host.StartServices(form);
            var view = host.Open("TX_SFlashContainer.TX_SFC.SFContainer", form);
            form.ClientSize = new Size(720, 820);
            form.Show();
            AxisHost.Pump(2500);
            var sfc = AxisStart.Find<TAxForm>(view.Screen, "SFContainer");
            // One-click must be on so that a single click in a trigger column sends the order that
            // ClickMIT expects.
            Flash(sfc).SetSettingValue(TFSetCategory.scPrice, "OneClick", "True", TFSetCategory.spPriceManual, false);
            Press(sfc, "SmartFunc");
            var combo = AxisStart.Find<TAxComboBox>(sfc, "comboSymb");
            combo.Text = "2330";
            // Simulates Enter in the symbol box so 2330 and its stored reports load.
            sfc.GetType().GetMethod("comboSymb_KeyDown", All).Invoke(sfc, new object[] { combo, new KeyEventArgs(Keys.Return) });
            AxisHost.Pump(1500);
            return sfc;
        }
        public void Dispose()
        {
            // Only PUBLIC_PF is removed here, since Open already removes the plugin key.
            AxisHost.Store.Remove("PUBLIC_PF");
            File.Delete(Path.GetFullPath(Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "tab", "AXIS.INI")));
            TAxUtility.EEyeVer = EEyeVersion.Basic;
        }
        private static object Member(object obj, string name)
        {
            var type = obj.GetType();
            // Field first, then property. A missing member yields null, which fails later in the
            // caller.
            return type.GetField(name, All)?.GetValue(obj) ?? type.GetProperty(name, All)?.GetValue(obj);
        }
        private static TAxFlashGrid Flash(TAxForm sfc) => AxisStart.Find<TAxFlashGrid>(sfc, "Flash");
        private static Control Mit(TAxForm sfc) => AxisStart.Find<Control>(sfc, "MITSet");
        private static T Ctl<T>(TAxForm sfc, string name) where T : Control => AxisStart.Find<T>(Mit(sfc), name);
        private static void Press(Control parent, string name)
        {
            // Invokes the protected OnClick so any control can be pressed, then pumps 200 ms.
            typeof(Control).GetMethod("OnClick", All).Invoke(AxisStart.Find<Control>(parent, name), new object[] { EventArgs.Empty });
            AxisHost.Pump(200);
        }
        private static string Setting(TAxForm sfc, string name) => Flash(sfc).GetSettingValue(TFSetCategory.SERVER, name, "", TFSetCategory.TXSMART);
        /// <summary>
        /// Writes a plugin setting by name so a test can change conditions without touching the
        /// panel.
        /// </summary>
        private static void Set(TAxForm sfc, string name, string value) => Flash(sfc).SetSettingValue(TFSetCategory.SERVER, name, value, TFSetCategory.SMART);
        //價格列: 0 觸價買量, 3 價格, 6 觸價賣量
        private static IList Row(TAxForm sfc, string price)
        {
            // First row whose price cell (index 3) matches the text exactly; it throws when the
            // price has no row.
            return ((IEnumerable)Member(Member(Flash(sfc), "PGrid"), "Rows")).Cast<IList>().First(r => (string)Member(r[3], "Value") == price);
        }
        private static string Cell(TAxForm sfc, string price, int col) => (string)Member(Row(sfc, price)[col], "Value");
        //單擊觸價欄 (0 買, 6 賣) 的某價位
        private static void ClickMIT(TAxForm sfc, string price, int col)
        {
            var ladder = Member(Flash(sfc), "PGrid");
            // A down-up pair sent to the grid at the cell's centre acts as one left click. The 1.5
            // s pump lets the order reach the log.
            var bound = (Rectangle)Member(Row(sfc, price)[col], "Bound");
            var click = new MouseEventArgs(MouseButtons.Left, 1, bound.X + bound.Width / 2, bound.Y + bound.Height / 2, 0);
            foreach (var name in new[] { "OnMouseDown", "OnMouseUp" })
                ladder.GetType().GetMethod(name, All).Invoke(ladder, new object[] { click });
            AxisHost.Pump(1500);
        }
        //觸價外掛組好的委託: "版本 買賣 價格別 價格 量 拆單 序號功能"
        private static string[] Orders(TraceLines log)
        {
            // Each new-order line yields version, side, price type, price, quantity, split flag
            // and the serial's last three characters, e.g. "2.0 B 0 605.0000 1 N FEE".
            return log.Find("][新單] 帳號").Select(l => Regex.Match(l, @"觸價\[(\d\.\d)\].*下單\[S\]\[2330\]\[(\w)\]\[\w*\]價\[(\w+)\]\[([\d.]+)\]量\[(\d+)\]\[(\w)\] 序號\[V.{4}(\w{3})"))
                .Select(m => string.Join(" ", m.Groups.Cast<Group>().Skip(1).Select(g => g.Value))).ToArray();
        }
        //ORDERMGM 送出的最後一筆 2.0 觸價單的監控條件: "條件 比較1 比較2 數值1 數值2"
        private static string[] Conditions(TraceLines log)
        {
            // Returns one string per condition block of the last 2.0 send line; the trailing pair
            // of numbers in each block is not captured.
            return Regex.Matches(log.Find("鷹眼通下單[2.0] mid(wsboscpx,eeyesett,").Last(), @"0 0 (\d{4}) (\d)(\d)0([\d.]+) +([\d.]+) +[\d.]+ +[\d.]+ ").Cast<Match>()
                .Select(m => string.Join(" ", m.Groups.Cast<Group>().Skip(1).Select(g => g.Value))).ToArray();
        }

        [Fact]
        public void TheContainerLoadsItAndLaysOutTheBuyAndSellPanels()
        {
            using (var form = new Form())
            {
                var sfc = Open(form);
                Assert.Equal("TX_MITStandardSet", Mit(sfc).GetType().Assembly.GetName().Name);
                Assert.True(Ctl<Control>(sfc, "panelBuy").Visible && Ctl<Control>(sfc, "panelSell").Visible);
                // The panels must not overlap: the buy panel's bottom edge is at or above the sell
                // panel's top.
                Assert.True(Ctl<Control>(sfc, "panelBuy").Bottom <= Ctl<Control>(sfc, "panelSell").Top);
                Assert.True(Ctl<Control>(sfc, "panelBOPrcA").Visible);
                Assert.False(Ctl<Control>(sfc, "panelBOPrcB").Visible);
                Assert.True(Ctl<RadioButton>(sfc, "radioBOPrcA").Checked);          //預設: 限價 0 ticks
                Assert.Equal("市價", Ctl<TAxComboBox>(sfc, "comboBOFPrcA").Text);

                // The lot buttons pick up the SMARTQTY value once ChangeMITQtyTex is called.
                // TSQty01 shows the new 7 while TSQty06 keeps its 20.
                Flash(sfc).SetSettingValue(TFSetCategory.SERVER, "TSQty01", "7", TFSetCategory.SMARTQTY);
                sfc.GetType().GetMethod("ChangeMITQtyTex").Invoke(sfc, null);
                Assert.Equal("7", Ctl<Control>(sfc, "TSQty01").Text);
                Assert.Equal("20", Ctl<Control>(sfc, "TSQty06").Text);
            }
        }

        [Fact]
        public void ReportsWithATriggerPriceAreCountedInTheMITColumns()
        {
            using (var form = new Form())
            {
                var sfc = Open(form);
                Assert.Equal("2", Cell(sfc, "605", 0));     //1001 觸價
                Assert.Equal("3", Cell(sfc, "603", 0));     //1026 停損
                Assert.Equal("1", Cell(sfc, "599", 6));
                Assert.Equal("", Cell(sfc, "600", 0));      //1039 不是本外掛的觸價單
            }
        }

        [Fact]
        public void ANoticeThatMovesTheTriggerPriceMovesTheLots()
        {
            using (var form = new Form())
            {
                var sfc = Open(form);
                // Climbs the parent chain to the AxisView to reach its host, which is what
                // broadcasts the notice.
                var view = sfc.Parent;
                while (!(view is AxisView)) view = view.Parent;
                //鷹眼通 2.0 主動回報: 序號 00000011 (1001@605 買 2) 改為 607 觸價
                ((AxisView)view).Host.Broadcast(null, TAxUtility.MAKEDWORD((ushort)DLLDispatch.DLL_NOTICE, 0), "990\tEEYE\t991\t#\t3001\t00000011\t3006\t9A95-0012345\t3015\t1001,1,0,607\t");
                AxisHost.Pump(800);
                // After the notice the 2 lots move from row 605 to row 607.
                Assert.Equal("2", Cell(sfc, "607", 0));
                Assert.Equal("", Cell(sfc, "605", 0));
                // Footer is a list of rows. Cell 0 of its first row totals the buy trigger column,
                // so moving a report between prices leaves the total at 2 + 3 = 5.
                var footer = (IList)((IList)Member(Member(Flash(sfc), "PGrid"), "Footer"))[0];
                Assert.Equal("5", (string)Member(footer[0], "Value"));     //觸價買量合計 2 + 3
            }
        }

        [Fact]
        public void AClickInTheMITColumnSendsATwoPointZeroTouchOrder()
        {
            using (var log = new TraceLines())
            using (var form = new Form())
            {
                var sfc = Open(form);
                ClickMIT(sfc, "605", 0);                    //605 > 成交 602: ≧
                Assert.Equal("2.0 B 0 605.0000 1 N FEE", Orders(log).Last());
                // One block: the condition code, the comparison digits, the clicked price and a
                // zero second value.
                Assert.Equal(new[] { "1001 1 0 605.0000 0.0000" }, Conditions(log));

                // SCond and SC_1026 are written straight into settings to shape the next sell
                // click. The logged block then carries code 1032, not the stored 1026, together
                // with the clicked price 599 and the stop value 3.
                Set(sfc, "SCond", "1026");                  //賣出停損, 以買價(1003)觸發, 停損 3
                Set(sfc, "SC_1026", "2,3,0,0.5,1003");
                ClickMIT(sfc, "599", 6);
                Assert.Equal("2.0 S 0 599.0000 1 N FEE", Orders(log).Last());
                Assert.Equal(new[] { "1032 2 2 599.0000 3.0000" }, Conditions(log));

                // With HLmtLock on, the single condition sent is the bid-quantity block instead of
                // a price trigger.
                Flash(sfc).SetSettingValue(TFSetCategory.SERVER, "HLmtLock", "True", TFSetCategory.TXSMART);
                Flash(sfc).EEyeNewOrder(OrdBS.Buy, 660m, "漲停價");     //漲停價 (不在畫面上的價位): 漲停鎖買進, 委買量 ≦ 1
                AxisHost.Pump(1000);
                Assert.Equal(new[] { "1016 2 0 1.0000 0.0000" }, Conditions(log));
            }
        }

        [Fact]
        public void AOnePointZeroOrderCarriesItsConditionStringAndSplitsAboveFourHundredNinetyNineLots()
        {
            using (var log = new TraceLines())
            using (var form = new Form())
            {
                var sfc = Open(form);
                TAxUtility.EEyeVer = EEyeVersion.EE_1_0;
                // BuyQty 500 is one lot above 499, so the order logs quantity 500 with split flag
                // Y, where the one-lot orders log 1 and N.
                Flash(sfc).SetSettingValue(TFSetCategory.Miscellaneous, "BuyQty", "500", TFSetCategory.QuoteI);
                ClickMIT(sfc, "605", 0);
                Assert.Equal("1.0 B 0 605.0000 500 Y FEE", Orders(log).Last());
                // The 1.0 conditions travel as one string inside the vsboscpx line, which is why
                // they are checked with Contains.
                Assert.Contains("R01001,1,605,0,0,0,0;", log.Find("鷹眼通下單[1.0] mid(vsboscpx,").Last());

                Set(sfc, "BCond", "1027");                  //移動停損 2
                Set(sfc, "BC_1027", "2,2,0,0.5,1001");
                // The same click at 605 now puts the stored condition code 1027 and its value 2
                // into the 1.0 string.
                ClickMIT(sfc, "605", 0);
                Assert.Contains("R01027,2,605,2,0,1,0;", log.Find("鷹眼通下單[1.0] mid(vsboscpx,").Last());
            }
        }

        [Fact]
        public void PriceSettingsAreSavedShapeTheOrderPriceAndComeBackAtTheNextOpen()
        {
            using (var log = new TraceLines())
            {
                using (var form = new Form())
                {
                    var sfc = Open(form);
                    // Changing the spinner writes BOPTick at once. A click at 605 with +2 ticks is
                    // sent at 607, so one tick is 1 at this price.
                    Ctl<NumericUpDown>(sfc, "udBOPrcTickA").Value = 2;
                    Assert.Equal("2", Setting(sfc, "BOPTick"));
                    ClickMIT(sfc, "605", 0);                //限價 +2 ticks
                    Assert.Equal("2.0 B 0 607.0000 1 N FEE", Orders(log).Last());

                    // Choosing the fixed-price radio stores BOPrc 21, the combo's default market
                    // entry, and combo index 1 stores 9. The next order carries price type 9 with
                    // a zero price.
                    Ctl<RadioButton>(sfc, "radioBOFPrcA").Checked = true;
                    Assert.Equal("21", Setting(sfc, "BOPrc"));
                    Ctl<TAxComboBox>(sfc, "comboBOFPrcA").SelectedIndex = 1;
                    Assert.Equal("9", Setting(sfc, "BOPrc"));
                    ClickMIT(sfc, "605", 0);                //以漲停價委託
                    Assert.Equal("2.0 B 9 0.0000 1 N FEE", Orders(log).Last());
                }
                using (var form = new Form())
                {
                    // Reopening without clean shows that the radio, combo and tick choices were
                    // all saved.
                    var sfc = Open(form, clean: false);
                    Assert.True(Ctl<RadioButton>(sfc, "radioBOFPrcA").Checked);
                    Assert.Equal("漲停價", Ctl<TAxComboBox>(sfc, "comboBOFPrcA").Text);
                    Assert.Equal(2m, Ctl<NumericUpDown>(sfc, "udBOPrcTickA").Value);
                }
            }
        }

        [Fact]
        public void SeparateStyleSwitchesBuyAndSellPages()
        {
            using (var log = new TraceLines())
            using (var form = new Form())
            {
                var sfc = Open(form);
                // In separate style only one page shows at a time and the B price panel replaces
                // A. btnSell swaps the pages and records CurrPage S.
                Flash(sfc).SetSettingValue(TFSetCategory.SERVER, "InterfaceStyle", "Separate", TFSetCategory.TXSMART);
                sfc.GetType().GetMethod("ChangeMITInterfaceStyle").Invoke(sfc, null);
                Assert.True(Ctl<Control>(sfc, "panelBuy").Visible);
                Assert.False(Ctl<Control>(sfc, "panelSell").Visible);
                Assert.True(Ctl<Control>(sfc, "panelBOPrcB").Visible);
                Assert.False(Ctl<Control>(sfc, "panelBOPrcA").Visible);

                Press(Mit(sfc), "btnSell");
                Assert.False(Ctl<Control>(sfc, "panelBuy").Visible);
                Assert.True(Ctl<Control>(sfc, "panelSell").Visible);
                Assert.Equal("S", Setting(sfc, "CurrPage"));
                // The sell page's market radio stores SOPrc 21, and the sell click is then sent
                // with price type 21 and a zero price.
                Ctl<RadioButton>(sfc, "radioSOMktB").Checked = true;
                Assert.Equal("21", Setting(sfc, "SOPrc"));
                ClickMIT(sfc, "599", 6);                    //以市價委託
                Assert.Equal("2.0 S 21 0.0000 1 N FEE", Orders(log).Last());
            }
        }

        [Fact]
        public void FixedStopProfitLossMarksABuyAndRefusesACashSell()
        {
            using (var log = new TraceLines())
            using (var form = new Form())
            using (var timer = new Timer { Interval = 150 })
            {
                var sfc = Open(form);
                Flash(sfc).SetSettingValue(TFSetCategory.Document, "BProfit", "True", TFSetCategory.FixStop);
                Flash(sfc).SetSettingValue(TFSetCategory.Document, "SLoss", "True", TFSetCategory.FixStop);
                // With BProfit and SLoss on and FixStop checked, the buy order's serial tail
                // becomes FS3 instead of FEE.
                Ctl<CheckBox>(sfc, "FixStop").Checked = true;
                Assert.Equal("True", Setting(sfc, "FixStop"));
                ClickMIT(sfc, "605", 0);
                Assert.Equal("2.0 B 0 605.0000 1 N FS3", Orders(log).Last());

                var said = new List<string>();
                // The tick never stops the timer itself, so each tick that finds a visible modal
                // form records it and posts a Close. The timer is stopped right after the click.
                timer.Tick += (s, e) =>
                {
                    var dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                    if (dlg == null) return;
                    said.Add(dlg.GetType().GetField("msgbox_text", All)?.GetValue(dlg) as string ?? dlg.Text);
                    dlg.BeginInvoke(new Action(dlg.Close));
                };
                timer.Start();
                ClickMIT(sfc, "599", 6);                    //現賣: 停利停損單不支援
                timer.Stop();
                Assert.Contains("不支援[現賣]", Assert.Single(said));
                // Counts every new-order line in this log, so it confirms that the earlier buy is
                // the only order and the cash sell sent nothing.
                Assert.Single(Orders(log));
            }
        }
    }
}
