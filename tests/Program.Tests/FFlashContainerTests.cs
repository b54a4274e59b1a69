/*
 * Runs the futures flash container RALTEVEL.FFContainer in a live host with the FFLASH user and
 * drives it mostly through reflection: its own fields are read by name, protected click, key and
 * mouse handlers are invoked directly, and the ladder inside the flash grid is read through its
 * fields or properties. Open clears the user's settings folder, sets store values, opens and shows
 * the container and waits until the symbol data is ready; Symbol then enters a code and waits for
 * the margin reply. Logged orders, settings values, panel parents, the Zone bit mask and standard
 * error show what each action did.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Axis;
using QuaraNo;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TX_FFlashContainer 期貨閃電下單容器 (115): 帳號/商品/盤別與報價, 保證金與到期日 (vohofomk/vohofomq), 預估保證金,
    // 下單型態/條件/口數/拆單/鋪價, 庫存與我的最愛面板, 相關畫面, 縮放與區域, 設定對話框
    // 資料: tests/data/fflash (TXFL6 報價表 pibopoop.@, 五檔 pibopoop.3, 保證金/到期日取自 futorder, 成交 alert, 送單回覆 vohofodr), 使用者 FFLASH 的設定檔每次清空
    public class FFlashContainerTests
    {
        private const string Loader = "TX_FFlashContainer.RALTEVEL.FFContainer";
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        //另一個畫面: 記下主程式轉來的商品連動
        private class TriggerForm : TAxForm
        {
            public readonly List<string> Triggers = new List<string>();
            public override void onDllTrigger(ushort Stat, string Data) { Triggers.Add($"{Stat}:{Data}"); }
        }

        //主程式: 台指期一般盤, 不出示下單確認盒 (clean = 清空設定檔)
        private static TAxForm Open(Form form, bool clean = true, AxisHost host = null)
        {
            // Deleting the ini folder makes each open start from default settings; with clean
            // false the folder is left as it is.
            if (clean)
            {
                var ini = Path.GetFullPath(Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "user", "FFLASH", "ini"));
                if (Directory.Exists(ini)) Directory.Delete(ini, true);
            }
            // Set on every Open, which also undoes the session change that
            // TheSessionSignalAndRefreshAskForTheQuotesAgain leaves in the static store.
            AxisHost.Store["MKTT_TXF"] = "1";
            AxisHost.Store["ORDER_STATUS"] = "0";
            // A host built by the caller, such as one with an extra view already added, is used as
            // given.
            host = host ?? new AxisHost(AxisStart.Data("fflash"), "FFLASH");
            host.StartServices(form);
            var view = host.Open(Loader, form);
            form.ClientSize = new Size(720, 820);
            form.Show();
            AxisHost.Pump(2500);
            var ffc = AxisStart.Find<TAxForm>(view.Screen, "FFContainer");
            const AxDataFlag codes = AxDataFlag.HasFutData | AxDataFlag.HasOptData | AxDataFlag.HasTXOptData;
            // Waits up to 50 x 100 ms = 5 s for the futures and option data flags; a null AxisCode
            // counts as not ready, and after the limit the container is returned anyway.
            for (var i = 0; i < 50 && !(ffc.AxisCode?.IsDataReady.HasFlag(codes) ?? false); i++)     //商品檔載入後才能換商品
                AxisHost.Pump(100);
            return ffc;
        }
        //容器自己的控制項 (嵌入的面板裡有同名控制項)
        private static T Get<T>(TAxForm ffc, string name) where T : class
        {
            // Reads the container's field of that name rather than searching controls, so a
            // same-named control inside an embedded panel is never returned; a missing field
            // throws, and a field of another type gives null.
            return ffc.GetType().GetField(name, All).GetValue(ffc) as T;
        }
        private static object Member(object obj, string name)
        {
            var type = obj.GetType();
            // Field first, then property, so private members of the ladder and its cells are both
            // reachable; null if neither exists.
            return type.GetField(name, All)?.GetValue(obj) ?? type.GetProperty(name, All)?.GetValue(obj);
        }
        private static void Press(TAxForm ffc, string name)
        {
            // Invoking the protected OnClick raises Click on any control type, not only on Button;
            // the 300 ms pump lets the handler's work finish.
            typeof(Control).GetMethod("OnClick", All).Invoke(Get<Control>(ffc, name), new object[] { EventArgs.Empty });
            AxisHost.Pump(300);
        }
        //輸入商品代碼後按 Enter
        private static void Symbol(TAxForm ffc, string symb)
        {
            var combo = Get<TAxComboBox>(ffc, "comboSymb");
            combo.Text = symb;
            // Calls the container's comboSymb_KeyDown handler with Return, as pressing Enter in
            // the combo would.
            ffc.GetType().GetMethod("comboSymb_KeyDown", All).Invoke(ffc, new object[] { combo, new KeyEventArgs(Keys.Return) });
            AxisHost.Pump(1500);
            // labMsg is filled from the margin reply, so while it is empty the reply has not
            // arrived; waits at most 30 x 100 ms more.
            for (var i = 0; i < 30 && Get<Control>(ffc, "labMsg").Text == ""; i++) AxisHost.Pump(100);     //等保證金查詢 (vohofomk) 的回覆
        }
        private static string[] Cells(TAxForm ffc, string table)
        {
            return Get<TAxTable>(ffc, table).Rows[0].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray();
        }
        private static TAxFlashGrid Flash(TAxForm ffc)
        {
            return Get<TAxFlashGrid>(ffc, "Flash");
        }
        private static string Setting(TAxForm ffc, string name)
        {
            return Flash(ffc).GetSettingValue(TFSetCategory.Layout, name, "", TFSetCategory.Usr);
        }
        //價格列的價格 (第 3 欄)
        private static string[] Prices(TAxForm ffc)
        {
            // Each ladder row is a list of cells; the Value of cell 3 is the formatted price text,
            // such as 23,010.
            return ((IEnumerable)Member(Member(Flash(ffc), "PGrid"), "Rows")).Cast<IList>().Select(r => (string)Member(r[3], "Value")).ToArray();
        }
        //使用者單擊某價位的買欄
        private static void ClickBuy(TAxForm ffc, string price)
        {
            var ladder = Member(Flash(ffc), "PGrid");
            // First throws if the price is not on the ladder, so the price must be shown after the
            // symbol loads.
            var row = ((IEnumerable)Member(ladder, "Rows")).Cast<IList>().First(r => (string)Member(r[3], "Value") == price);
            var bound = (Rectangle)Member(row[1], "Bound");
            // The click point is the middle of cell 1's Bound, the buy cell of that row; down and
            // then up make one left click.
            var click = new MouseEventArgs(MouseButtons.Left, 1, bound.X + bound.Width / 2, bound.Y + bound.Height / 2, 0);
            foreach (var name in new[] { "OnMouseDown", "OnMouseUp" })
                ladder.GetType().GetMethod(name, All).Invoke(ladder, new object[] { click });
            AxisHost.Pump(1500);
        }
        //閃電送出的期貨委託: "數量 倉別 條件 價格"
        private static string[] Orders(TraceLines log)
        {
            // Each flash order log line gives four groups in order, quantity, position, condition
            // and price, joined by spaces, so 3 new lots IOC at 23008 reads "3 0 I 23008".
            return log.Find("Flash  下單別[").Select(l => Regex.Match(l, @"數量\[(\d+)\] 倉別\[(.)\] 條件\[(\w)\] 價格\[\d\]\[([\d.]+)\]"))
                .Select(m => string.Join(" ", m.Groups.Cast<Group>().Skip(1).Select(g => g.Value))).ToArray();
        }
        //接著開啟的對話框出現時處理它
        private static Timer Answer(Action<Form> act)
        {
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                var dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (dlg == null) return;
                timer.Stop();
                // BeginInvoke runs the action after the tick handler returns, from the dialog's
                // own message loop, so the dialog can be closed from there rather than inside the
                // timer callback.
                dlg.BeginInvoke(new Action(() => act(dlg)));
            };
            timer.Start();
            return timer;
        }
        private static T Find<T>(Form dlg, string name) where T : Control
        {
            // Searches all nested controls and casts the first match; it throws if none exists.
            return (T)dlg.Controls.Find(name, true)[0];
        }

        [Fact]
        public void AccountSymbolAndTheCodeDialogFillTheQuoteAndTheLadderAndSyncOtherScreens()
        {
            var host = new AxisHost(AxisStart.Data("fflash"), "FFLASH");
            using (var form = new Form())
            {
                // A second screen with a TriggerForm sits in its own view on the same host before
                // the container opens, so symbol-sync triggers passed on by the host have a
                // receiver that records them.
                var other = new TriggerForm { Dock = DockStyle.Fill };
                var view = new AxisView(host, 90, "TSTEST", false) { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                host.Views.Add(view);
                var screen = new TAxScreen { Dock = DockStyle.Fill };
                screen.Controls.Add(other);
                screen.axCreate(view.Handle);
                var ffc = Open(form, host: host);
                var acno = Get<TAxComboBox>(ffc, "comboAcno");
                Assert.Equal("9A95-0012345", Flash(ffc).Account);
                // The flash grid's Account follows the combo at once, without a pump.
                acno.SelectedIndex = 1;                                         //第二個帳號
                Assert.Equal("9A95-0099999", Flash(ffc).Account);

                Symbol(ffc, "TXFL6");
                Assert.Equal("臺指期12", Get<Control>(ffc, "labSymbName").Text);
                Assert.Equal(new[] { "成交", "23,010", "漲跌", "10", "漲跌幅", "0.04", "單量", "3" }, Cells(ffc, "tbQuot"));
                var prices = Prices(ffc);
                Assert.Contains("23,010", prices);
                // The ladder runs from high to low prices, so the three rows starting at 23,011
                // are 23,011, 23,010 and 23,009.
                Assert.Equal(new[] { "23,011", "23,010", "23,009" }, prices.Skip(Array.IndexOf(prices, "23,011")).Take(3));
                // The trigger is recorded as status 0, then the futures code 31011 and the symbol
                // separated by a tab.
                Assert.Contains("0:31011\tTXFL6", other.Triggers);                  //商品連動: 其他畫面收到期貨代碼

                //選擇商品對話框: 選小台 12 月
                using (Answer(dlg =>
                {
                    // The code dialog's grid is a non-public field, reached with the All binding
                    // flags.
                    var grid = (DataGridView)dlg.GetType().GetField("gridSymbList", All).GetValue(dlg);
                    var row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[0].Value) == "MXFL6");
                    grid.CurrentCell = row.Cells[0];
                    typeof(DataGridView).GetMethod("OnCellClick", All).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row.Index) });
                }))
                    Press(ffc, "btnSelSymb");
                AxisHost.Pump(1500);
                // Container, name label and flash grid all follow the picked symbol.
                Assert.Equal("MXFL6", ffc.SymbSyncCode);
                Assert.Equal("小臺指12", Get<Control>(ffc, "labSymbName").Text);
                Assert.Equal("MXFL6", Flash(ffc).SymbSyncCode);
            }
        }

        [Fact]
        public void TheSessionSignalAndRefreshAskForTheQuotesAgain()
        {
            var host = new AxisHost(AxisStart.Data("fflash"), "FFLASH");
            using (var form = new Form())
            {
                var ffc = Open(form, host: host);
                Symbol(ffc, "TXFL6");
                host.SendRealtime();                                            //即時成交 23012
                AxisHost.Pump(800);
                var ladder = Member(Flash(ffc), "PGrid");
                // The realtime tick moved the ladder's Current to 23012; refresh queries the five
                // levels again, and the recorded reply puts it back at 23010.
                Assert.Equal(23012m, (decimal)Member(ladder, "Current"));
                Press(ffc, "btnRefresh");                                       //重新查詢五檔
                AxisHost.Pump(1200);
                Assert.Equal(23010m, (decimal)Member(ladder, "Current"));

                //盤別訊號: 收盤 -> 容器換盤別並重查報價表
                var quot = Get<TAxTable>(ffc, "tbQuot");
                // The quote cell is blanked first, so reading 23,010 again proves the quote table
                // was queried after the signal.
                quot.DataUpdate(0, 1, "", false);
                // The session value changes before the signal is broadcast as a DLL_TRIGGER with
                // status 1.
                AxisHost.Store["MKTT_TXF"] = "0";
                host.Broadcast(null, TAxUtility.MAKEDWORD((UInt16)DLLDispatch.DLL_TRIGGER, 1), "MARKET.CHANGE.SESSION.SIGNAL\tGO.GO.GO");
                AxisHost.Pump(1200);
                Assert.Equal("23,010", Cells(ffc, "tbQuot")[1]);
            }
        }

        [Fact]
        public void TheMarginQueryShowsMarginAndMaturityDayAndTheOrderMarginFollowsQtyAndKind()
        {
            using (var form = new Form())
            {
                var ffc = Open(form);
                Symbol(ffc, "TXFL6");
                Assert.Equal("TXFL6 臺指期12", Get<Control>(ffc, "labMsg").Text);         //vohofomk 訊息
                Assert.Equal("2026/12/16", Get<Control>(ffc, "labMaturityDay").Text);    //vohofomq 到期日
                Assert.Equal("184000", Cells(ffc, "tbCalcMargin")[2]);                   //原始保證金 184000 x 1 口

                Press(ffc, "Qty05");
                // Qty05 sets 5 lots: 5 x 184000 = 920000.
                Assert.Equal("920000", Cells(ffc, "tbCalcMargin")[2]);
                Press(ffc, "Offset");                                           //平倉不需保證金
                Assert.Equal("0", Cells(ffc, "tbCalcMargin")[2]);
                Press(ffc, "DayTrade");
                // Day trade is charged like a new position: 920000 again for the 5 lots.
                Assert.Equal("920000", Cells(ffc, "tbCalcMargin")[2]);
            }
        }

        [Fact]
        public void OrderKindConditionQtyAndLadderPlacingGoIntoTheLadderOrders()
        {
            using (var log = new TraceLines())
            using (var form = new Form())
            {
                var ffc = Open(form);
                Flash(ffc).SetSettingValue(TFSetCategory.Flash, "OneClick", "True", TFSetCategory.OFieldSeq, false);     //設定: 單擊下單
                Symbol(ffc, "TXFL6");
                Press(ffc, "New");
                Press(ffc, "IOC");
                Press(ffc, "Qty03");
                Assert.Equal(3m, Get<TAxAmount>(ffc, "axQty").GetQty());
                // The order buttons store their choices in the layout settings as OType, Cond and
                // BuyQty.
                Assert.Equal(new[] { "New", "IOC", "3" }, new[] { Setting(ffc, "OType"), Setting(ffc, "Cond"), Setting(ffc, "BuyQty") });
                ClickBuy(ffc, "23,008");
                Assert.Equal(new[] { "3 0 I 23008" }, Orders(log));            //買 23008 三口, 新倉, IOC
                // The one vohofodr line holds side B, the symbol, price 23008, quantity 3 and the
                // IOC flag I.
                Assert.Matches(@"BTXFL6 +23008 +3 +02I", Assert.Single(log.Find("mid(vohofodr,")));

                //拆單: 兩個核取方塊同步, 口數上限放大; 鋪價: 每隔 1 檔共 3 筆
                Get<CheckBox>(ffc, "Split").Checked = true;
                // Split and OSplit mirror each other, and the state is saved as OSplit.
                Assert.True(Get<CheckBox>(ffc, "OSplit").Checked);
                Assert.Equal("True", Setting(ffc, "OSplit"));
                Get<CheckBox>(ffc, "Split").Checked = false;
                Press(ffc, "ROD");
                Press(ffc, "Qty01");
                Get<CheckBox>(ffc, "Place").Checked = true;
                Get<NumericUpDown>(ffc, "PlaceNum").Value = 3;
                // Place and Place2 mirror each other in the same way.
                Assert.True(Get<CheckBox>(ffc, "Place2").Checked);
                ClickBuy(ffc, "23,008");
                // Skip(1) drops the earlier IOC order; the three placed orders step down one tick
                // each from the clicked price, 23008, 23007 and 23006, each 1 lot ROD.
                Assert.Equal(new[] { "1 0 R 23008", "1 0 R 23007", "1 0 R 23006" }, Orders(log).Skip(1));
            }
        }

        [Fact]
        public void TheOpenProfitAndMyFavouritePanelsAreLoadedAndMoved()
        {
            using (var form = new Form())
            {
                var ffc = Open(form);
                var split = Get<SplitContainer>(ffc, "splitMain");
                var oi = Get<TAxForm>(ffc, "formOpenInterest");
                Assert.Equal("FFOP.FFOpenProfit", oi.GetType().FullName);       //083 的庫存元件, 主區上方
                // The open-profit panel starts in Panel1 of splitMain; choosing RB moves it into
                // Panel2 and saves InvLocation.
                Assert.Same(split.Panel1, oi.Parent);
                var loc = Get<TAxComboBox>(ffc, "comboOILoc");
                loc.SelectedIndex = loc.Find("RB");                             //移到右區下方
                Assert.Same(split.Panel2, oi.Parent);
                Assert.Equal("RB", Setting(ffc, "InvLocation"));

                var fav = Get<TAxForm>(ffc, "formMFav");
                Assert.Equal("TX_StkMyFavorite.TX_StkMyFavorite", fav.GetType().FullName);
                Assert.False(fav.Visible);
                // The tool panels share one place: showing My Favorite hides panelLayout, and
                // choosing OrdSet hides My Favorite, shows panelOrdSet and saves ToolPanel.
                Press(ffc, "MyFavorite");
                Assert.True(fav.Visible);
                Assert.False(Get<Control>(ffc, "panelLayout").Visible);
                Press(ffc, "OrdSet");
                Assert.False(fav.Visible);
                Assert.True(Get<Control>(ffc, "panelOrdSet").Visible);
                Assert.Equal("OrdSet", Setting(ffc, "ToolPanel"));
            }
        }

        [Fact]
        public void RelatedScreensAreAskedOfTheHost()
        {
            using (var form = new Form())
            {
                var ffc = Open(form);
                Symbol(ffc, "TXFL6");
                // The chart screen code is taken from this store value; it is removed in finally
                // along with restoring standard error.
                AxisHost.Store["FUTURE_TACHART"] = "TS020700";
                var err = Console.Error;
                var text = new StringWriter();
                Console.SetError(text);
                try
                {
                    foreach (var button in new[] { "btnSetOPwd", "btnIncome", "btnTA", "btnHawkeye", "btnChart" })
                        Press(ffc, button);
                    Flash(ffc).SetSettingValue(TFSetCategory.Misc, "SpecIncome", "0672", TFSetCategory.Types, false);     //設定: 損益畫面 0672
                    Press(ffc, "btnIncome");
                }
                finally
                {
                    Console.SetError(err);
                    AxisHost.Store.Remove("FUTURE_TACHART");
                }
                //畫面不在本庫: 主程式記下無法開啟; 技術分析 TS020700 (039) 開啟
                var asked = text.ToString().Split('\n').Where(l => l.Contains("cannot open")).Select(l => l.Split(' ')[3].TrimEnd(':')).ToArray();
                // Six presses give five codes: the screen named by FUTURE_TACHART exists and is
                // opened instead, and the last entry comes from btnIncome after SpecIncome was set
                // to 0672.
                Assert.Equal(new[] { "TS080941", "TS066000", "TS354200", "TS020500", "TS067200" }, asked);
                Assert.Contains("opened TS020700", text.ToString());
            }
        }

        [Fact]
        public void ZoomRecoveryToolboxAndZonesChangeTheLayout()
        {
            using (var form = new Form())
            {
                var ffc = Open(form);
                Symbol(ffc, "TXFL6");
                var ladder = Member(Flash(ffc), "PGrid");
                // The ladder's value font size measures the zoom: one zoom-in step adds 1 point
                // and recovery returns the starting size.
                var size = ((Font)Member(ladder, "ValFont")).Size;
                Press(ffc, "btnZoomIn");
                Assert.Equal(size + 1, ((Font)Member(ladder, "ValFont")).Size);
                Press(ffc, "btnRecovery");
                Assert.Equal(size, ((Font)Member(ladder, "ValFont")).Size);

                var split = Get<SplitContainer>(ffc, "splitMain");
                Assert.False(split.Panel2Collapsed);
                Press(ffc, "btnToolbox");                                       //收起右區
                Assert.True(split.Panel2Collapsed);
                // Zone is a bit mask in the layout settings; collapsing the right area clears bit
                // 28.
                Assert.Equal(0UL, Convert.ToUInt64(Setting(ffc, "Zone")) & (1UL << 28));

                Get<CheckBox>(ffc, "cbZoneQuot").Checked = false;               //行情區
                Assert.False(Get<Control>(ffc, "tbQuot").Visible);
                Get<CheckBox>(ffc, "cbZoneCalcMargin").Checked = true;          //預估保證金區
                Assert.True(Get<Control>(ffc, "tbCalcMargin").Visible);
                var zone = Convert.ToUInt64(Setting(ffc, "Zone"));
                // Hiding the quote area clears bit 1 and showing the margin area sets bit 10 in
                // the same mask.
                Assert.Equal(0UL, zone & (1UL << 1));
                Assert.NotEqual(0UL, zone & (1UL << 10));
            }
        }

        [Fact]
        public void TheSettingsDialogSavesOrderQuotationAndHotKeySettings()
        {
            using (var form = new Form())
            {
                var ffc = Open(form);
                var dlgTabs = new List<string>();
                using (Answer(dlg =>
                {
                    // Tab names are recorded so the pages the dialog offers can be checked
                    // afterwards.
                    dlgTabs.AddRange(Find<TabControl>(dlg, "tabSet").TabPages.Cast<TabPage>().Select(t => t.Name));
                    Find<CheckBox>(dlg, "OneClick").Checked = true;
                    Find<Control>(dlg, "Qty01").Text = "7";
                    var income = Find<TAxComboBox>(dlg, "Income");
                    income.SelectedIndex = income.Find("0661");
                    Find<CheckBox>(dlg, "QSDIY").Checked = true;
                    var style = Find<TAxComboBox>(dlg, "WholeStyle");
                    style.SelectedIndex = style.Find("White");
                    // Row 1 of the hot-key grid is set to checked, combine 2 and key 116, which
                    // the flash grid later reports under PlaceSwitch as Check, Combine and Key.
                    var keys = Find<TAxGrid>(dlg, "gridHKeys");
                    ((TAxGridExCheckBoxCell)keys.Rows[1].Cells["colCheck"]).Check = CheckFlagEx.Checked;      //鋪價開關: Ctrl+F5
                    ((TAxGridExComboBoxCell)keys.Rows[1].Cells["colCombine"]).SelectedText = "2";
                    ((TAxGridExComboBoxCell)keys.Rows[1].Cells["colHot"]).SelectedText = "116";
                    // OK saves the settings and closes the dialog, letting Press return; the 500
                    // ms pump after it lets the container apply them.
                    Find<Button>(dlg, "btnOK").PerformClick();
                }))
                    Press(ffc, "btnSetting");
                AxisHost.Pump(500);

                var flash = Flash(ffc);
                Assert.True(flash.GetSettingValue(TFSetCategory.Flash, "OneClick", false, TFSetCategory.OFieldSeq));   //閃電元件讀得到
                // The quick-quantity button takes its text from the dialog's Qty01 value.
                Assert.Equal("7", Get<Control>(ffc, "Qty01").Text);                                                  //快選口數按鈕
                Assert.Equal("White", Setting(ffc, "WholeStyle"));
                Assert.Equal(Color.White, Get<Control>(ffc, "labSymbName").BackColor);                              //自訂白底
                Assert.Equal(new[] { "True", "2", "116" }, new[] { "Check", "Combine", "Key" }.Select(k => flash.GetHotKeyValue("PlaceSwitch", k, "")));
                Assert.Equal(new[] { "Order", "Quotation", "HotKey" }, dlgTabs);                                   //沒有觸價權限: 無觸價單頁
                Assert.Equal("0661", Setting(ffc, "SpecIncome"));
            }
        }

        [Fact]
        public void TheHideErrorMessageBoxShowsWhatTheFlashDoesAndKeepsAnUncheck()
        {
            using (var form = new Form())
            {
                var ffc = Open(form);
                var shown = new List<bool>();
                // The dialog opens twice; each time the HideEMsg state is recorded, then unchecked
                // and saved, so the second opening shows what the first saved.
                for (var i = 0; i < 2; i++)
                    using (Answer(dlg =>
                    {
                        var hide = Find<CheckBox>(dlg, "HideEMsg");
                        shown.Add(hide.Checked);
                        hide.Checked = false;
                        Find<Button>(dlg, "btnOK").PerformClick();
                    }))
                        Press(ffc, "btnSetting");
                AxisHost.Pump(500);
                //沒有設定值時閃電元件不隱藏錯誤訊息; 取消勾選後再開仍不勾選
                Assert.False(Flash(ffc).GetSettingValue(TFSetCategory.Common, "HideEMsg", false, TFSetCategory.OrdMessage));
                Assert.Equal(new[] { false, false }, shown);
            }
        }

        [Fact]
        public void AStockCodeIsNotTakenAsTheFuturesSymbol()
        {
            using (var form = new Form())
            {
                var ffc = Open(form);
                Symbol(ffc, "TXFL6");
                var err = Console.Error;
                var text = new StringWriter();
                Console.SetError(text);
                try
                {
                    Symbol(ffc, "2330");                                        //證券代碼: 期貨容器不換商品, 不查保證金
                }
                finally
                {
                    Console.SetError(err);
                }
                // Sync code, name label and captured standard error all show the stock code was
                // refused: no vohofomk margin query was written.
                Assert.Equal("TXFL6", ffc.SymbSyncCode);
                Assert.Equal("臺指期12", Get<Control>(ffc, "labSymbName").Text);
                Assert.DoesNotContain("vohofomk", text.ToString());
            }
        }
    }
}
