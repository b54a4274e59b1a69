/*
 * Drives the option order box end to end through the host harness. Each test opens a fresh host on
 * the optorder data directory, starts its services on a plain form, loads the box and finds it on
 * the view's screen. It then types symbols, presses buttons and sets lots and prices as a user
 * would, pumping after each step so that service replies land before the asserts. Dialogs the box
 * raises are handled by a polling timer that acts on the matching visible form. Orders are checked
 * through traced order calls, and market switches through the box's broadcast event.
 */
using System;
using System.Collections.Generic;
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
    // TX_OptOrder 選擇權下單匣: 換商品查報價/保證金/到期日 (pibopoop, vohofomk/vohofomq), 單式/複式預估保證金 (DALVIREL),
    // 選商品對話框, 下單 (ORDERMGM vohofodr), 換市場, 報價表觸發下單, 下單密碼畫面, 清除
    public class OptOrderTests
    {
        /// <summary>
        /// Passed to host.Open to load the box. Its last segment is also the name Open searches for
        /// on the screen.
        /// </summary>
        private const string Loader = "TX_OptOrder.TX_OptOrder.TX_OptOrder";

        //登入後的服務畫面 (代碼 DALVIREL, 下單 ORDERMGM) 已啟動, 才開下單匣
        private static TAxForm Open(out AxisView view, out Form form)
        {
            // AxisStart.Data resolves the optorder data directory that holds the canned replies.
            // Each call builds a new host, so tests share no service state.
            var host = new AxisHost(AxisStart.Data("optorder"));
            form = new Form();
            host.StartServices(form);
            form.Show();
            // Each 1.5 s pump gives the services, and then the freshly loaded box, time to finish
            // their startup queries before anything is read.
            AxisHost.Pump(1500);
            view = host.Open(Loader, form);
            AxisHost.Pump(1500);
            // Returns the box itself rather than the view, so the helpers below search the box's
            // own controls.
            return AxisStart.Find<TAxForm>(view.Screen, "TX_OptOrder");
        }
        //下單匣自己的元件 (價格元件裡也有 btnSel)
        private static T Get<T>(Control box, string name) where T : Control => box.Controls.OfType<T>().First(c => c.Name == name);
        /// <summary>
        /// Reads row 0 of the message table. In these tests column 0 holds the margin values,
        /// column 1 the estimated premium or margin, and column 2 the maturity.
        /// </summary>
        private static string Msg(Control box, int col) => Get<TAxTable>(box, "tbMsg").FindTCell(0, col).Text;
        private static void Click(Control box, string button)
        {
            Get<TAxButton>(box, button).PerformClick();
            // The 300 ms pump lets work started by the click, such as a margin estimate, finish
            // before the caller asserts.
            AxisHost.Pump(300);
        }
        private static void Symbol(Control box, string text, string symb)
        {
            Get<TextBox>(box, text).Text = symb;
            // Setting Text is what starts the box's lookups. The caller reads the name, quote and
            // margin straight afterwards, so the 800 ms pump has to cover those replies.
            AxisHost.Pump(800);
        }
        //對話框 (主程式的商品對話框 / 訊息框) 出現時交給 act 處理
        private static Timer When(Func<Form, bool> which, Action<Form> act)
        {
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                // ToArray snapshots OpenForms first, because act may close a form and change the
                // collection during enumeration. Each tick runs act on every visible match.
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && which(f)).ToArray()) act(f);
            };
            timer.Start();
            // The caller owns the timer and must dispose it, normally with using around the Click,
            // or it keeps acting on later dialogs.
            return timer;
        }
        /// <summary>
        /// Every entry shown in the host's code dialog is appended to listed, and listed
        /// accumulates across picks. The first entry starting with the symbol plus a tab is
        /// selected, so "TXO18000L6" cannot match a longer code. If no entry matches, First throws.
        /// </summary>
        private static Timer Pick(string symb, List<string> listed)
        {
            return When(f => f.Name == "AxisCodeDialog", dlg =>
            {
                var list = Get<ListBox>(dlg, "listCode");
                listed.AddRange(list.Items.Cast<string>());
                list.SelectedItem = list.Items.Cast<string>().First(i => i.StartsWith(symb + "\t"));
                // Setting DialogResult on a modal form closes it, which returns control to the
                // Click that opened it.
                dlg.DialogResult = DialogResult.OK;
            });
        }

        [Fact]
        public void ASymbolQueriesQuoteMarginAndMaturityAndTheMarginFollowsSideAndLots()
        {
            var opt = Open(out var view, out var form);
            using (form)
            {
                // The box starts in single-leg mode, and the second-leg symbol box stays hidden
                // until combo mode is chosen.
                Assert.Equal("單式", Get<ComboBox>(opt, "comboCmbf").Text);
                Assert.False(Get<TextBox>(opt, "textSymb1").Visible);
                Symbol(opt, "textSymb", "TXO18000L6");
                Assert.Equal("臺指12月18000買", Get<Label>(opt, "labSymbName").Text);
                Assert.Equal("選擇權保證金 A值19,000 B值9,000 結算36,000", Msg(opt, 0));      //vohofomk
                Assert.Equal("2026/12/16", Msg(opt, 2));                                        //vohofomq
                Assert.Equal(TPriceFlag.Current, Get<TAxPrice>(opt, "axPrice").GetPrice(out var price));
                Assert.Equal(120m, price);                                                      //pibopoop 成交價

                // Lots are set before the side buttons, because each side click recomputes the
                // estimate in column 1.
                Get<TAxAmount>(opt, "axQty").SetQty(2);
                Click(opt, "btnBuy");
                Assert.Equal("預估權利金/保證金：12,000", Msg(opt, 1));                         //買方: 權利金 120 x 50 x 2
                Click(opt, "btnSell");
                // Sell side traced: max(19000 - 0, 9000) = 19000, plus 6000 gives 25000 per lot,
                // and two lots give 50,000.
                Assert.Equal("預估權利金/保證金：50,000", Msg(opt, 1));                         //賣方: (max(A 19000 - 價外 0, B 9000) + 6000) x 2
                Symbol(opt, "textSymb", "TXO18000X6");
                // Lots are set again after the symbol change, and the estimate is read after this,
                // so it reflects two lots of the put.
                Get<TAxAmount>(opt, "axQty").SetQty(2);
                Assert.Equal("臺指12月18000賣", Get<Label>(opt, "labSymbName").Text);
                // Traced: max(19000 - 5000, 9000) = 14000, plus 6000 gives 20000, and two lots
                // give 40,000.
                Assert.Equal("預估權利金/保證金：40,000", Msg(opt, 1));                         //賣權價外 (18100-18000) x 50 = 5000
            }
        }

        [Fact]
        public void TheComboTakesTwoLegsAndItsMarginUsesTheSecondLegsQuote()
        {
            var opt = Open(out var view, out var form);
            using (form)
            {
                // Index 1 switches to combo mode. That shows the second leg and limits the
                // time-in-force buttons.
                Get<ComboBox>(opt, "comboCmbf").SelectedIndex = 1;
                AxisHost.Pump(300);
                Assert.Equal("複式", Get<ComboBox>(opt, "comboCmbf").Text);
                Assert.True(Get<TextBox>(opt, "textSymb1").Visible);
                Assert.False(Get<TAxButton>(opt, "btnROD").Enabled);                           //複式只有 IOC/FOK
                Assert.True(Get<TAxButton>(opt, "btnIOC").SelectedEx);

                // With a straddle selected, choosing a side for leg 1 also sets leg 2 to the same
                // side, which is what the next assert checks.
                Get<ComboBox>(opt, "comboStrategy").SelectedIndex = 2;                          //跨式: 兩腳同買賣
                AxisHost.Pump(300);
                Click(opt, "btnSell1");
                Assert.True(Get<TAxButton>(opt, "btnSell2").SelectedEx);
                // Leg 1 is typed into textSymb1 and the second leg into textSymb, so the price
                // control ends up holding the second leg's quote.
                Symbol(opt, "textSymb1", "TXO18000L6");
                Symbol(opt, "textSymb", "TXO18000X6");
                Assert.Equal("臺指12月18000買", Get<Label>(opt, "labSymbName1").Text);
                Assert.Equal("臺指12月18000賣", Get<Label>(opt, "labSymbName").Text);
                var price = Get<TAxPrice>(opt, "axPrice");
                Assert.Equal(118m, price.GetPrice(TPriceFlag.Ask2));                            //第二腳的報價 (panelOpt2 的 pibopoop)
                Get<TAxAmount>(opt, "axQty").SetQty(2);
                // Switching to a market price makes the estimate use the quoted prices instead of
                // a typed limit.
                price.SetPrice(TPriceFlag.Market, 0m);
                AxisHost.Pump(200);
                Assert.Equal("預估權利金/保證金：23,900", Msg(opt, 1));                         //市價賣跨式: (121 + 118) x 50 x 2
            }
        }

        [Fact]
        public void SymbolsArePickedInTheHostsDialogForEachLeg()
        {
            var opt = Open(out var view, out var form);
            using (form)
            {
                var listed = new List<string>();
                // Pick's timer is live while btnSel opens the modal dialog. It selects the put and
                // closes the dialog, and using disposes the timer once Click returns.
                using (Pick("TXO18000X6", listed))
                    Click(opt, "btnSel");
                AxisHost.Pump(500);
                Assert.Equal("TXO18000X6", Get<TextBox>(opt, "textSymb").Text);
                Assert.Equal("臺指12月18000賣", Get<Label>(opt, "labSymbName").Text);
                Assert.Contains("TXO18100L6\t臺指12月18100買", listed);
                // The dialog offers option codes only, and no futures entry appears in it.
                Assert.DoesNotContain(listed, l => l.StartsWith("TXFL6"));

                Get<ComboBox>(opt, "comboCmbf").SelectedIndex = 1;                             //複式: 每一腳各自選
                AxisHost.Pump(300);
                // In combo mode each leg has its own select button: btnSel1 fills textSymb1 and
                // btnSel fills textSymb.
                using (Pick("TXO18000L6", listed))
                    Click(opt, "btnSel1");
                using (Pick("TXO18100L6", listed))
                    Click(opt, "btnSel");
                AxisHost.Pump(500);
                Assert.Equal("TXO18000L6", Get<TextBox>(opt, "textSymb1").Text);
                Assert.Equal("TXO18100L6", Get<TextBox>(opt, "textSymb").Text);
            }
        }

        [Fact]
        public void TheOrderGoesOutSingleOrComboAndBadLotsAreRefused()
        {
            var opt = Open(out var view, out var form);
            using (var log = new TraceLines())
            using (form)
            {
                // Store is shared through AxisHost, so the finally block below removes this entry
                // even when an assert fails.
                AxisHost.Store["ORDER_STATUS"] = "0";                                          //不需確認
                try
                {
                    var seen = new List<string>();
                    Get<ComboBox>(opt, "comboAcno").SelectedIndex = 1;
                    Symbol(opt, "textSymb", "TXO18000L6");
                    // 201 lots is one over the 1–200 range the box accepts, so the order is
                    // refused.
                    Get<TAxAmount>(opt, "axQty").SetQty(201);
                    Click(opt, "btnBuy");
                    Click(opt, "btnNew");
                    // The refusal box is identified by its title. Its text is read from the
                    // non-public field msgbox_text by reflection, and the box is closed so the
                    // Click can return.
                    using (When(f => f.Text == "選擇權下單", box => { seen.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box)); box.Close(); }))
                        Click(opt, "btnOrder");
                    Assert.Equal(new[] { "委託口數不合法，請輸入1-200口之間" }, seen);
                    // The refused order must produce no traced order call.
                    Assert.Empty(log.Find("mid(vohofodr,"));

                    Get<TAxAmount>(opt, "axQty").SetQty(2);
                    Click(opt, "btnOrder");
                    AxisHost.Pump(500);
                    // In these regexes " +" means one or more spaces, so padding widths are not
                    // fixed. The match is unanchored, so the traced line may carry other text
                    // around it.
                    Assert.Matches(@"01O 19A950099999 +BTXO18000L6 +120 +2 +02R", Assert.Single(log.Find("mid(vohofodr,")));   //選擇權, 單式, 買, 120 兩口, 新倉, ROD

                    Get<ComboBox>(opt, "comboCmbf").SelectedIndex = 1;
                    AxisHost.Pump(300);
                    Click(opt, "btnBuy1");                                                      //價差: 買第一腳, 賣第二腳
                    Symbol(opt, "textSymb1", "TXO18000L6");
                    Symbol(opt, "textSymb", "TXO18100L6");
                    // A typed limit of 5 with no price flag becomes the spread price in the combo
                    // order.
                    Get<TAxPrice>(opt, "axPrice").SetPrice(TPriceFlag.None, "5");
                    Get<TAxAmount>(opt, "axQty").SetQty(1);
                    Click(opt, "btnFOK");
                    Click(opt, "btnOrder");
                    AxisHost.Pump(500);
                    // Last is used because the trace now also holds the single-leg order.
                    Assert.Matches(@"01O 29A950099999 +BTXO18000L6 +5 +1 +2FSTXO18100L6", log.Find("mid(vohofodr,").Last());   //複式, 價差 5, 自動, FOK, 第二腳賣
                }
                finally
                {
                    AxisHost.Store.Remove("ORDER_STATUS");
                }
            }
        }

        [Fact]
        public void MarketButtonsAskTheBoxHolderToChangeMarket()
        {
            var opt = Open(out var view, out var form);
            using (form)
            {
                var asked = new List<string>();
                // Records each broadcast as id and message. Returning null tells the box nothing
                // back.
                opt.onTxMessageBroadcast += (c, e) => { asked.Add($"{e._id} {e._msg}"); return null; };
                Click(opt, "btnStk");
                Click(opt, "btnFut");
                Click(opt, "btnEmg");
                // One broadcast is expected per click, in click order, with S, F and E for the
                // stock, futures and emerging-market buttons.
                Assert.Equal(new[] { "S", "F", "E" }.Select(m => "HORIZONTAL.ORDERBOX.CHANGE.MARKET " + m), asked);
            }
        }

        [Fact]
        public void AnOptionTriggerFromTheQuoteBoardFillsTheBoxAndAFuturesOneIsRefused()
        {
            var opt = Open(out var view, out var form);
            using (form)
            {
                // A 1×1 form on the same screen stands in for a quote board.
                // ManualRegisterComponent links it to the box so that its TxOrder calls reach the
                // box.
                var quote = new TAxForm { Name = "quote", Size = new System.Drawing.Size(1, 1) };
                view.Screen.Controls.Add(quote);
                opt.ManualRegisterComponent(quote);
                quote.TxOrder(SymbMarket.Opt, "TXO18000X6", "B", "市價", "3", "0", "1", "F", "9A95-0099999", "", "", "");
                AxisHost.Pump(1000);
                Assert.Equal("TXO18000X6", Get<TextBox>(opt, "textSymb").Text);
                Assert.True(Get<TAxButton>(opt, "btnBuy").SelectedEx);
                Assert.True(Get<TAxButton>(opt, "btnNew").SelectedEx);
                Assert.Equal(3m, Get<TAxAmount>(opt, "axQty").GetQty());
                Assert.Equal("9A95-0099999", ((TAxComboItem)Get<ComboBox>(opt, "comboAcno").SelectedItem).code);
                // Right after the symbol change the price stays flagged as market, because the
                // limit price is only filled in once the quote returns.
                Assert.Equal(TPriceFlag.Market, Get<TAxPrice>(opt, "axPrice").GetPrice(out _));    //換商品: 報價回來後才填價

                //複式觸發: 跨式兩腳
                quote.TxOrder(SymbMarket.Opt, "TXO18100L6", "S", "", "1", "", "2", "F", "", "2", "TXO18100X6", "");
                // A trigger with two legs switches the box to combo mode and fills both legs and
                // the strategy from the trigger.
                AxisHost.Pump(1000);
                Assert.Equal("複式", Get<ComboBox>(opt, "comboCmbf").Text);
                Assert.Equal("跨式組合", Get<ComboBox>(opt, "comboStrategy").Text);
                Assert.Equal("TXO18100L6", Get<TextBox>(opt, "textSymb1").Text);
                Assert.Equal("TXO18100X6", Get<TextBox>(opt, "textSymb").Text);
                Assert.True(Get<TAxButton>(opt, "btnSell2").SelectedEx);
                Assert.True(Get<TAxButton>(opt, "btnFOK").SelectedEx);

                quote.TxOrder(SymbMarket.Fut, "TXFL6", "B", "", "1", "", "1", "", "", "", "", "");    //期貨 (LEGS 0) 不收
                AxisHost.Pump(300);
                // The refused futures trigger leaves leg 1 and its side exactly as the previous
                // trigger set them.
                Assert.Equal("TXO18100L6", Get<TextBox>(opt, "textSymb1").Text);
                Assert.True(Get<TAxButton>(opt, "btnSell1").SelectedEx);
            }
        }

        [Fact]
        public void TheLockButtonOpensTheOrderPasswordScreenAndClearEmptiesTheBox()
        {
            var opt = Open(out var view, out var form);
            // Console.Error is captured because the harness reports the screen it cannot open
            // there. The finally block restores it even if Click throws.
            var stderr = Console.Error;
            var log = new StringWriter();
            using (form)
            {
                Console.SetError(log);
                try
                {
                    Click(opt, "btnLock");
                }
                finally
                {
                    Console.SetError(stderr);
                }
                Assert.Contains("Axis: cannot open TS080941", log.ToString());                  //TS080941 不在本庫

                Symbol(opt, "textSymb", "TXO18000L6");
                Get<TAxAmount>(opt, "axQty").SetQty(2);
                // The add-to-temp button is checked as hidden while the box is fully filled in.
                Assert.False(Get<TAxButton>(opt, "btnAddTemp").Visible);                       //加入暫存: 隱藏, 處理常式是空的
                // Clear must empty the symbol, its name and the message table, and reset the lots
                // away from 2.
                Click(opt, "btnClear");
                Assert.Equal("", Get<TextBox>(opt, "textSymb").Text);
                Assert.Equal("", Get<Label>(opt, "labSymbName").Text);
                Assert.Equal("", Msg(opt, 0));
                Assert.NotEqual(2m, Get<TAxAmount>(opt, "axQty").GetQty());
            }
        }
    }
}
