/*
 * Drives the TX_SimpleTick screen with a Chart control standing in for the chart window. Open
 * starts the host, opens the screen, adds Chart as a child and writes its handle into MfcHWND by
 * reflection, so each 0x0809 request the screen sends to the chart lands in Chart.Requests.
 * Chart.Event works the other way and sends chart events to the screen as WM_USER messages. Tests
 * read private controls through Field and see screen-open requests through Opened, which collects
 * the host's "cannot open" lines from standard error.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Axis;
using QuaraNo;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TX_SimpleTick 簡易走勢 (023): 原生 MFC 圖 CX_SIMPLETICK.DLL 不在 repo, 圖區空白 (MfcHWND 為 0);
    // 測試以一個記錄訊息的子視窗當作圖的視窗 (fxCreateEx 建在畫面上), 看畫面送給圖的查詢 (0x0809) 與圖送回畫面的事件
    // tests/data/simpletick: pibopoop.3 (期貨 31011=代碼 的查詢: 31011 31400 31410 31411 = TXFA7 TXF 084500 134500), tab -> dalvirel
    public class SimpleTickTests
    {
        private const string Loader = "TX_SimpleTick.TX_SimpleTick.TX_SimpleTick";
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        //圖的替身: 記下畫面送來的 0x0809 "wParam:字串"
        private class Chart : Control
        {
            public readonly List<string> Requests = new List<string>();
            protected override void WndProc(ref Message m)
            {
                // Records WParam and the ANSI string in LParam as "wParam:text", e.g.
                // "1:0001\t2330\t4\t1\t" for a stock query.
                if (m.Msg == 0x0809) Requests.Add($"{m.WParam}:{Marshal.PtrToStringAnsi(m.LParam)}");
                base.WndProc(ref m);
            }
            //圖的事件 (EVENT_DLL_xxx) 送給畫面
            public void Event(TAxForm st, eventDLL ev, string data)
            {
                var ptr = Marshal.StringToHGlobalAnsi(data);
                // The event code is MAKEWORD's second argument, combined by MAKEDWORD with the
                // eventDLL dispatch code. The buffer is freed as soon as SendMessage returns, so
                // the screen has to read the string during the call.
                TAxForm.SendMessage(st.Handle, TAxForm.WM_USER, TAxUtility.MAKEDWORD(WizardFireDispatch.eventDLL, TAxUtility.MAKEWORD(0, (byte)ev)), ptr);
                Marshal.FreeHGlobal(ptr);
            }
        }

        private static TAxForm Open(Form form, out Chart chart)
        {
            var host = new AxisHost(AxisStart.Data("simpletick"));
            host.StartServices(form);                              //代碼服務 DALVIREL
            var view = host.Open(Loader, form);
            form.Show();
            AxisHost.Pump(1500);
            var st = AxisStart.Find<TAxForm>(view.Screen, "TX_SimpleTick");
            chart = new Chart();
            st.Controls.Add(chart);
            // CreateControl makes the window handle exist, so the handle stored in MfcHWND is a
            // real window that receives the screen's messages.
            chart.CreateControl();
            st.GetType().GetProperty("MfcHWND").SetValue(st, chart.Handle);
            return st;
        }

        /// <summary>
        /// Uses public and non-public instance flags; a wrong field name makes GetField return null
        /// and the cast line throw.
        /// </summary>
        private static T Field<T>(object obj, string name) => (T)obj.GetType().GetField(name, All).GetValue(obj);

        //開畫面的請求 (CreateView): 主程式替身找不到該畫面 DLL 時記下 "cannot open NAME"
        private static string[] Opened(Action act)
        {
            var err = Console.Error;
            var text = new StringWriter();
            Console.SetError(text);
            try { act(); }
            finally { Console.SetError(err); }
            // Keeps only lines containing "cannot open", takes the fourth space-separated word and
            // trims a trailing colon, which gives the requested screen name such as TS020100.
            return text.ToString().Split('\n').Where(l => l.Contains("cannot open")).Select(l => l.Split(' ')[3].TrimEnd(':')).ToArray();
        }

        [Fact]
        public void ThePickedSymbolIsQueriedAndRequestedFromTheChart()
        {
            using (var form = new Form())
            {
                var st = Open(form, out var chart);
                st.DynaChangeMarket(SymbMarket.FUTURE);
                var combo = Field<TAxComboBox>(st, "comboSymb");
                Assert.Equal("31011", combo.TxId);
                // Switching to futures already sends a parameter change, with wParam 3, to the
                // chart before any symbol is picked.
                Assert.StartsWith("3:/nTxSimTick_F/", chart.Requests.Last());                  //圖換參數

                //代碼視窗選 TXFA7: 期貨以 pibopoop 查詢起訖時間, 回覆後請圖查詢
                var timer = AxisStart.PickCode("TXFA7");
                Field<TAxButton>(st, "btnSelSymb").PerformClick();
                // PickCode's timer answers the code window during the click and is disposed right
                // after, so it cannot act on a later dialog.
                timer.Dispose();
                AxisHost.Pump(800);
                Assert.Equal("TXFA7", ((TAxComboItem)combo.SelectedItem).code);
                Assert.Equal("1:0003\tTXFA7\t4\t1\t084500\t134500\t", chart.Requests.Last());
                Assert.Equal("TXFA7", Field<TAxSymbol>(st, "axSymbol").SymbSyncCode);         //商品名稱跟著換
                // The trigger message answers with the combo's TxId and the picked code, separated
                // by a tab.
                Assert.Equal("31011\tTXFA7", st.onNoticeTxMessage("GET.SYMBOL.TRIGGER.MESSAGE", null));

                //股票: 不查主機, 直接請圖查詢
                st.DynaChangeMarket(SymbMarket.CASH_TW);
                combo.Text = "2330";
                st.TxSend();
                Assert.Equal("1:0001\t2330\t4\t1\t", chart.Requests.Last());
                Assert.True(st.SyncSymbol("1011"));
                Assert.True(st.SyncSymbol("31011"));
                Assert.False(st.SyncSymbol("81011"));                                             //貴金屬不連動
            }
        }

        [Fact]
        public void ZoomAndTechnicalAnalysisOpenTheMarketsScreens()
        {
            using (var form = new Form())
            {
                var st = Open(form, out var chart);
                // OPTION_TACHART supplies the technical-analysis screen name, which is why btnTA
                // asks for TS03TA00 once the market is options.
                lock (AxisHost.Store) AxisHost.Store["OPTION_TACHART"] = "TS03TA00";
                st.DynaChangeMarket(SymbMarket.FUTURE);
                // Both the zoom button and the chart's zoom-in event ask for the same futures
                // screen, so the name is expected twice.
                Assert.Equal(new[] { "TS020100", "TS020100" }, Opened(() =>
                {
                    Field<TAxButton>(st, "btnZoom").PerformClick();
                    chart.Event(st, eventDLL.EVENT_DLL_ZOOMIN, string.Empty);                  //圖上的放大
                }));
                st.DynaChangeMarket(SymbMarket.OPTION);
                Assert.Equal(new[] { "TS030100", "TS03TA00" }, Opened(() =>
                {
                    Field<TAxButton>(st, "btnZoom").PerformClick();
                    Field<TAxButton>(st, "btnTA").PerformClick();
                }));
            }
        }

        [Fact]
        public void TheChartsOrderGoesToTheOrderBoxAndTheChartFollowsTheSize()
        {
            using (var form = new Form())
            {
                var st = Open(form, out var chart);
                var orders = new List<string>();
                // The handler returns null, so the broadcast is left unanswered; only
                // TX.ORDER.TRIGGER messages are collected.
                st.onTxMessageBroadcast += (s, e) => { if (e._id == "TX.ORDER.TRIGGER") orders.Add((string)e._msg); return null; };
                chart.Event(st, eventDLL.EVENT_DLL_SENDORDER, "F;TXFL6;2");
                chart.Event(st, eventDLL.EVENT_DLL_SENDORDER, "S;2330;3");
                // The first field decides the legs: F gives LEGS 0 and S gives LEGS 50. The code
                // and quantity are copied into OCOD and OQTY.
                Assert.Equal(new[] { "LEGS\t0\nOCOD\tTXFL6\nOQTY\t2", "LEGS\t50\nOCOD\t2330\nOQTY\t3" }, orders);

                //指數不下單, 欄位不足不下單
                chart.Event(st, eventDLL.EVENT_DLL_SENDORDER, "I;TSE;1");
                chart.Event(st, eventDLL.EVENT_DLL_SENDORDER, "F;TXFL6");
                Assert.Equal(2, orders.Count);

                //圖在商品列下方, 隨畫面大小
                st.GetMainScreen().Size = new System.Drawing.Size(520, 380);
                AxisHost.Pump(300);
                // The chart starts one pixel below the symbol combo and fills the rest of the
                // screen. For example, a 23-pixel combo gives a chart from y 24 to the bottom
                // edge, as wide as the screen.
                var top = Field<TAxComboBox>(st, "comboSymb").Height + 1;
                Assert.Equal(new System.Drawing.Rectangle(0, top, st.Width, st.Height - top), chart.Bounds);
            }
        }
    }
}
