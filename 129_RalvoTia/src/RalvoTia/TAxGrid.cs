/*
 * A DataGridView that ties columns to message field ids, fills itself from query replies, applies
 * live quote updates, colours cells by palette index, and saves or exports its layout. OubUpdate
 * parses a reply buffer into records: tab and newline text after a fixed header, or fixed-width
 * records after a count. It then adds rows through NewSpecRow and DataUpdate, sorts, refits widths
 * and resets extension cells. RtsUpdate sends each quote map to the rows whose code column, or
 * RtsSymbolCode, matches, and writes only fields that HasNewRts accepts. GetPaletteColor resolves
 * colours from the manual palette, the colour event, the owner form and then the design palette,
 * so onInitialize sets Owner before UpdatePalette runs. Button, check, combo and spin cells are
 * drawn as images by ValueToImage and edited by clicks, a popup menu or an overlaid NumericUpDown,
 * and every user change passes through the onValueManualChanging veto.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using TorneNex;

namespace RalvoTia
{
    /// <summary>
    /// 超三專屬格線元件: 依 TxId 對應主程式電文(固定長度/FML), RTS 更新, 色盤, 欄位編輯與匯出
    /// </summary>
    [ToolboxBitmap(typeof(DataGridView))]
    [Description("超三專屬格線元件")]
    public class TAxGrid : DataGridView, IHtsPaletteInterface, IHtsTxInterface, IHtsZoomInterface, IHtsStartInterface
    {
        //**********************************************************************
        // delegates & events
        //**********************************************************************
        #region delegates & events
        public delegate void eventCellClickExec(TAxGridExCommonCell sender);
        /// <summary>
        /// Return false to reject the new value; ManualChange then leaves the cell unchanged and
        /// skips onValueManualChanged.
        /// </summary>
        public delegate bool eventValueManualChanging(TAxGridExCommonCell sender, object newValue);
        public delegate void eventValueManualChanged(TAxGridExCommonCell sender);
        public delegate void eventRtsUpdateRow(object sender, IdListEventArgs e);

        /// <summary>
        /// GetPaletteColor asks this handler only when ManualPalette lacks the index, and before it
        /// tries the owner form or the design palette.
        /// </summary>
        public event eventHtsColorRequest onHtsColorRequest;

        [Category("HTS"), Browsable(true), Description("當按下擴展儲存格控制項時發生")]
        public event eventCellClickExec onCellClickExec;
        [Category("HTS"), Browsable(true), Description("當使用者變更擴展儲存格資料前發生，返還false取消變更")]
        public event eventValueManualChanging onValueManualChanging;
        [Category("HTS"), Browsable(true), Description("當使用者變更擴展儲存格資料後發生")]
        public event eventValueManualChanged onValueManualChanged;
        [Category("HTS"), Browsable(true), Description("自行繪製儲存格內容，自行繪製須返還true")]
        public event TAxTable.eventUserPaintContent onUserPaintContent;
        [Category("HTS"), Browsable(true), Description("當RTS資料更新儲存格後發生")]
        public event TAxTable.eventRtsUpdateCell onAfterRtsUpdateCell;
        [Category("HTS"), Browsable(true), Description("當RTS資料更新列後發生")]
        public event eventRtsUpdateRow onAfterRtsUpdateRow;
        #endregion

        //FML 格線回覆表頭長度 (筆數/備用/通行碼...), 表頭之後每列以 '\n' 分隔, 欄位以 '\t' 分隔, 以 ESC 結束
        protected const int GridFMLHeadLen = 103;
        //固定長度格線回覆的筆數欄位長度
        protected const int GridFIXCountLen = 4;
        /// <summary>
        /// ESC closes both the request that MakeFMLReqs builds and the reply body that OubUpdate
        /// reads.
        /// </summary>
        protected const char GridFMLEnd = (char)0x1B;

        /// <summary>
        /// Palette indices behind the grid-level colours. A negative index leaves the matching
        /// style colour as designed, and each setter reruns UpdatePalette.
        /// </summary>
        private HTSColorIndex BgIdx = HTSColorIndex.KCLR_NONE;
        private HTSColorIndex HeadBgIdx = HTSColorIndex.KCLR_NONE;
        private HTSColorIndex HeadFgIdx = HTSColorIndex.KCLR_NONE;
        private HTSColorIndex EvenBgIdx = HTSColorIndex.KCLR_NONE;
        private HTSColorIndex OddBgIdx = HTSColorIndex.KCLR_NONE;
        /// <summary>
        /// Colours given through ManualUpdatePalette. They win over every other palette source, and
        /// entries are added or overwritten but never removed.
        /// </summary>
        private readonly Dictionary<HTSColorIndex, Color> ManualPalette = new Dictionary<HTSColorIndex, Color>();
        private readonly TAxGridZoomBase ZoomBase = new TAxGridZoomBase();
        /// <summary>
        /// Key cached from Owner.TxKeyRequest. Zero means not fetched yet, so a zero reply makes
        /// the next read ask again.
        /// </summary>
        private byte FuncKey;
        /// <summary>
        /// Set by onInitialize, or found by ZoomInitialize walking the parent chain. While it is
        /// null, colours come from the design palette and field settings have no path.
        /// </summary>
        protected TAxForm Owner;

        public TAxGrid()
        {
            DoubleBuffered = true;
            // Starts as an empty collection. PaintMergeHeader does nothing until it holds at least
            // two header rows.
            MergeHeader = new MergeHeaderCollection();
            // The static reflection field is resolved before any instance is built, so this
            // repaint hook is attached only where that field exists.
            if (MonoFirstColumn != null) HorizontalScrollBar.ValueChanged += (s, e) => Invalidate();     //捲軸值變更即依可見欄重繪 (見 OnPaint)
        }

        //**********************************************************************
        // property
        //**********************************************************************
        #region property
        [Category("HTS"), Browsable(true), Description("資料對應代碼")]
        public virtual string TxId { get; set; } = string.Empty;
        [Category("HTS"), Browsable(true), Description("資料傳輸對應型態")]
        public virtual HTSTxMode TxMode { get; set; }
        [Category("HTS"), Browsable(true), Description("資料進出對應順序")]
        public virtual int TxIOSeqNo { get; set; }
        /// <summary>
        /// When set, the grid follows this single symbol: IsRtsCodeMatch and RtsUpdate compare
        /// codes against it alone, and CollectRtsCode reports only it.
        /// </summary>
        [Category("HTS"), Browsable(true), Description("RTS商品代碼(空白時以RTS代碼欄位比對)")]
        public string RtsSymbolCode { get; set; } = string.Empty;
        /// <summary>
        /// None turns off every RTS path. For a RtsSymbolCode grid, Insert and Append add a row per
        /// update, and any other mode overwrites row 0.
        /// </summary>
        [Category("HTS"), Browsable(true), Description("RTS更新模式")]
        public HTSRtsMode RtsUpdateMode { get; set; } = HTSRtsMode.Update;
        [Category("HTS"), Browsable(true), Description("設定RTS以何種顯示模式來突顯資料更新")]
        public HTSRtsShowyMode RtsShowyMode { get; set; }
        [Category("HTS"), Browsable(true), Description("選取列的顯示樣式")]
        public HTSSelectionStyle SelectionStyle { get; set; }
        /// <summary>
        /// NewSpecRow enforces this limit. At the limit it drops the last data row to make room, or
        /// refuses an insert that would land past the limit.
        /// </summary>
        [Category("HTS"), Browsable(true), Description("最大列數(0:不限)")]
        public int MaxRows { get; set; }
        /// <summary>
        /// MakeFMLReqs requests this many rows only when MaxRows is 0.
        /// </summary>
        [Category("HTS"), Browsable(true), Description("每頁顯示列數")]
        public int VisibleRows { get; set; }
        [Category("HTS"), Browsable(true), Description("排序資料行名稱")]
        public string SortColName { get; set; } = string.Empty;
        /// <summary>
        /// Only 1 sorts ascending; any other non-zero value sorts descending.
        /// </summary>
        [Category("HTS"), Browsable(true), Description("排序方向 0:無 1:遞增 2:遞減")]
        public byte SortDir { get; set; }
        [Category("HTS"), Browsable(true), Description("欄位設定檔延伸名稱")]
        public string FieldSettingExtName { get; set; } = string.Empty;
        [Category("HTS"), Browsable(true), Description("捲動到底時翻頁")]
        public bool PageScroll { get; set; }
        [Category("HTS"), Browsable(true), Description("翻頁時重新查詢")]
        public bool PageUpReSend { get; set; }
        /// <summary>
        /// When false, OubUpdate clears the grid before filling it. When true, the reply is
        /// appended after existing rows, still within MaxRows.
        /// </summary>
        [Category("HTS"), Browsable(true), Description("查詢時保留前頁資料")]
        public bool KeepPrevPage { get; set; }
        [Category("HTS"), Browsable(true), Description("是否支援自動縮放")]
        public bool AutoZoom { get; set; }
        [Category("HTS"), Browsable(true), Description("儲存格內容邊距")]
        public SizeF CellPaddingSize { get; set; }
        [Category("HTS"), Browsable(true), Description("資料行寬度填滿格線")]
        public bool FillColumnsSize { get; set; }
        /// <summary>
        /// Number of leading rows AutoFit measures; zero or a negative value measures every row.
        /// </summary>
        [Category("HTS"), Browsable(true), Description("計算寬度時取樣的列數")]
        public int DisplayCellSize { get; set; } = 50;
        [Category("HTS"), Browsable(true), Description("商品連動模式")]
        public modeSymbSync SymbSync { get; set; } = modeSymbSync.syncNone;
        [Category("HTS"), Browsable(true), Description("商品連動代碼")]
        public string SymbSyncId { get; set; } = string.Empty;
        /// <summary>
        /// Set when the column editor closes with OK, and cleared when field settings are saved.
        /// </summary>
        [Browsable(false)]
        public bool IsColumnDirty { get; set; }
        //如 .NET, 變更選取模式時清除原選取 (Mono 保留: 089 確認視窗載入時改為 RowHeaderSelect, 首列仍整列以選取色顯示)
        public new DataGridViewSelectionMode SelectionMode
        {
            get { return base.SelectionMode; }
            // Only a real change of mode clears the selection; assigning the current mode keeps
            // it.
            set { if (base.SelectionMode != value) ClearSelection(); base.SelectionMode = value; }
        }

        [Category("HTS"), Browsable(true), Description("合併表頭")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Editor(typeof(HtsMergeHeaderUITypeEditor), typeof(UITypeEditor))]
        public MergeHeaderCollection MergeHeader { get; set; }

        [Category("HTS"), Browsable(true), Editor(typeof(ProClrIdxUITypeEditor), typeof(UITypeEditor)), Description("背景色索引值")]
        public HTSColorIndex BackColorIndex
        {
            get { return BgIdx; }
            set { BgIdx = value; UpdatePalette(); }
        }
        [Category("HTS"), Browsable(true), Editor(typeof(ProClrIdxUITypeEditor), typeof(UITypeEditor)), Description("表頭背景色索引值")]
        public HTSColorIndex HeadBackColorIndex
        {
            get { return HeadBgIdx; }
            set { HeadBgIdx = value; UpdatePalette(); }
        }
        [Category("HTS"), Browsable(true), Editor(typeof(ProClrIdxUITypeEditor), typeof(UITypeEditor)), Description("表頭前景色索引值")]
        public HTSColorIndex HeadForeColorIndex
        {
            get { return HeadFgIdx; }
            set { HeadFgIdx = value; UpdatePalette(); }
        }
        [Category("HTS"), Browsable(true), Editor(typeof(ProClrIdxUITypeEditor), typeof(UITypeEditor)), Description("偶數列背景色索引值")]
        public HTSColorIndex EvenRowBackColorIndex
        {
            get { return EvenBgIdx; }
            set { EvenBgIdx = value; UpdatePalette(); }
        }
        [Category("HTS"), Browsable(true), Editor(typeof(ProClrIdxUITypeEditor), typeof(UITypeEditor)), Description("奇數列背景色索引值")]
        public HTSColorIndex OddRowBackColorIndex
        {
            get { return OddBgIdx; }
            set { OddBgIdx = value; UpdatePalette(); }
        }

        //子查詢用的訊息代碼 (由 TAxForm 配發)
        [Browsable(false)]
        public byte FunctionKey
        {
            get
            {
                // Requested from the owner form once and cached, as long as the reply is non-zero.
                if (FuncKey == 0 && Owner != null) FuncKey = Owner.TxKeyRequest();
                return FuncKey;
            }
        }
        #endregion

        //**********************************************************************
        // palette
        //**********************************************************************
        #region palette
        private static bool IsNoColor(HTSColorIndex idx)
        {
            // Any negative index counts as no colour, and callers then keep the style colour they
            // already hold.
            return (int)idx < 0;
        }

        /// <summary>
        /// Lookup order is ManualPalette, then onHtsColorRequest, then Owner.GetIndexColor, then
        /// the design palette. A negative index or an empty result leaves color as passed in, so
        /// callers seed it with their fallback.
        /// </summary>
        public void GetPaletteColor(HTSColorIndex idx, ref Color color)
        {
            if (IsNoColor(idx)) return;
            Color c;
            if (ManualPalette.TryGetValue(idx, out c))
                color = c;
            else if (!(c = onHtsColorRequest != null ? onHtsColorRequest(idx) : Owner != null ? Owner.GetIndexColor(idx) : TAxUtility.GetDesignPaletteColor(idx)).IsEmpty)
                color = c;                                  //索引不在色盤(White=321...)時保留原色, DataGridView 不接受 Color.Empty
        }

        /// <summary>
        /// Returns def when idx resolves to nothing. UpdateCellPalette passes Color.Empty, so an
        /// unresolved index clears the cell's own colour and lets column or row styles show
        /// through.
        /// </summary>
        protected Color PaletteColor(HTSColorIndex idx, Color def)
        {
            GetPaletteColor(idx, ref def);
            return def;
        }

        //色盤變更: 以目前色盤重設使用 idx 的儲存格顏色
        public void SetPaletteColor(HTSColorIndex idx)
        {
            // Only cells whose stored fore or back index equals idx are recoloured, with flash off
            // so their RTS time is not restamped.
            foreach (DataGridViewRow row in Rows)
                foreach (DataGridViewCell cell in row.Cells)
                    if (cell is IHtsGridCellInterface htsCell && (htsCell.ForeColorIndex == idx || htsCell.BackColorIndex == idx))
                        UpdateCellPalette(cell, htsCell.ForeColorIndex, htsCell.BackColorIndex, false);
        }

        /// <summary>
        /// Entries merge into ManualPalette, with a later value replacing an earlier one for the
        /// same index, and then the whole grid is recoloured. A null map changes nothing.
        /// </summary>
        public void ManualUpdatePalette(Dictionary<HTSColorIndex, Color> palette)
        {
            if (palette == null) return;
            foreach (KeyValuePair<HTSColorIndex, Color> kvp in palette)
                ManualPalette[kvp.Key] = kvp.Value;
            UpdatePalette();
        }

        public void UpdatePalette()
        {
            // Each grid-level colour is resolved with its current value as the fallback, so an
            // index the palette can't resolve keeps the designer colour.
            if (!IsNoColor(BgIdx)) BackgroundColor = PaletteColor(BgIdx, BackgroundColor);
            if (!IsNoColor(HeadBgIdx)) ColumnHeadersDefaultCellStyle.BackColor = PaletteColor(HeadBgIdx, ColumnHeadersDefaultCellStyle.BackColor);
            if (!IsNoColor(HeadFgIdx)) ColumnHeadersDefaultCellStyle.ForeColor = PaletteColor(HeadFgIdx, ColumnHeadersDefaultCellStyle.ForeColor);
            // The odd-row index sets both DefaultCellStyle and RowsDefaultCellStyle, because every
            // row the alternating style doesn't cover takes this back colour.
            if (!IsNoColor(OddBgIdx)) RowsDefaultCellStyle.BackColor = DefaultCellStyle.BackColor = PaletteColor(OddBgIdx, DefaultCellStyle.BackColor);
            // AlternatingRowsDefaultCellStyle applies to rows at index 1, 3, 5, which are the
            // second, fourth and sixth rows counting from one; that is why the even-row index goes
            // here.
            if (!IsNoColor(EvenBgIdx)) AlternatingRowsDefaultCellStyle.BackColor = PaletteColor(EvenBgIdx, AlternatingRowsDefaultCellStyle.BackColor);
            // Header cells of HTS columns take their own column's indices; other columns keep the
            // grid-wide header style.
            foreach (DataGridViewColumn col in Columns)
            {
                HTSColorIndex bg, fg;
                if (ColumnHeadColors(col, out bg, out fg))
                {
                    if (!IsNoColor(bg)) col.HeaderCell.Style.BackColor = PaletteColor(bg, col.HeaderCell.Style.BackColor);
                    if (!IsNoColor(fg)) col.HeaderCell.Style.ForeColor = PaletteColor(fg, col.HeaderCell.Style.ForeColor);
                }
            }
            // Every HTS cell re-resolves its stored indices, so a palette change also reaches
            // colours that DataUpdate set earlier.
            foreach (DataGridViewRow row in Rows)
                foreach (DataGridViewCell cell in row.Cells)
                    if (cell is IHtsGridCellInterface htsCell)
                        UpdateCellPalette(cell, htsCell.ForeColorIndex, htsCell.BackColorIndex, false);
            Invalidate();
        }

        /// <summary>
        /// Returns true only for the three column types that carry colour indices; otherwise both
        /// outs stay KCLR_NONE.
        /// </summary>
        private static bool ColumnHeadColors(DataGridViewColumn col, out HTSColorIndex bg, out HTSColorIndex fg)
        {
            bg = fg = HTSColorIndex.KCLR_NONE;
            if (col is TAxGridTextBoxColumn t) { bg = t.BackColorIndex; fg = t.ForeColorIndex; return true; }
            if (col is TAxGridImageColumn i) { bg = i.BackColorIndex; fg = i.ForeColorIndex; return true; }
            if (col is TAxGridComboBoxColumn c) { bg = c.BackColorIndex; fg = c.ForeColorIndex; return true; }
            return false;
        }

        /// <summary>
        /// 以色盤索引更新儲存格顏色, 未指定(負值)時回復列預設顏色
        /// </summary>
        public void UpdateCellPalette(DataGridViewCell cell, HTSColorIndex fg, HTSColorIndex bg, bool flash)
        {
            if (cell == null) return;
            if (cell is IHtsGridCellInterface htsCell)
            {
                // The indices are stored on the cell so that SetPaletteColor and UpdatePalette can
                // recolour it later.
                htsCell.ForeColorIndex = fg;
                htsCell.BackColorIndex = bg;
            }
            cell.Style.ForeColor = PaletteColor(fg, Color.Empty);      //未指定或色盤無此色: 沿用欄/列的樣式
            cell.Style.BackColor = PaletteColor(bg, Color.Empty);
            if (flash && cell is TAxGridTextBoxCell txCell)
            {
                DateTime now = DateTime.Now;
                // RtsTime packs the local clock as HHMMSS in one integer: 09:05:07 gives 9*10000 +
                // 5*100 + 7 = 90507.
                txCell.RtsTime = now.Hour * 10000 + now.Minute * 100 + now.Second;
            }
        }
        #endregion

        //**********************************************************************
        // data update
        //**********************************************************************
        #region data update
        private static ulong ColumnAttributes(DataGridViewColumn col)
        {
            // Only text box columns carry display attributes; every other column is formatted with
            // none.
            return col is TAxGridTextBoxColumn t ? t.Attributes : 0UL;
        }

        private static string ColumnTxId(DataGridViewColumn col)
        {
            // A column that doesn't implement the interface, or has a null id, yields an empty id
            // and is left out of TxColumns.
            return (col as IHtsGridColInterface)?.TxId ?? string.Empty;
        }

        /// <summary>
        /// Byte width of the column in a fixed-length record. A width of 0 keeps the column out of
        /// the fixed-length layout in OubUpdate.
        /// </summary>
        private static int ColumnTxLength(DataGridViewColumn col)
        {
            if (col is TAxGridTextBoxColumn t) return t.TxLength;
            if (col is TAxGridExCheckBoxColumn k) return k.TxLength;
            if (col is TAxGridExComboBoxColumn x) return x.TxLength;
            if (col is TAxGridComboBoxColumn c) return c.TxLength;
            return 0;
        }

        //固定長度欄位依 ANSI 解碼; 不是 UTF-8 的欄位 (伺服器的 Big5 欄位, 如 4 bytes 的 "小計") 以 950 (Big5) 解碼
        private static string FixFieldString(IntPtr ptr, int len)
        {
            // The strict UTF-8 decoder throws on invalid bytes instead of substituting them, and
            // that exception is what sends such fields to the fallback decoder.
            byte[] raw = new byte[len];
            Marshal.Copy(ptr, raw, 0, len);
            try { return new UTF8Encoding(false, true).GetString(raw); }
            catch (ArgumentException) { return Encoding.GetEncoding(950).GetString(raw); }
        }

        /// <summary>
        /// A column that exposes none of these types counts as skipped, so OubUpdate and RtsUpdate
        /// never write into it.
        /// </summary>
        private static bool ColumnSkip(DataGridViewColumn col)
        {
            if (col is IHtsGridColInterface t) return t.Skip;
            if (col is TAxGridExCheckBoxColumn k) return k.Skip;
            if (col is TAxGridExComboBoxColumn x) return x.Skip;
            if (col is TAxGridComboBoxColumn c) return c.Skip;
            return true;
        }

        //回傳值是否變更的寫法 (020 TX_DayTradeEstimate: bool updated = grid.DataUpdate(r, c, v))
        public bool DataUpdate(int row, int col, string value)
        {
            // Out-of-range indices report no change.
            if (row < 0 || row >= Rows.Count || col < 0 || col >= Columns.Count) return false;
            object old = Rows[row].Cells[col].Value;
            DataUpdate(row, col, value, false);
            // Compares the cell's Value before and after with object.Equals. A value that formats
            // to the same text, or a combo text with no matching item, reports false.
            return !Equals(old, Rows[row].Cells[col].Value);
        }

        /// <summary>
        /// Formats with the column's own attributes. A bad column index does nothing here, and a
        /// bad row is caught by the full overload.
        /// </summary>
        public void DataUpdate(int row, int col, string value, bool flash = false)
        {
            if (col < 0 || col >= Columns.Count) return;
            DataUpdate(row, col, (HTSAttribute)ColumnAttributes(Columns[col]), value, flash);
        }

        /// <summary>
        /// 以資料顯示屬性更新儲存格 (漲跌色, 千分位, 時間/日期格式)
        /// </summary>
        public void DataUpdate(int row, int col, HTSAttribute attr, string value, bool flash = false, bool autoCellWidth = false)
        {
            // raw keeps the text as received (null becomes empty) for TAxGridTextBoxCell.Raw,
            // while value may be reformatted below.
            if (row < 0 || row >= Rows.Count || col < 0 || col >= Columns.Count) return;
            DataGridViewColumn column = Columns[col];
            DataGridViewCell cell = Rows[row].Cells[col];
            string raw = value ?? string.Empty;
            value = raw;

            if (cell is TAxGridExCheckBoxCell chk)
            {
                // The box is checked when the trimmed value equals the column's TxCheckedValue, or
                // "Y" when the column gives none; anything else unchecks it.
                string check = (column as TAxGridExCheckBoxColumn)?.TxCheckedValue ?? "Y";
                chk.Check = value.Trim().Equals(check) ? CheckFlagEx.Check : CheckFlagEx.Uncheck;
            }
            else if (cell is TAxGridExComboBoxCell combo)
            {
                TAxGridExComboBoxColumn cc = column as TAxGridExComboBoxColumn;
                // Items match by name or by code, as TxCompareMember says. When nothing matches,
                // the trimmed text itself is shown.
                TAxComboItem item = cc?.Items.FirstOrDefault(it =>
                    (cc.TxCompareMember == HTSComboCompMember.CCM_NAME ? it.name : it.code) == value.Trim());
                combo.SelectedText = item != null ? item.name : value.Trim();
            }
            else if (cell is TAxGridExCommonCell ex)
            {
                ex.Value = value.Trim();
            }
            else if (cell is DataGridViewComboBoxCell cbox)
            {
                TAxGridComboBoxColumn cc = column as TAxGridComboBoxColumn;
                // Selects the first item whose name or code equals the trimmed text. When nothing
                // matches, the cell keeps its previous value.
                foreach (object obj in cbox.Items)
                {
                    TAxComboItem it = obj as TAxComboItem;
                    if (it != null && (cc != null && cc.TxCompareMember == HTSComboCompMember.CCM_NAME ? it.name : it.code) == value.Trim())
                    {
                        cbox.Value = it;
                        break;
                    }
                }
            }
            else
            {
                // The column's colours seed fg and bg, with negative ones normalised to KCLR_NONE.
                // MakeColorValue may then replace them and reformat value according to attr.
                HTSColorIndex fg = HTSColorIndex.KCLR_NONE, bg = HTSColorIndex.KCLR_NONE;
                if (column is TAxGridTextBoxColumn tcol)
                {
                    fg = tcol.ForeColorIndex;
                    bg = tcol.BackColorIndex;
                    fg = (int)fg < 0 ? HTSColorIndex.KCLR_NONE : fg;
                    bg = (int)bg < 0 ? HTSColorIndex.KCLR_NONE : bg;
                }
                TAxUtility.MakeColorValue(attr, ref fg, ref bg, ref value);
                // Only a value that parses as a number equal to zero is blanked: "0.00" and "-0"
                // become empty, while "0A" stays as it is.
                if (attr.HasFlag(HTSAttribute.ZERO_HIDE) && decimal.TryParse(value, NumberStyles.Number, null, out decimal zero) && zero == decimal.Zero)
                    value = string.Empty;       //零值不顯示 (同 TAxLabel)
                if (cell is TAxGridTextBoxCell txCell)
                    txCell.Raw = raw;
                cell.Value = value;
                // Colours are applied after Value is set, so a flash stamps RtsTime on the cell
                // that now holds the new text.
                UpdateCellPalette(cell, fg, bg, flash);
            }
            // Only ever widens the column; a shorter value never shrinks it. It needs a window
            // handle for CreateGraphics, so it is skipped before the grid is created.
            if (autoCellWidth && IsHandleCreated)         //依新值加寬欄位
                using (Graphics g = CreateGraphics())
                    column.Width = Math.Max(column.Width, (int)Math.Ceiling(ColumnCalcCellSize(column, cell, g, CellPaddingSize).Width) + 4);

            if (flash)
            {
                InvalidateCell(cell);
                // For plain cells value is the formatted text; for extension and combo cells it is
                // the text as received.
                onAfterRtsUpdateCell?.Invoke(cell, ColumnTxId(column), value);      //畫面以 sender 取得更新的儲存格
            }
        }

        /// <summary>
        /// An empty time stamps the cell with now as 20 digits (yyyyMMddHHmmss plus six fraction
        /// digits). "x" clears the stamp, and any other text is stored as given.
        /// </summary>
        public void SetDataUpdateTime(int row, int col, string time = "")
        {
            if (row < 0 || row >= Rows.Count || col < 0 || col >= Columns.Count) return;
            if (Rows[row].Cells[col] is TAxGridTextBoxCell cell)
                cell.AxUpdateTime = string.IsNullOrEmpty(time) ? DateTime.Now.ToString("yyyyMMddHHmmssffffff") :
                    time.Equals("x") ? "" : time;
        }

        /// <summary>
        /// For a text cell whose time key is in the map, TAxUtility.HasNewRts decides, reading and
        /// possibly updating the cell's AxUpdateTime. Otherwise the field counts as new whenever
        /// its pure id is present.
        /// </summary>
        public bool HasNewRts(int row, int col, string txid, Dictionary<string, string> rts)
        {
            if (row < 0 || row >= Rows.Count || col < 0 || col >= Columns.Count) return false;
            TAxGridTextBoxCell cell = Rows[row].Cells[col] as TAxGridTextBoxCell;
            if (cell == null) return rts != null && rts.ContainsKey(TAxUtility.PureTxId(txid));
            string key = string.Format("{0}{1}", TAxUtility.PureTxId(txid), TAxUtility.RTSTimeKey);
            if (rts == null || !rts.ContainsKey(key)) return rts != null && rts.ContainsKey(TAxUtility.PureTxId(txid));
            return TAxUtility.HasNewRts(txid, rts, ref cell.AxUpdateTime);
        }
        #endregion

        //**********************************************************************
        // rows
        //**********************************************************************
        #region rows
        //Rows.AddCopy 如 .NET 只複製列的樣式, 不帶儲存格的值 (Mono 連值一起複製; 005 維持率試算的小計列由 AddCopy 建立)
        protected override DataGridViewRowCollection CreateRowsInstance() => new TAxGridRows(this);
        /// <summary>
        /// Runs the base copy and then sets every value in the new row to null; the caller fills
        /// the row afterwards.
        /// </summary>
        private class TAxGridRows : DataGridViewRowCollection
        {
            public TAxGridRows(DataGridView grid) : base(grid) { }
            public override int AddCopy(int indexSource)
            {
                int index = base.AddCopy(indexSource);
                foreach (DataGridViewCell cell in this[index].Cells) cell.Value = null;
                return index;
            }
        }

        public void BeginInit()
        {
            ((ISupportInitialize)this).BeginInit();
        }

        public void EndInit()
        {
            ((ISupportInitialize)this).EndInit();
        }

        /// <summary>
        /// 依行型別產生 HTS 儲存格 (文字: TAxGridTextBoxCell, 擴展控制項: TAxGridEx*Cell)
        /// </summary>
        protected virtual DataGridViewCell NewCell(DataGridViewColumn col)
        {
            // Text and extension columns always get HTS cells, whatever template the designer
            // assigned; other columns clone their own template.
            if (col is TAxGridTextBoxColumn) return new TAxGridTextBoxCell();
            if (col is TAxGridExButtonColumn) return new TAxGridExButtonCell();
            if (col is TAxGridExCheckBoxColumn) return new TAxGridExCheckBoxCell();
            if (col is TAxGridExComboBoxColumn) return new TAxGridExComboBoxCell();
            if (col is TAxGridExNumericSpinColumn) return new TAxGridExNumericSpinCell();
            return col?.CellTemplate?.Clone() as DataGridViewCell;
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            DataGridViewCell cell = NewCell(e.Column);
            // The template is replaced only when its type differs, and the replacement keeps the
            // old template's style.
            if (cell != null && (e.Column.CellTemplate == null || e.Column.CellTemplate.GetType() != cell.GetType()))
            {
                if (e.Column.CellTemplate != null) cell.Style = e.Column.CellTemplate.Style;
                e.Column.CellTemplate = cell;
            }
            base.OnColumnAdded(e);
        }

        /// <summary>
        /// 初始化新列擴展儲存格的數值 (繪出其影像)
        /// </summary>
        protected virtual void NewCellValue(int rowIndex, int colIndex)
        {
            var cell = Rows[rowIndex].Cells[colIndex];
            if (cell is TAxGridExCommonCell ex)
            {
                cell.Value = null;          //Mono 複製的列 (AddCopy) 帶著來源列的影像: 不由新列釋放
                ex.Value = ex.Value;
            }
            else if (cell is DataGridViewTextBoxCell && cell.Value == null) cell.Value = string.Empty;      //新列文字欄為空字串
        }

        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            base.OnRowsAdded(e);
            // Also bounded by Rows.Count, so a reported range that runs past the end is never
            // read.
            for (int r = e.RowIndex; r < e.RowIndex + e.RowCount && r < Rows.Count; r++)
                for (int c = 0; c < Columns.Count; c++)
                    NewCellValue(r, c);
        }

        /// <summary>
        /// 於 index 位置新增一列, 超過 MaxRows 時移除最後一列; 返還新列位置
        /// </summary>
        public int NewSpecRow(int index)
        {
            // Returns -1 when there are no columns or the insert is refused. Example with MaxRows
            // 5 and 5 data rows: index 2 drops row 4 and inserts at 2, while index 7 is clamped to
            // 5, which is not below 5, so nothing is added.
            if (Columns.Count == 0) return -1;
            int count = DataRowCount();
            if (index < 0) index = 0;
            if (index > count) index = count;
            if (MaxRows > 0 && count >= MaxRows)
            {
                if (index >= MaxRows) return -1;
                DisposeRow(count - 1);
            }
            Rows.Insert(index, 1);
            return index;
        }

        //不含新增列(AllowUserToAddRows)的列數
        private int DataRowCount()
        {
            // With AllowUserToAddRows on, the last row is the placeholder for user entry and is
            // not counted as data.
            return AllowUserToAddRows && Rows.Count > 0 ? Rows.Count - 1 : Rows.Count;
        }

        public void InsertRows(int index, int count)
        {
            if (Columns.Count == 0 || count <= 0) return;
            if (index < 0) index = 0;
            // The index is clamped so rows never go below the new-row placeholder. MaxRows is not
            // applied here.
            if (index > DataRowCount()) index = DataRowCount();
            Rows.Insert(index, count);
        }

        public void DisposeRow(int index)
        {
            // The new-row placeholder can't be removed, so it is ignored.
            if (index < 0 || index >= Rows.Count || Rows[index].IsNewRow) return;
            DisposeRowImages(Rows[index]);
            Rows.RemoveAt(index);
        }

        /// <summary>
        /// 清除所有列; clear = true 時一併清除排序與RTS時間
        /// </summary>
        public void DisposeRows(bool clear = true)
        {
            // Images held by extension cells are disposed before their rows go, because removing a
            // row does not dispose its cell values.
            foreach (DataGridViewRow row in Rows)
                DisposeRowImages(row);
            if (Rows.Count > 0) Rows.Clear();
            // Rows.Count is 0 after Clear, so TryGCCollect always collects when clear is true.
            if (clear) TryGCCollect(100);
        }

        private void DisposeRowImages(DataGridViewRow row)
        {
            foreach (DataGridViewCell cell in row.Cells)
                if (cell is TAxGridExCommonCell && cell.Value is Image img)
                    img.Dispose();
        }

        public void EraseSortGlyphDirection()
        {
            foreach (DataGridViewColumn col in Columns)
                col.HeaderCell.SortGlyphDirection = SortOrder.None;
        }

        public void TryGCCollect(int rows)
        {
            // Collects when the grid is empty or its row count is a multiple of rows. With rows
            // 100, a grid of 200 rows collects and one of 150 doesn't; rows of 0 or less acts as
            // 1, so every call collects.
            if (Rows.Count == 0 || Rows.Count % Math.Max(1, rows) == 0) GC.Collect();
        }

        private void SortByColName()
        {
            // Does nothing without a column name, with SortDir 0, for an unknown column, or for a
            // column marked NotSortable.
            if (string.IsNullOrEmpty(SortColName) || SortDir == 0 || !Columns.Contains(SortColName)) return;
            DataGridViewColumn col = Columns[SortColName];
            if (col.SortMode == DataGridViewColumnSortMode.NotSortable) return;
            Sort(col, SortDir == 1 ? ListSortDirection.Ascending : ListSortDirection.Descending);
        }
        #endregion

        //**********************************************************************
        // layout
        //**********************************************************************
        #region layout
        protected virtual SizeF ColumnCalcCellSize(DataGridViewColumn col, DataGridViewCell cell, Graphics g, SizeF padding)
        {
            // A null cell measures the header text in the header font, falling back to the grid
            // font. A real cell measures its formatted value in its inherited font.
            string text = cell == null ? col.HeaderText : Convert.ToString(cell.FormattedValue);
            Font font = (cell == null ? col.HeaderCell.Style.Font ?? ColumnHeadersDefaultCellStyle.Font : cell.InheritedStyle.Font) ?? Font;
            SizeF sz = TAxUtility.CalcStringSize(g, font, text ?? string.Empty, padding);
            // A header image adds its width plus 2 pixels of spacing.
            if (cell == null && (col as TAxGridTextBoxColumn)?.HeaderImage is Image img) sz.Width += img.Width + 2;
            return sz;
        }

        /// <summary>
        /// 依各行調整模式重新計算寬度, FillColumnsSize 時以剩餘寬度填滿
        /// </summary>
        public void AutoFit()
        {
            // CreateGraphics needs a handle or a parent. Because && binds before ||, an empty
            // column list also returns on its own.
            if (Columns.Count == 0 || !IsHandleCreated && Parent == null) return;
            using (Graphics g = CreateGraphics())
            {
                int total = 0;
                List<DataGridViewColumn> flex = new List<DataGridViewColumn>();
                foreach (DataGridViewColumn col in Columns)
                {
                    if (!col.Visible) continue;
                    modeColumnWidthAdjustment mode = (col as TAxGridTextBoxColumn)?.Adjustment ?? modeColumnWidthAdjustment.modeFixed;
                    // Extension columns are always fixed, because their images are drawn to the
                    // column's current width.
                    if (col is IHtsGridExColInterface) mode = modeColumnWidthAdjustment.modeFixed;
                    if (mode != modeColumnWidthAdjustment.modeFixed)
                    {
                        float width = ColumnCalcCellSize(col, null, g, CellPaddingSize).Width;
                        // DisplayCellSize 50 with 10 rows measures all 10; with 500 rows it
                        // measures only the first 50.
                        int sample = Math.Min(Rows.Count, DisplayCellSize > 0 ? DisplayCellSize : Rows.Count);
                        for (int r = 0; r < sample; r++)
                            width = Math.Max(width, ColumnCalcCellSize(col, Rows[r].Cells[col.Index], g, CellPaddingSize).Width);
                        // Adds 4 pixels over the widest measured text, and MinimumWidth still
                        // applies.
                        col.Width = Math.Max(col.MinimumWidth, (int)Math.Ceiling(width) + 4);
                        if (mode == modeColumnWidthAdjustment.modeAverage || mode == modeColumnWidthAdjustment.modeAutoBalanced) flex.Add(col);
                    }
                    total += col.Width;
                }
                // Width left for columns: the client width minus row headers, 2 pixels of frame,
                // and the vertical scroll bar when it is visible.
                int client = ClientSize.Width - (RowHeadersVisible ? RowHeadersWidth : 0) - 2;
                if (VerticalScrollBar.Visible) client -= VerticalScrollBar.Width;
                if (FillColumnsSize && total < client && flex.Count > 0)
                {
                    // Spare width is shared among average and balanced columns, and the remainder
                    // goes to the last one: 70 spare pixels over 3 columns adds 23 to each and 1
                    // more to the last.
                    int rest = client - total, each = rest / flex.Count;
                    foreach (DataGridViewColumn col in flex) col.Width += each;
                    flex[flex.Count - 1].Width += rest - each * flex.Count;
                }
                foreach (DataGridViewRow row in Rows)       //多行文字的列 (如 089 確認視窗的 "現股\r\nROD") 加高至容納各行: 文字高 + 上下邊距 + 框線
                    foreach (DataGridViewCell cell in row.Cells)
                        if (cell.Value is string text && text.IndexOf('\n') >= 0 && cell.OwningColumn.Visible)
                            row.Height = Math.Max(row.Height, (int)Math.Ceiling(ColumnCalcCellSize(cell.OwningColumn, cell, g, CellPaddingSize).Height + CellPaddingSize.Height) + 2);
            }
        }

        public void ShowCellExControl(int row, int col, bool show)
        {
            if (row < 0 || row >= Rows.Count || col < 0 || col >= Columns.Count) return;
            // Changing ShowEx decides whether the cell draws and reacts as a control, or paints
            // only its background and border.
            if (Rows[row].Cells[col] is TAxGridExCommonCell cell) cell.ShowEx = show;
        }

        protected virtual void ResetExCommonCell()
        {
            // Each extension cell's Value is assigned to itself, so its setter runs again after
            // widths, heights or fonts have changed.
            foreach (DataGridViewRow row in Rows)
                foreach (DataGridViewCell cell in row.Cells)
                    if (cell is TAxGridExCommonCell ex) ex.Value = ex.Value;
        }
        #endregion

        //**********************************************************************
        // ex cells (以影像繪製的按鈕/核取/下拉/數值儲存格)
        //**********************************************************************
        #region ex cells
        public virtual bool IsImageDisposable(int col, int row)
        {
            // True for extension columns, whose cell images DisposeRowImages releases.
            return col >= 0 && col < Columns.Count && Columns[col] is IHtsGridExColInterface;
        }

        /// <summary>
        /// 將擴展儲存格資料繪成影像
        /// </summary>
        public object ValueToImage(int col, int row)
        {
            // Returns null for out-of-range positions.
            if (col < 0 || col >= Columns.Count || row < 0 || row >= Rows.Count) return null;
            return ValueToImage(Columns[col], Rows[row].Cells[col]);
        }

        public virtual Image ValueToImage(DataGridViewColumn column, DataGridViewCell dgvCell)
        {
            TAxGridExCommonCell cell = dgvCell as TAxGridExCommonCell;
            // Returns null for a non-extension cell, a hidden extension cell or a null column. The
            // caller owns the returned bitmap.
            if (cell == null || !cell.ShowEx || column == null) return null;
            // The image is 2 pixels smaller than the column width and row height, and never
            // smaller than 8×8. A cell that isn't in a row uses the row template height.
            int w = Math.Max(8, column.Width - 2), h = Math.Max(8, (dgvCell.RowIndex >= 0 ? Rows[dgvCell.RowIndex].Height : RowTemplate.Height) - 2);
            Bitmap bmp = new Bitmap(w, h);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                Rectangle rc = new Rectangle(0, 0, w, h);
                g.Clear(Color.Transparent);
                if (column is TAxGridExButtonColumn btn)
                {
                    ControlPaint.DrawButton(g, rc, ButtonState.Normal);
                    string text = cell.Value as string;
                    // An empty cell value falls back to the column's ButtonText.
                    TextRenderer.DrawText(g, string.IsNullOrEmpty(text) ? btn.ButtonText : text, Font, rc, SystemColors.ControlText);
                }
                else if (column is TAxGridExCheckBoxColumn)
                {
                    // A value that isn't a CheckFlagEx draws unchecked, and CheckDisable draws an
                    // inactive box.
                    CheckFlagEx chk = cell.Value is CheckFlagEx f ? f : CheckFlagEx.Uncheck;
                    // The box is at most 13 pixels square and is centred in the image.
                    int s = Math.Min(13, Math.Min(w, h));
                    ControlPaint.DrawCheckBox(g, new Rectangle((w - s) / 2, (h - s) / 2, s, s),
                        chk == CheckFlagEx.Check ? ButtonState.Checked : chk == CheckFlagEx.CheckDisable ? ButtonState.Inactive : ButtonState.Normal);
                }
                else
                {
                    // The right-hand button strip is at most 16 pixels wide and never more than
                    // half the width. OnCellMouseClick uses the same width to detect clicks on
                    // spin buttons.
                    int bw = Math.Min(16, w / 2);
                    g.FillRectangle(SystemBrushes.Window, rc);
                    g.DrawRectangle(SystemPens.ControlDark, 0, 0, w - 1, h - 1);
                    // Spin cells show NumericValue with the column's decimal places: 12.5 with
                    // DecimalPlaces 2 shows as 12.50.
                    string text = column is TAxGridExNumericSpinColumn spin && cell is TAxGridExNumericSpinCell num ?
                        num.NumericValue.ToString("F" + spin.DecimalPlaces) : Convert.ToString(cell.Value);
                    TextRenderer.DrawText(g, text, Font, new Rectangle(2, 0, w - bw - 2, h), SystemColors.WindowText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                    if (column is TAxGridExNumericSpinColumn)
                    {
                        ControlPaint.DrawScrollButton(g, new Rectangle(w - bw, 0, bw, h / 2), ScrollButton.Up, ButtonState.Normal);
                        ControlPaint.DrawScrollButton(g, new Rectangle(w - bw, h / 2, bw, h - h / 2), ScrollButton.Down, ButtonState.Normal);
                    }
                    else
                        ControlPaint.DrawComboButton(g, new Rectangle(w - bw, 0, bw, h), ButtonState.Normal);
                }
            }
            return bmp;
        }

        public void SetCheckColumnImage(TAxGridExCheckBoxColumn col)
        {
            // A column from another grid is ignored. Otherwise the column's Check state is copied
            // to every check cell in it.
            if (col == null || col.DataGridView != this) return;
            foreach (DataGridViewRow row in Rows)
                if (row.Cells[col.Index] is TAxGridExCheckBoxCell cell) cell.Check = col.Check;
            InvalidateColumn(col.Index);
        }

        /// <summary>
        /// Every user edit of an extension cell goes through here: the Changing event may veto,
        /// then Value is set and the Changed event fires.
        /// </summary>
        private bool ManualChange(TAxGridExCommonCell cell, object value)
        {
            if (!InvokeValueManualChanging(cell, value)) return false;
            cell.Value = value;
            InvokeValueManualChanged(cell);
            return true;
        }

        /// <summary>
        /// 觸發使用者編輯前驗證的委派
        /// </summary>
        protected virtual bool InvokeValueManualChanging(TAxGridExCommonCell sender, object newValue)
        {
            // With no handler attached, the change is allowed.
            return onValueManualChanging == null || onValueManualChanging(sender, newValue);
        }

        /// <summary>
        /// 觸發使用者編輯後的委派
        /// </summary>
        protected virtual void InvokeValueManualChanged(TAxGridExCommonCell sender)
        {
            onValueManualChanged?.Invoke(sender);
        }

        //滑鼠劃過儲存格時附加的元件 (由衍生格線提供)
        protected virtual void AttachSlidComponent(int rowIndex, int colIndex)
        {
        }

        protected virtual void DetachSlidComponent()
        {
        }

        //滑鼠點選儲存格時附加的元件 (由衍生格線提供)
        protected virtual void AttachClickedComponent(int rowIndex, int colIndex)
        {
        }

        protected virtual void DetachClickedComponent()
        {
        }

        protected override void OnCellMouseEnter(DataGridViewCellEventArgs e)
        {
            base.OnCellMouseEnter(e);
            // Detach runs before attach, so at most one hover component is attached at a time.
            DetachSlidComponent();
            AttachSlidComponent(e.RowIndex, e.ColumnIndex);
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            DetachSlidComponent();
            DetachClickedComponent();
            // Scrolling moves the cell out from under the spin box, so any open spin edit is
            // committed and removed.
            EndSpinEdit(this, EventArgs.Empty);
        }

        //Mono 的水平捲軸範圍只計可見欄, 換算捲軸值為首欄時卻依 Index 連隱藏欄的寬度一起算: 前面有隱藏欄時 (075 非當沖明細) 捲到底仍見不到最後幾欄.
        //繪製前依 DisplayIndex 的可見欄重新換算: 捲軸值所在的欄, 至多捲到其後各欄皆可見 (.NET 無此欄位, 不動)
        private static readonly System.Reflection.FieldInfo MonoFirstColumn = typeof(DataGridView).GetField("first_col_index", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        protected override void OnPaint(PaintEventArgs e)
        {
            if (MonoFirstColumn != null)
            {
                // Columns are taken in display order, and rest starts as the total width of all
                // visible columns.
                List<DataGridViewColumn> cols = Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).ToList();
                int area = ClientSize.Width - (RowHeadersVisible ? RowHeadersWidth : 0) - (VerticalScrollBar.Visible ? VerticalScrollBar.Width : 0);
                int first = 0, left = 0, rest = cols.Where(c => c.Visible).Sum(c => c.Width);
                for (int i = 0; i < cols.Count; i++)
                {
                    if (!cols[i].Visible) continue;
                    first = i;
                    // The loop stops at the column that contains the scroll value, or earlier once
                    // the remaining columns fit the area. Example: four visible 100-pixel columns
                    // in a 250-pixel area; value 120 stops at the second column, and value 300
                    // stops at the third, because the 200 pixels left fit.
                    if (left + cols[i].Width > HorizontalScrollBar.Value || rest <= area) break;
                    left += cols[i].Width;
                    rest -= cols[i].Width;
                }
                MonoFirstColumn.SetValue(this, first);
            }
            base.OnPaint(e);
        }

        //擴展儲存格影像上方的文字 (由衍生格線繪製)
        protected virtual void PaintForegroundTextEx(Graphics g, Rectangle bound, StringAlignment horizontal, StringAlignment vertical, Font font, Color fg, int RowIndex, int ColumnIndex)
        {
        }

        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseClick(e);
            // Only left clicks on real cells are handled; header clicks are not.
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.Button != MouseButtons.Left) return;
            DetachClickedComponent();
            AttachClickedComponent(e.RowIndex, e.ColumnIndex);
            TAxGridExCommonCell cell = Rows[e.RowIndex].Cells[e.ColumnIndex] as TAxGridExCommonCell;
            // Non-extension cells, hidden extension cells, and any cell but a button in a
            // read-only grid only raise the click event; their value does not change.
            if (cell == null || !cell.ShowEx || ReadOnly && !(cell is TAxGridExButtonCell)) { if (cell != null) onCellClickExec?.Invoke(cell); return; }
            DataGridViewColumn column = Columns[e.ColumnIndex];
            if (column is TAxGridExCheckBoxColumn && cell is TAxGridExCheckBoxCell chk)
            {
                // Check becomes Uncheck, and any other state becomes Check.
                ManualChange(cell, chk.Check == CheckFlagEx.Check ? CheckFlagEx.Uncheck : CheckFlagEx.Check);
            }
            else if (column is TAxGridExNumericSpinColumn spin && cell is TAxGridExNumericSpinCell num)
            {
                // A click in the right-hand strip, the same width ValueToImage draws, steps the
                // value: the upper half adds Increment and the lower half subtracts it, clamped to
                // Minimum and Maximum. With Increment 1 and Maximum 10, clicking up at 10 still
                // calls ManualChange with 10.
                if (e.X >= column.Width - Math.Min(16, column.Width / 2))
                {
                    decimal v = num.NumericValue + (e.Y < Rows[e.RowIndex].Height / 2 ? spin.Increment : -spin.Increment);
                    ManualChange(cell, Math.Max(spin.Minimum, Math.Min(spin.Maximum, v)));
                }
                else if (!cell.ReadOnly) BeginSpinEdit(spin, num);
            }
            else if (column is TAxGridExComboBoxColumn combo && combo.Items.Count > 0)
            {
                // Builds a popup of the column's items under the cell. Choosing one sets the cell
                // value to that item's name, whatever TxCompareMember says.
                ContextMenuStrip menu = new ContextMenuStrip();
                foreach (TAxComboItem item in combo.Items)
                {
                    // Each handler captures its own item, since the foreach variable is a fresh
                    // variable on each iteration.
                    menu.Items.Add(item.name, item.image, (s, a) => ManualChange(cell, item.name));
                }
                Rectangle rc = GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                menu.Show(this, new Point(rc.Left, rc.Bottom));
            }
            // Fires for every click handled here, after any immediate change. Changes made in the
            // popup or the spin box arrive later through ManualChange.
            onCellClickExec?.Invoke(cell);
        }

        //數值儲存格的輸入盒: 點選數值處時蓋在格上, 按 Enter 或離開時將打入的數值 (限於最小/最大值) 寫回儲存格
        private NumericUpDown SpinEdit;

        private void BeginSpinEdit(TAxGridExNumericSpinColumn spin, TAxGridExNumericSpinCell num)
        {
            EndSpinEdit(this, EventArgs.Empty);
            // The box takes the column's range, decimal places and step, and sits over the cell.
            // The current value is clamped first because NumericUpDown rejects a Value outside its
            // range.
            NumericUpDown edit = new NumericUpDown { Maximum = spin.Maximum, Minimum = spin.Minimum, DecimalPlaces = spin.DecimalPlaces, Increment = spin.Increment, Tag = num, Font = Font };
            edit.Value = Math.Max(spin.Minimum, Math.Min(spin.Maximum, num.NumericValue));
            edit.Bounds = GetCellDisplayRectangle(num.ColumnIndex, num.RowIndex, false);
            // Leaving the box commits the value, as Enter and scrolling also do.
            edit.Leave += EndSpinEdit;
            Controls.Add(SpinEdit = edit);
            edit.Focus();
            edit.Select(0, edit.Text.Length);
        }

        private void EndSpinEdit(object sender, EventArgs e)
        {
            NumericUpDown edit = SpinEdit;
            if (edit == null) return;
            // SpinEdit is cleared before anything else, so a nested call made while the box is
            // being removed finds nothing and returns.
            SpinEdit = null;
            decimal v;
            // Commits only when the cell still belongs to this grid, sits in a spin column, and
            // the typed text parses. The parsed value is clamped and goes through ManualChange
            // only if it differs from the current one.
            if (edit.Tag is TAxGridExNumericSpinCell num && num.DataGridView == this && num.OwningColumn is TAxGridExNumericSpinColumn spin && decimal.TryParse(edit.Text, out v))
            {
                v = Math.Max(spin.Minimum, Math.Min(spin.Maximum, v));
                if (v != num.NumericValue) ManualChange(num, v);
            }
            Controls.Remove(edit);
            edit.Dispose();
        }

        //輸入盒中的 Enter 先到格線 (移到下一列): 改為寫回數值
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Other keys, or Enter with no spin box open, get the grid's normal handling.
            if (SpinEdit == null || keyData != Keys.Enter) return base.ProcessDialogKey(keyData);
            EndSpinEdit(this, EventArgs.Empty);
            Focus();
            return true;
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            // Header cells get merge-header painting first; when it paints, e.Handled stops the
            // rest of this method.
            if (!e.Handled && e.RowIndex == -1 && e.ColumnIndex >= 0) PaintMergeHeader(e);
            if (e.Handled || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            // SharedRow reads the cell without unsharing the row.
            TAxGridExCommonCell exCell = Rows.SharedRow(e.RowIndex).Cells[e.ColumnIndex] as TAxGridExCommonCell;
            bool ex = exCell != null && exCell.ShowEx;
            bool hidden = exCell != null && !exCell.ShowEx;     //隱藏的擴展儲存格 (如小計列): 只畫底色與框線, 不畫空影像 (Mono 畫成叉號)
            // Cells that aren't extension cells use default painting unless onUserPaintContent is
            // set.
            if (onUserPaintContent == null && !ex && !hidden) return;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.SelectionBackground);   //同 PaintBackground(選取時含選取底色), Mono 的 PaintBackground 不畫選取底色
            if (hidden) { e.Handled = true; return; }
            StringAlignment hs, vs;
            AlignmentToString(e.CellStyle.Alignment, out hs, out vs);
            // The text colour follows the selection, so custom painters draw selected cells in the
            // selection foreground colour.
            Color fg = (e.State & DataGridViewElementStates.Selected) != 0 ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
            // A handler that returns true has painted the content itself. Otherwise the default
            // content is painted over the background already drawn.
            if (onUserPaintContent == null || !onUserPaintContent(e.Graphics, e.CellBounds, hs, vs, e.CellStyle.Font, fg, e.RowIndex, e.ColumnIndex, e.Value))
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.Background);
            if (ex) PaintForegroundTextEx(e.Graphics, e.CellBounds, hs, vs, e.CellStyle.Font, fg, e.RowIndex, e.ColumnIndex);
            e.Handled = true;
        }

        /// <summary>
        /// 合併表頭 (MergeHeader.RowCount 列): 合併範圍的表頭列畫合併欄標題 (跨其各行), 其下畫欄標題; 未合併的行由預設繪製佔滿表頭
        /// </summary>
        private void PaintMergeHeader(DataGridViewCellPaintingEventArgs e)
        {
            List<MergeHeader> merges;
            // Only columns inside a merge range, with at least two header rows, get custom
            // painting; all others fall through to default header painting.
            if (MergeHeader == null || MergeHeader.RowCount < 2 || !MergeHeader.IsMerged(e.ColumnIndex, out merges)) return;
            Rectangle cell = e.CellBounds;
            // The header height is split evenly into RowCount bands. Example: a 60-pixel header
            // with RowCount 3 gives 20-pixel bands; a merge with Range.Top 0 and Height 0 covers
            // the first band, and the column title goes in the 40 pixels below it.
            int h = cell.Height / MergeHeader.RowCount, top = 0;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border);
            Region clip = e.Graphics.Clip;
            // Each column paints the whole merged rectangle, clipped to its own cell. The pieces
            // from every column in the range line up into one block with centred text.
            e.Graphics.SetClip(cell);
            foreach (MergeHeader m in merges)
            {
                Rectangle span = Rectangle.Empty;
                // Range.Left to Range.Right are inclusive column indices. Hidden or scrolled-out
                // columns add nothing to the span.
                for (int c = m.Range.Left; c <= m.Range.Right && c < Columns.Count; c++)
                {
                    Rectangle rc = Columns[c].Visible ? GetCellDisplayRectangle(c, -1, false) : Rectangle.Empty;
                    if (rc.Width > 0) span = span.IsEmpty ? rc : Rectangle.Union(span, rc);
                }
                // Range.Height counts extra bands beyond the first, so a Height of 0 covers one
                // band.
                Rectangle bound = new Rectangle(span.X, cell.Y + m.Range.Top * h, span.Width, (m.Range.Height + 1) * h);
                Color bg = e.CellStyle.BackColor, fg = e.CellStyle.ForeColor;
                // Merge colours fall back to the header cell style when their index is negative or
                // can't be resolved.
                GetPaletteColor(m.BackColorIndex, ref bg);
                GetPaletteColor(m.ForeColorIndex, ref fg);
                using (SolidBrush br = new SolidBrush(bg))
                    e.Graphics.FillRectangle(br, bound);
                using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap })
                using (SolidBrush br = new SolidBrush(fg))
                    e.Graphics.DrawString(m.Text, e.CellStyle.Font, br, bound, sf);
                using (Pen pen = new Pen(GridColor))
                    e.Graphics.DrawRectangle(pen, bound.X, bound.Y, bound.Width - 1, bound.Height - 1);
                // top tracks the lowest edge of the merges, so the column title is placed below
                // every merge above it.
                top = Math.Max(top, bound.Bottom - cell.Y);
            }
            e.Graphics.Clip = clip;
            StringAlignment hs, vs;
            AlignmentToString(e.CellStyle.Alignment, out hs, out vs);
            using (StringFormat sf = new StringFormat { Alignment = hs, LineAlignment = vs, FormatFlags = StringFormatFlags.NoWrap })
            using (SolidBrush br = new SolidBrush(e.CellStyle.ForeColor))
                e.Graphics.DrawString(Convert.ToString(e.FormattedValue), e.CellStyle.Font, br, new Rectangle(cell.X, cell.Y + top, cell.Width, cell.Height - top), sf);
            e.Handled = true;
        }

        /// <summary>
        /// MiddleLeft, NotSet and any other value map to left-aligned and vertically centred.
        /// </summary>
        internal static void AlignmentToString(DataGridViewContentAlignment align, out StringAlignment hs, out StringAlignment vs)
        {
            switch (align)
            {
                case DataGridViewContentAlignment.TopLeft: hs = StringAlignment.Near; vs = StringAlignment.Near; break;
                case DataGridViewContentAlignment.TopCenter: hs = StringAlignment.Center; vs = StringAlignment.Near; break;
                case DataGridViewContentAlignment.TopRight: hs = StringAlignment.Far; vs = StringAlignment.Near; break;
                case DataGridViewContentAlignment.MiddleCenter: hs = StringAlignment.Center; vs = StringAlignment.Center; break;
                case DataGridViewContentAlignment.MiddleRight: hs = StringAlignment.Far; vs = StringAlignment.Center; break;
                case DataGridViewContentAlignment.BottomLeft: hs = StringAlignment.Near; vs = StringAlignment.Far; break;
                case DataGridViewContentAlignment.BottomCenter: hs = StringAlignment.Center; vs = StringAlignment.Far; break;
                case DataGridViewContentAlignment.BottomRight: hs = StringAlignment.Far; vs = StringAlignment.Far; break;
                default: hs = StringAlignment.Near; vs = StringAlignment.Center; break;
            }
        }
        #endregion

        //**********************************************************************
        // IHtsStartInterface
        //**********************************************************************
        #region IHtsStartInterface
        public void onInitialize(TAxForm caller)
        {
            // Owner is set before UpdatePalette so colours can come from the form's palette, and
            // derived grids initialise last.
            Owner = caller;
            UpdatePalette();
            onInitialize();
        }

        //衍生格線的初始化
        protected virtual void onInitialize()
        {
        }

        public void onFire()
        {
        }
        #endregion

        //**********************************************************************
        // IHtsTxInterface
        //**********************************************************************
        #region IHtsTxInterface
        private IEnumerable<DataGridViewColumn> RtsCodeColumns()
        {
            // Code columns come in column index order, which RtsCodeColumnOf relies on.
            return Columns.Cast<DataGridViewColumn>().Where(c => c is TAxGridTextBoxColumn t && t.RtsCode);
        }

        private string RowRtsCode(DataGridViewRow row, DataGridViewColumn col)
        {
            // Raw, the text as received, is preferred over the displayed Value, which DataUpdate
            // may have reformatted. Blank codes become empty and all others are trimmed.
            string code = (row.Cells[col.Index] as TAxGridTextBoxCell)?.Raw;
            if (string.IsNullOrEmpty(code)) code = Convert.ToString(row.Cells[col.Index].Value);
            return string.IsNullOrWhiteSpace(code) ? string.Empty : code.Trim();
        }

        private bool RowRtsCodeMatch(DataGridViewRow row, string code)
        {
            // A row matches when any one of its code columns holds the code.
            return RtsCodeColumns().Any(col => code.Equals(RowRtsCode(row, col)));
        }

        /// <summary>
        /// 欄位所屬的 RTS代碼欄: 其前最近的代碼欄 (首個代碼欄之前的欄屬首個); 一列多個代碼 (買權/賣權) 時各代碼只更新其所屬的欄
        /// </summary>
        private DataGridViewColumn RtsCodeColumnOf(DataGridViewColumn col)
        {
            // Takes the first code column, then replaces it with each later one that is at or
            // before col. Example with code columns at 2 and 6: columns 0 and 4 belong to 2, and
            // column 7 belongs to 6.
            DataGridViewColumn own = null;
            foreach (DataGridViewColumn c in RtsCodeColumns())
                if (own == null || c.Index <= col.Index) own = c;
            return own;
        }

        public bool IsRtsCodeMatch(string code)
        {
            // An empty code, or RTS turned off, never matches.
            if (string.IsNullOrEmpty(code) || RtsUpdateMode == HTSRtsMode.None) return false;
            if (!string.IsNullOrEmpty(RtsSymbolCode)) return RtsSymbolCode.Equals(code);
            foreach (DataGridViewRow row in Rows)
                if (RowRtsCodeMatch(row, code)) return true;
            return false;
        }

        public void CollectRtsCode(Dictionary<string, string> RtsSymbMap)
        {
            // Adds each distinct code once, as both key and value. A RtsSymbolCode grid adds only
            // that one code.
            if (RtsSymbMap == null || RtsUpdateMode == HTSRtsMode.None) return;
            if (!string.IsNullOrEmpty(RtsSymbolCode))
            {
                if (!RtsSymbMap.ContainsKey(RtsSymbolCode)) RtsSymbMap.Add(RtsSymbolCode, RtsSymbolCode);
                return;
            }
            foreach (DataGridViewRow row in Rows)
                foreach (DataGridViewColumn col in RtsCodeColumns())
                {
                    string code = RowRtsCode(row, col);
                    if (!string.IsNullOrEmpty(code) && !RtsSymbMap.ContainsKey(code)) RtsSymbMap.Add(code, code);
                }
        }

        /// <summary>
        /// 格線資料行的電文代碼 (依行索引順序)
        /// </summary>
        protected List<DataGridViewColumn> TxColumns()
        {
            // Kept in Columns index order, not display order. OubUpdate maps FML fields by
            // position in this list, and MakeFMLReqs lists ids in the same order.
            return Columns.Cast<DataGridViewColumn>().Where(c => !string.IsNullOrEmpty(ColumnTxId(c))).ToList();
        }

        /// <summary>
        /// FML 格線查詢: TxId$ + 筆數 + 表頭 + 欄位數 + 欄位代碼 + ESC
        /// </summary>
        public void MakeFMLReqs(ref string outReqs)
        {
            if (string.IsNullOrEmpty(TxId)) return;
            List<DataGridViewColumn> cols = TxColumns();
            // The row count asked for is MaxRows, or VisibleRows when MaxRows is 0. Only the
            // 2-wide field is capped at 99: MaxRows 150 writes 99 and then 150.
            int rows = MaxRows > 0 ? MaxRows : VisibleRows;
            StringBuilder sb = new StringBuilder();
            // After TxId and '$' come the two counts, "111", a 16-wide blank field, '0', 4-wide
            // and 80-wide blank fields, the 2-wide column count, each column id followed by a tab,
            // and then ESC.
            sb.Append(TxId).Append('$');
            sb.Append(TAxUtility.ToTxString(Math.Min(rows, 99).ToString(), 2, Encoding.Default));
            sb.Append(TAxUtility.ToTxString(rows.ToString(), 4, Encoding.Default));
            sb.Append("111").Append(TAxUtility.ToTxString("", 16, Encoding.Default)).Append('0');
            sb.Append(TAxUtility.ToTxString("", 4, Encoding.Default)).Append(TAxUtility.ToTxString("", 80, Encoding.Default));
            sb.Append(TAxUtility.ToTxString(cols.Count.ToString(), 2, Encoding.Default));
            foreach (DataGridViewColumn col in cols)
                sb.Append(ColumnTxId(col)).Append('\t');
            sb.Append(GridFMLEnd);
            // The request is appended to outReqs, so several grids can add to the same string.
            outReqs += sb.ToString();
        }

        public void MakeFIXReqs(ref string outReqs)
        {
        }

        public void RtsUpdate(PxyRTM rts)
        {
            if (rts == null || RtsUpdateMode == HTSRtsMode.None) return;
            foreach (Dictionary<string, string> item in rts)
            {
                // The batch's code applies to every item. Only when it is empty does each item's
                // own "code" entry name the symbol.
                string code = !string.IsNullOrEmpty(rts.Code) ? rts.Code : string.Empty;
                if (string.IsNullOrEmpty(code) && item.TryGetValue("code", out string c)) code = c;
                RtsUpdate(code, item);
            }
        }

        /// <summary>
        /// 依RTS更新: RtsSymbolCode 符合時依 RtsUpdateMode 新增/更新首列, 否則更新 RTS代碼欄位 符合的列
        /// </summary>
        public virtual void RtsUpdate(string code, Dictionary<string, string> rts)
        {
            // Nothing happens for an empty code, an empty map, or RTS turned off.
            if (string.IsNullOrEmpty(code) || rts == null || rts.Count == 0 || RtsUpdateMode == HTSRtsMode.None) return;
            List<int> rows = new List<int>();
            if (!string.IsNullOrEmpty(RtsSymbolCode))
            {
                if (!RtsSymbolCode.Equals(code)) return;
                // For a single-symbol grid, Insert adds a row at the top and Append adds one at
                // the bottom for each update. Other modes overwrite row 0, creating it when the
                // grid is empty.
                if (RtsUpdateMode == HTSRtsMode.Insert) rows.Add(NewSpecRow(0));
                else if (RtsUpdateMode == HTSRtsMode.Append) rows.Add(NewSpecRow(DataRowCount()));
                else if (DataRowCount() > 0) rows.Add(0);
                else rows.Add(NewSpecRow(0));
            }
            else
            {
                foreach (DataGridViewRow row in Rows)
                    if (RowRtsCodeMatch(row, code)) rows.Add(row.Index);
            }

            List<string> ids = new List<string>();
            foreach (int r in rows)
            {
                // NewSpecRow returns -1 when MaxRows refuses the row, and that update is then
                // dropped.
                if (r < 0) continue;
                int before = ids.Count;
                foreach (DataGridViewColumn col in TxColumns())
                {
                    // Skipped columns and code columns are never overwritten by quotes.
                    if (ColumnSkip(col) || col is TAxGridTextBoxColumn t && t.RtsCode) continue;
                    // In a row with several codes, only columns owned by the matching code column
                    // are updated, so one code's quote doesn't overwrite another code's fields.
                    if (string.IsNullOrEmpty(RtsSymbolCode) && !code.Equals(RowRtsCode(Rows[r], RtsCodeColumnOf(col)))) continue;
                    string id = TAxUtility.PureTxId(ColumnTxId(col));
                    // A field is written, with flash on, only when the map has its id and
                    // HasNewRts accepts it.
                    if (rts.TryGetValue(id, out string val) && HasNewRts(r, col.Index, id, rts))
                    {
                        DataUpdate(r, col.Index, val, true);
                        ids.Add(id);
                    }
                }
                // The event gets only this row's ids, sliced from the list shared across rows. A
                // row with no updates raises nothing.
                if (ids.Count > before) onAfterRtsUpdateRow?.Invoke(Rows[r], new IdListEventArgs(ids.GetRange(before, ids.Count - before)));     //084: sender = 更新的列
            }
        }

        /// <summary>
        /// 電文回覆填入格線:
        /// FML: 表頭(GridFMLHeadLen) + 每列 '\n' 分隔, 欄位 '\t' 分隔(依 TxId 行順序) + ESC;
        /// 固定長度: 筆數(GridFIXCountLen) + 每筆依各行 TxLength 排列
        /// </summary>
        public virtual void OubUpdate(ref IntPtr oub, ref int len_oub, bool isFMLMode)
        {
            // oub and len_oub are advanced by ref, so the caller sees how much was consumed.
            if (oub == IntPtr.Zero || len_oub <= 0) return;
            List<List<string>> records = new List<List<string>>();
            List<DataGridViewColumn> cols;
            if (isFMLMode)
            {
                if (string.IsNullOrEmpty(TxId)) return;
                cols = TxColumns();
                // In FML mode the fixed header is skipped (or the whole buffer, if it is shorter),
                // and ESC is passed to TAxUtility.Parser as the body's end mark.
                int head = Math.Min(GridFMLHeadLen, len_oub);
                oub += head;
                len_oub -= head;
                string body = TAxUtility.Parser(ref oub, ref len_oub, new byte[] { (byte)GridFMLEnd });
                foreach (string line in body.Split('\n'))
                {
                    // Blank lines are dropped. Fields are split on tabs and matched to TxColumns
                    // by position.
                    string text = line.TrimEnd('\r');
                    if (string.IsNullOrWhiteSpace(text)) continue;
                    records.Add(text.Split('\t').ToList());
                }
            }
            else
            {
                // Fixed mode uses every column that has a TxLength, in index order, whether or not
                // it has a TxId. rowLen is the width of one record.
                cols = Columns.Cast<DataGridViewColumn>().Where(c => ColumnTxLength(c) > 0).ToList();
                int rowLen = cols.Sum(c => ColumnTxLength(c));
                if (rowLen <= 0 || len_oub < GridFIXCountLen) return;
                int count = TAxUtility.GetRecCounts(oub, GridFIXCountLen);
                oub += GridFIXCountLen;
                len_oub -= GridFIXCountLen;
                char[] trim = new char[] { ' ', '\t', '\n', '\0' };
                // Stops at the record count, or when less than a full record remains. Example:
                // widths 6, 10 and 4 give rowLen 20; with a count of 3 and 50 bytes left, two
                // records are read and 10 bytes stay unread.
                for (int n = 0; n < count && len_oub >= rowLen; n++)
                {
                    List<string> rec = new List<string>();
                    int offset = 0;
                    foreach (DataGridViewColumn col in cols)
                    {
                        int len = ColumnTxLength(col);
                        // Trailing spaces, tabs, newlines and NULs are trimmed; leading ones are
                        // kept.
                        rec.Add(FixFieldString(oub + offset, len).TrimEnd(trim));
                        offset += len;
                    }
                    records.Add(rec);
                    oub += rowLen;
                    len_oub -= rowLen;
                }
            }

            // Unless KeepPrevPage is set, rows are cleared without forcing a collection. Sort
            // glyphs are erased because the new rows arrive unsorted.
            if (!KeepPrevPage) DisposeRows(false);
            EraseSortGlyphDirection();
            foreach (List<string> rec in records)
            {
                // Records are appended in order. Once NewSpecRow refuses a row because MaxRows is
                // reached, the remaining records are dropped: MaxRows 3 with 5 records fills rows
                // 0 to 2 and stops.
                int r = NewSpecRow(DataRowCount());
                if (r < 0) break;
                for (int i = 0; i < cols.Count && i < rec.Count; i++)
                {
                    // A skipped column still takes up its field position, and each written cell is
                    // stamped with the current time.
                    if (ColumnSkip(cols[i])) continue;
                    DataUpdate(r, cols[i].Index, rec[i], false);
                    SetDataUpdateTime(r, cols[i].Index);
                }
            }
            // Sorting, width fitting and the extension-cell reset run after all rows are in, and
            // in this order, so widths are measured on the final values and extension cells are
            // reset at the final widths.
            SortByColName();
            AutoFit();
            ResetExCommonCell();
        }

        public void SessionClear()
        {
        }
        #endregion

        //**********************************************************************
        // IHtsZoomInterface
        //**********************************************************************
        #region IHtsZoomInterface
        public void Zoom(HTSZoomMode mode, Font newFont = null)
        {
            // Does nothing unless AutoZoom is set.
            if (!AutoZoom) return;
            Font nf = Font;
            // zoomIn adds one point, zoomOut subtracts one only while the size is above 2,
            // zoomFont takes newFont, and zoomDefault restores the font saved by ZoomInitialize.
            // Any other case keeps the current font, and ApplyZoomFont then returns at once.
            if (mode == HTSZoomMode.zoomIn) nf = new Font(Font.FontFamily, Font.Size + 1.0f, Font.Style);
            else if (mode == HTSZoomMode.zoomOut && Font.Size > 2.0f) nf = new Font(Font.FontFamily, Font.Size - 1.0f, Font.Style);
            else if (mode == HTSZoomMode.zoomFont && newFont != null) nf = newFont;
            else if (mode == HTSZoomMode.zoomDefault && !string.IsNullOrEmpty(ZoomBase._zfInfo._name))
            {
                FontStyle style = ZoomBase._zfInfo._bold ? FontStyle.Bold : 0;
                if (ZoomBase._zfInfo._italic) style |= FontStyle.Italic;
                nf = new Font(ZoomBase._zfInfo._name, ZoomBase._zfInfo._emsize, style);
            }
            ApplyZoomFont(nf);
        }

        private void ApplyZoomFont(Font nf)
        {
            if (nf == null || nf.Equals(Font)) return;
            // Row and header heights scale by the ratio of font sizes: going from 9 to 10 points
            // gives about 1.11, so a 22-pixel row template becomes 24.
            float ratio = Font.Size > 0 ? nf.Size / Font.Size : 1.0f;
            Font = nf;
            ColumnHeadersDefaultCellStyle.Font = nf;
            DefaultCellStyle.Font = nf;
            RowTemplate.Height = Math.Max(8, (int)(RowTemplate.Height * ratio));
            // Every row is reset to the template height, and AutoFit then regrows the rows that
            // hold multi-line text.
            foreach (DataGridViewRow row in Rows) row.Height = RowTemplate.Height;
            // Header height is scaled only when the grid isn't already auto-sizing it.
            if (ColumnHeadersHeightSizeMode != DataGridViewColumnHeadersHeightSizeMode.AutoSize)
                ColumnHeadersHeight = Math.Max(8, (int)(ColumnHeadersHeight * ratio));
            AutoFit();
            ResetExCommonCell();
        }

        public void ZoomInitialize()
        {
            // Finds the owner form through the parent chain when onInitialize hasn't set it, then
            // records the baseline font, bounds and heights.
            if (Owner == null)
                for (Control p = Parent; p != null && Owner == null; p = p.Parent) Owner = p as TAxForm;
            ZoomBase.setFontInfo(Font);
            ZoomBase.setSizeInfo(Location, Size);
            ZoomBase.HeaderHeight = ColumnHeadersHeight;
            ZoomBase.RowHeight = RowTemplate.Height;
        }

        public void ZoomSave(XmlNode nodeParent, XmlDocument xmlDoc)
        {
            if (AutoZoom) TAxUtility.FontToXmlNode(xmlDoc, nodeParent, Name, Font);
        }

        public void ZoomLoad(string nodeParent, XmlDocument xmlDoc)
        {
            if (!AutoZoom) return;
            Font font = TAxUtility.XmlNodeToFont(xmlDoc, "Setting", string.Format("{0}/{1}", nodeParent, Name));
            if (font != null) ApplyZoomFont(font);
        }

        public void ZoomSave(TAxXmlDoc doc, string guid, string section)
        {
            if (doc == null || !AutoZoom) return;
            // Stored as font name, size and style separated by tabs, with the size in invariant
            // culture: a bold 9.75-point font saves its name, "9.75" and "1".
            doc.SetNodeValue(guid, section, Name, "Font", string.Format("{0}\t{1}\t{2}", Font.Name, Font.Size.ToString(CultureInfo.InvariantCulture), (int)Font.Style));
        }

        public void ZoomLoad(TAxXmlDoc doc, string guid, string section)
        {
            if (doc == null || !AutoZoom) return;
            string[] val = doc.GetNodeValue(guid, section, Name, "Font", string.Empty).Split('\t');
            // Any value that isn't exactly three parts with a parsable size and style is ignored.
            if (val.Length == 3 && float.TryParse(val[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float size) && int.TryParse(val[2], out int style))
                ApplyZoomFont(new Font(val[0], size, (FontStyle)style));
        }
        #endregion

        //**********************************************************************
        // field settings
        //**********************************************************************
        #region field settings
        //"name,displayindex,visible,width;..."
        protected string FieldSettings()
        {
            // Example: "Code,0,1,80;Name,1,0,120", where the third value is 1 for visible and 0
            // for hidden.
            return string.Join(";", Columns.Cast<DataGridViewColumn>().Select(c =>
                string.Format("{0},{1},{2},{3}", c.Name, c.DisplayIndex, c.Visible ? 1 : 0, c.Width)));
        }

        protected void ApplyFieldSettings(string settings)
        {
            if (string.IsNullOrEmpty(settings)) return;
            foreach (string item in settings.Split(';'))
            {
                string[] f = item.Split(',');
                // Unknown names and short entries are skipped. DisplayIndex is applied only when
                // in range and width only when positive, while visibility is always set from the
                // third value.
                if (f.Length < 4 || !Columns.Contains(f[0])) continue;
                DataGridViewColumn col = Columns[f[0]];
                if (int.TryParse(f[1], out int di) && di >= 0 && di < Columns.Count) col.DisplayIndex = di;
                col.Visible = f[2] == "1";
                if (int.TryParse(f[3], out int w) && w > 0) col.Width = w;
            }
        }

        private string FieldSettingPath()
        {
            if (Owner == null) return string.Empty;
            string home = Owner.GetHome, user = Owner.GetUserID;
            if (string.IsNullOrEmpty(home)) return string.Empty;
            TAxForm top = Owner.GetMainScreen() ?? Owner;
            // The path has the form home/user/<user id>/<main
            // screen>_<grid><FieldSettingExtName>.fld. It is empty when there is no owner or home
            // folder, which turns off file load and save.
            return Path.Combine(home, "user", user ?? string.Empty, string.Format("{0}_{1}{2}.fld", top.Name, Name, FieldSettingExtName));
        }

        public void LoadFieldSettings()
        {
            string path = FieldSettingPath();
            if (!string.IsNullOrEmpty(path) && File.Exists(path)) ApplyFieldSettings(File.ReadAllText(path));
        }

        public void SaveFieldSettings()
        {
            string path = FieldSettingPath();
            if (string.IsNullOrEmpty(path)) return;
            // Any IO failure is swallowed and IsColumnDirty stays set, so the change still counts
            // as unsaved.
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllText(path, FieldSettings());
                IsColumnDirty = false;
            }
            catch { }
        }

        public void LoadFieldSettings(TAxXmlDoc doc, string guid, string section)
        {
            // Settings are kept under "Fields" plus FieldSettingExtName, so one grid can keep
            // several layouts in the same section.
            if (doc != null) ApplyFieldSettings(doc.GetNodeValue(guid, section, Name, "Fields" + FieldSettingExtName, string.Empty));
        }

        public void SaveFieldSettings(TAxXmlDoc doc, string guid, string section)
        {
            if (doc == null) return;
            doc.SetNodeValue(guid, section, Name, "Fields" + FieldSettingExtName, FieldSettings());
            IsColumnDirty = false;
        }

        /// <summary>
        /// 開啟欄位編輯器, 確定後 IsColumnDirty = true
        /// </summary>
        public void ShowColumnEditor()
        {
            using (ColumnEditor editor = new ColumnEditor(this, Owner != null ? Owner.GetHome : string.Empty))
            {
                // Only OK marks the columns dirty; the editor is disposed either way.
                if (editor.ShowDialog(FindForm()) == DialogResult.OK) IsColumnDirty = true;
            }
        }
        #endregion

        //**********************************************************************
        // excel
        //**********************************************************************
        #region excel
        private List<DataGridViewColumn> ExportColumns()
        {
            // Includes visible columns only, leaves out extension and image columns, and orders
            // them by display position.
            return Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && !(c is IHtsGridExColInterface) && !(c is DataGridViewImageColumn))
                .OrderBy(c => c.DisplayIndex).ToList();
        }

        private static string ExportHeader(DataGridViewColumn col)
        {
            string text = (col as TAxGridTextBoxColumn)?.ExcelHeaderText;
            // ExcelHeaderText overrides the header text. Line breaks are removed so a two-line
            // header stays in one cell.
            return (string.IsNullOrEmpty(text) ? col.HeaderText : text).Replace("\r", "").Replace("\n", "");
        }

        private string AskExportPath(string name, string ext, string filter)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.FileName = string.Format("{0}.{1}", name, ext);
                dlg.DefaultExt = ext;
                dlg.Filter = filter;
                dlg.OverwritePrompt = true;
                // Returns empty when the user cancels, which the export methods treat as nothing
                // to do.
                return dlg.ShowDialog(FindForm()) == DialogResult.OK ? dlg.FileName : string.Empty;
            }
        }

        /// <summary>
        /// 匯出至使用者選擇的 .xls (Tab 分隔文字, Excel 可直接開啟)
        /// </summary>
        public void ExcelExport(string name)
        {
            string path = AskExportPath(name, "xls", "Excel 檔案 (*.xls)|*.xls|所有檔案 (*.*)|*.*");
            if (!string.IsNullOrEmpty(path)) ExcelExportTo(path);
        }

        public void ExcelExport()
        {
            ExcelExport(Name);
        }

        public void ExcelExportTo(string path)
        {
            List<DataGridViewColumn> cols = ExportColumns();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Join("\t", cols.Select(ExportHeader)));
            foreach (DataGridViewRow row in Rows)
            {
                if (row.IsNewRow) continue;
                // Tabs and newlines inside values become spaces, so each row stays on one
                // tab-separated line. The new-row placeholder is skipped, and the file is written
                // with Encoding.Default.
                sb.AppendLine(string.Join("\t", cols.Select(c => Convert.ToString(row.Cells[c.Index].FormattedValue).Replace("\t", " ").Replace("\n", " "))));
            }
            File.WriteAllText(path, sb.ToString(), Encoding.Default);
        }

        /// <summary>
        /// 匯出至使用者選擇的 .xlsx
        /// </summary>
        public void ExcelExportXLSX(string name)
        {
            string path = AskExportPath(name, "xlsx", "Excel 活頁簿 (*.xlsx)|*.xlsx|所有檔案 (*.*)|*.*");
            if (!string.IsNullOrEmpty(path)) ExcelExportXLSXTo(path, name);
        }

        public void ExcelExportXLSXTo(string path, string sheet)
        {
            List<DataGridViewColumn> cols = ExportColumns();
            using (ClosedXML.Excel.XLWorkbook book = new ClosedXML.Excel.XLWorkbook())
            {
                // Sheet names lose the characters not allowed in sheet names and are cut to 31
                // characters; an empty result falls back to Sheet1.
                string sheetName = string.IsNullOrEmpty(sheet) ? "Sheet1" : new string(sheet.Where(ch => "[]:*?/\\".IndexOf(ch) < 0).Take(31).ToArray());
                ClosedXML.Excel.IXLWorksheet ws = book.Worksheets.Add(string.IsNullOrEmpty(sheetName) ? "Sheet1" : sheetName);
                for (int c = 0; c < cols.Count; c++)
                    ws.Cell(1, c + 1).Value = ExportHeader(cols[c]);
                int r = 2;
                foreach (DataGridViewRow row in Rows)
                {
                    if (row.IsNewRow) continue;
                    for (int c = 0; c < cols.Count; c++)
                    {
                        string text = Convert.ToString(row.Cells[cols[c].Index].FormattedValue);
                        // Numeric text is stored as a number unless it starts with 0 followed by a
                        // digit, so codes such as "0050" stay text while "0.5" and "1,234.5"
                        // become numbers.
                        if (!(text.Length > 1 && text[0] == '0' && char.IsDigit(text[1])) && decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal num))
                            ws.Cell(r, c + 1).Value = num;
                        else
                            ws.Cell(r, c + 1).Value = text;
                    }
                    r++;
                }
                // Column widths are fitted to their content after all rows are written.
                ws.Columns().AdjustToContents();
                book.SaveAs(path);
            }
        }
        #endregion
    }

    //GetPaletteColor 的 out 寫法 (色盤未定義時為 Color.Empty)
    public static class TAxGridPaletteExtension
    {
        public static void GetPaletteColor(this TAxGrid grid, HTSColorIndex idx, out Color color)
        {
            // Starts from Color.Empty, so an index the palette can't resolve comes back as Empty.
            color = Color.Empty;
            grid.GetPaletteColor(idx, ref color);
        }
    }
}
