/*
 * Tests the TX_ForeignExchange withdrawal and transfer screen against the canned vaho0600 replies
 * in three data sets: normal, password-checked and no account. Open sets the ForeignTrade and
 * 0671IDX store entries before loading. Answer records the text of each modal dialog and clicks
 * its OK button, so the screen's message boxes do not block the test. Amount writes the amount
 * cell that the apply and transfer buttons read, and Info reads the status cell. The tests then
 * check the sent fields such as IngAMT, chrKind and CurType.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Axis;
using RalvoTia;
using Xunit;

namespace Program.Tests
{
    // 022 期貨出金 / 國內外互轉 TX_ForeignExchange: 帳戶與行庫帳號由 vaho0600 ("ah066801" 開頭的查詢) 回覆, 申請/互轉送 vaho0600 ("0" 開頭)
    public class ForeignExchangeTests
    {
        /// <summary>
        /// Type path of the screen under test.
        /// </summary>
        const string Name = "TX_ForeignExchange.TX_ForeignExchange.TX_ForeignExchange";
        const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        static AxisView Open(string data, out Form form)
        {
            // Both entries are set together under the store's lock before the screen loads and
            // reads them.
            lock (AxisHost.Store) { AxisHost.Store["ForeignTrade"] = "Y"; AxisHost.Store["0671IDX"] = "0"; }
            return AxisStart.Open(Name, AxisStart.Data(data), out form);
        }
        static T Get<T>(AxisView view, string name) where T : Control => AxisStart.Find<T>(view.Screen, name);
        //每個 MessageBox: 記下訊息並按 確定/OK
        static Timer Answer(List<string> said) => AxisStart.Drive(dlg =>
        {
            said.Add(dlg.GetType().GetField("msgbox_text", All)?.GetValue(dlg) as string ?? dlg.Text);
            dlg.Controls.OfType<Button>().First(b => b.DialogResult == DialogResult.OK || b.Text == "OK").PerformClick();
            return false;
        });
        /// <summary>
        /// Row 1, column 1 of the account table holds the amount the user types.
        /// </summary>
        static void Amount(AxisView view, string value) => Get<TAxTable>(view, "AccountTable").Rows[1].Cells[1].Value = value;
        /// <summary>
        /// The first cell of the info table shows status and validation messages.
        /// </summary>
        static string Info(AxisView view) => System.Convert.ToString(Get<TAxTable>(view, "InfoTable").Rows[0].Cells[0].Value);

        [Fact]
        public void BalanceAndBankAccountsAreQueriedForDomesticAndForeign()
        {
            var view = Open("foreignexchange", out var form);
            using (form)
            {
                var acc = Get<TAxTable>(view, "AccountTable");
                // Row 1, column 3 shows the balance and row 0, column 3 shows the masked bank
                // account.
                Assert.Equal("150,000", System.Convert.ToString(acc.Rows[1].Cells[3].Value));
                Assert.Equal("01234**7*90*2 台新銀行", System.Convert.ToString(acc.Rows[0].Cells[3].Value));
                Assert.Equal(new[] { "0123456789012", "9876543210987" }, AxisStart.Column(Get<TAxGrid>(view, "BankGrid"), Get<TAxGrid>(view, "BankGrid").Columns["Col_KC_BKACNO"].Index));
                Assert.Equal("查詢成功", Info(view));
                // In domestic mode, apply and domestic-to-foreign are enabled and
                // foreign-to-domestic is off.
                Assert.True(Get<Button>(view, "InApplyBtn").Enabled && Get<Button>(view, "In2OutBtn").Enabled && !Get<Button>(view, "Out2InBtn").Enabled);

                //國外查詢: 幣別改為 NTD/USD/JPY, 查詢帶 Type 2
                acc.Rows[1].Cells[3].Value = "";
                Get<ComboBox>(view, "IOCombo").SelectedIndex = 1;
                AxisHost.Pump(500);
                Assert.Equal("2", Get<Control>(view, "Type").Text);
                Assert.Equal("NTD", Get<Control>(view, "MoneyType").Text);
                Assert.Equal("150,000", System.Convert.ToString(acc.Rows[1].Cells[3].Value));
                // Foreign mode reverses which buttons are enabled.
                Assert.True(Get<Button>(view, "OutApplyBtn").Enabled && Get<Button>(view, "Out2InBtn").Enabled && !Get<Button>(view, "InApplyBtn").Enabled);

                //重新查詢
                acc.Rows[1].Cells[3].Value = "";
                Get<Button>(view, "ReqBtn").PerformClick();
                AxisHost.Pump(500);
                Assert.Equal("150,000", System.Convert.ToString(acc.Rows[1].Cells[3].Value));
            }
        }

        [Fact]
        public void WithdrawalIsConfirmedSentAndTheInputsClear()
        {
            var view = Open("foreignexchange", out var form);
            using (form)
            {
                var said = new List<string>();
                Amount(view, "1000");
                using (Answer(said))
                {
                    Get<Button>(view, "InApplyBtn").PerformClick();
                    AxisHost.Pump(800);
                }
                // The first dialog is the confirmation, which shows the masked account and the
                // amount.
                Assert.Contains("銀行帳號：01234**7*90*2 * *", said[0]);
                Assert.Contains("提領金額：1000", said[0]);
                // The amount sent is the entered value times 100 in this data: 1000 becomes
                // 100000, and 12.5 becomes 1250.0 in the transfer test.
                Assert.Equal("100000", Get<Control>(view, "IngAMT").Text.Trim());
                Assert.Equal("TWD", Get<Control>(view, "CurType").Text);
                Assert.Equal("M", Get<Control>(view, "catp").Text);
                Assert.Equal("F020-123456", Get<Control>(view, "AryAccount").Text);
                Assert.Equal("申請成功", Get<Control>(view, "InEmsg").Text.Trim());
                // A later dialog reports that the request was sent.
                Assert.Contains(said, s => s.Contains("申請已送出"));

                //清除
                Amount(view, "5");
                Get<Button>(view, "ClearBtn").PerformClick();
                Assert.Equal("", Info(view));
                // Clear empties both the status text and the amount cell.
                Assert.Equal("", System.Convert.ToString(Get<TAxTable>(view, "AccountTable").Rows[1].Cells[1].Value));
            }
        }

        [Fact]
        public void TransfersSendTheKindCodeOfTheCurrency()
        {
            var view = Open("foreignexchange", out var form);
            // A single Answer dismisses every dialog from both transfers.
            using (form)
            using (Answer(new List<string>()))
            {
                //國內轉國外: 美元 US$ → A (選單: TWD US$ JP$ CN$)
                Get<ComboBox>(view, "MoneyCombo").SelectedIndex = 1;
                AxisHost.Pump(300);
                Amount(view, "12.5");
                Get<Button>(view, "In2OutBtn").PerformClick();
                AxisHost.Pump(500);
                Assert.Equal("A", Get<Control>(view, "chrKind").Text);
                // 12.5 × 100 gives the 1250.0 that is sent.
                Assert.Equal("1250.0", Get<Control>(view, "IngAMT").Text.Trim());
                Assert.Equal("24123009", Get<Control>(view, "OrderName").Text);
                Assert.Equal("申請成功", Get<Control>(view, "InEmsg").Text.Trim());

                //國外轉國內: 日幣 JPY → D
                Get<ComboBox>(view, "IOCombo").SelectedIndex = 1;
                AxisHost.Pump(300);
                Get<ComboBox>(view, "MoneyCombo").SelectedIndex = 2;
                AxisHost.Pump(300);
                Amount(view, "300");
                Get<Button>(view, "Out2InBtn").PerformClick();
                AxisHost.Pump(500);
                Assert.Equal("D", Get<Control>(view, "chrKind").Text);
                // Currency type follows the money combo in foreign-to-domestic transfers.
                Assert.Equal("JPY", Get<Control>(view, "CurType").Text);
            }
        }

        [Fact]
        public void AmountAndWithdrawalPasswordAreCheckedBeforeSending()
        {
            var view = Open("foreignexchange-pwd", out var form);
            using (form)
            {
                var emsg = Get<Control>(view, "InEmsg");
                // No Answer is installed here, so the validation must fail without opening a
                // dialog.
                Amount(view, "abc");
                Get<Button>(view, "InApplyBtn").PerformClick();
                Assert.Equal("請輸入合法數字", Info(view));
                Amount(view, "0");
                Get<Button>(view, "InApplyBtn").PerformClick();
                Assert.Equal("單筆出金金額須大於 0", Info(view));

                //出金密碼 (sort 2): TS066840 未驗證 (MONEYVERIFYPWD 空白) 則不送出
                var said = new List<string>();
                Amount(view, "1000");
                using (Answer(said))
                {
                    Get<Button>(view, "InApplyBtn").PerformClick();
                    AxisHost.Pump(500);
                }
                // No dialog was shown, so nothing was confirmed or sent.
                Assert.Empty(said);
                // The reply field still holds its starting text, and the amount stays in place.
                Assert.Equal("InEmsg", emsg.Text);
                Assert.Equal("1000", System.Convert.ToString(Get<TAxTable>(view, "AccountTable").Rows[1].Cells[1].Value));
            }
        }

        [Fact]
        public void WithoutAFuturesAccountTheTimerTellsTheUser()
        {
            var said = new List<string>();
            // Answer is installed before Open so that a dialog shown during loading is caught.
            using (Answer(said))
            {
                var view = Open("foreignexchange-noacc", out var form);
                using (form)
                {
                    // The no-account warning appears while the screen loads.
                    Assert.Contains(said, s => s.Contains("您尚未開立期貨電子戶"));
                    // Both apply and query buttons stay disabled without a futures account.
                    Assert.False(Get<Button>(view, "InApplyBtn").Enabled);
                    Assert.False(Get<Button>(view, "ReqBtn").Enabled);
                }
            }
        }
    }
}
