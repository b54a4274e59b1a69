/*
 * Tests the index mini-quote screen, which fills its tbQuot table from a pibopoop query keyed by
 * the synced index code. The tests open the screen over idxminiquotes, or over
 * idxminiquotes-symbol with showsymbol=true. They set the symbol through ChangeSymbol, the
 * selection dialog or typing in the code box, then read table cells and private fields by
 * reflection. The dialog test answers the modal symbol picker from a WinForms timer that ticks
 * while the button's click is still running.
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
    // TX_IdxMiniQuotes 指數迷你報價 (080): 連動的指數以 pibopoop (FML, 21011) 查詢報價表
    // tests/data/idxminiquotes: pibopoop (IX0001 的 26 個欄位); idxminiquotes-symbol: showsymbol 模式 (代碼選單也送 21011, 回覆帶兩次代碼)
    // tab -> dalvirel (指數 IX0001 IX0002)
    public class IdxMiniQuotesTests
    {
        private const string Loader = "TX_IdxMiniQuotes.TX_IdxMiniQuotes.TX_IdxMiniQuotes";
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        private static TAxForm Open(Form form, string data, string param = "")
        {
            var host = new AxisHost(AxisStart.Data(data));
            host.StartServices(form);                              //代碼服務 DALVIREL (指數代碼表, CommNrmCode, 選擇商品)
            var view = host.Open(Loader, form, param);
            form.Show();
            AxisHost.Pump(1500);
            return AxisStart.Find<TAxForm>(view.Screen, "TX_IdxMiniQuotes");
        }

        /// <summary>
        /// Reads an instance field by name, whether public or private.
        /// </summary>
        private static T Field<T>(object obj, string name) => (T)obj.GetType().GetField(name, All).GetValue(obj);

        [Fact]
        public void TheSyncedIndexQueriesItsQuotes()
        {
            using (var form = new Form())
            {
                var mini = Open(form, "idxminiquotes");
                var tb = Field<TAxTable>(mini, "tbQuot");
                // Uses the sync id of the screen's own SymbSyncMarket, so the change is accepted
                // and queried.
                mini.ChangeSymbol(TAxUtility.MarketToSyncId(mini.SymbSyncMarket), "IX0001", "加權指數");
                AxisHost.Pump(800);
                Assert.Equal("IX0001", tb.TxIdValue);
                // Row 0, cell 0 is the table's label; the other checked cells are values from the
                // reply.
                Assert.Equal("大盤指數", tb.Rows[0].Cells[0].Value);
                Assert.Equal("23,050.12", tb.Rows[0].Cells[1].Value);
                Assert.Equal("▲ 50.12", tb.Rows[0].Cells[4].Value);          //漲跌
                Assert.Equal("23,088.40", tb.Rows[3].Cells[4].Value);        //最高價
                Assert.Equal("4,123,456", tb.Rows[10].Cells[1].Value);       //成交張數
                Assert.Equal("1.01", tb.Rows[12].Cells[4].Value);            //買賣筆比 (最後一個欄位)
                //上漲/漲停家數畫紅字, 下跌/跌停家數畫綠字 (深灰底上)
                foreach (var (row, col, up) in new[] { (6, 1, true), (5, 4, true), (7, 1, false), (7, 4, false) })
                    Assert.Contains(AxisStart.Pixels(tb, tb.GetCellDisplayRectangle(col, row, true)), p => up ? p.R > 200 && p.G < 60 : p.G > 150 && p.R < 60);
            }
        }

        [Fact]
        public void WithoutASymbolNothingIsQueried()
        {
            using (var form = new Form())
            {
                var mini = Open(form, "idxminiquotes");
                var tb = Field<TAxTable>(mini, "tbQuot");
                Assert.Equal(0, mini.TxSend());                              //onBeforeTxSend: 無連動代碼不查詢
                // An empty sync clears the table's key and leaves the value cells blank.
                mini.ChangeSymbol(string.Empty, string.Empty, string.Empty);
                AxisHost.Pump(500);
                Assert.Equal(string.Empty, tb.TxIdValue);
                Assert.True(string.IsNullOrEmpty(Convert.ToString(tb.Rows[0].Cells[1].Value)));
            }
        }

        [Fact]
        public void ShowSymbolPicksAnIndexAndQueriesIt()
        {
            using (var form = new Form())
            {
                var mini = Open(form, "idxminiquotes-symbol", "showsymbol=true");
                var combo = Field<TAxComboBox>(mini, "comboSymb");
                var sym = Field<TAxSymbol>(mini, "axSymbol");
                var tb = Field<TAxTable>(mini, "tbQuot");
                // The code box carries the same field id, 21011, that the query keys on.
                Assert.Equal("21011", combo.TxId);
                // In showsymbol mode the table sits one pixel below the code box.
                Assert.Equal(combo.Height + 1, tb.Top);

                string[] listed = null;
                // Timer here is the WinForms timer, so its ticks run on the UI thread inside the
                // picker's modal loop.
                var timer = new Timer { Interval = 150 };
                timer.Tick += (s, e) =>
                {
                    // The newest visible modal form is taken to be the symbol picker; until it
                    // appears, the tick does nothing.
                    var dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                    if (dlg == null) return;
                    // Stopped before the picker is driven, so a later tick cannot act on it a
                    // second time.
                    timer.Stop();
                    var grid = (DataGridView)dlg.GetType().GetField("gridSymbList", All).GetValue(dlg);
                    listed = AxisStart.Column(grid, 0);
                    // Moves to the IX0002 row and calls the protected OnCellClick on it, which
                    // selects that code as a user click would.
                    var row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[0].Value) == "IX0002");
                    grid.CurrentCell = row.Cells[0];
                    typeof(DataGridView).GetMethod("OnCellClick", All).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row.Index) });
                };
                timer.Start();
                Field<TAxButton>(mini, "btnSelSymb").PerformClick();
                // Reached only after the click and its dialog have returned.
                timer.Dispose();
                AxisHost.Pump(800);
                Assert.Equal(new[] { "IX0001", "IX0002" }, listed);           //代碼選單為指數
                // The chosen code becomes the combo's selected item and the symbol box text, and
                // is then queried.
                Assert.Equal("IX0002", ((TAxComboItem)combo.SelectedItem).code);
                Assert.Equal("IX0002", sym.Text);
                Assert.Equal("IX0002", tb.TxIdValue);
                Assert.Equal("256.78", tb.Rows[0].Cells[1].Value);
                Assert.Equal("▲ 1.68", tb.Rows[0].Cells[4].Value);
            }
        }

        [Fact]
        public void ShowSymbolQueriesACodeTypedInItsBox()
        {
            using (var form = new Form())
            {
                var mini = Open(form, "idxminiquotes-symbol", "showsymbol=true");
                var tb = Field<TAxTable>(mini, "tbQuot");
                AxisStart.TypeCode(Field<TAxComboBox>(mini, "comboSymb"), "IX0002");      //輸入代碼按 Enter
                Assert.Equal("IX0002", Field<TAxSymbol>(mini, "axSymbol").Text);
                Assert.Equal("IX0002", tb.TxIdValue);
                Assert.Equal("256.78", tb.Rows[0].Cells[1].Value);
            }
        }
    }
}
