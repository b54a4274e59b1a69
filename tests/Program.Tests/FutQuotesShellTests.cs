/*
 * Opens the TS020700 shell screen and checks its FutForm1 host control: the DLL name, its
 * parameters, and what a form loaded into it inherits. The loaded form must take on the shell's
 * MainMap parameter, its sync mode and its user-defined market. Open asserts the screen title
 * before returning FutForm1, so a wrong screen fails early.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Axis;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TS020700 [0207]期貨行情 (039): 殼畫面以 FutForm1 載入 TX_FutQuotes (不在版本庫), 參數 MainMap=0207, 同步方式 AllByCode, 延伸市場 UserDefine 優先於主市場 Master
    // 資料: tests/data/ts020700 (服務畫面所需的 account, tab)
    public class FutQuotesShellTests
    {
        private const string FutQuotes = "TX_FutQuotes.TX_FutQuotes.TX_FutQuotes";

        private static TAxForm Open(Form form)
        {
            var host = new AxisHost(AxisStart.Data("ts020700"));
            host.StartServices(form);
            var view = host.Open("TS020700", form);
            form.Show();
            AxisHost.Pump(1500);
            Assert.Equal("[0207]期貨行情", view.Screen.ScreenTitle);
            return AxisStart.Find<TAxForm>(view.Screen, "FutForm1");
        }

        [Fact]
        public void ShellHostsTheFutQuotesBoardOrLeavesThePanelEmptyWhileItsDllIsAbsent()
        {
            using (var form = new Form())
            {
                var ax = Open(form);
                Assert.Equal(FutQuotes, ax.DLL);
                Assert.Equal("MainMap=0207", ax.OptionParams);
                // Either outcome passes: a loaded board must be the single TAxForm child with this
                // type name, otherwise the shell must report not ready and hold no controls.
                if (File.Exists(Path.Combine(AxisHost.BinDir, "TX_FutQuotes.dll")))
                    Assert.Equal("TX_FutQuotes.TX_FutQuotes", ax.Controls.OfType<TAxForm>().Single().GetType().FullName);
                else
                {
                    //TX_FutQuotes 不在版本庫: 載入失敗不丟例外, 面板留空
                    Assert.False(ax.IsDLLReady());
                    Assert.Empty(ax.Controls);
                }
            }
        }

        [Fact]
        public void HostedFormTakesTheShellsMainMapSyncModeAndUserDefinedMarket()
        {
            using (var form = new Form())
            {
                var ax = Open(form);
                // Releasing first clears any earlier load, so Controls holds only the newly loaded
                // form, which Single requires.
                ax.ReleaseDLLs();
                //同一個殼元件改載已建置的表單: 參數、同步方式與延伸市場由殼交給被載入者
                ax.DLL = "TX_International.TX_International.TX_International";
                // LoadDLL is given the shell's main screen; the loaded form must also be docked to
                // Fill.
                ax.LoadDLL(ax.GetMainScreen());
                var loaded = ax.Controls.OfType<TAxForm>().Single();
                Assert.True(ax.IsDLLReady());
                Assert.Equal("MainMap=0207", loaded.OptionParams);
                Assert.Equal(modeSymbSync.AllByCode, loaded.SymbSync);
                Assert.Equal(SymbMarket.UserDefine, loaded.SymbSyncMarket);
                Assert.Equal(DockStyle.Fill, loaded.Dock);
            }
        }
    }
}
