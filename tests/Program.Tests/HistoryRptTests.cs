/*
 * Tests the domestic history order and deal query screen. Each test opens the screen in a new
 * AxisHost over a chosen data folder: historyrpt by default, or historyrpt-noacc for the
 * no-account case. The test clicks refresh through Query and reads private controls by reflection.
 * Mode and report parameters decide which mcod the request carries (L, C and M here), and the data
 * folder answers each with its own rows. DoubleClick calls the grid's protected double-click
 * handler, so the screen opens its detail window, which is then picked from Application.OpenForms.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Axis;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TX_HistoryRpt 歷史委託/成交查詢 (052): tests/data/historyrpt
    // 回覆 (依 TxIOSeqNo): 訊息(16) + 筆數(4) + 明細 (各行 TxLength, 依模式而不同); 首位元組 mcod 選檔:
    // vrhos000.L 證券委託 (2330 買 2, 2317 賣 3), vrhos000.M 證券成交, vrhof000.C 期貨委託 (TXFA4, MXFA4),
    // vrhos000.E 委託明細 (新單, 成交), vrhos000.F 成交明細 (588.00, 590.00)
    public class HistoryRptTests
    {
        private const string Loader = "TX_HistoryRpt.TX_HistoryRpt.TX_HistoryRpt";
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Instance fields, public or private, are read by name; a wrong name throws at GetValue.
        /// </summary>
        private static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, All).GetValue(o);
        private static string[] Col(object f, string col) => AxisStart.Column(Field<TAxGrid>(f, "gridRpt"), Field<TAxGrid>(f, "gridRpt").Columns[col].Index);
        /// <summary>
        /// Takes object rather than TAxForm so it can also read labels on the Detail and DealDetail
        /// windows.
        /// </summary>
        private static string Text(object f, string name) => Field<Control>(f, name).Text;
        private static TAxForm Open(out Form form, string param = "", string data = "historyrpt")
        {
            form = new Form();
            var host = new AxisHost(AxisStart.Data(data));
            host.StartServices(form);
            var view = host.Open(Loader, form, param);
            form.Show();
            // A longer wait than the later queries, covering the service start and the first load.
            AxisHost.Pump(3000);
            return AxisStart.Find<TAxForm>(view.Screen, "TX_HistoryRpt");
        }
        private static void Query(TAxForm f)
        {
            // The screen does not fill its grid on open in these tests, so each one sends the
            // query here and pumps until the reply is loaded.
            Field<Button>(f, "btnRefresh").PerformClick();
            AxisHost.Pump(800);
        }
        private static void DoubleClick(TAxForm f, int row)
        {
            // OnCellDoubleClick is protected, so it is invoked by reflection with column 1 and the
            // given row, which skips the need for a real mouse event.
            typeof(DataGridView).GetMethod("OnCellDoubleClick", All).Invoke(Field<TAxGrid>(f, "gridRpt"), new object[] { new DataGridViewCellEventArgs(1, row) });
            AxisHost.Pump(800);
        }

        [Fact]
        public void StockOrderQueryFillsTheGridAndDoubleClickShowsTheOrderDetail()
        {
            var f = Open(out var form);
            using (form)
            {
                // With no parameters the screen is in stock-order mode, so mcod L and omkt S.
                Query(f);
                Assert.Equal("L", Text(f, "mcod"));
                Assert.Equal("S", Text(f, "omkt"));
                Assert.Equal("9A95-0012345", Text(f, "acct"));
                Assert.Equal(DateTime.Today.ToString("yyyyMMdd"), Text(f, "sday"));
                Assert.Equal("0000", Text(f, "stime"));                      //同日查詢帶時間區間
                Assert.Equal("查詢完成", Text(f, "emsg"));
                Assert.Equal(new[] { "2330", "2317" }, Col(f, "colSymName"));
                Assert.Equal(new[] { "台積電", "鴻海" }, Col(f, "colcnam"));
                // The second row's colWQty reads 2.
                Assert.Equal("2", Col(f, "colWQty")[1]);

                DoubleClick(f, 0);
                // Last takes the newest Detail window among any that are open.
                var dtl = Application.OpenForms.OfType<TX_HistoryRpt.Detail>().Last();
                Assert.True(dtl.Visible);
                Assert.Equal("9A95-0012345", Text(dtl, "labAccName"));
                // The detail request begins with E, the mcod the data answers with the
                // order-detail rows 新單 and 成交.
                Assert.StartsWith("ESH202401059A95-0012345W20240105000001", Text(dtl, "inReq"));
                Assert.Equal(new[] { "新單", "成交" }, AxisStart.Column(Field<TAxGrid>(dtl, "gridDtl"), Field<TAxGrid>(dtl, "gridDtl").Columns["colFunc"].Index));
            }
        }
            [Fact]
        public void FutureOrderAndStockDealModesQueryTheirTxAndTheDealDetail()
        {
            // mode=future switches the request to mcod C and market F.
            var f = Open(out var form, "mode=future");
            using (form)
            {
                Query(f);
                Assert.Equal("C", Text(f, "mcod"));
                Assert.Equal("F", Text(f, "omkt"));
                Assert.Equal(new[] { "TXFA4", "MXFA4" }, Col(f, "colSymName"));
                Assert.Equal(new[] { "台指期01", "小台指01" }, Col(f, "colcnam"));
            }
            // A second screen is opened in the same test; the first form has already been disposed
            // by its using block.
            f = Open(out form, "rpt=deal");
            using (form)
            {
                Query(f);
                Assert.Equal("M", Text(f, "mcod"));
                // rpt=deal selects mcod M; colAPrc shows the deal prices.
                Assert.Equal(new[] { "589.00", "160.50" }, Col(f, "colAPrc"));
                DoubleClick(f, 0);
                var dtl = Application.OpenForms.OfType<TX_HistoryRpt.DealDetail>().Last();
                Assert.True(dtl.Visible);
                // The deal-detail request begins with F, which the data answers with deal prices
                // 588.00 and 590.00.
                Assert.StartsWith("FSH202401059A95-0012345W20240105000001", Text(dtl, "inReq"));
                Assert.Equal(new[] { "588.00", "590.00" }, AxisStart.Column(Field<TAxGrid>(dtl, "gridDtl"), Field<TAxGrid>(dtl, "gridDtl").Columns["colDPrc"].Index));
            }
        }

        [Fact]
        public void SymbolPickedByDialogIsSentWithItsFlag()
        {
            var f = Open(out var form);
            using (form)
            {
                // Checking cbSymb makes the query carry a symbol filter.
                Field<CheckBox>(f, "cbSymb").Checked = true;
                // PickCode answers the symbol-selection dialog with 2330 while the click runs.
                using (AxisStart.PickCode("2330"))
                    Field<Button>(f, "btnSelSymb").PerformClick();
                AxisHost.Pump(300);
                // Trim removes any padding around the code before the comparison.
                Assert.Equal("2330", Field<ComboBox>(f, "comboSymb").Text.Trim());
                Query(f);
                // With the filter checked, the request carries flag 1 and the chosen symbol.
                Assert.Equal("1", Text(f, "flag"));
                Assert.Equal("2330", Text(f, "symb"));
            }
        }

        [Fact]
        public void ExportIsNamedFromTheOptionAndTheColumnEditorOpens()
        {
            var f = Open(out var form, "excel=歷史委託查詢");
            using (form)
            {
                Query(f);
                // Deleted first, so the file that is read back comes from this export.
                var file = Path.Combine(Path.GetTempPath(), "historyrpt.xls");
                File.Delete(file);
                string offered = null;
                using (AxisStart.Drive(dlg =>
                {
                    var box = AxisStart.Descendants(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (box == null) return false;
                    offered = box.Text;
                    box.Text = file;
                    AxisStart.Descendants(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                    return true;
                }))
                    Field<Button>(f, "btnExcel").PerformClick();
                Assert.Equal("歷史委託查詢.xls", offered);
                // The second row's name appears in the exported file.
                Assert.Contains("鴻海", File.ReadAllText(file, System.Text.Encoding.Default));

                string editor = null;
                using (AxisStart.Drive(dlg => { editor = dlg.GetType().Name; dlg.Close(); return true; }))
                    Field<Button>(f, "btnField").PerformClick();
                // Only checks that some dialog opened, without its type.
                Assert.NotNull(editor);
            }
        }

        [Fact]
        public void WithoutAnAccountNothingIsSent()
        {
            // In the historyrpt-noacc data no account is available, so the query has nothing to
            // send.
            var f = Open(out var form, "", "historyrpt-noacc");
            using (form)
            {
                Query(f);
                // emsg stays empty and mcod keeps its designer text, which shows that no request
                // was filled.
                Assert.Equal("", Text(f, "emsg"));
                Assert.Equal("mcod", Text(f, "mcod"));                     //查詢欄未填 (未送出)
                Assert.Empty(Col(f, "colSymName"));
            }
        }
    }
}
