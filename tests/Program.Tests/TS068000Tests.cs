/*
 * Opens TS068000 through AxisStart with the ForeignTrade value already written to AxisHost.Store,
 * checks the title, and returns the AxForm shell. One test looks at the form the shell hosts and
 * the symbols in its CoverGrid. The other shows that with "N" the form still loads but the grid
 * stays empty, so the query depends on that stored value.
 */
using System.Linq;
using System.Windows.Forms;
using Axis;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TS068000 [0680]外期未平倉查詢(彙整) (137): 殼畫面以 AxForm 載入 TX_ForeignCoverSummary (014), 延伸市場 MARKET_OV (海外期貨)
    // 資料: tests/data/ts068000 (account, pifo2001.F: 014 的資料)
    public class TS068000Tests
    {
        private static TAxForm Open(string trade, out AxisView view, out Form form)
        {
            // Store is locked because it is shared; the value is written before Open so that it is
            // already in place when the screen starts.
            lock (AxisHost.Store) AxisHost.Store["ForeignTrade"] = trade;
            view = AxisStart.Open("TS068000", AxisStart.Data("ts068000"), out form);
            Assert.Equal("[0680]外期未平倉查詢(彙整)", view.Screen.ScreenTitle);
            return AxisStart.Find<TAxForm>(view.Screen, "AxForm");
        }
        /// <summary>
        /// Column 5 of CoverGrid holds the symbols; blank cells are dropped so only filled rows
        /// count, which lets the "N" case assert an empty array.
        /// </summary>
        private static string[] Symbols(AxisView view) => AxisStart.Column(AxisStart.Find<TAxGrid>(view.Screen, "CoverGrid"), 5).Where(s => s != "").ToArray();

        [Fact]
        public void ShellLoadsTheOpenPositionSummaryWhichQueriesTheAccount()
        {
            var ax = Open("Y", out var view, out var form);
            using (form)
            {
                Assert.Equal("TX_ForeignCoverSummary.TX_ForeignCoverSummary.TX_ForeignCoverSummary", ax.DLL);
                var loaded = ax.Controls.OfType<TAxForm>().Single();
                Assert.Equal("TX_ForeignCoverSummary.TX_ForeignCoverSummary", loaded.GetType().FullName);
                // The shell's extended market is checked on the hosted form, not on the shell.
                Assert.Equal(SymbMarket.MARKET_FOREIGN_FUTURE, loaded.SymbSyncMarket);         //殼的延伸市場交給被載入者
                Assert.Equal(new[] { "ES", "YM", "NK" }, Symbols(view));                         //pifo2001 回覆的三筆部位
            }
        }

        //未開通海外交易: 表單照樣載入, 但不查詢
        [Fact]
        public void WithoutForeignTradeTheHostedSummaryStaysEmpty()
        {
            var ax = Open("N", out var view, out var form);
            using (form)
            {
                Assert.True(ax.IsDLLReady());
                Assert.Empty(Symbols(view));
            }
        }
    }
}
