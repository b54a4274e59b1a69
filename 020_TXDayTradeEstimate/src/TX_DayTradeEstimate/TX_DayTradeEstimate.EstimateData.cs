/*
 * Tracks day-trade positions per key from deal reports and estimates their results.
 * UnrealizedTotal.ProcessDealRpt handles each fill in one of two ways. A same-side fill is added
 * to the open lots; an opposite-side fill is matched first-in-first-out against them, and each
 * matched quantity is written as a buy/sell pair into a RealizedTotal under the same key.
 * UnrealizedDetail.CalcUzData values the open lots against the price set by SetCurrent.
 * RealizedDetail.CalcRzData regroups the pairs by order number to total fees, tax and profit. Both
 * calculations read a four-entry fee array: indexes 0 and 1 for the hand fee, 2 for tax, 3 for the
 * lend fee.
 */
#region 引用namespace

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TorneNex;

#endregion

namespace TX_DayTradeEstimate
{
    public partial class TX_DayTradeEstimate : TAxForm
    {
        private static string TotalTag = "Total";
    }

    #region 當沖估算物件

    /// <summary>
    /// Maps a caller-built key to that key's open position; the key is removed only when an
    /// opposite fill closes the position exactly.
    /// </summary>
    public class UnrealizedTotal : Dictionary<string, UnrealizedDetail>
    {
        /// <summary>
        /// Applies one fill of rtsDqty at the report price to the position under Key and returns
        /// New, Update or Delete. Detail is still returned after a removal. BSChange is set when an
        /// oversized opposite fill reverses the side, Offset whenever opposite-side matching ran,
        /// and strLog records quantities before and after.
        /// </summary>
        public RptAct ProcessDealRpt(SDealRptRec sDRpt, string rtsDqty, RealizedTotal RzTotal, string Key, out UnrealizedDetail Detail, out bool BSChange, out bool Offset, out string strLog)
        {
            RptAct Act = RptAct.None;
            BSChange = false;
            Offset = false;
            strLog = "";

            // A missing key opens a position on the report's own side, so a first fill always
            // takes the same-side branch and Act stays New.
            if (!TryGetValue(Key, out Detail))
            {
                Detail = new UnrealizedDetail(sDRpt.buys, sDRpt.account, sDRpt.symb, sDRpt.s_buys.Contains("現"));
                this.Add(Key, Detail);
                Act = RptAct.New;
            }

            strLog += String.Format("[Before qty={0} orderqty={1} rtsDqty={2}]", Detail.Qty, Detail.OrderQty, rtsDqty);

            decimal Price = DTTool.StringToDecimal(sDRpt.a_prc, 0);
            decimal dRtsQty = DTTool.StringToDecimal(rtsDqty, 0);

            if (sDRpt.buys.Equals(Detail.BS))
            {
                if (!Act.Equals(RptAct.New))
                {
                    Act = RptAct.Update;
                }

                UnrealizedData Data = null;

                // Fills with the same order number accumulate into one lot, and the lot's Price is
                // overwritten by the newest fill price rather than averaged.
                foreach (UnrealizedData data in Detail)
                {
                    if (data.OSeq.Equals(sDRpt.order_no))
                    {
                        Data = data;
                        break;
                    }
                }

                if (Data == null)
                {
                    Data = new UnrealizedData
                    {
                        OSeq = sDRpt.order_no,
                        //Stock.ProfitAndLoss.P012.0025 當沖估算功能 - 區分現股與融券的估算公式略有不同，所以增加IsLendStockSell屬性，為了區別是否為融券賣出
                        IsLendStockSell = sDRpt.s_buys.Equals("現先賣")
                    };
                    Detail.Add(Data);
                }

                Data.Price = Price;
                Data.RemailDealQty += dRtsQty;

                Detail.Qty += dRtsQty;
            }
            else
            {
                Offset = true;

                // The index never advances: a fully consumed lot is removed so the next one slides
                // into position 0, and a partial match ends the loop. Example: open buy lots of
                // 300 and 500 meet a 600 sell. The 300 lot is realized and removed, leaving 300,
                // then the 500 lot is cut to 200 with 300 realized, so Qty goes from 800 to 200.
                for (int i = 0; i < Detail.Count && 0 < dRtsQty;)
                {
                    if (Detail[i].RemailDealQty <= dRtsQty)
                    {
                        dRtsQty -= Detail[i].RemailDealQty;
                        // The pair is recorded before the lot is removed, while Detail[i] still
                        // refers to it.
                        AddRzDTData(Key, Detail, Detail[i], sDRpt, Detail[i].RemailDealQty, Detail.TradeUnit, RzTotal);

                        Detail.Qty -= Detail[i].RemailDealQty;

                        Detail.Remove(Detail[i]);
                    }
                    else
                    {
                        Detail[i].RemailDealQty -= dRtsQty;
                        AddRzDTData(Key, Detail, Detail[i], sDRpt, dRtsQty, Detail.TradeUnit, RzTotal);

                        Detail.Qty -= dRtsQty;

                        dRtsQty = 0;
                        break;
                    }
                }

                // Only an exact close deletes the key; remaining open lots keep it as Update.
                if (Detail.Count.Equals(0) && dRtsQty.Equals(0))
                {
                    Remove(Key);
                    Act = RptAct.Delete;
                }
                else
                {
                    Act = RptAct.Update;

                    // Quantity left after every lot is consumed opens a reversed position.
                    // Example: 800 long and a 1000 sell leave one 200 sell lot, BS switched to the
                    // report side and Qty reset to 200.
                    if (0 < dRtsQty)
                    {
                        UnrealizedData Data = new UnrealizedData
                        {
                            OSeq = sDRpt.order_no,
                            Price = Price,
                            RemailDealQty = dRtsQty,
                            IsLendStockSell = sDRpt.s_buys.Equals("現先賣")
                        };

                        Detail.Add(Data);

                        Detail.BS = sDRpt.buys;
                        Detail.Qty = dRtsQty;
                        BSChange = true;
                    }
                }
            }

            strLog += String.Format("[After action={0} qty={1} orderqty={2} BSChange={3} Offset={4}]",
               Act.ToString(), Detail.Qty, Detail.OrderQty, BSChange ? "1" : "0", Offset ? "1" : "0");
            return Act;
        }

