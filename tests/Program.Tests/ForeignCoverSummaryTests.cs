/*
 * Runs the TX_ForeignCoverSummary open-position summary screen against the "foreigncover" data.
 * Open sets the ForeignTrade flag in the shared store before loading. Symbols reads grid column 5
 * without blank rows. The tests check per-currency totals, re-querying on account change and
 * refresh, Excel export from both the button and the menu through a dialog callback, that the
 * field editor opens, and that with trading off only the host notice is sent.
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
    // 014 海期未平倉彙總 TX_ForeignCoverSummary: pifo2001 以帳號開頭 ("pifo2001.F"), 回覆 使用者/errc/emsg/時間 + 筆數 + 固定長度明細
    public class ForeignCoverSummaryTests
    {
        /// <summary>
        /// Type path of the screen under test.
        /// </summary>
        const string Name = "TX_ForeignCoverSummary.TX_ForeignCoverSummary.TX_ForeignCoverSummary";

        static AxisView Open(string trade, out Form form)
        {
            // Written under the store's lock because the store is shared across tests.
            lock (AxisHost.Store) AxisHost.Store["ForeignTrade"] = trade;
            return AxisStart.Open(Name, AxisStart.Data("foreigncover"), out form);
        }
        static T Get<T>(AxisView view, string name) where T : Control => AxisStart.Find<T>(view.Screen, name);
        /// <summary>
        /// The symbol column is addressed by its position, 5, so reordering the grid columns breaks
        /// this helper.
        /// </summary>
        static string[] Symbols(AxisView view) => AxisStart.Column(Get<TAxGrid>(view, "CoverGrid"), 5).Where(s => s != "").ToArray();

        [Fact]
        public void OpenPositionsAreQueriedPerAccountAndTotalledPerCurrency()
        {
            var view = Open("Y", out var form);
            using (form)
            {
                Assert.Equal(new[] { "ES", "YM", "NK" }, Symbols(view));
                Assert.Equal("查詢完成", Get<Control>(view, "emsg").Text);
                var curr = Get<ComboBox>(view, "currcomboBox");
                Assert.Equal(new[] { "", "USD", "JPY" }, curr.Items.Cast<string>());

                //幣別: 同幣別損益相加 (1250.5 - 300)
                curr.SelectedIndex = 1;
                Assert.Equal("950.5", Get<Label>(view, "profitValue").Text);
                // Net profit equals profit here, so this data has no fees to subtract.
                Assert.Equal("950.5", Get<Label>(view, "netprofitValue").Text);
                curr.SelectedIndex = 2;
                Assert.Equal("20,000", Get<Label>(view, "profitValue").Text);

                //換帳號: 重新查詢
                Get<ComboBox>(view, "comboAcc").SelectedIndex = 1;
                AxisHost.Pump(500);
                Assert.Equal(new[] { "FDAX" }, Symbols(view));
                // The currency list is replaced by the second account's currencies.
                Assert.Equal(new[] { "", "EUR" }, curr.Items.Cast<string>());

                //重新整理
                Get<Button>(view, "btnRefresh").PerformClick();
                AxisHost.Pump(500);
                Assert.Equal(new[] { "ES", "YM", "NK" }, Symbols(view));
                // After refresh the totals stay blank until a currency is chosen again.
                Assert.Equal("", Get<Label>(view, "profitValue").Text);
            }
        }

        [Fact]
        public void GridExportsToExcelFromButtonAndMenuAndTheFieldEditorOpens()
        {
            var view = Open("Y", out var form);
            using (form)
            {
                var file = Path.Combine(Path.GetTempPath(), "foreigncover.xls");
                // The button and the context-menu item share the same export check.
                foreach (var click in new System.Action[] { () => Get<Button>(view, "btnExcel").PerformClick(), () => Get<TAxGrid>(view, "CoverGrid").ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Name == "miExcel").PerformClick() })
                {
                    // Deleting first proves the file read afterwards is new output.
                    File.Delete(file);
                    // The callback fills in the path and returns true only once the dialog's
                    // DropDown name box exists; any other window returns false.
                    using (AxisStart.Drive(dlg =>
                    {
                        var box = AxisStart.Descendants(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                        if (box == null) return false;
                        box.Text = file;
                        AxisStart.Descendants(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                        return true;
                    }))
                        click();
                    Assert.Contains("日經225", File.ReadAllText(file, System.Text.Encoding.Default));
                }

                string editor = null;
                // Any dialog counts; it is recorded by type name and closed so the click returns.
                using (AxisStart.Drive(dlg => { editor = dlg.GetType().Name; dlg.Close(); return true; }))
                    Get<TAxGrid>(view, "CoverGrid").ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Name == "miFieldEditor").PerformClick();
                Assert.NotNull(editor);
            }
        }

        //未開通海外交易: 不查詢, 啟動時通知主畫面 FOREIGN.FUTURES.XXX
        [Fact]
        public void WithoutForeignTradeNothingIsQueriedAndTheHostIsTold()
        {
            var view = Open("N", out var form);
            using (form)
            {
                // With ForeignTrade "N", loading does not fill the grid.
                Assert.Empty(Symbols(view));
                var cover = AxisStart.Descendants(view.Screen).OfType<TAxForm>().First(f => f.Name == "TX_ForeignCoverSummary");
                var told = new List<string>();
                // Records broadcast ids; returning null gives no reply.
                cover.onTxMessageBroadcast += (s, e) => { told.Add(e._id); return null; };
                cover.onFire();
                AxisHost.Pump(300);
                // The host is told when the screen fires, and no symbols appear.
                Assert.Contains("FOREIGN.FUTURES.XXX", told);
                Assert.Empty(Symbols(view));
            }
        }
    }
}
