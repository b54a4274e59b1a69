/*
 * Tests for QuaraNo controls, each built with designer properties, added to a TAxScreen and
 * started by axCreate with the handle of an AxisView in a host form. Start uses a bare host, and
 * StartWithServices first starts the host's services. Query replies come from data folders under
 * quarano/. The flash ladder test also pushes realtime and broadcast data, and reads the ladder's
 * internal rows through Member and Column. Store entries set for market session and order status
 * are removed afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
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
    // QuaraNo 元件: 放進畫面 (TAxScreen) 如畫面設計工具所做, 由主程式替身 axCreate 啟動, 查詢回覆來自 tests/data/quarano/<元件>/
    public class QuaraNoTests
    {
        //畫面在主程式視窗中建立並啟動 (axCreate, timerStartup)
        private static TAxScreen Start(string data, Form form, params Control[] controls)
        {
            // The view is added to the form so it has a handle for axCreate. The screen itself is
            // not added to form.Controls and is linked only through that handle.
            var view = new AxisView(new AxisHost(AxisStart.Data(data)), 92, "QUARANO", false) { Dock = DockStyle.Fill };
            form.Controls.Add(view);
            var screen = new TAxScreen { Dock = DockStyle.Fill };
            screen.Controls.AddRange(controls);
            form.Show();
            screen.axCreate(view.Handle);
            // The pump lets the startup timer run and any startup query reply arrive.
            AxisHost.Pump(800);
            return screen;
        }

        //服務畫面 (DALVIREL 代碼資料 ...) 先於畫面啟動, 如主程式登入時
        private static TAxScreen StartWithServices(string data, Form form, params Control[] controls)
        {
            var host = new AxisHost(AxisStart.Data(data));
            // Services start before the view and screen exist, so the controls can reach them
            // while starting.
            host.StartServices(form);
            var view = new AxisView(host, 92, "QUARANO", false) { Dock = DockStyle.Fill };
            form.Controls.Add(view);
            var screen = new TAxScreen { Dock = DockStyle.Fill };
            screen.Controls.AddRange(controls);
            form.Show();
            screen.axCreate(view.Handle);
            AxisHost.Pump(800);
            return screen;
        }

        [Fact]
        public void IDAcnoListsTheAccountsOfTheIDAndRaisesTheSelection()
        {
            using (var form = new Form())
            {
                //設計工具屬性取自 013_TXFutClose 的 tAxIDAcno1
                var acno = new TAxIDAcno
                {
                    AutoZoom = HtsZoomApplyMode.Form, BackColorIndex = HTSColorIndex.BgWithDealLow, DLLInitialLoad = true,
                    Location = new Point(36, 0), Size = new Size(240, 24), Name = "tAxIDAcno1",
                    SymbSync = modeSymbSync.NoSync, SymbSyncMarket = SymbMarket.HNC_TWSE_Future_Option_Stock, SymbSyncMarketEx = SymbMarket.HNC_TWSE_All,
                    TriggerMode = TriMode.IgnoreAsk, TxCode = "vlhossox", TxPath = HTSTxPath.OverseaSrv, TxState = 2,
                };
                var selected = new List<string>();
                // Collects every selection event, to show it fires once for the first account.
                acno.onAccountSelectIndexChanged += cur => selected.Add(cur);
                Start("quarano/idacno", form, acno);

                AxisStart.Find<TAxTextBox>(acno, "InputID").Text = "A123456789";
                // The refresh button sends the account query for the typed ID. Its reply fills the
                // combo.
                AxisStart.Find<TAxButton>(acno, "btnRefresh").PerformClick();         //查
                AxisHost.Pump(800);

                var combo = AxisStart.Find<TAxComboBox>(acno, "comboAcc");
                Assert.Equal(new[] { "9A95-0012345", "9A95-0067890", "9A95-0099999" }, combo.Items.Cast<TAxComboItem>().Select(i => i.code));
                Assert.Equal("9A95-0012345", acno.GetCurAcc());
                // Filling the combo selects its first account and raises the event once.
                Assert.Equal(new[] { "9A95-0012345" }, selected);
            }
        }

        [Fact]
        public void MktSessionTakesTheSessionFromItsTwoReplies()
        {
            using (var form = new Form())
            {
                //設計工具屬性取自 123_TXMiniDepth 的 MktSess
                var sess = new TAxMktSession
                {
                    DLLInitialLoad = true, Name = "MktSess", ProxyProp = 16, RTSUpdateInterval = 20, Size = new Size(207, 70),
                    SymbSync = modeSymbSync.asSyncCode, SymbSyncId = "@@@MktSession@@@", SymbSyncMarket = SymbMarket.None, SymbSyncMarketEx = SymbMarket.Stock,
                    TriggerMode = TriMode.NoTrigger, TxCode = "pibopoop", TxPath = HTSTxPath.csp, TxState = 2, Visible = false,
                };
                var changed = new List<MktSession>();
                sess.onMarketSessionChanged += s => changed.Add(s);
                Start("quarano/mktsession", form, sess);
                // Set after Start and removed after the pump, so only the symbol change sees it.
                AxisHost.Store["MKTT_STK"] = "1";                       //主程式的盤別: 一般盤

                // The symbol change starts the session queries. Their two replies decide the
                // session.
                sess.ChangeSymbol("1011", "2330", "台積電");            //畫面換商品時轉給盤別元件
                AxisHost.Pump(800);
                AxisHost.Store.Remove("MKTT_STK");

                //3692 試撮開始時間 132500 晚於 3292 一般交易時間 90000: 試撮中
                Assert.Equal(MktSession.kMktSessionOpen, sess.Sess);
                // A single change event is raised for the new session.
                Assert.Equal(MktSession.kMktSessionOpen, Assert.Single(changed));
            }
        }

        [Fact]
        public void AmountStepsTheQuantityWithinTheStockLimits()
        {
            using (var form = new Form())
            {
                //設計工具屬性取自 043_TXStkOrder 的 axQty
                var qty = new TAxAmount
                {
                    AutoZoom = HtsZoomApplyMode.None, BackColorIndex = HTSColorIndex.Background, DLLInitialLoad = true, ExtAttribute = MktExtAttribute.Normal,
                    Location = new Point(776, 31), MinimumValue = 1, Name = "axQty", ProxyProp = 1, QtyAlign = HorizontalAlignment.Left, Size = new Size(130, 27),
                    SymbSync = modeSymbSync.Sync, SymbSyncId = "$.ORDER.QTY.$", SymbSyncMarket = SymbMarket.TWSE, SymbSyncMarketEx = SymbMarket.TWSE,
                    TriggerMode = TriMode.None, TxPath = HTSTxPath.Custom, TxState = 2,
                };
                // The root data set has no reply folder for this control, and it has no TxCode.
                Start("quarano", form, qty);                            //不送查詢
                var box = AxisStart.Find<TickPriceUpDown>(qty, "TQty");

                qty.ChangeSymbol("1011", "2330", "台積電");
                // Starts at MinimumValue, 1.
                Assert.Equal(1m, qty.GetQty());
                box.UpButton();
                box.UpButton();
                // Two up steps of 1 lot each: 1 → 3.
                Assert.Equal(3m, qty.GetQty());
                qty.SetQty(499);
                box.UpButton();                                         //整股上限 499 張
                Assert.Equal(499m, qty.GetQty());
                // Setting 1 and stepping down stays at the minimum.
                qty.SetQty(1);
                box.DownButton();                                       //不低於最小數值
                Assert.Equal(1m, qty.GetQty());
            }
        }

        [Fact]
        public void PriceStepsByTheStockTicksWithinTheQuoteLimitsAndTakesTheFlags()
        {
            using (var form = new Form())
            {
                //設計工具屬性取自 043_TXStkOrder 的 axPrice
                var price = new TAxPrice
                {
                    AutoZoom = HtsZoomApplyMode.None, BackColorIndex = HTSColorIndex.Background, DLLInitialLoad = true, ExtAttribute = MktExtAttribute.Normal,
                    KeepPriceFlag = false, Location = new Point(776, 60), Name = "axPrice", ProxyProp = 3, Size = new Size(291, 27),
                    SymbSync = modeSymbSync.Sync, SymbSyncId = "$.ORDER.PRICE.$", SymbSyncMarket = SymbMarket.TWSE, SymbSyncMarketEx = SymbMarket.TWSE,
                    TPriceFlagButton = 863ul, TriggerMode = TriMode.None, TxCode = "", TxPath = HTSTxPath.None, TxState = 2,
                };
                StartWithServices("quarano/price", form, price);
                var box = AxisStart.Find<TickPriceUpDown>(price, "TPrice");

                //下單匣換商品: 以 SymbSyncId 通知價格元件 (043 ChangeSymbol), 元件自送 pibopoop 取得現價與漲跌停
                price.NoticeTxMessageRecursive(price.SymbSyncId, string.Format("{0}\t{1}", TAxUtility.MarketToSyncId(SymbMarket.TWSE), "2330"));
                AxisHost.Pump(800);
                // The quote reply sets the price to the current price, 1000, flagged Current.
                Assert.Equal(TPriceFlag.Current, price.GetPrice(out var current));
                Assert.Equal(1000m, current);

                // At 1000 the upward tick is 5: 1000 → 1005, shown with a thousands separator.
                box.UpButton();                                         //1000 以上每檔 5 元
                Assert.Equal("1,005", box.Text);
                box.DownButton();
                // Down from 1005 by 5 gives 1000. Down from 1000 crosses below 1000, so the tick
                // is 1, giving 999.
                box.DownButton();                                       //1000 以下每檔 1 元
                // A stepped price is a plain number, so its flag becomes None.
                Assert.Equal(TPriceFlag.None, price.GetPrice(out var stepped));
                Assert.Equal(999m, stepped);

                price.SetPrice(TPriceFlag.None, 1100m);
                // 1100 is the limit-up price, so stepping up stays there.
                box.UpButton();                                         //不超過漲停 1100
                Assert.Equal("1,100", box.Text);
                price.SetPrice(TPriceFlag.None, 900m);
                box.DownButton();                                       //不低於跌停 900
                Assert.Equal("900", box.Text);

                price.SetPrice(TPriceFlag.ULimited, 0m);                //股票漲停: 旗標價格, 輸入盒顯示按鈕說明且不可調整
                Assert.Equal(TPriceFlag.ULimited, price.GetPrice(out _));
                Assert.Equal("漲停價", box.Text);
                Assert.False(box.Enabled);
                // With a flag argument, GetPrice returns the price the flag stands for, taken from
                // the quote.
                Assert.Equal(1100m, price.GetPrice(TPriceFlag.ULimited));
                price.SetPrice(TPriceFlag.DLimited, 0m);
                Assert.Equal("跌停價", box.Text);
                Assert.Equal(900m, price.GetPrice(TPriceFlag.DLimited));
                price.SetPrice(TPriceFlag.Market, 0m);
                Assert.Equal(TPriceFlag.Market, price.GetPrice(out _));
                Assert.Equal("市價", box.Text);
            }
        }

        //閃電 (FlashEx, internal) 的欄位與屬性
        private static object Member(object obj, string name)
        {
            const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            var type = obj.GetType();
            // Tries a field first and then a property, public or not. It returns null if neither
            // exists.
            return type.GetField(name, all)?.GetValue(obj) ?? type.GetProperty(name, all)?.GetValue(obj);
        }
        //價格列 (PGRow) 的各欄 (PGCell) 文字: 0 觸買, 1 買, 2 委買量, 3 價格, 4 委賣量, 5 賣, 6 觸賣
        private static string[] Column(object ladder, int col)
        {
            // Rows is read as a sequence of IList rows, and each cell's Value as a string.
            return ((IEnumerable)Member(ladder, "Rows")).Cast<IList>().Select(r => (string)Member(r[col], "Value")).ToArray();
        }

        [Fact]
        public void FlashLadderDrawsFromTheQuoteAndAClickSendsTheOrder()
        {
            // TraceLines captures the order request and reply lines checked below.
            using (var log = new TraceLines())
            using (var form = new Form { ClientSize = new Size(382, 608) })
            {
                //設計工具屬性取自 088_StockVB 的 Flash; 期貨閃電 (115) 由容器給市場別
                var flash = new TAxFlashGrid
                {
                    Account = "", AutoZoom = HtsZoomApplyMode.Enabled, BackColorIndex = HTSColorIndex.TSAUTOCOLOR, DLLInitialLoad = true, Dock = DockStyle.Fill,
                    FPrivileges = FlashPrivilege.fpDefault, Function = FlashFunc.Futures, Name = "Flash", PriceCenter = true, ProxyProp = 61, RTSSelfDispatch = false,
                    RTSUpdateInterval = 50, SymbSync = modeSymbSync.Local, SymbSyncId = "@@@FlashOrder@@@", SymbSyncMarket = SymbMarket.Future, SymbSyncMarketEx = SymbMarket.Future,
                    TriggerMode = TriMode.Disabled_Directly, TxCode = "", TxPath = 0, TxState = 2,
                };
                var host = new AxisHost(AxisStart.Data("quarano/flash"));
                host.StartServices(form);
                var view = new AxisView(host, 92, "QUARANO", false) { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                var screen = new TAxScreen { Dock = DockStyle.Fill };
                screen.Controls.Add(flash);
                form.Show();
                screen.axCreate(view.Handle);
                // The longer pump leaves time for the services and the flash control to start.
                AxisHost.Pump(1500);
                AxisHost.Store["MKTT_TXF"] = "1";                       //主程式的盤別: 台指期一般盤, 盤別元件不需查詢
                AxisHost.Store["ORDER_STATUS"] = "0";                   //不需確認
                try
                {
                    //容器啟動 (115 FLASH_Container.Startup, TFRefresh, comboAcno): 設定檔身分, 換商品, 選帳號
                    flash.NoticeTxMessageRecursive("FLASH.DOCUMENT.NOTICE.GUID", "FutureFlash");
                    // OneClick makes a single click on a price cell send the order.
                    flash.SetSettingValue(TFSetCategory.Flash, "OneClick", "True", TFSetCategory.OFieldSeq, false);    //設定: 單擊下單
                    // With the session already set in the store, the quote is subscribed without a
                    // session query.
                    flash.ChangeSymbol(TAxUtility.MarketToSyncId(SymbMarket.Future), "TXFL6", "台指期12");       //一般盤: 送 pibopoop 訂閱
                    AxisHost.Pump(800);
                    flash.Account = "9A95-0012345";
                    AxisHost.Pump(300);

                    //價格列以成交價 23010 為中心, 每檔 1 點; 五檔買量在委買欄, 五檔賣量在委賣欄
                    var ladder = Member(flash, "PGrid");
                    // Commas are stripped before parsing, so "23,010" reads as 23010.
                    var prices = Column(ladder, 3).Select(p => decimal.Parse(p.Replace(",", ""))).ToArray();
                    Assert.Contains(23010m, prices);
                    // The ladder runs from high to low and reaches past 23014 above and below
                    // 23005 underneath.
                    Assert.True(prices.First() > 23014m && prices.Last() < 23005m);
                    // Every pair of neighbouring rows differs by exactly 1 point.
                    Assert.All(prices.Zip(prices.Skip(1), (a, b) => a - b), step => Assert.Equal(1m, step));
                    var at = Array.IndexOf(prices, 23010m);
                    // Rows at - 4 through at + 5 hold prices 23014 down to 23005. The ask
                    // quantities 1, 1, 2, 3, 4 sit at 23014–23010, and the bid column is empty
                    // there.
                    Assert.Equal(new[] { "1", "1", "2", "3", "4", "", "", "", "", "" }, Column(ladder, 4).Skip(at - 4).Take(10));
                    // Bid quantities 5 to 9 sit at 23009 down to 23005.
                    Assert.Equal(new[] { "", "", "", "", "", "5", "6", "7", "8", "9" }, Column(ladder, 2).Skip(at - 4).Take(10));
                    Assert.Equal(23010m, (decimal)Member(ladder, "Current"));

                    host.SendRealtime();                                //即時成交 23012
                    AxisHost.Pump(800);
                    Assert.Equal(23012m, (decimal)Member(ladder, "Current"));

                    //使用者單擊 23008 那列的買欄
                    var row = ((IEnumerable)Member(ladder, "Rows")).Cast<IList>().First(r => (string)Member(r[3], "Value") == "23,008");
                    // Bound is the cell's drawn rectangle. Index 1 is the buy column.
                    var bound = (Rectangle)Member(row[1], "Bound");
                    var click = new MouseEventArgs(MouseButtons.Left, 1, bound.X + bound.Width / 2, bound.Y + bound.Height / 2, 0);
                    foreach (var name in new[] { "OnMouseDown", "OnMouseUp" })
                        ladder.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ladder, new object[] { click });
                    AxisHost.Pump(1000);

                    //ORDERMGM 送出期貨新單 (買 TXFL6 限價 23008 一口), 回覆解析為一筆成功
                    var sent = Assert.Single(log.Find("mid(vohofodr,"));
                    Assert.Contains("BTXFL6", sent);
                    // The request holds side and symbol, then the price 23008 and quantity 1,
                    // separated by spaces.
                    Assert.Matches(@"BTXFL6 +23008 +1 ", sent);
                    Assert.Contains(",1)=[0000]", Assert.Single(log.Find("mod(")));

                    //委賣全數撤單 (最佳賣價量為零), 委買不變: 委賣欄清空; 委賣恢復後委買全撤, 委賣不變: 委買欄清空
                    var alert = TAxUtility.MAKEDWORD((UInt16)DLLDispatch.DLL_ALERT, 0);
                    const string bids = "201\t23009\t221\t5\t202\t23008\t222\t6\t203\t23007\t223\t7\t204\t23006\t224\t8\t205\t23005\t225\t9";
                    const string asks = "211\t23010\t231\t4\t212\t23011\t232\t3\t213\t23012\t233\t2\t214\t23013\t234\t1\t215\t23014\t235\t1";
                    // The bid fields stay and the ask fields are zeroed.
                    host.Broadcast(null, alert, "TXFL6\t" + bids + "\t211\t0\t231\t0", true);
                    AxisHost.Pump(800);
                    Assert.All(Column(ladder, 4), q => Assert.True(string.IsNullOrEmpty(q)));
                    Assert.Contains("5", Column(ladder, 2));
                    // Restores both sides before zeroing the bids, so the last check starts from
                    // full asks.
                    host.Broadcast(null, alert, "TXFL6\t" + bids + "\t" + asks, true);
                    AxisHost.Pump(300);
                    host.Broadcast(null, alert, "TXFL6\t201\t0\t221\t0\t" + asks, true);
                    AxisHost.Pump(800);
                    Assert.All(Column(ladder, 2), q => Assert.True(string.IsNullOrEmpty(q)));
                    Assert.Contains("4", Column(ladder, 4));
                }
                finally
                {
                    // OneClick is turned back off and the store entries removed even when an
                    // assertion fails.
                    flash.SetSettingValue(TFSetCategory.Flash, "OneClick", "False", TFSetCategory.OFieldSeq, false);
                    AxisHost.Store.Remove("MKTT_TXF");
                    AxisHost.Store.Remove("ORDER_STATUS");
                }
            }
        }
    }
}
