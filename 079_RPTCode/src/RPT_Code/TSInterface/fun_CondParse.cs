/*
 * Turns Eagle condition codes into display text. Construction loads three lookup tables from the
 * XML settings file in the application folder: condition names, comparison operators, and logic
 * entries. Each logic entry is stored under its own text and again under an alternate symbol that
 * links back to it. getDescription renders one ','-separated condition through whichever table
 * knows its first part, specialCase renders single-token codes, and AxScreen.GetCondDescription
 * combines both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using TorneNex;

namespace RPTORDER
{
    class CondParser
    {
        private Dictionary<string, string> CONDMap = new Dictionary<string, string>();
        private Dictionary<string, string> COMPMap = new Dictionary<string, string>();
        private Dictionary<string, string[]> LOGMap = new Dictionary<string, string[]>();
        private XmlDocument XmlParser = null;
        private XmlNodeList COND = null;
        private XmlNodeList COMP = null;
        private XmlNodeList LOGIC = null;

        public CondParser()
        {
            parserFeature();
        }

        private void parserFeature()
        {
            // BaseDirectory normally ends with a separator, so this names the file settings in the
            // application folder. XmlResolver is set to null so that no external resource is
            // fetched while loading.
            string path = string.Format("{0}settings", AppDomain.CurrentDomain.BaseDirectory);

            XmlParser = new XmlDocument();
            XmlParser.XmlResolver = null;
            XmlParser.Load(path);
            XmlElement RtsField = XmlParser.DocumentElement;

            // For a repeated text the first entry wins; a node without the val attribute throws
            // and aborts construction.
            COND = RtsField.SelectNodes("TRCOND/Cond");
            for (int i = 0; i < COND.Count; i++)
            {
                String subcond = COND[i].InnerText;
                String desc = COND[i].Attributes["val"].Value;
                if (!CONDMap.ContainsKey(subcond))
                    CONDMap.Add(subcond, desc);
            }
            COMP = RtsField.SelectNodes("TRCOMP/Comp");
            for (int i = 0; i < COMP.Count; i++)
            {
                String symb = COMP[i].InnerText;
                String desc = COMP[i].Attributes["val"].Value;
                if (!COMPMap.ContainsKey(symb))
                    COMPMap.Add(symb, desc);
            }
            // Each Logic node adds two entries. Its text maps to an empty prefix plus val, and its
            // val1 attribute maps to the text as prefix plus tradlog. Example: text L with val1 M
            // yields LOGMap[L] = {"", val} and LOGMap[M] = {L, tradlog}.
            LOGIC = RtsField.SelectNodes("TRLOGIC/Logic");
            for (int i = 0; i < LOGIC.Count; i++)
            {
                String symb = LOGIC[i].InnerText;
                String val = LOGIC[i].Attributes["val"].Value;
                if (!LOGMap.ContainsKey(symb))
                    LOGMap.Add(symb, new string[] { String.Empty, val });

                String symb1 = LOGIC[i].Attributes["val1"].Value;
                String val1 = LOGIC[i].Attributes["tradlog"].Value;

                if (!LOGMap.ContainsKey(symb1))
                    LOGMap.Add(symb1, new string[] { symb, val1 });
            }
        }

        /// <summary>
        /// Returns true for any entry of at least two parts, even when no table knows the first
        /// part or its number does not parse; pdesc then stays empty. Tables are tried in this
        /// order: condition, logic, comparison. A comparison needs a numeric third part and renders
        /// the second part, the operator, the price and an optional logic word from the fourth
        /// part.
        /// </summary>
        public bool getDescription(string[] data, string spalmk, out String pdesc)
        {
            pdesc = string.Empty;
            if (data != null && data.Count() >= 2)
            {
                string id;
                decimal value;
                if (CONDMap.TryGetValue(data[0], out id))
                {
                    if (decimal.TryParse(data[1], out value))
                        pdesc += string.Format("[{0}->{1}]", id, transVal(data[1]));
                }
                else if (LOGMap.TryGetValue(data[0], out var logInfo))
                {
                    if (decimal.TryParse(data[1], out value))
                        pdesc += string.Format("[{0}->{1}{2}]", logInfo[1], logInfo[0], transVal(data[1]));
                }
                else if (COMPMap.TryGetValue(data[0], out id))
                {
                    if (data.Count() >= 3 && decimal.TryParse(data[2], out value))
                        pdesc += string.Format("[{0}{1}{2}{3}]", data[1], id, transPRC(data[2], spalmk), transLOG(data.Count() >= 4 ? data[3] : String.Empty));
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Known codes are DW and those starting with TM or SM. TM is followed by a six- or
        /// eight-digit time, so "TM093000" gives 09:30:00; SM gives nothing. Anything else,
        /// including an empty code, yields the unknown-parameter text.
        /// </summary>
        public string specialCase(List<String> subcond, String cond)
        {
            if (!String.IsNullOrEmpty(cond))
            {
                if (cond.Equals("DW"))//行情連線異常
                {
                    return "[行情連線異常]";
                }
                else if (cond.StartsWith("TM"))//觸價時間
                {
                    return string.Format("[觸價時間{0}以後]", transTTM(cond.Substring(2, cond.Length - 2)));
                }
                else if (cond.StartsWith("SM"))//立即啟動征券
                {
                    return String.Empty;
                }
            }
            return "[未知參數]";
        }

        /// <summary>
        /// The fifth character of SPALMK selects MilliPrice when it is 'Y', and CentPrice
        /// otherwise. An unparsable price or an SPALMK shorter than five characters yields an empty
        /// string.
        /// </summary>
        private string transPRC(string price, string SPALMK)
        {
            try
            {
                decimal prc = Convert.ToDecimal(price);
                return SPALMK.Substring(4, 1).Equals("Y") ? TAxUtility.MilliPrice(prc) : TAxUtility.CentPrice(prc, SPALMK, 4);
            }
            catch
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Formats with group separators and no decimals, so "1234567" gives "1,234,567" and "12.6"
        /// rounds to "13". Non-numeric input is returned unchanged.
        /// </summary>
        private string transVal(string oldval)
        {
            try
            {
                decimal val = Convert.ToDecimal(oldval);
                return String.Format("{0:#,##0}", val);
            }
            catch
            {
                return oldval;
            }
        }

        private string transLOG(string logval)
        {
            if (String.IsNullOrEmpty(logval))
                return String.Empty;
            if (LOGMap != null && LOGMap.Count > 0)
            {
                string[] loginfo;
                if (LOGMap.TryGetValue(logval, out loginfo))
                    return loginfo[1];
            }
            return String.Empty;
        }

        /// <summary>
        /// Splits six characters into 2:2:2 groups joined by ':'. Eight characters add a '.' and
        /// the last two, so "09300012" gives 09:30:00.12. Other lengths are returned as given.
        /// </summary>
        private string transTTM(string ttme)
        {
            try
            {
                if (ttme.Length == 6)
                    return String.Format("{0}:{1}:{2}", ttme.Substring(0, 2), ttme.Substring(2, 2), ttme.Substring(4, 2));
                if (ttme.Length == 8)
                    return String.Format("{0}:{1}:{2}.{3}", ttme.Substring(0, 2), ttme.Substring(2, 2), ttme.Substring(4, 2), ttme.Substring(6, 2));
                return ttme;
            }
            catch
            {
                return ttme;
            }
        }
    }
}
