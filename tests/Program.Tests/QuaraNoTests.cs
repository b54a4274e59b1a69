using System.Collections.Generic;
using System.Drawing;
using System.Linq;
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
            var view = new AxisView(new AxisHost(AxisStart.Data(data)), 92, "QUARANO", false) { Dock = DockStyle.Fill };
            form.Controls.Add(view);
            var screen = new TAxScreen { Dock = DockStyle.Fill };
            screen.Controls.AddRange(controls);
            form.Show();
            screen.axCreate(view.Handle);
            AxisHost.Pump(800);
            return screen;
        }

        //服務畫面 (DALVIREL 代碼資料 ...) 先於畫面啟動, 如主程式登入時
        private static TAxScreen StartWithServices(string data, Form form, params Control[] controls)
        {
            var host = new AxisHost(AxisStart.Data(data));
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
                acno.onAccountSelectIndexChanged += cur => selected.Add(cur);
                Start("quarano/idacno", form, acno);

                AxisStart.Find<TAxTextBox>(acno, "InputID").Text = "A123456789";
                AxisStart.Find<TAxButton>(acno, "btnRefresh").PerformClick();         //查
                AxisHost.Pump(800);

                var combo = AxisStart.Find<TAxComboBox>(acno, "comboAcc");
                Assert.Equal(new[] { "9A95-0012345", "9A95-0067890", "9A95-0099999" }, combo.Items.Cast<TAxComboItem>().Select(i => i.code));
                Assert.Equal("9A95-0012345", acno.GetCurAcc());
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
                AxisHost.Store["MKTT_STK"] = "1";                       //主程式的盤別: 一般盤

                sess.ChangeSymbol("1011", "2330", "台積電");            //畫面換商品時轉給盤別元件
                AxisHost.Pump(800);
                AxisHost.Store.Remove("MKTT_STK");

                //3692 試撮開始時間 132500 晚於 3292 一般交易時間 90000: 試撮中
                Assert.Equal(MktSession.kMktSessionOpen, sess.Sess);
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
                Start("quarano", form, qty);                            //不送查詢
                var box = AxisStart.Find<TickPriceUpDown>(qty, "TQty");

                qty.ChangeSymbol("1011", "2330", "台積電");
                Assert.Equal(1m, qty.GetQty());
                box.UpButton();
                box.UpButton();
                Assert.Equal(3m, qty.GetQty());
                qty.SetQty(499);
                box.UpButton();                                         //整股上限 499 張
                Assert.Equal(499m, qty.GetQty());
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
                Assert.Equal(TPriceFlag.Current, price.GetPrice(out var current));
                Assert.Equal(1000m, current);

                box.UpButton();                                         //1000 以上每檔 5 元
                Assert.Equal("1,005", box.Text);
                box.DownButton();
                box.DownButton();                                       //1000 以下每檔 1 元
                Assert.Equal(TPriceFlag.None, price.GetPrice(out var stepped));
                Assert.Equal(999m, stepped);

                price.SetPrice(TPriceFlag.None, 1100m);
                box.UpButton();                                         //不超過漲停 1100
                Assert.Equal("1,100", box.Text);
                price.SetPrice(TPriceFlag.None, 900m);
                box.DownButton();                                       //不低於跌停 900
                Assert.Equal("900", box.Text);

                price.SetPrice(TPriceFlag.ULimited, 0m);                //股票漲停: 旗標價格, 輸入盒顯示按鈕說明且不可調整
                Assert.Equal(TPriceFlag.ULimited, price.GetPrice(out _));
                Assert.Equal("漲停價", box.Text);
                Assert.False(box.Enabled);
                Assert.Equal(1100m, price.GetPrice(TPriceFlag.ULimited));
                price.SetPrice(TPriceFlag.DLimited, 0m);
                Assert.Equal("跌停價", box.Text);
                Assert.Equal(900m, price.GetPrice(TPriceFlag.DLimited));
                price.SetPrice(TPriceFlag.Market, 0m);
                Assert.Equal(TPriceFlag.Market, price.GetPrice(out _));
                Assert.Equal("市價", box.Text);
            }
        }
    }
}
