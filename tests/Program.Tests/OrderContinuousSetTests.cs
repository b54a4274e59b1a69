/*
 * Drives the continuous-order settings panel through a real host. Each test builds a form with a
 * stock flash grid and the panel, gives the panel a settings identity, and then reads the flash
 * document, inspects the panel's controls or parses the order messages captured in the trace.
 * Start must run first, because it loads the panel, empties the identity in the document and hands
 * the panel to the flash. Stock, Continuous and Set all depend on that setup. Sent reduces the
 * captured messages to short records for the assertions, and every test calls Clear at the end to
 * drop the host store keys it set.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Axis;
using QuaraNo;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TX_OrderContinuousSet 下單設定面板 (116 Order.OSet, 連續送單): 閃電容器載入並交給股票閃電, 資料 tests/data/ordercontinuous/
    public class OrderContinuousSetTests
    {
        /// <summary>
        /// Loader string that LoadDLLs uses to create the panel; the first test also loads a second
        /// copy of the panel with it.
        /// </summary>
        private const string Loader = "TX_OrderContinuousSet.Order.OSet";

        //股票閃電與下單設定面板放進畫面, 如 088 SFContainer 所做: LoadDLLs 載入面板, OrderInitialize(Flash, 設定檔身分), SetOrderComponent
        private static TAxForm Start(Form form, string guid, out TAxFlashGrid flash)
        {
            // All flash properties are set here, before the grid is added to the screen. Both
            // symbol-sync markets are stock, matching the stock symbol that Stock picks later.
            flash = new TAxFlashGrid
            {
                Account = "", BackColorIndex = HTSColorIndex.TSAUTOCOLOR, DLLInitialLoad = true, Dock = DockStyle.Fill, FPrivileges = FlashPrivilege.fpDefault,
                Function = FlashFunc.Futures, Name = "Flash", PriceCenter = true, ProxyProp = 61, RTSSelfDispatch = false, RTSUpdateInterval = 50,
                SymbSync = modeSymbSync.Local, SymbSyncId = "@@@FlashOrder@@@", SymbSyncMarket = SymbMarket.Stock, SymbSyncMarketEx = SymbMarket.Stock,
                TriggerMode = TriMode.Disabled_Directly, TxCode = "", TxPath = 0, TxState = 2,
            };
            // Right-docked 160-pixel panel that receives the loaded settings DLL, while the flash
            // fills the rest of the screen.
            var panel = new TAxPanel { Name = "panelOrdSet", Dock = DockStyle.Right, Width = 160 };
            AxisHost.Store["MKTT_STK"] = "1";                       //主程式的盤別: 證券一般盤
            // The host reads its data from the ordercontinuous test folder, so quotes and order
            // replies come from there.
            var host = new AxisHost(AxisStart.Data("ordercontinuous"), "ORDCONT");
            host.StartServices(form);
            var view = new AxisView(host, 93, "ORDCONT", false) { Dock = DockStyle.Fill };
            form.ClientSize = new Size(560, 608);
            form.Controls.Add(view);
            var screen = new TAxScreen { Dock = DockStyle.Fill };
            screen.Controls.Add(flash);
            screen.Controls.Add(panel);
            form.Show();
            // The screen is bound to the view's window only after the form is shown, and the 1.5 s
            // pump lets the host finish starting before the panel DLL is loaded.
            screen.axCreate(view.Handle);
            AxisHost.Pump(1500);
            // LoadDLLs places the panel inside panelOrdSet and returns it as a TAxForm, which is
            // what the tests search for controls by name.
            var oset = screen.LoadDLLs(panel, null, Loader);
            oset.AxisCode.TFDoc.RemoveNode(guid, string.Empty, string.Empty, false);    //設定檔中此身分從空白開始
            // The flash learns the identity before the panel initializes, so both refer to the
            // same node of the document.
            flash.NoticeTxMessageRecursive("FLASH.DOCUMENT.NOTICE.GUID", guid);
            ((IFlashOrdSetInterface)oset).OrderInitialize(flash, guid);
            // Registering the panel with the flash is what lets it receive the later NewOrder
            // calls.
            flash.SetOrderComponent((IFlashOrdSetInterface)oset);
            return oset;
        }
        /// <summary>
        /// Selects 2330 and then an account. Each pump gives the quote and the account change time
        /// to be processed before any order is placed.
        /// </summary>
        private static void Stock(TAxFlashGrid flash)
        {
            flash.ChangeSymbol(TAxUtility.MarketToSyncId(SymbMarket.Stock), "2330", "台積電");      //行情 pibopoop: 參考 600 漲停 660 跌停 540
            AxisHost.Pump(800);
            flash.Account = "9A95-0012345";
            AxisHost.Pump(300);
        }
        /// <summary>
        /// Sets the panel's two controls as a user would. The first test shows both values then
        /// appear in the document under the panel's identity, with no separate save call.
        /// </summary>
        private static void Continuous(TAxForm oset, bool on, int count)
        {
            AxisStart.Find<TAxCheckBox>(oset, "ContinueOrd").Checked = on;
            AxisStart.Find<NumericUpDown>(oset, "ContinueONum").Value = count;
        }
        //ORDERMGM 送出的證券委託電文中的各筆: 買賣 商品 價格旗標+價格 股數 ... 條件
        private static string[] Sent(TraceLines log)
        {
            // A captured message may hold several records. The pattern pulls out the side, the
            // price field with its leading flag digit, the share count and the condition letter
            // that follows two digits. For a buy at 600 of 1000 shares with condition I, the
            // result is "B 0600 1000 I".
            return log.Find("mid(vohosodr,").SelectMany(l => Regex.Matches(l, @"([BS])2330 +(\d+) +(\d+) +\d\d([RIF])").Cast<Match>())
                .Select(m => $"{m.Groups[1]} {m.Groups[2]} {m.Groups[3]} {m.Groups[4]}").ToArray();
        }
        //設定檔中此身分的設定 (閃電容器的設定對話框所寫)
        private static void Set(TAxForm oset, string guid, string name, string value)
        {
            // Writes straight into the document without touching the panel's controls. The second
            // test shows that a changed Cond is used on the next order without re-initializing.
            oset.AxisCode.TFDoc.SetValue(guid, string.Empty, name, value, false);
        }
        private static void Clear()
        {
            // Removes the store keys that Start and the tests set, so the next test starts without
            // a session value or a confirmation flag.
            AxisHost.Store.Remove("MKTT_STK");
            AxisHost.Store.Remove("ORDER_STATUS");
        }

        /// <summary>
        /// Checking the box and setting 3 writes both values under the panel's identity. A fresh
        /// panel initialized with that identity shows them again, while one initialized with an
        /// emptied identity falls back to the defaults.
        /// </summary>
        [Fact]
        public void ContinuousOrderSettingIsStoredInTheFlashDocumentAndReadBack()
        {
            using (var form = new Form())
            {
                var oset = Start(form, "OrdCont-Doc", out var flash);
                Continuous(oset, true, 3);                          //使用者勾選連續送單, 共 3 筆
                var doc = oset.AxisCode.TFDoc;
                // The checkbox is stored as the text "True", while the count is read back as an
                // integer.
                Assert.Equal("True", doc.GetValue("OrdCont-Doc", string.Empty, "ContinueOrd", ""));
                Assert.Equal(3, doc.GetValue("OrdCont-Doc", string.Empty, "ContinueONum", 0));

                //另一面板以同一身分初始化: 讀回勾選與筆數; 未有設定的身分: 預設不啟動, 1 筆
                var again = (TAxForm)flash.LoadDLLs(form, null, Loader);
                ((IFlashOrdSetInterface)again).OrderInitialize(flash, "OrdCont-Doc");
                // Initializing the second panel with the same identity restores the check, the
                // count and an enabled count box.
                Assert.True(AxisStart.Find<TAxCheckBox>(again, "ContinueOrd").Checked);
                Assert.Equal(3m, AxisStart.Find<NumericUpDown>(again, "ContinueONum").Value);
                Assert.True(AxisStart.Find<NumericUpDown>(again, "ContinueONum").Enabled);
                // Removing the node first guarantees the identity holds no values, so the defaults
                // below come from the panel rather than from leftovers.
                doc.RemoveNode("OrdCont-New", string.Empty, string.Empty, false);
                ((IFlashOrdSetInterface)again).OrderInitialize(flash, "OrdCont-New");
                Assert.False(AxisStart.Find<TAxCheckBox>(again, "ContinueOrd").Checked);
                Assert.Equal(1m, AxisStart.Find<NumericUpDown>(again, "ContinueONum").Value);
                Clear();
            }
        }

        [Fact]
        public void ASingleClickSendsTheOrderNTimesWithTheMappedCondition()
        {
            using (var log = new TraceLines())
            using (var form = new Form())
            {
                var oset = Start(form, "OrdCont-Single", out var flash);
                AxisHost.Store["ORDER_STATUS"] = "0";               //不需確認
                Stock(flash);
                Continuous(oset, true, 3);
                Set(oset, "OrdCont-Single", "Cond", "IOC");
                flash.NewOrder(OrdBS.Buy, 600m, "單擊");             //閃電買欄 600
                AxisHost.Pump(800);
                // The price field 0600 is a 0 flag followed by 600, and the share count 1000 is
                // the same in all three records.
                Assert.Equal(Enumerable.Repeat("B 0600 1000 I", 3), Sent(log));
                Assert.Equal(3, Regex.Matches(Assert.Single(log.Find("mid(vohosodr,")), "01S  9A950012345").Count);   //3 筆一次送出, 證券市場別 S (同 030 下單設定)

                // Emptying the captured lines makes the second Sent see only the sell records.
                log.Lines.Clear();
                Set(oset, "OrdCont-Single", "Cond", "FOK");
                // Cond and the count are changed without re-initializing, and the next click
                // already uses both.
                Continuous(oset, true, 2);
                flash.NewOrder(OrdBS.Sell, 602m, "單擊");
                AxisHost.Pump(800);
                Assert.Equal(Enumerable.Repeat("S 0602 1000 F", 2), Sent(log));
                Clear();
            }
        }

        /// <summary>
        /// With laddering on, each ladder price is sent N times, and ladder prices beyond the limit
        /// up are left out.
        /// </summary>
        [Fact]
        public void ALadderOfPricesIsSentNTimesAndStopsAtTheLimitUp()
        {
            using (var log = new TraceLines())
            using (var form = new Form())
            {
                var oset = Start(form, "OrdCont-Multi", out var flash);
                AxisHost.Store["ORDER_STATUS"] = "0";
                Stock(flash);
                Continuous(oset, true, 2);
                flash.SetSettingValue(TFSetCategory.Flash, "Place", "True", TFSetCategory.OFieldTrd, false);       //鋪價: 隔 2 檔 鋪 3 筆
                flash.SetSettingValue(TFSetCategory.Flash, "PlaceTick", "2", TFSetCategory.OFieldTrd, false);
                flash.SetSettingValue(TFSetCategory.Flash, "PlaceNum", "3", TFSetCategory.OFieldTrd, false);
                flash.NewOrder(OrdBS.Sell, 601m, "鋪價");
                AxisHost.Pump(800);
                // PlaceTick 2 and PlaceNum 3 from 601 give 601, 603 and 605, which is a tick of 1
                // at this price. Each price is repeated twice because the count is 2, so six
                // records are sent.
                Assert.Equal(new[] { "0601", "0601", "0603", "0603", "0605", "0605" }, Sent(log).Select(s => s.Split(' ')[1]));

                //自 658 往上鋪: 660 為漲停 (價格旗標 9), 662 超出漲停不送
                log.Lines.Clear();
                // From 658 the ladder would be 658, 660 and 662. With 662 left out, two prices
                // times two gives four records.
                flash.NewOrder(OrdBS.Sell, 658m, "鋪價");
                AxisHost.Pump(800);
                // Laddering is turned back off here; the records are already in the trace, so the
                // check below is unaffected.
                flash.SetSettingValue(TFSetCategory.Flash, "Place", "False", TFSetCategory.OFieldTrd, false);
                Assert.Equal(new[] { "0658", "0658", "9660", "9660" }, Sent(log).Select(s => s.Split(' ')[1]));
                Clear();
            }
        }

        /// <summary>
        /// With only one order requested, the panel does not step in. The flash sends a single
        /// record itself, and the panel's continuous-send entry never appears in the trace.
        /// </summary>
        [Fact]
        public void WithoutContinuousOrderThePanelLeavesTheOrderToTheFlash()
        {
            using (var log = new TraceLines())
            using (var form = new Form())
            {
                var oset = Start(form, "OrdCont-Off", out var flash);
                AxisHost.Store["ORDER_STATUS"] = "0";
                Stock(flash);
                Continuous(oset, true, 1);                          //勾選但只 1 筆: 面板不接手
                var num = AxisStart.Find<NumericUpDown>(oset, "ContinueONum");
                num.Text = "";                                      //清空筆數: 回到最小值 1
                // The numeric box does not stay blank but shows its minimum.
                Assert.Equal("1", num.Text);
                flash.NewOrder(OrdBS.Buy, 599m, "單擊");
                AxisHost.Pump(800);
                // Nothing set Cond for this identity, and the single record carries condition R.
                Assert.Equal(new[] { "B 0599 1000 R" }, Sent(log));
                Assert.Empty(log.Find("連續送單"));
                Clear();
            }
        }

        /// <summary>
        /// The custom palette follows QSDIY and WholeStyle from the document, and each change only
        /// shows after ChangeDisplayPalette is called.
        /// </summary>
        [Fact]
        public void PaletteFollowsTheCustomStyleOrTheSystemPalette()
        {
            using (var form = new Form())
            {
                var oset = Start(form, "OrdCont-Pal", out var flash);
                var label = AxisStart.Find<TAxLabel>(oset, "labOSet");
                Set(oset, "OrdCont-Pal", "QSDIY", "True");
                Set(oset, "OrdCont-Pal", "WholeStyle", "White");
                ((IFlashOrdSetInterface)oset).ChangeDisplayPalette();
                // Colours are compared by ARGB, so a named colour and an equal unnamed one match.
                Assert.Equal(Color.White.ToArgb(), label.BackColor.ToArgb());
                Assert.Equal(Color.Black.ToArgb(), label.ForeColor.ToArgb());
                Assert.False(oset.SysPalette);

                Set(oset, "OrdCont-Pal", "WholeStyle", "Black");
                ((IFlashOrdSetInterface)oset).ChangeDisplayPalette();
                // Black swaps the scheme to a black background with white checkbox text.
                Assert.Equal(Color.Black.ToArgb(), oset.BackColor.ToArgb());
                Assert.Equal(Color.White.ToArgb(), AxisStart.Find<TAxCheckBox>(oset, "ContinueOrd").ForeColor.ToArgb());

                // Turning QSDIY off makes the panel use the system palette even though WholeStyle
                // still holds Black.
                Set(oset, "OrdCont-Pal", "QSDIY", "False");
                ((IFlashOrdSetInterface)oset).ChangeDisplayPalette();                        //系統色盤
                Assert.True(oset.SysPalette);
                Clear();
            }
        }
    }
}
