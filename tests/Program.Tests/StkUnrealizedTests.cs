/*
 * Tests the unrealized profit-and-loss screen, each test on a fresh host over the stkunrealized
 * data. Its query replies come in a fixed order: the query sent at opening gets the full list, the
 * next gets only 2317 and the one after gets no data. Helpers reach private fields, the grid, the
 * totals table and the request builder through reflection, and call protected click handlers
 * directly. Request reads back the string MakeTxReqs builds, to check what a query would send.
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
    // TX_StkUnrealized 未實現損益試算 (063): 查詢 ah051021 (固定長度: 筆數/訊息/時間, 筆數+明細) 填入格線, 幣別合計, 試算, 沖/明細, 說明, 匯出, 排序
    // 資料: tests/data/stkunrealized (ah051021 依序: 2330 現股, 2317 融資, 2603 融券, AAPL 美元, 新台幣小計 / 只有 2317 / 查無資料; account = 證券帳號兩個)
    public class StkUnrealizedTests
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private const string Loader = "TX_StkUnrealized.TX_StkUnrealized.TX_StkUnrealized";

        private static TAxForm Open(out AxisView view)
        {
            var host = new AxisHost(AxisStart.Data("stkunrealized"));
            var form = new Form();
            host.StartServices(form);           //代碼服務 (AxisCode: 選商品, 沖的市場別)
            AxisHost.Pump(1000);
            view = host.Open(Loader, form);
            form.Show();
            AxisHost.Pump(1500);
            return AxisStart.Find<TAxForm>(view.Screen, "TX_StkUnrealized");
        }
        /// <summary>
        /// Reads a private field of the screen by name and casts it to T.
        /// </summary>
        private static T Field<T>(TAxForm f, string name) => (T)f.GetType().GetField(name, All).GetValue(f);
        private static TAxGrid Grid(TAxForm f) => Field<TAxGrid>(f, "gridUnrealized");
        private static string[] Col(TAxForm f, string col) => AxisStart.Column(Grid(f), Grid(f).Columns[col].Index);
        /// <summary>
        /// Row 0 of the totals table; columns 1, 3, 5 and 7 hold cost, value, profit and rate.
        /// </summary>
        private static string Total(TAxForm f, int col) => Convert.ToString(Field<TAxTable>(f, "tAxTable2").Rows[0].Cells[col].Value);
        private static string Request(TAxForm f)
        {
            var args = new object[] { "" };
            // The request is a by-ref string, so Invoke writes it back into args[0].
            f.GetType().GetMethod("MakeTxReqs", All).Invoke(f, args);
            return (string)args[0];
        }
        private static void Click(Control c) => typeof(Control).GetMethod("OnClick", All).Invoke(c, new object[] { EventArgs.Empty });
        private static void CellClick(TAxForm f, string col, int row)
        {
            var grid = Grid(f);
            // A left click on the given column and row, through the protected mouse handler.
            typeof(DataGridView).GetMethod("OnCellMouseClick", All).Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(grid.Columns[col].Index, row, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)) });
        }

        [Fact]
        public void QueryFillsTheGridAndCurrencyTotalsAndReloadQueriesAgain()
        {
            var f = Open(out _);
            Assert.Equal(new[] { "2330 台積電", "2317 鴻海", "2603 長榮", "AAPL 蘋果", "新台幣 小計" }, Col(f, "ColName"));
            Assert.Equal(new[] { "現股", "融資", "融券", "現股", "" }, Col(f, "ColType"));
            // The request the opening query used.
            Assert.Equal("D9A95-00123450      A 1AN", Request(f));
            Assert.Equal("10:30:15", Field<Label>(f, "lbOuttime").Text);
            //幣別合計 (只計項次列): 新台幣, 切換美元
            Assert.Equal("新台幣", Field<ComboBox>(f, "comboCurr").Text);
            // Totals count only item rows, not the subtotal row: 1,453,564 - 1,357,017 = 96,547,
            // and 96,547 / 1,357,017 = 7.11%.
            Assert.Equal(new[] { "1,357,017", "1,453,564", "96,547", "7.11%" }, new[] { Total(f, 1), Total(f, 3), Total(f, 5), Total(f, 7) });
            Field<ComboBox>(f, "comboCurr").SelectedIndex = 1;
            // The dollar totals: 1,900 - 1,500 = 400, and 400 / 1,500 = 26.67%.
            Assert.Equal(new[] { "1,500", "1,900", "400", "26.67%" }, new[] { Total(f, 1), Total(f, 3), Total(f, 5), Total(f, 7) });
            //資料「今日」, 類別「融資」: 各自重新查詢, 帶入請求 (回覆依序: 只有 2317, 查無資料)
            Field<ComboBox>(f, "comboData").SelectedIndex = 1;
            AxisHost.Pump(800);
            // This change of data selection takes the second reply.
            Assert.Equal(new[] { "2317 鴻海" }, Col(f, "ColName"));
            Field<ComboBox>(f, "comboType").SelectedIndex = 3;
            // The type choice changes the request.
            Assert.Equal("D9A95-00123450      B 3AN", Request(f));
            AxisHost.Pump(800);
            // The third reply has no data and empties the grid.
            Assert.Empty(Col(f, "ColName"));
        }

        [Fact]
        public void AnEmptyReplyLeavesNoRowsAndZeroTotals()
        {
            var f = Open(out _);
            Click(Field<Control>(f, "btnReload"));
            AxisHost.Pump(800);
            // Two reloads use up the second and third replies, leaving the grid empty.
            Click(Field<Control>(f, "btnReload"));
            AxisHost.Pump(800);
            Assert.Empty(Col(f, "ColName"));
            Assert.Equal("查無資料", Convert.ToString(Field<TAxTable>(f, "tAxTable1").Rows[0].Cells[0].Value));
            // With no rows, no currency is offered.
            Assert.Equal(0, Field<ComboBox>(f, "comboCurr").Items.Count);
        }

        [Fact]
        public void SymbolChosenByDialogGoesIntoTheQuery()
        {
            var f = Open(out _);
            // Ticking the box enables the symbol button.
            Field<CheckBox>(f, "chkSymb").Checked = true;
            AxisHost.Pump(500);
            using (AxisStart.PickCode("2317"))
                Click(Field<Control>(f, "btnSelSymb"));
            AxisHost.Pump(300);
            // The chosen code is written into the request.
            Assert.Equal("D9A95-001234512317  A 1AN", Request(f));
        }

        [Fact]
        public void TrialPriceRecalculatesTheProfit()
        {
            var f = Open(out _);
            var grid = Grid(f);
            AxisStart.TypeInSpinCell(grid, "ColEstimate", 0, "650");     //2330 現股 2000 股: 價差 +100000, 手續費 +142, 交易稅 +300
            AxisStart.TypeInSpinCell(grid, "ColEstimate", 2, "150");     //2603 融券 1000 股買回: 價差 +10000, 手續費 -15
            Click(Field<Control>(f, "btncal"));
            // Only the rows given a trial price get a recalculated profit.
            Assert.Equal(new[] { "192,681", "", "-213", "", "" }, Col(f, "ColPNL_UD"));
        }

        //同一畫面的下單匣: 記下下單觸發
        private class OrderBox : TAxForm
        {
            public string Order;
            public override object onNoticeTxMessage(string id, object message)
            {
                // Keeps only the order trigger message.
                if (id == "TX.ORDER.TRIGGER") Order = message as string;
                return null;
            }
        }

        [Fact]
        public void OffsetOrdersTheRowAndDetailAndIllustrateOpenTheirScreens()
        {
            var f = Open(out var view);
            var box = new OrderBox();
            f.Parent.Controls.Add(box);
            // Row 2 is the 2603 short position, so its offset is a buy to cover.
            CellClick(f, "ColSell", 2);
            Assert.Equal("LEGS\t50\nOCOD\t2603\nBSCD\tB\nOTYP\t2\nCOND\tR\nOPRC\t160.00\nOQTY\t1\nACCN\t9A95-0012345", box.Order);  //融券: 買進回補

            Click(Field<Control>(f, "btnIllustrate"));
            AxisHost.Pump(500);
            // The newest view of the host is the screen that opened.
            Assert.Equal("TS056199", view.Host.Views.Last().DllName);

            CellClick(f, "ColDetail", 0);
            AxisHost.Pump(500);
            var opened = view.Host.Views.Last();
            Assert.Equal("TS056198", opened.DllName);
            // The detail screen gets an option string that ends in the request for the 2330 row.
            Assert.EndsWith(";False;D9A95-001234512330  D 0AN", opened.Screen.OptionParams);
        }

        [Fact]
        public void NotesHideAndCustomSortKeepsNumbersInOrder()
        {
            var f = Open(out _);
            // The button toggles the notes table and its own caption.
            Click(Field<Control>(f, "tAxButton1"));
            Assert.False(Field<Control>(f, "tAxTable3").Visible);
            Assert.Equal("顯示", Field<Control>(f, "tAxButton1").Text);
            Click(Field<Control>(f, "tAxButton1"));
            Assert.True(Field<Control>(f, "tAxTable3").Visible);

            var grid = Grid(f);
            grid.Sort(grid.Columns["ColGain"], System.ComponentModel.ListSortDirection.Ascending);
            // Sorted as numbers: as text, "13652" would come before "400".
            Assert.Equal(new[] { "-10228", "400", "13652", "93123", "96547" }, Col(f, "ColGain"));
        }

        [Fact]
        public void ExportAndFieldEditor()
        {
            var f = Open(out _);
            var file = Path.Combine(Path.GetTempPath(), "stkunrealized.xlsx");
            File.Delete(file);
            string offered = null;
            using (AxisStart.Drive(dlg =>
            {
                // The editable combo of the save dialog holds the file name; other dialogs return
                // false and are left alone.
                var box = AxisStart.Descendants(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                if (box == null) return false;
                offered = box.Text;
                box.Text = file;
                AxisStart.Descendants(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                return true;
            }))
                Click(Field<Control>(f, "btnExcel"));
            // The dialog first offered the screen's default file name.
            Assert.Equal("未實現損益試算.xlsx", offered);
            using (var book = new ClosedXML.Excel.XLWorkbook(file))
                Assert.Contains(book.Worksheet(1).CellsUsed(), c => c.GetString() == "2317 鴻海");

            using (AxisStart.Drive(dlg =>
            {
                if (!(dlg is ColumnEditor)) return false;
                var sel = (ListBox)typeof(ColumnEditor).GetField("lboxSel", All).GetValue(dlg);
                sel.ClearSelected();
                // Only the ColCostPri column is selected before it is removed.
                sel.SelectedIndex = sel.Items.Cast<ColEditItem>().ToList().FindIndex(i => i.Col.Name == "ColCostPri");
                ((Button)typeof(ColumnEditor).GetField("btnDel", All).GetValue(dlg)).PerformClick();
                ((Button)typeof(ColumnEditor).GetField("btnOK", All).GetValue(dlg)).PerformClick();
                return true;
            }))
                Field<ToolStripMenuItem>(f, "miFieldEditor").PerformClick();
            // Removing a column in the editor hides it in the grid.
            Assert.False(Grid(f).Columns["ColCostPri"].Visible);
        }
    }
}
