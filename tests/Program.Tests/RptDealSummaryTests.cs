/*
 * Opens the trade summary report on the rptdealsummary data. The tests check that each query fills
 * the grid and then the currency summary, and that refresh, kind, account and symbol changes send
 * new queries. They also cover the deal detail form opened by double-click, .xls export through
 * the save dialog, and sending nothing without an account. Helpers reach private members by
 * reflection. Replies counts onAfterTxReceive firings around an action, and Save gives
 * AxisStart.Drive a callback that fills in the file name and clicks Save.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Axis;
using RalvoTia;
using TorneNex;
using TX_RptDealSummary;
using Xunit;

namespace Program.Tests
{
    // TX_RptDealSummary 證券委託成交總表 (101): tests/data/rptdealsummary
    // vrhos000.H: 2330 現股 買 3000/成交 2000, 賣 1000/1000; 2317 融資 買 5000/5000; 之後 (\v\n) 幣別彙總 TWD 2,261,000 / USD 12,500
    // 每次查詢兩段回覆 (格線, 幣別彙總), onAfterTxReceive 兩次
    // 成交明細: 要求以查詢時間欄的文字起頭 ("t_time", 回覆後 "093020"), 回覆檔 vrhos000.t (vrhos000.0 同檔): 2330 買 2 筆, 賣 1 筆
    public class RptDealSummaryTests
    {
        private const string Loader = "TX_RptDealSummary.TX_RptDealSummary.TX_RptDealSummary";
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Reads a field of any visibility by name. A wrong name makes GetField return null and
        /// GetValue throw.
        /// </summary>
        private static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, All).GetValue(o);
        private static string[] Col(object f, string grid, string col) => AxisStart.Column(Field<TAxGrid>(f, grid), Field<TAxGrid>(f, grid).Columns[col].Index);
        private static TAxForm Open(string data, out Form form, bool services = false)
        {
            form = new Form();
            var host = new AxisHost(data);
            if (services) host.StartServices(form);
            var view = host.Open(Loader, form);
            form.Show();
            // With services started, the screen gets 3 s instead of 1.5 s to load.
            AxisHost.Pump(services ? 3000 : 1500);
            return AxisStart.Find<TAxForm>(view.Screen, "TX_RptDealSummary");
        }
        /// <summary>
        /// Counts onAfterTxReceive firings while act runs and for wait ms after. A query yields two
        /// replies (grid, then currency summary), so 2 means one query and 0 means none was sent.
        /// </summary>
        private static int Replies(TAxForm f, Action act, int wait = 800)
        {
            var n = 0;
            eventTxTransaction count = () => { n++; return true; };
            f.onAfterTxReceive += count;
            act();
            AxisHost.Pump(wait);
            // Detaches the counter so later queries in the same test are not counted.
            f.onAfterTxReceive -= count;
            return n;
        }
        private static string Request(TAxForm f)
        {
            var args = new object[] { string.Empty };
            // Only the request string written back to args[0] is used; the return value of
            // MakeTxReqs is ignored.
            f.GetType().GetMethod("MakeTxReqs", All).Invoke(f, args);
            return (string)args[0];
        }
        /// <summary>
        /// Deletes any earlier export so the later content check reads this run's file.
        /// </summary>
        private static string SaveAs(string file) { File.Delete(file); return file; }
        private static Timer Save(string file) => AxisStart.Drive(dlg =>
        {
            // The editable combo box is the save dialog's file-name field, and false is returned
            // while the dialog has none.
            var box = AxisStart.Descendants(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
            if (box == null) return false;
            box.Text = file;
            // The button is found by its text with the mnemonic & removed, so this expects an
            // English Save caption.
            AxisStart.Descendants(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
            return true;
        });

        [Fact]
        public void QueryFillsTheGridThenTheCurrencySummaryOnOpenRefreshAndKindChange()
        {
            var f = Open(AxisStart.Data("rptdealsummary"), out var form);
            using (form)
            {
                // Runs the same checks twice: first on the open-time query, then on the query sent
                // by the refresh click at the end of the first pass.
                for (int n = 0; n < 2; n++)
                {
                    Assert.Equal(new[] { "2330(台積電)", "2317(鴻海)" }, Col(f, "gridRpt", "s_scnam"));
                    Assert.Equal(new[] { "現股", "融資" }, Col(f, "gridRpt", "s_otype"));
                    Assert.Equal("1,161,000", Col(f, "gridRpt", "c_b_amt")[0]);
                    Assert.Equal("查詢完成", Field<Control>(f, "lbOutmsgx").Text);
                    //第二段回覆: 格線已切回 Rts, 幣別/金額下拉收回覆
                    Assert.Equal(HTSTxMode.Rts, Field<TAxGrid>(f, "gridRpt").TxMode);
                    Assert.Equal(HTSTxMode.Tx, Field<TAxComboBox>(f, "comboCCOD").TxMode);
                    Assert.Equal(new[] { "TWD", "USD" }, Field<ComboBox>(f, "comboCCOD").Items.Cast<TAxComboItem>().Select(i => i.code));
                    Assert.Equal("2,261,000", Field<Control>(f, "lbAMT").Text.Trim());
                    // Selecting the second currency switches the amount label to that currency's
                    // received total.
                    Field<ComboBox>(f, "comboCCOD").SelectedIndex = 1;
                    Assert.Equal("12,500", Field<Control>(f, "lbAMT").Text.Trim());
                    Assert.Equal(2, Replies(f, () => Field<Button>(f, "btnRefresh").PerformClick()));
                }
                // Changing the kind to index 2 sends a new query while the grid still lists two
                // symbols.
                Assert.Equal(2, Replies(f, () => Field<ComboBox>(f, "comboKind").SelectedIndex = 2));
                Assert.Equal("H9A95-001234510      1   ", Request(f).Substring(0, 25));
                Assert.Equal(2, Col(f, "gridRpt", "s_scnam").Length);
                // Picking the second account sends a new query with that account in the request.
                Assert.Equal(2, Replies(f, () => Field<ComboBox>(f, "comboAcc").SelectedIndex = 1));
                Assert.StartsWith("H9A95-0099999", Request(f));
            }
        }

        [Fact]
        public void SymbolPickedByDialogIsSentAsTheFilter()
        {
            var f = Open(AxisStart.Data("rptdealsummary"), out var form, true);
            using (form)
            {
                // Checking the symbol filter already sends a query and enables the symbol picker.
                Assert.Equal(2, Replies(f, () => Field<CheckBox>(f, "cbSymb").Checked = true));
                Assert.True(Field<Control>(f, "btnSelSymb").Enabled);
                Assert.Equal(2, Replies(f, () =>
                {
                    // PickCode answers the code dialog with 2330. The pick fills the combo and
                    // name label and sends a new query with the symbol at offset 15 of the
                    // request.
                    using (AxisStart.PickCode("2330"))
                        Field<Button>(f, "btnSelSymb").PerformClick();
                }));
                Assert.Equal("2330", Field<ComboBox>(f, "comboSymb").Text.Trim());
                Assert.Equal("台積電", Field<Control>(f, "labSymbName").Text.Trim());
                Assert.Equal("12330  ", Request(f).Substring(14, 7));
            }
        }

        [Fact]
        public void DoubleClickOpensTheDealDetailWithItsKindFiltersRefreshAndExport()
        {
            var f = Open(AxisStart.Data("rptdealsummary"), out var form);
            using (form)
            {
                var grid = Field<TAxGrid>(f, "gridRpt");
                // OnCellDoubleClick is protected, so it is invoked by reflection on column 1 of
                // the first row, the 2330 row.
                typeof(DataGridView).GetMethod("OnCellDoubleClick", All).Invoke(grid, new object[] { new DataGridViewCellEventArgs(1, 0) });
                AxisHost.Pump(800);
                // Takes the detail form opened last among the open forms.
                var dtl = Application.OpenForms.OfType<DealDetail>().Last();
                Assert.True(dtl.Visible);
                Assert.Equal("9A95-0012345", Field<Control>(dtl, "labAccName").Text);
                Assert.Equal("現股", Field<ComboBox>(dtl, "comboKind").Text);
                // inReq echoes the detail request, which starts with I, the account and the
                // clicked row's symbol.
                Assert.StartsWith("I9A95-00123450*2330  ", Field<Control>(dtl, "inReq").Text);
                Assert.Equal(new[] { "580.00", "581.00", "590.00" }, Col(dtl, "gridDtl", "colDPrc"));
                Assert.Equal(new[] { "09:01:02", "09:05:10", "10:20:30" }, Col(dtl, "gridDtl", "colDTime"));     //回覆的 HHMMSS
                Assert.Equal("查詢完成", Field<Control>(dtl, "lbOutmsgx").Text);

                //買賣別 (買進) 與重新查詢: 以同一帳號/代碼再查
                Field<ComboBox>(dtl, "comboBKind").SelectedIndex = 1;
                AxisHost.Pump(800);
                // Choosing the buy side sends a new query for the same account, changing the
                // characters right after it.
                Assert.StartsWith("I9A95-001234500", Field<Control>(dtl, "inReq").Text);
                // Clearing inReq first shows that Refresh writes the request text again.
                Field<Control>(dtl, "inReq").Text = string.Empty;
                Field<Button>(dtl, "btnRefresh").PerformClick();
                AxisHost.Pump(800);
                Assert.StartsWith("I9A95-001234500", Field<Control>(dtl, "inReq").Text);
                Assert.Equal(3, Col(dtl, "gridDtl", "colDPrc").Length);

                var file = SaveAs(Path.Combine(Path.GetTempPath(), "rptdealsummary-detail.xls"));
                using (Save(file))
                    Field<Button>(dtl, "btnExcel").PerformClick();
                // Reads the export back with Encoding.Default and checks it for one detail price.
                Assert.Contains("581.00", File.ReadAllText(file, System.Text.Encoding.Default));

                // Close only hides the detail form and does not dispose it, so the same instance
                // can be shown again.
                dtl.Close();
                Assert.False(dtl.Visible);
                Assert.False(dtl.IsDisposed);
            }
        }

        [Fact]
        public void ExportsTheSummaryAndOpensTheFieldEditor()
        {
            var f = Open(AxisStart.Data("rptdealsummary"), out var form);
            using (form)
            {
                var file = SaveAs(Path.Combine(Path.GetTempPath(), "rptdealsummary.xls"));
                using (Save(file))
                    Field<Button>(f, "btnExcel").PerformClick();
                Assert.Contains("2317(鴻海)", File.ReadAllText(file, System.Text.Encoding.Default));

                string editor = null;
                // The callback records the opened dialog's type name and closes it.
                using (AxisStart.Drive(dlg => { editor = dlg.GetType().Name; dlg.Close(); return true; }))
                    Field<Button>(f, "btnField").PerformClick();
                Assert.Equal("ColumnEditor", editor);
            }
        }

        [Fact]
        public void WithNoAccountNothingIsSentAndTheControlsStayReadyForTheNextQuery()
        {
            // An empty data directory gives the screen no account, so MakeTxReqs builds an empty
            // request and Refresh sends nothing.
            var empty = Path.Combine(Path.GetTempPath(), "axis-empty");
            Directory.CreateDirectory(empty);
            var f = Open(empty, out var form);
            using (form)
            {
                Assert.Equal(string.Empty, Request(f));
                Assert.Equal(0, Replies(f, () => Field<Button>(f, "btnRefresh").PerformClick()));
                Assert.Empty(Col(f, "gridRpt", "s_scnam"));
                //送出前已切換 (格線收回覆), 未送出的查詢不再切回
                Assert.Equal(HTSTxMode.Tx, Field<TAxGrid>(f, "gridRpt").TxMode);
                // Both modes stay the reverse of the state seen after a completed query in the
                // first test.
                Assert.Equal(HTSTxMode.Rts, Field<TAxComboBox>(f, "comboCCOD").TxMode);
            }
        }
    }
}
