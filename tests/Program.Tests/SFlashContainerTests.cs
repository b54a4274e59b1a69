/*
 * Exercises the stock flash-order container loaded by type name into a host form. Its private
 * handlers, grid rows and cells are driven and read through reflection. Open resets the SFLASH
 * settings folder and the market flags in the shared store, starts services and returns the
 * SFContainer. Symbol, Press and ClickBuy then act as the user, and each pumps messages so quote
 * and order replies arrive before the asserts. Orders and Sent turn TraceLines output into short
 * strings, so a test can compare what the ladder built with what went out in vohosodr. Answer is
 * armed before an action that opens a modal dialog, because that action blocks the test until the
 * dialog closes.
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
    // TX_SFlashContainer 股票閃電下單容器 (088): 帳號/商品與報價, 下單型態/條件/張數/拆單/鋪價, 全刪, 區域, 相關畫面, 智慧單, 置頂/下單鎖, 設定對話框
    // 資料: tests/data/sflash (2330 五檔與報價表 pibopoop.1/.@, 試撮 pibofoop.@, 當日委託 vrhos000 (股數; .G 成交明細), 送單回覆 vohosodr), 使用者 SFLASH 的設定檔每次清空
    public class SFlashContainerTests
    {
        private const string Loader = "TX_SFlashContainer.TX_SFC.SFContainer";
        /// <summary>
        /// Covers both public and non-public instance members, so Member and the reflective handler
        /// calls can reach private fields, properties and methods.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        //主程式的設定: 一般盤, 不出示下單/刪單確認盒 (clean = 清空設定檔)
        private static TAxForm Open(Form form, bool normal = true, bool clean = true)
        {
            // Deleting the user's ini folder makes every open start from default settings. The
            // zone test passes clean: false so that its second open reads back what the first one
            // saved.
            if (clean)
            {
                var ini = Path.GetFullPath(Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "user", "SFLASH", "ini"));
                if (Directory.Exists(ini)) Directory.Delete(ini, true);
            }
            // MKTT_STK is removed before it is optionally set, so normal: false really leaves it
            // unset. The trial-quote test depends on this.
            AxisHost.Store.Remove("MKTT_STK");
            if (normal) AxisHost.Store["MKTT_STK"] = "1";
            AxisHost.Store["ORDER_STATUS"] = "0";
            AxisHost.Store["DELETE_ORDER"] = "0";
            // FixDelOrder Y is what shows the delete-all panel that the delete-all test checks.
            AxisHost.Store["TS308300-FixDelOrder"] = "Y";
            var host = new AxisHost(AxisStart.Data("sflash"), "SFLASH");
            host.StartServices(form);
            var view = host.Open(Loader, form);
            // A fixed client size gives the ladder a predictable height, so the paint tests can
            // take pixels from cell bounds.
            form.ClientSize = new Size(720, 820);
            form.Show();
            AxisHost.Pump(2500);
            // The host returns a wrapper view, so the container itself is found by control name
            // under view.Screen.
            return AxisStart.Find<TAxForm>(view.Screen, "SFContainer");
        }
        private static object Member(object obj, string name)
        {
            var type = obj.GetType();
            // A field is tried first, then a property. If the name matches neither, the result is
            // null, and the caller's cast or cell indexing fails on it.
            return type.GetField(name, All)?.GetValue(obj) ?? type.GetProperty(name, All)?.GetValue(obj);
        }
        //輸入商品代碼後按 Enter
        private static void Symbol(TAxForm sfc, string symb)
        {
            var combo = AxisStart.Find<TAxComboBox>(sfc, "comboSymb");
            combo.Text = symb;
            // Setting Text alone does not look up the symbol. The private KeyDown handler is
            // invoked with Return to start the lookup, and the 1500 ms pump waits for the quote
            // reply.
            sfc.GetType().GetMethod("comboSymb_KeyDown", All).Invoke(sfc, new object[] { combo, new KeyEventArgs(Keys.Return) });
            AxisHost.Pump(1500);
        }
        //按下容器上的按鈕
        private static void Press(TAxForm sfc, string name)
        {
            // Control.OnClick is protected, so it is invoked by reflection to raise Click on any
            // named control, button or not.
            typeof(Control).GetMethod("OnClick", All).Invoke(AxisStart.Find<Control>(sfc, name), new object[] { EventArgs.Empty });
            AxisHost.Pump(300);
        }
        private static TAxFlashGrid Flash(TAxForm sfc)
        {
            return AxisStart.Find<TAxFlashGrid>(sfc, "Flash");
        }
        //價格列 (PGRow) 的各欄文字: 1 買, 2 委買量, 3 價格, 4 委賣量, 5 賣
        private static string[] Column(TAxForm sfc, int col)
        {
            // Each grid row is an IList of cell objects. Each cell's Value is read through Member,
            // which gives one string per price level from the top row down.
            return ((IEnumerable)Member(Member(Flash(sfc), "PGrid"), "Rows")).Cast<IList>().Select(r => (string)Member(r[col], "Value")).ToArray();
        }
        //使用者單擊某價位的買欄 (單擊下單)
        private static void ClickBuy(TAxForm sfc, string price)
        {
            var ladder = Member(Flash(sfc), "PGrid");
            // Waits up to 30 × 100 ms = 3 s for the price to appear in column 3, because First
            // below throws when the five levels have not arrived yet.
            for (int i = 0; i < 30 && !Column(sfc, 3).Contains(price); i++) AxisHost.Pump(100);    //等五檔到達
            var row = ((IEnumerable)Member(ladder, "Rows")).Cast<IList>().First(r => (string)Member(r[3], "Value") == price);
            // The click is placed at the centre of that row's buy cell (column 1) in grid
            // coordinates. Both mouse-down and mouse-up are sent, as a real click would.
            var bound = (Rectangle)Member(row[1], "Bound");
            var click = new MouseEventArgs(MouseButtons.Left, 1, bound.X + bound.Width / 2, bound.Y + bound.Height / 2, 0);
            foreach (var name in new[] { "OnMouseDown", "OnMouseUp" })
                ladder.GetType().GetMethod(name, All).Invoke(ladder, new object[] { click });
            AxisHost.Pump(1500);
        }
        //閃電送出的證券委託: "下單別 數量 現資券 條件 價格"
        private static string[] Orders(TraceLines log)
        {
            // Captures order type, quantity, the cash/margin digit, the condition letter and the
            // price, then joins groups 1 to 5 with spaces. For example, a 5-lot financing IOC buy
            // at 600 becomes "01 5000 1 I 600".
            return log.Find("Flash  下單別[").Select(l => Regex.Match(l, @"下單別\[(\w+)\].*數量\[([\d.]+)\].*現資券\[(\d)\] 條件\[(\w)\] 價格\[\d\]\[([\d.]+)\]"))
                .Select(m => string.Join(" ", m.Groups.Cast<Group>().Skip(1).Select(g => g.Value))).ToArray();
        }
        //ORDERMGM 送出的證券委託: 每筆 "買賣價格/股數"
        private static string[] Sent(TraceLines log)
        {
            // One vohosodr line can carry several 2330 orders, so every match is kept. The
            // digit-only price is parsed as a decimal to drop zero padding, so a buy of 1000
            // shares at 600 becomes "B600/1000".
            return log.Find("mid(vohosodr,").SelectMany(l => Regex.Matches(l, @"([BS])2330 +(\d+) +(\d+) ").Cast<Match>())
                .Select(m => $"{m.Groups[1].Value}{decimal.Parse(m.Groups[2].Value)}/{m.Groups[3].Value}").ToArray();
        }
        private static string Setting(TAxForm sfc, string name)
        {
            // Reads a persisted FC_DOCUMENT setting by name, with "" as the default. Tests use it
            // to confirm what a button or control saved.
            return Flash(sfc).GetSettingValue(TFSetCategory.FC_DOCUMENT, name, "", TFSetCategory.FC_ACCOUNT);
        }
        //回答下一個開啟的對話框 (訊息盒: 記下內容後按確定)
        private static Timer Answer(Action<Form> act, List<string> said = null)
        {
            // Polls every 150 ms for the newest visible modal form. Once one is found, the timer
            // stops, records the message-box text (or the caption when there is no msgbox_text
            // field), and posts act through BeginInvoke so the dialog's own message loop runs it.
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                var dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (dlg == null) return;
                timer.Stop();
                said?.Add(dlg.GetType().GetField("msgbox_text", All)?.GetValue(dlg) as string ?? dlg.Text);
                dlg.BeginInvoke(new Action(() => act(dlg)));
            };
            timer.Start();
            // Returned for a using block: disposing the timer stops the polling even when no
            // dialog ever appeared.
            return timer;
        }

        [Fact]
        public void AccountAndSymbolShowTheQuoteTheLadderAndCanBeLocked()
        {
            using (var form = new Form())
            {
                var sfc = Open(form);
                var acno = AxisStart.Find<TAxComboBox>(sfc, "comboAcno");
                // The ladder follows the account list at once. Index 0 is restored afterwards so
                // the rest of the test uses the first account.
                Assert.Equal("9A95-0012345", Flash(sfc).Account);
                acno.SelectedIndex = 1;                                     //第二個帳號
                Assert.Equal("9A95-0099999", Flash(sfc).Account);
                acno.SelectedIndex = 0;

                Symbol(sfc, "2330");
                Assert.Equal("台積電", AxisStart.Find<Control>(sfc, "labSymbName").Text);
                var quot = AxisStart.Find<TAxTable>(sfc, "tbQuot").Rows[0].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value));
                Assert.Equal(new[] { "成交", "602", "漲跌", "2", "漲跌幅", "0.33", "單量", "5" }, quot);
                //五檔: 委買量在 601 以下, 委賣量在 602 以上
                var prices = Column(sfc, 3);
                // Rows run from high price to low. Starting at 605, bid volume first appears at
                // 601 (10) and 600 (20). Starting at 606, ask volume falls from 55 to 15 at 602
                // and is blank at 601.
                Assert.Equal(new[] { "", "", "", "", "10", "20" }, Column(sfc, 2).Skip(Array.IndexOf(prices, "605")).Take(6));
                Assert.Equal(new[] { "55", "45", "35", "25", "15", "" }, Column(sfc, 4).Skip(Array.IndexOf(prices, "606")).Take(6));

                // Locking the symbol disables the code box and the picker button, and locking the
                // account disables the account list.
                Press(sfc, "btnLockSymb");                                  //鎖定商品與帳號
                Press(sfc, "btnLockAcno");
                Assert.False(AxisStart.Find<Control>(sfc, "comboSymb").Enabled);
                Assert.False(AxisStart.Find<Control>(sfc, "btnSelSymb").Enabled);
                Assert.False(acno.Enabled);
                // A second press on btnLockSymb re-enables the code box, which shows that the
                // button toggles.
                Press(sfc, "btnLockSymb");
                Assert.True(AxisStart.Find<Control>(sfc, "comboSymb").Enabled);
            }
        }

        [Fact]
        public void TheCodeDialogListsStocksAndThePickedOneBecomesTheSymbol()
        {
            using (var form = new Form())
            {
                var sfc = Open(form);
                // PickCode answers the code dialog that btnSelSymb opens by choosing 2330. The
                // extra pump lets the quote query started by the pick return.
                using (AxisStart.PickCode("2330"))
                    Press(sfc, "btnSelSymb");
                AxisHost.Pump(1500);
                Assert.Equal("2330", sfc.SymbSyncCode);
                Assert.Equal("台積電", AxisStart.Find<Control>(sfc, "labSymbName").Text);
            }
        }

        [Fact]
        public void AnOrderSettingsPanelThatIsNotThereLeavesTheContainerWorking()
        {
            using (var form = new Form())
            {
                // Names an order-settings panel that cannot be loaded. The test only checks that
                // the ladder and the symbol lookup still work, and finally removes the key from
                // the shared store.
                AxisHost.Store["TS308300-OrdSetting"] = "TX_NoOrderSet";         //使用者設定的下單設定面板不在
                try
                {
                    var sfc = Open(form);
                    Symbol(sfc, "2330");
                    Assert.True(Flash(sfc).Visible);
                    Assert.Equal("台積電", AxisStart.Find<Control>(sfc, "labSymbName").Text);
                }
                finally
                {
                    AxisHost.Store.Remove("TS308300-OrdSetting");
                }
            }
        }

        [Fact]
        public void TheLadderPaintsEachCellInItsPlace()
        {
            using (var form = new Form())
            {
                var sfc = Open(form);
                Symbol(sfc, "2330");
                var ladder = (Control)Member(Flash(sfc), "PGrid");
                // The 601 row has bid volume 10, so both its bid-volume cell and its price cell
                // should hold drawn content.
                var row = ((IEnumerable)Member(ladder, "Rows")).Cast<IList>().First(r => (string)Member(r[3], "Value") == "601");
                using (var bmp = new Bitmap(ladder.Width, ladder.Height))
                {
                    ladder.DrawToBitmap(bmp, new Rectangle(Point.Empty, ladder.Size));
                    foreach (var col in new[] { 2, 3 })                     //601 那列: 委買量 10 的量條, 價格文字 (格內不只底色)
                    {
                        var cell = (Rectangle)Member(row[col], "Bound");
                        Assert.True(cell.Width > 20 && cell.Height > 10);
                        var bg = bmp.GetPixel(cell.X + 2, cell.Y + 2);
                        // Counts pixels inside a 2-pixel inset that differ from the colour at the
                        // inset corner. More than 20 such pixels means something beyond the
                        // background was drawn.
                        var painted = Enumerable.Range(cell.X + 2, cell.Width - 4).SelectMany(x => Enumerable.Range(cell.Y + 2, cell.Height - 4).Select(y => bmp.GetPixel(x, y))).Count(c => c != bg);
                        Assert.True(painted > 20, $"欄 {col}: {painted} 點");
                    }
                }
            }
        }

        [Fact]
        public void TheLadderCaptionsAndVolumesStandOutOfTheirCells()
        {
            using (var form = new Form())
            {
                var sfc = Open(form);
                Symbol(sfc, "2330");
                var ladder = (Control)Member(Flash(sfc), "PGrid");
                // Returns the first row of the named row collection that satisfies pick. "Header"
                // holds the caption row.
                IList Row(string rows, Func<IList, bool> pick) => ((IEnumerable)Member(ladder, rows)).Cast<IList>().First(pick);
                var header = Row("Header", r => true);
                var ask = Row("Rows", r => (string)Member(r[3], "Value") == "604");
                using (var bmp = new Bitmap(ladder.Width, ladder.Height))
                {
                    ladder.DrawToBitmap(bmp, new Rectangle(Point.Empty, ladder.Size));
                    foreach (var cell in new[] { header[1], header[3], ask[4] })   //表頭 委買/價位, 604 的委賣量 35
                    {
                        var r = (Rectangle)Member(cell, "Bound");
                        // Standard luma weights, so white gives 255 and black 0. Text is counted
                        // later as pixels that differ by more than 100 from the pixel at r.X + 3
                        // on the same line, which follows a vertical header gradient.
                        float Lum(Color c) => c.R * 0.299f + c.G * 0.587f + c.B * 0.114f;
                        //每一橫列與該列左緣底色 (表頭是上下漸層) 亮度差大的點: 文字
                        var text = Enumerable.Range(r.Y + 2, r.Height - 5).Sum(y => Enumerable.Range(r.X + 3, r.Width - 6)
                            .Count(x => Math.Abs(Lum(bmp.GetPixel(x, y)) - Lum(bmp.GetPixel(r.X + 3, y))) > 100));
                        Assert.True(text > 15, $"{Member(cell, "Value")}: {text} 點");
                    }
                }
            }
        }

        [Fact]
        public void TheWorkingOrderShowsItsLotsAtItsPrice()
        {
            using (var form = new Form())
            {
                var sfc = Open(form);
                Symbol(sfc, "2330");                                        //當日委託 vrhos000.A: 買 600 剩 2000 股 (A0001), 無成交 (vrhos000.G)
                // Column 1 holds the working buy lots per price. The 2000 shares still working
                // show as 2 lots, with the dealt lots, 0, in brackets.
                Assert.Equal("2(0)", Column(sfc, 1)[Array.IndexOf(Column(sfc, 3), "600")]);
            }
        }

        [Fact]
        public void BeforeTheOpenTheQuoteComesFromTheTrialQuery()
        {
            using (var form = new Form())
            {
                // With MKTT_STK unset, the container queries pibofoop instead of the regular
                // quote, so the table shows the trial figures 601, 1, 0.17 and 3.
                var sfc = Open(form, normal: false);                        //主程式未給盤別: 開盤前
                Symbol(sfc, "2330");
                Assert.Equal("pibofoop", sfc.TxCode);
                var quot = AxisStart.Find<TAxTable>(sfc, "tbQuot").Rows[0].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value));
                Assert.Equal(new[] { "成交", "601", "漲跌", "1", "漲跌幅", "0.17", "單量", "3" }, quot);
            }
        }

        [Fact]
        public void OrderTypeConditionAndQuantityGoIntoTheLadderOrder()
        {
            using (var log = new TraceLines())
            using (var form = new Form())
            {
                var sfc = Open(form);
                // Turns on one-click ordering so that a single ClickBuy sends an order.
                Flash(sfc).SetSettingValue(TFSetCategory.scPrice, "OneClick", "True", TFSetCategory.spPriceManual, false);     //設定: 單擊下單
                Symbol(sfc, "2330");
                Press(sfc, "Financing");                                    //融資
                Press(sfc, "IOC");
                Press(sfc, "Qty05");                                        //5 張
                Assert.Equal(5m, ((TAxAmount)AxisStart.Find<Control>(sfc, "axQty")).GetQty());
                // Each pressed option is also persisted, so OType, Cond and BuyQty read back as
                // Financing, IOC and 5.
                Assert.Equal(new[] { "Financing", "IOC", "5" }, new[] { Setting(sfc, "OType"), Setting(sfc, "Cond"), Setting(sfc, "BuyQty") });

                ClickBuy(sfc, "600");
                // The ladder logs quantity in shares: 5 lots × 1000 = 5000. The same single order
                // then appears in vohosodr.
                Assert.Equal(new[] { "01 5000 1 I 600" }, Orders(log));    //新單 5000 股 融資 IOC 600
                Assert.Equal(new[] { "B600/5000" }, Sent(log));
            }
        }

        [Fact]
        public void TheQuantityBoxShowsTheTypedQuantityThatIsSent()
        {
            using (var log = new TraceLines())
            using (var form = new Form())
            {
                var sfc = Open(form);
                Flash(sfc).SetSettingValue(TFSetCategory.scPrice, "OneClick", "True", TFSetCategory.spPriceManual, false);
                Symbol(sfc, "2330");
                var qty = (TAxAmount)AxisStart.Find<Control>(sfc, "axQty");
                var box = AxisStart.Find<TickPriceUpDown>(qty, "TQty");
                // The edit box and the spin arrows are found among the TickPriceUpDown's child
                // controls; the arrows are the first child that is not the edit box.
                var edit = AxisStart.Descendants(box).OfType<TextBox>().First();
                var arrows = AxisStart.Descendants(box).First(c => !(c is TextBox));
                qty.SetQtyFocus();
                AxisStart.Type(edit, "3");
                Assert.Equal(3m, qty.GetQty());
                Assert.True(edit.Right <= arrows.Left);                     //靠右的數量不在上下鈕之下
                using (var bmp = new Bitmap(edit.Width, edit.Height))
                {
                    // Copies the box's screen area and looks for any pixel below half brightness,
                    // which proves the typed digit is actually visible.
                    using (var g = Graphics.FromImage(bmp)) g.CopyFromScreen(edit.PointToScreen(Point.Empty), Point.Empty, edit.Size);
                    Assert.Contains(Enumerable.Range(0, bmp.Width).SelectMany(x => Enumerable.Range(0, bmp.Height).Select(y => bmp.GetPixel(x, y))), p => p.GetBrightness() < 0.5f);
                }
                ClickBuy(sfc, "600");
                // The 3 typed lots go out as one order of 3000 shares.
                Assert.Equal(new[] { "B600/3000" }, Sent(log));
            }
        }

        [Fact]
        public void SplitAndLadderPlacingSendSeveralOrders()
        {
            using (var log = new TraceLines())
            using (var form = new Form())
            {
                var sfc = Open(form);
                Flash(sfc).SetSettingValue(TFSetCategory.scPrice, "OneClick", "True", TFSetCategory.spPriceManual, false);
                Symbol(sfc, "2330");
                Press(sfc, "Qty05");
                AxisStart.Find<CheckBox>(sfc, "Split").Checked = true;       //拆單: 每筆 2 張
                AxisStart.Find<NumericUpDown>(sfc, "SplitQty").Value = 2;
                // Ticking Split is expected to tick OSplit as well.
                Assert.True(AxisStart.Find<CheckBox>(sfc, "OSplit").Checked);
                ClickBuy(sfc, "600");
                // The ladder logs one order marked with the split setting. Sending it out splits 5
                // lots at 2 per order into 2 + 2 + 1.
                Assert.Contains("拆單[Y,每筆2張]", Assert.Single(log.Find("Flash  下單別[")));
                Assert.Equal(new[] { "B600/2000", "B600/2000", "B600/1000" }, Sent(log));      //ORDERMGM 依每筆張數拆成 3 筆
                ((RadioButton)AxisStart.Find<Control>(sfc, "Radnom")).Checked = true;           //亂數拆成 4 筆
                AxisStart.Find<NumericUpDown>(sfc, "SplitRandom").Value = 4;
                ClickBuy(sfc, "600");
                // Random split sizes vary, so after the first three orders only the count of 4 and
                // the 5000-share total are checked.
                var random = Sent(log).Skip(3).ToArray();
                Assert.Equal(4, random.Length);
                Assert.Equal(5000, random.Sum(o => int.Parse(o.Split('/')[1])));

                AxisStart.Find<CheckBox>(sfc, "Split").Checked = false;
                Press(sfc, "Qty01");
                AxisStart.Find<CheckBox>(sfc, "Place").Checked = true;       //鋪價: 每隔 1 檔共 3 筆, 只鋪一次
                AxisStart.Find<NumericUpDown>(sfc, "PlaceNum").Value = 3;
                AxisStart.Find<CheckBox>(sfc, "PlaceOnce").Checked = true;
                Assert.True(AxisStart.Find<CheckBox>(sfc, "Place2").Checked);
                ClickBuy(sfc, "600");
                // Placing 3 levels from 600 downward sends 600, 599 and 598, one lot each. Skip(7)
                // passes the 3 fixed-split orders and the 4 random ones. Because PlaceOnce was
                // ticked, Place is cleared after the placement.
                Assert.Equal(new[] { "B600/1000", "B599/1000", "B598/1000" }, Sent(log).Skip(7));
                Assert.False(AxisStart.Find<CheckBox>(sfc, "Place").Checked);
            }
        }

        [Fact]
        public void SplitBeyondHundredTenOrdersIsRefused()
        {
            using (var log = new TraceLines())
            using (var form = new Form())
            {
                var sfc = Open(form);
                Flash(sfc).SetSettingValue(TFSetCategory.scPrice, "OneClick", "True", TFSetCategory.spPriceManual, false);
                Symbol(sfc, "2330");
                AxisStart.Find<CheckBox>(sfc, "Split").Checked = true;
                AxisStart.Find<NumericUpDown>(sfc, "SplitQty").Value = 2;
                ((TAxAmount)AxisStart.Find<Control>(sfc, "axQty")).SetQty(300);     //300 張每筆 2 張 = 150 筆 > 110 筆
                var said = new List<string>();
                // The refusal arrives as a message box, which Answer records and closes. No order
                // reaches the log.
                using (Answer(box => box.Close(), said))
                    ClickBuy(sfc, "600");
                Assert.Contains("超過拆單上限[110筆]", Assert.Single(said));
                Assert.Empty(Orders(log));
            }
        }

        [Fact]
        public void DeleteAllBuyOrdersSendsTheDeleteOfTheWorkingOrder()
        {
            using (var log = new TraceLines())
            using (var form = new Form())
            {
                var sfc = Open(form);
                Symbol(sfc, "2330");
                Assert.True(AxisStart.Find<Control>(sfc, "panelSpec").Visible);       //TS308300-FixDelOrder: 全刪按鈕
                // btnSDel finds no sell order and sends nothing, so the log is still empty before
                // the buy-side delete.
                Press(sfc, "btnSDel");                                     //沒有賣單: 不送
                Assert.Empty(Orders(log));
                Press(sfc, "btnBDel");                                     //買 600 剩 2000 股 = 2 張 (A0001)
                AxisHost.Pump(1000);
                // The delete is logged as type 03 for the working 2000 shares at 600. The vohosodr
                // line carries the working order's number A0001.
                Assert.Equal(new[] { "03 2000 0 R 600.00" }, Orders(log));
                Assert.Contains("A0001", Assert.Single(log.Find("mid(vohosodr,")));      //刪單送出委託書號
            }
        }

        [Fact]
        public void ZonesAreShownOrHiddenAndRememberedAtTheNextOpen()
        {
            using (var form = new Form())
            {
                var sfc = Open(form);
                var quot = AxisStart.Find<CheckBox>(sfc, "cbZoneQuot");
                Assert.True(quot.Checked);
                quot.Checked = false;                                       //報價區
                Assert.False(AxisStart.Find<Control>(sfc, "tbQuot").Visible);
                AxisStart.Find<CheckBox>(sfc, "cbZoneCalcCost").Checked = true;     //成本試算區
                Assert.True(AxisStart.Find<Control>(sfc, "tbCost").Visible);
                AxisStart.Find<CheckBox>(sfc, "cbZoneMsgTop").Checked = true;       //訊息列在上方
                Assert.Equal(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right, AxisStart.Find<Control>(sfc, "labMsg").Anchor);
                var loc = AxisStart.Find<TAxComboBox>(sfc, "comboInvLoc");
                loc.SelectedIndex = loc.Find("RB");                         //庫存位置: 右區下方
                Assert.Equal("RB", Setting(sfc, "InvLocation"));
                // Zone visibility is saved as one bit mask: bit 1 for the quotation area is
                // cleared, and bit 10 (cost calculation) and bit 11 (message on top) are set.
                var zone = (ulong)Convert.ToUInt64(Setting(sfc, "Zone"));
                Assert.Equal(0UL, zone & (1UL << 1));                       //Quotation
                Assert.NotEqual(0UL, zone & (1UL << 10));                   //CalcCost
                Assert.NotEqual(0UL, zone & (1UL << 11));                   //MsgTop
                // Closing the form lets the container save its state, which the second open with
                // clean: false reads back.
                form.Close();
            }
            using (var form = new Form())
            {
                var sfc = Open(form, clean: false);
                Assert.False(AxisStart.Find<CheckBox>(sfc, "cbZoneQuot").Checked);
                Assert.False(AxisStart.Find<Control>(sfc, "tbQuot").Visible);
                Assert.True(AxisStart.Find<CheckBox>(sfc, "cbZoneCalcCost").Checked);
                Assert.Equal("RB", Convert.ToString((AxisStart.Find<TAxComboBox>(sfc, "comboInvLoc").SelectedItem as TAxComboItem)?.code));
            }
        }

        [Fact]
        public void RelatedScreensAreAskedOfTheHost()
        {
            using (var form = new Form())
            {
                var sfc = Open(form);
                Symbol(sfc, "2330");
                // STOCK_TACHART tells the container which screen code btnTA should ask for.
                AxisHost.Store["STOCK_TACHART"] = "TS010700";
                var err = Console.Error;
                var text = new StringWriter();
                // The host writes a "cannot open" line to standard error for each screen it cannot
                // load. Capturing that output shows which screen code each button requested.
                Console.SetError(text);
                try
                {
                    foreach (var button in new[] { "btnIncome", "btnCrDb", "btnSetOPwd", "btnTA", "btnHawkeye", "btnChart" })
                        Press(sfc, button);
                    Flash(sfc).SetSettingValue(TFSetCategory.scPrice, "SpecIncome", "0563", TFSetCategory.scNothing, false);  //設定: 損益畫面 0563
                    Press(sfc, "btnIncome");
                }
                finally
                {
                    Console.SetError(err);
                    AxisHost.Store.Remove("STOCK_TACHART");
                }
                //畫面不在本庫: 主程式記下無法開啟
                var asked = text.ToString().Split('\n').Where(l => l.Contains("cannot open")).Select(l => l.Split(' ')[3].TrimEnd(':')).ToArray();
                // Codes appear in press order. The last one comes from btnIncome after SpecIncome
                // is set to 0563, whereas its first press asked for TS056000.
                Assert.Equal(new[] { "TS056000", "TS056700", "TS080941", "TS010700", "TS354200", "TS010500", "TS056300" }, asked);
            }
        }

        [Fact]
        public void SmartFunctionsSwitchTheFlashFunction()
        {
            using (var form = new Form())
            {
                var sfc = Open(form);
                var smart = AxisStart.Find<Control>(sfc, "SmartFunc");
                // Each smart button switches the flash function and also relabels SmartFunc.
                Assert.Equal(FlashFunc.MIT, Flash(sfc).Function);           //預設: 觸價
                Assert.Equal("觸價", smart.Text);
                Press(sfc, "btnFixStop");
                Assert.Equal(FlashFunc.Fixed_Stop, Flash(sfc).Function);
                Assert.Equal("利損", smart.Text);
                Press(sfc, "btnDynaStopLoss");
                Assert.Equal(FlashFunc.Dynamic_Stop, Flash(sfc).Function);
                Assert.Equal("移停", smart.Text);
                // Dynamic_Stop is persisted as FuncSmart 3.
                Assert.Equal("3", Setting(sfc, "FuncSmart"));
                Press(sfc, "btnFlash");
                Assert.Equal(FlashFunc.funcFlash, Flash(sfc).Function);
                // Going back to plain flash hides SmartFunc.
                Assert.False(smart.Visible);
            }
        }

        [Fact]
        public void TopMostIsBroadcastAndTheOrderLockStopsLadderOrders()
        {
            using (var log = new TraceLines())
            using (var form = new Form())
            {
                var sfc = Open(form);
                Flash(sfc).SetSettingValue(TFSetCategory.scPrice, "OneClick", "True", TFSetCategory.spPriceManual, false);
                Symbol(sfc, "2330");
                // SelectedEx on btnTop reflects the pressed always-on-top state.
                Press(sfc, "btnTop");                                       //最上層
                Assert.True(((TAxButton)AxisStart.Find<Control>(sfc, "btnTop")).SelectedEx);
                Press(sfc, "btnLock");                                      //下單鎖
                Assert.True(Flash(sfc).AdvanceFunction.HasFlag(AdvanceFunc.LockOrder));
                Assert.Equal("啟", AxisStart.Find<Control>(sfc, "btnLock").Text);
                // With the lock on, the ladder click sends nothing.
                ClickBuy(sfc, "600");
                Assert.Empty(Orders(log));
                // A second press releases the lock, and the same click then produces exactly one
                // order.
                Press(sfc, "btnLock");
                ClickBuy(sfc, "600");
                Assert.Single(Orders(log));
            }
        }

        [Fact]
        public void SettingsDialogSavesOrderQuotationAndHotKeySettings()
        {
            using (var form = new Form())
            {
                var sfc = Open(form);
                // Once the settings dialog appears, Answer sets the following and presses OK:
                // one-click on, first quick quantity 7, QSDIY ticked, White style, and hot-key row
                // 1 checked with combine 2 and key 116.
                using (Answer(dlg =>
                {
                    ((CheckBox)dlg.Controls.Find("OneClick", true)[0]).Checked = true;
                    dlg.Controls.Find("Qty01", true)[0].Text = "7";
                    ((CheckBox)dlg.Controls.Find("QSDIY", true)[0]).Checked = true;
                    var style = (TAxComboBox)dlg.Controls.Find("WholeStyle", true)[0];
                    style.SelectedIndex = style.Find("White");
                    var keys = (TAxGrid)dlg.Controls.Find("gridHKeys", true)[0];
                    ((TAxGridExCheckBoxCell)keys.Rows[1].Cells["colCheck"]).Check = CheckFlagEx.Checked;      //鋪價開關: Ctrl+F5
                    ((TAxGridExComboBoxCell)keys.Rows[1].Cells["colCombine"]).SelectedText = "2";
                    ((TAxGridExComboBoxCell)keys.Rows[1].Cells["colHot"]).SelectedText = "116";
                    ((Button)dlg.Controls.Find("btnOK", true)[0]).PerformClick();
                }))
                    Press(sfc, "btnSetting");
                AxisHost.Pump(500);
                var flash = Flash(sfc);
                // Each value is read back through the flash grid or the container after the dialog
                // closes, which shows the dialog stored them where the ladder reads them.
                Assert.True(flash.GetSettingValue(TFSetCategory.Flash, "OneClick", false, TFSetCategory.OFieldSeq));   //閃電元件讀得到
                Assert.Equal("7", AxisStart.Find<Control>(sfc, "Qty01").Text);                                       //快選張數按鈕
                Assert.Equal("White", Setting(sfc, "WholeStyle"));
                Assert.Equal(new[] { "True", "2", "116" }, new[] { "Check", "Combine", "Key" }.Select(k => flash.GetHotKeyValue("PlaceSwitch", k, "")));
            }
        }
    }
}
