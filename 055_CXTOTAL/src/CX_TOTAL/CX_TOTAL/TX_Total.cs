/*
 * A Windows Forms control drives an external MFC window that shows totals for the market chosen by
 * symbol sync, and lets the user pick a symbol from a history combo or a selection dialog. When
 * settings load, the `|`-separated option parameters are parsed into an option string and start-up
 * flags before the base load runs. FormatMfcOptions combines that string with a name and a numeric
 * code chosen per market. onInitialize fills the combo, picks the starting code and decides
 * whether the symbol box is visible. TxSend posts the market mode and the typed code to the MFC
 * window, then broadcasts the same pair to the symbol display.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;
using QuaraNo;

namespace TX_Total
{
    public class TX_Total : TAxMfcObject
    {
        public TX_Total()
        {
            InitializeComponent();

            // The option string stays empty until ParseOptionParamEx fills it during settings
            // load.
            OptionEx = string.Empty;
            GexName = "TxTotal";
            ShowSymbName = false;
            StartLoadSymbol = true;
            StartMkt = SymbMarket.Null;
        }
        #region Variable
        /// <summary>
        /// Appended to the options from FormatMfcOptions; onInitialize also checks it for "/e" to
        /// decide whether the symbol box is shown.
        /// </summary>
        string OptionEx;
        string GexName;            // mfc name
        bool ShowSymbName;  // 顯示商品名稱
        bool StartLoadSymbol;
        /// <summary>
        /// Null means no override; it only takes effect in LoadSymbSyncSettings when the synced
        /// market is Dynamic.
        /// </summary>
        SymbMarket StartMkt;
        #endregion

        #region Overrides
        private void ParseOptionParamEx()
        {
            // default
            SymbMarket mkt = SyncMarketActually();
            string cmdt = string.Empty;
            string chart = string.Empty;
            // This is only a default: an "mfc=" parameter replaces it completely, but the /i and
            // /j parts are still appended afterwards.
            OptionEx = mkt == SymbMarket.Index || mkt == SymbMarket.Simulation ? "/r999/d100/t1/m15/m220/m360/m4120/g15/g220/g360/g4120" :
                       mkt == SymbMarket.Option ? "/r999/d100/t1/m15/m220/m360/m4120/g15/g220/g360/g4120" :
                       mkt == SymbMarket.Future ? "/r999/d100/t1/m15/m220/m360/m4120/g15/g220/g360/g4120" :
                       mkt == SymbMarket.Total ? "/r999/d100/t1/m15/m220/m360/m4120/g15/g220/g360/g4120" :
                       "/r999/d100/t1/m15/m220/m360/m4120/g15/g220/g360/g4120";

            string args = OptionParams;
            // Parser takes the next `|`-separated entry out of args, and the loop ends once args
            // is used up. For example, "mfc=/e|type=2|type=3" leaves OptionEx as "/e/i2/i3/j1".
            while (!string.IsNullOrEmpty(args))
            {
                string nextParam = TAxUtility.Parser(ref args, '|');
                int argpos = nextParam.IndexOf('=');
                if (argpos >= 0)
                {   // such as SymbSync=TRUE
                    // Names are trimmed and lower-cased, while values keep their case. Entries
                    // without '=' and names that are not recognised are ignored.
                    string argname = nextParam.Substring(0, argpos).Trim().ToLower();
                    string argval = nextParam.Substring(argpos + 1).Trim();

                    if (argname.Equals("mfc")) { OptionEx = argval; }
                    else if (argname.Equals("gexname")) { GexName = argval; }
                    else if (argname.Equals("showsymbol")) { ShowSymbName = argval.ToLower().Equals("true"); }
                    else if (argname.Equals("loadsymbol")) { StartLoadSymbol = !argval.ToLower().Equals("false"); }
                    else if (argname.Equals("mkt")) { StartMkt = TAxUtility.SyncIdToMarket(argval); }
                    else if (argname.Equals("type")) { cmdt += string.Format("/i{0}", argval); }
                    else if (argname.Equals("chart")) { chart += string.Format("/j{0}", argval); }
                }
            }

            // If no type or chart entry was given, "/i1" and "/j1" are appended as defaults.
            OptionEx += string.IsNullOrEmpty(cmdt) ? "/i1" : cmdt;
            OptionEx += string.IsNullOrEmpty(chart) ? "/j1" : chart;

        }
        /// <summary>
        /// Rebuilds the combo for a market by clearing it, setting its TxId to the market's sync id
        /// and reloading the history codes for that id.
        /// </summary>
        private void ChangeSymbolComponent(SymbMarket mkt)
        {
            comboSymb.Items.Clear();
            comboSymb.TxId = TAxUtility.MarketToSyncId(mkt);
            SetHistoryCodes(comboSymb.TxId, comboSymb, TAxUtility.MemberType(comboSymb.TxId));
        }
        
        private void ShowSymbolBox(bool show)
        {
            comboSymb.Visible = show;
            btnSelSymb.Visible = show;
            axSymbol.Visible = show;

            // With the box hidden, the name display can still be shown alone, shifted right by X =
            // 268 + 24 × n. That gives 364 for Total, 340 for Option and 388 for every other
            // market.
            if (!show && ShowSymbName)
            {
                axSymbol.Visible = true;
                SymbMarket mkt = SyncMarketActually();
                axSymbol.SetBounds(268 + (24 * (mkt == SymbMarket.Total ? 4 : mkt == SymbMarket.Option ? 3 : 5)), 0, 0, 0, BoundsSpecified.X);
            }
        }
        private void MfcRequestTr()
        {
            // Nothing is sent, and nothing is broadcast, until the MFC window handle exists.
            if (MfcHWND != IntPtr.Zero)
            {
                string code = comboSymb.Text.ToUpper().Trim();
                SymbMarket mkt = SyncMarketActually();

                // Index and any market not listed fall through to "0001".
                string mode = mkt == SymbMarket.Simulation ? "0010" :
                              mkt == SymbMarket.Option ? "0004" :
                              mkt == SymbMarket.Future ? "0006" :
                              mkt == SymbMarket.Total ? "0002" :
                              "0001";

                // The payload is ANSI text "mode\tcode\t", for example "0002\tTXF\t" for Total.
                // The buffer is freed as soon as SendMessage returns.
                IntPtr ptr = Marshal.StringToHGlobalAnsi(string.Format("{0}\t{1}\t", mode, code));
                TAxForm.SendMessage(MfcHWND, 0x0809, (IntPtr)1, ptr);
                Marshal.FreeHGlobal(ptr);

                // The same market and code are broadcast as "syncid\tcode" on the symbol display's
                // sync id, so linked controls can follow.
                string symbmsg = string.Format("{0}\t{1}", TAxUtility.MarketToSyncId(mkt), code);
                axSymbol.NoticeTxMessageRecursive(axSymbol.SymbSyncId, symbmsg);                              // 廣播訊息 (若有與商品連動需求，則可使用廣播方式傳送)
            }
        }
        protected override string FormatMfcOptions()
        {
            SymbMarket mkt = SyncMarketActually();
            // With the default GexName on the Total market, this gives "TxTotal_I" and market "2",
            // so the result is "/nTxTotal_I/u2" followed by OptionEx.
            string mfcname = string.Format("{0}_{1}", GexName,
                                          mkt == SymbMarket.Simulation ? "R" :
                                          mkt == SymbMarket.Option ? "O" :
                                          mkt == SymbMarket.Future ? "F" :
                                          mkt == SymbMarket.Total ? "I" :
                                          "S");
            string market = mkt == SymbMarket.Simulation ? "10" :
                                          mkt == SymbMarket.Option ? "4" :
                                          mkt == SymbMarket.Future ? "6" :
                                          mkt == SymbMarket.Total ? "2" :
                                          "1";
            return string.Format("/n{0}/u{1}{2}", mfcname, market, OptionEx);
        }
        public override void onLoadBasicSettings(string nodeParent, System.Xml.XmlDocument xmlDoc)
        {
            // Parsing comes first so that OptionEx, GexName and StartMkt are already set when the
            // base settings load runs.
            ParseOptionParamEx();
            base.onLoadBasicSettings(nodeParent, xmlDoc);
        }
        protected override void LoadSymbSyncSettings(System.Xml.XmlDocument xmlDoc, string nodeParent, TAxForm axForm)
        {
            // For a dynamic market, an explicit "mkt=" parameter wins and the base sync settings
            // are not loaded.
            if (SymbSyncMarket == SymbMarket.Dynamic && StartMkt != SymbMarket.Null)
            {
                SymbSyncMarketEx = StartMkt;
                return;
            }
            base.LoadSymbSyncSettings(xmlDoc, nodeParent, axForm);
        }

        #endregion

        #region Virtual
        public override void onInitialize()
        {
            base.onInitialize();

            // Copies the market settings onto the symbol display so it follows the same market as
            // this control.
            axSymbol.SymbSyncMarket = SymbSyncMarket;
            axSymbol.SymbSyncMarketEx = SymbSyncMarketEx;
            btnSelSymb.Image = TAxUtility.StreamTSImage(GetHome, "selsymb.png");

            ChangeSymbolComponent(SyncMarketActually());

            if (StartLoadSymbol)
            {
                // The first combo entry becomes the start code when symbol sync is on, or when no
                // code has been set yet.
                if ((SymbSync != modeSymbSync.NO || string.IsNullOrEmpty(SymbSyncCode)) && comboSymb.Items.Count > 0)
                {
                    var firstItem = comboSymb.Items[0] as TAxComboItem;
                    if (firstItem != null)
                    {
                        SymbSyncCode = firstItem.code;
                    }
                }
            }
            else
            {
                // With "loadsymbol=false", the control starts with no code.
                SymbSyncCode = string.Empty;
            }

            // The symbol box is visible only when the option string contains "/e".
            ShowSymbolBox(OptionEx.IndexOf("/e") >= 0);
        }
        protected override bool SyncSymbol(string message, out string code, out string symb, out string name)
        {
            // A synced message is rejected when it is for the Future market and its symbol is one
            // of AxisCode's FutureSpCommodities keys. If AxisCode is null, only the base result
            // counts.
            return base.SyncSymbol(message, out code, out symb, out name) &&
                (AxisCode == null ||
                TAxUtility.SyncIdToMarket(code) != SymbMarket.Future ||
                !AxisCode.FutureSpCommodities.ContainsKey(symb));
        }
        public override bool SyncSymbol(string synccode)
        {
            if (base.SyncSymbol(synccode))
            {
                var mkt = TAxUtility.SyncIdToMarket(synccode);
                // Only these five markets are accepted, even when the base check passes.
                if (mkt == SymbMarket.Option ||
                    mkt == SymbMarket.Future ||
                    mkt == SymbMarket.Index ||
                    mkt == SymbMarket.Total ||
                    mkt == SymbMarket.Simulation)
                {
                    return true;
                }
            }
            return false;
        }
        public override void DynaChangeMarket(SymbMarket mkt)
        {
            base.DynaChangeMarket(mkt);
            // The combo is rebuilt after the base switch, so it lists history codes for the new
            // market.
            ChangeSymbolComponent(mkt);
        }
        public override int TxSend()
        {
            MfcRequestTr();
            // The request result is not reported; 0 is returned every time.
            return 0;
        }
        private void btnSelSymb_Click(object sender, EventArgs e)
        {
            if (AxisCode != null)
            {
                string code = AxisCode.GetCodeByDlg(PointToScreen(new System.Drawing.Point(btnSelSymb.Left, btnSelSymb.Top)),
                                                    SyncMarketActually(), CodeDataKind.FutOptFutSpMerged, GetMainScreen().AxisMainWindow);
                if (!string.IsNullOrEmpty(code))
                {
                    // The dialog returns "symbol\trest". The symbol is left-aligned to six
                    // characters in the display text, so "TXF\tName" is shown as "TXF    Name".
                    string symb = TAxUtility.Parser(ref code, '\t');
                    comboSymb.AddItem(new TAxComboItem(symb, string.Format("{0,-6} {1}", symb, code), TAxUtility.MemberType(comboSymb.TxId)), true);
                }
            }
        }
        #endregion

        #region Component Designer generated code
        private IContainer components;
        private TAxButton btnSelSymb;
        private TAxComboBox comboSymb;
        private TAxSymbol axSymbol;

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not when called from
            // a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.btnSelSymb = new TAxButton();
            this.comboSymb = new TAxComboBox();
            this.axSymbol = new TAxSymbol();
            this.SuspendLayout();
            // 
            // btnSelSymb
            // 
            this.btnSelSymb.AutoEllipsisEx = false;
            this.btnSelSymb.AutoZoom = false;
            this.btnSelSymb.Cursor = Cursors.Hand;
            this.btnSelSymb.CustomBackgroundColor = false;
            this.btnSelSymb.FocusedWithoutFrame = true;
            this.btnSelSymb.Font = new Font("微軟正黑體", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSelSymb.Location = new Point(76, 0);
            this.btnSelSymb.Margin = new Padding(0);
            this.btnSelSymb.Name = "btnSelSymb";
            this.btnSelSymb.SelectedBackColor = Color.FromArgb(242, 189, 97);
            this.btnSelSymb.SelectedEx = false;
            this.btnSelSymb.Size = new Size(24, 22);
            this.btnSelSymb.TabIndex = 3;
            this.btnSelSymb.Text = "選擇商品";
            this.btnSelSymb.TextAlignEx = AxButtonTextAlignment.Center;
            this.btnSelSymb.ToolTipText = "";
            this.btnSelSymb.UseVisualStyleBackColor = true;
            this.btnSelSymb.Click += new EventHandler(this.btnSelSymb_Click);
            // 
            // comboSymb
            // 
            this.comboSymb.Attributes = ((ulong)(0ul));
            this.comboSymb.AutoTrigger = true;
            this.comboSymb.AutoZoom = false;
            this.comboSymb.BackColorIndex = HTSColorIndex.None;
            this.comboSymb.CustomBackgroundColor = false;
            this.comboSymb.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboSymb.DropDownHeight = 164;
            this.comboSymb.Font = new Font("微軟正黑體", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.comboSymb.ForeColorIndex = HTSColorIndex.None;
            this.comboSymb.FormattingEnabled = true;
            this.comboSymb.ImeMode = ImeMode.Disable;
            this.comboSymb.IntegralHeight = false;
            this.comboSymb.ItemHeight = 16;
            this.comboSymb.Location = new Point(0, 0);
            this.comboSymb.Margin = new Padding(0);
            this.comboSymb.Name = "comboSymb";
            this.comboSymb.Size = new Size(77, 22);
            this.comboSymb.Skip = false;
            this.comboSymb.TabIndex = 2;
            this.comboSymb.ToUpper = true;
            this.comboSymb.TxId = "";
            this.comboSymb.TxIOSeqNo = 1;
            this.comboSymb.TxLength = 5;
            this.comboSymb.TxMode = HTSTxMode.Normal;
            // 
            // axSymbol
            // 
            this.axSymbol.AutoZoom = HtsZoomApplyMode.None;
            this.axSymbol.AxPopupMenuSetting = ((ulong)(0ul));
            this.axSymbol.BackColor = Color.FromArgb(0, 0, 0);
            this.axSymbol.BackColorIndex = HTSColorIndex.SymbolBack;
            this.axSymbol.DLL = "";
            this.axSymbol.DLLInitialLoad = true;
            this.axSymbol.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.axSymbol.ForeColorIndex = HTSColorIndex.None;
            this.axSymbol.Location = new Point(100, 0);
            this.axSymbol.Margin = new Padding(0);
            this.axSymbol.Name = "axSymbol";
            this.axSymbol.OptionParams = "";
            this.axSymbol.ProxyProp = 1;
            this.axSymbol.RTSSelfDispatch = false;
            this.axSymbol.RTSUpdateInterval = 50;
            this.axSymbol.Size = new Size(150, 22);
            this.axSymbol.SymbSync = modeSymbSync.RECV;
            this.axSymbol.SymbSyncCode = "";
            this.axSymbol.SymbSyncId = "$.TTOTAL.SYMBOL.INFO.$";
            this.axSymbol.SymbSyncMarket = SymbMarket.Null;
            this.axSymbol.SymbSyncMarketEx = SymbMarket.Index;
            this.axSymbol.SysPalette = true;
            this.axSymbol.TabIndex = 9;
            this.axSymbol.TriggerMode = TriMode.None;
            this.axSymbol.TxCode = "pibopoop";
            this.axSymbol.TxPath = HTSTxPath.None;
            this.axSymbol.TxState = ((byte)(2));
            // 
            // TX_Total
            // 
            this.AlertMode = MfcAlertMode.Normal;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColorIndex = HTSColorIndex.FormBack;
            this.Controls.Add(this.axSymbol);
            this.Controls.Add(this.btnSelSymb);
            this.Controls.Add(this.comboSymb);
            this.DLL = "CX_TOTAL";
            this.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = Color.FromArgb(0, 0, 0);
            this.ForeColorIndex = HTSColorIndex.Text;
            this.Name = "TX_Total";
            this.ProxyProp = 1;
            this.Size = new Size(553, 330);
            this.TxCode = "ooxx";
            this.TxPath = HTSTxPath.Normal;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
