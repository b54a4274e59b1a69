/*
 * Drives the TX_Total screen through AxisHost with the cxtotal data. It checks three things: the
 * option string the screen builds for its chart, the query it posts to the chart window, and which
 * sync ids and symbols it follows. Open loads the screen and pumps messages. It then creates a
 * Chart control and writes that control's handle into MfcHWND, so later queries arrive in
 * Chart.Requests. Private fields and FormatMfcOptions are reached by reflection through the All
 * flags.
 */
using System;
using System.Collections.Generic;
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
    // TX_Total 價量走勢圖 (055): 原生 MFC 圖 CX_TOTAL.DLL 不在 repo, 畫面開啟後圖區空白 (MfcHWND 為 0);
    // 測試以一個記錄訊息的視窗當作圖的視窗, 看畫面送給圖的查詢 (0x0809 "mode\tcode\t")
    // tests/data/cxtotal: tab -> dalvirel (期貨 TXFL6 TXFA7 MXFL6, 特殊期貨 spfcode.dat)
    public class TotalTests
    {
        private const string Loader = "TX_Total.TX_Total.TX_Total";
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        //圖的替身: 記下畫面送來的 0x0809 查詢字串
        private class Chart : Control
        {
            /// <summary>
            /// Requests are appended in arrival order, so tests read the newest one with Last().
            /// </summary>
            public readonly List<string> Requests = new List<string>();
            protected override void WndProc(ref Message m)
            {
                // LParam is read as a pointer to an ANSI string holding "mode\tcode\t".
                if (m.Msg == 0x0809) Requests.Add(Marshal.PtrToStringAnsi(m.LParam));
                base.WndProc(ref m);
            }
        }

        private static TAxForm Open(Form form, out Chart chart, string param = "")
        {
            var host = new AxisHost(AxisStart.Data("cxtotal"));
            host.StartServices(form);                              //代碼服務 DALVIREL
            var view = host.Open(Loader, form, param);
            form.Show();
            // The pump gives the screen time to finish loading before the TX_Total form is looked
            // up.
            AxisHost.Pump(1500);
            var tt = AxisStart.Find<TAxForm>(view.Screen, "TX_Total");
            chart = new Chart();
            form.Controls.Add(chart);
            // CreateControl makes the window handle exist, so chart.Handle is a real window when
            // it goes into MfcHWND.
            chart.CreateControl();
            tt.GetType().GetProperty("MfcHWND").SetValue(tt, chart.Handle);
            return tt;
        }

        private static T Field<T>(object obj, string name) => (T)obj.GetType().GetField(name, All).GetValue(obj);
        private static string Options(TAxForm tt) => (string)tt.GetType().GetMethod("FormatMfcOptions", All).Invoke(tt, null);

        [Fact]
        public void OptionsFollowParamsAndMarket()
        {
            using (var form = new Form())
            {
                var tt = Open(form, out _, "gexname=TxContract|type=4|chart=1");
                // Before any market change, gexname gives the name TxContract_S, type=4 becomes
                // /i4 and chart=1 becomes /j1. The default /r, /d, /t, /m and /g options sit in
                // between.
                Assert.Equal("/nTxContract_S/u1/r999/d100/t1/m15/m220/m360/m4120/g15/g220/g360/g4120/i4/j1", Options(tt));
                Assert.False(Field<TAxComboBox>(tt, "comboSymb").Visible);                    //無 /e: 不顯示商品選單
                tt.DynaChangeMarket(SymbMarket.Future);
                // Switching to futures changes the suffix to _F and /u to 6, and the combo takes
                // sync id 31011. Options then give _O and /u4.
                Assert.StartsWith("/nTxContract_F/u6/", Options(tt));
                Assert.Equal("31011", Field<TAxComboBox>(tt, "comboSymb").TxId);
                tt.DynaChangeMarket(SymbMarket.Option);
                Assert.StartsWith("/nTxContract_O/u4/", Options(tt));
            }
            using (var form = new Form())
            {
                var tt = Open(form, out _, "mfc=/e/r1|chart=2");
                // Without gexname the name is TxTotal. The mfc text "/e/r1" takes the place of the
                // default middle options, the absent type gives /i1, and chart=2 gives /j2.
                Assert.Equal("/nTxTotal_S/u1/e/r1/i1/j2", Options(tt));
                Assert.True(Field<TAxComboBox>(tt, "comboSymb").Visible);                     //mfc 含 /e: 顯示商品選單
            }
        }

        [Fact]
        public void TheSymbolIsRequestedFromTheChartAndBroadcast()
        {
            using (var form = new Form())
            {
                var tt = Open(form, out var chart);
                tt.DynaChangeMarket(SymbMarket.Future);
                Field<TAxComboBox>(tt, "comboSymb").Text = " txfl6";
                tt.TxSend();
                // The typed " txfl6" is sent trimmed and upper-cased. The mode is 0006 for futures
                // and 0004 for options.
                Assert.Equal("0006\tTXFL6\t", chart.Requests.Last());
                Assert.Equal("TXFL6", Field<TAxSymbol>(tt, "axSymbol").SymbSyncCode);      //廣播 31011\tTXFL6 給商品名稱
                tt.DynaChangeMarket(SymbMarket.Option);
                Field<TAxComboBox>(tt, "comboSymb").Text = "TXO22000L5";
                tt.TxSend();
                Assert.Equal("0004\tTXO22000L5\t", chart.Requests.Last());
            }
        }

        [Fact]
        public void ThePickedSymbolJoinsTheComboAndIsRequested()
        {
            using (var form = new Form())
            {
                var tt = Open(form, out var chart, "mfc=/e");
                tt.DynaChangeMarket(SymbMarket.Future);
                // PickCode answers the symbol picker opened by the button with TXFA7. The timer is
                // disposed once the click returns.
                var timer = AxisStart.PickCode("TXFA7");
                Field<TAxButton>(tt, "btnSelSymb").PerformClick();
                timer.Dispose();
                AxisHost.Pump(500);
                var combo = Field<TAxComboBox>(tt, "comboSymb");
                // The picked code becomes the combo's selected item, and the next TxSend requests
                // it.
                Assert.Equal("TXFA7", ((TAxComboItem)combo.SelectedItem).code);
                tt.TxSend();
                Assert.Equal("0006\tTXFA7\t", chart.Requests.Last());
            }
        }

        [Fact]
        public void SyncTakesChartMarketsOnlyAndSkipsSpecialFutures()
        {
            using (var form = new Form())
            {
                var tt = Open(form, out _);
                // Sync ids 31011, 41011 and 21011 are accepted, while 1011 and an empty id are
                // refused.
                Assert.True(tt.SyncSymbol("31011"));
                Assert.True(tt.SyncSymbol("41011"));
                Assert.True(tt.SyncSymbol("21011"));
                Assert.False(tt.SyncSymbol("1011"));                                            //股票不連動
                Assert.False(tt.SyncSymbol(string.Empty));

                //連動訊息: 一般期貨換商品, 特殊期貨 (spfcode) 不換
                tt.SymbSyncId = "@@TOTAL@@";
                tt.onNoticeTxMessage("@@TOTAL@@", "31011\tTXFL6\t台指期12");
                Assert.Equal("TXFL6", tt.SymbSyncCode);
                var sp = tt.AxisCode.FutureSpCommodities.Keys.First();
                // A code taken from FutureSpCommodities is ignored, so SymbSyncCode stays TXFL6.
                tt.onNoticeTxMessage("@@TOTAL@@", "31011\t" + sp + "\t特殊");
                Assert.Equal("TXFL6", tt.SymbSyncCode);

                //動態市場的載入者: mkt= 指定起始市場
                tt.SymbSyncMarket = SymbMarket.Dynamic;
                tt.OptionParams = "mkt=41011";
                // With SymbSyncMarket set to Dynamic, onLoadBasicSettings reads mkt=41011 from
                // OptionParams. The actual market becomes Option, which also moves the chart name
                // to TxTotal_O with /u4.
                tt.onLoadBasicSettings("_", null);
                Assert.Equal(SymbMarket.Option, tt.SyncMarketActually());
                Assert.StartsWith("/nTxTotal_O/u4/", Options(tt));
            }
        }
    }
}
