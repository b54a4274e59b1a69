/*
 * Reads and writes buy-side and sell-side trigger-condition settings for a settings form, and
 * turns them into condition strings for order requests. Each condition is a five-field comma
 * string stored in the scIni category under "BC_<code>" or "SC_<code>". ParseConditionValue splits
 * it into volume direction, volume, price direction, a time value and a price code. The Reset and
 * Change methods copy parsed fields into form controls, and ChangeConditionValue writes a
 * combo-box choice back into the same field of several condition keys so they stay in step.
 * MakeCondition and MakeConditionEx build semicolon-terminated records, and MakeOrderPrice shifts
 * a price by a configured tick count and clamps it to limits.
 */
using System;
using System.Windows.Forms;
using System.Linq;

using TorneNex;

namespace Smart
{
    public partial class MITSet : QuaraNo.IFlashMITSetInterface
    {
        /// <summary>
        /// Fills the multi-condition buy controls from settings. Each checkbox's Tag holds the
        /// condition code that forms the key "BC_&lt;Tag&gt;". The shared price-direction and
        /// price-code combos are filled from the last condition parsed, the one tagged on
        /// checkBTCSOneVolB, and are then written back to every listed buy condition.
        /// </summary>
        private void ResetBuyCondition_B()
        {
            // 成交量
            String condCode = "0";
            // The Tag must be a string. Any other type gives null here, and the key becomes "BC_".
            condCode = checkBTCVolB.Tag as String;

            // If no stored value exists, the built-in default for this code is used. A code that
            // has no default gives an empty string, and ParseConditionValue then leaves all fields
            // empty or zero.
            String args = TFlash.GetSettingValue(TFSetCategory.scPolicy, String.Format("BC_{0}", condCode),
                                                        ConditionDefaultValue(condCode, "B"), TFSetCategory.scIni);

            String VolDirB;
            decimal VolB;
            String PrcDirB;
            decimal PrcB;
            String PriceB;
            // The same out variables are reused for each condition below. After the last parse
            // they hold the checkBTCSOneVolB condition, and that is what the price combos use.
            ParseConditionValue(args, out VolDirB, out VolB, out PrcDirB, out PrcB, out PriceB);

            BTCVolDirB.Text = DirectionToText(VolDirB);
            BTCVolB.Value = VolB;

            // 盤中成交量
            condCode = checkBTCSPVolB.Tag as String;

            args = TFlash.GetSettingValue(TFSetCategory.scPolicy, String.Format("BC_{0}", condCode),
                                                ConditionDefaultValue(condCode, "B"), TFSetCategory.scIni);

            ParseConditionValue(args, out VolDirB, out VolB, out PrcDirB, out PrcB, out PriceB);

            BTCSPVolDirB.Text = DirectionToText(VolDirB);
            BTCSPVolB.Value = VolB;

            // For this condition only, the fourth field, which is parsed into PrcB, is shown as a
            // time value and is not used as a price.
            BTCSPVolTimeB.Value = PrcB;

            // 總成交量
            condCode = checkBTCTotVolB.Tag as String;

            args = TFlash.GetSettingValue(TFSetCategory.scPolicy, String.Format("BC_{0}", condCode),
                                                ConditionDefaultValue(condCode, "B"), TFSetCategory.scIni);

            ParseConditionValue(args, out VolDirB, out VolB, out PrcDirB, out PrcB, out PriceB);

            BTCTotVolDirB.Text = DirectionToText(VolDirB);
            BTCTotVolB.Value = VolB;

            // 當次單一成交量
            condCode = checkBTCSpeSVolB.Tag as String;

            args = TFlash.GetSettingValue(TFSetCategory.scPolicy, String.Format("BC_{0}", condCode),
                                                        ConditionDefaultValue(condCode, "B"), TFSetCategory.scIni);

            ParseConditionValue(args, out VolDirB, out VolB, out PrcDirB, out PrcB, out PriceB);

            BTCSpeAVolDirB.Text = DirectionToText(VolDirB);
            BTCSpeAVolB.Value = VolB;

            //單一光系單
            condCode = checkBTCSOneVolB.Tag as String;

            args = TFlash.GetSettingValue(TFSetCategory.scPolicy, String.Format("BC_{0}", condCode),
                                                        ConditionDefaultValue(condCode, "B"), TFSetCategory.scIni);

            ParseConditionValue(args, out VolDirB, out VolB, out PrcDirB, out PrcB, out PriceB);

            BTCSOneVolDirB.Text = DirectionToText(VolDirB);
            BTCSOneVolB.Value = VolB;

            // A stored price direction other than "0", "1" or "2" is replaced with the buy default
            // "1", which matches the fallback used just below.
            PrcDirB = SetPrcDirDefault("B", PrcDirB);//預設要送參考價以上

            // 送單價比較
            if (BPriceDirB.Find(PrcDirB) == -1)
                BPriceDirB.SelectedIndex = BPriceDirB.Find("1");
            else
                BPriceDirB.SelectedIndex = BPriceDirB.Find(PrcDirB);

            // The combo is selected first, and then its code is copied into field 2 of the buy
            // conditions 1027, 1026, 1005, 1011, 1006 and 1010. Reversing this order would write
            // the old selection.
            SetBuyPriceDirXml(BPriceDirB);

            // 送單價
            if (BPriceB.Find(PriceB) == -1)
                BPriceB.SelectedIndex = BPriceB.Find("1004");
            else
                BPriceB.SelectedIndex = BPriceB.Find(PriceB);

            // Copies the selected price code into field 4 of the same six buy conditions. A price
            // code not found in the combo falls back to "1004", which is the price code in every
            // buy default string.
            SetBuyPriceXml(BPriceB);
        }

