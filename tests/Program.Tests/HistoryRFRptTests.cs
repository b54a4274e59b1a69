/*
 * Runs the overseas-futures history order/deal query screen through xUnit tests. Each test loads
 * the screen into a new AxisHost backed by the historyrfrpt data, pumps messages, and reads
 * private controls by reflection. It then checks the request fields the screen filled and the grid
 * rows that came back. Open writes the ForeignTrade flag into the static AxisHost.Store before the
 * services start, so the permission is in place for the screen's first query. Reset empties the
 * grid and puts a sentinel into the status field, so a later assertion can show that a new query
 * refilled both.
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
    // TX_HistoryRFRpt 海外期貨歷史委託/成交查詢 (051): tests/data/historyrfrpt
    // pifo0600 (固定長度, 依 TxIOSeqNo: 狀態表 (TxSeqNo) 狀態 4/訊息 60/時間 6 + SubTxCode 8 (Tx = TX_BOTH 也讀回覆) + 筆數 4 + 每筆 435 bytes): CME.ES.202612 買 2 (全部成交), SGX.NK.202612 賣 3 (未成交)
    public class HistoryRFRptTests
    {
        /// <summary>
        /// Type name handed to host.Open; the form is then looked up by the name TX_HistoryRFRpt
        /// inside the loaded screen.
        /// </summary>
        private const string Loader = "TX_HistoryRFRpt.TX_HistoryRFRpt.TX_HistoryRFRpt";
        /// <summary>
        /// Both Public and NonPublic so the helpers reach private designer fields such as gridRpt
        /// and btnRefresh.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// GetField returns null for an unknown name, so a misspelt field fails the test here with
        /// a NullReferenceException rather than at the assertion.
        /// </summary>
        private static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, All).GetValue(o);
        private static string Text(TAxForm f, string name) => Field<Control>(f, name).Text;
        /// <summary>
        /// Returns the texts of one named column of gridRpt, located through that column's Index.
        /// </summary>
        private static string[] Col(TAxForm f, string col) => AxisStart.Column(Field<TAxGrid>(f, "gridRpt"), Field<TAxGrid>(f, "gridRpt").Columns[col].Index);
        /// <summary>
        /// Column 5 of the first row of tAxTable1 holds the query state text, for example 查詢完成
        /// after a reply has been loaded.
        /// </summary>
        private static string State(TAxForm f) => Convert.ToString(Field<TAxTable>(f, "tAxTable1").Rows[0].Cells[5].Value);
        private static TAxForm Open(out Form form, string param = "", string trade = "Y")
        {
            // Store is static and shared across tests, so the write is locked; it must happen
            // before StartServices and Open, because the screen queries as it opens.
            lock (AxisHost.Store) AxisHost.Store["ForeignTrade"] = trade;
            form = new Form();
            var host = new AxisHost(AxisStart.Data("historyrfrpt"));
            host.StartServices(form);
            var view = host.Open(Loader, form, param);
            form.Show();
            // Gives the screen time to send its opening query and load the reply before any
            // assertion reads the grid.
            AxisHost.Pump(2000);
            return AxisStart.Find<TAxForm>(view.Screen, "TX_HistoryRFRpt");
        }
        private static void Reset(TAxForm f)
        {
            // DisposeRows(true) empties the grid, so a row count taken afterwards can only come
            // from a fresh reply.
            Field<TAxGrid>(f, "gridRpt").DisposeRows(true);
            // Sentinel text: if no new query rewrote status, it would still read "status" rather
            // than a code.
            Field<Control>(f, "status").Text = "status";
        }

        [Fact]
        public void OrderReportIsQueriedOnFireRefreshAndStateChange()
        {
            // Default parameters and trade Y: the screen fills the request and queries on its own
            // when it opens.
            var f = Open(out var form);
            using (form)
            {
                Assert.Equal("pifo0600", f.TxCode);
                Assert.Equal("pifo1601", Text(f, "SubTxCode"));
                Assert.Equal("H", Text(f, "mcod"));
                Assert.Equal("F020-1234567", Text(f, "acct"));
                Assert.Equal("0", Text(f, "status"));                          //全部委託
                // Both ends of the date range default to today.
                Assert.Equal(DateTime.Today.ToString("yyyyMMdd"), Text(f, "sday"));
                Assert.Equal(DateTime.Today.ToString("yyyyMMdd"), Text(f, "eday"));
                Assert.Equal("查詢完成", State(f));
                Assert.Equal(new[] { "CME.ES.202612", "SGX.NK.202612" }, Col(f, "colSymName"));
                Assert.Equal(new[] { "買", "賣" }, Col(f, "colsBS"));
                Assert.Equal(new[] { "2", "3" }, Col(f, "colOQty"));

                // Each trigger is run against a reset grid: the refresh click and picking state
                // index 1 must each send a new query on their own.
                foreach (Action act in new Action[] { () => Field<Button>(f, "btnRefresh").PerformClick(), () => Field<ComboBox>(f, "comboState").SelectedIndex = 1 })
                {
                    Reset(f);
                    act();
                    AxisHost.Pump(800);
                    // Two rows again shows that this trigger reloaded the reply after Reset had
                    // emptied the grid.
                    Assert.Equal(2, Col(f, "colSymName").Length);
                }
                Assert.Equal("1", Text(f, "status"));                          //委託未成交
            }
        }

        [Fact]
        public void DealModeSendsTheDealQueryWithoutAState()
        {
            // Parameters are key=value pairs split by |; rpt=fodeal switches the screen to the
            // deal report.
            var f = Open(out var form, "mode=foreign|rpt=fodeal");
            using (form)
            {
                // In deal mode the state combo is hidden and status stays at 0.
                Assert.False(Field<Control>(f, "comboState").Visible);
                Assert.Equal("F", Text(f, "omkt"));
                Assert.Equal("0", Text(f, "status"));
                // The second order has no fill in the data, so its deal price comes back as 0.
                Assert.Equal(new[] { "6012.50", "0" }, Col(f, "colDPrc"));
                // Deal mode moves the trade-date column to display position 1.
                Assert.Equal(1, Field<TAxGrid>(f, "gridRpt").Columns["colTDate"].DisplayIndex);
            }
        }

        [Fact]
        public void AccountPickedInTheIdBoxIsQueriedAndAnEmptyOneClearsTheGrid()
        {
            var f = Open(out var form, "mode=foreign|custom=true");
            using (form)
            {
                Assert.Empty(Col(f, "colSymName"));                          //自訂帳號: 開啟時不查詢
                // The account combo is nested inside the tAxIDAcno1 control and is found by name.
                var acc = AxisStart.Find<ComboBox>(Field<Control>(f, "tAxIDAcno1"), "comboAcc");
                acc.Items.Add(new TAxComboItem { code = "F020-7654321", name = "期貨陳大文" });
                // A second item with an empty code lets the test check the clearing path.
                acc.Items.Add(new TAxComboItem { code = "", name = "" });
                acc.SelectedIndex = 0;
                // Picking the first item fills acct from its code and sends a query.
                AxisHost.Pump(800);
                Assert.Equal("F020-7654321", Text(f, "acct"));
                Assert.Equal(2, Col(f, "colSymName").Length);
                // No Pump follows, so copying the empty code and clearing the grid both happen
                // inside the selection handler itself.
                acc.SelectedIndex = 1;
                Assert.Equal("", Text(f, "acct"));
                Assert.Empty(Col(f, "colSymName"));
            }
        }

        [Fact]
        public void ExportsByButtonAndMenuOpensTheFieldEditorAndSyncsOnlyForeignFutures()
        {
            // The excel option sets the file name the save dialog offers.
            var f = Open(out var form, "excel=海外期貨歷史委託");
            using (form)
            {
                // The toolbar button and the menu item must export in the same way.
                foreach (var name in new[] { "btnExcel", "miExcel" })
                {
                    // One file per entry point, deleted first, so ReadAllText can only see this
                    // run's output.
                    var file = Path.Combine(Path.GetTempPath(), "historyrfrpt-" + name + ".xls");
                    File.Delete(file);
                    string offered = null;
                    // The callback returns false until the dialog shows an editable drop-down
                    // combo (the file name box); it then writes the path and clicks Save.
                    using (AxisStart.Drive(dlg =>
                    {
                        var box = AxisStart.Descendants(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                        if (box == null) return false;
                        offered = box.Text;
                        box.Text = file;
                        // "&" is stripped because button texts can carry a mnemonic marker.
                        AxisStart.Descendants(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                        return true;
                    }))
                    {
                        // The field is either a ToolStripMenuItem or a Button, which share no
                        // PerformClick base, so the two are handled separately.
                        var item = f.GetType().GetField(name, All).GetValue(f);
                        if (item is ToolStripMenuItem mi) mi.PerformClick();
                        else ((Button)item).PerformClick();
                    }
                    // The offered name is the excel option with ".xls" appended.
                    Assert.Equal("海外期貨歷史委託.xls", offered);
                    Assert.Contains("新加坡交易所\t日經225", File.ReadAllText(file, System.Text.Encoding.Default));       //商品代碼行隱藏, 匯出可見欄
                }
                foreach (var name in new[] { "btnField", "miFieldEditor" })
                {
                    string editor = null;
                    // The callback records the dialog's type and closes it at once, so the click
                    // can return.
                    using (AxisStart.Drive(dlg => { editor = dlg.GetType().Name; dlg.Close(); return true; }))
                    {
                        var item = f.GetType().GetField(name, All).GetValue(f);
                        if (item is ToolStripMenuItem mi) mi.PerformClick();
                        else ((Button)item).PerformClick();
                    }
                    Assert.Equal("ColumnEditor", editor);
                }
                // The screen accepts symbol sync from the overseas-futures market and refuses sync
                // from domestic futures.
                Assert.True(f.SyncSymbol(TAxUtility.MarketToSyncId(SymbMarket.OverseaFuture)));
                Assert.False(f.SyncSymbol(TAxUtility.MarketToSyncId(SymbMarket.MARKET_FUT)));
            }
        }

        [Fact]
        public void WithoutForeignTradingTheHostIsAskedAndNothingIsQueried()
        {
            string before;
            // The previous value is kept so the shared static store can be restored in finally
            // whatever the test does.
            lock (AxisHost.Store) AxisHost.Store.TryGetValue("ForeignTrade", out before);
            try
            {
                // Trade N: the screen opens but sends no query.
                var f = Open(out var form, "", "N");
                using (form)
                {
                    Assert.Empty(Col(f, "colSymName"));
                    var heard = new List<string>();
                    // Records the id of every message the screen broadcasts to the host.
                    f.onTxMessageBroadcast += (c, e) => { heard.Add(e._id); return null; };
                    // onFire is called directly, as when a query is requested.
                    f.onFire();
                    AxisHost.Pump(800);
                    // The screen sends exactly one broadcast and no query.
                    Assert.Equal(new[] { "FOREIGN.FUTURES.XXX" }, heard);
                    Assert.Empty(Col(f, "colSymName"));
                    Assert.Equal("acct", Text(f, "acct"));                      //查詢欄未填 (未送出)
                }
            }
            finally { lock (AxisHost.Store) { if (before == null) AxisHost.Store.Remove("ForeignTrade"); else AxisHost.Store["ForeignTrade"] = before; } }
        }
    }
}
