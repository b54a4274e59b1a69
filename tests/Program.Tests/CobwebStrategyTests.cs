/*
 * Drives the cobweb strategy screen end to end inside a hosted form. Each test opens the screen,
 * sets the commodity, base price, direction, layer count and tick count, then clicks buttons and
 * reads back the strategy grid, the message label and any dialog text. Dialogs are handled by a
 * polling timer that records each modal's text and dismisses it, so the timer must exist before
 * the click that raises the dialog and be disposed after. Engine notices and desk requests are
 * injected straight into the engine sub-form and the screen's window target, and the label, button
 * state, returned string and saved XML are checked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Axis;
using QuaraNo;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TX_CobwebStrategy 蛛網策略: 台積電期貨 CDFL6 (tab/fcode.dat), 基準價 1000 漲停 1100 跌停 900 (pibopoop);
    // 建立鋪單, 改 Tick 數重算與漲跌停檢查, 啟動/停止 (策略引擎 SSEngine), 引擎通知, 交易台請求, 切換頁面
    public class CobwebStrategyTests
    {
        /// <summary>
        /// Loader string handed to host.Open; Open then finds the strategy form by control name.
        /// </summary>
        private const string Loader = "TX_CobwebStrategy.Cobweb.CobwebTradingStrategy";
        /// <summary>
        /// Reflection flags for private instance members, such as the dialog's text field and the
        /// grid's ManualChange method.
        /// </summary>
        private const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        //登入後的代碼資料 (DALVIREL) 與下單服務已起, 才開策略畫面; 報表頁/引擎 (TX_CobwebRpt, TX_StrategyScanEngine) 由畫面自己載入
        private static TAxForm Open(out AxisView view, out Form form)
        {
            var host = new AxisHost(AxisStart.Data("cobweb"));
            form = new Form { Width = 900, Height = 700 };
            host.StartServices(form);
            form.Show();
            AxisHost.Pump(1500);
            // Services are started and the form is shown before the screen is opened. Each step is
            // followed by a pump so the screen's own loading has run before Find searches
            // view.Screen.
            view = host.Open(Loader, form);
            AxisHost.Pump(1500);
            // The view and form come back as out parameters so callers can dispose the form and
            // reach the screen's window target.
            return AxisStart.Find<TAxForm>(view.Screen, "CobwebTradingStrategy");
        }
        private static T Get<T>(Control f, string name) where T : Control
        {
            // Searches all descendants and takes the first match of type T; First throws when none
            // exists, so a wrong name fails the test at the lookup.
            return f.Controls.Find(name, true).OfType<T>().First();
        }
        //對話框的訊息 (Mono MessageBox), 並按下預設按鈕
        private static Timer Answer(List<string> said, DialogResult click = DialogResult.None)
        {
            // A WinForms timer ticks on the UI thread every 100 ms, so it can inspect and close a
            // modal dialog while a click is blocked in that dialog's modal loop.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Takes the most recently opened visible modal form; with none open the tick does
                // nothing and polling continues.
                var dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (dlg == null) return;
                // Records the text from the message box's private msgbox_text field, falling back
                // to the dialog's type name, which is how the order confirmation shows up as
                // "Prompt" in the startup test.
                said.Add(dlg.GetType().GetField("msgbox_text", All)?.GetValue(dlg) as string ?? dlg.GetType().Name);
                // The Prompt dialog is always confirmed through its btnOK field. Other dialogs get
                // a button only when click is set, matched by DialogResult or by text with
                // ampersands removed, e.g. DialogResult.No matches "&No".
                var btn = dlg.GetType().Name == "Prompt" ? dlg.GetType().GetField("btnOK", All).GetValue(dlg) as Button    //下單確認
                    : dlg.Controls.OfType<Button>().FirstOrDefault(b => click != DialogResult.None
                        && (b.DialogResult == click || b.Text.Replace("&", "") == click.ToString()));     //Mono MessageBox 的按鈕只有文字
                // BeginInvoke defers the click or close until after the tick returns; with no
                // matching button the dialog is just closed. The timer keeps running, so every
                // modal that appears while it lives is recorded.
                dlg.BeginInvoke(new Action(() => { if (btn != null) btn.PerformClick(); else dlg.Close(); }));
            };
            timer.Start();
            // Callers dispose the returned timer with using, which ends the polling.
            return timer;
        }
        //CDFL6 向上 3 層, 每層 2 Ticks, 1 口
        private static void Setup(TAxForm cts, decimal bprc, int grad)
        {
            var comm = Get<ComboBox>(cts, "comboCommodity");
            // Selects the item whose trimmed code is CDF; if it were missing FindIndex would give
            // -1 and clear the selection.
            comm.SelectedIndex = comm.Items.Cast<TAxComboItem>().ToList().FindIndex(i => i.code.Trim() == "CDF");
            // Lets the commodity change fill the contract month list and the stock code, which the
            // first test checks right after Setup.
            AxisHost.Pump(500);
            Get<TAxPrice>(cts, "BasePrc").SetPrice(TPriceFlag.None, bprc);
            Get<TAxButton>(cts, "Up").PerformClick();
            Get<NumericUpDown>(cts, "Gradient").Value = grad;
            // Tick count per layer is fixed at 2; only base price and layer count vary between
            // tests.
            Get<NumericUpDown>(cts, "TickNum").Value = 2;
        }
        //鋪好 CDFL6 三層並整天可執行
        private static void Ladder(TAxForm cts)
        {
            Setup(cts, 1000m, 3);
            Get<TAxButton>(cts, "btnCreateStrategy").PerformClick();
            // Begin one second after midnight and end one second before the next midnight give a
            // window covering the rest of today.
            Get<DateTimePicker>(cts, "dtBeginTime").Value = DateTime.Today.AddSeconds(1);
            Get<DateTimePicker>(cts, "dtEndTime").Value = DateTime.Today.AddDays(1).AddSeconds(-1);
        }
        private static TAxForm Sub(TAxForm cts, string type)
        {
            // Matches a direct child sub-form by runtime type name and returns null when absent.
            return cts.Controls.OfType<TAxForm>().FirstOrDefault(f => f.GetType().Name == type);
        }
        private static string Msg(TAxForm cts)
        {
            return Get<Label>(cts, "labMsg").Text;
        }
        private static string[] Prices(TAxForm cts)
        {
            // Column 1 holds prices; thousands separators are stripped so 1,030 compares as 1030.
            return AxisStart.Column(Get<DataGridView>(cts, "gridStrategy"), 1).Select(p => p.Replace(",", "")).ToArray();
        }

        [Fact]
        public void CreateStrategyLaysTheLadderAndATickEditRepricesItWithinTheLimits()
        {
            var cts = Open(out var view, out var form);
            using (form)
            {
                Setup(cts, 1000m, 3);
                Assert.Equal(new[] { "CDFL6", "CDFA7" }, Get<ComboBox>(cts, "comboCommDate").Items.Cast<TAxComboItem>().Select(i => i.code.Trim()));
                Assert.Equal("2330", Get<TextBox>(cts, "textSymb").Text);
                var said = new List<string>();
                // said must stay empty, showing that creating the ladder raised no dialog.
                using (Answer(said))
                {
                    Get<TAxButton>(cts, "btnCreateStrategy").PerformClick();
                    AxisHost.Pump(300);
                    var grid = Get<TAxGridEx>(cts, "gridStrategy");
                    //股票期貨 1000 以上每檔 5 元: 1010, 1020, 1030, 上漲時由高到低, 階層 3..1
                    Assert.Equal(new[] { "1030", "1020", "1010" }, Prices(cts));
                    // Column 0 holds the layer number, highest layer first for an upward ladder.
                    Assert.Equal(new[] { "3", "2", "1" }, AxisStart.Column(grid, 0));
                    Assert.Empty(said);

                    //第 2 層 (1020) 改為 4 Ticks: 以下一層 1010 為基準重算 1030, 1040 (重算以 "N" 格式)
                    var edit = typeof(TAxGrid).GetMethod("ManualChange", All);
                    var tick = grid.Columns["colTick"].Index;
                    // ManualChange is invoked on the base TAxGrid as the cell edit commit and
                    // returns true when the tick count is accepted. Trace: row 1 at 4 ticks of 5
                    // from 1010 gives 1030, and row 0 keeps 2 ticks above that, giving 1040.
                    Assert.True((bool)edit.Invoke(grid, new object[] { grid.Rows[1].Cells[tick], 4m }));
                    AxisHost.Pump(200);
                    // Recalculated rows carry two decimals while the untouched bottom row keeps
                    // its original text.
                    Assert.Equal(new[] { "1040.00", "1030.00", "1010" }, Prices(cts));

                    //超過漲停 1100 的 Tick 數: 不更新並提示
                    Assert.False((bool)edit.Invoke(grid, new object[] { grid.Rows[0].Cells[tick], 30m }));
                    AxisHost.Pump(300);
                    Assert.Contains("鋪單超過漲跌停，請重新修改Tick數！", said);
                    // The refused edit leaves all three prices unchanged.
                    Assert.Equal(new[] { "1040.00", "1030.00", "1010" }, Prices(cts));
                }
            }
        }

        [Fact]
        public void ALadderBeyondTheLimitPriceIsRefused()
        {
            var cts = Open(out var view, out var form);
            using (form)
            {
                Setup(cts, 1090m, 3);                       //1100, 1110 > 漲停 1100
                var said = new List<string>();
                using (Answer(said))
                {
                    Get<TAxButton>(cts, "btnCreateStrategy").PerformClick();
                    AxisHost.Pump(300);
                }
                // The timer was disposed before this check, so the refusal text was recorded
                // during the pump inside the using block.
                Assert.Contains("鋪單超過漲跌停，請重新設定！", said);
                // A refused ladder leaves the grid empty instead of partly filled.
                Assert.Empty(Prices(cts));
            }
        }

        [Fact]
        public void StartupHandsTheLadderToTheEngineAndStopEndsIt()
        {
            var cts = Open(out var view, out var form);
            using (form)
            {
                Assert.NotNull(Sub(cts, "SSEngine"));               //timerTask: 載入策略引擎與報表頁
                Assert.NotNull(Sub(cts, "CobwebRpt"));
                var said = new List<string>();
                using (Answer(said))
                {
                    Get<DateTimePicker>(cts, "dtEndTime").Value = DateTime.Today.AddDays(1).AddSeconds(-1);
                    Get<TAxButton>(cts, "btnStartup").PerformClick();   //尚未建立策略
                    AxisHost.Pump(300);
                    Assert.Contains("請建立策略！", said);
                    // A refused startup leaves btnStartup unselected.
                    Assert.False(Get<TAxButton>(cts, "btnStartup").SelectedEx);
                }
                // The ladder and time window are set up only now, for the second startup attempt.
                Ladder(cts);
                said.Clear();
                using (Answer(said))
                {
                    Get<TAxButton>(cts, "btnStartup").PerformClick();
                    AxisHost.Pump(800);
                }
                Assert.Equal(new[] { "Prompt" }, said);                   //引擎收下鋪單, 經下單服務送出 (確認視窗)
                Assert.Equal("策略已啟動", Msg(cts));
                // While running, btnStartup is selected and the grid is disabled; stopping
                // re-enables the grid.
                Assert.True(Get<TAxButton>(cts, "btnStartup").SelectedEx);
                Assert.False(Get<DataGridView>(cts, "gridStrategy").Enabled);

                said.Clear();
                using (Answer(said))
                {
                    Get<TAxButton>(cts, "btnStop").PerformClick();
                    AxisHost.Pump(300);
                }
                Assert.Contains("本策略已手動終止。", said);
                Assert.Equal("策略已停止", Msg(cts));
                Assert.True(Get<DataGridView>(cts, "gridStrategy").Enabled);
            }
        }

        [Fact]
        public void EngineNoticesStopTheStrategyAndTheDeskGetsItsIdAndSave()
        {
            var cts = Open(out var view, out var form);
            using (form)
            {
                // The engine sub-form is taken first so notices can be broadcast through it.
                var engine = Sub(cts, "SSEngine");
                Ladder(cts);
                var stops = new[]
                {
                    ("SSENGINE.LOSS.STOP.STRATEGY", "cobweb", "出場清倉停損觸發，策略已停止"),
                    ("SSENGINE.OVERALLRISK.STOP.STRATEGY", "profit", "整體風險停利觸發，策略已停止"),
                    ("SSENGINE.OVERALLRISK.STOP.STRATEGY", "loss", "整體風險停損觸發，策略已停止"),
                    ("SSENGINE.TIMEUP.STRATEGY", "CDFL6|cobweb=1;0", "CDFL6 出場時間到，策略已停止"),
                };
                // Each notice starts from a running state, label showing running and btnStop
                // unselected, so the assertions show that the notice itself changed both.
                foreach (var (id, message, text) in stops)
                {
                    Get<Label>(cts, "labMsg").Text = "策略已啟動";
                    Get<TAxButton>(cts, "btnStop").SelectedEx = false;      //執行中
                    engine.TxMessageBroadcast(id, message);                 //引擎經畫面廣播
                    Assert.Equal(text, Msg(cts));
                    Assert.True(Get<TAxButton>(cts, "btnStop").SelectedEx);
                }
                engine.TxMessageBroadcast("SSENGINE.LOSS.STOP.STRATEGY", "mit");     //非蛛網單的停損: 不理會
                // The label still shows the previous notice's text, so the mit notice changed
                // nothing.
                Assert.Equal("CDFL6 出場時間到，策略已停止", Msg(cts));

                //交易台: 傳入識別碼 (WINIX.NOTICE.SPEC.STRING "IO:"), 請求識別碼 (0x0819, 0) 與存檔 (0x0819, 1)
                var guid = "Guid-" + Guid.NewGuid();
                // The IO: prefix passes the desk identifier into the screen, which echoes it in
                // both replies below.
                cts.onMiscNotice("WINIX.NOTICE.SPEC.STRING", "IO:" + guid);
                // Gradient is changed before the save request so the saved XML can be checked for
                // 5.
                Get<NumericUpDown>(cts, "Gradient").Value = 5;
                // Message 0x0819 goes straight to the screen's window target; with wParam 0 the
                // reply is an ANSI string pointer in Result.
                var m = Message.Create(view.Screen.Handle, 0x0819, IntPtr.Zero, IntPtr.Zero);
                view.Screen.WindowTarget.OnMessage(ref m);
                // Expected reply: market sync id, contract CDFL6 and the guid, tab-separated.
                Assert.Equal(TAxUtility.MarketToSyncId(SymbMarket.StockFuture) + "\tCDFL6\t" + guid, Marshal.PtrToStringAnsi(m.Result));
                // wParam 1 saves the strategy and replies with the guid and contract,
                // tab-separated.
                m = Message.Create(view.Screen.Handle, 0x0819, new IntPtr(1), IntPtr.Zero);
                view.Screen.WindowTarget.OnMessage(ref m);
                Assert.Equal(guid + "\tCDFL6", Marshal.PtrToStringAnsi(m.Result));
                var doc = new TAxXmlDoc();
                // The saved document is read back under the screen's home and name, keyed by the
                // guid, and holds the commodity, gradient and direction chosen above.
                doc.LoadDoc(view.Screen.GetHome, view.Screen.GetName, "CobwebStrategy");
                Assert.Equal("CDFL6", doc.GetValue(guid, "Strategy", "Commodity", ""));
                Assert.Equal("5", doc.GetValue(guid, "Strategy", "Gradient", ""));
                Assert.Equal("Up", doc.GetValue(guid, "Strategy", "Direction", ""));
            }
        }

        [Fact]
        public void PagesSwitchTheReportPaneAndClosingARunningStrategyAsksFirst()
        {
            var cts = Open(out var view, out var form);
            using (form)
            {
                var rpt = Sub(cts, "CobwebRpt");
                // The report page shows the report sub-form and btnField and hides the Strategy
                // panel.
                Get<TAxButton>(cts, "btnRptPage").PerformClick();
                Assert.True(rpt.Visible);
                Assert.False(Get<Control>(cts, "Strategy").Visible);
                Assert.True(Get<TAxButton>(cts, "btnField").Visible);
                var said = new List<string>();
                using (Answer(said))
                {
                    Get<TAxButton>(cts, "btnField").PerformClick();     //報表頁的欄位編輯
                    AxisHost.Pump(500);
                }
                // Only that a dialog appeared is checked, not its text.
                Assert.NotEmpty(said);
                Get<TAxButton>(cts, "btnStrategyPage").PerformClick();
                Assert.False(rpt.Visible);
                Assert.True(Get<Control>(cts, "Strategy").Visible);

                Assert.Equal(0, cts.onPreFrameClosed());                 //未啟動: 直接關閉
                // Startup is marked selected directly, without the engine, to reach the close
                // confirmation.
                Get<TAxButton>(cts, "btnStartup").SelectedEx = true;
                said.Clear();
                using (Answer(said, DialogResult.No))
                {
                    Assert.Equal(1, cts.onPreFrameClosed());             //啟動中, 回答「否」: 不關閉
                }
                Assert.Contains("策略已啟動，如關閉視窗將終止此策略，是否確定關閉？", said);
            }
        }
    }
}