        /// <summary>
        /// This mirrors ResetBuyCondition_B for the sell side. It uses "SC_" keys, the sell
        /// controls, the fallback direction "2" and the fallback price code "1003", which match
        /// every sell default string.
        /// </summary>
        private void ResetSellCondition_B()
        {
            // 成交量
            String condCode = "0";
            condCode = checkSTCVolB.Tag as String;

            String args = TFlash.GetSettingValue(TFSetCategory.scPolicy, String.Format("SC_{0}", condCode),
                                                    ConditionDefaultValue(condCode, "S"), TFSetCategory.scIni);

            String VolDirB;
            decimal VolB;
            String PrcDirB;
            decimal PrcB;
            String PriceB;
            // The variables keep their "B" suffix here too. After the last parse they hold the
            // checkSTCBOneVolB condition, which feeds the price combos below.
            ParseConditionValue(args, out VolDirB, out VolB, out PrcDirB, out PrcB, out PriceB);

            STCVolDirB.Text = DirectionToText(VolDirB);
            STCVolB.Value = VolB;

            // 盤中成交量
            condCode = checkSTCSPVolB.Tag as String;

            args = TFlash.GetSettingValue(TFSetCategory.scPolicy, String.Format("SC_{0}", condCode),
                                                    ConditionDefaultValue(condCode, "S"), TFSetCategory.scIni);

            ParseConditionValue(args, out VolDirB, out VolB, out PrcDirB, out PrcB, out PriceB);

            STCSPVolDirB.Text = DirectionToText(VolDirB);
            STCSPVolB.Value = VolB;

            // As on the buy side, the fourth field of this condition fills a time control.
            STCSPVolTimeB.Value = PrcB;

            // 總成交量
            condCode = checkSTCTotVolB.Tag as String;

            args = TFlash.GetSettingValue(TFSetCategory.scPolicy, String.Format("SC_{0}", condCode),
                                                    ConditionDefaultValue(condCode, "S"), TFSetCategory.scIni);

            ParseConditionValue(args, out VolDirB, out VolB, out PrcDirB, out PrcB, out PriceB);

            STCTotVolDirB.Text = DirectionToText(VolDirB);
            STCTotVolB.Value = VolB;

            // 當次單一成交量
            condCode = checkSTCSpeBVolB.Tag as String;

            args = TFlash.GetSettingValue(TFSetCategory.scPolicy, String.Format("SC_{0}", condCode),
                                                    ConditionDefaultValue(condCode, "S"), TFSetCategory.scIni);

            ParseConditionValue(args, out VolDirB, out VolB, out PrcDirB, out PrcB, out PriceB);

            STCSpeBVolDirB.Text = DirectionToText(VolDirB);
            STCSpeBVolB.Value = VolB;

            // 單一分割單
            condCode = checkSTCBOneVolB.Tag as String;

            args = TFlash.GetSettingValue(TFSetCategory.scPolicy, String.Format("SC_{0}", condCode),
                                                    ConditionDefaultValue(condCode, "S"), TFSetCategory.scIni);

            ParseConditionValue(args, out VolDirB, out VolB, out PrcDirB, out PrcB, out PriceB);

            STClBOneVolDirB.Text = DirectionToText(VolDirB);
            STCBOneVolB.Value = VolB;

            // Any direction outside "0", "1" and "2" becomes "2" for sell.
            PrcDirB = SetPrcDirDefault("S", PrcDirB);//預設要送參考價以下

            // 送單價比較
            if (SPriceDirB.Find(PrcDirB) == -1)
                SPriceDirB.SelectedIndex = SPriceDirB.Find("2");
            else
                SPriceDirB.SelectedIndex = SPriceDirB.Find(PrcDirB);

            // The selection is written into field 2 of the sell conditions 1027, 1026, 1005, 1011,
            // 1006 and 1009.
            SetSellPriceDirXml(SPriceDirB);

            // 送單價
            if (SPriceB.Find(PriceB) == -1)
                SPriceB.SelectedIndex = SPriceB.Find("1003");
            else
                SPriceB.SelectedIndex = SPriceB.Find(PriceB);

            // Writes the chosen price code into field 4 of the same six sell conditions.
            SetSellPriceXml(SPriceB);
        }

