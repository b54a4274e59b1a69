/*
 * Tests the futures spread board: commodity and month lists, the spread query after a month
 * change, Excel export, click sync and double-click order triggers. Open puts two views on one
 * host. A second AxisView at the bottom holds the sync Listener on its own screen, while the
 * board's view holds the order Listener, so sync triggers and order notices end up in separate
 * lists. Raise calls DataGridView's non-public OnCellClick or OnCellDoubleClick by reflection to
 * fire a cell event without mouse input.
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
    // TX_FutSpread 期貨價差行情 (004): tests/data/futspread
    // pibo0313.S 商品選單 (TXF MXF TEF), pibo0313.M 近月/遠月選單 + 預設組合 TXFF5/G5, pibo0313 指定月份的價差 (TXFF5/I5 TXFG5/I5)
    public class FutSpreadTests
    {
        private const string Loader = "TX_FutSpread.TX_FutSpread.TX_FutSpread";

        //同一畫面收下單觸發, 另一畫面收商品連動
        private class Listener : TAxForm
        {
            /// <summary>
            /// Keeps only TX.ORDER.TRIGGER messages; Triggers keeps only data that arrives with
            /// status 0.
            /// </summary>
            public readonly List<string> Notices = new List<string>();
            public readonly List<string> Triggers = new List<string>();
            public override object onMiscNotice(string id, object message = null)
            {
                if (id == "TX.ORDER.TRIGGER") Notices.Add((string)message);
                return null;
            }
            public override void onDllTrigger(ushort Stat, string Data)
            {
                if (Stat == 0) Triggers.Add(Data);
            }
        }

        private static TAxForm Open(Form form, string param, out Listener order, out Listener sync)
        {
            var host = new AxisHost(AxisStart.Data("futspread"));
            // The second view is docked at the bottom and added to host.Views so it can receive
            // the board's symbol sync.
            var other = new AxisView(host, 90, "TSTEST", false) { Dock = DockStyle.Bottom };
            form.Controls.Add(other);
            host.Views.Add(other);
            var screen = new TAxScreen { Dock = DockStyle.Fill };
            screen.Controls.Add(sync = new Listener());
            // axCreate takes the other view's Handle, which creates that window before the board
            // opens.
            screen.axCreate(other.Handle);
            var view = host.Open(Loader, form, param);
            // The order listener joins the board's own screen at 1x1, so it receives order
            // triggers from the same screen.
            view.Screen.Controls.Add(order = new Listener { Size = new System.Drawing.Size(1, 1) });
            form.Show();
            AxisHost.Pump(1500);
            return AxisStart.Find<TAxForm>(view.Screen, "TX_FutSpread");
        }

        private static void Raise(TAxGrid grid, string handler, int col, int row)
        {
            // The handler name must match a non-public DataGridView method; otherwise GetMethod
            // returns null and Invoke throws.
            typeof(DataGridView).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(col, row) });
            AxisHost.Pump(200);
        }

        /// <summary>
        /// Display names of the combo items; each item must be a TAxComboItem.
        /// </summary>
        private static string[] Names(ComboBox combo) => combo.Items.Cast<TAxComboItem>().Select(i => i.name).ToArray();

        [Fact]
        public void CommodityThenMonthListsLoadAndOtherMonthsQueryTheirSpreads()
        {
            using (var form = new Form())
            {
                var spread = Open(form, string.Empty, out _, out _);
                var fut = AxisStart.Find<ComboBox>(spread, "comboFut");
                var near = AxisStart.Find<ComboBox>(spread, "cmbYYMM1");
                var far = AxisStart.Find<ComboBox>(spread, "cmbYYMM2");
                var grid = AxisStart.Find<TAxGrid>(spread, "gridFut");
                Assert.Equal(new[] { "臺股期貨", "小型臺指", "電子期貨" }, Names(fut));
                Assert.Equal("TXF", ((TAxComboItem)fut.SelectedItem).code);
                Assert.Equal(new[] { "2025/06", "2025/07" }, Names(near));
                Assert.Equal(new[] { "2025/07", "2025/09" }, Names(far));
                Assert.Equal("202506", ((TAxComboItem)near.SelectedItem).code);
                Assert.Equal(new[] { "TXFF5/G5" }, AxisStart.Column(grid, 1));
                Assert.Equal("臺指06/07", AxisStart.Column(grid, 2)[0]);

                //換遠月: 以商品+近月+遠月查詢價差
                far.SelectedIndex = 1;
                AxisHost.Pump(500);
                Assert.Equal(new[] { "TXFF5/I5", "TXFG5/I5" }, AxisStart.Column(grid, 1));
                Assert.Equal("320", AxisStart.Column(grid, 7)[0]);
                Assert.Equal(2, near.Items.Count);      //月份選單只在第一次回覆時填入

                var file = Path.Combine(Path.GetTempPath(), "futspread.xls");
                // The export is read back with the system default encoding, so the header and
                // spread names can be matched as text.
                grid.ExcelExportTo(file);
                var text = File.ReadAllText(file, System.Text.Encoding.Default);
                Assert.Contains("買進價", text);
                Assert.Contains("臺指07/09", text);
            }
        }

        [Fact]
        public void ClickSetsTheSharedSymbolAndDoubleClickTriggersBuySellMarket()
        {
            using (var form = new Form())
            {
                var spread = Open(form, string.Empty, out var order, out var sync);
                var grid = AxisStart.Find<TAxGrid>(spread, "gridFut");
                // A click on column 3 of row 0 must send the row's spread symbol to the other view
                // as one trigger.
                Raise(grid, "OnCellClick", 3, 0);
                Assert.Equal(new[] { "31011\tTXFF5/G5" }, sync.Triggers);

                // Double-clicks on the buy, sell and current price cells, in that order: the first
                // two must carry side B and S, and the current price carries no side.
                Raise(grid, "OnCellDoubleClick", grid.Columns["Colbuyp"].Index, 0);
                Raise(grid, "OnCellDoubleClick", grid.Columns["Colselp"].Index, 0);
                Raise(grid, "OnCellDoubleClick", grid.Columns["Colcurr"].Index, 0);
                Assert.Equal(3, order.Notices.Count);
                Assert.Contains("OCOD\tTXFF5/G5\nBSCD\tB", order.Notices[0]);
                Assert.Contains("BSCD\tS", order.Notices[1]);
                Assert.DoesNotContain("BSCD", order.Notices[2]);
            }
        }

        [Fact]
        public void TriOrderFalseTurnsOffDoubleClickOrdersButClicksStillSync()
        {
            using (var form = new Form())
            {
                // triorder=false turns off double-click orders, but a single click must still sync
                // the symbol to the other view.
                var spread = Open(form, "triorder=false", out var order, out var sync);
                var grid = AxisStart.Find<TAxGrid>(spread, "gridFut");
                Raise(grid, "OnCellDoubleClick", grid.Columns["Colbuyp"].Index, 0);
                Raise(grid, "OnCellDoubleClick", grid.Columns["Colcurr"].Index, 0);
                Assert.Empty(order.Notices);
                Raise(grid, "OnCellClick", 3, 0);
                Assert.Equal(new[] { "31011\tTXFF5/G5" }, sync.Triggers);
            }
        }
    }
}
