/*
 * Reads an XML setup file from the home folder's "tab" subfolder into two lists: quotation entries
 * from Setting/Quotation/RTS and hotkey entries from Setting/HotKey/Hot. Load opens the file,
 * finds the Setting root, then fills Rts and Hot in that order. Calling Load again appends to the
 * lists without clearing them.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using TorneNex;

namespace TX_SFC
{
	class FlashSetup
	{
		private readonly XmlDocument xDoc = new XmlDocument();
		public readonly List<RtsItem> Rts = new List<RtsItem>();
		public readonly List<HotItem> Hot = new List<HotItem>();

		public void Load(string home)
		{
			var fileName = string.Format(@"{0}\tab\SFLH_SETUP.XML", home);

			// If the file is missing or is not valid XML, Load returns quietly and both lists stay
			// as they were.
			try { xDoc.Load(fileName); }
			catch { return; }

			var root = xDoc.SelectSingleNode(@"Setting");
			if (root == null) return;

			LoadRts(root);
			LoadHot(root);
		}

		private void LoadRts(XmlNode root)
		{
			if (root == null || (root = root.SelectSingleNode(@"Quotation")) == null) return;

			var nodes = root.SelectNodes(@"RTS");
			if (nodes == null) return;

			foreach (XmlNode child in nodes)
			{
				var item = new RtsItem();
				if (item == null) continue;

				try
				{
					// A missing attribute makes the indexer return null, so .Value throws and the
					// catch skips the whole element; Add runs only after every field is set.
					item.Name = child.Attributes[@"name"].Value;
					item.Txid = child.Attributes[@"txid"].Value;
					item.PTxid = child.Attributes[@"ptxid"].Value;
					// Non-numeric text such as "abc" makes Convert throw, which also skips the
					// entry.
					item.Attr = (HTSAttribute)Convert.ToUInt64(child.Attributes[@"attr"].Value);
					item.HColor = (HTSColorIndex)Convert.ToInt32(child.Attributes[@"color"].Value);
					Rts.Add(item);
				}
				catch { }
			}
		}

		private void LoadHot(XmlNode root)
		{
			if (root == null || (root = root.SelectSingleNode(@"HotKey")) == null) return;

			var nodes = root.SelectNodes(@"Hot");
			if (nodes == null) return;

			foreach (XmlNode child in nodes)
			{
				var item = new HotItem();
				if (item == null) continue;

				try
				{
					item.Name = child.Attributes[@"name"].Value;
					item.Func = child.Attributes[@"func"].Value;
					item.Comment = child.Attributes[@"comment"].Value;
					Hot.Add(item);
				}
				catch { }
			}
		}

		public string RtsString(int no)
		{
			// An index past the end yields an empty string, e.g. no = 3 with three entries.
			return (no < Rts.Count) ? Rts[no].ToString() : string.Empty;
		}
	}

	class RtsItem
	{
		public string Name { get; set; } = string.Empty;
		public string Txid { get; set; } = string.Empty;
		public string PTxid { get; set; } = string.Empty;
		public HTSAttribute Attr { get; set; } = HTSAttribute.TA_LEFT;
		public HTSColorIndex HColor { get; set; } = HTSColorIndex.CI_CURRENT;

		public override string ToString()
		{
			// Enums are written as numbers, e.g. "A;T1;P1;2;5".
			return string.Format(@"{0};{1};{2};{3};{4}", Name, Txid, PTxid, (ulong)Attr, (int)HColor);
		}
	}

	class HotItem
	{
		public string Name { get; set; } = string.Empty;
		public string Func { get; set; } = string.Empty;
		public string Comment { get; set; } = string.Empty;
	}
}
