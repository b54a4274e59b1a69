/*
 * Tests for the realized-profit detail popup. Each test calls Show, which opens the shell through
 * AxisStart.Open on the stkhistoryrealized data and registers a new ReallizedDetail on the shell's
 * tAxForm1. Show then displays it at a fixed point in the main window. The tests call TxReq and
 * read the popup's private controls by reflection, waiting on AxisHost.Pump for each reply. Every
 * test disposes both the host form and the popup.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Axis;
using RalvoTia;
using TorneNex;
using TX_StkHistoryRealized;
using Xunit;

namespace Program.Tests
{
    // TX_StkHistoryRealized 歷史已實現損益明細 (033): 版本庫只有明細小視窗 ReallizedDetail, 開啟它的畫面不在;
    // 測試如該畫面所做: 由起點開啟殼層 (其 TAxForm 留空), 登錄小視窗 (TxFormRegister), TxShow 於主視窗中心, TxReq 查詢 ah051044
    // tests/data/stkhistoryrealized/ah051044 (固定長度: 筆數 4/訊息 60/時間 6, 筆數 4 + 每筆 343): 2330 現股賣出/買進 兩筆; 第二次回覆 查無資料
    public class StkHistoryRealizedTests
    {
        /// <summary>
        /// Passed to AxisStart.Open as the loader string, in the namespace.type.type form used by
        /// the other screen tests.
        /// </summary>
        private const string Loader = "TX_StkHistoryRealized.TX_StkHistoryRealized.TX_StkHistoryRealized";
        /// <summary>
        /// Sent as the fourth TxReq argument. The first test only checks that lbInput shows it
        /// unchanged.
        /// </summary>
        private const string Mid = "9A95-00123452330    2024031500051 ";
        /// <summary>
        /// Lets GetField and GetMethod reach the private designer fields and protected overrides as
        /// well as public ones.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// GetField returns null for an unknown name, so a misspelt field fails with a
        /// NullReferenceException instead of a clear message.
        /// </summary>
        private static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, All).GetValue(o);
        /// <summary>
        /// Finds the column's index through its designer field, then reads that whole column of
        /// gridDtl with AxisStart.Column.
        /// </summary>
        private static string[] Col(ReallizedDetail dtl, string col) => AxisStart.Column(Field<TAxGrid>(dtl, "gridDtl"), Field<DataGridViewColumn>(dtl, col).Index);
        /// <summary>
        /// Reads row 0 of the summary table tAxTable1 by cell index. Convert.ToString turns a null
        /// value into "".
        /// </summary>
        private static string Cell(ReallizedDetail dtl, int col) => Convert.ToString(Field<TAxTable>(dtl, "tAxTable1").Rows[0].Cells[col].Value);

        private static ReallizedDetail Show(out Form form, out Point center)
        {
            var view = AxisStart.Open(Loader, AxisStart.Data("stkhistoryrealized"), out form);
            var owner = AxisStart.Find<TAxForm>(view.Screen, "tAxForm1");
            var dtl = new ReallizedDetail();
            // Registration comes before TxShow, so the popup already belongs to the shell's form
            // when it is shown.
            owner.TxFormRegister(dtl);
            var wnd = owner.GetMainScreen().AxisMainWindow;
            center = new Point(500, 400);
            // The point is fixed so the placement can be checked exactly in the first test.
            dtl.TxShow(wnd, center);
            return dtl;
        }

        [Fact]
        public void ShowsNearTheHostPointAndLoadsTheChosenItemsDetail()
        {
            var dtl = Show(out var form, out var center);
            using (form)
            using (dtl)
            {
                Assert.True(dtl.Visible);
                // The popup's left edge sits two thirds of its width left of the point, and its
                // top edge half its height above. For a 300×200 popup at (500, 400) that gives
                // (300, 300).
                Assert.Equal(new Point(center.X - dtl.Width * 2 / 3, center.Y - dtl.Height / 2), dtl.Location);
                // Cell 2 already has its caption before any query is made.
                Assert.Equal("查詢時間", Cell(dtl, 2));

                // The currency, profit and rate arguments come back unchanged in summary cells 5,
                // 7 and 9.
                dtl.TxReq("新台幣", "195723", "33.70%", Mid);
                // Gives the queued reply time to arrive and fill the grid before the asserts.
                AxisHost.Pump(800);
                Assert.Equal(Mid, Field<Control>(dtl, "lbInput").Text);
                Assert.Equal(new[] { "現股賣出", "現股買進" }, Col(dtl, "colYYMM2"));
                Assert.Equal(new[] { "2024/03/15", "2024/01/02" }, Col(dtl, "colYYMM1"));
                Assert.Equal(new[] { "780,000", "580,000" }, Col(dtl, "colOknd"));
                Assert.Equal(new[] { "776,549", "-580,826" }, Col(dtl, "colEMsg"));
                Assert.Equal("查詢完成", Cell(dtl, 0));
                Assert.Equal("10:30:15", Cell(dtl, 3));
                Assert.Equal("新台幣", Cell(dtl, 5));
                Assert.Equal("195723", Cell(dtl, 7));
                Assert.Equal("33.70%", Cell(dtl, 9));
                // A positive profit marks cell 7 with the rising colour. The Tag holds a colour
                // array, and only its first entry is checked.
                Assert.Equal(HTSColorIndex.KCLR_TXTUP, ((HTSColorIndex[])Field<TAxTable>(dtl, "tAxTable1").Rows[0].Cells[7].Tag)[0]);
                Assert.True(Field<TAxTable>(dtl, "tAxTable1").Columns[7].Width > 40);     //欄寬依內容 (設計值 2)

                //第二個項目: 格線先清空, 回覆查無資料
                dtl.TxReq("新台幣", "-1200", "-2.5%", Mid);
                // The second canned reply has no rows, so an empty grid shows that the earlier two
                // rows were cleared.
                AxisHost.Pump(800);
                Assert.Empty(Col(dtl, "colYYMM2"));
                Assert.Equal("查無資料", Cell(dtl, 0));
                Assert.Equal("-1200", Cell(dtl, 7));
                // A negative rate colours cell 9 with the falling colour.
                Assert.Equal(HTSColorIndex.KCLR_TXTDOWN, ((HTSColorIndex[])Field<TAxTable>(dtl, "tAxTable1").Rows[0].Cells[9].Tag)[0]);
            }
        }

        [Fact]
        public void ExportsTheDetailAndHidesOnCloseOrDeactivate()
        {
            var dtl = Show(out var form, out _);
            using (form)
            using (dtl)
            {
                dtl.TxReq("新台幣", "195723", "33.70%", Mid);
                AxisHost.Pump(800);
                var file = Path.Combine(Path.GetTempPath(), "stkhistoryrealized.xls");
                // Deleting first makes sure the read below sees this run's export. File.Delete
                // does not throw when the file is absent.
                File.Delete(file);
                // The callback returns false for any dialog without an editable combo box. Once it
                // has typed the path and pressed Save, it returns true.
                using (AxisStart.Drive(dlg =>
                {
                    var box = AxisStart.Descendants(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (box == null) return false;
                    box.Text = file;
                    // Strips the mnemonic ampersand so the button matches on its visible text.
                    AxisStart.Descendants(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                    return true;
                }))
                    Field<ToolStripMenuItem>(dtl, "miExcel").PerformClick();
                // Reads with the system default code page and checks only for the first row's
                // profit.
                Assert.Contains("776,549", File.ReadAllText(file, System.Text.Encoding.Default));

                // Closing only hides the popup, so the same instance can be shown again.
                dtl.Close();
                Assert.False(dtl.Visible);
                Assert.False(dtl.IsDisposed);
                dtl.Show();
                // OnDeactivate is protected, so it is invoked through reflection to simulate
                // losing focus. This also hides the popup without disposing it.
                typeof(Form).GetMethod("OnDeactivate", All).Invoke(dtl, new object[] { EventArgs.Empty });
                Assert.False(dtl.Visible);
                Assert.False(dtl.IsDisposed);
            }
        }

        [Fact]
        public void AnUnreadableProfitOrRateShowsAsZeroInTheFlatColour()
        {
            var dtl = Show(out var form, out _);
            using (form)
            using (dtl)
            {
                // Neither "N/A" nor "--" parses as a number.
                dtl.TxReq("美元", "N/A", "--", Mid);
                AxisHost.Pump(800);
                Assert.Equal("0", Cell(dtl, 7));
                Assert.Equal("0%", Cell(dtl, 9));
                // The profit falls back to 0 and takes the flat colour.
                Assert.Equal(HTSColorIndex.KCLR_TXTSTAY, ((HTSColorIndex[])Field<TAxTable>(dtl, "tAxTable1").Rows[0].Cells[7].Tag)[0]);
                // The unreadable summary values do not stop the detail rows from loading.
                Assert.Equal(2, Col(dtl, "colYYMM2").Length);
            }
        }
    }
}
