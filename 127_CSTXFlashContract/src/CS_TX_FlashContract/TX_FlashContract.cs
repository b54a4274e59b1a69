/*
 * Shows a symbol's trade-detail records in a grid: a query fills it, and live updates are then
 * applied on top. DStyle is the style set from OptionParams. In the combined styles DMode is the
 * user's detail mode. Together they pick the visible columns, the transaction codes and field ids
 * that MaintainOOP binds, and how the grid's update events rewrite rows. A symbol change passes
 * IsChangeSymbolAllowed and then TxSend. onBeforeTxSend blocks live updates and onAfterTxReceive
 * allows them again, while a background thread feeds queued live lines to the grid. Sort, display
 * mode and microsecond settings go to the per-document TFDoc store when GuidDoc is set, or to the
 * basic-settings XML otherwise.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using TorneNex;
using QuaraNo;
using RalvoTia;

namespace TX_FlashContract
{
    public partial class TX_FlashContract : TAxForm
    {
        #region Class Members

        /// <summary>
        /// Per-document key received through the FLASH.DOCUMENT.NOTICE.GUID notice. While it is
        /// empty, settings, zoom and fonts go through the XML or base-class paths. Once set, they
        /// go to the TFDoc store under "Contract".
        /// </summary>
        private string GuidDoc = string.Empty;
        /// <summary>
        /// Set by onNoticeZoom when the grid is zoomed under a GuidDoc. SaveFontSettings writes the
        /// zoom to TFDoc only while this is true, then clears it.
        /// </summary>
        private bool IsZoomDirty = false;
        /// <summary>
        /// Market-session watcher created only for the Auto style by PrepareContractComponent.
        /// GetDisplayMode reads its Sess flags, so Auto needs it to exist first.
        /// </summary>
        [Browsable(false)]
        private QuaraNo.TAxMktSession MktSess = null;
        /// <summary>
        /// Detail mode chosen inside the combined styles (Normal, Combine or StopTry), set from the
        /// menu, saved settings or SetDisplayStyle. Outside Combine and CombineMark it stays None
        /// and GetDisplayMode ignores it.
        /// </summary>
        [Browsable(false)]
        private DisplayMode DMode = DisplayMode.None;
        /// <summary>
        /// Style configured through the "mode" option; unknown or missing values give Normal.
        /// Almost every layout and binding decision branches on it.
        /// </summary>
        [Browsable(false)]
        private DisplayMode DStyle = DisplayMode.Normal;
        /// <summary>
        /// Background worker that runs RtsUpdateThreadProc. It is started in onInitialize and
        /// aborted in onTxDispose.
        /// </summary>
        [Browsable(false)]
        private Thread TWork;
        /// <summary>
        /// Flags that block live updates. It starts with RtsUpdate set, so live lines are dropped
        /// until the first query reply arrives and onAfterTxReceive clears the flag.
        /// </summary>
        private ModeLocked Locking = ModeLocked.RtsUpdate;
        /// <summary>
        /// Created in onInitialize only when the platform value is "VST" and the style is Combine
        /// or CombineMark. While null, miExcel exports straight from the grid, and TxKeyEx and
        /// onDllOub skip the export path.
        /// </summary>
        private ExportExcel exportExcel;
        #endregion Class Members

        /// <summary>
        /// Only builds the designer controls. Styles, bindings and the worker thread are set up
        /// later in onLoadBasicSettings and onInitialize.
        /// </summary>
        public TX_FlashContract()
        {
            InitializeComponent();
        }

        #region Class Declaration

        /// <summary>
        /// Starts the worker as a highest-priority background thread, named after the form's major
        /// key. A background thread does not keep the process alive on exit. Any failure to create
        /// or start it is swallowed, and then no live lines are applied.
        /// </summary>
        private void RtsUpdateThread()
        {
            try
            {
                if ((TWork = new Thread(RtsUpdateThreadProc)) != null)
                {
                    TWork.IsBackground = true;
                    TWork.Name = "SuperEVTAVIK+.RtsUpdateContract." + GetMajorKey().ToString();
                    TWork.Priority = ThreadPriority.Highest;
                    TWork.Start();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loops forever. Every 50 ms it takes the pending batch from RtsRawQue, but only once a
        /// symbol is set. Exceptions are swallowed so one bad line does not end the loop.
        /// </summary>
        private void RtsUpdateThreadProc()
        {
            while (true)
            {
                try
                {
                    Thread.Sleep(50);
                    if (string.IsNullOrEmpty(SymbSyncCode) == false)
                        RtsUpdate(RtsRawQue.Pop());
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Applies a batch of raw live lines while no query is in flight. Each line has the form
        /// "code\tfields". Parser splits off the code, and only lines whose code equals
        /// SymbSyncCode go to the grid, with the code removed. For example, "ABC\tx" reaches the
        /// grid as "x" only when the synced code is "ABC". While RtsUpdate is locked the whole
        /// batch is discarded, not kept for later.
        /// </summary>
        private void RtsUpdate(List<string> rts)
        {
            if ((Locking & ModeLocked.RtsUpdate) != ModeLocked.RtsUpdate)
            {
                for (int i = 0; i < rts.Count; i++)
                {
                    string raw = rts[i];
                    // Parser takes the text before the first tab and leaves the remainder in raw,
                    // which is what the grid receives.
                    string code = TAxUtility.Parser(ref raw, '\t');
                    if (this.SymbSyncCode.Equals(code))
                    {
                        this.gridContract.RtsUpdate(code, raw);
                    }
                }
            }
            // Cleared in both branches, so a locked period drops its lines rather than replaying
            // them after the reply.
            rts.Clear();
        }

        //RtsRawQue.Pop() 交出的是待處理佇列: 取完再更新
        private void RtsUpdate(System.Collections.Concurrent.ConcurrentQueue<string> que)
        {
            // Takes a snapshot of everything queued so far. Lines queued after the loop ends wait
            // for the next 50 ms pass.
            List<string> rts = new List<string>();
            while (que.TryDequeue(out string raw))
                rts.Add(raw);
            RtsUpdate(rts);
        }

        #endregion

        #region Class Feature

        /// <summary>
        /// Reads OptionParams as '|'-separated name=value entries, for example
        /// "mode=combine|visiblerows=12|fsize=10;9". Names and values are trimmed and lowercased,
        /// and an entry is split at its first '='. Entries without '=' or with unknown names are
        /// ignored. The loop ends only when Parser has used up buf.
        /// </summary>
        private void ParseOptionParams()
        {
            string buf = this.OptionParams;
            while (string.IsNullOrEmpty(buf) == false)
            {
                string entry = TAxUtility.Parser(ref buf, '|');
                int index = entry.IndexOf('=');
                if (index >= 0)
                {
                    string name = entry.Substring(0, index).Trim().ToLower();
                    string value = entry.Substring(index + 1).Trim().ToLower();

                    if (name.Equals("mode"))
                        SetDisplayStyle(value);
                    else if (name.Equals("visiblerows"))
                    {
                        try
                        {
                            // A non-numeric value throws and is swallowed, so VisibleRows keeps
                            // its designer value of 10.
                            this.gridContract.VisibleRows = Convert.ToInt32(value);
                        }
                        catch
                        {
                        }
                    }
                    else if (name.Equals("fsize"))
                        SetFontSize(value);
                }
            }
        }

        /// <summary>
        /// Maps the mode option to DStyle: stoptry, auto, combine, combinemark, and anything else
        /// to Normal. Both combined styles start DMode as Combine; other styles reset it to None.
        /// An empty value leaves both fields unchanged.
        /// </summary>
        private void SetDisplayStyle(string value)
        {
            if (string.IsNullOrEmpty(value) == false)
            {
                value = value.ToLower();
                this.DStyle = value.Equals("stoptry") ? DisplayMode.StopTry
                           : value.Equals("auto") ? DisplayMode.Auto
                           : value.Equals("combine") ? DisplayMode.Combine
                           : value.Equals("combinemark") ? DisplayMode.CombineMark
                           : DisplayMode.Normal
                           ;
                if (this.DStyle == DisplayMode.Combine || this.DStyle == DisplayMode.CombineMark)
                    this.DMode = DisplayMode.Combine;
                else
                    this.DMode = DisplayMode.None;
            }
        }

        /// <summary>
        /// Expects "gridSize;cellSize", for example "10;9". That sets the grid font to 10 pt and
        /// all nine data columns to one shared 9 pt font in colTime's family; colState is not
        /// touched. Fewer than two parts does nothing. If the second number fails to parse, the
        /// grid font has already changed while the columns keep their fonts.
        /// </summary>
        private void SetFontSize(string value)
        {
            string[] size = value.Split(';');
            if (size != null && size.Count() >= 2)
            {
                try
                {
                    this.gridContract.Font = new Font(this.gridContract.Font.FontFamily, Convert.ToSingle(size[0]));

                    Font f = new Font(this.colTime.DefaultCellStyle.Font.FontFamily, Convert.ToSingle(size[1]));
                    this.colTime.DefaultCellStyle.Font = f;
                    this.colBid.DefaultCellStyle.Font = f;
                    this.colAsk.DefaultCellStyle.Font = f;
                    this.colDeal.DefaultCellStyle.Font = f;
                    this.colVol.DefaultCellStyle.Font = f;
                    this.colDiff.DefaultCellStyle.Font = f;
                    this.colRate.DefaultCellStyle.Font = f;
                    this.colTVol.DefaultCellStyle.Font = f;
                    this.colTAmt.DefaultCellStyle.Font = f;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Arranges and flags the columns for the current market and style. Bound columns follow
        /// colTime in display order, each taking the next display index from index. The plain
        /// Combine style skips this method entirely and keeps the designer layout. The Skip,
        /// Visible, EditAttribute and Attributes values set here decide what the grid shows, and
        /// field settings are loaded under FieldSettingExtName.
        /// </summary>
        private void PrepareContractField()
        {
            SymbMarket mkt = SyncMarketActually();
            int index = this.colTime.DisplayIndex + 1;

            if (this.DStyle != DisplayMode.Combine)
            {
                // Index layout: Deal is relabelled 指數 and TVol is relabelled 成交金額. TAmt is shown.
                // Bid, Ask and Vol are skipped and hidden, which drops them from the display
                // sequence.
                if (mkt == SymbMarket.INDEX)
                {
                    this.gridContract.FieldSettingExtName = "_I";

                    this.colState.Skip = true;

                    this.colDeal.DisplayIndex = index++;
                    this.colDeal.Visible = true;
                    this.colDeal.HeaderText = "指數";
                    this.colDeal.Attributes = 5ul;
                    this.colDiff.DisplayIndex = index++;
                    this.colDiff.Visible = true;
                    this.colDiff.EditAttribute = 0;
                    this.colDiff.Attributes = 7ul;
                    this.colRate.DisplayIndex = index++;
                    this.colRate.Visible = true;
                    this.colRate.Attributes = 9ul;
                    this.colTVol.DisplayIndex = index++;
                    this.colTVol.Visible = true;
                    this.colTVol.HeaderText = "成交金額";
                    this.colTVol.Attributes = 1ul;

                    this.colTAmt.DisplayIndex = index++;
                    this.colTAmt.Skip = false;
                    this.colTAmt.Visible = true;
                    this.colTAmt.EditAttribute = 0;
                    this.colTAmt.Attributes = 1ul;

                    this.colBid.Skip = true;
                    this.colBid.Visible = false;
                    this.colBid.EditAttribute = 2;

                    this.colAsk.Skip = true;
                    this.colAsk.Visible = false;
                    this.colAsk.EditAttribute = 2;

                    this.colVol.Skip = true;
                    this.colVol.Visible = false;
                    this.colVol.EditAttribute = 2;
                }
                else
                {
                    // Auto and CombineMark share one unsuffixed field-settings name. Other styles
                    // get a name per market and style. For example, TAIFEX with StopTry gives
                    // "_FSTry", and TWSE with Normal gives "_SNormal".
                    if (this.DStyle == DisplayMode.Auto || this.DStyle == DisplayMode.CombineMark)
                        this.gridContract.FieldSettingExtName = string.Empty;
                    else
                    {
                        string pfx = mkt == SymbMarket.TWSE ? "S"
                                   : mkt == SymbMarket.TAIFEX ? "F"
                                   : mkt == SymbMarket.Option ? "O"
                                   : mkt == SymbMarket.INDEX ? "I"
                                   : mkt == SymbMarket.GreTai ? "R"
                                   : "S";
                        this.gridContract.FieldSettingExtName = $"_{pfx}{(this.DStyle == DisplayMode.StopTry ? "STry" : "Normal")}";
                    }

                    #region Index

                    // The state column is read only in CombineMark. The combined update handlers
                    // use it to find the rows to mark. Plain Combine gets colState unskipped in
                    // MaintainOOP instead.
                    this.colState.Skip = this.DStyle == DisplayMode.CombineMark ? false : true;

                    #endregion Index

                    #region Bid

                    // Fixed order for non-index markets: Bid, Ask, Deal, Diff, Rate, Vol, TVol,
                    // then TAmt when it is shown. Each column also gets its Attributes value back,
                    // because the Index branch or an earlier StopTry pass may have changed it.
                    this.colBid.DisplayIndex = index++;
                    this.colBid.Skip = false;
                    this.colBid.Visible = true;
                    this.colBid.EditAttribute = 0;
                    this.colBid.Attributes = 4101ul;

                    #endregion Bid

                    #region Ask

                    this.colAsk.DisplayIndex = index++;
                    this.colAsk.Skip = false;
                    this.colAsk.Visible = true;
                    this.colAsk.EditAttribute = 0;
                    this.colAsk.Attributes = 4101ul;

                    #endregion Ask

                    #region Deal

                    this.colDeal.DisplayIndex = index++;
                    this.colDeal.Visible = true;
                    this.colDeal.HeaderText = "成交";
                    this.colDeal.Attributes = 5ul;

                    #endregion Deal

                    #region Diff

                    this.colDiff.DisplayIndex = index++;
                    this.colDiff.Visible = true;
                    this.colDiff.EditAttribute = 0;
                    this.colDiff.Attributes = 7ul;

                    #endregion Diff

                    #region Rate

                    this.colRate.DisplayIndex = index++;
                    this.colRate.Visible = true;
                    this.colRate.Attributes = 9ul;

                    #endregion Rate

                    #region Vol

                    this.colVol.DisplayIndex = index++;
                    this.colVol.Skip = false;
                    this.colVol.Visible = true;
                    this.colVol.EditAttribute = 0;
                    this.colVol.Attributes = 9ul;

                    #endregion Vol

                    #region TVol

                    this.colTVol.DisplayIndex = index++;
                    this.colTVol.Visible = true;
                    this.colTVol.HeaderText = "成交量";
                    this.colTVol.Attributes = 4097ul;

                    #endregion TVol

                    #region TAmt

                    // Options never show TAmt. In StopTry they also OR the 4096 bit onto five
                    // columns, on top of the base values just assigned above.
                    if (mkt == SymbMarket.Option)
                    {
                        this.colTAmt.Skip = true;
                        this.colTAmt.Visible = false;
                        this.colTAmt.EditAttribute = 2;
                        if (this.DStyle == DisplayMode.StopTry)
                        {
                            this.colDeal.Attributes |= 4096ul;
                            this.colDiff.Attributes |= 4096ul;
                            this.colRate.Attributes |= 4096ul;
                            this.colVol.Attributes |= 4096ul;
                            this.colTVol.Attributes |= 4096ul;
                        }
                    }
                    else if (mkt == SymbMarket.GreTai || (this.DStyle == DisplayMode.StopTry && mkt == SymbMarket.TAIFEX))
                    {
                        this.colTAmt.Skip = true;
                        this.colTAmt.Visible = false;
                        this.colTAmt.EditAttribute = 2;
                    }
                    else
                    {
                        this.colTAmt.DisplayIndex = index++;
                        this.colTAmt.Skip = false;
                        this.colTAmt.Attributes = 4097ul;
                        // Under Auto, TAmt keeps its display slot but starts hidden with
                        // EditAttribute 1. In the other styles it is shown with EditAttribute 0.
                        if (this.DStyle == DisplayMode.Auto)
                        {
                            this.colTAmt.Visible = false;
                            this.colTAmt.EditAttribute = 1;
                        }
                        else
                        {
                            this.colTAmt.Visible = true;
                            this.colTAmt.EditAttribute = 0;
                        }
                    }

                    #endregion TAmt
                }
            }
        }

        /// <summary>
        /// Sets up the context menu, and the Auto session watcher, for the current market and
        /// style. The microsecond item is shown only for TWSE, TAIFEX and Option, and StopTry hides
        /// it again. The sort and display-mode combos show only in the combined styles. Setting a
        /// combo's SelectedIndex here raises SelectedIndexChanged when the index changes, which
        /// runs that handler and its TxSend.
        /// </summary>
        private void PrepareContractComponent()
        {
            SymbMarket mkt = SyncMarketActually();

            this.miSort.Visible = false;
            this.miMicrosecond.Visible = mkt == SymbMarket.TWSE
                                      || mkt == SymbMarket.TAIFEX
                                      || mkt == SymbMarket.Option
                                      ;

            if (this.DStyle == DisplayMode.Combine || this.DStyle == DisplayMode.CombineMark)
            {
                this.miSort.Visible = true;
                if (this.miSort.SelectedIndex < 0)
                    this.miSort.SelectedIndex = 0;
                this.miDspMode.Visible = true;
                // Selects the combo entry for DMode: Normal is 0, StopTry is 2, and Combine or any
                // other value is 1. onInitialize first calls this and then removes the third
                // entry.
                this.miDspMode.SelectedIndex = this.DMode == DisplayMode.Normal ? 0
                                             : this.DMode == DisplayMode.StopTry ? 2
                                             : 1
                                             ;
            }
            else if (this.DStyle == DisplayMode.Auto)
            {
                // Creates the hidden session watcher only once and adds it to Controls. Later
                // market changes just update its market. It is subscribed to the main screen and
                // given a transaction key only when a main screen exists.
                if (this.MktSess == null)
                {
                    this.MktSess = new TAxMktSession()
                    {
                        Name = "MktSess",
                        Size = new System.Drawing.Size(212, 49),
                        Location = new System.Drawing.Point(50, 34),
                        Visible = false,
                        SymbSyncMarket = mkt,
                    };
                    this.MktSess.onMarketSessionChanged += MktSess_onMarketSessionChanged;
                    this.Controls.Add(this.MktSess);

                    TAxScreen mainScreen = this.GetMainScreen();
                    if (mainScreen != null)
                    {
                        mainScreen.SubscribeEx(this.MktSess);
                        this.MktSess.AxHwnd = mainScreen.AxHwnd;
                        this.MktSess.TxKey = this.MktSess.TxKeyRequest();
                    }
                }
                else
                    this.MktSess.SymbSyncMarket = mkt;
            }
            else if (this.DStyle == DisplayMode.StopTry)
                this.miMicrosecond.Visible = false;
        }

        /// <summary>
        /// Loads the operation settings and grid field settings from the basic-settings XML, but
        /// only without a GuidDoc. With a GuidDoc, onMiscNotice loads them from TFDoc instead.
        /// </summary>
        private void DynaLoadSettings()
        {
            if (string.IsNullOrEmpty(this.GuidDoc))
            {
                LoadOperationSetting();
                this.gridContract.LoadFieldSettings();
            }
        }

        /// <summary>
        /// Reads the Sort, DspMode and Microsecond attributes from
        /// Setting/{XmlPathBasicSettings}/{Name}, only for TWSE, TAIFEX and Option. Sort goes
        /// through SetSortMode and Microsecond through SetMicrosecond, which rebinds fields. A
        /// DspMode attribute makes the mode combo visible even outside the combined styles.
        /// </summary>
        private void LoadOperationSetting()
        {
            SymbMarket mkt = SyncMarketActually();
            if (mkt == SymbMarket.TWSE
            || mkt == SymbMarket.TAIFEX
            || mkt == SymbMarket.Option)
            {
                XmlDocument xmlDoc = this.GetMainScreen().XmlDocBasicSettings;
                if (xmlDoc != null)
                {
                    string xmlPath = string.Format("Setting/{0}/{1}", XmlPathBasicSettings, this.Name);
                    XmlNode nodeParent = TAxUtility.TrySelectXmlNode(xmlDoc, xmlDoc, xmlPath, false);
                    if (nodeParent != null)
                    {
                        string attrVal;
                        if (TAxUtility.TryGetXmlNodeAttr(nodeParent, "Sort", out attrVal))
                            this.SetSortMode(attrVal);
                        if (TAxUtility.TryGetXmlNodeAttr(nodeParent, "DspMode", out attrVal))
                        {
                            this.miDspMode.Visible = true;
                            try
                            {
                                // Enum.TryParse writes straight into DMode. It matches member
                                // names case-sensitively, so saved values such as "Combine"
                                // round-trip. On a failed parse it stores default(DisplayMode).
                                Enum.TryParse(attrVal, out this.DMode);
                            }
                            catch { }
                        }
                        if (TAxUtility.TryGetXmlNodeAttr(nodeParent, "Microsecond", out attrVal))
                            this.SetMicrosecond("true".Equals(attrVal.ToLower()));
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of DynaLoadSettings: without a GuidDoc it writes the operation and field settings
        /// to the basic-settings XML.
        /// </summary>
        private void DynaSaveSettings()
        {
            if (string.IsNullOrEmpty(this.GuidDoc))
            {
                SaveOperationSetting();
                this.gridContract.SaveFieldSettings();
            }
        }

        /// <summary>
        /// Writes the settings for TWSE, TAIFEX and Option under
        /// Setting/{XmlPathBasicSettings}/{Name}. The section element is created under the document
        /// element when it is missing. The combined styles save Sort, DspMode and Microsecond;
        /// StopTry saves nothing; other styles save only Microsecond. Sort is "Asce" only when
        /// SortDir is 1, so a SortDir of 0 or 2 saves as "Desc".
        /// </summary>
        private void SaveOperationSetting()
        {
            SymbMarket mkt = SyncMarketActually();
            if (mkt == SymbMarket.TWSE
            || mkt == SymbMarket.TAIFEX
            || mkt == SymbMarket.Option)
            {
                XmlDocument xmlDoc = this.GetMainScreen().XmlDocBasicSettings;
                if (xmlDoc != null)
                {
                    XmlNode xmlParent = xmlDoc.SelectSingleNode($"Setting/{XmlPathBasicSettings}");
                    if (xmlParent == null)
                    {
                        xmlParent = xmlDoc.CreateNode("element", XmlPathBasicSettings, "");
                        if (xmlParent != null)
                            xmlDoc.DocumentElement.AppendChild(xmlParent);
                    }
                    if (xmlParent != null)
                    {
                        XmlNode nodeParent = TAxUtility.TrySelectXmlNode(xmlDoc, xmlParent, this.Name, true);
                        if (nodeParent != null)
                        {
                            if (this.DStyle == DisplayMode.Combine || this.DStyle == DisplayMode.CombineMark)
                            {
                                TAxUtility.TrySetXmlNodeAttr(xmlDoc, nodeParent, "Sort", this.gridContract.SortDir.Equals((byte)1) ? "Asce" : "Desc");
                                TAxUtility.TrySetXmlNodeAttr(xmlDoc, nodeParent, "DspMode", this.DMode.ToString());
                                TAxUtility.TrySetXmlNodeAttr(xmlDoc, nodeParent, "Microsecond", this.miMicrosecond.Checked.ToString());
                            }
                            else
                            {
                                if (this.DStyle != DisplayMode.StopTry)
                                    TAxUtility.TrySetXmlNodeAttr(xmlDoc, nodeParent, "Microsecond", this.miMicrosecond.Checked.ToString());
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Binds the form and grid to the transaction codes and field ids for the current market
        /// and effective display mode. It also sets the symbol label's id and enables or disables
        /// the microsecond item. Combine rebinds with multi ids and reads the state column; StopTry
        /// uses the alternate field set. It runs before every send and after each microsecond
        /// change. Markets not listed are left bound as before.
        /// </summary>
        private void MaintainOOP()
        {
            SymbMarket mkt = SyncMarketActually();
            if (mkt == SymbMarket.TWSE)
            {
                this.inSymb.TxId = "1011";
                switch (GetDisplayMode())
                {
                    case DisplayMode.Combine:
                        miMicrosecond.Enabled = true;
                        this.MaintainOOPNormal("pibopoop", "6330", true);
                        this.colState.Skip = false;
                        break;

                    case DisplayMode.StopTry:
                        // The item is disabled before MaintainOOPStopTry runs. Because that method
                        // needs Enabled for the microsecond id, StopTry reached from here always
                        // binds the time column to "2523".
                        miMicrosecond.Enabled = false;
                        this.MaintainOOPStopTry("pibofoop", "4900");
                        this.colState.Skip = true;
                        break;

                    default:
                        miMicrosecond.Enabled = true;
                        this.MaintainOOPNormal("pibopoop", "6310");
                        this.colState.Skip = true;
                        break;
                }
            }
            else if (mkt == SymbMarket.TAIFEX)
            {
                this.inSymb.TxId = "31011";
                switch (GetDisplayMode())
                {
                    case DisplayMode.Combine:
                        miMicrosecond.Enabled = true;
                        this.MaintainOOPNormal("pibopoop", "36330", true);
                        this.colState.Skip = false;
                        break;

                    case DisplayMode.StopTry:
                        // TAIFEX StopTry skips TAmt, matching the hidden TAmt column set by
                        // PrepareContractField. Other TAIFEX modes read it again.
                        this.colTAmt.Skip = true;
                        miMicrosecond.Enabled = false;               
                        this.MaintainOOPStopTry("pibofoop", "34310");
                        this.colState.Skip = true;
                        break;

                    default:
                        this.colTAmt.Skip = false;
                        miMicrosecond.Enabled = true;
                        this.MaintainOOPNormal("pibopoop", "36310");
                        this.colState.Skip = true;
                        break;
                }
            }
            else if (mkt == SymbMarket.Option)
            {
                this.inSymb.TxId = "41011";
                switch (GetDisplayMode())
                {
                    case DisplayMode.Combine:
                        miMicrosecond.Enabled = true;
                        this.MaintainOOPNormal("pibopoop", "46330", true);
                        this.colState.Skip = false;
                        break;

                    case DisplayMode.StopTry:
                        miMicrosecond.Enabled = false;
                        this.MaintainOOPStopTry("pibofoop", "44999");
                        this.colState.Skip = true;
                        break;

                    default:
                        miMicrosecond.Enabled = true;
                        this.MaintainOOPNormal("pibopoop", "46000");
                        this.colState.Skip = true;
                        break;
                }
            }
            else if (mkt == SymbMarket.INDEX)
            {
                this.inSymb.TxId = "21011";
                this.MaintainOOPNormal("pibopoop", "26000");
                // Runs after the normal binding, so it overwrites colTVol's "2133" for the index
                // market.
                this.MaintainOOPId(colTVol, "2129");
            }
            else if (mkt == SymbMarket.GreTai)
            {
                this.inSymb.TxId = "71011";
                this.MaintainOOPNormal("poopflds", "76310");
            }
        }

        /// <summary>
        /// Gives the effective mode. The combined styles return DMode as stored, which can be None.
        /// Normal returns Normal and StopTry returns StopTry. Auto follows the session watcher's
        /// flags, and Normal wins when both flags are set. Auto with neither flag, or any other
        /// style, falls back to Normal. In Auto, MktSess must already exist.
        /// </summary>
        private DisplayMode GetDisplayMode()
        {
            if (this.DStyle == DisplayMode.Combine || this.DStyle == DisplayMode.CombineMark)
                return this.DMode;
            else if (this.DStyle == DisplayMode.Normal
                 || (this.DStyle == DisplayMode.Auto && this.MktSess.Sess.HasFlag(MktSession.Normal)))
                return DisplayMode.Normal;
            else if (this.DStyle == DisplayMode.StopTry
                 || (this.DStyle == DisplayMode.Auto && this.MktSess.Sess.HasFlag(MktSession.Stop)))
                return DisplayMode.StopTry;
            return DisplayMode.Normal;
        }

        /// <summary>
        /// Sets the transaction code and grid id, then binds each column to its primary field id.
        /// MaintainOOPId clears every TxIdMulti on the way. With multi, each column then gets
        /// "primary;alternate", for example colBid "2135;2535", so combined results carry both
        /// sets.
        /// </summary>
        private void MaintainOOPNormal(string txcode, string gid, bool multi = false)
        {
            SymbMarket mkt = SyncMarketActually();
            this.TxCode = txcode;
            this.gridContract.TxId = gid;
            // The microsecond time id "2188" applies only in TWSE, TAIFEX or Option with the item
            // checked; otherwise it is "2123". The multi branch below picks "2588" or "2523" the
            // same way.
            MaintainOOPId(this.colTime, (mkt == SymbMarket.TWSE
                                      || mkt == SymbMarket.TAIFEX
                                      || mkt == SymbMarket.Option)
                                      && this.miMicrosecond.Checked ? "2188" : "2123");
            MaintainOOPId(this.colBid, "2135");
            MaintainOOPId(this.colAsk, "2136");
            MaintainOOPId(this.colDeal, "2124");
            MaintainOOPId(this.colVol, "2128");
            MaintainOOPId(this.colDiff, "2125");
            MaintainOOPId(this.colRate, "2126");
            MaintainOOPId(this.colTVol, "2133");
            MaintainOOPId(this.colTAmt, "2134");
            if (multi)
            {
                this.colTime.TxIdMulti = $"{this.colTime.TxId};" + ((mkt == SymbMarket.TWSE
                                                               || mkt == SymbMarket.TAIFEX
                                                               || mkt == SymbMarket.Option)
                                                               && this.miMicrosecond.Checked ? "2588" : "2523");
                this.colBid.TxIdMulti = $"{this.colBid.TxId};2535";
                this.colAsk.TxIdMulti = $"{this.colAsk.TxId};2536";
                this.colDeal.TxIdMulti = $"{this.colDeal.TxId};2524";
                this.colVol.TxIdMulti = $"{this.colVol.TxId};2528";
                this.colDiff.TxIdMulti = $"{this.colDiff.TxId};2525";
                this.colRate.TxIdMulti = $"{this.colRate.TxId};2526";
                this.colTVol.TxIdMulti = $"{this.colTVol.TxId};2533";
                this.colTAmt.TxIdMulti = $"{this.colTAmt.TxId};2534";
            }
        }

        /// <summary>
        /// Binds all columns directly to the alternate field ids with no multi ids. The microsecond
        /// time id also needs the item to be enabled.
        /// </summary>
        private void MaintainOOPStopTry(string txcode, string gid)
        {
            SymbMarket mkt = SyncMarketActually();
            this.TxCode = txcode;
            this.gridContract.TxId = gid;
            MaintainOOPId(this.colTime, (mkt == SymbMarket.TWSE
                                      || mkt == SymbMarket.TAIFEX
                                      || mkt == SymbMarket.Option)
                                      && (this.miMicrosecond.Enabled && this.miMicrosecond.Checked) ? "2588" : "2523");
            MaintainOOPId(this.colBid, "2535");
            MaintainOOPId(this.colAsk, "2536");
            MaintainOOPId(this.colDeal, "2524");
            MaintainOOPId(this.colVol, "2528");
            MaintainOOPId(this.colDiff, "2525");
            MaintainOOPId(this.colRate, "2526");
            MaintainOOPId(this.colTVol, "2533");
            MaintainOOPId(this.colTAmt, "2534");
        }

        /// <summary>
        /// A null column is ignored. Otherwise both ids are overwritten, so calling it without
        /// txid_multi clears any earlier multi binding.
        /// </summary>
        private void MaintainOOPId(TAxGridTextBoxColumn col, string txid, string txid_multi = "")
        {
            if (col != null)
            {
                col.TxId = txid;
                col.TxIdMulti = txid_multi;
            }
        }

        /// <summary>
        /// Guards ChangeSymbol. It rejects the change when SyncSymbol fails or symb is empty. It
        /// also rejects a repeat of the current symbol while timerTx runs, which ignores duplicates
        /// within the timer's 1000 ms interval. On success it stops the timer so ChangeSymbol can
        /// restart it.
        /// </summary>
        private bool IsChangeSymbolAllowed(string code, string symb)
        {
            if (this.SyncSymbol(code) == false)
                return false;
            if (string.IsNullOrEmpty(symb))
                return false;
            if (this.SymbSyncCode.Equals(symb) && this.timerTx.Enabled == true)
                return false;
            this.timerTx.Enabled = false;
            return true;
        }

        #region OubUpdate

        /// <summary>
        /// Combine-style post-processing of a query result. For each row whose state cell holds the
        /// raw value "1", it adds a full-width asterisk to the time and blanks the total volume and
        /// amount. Column Index, not DisplayIndex, selects the cell, and each lookup is
        /// bounds-checked against the row's cell count.
        /// </summary>
        private void OubUpdateCombine(TAxDataSource source)
        {
            foreach (SSDCollection item in source)
            {
                if (this.colState.Index < item.Count)
                {
                    SSData state = item[this.colState.Index];
                    if (state != null && state.Raw.Equals("1"))
                    {
                        if (this.colTime.Index < item.Count)
                        {
                            SSData timeval = item[this.colTime.Index];
                            // The IndexOf check keeps the asterisk from being added twice when the
                            // same row passes through again.
                            if (timeval != null && timeval.Value.IndexOf('＊') < 0)
                                timeval.Value = timeval.Value + '＊';
                        }
                        if (this.colTVol.Index < item.Count)
                        {
                            SSData tvol = item[this.colTVol.Index];
                            if (tvol != null)
                                tvol.Value = string.Empty;
                        }
                        if (this.colTAmt.Index < item.Count)
                        {
                            SSData tamt = item[this.colTAmt.Index];
                            if (tamt != null)
                                tamt.Value = string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// CombineMark post-processing of marked rows. Instead of an asterisk, it gives each bound
        /// cell the Bg191 background. The total volume and amount cells are also blanked. A cell
        /// keeps its own background if one is already set; only -1, meaning none, is replaced.
        /// </summary>
        private void OubUpdateCombineMark(TAxDataSource source)
        {
            foreach (SSDCollection item in source)
            {
                if (this.colState.Index < item.Count)
                {
                    SSData state = item[this.colState.Index];
                    if (state != null && state.Raw.Equals("1"))
                    {
                        if (this.colTime.Index < item.Count)
                        {
                            SSData timeval = item[this.colTime.Index];
                            if (timeval != null)
                                timeval.Bg = ((int)timeval.Bg != -1) ? timeval.Bg : HTSColorIndex.Bg191;
                        }
                        if (this.colBid.Index < item.Count)
                        {
                            SSData bidval = item[this.colBid.Index];
                            if (bidval != null)
                                bidval.Bg = ((int)bidval.Bg != -1) ? bidval.Bg : HTSColorIndex.Bg191;
                        }
                        if (this.colAsk.Index < item.Count)
                        {
                            SSData askval = item[this.colAsk.Index];
                            if (askval != null)
                                askval.Bg = ((int)askval.Bg != -1) ? askval.Bg : HTSColorIndex.Bg191;
                        }
                        if (this.colDeal.Index < item.Count)
                        {
                            SSData dealval = item[this.colDeal.Index];
                            if (dealval != null)
                                dealval.Bg = ((int)dealval.Bg != -1) ? dealval.Bg : HTSColorIndex.Bg191;
                        }
                        if (this.colDiff.Index < item.Count)
                        {
                            SSData diffval = item[this.colDiff.Index];
                            if (diffval != null)
                                diffval.Bg = ((int)diffval.Bg != -1) ? diffval.Bg : HTSColorIndex.Bg191;
                        }
                        if (this.colRate.Index < item.Count)
                        {
                            SSData rateval = item[this.colRate.Index];
                            if (rateval != null)
                                rateval.Bg = ((int)rateval.Bg != -1) ? rateval.Bg : HTSColorIndex.Bg191;
                        }
                        if (this.colVol.Index < item.Count)
                        {
                            SSData volval = item[this.colVol.Index];
                            if (volval != null)
                                volval.Bg = ((int)volval.Bg != -1) ? volval.Bg : HTSColorIndex.Bg191;
                        }
                        if (this.colTVol.Index < item.Count)
                        {
                            SSData tvol = item[this.colTVol.Index];
                            if (tvol != null)
                            {
                                tvol.Value = string.Empty;
                                tvol.Bg = ((int)tvol.Bg != -1) ? tvol.Bg : HTSColorIndex.Bg191;
                            }
                        }
                        if (this.colTAmt.Index < item.Count)
                        {
                            SSData tamt = item[this.colTAmt.Index];
                            if (tamt != null)
                            {
                                tamt.Value = string.Empty;
                                tamt.Bg = ((int)tamt.Bg != -1) ? tamt.Bg : HTSColorIndex.Bg191;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Combine-style handling of one live field by id. The alternate time ids get an asterisk,
        /// and the alternate total volume and amount ids are blanked. Primary ids pass unchanged,
        /// so only alternate-set updates are marked.
        /// </summary>
        private void RtsUpdateCombine(string TxId, SSData RtsData)
        {
            if (TxId.Equals("2523") || TxId.Equals("2588"))
            {
                RtsData.Value = $"{RtsData.Value}＊";
            }
            else if (TxId.Equals("2533") || TxId.Equals("2534"))
                RtsData.Value = string.Empty;
        }

        /// <summary>
        /// CombineMark version for live fields: the same alternate ids get the Bg191 background
        /// unless they already have one, and the totals are also blanked.
        /// </summary>
        private void RtsUpdateCombineMark(string TxId, SSData RtsData)
        {
            if (TxId.Equals("2523") || TxId.Equals("2588") // 成交時間
             || TxId.Equals("2535") // 最優買價
             || TxId.Equals("2536") // 最優賣價
             || TxId.Equals("2524") // 成交價格
             || TxId.Equals("2528") // 成交單量
             || TxId.Equals("2525") // 成交漲跌
             || TxId.Equals("2526") // 成交漲跌幅
            )
            {
                RtsData.Bg = ((int)RtsData.Bg != -1) ? RtsData.Bg : HTSColorIndex.Bg191;
            }
            else if (TxId.Equals("2533") || TxId.Equals("2534")) // 成交總量 成交總值
            {
                RtsData.Value = string.Empty;
                RtsData.Bg = ((int)RtsData.Bg != -1) ? RtsData.Bg : HTSColorIndex.Bg191;
            }
        }

        #endregion OubUpdate

        /// <summary>
        /// With the document's QSDIY option on, it turns off the system palette and pushes a fixed
        /// palette into the grid. The palette is light when WholeStyle is "White" and dark
        /// otherwise. Bg191 is the mark color used by CombineMark. Otherwise it turns the system
        /// palette back on and reapplies it through onDllSetPal.
        /// </summary>
        private void ChangeDisplayPalette()
        {
            if (IsQColorDIY())
            {
                // 系統調色關閉
                this.SysPalette = false;

                // White 的時候淺色，其他的視為黑色
                bool whitestyle = WholeStyle().Equals("White");

                // 設定畫面元件顏色
                Dictionary<HTSColorIndex, Color> palette = new Dictionary<HTSColorIndex, Color>()
                {
                    {HTSColorIndex.Bg6,     Color.FromArgb(255,   0,   0)}, // 漲或量價 紅色
                    {HTSColorIndex.Bg7,     whitestyle ? Color.FromArgb( 51, 153,   0) : Color.FromArgb(  0, 192,   0)}, // 跌或價格 綠色
                    {HTSColorIndex.Bg8,     whitestyle ? Color.FromArgb(  0,   0,   0) : Color.FromArgb(255, 255, 255)}, // 名稱 白色|黑色
                    {HTSColorIndex.Bg140,   whitestyle ? Color.FromArgb(255, 255, 255) : Color.FromArgb(  0,   0,   0)}, // 背景色 黑色|白色
                    {HTSColorIndex.Bg151,   whitestyle ? Color.FromArgb(255, 255, 255) : Color.FromArgb(  0,   0,   0)}, // 背景色 黑色|白色
                    {HTSColorIndex.Bg152,   whitestyle ? Color.FromArgb(249, 249, 249) : Color.FromArgb( 30,  30,  30)}, // 背景色 灰色
                    {HTSColorIndex.Bg191,   whitestyle ? Color.FromArgb(254, 255, 236) : Color.FromArgb( 61,  61,  61)}, // 背景色 黃色
                    {HTSColorIndex.Bg146,   whitestyle ? Color.FromArgb(234, 236, 235) : Color.FromArgb(  0,   0, 255)}, // 背景色 藍色
                    {HTSColorIndex.Bg21,    whitestyle ? Color.FromArgb(175, 175, 175) : Color.FromArgb(102, 102, 102)}, // 邊線 灰色
                };
                this.gridContract.ManualUpdatePalette(palette);
            }
            else
            {
                this.SysPalette = true;
                this.onDllSetPal();
            }
        }

        /// <summary>
        /// True only when the TFDoc store is available, GuidDoc is set, and its menu entry QSDIY is
        /// true. Without a GuidDoc this is always false.
        /// </summary>
        private bool IsQColorDIY()
        {
            if (this.AxisCode != null && this.AxisCode.TFDoc != null && !string.IsNullOrEmpty(this.GuidDoc))
                return this.AxisCode.TFDoc.GetNodeValue(this.GuidDoc, TFSetCategory.Menu.GetStringValue(), TFSetCategory.Ts_psys.GetStringValue(), "QSDIY", false);
            return false;
        }

        /// <summary>
        /// The document's WholeStyle value, defaulting to "Black" when missing or without a
        /// GuidDoc.
        /// </summary>
        private string WholeStyle()
        {
            if (this.AxisCode != null && this.AxisCode.TFDoc != null && !string.IsNullOrEmpty(this.GuidDoc))
                return this.AxisCode.TFDoc.GetNodeValue(this.GuidDoc, TFSetCategory.Menu.GetStringValue(), TFSetCategory.Ts_psys.GetStringValue(), "WholeStyle", "Black");
            else
                return "Black";
        }

        /// <summary>
        /// Opens the grid's column editor. Changed columns are saved at once to TFDoc under
        /// "Contract" only when a GuidDoc is present. Without a GuidDoc nothing is saved here.
        /// </summary>
        private void ColumnEditor()
        {
            this.gridContract.ShowColumnEditor();
            if (this.gridContract.IsColumnDirty)
            {
                if (!string.IsNullOrEmpty(this.GuidDoc))
                {
                    if (this.AxisCode != null && this.AxisCode.TFDoc != null)
                    {
                        if (this.gridContract.IsColumnDirty == true)
                            this.gridContract.SaveFieldSettings(this.AxisCode.TFDoc, this.GuidDoc, "Contract");
                    }
                }
            }
        }

        /// <summary>
        /// Saved sort direction from TFDoc Contract/Misc, with "Desc" as the default, including
        /// when there is no GuidDoc.
        /// </summary>
        private string SortMode()
        {
            if (this.AxisCode != null && this.AxisCode.TFDoc != null && !string.IsNullOrEmpty(this.GuidDoc))
                return this.AxisCode.TFDoc.GetNodeValue(this.GuidDoc, "Contract", "Misc", "Sort", "Desc");
            return "Desc";
        }

        /// <summary>
        /// Only the exact string "Asce" gives ascending: SortDir 1, the UpdateImmediateStop live
        /// mode, and combo index 1. Any other text, such as "asce" or "Desc", gives SortDir 2,
        /// UpdateImmediateWait and index 0. Changing the combo index raises
        /// miSort_SelectedIndexChanged, which calls back here once and then sends a query.
        /// </summary>
        private void SetSortMode(string dir)
        {
            if (dir.Equals("Asce"))
            {
                this.gridContract.SortDir = 1;
                this.gridContract.RtsUpdateMode = HTSRtsMode.UpdateImmediateStop;
                if (this.miSort.SelectedIndex != 1)
                    this.miSort.SelectedIndex = 1;
            }
            else
            {
                this.gridContract.SortDir = 2;
                this.gridContract.RtsUpdateMode = HTSRtsMode.UpdateImmediateWait;
                if (this.miSort.SelectedIndex != 0)
                    this.miSort.SelectedIndex = 0;
            }
            // 增加刷新速度的時候通知 Home 分頁同時執行
            if (this.DStyle == DisplayMode.CombineMark)
            {
                // Only CombineMark announces the change. Receivers act on
                // TX.CONTRACT.CHANGE.SORT.MODE in onMiscNotice.
                this.TxMessageBroadcast("FLASH.CONTRACT.CHANGE.SORT.MODE", dir);
            }
        }

        /// <summary>
        /// Applies the saved DspMode from TFDoc. The "none" default returns without touching DMode
        /// or the menu. A saved value is parsed into DMode, the combo is shown, and
        /// PrepareContractComponent moves the combo to match. Exceptions are swallowed.
        /// </summary>
        private void SetDisplayMode()
        {
            if (this.AxisCode != null && this.AxisCode.TFDoc != null && !string.IsNullOrEmpty(this.GuidDoc))
            {
                try
                {
                    string mode = this.AxisCode.TFDoc.GetNodeValue(this.GuidDoc, "Contract", "Misc", "DspMode", "none");
                    if (mode.Equals("none"))
                        return;
                    Enum.TryParse(mode, out this.DMode);
                    this.miDspMode.Visible = true;
                    this.PrepareContractComponent();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// True only when the saved Microsecond value is "true" in any letter case. It is false
        /// without a GuidDoc.
        /// </summary>
        private bool IsMicrosecondMode()
        {
            if (this.AxisCode != null && this.AxisCode.TFDoc != null && !string.IsNullOrEmpty(this.GuidDoc))
                return "true".Equals(this.AxisCode.TFDoc.GetNodeValue(this.GuidDoc, "Contract", "Misc", "Microsecond", "false").ToLower());
            return false;
        }

        /// <summary>
        /// Sets the check mark and rebinds fields through MaintainOOP so the time column uses the
        /// matching id. It sends no query itself; miMicrosecond_Click and the microsecond notice
        /// call TxSend afterwards.
        /// </summary>
        private void SetMicrosecond(bool enabled)
        {
            this.miMicrosecond.Checked = enabled;
            this.MaintainOOP();
            // 增加刷新速度的時候通知 Home 分頁同時執行
            if (this.DStyle == DisplayMode.CombineMark)
            {
                this.TxMessageBroadcast("FLASH.CONTRACT.CHANGE.MICROSECOND.MODE", this.miMicrosecond.Checked.ToString());
            }
        }

        /// <summary>
        /// Switches between the CombineMark and Normal styles when another form asks. Each message
        /// must match exactly, and a style that is already active is not reset. Other messages are
        /// ignored. Only DStyle, DMode and the combo's visibility change here; columns and bindings
        /// are not rebuilt.
        /// </summary>
        private void ChangeShowMode(string msg)
        {
            if ("CombineMark".Equals(msg))
            {
                if (this.DStyle != DisplayMode.CombineMark)
                {
                    this.SetDisplayStyle(msg.ToLower());
                    this.miDspMode.Visible = true;
                }
            }
            else if ("Normal".Equals(msg))
            {
                if (this.DStyle != DisplayMode.Normal)
                {
                    this.SetDisplayStyle(msg.ToLower());
                    this.miDspMode.Visible = false;
                }
            }
        }

        #endregion Class Feature

        #region overrides

        /// <summary>
        /// Option parameters are applied, and columns laid out, before the base class processes the
        /// basic settings.
        /// </summary>
        public override void onLoadBasicSettings(string nodeParent, XmlDocument xmlDoc)
        {
            ParseOptionParams();
            this.PrepareContractField();
            base.onLoadBasicSettings(nodeParent, xmlDoc);
        }

        /// <summary>
        /// Order matters: the menu is set up before the base initialisation and the merge of the
        /// shared edit items. Fields are bound before the worker starts. The third display-mode
        /// entry is removed after PrepareContractComponent has used it, so users can pick only
        /// entries 0 and 1.
        /// </summary>
        public override void onInitialize()
        {
            this.PrepareContractComponent();
            base.onInitialize();
            this.PopupMenuMergeTo(ref menuContract, PopupMenuMergeInfo.Edit, 0);
            this.MaintainOOP();
            this.miDspMode.Items.RemoveAt(2);

            RtsUpdateThread();

            if (Pop("PUBLIC_PF") == "VST" && (this.DStyle == DisplayMode.Combine || this.DStyle == DisplayMode.CombineMark))
            {
                this.exportExcel = new ExportExcel(this);
            }
        }

        /// <summary>
        /// Overridden to do nothing, so the base behaviour does not run.
        /// </summary>
        public override void onProxyAlert()
        {
        }

        /// <summary>
        /// After the guard passes, timerTx restarts its one-second window. In Auto, the symbol goes
        /// to the session watcher, whose session-change event triggers the query. Other styles send
        /// the query at once. The method always returns null.
        /// </summary>
        public override object ChangeSymbol(string code, string symb, string name)
        {
            if (this.IsChangeSymbolAllowed(code, symb))
            {
                base.ChangeSymbol(code, symb, name);
                this.timerTx.Enabled = true; // 發生交易
                if (this.DStyle == DisplayMode.Auto)
                    this.MktSess.ChangeSymbol(code, symb, name);
                else
                    TxSend();
            }
            return null;
        }

        /// <summary>
        /// Saves the current market's settings before the base call. After the base call it lays
        /// out the columns, loads the saved settings and rebuilds the menu. Each step reads the
        /// market through SyncMarketActually, so this order keeps saving and loading on their own
        /// market.
        /// </summary>
        public override void DynaChangeMarket(SymbMarket mkt)
        {
            this.DynaSaveSettings();
            base.DynaChangeMarket(mkt);

            this.PrepareContractField();

            this.DynaLoadSettings();
            this.PrepareContractComponent();
        }

        /// <summary>
        /// Dispatches notices by id. The GUID notice switches the form to the per-document TFDoc
        /// store. Other ids apply palette, zoom, focus registration, sort, microsecond,
        /// display-mode and base-style changes. Every branch returns null.
        /// </summary>
        public override object onMiscNotice(string id, object message)
        {
            if (id.Equals("FLASH.DOCUMENT.NOTICE.GUID"))
            {
                this.GuidDoc = message as string;
                if (this.AxisCode != null && this.AxisCode.TFDoc != null && !string.IsNullOrEmpty(this.GuidDoc))
                {
                    // Under a document the form stops auto-zooming itself. The grid's own zoom is
                    // loaded from TFDoc and later saved by SaveFontSettings.
                    this.AutoZoom = HtsZoomApplyMode.NEVER;
                    this.gridContract.LoadFieldSettings(this.AxisCode.TFDoc, this.GuidDoc, "Contract");
                    this.gridContract.ZoomLoad(this.AxisCode.TFDoc, this.GuidDoc, "Contract");
                    SymbMarket mkt = SyncMarketActually();
                    if (mkt == SymbMarket.TWSE || mkt == SymbMarket.TAIFEX || mkt == SymbMarket.Option)
                    {
                        this.SetSortMode(this.SortMode());
                        this.SetMicrosecond(this.IsMicrosecondMode());
                        this.SetDisplayMode();
                    }
                }
            }
            else if (id.Equals("FLASH.CHANGE.DISPLAY.PALETTE"))
            {
                this.ChangeDisplayPalette();
            }
            else if (id.Equals("FLASH.CHANGE.FONT.SIZE"))
            {
                this.onNoticeZoom((HTSZoomMode)message);
            }
            else if (id.Equals("FLASH.COLLECT.INPUT.FOCUSABLE"))
            {
                // Adds or replaces this form's grid in the caller's map of focusable inputs. A
                // message of any other type is ignored.
                Dictionary<string, Control> inputs = message as Dictionary<string, Control>;
                if (inputs != null)
                {
                    if (inputs.ContainsKey("FlashContract.Grid"))
                        inputs["FlashContract.Grid"] = this.gridContract;
                    else
                        inputs.Add("FlashContract.Grid", this.gridContract);
                }
            }
            else if (id.Equals("TX.CONTRACT.CHANGE.SORT.MODE"))
            {
                string str = message as string;
                if (str != null)
                    this.SetSortMode(str);
            }
            else if (id.Equals("TX.CONTRACT.CHANGE.MICROSECOND.MODE"))
            {
                // Compares with "True", the form that bool.ToString gives and SetMicrosecond
                // broadcasts, so "true" in lower case would turn the mode off. It then sends a new
                // query for the changed time field.
                this.SetMicrosecond("True".Equals(message));
                TxSend();
            }
            else if (id.Equals("TX.CONTRACT.CHANGE.DISPLAY.MODE"))
            {
                // Only "1" selects the combined entry; any other message selects entry 0. The
                // combo's change handler then updates DMode and sends a query.
                this.miDspMode.SelectedIndex = "1".Equals(message) ? 1 : 0;
            }
            else if (id.Equals("TX.CONTRACT.CHANGE.BASE.SHOW.MODE"))
            {
                this.ChangeShowMode(message as string);
            }
            return null;
        }

        /// <summary>
        /// Without a GuidDoc, zoom is left to the base class. With one, only the grid is zoomed,
        /// and IsZoomDirty is set so SaveFontSettings stores it.
        /// </summary>
        public override void onNoticeZoom(HTSZoomMode mode)
        {
            if (string.IsNullOrEmpty(this.GuidDoc))
            {
                base.onNoticeZoom(mode);
                return;
            }
            IsZoomDirty = true;
            this.gridContract.Zoom(mode, null);
        }

        /// <summary>
        /// After the base handles the data, a reply whose key matches the export request hides the
        /// download banner. The data is then written to a file through the grid, and the export
        /// item is enabled again.
        /// </summary>
        public override void onDllOub(byte Key, AxData Data)
        {
            base.onDllOub(Key, Data);
            if (this.exportExcel != null)
            {
                if (Key == this.exportExcel.KeyBOGETTCK)
                {
                    this.labDownload.Visible = false;
                    this.exportExcel.CreateFile(Data.ptr, Data.len, this.gridContract);
                    this.miExcel.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Without a GuidDoc fonts are saved by the base. With one, only a changed grid zoom goes
        /// to TFDoc, and the dirty flag is cleared either way.
        /// </summary>
        protected override void SaveFontSettings(XmlDocument xmlDoc, XmlNode nodeParent, Control obj)
        {
            if (string.IsNullOrEmpty(this.GuidDoc))
            {
                base.SaveFontSettings(xmlDoc, nodeParent, obj);
                return;
            }
            if (IsZoomDirty && this.AxisCode != null && this.AxisCode.TFDoc != null)
            {
                this.gridContract.ZoomSave(this.AxisCode.TFDoc, GuidDoc, "Contract");
            }
            IsZoomDirty = false;
        }

        /// <summary>
        /// Runs after the base and only for this form with a document and parent path. For TWSE,
        /// TAIFEX and Option it reads Sort, DspMode and Microsecond from
        /// Setting/{nodeParent}/{Name}, like LoadOperationSetting, whatever GuidDoc holds.
        /// </summary>
        protected override void LoadMiscSettings(XmlDocument xmlDoc, string nodeParent, Control obj)
        {
            base.LoadMiscSettings(xmlDoc, nodeParent, obj);
            if (xmlDoc == null || string.IsNullOrEmpty(nodeParent) || obj != this)
                return;

            // 個人化
            SymbMarket mkt = SyncMarketActually();
            if (mkt == SymbMarket.TWSE
            || mkt == SymbMarket.TAIFEX
            || mkt == SymbMarket.Option)
            {
                string xmlPath = string.Format("Setting/{0}/{1}", nodeParent, obj.Name);
                XmlNode node = TAxUtility.TrySelectXmlNode(xmlDoc, xmlDoc, xmlPath, false);
                if (node != null)
                {
                    string attrVal;
                    if (TAxUtility.TryGetXmlNodeAttr(node, "Sort", out attrVal))
                        this.SetSortMode(attrVal);
                    if (TAxUtility.TryGetXmlNodeAttr(node, "DspMode", out attrVal))
                    {
                        this.miDspMode.Visible = true;
                        try
                        {
                            Enum.TryParse(attrVal, out this.DMode);
                        }
                        catch { }
                    }
                    if (TAxUtility.TryGetXmlNodeAttr(node, "Microsecond", out attrVal))
                        this.SetMicrosecond("true".Equals(attrVal.ToLower()));
                }
            }
        }

        /// <summary>
        /// Runs after the base and only for this form. Like SaveOperationSetting, it saves by
        /// style: all three values for the combined styles, nothing for StopTry, and only
        /// Microsecond otherwise. It writes to TFDoc Contract/Misc when a GuidDoc is present, and
        /// to attributes under nodeParent otherwise.
        /// </summary>
        protected override void SaveMiscSettings(XmlDocument xmlDoc, XmlNode nodeParent, Control obj)
        {
            base.SaveMiscSettings(xmlDoc, nodeParent, obj);
            if (obj != this || xmlDoc == null || nodeParent == null)
                return;

            // 個人化
            SymbMarket mkt = SyncMarketActually();
            if (mkt == SymbMarket.TWSE
            || mkt == SymbMarket.TAIFEX
            || mkt == SymbMarket.Option)
            {
                if (this.AxisCode != null && this.AxisCode.TFDoc != null && !string.IsNullOrEmpty(this.GuidDoc))
                {
                    if (this.DStyle == DisplayMode.Combine || this.DStyle == DisplayMode.CombineMark)
                    {
                        this.AxisCode.TFDoc.SetNodeValue(this.GuidDoc, "Contract", "Misc", "Sort", this.gridContract.SortDir.Equals((byte)1) ? "Asce" : "Desc", true);
                        this.AxisCode.TFDoc.SetNodeValue(this.GuidDoc, "Contract", "Misc", "DspMode", this.DMode.ToString(), true);
                        this.AxisCode.TFDoc.SetNodeValue(this.GuidDoc, "Contract", "Misc", "Microsecond", this.miMicrosecond.Checked.ToString(), true);
                    }
                    else
                    {
                        if (this.DStyle != DisplayMode.StopTry)
                            this.AxisCode.TFDoc.SetNodeValue(this.GuidDoc, "Contract", "Misc", "Microsecond", this.miMicrosecond.Checked.ToString(), true);
                    }
                }
                else
                {
                    XmlNode node = TAxUtility.TrySelectXmlNode(xmlDoc, nodeParent, obj.Name, true);
                    if (node != null)
                    {
                        if (this.DStyle == DisplayMode.Combine || this.DStyle == DisplayMode.CombineMark)
                        {
                            TAxUtility.TrySetXmlNodeAttr(xmlDoc, node, "Sort", this.gridContract.SortDir.Equals((byte)1) ? "Asce" : "Desc");
                            TAxUtility.TrySetXmlNodeAttr(xmlDoc, node, "DspMode", this.DMode.ToString());
                            TAxUtility.TrySetXmlNodeAttr(xmlDoc, node, "Microsecond", this.miMicrosecond.Checked.ToString());
                        }
                        else
                        {
                            if (this.DStyle != DisplayMode.StopTry)
                                TAxUtility.TrySetXmlNodeAttr(xmlDoc, node, "Microsecond", this.miMicrosecond.Checked.ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the base first, then aborts the live-update worker if it was started.
        /// </summary>
        public override void onTxDispose()
        {
            base.onTxDispose();
            if (this.TWork != null)
                this.TWork.Abort();
        }

        /// <summary>
        /// When the export helper exists, the form asks for replies under its key so onDllOub
        /// receives the export data. Otherwise the base keys apply.
        /// </summary>
        public override byte[] TxKeyEx()
        {
            if (this.exportExcel != null)
                return new byte[] { this.exportExcel.KeyBOGETTCK };
            return base.TxKeyEx();
        }

        #endregion overrides

        #region event handler

        /// <summary>
        /// One-shot: the first tick after ChangeSymbol switches the timer off. This ends the window
        /// in which a repeat of the same symbol is ignored.
        /// </summary>
        private void timerTx_Tick(object sender, EventArgs e)
        {
            this.timerTx.Enabled = false;
        }

        /// <summary>
        /// Sends a new query when the watched session turns Normal or Stop, the two states
        /// GetDisplayMode maps to a mode. Other session changes are ignored.
        /// </summary>
        private void MktSess_onMarketSessionChanged(MktSession sess)
        {
            if (sess.HasFlag(MktSession.Normal) || sess.HasFlag(MktSession.Stop))
                this.TxSend();
        }

        private bool TX_FlashContract_onBeforeTxSend()
        {
            // Returning false cancels the send, before the form is initialised or while no symbol
            // is synced.
            if (this.WinixInit == false || string.IsNullOrEmpty(this.SymbSyncCode))
                return false;

            // Blocks live updates until the reply arrives, so old live lines are not mixed into
            // the new result. The worker discards lines while this flag is set.
            this.Locking |= ModeLocked.RtsUpdate;

            this.inSymb.Text = this.SymbSyncCode;
            this.gridContract.RtsSymbolCode = this.SymbSyncCode;

            // Rebinds fields just before every send, so the query uses the current market, mode
            // and microsecond state.
            this.MaintainOOP();
            return true;
        }

        private bool TX_FlashContract_onAfterTxReceive()
        {
            // Allows the worker to apply live lines again once the query reply is in.
            this.Locking &= ~ModeLocked.RtsUpdate;
            return true;
        }

        /// <summary>
        /// Passes a live line only when its symbol, split off at the first tab, equals
        /// SymbSyncCode. The remaining payload must also contain one of the listed field-tab-value
        /// markers: one marker for GreTai, seven for the other markets. Everything else is
        /// rejected.
        /// </summary>
        private bool TX_FlashContract_onRtsUpdateFilter(string data)
        {
            string symb = TAxUtility.Parser(ref data, '\t');
            if (this.SymbSyncCode.Equals(symb))
            {
                if (this.SyncMarketActually() == SymbMarket.GreTai)
                {
                    if (data.IndexOf("123\t") >= 0)
                        return true;
                }
                else
                {
                    if (data.IndexOf("902\tB") >= 0
                     || data.IndexOf("909\tI") >= 0
                     || data.IndexOf("916\tP") >= 0
                     || data.IndexOf("922\tV") >= 0
                     || data.IndexOf("943\tq") >= 0
                     || data.IndexOf("951\ty") >= 0
                     || data.IndexOf("939\tm") >= 0)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Post-processes each query result by the effective mode. In Combine, the style picks
        /// asterisk marking or background marking. In StopTry for TWSE, TAIFEX and Option, it
        /// blanks the total volume and amount in every row whose state cell exists, whatever its
        /// value. Normal results are left as received.
        /// </summary>
        private void gridContract_onAfterOubUpdate(TAxDataSource TADSource)
        {
            DisplayMode cmd = GetDisplayMode();
            SymbMarket mkt = SyncMarketActually();
            if (cmd == DisplayMode.Combine)
            {
                if (this.DStyle == DisplayMode.Combine)
                    OubUpdateCombine(TADSource);
                else if (this.DStyle == DisplayMode.CombineMark)
                    OubUpdateCombineMark(TADSource);
            }
            else if (cmd == DisplayMode.StopTry)
            {
                if (mkt == SymbMarket.TWSE || mkt == SymbMarket.TAIFEX || mkt == SymbMarket.Option)
                {
                    foreach (SSDCollection item in TADSource)
                    {
                        if (this.colState.Index < item.Count && item[this.colState.Index] != null)
                        {
                            if (this.colTVol.Index < item.Count)
                            {
                                SSData tvol = item[this.colTVol.Index];
                                if (tvol != null)
                                    tvol.Value = string.Empty;
                            }
                            if (this.colTAmt.Index < item.Count)
                            {
                                SSData tamt = item[this.colTAmt.Index];
                                if (tamt != null)
                                    tamt.Value = string.Empty;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Live-update version of the previous handler, run for each incoming field id. StopTry
        /// blanks only the alternate total volume and amount ids.
        /// </summary>
        private void gridContract_onRtsUserFormatUpdate(string TxId, SSData RtsData)
        {
            DisplayMode cmd = GetDisplayMode();
            SymbMarket mkt = SyncMarketActually();
            if (cmd == DisplayMode.Combine)
            {
                if (this.DStyle == DisplayMode.Combine)
                    RtsUpdateCombine(TxId, RtsData);
                else if (this.DStyle == DisplayMode.CombineMark)
                    RtsUpdateCombineMark(TxId, RtsData);
            }
            else if (cmd == DisplayMode.StopTry)
            {
                if (mkt == SymbMarket.TWSE || mkt == SymbMarket.TAIFEX || mkt == SymbMarket.Option)
                {
                    if (TxId.Equals("2533") || TxId.Equals("2534")) // 成交總量 成交總值
                        RtsData.Value = string.Empty;
                }
            }
        }

        #endregion event handler

        #region control event handler

        private void miFieldEditor_Click(object sender, EventArgs e)
        {
            this.ColumnEditor();
        }

        /// <summary>
        /// With the export helper, it requests the data and shows the download banner centred on
        /// the grid. For example, a 373×136 grid and 347-wide banner give x = (373 − 347) × 0.5 =
        /// 13 and y = 136 × 0.45 ≈ 61. The item stays disabled until onDllOub receives the reply.
        /// Without the helper, the grid exports its rows directly, if there are rows and a symbol.
        /// </summary>
        private void miExcel_Click(object sender, EventArgs e)
        {
            if (this.exportExcel != null)
            {
                this.exportExcel.getData();
                this.labDownload.Visible = true;
                this.labDownload.Location = new Point((int)((this.gridContract.Width - this.labDownload.Width) * 0.5), (int)(this.gridContract.Height * 0.45));
                this.miExcel.Enabled = false;
            }
            else
            {
                if (string.IsNullOrEmpty(this.SymbSyncCode) == false && this.gridContract.RowCount > 0)
                    this.gridContract.ExcelExport($"成交明細({this.SymbSyncCode})");
            }
        }

        /// <summary>
        /// Entry 1 means ascending, anything else descending. The menu is closed and the query is
        /// sent again so the rows come back in the new order.
        /// </summary>
        private void miSort_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetSortMode(this.miSort.SelectedIndex == 1 ? "Asce" : "Desc");
            this.menuContract.Hide();
            this.TxSend();
        }

        /// <summary>
        /// Entry 0 is Normal, entry 1 Combine, and any other index StopTry. The change triggers a
        /// new query. CombineMark also broadcasts the new index to other forms.
        /// </summary>
        private void miDspMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.DMode = (this.miDspMode.SelectedIndex == 0) ? DisplayMode.Normal
                         : (this.miDspMode.SelectedIndex == 1) ? DisplayMode.Combine
                         : DisplayMode.StopTry
                         ;
            this.menuContract.Hide();
            this.TxSend();

            // 增加刷新速度的時候通知 Home 分頁同時執行
            if (this.DStyle == DisplayMode.CombineMark)
            {
                this.TxMessageBroadcast("FLASH.CONTRACT.CHANGE.DISPLAY.MODE", this.miDspMode.SelectedIndex.ToString());
            }
        }

        /// <summary>
        /// Toggles the microsecond mode, closes the menu and sends the query again. SetMicrosecond
        /// has already rebound the time field.
        /// </summary>
        private void miMicrosecond_Click(object sender, EventArgs e)
        {
            this.SetMicrosecond(!this.miMicrosecond.Checked);
            this.menuContract.Hide();
            this.TxSend();
        }

        /// <summary>
        /// Tells other forms that this context menu holds focus; Closed below sends false.
        /// </summary>
        private void menuContract_Opened(object sender, EventArgs e)
        {
            TxMessageBroadcast("FLASH.BUDDY.CONTEXT.MENU.STRIP.FOCUSED", true);
        }

        private void menuContract_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            TxMessageBroadcast("FLASH.BUDDY.CONTEXT.MENU.STRIP.FOCUSED", false);
        }

        /// <summary>
        /// Keeps the download banner centred horizontally and at 45% of the grid height when the
        /// grid is resized, using the same formula as miExcel_Click.
        /// </summary>
        private void gridContract_Resize(object sender, EventArgs e)
        {
            this.labDownload.Location = new Point((int)((this.gridContract.Width - this.labDownload.Width) * 0.5), (int)(this.gridContract.Height * 0.45));
        }
        #endregion control event handler
    }
}
