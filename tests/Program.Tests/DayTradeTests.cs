/*
 * Exercises the day-trade offset screen with the code, quote-report and order services started, as
 * the main program does before opening it. Tests read the grid through private fields, set check
 * and price cells directly, and inspect orders by parsing the trace output that TraceLines
 * captures. The estimate tests also use Sent, so both screens' orders are compared in the same
 * side+code/price/shares form. Store keys set in a test are removed in finally, so confirmation
 * and split settings do not carry over into other tests.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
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
    // TX_DayTrade 當日沖銷 (117): tests/data/daytrade
    // ah051027 回覆 1: 2330 (可當沖資買 3 / 券賣 0), 2317 (0 / 2), 6488 (1 / 1 無可沖銷), 回覆 2: 2330 (1 / 0), 2317 (0 / 2)
    // POOP0090 (2330 買1 602 賣1 603 成交 602.5; 2317 買1 104.5 賣1 105 成交 104.5), alert: 2330 成交 604
    // daytrade-notice: 同上加當沖成交回報 (另一帳號一筆, 本帳號一筆)
    public class DayTradeTests
    {
        private const string Loader = "TX_DayTrade.TX_DayTrade.TX_DayTrade";
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        private static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, All).GetValue(o);
        //如主程式開機: 代碼 DALVIREL, 報價回報 DISPROXY, 下單 ORDERMGM, 再開 117
        private static TAxForm Open(string data, out Form form) => Open(data, out form, out _);
        private static TAxForm Open(string data, out Form form, out AxisHost host)
        {
            host = new AxisHost(AxisStart.Data(data));
            form = new Form();
            host.StartServices(form);
            var view = host.Open(Loader, form);
            form.Show();
            AxisHost.Pump(3000);
            return AxisStart.Find<TAxForm>(view.Screen, "TX_DayTrade");
        }
        /// <summary>
        /// The column index comes from the form's own column field rather than from a name lookup
        /// on the grid.
        /// </summary>
        private static string[] Col(TAxForm dt, string col) => AxisStart.Column(Field<TAxGrid>(dt, "gridData"), Field<DataGridViewColumn>(dt, col).Index);
        private static void Click(TAxForm dt, string button)
        {
            Field<Button>(dt, button).PerformClick();
            AxisHost.Pump(800);
        }

        /// <summary>
        /// GetPrice returns the price flag, such as limit up or market, and writes the numeric
        /// price to the out value. Flagged prices are checked by flag, and plain ones by value.
        /// </summary>
        private static decimal Price(DataGridViewRow row, out TPriceFlag flag)
        {
            flag = ((TAxGridExPriceCell)row.Cells["ColPrice"]).GetPrice(out decimal price);
            return price;
        }
        private static void CheckAll(TAxGrid grid)
        {
            // Writes the check flag directly on each row's check cell.
            foreach (DataGridViewRow r in grid.Rows) ((TAxGridExCheckBoxCell)r.Cells["Colchk"]).Check = CheckFlagEx.Check;
        }
        //ORDERMGM 送出的證券委託: 每筆 "買賣別代碼/價格/股數"
        internal static string[] Sent(TraceLines log)
        {
            // Only trace lines containing the order call are scanned. Each match is a side letter
            // B or S, a four-digit code, 16 spaces and one more character, then a 10-character
            // price field and an 8-character share field. These are trimmed and joined as
            // "S2330/605/1000", and an empty price field yields "//".
            lock (log.Lines)
                return log.Lines.Where(l => l.Contains("mid(vohosodr,")).SelectMany(l => Regex.Matches(l, @"([BS])(\d{4}) {16}.(.{10})(.{8})").Cast<Match>())
                    .Select(m => $"{m.Groups[1].Value}{m.Groups[2].Value}/{m.Groups[3].Value.Trim()}/{m.Groups[4].Value.Trim()}").ToArray();
        }

        [Fact]
        public void QueryListsOffsettablePositionsWithQuotesAndRequeriesOnTypeAndRefresh()
        {
            var dt = Open("daytrade", out var form, out var host);
            using (form)
            {
                //6488 資買/券賣可當沖張數相同, 無可沖銷: 不列
                Assert.Equal(new[] { "2330", "2317" }, Col(dt, "ColSTOCK"));
                // Offsettable lots: 2330 has 3 buys against 0 sells, and 2317 has 0 buys against 2
                // sells.
                Assert.Equal(new[] { "3", "2" }, Col(dt, "ColCanTrade"));
                var grid = Field<TAxGrid>(dt, "gridData");
                // The quantity to offset starts at the full offsettable amount.
                Assert.Equal(new[] { 3m, 2m }, grid.Rows.Cast<DataGridViewRow>().Select(r => ((TAxGridExAmountCell)r.Cells["ColQty"]).Qty));
                //報價 (POOP0090): 即時價與委託價帶成交價
                Assert.Equal(new[] { "602.5", "104.5" }, Col(dt, "ColCurrPrice"));
                // The order price cell starts at the traded price of 602.5.
                Assert.Equal(602.5m, Price(grid.Rows[0], out _));

                AxisStart.Find<ComboBox>(dt, "cmbType").SelectedIndex = 2;     //資券: 第二筆回覆 (2330 已沖 2 張)
                AxisHost.Pump(1000);
                // 1 comes from the second reply's 1 buy against 0 sells for 2330.
                Assert.Equal(new[] { "1", "2" }, Col(dt, "ColCanTrade"));
                Click(dt, "btnRefresh");
                Assert.Equal(new[] { "3", "2" }, Col(dt, "ColCanTrade"));
                host.StartRealtime();                                       //alert: 2330 成交 604
                AxisHost.Pump(1500);
                // Only 2330 gets the alert price, and 2317 keeps its queried price.
                Assert.Equal(new[] { "604", "104.5" }, Col(dt, "ColCurrPrice"));
            }
        }

        //報價查詢 (POOP0090) 的商品清單: 代碼是另一代碼的一部分 (2881A, 2881) 也各查一次
        [Fact]
        public void TheQuoteQueryListsAStockWhoseCodeIsPartOfAnother()
        {
            var dt = Open("daytrade-codes", out var form);
            using (form)
            {
                Assert.Equal(new[] { "2881A", "2881" }, Col(dt, "ColSTOCK"));
                var quote = Field<TAxPanel>(dt, "plQuote");
                // The one-element array carries MakeTxReqs' by-reference string, and reflection
                // writes the built request back into it.
                var reqs = new object[] { string.Empty };
                quote.GetType().GetMethod("MakeTxReqs", All).Invoke(quote, reqs);
                // Each code appears as its own entry, with 2881 after 2881A, ahead of the trailing
                // \x1B.
                Assert.EndsWith("2881A\t2881\t\x1B", (string)reqs[0]);
            }
        }

        //欲沖銷/委託價的數量盒與價格盒 (表格的 axQty/axPrice 影像): 黑色數字畫在盒子自己的底色上, 不是表單的深灰底
        [Fact]
        public void QtyAndPriceBoxesDrawTheirBlackNumbersOnTheirOwnGround()
        {
            var dt = Open("daytrade", out var form);
            using (form)
            {
                var grid = Field<TAxGrid>(dt, "gridData");
                foreach (var col in new[] { "ColQty", "ColPrice" })
                {
                    // Counts the pure black pixels inside row 1's cell shrunk by 3 pixels on each
                    // side, and reports the ground colour found there.
                    var black = AxisStart.Ink(grid, c => c.ToArgb() == System.Drawing.Color.Black.ToArgb(), out var ground, System.Drawing.Rectangle.Inflate(grid.GetCellDisplayRectangle(grid.Columns[col].Index, 1, false), -3, -3));
                    // The ground must be the system control colour of the box itself.
                    Assert.Equal(System.Drawing.SystemColors.Control.ToArgb(), ground.ToArgb());
                    Assert.True(black > 0, col);
                }
            }
        }

        [Fact]
        public void ADayTradeNoticeOfTheAccountRequeriesByTimer()
        {
            var dt = Open("daytrade-notice", out var form, out var host);
            using (form)
            {
                Assert.Equal(new[] { "3", "2" }, Col(dt, "ColCanTrade"));
                // Only the notice for this account should lead to a requery. It runs on a timer,
                // so the longer pump gives it time to fire.
                host.StartRealtime();                                       //另一帳號的回報不查, 本帳號的當沖成交: 計時再查
                AxisHost.Pump(2500);
                // 1 is the second reply's count for 2330, picked up by the timed requery.
                Assert.Equal(new[] { "1", "2" }, Col(dt, "ColCanTrade"));
            }
        }

        [Fact]
        public void PickingASymbolByDialogNamesItAndQueriesIt()
        {
            var dt = Open("daytrade", out var form);
            using (form)
            {
                Field<CheckBox>(dt, "chkSymb").Checked = true;
                AxisHost.Pump(800);
                using (AxisStart.PickCode("2330"))
                    Click(dt, "btnCode");
                AxisHost.Pump(800);
                // The check uses SelectedItem's code, so the picker must have selected the
                // matching item and not just filled in text.
                Assert.Equal("2330", (Field<ComboBox>(dt, "comboSymb").SelectedItem as TAxComboItem)?.code);
                Assert.Equal("台積電", Field<Control>(dt, "labSymbName").Text);
            }
        }

        [Fact]
        public void PriceButtonsSetTheCheckedRowsAndClearResetsThem()
        {
            var dt = Open("daytrade", out var form);
            using (form)
            {
                var grid = Field<TAxGrid>(dt, "gridData");
                ((TAxGridExCheckBoxCell)grid.Rows[0].Cells["Colchk"]).Check = CheckFlagEx.Check;
                Click(dt, "btnUpper");
                Price(grid.Rows[0], out var flag);
                Assert.Equal(TPriceFlag.ULimited, flag);
                Assert.Equal(104.5m, Price(grid.Rows[1], out _));          //未勾選不變
                CheckAll(grid);
                Click(dt, "btnBest");                                       //2330 沖資買: 賣1, 2317 沖券賣: 買1
                Assert.Equal(new[] { 603m, 104.5m }, grid.Rows.Cast<DataGridViewRow>().Select(r => Price(r, out _)));
                Click(dt, "btnMkt");
                Price(grid.Rows[1], out flag);
                Assert.Equal(TPriceFlag.Market, flag);
                Click(dt, "btnCurr");
                Assert.Equal(602.5m, Price(grid.Rows[0], out _));

                // Clear unchecks every row and resets the quantity to 1 and the price to 0,
                // whatever price flag was set before.
                Click(dt, "btnClear");
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), r =>
                {
                    Assert.Equal(CheckFlagEx.UnCheck, ((TAxGridExCheckBoxCell)r.Cells["Colchk"]).Check);
                    Assert.Equal(1m, ((TAxGridExAmountCell)r.Cells["ColQty"]).Qty);
                    Assert.Equal(0m, Price(r, out _));
                });
            }
        }

        [Fact]
        public void CheckedRowsAndARowButtonSendOffsetOrdersSplitBySystemQty()
        {
            AxisHost.Store["ORDER_STATUS"] = "0";                   //不出示確認盒
            AxisHost.Store["SPLITODER"] = "2";                      //系統拆單: 每 2 張一筆
            try
            {
                using (var log = new TraceLines())
                {
                    var dt = Open("daytrade", out var form);
                    using (form)
                    {
                        var grid = Field<TAxGrid>(dt, "gridData");
                        CheckAll(grid);
                        Click(dt, "btnBest");
                        Click(dt, "btnSend");
                        AxisHost.Pump(1000);
                        // 3 lots of 2330 split at 2 lots per order give 2000 + 1000 shares, while
                        // 2317's 2 lots fit into one order. The prices are the best quotes that
                        // btnBest set.
                        Assert.Equal(new[] { "B2330/603/2000", "B2330/603/1000", "S2317/104.5/2000" }, Sent(log));

                        lock (log.Lines) log.Lines.Clear();
                        Click(dt, "btnLower");
                        // The row's send button is triggered through the form's private cell-click
                        // handler with that row's send cell, so only row 1 is sent.
                        dt.GetType().GetMethod("gridData_onCellClickExec", All).Invoke(dt, new object[] { grid.Rows[1].Cells["ColSend"] });
                        AxisHost.Pump(1000);
                        // The price field is empty after btnLower, because the limit-down choice
                        // travels as a flag.
                        Assert.Equal(new[] { "S2317//2000" }, Sent(log));
                    }
                }
            }
            finally
            {
                AxisHost.Store.Remove("ORDER_STATUS");
                AxisHost.Store.Remove("SPLITODER");
            }
        }

        [Fact]
        public void AQuantityOver499WithoutSplitIsRefusedAndNothingIsSent()
        {
            AxisHost.Store["ORDER_STATUS"] = "0";
            try
            {
                using (var log = new TraceLines())
                {
                    var dt = Open("daytrade", out var form);
                    using (form)
                    {
                        var grid = Field<TAxGrid>(dt, "gridData");
                        ((TAxGridExAmountCell)grid.Rows[0].Cells["ColQty"]).Qty = 500;
                        string said = null;
                        using (AxisStart.Drive(dlg =>
                        {
                            // Uses the message box's own text field when the dialog has one, and
                            // otherwise its caption.
                            said = dlg.GetType().GetField("msgbox_text", All)?.GetValue(dlg) as string ?? dlg.Text;
                            dlg.BeginInvoke(new Action(() => dlg.Close()));
                            return true;
                        }))
                            dt.GetType().GetMethod("gridData_onCellClickExec", All).Invoke(dt, new object[] { grid.Rows[0].Cells["ColSend"] });
                        AxisHost.Pump(800);
                        Assert.Equal("欲沖銷張數不合法，請輸入1-499張之間", said);
                        // The refusal happens before anything reaches the order service.
                        Assert.Empty(Sent(log));
                    }
                }
            }
            finally
            {
                AxisHost.Store.Remove("ORDER_STATUS");
            }
        }

        [Fact]
        public void ExcelButtonExportsTheGrid()
        {
            var dt = Open("daytrade", out var form);
            using (form)
            {
                var file = Path.Combine(Path.GetTempPath(), "daytrade-export.xls");
                File.Delete(file);
                using (AxisStart.Drive(dlg =>
                {
                    // The save dialog is recognised by its editable file-name combo box. Other
                    // dialogs return false and pass untouched.
                    var box = AxisStart.Descendants(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (box == null) return false;
                    box.Text = file;
                    AxisStart.Descendants(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                    return true;
                }))
                    Click(dt, "btnExcel");
                // The file is read back with the system default encoding so the Chinese name can
                // be matched.
                Assert.Contains("台積電", File.ReadAllText(file, System.Text.Encoding.Default));
            }
        }
    }
}
