/*
 * Drives the 005 margin-ratio screen through the same host start-up the main program uses, then
 * checks what the screen builds from the replayed ah051021 reply. Each test opens a fresh screen
 * with Open and reaches private controls and methods by reflection through Field, Request and
 * Click. The tests cover the grid rows, the subtotal row, the request string the screen would
 * send, the trial-price recalculation, the refinancing hand-off, sibling messages, Excel export
 * and column editing. Each test runs after the first pump, so it sees a screen whose first query
 * is already answered.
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
    // TX_Maintenance 維持率試算 (005): 查詢 ah051021 (固定長度: 摘要 errc/訊息/時間/擔保品/融資券, 筆數+明細) 填入格線, 小計列與整戶維持率
    // 資料: tests/data/maintenance (ah051021: 融資 2330/2317, 融券 2603; account = 證券帳號兩個)
    public class MaintenanceTests
    {
        /// <summary>
        /// Both public and non-public instance members, because most of the controls and MakeTxReqs
        /// are private to the screen.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private const string Loader = "TX_Maintenance.TX_Maintenance.TX_Maintenance";

        /// <summary>
        /// The data name picks the replay folder under tests/data, so the "maintenance-noacc" test
        /// reuses this start-up with a reply set that has no account.
        /// </summary>
        private static TAxForm Open(out AxisView view, string data = "maintenance")
        {
            //如主程式開機: 服務畫面 (代碼表 DALVIREL) 先起, 再開 005
            var host = new AxisHost(AxisStart.Data(data));
            var form = new Form();
            host.StartServices(form);
            view = host.Open(Loader, form);
            form.Show();
            // The pump gives the first query time to be answered and the grid filled before Find
            // returns and any assertion runs.
            AxisHost.Pump(1500);
            return AxisStart.Find<TAxForm>(view.Screen, "TX_Maintenance");
        }
        /// <summary>
        /// Looks the field up on the runtime type, so a misspelt name makes GetField return null
        /// and the call fails with a NullReferenceException instead of a clear message.
        /// </summary>
        private static T Field<T>(TAxForm mt, string name) => (T)mt.GetType().GetField(name, All).GetValue(mt);
        private static TAxGrid Grid(TAxForm mt) => Field<TAxGrid>(mt, "gridMaintenance");
        private static string[] Col(TAxForm mt, string col) => AxisStart.Column(Grid(mt), Grid(mt).Columns[col].Index);
        /// <summary>
        /// Reads row 0 of the summary table: the tests use cell 1 for the status message and cell 5
        /// for the whole-account ratio.
        /// </summary>
        private static string Summary(TAxForm mt, int col) => Convert.ToString(Field<TAxTable>(mt, "tableSummary").Rows[0].Cells[col].Value);
        private static string Request(TAxForm mt)
        {
            // MakeTxReqs returns the request through a by-reference string parameter, and
            // reflection writes that value back into args[0], which is why the array is read after
            // Invoke.
            var args = new object[] { "" };
            mt.GetType().GetMethod("MakeTxReqs", All).Invoke(mt, args);
            return (string)args[0];
        }
        /// <summary>
        /// Raises the protected OnClick directly, so it works on any Control type and does not
        /// depend on the Button.PerformClick check that the control can be selected.
        /// </summary>
        private static void Click(Control c) => typeof(Control).GetMethod("OnClick", All).Invoke(c, new object[] { EventArgs.Empty });

        [Fact]
        public void QueryFillsTheGridSubtotalAndAccountRatio()
        {
            var mt = Open(out _);
            // The first three rows are the two financing rows followed by the one short-selling
            // row, in reply order.
            Assert.Equal(new[] { "2330 台積電", "2317 鴻海", "2603 長榮" }, Col(mt, "ColSName_A").Take(3));
            Assert.Equal("1,675,000", Col(mt, "ColAsset").Last());
            Assert.Equal("840,000", Col(mt, "ColCrdbamt").Last());
            Assert.Equal("小計", Col(mt, "ColOType_N").Last());
            // 1799000 / 1000000 = 1.799 shows as 179%, so the ratio is cut off rather than rounded
            // up to 180%.
            Assert.Equal("179%", Col(mt, "ColSutrate").Last());          //擔保品 1799000 / 融資券 1000000
            Assert.Equal("179%", Summary(mt, 5));
            Assert.Equal("查詢完成", Summary(mt, 1));
            // The request for the default type ends in '5'; below, only that character changes
            // when the type combo moves.
            Assert.Equal("D9A95-00123450        5AN", Request(mt));

            //類別改「融資」: 重新查詢帶 '6'; 重新整理
            Field<ComboBox>(mt, "comboType").SelectedIndex = 1;
            // The pump lets the SelectedIndex change handler finish its re-query before the
            // request string is rebuilt.
            AxisHost.Pump(800);
            Assert.Equal("D9A95-00123450        6AN", Request(mt));
            // The grid is cleared first, so the row count checked below can only come from the
            // refresh button filling the grid again.
            Grid(mt).Rows.Clear();
            Field<Button>(mt, "btnRefresh").PerformClick();
            AxisHost.Pump(800);
            Assert.Equal(4, Col(mt, "ColAsset").Length);
        }
        [Fact]
        public void SymbolChosenByDialogGoesIntoTheQuery()
        {
            var mt = Open(out _);
            Field<CheckBox>(mt, "chkSymb").Checked = true;
            AxisHost.Pump(500);
            using (AxisStart.PickCode("2317"))
                Click(Field<Control>(mt, "btnSelSymb"));
            AxisHost.Pump(300);
            // Compared with the default request, the symbol position now holds 2317 padded to six
            // characters in place of blanks.
            Assert.Equal("D9A95-001234512317    5AN", Request(mt));     //查詢旗標 1, 代碼 6 碼, 類別 2 碼空白
        }

        [Fact]
        public void TrialPriceRecalculatesTheRatio()
        {
            var mt = Open(out _);
            var grid = Grid(mt);
            // 2000 shares × 500 = 1,000,000 against financing of 660,000 gives 1.515, shown as
            // 151%.
            AxisStart.TypeInSpinCell(grid, "ColCalPrice", 0, "500");           //2000 股 * 500 / 融資 660000 (打入的試算價在格子的 NumericValue)
            Assert.Empty(grid.Controls.OfType<NumericUpDown>());                 //按 Enter 後輸入盒收起
            Click(Field<Control>(mt, "btnCalMaintenance"));
            // Only the edited row and the subtotal row get a trial ratio; the two rows without a
            // trial price stay blank.
            Assert.Equal(new[] { "151%", "", "", "151%" }, Col(mt, "ColCalRate"));
            // The ink count checks that the new ratio is actually painted in the cell, not only
            // stored in it.
            Assert.True(AxisStart.Ink(grid, grid.Columns["ColCalRate"].Index, 0) > 0);
        }

        [Fact]
        public void RefinancingOpensTS056202WithTheAccountData()
        {
            var mt = Open(out var view);
            Click(Field<Control>(mt, "btnCalRefinancing"));
            AxisHost.Pump(800);
            // The refinancing screen opens as a new view on the same host, so the last view in the
            // list is the one just opened.
            var opened = view.Host.Views.Last();
            Assert.Equal("TS056202", opened.DllName);
            var refin = AxisStart.Find<TAxForm>(opened.Screen, "tAxForm").Controls.OfType<TAxForm>().Single();   //殼內的 TX_Refinancing (134)
            Assert.Equal("9A95-0012345", AxisStart.Find<TAxLabel>(refin, "labelAcc").Text);
            // The ratio carried over to the refinancing screen is the 179% the maintenance screen
            // computed.
            Assert.Equal("179%", Convert.ToString(AxisStart.Find<TAxTable>(refin, "tableSummary").Rows[0].Cells[1].Value));
        }

        //同一畫面的庫存殼與下單匣: 回答 WHERE.ACC, 記下 GET.ACC 與下單觸發
        private class Inventory : TAxForm
        {
            public string Heard, Order;
            /// <summary>
            /// Answers only the account question with a value; each other notice is recorded or
            /// ignored and returns null.
            /// </summary>
            public override object onNoticeTxMessage(string id, object message)
            {
                if (id == "STOCK.INVENTORY.WHERE.ACC") return "證券陳大文";
                if (id == "STOCK.INVENTORY.GET.ACC") Heard = message as string;
                if (id == "TX.ORDER.TRIGGER") Order = message as string;
                return null;
            }
        }

        [Fact]
        public void SellCellOrdersAndAccountFollowsTheInventory()
        {
            var mt = Open(out _);
            var inv = new Inventory();
            // Adding the stub to the screen's parent makes it a sibling on the same screen, which
            // is where the maintenance screen sends its notices.
            mt.Parent.Controls.Add(inv);
            var grid = Grid(mt);
            // Row 2 is 2603, the short-selling row, and the click is a left click on its
            // sell-button cell.
            typeof(DataGridView).GetMethod("OnCellMouseClick", All).Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(grid.Columns["ColSell"].Index, 2, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)) });
            // A short position is closed by a buy, so BSCD is B, with the price and quantity taken
            // from that row.
            Assert.Equal("LEGS\t50\nOCOD\t2603\nBSCD\tB\nOTYP\t2\nCOND\tR\nOPRC\t160.00\nOQTY\t1\nACCN\t9A95-0012345", inv.Order);  //融券: 買進回補, 1000 股 = 1 張

            // onFire makes the screen ask its sibling which account is in use; the combo then
            // shows the sibling's answer, and the next request carries that account.
            mt.onFire();
            AxisHost.Pump(800);
            Assert.Equal("證券陳大文", Field<ComboBox>(mt, "comboAcc").Text);
            Assert.StartsWith("D9A95-0099999", Request(mt));
            // The screen also tells the sibling which account it chose, with the same value the
            // sibling gave.
            Assert.Equal("證券陳大文", inv.Heard);
        }

        [Fact]
        public void ExportAndFieldEditor()
        {
            var mt = Open(out _);
            var file = Path.Combine(Path.GetTempPath(), "maintenance.xlsx");
            // Deleting first makes sure the workbook opened below was written by this export;
            // File.Delete does not throw when the file is missing.
            File.Delete(file);
            string offered = null;
            // The callback returns false for any dialog without an editable combo, so only the
            // save dialog is filled in and saved.
            using (AxisStart.Drive(dlg =>
            {
                var box = AxisStart.Descendants(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                if (box == null) return false;
                offered = box.Text;
                box.Text = file;
                // Mnemonic ampersands are stripped, so the button matches "Save" with or without a
                // shortcut marker.
                AxisStart.Descendants(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                return true;
            }))
                Click(Field<Control>(mt, "btnExcel"));
            // The default file name the save dialog offered, read before it was overwritten with
            // the temp path.
            Assert.Equal("個股維持率.xlsx", offered);
            using (var book = new ClosedXML.Excel.XLWorkbook(file))
                Assert.Contains(book.Worksheet(1).CellsUsed(), c => c.GetString() == "2317 鴻海");

            string[] listed = null;
            using (AxisStart.Drive(dlg =>
            {
                if (!(dlg is ColumnEditor)) return false;
                var sel = (ListBox)typeof(ColumnEditor).GetField("lboxSel", All).GetValue(dlg);
                var unsel = (ListBox)typeof(ColumnEditor).GetField("lboxUnsel", All).GetValue(dlg);
                // Collects names from both the selected and unselected lists, so a column missing
                // from both is one the editor does not offer at all.
                listed = sel.Items.Cast<ColEditItem>().Concat(unsel.Items.Cast<ColEditItem>()).Select(i => i.Col.Name).ToArray();
                // Clearing first leaves ColRtamt as the only selected item when the delete button
                // removes the selection.
                sel.ClearSelected();
                sel.SelectedIndex = sel.Items.Cast<ColEditItem>().ToList().FindIndex(i => i.Col.Name == "ColRtamt");
                ((Button)typeof(ColumnEditor).GetField("btnDel", All).GetValue(dlg)).PerformClick();
                ((Button)typeof(ColumnEditor).GetField("btnOK", All).GetValue(dlg)).PerformClick();
                return true;
            }))
                Field<ToolStripMenuItem>(mt, "miFieldEditor").PerformClick();
            // Removing the column in the editor and pressing OK hides that grid column.
            Assert.False(Grid(mt).Columns["ColRtamt"].Visible);
            Assert.DoesNotContain("ColOType", listed);                   //內部欄位 (NoEdit) 不參與欄位編輯
        }

        [Fact]
        public void WithoutAnAccountNothingIsQueried()
        {
            var mt = Open(out _, "maintenance-noacc");
            // With no account in the replay data, the first load leaves the grid empty.
            Assert.Empty(Col(mt, "ColSName_A"));
            Field<Button>(mt, "btnRefresh").PerformClick();
            AxisHost.Pump(800);
            Assert.Empty(Col(mt, "ColSName_A"));
            // The status message stays empty, which shows that no reply was ever processed.
            Assert.Equal("", Summary(mt, 1));
        }

        [Fact]
        public void TheSubtotalRowLeavesTheRowsSellButtonsPainted()
        {
            //小計列由 AddCopy 建立 (Mono 連按鈕影像一起複製): 新列不釋放來源列的影像, 整個格線照常繪出
            var mt = Open(out _);
            var grid = Grid(mt);
            // Widens the grid to the sum of its visible column widths plus the row header, so the
            // sell column is fully on screen and GetCellDisplayRectangle gives its whole area.
            grid.Width = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width) + grid.RowHeadersWidth + 4;     //每一欄都繪出
            System.Drawing.Rectangle Cell(int row) => grid.GetCellDisplayRectangle(grid.Columns["ColSell"].Index, row, false);
            using (var bmp = new System.Drawing.Bitmap(grid.Width, grid.Height))
            {
                // Renders the grid offscreen, so the comparison does not depend on the form being
                // visible on a real display.
                grid.DrawToBitmap(bmp, new System.Drawing.Rectangle(System.Drawing.Point.Empty, bmp.Size));
                var last = grid.Rows.Count - 2;         //小計列之前的一列: 按鈕如第二列 (第一列為選取列)
                // Steps along the middle pixel row of the button, 2 pixels in from each side, and
                // compares the last data row with row 1 pixel by pixel.
                for (var x = 2; x < Cell(1).Width - 2; x++)          //按鈕影像 (兩側為列的底色)
                    Assert.Equal(bmp.GetPixel(Cell(1).X + x, Cell(1).Y + Cell(1).Height / 2), bmp.GetPixel(Cell(last).X + x, Cell(last).Y + Cell(last).Height / 2));
            }
        }
    }
}