        /// <summary>
        /// Returns the fallback five-field string used when a condition key has no stored value.
        /// The fields are volume direction, volume, price direction, time and price code. Buy
        /// defaults always carry direction "1" and price "1004", and sell defaults always carry "2"
        /// and "1003". Codes not listed here give an empty string.
        /// </summary>
        private string ConditionDefaultValue(string cond, string buySell)
        {
            // cond must not be null, or Equals throws.
            if (cond.Equals("1005") || cond.Equals("1006"))
            {
                // Any buySell other than "B" gets the sell default.
                if (buySell != "B")
                    return "1,1,2,0.1,1003";
                else
                    return "1,1,1,0.1,1004";
            }
            else if (cond.Equals("1026"))
            {
                // For 1026 only the sell default changes the volume direction, to "2".
                if (buySell != "B")
                    return "2,1,2,0.1,1003";
                else
                    return "1,1,1,0.1,1004";
            }
            else if (cond.Equals("1027"))
            {
                // 1027 mirrors 1026: only the buy default has volume direction "2".
                if (buySell != "B")
                    return "1,1,2,0.1,1003";
                else
                    return "2,1,1,0.1,1004";
            }
            else if (cond.Equals("1009"))
            {
                // 1009 has the same defaults as 1026.
                if (buySell != "B")
                    return "2,1,2,0.1,1003";
                else
                    return "1,1,1,0.1,1004";
            }
            else if (cond.Equals("1010"))
            {
                // 1010 has the same defaults as 1027.
                if (buySell != "B")
                    return "1,1,2,0.1,1003";
                else
                    return "2,1,1,0.1,1004";
            }
            else if (cond.Equals("1011"))
            {
                // 1011 has the same defaults as 1005 and 1006.
                if (buySell != "B")
                    return "1,1,2,0.1,1003";
                else
                    return "1,1,1,0.1,1004";
            }

            // An empty string makes callers such as ChangeConditionValue stop early, because
            // splitting it gives only one field.
            return String.Empty;
        }

        /// <summary>
        /// Splits a stored condition string into its five positional fields. For example,
        /// "1,1,1,0.1,1004" gives vdir "1", vol 1, pdir "1", tm 0.1 and prvalue "1004". The outputs
        /// are set before the split, so a string with fewer than three fields returns empty strings
        /// and zeros.
        /// </summary>
        private void ParseConditionValue(String data, out String vdir, out decimal vol, out String pdir, out decimal tm, out String prvalue)
        {
            // All out parameters must be assigned on every path, so the defaults are set before
            // any parsing.
            vdir = pdir = prvalue = String.Empty;

            vol = tm = 0;

            // data must not be null. An empty string splits into one empty element, which fails
            // the count test below.
            String[] chip = data.Split(',');

            if (chip != null && chip.Count() >= 3)
            {
                vdir = chip[0];

                // A volume that is not numeric becomes 0 through StringToDecimal and does not
                // throw.
                vol = StringToDecimal(chip[1]);

                pdir = chip[2];

                // The fourth field is a decimal. Callers read it as a time value for some
                // conditions, and MakeConditionEx scales it by 1000 for 1011.
                tm = StringToDecimal(chip[3]);

                prvalue = chip[4];
            }
        }

        /// <summary>
        /// Maps a direction code to the comparison symbol shown in the form's direction labels.
        /// "0", an empty string and unknown codes give an empty label.
        /// </summary>
        private String DirectionToText(String dir)
        {
            if (dir.Equals("1"))
                return "≧";
            else if (dir.Equals("2"))
                return "≦";
            else if (dir.Equals("3"))
                return ">";
            else if (dir.Equals("4"))
                return "<";
            else if (dir.Equals("5"))
                return "=";

            return "";
        }

        #region Common
        /// <summary>
        /// Converts a string with Convert.ToDecimal and catches every exception, so text such as
        /// "abc" or an overflowing number returns defval, which is 0 unless given.
        /// </summary>
        private decimal StringToDecimal(String value, decimal defval = 0)
        {
            try
            {
                return Convert.ToDecimal(value);
            }
            catch
            {
                return defval;
            }
        }

        /// <summary>
        /// Moves a price by the number of ticks set in "BOPTick" or "SOPTick" for the side, and
        /// keeps the result within h_limited and l_limited. The result is a four-decimal string. It
        /// returns "0.0000" when TFlash or AxisCode is null, or when price_flag is not "0".
        /// </summary>
        private string MakeOrderPrice(string order_market, string order_code, string buysell, string price_flag, decimal price, decimal h_limited, decimal l_limited)
        {
            if (TFlash != null && AxisCode != null)
            {
                int tick = 0;

                if (buysell.Equals("B"))
                    tick = TFlash.GetSettingValue(TFSetCategory.scPolicy, "BOPTick", 0, TFSetCategory.scXml);
                else
                    tick = TFlash.GetSettingValue(TFSetCategory.scPolicy, "SOPTick", 0, TFSetCategory.scXml);

                // Tick shifting and clamping are only done for flag "0". Every other flag falls
                // through to "0.0000".
                if (price_flag.Equals("0"))
                {
                    //正負決定
                    bool dirmark = (tick >= 0);
                    // The sign of the tick setting only decides the flag passed to the tick-unit
                    // lookups. The loops below always add whatever unit the lookup returns, and
                    // they run Math.Abs(tick) times.
                    tick = Math.Abs(tick);

                    //期貨序號處理
                    if (order_market.Equals("F"))
                    {
                        // The unit is looked up again on every step and given the current price. A
                        // multi-tick move therefore follows the tick size at each price it passes.
                        AxFutureKind fut_kind = AxisCode.DecodeFutKind(order_code);

                        while (tick > 0)
                        {
                            price += AxisCode.FutureTickUnit(fut_kind, price, dirmark);
                            tick--;
                        }
                    }
                    else if (order_market.Equals("O"))
                    {
                        AxOptionKind opt_kind = AxisCode.DecodeOptKind(order_code);

                        while (tick > 0)
                        {
                            price += AxisCode.OptionTickUnit(opt_kind, price, dirmark);
                            tick--;
                        }
                    }
                    else
                    {
                        // Every market other than "F" and "O" is treated as stock.
                        AxStockKind stk_kind = AxisCode.DecodeStkKind(order_code);

                        while (tick > 0)
                        {
                            price += AxisCode.StockTickUnit(stk_kind, price, dirmark);
                            tick--;
                        }
                    }

                    // This clamp is applied after all the steps. For example, a price of 100 with
                    // 2 ticks of 0.5 gives 101, and with h_limited 100.5 the result is "100.5000".
                    if (price > h_limited)
                    {
                        return h_limited.ToString("0.0000");
                    }
                    if (price < l_limited)
                    {
                        return l_limited.ToString("0.0000");
                    }

                    return price.ToString("0.0000");
                }
            }

            return "0.0000";
        }

