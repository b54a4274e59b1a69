/*
 * Grid that keeps a TAxDataSource in step with its rows. After a reply fills the grid, OubUpdate
 * rebuilds the store from the cells, lets the onAfterOubUpdate handler edit values and palette
 * colors, and writes any changes back to the cells. RtsUpdate adds one real-time record as the new
 * first grid row and inserts its data at index 0 of the store. Together these keep row r of the
 * grid matched to entry r of the store.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using TorneNex;

namespace RalvoTia
{
    /// <summary>
    /// 以 TAxDataSource 保存資料的格線 (逐筆RTS成交明細等)
    /// </summary>
    [Description("超三專屬資料來源格線元件")]
    public class TAxDataSourceGrid : TAxGrid
    {
        public delegate void eventRtsUserFormatUpdate(string TxId, SSData RtsData);
        public delegate void eventAfterOubUpdate(TAxDataSource TADSource);

        [Category("HTS"), Browsable(true), Description("RTS資料寫入前自行格式化")]
        public event eventRtsUserFormatUpdate onRtsUserFormatUpdate;
        [Category("HTS"), Browsable(true), Description("電文資料填入後發生")]
        public event eventAfterOubUpdate onAfterOubUpdate;

        [Browsable(false)]
        public TAxDataSource DataSourceEx { get; } = new TAxDataSource();

        /// <summary>
        /// The all argument is ignored; this calls the parameterless AutoFit.
        /// </summary>
        public void AutoFit(bool all)
        {
            AutoFit();
        }

        /// <summary>
        /// Builds one SSData per cell, in cell order. Cells that are not TAxGridTextBoxCell
        /// contribute only their display string; Raw and the colors are not filled.
        /// </summary>
        private SSDCollection RowToData(DataGridViewRow row)
        {
            SSDCollection data = new SSDCollection();
            foreach (DataGridViewCell cell in row.Cells)
            {
                SSData item = data.TryNew();
                item.Value = Convert.ToString(cell.Value);
                if (cell is TAxGridTextBoxCell tc)
                {
                    item.Raw = tc.Raw;
                    item.Fg = tc.ForeColorIndex;
                    item.Bg = tc.BackColorIndex;
                }
            }
            return data;
        }

        public override void OubUpdate(ref IntPtr oub, ref int len_oub, bool isFMLMode)
        {
            // The base class fills the rows first. The store is then rebuilt from scratch, so
            // entries inserted earlier by RtsUpdate are dropped.
            base.OubUpdate(ref oub, ref len_oub, isFMLMode);
            DataSourceEx.Clear();
            foreach (DataGridViewRow row in Rows)
                DataSourceEx.Add(RowToData(row));
            onAfterOubUpdate?.Invoke(DataSourceEx);
            //onAfterOubUpdate 改寫的值/顏色寫回格線
            for (int r = 0; r < DataSourceEx.Count && r < Rows.Count; r++)
                for (int c = 0; c < DataSourceEx[r].Count && c < Columns.Count; c++)
                {
                    SSData item = DataSourceEx[r][c];
                    // The loop is bounded by both the store's size and the grid's size. Null
                    // entries and non-text cells are skipped. A value is assigned only when it
                    // differs, and the palette is updated only when either color index differs.
                    if (item == null || !(Rows[r].Cells[c] is TAxGridTextBoxCell tc)) continue;
                    if (Convert.ToString(tc.Value) != item.Value) tc.Value = item.Value;
                    if (tc.ForeColorIndex != item.Fg || tc.BackColorIndex != item.Bg) UpdateCellPalette(tc, item.Fg, item.Bg, false);
                }
        }

        /// <summary>
        /// RTS 原始字串 ("id\tvalue\t...") 新增一筆於首列
        /// </summary>
        public void RtsUpdate(string code, string raw)
        {
            // Nothing is added when parsing yields no pairs or when RtsUpdateMode is None.
            Dictionary<string, string> rts = TAxUtility.NoticesParse(raw);
            if (rts.Count == 0 || RtsUpdateMode == HTSRtsMode.None) return;
            int r = NewSpecRow(0);
            // A negative index means no row was created, so the store is left unchanged.
            if (r < 0) return;
            SSDCollection data = new SSDCollection();
            // Every column gets a slot in column order, even when it has no TxId or no value in
            // this record. Those slots stay empty, which keeps column index c matched to slot c.
            foreach (DataGridViewColumn col in Columns)
            {
                SSData item = data.TryNew();
                string id = (col as IHtsGridColInterface)?.TxId;
                // The TxId is normalized with PureTxId before the lookup.
                if (string.IsNullOrEmpty(id) || !rts.TryGetValue(TAxUtility.PureTxId(id), out string val)) continue;
                DataUpdate(r, col.Index, val, true);     //欄位的格式與顏色 (同電文填入的列), 再交畫面自行格式化
                item.Raw = val;
                // Value is read back after DataUpdate, so it holds the formatted cell text, while
                // Raw keeps the received string.
                item.Value = Convert.ToString(Rows[r].Cells[col.Index].Value);
                if (Rows[r].Cells[col.Index] is TAxGridTextBoxCell tc)
                {
                    item.Fg = tc.ForeColorIndex;
                    item.Bg = tc.BackColorIndex;
                }
                if (onRtsUserFormatUpdate != null)
                {
                    // Only when a handler is attached are its value and colors written back to the
                    // cell. The handler receives the column's original TxId, not the normalized
                    // one.
                    onRtsUserFormatUpdate(id, item);
                    Rows[r].Cells[col.Index].Value = item.Value;
                    UpdateCellPalette(Rows[r].Cells[col.Index], item.Fg, item.Bg, true);
                }
            }
            // Inserted at index 0 to match the new first grid row.
            DataSourceEx.Insert(0, data);
        }
    }
}
