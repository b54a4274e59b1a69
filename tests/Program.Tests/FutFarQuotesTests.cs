/*
 * Tests TX_FutFarQuotes, opened with optional parameters against the futfarquotes data, and
 * reaches its private controls and grid handlers by reflection. RecordForm is a second TAxForm
 * that logs what reaches it, either status-0 triggers or notice messages, so tests can see what
 * the quotes form sends out. Cell invokes a grid event handler with a null sender and a cell event
 * for a given column and row. The tests cover the commodity list and its months, code-cell
 * contrast, row click and double-click, the field editor with export, and option parameters with
 * the tick pane.
 */
using System.Collections.Generic;
using System.Drawing;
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
    // TX_FutFarQuotes 期貨跨月行情 (017): 商品清單與各月份報價都是 bo031610 的回覆
    // tests/data/futfarquotes: bo031610 (下拉盒 TXF MXF CDF, 選 TXF), bo031610.S (功能別 S: TXFL4 TXFA5 TXFC5 三個月份)
    public class FutFarQuotesTests
    {
        private const string Loader = "TX_FutFarQuotes.TX_FutFarQuotes.TX_FutFarQuotes";
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        //另一個畫面: 記下主程式轉來的商品連動; 或當作下方明細窗格記下 NoticeTxMessageRecursive
        private class RecordForm : TAxForm
        {
            public readonly List<string> Got = new List<string>();
            /// <summary>
            /// Only status 0 is logged; triggers with any other status are ignored.
            /// </summary>
            public override void onDllTrigger(ushort Stat, string Data)
            {
                if (Stat == 0) Got.Add(Data);
            }
            /// <summary>
            /// Logged as id, a space and the message text, which is the form the tick-pane test
            /// matches; null is returned.
            /// </summary>
            public override object onNoticeTxMessage(string id, object message)
            {
                Got.Add($"{id} {message}");
                return null;
            }
        }

        private static TAxForm Open(Form form, out AxisHost host, string param = "")
        {
            host = new AxisHost(AxisStart.Data("futfarquotes"));
            var view = host.Open(Loader, form, param);
            form.Show();
            AxisHost.Pump(1500);
            return AxisStart.Find<TAxForm>(view.Screen, "TX_FutFarQuotes");
        }

        private static T Field<T>(object obj, string name) => (T)obj.GetType().GetField(name, All).GetValue(obj);

        private static void Cell(TAxForm far, string handler, string col, int row)
        {
            // A null column means column 0, and the row may be -1 to exercise header clicks.
            far.GetType().GetMethod(handler, All).Invoke(far, new object[] { null, new DataGridViewCellEventArgs(col == null ? 0 : Field<DataGridViewColumn>(far, col).Index, row) });
        }

        [Fact]
        public void TheCommodityListFillsTheComboAndEachCommodityQueriesAllItsMonths()
        {
            using (var form = new Form())
            {
                var far = Open(form, out _);
                var combo = Field<TAxComboBox>(far, "FutSymbComboBox");
                var grid = Field<TAxGrid>(far, "tFutGridFarQuotes");
                // Combo items are TAxComboItem and are compared by their code.
                Assert.Equal(new[] { "TXF", "MXF", "CDF" }, combo.Items.Cast<TAxComboItem>().Select(i => i.code));
                Assert.Equal("TXF", Field<TAxLabel>(far, "Codelabel").Text);
                Assert.Equal(new[] { "TXFL4", "TXFA5", "TXFC5" }, AxisStart.Column(grid, 1));
                // Column 5 holds prices with thousands separators, and column 6 holds the change
                // with an arrow, e.g. ▼ 10 for the third month.
                Assert.Equal(new[] { "23,011", "23,058", "22,990" }, AxisStart.Column(grid, 5));
                Assert.Equal("▼ 10", AxisStart.Column(grid, 6)[2]);

                //換商品: 以功能別 S + 商品代碼重新查詢
                grid.Rows.Clear();
                combo.SelectedIndex = 1;
                AxisHost.Pump(500);
                Assert.Equal("MXF", Field<TAxLabel>(far, "Codelabel").Text);
                Assert.Equal(3, AxisStart.Column(grid, 1).Length);
            }
        }

        //代碼欄的色盤索引 SystemIndex 不在設計色盤: 儲存格沿用設計的白字黑底, 不畫成黑字黑底
        [Fact]
        public void TheCodeOfEveryRowIsPaintedLighterThanItsBackground()
        {
            using (var form = new Form())
            {
                var far = Open(form, out _);
                var grid = Field<TAxGrid>(far, "tFutGridFarQuotes");
                var col = Field<DataGridViewColumn>(far, "ColSymb").Index;
                using (var bmp = new Bitmap(grid.Width, grid.Height))
                {
                    // Rendering to a bitmap checks the pixels actually drawn, not only the style
                    // values.
                    grid.DrawToBitmap(bmp, new Rectangle(0, 0, grid.Width, grid.Height));
                    foreach (var row in new[] { 1, 2 })                         //列 0 是選取列
                    {
                        var rc = grid.GetCellDisplayRectangle(col, row, true);
                        // Takes the brightest pixel inside a 2-pixel inset of the cell, which
                        // keeps cell borders out of the sample.
                        var text = Enumerable.Range(rc.Left + 2, rc.Width - 4).SelectMany(x => Enumerable.Range(rc.Top + 2, rc.Height - 4).Select(y => bmp.GetPixel(x, y).GetBrightness())).Max();
                        // GetBrightness runs from 0 to 1, so a gap above 0.5 needs text clearly
                        // lighter than the back colour; dark text on the dark background fails.
                        Assert.True(text - grid.Rows[row].Cells[col].InheritedStyle.BackColor.GetBrightness() > 0.5f, $"row {row}: {text}");
                    }
                }
            }
        }

        [Fact]
        public void ClickingARowSyncsTheSymbolAndDoubleClickingAPriceTriggersAnOrder()
        {
            using (var form = new Form())
            {
                var far = Open(form, out var host);
                // A second view hosting RecordForm on its own screen is added to the host's views
                // so that symbol syncs can reach it.
                var other = new RecordForm();
                var view = new AxisView(host, 90, "TSTEST", false);
                form.Controls.Add(view);
                host.Views.Add(view);
                var screen = new TAxScreen();
                screen.Controls.Add(other);
                screen.axCreate(view.Handle);
                AxisHost.Pump(500);

                Cell(far, "tFutGridFarQuotes_Click", null, 1);
                AxisHost.Pump(300);
                // Row 1 is TXFA5, so the click sends the futures market's sync id, a tab and that
                // code.
                Assert.Equal(new[] { TAxUtility.MarketToSyncId(SymbMarket.FUT) + "\tTXFA5" }, other.Got);

                var orders = new List<string>();
                // Only broadcasts with id TX.ORDER.TRIGGER are captured, and their message is kept
                // as a string.
                far.onTxMessageBroadcast += (c, e) => { if (e._id == "TX.ORDER.TRIGGER") orders.Add(e._msg as string); return null; };
                // The buy column on row 1 gives BSCD B for TXFA5, the sell column on row 2 gives S
                // for TXFC5, and the name column on row 0 gives TXFL4 with no BSCD line. OQTY is 0
                // in each.
                Cell(far, "tFutGridFarQuotes_DoubleClick", "ColBuyPric", 1);
                Cell(far, "tFutGridFarQuotes_DoubleClick", "ColSellPric", 2);
                Cell(far, "tFutGridFarQuotes_DoubleClick", "ColName", 0);
                Assert.Equal(new[] { "LEGS\t0\nOCOD\tTXFA5\nBSCD\tB\nOQTY\t0", "LEGS\t0\nOCOD\tTXFC5\nBSCD\tS\nOQTY\t0", "LEGS\t0\nOCOD\tTXFL4\nOQTY\t0" }, orders);

                //表頭 (列 -1) 不觸發
                Cell(far, "tFutGridFarQuotes_DoubleClick", "ColBuyPric", -1);
                Cell(far, "tFutGridFarQuotes_Click", null, -1);
                AxisHost.Pump(300);
                // Counts are unchanged after the header events: still three orders and one sync.
                Assert.Equal(3, orders.Count);
                Assert.Single(other.Got);
            }
        }

        [Fact]
        public void TheFieldEditorHidesAColumnAndTheGridIsExported()
        {
            using (var form = new Form())
            {
                var far = Open(form, out _);
                // The editor is driven from a timer tick because the menu click is still waiting
                // on it. The tick removes ColEvanQty and confirms with OK.
                var timer = new Timer { Interval = 150 };
                timer.Tick += (s, e) =>
                {
                    var dlg = Application.OpenForms.OfType<ColumnEditor>().FirstOrDefault();
                    if (dlg == null) return;
                    timer.Stop();
                    var sel = (ListBox)typeof(ColumnEditor).GetField("lboxSel", All).GetValue(dlg);
                    // Clearing first ensures that only ColEvanQty is selected when Del is pressed.
                    sel.ClearSelected();
                    sel.SelectedIndex = sel.Items.Cast<ColEditItem>().ToList().FindIndex(i => i.Col.Name == "ColEvanQty");
                    ((Button)typeof(ColumnEditor).GetField("btnDel", All).GetValue(dlg)).PerformClick();
                    ((Button)typeof(ColumnEditor).GetField("btnOK", All).GetValue(dlg)).PerformClick();
                };
                timer.Start();
                Field<ToolStripMenuItem>(far, "mFieldEditor").PerformClick();
                // Disposed after the click returns; the tick already stopped the timer once it
                // found the dialog.
                timer.Dispose();
                Assert.False(Field<DataGridViewColumn>(far, "ColEvanQty").Visible);

                var file = Path.Combine(Path.GetTempPath(), "期貨跨月行情017.xls");
                File.Delete(file);
                timer = new Timer { Interval = 150 };
                timer.Tick += (s, e) =>
                {
                    // The save dialog is taken as the last visible modal form, and the tick
                    // returns early until its editable file-name combo exists.
                    var dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                    var name = AxisStart.Descendants(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (name == null) return;
                    timer.Stop();
                    name.Text = file;
                    AxisStart.Descendants(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                };
                timer.Start();
                Field<ToolStripMenuItem>(far, "匯出ExcelToolStripMenuItem").PerformClick();
                timer.Dispose();
                var lines = File.ReadAllLines(file, System.Text.Encoding.Default);
                // The header plus three month rows, and the header no longer names the column
                // hidden above.
                Assert.Equal(4, lines.Length);
                Assert.DoesNotContain("未平倉量", lines[0]);
                // lines[2] is the second month, TXFA5, and the export keeps the formatted price
                // with its comma.
                Assert.StartsWith("TXFA5\t臺指期01\t23,055", lines[2]);
            }
        }

        [Fact]
        public void OptionParamsSetTheColumnsAndTheFullyLayoutPushesTheSymbolToTheTickPane()
        {
            using (var form = new Form())
            {
                // mainmap=3025 hides the code and ColEvanQty columns, freezes the name column and
                // collapses the lower pane.
                var far = Open(form, out _, "mainmap=3025");
                Assert.False(Field<DataGridViewColumn>(far, "ColSymb").Visible);
                Assert.False(Field<DataGridViewColumn>(far, "ColEvanQty").Visible);
                Assert.True(Field<DataGridViewColumn>(far, "ColName").Frozen);
                Assert.True(Field<TAxSplitContainer>(far, "splitMain").Panel2Collapsed);
            }
            using (var form = new Form())
            {
                // layout=fully opens the lower pane with TX_SimpleTick and shows the time column.
                var far = Open(form, out _, "layout=fully");
                var split = Field<TAxSplitContainer>(far, "splitMain");
                Assert.False(split.Panel2Collapsed);
                Assert.True(Field<DataGridViewColumn>(far, "ColTime").Visible);
                Assert.Equal("TX_SimpleTick.TX_SimpleTick.TX_SimpleTick", split.Panel2Ex.DLL);
                Assert.Equal("TX_SimpleTick", split.Panel2Ex.AxForm.GetType().Name);

                //窗格有畫面時, 每次回覆後送出目前列的代碼
                var tick = new RecordForm();
                // Putting RecordForm into the pane captures the notice that is sent after the next
                // reply.
                split.Panel2Ex.AxForm = tick;
                Field<TAxComboBox>(far, "FutSymbComboBox").SelectedIndex = 1;
                AxisHost.Pump(500);
                // The notice carries SYMB.TRIGGER, the futures sync id and the code of row 0, the
                // selected row, after the reply.
                Assert.Equal(new[] { "SYMB.TRIGGER " + TAxUtility.MarketToSyncId(SymbMarket.FUT) + "\tTXFL4" }, tick.Got);
            }
        }
    }
}
