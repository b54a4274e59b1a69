/*
 * Opens the TS356897 screen through an AxisHost over the ts356897 data folder and passes it a
 * semicolon-separated parameter string. It then checks what the screen shows once the query reply
 * has been pumped in. Every test goes through Open, which delivers the parameters before the form
 * is shown and pumps messages so the query and its reply finish before any assertion runs. The
 * tests cover the composed query key, the grid rows and their colours, the summary table, the
 * titles, the Excel export, the case with too few parameters, and the painted colours of the
 * summary captions.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Axis;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TS356897 非當沖交割金損益明細 (078): TX_StkDeliveryDetail (075) 以 CreateView "TS356897" 開啟, "/d" 後的 "acc;accname;symb;term" 以 DLL_DOMINO 交給畫面,
    // onFire 組成 mid (" " + 帳號12 + "1" + 商品6 + 序號6) 送出 ah051012 (固定長度: 摘要表 errc/emsg/時間/總損益/總報酬率, 筆數 + 每筆 25 欄)
    // 資料: tests/data/ts356897 (2330 三筆: 現股買進, 兩筆現股賣出; 總損益 1586, 總報酬率 0.27%)
    public class TS356897Tests
    {
        /// <summary>
        /// Delivers the domino parameters before Show, then pumps for 1500 ms so the screen's query
        /// and reply complete before the caller reads any control. The form is returned through out
        /// so each test can dispose it with using.
        /// </summary>
        static AxisView Open(string domino, out Form form)
        {
            form = new Form();
            var view = new AxisHost(AxisStart.Data("ts356897")).Open("TS356897", form);
            AxisHost.Domino(view.Screen, domino);      //as the host does for CreateView(.., "TS356897", "/t/s/p5/d" + data)
            form.Show();
            AxisHost.Pump(1500);
            return view;
        }

        [Fact]
        public void CallersParamsQueryTheDetailAndColourBuySellAndProfit()
        {
            // The four parameters are account, account name, symbol and sequence. Dropping the
            // last one stops the query (see WithoutAllFourParamsNothingIsQueried).
            var view = Open("9A950012345;9A950012345;2330;000001", out var form);
            using (form)
            {
                // The key traced from those parameters: a space, then "9A950012345" padded to 12
                // characters, then "1", then "2330" padded to 6, then "000001" at its full 6.
                Assert.Equal(" 9A950012345 12330  000001", AxisStart.Find<TAxLabel>(view.Screen, "mid").Text);
                var grid = AxisStart.Find<TAxGrid>(view.Screen, "gridDtl");
                // The type-name column index is looked up once and reused for the text check and
                // for the colour checks on rows 0 and 1.
                var type = grid.Columns["colTypeName"].Index;
                Assert.Equal(new[] { "現股買進", "現股賣出", "現股賣出" }, AxisStart.Column(grid, type));
                //應收付金額: "2 值"/"5 值" 損益顏色碼
                Assert.Equal(new[] { "-580,826", "298,673", "283,739" }, AxisStart.Column(grid, grid.Columns["colNetAmt"].Index));
                //買 紅 (6), 賣 綠 (7) (未設定 TS356800-BuySellSpecColor)
                Assert.Equal(view.Screen.GetIndexColor(6).ToArgb(), grid.Rows[0].Cells[type].Style.ForeColor.ToArgb());
                Assert.Equal(view.Screen.GetIndexColor(7).ToArgb(), grid.Rows[1].Cells[type].Style.ForeColor.ToArgb());
                //摘要表: 查詢時間, 訊息, 總損益/總報酬率 > 0 以上漲色
                var msg = AxisStart.Find<TAxTable>(view.Screen, "tbMsg");
                // Summary columns 2, 3, 5 and 7 hold the time, message, total profit and total
                // return. Columns 4 and 6 hold captions (see the black-ground test).
                Assert.Equal(new[] { "10:30:15", "查詢完成", "1,586", "0.27%" }, new[] { 2, 3, 5, 7 }.Select(c => Convert.ToString(msg.Rows[0].Cells[c].Value)));
                // Both totals are positive (1,586 and 0.27%), so both cells expect pure red.
                Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), msg.Rows[0].Cells[5].Style.ForeColor.ToArgb());
                Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), msg.Rows[0].Cells[7].Style.ForeColor.ToArgb());
                // Once a query is made, the account is appended to the title after a full-width
                // colon.
                Assert.Equal("非當沖交割金損益明細：9A950012345", view.Screen.ScreenTitle);
                Assert.Equal("交割金損益", form.Text);      //SendMessage(AxisMainWindow, 0x803): 頁籤名稱
            }
        }

        [Fact]
        public void TheGridExportsToExcel()
        {
            var view = Open("9A950012345;9A950012345;2330;000001", out var form);
            using (form)
            {
                // The file is deleted first so the later read can only see what this run's Save
                // wrote.
                var file = Path.Combine(Path.GetTempPath(), "ts356897.xls");
                File.Delete(file);
                // The Drive callback returns false while the dialog has no editable combo box.
                // Once it finds one, it types the path, clicks Save and returns true.
                using (AxisStart.Drive(dlg =>
                {
                    var box = AxisStart.Descendants(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (box == null) return false;
                    box.Text = file;
                    // Ampersands are stripped because button text may carry a mnemonic marker.
                    AxisStart.Descendants(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                    return true;
                }))
                    AxisStart.Find<TAxButton>(view.Screen, "btnExcel").PerformClick();
                //TAxGrid.ExcelExport: 可見欄位, 定位字元分隔的 .xls
                var lines = File.ReadAllLines(file);
                // One header line plus the three detail rows.
                Assert.Equal(4, lines.Length);
                Assert.Contains("類別", lines[0].Split('\t'));
                // Each row's type field is found by its prefix rather than by position, since the
                // export holds only the visible columns.
                Assert.Equal(new[] { "現股買進", "現股賣出", "現股賣出" }, lines.Skip(1).Select(l => l.Split('\t').First(f => f.StartsWith("現股"))));
                Assert.Contains("-580,826", lines[1].Split('\t'));
            }
        }

        [Fact]
        public void WithoutAllFourParamsNothingIsQueried()
        {
            //開啟者的參數少於 4 段: onBeforeTxSend 不送查詢, 格線與摘要表空白
            var view = Open("9A950012345;9A950012345;2330", out var form);
            using (form)
            {
                // No query was sent, so the grid has no rows, the key label stays empty, the
                // profit cell is blank and the title has no account suffix.
                Assert.Empty(AxisStart.Column(AxisStart.Find<TAxGrid>(view.Screen, "gridDtl"), 0));
                Assert.Equal("", AxisStart.Find<TAxLabel>(view.Screen, "mid").Text);
                Assert.Equal("", Convert.ToString(AxisStart.Find<TAxTable>(view.Screen, "tbMsg").Rows[0].Cells[5].Value));
                Assert.Equal("非當沖交割金損益明細", view.Screen.ScreenTitle);
            }
        }

        [Fact]
        public void TheSummaryTableDrawsItsWhiteCaptionsOnABlackGround()
        {
            var view = Open("9A950012345;9A950012345;2330;000001", out var form);
            using (form)
            {
                //摘要表底 BLACK_FF4: 黑; 總損益、總報酬率 (NORMAL) 白字
                form.Size = new Size(1100, 400);
                AxisHost.Pump(300);
                var tb = AxisStart.Find<TAxTable>(view.Screen, "tbMsg");
                foreach (var col in new[] { 4, 6 })
                {
                    // For caption columns 4 and 6, more than 20 pixels in the cell must be bright
                    // (brightness above 0.8). The ground colour Ink returns must be dark (below
                    // 0.2).
                    Assert.True(AxisStart.Ink(tb, p => p.GetBrightness() > 0.8f, out var ground, tb.GetCellDisplayRectangle(col, 0, true)) > 20);
                    Assert.True(ground.GetBrightness() < 0.2f);
                }
            }
        }
    }
}
