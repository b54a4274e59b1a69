/*
 * Drives the option order scratch screen: symbol dialogs, best quotes, sending checked rows,
 * delete-all, clear, and saving and restoring rows. Screen deletes the per-user
 * TX_OptOrdTemp_###.xml, optionally rewrites it through a callback, then opens the loader on the
 * optordtemp data set. It offers cell reads, simulated mouse clicks, button presses and price
 * reads on gridOTmp. Answer runs a timer that closes each modal dialog as it appears: it picks the
 * queued codes in the code dialog and records the title and text of other dialogs. Log captures
 * trace lines; Sent keeps the order messages, so tests can count and match what went out.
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
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TX_OptOrdTemp 選擇權暫存下單: 對話框選商品, 最佳一檔報價, 勾選列下單, 全刪委託, 清除, 列的存檔與還原
    public class OptOrdTempTests
    {
        private const string Loader = "TX_OptOrdTemp.TX_OptOrdTemp.TX_OptOrdTemp";
        private const string User = "OOTTEST";

        //ORDERMGM 的 TraceLog (送出的委託電文) 與畫面的訊息框
        private class Log : TraceListener
        {
            public readonly List<string> Lines = new List<string>();
            public Log() { Trace.Listeners.Add(this); }
            /// <summary>
            /// Only WriteLine is recorded; partial writes are dropped.
            /// </summary>
            public override void Write(string message) { }
            /// <summary>
            /// Lines is locked on every write and read.
            /// </summary>
            public override void WriteLine(string message) { lock (Lines) Lines.Add(message); }
            /// <summary>
            /// Keeps only lines containing "mid(vohofodr"; the tests count each one as one sent
            /// message.
            /// </summary>
            public string[] Sent() { lock (Lines) return Lines.Where(l => l.Contains("mid(vohofodr")).ToArray(); }
            protected override void Dispose(bool disposing) { Trace.Listeners.Remove(this); base.Dispose(disposing); }
        }

        private class Screen : IDisposable
        {
            public readonly AxisHost Host;
            public readonly Form Form = new Form();
            public readonly AxisView View;
            public readonly TAxGrid Grid;
            /// <summary>
            /// The settings callback receives the settings file path after the delete and before
            /// StartServices and Open, so the screen loads whatever it writes.
            /// </summary>
            public Screen(string param = "", Action<string> settings = null)
            {
                Host = new AxisHost(AxisStart.Data("optordtemp"), User);
                var xml = Path.Combine(Host.Home, "user", User, "ext", "TX_OptOrdTemp_###.xml");
                // Deleting first makes each Screen start from no saved rows unless a test supplies
                // some.
                File.Delete(xml);
                settings?.Invoke(xml);
                Host.StartServices(Form);
                View = Host.Open(Loader, Form, param);
                Form.Show();
                // The longer pump gives the screen time to load, restore rows and receive quote
                // replies.
                AxisHost.Pump(2000);
                Grid = AxisStart.Find<TAxGrid>(View.Screen, "gridOTmp");
            }
            public string Cell(int row, string col) { return Convert.ToString(Grid.Rows[row].Cells[col].Value); }
            //滑鼠點格子 (選商品鈕, 勾選框)
            public void Click(int row, string col)
            {
                // The click point is 2 pixels inside the cell's display rectangle, so hit tests
                // land in the cell.
                var rc = Grid.GetCellDisplayRectangle(Grid.Columns[col].Index, row, false);
                var e = new DataGridViewCellMouseEventArgs(Grid.Columns[col].Index, row, 2, 2, new MouseEventArgs(MouseButtons.Left, 1, rc.X + 2, rc.Y + 2, 0));
                // OnCellMouseClick is protected, so it is invoked by reflection to raise
                // CellMouseClick as a left click.
                typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Grid, new object[] { e });
            }
            public void Press(string button)
            {
                AxisStart.Find<Button>(View.Screen, button).PerformClick();
                AxisHost.Pump(800);
            }
            /// <summary>
            /// Reads the decimal held by the price cell instead of its display text.
            /// </summary>
            public decimal Price(int row)
            {
                ((QuaraNo.TAxGridExPriceCell)Grid.Rows[row].Cells["colOPrc"]).GetPrice(out var price);
                return price;
            }
            /// <summary>
            /// Disposes the form only.
            /// </summary>
            public void Dispose() { Form.Dispose(); }
        }

        //模擬使用者回答下一個跳出的對話框: 主程式的商品對話框選 code (null = 關掉), 訊息框記下內容後按確定
        private static Timer Answer(List<string> seen, params string[] codes)
        {
            // Codes are used in order, one per code dialog. Once the queue is empty, code dialogs
            // are left open for the test or another Answer to handle.
            var queue = new Queue<string>(codes);
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The last visible modal form is taken as the dialog currently on top.
                var dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (dlg == null) return;
                if (dlg.Name == "AxisCodeDialog" && queue.Count > 0)
                {
                    var code = queue.Dequeue();
                    var list = (ListBox)dlg.Controls["listCode"];
                    // A null code selects nothing and cancels; otherwise the entry starting with
                    // the code and a tab is selected and OK is returned.
                    list.SelectedItem = list.Items.Cast<string>().FirstOrDefault(i => code != null && i.StartsWith(code + "\t"));
                    dlg.DialogResult = code == null ? DialogResult.Cancel : DialogResult.OK;
                }
                else if (dlg.Name != "AxisCodeDialog")
                {
                    // Reads the private field msgbox_text by reflection; a dialog without it is
                    // recorded with empty text.
                    var text = dlg.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(dlg);
                    seen.Add($"{dlg.Text}:{text}");
                    dlg.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            // Returned so the caller's using block disposes and stops it.
            return timer;
        }

        //兩列選好商品: 第 0 列 TXO18000L6 (買), 第 1 列 TXO18000X6 (買)
        private static void Pick(Screen s, List<string> seen)
        {
            // Two queued codes answer the two colSel clicks in order; the pump between the clicks
            // lets the first dialog close before the second opens.
            using (Answer(seen, "TXO18000L6", "TXO18000X6"))
            {
                s.Click(0, "colSel");
                AxisHost.Pump(300);
                s.Click(1, "colSel");
                AxisHost.Pump(800);
            }
        }

        [Fact]
        public void PickedOptionsShowTheBestAskFromTheReplyAndFromLiveQuotes()
        {
            using (var s = new Screen())
            {
                var seen = new List<string>();
                Pick(s, seen);
                // The array is written out because a bare null argument would bind as a null codes
                // array, and the Queue constructor would throw.
                using (Answer(seen, new string[] { null }))
                {
                    s.Click(2, "colSel");                      //關掉對話框: 該列不變
                    AxisHost.Pump(500);
                }
                // Row 2 stayed empty after the cancelled dialog.
                Assert.Equal(new[] { "TXO18000L6", "TXO18000X6", "" }, Enumerable.Range(0, 3).Select(r => s.Cell(r, "colSymb")));
                Assert.Equal("臺指12月18000買", s.Cell(0, "colName"));

                //POOP0090 回覆: 買單看賣一價/量, 未填的單價帶入賣一價
                Assert.Equal(new[] { "125", "96.5" }, new[] { s.Cell(0, "colBA"), s.Cell(1, "colBA") });
                Assert.Equal(new[] { "8", "3" }, new[] { s.Cell(0, "colBAVol"), s.Cell(1, "colBAVol") });
                // The price was empty, so it took the best ask 125 from the reply.
                Assert.Equal(125m, s.Price(0));

                //即時行情: TXO18000L6 賣一 126 / 9
                s.Host.SendRealtime();
                AxisHost.Pump(800);
                // The live quote changes only TXO18000L6; row 1 keeps its reply value of 96.5.
                Assert.Equal("126", s.Cell(0, "colBA"));
                Assert.Equal("9", s.Cell(0, "colBAVol"));
                Assert.Equal("96.5", s.Cell(1, "colBA"));
                //勾選 "單價為買賣價": 買單的單價格畫出綠色的 "賣一價"
                AxisStart.Find<CheckBox>(s.View.Screen, "checkOPrc").Checked = true;
                AxisHost.Pump(300);
                // Searches the price cell for a strongly green pixel.
                Assert.Contains(AxisStart.Pixels(s.Grid, s.Grid.GetCellDisplayRectangle(s.Grid.Columns["colOPrc"].Index, 0, true)), p => p.G > 150 && p.R < 60);
            }
        }

        [Fact]
        public void CheckedRowsGoOutAsOneOptionOrderAndAnEmptyCheckedRowStopsIt()
        {
            using (var log = new Log())
            using (var s = new Screen())
            {
                // Removed in finally, so later tests see the default again.
                AxisHost.Store["ORDER_STATUS"] = "0";                  //不需確認
                try
                {
                    var seen = new List<string>();
                    Pick(s, seen);
                    s.Click(0, "colCheck");
                    s.Click(1, "colCheck");
                    // A checked row without a symbol blocks the whole order: only the prompt is
                    // recorded and nothing is sent.
                    s.Click(3, "colCheck");                            //勾了沒有商品的列
                    using (Answer(seen))
                        s.Press("btnOrder");
                    Assert.Equal(new[] { "下單:請輸入商品代碼" }, seen);
                    Assert.Empty(log.Sent());

                    // A second click unchecks row 3, so the next press sends.
                    s.Click(3, "colCheck");
                    s.Press("btnOrder");
                    var sent = Assert.Single(log.Sent());
                    // One message carries both checked rows in row order; each row appears as B,
                    // its symbol, its price and quantity 1.
                    Assert.Matches("F001 *1234567.*BTXO18000L6 +125 +1 .*BTXO18000X6 +96.5 +1 ", sent);
                }
                finally
                {
                    AxisHost.Store.Remove("ORDER_STATUS");
                }
            }
        }

        [Fact]
        public void DeleteAllDeletesTheOpenOrdersOfTheAccountAndTheStarKeyThoseOfAllAccounts()
        {
            using (var log = new Log())
            using (var s = new Screen("func=3025"))
            {
                // Removed in finally, so later tests see the default again.
                AxisHost.Store["DELETE_ORDER"] = "0";                  //不需確認
                try
                {
                    //全刪: 本帳號仍有效的委託 F0001 F0002 (F0003 已成交)
                    s.Press("btnDelAll");
                    // One message covers all open orders of this account; the filled F0003 and the
                    // other account's F0004 are left out.
                    var sent = Assert.Single(log.Sent());
                    Assert.Contains("F0001", sent);
                    Assert.Contains("F0002", sent);
                    Assert.DoesNotContain("F0003", sent);
                    Assert.DoesNotContain("F0004", sent);

                    //主程式的鍵盤通知: * 鍵刪除全部帳號的委託, 連按(重複旗標)不算
                    AxisStart.Find<CheckBox>(s.View.Screen, "checkDelAllAcc").Checked = true;
                    // The first notice sets bit 30 of lParam, the previous-key-down bit of Windows
                    // key messages, so it must send nothing and the count stays at one.
                    TAxForm.SendMessage(s.View.Screen.Handle, (int)WinMsg.WM_KEYBOARD_NOTICE, (IntPtr)(int)VirtualKeys.VK_MULTIPLY, (IntPtr)0x40000000);
                    AxisHost.Pump(500);
                    Assert.Single(log.Sent());
                    TAxForm.SendMessage(s.View.Screen.Handle, (int)WinMsg.WM_KEYBOARD_NOTICE, (IntPtr)(int)VirtualKeys.VK_MULTIPLY, IntPtr.Zero);
                    AxisHost.Pump(800);
                    // Skips the earlier delete-all message for this account.
                    var all = string.Join("\n", log.Sent().Skip(1));
                    // One more message per account with open orders: two in this data set.
                    Assert.Equal(2, log.Sent().Length - 1);            //一個帳號一筆電文
                    Assert.Contains("F0004", all);
                    Assert.DoesNotContain("F0003", all);
                }
                finally
                {
                    AxisHost.Store.Remove("DELETE_ORDER");
                }
            }
        }

        [Fact]
        public void RowsAreSavedAndRestoredAndAnUnknownSymbolIsClearedOnceCodeDataIsReady()
        {
            // Carries the saved XML from the first Screen to the second.
            string saved;
            using (var s = new Screen())
            {
                Pick(s, new List<string>());
                // Writes the ext XML, which is read back before the screen is disposed.
                s.View.Screen.SaveBasicSettings();
                saved = File.ReadAllText(Path.Combine(s.Host.Home, "user", User, "ext", "TX_OptOrdTemp_###.xml"));
            }
            Assert.Contains("Symb=\"TXO18000X6\"", saved);

            //還原: 第 1 列換成不存在的商品, 商品檔就緒後清掉; 第 2 列改成賣單, 看買一價
            var edited = new Regex("BS=\"B\" Symb=\"\"").Replace(saved.Replace("TXO18000X6", "TXO99999Z9"), "BS=\"S\" Symb=\"TXO18100L6\"", 1);
            using (var s = new Screen("", xml => File.WriteAllText(xml, edited)))
            {
                // Row 0 comes back with its name, its ask and the price filled from it.
                Assert.Equal("TXO18000L6", s.Cell(0, "colSymb"));
                Assert.Equal("臺指12月18000買", s.Cell(0, "colName"));
                Assert.Equal("125", s.Cell(0, "colBA"));
                Assert.Equal(125m, s.Price(0));
                // Row 1's unknown symbol is cleared once the code data is ready.
                Assert.Equal("", s.Cell(1, "colSymb"));
                // For the sell row, the colBA cells show the best bid, 80 at volume 2.
                Assert.Equal("80", s.Cell(2, "colBA"));
                Assert.Equal("2", s.Cell(2, "colBAVol"));

                // Clear empties the rows, quotes included.
                s.Press("btnClear");
                Assert.Equal("", s.Cell(0, "colSymb"));
                Assert.Equal("", s.Cell(0, "colBA"));
            }
        }
    }
}
