/*
 * Tests open the settlement-payment form on the receivepay data and read its fields and grid by
 * reflection. Opening runs the query for the first account. Other tests switch to the second
 * account or press reload, click a row's detail cell, and export through the button and the menu
 * item. ClickDetail captures Console.Error during the click and returns it, which is how the test
 * sees what the host logged about the request to open another screen.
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
    // TX_ReceivePay 交割款 (015): 查詢 ah051013 (固定長度: errc, msg, qtime, 筆數+明細) 填入格線, 明細開 TS056502, 匯出 Excel
    // 資料: tests/data/receivepay (ah051013: 台幣/美元交割款兩筆, 無交割日期的預收款一筆; account = 證券帳號兩個)
    public class ReceivePayTests
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private const string Loader = "TX_ReceivePay.TX_ReceivePay.TX_ReceivePay";

        /// <summary>
        /// The host from AxisStart.Open is discarded; these tests reach shared state only through
        /// AxisHost.Store.
        /// </summary>
        private static TAxForm Open() =>
            AxisStart.Find<TAxForm>(AxisStart.Open(Loader, AxisStart.Data("receivepay"), out _).Screen, "TX_ReceivePay");
        private static T Field<T>(TAxForm rp, string name) => (T)rp.GetType().GetField(name, All).GetValue(rp);
        private static TAxGrid Grid(TAxForm rp) => Field<TAxGrid>(rp, "DataGrid");
        /// <summary>
        /// Columns are looked up by name, so reordering them does not break the checks.
        /// </summary>
        private static string[] Col(TAxForm rp, string col) => AxisStart.Column(Grid(rp), Grid(rp).Columns[col].Index);
        /// <summary>
        /// OnClick is protected, so it is invoked by reflection to run the control's click
        /// handlers.
        /// </summary>
        private static void Click(Control c) => typeof(Control).GetMethod("OnClick", All).Invoke(c, new object[] { EventArgs.Empty });

        //明細鍵: 格線的滑鼠點擊, 傳回主程式的記錄
        private static string ClickDetail(TAxForm rp, int row)
        {
            var grid = Grid(rp);
            var log = new StringWriter();
            var stderr = Console.Error;
            // Console.Error is redirected to capture the host's messages during the click.
            Console.SetError(log);
            try
            {
                // A left click at (5,5) inside the ColDetail cell of the given row.
                typeof(DataGridView).GetMethod("OnCellMouseClick", All).Invoke(grid, new object[] {
                    new DataGridViewCellMouseEventArgs(grid.Columns["ColDetail"].Index, row, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) });
                AxisHost.Pump(300);
            }
            finally
            {
                // Restored in finally, so later tests still write to the real stderr even if the
                // invoke throws.
                Console.SetError(stderr);
            }
            return log.ToString();
        }

        [Fact]
        public void QueryForTheAccountFillsTheGridAndTheStatus()
        {
            var rp = Open();
            Assert.Equal("A", Field<Control>(rp, "mcod").Text);
            Assert.Equal("9A95-0012345", Field<Control>(rp, "account").Text);
            Assert.Equal("PP", Field<Control>(rp, "stype").Text);
            // The third row has no settlement date, so its cell is empty.
            Assert.Equal(new[] { "2024/01/05", "2024/01/08", "" }, Col(rp, "ColDealDate"));
            Assert.Equal(new[] { "TWD", "USD", "TWD" }, Col(rp, "ColCurrency"));
            // Amounts keep their sign and thousands separators.
            Assert.Equal(new[] { "-590,840", "1,852", "120,000" }, Col(rp, "ColReceivePay"));
            Assert.Equal("查詢完成", Field<Control>(rp, "InfoLabel").Text);
            Assert.Equal("10:30:15", Field<Control>(rp, "TimeLabel").Text);

            //換帳號: 重新查詢另一帳號; 重新整理鍵亦重查
            Grid(rp).Rows.Clear();
            Field<ComboBox>(rp, "comboAcno").SelectedIndex = 1;
            AxisHost.Pump(800);
            Assert.Equal("9A95-0099999", Field<Control>(rp, "account").Text);
            Assert.Equal(3, Col(rp, "ColDealDate").Length);
            Grid(rp).Rows.Clear();
            Click(Field<Control>(rp, "btnReload"));
            AxisHost.Pump(800);
            Assert.Equal(3, Col(rp, "ColDealDate").Length);
        }

        [Fact]
        public void TheGridShowsOnScreenAboveTheNotesPanel()
        {
            var rp = Open();
            // Ink above 20 for the header (row -1) and the first row means their text is visibly
            // drawn.
            Assert.True(AxisStart.Ink(Grid(rp), Grid(rp).Columns["ColCurrency"].Index, -1, true) > 20);     //幣別
            Assert.True(AxisStart.Ink(Grid(rp), Grid(rp).Columns["ColCurrency"].Index, 0, true) > 20);      //TWD
        }

        [Fact]
        public void DetailOfARowOpensTheSettlementScreen()
        {
            var rp = Open();
            Field<ComboBox>(rp, "comboAcno").SelectedIndex = 1;
            AxisHost.Pump(800);
            var log = ClickDetail(rp, 1);
            Assert.Contains("cannot open TS056502", log);      //TS056502 不在本庫: 主程式收到開啟要求
            // The store is shared, so it is read under its lock. AIndex holds "1", the same as the
            // clicked row index.
            lock (AxisHost.Store) Assert.Equal("1", AxisHost.Store["AIndex"]);
        }

        [Fact]
        public void RowWithoutSettlementDateOpensNothing()
        {
            var rp = Open();
            // Row 2 has no settlement date, so clicking its detail cell logs no open request.
            Assert.DoesNotContain("TS056502", ClickDetail(rp, 2));
        }

        [Fact]
        public void ExportByButtonAndMenu()
        {
            var rp = Open();
            // The same export runs once from the button and once from the menu item.
            foreach (var name in new[] { "btnExcel", "toolStripMenuItem1" })
            {
                var file = Path.Combine(Path.GetTempPath(), "receivepay-" + name + ".xls");
                // File.Delete does not throw when the file is missing, so a fresh run is fine.
                File.Delete(file);
                string offered = null;
                using (AxisStart.Drive(dlg =>
                {
                    // The save dialog is found by its editable file-name combo; returning false
                    // leaves other dialogs alone.
                    var box = AxisStart.Descendants(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (box == null) return false;
                    offered = box.Text;
                    box.Text = file;
                    // The "&" mnemonic is stripped so the button matches "Save".
                    AxisStart.Descendants(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                    return true;
                }))
                {
                    if (name == "btnExcel") Click(Field<Control>(rp, name));
                    else Field<ToolStripMenuItem>(rp, name).PerformClick();
                }
                // The name offered by default is 交割款.xls.
                Assert.Equal("交割款.xls", offered);
                // The file is read with Encoding.Default and must contain the USD row.
                Assert.Contains("USD", File.ReadAllText(file, System.Text.Encoding.Default));
            }
        }
    }
}
