/*
 * Opens the refinancing top-up screen through AxisHost with an OptionParams string. The tests
 * check where the account and current ratio land, what a calculation returns, that the summary
 * table paints text, and the fixed-width request that MakeTxReqs builds. Each test owns its Form
 * and disposes it when done.
 */
using System.Reflection;
using System.Windows.Forms;
using Axis;
using RalvoTia;
using Xunit;

namespace Program.Tests
{
    // 134 TX_Refinancing 補繳金額試算: 帳號與現況維持率由開啟的畫面 (TS056202) 以 OptionParams 帶入, 試算查詢 ah051024 (固定長度回覆)
    public class RefinancingTests
    {
        const string Name = "TX_Refinancing.TX_Refinancing.TX_Refinancing";
        /// <summary>
        /// Tab-separated key/value lines: ACCN shows up in labelAcc and trat in row 0, column 1 of
        /// tableSummary.
        /// </summary>
        const string Param = "ACCN\t9A95-0012345\ntrat\t165.32\ncpri\t1000\n";

        static AxisView Open(string param, out Form form)
        {
            form = new Form();
            var view = new AxisHost(AxisStart.Data("refinancing")).Open(Name, form, param);
            form.Show();
            // Gives the screen 1.5 s of message pumping to load before any assertion reads it.
            AxisHost.Pump(1500);
            return view;
        }

        [Fact]
        public void AccountFromOptionParamsAndTargetRatioQueriesTheTopUp()
        {
            var view = Open(Param, out var form);
            using (form)
            {
                Assert.Equal("9A95-0012345", AxisStart.Find<TAxLabel>(view.Screen, "labelAcc").Text);
                var table = AxisStart.Find<TAxTable>(view.Screen, "tableSummary");
                Assert.Equal("165.32", table.Rows[0].Cells[1].Value);
                Assert.True(table.Rows[1].Cells[0].ReadOnly);
                // The target-ratio cell (row 0, column 3) is editable, while the result rows are
                // read-only.
                Assert.False(table.Rows[0].Cells[3].ReadOnly);

                table.Rows[0].Cells[3].Value = "180";
                AxisStart.Find<TAxButton>(view.Screen, "btnCalculate").PerformClick();
                AxisHost.Pump(800);
                // The calculation reply puts a thousands-separated amount in row 1 column 1, an
                // unformatted number in row 1 column 3, and "0000" in row 2 column 0.
                Assert.Equal("125,000", table.Rows[1].Cells[1].Value);
                Assert.Equal("48000", table.Rows[1].Cells[3].Value);
                Assert.Equal("0000", table.Rows[2].Cells[0].Value);
            }
        }

        [Fact]
        public void TheSummaryTablePaintsItsCaptionsAndValues()
        {
            var view = Open(Param, out var form);
            using (form)
            {
                var table = AxisStart.Find<TAxTable>(view.Screen, "tableSummary");
                Assert.True(AxisStart.Ink(table, 0, 0) > 20);       //目前整戶維持率
                Assert.True(AxisStart.Ink(table, 1, 0) > 20);       //165.32
            }
        }

        [Fact]
        public void NoTargetRatioSendsTheAmountsAndATextRatioCountsAsZero()
        {
            var view = Open(Param, out var form);
            using (form)
            {
                var table = AxisStart.Find<TAxTable>(view.Screen, "tableSummary");
                // MakeTxReqs is private, so it is invoked by reflection, and its string parameter
                // comes back through args[0].
                var make = typeof(TorneNex.TAxForm).GetMethod("MakeTxReqs", BindingFlags.NonPublic | BindingFlags.Instance);
                var refin = (TorneNex.TAxForm)table.Parent;
                table.Rows[0].Cells[3].Value = "abc";
                table.Rows[1].Cells[1].Value = "5000";
                table.Rows[1].Cells[3].Value = "0";
                var args = new object[] { string.Empty };
                Assert.True((bool)make.Invoke(refin, args));
                // A non-numeric target counts as zero. The request is A, the account, mode 2, the
                // ratio padded to three characters, then the two amount cells each padded right to
                // 14.
                Assert.Equal("A9A95-0012345" + "2" + "0  " + "5000".PadRight(14) + "0".PadRight(14), args[0]);

                table.Rows[0].Cells[3].Value = "150";
                Assert.True((bool)make.Invoke(refin, args = new object[] { string.Empty }));
                // With target 150 the mode becomes 1, and both amount fields are sent as 0 even
                // though the cells still hold 5000 and 0.
                Assert.Equal("A9A95-0012345" + "1" + "150" + "0".PadRight(14) + "0".PadRight(14), args[0]);
            }
        }
    }
}
