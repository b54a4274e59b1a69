/*
 * Verifies the order-entry shell screen. Open loads it with service data, checks its title and
 * returns the inner container form tAxForm1. One test checks that the container loads the estimate
 * DLL, or stays empty without throwing when that DLL is absent. The other reloads the container
 * with a different built form, to show that the shell hands its stock market, receive-sync mode
 * and fill docking to the form it hosts.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Axis;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TS308600 [3086] 當日沖銷下單 (136): 殼畫面以 tAxForm1 載入 TX_DayTradeEstimate (020), 同步市場: 延伸市場 (股票) 優先於主市場 (指數)
    // 資料: tests/data/ts308600 (服務畫面所需的 account, tab)
    public class DayTradeShellTests
    {
        private const string Estimate = "TX_DayTradeEstimate.TX_DayTradeEstimate.TX_DayTradeEstimate";

        private static TAxForm Open(Form form)
        {
            var host = new AxisHost(AxisStart.Data("ts308600"));
            host.StartServices(form);
            var view = host.Open("TS308600", form);
            form.Show();
            AxisHost.Pump(1500);
            Assert.Equal("[3086] 當日沖銷下單", view.Screen.ScreenTitle);
            return AxisStart.Find<TAxForm>(view.Screen, "tAxForm1");
        }

        [Fact]
        public void ShellLoadsTheDayTradeEstimateOrLeavesThePanelEmptyWhileItsDllIsAbsent()
        {
            using (var form = new Form())
            {
                var ax = Open(form);
                Assert.Equal(Estimate, ax.DLL);
                // The container fills its parent's client area.
                Assert.Equal(ax.Parent.ClientSize, ax.Size);
                // The result depends on whether the estimate DLL sits beside the tests, so both
                // branches are valid outcomes.
                if (File.Exists(Path.Combine(AxisHost.BinDir, "TX_DayTradeEstimate.dll")))
                {
                    var est = ax.Controls.OfType<TAxForm>().Single();
                    Assert.Equal("TX_DayTradeEstimate.TX_DayTradeEstimate", est.GetType().FullName);
                    Assert.Equal(SymbMarket.MARKET_STOCK, est.SymbSyncMarket);
                }
                else
                {
                    //020 未建置: 載入失敗不丟例外, 面板留空
                    Assert.False(ax.IsDLLReady());
                    Assert.Empty(ax.Controls);
                }
            }
        }

        [Fact]
        public void HostedFormTakesTheShellsStockMarketNotItsIndexMarket()
        {
            using (var form = new Form())
            {
                var ax = Open(form);
                // The current DLL is released before switching, so exactly one hosted form exists
                // after LoadDLL.
                ax.ReleaseDLLs();
                //同一個殼元件改載已建置的表單: 市場與同步方式由殼交給被載入者
                ax.DLL = "TX_International.TX_International.TX_International";
                ax.LoadDLL(ax.GetMainScreen());
                var loaded = ax.Controls.OfType<TAxForm>().Single();
                Assert.True(ax.IsDLLReady());
                Assert.Equal(SymbMarket.MARKET_STOCK, loaded.SymbSyncMarket);
                Assert.Equal(modeSymbSync.SYMB_SYNC_RECEIVE, loaded.SymbSync);
                Assert.Equal(DockStyle.Fill, loaded.Dock);
            }
        }
    }
}
