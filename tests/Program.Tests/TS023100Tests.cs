/*
 * Checks TS023100, whose two tabs each host TX_Contract with different option strings. Open starts
 * the code service, pumps before opening the screen, checks the title and returns tAxTabControl1.
 * Page 0 is checked for the foreign-futures market, a visible quote table, a flash-contract panel
 * and queries made either by adding a combo item and calling TxSend or by typing a code. Page 1 is
 * checked for its option string and a panel whose named DLL yields no form. A final test checks
 * that the hosted contract keeps its 616 width and fits inside the view.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Axis;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TS023100 [0231] 外期成交明細 (009): 兩個頁籤各載入 TX_Contract (110), 分時行情 Display=1 (報價列+商品列), 歷史行情 Display=2 (商品列)
    // 資料: tests/data/ts023100 (pibopoop.@ 外期 ESZ6 報價列的回覆, pibopoop.1 -> flashcontract 成交明細, tab -> dalvirel)
    public class TS023100Tests
    {
        /// <summary>
        /// Public is included so Field can read public fields of the hosted forms too, unlike the
        /// helper in the TS000000 tests.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        private static T Field<T>(object obj, string name) => (T)obj.GetType().GetField(name, All).GetValue(obj);

        private static TAxTabControl Open(Form form)
        {
            var host = new AxisHost(AxisStart.Data("ts023100"));
            host.StartServices(form);                              //代碼服務 DALVIREL
            // The pump lets the code service finish loading before the screen asks it for foreign
            // futures codes.
            AxisHost.Pump(800);
            var view = host.Open("TS023100", form);
            form.Show();
            AxisHost.Pump(2000);
            Assert.Equal("[0231]外期成交明細", view.Screen.ScreenTitle);
            return AxisStart.Find<TAxTabControl>(view.Screen, "tAxTabControl1");
        }

        [Fact]
        public void TheIntradayTabHostsTXContractWithQuoteLineOnForeignFutures()
        {
            using (var form = new Form())
            {
                var tabs = Open(form);
                Assert.Equal(0, tabs.CurrentTabPage);
                var tc = tabs.TabContentForm;
                Assert.Equal("TX_Contract.TX_Contract", tc.GetType().FullName);
                // The hosted contract resolves its market to foreign futures from the tab's setup.
                Assert.Equal(SymbMarket.MARKET_FOREIGN_FUTURE, tc.SyncMarketActually());
                var combo = Field<TAxComboBox>(tc, "comboSymb");
                Assert.Equal("71011", combo.TxId);                   //外期商品代碼
                Assert.True(Field<TAxTable>(tc, "tbQuot").Visible);  //PriceLine=true
                var flash = Field<TAxSplitContainer>(tc, "splitMain").Panel1Ex.AxForm;
                Assert.Equal("TX_FlashContract", flash.GetType().Name);

                // An ESZ6 entry is added with its member type taken from the combo's TxId. TxSend
                // then queries it directly, without typing.
                combo.AddItem(new TAxComboItem("ESZ6", "ESZ6   小SP 12", TAxUtility.MemberType(combo.TxId)), true);
                tc.TxSend();
                AxisHost.Pump(1500);
                var quot = Field<TAxTable>(tc, "tbQuot");
                Assert.Equal("最高價", Convert.ToString(quot.Rows[0].Cells[0].Value));
                // Contains is used instead of Equal, so the cell only has to include the value,
                // not match it exactly.
                Assert.Contains("5012.25", Convert.ToString(quot.Rows[0].Cells[1].Value));
                Assert.Contains("5001.25", Convert.ToString(quot.Rows[0].Cells[7].Value));
                // The flash panel receives three tick rows for ESZ6.
                Assert.Equal(3, Field<TAxDataSourceGrid>(flash, "gridContract").RowCount);
            }
        }

        [Fact]
        public void TheHistoryTabLoadsTheHistoryPanelWhichIsAbsentAndStaysEmpty()
        {
            using (var form = new Form())
            {
                var tabs = Open(form);
                // SelectTabPage switches in code, bypassing the strip and menu click paths.
                tabs.SelectTabPage(1);
                AxisHost.Pump(1500);
                var tc = tabs.TabContentForm;
                Assert.Equal("TX_Contract.TX_Contract", tc.GetType().FullName);
                Assert.Equal("Display=2|SymbLine=true", tc.OptionParams);
                Assert.True(Field<TAxComboBox>(tc, "comboSymb").Visible);
                var panel = Field<TAxSplitContainer>(tc, "splitMain").Panel1Ex;
                // The panel names its DLL as an assembly.namespace.class triple.
                Assert.Equal("TX_ContractHistory.TX_ContractHistory.TX_ContractHistory", panel.DLL);
                // The DLL named above cannot be loaded, so the panel has no form.
                Assert.Null(panel.AxForm);                           //TX_ContractHistory 不在 repo: 面板空白
            }
        }

        [Fact]
        public void ACodeTypedInTheIntradayTabIsQueriedWithItsTicks()
        {
            using (var form = new Form())
            {
                var tc = Open(form).TabContentForm;
                AxisStart.TypeCode(Field<TAxComboBox>(tc, "comboSymb"), "ESZ6");    //輸入外期代碼按 Enter
                // No pump follows the typing, so these checks rely on TypeCode having waited for
                // the replies itself.
                Assert.Contains("5012.25", Convert.ToString(Field<TAxTable>(tc, "tbQuot").Rows[0].Cells[1].Value));
                Assert.Equal(3, Field<TAxDataSourceGrid>(Field<TAxSplitContainer>(tc, "splitMain").Panel1Ex.AxForm, "gridContract").RowCount);
            }
        }

        [Fact]
        public void TheWindowIsAsWideAsTheContractInItsTab()
        {
            //頁籤載入的 TX_Contract 設計時 616 寬: 畫面依其大小請主程式調整框架, 頁籤填滿畫面, 明細整個在視窗內
            using (var form = new Form())
            {
                var tc = Open(form).TabContentForm;
                // The view is found by going from the hosted form to its main screen and then to
                // that screen's parent.
                var view = (AxisView)tc.GetMainScreen().Parent;
                Assert.Equal(616, tc.Width);
                // The right edge of the contract, measured inside the view, must lie within the
                // view's client width.
                Assert.InRange(AxisStart.BoundsIn(tc, view).Right, 0, view.ClientSize.Width);
            }
        }
    }
}
