/*
 * Opens screen TS086600 through the host as the main program does and checks the futures flash
 * container it loads. Open starts the services, waits, records a history entry under futures code
 * 31011, opens the screen, shows and pumps the form, checks the title and returns the single
 * TAxForm inside formFFC. The history symbol decides what the container starts with: a known code
 * fills quotes, maturity day and margin, an unknown one leaves them empty. The last two tests
 * check the container's size against its view and its position against the screen's working area.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Axis;
using QuaraNo;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TS086600 [0866] 期貨雲端閃電下單: 殼畫面載入 TX_FFlashContainer.RALTEVEL.FFContainer (115)
    // tests/data/ffcontainer: 主程式的商品記錄給 TXFL6, pibopoop.@ (成交 +23100 漲跌 +90), vohofomk (原始保證金 167000), vohofomq (到期日 2026/12/16, 契約乘數 200)
    public class FFContainerShellTests
    {
        //如主程式: 服務畫面先起來, 期貨代碼 (31011) 的商品記錄, 再開啟 0866
        private static TAxForm Open(Form form, string history)
        {
            var host = new AxisHost(AxisStart.Data("ffcontainer"));
            host.StartServices(form);
            AxisHost.Pump(1000);
            // Recorded before the screen opens, so the container can take its starting symbol from
            // the history.
            host.History("31011\t" + history);
            var view = host.Open("TS086600", form);
            form.Show();
            AxisHost.Pump(2500);
            Assert.Equal("[0866] 期貨雲端閃電下單", view.Screen.ScreenTitle);
            // Single throws unless formFFC holds exactly one TAxForm, the loaded container.
            return AxisStart.Find<TAxForm>(view.Screen, "formFFC").Controls.OfType<TAxForm>().Single();
        }
        private static string[] Row(TAxTable tb) => tb.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray();

        [Fact]
        public void ShellLoadsTheFuturesFlashContainerWhichQuotesAndPricesTheMargin()
        {
            using (var form = new Form())
            {
                var ffc = Open(form, "TXFL6");
                Assert.Equal("RALTEVEL.FFContainer", ffc.GetType().FullName);
                //殼畫面的延伸市場 (期貨) 交給容器: 商品選單與閃電元件都是期貨
                Assert.Equal(SymbMarket.Future, ffc.SymbSyncMarket);
                Assert.Equal(SymbMarket.Future, AxisStart.Find<TAxFlashGrid>(ffc, "Flash").SymbSyncMarket);
                Assert.Equal("TXFL6", ffc.SymbSyncCode);
                Assert.Equal("證券王小明", AxisStart.Find<TAxComboBox>(ffc, "comboAcno").Text);
                Assert.Equal(new[] { "成交", "23,100", "漲跌", "90" }, Row(AxisStart.Find<TAxTable>(ffc, "tbQuot")).Take(4));
                Assert.Equal("2026/12/16", AxisStart.Find<Control>(ffc, "labMaturityDay").Text);
                // Column 2 of the first margin row holds the estimated margin, here the data set's
                // 167000 for one lot.
                Assert.Equal("167000", Row(AxisStart.Find<TAxTable>(ffc, "tbCalcMargin"))[2]);
            }
        }

        [Fact]
        public void UnknownSymbolInTheHistoryLeavesTheContainerEmpty()
        {
            using (var form = new Form())
            {
                var ffc = Open(form, "TXFZ9");
                Assert.Equal(string.Empty, ffc.SymbSyncCode);
                Assert.Equal(0, AxisStart.Find<TAxComboBox>(ffc, "comboSymb").Items.Count);
                Assert.Equal(string.Empty, AxisStart.Find<Control>(ffc, "labMaturityDay").Text);
                Assert.Equal(string.Empty, Row(AxisStart.Find<TAxTable>(ffc, "tbCalcMargin"))[2]);
            }
        }

        [Fact]
        public void TheContainerFillsTheFrameItSizes()
        {
            //容器以框架視窗 (SetWindowPos) 定大小: VTCODE 預設 540x780 加外框 20x43; 畫面隨主程式的視窗, 容器填滿, 不小於 540x780
            using (var form = new Form())
            {
                var ffc = Open(form, "TXFL6");
                // The main screen's parent is the AxisView, whose client area the container must
                // fill exactly.
                var view = (AxisView)ffc.GetMainScreen().Parent;
                Assert.Equal(view.ClientSize, ffc.Size);
                Assert.True(ffc.Width >= 540 && ffc.Height >= 780, ffc.Size.ToString());
            }
        }

        [Fact]
        public void TheWindowStaysOnTheDisplayWhenTheContainerGrowsIt()
        {
            //主程式依第一個大小置中開啟視窗, 容器其後加大框架 (VTCODE 540x780): 視窗移回螢幕內, 容器整個可見
            var host = new AxisHost(AxisStart.Data("ffcontainer"));
            using (var form = new Form())
            {
                host.StartServices(form);
                AxisHost.Pump(1000);
                host.OpenWindow("TS086600", string.Empty, form);
                var area = Screen.PrimaryScreen.WorkingArea;
                form.StartPosition = FormStartPosition.Manual;
                // The form is centred by hand from its first size; the container grows the frame
                // afterwards, so staying on the display depends on it moving the window back.
                form.Location = new System.Drawing.Point(area.X + (area.Width - form.Width) / 2, area.Y + (area.Height - form.Height) / 2);
                form.Show();
                AxisHost.Pump(2500);
                var ffc = AxisStart.Find<TAxForm>(host.Views.Last().Screen, "formFFC");
                Assert.True(ffc.Height >= 780, ffc.Size.ToString());
                // The container's client rectangle in screen coordinates must lie wholly inside
                // the working area; the failure message shows both rectangles.
                Assert.True(area.Contains(ffc.RectangleToScreen(ffc.ClientRectangle)), $"{ffc.RectangleToScreen(ffc.ClientRectangle)} {area}");
            }
        }
    }
}
