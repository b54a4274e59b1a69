/*
 * Tests the emerging-market quote screen. Opening starts host services, pumps, loads the screen
 * and pumps again, so the category list fills comboEgm and the preselected category's quotes fill
 * gridEgmQuotes. Tests then change the combo, push realtime data with host.SendRealtime, call grid
 * handlers by reflection, and use the watchlist button, the column editor and the Excel export.
 * Cooling is read from the blue back colour of the name cell. Two helper classes catch what leaves
 * the screen: RecordForm gets symbol syncs through onDllTrigger, and Assistant gets the window
 * message the watchlist button sends.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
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
    // TX_EgmQuotes 興櫃行情 (069): 類別清單 piboegid 填入下拉盒, 選定類別以 pibopoop 查詢報價
    // tests/data/egmquotes: piboegid (類別 22 生技醫療 / 24 半導體 / 32 文化創意, 預選 24), pibopoop (兩份回覆: 24 三檔, 22 兩檔; 冷卻旗標 21301 奇數為冷卻中),
    // alert (6679 成交價, 6823 / 7556 冷卻旗標變更), tab -> dalvirel
    public class EgmQuotesTests
    {
        private const string Loader = "TX_EgmQuotes.TX_EgmQuotes.TX_EgmQuotes";
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        //另一個畫面: 記下主程式轉來的商品連動
        private class RecordForm : TAxForm
        {
            /// <summary>
            /// Data of each trigger with Stat 0. Triggers with other Stat values are not recorded.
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
            public readonly List<string> Got = new List<string>();
            /// <summary>
            /// For AXCODE_FUNC, unpacks the COPYDATASTRUCT at LParam, reads cbData bytes as ANSI
            /// text and records "function:text". It sets Result to 1 and skips base handling. All
            /// other messages go to the base WndProc.
            /// </summary>
            protected override void WndProc(ref Message m)
            {
                if (m.Msg == (int)TAxForm.Msg.AXCODE_FUNC)
                {
                    var cds = (TAxForm.COPYDATASTRUCT)Marshal.PtrToStructure(m.LParam, typeof(TAxForm.COPYDATASTRUCT));
                    Got.Add($"{(AxisFunc)m.WParam.ToInt32()}:{Marshal.PtrToStringAnsi(cds.lpData, cds.cbData)}");
                    m.Result = (IntPtr)1;
                    return;
                }
                base.WndProc(ref m);
            }
        }

        private static TAxForm Open(Form form, out AxisHost host)
        {
            host = new AxisHost(AxisStart.Data("egmquotes"));
            host.StartServices(form);
            // Services are given 1 s to start before the screen is opened.
            AxisHost.Pump(1000);
            host.Open(Loader, form);
            form.Show();
            AxisHost.Pump(1500);
            return AxisStart.Find<TAxForm>(form, "TX_EgmQuotes");
        }

        private static T Field<T>(object obj, string name) => (T)obj.GetType().GetField(name, All).GetValue(obj);

        /// <summary>
        /// The column index comes from the designer's column field, not from a name lookup in
        /// Columns.
        /// </summary>
        private static string[] Col(TAxForm egm, string col) => AxisStart.Column(Field<TAxGrid>(egm, "gridEgmQuotes"), Field<DataGridViewColumn>(egm, col).Index);

        //冷卻中: 股名底色為藍
        private static bool[] Cooling(TAxForm egm)
        {
            var name = Field<DataGridViewColumn>(egm, "ColName").Index;
            // ARGB values are compared because Color equality also compares named-colour state, so
            // a blue built from numbers would not equal Color.Blue.
            return Field<TAxGrid>(egm, "gridEgmQuotes").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[name].Style.BackColor.ToArgb() == Color.Blue.ToArgb()).ToArray();
        }

        private static void Cell(TAxForm egm, string handler, string col, int row)
        {
            // Calls a grid event handler directly, with a null sender and the given column and
            // row. Row -1 stands for the header row.
            egm.GetType().GetMethod(handler, All).Invoke(egm, new object[] { null, new DataGridViewCellEventArgs(Field<DataGridViewColumn>(egm, col).Index, row) });
        }

        [Fact]
        public void TheCategoryListFillsTheComboAndEachCategoryIsQueried()
        {
            using (var form = new Form())
            {
                var egm = Open(form, out _);
                var combo = Field<TAxComboBox>(egm, "comboEgm");
                // Item codes in list order. The 24 item is preselected, so its quotes are loaded
                // at open.
                Assert.Equal(new[] { "22", "24", "32" }, combo.Items.Cast<TAxComboItem>().Select(i => i.code));
                Assert.Equal("半導體", ((TAxComboItem)combo.SelectedItem).name);
                // The label shows the category code the query was sent with.
                Assert.Equal("24", Field<TAxLabel>(egm, "lbSendInput").Text);
                Assert.Equal(new[] { "6679", "6823", "7556" }, Col(egm, "ColCode"));
                Assert.Equal(new[] { "413", "78.8", "121" }, Col(egm, "ColDeal"));
                Assert.Equal(new[] { false, true, false }, Cooling(egm));           //6823 旗標 1: 冷卻中

                // Index 0 is category 22. The change re-queries, and the grid is refilled with
                // that reply's two rows.
                combo.SelectedIndex = 0;                                            //換類別: 重新查詢
                AxisHost.Pump(800);
                Assert.Equal("22", Field<TAxLabel>(egm, "lbSendInput").Text);
                Assert.Equal(new[] { "6547", "6703" }, Col(egm, "ColCode"));
                Assert.Equal(new[] { false, true }, Cooling(egm));
            }
        }

        [Fact]
        public void WithoutCategoriesNoQuoteIsRequested()
        {
            using (var form = new Form())
            {
                var egm = Open(form, out _);
                Field<TAxComboBox>(egm, "comboEgm").Items.Clear();
                // With the combo emptied, TxSend returns 0. Reloading then leaves the previous
                // three rows, proving no query went out.
                Assert.Equal(0, egm.TxSend());                                      //onBeforeTxSend: 下拉盒無類別不查詢
                Field<TAxButton>(egm, "btnReload").PerformClick();
                AxisHost.Pump(500);
                Assert.Equal(new[] { "6679", "6823", "7556" }, Col(egm, "ColCode"));
            }
        }

        [Fact]
        public void RealtimeUpdatesRecolourTheCoolingRows()
        {
            using (var form = new Form())
            {
                var egm = Open(form, out var host);
                // The pushed alerts move 6679 from 413 to 420 and set the flags to 0, 2, 3. Odd
                // means cooling, so 6823 loses its blue and 7556 gains it.
                host.SendRealtime();
                AxisHost.Pump(1000);
                Assert.Equal(new[] { "420", "78.8", "121" }, Col(egm, "ColDeal"));
                Assert.Equal(new[] { "0", "2", "3" }, Col(egm, "colCooling"));
                Assert.Equal(new[] { false, false, true }, Cooling(egm));           //6823 旗標 2 解除, 7556 旗標 3 冷卻中
            }
        }

        [Fact]
        public void ClickingARowSyncsTheSymbolAndDoubleClickingTriggersAnOrder()
        {
            using (var form = new Form())
            {
                var egm = Open(form, out var host);
                var other = new RecordForm();
                // A second view is registered with the host, and a screen is created on its
                // handle, so the host can route symbol syncs to RecordForm.
                var view = new AxisView(host, 90, "TSTEST", false);
                form.Controls.Add(view);
                host.Views.Add(view);
                var screen = new TAxScreen();
                screen.Controls.Add(other);
                screen.axCreate(view.Handle);
                AxisHost.Pump(500);

                Cell(egm, "gridEgmQuotes_CellClick", "ColCode", 1);
                // Header clicks are ignored, so only row 1 (6823) is synced, as the market sync
                // id, a tab and the code.
                Cell(egm, "gridEgmQuotes_CellClick", "ColCode", -1);                //表頭不連動
                AxisHost.Pump(300);
                Assert.Equal(new[] { TAxUtility.MarketToSyncId(SymbMarket.Emg) + "\t6823" }, other.Got);

                var orders = new List<string>();
                // Records the message of each TX.ORDER.TRIGGER broadcast and returns null for
                // every broadcast.
                egm.onTxMessageBroadcast += (c, e) => { if (e._id == "TX.ORDER.TRIGGER") orders.Add(e._msg as string); return null; };
                Cell(egm, "gridEgmQuotes_CellDoubleClick", "ColBuy", 0);
                Cell(egm, "gridEgmQuotes_CellDoubleClick", "ColSell", 2);
                Cell(egm, "gridEgmQuotes_CellDoubleClick", "ColBuy", -1);
                // Buy on row 0 and sell on row 2 each give one order with that row's code, B or S
                // and quantity 0. The header double-click gives none.
                Assert.Equal(new[] { "LEGS\t54\nOCOD\t6679\nBSCD\tB\nOQTY\t0", "LEGS\t54\nOCOD\t7556\nBSCD\tS\nOQTY\t0" }, orders);
            }
        }

        [Fact]
        public void TheListedSymbolsGoToTheCustomWatchlist()
        {
            var assistant = new Assistant();
            AxisHost.Store["HtsAxis.WinHandle"] = assistant.Handle.ToString();
            try
            {
                using (var form = new Form())
                {
                    var egm = Open(form, out _);
                    Field<TAxButton>(egm, "btnCust").PerformClick();
                    // The button sends every listed code as Custom, tab-joined with a trailing
                    // tab.
                    Assert.Equal(new[] { "Custom:6679\t6823\t7556\t" }, assistant.Got);
                }
            }
            finally
            {
                AxisHost.Store.Remove("HtsAxis.WinHandle");
                assistant.Dispose();
            }
        }

        [Fact]
        public void TheColumnEditorHidesAColumnAndTheGridIsExported()
        {
            using (var form = new Form())
            {
                var egm = Open(form, out _);
                // Waits for the ColumnEditor, stops itself so it acts once, deletes ColVol and
                // confirms. The ticks run inside the dialog's modal loop while PerformClick is
                // blocked.
                var timer = new Timer { Interval = 150 };
                timer.Tick += (s, e) =>
                {
                    var dlg = Application.OpenForms.OfType<ColumnEditor>().FirstOrDefault();
                    if (dlg == null) return;
                    timer.Stop();
                    var sel = (ListBox)typeof(ColumnEditor).GetField("lboxSel", All).GetValue(dlg);
                    sel.ClearSelected();
                    sel.SelectedIndex = sel.Items.Cast<ColEditItem>().ToList().FindIndex(i => i.Col.Name == "ColVol");
                    ((Button)typeof(ColumnEditor).GetField("btnDel", All).GetValue(dlg)).PerformClick();
                    ((Button)typeof(ColumnEditor).GetField("btnOK", All).GetValue(dlg)).PerformClick();
                };
                timer.Start();
                Field<ToolStripMenuItem>(egm, "miFieldEditor").PerformClick();
                timer.Dispose();
                Assert.False(Field<DataGridViewColumn>(egm, "ColVol").Visible);

                var file = Path.Combine(Path.GetTempPath(), "興櫃行情069.xls");
                File.Delete(file);
                timer = new Timer { Interval = 150 };
                timer.Tick += (s, e) =>
                {
                    var dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                    // Waits until the save dialog's editable file-name combo exists, then types
                    // the temp path and presses Save.
                    var name = AxisStart.Descendants(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (name == null) return;
                    timer.Stop();
                    name.Text = file;
                    AxisStart.Descendants(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                };
                timer.Start();
                Field<ToolStripMenuItem>(egm, "ExcelToolStripMenuItem").PerformClick();
                timer.Dispose();
                // The .xls output is read as tab-separated lines in the default encoding: one
                // header line plus one line per quote row.
                var lines = File.ReadAllLines(file, System.Text.Encoding.Default);
                Assert.Equal(4, lines.Length);
                // ColVol was hidden above, so its header text is missing from the export.
                Assert.DoesNotContain("單量", lines[0]);
                Assert.StartsWith("6823\t濾能\t78.5", lines[2]);
            }
        }
    }
}
