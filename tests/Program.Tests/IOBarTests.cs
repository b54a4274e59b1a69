/*
 * Checks the inside/outside volume bar screen. The screen subscribes realtime volumes for the
 * synced symbol and draws their ratio in the middle column of its tbIO table. For futures it waits
 * for the mini-depth session notice, then uses pibopoop for the day session or pibofoop for the
 * night session. Each test opens the screen over the iobar data and drives market and symbol
 * changes on the form directly. It then reads row 0 of tbIO and the field ids of its cells.
 * SyncFuture follows the order the futures path needs: market first, then symbol, then a session
 * notice naming that same symbol.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Axis;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TX_IOBar 內外盤量 (038): 連動商品以 pibopoop / 夜盤 pibofoop (FML @@#1011=商品 2147 2149 2148) 訂閱, 中間欄畫內/外盤比例
    // tests/data/iobar: pibopoop (日盤 12500 / 3200 / 13800), pibofoop (夜盤 2100 / 400 / 1900), alert (TXFL6 147 內盤量 12600, 148 外盤量 30000)
    public class IOBarTests
    {
        private const string Loader = "TX_IOBar.TX_IOBar.TX_IOBar";
        /// <summary>
        /// Session value sent in the notice to select the night request.
        /// </summary>
        private const string Night = "8192";        //MktSession.FROM_1430

        private static TAxForm Open(Form form, out AxisHost host)
        {
            host = new AxisHost(AxisStart.Data("iobar"));
            host.StartServices(form);                              //行情服務 DISPROXY (即時行情)
            var view = host.Open(Loader, form);
            form.Show();
            AxisHost.Pump(1500);
            return AxisStart.Find<TAxForm>(view.Screen, "TX_IOBar");
        }

        /// <summary>
        /// tbIO is private, so it is read by reflection.
        /// </summary>
        private static TAxTable Table(TAxForm bar) => (TAxTable)bar.GetType().GetField("tbIO", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(bar);

        /// <summary>
        /// Cells 1 and 3 of row 0 hold the inside and outside volumes; cell 2 is the middle column
        /// where the bar is drawn.
        /// </summary>
        private static string[] Values(TAxTable tb) => new[] { Convert.ToString(tb.Rows[0].Cells[1].Value), Convert.ToString(tb.Rows[0].Cells[2].Value), Convert.ToString(tb.Rows[0].Cells[3].Value) };

        //期貨: 換商品後等迷你五檔的盤別通知才訂閱
        private static void SyncFuture(TAxForm bar, string session)
        {
            bar.DynaChangeMarket(SymbMarket.FUTURE);
            bar.ChangeSymbol(TAxUtility.MarketToSyncId(SymbMarket.FUTURE), "TXFL6", "台指期12");
            // Notice text is the market number, symbol and session joined by tabs; the symbol must
            // match the one just synced.
            bar.onMiscNotice("MINIDEPTH.SESSION.CHANGED", $"{(int)SymbMarket.FUTURE}\tTXFL6\t{session}");
            AxisHost.Pump(600);
        }

        private static Color BarPixel(TAxTable tb, double at)
        {
            // Display rectangle of the middle (bar) cell in row 0.
            var rect = tb.GetCellDisplayRectangle(2, 0, false);
            using (var bmp = new Bitmap(tb.Width, tb.Height))
            {
                tb.DrawToBitmap(bmp, new Rectangle(0, 0, tb.Width, tb.Height));
                // Samples one pixel at fraction at across the cell, halfway down; for example, at
                // 0.3 on a cell with left 10 and width 100 it reads x = 40.
                return bmp.GetPixel(rect.Left + (int)(rect.Width * at), rect.Top + rect.Height / 2);
            }
        }

        [Fact]
        public void TheSessionNoticeSubscribesTheDayOrNightVolumes()
        {
            using (var form = new Form())
            {
                var bar = Open(form, out _);
                var tb = Table(bar);
                bar.DynaChangeMarket(SymbMarket.FUTURE);
                bar.ChangeSymbol(TAxUtility.MarketToSyncId(SymbMarket.FUTURE), "TXFL6", "台指期12");
                AxisHost.Pump(400);
                Assert.Equal(string.Empty, tb.TxIdValue);          //期貨換商品不直接訂閱

                SyncFuture(bar, "0");
                Assert.Equal("pibopoop", bar.TxCode);
                Assert.Equal("TXFL6", tb.TxIdValue);
                // The two volumes are shown with thousands separators; the middle value is not.
                Assert.Equal(new[] { "12,500", "3200", "13,800" }, Values(tb));

                SyncFuture(bar, Night);
                Assert.Equal("pibofoop", bar.TxCode);
                Assert.Equal("2547", tb.FindTCell(0, 1).TxId);     //夜盤欄位 +400
                Assert.Equal(new[] { "2,100", "400", "1,900" }, Values(tb));
            }
        }

        [Fact]
        public void AlertsUpdateTheVolumesAndRepaintTheBar()
        {
            using (var form = new Form())
            {
                var bar = Open(form, out var host);
                var tb = Table(bar);
                SyncFuture(bar, "0");
                var before = BarPixel(tb, 0.3);
                DataGridViewCell updated = null;
                // Keeps the last cell that a realtime update reached.
                tb.onAfterRtsUpdateCell += (s, id, v) => updated = s as DataGridViewCell ?? updated;
                // Pushes the alert data, which moves the inside volume to 12600 and the outside
                // volume to 30000.
                host.SendRealtime();
                AxisHost.Pump(1200);
                Assert.Equal(new[] { "12,600", "3200", "30,000" }, Values(tb));
                Assert.NotNull(updated);
                // The ratio moves from 12500:13800 to 12600:30000, so the pixel at 30% of the bar
                // changes colour.
                Assert.NotEqual(before, BarPixel(tb, 0.3));
                // GET.SHOWN.HEIGHT answers with the first row's height plus 1.
                Assert.Equal(tb.GetCellDisplayRectangle(0, 0, false).Height + 1, bar.onMiscNotice("GET.SHOWN.HEIGHT", null));
            }
        }

        [Fact]
        public void AForeignSymbolIsSubscribedAtOnceAndStockSyncIsRefused()
        {
            using (var form = new Form())
            {
                var bar = Open(form, out _);
                var tb = Table(bar);
                // Sync from the overseas market is accepted, while sync from stocks is refused.
                Assert.True(bar.SyncSymbol(TAxUtility.MarketToSyncId(SymbMarket.FOREIGN)));
                Assert.False(bar.SyncSymbol(TAxUtility.MarketToSyncId(SymbMarket.MARKET_STOCK)));
                bar.DynaChangeMarket(SymbMarket.FOREIGN);
                bar.ChangeSymbol(TAxUtility.MarketToSyncId(SymbMarket.FOREIGN), "CLF6", "輕原油");
                AxisHost.Pump(600);
                // A foreign symbol is subscribed at once with the day request and the base field
                // ids, without any session notice.
                Assert.Equal("pibopoop", bar.TxCode);
                Assert.Equal("CLF6", tb.TxIdValue);
                Assert.Equal("2147", tb.FindTCell(0, 1).TxId);
                Assert.Equal(new[] { "12,500", "3200", "13,800" }, Values(tb));
            }
        }

        [Fact]
        public void ASessionNoticeForAnotherSymbolIsIgnored()
        {
            using (var form = new Form())
            {
                var bar = Open(form, out _);
                var tb = Table(bar);
                SyncFuture(bar, "0");
                // A notice for a different symbol and a malformed one are both ignored, so the day
                // subscription stays.
                bar.onMiscNotice("MINIDEPTH.SESSION.CHANGED", $"{(int)SymbMarket.FUTURE}\tMXFL6\t{Night}");
                bar.onMiscNotice("MINIDEPTH.SESSION.CHANGED", "bad");
                AxisHost.Pump(500);
                Assert.Equal("pibopoop", bar.TxCode);
                Assert.Equal("2147", tb.FindTCell(0, 1).TxId);
                Assert.Equal(new[] { "12,500", "3200", "13,800" }, Values(tb));
            }
        }
    }
}
