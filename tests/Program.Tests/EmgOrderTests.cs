/*
 * Drives the emerging-market order box TX_EmgOrder inside a running AxisHost and checks it through
 * its controls, its broadcasts and the order text written to the trace log. Open starts the
 * services, opens the box in a shown form and pumps messages, then puts a Board on the same screen
 * and registers it, so notices from the box are recorded and order triggers can be sent from it.
 * Each test enters data through the box's own controls, pumps so replies arrive, and asserts on
 * labels, the first tbMsg row and captured output. Drive and Answer handle modal dialogs: a timer
 * started before the click finds the dialog and acts on it while the click is still waiting.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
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
    // 048 TX_EmgOrder 興櫃下單匣: 由起點以載入字串開啟 (服務畫面 DALVIREL/ORDERMGM 已啟動), 資料夾 emgorder
    public class EmgOrderTests
    {
        //同一畫面上的另一個 TAxForm (如殼 TX_MixOrder): 收下單匣的廣播, 也送出下單觸發
        private class Board : TAxForm
        {
            /// <summary>
            /// Every notice from the box is kept as "id=message", so a test can filter by id and
            /// split at '=' to read the value.
            /// </summary>
            public readonly List<string> Notices = new List<string>();
            public override object onMiscNotice(string id, object message) { Notices.Add($"{id}={message}"); return null; }
        }

        /// <summary>
        /// Order matters: services run before the box is opened, and the form is shown and pumped
        /// for 2 seconds before the box is looked up on the screen; only then is the board added to
        /// that screen and registered with ManualRegisterComponent as a second component.
        /// </summary>
        private static TAxForm Open(Form form, out Board board)
        {
            var host = new AxisHost(AxisStart.Data("emgorder"));
            host.StartServices(form);
            var view = host.Open("TX_EmgOrder.TX_EmgOrder.TX_EmgOrder", form);
            form.Show();
            AxisHost.Pump(2000);
            var emg = AxisStart.Find<TAxForm>(view.Screen, "TX_EmgOrder");
            board = new Board { Name = "board" };
            view.Screen.Controls.Add(board);
            emg.ManualRegisterComponent(board);
            return emg;
        }
        //下單匣自己的元件 (價格元件內也有 btnSel)
        private static T Get<T>(TAxForm emg, string name) where T : Control => emg.Controls.Find(name, false).OfType<T>().First();
        /// <summary>
        /// Reads cell col of the first tbMsg row; Convert.ToString turns a null cell into an empty
        /// string, which the clear check relies on.
        /// </summary>
        private static string Msg(TAxForm emg, int col) => Convert.ToString(Get<TAxTable>(emg, "tbMsg").Rows[0].Cells[col].Value);
        private static void Symbol(TAxForm emg, string symb)
        {
            // Setting the text is enough to start the lookup; the 600 ms pump lets the stock-info
            // reply arrive before the caller asserts.
            Get<TextBox>(emg, "textSymb").Text = symb;
            AxisHost.Pump(600);
        }
        //對最上層的對話框做一個動作 (FormSelCode / MessageBox)
        private static Timer Drive(Action<Form> step)
        {
            // Polls every 150 ms; the timer keeps firing while the button's click is blocked in
            // the dialog's modal loop, because that loop pumps messages.
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                // The last visible modal form in OpenForms is taken as the top dialog; until one
                // appears the tick returns and polling goes on.
                var dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (dlg == null) return;
                // Stopped before acting so the step runs once even if the dialog stays open;
                // callers dispose the timer with using once the click returns.
                timer.Stop();
                step(dlg);
            };
            timer.Start();
            return timer;
        }
        //Mono 的 MessageBoxForm: 記下訊息後按確定
        private static Action<Form> Answer(List<string> seen) => box =>
        {
            // The message text is read from the non-public field msgbox_text; if that field is
            // missing, ?. yields null and an empty string is recorded.
            seen.Add(Convert.ToString(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box)));
            // Pressing the first button closes the box so the blocked click can return.
            box.Controls.OfType<Button>().First().PerformClick();
        };

        [Fact]
        public void SymbolEntryQueriesTheStockInfoAndTheBuyCostIsEstimated()
        {
            using (var form = new Form())
            {
                var emg = Open(form, out _);
                // The price component comes back flagged Current at 45.5, which the cost checks
                // below use.
                Symbol(emg, "7566");
                Assert.Equal("亞果遊艇", Get<Label>(emg, "labSymbName").Text);
                Assert.Equal(new[] { "警示", "推薦券商:元富", "交易代碼T01" }, new[] { Msg(emg, 1), Msg(emg, 2), Msg(emg, 3) });
                Assert.Equal(TPriceFlag.Current, Get<TAxPrice>(emg, "axPrice").GetPrice(out var current));
                Assert.Equal(45.5m, current);

                //買進: 張數 x 價格 x 1000 股
                Get<TAxButton>(emg, "btnBuy").PerformClick();
                // Worked example: 3 lots x 45.5 x 1000 = 136,500, appended after the existing
                // message in column 1.
                Get<TAxAmount>(emg, "axQty").SetQty("3");
                Assert.Equal("警示,預估成本：136,500", Msg(emg, 1));
                //零股: 股數 x 價格
                Get<TAxComboBox>(emg, "comboKind").SelectedIndex = 1;
                // With the odd-lot kind (index 1) the quantity is in shares: 500 x 45.5 = 22,750,
                // and the quantity label switches to shares.
                Get<TAxAmount>(emg, "axQty").SetQty("500");
                Assert.Equal("股數:", Get<Label>(emg, "labQty").Text);
                Assert.Equal("警示,預估成本：22,750", Msg(emg, 1));
                //賣出不估成本
                Get<TAxButton>(emg, "btnSell").PerformClick();
                Assert.Equal("警示", Msg(emg, 1));

                //第二檔; 查無的代碼不查詢
                Symbol(emg, "6615");
                Assert.Equal("慧智", Get<Label>(emg, "labSymbName").Text);
                // An unknown code leaves the previous name in place, which shows no query result
                // replaced it.
                Symbol(emg, "9999");
                Assert.Equal("慧智", Get<Label>(emg, "labSymbName").Text);

                //清除
                Get<TAxButton>(emg, "btnClear").PerformClick();
                // All three read as empty; the message cell may be null, which Msg turns into an
                // empty string.
                Assert.Equal(new[] { "", "", "" }, new[] { Get<TextBox>(emg, "textSymb").Text, Get<Label>(emg, "labSymbName").Text, Msg(emg, 1) });
            }
        }

        [Fact]
        public void TheSymbolPickerListsTheEmergingStocks()
        {
            using (var form = new Form())
            {
                var emg = Open(form, out _);
                // Set before the picker opens so it lists emerging-market codes, as the shell does
                // when it loads the box.
                emg.SymbSyncMarket = SymbMarket.Emg;            //殼 TX_MixOrder 以 LoadDLLs(..., SymbMarket.Emg) 載入興櫃下單匣
                var listed = new List<string>();
                // The step runs while btnSel's click waits in the picker: it records column 0 of
                // every row, then picks 6615 by making it current and invoking the protected
                // OnCellClick, reaching the grid's cell-click handling without a mouse.
                using (Drive(dlg =>
                {
                    var grid = dlg.Controls.Find("gridSymbList", true).OfType<DataGridView>().First();
                    listed.AddRange(AxisStart.Column(grid, 0));
                    var row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells[0].Value) == "6615");
                    // If 6615 is absent the dialog is closed so the click returns and the
                    // assertions below fail instead of the run hanging.
                    if (row == null) { dlg.Close(); return; }
                    grid.CurrentCell = row.Cells[0];
                    typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row.Index) });
                }))
                    Get<TAxButton>(emg, "btnSel").PerformClick();
                AxisHost.Pump(600);
                // Blank cells are dropped before the first three codes are taken, and a
                // listed-market code such as 2330 must not appear anywhere in the list.
                Assert.Equal(new[] { "7566", "6615", "AU9901" }, listed.Where(c => !string.IsNullOrEmpty(c)).Take(3));
                Assert.DoesNotContain("2330", listed);
                Assert.Equal("6615", Get<TextBox>(emg, "textSymb").Text);
                Assert.Equal("慧智", Get<Label>(emg, "labSymbName").Text);
            }
        }

        [Fact]
        public void TheOrderGoesOutInSharesOnTheEmergingMarketAndBadInputIsStopped()
        {
            using (var form = new Form())
            using (var log = new TraceLines())
            {
                var emg = Open(form, out _);
                // Removed in finally so other tests sharing the static store see it unset again.
                AxisHost.Store["ORDER_STATUS"] = "0";          //不出示下單確認
                try
                {
                    Symbol(emg, "7566");
                    Get<TAxButton>(emg, "btnBuy").PerformClick();
                    Get<TAxAmount>(emg, "axQty").SetQty("3");
                    Get<TAxPrice>(emg, "axPrice").SetPrice(TPriceFlag.WelreTo, "45.5");
                    Get<TAxButton>(emg, "btnOrder").PerformClick();
                    AxisHost.Pump(1000);
                    // Exactly one trace line carries the vohoaodr call, so exactly one order was
                    // sent.
                    var sent = Assert.Single(log.Lines.Where(l => l.Contains("mid(vohoaodr,")).ToArray());
                    // The fixed-width order text holds account 9A950012345, symbol 7566, price
                    // 45.5 and quantity 3000, that is 3 lots x 1000 shares.
                    Assert.Matches(@"=.*01E..9A950012345.{26}B7566 {16}.45\.5 {6}3000 {4}0", sent);

                    //零股不提供的商品, 未填價格, 張數超過: 提示且不送單
                    var seen = new List<string>();
                    // Each bad input below is answered by one message box, whose text Answer
                    // records before pressing its first button.
                    Symbol(emg, "AU9901");
                    Get<TAxComboBox>(emg, "comboKind").SelectedIndex = 1;
                    using (Drive(Answer(seen))) Get<TAxButton>(emg, "btnOrder").PerformClick();
                    // Back to whole lots (index 0) so the next two cases test the price and the
                    // quantity rather than odd lots.
                    Get<TAxComboBox>(emg, "comboKind").SelectedIndex = 0;
                    Symbol(emg, "7566");
                    Get<TAxAmount>(emg, "axQty").SetQty("3");
                    Get<TAxPrice>(emg, "axPrice").SetPrice(TPriceFlag.WelreTo, "");
                    using (Drive(Answer(seen))) Get<TAxButton>(emg, "btnOrder").PerformClick();
                    Get<TAxPrice>(emg, "axPrice").SetPrice(TPriceFlag.WelreTo, "38");
                    // 500 is in lots here because the kind is index 0, above the 1-499 range in
                    // the expected message.
                    Get<TAxAmount>(emg, "axQty").SetQty("500");
                    using (Drive(Answer(seen))) Get<TAxButton>(emg, "btnOrder").PerformClick();
                    AxisHost.Pump(600);
                    Assert.Equal(new[] { "該商品不提供零股下單", "請輸入委託價格", "委託張數不合法，請輸入1-499張之間" }, seen);
                    // Still a single order line: none of the three rejected cases reached the
                    // send.
                    Assert.Single(log.Lines.Where(l => l.Contains("mid(vohoaodr,")).ToArray());
                }
                finally
                {
                    AxisHost.Store.Remove("ORDER_STATUS");
                }
            }
        }

        [Fact]
        public void MarketButtonsAskTheShellToSwitchAndTriggersFillTheBox()
        {
            using (var form = new Form())
            {
                var emg = Open(form, out var board);
                foreach (var name in new[] { "btnStk", "btnFut", "btnOpt" })
                    Get<TAxButton>(emg, name).PerformClick();
                // Each market button sends one HORIZONTAL.ORDERBOX.CHANGE.MARKET notice; the
                // values after '=' are checked in button order.
                Assert.Equal(new[] { "S", "F", "O" }, board.Notices.Where(n => n.StartsWith("HORIZONTAL.ORDERBOX.CHANGE.MARKET=")).Select(n => n.Split('=')[1]));

                //報價看板點價: 換商品、買進、2 張、價格在報價回來後套用
                board.TxOrderTriggerEx(SymbMarket.Emg, "6615", OrderTriggerMode.Buy, "38.5", "2", "", "", "");
                // The pump lets the box look up 6615 and apply the buy side, 2 lots and 38.5; the
                // price carries flag None rather than the Current flag of a quoted price.
                AxisHost.Pump(800);
                Assert.Equal("6615", Get<TextBox>(emg, "textSymb").Text);
                Assert.True(Get<TAxButton>(emg, "btnBuy").SelectedEx);
                Assert.Equal(2m, Get<TAxAmount>(emg, "axQty").GetQty());
                Assert.Equal(TPriceFlag.None, Get<TAxPrice>(emg, "axPrice").GetPrice(out var price));
                Assert.Equal(38.5m, price);
                Assert.Equal("慧智", Get<Label>(emg, "labSymbName").Text);
                //期貨的觸發 (LEGS 0) 不是興櫃單, 不理會
                board.TxOrderTriggerEx(SymbMarket.Future, "TXFL6", OrderTriggerMode.Sell, "23000", "1", "", "", "");
                // The code box still holds 6615 after the futures trigger, showing the trigger was
                // ignored.
                AxisHost.Pump(300);
                Assert.Equal("6615", Get<TextBox>(emg, "textSymb").Text);

                //下單密碼: 請主程式開啟 TS080941 (不在本庫, 主程式記下無法開啟)
                var err = Console.Error;
                var text = new System.IO.StringWriter();
                Console.SetError(text);
                try { Get<TAxButton>(emg, "btnLock").PerformClick(); }
                finally { Console.SetError(err); }
                Assert.Contains("cannot open TS080941", text.ToString());
            }
        }
    }
}
