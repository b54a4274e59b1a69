/*
 * A report screen lists historical foreign-futures order or fill records in gridRpt for one
 * account and date range. OptionParams are parsed into the mode flags, and those flags set the
 * layout, the column order, the account selector and the request fields. A query runs through
 * TxSend. onBeforeTxSend fills the hidden labels that carry the request, or cancels the send.
 * onAfterTxReceive marks the data ready again and stamps the status row. The shared IsDataReady
 * bit for reqflag is cleared while a query is out, so a second send is refused until the reply
 * arrives.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;
using System.Xml;

namespace TX_HistoryRFRpt
{
    public partial class TX_HistoryRFRpt : TAxForm
    {
        /// <summary>
        /// The IsDataReady bit this screen waits on. onFire chooses it from the mode, and both
        /// transaction handlers set or clear it.
        /// </summary>
        RptDataFlag reqflag;
        //顏色表
        private readonly Dictionary<HTSColorIndex, System.Drawing.Color> AxColor = new Dictionary<HTSColorIndex, System.Drawing.Color>();
        //剪刷表
        private readonly Dictionary<HTSColorIndex, System.Drawing.SolidBrush> AxBrush = new Dictionary<HTSColorIndex, System.Drawing.SolidBrush>();
        /// <summary>
        /// Bit set built from the RptMode flags. Option parsing clears and re-sets the mode and
        /// report groups through their masks, and custom=true adds IntraQuery.
        /// </summary>
        private RptMode mode;
        public TX_HistoryRFRpt()
        {
            InitializeComponent();
            // Starting flag combination used when OptionParams leave the mode and report groups
            // untouched.
            mode = (RptMode)0x20010;
        }
        /// <summary>
        /// 是否初始資料已完成
        /// </summary>
        public RptDataFlag IsDataReady { get; set; }
        /// <summary>
        /// 解析傳入參數
        /// mode:指定模式(ForeignFuture)
        /// rpt:1. 成交回報查詢(FoReport) 2. 成交明細(FoDeal)
        /// fext:欄位設定
        /// excel:匯出sheet名稱
        /// </summary>
        private string ExcelName = string.Empty;
        /// <summary>
        /// Splits OptionParams into key=value items separated by '|'. For example,
        /// "mode=foreign|rpt=fodeal|custom=true" yields ForeignFuture, FoDeal and IntraQuery. Keys
        /// are trimmed and lower-cased, values are trimmed, and items without '=' are ignored.
        /// </summary>
        private void ParseOptionParams()
        {
            //解析傳入參數
            string sz = OptionParams;
            while (!string.IsNullOrEmpty(sz))
            {
                string ss = TAxUtility.Parser(ref sz, '|');
                int i = ss.IndexOf('=');
                if (i >= 0)
                {
                    string key = ss.Substring(0, i).Trim().ToLower();
                    string val = ss.Substring(i + 1).Trim();
                    if (key.Equals("mode"))
                    {
                        // The old mode bits are cleared first, so a repeated key replaces the
                        // earlier choice instead of combining with it.
                        mode &= ~RptMode.ModeMask;
                        if (val.ToLower().Equals("foreign"))
                        {
                            mode |= RptMode.ForeignFuture;
                        }
                        else
                        {
                            mode |= RptMode.None;
                        }
                    }
                    else if (key.Equals("rpt"))
                    {
                        // Any rpt value other than "fodeal" falls back to FoReport.
                        mode &= ~RptMode.ModeRpt;
                        if (val.ToLower().Equals("fodeal"))
                        {
                            mode |= RptMode.FoDeal;
                        }
                        else
                        {
                            mode |= RptMode.FoReport;
                        }
                    }
                    else if (key.Equals("fext"))
                    {
                        gridRpt.FieldSettingExtName = val;
                    }
                    else if (key.Equals("excel"))
                    {
                        ExcelName = val;
                    }
                    // This check is a separate if rather than another else-if, and it can only add
                    // IntraQuery, never remove it.
                    if (key.Equals("custom") && val.ToLower().Equals("true"))
                    {
                        mode |= RptMode.IntraQuery;
                    }
                }
            }
        }
        /// <summary>
        /// In foreign mode comboAcc gets its account-list TxId. Visibility is then settled by
        /// IntraQuery alone, since comboAcc is always the opposite of the tAxIDAcno1 picker.
        /// </summary>
        private void InitializeAccComboBox()
        {
            if (mode.HasFlag(RptMode.ForeignFuture))
            {
                comboAcc.TxId = "ACCNAF";
                comboAcc.Visible = true;
                comboAccEx.Visible = false;
            }
            tAxIDAcno1.Visible = mode.HasFlag(RptMode.IntraQuery);
            comboAcc.Visible = !tAxIDAcno1.Visible;
        }
        /// <summary>
        /// Lays the toolbar out left to right by chaining each control's Left to the previous one's
        /// Right. This way the date controls close the gap when the status filter is hidden.
        /// </summary>
        private void InitializeComponentEx()
        {
            //交易帳號
            InitializeAccComboBox();
            //狀態
            int left = labKind.Right;
            if (mode.HasFlag(RptMode.FoDeal))
            {
                //遠期指數成交明細
                labKind.Visible = false;
                comboState.Visible = false;
                // Fill details have no status filter, so the date group starts right after the
                // refresh button.
                left = btnRefresh.Right;
            }
            else 
            {
                //遠期指數委託單回報
                comboState.Left = left;
                left = comboState.Right;
            }
            labDate.Left = left;
            QueryStartDate.Left = labDate.Right;
            tAxLabel1.Left = QueryStartDate.Right;
            QueryEndDate.Left = tAxLabel1.Right;
            // Rebuilds the status table after the layout change.
            tAxTable1.Rebuild();
        }
        /// <summary>
        /// Moves the date, time, open/close and call/put columns to fixed display slots. Both
        /// report kinds use the same order. If neither flag is set, the designer order is kept.
        /// </summary>
        private void InitallizegridRptColumn()
        {
            if (mode.HasFlag(RptMode.FoReport))
            {
                colTDate.DisplayIndex = 1;
                colOTime.DisplayIndex = 2;
                colNCPos.DisplayIndex = 12;
                colBSOpt.DisplayIndex = 16;
            }
            else if (mode.HasFlag(RptMode.FoDeal))
            {
                colTDate.DisplayIndex = 1;
                colOTime.DisplayIndex = 2;
                colNCPos.DisplayIndex = 12;
                colBSOpt.DisplayIndex = 16;
            }
        }
        private void ExcelExport()
        {
            // When the option string gave no sheet name, the main screen title is used. Any text
            // after the first ']' is kept, so "[A1] Orders" becomes "Orders". The name is stored,
            // so later exports reuse it.
            if (string.IsNullOrEmpty(ExcelName))
            {
                var screen = GetMainScreen();
                if (screen != null)
                {
                    int i = screen.ScreenTitle.IndexOf(']');
                    if (i >= 0)
                    {
                        ExcelName = screen.ScreenTitle.Substring(i + 1).Trim();
                    }
                    else
                    {
                        ExcelName = screen.ScreenTitle.Trim();
                    }
                }
            }
            gridRpt.ExcelExport(ExcelName);
        }
        /// <summary>
        /// 買賣別顯示
        /// </summary>
        /// <param name="g"></param>
        /// <param name="bound"></param>
        /// <param name="font"></param>
        /// <param name="RowIndex"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool PaintBS(Graphics g, Rectangle bound, Font font, Int32 RowIndex, String value)
        {
            // Draws the buy/sell text centered in the cell. Values containing "買" use palette
            // index 6 and all others use index 7. It returns true so the grid skips its own
            // painting.
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;

            if (value.Contains("買"))
            {
                g.DrawString(value, font, GetPaletteBrush((HTSColorIndex)6), bound, sf);
            }
            else
            {
                g.DrawString(value, font, GetPaletteBrush((HTSColorIndex)7), bound, sf);
            }
            sf.Dispose();

            return true;
        }
        /// <summary>
        /// Creates a fresh brush from the cached palette color and disposes any brush already
        /// stored under the key, so replacing a brush does not leak the old GDI object.
        /// </summary>
        private SolidBrush SetPaletteBrush(HTSColorIndex key)
        {
            SolidBrush brush = new SolidBrush(GetPaletteColor(key));
            if (AxBrush.TryGetValue(key, out SolidBrush brush_o))
            {
                brush_o.Dispose();
                AxBrush[key] = brush;
            }
            else
            {
                AxBrush.Add(key, brush);
            }
            return brush;
        }
        /// <summary>
        /// Brushes are created lazily on first use for each color index and reused on every later
        /// paint.
        /// </summary>
        private SolidBrush GetPaletteBrush(HTSColorIndex key)
        {
            if (AxBrush.TryGetValue(key, out SolidBrush brush))
            {
                return brush;
            }
            return SetPaletteBrush(key);
        }
        /// <summary>
        /// Reads the color for the index from the host and stores or overwrites it in AxColor.
        /// Brushes already cached keep the old color until SetPaletteBrush runs again.
        /// </summary>
        private Color SetPaletteColor(HTSColorIndex key)
        {
            var hwnd = (IntPtr)AxHwnd;
            Color color = GetIndexColor((int)key);
            if (AxColor.ContainsKey(key))
            {
                AxColor[key] = color;
            }
            else
            {
                AxColor.Add(key, color);
            }
            return color;
        }
        private Color GetPaletteColor(HTSColorIndex key)
        {
            if (AxColor.TryGetValue(key, out Color color))
            {
                return color;
            }
            return SetPaletteColor(key);
        }
        /// <summary>
        /// Options are parsed before the column order is applied, and both happen before the base
        /// class handles the settings XML.
        /// </summary>
        public override void onLoadBasicSettings(string nodeParent, XmlDocument xmlDoc)
        {
            ParseOptionParams();
            InitallizegridRptColumn();
            base.onLoadBasicSettings(nodeParent, xmlDoc);
        }
        public override void onInitialize()
        {
            // The layout depends on mode, so it must run after ParseOptionParams has filled it.
            InitializeComponentEx();
            base.onInitialize();
            PopupMenuMergeTo(ref menuRpt, PopupMenuMergeInfo.PopupMenu);
            btnExcel.Image = TAxUtility.StreamTSImage(GetHome, "EXCEL.PNG");
            btnField.Image = TAxUtility.StreamTSImage(GetHome, "FIELD.PNG");
            btnRefresh.Image = TAxUtility.StreamTSImage(GetHome, "REFRESH.PNG");
        }
        private bool bIsOnFire = false;
        /// <summary>
        /// Selecting the first account and status here happens while bIsOnFire is still false on
        /// the first call. This keeps comboState_SelectedIndexChanged from sending an extra query
        /// before the one at the end of this method.
        /// </summary>
        public override void onFire()
        {
            base.onFire();
            //帳號
            if (comboAcc.Items.Count > 0)
            {
                comboAcc.SelectedIndex = 0;
            }
            //狀態
            if (!mode.HasFlag(RptMode.FoDeal))
            {
                comboState.SelectedIndex = 0;
            }

            //初始化Data
            if (mode.HasFlag(RptMode.ForeignFuture) && mode.HasFlag(RptMode.FoDeal))
            {
                // Only foreign fill details wait on the account data flag. Every other mode uses
                // PDataFlag.
                reqflag = RptDataFlag.AccnDataFlag;
            }
            else
            {
                reqflag = RptDataFlag.PDataFlag;
            }
            // Marks the flag ready so the first onBeforeTxSend check passes.
            IsDataReady |= reqflag;
            // Without the "Y" trade flag, a broadcast is sent. onBeforeTxSend also refuses every
            // query until that flag is present.
            if(!Pop("ForeignTrade").Equals("Y"))
            {
                //取得外期權
                TxMessageBroadcast("FOREIGN.FUTURES.XXX",null);
            }
            bIsOnFire = true;
            // In IntraQuery mode nothing is sent yet. The query starts when tAxIDAcno1 reports a
            // chosen account.
            if(!mode.HasFlag(RptMode.IntraQuery))
            {
                TxSend();
            }
        }
        public override bool SyncSymbol(string synccode)
        {
            // Accepts only the overseas-futures sync id. A null or empty code returns false.
            if (string.IsNullOrEmpty(synccode))
            {
                return false;
            }
            return synccode.Equals(TAxUtility.MarketToSyncId(SymbMarket.OverseaFuture));
        }
        /// <summary>
        /// 儲存元件設定
        /// </summary>
        /// <param name="xmlDoc">Xml文件物件</param>
        /// <param name="nodeParent">父層節點</param>
        /// <param name="obj">控制項</param>
        protected override void SaveMiscSettings(XmlDocument xmlDoc, XmlNode nodeParent, System.Windows.Forms.Control obj)
        {
            base.SaveMiscSettings(xmlDoc, nodeParent, obj);
        }
        #region Control內建事件
        /// <summary>
        /// 欄位設定
        /// </summary>
        private void btnField_Click(object sender, EventArgs e)
        {
            gridRpt.ShowColumnEditor();
        }

        /// <summary>
        /// 執行查詢
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            TxSend();
        }

        /// <summary>
        /// 匯出Excel
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            ExcelExport();
        }
        /// <summary>
        /// 查詢完成
        /// </summary>
        /// <returns></returns>
        private bool TX_HistoryRpt_onAfterTxReceive()
        {
            // Restores the ready bit that onBeforeTxSend cleared, allowing the next query.
            IsDataReady |= reqflag;
            //設定查詢完成
            tAxTable1.DataUpdate(0, 3, DateTime.Now.ToString("HHmmss"), HTSAttribute.TimeFormat);
            // Cell 5 is the table's status cell, next to the time written into cell 3.
            tAxTable1.Rows[0].Cells[5].Value = "查詢完成";
            return true;
        }
        /// <summary>
        /// 發查之前
        /// </summary>
        /// <returns></returns>
        private bool TX_HistoryRpt_onBeforeTxSend()
        {
            // Returning false from this handler cancels the send.
            if(!Pop("ForeignTrade").Equals("Y"))
            {
                return false;
            }
            //是否初始資料已完成
            if (!IsDataReady.HasFlag(reqflag))
            {
                return false;
            }
            string tempstr = string.Empty;
            //查詢狀態
            if (comboState.SelectedItem is TAxComboItem tempitem)
            {
                tempstr = tempitem.code;
            }
            if (!mode.HasFlag(RptMode.IntraQuery))
            {
                //帳號
                if (comboAcc.SelectedItem is TAxComboItem comboitem)
                {
                    // Takes the account from comboAcc unless the status code is "*-", in which
                    // case "*" is sent. In IntraQuery mode acct was already set by the picker.
                    acct.Text = (tempstr == "*-")?("*"):(comboitem.code);
                }
            }
            if(string.IsNullOrEmpty(acct.Text))
            {
                return false;
            }
            //查詢日期
            sday.Text = string.Format("{0}{1:00}{2:00}", QueryStartDate.Value.Year, QueryStartDate.Value.Month, QueryStartDate.Value.Day);
            eday.Text = string.Format("{0}{1:00}{2:00}", QueryEndDate.Value.Year, QueryEndDate.Value.Month, QueryEndDate.Value.Day);

            // Only foreign mode builds a request. Every other mode is cancelled further below.
            if (mode.HasFlag(RptMode.ForeignFuture))
            {
                TxCode = "pifo0600";
                SubTxCode.Text = "pifo1601";
                swkey.Text = " ";
                mcod.Text = "H";
                status.TxMode = HTSTxMode.Tx;
                // Order reports send the chosen status code with a blank market. Fill details
                // always send market "F" and status "0".
                if (mode.HasFlag(RptMode.FoReport))
                {
                    //委託單回報
                    omkt.Text = " ";
                    status.Text = tempstr;
                }
                else
                {
                    //成交明細
                    omkt.Text = "F";
                    status.Text = "0";
                }
            }
            else
            {
                return false;
            }
            //改變為查詢中
            IsDataReady &= ~reqflag;
            tAxTable1.Rows[0].Cells[5].Value = "查詢中";
            return true;
        }
        /// <summary>
        /// 欄位設定
        /// </summary>
        private void miFieldEditor_Click(object sender, EventArgs e)
        {
            gridRpt.ShowColumnEditor();
        }
        /// <summary>
        /// 匯出Excel
        /// </summary>
        private void miExcel_Click(object sender, EventArgs e)
        {
            ExcelExport();
        }
        /// <summary>
        /// 自訂顯示
        /// </summary>
        /// <returns></returns>
        private bool gridRpt_onUserPaintContent(Graphics g, Rectangle bound, StringAlignment horizontal, StringAlignment vertical, Font font, Color fg, int RowIndex, int ColumnIndex, Object value)
        {
            // 買賣別
            if ((RowIndex < 0) || !ColumnIndex.Equals(colsBS.Index))
            {
                // Header cells and every column other than buy/sell return false and fall back to
                // default painting.
                return false;
            }
            return PaintBS(g, bound, font, RowIndex, value as String);
        }
        /// <summary>
        /// acno選定交易帳號之後
        /// </summary>
        /// <param name="CurSel"></param>
        private void tAxIDAcno1_onAccountSelectIndexChanged(string CurSel)
        {
            // A chosen account is copied into acct and queried at once. An empty choice clears
            // acct, the grid rows and the sort glyph, and sends nothing.
            if (!string.IsNullOrEmpty(CurSel))
            {
                acct.Text = CurSel;
                TxSend();
            }
            else
            {
                acct.Text = "";
                gridRpt.DisposeRows(true);
                gridRpt.EraseSortGlyphDirection();
            }
        }
        private void comboState_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the status filter re-queries only after onFire has completed once.
            if (bIsOnFire) 
            {
                TxSend();
            }
        }
        #endregion
    }
}
