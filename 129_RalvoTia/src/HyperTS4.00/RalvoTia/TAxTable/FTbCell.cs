/*
 * Holds the design-time description of a grid table. HtsTableSettings owns the cell list, the
 * merged-range rectangles, and the per-column and per-row settings. FTbCell carries each cell's
 * position, palette indices, data-mapping values and drawing options. Copying is deep: the copy
 * constructor and each Copy method dispose the current items, then rebuild the list from copies
 * made by each item's own copy constructor, so two settings objects never share a cell, column,
 * row or font. Disposal runs from the settings object down to every cell, column and row before
 * the lists are emptied. The Content serialization attributes make the designer write out the list
 * items, because the list properties themselves have private setters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using TorneNex;

namespace RalvoTia
{
    #region 格線表格類別集

    /// <summary>
    /// 格線表格設定類別
    /// </summary>
    public class HtsTableSettings : IDisposable
    {
        /// <summary>
        /// 格線儲存格串列
        /// </summary>
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public List<FTbCell> Cells { get; private set; } = new List<FTbCell>();

        /// <summary>
        /// 儲存格合併資訊
        /// </summary>
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public List<Rectangle> Mergeds { get; private set; } = new List<Rectangle>();

        /// <summary>
        /// 格線行屬性串列
        /// </summary>
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public List<FTbColumn> Cols { get; private set; } = new List<FTbColumn>();

        /// <summary>
        /// 格線列屬性串列
        /// </summary>
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public List<FTbRow> Rows { get; private set; } = new List<FTbRow>();

        /// <summary>
        /// 內部使用參數
        /// </summary>
        private bool _disposed;

        /// <summary>
        /// 建構式
        /// </summary>
        public HtsTableSettings()
        {
            // The lists are created by their property initializers, so a new settings object
            // starts with zero rows and zero columns, and ToString gives "0列 x 0行".
            _disposed = false;
        }

        /// <summary>
        /// 建構式
        /// </summary>
        /// <param name="settings">格線表格設定類別</param>
        public HtsTableSettings(HtsTableSettings settings)
        {
            _disposed = false;
            // Each Copy call first disposes this object's current items, which are still the empty
            // initial lists here. A null settings argument throws on the first member access.
            // Merges are copied as values; cells, columns and rows are copied as new objects.
            CopyCells(settings.Cells);
            CopyMergeds(settings.Mergeds);
            CopyCols(settings.Cols);
            CopyRows(settings.Rows);
        }

        /// <summary>
        /// 解構式
        /// </summary>
        ~HtsTableSettings()
        {
            // The finalizer passes false, so only the disposed flag is set; the owned cells,
            // columns and rows are left alone because they may already have been finalized.
            Dispose(false);
        }
        /// <summary>
        /// 列数
        /// </summary>
        public int RowNum { get { return Rows.Count; } }
        /// <summary>
        /// 行數
        /// </summary>
        public int ColNum { get { return Cols.Count; } }
        /// <summary>
        /// 釋放格線表格資源
        /// </summary>
        /// <param name="disposing">是否已呼叫過Dispose函數</param>
        private void Dispose(bool disposing)
        {
            // The flag makes every Dispose call after the first do nothing.
            if (!_disposed)
            {
                if (disposing)
                {
                    // Each cell disposes its own font before the list is emptied; columns follow,
                    // then rows.
                    foreach (FTbCell tmpCell in Cells)
                    {
                        tmpCell.Dispose();
                    }
                    Cells.Clear();
                    foreach (FTbColumn tmpCol in Cols)
                    {
                        tmpCol.Dispose();
                    }
                    Cols.Clear();
                    foreach (FTbRow tmpRow in Rows)
                    {
                        tmpRow.Dispose();
                    }
                    // With Rows and Cols emptied, RowNum and ColNum both read 0 after disposal.
                    Rows.Clear();
                }
                _disposed = true;
            }
        }

        /// <summary>
        /// 覆寫ToString函式
        /// </summary>
        /// <returns>回傳格線表格列與行的文字描述</returns>
        public override string ToString() => string.Format("{0}列 x {1}行", RowNum, ColNum);

        /// <summary>
        /// 格線表格儲存格拷貝函數
        /// </summary>
        /// <param name="sourceCells">來源格線表格儲存格串列</param>
        public void CopyCells(List<FTbCell> sourceCells)
        {
            // A null source leaves the current cells untouched. Otherwise the old cells are
            // disposed, not just removed, so their fonts are released before the copies replace
            // them.
            if (sourceCells != null)
            {
                foreach (FTbCell tmpCell in Cells)
                {
                    tmpCell.Dispose();
                }
                Cells.Clear();
                foreach (FTbCell tmpCell in sourceCells)
                {
                    // The FTbCell copy constructor gives each copy its own Font, so disposing the
                    // source settings later does not affect these cells.
                    Cells.Add(new FTbCell(tmpCell));
                }
            }
        }
        /// <summary>
        /// 格線表格儲存格合併資訊拷貝函數
        /// </summary>
        /// <param name="sourceMergeds">來源格線表格儲存格合併資訊</param>
        public void CopyMergeds(List<Rectangle> sourceMergeds)
        {
            if (sourceMergeds != null)
            {
                // Rectangle is a value type, so each Add stores an independent copy, and later
                // changes to the source list do not reach this one.
                Mergeds.Clear();
                foreach (Rectangle tmpRec in sourceMergeds)
                {
                    Mergeds.Add(tmpRec);
                }
            }
        }
        /// <summary>
        /// 格線表格行屬性拷貝函數
        /// </summary>
        /// <param name="sourceCols">來源格線表格行屬性串列</param>
        public void CopyCols(List<FTbColumn> sourceCols)
        {
            // Same pattern as CopyCells: null keeps the current columns; otherwise the old columns
            // are disposed and each source column is re-created through its copy constructor.
            if (sourceCols != null)
            {
                foreach (FTbColumn tmpCol in Cols)
                {
                    tmpCol.Dispose();
                }
                Cols.Clear();
                foreach (FTbColumn tmpCol in sourceCols)
                {
                    Cols.Add(new FTbColumn(tmpCol));
                }
            }
        }
        /// <summary>
        /// 格線表格列屬性拷貝函數
        /// </summary>
        /// <param name="sourceRows">來源格線表格列屬性串列</param>
        public void CopyRows(List<FTbRow> sourceRows)
        {
            // Same pattern for rows; FTbRow owns no font, so disposing the old rows only drops
            // them.
            if (sourceRows != null)
            {
                foreach (FTbRow tmpRow in Rows)
                {
                    tmpRow.Dispose();
                }
                Rows.Clear();
                foreach (FTbRow tmpRow in sourceRows)
                {
                    Rows.Add(new FTbRow(tmpRow));
                }
            }
        }
        /// <summary>
        /// 格線表格屬性的Dispose函數
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Called after Dispose(true) so the finalizer, which would only set the flag again,
            // does not run.
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// 格線表格儲存格類別
    /// </summary>
    public class FTbCell : IDisposable
    {
        /// <summary>
        /// 預設建構式
        /// </summary>
        public FTbCell()
        {
            // Defaults are position 0,0, empty text and data id, palette indices set to Disable,
            // no transfer mode, no attribute flags, no font of its own, and a visible border.
            RowIndex = ColIndex = 0;
            RtsTime = 0L;
            Raw = string.Empty;
            BackColorIndex = HTSColorIndex.Disable;
            ForeColorIndex = HTSColorIndex.Disable;
            TxLength = 0;
            TxId = string.Empty;
            TxMode = HTSTxMode.None;
            Attributes = (ulong)HTSAttribute.NONE;
            Skip = false;
            TxSeqNo = 0;
            TxSeqNo = 0;
            RtsShowyMode = HTSRtsShowyMode.None;
            Gradient = 0;
            Angle = 0.0f;
            Text = string.Empty;
            Alignment = DataGridViewContentAlignment.NotSet;
            Font = null;
            Border = true;
        }
        /// <summary>
        /// 建構式
        /// </summary>
        /// <param name="row">列索引值</param>
        /// <param name="col">行索引值</param>
        public FTbCell(int row, int col)
        {
            // Same defaults as the parameterless constructor, but with the given row and column
            // position.
            RowIndex = row;
            ColIndex = col;
            Raw = string.Empty;
            RtsTime = 0L;
            BackColorIndex = HTSColorIndex.Disable;
            ForeColorIndex = HTSColorIndex.Disable;
            TxLength = 0;
            TxId = string.Empty;
            TxMode = HTSTxMode.None;
            Attributes = (ulong)HTSAttribute.NONE;
            Skip = false;
            TxSeqNo = 0;
            RtsShowyMode = HTSRtsShowyMode.None;
            Gradient = 0;
            Angle = 0.0f;
            Text = string.Empty;
            Alignment = DataGridViewContentAlignment.NotSet;
            Font = null;
            Border = true;
        }
        /// <summary>
        /// 拷貝建構式
        /// </summary>
        /// <param name="cell">拷貝來源</param>
        public FTbCell(FTbCell cell)
        {
            RowIndex = cell.RowIndex;
            ColIndex = cell.ColIndex;
            Raw = cell.Raw;
            RtsTime = cell.RtsTime;
            BackColorIndex = cell.BackColorIndex;
            ForeColorIndex = cell.ForeColorIndex;
            TxLength = cell.TxLength;
            TxId = cell.TxId;
            TxMode = cell.TxMode;
            Attributes = cell.Attributes;
            Skip = cell.Skip;
            TxSeqNo = cell.TxSeqNo;
            RtsShowyMode = cell.RtsShowyMode;
            Gradient = cell.Gradient;
            Angle = cell.Angle;
            Text = cell.Text;
            Alignment = cell.Alignment;
            // The font is rebuilt from name, size and style rather than shared, so disposing
            // either cell leaves the other's font usable.
            Font = (cell.Font == null) ? null : new Font(cell.Font.Name, cell.Font.Size, cell.Font.Style);
            Border = cell.Border;
            // AxUpdateTime is a plain public field and is copied here; the other constructors
            // leave it at its empty initializer.
            AxUpdateTime = cell.AxUpdateTime;
        }
        /// <summary>
        /// 設計工具序列化建構式(參數依屬性名稱排序)
        /// </summary>
        public FTbCell(DataGridViewContentAlignment alignment, float angle, ulong attributes, HTSColorIndex backColorIndex, bool border, int colIndex, Font font,
            HTSColorIndex foreColorIndex, int gradient, string raw, int rowIndex, HTSRtsShowyMode rtsShowyMode, long rtsTime, bool skip,
            string text, string txId, int txLength, HTSTxMode txMode, int txSeqNo)
        {
            // Parameters follow the property names in alphabetical order. The given Font reference
            // is stored as is, so this cell disposes that same object in Dispose.
            Alignment = alignment;
            Angle = angle;
            Attributes = attributes;
            BackColorIndex = backColorIndex;
            Border = border;
            ColIndex = colIndex;
            Font = font;
            ForeColorIndex = foreColorIndex;
            Gradient = gradient;
            Raw = raw;
            RowIndex = rowIndex;
            RtsShowyMode = rtsShowyMode;
            RtsTime = rtsTime;
            Skip = skip;
            Text = text;
            TxId = txId;
            TxLength = txLength;
            TxMode = txMode;
            TxSeqNo = txSeqNo;
        }

        /// <summary>
        /// 列索引值
        /// </summary>
        [Browsable(false)]
        public int RowIndex { get; set; }

        /// <summary>
        /// 行索引值
        /// </summary>
        [Browsable(false)]
        public int ColIndex { get; set; }

        /// <summary>
        /// 原文
        /// </summary>
        [Browsable(false)]
        public string Raw { get; set; }

        /// <summary>
        /// 更新時間
        /// </summary>
        [Browsable(false)]
        public long RtsTime { get; set; }

        /// <summary>
        /// 背景色盤索引值
        /// </summary>
        [Browsable(true), Category("HTS"), Description("背景色盤顏色索引值")]
        [Editor(typeof(ProClrIdxUITypeEditor), typeof(UITypeEditor))]
        public HTSColorIndex BackColorIndex { get; set; }

        /// <summary>
        /// 前景做盤索引值
        /// </summary>
        [Browsable(true), Category("HTS"), Description("前景色盤顏色索引值")]
        [Editor(typeof(ProClrIdxUITypeEditor), typeof(UITypeEditor))]
        public HTSColorIndex ForeColorIndex { get; set; }

        /// <summary>
        /// 資料對應長度
        /// </summary>
        [Browsable(true), Category("HTS"), Description("資料對應長度")]
        public int TxLength { get; set; }
        /// <summary>
        /// 資料對應Id
        /// </summary>
        [Browsable(true), Category("HTS"), Description("資料對應Id")]
        public string TxId { get; set; }
        /// <summary>
        /// 資料傳輸模式
        /// </summary>
        [Browsable(true), Category("HTS"), Description("資料傳輸模式")]
        public virtual HTSTxMode TxMode { get; set; }
        /// <summary>
        /// 格線資料顯示屬性
        /// </summary>
        [Browsable(true), Category("HTS"), Description("資料顯示屬性")]
        [Editor(typeof(ProAttrUITypeEditor), typeof(UITypeEditor))]
        public ulong Attributes { get; set; }
        /// <summary>
        /// 跳過資料屬性
        /// </summary>
        [Browsable(true), Category("HTS"), Description("資料傳輸對應開關")]
        public bool Skip { get; set; }

        /// <summary>
        /// 資料對應順序
        /// </summary>
        [Browsable(true), Category("HTS"),Description("資料對應順序")]
        public int TxSeqNo { get; set; }

        /// <summary>
        /// 格線資料漸層RTS顯示模式
        /// </summary>
        [Browsable(true), Category("HTS"), Description("設定RTS以何種顯現模式來突顯資料更新")]
        public HTSRtsShowyMode RtsShowyMode { get; set; }

        /// <summary>
        /// 格線漸層顏色
        /// </summary>
        [Browsable(true), Category("HTS"), Description("漸層升降階層數")]
        public int Gradient { get; set; }

        /// <summary>
        /// 格線漸層角度
        /// </summary>
        [Browsable(true), Category("HTS"), Description("漸層角度")]
        public float Angle { get; set; }

        /// <summary>
        /// 顯示文字
        /// </summary>
        [Browsable(true), Category("HTS"), Description("顯示文字")]
        public string Text { get; set; }
        /// <summary>
        /// 文字位置
        /// </summary>
        [Browsable(true), Category("HTS"), Description("內容的位置")]
        public DataGridViewContentAlignment Alignment { get; set; }
        /// <summary>
        /// 顯示文字字型
        /// </summary>
        [Browsable(true), Category("HTS"), Description("字型")]
        public Font Font { get; set; }
        /// <summary>
        /// 是否顯示邊線
        /// </summary>
        [Browsable(true), Category("HTS"), Description("邊線")]
        public bool Border { get; set; }

        /// <summary>
        /// 更新時間(本機操作用)
        /// </summary>
        public string AxUpdateTime = string.Empty;

        /// <summary>
        /// 函式Dispose
        /// </summary>
        public void Dispose()
        {
            // Only the cell's own font holds a resource, so it is the one thing released here.
            if (Font != null)
            {
                Font.Dispose();
            }
            // Clearing the reference means a second Dispose call finds null and does nothing.
            Font = null;
            GC.SuppressFinalize(this);
        }
    }
    #endregion
}
