/*
 * Runs the cobweb order report against recorded order and notice data in the cobwebrpt data
 * folder. Open loads the report page, sets the market, symbol and account, and then hands over the
 * engine's order keys, which is the state every test starts from. Strategy notices sent through
 * NoticeTxMessageRecursive make the report cancel or reprice orders. The Log listener catches the
 * order requests and reprice lines written to Trace, so the tests can wait for them and count
 * them. The cancel tests put DELETE_ORDER into AxisHost.Store and remove it in finally.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Axis;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TX_CobwebRpt 蛛網單委託回報 (036): 策略引擎送來的委託序號載入回報, 主動回報更新, 停止/停損/整體風險全刪, 到時出清平倉單追價, 欄位編輯/匯出, 換商品清空
    // tests/data/cobwebrpt: vrhof000.A (TXFL6 9A95-0012345: CW0001 新倉買 2@23000 有效, CW0002 新倉買 已成交, CW0003 平倉賣 1@23010 有效, 手動單 MANUAL),
    // notice (CW0001 成交 1 口, 新序號 CW0006 平倉賣 1@23020)
    public class CobwebRptTests
    {
        /// <summary>
        /// Full type name the host loads the report from.
        /// </summary>
        private const string Loader = "TX_CobwebRpt.Cobweb.CobwebRpt";
        /// <summary>
        /// Account passed in the engine's change-account notice in Open.
        /// </summary>
        private const string Acno = "9A95-0012345";

        //ORDERMGM 的 TraceLog (送出的委託電文) 與報表的追價紀錄
        private class Log : TraceListener
        {
            /// <summary>
            /// Every access takes a lock, because trace output may arrive from outside the test's
            /// thread.
            /// </summary>
            public readonly List<string> Lines = new List<string>();
            /// <summary>
            /// Registers itself when constructed and removes itself in Dispose, so each test
            /// disposes its Log to stop collecting.
            /// </summary>
            public Log() { Trace.Listeners.Add(this); }
            /// <summary>
            /// Write is ignored; only whole lines from WriteLine are recorded.
            /// </summary>
            public override void Write(string message) { }
            public override void WriteLine(string message) { lock (Lines) Lines.Add(message); }
            public string[] Find(string text) { lock (Lines) return Lines.Where(l => l.Contains(text)).ToArray(); }
            //等到送出 n 筆委託電文 (下單元件以訊息排隊送出)
            public string[] Sent(int n)
            {
                // Polls up to 30 times at 100 ms, about three seconds, while fewer than n order
                // requests are logged.
                for (int i = 0; i < 30 && Find("mid(vohofodr").Length < n; i++) AxisHost.Pump(100);
                // One more pump catches requests queued right behind the n-th, and all matches are
                // returned, so the result can hold more than n.
                AxisHost.Pump(100);
                return Find("mid(vohofodr");
            }
            protected override void Dispose(bool disposing) { Trace.Listeners.Remove(this); base.Dispose(disposing); }
        }

        //如 027 CobwebTradingStrategy: 以期貨市場載入報表頁, 換商品, 換帳號, 策略引擎送出委託序號
        private static TAxForm Open(Form form, out AxisHost host)
        {
            host = new AxisHost(AxisStart.Data("cobwebrpt"));
            host.StartServices(form);
            var view = host.Open(Loader, form);
            form.Show();
            AxisHost.Pump(2000);
            var rpt = AxisStart.Find<TAxForm>(view.Screen, "CobwebRpt");
            rpt.DynaChangeMarket(SymbMarket.StockFuture);
            rpt.ChangeSymbol(TAxUtility.MarketToSyncId(SymbMarket.Future), "TXFL6", "台指期12");
            rpt.NoticeTxMessageRecursive("SSENGINE.CHANGE.ACCOUNT", Acno);
            // Keys are delivered last, after market, symbol and account; CW0006 is not in the
            // initial order file and only appears once the notice brings it.
            rpt.NoticeTxMessageRecursive("SSENGINE.NEW.ORDER.KEY", new List<string> { "20261210CW0001", "20261210CW0002", "20261210CW0003", "20261210CW0006" });
            AxisHost.Pump(300);
            return rpt;
        }
        private static TAxGrid Grid(TAxForm rpt) => AxisStart.Find<TAxGrid>(rpt, "gridRpt");
        /// <summary>
        /// Trims every cell, so padding never enters the comparisons.
        /// </summary>
        private static string[] Col(TAxForm rpt, string col) => AxisStart.Column(Grid(rpt), Grid(rpt).Columns[col].Index).Select(s => s.Trim()).ToArray();

        [Fact]
        public void OrderKeysOfTheEngineLoadTheirReportsAndNoticesUpdateThem()
        {
            using (var form = new Form())
            {
                var rpt = Open(form, out var host);
                //只列引擎送來的序號 (手動單不列), 新的在前
                Assert.Equal(new[] { "CW0003", "CW0002", "CW0001" }, Col(rpt, "colOKey"));
                Assert.Equal(new[] { "SELL", "BUY", "BUY" }, Col(rpt, "colBS"));
                Assert.Equal(new[] { "1", "0", "2" }, Col(rpt, "colWQty"));

                // Pushes the recorded notice through the realtime path.
                host.SendRealtime();
                AxisHost.Pump(500);
                //CW0001 成交 1 口; 新的 CW0006 加在最上面
                Assert.Equal(new[] { "CW0006", "CW0003", "CW0002", "CW0001" }, Col(rpt, "colOKey"));
                Assert.Equal(new[] { "23,020", "23,010", "22,990", "23,000" }, Col(rpt, "colOPrc"));
                Assert.Equal(new[] { "1", "1", "0", "1" }, Col(rpt, "colWQty"));
                // CW0001 goes from 2 working to 1 working and 1 filled, and the new CW0006 shows 1
                // working and none filled.
                Assert.Equal(new[] { "0", "0", "1", "1" }, Col(rpt, "colDQty"));
            }
        }

        [Fact]
        public void StopsCancelTheOffsetOrAllOpenOrders()
        {
            AxisHost.Store["DELETE_ORDER"] = "0";                       //刪單不需確認
            try
            {
                // The Log is created before the form, so it catches requests from the very first
                // notice.
                using (var log = new Log())
                using (var form = new Form())
                {
                    var rpt = Open(form, out _);
                    //手動停止: 只刪平倉單
                    rpt.NoticeTxMessageRecursive("SSENGINE.MANUAL.STOP.STRATEGY", null);
                    // Assert.Single fails if the manual stop sent anything other than exactly one
                    // request.
                    var sent = Assert.Single(log.Sent(1));
                    Assert.Contains("F00000003", sent);
                    Assert.DoesNotContain("F00000001", sent);

                    //別的策略停損: 不動; 蛛網單停損與整體風險: 開倉+平倉全刪 (已成交的不刪)
                    rpt.NoticeTxMessageRecursive("SSENGINE.LOSS.STOP.STRATEGY", "mit");
                    // Pumps so that a request for the other strategy would have been logged; the
                    // count stays at one.
                    AxisHost.Pump(300);
                    Assert.Single(log.Find("mid(vohofodr"));
                    rpt.NoticeTxMessageRecursive("SSENGINE.LOSS.STOP.STRATEGY", "cobweb");
                    rpt.NoticeTxMessageRecursive("SSENGINE.OVERALLRISK.STOP.STRATEGY", null);
                    // Three in all: the earlier manual-stop request plus one each for the cobweb
                    // loss stop and the overall risk stop.
                    var all = log.Sent(3);
                    Assert.Equal(3, all.Length);
                    // Skip(1) drops the manual-stop request, which carries only the offset order.
                    Assert.All(all.Skip(1), l => Assert.True(l.Contains("F00000001") && l.Contains("F00000003") && !l.Contains("F00000002")));
                }
            }
            finally
            {
                // Removed in finally, so other tests see the store without it.
                AxisHost.Store.Remove("DELETE_ORDER");
            }
        }

        [Fact]
        public void TimeupCancelsOpenOrdersAndRepricesOffsetOrdersByTicks()
        {
            AxisHost.Store["DELETE_ORDER"] = "0";
            try
            {
                using (var log = new Log())
                using (var form = new Form())
                {
                    var rpt = Open(form, out _);
                    //沒有蛛網單追價設定: 只刪平倉單 (原價)
                    rpt.NoticeTxMessageRecursive("SSENGINE.TIMEUP.STRATEGY", "timeup|mit=2;3");
                    var sent = Assert.Single(log.Sent(1));
                    Assert.Contains("F00000003", sent);
                    Assert.Contains("23010", sent);
                    Assert.DoesNotContain("F00000001", sent);

                    //開倉單刪單; 平倉賣 23010: 成本價退 2 檔 23008, 再追 3 檔 23005
                    rpt.NoticeTxMessageRecursive("SSENGINE.TIMEUP.STRATEGY", "timeup|cobweb=2;3");
                    // Skip(1) drops the earlier request, which leaves the two requests from this
                    // notice.
                    var all = log.Sent(3).Skip(1).ToArray();
                    Assert.Single(log.Find("蛛網單[20261210CW0003]到時出清 成本價[23008]追[3]檔 委託價[23010]改[23005]"));
                    Assert.Equal(2, all.Length);
                    // The open order keeps its price, 23000, while the offset order goes out at
                    // the repriced 23005.
                    Assert.Contains(all, l => l.Contains("F00000001") && l.Contains("23000"));
                    Assert.Contains(all, l => l.Contains("F00000003") && l.Contains("23005"));
                }
            }
            finally
            {
                AxisHost.Store.Remove("DELETE_ORDER");
            }
        }

        [Fact]
        public void StrategyMessagesRefreshAndEditColumnsTheGridExportsAndASymbolChangeClearsIt()
        {
            using (var form = new Form())
            {
                var rpt = Open(form, out _);
                var grid = Grid(rpt);
                // Empties the grid, so the row count below comes only from the refresh.
                grid.DisposeRows();
                rpt.NoticeTxMessageRecursive("COBWEB.STRATEGY.REFRESH.ORD.REPORT", null);
                // Three rows: the engine keys found in the initial order file, without the manual
                // order.
                Assert.Equal(3, grid.RowCount);

                //欄位編輯: 拿掉 買賣 欄
                var timer = new Timer { Interval = 150 };
                timer.Tick += (s, e) =>
                {
                    var dlg = Application.OpenForms.OfType<ColumnEditor>().FirstOrDefault();
                    if (dlg == null) return;
                    timer.Stop();
                    var all = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                    var sel = (ListBox)typeof(ColumnEditor).GetField("lboxSel", all).GetValue(dlg);
                    // Clearing first limits the delete to the colBS column alone.
                    sel.ClearSelected();
                    sel.SelectedIndex = sel.Items.Cast<ColEditItem>().ToList().FindIndex(i => i.Col.Name == "colBS");
                    ((Button)typeof(ColumnEditor).GetField("btnDel", all).GetValue(dlg)).PerformClick();
                    ((Button)typeof(ColumnEditor).GetField("btnOK", all).GetValue(dlg)).PerformClick();
                };
                timer.Start();
                rpt.NoticeTxMessageRecursive("COBWEB.STRATEGY.EXEC.FIELD.EDITOR", null);
                timer.Dispose();
                Assert.False(grid.Columns["colBS"].Visible);

                //匯出Excel: 存檔對話框填入檔名
                var file = Path.Combine(Path.GetTempPath(), "cobwebrpt036.xls");
                File.Delete(file);
                timer = new Timer { Interval = 150 };
                timer.Tick += (s, e) =>
                {
                    var dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                    // A modal form with an editable file-name combo is taken to be the save
                    // dialog; other forms are skipped.
                    var name = dlg == null ? null : AxisStart.Descendants(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (name == null) return;
                    timer.Stop();
                    name.Text = file;
                    AxisStart.Descendants(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                };
                timer.Start();
                ((ToolStripMenuItem)rpt.GetType().GetField("miExcel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(rpt)).PerformClick();
                timer.Dispose();
                var lines = File.ReadAllLines(file, System.Text.Encoding.Default);
                // One header line plus the three report rows.
                Assert.Equal(4, lines.Length);
                // The hidden column is dropped from the export header.
                Assert.DoesNotContain("買賣", lines[0]);
                Assert.Contains(lines, l => l.StartsWith("CW0003") && l.Contains("23,010"));

                //換商品: 清空
                rpt.ChangeSymbol(TAxUtility.MarketToSyncId(SymbMarket.Future), "TXFA7", "台指期01");
                // Switching symbols clears the grid, and a refresh afterwards still lists nothing
                // for the new symbol.
                Assert.Equal(0, grid.RowCount);
                rpt.NoticeTxMessageRecursive("COBWEB.STRATEGY.REFRESH.ORD.REPORT", null);
                Assert.Equal(0, grid.RowCount);
            }
        }
    }
}
