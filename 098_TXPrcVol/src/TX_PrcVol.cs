/*
 * Shows a price–volume table for one symbol. It requests a snapshot for the synced code, parses
 * the fixed-width reply into grid rows, and then adds real-time trade ticks into the per-price
 * volumes. Map links each price to its grid row and running volume. MaxVol scales the bar drawn in
 * the ratio column. Curr and Open decide which row carries the "*" and "o" marks. A symbol change
 * clears everything and sends a new request through MakeTxReqs. The reply comes back through
 * onDllOub to OubUpdate, and ticks are moved onto the UI thread before RtsUpdate runs.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.ComponentModel;
using TorneNex;
using RalvoTia;
using QuaraNo;
using System.Drawing.Drawing2D;

namespace TX_PrcVol
{
    //================================
    //    成交價量表
    //================================
    public class TX_PrcVol : TAxForm
    {
        /// <summary>
        /// Gradient color for the volume bars, read from palette index 11 at construction and again
        /// whenever the palette is reset.
        /// </summary>
        private Color Bar;
        /// <summary>
        /// Base, Open and Curr come from the snapshot header, and ticks then move Curr (and set
        /// Open if it is still zero). MaxVol is the largest volume of any row and is the divisor
        /// for every bar width; Clear resets all four to zero.
        /// </summary>
        private decimal Base, Open, Curr, MaxVol;
        /// <summary>
        /// Keyed by price, so a tick finds its row without scanning the grid; each entry keeps the
        /// row object, whose Index is read at use time because sorting moves rows.
        /// </summary>
        private readonly Dictionary<decimal, PV> Map;
        /// <summary>
        /// Set only by the "showsymbol" option; when false, the symbol controls are never created
        /// and the null-checked paths below skip them.
        /// </summary>
        private bool SymbShown;

        private TAxSymbol axSymbol;
        private TAxButton btnSelSymb;
        private TAxComboBox comboSymb;
        private System.ComponentModel.IContainer components;
        private RalvoTia.TAxGrid gridPrcVol;
        private RalvoTia.TAxGridTextBoxColumn colMark;
        private RalvoTia.TAxGridTextBoxColumn colPrc;
        private RalvoTia.TAxGridTextBoxColumn colVol;
        private RalvoTia.TAxGridTextBoxColumn colRatio;

        /// <summary>
        /// Static, so RtsUpdate calls from every instance of this form share this one lock.
        /// </summary>
        private static readonly object _critical_locked = new object();

        public TX_PrcVol()
        {
            InitializeComponent();

            Base = decimal.Zero;
            Open = decimal.Zero;
            Curr = decimal.Zero;
            MaxVol = decimal.Zero;
            SymbShown = false;
            Map = new Dictionary<decimal, PV>();
            Bar = TAxUtility.GetDesignPaletteColor(HTSColorIndex._PCOLOR11);
        }

        // 解釋選項
        private void ParseOption()
        {
            // OptionParams is a '|'-separated list of key=value items, e.g. "showsymbol=true|x=1";
            // Parser removes one item per pass until the string is empty, and items without '='
            // are ignored.
            string params_ = OptionParams;
            while (!string.IsNullOrEmpty(params_))
            {
                string item = TAxUtility.Parser(ref params_, '|');
                int x = item.IndexOf('=');
                if (x >= 0)
                {
                    string parm = item.Substring(0, x).Trim().ToLower();
                    string vars = item.Substring(x + 1).Trim();

                    if (parm.Equals("showsymbol"))
                    {
                        // Only "true" in any letter case enables the controls;
                        // CreateSymbolComponent does nothing when the value is anything else.
                        SymbShown = vars.ToLower().Equals("true");
                        CreateSymbolComponent();
                    }
                }
            }
        }

        // 創建商品元件
        private void CreateSymbolComponent()
        {
            // Builds the combo, picker button and symbol control only when enabled and a main
            // screen exists; otherwise those fields stay null.
            if (SymbShown)
            {
                TAxScreen screen = GetMainScreen();
                if (screen != null)
                {
                    axSymbol = new TAxSymbol();
                    axSymbol.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
                    axSymbol.Location = new System.Drawing.Point(100, 0);
                    axSymbol.Name = "axSymbol";
                    axSymbol.Size = new System.Drawing.Size(150, 22);

                    // The symbol control runs independently of screen sync but copies this form's
                    // market settings, then is registered with the screen and given its own
                    // transaction key before loading basic settings.
                    axSymbol.SymbSync = modeSymbSync.Independence;
                    axSymbol.SymbSyncId = "$.TTOTAL.SYMBOL.INFO.$";
                    axSymbol.SymbSyncMarket = this.SymbSyncMarket;
                    axSymbol.SymbSyncMarketEx = this.SymbSyncMarketEx;
                    axSymbol.onConstruction(screen);
                    screen.SubscribeEx(axSymbol);
                    axSymbol.AxHwnd = screen.AxHwnd;
                    axSymbol.TxKey = axSymbol.TxKeyRequest();
                    axSymbol.onLoadBasicSettings(XmlPathBasicSettings, screen.XmlDocBasicSettings);

                    btnSelSymb = new TAxButton();
                    btnSelSymb.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    btnSelSymb.Image = TAxUtility.StreamTSImage(GetHome, "selsymb.png");
                    btnSelSymb.Location = new System.Drawing.Point(76, 0);
                    btnSelSymb.Name = "btnSelSymb";
                    btnSelSymb.Size = new System.Drawing.Size(24, 22);
                    btnSelSymb.Text = "選擇商品";
                    btnSelSymb.Click += new System.EventHandler(this.btnSelSymb_Click);

                    comboSymb = new TAxComboBox();
                    comboSymb.AutoTrigger = false;
                    comboSymb.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
                    comboSymb.DropDownHeight = 164;
                    comboSymb.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    comboSymb.FormattingEnabled = true;
                    comboSymb.ImeMode = System.Windows.Forms.ImeMode.Disable;
                    comboSymb.IntegralHeight = false;
                    comboSymb.ItemHeight = 16;
                    comboSymb.Location = new System.Drawing.Point(0, 0);
                    comboSymb.Name = "comboSymb";
                    comboSymb.Size = new System.Drawing.Size(77, 22);
                    comboSymb.SelectedIndexChanged += new System.EventHandler(this.comboSymb_SelectedIndexChanged);

                    Controls.Add(axSymbol);
                    Controls.Add(btnSelSymb);
                    Controls.Add(comboSymb);

                    // The grid is undocked and placed under the controls row with a 1-pixel
                    // overlap: with a combo height of 22 it starts at y=21 and is Height-21 tall.
                    gridPrcVol.Dock = DockStyle.None;
                    gridPrcVol.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                    gridPrcVol.SetBounds(0, comboSymb.Height - 1, Width, Height - comboSymb.Height + 1);
                }
            }
        }

        // 改換商品元件
        private void ChangeSymbolComponent(SymbMarket mkt)
        {
            // Refills the combo's history list for the given market by resetting its TxId from the
            // market and reloading the history codes for that id.
            if (SymbShown)
            {
                if (comboSymb != null)
                {
                    comboSymb.Items.Clear();

                    comboSymb.TxId = TAxUtility.MarketToSyncId(mkt);
                    SetHistoryCodes(comboSymb.TxId, (IHtsTriggerInterface)comboSymb, TAxUtility.MemberType(comboSymb.TxId));
                }
            }
        }

        // 清除資料
        private void Clear()
        {
            // Leaving Open at zero lets the next tick set it in RtsRefreshMark.
            Base = decimal.Zero;
            Open = decimal.Zero;
            Curr = decimal.Zero;
            MaxVol = decimal.Zero;
            Map.Clear();

            gridPrcVol.DisposeRows(true);
            gridPrcVol.EraseSortGlyphDirection();
        }

        // 電文更新
        private void OubUpdate(IntPtr oub, int len_oub)
        {
            // When data is present, the leading tab-delimited code is consumed and oub and len_oub
            // move past it; a reply for any other code is dropped.
            if (oub != IntPtr.Zero && len_oub > 0)
            {
                byte[] AxTab = new byte[] { (byte)'\t' };
                string Code = TAxUtility.Parser(ref oub, ref len_oub, AxTab);
                if (!SymbSyncCode.Equals(Code))
                    return;
            }

            // The header needs more than 27 bytes: three 8-byte prices (Base, Open, Curr) followed
            // by a 3-byte row count.
            if (oub != IntPtr.Zero && len_oub > 27)
            {
                Clear();

                char[] trim_ = new char[] { ' ', '\t', '\n' };
                // The fields are fixed-width ANSI text padded on the right, so trailing blanks are
                // trimmed before parsing.
                Base = TxStringToDecimal(Marshal.PtrToStringAnsi(oub + 0, 8).TrimEnd(trim_));
                Open = TxStringToDecimal(Marshal.PtrToStringAnsi(oub + 8, 8).TrimEnd(trim_));
                Curr = TxStringToDecimal(Marshal.PtrToStringAnsi(oub + 16, 8).TrimEnd(trim_));

                int row = StringToInt32(Marshal.PtrToStringAnsi(oub + 24, 3).TrimEnd(trim_));
                if (row > 0)
                {
                    // Blank rows are inserted first and then filled by index.
                    gridPrcVol.InsertRows(0, row);

                    oub += 27;
                    len_oub -= 27;

                    // Each record is 17 bytes: an 8-byte price and a 9-byte volume. The loop stops
                    // at the row count or when fewer than 17 bytes remain; e.g. row=5 with 60
                    // bytes left fills rows 0–2 (51 bytes) and leaves rows 3–4 unfilled here.
                    for (int rows = 0; rows < row && len_oub >= 17; rows++, len_oub -= 17)
                    {
                        string text = Marshal.PtrToStringAnsi(oub + 0, 8).TrimEnd(trim_);
                        gridPrcVol.DataUpdate(rows, colPrc.Index, text);

                        text = Marshal.PtrToStringAnsi(oub + 8, 9).TrimEnd(trim_);
                        gridPrcVol.DataUpdate(rows, colVol.Index, text);

                        // SetMap runs after both cells are written because it reads the price and
                        // volume back from the row.
                        SetMap(gridPrcVol.Rows[rows]);
                        oub += 17;
                    }

                    // The ratio cells are written only once all rows are in, so every bar uses the
                    // final MaxVol.
                    RefreshRatio();
                    gridPrcVol.AutoFit();
                }
            }
        }

        // 重繪比重
        private void RefreshRatio()
        {
            // The ratio cell holds the raw volume as text, not a fraction; PaintBar scales it
            // against MaxVol when the cell is drawn.
            DataGridViewRow row;
            foreach (KeyValuePair<decimal, PV> kvp in Map)
            {
                row = kvp.Value.Row;
                row.Cells[colRatio.Name].Value = kvp.Value.Vol.ToString();
            }
        }

        // 設置Map
        private void SetMap(DataGridViewRow row)
        {
            // A null row, or a price cell without the HTS cell interface, is neither mapped nor
            // marked.
            if (row == null)
                return;

            if (!(row.Cells[colPrc.Name] is IHtsGridCellInterface cell))
                return;

            // Values are read back as cell strings; unparsable text counts as zero.
            decimal prc = StringToDecimal(row.Cells[colPrc.Name].Value as string);
            decimal vol = StringToDecimal(row.Cells[colVol.Name].Value as string);
            if (vol > MaxVol)
                MaxVol = vol;

            PV pv;
            // A price that repeats in the snapshot keeps only its latest row and volume.
            if (!Map.TryGetValue(prc, out pv))
                Map.Add(prc, new PV { Vol = vol, Row = row });
            else
            {
                pv.Vol = vol;
                pv.Row = row;
            }

            // Curr is checked before Open, so when both are the same price the row shows "*" and
            // not "o".
            if (prc == Curr)
                gridPrcVol.DataUpdate(row.Index, colMark.Index, TxSign(cell.ForeColorIndex, cell.BackColorIndex) + " *");
            else if (prc == Open)
                gridPrcVol.DataUpdate(row.Index, colMark.Index, TxSign(cell.ForeColorIndex, cell.BackColorIndex) + " o");
        }

        // 交易顏色指標
        private string TxSign(HTSColorIndex fg, HTSColorIndex bg)
        {
            // PCOLOR6 is tested on either the fore or back color before PCOLOR7 is tested, so a
            // cell carrying both gets "2".
            if (fg == HTSColorIndex._PCOLOR6 || bg == HTSColorIndex._PCOLOR6)
                return "2"; // 上漲 (紅)
            else if (fg == HTSColorIndex._PCOLOR7 || bg == HTSColorIndex._PCOLOR7)
                return "5"; // 下跌 (綠)
            else
                return "3"; // 平盤 (黃)
        }

        // 交易字串轉十進位數
        private decimal TxStringToDecimal(string value, HTSAttribute attr = HTSAttribute.DECIMAL)
        {
            // Both color outputs start at -1 and are thrown away; only the value string, as passed
            // through MakeColorValue for the given attribute, is parsed.
            HTSColorIndex fgc = (HTSColorIndex)(-1), bgc = (HTSColorIndex)(-1);
            TAxUtility.MakeColorValue(attr, ref bgc, ref fgc, ref value);
            return StringToDecimal(value);
        }

        // 字串轉十進位數
        private decimal StringToDecimal(string value)
        {
            // Any conversion failure (bad format, overflow) returns zero, so bad input never stops
            // the update.
            try { return Convert.ToDecimal(value); } catch { return decimal.Zero; }
        }

        // 字串轉數字
        private int StringToInt32(string value)
        {
            // Same rule as StringToDecimal: failure or overflow gives 0, which OubUpdate treats as
            // "no rows".
            try { return Convert.ToInt32(value); } catch { return 0; }
        }

        // 即時更新 (序列)
        private void RtsUpdate(PxyRTM rts)
        {
            // Runs on the UI thread (see onProxyAlert) and under the shared static lock; ticks for
            // any other code are ignored.
            string txprc = null, txvol = null, txdet = null;
            lock (_critical_locked)
            {
                if (rts != null && rts.Count > 0 && SymbSyncCode.Equals(rts.Code))
                {
                    SymbMarket mkt = SyncMarketActually();
                    string tradedet_txid;
                    switch (mkt)
                    {
                        // For these three markets a record counts only if it carries the matching
                        // detail field; for other markets the empty id lets every record through.
                        case SymbMarket._TT: tradedet_txid = "902"; break;
                        case SymbMarket._OP: tradedet_txid = "909"; break;
                        case SymbMarket._FI: tradedet_txid = "916"; break;
                        default: tradedet_txid = ""; break;
                    }

                    // Records are visited from the highest index down, so the record with index 0
                    // is handled last and its price ends as Curr.
                    for (int i = rts.Count - 1; i >= 0; i--)
                    {
                        if (string.IsNullOrEmpty(tradedet_txid) || rts.TryGetValue(i, tradedet_txid, out txdet))
                        {
                            if (rts.TryGetValue(i, colPrc.TxId, out txprc) && rts.TryGetValue(i, colVol.TxId, out txvol))
                            {
                                decimal prc = TxStringToDecimal(txprc);
                                // Volume uses the real-time addition attribute; a record whose
                                // price or volume parses to zero is skipped.
                                decimal vol = TxStringToDecimal(txvol, HTSAttribute.DECIMAL_WITH_RTS_ADDITION);
                                if (prc != decimal.Zero && vol != decimal.Zero)
                                {
                                    PV pv;
                                    if (Map.TryGetValue(prc, out pv))
                                    {
                                        // An existing price adds to its total, e.g. 120 plus a
                                        // tick of 5 shows 125. Only a new maximum rewrites every
                                        // ratio cell; otherwise just this row's cell is rewritten.
                                        pv.Vol += vol;
                                        gridPrcVol.DataUpdate(pv.Row.Index, colVol.Index, pv.Vol.ToString(), true);

                                        if (pv.Vol > MaxVol)
                                        {
                                            MaxVol = pv.Vol;
                                            RefreshRatio();
                                        }
                                        else
                                            pv.Row.Cells[colRatio.Name].Value = pv.Vol.ToString();
                                    }
                                    else
                                    {
                                        // A new price goes in as row 0 and is then moved into
                                        // place by the descending price sort below. The Map entry
                                        // keeps the row object, so it stays correct after the row
                                        // moves.
                                        gridPrcVol.InsertRows(0, 1);
                                        gridPrcVol.DataUpdate(0, colPrc.Index, txprc);
                                        gridPrcVol.DataUpdate(0, colVol.Index, vol.ToString(), true);
                                        gridPrcVol.EraseSortGlyphDirection();

                                        pv = new PV { Vol = vol, Row = gridPrcVol.Rows[0] };
                                        Map.Add(prc, pv);
                                        if (vol <= MaxVol)
                                            pv.Row.Cells[colRatio.Name].Value = pv.Vol.ToString();
                                        else
                                        {
                                            MaxVol = vol;
                                            RefreshRatio();
                                        }

                                        gridPrcVol.Sort(colPrc, ListSortDirection.Descending);
                                    }

                                    // Marks are updated for every accepted record, so Curr follows
                                    // each tick in turn.
                                    RtsRefreshMark(prc);
                                }
                            }
                        }
                    }
                }
            }
        }

        // 即時更新 (標記)
        private void RtsRefreshMark(decimal prc)
        {
            // The old Curr row is reset to the neutral "3 0" mark before Curr moves.
            PV pv;

            if (Map.TryGetValue(Curr, out pv))
                gridPrcVol.DataUpdate(pv.Row.Index, colMark.Index, "3 0");

            // olde records whether the old Curr row was also the Open row, since the reset above
            // just erased its "o".
            bool olde = Curr == Open;
            Curr = prc;
            if (Map.TryGetValue(Curr, out pv))
            {
                if (pv.Row.Cells[colPrc.Name] is IHtsGridCellInterface cell)
                    gridPrcVol.DataUpdate(pv.Row.Index, colMark.Index, TxSign(cell.ForeColorIndex, cell.BackColorIndex) + " *");
            }

            // The first tick after a Clear, or after a snapshot with a zero open, becomes Open.
            if (Open == decimal.Zero)
                Open = Curr;

            // Restores the "o" once the price leaves Open. E.g. Open=Curr=100 and a tick at 101:
            // row 100 gets "3 0", row 101 gets "*", and olde puts "o" back on row 100.
            if (Open != decimal.Zero && Open != Curr && olde && Map.TryGetValue(Open, out pv))
            {
                if (pv.Row.Cells[colPrc.Name] is IHtsGridCellInterface cell)
                    gridPrcVol.DataUpdate(pv.Row.Index, colMark.Index, TxSign(cell.ForeColorIndex, cell.BackColorIndex) + " o");
            }
        }

        // 繪製長條
        private void PaintBar(Graphics g, Rectangle bound, decimal value)
        {
            // Nothing is drawn when MaxVol or the value is not positive, which also keeps the
            // division below from hitting zero.
            if (g == null || MaxVol <= decimal.Zero || value <= decimal.Zero)
                return;

            // The bar is inset 5 px left and right and 3 px top and bottom, and its width is
            // scaled by value/MaxVol in integer math: a 218-px cell becomes 208, and value 50 with
            // MaxVol 200 gives 208*50/200 = 52 px.
            bound.Inflate(-5, -3);
            bound.Width = bound.Width * Convert.ToInt32(value) / Convert.ToInt32(MaxVol);

            if (bound.Height <= 0 || bound.Width <= 0)
                return;

            // The vertical gradient runs from Bar lightened 80% toward white down to Bar itself;
            // the brush is disposed after one fill.
            LinearGradientBrush brush = new LinearGradientBrush(bound, ChangeColorLight(Bar, 0.8f), Bar, LinearGradientMode.Vertical);
            g.FillRectangle(brush, bound);
            brush.Dispose();
        }

        // 輕漆顏色
        private Color ChangeColorLight(Color color, float correctionFactor)
        {
            float red = (float)color.R;
            float green = (float)color.G;
            float blue = (float)color.B;

            // A negative factor darkens by scaling each channel by 1+factor (-0.25 keeps 75%).
            // Zero or positive moves each channel toward 255: R=100 with 0.8 gives 155*0.8+100 =
            // 224.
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

            // Each channel is clamped to 0–255 and alpha is kept, so any factor gives a valid
            // color.
            if (red < 0) red = 0;
            if (red > 255) red = 255;

            if (green < 0) green = 0;
            if (green > 255) green = 255;

            if (blue < 0) blue = 0;
            if (blue > 255) blue = 255;

            return Color.FromArgb(color.A, (int)red, (int)green, (int)blue);
        }

        // 改換商品
        private void ChangeSymbol()
        {
            // Only a code that resolves to a normalized code for the current market updates the
            // symbol control, clears the table and resends the request; an unknown code leaves the
            // current data in place.
            SymbMarket mkt = MarketActually();
            if (AxisCode != null)
            {
                NrmCode nrmcd = AxisCode.CommNrmCode(SymbSyncCode, mkt);
                if (nrmcd != null)
                {
                    if (SymbShown)
                    {
                        if (axSymbol != null)
                            axSymbol.ChangeSymbol(comboSymb.TxId, nrmcd.Code, nrmcd.Name);
                    }

                    Clear();
                    TxSend();
                }
            }
        }

        // 取得市場
        private SymbMarket MarketActually()
        {
            // The explicit sync market wins; without one, the extended market is used, except that
            // FI falls back to _TT.
            if (SymbSyncMarket == SymbMarket.NotUse)
            {
                if (SymbSyncMarketEx != SymbMarket.FI)
                    return SymbSyncMarketEx;
                else
                    return SymbMarket._TT;
            }
            else
                return SymbSyncMarket;
        }

        // 程式起始
        public override void onInitialize()
        {
            // Options are parsed before base initialization, so the symbol controls already exist
            // when it runs and when the combo is filled just below.
            ParseOption();
            base.onInitialize();

            gridPrcVol.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            ChangeSymbolComponent(SyncMarketActually());

            // When the form is not synchronized, or has no code yet, the first history entry in
            // the combo becomes the working code.
            if (!SymbSync.Equals(modeSymbSync.Synchronize) || string.IsNullOrEmpty(SymbSyncCode))
            {
                if (SymbShown && comboSymb != null && comboSymb.Items.Count > 0)
                {
                    TAxComboItem item = comboSymb.Items[0] as TAxComboItem;
                    if (item != null)
                        SymbSyncCode = item.code;
                }
            }
        }

        // 同步商品
        public override bool SyncSymbol(string synccode)
        {
            // Accepts a synced symbol only if the base accepts it and its market is one of these
            // four.
            if (base.SyncSymbol(synccode))
            {
                SymbMarket mkt = TAxUtility.SyncIdToMarket(synccode);
                if (mkt == SymbMarket._OP || mkt == SymbMarket._FI || mkt == SymbMarket._TT || mkt == SymbMarket._FX)
                    return true;
            }

            return false;
        }

        // 改換商品
        public override object ChangeSymbol(string code, string symb, string name)
        {
            // The base updates the synced code first, and the private ChangeSymbol then reloads
            // the table for it.
            base.ChangeSymbol(code, symb, name);
            ChangeSymbol();
            return null;
        }

        // 程式運行中修改市場
        public override void DynaChangeMarket(SymbMarket mkt)
        {
            // Only the history combo is rebuilt here; the table is not reloaded.
            base.DynaChangeMarket(mkt);
            ChangeSymbolComponent(SyncMarketActually());
        }

        // 主機交易
        protected override bool MakeTxReqs(ref string TxReqs)
        {
            // FX changes both the transaction code and the field ids; every other non-option,
            // non-futures market takes the last branch.
            TxCode = "pibopoop";

            SymbMarket mkt = SyncMarketActually();
            string idxreqs;
            if (mkt == SymbMarket._OP) // 選擇權
                idxreqs = "31400\t39640\t";
            else if (mkt == SymbMarket._FI) // 期貨
                idxreqs = "41400\t49640\t";
            else if (mkt == SymbMarket._FX) // 外匯
            {
                TxCode = "POOPFLDS";
                idxreqs = "71400\t79640\t";
            }
            else // 股票
                idxreqs = "1400\t9640\t";

            // The request is "<sync id>=<code>\t" followed by the two tab-terminated field ids
            // chosen above.
            TxReqs = string.Format("{0}={1}\t{2}", TAxUtility.MarketToSyncId(mkt), SymbSyncCode, idxreqs);
            return true;
        }

        // 電文
        public override void onDllOub(byte Key, AxData Data)
        {
            // Only replies carrying this form's own transaction key are parsed.
            base.onDllOub(Key, Data);
            if (Key == TxKey)
                OubUpdate(Data.ptr, Data.len);
        }

        // 即時行情
        public override void onProxyAlert(TorneNex.PxyRTM rts)
        {
            // Ticks can arrive off the UI thread; Invoke blocks until RtsUpdate has run on the UI
            // thread, so grid access stays on one thread.
            if (InvokeRequired)
            {
                Invoke(new Action<PxyRTM>(RtsUpdate), rts);
                return;
            }
            RtsUpdate(rts);
        }

        // 設置調色盤
        public override void onDllSetPal()
        {
            // Bar is refreshed before the base applies the palette, so later bar paints use the
            // new color.
            Bar = GetIndexColor((int)HTSColorIndex._PCOLOR11);
            base.onDllSetPal();
        }

        // 定義顯示內容
        private bool gridPrcVol_onUserPaintContent(Graphics g, Rectangle bound, StringAlignment horizontal, StringAlignment vertical, System.Drawing.Font font, Color fg, int RowIndex, int ColumnIndex, object value)
        {
            // Data rows in the ratio column are drawn as bars instead of text, and true stops the
            // default painting; header rows and other columns return false and paint normally.
            if (RowIndex >= 0)
            {
                if (ColumnIndex == colRatio.Index)
                {
                    PaintBar(g, bound, StringToDecimal(value as string));
                    return true;
                }
            }

            return false; // 非客製化格式
        }

        // 即時行情過濾器
        private bool TX_PrcVol_onRtsUpdateFilter(string data)
        {
            // A real-time line is kept only if its text before the first tab equals the current
            // code and it contains one of the three detail markers that RtsUpdate also checks per
            // market.
            if (!string.IsNullOrEmpty(data) && !string.IsNullOrEmpty(SymbSyncCode))
            {
                int p = data.IndexOf('\t');
                if (p >= 0)
                {
                    if (SymbSyncCode.Equals(data.Substring(0, p)))
                    {
                        if (data.IndexOf("902\tB") >= 0 || data.IndexOf("909\tI") >= 0 || data.IndexOf("916\tP") >= 0)
                            return true;
                    }
                }
            }
            return false;
        }

        // 指定標的計算式選商品
        private void comboSymb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The typed or chosen code is applied only if it resolves for the current market.
            // ForbidHistoryCodeTrigger blocks the change entirely, while ForbidTriggerAcross only
            // stops the broadcast to other forms.
            if (AxisCode != null)
            {
                if (AxisCode.CommNrmCode(comboSymb.Text, MarketActually()) != null)
                {
                    if (!TriggerMode.HasFlag(TriMode.ForbidHistoryCodeTrigger))
                    {
                        if (!TriggerMode.HasFlag(TriMode.ForbidTriggerAcross))
                            Trigger(comboSymb.TxId + "\t" + comboSymb.Text, true);
                        SymbSyncCode = comboSymb.Text;
                        ChangeSymbol();
                    }
                }
            }
        }

        // 選擇商品
        private void btnSelSymb_Click(object sender, EventArgs e)
        {
            if (AxisCode != null)
            {
                // The dialog opens at the button's screen position and returns "code\trest".
                // Parser splits off the code, and the item label pads it to six characters, e.g.
                // "AB" and "Name" give "AB     Name".
                string result = AxisCode.GetCodeByDlg(PointToScreen(new Point(btnSelSymb.Left, btnSelSymb.Top)), MarketActually(), CodeDataKind.StockFuturesIndex, GetMainScreen().AxisMainWindow);
                if (!string.IsNullOrEmpty(result))
                {
                    var code = TAxUtility.Parser(ref result, '\t');
                    comboSymb.AddItem(new TAxComboItem(code, $"{code,-6} {result}", TAxUtility.MemberType(comboSymb.TxId)), true);
                }
            }
        }

        // 解構
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container; the controls built at runtime were added to
            // Controls, not to components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the grid with its four columns. The price and volume columns carry the field
        /// ids (124, 128) that RtsUpdate reads from ticks. The paint and real-time filter handlers
        /// are also hooked up here, before any data arrives.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo1 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new TorneNex.HTSZoomBase.BaseFontInfo();
            gridPrcVol = new RalvoTia.TAxGrid();
            colMark = new RalvoTia.TAxGridTextBoxColumn();
            colPrc = new RalvoTia.TAxGridTextBoxColumn();
            colVol = new RalvoTia.TAxGridTextBoxColumn();
            colRatio = new RalvoTia.TAxGridTextBoxColumn();
            ((ISupportInitialize)gridPrcVol).BeginInit();
            SuspendLayout();
            // 
            // gridPrcVol
            // 
            gridPrcVol.AllowUserToAddRows = false;
            gridPrcVol.AllowUserToDeleteRows = false;
            gridPrcVol.AllowUserToOrderColumns = true;
            gridPrcVol.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            gridPrcVol.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            gridPrcVol.AutoZoom = true;
            gridPrcVol.BackColorIndex = HTSColorIndex._CELLS_BACK;
            gridPrcVol.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            gridPrcVol.BorderStyle = System.Windows.Forms.BorderStyle.None;
            gridPrcVol.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            gridPrcVol.CellPaddingSize = new System.Drawing.SizeF(20F, 0F);
            gridPrcVol.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            gridPrcVol.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            gridPrcVol.ColumnHeadersHeight = 24;
            gridPrcVol.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { colMark, colPrc, colVol, colRatio });
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            gridPrcVol.DefaultCellStyle = dataGridViewCellStyle3;
            gridPrcVol.Dock = System.Windows.Forms.DockStyle.Fill;
            gridPrcVol.EnableHeadersVisualStyles = false;
            gridPrcVol.EvenRowBackColorIndex = HTSColorIndex._CELLS_TX1;
            gridPrcVol.FieldSettingExtName = "";
            gridPrcVol.FillColumnsSize = true;
            gridPrcVol.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            gridPrcVol.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            gridPrcVol.HeadBackColorIndex = HTSColorIndex._MAIN;
            gridPrcVol.HeadForeColorIndex = HTSColorIndex._PCOLOR5;
            gridPrcVol.KeepPrevPage = false;
            gridPrcVol.Location = new System.Drawing.Point(0, 0);
            gridPrcVol.Margin = new System.Windows.Forms.Padding(0);
            gridPrcVol.MaxRows = 30;
            gridPrcVol.MergeHeader.RowCount = 1;
            gridPrcVol.MultiSelect = false;
            gridPrcVol.Name = "gridPrcVol";
            gridPrcVol.OddRowBackColorIndex = HTSColorIndex._CELLS_TX2;
            gridPrcVol.PageScroll = false;
            gridPrcVol.PageUpReSend = true;
            gridPrcVol.ReadOnly = true;
            gridPrcVol.RowHeadersVisible = false;
            gridPrcVol.RowTemplate.Height = 24;
            gridPrcVol.RtsShowyMode = TorneNex.HTSRtsShowyMode.Top;
            gridPrcVol.RtsSymbolCode = "";
            gridPrcVol.RtsUpdateMode = RalvoTia.HTSRtsMode.FACTIVE;
            gridPrcVol.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridPrcVol.SelectionStyle = TorneNex.HTSSelectionStyle.RowHeaderAndCurRow;
            gridPrcVol.Size = new System.Drawing.Size(418, 266);
            gridPrcVol.SortColName = "";
            gridPrcVol.SortDir = 0;
            gridPrcVol.TabIndex = 0;
            gridPrcVol.TxId = "";
            gridPrcVol.TxIOSeqNo = 0;
            gridPrcVol.TxMode = TorneNex.HTSTxMode.Normal;
            gridPrcVol.VisibleRows = 30;
            gridPrcVol.onUserPaintContent += gridPrcVol_onUserPaintContent;
            // 
            // colMark
            // 
            colMark.Adjustment = RalvoTia.modeColumnWidthAdjustment.After_Last;
            colMark.Attributes = ((ulong)1028L);
            colMark.BackColorIndex = (TorneNex.HTSColorIndex)(-1);
            colMark.BaseFont = baseFontInfo1;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            colMark.DefaultCellStyle = dataGridViewCellStyle4;
            colMark.EditAttribute = 0;
            colMark.ExcelHeaderText = "";
            colMark.Filter = "";
            colMark.ForeColorIndex = (TorneNex.HTSColorIndex)(-1);
            colMark.Frozen = true;
            colMark.HeaderImage = null;
            colMark.HeaderText = "";
            colMark.Name = "colMark";
            colMark.ReadOnly = true;
            colMark.RtsCode = false;
            colMark.Skip = false;
            colMark.SortMode = DataGridViewColumnSortMode.NotSortable;
            colMark.TxId = "";
            colMark.TxIdMulti = "";
            colMark.TxLength = 0;
            colMark.Width = 30;
            // 
            // colPrc
            // 
            colPrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            colPrc.Attributes = ((ulong)5L);
            colPrc.BackColorIndex = (TorneNex.HTSColorIndex)(-1);
            colPrc.BaseFont = baseFontInfo2;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            colPrc.DefaultCellStyle = dataGridViewCellStyle5;
            colPrc.EditAttribute = 0;
            colPrc.ExcelHeaderText = "";
            colPrc.Filter = "";
            colPrc.ForeColorIndex = (TorneNex.HTSColorIndex)(-1);
            colPrc.HeaderImage = null;
            colPrc.HeaderText = "成交價";
            colPrc.Name = "colPrc";
            colPrc.ReadOnly = true;
            colPrc.RtsCode = false;
            colPrc.Skip = false;
            colPrc.TxId = "124";
            colPrc.TxIdMulti = "";
            colPrc.TxLength = 0;
            colPrc.Width = 83;
            // 
            // colVol
            // 
            colVol.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            colVol.Attributes = ((ulong)1L);
            colVol.BackColorIndex = (TorneNex.HTSColorIndex)(-1);
            colVol.BaseFont = baseFontInfo3;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            colVol.DefaultCellStyle = dataGridViewCellStyle6;
            colVol.EditAttribute = 0;
            colVol.ExcelHeaderText = "";
            colVol.Filter = "";
            colVol.ForeColorIndex = (TorneNex.HTSColorIndex)(-1);
            colVol.HeaderImage = null;
            colVol.HeaderText = "成交量";
            colVol.Name = "colVol";
            colVol.ReadOnly = true;
            colVol.RtsCode = false;
            colVol.Skip = false;
            colVol.TxId = "128";
            colVol.TxIdMulti = "";
            colVol.TxLength = 0;
            colVol.Width = 83;
            // 
            // colRatio
            // 
            colRatio.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            colRatio.Attributes = ((ulong)0L);
            colRatio.BackColorIndex = (TorneNex.HTSColorIndex)(-1);
            colRatio.BaseFont = baseFontInfo4;
            colRatio.EditAttribute = 0;
            colRatio.ExcelHeaderText = "";
            colRatio.Filter = "";
            colRatio.ForeColorIndex = (TorneNex.HTSColorIndex)(-1);
            colRatio.HeaderImage = null;
            colRatio.HeaderText = "比例";
            colRatio.Name = "colRatio";
            colRatio.ReadOnly = true;
            colRatio.RtsCode = false;
            colRatio.Skip = false;
            colRatio.TxId = "302";
            colRatio.TxIdMulti = "";
            colRatio.TxLength = 0;
            colRatio.Width = 218;
            // 
            // TX_PrcVol
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            AutoZoom = TorneNex.HtsZoomApplyMode.ZoomNotChanged;
            AxPopupMenuSetting = 3UL;
            Controls.Add(gridPrcVol);
            Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            Name = "TX_PrcVol";
            ProxyProp = 3;
            RTSSelfDispatch = true;
            Size = new System.Drawing.Size(418, 266);
            TxCode = "pibopoop";
            TxPath = TorneNex.HTSTxPath.Type_TCP;
            onRtsUpdateFilter += TX_PrcVol_onRtsUpdateFilter;
            ((ISupportInitialize)gridPrcVol).EndInit();
            ResumeLayout(false);

        }
    }
}