        /// <summary>
        /// Builds the condition record or records for one order request from the stored
        /// "&lt;buysell&gt;C_&lt;cond&gt;" setting. Each record has seven comma fields and ends
        /// with ";". The record code and field order depend on cond, the stored price direction and
        /// the stored price code. A price direction of "0" means the direction is worked out from
        /// oprc and current by MakeConditionPriceDirection.
        /// </summary>
        string MakeCondition(EEyeOrdReqRec req, string cond, decimal oprc, decimal current)
        {
            String condName = String.Format("{0}C_{1}", req.buysell, cond);

            string[] condItem = TFlash.GetSettingValue(TFSetCategory.scPolicy, condName, ConditionDefaultValue(cond, req.buysell),
                                        TFSetCategory.scIni).Split(',');

            string VolDirB;
            decimal VolB;
            String PrcDirB;
            decimal PrcB;
            String PriceB;
            // The split parts are joined again only so that ParseConditionValue can take one
            // string. condItem is kept because the 1010 branch reads condItem[4] directly.
            ParseConditionValue(String.Join(",", condItem), out VolDirB, out VolB, out PrcDirB, out PrcB, out PriceB);

            // For 1026 with price code "1003", the record is rewritten under code 1032: the price
            // direction moves to field 2 and the volume direction moves to field 6. For example,
            // the sell default "2,1,2,0.1,1003" with oprc 50.5 gives "1032,2,50.5,1,0,2,0;".
            if (cond.Equals("1026"))
            {
                if (PrcDirB.Equals("0"))
                {
                    if (PriceB.Equals("1003"))
                    {
                        // 高於本次送單價格
                        return String.Format("{0},{1},{2},{3},0,{4},0;", "1032", MakeConditionPriceDirection(req.buysell, oprc, current), oprc, VolB, VolDirB);
                    }
                    else
                    {
                        // With any other price code the record keeps code 1026. The volume
                        // direction is in field 2 and the computed price direction is in field 6.
                        return String.Format("{0},{1},{2},{3},0,{4},0;", "1026", VolDirB, oprc, VolB, MakeConditionPriceDirection(req.buysell, oprc, current));
                    }
                }
                else
                {
                    if (PriceB.Equals("1003"))
                    {
                        // 高於本次送單價格
                        return String.Format("{0},{1},{2},{3},0,{4},0;", "1032", PrcDirB, oprc, VolB, VolDirB);
                    }
                    else
                    {
                        return String.Format("{0},{1},{2},{3},0,{4},0;", "1026", VolDirB, oprc, VolB, PrcDirB);
                    }
                }
            }
            else if (cond.Equals("1027"))
            {
                // 1027 follows the same layout as 1026, but the rewrite to 1033 happens when the
                // price code is "1004".
                if (PrcDirB.Equals("0"))
                {
                    if (PriceB.Equals("1004"))
                    {
                        // 低於本次送單價格
                        return String.Format("{0},{1},{2},{3},0,{4},0;", "1033", MakeConditionPriceDirection(req.buysell, oprc, current), oprc, VolB, VolDirB);
                    }
                    else
                    {
                        return String.Format("{0},{1},{2},{3},0,{4},0;", "1027", VolDirB, oprc, VolB, MakeConditionPriceDirection(req.buysell, oprc, current));
                    }
                }
                else
                {
                    if (PriceB.Equals("1004"))
                    {
                        // 低於本次送單價格
                        return String.Format("{0},{1},{2},{3},0,{4},0;", "1033", PrcDirB, oprc, VolB, VolDirB);
                    }
                    else
                    {
                        return String.Format("{0},{1},{2},{3},0,{4},0;", "1027", VolDirB, oprc, VolB, PrcDirB);
                    }
                }
            }
            else if (cond.Equals("1009"))
            {
                // For 1009, price code "1003" produces one combined 1024 record. Any other price
                // code produces two records: a price record under the stored price code, followed
                // by a separate volume record under 1009.
                String result = String.Empty;

                if (PriceB.Equals("1003"))
                {
                    if (PrcDirB.Equals("0"))
                    {
                        result = String.Format("{0},{1},{2},{3},0,{4},0;", 1024, MakeConditionPriceDirection(req.buysell, oprc, current), oprc,
                                              VolB, VolDirB);
                    }
                    else
                    {
                        result = String.Format("{0},{1},{2},{3},0,{4},0;", 1024, PrcDirB, oprc, VolB, VolDirB);
                    }
                }
                else
                {
                    if (PrcDirB.Equals("0"))
                    {
                        result = String.Format("{0},{1},{2},0,0,0,0;", PriceB, MakeConditionPriceDirection(req.buysell, oprc, current), oprc);
                    }
                    else
                    {
                        result = String.Format("{0},{1},{2},0,0,0,0;", PriceB, PrcDirB, oprc);
                    }

                    // This volume record carries the volume direction and volume in fields 2 and
                    // 3, with the other fields set to zero.
                    result += String.Format("{0},{1},{2},0,0,0,0;", cond, VolDirB, VolB);
                }

                return result;
            }
            else if (cond.Equals("1010"))
            {
                // 1010 works like 1009, except that price code "1004" makes a combined 1025
                // record. condItem[4] holds the same text as PriceB whenever the split gives at
                // least five fields.
                String result = String.Empty;

                if (condItem[4].Equals("1004"))
                {
                    if (PrcDirB.Equals("0"))
                    {
                        result = String.Format("{0},{1},{2},{3},0,{4},0;", 1025, MakeConditionPriceDirection(req.buysell, oprc, current), oprc,
                                              VolB, VolDirB);
                    }
                    else
                    {
                        result = String.Format("{0},{1},{2},{3},0,{4},0;", 1025, PrcDirB, oprc, VolB, VolDirB);
                    }
                }
                else
                {
                    if (PrcDirB.Equals("0"))
                    {
                        result = String.Format("{0},{1},{2},0,0,0,0;", PriceB, MakeConditionPriceDirection(req.buysell, oprc, current), oprc);
                    }
                    else
                    {
                        result = String.Format("{0},{1},{2},0,0,0,0;", PriceB, PrcDirB, oprc);
                    }

                    result += String.Format("{0},{1},{2},0,0,0,0;", cond, VolDirB, VolB);
                }

                return result;
            }
            else
            {
                // All other codes, including 1005, 1006 and 1011, get only a price record whose
                // code is the stored price code. Their volume part comes from MakeConditionEx.
                if (PrcDirB.Equals("0"))
                    return String.Format("{0},{1},{2},0,0,0,0;", PriceB, MakeConditionPriceDirection(req.buysell, oprc, current), oprc);
                else
                    return String.Format("{0},{1},{2},0,0,0,0;", PriceB, PrcDirB, oprc);
            }
        }

