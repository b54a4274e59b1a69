/*
 * Accumulates decimal totals per currency, keyed by name. SummaryCurrency returns the Summary for
 * a currency, creating and storing an empty one on the first request. Summary adds each value into
 * its named running total, starting absent names at zero.
 */
using System;

namespace TX_SRTI
{
    internal class SummaryCurrency : System.Collections.Generic.Dictionary<string, Summary>
    {
        public Summary TryGetValueEx(string currency)
        {
            Summary summary;
            if (!this.TryGetValue(currency, out summary))
            {
                summary = new TX_SRTI.Summary();
                this.Add(currency, summary);
            }
            return summary;
        }
    }

    internal class Summary : System.Collections.Generic.Dictionary<string, decimal>
    {
        public string Name { get; set; } = string.Empty;

        public void Sum(string name, decimal value, bool decimals = true)
        {
            if (!decimals)
            {
                // Whole-number mode drops the fraction toward zero, so 2.7 adds 2 and -2.7 adds
                // -2.
                value = value >= decimal.Zero ? Math.Floor(value) : Math.Ceiling(value);
            }
            decimal d;
            if (!this.TryGetValue(name, out d))
            {
                this.Add(name, d = decimal.Zero);
            }
            this[name] = d += value;
        }

        public decimal GetValue(string name, bool decimals = true)
        {
            if (this.TryGetValue(name, out decimal value))
            {
                // Floor rounds negatives down, so a stored -2.5 reads as -3. Absent names read as
                // zero.
                return !decimals ? Math.Floor(value) : value;
            }
            return decimal.Zero;
        }
    }

    internal enum OubState : byte
    {
        None = 0,
        Inventory,
        DayTrade,
    }
}
