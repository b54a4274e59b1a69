/*
 * Tests TS056199, a formula-explanation screen that runs no query, so it is opened on an empty
 * temporary data folder. Shown reports which of the three trade-type formula panels are visible.
 * Pick clicks a radio button and pumps, so the panel swap is done before the check. The tests
 * cover the title set by onFire, one panel per selected trade type, black text on the white
 * screen, and the margin panels that stay visible whatever the trade type.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Axis;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TS056199 計算說明 (105): 未實現損益 (063 TX_StkUnrealized) 以 CreateView "TS056199" 開啟的公式說明; 不查詢, 資料夾為空
    public class TS056199Tests
    {
        /// <summary>
        /// Panel names, listed in the same order as RadioStock, RadioDayTrade and RadioGold.
        /// </summary>
        static readonly string[] Kinds = { "StockPanel", "DayTradePanel", "GoldPanel" };

        static AxisView Open(out Form form)
        {
            var empty = Path.Combine(Path.GetTempPath(), "axis-empty");
            // CreateDirectory does nothing when the folder already exists, so repeated runs share
            // one empty folder.
            Directory.CreateDirectory(empty);
            return AxisStart.Open("TS056199", empty, out form);
        }
        //三種交易別中顯示的公式面板
        static string[] Shown(Control screen) => Kinds.Where(k => AxisStart.Find<TAxPanel>(screen, k).Visible).ToArray();
        static void Pick(Control screen, string radio)
        {
            AxisStart.Find<TAxRadioButton>(screen, radio).PerformClick();
            AxisHost.Pump(200);
        }

        [Fact]
        public void FireSetsTheTitleAndEachTradeTypeShowsItsFormula()
        {
            var view = Open(out var form);
            using (form)
            {
                //onFire: 2051 給主視窗, 框架 (分頁) 標題改為 "計算說明" (設計時為 "追繳試算")
                Assert.Equal("計算說明", form.Text);
                // Clearing the text first proves that a later onFire call sets the title again,
                // rather than the assert passing on the value left from start-up.
                form.Text = "";
                view.Screen.onFire();
                Assert.Equal("計算說明", form.Text);
                // With no pick yet, only the stock panel is shown.
                Assert.Equal(new[] { "StockPanel" }, Shown(view.Screen));

                Pick(view.Screen, "RadioDayTrade");
                Assert.Equal(new[] { "DayTradePanel" }, Shown(view.Screen));
                Assert.StartsWith("投資成本 = 0\r\n", AxisStart.Find<TAxLabel>(view.Screen, "tAxLabel8").Text);
                // Picking one trade type unchecks the one picked before.
                Assert.False(AxisStart.Find<TAxRadioButton>(view.Screen, "RadioStock").Checked);

                Pick(view.Screen, "RadioGold");
                Assert.Equal(new[] { "GoldPanel" }, Shown(view.Screen));
                Assert.Contains("台兩", AxisStart.Find<TAxLabel>(view.Screen, "tAxLabel7").Text);
                Assert.False(AxisStart.Find<TAxRadioButton>(view.Screen, "RadioDayTrade").Checked);
            }
        }

        [Fact]
        public void FormulasAndTradeTypesAreDrawnInTitleBlackOnTheWhiteScreen()
        {
            var view = Open(out var form);
            using (form)
                //公式與交易別 (TITLE): 黑色標題字, 畫面自己的白底不變; 選項的字在圓鈕右邊
                foreach (var name in new[] { "tAxLabel5", "tAxLabel1", "tAxLabel6", "RadioStock", "RadioGold" })
                {
                    var c = AxisStart.Find<Control>(view.Screen, name);
                    // For radio buttons the first 20 pixels, where the round button is drawn, are
                    // skipped so that only the caption is sampled.
                    var px = AxisStart.Pixels(c, new Rectangle(c is RadioButton ? 20 : 0, 0, c.Width, c.Height));
                    // The most frequent colour is taken as the background and must be near white.
                    // More than 20 pixels darker than 0.3 show that dark text is drawn.
                    Assert.True(px.GroupBy(p => p).OrderByDescending(g => g.Count()).First().Key.GetBrightness() > 0.9f, name);
                    Assert.True(px.Count(p => p.GetBrightness() < 0.3f) > 20, name);
                }
        }

        [Fact]
        public void PickingTheShownTypeAgainKeepsOnlyItAndMarginPanelsStay()
        {
            var view = Open(out var form);
            using (form)
            {
                Pick(view.Screen, "RadioGold");
                // Clicking the already selected type again must not hide its panel.
                Pick(view.Screen, "RadioGold");
                Assert.Equal(new[] { "GoldPanel" }, Shown(view.Screen));
                Pick(view.Screen, "RadioStock");
                Assert.Equal(new[] { "StockPanel" }, Shown(view.Screen));
                Assert.Equal(new[] { true, false, false }, new[] { "RadioStock", "RadioDayTrade", "RadioGold" }.Select(r => AxisStart.Find<TAxRadioButton>(view.Screen, r).Checked));
                //融資/融券公式不隨交易別切換
                Assert.True(AxisStart.Find<TAxPanel>(view.Screen, "tAxPanel1").Visible && AxisStart.Find<TAxPanel>(view.Screen, "tAxPanel2").Visible);
            }
        }
    }
}
