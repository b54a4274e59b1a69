using System;

namespace TX_DayTradeEstimate
{
    /// <summary>
    /// Values are powers of two; the aliases below reuse the same values under the names used by
    /// the screen update.
    /// </summary>
    public enum RptAct : ulong
    {
        None = 0,
        New = 1,
        Update = 2,
        Delete = 4,
        //畫面 NoticeUpdate 的寫法: 新增明細 / 明細加減量 / 部位沖銷完畢
        NewDetail = New,
        InsertDetail = Update,
        PosClose = Delete
    }

    /// <summary>
    /// ArExtraFee 的索引 (手續費折扣, 每筆最低, 現股當沖交易稅, 融券手續費率)。
    /// </summary>
    public enum ExtraValue
    {
        /// <summary>
        /// Each name is an index into ArExtraFee, which CalcUzData and CalcRzData read by the
        /// literal indexes 0 to 3.
        /// </summary>
        FeeDiscount = 0,
        DLimitFee = 1,
        TaxRate = 2,
        LendFeeRate = 3
    }

    /// <summary>
	/// 當沖試算工具。
	/// </summary>
    static class DTTool
    {
        /// <summary>
        /// Base fee rate of 0.1425%, applied before the discount.
        /// </summary>
        private const decimal FixedFee = 0.001425M;

        /// <summary>
        /// 取得 委託類型顯示用字串。
        /// </summary>
        /// <param name="Type">回傳 委託類型顯示用字串。</param>
        /// <param name="IsStock">判斷是否為 現買賣。</param>
        /// <param name="IsBuy">判斷是否為 買進委託。</param>
        /// <param name="IsStockSellGetLend">現賣委託是否為 先賣後買。</param>
        public static void GetBSType(out string Type, bool IsStock, bool IsBuy, Boolean IsStockSellGetLend = true)
        {
            Type = "";
            if (IsStock && IsBuy)
            {
                Type = "現買";
            }
            else if (IsStock && (!IsBuy))
            {
                if (IsStockSellGetLend)
                {
                    Type = "現先賣";
                }
                else
                {
                    Type = "現賣";
                }
            }
            else if ((!IsStock) && IsBuy)
            {
                Type = "資買";
            }
            else if ((!IsStock) && (!IsBuy))
            {
                Type = "券賣";
            }
        }

        /// <summary>
        /// 取得 委託動作顯示用字串。
        /// </summary>
        /// <param name="Action">回傳 委託動作顯示用字串。</param>
        /// <param name="IsStock">判斷是否為 現買賣。</param>
        /// <param name="IsBuy">判斷是否為 買進委託。</param>
        public static void GetAction(out string Action, bool IsStock, bool IsBuy)
        {
            // The action is the trade that would close the position: a cash buy is closed by a
            // cash sell, a margin buy by a short sell, and the reverse.
            Action = "";
            if (IsStock && IsBuy)
            {
                Action = "現賣";
            }
            else if (IsStock && (!IsBuy))
            {
                Action = "現買";
            }
            else if ((!IsStock) && IsBuy)
            {
                Action = "券賣";
            }
            else if ((!IsStock) && (!IsBuy))
            {
                Action = "資買";
            }
        }

        /// <summary>
        /// 取得 交易手續費。交易手續費=成交價金∗0.1425%∗手續費折扣
        /// </summary>
        /// <param name="Price">成交價金</param>
        /// <param name="FeeDiscount">手續費折扣</param>
        /// <param name="LowLimitPrice">最低手續費限制金額</param>
        public static decimal GetFee(decimal Price, decimal FeeDiscount, decimal LowLimitPrice = 0)
        {
            // FeeDiscount is in tenths, so 6 means 60%. Example: 100000 * 0.001425 * 6 * 0.1 =
            // 85.5, floored to 85. The minimum is applied before flooring.
            return decimal.Floor(Math.Max(LowLimitPrice, Price * FixedFee * FeeDiscount * 0.1M));
        }

        /// <summary>
        /// 取得 交易稅。交易稅=成交價金∗交易稅率
        /// </summary>
        /// <param name="IsStock">判斷是否為 現買賣。</param>
        /// <param name="IsBuy">判斷是否為 買進委託。</param>
        /// <param name="Price">成交價金</param>
        /// <param name="TaxRate">交易稅率</param>
        public static decimal GetTax(bool IsStock, bool IsBuy, decimal Price, decimal TaxRate)
        {
            decimal Tax = 0;
            // Only sells are taxed. For stock the rate is a percent (0.15 on 100000 gives 150);
            // otherwise a fixed 0.3% is used and TaxRate is ignored.
            if (!IsBuy)
            {
                if (IsStock)
                {
                    Tax = Price * TaxRate * 0.01M;
                }
                else
                {
                    Tax = Price * 0.003M;
                }
            }
            return decimal.Floor(Tax);
        }

        /// <summary>
        /// 取得 借券利息。借券利息 = 成交價金*借券費率,
        /// 現賣是由反推9折,反推算出成交價金後,按次一交易日市場借券費率作為𣇉金費率換算。
        /// </summary>
        /// <param name="IsStock">判斷是否為 現買賣。</param>
        /// <param name="IsBuy">判斷是否為 買進委託。</param>
        /// <param name="Price">成交價金</param>
        /// <param name="LendFeeRate">借券費率</param>
        public static decimal GetLendFee(bool IsStock, bool IsBuy, decimal Price, decimal LendFeeRate)
        {
            // Only short sells (not stock, not buy) pay a lending fee; the rate is a percent.
            if (!IsBuy && (!IsStock))
            {
                return decimal.Floor(Price * LendFeeRate * 0.01M);
            }
            else
            {
                return decimal.Zero;
            }
        }

