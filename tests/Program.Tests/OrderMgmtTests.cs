using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Axis;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // ORDERMGM 下單服務: 確認視窗 (確定/取消), 多筆委託一次送出, 回覆解析, 錯誤回覆顯示
    public class OrderMgmtTests
    {
        private static ITAxOrderInterface Open(string data, Form form)
        {
            AxisHost.Store.Remove("ORDER_STATUS");
            var view = new AxisHost(AxisStart.Data(data)).Open("ORDERMGM", form, "", true);
            form.Show();
            AxisHost.Pump(800);
            return (ITAxOrderInterface)view.Screen;
        }
        private static SOrdReq TwoOrders(string passport)
        {
            var req = new SOrdReq { passport = passport };
            var a = req.NewReqRec(); a.bhno = "9A95"; a.acno = "0012345"; a.buys = "B"; a.symb = "2330"; a.oprc = "600"; a.oqty = "2000"; a.udertag = "T1-a";
            var b = req.NewReqRec(); b.bhno = "9A95"; b.acno = "0012345"; b.buys = "S"; b.symb = "2317"; b.oprc = "105.5"; b.oqty = "1000"; b.udertag = "T1-b";
            return req;
        }
        //模擬使用者按下對話框的按鈕, 記下對話框的列數
        private static Timer Answer(string button, List<string> seen)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && (f.GetType().Name == "Prompt" || f.GetType().Name == "ErrPrompt")).ToArray())
                {
                    var grid = f.GetType().GetField("gridSummary", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as DataGridView;
                    seen.Add($"{f.GetType().Name}:{grid?.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow)}");
                    var btn = (Button)f.GetType().GetField(f.GetType().Name == "Prompt" ? button : "btnOK", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    f.BeginInvoke(new Action(() => btn.PerformClick()));
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void ConfirmedOrdersGoOutInOneRequestAndTheReplyComesBack()
        {
            using (var form = new Form())
            {
                var om = Open("ordermgm", form);
                var responses = new List<SOrdResp>();
                om.onStockOrderResponse += r => responses.Add(r);
                var seen = new List<string>();
                using (Answer("btnOK", seen))
                {
                    om.StockSendOrder(TwoOrders("T1"), form, 50, false);
                    AxisHost.Pump(800);
                }
                Assert.Contains("Prompt:2", seen);
                var resp = Assert.Single(responses);
                Assert.Equal(new[] { "A0001", "A0002" }, resp.Select(r => r.odno.Trim()));

                using (Answer("btnCancel", seen))
                {
                    om.StockSendOrder(TwoOrders("T1"), form, 50, false);
                    AxisHost.Pump(800);
                }
                Assert.Single(responses);
            }
        }

        [Fact]
        public void ARejectedOrderIsShownInTheErrorPrompt()
        {
            using (var form = new Form())
            {
                var om = Open("ordermgm-reject", form);
                AxisHost.Store["ORDER_STATUS"] = "0";                  //不需確認
                var seen = new List<string>();
                using (Answer("btnOK", seen))
                {
                    om.StockSendOrder(TwoOrders(""), form, 50, false);
                    AxisHost.Pump(1000);
                }
                AxisHost.Store.Remove("ORDER_STATUS");
                Assert.Contains("ErrPrompt:1", seen);
            }
        }
    }
}