        /// <summary>
        /// Records DTQty of one matched lot as a RealizedData pair. When the open side is "B", the
        /// lot supplies the buy order and price, and the report supplies the sell along with the
        /// lend-stock flag. Any other side is treated as short: the report becomes the buy and the
        /// lot keeps its own flag. The key's realized detail is created on first use with the open
        /// position's account, symbol, stock flag and trade unit.
        /// </summary>
        private void AddRzDTData(string Key, UnrealizedDetail UzDetail, UnrealizedData UzData, SDealRptRec sDRpt, decimal DTQty, decimal Unit, RealizedTotal RzTotal)
        {
            string B_OSeq;
            decimal B_Price;
            string S_OSeq;
            decimal S_Price;
            bool RzLendStockSell;

            if (UzDetail.BS.Equals("B"))
            {
                B_OSeq = UzData.OSeq;
                B_Price = UzData.Price;
                S_OSeq = sDRpt.order_no;
                S_Price = DTTool.StringToDecimal(sDRpt.a_prc, 0);
                RzLendStockSell = sDRpt.s_buys.Equals("現先賣");
            }
            else
            {
                B_OSeq = sDRpt.order_no;
                B_Price = DTTool.StringToDecimal(sDRpt.a_prc, 0);
                S_OSeq = UzData.OSeq;
                S_Price = UzData.Price;
                RzLendStockSell = UzData.IsLendStockSell;
            }

            RealizedDetail Detail;

            if (!RzTotal.TryGetValue(Key, out Detail))
            {
                Detail = new RealizedDetail(UzDetail.acc, UzDetail.symb, UzDetail.IsStock, Unit);

                RzTotal.Add(Key, Detail);
            }

            RealizedData Data = new RealizedData(DTQty, B_OSeq, S_OSeq, B_Price, S_Price, RzLendStockSell);
            Detail.Add(Data);
        }

