/*
 * Tests the delivery-order statement screen. Each test opens the screen in a real WinForms form
 * through AxisHost and pumps messages so its first query is answered from canned data. It then
 * reads the screen's private designer fields by reflection. Every test builds its own Form and
 * host, so no state passes between tests. Open must run first, because every helper reads fields
 * of the form it returns. The helpers read grid columns, first-row table cells and the mid_*
 * labels that hold the query input, and Click raises a control's protected OnClick directly.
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
    // TX_DeliveryOrderQuery 交割憑單-對帳單 (007): 查詢 ah051041 (固定長度: 訊息, 合計, 筆數+明細, 各幣別小計列) 填入格線與合計表
    // 資料: tests/data/deliveryorder (ah051041: 台幣兩筆, 美元一筆, 台幣/美元小計; account = 證券帳號兩個)
    public class DeliveryOrderQueryTests
    {
        /// <summary>
        /// NonPublic is needed because the designer fields and Control.OnClick are private or
        /// protected. Without it, GetField returns null and the following GetValue throws.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// Full type name that host.Open loads. The form it creates is then looked up by its
        /// control name in Find below.
        /// </summary>
        private const string Loader = "TX_DeliveryOrderQuery.TX_DeliveryOrderQuery.TX_DeliveryOrderQuery";

        //如主程式開機: 服務畫面 (代碼表 DALVIREL), 再開 007
        private static TAxForm Open(Form form, string data = "deliveryorder")
        {
            // Picks the canned data folder. Most tests use the default, and the no-account test
            // passes "deliveryorder-noacc".
            var host = new AxisHost(AxisStart.Data(data));
            // Services start against the form before the screen is opened, in the same order as
            // the startup described above.
            host.StartServices(form);
            var view = host.Open(Loader, form);
            form.Show();
            // A 3000 ms pump lets the opening query and its replies be processed before the caller
            // asserts on the grid or tables.
            AxisHost.Pump(3000);
            return AxisStart.Find<TAxForm>(view.Screen, "TX_DeliveryOrderQuery");
        }
        /// <summary>
        /// A wrong field name or type throws instead of returning a default, so a renamed designer
        /// field fails the test loudly.
        /// </summary>
        private static T Field<T>(TAxForm dq, string name) => (T)dq.GetType().GetField(name, All).GetValue(dq);
        private static TAxGrid Grid(TAxForm dq) => Field<TAxGrid>(dq, "gridDeliv");
        /// <summary>
        /// Resolves the column index by name, then returns that column's text for every grid row,
        /// including rows with blank text.
        /// </summary>
        private static string[] Col(TAxForm dq, string col) => AxisStart.Column(Grid(dq), Grid(dq).Columns[col].Index);
        /// <summary>
        /// Reads row 0 only. Convert.ToString turns a null cell value into "".
        /// </summary>
        private static string Cell(TAxForm dq, string table, int col) => Convert.ToString(Field<TAxTable>(dq, table).Rows[0].Cells[col].Value);
        /// <summary>
        /// The mid_* labels carry the values the screen puts into its query, so their text shows
        /// what was sent.
        /// </summary>
        private static string Sent(TAxForm dq, string label) => Field<Control>(dq, label).Text;
        /// <summary>
        /// Invoking OnClick runs the Click handlers even for controls that are not Buttons, which
        /// have no PerformClick.
        /// </summary>
        private static void Click(Control c) => typeof(Control).GetMethod("OnClick", All).Invoke(c, new object[] { EventArgs.Empty });

        [Fact]
        public void TheTotalsAndStatusTablesPaintTheirValues()
        {
            using (var form = new Form())
            {
                var dq = Open(form);
                // Checks that the value is painted, not only stored. Ink takes column then row,
                // the same cell that Cell(dq, "tAxTable1", 2) reads as 1,852.
                Assert.True(AxisStart.Ink(Field<TAxTable>(dq, "tAxTable1"), 2, 0) > 60);     //1,852 (設計值 None, Width = 2 的欄)
                Assert.True(AxisStart.Ink(Field<TAxTable>(dq, "tAxTable2"), 1, 0) > 60);     //查詢完成
            }
        }

        [Fact]
        public void QueryFillsTheGridAndTheCurrencyPicksItsSubtotal()
        {
            using (var form = new Form())
            {
                var dq = Open(form);
                // Five rows: three detail rows, then the two currency subtotal rows, whose name
                // cells are blank.
                Assert.Equal(new[] { "2330 台積電", "2317 鴻海", "AAPL 蘋果", "", "" }, Col(dq, "col_SymbName_A"));
                Assert.Equal("查詢完成", Cell(dq, "tAxTable2", 1));
                Assert.Equal("T", Sent(dq, "mid_dtype"));                  //狀態「交易」
                Assert.Equal("D", Sent(dq, "mid_aptype"));
                Assert.Equal("0", Sent(dq, "mid_usesymb"));

                var curr = Field<TAxComboBox>(dq, "comboCurr");
                Assert.Equal(new[] { "台幣", "美元" }, curr.Items.Cast<TAxComboItem>().Select(i => i.name).ToArray());
                Assert.Equal("1,852", Cell(dq, "tAxTable1", 2));                 //最後加入的幣別 美元 的小計
                // Index 0 is the first currency in the list. Selecting it swaps the totals table
                // to that currency's subtotal once the pump lets the handler run.
                curr.SelectedIndex = 0;
                AxisHost.Pump(300);
                Assert.Equal("799,000", Cell(dq, "tAxTable1", 2));
                Assert.Equal("1,137", Cell(dq, "tAxTable1", 4));
                Assert.Equal("-382,764", Cell(dq, "tAxTable1", 10));

                //狀態改「全部」: 重新查詢, 不帶狀態
                Grid(dq).Rows.Clear();
                // Index 0 is the all-states choice. The grid was cleared just before, so the count
                // of 5 proves the re-query refilled it rather than old rows staying.
                Field<ComboBox>(dq, "comboState").SelectedIndex = 0;
                AxisHost.Pump(800);
                Assert.Equal("", Sent(dq, "mid_dtype"));
                Assert.Equal(5, Col(dq, "col_SymbName_A").Length);
            }
        }

        [Fact]
        public void SymbolChosenByDialogGoesIntoTheQuery()
        {
            using (var form = new Form())
            {
                var dq = Open(form);
                // Checking the box switches mid_usesymb from "0" to "1", so later queries carry a
                // symbol.
                Field<CheckBox>(dq, "checkSymb").Checked = true;
                AxisHost.Pump(800);
                Assert.Equal("1", Sent(dq, "mid_usesymb"));
                // PickCode answers the symbol dialog that the click opens with 2330. Disposing it
                // ends the answering.
                using (AxisStart.PickCode("2330"))
                    Click(Field<Control>(dq, "btnSelSymb"));
                AxisHost.Pump(300);
                // Refresh sends the query again with the picked symbol. The canned reply is the
                // same, so the grid again has 5 rows.
                Field<Button>(dq, "btnRefresh").PerformClick();
                AxisHost.Pump(800);
                Assert.Equal("2330", Sent(dq, "mid_stock"));
                Assert.Equal(5, Col(dq, "col_SymbName_A").Length);
            }
        }

        [Fact]
        public void SortExportAndFieldEditor()
        {
            using (var form = new Form())
            {
                var dq = Open(form);
                var grid = Grid(dq);
                // Ascending by value: 5, 297, 840. Compared as strings, 297 would come before 5.
                grid.Sort(grid.Columns["col_Fee"], ListSortDirection.Ascending);  //金額欄依數值排序
                // Keeps only rows with a trade date, which drops the subtotal rows, whose position
                // after sorting is not checked.
                var fees = Col(dq, "col_Fee").Where((v, i) => Col(dq, "col_TDate")[i] != "").ToArray();
                Assert.Equal(new[] { "5", "297", "840" }, fees);

                // Both the toolbar button and the menu item must export, through the same
                // save-dialog handling.
                foreach (var name in new[] { "btnExcel", "miExcel" })
                {
                    var file = Path.Combine(Path.GetTempPath(), "deliveryorder-" + name + ".xlsx");
                    // Deleted first, so the workbook opened below can only be the one this export
                    // wrote.
                    File.Delete(file);
                    string offered = null;
                    // The callback returns false for dialogs without an editable file-name combo.
                    // For the save dialog, it records the offered name, types the temp path and
                    // presses Save.
                    using (AxisStart.Drive(dlg =>
                    {
                        var box = AxisStart.Descendants(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                        if (box == null) return false;
                        offered = box.Text;
                        box.Text = file;
                        AxisStart.Descendants(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                        return true;
                    }))
                    {
                        // btnExcel is a Control clicked through OnClick. miExcel is a
                        // ToolStripMenuItem, a Component but not a Control, so the type test picks
                        // the path.
                        if (Field<Component>(dq, name) is Control button) Click(button);
                        else Field<ToolStripMenuItem>(dq, name).PerformClick();
                    }
                    Assert.Equal("交割憑單-對帳單.xlsx", offered);
                    using (var book = new ClosedXML.Excel.XLWorkbook(file))
                        Assert.Contains(book.Worksheet(1).CellsUsed(), c => c.GetString() == "2317 鴻海");
                }

                //欄位編輯: 列出格線的顯示欄位; 欄位皆不可移除 (EditAttribute 2)
                string[] listed = null;
                var delEnabled = true;
                // For the ColumnEditor, the callback lists the selected-column names, selects
                // col_Fee so btnDel reflects that column, records btnDel's state and closes the
                // dialog.
                using (AxisStart.Drive(dlg =>
                {
                    if (!(dlg is ColumnEditor)) return false;
                    var sel = (ListBox)typeof(ColumnEditor).GetField("lboxSel", All).GetValue(dlg);
                    listed = sel.Items.Cast<ColEditItem>().Select(i => i.Col.Name).ToArray();
                    sel.SelectedIndex = Array.IndexOf(listed, "col_Fee");
                    delEnabled = ((Button)typeof(ColumnEditor).GetField("btnDel", All).GetValue(dlg)).Enabled;
                    dlg.Close();
                    return true;
                }))
                    Field<ToolStripMenuItem>(dq, "miFieldEditor").PerformClick();
                // The editor lists exactly the visible grid columns, in DisplayIndex order.
                Assert.Equal(grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.Name), listed);
                Assert.Contains("col_Fee", listed);
                Assert.DoesNotContain("col_PNLDtrade", listed);                  //對帳單不顯示當沖損益
                Assert.False(delEnabled);
            }
        }

        //同一畫面的庫存殼: 回答 WHERE.ACC, 記下 GET.ACC
        private class Inventory : TAxForm
        {
            /// <summary>
            /// The value the screen sent with STOCK.INVENTORY.GET.ACC. It stays null if that notice
            /// never arrives.
            /// </summary>
            public string Heard;
            /// <summary>
            /// Answers only the WHERE.ACC question with an account name, records GET.ACC, and
            /// returns null for every other id.
            /// </summary>
            public override object onNoticeTxMessage(string id, object message)
            {
                if (id == "STOCK.INVENTORY.WHERE.ACC") return "證券陳大文";
                if (id == "STOCK.INVENTORY.GET.ACC") Heard = message as string;
                return null;
            }
        }

        [Fact]
        public void AccountFollowsTheInventoryScreen()
        {
            using (var form = new Form())
            {
                var dq = Open(form);
                var inv = new Inventory();
                // The shell is added beside the screen in the same parent. After onFire and a
                // pump, the combo shows the name the shell answered, the query carries that
                // account's number, and the shell hears the same name back.
                dq.Parent.Controls.Add(inv);
                dq.onFire();
                AxisHost.Pump(800);
                Assert.Equal("證券陳大文", Field<ComboBox>(dq, "comboAcc").Text);
                Assert.Equal("9A95-0099999", Sent(dq, "mid_account"));
                Assert.Equal("證券陳大文", inv.Heard);
            }
        }

        [Fact]
        public void WithoutAnAccountNothingIsQueried()
        {
            using (var form = new Form())
            {
                // The data set has no account, so nothing is queried at open, mid_account stays
                // empty, and a refresh still leaves the grid empty.
                var dq = Open(form, "deliveryorder-noacc");
                Assert.Empty(Col(dq, "col_SymbName_A"));
                Assert.Equal("", Sent(dq, "mid_account"));
                Field<Button>(dq, "btnRefresh").PerformClick();
                AxisHost.Pump(800);
                Assert.Empty(Col(dq, "col_SymbName_A"));
            }
        }
    }
}

