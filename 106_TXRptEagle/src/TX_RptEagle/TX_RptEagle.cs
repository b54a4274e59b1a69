/*
 * Shows conditional-order monitor records from AxRptNotice in gridRpt, filtered by account, state,
 * buy/sell kind and an optional symbol. A full reload (EagleRptRefresh) runs when the report-ready
 * trigger arrives and whenever a filter control changes. Live updates follow a second path:
 * onProxyEagleNotice hands each notice to NoticeUpdate, which checks it and queues its account and
 * condition ID in RptMgmt. The timerPopQue tick then drains that queue in NoticeQueueUpdate,
 * fetches each full record again, and updates or adds its row. RptMgmt maps condition IDs to rows,
 * and its IsReady flag holds notices back during a reload. Deletes go through AxOrdMgmt in a 1.0
 * or 2.0 request format chosen per record, and the palette colour, pen and brush caches are
 * rebuilt in onDllSetPal and disposed in onTxDispose.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Xml;
using TorneNex;
using RalvoTia;

namespace TX_RptEagle
{
    public partial class TX_RptEagle : TAxForm
    {
        /// <summary>
        /// Loaded from EMPTY.PNG in onInitialize and set as the value of every cancel cell. The
        /// visible 刪 box is drawn separately by PaintModifiableFlag from that cell's Tag. Disposed
        /// in onTxDispose.
        /// </summary>
        private Image EmptyImage = null;

        /// <summary>
        /// Holds the condition-ID to row map, the queue of pending notices and the IsReady flag.
        /// EagleRptRefresh sets IsReady to false while it rebuilds the grid, and NoticeUpdate drops
        /// every notice that arrives while it is false.
        /// </summary>
        private readonly RptManage RptMgmt;

        /// <summary>
        /// Cache from palette index to resolved colour. GetPaletteColor fills it lazily and
        /// SetPaletteColor overwrites an entry when the palette changes.
        /// </summary>
        private readonly Dictionary<HTSColorIndex, Color> AxColor;
        /// <summary>
        /// The form owns these GDI objects. SetPalettePen and SetPaletteBrush dispose an entry
        /// before replacing it, and onTxDispose disposes them all, so callers that get a pen or
        /// brush from the cache must not dispose it.
        /// </summary>
        private readonly Dictionary<HTSColorIndex, Pen> AxPen;
        private readonly Dictionary<HTSColorIndex, SolidBrush> AxBrush;

        /// <summary>
        /// Static, so every instance of the form shares them. NoticeUpdate locks the first and
        /// NoticeQueueUpdate locks the second; because they are different objects, the producer and
        /// the timer consumer never wait on each other.
        /// </summary>
        private static readonly object _critical_locked = new object();
        private static readonly object _critical_locked_notice_queue = new object();

        /// <summary>
        /// Set by the "excel" option. If it is still empty at export time, ExcelExport fills it
        /// from the main screen title and keeps it for later exports.
        /// </summary>
        private string ExcelName;

        public TX_RptEagle()
        {
            this.InitializeComponent();

            // menuRpt is passed by ref and only exists after InitializeComponent has run, so this
            // call must come after it. onInitialize repeats the merge with the same KEEP_ONCE
            // mode.
            this.PopupMenuMergeTo(ref this.menuRpt, PopupMenuMergeInfo.KEEP_ONCE, 0);

            this.RptMgmt = new RptManage();

            this.AxColor = new Dictionary<HTSColorIndex, Color>();
            this.AxPen = new Dictionary<HTSColorIndex, Pen>();
            this.AxBrush = new Dictionary<HTSColorIndex, SolidBrush>();

            this.ExcelName = string.Empty;
        }

        #region Option

        /// <summary>
        /// Reads OptionParams as '|'-separated key=value pairs, for example
        /// "fext=abc|excel=Report". Parser takes one token off line per pass (line is passed by
        /// ref), and the loop ends when line is empty. Keys are trimmed and lowercased; values are
        /// only trimmed, so their case is kept. Tokens with no '=' and unknown keys are ignored.
        /// onLoadBasicSettings calls this before its base call.
        /// </summary>
        private void ParseOptionParams()
        {
            // {0:option|fext=str|excel=str}
            string line = this.OptionParams;

            while (!string.IsNullOrEmpty(line))
            {
                string kvstr = TAxUtility.Parser(ref line, '|');
                
                // A token such as "=abc" gives an empty key. That key matches neither branch, so
                // the token has no effect.
                int index = kvstr.IndexOf('=');
                if (index >= 0)
                {
                    string key = kvstr.Substring(0, index).Trim().ToLower();
                    string value = kvstr.Substring(index + 1).Trim();

                    if (key.Equals("fext"))
                    {
                        // Overrides the grid's FieldSettingExtName, which the designer leaves
                        // empty.
                        this.gridRpt.FieldSettingExtName = value;
                    }
                    else if (key.Equals("excel"))
                    {
                        this.ExcelName = value;
                    }
                }
            }
        }

        #endregion Option

        private void InitializeComponentEx()
        {
            int right = this.comboAcc.Right - 1;
            this.labKind.SetBounds(right + 2, 0, 0, 0, BoundsSpecified.X);
            this.comboState.SetBounds(this.labKind.Right - 1, 0, 0, 0, BoundsSpecified.X);

            this.cbSymb.SetBounds(this.comboState.Right + (2 * 4), 0, 0, 0, BoundsSpecified.X);
            this.comboSymb.SetBounds(this.cbSymb.Right - 4, 0, 0, 0, BoundsSpecified.X);
            this.btnSelSymb.SetBounds(this.comboSymb.Right - 1, 0, 0, 0, BoundsSpecified.X);
            this.labSymbName.SetBounds(this.btnSelSymb.Right + 1, 0, 0, 0, BoundsSpecified.X);

            this.btnDel.SetBounds(this.labSymbName.Right + 1, 0, 0, 0, BoundsSpecified.X);
            this.btnRefresh.SetBounds(this.btnDel.Right - 1, 0, 0, 0, BoundsSpecified.X);
        }

        #region Computation

        /// <summary>
        /// Full reload. It does nothing unless AxRptNotice exists and has the ONEAGLERPT data flag
        /// set. It builds the request from the filter controls and fetches the records. The
        /// buy/sell filter is applied locally, after the fetch. The grid is then rebuilt from
        /// scratch, and every shown row is registered in RptMgmt under its condition ID. The
        /// refresh button, all four filter change handlers, the symbol checkbox and the
        /// report-ready trigger call it.
        /// </summary>
        private void EagleRptRefresh()
        {
            // This early exit leaves IsReady unchanged.
            if (this.AxRptNotice == null || !this.AxRptNotice.IsDataReady.HasFlag(RptDataFlag.ONEAGLERPT))
            {
                return;
            }

            EagleRptReqParam param = this.MakeReqParam();
            List<EagleRptRec> backups;

            // The fetch runs only when a request could be built. On either failure the existing
            // rows stay, and IsReady goes back to true so live notices are accepted again.
            if (param == null || (backups = this.AxRptNotice.GetEagleRpt(param)) == null)
            {
                this.RptMgmt.IsReady = true;
                return;
            }

            // IsReady is cleared before the map is emptied. NoticeUpdate checks the flag under its
            // lock and stops queuing until the rebuilt map is complete.
            this.RptMgmt.IsReady = false;
            this.RptMgmt.Clear();

            // MakeReqParam sends no buy/sell field, so this loop keeps only the records that
            // BuySellFilter passes.
            List<EagleRptRec> filters = new List<EagleRptRec>();
            for (int i = 0; i < backups.Count; i++)
            {
                if (this.BuySellFilter(backups[i]))
                {
                    filters.Add(backups[i]);
                }
            }

            // prepare grid.
            this.gridRpt.DisposeRows(true);
            // Clears any sort arrow, because the new rows are inserted in fetched order.
            this.gridRpt.EraseSortGlyphDirection();
            // Inserts exactly filters.Count rows from index 0, so grid row i matches filters[i] in
            // the loop below.
            this.gridRpt.InsertRows(0, filters.Count);

            // load data.
            for (int i = 0; i < filters.Count; i++)
            {
                DataGridViewRow row = this.gridRpt.Rows[i];
                if (row != null)
                {
                    // The description lookup runs only when the record's COND field is not blank.
                    // Otherwise the condition column gets an empty string.
                    string condstr = string.Empty;
                    if (!string.IsNullOrEmpty(filters[i].COND.Trim()))
                    {
                        condstr = this.AxRptNotice.GetCondDescription(filters[i].Account, filters[i].CondID);
                    }
                    // The returned CondID is the key that NoticeQueueUpdate and IsEagleStateMatch
                    // later use to find this row.
                    string condid = this.EagleRptRecToRow(row, filters[i], condstr);
                    this.RptMgmt.AddRpt(condid, row);
                }
            }
            // Fits column sizes once, after all rows are filled.
            this.gridRpt.AutoFit();
            this.RptMgmt.IsReady = true;
        }

        /// <summary>
        /// Returns null when the state, account or buy/sell combo has no TAxComboItem selected, for
        /// example before onFire sets the indexes or when comboAcc has no items. The buy/sell
        /// selection is only required to exist here; its value is applied later by BuySellFilter.
        /// </summary>
        private EagleRptReqParam MakeReqParam()
        {
            TAxComboItem stateItem = this.comboState.SelectedItem as TAxComboItem;
            if (stateItem == null)
            {
                return null;
            }

            TAxComboItem combItem = this.comboAcc.SelectedItem as TAxComboItem, accItem;
            if (combItem == null || (accItem = this.comboBuySell.SelectedItem as TAxComboItem) == null)
            {
                return null;
            }

            // Every request carries the Monitor_Market, Order_Market and Account filter flags.
            // state is the comboState code ("0" to "5" in the designer), and acc is the selected
            // account item's code.
            EagleRptReqParam param = new EagleRptReqParam()
            {
                state = stateItem.code,
                acc = combItem.code,
                filter = EagleSpecFilter.Monitor_Market | EagleSpecFilter.Order_Market | EagleSpecFilter.Account
            };

            // The same four conditions guard IsSymbolMatch, so live notices follow the same symbol
            // rule as a full reload.
            if (this.cbSymb.Visible && this.cbSymb.Enabled && this.cbSymb.Checked && !string.IsNullOrEmpty(this.comboSymb.Text))
            {
                param.filter |= EagleSpecFilter.Monitor_symb;
                param.Monitor_symb = this.comboSymb.Text;
            }

            return param;
        }

        #endregion Computation

        private decimal StringToDecimal(string str, decimal def_val = 0)
        {
            try
            {
                return Convert.ToDecimal(str);
            }
            catch
            {
                return def_val;
            }
        }

        #region Grid

        /// <summary>
        /// Fills every column of a row from the record. Unlike RptRecUpdateRow, it writes blank
        /// fields too. The record is stored in row.Tag, where painting, deletion, market-clear
        /// handling and state filtering read it later. Returns the record's CondID, or an empty
        /// string when row or rec is null.
        /// </summary>
        private string EagleRptRecToRow(DataGridViewRow row, EagleRptRec rec, string condstr)
        {
            if (row != null && rec != null)
            {
                row.Tag = rec;

                // The displayed account is monitor_account for an Eagle2 record that is an
                // EagleRptRec_2_0 with a non-empty monitor_account, and Account in every other
                // case. RptRecUpdateRow and NoticeQueueUpdate apply the same rule.
                string acno = string.Empty;
                if (rec.EEyeVer == RptDataFlag.Eagle2)
                {
                    EagleRptRec_2_0 recex = rec as EagleRptRec_2_0;
                    if (recex != null && !string.IsNullOrEmpty(recex.monitor_account))
                    {
                        acno = recex.monitor_account;
                    }
                    else
                    {
                        acno = rec.Account;
                    }
                }
                else
                {
                    acno = rec.Account;
                }

                this.CellUpdate(row.Cells[this.colAcc.Name], acno);
                this.CellUpdate(row.Cells[this.colMonitorSymName.Name], rec.Monitor_Name);
                this.CellUpdate(row.Cells[this.colCond.Name], condstr);
                this.CellUpdate(row.Cells[this.colBS.Name], rec.BSTEXT);
                // CellFormatValue formats the value using the column's Attributes, which the
                // designer sets to 1 for quantity and price, 256 for the set, trigger and limit
                // times, and 512 for the monitor end time.
                this.CellUpdate(row.Cells[this.colOQty.Name], this.CellFormatValue((HTSAttribute)this.colOQty.Attributes, rec.ODVL));
                this.CellUpdate(row.Cells[this.colOdno.Name], rec.CondID);
                this.CellUpdate(row.Cells[this.colTTime.Name], this.CellFormatValue((HTSAttribute)this.colTTime.Attributes, rec.StartTime));
                // When the status text is 觸單取消, the trigger time is not written, so a new row
                // leaves that cell empty.
                if (!rec.StatusText.Trim().Equals("觸單取消"))
                {
                    this.CellUpdate(row.Cells[this.colOTime.Name], this.CellFormatValue((HTSAttribute)this.colOTime.Attributes, rec.TTME));
                }
                this.CellUpdate(row.Cells[this.colOSymName.Name], string.IsNullOrEmpty(rec.Order_Name) ? string.Empty : rec.Order_Name);
                // CellFormatPrice first swaps the price for a label when ODFG is a special flag;
                // the result is then formatted like any other price.
                this.CellUpdate(row.Cells[this.colOPrc.Name], this.CellFormatValue((HTSAttribute)this.colOPrc.Attributes, this.CellFormatPrice(rec.ODFG, rec.ODPC)));
                this.CellUpdate(row.Cells[this.colState.Name], rec.StatusText);
                this.CellUpdate(row.Cells[this.colDelNo.Name], rec.DEL_ODRSEQ);
                this.CellUpdate(row.Cells[this.colLimitTime.Name], this.CellFormatValue((HTSAttribute)this.colLimitTime.Attributes, rec.Condition_Time));
                this.CellUpdate(row.Cells[this.colMETime.Name], this.CellFormatValue((HTSAttribute)this.colMETime.Attributes, rec.Monitor_Endtime));
                // Maps Cond_Kind to a label. For Eagle2 records "7" shows OR; for other records
                // "4" shows OR. Any other value, including blank, shows AND.
                if (rec.EEyeVer == RptDataFlag.Eagle2)
                {
                    this.CellUpdate(row.Cells[this.colCKind.Name], rec.Cond_Kind == "7" ? "OR" : "AND");
                }
                else
                {
                    this.CellUpdate(row.Cells[this.colCKind.Name], rec.Cond_Kind == "4" ? "OR" : "AND");
                }

                // Looking up a cell by column name throws if no such column exists. Any exception
                // here is swallowed, so the row keeps the values set above and still returns its
                // CondID.
                try
                {
                    TAxGridExCheckBoxCell cell = row.Cells[this.colCheck.Name] as TAxGridExCheckBoxCell;
                    if (cell != null)
                    {
                        // Active records (Status "1") get FLAGr and all others get NOR.
                        // DelAllOrder acts only on FLAGs, so a freshly loaded row is not marked
                        // for a bulk delete.
                        cell.Check = rec.Status.Equals("1") ? CheckFlagEx.FLAGr : CheckFlagEx.NOR;
                    }
                    // The cancel cell's Tag holds the last painted Status. The paint handler draws
                    // the 刪 box only when it is "1", and RptRecUpdateRow and MarketClear compare
                    // it with the record's Status to detect a change.
                    row.Cells[this.colCancel.Name].Tag = rec.Status;
                    row.Cells[this.colCancel.Name].Value = this.EmptyImage;
                }
                catch { }

                return rec.CondID;
            }

            return string.Empty;
        }

        /// <summary>
        /// Ignores a null cell or a null value, and assigns only when the value differs, so an
        /// unchanged value never touches the cell. A cell holding a non-string value always counts
        /// as different.
        /// </summary>
        private void CellUpdate(DataGridViewCell cell, string value)
        {
            if (cell != null && value != null && !value.Equals(cell.Value))
            {
                cell.Value = value;
            }
        }

        /// <summary>
        /// Passes value by ref to MakeColorValue with both colour indexes set to -1. The colours it
        /// returns are discarded and only the possibly rewritten text is used.
        /// </summary>
        private string CellFormatValue(HTSAttribute style, string value)
        {
            HTSColorIndex back = (HTSColorIndex)(-1), fore = (HTSColorIndex)(-1);
            TAxUtility.MakeColorValue(style, ref back, ref fore, ref value);

            return value;
        }

        /// <summary>
        /// Flags 21, 1, 5, 9 and 30 replace the price with a fixed label; any other flag returns
        /// the price unchanged. For example, ODFG "9" with ODPC "52.3" gives 漲停價.
        /// </summary>
        private string CellFormatPrice(string flag, string price)
        {
            if (flag.Equals("21")) return "市價";
            if (flag.Equals("1")) return "跌停價";
            if (flag.Equals("5")) return "平盤價";
            if (flag.Equals("9")) return "漲停價";
            if (flag.Equals("30")) return "範圍市價";

            return price;
        }

        private string ValueTimeToStringTime(string value)
        {
            string time = value;
            int ix = value.IndexOf('.');
            if (ix != -1)
                time = value.Substring(0, ix);
            time = time.PadLeft(6, '0');
            return time.Substring(0, 2) + ":" + time.Substring(2, 2) + ":" + time.Substring(4, 2);
        }

        #endregion Grid

        #region Color & Paint

        private void ChangeRowColor(DataGridViewRow row)
        {
            if (row == null) return;
            EagleRptRec rec = row.Tag as EagleRptRec;
            if (rec == null) return;

            if (rec != null)
            {
                EagleRptRec data = rec;
                this.ChangeRowColor(row, data.Status, data.BSTP);
            }
        }

        private void ChangeRowColor(DataGridViewRow row, string sflg, string bs)
        {
            if (row != null)
            {
                if (sflg.Equals("1"))
                {
                    row.DefaultCellStyle.ForeColor = bs.Equals("B") ? this.GetPaletteColor(HTSColorIndex.PALETTE_23) : this.GetPaletteColor(HTSColorIndex.PALETTE_24);
                    row.DefaultCellStyle.SelectionForeColor = row.DefaultCellStyle.ForeColor;
                }
                else
                {
                    row.DefaultCellStyle.ForeColor = row.DefaultCellStyle.SelectionForeColor = Color.Empty;
                }
            }
        }

        #endregion Color & Paint

        /// <summary>
        /// Works by SelectedIndex, not item code, so the order of the designer's comboBuySell items
        /// must match these branches. Indexes 1 and 5 test the side code BSTP for "B" or "S". The
        /// other indexes need BSTEXT to equal the label exactly. Index 0, -1 or anything above 9
        /// lets every record through.
        /// </summary>
        private bool BuySellFilter(EagleRptRec rec)
        {
            if (this.comboBuySell.SelectedIndex == 0) return true;              // 全部
            if (this.comboBuySell.SelectedIndex == 1) return rec.BSTP.Equals("B");   // 全部買進 : "B"
            if (this.comboBuySell.SelectedIndex == 2) return rec.BSTEXT.Equals("現買");  // 現買
            if (this.comboBuySell.SelectedIndex == 3) return rec.BSTEXT.Equals("資買"); // 資買
            if (this.comboBuySell.SelectedIndex == 4) return rec.BSTEXT.Equals("券買"); // 券買
            if (this.comboBuySell.SelectedIndex == 5) return rec.BSTP.Equals("S");   // 全部賣出 : "S"
            if (this.comboBuySell.SelectedIndex == 6) return rec.BSTEXT.Equals("現賣");  // 現賣
            if (this.comboBuySell.SelectedIndex == 7) return rec.BSTEXT.Equals("現先賣");// 現先賣
            if (this.comboBuySell.SelectedIndex == 8) return rec.BSTEXT.Equals("資賣"); // 資賣
            if (this.comboBuySell.SelectedIndex == 9) return rec.BSTEXT.Equals("券賣"); // 券賣
            return true;
        }

        /// <summary>
        /// Returns false when value is not "1", so the grid paints the cell normally. Otherwise it
        /// insets the bound and draws an outlined box with the text centred inside. For a 29x24
        /// bound the box is 23x19 at offset (2,2). The pen comes from GetPalettePen and is 15%
        /// darker than the brush used for the text.
        /// </summary>
        private bool PaintModifiableFlag(Graphics g, Rectangle bound, string value, string text, HTSColorIndex colorkey)
        {
            if (string.IsNullOrEmpty(value) || !value.Equals("1"))
            {
                return false;
            }

            bound.X += 2;
            bound.Y += 2;
            bound.Width -= 6;
            bound.Height -= 5;

            g.DrawRectangle(this.GetPalettePen(colorkey), bound);

            // Moves the text down one pixel inside the box; the height is left as it is.
            bound.Y += 1;
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            stringFormat.LineAlignment = StringAlignment.Center;
            // The StringFormat is created per call and disposed here. The cached pen and brush are
            // not disposed, because the caches own them.
            g.DrawString(text, this.colCheck.DefaultCellStyle.Font, this.GetPaletteBrush(colorkey), bound, stringFormat);
            stringFormat.Dispose();

            return true;
        }

        /// <summary>
        /// Colours the buy/sell text by the row record's BSTP: "B" uses the PALETTE_23 brush and
        /// any other non-empty code uses PALETTE_24. When the Tag holds no record or BSTP is empty,
        /// it returns false so the grid paints the cell itself.
        /// </summary>
        private bool PaintBS(Graphics g, Rectangle bound, Font font, int RowIndex, string value)
        {
            string bs = string.Empty;
            EagleRptRec rec = this.gridRpt.Rows[RowIndex].Tag as EagleRptRec;
            if (rec != null)
            {
                bs = rec.BSTP;
            }

            if (string.IsNullOrEmpty(bs))
            {
                return false;
            }

            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            stringFormat.LineAlignment = StringAlignment.Center;
            g.DrawString(value, font, bs.Equals("B") ? this.GetPaletteBrush(HTSColorIndex.PALETTE_23) : this.GetPaletteBrush(HTSColorIndex.PALETTE_24), bound, stringFormat);
            stringFormat.Dispose();

            return true;
        }

        /// <summary>
        /// A negative factor darkens by scaling each channel by (1 + factor): (200,100,0) with
        /// -0.15 becomes (170,85,0). A positive factor moves each channel toward 255: (200,100,0)
        /// with 0.5 gives (227.5,177.5,127.5), which truncates to (227,177,127). Results are
        /// clamped to 0..255, and alpha is kept.
        /// </summary>
        private Color ChangeColorLight(Color color, float correctionFactor)
        {
            float red = (float)color.R;
            float green = (float)color.G;
            float blue = (float)color.B;

            if (correctionFactor < 0)
            {
                correctionFactor = 1 + correctionFactor;
                red *= correctionFactor;
                green *= correctionFactor;
                blue *= correctionFactor;
            }
            else
            {
                red = (255 - red) * correctionFactor + red;
                green = (255 - green) * correctionFactor + green;
                blue = (255 - blue) * correctionFactor + blue;
            }

            if (red < 0) red = (float)0;
            if (red > 255) red = (float)255;
            if (green < 0) green = (float)0;
            if (green > 255) green = (float)255;
            if (blue < 0) blue = (float)0;
            if (blue > 255) blue = (float)255;

            return Color.FromArgb((int)color.A, (int)red, (int)green, (int)blue);
        }

        /// <summary>
        /// Reads the colour for the key from GetIndexColor and stores it, overwriting any cached
        /// entry. Returns the new colour.
        /// </summary>
        private Color SetPaletteColor(HTSColorIndex key)
        {
            IntPtr hwnd = this.AxHwnd;
            Color color = this.GetIndexColor((int)key);

            if (this.AxColor.ContainsKey(key))
            {
                this.AxColor[key] = color;
            }
            else
            {
                this.AxColor.Add(key, color);
            }

            return color;
        }

        /// <summary>
        /// Returns the cached colour when there is one. A colour cached here stays in use until
        /// SetPaletteColor runs again for that key.
        /// </summary>
        private Color GetPaletteColor(HTSColorIndex key)
        {
            Color color;
            if (this.AxColor.TryGetValue(key, out color))
            {
                return color;
            }
            return this.SetPaletteColor(key);
        }

        /// <summary>
        /// Builds a pen from the cached colour darkened by 15% and disposes any pen it replaces.
        /// Because it reads the colour through the cache, SetPaletteColor must run first for the
        /// colour to be current, as onDllSetPal does.
        /// </summary>
        private Pen SetPalettePen(HTSColorIndex key)
        {
            Pen pen = new Pen(this.ChangeColorLight(this.GetPaletteColor(key), -0.15f));

            Pen _pen;
            if (this.AxPen.TryGetValue(key, out _pen))
            {
                _pen.Dispose();
                this.AxPen[key] = pen;
            }
            else
            {
                this.AxPen.Add(key, pen);
            }

            return pen;
        }

        private Pen GetPalettePen(HTSColorIndex key)
        {
            Pen pen;
            if (this.AxPen.TryGetValue(key, out pen))
            {
                return pen;
            }
            return this.SetPalettePen(key);
        }

        /// <summary>
        /// Same replace-and-dispose pattern as SetPalettePen, but uses the colour without
        /// darkening.
        /// </summary>
        private SolidBrush SetPaletteBrush(HTSColorIndex key)
        {
            SolidBrush brush = new SolidBrush(this.GetPaletteColor(key));

            SolidBrush _brush;
            if (this.AxBrush.TryGetValue(key, out _brush))
            {
                _brush.Dispose();
                this.AxBrush[key] = brush;
            }
            else
            {
                this.AxBrush.Add(key, brush);
            }

            return brush;
        }

        private SolidBrush GetPaletteBrush(HTSColorIndex key)
        {
            SolidBrush brush;
            if (this.AxBrush.TryGetValue(key, out brush))
            {
                return brush;
            }
            return this.SetPaletteBrush(key);
        }

        /// <summary>
        /// Runs when an Eagle notice arrives and only decides whether to queue it; the grid is not
        /// touched here. A notice is dropped while a reload is running, when the value under key
        /// 990 fails IsEagleCodeMatch, when key 991 is not exactly "#", or when key 3001 is absent.
        /// Key 3002 is checked only if present.
        /// </summary>
        private void NoticeUpdate(Dictionary<string, string> notice)
        {
            lock (TX_RptEagle._critical_locked)
            {
                if (!this.RptMgmt.IsReady)
                {
                    return;
                }

                string value;
                if (!notice.TryGetValue("990", out value) || !this.IsEagleCodeMatch(value))
                {
                    return;
                }

                if (!notice.TryGetValue("991", out value) || !value.Equals("#"))
                {
                    return;
                }

                string condid;
                if (!notice.TryGetValue("3001", out condid))
                {
                    return;
                }


                string acno;
                if (!notice.TryGetValue("3006", out acno))
                {
                    // With no key 3006 the account is queued as "-". IsFilterAcno treats "-" as
                    // having no account.
                    acno = "-";
                }


                if (notice.TryGetValue("3002", out value) && !this.IsSymbolMatch(value))
                {
                    return;
                }

                // The queued entry is drained on the next timer tick by NoticeQueueUpdate.
                this.RptMgmt.PushQueue(acno, condid);
            }
        }

        /// <summary>
        /// "EEYE" is always accepted. "SIGL" is accepted only when EEyeVer has the VERSION_1_0
        /// flag. Empty and all other codes are rejected.
        /// </summary>
        private bool IsEagleCodeMatch(string code)
        {
            if (!string.IsNullOrEmpty(code))
            {
                if (code.Equals("SIGL"))
                {
                    return TAxUtility.EEyeVer.HasFlag(EEyeVersion.VERSION_1_0);
                }
                else if (code.Equals("EEYE"))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Rejects an empty account and "-". Otherwise it accepts when the first account item is
        /// selected, or when the combo's displayed text contains the account as a substring.
        /// </summary>
        private bool IsFilterAcno(string acno)
        {
            if (!string.IsNullOrEmpty(acno) && !acno.Equals("-"))
            {
                if (this.comboAcc.SelectedIndex == 0 || this.comboAcc.Text.Contains(acno))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Rejects only when the symbol filter is fully active (visible, enabled, checked,
        /// non-empty text) and the symbol is not exactly equal to the combo text.
        /// </summary>
        private bool IsSymbolMatch(string symb)
        {
            if (this.cbSymb.Visible && this.cbSymb.Enabled && this.cbSymb.Checked &&
                !string.IsNullOrEmpty(this.comboSymb.Text) && !this.comboSymb.Text.Equals(symb))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Decides whether a refreshed record belongs in the grid under the current comboState
        /// code, and may remove an existing row as a side effect. For a record whose row is shown,
        /// filter "0" removes the row when Status is "0". Filter "1" returns true for Status "0"
        /// records not marked deleted (DMRK not "1"), and removes them when DMRK is "1". Filter "2"
        /// always returns true. Filter "5" returns whether DMRK is "1". Every other case for a
        /// shown row returns false, so NoticeQueueUpdate leaves that row as it is.
        /// </summary>
        private bool IsEagleStateMatch(EagleRptRec rec)
        {
            if (rec == null) return false;
            TAxComboItem item = this.comboState.SelectedItem as TAxComboItem;
            if (item == null) return false;

            string filter = item.code;
            DataGridViewRow row = this.RptMgmt.TryGetRpt(rec.CondID.Trim());
            if (row != null)
            {
                if (filter.Equals("0"))
                {
                    // 監控中.
                    if (rec.Status.Trim().Equals("0"))
                    {
                        // 停止.
                        try
                        {
                            // The map entry is removed before the row, and any exception from
                            // either step is swallowed.
                            this.RptMgmt.RemoveRpt(rec.CondID.Trim());
                            this.gridRpt.Rows.Remove(row);
                        }
                        catch { }
                    }
                }
                else if (filter.Equals("1"))
                {
                    // 全部不含(刪除).
                    if (rec.Status.Trim().Equals("0"))
                    {
                        // 停止.
                        if (!rec.DMRK.Trim().Equals("1"))
                        {
                            return true;
                        }
                        try
                        {
                            this.RptMgmt.RemoveRpt(rec.CondID.Trim());
                            this.gridRpt.Rows.Remove(row);
                        }
                        catch { }
                    }
                }
                else if (filter.Equals("2"))
                {
                    // 全部含(刪除).
                    return true;
                }
                else if (filter.Equals("5"))
                {
                    // 已刪除.
                    return rec.DMRK.Trim().Equals("1"); // 已刪除.
                }
            }
            else
            {
                // For a record with no row: "0" needs Status "1", "1" needs DMRK not "1", "3"
                // needs both not "1", "4" needs 已觸發 in the status text, and "5" needs DMRK "1".
                // Code "2" and unknown codes accept.
                if (filter.Equals("0"))
                {
                    // 監控中.
                    return rec.Status.Trim().Equals("1");
                }
                else if (filter.Equals("1"))
                {
                    // 全部不含(刪除).
                    return !rec.DMRK.Trim().Equals("1"); // 未刪除.
                }
                else if (filter.Equals("3"))
                {
                    // 已停止.
                    return !rec.Status.Trim().Equals("1") && !rec.DMRK.Trim().Equals("1");  // 已停止且未刪除.
                }
                else if (filter.Equals("4"))
                {
                    // 已觸發.
                    return rec.StatusText.Trim().IndexOf("已觸發") >= 0;
                }
                else if (filter.Equals("5"))
                {
                    // 已刪除.
                    return rec.DMRK.Trim().Equals("1"); // 已刪除.
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Partial update for a row already shown. Each column is written only when its source
        /// field is non-blank, so a record with empty fields does not wipe cells. The whole update
        /// is skipped when the account fails IsFilterAcno.
        /// </summary>
        private void RptRecUpdateRow(DataGridViewRow row, EagleRptRec rec, string condstr)
        {
            if (row == null || rec == null) return;

            string acno = string.Empty;
            if (rec.EEyeVer == RptDataFlag.Eagle2)
            {
                EagleRptRec_2_0 recex = rec as EagleRptRec_2_0;
                if (recex != null && !string.IsNullOrEmpty(recex.monitor_account))
                {
                    acno = recex.monitor_account;
                }
                else
                {
                    acno = rec.Account;
                }
            }
            else
            {
                acno = rec.Account;
            }

            if (!this.IsFilterAcno(acno)) return;

            if (!string.IsNullOrEmpty(acno.Trim())) this.CellUpdate(row.Cells[this.colAcc.Name], acno);
            if (!string.IsNullOrEmpty(rec.Monitor_Name.Trim())) this.CellUpdate(row.Cells[this.colMonitorSymName.Name], rec.Monitor_Name);
            // The test is on COND, but the value written is the description that the caller looked
            // up.
            if (!string.IsNullOrEmpty(rec.COND.Trim())) this.CellUpdate(row.Cells[this.colCond.Name], condstr);
            if (!string.IsNullOrEmpty(rec.BSTEXT.Trim())) this.CellUpdate(row.Cells[this.colBS.Name], rec.BSTEXT);
            if (!string.IsNullOrEmpty(rec.ODVL.Trim())) this.CellUpdate(row.Cells[this.colOQty.Name], this.CellFormatValue((HTSAttribute)this.colOQty.Attributes, rec.ODVL));
            if (!string.IsNullOrEmpty(rec.CondID.Trim())) this.CellUpdate(row.Cells[this.colOdno.Name], rec.CondID);
            if (!string.IsNullOrEmpty(rec.StartTime.Trim())) this.CellUpdate(row.Cells[this.colTTime.Name], this.CellFormatValue((HTSAttribute)this.colTTime.Attributes, rec.StartTime));
            if (!string.IsNullOrEmpty(rec.TTME.Trim()) && !rec.StatusText.Trim().Equals("觸單取消")) this.CellUpdate(row.Cells[this.colOTime.Name], this.CellFormatValue((HTSAttribute)this.colOTime.Attributes, rec.TTME));
            if (!string.IsNullOrEmpty(rec.Order_Name.Trim())) this.CellUpdate(row.Cells[this.colOSymName.Name], rec.Order_Name);
            if (!string.IsNullOrEmpty(rec.ODPC.Trim())) this.CellUpdate(row.Cells[this.colOPrc.Name], this.CellFormatValue((HTSAttribute)this.colOPrc.Attributes, this.CellFormatPrice(rec.ODFG, rec.ODPC)));
            // The test is on Status, but the cell shows StatusText.
            if (!string.IsNullOrEmpty(rec.Status.Trim())) this.CellUpdate(row.Cells[this.colState.Name], rec.StatusText);
            if (!string.IsNullOrEmpty(rec.DEL_ODRSEQ.Trim()))this.CellUpdate(row.Cells[this.colDelNo.Name], rec.DEL_ODRSEQ);
            if (!string.IsNullOrEmpty(rec.Condition_Time.Trim())) this.CellUpdate(row.Cells[this.colLimitTime.Name], this.CellFormatValue((HTSAttribute)this.colLimitTime.Attributes, rec.Condition_Time));
            if (!string.IsNullOrEmpty(rec.Monitor_Endtime.Trim())) this.CellUpdate(row.Cells[this.colMETime.Name], this.CellFormatValue((HTSAttribute)this.colMETime.Attributes, rec.Monitor_Endtime));
            if (!string.IsNullOrEmpty(rec.Cond_Kind.Trim()))
            {
                if (rec.EEyeVer == RptDataFlag.Eagle2)
                {
                    this.CellUpdate(row.Cells[this.colCKind.Name], rec.Cond_Kind == "7" ? "OR" : "AND");
                }
                else
                {
                    this.CellUpdate(row.Cells[this.colCKind.Name], rec.Cond_Kind == "4" ? "OR" : "AND");
                }
            }

            try
            {
                TAxGridExCheckBoxCell cell = row.Cells[this.colCheck.Name] as TAxGridExCheckBoxCell;
                if (cell != null)
                {
                    // The check changes only when the record moves between active and inactive. A
                    // row the user set to FLAGs therefore keeps that mark while its Status stays
                    // "1".
                    if (rec.Status.Equals("1"))
                    {
                        if (cell.Check == CheckFlagEx.NOR)
                        {
                            cell.Check = CheckFlagEx.FLAGr;
                        }
                    }
                    else
                    {
                        if (cell.Check != CheckFlagEx.NOR)
                        {
                            cell.Check = CheckFlagEx.NOR;
                        }
                    }
                }

                DataGridViewCell subcell = row.Cells[this.colCancel.Name];
                // The cancel cell is repainted only when Status has changed, so the 刪 box appears
                // or disappears with the record's state.
                if (subcell != null && !rec.Status.Equals(subcell.Tag))
                {
                    subcell.Tag = rec.Status;
                    this.gridRpt.InvalidateCell(subcell);
                }
            }
            catch { }
        }

        /// <summary>
        /// Timer-driven consumer. It takes every queued (account, condition ID) pair, fetches the
        /// full record, looks up its condition description, and broadcasts a message when the
        /// status text is 已触发. It then applies the state and buy/sell filters. A matching record
        /// either refreshes its existing row or, if its account passes IsFilterAcno, gets a new row
        /// registered in RptMgmt.
        /// </summary>
        private void NoticeQueueUpdate()
        {
            lock (TX_RptEagle._critical_locked_notice_queue)
            {
                List<NoticeData> notices = this.RptMgmt.PopQueue();
                if (notices != null && notices.Count > 0)
                {
                    // Recorded before the loop, so AutoFit runs only when this batch takes the
                    // grid from empty to having rows.
                    bool noRec = this.gridRpt.RowCount <= 0;

                    for (int i = 0; i < notices.Count; i++)
                    {
                        EagleRptRec rec = this.AxRptNotice.GetEagleRpt(notices[i].acno, notices[i].Condid);

                        string condstr = string.Empty;
                        if (!string.IsNullOrEmpty(rec.COND.Trim()))
                        {
                            condstr = this.AxRptNotice.GetCondDescription(notices[i].acno, notices[i].Condid);
                        }
                        if (rec.StatusText.Trim().Equals("已觸發"))
                        {
                            // The broadcast happens before filtering, so a triggered record is
                            // announced even when the grid does not show it.
                            this.TxMessageBroadcast("TX.EAGLE.5058SCREEN.MSG", string.Format("商品[{0}] 條件[{1}] 已觸發", rec.Monitor_Name, condstr));
                        }

                        if (this.IsEagleStateMatch(rec) && this.BuySellFilter(rec))
                        {
                            DataGridViewRow row = this.RptMgmt.TryGetRpt(rec.CondID.Trim());
                            if (row != null)
                            {
                                // The Tag is replaced first, so painting and later deletes use the
                                // freshest record even where RptRecUpdateRow skips blank fields.
                                row.Tag = rec;
                                this.RptRecUpdateRow(row, rec, condstr);
                            }
                            else
                            {
                                EagleRptRec_2_0 recex = rec.EEyeVer == RptDataFlag.Eagle2 ? rec as EagleRptRec_2_0 : null;
                                // Applies the same account-selection rule as the displayed account
                                // column before creating a row.
                                if (!this.IsFilterAcno(recex != null && !string.IsNullOrEmpty(recex.monitor_account) ? recex.monitor_account : rec.Account)) continue;

                                // The row from NewSpecRow(0) is filled and registered the same way
                                // as rows created by a full reload.
                                row = this.gridRpt.Rows[this.gridRpt.NewSpecRow(0)];

                                string condid = this.EagleRptRecToRow(row, rec, condstr);
                                this.RptMgmt.AddRpt(condid, row);
                            }
                        }
                    }

                    // clear.
                    notices.Clear();

                    // auto fit.
                    if (noRec && this.gridRpt.RowCount > 0)
                    {
                        this.gridRpt.AutoFit();
                    }
                }
            }
        }

        /// <summary>
        /// Bulk delete of every row whose check cell is FLAGs, sent as up to two batches. Eagle2
        /// records that are EagleRptRec_2_0 go into the 2.0 batch. All other records go into the
        /// 1.0 batch, which exists only when EEyeVer has VERSION_1_0; without it those rows are
        /// skipped. Each non-empty batch is sent once, with the main window as owner. Unlike
        /// DelOrder, this path does not test Status.
        /// </summary>
        private void DelAllOrder()
        {
            if (this.AxOrdMgmt != null)
            {
                EEyeDelReq req = TAxUtility.EEyeVer.HasFlag(EEyeVersion.VERSION_1_0) ? new EEyeDelReq() : null;
                EEyeDelReq_2_0 reqex = new EEyeDelReq_2_0();
                NativeWindow win32 = this.GetMainScreen().AxisMainWindow;

                foreach (DataGridViewRow row in this.gridRpt.Rows)
                {
                    TAxGridExCheckBoxCell cell = row.Cells[this.colCheck.Name] as TAxGridExCheckBoxCell;
                    if (cell != null && cell.Check == CheckFlagEx.FLAGs)
                    {
                        EagleRptRec rec = row.Tag as EagleRptRec;
                        if (rec != null)
                        {
                            if (rec.EEyeVer == RptDataFlag.Eagle2)
                            {
                                if (reqex != null)
                                {
                                    EagleRptRec_2_0 recex = rec as EagleRptRec_2_0;
                                    if (recex != null)
                                    {
                                        EEyeDelReqRec_2_0 reqexrec = reqex.NewReqRec();
                                        if (reqexrec != null)
                                        {
                                            this.SetEagleDelRec(recex, reqexrec);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (req != null)
                                {
                                    EEyeDelReqRec reqrec = req.NewReqRec();
                                    if (reqrec != null)
                                    {
                                        this.SetEagleDelRec(rec, reqrec);
                                    }
                                }
                            }
                        }
                    }
                }

                if (req != null && req.Count > 0)
                {
                    this.AxOrdMgmt.EEyeDelOrder(req, win32, true);
                }

                if (reqex != null && reqex.Count > 0)
                {
                    this.AxOrdMgmt.EEyeDelOrder(reqex, win32, true);
                }
            }
        }

        /// <summary>
        /// Deletes a single row when its cancel cell is clicked. Nothing is sent unless the index
        /// is in range, the row holds a record and that record's Status is "1", the same condition
        /// under which the 刪 box is drawn. Each call sends a one-record request in the 2.0 or 1.0
        /// format.
        /// </summary>
        private void DelOrder(int RowIndex)
        {
            if (this.AxOrdMgmt != null && RowIndex >= 0 && RowIndex < this.gridRpt.RowCount)
            {
                DataGridViewRow row = this.gridRpt.Rows[RowIndex];
                EagleRptRec rec;
                if (row != null && (rec = row.Tag as EagleRptRec) != null)
                {
                    if (!rec.Status.Equals("1")) return;

                    if (rec.EEyeVer == RptDataFlag.Eagle2)
                    {
                        EagleRptRec_2_0 recex = rec as EagleRptRec_2_0;
                        if (recex != null)
                        {
                            EEyeDelReq_2_0 reqex = new EEyeDelReq_2_0();
                            if (reqex != null)
                            {
                                EEyeDelReqRec_2_0 reqexrec = reqex.NewReqRec();
                                if (reqexrec != null)
                                {
                                    this.SetEagleDelRec(recex, reqexrec);
                                    this.AxOrdMgmt.EEyeDelOrder(reqex, this.GetMainScreen().AxisMainWindow, true);
                                }
                            }
                        }
                    }
                    else if(TAxUtility.EEyeVer.HasFlag(EEyeVersion.VERSION_1_0))
                    {
                        EEyeDelReq req = new EEyeDelReq();
                        if (req != null)
                        {
                            EEyeDelReqRec reqrec = req.NewReqRec();
                            if (reqrec != null)
                            {
                                this.SetEagleDelRec(rec, reqrec);
                                this.AxOrdMgmt.EEyeDelOrder(req, this.GetMainScreen().AxisMainWindow, true);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies the 1.0 fields from the record, passes SPALMK through as UserDefineTags, and
        /// writes a trace line.
        /// </summary>
        private void SetEagleDelRec(EagleRptRec rec, EEyeDelReqRec reqrec)
        {
            reqrec.account = rec.Account;
            reqrec.monitor_market = rec.Monitor_Market;
            reqrec.order_market = rec.Order_Market;
            reqrec.cgid = rec.CondID;
            reqrec.stkno = rec.Monitor_Code;
            reqrec.status = rec.Status;
            reqrec.UserDefineTags = rec.SPALMK;

            this.TraceLog(string.Format("鷹眼通監控刪單[1.0] 帳號[{0}] 市場[{1}][{2}] 商品[{3}] 序號[{4}][{5}]", reqrec.account, reqrec.monitor_market, reqrec.order_market, reqrec.stkno
                , reqrec.cgid, reqrec.UserDefineTags), "");
        }

        /// <summary>
        /// combinationId joins ApplyDate and CondID with a dash: "A1" and "77" give "A1-77". When
        /// Account is "-", acno becomes "###" plus monitor_account, so monitor_account "555" gives
        /// "###555"; otherwise Account is used as it is.
        /// </summary>
        private void SetEagleDelRec(EagleRptRec_2_0 rec, EEyeDelReqRec_2_0 reqrec)
        {
            reqrec.marketId = rec.Monitor_Market;
            reqrec.combinationId = string.Format("{0}-{1}", rec.ApplyDate, rec.CondID);
            reqrec.status = rec.Status;
            reqrec.symbol = rec.Monitor_Code;
            reqrec.acno = rec.Account.Equals("-") ? string.Format("###{0}", rec.monitor_account) : rec.Account;

            this.TraceLog(string.Format("鷹眼通監控刪單[2.0] 帳號[{0}] 市場[{1}] 商品[{2}] 序號[{3}]", reqrec.acno, reqrec.marketId, reqrec.symbol, reqrec.combinationId), "");
        }

        /// <summary>
        /// Ignored unless the symbol checkbox is visible, enabled and checked. Otherwise it adds
        /// the synced symbol with its code as the key and a display text padded to six characters,
        /// left-aligned, then four spaces and the name. "AB" becomes "AB", eight spaces, then the
        /// name.
        /// </summary>
        private void SymbolFilter(string symb, string name)
        {
            if (this.cbSymb.Visible && this.cbSymb.Enabled && this.cbSymb.Checked)
            {
                this.comboSymb.AddItem(
                    new TAxComboItem(symb, string.Format("{0,-6}    {1}", symb, name),
                    TAxUtility.MemberType(this.comboSymb.TxId)), true);
            }
        }

        /// <summary>
        /// When no "excel" option was given, the name is the main screen title after its first ']',
        /// trimmed, so "[X] Report" gives "Report". Without ']' the whole trimmed title is used.
        /// The result is cached in ExcelName.
        /// </summary>
        private void ExcelExport()
        {
            if (string.IsNullOrEmpty(this.ExcelName))
            {
                TAxScreen screen = this.GetMainScreen();
                if (screen != null)
                {
                    int index = screen.ScreenTitle.IndexOf(']');
                    if (index >= 0)
                    {
                        this.ExcelName = screen.ScreenTitle.Substring(index + 1).Trim();
                    }
                    else
                    {
                        this.ExcelName = screen.ScreenTitle.Trim();
                    }
                }
            }

            this.gridRpt.ExcelExport(this.ExcelName);
        }

        /// <summary>
        /// When the header check is FLAGs and the grid has rows, it scans every row. If none is
        /// FLAGs, the header goes back to FLAGr. An empty grid leaves the header unchanged. Runs on
        /// every timer tick after the queue has been drained.
        /// </summary>
        private void VerifyCheckAll()
        {
            // Check -> UnCheck.
            if (this.colCheck.Check == CheckFlagEx.FLAGs && this.gridRpt.RowCount > 0)
            {
                foreach (DataGridViewRow row in this.gridRpt.Rows)
                {
                    TAxGridExCheckBoxCell cell = row.Cells[this.colCheck.Name] as TAxGridExCheckBoxCell;
                    if (cell != null && cell.Check == CheckFlagEx.FLAGs)
                    {
                        return;
                    }
                }

                this.colCheck.Check = CheckFlagEx.FLAGr;
            }
        }

        /// <summary>
        /// The signal is tab-separated, and only a first token of "F", "O" or "X" starts the scan.
        /// Only rows whose stored record has Monitor_Market "F" or "O" are touched. For those, a
        /// record whose Status differs from the last painted one gets its check cell, cancel tag,
        /// repaint and status text brought in line, the same way RptRecUpdateRow does. The stored
        /// record is used as it is; nothing is fetched again.
        /// </summary>
        private void MarketClear(string signal)
        {
            string[] sigtoks = signal.Split('\t');
            if (sigtoks == null || sigtoks.Count() <= 0)
            {
                return;
            }

            if (sigtoks[0].Equals("F") || sigtoks[0].Equals("O") || sigtoks[0].Equals("X"))
            {
                foreach (DataGridViewRow row in this.gridRpt.Rows)
                {
                    EagleRptRec rec = row.Tag as EagleRptRec;
                    if (rec != null)
                    {
                        DataGridViewCell cell = row.Cells[this.colCancel.Name];
                        if (cell != null)
                        {
                            if(rec.Monitor_Market.Equals("F") || rec.Monitor_Market.Equals("O"))
                            {
                                if (!rec.Status.Equals(cell.Tag))
                                {
                                    TAxGridExCheckBoxCell checkCell = row.Cells[this.colCheck.Name] as TAxGridExCheckBoxCell;
                                    if (checkCell != null)
                                    {
                                        if (rec.Status.Equals("1"))
                                        {
                                            if (checkCell.Check == CheckFlagEx.NOR)
                                            {
                                                checkCell.Check = CheckFlagEx.FLAGr;
                                            }
                                        }
                                        else
                                        {
                                            if (checkCell.Check != CheckFlagEx.NOR)
                                            {
                                                checkCell.Check = CheckFlagEx.NOR;
                                            }
                                        }
                                    }

                                    cell.Tag = rec.Status;
                                    this.gridRpt.InvalidateCell(cell);
                                    this.CellUpdate(row.Cells[this.colState.Name], rec.StatusText);
                                }
                            }
                        }
                    }
                }
            }
        }

        #region Form Events

        public override void onLoadBasicSettings(string nodeParent, XmlDocument xmlDoc)
        {
            // Options are parsed before the base call, so grid settings such as
            // FieldSettingExtName are in place when base settings load.
            this.ParseOptionParams();

            base.onLoadBasicSettings(nodeParent, xmlDoc);
        }

        public override void onInitialize()
        {
            base.onInitialize();

            this.PopupMenuMergeTo(ref this.menuRpt, PopupMenuMergeInfo.KEEP_ONCE, 0);

            // Images are read from the home path. EmptyImage must be loaded before rows are
            // filled, because each new cancel cell takes it as its value.
            this.EmptyImage = TAxUtility.StreamTSImage(this.GetHome, "EMPTY.PNG");
            this.btnRefresh.Image = TAxUtility.StreamTSImage(this.GetHome, "REFRESH.PNG");
            this.btnSelSymb.Image = TAxUtility.StreamTSImage(this.GetHome, "selsymb.png");
        }

        /// <summary>
        /// Each assignment that changes an index raises SelectedIndexChanged and so starts
        /// EagleRptRefresh. The earlier reloads may return at once, because MakeReqParam needs all
        /// three combos to have a selection.
        /// </summary>
        public override void onFire()
        {
            base.onFire();

            if (this.comboAcc.Items.Count > 0)
            {
                this.comboAcc.SelectedIndex = 0;
            }
            this.comboState.SelectedIndex = 0;
            this.comboBuySell.SelectedIndex = 0;
        }

        /// <summary>
        /// Reacts only to "SYMB.TRIGGER" messages that SyncSymbol can resolve into a symbol and
        /// name. Always returns null.
        /// </summary>
        public override object onNoticeTxMessage(string id, object message)
        {
            string symb, name, symbmark;

            if (id.Equals("SYMB.TRIGGER") && this.SyncSymbol(message as string, out symbmark, out symb, out name))
            {
                this.SymbolFilter(symb, name);
            }

            return null;
        }

        /// <summary>
        /// Accepts only the sync ID that MarketToSyncId returns for the EAGLE market.
        /// </summary>
        public override bool SyncSymbol(string synccode)
        {
            return !string.IsNullOrEmpty(synccode) && synccode.Equals(TAxUtility.MarketToSyncId(SymbMarket.EAGLE));
        }

        public override void onDllTrigger(ushort Stat, string Data)
        {
            if (Stat == TAxScreen.TSTRIGGER)
            {
                string type = TAxUtility.Parser(ref Data, '\t');
                if (type.Equals("RPT.READY.ONEAGLERPT"))
                {
                    if (Data.IndexOf("@@OK@@") >= 0)
                    {
                        this.EagleRptRefresh();
                    }
                }
                else if (type.Equals("MARKET.CLEAR.SIGNAL"))
                {
                    this.MarketClear(Data);
                }
            }
        }

        public override void onProxyEagleNotice(Dictionary<string, string> notice)
        {
            base.onProxyEagleNotice(notice);
            // Runs after the base handler, under NoticeUpdate's lock, and only queues the notice.
            this.NoticeUpdate(notice);
        }

        /// <summary>
        /// Colours are refreshed before pens and brushes, because SetPalettePen and SetPaletteBrush
        /// read the cached colours. After the base call, every buy/sell cell is invalidated so
        /// PaintBS redraws it.
        /// </summary>
        public override void onDllSetPal()
        {
            this.SetPaletteColor(HTSColorIndex.PALETTE_23);
            this.SetPaletteColor(HTSColorIndex.PALETTE_54);
            this.SetPaletteColor(HTSColorIndex.PALETTE_24);
            this.SetPaletteColor(HTSColorIndex.PALETTE_55);
            this.SetPaletteColor(HTSColorIndex.PALETTE_28);
            this.SetPaletteColor(HTSColorIndex.PALETTE_26);
            this.SetPaletteColor(HTSColorIndex.PALETTE_138);

            this.SetPalettePen(HTSColorIndex.PALETTE_54);
            this.SetPalettePen(HTSColorIndex.PALETTE_55);
            this.SetPalettePen(HTSColorIndex.PALETTE_28);

            this.SetPaletteBrush(HTSColorIndex.PALETTE_54);
            this.SetPaletteBrush(HTSColorIndex.PALETTE_55);
            this.SetPaletteBrush(HTSColorIndex.PALETTE_28);
            this.SetPaletteBrush(HTSColorIndex.PALETTE_26);
            this.SetPaletteBrush(HTSColorIndex.PALETTE_138);

            base.onDllSetPal();

            foreach (DataGridViewRow row in this.gridRpt.Rows)
            {
                this.gridRpt.InvalidateCell(this.colBS.Index, row.Index);
            }
        }

        /// <summary>
        /// Disposes the image and every cached pen and brush, then empties both caches so no
        /// disposed object can be handed out again.
        /// </summary>
        public override void onTxDispose()
        {
            base.onTxDispose();

            if (this.EmptyImage != null)
            {
                this.EmptyImage.Dispose();
            }

            foreach (var pen in this.AxPen)
            {
                pen.Value.Dispose();
            }
            this.AxPen.Clear();

            foreach (var brush in this.AxBrush)
            {
                brush.Value.Dispose();
            }
            this.AxBrush.Clear();
        }

        #endregion Form Events

        #region AxGrid Events

        /// <summary>
        /// Returning true tells the grid the cell has been painted; returning false lets it paint
        /// normally. Header cells (RowIndex &lt; 0) and all other columns always fall back to
        /// default painting. The cancel column is custom-painted only when its Tag is "1".
        /// </summary>
        private bool gridRpt_onUserPaintContent(Graphics g, Rectangle bound, StringAlignment horizontal, StringAlignment vertical, Font font, Color fg, int RowIndex, int ColumnIndex, object value)
        {
            if (RowIndex >= 0)
            {
                if (ColumnIndex == this.colCancel.Index)
                {
                    if (this.PaintModifiableFlag(g, bound, this.gridRpt.Rows[RowIndex].Cells[ColumnIndex].Tag as string, "刪", HTSColorIndex.PALETTE_23))
                    {
                        return true;
                    }
                }
                else if (ColumnIndex == this.colBS.Index)
                {
                    return this.PaintBS(g, bound, font, RowIndex, value as string);
                }
            }

            return false;
        }

        #endregion AxGrid Events

        #region Control Events

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.EagleRptRefresh();
        }

        private void comboState_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.EagleRptRefresh();
        }

        private void comboAcc_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.EagleRptRefresh();
        }

        private void gridRpt_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the cancel column start a delete, and DelOrder applies its own Status
            // check as well.
            if (e.RowIndex >= 0 && e.RowIndex < this.gridRpt.RowCount && e.ColumnIndex == this.colCancel.Index)
            {
                this.DelOrder(e.RowIndex);
            }
        }

        private void cbSymb_CheckedChanged(object sender, EventArgs e)
        {
            // The symbol controls are enabled together with the checkbox, and the reload applies
            // or drops the symbol filter at once.
            this.comboSymb.Enabled = this.cbSymb.Checked;
            this.btnSelSymb.Enabled = this.cbSymb.Checked;
            this.labSymbName.Enabled = this.cbSymb.Checked;

            this.EagleRptRefresh();
        }

        private void comboSymb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads only when the text resolves to a known code, so typing unknown text leaves
            // the grid as it is.
            if (this.AxisCode != null)
            {
                NrmCode code = this.AxisCode.CommNrmCode(this.comboSymb.Text, SymbMarket.EAGLE);
                if (code != null)
                {
                    this.labSymbName.Text = code.Name;
                    this.EagleRptRefresh();
                }
            }
        }

        private void btnSelSymb_Click(object sender, EventArgs e)
        {
            if (this.AxisCode != null)
            {
                // Opens the code dialog at the button's screen position. The result is split at
                // the first tab into the symbol and the remaining text, which becomes the display
                // name.
                string value = this.AxisCode.GetCodeByDlg(PointToScreen(new Point(this.btnSelSymb.Left, this.btnSelSymb.Top)),
                    SymbMarket.EAGLE, CodeDataKind.SYMBOL, this.GetMainScreen().AxisMainWindow);
                if (!string.IsNullOrEmpty(value))
                {
                    string symb = TAxUtility.Parser(ref value, '\t');
                    this.comboSymb.AddItem(new TAxComboItem(symb, string.Format("{0,-6}    {1}", symb, value), TAxUtility.MemberType(this.comboSymb.TxId)), true);
                }
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            this.DelAllOrder();
        }

        /// <summary>
        /// Fires every 50 ms, as set in the designer. The queue is drained first, so the
        /// header-check pass sees the rows just added or removed.
        /// </summary>
        private void timerPopQue_Tick(object sender, EventArgs e)
        {
            this.NoticeQueueUpdate();
            this.VerifyCheckAll();
        }

        private void miFieldEditor_Click(object sender, EventArgs e)
        {
            this.gridRpt.ShowColumnEditor();
        }

        private void miExcel_Click(object sender, EventArgs e)
        {
            this.ExcelExport();
        }

        private void comboBuySell_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.EagleRptRefresh();
        }

        #endregion Control Events
    }
}
