/*
 * Maps futures and options symbols to a product kind, then uses that kind to derive tick sizes,
 * tick-aligned prices, decimal places, descending price ladders and order margins. Each string
 * overload first resolves the kind with DecodeFutKind or DecodeOptKind and then forwards to its
 * kind-based overload, so all per-kind rules live in the kind switches. A symbol whose prefix is
 * not recognised is looked up in FutureCommodities or OptionCommodities; if that entry is not
 * typed AllFutures, the symbol becomes Stk712, which is priced with the stock rules for
 * AxStockKind.Common. Margin calculation converts the symbol to a commodity key with
 * SymbolToCommodity and reads the initial margin from FMargin. SpreadCodeName joins two
 * GetCodeName lookups into one display name.
 */
using System;
using System.Collections.Generic;
using TorneNex;

namespace DALVIREL
{
    public partial class AxScreen : TAxScreen, ITAxCodeInterface
    {
        /// <summary>
        /// Classifies a futures symbol by its first three characters, after normalising a digit in
        /// the third position. Symbols with no known prefix fall back to the commodity dictionary.
        /// Trim is called before the empty check, so a null symb throws rather than returning None.
        /// </summary>
        public AxFutureKind DecodeFutKind(string symb)
        {
            string s = symb.Trim();
            // Trimmed symbols shorter than five characters are rejected as None before any prefix
            // test. For example, "TXF1" returns None even though its prefix is known.
            if (string.IsNullOrEmpty(s) || s.Length < 5) return AxFutureKind.None;
            string head = s.Substring(0, 3);
            // When the third character is a digit from 1 to 5, it is replaced by 'F' so that
            // two-letter roots map onto their three-letter kind. For example, "AB1" becomes "ABF1"
            // after the insert and "ABF" after the substring.
            switch (head[2])
            {
                case '1':
                case '2':
                case '3':
                case '4':
                case '5':
                    head = head.Insert(2, "F").Substring(0, 3);
                    break;
                default:
                    break;
            }
            // The prefixes are distinct, so the order of these tests does not change the result.
            // TXD is never returned here, so its branches below are reached only through the
            // kind-based overloads.
            if (head == "TAX") return AxFutureKind.TAX;
            if (head == "TXF") return AxFutureKind.TXF;
            if (head == "EXF") return AxFutureKind.EXF;
            if (head == "FXF") return AxFutureKind.FXF;
            if (head == "MXF") return AxFutureKind.MXF;
            if (head == "T5F") return AxFutureKind.T5F;
            if (head == "CPF") return AxFutureKind.CPF;
            if (head == "GBF") return AxFutureKind.GBF;
            if (head == "TXO") return AxFutureKind.TXO;
            if (head == "TEO") return AxFutureKind.TEO;
            if (head == "TFO") return AxFutureKind.TFO;
            if (head == "GDF") return AxFutureKind.GDF;
            if (head == "MSF") return AxFutureKind.MSF;
            if (head == "XIF") return AxFutureKind.XIF;
            if (head == "GTF") return AxFutureKind.GTF;
            if (head == "TGF") return AxFutureKind.TGF;
            if (head == "RHF") return AxFutureKind.RHF;
            if (head == "RTF") return AxFutureKind.RTF;
            if (head == "TJF") return AxFutureKind.TJF;
            if (head == "I5F") return AxFutureKind.I5F;
            if (head == "XEF") return AxFutureKind.XEF;
            if (head == "XJF") return AxFutureKind.XJF;
            if (head == "UDF") return AxFutureKind.UDF;
            if (head == "SPF") return AxFutureKind.SPF;
            if (head == "XAF") return AxFutureKind.XAF;
            if (head == "XBF") return AxFutureKind.XBF;
            if (head == "BRF") return AxFutureKind.BRF;
            if (head == "UNF") return AxFutureKind.UNF;
            if (head == "G2F") return AxFutureKind.G2F;
            if (head == "E4F") return AxFutureKind.E4F;
            if (head == "BTF") return AxFutureKind.BTF;
            if (head == "F1F") return AxFutureKind.F1F;
            if (head == "ZEF") return AxFutureKind.ZEF;
            if (head == "ZFF") return AxFutureKind.ZFF;
            if (head == "SOF") return AxFutureKind.SOF;
            if (head == "SHF") return AxFutureKind.SHF;
            if (head == "SXF") return AxFutureKind.SXF;
            if (head == "TMF") return AxFutureKind.TMF;
            if (head == "M1F") return AxFutureKind.M1F;
            // These prefixes are not given kinds of their own; they all share the AllFutures tick
            // rules.
            if (head == "NYF" || head == "SRF" || head == "OAF" || head == "OBF" || head == "OJF"
                || head == "OKF" || head == "OOF" || head == "PFF" || head == "SSF" || head == "RIF"
                || head == "RXF" || head == "RYF" || head == "RZF" || head == "SGF" || head == "SIF"
                || head == "SMF" || head == "SNF" || head == "SQF" || head == "SUF")
                return AxFutureKind.AllFutures;
            else
            {
                bool isAll = false;
                // The dictionary is keyed by the whole trimmed symbol, not by the three-character
                // head. A missing entry leaves isAll false, so unknown symbols are treated as
                // Stk712.
                if (FutureCommodities.TryGetValue(s, out FutOptNrmCode value))
                    isAll = value.Type == CodeDataNrmType.AllFutures;
                if (!isAll) return AxFutureKind.Stk712;   // 專指個股期貨 為712群結算日
                return AxFutureKind.AllFutures;
            }
        }
        /// <summary>
        /// Convenience overload: it decodes the symbol and applies the kind-based tick rules to it.
        /// </summary>
        public decimal FutureTickUnit(string symb, decimal price, bool plus = true)
        {
            return FutureTickUnit(DecodeFutKind(symb), price, plus);
        }
        /// <summary>
        /// Returns a signed tick: positive for the step up from price and negative for the step
        /// down. Price only matters for the tiered option kinds, Stk712 and AllFutures. Any kind
        /// not listed, including None, steps by 1.
        /// </summary>
        public decimal FutureTickUnit(AxFutureKind kind, decimal price, bool plus = true)
        {
            switch (kind)
            {
                case AxFutureKind.MSF:
                case AxFutureKind.GDF:
                case AxFutureKind.TAX:
                    return plus ? 0.1m : -0.1m;
                case AxFutureKind.TXF:
                case AxFutureKind.T5F:
                case AxFutureKind.XIF:
                case AxFutureKind.I5F:
                case AxFutureKind.UDF:
                case AxFutureKind.MXF:
                case AxFutureKind.G2F:
                case AxFutureKind.UNF:
                case AxFutureKind.BTF:
                case AxFutureKind.F1F:
                case AxFutureKind.E4F:
                case AxFutureKind.SOF:
                case AxFutureKind.TMF:
                case AxFutureKind.M1F:
                    return plus ? 1m : -1m;
                case AxFutureKind.FXF:
                case AxFutureKind.ZFF:
                    return plus ? 0.2m : -0.2m;
                case AxFutureKind.XJF:
                    return plus ? 0.01m : -0.01m;
                case AxFutureKind.EXF:
                case AxFutureKind.GTF:
                case AxFutureKind.ZEF:
                case AxFutureKind.SHF:
                    return plus ? 0.05m : -0.05m;
                case AxFutureKind.CPF:
                case AxFutureKind.GBF:
                    return plus ? 0.005m : -0.005m;
                case AxFutureKind.TGF:
                case AxFutureKind.BRF:
                case AxFutureKind.SXF:
                    return plus ? 0.5m : -0.5m;
                case AxFutureKind.RHF:
                case AxFutureKind.RTF:
                case AxFutureKind.XEF:
                case AxFutureKind.XAF:
                case AxFutureKind.XBF:
                    return plus ? 0.0001m : -0.0001m;
                case AxFutureKind.SPF:
                case AxFutureKind.TJF:
                    return plus ? 0.25m : -0.25m;
                // On the way up, the band is chosen with >=, so a price exactly on a boundary uses
                // the larger tick. For example, 1000 steps up by 10 to 1010.
                case AxFutureKind.TXO:
                    if (plus)
                    {
                        return price >= 1000m ? 10m :
                            (price >= 500m ? 5 :
                               (price >= 50m ? 1m :
                                   (price >= 10m ? 0.5m : 0.1m)));
                    }
                    else
                    {
                        // On the way down, the comparison is strict, so a boundary price uses the
                        // smaller band's tick. For example, 1000 steps down by 5 to 995, and 995
                        // steps back up by 5 to 1000. This keeps each step landing on the tick
                        // grid of the band it lands in.
                        return price > 1000m ? -10m :
                            (price > 500m ? -5m :
                                (price > 50m ? -1m :
                                    (price > 10m ? -0.5m : -0.1m)));
                    }
                // Uses the same banding as TXO: >= going up and > going down. For example, 25
                // steps up by 0.25 but down by 0.05 to 24.95.
                case AxFutureKind.TEO:
                    if (plus)
                    {
                        return price >= 50m ? 0.5m :
                            (price >= 25m ? 0.25m :
                               (price >= 2.5m ? 0.05m :
                                   (price >= 0.5m ? 0.025m : 0.005m)));
                    }
                    else
                    {
                        return price > 50m ? -0.5m :
                            (price > 25m ? -0.25m :
                                (price > 2.5m ? -0.05m :
                                    (price > 0.5m ? -0.025m : -0.005m)));
                    }
                // At the lowest boundary, 0.2 steps up by 0.1 but down by 0.02 to 0.18.
                case AxFutureKind.TFO:
                    if (plus)
                    {
                        return price >= 200m ? 2m :
                            (price >= 100m ? 1m :
                               (price >= 10m ? 0.2m :
                                   (price >= 0.2m ? 0.1m : 0.02m)));
                    }
                    else
                    {
                        return price > 200m ? -2m :
                            (price > 100m ? -1m :
                                (price > 10m ? -0.2m :
                                    (price > 0.2m ? -0.1m : -0.02m)));
                    }
                // Five bands instead of four; otherwise the same boundary rule applies. For
                // example, 150 steps up by 1 but down by 0.5 to 149.5.
                case AxFutureKind.TXD:
                    if (plus)
                    {
                        return price >= 1000m ? 5m :
                            (price >= 150m ? 1m :
                               (price >= 50m ? 0.5m :
                                   (price >= 15m ? 0.1m :
                                      (price >= 5m ? 0.05m : 0.01m))));
                    }
                    else
                    {
                        return price > 1000m ? -5m :
                            (price > 150m ? -1 :
                                (price > 50m ? -0.5m :
                                    (price > 15m ? -0.1m :
                                       (price > 5m ? -0.05m : -0.01m))));
                    }
                // Single-stock futures reuse the common stock tick table, so their ticks depend on
                // price in the same way as stocks.
                case AxFutureKind.Stk712:
                    return StockTickUnit(AxStockKind.Common, price, plus);
                // Two bands split at 50. For example, 50 steps up by 0.05 but down by 0.01 to
                // 49.99.
                case AxFutureKind.AllFutures:
                    if (plus)
                    {
                        return price >= 50m ? 0.05m : 0.01m;
                    }
                    else
                    {
                        return price > 50m ? -0.05m : -0.01m;
                    }
                default:
                    return plus ? 1m : -1m;
            }
        }
        /// <summary>
        /// Convenience overload: it decodes the symbol, then aligns the price to that kind's tick
        /// grid, passing ceiling through.
        /// </summary>
        public decimal FutureTickPrice(string symb, decimal price, bool ceiling)
        {
            return FutureTickPrice(DecodeFutKind(symb), price, ceiling);
        }
        /// <summary>
        /// Each case passes TickPrice the lower bound of the band that price falls in, together
        /// with that band's tick size. Band selection uses &gt;=, matching the upward branch of
        /// FutureTickUnit.
        /// </summary>
        public decimal FutureTickPrice(AxFutureKind kind, decimal price, bool ceiling)
        {
            switch (kind)
            {
                case AxFutureKind.MSF:
                case AxFutureKind.GDF:
                case AxFutureKind.TAX:
                    return TickPrice(price, 0m, 0.1m, ceiling);
                case AxFutureKind.TXF:
                case AxFutureKind.T5F:
                case AxFutureKind.XIF:
                case AxFutureKind.I5F:
                case AxFutureKind.UDF:
                case AxFutureKind.MXF:
                case AxFutureKind.G2F:
                case AxFutureKind.UNF:
                case AxFutureKind.BTF:
                case AxFutureKind.F1F:
                case AxFutureKind.E4F:
                case AxFutureKind.SOF:
                case AxFutureKind.TMF:
                case AxFutureKind.M1F:
                    return TickPrice(price, 0m, 1m, ceiling);
                case AxFutureKind.FXF:
                case AxFutureKind.ZFF:
                    return TickPrice(price, 0m, 0.2m, ceiling);
                case AxFutureKind.XJF:
                    return TickPrice(price, 0m, 0.01m, ceiling);
                case AxFutureKind.EXF:
                case AxFutureKind.GTF:
                case AxFutureKind.ZEF:
                case AxFutureKind.SHF:
                    return TickPrice(price, 0m, 0.05m, ceiling);
                case AxFutureKind.CPF:
                case AxFutureKind.GBF:
                    return TickPrice(price, 0m, 0.005m, ceiling);
                case AxFutureKind.TGF:
                case AxFutureKind.BRF:
                case AxFutureKind.SXF:
                    return TickPrice(price, 0m, 0.5m, ceiling);
                case AxFutureKind.RHF:
                case AxFutureKind.RTF:
                case AxFutureKind.XEF:
                case AxFutureKind.XAF:
                case AxFutureKind.XBF:
                    return TickPrice(price, 0m, 0.0001m, ceiling);
                case AxFutureKind.SPF:
                case AxFutureKind.TJF:
                    return TickPrice(price, 0m, 0.25m, ceiling);
                case AxFutureKind.TXO:
                    // The band start is passed along with the tick, so alignment is measured from
                    // the band's lower bound. For example, a price of 1003 is handled with base
                    // 1000 and tick 10.
                    if (price >= 1000m) return TickPrice(price, 1000m, 10m, ceiling);
                    if (price >= 500m) return TickPrice(price, 500m, 5m, ceiling);
                    if (price >= 50m) return TickPrice(price, 50m, 1m, ceiling);
                    if (price >= 10m) return TickPrice(price, 10m, 0.5m, ceiling);
                    return TickPrice(price, 0m, 0.1m, ceiling);
                case AxFutureKind.TEO:
                    if (price >= 50m) return TickPrice(price, 50m, 0.5m, ceiling);
                    if (price >= 25m) return TickPrice(price, 25m, 0.25m, ceiling);
                    if (price >= 2.5m) return TickPrice(price, 2.5m, 0.05m, ceiling);
                    if (price >= 0.5m) return TickPrice(price, 0.5m, 0.025m, ceiling);
                    return TickPrice(price, 0, 0.005m, ceiling);
                case AxFutureKind.TFO:
                    if (price >= 200m) return TickPrice(price, 200m, 2m, ceiling);
                    if (price >= 100m) return TickPrice(price, 100m, 1m, ceiling);
                    if (price >= 10m) return TickPrice(price, 10m, 0.2m, ceiling);
                    if (price >= 0.2m) return TickPrice(price, 0.2m, 0.1m, ceiling);
                    return TickPrice(price, 0, 0.02m, ceiling);
                case AxFutureKind.TXD:
                    if (price >= 1000m) return TickPrice(price, 1000m, 5m, ceiling);
                    if (price >= 150m) return TickPrice(price, 150m, 1m, ceiling);
                    if (price >= 50m) return TickPrice(price, 50m, 0.5m, ceiling);
                    if (price >= 15m) return TickPrice(price, 15m, 0.1m, ceiling);
                    if (price >= 5m) return TickPrice(price, 5m, 0.05m, ceiling);
                    return TickPrice(price, 0, 0.01m, ceiling);
                // Stk712 defers to the common stock tick grid, as in FutureTickUnit.
                case AxFutureKind.Stk712:
                    return StockTickPrice(AxStockKind.Common, price, ceiling);
                case AxFutureKind.AllFutures:
                    if (price >= 50m) return TickPrice(price, 50m, 0.05m, ceiling);
                    return TickPrice(price, 0, 0.01m, ceiling);
                // Unlisted kinds, including None, are aligned to whole units.
                default:
                    return TickPrice(price, 0m, 1m, ceiling);
            }
        }
        /// <summary>
        /// Convenience overload: it decodes the symbol and builds the price ladder for that kind.
        /// </summary>
        public void FutureRangePrice(string symb, decimal high, decimal low, out List<decimal> price)
        {
            FutureRangePrice(DecodeFutKind(symb), high, low, out price);
        }
        /// <summary>
        /// Fills price with every tick price from high down to low, inclusive. If high is below
        /// low, the list is empty.
        /// </summary>
        public void FutureRangePrice(AxFutureKind kind, decimal high, decimal low, out List<decimal> price)
        {
            price = new List<decimal>();
            decimal unit;
            // The step is the negative down tick of the price just added, so the ladder follows
            // band changes. For example, TXO from 52 to 48 gives 52, 51, 50, 49.5, 49, 48.5, 48,
            // because 50 is not above 50 and so steps by 0.5.
            for (decimal i = high; i >= low; i += unit)
            {
                price.Add(i);
                unit = FutureTickUnit(kind, i, false);
            }
        }
        /// <summary>
        /// Builds a spread label as the first leg's name, a slash, and the last two characters of
        /// the second leg's name. It returns an empty string when the code has no '/'.
        /// </summary>
        public string SpreadCodeName(string code)
        {
            //source1 = "TX305025"  symb = "TX3/06";
            //source2 = "TX306025"  width=225  body="TX3225"
            int loc;
            if ((loc = code.IndexOf('/')) >= 0)
            {
                string symb = code.Substring(0, loc);
                // The second leg keeps everything before the slash except its last two characters,
                // then appends the text after the slash. For example, "ABCDE/XY" gives the legs
                // "ABCDE" and "ABCXY". At least two characters must precede the slash, or
                // Substring throws.
                string body = string.Format("{0}{1}", code.Substring(0, loc - 2), code.Substring(loc + 1));
                string n1, n2;
                byte mul_exp;
                n1 = this.GetCodeName(symb, out mul_exp);
                n2 = this.GetCodeName(body, out mul_exp);

                // Only the last two characters of the second name are kept; a name shorter than
                // two characters is used whole.
                if (n2.Length >= 2) n2 = n2.Substring(n2.Length - 2, 2);
                return string.Format("{0}/{1}", n1, n2);
            }
            else
                return string.Empty;
        }
        /// <summary>
        /// Looks up the initial margin for the symbol's commodity in FMargin and delegates to the
        /// margin formula below. It returns 0 when the commodity is empty or has no FMargin entry.
        /// </summary>
        public decimal CalculateFutureMargin(string symb, decimal oprc, decimal oqty, FutOrdKind oknd, decimal unit = 0m)
        {
            // The FMargin key is derived from the symbol rather than being the symbol itself. For
            // example, a third-character digit turns "AB1..." into "ABF".
            string FromSymb = this.SymbolToCommodity(symb);
            if (!string.IsNullOrEmpty(FromSymb) && this.FMargin.TryGetValue(FromSymb, out FutMargin margin))
            {
                return CalculateFutureMargin(symb, margin.InitialMargin, oprc, oqty, oknd, unit);
            }
            return 0m;
        }
        /// <summary>
        /// Computes the margin an order requires; Close orders, and orders with an empty symbol,
        /// need none and return 0.
        /// </summary>
        public decimal CalculateFutureMargin(string symb, decimal margin, decimal oprc, decimal oqty, FutOrdKind oknd, decimal unit = 0m)
        {
            if (oknd != FutOrdKind.Close && !string.IsNullOrEmpty(symb))
            {
                if (DecodeFutKind(symb) == AxFutureKind.Stk712)
                {
                    // For Stk712, margin is read as a percentage of contract value. For example,
                    // price 100, qty 2, unit 2000 and margin 13.5 give 100*2*2000*13.5/100 =
                    // 54000. Because unit defaults to 0, the result is 0 unless a unit is
                    // supplied.
                    margin = Math.Abs(oprc) * oqty * unit * margin / 100m;
                }
                else
                    margin = margin * oqty;

                // Cover orders are charged half of the computed margin, and the halving happens
                // before rounding.
                if (oknd == FutOrdKind.Cover)
                    margin = margin / 2;
                // Math.Round with zero digits uses banker's rounding by default, so 2.5 becomes 2
                // and 3.5 becomes 4.
                return Math.Round(margin, 0);
            }
            return 0;
        }
        /// <summary>
        /// Derives the FMargin commodity key. A third-character digit from 1 to 5 becomes 'F' on
        /// the two-letter root; otherwise the first three characters are used.
        /// </summary>
        private string SymbolToCommodity(string symb)
        {
            symb = symb.Trim();
            // Trimmed symbols shorter than three characters, including empty ones, are returned
            // unchanged. The caller then skips the lookup for the empty case.
            if (string.IsNullOrEmpty(symb) || symb.Length < 3) return symb;
            if (symb[2] == '1' || symb[2] == '2' || symb[2] == '3' || symb[2] == '4' || symb[2] == '5')
                return string.Format("{0}F", symb.Substring(0, 2));
            else
                return symb.Substring(0, 3);
        }
        /// <summary>
        /// Convenience overload: it decodes the symbol and returns the decimal places for its price
        /// display.
        /// </summary>
        public int FutureTickPriceFSize(string symb, decimal price)
        {
            return FutureTickPriceFSize(DecodeFutKind(symb), price);
        }
        /// <summary>
        /// Returns the number of decimal places needed to show prices on the kind's tick grid. For
        /// each kind and band, this matches the tick from FutureTickUnit; for example, a tick of
        /// 0.005 needs 3 places.
        /// </summary>
        public int FutureTickPriceFSize(AxFutureKind kind, decimal price)
        {
            switch (kind)
            {
                case AxFutureKind.MSF:
                case AxFutureKind.GDF:
                case AxFutureKind.TAX:
                    return 1;
                case AxFutureKind.TXF:
                case AxFutureKind.T5F:
                case AxFutureKind.XIF:
                case AxFutureKind.I5F:
                case AxFutureKind.UDF:
                case AxFutureKind.MXF:
                case AxFutureKind.G2F:
                case AxFutureKind.UNF:
                case AxFutureKind.BTF:
                case AxFutureKind.F1F:
                case AxFutureKind.E4F:
                case AxFutureKind.SOF:
                case AxFutureKind.TMF:
                case AxFutureKind.M1F:
                    return 0;
                case AxFutureKind.FXF:
                case AxFutureKind.ZFF:
                    return 1;
                case AxFutureKind.XJF:
                    return 2;
                case AxFutureKind.EXF:
                case AxFutureKind.GTF:
                case AxFutureKind.ZEF:
                case AxFutureKind.SHF:
                    return 2;
                case AxFutureKind.CPF:
                case AxFutureKind.GBF:
                    return 3;
                case AxFutureKind.TGF:
                case AxFutureKind.BRF:
                case AxFutureKind.SXF:
                    return 1;
                case AxFutureKind.RHF:
                case AxFutureKind.RTF:
                case AxFutureKind.XEF:
                case AxFutureKind.XAF:
                case AxFutureKind.XBF:
                    return 4;
                case AxFutureKind.SPF:
                case AxFutureKind.TJF:
                    return 2;
                case AxFutureKind.TXO:
                    // Ticks at or above 50 are 1, 5 or 10, which need no decimals. Below 50 they
                    // are 0.5 or 0.1, which need one.
                    return price >= 50m ? 0 : 1;
                case AxFutureKind.TEO:
                    // The bands are merged by the digits they need: 0.5 needs 1, while 0.25 and
                    // 0.05 need 2, and the lower ticks need 3.
                    if (price >= 50m) return 1;
                    if (price >= 2.5m) return 2;
                    return 3;
                case AxFutureKind.TFO:
                    if (price >= 100m) return 0;
                    if (price >= 0.2m) return 1;
                    return 2;
                case AxFutureKind.TXD:
                    if (price >= 150m) return 0;
                    if (price >= 15m) return 1;
                    return 2;
                case AxFutureKind.Stk712:
                    // Stk712 takes its decimal places from the common stock rules, consistent with
                    // its tick size and price.
                    return StockTickPriceFSize(AxStockKind.Common, price);
                case AxFutureKind.AllFutures:
                    return 2;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Classifies an option symbol by its first two characters, falling back to the option
        /// dictionary. The minimum length is six, one more than DecodeFutKind accepts.
        /// </summary>
        public AxOptionKind DecodeOptKind(string symb)
        {
            string s = symb.Trim();
            if (string.IsNullOrEmpty(s) || s.Length <= 5) return AxOptionKind.None;
            // Only the two-letter root is tested, so no digit normalisation is done, unlike the
            // futures decoder.
            string ss = s.Substring(0, 2);

            if (ss == "TX") return AxOptionKind.TXO;
            if (ss == "TE") return AxOptionKind.TEO;
            if (ss == "TF") return AxOptionKind.TFO;
            if (ss == "MS") return AxOptionKind.MSO;
            if (ss == "XI") return AxOptionKind.XIO;
            if (ss == "GT") return AxOptionKind.GTO;
            if (ss == "TG") return AxOptionKind.TGO;
            if (ss == "RH") return AxOptionKind.RHO;
            if (ss == "RT") return AxOptionKind.RTO;
            else
            {
                // The option entry is classified with CodeDataNrmType.AllFutures, the same type
                // value the futures decoder checks. A symbol that is missing from the dictionary
                // becomes Stk712.
                bool isAll = false;
                if (OptionCommodities.TryGetValue(s, out FutOptNrmCode value))
                    isAll = value.Type == CodeDataNrmType.AllFutures;
                if (!isAll) return AxOptionKind.Stk712;

                return AxOptionKind.AllOptions;
            }
        }

        /// <summary>
        /// Convenience overload: it resolves the option kind and forwards to the kind-based tick
        /// overload with the same price and direction.
        /// </summary>
        public decimal OptionTickUnit(string symb, decimal price, bool plus = true)
        {
            return OptionTickUnit(DecodeOptKind(symb), price, plus);
        }
    }
}
