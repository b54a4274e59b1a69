/*
 * Tests for the stock inventory quote screen. Open starts an AxisHost on the stkinventory data and
 * adds a second view hosting a TriggerForm that records symbol sync. It then opens the screen by
 * its loader string and finds it on the form. Tests read grid columns through designer fields and
 * call private grid handlers with synthetic cell arguments. They answer the column editor and save
 * dialogs with AxisStart.Drive.
 */
using System.Collections.Generic;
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
    // TX_StkInventory 證券庫存行情 (113): 帳號的庫存商品 (ah051032 固定長度, 子面板) 再查報價 (POOP0090 FML 91999$)
    // tests/data/stkinventory: account -> dalvirel (9A95-0012345, 9A95-0099999), ah051032 依序回覆 2330 2317 6488 / 查無庫存 (0 筆),
    // POOP0090 (2330 2317 上市 "6", 6488 上櫃 "7"), alert: 2330 成交 603 總量 25500, 6488 成交 418
    public class StkInventoryTests
    {
        /// <summary>
        /// Loader string given to host.Open.
        /// </summary>
        private const string Loader = "TX_StkInventory.TX_StkInventory.TX_StkInventory";
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        //另一個畫面: 記下商品連動
        private class TriggerForm : TAxForm
        {
            /// <summary>
            /// Holds the Data of each Stat 0 trigger in arrival order. Other Stat values are
            /// ignored.
            /// </summary>
            public readonly List<string> Triggers = new List<string>();
            public override void onDllTrigger(ushort Stat, string Data)
            {
                // Only Stat 0 calls are recorded.
                if (Stat == 0) Triggers.Add(Data);
            }
        }

        private static TAxForm Open(Form form, out AxisHost host, out TriggerForm other)
        {
            host = new AxisHost(AxisStart.Data("stkinventory"));
            // Services start and are pumped before any view is added, so account and code data are
            // loaded first.
            host.StartServices(form);
            AxisHost.Pump(1000);
            // View 90 is added to host.Views before the TAxScreen is created on its handle, so the
            // host can route triggers to the TriggerForm.
            var oview = new AxisView(host, 90, "TSTEST", false) { Dock = DockStyle.Bottom };
            form.Controls.Add(oview);
            host.Views.Add(oview);
            var screen = new TAxScreen { Dock = DockStyle.Fill };
            screen.Controls.Add(other = new TriggerForm());
            screen.axCreate(oview.Handle);
            // Opened after the trigger screen exists, so sync from the first query already reaches
            // it.
            host.Open(Loader, form);
            form.Show();
            // The longer pump covers both the inventory query and the quote query that follows it.
            AxisHost.Pump(1500);
            return AxisStart.Find<TAxForm>(form, "TX_StkInventory");
        }

        private static T Field<T>(object obj, string name) => (T)obj.GetType().GetField(name, All).GetValue(obj);

        /// <summary>
        /// Same pattern as elsewhere: column index from the designer field, values from gridStkInv.
        /// </summary>
        private static string[] Col(TAxForm inv, string col) => AxisStart.Column(Field<TAxGrid>(inv, "gridStkInv"), Field<DataGridViewColumn>(inv, col).Index);

        private static void Cell(TAxForm inv, string handler, string col, int row)
        {
            // Calls the private handler directly with a null sender and the named column's index,
            // so no mouse input or visible layout is needed.
            inv.GetType().GetMethod(handler, All).Invoke(inv, new object[] { null, new DataGridViewCellEventArgs(Field<DataGridViewColumn>(inv, col).Index, row) });
        }

        [Fact]
        public void FireQueriesTheInventoryThenItsQuotesAndAlertsUpdateThem()
        {
            using (var form = new Form())
            {
                var inv = Open(form, out var host, out _);
                Assert.Equal(new[] { "2330", "2317", "6488" }, Col(inv, "ColCode"));
                Assert.Equal(new[] { "台積電", "鴻海", "環球晶" }, Col(inv, "ColName"));
                Assert.Equal(new[] { "600", "105", "421" }, Col(inv, "ColDeal"));
                // Set once the first account's inventory reply has filled the grid.
                Assert.Equal("查詢成功", Field<Label>(inv, "lbMsg").Text);

                host.SendRealtime();
                // Waits in 100 ms steps, at most 30 times (about 3 s), for the first row's deal
                // price to change. The asserts run either way.
                for (int i = 0; i < 30 && Col(inv, "ColDeal")[0] != "603"; i++) AxisHost.Pump(100);
                // 2317 keeps 105 because the alert data carries no update for it.
                Assert.Equal(new[] { "603", "105", "418" }, Col(inv, "ColDeal"));
                // FormattedValue applies the column's number format, so 25500 reads as "25,500".
                Assert.Equal("25,500", Field<TAxGrid>(inv, "gridStkInv").Rows[0].Cells["ColAllVol"].FormattedValue);
            }
        }

        [Fact]
        public void AnAccountWithNoInventoryClearsTheQuotesAndReloadQueriesAgain()
        {
            using (var form = new Form())
            {
                var inv = Open(form, out _, out _);
                var combo = Field<ComboBox>(inv, "comboAcno");
                // One entry for each account listed in the account data.
                Assert.Equal(2, combo.Items.Count);
                combo.SelectedIndex = 1;                                                  //換帳號: 第二個回覆 0 筆
                AxisHost.Pump(800);
                // An empty reply clears the quote rows as well.
                Assert.Empty(Col(inv, "ColCode"));
                Assert.Equal("查無庫存資料", Field<Label>(inv, "lbMsg").Text);

                Field<Button>(inv, "btnReload").PerformClick();                           //重新查詢
                AxisHost.Pump(800);
                // Reloading queries again and fills the grid with the three codes.
                Assert.Equal(new[] { "2330", "2317", "6488" }, Col(inv, "ColCode"));
            }
        }

        [Fact]
        public void ClickSyncsTheSymbolAndDoubleClickTriggersAnOrder()
        {
            using (var form = new Form())
            {
                var inv = Open(form, out _, out var other);
                // Rows 0 and 2 are clicked and row 1 is skipped, so exactly two triggers are
                // expected.
                Cell(inv, "gridStkInv_CellClick", "ColName", 0);
                Cell(inv, "gridStkInv_CellClick", "ColName", 2);
                AxisHost.Pump(300);
                // Each trigger is "1011", a tab, then the row's code.
                Assert.Equal(new[] { "1011\t2330", "1011\t6488" }, other.Triggers);

                var orders = new List<string>();
                // Each order sends a market message and then the order text. Newlines are replaced
                // by '|' so the text compares as one string. Returning null leaves the broadcast
                // otherwise unanswered.
                inv.onTxMessageBroadcast += (c, e) =>
                {
                    if (e._id == "TX.ORDER.TRIGGER.MARKET") orders.Add(e._msg.ToString());
                    if (e._id == "TX.ORDER.TRIGGER") orders.Add((e._msg as string).Replace('\n', '|'));
                    return null;
                };
                Cell(inv, "gridStkInv_CellDoubleClick", "ColBuy", 0);
                Cell(inv, "gridStkInv_CellDoubleClick", "ColSell", 1);
                Cell(inv, "gridStkInv_CellDoubleClick", "ColDeal", 2);
                // The clicked column picks the side. ColBuy gives BSCD B, ColSell gives S, and
                // ColDeal sends no BSCD line. The market follows each stock: TWSE for 2330 and
                // 2317, TPEx for 6488.
                Assert.Equal(new[] {
                    SymbMarket.TWSE.ToString(), "LEGS\t50|OCOD\t2330|BSCD\tB|OQTY\t0",
                    SymbMarket.TWSE.ToString(), "LEGS\t50|OCOD\t2317|BSCD\tS|OQTY\t0",
                    SymbMarket.TPEx.ToString(), "LEGS\t50|OCOD\t6488|OQTY\t0" }, orders);
            }
        }

        [Fact]
        public void FieldEditorHidesAColumnAndTheGridIsExported()
        {
            using (var form = new Form())
            {
                var inv = Open(form, out _, out _);
                using (AxisStart.Drive(dlg =>
                {
                    // Other dialogs are passed over until the column editor appears.
                    if (!(dlg is ColumnEditor)) return false;
                    var sel = (ListBox)typeof(ColumnEditor).GetField("lboxSel", All).GetValue(dlg);
                    // Clearing first leaves ColOpen as the only selected item when Del is pressed.
                    sel.ClearSelected();
                    sel.SelectedIndex = sel.Items.Cast<ColEditItem>().ToList().FindIndex(i => i.Col.Name == "ColOpen");
                    ((Button)typeof(ColumnEditor).GetField("btnDel", All).GetValue(dlg)).PerformClick();
                    ((Button)typeof(ColumnEditor).GetField("btnOK", All).GetValue(dlg)).PerformClick();
                    return true;
                }))
                    Field<ToolStripMenuItem>(inv, "miFieldEditor").PerformClick();
                // Pressing OK applies the editor's removal by hiding the column.
                Assert.False(Field<DataGridViewColumn>(inv, "ColOpen").Visible);

                var file = Path.Combine(Path.GetTempPath(), "stkinventory113.xls");
                File.Delete(file);
                // Captures the file name the save dialog suggests before it is replaced with the
                // temp path.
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
                    Field<ToolStripMenuItem>(inv, "ExcelToolStripMenuItem").PerformClick();
                // The file is read and then removed, so repeated runs start clean.
                var lines = File.ReadAllLines(file, System.Text.Encoding.Default);
                File.Delete(file);
                Assert.Equal("證券庫存行情.xls", offered);
                // One header line plus the three inventory rows.
                Assert.Equal(4, lines.Length);
                // The hidden ColOpen column is left out of the export.
                Assert.DoesNotContain("開盤價", lines[0]);
                Assert.StartsWith("代碼\t商品名稱\t買進\t賣出\t成交", lines[0]);
                // The last row is 6488.
                Assert.StartsWith("6488\t環球晶\t420\t421\t421\t", lines[3]);
            }
        }
    }
}
