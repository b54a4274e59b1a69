/*
 * Tests the option cross-month quote screen against the opttquotcross data directory. The screen's
 * private fields and handlers are reached by reflection. The screen loads products and strikes,
 * queries the underlying and then its quote, and sends one query per month whose reply fills that
 * month's column. Realtime alerts update single cells, a grid click syncs a symbol to another
 * screen, and a double click broadcasts an order trigger. Refresh, Excel export and an underlying
 * without a code are covered last.
 */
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
    // TX_OptTQuotCross 選擇權跨月行情 (086)
    // tests/data/opttquotcross: pibo0415.F (商品 TXO CDO, 履約價 23000 23100* 23200), pibo0415.S (換商品: 1040 1050* 1060),
    // pibo0498.T / .C (標的 FTXFA7 / I2330), pibopoop.@ (標的報價), pibopoop (各月份買權 1..5 賣權 1..5 依序各一筆), alert (TXO23100A7 成交價/量)
    public class OptTQuotCrossTests
    {
        /// <summary>
        /// Passed to host.Open. Its last segment is the screen name that Find looks for.
        /// </summary>
        private const string Loader = "TX_OptTQuotCross.TX_OptTQuotCross.TX_OptTQuotCross";
        /// <summary>
        /// Covers public and non-public instance members, so grid fields, columns and event
        /// handlers are found whatever their access.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        //另一個畫面: 記下主程式轉來的商品連動
        private class RecordForm : TAxForm
        {
            public readonly List<string> Got = new List<string>();
            public override void onDllTrigger(ushort Stat, string Data)
            {
                // Only status 0 counts as a symbol sync. Any other status is ignored.
                if (Stat == 0) Got.Add(Data);
            }
        }

        /// <summary>
        /// Unlike the order box tests, the form is shown only after the screen is loaded, and a
        /// single 2 s pump covers both startup and the first round of queries.
        /// </summary>
        private static TAxForm Open(Form form, string data, out AxisHost host)
        {
            host = new AxisHost(data);
            host.StartServices(form);
            var view = host.Open(Loader, form);
            form.Show();
            AxisHost.Pump(2000);
            return AxisStart.Find<TAxForm>(view.Screen, "TX_OptTQuotCross");
        }

        /// <summary>
        /// If name is wrong, GetField returns null and GetValue throws NullReferenceException. If
        /// the type differs, the cast throws InvalidCastException.
        /// </summary>
        private static T Field<T>(object obj, string name) => (T)obj.GetType().GetField(name, All).GetValue(obj);

        private static string Cell(TAxForm q, string col, int row)
        {
            // The column is found by the field's Index, so it works however columns are reordered.
            // Convert.ToString turns a null cell into an empty string.
            return System.Convert.ToString(Field<TAxGrid>(q, "gridTQuot").Rows[row].Cells[Field<DataGridViewColumn>(q, col).Index].Value);
        }

        private static void Click(TAxForm q, string handler, string col, int row)
        {
            // Calls the handler directly with a null sender and cell arguments. Row -1 stands for
            // the header.
            q.GetType().GetMethod(handler, All).Invoke(q, new object[] { null, new DataGridViewCellEventArgs(Field<DataGridViewColumn>(q, col).Index, row) });
        }

        [Fact]
        public void ProductsStrikesUnderlyingAndEachMonthAreQueriedAndUpdatedFromRts()
        {
            using (var form = new Form())
            {
                var q = Open(form, AxisStart.Data("opttquotcross"), out var host);
                var ccod = Field<TAxComboBox>(q, "outCCod");
                var stpr = Field<TAxComboBox>(q, "outStrikePrc");
                Assert.Equal(new[] { "TXO", "CDO" }, ccod.Items.Cast<TAxComboItem>().Select(i => i.code));
                Assert.Equal(new[] { "23000", "23100", "23200" }, stpr.Items.Cast<TAxComboItem>().Select(i => i.name));
                // The strike marked in pibo0415.F is the one selected after loading.
                Assert.Equal("23100", ((TAxComboItem)stpr.SelectedItem).name);

                //標的 (期貨選擇權): pibo0498 → pibopoop 報價表
                var target = Field<TAxTable>(q, "tableTarget");
                // The underlying is a futures contract, so the target table shows the futures
                // name, price and volume label.
                Assert.Equal("TXFA7", target.TxIdValue);
                Assert.Equal("臺指期01", target.Rows[0].Cells[0].Value);
                Assert.Equal("23,150", target.Rows[0].Cells[1].Value);
                Assert.Equal("成交量", target.Rows[0].Cells[5].Value);

                //每個月份各一筆 SendTR, 回覆依 TxKey 填入該月份欄
                Assert.Equal("2027/01", Field<DataGridViewColumn>(q, "colCMon1").HeaderText);
                Assert.Equal("2027/05", Field<DataGridViewColumn>(q, "colPMon5").HeaderText);
                // Rows are fixed per field, so these cells show each month's reply landing only in
                // its own column.
                Assert.Equal("240", Cell(q, "colCMon4", 0));
                Assert.Equal("132", Cell(q, "colPMon3", 1));
                Assert.Equal("0.52", Cell(q, "colCMon2", 13));
                // SendRealtime pushes the alert data; the pump lets the screen apply it.
                host.SendRealtime();
                AxisHost.Pump(500);
                //即時: alert 的 TXO23100A7 成交價 233 成交量 1234 只更新買權第一個月
                Assert.Equal("233", Cell(q, "colCMon1", 2));
                Assert.Equal("1,234", Cell(q, "colCMon1", 6));
                // The put column of another month keeps its queried value, proving the alert only
                // touched its own symbol's column.
                Assert.Equal("121", Cell(q, "colPMon2", 2));

                //換商品 CDO: 功能別 S 查履約價, 再查各月份與股票選擇權的標的
                ccod.SelectedIndex = 1;
                AxisHost.Pump(1500);
                Assert.Equal("1050", ((TAxComboItem)stpr.SelectedItem).name);
                Assert.Equal("2330", target.TxIdValue);
                Assert.Equal("成交金額(億)", target.Rows[0].Cells[5].Value);
                Assert.Equal("2027/03", Field<DataGridViewColumn>(q, "colCMon3").HeaderText);
            }
        }

        [Fact]
        public void ClickSyncsTheMonthsSymbolAndDoubleClickTriggersAnOrder()
        {
            using (var form = new Form())
            {
                var q = Open(form, AxisStart.Data("opttquotcross"), out var host);
                var other = new RecordForm();
                // A second view, registered in host.Views, holds a RecordForm on its own screen,
                // so the host has a place to deliver symbol syncs.
                var view = new AxisView(host, 90, "TSTEST", false);
                form.Controls.Add(view);
                host.Views.Add(view);
                var screen = new TAxScreen();
                screen.Controls.Add(other);
                screen.axCreate(view.Handle);
                AxisHost.Pump(500);

                Click(q, "gridTQuot_CellClick", "colPMon2", 3);
                Click(q, "gridTQuot_CellClick", "colLabel", 3);     //商品月份欄沒有商品
                AxisHost.Pump(300);
                // Exactly one sync arrives: the market's sync id, a tab and the option code. The
                // label column click adds nothing.
                Assert.Equal(new[] { TAxUtility.MarketToSyncId(SymbMarket.MARKET_OPT) + "\tTXO23100N7" }, other.Got);

                var orders = new List<string>();
                q.onTxMessageBroadcast += (c, e) => { if (e._id == "TX.ORDER.TRIGGER") orders.Add(e._msg as string); return null; };
                Click(q, "gridTQuot_CellDoubleClick", "colCMon1", 0);
                Click(q, "gridTQuot_CellDoubleClick", "colCMon3", 1);
                Click(q, "gridTQuot_CellDoubleClick", "colPMon5", 2);
                Click(q, "gridTQuot_CellDoubleClick", "colPMon5", -1);     //表頭不觸發
                // In these three cases row 0 gives side B and row 1 gives side S, row 2 carries no
                // BSCD, and the quantity is 0. The header double click adds nothing.
                Assert.Equal(new[] { "LEGS\t1\nOCOD\tTXO23100A7\nBSCD\tB\nOQTY\t0", "LEGS\t1\nOCOD\tTXO23100C7\nBSCD\tS\nOQTY\t0", "LEGS\t1\nOCOD\tTXO23100Q7\nOQTY\t0" }, orders);
            }
        }

        [Fact]
        public void RefreshQueriesAgainAndTheQuotesAreExported()
        {
            using (var form = new Form())
            {
                var q = Open(form, AxisStart.Data("opttquotcross"), out _);
                var grid = Field<TAxGrid>(q, "gridTQuot");
                // Column two is blanked first, so the values read after refresh can only come from
                // the new queries.
                foreach (DataGridViewRow row in grid.Rows) row.Cells[Field<DataGridViewColumn>(q, "colCMon2").Index].Value = string.Empty;
                Field<TAxButton>(q, "btnRefresh").PerformClick();
                AxisHost.Pump(1500);
                Assert.Equal("220", Cell(q, "colCMon2", 0));
                Assert.Equal("221", Cell(q, "colCMon2", 2));

                var file = Path.Combine(Path.GetTempPath(), "opttquotcross.xls");
                File.Delete(file);
                // The menu export opens a modal save dialog. The timer waits for the dialog's
                // editable file-name combo, types the path, clicks Save and stops itself.
                var timer = new Timer { Interval = 300 };
                timer.Tick += (s, e) =>
                {
                    var dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                    var name = AxisStart.Descendants(dlg).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (name == null) return;
                    timer.Stop();
                    name.Text = file;
                    AxisStart.Descendants(dlg).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                };
                timer.Start();
                Field<ToolStripMenuItem>(q, "miExcel").PerformClick();
                // Disposed after the click returns, so a timer left running from an export that
                // never showed a dialog stops too.
                timer.Dispose();
                var lines = File.ReadAllLines(file, System.Text.Encoding.Default);
                Assert.Contains("2027/01\t商品月份\t2027/01", lines[0]);
                // The export is expected to hold 20 lines, with the month headers on the first
                // line.
                Assert.Equal(20, lines.Length);
            }
        }

        [Fact]
        public void AnUnderlyingWithoutCodeClearsTheTargetAndIsNotQueried()
        {
            // The data directory is copied to a temp folder so that pibo0498.T can be replaced
            // with a record that has no usable code.
            var data = Path.Combine(Path.GetTempPath(), "opttquotcross-nocode");
            Directory.CreateDirectory(data);
            foreach (var f in Directory.GetFiles(AxisStart.Data("opttquotcross"))) File.Copy(f, Path.Combine(data, Path.GetFileName(f)), true);
            File.WriteAllText(Path.Combine(data, "pibo0498.T"), "TXOF###     ");
            using (var form = new Form())
            {
                var q = Open(form, data, out _);
                var target = Field<TAxTable>(q, "tableTarget");
                // The target keeps the raw placeholder as its id, shows no price, and keeps the
                // volume label. The month columns still fill.
                Assert.Equal("###", target.TxIdValue);
                Assert.True(string.IsNullOrEmpty(System.Convert.ToString(target.Rows[0].Cells[1].Value)));
                Assert.Equal("成交量", target.Rows[0].Cells[5].Value);
                Assert.Equal("210", Cell(q, "colCMon1", 0));
            }
        }
    }
}