        /// <summary>
        /// Shares Dictionary.Clear's signature, so it hides rather than overrides it and runs only
        /// when called through an UnrealizedTotal reference; each position's lots are emptied
        /// before the entries are dropped.
        /// </summary>
        public void Clear()
        {
            foreach (KeyValuePair<string, UnrealizedDetail> kvp in this)
            {
                kvp.Value.Clear();
                kvp.Value.Dispose();
            }

            base.Clear();
        }
    }

    /// <summary>
    /// Open lots for one key, all on side BS; the valuation fields are filled by SetCurrent and
    /// CalcUzData.
    /// </summary>
    public class UnrealizedDetail : List<UnrealizedData>, IDisposable
    {

        public UnrealizedDetail(string bs, string Acc, string Symb, bool Stock)
        {
            BS = bs;
            acc = Acc;
            symb = Symb;
            IsStock = Stock;
        }

        public string BS { get; set; } = string.Empty;
        public string acc { get; private set; } = string.Empty;
        public string symb { get; private set; } = string.Empty;

        //Stock.ProfitAndLoss.P012.0023 當沖統計功能, Stock.ProfitAndLoss.P012.0025 當沖估算功能 - 需有股票/ETF/ETN/TIB的判別
        public bool IsStock { get; private set; } = true;

        //Stock.ProfitAndLoss.P012.0024 當沖統計功能 - 不同交易單位(股票/ETF/ETN/TIB..)與手續費設定
        public decimal TradeUnit { get; set; } = 1000;

        /// <summary>
        /// Sum of the lots' RemailDealQty, kept in step by ProcessDealRpt; GetAvg divides by it and
        /// the break-even call uses it.
        /// </summary>
        public decimal Qty { get; set; }
        public decimal OrderQty { get; set; }


        //Stock.ProfitAndLoss.P012.0025 當沖估算功能 - 需有現價、成本及績效的估算
        public decimal TotalPrice { get; set; }
        public decimal UnrealizePL { get; set; }
        public decimal dCurrent { get; set; }
        public string sCurrent { get; private set; } = string.Empty;


        //Stock.ProfitAndLoss.P012.0025 當沖估算功能 - 用於判別此筆UnrealizedDetail是否曾被做過Profile估算，避免重複計算
        public DataGridViewRow RowRef { get; set; }

        /// <summary>
        /// TotalPrice is set only by CalcUzData, so this reflects the last valuation: entry amounts
        /// of 150000 over Qty 3000 give 50, and a Qty of zero or less gives 0.
        /// </summary>
        public decimal GetAvg()
        {
            return (0 < Qty) ? TotalPrice / Qty : 0;
        }

