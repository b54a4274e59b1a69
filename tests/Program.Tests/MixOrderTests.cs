/*
 * Tests the TX_MixOrder container, which holds exactly one order box at a time and replaces it
 * when the market changes. Box reads that single child, and Open loads the container over the
 * mixorder data. The tests switch boxes through each box's market buttons and through order
 * triggers from a registered component on the same screen. They also check that host symbol sync
 * is refused and that the window takes the width of the loaded box.
 */
using System.Linq;
using System.Windows.Forms;
using Axis;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TX_MixOrder 混合下單匣: 起始載入證券下單匣, 依市場換成期貨/選擇權/興櫃下單匣, 不接受商品連動
    public class MixOrderTests
    {
        private const string Loader = "TX_MixOrder.TX_MixOrder.TX_MixOrder";

        //目前載入的下單匣 (混合下單匣裡唯一的 TAxForm)
        private static TAxForm Box(TAxForm mix)
        {
            // Assert.Single fails if the replaced box were still among the controls, or if no box
            // were loaded.
            return Assert.Single(mix.Controls.OfType<TAxForm>());
        }
        private static TAxForm Open(out AxisView view, out Form form)
        {
            view = AxisStart.Open(Loader, AxisStart.Data("mixorder"), out form);
            return AxisStart.Find<TAxForm>(view.Screen, "TX_MixOrder");
        }

        [Fact]
        public void StartsWithTheStockBoxAndTheBoxesButtonsSwitchTheMarket()
        {
            var mix = Open(out var view, out var form);
            using (form)
            {
                var stock = Box(mix);
                Assert.Equal("TX_StkOrder.TX_StkOrder", stock.GetType().FullName);
                //各下單匣的市場鈕廣播 "HORIZONTAL.ORDERBOX.CHANGE.MARKET" (F/O/E/S)
                foreach (var (button, type) in new[] { ("btnFut", "TX_FutOrder.TX_FutOrder"), ("btnOpt", "TX_OptOrder.TX_OptOrder"),
                    ("btnEmg", "TX_EmgOrder.TX_EmgOrder"), ("btnStk", "TX_StkOrder.TX_StkOrder") })
                {
                    // Each pass clicks a button on the current box. The order futures, options,
                    // emerging, stock ends back on the stock box, which the assert after the loop
                    // relies on.
                    var old = Box(mix);
                    AxisStart.Find<Button>(old, button).PerformClick();
                    AxisHost.Pump(300);
                    Assert.Equal(type, Box(mix).GetType().FullName);
                    // The previous box is disposed, not hidden.
                    Assert.True(old.IsDisposed);
                }
                Assert.Equal(SymbMarket.Stk, mix.SyncMarketActually());
            }
        }

        [Fact]
        public void OrderTriggerSwitchesToAnAcceptedOtherMarketOnlyAndSymbolSyncIsRefused()
        {
            var mix = Open(out var view, out var form);
            using (form)
            {
                //同一畫面的報價元件觸發下單
                var quote = new TAxForm { Name = "quote", Size = new System.Drawing.Size(1, 1) };
                // The quote component must be on the screen and registered with the container
                // before its triggers reach it.
                view.Screen.Controls.Add(quote);
                mix.ManualRegisterComponent(quote);
                var stock = Box(mix);
                // A foreign-futures trigger is not accepted, and a stock trigger matches the
                // current box, so the same stock box instance stays loaded.
                quote.TxOrderTrigger(SymbMarket.MARKET_FOREIGN_FUTURE, "CLF5", OrderTriggerMode.Buy, "1");
                quote.TxOrderTrigger(SymbMarket.Stk, "2330", OrderTriggerMode.Buy, "1");
                Assert.Same(stock, Box(mix));
                // An accepted other market replaces the box and disposes the stock box.
                quote.TxOrderTrigger(SymbMarket.Fut, "TXFA5", OrderTriggerMode.Sell, "1");
                Assert.Equal("TX_FutOrder.TX_FutOrder", Box(mix).GetType().FullName);
                Assert.True(stock.IsDisposed);
                quote.TxOrderTrigger(SymbMarket.Opt, "TXO18000A5", OrderTriggerMode.Buy, "1");
                Assert.Equal("TX_OptOrder.TX_OptOrder", Box(mix).GetType().FullName);

                //主程式的商品連動 (DLL_TRIGGER) 不被接受
                mix.SymbSync = quote.SymbSync = modeSymbSync.syncAlways;
                mix.SymbSyncId = quote.SymbSyncId = "1301";
                // Both components sync on id 1301. The host's trigger for 2330 reaches the quote
                // component, while the container's code stays empty.
                view.Host.Broadcast(null, TAxUtility.MAKEDWORD((ushort)DLLDispatch.DLL_TRIGGER, 0), "1301\t2330");
                AxisHost.Pump(200);
                Assert.Equal("2330", quote.SymbSyncCode);
                Assert.Equal(string.Empty, mix.SymbSyncCode);
            }
        }

        [Fact]
        public void TheWindowIsAsWideAsTheBoxItLoads()
        {
            //混合下單匣 (設計時 492x62) 的內容即載入的下單匣 (1462x90): 畫面依下單匣請主程式調整框架, 下單鈕在視窗內
            var mix = Open(out var view, out var form);
            using (form)
            {
                // The loaded box keeps its own 1462x90 size inside the container.
                Assert.Equal(new System.Drawing.Size(1462, 90), Box(mix).Size);
                // The order button's right edge must lie within the view's client width, so the
                // frame has been widened to fit the box.
                Assert.InRange(AxisStart.BoundsIn(AxisStart.Find<Control>(Box(mix), "btnOrder"), view).Right, 0, view.ClientSize.Width);
            }
        }
    }
}
