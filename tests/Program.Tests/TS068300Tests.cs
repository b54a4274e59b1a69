/*
 * Starts a service host, opens TS068300 on a shown Form, checks the title, and returns the
 * tAxForm1 panel. The first test covers the panel when BinDir has no TX_ForeignFinance.dll:
 * nothing loads, no exception escapes, and the panel stays empty. The second test points the same
 * panel at TX_International and calls LoadDLL twice. It then checks that exactly one form was
 * added, docked to fill the panel, with the settings the shell passes on.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Axis;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TS068300 [0683] 外期財務總覽 (121): 殼畫面以 tAxForm1 載入 TX_ForeignFinance (不在版本庫, 面板留空), 不同步商品
    // 資料: tests/data/ts068300 (服務畫面所需的 account (外期帳號), tab)
    public class TS068300Tests
    {
        /// <summary>
        /// The DLL string joins the file name with the type's full name, as in
        /// TX_ForeignCoverSummary, whose loaded type is
        /// TX_ForeignCoverSummary.TX_ForeignCoverSummary.
        /// </summary>
        private const string ForeignFinance = "TX_ForeignFinance.TX_ForeignFinance.TX_ForeignFinance";

        private static TAxForm Open(Form form, out TAxScreen screen)
        {
            var host = new AxisHost(AxisStart.Data("ts068300"));
            host.StartServices(form);
            var view = host.Open("TS068300", form);
            form.Show();
            AxisHost.Pump(1500);
            screen = view.Screen;
            Assert.Equal("[0683] 外期財務總覽", screen.ScreenTitle);
            return AxisStart.Find<TAxForm>(screen, "tAxForm1");
        }

        [Fact]
        public void ShellOpensTheOverviewAndLeavesThePanelEmptyWhileTX_ForeignFinanceIsAbsent()
        {
            using (var form = new Form())
            {
                var ax = Open(form, out var screen);
                Assert.Equal(ForeignFinance, ax.DLL);
                Assert.True(ax.DLLInitialLoad);
                Assert.Equal(screen.ClientSize, ax.Size);                                 //四邊錨定: 面板隨畫面
                // Confirms the precondition of this test: no such assembly file exists next to the
                // test binaries.
                Assert.False(File.Exists(Path.Combine(AxisHost.BinDir, "TX_ForeignFinance.dll")));
                //載入失敗不丟例外, 面板留空
                Assert.False(ax.IsDLLReady());
                Assert.Empty(ax.Controls);
            }
        }

        [Fact]
        public void PanelLoadsItsFormOnceAndHandsOnTheShellsSettings()
        {
            using (var form = new Form())
            {
                var ax = Open(form, out var screen);
                //同一個殼元件改載已建置的表單: 以畫面的初始載入路徑載入, 填滿面板, 不同步商品
                ax.DLL = "TX_International.TX_International.TX_International";
                ax.LoadDLL(screen);
                // The second call checks that a loaded panel does not load again; Single below
                // fails if two forms were added.
                ax.LoadDLL(screen);                                                       //已載入: 不再載入
                var loaded = ax.Controls.OfType<TAxForm>().Single();
                Assert.True(ax.IsDLLReady());
                Assert.Equal(DockStyle.Fill, loaded.Dock);
                Assert.Equal(modeSymbSync.miNone, loaded.SymbSync);
                // An empty string, not null, is what the loaded form receives when the shell has
                // no option parameters.
                Assert.Equal("", loaded.OptionParams);
            }
        }
    }
}
