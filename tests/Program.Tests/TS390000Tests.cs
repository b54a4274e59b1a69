using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Axis;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TS390000 進階自訂 (107): 殼畫面載入 TX_DIY.DIYPlus.DIYMain (133), 以 Domino 啟動腳本, 觸發 "EXECUTE.DIY.PLUS.FUNCTION" 更名/刪除
    // 標題列: 畫面以 WM_SCREEN_CHANGETITLEBAR (2051) 請主程式改框架視窗的名稱 (替身設其 Text)
    // 資料: tests/data/ts390000/DIY (使用者 TS390000 的 DIY 版面, 每次重置到 home/user/TS390000/DIY)
    public class TS390000Tests
    {
        /// <summary>
        /// Guid is the script whose layout is copied in. Other is a different script, used to check
        /// rename, delete and acknowledge against a non-matching GUID.
        /// </summary>
        private const string Guid = "{9F3A61C2-7B4D-4E10-A2B8-3C5D6E7F8091}", Other = "{00000000-0000-0000-0000-000000000001}";
        private static readonly string Diy = Path.GetFullPath(Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "user", "TS390000", "DIY"));
        private static string File_(string guid) => Path.Combine(Diy, guid + ".xml");

        private static AxisHost Host;

        //如主程式以腳本啟動通知開啟: Domino (DLLENCODE_NOTICE) "功能\tGUID\t名稱"
        private static TAxScreen Open(string func, out Form form, string guid = Guid)
        {
            // The DIY folder is rebuilt on each open with only Guid's layout, so File_(Other)
            // exists only if the screen wrote it.
            if (Directory.Exists(Diy)) Directory.Delete(Diy, true);
            Directory.CreateDirectory(Diy);
            File.Copy(Path.Combine(AxisStart.Data("ts390000"), "DIY", Guid + ".xml"), File_(Guid));
            Host = new AxisHost(AxisStart.Data("ts390000"), "TS390000");
            form = new Form();
            var screen = Host.Open("TS390000", form).Screen;
            // The notice is sent before form.Show, so the screen knows its function, GUID and name
            // when it starts.
            AxisHost.Domino(screen, $"{func}\t{guid}\t我的策略", TAxForm.DLLENCODE_NOTICE);
            form.Show();
            AxisHost.Pump(1500);
            return screen;
        }
        private static void Trigger(string func, string guid, string name)
        {
            // Broadcast reaches every open screen, so each screen must act only on its own GUID.
            Host.Broadcast(null, TAxUtility.MAKEDWORD((UInt16)DLLDispatch.DLL_TRIGGER, TAxForm.DLLENCODE_TRIGGER), $"EXECUTE.DIY.PLUS.FUNCTION\t{func}\t{guid}\t{name}");
            AxisHost.Pump(500);
        }

        [Fact]
        public void StartsTheScriptAndRenamesItsCaption()
        {
            //開啟使用者的腳本 (O): 標題, 主框架標題列, 文件字尾為 GUID; 關閉時 DIYMain 存回 user\TS390000\DIY\<GUID>.xml
            var screen = Open("O", out var form);
            Assert.Equal("[3900] 進階自訂-我的策略", screen.ScreenTitle);
            Assert.Equal("我的策略", form.Text);        //WM_SCREEN_CHANGETITLEBAR: 主程式的頁籤 (框架視窗) 取名稱
            Assert.Equal(Guid, screen.SuffixDocName);

            //更名 (C): 只有同 GUID 的畫面更名
            Trigger("C", Other, "別人的");
            Assert.Equal("我的策略", form.Text);
            Trigger("C", Guid, "新名稱");
            Assert.Equal("[3900] 進階自訂-新名稱", screen.ScreenTitle);
            Assert.Equal("新名稱", form.Text);

            //主程式關窗 (特殊通知 SC_CLOSE): DIYMain 存回版面
            TAxForm.SendMessage(screen.Handle, 21039, (IntPtr)TAxForm.NOTICE_SC_CLOSE, IntPtr.Zero);
            form.Dispose();
            Assert.Contains("version=\"1.1.1\"", File.ReadAllText(File_(Guid)));

            //由範本新建 (範本名稱, 新的 GUID): 立即存成使用者的版面
            Open("TEMPLATE1", out form, Other);
            Assert.True(File.Exists(File_(Other)));
            form.Dispose();
        }

        [Fact]
        public void DeleteClosesOnlyItsOwnWindow()
        {
            Open("O", out var form);
            //別的腳本刪除: 畫面不動
            Trigger("D", Other, "");
            Assert.False(form.IsDisposed);
            //本腳本刪除 (D): 通知 DIYMain 後關閉視窗 (WM_CLOSE 給框架)
            Trigger("D", Guid, "");
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void AcknowledgesTheThirdPartyOrderOnlyForItsOwnGuid()
        {
            var screen = Open("O", out var form);
            //主程式的 WIN_NEEDACKNOWLEDGE 特殊通知 (21039): 本腳本的 GUID 回 DIYRESULT_SUCCESS, 其他不回
            foreach (var (guid, result) in new[] { (Guid, TAxForm.DIYRESULT_SUCCESS), (Other, 0) })
            {
                // The GUID goes as an ANSI string in unmanaged memory. It is freed after each
                // send, and Other must answer 0.
                var ptr = Marshal.StringToHGlobalAnsi(guid);
                Assert.Equal(result, TAxForm.SendMessage(screen.Handle, 21039, (IntPtr)TAxForm.WM_SPECNOTICE_WIN_NEEDACKNOWLEDGE, ptr));
                Marshal.FreeHGlobal(ptr);
            }
            form.Dispose();
        }
    }
}