        /// <summary>
        /// Each lot's entry amount (price × remaining qty) is costed on the position's side. Its
        /// exit amount at dCurrent is costed on the opposite side. DTTool corrects both for fee,
        /// tax and lend fee, and they are summed into BC and BD. The buy leg is the outlay BO and
        /// the sell leg the proceeds BI, so a long position compares BD against BC and a short one
        /// BC against BD. A dCurrent of 0 makes every exit amount 0.
        /// </summary>
        public void CalcUzData(decimal[] ArExtraFee, out decimal Cost, out decimal BreakEven, out decimal UnrealizeRate)
        {
            decimal Fee, Tax, LendFee, Amount;

            //庫存類型：現股多單，現股空單，或借券空單
            bool IsBuy = BS.Equals("B");

            TotalPrice = 0;
            decimal BC = 0;
            decimal BD = 0;

            foreach (UnrealizedData data in this)
            {
                // This local shadows the Qty property only inside the loop; the break-even call
                // below uses the property.
                decimal Qty = data.RemailDealQty;

                //分別計算進場(委託買入)與當前(假設出場)的預估成本
                Amount = data.Price * Qty;
                Fee = DTTool.GetFee(Amount, ArExtraFee[0], ArExtraFee[1]);
                Tax = DTTool.GetTax(IsStock, IsBuy, Amount, ArExtraFee[2]);
                LendFee = DTTool.GetLendFee(IsStock, IsBuy, Amount, ArExtraFee[3]);
                decimal B = DTTool.GetCorrectionPrice(IsStock, IsBuy, Amount, Fee, Tax, LendFee);
                TotalPrice += Amount;

                Amount = dCurrent * Qty;
                Fee = DTTool.GetFee(Amount, ArExtraFee[0], ArExtraFee[1]);
                Tax = DTTool.GetTax(IsStock, !IsBuy, Amount, ArExtraFee[2]);
                LendFee = DTTool.GetLendFee(IsStock, !IsBuy, Amount, ArExtraFee[3]);
                decimal D = DTTool.GetCorrectionPrice(IsStock, !IsBuy, Amount, Fee, Tax, LendFee);

                BC += B;
                BD += D;
            }

            //設定相關物件值
            Cost = IsBuy ? BC : TotalPrice;
            // Cost is the corrected entry total for a long position but the raw entry amount for a
            // short one.
            decimal BO = IsBuy ? BC : BD;
            decimal BI = IsBuy ? BD : BC;

            // IsBuy ? BO : BI resolves to BC either way, so break-even always starts from the
            // corrected entry total.
            BreakEven = DTTool.GetBreakEven(IsStock, IsBuy, IsBuy ? BO : BI, Qty, ArExtraFee[0], ArExtraFee[2], ArExtraFee[3]);

            //損益、報酬率
            UnrealizePL = BI - BO;
            // Return on outlay; a zero outlay yields 0 instead of dividing by zero.
            UnrealizeRate = BO.Equals(0) ? 0 : UnrealizePL / BO;
        }

        /// <summary>
        /// An empty string keeps the previous price. Otherwise the raw text goes to sCurrent,
        /// spaces are trimmed and the first character is skipped before parsing into dCurrent. Text
        /// of only spaces updates sCurrent but leaves dCurrent unchanged.
        /// </summary>
        public void SetCurrent(string Current)
        {
            if (Current.Equals(""))
            {
                return;
            }

            sCurrent = Current;

            //只有委託現價才需轉數值，虛擬帳號試撮價名稱會不同
            Current = Current.Trim(new char[] { ' ' });

            if (!Current.Equals(""))
            {
                dCurrent = DTTool.StringToDecimal(Current.Substring(1), 0);
            }
        }

