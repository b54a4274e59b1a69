/*
 * Loads a table of HHMM times and ratios from a per-user ini file. If the file has no positive
 * count, it builds a 54-row default table and writes that back to the file. Later, it multiplies
 * an amount by the ratio of the latest table time not after a given time. Initialize must run
 * first; until then Count is 0 and TimeEstimate returns 0.
 */
using System;
using System.Linq;
using TorneNex;

namespace DALVIREL
{
    class TseEstimate
    {
        int Count;
        decimal[] Ratio;
        decimal[] Time;

        /// <summary>
        /// Text that cannot be converted yields 0 instead of throwing, and callers treat 0 as
        /// missing.
        /// </summary>
        decimal StringToDecimal(string value)
        {
            try {
            	return Convert.ToDecimal(value);
            } catch {
            	return 0;
            }
        }

        void LoadDefault()
        {   //매매거래제도 변경(2009.01.20)
            Count = 54;     //9:00~18:05, 5분 간격
            Ratio = new decimal[Count];
            Time = new decimal[Count];

            decimal[] tsc = new decimal[] {
                14.99M,  9.48M,  7.12M,  5.83M,  4.99M,  4.42M,  3.99M,  3.66M,  3.39M,  3.18M,  2.99M,  2.83M,  2.70M,  2.58M,  2.48M,  2.39M,  2.30M,  2.23M,  2.15M,  2.09M,
         	    2.03M,  1.97M,  1.92M,  1.87M,  1.83M,  1.79M,  1.74M,  1.71M,  1.67M,  1.63M,  1.60M,  1.57M,  1.54M,  1.51M,  1.48M,  1.46M,  1.43M,  1.41M,  1.38M,  1.36M,
         	    1.34M,  1.32M,  1.30M,  1.28M,  1.25M,  1.23M,  1.21M,  1.19M,  1.17M,  1.14M,  1.12M,  1.09M,  1.06M,  1.00M
            };  //18:05부터는 주문증거금 부과안함

            // Times are stored as HHMM numbers, and the minute is advanced before each entry.
            // Traced, this gives Time[0] = 905, Time[11] = 1000 and Time[53] = 1330.
            decimal tm = 9;
            decimal ms = 0;
            for (int i = 0; i < Count; i++)
            {
                if ((ms += 5) >= 60) { tm++; ms = 0; }
                Time[i] = tm * 100 + ms;
                Ratio[i] = tsc[i];
            }
        }

        public void Initialize(string home, string name)
        {
            IniFile ini = new IniFile($@"{home}\user\{name}\TSC_RatioOption.ini");

            // A missing, unparsable or non-positive TOTAL_COUNT triggers the defaults, which are
            // then saved along with START_TIME 0900.
            if ((Count = Convert.ToInt32(StringToDecimal(ini.getKeyValue("RATION.", "TOTAL_COUNT", "")))) <= 0)
            {
                LoadDefault();
                ini.setKeyValue("OPTION.", "START_TIME", "0900");
                ini.setKeyValue("RATION.", "TOTAL_COUNT", Count.ToString());
                for (int i = 0; i < Count; i++)
                {
                    // Each row is saved under key i+1 as "HHMM,ratio", for example 1 = 0905,14.99,
                    // which is the format the else branch parses back.
                    ini.setKeyValue("RATION.", $@"{i + 1}", $@"{Time[i].ToString("0000")},{Ratio[i]}");
                }
            }
            else
            {
                Ratio = new decimal[Count];
                Time = new decimal[Count];

                for (int i = 0; i < Count; i++)
                {
                    string[] row = ini.getKeyValue("RATION.", $@"{i + 1}", "").Split(',');
                    // A row with fewer than two comma-separated fields keeps time 0 and ratio 0.
                    if (row != null && row.Count() >= 2)
                    {
                        Time[i] = StringToDecimal(row[0]);
                        Ratio[i] = StringToDecimal(row[1]);
                    }
                }
            }
            ini.Dispose();
        }

        public decimal TimeEstimate(string curr_time, string curr_amount)
        {
            // Only the first four characters are used, so "093015" becomes 930, meaning 09:30.
            decimal time = StringToDecimal((curr_time != null && curr_time.Length >= 4) ? curr_time.Substring(0, 4) : curr_time);
            decimal amount = StringToDecimal(curr_amount);

            if (time <= 0 || amount <= 0 || Count <= 0) return 0;

            decimal st_time = Time[0];                      //start time
            decimal ed_time = Time[Count - 1];               //end time
            decimal tse = 0;

            // Math.Round rounds half to even here, so an amount of 2.5 returns 2.
            if (time >= ed_time) return Math.Round(amount, 0);  //도달금액 : 초과 체결 불가
            if (time < st_time) return tse;                     //체결 불가

            // The break relies on times being ascending, and the last entry passed supplies the
            // ratio. With the defaults, time 912 passes 905 and 910 and stops at 915, giving
            // amount × 9.48.
            for (int i = 0; i < Count; i++)
            {
                if (time < Time[i]) break;
                tse = Math.Round(amount * Ratio[i], 0);
            }

            return tse;
        }
    }
}
