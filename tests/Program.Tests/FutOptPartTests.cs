/*
 * Drives the futures/options position form with three data sets and checks grid contents, profit
 * colours, column visibility, Excel export and the reload button. Open builds the host, a 900x500
 * form and the loaded form. It then pumps 1500 ms so any query sent on load has replied before the
 * test reads the private controls by reflection. Col reads one grid column by its designer name,
 * so a renamed column fails at the Columns indexer. Each test owns its Form and disposes it.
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
    // TX_FutOptPart 期貨/選擇權部位查詢 (130): OptionParams mode=future|option_single|option_multi, custom=true 用 ID/帳號選單
    // tests/data/futoptpart/vaho0600: 狀態 0000 + 3 筆部位 (TXFL5 浮動損益 12000, MXFL5 -3500, TXO 0);
    // futoptpart-multi: 複式 2 筆 (商品名稱 60, 即時價位 18 的版面); futoptpart-noacc: 無帳號
    public class FutOptPartTests
    {
        private const string Loader = "TX_FutOptPart.TX_FutOptPart.TX_FutOptPart";
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// The form comes back as an out parameter so the caller can wrap it in a using block after
        /// getting the loaded control.
        /// </summary>
        private static TAxForm Open(string data, string param, out Form form)
        {
            var host = new AxisHost(AxisStart.Data(data));
            form = new Form { Width = 900, Height = 500 };
            host.Open(Loader, form, param);
            form.Show();
            AxisHost.Pump(1500);
            // The search starts at the form itself, because the view returned by host.Open is not
            // kept here.
            return AxisStart.Find<TAxForm>(form, "TX_FutOptPart");
        }
        private static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, All).GetValue(o);
        private static string[] Col(TAxGrid grid, string name) => AxisStart.Column(grid, grid.Columns[name].Index);

        [Fact]
        public void AccountQueryFillsPositionsColoursProfitAndReloads()
        {
            var part = Open("futoptpart", "mode=future", out var form);
            using (form)
            {
                var grid = Field<TAxGrid>(part, "InventGrid");
                var status = Field<TAxTable>(part, "tbStatus");
                // Status row 0 holds the reply code in cell 0 and its message in cell 1.
                Assert.Equal("0000", status.Rows[0].Cells[0].Value);
                Assert.Equal("查詢完成", status.Rows[0].Cells[1].Value);
                Assert.Equal(new[] { "TXFL5", "MXFL5", "TXO23000L5" }, Col(grid, "Column4"));
                Assert.Equal(new[] { "12,000", "-3,500", "0" }, Col(grid, "ColFloatProfit"));
                // Profit colour follows the sign of the value: 12,000 takes the up colour, -3,500
                // the down colour and 0 the stay colour.
                Func<int, System.Drawing.Color> fg = r => grid.Rows[r].Cells["ColFloatProfit"].Style.ForeColor;
                Assert.Equal(part.GetIndexColor(HTSColorIndex.KCLR_TXTUP), fg(0));
                Assert.Equal(part.GetIndexColor(HTSColorIndex.KCLR_TXTDOWN), fg(1));
                Assert.Equal(part.GetIndexColor(HTSColorIndex.KCLR_TXTSTAY), fg(2));
                Assert.False(grid.Columns["ColCP"].Visible);                        //期貨: 不顯示履約價/期權別
                Assert.True(Field<TAxComboBox>(part, "comboAcno").Visible);

                // The rows are cleared first, so the count of 3 afterwards can only come from the
                // query sent by reload.
                grid.Rows.Clear();
                Field<TAxButton>(part, "btnReload").PerformClick();
                AxisHost.Pump(800);
                Assert.Equal(3, Col(grid, "Column4").Length);
            }
        }

        [Fact]
        public void IdAccountPickerQueriesOptionCombosAndClearsOnEmpty()
        {
            // custom=true replaces the account combo with the ID/account picker, and no query goes
            // out until an account is picked.
            var part = Open("futoptpart-multi", "mode=option_multi|custom=true", out var form);
            using (form)
            {
                var grid = Field<TAxGrid>(part, "InventGrid");
                Assert.True(Field<TAxIDAcno>(part, "tAxIDAcno1").Visible);
                Assert.False(Field<TAxComboBox>(part, "comboAcno").Visible);
                Assert.Equal("ah066004", Field<Control>(part, "Txcode").Text);
                Assert.Empty(Col(grid, "Column4"));                                //尚未選帳號: 不查詢

                // The handler is private, so it is invoked by reflection with the picked account
                // string, as the picker's event would pass it.
                var pick = part.GetType().GetMethod("tAxIDAcno1_onAccSelIdxChanged", All);
                pick.Invoke(part, new object[] { "9A950012345" });
                AxisHost.Pump(800);
                Assert.Equal("9A950012345", Field<Control>(part, "ACCNA_").Text);
                Assert.Equal(new[] { "台指選 202512 23000C/23200C 買權多頭價差", "台指選 202512 22800P/23300C 勒式" }, Col(grid, "ColProductName"));  //複式: 名稱 60, 價位 18
                Assert.Equal(new[] { "23200", "23300" }, Col(grid, "ColContractPrice2"));

                // An empty account must clear the grid at once; no pump runs before the assertion.
                pick.Invoke(part, new object[] { "" });
                Assert.Empty(Col(grid, "Column4"));
            }
        }

        [Fact]
        public void ExportsXlsxByButtonAndMenuAndOpensColumnEditor()
        {
            var part = Open("futoptpart", "mode=future", out var form);
            using (form)
            {
                // The toolbar button and the menu item must both run the export, so each one goes
                // through the same save-dialog driver.
                foreach (var name in new[] { "btnExcel", "ExcelToolStripMenuItem" })
                {
                    var file = Path.Combine(Path.GetTempPath(), "futoptpart-" + name + ".xlsx");
                    // The old file is deleted first, so the workbook opened below must have been
                    // written by this click.
                    File.Delete(file);
                    string offered = null;
                    // The callback returns false until a dialog with an editable combo (the file
                    // name box) appears. It then records the offered name, types the temp path and
                    // presses Save.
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
                        var item = Field<object>(part, name);
                        if (item is ToolStripMenuItem mi) mi.PerformClick();
                        else ((Button)item).PerformClick();
                    }
                    // The default name offered must be the future-mode title plus .xlsx.
                    Assert.Equal("期貨部位查詢.xlsx", offered);
                    using (var book = new ClosedXML.Excel.XLWorkbook(file))
                        Assert.Contains(book.Worksheet(1).CellsUsed(), c => c.GetString() == "小台指 202512");
                }

                string editor = null;
                // The callback records the dialog's type name and closes it, so the click can
                // return.
                using (AxisStart.Drive(dlg => { editor = dlg.GetType().Name; dlg.Close(); return true; }))
                    Field<TAxButton>(part, "btnField").PerformClick();
                Assert.Equal("ColumnEditor", editor);
            }
        }

        [Fact]
        public void NoAccountSendsNoQueryAndExcelSkipsAnEmptyGrid()
        {
            var part = Open("futoptpart-noacc", "mode=future", out var form);
            using (form)
            {
                var grid = Field<TAxGrid>(part, "InventGrid");
                Assert.Empty(Col(grid, "Column4"));
                // With no account the status must not show the in-progress text, so no query was
                // started.
                Assert.NotEqual("查詢中", Convert.ToString(Field<TAxTable>(part, "tbStatus").Rows[0].Cells[1].Value));
                string opened = null;
                // opened stays null unless some dialog appears; here Drive only detects one.
                using (AxisStart.Drive(dlg => { opened = dlg.GetType().Name; dlg.Close(); return true; }))
                {
                    Field<TAxButton>(part, "btnExcel").PerformClick();
                    AxisHost.Pump(500);
                }
                Assert.Null(opened);                                                //無資料不開存檔視窗
            }
        }
    }
}