        /// <summary>
        /// Builds the extra volume record that goes with MakeCondition. It returns an empty string
        /// for 1026, 1027, 1032 and 1033, because MakeCondition already puts their volume into a
        /// combined record. For 1011, the stored time is multiplied by 1000 and the order price
        /// goes in the last field. For example, "1,1,1,0.1,1004" with oprc 50.5 gives
        /// "1011,1,1,100.0,0,1,50.5;".
        /// </summary>
        string MakeConditionEx(EEyeOrdReqRec req, string cond, decimal oprc, decimal current)
        {
            if (cond.Equals("1032") || cond.Equals("1033") || cond.Equals("1026") || cond.Equals("1027"))
                return String.Empty;

            String condName = String.Format("{0}C_{1}", req.buysell, cond);

            string[] condItem = TFlash.GetSettingValue(TFSetCategory.scPolicy, condName,
                ConditionDefaultValue(cond, req.buysell), TFSetCategory.scIni).Split(',');

            string VolDirB;
            decimal VolB;
            String PrcDirB;
            decimal PrcB;
            String PriceB;
            ParseConditionValue(String.Join(",", condItem), out VolDirB, out VolB, out PrcDirB, out PrcB, out PriceB);

            String result = String.Empty;

            if (cond.Equals("1011"))
            {
                if (PrcDirB.Equals("0"))
                {
                    result += String.Format("{0},{1},{2},{3},0,{4},{5};", 1011, VolDirB, VolB, PrcB * 1000,
                                            MakeConditionPriceDirection(req.buysell, oprc, current), oprc);
                }
                else
                {
                    result += String.Format("{0},{1},{2},{3},0,{4},{5};", 1011, VolDirB, VolB, PrcB * 1000,
                                            PrcDirB, oprc);
                }
            }
            else
            {
                //單獨單
                result += String.Format("{0},{1},{2},0,0,0,0;", cond, VolDirB, VolB);
            }

            return result;
        }

        /// <summary>
        /// Returns "1" when the order price is above the current price and "2" when it is below.
        /// When the two are equal, the side decides: "B" gives "1" and anything else gives "2". For
        /// example, a sell at 100 with current price 99 gives "1", and a sell at 100 with current
        /// price 100 gives "2".
        /// </summary>
        private string MakeConditionPriceDirection(string bs, decimal oprc, decimal current)
        {
            if (oprc > current)
                return "1";//大於等於
            else if (oprc < current)
                return "2";//小於等於

            if (bs.Equals("B"))
                return "1";//大於等於
            else
                return "2";//小於等於
        }

