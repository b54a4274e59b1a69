/*
 * Exercises the TX_Contract container: a symbol row, a quote table, a flash-contract child screen
 * in the first panel of splitMain, and an optional chart in the second panel. Open starts the host
 * services on the form, loads the container by its loader name with optional parameters, pumps,
 * and by default switches it to the TWSE market. Private controls are reached by reflection
 * through Field, and Flash returns the child screen hosted in Panel1. The tests pick or type a
 * symbol, change market, press the sort, microsecond, trial-match and TA buttons, and ask for the
 * current symbol with message 2073.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Axis;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TX_Contract 成交明細容器 (110): 商品列 + 報價列 (pibopoop) + 成交明細子畫面 TX_FlashContract (127) + 線圖 TX_Total (055)
    // tests/data/txcontract: pibopoop.@ (報價列 "@@#1011=2330\t2131\t2132\t2135\t2136\t" 的回覆), pibopoop.1 -> flashcontract (成交明細), tab -> dalvirel
    public class TXContractTests
    {
        private const string Loader = "TX_Contract.TX_Contract.TX_Contract";
        /// <summary>
        /// Both private and public instance fields are included because the controls being checked
        /// are private members.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// A missing field makes GetValue fail on null and a wrong type makes the cast throw, so a
        /// renamed control fails the test.
        /// </summary>
        private static T Field<T>(object obj, string name) => (T)obj.GetType().GetField(name, All).GetValue(obj);
        private static TAxForm Flash(TAxForm tc) => Field<TAxSplitContainer>(tc, "splitMain").Panel1Ex.AxForm;
        private static string Quot(TAxForm tc, int col) => Convert.ToString(Field<TAxTable>(tc, "tbQuot").Rows[0].Cells[col].Value);

        private static TAxForm Open(Form form, string param = "", bool market = true)
        {
            var host = new AxisHost(AxisStart.Data("txcontract"));
            host.StartServices(form);                              //代碼服務 DALVIREL
            var view = host.Open(Loader, form, param);
            form.Show();
            AxisHost.Pump(1500);
            var tc = AxisStart.Find<TAxForm>(view.Screen, "TX_Contract");
            // The market is applied after the initial pump. Passing market false leaves the
            // shell's own market in place.
            if (market) Market(tc, SymbMarket.TWSE);
            return tc;
        }

        //主程式的動態換市場: 子畫面與容器
        private static void Market(TAxForm tc, SymbMarket mkt)
        {
            // The child screen is switched before the container, the same order for every market
            // change in these tests.
            Flash(tc).DynaChangeMarket(mkt);
            tc.DynaChangeMarket(mkt);
            AxisHost.Pump(300);
        }

        //選擇商品: 代碼小視窗點選 code
        private static void Pick(TAxForm tc, string code)
        {
            // The timer from PickCode chooses the code in the window the button opens. It is
            // disposed once PerformClick returns.
            var timer = AxisStart.PickCode(code);
            Field<TAxButton>(tc, "btnSelSymb").PerformClick();
            timer.Dispose();
            AxisHost.Pump(1000);
        }

        [Fact]
        public void APickedSymbolFillsTheQuoteLineAndTheFlashPanel()
        {
            using (var form = new Form())
            {
                var tc = Open(form);
                Pick(tc, "2330");
                Assert.Equal("2330", Field<TAxComboBox>(tc, "comboSymb").Text);
                // Under TWSE the first quote cell is the high-price caption, and cell 1 holds its
                // value from the reply.
                Assert.Equal("最高價", Quot(tc, 0));
                Assert.Contains("603", Quot(tc, 1));
                Assert.Contains("598", Quot(tc, 3));
                var grid = Field<TAxDataSourceGrid>(Flash(tc), "gridContract");
                // The child grid is bound to transaction 6310 and shows the three deals in the
                // test reply.
                Assert.Equal("6310", grid.TxId);
                Assert.Equal(3, grid.RowCount);

                //主畫面詢問目前商品 (2073)
                var ptr = AxisStart.SendMessage(tc.GetMainScreen().Handle, 2073, IntPtr.Zero, IntPtr.Zero);
                // The 2073 reply points to an ANSI string holding the market id and the symbol
                // separated by a tab.
                Assert.Equal("1011\t2330", Marshal.PtrToStringAnsi(ptr));
            }
        }

        [Fact]
        public void AMarketChangeRebuildsTheQuoteLineAndTheFlashMode()
        {
            using (var form = new Form())
            {
                var tc = Open(form);
                Market(tc, SymbMarket.TWO);                         //上櫃: 開盤價在前
                Assert.Equal("開盤價", Quot(tc, 0));
                Assert.Equal("昨收價", Quot(tc, 6));
                // The sort button is hidden under TWO and shown under HSI.
                Assert.False(Field<TAxButton>(tc, "btnSort").Visible);

                Market(tc, SymbMarket.HSI);                         //港股: 進階揭示, 子畫面合併並標示試撮
                Assert.Equal("最高價", Quot(tc, 0));
                Assert.True(Field<TAxButton>(tc, "btnSort").Visible);
                Assert.Equal("CombineMark", Convert.ToString(Field<object>(Flash(tc), "DStyle")));
            }
        }

        [Fact]
        public void SortMicrosecondAndTrialMatchButtonsDriveTheFlashPanel()
        {
            using (var form = new Form())
            {
                var tc = Open(form);
                Market(tc, SymbMarket.HSI);
                var fc = Flash(tc);
                var btnSort = Field<TAxButton>(tc, "btnSort");
                // One press flips the child grid to SortDir 1, and the button takes its new text
                // from the child's report.
                btnSort.PerformClick();                              //降冪 -> 升冪, 子畫面回報後按鈕改字
                Assert.Equal((byte)1, Field<TAxDataSourceGrid>(fc, "gridContract").SortDir);
                Assert.Equal("升冪", btnSort.Text);

                Field<TAxButton>(tc, "btnMicrosecond").PerformClick();          //港股的時間欄不分微秒 (2123), 子畫面選單勾選並回報
                Assert.True(Field<ToolStripMenuItem>(fc, "miMicrosecond").Checked);
                Assert.True(Field<TAxButton>(tc, "btnMicrosecond").SelectedEx);

                Field<TAxButton>(tc, "btnStopTry").PerformClick();   //試撮揭示 -> 關
                Assert.Equal(0, Field<ToolStripComboBox>(fc, "miDspMode").SelectedIndex);
                Assert.False(Field<TAxButton>(tc, "btnStopTry").SelectedEx);
            }
        }

        [Fact]
        public void TheTAButtonShowsAndHidesTheChartPanel()
        {
            using (var form = new Form())
            {
                var tc = Open(form);
                Pick(tc, "2330");
                var split = Field<TAxSplitContainer>(tc, "splitMain");
                // The first press loads TX_Total into Panel2 and expands it. The second press
                // collapses the panel and leaves no form in it.
                Field<TAxButton>(tc, "btnTA").PerformClick();
                AxisHost.Pump(500);
                Assert.False(split.Panel2Collapsed);
                Assert.Equal("TX_Total", split.Panel2Ex.AxForm?.GetType().Name);
                Field<TAxButton>(tc, "btnTA").PerformClick();
                Assert.True(split.Panel2Collapsed);
                Assert.Null(split.Panel2Ex.AxForm);
            }
        }

        [Fact]
        public void WithoutASymbolOrInAIONothingIsQueriedOrAnswered()
        {
            using (var form = new Form())
            {
                // With "aio=true" the container answers 2073 with a null pointer even after a
                // symbol is picked.
                var tc = Open(form, "aio=true");
                tc.TxSend();                                         //無商品: 不查詢
                AxisHost.Pump(500);
                Assert.Equal("", Quot(tc, 1));
                Assert.Equal(0, Field<TAxDataSourceGrid>(Flash(tc), "gridContract").RowCount);
                Pick(tc, "2330");
                var ptr = AxisStart.SendMessage(tc.GetMainScreen().Handle, 2073, IntPtr.Zero, IntPtr.Zero);
                Assert.Equal(IntPtr.Zero, ptr);                               //AIO 不提供目前商品
            }
        }

        [Fact]
        public void OnItsOwnTheShellsMarketListsTheCodesAndATypedCodeIsQueried()
        {
            using (var form = new Form())
            {
                var tc = Open(form, "mkt=1011", false);             //殼畫面的市場 (證券), 主程式不另換市場
                // Typing the code into the symbol combo is enough to query under the shell's own
                // market; no code window is used.
                AxisStart.TypeCode(Field<TAxComboBox>(tc, "comboSymb"), "2330");
                Assert.Contains("603", Quot(tc, 1));
                Assert.Equal(3, Field<TAxDataSourceGrid>(Flash(tc), "gridContract").RowCount);
            }
        }
    }
}
