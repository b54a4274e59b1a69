/*
 * Opens the RPTORDER screen against canned data sets and queries it through ITAxRptInterface to
 * check the order, deal and condition-order reports. Each test creates a host from its data set,
 * opens the screen in a new form, and pumps messages so the startup replies land before any query.
 * The first test also pushes a realtime notice and checks both the changed records and the notice
 * handler. The second sets a store flag before opening and removes it in finally, because
 * AxisHost.Store is static and shared by later tests.
 */
using System.Collections.Generic;
using System.Linq;
using Axis;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // RPTORDER 委託成交回報服務: 開機查詢回報, 依帳號回答, 回報通知更新
    public class RptOrderTests
    {
        [Fact]
        public void ReportsComeFromRepliesAndANoticeUpdatesTheOrder()
        {
            var host = new AxisHost(AxisStart.Data("rptorder"));
            using (var form = new System.Windows.Forms.Form())
            {
                var view = host.Open("RPTORDER", form, "", true);
                form.Show();
                // The 1500 ms pump lets the startup replies arrive. The store check then shows the
                // screen has put its own window handle under HtsAxisRptNoticeProxy.
                AxisHost.Pump(1500);
                Assert.Equal(view.Screen.Handle.ToString(), AxisHost.Store["HtsAxisRptNoticeProxy"]);
                var rpt = (ITAxRptInterface)view.Screen;

                var mine = new RptReqParam { mkt = SymbMarket.Stock, acc = "9A95-0012345" };
                Assert.Equal(new[] { "S00000001", "S00000002" }, rpt.GetRpt(mine).Select(r => ((SRptRec)r).seq_no.Trim()).OrderBy(s => s));
                // An empty account matches no record, so the call returns an empty list rather
                // than every order.
                Assert.Empty(rpt.GetRpt(new RptReqParam { mkt = SymbMarket.Stock, acc = "" }));
                Assert.Equal("2317", ((SDealRptRec)rpt.GetDealRpt(mine).Single()).symb.Trim());

                var notices = new List<Dictionary<string, string>>();
                rpt.onProxyNoticeUpdate += n => notices.Add(n);
                // SendRealtime delivers the data set's notice. Afterwards order S00000001 shows 1
                // dealt and 1 still working, the handler has seen exactly one notice, and the deal
                // list for the account has grown from one record to two.
                host.SendRealtime();
                AxisHost.Pump(300);
                var order = (SRptRec)rpt.GetRpt(SymbMarket.Stock, "9A95-0012345", "S00000001");
                Assert.Equal("1", order.deal_qty.Trim());
                Assert.Equal("1", order.work_qty.Trim());
                Assert.Single(notices);
                Assert.Equal(2, rpt.GetDealRpt(mine).Count);
            }
        }

        [Fact]
        public void ConditionOrdersAreListedByAccountAndStateAndDescribed()
        {
            var host = new AxisHost(AxisStart.Data("rpteagle"));
            // PUBLIC_PF has to be in the static store before Open, and the finally block removes
            // it so other tests start without it.
            AxisHost.Store["PUBLIC_PF"] = "VST";
            try
            {
                using (var form = new System.Windows.Forms.Form())
                {
                    var view = host.Open("RPTORDER", form, "", true);
                    form.Show();
                    AxisHost.Pump(1500);
                    var rpt = (ITAxRptInterface)view.Screen;

                    //有效(狀態 1)的條件單, 條件單號大的在前
                    var list = rpt.GetEagleRpt(new EagleRptReqParam { acc = "9A95-0012345", state = "0" });
                    // The two condition IDs come back in descending order, and the first record's
                    // Order_Code is 2317.
                    Assert.Equal(new[] { "00000002", "00000001" }, list.Select(r => r.CondID));
                    Assert.Equal("2317", list[0].Order_Code);
                    Assert.Equal(3, rpt.GetEagleRpt(new EagleRptReqParam { acc = "9A95-0012345", state = "2" }).Count);

                    Assert.Equal("P大於等於600 V外盤大於等於10 ", rpt.GetCondDescription("9A95-0012345", "00000001"));
                    Assert.Equal("P小於等於市價 ", rpt.GetCondDescription("9A95-0012345", "00000002"));
                    // An unknown condition ID gives an empty string rather than an exception.
                    Assert.Equal(string.Empty, rpt.GetCondDescription("9A95-0012345", "00000009"));
                }
            }
            finally
            {
                AxisHost.Store.Remove("PUBLIC_PF");
            }
        }
    }
}
