/*
 * Opens the long/short detail form with its own host, optionally passing a parameter string, and
 * reads the detail grid by column name. Cases check positions followed by currency subtotal rows,
 * and re-queries from the reload button and from a new account. Others cover the custom mode that
 * waits for an account from the ID picker, showing a hidden column through the column editor
 * before an xlsx export, and the status row left by an error reply.
 */
using System;
using System.IO;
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
    // TX_LongShortDetail 多空明細查詢 (111): tests/data/longshortdetail
    // vaho0600 第 1 筆回覆: 3 筆部位 (台指期, 小台指, E-mini S&P) + 台幣/美金/人民幣/日圓/基幣小計與匯率; 第 2 筆 (重新查詢): 2 筆, 台幣實收 500000 減收 6000
    // vlhossox: ID 查帳號 (quarano/idacno); longshortdetail-none: 回覆碼 E001, 無資料
    public class LongShortDetailTests
    {
        private const string Loader = "TX_LongShortDetail.TX_LongShortDetail.TX_LongShortDetail";
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// The parameter string goes to host.Open, so custom=true reaches the form. The pump lets
        /// the first query reply fill the grid before the form is looked up on the host form.
        /// </summary>
        private static TAxForm Open(string data, string param, out Form form)
        {
            var host = new AxisHost(AxisStart.Data(data));
            form = new Form { Width = 1200, Height = 700 };
            host.Open(Loader, form, param);
            form.Show();
            AxisHost.Pump(1500);
            return AxisStart.Find<TAxForm>(form, "TX_LongShortDetail");
        }
        private static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, All).GetValue(o);
        /// <summary>
        /// Column texts from top to bottom for the named column.
        /// </summary>
        private static string[] Col(TAxGrid grid, string name) => AxisStart.Column(grid, grid.Columns[name].Index);

        [Fact]
        public void AccountQueryListsPositionsWithCurrencySubtotalsAndReloadRequeries()
        {
            var ls = Open("longshortdetail", "", out var form);
            using (form)
            {
                var grid = Field<TAxGrid>(ls, "DetailGrid");
                Assert.Equal("F001-1234567", Field<Control>(ls, "ACCNA_").Text);
                // Eight rows: three positions, then five subtotal rows for NTD, USD, CNY, JPY and
                // the base currency. The foreign rows carry their rate with four decimals in the
                // product-name column, and the NTD and base rows leave it blank.
                Assert.Equal(new[] { "台指期", "小台指", "E-mini S&P", "", "匯率: 31.5000", "匯率: 4.3500", "匯率: 0.2100", "" }, Col(grid, "ColProductName"));
                Assert.Equal(new[] { "NTD", "NTD", "USD", "台幣", "美金", "人民幣", "日圓", "基幣" }, Col(grid, "ColTradeCur"));
                // Row 3, the first subtotal row, is marked 小計; row 7 is the base-currency total.
                Assert.Equal("小計", Col(grid, "ColNum")[3]);
                Assert.Equal("506,000", Col(grid, "ColOrgMargin")[3]);
                Assert.Equal("978,500", Col(grid, "ColRealMargin")[7]);

                //重新查詢: 第 2 筆回覆 2 筆部位, 台幣實收 500000 減收 6000, 美金匯率 31.6
                Field<Button>(ls, "btnReload").PerformClick();
                AxisHost.Pump(800);
                // With two positions the subtotals move up one row, so NTD is now row 2 and the
                // USD rate row 3.
                Assert.Equal(new[] { "NTD", "NTD", "台幣", "美金", "人民幣", "日圓", "基幣" }, Col(grid, "ColTradeCur"));
                Assert.Equal("500,000", Col(grid, "ColRealMargin")[2]);
                Assert.Equal("6,000", Col(grid, "ColSubMargin")[2]);
                Assert.Equal("匯率: 31.6000", Col(grid, "ColProductName")[3]);

                //換帳號: 以新帳號再查
                var combo = Field<ComboBox>(ls, "comboAcno");
                // Changing the selection alone re-queries, and the grid again holds eight rows.
                combo.SelectedIndex = 1;
                AxisHost.Pump(800);
                Assert.Equal("F001-7654321", Field<Control>(ls, "ACCNA_").Text);
                Assert.Equal(8, Col(grid, "ColTradeCur").Length);
            }
        }

        [Fact]
        public void CustomModeQueriesTheAccountFromTheIdPicker()
        {
            var ls = Open("longshortdetail", "custom=true", out var form);
            using (form)
            {
                var grid = Field<TAxGrid>(ls, "DetailGrid");
                var pick = Field<TAxIDAcno>(ls, "tAxIDAcno1");
                Assert.True(pick.Visible);
                Assert.False(Field<ComboBox>(ls, "comboAcno").Visible);
                Assert.Empty(Col(grid, "ColTradeCur"));                             //尚未選帳號: 不查詢

                // Typing an ID and pressing the picker's refresh button looks up the account,
                // which then feeds the detail query.
                AxisStart.Find<Control>(pick, "InputID").Text = "A123456789";
                AxisStart.Find<Button>(pick, "btnRefresh").PerformClick();
                AxisHost.Pump(1000);
                Assert.Equal("9A95-0012345", Field<Control>(ls, "ACCNA_").Text);
                Assert.Equal(8, Col(grid, "ColTradeCur").Length);
            }
        }

        [Fact]
        public void FieldEditorShowsAHiddenColumnAndTheGridIsExportedToXlsx()
        {
            var ls = Open("longshortdetail", "", out var form);
            using (form)
            {
                var grid = Field<TAxGrid>(ls, "DetailGrid");
                //欄位編輯: 顯示的欄位 EditAttribute 4 不參與編輯, 隱藏的欄位 (3) 可加入; 加入 當沖部位口數
                Assert.False(grid.Columns["Column11"].Visible);
                using (AxisStart.Drive(dlg =>
                {
                    // Only a column editor with entries left to add is handled; any other dialog
                    // returns false and is passed over.
                    var unsel = dlg is ColumnEditor ? (ListBox)typeof(ColumnEditor).GetField("lboxUnsel", All).GetValue(dlg) : null;
                    if (unsel == null || unsel.Items.Count == 0) return false;
                    // Clearing first leaves Column11 as the only selected entry when Add is
                    // pressed.
                    unsel.ClearSelected();
                    unsel.SelectedIndex = unsel.Items.Cast<ColEditItem>().ToList().FindIndex(i => i.Col.Name == "Column11");
                    ((Button)typeof(ColumnEditor).GetField("btnAdd", All).GetValue(dlg)).PerformClick();
                    ((Button)typeof(ColumnEditor).GetField("btnOK", All).GetValue(dlg)).PerformClick();
                    return true;
                }))
                    Field<Button>(ls, "btnField").PerformClick();
                Assert.True(grid.Columns["Column11"].Visible);
                // Only the chosen column is added; Column12 stays hidden.
                Assert.False(grid.Columns["Column12"].Visible);

                var file = Path.Combine(Path.GetTempPath(), "longshortdetail111.xlsx");
                File.Delete(file);
                using (AxisStart.Drive(dlg =>
                {
                    var box = AxisStart.Descendants(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (box == null) return false;
                    box.Text = file;
                    AxisStart.Descendants(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                    return true;
                }))
                    Field<Button>(ls, "btnExcel").PerformClick();
                using (var book = new ClosedXML.Excel.XLWorkbook(file))
                {
                    // The sheet's used cells must include the position rows, a rate row and the
                    // newly shown header, but not 混合口數.
                    var cells = book.Worksheet(1).CellsUsed().Select(c => c.GetString()).ToList();
                    Assert.Contains("小台指", cells);
                    Assert.Contains("匯率: 31.5000", cells);
                    Assert.Contains("當沖部位口數", cells);
                    Assert.DoesNotContain("混合口數", cells);
                }
                File.Delete(file);
            }
        }

        [Fact]
        public void AnErrorReplyAddsNoSubtotalRows()
        {
            var ls = Open("longshortdetail-none", "", out var form);
            using (form)
            {
                var status = Field<TAxTable>(ls, "tbStatus");
                // The error code and message land in the status row, and the grid stays empty with
                // no subtotal rows.
                Assert.Equal("E001", Convert.ToString(status.Rows[0].Cells[0].Value));
                Assert.Equal("查無資料", Convert.ToString(status.Rows[0].Cells[1].Value));
                Assert.Empty(Col(Field<TAxGrid>(ls, "DetailGrid"), "ColTradeCur"));
            }
        }
    }
}
