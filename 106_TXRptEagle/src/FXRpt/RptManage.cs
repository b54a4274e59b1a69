/*
 * Keeps a lookup from condition id strings to grid rows, plus a queue of account and condition
 * notices that are pushed one at a time and drained in batches. Clear empties both.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TorneNex;

namespace TX_RptEagle
{
    class RptManage
    {
        readonly Dictionary<string, DataGridViewRow> Map;
        readonly ProxyQueueEx<NoticeData> Que;
        public bool IsReady { get; set; }
        public RptManage()
        {
            Map = new Dictionary<string, DataGridViewRow>();
            Que = new ProxyQueueEx<NoticeData>();
        }

        /// <summary>
        /// Null or empty ids and null rows are ignored, and an id already present has its row
        /// replaced, so each id maps to at most one row.
        /// </summary>
        public void AddRpt(string condid, DataGridViewRow row)
        {
            if (!string.IsNullOrEmpty(condid) && row != null)
            {
                if (Map.ContainsKey(condid))
                {
                    Map[condid] = row;
                    return;
                }
                Map.Add(condid, row);
            }
        }

        public void RemoveRpt(string condid)
        {
            if (!string.IsNullOrEmpty(condid) && Map.ContainsKey(condid))
            {
                Map.Remove(condid);
            }
        }

        /// <summary>
        /// Returns null when the id is not registered.
        /// </summary>
        public DataGridViewRow TryGetRpt(string condid)
        {
            DataGridViewRow row;
            if (Map.TryGetValue(condid,out row))
            {
                return row;
            }
            return null;
        }

        public void PushQueue(string acc, string condid)
        {
            Que.Push(new NoticeData() { acno = acc, Condid = condid });
        }

        public List<NoticeData> PopQueue()
        {
            var list = new List<NoticeData>();
            NoticeData data;
            // Takes what Pop returns and dequeues from it until TryDequeue fails, adding each
            // notice to the list, so an empty list means nothing was dequeued.
            for (var que = Que.Pop(); que.TryDequeue(out data);) list.Add(data);
            return list;
        }
        public void Clear()
        {
            Map.Clear();
            Que.Reset();
        }
    }
    class NoticeData
    {
        public string acno = string.Empty;
        public string Condid = string.Empty;
    }
}