        /// <summary>
        /// Disposes each lot before clearing; Dispose on these types only suppresses finalization.
        /// </summary>
        public void Clear()
        {
            foreach (UnrealizedData data in this)
            {
                data.Dispose();
            }

            base.Clear();
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// One order's still-open remainder; RemailDealQty shrinks, or the lot is removed, as opposite
    /// fills are matched against it.
    /// </summary>
    public class UnrealizedData : IDisposable
    {
        public string OSeq { get; set; } = string.Empty;
        public decimal Price { get; set; }
        public decimal RemailDealQty { get; set; }
        public bool IsLendStockSell { get; set; }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Realized pairs per key, filled by AddRzDTData with the same keys UnrealizedTotal uses; its
    /// Clear likewise hides the base method.
    /// </summary>
    public class RealizedTotal : Dictionary<string, RealizedDetail>
    {
        public void Clear()
        {
            foreach (KeyValuePair<string, RealizedDetail> kvp in this)
            {
                kvp.Value.Dispose();
            }

            base.Clear();
        }
    }

    /// <summary>
    /// Matched buy/sell pairs for one key; CalcRzData rebuilds DTQty and the price and correction
    /// totals on every call.
    /// </summary>
    public class RealizedDetail : List<RealizedData>, IDisposable
    {
        public RealizedDetail(string Acc, string Symb, bool Stock, decimal Unit)
        {
            acc = Acc;
            symb = Symb;
            IsStock = Stock;
            TradeUnit = Unit;
        }

        public string acc { get; private set; } = string.Empty;
        public string symb { get; private set; } = string.Empty;

        //Stock.ProfitAndLoss.P012.0023 當沖統計功能, Stock.ProfitAndLoss.P012.0025 當沖估算功能 - 需有股票/ETF/ETN/TIB的判別
        public bool IsStock { get; private set; } = true;

        //Stock.ProfitAndLoss.P012.0024 當沖統計功能 - 不同交易單位(股票/ETF/ETN/TIB..)與手續費設定
        public decimal TradeUnit { get; set; } = 1000;

        //Stock.ProfitAndLoss.P012.0025 當沖估算功能 - 用於判別此筆RealizedDetail是否曾被做過Profile估算，避免重複計算
        public DataGridViewRow RowRef { get; set; }

        //計算結果
        public decimal DTQty { get; private set; }
        public decimal B_Price { get; private set; }
        public decimal S_Price { get; private set; }
        public decimal B_Correction { get; private set; }
        public decimal S_Correction { get; private set; }

        /// <summary>
        /// Each order number is costed once on its aggregated quantity, so fees are computed per
        /// order, not per pair. Buy orders add to B_Price, B_Correction and DTQty; sell orders add
        /// to S_Price and S_Correction. Profit is the corrected sell total minus the corrected buy
        /// total, and the rate divides by the corrected buy total, or is 0 when that total is 0.
        /// </summary>
        public void CalcRzData(decimal[] ArExtraFee, out decimal BuyHandFee, out decimal SellHandFee,
            out decimal SellTax, out decimal SellLendFee,
            out decimal EstimatedPL, out decimal EstimatedRate)
        {
            BuyHandFee = 0; decimal BuyTax = 0; decimal BuyLendFee = 0;
            SellHandFee = 0; SellTax = 0; SellLendFee = 0;

            // Without this reset, repeated calls would keep adding to the previous totals.
            ResetCalcData();

            foreach (KeyValuePair<string, RealizedCalcData> kvpOSeqData in GetOseqToDataMap())
            {
                decimal Amount = kvpOSeqData.Value.AvgPrice * kvpOSeqData.Value.Qty;

                if (kvpOSeqData.Value.BS.Equals("B"))
                {
                    decimal Fee = DTTool.GetFee(Amount, ArExtraFee[0], ArExtraFee[1]);
                    decimal Tax = DTTool.GetTax(IsStock, true, Amount, ArExtraFee[2]);
                    decimal LendFee = DTTool.GetLendFee(IsStock, true, Amount, ArExtraFee[3]);

                    AccumulatedPriceData(Amount, DTTool.GetCorrectionPrice(IsStock, true, Amount, Fee, Tax, LendFee), true);
                    AccumulatedCount(kvpOSeqData.Value.Qty);

                    BuyHandFee += Fee; BuyTax += Tax; BuyLendFee += LendFee;
                }
                else
                {
                    decimal Fee = DTTool.GetFee(Amount, ArExtraFee[0], ArExtraFee[1]);
                    decimal Tax = DTTool.GetTax(IsStock, false, Amount, ArExtraFee[2]);
                    decimal LendFee = DTTool.GetLendFee(IsStock, false, Amount, ArExtraFee[3]);

                    AccumulatedPriceData(Amount, DTTool.GetCorrectionPrice(IsStock, false, Amount, Fee, Tax, LendFee), false);

                    SellHandFee += Fee; SellTax += Tax; SellLendFee += LendFee;
                }
            }

            EstimatedPL = S_Correction - B_Correction;
            EstimatedRate = B_Correction.Equals(0) ? 0 : EstimatedPL / B_Correction;
        }

        /// <summary>
        /// Groups pair quantities by order number: pairs (B1,S1,300) and (B2,S1,200) give B1 300,
        /// B2 200 and S1 500. Both sides of each pair add the same quantity, so buy and sell totals
        /// match.
        /// </summary>
        private Dictionary<string, RealizedCalcData> GetOseqToDataMap()
        {
            Dictionary<string, RealizedCalcData> OseqToDataMap = new Dictionary<string, RealizedCalcData>();

            foreach (RealizedData rzData in this)
            {
                //先將B與S回存至Dictionary
                if (!OseqToDataMap.TryGetValue(rzData.B_OSeq, out RealizedCalcData calcData))
                {
                    calcData = new RealizedCalcData();

                    OseqToDataMap.Add(rzData.B_OSeq, calcData);
                }

                calcData.SetValue("B", rzData.B_Price, rzData.Qty);

                if (!OseqToDataMap.TryGetValue(rzData.S_OSeq, out calcData))
                {
                    calcData = new RealizedCalcData();

                    OseqToDataMap.Add(rzData.S_OSeq, calcData);
                }

                calcData.SetValue("S", rzData.S_Price, rzData.Qty);
            }

            return OseqToDataMap;
        }



        public void ResetCalcData()
        {
            DTQty = 0;
            B_Price = 0; S_Price = 0;
            B_Correction = 0; S_Correction = 0;
        }

        public void AccumulatedPriceData(decimal Price, decimal Correction, bool IsBuy)
        {
            if (IsBuy)
            {
                B_Price += Price;
                B_Correction += Correction;
            }
            else
            {
                S_Price += Price;
                S_Correction += Correction;
            }
        }

        public void AccumulatedCount(decimal Qty)
        {
            DTQty += Qty;
        }

        /// <summary>
        /// DTQty counts buy quantities only, which equal the sell quantities because each pair adds
        /// the same Qty to both sides; 0 when nothing was counted.
        /// </summary>
        public decimal GetAvg(bool GetBuy)
        {
            return GetBuy ?
                (DTQty > 0) ? B_Price / DTQty : 0
                :
                (DTQty > 0) ? S_Price / DTQty : 0;
        }

        public void Clear()
        {
            foreach (RealizedData data in this)
            {
                data.Dispose();
            }

            base.Clear();
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// One matched quantity with its buy and sell order numbers and prices, fixed at construction.
    /// </summary>
    public class RealizedData : IDisposable
    {
        public string B_OSeq { get; private set; } = string.Empty;
        public string S_OSeq { get; private set; } = string.Empty;

        public RealizedData(decimal dQty, string BSeq, string SSeq, decimal BPrice, decimal SPrice, bool LendStockSell)
        {
            Qty = dQty;
            B_OSeq = BSeq;
            S_OSeq = SSeq;
            B_Price = BPrice;
            S_Price = SPrice;
            IsLendStockSell = LendStockSell;
        }

        public decimal Qty { get; private set; }
        public decimal B_Price { get; private set; }
        public decimal S_Price { get; private set; }

        public bool IsLendStockSell { get; private set; }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// SetValue replaces BS and AvgPrice on every call while Qty accumulates, so AvgPrice holds the
    /// last pair's price for that order.
    /// </summary>
    public class RealizedCalcData
    {
        public string BS { get; private set; } = string.Empty;
        public decimal AvgPrice { get; private set; }
        public decimal Qty { get; private set; }
        public void SetValue(string bs, decimal aPrice, decimal dQty)
        {
            BS = bs;
            AvgPrice = aPrice;
            Qty += dQty;
        }
    }

    #endregion
}
