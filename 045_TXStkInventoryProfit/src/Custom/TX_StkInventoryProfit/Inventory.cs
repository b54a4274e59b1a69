/*
 * Keeps stock positions in three InvDetail buckets (normal, financing, bearish), each holding an
 * inventory volume and running buy and sell volume and amount totals. InvDetail.Deal records fills
 * keyed by an order sequence string, so a repeated key replaces its earlier figures instead of
 * adding them again. Inventory's resets clear the daily totals and fill records, the inventory
 * volumes, or both together with IsIVolReady.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;

namespace SIP
{
    class Inventory
    {
        public readonly InvDetail Normal = new InvDetail();
        public readonly InvDetail Financing = new InvDetail();
        public readonly InvDetail Bearish = new InvDetail();

        public bool IsIVolReady = false;

        /// <summary>重置報價期間成交記錄</summary>
        public void ResetTodayDeal()
        {
            Normal.BVol = 0;
            Normal.BAmt = 0;
            Normal.SVol = 0;
            Normal.SAmt = 0;
            Normal.DData.Clear();

            Financing.BVol = 0;
            Financing.BAmt = 0;
            Financing.SVol = 0;
            Financing.SAmt = 0;
            Financing.DData.Clear();

            Bearish.BVol = 0;
            Bearish.BAmt = 0;
            Bearish.SVol = 0;
            Bearish.SAmt = 0;
            Bearish.DData.Clear();
        }

        /// <summary>重置庫存量</summary>
        public void ResetInventory()
        {
            Normal.IVol = 0;
            Financing.IVol = 0;
            Bearish.IVol = 0;
        }

        public void ResetAll()
        {
            ResetTodayDeal();
            ResetInventory();
            IsIVolReady = false;
        }
    }
    class InvDetail
    {
        public decimal IVol = 0;
        public decimal BVol = 0;
        public decimal BAmt = 0;
        public decimal SVol = 0;
        public decimal SAmt = 0;

        /// <summary>
        /// On a known oseq, the earlier quantity and amount come off the side named by bs before
        /// the new ones are added. For example, reporting 100 and then 300 under one key leaves
        /// BVol at 300, not 400. Any bs other than "B" counts as a sell.
        /// </summary>
        public void Deal(string oseq, string bs, decimal amt, decimal dqty)
        {
            DealData dealData;
            if (DData.TryGetValue(oseq, out dealData))
            {
                if (bs.Equals("B"))
                {
                    BVol -= dealData.dqty;
                    BAmt -= dealData.damt;
                }
                else
                {
                    SVol -= dealData.dqty;
                    SAmt -= dealData.damt;
                }
            }
            else
            {
                dealData = new DealData();
                DData.Add(oseq, dealData);
            }

            dealData.dqty = dqty;
            dealData.damt = amt;

            if (bs.Equals("B"))
            {
                BVol += dqty;
                BAmt += amt;
            }
            else
            {
                SVol += dqty;
                SAmt += amt;
            }
        }

        /// <summary>
        /// Maps each order sequence to the last quantity and amount added. ResetTodayDeal clears it
        /// together with the totals, so both restart at once.
        /// </summary>
        public Dictionary<string, DealData> DData = new Dictionary<string, DealData>();
    }
    class DealData
    {
        public decimal dqty;
        public decimal damt;
    }

    /// <summary>
    /// The nonzero members are distinct powers of two (2^16 to 2^21), so they can be combined as
    /// bit flags.
    /// </summary>
    enum Function : ulong
    {
        None = 0,
        /// <summary>試算:創新型庫存顯示當日投入成交量</summary>
        InvToday = 65536,
        /// <summary>試算:創新型庫存顯示昨日投入量</summary>
        InvYesterday = 131072,
        /// <summary>試算:拆委託書工作量顯示</summary>
        WorkQty = 262144,
        /// <summary>試算:當日盈虧顯示</summary>
        Profit = 524288,
        /// <summary>成交均價顯示</summary>
        DealAvgPrc = 1048576,
        /// <summary>交易限制</summary>
        TradeLimit = 2097152
    }
}
