/*
 * These tests drive the fixed-time/fixed-quantity panel hosted in a condition-order screen. They
 * check how a total order quantity is split into timed slices and what is handed on. The
 * constructor moves TZ so the local hour is 07, and Dispose puts it back. Open wipes the FTFQ user
 * folder, hosts the panel and hooks its broadcasts: the quantity query is answered from OrderQty,
 * and every other message is recorded in Sent. Tests set the pickers and number boxes, press
 * btnCal, and read gridInfo columns. They also send notices through tAxForm1 to get the schedule
 * string or to export and import settings, catching any dialogs with Answer.
 */
using System;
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
    // TX_FixedTimeFixedQty 定時定量 (010): 鷹眼條件單畫面 (006 TS505800) 的條件面板, 由殼畫面的 TAxForm 依 DLL 字串載入
    // 資料: tests/data/fixedtimeqty (面板不查 TR; 總委託量由下單匣回答 "TX.EAGLE.STKORDERBOX.QTY"), 使用者 FTFQ 的設定每次清空
    // 面板只接受 08:30:00 之後且晚於現在的開始時間: 測試期間把本地時區調到現在是 07 點的時區
    public class FixedTimeFixedQtyTests : IDisposable
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private const string Dll = "TX_FixedTimeFixedQty.TX_FixedTimeFixedQty.TX_FixedTimeFixedQty";
        /// <summary>
        /// Holds the TZ value before the test changes it, which may be null, so Dispose can restore
        /// it.
        /// </summary>
        private readonly string Tz = Environment.GetEnvironmentVariable("TZ");
        /// <summary>
        /// Read by the broadcast handler at every quantity query, so a test may set it after Open.
        /// </summary>
        private int OrderQty;
        /// <summary>
        /// Records each broadcast other than the quantity query as "id=message".
        /// </summary>
        private readonly List<string> Sent = new List<string>();

        private static string UserDir => Path.GetFullPath(Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "user", "FTFQ"));

        public FixedTimeFixedQtyTests()
        {
            // Finds the UTC offset that makes the local hour 7. For example, UTC hour 10 gives
            // (7-10+24)%24=21, which becomes -3 and so Etc/GMT+3, a zone at UTC-3. Offsets stay in
            // -9..14.
            var hours = (7 - DateTime.UtcNow.Hour + 24) % 24;
            if (hours > 14) hours -= 24;
            // Etc/GMT zone names use the inverted sign, so a positive offset is written with "-".
            Environment.SetEnvironmentVariable("TZ", hours == 0 ? "Etc/GMT" : "Etc/GMT" + (hours > 0 ? "-" : "+") + Math.Abs(hours));
            // Clears the cached local zone so the next local-time lookup uses the new TZ.
            TimeZoneInfo.ClearCachedData();
        }
        public void Dispose()
        {
            Environment.SetEnvironmentVariable("TZ", Tz);
            TimeZoneInfo.ClearCachedData();
        }

        private AxisView Open(Form form, bool clean = true)
        {
            // Deletes the whole user folder, including the ini folder where PreferredCond.xml is
            // written.
            if (clean && Directory.Exists(UserDir)) Directory.Delete(UserDir, true);
            var host = new AxisHost(AxisStart.Data("fixedtimeqty"), "FTFQ");
            host.StartServices(form);
            var view = host.Open(Dll, form);
            form.Show();
            AxisHost.Pump(1500);
            //下單匣: 回答總委託量, 收下分割結果
            Panel(view).onTxMessageBroadcast += (m, e) =>
            {
                // The handler is attached after the startup pump, so broadcasts sent while the
                // panel loads are not recorded. A null return answers nothing for the other ids.
                if (e._id == "TX.EAGLE.STKORDERBOX.QTY") return OrderQty.ToString();
                Sent.Add(e._id + "=" + e._msg);
                return null;
            };
            return view;
        }
        private static TAxForm Panel(AxisView view) => AxisStart.Find<TAxForm>(view.Screen, "TX_FixedTimeFixedQty");
        private static T Ctl<T>(AxisView view, string name) where T : Control => AxisStart.Find<T>(Panel(view), name);
        /// <summary>
        /// Builds a time on today's local date, which depends on the TZ set in the constructor.
        /// </summary>
        private static DateTime At(int h, int m, int s) => DateTime.Today.AddHours(h).AddMinutes(m).AddSeconds(s);
        private static void Press(AxisView view, string name)
        {
            typeof(Control).GetMethod("OnClick", All).Invoke(Ctl<Control>(view, name), new object[] { EventArgs.Empty });
            AxisHost.Pump(100);
        }
        private static void Mode(AxisView view, string name)
        {
            Ctl<RadioButton>(view, name).Checked = true;
            AxisHost.Pump(100);
        }
        private static string[] Column(AxisView view, int col) => AxisStart.Column(Ctl<TAxGrid>(view, "gridInfo"), col);
        //條件單畫面 (006) 對載入條件面板的 TAxForm 發出的通知
        private static object Notice(AxisView view, string id, object message)
        {
            // The return value is the panel's reply to the notice, such as the schedule string for
            // GETINFO.
            return AxisStart.Find<TAxForm>(view.Screen, "tAxForm1").NoticeTxMessageRecursive(id, message);
        }
        //回答下一個開啟的對話框
        private static Timer Answer(List<string> said)
        {
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                var dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (dlg == null) return;
                timer.Stop();
                // Stores only the message text, without the dialog's type name, then closes the
                // dialog.
                said.Add(dlg.GetType().GetField("msgbox_text", All)?.GetValue(dlg) as string ?? dlg.Text);
                dlg.BeginInvoke(new Action(dlg.Close));
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void FixedTimeSplitsTheOrderQtyEvenlyOverTheIntervalsAndHandsTheScheduleToTheOrderBox()
        {
            using (var form = new Form())
            {
                var view = Open(form);
                OrderQty = 10;
                Ctl<DateTimePicker>(view, "dtStartTime").Value = At(9, 0, 0);
                Ctl<DateTimePicker>(view, "dtEndTime").Value = At(9, 0, 5);
                Ctl<NumericUpDown>(view, "intervalSec").Value = 2;
                var cal = Ctl<TAxButton>(view, "btnCal");                     //試算鈕畫出設計檔的字 "試算" (黑字)
                // Counts more than 15 dark pixels inside the button inset by 4 px, which shows
                // that the caption text is drawn.
                Assert.True(AxisStart.Pixels(cal, System.Drawing.Rectangle.Inflate(cal.ClientRectangle, -4, -4)).Count(p => p.GetBrightness() < 0.3f) > 15);
                Press(view, "btnCal");
                // Slots start every 2 s from 09:00:00 up to the 09:00:05 end, giving 0, 2 and 4 s;
                // 10 split over 3 gives 3 each, with the leftover 1 going to the first slot.
                Assert.Equal(new[] { "1", "2", "3" }, Column(view, 0));
                Assert.Equal(new[] { "09:00:00", "09:00:02", "09:00:04" }, Column(view, 1));
                Assert.Equal(new[] { "4", "3", "3" }, Column(view, 2));

                var day = TAxUtility.GetADDateTime(DateTime.Today);
                // Each slot becomes one ";|"-terminated entry with today's date and the time as an
                // integer, so 09:00:02 appears as 90002.
                Assert.Equal($"2001,0,{day},90000,0,0,0;|2001,0,{day},90002,0,0,0;|2001,0,{day},90004,0,0,0;|",
                    Notice(view, "TX.EAGLE.CONDSETTINGS.GETINFO", ""));
                Assert.Equal(new[] { "TX.EAGLE.FIXEDTIMEFIXEDQTY.VOLUMEINFO=4|3|3|", "TX.EAGLE.FIXEDTIMEFIXEDQTY.MODE=ECT" }, Sent);
            }
        }

        [Fact]
        public void FixedQtySendsEachSliceUntilTheQtyIsUsedUpAndTheModeShowsItsPane()
        {
            using (var form = new Form())
            {
                var view = Open(form);
                Mode(view, "btnFixedQty");
                Assert.False(Ctl<Control>(view, "EndTime").Visible);
                // Fixed-quantity mode hides the end time and shows the per-order quantity box.
                Assert.True(Ctl<Control>(view, "OrderQuantity").Visible);
                OrderQty = 10;
                Ctl<DateTimePicker>(view, "dtStartTime").Value = At(10, 59, 30);
                Ctl<NumericUpDown>(view, "intervalSec").Value = 30;
                Ctl<NumericUpDown>(view, "eachOrderQty").Value = 4;
                Press(view, "btnCal");
                Assert.Equal(new[] { "10:59:30", "11:00:00", "11:00:30" }, Column(view, 1));
                // Slices of 4 are taken until the 10 runs out, leaving 2 for the third slot.
                Assert.Equal(new[] { "4", "4", "2" }, Column(view, 2));
                Assert.EndsWith(",110030,0,0,0;|", (string)Notice(view, "TX.EAGLE.CONDSETTINGS.GETINFO", ""));
                Assert.Equal(new[] { "TX.EAGLE.FIXEDTIMEFIXEDQTY.VOLUMEINFO=4|4|2|", "TX.EAGLE.FIXEDTIMEFIXEDQTY.MODE=ECQ" }, Sent);
            }
        }

        [Fact]
        public void RandomModeSplitsTheQtyAtRandomWithinTheSpanAndClearAsksForANewTrial()
        {
            using (var form = new Form())
            {
                var view = Open(form);
                Mode(view, "btnRTRQ");
                Assert.True(Ctl<Control>(view, "RandomTimeRandomQty").Visible);
                OrderQty = 20;
                Ctl<DateTimePicker>(view, "dtStartTime").Value = At(9, 0, 0);
                Ctl<NumericUpDown>(view, "rtrqMM").Value = 1;
                Ctl<NumericUpDown>(view, "rtrqSS").Value = 0;
                Ctl<NumericUpDown>(view, "rtrqOrderCount").Value = 5;
                Press(view, "btnCal");
                Assert.Equal(5, Column(view, 0).Length);
                Assert.Equal(20, Column(view, 2).Sum(int.Parse));
                // Times like "09:00:12" become 90012, so numeric order matches time order.
                var times = Column(view, 1).Select(t => int.Parse(t.Replace(":", ""))).ToArray();
                Assert.Equal(times.OrderBy(t => t), times);
                // A one-minute span from 09:00:00 must put every slot after the start and no later
                // than 09:01:00.
                Assert.True(times.First() > 90000 && times.Last() <= 90100);
                Assert.Equal(5, ((string)Notice(view, "TX.EAGLE.CONDSETTINGS.GETINFO", "")).Split(new[] { ";|" }, StringSplitOptions.RemoveEmptyEntries).Length);

                Notice(view, "TX.FTFQ.CLEAR", "");                          //基本資料的文字鈕: 清除試算
                // The clear notice empties the trial grid.
                Assert.Empty(Column(view, 0));
                var said = new List<string>();
                Sent.Clear();
                // Without a trial, GETINFO replies with an empty string, raises a single prompt
                // and hands nothing to the order box.
                using (Answer(said))
                    Assert.Equal("", Notice(view, "TX.EAGLE.CONDSETTINGS.GETINFO", ""));
                Assert.Equal("條件新增將以試算結果送出，請先點選「試算」，再進行條件「新增」。", Assert.Single(said));
                Assert.Empty(Sent);
            }
        }

        [Fact]
        public void ExportedSettingsComeBackOnImport()
        {
            using (var form = new Form())
            {
                var view = Open(form);
                Mode(view, "btnFixedQty");
                Ctl<DateTimePicker>(view, "dtStartTime").Value = At(9, 15, 0);
                Ctl<NumericUpDown>(view, "intervalSec").Value = 45;
                Ctl<NumericUpDown>(view, "eachOrderQty").Value = 6;
                // Exports the fixed-quantity settings under the name G1; the values changed
                // afterwards must be overwritten by the import.
                Notice(view, "TX.PFDOC.CONDSETTINGS.EXPORT", "G1");
                Mode(view, "btnFixedTime");
                Ctl<DateTimePicker>(view, "dtStartTime").Value = At(10, 0, 0);
                Ctl<NumericUpDown>(view, "intervalSec").Value = 1;
                Ctl<NumericUpDown>(view, "eachOrderQty").Value = 1;

                Notice(view, "TX.PFDOC.CONDSETTINGS.IMPORT", "G1");
                Assert.True(Ctl<RadioButton>(view, "btnFixedQty").Checked);
                Assert.Equal(At(9, 15, 0), Ctl<DateTimePicker>(view, "dtStartTime").Value);
                Assert.Equal(45m, Ctl<NumericUpDown>(view, "intervalSec").Value);
                Assert.Equal(6m, Ctl<NumericUpDown>(view, "eachOrderQty").Value);
            }
            // Checked after the form is disposed: the export wrote the mode into the user's
            // PreferredCond.xml.
            Assert.Contains("FixedQty=\"True\"", File.ReadAllText(Path.Combine(UserDir, "ini", "PreferredCond.xml")));
        }

        [Fact]
        public void WrongTimesOrAQtyBelowTheSliceAreRefusedAndNothingIsHandedOn()
        {
            using (var form = new Form())
            {
                var view = Open(form);
                OrderQty = 10;
                Ctl<DateTimePicker>(view, "dtStartTime").Value = At(9, 0, 0);
                Ctl<DateTimePicker>(view, "dtEndTime").Value = At(8, 59, 0);
                var said = new List<string>();
                // An end time before the start time is refused by btnCal, and no trial rows are
                // made.
                using (Answer(said))
                    Press(view, "btnCal");
                Assert.Equal("結束時間不得早於開始時間！", Assert.Single(said));
                Assert.Empty(Column(view, 0));

                Mode(view, "btnFixedQty");
                Ctl<NumericUpDown>(view, "eachOrderQty").Value = 11;
                said.Clear();
                // The per-order quantity of 11 exceeds the total of 10, so GETINFO replies with an
                // empty string after one warning.
                using (Answer(said))
                    Assert.Equal("", Notice(view, "TX.EAGLE.CONDSETTINGS.GETINFO", ""));
                Assert.Equal("總委託量不得小於每次出單量！", Assert.Single(said));
                Assert.Empty(Sent);

                Ctl<DateTimePicker>(view, "dtStartTime").Value = At(8, 0, 0);
                said.Clear();
                // A start before 08:30:00 is refused when the trial is run.
                using (Answer(said))
                    Press(view, "btnCal");
                Assert.Equal("開始時間不得早於 08:30:00！", Assert.Single(said));
            }
        }

        [Fact]
        public void AFixedQtySplitPastTheCloseHandsNoOrdersToTheOrderBox()
        {
            using (var form = new Form())
            {
                var view = Open(form);
                Mode(view, "btnFixedQty");
                OrderQty = 10;
                Ctl<DateTimePicker>(view, "dtStartTime").Value = At(13, 29, 0);      //13:29:00, 13:29:30 各 4 張, 第三筆已過收盤
                Ctl<NumericUpDown>(view, "intervalSec").Value = 30;
                Ctl<NumericUpDown>(view, "eachOrderQty").Value = 4;
                var said = new List<string>();
                // No btnCal press comes first; the close-time refusal is raised by the GETINFO
                // notice itself, and nothing is broadcast.
                using (Answer(said))
                    Assert.Equal("", Notice(view, "TX.EAGLE.CONDSETTINGS.GETINFO", ""));
                Assert.Equal("委託下單時間將超過收盤時間，請重新調整！", Assert.Single(said));
                Assert.Empty(Sent);
            }
        }

        [Fact]
        public void AnIntervalLongerThanADayGivesOneOrder()
        {
            using (var form = new Form())
            {
                var view = Open(form);
                OrderQty = 10;
                Ctl<DateTimePicker>(view, "dtStartTime").Value = At(9, 0, 0);
                Ctl<DateTimePicker>(view, "dtEndTime").Value = At(13, 0, 0);
                Ctl<NumericUpDown>(view, "intervalSec").Value = 90000;              //25 小時: 下一筆已是隔日
                Press(view, "btnCal");
                // Only the first slot fits, so it carries the whole quantity of 10.
                Assert.Equal(new[] { "09:00:00" }, Column(view, 1));
                Assert.Equal(new[] { "10" }, Column(view, 2));
            }
        }

        [Fact]
        public void ARandomSplitFromSettingsSavedOnAnEarlierDayEndsByTheClose()
        {
            using (var form = new Form())
            {
                var view = Open(form);
                Mode(view, "btnRTRQ");
                // The start is set to yesterday's 13:29, and the export/import round trip loads it
                // back as saved settings.
                Ctl<DateTimePicker>(view, "dtStartTime").Value = At(13, 29, 0).AddDays(-1);     //前一日存下的設定
                Notice(view, "TX.PFDOC.CONDSETTINGS.EXPORT", "G1");
                Notice(view, "TX.PFDOC.CONDSETTINGS.IMPORT", "G1");
                OrderQty = 20;
                Ctl<NumericUpDown>(view, "rtrqMM").Value = 10;
                Ctl<NumericUpDown>(view, "rtrqSS").Value = 0;
                Ctl<NumericUpDown>(view, "rtrqOrderCount").Value = 5;
                Press(view, "btnCal");
                Assert.Equal(5, Column(view, 1).Length);
                // Ordinal comparison works because times are fixed-width HH:mm:ss. Every slot must
                // be at or before 13:29:59, even though a 10-minute span from 13:29 would run to
                // 13:39.
                Assert.All(Column(view, 1), t => Assert.True(string.CompareOrdinal(t, "13:29:59") <= 0, t));
            }
        }
    }
}
