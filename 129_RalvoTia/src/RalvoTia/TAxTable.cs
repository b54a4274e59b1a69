/*
 * A DataGridView-based table whose layout lives in TSettings: rows, columns, per-cell FTbCell
 * entries and merged ranges. Rebuild turns those settings into grid rows and columns and copies
 * each cell's text, font, alignment and colors, then applies the palette and runs AutoFit. Values
 * arrive through DataUpdate, either from real-time dictionaries matched against TxIdValue and each
 * cell's TxId, or from a reply buffer read tab-separated in the order MakeFMLReqs writes requests,
 * or in fixed-length fields. Colors are resolved from indexes, and the indexes chosen by
 * DataUpdate are kept in each cell's Tag so UpdatePalette can reapply them. OnCellPainting draws
 * merged ranges, user-drawn content and text itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;

using TorneNex;

namespace RalvoTia
{
    /// <summary>
    /// TAxTable.DataUpdate 的顯示樣式
    /// </summary>
    public enum TAxStyle
    {
        /// <summary>
        /// DataUpdate maps this to HTSAttribute.AT_NONE, so the string is shown as given.
        /// </summary>
        ReadOnly = 0,
        /// <summary>
        /// DataUpdate maps this to HTSAttribute.AT_COMMA.
        /// </summary>
        NumFormat = 1,
    }

    /// <summary>
    /// 超三專屬表格元件: 固定版面 (TSettings 的 FTbCell/FTbColumn/FTbRow 與合併儲存格), 依各儲存格 TxId 對應電文與RTS
    /// </summary>
    [ToolboxBitmap(typeof(DataGridView))]
    [Description("超三專屬表格元件")]
    [Designer(typeof(TAxTableControlDesigner))]
    public class TAxTable : DataGridView, IHtsPaletteInterface, IHtsTxInterface, IHtsZoomInterface, ISupportInitialize
    {
        //**********************************************************************
        // delegates & events
        //**********************************************************************
        #region delegates & events
        public delegate bool eventUserPaintContent(Graphics g, Rectangle bound, StringAlignment horizontal, StringAlignment vertical,
            Font font, Color color, int row, int col, object value);
        /// <summary>
        /// Raised after a flash update, with the grid cell as sender, the cell's TxId and the
        /// displayed value.
        /// </summary>
        public delegate void eventRtsUpdateCell(object sender, string id, string value);
        /// <summary>
        /// Returning true makes RtsUpdate skip its own per-cell loop for that dictionary.
        /// </summary>
        public delegate bool eventRtsUpdateAll(object sender, Dictionary<string, string> rts);

        /// <summary>
        /// PaletteColor asks this handler for any index not found in ManualPalette; with no handler
        /// the design palette is used.
        /// </summary>
        public event eventHtsColorRequest onHtsColorRequest;

        [Category("HTS"), Browsable(true), Description("自行繪製儲存格內容，自行繪製須返還true")]
        public event eventUserPaintContent onUserPaintContent;
        [Category("HTS"), Browsable(true), Description("當RTS資料更新儲存格後發生")]
        public event eventRtsUpdateCell onAfterRtsUpdateCell;
        [Category("HTS"), Browsable(true), Description("當RTS資料更新前發生，自行更新須返還true")]
        public event eventRtsUpdateAll onBeforeRtsUpdateAll;
        #endregion

        /// <summary>
        /// Table background index; UpdatePalette applies it only when its integer value is not
        /// negative.
        /// </summary>
        private HTSColorIndex BgIdx = HTSColorIndex.KCLR_NONE;
        private HTSColorIndex EvenBgIdx = HTSColorIndex.KCLR_NONE;
        private HTSColorIndex OddBgIdx = HTSColorIndex.KCLR_NONE;
        /// <summary>
        /// Never null, because the TSettings setter replaces null with a new instance.
        /// </summary>
        private HtsTableSettings Settings = new HtsTableSettings();
        /// <summary>
        /// Colors set by SetPaletteColor or ManualUpdatePalette; they take priority over the
        /// request event and the design palette. Entries are only added or replaced.
        /// </summary>
        private readonly Dictionary<HTSColorIndex, Color> ManualPalette = new Dictionary<HTSColorIndex, Color>();
        /// <summary>
        /// Holds the font and placement captured by ZoomInitialize; zoomDefault rebuilds the font
        /// from its stored name, size, bold and italic flags.
        /// </summary>
        private readonly TAxGridZoomBase ZoomBase = new TAxGridZoomBase();
        /// <summary>
        /// True while Rebuild runs: it stops Rebuild from re-entering (for example through IsReady)
        /// and makes AutoFit return early.
        /// </summary>
        private bool Building;

        public TAxTable()
        {
            // Display-only grid: users cannot add, delete or resize rows, headers are hidden and
            // cells are read-only.
            DoubleBuffered = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            ColumnHeadersVisible = false;
            RowHeadersVisible = false;
            ReadOnly = true;
            SelectionMode = DataGridViewSelectionMode.CellSelect;
        }

        //**********************************************************************
        // property
        //**********************************************************************
        #region property
        [Category("HTS"), Browsable(true), Description("表格設定")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Editor(typeof(HtsTableSettingUITypeEditor), typeof(UITypeEditor))]
        public HtsTableSettings TSettings
        {
            get { return Settings; }
            set
            {
                // Assigning new settings rebuilds the grid at once.
                Settings = value ?? new HtsTableSettings();
                Rebuild();
            }
        }
        /// <summary>
        /// Sent first in the FML request, as TxId or TxId=TxIdValue; when set, OubUpdate also
        /// discards the first tab field of the reply.
        /// </summary>
        [Category("HTS"), Browsable(true), Description("資料對應代碼")]
        public virtual string TxId { get; set; } = string.Empty;
        /// <summary>
        /// Incoming RTS codes must equal this value; when it is empty, RtsUpdate(PxyRTM) does
        /// nothing.
        /// </summary>
        [Category("HTS"), Browsable(true), Description("資料對應代碼的查詢值(例如商品代碼)")]
        public string TxIdValue { get; set; } = string.Empty;
        [Category("HTS"), Browsable(true), Description("資料傳輸對應型態")]
        public virtual HTSTxMode TxMode { get; set; }
        [Category("HTS"), Browsable(true), Description("資料進出對應順序")]
        public virtual int TxIOSeqNo { get; set; }
        [Browsable(false)]
        public byte TxKey { get; set; }
        [Category("HTS"), Browsable(true), Description("設定RTS以何種顯示模式來突顯資料更新")]
        public HTSRtsShowyMode RtsShowyMode { get; set; }
        /// <summary>
        /// Painting insets content by this amount on each side, and AutoFit adds it to measured
        /// widths and heights.
        /// </summary>
        [Category("HTS"), Browsable(true), Description("儲存格內容邊距")]
        public SizeF CellPaddingSize { get; set; }
        /// <summary>
        /// When set, AutoFit spreads leftover client width over columns, and every resize re-runs
        /// AutoFit.
        /// </summary>
        [Category("HTS"), Browsable(true), Description("資料行寬度填滿表格")]
        public bool FillColumnsSize { get; set; }
        /// <summary>
        /// When false, Zoom, ZoomSave and ZoomLoad return without doing anything.
        /// </summary>
        [Category("HTS"), Browsable(true), Description("是否支援自動縮放")]
        public bool AutoZoom { get; set; }
        /// <summary>
        /// In this mode an empty cell with a TxId shows "#" followed by its TxId, and selected
        /// cells are painted with selection colors.
        /// </summary>
        [Browsable(false)]
        public bool IsModeDesigner { get; set; }

        /// <summary>
        /// Each of the three color-index setters calls UpdatePalette immediately.
        /// </summary>
        [Category("HTS"), Browsable(true), Editor(typeof(ProClrIdxUITypeEditor), typeof(UITypeEditor)), Description("背景色索引值")]
        public HTSColorIndex BackColorIndex
        {
            get { return BgIdx; }
            set { BgIdx = value; UpdatePalette(); }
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
        #endregion

        //**********************************************************************
        // layout
        //**********************************************************************
        #region layout
        public FTbCell FindTCell(int row, int col)
        {
            // Linear scan returning the first FTbCell at the position, or null; many loops call
            // this once per cell.
            foreach (FTbCell cell in Settings.Cells)
                if (cell.RowIndex == row && cell.ColIndex == col) return cell;
            return null;
        }

        /// <summary>
        /// 合併儲存格範圍(X:行, Y:列), 未合併時 Width = 0
        /// </summary>
        public Rectangle IsMergedCellsRectangle(int row, int col)
        {
            // Ranges store X as column, Y as row, Width as column count and Height as row count,
            // with Right and Bottom exclusive. For example (1,2,3,1) covers row 2, columns 1 to 3.
            // The first containing range is returned.
            foreach (Rectangle r in Settings.Mergeds)
                if (col >= r.Left && col < r.Right && row >= r.Top && row < r.Bottom) return r;
            return new Rectangle(0, 0, 0, 0);
        }

        public void SetMergedCells(int row, int col, int rows, int cols, bool merge)
        {
            // The constructor takes column first, then row. Removing an equal range first avoids
            // duplicates. A single-cell range is never stored, so merge=false or a 1x1 size only
            // removes. Overlapping but unequal ranges are left alone.
            Rectangle rect = new Rectangle(col, row, cols, rows);
            Settings.Mergeds.RemoveAll(r => r.Equals(rect));
            if (merge && (rows > 1 || cols > 1)) Settings.Mergeds.Add(rect);
            Invalidate();
        }

        public void SetColumnNum(int num, bool rebuild)
        {
            // Negative counts become zero; extra columns are appended with defaults and surplus
            // ones are removed from the end.
            num = Math.Max(0, num);
            while (Settings.Cols.Count < num) Settings.Cols.Add(new FTbColumn());
            while (Settings.Cols.Count > num) Settings.Cols.RemoveAt(Settings.Cols.Count - 1);
            // With rebuild=false the grid keeps its old shape until a later Rebuild; IsReady and
            // OnHandleCreated rebuild when they find the shapes differ.
            SyncCells();
            if (rebuild) Rebuild();
        }

        public void SetRowNum(int num, bool rebuild)
        {
            num = Math.Max(0, num);
            while (Settings.Rows.Count < num) Settings.Rows.Add(new FTbRow());
            while (Settings.Rows.Count > num) Settings.Rows.RemoveAt(Settings.Rows.Count - 1);
            SyncCells();
            if (rebuild) Rebuild();
        }

        private void SyncCells()
        {
            // Merged ranges that reach past the last row or column are dropped whole, not clipped:
            // with ColNum 3, a range at X=2 with Width 2 (Right 4) is removed.
            Settings.Cells.RemoveAll(c => c.RowIndex >= Settings.RowNum || c.ColIndex >= Settings.ColNum);
            Settings.Mergeds.RemoveAll(r => r.Right > Settings.ColNum || r.Bottom > Settings.RowNum);
            // Adds an FTbCell for each missing position; existing cells keep their settings.
            for (int r = 0; r < Settings.RowNum; r++)
                for (int c = 0; c < Settings.ColNum; c++)
                    if (FindTCell(r, c) == null) Settings.Cells.Add(new FTbCell(r, c));
        }

        public void SetCellPaddingSize(SizeF padding, bool fit)
        {
            CellPaddingSize = padding;
            // With fit, column widths and row heights are re-measured at once using the new
            // padding.
            if (fit) AutoFit();
        }

        /// <summary>
        /// 設計工具初始化結束 (InitializeComponent 的 EndInit): 依設計工具填入的 TSettings 建立行列, 建構元即可使用 Columns/Rows
        /// </summary>
        void ISupportInitialize.EndInit()
        {
            // The explicit implementation hides DataGridView's own EndInit. It is found through
            // the interface map and invoked by reflection, so the base finishes its initialization
            // before the table is built.
            typeof(DataGridView).GetInterfaceMap(typeof(ISupportInitialize)).TargetMethods.First(m => m.Name.EndsWith("EndInit")).Invoke(this, null);
            // Rebuilds only when the designer supplied columns.
            if (Settings.ColNum > 0) Rebuild();
        }

        /// <summary>
        /// 依 TSettings 重建表格行列與內容
        /// </summary>
        public void Rebuild()
        {
            // Re-entry guard, for example when IsReady or a setter calls Rebuild during a rebuild.
            if (Building) return;
            Building = true;
            try
            {
                SyncCells();
                // Rows are cleared before ColumnCount changes; cell contents are then restored
                // from the FTbCell entries.
                Rows.Clear();
                ColumnCount = Settings.ColNum;
                foreach (DataGridViewColumn col in Columns)
                {
                    col.SortMode = DataGridViewColumnSortMode.NotSortable;
                    col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;     //欄寬由 AutoFit 定 (DataGridView 的自動欄寬以其量測蓋過)
                    // Column visibility comes from the matching FTbColumn.
                    col.Visible = Settings.Cols[col.Index].Visible;
                }
                // Rows.Add(count) adds all rows in one call. It is skipped when there are no
                // columns, because DataGridView cannot hold rows without columns.
                if (Settings.RowNum > 0 && Settings.ColNum > 0) Rows.Add(Settings.RowNum);
                for (int r = 0; r < Rows.Count; r++)
                    Rows[r].Visible = Settings.Rows[r].Visible;
                // Fills every cell from its FTbCell.
                for (int r = 0; r < RowCount; r++)
                    for (int c = 0; c < ColumnCount; c++)
                        UpdateCell(r, c);
            }
            finally
            {
                // Cleared in finally so an exception does not leave the table blocked from
                // rebuilding.
                Building = false;
            }
            // These run after Building is cleared, because AutoFit returns early while it is set.
            UpdatePalette();
            AutoFit();
        }

        private bool IsReady()
        {
            // Rebuilds when the grid shape differs from the settings. Returns false only if it
            // still differs, for example when Rebuild was skipped because a rebuild was already
            // running.
            if (RowCount != Settings.RowNum || ColumnCount != Settings.ColNum) Rebuild();
            return RowCount == Settings.RowNum && ColumnCount == Settings.ColNum;
        }

        /// <summary>
        /// 依 FTbCell 設定更新儲存格顯示
        /// </summary>
        public void UpdateCell(int row, int col)
        {
            // Positions outside the grid are ignored.
            if (row < 0 || row >= RowCount || col < 0 || col >= ColumnCount) return;
            FTbCell tc = FindTCell(row, col);
            if (tc == null) return;
            DataGridViewCell cell = Rows[row].Cells[col];
            // Shows the TxId placeholder only in designer mode, and only when the cell has no
            // text.
            cell.Value = IsModeDesigner && string.IsNullOrEmpty(tc.Text) && !string.IsNullOrEmpty(tc.TxId) ? "#" + tc.TxId : tc.Text;
            cell.Style.Font = tc.Font;
            cell.Style.Alignment = tc.Alignment;
            // Uses the configured color indexes and not the Tag; ClearCell clears the Tag before
            // calling this.
            SetCellColor(cell, tc.ForeColorIndex, tc.BackColorIndex);
        }

        public void AutoFit()
        {
            // Does nothing while the grid is empty or a rebuild is in progress.
            if (ColumnCount == 0 || RowCount == 0 || Building) return;
            using (Graphics g = IsHandleCreated ? CreateGraphics() : Graphics.FromHwnd(IntPtr.Zero))     //尚無視窗時不先建立 (Mono 會建成無父視窗的頂層視窗, 加入畫面後不顯示)
            {
                int total = 0;
                List<DataGridViewColumn> flex = new List<DataGridViewColumn>();
                List<DataGridViewColumn> fill = new List<DataGridViewColumn>();     //填滿欄 (modeAverage): 平均分配剩餘寬度
                // A column either takes its designed width or is measured from its widest unmerged
                // cell text; measured columns become candidates for leftover width.
                for (int c = 0; c < ColumnCount && c < Settings.ColNum; c++)
                {
                    FTbColumn fc = Settings.Cols[c];
                    DataGridViewColumn col = Columns[c];
                    if (IsFixedWidth(fc) && !SizedByCells)
                    {
                        col.Width = Math.Max(col.MinimumWidth, fc.Width);
                    }
                    else
                    {
                        // Measured width starts at a 2 px minimum.
                        float width = 2;
                        for (int r = 0; r < RowCount; r++)
                        {
                            // Cells inside a range spanning more than one column are skipped, so
                            // spanning text does not widen a single column. Vertical-only ranges
                            // are still measured.
                            if (IsMergedCellsRectangle(r, c).Width > 1) continue;
                            DataGridViewCell cell = Rows[r].Cells[c];
                            width = Math.Max(width, TAxUtility.CalcStringSize(g, cell.Style.Font ?? fc.Font ?? Font, Convert.ToString(cell.Value), CellPaddingSize).Width);
                        }
                        // Example: a measured width of 40.3 with padding width 3 gives ceil(43.3)
                        // + 4 = 48.
                        col.Width = (int)Math.Ceiling(width + CellPaddingSize.Width) + 4;     //CalcStringSize 加一邊的 CellPaddingSize, 繪製時兩邊都留
                        flex.Add(col);
                    }
                    // Visible modeAverage columns that are not separators share the leftover
                    // width.
                    if (fc.Adjustment == modeColumnWidthAdjustment.modeAverage && fc.Appearance != styleAppearance.styleSeparation && col.Visible) fill.Add(col);
                    // Only visible columns count toward the total width.
                    if (col.Visible) total += col.Width;
                }
                for (int r = 0; r < RowCount && r < Settings.RowNum; r++)
                {
                    FTbRow fr = Settings.Rows[r];
                    // Fixed-height rows keep their designed height, with a minimum of 2 px.
                    if (fr.IsFixedHeightMode())
                        Rows[r].Height = Math.Max(2, fr.Height);
                    else
                    {
                        // Example: a tallest font height of 12 with padding height 2 gives 12 + 4
                        // + 2 = 18.
                        float height = Font.Height;
                        foreach (DataGridViewCell cell in Rows[r].Cells)
                            if (cell.InheritedStyle.Font != null) height = Math.Max(height, cell.InheritedStyle.Font.Height);     //欄的預設字型也算 (字型高於列高時 Mono 不畫文字)
                        Rows[r].Height = (int)Math.Ceiling(height + CellPaddingSize.Height * 2) + 2;
                    }
                }
                // Keeps a 2 px margin inside the client area.
                int client = ClientSize.Width - 2;
                // When any fill columns exist, only they receive extra width; otherwise the
                // measured columns do.
                if (fill.Count > 0) flex = fill;
                if (FillColumnsSize && total < client && flex.Count > 0)
                {
                    // Example: 10 px spare over 3 columns gives each column 3 px, and the last
                    // column also gets the remaining 1 px.
                    int rest = client - total, each = rest / flex.Count;
                    foreach (DataGridViewColumn col in flex) col.Width += each;
                    flex[flex.Count - 1].Width += rest - each * flex.Count;
                }
                // Keeps only the left and right anchor bits.
                AnchorStyles side = Anchor & (AnchorStyles.Left | AnchorStyles.Right);
                // A table anchored on both sides is not resized. A right-anchored table moves left
                // by the overflow so its right edge stays in place.
                if (SizedByCells && total > client && side != (AnchorStyles.Left | AnchorStyles.Right))     //容下各欄: 靠右的表格向左放寬
                    SetBounds(side == AnchorStyles.Right ? Left - (total - client) : Left, Top, Width + total - client, Height);
            }
            Invalidate();
        }

        //依內容定寬的欄 (如 072, 063 合計表的數值欄) 隨填入的值調寬
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            // Refits only when a measured column changes, or when SizedByCells holds; this runs on
            // every value change.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.ColumnIndex < Settings.ColNum && (SizedByCells || !IsFixedWidth(Settings.Cols[e.ColumnIndex]))) AutoFit();
        }

        //設計工具設欄寬依儲存格 (AutoSizeColumnsMode, 如 041 的狀態與查詢時間表): 同 DataGridView 不用設定的欄寬, 依內容定寬, 表格放寬到容下各欄
        private bool SizedByCells
        {
            // True for every auto-size mode other than None and Fill.
            get { return AutoSizeColumnsMode != DataGridViewAutoSizeColumnsMode.None && AutoSizeColumnsMode != DataGridViewAutoSizeColumnsMode.Fill; }
        }

        //設計值 Width = 2 的固定欄 (007 合計表的數值欄 None) 與填滿欄 (083 庫存槽的均價) 無設計寬度: 依內容定寬 (填滿欄再分剩餘寬度)
        private static bool IsFixedWidth(FTbColumn fc)
        {
            // Example: a fixed-width column that is not a separator and has Width 2 counts as
            // measured, not fixed. Separator columns keep their designed width even when it is 2
            // or less.
            return fc.IsFixedWidthMode() && !(fc.Appearance != styleAppearance.styleSeparation && fc.Width <= 2);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Catches shape changes made before the window existed, such as SetColumnNum with
            // rebuild=false.
            if (RowCount != Settings.RowNum || ColumnCount != Settings.ColNum) Rebuild();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Without FillColumnsSize, widths do not depend on the client size, so no refit is
            // needed.
            if (FillColumnsSize) AutoFit();
        }
        #endregion

        //**********************************************************************
        // palette
        //**********************************************************************
        #region palette
        private Color PaletteColor(HTSColorIndex idx, Color def)
        {
            // Lookup order: a negative index returns def, then ManualPalette, then the handler or
            // design palette; an empty result also returns def.
            if ((int)idx < 0) return def;
            Color c;
            if (ManualPalette.TryGetValue(idx, out c)) return c;
            c = onHtsColorRequest != null ? onHtsColorRequest(idx) : TAxUtility.GetDesignPaletteColor(idx);
            return c.IsEmpty ? def : c;     //索引不在設計調色盤內(如 Div5): 保留原色
        }

        private void SetCellColor(DataGridViewCell cell, HTSColorIndex fg, HTSColorIndex bg)
        {
            // A negative index sets Color.Empty, so the cell inherits its color from the row and
            // default styles, including the odd and even row colors.
            cell.Style.ForeColor = (int)fg < 0 ? Color.Empty : PaletteColor(fg, ForeColor);
            cell.Style.BackColor = (int)bg < 0 ? Color.Empty : PaletteColor(bg, BackgroundColor);
        }

        public void ManualUpdatePalette(Dictionary<HTSColorIndex, Color> palette)
        {
            // Merges the given entries; existing ones are kept unless overwritten.
            if (palette == null) return;
            foreach (KeyValuePair<HTSColorIndex, Color> kvp in palette)
                ManualPalette[kvp.Key] = kvp.Value;
            UpdatePalette();
        }

        public void SetPaletteColor(HTSColorIndex idx, Color color)
        {
            ManualPalette[idx] = color;
            UpdatePalette();
        }

        public void UpdatePalette()
        {
            // The table background also becomes the default cell background.
            if ((int)BgIdx >= 0) BackgroundColor = DefaultCellStyle.BackColor = PaletteColor(BgIdx, BackgroundColor);
            // AlternatingRowsDefaultCellStyle applies to zero-based rows 1, 3 and so on, which are
            // the even rows when counted from one. So the odd index goes to RowsDefaultCellStyle
            // and the even index to the alternating style.
            if ((int)OddBgIdx >= 0) RowsDefaultCellStyle.BackColor = PaletteColor(OddBgIdx, RowsDefaultCellStyle.BackColor);
            if ((int)EvenBgIdx >= 0) AlternatingRowsDefaultCellStyle.BackColor = PaletteColor(EvenBgIdx, AlternatingRowsDefaultCellStyle.BackColor);
            // Per-cell colors are reapplied only when the grid matches the settings, so every
            // index is valid.
            if (RowCount == Settings.RowNum && ColumnCount == Settings.ColNum)
                foreach (FTbCell tc in Settings.Cells)
                    if (tc.RowIndex < RowCount && tc.ColIndex < ColumnCount)
                    {
                        DataGridViewCell cell = Rows[tc.RowIndex].Cells[tc.ColIndex];
                        // Indexes stored in the Tag by DataUpdate take priority, so colors chosen
                        // from attributes survive a palette change.
                        HTSColorIndex fg = cell.Tag is HTSColorIndex[] idx ? idx[0] : tc.ForeColorIndex;
                        HTSColorIndex bg = cell.Tag is HTSColorIndex[] idx2 ? idx2[1] : tc.BackColorIndex;
                        SetCellColor(cell, fg, bg);
                    }
            Invalidate();
        }
        #endregion

        //**********************************************************************
        // data
        //**********************************************************************
        #region data
        public void DataUpdate(int row, int col, string value, bool flash = false, bool evenRow = false)
        {
            // Uses the cell's configured attributes, or none when no FTbCell exists; the overload
            // then returns without change.
            DataUpdate(row, col, value, (HTSAttribute)(FindTCell(row, col)?.Attributes ?? 0UL), flash, evenRow);
        }

        /// <summary>
        /// 以顯示樣式 style 更新儲存格 (ReadOnly 原字串, NumFormat 千分位數值)
        /// </summary>
        public void DataUpdate(int row, int col, string value, TAxStyle style)
        {
            DataUpdate(row, col, value, style == TAxStyle.NumFormat ? HTSAttribute.AT_COMMA : HTSAttribute.AT_NONE);
        }

        /// <summary>
        /// 以指定的資料顯示屬性 attr 更新儲存格 (取代儲存格設定的屬性); evenRow 時未指定底色的儲存格用偶數列底色
        /// </summary>
        public void DataUpdate(int row, int col, string value, HTSAttribute attr, bool flash = false, bool evenRow = false)
        {
            FTbCell tc = FindTCell(row, col);
            // IsReady may rebuild the grid before the value is written.
            if (tc == null || !IsReady()) return;
            // raw keeps the text as received, before MakeColorValue may rewrite value along with
            // the colors.
            string raw = value ?? string.Empty;
            value = raw;
            HTSColorIndex fg = tc.ForeColorIndex, bg = tc.BackColorIndex;
            // With evenRow, a cell with no background of its own uses the even-row background
            // index.
            if (evenRow && (int)bg < 0) bg = EvenBgIdx;
            TAxUtility.MakeColorValue(attr, ref fg, ref bg, ref value);
            // Tested after formatting and parsed with NumberStyles.Number, so "0" or "0.00" become
            // blank while "1,000" stays.
            if (attr.HasFlag(HTSAttribute.ZERO_HIDE) && decimal.TryParse(value, NumberStyles.Number, null, out decimal zero) && zero == decimal.Zero)
                value = string.Empty;       //零值不顯示 (同 TAxLabel)
            // Text and Raw are stored in the settings, so a later Rebuild shows the same values
            // again.
            tc.Raw = raw;
            tc.Text = value;
            DataGridViewCell cell = Rows[row].Cells[col];
            cell.Value = value;
            // Keeps the chosen indexes for UpdatePalette.
            cell.Tag = new HTSColorIndex[] { fg, bg };
            SetCellColor(cell, fg, bg);
            if (flash)
            {
                DateTime now = DateTime.Now;
                // Time stored as an HHMMSS integer; for example 9:05:07 gives 90507.
                tc.RtsTime = now.Hour * 10000 + now.Minute * 100 + now.Second;
                onAfterRtsUpdateCell?.Invoke(cell, tc.TxId, value);      //畫面以 sender 取得更新的儲存格 (同 TAxGrid)
            }
        }

        /// <summary>
        /// Clears the stored text, raw value and update time, and clears the Tag so the cell
        /// returns to its configured colors.
        /// </summary>
        public void ClearCell(int row, int c)
        {
            FTbCell tc = FindTCell(row, c);
            if (tc == null) return;
            tc.Text = string.Empty;
            tc.Raw = string.Empty;
            tc.AxUpdateTime = string.Empty;
            if (row < RowCount && c < ColumnCount)
            {
                Rows[row].Cells[c].Tag = null;
                UpdateCell(row, c);
            }
        }

        /// <summary>
        /// FML mode picks cells with a TxId and fixed-length mode picks cells with TxLength above
        /// zero. Both are ordered by TxSeqNo, then row, then column, so requests and replies use
        /// the same order.
        /// </summary>
        private List<FTbCell> TxCells(bool isFMLMode)
        {
            return Settings.Cells.Where(c => isFMLMode ? !string.IsNullOrEmpty(c.TxId) : c.TxLength > 0)
                .OrderBy(c => c.TxSeqNo).ThenBy(c => c.RowIndex).ThenBy(c => c.ColIndex).ToList();
        }
        #endregion

        //**********************************************************************
        // paint (合併儲存格與自行繪製)
        //**********************************************************************
        #region paint
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            // The base call runs first so an outside handler can mark the cell handled; header
            // cells are skipped.
            base.OnCellPainting(e);
            if (e.Handled || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            Rectangle merged = IsMergedCellsRectangle(e.RowIndex, e.ColumnIndex);
            // Otherwise default painting is left to non-text cells that have no merge and no user
            // painter.
            if (merged.Width == 0 && onUserPaintContent == null && !(Rows[e.RowIndex].Cells[e.ColumnIndex] is DataGridViewTextBoxCell)) return;     //文字由此繪製: Mono 的文字儲存格扣去邊框與 3 px 後容不下一行字時整行不畫

            Rectangle bound = e.CellBounds;
            DataGridViewCell cell = Rows[e.RowIndex].Cells[e.ColumnIndex];
            object value = e.Value;
            DataGridViewCellStyle style = e.CellStyle;
            int row = e.RowIndex, col = e.ColumnIndex;
            // Each cell of a merged range paints the whole range, clipped to its own bounds. x and
            // y walk back past the visible columns and rows to the range's top-left corner.
            // Example: in a range over columns 1 to 3 with widths 40 and 50 before column 3,
            // painting column 3 shifts x left by 90.
            if (merged.Width > 0)
            {
                row = merged.Top;
                col = merged.Left;
                int x = bound.X, y = bound.Y;
                for (int c = e.ColumnIndex - 1; c >= merged.Left; c--) if (Columns[c].Visible) x -= Columns[c].Width;
                for (int r = e.RowIndex - 1; r >= merged.Top; r--) if (Rows[r].Visible) y -= Rows[r].Height;
                int w = 0, h = 0;
                for (int c = merged.Left; c < merged.Right; c++) if (Columns[c].Visible) w += Columns[c].Width;
                for (int r = merged.Top; r < merged.Bottom; r++) if (Rows[r].Visible) h += Rows[r].Height;
                bound = new Rectangle(x, y, w, h);
                // Content and style come from the top-left cell of the range.
                cell = Rows[row].Cells[col];
                value = cell.Value;
                style = cell.InheritedStyle;
            }

            Region clip = e.Graphics.Clip;
            // Clipping to the cell's own bounds lets the parts painted by each cell line up
            // without drawing over neighbors.
            e.Graphics.SetClip(e.CellBounds);
            // The selection highlight is shown only in designer mode.
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0 && IsModeDesigner;
            using (SolidBrush bg = new SolidBrush(selected ? style.SelectionBackColor : style.BackColor))
                e.Graphics.FillRectangle(bg, bound);
            StringAlignment hs, vs;
            TAxGrid.AlignmentToString(style.Alignment, out hs, out vs);
            Color fg = selected ? style.SelectionForeColor : style.ForeColor;
            Font font = style.Font ?? Font;
            Rectangle inner = Rectangle.Inflate(bound, -(int)CellPaddingSize.Width, -(int)CellPaddingSize.Height);
            // The user painter gets the padded rectangle and the top-left row and column;
            // returning true skips the default text.
            if (onUserPaintContent == null || !onUserPaintContent(e.Graphics, inner, hs, vs, font, fg, row, col, value))
            {
                string text = Convert.ToString(value);
                // When the triangle painter does not draw, the text is drawn on one line with no
                // wrapping or trimming.
                if (!TAxUtility.PaintTriangleContent(e.Graphics, inner, font, hs, vs, fg, text))
                    using (StringFormat sf = new StringFormat { Alignment = hs, LineAlignment = vs, Trimming = StringTrimming.None, FormatFlags = StringFormatFlags.NoWrap })
                    using (SolidBrush br = new SolidBrush(fg))
                        e.Graphics.DrawString(text, font, br, inner, sf);
            }
            FTbCell tc = FindTCell(row, col);
            // A border is drawn when there is no FTbCell or its Border is set, unless
            // CellBorderStyle is None. It is inset by 1 px so the right and bottom edges stay
            // inside the bounds.
            if ((tc == null || tc.Border) && CellBorderStyle != DataGridViewCellBorderStyle.None)
                using (Pen pen = new Pen(GridColor))
                    e.Graphics.DrawRectangle(pen, bound.X, bound.Y, bound.Width - 1, bound.Height - 1);
            // Restores the clip and marks the cell handled so the base does not paint over it.
            e.Graphics.Clip = clip;
            e.Handled = true;
        }
        #endregion

        //**********************************************************************
        // IHtsTxInterface
        //**********************************************************************
        #region IHtsTxInterface
        public bool IsRtsCodeMatch(string code)
        {
            // Exact ordinal match; an empty code never matches.
            return !string.IsNullOrEmpty(code) && code.Equals(TxIdValue);
        }

        public void CollectRtsCode(Dictionary<string, string> RtsSymbMap)
        {
            // Adds TxIdValue once, as both key and value.
            if (RtsSymbMap != null && !string.IsNullOrWhiteSpace(TxIdValue) && !RtsSymbMap.ContainsKey(TxIdValue))
                RtsSymbMap.Add(TxIdValue, TxIdValue);
        }

        /// <summary>
        /// FML 查詢: [TxId=TxIdValue\t] + 各儲存格 TxId\t (依 TxSeqNo)
        /// </summary>
        public void MakeFMLReqs(ref string outReqs)
        {
            // Appends to the existing text. Example: TxId "A", TxIdValue "B" and cells "X" and "Y"
            // give "A=B\tX\tY\t".
            if (!string.IsNullOrEmpty(TxId))
                outReqs += string.IsNullOrEmpty(TxIdValue) ? TxId + "\t" : string.Format("{0}={1}\t", TxId, TxIdValue);
            foreach (FTbCell tc in TxCells(true))
                outReqs += tc.TxId + "\t";
        }

        public void MakeFIXReqs(ref string outReqs)
        {
        }

        public void RtsUpdate(PxyRTM rts)
        {
            // An empty code on the message is accepted; a different code is ignored.
            if (rts == null || string.IsNullOrEmpty(TxIdValue)) return;
            if (!string.IsNullOrEmpty(rts.Code) && !rts.Code.Equals(TxIdValue)) return;
            foreach (Dictionary<string, string> item in rts)
                RtsUpdate(TxIdValue, item);
        }

        public void RtsUpdate(string code, Dictionary<string, string> rts)
        {
            // A handler returning true has taken care of the whole dictionary.
            if (rts == null || !IsRtsCodeMatch(code)) return;
            if (onBeforeRtsUpdateAll != null && onBeforeRtsUpdateAll(this, rts)) return;
            foreach (FTbCell tc in Settings.Cells)
            {
                // Cells without a TxId, and cells marked Skip, are not updated from RTS.
                if (string.IsNullOrEmpty(tc.TxId) || tc.Skip) continue;
                // A value is applied only when HasNewRts accepts it; the cell's AxUpdateTime is
                // passed by reference. The update is a flash update, so RtsTime is set and
                // onAfterRtsUpdateCell is raised.
                string key = TAxUtility.PureTxId(tc.TxId);
                string val;
                if (rts.TryGetValue(key, out val) && TAxUtility.HasNewRts(key, rts, ref tc.AxUpdateTime))
                    DataUpdate(tc.RowIndex, tc.ColIndex, val, true);
            }
        }

        /// <summary>
        /// 電文回覆填入儲存格: FML 每個欄位以 '\t' 分隔(依 MakeFMLReqs 順序); 固定長度依各儲存格 TxLength (TxSeqNo 順序)
        /// </summary>
        public void OubUpdate(ref IntPtr oub, ref int len_oub, bool isFMLMode = true)
        {
            // oub and len_oub advance by reference, so the caller sees what remains of the buffer.
            if (oub == IntPtr.Zero || len_oub <= 0) return;
            if (isFMLMode)
            {
                // Fields are separated by the tab byte.
                byte[] sep = new byte[] { 9 };
                // The first field answers the TxId part of the request and is discarded.
                if (!string.IsNullOrEmpty(TxId))
                    TAxUtility.Parser(ref oub, ref len_oub, sep);
                foreach (FTbCell tc in TxCells(true))
                {
                    // Stops when the buffer runs out, leaving later cells unchanged. Skipped cells
                    // still consume a field to keep the order aligned.
                    if (len_oub <= 0) break;
                    string value = TAxUtility.Parser(ref oub, ref len_oub, sep);
                    if (!tc.Skip) DataUpdate(tc.RowIndex, tc.ColIndex, value, false);
                }
            }
            else
            {
                // Trailing spaces, tabs, newlines and NUL bytes are trimmed from each field.
                char[] trim = new char[] { ' ', '\t', '\n', '\0' };
                foreach (FTbCell tc in TxCells(false))
                {
                    if (len_oub <= 0) break;
                    // The last field may be short: TxLength 10 with 6 bytes left reads 6.
                    int length = Math.Min(tc.TxLength, len_oub);
                    if (!tc.Skip) DataUpdate(tc.RowIndex, tc.ColIndex, Marshal.PtrToStringAnsi(oub, length).TrimEnd(trim), false);
                    oub += length;
                    len_oub -= length;
                }
            }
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
            // In and out change the size by one point; zoom out stops at 2 points or below.
            // zoomFont uses newFont; zoomDefault needs a saved font name.
            if (!AutoZoom) return;
            Font nf = null;
            if (mode == HTSZoomMode.zoomIn) nf = new Font(Font.FontFamily, Font.Size + 1.0f, Font.Style);
            else if (mode == HTSZoomMode.zoomOut && Font.Size > 2.0f) nf = new Font(Font.FontFamily, Font.Size - 1.0f, Font.Style);
            else if (mode == HTSZoomMode.zoomFont) nf = newFont;
            else if (mode == HTSZoomMode.zoomDefault && !string.IsNullOrEmpty(ZoomBase._zfInfo._name))
            {
                FontStyle style = ZoomBase._zfInfo._bold ? FontStyle.Bold : 0;
                if (ZoomBase._zfInfo._italic) style |= FontStyle.Italic;
                nf = new Font(ZoomBase._zfInfo._name, ZoomBase._zfInfo._emsize, style);
            }
            if (nf == null) return;
            Font = nf;
            // DefaultCellStyle gets the font as well, so cells without a font of their own follow
            // it; cells given an FTbCell font keep theirs.
            DefaultCellStyle.Font = nf;
            AutoFit();
        }

        public void ZoomInitialize()
        {
            // Records the current font and placement for later zoomDefault use.
            ZoomBase.setFontInfo(Font);
            ZoomBase.setSizeInfo(Location, Size);
        }

        public void ZoomSave(XmlNode nodeParent, XmlDocument xmlDoc)
        {
            // Saves the font under a node named after the control.
            if (AutoZoom) TAxUtility.FontToXmlNode(xmlDoc, nodeParent, Name, Font);
        }

        public void ZoomLoad(string nodeParent, XmlDocument xmlDoc)
        {
            if (!AutoZoom) return;
            // Reads the font from the path nodeParent/Name under "Setting" and applies it through
            // zoomFont.
            Font font = TAxUtility.XmlNodeToFont(xmlDoc, "Setting", string.Format("{0}/{1}", nodeParent, Name));
            if (font != null) Zoom(HTSZoomMode.zoomFont, font);
        }
        #endregion
    }
}
