/*
 * Tests the TX_StkDeliveryDetail delivery screen against canned replies that answer its two
 * queries one after the other. Private fields are read by reflection through Field. Col, Cell and
 * Sent build on it to read grid columns, summary cells and the last request text, and ClickCell
 * simulates cell clicks. Requests to open detail screens are detected by redirecting Console.Error
 * and looking for screen names the host writes there. Inventory stands in for a stock inventory
 * form in the same screen, so the account sync between the two can be checked.
 */
using System;
using System.ComponentModel;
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
    // TX_StkDeliveryDetail 證券交割明細 (075): ah051011 固定長度, 主畫面 D1 非當沖 (訊息, 筆數+明細, 小計列) 再由 panelDT D2 當沖 (表頭, 筆數+明細)
    // 資料: tests/data/stkdelivery (ah051011 依序回覆 D1 / D2; 小計 為伺服器的 Big5 4 bytes; account -> dalvirel)
    public class StkDeliveryDetailTests
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private const string Loader = "TX_StkDeliveryDetail.TX_StkDeliveryDetail.TX_StkDeliveryDetail";

        private static TAxForm Open(Form form, out AxisHost host)
        {
            host = new AxisHost(AxisStart.Data("stkdelivery"));
            host.StartServices(form);
            var view = host.Open(Loader, form);
            form.Show();
            // Three seconds covers both replies, which arrive one after the other.
            AxisHost.Pump(3000);
            return AxisStart.Find<TAxForm>(view.Screen, "TX_StkDeliveryDetail");
        }
        private static T Field<T>(object sd, string name) => (T)sd.GetType().GetField(name, All).GetValue(sd);
        /// <summary>
        /// Takes the column index from the screen's own column field, so hidden or reordered
        /// columns do not shift the lookup.
        /// </summary>
        private static string[] Col(TAxForm sd, string grid, string col) => AxisStart.Column(Field<TAxGrid>(sd, grid), Field<DataGridViewColumn>(sd, col).Index);
        private static string Cell(TAxForm sd, string table, int col) => Convert.ToString(Field<TAxTable>(sd, table).Rows[0].Cells[col].Value);

        [Fact]
        public void QueryFillsBothGridsAndTheSummary()
        {
            using (var form = new Form())
            {
                var sd = Open(form, out _);
                // The trailing empty symbol, together with 小計 in colSeq, belongs to the subtotal
                // row appended after the details.
                Assert.Equal(new[] { "2330", "2317", "" }, Col(sd, "gridInv", "colSymb"));
                Assert.Equal(new[] { "1", "2", "小計" }, Col(sd, "gridInv", "colSeq"));
                Assert.Equal("105.5", Col(sd, "gridInv", "colAPrc")[1]);            //均價 0: 淨收付/股數
                Assert.Equal(new[] { "1", "小計" }, Col(sd, "gridDT", "colDTSeq"));
                Assert.Equal("台幣", Field<TAxComboBox>(sd, "comboCurrency").Text);
                Assert.Equal("-390,073", Cell(sd, "tbSummary", 2));                  //當沖損益 382 + 非當沖淨收付 -390,455
                Assert.Equal("5,382", Cell(sd, "tbSummary", 4));                     //當沖損益 382 + 非當沖損益 5,000
            }
        }

        /// <summary>
        /// inDT holds the text of the last request sent, so its tail shows whether a symbol was
        /// included.
        /// </summary>
        private static string Sent(TAxForm sd) => Field<Control>(sd, "inDT").Text;
        private static void Refresh(TAxForm sd) { Field<Button>(sd, "btnRefresh").PerformClick(); AxisHost.Pump(1500); }
        /// <summary>
        /// OnCellMouseClick is protected, so it is invoked directly with a left click at 2,2 inside
        /// the cell.
        /// </summary>
        private static void ClickCell(TAxGrid grid, int col, int row) =>
            typeof(TAxGrid).GetMethod("OnCellMouseClick", All).Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(col, row, 2, 2, new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0)) });

        [Fact]
        public void TheStockFilterQueriesTheSymbolAndAnUnknownSymbolQueriesAll()
        {
            using (var form = new Form())
            {
                var sd = Open(form, out _);
                Assert.EndsWith("0      D2", Sent(sd));                                   //未勾選: 全部
                Field<CheckBox>(sd, "cbSymb").Checked = true;
                // Pumping after checking the box lets the screen handle the change before the code
                // window is opened.
                AxisHost.Pump(1500);
                using (AxisStart.PickCode("2317"))                                      //代碼小視窗列出證券, 點選 2317
                    Field<Button>(sd, "btnSelSymb").PerformClick();
                Assert.StartsWith("2317", Field<ComboBox>(sd, "comboSymb").Text);
                Refresh(sd);
                // With the filter on, the request carries the account followed by 2317; the canned
                // reply is unchanged, so the grid still lists both stocks.
                Assert.Equal("C9A95-0012345" + "12317  D2", Sent(sd));
                Assert.Equal(new[] { "2330", "2317", "" }, Col(sd, "gridInv", "colSymb"));

                Field<ComboBox>(sd, "comboSymb").Text = "9999";                            //代碼表查無此股: 不帶股票查全部
                Refresh(sd);
                Assert.EndsWith("0      D2", Sent(sd));
            }
        }

        [Fact]
        public void TheDetailButtonOpensTheDeliveryDetailScreensForSoldRows()
        {
            using (var form = new Form())
            {
                var sd = Open(form, out _);
                var inv = Field<TAxGrid>(sd, "gridInv");
                var detail = Field<DataGridViewColumn>(sd, "colDetail").Index;
                Assert.False(((TAxGridExCommonCell)inv.Rows[0].Cells[detail]).ShowEx);      //現買: 無明細
                Assert.True(((TAxGridExCommonCell)inv.Rows[1].Cells[detail]).ShowEx);       //現賣且已無差額股數
                // The host writes any screen it cannot open to standard error, so capturing that
                // stream shows which detail screens the clicks asked for; finally restores the
                // original writer.
                var err = Console.Error;
                var text = new StringWriter();
                Console.SetError(text);
                try
                {
                    ClickCell(inv, detail, 1);
                    ClickCell(Field<TAxGrid>(sd, "gridDT"), Field<DataGridViewColumn>(sd, "colDTDetail").Index, 0);
                    AxisHost.Pump(500);
                }
                finally { Console.SetError(err); }
                // Both clicks must produce an open request, one screen name each.
                Assert.Contains("TS356897", text.ToString());
                Assert.Contains("TS356898", text.ToString());
            }
        }

        [Fact]
        public void TheScrollBarReachesTheDetailColumnAtTheWindowsOwnWidth()
        {
            //畫面原寬 (1072), 非當沖明細前有隱藏欄: 按捲軸右箭頭到底, 最後一欄 明細 整格可見, 點現賣列的按鈕開啟 078
            var host = new AxisHost(AxisStart.Data("stkdelivery"));
            using (var form = new Form())
            {
                host.StartServices(form);
                // OpenWindow shows the screen in its own window at its designed width, so the
                // scroll check runs at that width rather than at the test form's.
                host.OpenWindow(Loader, string.Empty, form);
                form.Show();
                AxisHost.Pump(3000);
                var sd = AxisStart.Find<TAxForm>(host.Views.Last().Screen, "TX_StkDeliveryDetail");
                var inv = Field<TAxGrid>(sd, "gridInv");
                var bar = inv.Controls.OfType<HScrollBar>().Single();
                // lParam packs y in the high word and x in the low word: half the bar's height and
                // 4 pixels from its right end, which is on the right arrow. For a 17-pixel-high,
                // 1000-pixel-wide bar this gives (8 << 16) | 996.
                var arrow = (IntPtr)((bar.Height / 2 << 16) | (bar.Width - 4));
                for (int i = 0; i < 8; i++)
                {
                    AxisStart.SendMessage(bar.Handle, 0x0201, (IntPtr)1, arrow);      //WM_LBUTTONDOWN, WM_LBUTTONUP
                    AxisStart.SendMessage(bar.Handle, 0x0202, IntPtr.Zero, arrow);
                    AxisHost.Pump(50);
                }
                var cell = inv.GetCellDisplayRectangle(Field<DataGridViewColumn>(sd, "colDetail").Index, 1, false);
                // The detail cell must be visible and not cut by the grid's right edge; the
                // rectangle is printed if it is not.
                Assert.True(cell.Width > 0 && cell.Right <= inv.ClientSize.Width, cell.ToString());
                var err = Console.Error;
                var text = new StringWriter();
                Console.SetError(text);
                try
                {
                    // Clicks the center of the detail cell in row 1, packed the same way as the
                    // arrow position.
                    var at = (IntPtr)((cell.Y + cell.Height / 2 << 16) | (cell.X + cell.Width / 2));
                    AxisStart.SendMessage(inv.Handle, 0x0201, (IntPtr)1, at);
                    AxisStart.SendMessage(inv.Handle, 0x0202, IntPtr.Zero, at);
                    AxisHost.Pump(500);
                }
                finally { Console.SetError(err); }
                Assert.Contains("TS356897", text.ToString());
            }
        }

        [Fact]
        public void BothGridsExportToExcelAndOpenTheFieldEditor()
        {
            using (var form = new Form())
            {
                var sd = Open(form, out _);
                foreach (var (name, sheet, symb) in new[] { ("btnExcel", "非當沖明細", "鴻海"), ("miExcelDT", "當沖明細", "台積電") })
                {
                    var file = Path.Combine(Path.GetTempPath(), "stkdelivery-" + name + ".xlsx");
                    // Deleting the file first ensures the workbook read afterwards was written by
                    // this export.
                    File.Delete(file);
                    string offered = null;
                    using (AxisStart.Drive(dlg =>
                    {
                        // Returning false keeps the driver waiting until a dialog with an editable
                        // combo, the save-file name box, appears.
                        var box = AxisStart.Descendants(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                        if (box == null) return false;
                        // The suggested name is kept so it can be checked to end with the grid's
                        // sheet name.
                        offered = box.Text;
                        box.Text = file;
                        AxisStart.Descendants(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                        return true;
                    }))
                    {
                        // btnExcel is a Button and miExcelDT a menu item, so the component is
                        // clicked as whichever type it is.
                        if (Field<Component>(sd, name) is Button button) button.PerformClick();
                        else Field<ToolStripMenuItem>(sd, name).PerformClick();
                    }
                    Assert.EndsWith(sheet + ".xlsx", offered);
                    using (var book = new ClosedXML.Excel.XLWorkbook(file))
                        Assert.Contains(book.Worksheet(1).CellsUsed(), c => c.GetString() == symb);
                }
                // The day-trade export is also reachable from the day-trade grid's context menu.
                Assert.Contains(Field<ToolStripMenuItem>(sd, "miExcelDT"), Field<TAxGrid>(sd, "gridDT").ContextMenuStrip.Items.Cast<ToolStripItem>());

                //當沖明細的欄位編輯: 移除買進手續費 (Mono 下隱藏欄位時的 DisplayIndex 重排不可靠, 只驗顯示/隱藏)
                var fee = Field<DataGridViewColumn>(sd, "colDTBFee");
                Assert.True(fee.Visible);
                using (AxisStart.Drive(dlg =>
                {
                    if (!(dlg is ColumnEditor)) return false;
                    var sel = (ListBox)typeof(ColumnEditor).GetField("lboxSel", All).GetValue(dlg);
                    // Clearing the selection first leaves only colDTBFee selected when Delete is
                    // pressed.
                    sel.ClearSelected();
                    sel.SelectedIndex = sel.Items.Cast<ColEditItem>().ToList().FindIndex(i => i.Col.Name == "colDTBFee");
                    ((Button)typeof(ColumnEditor).GetField("btnDel", All).GetValue(dlg)).PerformClick();
                    ((Button)typeof(ColumnEditor).GetField("btnOK", All).GetValue(dlg)).PerformClick();
                    // Closes the editor if pressing OK left it open.
                    if (dlg.Visible) dlg.Close();
                    return true;
                }))
                    Field<ToolStripMenuItem>(sd, "miFieldEditorDT").PerformClick();
                Assert.False(fee.Visible);
                // Removing the fee column must leave the nearby amount column visible.
                Assert.True(Field<DataGridViewColumn>(sd, "colDTBAmt").Visible);
            }
        }

        //同一畫面的庫存殼: 回答 WHERE.ACC, 記下 GET.ACC
        private class Inventory : TAxForm
        {
            public string Heard;
            public override object onNoticeTxMessage(string id, object message)
            {
                // Answers the account query with a fixed account name and records whatever account
                // the screen sends back with GET.ACC.
                if (id == "STOCK.INVENTORY.WHERE.ACC") return "證券陳大文";
                if (id == "STOCK.INVENTORY.GET.ACC") Heard = message as string;
                return null;
            }
        }

        [Fact]
        public void TheAccountFollowsTheInventoryScreen()
        {
            using (var form = new Form())
            {
                var sd = Open(form, out _);
                var inv = new Inventory();
                sd.Parent.Controls.Add(inv);
                // After onFire, the screen takes the sibling form's account into its combo,
                // queries with that account and reports it back, as the three checks below show.
                sd.onFire();
                AxisHost.Pump(1500);
                Assert.Equal("證券陳大文", Field<ComboBox>(sd, "comboAcc").Text);
                Assert.StartsWith("C9A95-0099999", Sent(sd));
                Assert.Equal("證券陳大文", inv.Heard);
            }
        }
    }
}
