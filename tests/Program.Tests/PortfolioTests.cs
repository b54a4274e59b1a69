/*
 * Runs the portfolio quote screen inside a host whose stub data supplies the groups and quotes
 * described above. Start clears the alert file and starts the host, then opens a second view
 * holding TriggerForm to receive symbol links. It then opens the portfolio by its loader string
 * and returns its form. Tests read grid columns through Col, fire grid cell events through Cell,
 * and drive modal dialogs with timers: Dialog cancels a dialog and reports its type, while Answer
 * runs an action inside one. Results are checked against the grid, the tabs and files in the user
 * folder.
 */
using System;
using System.Collections.Generic;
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
    // TX_Portfolio 自選股行情 (049): 群組來自 DALVIREL 的自選股 (tab/PORTTEST.ins: 電子 2330 2317 6488, 其他 7566 0050)
    // POOP0090 (FML 91999$): 依序回覆 電子 / 其他 / 其他 / 其他; alert: 2330 成交 603 最高 606 內盤量 12000, 6488 成交 418
    public class PortfolioTests
    {
        /// <summary>
        /// Loader string that host.Open uses; the form it produces is named TX_Portfolio.
        /// </summary>
        private const string Loader = "TX_Portfolio.TX_Portfolio.TX_Portfolio";
        private const string User = "PORTTEST";

        //另一個畫面: 記下商品連動
        private class TriggerForm : TAxForm
        {
            /// <summary>
            /// Data of each link delivered with Stat 0, in arrival order.
            /// </summary>
            public readonly List<string> Triggers = new List<string>();
            public override void onDllTrigger(ushort Stat, string Data)
            {
                if (Stat == 0) Triggers.Add(Data);
            }
        }

        /// <summary>
        /// Home folder of User in the stub tree, where SiseCatch.ini and the ext folder live.
        /// </summary>
        private static string UserDir => Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "user", User);

        //主程式啟動 (DALVIREL 載入自選股), 另開收連動的畫面, 再以載入字串開啟自選股行情
        private static TAxForm Start(Form form, out AxisHost host, out TriggerForm other)
        {
            // Deleting the alert file first means every test starts with no alert marks.
            File.Delete(Path.Combine(UserDir, "SiseCatch.ini"));
            host = new AxisHost(AxisStart.Data("portfolio"), User);
            host.StartServices(form);
            form.ClientSize = new System.Drawing.Size(800, 500);
            form.Show();
            AxisHost.Pump(1500);
            // Bottom view for the link-receiving form. It is added to host.Views next to the view
            // that host.Open creates.
            var oview = new AxisView(host, 90, "TSTEST", false) { Dock = DockStyle.Bottom };
            form.Controls.Add(oview);
            host.Views.Add(oview);
            var screen = new TAxScreen { Dock = DockStyle.Fill };
            screen.Controls.Add(other = new TriggerForm());
            screen.axCreate(oview.Handle);
            // host.Open creates a view for the loader, and the portfolio form is then looked up by
            // name in that view's screen.
            var view = host.Open(Loader, form);
            AxisHost.Pump(1000);
            return AxisStart.Find<TAxForm>(view.Screen, "TX_Portfolio");
        }

        /// <summary>
        /// Column values by column name, as text from AxisStart.Column.
        /// </summary>
        private static string[] Col(TAxGrid grid, string name) => AxisStart.Column(grid, grid.Columns[name].Index);

        private static void Cell(TAxGrid grid, string handler, string col, int row)
        {
            // Calls DataGridView's protected OnCellClick or OnCellDoubleClick through reflection
            // with a column index and row, so the grid's handlers run without mouse input.
            typeof(DataGridView).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns[col].Index, row) });
        }

        //開一個對話框 (按鈕), 記下它的型別後關閉
        private static string Dialog(Control button)
        {
            // PerformClick blocks while the modal dialog runs its own loop, so the timer ticks
            // inside it. The first tick that finds a dialog stops the timer, records the type name
            // and cancels; if no dialog appears, null is returned.
            string got = null;
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    var dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                    if (dlg == null) return;
                    timer.Stop();
                    got = dlg.GetType().Name;
                    dlg.DialogResult = DialogResult.Cancel;
                };
                timer.Start();
                ((Button)button).PerformClick();
            }
            return got;
        }

        //回答開啟的對話框 (DALVIREL 的自選股設定/警示設定): 對話框出現後執行 act
        private static Timer Answer(Action<Form> act)
        {
            // Polls every 150 ms. The caller disposes the returned timer in a using block once the
            // button click returns.
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                var dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (dlg == null) return;
                timer.Stop();
                // The action is queued onto the dialog with BeginInvoke, so it runs after this
                // tick returns, inside the dialog's loop, and can click the buttons that close it.
                dlg.BeginInvoke(new Action(() => act(dlg)));
            };
            timer.Start();
            return timer;
        }

        private static T Field<T>(Form dlg, string name) where T : class
        {
            // Reads a private instance field of the dialog by name. A wrong type gives null
            // through as, and a wrong name throws.
            return dlg.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg) as T;
        }

        /// <summary>
        /// Groups become tabs in order and the first group is queried; switching tabs queries the
        /// other group.
        /// </summary>
        [Fact]
        public void GroupsBecomeTabsAndTheSelectedGroupIsQueried()
        {
            using (var form = new Form())
            {
                var p = Start(form, out _, out _);
                var grid = AxisStart.Find<TAxGrid>(p, "gridContent");
                var tab = AxisStart.Find<TAxTabControl>(p, "tabGroup");
                Assert.Equal(new[] { "電子", "其他" }, tab.Pages.Cast<TAxTabPage>().Select(t => t.Text));
                Assert.Equal(new[] { "2330", "2317", "6488" }, Col(grid, "colSymb"));
                Assert.Equal(new[] { "台積電", "鴻海", "環球晶" }, Col(grid, "colName"));
                Assert.Equal(new[] { "600", "105", "421" }, Col(grid, "colCurr"));
                Assert.Equal(new[] { "1.5", "0.5", "0.8" }, Col(grid, "colIORate"));      //外盤/內盤
                // 11/595 = 0.01849, shown as a percentage with two decimals, 1.85.
                Assert.Equal("1.85", Col(grid, "colAmpl")[0]);                            //(605-594)/595

                tab.SelectTabPage(1);
                AxisHost.Pump(500);
                Assert.Equal(new[] { "7566", "0050" }, Col(grid, "colSymb"));
                Assert.Equal(new[] { "", "0.5" }, Col(grid, "colIORate"));                 //沒有內外盤量不算
            }
        }

        /// <summary>
        /// Real-time alerts change prices and derived columns. A stock session change or the
        /// refresh button queries the current group again; a non-stock change does not.
        /// </summary>
        [Fact]
        public void AlertsUpdateRowsAndRefreshOrAStockSessionChangeQueriesAgain()
        {
            using (var form = new Form())
            {
                var p = Start(form, out var host, out _);
                var grid = AxisStart.Find<TAxGrid>(p, "gridContent");
                host.SendRealtime();
                for (int i = 0; i < 30 && Col(grid, "colCurr")[0] != "603"; i++) AxisHost.Pump(100);     //行情經 DISPROXY 背景執行緒, 忙碌時較慢
                Assert.Equal(new[] { "603", "105", "418" }, Col(grid, "colCurr"));
                Assert.Equal("1.25", Col(grid, "colIORate")[0]);                          //15000/12000
                // 12/595 = 0.02017, shown as 2.02.
                Assert.Equal("2.02", Col(grid, "colAmpl")[0]);                            //(606-594)/595

                AxisStart.Find<TAxTabControl>(p, "tabGroup").SelectTabPage(1);
                AxisHost.Pump(500);
                // Rows are cleared first, so any refilled grid afterwards proves that a new query
                // ran.
                grid.Rows.Clear();
                //非股票盤別切換: 不重查
                AxisHost.Store["MKTT_STK"] = "1";
                // The store value and the signal argument are set together, and with MKTT_STK 1
                // the grid stays empty.
                p.Proc("MARKET.CHANGE.SESSION.SIGNAL\t1");
                AxisHost.Pump(300);
                Assert.Empty(Col(grid, "colSymb"));
                // Switching back to 0 for the stock session brings the second tab's symbols back.
                AxisHost.Store["MKTT_STK"] = "0";
                p.Proc("MARKET.CHANGE.SESSION.SIGNAL\t0");
                AxisHost.Pump(500);
                Assert.Equal(new[] { "7566", "0050" }, Col(grid, "colSymb"));

                grid.Rows.Clear();
                // Refresh queries the same group again after another clear.
                AxisStart.Find<Button>(p, "btnRefresh").PerformClick();
                AxisHost.Pump(500);
                Assert.Equal(new[] { "7566", "0050" }, Col(grid, "colSymb"));
            }
        }

        /// <summary>
        /// A catch entry in SiseCatch.ini marks its row with ◎, and a new group in the portfolio
        /// file becomes a tab after the change notice.
        /// </summary>
        [Fact]
        public void SiseCatchMarksAlertsAndAChangedPortfolioReloadsTheTabs()
        {
            using (var form = new Form())
            {
                var p = Start(form, out _, out _);
                var grid = AxisStart.Find<TAxGrid>(p, "gridContent");
                Assert.Equal(new[] { "", "", "" }, Col(grid, "colAlert"));
                //盯盤設定 SiseCatch.ini: _headEx (141) + _InterEx (581) x 1, 2317 a_catch = '1'
                var ini = new byte[141 + 581];
                // The record starts right after the 141-byte header, so its bytes are addressed as
                // 141 plus an offset; all other bytes stay zero.
                ini[137] = 1;
                ini[141 + 27] = (byte)'1';
                System.Text.Encoding.ASCII.GetBytes("2317").CopyTo(ini, 141 + 28);
                File.WriteAllBytes(Path.Combine(UserDir, "SiseCatch.ini"), ini);
                p.Proc("SiseCatch\t1");                                                   //DALVIREL 重讀後通知 AXCODE.ONSISECATCH
                AxisHost.Pump(500);
                // Only the 2317 row is marked.
                Assert.Equal(new[] { "", "◎", "" }, Col(grid, "colAlert"));

                var ins = Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "tab", User + ".ins");
                // Adds group 02 right after the 01 line of the tab file. The replaced text must
                // match the file exactly, or nothing changes.
                File.WriteAllText(ins, File.ReadAllText(ins).Replace("01=其他;01", "01=其他;01\n02=新增;02"));
                p.Proc("OnPortfolio\tok");                                                //DALVIREL 重讀後通知 AXCODE.ONPORTFOLIO
                AxisHost.Pump(500);
                Assert.Equal(new[] { "電子", "其他", "新增" }, AxisStart.Find<TAxTabControl>(p, "tabGroup").Pages.Cast<TAxTabPage>().Select(t => t.Text));
                // Removing the alert file keeps later tests from seeing the mark.
                File.Delete(Path.Combine(UserDir, "SiseCatch.ini"));
            }
        }

        /// <summary>
        /// A cell click sends a symbol link to the other screen once per new symbol. A double click
        /// broadcasts an order trigger whose side follows the clicked column.
        /// </summary>
        [Fact]
        public void ClickSyncsTheSymbolAndDoubleClickOnPricesTriggersAnOrder()
        {
            using (var form = new Form())
            {
                var p = Start(form, out _, out var other);
                var grid = AxisStart.Find<TAxGrid>(p, "gridContent");
                var orders = new List<string>();
                // Only TX.ORDER.TRIGGER messages are kept, and the handler returns null for every
                // message.
                p.onTxMessageBroadcast += (c, e) => { if (e._id == "TX.ORDER.TRIGGER") orders.Add(e._msg as string); return null; };

                Cell(grid, "OnCellClick", "colName", 1);
                Cell(grid, "OnCellClick", "colName", 1);                                  //同一商品不重送
                Cell(grid, "OnCellClick", "colName", 2);
                AxisHost.Pump(300);
                // Row 1 clicked twice and row 2 once give two links, so the repeat was dropped.
                Assert.Equal(new[] { "1011\t2317", "1011\t6488" }, other.Triggers);

                Cell(grid, "OnCellDoubleClick", "colBid", 0);
                Cell(grid, "OnCellDoubleClick", "colAsk", 1);
                Cell(grid, "OnCellDoubleClick", "colCurr", 2);
                // Bid gives BSCD B, ask gives S, and the current price gives no BSCD line; OQTY is
                // 0 in each.
                Assert.Equal(new[] { "LEGS\t50\nOCOD\t2330\nBSCD\tB\nOQTY\t0", "LEGS\t50\nOCOD\t2317\nBSCD\tS\nOQTY\t0", "LEGS\t50\nOCOD\t6488\nOQTY\t0" }, orders);
            }
        }

        /// <summary>
        /// Groups added in the settings dialog become tabs, and an alert registered in the alert
        /// dialog is still listed when the dialog is reopened.
        /// </summary>
        [Fact]
        public void GroupsEditedInTheSettingDialogBecomeTabsAndAnAlertSetIsKept()
        {
            using (var form = new Form())
            {
                var p = Start(form, out _, out _);
                var tab = AxisStart.Find<TAxTabControl>(p, "tabGroup");
                //自選股設定: 新增群組 "觀察" 後確定 → DALVIREL 存檔並通知, 頁籤重建
                using (Answer(dlg =>
                {
                    // Runs in the dialog's loop: adds a group row, types the name into the editing
                    // cell, commits it and confirms.
                    Field<Button>(dlg, "btnGpNew").PerformClick();
                    var g = Field<DataGridView>(dlg, "gridGroup");
                    g.EditingControl.Text = "觀察";
                    g.EndEdit();
                    Field<Button>(dlg, "btnOK").PerformClick();
                }))
                    AxisStart.Find<Button>(p, "btnSetting").PerformClick();
                // Pumping after the dialog closes lets the save notice rebuild the tabs.
                AxisHost.Pump(500);
                Assert.Equal(new[] { "電子", "其他", "觀察" }, tab.Pages.Cast<TAxTabPage>().Select(t => t.Text));

                //警示設定 (開在警示頁): 2330 成交價 610 註冊後確定, 再開時仍在已註冊清單
                int page = -1;
                using (Answer(dlg =>
                {
                    // Values are captured into locals and asserted only after the dialogs close,
                    // outside the dialog's loop.
                    page = Field<TabControl>(dlg, "tabSetup").SelectedIndex;
                    var comm = Field<DataGridView>(dlg, "gridWComm");
                    // Picks the 2330 row by its code column and makes its first cell current, so
                    // the alert is added for that symbol.
                    comm.CurrentCell = comm.Rows.Cast<DataGridViewRow>().First(r => "2330".Equals(r.Cells[Field<DataGridViewColumn>(dlg, "colWCommCode").Index].Value)).Cells[0];
                    Field<CheckBox>(dlg, "cbCondCurr").Checked = true;
                    Field<TextBox>(dlg, "textCondCurr").Text = "610";
                    Field<Button>(dlg, "btnWNew").PerformClick();
                    Field<Button>(dlg, "btnOK").PerformClick();
                }))
                    AxisStart.Find<Button>(p, "btnAlert").PerformClick();
                string[] kept = null;
                using (Answer(dlg =>
                {
                    // The third dialog only reads the registered list and cancels, leaving the
                    // settings unchanged.
                    kept = AxisStart.Column(Field<DataGridView>(dlg, "gridRegW"), Field<DataGridViewColumn>(dlg, "colRWName").Index);
                    Field<Button>(dlg, "btnCancel").PerformClick();
                }))
                    AxisStart.Find<Button>(p, "btnAlert").PerformClick();
                Assert.Equal(1, page);
                Assert.Equal(new[] { "台積電" }, kept);
                File.Delete(Path.Combine(UserDir, "SiseCatch.ini"));
            }
        }

        /// <summary>
        /// The field button opens ColumnEditor, menu items hide columns, and the grid exports to a
        /// file. The tab selected when settings are saved is the one shown on the next start.
        /// </summary>
        [Fact]
        public void ColumnEditorMenuExcelAndTheSavedGroupIndex()
        {
            var ext = Path.Combine(UserDir, "ext");
            // Files already in ext are remembered, so the finally block deletes only the ones this
            // test created.
            var before = Directory.Exists(ext) ? Directory.GetFiles(ext) : new string[0];
            try
            {
                using (var form = new Form())
                {
                    var p = Start(form, out _, out _);
                    var grid = AxisStart.Find<TAxGrid>(p, "gridContent");
                    Assert.Equal("ColumnEditor", Dialog(AxisStart.Find<Button>(p, "btnField")));

                    // The grid's menu is assigned to the form as well before its items are
                    // clicked.
                    p.ContextMenuStrip = grid.ContextMenuStrip;
                    ((ToolStripMenuItem)grid.ContextMenuStrip.Items["miHideAlert"]).PerformClick();
                    ((ToolStripMenuItem)grid.ContextMenuStrip.Items["miHideSymb"]).PerformClick();
                    Assert.False(grid.Columns["colAlert"].Visible);
                    Assert.False(grid.Columns["colSymb"].Visible);

                    var file = Path.Combine(Path.GetTempPath(), "portfolio.xls");
                    grid.ExcelExportTo(file);
                    // The export is read with the system default encoding to find the Chinese
                    // name.
                    Assert.Contains("環球晶", File.ReadAllText(file, System.Text.Encoding.Default));

                    AxisStart.Find<TAxTabControl>(p, "tabGroup").SelectTabPage(1);
                    AxisHost.Pump(500);
                    // Saving after selecting tab 1 stores that index for the second Start to read
                    // back.
                    p.GetMainScreen().SaveBasicSettings();
                }
                using (var form = new Form())
                {
                    var p = Start(form, out _, out _);
                    // The second start, on a fresh form, opens with tab 1.
                    Assert.Equal(1, AxisStart.Find<TAxTabControl>(p, "tabGroup").CurrentTabPage);
                }
            }
            finally
            {
                foreach (var file in Directory.GetFiles(ext).Except(before)) File.Delete(file);
            }
        }
    }
}
