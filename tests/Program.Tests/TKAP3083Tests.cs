/*
 * Starts TKAP3083.exe through AxisHost.OpenApp and inspects what it does. Start clears and
 * recreates the ini folder of user TKAP3083, copies in the source settings file, registers a
 * Management control that records message 2057, and rewrites the start line with bounds, passport
 * and parameters. Tests then inspect the SFContainer container, the app's settings document and
 * the notices the app posted to Management. Each test pairs Start with Finish; the static AxisMain
 * and Host hold the current run's objects between them, and Finish resets EvtavikAppManagement to
 * "0".
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Axis;
using QuaraNo;
using RalvoTia;
using RenraNo;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TKAP3083 證券閃電下單 (104): 外開程式, 視窗內以 KgiMain 載入股票閃電容器 (088)
    // 資料: tests/data/tkap3083 (2330 報價, alert: 2330 成交 603 與五檔, 來源 App 的設定檔 ini/20250101090000000.xml), 使用者 TKAP3083 的設定檔每次清空
    public class TKAP3083Tests
    {
        /// <summary>
        /// One message number serves both the notices the app posts to the management window and
        /// the commands the tests send to the app.
        /// </summary>
        private const int HTS_MSG_INFO_PROVIDER = 2057;
        private const string Source = "20250101090000000";
        /// <summary>
        /// Per-user settings folder that Start empties unless clean is false.
        /// </summary>
        private static readonly string Ini = Path.GetFullPath(Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "user", "TKAP3083", "ini"));

        //外開管理畫面的替身: 記下收到的 2057 訊息
        private class Management : Control
        {
            public readonly List<string> Got = new List<string>();
            protected override void WndProc(ref Message m)
            {
                // Stores wParam and the ANSI string at lParam as "wParam:text"; message 2057 is
                // not passed to the base handler.
                if (m.Msg == HTS_MSG_INFO_PROVIDER) Got.Add($"{m.WParam}:{Marshal.PtrToStringAnsi(m.LParam)}");
                else base.WndProc(ref m);
            }
        }

        private static Form AxisMain;
        private static AxisHost Host;

        //如外開管理開啟 TKAP3083.exe "主程式視窗|位置|識別碼|參數" (主程式已載入其背景元件)
        private static KGIApp Start(string parameters, Management mgr, string bounds = "", string passport = "", bool clean = true, bool open = false)
        {
            // Passing clean as false keeps the passport file saved by an earlier run, which the
            // restore test reopens.
            if (clean && Directory.Exists(Ini)) Directory.Delete(Ini, true);
            Directory.CreateDirectory(Ini);
            File.Copy(Path.Combine(AxisStart.Data("tkap3083"), "ini", Source + ".xml"), Path.Combine(Ini, Source + ".xml"), true);
            // The management control's handle is stored so the app posts its 2057 notices to it.
            AxisHost.Store["EvtavikAppManagement"] = mgr.Handle.ToString();
            // The entry is removed first and set again only when open is true, so each run decides
            // the market state afresh.
            AxisHost.Store.Remove("MKTT_STK");          //未開盤: 閃電報價取試撮 (pibofoop)
            if (open) AxisHost.Store["MKTT_STK"] = "1";
            var host = Host = new AxisHost(AxisStart.Data("tkap3083"), "TKAP3083");
            host.StartServices(AxisMain = new Form());
            AxisHost.Pump(1000);
            var app = host.OpenApp("TKAP3083.exe", parameters);
            // Keeps the first field of the generated line and replaces the rest. For example,
            // bounds "30,40,560,720" with no passport gives "first|30,40,560,720||parameters".
            app.StartLine = app.StartLine.Split('|')[0] + $"|{bounds}|{passport}|{parameters}";
            app.Show();
            // A long pump lets the container load and answer its quote query.
            AxisHost.Pump(5000);
            return app;
        }
        private static void Finish(KGIApp app)
        {
            // The app may already be disposed, for example after Close, so it is disposed only
            // when still alive.
            if (!app.IsDisposed) app.Dispose();
            AxisMain.Dispose();
            AxisHost.Store["EvtavikAppManagement"] = "0";
        }
        private static TAxForm Container(KGIApp app)
        {
            return AxisStart.Find<TAxForm>(app, "SFContainer");
        }
        private static void Press(Control container, string name)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(AxisStart.Find<Control>(container, name), new object[] { EventArgs.Empty });
            AxisHost.Pump(300);
        }
        private static object Member(object obj, string name)
        {
            const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            // Tries a field first and falls back to a property of the same name.
            return obj.GetType().GetField(name, all)?.GetValue(obj) ?? obj.GetType().GetProperty(name, all)?.GetValue(obj);
        }
        private static void Send(Control to, int code, IntPtr lParam)
        {
            // wParam carries the command code and lParam its data.
            TAxForm.SendMessage(to.Handle, HTS_MSG_INFO_PROVIDER, new IntPtr(code), lParam);
        }

        [Fact]
        public void StartsFromAnotherAppsSettingsAndReportsTheSymbol()
        {
            using (var mgr = new Management())
            {
                var app = Start($"From={Source}|Symbol=2330", mgr);
                var doc = app.IDalviRel.TFDoc;
                //來源設定檔的 StockFlash 全部與 TKAP3083 的置頂 複製到本程式的設定檔, 商品為參數所指定
                Assert.Equal("False", doc.SelectSingleNode("Setting/StockFlash/Order/@Confirm")?.Value);
                // Only the StockFlash section is copied; StockFlash2 must be absent.
                Assert.Null(doc.SelectSingleNode("Setting/StockFlash2"));
                // Code comes from the Symbol parameter, and Width stays empty.
                Assert.Equal(new[] { "True", "2330", "" }, new[] { "TopMost", "Code", "Width" }.Select(a => doc.GetValue("TKAP3083", "Common", a, "")));
                Assert.True(app.TopMost);
                //容器以此商品查詢報價 (回覆送回本程式內發出查詢的畫面)
                var sfc = Container(app);
                Assert.Equal("2330", sfc.SymbSyncCode);
                Assert.Equal("台積電", AxisStart.Find<Control>(sfc, "labSymbName").Text);
                Assert.Equal("601", Convert.ToString(AxisStart.Find<TAxTable>(sfc, "tbQuot").Rows[0].Cells[1].Value));
                Assert.True(((TAxButton)AxisStart.Find<Control>(sfc, "btnTop")).SelectedEx);
                //商品名稱報給外開管理, 載入完成關閉進度
                Assert.Contains($"100:{app.Handle}#Misc=台積電(2330)", mgr.Got);
                // Notice 101 must be the last message received.
                Assert.Equal($"101:{app.Handle}", mgr.Got.Last());
                Assert.False(app.OwnedForms.First(f => f.Name == "AppProgress").Visible);

                //複製開啟: 外開管理送來 "來源識別碼|寬|高|商品"
                app.TopMost = false;
                // The ANSI copy can be freed right after Send, because SendMessage returns only
                // after the app has handled it.
                var body = Marshal.StringToHGlobalAnsi($"{Source}|500|420|2317");
                Send(app, 13, body);
                Marshal.FreeHGlobal(body);
                // Size is taken from the 500 and 420 in the body, and TopMost is set again after
                // being cleared above.
                Assert.Equal(new System.Drawing.Size(500, 420), app.Size);
                Assert.True(app.TopMost);
                Finish(app);
            }
        }

        [Fact]
        public void TheLadderRedrawsOnTheHostsQuoteLines()
        {
            using (var mgr = new Management())
            {
                var app = Start($"From={Source}|Symbol=2330", mgr, open: true);
                var ladder = Member(AxisStart.Find<TAxFlashGrid>(Container(app), "Flash"), "PGrid");
                // Finds the ladder row whose column 3 holds the given price, returning every cell
                // value as a string.
                Func<string, string[]> row = price => ((System.Collections.IEnumerable)Member(ladder, "Rows")).Cast<System.Collections.IList>()
                    .Select(r => r.Cast<object>().Select(c => (string)Member(c, "Value")).ToArray()).First(r => r[3] == price);
                Assert.Equal("", row("603")[2]);
                Host.SendRealtime();                                //主程式的即時報價送到本程式的行情元件與畫面
                AxisHost.Pump(1500);
                Assert.Equal(603m, Member(ladder, "Current"));
                // After the realtime line, the 603 row shows 77 in column 2 and the 604 row shows
                // 11 in column 4.
                Assert.Equal(new[] { "77", "603", "" }, row("603").Skip(2).Take(3));
                Assert.Equal(new[] { "", "604", "11" }, row("604").Skip(2).Take(3));
                Finish(app);
            }
        }

        [Fact]
        public void WithoutTheSourceSettingsTheSymbolIsNotTaken()
        {
            using (var mgr = new Management())
            {
                // The From id has no settings file, so the symbol is not taken and no Misc notice
                // is sent.
                var app = Start("From=19990101000000000|Symbol=2330|TopMost=true", mgr);
                Assert.Equal("", app.IDalviRel.TFDoc.GetValue("TKAP3083", "Common", "Code", ""));
                Assert.Equal("", Container(app).SymbSyncCode);
                Assert.True(app.TopMost);
                Assert.DoesNotContain(mgr.Got, g => g.Contains("Misc="));
                // The AppProgress form stays visible.
                Assert.True(app.OwnedForms.First(f => f.Name == "AppProgress").Visible);
                Finish(app);
            }
        }

        [Fact]
        public void SavesPlaceSymbolAndTopMostOnCloseAndRestoresThem()
        {
            using (var mgr = new Management())
            {
                var app = Start($"From={Source}|Symbol=2330", mgr, "30,40,560,720");
                var passport = app.Passport;
                app.Close();
                var doc = new System.Xml.XmlDocument();
                doc.Load(Path.Combine(Ini, passport + ".xml"));
                var common = doc.SelectSingleNode("Setting/TKAP3083/Common");
                // The bounds string maps to Left 30, Top 40, Width 560, Height 720, so the order
                // in StartLine is left, top, width, height.
                Assert.Equal(new[] { "40", "30", "560", "720", "2330", "True" }, new[] { "Top", "Left", "Width", "Height", "Code", "TopMost" }.Select(a => common.Attributes[a]?.Value));
                Finish(app);

                //以同一識別碼重開 (無來源): 取回商品與置頂
                app = Start("", mgr, "0,0,560,720", passport, false);
                Assert.Equal("2330", Container(app).SymbSyncCode);
                Assert.True(app.TopMost);
                Assert.Contains($"100:{app.Handle}#Misc=台積電(2330)", mgr.Got);
                Finish(app);
            }
        }

        [Fact]
        public void TopMostOnRequestAndTheToolboxWidensTheWindow()
        {
            using (var mgr = new Management())
            {
                var app = Start("From=19990101000000000", mgr, "0,0,560,720");
                var sfc = Container(app);
                var top = (TAxButton)AxisStart.Find<Control>(sfc, "btnTop");
                Assert.False(app.TopMost);
                //系統通知置頂: 程式置頂, 存入設定檔, 容器的置頂鈕按下
                Send(app, (int)TxResponseType.Notice, new IntPtr((long)KASysNotice.TopMost));
                Assert.True(app.TopMost);
                Assert.True(top.SelectedEx);
                Assert.Equal("True", app.IDalviRel.TFDoc.GetValue("TKAP3083", "Common", "TopMost", ""));
                //容器的置頂鈕: 取消
                Press(sfc, "btnTop");
                Assert.False(app.TopMost);
                Assert.Equal("False", app.IDalviRel.TFDoc.GetValue("TKAP3083", "Common", "TopMost", ""));

                //工具區收起/打開: 視窗寬度隨之 -158/+158
                var width = app.Width;
                Press(sfc, "btnToolbox");
                Assert.Equal(width - 158, app.Width);
                Press(sfc, "btnToolbox");
                Assert.Equal(width, app.Width);
                Finish(app);
            }
        }
    }
}
