/*
 * Drives the futures order box through its commodity and month lists, margin message, symbol
 * dialog and order sending. It also covers the market buttons, triggers from a quote board, the
 * lock button and the clear button. Open starts the host services and pumps before loading the
 * box, so code data is ready when the box opens, then pumps again for the box's first queries.
 * Helpers look up controls only among the box's direct children, and Click pumps 300 ms after each
 * press so lists and messages reflect any reply. The order test sets ORDER_STATUS in the shared
 * AxisHost.Store and removes it in finally, so later tests see the default.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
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
    // TX_FutOrder 期貨下單匣: 商品年月 (pibofufm), 換商品查保證金與到期月份 (vohofomk/vohofomq), 選商品對話框,
    // 下單 (ORDERMGM vohofodr), 換市場, 報價表觸發下單, 下單密碼畫面, 清除
    public class FutOrderTests
    {
        private const string Loader = "TX_FutOrder.TX_FutOrder.TX_FutOrder";

        //登入後的代碼資料 (DALVIREL) 已載入, 才開下單匣
        private static TAxForm Open(out AxisView view, out Form form)
        {
            var host = new AxisHost(AxisStart.Data("futorder"));
            form = new Form();
            host.StartServices(form);
            form.Show();
            AxisHost.Pump(1500);
            view = host.Open(Loader, form);
            AxisHost.Pump(1500);
            return AxisStart.Find<TAxForm>(view.Screen, "TX_FutOrder");
        }
        //下單匣自己的元件 (價格/數量元件裡也有 btnSel)
        private static T Get<T>(Control box, string name) where T : Control
        {
            // searchAllChildren is false so nested controls with the same name are skipped; First
            // throws if no direct child matches both name and type.
            return box.Controls.Find(name, false).OfType<T>().First();
        }
        private static string[] Items(Control box, string combo)
        {
            // Returns the display names of the items, not their codes; an item that is not a
            // TAxComboItem makes the cast throw.
            return Get<ComboBox>(box, combo).Items.Cast<TAxComboItem>().Select(i => i.name).ToArray();
        }
        private static string Msg(Control box, int col)
        {
            // In row 0 of tbMsg, the asserts below read column 0 as symbol and name, column 1 as
            // the margin estimate and column 2 as the expiry date.
            return Get<TAxTable>(box, "tbMsg").FindTCell(0, col).Text;
        }
        private static void Click(Control box, string button)
        {
            Get<TAxButton>(box, button).PerformClick();
            AxisHost.Pump(300);
        }

        [Fact]
        public void CommodityAndYearMonthListsComeFromTheReplyOfTheChosenCommodity()
        {
            var fut = Open(out var view, out var form);
            using (form)
            {
                Assert.Equal(new[] { "臺股期貨", "小型臺指" }, Items(fut, "comboCommodity"));
                Assert.Equal(new[] { "202612", "202701" }, Items(fut, "comboYYYYMM"));
                Assert.Equal("TXFL6", Get<TextBox>(fut, "textSymb").Text);

                // Index 1 selects the second commodity; its reply rebuilds the month list to only
                // 202612 and sets MXFL6.
                Get<ComboBox>(fut, "comboCommodity").SelectedIndex = 1;            //小型臺指: 再送 pibofufm "MXF"
                AxisHost.Pump(500);
                Assert.Equal(new[] { "202612" }, Items(fut, "comboYYYYMM"));
                Assert.Equal("MXFL6", Get<TextBox>(fut, "textSymb").Text);
                Assert.Equal("小臺指12", Get<Label>(fut, "labSymbName").Text);
            }
        }

        [Fact]
        public void ASymbolChangeQueriesMarginAndMonthAndTheMarginFollowsLotsAndKind()
        {
            var fut = Open(out var view, out var form);
            using (form)
            {
                //vohofomk: 商品與原始保證金 184000, vohofomq: 到期日與契約乘數
                Assert.Equal("臺指期12", Get<Label>(fut, "labSymbName").Text);
                Assert.Equal("TXFL6 臺指期12", Msg(fut, 0));
                Assert.Equal("2026/12/16", Msg(fut, 2));
                // The estimate is lots times the initial margin: 2 x 184,000 = 368,000, shown with
                // separators.
                Get<TAxAmount>(fut, "axQty").SetQty(2);
                Click(fut, "btnNew");
                Assert.Equal("預估保證金：368,000", Msg(fut, 1));
                Click(fut, "btnOffset");                                            //平倉不需保證金
                Assert.Equal("預估保證金：", Msg(fut, 1));
                // Day trade brings the estimate back, so only offset clears it.
                Click(fut, "btnDTrade");
                Assert.Equal("預估保證金：368,000", Msg(fut, 1));
            }
        }

        //對話框出現時點選代碼那一列 (FormSelCode 點選即關閉)
        private static Timer Pick(string symb)
        {
            // The caller must dispose the returned timer (the using blocks below) so it stops
            // answering dialogs after the click.
            var timer = AxisStart.PickCode(symb);
            return timer;
        }

        [Fact]
        public void TheSymbolPickedInTheDialogSetsMonthOrCommodity()
        {
            var fut = Open(out var view, out var form);
            using (form)
            {
                using (Pick("TXFA7"))
                    Click(fut, "btnSel");                                           //同商品: 換年月
                Assert.Equal("202701", Get<ComboBox>(fut, "comboYYYYMM").Text);
                Assert.Equal("TXFA7", Get<TextBox>(fut, "textSymb").Text);
                using (Pick("MXFL6"))
                    Click(fut, "btnSel");                                           //他商品: 換商品, 查年月後選 L6
                // Picking another commodity triggers a month query, so an extra pump is needed
                // before the commodity and symbol are read.
                AxisHost.Pump(500);
                Assert.Equal("小型臺指", Get<ComboBox>(fut, "comboCommodity").Text);
                Assert.Equal("MXFL6", Get<TextBox>(fut, "textSymb").Text);
            }
        }

        //關閉 "期貨下單" 的錯誤訊息, 記下內容
        private static Timer Answer(List<string> seen)
        {
            // Polls every 150 ms. The text is read from the error box's private msgbox_text field,
            // and the ?. adds null if that field is absent.
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                // ToArray snapshots the matching forms before closing them, so OpenForms is not
                // changed while it is enumerated.
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Text == "期貨下單").ToArray())
                {
                    seen.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f));
                    f.Close();
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void TheOrderGoesOutThroughOrderMgmtAndBadLotsAreRefused()
        {
            var fut = Open(out var view, out var form);
            using (var log = new TraceLines())
            using (form)
            {
                AxisHost.Store["ORDER_STATUS"] = "0";                              //不需確認
                try
                {
                    var seen = new List<string>();
                    // Index 1 selects the second account, which must appear in the sent order text
                    // matched below.
                    Get<ComboBox>(fut, "comboAcno").SelectedIndex = 1;
                    Get<TAxPrice>(fut, "axPrice").SetPrice(TPriceFlag.None, "23010");
                    // 101 is just above the 1-100 range named in the error, so the order must be
                    // refused before any send.
                    Get<TAxAmount>(fut, "axQty").SetQty(101);
                    Click(fut, "btnSell");
                    Click(fut, "btnNew");
                    using (Answer(seen))
                        Click(fut, "btnOrder");
                    Assert.Equal(new[] { "委託口數不合法，請輸入1-100口之間" }, seen);
                    // The refused order must leave no trace line for the order send.
                    Assert.Empty(log.Find("mid(vohofodr,"));

                    Get<TAxAmount>(fut, "axQty").SetQty(3);
                    Click(fut, "btnOrder");
                    // Single requires exactly one send for the valid three-lot order.
                    var sent = Assert.Single(log.Find("mid(vohofodr,"));
                    Assert.Matches(@"01F 19A950099999 +STXFL6 +23010 +3 +02R", sent);          //期貨, 單式, 賣, 限價 23010 三口, 新倉, ROD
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
            var fut = Open(out var view, out var form);
            using (form)
            {
                var asked = new List<string>();
                // Each broadcast is recorded as id plus message, so the list also checks the click
                // order.
                fut.onTxMessageBroadcast += (c, e) => { asked.Add($"{e._id} {e._msg}"); return null; };
                Click(fut, "btnStk");
                Click(fut, "btnOpt");
                Click(fut, "btnEmg");
                // The three buttons must broadcast the same id with market S, O and E, in click
                // order.
                Assert.Equal(new[] { "S", "O", "E" }.Select(m => "HORIZONTAL.ORDERBOX.CHANGE.MARKET " + m), asked);
            }
        }

        [Fact]
        public void AFuturesTriggerFromTheQuoteBoardFillsTheBoxAndAStockOneIsRefused()
        {
            var fut = Open(out var view, out var form);
            using (form)
            {
                //同一畫面的報價元件觸發下單
                var quote = new TAxForm { Name = "quote", Size = new System.Drawing.Size(1, 1) };
                view.Screen.Controls.Add(quote);
                fut.ManualRegisterComponent(quote);
                // A sell of 3 MXFL6 at 22950 on the given account must select Sell, Offset,
                // quantity 3 and that account. The price is filled only after the symbol change's
                // quote reply, hence the 1000 ms pump.
                quote.TxOrder(SymbMarket.Fut, "MXFL6", "S", "22950", "3", "1", "1", "R", "9A95-0099999", "", "", "");
                AxisHost.Pump(1000);
                Assert.Equal("MXFL6", Get<TextBox>(fut, "textSymb").Text);
                Assert.True(Get<TAxButton>(fut, "btnSell").SelectedEx);
                Assert.True(Get<TAxButton>(fut, "btnOffset").SelectedEx);
                Assert.Equal(3m, Get<TAxAmount>(fut, "axQty").GetQty());
                Assert.Equal("9A95-0099999", ((TAxComboItem)Get<ComboBox>(fut, "comboAcno").SelectedItem).code);
                Assert.Equal(TPriceFlag.None, Get<TAxPrice>(fut, "axPrice").GetPrice(out var price));   //換商品: 報價回來後才填價
                Assert.Equal(22950m, price);

                // A market-price buy on the same symbol needs no symbol change, so 300 ms is
                // enough, and the box must switch to IOC.
                quote.TxOrder(SymbMarket.Fut, "MXFL6", "B", "市價", "", "", "1", "R", "", "", "", "");
                AxisHost.Pump(300);
                Assert.Equal(TPriceFlag.Market, Get<TAxPrice>(fut, "axPrice").GetPrice(out _));
                Assert.True(Get<TAxButton>(fut, "btnIOC").SelectedEx);                    //市價不可 ROD
                // A stock trigger must be ignored: the symbol stays MXFL6 and the side stays Buy
                // from the previous trigger.
                quote.TxOrder(SymbMarket.Stk, "2330", "S", "600", "1", "", "1", "", "", "", "", "");
                AxisHost.Pump(300);
                Assert.Equal("MXFL6", Get<TextBox>(fut, "textSymb").Text);
                Assert.True(Get<TAxButton>(fut, "btnBuy").SelectedEx);
            }
        }

        [Fact]
        public void TheLockButtonAsksTheHostForTheOrderPasswordScreen()
        {
            var fut = Open(out var view, out var form);
            // Console.Error is swapped for a StringWriter to capture the host's message, and the
            // finally block restores it even if the click throws.
            var stderr = Console.Error;
            var log = new StringWriter();
            using (form)
            {
                Console.SetError(log);
                try
                {
                    Click(fut, "btnLock");
                }
                finally
                {
                    Console.SetError(stderr);
                }
                Assert.Contains("Axis: cannot open TS080941", log.ToString());      //TS080941 不在本庫
            }
        }

        [Fact]
        public void ClearEmptiesTheBoxAndAddToTempDoesNothing()
        {
            var fut = Open(out var view, out var form);
            using (form)
            {
                Get<ComboBox>(fut, "comboCommodity").SelectedIndex = 1;
                AxisHost.Pump(500);
                Get<TAxAmount>(fut, "axQty").SetQty(2);
                Get<TAxPrice>(fut, "axPrice").SetPrice(TPriceFlag.None, "23010");
                Click(fut, "btnAddTemp");                                           //加入暫存: 沒有作用
                Assert.Equal(2m, Get<TAxAmount>(fut, "axQty").GetQty());
                // The estimate is unchanged after pressing Add to temp, so that button did not
                // reset the box.
                Assert.Equal("預估保證金：368,000", Msg(fut, 1));
                Assert.Equal("MXFL6", Get<TextBox>(fut, "textSymb").Text);
                // Clear is pressed without Click's pump, so the emptied quantity, price and
                // message are checked before the box queries again.
                Get<TAxButton>(fut, "btnClear").PerformClick();
                Assert.NotEqual(2m, Get<TAxAmount>(fut, "axQty").GetQty());
                Get<TAxPrice>(fut, "axPrice").GetPrice(out var price);
                Assert.Equal(0m, price);
                Assert.Equal("", Msg(fut, 1));
                AxisHost.Pump(800);                                                 //回到第一個商品, 重新查詢
                Assert.Equal("臺股期貨", Get<ComboBox>(fut, "comboCommodity").Text);
                Assert.Equal("TXFL6", Get<TextBox>(fut, "textSymb").Text);
            }
        }
    }
}
