/*
 * Helpers for tests that open a screen through AxisHost, with reply files from tests/data. They
 * let the WinForms message loop run so that queued replies arrive, and drive modal dialogs from a
 * timer that checks the open forms every 150 ms. They imitate typing and clicks by calling
 * protected handlers through reflection or by sending window messages, and they count drawn pixels
 * to tell whether text shows. Parallel test runs are turned off because these helpers share
 * process-wide state: Application.OpenForms, the Trace listeners and the host's store.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Axis;
using TorneNex;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Program.Tests
{
    // 從程式的起點開啟畫面: 主程式替身 AxisHost, 資料夾裡的回覆檔
    public static class AxisStart
    {
        public static string Data(string name)
        {
            // The path is resolved from the bin folder's parent: with BinDir ".../bin", name "a"
            // gives ".../tests/data/a".
            return Path.GetFullPath(Path.Combine(AxisHost.BinDir, "..", "tests", "data", name));
        }
        //開啟畫面 NAME, 等到第一批查詢回覆
        public static AxisView Open(string name, string data, out Form form)
        {
            var host = new AxisHost(data);
            form = new Form();
            var view = host.Open(name, form);
            form.Show();
            // AxisView hands replies on through BeginInvoke, so they run only while messages are
            // processed; the test waits here before it reads the screen.
            AxisHost.Pump(1500);
            return view;
        }
        public static T Find<T>(Control container, string name) where T : Control
        {
            // First throws when no control of that name and type exists, so a missing control
            // fails the test here.
            return container.Controls.Find(name, true).OfType<T>().First();
        }
        //格線/表格畫出的一格 (row -1: 表頭) 裡不是底色 (格內最多的顏色) 的像素數: 有文字時大於零; screen: 取螢幕上所見 (被其他控制項蓋住時無字)
        //from/to: 只數格內第 from 到 to 個像素列 (多行文字的第二行, 合併表頭的上列)
        public static int Ink(DataGridView grid, int col, int row, bool screen = false, int from = 0, int to = int.MaxValue)
        {
            using (var bmp = new System.Drawing.Bitmap(grid.Width, grid.Height))
            {
                // CopyFromScreen takes what is actually on screen, so a window that covers the
                // grid hides the text; DrawToBitmap paints the grid alone.
                if (screen) using (var g = System.Drawing.Graphics.FromImage(bmp)) g.CopyFromScreen(grid.PointToScreen(System.Drawing.Point.Empty), System.Drawing.Point.Empty, grid.Size);
                else grid.DrawToBitmap(bmp, new System.Drawing.Rectangle(0, 0, grid.Width, grid.Height));
                var cell = grid.GetCellDisplayRectangle(col, row, true);
                // from and to keep only part of the cell's pixel rows: with a cell height of 40,
                // from 20 and the default to, rows 20 to 39 remain (height 20).
                cell = new System.Drawing.Rectangle(cell.X, cell.Y + from, cell.Width, Math.Min(cell.Height, to) - from);
                // Shrinking by 2 on each side leaves out the grid lines, and the intersection
                // clips a cell that is partly scrolled out of view.
                var rc = System.Drawing.Rectangle.Intersect(System.Drawing.Rectangle.Inflate(cell, -2, -2), new System.Drawing.Rectangle(0, 0, grid.Width, grid.Height));
                var px = Enumerable.Range(rc.Left, rc.Width).SelectMany(x => Enumerable.Range(rc.Top, rc.Height).Select(y => bmp.GetPixel(x, y).ToArgb())).ToList();
                if (px.Count == 0) return 0;
                // The most frequent colour counts as background: with 90 white and 10 black
                // pixels, white is the background and the result is 10.
                var bg = px.GroupBy(p => p).OrderByDescending(g => g.Count()).First().Key;
                return px.Count(p => p != bg);
            }
        }
        //控制項自己畫出的 (不含子控制項) area 範圍 (預設全部) 的像素
        public static System.Drawing.Color[] Pixels(Control c, System.Drawing.Rectangle? area = null)
        {
            using (var bmp = new System.Drawing.Bitmap(c.Width, c.Height))
            {
                c.DrawToBitmap(bmp, new System.Drawing.Rectangle(0, 0, c.Width, c.Height));
                var rc = System.Drawing.Rectangle.Intersect(area ?? new System.Drawing.Rectangle(0, 0, c.Width, c.Height), new System.Drawing.Rectangle(0, 0, c.Width, c.Height));
                return Enumerable.Range(rc.Left, rc.Width).SelectMany(x => Enumerable.Range(rc.Top, rc.Height).Select(y => bmp.GetPixel(x, y))).ToArray();
            }
        }
        //控制項自己畫出的 area 範圍裡的底色 (最多的顏色) 與其上符合 ink 的像素數 (字是否看得見)
        public static int Ink(Control c, Func<System.Drawing.Color, bool> ink, out System.Drawing.Color ground, System.Drawing.Rectangle? area = null)
        {
            var px = Pixels(c, area);
            // When area lies wholly outside the control, px is empty and First throws.
            ground = px.GroupBy(p => p).OrderByDescending(g => g.Count()).First().Key;
            return px.Count(ink);
        }
        //控制項在上層 ancestor 裡的位置 (依各層 Location)
        public static System.Drawing.Rectangle BoundsIn(Control c, Control ancestor)
        {
            var rc = new System.Drawing.Rectangle(System.Drawing.Point.Empty, c.Size);
            // ancestor must be on c's parent chain; otherwise c becomes null and reading its
            // Location throws.
            for (; c != ancestor; c = c.Parent) rc.Offset(c.Location);
            return rc;
        }
        public static string[] Column(DataGridView grid, int col)
        {
            // The new-row placeholder is skipped, and an empty cell (null value) gives an empty
            // string.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells[col].Value)).ToArray();
        }

        //強制回應對話框 (代碼小視窗, 欄位編輯, 存檔): step 處理完成時傳回 true
        public static Timer Drive(Func<Form, bool> step)
        {
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                // The last visible modal form is taken as the topmost dialog. While step returns
                // false the timer keeps ticking; the caller gets the timer so it can stop it.
                var dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (dlg != null && step(dlg)) timer.Stop();
            };
            timer.Start();
            return timer;
        }

        //代碼小視窗 (DALVIREL 的 gridSymbList): 清單有 code 時點選該列; 5 秒內未列出則關閉 (測試於其斷言失敗)
        public static Timer PickCode(string code)
        {
            var tries = 0;
            return Drive(dlg =>
            {
                var grid = Descendants(dlg).OfType<DataGridView>().FirstOrDefault();
                var row = grid?.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells[0].Value) == code);
                // 33 ticks of 150 ms come to about 5 seconds; the dialog is then closed, and
                // returning true stops the timer.
                if (row == null && ++tries > 33) dlg.Close();
                if (row == null) return tries > 33;
                grid.CurrentCell = row.Cells[0];
                // CellClick is raised the way a mouse click would raise it, with the current cell
                // already moved to the matching row.
                typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row.Index) });
                return true;
            });
        }

        //代碼選單輸入代碼按 Enter (如使用者在商品框打字)
        public static void TypeCode(ComboBox combo, string code)
        {
            combo.Text = code;
            // Pump gives any request that the Enter key set off time to be answered.
            typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(combo, new object[] { new KeyEventArgs(Keys.Return) });
            AxisHost.Pump(800);
        }

        //使用者在輸入框打字: 逐字送 WM_CHAR 給控制項; '\r' 是 Enter 鍵的 WM_KEYDOWN, 如訊息迴圈先經 PreProcessMessage (對話框按鍵)
        public static void Type(Control box, string text)
        {
            foreach (var ch in text)
            {
                // 0x0100 is WM_KEYDOWN and 0x0102 is WM_CHAR. When PreProcessMessage returns true,
                // a dialog key handler has already dealt with Enter, so the message is not sent
                // again.
                var m = Message.Create(box.Handle, ch == '\r' ? 0x0100 : 0x0102, (IntPtr)ch, IntPtr.Zero);
                if (ch != '\r' || !box.PreProcessMessage(ref m)) SendMessage(m.HWnd, m.Msg, m.WParam, m.LParam);
            }
            AxisHost.Pump(200);
        }
        //格線的數值儲存格: 點選格內數值處, 在蓋上的輸入盒打入數值後按 Enter
        public static void TypeInSpinCell(DataGridView grid, string col, int row, string text)
        {
            // The click lands at (2,2) inside the cell, where the screen lays a NumericUpDown over
            // the grid. Single requires exactly one such control, and the typing goes to its inner
            // TextBox.
            typeof(DataGridView).GetMethod("OnCellMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(grid.Columns[col].Index, row, 2, 2, new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0)) });
            Type(Descendants(grid.Controls.OfType<NumericUpDown>().Single()).OfType<TextBox>().First(), text + "\r");
        }

        //主框架的 SendMessage (LRESULT 是指標大小: 64 位元的回覆字串位址)
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Depth-first: each child comes before its own descendants; a null control yields nothing.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Control> Descendants(Control c) =>
            c == null ? Enumerable.Empty<Control>() : c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Descendants(x)));
    }

    //TraceLog 的紀錄 (畫面的下單紀錄, ORDERMGM 送出的電文 "mid(...)=...")
    internal class TraceLines : System.Diagnostics.TraceListener
    {
        public readonly System.Collections.Generic.List<string> Lines = new System.Collections.Generic.List<string>();
        /// <summary>
        /// The listener registers itself when constructed and removes itself in Dispose, so each
        /// test's lines stay separate when it disposes its instance.
        /// </summary>
        public TraceLines() { System.Diagnostics.Trace.Listeners.Add(this); }
        /// <summary>
        /// Partial writes are dropped; only whole lines are recorded.
        /// </summary>
        public override void Write(string message) { }
        /// <summary>
        /// The lock is there because Trace can be written from threads other than the test's.
        /// </summary>
        public override void WriteLine(string message) { lock (Lines) Lines.Add(message); }
        public string[] Find(string part) { lock (Lines) return Lines.Where(l => l.Contains(part)).ToArray(); }
        protected override void Dispose(bool disposing) { System.Diagnostics.Trace.Listeners.Remove(this); base.Dispose(disposing); }
    }
}
