/*
 * Drives the stock order box through a host that opens the product-data and order-manager screens
 * first and then the box, pumping the message loop so queries and replies settle before each
 * check. Helpers find controls by name, type a symbol, click buttons and read the message table.
 * Answer polls from a UI timer for the next modal dialog, so a click that opens one does not block
 * the test. Tests that set host store keys remove them in finally, so later tests start without
 * them. Sent turns the order manager's trace lines into price/quantity pairs, so the split of an
 * order can be compared.
 */
using System;
using System.Collections.Generic;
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
    // TX_StkOrder 證券下單匣: 商品資訊/額度查詢 (vsboscpx), 選股對話框, 預估成本, 下單與拆單, 資券配額/下單密碼畫面, 換市場/鍵盤下單, 下單觸發, 拆單設定存讀, 清除
    public class StkOrderTests
    {
        /// <summary>
        /// Namespace.class.class name the host loads for the box.
        /// </summary>
        private const string Loader = "TX_StkOrder.TX_StkOrder.TX_StkOrder";

        //同畫面的其他元件: 記下下單匣廣播的訊息
        private class Recorder : TAxForm
        {
            /// <summary>
            /// Kept in arrival order; a test compares it to an exact sequence of broadcasts.
            /// </summary>
            public readonly List<string> Seen = new List<string>();
            public override object onMiscNotice(string id, object message) { Seen.Add($"{id}={message}"); return null; }
        }
        //如主程式開機: 商品資料與下單服務畫面, 再開下單匣
        private static TAxForm Open(Form form, out AxisView view, string param = "", string user = null)
        {
            // The user is passed through so a setting saved under one user can be read back by a
            // later Open with the same user.
            var host = new AxisHost(AxisStart.Data("stkorder"), user);
            // The service screens open before the box, so they are present when it loads and
            // starts its queries.
            host.Open("DALVIREL", form, "", true);
            host.Open("ORDERMGM", form, "", true);
            view = host.Open(Loader, form, param);
            form.Show();
            // Lets start-up queries finish before any control is read.
            AxisHost.Pump(2000);
            // Returns the box form inside the view's screen, not the view.
            return AxisStart.Find<TAxForm>(view.Screen, "TX_StkOrder");
        }
        private static void Click(Control box, string button)
        {
            AxisStart.Find<Button>(box, button).PerformClick();
            AxisHost.Pump(200);
        }
        private static void Symbol(Control box, string symb)
        {
            AxisStart.Find<TextBox>(box, "textSymb").Text = symb;
            // Setting the text starts the product and quota queries; the pump gives their replies
            // time to arrive.
            AxisHost.Pump(800);
        }
        private static string Text(Control box, string name)
        {
            return AxisStart.Find<Control>(box, name).Text;
        }
        private static string Cell(Control box, int col)
        {
            // Row 0 holds four message cells: margin and day-trade info, quota and cost, notice,
            // warning.
            return Convert.ToString(AxisStart.Find<TAxTable>(box, "tbMsg").Rows[0].Cells[col].Value);
        }
        private static T Field<T>(Form dlg, string name) where T : Control
        {
            // Searches nested controls; First throws if no control of that name and type exists.
            return dlg.Controls.Find(name, true).OfType<T>().First();
        }
        //回答下一個開啟的對話框 (拆單設定, 選股, 訊息盒), 記下訊息盒的內容; 回答不了就關掉, 不讓測試卡住
        private static Timer Answer(Action<Form> act, List<string> said = null)
        {
            // A Windows Forms timer ticks on the UI thread, so it still runs while the click is
            // blocked inside the dialog's own loop.
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                // The last visible modal form is taken to be the newest dialog; until one appears,
                // the tick does nothing.
                var dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (dlg == null) return;
                // Stopped at once so only one dialog is answered per timer.
                timer.Stop();
                // Message boxes keep their text in a private msgbox_text field; other dialogs fall
                // back to their title. Nothing is recorded when said is null.
                said?.Add(dlg.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(dlg) as string ?? dlg.Text);
                // BeginInvoke runs the answer after the tick returns, inside the dialog's loop; if
                // the answer throws, the dialog is closed so the test fails on its asserts instead
                // of hanging.
                dlg.BeginInvoke(new Action(() => { try { act(dlg); } catch { dlg.Close(); } }));
            };
            timer.Start();
            // Returned for a using block, whose Dispose stops a timer that never found a dialog.
            return timer;
        }
        private static void Ok(Form box)
        {
            // Accepts the button marked as the OK result or captioned OK; First throws when
            // neither exists, and Answer then closes the dialog.
            box.Controls.OfType<Button>().First(b => b.DialogResult == DialogResult.OK || b.Text == "OK").PerformClick();
        }
        private static void SetSplit(Control box, int qty)
        {
            // Ticks split, sets lots per chunk and confirms, all inside the dialog opened by
            // btnSplit.
            using (Answer(dlg => { Field<CheckBox>(dlg, "chkSplit").Checked = true; Field<NumericUpDown>(dlg, "udSplit").Value = qty; Field<Button>(dlg, "btnOK").PerformClick(); }))
                Click(box, "btnSplit");
        }
        //送出的證券委託 (ORDERMGM 的送單紀錄): 每筆 "價格/股數"
        private static string[] Sent(TraceLines log)
        {
            // Keeps trace lines containing "mid(vohosodr,"; in each, after "B2330", 16 spaces and
            // one character, the next 10 characters are the price and the next 8 the quantity,
            // both trimmed. A record padded as 1000 and 2000 gives "1000/2000".
            return log.Find("mid(vohosodr,").SelectMany(l => Regex.Matches(l, @"B2330 {16}.(.{10})(.{8})").Cast<Match>())
                .Select(m => $"{m.Groups[1].Value.Trim()}/{m.Groups[2].Value.Trim()}").ToArray();
        }

        [Fact]
        public void SymbolQueriesInfoAndQuotaIntoTheMessageTableAndClearEmptiesIt()
        {
            using (var form = new Form())
            {
                var box = Open(form, out _);
                Symbol(box, "2330");
                Assert.Equal("台積電", Text(box, "labSymbName"));
                Assert.Equal("融資(60%),融券(90%),可現股當沖", Cell(box, 0));
                Assert.Equal("額度OK", Cell(box, 1));
                Assert.Equal("注意股票:分盤交易", Cell(box, 2));
                Assert.Equal("警示:全額交割", Cell(box, 3));
                // A second symbol checks that name and quota are queried again, not kept from
                // 2330.
                Symbol(box, "2317");
                Assert.Equal("鴻海", Text(box, "labSymbName"));
                Assert.Equal("額度OK", Cell(box, 1));

                Click(box, "btnClear");
                Assert.Equal(new[] { "", "" }, new[] { Text(box, "textSymb"), Text(box, "labSymbName") });
                // Clear must empty all four message cells, not just the symbol and name.
                Assert.Equal("", Cell(box, 0) + Cell(box, 1) + Cell(box, 2) + Cell(box, 3));
            }
        }

        [Fact]
        public void CostIsEstimatedFromPriceQuantityAndOrderType()
        {
            using (var form = new Form())
            {
                var box = Open(form, out _);
                Symbol(box, "2330");                                //現價 1000 (pibopoop), 一張 1000 股
                var qty = AxisStart.Find<QuaraNo.TAxAmount>(box, "axQty");
                // The side is chosen before the quantity, because the estimate depends on the side
                // and order type.
                Click(box, "btnBuy");
                qty.SetQty("2");
                // 2 lots × 1000 shares × price 1000 = 2,000,000.
                Assert.Equal("額度OK,預估成本：2,000,000", Cell(box, 1));
                Click(box, "btnFinancing");                         //融資買進: 自備 1 - 60%
                // Own share 40% of 2,000,000 = 800,000.
                Assert.Equal("額度OK,預估成本：800,000", Cell(box, 1));
                Click(box, "btnSell");                              //融券賣出: 保證金 90%
                Click(box, "btnBearish");
                qty.SetQty("3");
                // 3 lots × 1000 shares × 1000 × 90% = 2,700,000.
                Assert.Equal("額度OK,預估成本：2,700,000", Cell(box, 1));
                Click(box, "btnSpotStock");                         //現股賣出不估成本
                Assert.Equal("額度OK", Cell(box, 1));

                Click(box, "btnBuy");                               //盤後零股: 以股計
                // Index 2 counts in shares, so the label changes and 100 shares × 1000 = 100,000.
                AxisStart.Find<ComboBox>(box, "comboKind").SelectedIndex = 2;
                qty.SetQty("100");
                Assert.Equal("股數:", Text(box, "labQty"));
                Assert.Equal("額度OK,預估成本：100,000", Cell(box, 1));
            }
        }

        [Fact]
        public void PickingAStockByDialogFillsTheSymbol()
        {
            using (var form = new Form())
            {
                var box = Open(form, out _);
                // Clicks the 2317 row of the selection list. OnCellClick is protected, so it is
                // called through reflection, after the current cell is moved to the same row.
                using (Answer(dlg =>
                {
                    var grid = Field<DataGridView>(dlg, "gridSymbList");
                    var row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[0].Value) == "2317");
                    grid.CurrentCell = row.Cells[0];
                    typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row.Index) });
                }))
                    Click(box, "btnSel");
                // Time for the product query that follows the dialog.
                AxisHost.Pump(800);
                Assert.Equal("2317", Text(box, "textSymb"));
                Assert.Equal("鴻海", Text(box, "labSymbName"));
            }
        }

        [Fact]
        public void OrderGoesOutInSplitChunksAndAnIllegalQuantityIsRefused()
        {
            // Set before Open, because the box reads host settings as it loads.
            AxisHost.Store["SplitOrder"] = "Y";
            AxisHost.Store["ORDER_STATUS"] = "0";                   //不出示確認盒
            try
            {
                using (var log = new TraceLines())
                using (var form = new Form())
                {
                    var box = Open(form, out _);
                    Symbol(box, "2330");
                    Click(box, "btnBuy");
                    var qty = AxisStart.Find<QuaraNo.TAxAmount>(box, "axQty");
                    var said = new List<string>();
                    qty.SetQty("500");                              //整股 1-499 張
                    // The message box is confirmed with Ok while its text is recorded.
                    using (Answer(Ok, said))
                        Click(box, "btnOrder");
                    // Single also proves that only one dialog appeared.
                    Assert.Equal("委託張數不合法，請輸入1-499張之間", Assert.Single(said));
                    Assert.Empty(Sent(log));

                    SetSplit(box, 2);                               //拆單設定: 每 2 張一筆
                    qty.SetQty("5");
                    Click(box, "btnOrder");
                    AxisHost.Pump(1000);
                    // 5 lots at 2 per chunk go out as 2, 2 and 1 lots: 2000, 2000 and 1000 shares
                    // at price 1000.
                    Assert.Equal(new[] { "1000/2000", "1000/2000", "1000/1000" }, Sent(log));
                    // The success line appears once for the whole split order, not once per chunk.
                    Assert.Single(log.Find("mod(ShowError,,2)=[0000]OK"));
                }
            }
            finally
            {
                AxisHost.Store.Remove("SplitOrder");
                AxisHost.Store.Remove("ORDER_STATUS");
            }
        }

        [Fact]
        public void SplitSettingIsSavedWithTheScreenAndLoadedWhenItOpensAgain()
        {
            AxisHost.Store["SplitOrder"] = "Y";
            try
            {
                // A named user keeps the saved setting in that user's folder.
                var user = "STKORDER";
                using (var form = new Form())
                {
                    var box = Open(form, out var view, "", user);
                    // The old settings file is deleted so the value read later can only come from
                    // this run's save.
                    File.Delete(Path.Combine(view.Host.Home, "user", user, "ext", "TX_StkOrder_###.xml"));
                    SetSplit(box, 3);
                    // Saved explicitly while the first screen is still open.
                    view.Screen.SaveBasicSettings();
                }
                using (var form = new Form())
                {
                    var box = Open(form, out _, "", user);
                    var split = new List<string>();
                    // Records the checkbox and count the dialog opens with, then cancels so
                    // nothing is changed.
                    using (Answer(dlg => { split.Add($"{Field<CheckBox>(dlg, "chkSplit").Checked}/{Field<NumericUpDown>(dlg, "udSplit").Value}"); Field<Button>(dlg, "btnCancel").PerformClick(); }))
                        Click(box, "btnSplit");
                    Assert.Equal("True/3", Assert.Single(split));
                }
            }
            finally
            {
                AxisHost.Store.Remove("SplitOrder");
            }
        }

        [Fact]
        public void QuotaAndPasswordScreensAreAskedOfTheHost()
        {
            // The host writes open requests to standard error, so it is captured and restored in
            // finally.
            var said = new StringWriter();
            var err = Console.Error;
            using (var form = new Form())
            {
                var box = Open(form, out _);
                // Redirected after Open so start-up output is left out.
                Console.SetError(said);
                try
                {
                    // Sent with no symbol, this click must make no request, which is why only two
                    // screens are expected.
                    Click(box, "btnCrDb");                          //無商品不開資券配額
                    Symbol(box, "2330");
                    Click(box, "btnCrDb");
                    Click(box, "btnLock");
                }
                finally
                {
                    Console.SetError(err);
                }
            }
            //主程式收到開啟要求 (兩個畫面不在本庫, 開不出來)
            var asked = Regex.Matches(said.ToString(), @"Axis: (?:cannot open|opened) (TS\d{6})").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
            // One request from the quota button with a symbol, then one from the password button,
            // in click order. The pattern matches whether or not the screen could be opened.
            Assert.Equal(new[] { "TS056700", "TS080941" }, asked);
        }

        [Fact]
        public void MarketAndKeyboardButtonsAreBroadcastAndFixMarketLocksTheMarkets()
        {
            using (var form = new Form())
            {
                // Opened with KeyinOrder=true, so the keyboard order button is shown.
                var box = Open(form, out var view, "KeyinOrder=true");
                var rec = new Recorder();
                // The recorder must be on the screen and registered with the box before it
                // receives broadcasts.
                view.Screen.Controls.Add(rec);
                box.ManualRegisterComponent(rec);
                foreach (var button in new[] { "btnFut", "btnOpt", "btnEmg", "btnKOrder" })
                    Click(box, button);
                // Each click sends one broadcast, in click order.
                Assert.Equal(new[] { "HORIZONTAL.ORDERBOX.CHANGE.MARKET=F", "HORIZONTAL.ORDERBOX.CHANGE.MARKET=O", "HORIZONTAL.ORDERBOX.CHANGE.MARKET=E",
                    "HORIZONTAL.ORDERBOX.CHANGE.ORDER.MODE=WelreToOrder" }, rec.Seen);
            }
            using (var form = new Form())
            {
                // FixMarket disables the market buttons and hides the keyboard order button.
                var box = Open(form, out _, "FixMarket=true");
                Assert.False(AxisStart.Find<Button>(box, "btnFut").Enabled);
                Assert.False(AxisStart.Find<Button>(box, "btnKOrder").Visible);
            }
        }

        [Fact]
        public void OrderTriggerFillsTheBoxAndAFuturesTriggerIsRefused()
        {
            using (var form = new Form())
            {
                var box = Open(form, out var view);
                var quote = new Recorder();
                view.Screen.Controls.Add(quote);
                box.ManualRegisterComponent(quote);
                // A trigger from another component on the same screen sets symbol, side, quantity,
                // IOC and account in the box.
                quote.TxOrder(SymbMarket.MARKET_TSE, "2317", "B", "", "3", "", "1", "I", "9A95-0099999", "", "", "");
                AxisHost.Pump(800);
                Assert.Equal("鴻海", Text(box, "labSymbName"));
                Assert.True(AxisStart.Find<TAxButton>(box, "btnBuy").SelectedEx);
                Assert.True(AxisStart.Find<TAxButton>(box, "btnIOC").SelectedEx);
                Assert.Equal(3m, AxisStart.Find<QuaraNo.TAxAmount>(box, "axQty").GetQty());
                Assert.Equal("證券陳大文", Text(box, "comboAcno"));

                // A futures-market trigger is ignored: symbol and side remain as the stock trigger
                // set them.
                quote.TxOrder(SymbMarket.MARKET_FUT, "TXFL6", "S", "", "1", "", "1", "", "", "", "", "");
                AxisHost.Pump(300);
                Assert.Equal("2317", Text(box, "textSymb"));
                Assert.True(AxisStart.Find<TAxButton>(box, "btnBuy").SelectedEx);
            }
        }
    }
}
