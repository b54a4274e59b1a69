/*
 * Holds a grid's merged header layout: a header row count and a list of MergeHeader entries, each
 * with text, palette colors and a cell range. The IsMerged overloads find the entries that cover a
 * column, or a column and row. Copy rebuilds the collection from another by disposing its own
 * entries and adding fresh copies, and it depends on Dispose leaving the object reusable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace RalvoTia
{
    /// <summary>
    ///     合併表頭集合
    /// </summary>
    public class MergeHeaderCollection : IDisposable
    {
        /// <summary>
        ///     列數量
        /// </summary>
        public int RowCount { get; set; } = 1;

        /// <summary>
        ///     合併集合
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<MergeHeader> Merge { get; private set; } = new List<MergeHeader>();


        /// <summary>
        ///     合併表頭集合
        /// </summary>
        public MergeHeaderCollection()
        {
        }

        #region 公開函式

        /// <summary>
        ///     取得文字資訊
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // For example, two rows and three merges give "2列，3合併".
            return string.Format("{0}列，{1}合併", RowCount, Merge.Count);
        }


        /// <summary>
        ///     釋放資源
        /// </summary>
        public void Dispose()
        {
            // Resets to a single header row and disposes every entry, leaving the collection empty
            // but still usable.
            RowCount = 1;
            foreach (var ITEM in Merge) ITEM.Dispose();
            Merge.Clear();
            GC.SuppressFinalize(this);
        }


        /// <summary>
        ///     檢查指定的行是否合併欄位
        /// </summary>
        /// <param name="col">行</param>
        /// <param name="merge">合併集合</param>
        /// <returns>是/否</returns>
        public bool IsMerged(int col, out List<MergeHeader> merge)
        {
            // Both ends of the range count, so an entry spanning Left 2 to Right 4 matches columns
            // 2, 3 and 4; an empty list means no match.
            merge = new List<MergeHeader>();
            foreach (var ITEM in Merge)
                if (col >= ITEM.Range.Left)
                    if (col <= ITEM.Range.Right)
                        merge.Add(ITEM);
            return merge.Count > 0;
        }


        /// <summary>
        ///     檢查指定的行列是否合併欄位
        /// </summary>
        /// <param name="col">行</param>
        /// <param name="row">列</param>
        /// <param name="merge">合併屬性</param>
        /// <returns>是/否</returns>
        public bool IsMerged(int col, int row, out MergeHeader merge)
        {
            merge = null;
            // Returns the first entry in list order whose range holds both the column and the row,
            // so overlapping entries resolve to the earlier one; merge stays null when none match.
            foreach (var ITEM in Merge)
                if (col >= ITEM.Range.Left)
                    if (col <= ITEM.Range.Right)
                        if (row >= ITEM.Range.Top)
                            if (row <= ITEM.Range.Bottom)
                            {
                                merge = ITEM;
                                return true;
                            }

            return false;
        }


        /// <summary>
        ///     複製屬性
        /// </summary>
        /// <param name="source"></param>
        public void Copy(MergeHeaderCollection source)
        {
            Dispose();
            RowCount = source.RowCount;
            foreach (var ITEM in source.Merge)
            {
                // Each source entry is copied field by field into a new MergeHeader, so disposing
                // this collection later does not touch the source's entries.
                var Info = new MergeHeader
                {
                    Text = ITEM.Text,
                    BackColorIndex = ITEM.BackColorIndex,
                    ForeColorIndex = ITEM.ForeColorIndex,
                    Range = ITEM.Range
                };
                Merge.Add(Info);
            }
        }

        #endregion
    }
}
