/*
 * Tests open the 16-cell board TS308500 with a cell count written into SquareDivision.xml in the
 * host's user folder. They check which of the eight split containers show, the board size, and
 * where the focus frame sits. Box ties the form to the board screen, so disposing the box closes
 * the form. Notice sends the board a misc notice and pumps; Focused maps the private focused split
 * to a cell number; the hotkey test sends keyboard notify messages to the board's handle.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Axis;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // 085 TS308500 16宮格: 8 個分割窗 16 格, 每格載入 TX_SquareDivision; 4/9/16 格切換與視窗大小, 上/下一格焦點
    public class QuotesBoard16Tests
    {
        /// <summary>
        /// Holds the form and the board screen for one test; Dispose closes only the form.
        /// </summary>
        private sealed class Box : IDisposable
        {
            public Form Form;
            public TS308500.AxScreen Board;
            public void Dispose() { Form.Dispose(); }
        }

        //宮格設定 home/user/<id>/ini/SquareDivision.xml 的格數 (主格 master=1 載入後通知畫面)
        private static Box Open(int count)
        {
            var host = new AxisHost(AxisStart.Data("ts308500"), "S308500");
            // The path is built from the host's Home and User, so it lands where the board looks
            // for its settings.
            var ini = Path.Combine(host.Home, "user", host.User, "ini", "SquareDivision.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(ini));
            // The count attribute is written before the window opens, so it is read at startup.
            File.WriteAllText(ini, $"<?xml version=\"1.0\"?><Setting><SqDiv><SqCount Count=\"{count}\" /></SqDiv></Setting>");
            var box = new Box { Form = new Form() };
            host.StartServices(box.Form);
            host.OpenWindow("TS308500", "", box.Form);
            // The last view is the board just opened by OpenWindow.
            box.Board = (TS308500.AxScreen)host.Views.Last().Screen;
            box.Form.Show();
            // The long pump gives all sixteen cells time to load.
            AxisHost.Pump(3000);
            return box;
        }

        private static void Notice(Box box, string id, object message)
        {
            box.Board.onMiscNotice(id, message);
            AxisHost.Pump(300);
        }

        //畫面焦點框所在的格 (0..15, 分割窗 Panel1 單數序, Panel2 雙數序)
        private static int Focused(Box box)
        {
            var split = (TAxSplitContainer)typeof(TAxScreen).GetField("CurrFocusObj", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box.Board);
            // Each split holds two cells: index * 2, plus 1 for Panel2. Split 5 with Panel2
            // focused gives 11.
            return box.Board.listSplit.IndexOf(split) * 2 + (split.CurrentFocusPanel() == split.Panel1 ? 0 : 1);
        }

        [Fact]
        public void AllSixteenCellsLoadTheSplitOrderBoxAndTheSettingSetsNineCells()
        {
            using (var box = Open(9))
            {
                var forms = box.Board.listSplit.SelectMany(s => new[] { s.Panel1Ex.AxForm, s.Panel2Ex.AxForm }).ToArray();
                // Eight splits with two panels each give 16 cells; each must be a loaded
                // TX_SquareDivision with a parent.
                Assert.Equal(16, forms.Count(f => f is TX_SquareDivision.TX_SquareDivision && f.Parent != null));
                // Each cell has its own option parameters.
                Assert.Equal(16, forms.Select(f => f.OptionParams).Distinct().Count());

                //主格的設定 9 格: 右欄只留上格, 第 4 列隱藏, 主程式視窗配合畫面大小
                Assert.Equal(new[] { true, true, true, true, true, true, false, false }, box.Board.listSplit.Select(s => s.Visible).ToArray());
                Assert.True(box.Board.listSplit[1].Panel2Collapsed);
                Assert.Equal(new System.Drawing.Size(904, 658), box.Board.Size);
                Assert.Equal(0, Focused(box));
            }
        }

        [Fact]
        public void SquareCountSwitchesBetweenFourNineAndSixteenAndABadCountKeepsTheCurrent()
        {
            using (var box = Open(16))
            {
                // The board size follows the cell count: 1206x878 for 16, 602x438 for 4, 904x658
                // for 9.
                Assert.Equal(new System.Drawing.Size(1206, 878), box.Board.Size);
                Notice(box, "ChangeSquareCount", 4);
                Assert.Equal(new System.Drawing.Size(602, 438), box.Board.Size);
                // For four cells only splits 0 and 2 show.
                Assert.Equal(new[] { true, false, true, false, false, false, false, false }, box.Board.listSplit.Select(s => s.Visible).ToArray());
                // A non-numeric count leaves size and layout unchanged.
                Notice(box, "ChangeSquareCount", "x");                 //不是數字: 維持 4 格
                Assert.Equal(new System.Drawing.Size(602, 438), box.Board.Size);
                Notice(box, "ChangeSquareCount", 16);
                Assert.True(box.Board.listSplit.All(s => s.Visible && !s.Panel2Collapsed));
            }
        }

        [Fact]
        public void HotKeysInTheFocusedCellMoveTheFocusFrameOverTheVisibleCells()
        {
            using (var box = Open(9))
            {
                var screen = box.Board.Handle;
                // Sends the key code in wParam of the keyboard notify message to the board's
                // handle, then pumps.
                Action<Keys> key = k => { TAxForm.SendMessage(screen, TAxForm.AXI_NOTIFY_KEYBOARDMSG, (IntPtr)k, IntPtr.Zero); AxisHost.Pump(400); };
                key(Keys.F1);                                           //焦點格的下單匣: 下一個
                Assert.Equal(1, Focused(box));
                Assert.Equal(1, box.Board.SplitSeq);
                key(Keys.F1);
                key(Keys.F1);                                           //第 3 格 (右上) 的下格收起: 跳過
                // Cell 3 (Panel2 of split 1) is collapsed, so F1 goes 0, 1, 2, then 4.
                Assert.Equal(4, Focused(box));
                key(Keys.F2);                                           //上一個: 4 -> 2 -> 1 -> 0
                key(Keys.F2);
                key(Keys.F2);
                Assert.Equal(0, Focused(box));
                key(Keys.F2);                                           //第 1 格往前: 跳過隱藏的第 4 列, 到右欄第 3 列
                // Going back from cell 0 wraps past hidden cells 12 to 15 to cell 10, and SplitSeq
                // follows the focus.
                Assert.Equal(10, Focused(box));
                Assert.Equal(10, box.Board.SplitSeq);
            }
        }

        [Fact]
        public void AStockTypedInACellQueriesItsMiniDepth()
        {
            // Removes the MKTT_STK entry from the shared store before the board opens.
            AxisHost.Store.Remove("MKTT_STK");                                  //主程式無盤別: 開盤前, 五檔隨盤別查詢
            using (var box = Open(4))
            {
                var cell = box.Board.listSplit[0].Panel1Ex.AxForm;
                AxisStart.TypeCode(AxisStart.Find<TAxComboBox>(cell, "comboSymb"), "2330");
                AxisHost.Pump(800);
                var depth = AxisStart.Find<TAxTable>(cell, "tbDepth");      //格內的五檔 (123)
                Assert.Equal("2330", depth.TxIdValue);
                // Row 1, column 2 of the depth table is compared with thousands separators
                // removed.
                Assert.Equal("1050", Convert.ToString(depth.Rows[1].Cells[2].Value).Replace(",", ""));
            }
        }
    }
}
