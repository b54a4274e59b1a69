/*
 * Runs the real-time settlement screen against the srtimeincome data set. It checks the
 * non-day-trade and day-trade grids, the currency subtotals, the summary table, filters, detail
 * links, export, column hiding, the splitter and caption colours. Open starts services and returns
 * the SRTIncome form. The one-line helpers read private controls by field name through reflection,
 * so column indices come from the designer's column objects. Sent returns the text of inDT, which
 * holds the day-trade request. Refresh and ClickCell drive the screen and pump messages so replies
 * land before the asserts.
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
    // TX_SRTimeIncome 證券即時收付試算 (060): ah351011 固定長度, 主畫面 "Z帳號12+個股7+M1+種類" 回非當沖 (摘要表 4/60/6/14, 筆數+明細) 再由 panelDT " 帳號...M2種類" 回當沖 (表頭 84, 筆數+明細); 各幣別加小計列
    // 資料: tests/data/srtimeincome (ah351011.Z 非當沖: 台幣兩筆 + 美元一筆, 第二次回覆多一筆 2330 賣出; ah351011 當沖: 台幣兩筆; notice: 他帳號與本帳號的成交回報; account, tab -> dalvirel)
    public class SRTimeIncomeTests
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private const string Loader = "TX_SRTimeIncome.TX_SRTI.SRTIncome";

        private static TAxForm Open(Form form, out AxisHost host)
        {
            host = new AxisHost(AxisStart.Data("srtimeincome"));
            host.StartServices(form);
            var view = host.Open(Loader, form);
            form.Show();
            // The longer pump lets the non-day-trade reply arrive, and then the day-trade query
            // sent after it.
            AxisHost.Pump(3000);
            return AxisStart.Find<TAxForm>(view.Screen, "SRTIncome");
        }
        /// <summary>
        /// GetField returns null for a missing name, so a renamed control makes the test fail here
        /// with an exception.
        /// </summary>
        private static T Field<T>(object sr, string name) => (T)sr.GetType().GetField(name, All).GetValue(sr);
        /// <summary>
        /// Looks up the column's index from its designer field, so the test does not depend on
        /// column order.
        /// </summary>
        private static string[] Col(TAxForm sr, string grid, string col) => AxisStart.Column(Field<TAxGrid>(sr, grid), Field<DataGridViewColumn>(sr, col).Index);
        private static string Cell(TAxForm sr, int col) => Convert.ToString(Field<TAxTable>(sr, "tbSummary").Rows[0].Cells[col].Value);
        private static string Sent(TAxForm sr) => Field<Control>(sr, "inDT").Text;
        private static void Refresh(TAxForm sr) { Field<Button>(sr, "btnRefresh").PerformClick(); AxisHost.Pump(1500); }
        /// <summary>
        /// OnCellMouseClick is protected. Invoking it with a column and row raises a left click on
        /// that cell without real mouse input.
        /// </summary>
        private static void ClickCell(TAxGrid grid, int col, int row) =>
            typeof(TAxGrid).GetMethod("OnCellMouseClick", All).Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(col, row, 2, 2, new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0)) });

        [Fact]
        public void QueryFillsBothGridsWithCurrencySubtotalsAndTheSummary()
        {
            using (var form = new Form())
            {
                var sr = Open(form, out _);
                Assert.Equal(" 9A95-00123450      M2  ", Sent(sr));                              //種類 全部, 不篩選個股
                Assert.Equal(new[] { "2330 台積電", "2317 鴻海", "AAPL 蘋果", "小計", "小計" }, Col(sr, "gridInv", "colSymbName"));
                Assert.Equal("105", Col(sr, "gridInv", "colAPrc")[1]);                          //均價 0: 價金/股數
                // The TWD subtotal is -600855 + 209071 = -391784. The USD subtotal of the single
                // -1001.5 row is shown as -1001.
                Assert.Equal(new[] { "-600855", "209071", "-1001.5", "-391784", "-1001" }, Col(sr, "gridInv", "colNetAmt"));     //小計: 每筆去尾
                // Skip(3) passes the three stock rows, so only the two subtotal rows' currency
                // names remain.
                Assert.Equal(new[] { "台幣", "美元" }, Col(sr, "gridInv", "colCurrencyName").Skip(3));
                Assert.Equal(new[] { "0050 元大台灣50", "6488 環球晶", "小計" }, Col(sr, "gridDT", "colDTSymbName"));
                Assert.Equal(new[] { "1343", "-1518", "-175" }, Col(sr, "gridDT", "colDTPnlX"));
                Assert.Equal("台幣", Field<TAxComboBox>(sr, "comboCurrency").Text);
                Assert.Equal("-391,959", Cell(sr, 2));                                          //淨收付: 非當沖 -391,784 + 當沖 -175
                Assert.Equal("4,896", Cell(sr, 4));                                             //淨損益: 5,071 - 175
                // The query time in the summary comes from the first reply.
                Assert.Equal("09:30:15", Cell(sr, 6));

                // Changing the kind starts a new query by itself, with kind E in the request. The
                // second reply adds a 2330 row and a later time.
                Field<ComboBox>(sr, "comboKind").SelectedIndex = 1;                             //種類 ETF: 再查 (第二次回覆多一筆)
                AxisHost.Pump(1500);
                Assert.Equal(" 9A95-00123450      M2E ", Sent(sr));
                Assert.Equal(new[] { "2330 台積電", "2317 鴻海", "AAPL 蘋果", "2330 台積電", "小計", "小計" }, Col(sr, "gridInv", "colSymbName"));
                Assert.Equal("09:35:20", Cell(sr, 6));
            }
        }

        [Fact]
        public void TheSummaryAndNotesTablesDrawTheirCaptionsFiguresAndNotes()
        {
            using (var form = new Form { ClientSize = new System.Drawing.Size(1000, 700) })
            {
                var sr = Open(form, out _);
                var sum = Field<TAxTable>(sr, "tbSummary");                                     //淨收付, 數值, 淨損益, 數值, 查詢時間, 時間
                // Each summary cell must be wider than 20 px and draw some ink. The notes table is
                // checked in columns 0 and 3 of its first row.
                foreach (var c in new[] { 1, 2, 3, 4, 5, 6 })
                    Assert.True(sum.GetCellDisplayRectangle(c, 0, false).Width > 20 && AxisStart.Ink(sum, c, 0) > 0, "tbSummary " + c);
                var note = Field<TAxTable>(sr, "tbNote");
                Assert.True(note.Rows[0].Height > 10 && AxisStart.Ink(note, 0, 0) > 0 && AxisStart.Ink(note, 0, 3) > 0);
            }
        }

        [Fact]
        public void SwitchingTheCurrencyShowsItsSummary()
        {
            using (var form = new Form())
            {
                var sr = Open(form, out _);
                var combo = Field<TAxComboBox>(sr, "comboCurrency");
                // Two currencies appear, one for each currency in the reply.
                Assert.Equal(2, combo.Items.Count);
                combo.SelectedIndex = 1;                                                       //美元: 無當沖
                Assert.Equal("美元", combo.Text);
                Assert.Equal("-1,001", Cell(sr, 2));
                Assert.Equal(string.Empty, Cell(sr, 4));                                       //淨損益 0: 儲存格設 AT_IGNORE_ZERO, 零值不顯示
            }
        }

        [Fact]
        public void ADealNoticeOfTheAccountRefreshesTheStatement()
        {
            using (var form = new Form())
            {
                var sr = Open(form, out var host);
                Assert.Equal(5, Col(sr, "gridInv", "colSymb").Length);
                // The other account's notice is ignored. This account's notice starts timerRefresh
                // instead of querying at once.
                host.SendRealtime();                                                           //他帳號一筆 (不理), 本帳號一筆: 計時器一秒後重查
                AxisHost.Pump(300);
                Assert.True(Field<Timer>(sr, "timerRefresh").Enabled);
                AxisHost.Pump(2500);
                // 2.5 s later the timer has stopped, and the re-query has added a sixth row and
                // the second reply's time.
                Assert.False(Field<Timer>(sr, "timerRefresh").Enabled);
                Assert.Equal(6, Col(sr, "gridInv", "colSymb").Length);
                Assert.Equal("09:35:20", Cell(sr, 6));
            }
        }

        [Fact]
        public void TheStockFilterQueriesThePickedSymbolAndAnUnknownSymbolQueriesAll()
        {
            using (var form = new Form())
            {
                var sr = Open(form, out _);
                // Ticking cbSymb turns on the stock filter, so the picked code fills the stock
                // field of the request.
                Field<CheckBox>(sr, "cbSymb").Checked = true;
                AxisHost.Pump(1500);
                using (AxisStart.PickCode("2330"))                                              //代碼小視窗列出證券, 點選 2330
                    Field<Button>(sr, "btnSelSymb").PerformClick();
                Assert.StartsWith("2330", Field<ComboBox>(sr, "comboSymb").Text);
                Refresh(sr);
                // 2330 takes the stock field of the request, where the unfiltered request holds a
                // 0 and blanks.
                Assert.Equal(" 9A95-001234512330  M2  ", Sent(sr));

                Field<ComboBox>(sr, "comboSymb").Text = "9999";                                 //代碼表查無此股: 不帶個股查全部
                Refresh(sr);
                Assert.Equal(" 9A95-00123450      M2  ", Sent(sr));
            }
        }

        [Fact]
        public void TheDetailButtonsOpenTheDetailScreens()
        {
            using (var form = new Form())
            {
                var sr = Open(form, out _);
                var err = Console.Error;
                var text = new StringWriter();
                Console.SetError(text);
                try
                {
                    // Clicks the detail cell of the second non-day-trade row and of the first
                    // day-trade row.
                    ClickCell(Field<TAxGrid>(sr, "gridInv"), Field<DataGridViewColumn>(sr, "colDetail").Index, 1);
                    ClickCell(Field<TAxGrid>(sr, "gridDT"), Field<DataGridViewColumn>(sr, "colDTDetail").Index, 0);
                    AxisHost.Pump(500);
                }
                finally { Console.SetError(err); }
                // The detail screens cannot be loaded here, so their codes appear in the captured
                // error output.
                Assert.Contains("TS356899", text.ToString());
                Assert.Contains("TS356898", text.ToString());
            }
        }

        [Fact]
        public void BothGridsExportToExcelAndTheFieldEditorHidesAColumn()
        {
            using (var form = new Form())
            {
                var sr = Open(form, out _);
                // Runs once for each grid, each with its own export command, the sheet name
                // expected in the proposed file name, and a stock that must appear in the file.
                foreach (var (name, sheet, symb) in new[] { ("btnExcel", "非當沖", "2317 鴻海"), ("miExcelDT", "當沖", "6488 環球晶") })
                {
                    // Deleting the file first makes sure the later read sees only this export.
                    var file = Path.Combine(Path.GetTempPath(), "srtimeincome-" + name + ".xls");
                    File.Delete(file);
                    string offered = null;
                    using (AxisStart.Drive(dlg =>
                    {
                        // Drive is called with each dialog. Returning false passes over any dialog
                        // without an editable name box.
                        var box = AxisStart.Descendants(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                        if (box == null) return false;
                        offered = box.Text;
                        box.Text = file;
                        AxisStart.Descendants(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                        return true;
                    }))
                    {
                        if (name == "btnExcel") Field<Button>(sr, name).PerformClick();
                        else Field<ToolStripMenuItem>(sr, name).PerformClick();
                    }
                    // The name the save dialog proposed contains the sheet name. The written file
                    // is read with the system default encoding.
                    Assert.Contains(sheet, offered);
                    Assert.Contains(symb, File.ReadAllText(file, System.Text.Encoding.Default));
                }
                // The day-trade export command is also on gridDT's context menu.
                Assert.Contains(Field<ToolStripMenuItem>(sr, "miExcelDT"), Field<TAxGrid>(sr, "gridDT").ContextMenuStrip.Items.Cast<ToolStripItem>());

                var fee = Field<DataGridViewColumn>(sr, "colFee");
                Assert.True(fee.Visible);
                using (AxisStart.Drive(dlg =>
                {
                    if (!(dlg is ColumnEditor)) return false;
                    var sel = (ListBox)typeof(ColumnEditor).GetField("lboxSel", All).GetValue(dlg);
                    sel.ClearSelected();
                    // Only colFee is selected in the editor's list before btnDel, so only that
                    // column leaves the visible set.
                    sel.SelectedIndex = sel.Items.Cast<ColEditItem>().ToList().FindIndex(i => i.Col.Name == "colFee");
                    ((Button)typeof(ColumnEditor).GetField("btnDel", All).GetValue(dlg)).PerformClick();
                    ((Button)typeof(ColumnEditor).GetField("btnOK", All).GetValue(dlg)).PerformClick();
                    // Closes the editor if OK left it open, so the test cannot hang on a modal
                    // dialog.
                    if (dlg.Visible) dlg.Close();
                    return true;
                }))
                    Field<ToolStripMenuItem>(sr, "miFieldEditor").PerformClick();
                // colTax stays visible, which shows that only the chosen column was hidden.
                Assert.False(fee.Visible);
                Assert.True(Field<DataGridViewColumn>(sr, "colTax").Visible);
            }
        }

        [Fact]
        public void TheSplitterPositionIsSavedAndRestored()
        {
            int saved;
            using (var form = new Form { ClientSize = new System.Drawing.Size(900, 600) })
            {
                var sr = Open(form, out _);
                var split = Field<SplitContainer>(sr, "splitMain");
                // The split is set to a quarter of the container height and remembered for the
                // reopen.
                split.SplitterDistance = saved = split.Height / 4;
                // Saves the splitter as the host would on close. Because a ratio is stored, the
                // same form size restores it within 2 px.
                sr.GetMainScreen().SaveBasicSettings();                                       //主程式關閉畫面時存檔: 比例
            }
            using (var form = new Form { ClientSize = new System.Drawing.Size(900, 600) })
            {
                var sr = Open(form, out _);
                var split = Field<SplitContainer>(sr, "splitMain");
                Assert.InRange(split.SplitterDistance, saved - 2, saved + 2);
            }
            // Deletes the saved layout file so later opens start from the default split.
            File.Delete(Path.GetFullPath(Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "user", "A123456789", "ext", "TX_SRTimeIncome_###.xml")));
        }

        [Fact]
        public void TheSplitPanelsKeepTheirDesignersBlackUnderTheWhiteCaptions()
        {
            using (var form = new Form())
            {
                //分割面板底 CONTENT_BACKGROUND 色盤無此色: 保留設計的黑底, 其上漸層標題列的 當沖彙整/非當沖彙整 白字
                var sr = Open(form, out _);
                // Each caption label must show more than 20 near-white pixels over a background
                // darker than 0.7 brightness.
                foreach (var name in new[] { "labDT", "labInv" })
                {
                    Assert.True(AxisStart.Ink(Field<Control>(sr, name), p => p.GetBrightness() > 0.95f, out var ground) > 20, name);
                    Assert.True(ground.GetBrightness() < 0.7f, name);
                }
            }
        }
    }
}
