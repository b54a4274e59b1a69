/*
 * Groups child controls into one transaction unit inside an owning TAxForm, and feeds them request
 * replies and real-time quotes. onInitialize must run first: it stores the owner, subscribes to
 * the quote proxy according to ProxyProp, collects descendant controls into lists of tx, input and
 * output members sorted by TxIOSeqNo, wires their events and initializes nested panels. TxSend
 * builds a request string from the members and sends it through the owner, and onDllOub hands the
 * reply with the matching TxKey to the output members. A timer polls the proxy for the codes the
 * members collect and pushes the quotes to the output members. Nested forms and panels are skipped
 * during traversal, so each one handles its own children.
 */
namespace TorneNex
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Windows.Forms;

    [Description("超三專屬群組容器元件"), System.Drawing.ToolboxBitmap(typeof(Panel))]
    public class TAxPanel : Panel, IHtsFormPanelInterface
    {
        /// <summary>
        /// Palette index for the background; KCLR_NONE means the designed BackColor is left alone.
        /// </summary>
        private HTSColorIndex BgIdx;
        private IContainer components;
        private HTSColorIndex FgIdx;
        protected IHtsProxyInterface Proxy;
        /// <summary>
        /// Both lock objects are static, so pushes from every panel instance in the process are
        /// serialized on the same two locks.
        /// </summary>
        private static readonly object _push_mergerts_locked = new object();
        private static readonly object _push_rts_locked = new object();
        /// <summary>
        /// RtsQue and RtsRawQue are reset after each successful TxSend, so quotes queued before a
        /// new request are discarded.
        /// </summary>
        private readonly ProxyQueueEx<PxyRTM> RtsQue;
        private readonly ProxyQueueEx<string> RtsRawQue;
        /// <summary>
        /// Rebuilt on every timer tick from the codes the tx members report.
        /// </summary>
        private readonly Dictionary<string, string> RtsSymbMap;
        /// <summary>
        /// Null until onInitialize; the event handlers, palette callbacks and ProxySubscribe
        /// dereference it, so they must not run before initialization.
        /// </summary>
        protected TAxForm TxOwner;
        private Timer timerProxy;
        private readonly ProxyQueueEx<Dictionary<string, Dictionary<string, string>>> MergeRtsQue;
        /// <summary>
        /// Filled by TxCollection and sorted by TxIOSeqNo; one control can be in all three lists,
        /// since membership depends on TxId and on each TxMode flag separately.
        /// </summary>
        protected List<Control> _InMems;
        protected List<Control> _OutMems;
        protected List<Control> _TxMems;

        public TAxPanel()
        {
            // Must come first: it creates timerProxy, which RTSUpdateInterval and ProxySubscribe
            // use.
            this.InitializeComponent();
            this.SysPalette = true;
            this.BgIdx = HTSColorIndex.KCLR_NONE;
            this.FgIdx = HTSColorIndex.KCLR_NONE;
            this.TxCode = string.Empty;
            this.TxPath = HTSTxPath.TX_NONE;
            // Default state passed to SendTR as userTHstat on each send.
            this.TxState = 2;
            this.RtsSymbMap = new Dictionary<string, string>();
            this.Proxy = null;
            this._TxMems = new List<Control>();
            this._InMems = new List<Control>();
            this._OutMems = new List<Control>();
            this.RtsQue = new ProxyQueueEx<PxyRTM>();
            this.RtsRawQue = new ProxyQueueEx<string>();
            this.MergeRtsQue = new ProxyQueueEx<Dictionary<string, Dictionary<string, string>>>();
        }

        [Category("HTS"), Browsable(true), Editor(typeof(ProClrIdxUITypeEditor), typeof(UITypeEditor)), Description("背景色索引值")]
        public virtual HTSColorIndex BackColorIndex
        {
            get
            {
                return this.BgIdx;
            }
            set
            {
                // Applied at once; before an owner is attached the colour comes from the design
                // palette.
                this.BgIdx = value;
                this.UpdateBgPalette();
            }
        }

        [Category("HTS"), Description("前景色索引值"), Editor(typeof(ProClrIdxUITypeEditor), typeof(UITypeEditor))]
        public virtual HTSColorIndex ForeColorIndex
        {
            get
            {
                return this.FgIdx;
            }
            set
            {
                this.FgIdx = value;
                this.UpdateFgPalette();
            }
        }

        [Category("HTS"), Browsable(true), Editor(typeof(ProProxyPanelUITypeEditor), typeof(UITypeEditor)), Description("代理元件屬性")]
        public int ProxyProp { get; set; }
        public byte TxKey { get; set; }

        [Browsable(false)]
        public bool SysPalette { get; set; }

        [Category("HTS"), Description("資料傳輸服務程式名稱"), Browsable(true)]
        public string TxCode { get; set; }

        [Description("資料傳輸線路"), Browsable(true), Category("HTS")]
        public HTSTxPath TxPath { get; set; }

        [Browsable(true), Editor(typeof(ProTxStateUITypeEditor), typeof(UITypeEditor)), Description("資料傳輸狀態"), Category("HTS")]
        public byte TxState { get; set; }

        [Browsable(true), Category("HTS"), Description("行情更新間隔毫秒數")]
        public int RTSUpdateInterval
        {
            get
            {
                return this.timerProxy.Interval;
            }
            set
            {
                // A running timer is disabled around the change and re-enabled, so it restarts
                // with the new interval; a stopped timer just stores it.
                if (this.timerProxy.Interval != value)
                {
                    if (this.timerProxy.Enabled)
                    {
                        this.timerProxy.Enabled = false;
                        this.timerProxy.Interval = value;
                        this.timerProxy.Enabled = true;
                    }
                    else
                    {
                        this.timerProxy.Interval = value;
                    }
                }
            }
        }

        [Description("當送出查詢前發生"), Category("HTS"), Browsable(true)]
        public event eventTxTransaction onBeforeTxSend;
        [Category("HTS"), Browsable(true), Description("當收到資料後發生")]
        public event eventTxTransaction onAfterTxReceive;
        [Description("當行情更新篩選檢核時發生"), Browsable(true), Category("HTS")]
        public event TAxForm.eventRtsUpdateFilter onRtsUpdateFilter;
        [Browsable(true), Category("HTS"), Description("當更新行情時發生，自行更新須返還true")]
        public event eventUserRtsUpdate onUserRtsUpdate;

        private void UpdatePalette()
        {
            this.UpdateBgPalette();
            this.UpdateFgPalette();
        }

        private void UpdateBgPalette()
        {
            if (this.BgIdx != HTSColorIndex.KCLR_NONE)
            {
                // The owner's runtime palette is used once the panel is initialized, otherwise the
                // design-time palette.
                Color c;
                if (this.TxOwner != null)
                    c = this.TxOwner.GetIndexColor((int)this.BgIdx);
                else
                    c = TAxUtility.GetDesignPaletteColor(this.BgIdx);
                if (!c.IsEmpty) this.BackColor = c;      //色盤無此色: 保留設計的顏色
            }
        }

        private void UpdateFgPalette()
        {
            if (this.FgIdx != HTSColorIndex.KCLR_NONE)
            {
                Color c;
                if (this.TxOwner != null)
                    c = this.TxOwner.GetIndexColor((int)this.FgIdx);
                else
                    c = TAxUtility.GetDesignPaletteColor(this.FgIdx);
                if (!c.IsEmpty) this.ForeColor = c;      //色盤無此色: 保留設計的顏色
            }
        }

        /// <summary>
        /// Recurses through the subtree but stops at nested forms and panels, which refresh their
        /// own palettes through their own onDllSetPal.
        /// </summary>
        private void SetPalColor(Control container)
        {
            if (!(container is TAxForm) && !(container is IHtsFormPanelInterface))
            {
                IHtsPaletteInterface csPaletteInterface = container as IHtsPaletteInterface;
                if (csPaletteInterface != null)
                    csPaletteInterface.UpdatePalette();
                foreach (Control container1 in container.Controls)
                    this.SetPalColor(container1);
            }
        }

        /// <summary>
        /// oub and len_oub are passed by ref, so a member may change them and each later member in
        /// TxIOSeqNo order sees the changed values. A null pointer or non-positive length delivers
        /// nothing.
        /// </summary>
        private void DllOub(IntPtr oub, int len_oub)
        {
            if (oub != IntPtr.Zero && len_oub > 0)
            {
                bool isFMLReq = this.IsFMLReq(this.TxCode.ToLower());
                foreach (Control outMem in this._OutMems)
                {
                    IHtsTxInterface csTxInterface = outMem as IHtsTxInterface;
                    if (csTxInterface != null)
                        csTxInterface.OubUpdate(ref oub, ref len_oub, isFMLReq);
                }
            }
        }

        /// <summary>
        /// The key is read as a 32-bit window handle. A null string converts to 0 and yields null;
        /// a non-numeric key throws and is caught, also yielding null.
        /// </summary>
        private Control ProxyHandle(string key)
        {
            try
            {
                IntPtr result = new IntPtr(Convert.ToInt32(key));
                return !(result != IntPtr.Zero) ? null : Control.FromHandle(result);
            }
            catch
            {
                return null;
            }
        }

        private bool IsCodeTypeMatch(HTSMember mb, byte type)
        {
            // Some bits of the member type are masked off before the compare, so flagged variants
            // of the same code kind match too. Each code kind then accepts its own type byte
            // values, and stocks accept three.
            mb &= (HTSMember)65279;
            if (mb == HTSMember.MB_CODE_STOCK && (type == 48 || type == 50 || type == 51))
                return true;
            if (((mb != HTSMember.MB_CODE_FUTURE || type != 52) && (mb != HTSMember.MB_CODE_OPTION || type != 54) && (mb != HTSMember.MB_CODE_EMGSTOCK || type != 50) && (mb != HTSMember.MB_CODE_INDEX || type != 55)) && (mb != HTSMember.MB_CODE_FOREIGN_FUTURE || type != 82))
                return false;
            return true;
        }

        private void onProxyRtsUpdate(PxyRTM data)
        {
            // Shares its lock with onDllAlert, so proxy pushes and raw alert pushes never
            // interleave.
            lock (_push_rts_locked)
                this.RtsQue.Push(data);
        }

        private void onProxyRtsMergeUpdate(Dictionary<string, Dictionary<string, string>> data)
        {
            lock (_push_mergerts_locked)
                this.MergeRtsQue.Push(data);
        }

        private Color onHtsColorRequestNotify(HTSColorIndex clr)
        {
            return this.TxOwner.GetIndexColor((int)clr);
        }

        private void onValueChangedTriggerNotify(Control sender)
        {
            IHtsTxInterface csTxInterface;
            IHtsTriggerInterface htsTriggerInterface;
            // Acts only for controls that are both tx and trigger members and have AutoTrigger on;
            // SetHistoryCodes turns AutoTrigger off while it fills a list, so those changes are
            // ignored here.
            if ((csTxInterface = sender as IHtsTxInterface) == null || (htsTriggerInterface = sender as IHtsTriggerInterface) == null || !htsTriggerInterface.AutoTrigger)
                return;
            HTSMember htsMember = TAxUtility.MemberType(csTxInterface.TxId);
            if (htsMember.HasFlag((Enum)HTSMember.MB_CODE))
            {
                // A bare MB_CODE type carries no specific market and is ignored.
                if (htsMember == HTSMember.MB_CODE)
                    return;
                if (this.IsTxAutoMode())
                    this.TxSend();
                // The change is broadcast to the owner as "TxId<TAB>text" unless the owner is in
                // outside or refresh trigger mode; the sync code is recorded in every case.
                if (!this.TxOwner.TriggerMode.HasFlag((Enum)TriMode.modeOutside) && !this.TxOwner.TriggerMode.HasFlag((Enum)TriMode.modeRefresh))
                    this.TxOwner.Trigger(csTxInterface.TxId + "\t" + sender.Text, true);
                this.TxOwner.SymbSyncCode = sender.Text;
            }
        }

        private eventReturn onPressEnterNotify(Control sender)
        {
            IHtsTxInterface csTxInterface;
            IHtsTriggerInterface csTriggerInterface;
            // rtnNone means the key press is not handled here, rtnHighlight that the owner knows
            // no name for the typed code, rtnFinish that the code was added to the list.
            if ((csTxInterface = sender as IHtsTxInterface) == null || (csTriggerInterface = sender as IHtsTriggerInterface) == null)
                return eventReturn.rtnNone;
            HTSMember htsMember = TAxUtility.MemberType(csTxInterface.TxId);
            if (!htsMember.HasFlag((Enum)HTSMember.MB_CODE) || htsMember == HTSMember.MB_CODE)
                return eventReturn.rtnNone;
            byte type;
            string codeName = this.TxOwner.GetCodeName(sender.Text, out type);
            if (string.IsNullOrEmpty(codeName))
                return eventReturn.rtnHighlight;
            // The code is left-padded to six characters: code "ABC" with name "N" shows as "ABC
            // N".
            csTriggerInterface.AddItem(new TAxComboItem(sender.Text, string.Format("{0,-6} {1}", sender.Text, codeName), htsMember), true);
            return eventReturn.rtnFinish;
        }

        private void onSetHtsCodeHistoryNotify(Control sender)
        {
            IHtsTxInterface csTxInterface = sender as IHtsTxInterface;
            if (csTxInterface == null)
                return;
            HTSMember htsMember = TAxUtility.MemberType(csTxInterface.TxId);
            // History is written only for specific code members, and not while the owner is in
            // outside or refresh trigger mode.
            if (!htsMember.HasFlag((Enum)HTSMember.MB_CODE) || htsMember == HTSMember.MB_CODE || this.TxOwner.TriggerMode.HasFlag((Enum)TriMode.modeOutside) || this.TxOwner.TriggerMode.HasFlag((Enum)TriMode.modeRefresh))
                return;
            // A futures entry containing "/" after its first character is stored under a fixed id
            // rather than the control's TxId, and without the name check.
            if (TAxUtility.SyncIdToMarket(csTxInterface.TxId) == SymbMarket.MARKET_FUT && sender.Text.IndexOf("/") > 0)
            {
                this.TxOwner.SetHistory(string.Format("{0}\t{1}", (object)"31911", (object)sender.Text));
            }
            else
            {
                byte type;
                // Unknown codes are not written to history.
                if (string.IsNullOrEmpty(this.TxOwner.GetCodeName(sender.Text, out type)))
                    return;
                this.TxOwner.SetHistory(string.Format("{0}\t{1}", (object)csTxInterface.TxId, (object)sender.Text));
            }
        }

        private void onTxSendRequestNotify()
        {
            this.TxSend();
        }

        /// <summary>
        /// A control joins _TxMems when it has a TxId, and _InMems or _OutMems by its TxMode flags.
        /// The starting container itself is examined, but nested forms and panels below it are not
        /// entered.
        /// </summary>
        private void TxCollection(Control container)
        {
            IHtsTxInterface csTxInterface = container as IHtsTxInterface;
            if (csTxInterface != null)
            {
                if (!string.IsNullOrEmpty(csTxInterface.TxId))
                    this._TxMems.Add(container);
                if (csTxInterface.TxMode.HasFlag((Enum)HTSTxMode.TX_IN))
                    this._InMems.Add(container);
                if (csTxInterface.TxMode.HasFlag((Enum)HTSTxMode.TX_OUT))
                    this._OutMems.Add(container);
            }
            foreach (Control container1 in container.Controls)
            {
                if (!(container1 is TAxForm) && !(container1 is IHtsFormPanelInterface))
                    this.TxCollection(container1);
            }
        }

        /// <summary>
        /// Runs once per descendant, outside nested forms and panels. Colour requests, trigger
        /// notifications and send requests are routed back to this panel.
        /// </summary>
        private void SubscribeEvents(Control container)
        {
            if (!(container is TAxForm) && !(container is IHtsFormPanelInterface))
            {
                IHtsPaletteInterface csPaletteInterface = container as IHtsPaletteInterface;
                if (csPaletteInterface != null)
                    csPaletteInterface.onHtsColorRequest += new eventHtsColorRequest(this.onHtsColorRequestNotify);
                IHtsTriggerInterface htsTriggerInterface;
                if ((htsTriggerInterface = container as IHtsTriggerInterface) != null)
                {
                    htsTriggerInterface.onValueChangedTrigger += new eventValueChangedTrigger(this.onValueChangedTriggerNotify);
                    htsTriggerInterface.onPressEnter += new eventPressEnter(this.onPressEnterNotify);
                    htsTriggerInterface.onSetHtsCodeHistory += new eventSetHtsCodeHistory(this.onSetHtsCodeHistoryNotify);
                    // The owner's event now references the control's handler, so the owner keeps
                    // the control reachable.
                    this.TxOwner.onAddSyncCode += new TAxForm.eventAddSyncCode(htsTriggerInterface.onAddSyncCode);
                }
                IHtsTxInterface csTxInterface;
                if ((csTxInterface = container as IHtsTxInterface) != null && htsTriggerInterface != null)
                {
                    // Code members get their history list, account members the account list, and
                    // group-account members subscribe to the owner's refresh event instead of
                    // being filled now.
                    HTSMember htsMember = TAxUtility.MemberType(csTxInterface.TxId);
                    if (htsMember.HasFlag((Enum)HTSMember.MB_CODE))
                        this.SetHistoryCodes(csTxInterface.TxId, htsTriggerInterface, htsMember);
                    else if (htsMember.HasFlag((Enum)HTSMember.MB_ACC))
                        this.SetAccountComboEx(csTxInterface.TxId, htsTriggerInterface, htsMember);
                    else if (htsMember.HasFlag((Enum)HTSMember.MB_GROUP_ACC))
                        this.TxOwner.onRefreshGAccItems += new TAxForm.eventRefreshGAccItems(htsTriggerInterface.onRefreshGAccItems);
                }
                IHtsTxSendInterface csTxSendInterface = container as IHtsTxSendInterface;
                if (csTxSendInterface != null)
                    csTxSendInterface.onTxSendRequest += new eventTxSendRequest(this.onTxSendRequestNotify);
                foreach (Control container1 in container.Controls)
                    this.SubscribeEvents(container1);
            }
        }

        private void SetHistoryCodes(string Id, IHtsTriggerInterface axTriggrt, HTSMember member)
        {
            bool autoTrigger = axTriggrt.AutoTrigger;
            // AutoTrigger is off while items are added, so onValueChangedTriggerNotify ignores any
            // change raised by the fill; the previous value is restored afterwards.
            axTriggrt.AutoTrigger = false;
            string[] strArray = this.TxOwner.GetHistory(Id).Split('\t');
            // History entries are tab-separated "code name" pairs added from last to first. For
            // "A1 Alpha<TAB>B2 Beta", B2 is added before A1; an entry with no space, or one that
            // starts with a space, is skipped.
            for (int index = strArray.Length - 1; index >= 0; --index)
            {
                string str1 = strArray[index];
                int length;
                if ((length = str1.IndexOf(' ')) > 0)
                {
                    string code = str1.Substring(0, length).Trim();
                    string str2 = str1.Substring(length + 1).Trim();
                    axTriggrt.AddItem(new TAxComboItem(code, string.Format("{0,-6} {1}", (object)code, (object)str2), member), false);
                }
            }
            axTriggrt.AutoTrigger = autoTrigger;
        }

        private void SetAccountComboEx(string Id, IHtsTriggerInterface axTriggrt, HTSMember member)
        {
            SetAccountCombo(this.TxOwner.GetAccountx(Id), axTriggrt, member);
        }

        /// <summary>
        /// The first tab-delimited field names the selected account, and the remainder is a
        /// newline-separated list whose lines each start with an account followed by item text.
        /// Nothing is added when the remainder is empty or the selected account does not parse.
        /// </summary>
        internal static void SetAccountCombo(string acclist, IHtsTriggerInterface axTrigger, HTSMember member)
        {
            string account = TAxUtility.Parser(ref acclist, '\t');
            string bhno;
            string acno;
            if (string.IsNullOrEmpty(acclist) || !AccParser(account, out bhno, out acno))
                return;
            string[] strArray = acclist.Split('\n');
            for (int index = 0; index < strArray.Length; ++index)
            {
                string str = strArray[index];
                account = TAxUtility.Parser(ref str, '\t');
                string str1;
                string str2;
                if (AccParser(account, out str1, out str2))
                    axTrigger.AddItem(new TAxAccountItem(str1, str2, str, member), str1.Equals(bhno) && str2.Equals(acno));
            }
        }

        private static bool AccParser(string account, out string bhno, out string acno)
        {
            // Accounts have the form "branch-number". A branch of "*" is accepted with an empty
            // number; otherwise both parts must be non-empty after trimming.
            bhno = acno = string.Empty;
            if (!string.IsNullOrEmpty(account))
            {
                bhno = TAxUtility.Parser(ref account, '-').Trim();
                if (bhno.Equals("*"))
                    return true;
                acno = account.Trim();
                if (!string.IsNullOrEmpty(bhno) && !string.IsNullOrEmpty(acno))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Nested panels are handed the same owner and initialize their own subtree; nested forms
        /// are skipped. Other controls that implement the start interface are initialized, and the
        /// walk continues into their children.
        /// </summary>
        private void onInitializeEx(Control container)
        {
            foreach (Control container1 in container.Controls)
            {
                IHtsFormPanelInterface csFormPanelInterface;
                IHtsStartInterface csStartInterface;
                if ((csFormPanelInterface = container1 as IHtsFormPanelInterface) != null)
                    csFormPanelInterface.onInitialize(this.TxOwner);
                else if (!(container1 is TAxForm))
                {
                    if ((csStartInterface = container1 as IHtsStartInterface) != null)
                        csStartInterface.onInitialize(this.TxOwner);
                    this.onInitializeEx(container1);
                }
            }
        }

        public virtual void onDllOub(byte Key, AxData Data)
        {
            // Replies for other panels' keys are ignored.
            if (Key != this.TxKey)
                return;
            // Output members are filled only in auto mode, but onAfterTxReceive is raised for
            // every reply with this key.
            if (this.IsTxAutoMode())
                this.DllOub(Data.ptr, Data.len);
            if (this.onAfterTxReceive == null)
                return;
            this.onAfterTxReceive();
        }

        protected bool IsTxAutoMode()
        {
            // Auto mode needs both a non-empty TxCode and a transmission path.
            if (this.TxCode.Length > 0)
                return this.TxPath != HTSTxPath.TX_NONE;
            return false;
        }

        protected bool IsFMLReq(string txcode)
        {
            // Callers lower-case the code first, so "OOP" anywhere in the TxCode selects the FML
            // request path.
            return txcode.IndexOf("oop") >= 0;
        }

        public virtual void onDllTrigger(ushort Stat, string Data)
        {
        }

        public virtual void onDllSetPal()
        {
            // The constructor sets SysPalette true, so palette refresh happens unless it is turned
            // off later.
            if (!this.SysPalette)
                return;
            this.UpdatePalette();
            foreach (Control control in this.Controls)
                this.SetPalColor(control);
        }

        public void onInitialize(TAxForm owner)
        {
            // The owner must be set first, because ProxySubscribe and SubscribeEvents both use it.
            this.TxOwner = owner;
            this.ProxySubscribe((ProxyProperty)this.ProxyProp);
            this.TxCollection();
            foreach (Control container in this.Controls)
                this.SubscribeEvents(container);
            this.onInitializeEx((Control)this);
        }

        /// <summary>
        /// The merge subscription takes precedence over the plain one, and a property with neither
        /// flag leaves everything unchanged.
        /// </summary>
        public void ProxySubscribe(ProxyProperty prop)
        {
            if (((int)prop & EnumProxyProp.NotRTSTimer) != 0)      //084 layout=pro: 報價面板收即時行情 (設於 ProxyProp 時未含 ppRTS)
                prop |= ProxyProperty.ppRTS;
            if (prop.HasFlag((Enum)ProxyProperty.ppRTSMerge))
            {
                // The subscription is recorded in ProxyProp so ProxyUnsubscribe can clear it
                // later.
                this.ProxyProp |= 16;
                // The proxy control is looked up once from a handle published by the owner; if the
                // lookup fails, Proxy stays null and the timer ticks do nothing.
                if (this.Proxy == null)
                    this.Proxy = this.ProxyHandle(this.TxOwner.Pop("HtsRtsNoticeProxy")) as IHtsProxyInterface;
                if (this.timerProxy.Enabled)
                    return;
                this.timerProxy.Enabled = true;
            }
            else
            {
                if (!prop.HasFlag((Enum)ProxyProperty.ppRTS))
                    return;
                this.ProxyProp |= 2;
                if (this.Proxy == null)
                    this.Proxy = this.ProxyHandle(this.TxOwner.Pop("HtsRtsNoticeProxy")) as IHtsProxyInterface;
                if (this.timerProxy.Enabled)
                    return;
                this.timerProxy.Enabled = true;
            }
        }

        public void TxCollection()
        {
            // The lists are cleared and rebuilt, so calling this again after adding or removing
            // controls refreshes them.
            this._TxMems.Clear();
            this._InMems.Clear();
            this._OutMems.Clear();
            this.TxCollection((Control)this);
            // Ascending TxIOSeqNo order: members numbered 3, 1 and 2 become 1, 2, 3. The casts
            // hold because only IHtsTxInterface controls are added.
            this._TxMems.Sort((Comparison<Control>)((x, y) => ((IHtsTxInterface)x).TxIOSeqNo - ((IHtsTxInterface)y).TxIOSeqNo));
            this._InMems.Sort((Comparison<Control>)((x, y) => ((IHtsTxInterface)x).TxIOSeqNo - ((IHtsTxInterface)y).TxIOSeqNo));
            this._OutMems.Sort((Comparison<Control>)((x, y) => ((IHtsTxInterface)x).TxIOSeqNo - ((IHtsTxInterface)y).TxIOSeqNo));
        }

        public virtual int TxSend()
        {
            // A before-send handler that returns false cancels the send, and 0 is returned.
            if (this.onBeforeTxSend != null && !this.onBeforeTxSend())
                return 0;
            string TxReqs = string.Empty;
            if (string.IsNullOrEmpty(this.TxCode) || !this.MakeTxReqs(ref TxReqs))
                return 0;
            int num = this.TxOwner.SendTR(this.TxCode, TxReqs, (userTHstat)this.TxState, this.TxPath, this.TxKey);
            // Quotes queued for the previous request are dropped once the new one is sent.
            this.RtsQue.Reset();
            this.RtsRawQue.Reset();
            return num;
        }

        /// <summary>
        /// With no path nothing is built. FML requests take every tx member whose TxMode is not
        /// zero, in TxIOSeqNo order; all other requests take only the input members. Each member
        /// appends to TxReqs.
        /// </summary>
        protected virtual bool MakeTxReqs(ref string TxReqs)
        {
            if (this.TxPath == HTSTxPath.TX_NONE)
                return false;
            if (this.IsFMLReq(this.TxCode.ToLower()))
            {
                foreach (Control txMem in this._TxMems)
                {
                    IHtsTxInterface csTxInterface;
                    if ((csTxInterface = txMem as IHtsTxInterface) != null && csTxInterface.TxMode != 0)
                        csTxInterface.MakeFMLReqs(ref TxReqs);
                }
            }
            else
            {
                foreach (Control inMem in this._InMems)
                {
                    IHtsTxInterface csTxInterface;
                    if ((csTxInterface = inMem as IHtsTxInterface) != null)
                        csTxInterface.MakeFIXReqs(ref TxReqs);
                }
            }
            // Returns true even when no member appended anything, so an empty request can still be
            // sent.
            return true;
        }

        public virtual void onDllAlert(string data)
        {
            lock (_push_rts_locked)
            {
                // A filter handler fully replaces the built-in code check.
                if (this.onRtsUpdateFilter != null)
                {
                    if (!this.onRtsUpdateFilter(data))
                        return;
                    this.RtsRawQue.Push(data);
                }
                else
                {
                    // Without a filter, the text before the first tab must be a code some tx
                    // member tracks: "XYZ<TAB>..." is checked as "XYZ". Data with no tab is
                    // dropped.
                    int length = data.IndexOf('\t');
                    int num = length;
                    if (length < 0 || !this.IsCodeMatch(data.Substring(0, num)))
                        return;
                    this.RtsRawQue.Push(data);
                }
            }
        }

        public virtual void onProxyAlert()
        {
            try
            {
                // A user handler that returns true means it performed the update itself, and the
                // proxy is not queried.
                if (this.onUserRtsUpdate != null && this.onUserRtsUpdate() || this.Proxy == null)
                    return;
                // Codes are collected afresh on each tick, so changes to member codes take effect
                // on the next poll.
                this.RtsSymbMap.Clear();
                foreach (Control txMem in this._TxMems)
                {
                    IHtsTxInterface csTxInterface;
                    if ((csTxInterface = txMem as IHtsTxInterface) != null)
                        csTxInterface.CollectRtsCode(this.RtsSymbMap);
                }
                foreach (KeyValuePair<string, string> keyValuePair in this.RtsSymbMap)
                {
                    Dictionary<string, string> source;
                    // Only codes the proxy has data for are passed on, and each one goes to every
                    // output member.
                    if (this.Proxy.SymbolRts(keyValuePair.Key, out source))
                    {
                        foreach (Control outMem in this._OutMems)
                        {
                            IHtsTxInterface csTxInterface;
                            if ((csTxInterface = outMem as IHtsTxInterface) != null)
                                csTxInterface.RtsUpdate(keyValuePair.Key, source);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        public virtual void onProxyAlert(List<string> rts)
        {
            if (rts == null || rts.Count <= 0)
                return;
            // The timer is paused while the batch is delivered, so a tick cannot poll between
            // items.
            this.timerProxy.Stop();
            foreach (string data in rts)
                this.onProxyAlert(new PxyRTM(data, ProxyProperty.ppRTS));
            // The caller's list is emptied after delivery.
            rts.Clear();
            this.timerProxy.Start();
        }

        public virtual void onProxyAlert(PxyRTM rts)
        {
            try
            {
                if (rts == null || rts.Count <= 0)
                    return;
                foreach (Control outMem in this._OutMems)
                {
                    IHtsTxInterface csTxInterface;
                    if ((csTxInterface = outMem as IHtsTxInterface) != null)
                        csTxInterface.RtsUpdate(rts);
                }
                // The message is disposed after every output member has received it, so members
                // must not keep it.
                rts.Dispose();
            }
            catch
            {
            }
        }

        public virtual void onProxyMergeAlert(Dictionary<string, Dictionary<string, string>> merge)
        {
            try
            {
                foreach (KeyValuePair<string, Dictionary<string, string>> keyValuePair in merge)
                {
                    // Entries with no fields, or codes no tx member tracks, are skipped.
                    if ((uint)keyValuePair.Value.Count > 0U && this.IsCodeMatch(keyValuePair.Key))
                    {
                        foreach (Control outMem in this._OutMems)
                        {
                            IHtsTxInterface csTxInterface;
                            if ((csTxInterface = outMem as IHtsTxInterface) != null)
                                csTxInterface.RtsUpdate(keyValuePair.Key, keyValuePair.Value);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        protected bool IsCodeMatch(string code)
        {
            // A null or empty code never matches; otherwise any one tx member accepting the code
            // is enough.
            if (!string.IsNullOrEmpty(code))
            {
                foreach (Control txMem in this._TxMems)
                {
                    IHtsTxInterface csTxInterface;
                    if ((csTxInterface = txMem as IHtsTxInterface) != null && csTxInterface.IsRtsCodeMatch(code))
                        return true;
                }
            }
            return false;
        }

        public virtual void onTxDispose()
        {
            this.ProxyUnsubscribe((ProxyProperty)this.ProxyProp);
        }

        public void ProxyUnsubscribe(ProxyProperty prop)
        {
            // Does nothing if no proxy was ever resolved, so the flags stay set in that case.
            if (this.Proxy == null)
                return;
            if (prop.HasFlag((Enum)ProxyProperty.ppRTSMerge))
                this.ProxyProp &= -17;
            else if (prop.HasFlag((Enum)ProxyProperty.ppRTS))
                this.ProxyProp &= -3;
            // The timer stops only when neither subscription remains recorded in ProxyProp.
            prop = (ProxyProperty)this.ProxyProp;
            if ((prop.HasFlag((Enum)ProxyProperty.ppRTS) ? 1 : (prop.HasFlag((Enum)ProxyProperty.ppRTSMerge) ? 1 : 0)) != 0)
                return;
            this.timerProxy.Enabled = false;
        }

        private void timerProxy_Tick(object sender, EventArgs e)
        {
            this.onProxyAlert();
        }

        protected override void Dispose(bool disposing)
        {
            // components owns timerProxy, so disposing it also disposes the timer.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The timer is created disabled with a 50 ms interval; ProxySubscribe starts it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.timerProxy = new Timer(this.components);
            this.SuspendLayout();
            this.timerProxy.Interval = 50;
            this.timerProxy.Tick += new EventHandler(this.timerProxy_Tick);
            this.Margin = new Padding(0);
            this.ResumeLayout(false);
        }
    }
}
