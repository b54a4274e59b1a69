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

        [Fact]
        public void AnyOtherOrNoMapOpensTheOrderTab()
        {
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
