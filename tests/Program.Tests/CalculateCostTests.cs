/*
 * Runs the TS056198 screen against recorded replies in the calculatecost data folder, and each
 * test starts from a fresh host and form. Open hands the screen the caller's parameter string,
 * then pumps messages until the first reply fills the detail grid. Grid and Col read cell text
 * back by column name, and Answer confirms any message box while recording its text. Each test
 * then clicks a button or invokes a grid handler and pumps again, so the next recorded reply
 * (requery, restore or the detail screen) is applied before the assertions run.
 */
using System;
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
    // TS056198 未實現損益明細 (081): 開啟者以 DLL_DOMINO 交來 "acc;accname;x;y;IsIntraQuery;mid", onFire 解析後以 mid 送出 ah051021
    // (固定長度: errc/emsg/time + 費率 + 筆數 + 每筆 253 bytes), 設定/還原自訂成本送 ah051025 後重新查詢, 明細鈕以 CreateView 開 TS056197 (108)
    // 資料: tests/data/calculatecost (ah051021 三次回覆: 原始 / 第 1 筆自訂成本 550 / 還原; ah051025; ah051023 即 ts056197 的)
    public class CalculateCostTests
    {
        /// <summary>
        /// Last field of Param; the screen shows it back unchanged in lbInput.
        /// </summary>
        const string Mid = "9A950077777 2330";
        /// <summary>
        /// Semicolon-separated fields in the order the screen parses them; the second field
        /// reappears after the '帳號: ' prefix of the account label.
        /// </summary>
        const string Param = "9A950077777;9A95-0077777 王小明;640;450;False;" + Mid;
        /// <summary>
        /// Lets reflection reach the message box's private text field and the grid's protected
        /// click method.
        /// </summary>
        const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// The caller owns the returned form and must dispose it; the 1500 ms pump gives the first
        /// recorded reply time to fill the grid before any assertion.
        /// </summary>
        static AxisView Open(AxisHost host, out Form form)
        {
            form = new Form();
            var view = host.Open("TS056198", form);
            AxisHost.Domino(view.Screen, Param);      //as the caller's CreateView(.., "TS056198", "/t/s/p5/d" + data)
            form.Show();
            AxisHost.Pump(1500);
            return view;
        }
        static TAxGrid Grid(AxisView view) => AxisStart.Find<TAxGrid>(view.Screen, "gridDtl");
        /// <summary>
        /// Gives one string per row, so the arrays in the tests list the detail rows first and the
        /// subtotal row last.
        /// </summary>
        static string[] Col(TAxGrid grid, string name) => AxisStart.Column(grid, grid.Columns[name].Index);
        //MessageBox 的訊息, 並按下 Yes/OK
        static Timer Answer(List<string> said) => AxisStart.Drive(dlg =>
        {
            // Uses the dialog's private msgbox_text field when it exists and otherwise the window
            // caption, so either kind of message box records its text.
            said.Add(dlg.GetType().GetField("msgbox_text", All)?.GetValue(dlg) as string ?? dlg.Text);
            // Matches on DialogResult or on the caption, so the first affirmative button is
            // pressed however it is labelled; First throws if there is none.
            dlg.Controls.OfType<Button>().First(b => b.DialogResult == DialogResult.Yes || b.DialogResult == DialogResult.OK || b.Text == "Yes" || b.Text == "OK").PerformClick();
            return true;
        });

        [Fact]
        public void CallersParamsQueryTheDetailWithProfitColoursAndTheGridExportsToXlsx()
        {
            var view = Open(new AxisHost(AxisStart.Data("calculatecost")), out var form);
            using (form)
            {
                Assert.Equal("帳號: 9A95-0077777 王小明", AxisStart.Find<TAxLabel>(view.Screen, "lbAcno").Text);
                Assert.Equal(Mid, AxisStart.Find<TAxLabel>(view.Screen, "lbInput").Text);
                Assert.Equal("未實現損益明細", form.Text);
                var grid = Grid(view);
                // Row 3 has an empty kind and is the subtotal row.
                Assert.Equal(new[] { "現股", "現股", "融資", "" }, Col(grid, "ColKind"));
                Assert.Equal(new[] { "15325", "-49467", "-14719", "-48861" }, Col(grid, "ColPL"));
                Assert.Equal(new[] { "2.64%", "-3.98%", "-2.41%", "-2.01%" }, Col(grid, "ColPLRate"));
                Func<int, string, HTSColorIndex> fg = (r, c) => ((IHtsGridCellInterface)grid.Rows[r].Cells[c]).ForeColorIndex;
                // Colour follows the sign: 15325 in row 0 is drawn as up, -49467 in row 1 as down,
                // and the subtotal's negative rate is also drawn as down.
                Assert.Equal(HTSColorIndex.KCLR_TXTUP, fg(0, "ColPL"));
                Assert.Equal(HTSColorIndex.KCLR_TXTDOWN, fg(1, "ColPL"));
                Assert.Equal(HTSColorIndex.KCLR_TXTDOWN, fg(3, "ColPLRate"));
                //明細鈕只在一般 (交易類別代碼 0) 的明細列; 小計列沒有自訂成本
                Func<int, string, bool> shown = (r, c) => ((TAxGridExCommonCell)grid.Rows[r].Cells[c]).ShowEx;
                Assert.Equal(new[] { true, true, false, false }, Enumerable.Range(0, 4).Select(r => shown(r, "ColDetail")));
                // The margin row (row 2) hides its detail button but keeps the custom cost cell.
                Assert.Equal(new[] { true, true, true, false }, Enumerable.Range(0, 4).Select(r => shown(r, "ColCustCost")));

                var file = Path.Combine(Path.GetTempPath(), "ts056198.xlsx");
                // Deleted first so the workbook opened below can only be the one this export
                // wrote.
                File.Delete(file);
                using (AxisStart.Drive(dlg =>
                {
                    // The save dialog is recognised by its editable file-name combo box; any other
                    // dialog makes the callback return false without being touched.
                    var box = AxisStart.Descendants(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (box == null) return false;
                    box.Text = file;
                    // Ampersands are stripped because a button caption may carry a mnemonic
                    // marker.
                    AxisStart.Descendants(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                    return true;
                }))
                    AxisStart.Find<TAxButton>(view.Screen, "btnExcel").PerformClick();
                // Reading the file back with ClosedXML and finding known cell values shows that
                // the grid content was written, not just an empty file.
                using (var book = new ClosedXML.Excel.XLWorkbook(file))
                {
                    var ws = book.Worksheet(1);
                    Assert.Equal("未實現損益明細", ws.Name);
                    Assert.Contains(ws.CellsUsed(), c => c.GetString() == "融資");
                    Assert.Contains(ws.CellsUsed(), c => c.GetString() == "-49467");
                }
            }
        }

        [Fact]
        public void CustomCostIsSentAndRequeriedThenRestored()
        {
            var view = Open(new AxisHost(AxisStart.Data("calculatecost")), out var form);
            using (form)
            {
                var grid = Grid(view);
                var cost = AxisStart.Find<TAxLabel>(view.Screen, "lbCostInput");
                // Types into row 0's spin cell, so the value passes through the cell's edit path
                // before btnSet reads it.
                AxisStart.TypeInSpinCell(grid, "ColCustCost", 0, "550");
                AxisStart.Find<TAxButton>(view.Screen, "btnSet").PerformClick();
                //C + 帳號(12) + I + 筆數(4) + 每筆 成交日(8) 序號(6) 代號(8) 自訂成本價(8); 只送有自訂成本的列
                Assert.Equal("C9A950077777 I1   20240315A000122330    550     ", cost.Text);
                // Waits for the second recorded reply, which carries the custom cost of 550 for
                // row 0.
                AxisHost.Pump(1000);
                Assert.Equal(new[] { "550.00", "", "", "" }, Col(grid, "ColNewCost"));
                // Row 0 and the subtotal both rise by 30000 (15325 to 45325, and -48861 to
                // -18861), while the other rows stay as they were.
                Assert.Equal(new[] { "45325", "-49467", "-14719", "-18861" }, Col(grid, "ColPL"));

                var said = new List<string>();
                // The restore button asks for confirmation first; Answer clicks Yes and keeps the
                // prompt text.
                using (Answer(said))
                    AxisStart.Find<TAxButton>(view.Screen, "btnBack").PerformClick();
                Assert.Equal(new[] { "是否還原自設成本 ? !" }, said);
                //還原: 每一明細列送出它的新成本價
                Assert.Equal("C9A950077777 D3   20240315A000122330    550.00  20240402A000312330            20240510B000072330            ", cost.Text);
                AxisHost.Pump(1000);
                // After the third reply every new-cost cell is blank again and row 0 shows its
                // original profit.
                Assert.Equal(new[] { "", "", "", "" }, Col(grid, "ColNewCost"));
                Assert.Equal("15325", Col(grid, "ColPL")[0]);
            }
        }

        [Fact]
        public void DetailButtonOpensTheLotAdjustmentScreenWithThisRowsKey()
        {
            var host = new AxisHost(AxisStart.Data("calculatecost"));
            var view = Open(host, out var form);
            using (form)
            {
                var grid = Grid(view);
                // Invokes the grid's protected OnCellMouseClick with a left click on row 1's
                // detail cell, so the grid's own click handling decides what opens.
                typeof(TAxGrid).GetMethod("OnCellMouseClick", All).Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(grid.Columns["ColDetail"].Index, 1, 2, 2, new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0)) });
                AxisHost.Pump(1500);
                // The detail screen opens as a new view, so it is the last view the host tracks.
                var detail = host.Views.Last();
                // Disposing the detail view's parent form closes that screen as well as the outer
                // form.
                using (detail.Parent as Form)
                {
                    Assert.Equal("TS056197.AxScreen", detail.Screen.GetType().FullName);
                    //D + 帳號(12) + 代號(6) + 成交日(8) + 櫃員序號(6)
                    Assert.Equal("D9A950077777 2330  20240402A00031", AxisStart.Find<TAxLabel>(detail.Screen, "lbInput").Text);
                    Assert.Equal("帳號: 9A95-0077777 王小明", AxisStart.Find<TAxLabel>(detail.Screen, "lbAcno").Text);
                    var dtl = AxisStart.Find<TAxGrid>(detail.Screen, "gridDtl");
                    Assert.Equal(3, dtl.Rows.Count);
                }
            }
        }

        [Fact]
        public void CustomCostOnAMarginLotIsRefusedAndNothingIsSent()
        {
            var view = Open(new AxisHost(AxisStart.Data("calculatecost")), out var form);
            using (form)
            {
                var grid = Grid(view);
                var cost = AxisStart.Find<TAxLabel>(view.Screen, "lbCostInput");
                var before = cost.Text;
                ((TAxGridExNumericSpinCell)grid.Rows[2].Cells["ColCustCost"]).NumericValue = 600m;     //第 3 筆 融資: 可否自訂成本 N
                var said = new List<string>();
                using (Answer(said))
                    AxisStart.Find<TAxButton>(view.Screen, "btnSet").PerformClick();
                // The message numbers rows from 1, so row index 2 is reported as the 3rd.
                Assert.Equal(new[] { "第3筆為當日現股或資、券，請重新查詢" }, said);
                // Pumps anyway, so any request or requery that did go out would show up before the
                // checks.
                AxisHost.Pump(800);
                Assert.Equal(before, cost.Text);
                Assert.Equal("15325", Col(grid, "ColPL")[0]);       //沒有重新查詢: 仍是第一次回覆
            }
        }
    }
}
