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
    // vlhossox = vlhomaqt reply (B223456789: 0099999 0077777), cgcapi.cert; onair-fail: vlhossox (vlhomaqt) 錯誤代碼 0005
    public class OnAirTests
    {
        private static Form Open(string data, out AxisHost host)
        {
            Environment.SetEnvironmentVariable("KGICGCAPI_STORE", Path.Combine(AxisStart.Data("onair"), "cgcapi.cert"));
            var form = new Form();
            host = new AxisHost(AxisStart.Data(data));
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
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(acc, new object[] { new DataGridViewCellEventArgs(acc.Columns["colMain"].Index, 2) });
                Assert.Equal(new[] { "", "◎", "◎", "" }, AxisStart.Column(acc, acc.Columns["colMain"].Index));
                var timer = AxisStart.Drive(dlg => { dlg.Close(); return true; });     //請重新登入
                AxisStart.Find<Button>(form, "btnSubmit").PerformClick();
                timer.Stop();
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
                Assert.Equal(4, AxisStart.Find<TAxGrid>(form, "gridAcc").RowCount);
            }
        }
    }
}
