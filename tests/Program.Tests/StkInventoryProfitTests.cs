/*
 * Loads the TX_StkInventoryProfit assembly by name and drives its internal SIP.Inventory entirely
 * by reflection. It builds an Inventory, takes its Normal entry and sets a held volume. It feeds
 * deals and checks the decimal totals after ResetTodayDeal and then ResetAll.
 */
using System;
using System.Reflection;
using TorneNex;
using Xunit;

namespace Program.Tests
{
    // TX_StkInventoryProfit 庫存損益試算 (045): 只有資料類別 (SIP.Inventory/InvDetail, internal), 畫面 SIP.StkInvProfit 不在 repo
    public class StkInventoryProfitTests
    {
        /// <summary>
        /// Loaded by simple name, so the assembly must sit beside the test binaries.
        /// </summary>
        private static readonly Assembly Sip = Assembly.Load("TX_StkInventoryProfit");
        /// <summary>
        /// GetField without binding flags only sees public instance fields.
        /// </summary>
        private static decimal Val(object o, string field) => (decimal)o.GetType().GetField(field).GetValue(o);
        private static object Call(object o, string method, params object[] args) => o.GetType().GetMethod(method).Invoke(o, args);

        [Fact]
        public void DealsAccumulatePerOrderSeqAndResetsClearTodayOrAll()
        {
            // true allows the non-public constructor to be used.
            var inv = Activator.CreateInstance(Sip.GetType("SIP.Inventory"), true);
            var normal = inv.GetType().GetField("Normal").GetValue(inv);
            normal.GetType().GetField("IVol").SetValue(normal, 5m);
            Call(normal, "Deal", "A0001", "B", 1000m, 1m);
            Call(normal, "Deal", "A0002", "B", 2010m, 2m);
            Call(normal, "Deal", "A0001", "B", 3030m, 3m);             //同委託序號再成交: 以累計量取代, 不重複加
            Call(normal, "Deal", "A0003", "S", 1020m, 1m);
            // Trace: A0001 brings 1 and 1000, A0002 adds 2 and 2010, then A0001 again replaces its
            // own 1/1000 with 3/3030. That makes BVol 3+2=5 and BAmt 2010+3030, and the sell side
            // holds only A0003.
            Assert.Equal(new[] { 5m, 2010m + 3030m, 1m, 1020m }, new[] { Val(normal, "BVol"), Val(normal, "BAmt"), Val(normal, "SVol"), Val(normal, "SAmt") });

            Call(inv, "ResetTodayDeal");                               //重置成交記錄, 庫存量留著
            Assert.Equal(new[] { 0m, 0m, 5m }, new[] { Val(normal, "BVol"), Val(normal, "SAmt"), Val(normal, "IVol") });
            Call(normal, "Deal", "A0001", "B", 1000m, 1m);             //序號記錄已清: 當新委託
            Assert.Equal(1m, Val(normal, "BVol"));
            Call(inv, "ResetAll");
            // ResetAll also clears the held volume that ResetTodayDeal kept.
            Assert.Equal(new[] { 0m, 0m }, new[] { Val(normal, "BVol"), Val(normal, "IVol") });
        }
    }
}
