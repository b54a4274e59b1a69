/*
 * Checks that TX_SubTab builds its pages from the option string. OpenTabs loads the screen on a
 * new Form with the given parameters, returns the SubItemTab control, and hands the Form back so
 * each test disposes it. The tests compare page texts, DLL names and OptionParams for two modes,
 * and expect no pages for an unknown mode.
 */
using System.Linq;
using System.Windows.Forms;
using Axis;
using RalvoTia;
using Xunit;

namespace Program.Tests
{
    // TX_SubTab 子頁籤: 依 OptionParams (mode, custom) 建立頁籤, 每頁帶 DLL 與 OptionParams
    public class SubTabTests
    {
        private const string Loader = "TX_SubTab.TX_SubTab.TX_SubTab";

        private static TAxTabControl OpenTabs(string param, out Form form)
        {
            var host = new AxisHost(AxisStart.Data("subtab"));
            form = new Form();
            host.Open(Loader, form, param);
            form.Show();
            AxisHost.Pump(1500);
            return AxisStart.Find<TAxTabControl>(form, "SubItemTab");
        }

        [Fact]
        public void ModeAndCustomBuildThePagesWithDllAndOptionParams()
        {
            // Spaces around "=" and "|" are accepted here.
            var tabs = OpenTabs("mode = inventory | custom = True", out var form);
            using (form)
            {
                Assert.Equal(new[] { "證券庫存(不含零股)", "證券庫存(不含資券)", "資券庫存明細", "保證品明細", "當日非交易股票查詢" },
                    tabs.Pages.Cast<TAxTabPage>().Select(p => p.Text).ToArray());
                Assert.Equal("TX_MarginDetail.TX_MarginDetail.TX_MarginDetail", tabs.Pages[2].DLL);
                // The custom flag from the screen's own parameters is passed on in each page's
                // OptionParams.
                Assert.Equal("mode = nomargin | custom = True", tabs.Pages[1].OptionParams);
            }
            tabs = OpenTabs("mode=Current", out form);      //如 TS2660: 無 custom 時不帶帳號連動
            using (form)
            {
                Assert.Equal(3, tabs.Pages.Count);
                Assert.All(tabs.Pages.Cast<TAxTabPage>(), p => Assert.Equal("TX_FutOptPart.TX_FutOptPart.TX_FutOptPart", p.DLL));
                // Without custom, each page's OptionParams carries only its mode.
                Assert.Equal("mode = option_multi", tabs.Pages[2].OptionParams);
            }
        }

        [Fact]
        public void UnknownModeLeavesTheTabEmpty()
        {
            var tabs = OpenTabs("mode = unknown", out var form);
            using (form)
            {
                Assert.Equal(0, tabs.Pages.Count);
            }
        }
    }
}
