/*
 * Defines plain property records for open and offset entries, and a stop-profit and stop-loss
 * settings object whose Reset restores its initial defaults.
 */
using System;

namespace Cobweb
{
    class OpenRec : IDisposable
    {
        public string BS { get; set; } = string.Empty;
        public decimal  DPrc { get; set; }
        public int Qty { get; set; }

        /// <summary>
        /// Dispose only suppresses finalization, since the record holds nothing to release.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Inherits BS, DPrc and Qty and adds OPrc.
    /// </summary>
    class OffsetRec : OpenRec
    {
        public decimal OPrc { get; set; }
    }

    internal class OverallRisk
    {
        public bool StopProfit { get; set; }
        public string PItem { get; set; } = "$";
        public decimal PValue { get; set; } = Decimal.One;

        public bool StopLoss { get; set; }
        public string LItem { get; set; } = "$";
        public decimal LValue { get; set; } = Decimal.One;

        /// <summary>
        /// Sets every property back to its initializer value, so a reset instance matches a newly
        /// constructed one.
        /// </summary>
        public void Reset()
        {
            StopProfit = false;
            PItem = "$";
            PValue = decimal.One;
            StopLoss = false;
            LItem = "$";
            LValue = decimal.One;
        }
    }
}
