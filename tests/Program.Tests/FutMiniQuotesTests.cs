/*
 * Exercises the mini quote form through its public entry points and reads its private controls by
 * reflection to check what it shows. Each test builds a host over the futminiquotes data folder
 * and opens the form inside a plain WinForms Form. It then pumps messages before asserting, so the
 * queries sent by ChangeSymbol or by the symbol box have replied by the time the table is read.
 * Every test creates and disposes its own Form, so no state is shared between tests.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Axis;
using QuaraNo;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TX_FutMiniQuotes 期貨小行情 (057): 連動商品以 pibopoop (FML) 查詢報價表
    // tests/data/futminiquotes: pibopoop (TXFL6 的 26 個欄位), tab -> dalvirel (期貨 TXFL6 TXFA7 MXFL6)
    public class FutMiniQuotesTests
    {
        /// <summary>
        /// Dotted loader name handed to host.Open to find and create the form.
        /// </summary>
        private const string Loader = "TX_FutMiniQuotes.TX_FutMiniQuotes.TX_FutMiniQuotes";
        /// <summary>
        /// Covers public and non-public instance members, so Field can reach the form's private
        /// controls.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Services start before Open so the form finds its code data on load. The 1500 ms pump
        /// lets the first load finish before the form is looked up by name under the view's screen.
        /// </summary>
        private static TAxForm Open(Form form, string param = "")
        {
            var host = new AxisHost(AxisStart.Data("futminiquotes"));
            host.StartServices(form);                              //代碼服務 DALVIREL (代碼表, CommNrmCode)
            var view = host.Open(Loader, form, param);
            form.Show();
            AxisHost.Pump(1500);
            return AxisStart.Find<TAxForm>(view.Screen, "TX_FutMiniQuotes");
        }

        /// <summary>
        /// If no field has this name, GetField returns null and GetValue throws, so a renamed
        /// control fails the test at this call.
        /// </summary>
        private static T Field<T>(object obj, string name) => (T)obj.GetType().GetField(name, All).GetValue(obj);

        [Fact]
        public void TheSyncedSymbolQueriesItsQuotes()
        {
            using (var form = new Form())
            {
                var mini = Open(form);
                var tb = Field<TAxTable>(mini, "tbQuot");
                // Switching to TXFL6 through the future market's sync id must send one query whose
                // reply fills the table. Cells are compared as formatted strings with thousands
                // separators, e.g. 85,321.
                mini.ChangeSymbol(TAxUtility.MarketToSyncId(SymbMarket.Future), "TXFL6", "台指期12");
                AxisHost.Pump(800);
                Assert.Equal("TXFL6", tb.TxIdValue);
                Assert.Equal("成交價", tb.Rows[0].Cells[0].Value);
                Assert.True(tb.Rows[0].Height > 10 && tb.Columns[0].Width > 20);   //設計值 2 的列高/標題欄寬依內容
                Assert.Equal("23,050", tb.Rows[0].Cells[1].Value);
                Assert.Equal("85,321", tb.Rows[3].Cells[1].Value);
                Assert.Equal("23,000", tb.Rows[0].Cells[4].Value);
                Assert.Equal("97,654", tb.Rows[12].Cells[4].Value);
                Assert.Equal("▲ 45", tb.Rows[1].Cells[1].Value);           //漲跌: 首字為漲跌符號
                Assert.Equal("2025/01/15", tb.Rows[9].Cells[4].Value);     //最後交易日

                // A second change must replace the queried id, showing the table follows each
                // change and not only the first.
                mini.ChangeSymbol(TAxUtility.MarketToSyncId(SymbMarket.Future), "TXFA7", "台指期01");
                AxisHost.Pump(500);
                Assert.Equal("TXFA7", tb.TxIdValue);
            }
        }

        [Fact]
        public void WithoutASymbolNothingIsQueried()
        {
            using (var form = new Form())
            {
                var mini = Open(form);
                var tb = Field<TAxTable>(mini, "tbQuot");
                // The test expects TxSend to return 0 right after opening with no parameter and no
                // symbol set.
                Assert.Equal(0, mini.TxSend());
                // Empty market, code and name must leave the query id empty and the price cell
                // blank.
                mini.ChangeSymbol(string.Empty, string.Empty, string.Empty);
                AxisHost.Pump(500);
                Assert.Equal(string.Empty, tb.TxIdValue);
                Assert.True(string.IsNullOrEmpty(Convert.ToString(tb.Rows[0].Cells[1].Value)));
            }
        }

        [Fact]
        public void ShowSymbolBuildsTheSymbolBoxAndThePickedSymbolIsChanged()
        {
            using (var form = new Form())
            {
                // With showsymbol the combo sits above the table, which must start one pixel below
                // it.
                var mini = Open(form, "showsymbol=true");
                var combo = Field<TAxComboBox>(mini, "comboSymb");
                var sym = Field<TAxSymbol>(mini, "axSymbol");
                var tb = Field<TAxTable>(mini, "tbQuot");
                Assert.Equal("31011", combo.TxId);
                Assert.Equal("31011", tb.TxId);
                Assert.Equal(combo.Height + 1, tb.Top);
                Assert.NotEqual(0, sym.TxKey);

                // The timer answers the pick dialog with TXFA7; it is disposed right after the
                // click so it cannot answer a later dialog.
                var timer = AxisStart.PickCode("TXFA7");
                Field<TAxButton>(mini, "btnSelSymb").PerformClick();
                timer.Dispose();
                AxisHost.Pump(300);
                Assert.Equal("TXFA7", ((TAxComboItem)combo.SelectedItem).code);
                Assert.Equal("TXFA7", sym.Text);
                AxisHost.Pump(500);
                Assert.Equal("TXFA7", tb.TxIdValue);                   //選單換值即查詢

                timer = AxisStart.PickCode("MXFL6");                   //商品框的 "…": 選擇視窗回傳 "代碼\t名稱", 查詢只帶代碼
                // The first Button inside the symbol box is the one that opens the pick dialog.
                sym.Controls.OfType<Button>().First().PerformClick();
                timer.Dispose();
                AxisHost.Pump(800);
                Assert.Equal(new[] { "MXFL6", "MXFL6", "MXFL6" }, new[] { combo.Text, sym.Text, tb.TxIdValue });
                // After the pick, the price cell must change to the pushed MXFL6 trade price,
                // 23,111.
                mini.FindForm().Controls.OfType<AxisView>().First().Host.SendRealtime();      //alert: MXFL6 成交 23111
                AxisHost.Pump(500);
                Assert.Equal("23,111", tb.Rows[0].Cells[1].Value);
            }
        }

        [Fact]
        public void ShowSymbolQueriesACodeTypedInItsBox()
        {
            using (var form = new Form())
            {
                var mini = Open(form, "showsymbol=true");
                var tb = Field<TAxTable>(mini, "tbQuot");
                // No pump follows TypeCode, so the symbol box, query id and first price must
                // already be set when it returns.
                AxisStart.TypeCode(Field<TAxComboBox>(mini, "comboSymb"), "TXFL6");      //輸入代碼按 Enter: 加入選單, 換商品並查詢
                Assert.Equal("TXFL6", Field<TAxSymbol>(mini, "axSymbol").Text);
                Assert.Equal("TXFL6", tb.TxIdValue);
                Assert.Equal("23,050", tb.Rows[0].Cells[1].Value);
            }
        }
    }
}
