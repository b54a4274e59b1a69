/*
 * Reads a timeup offset switch and a tick count from a pipe-separated key=value message. Keys
 * match in any case, and unknown keys are ignored. Offset becomes true only for the value "true"
 * in any case.
 */
using System;
using System.Linq;

namespace StrategyScan
{
    class TimeupOffset
    {
        public bool Offset { get; set; }
        public int Ticks { get; set; } = 1;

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
                            if (key.Equals("offset"))
                            {
                                Offset = items[1].ToLower().Equals("true");
                            }
                            else if (key.Equals("ticks"))
                            {
                                // A missing key keeps the default of 1, but a non-numeric value
                                // such as "ticks=x" sets 0.
                                Ticks = StringToInt32(items[1], 0);
                            }
                        }
                    }
                }
            }
        }

        private int StringToInt32(string value, int defval = 0)
        {
            try
            {
                return Convert.ToInt32(value);
            }
            catch
            {
                return defval;
            }
        }
    }
}
