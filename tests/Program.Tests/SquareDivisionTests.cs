/*
 * Tests the TX_SquareDivision order box end to end. Open writes a settings file under the host's
 * user ini folder, sets SplitOrder in the static store and opens the screen. It returns a Box
 * whose Dispose closes the form and removes that key again. Pick and Order answer modal dialogs
 * through Drive, a 100 ms timer that waits for a visible form of a given class name, acts on it
 * once and stops. Because of this, each helper starts its timers before the click that opens the
 * dialog. Order returns the confirmation-grid quantities followed by any message box text, which
 * the tests compare with the expected chunks or refusals.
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
    // 071 TX_SquareDivision 宮格拆單下單匣: 代碼表選股 (報價 pibopoop, 股票單位 vsboscpx, 委託回報 vrhos000),
    // 下單金額換算張數, 超過拆單張數分筆送出, 個股委託金額上限, 設定 (拆單/金額上限/熱鍵)
    public class SquareDivisionTests
    {
        private sealed class Box : IDisposable
        {
            public readonly Form Form = new Form { Width = 400, Height = 300 };
            public AxisHost Host;
            public AxisView View;
            public TAxForm Sq;
            public string Ini;
            /// <summary>
            /// Finds a control by name under the TX_SquareDivision form.
            /// </summary>
            public T Get<T>(string name) where T : Control { return AxisStart.Find<T>(Sq, name); }
            public void Dispose()
            {
                Form.Dispose();
                // SplitOrder sits in the static store shared with other tests, so it must not
                // outlive this box.
                AxisHost.Store.Remove("SplitOrder");
            }
        }

        //設定檔 home/user/<id>/ini/SquareDivision.xml 的 <SqDiv> 內容 (拆單張數 Split, 個股金額上限 InsuredOrder)
        private static Box Open(string settings = "")
        {
            var box = new Box { Host = new AxisHost(AxisStart.Data("squaredivision")) };
            // The path is built from the host's Home and User. The folder is created first because
            // File.WriteAllText does not create missing directories.
            box.Ini = Path.Combine(box.Host.Home, "user", box.Host.User, "ini", "SquareDivision.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(box.Ini));
            // An empty settings argument writes an empty SqDiv element, so neither a split count
            // nor an amount cap is configured.
            File.WriteAllText(box.Ini, "<?xml version=\"1.0\"?><Setting><SqDiv>" + settings + "</SqDiv></Setting>");
            AxisHost.Store["SplitOrder"] = "Y";                         //主程式允許拆單
            box.Host.StartServices(box.Form);
            box.View = box.Host.Open("TX_SquareDivision.TX_SquareDivision.TX_SquareDivision", box.Form);
            box.Form.Show();
            AxisHost.Pump(1500);
            box.Sq = AxisStart.Find<TAxForm>(box.View.Screen, "TX_SquareDivision");
            return box;
        }

        //對出現的對話框 (類別名稱 type) 做一次 step
        private static Timer Drive(string type, Action<Form> step)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // LastOrDefault picks the newest visible form of that class; until one appears,
                // the tick returns and the timer keeps polling.
                var dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == type);
                if (dlg == null) return;
                // The timer stops before step runs, so a step that blocks, such as pressing OK on
                // a modal dialog, is not entered again by later ticks.
                timer.Stop();
                step(dlg);
            };
            timer.Start();
            return timer;
        }
        private static T Field<T>(object obj, string name)
        {
            return (T)obj.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);
        }

        //代碼表 (DALVIREL FormSelCode) 點選商品
        private static void Pick(Box box, string symb)
        {
            using (Drive("FormSelCode", dlg =>
            {
                Field<TextBox>(dlg, "txtPattern").Text = symb;
                var grid = Field<DataGridView>(dlg, "gridSymbList");
                // The code is in the first cell of each row; First throws if the filtered list
                // does not contain the symbol.
                var row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[0].Value) == symb);
                // OnCellClick is protected, so it is invoked by reflection to simulate a click on
                // the row's first cell.
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row.Index) });
            }))
            {
                // The click opens the modal code window, and the timer above answers it while the
                // click is still running.
                box.Get<Button>("btnSelSymb").PerformClick();
            }
            // Gives the quote, unit and report queries for the picked symbol time to answer.
            AxisHost.Pump(800);
        }

        //按下單: 下單確認盒 (ORDERMGM Prompt) 的委託股數, 個股金額等錯誤的訊息盒 (Mono MessageBoxForm) 的文字
        private static List<string> Order(Box box, decimal lots)
        {
            box.Get<TAxAmount>("axQty").SetQty(lots);
            var seen = new List<string>();
            using (Drive("Prompt", dlg =>
            {
                var grid = Field<DataGridView>(dlg, "gridSummary");
                // Collects colQty from each confirmation row, so a split order yields one entry
                // per chunk.
                seen.AddRange(grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["colQty"].Value)));
                Field<Button>(dlg, "btnOK").PerformClick();
            }))
            using (Drive("MessageBoxForm", dlg =>
            {
                seen.Add(Field<string>(dlg, "msgbox_text"));
                // Pressing the message box's first button closes it, so the order click can
                // return.
                dlg.Controls.OfType<Button>().First().PerformClick();
            }))
            {
                box.Get<Button>("btnOrder").PerformClick();
                AxisHost.Pump(800);
            }
            return seen;
        }

        [Fact]
        public void PickedStockShowsItsNameQuoteAndRealtimeChange()
        {
            using (var box = Open())
            {
                Pick(box, "2330");
                Assert.Equal("2330", box.Get<ComboBox>("comboSymb").Text);
                Assert.Equal("台積電", box.Get<Label>("labelSymbol").Text);
                var quot = box.Get<TAxTable>("tbQuot");
                Assert.Equal("+0.84", quot.Rows[0].Cells[1].Value);
                Assert.Equal(TPriceFlag.Current, box.Get<TAxPrice>("axPrice").GetPrice(out var price));
                // The quoted price 600 is the price the later tests use to turn amounts into lots.
                Assert.Equal(600m, price);

                box.Host.SendRealtime();                                //即時漲跌幅
                AxisHost.Pump(800);
                Assert.Equal("+1.01", quot.Rows[0].Cells[1].Value);
            }
        }

        [Fact]
        public void BuyAndSellOfferTheirTradeKindsAndOddLotsAfterCloseAreRodOnly()
        {
            using (var box = Open())
            {
                Pick(box, "2330");
                var type = box.Get<ComboBox>("comboType");
                Func<string[]> kinds = () => type.Items.Cast<TAxComboItem>().Select(i => i.name).ToArray();
                Assert.Equal(new[] { "證券王小明", "證券陳大文" }, box.Get<ComboBox>("comboAcno").Items.Cast<object>().Select(i => i.ToString().Trim()).ToArray());

                box.Get<Button>("btnSell").PerformClick();
                Assert.Equal(new[] { "現股", "現先賣", "融資", "融券", "借券" }, kinds());
                type.SelectedIndex = 1;
                Assert.False(box.Get<Button>("tAxBtnCalc").Enabled);   //賣出不以金額換算
                box.Get<Button>("btnBuy").PerformClick();
                Assert.Equal(new[] { "現股", "融資", "融券" }, kinds());

                box.Get<Button>("btnIOC").PerformClick();
                Assert.True(((TAxButton)box.Get<Button>("btnIOC")).SelectedEx);
                Assert.False(((TAxButton)box.Get<Button>("btnROD")).SelectedEx);
                box.Get<ComboBox>("comboKind").SelectedIndex = 2;       //盤後零股: 只有現股, ROD
                Assert.Equal(new[] { "現股" }, kinds());
                Assert.False(box.Get<Button>("btnIOC").Enabled);
                Assert.True(((TAxButton)box.Get<Button>("btnROD")).SelectedEx);
            }
        }

        [Fact]
        public void OrderAmountIsTurnedIntoLotsAtTheQuotedPrice()
        {
            using (var box = Open())
            {
                Pick(box, "2330");
                var qty = box.Get<TAxAmount>("axQty");
                box.Get<NumericUpDown>("UpDnOrderPrice").Value = 100;    //100 萬 / (600 x 1000 股) = 1.67, 進位 2 張
                box.Get<Button>("tAxBtnCalc").PerformClick();
                Assert.Equal(2m, qty.GetQty());
                // After one calculation, changing the amount updates the lots without another
                // click: 30萬 / (600 × 1000 shares) = 0.5, rounded up to 1 lot.
                box.Get<NumericUpDown>("UpDnOrderPrice").Value = 30;
                Assert.Equal(1m, qty.GetQty());
            }
        }

        [Fact]
        public void AnOrderOverTheSplitLotsGoesOutInChunks()
        {
            using (var box = Open("<Split SplitCount=\"2\" />"))
            {
                Pick(box, "2330");
                // With SplitCount 2, five lots go out as two full chunks and a remainder: 2 + 2 +
                // 1 lots, each shown in shares.
                Assert.Equal(new[] { "2,000  股", "2,000  股", "1,000  股" }, Order(box, 5));
            }
        }

        [Fact]
        public void TheStockAmountCapCountsWorkingAndDealtBuysAndFollowsTheReports()
        {
            using (var box = Open("<InsuredOrder InsuredOrderB=\"250\" />"))
            {
                Pick(box, "2330");
                //回報: 有效 2 張 x 600 + 成交 1 張 x 598 = 179.8 萬; 再買 2 張 (120 萬) 超過 250 萬
                Assert.Equal(new[] { "單一個股委託買進金額上限250萬" }, Order(box, 2));
                // One lot adds 60萬 to 179.8萬, giving 239.8萬, which stays under 250萬, so the order
                // goes through as 1,000 shares.
                Assert.Equal(new[] { "1,000  股" }, Order(box, 1));

                box.Host.SendRealtime();                                //回報: 新委託 2 張有效, 累計 299.8 萬
                AxisHost.Pump(800);
                // Once the report raises the total to 299.8萬, even a single 60萬 lot would pass the
                // cap and is refused.
                Assert.Equal(new[] { "單一個股委託買進金額上限250萬" }, Order(box, 1));
            }
        }

        [Fact]
        public void WithoutSplitMoreThan499LotsAreRefused()
        {
            using (var box = Open())
            {
                Pick(box, "2330");
                // Without a split setting, 500 lots fails the 1-499 range check. After switching
                // to odd lots after close, the same check counts shares, with a 1-999 range.
                Assert.Equal(new[] { "委託張數不合法，請輸入1-499張之間" }, Order(box, 500));
                box.Get<ComboBox>("comboKind").SelectedIndex = 2;       //盤後零股以股為單位
                Assert.Equal(new[] { "委託股數不合法，請輸入1-999股之間" }, Order(box, 1000));
            }
        }

        private class Recorder : TAxForm
        {
            public readonly List<string> Seen = new List<string>();
            /// <summary>
            /// Logs every misc notice as "id=message", which is how the box's square-count and
            /// hotkey notices are seen.
            /// </summary>
            public override object onMiscNotice(string id, object message) { Seen.Add($"{id}={message}"); return null; }
        }

        [Fact]
        public void SettingsSaveSplitCapSquaresAndHotKeysWhichTheBoxAnswers()
        {
            using (var box = Open())
            {
                var rec = new Recorder { Name = "rec" };
                // Placing the recorder in the same screen lets it receive the notices the box
                // sends within that screen.
                box.View.Screen.Controls.Add(rec);
                using (Drive("Setting", dlg =>
                {
                    Field<CheckBox>(dlg, "chkSplit").Checked = true;
                    Field<NumericUpDown>(dlg, "udSplit").Value = 3;
                    Field<CheckBox>(dlg, "chkInsuredOrder").Checked = true;
                    Field<NumericUpDown>(dlg, "udInsuredOrderB").Value = 500;
                    // Square option index 1 is saved and announced as ChangeSquareCount=9.
                    Field<ComboBox>(dlg, "cmbSquare").SelectedIndex = 1;
                    ((TAxGridExComboBoxCell)Field<DataGridView>(dlg, "gridHKeys").Rows[0].Cells["colHot"]).SelectedText = "114";     //下一個: F3
                    Field<Button>(dlg, "btnOK").PerformClick();
                }))
                {
                    box.Get<Button>("btnSetting").PerformClick();
                }
                var xml = File.ReadAllText(box.Ini);
                Assert.Contains("SplitCount=\"3\"", xml);
                Assert.Contains("InsuredOrderB=\"500\"", xml);
                // Hotkeys are saved as id;label;key entries ended by "|", with next now on key
                // code 114, the value of Keys.F3.
                Assert.Contains("next;下一個;114|last;上一個;113|symb;商品代碼;192|", xml);
                Assert.Contains("ChangeSquareCount=9", rec.Seen);

                //主程式詢問熱鍵, 按下熱鍵: 通知其他宮格
                var screen = box.View.Screen.Handle;
                // Message 2074 returns 1 for a key the box has bound (F3) and 0 for one it has not
                // (F1).
                Assert.Equal(1, TAxForm.SendMessage(screen, 2074, (IntPtr)Keys.F3, IntPtr.Zero));
                Assert.Equal(0, TAxForm.SendMessage(screen, 2074, (IntPtr)Keys.F1, IntPtr.Zero));
                TAxForm.SendMessage(screen, 21040, (IntPtr)Keys.F3, IntPtr.Zero);
                TAxForm.SendMessage(screen, 21040, (IntPtr)Keys.F2, IntPtr.Zero);
                // F3 and F2 sent as message 21040 produce SquareNext=next and SquareLast=last,
                // matching the saved codes 114 and 113.
                Assert.Equal(new[] { "SquareNext=next", "SquareLast=last" }, rec.Seen.Where(s => s.StartsWith("Square")));

                Pick(box, "2330");                                      //新的拆單張數
                // With the saved SplitCount of 3, four lots go out as 3 + 1.
                Assert.Equal(new[] { "3,000  股", "1,000  股" }, Order(box, 4));
            }
        }
    }
}