        /// <summary>
        /// Combines the two delete-order flags for a side into one mode code. The flags are read
        /// from settings keyed by the names of the BDel/SDel controls. Both flags give "3", only
        /// the buy flag gives "1", only the sell flag gives "2", and neither gives "0".
        /// </summary>
        private String MakeSmartType(String buysell)
        {
            String mode = "0";

            bool deltype_buy = false;
            bool deltype_sell = false;

            if (buysell.Equals("B"))
            {
                deltype_buy = TFlash.GetSettingValue(TFSetCategory.scPolicy, BDelBOrd.Name, false, TFSetCategory.scXml);
                deltype_sell = TFlash.GetSettingValue(TFSetCategory.scPolicy, BDelSOrd.Name, false, TFSetCategory.scXml);
            }
            else
            {
                deltype_buy = TFlash.GetSettingValue(TFSetCategory.scPolicy, SDelBOrd.Name, false, TFSetCategory.scXml);
                deltype_sell = TFlash.GetSettingValue(TFSetCategory.scPolicy, SDelSOrd.Name, false, TFSetCategory.scXml);
            }

            if (deltype_buy && deltype_sell)
                mode = "3";
            else if (deltype_buy)
                mode = "1";
            else if (deltype_sell)
                mode = "2";

            return mode;
        }

        // 用於在變更送單價下單價格動作時，變更條件中的送單價格
        private void ChangeConditionValue(string bs, string cond, string value, int pos)
        {
            // Loads the condition string, replaces the field at pos and saves the result, so only
            // that one field changes. For example, "1,1,1,0.1,1004" with pos 4 and value "1003"
            // becomes "1,1,1,0.1,1003". Nothing is done when TFlash is null.
            if (TFlash != null)
            {
                String condName = String.Format("{0}C_{1}", bs, cond);

                String vString = TFlash.GetSettingValue(TFSetCategory.scPolicy, condName,
                    ConditionDefaultValue(cond, bs), TFSetCategory.scIni);

                String[] condItem = vString.Split(',');
                // A string with too few fields, such as the empty default of an unknown code, is
                // left unsaved and does not throw.
                if ((condItem == null) || (condItem.Count() <= pos))
                    return;

                //預防 鍵值內沒有原始組的情況。

                condItem[pos] = value;
                // value is reused to build the joined string. Joining from condItem[0] with commas
                // keeps the original field order and count.
                value = condItem[0];
                for (int index = 1; index < condItem.Count(); index++)
                    value += String.Format(",{0}", condItem[index]);

                TFlash.SetSettingValue(TFSetCategory.scPolicy, condName, value, TFSetCategory.scIni, true);
            }
        }

        // 送單價下單價格
        private void SetBuyPriceXml(RalvoTia.TAxComboBox comboPDir)
        {
            // Only a TAxComboItem selection carries a code. No selection, or another item type,
            // writes nothing.
            TAxComboItem pcfm = comboPDir.SelectedItem as TAxComboItem;
            if (pcfm != null)
            {
                // Field 4 is the price code. The buy list updates 1010, while the sell version
                // updates 1009.
                ChangeConditionValue("B", "1027", pcfm.code, 4);
                ChangeConditionValue("B", "1026", pcfm.code, 4);

                ChangeConditionValue("B", "1005", pcfm.code, 4);
                ChangeConditionValue("B", "1011", pcfm.code, 4);
                ChangeConditionValue("B", "1006", pcfm.code, 4);
                ChangeConditionValue("B", "1010", pcfm.code, 4);
            }
        }

        private void SetSellPriceXml(RalvoTia.TAxComboBox comboPDir)
        {
            TAxComboItem pcfm = comboPDir.SelectedItem as TAxComboItem;
            if (pcfm != null)
            {
                ChangeConditionValue("S", "1027", pcfm.code, 4);
                ChangeConditionValue("S", "1026", pcfm.code, 4);

                ChangeConditionValue("S", "1005", pcfm.code, 4);
                ChangeConditionValue("S", "1011", pcfm.code, 4);
                ChangeConditionValue("S", "1006", pcfm.code, 4);
                ChangeConditionValue("S", "1009", pcfm.code, 4);
            }
        }

        // 送單價比較(大於、大於等於、小於、小於等於、等於) 用於在變更動作時，變更條件中的送單價比較
        private void SetBuyPriceDirXml(RalvoTia.TAxComboBox comboPDir)
        {
            // Field 2 is the price direction, the value that SetPrcDirDefault and MakeCondition
            // read as PrcDirB.
            TAxComboItem pcfm = comboPDir.SelectedItem as TAxComboItem;
            if (pcfm != null)
            {
                ChangeConditionValue("B", "1027", pcfm.code, 2);
                ChangeConditionValue("B", "1026", pcfm.code, 2);

                ChangeConditionValue("B", "1005", pcfm.code, 2);
                ChangeConditionValue("B", "1011", pcfm.code, 2);
                ChangeConditionValue("B", "1006", pcfm.code, 2);
                ChangeConditionValue("B", "1010", pcfm.code, 2);
            }
        }

        private void SetSellPriceDirXml(RalvoTia.TAxComboBox comboPDir)
        {
            TAxComboItem pcfm = comboPDir.SelectedItem as TAxComboItem;
            if (pcfm != null)
            {
                ChangeConditionValue("S", "1027", pcfm.code, 2);
                ChangeConditionValue("S", "1026", pcfm.code, 2);

                ChangeConditionValue("S", "1005", pcfm.code, 2);
                ChangeConditionValue("S", "1011", pcfm.code, 2);
                ChangeConditionValue("S", "1006", pcfm.code, 2);
                ChangeConditionValue("S", "1009", pcfm.code, 2);
            }
        }

