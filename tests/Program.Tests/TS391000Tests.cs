/*
 * Drives the TS391000 management screen, which opens external programs in the same process and
 * lists them in the gridFunc grid, one row per live app. Open resets the user's ini folder from
 * tests/data/ts391000 and starts the host services on a separate main form. It then calls
 * WatchApps on that form and opens the screen, adding the "#Load#" domino when the last saved apps
 * should be reopened. Helpers call the protected click handlers through reflection so grid and
 * button clicks work without real mouse input. Wait polls until the open button is enabled and the
 * grid has the expected row count. Finish disposes the live apps and both forms and resets the
 * shared store entries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Axis;
using RalvoTia;
using RenraNo;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TS391000 外開管理 (087): 開啟外開程式 (home/exe/TKAP3083.exe 交給主程式替身, 在同一程序執行), 以 2057 訊息往來
    // 資料: tests/data/ts391000 (tab/TKAPP_FUNCS.XML 功能表, ini/ 上次的外開程式 EVTAVIKApp.ini 與其設定檔), 使用者 TS391000 的 ini 每次重置
    public class TS391000Tests
    {
        /// <summary>
        /// This is the per-user ini folder that Open deletes and recopies, so saved state such as
        /// the main app in EVTAVIKApp.ini does not carry between tests.
        /// </summary>
        private static readonly string Ini = Path.GetFullPath(Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "user", "TS391000", "ini"));
        /// <summary>
        /// These are the passports of the two apps recorded in the copied ini. A reopened app is
        /// expected to keep the same passport.
        /// </summary>
        private const string First = "20250101090000001", Second = "20250101090000002";

        /// <summary>
        /// These are static and replaced by each Open; Apps, App and Finish read whatever the
        /// latest Open set.
        /// </summary>
        private static AxisHost Host;
        private static Form Main;

        //如主程式開啟外開管理; reload: 以上次的版面開啟 (路徑 Domino "#Load#")
        private static TAxScreen Open(bool reload, out Form form)
        {
            // Deleting and then recopying restores the saved ini files exactly and drops anything
            // a previous test wrote there.
            if (Directory.Exists(Ini)) Directory.Delete(Ini, true);
            Directory.CreateDirectory(Ini);
            foreach (var file in Directory.GetFiles(Path.Combine(AxisStart.Data("ts391000"), "ini")))
                File.Copy(file, Path.Combine(Ini, Path.GetFileName(file)));
            Host = new AxisHost(AxisStart.Data("ts391000"), "TS391000");
            // The services run on their own main form, and the pause lets them start before the
            // screen opens.
            Host.StartServices(Main = new Form());
            AxisHost.Pump(1000);
            Host.WatchApps(Main);
            form = new Form();
            var screen = Host.Open("TS391000", form).Screen;
            // Without "#Load#" the screen starts with an empty grid (see the third test).
            if (reload) AxisHost.Domino(screen, "#Load#");
            form.Show();
            AxisHost.Pump(1500);
            return screen;
        }
        private static void Finish(Form form)
        {
            foreach (var app in Apps()) app.Dispose();
            form.Dispose();
            Main.Dispose();
            // Store is static on AxisHost and outlives each host, so the management flag is set
            // back to "0" and the window handle entry is removed.
            AxisHost.Store["EvtavikAppManagement"] = "0";
            AxisHost.Store.Remove("HtsAxis.WinHandle");
        }
        /// <summary>
        /// Live apps are collected from the host's views, skipping views with no app of this type
        /// and apps already disposed. The order follows Host.Views.
        /// </summary>
        private static KGIApp[] Apps() => Host.Views.Select(v => v.App as KGIApp).Where(a => a != null && !a.IsDisposed).ToArray();
        /// <summary>
        /// First throws when no live app has that passport.
        /// </summary>
        private static KGIApp App(string passport) => Apps().First(a => a.Passport == passport);

        private static T Get<T>(Control screen, string name) where T : Control => AxisStart.Find<T>(screen, name);
        private static TAxGrid Grid(Control screen) => Get<TAxGrid>(screen, "gridFunc");
        private static string Cell(Control screen, int row, string col) => Convert.ToString(Grid(screen).Rows[row].Cells[col].Value);
        private static string[] Column(Control screen, string col) => AxisStart.Column(Grid(screen), Grid(screen).Columns[col].Index);
        /// <summary>
        /// Rows are matched to an app by the window handle stored in the row's Tag.
        /// </summary>
        private static int Row(Control screen, IntPtr app) => Grid(screen).Rows.Cast<DataGridViewRow>().First(r => app.Equals(r.Tag)).Index;

        //等到開啟/關閉做完 (開啟鈕可再按)
        private static void Wait(Control screen, int rows)
        {
            // Polls for at most 40 seconds. On timeout it returns without failing, and the
            // assertions that follow report the mismatch.
            var end = DateTime.Now.AddSeconds(40);
            do AxisHost.Pump(200);
            while (DateTime.Now < end && !(Get<Control>(screen, "btnOpen").Enabled && Grid(screen).RowCount == rows));
            // An extra pump lets grid updates that arrive after the condition is met settle.
            AxisHost.Pump(500);
        }
        private static void Press(Control screen, string name)
        {
            // OnClick is protected, so it is invoked through reflection. This raises Click on any
            // control type, not only buttons.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Get<Control>(screen, name), new object[] { EventArgs.Empty });
            AxisHost.Pump(300);
        }
        //格線上按一下: 主 欄 (CellClick), 勾選/關/呼叫/複製 欄 (滑鼠左鍵)
        private static void Click(Control screen, int row, string col)
        {
            var grid = Grid(screen);
            var c = grid.Columns[col].Index;
            // Both handlers are protected and invoked through reflection. The mouse event is a
            // single left click at point (2, 2) inside the cell.
            if (col == "colMain")
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(c, row) });
            else
                typeof(TAxGrid).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(c, row, 2, 2, new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0)) });
            AxisHost.Pump(300);
        }

        [Fact]
        public void ReopensTheLastAppsThenOpensCopiesOfTheMainApp()
        {
            var screen = Open(true, out var form);
            //上次的兩個外開程式依序以其識別碼重開, 各取回自己的商品; 主外開視窗為上次存的
            Wait(screen, 2);
            // The two saved apps come back in saved order with their own passports, and the second
            // carries the ◎ main mark.
            Assert.Equal(new[] { First, Second }, Column(screen, "colPassport"));
            Assert.Equal(new[] { "", "◎" }, Column(screen, "colMain"));
            Assert.Equal(new[] { "證券閃電下單", "證券閃電下單" }, Column(screen, "colName"));
            Assert.EndsWith("(2317)", Cell(screen, 0, "colMisc"));
            Assert.Equal("台積電(2330)", Cell(screen, 1, "colMisc"));
            // Window positions come back as saved: x 0 and x 600, both at y 10.
            Assert.Equal(new[] { "[0, 10]", "[600, 10]" }, Column(screen, "colPos"));
            // Summary cell 1 reads "2 / 5" with the two reopened apps. Cell 3 must be digits only.
            Assert.Equal("2 / 5", Convert.ToString(Get<TAxTable>(screen, "tbSummary").Rows[0].Cells[1].Value));
            Assert.Matches("^[0-9]+$", Convert.ToString(Get<TAxTable>(screen, "tbSummary").Rows[0].Cells[3].Value));    //CPU %

            //以指定內容 (主外開視窗的設定, 大小, 商品) 複製開啟 2 個, 不置頂
            App(Second).Size = new System.Drawing.Size(500, 640);
            // A copy takes its settings, size and symbol from the main app, so the main app is
            // resized first and the copies' size can then be checked.
            Get<CheckBox>(screen, "checkOCopy").Checked = true;
            Get<CheckBox>(screen, "checkTopMost").Checked = false;
            Get<NumericUpDown>(screen, "udNum").Value = 2;
            Press(screen, "btnOpen");
            Assert.True(Get<Control>(screen, "btnStop").Enabled);
            // The two copies plus the two reopened apps give four rows.
            Wait(screen, 4);
            // The copies are the apps whose passport matches neither saved passport.
            var copies = Apps().Where(a => a.Passport != First && a.Passport != Second).ToArray();
            Assert.Equal(2, copies.Length);
            foreach (var app in copies)
            {
                // Each copy's parameters name its source passport and the source symbol.
                Assert.Equal($"From={Second}|Symbol=2330", app.Parameters);
                Assert.Equal(new System.Drawing.Size(500, 640), app.Size);
                Assert.False(app.TopMost);
                // The order-confirm setting is "False" on the main app here, and each copy must
                // carry that value.
                Assert.Equal("False", app.IDalviRel.TFDoc.SelectSingleNode("Setting/StockFlash/Order/@Confirm")?.Value);
                Assert.Equal("台積電(2330)", Cell(screen, Row(screen, app.Handle), "colMisc"));
            }
            Assert.Equal("4 / 5", Convert.ToString(Get<TAxTable>(screen, "tbSummary").Rows[0].Cells[1].Value));

            //另開一個外開管理: 向主程式查詢存活的外開程式, 各自回報後列出 (主外開視窗為存檔的)
            using (var other = new Form())
            {
                // A second management screen starts empty, collects the live apps as they report,
                // and takes the main mark from the saved ini.
                var again = Host.Open("TS391000", other).Screen;
                other.Show();
                Wait(again, 4);
                Assert.Equal(Column(screen, "colPassport").OrderBy(p => p), Column(again, "colPassport").OrderBy(p => p));
                Assert.Equal(Second, Column(again, "colPassport")[Array.IndexOf(Column(again, "colMain"), "◎")]);
                Assert.Equal(Column(screen, "colMisc").OrderBy(m => m), Column(again, "colMisc").OrderBy(m => m));
            }
            Finish(form);
        }

        [Fact]
        public void CopiesCallsMarksTheMainAndClosesTheApps()
        {
            var screen = Open(true, out var form);
            Wait(screen, 2);
            //主外開視窗改為第一個, 關閉畫面前存入 EVTAVIKApp.ini
            Click(screen, 0, "colMain");
            // Clicking the main column of row 0 moves the ◎ mark to the first app.
            Assert.Equal(new[] { "◎", "" }, Column(screen, "colMain"));
            // onPreFrameClosed returns 0 here and writes the new main passport under Common/Main.
            Assert.Equal(0, screen.onPreFrameClosed());
            Assert.Equal(First, new IniFile(Path.Combine(Ini, "EVTAVIKApp.ini")).getKeyValue("Common", "Main", ""));
            //複製: 主外開視窗的設定 (下單確認) 與大小複製到第二個, 商品不變
            App(First).Size = new System.Drawing.Size(500, 640);
            var second = App(Second);
            Assert.Equal("False", second.IDalviRel.TFDoc.SelectSingleNode("Setting/StockFlash/Order/@Confirm")?.Value);
            // Copying onto row 1 applies the main app's size and its "True" confirm setting to the
            // second app, while its symbol stays the same.
            Click(screen, 1, "colCopy");
            Assert.Equal(new System.Drawing.Size(500, 640), second.Size);
            Assert.Equal("True", second.IDalviRel.TFDoc.SelectSingleNode("Setting/StockFlash/Order/@Confirm")?.Value);
            Assert.Equal("台積電(2330)", Cell(screen, 1, "colMisc"));
            //呼叫: 縮小的視窗還原
            second.WindowState = FormWindowState.Minimized;
            // Calling a minimized app brings its window back to Normal.
            Click(screen, 1, "colCall");
            Assert.Equal(FormWindowState.Normal, second.WindowState);

            //關: 只關閉該視窗, 列移除
            Click(screen, 1, "colClose");
            // Closing row 1 disposes only that app, and Wait then expects a single row.
            Wait(screen, 1);
            Assert.True(second.IsDisposed);
            Assert.Equal(new[] { First }, Column(screen, "colPassport"));
            Assert.Equal("1 / 5", Convert.ToString(Get<TAxTable>(screen, "tbSummary").Rows[0].Cells[1].Value));

            //關閉外開視窗: 勾選的依序關閉
            Click(screen, 0, "colCheck");
            // btnCloseFunc closes only checked rows, which is why row 0 was checked first.
            Press(screen, "btnCloseFunc");
            Wait(screen, 0);
            Assert.Empty(Apps());
            Finish(form);
        }

        [Fact]
        public void OpeningStopsOnRequestAndAFunctionWithoutItsProgramIsNotOpened()
        {
            var screen = Open(false, out var form);
            Assert.Equal(0, Grid(screen).RowCount);
            //開 3 個, 隨即停止: 只有已啟動的一個
            Get<NumericUpDown>(screen, "udNum").Value = 3;
            // Stop is pressed right after Open. After the 4-second pause only the one app that had
            // already started exists, and the open button is enabled again.
            Press(screen, "btnOpen");
            Press(screen, "btnStop");
            AxisHost.Pump(4000);
            Assert.Single(Apps());
            Assert.Equal(1, Grid(screen).RowCount);
            Assert.True(Get<Control>(screen, "btnOpen").Enabled);
            Finish(form);

            screen = Open(false, out form);
            var seen = new List<string>();
            // The timer polls for the modal box raised by the failed open, records its caption,
            // stops itself and clicks its first button so Press can return.
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (box == null) return;
                timer.Stop();
                seen.Add(box.Text);
                box.Controls.OfType<Button>().First().PerformClick();
            };
            timer.Start();
            //期貨閃電下單 (TKAP3084.exe 不在 home/exe): 訊息後回到可開啟, 無外開視窗
            Get<ComboBox>(screen, "comboFunc").SelectedIndex = 1;
            // Index 1 selects the futures function. Its open ends with exactly one message, no app
            // and no row, and leaves Open enabled and Stop disabled.
            Press(screen, "btnOpen");
            timer.Dispose();
            Assert.Single(seen);
            Assert.True(Get<Control>(screen, "btnOpen").Enabled);
            Assert.False(Get<Control>(screen, "btnStop").Enabled);
            Assert.Empty(Apps());
            Assert.Equal(0, Grid(screen).RowCount);
            Finish(form);
        }
    }
}
