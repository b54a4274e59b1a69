/*
 * Tests TS056299, a shell that loads TX_Maintenance for one account and one stock, given as
 * "account;symbol;type". Open always sends the string through AxisHost.Domino, shows the form and
 * pumps; Column reads a grid column by name. One test checks the loaded detail with its subtotal
 * row, the other an account the user does not hold.
 */
using System.Linq;
using System.Windows.Forms;
using Axis;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TS056299 [0562] 個股維持率明細 (053): 殼畫面以 tAxForm 載入 TX_Maintenance (005); 開啟者的 "帳號;商品;交易類別" 以 DLL_DOMINO 交給 tAxForm.OptionParams, onFire 送 2051 "維持率明細" 給主視窗
    // 資料: tests/data/ts056299 (ah051021: 2330 融資兩筆, account, tab)
    public class TS056299Tests
    {
        static AxisView Open(string domino, out Form form)
        {
            form = new Form();
            var view = new AxisHost(AxisStart.Data("ts056299")).Open("TS056299", form);
            // Here the Domino call is unconditional, so every caller must pass a string.
            AxisHost.Domino(view.Screen, domino);      //as the host does for CreateView(.., "TS056299", "/t/s/p5/d" + data)
            form.Show();
            AxisHost.Pump(1500);
            return view;
        }
        static string[] Column(TAxGrid grid, string col) => AxisStart.Column(grid, grid.Columns[col].Index);

        [Fact]
        public void DominoOpensTheDetailOfOneStockAndFireRenamesTheTab()
        {
            var view = Open("9A95-0012345;2330;3", out var form);
            using (form)
            {
                var shell = AxisStart.Find<TAxForm>(view.Screen, "tAxForm");
                Assert.Equal("9A95-0012345;2330;3", shell.OptionParams);
                var detail = shell.Controls.OfType<TAxForm>().Single();
                Assert.Equal("TX_Maintenance.TX_Maintenance", detail.GetType().FullName);
                //單一商品明細: 帳號固定, 不選商品, 查詢該帳號的明細後加小計列
                Assert.False(AxisStart.Find<TAxComboBox>(detail, "comboAcc").Enabled);
                Assert.False(AxisStart.Find<TAxComboBox>(detail, "comboSymb").Visible);
                var grid = AxisStart.Find<TAxGrid>(detail, "gridMaintenance");
                // Two detail rows from the test data plus a subtotal row, whose amounts add up the
                // rows: 1,200,000 + 600,000 = 1,800,000 and 660,000 + 312,000 = 972,000.
                Assert.Equal(new[] { "0001", "0002", "小計" }, Column(grid, "ColSeq"));
                Assert.Equal(new[] { "1,200,000", "600,000", "1,800,000" }, Column(grid, "ColAsset"));
                Assert.Equal(new[] { "660,000", "312,000", "972,000" }, Column(grid, "ColCrdbamt"));
                Assert.Equal(new[] { "181%", "192%", "179%" }, Column(grid, "ColSutrate"));
                Assert.Equal("維持率明細", form.Text);
            }
        }

        [Fact]
        public void DominoWithAnAccountNotOfTheUserQueriesNothing()
        {
            //帳號不在使用者的帳號中: 明細畫面找不到帳號, 不查詢, 表格空白; 頁籤照樣改名
            var view = Open("9A95-0055555;2330;3", out var form);
            using (form)
            {
                var detail = AxisStart.Find<TAxForm>(view.Screen, "tAxForm").Controls.OfType<TAxForm>().Single();
                // The account combo is disabled here too, even though the account is unknown.
                Assert.False(AxisStart.Find<TAxComboBox>(detail, "comboAcc").Enabled);
                Assert.Equal(0, AxisStart.Find<TAxGrid>(detail, "gridMaintenance").RowCount);
                Assert.Equal("維持率明細", form.Text);
            }
        }
    }
}
