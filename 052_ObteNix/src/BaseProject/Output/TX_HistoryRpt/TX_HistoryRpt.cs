/*
 * Runs an order and trade history query screen for stock or futures accounts, and shows the
 * replies in a grid that can be exported. The mode flags are read from OptionParams in
 * onLoadBasicSettings, and every later step reads them: column setup, toolbar layout, account and
 * kind lists, which detail window exists, and the request fields. onBeforeTxSend copies the user's
 * choices into hidden request labels and clears this screen's bit in IsDataReady. onAfterTxReceive
 * sets the bit again, so a new send is refused until the previous reply has arrived.
 * Double-clicking a row opens a detail window, centred on the main window, that runs its own
 * request for that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using TorneNex;
using RalvoTia;

namespace TX_HistoryRpt
{
    public partial class TX_HistoryRpt : TAxForm
    {
        /// <summary>
        /// Account-list TxIds chosen by market in InitializeAccComboBox. The two txcode values
        /// below are set as TxCode and also passed to the detail windows.
        /// </summary>
        private const string txidAccountSym = "ACCNAS";
        private const string txidAccountFut = "ACCNAF";
        private const string txcodeStock = "vrhos000";
        private const string txcodeFuture = "vrhof000";

        /// <summary>
        /// Filled from TxKeyRequest in onInitialize. TxKeyEx returns it as a one-byte array when it
        /// is nonzero.
        /// </summary>
        private byte KeyQuery = 0;
        /// <summary>
        /// The single RptDataFlag bit for this screen's market and report combination. It is set in
        /// onFire and gates sending through IsDataReady.
        /// </summary>
        private RptDataFlag reqflag;
        /// <summary>
        /// Lazily filled caches keyed by palette index. SetPaletteBrush disposes a replaced brush,
        /// so no caller may keep an old brush after a refresh.
        /// </summary>
        private readonly Dictionary<HTSColorIndex, Color> AxColor = new Dictionary<HTSColorIndex, Color>();
        private readonly Dictionary<HTSColorIndex, SolidBrush> AxBrush = new Dictionary<HTSColorIndex, SolidBrush>();
        /// <summary>
        /// Bit flags that combine a market (Stock, Future, ...) with a report kind (Report or
        /// Deal).
        /// </summary>
        private RptMode mode;
        /// <summary>
        /// Loaded in onInitialize and disposed in onTxDispose.
        /// </summary>
        private Image EmptyImage = null;
        /// <summary>
        /// Index 0 is the "all" entry and is always listed. Indexes 1 to 3 are the stock kinds and
        /// 4 to 7 the futures kinds. ChangeKindComboBox slices the array by these positions, so
        /// reordering it changes what each market offers.
        /// </summary>
        private readonly TAxComboItem[] Kinds = {
            new TAxComboItem("*","全部",HTSMember.Blank),
            new TAxComboItem("0","整股",HTSMember.Blank),
            new TAxComboItem("P","定價",HTSMember.Blank),
            new TAxComboItem("2","零股",HTSMember.Blank),
            new TAxComboItem("1","期貨",HTSMember.Blank),
            new TAxComboItem("4","期貨價差",HTSMember.Blank),
            new TAxComboItem("2","選擇權單式",HTSMember.Blank),
            new TAxComboItem("3","選擇權複式",HTSMember.Blank)
        };
        /// <summary>
        /// Only one of Dtl and DealDtl is created, depending on the Deal flag. Every user checks
        /// for null, so the other one is simply skipped.
        /// </summary>
        private Detail Dtl = null;
        private DealDetail DealDtl = null;

        /// <summary>
        /// Set by the "excel" option, or taken from the screen title on the first export and reused
        /// afterwards.
        /// </summary>
        private string ExcelName = string.Empty;

        public TX_HistoryRpt()
            : base()
        {
            InitializeComponent();
            // Default used when OptionParams holds no mode or rpt entry.
            mode = RptMode.Stock | RptMode.Report;
            // The time pickers default to the whole day, 00:00 to 23:59. They are only sent when
            // the start and end dates fall on the same day.
            this.dtStartTime.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 0, 0, 0);
            this.dtEndTime.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59, 0);

        }
        /// <summary>
        /// One bit per request kind that is not waiting for a reply. onBeforeTxSend refuses to send
        /// while the reqflag bit is clear.
        /// </summary>
        public RptDataFlag IsDataReady { get; set; }

        /// <summary>
        /// OptionParams is a '|'-separated list of key=value items. Keys are trimmed and
        /// lowercased, values are trimmed, and items without '=' are ignored. Example: "rpt=deal"
        /// clears Report and Deal and then sets Deal, leaving the market bits as they were.
        /// </summary>
        private void ParseOptionParams()
        {
            string str = OptionParams;
            while (!string.IsNullOrEmpty(str))
            {
                // Parser removes the next '|' token from str, so the loop ends once the string has
                // been used up.
                string p = TAxUtility.Parser(ref str, '|');
                int index = p.IndexOf('=');
                if (index >= 0)
                {
                    string key = p.Substring(0, index).Trim().ToLower();
                    string value = p.Substring(index + 1).Trim();
                    if (key.Equals("mode"))
                    {
                        // The market bits are cleared before one is set. Any unrecognised market
                        // value falls through to ALL.
                        mode &= ~RptMode.All;
                        //要查詢哪一種市場類別
                        if (value.ToLower().Equals("stock"))
                        {
                            mode |= RptMode.Stock;
                        }
                        else if (value.ToLower().Equals("future"))
                        {
                            mode |= RptMode.Future;
                        }
                        else if (value.ToLower().Equals("foreign"))
                        {
                            mode |= RptMode.ForeignFuture;
                        }
                        else if (value.ToLower().Equals("narrowall"))
                        {
                            mode |= RptMode.ALLNarrow;
                        }
                        else
                        {
                            mode |= RptMode.ALL;
                        }
                    }
                    else if (key.Equals("mode_ex"))
                    {
                        // The narrow bits are cleared first, so a mode_ex value that matches none
                        // of cs, fut or opt leaves all of them clear.
                        mode &= ~RptMode.ALLNarrow;
                        if (value.ToLower().Equals("cs"))
                        {
                            mode |= RptMode.CS;
                        }
                        else if (value.ToLower().Equals("fut"))
                        {
                            mode |= RptMode.FutOnly;
                        }
                        else if (value.ToLower().Equals("opt"))
                        {
                            mode |= RptMode.OptOnly;
                        }
                    }
                    else if (key.Equals("rpt"))
                    {
                        //在查詢何種委託
                        mode &= ~(RptMode.Report | RptMode.Deal);
                        // Any value other than "deal" selects Report.
                        if (value.ToLower().Equals("deal"))
                        {
                            mode |= RptMode.Deal;
                        }
                        else
                        {
                            mode |= RptMode.Report;
                        }
                    }
                    else if (key.Equals("fext"))
                    {
                        // Passed straight to the grid as its field-setting extension name.
                        gridRpt.FieldSettingExtName = value;
                    }
                    else if (key.Equals("excel"))
                    {
                        ExcelName = value;
                    }
                }
            }
        }

        /// <summary>
        /// Stock is tested before Future, so Stock wins when both bits are set. When neither is
        /// set, comboAcc keeps its designer state and its TxId stays empty.
        /// </summary>
        private void InitializeAccComboBox()
        {
            if (mode.HasFlag(RptMode.Stock))
            {
                comboAcc.TxId = txidAccountSym;
                comboAcc.Visible = true;
                comboAccEx.Visible = false;
            }
            else if (mode.HasFlag(RptMode.Future))
            {
                comboAcc.TxId = txidAccountFut;
                comboAcc.Visible = true;
                comboAccEx.Visible = false;
            }
        }

        /// <summary>
        /// Uses the same Stock-before-Future order. When neither bit is set, comboKind stays empty.
        /// </summary>
        private void InitializeKindComboBox()
        {
            if (mode.HasFlag(RptMode.Stock))
            {
                ChangeKindComboBox("S");
            }
            else if (mode.HasFlag(RptMode.Future))
            {
                ChangeKindComboBox("F");
            }
        }

        /// <summary>
        /// Lays the toolbar out left to right, each control overlapping the previous one by a pixel
        /// or two. Example with designer values: labKind at X 286 with width 42 gives Right 328, so
        /// left = 327. comboState has width 85, so left becomes 411 and comboKind starts there. In
        /// Deal mode comboState is hidden and comboKind takes its place.
        /// </summary>
        private void InitializeComponentEx()
        {
            InitializeAccComboBox();
            int left = labKind.Right - 1;
            if (mode.HasFlag(RptMode.Deal))
            {
                DealDtl = new DealDetail();
                comboState.Visible = false;
            }
            else
            {
                Dtl = new Detail();
                comboState.SetBounds(left, 0, 0, 0, BoundsSpecified.X);
                left = comboState.Right - 1;
            }
            comboKind.SetBounds(left, 0, 0, 0, BoundsSpecified.X);
            QueryStartDate.SetBounds(comboKind.Right + 1, 0, 0, 0, BoundsSpecified.X);
            tAxLabel1.SetBounds(QueryStartDate.Right - 2, 0, 0, 0, BoundsSpecified.X);
            QueryEndDate.SetBounds(tAxLabel1.Right - 2, 0, 0, 0, BoundsSpecified.X);
            // Stock shows the time range and the symbol filter, laid out by
            // DateTimeDisplayChanged. All other markets hide the time pickers and all symbol
            // controls.
            if (mode.HasFlag(RptMode.Stock))
            {
                DateTimeDisplayChanged();
                msglabel.Text = "※查詢期間限近三個月(查詢上限筆數9999筆)";
            }
            else
            {
                dtStartTime.Visible = false;
                dtEndTime.Visible = false;
                labTime.Visible = false;
                cbSymb.Visible = false;
                comboSymb.Visible = false;
                btnSelSymb.Visible = false;
                labSymbName.Visible = false;
            }
        }

        /// <summary>
        /// Shows the detail window centred on the main window only if it is hidden, then always
        /// sends a new request. The request uses the market's txcode and market letter. Markets
        /// other than Stock and Future send nothing.
        /// </summary>
        private void ShowRptDtl(string accn, string sday, string oseq)
        {
            if (Dtl != null)
            {
                if (!Dtl.Visible)
                {
                    NativeWindow mainWindow = GetMainScreen().AxisMainWindow;                    
                    Dtl.TxShow(OwnerCentralPoint(mainWindow));
                }
                if (mode.HasFlag(RptMode.Stock))
                {
                    Dtl.TxReq(txcodeStock, "S", accn, sday, oseq);
                }
                else if (mode.HasFlag(RptMode.Future))
                {
                    Dtl.TxReq(txcodeFuture, "F", accn, sday, oseq);
                }
            }
        }

        /// <summary>
        /// Same flow as ShowRptDtl, but for the deal detail window used in Deal mode.
        /// </summary>
        private void ShowDealRptDtl(string accn, string sday, string oseq)
        {
            if (DealDtl != null)
            {
                if (!DealDtl.Visible)
                {
                    NativeWindow mainWindow = GetMainScreen().AxisMainWindow;
                    DealDtl.TxShow(OwnerCentralPoint(mainWindow));
                }
                if (mode.HasFlag(RptMode.Stock))
                {
                    DealDtl.TxReq(txcodeStock, "S", accn, sday, oseq);
                }
                else if (mode.HasFlag(RptMode.Future))
                {
                    DealDtl.TxReq(txcodeFuture, "F", accn, sday, oseq);
                }
            }
        }

        /// <summary>
        /// Always adds Kinds[0] first. "S" adds entries 1 to 3, "F" adds entries 4 onward, and any
        /// other code leaves only the "all" entry. The first item is then selected. Returns false
        /// only when Kinds is empty, and in that case the combo is left cleared.
        /// </summary>
        private bool ChangeKindComboBox(string code)
        {
            comboKind.Items.Clear();
            if (Kinds.Count() > 0)
            {
                comboKind.Items.Add(Kinds[0]);

                if (code.Equals("S"))
                {
                    for (int i = 1; i < 4 && i < Kinds.Count(); i++)
                    {
                        comboKind.Items.Add(Kinds[i]);
                    }
                }
                else if (code.Equals("F"))
                {
                    for (int i = 4; i < Kinds.Count(); i++)
                    {
                        comboKind.Items.Add(Kinds[i]);
                    }
                }

                comboKind.SelectedIndex = 0;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Sets column visibility, Skip flags, EditAttribute and TxLength for Report or Deal mode.
        /// When neither bit is set, the columns keep their designer settings.
        /// </summary>
        private void InitallizegridRptColumn()
        {
            if (mode.HasFlag(RptMode.Report))
            {
                colTsmsg.Visible = true;
                colAPrc.Visible = false;
                colKQty.Visible = true;
                colWQty.Visible = true;
                colODate.Visible = false;
                colDTime.Visible = false;
                colDOdno.Visible = false;
                colerrcode.Visible = true;
                colEMsg.Visible = true;

                colAPrc.Skip = true;
                colKQty.Skip = false;
                colWQty.Skip = false;
                colODate.Skip = false;
                colDTime.Skip = true;
                colDOdno.Skip = true;
                colerrcode.Skip = false;
                colEMsg.Skip = false;

                colAPrc.EditAttribute = 2;
                colODate.EditAttribute = 2;
                colDTime.EditAttribute = 2;
                colDOdno.EditAttribute = 2;

                // Futures reports use different TxLength values for several columns and skip
                // colrbno. Every non-Future market uses the stock values.
                if (mode.HasFlag(RptMode.Future))
                {
                    colSymName.TxLength = 20;
                    colcnam.TxLength = 40;
                    colKind.TxLength = 4;
                    colOTime.TxLength = 6;
                    cololin.TxLength = 1;
                    colrbno.Skip = true;
                }
                else
                {
                    colSymName.TxLength = 8;
                    colcnam.TxLength = 32;
                    colKind.TxLength = 8;
                    colOTime.TxLength = 9;
                    cololin.TxLength = 4;
                    colrbno.Skip = false;
                }
            }
            else if (mode.HasFlag(RptMode.Deal))
            {
                // Deal mode shows the average price, trade time and trade sequence columns, and
                // hides the status, quantity, order and error columns.
                colTsmsg.Visible = false;
                colAPrc.Visible = true;
                colKQty.Visible = false;
                colWQty.Visible = false;
                colOdno.Visible = false;
                colODate.Visible = false;
                colOTime.Visible = false;
                colDTime.Visible = true;
                colDOdno.Visible = true;
                colrbno.Visible = false;
                colerrcode.Visible = false;
                colEMsg.Visible = false;

                colSymName.TxLength = 20;
                colKind.TxLength = 8;
                colTsmsg.Skip = true;
                colAPrc.Skip = false;
                colKQty.Skip = true;
                colWQty.Skip = true;
                colOdno.Skip = true;
                colODate.Skip = true;
                colOTime.Skip = true;
                colDTime.Skip = false;
                colDOdno.Skip = false;
                colrbno.Skip = true;
                colerrcode.Skip = true;
                colEMsg.Skip = true;

                colTsmsg.EditAttribute = 2;
                colKQty.EditAttribute = 2;
                colWQty.EditAttribute = 2;
                colOdno.EditAttribute = 2;
                colODate.EditAttribute = 2;
                colOTime.EditAttribute = 2;
                colDOdno.EditAttribute = 2;
                colrbno.EditAttribute = 2;
                colerrcode.EditAttribute = 2;
                colEMsg.EditAttribute = 2;

                // Markets other than Future get the stock lengths here as well.
                if (mode.HasFlag(RptMode.Future))
                {
                    colcnam.TxLength = 40;
                    colDTime.TxLength = 6;
                    colDTime.TxLength = 6;
                    cololin.TxLength = 1;
                }
                else
                {
                    colcnam.TxLength = 32;
                    colDTime.TxLength = 9;
                    cololin.TxLength = 4;
                }
            }
        }

        /// <summary>
        /// When no name is set, takes the screen title text after the first ']', trimmed (for
        /// example "[X] Orders" gives "Orders"), or the whole trimmed title if there is no ']'. If
        /// no main screen is found, the export runs with an empty name.
        /// </summary>
        private void ExcelExport()
        {
            if (string.IsNullOrEmpty(ExcelName))
            {
                TAxScreen scrn = GetMainScreen();
                if (scrn != null)
                {
                    int indx = -1;
                    if ((indx = scrn.ScreenTitle.IndexOf(']')) >= 0)
                    {
                        ExcelName = scrn.ScreenTitle.Substring(indx + 1).Trim();
                    }
                    else
                    {
                        ExcelName = scrn.ScreenTitle.Trim();
                    }
                }
            }

            gridRpt.ExcelExport(ExcelName);
        }

        /// <summary>
        /// Draws the cell text centred, using the Upward palette brush when the text contains 買 and
        /// the Downward brush otherwise. Returning true tells the grid the content was painted
        /// here. The brush comes from the cache and is not disposed; only the StringFormat is.
        /// </summary>
        private bool PaintBS(Graphics g, Rectangle bound, Font font, int RowIndex, string value)
        {
            StringFormat format = new StringFormat{
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };
            g.DrawString(value, font, value.Contains("買") ? GetPaletteBrush(HTSColorIndex.Upward) : GetPaletteBrush(HTSColorIndex.Downward), bound, format);
            format.Dispose();
            return true;
        }

        /// <summary>
        /// Builds a brush from the current palette colour. It replaces and disposes any cached
        /// brush for the key, or adds a new entry.
        /// </summary>
        private SolidBrush SetPaletteBrush(HTSColorIndex key)
        {
            SolidBrush tmp = new SolidBrush(GetPaletteColor(key));
            if (AxBrush.TryGetValue(key, out var brush))
            {
                brush.Dispose();
                AxBrush[key] = tmp;
            }
            else
            {
                AxBrush.Add(key, tmp);
            }

            return tmp;
        }

        /// <summary>
        /// Returns the cached brush, creating one only on first use, so later palette changes reach
        /// it only through SetPaletteBrush.
        /// </summary>
        private SolidBrush GetPaletteBrush(HTSColorIndex key)
        {
            if (AxBrush.TryGetValue(key, out var brush))
            {
                return brush;
            }

            return SetPaletteBrush(key);
        }

        /// <summary>
        /// Reads the colour for the key from GetIndexColor and stores it, overwriting any earlier
        /// entry.
        /// </summary>
        private Color SetPaletteColor(HTSColorIndex key)
        {
            _ = AxHwnd;
            Color tmp = GetIndexColor((int)key);
            if (AxColor.ContainsKey(key))
            {
                AxColor[key] = tmp;
            }
            else
            {
                AxColor.Add(key, tmp);
            }

            return tmp;
        }

        /// <summary>
        /// Returns the cached colour, fetching it only when the key is missing.
        /// </summary>
        private Color GetPaletteColor(HTSColorIndex key)
        {
            if (AxColor.TryGetValue(key, out var tmp))
            {
                return tmp;
            }

            return SetPaletteColor(key);
        }

        /// <summary>
        /// Returns the centre of the window's screen rectangle. Example: Left 100, Top 50, Right
        /// 900, Bottom 650 gives width 800 and height 600, so the point is (500, 350). A null
        /// window or a zero handle gives (0, 0).
        /// </summary>
        private Point OwnerCentralPoint(NativeWindow wnd)
        {
            Point pos = new Point(0, 0);
            Rect rect = default(Rect);
            if (wnd != null && wnd.Handle != IntPtr.Zero)
            {
                GetWindowRect(wnd.Handle, ref rect);
                int width = rect.Right - rect.Left;
                int height = rect.Bottom - rect.Top;
                pos.X = rect.Left + width / 2;
                pos.Y = rect.Top + height / 2;
            }

            return pos;
        }

        /// <summary>
        /// ParseOptionParams has to run first because InitallizegridRptColumn reads mode. Both
        /// finish before base.onLoadBasicSettings is called.
        /// </summary>
        public override void onLoadBasicSettings(string nodeParent, XmlDocument xmlDoc)
        {
            ParseOptionParams();
            InitallizegridRptColumn();
            base.onLoadBasicSettings(nodeParent, xmlDoc);
        }

        /// <summary>
        /// Lays out the toolbar and creates the detail window for the current mode before the base
        /// initialisation, then loads the button images.
        /// </summary>
        public override void onInitialize()
        {
            InitializeComponentEx();
            if (mode.HasFlag(RptMode.Deal))
            {
                DealDtl = new DealDetail();
            }
            else
            {
                Dtl = new Detail();
            }

            base.onInitialize();
            PopupMenuMergeTo(ref menuRpt);
            EmptyImage = TAxUtility.StreamTSImage(GetHome, "EMPTY.PNG");
            btnExcel.Image = TAxUtility.StreamTSImage(GetHome, "EXCEL.PNG");
            btnField.Image = TAxUtility.StreamTSImage(GetHome, "FIELD.PNG");
            btnRefresh.Image = TAxUtility.StreamTSImage(GetHome, "REFRESH.PNG");
            btnSelSymb.Image = TAxUtility.StreamTSImage(GetHome, "selsymb.png");
            // The key is kept for TxKeyEx.
            KeyQuery = TxKeyRequest();
            // Fills the kind list for the market once base initialisation is done.
            InitializeKindComboBox();
        }

        /// <summary>
        /// Registers whichever detail window exists, selects the first account and, outside Deal
        /// mode, the first state. It then picks reqflag and marks it ready so the first send is
        /// allowed. Any combination other than the three tested pairs falls to Fut_Deal.
        /// </summary>
        public override void onFire()
        {
            base.onFire();
            if (Dtl != null)
            {
                TxFormRegister(Dtl);
            }

            if (DealDtl != null)
            {
                TxFormRegister(DealDtl);
            }

            if (mode.HasFlag(RptMode.ALLNarrow))
            {
                comboAccEx.SelectedIndex = 0;
            }
            else if (comboAcc.Items.Count > 0)
            {
                comboAcc.SelectedIndex = 0;
            }

            if (!mode.HasFlag(RptMode.Deal))
            {
                comboState.SelectedIndex = 0;
            }

            if (mode.HasFlag(RptMode.Stock) && mode.HasFlag(RptMode.Report))
            {
                reqflag = RptDataFlag.Sym_Report;
            }
            else if (mode.HasFlag(RptMode.Stock) && mode.HasFlag(RptMode.Deal))
            {
                reqflag = RptDataFlag.Sym_Deal;
            }
            else if (mode.HasFlag(RptMode.Future) && mode.HasFlag(RptMode.Report))
            {
                reqflag = RptDataFlag.Fut_Report;
            }
            else
            {
                reqflag = RptDataFlag.Fut_Deal;
            }

            IsDataReady |= reqflag;
        }

        /// <summary>
        /// True only for a non-empty code equal to the sync id of SymbMarket.Info.
        /// </summary>
        public override bool SyncSymbol(string synccode)
        {
            return (!string.IsNullOrEmpty(synccode) && synccode.Equals(TAxUtility.MarketToSyncId(SymbMarket.Info)));
        }

        /// <summary>
        /// Unregisters the detail windows after base saving, undoing the TxFormRegister calls made
        /// in onFire.
        /// </summary>
        protected override void SaveMiscSettings(XmlDocument xmlDoc, XmlNode nodeParent, Control obj)
        {
            base.SaveMiscSettings(xmlDoc, nodeParent, obj);
            if (Dtl != null)
            {
                TxFormUnregister(Dtl);
            }

            if (DealDtl != null)
            {
                TxFormUnregister(DealDtl);
            }
        }

        /// <summary>
        /// Disposes the empty image and whichever detail window exists, after base disposal.
        /// </summary>
        public override void onTxDispose()
        {
            base.onTxDispose();
            if (EmptyImage != null)
            {
                EmptyImage.Dispose();
            }

            if (Dtl != null)
            {
                Dtl.Dispose();
            }

            if (DealDtl != null)
            {
                DealDtl.Dispose();
            }
        }

        /// <summary>
        /// Returns null when TxKeyRequest gave 0.
        /// </summary>
        public override byte[] TxKeyEx()
        {
            if (KeyQuery != 0)
            {
                return new byte[1] { KeyQuery };
            }

            return null;
        }

        /// <summary>
        /// Header clicks have RowIndex -1 and are ignored. Account, trade date and sequence are
        /// read by column name. The slashes are stripped from the date, so a "yyyy/MM/dd" display
        /// becomes "yyyyMMdd" for the detail request.
        /// </summary>
        private void gridRpt_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow dataGridViewRow = gridRpt.Rows[e.RowIndex];
            string accn = dataGridViewRow.Cells[colAcc.Name].Value as string;
            string sday = dataGridViewRow.Cells[colTDate.Name].Value as string;
            sday = sday.Replace("/", "");
            string oseq = dataGridViewRow.Cells[colOSeq.Name].Value as string;
            if (mode.HasFlag(RptMode.Deal))
            {
                ShowDealRptDtl(accn, sday, oseq);
            }
            else
            {
                ShowRptDtl(accn, sday, oseq);
            }
        }

        private void btnField_Click(object sender, EventArgs e)
        {
            gridRpt.ShowColumnEditor();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // TxSend raises onBeforeTxSend, which may refuse the request.
            TxSend();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            ExcelExport();
        }

        /// <summary>
        /// Checking the box enables the symbol controls. Its state is sent as flag "1" or "0" in
        /// onBeforeTxSend.
        /// </summary>
        private void cbSymb_CheckedChanged(object sender, EventArgs e)
        {
            comboSymb.Enabled = cbSymb.Checked;
            btnSelSymb.Enabled = cbSymb.Checked;
            labSymbName.Enabled = cbSymb.Checked;
        }

        /// <summary>
        /// The label only changes when a name is found, so an unknown code leaves the previous name
        /// on show.
        /// </summary>
        private void comboSymb_SelectedIndexChanged(object sender, EventArgs e)
        {
            string name = GetCodeName(comboSymb.Text, out byte _);
            if (!string.IsNullOrEmpty(name))
            {
                labSymbName.Text = name;
            }
        }

        /// <summary>
        /// Sets the reqflag bit again once a reply arrives, which allows the next send.
        /// </summary>
        private bool TX_HistoryRpt_onAfterTxReceive()
        {
            IsDataReady |= reqflag;
            return true;
        }

        /// <summary>
        /// Returns false without sending when a reply is still pending or no account is selected.
        /// Otherwise it fills the hidden request labels from the controls.
        /// </summary>
        private bool TX_HistoryRpt_onBeforeTxSend()
        {
            if (!IsDataReady.HasFlag(reqflag))
            {
                return false;
            }

            TAxComboItem account = comboAcc.SelectedItem as TAxComboItem;
            if (account == null)
            {
                return false;
            }

            TAxComboItem kind = comboKind.SelectedItem as TAxComboItem;
            TAxComboItem status = comboState.SelectedItem as TAxComboItem;
            // An account code of "*-" is sent as "*".
            acct.Text = account.code == "*-" ? "*" : account.code;
            this.kind.Text = kind.code;
            // Dates are written as a four-digit year plus two-digit month and day, so month 3, day
            // 7 ends in "0307".
            sday.Text = string.Format("{0}{1:00}{2:00}", QueryStartDate.Value.Year, QueryStartDate.Value.Month, QueryStartDate.Value.Day);
            eday.Text = string.Format("{0}{1:00}{2:00}", QueryEndDate.Value.Year, QueryEndDate.Value.Month, QueryEndDate.Value.Day);
            flag.Text = cbSymb.Checked ? "1" : "0";
            symb.Text = comboSymb.Text;

            // Stock sends mcod "L" for reports, along with the chosen state in DataLink mode, and
            // "M" for deals with an empty state. The HHmm time range, for example 09:30 as "0930",
            // is sent only when both dates fall on the same day; otherwise both time fields are
            // emptied.
            if (mode.HasFlag(RptMode.Stock))
            {
                TxCode = txcodeStock;
                omkt.Text = "S";
                if (mode.HasFlag(RptMode.Report))
                {
                    if (QueryStartDate.Value.ToString("yyyyMMdd") == QueryEndDate.Value.ToString("yyyyMMdd"))
                    {
                        this.mcod.Text = "L";
                        this.status.TxMode = HTSTxMode.DataLink;
                        this.status.Text = status.code;
                        this.stime.Text = this.dtStartTime.Value.ToString("HHmm");
                        this.etime.Text = this.dtEndTime.Value.ToString("HHmm");
                    }
                    else
                    {
                        this.mcod.Text = "L";
                        this.status.TxMode = HTSTxMode.DataLink;
                        this.status.Text = status.code;
                        this.stime.Text = string.Empty;
                        this.etime.Text = string.Empty;
                    }


                }
                else
                {
                    if (QueryStartDate.Value.ToString("yyyyMMdd") == QueryEndDate.Value.ToString("yyyyMMdd"))
                    {
                        this.mcod.Text = "M";
                        this.status.TxMode = HTSTxMode.Tx;
                        this.status.Text = "";
                        this.stime.Text = this.dtStartTime.Value.ToString("HHmm");
                        this.etime.Text = this.dtEndTime.Value.ToString("HHmm");
                    }
                    else
                    {
                        this.mcod.Text = "M";
                        this.status.TxMode = HTSTxMode.Tx;
                        this.status.Text = "";
                        this.stime.Text = string.Empty;
                        this.etime.Text = string.Empty;
                    }
                }
            }
            else if (mode.HasFlag(RptMode.Future))
            {
                // Futures send mcod "C" for reports and "D" for deals. The time fields are not
                // written here.
                TxCode = txcodeFuture;
                omkt.Text = "F";
                if (mode.HasFlag(RptMode.Report))
                {
                    mcod.Text = "C";
                    this.status.TxMode = HTSTxMode.DataLink;
                    this.status.Text = status.code;
                }
                else
                {
                    mcod.Text = "D";
                    this.status.TxMode = HTSTxMode.Tx;
                    this.status.Text = "";
                }
            }
            else
            {
                // Other markets are refused, and the ready bit is left set.
                return false;
            }

            // Clears the ready bit so further sends are blocked until onAfterTxReceive. It also
            // shows the "querying" status and stamps the send time as HHmmss.
            IsDataReady &= ~reqflag;
            emsg.Text = "查詢中";
            InquireTimeValue.DataUpdate(DateTime.Now.ToString("HHmmss"));
            return true;
        }

        private void miFieldEditor_Click(object sender, EventArgs e)
        {
            gridRpt.ShowColumnEditor();
        }

        private void miExcel_Click(object sender, EventArgs e)
        {
            ExcelExport();
        }

        /// <summary>
        /// The dialog result is split at its first tab into a code and the rest. The code,
        /// left-aligned in 6 characters, is followed by four spaces and the rest, so "AB1\tName" is
        /// listed as "AB1" plus seven spaces and "Name".
        /// </summary>
        private void btnSelSymb_Click(object sender, EventArgs e)
        {
            if (AxisCode != null)
            {
                string retstr = AxisCode.GetCodeByDlg(base.PointToScreen(new Point(btnSelSymb.Left, btnSelSymb.Top)), SymbMarket.Info, CodeDataKind.All, GetMainScreen().AxisMainWindow);
                if (!string.IsNullOrEmpty(retstr))
                {
                    string symb = TAxUtility.Parser(ref retstr, '\t');
                    comboSymb.AddItem(new TAxComboItem(symb, $"{symb,-6}    {retstr}", TAxUtility.MemberType(comboSymb.TxId)));
                }
            }
        }

        /// <summary>
        /// Only data cells in the colsBS column are painted here. Returning false leaves every
        /// other cell to the grid's normal painting.
        /// </summary>
        private bool gridRpt_onUserPaintContent(Graphics g, Rectangle bound, StringAlignment horizontal, StringAlignment vertical, Font font, Color fg, int RowIndex, int ColumnIndex, object value)
        {
            if (RowIndex < 0)
            {
                return false;
            }

            if (ColumnIndex == colsBS.Index)
            {
                return PaintBS(g, bound, font, RowIndex, value as string);
            }

            return false;
        }

        /// <summary>
        /// Shared by both date pickers.
        /// </summary>
        private void dateTime_ValueChanged(object sender, EventArgs e)
        {
            DateTimeDisplayChanged();
        }

        /// <summary>
        /// Compares the dates as yyyyMMdd strings, so the time of day is ignored. On the same day,
        /// the time pickers are shown and the symbol controls are placed after them. Otherwise the
        /// pickers are hidden and reset to 00:00 to 23:59, and the symbol controls move up to
        /// QueryEndDate.
        /// </summary>
        private void DateTimeDisplayChanged()
        {
            if (QueryStartDate.Value.ToString("yyyyMMdd") == QueryEndDate.Value.ToString("yyyyMMdd"))
            {
                this.dtStartTime.Visible = true;
                this.dtEndTime.Visible = true;
                this.labTime.Visible = true;
                this.dtStartTime.SetBounds(QueryEndDate.Right + 1, 0, 0, 0, BoundsSpecified.X);
                this.labTime.SetBounds(this.dtStartTime.Right - 2, 0, 0, 0, BoundsSpecified.X);
                this.dtEndTime.SetBounds(this.labTime.Right - 2, 0, 0, 0, BoundsSpecified.X);
                this.cbSymb.SetBounds(this.dtEndTime.Right + 1, 0, 0, 0, BoundsSpecified.X);
                this.comboSymb.SetBounds(this.cbSymb.Right - 4, 0, 0, 0, BoundsSpecified.X);
                this.btnSelSymb.SetBounds(this.comboSymb.Right - 1, 0, 0, 0, BoundsSpecified.X);
                this.labSymbName.SetBounds(this.btnSelSymb.Right + 1, 0, 0, 0, BoundsSpecified.X);
            }
            else
            {
                this.dtStartTime.Visible = false;
                this.dtEndTime.Visible = false;
                this.labTime.Visible = false;
                this.dtStartTime.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 0, 0, 0);
                this.dtEndTime.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59, 0);
                this.cbSymb.SetBounds(QueryEndDate.Right + 1, 0, 0, 0, BoundsSpecified.X);
                this.comboSymb.SetBounds(this.cbSymb.Right - 4, 0, 0, 0, BoundsSpecified.X);
                this.btnSelSymb.SetBounds(this.comboSymb.Right - 1, 0, 0, 0, BoundsSpecified.X);
                this.labSymbName.SetBounds(this.btnSelSymb.Right + 1, 0, 0, 0, BoundsSpecified.X);
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns menuRpt, before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The hidden DataLink labels mcod, omkt, acct, sday, eday, status,
        /// kind, flag, symb, stime and etime carry TxIOSeqNo 0 to 10 in that order. This method
        /// also wires onBeforeTxSend, onAfterTxReceive and the grid's paint and double-click
        /// handlers.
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
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo5 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo11 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo12 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo13 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo14 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo15 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo16 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo17 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo18 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo19 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo20 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo21 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo22 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo23 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo24 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo25 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo26 = new TorneNex.HTSZoomBase.BaseFontInfo();
            this.menuRpt = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miFieldEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.miExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRefresh = new RalvoTia.TAxButton();
            this.btnField = new RalvoTia.TAxButton();
            this.btnSelSymb = new RalvoTia.TAxButton();
            this.comboSymb = new RalvoTia.TAxComboBox();
            this.comboAccEx = new RalvoTia.TAxComboBox();
            this.comboKind = new RalvoTia.TAxComboBox();
            this.comboState = new RalvoTia.TAxComboBox();
            this.cbSymb = new RalvoTia.TAxCheckBox();
            this.labKind = new RalvoTia.TAxLabel();
            this.labSymbName = new RalvoTia.TAxLabel();
            this.gridRpt = new RalvoTia.TAxGrid();
            this.colcBS = new RalvoTia.TAxGridTextBoxColumn();
            this.colcmbf = new RalvoTia.TAxGridTextBoxColumn();
            this.colTsmsg = new RalvoTia.TAxGridTextBoxColumn();
            this.colAcc = new RalvoTia.TAxGridTextBoxColumn();
            this.colSymName = new RalvoTia.TAxGridTextBoxColumn();
            this.colcnam = new RalvoTia.TAxGridTextBoxColumn();
            this.colKind = new RalvoTia.TAxGridTextBoxColumn();
            this.colsBS = new RalvoTia.TAxGridTextBoxColumn();
            this.colOPrc = new RalvoTia.TAxGridTextBoxColumn();
            this.colAPrc = new RalvoTia.TAxGridTextBoxColumn();
            this.colOQty = new RalvoTia.TAxGridTextBoxColumn();
            this.colDQty = new RalvoTia.TAxGridTextBoxColumn();
            this.colKQty = new RalvoTia.TAxGridTextBoxColumn();
            this.colWQty = new RalvoTia.TAxGridTextBoxColumn();
            this.colOdno = new RalvoTia.TAxGridTextBoxColumn();
            this.colTDate = new RalvoTia.TAxGridTextBoxColumn();
            this.colODate = new RalvoTia.TAxGridTextBoxColumn();
            this.colOTime = new RalvoTia.TAxGridTextBoxColumn();
            this.colDTime = new RalvoTia.TAxGridTextBoxColumn();
            this.colDOdno = new RalvoTia.TAxGridTextBoxColumn();
            this.colOSrc = new RalvoTia.TAxGridTextBoxColumn();
            this.cololin = new RalvoTia.TAxGridTextBoxColumn();
            this.colOSeq = new RalvoTia.TAxGridTextBoxColumn();
            this.colrbno = new RalvoTia.TAxGridTextBoxColumn();
            this.colerrcode = new RalvoTia.TAxGridTextBoxColumn();
            this.colEMsg = new RalvoTia.TAxGridTextBoxColumn();
            this.comboAcc = new RalvoTia.TAxComboBox();
            this.QueryEndDate = new System.Windows.Forms.DateTimePicker();
            this.QueryStartDate = new System.Windows.Forms.DateTimePicker();
            this.tAxLabel1 = new RalvoTia.TAxLabel();
            this.btnExcel = new RalvoTia.TAxButton();
            this.emsg = new RalvoTia.TAxLabel();
            this.mcod = new RalvoTia.TAxLabel();
            this.omkt = new RalvoTia.TAxLabel();
            this.acct = new RalvoTia.TAxLabel();
            this.sday = new RalvoTia.TAxLabel();
            this.eday = new RalvoTia.TAxLabel();
            this.status = new RalvoTia.TAxLabel();
            this.kind = new RalvoTia.TAxLabel();
            this.flag = new RalvoTia.TAxLabel();
            this.symb = new RalvoTia.TAxLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.emsglabel = new System.Windows.Forms.Label();
            this.msglabel = new System.Windows.Forms.Label();
            this.InquitetimeLabel = new System.Windows.Forms.Label();
            this.InquireTimeValue = new RalvoTia.TAxLabel();
            this.stime = new RalvoTia.TAxLabel();
            this.etime = new RalvoTia.TAxLabel();
            this.labTime = new RalvoTia.TAxLabel();
            this.dtStartTime = new System.Windows.Forms.DateTimePicker();
            this.dtEndTime = new System.Windows.Forms.DateTimePicker();
            this.menuRpt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRpt)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuRpt
            // 
            this.menuRpt.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.menuRpt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFieldEditor,
            this.miExcel});
            this.menuRpt.Name = "menuPortfolio";
            this.menuRpt.Size = new System.Drawing.Size(148, 52);
            // 
            // miFieldEditor
            // 
            this.miFieldEditor.Name = "miFieldEditor";
            this.miFieldEditor.Size = new System.Drawing.Size(147, 24);
            this.miFieldEditor.Text = "欄位編輯...";
            this.miFieldEditor.Click += new System.EventHandler(this.miFieldEditor_Click);
            // 
            // miExcel
            // 
            this.miExcel.Name = "miExcel";
            this.miExcel.Size = new System.Drawing.Size(147, 24);
            this.miExcel.Text = "匯出Excel";
            this.miExcel.Click += new System.EventHandler(this.miExcel_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.AutoEllipsisEx = false;
            this.btnRefresh.AutoZoom = false;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.CustomBackgroundColor = false;
            this.btnRefresh.FocusedWithoutFrame = true;
            this.btnRefresh.Location = new System.Drawing.Point(264, 0);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnRefresh.SelectedEx = false;
            this.btnRefresh.Size = new System.Drawing.Size(24, 24);
            this.btnRefresh.TabIndex = 27;
            this.btnRefresh.Text = "重新查詢";
            this.btnRefresh.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnRefresh.ToolTipText = "";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnField
            // 
            this.btnField.AutoEllipsisEx = false;
            this.btnField.AutoZoom = false;
            this.btnField.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnField.CustomBackgroundColor = false;
            this.btnField.FocusedWithoutFrame = true;
            this.btnField.Location = new System.Drawing.Point(240, 0);
            this.btnField.Margin = new System.Windows.Forms.Padding(0);
            this.btnField.Name = "btnField";
            this.btnField.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnField.SelectedEx = false;
            this.btnField.Size = new System.Drawing.Size(24, 24);
            this.btnField.TabIndex = 33;
            this.btnField.Text = "欄位編輯";
            this.btnField.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnField.ToolTipText = "";
            this.btnField.UseVisualStyleBackColor = true;
            this.btnField.Click += new System.EventHandler(this.btnField_Click);
            // 
            // btnSelSymb
            // 
            this.btnSelSymb.AutoEllipsisEx = false;
            this.btnSelSymb.AutoZoom = false;
            this.btnSelSymb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelSymb.CustomBackgroundColor = false;
            this.btnSelSymb.Enabled = false;
            this.btnSelSymb.FocusedWithoutFrame = true;
            this.btnSelSymb.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelSymb.Location = new System.Drawing.Point(952, 0);
            this.btnSelSymb.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelSymb.Name = "btnSelSymb";
            this.btnSelSymb.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSelSymb.SelectedEx = false;
            this.btnSelSymb.Size = new System.Drawing.Size(26, 24);
            this.btnSelSymb.TabIndex = 30;
            this.btnSelSymb.Text = "選擇商品";
            this.btnSelSymb.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnSelSymb.ToolTipText = "";
            this.btnSelSymb.UseVisualStyleBackColor = true;
            this.btnSelSymb.Click += new System.EventHandler(this.btnSelSymb_Click);
            // 
            // comboSymb
            // 
            this.comboSymb.Attributes = ((ulong)(0ul));
            this.comboSymb.AutoTrigger = false;
            this.comboSymb.AutoZoom = false;
            this.comboSymb.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.comboSymb.CustomBackgroundColor = false;
            this.comboSymb.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboSymb.DropDownHeight = 184;
            this.comboSymb.Enabled = false;
            this.comboSymb.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.comboSymb.ForeColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.comboSymb.FormattingEnabled = true;
            this.comboSymb.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboSymb.IntegralHeight = false;
            this.comboSymb.ItemHeight = 18;
            this.comboSymb.Location = new System.Drawing.Point(873, 0);
            this.comboSymb.Margin = new System.Windows.Forms.Padding(0);
            this.comboSymb.Name = "comboSymb";
            this.comboSymb.Size = new System.Drawing.Size(80, 24);
            this.comboSymb.Skip = false;
            this.comboSymb.TabIndex = 29;
            this.comboSymb.ToUpper = true;
            this.comboSymb.TxId = "1011";
            this.comboSymb.TxIOSeqNo = 0;
            this.comboSymb.TxLength = 0;
            this.comboSymb.TxMode = TorneNex.HTSTxMode.Tx;
            this.comboSymb.SelectedIndexChanged += new System.EventHandler(this.comboSymb_SelectedIndexChanged);
            // 
            // comboAccEx
            // 
            this.comboAccEx.Attributes = ((ulong)(0ul));
            this.comboAccEx.AutoTrigger = false;
            this.comboAccEx.AutoZoom = false;
            this.comboAccEx.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.comboAccEx.CustomBackgroundColor = false;
            this.comboAccEx.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAccEx.DropDownHeight = 184;
            this.comboAccEx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAccEx.ForeColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.comboAccEx.FormattingEnabled = true;
            this.comboAccEx.IntegralHeight = false;
            this.comboAccEx.ItemHeight = 18;
            this.comboAccEx.Items.AddRange(new object[] {
            new TorneNex.TAxComboItem("A", "全部", TorneNex.HTSMember.Blank),
            new TorneNex.TAxComboItem("S", "證券", TorneNex.HTSMember.Blank),
            new TorneNex.TAxComboItem("F", "期貨", TorneNex.HTSMember.Blank)});
            this.comboAccEx.Location = new System.Drawing.Point(1, 0);
            this.comboAccEx.Margin = new System.Windows.Forms.Padding(0);
            this.comboAccEx.Name = "comboAccEx";
            this.comboAccEx.Size = new System.Drawing.Size(80, 24);
            this.comboAccEx.Skip = false;
            this.comboAccEx.TabIndex = 28;
            this.comboAccEx.ToUpper = true;
            this.comboAccEx.TxId = "";
            this.comboAccEx.TxIOSeqNo = 0;
            this.comboAccEx.TxLength = 0;
            this.comboAccEx.TxMode = TorneNex.HTSTxMode.Tx;
            // 
            // comboKind
            // 
            this.comboKind.Attributes = ((ulong)(0ul));
            this.comboKind.AutoTrigger = false;
            this.comboKind.AutoZoom = false;
            this.comboKind.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.comboKind.CustomBackgroundColor = false;
            this.comboKind.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboKind.DropDownHeight = 184;
            this.comboKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboKind.ForeColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.comboKind.FormattingEnabled = true;
            this.comboKind.IntegralHeight = false;
            this.comboKind.ItemHeight = 18;
            this.comboKind.Location = new System.Drawing.Point(412, 0);
            this.comboKind.Margin = new System.Windows.Forms.Padding(0);
            this.comboKind.Name = "comboKind";
            this.comboKind.Size = new System.Drawing.Size(55, 24);
            this.comboKind.Skip = false;
            this.comboKind.TabIndex = 23;
            this.comboKind.ToUpper = true;
            this.comboKind.TxId = "";
            this.comboKind.TxIOSeqNo = 0;
            this.comboKind.TxLength = 0;
            this.comboKind.TxMode = TorneNex.HTSTxMode.Tx;
            // 
            // comboState
            // 
            this.comboState.Attributes = ((ulong)(0ul));
            this.comboState.AutoTrigger = false;
            this.comboState.AutoZoom = false;
            this.comboState.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.comboState.CustomBackgroundColor = false;
            this.comboState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboState.DropDownHeight = 184;
            this.comboState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboState.ForeColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.comboState.FormattingEnabled = true;
            this.comboState.IntegralHeight = false;
            this.comboState.ItemHeight = 18;
            this.comboState.Items.AddRange(new object[] {
            new TorneNex.TAxComboItem("9", "全部委託", TorneNex.HTSMember.Blank),
            new TorneNex.TAxComboItem("C", "委託成功", TorneNex.HTSMember.Blank),
            new TorneNex.TAxComboItem("A", "委託失敗", TorneNex.HTSMember.Blank)});
            this.comboState.Location = new System.Drawing.Point(327, 0);
            this.comboState.Margin = new System.Windows.Forms.Padding(0);
            this.comboState.Name = "comboState";
            this.comboState.Size = new System.Drawing.Size(85, 24);
            this.comboState.Skip = false;
            this.comboState.TabIndex = 24;
            this.comboState.ToUpper = true;
            this.comboState.TxId = "";
            this.comboState.TxIOSeqNo = 0;
            this.comboState.TxLength = 0;
            this.comboState.TxMode = TorneNex.HTSTxMode.Tx;
            // 
            // cbSymb
            // 
            this.cbSymb.AutoSize = true;
            this.cbSymb.AutoZoom = false;
            this.cbSymb.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.cbSymb.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.cbSymb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbSymb.ForeColorIndex = TorneNex.HTSColorIndex.Text;
            this.cbSymb.Location = new System.Drawing.Point(819, 0);
            this.cbSymb.Margin = new System.Windows.Forms.Padding(0);
            this.cbSymb.Name = "cbSymb";
            this.cbSymb.Size = new System.Drawing.Size(58, 23);
            this.cbSymb.TabIndex = 32;
            this.cbSymb.Text = "代碼";
            this.cbSymb.UseVisualStyleBackColor = true;
            this.cbSymb.CheckedChanged += new System.EventHandler(this.cbSymb_CheckedChanged);
            // 
            // labKind
            // 
            this.labKind.Angle = 0F;
            this.labKind.Attributes = ((ulong)(0ul));
            this.labKind.AutoSize = true;
            this.labKind.AutoZoom = false;
            this.labKind.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.labKind.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labKind.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labKind.ForeColorIndex = TorneNex.HTSColorIndex.Text;
            this.labKind.Gradient = 0;
            this.labKind.Location = new System.Drawing.Point(286, 0);
            this.labKind.Margin = new System.Windows.Forms.Padding(0);
            this.labKind.Name = "labKind";
            this.labKind.RawData = "";
            this.labKind.RtsShowyMode = TorneNex.HTSRtsShowyMode.Blink;
            this.labKind.Size = new System.Drawing.Size(42, 19);
            this.labKind.Skip = false;
            this.labKind.TabIndex = 25;
            this.labKind.Text = "種類:";
            this.labKind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labKind.TxId = "";
            this.labKind.TxIOSeqNo = 0;
            this.labKind.TxLength = 0;
            this.labKind.TxMode = TorneNex.HTSTxMode.Tx;
            this.labKind.UnitFormat = "";
            // 
            // labSymbName
            // 
            this.labSymbName.Angle = 0F;
            this.labSymbName.Attributes = ((ulong)(0ul));
            this.labSymbName.AutoZoom = false;
            this.labSymbName.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.labSymbName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSymbName.Enabled = false;
            this.labSymbName.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSymbName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labSymbName.ForeColorIndex = TorneNex.HTSColorIndex.Text;
            this.labSymbName.Gradient = 0;
            this.labSymbName.Location = new System.Drawing.Point(979, 0);
            this.labSymbName.Margin = new System.Windows.Forms.Padding(0);
            this.labSymbName.Name = "labSymbName";
            this.labSymbName.RawData = "";
            this.labSymbName.RtsShowyMode = TorneNex.HTSRtsShowyMode.NoFlash;
            this.labSymbName.Size = new System.Drawing.Size(150, 22);
            this.labSymbName.Skip = false;
            this.labSymbName.TabIndex = 31;
            this.labSymbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labSymbName.TxId = "";
            this.labSymbName.TxIOSeqNo = 0;
            this.labSymbName.TxLength = 0;
            this.labSymbName.TxMode = TorneNex.HTSTxMode.Tx;
            this.labSymbName.UnitFormat = "";
            // 
            // gridRpt
            // 
            this.gridRpt.AllowUserToAddRows = false;
            this.gridRpt.AllowUserToDeleteRows = false;
            this.gridRpt.AllowUserToOrderColumns = true;
            this.gridRpt.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.gridRpt.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridRpt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridRpt.AutoZoom = true;
            this.gridRpt.BackColorIndex = TorneNex.HTSColorIndex.Window_FormBack;
            this.gridRpt.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridRpt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridRpt.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridRpt.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.gridRpt.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridRpt.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridRpt.ColumnHeadersHeight = 24;
            this.gridRpt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colcBS,
            this.colcmbf,
            this.colTsmsg,
            this.colAcc,
            this.colSymName,
            this.colcnam,
            this.colKind,
            this.colsBS,
            this.colOPrc,
            this.colAPrc,
            this.colOQty,
            this.colDQty,
            this.colKQty,
            this.colWQty,
            this.colOdno,
            this.colTDate,
            this.colODate,
            this.colOTime,
            this.colDTime,
            this.colDOdno,
            this.colOSrc,
            this.cololin,
            this.colOSeq,
            this.colrbno,
            this.colerrcode,
            this.colEMsg});
            this.gridRpt.ContextMenuStrip = this.menuRpt;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridRpt.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridRpt.EnableHeadersVisualStyles = false;
            this.gridRpt.EvenRowBackColorIndex = TorneNex.HTSColorIndex.List_EvenRow;
            this.gridRpt.FieldSettingExtName = "";
            this.gridRpt.FillColumnsSize = true;
            this.gridRpt.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridRpt.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridRpt.HeadBackColorIndex = TorneNex.HTSColorIndex.List_Head;
            this.gridRpt.HeadForeColorIndex = TorneNex.HTSColorIndex.Text;
            this.gridRpt.KeepPrevPage = false;
            this.gridRpt.Location = new System.Drawing.Point(0, 23);
            this.gridRpt.Margin = new System.Windows.Forms.Padding(0);
            this.gridRpt.MaxRows = 30;
            this.gridRpt.MergeHeader.RowCount = 1;
            this.gridRpt.MultiSelect = false;
            this.gridRpt.Name = "gridRpt";
            this.gridRpt.OddRowBackColorIndex = TorneNex.HTSColorIndex.List_OddRow;
            this.gridRpt.PageScroll = false;
            this.gridRpt.PageUpReSend = true;
            this.gridRpt.RowHeadersVisible = false;
            this.gridRpt.RowTemplate.Height = 24;
            this.gridRpt.RtsShowyMode = TorneNex.HTSRtsShowyMode.Blink;
            this.gridRpt.RtsSymbolCode = "";
            this.gridRpt.RtsUpdateMode = RalvoTia.HTSRtsMode.Normal;
            this.gridRpt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridRpt.SelectionStyle = TorneNex.HTSSelectionStyle.Not_Use;
            this.gridRpt.Size = new System.Drawing.Size(1234, 316);
            this.gridRpt.SortColName = "";
            this.gridRpt.SortDir = ((byte)(0));
            this.gridRpt.TabIndex = 22;
            this.gridRpt.TxId = "";
            this.gridRpt.TxIOSeqNo = 10;
            this.gridRpt.TxMode = TorneNex.HTSTxMode.Rts;
            this.gridRpt.VisibleRows = 30;
            this.gridRpt.onUserPaintContent += new RalvoTia.TAxTable.eventUserPaintContent(this.gridRpt_onUserPaintContent);
            this.gridRpt.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridRpt_CellDoubleClick);
            // 
            // colcBS
            // 
            this.colcBS.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colcBS.Attributes = ((ulong)(0ul));
            this.colcBS.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colcBS.BaseFont = baseFontInfo1;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colcBS.DefaultCellStyle = dataGridViewCellStyle4;
            this.colcBS.EditAttribute = 2;
            this.colcBS.ExcelHeaderText = "";
            this.colcBS.Filter = "";
            this.colcBS.ForeColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colcBS.HeaderImage = null;
            this.colcBS.HeaderText = "買賣別";
            this.colcBS.Name = "colcBS";
            this.colcBS.ReadOnly = true;
            this.colcBS.RtsCode = false;
            this.colcBS.Skip = false;
            this.colcBS.TxId = "";
            this.colcBS.TxIdMulti = "";
            this.colcBS.TxLength = 1;
            this.colcBS.Visible = false;
            this.colcBS.Width = 71;
            // 
            // colcmbf
            // 
            this.colcmbf.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colcmbf.Attributes = ((ulong)(0ul));
            this.colcmbf.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colcmbf.BaseFont = baseFontInfo2;
            this.colcmbf.EditAttribute = 2;
            this.colcmbf.ExcelHeaderText = "";
            this.colcmbf.Filter = "";
            this.colcmbf.ForeColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colcmbf.HeaderImage = null;
            this.colcmbf.HeaderText = "單複式";
            this.colcmbf.Name = "colcmbf";
            this.colcmbf.RtsCode = false;
            this.colcmbf.Skip = false;
            this.colcmbf.TxId = "";
            this.colcmbf.TxIdMulti = "";
            this.colcmbf.TxLength = 1;
            this.colcmbf.Visible = false;
            this.colcmbf.Width = 71;
            // 
            // colTsmsg
            // 
            this.colTsmsg.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colTsmsg.Attributes = ((ulong)(0ul));
            this.colTsmsg.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colTsmsg.BaseFont = baseFontInfo3;
            this.colTsmsg.EditAttribute = 0;
            this.colTsmsg.ExcelHeaderText = "";
            this.colTsmsg.Filter = "";
            this.colTsmsg.ForeColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colTsmsg.HeaderImage = null;
            this.colTsmsg.HeaderText = "委託狀態";
            this.colTsmsg.Name = "colTsmsg";
            this.colTsmsg.ReadOnly = true;
            this.colTsmsg.RtsCode = false;
            this.colTsmsg.Skip = false;
            this.colTsmsg.TxId = "";
            this.colTsmsg.TxIdMulti = "";
            this.colTsmsg.TxLength = 24;
            this.colTsmsg.Width = 86;
            // 
            // colAcc
            // 
            this.colAcc.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colAcc.Attributes = ((ulong)(0ul));
            this.colAcc.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colAcc.BaseFont = baseFontInfo4;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colAcc.DefaultCellStyle = dataGridViewCellStyle5;
            this.colAcc.EditAttribute = 0;
            this.colAcc.ExcelHeaderText = "";
            this.colAcc.Filter = "";
            this.colAcc.ForeColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colAcc.HeaderImage = null;
            this.colAcc.HeaderText = "帳號";
            this.colAcc.Name = "colAcc";
            this.colAcc.ReadOnly = true;
            this.colAcc.RtsCode = false;
            this.colAcc.Skip = false;
            this.colAcc.TxId = "";
            this.colAcc.TxIdMulti = "";
            this.colAcc.TxLength = 12;
            this.colAcc.Width = 55;
            // 
            // colSymName
            // 
            this.colSymName.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colSymName.Attributes = ((ulong)(0ul));
            this.colSymName.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colSymName.BaseFont = baseFontInfo5;
            this.colSymName.EditAttribute = 2;
            this.colSymName.ExcelHeaderText = "";
            this.colSymName.Filter = "";
            this.colSymName.ForeColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colSymName.HeaderImage = null;
            this.colSymName.HeaderText = "商品代碼";
            this.colSymName.Name = "colSymName";
            this.colSymName.ReadOnly = true;
            this.colSymName.RtsCode = false;
            this.colSymName.Skip = false;
            this.colSymName.TxId = "";
            this.colSymName.TxIdMulti = "";
            this.colSymName.TxLength = 8;
            this.colSymName.Visible = false;
            this.colSymName.Width = 86;
            // 
            // colcnam
            // 
            this.colcnam.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colcnam.Attributes = ((ulong)(0ul));
            this.colcnam.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colcnam.BaseFont = baseFontInfo6;
            this.colcnam.EditAttribute = 0;
            this.colcnam.ExcelHeaderText = "";
            this.colcnam.Filter = "";
            this.colcnam.ForeColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colcnam.HeaderImage = null;
            this.colcnam.HeaderText = "商品名稱";
            this.colcnam.Name = "colcnam";
            this.colcnam.RtsCode = false;
            this.colcnam.Skip = false;
            this.colcnam.TxId = "";
            this.colcnam.TxIdMulti = "";
            this.colcnam.TxLength = 32;
            this.colcnam.Width = 86;
            // 
            // colKind
            // 
            this.colKind.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colKind.Attributes = ((ulong)(0ul));
            this.colKind.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colKind.BaseFont = baseFontInfo7;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colKind.DefaultCellStyle = dataGridViewCellStyle6;
            this.colKind.EditAttribute = 0;
            this.colKind.ExcelHeaderText = "";
            this.colKind.Filter = "";
            this.colKind.ForeColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colKind.HeaderImage = null;
            this.colKind.HeaderText = "委託種類";
            this.colKind.Name = "colKind";
            this.colKind.ReadOnly = true;
            this.colKind.RtsCode = false;
            this.colKind.Skip = false;
            this.colKind.TxId = "";
            this.colKind.TxIdMulti = "";
            this.colKind.TxLength = 8;
            this.colKind.Width = 86;
            // 
            // colsBS
            // 
            this.colsBS.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colsBS.Attributes = ((ulong)(0ul));
            this.colsBS.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colsBS.BaseFont = baseFontInfo8;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colsBS.DefaultCellStyle = dataGridViewCellStyle7;
            this.colsBS.EditAttribute = 0;
            this.colsBS.ExcelHeaderText = "";
            this.colsBS.Filter = "";
            this.colsBS.ForeColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colsBS.HeaderImage = null;
            this.colsBS.HeaderText = "買賣別";
            this.colsBS.Name = "colsBS";
            this.colsBS.RtsCode = false;
            this.colsBS.Skip = false;
            this.colsBS.TxId = "";
            this.colsBS.TxIdMulti = "";
            this.colsBS.TxLength = 8;
            this.colsBS.Width = 71;
            // 
            // colOPrc
            // 
            this.colOPrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colOPrc.Attributes = ((ulong)(1ul));
            this.colOPrc.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colOPrc.BaseFont = baseFontInfo9;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOPrc.DefaultCellStyle = dataGridViewCellStyle8;
            this.colOPrc.EditAttribute = 0;
            this.colOPrc.ExcelHeaderText = "";
            this.colOPrc.Filter = "";
            this.colOPrc.ForeColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colOPrc.HeaderImage = null;
            this.colOPrc.HeaderText = "委託價";
            this.colOPrc.Name = "colOPrc";
            this.colOPrc.ReadOnly = true;
            this.colOPrc.RtsCode = false;
            this.colOPrc.Skip = false;
            this.colOPrc.TxId = "124";
            this.colOPrc.TxIdMulti = "";
            this.colOPrc.TxLength = 8;
            this.colOPrc.Width = 71;
            // 
            // colAPrc
            // 
            this.colAPrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colAPrc.Attributes = ((ulong)(0ul));
            this.colAPrc.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colAPrc.BaseFont = baseFontInfo10;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colAPrc.DefaultCellStyle = dataGridViewCellStyle9;
            this.colAPrc.EditAttribute = 0;
            this.colAPrc.ExcelHeaderText = "";
            this.colAPrc.Filter = "";
            this.colAPrc.ForeColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colAPrc.HeaderImage = null;
            this.colAPrc.HeaderText = "成交均價";
            this.colAPrc.Name = "colAPrc";
            this.colAPrc.RtsCode = false;
            this.colAPrc.Skip = false;
            this.colAPrc.TxId = "";
            this.colAPrc.TxIdMulti = "";
            this.colAPrc.TxLength = 8;
            this.colAPrc.Visible = false;
            this.colAPrc.Width = 86;
            // 
            // colOQty
            // 
            this.colOQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colOQty.Attributes = ((ulong)(1ul));
            this.colOQty.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colOQty.BaseFont = baseFontInfo11;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOQty.DefaultCellStyle = dataGridViewCellStyle10;
            this.colOQty.EditAttribute = 0;
            this.colOQty.ExcelHeaderText = "";
            this.colOQty.Filter = "";
            this.colOQty.ForeColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colOQty.HeaderImage = null;
            this.colOQty.HeaderText = "原委託量";
            this.colOQty.Name = "colOQty";
            this.colOQty.ReadOnly = true;
            this.colOQty.RtsCode = false;
            this.colOQty.Skip = false;
            this.colOQty.TxId = "124";
            this.colOQty.TxIdMulti = "";
            this.colOQty.TxLength = 6;
            this.colOQty.Width = 86;
            // 
            // colDQty
            // 
            this.colDQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colDQty.Attributes = ((ulong)(1ul));
            this.colDQty.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colDQty.BaseFont = baseFontInfo12;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDQty.DefaultCellStyle = dataGridViewCellStyle11;
            this.colDQty.EditAttribute = 0;
            this.colDQty.ExcelHeaderText = "";
            this.colDQty.Filter = "";
            this.colDQty.ForeColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colDQty.HeaderImage = null;
            this.colDQty.HeaderText = "成交數量";
            this.colDQty.Name = "colDQty";
            this.colDQty.ReadOnly = true;
            this.colDQty.RtsCode = false;
            this.colDQty.Skip = false;
            this.colDQty.TxId = "124";
            this.colDQty.TxIdMulti = "";
            this.colDQty.TxLength = 6;
            this.colDQty.Width = 86;
            // 
            // colKQty
            // 
            this.colKQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colKQty.Attributes = ((ulong)(1ul));
            this.colKQty.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colKQty.BaseFont = baseFontInfo13;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colKQty.DefaultCellStyle = dataGridViewCellStyle12;
            this.colKQty.EditAttribute = 0;
            this.colKQty.ExcelHeaderText = "";
            this.colKQty.Filter = "";
            this.colKQty.ForeColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colKQty.HeaderImage = null;
            this.colKQty.HeaderText = "刪除數量";
            this.colKQty.Name = "colKQty";
            this.colKQty.ReadOnly = true;
            this.colKQty.RtsCode = false;
            this.colKQty.Skip = false;
            this.colKQty.TxId = "124";
            this.colKQty.TxIdMulti = "";
            this.colKQty.TxLength = 6;
            this.colKQty.Width = 86;
            // 
            // colWQty
            // 
            this.colWQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colWQty.Attributes = ((ulong)(1ul));
            this.colWQty.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colWQty.BaseFont = baseFontInfo14;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colWQty.DefaultCellStyle = dataGridViewCellStyle13;
            this.colWQty.EditAttribute = 0;
            this.colWQty.ExcelHeaderText = "";
            this.colWQty.Filter = "";
            this.colWQty.ForeColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colWQty.HeaderImage = null;
            this.colWQty.HeaderText = "剩餘數量";
            this.colWQty.Name = "colWQty";
            this.colWQty.ReadOnly = true;
            this.colWQty.RtsCode = false;
            this.colWQty.Skip = false;
            this.colWQty.TxId = "124";
            this.colWQty.TxIdMulti = "";
            this.colWQty.TxLength = 6;
            this.colWQty.Width = 86;
            // 
            // colOdno
            // 
            this.colOdno.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colOdno.Attributes = ((ulong)(0ul));
            this.colOdno.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colOdno.BaseFont = baseFontInfo15;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOdno.DefaultCellStyle = dataGridViewCellStyle14;
            this.colOdno.EditAttribute = 0;
            this.colOdno.ExcelHeaderText = "";
            this.colOdno.Filter = "";
            this.colOdno.ForeColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colOdno.HeaderImage = null;
            this.colOdno.HeaderText = "委託序號";
            this.colOdno.Name = "colOdno";
            this.colOdno.ReadOnly = true;
            this.colOdno.RtsCode = false;
            this.colOdno.Skip = false;
            this.colOdno.TxId = "";
            this.colOdno.TxIdMulti = "";
            this.colOdno.TxLength = 6;
            this.colOdno.Width = 86;
            // 
            // colTDate
            // 
            this.colTDate.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colTDate.Attributes = ((ulong)(512ul));
            this.colTDate.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colTDate.BaseFont = baseFontInfo16;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colTDate.DefaultCellStyle = dataGridViewCellStyle15;
            this.colTDate.EditAttribute = 0;
            this.colTDate.ExcelHeaderText = "";
            this.colTDate.Filter = "";
            this.colTDate.ForeColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colTDate.HeaderImage = null;
            this.colTDate.HeaderText = "交易日期";
            this.colTDate.Name = "colTDate";
            this.colTDate.ReadOnly = true;
            this.colTDate.RtsCode = false;
            this.colTDate.Skip = false;
            this.colTDate.TxId = "";
            this.colTDate.TxIdMulti = "";
            this.colTDate.TxLength = 8;
            this.colTDate.Width = 86;
            // 
            // colODate
            // 
            this.colODate.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colODate.Attributes = ((ulong)(512ul));
            this.colODate.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colODate.BaseFont = baseFontInfo17;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colODate.DefaultCellStyle = dataGridViewCellStyle16;
            this.colODate.EditAttribute = 0;
            this.colODate.ExcelHeaderText = "";
            this.colODate.Filter = "";
            this.colODate.ForeColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colODate.HeaderImage = null;
            this.colODate.HeaderText = "委託日期";
            this.colODate.Name = "colODate";
            this.colODate.ReadOnly = true;
            this.colODate.RtsCode = false;
            this.colODate.Skip = false;
            this.colODate.TxId = "";
            this.colODate.TxIdMulti = "";
            this.colODate.TxLength = 8;
            this.colODate.Width = 86;
            // 
            // colOTime
            // 
            this.colOTime.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colOTime.Attributes = ((ulong)(256ul));
            this.colOTime.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colOTime.BaseFont = baseFontInfo18;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOTime.DefaultCellStyle = dataGridViewCellStyle17;
            this.colOTime.EditAttribute = 0;
            this.colOTime.ExcelHeaderText = "";
            this.colOTime.Filter = "";
            this.colOTime.ForeColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colOTime.HeaderImage = null;
            this.colOTime.HeaderText = "委託時間";
            this.colOTime.Name = "colOTime";
            this.colOTime.ReadOnly = true;
            this.colOTime.RtsCode = false;
            this.colOTime.Skip = false;
            this.colOTime.TxId = "";
            this.colOTime.TxIdMulti = "";
            this.colOTime.TxLength = 9;
            this.colOTime.Width = 86;
            // 
            // colDTime
            // 
            this.colDTime.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colDTime.Attributes = ((ulong)(256ul));
            this.colDTime.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colDTime.BaseFont = baseFontInfo19;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colDTime.DefaultCellStyle = dataGridViewCellStyle18;
            this.colDTime.EditAttribute = 0;
            this.colDTime.ExcelHeaderText = "";
            this.colDTime.Filter = "";
            this.colDTime.ForeColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colDTime.HeaderImage = null;
            this.colDTime.HeaderText = "成交時間";
            this.colDTime.Name = "colDTime";
            this.colDTime.RtsCode = false;
            this.colDTime.Skip = false;
            this.colDTime.TxId = "";
            this.colDTime.TxIdMulti = "";
            this.colDTime.TxLength = 9;
            this.colDTime.Width = 86;
            // 
            // colDOdno
            // 
            this.colDOdno.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colDOdno.Attributes = ((ulong)(0ul));
            this.colDOdno.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colDOdno.BaseFont = baseFontInfo20;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colDOdno.DefaultCellStyle = dataGridViewCellStyle19;
            this.colDOdno.EditAttribute = 0;
            this.colDOdno.ExcelHeaderText = "";
            this.colDOdno.Filter = "";
            this.colDOdno.ForeColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colDOdno.HeaderImage = null;
            this.colDOdno.HeaderText = "委託序號";
            this.colDOdno.Name = "colDOdno";
            this.colDOdno.RtsCode = false;
            this.colDOdno.Skip = false;
            this.colDOdno.TxId = "";
            this.colDOdno.TxIdMulti = "";
            this.colDOdno.TxLength = 6;
            this.colDOdno.Width = 86;
            // 
            // colOSrc
            // 
            this.colOSrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colOSrc.Attributes = ((ulong)(0ul));
            this.colOSrc.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colOSrc.BaseFont = baseFontInfo21;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOSrc.DefaultCellStyle = dataGridViewCellStyle20;
            this.colOSrc.EditAttribute = 2;
            this.colOSrc.ExcelHeaderText = "";
            this.colOSrc.Filter = "";
            this.colOSrc.ForeColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colOSrc.HeaderImage = null;
            this.colOSrc.HeaderText = "管道別";
            this.colOSrc.Name = "colOSrc";
            this.colOSrc.ReadOnly = true;
            this.colOSrc.RtsCode = false;
            this.colOSrc.Skip = false;
            this.colOSrc.TxId = "";
            this.colOSrc.TxIdMulti = "";
            this.colOSrc.TxLength = 1;
            this.colOSrc.Visible = false;
            this.colOSrc.Width = 71;
            // 
            // cololin
            // 
            this.cololin.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.cololin.Attributes = ((ulong)(0ul));
            this.cololin.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.cololin.BaseFont = baseFontInfo22;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.cololin.DefaultCellStyle = dataGridViewCellStyle21;
            this.cololin.EditAttribute = 0;
            this.cololin.ExcelHeaderText = "";
            this.cololin.Filter = "";
            this.cololin.ForeColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.cololin.HeaderImage = null;
            this.cololin.HeaderText = "來源別";
            this.cololin.Name = "cololin";
            this.cololin.RtsCode = false;
            this.cololin.Skip = false;
            this.cololin.TxId = "";
            this.cololin.TxIdMulti = "";
            this.cololin.TxLength = 4;
            this.cololin.Width = 71;
            // 
            // colOSeq
            // 
            this.colOSeq.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colOSeq.Attributes = ((ulong)(0ul));
            this.colOSeq.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colOSeq.BaseFont = baseFontInfo23;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOSeq.DefaultCellStyle = dataGridViewCellStyle22;
            this.colOSeq.EditAttribute = 1;
            this.colOSeq.ExcelHeaderText = "";
            this.colOSeq.Filter = "";
            this.colOSeq.ForeColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colOSeq.HeaderImage = null;
            this.colOSeq.HeaderText = "網路單號";
            this.colOSeq.Name = "colOSeq";
            this.colOSeq.ReadOnly = true;
            this.colOSeq.RtsCode = false;
            this.colOSeq.Skip = false;
            this.colOSeq.TxId = "";
            this.colOSeq.TxIdMulti = "";
            this.colOSeq.TxLength = 20;
            this.colOSeq.Width = 86;
            // 
            // colrbno
            // 
            this.colrbno.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colrbno.Attributes = ((ulong)(0ul));
            this.colrbno.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colrbno.BaseFont = baseFontInfo24;
            this.colrbno.EditAttribute = 2;
            this.colrbno.ExcelHeaderText = "";
            this.colrbno.Filter = "";
            this.colrbno.ForeColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colrbno.HeaderImage = null;
            this.colrbno.HeaderText = "推薦券商";
            this.colrbno.Name = "colrbno";
            this.colrbno.RtsCode = false;
            this.colrbno.Skip = false;
            this.colrbno.TxId = "";
            this.colrbno.TxIdMulti = "";
            this.colrbno.TxLength = 24;
            this.colrbno.Visible = false;
            this.colrbno.Width = 86;
            // 
            // colerrcode
            // 
            this.colerrcode.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colerrcode.Attributes = ((ulong)(0ul));
            this.colerrcode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colerrcode.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colerrcode.BaseFont = baseFontInfo25;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colerrcode.DefaultCellStyle = dataGridViewCellStyle23;
            this.colerrcode.EditAttribute = 0;
            this.colerrcode.ExcelHeaderText = "";
            this.colerrcode.Filter = "";
            this.colerrcode.ForeColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colerrcode.HeaderImage = null;
            this.colerrcode.HeaderText = "錯誤代碼";
            this.colerrcode.Name = "colerrcode";
            this.colerrcode.RtsCode = false;
            this.colerrcode.Skip = false;
            this.colerrcode.TxId = "";
            this.colerrcode.TxIdMulti = "";
            this.colerrcode.TxLength = 8;
            this.colerrcode.Width = 86;
            // 
            // colEMsg
            // 
            this.colEMsg.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.colEMsg.Attributes = ((ulong)(0ul));
            this.colEMsg.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colEMsg.BaseFont = baseFontInfo26;
            this.colEMsg.EditAttribute = 0;
            this.colEMsg.ExcelHeaderText = "";
            this.colEMsg.Filter = "";
            this.colEMsg.ForeColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.colEMsg.HeaderImage = null;
            this.colEMsg.HeaderText = "錯誤訊息";
            this.colEMsg.Name = "colEMsg";
            this.colEMsg.ReadOnly = true;
            this.colEMsg.RtsCode = false;
            this.colEMsg.Skip = false;
            this.colEMsg.TxId = "";
            this.colEMsg.TxIdMulti = "";
            this.colEMsg.TxLength = 80;
            this.colEMsg.Width = 86;
            // 
            // comboAcc
            // 
            this.comboAcc.Attributes = ((ulong)(0ul));
            this.comboAcc.AutoTrigger = false;
            this.comboAcc.AutoZoom = false;
            this.comboAcc.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.comboAcc.CustomBackgroundColor = false;
            this.comboAcc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAcc.DropDownHeight = 184;
            this.comboAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAcc.ForeColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.comboAcc.FormattingEnabled = true;
            this.comboAcc.IntegralHeight = false;
            this.comboAcc.ItemHeight = 18;
            this.comboAcc.Location = new System.Drawing.Point(1, 0);
            this.comboAcc.Margin = new System.Windows.Forms.Padding(0);
            this.comboAcc.Name = "comboAcc";
            this.comboAcc.Size = new System.Drawing.Size(215, 24);
            this.comboAcc.Skip = false;
            this.comboAcc.TabIndex = 21;
            this.comboAcc.ToUpper = true;
            this.comboAcc.TxId = "";
            this.comboAcc.TxIOSeqNo = 0;
            this.comboAcc.TxLength = 0;
            this.comboAcc.TxMode = TorneNex.HTSTxMode.Tx;
            // 
            // QueryEndDate
            // 
            this.QueryEndDate.CustomFormat = "yyyy/MM/dd";
            this.QueryEndDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.QueryEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.QueryEndDate.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.QueryEndDate.Location = new System.Drawing.Point(578, 0);
            this.QueryEndDate.Margin = new System.Windows.Forms.Padding(0);
            this.QueryEndDate.Name = "QueryEndDate";
            this.QueryEndDate.Size = new System.Drawing.Size(100, 23);
            this.QueryEndDate.TabIndex = 34;
            this.QueryEndDate.ValueChanged += new System.EventHandler(this.dateTime_ValueChanged);
            // 
            // QueryStartDate
            // 
            this.QueryStartDate.CustomFormat = "yyyy/MM/dd";
            this.QueryStartDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.QueryStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.QueryStartDate.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.QueryStartDate.Location = new System.Drawing.Point(467, 0);
            this.QueryStartDate.Margin = new System.Windows.Forms.Padding(0);
            this.QueryStartDate.Name = "QueryStartDate";
            this.QueryStartDate.Size = new System.Drawing.Size(100, 23);
            this.QueryStartDate.TabIndex = 35;
            this.QueryStartDate.ValueChanged += new System.EventHandler(this.dateTime_ValueChanged);
            // 
            // tAxLabel1
            // 
            this.tAxLabel1.Angle = 0F;
            this.tAxLabel1.Attributes = ((ulong)(0ul));
            this.tAxLabel1.AutoSize = true;
            this.tAxLabel1.AutoZoom = false;
            this.tAxLabel1.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.tAxLabel1.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxLabel1.ForeColorIndex = TorneNex.HTSColorIndex.Text;
            this.tAxLabel1.Gradient = 0;
            this.tAxLabel1.Location = new System.Drawing.Point(563, 0);
            this.tAxLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.tAxLabel1.Name = "tAxLabel1";
            this.tAxLabel1.RawData = "";
            this.tAxLabel1.RtsShowyMode = TorneNex.HTSRtsShowyMode.Blink;
            this.tAxLabel1.Size = new System.Drawing.Size(20, 19);
            this.tAxLabel1.Skip = false;
            this.tAxLabel1.TabIndex = 36;
            this.tAxLabel1.Text = "~";
            this.tAxLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tAxLabel1.TxId = "";
            this.tAxLabel1.TxIOSeqNo = 0;
            this.tAxLabel1.TxLength = 0;
            this.tAxLabel1.TxMode = TorneNex.HTSTxMode.Tx;
            this.tAxLabel1.UnitFormat = "";
            // 
            // btnExcel
            // 
            this.btnExcel.AutoEllipsisEx = false;
            this.btnExcel.AutoZoom = false;
            this.btnExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExcel.CustomBackgroundColor = false;
            this.btnExcel.FocusedWithoutFrame = true;
            this.btnExcel.Location = new System.Drawing.Point(216, 0);
            this.btnExcel.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnExcel.SelectedEx = false;
            this.btnExcel.Size = new System.Drawing.Size(24, 24);
            this.btnExcel.TabIndex = 37;
            this.btnExcel.Text = "Excel";
            this.btnExcel.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnExcel.ToolTipText = "";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // emsg
            // 
            this.emsg.Angle = 0F;
            this.emsg.Attributes = ((ulong)(0ul));
            this.emsg.AutoSize = true;
            this.emsg.AutoZoom = false;
            this.emsg.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.emsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.emsg.ForeColorIndex = TorneNex.HTSColorIndex.Text_Update;
            this.emsg.Gradient = 0;
            this.emsg.Location = new System.Drawing.Point(984, 1);
            this.emsg.Margin = new System.Windows.Forms.Padding(0);
            this.emsg.Name = "emsg";
            this.emsg.RawData = "";
            this.emsg.RtsShowyMode = TorneNex.HTSRtsShowyMode.NoFlash;
            this.emsg.Size = new System.Drawing.Size(0, 19);
            this.emsg.Skip = false;
            this.emsg.TabIndex = 39;
            this.emsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.emsg.TxId = "";
            this.emsg.TxIOSeqNo = 9;
            this.emsg.TxLength = 16;
            this.emsg.TxMode = TorneNex.HTSTxMode.Rts;
            this.emsg.UnitFormat = "";
            // 
            // mcod
            // 
            this.mcod.Angle = 0F;
            this.mcod.Attributes = ((ulong)(0ul));
            this.mcod.AutoSize = true;
            this.mcod.AutoZoom = false;
            this.mcod.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.mcod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.mcod.ForeColorIndex = TorneNex.HTSColorIndex.Text;
            this.mcod.Gradient = 0;
            this.mcod.Location = new System.Drawing.Point(776, 113);
            this.mcod.Margin = new System.Windows.Forms.Padding(0);
            this.mcod.Name = "mcod";
            this.mcod.RawData = "";
            this.mcod.RtsShowyMode = TorneNex.HTSRtsShowyMode.NoFlash;
            this.mcod.Size = new System.Drawing.Size(49, 19);
            this.mcod.Skip = false;
            this.mcod.TabIndex = 41;
            this.mcod.Text = "mcod";
            this.mcod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mcod.TxId = "";
            this.mcod.TxIOSeqNo = 0;
            this.mcod.TxLength = 1;
            this.mcod.TxMode = TorneNex.HTSTxMode.DataLink;
            this.mcod.UnitFormat = "";
            this.mcod.Visible = false;
            // 
            // omkt
            // 
            this.omkt.Angle = 0F;
            this.omkt.Attributes = ((ulong)(0ul));
            this.omkt.AutoSize = true;
            this.omkt.AutoZoom = false;
            this.omkt.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.omkt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.omkt.ForeColorIndex = TorneNex.HTSColorIndex.Text;
            this.omkt.Gradient = 0;
            this.omkt.Location = new System.Drawing.Point(776, 138);
            this.omkt.Margin = new System.Windows.Forms.Padding(0);
            this.omkt.Name = "omkt";
            this.omkt.RawData = "";
            this.omkt.RtsShowyMode = TorneNex.HTSRtsShowyMode.NoFlash;
            this.omkt.Size = new System.Drawing.Size(45, 19);
            this.omkt.Skip = false;
            this.omkt.TabIndex = 42;
            this.omkt.Text = "omkt";
            this.omkt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.omkt.TxId = "";
            this.omkt.TxIOSeqNo = 1;
            this.omkt.TxLength = 1;
            this.omkt.TxMode = TorneNex.HTSTxMode.DataLink;
            this.omkt.UnitFormat = "";
            this.omkt.Visible = false;
            // 
            // acct
            // 
            this.acct.Angle = 0F;
            this.acct.Attributes = ((ulong)(0ul));
            this.acct.AutoSize = true;
            this.acct.AutoZoom = false;
            this.acct.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.acct.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.acct.ForeColorIndex = TorneNex.HTSColorIndex.Text;
            this.acct.Gradient = 0;
            this.acct.Location = new System.Drawing.Point(776, 157);
            this.acct.Margin = new System.Windows.Forms.Padding(0);
            this.acct.Name = "acct";
            this.acct.RawData = "";
            this.acct.RtsShowyMode = TorneNex.HTSRtsShowyMode.NoFlash;
            this.acct.Size = new System.Drawing.Size(36, 19);
            this.acct.Skip = false;
            this.acct.TabIndex = 43;
            this.acct.Text = "acct";
            this.acct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.acct.TxId = "";
            this.acct.TxIOSeqNo = 2;
            this.acct.TxLength = 12;
            this.acct.TxMode = TorneNex.HTSTxMode.DataLink;
            this.acct.UnitFormat = "";
            this.acct.Visible = false;
            // 
            // sday
            // 
            this.sday.Angle = 0F;
            this.sday.Attributes = ((ulong)(0ul));
            this.sday.AutoSize = true;
            this.sday.AutoZoom = false;
            this.sday.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.sday.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.sday.ForeColorIndex = TorneNex.HTSColorIndex.Text;
            this.sday.Gradient = 0;
            this.sday.Location = new System.Drawing.Point(776, 176);
            this.sday.Margin = new System.Windows.Forms.Padding(0);
            this.sday.Name = "sday";
            this.sday.RawData = "";
            this.sday.RtsShowyMode = TorneNex.HTSRtsShowyMode.NoFlash;
            this.sday.Size = new System.Drawing.Size(42, 19);
            this.sday.Skip = false;
            this.sday.TabIndex = 44;
            this.sday.Text = "sday";
            this.sday.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sday.TxId = "";
            this.sday.TxIOSeqNo = 3;
            this.sday.TxLength = 8;
            this.sday.TxMode = TorneNex.HTSTxMode.DataLink;
            this.sday.UnitFormat = "";
            this.sday.Visible = false;
            // 
            // eday
            // 
            this.eday.Angle = 0F;
            this.eday.Attributes = ((ulong)(0ul));
            this.eday.AutoSize = true;
            this.eday.AutoZoom = false;
            this.eday.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.eday.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.eday.ForeColorIndex = TorneNex.HTSColorIndex.Text;
            this.eday.Gradient = 0;
            this.eday.Location = new System.Drawing.Point(776, 205);
            this.eday.Margin = new System.Windows.Forms.Padding(0);
            this.eday.Name = "eday";
            this.eday.RawData = "";
            this.eday.RtsShowyMode = TorneNex.HTSRtsShowyMode.NoFlash;
            this.eday.Size = new System.Drawing.Size(43, 19);
            this.eday.Skip = false;
            this.eday.TabIndex = 45;
            this.eday.Text = "eday";
            this.eday.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.eday.TxId = "";
            this.eday.TxIOSeqNo = 4;
            this.eday.TxLength = 8;
            this.eday.TxMode = TorneNex.HTSTxMode.DataLink;
            this.eday.UnitFormat = "";
            this.eday.Visible = false;
            // 
            // status
            // 
            this.status.Angle = 0F;
            this.status.Attributes = ((ulong)(0ul));
            this.status.AutoSize = true;
            this.status.AutoZoom = false;
            this.status.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.status.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.status.ForeColorIndex = TorneNex.HTSColorIndex.Text;
            this.status.Gradient = 0;
            this.status.Location = new System.Drawing.Point(776, 232);
            this.status.Margin = new System.Windows.Forms.Padding(0);
            this.status.Name = "status";
            this.status.RawData = "";
            this.status.RtsShowyMode = TorneNex.HTSRtsShowyMode.NoFlash;
            this.status.Size = new System.Drawing.Size(50, 19);
            this.status.Skip = false;
            this.status.TabIndex = 46;
            this.status.Text = "status";
            this.status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.status.TxId = "";
            this.status.TxIOSeqNo = 5;
            this.status.TxLength = 1;
            this.status.TxMode = TorneNex.HTSTxMode.DataLink;
            this.status.UnitFormat = "";
            this.status.Visible = false;
            // 
            // kind
            // 
            this.kind.Angle = 0F;
            this.kind.Attributes = ((ulong)(0ul));
            this.kind.AutoSize = true;
            this.kind.AutoZoom = false;
            this.kind.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.kind.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.kind.ForeColorIndex = TorneNex.HTSColorIndex.Text;
            this.kind.Gradient = 0;
            this.kind.Location = new System.Drawing.Point(776, 264);
            this.kind.Margin = new System.Windows.Forms.Padding(0);
            this.kind.Name = "kind";
            this.kind.RawData = "";
            this.kind.RtsShowyMode = TorneNex.HTSRtsShowyMode.NoFlash;
            this.kind.Size = new System.Drawing.Size(40, 19);
            this.kind.Skip = false;
            this.kind.TabIndex = 47;
            this.kind.Text = "kind";
            this.kind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.kind.TxId = "";
            this.kind.TxIOSeqNo = 6;
            this.kind.TxLength = 1;
            this.kind.TxMode = TorneNex.HTSTxMode.DataLink;
            this.kind.UnitFormat = "";
            this.kind.Visible = false;
            // 
            // flag
            // 
            this.flag.Angle = 0F;
            this.flag.Attributes = ((ulong)(0ul));
            this.flag.AutoSize = true;
            this.flag.AutoZoom = false;
            this.flag.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.flag.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.flag.ForeColorIndex = TorneNex.HTSColorIndex.Text;
            this.flag.Gradient = 0;
            this.flag.Location = new System.Drawing.Point(776, 292);
            this.flag.Margin = new System.Windows.Forms.Padding(0);
            this.flag.Name = "flag";
            this.flag.RawData = "";
            this.flag.RtsShowyMode = TorneNex.HTSRtsShowyMode.NoFlash;
            this.flag.Size = new System.Drawing.Size(36, 19);
            this.flag.Skip = false;
            this.flag.TabIndex = 48;
            this.flag.Text = "flag";
            this.flag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.flag.TxId = "";
            this.flag.TxIOSeqNo = 7;
            this.flag.TxLength = 1;
            this.flag.TxMode = TorneNex.HTSTxMode.DataLink;
            this.flag.UnitFormat = "";
            this.flag.Visible = false;
            // 
            // symb
            // 
            this.symb.Angle = 0F;
            this.symb.Attributes = ((ulong)(0ul));
            this.symb.AutoSize = true;
            this.symb.AutoZoom = false;
            this.symb.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.symb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.symb.ForeColorIndex = TorneNex.HTSColorIndex.Text;
            this.symb.Gradient = 0;
            this.symb.Location = new System.Drawing.Point(776, 321);
            this.symb.Margin = new System.Windows.Forms.Padding(0);
            this.symb.Name = "symb";
            this.symb.RawData = "";
            this.symb.RtsShowyMode = TorneNex.HTSRtsShowyMode.NoFlash;
            this.symb.Size = new System.Drawing.Size(47, 19);
            this.symb.Skip = false;
            this.symb.TabIndex = 49;
            this.symb.Text = "symb";
            this.symb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.symb.TxId = "";
            this.symb.TxIOSeqNo = 8;
            this.symb.TxLength = 10;
            this.symb.TxMode = TorneNex.HTSTxMode.DataLink;
            this.symb.UnitFormat = "";
            this.symb.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.emsglabel);
            this.panel1.Controls.Add(this.msglabel);
            this.panel1.Controls.Add(this.InquitetimeLabel);
            this.panel1.Controls.Add(this.InquireTimeValue);
            this.panel1.Controls.Add(this.emsg);
            this.panel1.Location = new System.Drawing.Point(0, 339);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1234, 28);
            this.panel1.TabIndex = 50;
            // 
            // emsglabel
            // 
            this.emsglabel.AutoSize = true;
            this.emsglabel.Location = new System.Drawing.Point(912, 1);
            this.emsglabel.Name = "emsglabel";
            this.emsglabel.Size = new System.Drawing.Size(69, 19);
            this.emsglabel.TabIndex = 41;
            this.emsglabel.Text = "查詢狀態";
            this.emsglabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // msglabel
            // 
            this.msglabel.AutoSize = true;
            this.msglabel.Location = new System.Drawing.Point(2, 1);
            this.msglabel.Name = "msglabel";
            this.msglabel.Size = new System.Drawing.Size(157, 19);
            this.msglabel.TabIndex = 40;
            this.msglabel.Text = "※查詢期間限近三個月";
            this.msglabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // InquitetimeLabel
            // 
            this.InquitetimeLabel.AutoSize = true;
            this.InquitetimeLabel.Location = new System.Drawing.Point(646, 1);
            this.InquitetimeLabel.Name = "InquitetimeLabel";
            this.InquitetimeLabel.Size = new System.Drawing.Size(69, 19);
            this.InquitetimeLabel.TabIndex = 25;
            this.InquitetimeLabel.Text = "查詢時間";
            this.InquitetimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // InquireTimeValue
            // 
            this.InquireTimeValue.Angle = 0F;
            this.InquireTimeValue.Attributes = ((ulong)(256ul));
            this.InquireTimeValue.AutoSize = true;
            this.InquireTimeValue.AutoZoom = false;
            this.InquireTimeValue.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.InquireTimeValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.InquireTimeValue.ForeColorIndex = TorneNex.HTSColorIndex.Text_Update;
            this.InquireTimeValue.Gradient = 0;
            this.InquireTimeValue.Location = new System.Drawing.Point(718, 1);
            this.InquireTimeValue.Margin = new System.Windows.Forms.Padding(0);
            this.InquireTimeValue.Name = "InquireTimeValue";
            this.InquireTimeValue.RawData = "";
            this.InquireTimeValue.RtsShowyMode = TorneNex.HTSRtsShowyMode.NoFlash;
            this.InquireTimeValue.Size = new System.Drawing.Size(0, 19);
            this.InquireTimeValue.Skip = false;
            this.InquireTimeValue.TabIndex = 2;
            this.InquireTimeValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.InquireTimeValue.TxId = "";
            this.InquireTimeValue.TxIOSeqNo = 10;
            this.InquireTimeValue.TxLength = 6;
            this.InquireTimeValue.TxMode = TorneNex.HTSTxMode.Rts;
            this.InquireTimeValue.UnitFormat = "";
            // 
            // stime
            // 
            this.stime.Angle = 0F;
            this.stime.Attributes = ((ulong)(0ul));
            this.stime.AutoSize = true;
            this.stime.AutoZoom = false;
            this.stime.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.stime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.stime.ForeColorIndex = TorneNex.HTSColorIndex.Text;
            this.stime.Gradient = 0;
            this.stime.Location = new System.Drawing.Point(872, 113);
            this.stime.Margin = new System.Windows.Forms.Padding(0);
            this.stime.Name = "stime";
            this.stime.RawData = "";
            this.stime.RtsShowyMode = TorneNex.HTSRtsShowyMode.NoFlash;
            this.stime.Size = new System.Drawing.Size(47, 19);
            this.stime.Skip = false;
            this.stime.TabIndex = 52;
            this.stime.Text = "stime";
            this.stime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.stime.TxId = "";
            this.stime.TxIOSeqNo = 9;
            this.stime.TxLength = 4;
            this.stime.TxMode = TorneNex.HTSTxMode.DataLink;
            this.stime.UnitFormat = "";
            this.stime.Visible = false;
            // 
            // etime
            // 
            this.etime.Angle = 0F;
            this.etime.Attributes = ((ulong)(0ul));
            this.etime.AutoSize = true;
            this.etime.AutoZoom = false;
            this.etime.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.etime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.etime.ForeColorIndex = TorneNex.HTSColorIndex.Text;
            this.etime.Gradient = 0;
            this.etime.Location = new System.Drawing.Point(872, 138);
            this.etime.Margin = new System.Windows.Forms.Padding(0);
            this.etime.Name = "etime";
            this.etime.RawData = "";
            this.etime.RtsShowyMode = TorneNex.HTSRtsShowyMode.NoFlash;
            this.etime.Size = new System.Drawing.Size(48, 19);
            this.etime.Skip = false;
            this.etime.TabIndex = 53;
            this.etime.Text = "etime";
            this.etime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.etime.TxId = "";
            this.etime.TxIOSeqNo = 10;
            this.etime.TxLength = 4;
            this.etime.TxMode = TorneNex.HTSTxMode.DataLink;
            this.etime.UnitFormat = "";
            this.etime.Visible = false;
            // 
            // labTime
            // 
            this.labTime.Angle = 0F;
            this.labTime.Attributes = ((ulong)(0ul));
            this.labTime.AutoSize = true;
            this.labTime.AutoZoom = false;
            this.labTime.BackColorIndex = TorneNex.HTSColorIndex.Not_Use;
            this.labTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labTime.ForeColorIndex = TorneNex.HTSColorIndex.Text;
            this.labTime.Gradient = 0;
            this.labTime.Location = new System.Drawing.Point(739, 0);
            this.labTime.Margin = new System.Windows.Forms.Padding(0);
            this.labTime.Name = "labTime";
            this.labTime.RawData = "";
            this.labTime.RtsShowyMode = TorneNex.HTSRtsShowyMode.Blink;
            this.labTime.Size = new System.Drawing.Size(20, 19);
            this.labTime.Skip = false;
            this.labTime.TabIndex = 22;
            this.labTime.Text = "~";
            this.labTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labTime.TxId = "";
            this.labTime.TxIOSeqNo = 0;
            this.labTime.TxLength = 0;
            this.labTime.TxMode = TorneNex.HTSTxMode.Tx;
            this.labTime.UnitFormat = "";
            // 
            // dtStartTime
            // 
            this.dtStartTime.CalendarFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtStartTime.CustomFormat = "HH:mm";
            this.dtStartTime.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtStartTime.Location = new System.Drawing.Point(678, 0);
            this.dtStartTime.Margin = new System.Windows.Forms.Padding(0);
            this.dtStartTime.Name = "dtStartTime";
            this.dtStartTime.ShowUpDown = true;
            this.dtStartTime.Size = new System.Drawing.Size(63, 23);
            this.dtStartTime.TabIndex = 22;
            // 
            // dtEndTime
            // 
            this.dtEndTime.CalendarFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtEndTime.CustomFormat = "HH:mm";
            this.dtEndTime.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtEndTime.Location = new System.Drawing.Point(754, 0);
            this.dtEndTime.Margin = new System.Windows.Forms.Padding(0);
            this.dtEndTime.Name = "dtEndTime";
            this.dtEndTime.ShowUpDown = true;
            this.dtEndTime.Size = new System.Drawing.Size(63, 23);
            this.dtEndTime.TabIndex = 23;
            // 
            // TX_HistoryRpt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoZoom = TorneNex.HtsZoomApplyMode.TabDisplayToForm;
            this.AxPopupMenuSetting = 3uL;
            this.Controls.Add(this.dtEndTime);
            this.Controls.Add(this.dtStartTime);
            this.Controls.Add(this.labTime);
            this.Controls.Add(this.etime);
            this.Controls.Add(this.stime);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.symb);
            this.Controls.Add(this.flag);
            this.Controls.Add(this.kind);
            this.Controls.Add(this.status);
            this.Controls.Add(this.eday);
            this.Controls.Add(this.sday);
            this.Controls.Add(this.acct);
            this.Controls.Add(this.omkt);
            this.Controls.Add(this.mcod);
            this.Controls.Add(this.gridRpt);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.QueryStartDate);
            this.Controls.Add(this.QueryEndDate);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnField);
            this.Controls.Add(this.btnSelSymb);
            this.Controls.Add(this.comboSymb);
            this.Controls.Add(this.comboAccEx);
            this.Controls.Add(this.comboKind);
            this.Controls.Add(this.comboState);
            this.Controls.Add(this.cbSymb);
            this.Controls.Add(this.labKind);
            this.Controls.Add(this.labSymbName);
            this.Controls.Add(this.comboAcc);
            this.Controls.Add(this.tAxLabel1);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TX_HistoryRpt";
            this.ProxyProp = 1;
            this.Size = new System.Drawing.Size(1234, 365);
            this.TxPath = TorneNex.HTSTxPath.Both;
            this.onBeforeTxSend += new TorneNex.eventTxTransaction(this.TX_HistoryRpt_onBeforeTxSend);
            this.onAfterTxReceive += new TorneNex.eventTxTransaction(this.TX_HistoryRpt_onAfterTxReceive);
            this.menuRpt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRpt)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Designer container that owns menuRpt and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip menuRpt;
        private System.Windows.Forms.ToolStripMenuItem miFieldEditor;
        private System.Windows.Forms.ToolStripMenuItem miExcel;
        private RalvoTia.TAxButton btnRefresh;
        private RalvoTia.TAxButton btnField;
        private RalvoTia.TAxButton btnSelSymb;
        private RalvoTia.TAxComboBox comboSymb;
        private RalvoTia.TAxComboBox comboAccEx;
        private RalvoTia.TAxComboBox comboKind;
        private RalvoTia.TAxComboBox comboState;
        private RalvoTia.TAxCheckBox cbSymb;
        private RalvoTia.TAxLabel labKind;
        private RalvoTia.TAxLabel labSymbName;
        private RalvoTia.TAxGrid gridRpt;
        private RalvoTia.TAxComboBox comboAcc;
        private System.Windows.Forms.DateTimePicker QueryEndDate;
        private System.Windows.Forms.DateTimePicker QueryStartDate;
        private RalvoTia.TAxLabel tAxLabel1;
        private RalvoTia.TAxButton btnExcel;
        /// <summary>
        /// Rts label in the bottom panel that shows the query status, set to the querying text on
        /// each send.
        /// </summary>
        private RalvoTia.TAxLabel emsg;
        /// <summary>
        /// Hidden request fields that onBeforeTxSend fills on every send.
        /// </summary>
        private RalvoTia.TAxLabel mcod;
        private RalvoTia.TAxLabel omkt;
        private RalvoTia.TAxLabel acct;
        private RalvoTia.TAxLabel sday;
        private RalvoTia.TAxLabel eday;
        private RalvoTia.TAxLabel status;
        private RalvoTia.TAxLabel kind;
        private RalvoTia.TAxLabel flag;
        private RalvoTia.TAxLabel symb;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label InquitetimeLabel;
        /// <summary>
        /// Shows the HHmmss time of the last send.
        /// </summary>
        private RalvoTia.TAxLabel InquireTimeValue;
        private RalvoTia.TAxGridTextBoxColumn colcBS;
        private RalvoTia.TAxGridTextBoxColumn colcmbf;
        private RalvoTia.TAxGridTextBoxColumn colTsmsg;
        private RalvoTia.TAxGridTextBoxColumn colAcc;
        private RalvoTia.TAxGridTextBoxColumn colSymName;
        private RalvoTia.TAxGridTextBoxColumn colcnam;
        private RalvoTia.TAxGridTextBoxColumn colKind;
        private RalvoTia.TAxGridTextBoxColumn colsBS;
        private RalvoTia.TAxGridTextBoxColumn colOPrc;
        private RalvoTia.TAxGridTextBoxColumn colAPrc;
        private RalvoTia.TAxGridTextBoxColumn colOQty;
        private RalvoTia.TAxGridTextBoxColumn colDQty;
        private RalvoTia.TAxGridTextBoxColumn colKQty;
        private RalvoTia.TAxGridTextBoxColumn colWQty;
        private RalvoTia.TAxGridTextBoxColumn colOdno;
        private RalvoTia.TAxGridTextBoxColumn colTDate;
        private RalvoTia.TAxGridTextBoxColumn colODate;
        private RalvoTia.TAxGridTextBoxColumn colOTime;
        private RalvoTia.TAxGridTextBoxColumn colDTime;
        private RalvoTia.TAxGridTextBoxColumn colDOdno;
        private RalvoTia.TAxGridTextBoxColumn colOSrc;
        private RalvoTia.TAxGridTextBoxColumn cololin;
        private RalvoTia.TAxGridTextBoxColumn colOSeq;
        private RalvoTia.TAxGridTextBoxColumn colrbno;
        private RalvoTia.TAxGridTextBoxColumn colerrcode;
        private RalvoTia.TAxGridTextBoxColumn colEMsg;
        private System.Windows.Forms.Label msglabel;
        private System.Windows.Forms.Label emsglabel;
        /// <summary>
        /// Hidden HHmm time-range request fields, used only for same-day stock queries.
        /// </summary>
        private RalvoTia.TAxLabel stime;
        private RalvoTia.TAxLabel etime;
        private RalvoTia.TAxLabel labTime;
        /// <summary>
        /// Time pickers that are only visible when the start and end dates match.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtStartTime;
        private System.Windows.Forms.DateTimePicker dtEndTime;
    }
}
