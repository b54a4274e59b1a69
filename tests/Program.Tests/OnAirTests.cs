/*
 * Tests the TS080900 multi-account settings screen against canned data folders. Open points the
 * certificate environment variable at the onair certificate, starts host services, opens the
 * screen and pumps until the account and identity grids are filled. Tests click grid cells through
 * reflection, press buttons and answer modal boxes from an AxisStart.Drive callback. Files and
 * labels are checked afterwards; two tests capture stderr to see which screens the host was asked
 * to open.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Axis;
using RalvoTia;
using Xunit;

namespace Program.Tests
{
    // TS080900 多帳號設定 (067): 帳號/身分清單取自 DALVIREL 讀入的 tab\MA<user>.ini, 帳號更新 vlhomaqt (憑證: stubs/KGICGCAPI)
    // tests/data/onair: tab (MAA123456789.ini: A123456789 兩帳號, B223456789 0099999/0088888; OP 檔; 代碼檔 -> dalvirel),
    // vlhossox = vlhomaqt reply (B223456789: 0099999 0077777), cgcapi.cert; onair-fail: vlhossox (vlhomaqt) 錯誤代碼 0005;
    // onair-add: vlhossox = vlhoaccv reply \f\n vlhomaqt reply (C323456789: 0066666), the dialog's two requests in turn
    public class OnAirTests
    {
        private static Form Open(string data, out AxisHost host)
        {
            // The variable is process-wide and always uses the onair certificate, whichever data
            // folder is opened.
            Environment.SetEnvironmentVariable("KGICGCAPI_STORE", Path.Combine(AxisStart.Data("onair"), "cgcapi.cert"));
            var form = new Form();
            host = new AxisHost(AxisStart.Data(data));
            // Services start and are pumped before the screen opens, so the account data is in
            // place when it loads.
            host.StartServices(form);
            AxisHost.Pump(1000);
            host.Open("TS080900", form);
            form.Show();
            AxisHost.Pump(1500);
            return form;
        }

        [Fact]
        public void ListsAccountsAndIDsFromMultiAccountFile()
        {
            using (var form = Open("onair", out _))
            {
                var acc = AxisStart.Find<TAxGrid>(form, "gridAcc");
                // Four rows: two accounts for A123456789 and B223456789's 0099999 and 0088888.
                Assert.Equal(new[] { "9A95-0012345", "F002000-9912345", "9A95-0099999", "9A95-0088888" }, AxisStart.Column(acc, acc.Columns["colAcno"].Index));
                Assert.Equal(new[] { "◎", "◎", "", "" }, AxisStart.Column(acc, acc.Columns["colMain"].Index));
                var uid = AxisStart.Find<TAxGrid>(form, "gridUID");
                Assert.Equal(new[] { "A12345●●●●", "B22345●●●●" }, AxisStart.Column(uid, uid.Columns["colUID"].Index));
                Assert.Equal(new[] { "每次", "登入後首次下單" }, AxisStart.Column(uid, uid.Columns["colOPswdText"].Index));
            }
        }

        [Fact]
        public void SetMainAccountAndSaveMultiAccountFile()
        {
            using (var form = Open("onair", out var host))
            {
                var acc = AxisStart.Find<TAxGrid>(form, "gridAcc");
                // Clicking the main-account cell of row 2 moves the mark from row 0 to row 2,
                // while row 1 keeps its own.
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(acc, new object[] { new DataGridViewCellEventArgs(acc.Columns["colMain"].Index, 2) });
                Assert.Equal(new[] { "", "◎", "◎", "" }, AxisStart.Column(acc, acc.Columns["colMain"].Index));
                // Closes the log-on-again box. The timer is stopped after the click, because
                // PerformClick returns only once that box is gone.
                var timer = AxisStart.Drive(dlg => { dlg.Close(); return true; });     //請重新登入
                AxisStart.Find<Button>(form, "btnSubmit").PerformClick();
                timer.Stop();
                // The submit rewrites the multi-account file under the host's home folder.
                var ini = File.ReadAllText(Path.Combine(host.Home, "tab", "MAA123456789.ini"));
                Assert.Contains("Acct1=0,S,9A95,台北,0012345,1,王小明,L", ini);
                Assert.Contains("Acct1=1,S,9A95,台北,0099999,1,陳大文,C", ini);
            }
        }

        [Fact]
        public void ReloadAddsAndRemovesAccountsFromServer()
        {
            using (var form = Open("onair", out _))
            {
                AxisStart.Find<Button>(form, "btnReload").PerformClick();
                AxisHost.Pump(1000);
                // The reply lists 0099999 and 0077777 for B223456789, so 0077777 is added and
                // 0088888 is removed: one each.
                Assert.Equal("帳號更新完成，新增1筆刪除1筆", AxisStart.Find<Label>(form, "labMsg").Text);
                var acc = AxisStart.Find<TAxGrid>(form, "gridAcc");
                Assert.Equal(new[] { "9A95-0012345", "F002000-9912345", "9A95-0099999", "9A95-0077777" }, AxisStart.Column(acc, acc.Columns["colAcno"].Index));
            }
        }

        [Fact]
        public void ReloadRejectedByServerKeepsAccounts()
        {
            using (var form = Open("onair-fail", out _))
            {
                AxisStart.Find<Button>(form, "btnReload").PerformClick();
                AxisHost.Pump(1000);
                Assert.Equal("帳號更新失敗，代碼0005訊息密碼錯誤", AxisStart.Find<Label>(form, "labMsg").Text);
                // A rejected reload leaves the four loaded rows.
                Assert.Equal(4, AxisStart.Find<TAxGrid>(form, "gridAcc").RowCount);
                Assert.True(AxisStart.Find<Button>(form, "btnReload").Enabled);     //可再更新
            }
        }

        [Fact]
        public void AddIDAndRemoveIDInDialog()
        {
            using (var form = Open("onair-add", out _))
            {
                string[] ids = null;
                var said = string.Empty;
                // The first call fills the id and password and presses add, then returns false.
                // Later calls wait until the grid shows two ids, record them, delete the first one
                // and confirm.
                var timer = AxisStart.Drive(dlg =>
                {
                    var grid = AxisStart.Find<TAxGrid>(dlg, "gridID");
                    if (AxisStart.Find<TextBox>(dlg, "textID").Text.Length == 0)
                    {
                        AxisStart.Find<TextBox>(dlg, "textID").Text = "C323456789";
                        AxisStart.Find<TextBox>(dlg, "textPass").Text = "pw";
                        AxisStart.Find<Button>(dlg, "btnAdd").PerformClick();    //vlhoaccv, then vlhomaqt
                        return false;
                    }
                    // The add sends two requests in turn, so the new row appears only after later
                    // pumps.
                    if (grid.RowCount < 2) return false;
                    ids = AxisStart.Column(grid, grid.Columns["colIDMask"].Index);
                    said = AxisStart.Find<Label>(dlg, "labMsg").Text;
                    ((TAxGridExCheckBoxCell)grid.Rows[0].Cells["colCheck"]).Check = CheckFlagEx.Check;
                    AxisStart.Find<Button>(dlg, "btnDel").PerformClick();
                    AxisStart.Find<Button>(dlg, "btnOK").PerformClick();
                    return true;
                });
                AxisStart.Find<Button>(form, "btnAddDel").PerformClick();
                // btnAddDel returns once the dialog closes, so the timer can stop here.
                timer.Stop();
                Assert.Equal(new[] { "B22345●●●●", "C32345●●●●" }, ids);
                Assert.Equal("新增成功!", said);
                var acc = AxisStart.Find<TAxGrid>(form, "gridAcc");
                // Removing B223456789 drops its account, and the added C323456789 brings 0066666.
                Assert.Equal(new[] { "9A95-0012345", "F002000-9912345", "9A95-0066666" }, AxisStart.Column(acc, acc.Columns["colAcno"].Index));
                var uid = AxisStart.Find<TAxGrid>(form, "gridUID");
                Assert.Equal("C32345●●●●", AxisStart.Column(uid, uid.Columns["colUID"].Index).Last());     //密碼頁: 新身分加列 (移除者重新登入後才消失)
                Assert.True(AxisStart.Find<Button>(form, "btnSubmit").Enabled);
            }
        }

        [Fact]
        public void RowButtonsOpenPasswordScreensAndSubmitAsksToLogOnAgain()
        {
            // stderr is swapped for a writer because the host reports screens it cannot open
            // there. The finally block restores it even if an assert fails.
            var err = Console.Error;
            var log = new StringWriter();
            Console.SetError(log);
            try
            {
                using (var form = Open("onair", out _))
                {
                    var uid = AxisStart.Find<TAxGrid>(form, "gridUID");
                    var click = typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic);
                    foreach (var col in new[] { "colOrdPswd", "colLogonPswd" })
                        click.Invoke(uid, new object[] { new DataGridViewCellMouseEventArgs(uid.Columns[col].Index, 1, 2, 2, new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0)) });
                    var acc = AxisStart.Find<TAxGrid>(form, "gridAcc");
                    typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(acc, new object[] { new DataGridViewCellEventArgs(acc.Columns["colMain"].Index, 2) });
                    var said = string.Empty;
                    // Reads the message text from the box's private msgbox_text field. The
                    // null-conditional gives null for a dialog without that field.
                    var timer = AxisStart.Drive(dlg => { said = dlg.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(dlg) as string; dlg.Close(); return true; });
                    AxisStart.Find<Button>(form, "btnSubmit").PerformClick();
                    timer.Stop();
                    Assert.Equal("請重新登入，新設定帳號始生效", said);
                }
            }
            finally
            {
                Console.SetError(err);
            }
            // The asserts run after stderr is restored, using what the captured log recorded.
            Assert.Contains("Axis: cannot open TS080941", log.ToString());
            Assert.Contains("Axis: cannot open TS080400", log.ToString());
        }
    }
}