        /// <summary>
        /// 取得 校正金額。校正金額已盈虧為結算單依據
        /// </summary>
        /// <param name="IsStock">判斷是否為 現買賣。</param>
        /// <param name="IsBuy">判斷是否為 買進委託。</param>
        /// <param name="Price">成交價金</param>
        /// <param name="Fee">交易手續費</param>
        /// <param name="Tax">交易稅</param>
        /// <param name="LendFee">借券利息</param>
        public static decimal GetCorrectionPrice(bool IsStock, bool IsBuy, decimal Price,
            decimal Fee, decimal Tax = 0, decimal LendFee = 0)
        {
            decimal result;

            // Buys return the total cash paid (amount plus fee). Sells return the net proceeds.
            // Both are positive numbers.
            if (IsStock)
            {
                // 現 股 : 現賣 = -成交價金 + 手續費 + 交易稅 ，現買 = -成交價金 + 手續費
                if (IsBuy)
                {
                    result = Price + Fee;
                }
                else
                {
                    result = Price - Fee - Tax;
                }
            }
            else
            {
                // 券 商 : 資買 = -成交價金 + 手續費 ，券賣 = -成交價金 + 手續費 + 交易稅 + 借券利息
                if (IsBuy)
                {
                    result = Price + Fee;
                }
                else
                {
                    result = Price - Fee - Tax - LendFee;
                }
            }

            return result;
        }

        /// <summary>
        /// 取得 估算的損益兩平點。
        /// </summary>
        public static decimal GetBreakEven(bool IsStock, bool IsBuy, decimal CorrectionPrice,
            decimal Qty, decimal FeeDiscount, decimal TaxRate, decimal LendFeeRate)
        {
            // Same fee rate as GetFee, but with no flooring and no minimum fee.
            decimal newFeeDiscount = FeeDiscount * 0.1M * FixedFee;
            if (IsStock)
            {
                TaxRate *= 0.01M; // 現股交易稅=成交價金 * 交易稅率(%)
            }
            else
            {
                // For non-stock the passed TaxRate is replaced by 0.3%, which matches GetTax.
                TaxRate = 0.003M; // 券商交易稅=成交價金 * 交易稅率0.3%
            }
            LendFeeRate *= 0.01M;  // 借券費率

            decimal result;
            // The result is a price per unit of Qty. Qty must be nonzero, because decimal division
            // by zero throws.
            if (IsStock)
            {
                if (IsBuy)
                {
                    // 現 股 : 現賣 = -成交價金 + 手續費 + 交易稅 ，現買 = -成交價金 + 手續費
                    // 損益兩平點成交價金 = -校正金額/(成交數量*(1-手續費率-交易稅率))
                    result = CorrectionPrice / (Qty * ((1 - newFeeDiscount) - TaxRate));
                }
                else
                {
                    // 損益兩平點成交價金 = 校正金額/(成交數量*(1+手續費率))
                    result = CorrectionPrice / (Qty * (1 + newFeeDiscount));
                }
            }
            else
            {
                if (IsBuy)
                {
                    // 券 商 : 資買 = -成交價金 + 手續費
                    result = CorrectionPrice / (Qty * ((1 - newFeeDiscount) - TaxRate - LendFeeRate));
                }
                else
                {
                    //券商 : 券賣 = -成交價金 + 手續費 + 交易稅 + 借券利息
                    result = CorrectionPrice / (Qty * (1 + newFeeDiscount));
                }
            }
            return result;
        }

        /// <summary>
        /// 漲、跌色碼
        /// </summary>
        /// <param name="Input">判斷用數值</param>
        /// <param name="Format">字串格式</param>
        public static string FormatUpDn(decimal Input, string Format = "")
        {
            string rel = Input.ToString(Format);
            // Output is a code, a space and the formatted number: 2 for positive, 5 for negative,
            // 3 for zero.
            if (Decimal.Zero < Input)      { rel = string.Format("2 {0}", rel); }
            else if (Input < Decimal.Zero) { rel = string.Format("5 {0}", rel); }
            else                           { rel = string.Format("3 {0}", rel); }
            return rel;
        }

        /// <summary>
        /// 轉換為十進位數
        /// </summary>
        public static decimal StringToDecimal(string value, decimal defval = 0)
        {
            // Any conversion failure yields defval. Convert.ToDecimal parses with the current
            // culture and returns 0 for null.
            try { return Convert.ToDecimal(value); }
            catch { return defval; }
        }

        /// <summary>
        /// 使用商品帳號及類型，作為查詢鍵值
        /// </summary>
        public static string MakeDTKey(string acc, string symb, string type)
        {
            // Any type containing "現" maps to A, so a cash buy and a cash sell of the same account
            // and symbol share one key; every other type maps to B.
            string ct = type.Contains("現") ? "A" : "B";
            return string.Format("{0}_{1}_{2}", acc, symb, ct);
        }
    }
}
