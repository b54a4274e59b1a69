/*
 * Hosts a separate window, found through MfcHWND, below a symbol combo box and drives it by
 * sending tab-separated ANSI strings with message 0x0800 + 9. The market from SyncMarketActually
 * selects the transaction code, label ids, tooltips, default option string and window name.
 * ParseOptionParams fills OptionEx, which FormatMfcOptions puts after a per-market window name and
 * MfcChangeParam resends when the market changes. TxSend either runs the base transaction, whose
 * onAfterTxReceive reply passes the received label values to the window, or requests data from the
 * window directly. Events coming back through onEventDLL open an order box or a zoomed view.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TorneNex;
using QuaraNo;
using RalvoTia;
using System.Runtime.InteropServices;

namespace TX_SimpleTick
{
    public class TX_SimpleTick : TAxMfcObject
    {
        /// <summary>
        /// Option tail placed after the window name in FormatMfcOptions; it starts empty and is set
        /// per market in ParseOptionParams.
        /// </summary>
        private string OptionEx;
        /// <summary>
        /// Defaults to true; a "loadsymbol=false" option stops onInitialize from picking the first
        /// history entry.
        /// </summary>
        private bool StartLoadSymbol;
        public TX_SimpleTick()
        {
            InitializeComponent();
            OptionEx = string.Empty;
            StartLoadSymbol = true;
        }

        /// <summary>
        /// Rebuilds the combo for the market (clear items, set TxId, reload history codes), then
        /// sets TxCode and tooltips; TxCollection is called only after every id has been assigned.
        /// </summary>
        private void MakeQuotationComponent(SymbMarket mkt)
        {
            comboSymb.Items.Clear();
            comboSymb.TxId = TAxUtility.MarketToSyncId(mkt);
            SetHistoryCodes(comboSymb.TxId, comboSymb, TAxUtility.MemberType(comboSymb.TxId));
            // Only FUTURE and OVERSEA reassign the three labels, switching between the 314xx and
            // 714xx ids; other markets keep whichever ids were set last, so going from OVERSEA to
            // OPTION leaves 714xx in place.
            if (mkt == SymbMarket.FUTURE)
            {
                TxCode = "pibopoop";
                out31400.TxId = "31400";
                out31410.TxId = "31410";
                out31411.TxId = "31411";
                btnZoom.ToolTipText = "放大期貨走勢";
                btnTA.ToolTipText = "期貨技術分析";
            }
            else if (mkt == SymbMarket.OPTION)
            {
                TxCode = "pibopoop";
                btnZoom.ToolTipText = "放大選擇權走勢";
                btnTA.ToolTipText = "選擇權技術分析";
            }
            else if (mkt == SymbMarket.INDEX)
            {
                TxCode = "pibopoop";
                btnZoom.ToolTipText = "放大類股走勢";
                btnTA.ToolTipText = "類股技術分析";
            }
            else if (mkt == SymbMarket.OVERSEA)
            {
                TxCode = "poopflds";
                out31400.TxId = "71400";
                out31410.TxId = "71410";
                out31411.TxId = "71411";
                btnZoom.ToolTipText = "放大外期走勢";
                btnTA.ToolTipText = "外期技術分析";
            }
            else
            {
                TxCode = "pibopoop";
                btnZoom.ToolTipText = "放大個股走勢";
                btnTA.ToolTipText = "個股技術分析";
            }
            TxCollection();
        }

        /// <summary>
        /// Sends nothing while MfcHWND is zero. Example: FUTURE, symbol X, from A, to B gives
        /// "0003\tX\t4\t1\tA\tB\t"; INDEX, OPTION and other markets drop from and to.
        /// </summary>
        private void MfcRequestTr(SymbMarket mkt, string symb, string from, string to)
        {
            if (MfcHWND != IntPtr.Zero)
            {
                string txid, msg = "4\t1\t";
                if (mkt == SymbMarket.INDEX)
                {
                    txid = "0002";
                }
                else if (mkt == SymbMarket.FUTURE)
                {
                    txid = "0003";
                    msg += string.Format("{0}\t{1}\t", from, to);
                }
                else if (mkt == SymbMarket.OPTION)
                {
                    txid = "0004";
                }
                else if (mkt == SymbMarket.OVERSEA)
                {
                    txid = "0009";
                    msg += string.Format("{0}\t{1}\t", from, to);
                }
                else
                {
                    txid = "0001";
                }
                // The unmanaged copy is freed as soon as SendMessage returns, so the pointer is
                // valid only during that call.
                IntPtr SendString = Marshal.StringToHGlobalAnsi(string.Format("{0}\t{1}\t{2}", txid, symb, msg));
                // The same message number carries wParam 1 here and 3 in MfcChangeParam, which
                // tells the two kinds of message apart.
                TAxForm.SendMessage(MfcHWND, 0x0800 + 9, new IntPtr(1), SendString);
                Marshal.FreeHGlobal(SendString);
            }
        }

        /// <summary>
        /// Resends the whole option string from FormatMfcOptions, which reads the current market
        /// itself, with wParam 3.
        /// </summary>
        private void MfcChangeParam(SymbMarket mkt)
        {
            if (MfcHWND != IntPtr.Zero)
            {
                IntPtr SendString = Marshal.StringToHGlobalAnsi(FormatMfcOptions());
                TAxForm.SendMessage(MfcHWND, 0x0800 + 9, new IntPtr(3), SendString);
                Marshal.FreeHGlobal(SendString);
            }
        }

        private void SetSymbolName()
        {
            // Uses the same "syncId\tsymbol" shape that onMiscNotice returns for
            // GET.SYMBOL.TRIGGER.MESSAGE.
            string notice = string.Format("{0}\t{1}", TAxUtility.MarketToSyncId(SyncMarketActually()), comboSymb.Text);
            axSymbol.NoticeTxMessageRecursive(axSymbol.SymbSyncId, notice);
        }

        /// <summary>
        /// Opens a view chosen by market, passing the combo's TxId and text; any market not listed
        /// falls through to the last id.
        /// </summary>
        private void ZoomIn()
        {
            SymbMarket mkt = SyncMarketActually();
            string msg = string.Format("/S/t/p5/d{0}\t{1}\n", comboSymb.TxId, comboSymb.Text);
            userWHtype wh = userWHtype.HW_CURSTOCK;
            string id;
            if (mkt == SymbMarket.INDEX)
            {
                id = "TS017100";
            }
            else if (mkt == SymbMarket.OPTION)
            {
                id = "TS030100";
            }
            else if (mkt == SymbMarket.FUTURE)
            {
                id = "TS020100";
            }
            else if (mkt == SymbMarket.OVERSEA)
            {
                id = "TS023000";
            }
            else
            {
                id = "TS010100";
            }
            CreateView(wh, id, msg);
        }

        /// <summary>
        /// Expects "market;symbol;quantity". It returns without ordering on empty input, fewer than
        /// three fields, or market "I"; any unknown letter is treated as CASH_TW. Example: "F;X;2"
        /// orders FUTURE X with quantity "2" and day-trade flag "1", while "E;X;2" maps to
        /// FUTURE_OVERSEA and gets an empty flag.
        /// </summary>
        private void SendOrderBox(string msg)
        {
            if (string.IsNullOrEmpty(msg)) return;
            string[] Strs = msg.Split(';');
            if (Strs == null || Strs.Count() < 3) return;
            SymbMarket mkt;
            if (Strs[0].Equals("F")) mkt = SymbMarket.FUTURE;
            else if (Strs[0].Equals("O")) mkt = SymbMarket.OPTION;
            else if (Strs[0].Equals("I")) return;
            else if (Strs[0].Equals("E")) mkt = SymbMarket.FUTURE_OVERSEA;
            else mkt = SymbMarket.CASH_TW;
            TxOrder(mkt, //商品市場
                Strs[1], //symbol
                "", //買賣別
                "", //指值觸發價
                Strs[2], //委託量
                "", //指值價
                ((mkt == SymbMarket.FUTURE || mkt == SymbMarket.OPTION) ? "1" : ""), //當沖別
                "", //指值1=限價 2=市價 3=範圍市價
                "", //TimeInForce 0=ROD/SOD 3=IOC 4=FOK 6=EOD
                "", //7-1碼 coverage flag, 7-2碼 small order flag
                "", //期權觸發市場類別
                "" //期權觸發 Symbol  
                );
        }

        /// <summary>
        /// After base parsing, picks a per-market default OptionEx, then reads OptionParams as
        /// '|'-separated key=value tokens with case-insensitive keys. Tokens without '=' and
        /// unknown keys are skipped, and the loop ends once Parser has left str empty.
        /// </summary>
        protected override void ParseOptionParams()
        {
            base.ParseOptionParams();
            SymbMarket mkt = SyncMarketActually();
            OptionEx = mkt == SymbMarket.INDEX ? "/w2/t1/x/l/tdm0/o" :
                mkt == SymbMarket.FUTURE ? "/w2/t1/x/l/tdm0/ag0/priceorder" :
                mkt == SymbMarket.OPTION ? "/w2/t1/x/l/tdm0/o/ag0/priceorder" :
                mkt == SymbMarket.OVERSEA ? "/w1/t1/x/tdm0/spread/sprmarket" :
                           "/w1/t1/x/l/a/tdm0/o/ag0/priceorder";
            string str = OptionParams;
            while (!string.IsNullOrEmpty(str))
            {
                string token = TAxUtility.Parser(ref str, '|');
                int index = token.IndexOf('=');
                if (index >= 0)
                {
                    string option = token.Substring(0, index).Trim().ToLower();
                    string value = token.Substring(index + 1).Trim();
                    if (option.Equals("mfc"))
                    {
                        // "mfc=" replaces the market default entirely instead of appending to it.
                        OptionEx = value;
                    }
                    else if (option.Equals("zoom")) //顯示放大鈕
                    {
                        // Any value other than "false" (any case), including an empty one, shows
                        // the button.
                        btnZoom.Visible = !value.ToLower().Equals("false");
                        //false則往左靠
                        if (!btnZoom.Visible)
                        {
                            // Moves btnTA to btnZoom's X (275 in the layout) so no gap is left;
                            // only X is applied.
                            btnTA.SetBounds(btnZoom.Left, 0, 0, 0, BoundsSpecified.X);
                        }
                    }
                    else if (option.Equals("ta")) //顯示技術分析鈕
                    {
                        btnTA.Visible = !value.ToLower().Equals("false");
                    }
                    else if (option.Equals("loadsymbol"))
                    {
                        StartLoadSymbol = !value.ToLower().Equals("false");
                    }
                }
            }
        }

        /// <summary>
        /// Example: OPTION with default options returns
        /// "/nTxSimTick_O/w2/t1/x/l/tdm0/o/ag0/priceorder"; STOCK_EMG gives "G" and any unlisted
        /// market gives "S".
        /// </summary>
        protected override string FormatMfcOptions()
        {
            SymbMarket mkt = SyncMarketActually();
            string MfcName = string.Format("TxSimTick_{0}",
                mkt == SymbMarket.STOCK_EMG ? "G" :
                mkt == SymbMarket.OVERSEA ? "R" :
                mkt == SymbMarket.OPTION ? "O" :
                mkt == SymbMarket.FUTURE ? "F" :
                mkt == SymbMarket.INDEX ? "I" :
                           "S");
            return string.Format("/n{0}{1}", MfcName, OptionEx);
        }

        protected override void MfcWindowResize()
        {
            if (MfcHWND != IntPtr.Zero)
            {
                // Places the window under the combo: with a 367-high control and a 22-high combo,
                // it goes to y 23 with height 344.
                TAxForm.MoveWindow(MfcHWND, 0, comboSymb.Height + 1, Width, Height - comboSymb.Height - 1, true);
            }
        }

        public override void onInitialize()
        {
            base.onInitialize();
            // The sync market is copied to axSymbol before MakeQuotationComponent builds the combo
            // for the same market.
            axSymbol.SymbSyncMarket = SymbSyncMarket;
            axSymbol.SymbSyncMarketEx = SymbSyncMarketEx;
            btnSelSymb.Image = TAxUtility.StreamTSImage(GetHome, "selsymb.png");
            btnZoom.Image = TAxUtility.StreamTSImage(GetHome, "zoom.png");
            btnTA.Image = TAxUtility.StreamTSImage(GetHome, "ta.png");
            MakeQuotationComponent(SyncMarketActually());
            // The first history entry becomes the symbol only when not in symbSYNC mode or when no
            // sync code exists yet, so an already shared symbol is kept; items that are not
            // TAxComboItem are ignored.
            if (StartLoadSymbol && (SymbSync != modeSymbSync.symbSYNC || string.IsNullOrEmpty(SymbSyncCode)))
            {
                if (comboSymb.Items.Count > 0)
                {
                    TAxComboItem cItem = comboSymb.Items[0] as TAxComboItem;
                    if (cItem != null)
                    {
                        SymbSyncCode = cItem.code; //同步
                    }
                }
            }
        }

        /// <summary>
        /// Accepts only when base accepts and the code maps to one of five markets; STOCK_EMG, for
        /// example, returns false even if base accepted it.
        /// </summary>
        public override bool SyncSymbol(string synccode)
        {
            if (base.SyncSymbol(synccode))
            {
                SymbMarket mkt = TAxUtility.SyncIdToMarket(synccode);
                if (mkt == SymbMarket.FUTURE || mkt == SymbMarket.OPTION
                    || mkt == SymbMarket.INDEX
                    || mkt == SymbMarket.CASH_TW || mkt == SymbMarket.OVERSEA
                    ) 
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Base runs first so that MfcChangeParam, which reads SyncMarketActually, formats the
        /// options for the new market.
        /// </summary>
        public override void DynaChangeMarket(SymbMarket mkt)
        {
            base.DynaChangeMarket(mkt);
            MakeQuotationComponent(mkt);
            MfcChangeParam(mkt);
        }

        /// <summary>
        /// FUTURE and OVERSEA go through base TxSend, whose reply reaches
        /// TX_SimpleTick_onAfterTxReceive and then MfcRequestTr with the label values. Other
        /// markets request directly and return 0; their empty from and to are not sent anyway.
        /// </summary>
        public override int TxSend()
        {
            SymbMarket mkt = SyncMarketActually();
            SetSymbolName();
            if (mkt == SymbMarket.FUTURE || mkt == SymbMarket.OVERSEA)
            {
                return base.TxSend();
            }
            else
            {
                MfcRequestTr(mkt, comboSymb.Text, string.Empty, string.Empty);
                return 0;
            }
        }

        public override object onMiscNotice(string id, object message)
        {
            if (id.Equals("GET.SYMBOL.TRIGGER.MESSAGE"))
            {
                return string.Format("{0}\t{1}", TAxUtility.MarketToSyncId(SyncMarketActually()), comboSymb.Text);
            }
            // Any other notice id returns null.
            return null;
        }

        protected override void onEventDLL(ref Message m)
        {
            // Base handling runs first; LParam is read as an ANSI string only for the send-order
            // event.
            base.onEventDLL(ref m);
            eventDLL Message = (eventDLL)TAxUtility.HIBYTE(TAxUtility.HIWORD(m.WParam));
            if (Message == eventDLL.EVENT_DLL_SENDORDER)
            {
                SendOrderBox(Marshal.PtrToStringAnsi(m.LParam));
            }
            else if (Message == eventDLL.EVENT_DLL_ZOOMIN)
            {
                ZoomIn();
            }
        }

        /// <summary>
        /// Wired to onAfterTxReceive in InitializeComponent; passes the hidden labels out31410 and
        /// out31411 as from and to.
        /// </summary>
        private bool TX_SimpleTick_onAfterTxReceive()
        {
            MfcRequestTr(SyncMarketActually(), comboSymb.Text, out31410.Text, out31411.Text);
            return true;
        }

        /// <summary>
        /// Does nothing when AxisCode is null or the dialog returns empty. Parser takes the code
        /// before the first tab and leaves the rest as display text; code "2330" with text N shows
        /// "2330   N", because {0,-6} pads the code to six characters.
        /// </summary>
        private void btnSelSymb_Click(object sender, EventArgs e)
        {
            if (AxisCode != null)
            {
                string result = AxisCode.GetCodeByDlg(PointToScreen(new Point(btnSelSymb.Left, btnSelSymb.Top)), SyncMarketActually(), CodeDataKind.H, GetMainScreen().AxisMainWindow);
                if (!string.IsNullOrEmpty(result))
                {
                    string code = TAxUtility.Parser(ref result, '\t');
                    comboSymb.AddItem(new TAxComboItem(code, string.Format("{0,-6} {1}", code, result), TAxUtility.MemberType(comboSymb.TxId)), true);
                }
            }
        }

        private void btnZoom_Click(object sender, EventArgs e)
        {
            ZoomIn();
        }

        /// <summary>
        /// Works like ZoomIn, but the view id comes from Pop keyed by market and the message starts
        /// "/t/s".
        /// </summary>
        private void btnTA_Click(object sender, EventArgs e)
        {
            SymbMarket mkt = SyncMarketActually();
            string msg = string.Format("/t/s/p5/d{0}\t{1}\n", comboSymb.TxId, comboSymb.Text);
            userWHtype wh = userWHtype.HW_CURSTOCK;
            string id;
            if (mkt == SymbMarket.INDEX)
                id = Pop("INDEX_TACHART");
            else if (mkt == SymbMarket.OPTION)
                id = Pop("OPTION_TACHART");
            else if (mkt == SymbMarket.FUTURE)
                id = Pop("FUTURE_TACHART");
            else if (mkt == SymbMarket.OVERSEA)
                id = Pop("FOREIGN_TACHART");
            else
                id = Pop("STOCK_TACHART");
            CreateView(wh, id, msg);
        }

        #region 自動產生的程式碼
        private System.ComponentModel.IContainer components = null;
        private RalvoTia.TAxComboBox comboSymb;
        private RalvoTia.TAxButton btnSelSymb;
        private RalvoTia.TAxButton btnZoom;
        private RalvoTia.TAxButton btnTA;
        /// <summary>
        /// The three labels are hidden, bind-in only fields whose TxIds MakeQuotationComponent
        /// switches per market; the text of out31410 and out31411 feeds MfcRequestTr.
        /// </summary>
        private RalvoTia.TAxLabel out31400;
        private RalvoTia.TAxLabel out31410;
        private RalvoTia.TAxLabel out31411;
        private QuaraNo.TAxSymbol axSymbol;
        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on the managed path; base disposal always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a single 22-high row: combo at x 0, select button at 99, axSymbol at 124, zoom
        /// at 275 and TA at 298; MfcWindowResize puts the window under this row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.comboSymb = new RalvoTia.TAxComboBox();
            this.btnSelSymb = new RalvoTia.TAxButton();
            this.btnZoom = new RalvoTia.TAxButton();
            this.btnTA = new RalvoTia.TAxButton();
            this.out31400 = new RalvoTia.TAxLabel();
            this.out31410 = new RalvoTia.TAxLabel();
            this.out31411 = new RalvoTia.TAxLabel();
            this.axSymbol = new QuaraNo.TAxSymbol();
            this.SuspendLayout();
            // 
            // comboSymb
            // 
            this.comboSymb.Attributes = ((ulong)(0ul));
            this.comboSymb.AutoTrigger = true;
            this.comboSymb.AutoZoom = false;
            this.comboSymb.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboSymb.CustomBackgroundColor = false;
            this.comboSymb.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboSymb.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboSymb.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboSymb.FormattingEnabled = true;
            this.comboSymb.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.comboSymb.ItemHeight = 16;
            this.comboSymb.Location = new System.Drawing.Point(0, 0);
            this.comboSymb.Margin = new System.Windows.Forms.Padding(0);
            this.comboSymb.Name = "comboSymb";
            this.comboSymb.Size = new System.Drawing.Size(100, 22);
            this.comboSymb.Skip = false;
            this.comboSymb.TabIndex = 0;
            this.comboSymb.ToUpper = true;
            this.comboSymb.TxId = "";
            this.comboSymb.TxIOSeqNo = 1;
            this.comboSymb.TxLength = 5;
            this.comboSymb.TxMode = TorneNex.HTSTxMode.RETRIEVE;
            // 
            // btnSelSymb
            // 
            this.btnSelSymb.AutoEllipsisEx = false;
            this.btnSelSymb.AutoZoom = false;
            this.btnSelSymb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelSymb.CustomBackgroundColor = false;
            this.btnSelSymb.FocusedWithoutFrame = true;
            this.btnSelSymb.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelSymb.Location = new System.Drawing.Point(99, 0);
            this.btnSelSymb.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelSymb.Name = "btnSelSymb";
            this.btnSelSymb.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSelSymb.SelectedEx = false;
            this.btnSelSymb.Size = new System.Drawing.Size(24, 22);
            this.btnSelSymb.TabIndex = 1;
            this.btnSelSymb.Text = "選擇商品";
            this.btnSelSymb.TextAlignEx = RalvoTia.AxButtonTextAlignment.Middle;
            this.btnSelSymb.ToolTipText = "";
            this.btnSelSymb.UseVisualStyleBackColor = true;
            this.btnSelSymb.Click += new System.EventHandler(this.btnSelSymb_Click);
            // 
            // btnZoom
            // 
            this.btnZoom.AutoEllipsisEx = false;
            this.btnZoom.AutoZoom = false;
            this.btnZoom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnZoom.CustomBackgroundColor = false;
            this.btnZoom.FocusedWithoutFrame = true;
            this.btnZoom.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnZoom.Location = new System.Drawing.Point(275, 0);
            this.btnZoom.Margin = new System.Windows.Forms.Padding(0);
            this.btnZoom.Name = "btnZoom";
            this.btnZoom.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnZoom.SelectedEx = false;
            this.btnZoom.Size = new System.Drawing.Size(24, 22);
            this.btnZoom.TabIndex = 3;
            this.btnZoom.Text = "放大";
            this.btnZoom.TextAlignEx = RalvoTia.AxButtonTextAlignment.Middle;
            this.btnZoom.ToolTipText = "";
            this.btnZoom.UseVisualStyleBackColor = true;
            this.btnZoom.Click += new System.EventHandler(this.btnZoom_Click);
            // 
            // btnTA
            // 
            this.btnTA.AutoEllipsisEx = false;
            this.btnTA.AutoZoom = false;
            this.btnTA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTA.CustomBackgroundColor = false;
            this.btnTA.FocusedWithoutFrame = true;
            this.btnTA.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTA.Location = new System.Drawing.Point(298, 0);
            this.btnTA.Margin = new System.Windows.Forms.Padding(0);
            this.btnTA.Name = "btnTA";
            this.btnTA.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnTA.SelectedEx = false;
            this.btnTA.Size = new System.Drawing.Size(24, 22);
            this.btnTA.TabIndex = 4;
            this.btnTA.Text = "技術分析";
            this.btnTA.TextAlignEx = RalvoTia.AxButtonTextAlignment.Middle;
            this.btnTA.ToolTipText = "";
            this.btnTA.UseVisualStyleBackColor = true;
            this.btnTA.Click += new System.EventHandler(this.btnTA_Click);
            // 
            // out31400
            // 
            this.out31400.Angle = 0F;
            this.out31400.Attributes = ((ulong)(0ul));
            this.out31400.AutoZoom = false;
            this.out31400.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.out31400.BackColorIndex = TorneNex.HTSColorIndex.BackgroundColor146;
            this.out31400.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.out31400.ForeColorIndex = TorneNex.HTSColorIndex.TextColor8;
            this.out31400.Gradient = 0;
            this.out31400.Location = new System.Drawing.Point(23, 39);
            this.out31400.Margin = new System.Windows.Forms.Padding(0);
            this.out31400.Name = "out31400";
            this.out31400.RawData = "";
            this.out31400.RtsShowyMode = TorneNex.HTSRtsShowyMode.FastReceive;
            this.out31400.Size = new System.Drawing.Size(60, 20);
            this.out31400.Skip = false;
            this.out31400.TabIndex = 5;
            this.out31400.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.out31400.TxId = "31400";
            this.out31400.TxIOSeqNo = 2;
            this.out31400.TxLength = 5;
            this.out31400.TxMode = TorneNex.HTSTxMode.BINDIN_ONLY;
            this.out31400.UnitFormat = "";
            this.out31400.Visible = false;
            // 
            // out31410
            // 
            this.out31410.Angle = 0F;
            this.out31410.Attributes = ((ulong)(0ul));
            this.out31410.AutoZoom = false;
            this.out31410.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.out31410.BackColorIndex = TorneNex.HTSColorIndex.BackgroundColor146;
            this.out31410.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.out31410.ForeColorIndex = TorneNex.HTSColorIndex.TextColor8;
            this.out31410.Gradient = 0;
            this.out31410.Location = new System.Drawing.Point(23, 60);
            this.out31410.Margin = new System.Windows.Forms.Padding(0);
            this.out31410.Name = "out31410";
            this.out31410.RawData = "";
            this.out31410.RtsShowyMode = TorneNex.HTSRtsShowyMode.FastReceive;
            this.out31410.Size = new System.Drawing.Size(60, 20);
            this.out31410.Skip = false;
            this.out31410.TabIndex = 6;
            this.out31410.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.out31410.TxId = "31410";
            this.out31410.TxIOSeqNo = 3;
            this.out31410.TxLength = 6;
            this.out31410.TxMode = TorneNex.HTSTxMode.BINDIN_ONLY;
            this.out31410.UnitFormat = "";
            this.out31410.Visible = false;
            // 
            // out31411
            // 
            this.out31411.Angle = 0F;
            this.out31411.Attributes = ((ulong)(0ul));
            this.out31411.AutoZoom = false;
            this.out31411.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.out31411.BackColorIndex = TorneNex.HTSColorIndex.BackgroundColor146;
            this.out31411.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.out31411.ForeColorIndex = TorneNex.HTSColorIndex.TextColor8;
            this.out31411.Gradient = 0;
            this.out31411.Location = new System.Drawing.Point(23, 81);
            this.out31411.Margin = new System.Windows.Forms.Padding(0);
            this.out31411.Name = "out31411";
            this.out31411.RawData = "";
            this.out31411.RtsShowyMode = TorneNex.HTSRtsShowyMode.FastReceive;
            this.out31411.Size = new System.Drawing.Size(60, 20);
            this.out31411.Skip = false;
            this.out31411.TabIndex = 7;
            this.out31411.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.out31411.TxId = "31411";
            this.out31411.TxIOSeqNo = 4;
            this.out31411.TxLength = 6;
            this.out31411.TxMode = TorneNex.HTSTxMode.BINDIN_ONLY;
            this.out31411.UnitFormat = "";
            this.out31411.Visible = false;
            // 
            // axSymbol
            // 
            this.axSymbol.AutoZoom = TorneNex.HtsZoomApplyMode.hzmNone;
            this.axSymbol.AxPopupMenuSetting = ((ulong)(0ul));
            this.axSymbol.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.axSymbol.BackColorIndex = TorneNex.HTSColorIndex.BackgroundColor140;
            this.axSymbol.DLL = "";
            this.axSymbol.DLLInitialLoad = true;
            this.axSymbol.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.axSymbol.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.axSymbol.Location = new System.Drawing.Point(124, 0);
            this.axSymbol.Margin = new System.Windows.Forms.Padding(0);
            this.axSymbol.Name = "axSymbol";
            this.axSymbol.OptionParams = "";
            this.axSymbol.ProxyProp = 1;
            this.axSymbol.Size = new System.Drawing.Size(150, 22);
            this.axSymbol.SymbSync = TorneNex.modeSymbSync.symbLOCAL;
            this.axSymbol.SymbSyncCode = "";
            this.axSymbol.SymbSyncId = "$.STICK.SYMBOL.INFO.$";
            this.axSymbol.SymbSyncMarket = TorneNex.SymbMarket.CASH_UNKNOWN;
            this.axSymbol.SymbSyncMarketEx = TorneNex.SymbMarket.CASH_TW;
            this.axSymbol.TabIndex = 8;
            this.axSymbol.TriggerMode = TorneNex.TriMode.TRIGGER_AUTO;
            this.axSymbol.TxCode = "pibopoop";
            this.axSymbol.TxPath = ((TorneNex.HTSTxPath)(0));
            this.axSymbol.TxState = ((byte)(2));
            // 
            // TX_SimpleTick
            // 
            this.AlertMode = TorneNex.MfcAlertMode.AlertNew;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColorIndex = TorneNex.HTSColorIndex.BackgroundColor151;
            this.Controls.Add(this.axSymbol);
            this.Controls.Add(this.out31411);
            this.Controls.Add(this.out31410);
            this.Controls.Add(this.out31400);
            this.Controls.Add(this.btnTA);
            this.Controls.Add(this.btnZoom);
            this.Controls.Add(this.btnSelSymb);
            this.Controls.Add(this.comboSymb);
            this.DLL = "CX_SIMPLETICK";
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ForeColorIndex = TorneNex.HTSColorIndex.DefaultNiceText5;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "TX_SimpleTick";
            this.ProxyProp = 1;
            this.Size = new System.Drawing.Size(498, 367);
            this.TxPath = ((TorneNex.HTSTxPath)(0));
            this.onAfterTxReceive += new TorneNex.eventTxTransaction(this.TX_SimpleTick_onAfterTxReceive);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
