/*
 * Holds watch-list groups in memory. Inter is a list of InterGroup, and each group is a list of
 * InterData items. NewGroup and NewInter each parse one stored text value into a new entry and
 * append it to the end. FindGroup and FindInterData use exact, case-sensitive matching and return
 * the first match or null. Disposing an Inter disposes and clears each group, then clears itself.
 */
using System;
using System.Collections.Generic;

namespace TorneNex
{
    #region 自選股 (ITAxCodeInterface.TSInter)

    /// <summary>
    /// 自選股群組集合 (%HOME%\tab\%UID%.ins 的 FOLDER_V01 段落)
    /// </summary>
    public class Inter : List<InterGroup>, IDisposable
    {
        /// <summary>
        /// 依群組名稱尋找群組
        /// </summary>
        public InterGroup FindGroup(string name)
        {
            // string.Equals here is ordinal and case-sensitive, so "Main" does not match "main".
            return Find(g => g.Name.Equals(name));
        }

        /// <summary>
        /// 新增群組, text 為 FOLDER_V01 的值 "群組名稱;段落"
        /// </summary>
        public InterGroup NewGroup(string text)
        {
            if (string.IsNullOrEmpty(text))
                return null;

            // Example: "Stocks;03" gives Name "Stocks" and Code "03". Without ';', Code is the
            // current Count as two digits, so a third group (Count 2) gets "02"; the
            // hundred-and-first group gets "100".
            int pos = text.IndexOf(';');
            InterGroup group = new InterGroup
            {
                Name = (pos >= 0) ? text.Substring(0, pos) : text,
                Code = (pos >= 0) ? text.Substring(pos + 1) : string.Format("{0:00}", Count)
            };
            Add(group);
            return group;
        }

        public void Dispose()
        {
            foreach (InterGroup group in this)
                group.Dispose();
            Clear();
        }
    }

    /// <summary>
    /// 自選股群組
    /// </summary>
    public class InterGroup : List<InterData>, IDisposable
    {
        public string Name { get; set; } = string.Empty;            // 群組名稱
        public string Code { get; set; } = string.Empty;            // ins 檔段落

        /// <summary>
        /// 依商品代碼尋找
        /// </summary>
        public InterData FindInterData(string code)
        {
            return Find(d => d.Code.Equals(code));
        }

        /// <summary>
        /// 新增商品, text 為段落內的值 "代碼:名稱;市場;" (空值佔一個位置)
        /// </summary>
        public InterData NewInter(string text)
        {
            // Only null is rejected; an empty string still adds an item with an empty Code.
            if (text == null)
                return null;

            InterData data = new InterData();
            // Example: "2330:ABC;1;" gives Code "2330" and Name "ABC". Only the text before the
            // first ';' after the colon is kept. Mkt, Seq and Alert are left at their defaults for
            // the caller to set.
            int pos = text.IndexOf(':');
            if (pos >= 0)
            {
                data.Code = text.Substring(0, pos).Trim();
                string name = text.Substring(pos + 1);
                int end = name.IndexOf(';');
                data.Name = ((end >= 0) ? name.Substring(0, end) : name).Trim();
            }
            else
            {
                // Without a colon, spaces and semicolons are trimmed from both ends, so "1101;"
                // gives Code "1101".
                data.Code = text.Trim(' ', ';');
            }
            Add(data);
            return data;
        }

        public void Dispose()
        {
            Clear();
        }
    }

    /// <summary>
    /// 自選股商品
    /// </summary>
    public class InterData
    {
        public string Code { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public SymbMarket Mkt { get; set; }                         // 市場別
        public int Seq { get; set; }                                // ins 檔序號
        public bool Alert { get; set; }                             // 警示(盯盤)
    }

    #endregion
}
