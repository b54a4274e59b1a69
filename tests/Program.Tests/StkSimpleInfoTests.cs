/*
 * Tests the simple stock-info screen with two instances in one host: the first is under test, and
 * the second is synced under id "1011" so symbol sync can be seen. Open rebuilds the user's folder
 * and copies in the preference document each time, so every test starts from the same files. Quote
 * replies come from the data in a fixed order, so the nth query gets the nth reply whatever symbol
 * it names, while names reported in notices come from the code list. Listen adds a panel
 * registered for broadcasts, and Pick answers the code dialog by clicking one row.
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
    // TX_StkSimpleInfo 個股簡易資訊 (132): 選商品查報價表 (pibopoop), 連動其他畫面, 送商品資訊給下單匣, 回答鷹眼通知, 偏好設定匯出入, 主畫面 Tab 順序
    // 資料: tests/data/stksimpleinfo (pibopoop 依序三筆回覆: 台積電, 元大台灣50, 鴻海; PreferredCond.xml = 使用者 SIMPLEINFO 的偏好 Guid-A 商品 2317;
    //       tab/SIMPLEINFO.ins = 使用者的自選股 2330, 0050, 代碼表選商品時列出)
    public class StkSimpleInfoTests
    {
        /// <summary>
        /// Lets reflection reach private and protected members.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private const string Loader = "TX_StkSimpleInfo.TX_StkSimpleInfo.TX_StkSimpleInfo";
        private const string User = "SIMPLEINFO";
        /// <summary>
        /// The user's folder under the host's home, found from the test binary folder.
        /// </summary>
        private static string UserDir => Path.GetFullPath(Path.Combine(AxisHost.BinDir, "..", "stubs", "Axis", "home", "user", User));

        //如主程式開機: 服務畫面, 再開 132 (second: 另一個連動股票代碼的畫面)
        private static TAxForm Open(Form form, out TAxForm second)
        {
            // Deleting first means an export from an earlier test cannot be read back.
            if (Directory.Exists(UserDir)) Directory.Delete(UserDir, true);
            Directory.CreateDirectory(Path.Combine(UserDir, "ini"));
            File.Copy(Path.Combine(AxisStart.Data("stksimpleinfo"), "PreferredCond.xml"), Path.Combine(UserDir, "ini", "PreferredCond.xml"));
            var host = new AxisHost(AxisStart.Data("stksimpleinfo"), User);
            // Services start before the screens, so code lookup is available when they open.
            host.StartServices(form);
            var view = host.Open(Loader, form);
            // A second instance of the same screen acts as another screen that follows symbol
            // sync.
            var other = host.Open(Loader, form);
            form.Show();
            AxisHost.Pump(1500);
            second = AxisStart.Find<TAxForm>(other.Screen, "TX_StkSimpleInfo");
            // Sync on with id 1011, the id that also leads the GETINFO reply.
            second.SymbSync = modeSymbSync.On;
            second.SymbSyncId = "1011";
            return AxisStart.Find<TAxForm>(view.Screen, "TX_StkSimpleInfo");
        }
        private static TAxForm Open(Form form) => Open(form, out _);
        private static TAxComboBox Combo(TAxForm simple) => AxisStart.Find<TAxComboBox>(simple, "comboSymb");
        private static string[] Row(TAxForm simple, int row) =>
            AxisStart.Find<TAxTable>(simple, "symbolInfo").Rows[row].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray();
        private static void Type(TAxForm simple, string code)
        {
            // Setting the combo text starts the quote query; the pump waits for its reply.
            Combo(simple).Text = code;
            AxisHost.Pump(500);
        }
        private static object Notice(TAxForm simple, string id, object message)
        {
            // Delivers the notice through the screen's nested components and returns the reply
            // given.
            var result = simple.NoticeTxMessageRecursive(id, message);
            AxisHost.Pump(500);
            return result;
        }

        //同一畫面的另一個面板: 記下 TxMessageBroadcast 送來的通知
        private class Listener : TAxForm
        {
            public readonly List<string> Heard = new List<string>();
            public override object onMiscNotice(string id, object message)
            {
                Heard.Add(id + "=" + message);
                return null;
            }
        }
        private static Listener Listen(TAxForm simple)
        {
            var listener = new Listener { Name = "Listener" };
            simple.Parent.Controls.Add(listener);
            // Registration makes the screen's broadcasts reach the listener; a parent alone is not
            // enough.
            simple.ManualRegisterComponent(listener);
            return listener;
        }

        //代碼表 (DALVIREL FormSelCode): 點選 code 那一列 (點選即關閉)
        private static Timer Pick(string code)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The dialog is found by its type name.
                var dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == "FormSelCode");
                if (dlg == null) return;
                timer.Stop();
                var grid = (DataGridView)dlg.GetType().GetField("gridSymbList", All).GetValue(dlg);
                var row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[0].Value) == code);
                // OnCellClick is protected, so it is invoked directly; the click also closes the
                // dialog.
                typeof(DataGridView).GetMethod("OnCellClick", All).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row.Index) });
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void PickingASymbolQueriesItsQuoteAndSyncsTheOtherScreens()
        {
            using (var form = new Form())
            {
                var simple = Open(form, out var second);
                Type(simple, "2330");
                // First reply: name, price and change in row 0.
                Assert.Equal(new[] { "台積電", "602", "▲ 2" }, Row(simple, 0));
                Assert.Equal(new[] { "單量", "5", "" }, Row(simple, 2));
                // GETINFO replies as sync id|code|name|.
                Assert.Equal("1011|2330|台積電|", simple.onMiscNotice("TX.EAGLE.STKSIMPLEINFO.GETINFO", ""));
                // The synced second screen switches to the same code.
                Assert.Equal("2330", second.SymbSyncCode);              //連動: 其他畫面換成 2330

                using (Pick("0050"))                                    //選擇商品: 主程式的商品對話框
                    typeof(Control).GetMethod("OnClick", All).Invoke(AxisStart.Find<TAxButton>(simple, "btnSelSymb"), new object[] { EventArgs.Empty });
                AxisHost.Pump(500);
                Assert.Equal("元大台灣\r\n50", Row(simple, 0)[0]);         //名稱過長: 第四字後換行
                Assert.Equal("1011|0050|元大台灣50|", simple.onMiscNotice("TX.EAGLE.STKSIMPLEINFO.GETINFO", ""));
                Assert.Equal("0050", second.SymbSyncCode);
            }
        }

        //成交價 (兩列合併的儲存格) 畫成一行: 欄寬留下兩邊的 CellPaddingSize
        [Fact]
        public void ThePriceIsPaintedOnOneLine()
        {
            using (var form = new Form())
            {
                var simple = Open(form);
                Type(simple, "2330");
                var table = AxisStart.Find<TAxTable>(simple, "symbolInfo");
                using (var bmp = new System.Drawing.Bitmap(table.Width, table.Height))
                {
                    table.DrawToBitmap(bmp, new System.Drawing.Rectangle(0, 0, table.Width, table.Height));
                    var cell = table.GetCellDisplayRectangle(1, 0, false);
                    // For each pixel row across both merged rows, checks whether any pixel, with 2
                    // pixels left clear at each side, has red above 128.
                    var inked = Enumerable.Range(cell.Top, table.Rows[0].Height + table.Rows[1].Height)
                        .Select(y => Enumerable.Range(cell.Left + 2, cell.Width - 4).Any(x => bmp.GetPixel(x, y).R > 128)).ToArray();
                    // Counts runs of inked rows; each run is one line of text, so 1 means the
                    // price is drawn on one line.
                    Assert.Equal(1, inked.Where((ink, y) => ink && (y == 0 || !inked[y - 1])).Count());      //文字行數
                }
            }
        }

        [Fact]
        public void InSyncModeTheSymbolGoesToTheOrderBoxAndTheQuoteBoardIsCleared()
        {
            using (var form = new Form())
            {
                var simple = Open(form);
                var box = Listen(simple);
                Type(simple, "2330");
                Assert.Equal(new[] { "TX.FTFQ.CLEAR=" }, box.Heard.ToArray());         //未連動下單匣: 只清報價表

                box.Heard.Clear();
                Notice(simple, "TX.EAGLE.STKSIMPLEINFO.SYNCINFO", "sync");          //連動: 重送目前商品
                Assert.Equal(new[] { "TX.STKORDERBOX.SYMBINFO=1011|2330|台積電|", "TX.FTFQ.CLEAR=" }, box.Heard.ToArray());

                box.Heard.Clear();
                // An empty symbol still goes to the order box, as id with empty code and name.
                simple.ChangeSymbol("", "", "");                                     //連動來的空商品: 下單匣清空, 報價表清空
                Assert.Equal(new[] { "TX.STKORDERBOX.SYMBINFO=1011|||" }, box.Heard.ToArray());
                Assert.Equal("", Combo(simple).Text);
                // The table's query code is emptied too, so no quote stays for the old symbol.
                Assert.Equal("", AxisStart.Find<TAxTable>(simple, "symbolInfo").TxIdValue);
            }
        }

        [Fact]
        public void EagleEyeNoticesLockTheSymbolAndReportHeightAndInfo()
        {
            using (var form = new Form())
            {
                var simple = Open(form);
                var eagle = Listen(simple);
                // false locks: the combo is hidden, sync turns on and a HEIGHT notice is
                // broadcast.
                Notice(simple, "TX.EAGLE.STKSIMPLEINFO.BTNLOCK", false);            //鎖定: 藏起選商品, 改為跟隨連動
                Assert.False(Combo(simple).Visible);
                Assert.Equal(modeSymbSync.On, simple.SymbSync);
                // The height sent on locking, kept to compare with the one asked for later.
                var height = eagle.Heard.Last(h => h.StartsWith("TX.EAGLE.STKSIMPLEINFO.HEIGHT="));
                Notice(simple, "TX.EAGLE.STKSIMPLEINFO.BTNLOCK", true);
                Assert.True(Combo(simple).Visible);
                Assert.Equal(modeSymbSync.Off, simple.SymbSync);
                var table = AxisStart.Find<TAxTable>(simple, "symbolInfo");
                var rows = table.Rows.Cast<DataGridViewRow>().Sum(r => r.Height);
                Notice(simple, "TX.EAGLE.STKSIMPLEINFO.HEIGHT", "");                //高度 = 按鈕 + 各列 + 2
                // For example, a button of height 23 and rows summing to 100 give 125.
                Assert.Equal("TX.EAGLE.STKSIMPLEINFO.HEIGHT=" + (AxisStart.Find<TAxButton>(simple, "btnSelSymb").Height + rows + 2), eagle.Heard.Last());
                // The height asked for explicitly equals the one sent on locking.
                Assert.Equal(height, eagle.Heard.Last());

                Notice(simple, "TX.EAGLE.STKSIMPLEINFO.CHANGESYMBOL", "2317");      //委託回報點選: 換商品並查詢
                Assert.Equal("2317", Combo(simple).Text);
                Assert.Equal("2317", table.TxIdValue);
                // This is the first query of this host, so it gets the first reply, 台積電, although
                // the code is 2317.
                Assert.Equal("台積電", Row(simple, 0)[0]);
                // Name comes from the code list, so GETINFO says 鴻海 for 2317.
                Assert.Equal("1011|2317|鴻海|", Notice(simple, "TX.EAGLE.STKSIMPLEINFO.GETINFO", ""));
            }
        }

        [Fact]
        public void FuturesOrUnknownCodesAreNotQueried()
        {
            using (var form = new Form())
            {
                var simple = Open(form, out var second);
                var box = Listen(simple);
                Type(simple, "TXFL6");                                              //期貨代碼: 不查詢, 不連動
                // The code is kept, nothing is broadcast and nothing is queried.
                Notice(simple, "TX.EAGLE.STKSIMPLEINFO.CHANGESYMBOL", "9999");      //不存在的代碼: 不換
                Assert.Equal("TXFL6", Combo(simple).Text);
                Assert.Empty(box.Heard);
                Assert.Equal("", AxisStart.Find<TAxTable>(simple, "symbolInfo").TxIdValue);
                Assert.Equal(new[] { "", "", "" }, Row(simple, 0));
                Assert.Equal("", second.SymbSyncCode);
                // With no valid symbol, GETINFO answers with an empty string.
                Assert.Equal("", simple.onMiscNotice("TX.EAGLE.STKSIMPLEINFO.GETINFO", ""));
            }
        }

        [Fact]
        public void TheSymbolIsExportedToAndImportedFromThePreferenceDocument()
        {
            using (var form = new Form())
            {
                var simple = Open(form);
                // The import returns the symbol it applied and queries it.
                Assert.Equal("2317", Notice(simple, "TX.PFDOC.SIMPLEINFO.IMPORT", "Guid-A"));   //載入偏好: 商品 2317, 查詢
                Assert.Equal("2317", AxisStart.Find<TAxTable>(simple, "symbolInfo").TxIdValue);
                // First reply in order, as in the other tests.
                Assert.Equal("台積電", Row(simple, 0)[0]);

                Type(simple, "0050");
                Notice(simple, "TX.PFDOC.SIMPLEINFO.EXPORT", "Guid-B");             //儲存偏好: 目前商品寫入共用設定檔
                var saved = System.Xml.Linq.XDocument.Load(Path.Combine(UserDir, "ini", "PreferredCond.xml"));
                // The export adds a Guid-B group and leaves the imported Guid-A group as it was.
                Assert.Equal("0050", (string)saved.Root.Element("Guid-B").Element("SIMPLEINFO").Attribute("Symb"));
                Assert.Equal("2317", (string)saved.Root.Element("Guid-A").Element("SIMPLEINFO").Attribute("Symb"));
            }
        }

        [Fact]
        public void TheSymbolComboTakesTheScreensFirstTabPlaceAndGivesItBack()
        {
            using (var form = new Form())
            {
                var simple = Open(form);
                var screen = simple.GetMainScreen();
                // The screen's private tab sequence; its Map is keyed by place, and place 1 is the
                // first.
                var seq = screen.GetType().GetField("TSeq", All).GetValue(screen);
                Func<Control> first = () => ((System.Collections.IDictionary)seq.GetType().GetField("Map", All).GetValue(seq))[1] as Control;
                Assert.Same(Combo(simple), first());                                //啟動: 選商品為第 1 順位

                var account = new TextBox();                                        //主畫面原有的第 1 順位
                screen.Controls.Add(account);
                // Dispose gives place 1 back, so the account box can take it.
                simple.onTxDispose();
                screen.TabSeqOperate(TabMember.Add, 1, account);
                // onFire takes place 1 again from the account box.
                simple.onFire();
                Assert.Same(Combo(simple), first());
                simple.onTxDispose();                                               //釋放: 放回原成員
                // Dispose puts the member it displaced back at place 1.
                Assert.Same(account, first());
            }
        }
    }
}
