/*
 * Opens screen TS030800 from the ts030800 data set and tests the formOptTQCross shell inside it.
 * Open pumps until the screen is built, checks the title and returns the shell. One test accepts
 * either outcome: the cross-month form is loaded when its DLL is in BinDir, or the shell stays
 * empty. The other test empties the shell and reloads it with another form, to check the market
 * and sync settings the shell hands to whatever it hosts.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Axis;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TS030800 [0308] 選擇權跨月行情 (040): 殼畫面以 formOptTQCross 載入 TX_OptTQuotCross (086), 同步市場: 延伸市場 (期貨) 優先於主市場 (FI)
    // 資料: tests/data/ts030800 (tab)
    public class OptCrossShellTests
    {
        /// <summary>
        /// DLL string the shell must carry after the screen loads.
        /// </summary>
        private const string Cross = "TX_OptTQuotCross.TX_OptTQuotCross.TX_OptTQuotCross";

        private static TAxForm Open(Form form)
        {
            var host = new AxisHost(AxisStart.Data("ts030800"));
            host.StartServices(form);
            var view = host.Open("TS030800", form);
            form.Show();
            AxisHost.Pump(1500);
            Assert.Equal("[0308] 選擇權跨月行情", view.Screen.ScreenTitle);
            return AxisStart.Find<TAxForm>(view.Screen, "formOptTQCross");
        }

        [Fact]
        public void ShellLoadsTheCrossMonthQuotesOrLeavesThePanelEmptyWhileItsDllIsAbsent()
        {
            using (var form = new Form())
            {
                var ax = Open(form);
                Assert.Equal(Cross, ax.DLL);
                // The shell fills its parent's client area.
                Assert.Equal(ax.Parent.ClientSize, ax.Size);
                // Branches on the DLL's presence, so the test holds whether or not that project
                // was built.
                if (File.Exists(Path.Combine(AxisHost.BinDir, "TX_OptTQuotCross.dll")))
                {
                    var cross = ax.Controls.OfType<TAxForm>().Single();
                    Assert.Equal("TX_OptTQuotCross.TX_OptTQuotCross", cross.GetType().FullName);
                    // The hosted form takes the futures market, not the shell's main market.
                    Assert.Equal(SymbMarket.MARKET_FUT, cross.SymbSyncMarket);
                }
                else
                {
                    //086 未建置: 載入失敗不丟例外, 面板留空
                    Assert.False(ax.IsDLLReady());
                    Assert.Empty(ax.Controls);
                }
            }
        }

        [Fact]
        public void HostedFormTakesTheShellsFuturesMarketNotItsForeignMarket()
        {
            using (var form = new Form())
            {
                var ax = Open(form);
                // Releases the first load, so Single below sees only the newly loaded form.
                ax.ReleaseDLLs();
                //同一個殼元件改載已建置的表單: 市場與同步方式由殼交給被載入者
                ax.DLL = "TX_International.TX_International.TX_International";
                // Reloads through the same shell with the main screen.
                ax.LoadDLL(ax.GetMainScreen());
                var loaded = ax.Controls.OfType<TAxForm>().Single();
                Assert.True(ax.IsDLLReady());
                Assert.Equal(SymbMarket.MARKET_FUT, loaded.SymbSyncMarket);
                Assert.Equal(modeSymbSync.None, loaded.SymbSync);
                Assert.Equal(DockStyle.Fill, loaded.Dock);
            }
        }
    }
}
