/*
 * Drives the keyboard order screen through an AxisHost built from the "welretoorder" data, the way
 * the main program would open it. Each test calls Open, works the screen's controls by name and
 * pumps the message loop so replies can arrive. It then checks labels, grid rows, broadcast
 * notices and the order lines that Sent pulls from the TraceLines log. Modal dialogs are answered
 * by the Answer timer, which must be running before the click that opens them, because that click
 * does not return until the dialog closes. AxisHost.Store keys a test sets are removed in finally
 * so they cannot reach later tests.
 */
using System;
using System.Collections.Generic;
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
    // TX_WelreToOrder 鍵盤下單: 商品報價/資券限制/當沖檢核 (pibopoop, vsboscpx), 下單與群組帳號下單, 回報複製/反向, 熱鍵, 設定, 下單密碼, 鍵盤循序
    public class WelreToOrderTests
    {
        //同畫面的其他元件 (委託回報): 記下鍵盤下單廣播的訊息
        private class Recorder : TAxForm
        {
            /// <summary>
            /// Each misc notice is kept as "id=message" in arrival order, and one test compares the
            /// whole list, so any extra broadcast would fail it.
            /// </summary>
            public readonly List<string> Seen = new List<string>();
            public override object onMiscNotice(string id, object message) { Seen.Add($"{id}={message}"); return null; }
        }
        //如主程式開機: 服務畫面, 再以殼畫面 5000 的參數開鍵盤下單
        private static TAxForm Open(Form form, out AxisView view, Action<AxisHost> prepare = null)
        {
            // Each test gets a fresh host over the same data folder, so files written under its
            // user directory are shared between tests.
            var host = new AxisHost(AxisStart.Data("welretoorder"));
            // Removing the saved settings before services start keeps the hotkeys and quantity
            // limit written by the settings test from reaching other tests.
            File.Delete(Path.Combine(host.Home, "user", host.User, "ini", "WelreToOrder.xml"));
            // prepare runs after the delete and before StartServices, so files it writes, such as
            // the group account ini, exist when the services and the screen load.
            prepare?.Invoke(host);
            host.StartServices(form);
            view = host.Open("TX_WelreToOrder.TX_WelreToOrder.TX_WelreToOrder", form, "NormalOrder=true");
            form.Show();
            // Two seconds lets the start-up queries answer before the screen is looked up by name.
            AxisHost.Pump(2000);
            return AxisStart.Find<TAxForm>(view.Screen, "TX_WelreToOrder");
        }
        //畫面上的元件 (價格元件內也有同名按鈕, 只找畫面這一層)
        private static T Get<T>(Control box, string name) where T : Control
        {
            // The search does not recurse, so a same-named button inside the price control is not
            // returned, and First throws when the screen has no such control.
            return box.Controls.Find(name, false).OfType<T>().First();
        }
        //在商品欄輸入代碼後按 Tab
        private static void Symbol(Control box, string symb)
        {
            var combo = Get<TAxComboBox>(box, "comboSymb");
            combo.Text = symb;
            // OnPreviewKeyDown is protected, so it is called by reflection with Tab, which
            // triggers the same symbol lookup as a real Tab keystroke.
            typeof(Control).GetMethod("OnPreviewKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(combo, new object[] { new PreviewKeyDownEventArgs(Keys.Tab) });
            // The pause gives the quote and margin-limit replies time to fill the tables.
            AxisHost.Pump(800);
        }
        private static string[] Row(Control box, string table)
        {
            // Only the first row is read; Convert.ToString turns a null cell into "", so an
            // emptied table joins to "".
            return Get<TAxTable>(box, table).Rows[0].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray();
        }
        private static void Click(Control box, string button)
        {
            Get<Button>(box, button).PerformClick();
            // Pumping after PerformClick lets work the handler posted to the message queue finish
            // before the test asserts.
            AxisHost.Pump(300);
        }
        //主程式的視窗訊息 (熱鍵通知, 詢問熱鍵, 鍵盤)
        private static int Message(AxisView view, int msg, Keys key)
        {
            // The key code goes in wParam with lParam zero; the int result lets tests see whether
            // a hotkey is claimed (1) or not (0).
            return TAxForm.SendMessage(view.Screen.Handle, (uint)msg, (IntPtr)(int)key, IntPtr.Zero);
        }
        //回答開啟的對話框 (訊息盒, 設定, 群組), 記下訊息盒的內容
        private static Timer Answer(Action<Form> act, List<string> said = null)
        {
            // A WinForms timer ticks on the UI thread, so it keeps firing inside the modal loop of
            // the dialog the click opened.
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                // When no visible modal form is open yet, the tick does nothing and the next tick
                // tries again.
                var dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (dlg == null) return;
                // The text comes from the dialog's private msgbox_text field when it has one,
                // otherwise the dialog's type name is recorded.
                said?.Add(dlg.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(dlg) as string ?? dlg.GetType().Name);
                // BeginInvoke lets the tick return before act closes the dialog. The timer runs
                // until the using disposes it, so each dialog one click opens is answered, as the
                // group test relies on.
                dlg.BeginInvoke(new Action(() => act(dlg)));
            };
            timer.Start();
            return timer;
        }
        private static Action<Form> Press(DialogResult result)
        {
            // A button matches by its DialogResult or by text equal to the enum name, such as
            // "Yes" or "OK"; First throws when neither is present.
            return box => box.Controls.OfType<Button>().First(b => b.DialogResult == result || b.Text == result.ToString()).PerformClick();
        }
        //送出的證券委託 (ORDERMGM 送單紀錄): 每筆 "帳號 買賣商品 價格 股數 交易別盤別條件"
        private static string[] Sent(TraceLines log)
        {
            // Each log line with "mid(vohosodr," can hold several orders; the five groups are
            // joined with spaces. For example "9A950012345 B2330 0600 2000 00R" is the account,
            // side and symbol, price, shares (2 lots × 1000), and the trailing field.
            return log.Find("mid(vohosodr,").SelectMany(l => Regex.Matches(l, @"(9A95\d{7}) +([BS]\w+) +(\S+) +(\d+) +(\S+)").Cast<Match>())
                .Select(m => string.Join(" ", m.Groups.Cast<Group>().Skip(1).Select(g => g.Value))).ToArray();
        }
        //群組帳號: 主帳號 9A95-0099999, 比例 60/40, 倍數 2/1
        private static void GroupAccounts(AxisHost host)
        {
            // The group file has to be in the user ini folder before services start, so Open calls
            // this through its prepare hook.
            var ini = Path.Combine(host.Home, "user", host.User, "ini", "mutiAccount.ini");
            Directory.CreateDirectory(Path.GetDirectoryName(ini));
            // One group: the main account also appears as the second member, and the first member
            // holds the larger ratio and times.
            File.WriteAllLines(ini, new[] { "[COMMON]", "SMART_ASSIGN=N", "[GROUP1]", "GROUP_NAME=雲端", "MAIN=9A95-0099999",
                "ACC1_ID=9A95-0012345", "ACC1_NAME=王小明", "ACC1_RATIO=60", "ACC1_TIMES=2", "ACC2_ID=9A95-0099999", "ACC2_NAME=陳大文", "ACC2_RATIO=40", "ACC2_TIMES=1" });
        }

        /// <summary>
        /// Typing a symbol fills its name, quote, limit message row and cost; choosing through the
        /// symbol dialog loads another; an unknown code clears the screen.
        /// </summary>
        [Fact]
        public void SymbolLoadsQuoteMarginLimitsAndDayTradeFlagsByTypingOrByDialog()
        {
            using (var form = new Form())
            {
                var box = Open(form, out _);
                Symbol(box, "2330");
                Assert.Equal("台積電", Get<Label>(box, "labSymbName").Text);
                //pibopoop: 成交 平盤 買一 賣一 今高 今低 漲停 跌停
                Assert.Equal(new[] { "600", "595", "599", "601", "605", "590", "654", "536" }, Row(box, "tbQuot").Where((c, i) => i % 3 == 2 && i < 24));
                //vsboscpx: 資券限制 (vahoclif0) 與 平盤下可否放空 (ah056700)
                Assert.Equal(new[] { "融資(60%),融券(90%),可現股當沖", "額度OK", "注意股票:分盤交易", "", "YN", "否" }, Row(box, "tbMsg"));
                Assert.True(Get<Label>(box, "labUBaseX").Visible);
                Assert.Equal(600m, Get<TAxPrice>(box, "axPrc").GetPrice(TPriceFlag.Current));
                Get<NumericUpDown>(box, "udQty").Value = 2;        //成本: 價 x 張 x 每張股數 (vahoclif0 1000)
                // Cost is 600 × 2 lots × 1000 shares = 1,200,000.
                Assert.Equal("預估成本|1,200,000", string.Join("|", Row(box, "tbCost")));

                // Answer must start before the click, since btnSel opens the modal list. It picks
                // the 2317 row and raises OnCellClick as a user click would.
                using (Answer(dlg =>
                {
                    var grid = dlg.Controls.Find("gridSymbList", true).OfType<DataGridView>().First();
                    var row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[0].Value) == "2317");
                    grid.CurrentCell = row.Cells[0];
                    typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row.Index) });
                }))
                    Click(box, "btnSel");                           //選商品: 自選股 (tab/A123456789.ins)
                AxisHost.Pump(800);
                Assert.Equal("2317", Get<TAxComboBox>(box, "comboSymb").Text);
                Assert.Equal("鴻海", Get<Label>(box, "labSymbName").Text);

                // The lookup finds no match, so the name label and the message row are both
                // emptied.
                Symbol(box, "9999");                                //查無商品: 清除
                Assert.Equal("", Get<Label>(box, "labSymbName").Text);
                Assert.Equal("", string.Join("", Row(box, "tbMsg")));
            }
        }

        /// <summary>
        /// The buy button asks about day trading because the message row shows "YN"; No sends
        /// nothing, while Yes and the F12 hotkey each send one order.
        /// </summary>
        [Fact]
        public void OrdersGoOutByButtonAndHotKeyAndTheDayTradeWarningCanStopThem()
        {
            // With the confirmation box off, the only dialog the buy click opens is the day-trade
            // question.
            AxisHost.Store["ORDER_STATUS"] = "0";                   //不出示下單確認盒
            try
            {
                using (var log = new TraceLines())
                using (var form = new Form())
                {
                    var box = Open(form, out var view);
                    Symbol(box, "2330");
                    Get<NumericUpDown>(box, "udQty").Value = 2;
                    var said = new List<string>();
                    using (Answer(Press(DialogResult.No), said))   //現股買進, 不可現股當沖 (YN): 詢問, 否 則不送
                        Click(box, "btnBuy");
                    Assert.Equal("[2330]台積電 不可現股當沖，是否要繼續下單?", Assert.Single(said));
                    // Answering No must leave the log with no order line.
                    Assert.Empty(Sent(log));
                    using (Answer(Press(DialogResult.Yes), said))
                        Click(box, "btnBuy");
                    AxisHost.Pump(500);
                    Get<NumericUpDown>(box, "udQty").Value = 3;
                    // F12 sells with the quantity set just before, so the second order carries 3
                    // lots, 3000 shares.
                    Message(view, HTSWM.Tfb_Dll_Notice, Keys.F12);  //熱鍵 F12 賣出
                    AxisHost.Pump(800);
                    Assert.Equal(new[] { "9A950012345 B2330 0600 2000 00R", "9A950012345 S2330 0600 3000 00R" }, Sent(log));
                }
            }
            finally
            {
                AxisHost.Store.Remove("ORDER_STATUS");
            }
        }

        /// <summary>
        /// Group orders split the quantity by ratio or by times, and an account whose share exceeds
        /// the limit is dropped after two dialogs.
        /// </summary>
        [Fact]
        public void GroupOrdersSplitByRatioOrTimesAndAnIllegalAccountQuantityIsDropped()
        {
            AxisHost.Store["ORDER_STATUS"] = "0";
            AxisHost.Store["GroupAccountSetting"] = "Y";
            try
            {
                using (var log = new TraceLines())
                using (var form = new Form())
                {
                    var box = Open(form, out _, GroupAccounts);
                    Symbol(box, "2330");
                    Assert.Equal(new[] { "雲端" }, Get<TAxComboBox>(box, "comboAccGroup").Items.Cast<GroupAccountSet>().Select(g => g.name));
                    // Ratio split of 10 lots: 60% gives 6 to the first account and the remaining 4
                    // to the main account.
                    Get<CheckBox>(box, "checkRatio").Checked = true;  //比例: 60% 取整, 其餘歸主帳號
                    Get<NumericUpDown>(box, "udQty").Value = 10;
                    Click(box, "btnSell");
                    Get<CheckBox>(box, "checkTimes").Checked = true;  //倍數
                    // Checking times unchecks ratio, so at most one split mode is on.
                    Assert.False(Get<CheckBox>(box, "checkRatio").Checked);
                    Get<NumericUpDown>(box, "udQty").Value = 3;
                    // Times split of 3 lots: 3 × 2 = 6 for the first account and 3 × 1 = 3 for the
                    // main account.
                    Click(box, "btnSell");
                    AxisHost.Pump(500);
                    Assert.Equal(new[] { "9A950012345 S2330 0600 6000 00R", "9A950099999 S2330 0600 4000 00R", "9A950012345 S2330 0600 6000 00R", "9A950099999 S2330 0600 3000 00R" }, Sent(log));

                    var said = new List<string>();                  //300 x 2 = 600 張: 超過上限 (是) 且不合法, 移除該帳號
                    Get<NumericUpDown>(box, "udQty").Value = 300;
                    // The limit question has a Yes button and is answered Yes; the following
                    // notice only has OK.
                    using (Answer(b => Press(b.Controls.OfType<Button>().Any(x => x.Text == "Yes") ? DialogResult.Yes : DialogResult.OK)(b), said))
                        Click(box, "btnSell");
                    AxisHost.Pump(800);
                    Assert.Equal(2, said.Count);
                    Assert.Contains("帳號[9A95-0012345]委託數量600超過下單上限[499張]", said[0]);
                    Assert.Contains("帳號[9A95-0012345]委託數量[600]不合法", said[1]);
                    // After the first account is dropped only the main account's 300 × 1 lots go
                    // out, 300000 shares.
                    Assert.Equal("9A950099999 S2330 0600 300000 00R", Sent(log).Last());
                }
            }
            finally
            {
                AxisHost.Store.Remove("ORDER_STATUS");
                AxisHost.Store.Remove("GroupAccountSetting");
            }
        }

        [Fact]
        public void ReportCopyAndOffsetFillTheBoxFromTheOrderRecord()
        {
            using (var form = new Form())
            {
                var box = Open(form, out var view);
                // The report form on the same shell screen passes records to the order box through
                // NoticeTxMessageRecursive.
                var rpt = Get<TAxForm>(view.Screen, "tAxForm1");     //殼畫面: 委託回報在同一畫面, 以訊息通知下單匣
                var rec = new SRptRec { symb = "2317", o_kind = "0", o_type = "4", ordcond = "3", o_prc = "598", o_qty = "3000" };
                rpt.NoticeTxMessageRecursive("RPT.EXECUTE.COMMAND@@@Copy", rec);
                // Changing the symbol starts queries; the other fields are filled only after their
                // replies, hence the long pause.
                AxisHost.Pump(1000);                                //換商品: 價量等查詢回覆後填入
                Assert.Equal("2317", Get<TAxComboBox>(box, "comboSymb").Text);
                Assert.Equal("鴻海", Get<Label>(box, "labSymbName").Text);
                // The record's trade type "4" and kind "0" are selected as is, while its condition
                // "3" selects the "I" item.
                Assert.Equal(new[] { "4", "0", "I" }, new[] { "comboOtyp", "comboOknd", "comboCond" }.Select(c => ((TAxComboItem)Get<TAxComboBox>(box, c).SelectedItem).code));
                Assert.Equal(3m, Get<NumericUpDown>(box, "udQty").Value);
                Get<TAxPrice>(box, "axPrc").GetPrice(out decimal price);
                Assert.Equal(598m, price);

                // Offset switches trade type "4" to "3", turns 5000 shares into 5 lots, and with
                // price kind "9" the price control reports UpLimit.
                rpt.NoticeTxMessageRecursive("RPT.EXECUTE.COMMAND@@@Offset", new SRptRec { symb = "2317", o_kind = "0", o_type = "4", ordcond = "0", o_prck = "9", o_qty = "5000" });
                Assert.Equal("3", ((TAxComboItem)Get<TAxComboBox>(box, "comboOtyp").SelectedItem).code);     //融券 → 融資
                Assert.Equal(5m, Get<NumericUpDown>(box, "udQty").Value);
                Assert.Equal(TPriceFlag.UpLimit, Get<TAxPrice>(box, "axPrc").GetPrice(out price));
            }
        }

        [Fact]
        public void HotKeysAnswerTheReportAndTheHostAndReportKeysAreBroadcast()
        {
            using (var form = new Form())
            {
                var box = Open(form, out var view);
                var rec = new Recorder();
                view.Screen.Controls.Add(rec);
                var rpt = Get<TAxForm>(view.Screen, "tAxForm1");
                // The report asks which command a key maps to: F4 returns "Del" and the unassigned
                // F6 returns "".
                Assert.Equal("Del", rpt.NoticeTxMessageRecursive("RPT.ASK.WELRETO.ORDER.HOTKEY.COMMAND", (int)Keys.F4));
                Assert.Equal("", rpt.NoticeTxMessageRecursive("RPT.ASK.WELRETO.ORDER.HOTKEY.COMMAND", (int)Keys.F6));
                Assert.Equal(1, Message(view, HTSWM.Com_InquireHotKey, Keys.F5));
                Assert.Equal(0, Message(view, HTSWM.Com_InquireHotKey, Keys.F6));
                // F4 and F5 are not handled in the order box; they are broadcast as Del and MPrc
                // commands for the report to carry out.
                Message(view, HTSWM.Tfb_Dll_Notice, Keys.F4);       //刪單/改價: 交給委託回報
                Message(view, HTSWM.Tfb_Dll_Notice, Keys.F5);
                Click(box, "btnNOrder");                            //切回一般下單匣
                // The order of Seen matters: the two forwarded keys come first, then the mode
                // change from btnNOrder.
                Assert.Equal(new[] { "WELRETO.ORDER.EXECUTE.COMMAND=Del", "WELRETO.ORDER.EXECUTE.COMMAND=MPrc", "HORIZONTAL.ORDERBOX.CHANGE.ORDER.MODE=NormalOrder" }, rec.Seen);
            }
        }

        [Fact]
        public void SettingsAreSavedAndChangeTheHotKeysAndTheQuantityLimit()
        {
            AxisHost.Store["ORDER_STATUS"] = "0";
            try
            {
                using (var log = new TraceLines())
                using (var form = new Form())
                {
                    var box = Open(form, out var view);
                    // The settings dialog gets a limit of 5 lots and a new key in the first hotkey
                    // row, then confirms with OK.
                    using (Answer(dlg =>
                    {
                        dlg.Controls.Find("MaxQtyVal", true).OfType<NumericUpDown>().First().Value = 5;
                        var keys = dlg.Controls.Find("gridHKeys", true).OfType<DataGridView>().First();
                        ((TAxGridExComboBoxCell)keys.Rows[0].Cells["colHot"]).SelectedText = "118";    //買進改為 F7
                        dlg.Controls.Find("btnOK", true).OfType<Button>().First().PerformClick();
                    }))
                        Click(box, "btnSetUp");
                    // OK writes WelreToOrder.xml in the user ini folder; the buy row is stored as
                    // "Buy;118;買進".
                    var doc = File.ReadAllText(Path.Combine(view.Host.Home, "user", view.Host.User, "ini", "WelreToOrder.xml"));
                    Assert.Contains("Buy;118;買進", doc);
                    Assert.Equal("F7", Get<Button>(box, "btnBuy").Tag);
                    // The host's hotkey inquiry now reports F7 as claimed and F1 as not.
                    Assert.Equal(1, Message(view, HTSWM.Com_InquireHotKey, Keys.F7));
                    Assert.Equal(0, Message(view, HTSWM.Com_InquireHotKey, Keys.F1));

                    Symbol(box, "2330");
                    Get<NumericUpDown>(box, "udQty").Value = 6;
                    var said = new List<string>();
                    using (Answer(Press(DialogResult.No), said))
                        Click(box, "btnSell");
                    // 6 lots exceeds the new 5-lot limit, so the screen asks first and No sends
                    // nothing.
                    Assert.Equal("委託數量6超過下單上限[5張]，是否繼續下單?", Assert.Single(said));
                    Assert.Empty(Sent(log));
                }
            }
            finally
            {
                AxisHost.Store.Remove("ORDER_STATUS");
            }
        }

        [Fact]
        public void GroupSetupPasswordScreenAndAccountLockGoToTheHostAndItsServices()
        {
            AxisHost.Store["GroupAccountSetting"] = "Y";
            // The host reports screens it cannot open on Console.Error, so that stream is captured
            // here.
            var said = new StringWriter();
            var err = Console.Error;
            try
            {
                using (var form = new Form())
                {
                    var box = Open(form, out _, GroupAccounts);
                    Get<CheckBox>(box, "checkRatio").Checked = true;
                    var groups = new List<string>();
                    using (Answer(dlg =>
                    {
                        var grid = dlg.Controls.Find("gridGroup", true).OfType<DataGridView>().First();
                        // Records the dialog's type name with the first column of its group grid,
                        // and expects just the one group from the ini file.
                        groups.Add(dlg.GetType().Name + ":" + string.Join(",", AxisStart.Column(grid, 0)));
                        // Clearing the selection before Cancel leaves the group setup unchanged.
                        grid.ClearSelection();
                        dlg.Controls.Find("btnCancel", true).OfType<Button>().First().PerformClick();
                    }))
                        Click(box, "btnGroup");                     //群組下單設定 (DALVIREL)
                    Assert.Equal("GOAccSetup:雲端", Assert.Single(groups));

                    Get<CheckBox>(box, "checkRatio").Checked = false;
                    // Locking the account disables the account combo box.
                    Click(box, "btnLockAcno");                      //鎖定帳號
                    Assert.False(Get<TAxComboBox>(box, "comboAcc").Enabled);
                    // Error output is redirected only just before the password button, so only
                    // messages from that click are captured.
                    Console.SetError(said);
                    Click(box, "btnSetOPwd");                       //下單密碼畫面 TS080941: 不在本庫, 主程式開不出來
                }
            }
            finally
            {
                // The original error writer is restored even when an assert fails, and the message
                // check runs after the form is disposed.
                Console.SetError(err);
                AxisHost.Store.Remove("GroupAccountSetting");
            }
            Assert.Contains("Axis: cannot open TS080941", said.ToString());
        }

        [Fact]
        public void TabSequenceJoinsTheScreenAndTheHostTabKeyMovesThroughIt()
        {
            using (var form = new Form())
            {
                var box = Open(form, out var view);
                var rpt = Get<TAxForm>(view.Screen, "tAxForm1");
                // "Add" registers the order box's controls in the shell screen's tab sequence.
                rpt.NoticeTxMessageRecursive("SET.KEYBOARD.TAB.SEQUENCE.MEMBER", "Add");
                AxisHost.Pump(800);
                // TSeq is a private field of TAxScreen, so its Count and CurrentControl are read
                // by reflection.
                var seq = typeof(TAxScreen).GetField("TSeq", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view.Screen);
                Func<string> current = () => (seq.GetType().GetProperty("CurrentControl").GetValue(seq) as Control)?.Name;
                Assert.Equal(4, (int)seq.GetType().GetProperty("Count").GetValue(seq));     //預設: 商品 交易別 張數 價格
                Get<NumericUpDown>(box, "udQty").Focus();
                Assert.Equal("udQty", current());
                // The host's keyboard Tab moves from udQty to axPrc, then wraps from the last of
                // the four members back to comboSymb, which also gets real focus.
                Message(view, TAxForm.AXI_NOTIFY_KEYBOARDMSG, Keys.Tab);
                Assert.Equal("axPrc", current());
                Message(view, TAxForm.AXI_NOTIFY_KEYBOARDMSG, Keys.Tab);
                Assert.Equal("comboSymb", current());
                Assert.True(Get<TAxComboBox>(box, "comboSymb").Focused);
            }
        }
    }
}
