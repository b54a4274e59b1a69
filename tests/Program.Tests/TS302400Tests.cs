/*
 * Builds TS302400 on a fixed-size form and inspects the forms hosted in the splitLT, splitL and
 * splitR panels. It checks each form's type and OptionParams, and checks the grids and table
 * filled from the test data. The resize tests widen the name column of the order sheets and then
 * move a splitter. The columns must be refit, because resizing the top panes is what sends
 * FORCE.RESIZE. The last test releases one top pane first and checks that the remaining sheet is
 * still refit.
 */
using System.Linq;
using System.Windows.Forms;
using Axis;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TS302400 [3024] 多筆下單整合 (090): 殼畫面以分割面板載入 TX_OptOrdTemp ×2, TX_OI, TX_RptOrder 與 TX_EquityMini; 上方下單面板大小變更時送 FORCE.RESIZE 要求重堆
    // 資料: tests/data/ts302400 (account, tab; vaho0600 兩筆回覆依序: 未平倉 TX_OI 先, 權益數 TX_EquityMini 後; vaho3600 選擇權平倉損益)
    public class TS302400Tests
    {
        /// <summary>
        /// One host on a 1000×700 form per test keeps splitter sizes the same between runs; Dispose
        /// closes the form. Split and NameCol look their controls up by name on every call instead
        /// of caching them.
        /// </summary>
        private class Screen : System.IDisposable
        {
            public readonly Form Form = new Form { Width = 1000, Height = 700 };
            public readonly AxisView View;
            public Screen()
            {
                var host = new AxisHost(AxisStart.Data("ts302400"));
                host.StartServices(Form);
                View = host.Open("TS302400", Form);
                Form.Show();
                AxisHost.Pump(2500);
            }
            public TAxSplitContainer Split(string name) { return AxisStart.Find<TAxSplitContainer>(View.Screen, name); }
            /// <summary>
            /// The colName column of an order sheet's gridOTmp, whose width the resize tests change
            /// and then check.
            /// </summary>
            public DataGridViewColumn NameCol(TAxForm ord) { return AxisStart.Find<TAxGrid>(ord, "gridOTmp").Columns["colName"]; }
            public void Dispose() { Form.Dispose(); }
        }

        [Fact]
        public void HostsBothOrderSheetsOpenInterestReportAndEquityWithTheirParams()
        {
            using (var s = new Screen())
            {
                Assert.Equal("[3024] 多筆下單整合", s.View.Screen.ScreenTitle);
                var ord1 = s.Split("splitLT").Panel1Ex.AxForm;
                var ord2 = s.Split("splitLT").Panel2Ex.AxForm;
                Assert.Equal("TX_OptOrdTemp.TX_OptOrdTemp", ord1.GetType().FullName);
                Assert.Equal("TX_OptOrdTemp.TX_OptOrdTemp", ord2.GetType().FullName);
                // Only the second sheet gets ext=2, which is what tells the two TX_OptOrdTemp
                // instances apart.
                Assert.Equal("ext=2", ord2.OptionParams);
                var oi = s.Split("splitL").Panel2Ex.AxForm;
                Assert.Equal("TX_OI.TX_OI", oi.GetType().FullName);
                Assert.Equal("mode=option|layout=pro", oi.OptionParams);
                //未平倉由 vaho0600 第一筆回覆算出: 選擇權模式只留台指選
                var oiGrid = AxisStart.Find<TAxGrid>(oi, "gridOI");
                Assert.Contains("台指選", AxisStart.Column(oiGrid, oiGrid.Columns["colCommName"].Index));
                var rpt = s.Split("splitR").Panel1Ex.AxForm;
                Assert.Equal("TX_RptOrder.TX_RptOrder", rpt.GetType().FullName);
                Assert.Equal("mode=future|mode_ex=opt|rpt=simple|excel=多筆下單委託回報", rpt.OptionParams);
                //RPTORDER 只收到期權的 vrhof000 (無證券回報): 選擇權委託照樣列出並畫出
                var rptGrid = AxisStart.Find<TAxGrid>(rpt, "gridRpt");
                Assert.Equal(new[] { "TXO 18000 P", "TXO 18100 P", "TXO 18000 C" }, AxisStart.Column(rptGrid, rptGrid.Columns["colSymName"].Index));
                // Row 0 of the symbol column must have been drawn, not only filled with a value.
                Assert.True(AxisStart.Ink(rptGrid, rptGrid.Columns["colSymName"].Index, 0) > 0);
                //權益數由 vaho0600 第二筆回覆與 vaho3600 算出
                var eq = s.Split("splitR").Panel2Ex.AxForm;
                Assert.Equal("TX_EquityMini.TX_EquityMini", eq.GetType().FullName);
                var values = AxisStart.Column(AxisStart.Find<TAxTable>(eq, "tbEquity"), 1);
                // Values are compared as formatted text, so thousands separators and the minus
                // sign are part of the check.
                Assert.Equal("1,250,000", values[0]);
                Assert.Equal("-2,150", values[6]);
            }
        }

        [Fact]
        public void ResizingTheTopPanesMakesBothOrderSheetsRefitTheirColumns()
        {
            using (var s = new Screen())
            {
                var ord1 = s.Split("splitLT").Panel1Ex.AxForm;
                var ord2 = s.Split("splitLT").Panel2Ex.AxForm;
                int w1 = s.NameCol(ord1).Width, w2 = s.NameCol(ord2).Width;
                s.NameCol(ord1).Width = w1 + 150;
                // Both columns are first widened by 150, so a refit must move them away from
                // w+150; a resize that did nothing would leave them there.
                s.NameCol(ord2).Width = w2 + 150;
                //上方面板大小變更 → timerResize → FORCE.RESIZE → 兩張暫存單重新配欄
                s.Split("splitLT").SplitterDistance -= 40;
                // The 800 ms pump lets the resize timer fire and the message reach both sheets
                // before the asserts.
                AxisHost.Pump(800);
                Assert.NotEqual(w1 + 150, s.NameCol(ord1).Width);
                Assert.NotEqual(w2 + 150, s.NameCol(ord2).Width);
            }
        }

        [Fact]
        public void ResizeWithAReleasedTopPaneStillReachesTheOtherSheet()
        {
            using (var s = new Screen())
            {
                var ord2 = s.Split("splitLT").Panel2Ex.AxForm;
                int w2 = s.NameCol(ord2).Width;
                // Releasing panel 1 leaves its AxForm null; the later resize must still reach the
                // sheet in panel 2.
                s.Split("splitLT").PanelReleaseDLL(1);
                Assert.Null(s.Split("splitLT").Panel1Ex.AxForm);
                s.NameCol(ord2).Width = w2 + 150;
                s.Split("splitLT").SplitterDistance += 40;
                AxisHost.Pump(800);
                Assert.NotEqual(w2 + 150, s.NameCol(ord2).Width);
            }
        }
    }
}
