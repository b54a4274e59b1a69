/*
 * Loads the strategy-scan engine through an AxisHost and drives it with the same messages the
 * cobweb strategy screen sends. Open builds the host, finds the engine control, hooks its
 * broadcasts and sets account and symbol. Tests post strategy strings through
 * NoticeTxMessageRecursive and replay recorded notice and alert lines through Send. Results are
 * read from the engine's trace lines and from the broadcasts gathered in bcast. Keys must be read
 * after a strategy is accepted and before the notice file is sent, because the notice lines take
 * those keys through their format slots.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Axis;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TX_StrategyScanEngine 策略掃描引擎 (018 StrategyScan.SSEngine), 由蛛網策略畫面 (027) 以訊息驅動; 這裡代替 027 送同樣的訊息
    // 資料: tests/data/ssengine (notice: TXFL6 兩張進場單成交 23040/23030 與一筆別帳號, {0}/{1} = 母單鍵;
    //       alert: TXFL6 成交 23045 (觸及第二單停利 23040), 23015 (觸及第一單停損 23020); heartbt: 主機時間 23:59:30)
    public class SSEngineTests : IDisposable
    {

        /// <summary>
        /// Conditions are separated by # and fields by |. The expected profit triggers, 23050 for
        /// the 23040 entry and 23040 for the 23030 entry, sit 10 points above each entry, matching
        /// pticks=10 at one point per tick.
        /// </summary>
        private const string Strategy = "func=DuringTime|stime=1|etime=235900#func=Timeup|offset=True|ticks=2#"
            + "func=Cobweb|oprc=23040|bprc=23050|qty=1|bs=B|otyp=L|oknd=0|profit=True|pticks=10|loss=True|lticks=30#"
            + "func=Cobweb|oprc=23030|bprc=23050|qty=1|bs=B|otyp=L|oknd=0|profit=True|pticks=10|loss=True|lticks=30#";
        private readonly Form form = new Form();
        private readonly TraceLines trace = new TraceLines();
        /// <summary>
        /// Each engine broadcast is stored as id=message, with list messages joined by commas, so
        /// assertions can match whole strings.
        /// </summary>
        private readonly List<string> bcast = new List<string>();
        /// <summary>
        /// Set by Open; Send and the tests use it after that.
        /// </summary>
        private AxisHost host;
        private TAxForm engine;

        //如 027: 載入引擎 (期貨), 換帳號, 換商品
        private TAxForm Open()
        {
            AxisHost.Store["ORDER_STATUS"] = "0";
            host = new AxisHost(AxisStart.Data("ssengine"));
            host.StartServices(form);
            // Gives the started services time to run before the screen opens.
            AxisHost.Pump(1000);
            var view = host.Open("TX_StrategyScanEngine.StrategyScan.SSEngine", form);
            form.Show();
            AxisHost.Pump(1500);
            // The engine is looked up by control name inside the opened screen.
            engine = AxisStart.Find<TAxForm>(view.Screen, "SSEngine");
            // The handler only records the broadcast and returns null.
            engine.onTxMessageBroadcast += (s, e) => { bcast.Add(e._id + "=" + (e._msg is List<string> l ? string.Join(",", l) : e._msg)); return null; };
            engine.SymbSyncMarket = SymbMarket.StockFuture;
            // The notice file also holds a fill for another account, which the engine ignores once
            // this account is selected (checked by the stop-loss count of 2).
            engine.NoticeTxMessageRecursive("SSENGINE.CHANGE.ACCOUNT", "9A95-0012345");
            engine.ChangeSymbol("FUT", "TXFL6", "臺指期12");
            return engine;
        }
        private void Send(DLLDispatch dispatch, string file, params object[] keys)
        {
            // Each file line is one message. {0} and {1} are replaced through string.Format, so
            // the keys must stay in the order the engine reported them.
            foreach (var line in File.ReadAllLines(Path.Combine(AxisStart.Data("ssengine"), file), Encoding.Default))
            {
                // The dispatch kind is packed with 0 into the message id. The 300 ms pump after
                // each line lets the engine handle it before the next line arrives.
                host.Broadcast(null, TAxUtility.MAKEDWORD((UInt16)dispatch, 0), string.Format(line, keys));
                AxisHost.Pump(300);
            }
        }
        private string[] Keys()
        {
            // The key is the text after the last 母單[ with the closing bracket trimmed. Keys are
            // returned in trace order, which matches the order of the cobweb conditions.
            return trace.Find("蛛網單[新單]").Select(l => l.Substring(l.LastIndexOf("母單[") + 3).TrimEnd(']')).ToArray();
        }
        public void Dispose()
        {
            trace.Dispose();
            form.Dispose();
        }

        //新策略單: 兩張蛛網進場單一次送出, 回報母單鍵; 成交後產生停利/停損子單; 行情觸及時送出停利與停損單
        [Fact]
        public void NewCobwebOrdersGoOutAndFillsAndTicksSendExitOrders()
        {
            Open();
            Assert.Equal("@@OK@@", engine.NoticeTxMessageRecursive("SSENGINE.NEW.STRATEGY.ORDER", Strategy));
            var keys = Keys();
            Assert.Equal(2, keys.Length);
            // Both entries go out in one order request, so only one such trace line is expected.
            Assert.Single(trace.Find("mid(vohofodr"));
            // The broadcast lists the keys comma-joined in the same order Keys returns them.
            Assert.Contains("SSENGINE.NEW.ORDER.KEY=" + string.Join(",", keys), bcast);

            Send(DLLDispatch.DLL_NOTICE, "notice", keys[0], keys[1]);
            Assert.Single(trace.Find("蛛網停利單[新單]").Where(l => l.Contains("基準價[23040] 觸發價[23050]")));
            Assert.Single(trace.Find("蛛網停利單[新單]").Where(l => l.Contains("基準價[23030] 觸發價[23040]")));
            Assert.Equal(2, trace.Find("蛛網停損單[新單]").Count(l => l.Contains("觸發價[23020]")));       //別帳號的成交不算

            AxisHost.Pump(1000);                                                                        //引擎時鐘 (每秒) 的第一跳才把策略轉為進行中
            Send(DLLDispatch.DLL_ALERT, "alert");
            AxisHost.Pump(800);
            // The 23030 entry (keys[1]) has its profit trigger at 23040, so the 23045 tick fires
            // it at price 23040.
            Assert.Single(trace.Find("蛛網停利單[觸發] 現價[23045]").Where(l => l.Contains("價格[23040]") && l.Contains(keys[1])));
            Assert.Single(trace.Find("蛛網停損單[觸發] 現價[23015]").Where(l => l.Contains("價格[23020]") && l.Contains(keys[0])));
            // One entry request plus the two exit orders gives 3.
            Assert.Equal(3, trace.Find("mid(vohofodr").Length);
            Assert.DoesNotContain(bcast, b => b.StartsWith("SSENGINE.LOSS.STOP.STRATEGY"));             //第二單還在
        }

        //到結束時間 (主機時間 23:59:30 > 23:59:00): 已成交的停利單追 2 檔出清, 通知策略畫面, 引擎重置; 換碼服務就緒時重新訂閱
        [Fact]
        public void AtEndTimeFilledOrdersAreOffsetAndTheScreenIsTold()
        {
            Open();
            engine.NoticeTxMessageRecursive("SSENGINE.NEW.STRATEGY.ORDER", Strategy);
            var keys = Keys();
            Send(DLLDispatch.DLL_NOTICE, "notice", keys[0], keys[1]);
            Send(DLLDispatch.DLL_ALERT, "heartbt");
            AxisHost.Pump(1500);
            // The offset price is two ticks below cost, from ticks=2 in the Timeup condition:
            // 23040 - 2 = 23038, and 23030 - 2 = 23028.
            Assert.Single(trace.Find("到時出清").Where(l => l.Contains("成本價[23040]") && l.Contains("委託價[23038]")));
            Assert.Single(trace.Find("到時出清").Where(l => l.Contains("成本價[23030]") && l.Contains("委託價[23028]")));
            Assert.Contains("SSENGINE.TIMEUP.STRATEGY=23:59:31|cobweb=10;2", bcast);
            // Only the entry request and the one offset request are counted, so both offsets go
            // out together.
            Assert.Equal(2, trace.Find("mid(vohofodr").Length);
            // After the reset the engine holds no symbol code.
            Assert.Equal(string.Empty, engine.SymbSyncCode);

            var err = new StringWriter();
            var old = Console.Error;
            // Standard error is captured to see the request the engine writes. The finally block
            // restores it so other tests keep their own stderr.
            Console.SetError(err);
            try
            {
                // A code is set again so the ready trigger has a symbol to subscribe.
                engine.SymbSyncCode = "TXFL6";
                host.Broadcast(null, TAxUtility.MAKEDWORD((UInt16)DLLDispatch.DLL_TRIGGER, 1), "AXCODE.READY.ONCODEDATA\t@@OK@@");
                AxisHost.Pump(300);
            }
            finally { Console.SetError(old); }
            Assert.Contains("TR pibopoop", err.ToString());
        }

        //錯誤: 缺數量的蛛網單不成立 → @@FAILURE@@ 不送單; 手動停止後, 行情觸及也不再送單
        [Fact]
        public void ABadOrderFailsAndAStoppedStrategySendsNothing()
        {
            Open();
            // With qty missing, the cobweb condition is rejected. The whole strategy fails and no
            // order is sent.
            Assert.Equal("@@FAILURE@@", engine.NoticeTxMessageRecursive("SSENGINE.NEW.STRATEGY.ORDER", "func=Cobweb|oprc=23040|bprc=23050|bs=B|otyp=L|oknd=0#"));
            Assert.Empty(trace.Find("mid(vohofodr"));

            engine.ChangeSymbol("FUT", "TXFL6", "臺指期12");
            engine.NoticeTxMessageRecursive("SSENGINE.NEW.STRATEGY.ORDER", Strategy);
            var keys = Keys();
            Send(DLLDispatch.DLL_NOTICE, "notice", keys[0], keys[1]);
            // The strategy is stopped after the fills. The one-second pump that follows covers the
            // engine's clock tick, so any later trigger would have had time to act.
            engine.NoticeTxMessageRecursive("SSENGINE.MANUAL.STOP.STRATEGY", null);
            AxisHost.Pump(1000);
            Send(DLLDispatch.DLL_ALERT, "alert");
            AxisHost.Pump(800);
            Assert.Empty(trace.Find("[觸發]"));
            // Only the entry request from before the stop remains.
            Assert.Single(trace.Find("mid(vohofodr"));
        }

        //只有觸價單的策略: 不送進場單也成立, 行情觸及時送出觸價單
        [Fact]
        public void AStrategyOfMITConditionsAloneStartsAndOrdersOnTouch()
        {
            Open();
            Assert.Equal("@@OK@@", engine.NoticeTxMessageRecursive("SSENGINE.NEW.STRATEGY.ORDER",
                "func=DuringTime|stime=1|etime=235900#func=MIT|oprc=23020|bprc=23050|qty=1|bs=S|otyp=L|oknd=0#"));
            // The strategy holds no entry orders, so nothing is sent when it is accepted.
            Assert.Empty(trace.Find("mid(vohofodr"));
            // Waits for the engine's one-second clock, which makes the strategy active before
            // ticks arrive.
            AxisHost.Pump(1000);
            Send(DLLDispatch.DLL_ALERT, "alert");
            AxisHost.Pump(800);
            Assert.Single(trace.Find("觸價單[觸發] 現價[23015]"));
            // The touch order is the only order request.
            Assert.Single(trace.Find("mid(vohofodr"));
        }
    }
}
