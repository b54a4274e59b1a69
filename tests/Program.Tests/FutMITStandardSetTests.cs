/*
 * Tests the futures MIT plugin inside the futures flash container TX_FFlashContainer, with host
 * store values and the FUTMIT user set before loading. Open can wipe the saved ini folder, then
 * loads the container, turns on one-click in the flash settings, opens the smart panel and enters
 * TXFL6, so each test starts with formMIT shown on that symbol. Helpers reach private fields and
 * properties by reflection, find a ladder row by price and click the centre of one of its cells.
 * Orders and Sent condense trace lines with regexes. Dispose removes PUBLIC_PF, deletes the tab
 * AXIS.INI and resets TAxUtility.EEyeVer to Basic.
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
    // TX_FutMITStandardSet 期貨觸價標準設定 (125): 期貨閃電容器 (115) 預設載入的觸價外掛
    // 資料: tests/data/futmitstandard (TXFL6 報價取自 fflash, 成交 23010; tab/AXIS.INI 鷹眼通 2.0; wsboscpx.e 鷹眼通監控回報, wsboscpx 送單回覆)
    public class FutMITStandardSetTests : IDisposable
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        //期貨閃電容器 (觸價功能, 單擊下單), 開啟觸價面板, 商品 TXFL6
        private static TAxForm Open(Form form, bool clean = true)
        {
            var ini = Path.GetFullPath(Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "user", "FUTMIT", "ini"));
            // clean=false keeps the settings saved by the previous open, which the reopen test
            // relies on.
            if (clean && Directory.Exists(ini)) Directory.Delete(ini, true);
            AxisHost.Store["MKTT_TXF"] = "1";
            AxisHost.Store["ORDER_STATUS"] = "0";
            AxisHost.Store["PUBLIC_PF"] = "VST";
            var host = new AxisHost(AxisStart.Data("futmitstandard"), "FUTMIT");
            host.StartServices(form);
            var view = host.Open("TX_FFlashContainer.RALTEVEL.FFContainer", form);
            form.ClientSize = new Size(720, 820);
            form.Show();
            AxisHost.Pump(2500);
            var ffc = AxisStart.Find<TAxForm>(view.Screen, "FFContainer");
            Flash(ffc).SetSettingValue(TFSetCategory.Flash, "OneClick", "True", TFSetCategory.OFieldSeq, false);
            Press(ffc, "SmartFunc");
            var combo = Get<TAxComboBox>(ffc, "comboSymb");
            combo.Text = "TXFL6";
            // The combo's private KeyDown handler is invoked with Return, as if Enter were
            // pressed, to commit the typed symbol.
            ffc.GetType().GetMethod("comboSymb_KeyDown", All).Invoke(ffc, new object[] { combo, new KeyEventArgs(Keys.Return) });
            AxisHost.Pump(1500);
            return ffc;
        }
        public void Dispose()
        {
            AxisHost.Store.Remove("PUBLIC_PF");
            File.Delete(Path.GetFullPath(Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "tab", "AXIS.INI")));
            TAxUtility.EEyeVer = EEyeVersion.Basic;
        }
        private static T Get<T>(Control owner, string name) where T : class => owner.GetType().GetField(name, All).GetValue(owner) as T;
        private static object Member(object obj, string name)
        {
            var type = obj.GetType();
            // Returns a field's value when it is non-null; otherwise reads a property of that
            // name, and gives null if neither exists.
            return type.GetField(name, All)?.GetValue(obj) ?? type.GetProperty(name, All)?.GetValue(obj);
        }
        private static TAxFlashGrid Flash(TAxForm ffc) => Get<TAxFlashGrid>(ffc, "Flash");
        private static Control Mit(TAxForm ffc) => Get<Control>(ffc, "formMIT");
        private static T Ctl<T>(TAxForm ffc, string name) where T : Control => Get<T>(Mit(ffc), name);
        private static void Press(Control owner, string name)
        {
            // OnClick is protected on Control, so it is invoked by reflection to raise Click on
            // any control type.
            typeof(Control).GetMethod("OnClick", All).Invoke(Get<Control>(owner, name), new object[] { EventArgs.Empty });
            AxisHost.Pump(200);
        }
        private static string Setting(TAxForm ffc, string name)
        {
            return Flash(ffc).GetSettingValue(TFSetCategory.uscUSaveTemp, name, "", TFSetCategory.sscGlobal);
        }
        //價格列: 0 觸價買量, 3 價格, 6 觸價賣量
        private static IList Row(TAxForm ffc, string price)
        {
            // Each ladder row is an IList of cells. The row whose column-3 value equals the
            // formatted price, such as "23,015", is returned, and First throws if none matches.
            return ((IEnumerable)Member(Member(Flash(ffc), "PGrid"), "Rows")).Cast<IList>().First(r => (string)Member(r[3], "Value") == price);
        }
        private static string Cell(TAxForm ffc, string price, int col) => (string)Member(Row(ffc, price)[col], "Value");
        private static void ClickMIT(TAxForm ffc, string price, int col)
        {
            var ladder = Member(Flash(ffc), "PGrid");
            var bound = (Rectangle)Member(Row(ffc, price)[col], "Bound");
            // Mouse down then up at the cell's centre acts as one left click, which places the
            // order because one-click is on.
            var click = new MouseEventArgs(MouseButtons.Left, 1, bound.X + bound.Width / 2, bound.Y + bound.Height / 2, 0);
            foreach (var name in new[] { "OnMouseDown", "OnMouseUp" })
                ladder.GetType().GetMethod(name, All).Invoke(ladder, new object[] { click });
            AxisHost.Pump(1500);
        }
        //觸價外掛填好的委託: "買賣 價格別 委託條件 價格"
        private static string[] Orders(TraceLines log)
        {
            // Non-matching lines are dropped, and the four captured groups are joined with spaces,
            // e.g. "B L R 23015.0000".
            return log.Find("觸價[2.0][期貨新單]").Select(l => Regex.Match(l, @"下單\[F\]\[TXFL6\]\[(\w)\]\[(\w)\]\[\w*\]\[(\w)\]價\[\d\]\[([\d.]*)\]"))
                .Where(m => m.Success).Select(m => string.Join(" ", m.Groups.Cast<Group>().Skip(1).Select(g => g.Value))).ToArray();
        }
        //ORDERMGM 送出的 2.0 觸價單: "觸發通知 條件 比較 數值"
        private static string[] Sent(TraceLines log)
        {
            // Unlike Orders, no Success filter is applied, so every line found yields an entry
            // even when the regex does not match it.
            return log.Find("鷹眼通下單[2.0] mid(wsboscpx,eeyesett,V").Select(l => Regex.Match(l, @"1\d(\d)0 9A95-0012345 .* 1001 (\d)0\d([\d.]+) "))
                .Select(m => $"{m.Groups[1].Value} 1001 {m.Groups[2].Value} {m.Groups[3].Value}").ToArray();
        }

        [Fact]
        public void AClickInTheMITColumnsSendsATwoPointZeroOrderTriggeredAtThatPrice()
        {
            using (var log = new TraceLines())
            using (var form = new Form())
            {
                var ffc = Open(form);
                Assert.Equal("Smart.MITSet", Mit(ffc).GetType().FullName);
                ClickMIT(ffc, "23,015", 0);     //買, 高於成交價 23010: 大於等於
                ClickMIT(ffc, "23,005", 0);     //買, 低於成交價: 小於等於
                ClickMIT(ffc, "23,010", 6);     //賣, 等於成交價: 小於等於
                // The clicked price appears as the order price in all three, and only the side
                // letter changes with the column.
                Assert.Equal(new[] { "B L R 23015.0000", "B L R 23005.0000", "S L R 23010.0000" }, Orders(log));
                // The third field is 1 for 23015, above the last trade 23010, and 2 both for 23005
                // and for the sell at 23010.
                Assert.Equal(new[] { "0 1001 1 23015.0000", "0 1001 2 23005.0000", "0 1001 2 23010.0000" }, Sent(log));
                // Each order log line also carries a serial that matches this pattern.
                Assert.All(log.Find("觸價[2.0][期貨新單]"), l => Assert.Matches(@"序號\[V.{4}FEE\d+\]", l));
            }
        }

        [Fact]
        public void OnlyReportsWithAPriceTriggerAreCountedInTheMITColumns()
        {
            using (var form = new Form())
            {
                var ffc = Open(form);
                Assert.Equal("3", Cell(ffc, "23,015", 0));     //1001 觸發價 23015: 2 + 1
                Assert.Equal("4", Cell(ffc, "23,005", 6));
                Assert.Equal("", Cell(ffc, "23,016", 6));      //1005/1039 條件, 不是觸價單
            }
        }

        [Fact]
        public void PriceOptionsAreSavedShapeTheOrderAndComeBackAtTheNextOpen()
        {
            using (var log = new TraceLines())
            {
                using (var form = new Form())
                {
                    var ffc = Open(form);
                    // The changes are saved straight away, since the three settings read back
                    // right after with no save step.
                    Ctl<NumericUpDown>(ffc, "udBOPrcTick").Value = 2;
                    Ctl<CheckBox>(ffc, "Notice").Checked = true;
                    Ctl<RadioButton>(ffc, "radioSOMkt").Checked = true;
                    // Choosing market on the sell side disables its tick offset.
                    Assert.False(Ctl<NumericUpDown>(ffc, "udSOPrcTick").Enabled);
                    Assert.Equal(new[] { "2", "M", "True" }, new[] { "BOPTick", "SOPrc", "Notice" }.Select(n => Setting(ffc, n)));

                    ClickMIT(ffc, "23,015", 0);         //限價 +2 ticks, 觸發通知
                    ClickMIT(ffc, "23,005", 6);         //市價: ROD 改為 IOC
                    Assert.Equal(new[] { "B L R 23017.0000", "S M I 0" }, Orders(log));
                    // The first field becomes 1 once Notice is checked, while the trigger value
                    // stays at the clicked 23015.
                    Assert.Equal("1 1001 1 23015.0000", Sent(log)[0]);
                    Assert.Single(log.Find("委託種類設定為R，修改為預設[I]"));
                }
                using (var form = new Form())
                {
                    // Reopening with clean=false restores the saved tick, price types and notice.
                    var ffc = Open(form, clean: false);
                    Assert.Equal(2m, Ctl<NumericUpDown>(ffc, "udBOPrcTick").Value);
                    Assert.True(Ctl<RadioButton>(ffc, "radioBOPrc").Checked && Ctl<RadioButton>(ffc, "radioSOMkt").Checked);
                    Assert.True(Ctl<CheckBox>(ffc, "Notice").Checked);
                }
            }
        }

        [Fact]
        public void SeparateStyleShowsOnePageAndTheBuySellButtonsSwitchIt()
        {
            using (var form = new Form())
            {
                var ffc = Open(form);
                Flash(ffc).SetSettingValue(TFSetCategory.uscUSaveTemp, "InterfaceStyle", "Separate", TFSetCategory.sscGlobal);
                // The style is written into the flash settings first, then this public method
                // applies it.
                ffc.GetType().GetMethod("ChangeMITInterfaceStyle").Invoke(ffc, null);     //設定對話框存檔後的通知
                Assert.True(Ctl<Control>(ffc, "panelBuy").Visible);
                Assert.False(Ctl<Control>(ffc, "panelSell").Visible);
                // Press raises Click on the MIT form's btnSell, and the switch is also stored as
                // CurrPage S.
                Press(Mit(ffc), "btnSell");
                Assert.False(Ctl<Control>(ffc, "panelBuy").Visible);
                Assert.True(Ctl<Control>(ffc, "panelSell").Visible && Ctl<TAxButton>(ffc, "btnSell").SelectedEx);
                Assert.Equal("S", Setting(ffc, "CurrPage"));

                Flash(ffc).SetSettingValue(TFSetCategory.uscUSaveTemp, "InterfaceStyle", "Combine", TFSetCategory.sscGlobal);
                ffc.GetType().GetMethod("ChangeMITInterfaceStyle").Invoke(ffc, null);
                Assert.True(Ctl<Control>(ffc, "panelBuy").Visible && Ctl<Control>(ffc, "panelSell").Visible);
                // In combine style the sell panel sits below the buy panel.
                Assert.True(Ctl<Control>(ffc, "panelSell").Top > Ctl<Control>(ffc, "panelBuy").Bottom);
            }
        }
    }
}
