/*
 * Tests the 5058 all-in-one screen. Each test opens it in a 1280x600 form for one test user, with
 * a static store flag granting or denying the without-order permission. Function buttons are
 * pressed through OnClick, and state is read through private fields, child panes and onMiscNotice
 * queries. TX.EAGLE.SIMPLEINFO.GET returns a pipe-separated line whose last three fields are
 * condition type, trigger notice (0/1) and without-order, preceded by symbol fields once a symbol
 * is chosen. PFDOC export and import notices move the function, symbol and condition settings in
 * and out of the pfDoc XML.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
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
    // TS505800 [5058] 鷹眼All In One (006): 功能頁切換條件/下單面板, 群組區收合, 條件欄位編輯, 不帶下單, 回答子面板的要求, 偏好設定匯出入, 版面存檔
    // 資料: tests/data/ts505800 (2330 報價 pibopoop.1 同 trailingstop), 使用者 EAGLE5058 的設定每次清空
    // 子面板依 DLL 字串載入: TX_StkSimpleInfo (132), TX_StkMyFavorite (120), TX_TrailingStop (094); 其餘未在 bin/ 時面板留空
    public class EagleAllInOneTests
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private const string User = "EAGLE5058";
        /// <summary>
        /// Per-user folder under the stub home next to bin. The layout XML is written to its ext
        /// folder.
        /// </summary>
        private static string UserDir => Path.GetFullPath(Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "user", User));

        //如主程式開機: 服務畫面, 再開 5058 (withoutOrd = 使用者有「不帶下單」權限)
        private static TAxScreen Open(Form form, bool clean = true, bool withoutOrd = true)
        {
            // Deleting the folder gives each open a clean user unless clean is false, which lets a
            // second open in the same test see what the first one saved.
            if (clean && Directory.Exists(UserDir)) Directory.Delete(UserDir, true);
            // AxisHost.Store is static and read when the screen opens, so the flag must be set
            // before Open.
            AxisHost.Store["TS505800-MITWithoutOrder"] = withoutOrd ? "Y" : "N";
            var host = new AxisHost(AxisStart.Data("ts505800"), User);
            host.StartServices(form);
            var view = host.Open("TS505800", form);
            // The size is set before Show, so the split panels lay out at a known width before the
            // asserts.
            form.ClientSize = new Size(1280, 600);
            form.Show();
            AxisHost.Pump(2000);
            return view.Screen;
        }
        private static T Field<T>(TAxScreen screen, string name) => (T)screen.GetType().GetField(name, All).GetValue(screen);
        /// <summary>
        /// Pumps 300 ms after the click, so panes loaded by the pressed function are in place
        /// before the next assert.
        /// </summary>
        private static void Press(TAxScreen screen, string button)
        {
            typeof(Control).GetMethod("OnClick", All).Invoke(Field<Control>(screen, button), new object[] { EventArgs.Empty });
            AxisHost.Pump(300);
        }
        /// <summary>
        /// Returns the form a loader pane has created, as its first TAxForm child. Returns null
        /// when the pane is empty.
        /// </summary>
        private static TAxForm Loaded(TAxForm loader) => loader.Controls.OfType<TAxForm>().FirstOrDefault();
        //商品資訊面板換商品 (如使用者輸入代碼)
        private static void Symbol(TAxScreen screen, string code)
        {
            // Sends CHANGESYMBOL down through the symbol pane, as typed input would, then pumps
            // for the quote reply.
            Field<TAxForm>(screen, "FormSymbol").NoticeTxMessageRecursive("TX.EAGLE.STKSIMPLEINFO.CHANGESYMBOL", code);
            AxisHost.Pump(800);
        }

        //另一個子面板: 記下畫面送來的通知
        private class Listener : TAxForm
        {
            /// <summary>
            /// One "id=message" entry per notice. Concatenation turns a null or empty message into
            /// nothing after "=".
            /// </summary>
            public readonly List<string> Heard = new List<string>();
            public override object onMiscNotice(string id, object message)
            {
                Heard.Add(id + "=" + message);
                return null;
            }
        }
        /// <summary>
        /// The listener is added as a child of the given pane, so notices the screen sends into
        /// that pane reach it too.
        /// </summary>
        private static Listener Listen(Control where)
        {
            var listener = new Listener();
            where.Controls.Add(listener);
            return listener;
        }
        //回答下一個開啟的對話框 (TX_CondSettings 的欄位編輯)
        private static Timer Answer()
        {
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                var dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                // BeginInvoke defers Close until the Tick handler has returned.
                if (dlg != null) dlg.BeginInvoke(new Action(dlg.Close));
            };
            timer.Start();
            return timer;
        }
        /// <summary>
        /// Asks with an empty message. Convert.ToString turns a null answer into "".
        /// </summary>
        private static string Get(TAxScreen screen, string id) => Convert.ToString(screen.onMiscNotice(id, ""));

        [Fact]
        public void FunctionTabsLoadTheirConditionPaneAndOrderBox()
        {
            // Set before Open, because btnCondDel is pressed below. Removed after the form is
            // disposed.
            AxisHost.Store["TS305800-DeleleCondition"] = "Y";
            using (var form = new Form())
            {
                var screen = Open(form);
                TAxForm cond = Field<TAxForm>(screen, "FormCondition"), order = Field<TAxForm>(screen, "FormOrder");
                // MIT is the function selected at start.
                Assert.True(Field<TAxButton>(screen, "btnMIT").SelectedEx);
                Assert.Equal("TX_CondSettings.TX_CondSettings.TX_CondSettings", cond.DLL);
                Assert.Equal("type=eagletouch|tabSeq=10|group=true|inputSymb=true", order.OptionParams);     //設計值

                // Each function press reloads the condition pane from a DLL name and rewrites the
                // order box's option string.
                Press(screen, "btnTrailingStop");                           //移動鎖利: 條件面板換成 TX_TrailingStop
                var trailing = Loaded(cond);
                Assert.Equal("TX_TrailingStop", trailing.Name);
                Assert.False(Field<TAxButton>(screen, "btnMIT").SelectedEx);
                Assert.Equal("移動鎖利", Field<Control>(screen, "labCond").Text);
                Assert.False(Field<Control>(screen, "btnField").Visible);
                Assert.Equal("type=eagletouch|tabSeq=10|group=false|inputsymb=false", order.OptionParams);

                Press(screen, "btnMuitiCondTrigger");                       //多條件觸價: 面板釋放, 條件種類 4
                // Switching function disposes the pane the previous function had loaded.
                Assert.True(trailing.IsDisposed);
                Assert.Equal("TX_CondSettings.TX_CondSettings.TX_CondSettings", cond.DLL);
                // With no symbol chosen, only the last three fields appear: condition type 4,
                // trigger notice 0, without-order False.
                Assert.Equal("4|0|False|", Get(screen, "TX.EAGLE.SIMPLEINFO.GET"));

                Press(screen, "btnCondDel");                                //條件刪單: 下單區換成委託回報, 商品與群組區藏起
                Assert.Equal("TX_RptOrder.TX_RptOrder.TX_RptOrder", order.DLL);
                Assert.Equal("mode=stock|rpt=modify|eagle=true", order.OptionParams);
                Assert.Equal("刪單設定", Field<Control>(screen, "labOrd").Text);
                Assert.False(Field<TAxForm>(screen, "FormSymbol").Visible);
                Assert.False(Field<TAxForm>(screen, "FormFavorite").Enabled);
            }
            AxisHost.Store.Remove("TS305800-DeleleCondition");
        }

        [Fact]
        public void TheFavoritesZoneCollapsesAndTheChoiceIsSavedInTheScreenXml()
        {
            using (var form = new Form())
            {
                var screen = Open(form);
                var split = Field<TAxSplitContainer>(screen, "splitTop");
                // The favourites zone is shown at start in a clean user.
                Assert.False(split.Panel2Collapsed);
                Press(screen, "btnLR");
                Assert.True(split.Panel2Collapsed);
                // After collapsing, btnLR sits against the right edge of Panel1: Left equals
                // Panel1.Width minus its own width.
                Assert.Equal(split.Panel1.Width - Field<Control>(screen, "btnLR").Width, Field<Control>(screen, "btnLR").Left);
                screen.SaveBasicSettings();                                 //畫面關閉時的存檔
            }
            // The collapse choice is stored as ShowFavZone in the screen XML under the user's ext
            // folder.
            Assert.Contains("ShowFavZone=\"False\"", File.ReadAllText(Path.Combine(UserDir, "ext", "TS505800_###.xml")));
            using (var form = new Form())
            {
                // Reopened without cleaning, so the saved value collapses the zone at start, and
                // btnLR restores it.
                var screen = Open(form, clean: false);
                var split = Field<TAxSplitContainer>(screen, "splitTop");
                Assert.True(split.Panel2Collapsed);
                Press(screen, "btnLR");
                Assert.False(split.Panel2Collapsed);
            }
        }

        [Fact]
        public void TheFieldButtonBroadcastsTheRowConditionSettingsToThePanes()
        {
            using (var form = new Form())
            {
                var screen = Open(form);
                var pane = Listen(Field<TAxForm>(screen, "FormCondition"));
                // The field button opens a dialog that Answer closes. The condition pane must hear
                // exactly one ROWCONDSETTINGS notice, with an empty message.
                using (Answer())
                    Press(screen, "btnField");
                Assert.Single(pane.Heard, h => h == "TX.EAGLE.ROWCONDSETTINGS=");
            }
        }

        [Fact]
        public void WithoutOrderTellsTheOrderBoxAndIsReportedWithTheSymbol()
        {
            using (var form = new Form())
            {
                var screen = Open(form);
                Symbol(screen, "2330");
                var box = Listen(Field<TAxForm>(screen, "FormOrder"));
                var without = Field<CheckBox>(screen, "cbWithoutOrd");
                Assert.True(without.Visible);
                without.Checked = true;
                // Checking without-order tells the order box ORDER=false once. Unchecking sends
                // ORDER=true, checked as the last such notice.
                Assert.Equal("TX.STKORDERBOX.ORDER=false", Assert.Single(box.Heard, h => h.StartsWith("TX.STKORDERBOX.ORDER")));
                // With symbol 2330 chosen, the line gains the symbol fields, and the final field
                // shows without-order as True.
                Assert.Equal("1011|2330|台積電|0|0|True|", Get(screen, "TX.EAGLE.SIMPLEINFO.GET"));
                without.Checked = false;
                Assert.Equal("TX.STKORDERBOX.ORDER=true", box.Heard.Last(h => h.StartsWith("TX.STKORDERBOX.ORDER")));

                without.Checked = true;
                Press(screen, "btnTiming");                                 //定時定量不提供: 藏起, 回報 False
                Assert.False(without.Visible);
                Assert.Equal("1011|2330|台積電|0|0|False|", Get(screen, "TX.EAGLE.SIMPLEINFO.GET"));
            }
        }

        [Fact]
        public void ChildPaneRequestsAreAnsweredFromTheOtherPanes()
        {
            using (var form = new Form())
            {
                var screen = Open(form);
                Symbol(screen, "2330");
                // The trigger-notice box sets the fifth field to 1.
                Field<CheckBox>(screen, "cbTrigNotice").Checked = true;
                Assert.Equal("1011|2330|台積電|0|1|False|", Get(screen, "TX.EAGLE.SIMPLEINFO.GET"));

                Press(screen, "btnTrailingStop");                           //下單匣要條件字串: 由條件面板回答
                var trailing = Loaded(Field<TAxForm>(screen, "FormCondition"));
                AxisStart.Find<TAxPrice>(trailing, "basePrice").SetPrice(TPriceFlag.None, 598.5m);
                AxisStart.Find<NumericUpDown>(trailing, "TickNum").Value = 3;
                // The condition string comes from the trailing-stop pane and carries the 3 ticks
                // and the 598.5 base price that were just set.
                Assert.Equal("3010,1,0,3,598.5,0,0;|", Get(screen, "TX.EAGLE.CONDSETTINGSINFO.GET"));

                // SHOWSYMBOLNAME prefixes the condition label. MSG is shown because trigger notice
                // was checked above.
                screen.onMiscNotice("TX.EAGLE.5058SCREEN.SHOWSYMBOLNAME", "2330 台積電");
                Assert.Equal("條件設定： 2330 台積電", Field<Control>(screen, "labCond").Text);
                screen.onMiscNotice("TX.EAGLE.5058SCREEN.MSG", "2330 觸發");
                Assert.Equal("2330 觸發", Field<Control>(screen, "labMsg").Text);
            }
        }

        [Fact]
        public void PreferredSettingsAreExportedFromEveryPaneAndImportedBack()
        {
            using (var form = new Form())
            {
                var screen = Open(form);
                Symbol(screen, "2330");
                Press(screen, "btnTrailingStop");
                var trailing = Loaded(Field<TAxForm>(screen, "FormCondition"));
                AxisStart.Find<TAxPrice>(trailing, "basePrice").SetPrice(TPriceFlag.None, 598m);
                AxisStart.Find<NumericUpDown>(trailing, "TickNum").Value = 4;
                // EXPORT writes group G1: Function at the group root, Symb under SIMPLEINFO, and
                // the tick count under CONDITION/TriggerCondSetting Num.
                screen.onMiscNotice("TX.PFDOC.5058SCREEN.EXPORT", "G1");
                var doc = Field<TAxXmlDoc>(screen, "pfDoc");
                Assert.Equal("btnTrailingStop", doc.GetValue("G1", "", "Function", ""));
                Assert.Equal("2330", doc.GetValue("G1", "SIMPLEINFO", "Symb", ""));
                Assert.Equal("4", doc.GetNodeValue("G1", "CONDITION", "TriggerCondSetting", "Num", ""));

                // Switching to MIT and to symbol 2317 gives the import something to restore.
                Press(screen, "btnMIT");
                Symbol(screen, "2317");
                screen.onMiscNotice("TX.PFDOC.5058SCREEN.IMPORT", "G1");     //點選偏好: 功能, 商品, 條件都回來
                AxisHost.Pump(500);
                Assert.True(Field<TAxButton>(screen, "btnTrailingStop").SelectedEx);
                Assert.StartsWith("1011|2330|", Get(screen, "TX.EAGLE.SIMPLEINFO.GET"));
                // The import reloads the pane, so the loaded form is looked up again before
                // reading TickNum.
                trailing = Loaded(Field<TAxForm>(screen, "FormCondition"));
                Assert.Equal(4m, AxisStart.Find<NumericUpDown>(trailing, "TickNum").Value);

                AxisStart.Find<NumericUpDown>(trailing, "TickNum").Value = 6;
                // Leaving the imported function writes its current settings back to G1: Num
                // becomes 6, and Function stays btnTrailingStop.
                Press(screen, "btnMIT");                                    //離開時自動存回匯入的偏好
                Assert.Equal("6", doc.GetNodeValue("G1", "CONDITION", "TriggerCondSetting", "Num", ""));
                Assert.Equal("btnTrailingStop", doc.GetValue("G1", "", "Function", ""));
            }
        }

        [Fact]
        public void TheTrailingStopsBasePriceQuotesTheTypedSymbolAndAnImportedSetKeepsItsPrice()
        {
            using (var form = new Form())
            {
                var screen = Open(form);
                AxisStart.TypeCode(AxisStart.Find<ComboBox>(Field<TAxForm>(screen, "FormSymbol"), "comboSymb"), "2330");   //商品框輸入 2330 Enter
                Press(screen, "btnTrailingStop");
                AxisHost.Pump(800);
                var price = AxisStart.Find<TAxPrice>(Loaded(Field<TAxForm>(screen, "FormCondition")), "basePrice");
                // The base price control is filled from the 2330 quote: current 602, upper limit
                // 660, lower limit 540.
                Assert.Equal(new[] { 602m, 660m, 540m }, new[] { TPriceFlag.Current, TPriceFlag.ULimited, TPriceFlag.DLimited }.Select(price.GetPrice));
                price.SetPrice(TPriceFlag.None, 598.5m);
                screen.onMiscNotice("TX.PFDOC.5058SCREEN.EXPORT", "G1");
                Press(screen, "btnMIT");
                // The import happens after MIT, so the fresh quote arrives first and the saved
                // 598.5 must then replace it.
                screen.onMiscNotice("TX.PFDOC.5058SCREEN.IMPORT", "G1");     //報價回來後面板套用存的基準價
                AxisHost.Pump(800);
                AxisStart.Find<TAxPrice>(Loaded(Field<TAxForm>(screen, "FormCondition")), "basePrice").GetPrice(out decimal based);
                Assert.Equal(598.5m, based);
                Press(screen, "btnMIT");                                    //離開時自動存回: 基準價仍在
                Assert.Equal("598.5", Field<TAxXmlDoc>(screen, "pfDoc").GetNodeValue("G1", "CONDITION", "TriggerCondSetting", "Price", ""));
            }
        }

        [Fact]
        public void WithoutPermissionThereIsNoWithoutOrderAndMessagesWaitForTheNoticeBox()
        {
            using (var form = new Form())
            {
                // The store flag becomes "N", which hides the without-order box.
                var screen = Open(form, withoutOrd: false);
                var without = Field<CheckBox>(screen, "cbWithoutOrd");
                Assert.False(without.Visible);
                without.Checked = true;                                     //看不到的選項不算
                // No symbol is chosen, so only the three trailing fields appear, and a hidden
                // checked box still reports False.
                Assert.Equal("0|0|False|", Get(screen, "TX.EAGLE.SIMPLEINFO.GET"));       //未選商品

                var msg = Field<Control>(screen, "labMsg");
                // While trigger notice is unchecked, MSG notices leave labMsg empty.
                screen.onMiscNotice("TX.EAGLE.5058SCREEN.MSG", "2330 觸發");  //未勾觸發通知: 不顯示
                Assert.Equal("", msg.Text);
                Field<CheckBox>(screen, "cbTrigNotice").Checked = true;
                screen.onMiscNotice("TX.EAGLE.5058SCREEN.MSG", "2330 觸發");
                Assert.Equal("2330 觸發", msg.Text);
                // The message timer is shortened, so the 400 ms pump is long enough for it to
                // clear the label.
                Field<System.Windows.Forms.Timer>(screen, "timerMsg").Interval = 100;
                AxisHost.Pump(400);                                         //訊息時間到清除
                Assert.Equal("", msg.Text);
            }
        }
    }
}
