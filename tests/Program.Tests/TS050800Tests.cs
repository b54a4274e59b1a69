/*
 * Checks TS050800, whose three tabs all host TX_RptOrder and differ only in option string.
 * Switching tabs also changes the screen title. Open boots the host on ts050800, shows the screen
 * and returns tabRpt. Symbols reads the colSymName column of the hosted gridRpt. One test walks
 * all three pages and back to the first. The other checks that the modifiable page re-queries when
 * the account changes.
 */
using System.Windows.Forms;
using Axis;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TS050800 [0508] 綜合委託/可刪改單/成交回報查詢 (034): 三個頁籤各載入 TX_RptOrder (128), 切頁籤改標題.
    // 資料: tests/data/ts050800 (帳號與代碼檔同 dalvirel, 回報同 rptorder/txrptorder)
    public class TS050800Tests
    {
        private const string Rpt = "TX_RptOrder.TX_RptOrder";

        private static TAxTabControl Open(Form form, out TAxScreen screen)
        {
            var host = new AxisHost(AxisStart.Data("ts050800"));
            host.StartServices(form);
            AxisHost.Pump(800);
            screen = host.Open("TS050800", form).Screen;
            form.Show();
            AxisHost.Pump(2500);
            return AxisStart.Find<TAxTabControl>(screen, "tabRpt");
        }

        private static string[] Symbols(TAxTabControl tabs)
        {
            // This expects every page to host the TX_RptOrder grid.
            var grid = AxisStart.Find<TAxGrid>(tabs.TabContentForm, "gridRpt");
            return AxisStart.Column(grid, grid.Columns["colSymName"].Index);
        }

        [Fact]
        public void EachTabLoadsTheReportInItsModeAndRetitles()
        {
            using (var form = new Form())
            {
                var tabs = Open(form, out var screen);
                Assert.Equal(0, tabs.CurrentTabPage);
                Assert.Equal(Rpt, tabs.TabContentForm.GetType().FullName);
                // Page 0 gets an empty option string. Pages 1 and 2 add the rpt and fext parts
                // checked below.
                Assert.Equal("", tabs.TabContentForm.OptionParams);
                Assert.Equal(new[] { "鴻海", "台積電" }, Symbols(tabs));

                tabs.SelectTabPage(1);
                AxisHost.Pump(1500);
                Assert.Equal("[0508] 綜合可刪改單查詢", screen.ScreenTitle);
                Assert.Equal("rpt=modify|fext=M", tabs.TabContentForm.OptionParams);
                // Only the order still open for changes remains on the modifiable page.
                Assert.Equal(new[] { "台積電" }, Symbols(tabs));

                tabs.SelectTabPage(2);
                AxisHost.Pump(1500);
                Assert.Equal("[0508] 綜合成交回報查詢", screen.ScreenTitle);
                Assert.Equal("rpt=deal|fext=D", tabs.TabContentForm.OptionParams);
                Assert.Equal(new[] { "鴻海" }, Symbols(tabs));

                tabs.SelectTabPage(0);
                AxisHost.Pump(1200);
                // Returning to page 0 restores the order-report title.
                Assert.Equal("[0508] 綜合委託回報查詢", screen.ScreenTitle);
            }
        }

        //可刪改單頁籤只留有效 (可刪) 的委託: 換帳號後依該帳號重查
        [Fact]
        public void ModifiableTabDropsOrdersThatCannotBeDeletedPerAccount()
        {
            using (var form = new Form())
            {
                var tabs = Open(form, out var screen);
                tabs.SelectTabPage(1);
                AxisHost.Pump(1500);
                var acc = AxisStart.Find<ComboBox>(tabs.TabContentForm, "comboAcc");
                Assert.Equal(new[] { "台積電" }, Symbols(tabs));
                // Choosing the last account triggers a new query for that account.
                acc.SelectedIndex = acc.Items.Count - 1;
                AxisHost.Pump(800);
                // After the re-query, only that account's order that can still be deleted is
                // listed.
                Assert.Equal(new[] { "聯發科" }, Symbols(tabs));
            }
        }
    }
}
