/*
 * Holds a fixed stop setup: the order data from StopBase plus a profit condition and a loss
 * condition, each turned into text. ToString joins the parts with '|' and each condition's fields
 * with ';'. With defaults, the profit part is "False;Diff;Percentage;0", and the loss part is the
 * same followed by ";Market;False".
 */
using System;

namespace TorneNex
{
    public class FixStop : StopBase
    {
        /// <summary>
        /// 停利條件
        /// </summary>
        public CondSProfit Profit { get; private set; } = new CondSProfit();

        /// <summary>
        /// 停損條件
        /// </summary>
        public CondSLoss Loss { get; private set; } = new CondSLoss();

        public FixStop() 
            : base() 
        {
            Func = FuncCategory.FixStop;
        }
        
        public override string ToString()
        {
            return string.Format("{0}|{1}|{2}", base.ToString(), Profit.ToString(), Loss.ToString());
        }

        /// <summary>
        /// Declared with new, so it runs only through a FixStop reference; a call through StopBase
        /// or IDisposable runs only StopBase.Dispose.
        /// </summary>
        public new void Dispose()
        {
            Profit.Dispose();
            Loss.Dispose();
            base.Dispose();
        }
    }

    public class CondSProfit : IDisposable
    {
        /// <summary>
        /// 啟用
        /// </summary>
        public Boolean Enabled { get; set; }

        /// <summary>
        /// 判斷依據類型
        /// </summary>
        public FPrcType Prc { get; set; } = FPrcType.Diff;

        /// <summary>
        /// 委託類型
        /// </summary>
        public FPrcRule Rule { get; set; } = FPrcRule.Percentage;

        /// <summary>
        /// 設定價值條件值
        /// </summary>
        public decimal Value { get; set; }

        public override string ToString()
        {
            return string.Format("{0};{1};{2};{3}", Enabled, Prc.ToString(), Rule.ToString(), Value);
        }

        public bool IsDisposed { get; private set; }

        /// <summary>
        /// 釋放
        /// </summary>
        public void Dispose()
        {
            IsDisposed = true;
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Adds the order price type used when the stop triggers and a notice flag, written after the
    /// inherited fields.
    /// </summary>
    public class CondSLoss : CondSProfit
    {
        /// <summary>
        /// 停損觸發委託類型
        /// </summary>
        public FPrcType OPrc { get; set; } = FPrcType.Market;

        /// <summary>
        /// 事先通知
        /// </summary>
        public Boolean Notice { get; set; } = false;

        public override string ToString()
        {
            return string.Format("{0};{1};{2}", base.ToString(), OPrc.ToString(), Notice);
        }
    }
}
