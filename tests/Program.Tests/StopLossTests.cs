/*
 * Exercises the TX_StopLoss screen against the "stoploss" data set. Open starts the host services
 * with the PUBLIC_PF store entry set, loads the screen, and returns its TAxForm; tests then read
 * the gridRpt report grid by column name. Several tests capture trace output through TraceLines
 * and assert on the order and delete lines the screen writes, so they check what is sent rather
 * than any reply. host.SendRealtime supplies deals, and store entries that change host behaviour
 * are removed after use because AxisHost.Store is static. The settings test relies on two
 * consecutive opens sharing the same settings document.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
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
    // TX_StopLoss 庫存空單停損 (011): 外掛送出的鷹眼通條件單 (特殊標記 ....RSL) 列表, 篩選, 刪單, 條件設定存入共用設定檔
    // 資料: tests/data/stoploss (鷹眼通 1.0 條件單 vsboscpx.e: 2330 現買 / 2317 券買 監控中, 2454 已刪除, 另兩筆 2330 非本外掛 (一筆標記不足 8 碼);
    // 庫存 ah051031: 2330 現股 5, 2603 現股 3 融資 2, 2454 無), tab/AXIS.INI 啟用鷹眼通 1.0+2.0
    public class StopLossTests
    {
        /// <summary>
        /// Flags for reaching private fields and protected methods by reflection.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        //如主程式開機: 服務畫面 (回報 RPTORDER 查鷹眼通條件單, 下單 ORDERMGM), 再開停損外掛
        private static TAxForm Open(Form form) => Open(form, out _);
        private static TAxForm Open(Form form, out AxisHost host)
        {
            // PUBLIC_PF must be present while StartServices runs; once the services have started,
            // it is removed so later tests do not inherit it.
            AxisHost.Store["PUBLIC_PF"] = "VST";
            host = new AxisHost(AxisStart.Data("stoploss"));
            host.StartServices(form);
            // Pumps the message loop so the services finish starting before the screen opens and
            // queries them.
            AxisHost.Pump(1000);
            AxisHost.Store.Remove("PUBLIC_PF");                                             //回報服務啟動時已讀取
            var view = host.Open("TX_StopLoss.TX_StopLoss.TX_StopLoss", form);
            form.Show();
            AxisHost.Pump(2000);
            return AxisStart.Find<TAxForm>(view.Screen, "TX_StopLoss");
        }
        private static T Ctl<T>(TAxForm panel, string name) where T : Control => AxisStart.Find<T>(panel, name);
        private static DataGridView Grid(TAxForm panel) => Ctl<DataGridView>(panel, "gridRpt");
        /// <summary>
        /// The column is looked up by name so tests do not depend on column order; the result is
        /// that column's text for every row.
        /// </summary>
        private static string[] Col(TAxForm panel, string col) => AxisStart.Column(Grid(panel), Grid(panel).Columns[col].Index);
        private static void Click(TAxForm panel, string col, int row)
        {
            // Raises CellClick at the named column, so passing colCancel exercises the delete cell
            // of that row.
            typeof(DataGridView).GetMethod("OnCellClick", All).Invoke(Grid(panel), new object[] { new DataGridViewCellEventArgs(Grid(panel).Columns[col].Index, row) });
            AxisHost.Pump(500);
        }

        //代碼小視窗 (DALVIREL): 點選 code (null: 取消)
        private static void PickSymbol(TAxForm panel, string code)
        {
            using (AxisStart.Drive(dlg =>
            {
                // A null code cancels the dialog by setting DialogResult, which closes a modal
                // WinForms dialog without a selection.
                if (code == null) { dlg.DialogResult = DialogResult.Cancel; return true; }
                var grid = (DataGridView)dlg.GetType().GetField("gridSymbList", All).GetValue(dlg);
                var row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[0].Value) == code);
                // CurrentCell is set before the click, so the dialog's handler sees the clicked
                // row as current.
                grid.CurrentCell = row.Cells[0];
                typeof(DataGridView).GetMethod("OnCellClick", All).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row.Index) });
                return true;
            }))
                Ctl<Button>(panel, "btnSelSymb").PerformClick();
            AxisHost.Pump(800);
        }

        [Fact]
        public void OnlyThePlugInsConditionOrdersStillMonitoredAreListed()
        {
            using (var form = new Form())
            {
                var panel = Open(form);
                // Only 00000012 and 00000011 remain. The 2454 order is deleted, and the other two
                // 2330 orders lack the plug-in's mark. The higher order number is listed first.
                Assert.Equal(new[] { "00000012", "00000011" }, Col(panel, "colOdno"));
                Assert.Equal(new[] { "鴻海", "台積電" }, Col(panel, "colMonitorSymName"));
                Assert.Equal(new[] { "資買", "現買" }, Col(panel, "colBS"));                     //券買 顯示為 資買
                // Condition cells carry padding, so they are trimmed before the comparison.
                Assert.Equal(new[] { "成交價大於等於115", "成交價大於等於650" }, Col(panel, "colCond").Select(s => s.Trim()));
                Assert.Equal("9A95-0012345", ((TAxComboItem)Ctl<ComboBox>(panel, "comboAcc").SelectedItem).code);   //庫存回覆不清空帳號選單
            }
        }

        //買賣別 / 狀態篩選: 換選項即重查回報 (庫存回覆之後仍可篩選)
        [Fact]
        public void TheBuySellAndStateFiltersRequeryTheReport()
        {
            using (var form = new Form())
            {
                var panel = Open(form);
                // Index 1 keeps only cash orders, which drops the 2317 order shown as 資買.
                Ctl<ComboBox>(panel, "comboBuySell").SelectedIndex = 1;                        //現股
                AxisHost.Pump(800);
                Assert.Equal(new[] { "00000011" }, Col(panel, "colOdno"));
                Ctl<ComboBox>(panel, "comboState").SelectedIndex = 1;                          //含已刪除
                AxisHost.Pump(800);
                // The deleted order 00000013 comes back while the cash filter from the previous
                // step stays in force.
                Assert.Equal(new[] { "00000013", "00000011" }, Col(panel, "colOdno"));
            }
        }

        [Fact]
        public void ADealOfAnUnmonitoredStockSendsOneStopLossConditionOrder()
        {
            // TraceLines captures trace output for the duration of the test so it can be searched
            // with Find.
            using (var log = new TraceLines())
            using (var form = new Form())
            {
                var panel = Open(form, out var host);
                host.SendRealtime();                                                            //2603 成交, 2330 成交 (已監控), 2330 觸發單
                AxisHost.Pump(2000);
                // Assert.Single proves exactly one new trigger order is sent, for 2603, although
                // 2330 also traded.
                var sent = Assert.Single(log.Find("觸價[2.0][新單]"));                          //2330 已在監控中不再送
                Assert.Contains("帳號[9A95-0012345] 監控[S][2603]", sent);
                // Quantity 3 equals the normal holding of 2603 in the inventory test; the other
                // holding of 2 is not added.
                Assert.Contains("下單[S][2603][B][0]價[21][0.0000]量[3]", sent);                //市價, 庫存現股 3 張
                Assert.Single(log.Find("漲停價-2ticks = 658"));
                // Worked numbers: reference 600 × 1.09 = 654, and limit up 660 minus 2 ticks =
                // 658. Since 654 is below 658, 654 is the trigger price sent.
                Assert.Contains(" 1001 100654.0000 ", Assert.Single(log.Find("鷹眼通下單[2.0] mid(wsboscpx,eeyesett,V_StoRSL")));   //平盤 600 漲 9% = 654 (低於 漲停 660 - 2 檔)
            }
        }

        [Fact]
        public void ATriggeredOrderOfThePlugInIsSentAgainAtTheLimitUpPrice()
        {
            using (var log = new TraceLines())
            using (var form = new Form())
            {
                var panel = Open(form, out var host);
                AxisHost.Store["ORDER_STATUS"] = "0";                                           //不出示下單確認盒
                host.SendRealtime();
                AxisHost.Pump(2000);
                // The store is shared by every test, so the flag is removed right after the
                // realtime burst.
                AxisHost.Store.Remove("ORDER_STATUS");
                var order = Assert.Single(log.Find("mid(vohosodr,"));                          //原委託 S00000007 (外掛標記 RSL) 觸發
                // The pattern requires side B, symbol 2330, price 0660 and quantity 5, separated
                // by runs of spaces; the 5 matches the 2330 cash holding.
                Assert.Matches(@"B2330 +0660 +5 ", order);                                       //以漲停價 660 重送 5 張
            }
        }

        [Fact]
        public void TheAccountsInventoryKeepsTheStocksHeldShortOrLong()
        {
            using (var form = new Form())
            {
                var panel = Open(form);
                // inStockList is a private dictionary keyed by symbol; it is read by reflection.
                var list = (System.Collections.IDictionary)panel.GetType().GetField("inStockList", All).GetValue(panel);
                Assert.Equal(new[] { "2330", "2603" }, list.Keys.Cast<string>().OrderBy(k => k));       //2454 現股與融資皆 0 略過
                var stk = list["2603"];
                // Reads the normal and shortSelling fields of the 2603 entry; they are 3 and 2.
                Assert.Equal(new[] { 3m, 2m }, new[] { "normal", "shortSelling" }.Select(f => (decimal)stk.GetType().GetField(f).GetValue(stk)));
            }
        }

        [Fact]
        public void ADeleteClickSendsOneMonitoredOrderAndDeleteSendsAllChecked()
        {
            using (var log = new TraceLines())
            using (var form = new Form())
            {
                var panel = Open(form);
                // Row 1 is order 00000011, because the grid lists 00000012 first.
                Click(panel, "colCancel", 1);                                                  //2330 監控中
                var one = Assert.Single(log.Find("鷹眼通刪單[1.0] mid"));
                Assert.Contains("代碼[00000011]商品[2330]序號[V5100RSL00000001", one);

                foreach (DataGridViewRow row in Grid(panel).Rows)
                    ((TAxGridExCheckBoxCell)row.Cells["colCheck"]).Check = CheckFlagEx.Checked;
                // Clears the lines captured so far, so Single below sees only the bulk delete.
                log.Lines.Clear();
                typeof(Control).GetMethod("OnClick", All).Invoke(Ctl<Control>(panel, "btnDel"), new object[] { EventArgs.Empty });
                AxisHost.Pump(500);
                // Order numbers and symbols are joined with commas, in grid order, inside a single
                // message.
                Assert.Contains("代碼[00000012,00000011]商品[2317,2330]", Assert.Single(log.Find("鷹眼通刪單[1.0] mid")));
            }
        }

        [Fact]
        public void TheStopLossSettingsAreKeptInTheSharedDocAndLoadedAtTheNextOpen()
        {
            using (var form = new Form())
            {
                var panel = Open(form);
                // Nothing is saved explicitly; disposing the first form is the only step between
                // these writes and the second Open that reads them back.
                Ctl<NumericUpDown>(panel, "numIncrease").Value = 7.5m;
                Ctl<NumericUpDown>(panel, "numLimitUpTicks").Value = 3;
                Ctl<ComboBox>(panel, "comboPrice").SelectedIndex = 2;                          //限價 ± ticks
            }
            using (var form = new Form())
            {
                var panel = Open(form);
                Assert.Equal(7.5m, Ctl<NumericUpDown>(panel, "numIncrease").Value);
                Assert.Equal(3m, Ctl<NumericUpDown>(panel, "numLimitUpTicks").Value);
                // Index 2 of comboPrice corresponds to the item code "0".
                Assert.Equal("0", ((TAxComboItem)Ctl<ComboBox>(panel, "comboPrice").SelectedItem).code);
                // Restores the defaults, because the shared settings document would otherwise
                // carry these values into later opens.
                Ctl<NumericUpDown>(panel, "numIncrease").Value = 9.0m;                        //還原預設
                Ctl<NumericUpDown>(panel, "numLimitUpTicks").Value = 2;
                Ctl<ComboBox>(panel, "comboPrice").SelectedIndex = 0;
            }
        }
        //商品篩選: 代碼小視窗取消不變, 選 2330 只列其條件單
        [Fact]
        public void ASymbolPickedInTheCodeDialogFiltersTheList()
        {
            using (var form = new Form())
            {
                var panel = Open(form);
                // Checking cbSymb turns on symbol filtering, so picking a symbol narrows the list.
                Ctl<CheckBox>(panel, "cbSymb").Checked = true;
                PickSymbol(panel, null);
                // Cancelling leaves the symbol combo with no items.
                Assert.Empty(Ctl<ComboBox>(panel, "comboSymb").Items);
                PickSymbol(panel, "2330");
                Assert.Equal("2330", ((TAxComboItem)Ctl<ComboBox>(panel, "comboSymb").SelectedItem).code);
                Assert.Equal("台積電", Ctl<Control>(panel, "labSymbName").Text);
                // Only the 2330 order that is still monitored remains.
                Assert.Equal(new[] { "00000011" }, Col(panel, "colOdno"));
            }
        }

        [Fact]
        public void FieldEditorHidesAColumnAndTheGridIsExported()
        {
            using (var form = new Form())
            {
                var panel = Open(form);
                using (AxisStart.Drive(dlg =>
                {
                    if (!(dlg is ColumnEditor)) return false;
                    var sel = (ListBox)typeof(ColumnEditor).GetField("lboxSel", All).GetValue(dlg);
                    // Clearing the selection first ensures colTTime is the only item removed by
                    // btnDel.
                    sel.ClearSelected();
                    sel.SelectedIndex = sel.Items.Cast<ColEditItem>().ToList().FindIndex(i => i.Col.Name == "colTTime");
                    ((Button)typeof(ColumnEditor).GetField("btnDel", All).GetValue(dlg)).PerformClick();
                    ((Button)typeof(ColumnEditor).GetField("btnOK", All).GetValue(dlg)).PerformClick();
                    return true;
                }))
                    ((ToolStripMenuItem)panel.GetType().GetField("miFieldEditor", All).GetValue(panel)).PerformClick();
                // The column stays in the grid but is hidden.
                Assert.False(Grid(panel).Columns["colTTime"].Visible);

                var file = Path.Combine(Path.GetTempPath(), "stoploss011.xls");
                // Deleting first stops a file left by an earlier run from satisfying the
                // assertions.
                File.Delete(file);
                using (AxisStart.Drive(dlg =>
                {
                    // The save dialog is recognised by its editable file-name combo; any other
                    // dialog is passed over.
                    var box = AxisStart.Descendants(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (box == null) return false;
                    box.Text = file;
                    AxisStart.Descendants(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                    return true;
                }))
                    ((ToolStripMenuItem)panel.GetType().GetField("miExcel", All).GetValue(panel)).PerformClick();
                // The export is read back as text with the system default encoding, despite the
                // .xls name.
                var lines = File.ReadAllLines(file, System.Text.Encoding.Default);
                File.Delete(file);
                // Three lines: one header and the two listed orders.
                Assert.Equal(3, lines.Length);
                Assert.DoesNotContain("設定時間", lines[0]);
                Assert.Contains("監控商品", lines[0]);
                Assert.Contains(lines, l => l.Contains("台積電") && l.Contains("00000011"));
            }
        }

        //委託回報按鈕: 向主程式要求開啟 TS051000 (不在本庫, 主程式開不出來)
        [Fact]
        public void TheOrderReportButtonAsksTheHostForTS051000()
        {
            var said = new StringWriter();
            var err = Console.Error;
            using (var form = new Form())
            {
                var panel = Open(form);
                // Console.Error is redirected only around the click and restored in finally, so a
                // throwing click cannot leave it redirected for other tests.
                Console.SetError(said);
                try { Ctl<Button>(panel, "btnRpttOrder").PerformClick(); }
                finally { Console.SetError(err); }
            }
            // The host writes this message when it cannot open the requested screen.
            Assert.Contains("Axis: cannot open TS051000", said.ToString());
        }
    }
}
