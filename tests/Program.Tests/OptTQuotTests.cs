/*
 * Tests the option T-quote screen against the opttquot data directory. Open builds a host with two
 * views: a listener on the quote screen catches order triggers, and a second screen catches symbol
 * syncs. The tests check the product and month lists, the grid with its two-row merged header and
 * the underlying table. They cover refresh and export, the layout modes and column editor with
 * saved settings, click and double-click behaviour, realtime updates for each half, and a product
 * without an underlying.
 */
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
    // TX_OptTQuot 選擇權T字報價 (059): tests/data/opttquot
    // pibo0421.F 商品選單 (TXO CDO XXO) + 月份選單, pibo0421.S 換商品後的月份, bo041540 價平 18000 + 三檔履約價,
    // pibo0499.<商品首字> 標的 (T 指數 TXF, C 個股 2330, X 無標的 ###), pibopoop 標的報價 (FML), alert (買權 TXO17900F5, 賣權 TXO18100R5 成交價/漲跌/量)
    public class OptTQuotTests
    {
        /// <summary>
        /// Passed to host.Open. Its last segment is the screen name searched for.
        /// </summary>
        private const string Loader = "TX_OptTQuot.TX_OptTQuot.TX_OptTQuot";

        //同一畫面收下單觸發, 另一畫面收商品連動
        private class Listener : TAxForm
        {
            public readonly List<string> Notices = new List<string>();
            public readonly List<string> Triggers = new List<string>();
            public override object onMiscNotice(string id, object message = null)
            {
                // Order triggers arrive here as misc notices whose message is the trigger text.
                if (id == "TX.ORDER.TRIGGER") Notices.Add((string)message);
                return null;
            }
            public override void onDllTrigger(ushort Stat, string Data)
            {
                // Only status 0 is kept, matching how symbol syncs are delivered to other screens.
                if (Stat == 0) Triggers.Add(Data);
            }
        }

        /// <summary>
        /// Kept static so a test can call SendRealtime on the host behind the screen. Every Open
        /// replaces it, which works because xUnit runs tests of one class one at a time.
        /// </summary>
        private static AxisHost Host;
        private static TAxForm Open(Form form, out Listener order, out Listener sync)
        {
            var host = Host = new AxisHost(AxisStart.Data("opttquot"));
            host.StartServices(form);
            // The sync view is added to host.Views and gets its own screen before the quote screen
            // loads, so it already exists for the first sync.
            var other = new AxisView(host, 90, "TSTEST", false) { Dock = DockStyle.Bottom };
            form.Controls.Add(other);
            host.Views.Add(other);
            var screen = new TAxScreen { Dock = DockStyle.Fill };
            screen.Controls.Add(sync = new Listener());
            screen.axCreate(other.Handle);
            var view = host.Open(Loader, form);
            // The order listener shares the quote screen. It is 1×1 so it does not cover the grid.
            view.Screen.Controls.Add(order = new Listener { Size = new System.Drawing.Size(1, 1) });
            form.Show();
            AxisHost.Pump(1500);
            return AxisStart.Find<TAxForm>(view.Screen, "TX_OptTQuot");
        }

        private static string[] Names(ComboBox combo) => combo.Items.Cast<TAxComboItem>().Select(i => i.name).ToArray();
        /// <summary>
        /// Reads row 0 of a table cell. Convert.ToString gives an empty string for a null value.
        /// </summary>
        private static string Cell(TAxTable table, int col) => System.Convert.ToString(table.Rows[0].Cells[col].Value);

        [Fact]
        public void ListsLoadThenTheTQuoteAndTheUnderlyingFillAndRefreshQueriesAgain()
        {
            using (var form = new Form())
            {
                var tq = Open(form, out _, out _);
                var ccod = AxisStart.Find<ComboBox>(tq, "outCCod");
                var yymm = AxisStart.Find<ComboBox>(tq, "outYYMM");
                var grid = AxisStart.Find<TAxGrid>(tq, "gridTQuot");
                var target = AxisStart.Find<TAxTable>(tq, "tableTarget");
                Assert.Equal(new[] { "臺指選擇權", "台積電選擇權", "測試選擇權" }, Names(ccod));
                Assert.Equal(new[] { "2025/06", "2025/07" }, Names(yymm));
                Assert.Equal(new[] { "17900", "18000", "18100" }, AxisStart.Column(grid, grid.Columns["colStrike"].Index));
                Assert.Equal(new[] { "120", "60", "22" }, AxisStart.Column(grid, grid.Columns["colCBid"].Index));
                Assert.Equal("TXO18100R5", AxisStart.Column(grid, grid.Columns["colPCode"].Index)[2]);
                // The at-the-money strike 18000 is the current row, so with three strikes the
                // middle row is selected.
                Assert.Equal(1, grid.CurrentCell.RowIndex);                 //價平 18000 置中選取
                //合併表頭 (兩列): 上列的 買權/賣權 跨其各欄畫在中間, 最外欄的上列無字, 欄標題在下列
                int half = grid.ColumnHeadersHeight / 2;
                // Columns 0–8 form the call side and 11–19 the put side. Only displayed columns
                // are taken, in display order.
                foreach (var side in new[] { new[] { 0, 8 }, new[] { 11, 19 } })
                {
                    var cols = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Index >= side[0] && c.Index <= side[1] && c.Displayed).OrderBy(c => c.DisplayIndex).ToArray();
                    // The outermost column is the first one on the call side and the last one on
                    // the put side.
                    var outer = side[0] == 0 ? cols.First() : cols.Last();
                    // Ink counts drawn pixels in the header (row -1). The outer column must be
                    // blank above half and drawn below it, while the side as a whole shows its
                    // caption above.
                    Assert.Equal(0, AxisStart.Ink(grid, outer.Index, -1, to: half));
                    Assert.True(AxisStart.Ink(grid, outer.Index, -1, from: half) > 0);
                    Assert.True(cols.Sum(c => AxisStart.Ink(grid, c.Index, -1, to: half)) > 0);
                }
                //標的: pibo0499 指數 TXF → pibopoop
                Assert.Equal("臺指期近", Cell(target, 0));
                Assert.Equal("18,012", Cell(target, 1));
                // With the index underlying, column 5 shows turnover. It changes to volume after
                // the switch to the stock product below.
                Assert.Equal("成交金額(億)", Cell(target, 5));

                //換商品: pibo0421.S 月份, 標的為個股
                ccod.SelectedIndex = 1;
                AxisHost.Pump(500);
                Assert.Equal(new[] { "2025/07", "2025/09" }, Names(yymm));
                Assert.Equal("成交量", Cell(target, 5));

                //重新查詢
                grid.Rows.Clear();
                AxisStart.Find<Button>(tq, "btnRefresh").PerformClick();
                AxisHost.Pump(500);
                Assert.Equal(3, grid.RowCount);

                var file = Path.Combine(Path.GetTempPath(), "opttquot.xls");
                // ExcelExportTo writes the file directly, with no save dialog in between.
                grid.ExcelExportTo(file);
                var text = File.ReadAllText(file, System.Text.Encoding.Default);
                Assert.Contains("履約價", text);
                Assert.Contains("18100", text);
            }
        }

        [Fact]
        public void LayoutModeColumnEditorAndSavedModeComeBack()
        {
            // Saved settings go under this user's ext folder. Files present before the test are
            // recorded so that the finally block deletes only files the test created.
            var ext = Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "user", "A123456789", "ext");
            var before = Directory.Exists(ext) ? Directory.GetFiles(ext) : new string[0];
            try
            {
                using (var form = new Form())
                {
                    var tq = Open(form, out _, out _);
                    var grid = AxisStart.Find<TAxGrid>(tq, "gridTQuot");
                    var mode = AxisStart.Find<ComboBox>(tq, "comboMode");
                    //放射式: 買權欄位以履約價為中心反向排列
                    Assert.True(grid.Columns["colCAsk"].DisplayIndex > grid.Columns["colCCurr"].DisplayIndex);
                    mode.SelectedIndex = 1;                                 //對稱式: 與賣權同序
                    AxisHost.Pump(200);
                    Assert.True(grid.Columns["colCAsk"].DisplayIndex < grid.Columns["colCCurr"].DisplayIndex);

                    //欄位編輯: 移除 I.V (買賣權一起隱藏)
                    var timer = new Timer { Interval = 300 };
                    timer.Tick += (s, e) =>
                    {
                        var dlg = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Name == "TQColEditor");
                        if (dlg == null) return;
                        timer.Stop();
                        var sel = AxisStart.Find<ListBox>(dlg, "lboxSel");
                        sel.ClearSelected();
                        sel.SelectedIndex = sel.Items.Count - 1;
                        AxisStart.Find<Button>(dlg, "btnDel").PerformClick();
                        AxisStart.Find<Button>(dlg, "btnOK").PerformClick();
                    };
                    timer.Start();
                    AxisStart.Find<Button>(tq, "btnField").PerformClick();
                    timer.Dispose();
                    Assert.False(grid.Columns["colPIV"].Visible);
                    Assert.False(grid.Columns["colCIV"].Visible);
                    // Open interest is checked to show the removal did not hide the neighbouring
                    // column.
                    Assert.True(grid.Columns["colPOInterest"].Visible);

                    // Saving settings here is what lets the second Open below reopen in symmetric
                    // mode.
                    tq.GetMainScreen().SaveBasicSettings();
                }
                using (var form = new Form())
                {
                    var tq = Open(form, out _, out _);
                    Assert.Equal(1, AxisStart.Find<ComboBox>(tq, "comboMode").SelectedIndex);
                }
            }
            finally
            {
                foreach (var file in Directory.GetFiles(ext).Except(before)) File.Delete(file);
            }
        }

        [Fact]
        public void ClickSyncsTheOptionAndDoubleClickTriggersLongShortPush()
        {
            using (var form = new Form())
            {
                var tq = Open(form, out var order, out var sync);
                var grid = AxisStart.Find<TAxGrid>(tq, "gridTQuot");
                // Invokes the protected DataGridView raisers by reflection, so the screen's
                // handlers run through the grid's own events, unlike the direct handler calls in
                // the cross-month tests.
                void Raise(string handler, string col, int row)
                {
                    typeof(DataGridView).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns[col].Index, row) });
                    AxisHost.Pump(200);
                }
                Raise("OnCellClick", "colCCurr", 1);
                Raise("OnCellClick", "colPBid", 2);
                Raise("OnCellClick", "colStrike", 0);                      //履約價欄不連動
                // Only the call and put cells sync, each with its own row's option code. The
                // strike column click adds nothing.
                Assert.Equal(new[] { "31011\tTXO18000F5", "31011\tTXO18100R5" }, sync.Triggers);

                Raise("OnCellDoubleClick", "colCBid", 0);
                Raise("OnCellDoubleClick", "colPAsk", 1);
                Raise("OnCellDoubleClick", "colPCurr", 2);
                Assert.Equal(3, order.Notices.Count);
                Assert.Contains("OCOD\tTXO17900F5\nBSCD\tB", order.Notices[0]);
                Assert.Contains("OCOD\tTXO18000R5\nBSCD\tS", order.Notices[1]);
                // Bid gives side B and ask gives side S. The current-price cell sends a trigger
                // without BSCD.
                Assert.DoesNotContain("BSCD", order.Notices[2]);
            }
        }

        //即時: 買權的行情只更新該履約價的買權半邊, 賣權的只更新賣權半邊
        [Fact]
        public void ACallsQuoteUpdatesTheCallHalfAndAPutsThePutHalf()
        {
            using (var form = new Form())
            {
                var tq = Open(form, out _, out _);
                var grid = AxisStart.Find<TAxGrid>(tq, "gridTQuot");
                // The columns are snapshotted before the realtime push, so unchanged cells are
                // compared against their earlier values.
                string[] Col(string name) => AxisStart.Column(grid, grid.Columns[name].Index);
                var put = Col("colPCurr");
                var call = Col("colCCurr");
                var callVol = Col("colCVol");
                Host.SendRealtime();
                AxisHost.Pump(500);
                // The call alert only changes row 0's call half, and the put alert only changes
                // row 2's put half.
                Assert.Equal(new[] { "55", call[1], call[2] }, Col("colCCurr"));
                Assert.Equal(new[] { put[0], put[1], "199" }, Col("colPCurr"));
                Assert.Equal(new[] { "7,777", callVol[1], callVol[2] }, Col("colCVol"));
                Assert.Equal("8,888", Col("colPVol")[2]);
            }
        }

        [Fact]
        public void CommodityWithoutUnderlyingClearsTheTargetAndSendsNoQuote()
        {
            using (var form = new Form())
            {
                var tq = Open(form, out _, out _);
                var target = AxisStart.Find<TAxTable>(tq, "tableTarget");
                Assert.Equal("18,012", Cell(target, 1));
                // The third product's underlying has no code, so the target clears and no quote is
                // requested for it.
                AxisStart.Find<ComboBox>(tq, "outCCod").SelectedIndex = 2;  //XXO: pibo0499.X 標的 ###
                AxisHost.Pump(500);
                Assert.Equal(string.Empty, Cell(target, 0));
                Assert.Equal(string.Empty, Cell(target, 1));
                Assert.Equal("成交量", Cell(target, 5));
                // The grid for the new product still fills with its three strikes.
                Assert.Equal(3, AxisStart.Find<TAxGrid>(tq, "gridTQuot").RowCount);
            }
        }
    }
}
