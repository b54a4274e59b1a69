/*
 * Tests TX_FutClose by opening it with an option-parameter string on a 1200x800 form and reading
 * its private controls by reflection. Open can start host services, pumps longer when it does, and
 * finds the form by name. Col returns a grid column's texts, and Info returns one InfoTable cell
 * as a string. The tests follow a query into grid rows, currency subtotals and InfoTable, then
 * cover a requery on sort, commodity filtering through a picker dialog, xlsx export, the column
 * editor, the ID/account picker, an error reply and the initial size.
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
    // TX_FutClose 平倉損益 (013): OptionParams mode=all|future|option|invalid, custom=true 用 ID/帳號選單
    // tests/data/futclose/vaho0600: 狀態 0000 + 台幣/人民幣/日圓/美金小計欄位 + 4 筆 (臺指期 +20000, 臺指選 -3000, 小那斯達克 USD +150, 無年月的空白筆)
    // futclose-none: 回覆碼 E001, 無資料
    public class FutCloseTests
    {
        private const string Loader = "TX_FutClose.TX_FutClose.TX_FutClose";
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Only the commodity-pick test passes services=true, and the pump then waits 3000 ms
        /// instead of 1500.
        /// </summary>
        private static TAxForm Open(string data, string param, out Form form, bool services = false)
        {
            var host = new AxisHost(AxisStart.Data(data));
            form = new Form { Width = 1200, Height = 800 };
            if (services) host.StartServices(form);
            host.Open(Loader, form, param);
            form.Show();
            AxisHost.Pump(services ? 3000 : 1500);
            return AxisStart.Find<TAxForm>(form, "TX_FutClose");
        }
        private static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, All).GetValue(o);
        /// <summary>
        /// Column texts in row order, looked up by column name rather than by position.
        /// </summary>
        private static string[] Col(TAxGrid grid, string name) => AxisStart.Column(grid, grid.Columns[name].Index);
        private static string Info(TAxForm fc, int row, int col) => Convert.ToString(Field<TAxTable>(fc, "InfoTable").Rows[row].Cells[col].Value);

        [Fact]
        public void QueryListsClosedTradesWithCurrencySubtotalsAndRequeriesOnSort()
        {
            var fc = Open("futclose", "mode = all", out var form);
            using (form)
            {
                var grid = Field<TAxGrid>(fc, "CloseGrid");
                // The same checks run twice: after the opening query, and again after the sort
                // change at the end of the first pass triggers a requery. The second pass
                // therefore proves that the requery rebuilds identical rows and subtotals.
                for (int n = 0; n < 2; n++)
                {
                    Assert.Equal("F001-1234567", Field<Control>(fc, "ACCNA_").Text);
                    Assert.Equal("查詢完成", Convert.ToString(Field<TAxTable>(fc, "tbStatus").Rows[0].Cells[1].Value));
                    //無年月的空白筆刪除; 有口數的幣別加小計
                    Assert.Equal(new[] { "臺指期", "臺指選", "小那斯達克", "台幣小計", "美金小計" }, Col(grid, "ColProductName"));
                    // Thousands separators are stripped before comparing. The TWD subtotal 17000
                    // is 20000 + (-3000), and the USD subtotal is the single 150 row.
                    Assert.Equal(new[] { "20000", "-3000", "150", "17000", "150" }, Col(grid, "ColOincome").Select(v => v.Replace(",", "")).ToArray());
                    // Row 3 is the TWD subtotal. Its ColIncome of 16760 differs from its
                    // ColOincome of 17000, and the same pair is checked in InfoTable below.
                    Assert.Equal("16760", Col(grid, "ColIncome")[3].Replace(",", ""));
                    // Positive values take the up colour and negative values the down colour, both
                    // taken from the form's own palette through GetIndexColor.
                    Assert.Equal(fc.GetIndexColor(HTSColorIndex.KCLR_TXTUP), grid.Rows[0].Cells["ColOincome"].Style.ForeColor);
                    Assert.Equal(fc.GetIndexColor(HTSColorIndex.KCLR_TXTDOWN), grid.Rows[1].Cells["ColIncome"].Style.ForeColor);
                    //損益表: 台幣 (0,5)/(0,7), 美金 (1,1)/(1,3); 人民幣, 日圓無
                    Assert.Equal(new[] { "17000", "16760", "150", "145", "" }, new[] { Info(fc, 0, 5), Info(fc, 0, 7), Info(fc, 1, 1), Info(fc, 1, 3), Info(fc, 0, 1) }.Select(v => v.Replace(",", "")).ToArray());
                    Assert.True(Field<TAxButton>(fc, "btnExcel").Enabled);

                    Field<TAxComboBox>(fc, "sortComboBox").SelectedIndex = 1;          //換排序重新查詢
                    AxisHost.Pump(800);
                }
            }
        }

        [Fact]
        public void PickedCommoditySendsItsGroupWhenTheBoxIsChecked()
        {
            var fc = Open("futclose", "mode = future", out var form, true);
            using (form)
            {
                // The pick button starts disabled and becomes enabled only when checkNameBox is
                // ticked.
                Assert.False(Field<TAxButton>(fc, "btnSel").Enabled);
                Field<CheckBox>(fc, "checkNameBox").CheckState = CheckState.Checked;
                Assert.True(Field<TAxButton>(fc, "btnSel").Enabled);
                string listed = null;
                // The callback selects the first list entry that starts with TXF, records its text
                // and closes the dialog with OK. The using block limits this registration to the
                // btnSel click.
                using (AxisStart.Drive(dlg =>
                {
                    var list = AxisStart.Descendants(dlg).OfType<ListBox>().FirstOrDefault();
                    if (list == null) return false;
                    list.SelectedIndex = list.Items.Cast<object>().ToList().FindIndex(i => Convert.ToString(i).StartsWith("TXF"));
                    listed = Convert.ToString(list.SelectedItem);
                    dlg.DialogResult = DialogResult.OK;
                    return true;
                }))
                    Field<TAxButton>(fc, "btnSel").PerformClick();
                AxisHost.Pump(800);
                Assert.StartsWith("TXF", listed);
                // The label shows the listed entry up to its first tab, while comm holds just the
                // group code TXF.
                Assert.Equal(listed.Split('\t')[0], Field<Control>(fc, "tAxLabel2").Text);
                Assert.Equal("TXF", Field<Control>(fc, "comm").Text);
                // Five rows: the three trades and the two subtotals.
                Assert.Equal(5, Col(Field<TAxGrid>(fc, "CloseGrid"), "ColProductName").Length);
            }
        }

        [Fact]
        public void ExportsXlsxNamedByModeAndOpensColumnEditor()
        {
            var fc = Open("futclose", "mode = future", out var form);
            using (form)
            {
                // The button and the menu item must export alike. Field<object> lets the loop
                // click either type.
                foreach (var name in new[] { "btnExcel", "ExcelStripMenuItem" })
                {
                    var file = Path.Combine(Path.GetTempPath(), "futclose-" + name + ".xlsx");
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
                    {
                        var item = Field<object>(fc, name);
                        if (item is ToolStripMenuItem mi) mi.PerformClick();
                        else ((Button)item).PerformClick();
                    }
                    // mode=future decides the file name offered by the dialog, which the callback
                    // captures before overwriting it with the temp path.
                    Assert.Equal("平倉損益期貨部位查詢.xlsx", offered);
                    using (var book = new ClosedXML.Excel.XLWorkbook(file))
                        Assert.Contains(book.Worksheet(1).CellsUsed(), c => c.GetString() == "美金小計");
                }

                string editor = null;
                // Whatever dialog opens is recorded by type name and closed, so the assertion
                // shows that btnField opens ColumnEditor.
                using (AxisStart.Drive(dlg => { editor = dlg.GetType().Name; dlg.Close(); return true; }))
                    Field<TAxButton>(fc, "btnField").PerformClick();
                Assert.Equal("ColumnEditor", editor);
            }
        }

        [Fact]
        public void IdAccountPickerQueriesTheChosenAccountAndClearsOnEmpty()
        {
            // custom=True swaps the account combo for the ID/account picker.
            var fc = Open("futclose", "mode = option | custom = True", out var form);
            using (form)
            {
                var grid = Field<TAxGrid>(fc, "CloseGrid");
                Assert.True(Field<TAxIDAcno>(fc, "tAxIDAcno1").Visible);
                Assert.False(Field<TAxComboBox>(fc, "comboAcno").Visible);
                Assert.Empty(Col(grid, "ColProductName"));                            //尚未選帳號: 不查詢

                // The picker's private handler is called directly with an account string, as an
                // account selection would call it.
                var pick = fc.GetType().GetMethod("tAxIDAcno1_onAccSelIdxChanged", All);
                pick.Invoke(fc, new object[] { "F001-7654321" });
                AxisHost.Pump(800);
                Assert.Equal("F001-7654321", Field<Control>(fc, "ACCNA_").Text);
                Assert.Equal(5, Col(grid, "ColProductName").Length);
                Assert.True(Field<TAxButton>(fc, "btnReload").Enabled);

                // An empty account clears the grid and InfoTable and turns export off.
                pick.Invoke(fc, new object[] { "" });
                Assert.Empty(Col(grid, "ColProductName"));
                Assert.Equal("", Info(fc, 0, 5));
                Assert.False(Field<TAxButton>(fc, "btnExcel").Enabled);
            }
        }

        [Fact]
        public void AnErrorReplyAddsNoSubtotalAndKeepsExcelOff()
        {
            var fc = Open("futclose-none", "mode = all", out var form);
            using (form)
            {
                // Cell 0 of the status table holds the reply code; the first test reads the
                // message from cell 1.
                Assert.Equal("E001", Convert.ToString(Field<TAxTable>(fc, "tbStatus").Rows[0].Cells[0].Value));
                Assert.Empty(Col(Field<TAxGrid>(fc, "CloseGrid"), "ColProductName"));
                Assert.Equal("", Info(fc, 0, 5));
                Assert.False(Field<TAxButton>(fc, "btnExcel").Enabled);
            }
        }

        [Fact]
        public void TheReportOpensAtItsDesignersSizeWithItsTotalsInTheWindow()
        {
            //設計時 1190x863: 殼畫面依其大小請主程式調整框架, 下方的合計表在視窗內
            var fc = Open("futclose", "mode = all", out var form);
            using (form)
            {
                // The form keeps its designed 1190x863 even though the host form was created at
                // 1200x800.
                Assert.Equal(new System.Drawing.Size(1190, 863), fc.Size);
                // InfoTable's bottom lies within the client height, so the totals table is not cut
                // off.
                Assert.InRange(Field<TAxTable>(fc, "InfoTable").Bottom, 0, fc.ClientSize.Height);
            }
        }
    }
}
