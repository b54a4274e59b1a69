/*
 * Reads typed settings and turns the fixed stop-profit and stop-loss entries into price basis,
 * rule and amount. Each side (B or S) stores an on/off flag plus Prc, Rule and RuleTickNum or
 * RulePerNum keys under the FixStop sub-category. Basis codes are matched by enum name or by
 * attached string value. Missing or unparseable text falls back to defaults, not to an exception.
 */
using System;
using TorneNex;

namespace QuaraNo
{
    public partial class TAxFlashGrid
    {
        #region 設定值管理
        /// <summary>[設定值管理] 讀取功能屬性(依預設值型別轉交 string/bool/int 版本)</summary>
        public T GetSettingValue<T>(TFSetCategory category, string name, T defValue, TFSetCategory sub_cate = TFSetCategory.Empty)
        {
            object value;
            if (defValue is bool b)
                value = this.GetSettingValue(category, name, b, sub_cate);
            else if (defValue is int i)
                value = this.GetSettingValue(category, name, i, sub_cate);
            else
                value = this.GetSettingValue(category, name, Convert.ToString(defValue), sub_cate);
            try
            {
                // When the returned value cannot be converted to T, the default is returned. For a
                // long default of 5, stored text "abc" makes ChangeType throw, so 5 comes back.
                return (T)Convert.ChangeType(value, typeof(T));
            }
            catch
            {
                return defValue;
            }
        }
        #endregion

        #region 停損停利設定 (設定畫面 FixStopSet: Document/FixStop 節點, 買 B*/賣 S*)
        /// <summary>是否啟用停利, 並取回停利的價格基準、規則與數值</summary>
        private bool IsFixStopProfit(OrdBS bs, out FPrcType prctype, out FPrcRule prcrule, out decimal prcvalue)
        {
            string side = bs == OrdBS.Buy ? "B" : "S";
            return ReadFixStopSetting(side + "Profit", "Diff", out prctype, out prcrule, out prcvalue);
        }

        /// <summary>是否啟用停損, 並取回停損的觸發基準、規則、數值、委託價別與觸發通知</summary>
        private bool IsFixStopLoss(OrdBS bs, out FPrcType prctype, out FPrcRule prcrule, out decimal prcvalue, out FPrcType oprctype, out bool notice)
        {
            string side = bs == OrdBS.Buy ? "B" : "S";
            // The order-price basis defaults to "Market". The Notice flag is read from the System
            // category, so both sides share it.
            oprctype = FixStopPrcType(this.GetSettingValue(TFSetCategory.Document, side + "LossOPrc", "Market", TFSetCategory.FixStop));
            notice = this.GetSettingValue(TFSetCategory.Document, "Notice", false, TFSetCategory.System);
            return ReadFixStopSetting(side + "Loss", "Diff", out prctype, out prcrule, out prcvalue);
        }

        /// <summary>
        /// For buy profit, the keys read are BProfit, BProfitPrc, BProfitRule and
        /// BProfitRulePerNum. The out values are filled even when the method returns false.
        /// </summary>
        private bool ReadFixStopSetting(string name, string defPrc, out FPrcType prctype, out FPrcRule prcrule, out decimal prcvalue)
        {
            bool enabled = this.GetSettingValue(TFSetCategory.Document, name, false, TFSetCategory.FixStop);
            prctype = FixStopPrcType(this.GetSettingValue(TFSetCategory.Document, name + "Prc", defPrc, TFSetCategory.FixStop));
            // Only the exact text "Ticks" selects ticks; any other rule text, including a
            // different letter case, means percentage.
            bool ticks = "Ticks".Equals(this.GetSettingValue(TFSetCategory.Document, name + "Rule", "Percentage", TFSetCategory.FixStop));
            prcrule = ticks ? FPrcRule.FRuleDot : FPrcRule.Percentage;
            string value = this.GetSettingValue(TFSetCategory.Document, name + (ticks ? "RuleTickNum" : "RulePerNum"), "0", TFSetCategory.FixStop);
            // decimal.TryParse uses the current culture. Text that fails to parse becomes 0, which
            // disables the setting unless the basis is ceiling or floor.
            if (!decimal.TryParse(value, out prcvalue))
                prcvalue = decimal.Zero;
            //最高價/最低價(漲跌停)不需數值
            return enabled && (prcvalue != decimal.Zero || prctype == FPrcType.FPrcCeiling || prctype == FPrcType.FPrcFloor);
        }

        /// <summary>設定檔代碼(名稱或 StringValue)轉成價格基準</summary>
        private static FPrcType FixStopPrcType(string code)
        {
            FPrcType named;
            // Enum.TryParse matches names case-sensitively and also accepts numeric text, even for
            // undefined values.
            if (Enum.TryParse(code, out named))
                return named;
            foreach (FPrcType item in Enum.GetValues(typeof(FPrcType)))
            {
                if (item.ToString().Equals(code) || code.Equals(StringEnum.GetStringValue(item)))
                    return item;
            }
            // An unmatched code falls back to the enum's zero value.
            return default(FPrcType);
        }
        #endregion
    }
}
