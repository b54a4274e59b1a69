/*
 * Opens the 025 margin and short-selling detail screen against replayed ah051021 replies and
 * checks both grids, their subtotal rows, the status tables and the whole-account ratio. Most
 * tests use the plain Open, which goes through AxisStart. The symbol test starts the code service
 * first, as the main program does, and the parameter overload passes "custom=true" or
 * "mode=rtamtdetail" to switch the screen's mode. Each test owns the host form through a using
 * block, so the form is disposed when that test ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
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
    // TX_MarginDetail 資券庫存明細 (025): tests/data/margindetail
    // ah051021.A 融資 (2330, 2317; 擔保價值 1310000 / 融資金額 759000), ah051021.B 融券 (2603; 300000 / 270000)
    // margindetail-none: 回覆碼 E001, 無資料; vlhossox: ID 查帳號 (quarano/idacno)
    // margindetail-rtamt: mode=rtamtdetail 保證品明細 (畫面 TxCode ah051022 只是模式, 兩個面板仍送 ah051021: 首碼 mcod B, dtype C/D), 回覆 ah051021.B 依序 融資/融券
    public class MarginDetailTests
    {
        private const string Loader = "TX_MarginDetail.TX_MarginDetail.TX_MarginDetail";
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Takes any object, so the same helper reads fields from the screen and also from dialogs.
        /// </summary>
        private static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, All).GetValue(o);
        private static string Cell(DataGridView grid, int row, string col) => Convert.ToString(grid.Rows[row].Cells[col].Value);
        /// <summary>
        /// Column 1 holds the stock code; subtotal rows show an empty code, which is why the
        /// expected arrays end with "".
        /// </summary>
        private static string[] Codes(TAxGrid grid) => AxisStart.Column(grid, 1);
        private static TAxForm Open(string data, out Form form) =>
            AxisStart.Find<TAxForm>(AxisStart.Open(Loader, AxisStart.Data(data), out form).Screen, "TX_MarginDetail");

        [Fact]
        public void QueryFillsBothGridsWithSubtotalsAndTheAccountRatioAndRefreshRepeatsIt()
        {
            var md = Open("margindetail", out var form);
            using (form)
            {
                // The same checks run twice, before and after the refresh click, so refresh must
                // rebuild the grids; appended rows would make the code arrays longer.
                for (int n = 0; n < 2; n++)
                {
                    var margin = Field<TAxGrid>(md, "MarginGrid");
                    Assert.Equal(new[] { "2330", "2317", "" }, Codes(margin));
                    Assert.Equal("小計", Cell(margin, 2, "ColSEQ"));
                    // The subtotal quantity 5000 is the total of the 2330 and 2317 rows.
                    Assert.Equal("5000", Cell(margin, 2, "ColQTY0"));
                    Assert.Equal("759000", Cell(margin, 2, "ColCRDBAMT"));
                    Assert.Equal("172%", Cell(margin, 0, "ColSUTRATE"));
                    var shortGrid = Field<TAxGrid>(md, "ShortGrid");
                    Assert.Equal(new[] { "2603", "" }, Codes(shortGrid));
                    Assert.Equal("1000", Cell(shortGrid, 1, "ColQTY02"));
                    //整戶維持率 = (1310000 + 300000) / (759000 + 270000)
                    Assert.Equal("156%", Convert.ToString(Field<TAxTable>(md, "tbStatus").Rows[0].Cells[5].Value));
                    Assert.Equal("9A95-0012345", Field<Control>(md, "account_s").Text);

                    // Raises OnClick on whatever control type btnRefresh is, then pumps so the
                    // repeated query is answered before the loop checks again.
                    Field<Control>(md, "btnRefresh").GetType().GetMethod("OnClick", All).Invoke(Field<Control>(md, "btnRefresh"), new object[] { EventArgs.Empty });
                    AxisHost.Pump(800);
                }
            }
        }

        [Fact]
        public void SortsBothGridsAndExportsEachToExcel()
        {
            var md = Open("margindetail", out var form);
            using (form)
            {
                var margin = Field<TAxGrid>(md, "MarginGrid");
                margin.Sort(margin.Columns["ColRQTY"], ListSortDirection.Ascending);
                // Blank codes are filtered out, so the checks cover the order of data rows only
                // and not where the subtotal row ends up after a sort.
                Assert.Equal(new[] { "2317", "2330" }, Codes(margin).Where(c => c != "").ToArray());
                margin.Sort(margin.Columns["ColSUTRATE"], ListSortDirection.Descending);
                Assert.Equal(new[] { "2317", "2330" }, Codes(margin).Where(c => c != "").ToArray());
                var shortGrid = Field<TAxGrid>(md, "ShortGrid");
                shortGrid.Sort(shortGrid.Columns["ColSNAME_A2"], ListSortDirection.Ascending);
                Assert.Equal("2603", Codes(shortGrid).First(c => c != ""));

                // One export per grid, a button for the margin grid and a menu item for the short
                // grid, each checked for a name that only that grid holds.
                foreach (var (name, text) in new[] { ("btnExcel", "台積電"), ("ExcelToolStripMenuItem2", "長榮") })
                {
                    var file = Path.Combine(Path.GetTempPath(), "margindetail-" + name + ".xlsx");
                    File.Delete(file);
                    using (AxisStart.Drive(dlg =>
                    {
                        var box = AxisStart.Descendants(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                        if (box == null) return false;
                        box.Text = file;
                        AxisStart.Descendants(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                        return true;
                    }))
                    {
                        var item = md.GetType().GetField(name, All).GetValue(md);
                        // The field may be a menu item or a button, so the click goes through the
                        // matching PerformClick.
                        if (item is ToolStripMenuItem mi) mi.PerformClick();
                        else ((Button)item).PerformClick();
                    }
                    using (var book = new ClosedXML.Excel.XLWorkbook(file))
                        Assert.Contains(book.Worksheet(1).CellsUsed(), c => c.GetString() == text);
                }
            }
        }

        [Fact]
        public void SymbolFilterSendsTheChosenCode()
        {
            using (var form = new Form())
            {
                //如主程式開機: 代碼服務 DALVIREL (選股小視窗), 再開 025
                var host = new AxisHost(AxisStart.Data("margindetail"));
                host.StartServices(form);
                var view = host.Open(Loader, form);
                form.Show();
                // A longer pump, because the code service has to start before the screen opens.
                AxisHost.Pump(3000);
                var md = AxisStart.Find<TAxForm>(view.Screen, "TX_MarginDetail");
                Field<CheckBox>(md, "tAxCheckEnableSymb").Checked = true;
                AxisHost.Pump(500);
                // Ticking the check box sets the hidden flag to "1" and enables the symbol combo.
                Assert.Equal("1", Field<Control>(md, "usesymb").Text);
                Assert.True(Field<Control>(md, "comboSymb").Enabled);
                using (AxisStart.Drive(dlg =>
                {
                    var grid = AxisStart.Descendants(dlg).OfType<DataGridView>().FirstOrDefault();
                    if (grid == null) return false;
                    var row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[0].Value) == "2330");
                    // Clicking the 2330 cell in the dialog's grid is what picks the code and
                    // closes the picker.
                    typeof(DataGridView).GetMethod("OnCellClick", All).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row.Index) });
                    return true;
                }))
                    ((Button)Field<Control>(md, "btnSelSymb")).PerformClick();
                AxisHost.Pump(800);
                // Trimmed, because the chosen code may be padded to a fixed width.
                Assert.Equal("2330", Field<ComboBox>(md, "comboSymb").Text.Trim());
                Assert.Equal("2330", Field<Control>(md, "stock").Text.Trim());
                Assert.Equal("2330", Field<Control>(md, "stock_s").Text.Trim());
            }
        }

        [Fact]
        public void SharesAccountAndFontSizeWithSiblingTabs()
        {
            var md = Open("margindetail", out var form);
            using (form)
            {
                var sent = new List<string>();
                // Records every broadcast as id=message and answers the two questions the screen
                // asks its siblings: which account and which font size.
                md.onTxMessageBroadcast += (s, e) =>
                {
                    sent.Add(e._id + "=" + e._msg);
                    return e._id == "STOCK.INVENTORY.WHERE.ACC" ? "證券陳大文" : e._id == "STOCK.INVENTORY.WHERE.FONTSIZE" ? "13.25" : null;
                };
                md.onFire();
                AxisHost.Pump(800);
                //兄弟頁籤的帳號與字型: 選到陳大文的帳號, 表格字型放大 2 級
                Assert.Equal("9A95-0099999", Field<Control>(md, "ACCNA_").Text);
                Assert.Contains("STOCK.INVENTORY.GET.ACC=證券陳大文", sent);
                Assert.Equal(13.25f, Field<TAxGrid>(md, "MarginGrid").Font.Size);

                md.onNoticeZoom(HTSZoomMode.zoomIn);
                // One zoom in steps the font from 13.25 to 14.25, and the new size is broadcast to
                // the siblings.
                Assert.Contains("STOCK.INVENTORY.GET.FONTSIZE=14.25", sent);
            }
        }

        [Fact]
        public void AnErrorReplyLeavesNoSubtotalAndNoRatio()
        {
            var md = Open("margindetail-none", out var form);
            using (form)
            {
                // The error reply fills neither grid, so no subtotal row is added either.
                Assert.Empty(Codes(Field<TAxGrid>(md, "MarginGrid")));
                Assert.Empty(Codes(Field<TAxGrid>(md, "ShortGrid")));
                var status = Field<TAxTable>(md, "tbStatus");
                Assert.Equal("查無融券資料", Convert.ToString(status.Rows[0].Cells[1].Value));
                // With no data, the ratio cell stays empty instead of showing a percentage.
                Assert.Equal("", Convert.ToString(status.Rows[0].Cells[5].Value));
            }
        }

        /// <summary>
        /// Unlike the other Open, it passes a start-up parameter, gives the form a fixed 900×600
        /// size and starts no services, and it finds the screen inside the form rather than inside
        /// a view's screen.
        /// </summary>
        private static TAxForm Open(string data, string param, out Form form)
        {
            var host = new AxisHost(AxisStart.Data(data));
            form = new Form { Width = 900, Height = 600 };
            host.Open(Loader, form, param);
            form.Show();
            AxisHost.Pump(1500);
            return AxisStart.Find<TAxForm>(form, "TX_MarginDetail");
        }

        [Fact]
        public void CustomModeQueriesTheAccountFromTheIdPicker()
        {
            var md = Open("margindetail", "custom=true", out var form);
            using (form)
            {
                var pick = Field<TAxIDAcno>(md, "tAxIDAcno1");
                Assert.True(pick.Visible);
                Assert.False(Field<Control>(md, "comboAcno").Visible);
                // In custom mode nothing is queried until an ID has been entered and looked up.
                Assert.Empty(Codes(Field<TAxGrid>(md, "MarginGrid")));               //尚未選帳號: 不查詢

                AxisStart.Find<Control>(pick, "InputID").Text = "A123456789";
                // Pressing the picker's own refresh looks up the ID, sets the account and triggers
                // the query for both grids.
                AxisStart.Find<Button>(pick, "btnRefresh").PerformClick();
                AxisHost.Pump(1000);
                Assert.Equal("9A95-0012345", Field<Control>(md, "ACCNA_").Text);
                Assert.Equal("9A95-0012345", Field<Control>(md, "account_s").Text);
                Assert.Equal(new[] { "2330", "2317", "" }, Codes(Field<TAxGrid>(md, "MarginGrid")));
                Assert.Equal(new[] { "2603", "" }, Codes(Field<TAxGrid>(md, "ShortGrid")));
            }
        }

        [Fact]
        public void SecurityDetailModeShowsTheCollateralPanelsFromTheirReplies()
        {
            var md = Open("margindetail-rtamt", "mode=rtamtdetail", out var form);
            using (form)
            {
                // TxCode reports ah051022 in this mode, even though both panels still query
                // ah051021.
                Assert.Equal("ah051022", md.TxCode);
                Assert.Equal("融資保證品明細", Field<Control>(md, "tAxLabel1").Text);
                Assert.Equal("融券保證品明細", Field<Control>(md, "tAxLabel2").Text);
                Assert.True(Field<TAxGrid>(md, "SecurityMarginGrid").Visible);
                // The collateral grid replaces the ordinary margin grid, and only one of the two
                // is shown.
                Assert.False(Field<TAxGrid>(md, "MarginGrid").Visible);
                //兩筆回覆依序: 融資 (STOCK 14 碼) 再融券
                var margin = Field<TAxTable>(md, "tbStatus2");
                Assert.Equal("查詢完成", Convert.ToString(margin.Rows[0].Cells[1].Value));
                // The first reply fills the financing status table, and cell 3 shows its code.
                Assert.Equal("2330", Convert.ToString(margin.Rows[0].Cells[3].Value));
                var status = Field<TAxTable>(md, "tbStatus");
                Assert.Equal("查詢完成", Convert.ToString(status.Rows[0].Cells[1].Value));
                // The second reply fills the short-selling status table, and cell 6 shows its
                // code.
                Assert.Equal("2603", Convert.ToString(status.Rows[0].Cells[6].Value));
                Assert.Equal("", Convert.ToString(status.Rows[0].Cells[5].Value));     //保證品明細不算整戶維持率
            }
        }
    }
}
