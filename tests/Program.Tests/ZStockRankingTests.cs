/*
 * Tests the odd-lot ranking screen against the "zstockranking" data. Open starts the host and its
 * services, opens the screen and waits 1500 ms so the first ranking query fills the grid. Private
 * controls and columns are reached by reflection through Field and Column, and Request calls
 * MakeTxReqs to read the query text without sending it. Dialogs are answered through
 * AxisStart.Drive, and Store keys and setting files a test creates are removed in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Axis;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TX_ZStockRanking 零股排行 (035)
    // tests/data/zstockranking: pibopoop (查詢回覆: 2330 台積電 上漲, 2317 鴻海 下跌, 0050 元大台灣50 平盤), tab -> ../stkmyfavorite/tab (代碼表, 自選股)
    public class ZStockRankingTests
    {
        private const string Loader = "TX_ZStockRanking.TX_ZStockRanking.TX_ZStockRanking";
        /// <summary>
        /// Instance members, public or not; used for every reflective lookup in these tests.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        //小幫手 (HtsAxis.WinHandle) 的替身: 記下 AXCODE_FUNC 的功能與 COPYDATA 內容
        private class Assistant : Control
        {
            public readonly List<string> Got = new List<string>();
            /// <summary>
            /// AXCODE_FUNC messages are recorded as "function:payload" and answered with 1; any
            /// other message goes to the base control.
            /// </summary>
            protected override void WndProc(ref Message m)
            {
                if (m.Msg == (int)TAxForm.Msg.AXCODE_FUNC)
                {
                    // lParam points to a COPYDATASTRUCT; its lpData holds cbData ANSI bytes, for
                    // example "2330\t2317\t0050\t" for the portfolio test.
                    var cds = (TAxForm.COPYDATASTRUCT)Marshal.PtrToStructure(m.LParam, typeof(TAxForm.COPYDATASTRUCT));
                    Got.Add($"{(AxisFunc)m.WParam.ToInt32()}:{Marshal.PtrToStringAnsi(cds.lpData, cds.cbData)}");
                    m.Result = (IntPtr)1;
                    return;
                }
                base.WndProc(ref m);
            }
        }

        private static TAxForm Open(Form form, string user = null)
        {
            // user is passed to AxisHost; a null value leaves the choice of account to the host.
            var host = new AxisHost(AxisStart.Data("zstockranking"), user);
            host.StartServices(form);
            var view = host.Open(Loader, form);
            form.Show();
            AxisHost.Pump(1500);
            return AxisStart.Find<TAxForm>(view.Screen, "TX_ZStockRanking");
        }

        /// <summary>
        /// A missing field makes GetField return null, so the call throws rather than yielding a
        /// default.
        /// </summary>
        private static T Field<T>(object obj, string name) => (T)obj.GetType().GetField(name, All).GetValue(obj);
        /// <summary>
        /// Reads the grid's values in row order at the index of the named column field.
        /// </summary>
        private static string[] Column(TAxForm z, string col) => AxisStart.Column(Field<TAxGrid>(z, "QuotesGrid"), Field<DataGridViewColumn>(z, col).Index);

        //畫面組出的查詢電文 (TxSend 送出的內容)
        private static string Request(TAxForm z)
        {
            // MakeTxReqs writes its request through a by-reference string parameter; Invoke copies
            // the value back into args[0].
            var args = new object[] { string.Empty };
            typeof(TAxForm).GetMethod("MakeTxReqs", All).Invoke(z, args);
            return (string)args[0];
        }

        [Fact]
        public void TheRankingQueryFillsTheGridAndTrialMatchSwitchesTheFieldIds()
        {
            using (var form = new Form())
            {
                var z = Open(form);
                var grid = Field<TAxGrid>(z, "QuotesGrid");
                Assert.Equal(new[] { "2330", "2317", "0050" }, Column(z, "col_scod"));
                Assert.Equal(new[] { "1,005", "149.5", "180" }, Column(z, "col_Zdprice"));
                Assert.Equal(new[] { "▲ 15", "▼ 2", "0" }, Column(z, "col_UpDown"));
                // The default price-change ranking hides the spread column.
                Assert.False(Field<DataGridViewColumn>(z, "col_spread").Visible);          //漲跌排行不顯示價差

                //排行種類: 價差 → 價差欄與正/負價差選單出現, 重新查詢
                grid.Rows.Clear();
                Field<TAxComboBox>(z, "rankkind_combo").SelectedIndex = 3;
                AxisHost.Pump(500);
                Assert.True(Field<DataGridViewColumn>(z, "col_spread").Visible);
                Assert.True(Field<TAxComboBox>(z, "spread_combo").Visible);
                Assert.Equal(new[] { "5", "0.5", "0" }, Column(z, "col_spread"));
                // The spread kind puts field 763 in the request and leaves out 703.
                Assert.Contains("763\t", Request(z));
                Assert.DoesNotContain("703\t", Request(z));

                //顯示試撮: 欄位改用 70x 組, 試撮欄出現
                Field<TAxCheckBox>(z, "Check_ShowTryInfo").Checked = true;
                AxisHost.Pump(500);
                Assert.True(Field<DataGridViewColumn>(z, "col_try").Visible);
                Assert.Contains("703\t714\t715\t704\t", Request(z));
                Assert.DoesNotContain("763\t", Request(z));
            }
        }

        [Fact]
        public void WithoutASpreadKindTheQueryIsNotSent()
        {
            using (var form = new Form())
            {
                var z = Open(form);
                var grid = Field<TAxGrid>(z, "QuotesGrid");
                Field<TAxComboBox>(z, "rankkind_combo").SelectedIndex = 4;      //價差%
                AxisHost.Pump(500);
                // Without a spread kind selected, the query button sends nothing, so the cleared
                // grid stays empty.
                Field<TAxComboBox>(z, "spread_combo").SelectedIndex = -1;
                grid.Rows.Clear();
                Field<TAxButton>(z, "btnQuery").PerformClick();
                AxisHost.Pump(500);
                Assert.Empty(Column(z, "col_scod"));
                // Selecting a spread kind starts the query again, which brings back all three
                // rows.
                Field<TAxComboBox>(z, "spread_combo").SelectedIndex = 1;       //負價差
                AxisHost.Pump(500);
                Assert.Equal(3, Column(z, "col_scod").Length);
            }
        }

        [Fact]
        public void APickedSymbolJoinsTheListAndIsQueried()
        {
            using (var form = new Form())
            {
                // The MFAVTEST user's favourites list supplies the codes for the pick dialog.
                var z = Open(form, "MFAVTEST");                                 //代碼表的自選股: tab/MFAVTEST.ins (2330 2317)
                var symb = Field<TAxComboBox>(z, "comboSymb");
                // The symbol combo is disabled until a market is chosen; index 1 enables it.
                Assert.False(symb.Enabled);
                Field<TAxComboBox>(z, "market_combo").SelectedIndex = 1;       //上市: 自選代碼可用
                AxisHost.Pump(300);
                Assert.True(symb.Enabled);
                Field<TAxGrid>(z, "QuotesGrid").Rows.Clear();
                using (AxisStart.Drive(dlg =>
                {
                    var list = Field<DataGridView>(dlg, "gridSymbList");
                    var row = list.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells[0].Value) == "2317");
                    // Returns false while the list does not yet hold the 2317 row, and true once
                    // it has clicked that row.
                    if (row == null) return false;
                    list.CurrentCell = row.Cells[0];
                    typeof(DataGridView).GetMethod("OnCellClick", All).Invoke(list, new object[] { new DataGridViewCellEventArgs(0, row.Index) });
                    return true;
                }))
                    Field<TAxButton>(z, "btnSelSymb").PerformClick();
                AxisHost.Pump(500);
                var item = (TAxComboItem)symb.SelectedItem;
                Assert.Equal("2317", item.code);
                Assert.StartsWith("2317", item.name);
                Assert.Contains("鴻海", item.name);
                // Picking a code starts the query at once, and the grid again shows all three
                // rows.
                Assert.Equal(3, Column(z, "col_scod").Length);                     //選了代碼即查詢
            }
        }

        [Fact]
        public void TheRankedSymbolsGoToThePortfolioFunction()
        {
            var assistant = new Assistant();
            // The screen reads the assistant's window handle as a decimal string from this Store
            // key.
            AxisHost.Store["HtsAxis.WinHandle"] = assistant.Handle.ToString();
            try
            {
                using (var form = new Form())
                {
                    var z = Open(form);
                    Field<TAxButton>(z, "btnPortfolio").PerformClick();
                    // The ranked codes are sent in grid order, each followed by a tab, under the
                    // Custom function.
                    Assert.Equal(new[] { "Custom:2330\t2317\t0050\t" }, assistant.Got);
                }
            }
            finally
            {
                AxisHost.Store.Remove("HtsAxis.WinHandle");
                // The key is removed before the window is destroyed.
                assistant.Dispose();
            }
        }

        [Fact]
        public void FieldEditorExportAndTheNameTip()
        {
            using (var form = new Form())
            {
                var z = Open(form);
                var grid = Field<TAxGrid>(z, "QuotesGrid");
                //股名格的提示: 名稱(代碼)
                var name = grid.Rows[1].Cells[Field<DataGridViewColumn>(z, "col_snam").Index];
                Assert.Equal("鴻海", name.FormattedValue);
                // The name cell shows only the name and puts "name(code)" in its tooltip.
                Assert.Equal("鴻海(2317)", name.ToolTipText);

                //欄位編輯: 移除最高價
                using (AxisStart.Drive(dlg =>
                {
                    // Other dialogs are left alone; for ColumnEditor only col_hprice stays
                    // selected, then Delete and OK.
                    if (!(dlg is ColumnEditor)) return false;
                    var sel = (ListBox)typeof(ColumnEditor).GetField("lboxSel", All).GetValue(dlg);
                    sel.ClearSelected();
                    sel.SelectedIndex = sel.Items.Cast<ColEditItem>().ToList().FindIndex(i => i.Col.Name == "col_hprice");
                    ((Button)typeof(ColumnEditor).GetField("btnDel", All).GetValue(dlg)).PerformClick();
                    ((Button)typeof(ColumnEditor).GetField("btnOK", All).GetValue(dlg)).PerformClick();
                    return true;
                }))
                    Field<ToolStripMenuItem>(z, "miFieldEditor").PerformClick();
                Assert.False(Field<DataGridViewColumn>(z, "col_hprice").Visible);

                //匯出Excel: 存檔對話框填入檔名
                var file = Path.Combine(Path.GetTempPath(), "zstockranking035.xls");
                File.Delete(file);
                using (AxisStart.Drive(dlg =>
                {
                    // The save dialog's file name box is the first drop-down-style combo; until it
                    // exists the callback returns false.
                    var box = AxisStart.Descendants(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (box == null) return false;
                    box.Text = file;
                    // "&" is stripped so the Save button matches whether or not its text has an
                    // access key.
                    AxisStart.Descendants(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                    return true;
                }))
                    Field<ToolStripMenuItem>(z, "ExcelToolStripMenuItem").PerformClick();
                // The file is read in the system default encoding; four lines are the header and
                // the three rows.
                var lines = File.ReadAllLines(file, System.Text.Encoding.Default);
                File.Delete(file);
                Assert.Equal(4, lines.Length);
                Assert.DoesNotContain("最高價", lines[0]);
                Assert.Contains(lines, l => l.StartsWith("2330\t台積電\t") && l.Contains("1,005"));
            }
        }

        [Fact]
        public void TheChoicesAreSavedAndComeBack()
        {
            // Saved choices go to the test user's ext folder; files already there are recorded so
            // that only new ones are deleted in finally.
            var ext = Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "user", "A123456789", "ext");
            var before = Directory.Exists(ext) ? Directory.GetFiles(ext) : new string[0];
            try
            {
                using (var form = new Form())
                {
                    var z = Open(form);
                    Field<TAxComboBox>(z, "rankkind_combo").SelectedIndex = 4;  //價差%
                    Field<TAxComboBox>(z, "spread_combo").SelectedIndex = 1;    //負價差
                    Field<TAxRadioButton>(z, "Radio_down").Checked = true;      //下跌
                    Field<TAxCheckBox>(z, "Check_ShowTryInfo").Checked = true;
                    AxisHost.Pump(300);
                    // SaveBasicSettings writes the four choices, which a second screen opened
                    // afterwards must load again.
                    z.GetMainScreen().SaveBasicSettings();
                }
                using (var form = new Form())
                {
                    var z = Open(form);
                    Assert.Equal(4, Field<TAxComboBox>(z, "rankkind_combo").SelectedIndex);
                    Assert.Equal(1, Field<TAxComboBox>(z, "spread_combo").SelectedIndex);
                    Assert.True(Field<TAxRadioButton>(z, "Radio_down").Checked);
                    Assert.True(Field<TAxCheckBox>(z, "Check_ShowTryInfo").Checked);
                    // The restored trial-match option brings 703 back into the request.
                    Assert.Contains("703\t", Request(z));
                }
            }
            finally
            {
                foreach (var file in Directory.GetFiles(ext).Except(before)) File.Delete(file);
            }
        }

        [Fact]
        public void CaptionsInAColourNumberThePaletteLacksKeepTheirDesignersWhite()
        {
            using (var form = new Form())
            {
                var z = Open(form);
                //Label: 色盤無此色, 標籤、選項與勾選框保留設計的白字, 畫在深色的表單底上 (選項與勾選框的字在方框右邊)
                foreach (var name in new[] { "labSymbName", "Radio_up", "Check_ShowTryInfo" })
                {
                    var c = Field<Control>(z, name);
                    // More than 20 pixels brighter than 0.8 must appear. For radio buttons and
                    // checkboxes the area starts 16 pixels in to skip the box, and the background
                    // found there must be darker than 0.3.
                    Assert.True(AxisStart.Ink(c, p => p.GetBrightness() > 0.8f, out var ground, new System.Drawing.Rectangle(c is Label ? 0 : 16, 0, c.Width, c.Height)) > 20, name);
                    Assert.True(ground.GetBrightness() < 0.3f, name);
                }
            }
        }
    }
}
