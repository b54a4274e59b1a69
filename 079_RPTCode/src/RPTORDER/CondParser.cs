/*
 * Turns one condition record, already split into string fields, into a readable Chinese sentence.
 * getDescription reads the condition code in msg[0] and passes the whole array to the matching
 * formatter. Codes it does not list fall through to cond_general. Each formatter first checks that
 * the array has enough fields; if not, it returns false with an empty result, otherwise it builds
 * the text from fixed positions. Most formatters turn msg[2] and sometimes msg[6] into comparison
 * words through operatorSwitch, and parse numbers with StringToDecimal, which returns a default
 * instead of throwing. specialCase is a separate helper that blanks a message when certain codes
 * are in a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RPTORDER
{
    class CondParser
    {
        /// <summary>
        /// Price-kind names keyed by numeric code: 1 is trade price, 2 bid price, 3 ask price.
        /// cond_1036 and cond_1038 look codes up here and print "??" when a code is missing. The
        /// keys are decimal, so a field parsed from "2.0" still matches 2.
        /// </summary>
        private readonly Dictionary<decimal, string> xPrice =
            new Dictionary<decimal, string>()
            {
                {1, "成交價" },
                {2, "買價" },
                {3, "賣價" }
            };

        /// <summary>
        /// Volume-kind names for codes 1 to 8, read only by cond_1038. The codes cover tick volume
        /// at bid or ask, bid volume, ask volume, tick volume, total volume and the five-level bid
        /// and ask totals. A code missing from this table drops the whole volume clause instead of
        /// printing a placeholder.
        /// </summary>
        private readonly Dictionary<decimal, string> yVolume =
           new Dictionary<decimal, string>()
           {
                {1, "單量內盤" },
                {2, "單量外盤" },
                {3, "買量" },
                {4, "賣量" },
                {5, "單量" },
                {6, "總量" },
                {7, "委買五檔總量" },
                {8, "委賣五檔總量" }
           };

        public CondParser()
        {

        }

        /// <summary>
        /// 根據條件 取得足以看懂的內容說明
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="specialMark"></param>
        /// <param name="result"></param>
        /// <returns>成功時 return true 失敗時 return false</returns>
        public bool getDescription(String[] msg, String specialMark, out String result)
        {
            result = string.Empty;

            // Dispatch is an exact string match on msg[0], so "1003.0" or " 1003" does not match
            // here and goes to cond_general. msg must hold at least one element, because msg[0] is
            // read before any formatter checks the length.
            if (msg[0].Equals("1003"))
            {
                return cond_1003(msg, out result);
            }
            else if (msg[0].Equals("1004"))
            {
                return cond_1004(msg, out result);
            }
            else if (msg[0].Equals("1005"))
            {
                return cond_1005(msg, out result);
            }
            else if (msg[0].Equals("1011"))
            {
                return cond_1011(msg, out result);
            }
            else if (msg[0].Equals("1012"))
            {
                return cond_1012(msg, out result);
            }
            else if (msg[0].Equals("1013"))
            {
                return cond_1013(msg, out result);
            }
            else if (msg[0].Equals("1019"))
            {
                return cond_1019(msg, out result);
            }
            else if (msg[0].Equals("1020"))
            {
                return cond_1020(msg, out result);
            }
            else if (msg[0].Equals("1021"))
            {
                return cond_1021(msg, out result);
            }
            else if (msg[0].Equals("1022"))
            {
                return cond_1022(msg, out result);
            }
            else if (msg[0].Equals("1023"))
            {
                return cond_1023(msg, out result);
            }
            else if (msg[0].Equals("1024"))
            {
                return cond_1024(msg, out result);
            }
            else if (msg[0].Equals("1025"))
            {
                return cond_1025(msg, out result);
            }
            else if (msg[0].Equals("1026"))
            {
                return cond_1026(msg, out result);
            }
            else if (msg[0].Equals("1027"))
            {
                return cond_1027(msg, out result);
            }
            else if (msg[0].Equals("1032"))
            {
                return cond_1032(msg, out result);
            }
            else if (msg[0].Equals("1033"))
            {
                return cond_1033(msg, out result);
            }
            else if (msg[0].Equals("1034"))
            {
                return cond_1034(msg, out result);
            }
            else if (msg[0].Equals("1035"))
            {
                return cond_1035(msg, out result);
            }
            else if (msg[0].Equals("1036"))
            {
                return cond_1036(msg, out result);
            }
            else if (msg[0].Equals("1037"))
            {
                return cond_1037(msg, out result);
            }
            else if (msg[0].Equals("1038"))
            {
                return cond_1038(msg, out result);
            }
            else if (msg[0].Equals("1039"))
            {
                return cond_1039(msg, out result);
            }
            else if (msg[0].Equals("1041")|| msg[0].Equals("1042"))
            {
                return cond_1041_1042(msg, out result);
            }

            else if (msg[0].Equals("2001"))
            {
                // 2001 is the only code whose formatter receives specialMark; every other branch
                // ignores it.
                return cond_2001(msg, specialMark, out result);
            }
            else if (msg[0].Equals("3010"))
            {
                return cond_3010(msg, out result);
            }
            else if (msg[0].Equals("3011"))
            {
                return cond_3011(msg, out result);
            }
            else
            {
                // Any unlisted code gets the generic form of field, comparison word and value.
                return cond_general(msg, out result);
            }
        }

        /// <summary>
        /// 特殊處理 若數據不對 直接將傳進來的msg 內部資訊清空
        /// </summary>
        /// <param name="condList">從get22x函數配對的 不同22x條件的List</param>
        /// <param name="msg">傳進來對應22.x的條件</param>
        /// <returns></returns>
        public string specialCase(List<string> condList, string msg)
        {
            // Returns an empty string when condList holds code 1022 or 1023, and msg unchanged
            // otherwise. msg itself is never inspected.
            if (condList.Contains("1022") || condList.Contains("1023"))
            {
                return String.Empty;
            }

            return msg;
        }


        /// <summary>
        /// Any exception from Convert.ToDecimal makes this return def_val, which is 0 unless given.
        /// Callers therefore cannot tell a real zero from empty or non-numeric text, and the
        /// market-price checks in cond_1003, cond_1004, cond_1022 and cond_1023 treat both the same
        /// way.
        /// </summary>
        private decimal StringToDecimal(string str, decimal def_val = 0)
        {
            try
            {
                return Convert.ToDecimal(str);
            }
            catch
            {
                return def_val;
            }
        }

        /// <summary>
        /// Formats an HHMMSS number as HH:MM:SS: it cuts off any fraction, pads on the left to six
        /// digits, then slices. Example: "93005.0" becomes "93005", then "093005", then "09:30:05".
        /// For input longer than six digits only the first six are used.
        /// </summary>
        private string ValueTimeToStringTime(string value)
        {
            string Result = value;

            int VPoint = value.IndexOf('.');
            if (VPoint != -1)
            {
                Result = value.Substring(0, VPoint);
            }
            Result = Result.PadLeft(6, '0');

            return Result.Substring(0, 2) + @":" + Result.Substring(2, 2) + @":" + Result.Substring(4, 2);
        }

        /// <summary>
        /// Maps operator codes 1 to 5 to the words for ≥, ≤, &gt;, &lt; and =. Any other value,
        /// including unparsable text, gives an empty string, so the comparison simply disappears
        /// from the sentence. Codes 1 and 2 give four-character words: the first two characters are
        /// the strict comparison and the last two are "等於". The split-word formatters such as
        /// cond_1024 depend on that layout.
        /// </summary>
        private string operatorSwitch(string msg)
        {
            string Result = string.Empty;
            switch (this.StringToDecimal(msg, 0))
            {

                case 1:
                    Result = "大於等於";
                    break;
                case 2:
                    Result = "小於等於";
                    break;
                case 3:
                    Result = "大於";
                    break;
                case 4:
                    Result = "小於";
                    break;
                case 5:
                    Result = "等於";
                    break;
                default:
                    break;
            }
            return Result;
        }

        private bool cond_general(String[] msg, out String result)
        {
            result = String.Empty;
            if (msg.Count() < 4) return false;

            // Four fields are needed, joined with no separators. Example: msg[1]="成交價",
            // msg[2]="1", msg[3]="50" gives "成交價大於等於50".
            result = string.Format("{0}{1}{2}", msg[1], operatorSwitch(msg[2]), msg[3]);
            return true;
        }

        private bool cond_1003(String[] msg, out String result)
        {
            result = String.Empty;
            if (msg.Count() < 4) return false;

            string Str_Val = msg[3];
            // A value that parses to zero, or does not parse at all, is shown as "市價" (market
            // price); "0.00" counts as zero too.
            if (decimal.Zero == this.StringToDecimal(Str_Val))
            {
                Str_Val = "市價";
            }
            result = string.Format("{0}{1}{2}", msg[1], operatorSwitch(msg[2]), Str_Val);
            return true;
        }

        private bool cond_1004(String[] msg, out String result)
        {
            result = String.Empty;
            // Same rule as cond_1003: a value that is zero or unparsable prints as market price.
            if (msg.Count() < 4) return false;
            string Str_Val = msg[3];
            if (decimal.Zero == this.StringToDecimal(Str_Val))
            {
                Str_Val = "市價";
            }

            result = string.Format("{0}{1}{2}", msg[1], operatorSwitch(msg[2]), Str_Val);
            return true;
        }

        private bool cond_1005(String[] msg, out String result)
        {
            result = String.Empty;
            if (msg.Count() < 5) return false;
            string Str_Val = msg[1];

            // msg[4] picks a suffix for the field name in msg[1]: 1 adds "內盤", 2 adds "外盤", and
            // any other value adds nothing. Example: msg[1]="單量", msg[4]="2", msg[2]="3",
            // msg[3]="20" gives "單量外盤大於20".
            switch (this.StringToDecimal(msg[4]))
            {
                case 1:
                    Str_Val += "內盤";
                    break;
                case 2:
                    Str_Val += "外盤";
                    break;
                default:
                    break;
            }
            result = string.Format("{0}{1}{2}", Str_Val, operatorSwitch(msg[2]), msg[3]);

            return true;
        }
        /// <summary>
        /// 1011 彙總
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        private bool cond_1011(String[] msg, out String result)
        {
            result = String.Empty;
            if (msg.Count() < 8) return false;
            // msg[4] is read as milliseconds and turned into seconds, then printed with one
            // decimal: 1500 becomes "1.5秒內".
            decimal Sec = this.StringToDecimal(msg[4]) / 1000;
            String Pri = String.Empty;

            // msg[6] is both a switch and an operator code. A nonzero code adds a trade-price
            // filter built from msg[6] and msg[7]. Zero or unparsable text leaves the filter out,
            // giving "1.5秒內,累計單量…".
            if (this.StringToDecimal(msg[6]) != 0)
            {
                Pri = string.Format("成交價{0}{1}的", operatorSwitch(msg[6]), msg[7]);
            }
            string Str_1 = string.Format("{0:F1}秒內,{1}累計單量", Sec, Pri);

            // A non-empty msg[3] is parsed as a double and printed without decimals, so "120.0"
            // prints as "120". An empty msg[3] is printed as it is.
            result = string.Format("{0}{1}{2}", Str_1, operatorSwitch(msg[2]), 0 < msg[3].Length ? Convert.ToDouble(msg[3]).ToString("0") : msg[3]);
            return true;
        }
        /// <summary>
        /// 1012 空內容 
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        private bool cond_1012(String[] msg, out String result)
        {
            result = String.Empty;
            if (msg.Count() < 2) return false;
            // Codes 1012 and 1013 need two fields and just echo msg[1].
            result = msg[1];
            return true;
        }
        /// <summary>
        /// 1013 空內容 
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        private bool cond_1013(String[] msg, out String result)
        {
            result = String.Empty;
            if (msg.Count() < 2) return false;
            result = msg[1] ;
            return true;
        }
        /// <summary>
        /// 1019 彙總
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        private bool cond_1019(String[] msg, out String result)
        {
            result = String.Empty;
            if (msg.Count() < 8) return false;
            // Uses msg[2], msg[3] and msg[7]. Fields 4 to 6 are not read, but all eight must still
            // be present. Example: operator 4, price 50, volume 100 gives
            // "賣價小於50且總賣量小於等於100或漲停鎖死".
            result = String.Format("賣價{0}{1}且總賣量小於等於{2}或漲停鎖死", operatorSwitch(msg[2]), msg[3], msg[7]);
            return true;
        }
        /// <summary>
        /// 1020 彙總
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        private bool cond_1020(String[] msg, out String result)
        {
            result = String.Empty;
            if (msg.Count() < 8) return false;
            // Same field layout as cond_1019: msg[2] and msg[3] form the tick-volume comparison,
            // and msg[7] is the market-bid bound at the price limit.
            result = String.Format("單量外盤{0}{1}或漲停市價委買小於等於{2}", operatorSwitch(msg[2]), msg[3], msg[7]);
            return true;
        }
        /// <summary>
        /// 1021 彙總
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        private bool cond_1021(String[] msg, out String result)
        {
            result = String.Empty;
            if (msg.Count() < 8) return false;
            // The displayed figure is msg[3] times msg[4] divided by 100. For example, 200 and 50
            // give 100. A factor that does not parse counts as zero, which makes the figure 0.
            decimal Val = this.StringToDecimal(msg[3]) * this.StringToDecimal(msg[4]) / 100;

            result = String.Format("市價委買張數{0}{1}或單量等於{2}", operatorSwitch(msg[2]), Val.ToString(), msg[7]);
            return true;
        }
        /// <summary>
        /// 1022 多層條件+內容
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        private bool cond_1022(String[] msg, out String result)
        {
            result = String.Empty;
            if (msg.Count() < 8) return false;

            // msg[7] picks the action: zero or unparsable gives "買一賣出", and any other number gives
            // "賣一刪單".
            String msg1 = StringToDecimal(msg[7]).Equals(decimal.Zero) ? "買一賣出" : "賣一刪單";
            String msg2 = msg[3];
            if (0 < msg2.Length)
            {
                msg2 = Convert.ToDouble(msg[3]).ToString("0");
            }
            String msg3 = msg[4];
            // A non-empty price that parses to zero becomes "市價". Non-numeric text also becomes
            // "市價", because it parses to zero. An empty price stays empty.
            if (!msg3.Equals(""))
            {
                if (StringToDecimal(msg3).Equals(decimal.Zero))
                {
                    msg3 = "市價";
                }
            }

            // The trigger price comes from msg[4] and the trigger volume from msg[3], the reverse
            // of their order in the array.
            result = String.Format("{0}：觸發價{1}，觸發量{2}。", msg1, msg3, msg2);

            return true;
        }
        /// <summary>
        /// 1023 多層條件+內容
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        private bool cond_1023(String[] msg, out String result)
        {
            result = String.Empty;
            if (msg.Count() < 8) return false;

            // Mirror of cond_1022 for the buy side: zero or unparsable msg[7] gives "賣一買進",
            // anything else "買一刪單". The rounding and market-price rules are the same.
            String msg1 = StringToDecimal(msg[7]).Equals(decimal.Zero) ? "賣一買進" : "買一刪單";
            String msg2 = msg[3];
            if (0 < msg2.Length)
            {
                msg2 = Convert.ToDouble(msg[3]).ToString("0");
            }
            String msg3 = msg[4];
            if (!msg3.Equals(""))
            {
                if (StringToDecimal(msg3).Equals(decimal.Zero))
                {
                    msg3 = "市價";
                }
            }

            result = String.Format("{0}：觸發價{1}，觸發量{2}。", msg1, msg3, msg2);

            return true;
        }

        /// <summary>
        /// 1024 彙總
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        private bool cond_1024(String[] msg, out String result)
        {
            result = String.Empty;
            if (msg.Count() < 7) return false;
            // The operator word is split: the first slot takes its last two characters and the
            // last slot its first two. Example: operator 1 with msg[3]=50, msg[4]=10 and msg[6]=5
            // gives "(買價等於50  買一量等於10)  或  買價大於50". Codes 3 to 5 are two characters long, so both
            // slots show the same word.
            result = String.Format("(買價{0}  買一量{1})  或  買價{2}", operatorSwitch(msg[2]).Substring(operatorSwitch(msg[2]).Length - 2, 2) + msg[3], operatorSwitch(msg[6]) + msg[4], operatorSwitch(msg[2]).Substring(0, 2) + msg[3]);
            return true;
        }

        /// <summary>
        /// 1025 彙總
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        private bool cond_1025(String[] msg, out String result)
        {
            result = String.Empty;
            if (msg.Count() < 7) return false;
            // Ask-side version of cond_1024, with the same character split of the msg[2] operator
            // word.
            result = String.Format("(賣價{0}  賣一量{1})  或  賣價{2}", operatorSwitch(msg[2]).Substring(operatorSwitch(msg[2]).Length - 2, 2) + msg[3], operatorSwitch(msg[6]) + msg[4], operatorSwitch(msg[2]).Substring(0, 2) + msg[3]);
            return true;
        }

        /// <summary>
        /// 1026 彙總
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        private bool cond_1026(String[] msg, out String result)
        {
            result = String.Empty;
            if (msg.Count() < 7) return false;
            String Part_1 = String.Empty;
            String Part_2 = String.Empty;
            String Part_3 = String.Empty;

            // GT_EQ only matters when msg[6] is 1 or 2: 1 gives "大於", and any other value gives
            // "小於".
            String GT_EQ = decimal.One == this.StringToDecimal(msg[6]) ? "大於" : "小於";
            String EQ = "等於";
            String A = "成交價";
            String B = "指定價";
            String AND = " 且 ";
            String OR = " 或 ";
            String C = "的買量";
            String msg_1 = operatorSwitch(msg[2]);
            String msg_2 = msg[3];


            // msg[6] selects the sentence shape, and the volume comparison always uses msg[2].
            // Example for codes 1 or 2: msg[2]=1, msg[3]=50, msg[4]=10, msg[6]=1 gives "成交價大於50 或
            // ( 成交價等於50 且 指定價50的買量大於等於10 )". Codes 3 to 5 use their own word and no parentheses.
            // Any other value leaves all three parts empty, yet the method still returns true.
            switch (this.StringToDecimal(msg[6]))
            {
                case 1:
                case 2:
                    Part_1 = A + GT_EQ + msg_2 + OR;
                    Part_2 = @"( " + A + EQ + msg_2 + AND;
                    Part_3 = B + msg_2 + C + msg_1 + msg[4] + @" )";
                    break;
                case 3:
                case 4:
                case 5:
                    EQ = operatorSwitch(msg[6]);
                    Part_1 = A + EQ + msg_2;
                    Part_2 = AND;
                    Part_3 = B + msg_2 + C + msg_1 + msg[4];
                    break;
                default:
                    break;
            }


            result = string.Format("{0}{1}{2}", Part_1, Part_2, Part_3);
            return true;
        }

        /// <summary>
        /// 1027 彙總
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        private bool cond_1027(String[] msg, out String result)
        {
            result = String.Empty;
            if (msg.Count() < 7) return false;
            String Part_1 = String.Empty;
            String Part_2 = String.Empty;
            String Part_3 = String.Empty;

            String GT_EQ = decimal.One == this.StringToDecimal(msg[6]) ? "大於" : "小於";
            String EQ = "等於";
            String A = "成交價";
            String B = "指定價";
            String AND = " 且 ";
            String OR = " 或 ";
            String C = "的賣量";
            String msg_1 = operatorSwitch(msg[2]);
            String msg_2 = msg[3];


            // Same shapes as cond_1026, with ask volume "的賣量" in place of bid volume.
            switch (this.StringToDecimal(msg[6]))
            {
                case 1:
                case 2:
                    Part_1 = A + GT_EQ + msg_2 + OR;
                    Part_2 = @"( " + A + EQ + msg_2 + AND;
                    Part_3 = B + msg_2 + C + msg_1 + msg[4] + @" )";
                    break;
                case 3:
                case 4:
                case 5:
                    EQ = operatorSwitch(msg[6]);
                    Part_1 = A + EQ + msg_2;
                    Part_2 = AND;
                    Part_3 = B + msg_2 + C + msg_1 + msg[4];
                    break;
                default:
                    break;
            }


            result = string.Format("{0}{1}{2}", Part_1, Part_2, Part_3);
            return true;
        }

        /// <summary>
        /// 1032 彙總
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        private bool cond_1032(String[] msg, out String result)
        {
            result = String.Empty;
            if (msg.Count() < 7) return false;

            // Operator codes 1 and 2 use the split-word form of cond_1024. Every other code,
            // including unknown ones, uses the "優先" wording. There the full operator word goes
            // before msg[3], and msg[3] is repeated as the designated price, e.g. "買價大於50 優先 或
            // 指定價50的買量大於10".
            if (2 == this.StringToDecimal(msg[2]) || 1 == this.StringToDecimal(msg[2]))
            {
                result = String.Format("(買價{0}  指定價買量{1})  或  買價{2}", operatorSwitch(msg[2]).Substring(operatorSwitch(msg[2]).Length - 2, 2) + msg[3], operatorSwitch(msg[6]) + msg[4], operatorSwitch(msg[2]).Substring(0, 2) + msg[3]);
            }
            else
            {
                result = String.Format("買價{0} 優先 或 指定價{1}的買量{2}", operatorSwitch(msg[2]) + msg[3], msg[3], operatorSwitch(msg[6]) + msg[4]);
            }


            return true;
        }

        /// <summary>
        /// 1033 彙總
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        private bool cond_1033(String[] msg, out String result)
        {
            result = String.Empty;
            if (msg.Count() < 7) return false;
            // Ask-side version of cond_1032: codes 1 and 2 give the split form, and other codes
            // give the priority form with ask volume.
            if (2 == this.StringToDecimal(msg[2]) || 1 == this.StringToDecimal(msg[2]))
            {
                result = String.Format("(賣價{0}  指定價賣量{1})  或  賣價{2}", operatorSwitch(msg[2]).Substring(operatorSwitch(msg[2]).Length - 2, 2) + msg[3], operatorSwitch(msg[6]) + msg[4], operatorSwitch(msg[2]).Substring(0, 2) + msg[3]);
            }
            else
            {
                result = String.Format("賣價{0} 優先 或 指定價{1}的賣量{2}", operatorSwitch(msg[2]) + msg[3], msg[3], operatorSwitch(msg[6]) + msg[4]);
            }


            return true;
        }
        /// <summary>
        /// 1034 彙總
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        private bool cond_1034(String[] msg, out String result)
        {
            result = String.Empty;
            if (msg.Count() < 7) return false;
            // Codes 1 and 2 of msg[2] give the split form with "委買量". Other codes give the
            // priority form, where msg[6] and msg[4] describe the bid volume.
            if (2 == this.StringToDecimal(msg[2]) || 1 == this.StringToDecimal(msg[2]))
            {
                result = String.Format("(買價{0}  委買量{1})  或  買價{2}", operatorSwitch(msg[2]).Substring(operatorSwitch(msg[2]).Length - 2, 2) + msg[3], operatorSwitch(msg[6]) + msg[4], operatorSwitch(msg[2]).Substring(0, 2) + msg[3]);
            }
            else
            {
                result = String.Format("買價{0} 優先 或 委買量{1}", operatorSwitch(msg[2]), operatorSwitch(msg[6]) + msg[4]);
            }


            return true;
        }

        /// <summary>
        /// 1035 彙總
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        private bool cond_1035(String[] msg, out String result)
        {
            result = String.Empty;
            if (msg.Count() < 7) return false;
            // Ask-side version of cond_1034, with "委賣量" as the volume field.
            if (2 == this.StringToDecimal(msg[2]) || 1 == this.StringToDecimal(msg[2]))
            {
                result = String.Format("(賣價{0}  委賣量{1})  或  賣價{2}", operatorSwitch(msg[2]).Substring(operatorSwitch(msg[2]).Length - 2, 2) + msg[3], operatorSwitch(msg[6]) + msg[4], operatorSwitch(msg[2]).Substring(0, 2) + msg[3]);
            }
            else
            {
                result = String.Format("賣價{0} 優先 或 委賣量{1}", operatorSwitch(msg[2]), operatorSwitch(msg[6]) + msg[4]);
            }


            return true;
        }

        /// <summary>
        /// 1036 彙總
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        private bool cond_1036(String[] msg, out String result)
        {
            result = String.Empty;
            if (msg.Count() < 8) return false;
            String Tag_1 = "錯誤";
            String Tag_2;

            // msg[7] picks the price kind from xPrice, and msg[6] picks the time boundary.
            // Example: msg[4]="93000", msg[6]=1, msg[7]=1, msg[2]=3, msg[3]=50 gives
            // "限時09:30:00開始(含)，成交價大於50". A msg[6] outside 1 to 4 keeps the label "錯誤".
            if (!xPrice.TryGetValue(this.StringToDecimal(msg[7]), out Tag_2))
            {
                Tag_2 = "??";
            }

            switch (this.StringToDecimal(msg[6]))
            {
                case 1:
                    Tag_1 = "開始(含)";
                    break;
                case 2:
                    Tag_1 = "結束(含)";
                    break;
                case 3:
                    Tag_1 = "開始(不含)";
                    break;
                case 4:
                    Tag_1 = "結束(不含)";
                    break;
                default:
                    break;
            }

            result = String.Format("限時{0}{1}，{2}", ValueTimeToStringTime(msg[4]), Tag_1, Tag_2 + operatorSwitch(msg[2]) + msg[3]);
            return true;
        }
        /// <summary>
        /// 1037 彙總
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        private bool cond_1037(String[] msg, out String result)
        {
            result = String.Empty;
            if (msg.Count() < 8) return false;
            String msg_3 = msg[3];
            String msg_4 = msg[4];
            String msg_7 = msg[7];
            String Tag_1 = String.Empty;

            // Volume is rounded to a whole number and the seconds field to one decimal. Unlike in
            // cond_1011, msg[4] is printed as given, without dividing by 1000.
            if (0 < msg_3.Length)
            {
                msg_3 = Convert.ToDouble(msg[3]).ToString("0");
            }
            if (0 < msg_4.Length)
            {
                msg_4 = Convert.ToDouble(msg[4]).ToString("0.0");
            }

            // msg[7] picks the inner (1) or outer (2) side. Any other value leaves Tag_1 empty, so
            // only the comparison word and volume appear.
            if (1 == Convert.ToDouble(msg_7))
            {
                Tag_1 = msg_4 + "秒內,單量[內盤]累計量";
            }
            else if (2 == Convert.ToDouble(msg_7))
            {
                Tag_1 = msg_4 + "秒內,單量[外盤]累計量";
            }

            result = String.Format("{0}{1}{2}", Tag_1, operatorSwitch(msg[2]), msg_3);
            return true;
        }
        /// <summary>
        /// 1038 彙總
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        private bool cond_1038(String[] msg, out String result)
        {
            result = String.Empty;
            if (msg.Count() < 8) return false;
            String Tag_1 = string.Empty;
            String Tag_2 = string.Empty;
            String Tag_3 = string.Empty;

            // msg_tmp first holds the price comparison used in Tag_3. It is then reused for the
            // optional volume clause and the limit-up suffix.
            String msg_tmp = operatorSwitch(msg[2]) + msg[3];

            if (!xPrice.TryGetValue(this.StringToDecimal(msg[5]), out Tag_1))
            {
                Tag_1 = "??";
            }
            Tag_3 = @"[" + Tag_1 + @"]" + msg_tmp;


            // The volume clause is added only when msg[7] is a yVolume code, and it uses msg[6] as
            // its operator and msg[4] as its amount.
            if (yVolume.TryGetValue(this.StringToDecimal(msg[7]), out Tag_2))
            {
                msg_tmp = " 且 [" + Tag_2 + @"]" + operatorSwitch(msg[6]) + msg[4];
            }
            else
            {
                msg_tmp = String.Empty;
            }

            // The optional ninth field, when present and equal to 1, adds the "漲停鎖死" alternative.
            // The Count check lets an array of exactly eight fields through without reading past
            // its end.
            if (msg.Count() > 8 && this.StringToDecimal(msg[8]) == decimal.One)
            {
                msg_tmp = msg_tmp + " 或 漲停鎖死";
            }

            // A trailing semicolon is added only when something follows the price clause. Example:
            // "[成交價]大於50 且 [總量]大於等於1000;" has one, while a bare "[成交價]大於50" has none.
            if (msg_tmp != String.Empty)
                msg_tmp += ";";

            result = String.Format("{0}{1}", Tag_3, msg_tmp);

            return true;
        }
        /// <summary>
        /// 1039 彙總
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        private bool cond_1039(String[] msg, out String result)
        {
            result = String.Empty;
            if (msg.Count() < 8) return false;
            // msg[6] is compared as text: only exactly "1" gives sell wording with ">". Anything
            // else, "1.0" included, gives buy wording with "<". Example: msg[3]=50 and msg[6]="1"
            // give "成交價=賣價=50，成交價>50條件取消".
            String msg_1 = msg[6].Equals("1") ? "賣" : "買";
            String msg_3 = msg[3];
            String msg_2 = msg[6].Equals("1") ? ">" : "<";
            result = String.Format("成交價={0}價={1}，成交價{2}{1}條件取消", msg_1, msg_3, msg_2);
            return true;
        }
        /// <summary>
        /// 1041,1042 彙總
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        private bool cond_1041_1042(String[] msg, out String result)
        {
            result = String.Empty;
            if (msg.Count() < 7) return false;

            // Only the exact text "0" in msg[3] selects the market-price wording. Any other text,
            // including "0.0", goes to the limit-price branch.
            int SelectCase = ("0" == msg[3]) ? 1 : 0;
            String msg_B = String.Empty;
            // Code 1041 gives bid-side wording bounded by the limit-up price. Any other code
            // routed here, meaning 1042, gives ask-side wording bounded by limit-down.
            String msg_S = ("1041" == msg[0]) ? "買" : "賣";
            String msg_LD = ("1041" == msg[0]) ? "<=漲停價" : ">=跌停價";
            String msg_C = ("1041" == msg[0]) ? "<" : ">";
            String msg_3 = msg[3];

            switch (SelectCase)
            {
                case 1:
                    // The market branch leaves msg_B empty, so the result is this sentence alone.
                    msg_3 = String.Format("{0}一價=[市價] 且 {1}一量{2}{3} 或 {4}一價{5}", msg_S, msg_S, operatorSwitch(msg[6]), msg[4], msg_S, msg_LD);
                    break;
                default:
                    msg_B = String.Format("{0}一價=[{1}] 且 {2}一量{3}{4}", msg_S, msg_3, msg_S, operatorSwitch(msg[6]), msg[4]);

                    // Only operator code 2 on msg[6] adds the alternatives of a price beyond
                    // msg[3] or an empty first level. Example for 1041 with msg[3]=50, msg[4]=10,
                    // msg[6]=2: "買一價=[50] 且 買一量小於等於10 或 買一價 < 50 或 買一量為空".
                    if (2 == this.StringToDecimal(msg[6]))
                    {
                        msg_3 = String.Format(" 或 {0}一價 {1} {2} 或 {3}一量為空", msg_S, msg_C, msg_3, msg_S);
                    }
                    else
                    {
                        msg_3 = "";
                    }
                    break;
            }

            result = String.Format("{0}{1}", msg_B, msg_3);
            return true;
        }

        /// <summary>
        /// 2001 啟動時間
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="specialMark"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        private bool cond_2001(String[] msg, String specialMark, out String result)
        {
            result = String.Empty;
            if (msg.Count() < 8) return false;
            string Tag_1 = string.Empty;
            string Str_Val = msg[4];


            // A mark with 'Q' as its eighth character gets the quantity-condition label; a null or
            // empty mark, or any other character there, gets the timed label. A non-empty mark is
            // indexed directly, so it must have at least eight characters.
            if ((!string.IsNullOrEmpty(specialMark)) && 'Q' == specialMark[7])
            {
                Tag_1 = "定量條件 啟動時間:";
            }
            else
            {
                Tag_1 = "定時條件 啟動時間:";
            }

            // msg[4] is handled like ValueTimeToStringTime but without colons. Any fraction is cut
            // off and the rest padded to six digits, then at most six are kept: "93000.5" becomes
            // "093000".
            int VPoint = Str_Val.IndexOf('.');
            if (VPoint != -1)
            {
                Str_Val = Str_Val.Substring(0, VPoint);
            }


            Str_Val = Str_Val.PadLeft(6, '0').Substring(0, 6);
            result = string.Format("{0}{1}{2}", Tag_1, operatorSwitch(msg[2]), Str_Val);

            return true;
        }

        /// <summary>
        /// 3010 追價條件 log
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        private bool cond_3010(String[] msg, out String result)
        {
            result = String.Empty;
            if (msg.Count() < 6) return false;
            // msg[5] is the base price and msg[4] the pullback in ticks. Example: msg[1]="2330",
            // msg[5]="600", msg[4]="3" gives "2330 啟動監控基準價600 高點回檔3個tick".
            result = String.Format("{0} 啟動監控基準價{1} 高點回檔{2}個tick", msg[1],
                msg[5], msg[4]);
            return true;
        }

        /// <summary>
        /// 3011 目標價移動出場 log
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        private bool cond_3011(String[] msg, out String result)
        {
            result = String.Empty;
            if (msg.Count() < 7) return false;

            string Tag_1 = msg[3];
            // Only the exact text "-1" means market price; "-1.0" is printed as it is.
            Tag_1 = "-1" == Tag_1 ? "市價" : Tag_1;

            string Tag_2 = string.Empty;
            decimal Tag_3 = this.StringToDecimal(msg[6]);

            // msg[6] picks the unit: 0 gives tick, 1 percent, 2 dollars ("元"), and any other value
            // " ?". Unparsable text counts as 0, so it shows as tick.
            Tag_2 = decimal.Zero == Tag_3 ? " tick" : decimal.One == Tag_3 ? " %" : new decimal(2) == Tag_3 ? " 元" : " ?";

            // Example: msg[3]="-1", msg[4]="2", msg[6]="1", msg[5]="612" gives "移动出場 啟動價[市價]回檔2 %,
            // 浮動監控高價612", placed after msg[1].
            Tag_1 = String.Format("移動出場 啟動價[{0}]回檔{1}{2}, 浮動監控高價{3}", Tag_1, msg[4], Tag_2, msg[5]);
            result = String.Format("{0}{1}", msg[1], Tag_1);
            return true;
        }
    }
}
