/*
 * Tests TS056197, the cost-adjustment detail screen that another screen opens with a
 * semicolon-separated parameter string. Open builds a host on the ts056197 data, passes that
 * string through AxisHost.Domino when one is given, shows the form and pumps. The first test
 * checks the header labels and the three-row grid. It also checks that the grid exports to an
 * .xlsx file through the save dialog. The second test checks that fewer than five fields leave the
 * screen unqueried.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Axis;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TS056197 成本調整明細 (108): TS056198 (081) 以 CreateView "TS056197" 開啟, "/d" 後的 "acc;accname;x;y;mid" 以 DLL_DOMINO 交給畫面,
    // onFire 解析後以 mid 送出 ah051023 (固定長度: errc/emsg/t_time/a_loan_item + 筆數 + 每筆 203 bytes)
    // 資料: tests/data/ts056197 (2330 三筆: 現股買進 原始交易日 0, 配股, 現股賣出)
    public class TS056197Tests
    {
        /// <summary>
        /// Fifth field of the parameter string; lbInput must show it unchanged.
        /// </summary>
        const string Mid = "D9A950077777 2330  20240315A00012";

        static AxisView Open(string domino, out Form form)
        {
            form = new Form();
            var view = new AxisHost(AxisStart.Data("ts056197")).Open("TS056197", form);
            if (domino != null) AxisHost.Domino(view.Screen, domino);      //as the host does for CreateView(.., "TS056197", "/t/s/p5/d" + data)
            form.Show();
            AxisHost.Pump(1500);
            return view;
        }

        [Fact]
        public void CallersParamsQueryTheAdjustmentsAndTheGridExportsToXlsx()
        {
            // Five fields: account, account display name, two numbers, and Mid.
            var view = Open($"9A950077777;9A95-0077777 王小明;640;450;{Mid}", out var form);
            using (form)
            {
                Assert.Equal("9A95-0077777 王小明", AxisStart.Find<TAxLabel>(view.Screen, "lbAcno").Text);
                Assert.Equal(Mid, AxisStart.Find<TAxLabel>(view.Screen, "lbInput").Text);
                var grid = AxisStart.Find<TAxGrid>(view.Screen, "gridDtl");
                Assert.Equal(new[] { "現股買進", "配股", "現股賣出" }, AxisStart.Column(grid, grid.Columns["ColKind"].Index));
                //原始交易日 0 顯示 "-", 其餘為日期格式
                Assert.Equal(new[] { "-", "2024/03/15", "2024/03/15" }, AxisStart.Column(grid, grid.Columns["ColODate"].Index));
                Assert.Equal(new[] { "580,000", "0", "-174,000" }, AxisStart.Column(grid, grid.Columns["ColAMT"].Index));
                Assert.Equal("成本調整明細", form.Text);

                // The target file is deleted first, so the workbook opened afterwards can only be
                // the one just written.
                var file = Path.Combine(Path.GetTempPath(), "ts056197.xlsx");
                File.Delete(file);
                // The callback handles the save dialog opened by the Excel button. It returns
                // false while the dialog has no editable combo box. Once the box is there, it
                // types the path into it, clicks Save and returns true.
                using (AxisStart.Drive(dlg =>
                {
                    var box = AxisStart.Descendants(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (box == null) return false;
                    box.Text = file;
                    // Ampersands are stripped so that a mnemonic caption such as "&Save" still
                    // matches.
                    AxisStart.Descendants(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                    return true;
                }))
                    AxisStart.Find<TAxButton>(view.Screen, "btnExcel").PerformClick();
                using (var book = new ClosedXML.Excel.XLWorkbook(file))
                {
                    var ws = book.Worksheet(1);
                    Assert.Equal("成本調整明細", ws.Name);
                    Assert.Contains(ws.CellsUsed(), c => c.GetString() == "現股賣出");
                    // Cells are compared by their string value, and 273000 is expected without
                    // thousands separators.
                    Assert.Contains(ws.CellsUsed(), c => c.GetString() == "273000");
                }
            }
        }

        [Fact]
        public void WithoutAllFiveParamsNothingIsQueried()
        {
            //開啟者的參數少於 5 段 (或從選單直接開啟): 不送查詢, 格線空白, 帳號欄維持設計時文字
            var view = Open("9A950077777;9A95-0077777 王小明;640;450", out var form);
            using (form)
            {
                // An empty column 0 means the grid has no rows.
                Assert.Empty(AxisStart.Column(AxisStart.Find<TAxGrid>(view.Screen, "gridDtl"), 0));
                Assert.Equal("帳號:", AxisStart.Find<TAxLabel>(view.Screen, "lbAcno").Text);
                Assert.Equal("成本調整明細", form.Text);
            }
        }
    }
}