        // 送單價比較 取得INI預設值
        private string SetPrcDirDefault(string buySell, string pdir)
        {
            // Only "0", "1" and "2" are kept. "0" is kept because MakeCondition treats it as
            // "derive the direction from the prices".
            if (pdir == "0" || pdir == "1" || pdir == "2")
                return pdir;
            else
            {
                if (buySell.Equals("B"))
                    return "1";//預設參考價以上
                else
                    return "2";//預設參考價以下
            }
        }
        #endregion

        // 用於設定視窗開啟後，A版其他條件值
        private void ChangeBuyCondition_A(String cond)
        {
            // "0" means no condition is selected, so the A-version controls keep their current
            // values.
            if (cond.Equals("0"))
                return;

            String args = TFlash.GetSettingValue(TFSetCategory.scPolicy, String.Format("BC_{0}", cond),
                                                         ConditionDefaultValue(cond, "B"), TFSetCategory.scIni);

            String VolDirB;
            decimal VolB;
            String PrcDirB;
            decimal PrcB;
            String PriceB;
            ParseConditionValue(args, out VolDirB, out VolB, out PrcDirB, out PrcB, out PriceB);

            // These three codes fill the first group of controls, which includes the time value
            // taken from the fourth field. 1027 and 1010 fill the second group, without a time
            // value. Any other code is parsed and then ignored.
            if (cond.Equals("1005") ||
                cond.Equals("1011") ||
                cond.Equals("1006"))
            {
                BTCVolDirIA.Text = DirectionToText(VolDirB);
                BTCVolIA.Value = VolB;

                BTCTimeIA.Value = PrcB;
            }
            else if (cond.Equals("1027") ||
                     cond.Equals("1010"))
            {
                BTCVolDirIIA.Text = DirectionToText(VolDirB);
                BTCVolIIA.Value = VolB;
            }
        }

        // 用於設定視窗開啟後，A版其他條件值
        private void ChangeSellCondition_A(String cond)
        {
            if (cond.Equals("0"))
                return;

            String args = TFlash.GetSettingValue(TFSetCategory.scPolicy, String.Format("SC_{0}", cond),
                                                    ConditionDefaultValue(cond, "S"), TFSetCategory.scIni);

            String VolDirB;
            decimal VolB;
            String PrcDirB;
            decimal PrcB;
            String PriceB;
            ParseConditionValue(args, out VolDirB, out VolB, out PrcDirB, out PrcB, out PriceB);

            // The sell side matches the buy side, except that the second group is filled for 1026
            // and 1009 instead of 1027 and 1010.
            if (cond.Equals("1005") ||
                cond.Equals("1011") ||
                cond.Equals("1006"))
            {
                STCVolDirIA.Text = DirectionToText(VolDirB);
                STCVolIA.Value = VolB;

                STCTimeIA.Value = PrcB;
            }
            else if (cond.Equals("1026") ||
                     cond.Equals("1009"))
            {
                STCVolDirIIA.Text = DirectionToText(VolDirB);
                STCVolIIA.Value = VolB;
            }
        }

        // 用於改變多重條件選項，送單價、送單價比較、送單價下單價格
        private void ChangeBuyCondition_B(CheckBox cb)
        {
            // The three total or intraday volume boxes are mutually exclusive, and so are the two
            // single-order boxes. Only the box that has just been checked clears its partners.
            // Unchecking a box clears nothing.
            if (cb.Name.Equals(checkBTCVolB.Name) && cb.Checked)
            {
                checkBTCSPVolB.Checked = false;
                checkBTCTotVolB.Checked = false;
            }
            else if (cb.Name.Equals(checkBTCSPVolB.Name) && cb.Checked)
            {
                checkBTCVolB.Checked = false;
                checkBTCTotVolB.Checked = false;
            }
            else if (cb.Name.Equals(checkBTCTotVolB.Name) && cb.Checked)
            {
                checkBTCVolB.Checked = false;
                checkBTCSPVolB.Checked = false;
            }
            else if (cb.Name.Equals(checkBTCSpeSVolB.Name) && cb.Checked)
            {
                checkBTCSOneVolB.Checked = false;
            }
            else if (cb.Name.Equals(checkBTCSOneVolB.Name) && cb.Checked)
            {
                checkBTCSpeSVolB.Checked = false;
            }

            // The shared price and direction combos are enabled only while at least one condition
            // box is checked.
            if (checkBTCVolB.Checked || checkBTCSPVolB.Checked || checkBTCTotVolB.Checked || checkBTCSpeSVolB.Checked || checkBTCSOneVolB.Checked)
            {
                BPriceB.Enabled = true;
                BPriceDirB.Enabled = true;
            }
            else
            {
                BPriceB.Enabled = false;
                BPriceDirB.Enabled = false;
            }

            // The saving below only runs once the form reports IsReady. This keeps changes made
            // while the form is being filled from being written back.
            if ((IsReady) && (TFlash != null))
            {
                String args = TFlash.GetSettingValue(TFSetCategory.scPolicy, "BC_1027",
                                               ConditionDefaultValue("1027", "B"), TFSetCategory.scIni);

                String VolDirB;
                decimal VolB;
                String PrcDirB;
                decimal PrcB;
                String PriceB;
                ParseConditionValue(args, out VolDirB, out VolB, out PrcDirB, out PrcB, out PriceB);

                //Bug3687-UI的情境調整NEW
                BPriceB.SelectedIndex = BPriceB.Find(PriceB) == -1 ?
                    BPriceB.Find("1004") : BPriceB.Find(PriceB);

                // Saves the combined multi-condition string for the buy side under "BCondMulti"
                // after the checkbox states above have been settled.
                TFlash.SetSettingValue(TFSetCategory.scPolicy, "BCondMulti", MakeBuyMultiCondString_B(), TFSetCategory.scIni, true);
            }
        }

