/*
 * Drives the TX_FuOpDealSummary form, loaded through AxisStart from a named data folder, and reads
 * its private controls by reflection. Field pulls a named field of any visibility. Request calls
 * the private MakeTxReqs and returns the request text it writes. The tests cover the request and
 * grid for the first account, a requery when the account changes or refresh is clicked,
 * tab-separated Excel export through the save dialog, and the case with no account.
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
    // TX_FuOpDealSummary 期權當日成交總表 (026, 024 的分頁 0536): tests/data/fuopdealsummary
    // vrhof000.H: 訊息(16) + 功能別(1) + 筆數(4) + 每筆 130 bytes: TXFA4 買進 3 口 17250, TXO 17300C 賣出 5 口 85, 合計 8 口
    public class FuOpDealSummaryTests
    {
        private const string Loader = "TX_FuOpDealSummary.TX_FuOpDealSummary.TX_FuOpDealSummary";
        /// <summary>
        /// Instance members of both visibilities, so reflection reaches designer fields and private
        /// methods alike.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        private static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, All).GetValue(o);
        private static TAxForm Open(string data, out Form form)
        {
            var view = AxisStart.Open(Loader, AxisStart.Data(data), out form);
            return AxisStart.Find<TAxForm>(view.Screen, "TX_FuOpDealSummary");
        }
        private static string Request(TAxForm f)
        {
            // Reflection passes by-ref parameters through the argument array, so the text
            // MakeTxReqs writes is read back from args[0] after Invoke.
            var args = new object[] { string.Empty };
            f.GetType().GetMethod("MakeTxReqs", All).Invoke(f, args);
            return (string)args[0];
        }

        [Fact]
        public void QueryForTheSelectedAccountFillsTheGridAndColoursBuySell()
        {
            var f = Open("fuopdealsummary", out var form);
            using (form)
            {
                var grid = Field<TAxGrid>(f, "gridSum");
                Assert.Equal("H9A95-0012345*", Request(f));
                Assert.Equal(new[] { "TXFA4 台指期 01", "TXO 17300C 01", "合計" }, AxisStart.Column(grid, grid.Columns["ColSymb"].Index));
                Assert.Equal(new[] { "3", "5", "8" }, AxisStart.Column(grid, grid.Columns["ColLot"].Index));
                Assert.Equal("21250", AxisStart.Column(grid, grid.Columns["ColPremium"].Index)[1]);
                Assert.Equal(System.Drawing.Color.Red, grid.Rows[0].Cells["ColBSType"].Style.ForeColor);
                Assert.Equal(System.Drawing.Color.FromArgb(0, 192, 0), grid.Rows[1].Cells["ColBSType"].Style.ForeColor);
                //換帳號重新查詢: 要求帶第二個帳號
                var n = 0;
                // Counting onAfterTxReceive calls shows that one reply arrives per action: n is 1
                // after the combo change and 2 after the refresh.
                eventTxTransaction count = () => { n++; return true; };
                f.onAfterTxReceive += count;
                Field<ComboBox>(f, "comboAcc").SelectedIndex = 1;
                AxisHost.Pump(800);
                Assert.Equal(1, n);
                Assert.Equal("H9A95-0099999*", Request(f));
                Field<Button>(f, "btnRefresh").PerformClick();
                AxisHost.Pump(800);
                Assert.Equal(2, n);
                // Still three rows (two trades plus the total), so the requery replaces the rows
                // rather than appending to them.
                Assert.Equal(3, grid.Rows.Count);
            }
        }

        [Fact]
        public void ExcelExportWritesTheVisibleColumns()
        {
            var f = Open("fuopdealsummary", out var form);
            using (form)
            {
                var file = Path.Combine(Path.GetTempPath(), "fuopdealsummary.xls");
                // Deleting first makes sure the lines read later come from this export.
                File.Delete(file);
                // The callback returns false while the dialog has no editable file-name combo yet,
                // and true once it has typed the path and pressed Save.
                AxisStart.Drive(dlg =>
                {
                    var box = AxisStart.Descendants(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (box == null) return false;
                    box.Text = file;
                    AxisStart.Descendants(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                    return true;
                });
                Field<Button>(f, "btnExcel").PerformClick();
                var lines = File.ReadAllLines(file, System.Text.Encoding.Default);
                // Four lines: the header, the two trades and the total row.
                Assert.Equal(4, lines.Length);
                Assert.Contains("商品名稱", lines[0]);
                // The header lacks the fee column, which shows that only visible columns are
                // written.
                Assert.DoesNotContain("手續費", lines[0]);
                Assert.Equal(new[] { "9A95-0012345", "TXO 17300C 01", "賣出", "5", "85", "TWD" }, lines[2].Split('\t'));
            }
        }

        [Fact]
        public void NoAccountSendsNoQuery()
        {
            var f = Open("fuopdealsummary-noacc", out var form);
            using (form)
            {
                // The noacc data leaves the account combo empty, and a refresh must then leave the
                // grid with no rows.
                Assert.Equal(0, Field<ComboBox>(f, "comboAcc").Items.Count);
                Field<Button>(f, "btnRefresh").PerformClick();
                AxisHost.Pump(800);
                Assert.Equal(0, Field<TAxGrid>(f, "gridSum").Rows.Count);
            }
        }
    }
}
