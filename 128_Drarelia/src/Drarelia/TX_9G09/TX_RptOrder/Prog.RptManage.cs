/*
 * Maps order numbers to grid rows and buffers pending notices in two dictionaries that swap roles.
 * QNo picks which dictionary receives PushQueue entries. PopQueue flips QNo, clears the new push
 * dictionary and returns the one just filled. A returned dictionary stays usable until the next
 * PopQueue clears it. Clear resets both maps and QNo.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace TX_RptOrder
{
	class RptManage
	{
		public bool IsReady { get; set; }

		/// <summary>
		/// Holds 0 or 1 to choose the push dictionary; only PopQueue toggles it.
		/// </summary>
		private int QNo;

		///<summary>
		///Key=委託書號, Value=報價項目表格的 Row(列)
		///</summary>
		private readonly Dictionary<string, DataGridViewRow> Map;

		/// <summary>
		/// 揭示通知 queue. Key=委託書號, Value=NoticeData
		/// </summary>
		private readonly Dictionary<string, NoticeData> Queue1;

		/// <summary>
		/// 揭示通知 queue. Key=委託書號, Value=NoticeData
		/// </summary>
		private readonly Dictionary<string, NoticeData> Queue2;

		public RptManage()
		{
			QNo = 0;
			Map = new Dictionary<string, DataGridViewRow>();
			Queue1 = new Dictionary<string, NoticeData>();
			Queue2 = new Dictionary<string, NoticeData>();
		}

		/// <summary>
		/// 增修 "報價項目" 的一個實例. Key=委託書號, Value=報價項目表格的 Row(列)
		/// </summary>
		public void AddRpt(string oseq, DataGridViewRow row)
		{
			if (!string.IsNullOrEmpty(oseq) && row != null)
			{
				// A repeated order number replaces its row instead of making Add throw.
				if (Map.ContainsKey(oseq)) Map[oseq] = row;
				else Map.Add(oseq, row);
			}
		}

		/// <summary>
		/// 移除 "報價項目" 的一個實例. Key=委託書號, Value=報價項目表格的 Row(列)
		/// </summary>
		public void RemoveRpt(string oseq)
		{
			if (!string.IsNullOrEmpty(oseq)
			&& Map.ContainsKey(oseq))
				Map.Remove(oseq);
		}

		/// <summary>
		/// 取得 "報價項目" 的一個實例. Key=委託書號, Value=報價項目表格的 Row(列)
		/// </summary>
		public DataGridViewRow TryGetRpt(string oseq)
		{
			// Yields null for an unmapped number, so callers must check.
			if (Map.TryGetValue(oseq, out DataGridViewRow row))
				return row;
			else return null;
		}

		public bool IsExistInQueue(string oseq)
		{
			// True while a notice is pending or still in the last popped dictionary.
			if (Queue1.ContainsKey(oseq) || Queue2.ContainsKey(oseq))
				return true;
			else
				return false;
		}

		public void RemoveQueueRpt(string oseq)
		{
			if (Queue1.ContainsKey(oseq)) Queue1.Remove(oseq);
			if (Queue2.ContainsKey(oseq)) Queue2.Remove(oseq);
		}

		public void PushQueue(SymbMarket market, string acc, string seq)
		{
			Dictionary<string, NoticeData> queue;
			// A number still in the popped dictionary is skipped, and one already pending is not
			// added twice.
			if ((queue = Queue(false)) != null && queue.ContainsKey(seq)) return;
			if ((queue = Queue(true)) != null && !queue.ContainsKey(seq))
				queue.Add(seq, new NoticeData { mkt = market, acno = acc, oseq = seq });
		}

		public Dictionary<string, NoticeData> PopQueue()
		{
			// For example, QNo going from 0 to 1 clears Queue2 as the push target and returns
			// Queue1.
			QNo = QNo == 0 ? 1 : 0;
			Dictionary<string, NoticeData> queue;
			if ((queue = Queue(true)) != null) queue.Clear();
			return Queue(false);
		}

		private Dictionary<string, NoticeData> Queue(bool push = true)
		{
			// QNo 0 pushes to Queue1 and pops Queue2; QNo 1 swaps them.
			if (push) return QNo == 0 ? Queue1 : Queue2;
			else return QNo == 0 ? Queue2 : Queue1;
		}

		public void Clear()
		{
			// Makes Queue1 the push target again, as after construction.
			QNo = 0;
			Map.Clear();
			Queue1.Clear();
			Queue2.Clear();
		}
	}

	class NoticeData
	{
		public SymbMarket mkt;
		public string acno = string.Empty;
		public string oseq = string.Empty;
	}
}
