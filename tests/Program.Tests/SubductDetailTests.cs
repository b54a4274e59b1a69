/*
 * Tests the TX_SubductDetail screen against two data sets that return the same reply:
 * "subductdetail", which has account data, and "subductdetail-none", which has no account file.
 * Open loads the screen on a 1200×800 Form and returns its TAxForm. Field reads private members by
 * reflection, and Cell reads a TAxTable cell with thousands separators removed. The tests drive
 * account changes, reloads, exports and custom mode, and assert on the DetailGrid columns, the
 * InfoTable totals and the tbStatus status table.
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
    // TX_SubductDetail 抵繳明細查詢 (072): vaho0600 回覆 = 評價總額/前日/本日 (各 17) + 狀態 (4+60+6) + 筆數 4 + 每筆 108
    // tests/data/subductdetail: 2 筆 (2330 台積電 840000, 2317 鴻海 70350); subductdetail-none: 無 account 檔 (同一回覆)
    public class SubductDetailTests
    {
        private const string Loader = "TX_SubductDetail.TX_SubductDetail.TX_SubductDetail";
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        private static TAxForm Open(string data, string param, out Form form)
        {
            var host = new AxisHost(AxisStart.Data(data));
            form = new Form { Width = 1200, Height = 800 };
            host.Open(Loader, form, param);
            form.Show();
            AxisHost.Pump(1500);
            return AxisStart.Find<TAxForm>(form, "TX_SubductDetail");
        }
        private static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, All).GetValue(o);
        /// <summary>
        /// Strips separators so totals compare as plain digits; for example "910,350" becomes
        /// "910350".
        /// </summary>
        private static string Cell(TAxForm f, string table, int row, int col) => Convert.ToString(Field<TAxTable>(f, table).Rows[row].Cells[col].Value).Replace(",", "");

        [Fact]
        public void TheTotalsTablePaintsTheRepliedTotals()
        {
            var f = Open("subductdetail", "", out var form);
            using (form)
            {
                // Checks that the cell at row 1, column 0 of InfoTable actually gets painted,
                // measured with AxisStart.Ink against a threshold of 60.
                Assert.True(AxisStart.Ink(Field<TAxTable>(f, "InfoTable"), 1, 0) > 60);        //910,350 (依內容定寬的欄)
            }
        }

        [Fact]
        public void QueryFillsHoldingsAndTotalsForTheAccountAndReloads()
        {
            var f = Open("subductdetail", "", out var form);
            using (form)
            {
                var grid = Field<TAxGrid>(f, "DetailGrid");
                // Three rounds: the first account, the second account after switching the combo,
                // then the first account again after reload. Both accounts get the same reply, so
                // only ACCNA_ tells them apart.
                for (int n = 0; n < 3; n++)
                {
                    Assert.Equal(n == 1 ? "F001-7654321" : "F001-1234567", Field<Control>(f, "ACCNA_").Text);
                    Assert.Equal(new[] { "2330", "2317" }, AxisStart.Column(grid, 2));
                    Assert.Equal(new[] { "台積電", "鴻海" }, AxisStart.Column(grid, 3));
                    Assert.Equal(new[] { "840000", "70350" }, AxisStart.Column(grid, 6).Select(v => v.Replace(",", "")).ToArray());
                    // The first and third totals equal the sum of the two rows: 840000 + 70350 =
                    // 910350.
                    Assert.Equal(new[] { "910350", "900000", "910350" }, new[] { Cell(f, "InfoTable", 0, 1), Cell(f, "InfoTable", 0, 3), Cell(f, "InfoTable", 0, 5) });
                    Assert.Equal(new[] { "0000", "查詢完成", "09:30:15" }, new[] { Cell(f, "tbStatus", 0, 0), Cell(f, "tbStatus", 0, 1), Cell(f, "tbStatus", 0, 3) });
                    // Emptying the grid means the next round can only pass if the query refills
                    // it.
                    grid.DisposeRows(true);
                    if (n == 0) Field<TAxComboBox>(f, "comboAcno").SelectedIndex = 1;      //換帳號重新查詢
                    else Field<Button>(f, "btnReload").PerformClick();                      //重新查詢 (第一個帳號)
                    // In round 1, both reload and the switch back to account index 0 happen before
                    // the pump, so round 2 sees the first account.
                    if (n == 1) Field<TAxComboBox>(f, "comboAcno").SelectedIndex = 0;
                    AxisHost.Pump(800);
                }
            }
        }

        [Fact]
        public void ExportsXlsxAndOpensColumnEditor()
        {
            var f = Open("subductdetail", "", out var form);
            using (form)
            {
                // The button and the menu item must both export; Field<object> lets one loop
                // handle either type.
                foreach (var name in new[] { "btnExcel", "ExcelStripMenuItem" })
                {
                    var file = Path.Combine(Path.GetTempPath(), "subduct-" + name + ".xlsx");
                    File.Delete(file);
                    string offered = null;
                    using (AxisStart.Drive(dlg =>
                    {
                        var box = AxisStart.Descendants(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                        if (box == null) return false;
                        // Records the file name the dialog proposed before it is overwritten with
                        // the temp path.
                        offered = box.Text;
                        box.Text = file;
                        AxisStart.Descendants(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                        return true;
                    }))
                    {
                        var item = Field<object>(f, name);
                        if (item is ToolStripMenuItem mi) mi.PerformClick();
                        else ((Button)item).PerformClick();
                    }
                    Assert.Equal("抵繳明細查詢.xlsx", offered);
                    // The workbook is opened with ClosedXML to confirm the grid rows were written.
                    using (var book = new ClosedXML.Excel.XLWorkbook(file))
                        Assert.Contains(book.Worksheet(1).CellsUsed(), c => c.GetString() == "鴻海");
                }
                foreach (var name in new[] { "btnField", "FieldEditor" })
                {
                    string editor = null;
                    // Records the type name of whichever dialog opens, then closes it at once.
                    using (AxisStart.Drive(dlg => { editor = dlg.GetType().Name; dlg.Close(); return true; }))
                    {
                        var item = Field<object>(f, name);
                        if (item is ToolStripMenuItem mi) mi.PerformClick();
                        else ((Button)item).PerformClick();
                    }
                    Assert.Equal("ColumnEditor", editor);
                }
            }
        }

        [Fact]
        public void CustomModeQueriesTheIdPickersAccountAndClearsOnEmpty()
        {
            // Uses the data set without an account file, so the grid starts empty.
            var f = Open("subductdetail-none", "custom = True", out var form);
            using (form)
            {
                var grid = Field<TAxGrid>(f, "DetailGrid");
                Assert.True(Field<TAxIDAcno>(f, "tAxIDAcno1").Visible);
                Assert.False(Field<TAxComboBox>(f, "comboAcno").Visible);
                Assert.Empty(AxisStart.Column(grid, 2));

                // Invoking the picker's handler directly with an account string stands for a user
                // selection.
                var pick = f.GetType().GetMethod("tAxIDAcno1_onAccSelIdxChanged", All);
                pick.Invoke(f, new object[] { "F001-7654321" });
                AxisHost.Pump(800);
                Assert.Equal("F001-7654321", Field<Control>(f, "ACCNA_").Text);
                Assert.Equal(2, AxisStart.Column(grid, 2).Length);

                // An empty account clears the grid and the totals.
                pick.Invoke(f, new object[] { "" });
                Assert.Empty(AxisStart.Column(grid, 2));
                Assert.Equal("", Cell(f, "InfoTable", 0, 1));
            }
        }

        [Fact]
        public void NoAccountSendsNoQuery()
        {
            var f = Open("subductdetail-none", "", out var form);
            using (form)
            {
                // With no account, reload sends no query: the status never shows 查詢中 and the
                // totals stay blank.
                Field<Button>(f, "btnReload").PerformClick();
                AxisHost.Pump(800);
                Assert.Equal("", Field<Control>(f, "ACCNA_").Text);
                Assert.Empty(AxisStart.Column(Field<TAxGrid>(f, "DetailGrid"), 2));
                Assert.NotEqual("查詢中", Cell(f, "tbStatus", 0, 1));
                Assert.Equal("", Cell(f, "InfoTable", 0, 1));
            }
        }
    }
}
