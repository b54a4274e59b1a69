/*
 * Builds TS302500 on a fixed-size form and inspects the forms hosted in the splitL, splitLT and
 * splitR panels and in the tabQuot tab. It checks each form's type, its OptionParams and the data
 * filled from the test files. The two order sheets sit in different splitters here, splitLT panel
 * 2 and splitR panel 1. The resize tests therefore check that a splitter move refits sheets on
 * both sides, including after one order panel has been released.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Axis;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TS302500 [3025] 行情多筆下單 (050): 殼畫面以分割面板與頁籤載入 TX_OI, TX_OptOrdTemp ×2, TX_RptOrder 與行情頁籤; 下單面板大小變更時送 FORCE.RESIZE 要求重堆
    // 資料: tests/data/ts302500 (account, tab, 未平倉 vaho0600, 期權委託 vrhof000.A; 無證券回報)
    public class TS302500Tests
    {
        /// <summary>
        /// One host on a 1000×700 form per test gives the same layout every run; Split and NameCol
        /// look up controls by name on every call.
        /// </summary>
        private class Screen : System.IDisposable
        {
            public readonly Form Form = new Form { Width = 1000, Height = 700 };
            public readonly AxisView View;
            public Screen()
            {
                var host = new AxisHost(AxisStart.Data("ts302500"));
                host.StartServices(Form);
                View = host.Open("TS302500", Form);
                Form.Show();
                AxisHost.Pump(2500);
            }
            public TAxSplitContainer Split(string name) { return AxisStart.Find<TAxSplitContainer>(View.Screen, name); }
            public DataGridViewColumn NameCol(TAxForm ord) { return AxisStart.Find<TAxGrid>(ord, "gridOTmp").Columns["colName"]; }
            public void Dispose() { Form.Dispose(); }
        }

        [Fact]
        public void HostsOpenInterestBothOrderSheetsAndTheReportWithTheirParams()
        {
            using (var s = new Screen())
            {
                Assert.Equal("[3025] 行情多筆下單", s.View.Screen.ScreenTitle);
                var oi = s.Split("splitL").Panel2Ex.AxForm;
                Assert.Equal("TX_OI.TX_OI", oi.GetType().FullName);
                Assert.Equal("mode=option|layout=pro|tool=ext", oi.OptionParams);
                //未平倉由 vaho0600 算出: 台指選一筆
                Assert.Contains(AxisStart.Descendants(oi).OfType<DataGridView>().SelectMany(g => g.Rows.Cast<DataGridViewRow>())
                    .SelectMany(r => r.Cells.Cast<DataGridViewCell>()), c => Convert(c) == "台指選");
                var ord1 = s.Split("splitLT").Panel2Ex.AxForm;
                var ord2 = s.Split("splitR").Panel1Ex.AxForm;
                Assert.Equal("TX_OptOrdTemp.TX_OptOrdTemp", ord1.GetType().FullName);
                // The sheets differ only by params: the second adds count and ext.
                Assert.Equal("func=3025", ord1.OptionParams);
                Assert.Equal("func=3025|count=12|ext=2", ord2.OptionParams);
                // The row count matches count=12 in the second sheet's params.
                Assert.Equal(12, AxisStart.Find<TAxGrid>(ord2, "gridOTmp").Rows.Count);
                Assert.Equal("TX_RptOrder.TX_RptOrder", s.Split("splitR").Panel2Ex.AxForm.GetType().FullName);
                //委託回報: RPTORDER 只收到期權的 vrhof000 (無證券回報), 選擇權委託照樣列出並畫出
                var rpt = AxisStart.Find<TAxGrid>(s.Split("splitR").Panel2Ex.AxForm, "gridRpt");
                Assert.Equal(new[] { "TXO 18000 P", "TXO 18100 P", "TXO 18000 C" }, AxisStart.Column(rpt, rpt.Columns["colSymName"].Index));
                // Here row 2 is checked for drawing, where the TS302400 test checks row 0.
                Assert.True(AxisStart.Ink(rpt, rpt.Columns["colSymName"].Index, 2) > 0);
                //第一個行情頁籤 TX_FutQuotes 不在版本庫: 載入失敗不丟例外, 頁籤留空
                var tab = AxisStart.Find<TAxTabControl>(s.View.Screen, "tabQuot");
                // The check runs only when no TX_FutQuotes.dll is in BinDir, so the test passes
                // either way.
                if (!File.Exists(Path.Combine(AxisHost.BinDir, "TX_FutQuotes.dll"))) Assert.Null(tab.TabContentForm);
            }
        }

        /// <summary>
        /// Cell values are objects, and System.Convert is written out because this method's own
        /// name hides the System class; a null value becomes an empty string.
        /// </summary>
        private static string Convert(DataGridViewCell c) { return System.Convert.ToString(c.Value); }

        [Fact]
        public void ResizingTheOrderPanelsMakesBothOrderSheetsRefitTheirColumns()
        {
            using (var s = new Screen())
            {
                var ord1 = s.Split("splitLT").Panel2Ex.AxForm;
                var ord2 = s.Split("splitR").Panel1Ex.AxForm;
                int w1 = s.NameCol(ord1).Width, w2 = s.NameCol(ord2).Width;
                s.NameCol(ord1).Width = w1 + 150;
                s.NameCol(ord2).Width = w2 + 150;
                //上方下單面板變大 → timerResize → FORCE.RESIZE → 兩張暫存單重新配欄
                s.Split("splitLT").SplitterDistance -= 40;
                AxisHost.Pump(800);
                Assert.NotEqual(w1 + 150, s.NameCol(ord1).Width);
                Assert.NotEqual(w2 + 150, s.NameCol(ord2).Width);
            }
        }

        [Fact]
        public void ResizeWithAReleasedOrderPanelStillReachesTheOtherSheet()
        {
            using (var s = new Screen())
            {
                var ord2 = s.Split("splitR").Panel1Ex.AxForm;
                int w2 = s.NameCol(ord2).Width;
                // Releasing panel 2 of splitLT leaves only the sheet in splitR, so the resize is
                // then done on splitR.
                s.Split("splitLT").PanelReleaseDLL(2);
                Assert.Null(s.Split("splitLT").Panel2Ex.AxForm);
                s.NameCol(ord2).Width = w2 + 150;
                s.Split("splitR").SplitterDistance += 40;
                AxisHost.Pump(800);
                Assert.NotEqual(w2 + 150, s.NameCol(ord2).Width);
            }
        }
    }
}
