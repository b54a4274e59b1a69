/*
 * Tests the TX_MiniDepth five-level depth part hosted by AxisHost over canned data folders. Open
 * builds a host, optionally starts the code service, loads the part and pumps until the first
 * layout settles. Sync then sets the market before the symbol, which triggers the query. Private
 * fields such as tbDepth, MaxVol and CurrPrice are read by reflection, and table cells are
 * compared with thousands separators removed. AxisHost.Store is static, so each test sets or
 * removes "MKTT_STK" (and, in one test, the code-service entry) itself to avoid leaking state
 * between tests.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Axis;
using QuaraNo;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TX_MiniDepth 最佳五檔 (123): 連動商品經盤別元件 (TAxMktSession) 取得盤別後, 以 pibopoop (一般) / pibofoop (試撮) 查詢五檔
    // tests/data/minidepth: pibopoop (盤別元件的 3292/2139, 2330 的五檔), pibofoop (試撮開始時間 3692 早於一般交易), alert (2330 的五檔與成交價), tab -> dalvirel
    // tests/data/minidepth-trial: pibofoop (試撮開始 132500 晚於一般交易 90000, 2330 的試撮五檔)
    public class MiniDepthTests
    {
        private const string Loader = "TX_MiniDepth.TX_MiniDepth.TX_MiniDepth";
        /// <summary>
        /// Reaches private and public instance members alike, for reading fields and invoking
        /// protected grid handlers.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        private static TAxForm Open(Form form, out AxisHost host, bool services = true, string data = "minidepth")
        {
            host = new AxisHost(AxisStart.Data(data));
            // Passing services false leaves the code service unregistered, which the not-ready
            // test relies on.
            if (services) host.StartServices(form);                //代碼服務 DALVIREL (IsDataReady, CommNrmCode)
            var view = host.Open(Loader, form);
            // The form is shown before pumping, so handles exist and layout and painting happen.
            form.Show();
            AxisHost.Pump(1000);
            return AxisStart.Find<TAxForm>(view.Screen, "TX_MiniDepth");
        }

        /// <summary>
        /// If no field has that name, GetField returns null and the call throws
        /// NullReferenceException.
        /// </summary>
        private static T Field<T>(object obj, string name) => (T)obj.GetType().GetField(name, All).GetValue(obj);

        //載入者 (如 071) 先定市場再換商品
        private static void Sync(TAxForm depth, string symb, string name)
        {
            depth.DynaChangeMarket(SymbMarket.Stock);
            depth.ChangeSymbol(TAxUtility.MarketToSyncId(SymbMarket.Stock), symb, name);
            AxisHost.Pump(1000);
        }

        /// <summary>
        /// Removes thousands separators, so "1,050" compares as "1050". A null cell value becomes
        /// an empty string through Convert.ToString.
        /// </summary>
        private static string Cell(TAxTable tb, int row, int col) => Convert.ToString(tb.Rows[row].Cells[col].Value).Replace(",", "");

        [Fact]
        public void TheSyncedStockShowsItsDepthTotalsAndShownHeight()
        {
            using (var form = new Form())
            {
                // Removing the session key means no session is known, so the regular pibopoop
                // query is chosen.
                AxisHost.Store.Remove("MKTT_STK");                     //主程式無盤別: 開盤前
                var depth = Open(form, out _);
                var tb = Field<TAxTable>(depth, "tbDepth");
                Sync(depth, "2330", "台積電");

                Assert.Equal("pibopoop", depth.TxCode);
                Assert.Equal("2330", tb.TxIdValue);
                // Row 1 is the first level. Columns 1 and 2 are bid volume and price, and columns
                // 4 and 5 are ask price and volume.
                Assert.Equal(new[] { "120", "1050", "1055", "90" }, new[] { Cell(tb, 1, 1), Cell(tb, 1, 2), Cell(tb, 1, 4), Cell(tb, 1, 5) });
                Assert.Equal(new[] { "30", "1030", "1075", "20" }, new[] { Cell(tb, 5, 1), Cell(tb, 5, 2), Cell(tb, 5, 4), Cell(tb, 5, 5) });
                Assert.Equal("340", Cell(tb, 11, 1));                  //總委買 120+85+60+45+30
                Assert.Equal("370", Cell(tb, 11, 5));                  //總委賣 90+150+70+40+20
                // MaxVol is the largest volume across both sides: the 150 of the second ask level
                // beats the 120 of the first bid level.
                Assert.Equal(150m, Field<decimal>(depth, "MaxVol"));   //量條以最大量 150 為滿格
                Assert.Equal(1055m, Field<decimal>(depth, "CurrPrice"));

                //一般盤: 五檔 + 標題列 + 總量列
                var row = tb.GetCellDisplayRectangle(0, 0, false).Height;
                Assert.Equal(row * 7, depth.onNoticeTxMessage("GET.SHOWN.HEIGHT", null));
            }
        }

        [Fact]
        public void InTheTrialSessionTheTrialDepthIsQueried()
        {
            using (var form = new Form())
            {
                var depth = Open(form, out _, true, "minidepth-trial");
                var tb = Field<TAxTable>(depth, "tbDepth");
                // Set after Open and before Sync, so the session is read when the symbol is
                // queried. The finally block removes the key so later tests do not inherit it.
                AxisHost.Store["MKTT_STK"] = "1";                       //盤中, 試撮開始 132500 晚於一般交易 90000: 試撮中
                try { Sync(depth, "2330", "台積電"); }
                finally { AxisHost.Store.Remove("MKTT_STK"); }

                Assert.Equal("pibofoop", depth.TxCode);
                // In the trial session the table cell and the price label are bound to the trial
                // query's field ids.
                Assert.Equal("3621", tb.FindTCell(1, 1).TxId);
                Assert.Equal("2524", Field<TAxLabel>(depth, "outCurr").TxId);
                Assert.Equal(new[] { "12", "1052", "1053", "9" }, new[] { Cell(tb, 1, 1), Cell(tb, 1, 2), Cell(tb, 1, 4), Cell(tb, 1, 5) });
                // The bid total comes from the trial reply's levels.
                Assert.Equal("32", Cell(tb, 11, 1));
                Assert.Equal(1053m, Field<decimal>(depth, "CurrPrice"));
            }
        }

        [Fact]
        public void RealtimeDepthUpdatesLevelsBarsAndLastPrice()
        {
            using (var form = new Form())
            {
                AxisHost.Store.Remove("MKTT_STK");
                var depth = Open(form, out var host);
                var tb = Field<TAxTable>(depth, "tbDepth");
                Sync(depth, "2330", "台積電");
                // The pushed update raises the first bid volume from 120 to 200, so the total goes
                // from 340 to 340 + 80 = 420.
                host.SendRealtime();                                   //第一檔委買量 120 -> 200, 成交 1050
                AxisHost.Pump(800);

                Assert.Equal("200", Cell(tb, 1, 1));
                Assert.Equal("420", Cell(tb, 11, 1));                  //總委買隨之更新
                // The new 200 exceeds the previous maximum of 150, so the bars are rescaled.
                Assert.Equal(200m, Field<decimal>(depth, "MaxVol"));   //量條最大量改為 200
                Assert.Equal(1050m, Field<decimal>(depth, "CurrPrice")); //成交價框移到委買 1050
            }
        }

        [Fact]
        public void ClickingAPriceTriggersAnOrderToTheHostOrToTheSetObject()
        {
            using (var form = new Form())
            {
                AxisHost.Store.Remove("MKTT_STK");
                var depth = Open(form, out _);
                var tb = Field<TAxTable>(depth, "tbDepth");
                Sync(depth, "2330", "台積電");
                var sent = new List<string>();
                // Collects every order broadcast; returning null is enough for the broadcast
                // handler here.
                depth.onTxMessageBroadcast += (s, e) => { if (e._id == "TX.ORDER.TRIGGER") sent.Add((string)e._msg); return null; };
                var click = typeof(DataGridView).GetMethod("OnCellClick", All);

                // Arguments are (column, row). Column 2, row 2 is the second bid price, 1045,
                // which is sent formatted as "1,045".
                click.Invoke(tb, new object[] { new DataGridViewCellEventArgs(2, 2) });     //委買第二檔 1045
                Assert.Equal("LEGS\t50\nOCOD\t2330\nOPRC\t1,045", Assert.Single(sent));
                // A volume cell sends nothing, so the list still holds one message.
                click.Invoke(tb, new object[] { new DataGridViewCellEventArgs(1, 2) });     //量欄: 不下單
                Assert.Single(sent);

                //指定下單匣 (SET.OBJECT): 委託只送到該物件
                var box = new OrderBox();
                // Once an object is set, the next order goes only to that object: the broadcast
                // list stays at one and box.Order receives the first ask price, 1055.
                Assert.Equal("SET.OBJECT.OK", depth.onNoticeTxMessage("SET.OBJECT", box));
                click.Invoke(tb, new object[] { new DataGridViewCellEventArgs(4, 1) });     //委賣第一檔 1055
                Assert.Single(sent);
                Assert.Equal("LEGS\t50\nOCOD\t2330\nOPRC\t1,055", box.Order);
            }
        }

        [Fact]
        public void ASymbolSyncedBeforeTheCodeDataIsReadyIsQueriedWhenItIs()
        {
            using (var form = new Form())
            {
                AxisHost.Store.Remove("MKTT_STK");
                // With the code-service entry removed and services not started, the code data is
                // not ready when the symbol arrives.
                AxisHost.Store.Remove("HtsAxisCodeDataProxy");          //代碼服務尚未登錄
                var depth = Open(form, out var host, false);
                var tb = Field<TAxTable>(depth, "tbDepth");
                Sync(depth, "2330", "台積電");
                // The symbol is remembered but not queried, so the price cell is still empty.
                Assert.Equal("2330", depth.SymbSyncCode);               //先記下商品, 不查詢
                Assert.True(string.IsNullOrEmpty(Cell(tb, 1, 2)));

                host.StartServices(form);
                // Announces that code data is ready. The part then queries the remembered 2330
                // without a new Sync.
                host.Broadcast(null, TAxUtility.MAKEDWORD((UInt16)DLLDispatch.DLL_TRIGGER, 1), "AXCODE.READY.ONCODEDATA\t@@OK@@");
                AxisHost.Pump(1000);
                Assert.Equal("2330", tb.TxIdValue);
                Assert.Equal("1050", Cell(tb, 1, 2));
            }
        }

        //收下單觸發的畫面 (如 071 的下單匣)
        [Fact]
        public void TheBidBarsAndCaptionArePaintedInTheDepthBarColour()
        {
            using (var form = new Form())
            {
                var depth = Open(form, out _);
                var tb = Field<TAxTable>(depth, "tbDepth");
                Sync(depth, "2330", "台積電");
                //PriceStatusA1: 色盤的委買量條色 (粉紅), 畫第一檔委買量條 (120/150) 與 "委 買" 字
                foreach (var (col, row) in new[] { (0, 1), (2, 0) })
                    Assert.True(AxisStart.Ink(tb, p => p.R > 120 && p.R > p.G + 40, out _, tb.GetCellDisplayRectangle(col, row, true)) > 20, $"{col},{row}");
            }
        }

        /// <summary>
        /// Stands in for an order box set by SET.OBJECT, keeping the last order trigger message it
        /// receives.
        /// </summary>
        private class OrderBox : TAxForm
        {
            public string Order;
            public override object onMiscNotice(string id, object message = null)
            {
                if (id == "TX.ORDER.TRIGGER") Order = (string)message;
                return null;
            }
        }
    }
}
