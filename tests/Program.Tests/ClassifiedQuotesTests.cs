/*
 * Runs the classified quotes screen against recorded replies in the classifiedquotes data folder
 * and reaches its private controls and grid handlers through reflection. Open starts the host's
 * services, loads the screen by type name and pumps until it is ready. Field and Col then read its
 * fields and grid columns, and Cell calls its cell handlers directly. The tests switch between the
 * sector, group and special lists and check the grid. They also check what leaves the screen:
 * symbol sync to another registered screen, order broadcasts, COPYDATA text sent to a recording
 * window whose handle is published in AxisHost.Store, and the field editor and export.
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
    // TX_ClassifiedQuotes 分類報價行情 (096): 類股 (pibopoop FML), 集團 (選單 pibogrup, 報價 pibo0121), 特殊 (vsboscpx, 內建類別)
    // tests/data/classifiedquotes: pibopoop (IX0001 加權指數: 1101 1102), pibogrup (G01 G02, 預選 G02), pibo0121 (G02: 2330 3443),
    // vsboscpx (先買現沖等: 0050 00878 006208), tab -> dalvirel (指數 IX0001 IX0002)
    public class ClassifiedQuotesTests
    {
        /// <summary>
        /// Full type name handed to host.Open to load the screen.
        /// </summary>
        private const string Loader = "TX_ClassifiedQuotes.TX_ClassifiedQuotes.TX_ClassifiedQuotes";
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        //另一個畫面: 記下主程式轉來的商品連動
        private class RecordForm : TAxForm
        {
            /// <summary>
            /// Data of each trigger whose Stat is 0, in arrival order; triggers with any other Stat
            /// are ignored.
            /// </summary>
            public readonly List<string> Got = new List<string>();
            public override void onDllTrigger(ushort Stat, string Data)
            {
                if (Stat == 0) Got.Add(Data);
            }
        }

        //小幫手 (HtsAxis.WinHandle) 的替身: 記下 AXCODE_FUNC 的功能與 COPYDATA 內容
        private class Assistant : Control
        {
            /// <summary>
            /// Each entry is the function name and the copied text, joined by a colon.
            /// </summary>
            public readonly List<string> Got = new List<string>();
            protected override void WndProc(ref Message m)
            {
                if (m.Msg == (int)TAxForm.Msg.AXCODE_FUNC)
                {
                    // LParam points at a COPYDATASTRUCT; exactly cbData bytes at lpData are read
                    // as ANSI text.
                    var cds = (TAxForm.COPYDATASTRUCT)Marshal.PtrToStructure(m.LParam, typeof(TAxForm.COPYDATASTRUCT));
                    Got.Add($"{(AxisFunc)m.WParam.ToInt32()}:{Marshal.PtrToStringAnsi(cds.lpData, cds.cbData)}");
                    // A result of 1 reports the message as handled, and returning early skips the
                    // default processing.
                    m.Result = (IntPtr)1;
                    return;
                }
                // Every other message keeps the normal Control behaviour, including handle
                // creation.
                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// Services are started and pumped before the screen loads; the screen is then found by
        /// control name inside the form, which the caller owns and disposes.
        /// </summary>
        private static TAxForm Open(Form form, out AxisHost host)
        {
            host = new AxisHost(AxisStart.Data("classifiedquotes"));
            host.StartServices(form);
            AxisHost.Pump(1000);
            host.Open(Loader, form);
            form.Show();
            AxisHost.Pump(1500);
            return AxisStart.Find<TAxForm>(form, "TX_ClassifiedQuotes");
        }

        /// <summary>
        /// Reads an instance field of any visibility by name from the runtime type; a wrong name
        /// makes GetField return null, and the GetValue call then throws.
        /// </summary>
        private static T Field<T>(object obj, string name) => (T)obj.GetType().GetField(name, All).GetValue(obj);

        /// <summary>
        /// The column objects are private fields of the screen, so each index is taken from the
        /// field rather than looked up by name.
        /// </summary>
        private static string[] Col(TAxForm cq, string col) => AxisStart.Column(Field<TAxGrid>(cq, "QuotesGrid"), Field<DataGridViewColumn>(cq, col).Index);

        private static void Cell(TAxForm cq, string handler, string col, int row)
        {
            // Calls the handler with a null sender; a row index of -1 is the DataGridView header
            // row.
            cq.GetType().GetMethod(handler, All).Invoke(cq, new object[] { null, new DataGridViewCellEventArgs(Field<DataGridViewColumn>(cq, col).Index, row) });
        }

        //代碼小視窗: 點選 code (null: 取消)
        private static void PickInDialog(TAxForm cq, string code)
        {
            // The button click below opens the dialog modally and blocks, so this timer keeps
            // ticking inside the dialog's message loop and acts from there.
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                // Takes the newest visible modal form, which is the code dialog once it has
                // opened; until then each tick does nothing.
                var dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (dlg == null) return;
                // Stopped before acting, so later ticks do not touch the dialog again while it
                // closes.
                timer.Stop();
                if (code == null) { dlg.DialogResult = DialogResult.Cancel; return; }
                var grid = (DataGridView)dlg.GetType().GetField("gridSymbList", All).GetValue(dlg);
                var row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[0].Value) == code);
                grid.CurrentCell = row.Cells[0];
                // Selects the matching row and raises the grid's protected OnCellClick, so the
                // dialog's own cell-click handling makes the pick.
                typeof(DataGridView).GetMethod("OnCellClick", All).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row.Index) });
            };
            timer.Start();
            Field<TAxButton>(cq, "btnSelSymb").PerformClick();
            // Reached only after the modal loop ends, when PerformClick returns.
            timer.Dispose();
            // Leaves time for the quote reply that the pick triggers.
            AxisHost.Pump(800);
        }

        [Fact]
        public void AnIndexPickedInTheCodeDialogQueriesItsSectorQuotes()
        {
            using (var form = new Form())
            {
                var cq = Open(form, out _);
                PickInDialog(cq, "IX0001");
                // The pick shows up in the combo, the code label and the name label, and the grid
                // lists the index's two members.
                Assert.Equal("IX0001", ((TAxComboItem)Field<TAxComboBox>(cq, "comboSymb").SelectedItem).code);
                Assert.Equal("IX0001", Field<TAxLabel>(cq, "gcod").Text);
                Assert.Equal("加權指數", Field<TAxLabel>(cq, "labSymbName").Text);
                Assert.Equal(new[] { "1101", "1102" }, Col(cq, "col_scod"));
                Assert.Equal(new[] { "台泥", "亞泥" }, Col(cq, "col_snam"));
                Assert.Equal("33.5", Col(cq, "col_dprice")[0]);
                Assert.Equal("▲ 0.45", Col(cq, "col_UpDown")[0]);                 //125 漲跌 (箭頭由欄的屬性加上)
                Assert.Equal("1.36", Col(cq, "col_dif")[0]);                       //126 漲跌幅
                var kind = Field<Control>(cq, "radio_kind");                       //白字的選項畫在畫面的黑底上
                // Brightness runs from 0 to 1, so white text (1.0) on a black background (0.0)
                // passes with a difference of 1.0.
                Assert.True(kind.ForeColor.GetBrightness() - cq.BackColor.GetBrightness() > 0.5f, $"{kind.ForeColor} on {cq.BackColor}");
            }
        }

        [Fact]
        public void GroupAndSpecialListsFillTheCategoryAndQueryTheirQuotes()
        {
            using (var form = new Form())
            {
                var cq = Open(form, out _);
                var kind = Field<TAxComboBox>(cq, "Kind_combo");
                Field<TAxRadioButton>(cq, "radio_gruop").Checked = true;          //集團: 選單 pibogrup, 預選 G02 以 pibo0121 查詢
                AxisHost.Pump(800);
                Assert.Equal(new[] { "G01", "G02" }, kind.Items.Cast<TAxComboItem>().Select(i => i.code));
                // G02 is the second item but is the one selected, so the preselection in the reply
                // decides which group is queried, not the order of the list.
                Assert.Equal("台積電集團", ((TAxComboItem)kind.SelectedItem).name);
                Assert.Equal("G02", Field<TAxLabel>(cq, "gcod").Text);
                Assert.Equal(new[] { "2330", "3443" }, Col(cq, "col_scod"));
                Assert.Equal(new[] { "台積電", "創意" }, Col(cq, "col_snam"));
                // Prices carry thousands separators, as 1,620 in the second row.
                Assert.Equal("1,620", Col(cq, "col_dprice")[1]);

                Field<TAxRadioButton>(cq, "radio_special").Checked = true;        //特殊: 內建四類, 以 vsboscpx 查詢
                AxisHost.Pump(800);
                // The special list is built in with codes 0 to 3, and the first code is queried
                // straight away.
                Assert.Equal(new[] { "0", "1", "2", "3" }, kind.Items.Cast<TAxComboItem>().Select(i => i.code));
                Assert.Equal("0", Field<TAxLabel>(cq, "gcod").Text);
                Assert.Equal(new[] { "0050", "00878", "006208" }, Col(cq, "col_scod"));
                Assert.Equal("國泰高股息", Col(cq, "col_snam")[1]);
            }
        }

        [Fact]
        public void ClickingARowSyncsTheSymbolAndDoubleClickingTriggersAnOrder()
        {
            using (var form = new Form())
            {
                var cq = Open(form, out var host);
                // The group list supplies the two rows that are clicked below.
                Field<TAxRadioButton>(cq, "radio_gruop").Checked = true;
                AxisHost.Pump(800);
                var other = new RecordForm();
                // A second view is added to the same host and form, so the screen's symbol sync
                // has another screen to reach.
                var view = new AxisView(host, 90, "TSTEST", false);
                form.Controls.Add(view);
                host.Views.Add(view);
                var screen = new TAxScreen();
                screen.Controls.Add(other);
                // axCreate ties the recording form's screen to the new view's window handle; the
                // pump lets that registration settle.
                screen.axCreate(view.Handle);
                AxisHost.Pump(500);

                Cell(cq, "QuotesGrid_CellClick", "col_scod", 1);
                AxisHost.Pump(300);
                // Row 1 holds 3443 in group G02, which reaches the other screen after a
                // tab-separated leading field.
                Assert.Equal(new[] { "1011\t3443" }, other.Got);

                var orders = new List<string>();
                // Collects only TX.ORDER.TRIGGER broadcasts; returning null gives the broadcast no
                // reply.
                cq.onTxMessageBroadcast += (c, e) => { if (e._id == "TX.ORDER.TRIGGER") orders.Add(e._msg as string); return null; };
                // Double-clicking row 0's price cell asks for an order on that row's symbol, 2330,
                // with quantity 0.
                Cell(cq, "QuotesGrid_CellDoubleClick", "col_bprice", 0);
                Assert.Equal(new[] { "LEGS\t50\nOCOD\t2330\nOQTY\t0" }, orders);
            }
        }

        [Fact]
        public void TheListedSymbolsGoToTheQuoteBoard()
        {
            // Reading Handle creates the window, so the handle text stored next refers to a live
            // window.
            var assistant = new Assistant();
            AxisHost.Store["HtsAxis.WinHandle"] = assistant.Handle.ToString();
            try
            {
                using (var form = new Form())
                {
                    var cq = Open(form, out _);
                    Field<TAxRadioButton>(cq, "radio_special").Checked = true;
                    AxisHost.Pump(800);
                    // The portfolio button sends every listed code, each followed by a tab, under
                    // AxFn_ShowQuoteSymb.
                    Field<TAxButton>(cq, "btnPortfolio").PerformClick();
                    Assert.Equal(new[] { "AxFn_ShowQuoteSymb:0050\t00878\t006208\t" }, assistant.Got);
                }
            }
            finally
            {
                // Removed in finally, so later tests do not send to a disposed window.
                AxisHost.Store.Remove("HtsAxis.WinHandle");
                assistant.Dispose();
            }
        }

        [Fact]
        public void FieldEditorHidesAColumnAndTheGridIsExported()
        {
            using (var form = new Form())
            {
                var cq = Open(form, out _);
                Field<TAxRadioButton>(cq, "radio_gruop").Checked = true;
                AxisHost.Pump(800);
                using (AxisStart.Drive(dlg =>
                {
                    // Any other dialog makes the callback return false and is left alone.
                    if (!(dlg is ColumnEditor)) return false;
                    var sel = (ListBox)typeof(ColumnEditor).GetField("lboxSel", All).GetValue(dlg);
                    // Clears the selection first, so the delete button removes only col_hprice.
                    sel.ClearSelected();
                    sel.SelectedIndex = sel.Items.Cast<ColEditItem>().ToList().FindIndex(i => i.Col.Name == "col_hprice");
                    ((Button)typeof(ColumnEditor).GetField("btnDel", All).GetValue(dlg)).PerformClick();
                    ((Button)typeof(ColumnEditor).GetField("btnOK", All).GetValue(dlg)).PerformClick();
                    return true;
                }))
                    Field<ToolStripMenuItem>(cq, "miFieldEditor").PerformClick();
                Assert.False(Field<DataGridViewColumn>(cq, "col_hprice").Visible);

                var file = Path.Combine(Path.GetTempPath(), "classifiedquotes096.xls");
                File.Delete(file);
                // Keeps the file name the save dialog offers before it is overwritten.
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
                    Field<ToolStripMenuItem>(cq, "ExcelToolStripMenuItem").PerformClick();
                // Read as lines in the system default code page, because the export is
                // tab-separated text.
                var lines = File.ReadAllLines(file, System.Text.Encoding.Default);
                File.Delete(file);
                Assert.Equal("分類報價行情.xls", offered);
                // One header line plus the two group rows.
                Assert.Equal(3, lines.Length);
                // The hidden column's title is dropped from the header as well as from the data.
                Assert.DoesNotContain("最高", lines[0]);
                Assert.StartsWith("代號\t名稱\t成交", lines[0]);
                Assert.StartsWith("3443\t創意\t1,620\t", lines[2]);
            }
        }

        [Fact]
        public void ACancelledCodeDialogAndTheHeaderRowDoNothing()
        {
            using (var form = new Form())
            {
                var cq = Open(form, out _);
                // Cancelling the dialog adds nothing to the combo and fills no rows.
                PickInDialog(cq, null);
                Assert.Empty(Field<TAxComboBox>(cq, "comboSymb").Items);
                Assert.Empty(Col(cq, "col_scod"));
                var orders = new List<string>();
                cq.onTxMessageBroadcast += (c, e) => { if (e._id == "TX.ORDER.TRIGGER") orders.Add(e._msg as string); return null; };
                // Row -1 is the header; a double-click there must not produce an order.
                Cell(cq, "QuotesGrid_CellDoubleClick", "col_bprice", -1);
                Assert.Empty(orders);
            }
        }
    }
}
