/*
 * Tests the option mini-quote form, opened from the launcher by its loader string with or without
 * showsymbol=true. Open starts a host on the optminiquotes data set, waits for services, opens the
 * loader with the parameter and finds the form. Cell reads a table cell through Convert.ToString,
 * so an empty cell compares as "". The tests check that no query goes out until a symbol is known.
 * They also check that TXO18000L6 fills tbQuot with its reply whether the symbol comes from the
 * main screen, from the pick dialog or from a code typed into the combo box.
 */
using System.Linq;
using System.Windows.Forms;
using Axis;
using QuaraNo;
using RalvoTia;
using TorneNex;
using Xunit;
using MiniQuotes = TX_OptMiniQuotes.TX_OptMiniQuotes;

namespace Program.Tests
{
    // TX_OptMiniQuotes 選擇權 mini 報價 (119): 從起點以載入字串開啟, 主畫面換商品 / showsymbol 自選商品後查詢 pibopoop
    // tests/data/optminiquotes: pibopoop (TXO18000L6 的 28 個欄位, 依儲存格 TxSeqNo), tab -> dalvirel (ocode.dat 的選擇權代碼)
    public class OptMiniQuotesTests
    {
        private const string Loader = "TX_OptMiniQuotes.TX_OptMiniQuotes.TX_OptMiniQuotes";

        private static MiniQuotes Open(Form form, string param, out AxisHost host)
        {
            host = new AxisHost(AxisStart.Data("optminiquotes"));
            host.StartServices(form);
            // Lets services start before the loader is opened.
            AxisHost.Pump(1000);
            host.Open(Loader, form, param);
            form.Show();
            AxisHost.Pump(1000);
            // Looks the form up by control name under the test form.
            return AxisStart.Find<MiniQuotes>(form, "TX_OptMiniQuotes");
        }

        private static string Cell(TAxTable table, int row, int col)
        {
            return System.Convert.ToString(table.Rows[row].Cells[col].Value);
        }

        [Fact]
        public void TheSymbolSyncedFromTheMainScreenIsQueriedIntoTheQuoteTable()
        {
            using (var form = new Form())
            {
                var quotes = Open(form, "", out var host);
                var table = AxisStart.Find<TAxTable>(quotes, "tbQuot");
                Assert.Equal("成交價", Cell(table, 0, 0));
                Assert.Equal("", Cell(table, 0, 1));                    //尚無商品: 不查詢

                quotes.ChangeSymbol(TAxUtility.MarketToSyncId(SymbMarket.Option), "TXO18000L6", "臺指12月18000買權");
                AxisHost.Pump(800);
                // TxIdValue shows which code the last query carried.
                Assert.Equal("TXO18000L6", table.TxIdValue);
                // Values sit in columns 1 and 4 and are formatted with thousands separators where
                // large.
                Assert.Equal("215", Cell(table, 0, 1));                 //成交價
                Assert.Equal("8,342", Cell(table, 3, 1));                //成交量
                Assert.Equal("18,052.36", Cell(table, 6, 1));            //現貨報價
                Assert.Equal("1,520", Cell(table, 12, 1));               //總委買筆
                Assert.Equal("198", Cell(table, 0, 4));                 //開盤價
                Assert.Equal("0.5321", Cell(table, 11, 4));             //Delta
                Assert.Equal("4,025", Cell(table, 13, 4));               //總委賣量
            }
        }

        [Fact]
        public void WithoutASymbolTheQuoteRequestIsHeldBack()
        {
            using (var form = new Form())
            {
                var quotes = Open(form, "", out var host);
                var table = AxisStart.Find<TAxTable>(quotes, "tbQuot");
                // TxSend returns 0 because the send is held back, and the pump confirms that no
                // reply arrives later.
                Assert.Equal(0, quotes.TxSend());                         //onBeforeTxSend: SymbSyncCode 空白不下傳
                AxisHost.Pump(500);
                Assert.Equal("", table.TxIdValue);
                Assert.Equal("", Cell(table, 0, 1));
            }
        }

        [Fact]
        public void ShowSymbolCreatesTheSymbolInputsAndThePickedContractIsQueried()
        {
            using (var form = new Form())
            {
                var quotes = Open(form, "showsymbol=true", out var host);
                var table = AxisStart.Find<TAxTable>(quotes, "tbQuot");
                var combo = AxisStart.Find<TAxComboBox>(quotes, "comboSymb");
                var symbol = AxisStart.Find<TAxSymbol>(quotes, "axSymbol");
                var button = AxisStart.Find<TAxButton>(quotes, "btnSelSymb");
                // With showsymbol, the table and the combo share one TxId.
                Assert.Equal("41011", table.TxId);
                Assert.Equal("41011", combo.TxId);

                //商品查詢圖示: 主程式的商品視窗選 TXO18000L6
                var timer = new Timer { Interval = 300 };
                timer.Tick += (s, e) =>
                {
                    var dlg = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == "AxisCodeDialog");
                    if (dlg == null) return;
                    timer.Stop();
                    var list = AxisStart.Find<ListBox>(dlg, "listCode");
                    // Selects the entry that starts with the code followed by a tab, then OK
                    // closes the dialog.
                    list.SelectedIndex = list.Items.Cast<object>().Select(System.Convert.ToString).ToList().FindIndex(i => i.StartsWith("TXO18000L6\t"));
                    dlg.DialogResult = DialogResult.OK;
                };
                timer.Start();
                button.PerformClick();
                // Reached only after the dialog closed; disposing the timer stops it.
                timer.Dispose();
                Assert.Equal("TXO18000L6", combo.Text);
                Assert.Equal("TXO18000L6", symbol.Text);               //商品選擇物件同步

                // Changing the combo's value sends the query; the pump gives the reply time to
                // fill the table.
                AxisHost.Pump(800);                                         //選單換值即查詢
                Assert.Equal("TXO18000L6", table.TxIdValue);
                Assert.Equal("215", Cell(table, 0, 1));
                Assert.Equal("4,312", Cell(table, 13, 1));               //總委買量
            }
        }

        [Fact]
        public void ShowSymbolQueriesACodeTypedInItsBox()
        {
            using (var form = new Form())
            {
                var quotes = Open(form, "showsymbol=true", out _);
                var table = AxisStart.Find<TAxTable>(quotes, "tbQuot");
                // TypeCode enters the text and presses Enter.
                AxisStart.TypeCode(AxisStart.Find<TAxComboBox>(quotes, "comboSymb"), "TXO18000L6");      //輸入代碼按 Enter
                Assert.Equal("TXO18000L6", AxisStart.Find<TAxSymbol>(quotes, "axSymbol").Text);
                // No extra pump is needed here before the reply is read.
                Assert.Equal("TXO18000L6", table.TxIdValue);
                Assert.Equal("215", Cell(table, 0, 1));
            }
        }
    }
}
