/*
 * Reads a session window of start and end times from a pipe-separated key=value message, sets the
 * current time of day from a time string, and classifies that time against the window. Pares fills
 * STime and ETime, Timing sets Current, and Alive moves Current forward before comparing its
 * HHmmss value, read as a decimal, with the window. The window must be set, with ETime above
 * STime, before Alive reports anything but None.
 */
using System;
using System.Linq;

namespace StrategyScan
{
    enum TimeState : byte
    {
        None = 0,
        Standby = 1,
        /// <summary>
        /// Wait has the same underlying value as Standby, so the two names compare equal.
        /// </summary>
        Wait = Standby,
        Alive = 2,
        Timeup = 3,
    }

    class Clock
    {
        public decimal STime { get; set; }
        public decimal ETime { get; set; }
        public DateTime Current { get; set; } = DateTime.Now;
        public TimeState State { get; set; }

        /// <summary>
        /// Keys match in any case, unknown keys are ignored, and a value that does not parse as a
        /// decimal sets the field to 0.
        /// </summary>
        public void Pares(string msg)
        {
            if (!string.IsNullOrWhiteSpace(msg))
            {
                var datas = msg.Split('|');
                if (datas != null)
                {
                    for (int i = 0; i < datas.Count(); i++)
                    {
                        var items = datas[i].Split('=');
                        if (items != null && items.Count() >= 2)
                        {
                            var key = items[0].ToLower();
                            if (key.Equals("stime"))
                            {
                                STime = StringToDecimal(items[1], 0m);
                            }
                            else if (key.Equals("etime"))
                            {
                                ETime = StringToDecimal(items[1], 0m);
                            }
                        }
                    }
                }
            }
        }

        private decimal StringToDecimal(string value, decimal defval = 0m)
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

        public void Timing(string date, string time)
        {
            if (string.IsNullOrEmpty(date) || string.IsNullOrEmpty(time))
            {
                return;
            }

            // The time is forced to six digits, for example "93000" becomes "093000" and "1234567"
            // becomes "123456".
            if (time.Length > 6)
            {
                time = time.Substring(0, 6);
            }
            else if (time.Length < 6)
            {
                var cnt = 6 - time.Length;
                for (int i = 0; i < cnt; i++)
                {
                    time = "0" + time;
                }
            }
            try
            {
                // The date argument is only checked for emptiness. The parsed result carries
                // today's date, and a string that does not parse leaves Current unchanged.
                Current = DateTime.ParseExact(time, "HHmmss", null);
            }
            catch
            {
            }
        }

        public TimeState Alive(int timespan)
        {
            if (STime > 0 && ETime > 0 && ETime > STime)
            {
                Current = Current.AddSeconds(timespan);
                // For example 09:30:00 gives the decimal 93000, which compares directly with a
                // window such as STime 84500 and ETime 134500.
                var t = StringToDecimal(Current.ToString("HHmmss"), 0m);
                // The end is exclusive: a time equal to ETime is already Timeup, while a time
                // equal to STime counts as Alive.
                State = t < STime ? TimeState.Standby : t >= ETime ? TimeState.Timeup : TimeState.Alive;
            }
            else
            {
                State = TimeState.None;
            }
            return State;
        }
    }
}
