/*
 * Parses tab-separated proxy messages into rows of key/value maps, and carries broadcast event
 * data. PxyRTM keeps the raw text for ToString, and TryGetValue finds a field by row and by the
 * last three characters of a transaction id.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TorneNex
{
    /// <summary>
    /// 超三序列化回傳電文結構
    /// </summary>
    public class TxMBcastEventArgs : EventArgs
    {
        public string _id;
        public object _msg;

        public TxMBcastEventArgs(string id, object message)
        {
            _id = id;
            _msg = message;
        }
    }

    /// <summary>
    /// A list of rows, each a map from field to value; Code holds the quote code for real-time
    /// data.
    /// </summary>
    public class PxyRTM : List<Dictionary<string, string>>, IDisposable
    {
        private string m_raw;

        public string Code = string.Empty;

        public PxyRTM()
        {
            m_raw = string.Empty;
        }

        public PxyRTM(string data, ProxyProperty prop = ProxyProperty.ppRTS)
        {
            m_raw = data;

            switch (prop)
            {
                case ProxyProperty.ppRTS:
                    // Real-time text is a code, a tab, then rows separated by newlines. The
                    // remainder must not be empty, because its last character is dropped before
                    // the split.
                    Code = TAxUtility.Parser(ref data, '\t');
                    RtsParser(data.Substring(0, data.Length - 1).Split('\n'));
                    break;
                case ProxyProperty.ppNotice:
                    // A notice becomes a single row; blank text adds no row.
                    var map = Parser(data);
                    if (map != null) Add(map);
                    break;
            }
        }

        private void RtsParser(string[] datas)
        {
            if (datas != null && datas.Any())
            {
                for (int i = 0; i < datas.Count(); i++)
                {
                    var dict = Parser(datas[i]);
                    if (dict != null) Add(dict);
                }
            }
        }

        private Dictionary<string, string> Parser(string data)
        {
            if (string.IsNullOrWhiteSpace(data)) return null;
            var map = new Dictionary<string, string>();

            char[] sep = { '\t', '\r', '\n' };
            // Tokens alternate key and value across tabs and line breaks: "31\t100\t32\t5" gives
            // {31:100, 32:5}. A trailing odd token is ignored, and a repeated key keeps its last
            // value.
            var param = data.Split(sep);

            for(int i=0, c=param.Count(); i < c && i+1 < c; i+=2)
            {
                var key = param[i].Trim();
                if(!map.ContainsKey(key))
                {
                    map.Add(key, param[i + 1]);
                }
                else
                {
                    map[key] = param[i + 1];
                }
            }
            return map;
        }

        /// <summary>
        /// 取電文代號末三碼
        /// </summary>
        private string PureId(string id)
        {
            // "X031" gives "031"; ids shorter than three characters are returned unchanged.
            if (!string.IsNullOrEmpty(id) && id.Length >= 3)
                return id.Substring(id.Length - 3);

            return id;
        }

        public bool TryGetValue(int no, string TxId, out string value)
        {
            value = string.Empty;
            // An out-of-range row, an empty id or an empty row returns false with an empty value.
            if (no >= 0 && no < Count && !string.IsNullOrEmpty(TxId))
            {
                var item = this[no];
                if (item != null && item.Count > 0)
                    return item.TryGetValue(PureId(TxId), out value);
            }

            return false;
        }

        public override string ToString()
        {
            return m_raw;
        }

        public bool IsDisposed { get; private set; }

        /// <summary>
        /// 釋放
        /// </summary>
        public void Dispose()
        {
            // Only marks the object as disposed; nothing is released.
            IsDisposed = true;
            System.GC.SuppressFinalize(this);
        }
    }
}
