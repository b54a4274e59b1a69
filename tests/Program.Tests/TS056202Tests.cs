/*
 * Tests TS056202, a shell screen whose tAxForm loads the TX_Refinancing calculator. Open passes a
 * tab-separated key/value string through AxisHost.Domino when one is given. The shell's tAxForm
 * exposes it as OptionParams, and the calculator shows the account and first summary value from
 * it. The tests check the loaded calculator with and without parameters, a recalculation after a
 * cell is edited, and that the window is sized to fit the calculator.
 */
using System.Linq;
using System.Windows.Forms;
using Axis;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TS056202 [0562] 追繳試算 (100): 殼畫面以 tAxForm 載入 TX_Refinancing (134); 開啟者的參數以 DLL_DOMINO 交給 tAxForm.OptionParams, onFire 改頁籤名稱 (2051)
    // 資料: tests/data/ts056202 (ah051024 試算回覆, tab)
    public class TS056202Tests
    {
        /// <summary>
        /// Each line is key, tab, value: ACCN ends up in the account label, and trat in row 0
        /// column 1 of the summary table.
        /// </summary>
        const string Param = "ACCN\t9A95-0077777\ntrat\t142.50\ncpri\t2000\n";

        static AxisView Open(string domino, out Form form)
        {
            form = new Form();
            var view = new AxisHost(AxisStart.Data("ts056202")).Open("TS056202", form);
            if (domino != null) AxisHost.Domino(view.Screen, domino);      //as the host does for CreateView(.., "TS056202", "/t/s/p5/d" + data)
            form.Show();
            AxisHost.Pump(1500);
            return view;
        }

        [Fact]
        public void ShellHostsRefinancingWithTheCallersParamsAndRenamesItsTab()
        {
            var view = Open(Param, out var form);
            using (form)
            {
                var shell = AxisStart.Find<TAxForm>(view.Screen, "tAxForm");
                Assert.Equal(Param, shell.OptionParams);
                // Single also asserts that exactly one nested form was loaded into the shell.
                var refin = shell.Controls.OfType<TAxForm>().Single();
                Assert.Equal("TX_Refinancing.TX_Refinancing", refin.GetType().FullName);
                Assert.Equal("9A95-0077777", AxisStart.Find<TAxLabel>(refin, "labelAcc").Text);
                var table = AxisStart.Find<TAxTable>(refin, "tableSummary");
                Assert.Equal("142.50", table.Rows[0].Cells[1].Value);

                // After row 0 column 3 is edited and Calculate is clicked, row 1 must hold 250,000
                // and 96000 from the test data's reply.
                table.Rows[0].Cells[3].Value = "160";
                AxisStart.Find<TAxButton>(refin, "btnCalculate").PerformClick();
                AxisHost.Pump(800);
                Assert.Equal("250,000", table.Rows[1].Cells[1].Value);
                Assert.Equal("96000", table.Rows[1].Cells[3].Value);
                // The frame title carries the tab name that onFire set.
                Assert.Equal("追繳試算", form.Text);
            }
        }

        [Fact]
        public void OpenedWithoutCallerParamsTheCalculatorStillLoadsWithNoAccount()
        {
            //從選單直接開啟 (沒有 DLL_DOMINO): tAxForm 保留設計時的空參數, 試算畫面照樣載入, 帳號與現況維持率空白
            var view = Open(null, out var form);
            using (form)
            {
                var shell = AxisStart.Find<TAxForm>(view.Screen, "tAxForm");
                Assert.Equal(string.Empty, shell.OptionParams);
                var refin = shell.Controls.OfType<TAxForm>().Single();
                Assert.Equal(string.Empty, AxisStart.Find<TAxLabel>(refin, "labelAcc").Text);
                // Convert.ToString turns a null value into an empty string, so this passes whether
                // the cell is null or empty.
                Assert.Equal(string.Empty, System.Convert.ToString(AxisStart.Find<TAxTable>(refin, "tableSummary").Rows[0].Cells[1].Value));
                Assert.Equal("追繳試算", form.Text);
            }
        }

        [Fact]
        public void TheShellTakesTheCalculatorsSizeSoItsButtonIsInTheWindow()
        {
            //殼畫面設計時 240x253, 試算畫面 634x214: 殼依載入畫面請主程式調整框架 (sizeDLL), 試算鈕在視窗內
            var view = Open(Param, out var form);
            using (form)
            {
                var refin = AxisStart.Find<TAxForm>(view.Screen, "TX_Refinancing");
                Assert.Equal(new System.Drawing.Size(634, 214), refin.Size);
                // The Calculate button's right edge, in view coordinates, falls within the client
                // width only if the frame grew beyond the shell's 240x253 design size.
                Assert.InRange(AxisStart.BoundsIn(AxisStart.Find<TAxButton>(refin, "btnCalculate"), view).Right, 0, view.ClientSize.Width);
            }
        }
    }
}
