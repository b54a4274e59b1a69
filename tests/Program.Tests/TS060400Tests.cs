/*
 * Tests TS060400, the futures counterpart of TS051400: two tabs host TX_HistoryRpt in future mode
 * and are selected and titled by map code. Open and Tabs follow the same start-up order as the
 * stock screen's tests. Besides tab choice and retitling, one test clicks refresh on the deal tab.
 * It then checks every column of the two listed future deals against the test data.
 */
using System.Windows.Forms;
using Axis;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TS060400 [0602] 期權歷史委託查詢 / [0603] 期權歷史成交查詢 (019): 兩個頁籤各載入 TX_HistoryRpt (052) 期貨模式
    // 依主程式給的代號 (DLL_SELECT) 選頁籤與標題; 切頁籤改標題. 資料: tests/data/ts060400 (帳號與代碼檔同 dalvirel)
    public class TS060400Tests
    {
        /// <summary>
        /// Both tabs host this type; only OptionParams tells them apart.
        /// </summary>
        private const string Rpt = "TX_HistoryRpt.TX_HistoryRpt";

        //如主程式: 服務畫面, 開 TS060400 並在啟動前送代號 (null = 不送)
        private static TAxScreen Open(Form form, string maps)
        {
            var host = new AxisHost(AxisStart.Data("ts060400"));
            host.StartServices(form);
            AxisHost.Pump(800);
            var view = host.Open("TS060400", form);
            if (maps != null) AxisHost.Select(view.Screen, maps);
            form.Show();
            AxisHost.Pump(2500);
            return view.Screen;
        }
        private static TAxTabControl Tabs(TAxScreen screen) => AxisStart.Find<TAxTabControl>(screen, "tabRpt");

        [Fact]
        public void MapNumberSelectsTheDealTabAndTabSwitchRetitles()
        {
            using (var form = new Form())
            {
                var screen = Open(form, "0603");
                var tabs = Tabs(screen);
                Assert.Equal(1, tabs.CurrentTabPage);
                Assert.Equal("[0603] 期權歷史成交查詢", screen.ScreenTitle);
                Assert.Equal(Rpt, tabs.TabContentForm.GetType().FullName);
                // The params differ from the stock screen's only in mode=future.
                Assert.Equal("mode=future|rpt=deal|fext=D", tabs.TabContentForm.OptionParams);
                tabs.SelectTabPage(0);
                AxisHost.Pump(1200);
                Assert.Equal(0, tabs.CurrentTabPage);
                Assert.Equal("[0602] 期權歷史委託查詢", screen.ScreenTitle);
                Assert.Equal("mode=future", tabs.TabContentForm.OptionParams);
                tabs.SelectTabPage(1);
                AxisHost.Pump(1200);
                Assert.Equal("[0603] 期權歷史成交查詢", screen.ScreenTitle);
            }
        }

        //成交頁籤查詢 vrhof000.D (期貨成交: 商品 20, 名稱 40, 種類 8, 成交時間 6, 來源別 1)
        [Fact]
        public void DealTabQueriesFutureDealsAndListsThem()
        {
            using (var form = new Form())
            {
                var rpt = Tabs(Open(form, "0603")).TabContentForm;
                // The deal list fills after refresh is clicked and the host pumps, before the grid
                // is read.
                AxisStart.Find<Button>(rpt, "btnRefresh").PerformClick();
                AxisHost.Pump(800);
                // mcod must show D, matching fext=D in the tab's params.
                Assert.Equal("D", AxisStart.Find<Label>(rpt, "mcod").Text);
                var grid = AxisStart.Find<TAxGrid>(rpt, "gridRpt");
                // Local helper that reads one column of this grid by name, in grid row order.
                string[] Col(string name) => AxisStart.Column(grid, grid.Columns[name].Index);
                // Every column check below uses the same row order, so each array index refers to
                // one deal.
                Assert.Equal(new[] { "TXFA4", "TXO17600A4" }, Col("colSymName"));
                Assert.Equal(new[] { "台指期01", "台指選01 17600買權" }, Col("colcnam"));
                Assert.Equal(new[] { "17498", "126" }, Col("colAPrc"));
                Assert.Equal(new[] { "2", "1" }, Col("colDQty"));
                Assert.Equal(new[] { "08:45:12", "09:10:30" }, Col("colDTime"));
                Assert.Equal(new[] { "F0001", "F0002" }, Col("colDOdno"));
                Assert.Equal(new[] { "F20240110000001", "F20240111000002" }, Col("colOSeq"));
            }
        }

        [Fact]
        public void AnyOtherOrNoMapOpensTheOrderTab()
        {
            // The order code, an unknown code and no code all fall back to tab 0.
            foreach (var maps in new[] { "0602", "9999", null })
                using (var form = new Form())
                {
                    var screen = Open(form, maps);
                    var tabs = Tabs(screen);
                    Assert.Equal(0, tabs.CurrentTabPage);
                    Assert.Equal("[0602] 期權歷史委託查詢", screen.ScreenTitle);
                    Assert.Equal(Rpt, tabs.TabContentForm.GetType().FullName);
                    Assert.Equal("mode=future", tabs.TabContentForm.OptionParams);
                }
        }
    }
}
