/*
 * Shows order reports or deal reports in a grid that is rebuilt on each refresh, with account,
 * state, kind, symbol and time filters that shape the request. The `OptionParams` string is parsed
 * into the `RptMode` bit set, and that mode then decides which account combo, kind list, grid
 * columns and toolbar layout are shown. `InitializeAccComboBox` must run before the toolbar
 * layout, because the layout starts from whichever account combo it made visible. A refresh builds
 * an `RptReqParam` from the current filter controls and asks `AxRptNotice` for matching records.
 * Each record becomes one grid row, registered in `RptMgmt` under the key the row converter
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using TorneNex;
using TSAxConstants;
using RalvoTia;
using TSExceptionHandler;

namespace TX_RptOrder
{
    public partial class TX_RptOrder : TAxForm
    {
        #region Members
        /// <summary>
        /// Starts as ALL plus Report; `ParseOptionParams` clears one bit group at a time, so a key
        /// missing from the options keeps this default for its group.
        /// </summary>
        private RptMode mode = RptMode.ALL | RptMode.Report;
        private Image EmptyImage = null;

        /// <summary>
        /// Maps each record key returned by the row converters to its grid row; `IsReady` is false
        /// while the grid is being rebuilt.
        /// </summary>
        private readonly RptManage RptMgmt = new RptManage();
        private readonly Dictionary<HTSColorIndex, System.Drawing.Color> AxColor = new Dictionary<HTSColorIndex, Color>();
        private readonly Dictionary<HTSColorIndex, Pen> AxPen = new Dictionary<HTSColorIndex, Pen>();
        private readonly Dictionary<HTSColorIndex, SolidBrush> AxBrush = new Dictionary<HTSColorIndex, SolidBrush>();
        /// <summary>
        /// Each code is later converted with `Convert.ToByte` into an `RptKind`, so codes must stay
        /// numeric and below 256. Index 0 ("99", all) heads every list. Indexes 1 to 3 form the
        /// stock list and 4 onward the futures and options list, as sliced by `ChangeKindComboBox`.
        /// </summary>
        private readonly TAxComboItem[] Kinds = new TAxComboItem[] {
            new TAxComboItem("99", "全部"),
            new TAxComboItem("0", "整股"),
            new TAxComboItem("1", "定價"),
            new TAxComboItem("2", "零股"),
            new TAxComboItem("3", "期貨"),
            new TAxComboItem("4", "期貨價差"),
            new TAxComboItem("5", "選擇權單式"),
            new TAxComboItem("6", "選擇權複式"),
        };

        /// <summary>
        /// Only one of these is created in `InitializeComponentEx`: `DealDtl` in Deal mode,
        /// otherwise `Dtl`; the other stays null.
        /// </summary>
        private Detail Dtl = null;
        private DealDetail DealDtl = null;

        /// <summary>
        /// Set from the "excel" option; empty when that option is absent.
        /// </summary>
        private String ExcelName = String.Empty;

        private System.ComponentModel.IContainer components;
        private TAxComboBox comboAcc;
        private TAxGrid gridRpt;
        private TAxComboBox comboKind;
        private TAxLabel labKind;
        private TAxComboBox comboState;
        private TAxButton btnDel;
        private TAxButton btnRefresh;
        private TAxComboBox comboAccEx;
        private TAxLabel labSymbName;
        private TAxButton btnSelSymb;
        private TAxComboBox comboSymb;
        private TAxCheckBox cbSymb;
        private TAxButton btnField;
        private ContextMenuStrip menuRpt;
        private ToolStripMenuItem miFieldEditor;
        private TAxGridExCheckBoxColumn colCheck;
        private TAxGridImageColumn colCancel;
        private TAxGridImageColumn colChgQty;
        private TAxGridImageColumn colChgPrc;
        private TAxGridTextBoxColumn colTsmsg;
        private TAxGridTextBoxColumn colAcc;
        private TAxGridTextBoxColumn colSymName;
        private TAxGridTextBoxColumn colKind;
        private TAxGridTextBoxColumn colBS;
        private TAxGridTextBoxColumn colOPrc;
        private TAxGridTextBoxColumn colOQty;
        private TAxGridTextBoxColumn colDQty;
        private TAxGridTextBoxColumn colKQty;
        private TAxGridTextBoxColumn colWQty;
        private TAxGridTextBoxColumn colOdno;
        private TAxGridTextBoxColumn colTDate;
        private TAxGridTextBoxColumn colTTime;
        private TAxGridTextBoxColumn colODate;
        private TAxGridTextBoxColumn colOTime;
        private TAxGridTextBoxColumn colOSrc;
        private TAxGridTextBoxColumn colEMsg;
        private TAxGridTextBoxColumn colAPrc;
        private TAxGridTextBoxColumn colOSeq;
        private TAxGridTextBoxColumn colRTime;
        private System.Windows.Forms.Timer timerPopQue;
        private ToolStripMenuItem miExcel;
        private TAxButton btnDeal;
        private TAxButton btnNoneDeal;
        private TAxButton btnAll;
        private TAxLabel labTime;
        private DateTimePicker dtEndTime;
        private DateTimePicker dtStartTime;
        private TAxCheckBox cbTime;
        #endregion

        #region Constructor
        /// <summary>
        /// The time filter starts switched off with its pickers disabled. The default window is
        /// 08:00 to 13:45 on today's date, and only the hour and minute are later used.
        /// </summary>
        public TX_RptOrder()
        {
            this.InitializeComponent();
            this.cbTime.Checked = false;
            this.dtStartTime.Enabled = false;
            this.dtEndTime.Enabled = false;
            this.labTime.Enabled = false;
            this.dtStartTime.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 8, 0, 0);
            this.dtEndTime.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 13, 45, 0);
        }
        #endregion

        #region Mthods
        /// <summary>
        /// Reads `key=value` pairs separated by '|'. Example: "mode=stock|rpt=deal|timeslot" sets
        /// Stock and Deal, and also TimeSlot. Keys and values are trimmed and compared
        /// case-insensitively, and segments without '=' are ignored.
        /// </summary>
        private void ParseOptionParams()
        {
            string optionParams = base.OptionParams;
            while (!string.IsNullOrEmpty(optionParams))
            {
                // `TAxUtility.Parser` receives `optionParams` by reference, and the loop ends once
                // it is left empty.
                string s = TAxUtility.Parser(ref optionParams, '|');
                int num = s.IndexOf('=');
                if (num >= 0)
                {
                    string text = s.Substring(0, num).Trim().ToLower();
                    string text2 = s.Substring(num + 1).Trim();
                    if (text.Equals("mode"))
                    {
                        // Clears the bits under 0xFF before adding the new choice, so a later
                        // "mode" replaces an earlier one instead of combining with it. Any
                        // unrecognised value falls back to ALL.
                        this.mode &= ~(RptMode)0xFFUL;
                        if (text2.ToLower().Equals("stock")) this.mode |= RptMode.Stock;
                        else if (text2.ToLower().Equals("future")) this.mode |= RptMode.Future;
                        else if (text2.ToLower().Equals("foreign")) this.mode |= RptMode.ForeignFuture;
                        else if (text2.ToLower().Equals("narrowall")) this.mode |= RptMode.ALLNarrow;
                        else this.mode |= RptMode.ALL;
                    }
                    else if (text.Equals("mode_ex"))
                    {
                        // After clearing this group, an unrecognised value leaves no CS, FutOnly
                        // or OptOnly bit set.
                        this.mode &= ~(RptMode)0xFF00UL;
                        if (text2.ToLower().Equals("cs")) this.mode |= RptMode.CS;
                        else if (text2.ToLower().Equals("fut")) this.mode |= RptMode.FutOnly;
                        else if (text2.ToLower().Equals("opt")) this.mode |= RptMode.OptOnly;
                    }
                    else if (text.Equals("rpt"))
                    {
                        // An unrecognised value falls back to Report, so this group is never left
                        // empty by an "rpt" key.
                        this.mode &= ~(RptMode)0xFF0000UL;
                        if (text2.ToLower().Equals("modify")) this.mode |= RptMode.Modifiable;
                        else if (text2.ToLower().Equals("deal")) this.mode |= RptMode.Deal;
                        else if (text2.ToLower().Equals("simple")) this.mode |= RptMode.ReportSimple;
                        else this.mode |= RptMode.Report;
                    }
                    else if (text.Equals("eagle"))
                    {
                        // Any value other than "true" clears EagleEye without setting it again;
                        // "true" also adds `ProxyInterest` to the proxy properties.
                        this.mode &= ~(RptMode)0xFF000000UL;
                        if (text2.ToLower().Equals("true"))
                        {
                            this.mode |= RptMode.EagleEye;
                            this.ProxyProp |= TAxProxyProp.ProxyInterest;
                        }
                    }
                    else if (text.Equals("fext"))
                    {
                        this.gridRpt.FieldSettingExtName = text2;
                    }
                    else if (text.Equals("excel"))
                    {
                        this.ExcelName = text2;
                    }
                    else if (text.Equals("timeslot"))
                    {
                        // Only the key's presence matters; the value is not examined, and this
                        // flag is never cleared.
                        this.mode |= RptMode.TimeSlot;
                    }
                }
            }
        }

        /// <summary>
        /// EagleEye hides the cancel and change-action columns. Deal mode reorders `colAPrc` and
        /// `colOdno` and hides the selection, action and order-only columns. Other modes hide only
        /// `colTTime`. When Deal is set, the EagleEye hides repeat part of it.
        /// </summary>
        private void InitializeDisplayColumns()
        {
            if (this.mode.HasFlag(RptMode.EagleEye))
            {
                this.colCancel.Visible = false;
                this.colChgQty.Visible = false;
                this.colChgPrc.Visible = false;
                this.colTsmsg.Visible = false;
            }

            if (this.mode.HasFlag(RptMode.Deal))
            {
                this.colAPrc.DisplayIndex = 10;
                this.colOdno.DisplayIndex = 19;
                this.colCheck.Visible = false;
                this.colCancel.Visible = false;
                this.colChgQty.Visible = false;
                this.colChgPrc.Visible = false;
                this.colTsmsg.Visible = false;
                // Hidden columns also get `EditAttribute.None`, while `colAPrc` is made visible
                // and editable for deal rows.
                this.colTsmsg.EditAttribute = EditAttribute.None;
                this.colAPrc.Visible = true;
                this.colAPrc.EditAttribute = EditAttribute.Editable;
                this.colKQty.Visible = false;
                this.colKQty.EditAttribute = EditAttribute.None;
                this.colWQty.Visible = false;
                this.colWQty.EditAttribute = EditAttribute.None;

                this.colODate.Visible = false;
                this.colODate.EditAttribute = EditAttribute.None;
                this.colOTime.Visible = false;
                this.colOTime.EditAttribute = EditAttribute.None;
                this.colEMsg.Visible = false;
                this.colEMsg.EditAttribute = EditAttribute.None;
                this.colRTime.Visible = false;
                this.colRTime.EditAttribute = EditAttribute.None;
            }
            else
            {
                this.colTTime.Visible = false;
                this.colTTime.EditAttribute = EditAttribute.None;
            }
        }

        /// <summary>
        /// Lays the toolbar out left to right. Each control's X is the previous control's Right
        /// minus 1, so neighbouring borders overlap by one pixel. `left` carries the running
        /// position into the mode-specific part.
        /// </summary>
        private void InitializeComponentEx()
        {
            this.InitializeAccComboBox();

            // A wider account combo is used in TimeSlot mode, and the following controls are
            // placed from its new Right.
            if (this.mode.HasFlag(RptMode.TimeSlot)) this.comboAcc.SetBounds(0, 0, 200, 0, BoundsSpecified.Width);
            // This reads the visibility chosen by `InitializeAccComboBox` just above; calling it
            // later would place `btnDel` after the wrong combo.
            int left = (this.comboAcc.Visible) ? (this.comboAcc.Right - 1) : (this.comboAccEx.Right - 1);
            this.btnDel.SetBounds(left, 0, 0, 0, BoundsSpecified.X);
            this.btnField.SetBounds(this.btnDel.Right - 1, 0, 0, 0, BoundsSpecified.X);
            this.btnRefresh.SetBounds(this.btnField.Right - 1, 0, 0, 0, BoundsSpecified.X);
            this.labKind.SetBounds(this.btnRefresh.Right + 2, 0, 0, 0, BoundsSpecified.X);
            left = this.labKind.Right;

            // EagleEye relabels `btnDel` and widens it to 80. It re-places `btnDel` right after
            // `comboAcc` with a one-pixel gap instead of an overlap, then puts the symbol controls
            // straight after the refresh button.
            if (this.mode.HasFlag(RptMode.EagleEye))
            {
                this.Dtl = new Detail();

                this.labKind.Visible = false;
                this.comboState.Visible = false;
                this.comboKind.Visible = false;
                this.labSymbName.Visible = false;

                this.btnDel.Text = "條件刪單";
                this.btnDel.SetBounds(0, 0, 80, 0, BoundsSpecified.Width);
                this.btnDel.SetBounds(this.comboAcc.Right + 1, 0, 80, 0, BoundsSpecified.X);
                this.btnField.SetBounds(this.btnDel.Right + 1, 0, 0, 0, BoundsSpecified.X);
                this.btnRefresh.SetBounds(this.btnField.Right + 1, 0, 0, 0, BoundsSpecified.X);

                this.cbSymb.SetBounds(this.btnRefresh.Right + 1, 0, 0, 0, BoundsSpecified.X);
                this.comboSymb.SetBounds(this.cbSymb.Right - 4, 0, 0, 0, BoundsSpecified.X);
                this.btnSelSymb.SetBounds(this.comboSymb.Right - 1, 0, 0, 0, BoundsSpecified.X);
            }
            else if (this.mode.HasFlag(RptMode.Deal))
            {
                // Deal mode hides `comboState`, so `left` stays at `labKind.Right` and `comboKind`
                // follows the label directly.
                this.DealDtl = new DealDetail();
                this.comboState.Visible = false;
            }
            else
            {
                this.Dtl = new Detail();
                // Order report mode inserts the state combo after the label and moves `left` past
                // it for the kind combo.
                this.comboState.SetBounds(left, 0, 0, 0, BoundsSpecified.X);
                left = this.comboState.Right - 1;
            }

            // `cbSymb` is placed 4 pixels back into `comboKind`'s right side rather than
            // overlapping by one.
            if (!this.mode.HasFlag(RptMode.EagleEye))
            {
                this.comboKind.SetBounds(left, 0, 0, 0, BoundsSpecified.X);
                this.cbSymb.SetBounds(this.comboKind.Right + 1, 0, 0, 0, BoundsSpecified.X);
                this.comboSymb.SetBounds(this.cbSymb.Right - 4, 0, 0, 0, BoundsSpecified.X);
                this.btnSelSymb.SetBounds(this.comboSymb.Right - 1, 0, 0, 0, BoundsSpecified.X);
                this.labSymbName.SetBounds(this.btnSelSymb.Right + 1, 0, 0, 0, BoundsSpecified.X);

                // The time controls are made visible here, but they stay disabled until the
                // constructor's unchecked `cbTime` state changes elsewhere.
                if (this.mode.HasFlag(RptMode.TimeSlot))
                {
                    this.cbTime.SetBounds(this.labSymbName.Right + 1, 0, 0, 0, BoundsSpecified.X);
                    this.dtStartTime.SetBounds(this.cbTime.Right + 1, 0, 0, 0, BoundsSpecified.X);
                    this.labTime.SetBounds(this.dtStartTime.Right - 4, 0, 0, 0, BoundsSpecified.X);
                    this.dtEndTime.SetBounds(this.labTime.Right - 2, 0, 0, 0, BoundsSpecified.X);
                    this.cbTime.Visible = this.dtStartTime.Visible = this.dtEndTime.Visible = this.labTime.Visible = true;
                }
            }
        }

        /// <summary>
        /// Picks the account combo by priority: EagleEye, ALL, ALLNarrow, Stock, then Future. The
        /// first matching flag wins. If none match, both combos keep their designer settings.
        /// </summary>
        private void InitializeAccComboBox()
        {
            if (this.mode.HasFlag(RptMode.EagleEye))
            {
                this.comboAcc.TxId = "ACCNAS";
                this.comboAcc.Visible = true;
                this.comboAccEx.Visible = false;
            }
            else if (this.mode.HasFlag(RptMode.ALL))
            {
                this.comboAcc.TxId = "ACCNA";
                this.comboAcc.Visible = true;
                this.comboAccEx.Visible = false;
            }
            else if (this.mode.HasFlag(RptMode.ALLNarrow))
            {
                this.comboAcc.TxId = "ACCNA";
                // ALLNarrow swaps in `comboAccEx`, whose item codes are read elsewhere as market
                // letters ("S", "F") rather than accounts.
                this.comboAcc.Visible = false;
                this.comboAccEx.Visible = true;
            }
            else if (this.mode.HasFlag(RptMode.Stock))
            {
                this.comboAcc.TxId = "ACCNAS";
                this.comboAcc.Visible = true;
                this.comboAccEx.Visible = false;
            }
            else if (this.mode.HasFlag(RptMode.Future))
            {
                this.comboAcc.TxId = "ACCNAF";
                this.comboAcc.Visible = true;
                this.comboAccEx.Visible = false;
            }
        }

        /// <summary>
        /// Stock mode limits kinds to the stock entries and Future mode to the futures and options
        /// entries; every other mode gets the full list.
        /// </summary>
        private void InitializeKindComboBox()
        {
            if (this.mode.HasFlag(RptMode.Stock)) this.ChangeKindComboBox("S");
            else if (this.mode.HasFlag(RptMode.Future)) this.ChangeKindComboBox("F");
            else this.ChangeKindComboBox("A");
        }

        /// <summary>
        /// Shows the symbol controls only for stock accounts, and rebuilds the kind list to match
        /// the selected account. In Stock mode the symbol controls are shown but the result is
        /// false because the kind list is not touched. Future mode, or a null selection, hides the
        /// symbol controls and also returns false.
        /// </summary>
        private bool ShowSymbolComponent()
        {
            bool showSymb = false;
            bool isOk = false;

            if (this.mode.HasFlag(RptMode.Stock))
            {
                showSymb = true;
            }
            else if (this.mode.HasFlag(RptMode.ALL))
            {
                TAxComboItem item = this.comboAcc.SelectedItem as TAxComboItem;
                if (item != null)
                {
                    // An account code containing "*" is treated as all accounts and gets every
                    // kind.
                    if (item.code.IndexOf("*") >= 0)
                    {
                        isOk = ChangeKindComboBox("A");
                    }
                    else if (item.name.IndexOf("證券") >= 0)
                    {
                        isOk = ChangeKindComboBox("S");
                        showSymb = true;
                    }
                    else
                    {
                        isOk = ChangeKindComboBox("F");
                    }
                }
            }
            else if (this.mode.HasFlag(RptMode.ALLNarrow))
            {
                TAxComboItem item = this.comboAccEx.SelectedItem as TAxComboItem;
                if (item != null)
                {
                    // The selected code is passed through unchanged, so "S" gives stock kinds, "F"
                    // futures kinds, and any other code all kinds.
                    isOk = ChangeKindComboBox(item.code);
                    if (item.code.Equals("S")) showSymb = true;
                }
            }

            this.cbSymb.Visible = this.comboSymb.Visible = this.btnSelSymb.Visible = this.labSymbName.Visible = showSymb;

            return isOk;
        }

        /// <summary>
        /// Rebuilds the kind list, always headed by `Kinds[0]`, and selects that first item.
        /// Example: "S" yields indexes 0 to 3 (4 items), "F" yields 0 and 4 to 7 (5 items), and
        /// anything else all 8. It returns false only if `Kinds` is empty.
        /// </summary>
        private bool ChangeKindComboBox(string code)
        {
            this.comboKind.Items.Clear();
            if (this.Kinds.Count() > 0)
            {
                this.comboKind.Items.Add(this.Kinds[0]);
                if (code.Equals("S"))
                {
                    for (int n = 1; n < 4 && n < this.Kinds.Count(); n += 1)
                        this.comboKind.Items.Add(this.Kinds[n]);
                }
                else if (code.Equals("F"))
                {
                    for (int n = 4; n < this.Kinds.Count(); n += 1)
                        this.comboKind.Items.Add(this.Kinds[n]);
                }
                else
                {
                    for (int n = 1; n < this.Kinds.Count(); n += 1)
                        this.comboKind.Items.Add(this.Kinds[n]);
                }
                this.comboKind.SelectedIndex = 0;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Simple report mode hides every filter control and moves `btnDel` to sit just left of
        /// `btnDeal`. The right anchor keeps the two together when the form is resized.
        /// </summary>
        private void MaintainSimpleReport()
        {
            if (this.mode.HasFlag(RptMode.ReportSimple))
            {
                this.comboAccEx.Visible = this.comboAcc.Visible = false;
                this.btnField.Visible = this.btnRefresh.Visible = false;
                this.labKind.Visible = this.comboState.Visible = this.comboKind.Visible = false;
                this.cbSymb.Visible = this.comboSymb.Visible = this.btnSelSymb.Visible = this.labSymbName.Visible = false;
                // The X is `btnDeal.Left` minus `btnDel.Width` plus 1, so the two buttons share
                // one border pixel.
                this.btnDel.SetBounds(this.btnDeal.Left - this.btnDel.Width + 1, 0, 0, 0, BoundsSpecified.X);
                this.btnDel.Anchor = AnchorStyles.Top | AnchorStyles.Right;

                this.btnDeal.Visible = this.btnNoneDeal.Visible = this.btnAll.Visible = true;
            }
        }
        #endregion

        #region Refresh-関數
        /// <summary>
        /// The Deal flag decides which source fills the grid. In EagleEye mode, the first row's
        /// symbol and its `scnam` are then broadcast before the extra refresh.
        /// </summary>
        private void RptRefresh()
        {
            if (this.mode.HasFlag(RptMode.Deal))
                this.DealRptRefresh();
            else
                this.OrderRptRefresh();

            if (this.mode.HasFlag(RptMode.EagleEye))
            {
                if (this.gridRpt.RowCount > 0)
                {
                    DataGridViewRow row = this.gridRpt.Rows[0];
                    if (row != null)
                    {
                        // Reads the row's `Tag` as an `SRptRec`, the stock record type, to take
                        // the symbol and `scnam` it sends.
                        SRptRec rpt = row.Tag as SRptRec;
                        this.TxMessageBroadcast("TX.EAGLE.STKSIMPLEINFO.CHANGESYMBOL", rpt.symb);
                        this.TxMessageBroadcast("TX.EAGLE.5058SCREEN.SHOWSYMBOLNAME", rpt.scnam);
                    }
                }

                this.EagleRptRefresh();
            }
        }

        /// <summary>
        /// Returns without touching the grid when the notice object is missing, deal data is not
        /// yet flagged ready, the filters are incomplete, or no list is returned. In those cases
        /// the previous rows stay visible. An empty list clears the grid.
        /// </summary>
        private void DealRptRefresh()
        {
            if (this.AxRptNotice == null || !this.AxRptNotice.IsDataReady.HasFlag(RptDataFlag.DealRpt)) return;
            RptReqParam req = this.MakeReqParam();
            if (req == null) return;
            List<RptRec> rptQueue = this.AxRptNotice.GetDealRpt(req);
            if (rptQueue == null) return;

            // `IsReady` is dropped before clearing so that `RptMgmt` is marked not ready while its
            // rows are being replaced, and it is raised only after `AutoFit`.
            RptMgmt.IsReady = false;
            RptMgmt.Clear();
            this.gridRpt.DisposeRows(true);
            this.gridRpt.EraseSortGlyphDirection();
            // Rows are pre-inserted in one call and then filled by index, so row n always
            // corresponds to record n of the queue.
            this.gridRpt.InsertRows(0, rptQueue.Count);
            for (int n = 0; n < rptQueue.Count; n += 1)
            {
                DataGridViewRow row = this.gridRpt.Rows[n];
                if (row != null)
                {
                    // Future records go to the futures overload and all others to the stock
                    // overload; each returns the key used to find this row later.
                    String key = (rptQueue[n].Mkt == SymbMarket.Future) ? this.DealRptRecToRow(row, rptQueue[n] as FDealRptRec) : this.DealRptRecToRow(row, rptQueue[n] as SDealRptRec);
                    RptMgmt.AddRpt(key, row);
                }
            }
            this.gridRpt.AutoFit();
            RptMgmt.IsReady = true;
        }

        /// <summary>
        /// Same rebuild sequence as the deal refresh, but it waits for the `Rpt` ready flag, calls
        /// `GetRpt`, and fills rows with the order-record converters.
        /// </summary>
        private void OrderRptRefresh()
        {
            if (this.AxRptNotice == null || !this.AxRptNotice.IsDataReady.HasFlag(RptDataFlag.Rpt)) return;
            RptReqParam req = this.MakeReqParam();
            if (req == null) return;
            List<RptRec> rptQueue = this.AxRptNotice.GetRpt(req);
            if (rptQueue == null) return;

            RptMgmt.IsReady = false;
            RptMgmt.Clear();
            this.gridRpt.DisposeRows(true);
            this.gridRpt.EraseSortGlyphDirection();
            this.gridRpt.InsertRows(0, rptQueue.Count);
            for (int n = 0; n < rptQueue.Count; n += 1)
            {
                DataGridViewRow row = this.gridRpt.Rows[n];
                if (row != null)
                {
                    String key = (rptQueue[n].Mkt == SymbMarket.Future) ? this.RptRecToRow(row, rptQueue[n] as FRptRec) : this.RptRecToRow(row, rptQueue[n] as SRptRec);
                    RptMgmt.AddRpt(key, row);
                }
            }
            this.gridRpt.AutoFit();
            RptMgmt.IsReady = true;
        }

        /// <summary>
        /// Returns null, which makes callers skip the refresh, when a required combo has no
        /// selection. The state combo is required only outside Deal mode. The kind combo and the
        /// account combo in use are always required.
        /// </summary>
        private RptReqParam MakeReqParam()
        {
            TAxComboItem item = null;
            if (!this.mode.HasFlag(RptMode.Deal))
            {
                item = this.comboState.SelectedItem as TAxComboItem;
                if (item == null) return null;
            }
            TAxComboItem item2 = this.comboKind.SelectedItem as TAxComboItem;
            if (item2 == null) return null;

            // ALLNarrow reads its selection from `comboAccEx`; every other mode reads `comboAcc`.
            var items = (this.mode.HasFlag(RptMode.ALLNarrow)) ? this.comboAccEx : this.comboAcc;
            TAxComboItem item3 = items.SelectedItem as TAxComboItem;
            if (item3 == null) return null;

            // The kind code goes through `Convert.ToByte`, so the "all" entry "99" becomes
            // `RptKind` value 99.
            RptReqParam req = new RptReqParam()
            {
                kind = (RptKind)Convert.ToByte(item2.code),
            };
            if (item != null)
                req.state = (RptState)Convert.ToByte(item.code);

            if (this.mode.HasFlag(RptMode.Stock))
            {
                req.mkt = SymbMarket.Stock;
                req.acc = item3.code;
            }
            else if (this.mode.HasFlag(RptMode.Future))
            {
                req.mkt = SymbMarket.Future;
                req.acc = item3.code;
            }
            else if (this.mode.HasFlag(RptMode.ALLNarrow))
            {
                // In ALLNarrow mode only the market is set from the "S" or "F" code, and `req.acc`
                // is left unset.
                if (item3.code.Equals("S")) req.mkt = SymbMarket.Stock;
                else if (item3.code.Equals("F")) req.mkt = SymbMarket.Future;
            }
            else if (this.mode.HasFlag(RptMode.ALL))
            {
                // The "*-" entry leaves both market and account unset; other accounts get a market
                // chosen by whether their name contains "證券".
                if (!item3.code.Equals("*-"))
                {
                    req.mkt = (item3.name.IndexOf("證券") >= 0) ? SymbMarket.Stock : SymbMarket.Future;
                    req.acc = item3.code;
                }
            }

            if (this.mode.HasFlag(RptMode.Modifiable)) req.filter |= SpecFilter.OnlyModifiable;
            // FutOnly takes precedence; OptOnly is used only when FutOnly is absent.
            if (this.mode.HasFlag(RptMode.FutOnly)) req.filter |= SpecFilter.OnlyFut;
            else if (this.mode.HasFlag(RptMode.OptOnly)) req.filter |= SpecFilter.OnlyOpt;

            // The symbol filter applies only while the checkbox is shown, enabled and checked and
            // the symbol text is non-empty. Hiding the symbol controls turns the filter off
            // without unchecking it.
            if (this.cbSymb.Visible && this.cbSymb.Enabled && this.cbSymb.Checked && !String.IsNullOrEmpty(this.comboSymb.Text))
            {
                req.filter |= SpecFilter.SpecSymb;
                req.symb = this.comboSymb.Text;
            }

            if (this.mode.HasFlag(RptMode.TimeSlot) && this.cbTime.Checked)
            {
                req.filter |= SpecFilter.TimeRange;
                // Times are encoded as HHmm followed by five zeros. For example, 08:00 gives
                // "080000000", or 80000000, and 13:45 gives 134500000. The largest value, 23:59,
                // is 235900000, which still fits in `Int32`.
                req.starttime = (Int64)Convert.ToInt32(string.Format("{0}00000", this.dtStartTime.Value.ToString("HHmm")));
                req.endtime = (Int64)Convert.ToInt32(string.Format("{0}00000", this.dtEndTime.Value.ToString("HHmm")));
            } 
            
            return req;
        }
        #endregion
    }
}
