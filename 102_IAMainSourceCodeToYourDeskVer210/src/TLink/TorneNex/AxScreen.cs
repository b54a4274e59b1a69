/*
 * Hosts a tree of forms and panels inside a native parent window supplied by a host loader, and
 * relays that loader's window messages to them. axCreate reparents the control and arms
 * timerStartup, whose tick runs OnWinixInitialize to load DLLs, hand out TxKeys, read XML
 * settings, subscribe forms and fire them. WndProc decodes the dispatch byte of message 0x0400 and
 * fans each request out through MapForms, MfcForms, NoticeForms, a queued background thread, or a
 * recursive walk of Controls plus RegForms. A close notice asks every form for a veto before
 * settings are saved and resources released.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace TorneNex
{
    /// <summary>
    /// Screen-level root container. Its TxKey is fixed at 1, and the keys of its descendant forms
    /// and panels are handed out and taken back here. It also owns the focus-frame and tab-sequence
    /// handling for mouse and keyboard messages forwarded by the host.
    /// </summary>
    [ToolboxBitmap(typeof(TAxScreen), "Resources.Screen.png")]
    [Description("超三專屬 Screen 元件")]
    public class TAxScreen : TAxForm
    {
        /// <summary>
        /// Unmanaged ANSI copy of the text gathered for the last DLL_INB request; its pointer is
        /// returned to the host as the message result, so it must stay allocated until the next
        /// DLL_INB request or the finalizer frees it.
        /// </summary>
        private IntPtr DllINB_ = IntPtr.Zero;
        /// <summary>
        /// Offset added to TxKey by onTxKeyRequestNotify; it is incremented per request and stepped
        /// back when the sum would pass 255, so it stops growing once the range is used up.
        /// </summary>
        private byte TxKeySeqNo;
        /// <summary>
        /// Keys handed back by closed forms. Zero and duplicate keys are never stored, and entries
        /// are reused from index 0 first.
        /// </summary>
        private readonly List<byte> TxKeyRecycleBin = new List<byte>();
        /// <summary>
        /// Set of subscribed forms and panels (each key maps to itself) that receive map-based
        /// broadcasts such as OUB, OUBx, trigger and palette changes; writers take a lock on the
        /// dictionary.
        /// </summary>
        private readonly Dictionary<Control, Control> MapForms = new Dictionary<Control, Control>();
        /// <summary>
        /// MFC-backed forms that get the raw alert message, filtered by their AlertMode.
        /// </summary>
        private readonly Dictionary<TAxMfcObject, TAxMfcObject> MfcForms = new Dictionary<TAxMfcObject, TAxMfcObject>();
        /// <summary>
        /// Forms with RTSSelfDispatch set; they get alert strings from the background push thread
        /// rather than on the UI thread.
        /// </summary>
        private readonly Dictionary<Control, Control> RtsForms = new Dictionary<Control, Control>();
        /// <summary>
        /// Forms whose ProxyProp carries ppNotice; only these receive parsed DLL_NOTICE data.
        /// </summary>
        private readonly Dictionary<Control, Control> NoticeForms = new Dictionary<Control, Control>();
        /// <summary>
        /// Roots registered with external set to true; every tree-wide dispatch walks this screen
        /// first and then each of these, so forms outside this control's Controls tree still get
        /// host messages.
        /// </summary>
        private readonly List<Control> RegForms = new List<Control>();	//[TAxPanel.onLoad]
        /// <summary>
        /// Focus-frame container whose panel is currently highlighted; MouseHitFocusFrame replaces
        /// it and onMiscWndProcEx uses it to route keyboard messages.
        /// </summary>
        private IHtsFocusFrameInterface CurrFocusObj;                 // 焦點庫道目標
        private string Caption = string.Empty;
        private readonly TabSeqOperator TSeq = new TabSeqOperator();
        /// <summary>
        /// Text of the last special notice, held until timerMsg fires and broadcasts it.
        /// </summary>
        private string SpecNotice = string.Empty;
        /// <summary>
        /// Controls whose on-screen bounds exclude a mouse position from focus-frame testing.
        /// </summary>
        private readonly List<Control> FocusTestIgnoreObj = new List<Control>();

        /// <summary>
        /// Alert strings copied on the UI thread by core_onDllAlert and drained by
        /// RtsPushThreadProc; a concurrent queue because the producer and the consumer run on
        /// different threads.
        /// </summary>
        private readonly ConcurrentQueue<String> QueAlert = new ConcurrentQueue<string>();

        protected IContainer components;
        /// <summary>
        /// Fires once, shortly after axCreate returns, so initialization runs from the message loop
        /// after the host already holds this window's handle.
        /// </summary>
        private System.Windows.Forms.Timer timerStartup;
        /// <summary>
        /// Defers the special-notice broadcast until after OnWinixSpecNotice has returned to the
        /// host.
        /// </summary>
        private System.Windows.Forms.Timer timerMsg;

        //**********************************************************************
        // property 
        //**********************************************************************
        #region property

        //xml document of basic settings
        public XmlDocument XmlDocBasicSettings
        {
            // Filled by LoadBasicSettings, written back by XmlDocToFile, and emptied and set to
            // null by TxRelease.
            get; protected set;
        }
        //add by 2024/0131 for override process self window
        public NativeWindow AxisMainWindow
        {
            // Wraps the topmost ancestor window found by onAxCreated; XmlDocToFile uses it as the
            // owner of its error message box.
            get; protected set;
        }
        //檔名後綴(利於動態切換版面)
        public string SuffixDocName
        {
            // Chooses the settings file variant; when empty the name ends in "_###". For example,
            // DLL name "abc.dll" with suffix "B" gives ext\abc_B.xml, and with an empty suffix
            // gives ext\abc_###.xml.
            get; set;
        } = String.Empty;

        [Category("HTS")]
        [Browsable(true)]
        [Description("標題")]
        public virtual string ScreenTitle
        {
            get
            {
                return this.Caption;
            }
            set
            {
                // Storing and applying the title in one step keeps the visible title in sync
                // whenever the property is set, before or after initialization.
                this.Caption = value;
                this.SetTitle(this.Caption);
            }
        }
        [Category("HTS")]
        [Browsable(true)]
        [Description("是否為背景程式")]
        public bool IsBackgroundJob
        {
            // When true, onFire skips FitFrameView, so the control is not resized to the host
            // frame.
            set;get;
        }
        [Category("HTS")]
        [Browsable(true)]
        [Description("是否支援焦點框")]
        public bool FocusFrameMode
        {
            // Turns on mouse focus-frame testing in onMiscWndProc, keyboard routing to the focused
            // panel, and focus-frame following when Tab moves.
            set; get;
        }
        #endregion

        public TAxScreen() : base()
        {
            this.InitializeComponent();
            // AxHwndApply post-increments this key once per keyed descendant, and runtime requests
            // add TxKeySeqNo to the result, so starting at 1 puts every child key above zero.
            this.TxKey = 1;           //針對 Screen 元件 訊息代碼狀態碼 固定為 1
        }
        //destructor
        ~TAxScreen()
        {
            // dispose unmanaged resources
            if (this.DllINB_ != IntPtr.Zero)
                Marshal.FreeHGlobal(this.DllINB_);
        }

        //**********************************************************************
        // winix loader run-time basic setup
        //onAxLoaded      winix rt calling key upon source code :axis.cs
        //onDllSetPal     winix rt calling key upon source code :axis.cs
        //onWinixFinal    winix rt calling key upon source code :axis.cs
        //**********************************************************************
        #region winix loader run-time basic setup

        //created by winix passing the true-window-handle of the parent
        public nint axCreate(nint hParent)
        {
            // Entry point called by the host with its parent window. It records the handle,
            // reparents this control, resolves the root window, arms the startup timer and returns
            // this control's own handle to the host.
            AxHwnd = hParent;
            //設定父子關係
            SetParent(this.Handle, hParent);
            // Runs before the timer is armed, so AxisMainWindow and onConstruction are set up
            // before OnWinixInitialize can run.
            onAxCreated();
            timerStartup.Enabled = true;
            return this.Handle;
        }
        //add by 2024/0131 for override process self window
        protected virtual void onAxCreated()
        {
            // Climbs GetParent from the host window's parent until it returns zero and keeps the
            // last non-zero handle. For example, AxHwnd -> A -> B -> 0 resolves to B. Nothing
            // happens when the host handle is zero.
            if (AxHwnd != IntPtr.Zero)
            {
                IntPtr hWnd, pWnd;
                hWnd = GetParent(AxHwnd);
                pWnd = hWnd;
                while (pWnd != IntPtr.Zero)
                {
                    hWnd = pWnd;
                    pWnd = GetParent(hWnd);
                }
                if (hWnd != IntPtr.Zero)
                {
                    // NativeWindow.AssignHandle subclasses the root window, so it can see that
                    // window's messages.
                    if ((AxisMainWindow = new NativeWindow()) != null)
                        AxisMainWindow.AssignHandle(hWnd);
                }
                onConstruction(this);
            }
        }
        //catch winix loader event to instance TAxForm-loadable into current screen context
        private void timerStartup_Tick(object sender, EventArgs e)
        {
            // Disabling first makes the tick one-shot; without this, initialization would repeat
            // every millisecond.
            timerStartup.Enabled = false;
            OnWinixInitialize();
        }
        #endregion

        //**********************************************************************
        // winix process that internally property of UI handling
        // CreateParams       add WS_EX_COMPOSITED style
        // WndProc            winix axis's main frame
        // OnMessage          recieve and execute winix request packets
        // TxKeyRecycle       manage txkey recyle user
        // onTxFormRegister   winix runtime event
        // onNoticeZoomEx     recursive zoom notice
        // onNotifyReloadEx   recursive reload notice
        // onMiscWndProcEx    recursive miscWndProc notice
        // TxRelease          release all instance and net-system assemblies
        //**********************************************************************
        #region winix process that internally property of UI handling
        /// <summary>
        /// 回收訊息代碼:若無則配給
        /// changed by 2024/0530 @lockedobject
        /// </summary>
        private readonly static object _txkey_req_locked = new object();       //tx_req_key lock target

        #region parent override property

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED is added only once a host handle is known, because CreateParams
                // is read whenever the window handle is created.
                if (AxHwnd != IntPtr.Zero)
                    cp.ExStyle |= 0x02000000;                   //WS_EX_COMPOSITED
                return cp;
            }
        }

        protected override void WndProc(ref Message m)
        {
			switch (m.Msg)
			{
				// Host requests arrive as 0x0400. OnMessage receives a copy of the Message struct,
				// so a result set inside a handler is lost. That is why the DLL_INB buffer pointer
				// is copied into m.Result here.
				case 0x0400:
					OnMessage(m);			//winix loader simulation address and interfaces
					if ((DLLDispatch)TAxUtility.LOBYTE(TAxUtility.LOWORD(m.WParam)) == DLLDispatch.DLL_INB) m.Result = DllINB_;
					return ;
				// The push thread is stopped before default close or destroy handling, so it
				// cannot deliver alerts to forms that are being torn down.
				case 0x0010:        //WM_CLOSE
				case 0x0002:        //WM_DESTROY
                    TWorkPush?.Abort();
					base.WndProc(ref m);
					return;
				// Message 21039 carries special notices such as zoom, string notices and close
				// requests.
				case 21039: OnWinixSpecNotice(ref m); return;
				// Returns 1 when the summed onNotifyReload results of every form in the tree are
				// positive, otherwise 0.
				case 21237: m.Result = (IntPtr)((onNotifyReloadEx(this) > 0)? 1: 0); return;
				default:
					// Takes a snapshot of the incoming result. If any form's onMiscWndProc changes
					// it, the message counts as handled and default processing is skipped.
					var result = m.Result;      // 中間結果                    
					onMiscWndProcEx(this, ref m);
					// 只有在未被派發截取時，才用原本的結果
					if (m.Result == result) base.WndProc(ref m);
					return;
			}
        }

        #endregion
        /// <summary>
        /// The dispatch code is the low byte of WParam's low word. For example, WParam 0x00200705
        /// gives low word 0x0705 and code 0x05; some handlers read the high byte (0x07) as a key.
        /// Codes not listed are ignored.
        /// </summary>
        private void OnMessage(Message m)
        {
            switch ((DLLDispatch)TAxUtility.LOBYTE(TAxUtility.LOWORD(m.WParam)))                   //tornenex.dllcommand.do(dllinb,oub,oubx,alert,alertx,trigger,domino,notice,drop,axis,excel,invoke,setpal,setfont,setfontx,setfcb,select,account)
            {
				case DLLDispatch.DLL_INB: core_onDllInb(m); break;
                case DLLDispatch.DLL_OUB: core_onDllOub(m); break;
                case DLLDispatch.DLL_OUBx: core_onDllOubX(m); break;
                case DLLDispatch.DLL_ALERT: core_onDllAlert(m); break;
                case DLLDispatch.DLL_ALERTx: core_onDllAlertX(m); break;
                case DLLDispatch.DLL_TRIGGER: core_onDllTrigger(m); break;
                case DLLDispatch.DLL_DOMINO: core_onDllDomino(m); break;
                case DLLDispatch.DLL_NOTICE: core_onDllNotice(m); break;
                case DLLDispatch.DLL_DROP: core_onDllDrop(m); break;
                case DLLDispatch.DLL_AXIS: core_onDllAxis(m); break;
                case DLLDispatch.DLL_EXCEL: core_onDllExcel(m); break;
                case DLLDispatch.DLL_INVOKE: core_onDllInvoke(m); break;
                case DLLDispatch.DLL_SETPAL: core_onDllSetPal(m); break;
                case DLLDispatch.DLL_SETFONT: core_onDllSetFont(m); break;
                case DLLDispatch.DLL_SETFONTx: core_onDllSetFontX(m); break;
                case DLLDispatch.DLL_SETFCB: core_onDllSetFCB(m); break;
                case DLLDispatch.DLL_SELECT: core_onDllSelect(m); break;
                case DLLDispatch.DLL_ACCOUNT: core_onDllAccount(m); break;
                case DLLDispatch.DLL_GUIDE: core_onDllGuide(m); break;
                case DLLDispatch.DLL_USER: core_onDllUser(m); break;
                case DLLDispatch.DLL_PARAM: core_onDllParam(m); break;
				case DLLDispatch.DLL_KApOUB: core_onDllKApOub(m); break;
            }
        }

        //recursive call of dll release manage
        private void onTxKeyRecycleEx(byte main_key, byte[] sub_key)
        {
            // Adds the main key and any sub keys to the recycle bin, skipping zero and any key
            // already present, so the bin never holds duplicates.
            if (main_key > 0 && !TxKeyRecycleExist(main_key))
                TxKeyRecycleBin.Add(main_key);
            if (sub_key != null)
                for (var i = 0; i < sub_key.Count(); i++)
                {
                    if (sub_key[i] > 0 && !TxKeyRecycleExist(sub_key[i]))
                        TxKeyRecycleBin.Add(sub_key[i]);
                }
        }
        //TAxForm.ReleaseTxKey 歸還訊息代碼
        internal void TxKeyRecycle(byte key)
        {
            // Uses the same lock as onTxKeyRequestNotify, so a returned key cannot be taken while
            // it is half added.
            lock (_txkey_req_locked) onTxKeyRecycleEx(key, null);
        }
        //safe finding keyno in recyle bin
        private bool TxKeyRecycleExist(byte search_key)
        {
            // Linear scan; the bin is bounded by the 255 possible byte values.
            foreach (var key in TxKeyRecycleBin)
                if (key == search_key) return true;
            return false;
        }
        //recursive call of dll release manage
        private void onTxKeyRecycleEx(Control container)
        {
            // A panel's key is tried before the TAxForm keys. Only children that are not TAxForm
            // are walked, so nested forms keep their keys when this overload is used.
            var _obj_ = container as IHtsFormPanelInterface;        //全域設定
            if (_obj_ != null)  //(_obj_ has txkey)
                onTxKeyRecycleEx(_obj_.TxKey, null);
            else
            {
                var _form_ = container as TAxForm;
                if (_form_ != null) //(object is TAxForm)
                    onTxKeyRecycleEx(_form_.TxKey, _form_.TxKeyEx());
            }
            foreach (Control chc in container.Controls)
            {
                if (chc as TAxForm == null) onTxKeyRecycleEx(chc);
            }
        }
        //規劃約定的訊息代碼與安全性檢查
        private byte onTxKeyRequestNotify(Control m)
        {
            // Hands out the next key after the screen's current TxKey. For example, with TxKey 4:
            // seq 1 -> 5, seq 2 -> 6. When TxKey + seq passes 255, seq is stepped back and the
            // oldest recycled key is used. With an empty bin it logs (only when a control is
            // given) and returns 255.
            lock (_txkey_req_locked)
            {
                TxKeySeqNo++;
                var param_ = TxKey + TxKeySeqNo;
                if (param_ <= 255) return (byte)param_;
                TxKeySeqNo--;
                if (TxKeyRecycleBin.Count > 0)
                {
                    param_ = TxKeyRecycleBin[0];
                    TxKeyRecycleBin.RemoveAt(0);
                    return (byte)param_;
                }
                if (m != null)
                    TraceLog($"TxKeyRequest:{m.Name} Key:{param_} Fail!", "");
                return 255;
            }
        }

        //訊息廣播
        private object onTxMessageBroadcastNotify(Control m, TxMBcastEventArgs e)
        {
            // Starts the broadcast from the screen root; the sending form is skipped, and the last
            // non-null reply found depth-first is returned.
            return onNoticeTxMessageEx(this, m, e._id, e._msg);
        }
        //主動登錄自動註冊回收TxKey與處理子窗孫窗的WINIX調用初始化等功能
        private void onTxFormRegisterNotify(Control objReg, bool external)
        {
            // DLL children are loaded before keys and handles are assigned, and both happen before
            // settings load and initialization, because the forms created by LoadDLL also need
            // keys and settings.
            RegLoadDLLs(objReg);            //use savetime fuction. look upon onload project
            RegAxHwndApply(objReg);         //use savetime fuction. look upon onload project
            var axform = objReg as TAxForm;
            if (axform != null)
            {
                // The nearest TAxForm ancestor supplies the parent XML path; with none, "_" is
                // used, as for the screen itself.
                var owner = axform.Parent;
                while (owner != null && !(owner is TAxForm)) owner = owner.Parent;
                LoadBasicSettingsEx((owner as TAxForm)?.XmlPathBasicSettings ?? "_", axform, XmlDocBasicSettings);  //動態載入的畫面如啟動時讀回基本設定
                onInitializeEx(axform);	    //subscribe目標與winix初始化
                onDllSetPalEx(axform);	    //設定twinix
            }
            else
            {
                // For a non-form root, direct panel children are subscribed and initialized with
                // this screen as host; then every child goes through the recursive initialize and
                // palette walks.
                foreach (Control chc in objReg.Controls)
                {
                    var hts = chc as IHtsFormPanelInterface;
                    if (hts != null)
                    {
                        SubscribeEx(chc);			//subscribing call winnoticeevents(mapforms.add)
                        hts.onInitialize(this);		//初始化(hts.HtsXCB = this)
                        hts.onDllSetPal();          //選取設定
                    }
                    onInitializeEx(chc);			//subscribe目標與winix初始化
                    onDllSetPalEx(chc);				//設定twinix
                }
            }
            // Only external roots are tracked in RegForms; they may lie outside this control's
            // tree, so the dispatch loops must reach them separately.
            if (external)
                RegForms.Add(objReg);
        }
        //主動反登錄自動解除註冊回收TxKey與處理子窗孫窗的WINIX調用初始化等功能
        private void onTxFormUnregisterNotify(Control objReg, bool external)
        {
            // Undoes registration in reverse: unsubscribing stops broadcasts first, then keys
            // return to the bin, then the children of DLL loader forms are removed and disposed.
            onUnsubscribeEx(objReg);		//subscribor release
            onTxKeyRecycle(objReg);		    //收回訊息代碼 onTxKeyRecycle(Control container) is recursive call
            onReleaseDLLs(objReg);		    //release loaded instance
            if (external)
                RegForms.Remove(objReg);
        }
        //[;;TAxFormAction.onLoad]派送縮放資訊
        private void onNoticeZoomEx(Control container, HTSZoomMode mode)
        {
            // zoomFont resolves the screen's font once per node and skips the form when
            // SelectAxFont returns null; other modes pass straight to onNoticeZoom. Children are
            // walked even below nested forms.
            var axform = container as TAxForm;
            if (axform != null) //（container is TAxForm）
            {
                if (mode == HTSZoomMode.zoomFont)
                {
                    var font = SelectAxFont();
                    if (font != null)
                    {
                        axform.onNoticeZoomChangeFont((Font)font);
                    }
                }
                else
                    axform.onNoticeZoom(mode);
            }
            foreach (Control chc in container.Controls)
                onNoticeZoomEx(chc, mode);
        }
        //派送重新載入通知
        private int onNotifyReloadEx(Control container)
        {
            // Adds each form's onNotifyReload result over the whole subtree; WndProc tests only
            // whether the total is positive.
            int result0 = 0;
            var axform = container as TAxForm;
            if (axform != null)      //(container is TAxForm)
                result0 = axform.onNotifyReload();
            foreach (Control chc in container.Controls)
                result0 += onNotifyReloadEx(chc);
            return result0;
        }
        //[;;axscreen.onMiscWndProcEx]派送郵差功能
        private void onMiscWndProcEx(Control container, ref Message m)
        {
            // For a screen node, a keyboard message with focus-frame mode on and a current focus
            // object goes only to the top form of the focused panel, and the loop over the other
            // children is skipped. All other messages reach every form in the subtree.
            var axcreen = container as TAxScreen;       //screen only
            if (axcreen != null)					//(container is TAxScreen)
            {
                axcreen.onMiscWndProc(ref m);
                if (m.Msg == AXI_NOTIFY_KEYBOARDMSG && FocusFrameMode && CurrFocusObj != null)
                {
                    var focus_panel = CurrFocusObj.CurrentFocusPanel();
                    if (focus_panel != null)
                    {
                        var chc = GetFocusFrameTopForm(focus_panel);
                        if (chc is TAxForm) onMiscWndProcEx(chc, ref m);
                    }
                    return;                                                 //焦點窗有效，各窗口接收
                }
            }
            else
            {
                var axform = container as TAxForm;
                if (axform != null) axform.onMiscWndProc(ref m);
            }
            foreach (Control obj in container.Controls)
            {
                onMiscWndProcEx(obj, ref m);     //各窗口接收
            }
        }
        //get the top form of the focused panel
        private Control GetFocusFrameTopForm(Control container)
        {
            // Takes the first visible Fill-docked child. It is returned if it is a form; otherwise
            // its first visible TAxForm child is returned. The search stops after that first Fill
            // child even when nothing is found.
            if (container != null)
                foreach (Control panel in container.Controls)
                {
                    if (panel.Dock == DockStyle.Fill && panel.Visible)
                    {
                        if (panel is TAxForm) return panel;
                        else foreach (Control chc in panel.Controls)
                            {
                                if (chc as TAxForm != null && chc.Visible) return chc;
                            }
                        break;
                    }
                }
            return null;
        }
        //[;;TAxFormAction.SaveBasicSettings]
        private void SaveBasicSettingsEx(Control container, XmlDocument xmlDoc)
        {
            // Every form in the subtree writes into the same shared document.
            var axform = container as TAxForm;              //iterlating only
            if (axform != null)     // (container is TAxForm)
                axform.SaveBasicSettings(xmlDoc);           //(pass real process)
            foreach (Control chc in container.Controls)
                SaveBasicSettingsEx(chc, xmlDoc);           //recursive procedure        
        }
        //release winix objects in safety running mode memory
        private void TxRelease()
        {
            // Order matters: settings were saved before this in onWinixFinalEx, maps are cleared
            // so broadcasts stop, DLL forms are disposed, then this control. Dispose exceptions
            // are swallowed so the GC pass still runs.
            if (this.XmlDocBasicSettings != null)
            {
                XmlDocBasicSettings.RemoveAll();
                XmlDocBasicSettings = null;
            }
            lock (MapForms)		if (MapForms != null) MapForms.Clear();
            lock (MfcForms)		if (MfcForms != null) MfcForms.Clear();
            DisposeDLLsEx(this);
            try { onTxDispose(); base.Dispose(); } catch { }
            System.GC.Collect();						//針對各 DLL 跑回收
        }
        //use tabseqobject || _internal_specific_code
        private void KeyboardNotice(IntPtr wparam, IntPtr lparam)
        {
            // Does nothing with an empty tab sequence. Bit 30 of lParam marks a repeated key-down,
            // which is ignored so a held Tab moves only once. Shift is read from the high bit of
            // GetKeyState.
            if (TSeq.Count <= 0) return;
            int iKey = wparam.ToInt32();			    //tab key=0x09
            if (((int)(lparam.ToInt32()) & 0x40000000) == 0x40000000) return;

            var shft = (GetKeyState((int)Keys.ShiftKey) & 0x80) == 0x80;
            if (iKey == (int)Keys.Tab)
            {
                if (shft) TSeq.TabSeqOperate(TabMode.Prev);
                else TSeq.TabSeqOperate(TabMode.Next);
                if (FocusFrameMode && TSeq.CurrentControl != null)
                {
                    // Converts the newly current control's top-left corner to screen coordinates
                    // so the focus frame can be searched from its parent upward.
                    var pos = TSeq.CurrentControl.Parent.PointToScreen(new Point(TSeq.CurrentControl.Left, TSeq.CurrentControl.Top));
                    KeyboardHitFocusFrame(TSeq.CurrentControl.Parent, pos.X, pos.Y);
                }
            }
        }
        //find the parent chain whether it is contained in the highlighted group;
        private void KeyboardHitFocusFrame(Control container, int x, int y)
        {
            // Climbs parents until a focus frame contains the point; focus is false so child
            // controls of the frame are not given focus by the mouse path.
            if (container != null && !MouseHitFocusFrame(container, x, y, false))
            {
                KeyboardHitFocusFrame(container.Parent, x, y);
            }
        }
        //search panels and controls that should be notified the alert message;
        private bool MouseNotice(Control container, int x, int y)
        {
            // Depth-first, and stops at the first frame hit, so an outer frame wins over nested
            // ones.
            if (MouseHitFocusFrame(container, x, y))
            {
                return true;
            }
            foreach (Control chc in container.Controls)
            {
                if (MouseNotice(chc, x, y)) return true;
            }
            return false;
        }
        //不要在意的控件 為滑鼠行爲作測試
        private bool TestIgnoreControl(int x, int y)
        {
            // Bounds are inclusive on all sides and in screen coordinates, matching the
            // coordinates taken from the mouse message.
            foreach(var chc in FocusTestIgnoreObj)
            {
                var bound = chc.Parent.RectangleToScreen(chc.Bounds);
                if (x >= bound.Left && x <= bound.Right && y >= bound.Top && y <= bound.Bottom)
                    return true;
            }
            return false;
        }
        //焦點框測試
        private bool MouseHitFocusFrame(Control container, int x, int y, bool focus = true)
        {
            // Returns true whenever a frame contains the point, even when its panel did not
            // change. On a change, the previous frame's highlight is cleared (or TabOrderNotice is
            // sent when the frame is the same), the new panel is shown, and, when focus is true,
            // the clicked control is sought, the tab sequence is reset to the panel and a change
            // message is broadcast.
            var frame = container as IHtsFocusFrameInterface;
            if (frame != null)
            {
                var old_panel = CurrFocusObj?.CurrentFocusPanel();         //before timefocuspanel
                if (frame.HitFocusTest(x, y)) 								//check containment
                {
                    var current_panel = frame.CurrentFocusPanel();      //current timefocuspanel
                    if (current_panel != old_panel)                     //[#1] tab up/down judge
                    {
                        if (frame != CurrFocusObj)                      //[#2] buttons or texts or rabs control judges
                        {
                            // old_panel came from CurrFocusObj, so non-null here also means
                            // CurrFocusObj is set.
                            if (old_panel != null)   // (old_panel is Control)
                            {
                                CurrFocusObj.ShowFocus(false);          //timefocusframe previous control
                            }
                            CurrFocusObj = frame;               //timefocusframe next control
                        }
                        else
                        {
                            // just focus same control
                            CurrFocusObj.TabOrderNotice(old_panel, false);
                        }
                        var focused = CurrFocusObj.ShowFocus();             //aleady focus
                        if (focused != null && focus)
                        {
                            foreach (Control chc in focused.Controls)
                            {
                                MouseHitFocus(chc, x, y);                   //aleady focus
                            }
                            old_panel = CurrFocusObj.CurrentFocusPanel();
                            // old_panel now holds the new panel; its bounds are converted through
                            // the container so the tab sequence can start from the clicked point.
                            TSeq.BoundTestFirst(container.RectangleToScreen(old_panel.Bounds), x, y);
                            NoticeTxMessageRecursive("FOCUS.FRAME.PANEL.CHANGED", focused);
                        }
                    }
                    return true;
                }
            }
            return false;
        }
        //[#3] tabstop=true control focus check
        private bool MouseHitFocus(Control container, int x, int y)
        {
            // Children are tested before the container, so the deepest visible control under the
            // point ends the search. Only a Label hit moves focus, to its nearest non-Label
            // ancestor; other hits just return true.
            if (container.Visible)
            {
                foreach (Control column in container.Controls)
                {
                    if (MouseHitFocus(column, x, y)) return true;
                }
                var bound = container.Parent.RectangleToScreen(container.Bounds);
                if (x >= bound.Left && x <= bound.Right && y >= bound.Top && y <= bound.Bottom)
                {
                    if (container is Label)
                    {
                        MouseHitFocus(container.Parent);
                    }
                    return true;
                }
            }
            return false;
        }
        //[#3]
        private void MouseHitFocus(Control obj)
        {
            // Climbs past nested Labels; the first non-Label ancestor takes focus, and a null
            // parent ends the climb.
            if (obj == null)
            {
                return;
            }
            if (obj is Label)
            {
                MouseHitFocus(obj.Parent);
            }
            else        //determinall
            {
                obj.Focus();
            }
        }
        #endregion
        private void timerMsg_Tick(object sender, EventArgs e)
        {
            // One-shot: the stored notice string is broadcast to all forms under the id
            // "WINIX.NOTICE.SPEC.STRING".
            timerMsg.Enabled = false;
            TxMessageBroadcast("WINIX.NOTICE.SPEC.STRING", SpecNotice);
        }
        public override void onInitialize()
        {
            base.onInitialize();
            this.SetTitle(ScreenTitle);
            // Also sets the native window text to this object's ToString so the host can tell
            // screen instances apart.
            SetWindowText(Handle, this.ToString()); //多交易功能 2024/06/18
        }
        public virtual void DefaultSettingRecovery()
        {
            // Targets the _###.xml file whatever SuffixDocName holds. A delete failure is ignored,
            // the document is reset to an empty Setting root, and the default zoom is sent to the
            // tree even when no document exists.
            if (XmlDocBasicSettings != null)
            {
                var dllName = GetNameDLL();
                // Cuts the DLL name at its first dot. "abc.dll" -> 3 -> "abc"; "abc" -> full
                // length; an empty name -> 0, giving the file name "_###.xml".
                var tail = string.IsNullOrEmpty(dllName) ? 0 : dllName.IndexOf('.') >= 0 ? dllName.IndexOf('.') : dllName.Length;
                var path = $"{GetHome}\\user\\{GetName}\\ext\\{dllName.Substring(0, tail)}_###.xml";
                try
                {
                    File.Delete(path);
                }
                catch { }
                XmlDocBasicSettings.RemoveAll();
                XmlDocBasicSettings.LoadXml("<?xml version=\"1.0\"?><Setting version=\"1.1.1\"></Setting>");
            }
            onNoticeZoomEx(this, HTSZoomMode.zoomDefault);
        }
        //initial winix objects to safety running mode as default(winix.initialize)
        protected virtual void OnWinixInitialize()
        {
            // The screen adds itself to MapForms so map-based broadcasts reach it. Settings load
            // before onInitializeEx so each form has its values before it initializes, and
            // WinixInit is set last because it lets the push thread start draining.
            if (MapForms != null && !MapForms.ContainsKey(this)) MapForms.Add(this, this);
            LoadDLLs(this);	        //最初抬進來的載入 dll DLLInitialLoad:"true" bypass through call;
            AxHwndApply(this);
            LoadBasicSettings();	//把 screen 的基本設定請進來
            onInitializeEx(this);	//[;;winix subscribor 訂閱]
            onDllSetPalEx(this);	//初始化
            onFireEx(this);
            WinixInit = true;
        }

        //recursive call of dll loader with set batabse
        protected void LoadDLLs(Control container)
        {
            // Walks descendants only; the screen itself is not loaded. Forms with DLLInitialLoad
            // load their DLL with this screen as host.
            foreach (Control chc in container.Controls)
            {
                var axform = chc as TAxForm;                            //drawn by xml
                if (axform != null && axform.DLLInitialLoad) axform.LoadDLL(this);          //self(axform), passing-winix-obj
                LoadDLLs(chc);                                          //bypass through;
            }
        }
        //recursive call of dll loader with set batabse
        protected void RegLoadDLLs(Control container)
        {
            // Unlike LoadDLLs, the registered root itself is checked as well, since it may be a
            // DLL form.
            var axform = container as TAxForm;                              //drawn by xml
            if (axform != null && axform.DLLInitialLoad) axform.LoadDLL(this);          //self(axform), passing-winix-obj
            foreach (Control chc in container.Controls)
                RegLoadDLLs(chc);                                           //recursive of tax
        }
        //provide hwnd to initialize for later use;
        protected void AxHwndApply(Control container)
        {
            // Post-increment gives each keyed descendant the screen's current key and then
            // advances it. For example, starting at 1 with three keyed children: they get 1, 2 and
            // 3, the screen ends at 4, and runtime requests then start at 5. DLL loader forms
            // neither get a key nor advance the counter.
            foreach (Control chc in container.Controls)
            {
                var axform = chc as TAxForm;                                //是tax就發行一個號
                if (axform != null)
                {
                    axform.AxHwnd = AxHwnd;
                    if (!axform.IsDLLLoader()) axform.TxKey = this.TxKey++;
                }
                else
                {
                    var objHts = chc as IHtsFormPanelInterface;
                    if (objHts != null) objHts.TxKey = this.TxKey++;
                }
                AxHwndApply(chc);			                                //recursive procedure
            }
        }
        //provide hwnd and requested txkey to registered forms;
        protected void RegAxHwndApply(Control container)
        {
            // Registered roots get keys from the request pool, which may reuse recycled ones;
            // unlike AxHwndApply, the root itself is included.
            var axform = container as TAxForm;
            if (axform != null)
            {
                axform.AxHwnd = AxHwnd;
                if (!axform.IsDLLLoader()) axform.TxKey = onTxKeyRequestNotify(null);
            }
            else
            {
                var objHts = container as IHtsFormPanelInterface;
                if (objHts != null) objHts.TxKey = onTxKeyRequestNotify(null);
            }
            foreach (Control chc in container.Controls)
                RegAxHwndApply(chc);                                        //recursive procedure
        }
        //把 screen 的基本設定請進來
        protected void LoadBasicSettings()
        {
            // Missing file -> empty Setting root. An unreadable file is deleted and replaced by an
            // empty root, so later saves start clean. The tree is then read starting from the "_"
            // parent path.
            var dllName = GetNameDLL();
            var tail = string.IsNullOrEmpty(dllName) ? 0 : dllName.IndexOf('.') >= 0 ? dllName.IndexOf('.') : dllName.Length;
            String path = $"{GetHome}\\user\\{GetName}\\ext\\{dllName.Substring(0, tail)}_{(string.IsNullOrEmpty(SuffixDocName) ? "###" : SuffixDocName)}.xml";
            if ((XmlDocBasicSettings = new XmlDocument()) != null)
            {
                if (File.Exists(path))
                {
                    try
                    {
                        XmlDocBasicSettings.Load(path);
                    }
                    catch
                    {
                        File.Delete(path);
                        XmlDocBasicSettings.LoadXml("<?xml version=\"1.0\"?><Setting version=\"1.1.1\"></Setting>");
                    }
                }
                else
                {
                    XmlDocBasicSettings.LoadXml("<?xml version=\"1.0\"?><Setting version=\"1.1.1\"></Setting>");
                }
            }
            LoadBasicSettingsEx("_", this, XmlDocBasicSettings);
        }
        //recursive call with xml batabse manager
        private void LoadBasicSettingsEx(String nodeParent, Control container, XmlDocument xmlDoc)
        {
            // Each form reads with its parent's path and then passes its own XmlPathBasicSettings
            // down; other controls pass the path through unchanged.
            var axform = container as TAxForm;                              //只讀取可以初始化設定值的類
            if (axform != null)                                       //(container is TAxForm)
            {
                axform.onLoadBasicSettings(nodeParent, xmlDoc);
                nodeParent = axform.XmlPathBasicSettings;
            }
            foreach (Control chc in container.Controls)
                LoadBasicSettingsEx(nodeParent, chc, xmlDoc);		    //recursive of tax
        }
        //initial
        protected void onInitializeEx(Control container)
        {
            // Forms are subscribed before onInitialize, so requests made during initialization
            // already reach this screen; panels are only subscribed.
            var axform = container as TAxForm;                                  //winix settings values loadable into
            if (axform != null)
            {
                SubscribeEx(axform);				//預約申請 winix訊息派送申請
                axform.onInitialize();				//init with textbox
            }
            else if (container as IHtsFormPanelInterface != null) SubscribeEx(container);
            foreach (Control chc in container.Controls)
                onInitializeEx(chc);					            //recursive of tax
        }
        //[;;TAxFormAction.SubscribeEx]
        public void SubscribeEx(Control ctrl)
        {
            // Each call adds the four handlers again; only the dictionary entries are guarded
            // against duplicates, so calls should be paired with UnsubscribeEx.
            var axform = ctrl as TAxForm;
            if (axform != null)
            {
                axform.onTxKeyRequest += onTxKeyRequestNotify;	        //requset tax key
                axform.onTxMessageBroadcast += onTxMessageBroadcastNotify;	//tax messages
                axform.onTxFormRegister += onTxFormRegisterNotify;	    //open panel    
                axform.onTxFormUnregister += onTxFormUnregisterNotify;	//close panel
                lock (MapForms)		if (MapForms != null && !MapForms.ContainsKey(axform)) MapForms.Add(axform, axform);
                // MFC forms go only to MfcForms; other forms with RTSSelfDispatch join RtsForms
                // and start the push thread. Notice membership is decided separately from both.
                var mfc = axform as TAxMfcObject;
                if (mfc != null)
                { if (MfcForms != null && !MfcForms.ContainsKey(mfc)) { MfcForms.Add(mfc, mfc); } }
                else if (axform.RTSSelfDispatch) lock (RtsForms)
                    {
                        if (RtsForms != null && !RtsForms.ContainsKey(ctrl))
                        {
                            RtsForms.Add(ctrl, ctrl);
                            // Does nothing if the thread already exists, so only one push thread
                            // serves all RTS forms.
                            RtsPushThread();
                        }
                    }
                lock (NoticeForms)	if (NoticeForms != null && ((ProxyProperty)axform.ProxyProp).HasFlag(ProxyProperty.ppNotice) && !NoticeForms.ContainsKey(ctrl)) NoticeForms.Add(ctrl, ctrl);
            }
            else if (ctrl as IHtsFormPanelInterface != null)                                                                                        
            { lock (MapForms)   if (MapForms != null && !MapForms.ContainsKey(ctrl))  MapForms.Add(ctrl, ctrl); }
        }
        //設定調色盤
        protected virtual void onDllSetPalEx(Control container)
        {
            // Forms take precedence over the panel interface; every node in the subtree is
            // visited.
            var form = container as TAxForm;
            if (form != null)                       //(container is TAxForm)
                form.onDllSetPal();
            else
            {
                var _form_ = container as IHtsFormPanelInterface;
                if (_form_ != null)
                    _form_.onDllSetPal();
            }
            foreach (Control ctrl in container.Controls)
                onDllSetPalEx(ctrl);
        }
        /// <summary>
        /// 訂閱終了
        /// </summary>
        protected void onFireEx(Control container)
        {
            // WinixInit guards onFire, so each form fires at most once even when re-registered or
            // walked again.
            var axform = container as TAxForm;                  //收集供驗證之物件
            if (axform != null)
            {
                if (!axform.WinixInit) axform.onFire();
                axform.WinixInit = true;
            }
            foreach (Control chc in container.Controls)
                onFireEx(chc);                                  //收集供驗證之物件
        }
        public override void onFire()
        {
            // Background screens are not resized to the host frame.
            if (!IsBackgroundJob)       //2024.02.03 重新設定框寬
                FitFrameView();
            base.onFire();
        }
        //根据框架宽度 重新调整
        private void FitFrameView()
        {
            try
            {
                // Sizes the control to the host window less 4 pixels each way. For example, a
                // 0..804 by 0..604 rect gives 800x600. Only the size changes, and errors are
                // ignored.
                var rect = new Rect(); GetWindowRect(AxHwnd, ref rect);
                var width = rect.Right - rect.Left - 4;
                var height = rect.Bottom - rect.Top - 4;
                if (this.Width != width || this.Height != height)
                {
                    this.SetBounds(0, 0, width, height, BoundsSpecified.Size);
                }
            }
            catch { }
        }
        /// <summary>
        /// Single push thread for all RTS forms; stopped by WndProc on close or destroy.
        /// </summary>
        private Thread TWorkPush = null;        //会自动释放
        private void RtsPushThread()
        {
            if (TWorkPush == null)
                try
                {
                    if ((TWorkPush = new Thread(RtsPushThreadProc)) != null)
                    { 
                        TWorkPush.IsBackground = true;
                        // The name includes GetMajorKey so threads from different screens can be
                        // told apart.
                        TWorkPush.Name = "SuperEVTAVIK+.RtsPush." + GetMajorKey();
                        TWorkPush.Priority = ThreadPriority.AboveNormal;
                        TWorkPush.Start(); 
                    }
                }
                catch { }
        }
        /// <summary>
        /// Polls every millisecond. Once WinixInit is set, it takes at most the queued count seen
        /// at the start of the pass, and each alert goes to every RtsForms entry on this background
        /// thread. Exceptions are swallowed so the loop keeps running.
        /// </summary>
        private void RtsPushThreadProc()
        {
            while (true)
			try {
				Thread.Sleep(1); // 迴圈太快，優化成效在於自行設定每一回合調整次數，開太大可能會形成設備消耗；可花時間測試。
				if (WinixInit && QueAlert != null && QueAlert.Count > 0)
				{
					// Bounding the pass by the starting count leaves alerts that arrive meanwhile
					// for the next pass.
					for (var i = QueAlert.Count; i > 0 && !QueAlert.IsEmpty; i--)
					{
						if (QueAlert.TryDequeue(out var X))
						{
							foreach (var obj in RtsForms)
								if (obj.Key is TAxForm tax) tax.onDllAlert(X);
								else if (obj.Key is TAxPanel tap) tap.onDllAlert(X);
						}
					}
				}
			} catch { }
        }
        //監測物件是否釋放工作完畢
        protected int onNoticeScCloseEx()
        {
            // A result of 1 from any form vetoes the close and returns before anything is saved.
            // Otherwise the last non-zero result wins, settings are saved and everything is
            // released.
            int result,preResult;               //有關閉就會傳入這裡判斷處理(按X.關窗等等)
            if ((result = onFrameClosedEx(this)) == 1) return 1;        //this=主窗範疇
            foreach (var objReg in RegForms)                            //自己所註冊的窗口們
                if ((preResult = onFrameClosedEx(objReg)) == 1) return 1;
                else result = preResult != 0 ? preResult : result;
            onWinixFinalEx();                                           //釋放關閉收尾件
            return result;
        }
        protected int onFrameClosedEx(Control container)
        {
            // onPreFrameClosed returning 1 stops the whole walk at once; forms already visited
            // have had onFrameClosed called. A child's non-zero result replaces its parent's. For
            // example, parent 2 with child 0 gives 2; with child 3 it gives 3.
            int result, preResult = 0;
            var axform = container as TAxForm;                         // 收集供驗證之物件
            if (axform != null)
            {
                if ((result = axform.onPreFrameClosed()) == 1) return 1;        //只有不容許關閉訊號(1)有意義
                else preResult = result != 0 ? result : preResult;
                axform.onFrameClosed();
            }
            else
            {
                var axfrmcloser = container as IHtsFrameClosedInterface;      //收集供驗證之物件
                if (axfrmcloser != null) axfrmcloser.DoFrameClosed();
            }
            foreach (Control chc in container.Controls) {
                if ((result = onFrameClosedEx(chc)) == 1) 
                    return 1;
                else
                    preResult = result != 0 ? result : preResult;      // 收集供驗證之物件
            }
            return preResult;
        }
        protected void onWinixFinalEx()
        {
            // Saving must come first, because TxRelease clears and drops the settings document.
            SaveBasicSettings();
            TxRelease();
        }

        //存檔
        public void SaveBasicSettings()
        {
            // Each form writes into the shared document before it is written to disk.
            SaveBasicSettingsEx(this, XmlDocBasicSettings);
            XmlDocToFile();
        }
        //存檔
        public virtual void XmlDocToFile()
        {
            // Creates the ext folder if needed and uses the same name rule as LoadBasicSettings.
            // Failures are logged with path and file name and shown in a message box owned by the
            // host's root window.
            String dllName = String.Empty, path = String.Empty, file = String.Empty;
            try
            {
                /////////////////////////////////////////////////////////////
                // Save basic settings to xml file
                /////////////////////////////////////////////////////////////
                path = $"{GetHome}\\user\\{GetName}\\ext";
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
                dllName = GetNameDLL();
                var tail = string.IsNullOrEmpty(dllName) ? 0 : dllName.IndexOf('.') >= 0 ? dllName.IndexOf('.') : dllName.Length;
                file = $"{path}\\{dllName.Substring(0, tail)}_{(string.IsNullOrEmpty(SuffixDocName) ? "###" : SuffixDocName)}.xml";
                if (XmlDocBasicSettings != null) XmlDocBasicSettings.Save(file);
            }
            catch (Exception ex) {
                TraceLog(
                    $"路徑[{path}] DLL[{dllName}] 檔名[{file}] 訊息[{ex.Message}][{ex.StackTrace}]", "");
                MessageBox.Show(AxisMainWindow, $"文件儲存失敗: {ex.Message}", ScreenTitle);
            }
        }
        //解除訂閱
        protected void onUnsubscribeEx(Control container)
        {
            // Only TAxForm nodes are passed to UnsubscribeEx by this walk.
            if (container as TAxForm != null) UnsubscribeEx(container);
            foreach (Control chc in container.Controls)
                onUnsubscribeEx(chc);                                                   //recursive of tax
        }
        //釋放供配
        public void UnsubscribeEx(Control ctrl)
        {
            // Removes the four handlers and the form's entries in every set. The push thread keeps
            // running even when RtsForms becomes empty.
            var axform = ctrl as TAxForm;
            if (axform != null)
            {
                axform.onTxKeyRequest -= onTxKeyRequestNotify;	        //requset tax key
                axform.onTxMessageBroadcast -= onTxMessageBroadcastNotify;	//tax messages
                axform.onTxFormRegister -= onTxFormRegisterNotify;	    //open panel    
                axform.onTxFormUnregister -= onTxFormUnregisterNotify;	//close panel
                lock (MapForms)		if (MapForms != null && MapForms.ContainsKey(axform)) MapForms.Remove(axform);
                var mfc = axform as TAxMfcObject;
                if (mfc != null)
                { if (MfcForms != null && MfcForms.ContainsKey(mfc)) MfcForms.Remove(mfc); }
                else if (RtsForms != null && RtsForms.ContainsKey(axform)) RtsForms.Remove(axform);
                lock (NoticeForms)	if (NoticeForms != null && NoticeForms.ContainsKey(axform)) NoticeForms.Remove(axform);
            }
            else if (ctrl as IHtsFormPanelInterface != null)
            { lock (MapForms)   if (MapForms != null && MapForms.ContainsKey(ctrl)) MapForms.Remove(ctrl); }
        }
        //savetx key to reason release memory instance
        protected void onTxKeyRecycle(Control container)
        {
            // Unlike the panel-first overload, forms are checked first and every child, nested
            // forms included, is walked, so a whole closed subtree returns its keys.
            var axform = container as TAxForm;
            if (axform != null)                //(container is TAxForm)
                onTxKeyRecycleEx(axform.TxKey, axform.TxKeyEx());
            else
            {
                var _form_ = container as IHtsFormPanelInterface;
                if (_form_ != null) onTxKeyRecycleEx(_form_.TxKey, null);
            }
            foreach (Control chc in container.Controls)
                onTxKeyRecycle(chc);
        }
        //recursive call of dll loader with set batabse
        protected void onReleaseDLLs(Control container)
        {
            // Post-order: children are handled first. A form whose parent is a DLL loader form is
            // removed from that parent and disposed.
            foreach (Control chc in container.Controls)
                onReleaseDLLs(chc);
            if (container is TAxForm)
            {
                var axform = container.Parent as TAxForm;
                if (axform != null && axform.IsDLLLoader())
                {
                    axform.Controls.Remove(container);
                    container.Dispose();
                }
            }
        }
        //call txkey release
        public void TxKeyRecycleEx(TAxForm axform)
        {
            // Recycles the keys of the form's non-form descendants through the panel-first walk;
            // these public entry points do not take the key lock.
            onTxKeyRecycleEx(axform);
        }
        public void TxKeyRecycleEx(byte txkey)
        {
            onTxKeyRecycleEx(txkey, null);
        }
        //printing between ax_hts :: winix common call name and runtime
        protected virtual void core_onDllInb(Message m)
        {
			// The previous buffer is freed first. Data is passed by ref through the tree and then
			// each registered root, so forms can build on what earlier forms wrote. An empty
			// result leaves the pointer at zero.
			if (DllINB_ != IntPtr.Zero) Marshal.FreeHGlobal(DllINB_);
            DllINB_ = IntPtr.Zero;
            string Data = "";
            onDllInbEx(this, ref Data);
            foreach (var objReg in RegForms)
                onDllInbEx(objReg, ref Data);
            if (!string.IsNullOrEmpty(Data)) DllINB_ = Marshal.StringToHGlobalAnsi(Data);
            m.Result = DllINB_;
        }
        //窗口import-n-draw-to
        protected virtual void onDllInbEx(Control container, ref string Data)
        {
            var form = container as TAxForm;
            if (form != null) form.onDllInb(ref Data);      //(container is TAxForm)
            foreach (Control chc in container.Controls)
                onDllInbEx(chc, ref Data);                             //recursive of tax
        }
        //printing between 窗口import-n-sub outline::winix address call methodology
        protected virtual void core_onDllOub(Message m)
        {
            // Key is the high byte of WParam's low word, and the high word is passed as AxData's
            // second argument. One try covers the loop, so a throwing form stops delivery to the
            // rest. Data is disposed after delivery.
            var dllKey = TAxUtility.HIBYTE(TAxUtility.LOWORD(m.WParam));
            var dllStat = TAxUtility.HIWORD(m.WParam);
            var Data = new AxData(m.LParam, dllStat);
            lock (MapForms)
                try
                {
                    foreach (var obj in MapForms)
                    {
                        var axform = obj.Key as TAxForm;
                        if (axform != null) axform.onDllOub(dllKey, Data);
                        else
                        {
                            var _form_ = obj.Key as IHtsFormPanelInterface;
                            if (_form_ != null) _form_.onDllOub(dllKey, Data);
                        }
                    }
                }
                catch { }
            Data.Dispose();
        }
        //printing between 窗口import-n-sub outline::winix address call methodology
        protected virtual void core_onDllOubX(Message m)
        {
            // A _extTH header sits at LParam and the payload follows it directly, so the payload
            // address is LParam plus the header size. Each form has its own try, so one failure
            // does not stop the others.
            var extTH = (_extTH)Marshal.PtrToStructure(m.LParam, typeof(_extTH));
            var dllObj = new AxData(m.LParam + Marshal.SizeOf<_extTH>(extTH), extTH.size);
            lock (MapForms)
                foreach (var obj in MapForms)
                    try
                    {
                        var axform = obj.Key as TAxForm;
                        if (axform != null) axform.onDllOub(extTH.key, dllObj);
                        else
                        {
                            var _form_ = obj.Key as IHtsFormPanelInterface;
                            if (_form_ != null) _form_.onDllOub(extTH.key, dllObj);
                        }
                    }
                    catch { }
            dllObj.Dispose();
        }
        //printing between MFC :: winix common call name and runtime
        protected virtual void core_onDllAlert(Message m)
        {
            // MFC forms in Alert mode get the raw message synchronously. For RTS forms the string
            // is copied now, because LParam is only valid during this call, and delivered later by
            // the push thread.
            foreach (var obj in MfcForms)
                try
                {
                    if (obj.Key.AlertMode == MfcAlertMode.Alert) obj.Key.onRawAlert(m);
                }
                catch { }
            if (RtsForms.Count > 0)
            {
                try
                {
                    var X = Marshal.PtrToStringAnsi(m.LParam);      //delegate snapshot
                    QueAlert.Enqueue(X);
                } catch { }
            }
        }
        //printing between MFC :: winix common call name and runtime
        protected virtual void core_onDllAlertX(Message m)
        {
            // Only forms in AlertX mode get the raw message; nothing is queued for RTS forms.
            lock (MfcForms)
                foreach (var obj in MfcForms)
                    try
                    {
                        if (obj.Key.AlertMode == MfcAlertMode.AlertX) obj.Key.onRawAlert(m);
                    }
                    catch { }
        }
        //printing between 窗口import-n-sub outline::winix address call methodology
        protected virtual void core_onDllTrigger(Message m)
        {
			// Map-based: each subscribed form or panel gets the status word and ANSI text, each
			// inside its own try.
			var Stat = TAxUtility.HIWORD(m.WParam);
			var Data = Marshal.PtrToStringAnsi(m.LParam);
			lock (MapForms)
				foreach (var obj in MapForms)
				try
				{
					var axform = obj.Key as TAxForm;
					if (axform != null) axform.onDllTrigger(Stat, Data);
					else
					{
						var _form_ = obj.Key as IHtsFormPanelInterface;
						if (_form_ != null) _form_.onDllTrigger(Stat, Data);
					}
				}
				catch { }
        }
        //printing between 窗口import-n-sub outline::winix address call methodology
        protected virtual void core_onDllDomino(Message m)
        {
            // Tree-based rather than map-based: the screen's subtree first, then each registered
            // root.
            var Stat = TAxUtility.HIWORD(m.WParam);
            var Data = Marshal.PtrToStringAnsi(m.LParam);
            onDllDominoEx(this, Stat, Data);
            foreach (var objReg in RegForms)
                onDllDominoEx(objReg, Stat, Data);
        }
        //窗口import-n-sub outline
        protected virtual void onDllDominoEx(Control container, UInt16 Stat, string Data)
        {
            var form = container as TAxForm;
            if (form != null) form.onDllDomino(Stat, Data);      //(container is TAxForm)
            foreach (Control chc in container.Controls)
                onDllDominoEx(chc, Stat, Data);
        }
        //printing between 窗口import-n-sub outline::winix address call methodology
        protected virtual void core_onDllNotice(Message m)
        {
            // Returns early when no notice form exists, when the parsed data has no "990" entry,
            // or when that value does not start with "RPT". Only TAxForm entries are called.
            lock (NoticeForms)
                if (NoticeForms.Count > 0)
                    try
                    {
                        var Notice = TAxUtility.NoticesParse(Marshal.PtrToStringAnsi(m.LParam));
                        if (Notice == null || !Notice.TryGetValue("990", out var value)) return;          //報表名稱
                        if (value.IndexOf("RPT") != 0) return;                              //不是報表，偶而被攔到快速刷單。
                        foreach (var obj in NoticeForms)
                        {
                            var axform = obj.Key as TAxForm;
                            if (axform != null) axform.onDllNotice(Notice);
                        }
                    }
                    catch { }
        }
        //printing between 窗口import-n-sub outline::winix address call methodology
        protected virtual void core_onDllDrop(Message m)
        {
			// Source id is the low byte of WParam's high word and destination id the high byte.
			// For example, high word 0x0302 gives source 2 and destination 3.
			byte souWinID = TAxUtility.LOBYTE(TAxUtility.HIWORD(m.WParam)),
				desWinID = TAxUtility.HIBYTE(TAxUtility.HIWORD(m.WParam));
			var Data = Marshal.PtrToStringAnsi(m.LParam);
			onDllDropEx(this, souWinID, desWinID, Data);
			foreach (var objReg in RegForms)
				onDllDropEx(objReg, souWinID, desWinID, Data);
		}
        //窗口import-n-sub outline
        protected virtual void onDllDropEx(Control container, byte souWinID, byte desWinID, string Data)
        {
            var form = container as TAxForm;
            if (form != null) form.onDllDrop(souWinID, desWinID, Data);      //(container is TAxForm)
            foreach (Control chc in container.Controls)
                onDllDropEx(chc, souWinID, desWinID, Data);
        }
        //printing between 窗口import-n-sub outline::winix address call methodology
        protected virtual void core_onDllAxis(Message m)
        {
			// Axis key is the high byte of WParam's low word; the window key is the whole high
			// word.
			var axisKey = TAxUtility.HIBYTE(TAxUtility.LOWORD(m.WParam));
			var winKey = TAxUtility.HIWORD(m.WParam);
			var Data = Marshal.PtrToStringAnsi(m.LParam);
			onDllAxisEx(this, axisKey, winKey, Data);
			foreach (var objReg in RegForms)
				onDllAxisEx(objReg, axisKey, winKey, Data);
		}
        //窗口import-n-sub outline
        protected virtual void onDllAxisEx(Control container, byte axisKey, UInt16 winKey, string Data)
        {
            var form = container as TAxForm;
            if (form != null) form.onDllAxis(axisKey, winKey, Data);      //(container is TAxForm)
            foreach (Control chc in container.Controls)
                onDllAxisEx(chc, axisKey, winKey, Data);
        }
        //printing between 窗口import-n-sub outline::winix address call methodology
        protected virtual void core_onDllExcel(Message m)
        {
            // Carries no payload; every form in both tree walks is told to export.
            onDllExcelEx(this);
            foreach (var objReg in RegForms)
                onDllExcelEx(objReg);
        }
        //窗口import-n-sub outline
        protected virtual void onDllExcelEx(Control container)
        {
            var form = container as TAxForm;
            if (form != null) form.onDllExcel();      //(container is TAxForm)
            foreach (Control chc in container.Controls)
                onDllExcelEx(chc);
        }
        //printing between 窗口import-n-sub outline::winix address call methodology
        protected virtual void core_onDllInvoke(Message m)
        {
            // The raw LParam pointer is passed on unchanged, so forms may read it only during this
            // dispatch.
            var invokeHelperID = TAxUtility.HIWORD(m.WParam);
            onDllInvokeEx(this, invokeHelperID, m.LParam);
            foreach (var objReg in RegForms)
                onDllInvokeEx(objReg, invokeHelperID, m.LParam);
        }
        //窗口import-n-sub outline
        protected virtual void onDllInvokeEx(Control container, UInt16 invokeHelperID, IntPtr lParam)
        {
            var form = container as TAxForm;
            if (form != null) form.onDllInvoke(invokeHelperID, lParam);      //(container is TAxForm)
            foreach (Control chc in container.Controls)
                onDllInvokeEx(chc, invokeHelperID, lParam);
        }
        //printing between 窗口import-n-sub outline::winix address call methodology
        protected virtual void core_onDllSetPal(Message m)
        {
            // Map-based, with one try per form so a failing palette update does not stop the rest.
            lock (MapForms)
                foreach (var obj in MapForms)
                    try
                    {
                        var axform = obj.Key as TAxForm;
                        if (axform != null) axform.onDllSetPal();
                        else
                        {
                            var _form_ = obj.Key as IHtsFormPanelInterface;
                            if (_form_ != null) _form_.onDllSetPal();
                        }
                    }
                    catch { }
        }
        //printing between 窗口import-n-sub outline::winix address call methodology
        protected virtual void core_onDllSetFont(Message m)
        {
            // The point size is WParam's high word; the font name is the ANSI string at LParam.
            var fontPoint = TAxUtility.HIWORD(m.WParam);
            var fontName = Marshal.PtrToStringAnsi(m.LParam);
            onDllSetFontEx(this, fontPoint, fontName);
            foreach (var objReg in RegForms)
                onDllSetFontEx(objReg, fontPoint, fontName);
        }
        //窗口import-n-sub outline
        protected virtual void onDllSetFontEx(Control container, UInt16 fontPoint, string fontName)
        {
            var form = container as TAxForm;
            if (form != null) form.onDllSetFont(fontPoint, fontName);      // (container is TAxForm)
            foreach (Control chc in container.Controls)
                onDllSetFontEx(chc, fontPoint, fontName);
        }
        //printing between 窗口import-n-sub outline::winix address call methodology
        protected virtual void core_onDllSetFontX(Message m)
        {
            var fontPoint = TAxUtility.HIWORD(m.WParam);
            var fontName = Marshal.PtrToStringAnsi(m.LParam);
            onDllSetFontXEx(this, fontPoint, fontName);
            foreach (var objReg in RegForms)
                onDllSetFontXEx(objReg, fontPoint, fontName);
        }
        //窗口import-n-sub outline
        protected virtual void onDllSetFontXEx(Control container, UInt16 fontPoint, string fontName)
        {
            var form = container as TAxForm;
            if (form != null) form.onDllSetFontX(fontPoint, fontName);      // (container is TAxForm)        
            foreach (Control chc in container.Controls)
                onDllSetFontXEx(chc, fontPoint, fontName);
        }
        //printing between 窗口import-n-sub outline::winix address call methodology
        protected virtual void core_onDllSetFCB(Message m)
        {
            // Any non-zero high word turns blinking on; LParam is passed as the flash value.
            bool blink = (TAxUtility.HIWORD(m.WParam) != 0) ? true : false;
            int flash = m.LParam.ToInt32();
            onDllSetFCBEx(this, blink, flash);
            foreach (var objReg in RegForms)
                onDllSetFCBEx(objReg, blink, flash);
        }
        //窗口import-n-sub outline
        protected virtual void onDllSetFCBEx(Control container, bool blink, int flash)
        {
            var form = container as TAxForm;
            if (form != null) form.onDllSetFCB(blink, flash);      // (container is TAxForm)          
            foreach (Control chc in container.Controls)
                onDllSetFCBEx(chc, blink, flash);
        }
        //printing between 窗口import-n-sub outline::winix address call methodology
        protected virtual void core_onDllSelect(Message m)
        {
            // The selection text is read once and passed to every form.
            var maps = Marshal.PtrToStringAnsi(m.LParam);
            onDllSelectEx(this, maps);
            foreach (var objReg in RegForms)
                onDllSelectEx(objReg, maps);
        }
        //窗口import-n-sub outline
        protected virtual void onDllSelectEx(Control container, string maps)
        {
            var form = container as TAxForm;
            if (form != null) form.onDllSelect(maps);      //(container is TAxForm)
            foreach (Control chc in container.Controls)
                onDllSelectEx(chc, maps);
        }
        //printing between 窗口import-n-sub outline::winix address call methodology
        protected virtual void core_onDllAccount(Message m)
        {
            // Carries no payload; each form reloads its account state from its own source.
            onDllAccountEx(this);
            foreach (var objReg in RegForms)
                onDllAccountEx(objReg);
        }
        //窗口import-n-sub outline
        protected virtual void onDllAccountEx(Control container)
        {
            var form = container as TAxForm;
            if (form != null) form.onDllAccount();      //(container is TAxForm)
            foreach (Control chc in container.Controls)
                onDllAccountEx(chc);
        }

        /// <summary>
        /// The guide text is read once and passed to every form in both walks.
        /// </summary>
        protected virtual void core_onDllGuide(Message m)
        {
            var guide = Marshal.PtrToStringAnsi(m.LParam);
            onDllGuideEx(this, guide);
            foreach (var objReg in RegForms)
                onDllGuideEx(objReg, guide);
        }
        protected virtual void onDllGuideEx(Control container, string guide)
        {
            var form = container as TAxForm;
            if (form != null) form.onDllGuide(guide);      //(container is TAxForm)
            foreach (Control chc in container.Controls)
                onDllGuideEx(chc, guide);
        }

        protected virtual void core_onDllUser(Message m)
        {
            // The high word is passed as the event code along with the ANSI text.
            var ev = TAxUtility.HIWORD(m.WParam);
            var data = Marshal.PtrToStringAnsi(m.LParam);
            onDllUserEx(this, ev, data);
            foreach (var objReg in RegForms)
                onDllUserEx(objReg, ev, data);
        }
        protected virtual void onDllUserEx(Control container, UInt16 ev, string data)
        {
            var form = container as TAxForm;
            if (form != null) form.onDllUser(ev, data);      //(container is TAxForm)
            foreach (Control chc in container.Controls)
                onDllUserEx(chc, ev, data);
        }
        //printing between 窗口import-n-sub outline::winix address call methodology
        protected virtual void core_onDllParam(Message m)
        {

        }
		/// <summary>
		/// Empty overridable hooks: DLL_PARAM and DLL_KApOUB are accepted here but do nothing
		/// unless a subclass handles them.
		/// </summary>
		protected virtual void core_onDllKApOub(Message m) { }
        //dispatch broadcast message recursively
        protected object onNoticeTxMessageEx(Control container, object sender, string id, object message)
        {
            // Reference comparison skips the sender so it does not answer itself. Nested forms are
            // visited too, and a later non-null reply overwrites an earlier one.
            object retvalue = null;
            var form = container as TAxForm;
            if (form != null                //(container is TAxForm)
                && container != sender)     //using object reference matching test
            {
                var obj = form.onNoticeTxMessage(id, message);
                if (obj != null) retvalue = obj;
            }
            foreach (Control chc in container.Controls)
            {
                var obj = onNoticeTxMessageEx(chc, sender, id, message);
                if (obj != null) retvalue = obj;
            }
            return retvalue;
        }

        /// <summary>
        /// 啟動的爲特殊通知功能處理
        /// </summary>
        /// <param name="m"></param>
        protected virtual void OnWinixSpecNotice(ref Message m)
        {
            // WParam 1: zoom, with LParam's low byte as the mode. WParam 8: store the string and
            // let timerMsg broadcast it after returning. NOTICE_SC_CLOSE: run the close walk; a
            // non-zero result (1 is a veto) is returned to the host, and 0 leaves m.Result
            // unchanged.
            var dispatch = m.WParam.ToInt32();
            switch (dispatch)
            {
                case 1:             //zoom
                    onNoticeZoomEx(this, (HTSZoomMode)(byte)m.LParam.ToInt32());
                    break;
                case 8:             //special notice
                    SpecNotice = Marshal.PtrToStringAnsi(m.LParam);
                    timerMsg.Enabled = true;
                    break;
                default:
                    int result;  // 中間結果
                    if (dispatch == NOTICE_SC_CLOSE && (result = onNoticeScCloseEx()) != 0)
                        m.Result = (IntPtr)result;
                    break;
            }
        }
        //offline mouse define offset :: 2024.06.06
        public override void onMiscWndProc(ref Message m)
        {
            // Tab handling is skipped when base processing left the result at 9999. Mouse
            // coordinates are read as signed shorts, so positions left of or above the primary
            // screen stay negative (low word 0xFFF6 -> -10).
            base.onMiscWndProc(ref m);
            if (m.Msg == AXI_NOTIFY_KEYBOARDMSG)
            {
                if (m.Result != new IntPtr(9999)) KeyboardNotice(m.WParam, m.LParam);
            }
            else if (m.Msg == AXI_NOTIFY_MOUSEMSG && FocusFrameMode)
            {
                var x = (short)TAxUtility.LOWORD(m.LParam);
                var y = (short)TAxUtility.HIWORD(m.LParam);
                if (!TestIgnoreControl(x, y))
                    MouseNotice(this, x, y);
            }
        }
        //忽略有效化關係指定
        public void SetFocusFrameIgnoreControl(Control obj)
        {
            // No duplicate check; adding the same control twice only repeats the test.
            FocusTestIgnoreObj.Add(obj);
        }
        /// <summary>
        /// Maps each member operation onto the tab sequence. Remove prefers the control over the
        /// index, and a negative index with no control removes nothing.
        /// </summary>
        public void TabSeqOperate(TabMember mode, int seq = -1, Control ctrl = null)
        {
            switch (mode)
            {
                case TabMember.Add: TSeq.Set(seq, ctrl);  break;
                case TabMember.Remove:
                    if (ctrl != null) TSeq.Remove(ctrl);
                    else if (seq >= 0) TSeq.Remove(seq);
                    break;
                case TabMember.Specify: TSeq.TabSeqOperate(TabMode.Set, ctrl, seq); break;
                case TabMember.Next: TSeq.TabSeqOperate(TabMode.Next); break;
                case TabMember.Previous: TSeq.TabSeqOperate(TabMode.Prev); break;
                case TabMember.Replace: TSeq.Change(seq, ctrl);  break;
                case TabMember.AddNewMember: TSeq.Insert(seq, ctrl); break;
                case TabMember.RemoveCurMember: TSeq.Delete(seq, ctrl); break;
                case TabMember.Remember: TSeq.Remember(seq, ctrl); break;
                case TabMember.Restore: TSeq.Restore(seq, ctrl); break;
            }
        }

        //Release resources that set upon Winix loaded
        protected override void Dispose(Boolean disposing)
        {
            // components owns both timers, so disposing it stops them before base cleanup.
            if (disposing && components != null)            //disposing where components is NULL
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Neither timer is enabled here: axCreate enables timerStartup (1 ms) and
        /// OnWinixSpecNotice enables timerMsg (5 ms), and each tick handler disables its own timer.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.timerStartup = new System.Windows.Forms.Timer(this.components);
            this.timerMsg = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timerStartup
            // 
            this.timerStartup.Interval = 1;
            this.timerStartup.Tick += new EventHandler(this.timerStartup_Tick);
            // 
            // timerMsg
            // 
            this.timerMsg.Interval = 5;
            this.timerMsg.Tick += new EventHandler(this.timerMsg_Tick);
            // 
            // TAxScreen
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "TAxScreen";
            this.ResumeLayout(false);
        }
	}
}
