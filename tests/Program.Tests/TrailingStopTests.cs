/*
 * Opens the TX_TrailingStop panel inside its host screen for user TRAIL. It checks the condition
 * string the panel returns, the end-date broadcast, export and import of settings, the saved
 * base-price choice, tab-order slots, refusal dialogs and colours. Open deletes the user folder
 * first unless clean is false, so tests that save settings reopen with clean: false to read them
 * back. Quote puts stock 2330 into the basePrice control and pumps until the quote arrives. Notice
 * sends a message id to the loader form tAxForm1, which passes it down and returns the panel's
 * reply.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Axis;
using QuaraNo;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TX_TrailingStop 移動鎖利 (094): 鷹眼條件單畫面 (006 TS505800) 的條件面板, 由殼畫面的 TAxForm 依 DLL 字串載入
    // 資料: tests/data/trailingstop (2330 報價 pibopoop.1: 成交 602 平盤 600 漲停 660 跌停 540), 使用者 TRAIL 的設定每次清空
    public class TrailingStopTests
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private const string Dll = "TX_TrailingStop.TX_TrailingStop.TX_TrailingStop";

        /// <summary>
        /// The TRAIL folder lies under stubs/Axis/home/user next to the bin directory. Export
        /// writes ini/PreferredCond.xml there, and the screen save writes
        /// ext/TX_TrailingStop_###.xml.
        /// </summary>
        private static string UserDir => Path.GetFullPath(Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "user", "TRAIL"));

        private static AxisView Open(Form form, bool clean = true)
        {
            if (clean && Directory.Exists(UserDir)) Directory.Delete(UserDir, true);
            var host = new AxisHost(AxisStart.Data("trailingstop"), "TRAIL");
            host.StartServices(form);
            var view = host.Open(Dll, form);
            form.Show();
            AxisHost.Pump(1500);
            return view;
        }
        private static TAxForm Panel(AxisView view) => AxisStart.Find<TAxForm>(view.Screen, "TX_TrailingStop");
        private static T Ctl<T>(AxisView view, string name) where T : Control => AxisStart.Find<T>(Panel(view), name);
        //條件單畫面把商品交給價格元件 (市場, 代碼), 價格元件以 pibopoop 查詢
        private static TAxPrice Quote(AxisView view, string code = "2330")
        {
            var price = Ctl<TAxPrice>(view, "basePrice");
            // The market is set on the price control before ChangeSymbol, so the query for the
            // code goes to the stock market.
            price.SymbSyncMarketEx = SymbMarket.Stock;                    //設計值 MixMexroute: 市場由畫面決定
            price.DynaChangeMarket(SymbMarket.Stock);
            price.ChangeSymbol(code, code);
            AxisHost.Pump(800);
            return price;
        }
        private static void Press(Control parent, string name)
        {
            // Control has no public click method, so the protected OnClick is invoked by
            // reflection, followed by a short pump.
            typeof(Control).GetMethod("OnClick", All).Invoke(AxisStart.Find<Control>(parent, name), new object[] { EventArgs.Empty });
            AxisHost.Pump(100);
        }
        //條件單畫面 (006) 對載入條件面板的 TAxForm 發出的通知
        private static object Notice(AxisView view, string id, object message)
        {
            return AxisStart.Find<TAxForm>(view.Screen, "tAxForm1").NoticeTxMessageRecursive(id, message);
        }
        private static Dictionary<int, Control> TabMap(AxisView view)
        {
            // TSeq and its Map field are private. Map ties each tab slot number to the control
            // that holds it.
            var tseq = typeof(TAxScreen).GetField("TSeq", All).GetValue(view.Screen);
            return (Dictionary<int, Control>)tseq.GetType().GetField("Map", All).GetValue(tseq);
        }
        //回答下一個開啟的對話框
        private static Timer Answer(List<string> said)
        {
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                // The newest visible modal form is taken as the dialog. Until one appears, the
                // tick returns and the timer keeps polling every 150 ms.
                var dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (dlg == null) return;
                timer.Stop();
                // The msgbox_text field is recorded when the dialog type has it; otherwise the
                // window caption is recorded.
                said.Add(dlg.GetType().GetField("msgbox_text", All)?.GetValue(dlg) as string ?? dlg.Text);
                // Close is queued with BeginInvoke instead of being called inside the tick.
                dlg.BeginInvoke(new Action(dlg.Close));
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void TheConditionStringCarriesTheBasePriceFromTheQuoteAndTheTicksAndTheEndDateIsBroadcast()
        {
            using (var form = new Form())
            {
                var view = Open(form);
                var price = Quote(view);
                // The 2330 quote gives current 602, base 600, upper limit 660 and lower limit 540.
                Assert.Equal(new[] { 602m, 600m, 660m, 540m }, new[] { TPriceFlag.Current, TPriceFlag.Base, TPriceFlag.ULimited, TPriceFlag.DLimited }.Select(price.GetPrice));
                var sent = new List<string>();
                Panel(view).onTxMessageBroadcast += (m, e) => { sent.Add(e._id + "=" + Convert.ToDateTime(e._msg).ToString("yyyy/MM/dd")); return null; };

                Press(price, "btnBase");                                    //平盤價: 取報價的參考價
                Ctl<NumericUpDown>(view, "TickNum").Value = 3;
                Ctl<DateTimePicker>(view, "dtEndDate").Value = DateTime.Today.AddDays(5);
                // After the base button the string carries 3 ticks and base 600, which is the
                // reference price rather than the last trade of 602. GETINFO also broadcasts the
                // end date exactly once under TIMERSETTINGINFO.
                Assert.Equal("3010,1,0,3,600,0,0;|", Notice(view, "TX.EAGLE.CONDSETTINGS.GETINFO", ""));
                Assert.Equal("TX.EAGLE.CONDSETTINGS.TIMERSETTINGINFO=" + DateTime.Today.AddDays(5).ToString("yyyy/MM/dd"), Assert.Single(sent));

                // TPriceFlag.None marks a typed price. 598.5 then appears as typed, together with
                // 12 ticks.
                price.SetPrice(TPriceFlag.None, 598.5m);                    //自行輸入的基準價
                Ctl<NumericUpDown>(view, "TickNum").Value = 12;
                Assert.Equal("3010,1,0,12,598.5,0,0;|", Notice(view, "TX.EAGLE.CONDSETTINGS.GETINFO", ""));
            }
        }

        [Fact]
        public void ExportedSettingsComeBackOnImportAndAManualBasePriceOutlivesTheNextQuote()
        {
            using (var form = new Form())
            {
                var view = Open(form);
                var price = Quote(view);
                price.SetPrice(TPriceFlag.None, 598m);
                Ctl<NumericUpDown>(view, "TickNum").Value = 4;
                Ctl<DateTimePicker>(view, "dtEndDate").Value = DateTime.Today.AddDays(3);
                // Exporting to group G1 writes the settings to PreferredCond.xml, with the tick
                // count stored as Num="4".
                Notice(view, "TX.PFDOC.CONDSETTINGS.EXPORT", "G1");
            }
            Assert.Contains("Num=\"4\"", File.ReadAllText(Path.Combine(UserDir, "ini", "PreferredCond.xml")));
            using (var form = new Form())
            {
                var view = Open(form, clean: false);
                var price = Quote(view);
                // The reopened panel starts at 1 tick, so the 4 seen next can only come from the
                // import.
                Assert.Equal(1m, Ctl<NumericUpDown>(view, "TickNum").Value);
                Notice(view, "TX.PFDOC.CONDSETTINGS.IMPORT", "G1");
                Assert.Equal(4m, Ctl<NumericUpDown>(view, "TickNum").Value);
                Assert.Equal(DateTime.Today.AddDays(3), Ctl<DateTimePicker>(view, "dtEndDate").Value.Date);
                price.ChangeSymbol("2330", "2330");                        //報價回來 (價格元件改顯示成交價), 面板還原匯入的基準價
                AxisHost.Pump(800);
                // After a fresh quote the control still reports None with 598. The imported manual
                // price therefore survives the refresh and stays the base of the condition string.
                Assert.Equal(TPriceFlag.None, price.GetPrice(out decimal manual));
                Assert.Equal(598m, manual);
                Assert.Equal("3010,1,0,4,598,0,0;|", Notice(view, "TX.EAGLE.CONDSETTINGS.GETINFO", ""));
            }
        }

        [Fact]
        public void TheBasePriceChoiceIsSavedInTheScreenXmlAndLoadedAtTheNextOpen()
        {
            using (var form = new Form())
            {
                var view = Open(form);
                var price = Quote(view);
                Press(price, "btnBase");
                // SaveBasicSettings writes the ext XML, where the base choice appears as
                // basePriceFlag="16". The next open restores TPriceFlag.Base from it.
                view.Screen.SaveBasicSettings();                            //畫面關閉時的存檔
            }
            Assert.Contains("basePriceFlag=\"16\"", File.ReadAllText(Path.Combine(UserDir, "ext", "TX_TrailingStop_###.xml")));
            using (var form = new Form())
            {
                var view = Open(form, clean: false);
                Assert.Equal(TPriceFlag.Base, Ctl<TAxPrice>(view, "basePrice").GetPrice(out decimal _));
            }
        }

        [Fact]
        public void ThePanelJoinsTheScreensTabOrderAtTenAndLeavesItWhenReleased()
        {
            using (var form = new Form())
            {
                var view = Open(form);
                var loader = AxisStart.Find<TAxForm>(view.Screen, "tAxForm1");
                // On load the panel's basePrice takes slot 10, and releasing the DLLs removes
                // every entry the panel added.
                Assert.Same(Ctl<TAxPrice>(view, "basePrice"), TabMap(view)[10]);
                loader.ReleaseDLLs();
                Assert.Empty(TabMap(view));

                var box = new[] { new TextBox(), new TextBox() };           //下單匣已佔 10, 11
                view.Screen.Controls.AddRange(box);
                // The two boxes take slots 10 and 11 before the reload. Loading inserts the panel
                // at 10 and shifts them to 11 and 12, and releasing shifts them back to 10 and 11.
                view.Screen.TabSeqOperate(TabMember.Add, 10, box[0]);
                view.Screen.TabSeqOperate(TabMember.Add, 11, box[1]);
                loader.LoadDLLs();                                          //面板插在 10, 其後往後調
                AxisHost.Pump(300);
                Assert.Equal(new object[] { Ctl<TAxPrice>(view, "basePrice"), box[0], box[1] }, new[] { 10, 11, 12 }.Select(k => (object)TabMap(view)[k]));
                loader.ReleaseDLLs();                                       //移出, 其後往前調
                Assert.Equal(new object[] { box[0], box[1] }, TabMap(view).OrderBy(p => p.Key).Select(p => (object)p.Value));
                Assert.Equal(new[] { 10, 11 }, TabMap(view).Keys.OrderBy(k => k));
            }
        }

        [Fact]
        public void AnEmptyManualBasePriceOrAnExpiredImportedEndDateIsRefused()
        {
            using (var form = new Form())
            {
                var view = Open(form);                                      //未選商品, 基準價空白
                var sent = new List<string>();
                Panel(view).onTxMessageBroadcast += (m, e) => { sent.Add(e._id); return null; };
                var said = new List<string>();
                using (Answer(said))
                    Assert.Equal("", Notice(view, "TX.EAGLE.CONDSETTINGS.GETINFO", ""));    //未輸入基準價
                Assert.Equal("基準價設定錯誤，請重新設定！", Assert.Single(said));
                Assert.Empty(sent);

                // pfDoc is the panel's public settings document. Group G2 is written into it
                // directly with 7 ticks and an end date two days in the past.
                var doc = (TAxXmlDoc)Panel(view).GetType().GetField("pfDoc").GetValue(Panel(view));
                doc.SetNodeValue("G2", "CONDITION", "TriggerCondSetting", "Num", "7", true);
                doc.SetNodeValue("G2", "CONDITION", "TimerSetting", "EndDate", DateTime.Today.AddDays(-2).ToString(), true);
                Ctl<DateTimePicker>(view, "dtEndDate").Value = DateTime.Today.AddDays(9);
                said.Clear();
                using (Answer(said))
                    Notice(view, "TX.PFDOC.CONDSETTINGS.IMPORT", "G2");
                Assert.Equal("長效監控結束時間已逾期，請重新設定！", Assert.Single(said));
                // The expired date shows one dialog and resets the picker to today instead of the
                // 9 days set above, while the tick count 7 still loads.
                Assert.Equal(DateTime.Today, Ctl<DateTimePicker>(view, "dtEndDate").Value.Date);
                Assert.Equal(7m, Ctl<NumericUpDown>(view, "TickNum").Value);
            }
        }

        [Fact]
        public void ThePanelShowsTheControlGroundUnderItsBlackLabelsAndTheTimerBarInWhite()
        {
            using (var form = new Form())
            {
                var view = Open(form);
                //ControlBack: 系統控制項底色, 其上無自己顏色的標籤畫黑字
                var label = Ctl<Label>(view, "label3");
                // label3 must show more than 20 dark pixels, and the ground colour that Ink
                // reports must be near white.
                Assert.True(AxisStart.Ink(label, p => p.GetBrightness() < 0.2f, out var ground) > 20);
                Assert.True(ground.GetBrightness() > 0.9f);
                //監控時段設定: 設計的藍底白字 (色盤無 System/PriceZeroForeground)
                Assert.True(AxisStart.Ink(Ctl<Control>(view, "labCond"), p => p.GetBrightness() > 0.9f, out ground) > 20);
                Assert.Equal(System.Drawing.Color.FromArgb(0, 128, 255).ToArgb(), ground.ToArgb());
            }
        }
    }
}
