/*
 * Starts a KGIApp subclass next to a Management control that records message 2057. The tests check
 * how the app splits its start line, that its code data exists before its screen, and what it
 * reports to the manager and answers back. Start stores the Management handle under
 * EvtavikAppManagement in AxisHost.Store before creating the app. Finish disposes the app, deletes
 * its per-passport settings file and resets that entry, so one test leaves no state for the next.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Axis;
using RenraNo;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // RenraNo 外開程式: KGIApp 帶起自己的 DALVIREL 與 TEvtavikScreen, 與外開管理 (TS391000) 以 2057 訊息往來
    public class RenraNoTests
    {
        /// <summary>
        /// The message id is used both ways: Management catches it in WndProc, and Send delivers it
        /// to the app with wParam as the code and lParam as an ANSI string pointer.
        /// </summary>
        private const int HTS_MSG_INFO_PROVIDER = 2057;

        //外開管理畫面的替身: 記下收到的 2057 訊息
        private class Management : Control
        {
            public readonly List<string> Got = new List<string>();
            protected override void WndProc(ref Message m)
            {
                // Reads lParam during the SendMessage call, while the sender's buffer still
                // exists, and records it as code:text. Every other message goes to base, so the
                // control keeps working as a window.
                if (m.Msg == HTS_MSG_INFO_PROVIDER) Got.Add($"{m.WParam}:{Marshal.PtrToStringAnsi(m.LParam)}");
                else base.WndProc(ref m);
            }
        }

        private class TestApp : KGIApp
        {
            public readonly TEvtavikScreen Main = new TEvtavikScreen { Name = "Main", Location = new Point(2, 1), Size = new Size(300, 200) };
            public readonly List<string> Events = new List<string>();
            public TestApp()
            {
                AppName = "TKAPTEST";
                Controls.Add(Main);
                ProgressMaximumIncrease(1);
                // Records whether the code data document exists when the screen prepares. The
                // first test expects True, so the code data is built before the screen.
                Main.onLoadedPrepare += () => Events.Add($"prepare:{IDalviRel?.TFDoc != null}");
                Main.onLoadedComplete += () => Events.Add("complete");
                onUserBackgroundDLLParameters += (ref string axcode, ref string rts, ref string order, ref string rpt) => axcode += $"|FlashDoc={Passport}";
                onUserClosingSaveData += () => Events.Add("save");
                onSysNoticeMessage += (notice, msg) => Events.Add($"{(ulong)notice}:{msg}");
            }
        }

        private static TestApp Start(string line, Management mgr)
        {
            var host = new AxisHost(AxisStart.Data("renrano"));
            var axis = new AxisView(host, 90, "TKAP3083", true);
            AxisHost.Store["EvtavikAppManagement"] = mgr.Handle.ToString();
            // The line is host window|x,y,w,h|passport|parameters, and AXIS is replaced by the
            // view's handle. An empty passport field gets a generated 17-character passport.
            var app = new TestApp { StartLine = line.Replace("AXIS", axis.Handle.ToString()) };
            app.Show();
            AxisHost.Pump(2000);
            return app;
        }

        //本程式的設定檔 (主程式取消註冊時刪除) 與外開管理的句柄
        private static void Finish(KGIApp app)
        {
            app.Dispose();
            // Deletes the per-passport settings file under the home directory so a later test
            // cannot load it.
            File.Delete(Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "user", "A123456789", "ini", app.Passport + ".xml"));
            AxisHost.Store["EvtavikAppManagement"] = "0";
        }

        private static void Send(Control to, int code, string msg)
        {
            // Copies msg to unmanaged ANSI memory and frees it after SendMessage returns, because
            // the receiver reads it during the call.
            var ptr = Marshal.StringToHGlobalAnsi(msg);
            TAxForm.SendMessage(to.Handle, HTS_MSG_INFO_PROVIDER, new IntPtr(code), ptr);
            Marshal.FreeHGlobal(ptr);
        }

        [Fact]
        public void AppStartsItsCodeDataThenItsScreenAndTellsTheManager()
        {
            using (var mgr = new Management())
            using (var app = Start("AXIS|30,40,420,360||From=src|Symbol=2330", mgr))
            {
                Assert.Equal("From=src|Symbol=2330", app.Parameters);
                Assert.Equal(new Rectangle(30, 40, 420, 360), app.Bounds);
                //畫面在本程式的商品資料 (設定檔) 備妥後才建立: 準備 → 完成, 掛在程式視窗, 依視窗調整大小
                Assert.Equal(new[] { "prepare:True", "complete" }, app.Events);
                Assert.Equal(app.Handle, app.Main.AxisMainWindow.Handle);
                // The screen fills the window minus 20 in width and minus 40 plus its top in
                // height. For example, a 420×360 window with Main at top 1 gives 400×319.
                Assert.Equal(new Size(app.Width - 20, app.Height - 40 - app.Main.Top), app.Main.Size);
                Assert.Equal("台積電", app.IDalviRel.CommNrmCode("2330").Name.Trim());
                app.IDalviRel.TFDoc.SaveDoc();
                Assert.True(File.Exists(Path.Combine(app.Main.GetHome, "user", "A123456789", "ini", app.Passport + ".xml")));
                //Pop 取本程式的元件, 其餘 (主程式根目錄, 使用者) 問主程式
                Assert.Equal(((Control)app.IDalviRel).Handle.ToString(), app.Main.Pop("HtsAxisCodeDataProxy"));
                Assert.Equal(app.Main.GetHome, app.AxisWinixMessage(variantDLL.Title));
                Assert.Equal("A123456789", app.AxisWinixMessage(variantDLL.UserID));
                // On start the manager receives code 150 with the window handle, then code 100
                // with name, passport and bounds.
                Assert.Equal(new[] { $"150:{app.Handle}", $"100:{app.Handle}#Name=TKAPTEST|Passport={app.Passport}|Bounds=30,40,420,360" }, mgr.Got);

                //載入進度: 完成前顯示, 完成後關閉並通知外開管理
                var progress = app.OwnedForms.First(f => f.Name == "AppProgress");
                var bar = (ProgressBar)progress.Controls[0];
                Assert.True(progress.Visible);
                // Progress starts at 0 of 1. The Misc notice is kept for later reports, and
                // SetProgress(1) reaching the maximum hides the form and sends code 101.
                Assert.Equal(new[] { 0, 1, 0 }, new[] { bar.Minimum, bar.Maximum, bar.Value });
                app.KgiAppNotice("Misc=台積電(2330)");
                app.SetProgress(1);
                Assert.False(progress.Visible);
                Assert.Equal($"101:{app.Handle}", mgr.Got.Last());

                //外開管理重開時查詢: 回報全部資訊
                mgr.Got.Clear();
                // Code 11 makes the app resend its full info, now ending with the Misc part from
                // the earlier notice.
                Send(app, 11, "");
                Assert.Equal($"100:{app.Handle}#Name=TKAPTEST|Passport={app.Passport}|Bounds=30,40,420,360|Misc=台積電(2330)", mgr.Got.Single());
                Finish(app);
            }
        }

        [Fact]
        public void ManagerCopiesCallsAndClosesTheApp()
        {
            using (var mgr = new Management())
            using (var app = Start("AXIS|0,0,400,300|20250101090000000", mgr))
            {
                Assert.Equal("20250101090000000", app.Passport);
                Assert.Equal("", app.Parameters);
                //複製來源: 先存檔再回覆 "識別碼|寬|高|商品"
                app.IDalviRel.TFDoc.SetValue("TKAPTEST", "Common", "Code", "2317", false);
                var buf = Marshal.AllocHGlobal(1024);
                // Code 12 passes a 1024-byte buffer. The app saves its data and writes
                // passport|width|height|code into it, with the code taken from the TFDoc value set
                // just before.
                TAxForm.SendMessage(app.Handle, HTS_MSG_INFO_PROVIDER, new IntPtr(12), buf);
                Assert.Equal("20250101090000000|400|300|2317", Marshal.PtrToStringAnsi(buf));
                Marshal.FreeHGlobal(buf);
                //複製內容, 系統通知 (置頂), 呼叫
                Send(app, 13, "20241231080000000|500|400|2330");
                TAxForm.SendMessage(app.Handle, HTS_MSG_INFO_PROVIDER, new IntPtr((int)TxResponseType.Notice), new IntPtr((long)KASysNotice.TopMost));
                Send(app, 262144, "");
                // Skip(2) drops prepare and complete. Next come the save from code 12, code 13's
                // text as a BuildClientDocData notice, the Notice response with TopMost in lParam,
                // and 262144 as a Call notice.
                Assert.Equal(new[] { "save", $"{(ulong)KASysNotice.BuildClientDocData}:20241231080000000|500|400|2330", $"{(ulong)KASysNotice.TopMost}:", $"{(ulong)KASysNotice.Call}:" }, app.Events.Skip(2));
                //關閉: 存檔, 通知移除
                var handle = app.Handle;
                // Code 8192 closes the app. After pumping it is disposed, has saved once more, and
                // has sent #Remove with the handle captured before closing.
                Send(app, 8192, "");
                AxisHost.Pump(200);
                Assert.True(app.IsDisposed);
                Assert.Equal("save", app.Events.Last());
                Assert.Equal($"100:{handle}#Remove", mgr.Got.Last());
                Finish(app);
            }
        }

        [Fact]
        public void AnswersToTheScreensAreFreedAfterFiveSeconds()
        {
            using (var mgr = new Management())
            using (var app = Start("AXIS|0,0,400,300|", mgr))
            {
                // Responses is private to KGIApp, and its keys are uint ids, one per answer handed
                // to the screen.
                var answers = (IDictionary)typeof(KGIApp).GetField("Responses", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(app);
                Assert.Equal(17, app.Passport.Length);
                //每個回覆各自一份, 留存到 5 秒後釋放
                var before = answers.Keys.Cast<uint>().ToArray();
                Assert.Equal(app.Main.Pop("HtsAxisCodeDataProxy"), app.Main.Pop("HtsAxisCodeDataProxy"));
                // Two Pop calls with the same name return the same value, but each adds its own
                // entry, giving two new keys.
                var popped = answers.Keys.Cast<uint>().Except(before).ToArray();
                Assert.Equal(2, popped.Length);
                // After 6.5 s of pumping, past the 5 s lifetime, neither new entry remains.
                AxisHost.Pump(6500);
                Assert.Empty(popped.Intersect(answers.Keys.Cast<uint>()));
                Finish(app);
            }
        }

        [Fact]
        public void WithoutAHostWindowTheLineIsAllParameters()
        {
            using (var mgr = new Management())
            using (var app = Start("From=src|Symbol=2330|TopMost=true", mgr))
            {
                Assert.Equal("From=src|Symbol=2330|TopMost=true", app.Parameters);
                // Without a host window Title comes back empty and the manager receives nothing,
                // yet the screen still completes loading.
                Assert.Equal("", app.AxisWinixMessage(variantDLL.Title));
                Assert.Empty(mgr.Got);
                Assert.Contains("complete", app.Events);
                Finish(app);
            }
        }
    }
}
