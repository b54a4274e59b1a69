/*
 * Tests the condition settings panel that a conditional-order screen loads by DLL string. Each
 * test opens it in a fresh form for user COND, sends notices as the hosting screen would, ticks
 * and fills condition rows, and checks the condition string returned for GETINFO, the broadcasts
 * the panel raises, the visible row order and the saved XML files. Open wipes the COND user folder
 * unless clean is false, so persistence tests open twice and pass clean: false the second time to
 * read what the first instance wrote. Dialogs raised by a notice are answered by a one-shot timer
 * that records a message or hands the row editor to a callback.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Axis;
using QuaraNo;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TX_CondSettings 觸價觸量條件設定 (099): 鷹眼條件單畫面 (006 TS505800) 的條件面板, 由殼畫面的 TAxForm 依 DLL 字串載入
    // 資料: tests/data/condsettings (2330 報價 pibopoop.1 同 trailingstop: 成交 602 平盤 600 漲停 660 跌停 540), 使用者 COND 的設定每次清空
    public class CondSettingsTests
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private const string Dll = "TX_CondSettings.TX_CondSettings.TX_CondSettings";
        /// <summary>
        /// Visible row order of a fresh panel, top to bottom; the editor's reset restores this
        /// order too.
        /// </summary>
        private static readonly string[] Default = { "panelDealPrice", "panelBuyPrice", "panelSellPrice", "panelVolumn", "panelTotalVolumn", "panelBuyOneVol", "panelSellOneVol" };

        /// <summary>
        /// Per-user folder beneath the stub home, where both the screen XML and PreferredCond.xml
        /// are written.
        /// </summary>
        private static string UserDir => Path.GetFullPath(Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "user", "COND"));

        private static AxisView Open(Form form, bool clean = true)
        {
            // Deleting recursively before the host starts keeps saved settings from an earlier
            // test out of this one.
            if (clean && Directory.Exists(UserDir)) Directory.Delete(UserDir, true);
            var host = new AxisHost(AxisStart.Data("condsettings"), "COND");
            host.StartServices(form);
            var view = host.Open(Dll, form);
            form.Show();
            AxisHost.Pump(1500);
            return view;
        }
        /// <summary>
        /// The panel is looked up inside the screen on every call, so helpers always reach the
        /// current instance.
        /// </summary>
        private static TAxForm Panel(AxisView view) => AxisStart.Find<TAxForm>(view.Screen, "TX_CondSettings");
        private static T Ctl<T>(AxisView view, string name) where T : Control => AxisStart.Find<T>(Panel(view), name);
        private static void Check(AxisView view, string name, bool on = true) => ((CheckBox)Ctl<TAxCheckBox>(view, name)).Checked = on;
        private static void Pick(AxisView view, string name) => ((RadioButton)Ctl<TAxRadioButton>(view, name)).Checked = true;
        //條件單畫面 (006) 對載入條件面板的 TAxForm 發出的通知
        private static object Notice(AxisView view, string id, object message = null)
        {
            // Notices go through tAxForm1, the form that loaded the panel, and recurse to its
            // children; the handler's result is returned, which for GETINFO is the condition
            // string.
            var r = AxisStart.Find<TAxForm>(view.Screen, "tAxForm1").NoticeTxMessageRecursive(id, message ?? "");
            AxisHost.Pump(100);
            return r;
        }
        //下單匣要條件字串 (錯誤訊息框記下並關閉)
        private static object Info(AxisView view, List<string> said = null)
        {
            // GETINFO can raise an error dialog; Answer records it in said, or in a throwaway
            // list, and closes it so the call can return.
            using (Answer(said ?? new List<string>()))
                return Notice(view, "TX.EAGLE.CONDSETTINGS.GETINFO");
        }
        //商品資訊面板給的商品 (市場|代碼|名稱|), 價格元件以 pibopoop 查詢
        private static void Symbol(AxisView view)
        {
            // The symbol is passed as bar-separated fields with a trailing bar; the longer pump
            // lets the price lookup fill the deal price.
            Notice(view, "TX.EAGLE.STKSIMPLEINFO.SETSYMBCODE", "1011|2330|台積電|");
            AxisHost.Pump(800);
        }
        private static List<string> Heard(AxisView view)
        {
            var sent = new List<string>();
            // Records each broadcast as id=message, formatting DateTime messages as yyyy/MM/dd so
            // dates compare as text; the handler returns null.
            Panel(view).onTxMessageBroadcast += (m, e) => { sent.Add(e._id + "=" + (e._msg is DateTime d ? d.ToString("yyyy/MM/dd") : e._msg)); return null; };
            return sent;
        }
        //顯示中的條件列, 由上而下
        private static string[] Rows(AxisView view) => Ctl<Panel>(view, "CondSettings").Controls.OfType<Panel>().Where(p => p.Visible).OrderBy(p => p.Top).Select(p => p.Name).ToArray();
        //回答下一個開啟的對話框: 訊息框記下內容關閉, 其他對話框交給 act
        private static Timer Answer(List<string> said, Action<Form> act = null)
        {
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                var dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (dlg == null) return;
                // This timer stops at the first modal it finds, so each Answer handles a single
                // dialog.
                timer.Stop();
                // The row editor is passed to act and left open here; act must close it, e.g. by
                // pressing btnOK.
                if (act != null && dlg.Name == "RowEditor") { act(dlg); return; }
                // Message box text from msgbox_text, else the dialog caption.
                said.Add(dlg.GetType().GetField("msgbox_text", All)?.GetValue(dlg) as string ?? dlg.Text);
                dlg.BeginInvoke(new Action(dlg.Close));
            };
            timer.Start();
            return timer;
        }
        private static void Press(Form dlg, string name) => AxisStart.Find<Button>(dlg, name).PerformClick();

        [Fact]
        public void TickedConditionsComeBackAsTheConditionStringAndMonitorAndTimerSettingsAreBroadcast()
        {
            using (var form = new Form())
            {
                var view = Open(form);
                Notice(view, "TX.EAGLE.CONDSETTINGS.MULTICOND");
                Symbol(view);
                // Recording starts after the symbol is set; the two broadcasts checked below are
                // the OR choice and the end date.
                var sent = Heard(view);
                Assert.True(Ctl<CheckBox>(view, "checkboxDealPrice").Checked);           //第一列預設勾選, 成交價取報價 602
                Check(view, "checkboxVolumn");
                Ctl<CheckBox>(view, "inVol").Checked = true;
                Ctl<NumericUpDown>(view, "updownVolumn").Value = 50;
                Pick(view, "btnLowerVolumn");
                Check(view, "checkboxTotalVolumn");
                Ctl<NumericUpDown>(view, "updownTotalVolumn").Value = 1000;
                Ctl<RadioButton>(view, "btnOR").Checked = true;
                Ctl<DateTimePicker>(view, "dtEndDate").Value = DateTime.Today.AddDays(5);
                // Entries are separated by semicolons and ended with a bar, each a row code and
                // six comma fields. Trace: deal price gives 1001,1,602; volume with its lower pick
                // gives 2 in the second field, 50, and inVol puts 1 in the fourth; total volume
                // gives 1006,1,1000.
                Assert.Equal("1001,1,602,0,0,0,0;1005,2,50,1,0,0,0;1006,1,1000,0,0,0,0;|", Info(view));
                // The OR choice and end date travel as broadcasts, not inside the string.
                Assert.Equal(new[] { "TX.EAGLE.CONDSETTINGS.MONITORSETTING=OR", "TX.EAGLE.CONDSETTINGS.TIMERSETTINGINFO=" + DateTime.Today.AddDays(5).ToString("yyyy/MM/dd") }, sent);

                Ctl<TAxPrice>(view, "buyPrice").SetPrice(TPriceFlag.None, 598.5m);   //自行輸入的買價
                Check(view, "checkboxBuyPrice");
                Pick(view, "btnLowerBuyPrice");
                Check(view, "checkboxTotalVolumn", false);
                // Rows keep display order: buy price 598.5 with its lower pick sits between deal
                // price and volume, and the unticked total volume drops out.
                Assert.Equal("1001,1,602,0,0,0,0;1003,2,598.5,0,0,0,0;1005,2,50,1,0,0,0;|", Info(view));
            }
        }

        [Fact]
        public void EachFunctionModeShowsItsOwnSettings()
        {
            using (var form = new Form())
            {
                var view = Open(form);
                Symbol(view);
                var sent = Heard(view);
                Notice(view, "TX.EAGLE.CONDSETTINGS.TRIGGERPRICESETTINGS");          //觸價: 無長效, 無多條件
                Assert.True(Ctl<Panel>(view, "CondSettings").Visible);
                Assert.False(Ctl<Panel>(view, "TimerSettings").Visible);
                Assert.False(Ctl<Panel>(view, "MonitorSetting").Visible);
                // Only the default deal price row is returned, at the quoted 602.
                Assert.Equal("1001,1,602,0,0,0,0;|", Info(view));
                Assert.Equal(new[] { "TX.EAGLE.CONDSETTINGS.MONITORSETTING=AND" }, sent);

                Notice(view, "TX.EAGLE.CONDSETTINGS.LONGTERMSETTINGS");              //長效: 監控結束時間在條件列下方
                Assert.True(Ctl<Panel>(view, "TimerSettings").Visible);
                Assert.False(Ctl<Panel>(view, "MonitorSetting").Visible);
                // In long-term mode the timer panel sits directly under the condition rows.
                Assert.Equal(Ctl<Panel>(view, "CondSettings").Bottom, Ctl<Panel>(view, "TimerSettings").Top);

                Notice(view, "TX.EAGLE.CONDSETTINGS.STOPLOSSTAKEPROFIT");            //停損停利: 只有委託成交價一列
                Assert.False(Ctl<Panel>(view, "CondSettings").Visible);
                Assert.True(Ctl<Panel>(view, "DealPriceSetting").Visible);
                Check(view, "checkBoxDealPriceSetting");
                Ctl<TAxPrice>(view, "dealPriceSet").SetPrice(TPriceFlag.None, 590m);
                Pick(view, "btnLowerDealPriceSetting");
                sent.Clear();
                // Stop-loss mode reads its single row from the deal price setting panel: 590 with
                // the lower pick gives 1001,2,590.
                Assert.Equal("1001,2,590,0,0,0,0;|", Info(view));
                // Two broadcasts accompany GETINFO in this mode.
                Assert.Equal(2, sent.Count);
            }
        }

        [Fact]
        public void ExportedPreferredSettingsComeBackOnImport()
        {
            using (var form = new Form())
            {
                var view = Open(form);
                Notice(view, "TX.EAGLE.CONDSETTINGS.MULTICOND");
                Check(view, "checkboxVolumn");
                Ctl<CheckBox>(view, "outVol").Checked = true;
                Ctl<NumericUpDown>(view, "updownVolumn").Value = 30;
                Pick(view, "btnLowerVolumn");
                Ctl<RadioButton>(view, "btnOR").Checked = true;
                Ctl<DateTimePicker>(view, "dtEndDate").Value = DateTime.Today.AddDays(3);
                // EXPORT with G1 writes the current settings to PreferredCond.xml under that key.
                Notice(view, "TX.PFDOC.CONDSETTINGS.EXPORT", "G1");
            }
            // Read after the first form is disposed; the file holds the volume row's 30.
            Assert.Contains("Num=\"30\"", File.ReadAllText(Path.Combine(UserDir, "ini", "PreferredCond.xml")));
            using (var form = new Form())
            {
                var view = Open(form, clean: false);
                Notice(view, "TX.EAGLE.CONDSETTINGS.MULTICOND");
                Symbol(view);
                // A second instance reusing the folder still starts with volume unticked; only
                // IMPORT brings it back.
                Assert.False(Ctl<CheckBox>(view, "checkboxVolumn").Checked);
                Notice(view, "TX.PFDOC.CONDSETTINGS.IMPORT", "G1");
                Assert.Equal(30m, Ctl<NumericUpDown>(view, "updownVolumn").Value);
                Assert.True(Ctl<RadioButton>(view, "btnOR").Checked);
                Assert.Equal(DateTime.Today.AddDays(3), Ctl<DateTimePicker>(view, "dtEndDate").Value.Date);
                // outVol puts 2 in the fourth field, where inVol gave 1 in the first test.
                Assert.Equal("1001,1,602,0,0,0,0;1005,2,30,2,0,0,0;|", Info(view));
            }
        }

        [Fact]
        public void TheRowEditorRemovesAddsMovesAndResetsRowsAndTheChoiceIsSavedInTheScreenXml()
        {
            var said = new List<string>();
            using (var form = new Form())
            {
                var view = Open(form);
                Assert.Equal(Default, Rows(view));
                using (Answer(said, dlg =>
                {
                    var sel = AxisStart.Find<ListBox>(dlg, "lboxSel");
                    sel.SelectedIndex = 0;
                    Press(dlg, "btnDel");                                   //成交價移到可選項目
                    sel.ClearSelected();
                    sel.SelectedIndex = 3;                                  //總量 上移
                    Press(dlg, "btnMoveUp");
                    var unsel = AxisStart.Find<ListBox>(dlg, "lboxUnsel");
                    unsel.SelectedIndex = 0;
                    Press(dlg, "btnAdd");                                   //再加回來, 排在最後
                    sel.ClearSelected();
                    sel.SelectedIndex = 0;
                    Press(dlg, "btnDel");                                   //買價不顯示
                    Press(dlg, "btnOK");
                }))
                    Notice(view, "TX.EAGLE.ROWCONDSETTINGS");
                // Trace from Default: removing deal price, moving total volume above volume,
                // adding deal price at the end and removing buy price leaves this order.
                var rows = new[] { "panelSellPrice", "panelTotalVolumn", "panelVolumn", "panelBuyOneVol", "panelSellOneVol", "panelDealPrice" };
                Assert.Equal(rows, Rows(view));
                // The new first row is ticked, and deal price, now last, is not.
                Assert.True(Ctl<CheckBox>(view, "checkboxSellPrice").Checked);           //第一列勾選
                Assert.False(Ctl<CheckBox>(view, "checkboxDealPrice").Checked);
                view.Screen.SaveBasicSettings();                            //畫面關閉時的存檔
                // The saved list is the panel names joined by bars with a trailing bar.
                Assert.Contains("selectedList=\"" + string.Join("|", rows) + "|\"", File.ReadAllText(Path.Combine(UserDir, "ext", "TX_CondSettings_###.xml")));
            }
            using (var form = new Form())
            {
                var view = Open(form, clean: false);
                Assert.Equal(new[] { "panelSellPrice", "panelTotalVolumn", "panelVolumn", "panelBuyOneVol", "panelSellOneVol", "panelDealPrice" }, Rows(view));
                // btnReset restores the default list before OK confirms it.
                using (Answer(said, dlg => { Press(dlg, "btnReset"); Press(dlg, "btnOK"); }))
                    Notice(view, "TX.EAGLE.ROWCONDSETTINGS");               //回復預設
                Assert.Equal(Default, Rows(view));
            }
            // No message box appeared in either editor session.
            Assert.Empty(said);
        }

        //存檔的條件列有表單上已無的名稱 (舊版): 略過, 其餘照常載入
        [Fact]
        public void ASavedRowNoLongerOnTheFormIsSkipped()
        {
            using (var form = new Form())
                Open(form).Screen.SaveBasicSettings();
            var xml = Path.Combine(UserDir, "ext", "TX_CondSettings_###.xml");
            // Prepends an unknown panel name to the saved list.
            File.WriteAllText(xml, File.ReadAllText(xml).Replace("selectedList=\"", "selectedList=\"panelOld|"));
            using (var form = new Form())
                Assert.Equal(Default, Rows(Open(form, clean: false)));
        }

        //匯入的偏好設定有表單上已無的條件列名稱: 略過, 其餘照常匯入
        [Fact]
        public void AnImportedRowNoLongerOnTheFormIsSkipped()
        {
            using (var form = new Form())
            {
                var view = Open(form);
                Notice(view, "TX.EAGLE.CONDSETTINGS.MULTICOND");
                Notice(view, "TX.PFDOC.CONDSETTINGS.EXPORT", "G1");
            }
            var pf = Path.Combine(UserDir, "ini", "PreferredCond.xml");
            // Unknown names go into both lists; the leading space keeps the first replace from
            // also matching inside UnSelected=.
            File.WriteAllText(pf, File.ReadAllText(pf).Replace(" Selected=\"", " Selected=\"panelOld|").Replace("UnSelected=\"", "UnSelected=\"panelGone|"));
            using (var form = new Form())
            {
                var view = Open(form, clean: false);
                Notice(view, "TX.EAGLE.CONDSETTINGS.MULTICOND");
                Notice(view, "TX.PFDOC.CONDSETTINGS.IMPORT", "G1");
                Assert.Equal(Default, Rows(view));
            }
        }

        [Fact]
        public void NoPriceOrMoreThanEightConditionsIsRefused()
        {
            // Store is shared static state read by the panel when it opens, so the flag is set
            // before Open.
            AxisHost.Store["TS305800-OrderConditions"] = "Y";               //進階條件列
            try
            {
                using (var form = new Form())
                {
                    var view = Open(form);                                  //未選商品: 成交價為 0
                    Notice(view, "TX.EAGLE.CONDSETTINGS.TRIGGERPRICESETTINGS");
                    var sent = Heard(view);
                    var said = new List<string>();
                    // With no symbol the deal price is 0: GETINFO returns an empty string, shows
                    // one error and raises no broadcast.
                    Assert.Equal("", Info(view, said));
                    Assert.Equal("成交價設定錯誤，請重新設定！", Assert.Single(said));
                    Assert.Empty(sent);

                    Check(view, "checkboxDealPrice", false);
                    foreach (var name in new[] { "checkboxVolumn", "checkboxTotalVolumn", "checkboxBuyOneVol", "checkboxSellOneVol", "checkboxChaseUp", "checkboxChaseDown", "checkboxUpLimitOpen", "checkboxLowLimitOpen" })
                        Check(view, name);
                    // With deal price unticked, eight ticked rows are accepted and the string
                    // starts with the volume row.
                    Assert.StartsWith("1005,1,1,0,0,0,0;", (string)Info(view));     //8 個可以
                    Check(view, "checkboxAccumulation");
                    said.Clear();
                    // A ninth ticked row makes GETINFO refuse with the limit message.
                    Assert.Equal("", Info(view, said));
                    Assert.Equal("條件設定請勿超過 8 個選項，請重新設定！", Assert.Single(said));
                }
            }
            finally
            {
                // Removed in finally so a failed assertion doesn't leave the flag set for other
                // tests.
                AxisHost.Store.Remove("TS305800-OrderConditions");
            }
        }
    }
}
