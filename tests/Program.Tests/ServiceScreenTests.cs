/*
 * Exercises two background services started by AxisHost.StartServices. One is a realtime quote
 * pool, read through the proxy stored under HtsRtsNoticeProxy. The other is a function scan engine
 * that turns a parent-order deal notice into child orders. Screen wraps any control in a hosted
 * view and a TAxScreen, so a test can put subscriber forms next to the services. Each test starts
 * the services, pumps the message loop so startup finishes, pushes data with SendRealtime or a
 * notice, pumps again, and then checks pool contents, grid cells, forwarded triggers or traced
 * order lines.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Axis;
using RalvoTia;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // 服務畫面: DISPROXY 行情池與訂閱畫面, FSENGINE 停利停損子單
    public class ServiceScreenTests
    {
        //記下 Proc 轉出的觸發
        private class TriggerForm : TAxForm
        {
            /// <summary>
            /// Each trigger is kept as "Stat:Data", so a signal with status 1 is matched below as
            /// one string that starts with "1:".
            /// </summary>
            public readonly List<string> Triggers = new List<string>();
            public override void onDllTrigger(ushort Stat, string Data)
            {
                Triggers.Add($"{Stat}:{Data}");
            }
        }
        //主程式視窗裡的一個畫面
        internal static void Screen(AxisHost host, Form form, Control content)
        {
            // The view number is 90 plus the number of views already registered, so successive
            // calls get distinct numbers. Reading view.Handle on the last line makes the view's
            // window exist before the screen is created on it.
            var view = new AxisView(host, 90 + host.Views.Count, "TSTEST", false) { Dock = DockStyle.Fill };
            form.Controls.Add(view);
            host.Views.Add(view);
            var screen = new TAxScreen { Dock = DockStyle.Fill };
            screen.Controls.Add(content);
            screen.axCreate(view.Handle);
        }

        [Fact]
        public void QuotesReachThePoolAndTheSubscribedGridAndTheSessionSignalIsPassedOn()
        {
            var host = new AxisHost(AxisStart.Data("disproxy"));
            using (var form = new Form())
            {
                host.StartServices(form);
                form.Show();
                // Gives the services time to start before their proxy handle is looked up in the
                // static store.
                AxisHost.Pump(2000);
                var proxy = (IHtsProxyInterface)new TAxForm().ProxyHandle(AxisHost.Store["HtsRtsNoticeProxy"]);

                var grid = new TAxGrid { TxId = "RTS", TxMode = HTSTxMode.TX_OUT, RtsSymbolCode = "2330", AllowUserToAddRows = false, Dock = DockStyle.Fill };
                grid.Columns.Add(new TAxGridTextBoxColumn { Name = "price", TxId = "1023" });
                var subscriber = new TAxForm { ProxyProp = (int)ProxyProperty.ppRTS, Dock = DockStyle.Fill };
                subscriber.Controls.Add(grid);
                Screen(host, form, subscriber);
                var other = new TriggerForm();
                Screen(host, form, other);
                AxisHost.Pump(300);

                host.SendRealtime();
                AxisHost.Pump(800);
                // After the realtime push the pool holds 2330 and 2317 but nothing for FOCLR, and
                // field 023 matches the value shown in the subscribed grid's price column.
                Assert.True(proxy.SymbolRts("2330", out var rts));
                Assert.Equal("601.00", rts["023"]);
                Assert.Equal("660.00", rts["131"]);
                Assert.True(proxy.SymbolRts("2317", out rts));
                Assert.False(proxy.SymbolRts("FOCLR", out rts));
                Assert.Equal(new[] { "601.00" }, AxisStart.Column(grid, 0));
                // The other form never set ppRTS, yet it still receives the session signal, which
                // shows the signal goes to screens that are not quote subscribers.
                Assert.Contains("1:MARKET.CHANGE.SESSION.SIGNAL\tGO.GO.GO", other.Triggers);
            }
        }

        [Fact]
        public void ADealOfTheParentOrderSendsTheStopProfitAndStopLossChildOrders()
        {
            var host = new AxisHost(AxisStart.Data("fsengine"));
            using (var log = new TraceLines())
            using (var form = new Form())
            {
                host.StartServices(form);
                form.Show();
                AxisHost.Pump(2000);
                AxisHost.Store["ORDER_STATUS"] = "0";                  //不需確認
                host.SendRealtime();                                    //漲停價 660
                AxisHost.Pump(300);
                var engine = (ITAxFuncScanEngineInterface)new TAxForm().ProxyHandle(AxisHost.Store["HtsAxisFunctionScanEngine"]);
                //母單 S00000001 (2330 買): 停利 漲停價, 停損 成交價下 2 檔, 市價
                const string passport = "FS0000000000000000001";
                // Registers the stop rule under the passport string, and the deal notice below
                // carries the same passport.
                engine.NewFunction($"FuncFixStop={passport};TS120000;S;9A95-0012345;S00000001;2330;600;0;0;700;500;0|true;FPrcCeiling;FRuleDot;0|true;FPrcFilled;FRuleDot;-2;FPrcMktP;false");
                var notice = $"990\tRPTS\t991\t#\t998\t{passport}\t900\t4\t956\t600\t957\t2000\t952\t06";
                // The notice goes to each FSENGINE view as an unmanaged ANSI pointer in lParam.
                // The finally block frees that one buffer even if a SendMessage throws.
                var ptr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(notice);
                try
                {
                    foreach (var view in host.Views.Where(v => v.DllName == "FSENGINE"))
                        TAxForm.SendMessage(view.Screen.Handle, TAxForm.WM_USER, TAxUtility.MAKEDWORD((UInt16)DLLDispatch.DLL_NOTICE, 0), ptr);
                }
                finally
                {
                    System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr);
                }
                AxisHost.Pump(800);
                // ORDER_STATUS lives in the static store shared by every test, so it is removed
                // once the child orders have gone out.
                AxisHost.Store.Remove("ORDER_STATUS");

                // Exactly one traced stop-profit line and one stop-loss line must appear; a second
                // match fails Assert.Single.
                var profit = Assert.Single(log.Find("mid(vohosodr,"));
                Assert.Matches(@"9A950012345\s+S2330\s+0660(\.0+)?\s+2000\b", profit);      //賣出成交量, 漲停價
                var loss = Assert.Single(log.Find("鷹眼通下單[2.0] mid(wsboscpx,eeyesett,"));
                Assert.Contains("1001 200598.0000", loss);             //成交價 600 下 2 檔觸價
                Assert.Matches(@"9A95-0012345\s+S2330\s+\S+\s+S1 0\s+2\s+R00A15N", loss);   //賣 2 張, 市價, 與停利單 OCO
            }
        }
    }
}
