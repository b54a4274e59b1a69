/*
 * Tests for the ORDERMGM order service. Open clears ORDER_STATUS in the static AxisHost.Store,
 * opens the screen from a named data set and returns its Screen as ITAxOrderInterface. Sends block
 * on modal Prompt or ErrPrompt forms, so the timer from Answer is started first; it records each
 * form's row count and presses a button. Replies come back through the onStockOrderResponse and
 * onFutureOrderResponse events, subscribed before sending. The condition-order test checks the
 * request lines captured by TraceLines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Axis;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // ORDERMGM 下單服務: 確認視窗 (確定/取消), 多筆委託一次送出, 回覆解析, 錯誤回覆顯示
    public class OrderMgmtTests
    {
        private static ITAxOrderInterface Open(string data, Form form)
        {
            // A "0" left in the store by another test would skip confirmation, so it is removed
            // before opening.
            AxisHost.Store.Remove("ORDER_STATUS");
            var view = new AxisHost(AxisStart.Data(data)).Open("ORDERMGM", form, "", true);
            form.Show();
            // The pump lets the screen finish starting before orders are sent.
            AxisHost.Pump(800);
            return (ITAxOrderInterface)view.Screen;
        }
        private static SOrdReq TwoOrders(string passport)
        {
            // Two stock records, a buy of 2330 and a sell of 2317, share one passport and go out
            // as one request. Each has its own udertag.
            var req = new SOrdReq { passport = passport };
            var a = req.NewReqRec(); a.bhno = "9A95"; a.acno = "0012345"; a.buys = "B"; a.symb = "2330"; a.oprc = "600"; a.oqty = "2000"; a.udertag = "T1-a";
            var b = req.NewReqRec(); b.bhno = "9A95"; b.acno = "0012345"; b.buys = "S"; b.symb = "2317"; b.oprc = "105.5"; b.oqty = "1000"; b.udertag = "T1-b";
            return req;
        }
        //模擬使用者按下對話框的按鈕, 記下對話框的列數
        private static Timer Answer(string button, List<string> seen)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Takes a snapshot with ToArray, because pressing a button closes a form while
                // OpenForms is being read.
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && (f.GetType().Name == "Prompt" || f.GetType().Name == "ErrPrompt")).ToArray())
                {
                    // A form without gridSummary gives null, and its row count then prints empty.
                    var grid = f.GetType().GetField("gridSummary", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as DataGridView;
                    // The grid's new row is not counted.
                    seen.Add($"{f.GetType().Name}:{grid?.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow)}");
                    if (f.GetType().Name == "Prompt")                   //第一筆的類別|型態|價格, 如格子所畫
                    {
                        // Records the first row's kind, type and price as the cells format them.
                        seen.Add(string.Join("|", new[] { "colKind", "colType", "colPrc" }.Select(c => grid.Rows[0].Cells[c].FormattedValue)));
                        using (var bmp = new System.Drawing.Bitmap(grid.Width, grid.Height))     //畫出的首列底色 (未選取), 類別第一行之下的字 (ROD)
                        {
                            grid.DrawToBitmap(bmp, new System.Drawing.Rectangle(0, 0, grid.Width, grid.Height));
                            var rc = grid.GetCellDisplayRectangle(grid.Columns["colAcno"].Index, 0, true);
                            // Samples the pixel 3 px inside the first row's account cell. White
                            // means the row is not drawn in the selection colour.
                            seen.Add("底色:" + bmp.GetPixel(rc.X + 3, rc.Y + 3).ToArgb().ToString("X"));
                        }
                        // Checks for ink in the type cell below the first text line, starting at
                        // font height + 3, which shows a second line was drawn.
                        seen.Add("第二行:" + (AxisStart.Ink(grid, grid.Columns["colType"].Index, 0, from: grid.Font.Height + 3) > 0));
                    }
                    // Prompt gets the requested button, while ErrPrompt is always closed with
                    // btnOK.
                    var btn = (Button)f.GetType().GetField(f.GetType().Name == "Prompt" ? button : "btnOK", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    // The click is posted so it runs after Tick returns. Assertions use Contains
                    // because the timer keeps running.
                    f.BeginInvoke(new Action(() => btn.PerformClick()));
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void ConfirmedOrdersGoOutInOneRequestAndTheReplyComesBack()
        {
            using (var form = new Form())
            {
                var om = Open("ordermgm", form);
                var responses = new List<SOrdResp>();
                om.onStockOrderResponse += r => responses.Add(r);
                var seen = new List<string>();
                using (Answer("btnOK", seen))
                {
                    // Blocks until the Prompt is answered. The pump then lets the reply arrive.
                    om.StockSendOrder(TwoOrders("T1"), form, 50, false);
                    AxisHost.Pump(800);
                }
                // Both orders appear in one confirmation with two rows.
                Assert.Contains("Prompt:2", seen);
                Assert.Contains("整股|現股\r\nROD|600", seen);
                Assert.Contains("底色:FFFFFFFF", seen);                 //載入時改選取模式: 首列不再以整列選取色 (深藍底黑字) 顯示
                Assert.Contains("第二行:True", seen);                   //多行的列加高: 類別畫出 現股 與其下的 ROD
                var resp = Assert.Single(responses);
                // One response carries an order number for each of the two records.
                Assert.Equal(new[] { "A0001", "A0002" }, resp.Select(r => r.odno.Trim()));

                using (Answer("btnCancel", seen))
                {
                    // Cancelling the Prompt sends nothing, so no second response arrives.
                    om.StockSendOrder(TwoOrders("T1"), form, 50, false);
                    AxisHost.Pump(800);
                }
                Assert.Single(responses);
            }
        }

        [Fact]
        public void ARejectedOrderIsShownInTheErrorPrompt()
        {
            using (var form = new Form())
            {
                var om = Open("ordermgm-reject", form);
                // Set after Open, because Open removes this entry.
                AxisHost.Store["ORDER_STATUS"] = "0";                  //不需確認
                var seen = new List<string>();
                using (Answer("btnOK", seen))
                {
                    om.StockSendOrder(TwoOrders(""), form, 50, false);
                    AxisHost.Pump(1000);
                }
                // Removed so later tests confirm again.
                AxisHost.Store.Remove("ORDER_STATUS");
                // The rejected reply is shown in ErrPrompt with one row.
                Assert.Contains("ErrPrompt:1", seen);
            }
        }

        [Fact]
        public void FutureOrdersGoOutAndTheReplyIsParsedForTheSender()
        {
            using (var form = new Form())
            {
                var om = Open("ordermgm", form);
                var responses = new List<FOrdResp>();
                om.onFutureOrderResponse += r => responses.Add(r);
                var req = new FOrdReq { passport = "F1" };
                var a = req.NewReqRec(); a.brno = "9A95"; a.accn = "0012345"; a.buys = "B"; a.symb = "TXFL6"; a.oprc = "23000"; a.oqty = "2"; a.udertag = "F1-a";
                var b = req.NewReqRec(); b.brno = "9A95"; b.accn = "0012345"; b.buys = "B"; b.symb = "TXFL6"; b.oprc = "23010"; b.oqty = "1"; b.udertag = "F1-b";
                // 250 lots split into 2 records go over the 100-lot limit per record, so the
                // records become 100, 100 and 50.
                var c = req.NewReqRec(); c.brno = "9A95"; c.accn = "0012345"; c.buys = "B"; c.symb = "TXFL6"; c.oprc = "23000"; c.oqty = "250"; c.udertag = "F1-c"; c.split_rec = 2;
                var seen = new List<string>();
                List<string> sent;
                using (Answer("btnOK", seen))
                {
                    // The return value lists the udertag of every record actually sent, in order.
                    sent = (List<string>)om.FutureSendOrder(req, form, 50, false);
                    AxisHost.Pump(800);
                }
                Assert.Contains("單式|自動\r\nROD|23,000", seen);          //限價單確認時顯示其價格
                // F1-c appears three times, once per split record.
                Assert.Equal(new[] { "F1-a", "F1-b", "F1-c", "F1-c", "F1-c" }, sent);
                // The request itself is changed: the records after the first two carry the split
                // quantities.
                Assert.Equal(new[] { "100", "100", "50" }, req.Skip(2).Select(r => r.oqty));      //亂數拆 2 筆超過每筆上限 (100 口): 多出的口數另成一筆, 不丟
                var resp = Assert.Single(responses);
                Assert.Equal("F1", resp.passport);
                Assert.Equal(new[] { "F0001", "F0002" }, resp.Select(r => r.odno.Trim()));
                // Prices in the response come back per order, in the order the orders were sent.
                Assert.Equal(new[] { "23000", "23010" }, resp.Select(r => r.oprc.Trim()));
            }
        }

        [Fact]
        public void ConditionOrdersAreSentWithTheAccountOwnersId()
        {
            var host = new AxisHost(AxisStart.Data("ordermgm-eeye"));
            using (var log = new TraceLines())
            using (var form = new Form())
            {
                // DALVIREL is opened in the same form before ORDERMGM.
                host.Open("DALVIREL", form, "", true);
                var om = (ITAxOrderInterface)host.Open("ORDERMGM", form, "", true).Screen;
                form.Show();
                AxisHost.Pump(2000);
                // The account owner's ID, padded to 14 characters as it appears in the version 2.0
                // lines.
                var id = "A123456789".PadRight(14);

                // A version 1.0 condition order goes through vsboscpx and is logged under usertag
                // E1.
                Assert.True(om.EEyeNewOrder(new EEyeOrdReqRec { account = "9A95-0012345", monitor_code = "2330", order_code = "2330", buysell = "S", order_volume = "2", cond = "1003,P,2,598", usertag = "E1" }, form, false));
                var v1 = Assert.Single(log.Find("鷹眼通下單[1.0] mid(vsboscpx,eagleeye,E1)="));
                Assert.Contains("09eagleeye9A95-0012345S2330", v1);
                // In this format the owner's ID follows "N", padded to 20 characters.
                Assert.Contains("N" + "A123456789".PadRight(20), v1);

                var req = new EEyeOrdReqRec_2_0 { symbol = "2330" };
                var order = req.NewEEyeOrderReqRec(); order.account = "9A95-0012345"; order.orderSymbol = "2330"; order.buySell = "S"; order.qty = "2"; order.specialMark = "E2";
                var cond = req.NewEEyeCondReqRec(); cond.condtId = "1001"; cond.compareType1 = "2"; cond.numValue1 = "598.0000";
                Assert.True(om.EEyeNewOrder(req, form, false));
                // Version 2.0 uses wsboscpx/eeyesett, and its line carries the 14-character ID.
                Assert.Contains("0Xeeyesett" + id + "g N", Assert.Single(log.Find("鷹眼通下單[2.0] mid(wsboscpx,eeyesett,E2)=")));

                var del = new EEyeDelReq_2_0();
                var d1 = del.NewReqRec(); d1.acno = "9A95-0012345"; d1.symbol = "2330"; d1.combinationId = "20261210-00000001"; d1.status = "1";
                // The second record's account carries a "###" prefix.
                var d2 = del.NewReqRec(); d2.acno = "###9A95-0012345"; d2.symbol = "2317"; d2.combinationId = "20261210-00000002"; d2.status = "1";
                Assert.True(om.EEyeDelOrder(del, form, false));
                var line = Assert.Single(log.Find("鷹眼通刪單[2.0] mid(wsboscpx,eeyedele,2筆)="));
                // Both records go in one request. The line shows the count 2 and the first
                // account.
                Assert.Contains("0Xeeyedele" + id + "g N2  S9A95-0012345", line);
            }
        }
    }
}