        /// <summary>
        /// This is the sell version of ChangeBuyCondition_B. The price-code combo is filled from
        /// SC_1026 with fallback "1003", and the result is saved under "SCondMulti".
        /// </summary>
        private void ChangeSellCondition_B(CheckBox cb)
        {
            if (cb.Name.Equals(checkSTCVolB.Name) && cb.Checked)
            {
                checkSTCSPVolB.Checked = false;
                checkSTCTotVolB.Checked = false;
            }
            else if (cb.Name.Equals(checkSTCSPVolB.Name) && cb.Checked)
            {
                checkSTCVolB.Checked = false;
                checkSTCTotVolB.Checked = false;
            }
            else if (cb.Name.Equals(checkSTCTotVolB.Name) && cb.Checked)
            {
                checkSTCVolB.Checked = false;
                checkSTCSPVolB.Checked = false;
            }
            else if (cb.Name.Equals(checkSTCSpeBVolB.Name) && cb.Checked)
            {
                checkSTCBOneVolB.Checked = false;
            }
            else if (cb.Name.Equals(checkSTCBOneVolB.Name) && cb.Checked)
            {
                checkSTCSpeBVolB.Checked = false;
            }

            if (checkSTCVolB.Checked || checkSTCSPVolB.Checked || checkSTCTotVolB.Checked || checkSTCSpeBVolB.Checked || checkSTCBOneVolB.Checked)
            {
                SPriceB.Enabled = true;
                SPriceDirB.Enabled = true;
            }
            else
            {
                SPriceB.Enabled = false;
                SPriceDirB.Enabled = false;
            }

            if ((IsReady) && (TFlash != null))
            {
                String args = TFlash.GetSettingValue(TFSetCategory.scPolicy, "SC_1026",
                                                        ConditionDefaultValue("1026", "S"), TFSetCategory.scIni);


                String VolDirB;
                decimal VolB;
                String PrcDirB;
                decimal PrcB;
                String PriceB;
                ParseConditionValue(args, out VolDirB, out VolB, out PrcDirB, out PrcB, out PriceB);

                //Bug3687-UI的情境調整NEW
                SPriceB.SelectedIndex = SPriceB.Find(PriceB) == -1 ?
                    SPriceB.Find("1003") : SPriceB.Find(PriceB);

                TFlash.SetSettingValue(TFSetCategory.scPolicy, "SCondMulti", MakeSellMultiCondString_B(), TFSetCategory.scIni, true);
            }
        }

        // 送單價比較 取得
        private void GetPrcDirCombobox(String buySell, String condCode, RalvoTia.TAxComboBox cbPrdir)
        {
            // Selects the combo entry that matches the stored price direction of one condition. If
            // there is no match, the first entry is selected. Only the third field is used.
            String args = TFlash.GetSettingValue(TFSetCategory.scPolicy, String.Format("{0}C_{1}", buySell, condCode),
                ConditionDefaultValue(condCode, buySell), TFSetCategory.scIni);

            string priceTypeB;

            string condTypeB;

            decimal VolB;
            decimal PrcB;
            String PriceB;
            ParseConditionValue(args, out condTypeB, out VolB, out priceTypeB, out PrcB, out PriceB);

            cbPrdir.SelectedIndex = cbPrdir.Find(priceTypeB) == -1 ? 0 : cbPrdir.Find(priceTypeB);
        }

        /// <summary>
        /// Returns 1 when the stop-profit or stop-loss option is shown, enabled, checked and set on
        /// for the side in the account settings. Returns 0 when it does not apply. Returns -1 after
        /// showing an error for the order types that cannot be used with it.
        /// </summary>
        private int VerifyFixStop(String bs, String otyp)
        {
            if (FixStop.Visible && FixStop.Enabled && FixStop.Checked && IsFixStopEnabled(bs))
            {
                // && binds tighter than ||, so this rejects exactly three side and order-type
                // pairs: "B" with "4", "S" with "3", and "S" with "0".
                if ("B".Equals(bs) && "4".Equals(otyp) || "S".Equals(bs) && "3".Equals(otyp) || "S".Equals(bs) && "0".Equals(otyp))
                {
                    MessageBox.Show(this, "停利停損單不支援[現賣]或[資賣]或[券買]庫存沖銷委託！", "觸價停利停損下單檢核", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return -1;
                }

                return 1;
            }

            return 0;
        }

        private bool IsFixStopEnabled(String bs)
        {
            // Either the profit flag or the loss flag for the side is enough. Both are read from
            // the scAccount category and default to false when missing.
            return TFlash.GetSettingValue(TFSetCategory.scPolicy, bs.Equals("B") ? "BProfit" : "SProfit", false, TFSetCategory.scAccount) || TFlash.GetSettingValue(TFSetCategory.scPolicy, bs.Equals("B") ? "BLoss" : "SLoss", false, TFSetCategory.scAccount);
        }
    }
}
