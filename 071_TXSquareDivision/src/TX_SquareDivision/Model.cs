/*
 * Keeps the latest report for each order, keyed by order sequence string, and sums the value of
 * all tracked orders. UpdateRpt turns the string price-type codes into an OrdPrcf flag, then
 * inserts a NoticeData entry or overwrites the existing one. GetAccumulate walks every entry,
 * takes a price from the supplied TAxPrice calculator according to the flag, and adds remaining
 * and dealt value. Clear disposes each entry and empties the map.
 */
using System;
using System.Collections.Generic;

namespace TX_SquareDivision
{
    class SymbOrderAccuManager
    {
        /// <summary>
        /// Holds one NoticeData per order sequence; repeat reports for the same key overwrite that
        /// entry rather than adding another.
        /// </summary>
        private readonly Dictionary<String, NoticeData> Map;


        public bool IsReady
        {
            get; set;
        }
        public SymbOrderAccuManager()
        {
            this.Map = new Dictionary<string, NoticeData>();
        }

        /// <summary>
        /// Returns null for an unknown key; a null key makes Dictionary.TryGetValue throw.
        /// </summary>
        public NoticeData TryGetRpt(String oseq)
        {
            NoticeData result;
            if (this.Map.TryGetValue(oseq, out result))
            {
                return result;
            }
            return null;
        }

        /// <summary>
        /// A null or empty oseq is ignored. Otherwise o_prct must be non-null, and o_prck must be
        /// non-null unless o_prct is "1", or Equals throws.
        /// </summary>
        public void UpdateRpt(String oseq, String o_prc, String dealQty, String workQty, String buys, String o_prct, String o_prck, String a_prc)
        {
            if (!string.IsNullOrEmpty(oseq))
            {
                TorneNex.OrdPrcf prcFlag;
                // o_prct "1" wins over o_prck, so o_prct "1" with o_prck "9" gives market, not
                // stop; any o_prck other than "1", "9" or "5" gives normal.
                if (o_prct.Equals("1"))
                {
                    prcFlag = TorneNex.OrdPrcf.market;
                }
                else
                {
                    if (o_prck.Equals("1"))
                    {
                        prcFlag = TorneNex.OrdPrcf.point;
                    }
                    else
                    {
                        if (o_prck.Equals("9"))
                        {
                            prcFlag = TorneNex.OrdPrcf.stop;
                        }
                        else
                        {
                            if (o_prck.Equals("5"))
                            {
                                prcFlag = TorneNex.OrdPrcf.call;
                            }
                            else
                            {
                                prcFlag = TorneNex.OrdPrcf.normal;
                            }
                        }
                    }
                }

                // Updates the existing object field by field, so a reference returned earlier by
                // TryGetRpt sees the new values.
                if (this.Map.ContainsKey(oseq))
                {
                    this.Map[oseq].Price = o_prc;
                    this.Map[oseq].DealQty = dealQty;
                    this.Map[oseq].RemainQty = workQty;
                    this.Map[oseq].BS = buys;
                    this.Map[oseq].Prcf = prcFlag;
                    this.Map[oseq].AvgPrice = a_prc;

                    return;
                }

                NoticeData newData = new NoticeData()
                {
                    Price = o_prc,
                    DealQty = dealQty,
                    RemainQty = workQty,
                    BS = buys,
                    Prcf = prcFlag,
                    AvgPrice = a_prc
                };

                this.Map.Add(oseq, newData);
            }
        }

        public void Clear()
        {
            // Disposes each entry before the map drops its references.
            foreach (KeyValuePair<String, NoticeData> item in this.Map)
            {
                item.Value.Dispose();
            }
            this.Map.Clear();
        }

        /// <summary>
        /// The price comes from axPriceCal for stop (up), point (down), market (up for buy "B",
        /// down otherwise) and call (doneI). Normal orders parse the stored Price, which throws on
        /// an empty or non-numeric string.
        /// </summary>
        public Decimal GetAccumulate(QuaraNo.TAxPrice axPriceCal)
        {
            decimal accum = 0;
            foreach (KeyValuePair<String, NoticeData> item in this.Map)
            {
                decimal price;
                if (item.Value.Prcf.Equals(TorneNex.OrdPrcf.stop))
                {
                    price = axPriceCal.GetPrice(QuaraNo.TPriceFlag.up);
                }
                else if (item.Value.Prcf.Equals(TorneNex.OrdPrcf.point))
                {
                    price = axPriceCal.GetPrice(QuaraNo.TPriceFlag.down);
                }
                else if (item.Value.Prcf.Equals(TorneNex.OrdPrcf.market))
                {
                    if (item.Value.BS.Equals("B"))
                    {
                        price = axPriceCal.GetPrice(QuaraNo.TPriceFlag.up);
                    }
                    else
                    {
                        price = axPriceCal.GetPrice(QuaraNo.TPriceFlag.down);
                    }
                }
                else if (item.Value.Prcf.Equals(TorneNex.OrdPrcf.call))
                {
                    price = axPriceCal.GetPrice(QuaraNo.TPriceFlag.doneI);
                }
                else
                {
                    price = Decimal.Parse(item.Value.Price);
                }

                // Unlike Price, a quantity or average price that fails to convert counts as zero,
                // and Convert.ToDecimal returns zero for null.
                decimal remainQty;
                try
                {
                    remainQty = Convert.ToDecimal(item.Value.RemainQty);
                }
                catch
                {
                    remainQty = 0;
                }

                decimal dealQty;
                try
                {
                    dealQty = Convert.ToDecimal(item.Value.DealQty);
                }
                catch
                {
                    dealQty = 0;
                }

                decimal avgPrice;
                try
                {
                    avgPrice = Convert.ToDecimal(item.Value.AvgPrice);
                }
                catch
                {
                    avgPrice = 0;
                }

                // For example, price 100 with 3 remaining plus average 98 with 2 dealt adds 300 +
                // 196 = 496.
                accum += (price * remainQty) + (avgPrice * dealQty);
            }

            return accum;
        }
    }

    /// <summary>
    /// Stores one order's report values as raw strings; they are converted only in GetAccumulate.
    /// </summary>
    class NoticeData : IDisposable
    {
        public String BS = String.Empty;
        public String Price = String.Empty;
        public String DealQty = String.Empty;
        public String RemainQty = String.Empty;
        public String AvgPrice = String.Empty;
        public TorneNex.OrdPrcf Prcf;

        public NoticeData()
        {

        }
        /// <summary>
        /// Only suppresses finalization, since the class holds nothing to release.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
