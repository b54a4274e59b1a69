/*
 * Runs the TX_ForeignCoverDayQuery screen against the "foreigncoverday" data and checks the grid
 * and the per-currency totals it builds. Open writes the ForeignTrade flag into the shared
 * AxisHost.Store before loading, because the screen reads it while starting up. Banks reads the
 * bank column without blank rows. The tests cover querying and re-querying by account and refresh,
 * Excel export through a save dialog driven by AxisStart.Drive, the field editor's column list,
 * and the path where foreign trading is not enabled.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Axis;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // 077 海期當日平倉查詢 TX_ForeignCoverDayQuery: pifo2003 送帳號 (12), 回覆 errc/emsg/時間 + 筆數 + 固定長度明細 (前三欄為隱藏的總計用幣別/損益/手續費)
    public class ForeignCoverDayQueryTests
    {
        /// <summary>
        /// Type path of the screen under test.
        /// </summary>
        const string Name = "TX_ForeignCoverDayQuery.TX_ForeignCoverDayQuery.TX_ForeignCoverDayQuery";

        static AxisView Open(string trade, out Form form)
        {
            // Store is shared by every test in the run, so it is written under its own lock.
            lock (AxisHost.Store) AxisHost.Store["ForeignTrade"] = trade;
            return AxisStart.Open(Name, AxisStart.Data("foreigncoverday"), out form);
        }
        static T Get<T>(AxisView view, string name) where T : Control => AxisStart.Find<T>(view.Screen, name);
        static string[] Banks(AxisView view)
        {
            var grid = Get<TAxGrid>(view, "CoverGrid");
            // Blank cells are dropped, so only rows that hold data are compared.
            return AxisStart.Column(grid, grid.Columns["col_CBank"].Index).Where(s => s != "").ToArray();
        }

        [Fact]
        public void ClosedPositionsAreQueriedPerAccountAndTotalledPerCurrency()
        {
            var view = Open("Y", out var form);
            using (form)
            {
                Assert.Equal(new[] { "CME", "CBOT", "OSE" }, Banks(view));
                Assert.Equal("查詢完成", Get<Control>(view, "emsg").Text);
                var curr = Get<ComboBox>(view, "currcomboBox");
                // The currency list has a blank first entry followed by each currency in the
                // reply.
                Assert.Equal(new[] { "", "USD", "JPY" }, curr.Items.Cast<string>());

                //幣別: 損益相加 (1250.5 - 300), 淨損益再扣手續費 (10 + 5)
                curr.SelectedIndex = 1;
                Assert.Equal("950.5", Get<Label>(view, "profitValue").Text);
                Assert.Equal("935.5", Get<Label>(view, "netprofitValue").Text);
                curr.SelectedIndex = 2;
                Assert.Equal("20,000", Get<Label>(view, "profitValue").Text);
                // JPY net profit is 500 below profit, so fees are taken off after summing.
                Assert.Equal("19,500", Get<Label>(view, "netprofitValue").Text);

                //換帳號: 重新查詢 (第二個回覆)
                Get<ComboBox>(view, "comboAcc").SelectedIndex = 1;
                AxisHost.Pump(500);
                Assert.Equal(new[] { "EUREX" }, Banks(view));
                // The currency list is rebuilt from the new reply, not appended to.
                Assert.Equal(new[] { "", "EUR" }, curr.Items.Cast<string>());

                //重新整理: 清空損益後再查詢
                Get<Button>(view, "btnRefresh").PerformClick();
                AxisHost.Pump(500);
                Assert.Equal(new[] { "CME", "CBOT", "OSE" }, Banks(view));
                // Totals are blank again after the refresh until a currency is chosen.
                Assert.Equal("", Get<Label>(view, "profitValue").Text);
            }
        }

        [Fact]
        public void GridExportsToExcelFromButtonAndMenuAndTheFieldEditorLeavesOutTheTotalColumns()
        {
            var view = Open("Y", out var form);
            using (form)
            {
                var grid = Get<TAxGrid>(view, "CoverGrid");
                var file = Path.Combine(Path.GetTempPath(), "foreigncoverday.xls");
                // The button and the context-menu item run through the same dialog handling and
                // file check.
                foreach (var click in new System.Action[] { () => Get<Button>(view, "btnExcel").PerformClick(), () => grid.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Name == "miExcel").PerformClick() })
                {
                    // Deleting first proves the file read below was written by this export.
                    File.Delete(file);
                    // The callback returns false until it finds the save dialog's DropDown name
                    // box, then fills in the path, clicks Save and returns true.
                    using (AxisStart.Drive(dlg =>
                    {
                        var box = AxisStart.Descendants(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                        if (box == null) return false;
                        box.Text = file;
                        AxisStart.Descendants(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                        return true;
                    }))
                        click();
                    // The export contains a contract name taken from the canned reply.
                    Assert.Contains("日經225", File.ReadAllText(file, System.Text.Encoding.Default));
                }

                //欄位編輯: 隱藏的總計欄 (ONLY_READ) 不列入
                List<string> listed = null;
                using (AxisStart.Drive(dlg =>
                {
                    // Any dialog other than the ColumnEditor is ignored.
                    if (!(dlg is ColumnEditor)) return false;
                    var all = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                    // Reads the editor's private selected and unselected list boxes. A field that
                    // is not found gives null, and OfType drops it.
                    listed = new[] { "lboxSel", "lboxUnsel" }.Select(n => typeof(ColumnEditor).GetField(n, all)?.GetValue(dlg)).OfType<ListBox>()
                        .SelectMany(b => b.Items.Cast<ColEditItem>()).Select(i => i.Col.Name).ToList();
                    // Closing the editor lets the menu PerformClick return.
                    dlg.Close();
                    return true;
                }))
                    grid.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Name == "miFieldEditor").PerformClick();
                Assert.Contains("col_CBank", listed);
                // The grid column is listed, but the hidden total column is not.
                Assert.DoesNotContain("col_TotalCur", listed);
            }
        }

        //未開通海外交易: 不查詢, 啟動時通知主畫面 FOREIGN.FUTURES.XXX
        [Fact]
        public void WithoutForeignTradeNothingIsQueriedAndTheHostIsTold()
        {
            var view = Open("N", out var form);
            using (form)
            {
                Assert.Empty(Banks(view));
                var cover = AxisStart.Descendants(view.Screen).OfType<TAxForm>().First(f => f.Name == "TX_ForeignCoverDayQuery");
                var told = new List<string>();
                // Each broadcast id is recorded; returning null gives no reply.
                cover.onTxMessageBroadcast += (s, e) => { told.Add(e._id); return null; };
                // onFire starts the screen; with ForeignTrade "N" it sends the host a message and
                // does not query.
                cover.onFire();
                AxisHost.Pump(300);
                Assert.Contains("FOREIGN.FUTURES.XXX", told);
                Assert.Empty(Banks(view));
            }
        }
    }
}
