/*
 * Hosts a screen or transaction component inside a host window, talks to that window only through
 * SendMessage calls with WM_USER on AxHwnd, and routes the host's onDll* callbacks back into its
 * child controls. onInitialize collects the transaction members into _TxMems, _InMems and
 * _OutMems, subscribes their events and starts quote delivery. TxSend then builds a request from
 * those lists and SendTR sends it, and onDllOub hands the reply buffer to the output members when
 * its key equals TxKey. Quotes arrive as raw lines in onDllAlert, are polled per symbol from the
 * proxy on timerProxy ticks, or are pushed through onProxyAlert(PxyRTM). Symbol sync passes
 * between screens through Trigger and onDllTrigger and within a screen through onNoticeTxMessage;
 * child forms built from "Assembly.Class" strings are kept in LoadedForms, registered, fired and
 * later released.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace TorneNex
{
    /// <summary>
    /// 超三專屬 Form 元件: 所有畫面與交易元件的基底, 經由 AxHwnd 以 WM_USER 訊息與主程式(winix)溝通
    /// </summary>
    [ToolboxBitmap(typeof(UserControl))]
    [Description("超三專屬 Form 元件")]
    public class TAxForm : UserControl
    {
        //**********************************************************************
        // win32
        //**********************************************************************
        #region win32
        [StructLayout(LayoutKind.Sequential)]
        public struct Rect
        {
            /// <summary>
            /// Sequential layout keeps the four ints in Win32 RECT order, so GetWindowRect can fill
            /// the struct through a ref parameter.
            /// </summary>
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }
        /// <summary>
        /// Mirrors the Win32 COPYDATASTRUCT field order; the IntPtr fields take the pointer size of
        /// the running process.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }

        /// <summary>
        /// Taken from DLLDefine, so these values match the ones the rest of the program uses for
        /// the same notifications.
        /// </summary>
        public const uint WM_USER = (uint)DLLDefine.WM_USER;
        public const int AXI_NOTIFY_KEYBOARDMSG = (int)DLLDefine.AXI_NOTIFY_KEYBOARDMSG;
        public const int AXI_NOTIFY_MOUSEMSG = (int)DLLDefine.AXI_NOTIFY_MOUSEMSG;
        public const int NOTICE_SC_CLOSE = 0xF060;                      //SC_CLOSE
        public const char TAB_CHAR = '\t';                               //電文欄位分隔
        public const ushort DLLENCODE_TRIGGER = 1;                       //DLL_TRIGGER 的 Stat: 畫面間的文字通知 (procDLL, "ID\t內容")
        /// <summary>
        /// An alias with the same value 1, so comparisons against TSTRIGGER and DLLENCODE_TRIGGER
        /// give the same answer.
        /// </summary>
        public const ushort TSTRIGGER = DLLENCODE_TRIGGER;
        public const ushort DLLENCODE_NOTICE = 2;                        //DLL_DOMINO 的 Stat: 啟動參數通知
        public const int WM_SPECNOTICE_WIN_NEEDACKNOWLEDGE = 20;         //21039 特殊通知 wParam: 主程式要求畫面回覆確認
        public const int DIYRESULT_SUCCESS = 1;                          //確認成功的回覆值
        //送給主程式視窗的訊息
        public enum Msg : uint
        {
            AXCODE_FUNC = WM_USER + 0x0200                              //AxisFunc 功能請求: wParam = AxisFunc, lParam = COPYDATASTRUCT
        }

        /// <summary>
        /// The two int-returning overloads differ only in the message type. SendMessagePtr binds
        /// the same entry point under another name because C# cannot overload on return type;
        /// WizardRequest uses it to read a returned pointer at full width.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessagePtr(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);
        [DllImport("user32.dll")]
        public static extern bool PostMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);
        [DllImport("user32.dll")]
        public static extern IntPtr GetParent(IntPtr hWnd);
        [DllImport("user32.dll")]
        public static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);
        [DllImport("user32.dll")]
        public static extern int GetWindowRect(IntPtr hWnd, ref Rect lpRect);
        [DllImport("user32.dll")]
        public static extern bool MoveWindow(IntPtr hWnd, int X, int Y, int nWidth, int nHeight, bool bRepaint);
        [DllImport("user32.dll")]
        public static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);
        /// <summary>
        /// Lets callers pass an int insert-after value such as 0 (HWND_TOP) or -1 (HWND_TOPMOST) by
        /// wrapping it in an IntPtr before calling the native function.
        /// </summary>
        public static bool SetWindowPos(IntPtr hWnd, int hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags)
        {
            return SetWindowPos(hWnd, new IntPtr(hWndInsertAfter), X, Y, cx, cy, uFlags);
        }
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern bool SetWindowText(IntPtr hWnd, string lpString);
        /// <summary>
        /// The high bit of the returned short is set while the key is down, so a negative result
        /// means pressed.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern short GetKeyState(int nVirtKey);
        #endregion

        //**********************************************************************
        // delegates & events
        //**********************************************************************
        #region delegates & events
        public delegate bool eventRtsUpdateFilter(string data);
        public delegate void eventRefreshGAccItems(string txid, GroupSet gset);
        public delegate void eventAddSyncCode(string code, string symb, string name);
        /// <summary>
        /// The returned byte becomes the form's message key; TxKeyRequest falls back to 0 when
        /// nothing subscribes.
        /// </summary>
        public delegate byte eventTxKeyRequest(Control sender);
        /// <summary>
        /// Returns object so a receiving form can answer the broadcast; TxMessageBroadcast passes
        /// that answer back to its caller.
        /// </summary>
        public delegate object eventTxMessageBroadcast(Control sender, TxMBcastEventArgs e);
        /// <summary>
        /// Used by both register and unregister events; the bool tells the subscriber whether the
        /// form came from outside the screen.
        /// </summary>
        public delegate void eventTxFormRegister(Control sender, bool external);

        [Category("HTS"), Browsable(true), Description("當送出查詢前發生")]
        public event eventTxTransaction onBeforeTxSend;
        [Category("HTS"), Browsable(true), Description("當收到資料後發生")]
        public event eventTxTransaction onAfterTxReceive;
        [Category("HTS"), Browsable(true), Description("當行情更新篩選檢核時發生")]
        public event eventRtsUpdateFilter onRtsUpdateFilter;
        [Category("HTS"), Browsable(true), Description("當更新行情時發生，自行更新須返還true")]
        public event eventUserRtsUpdate onUserRtsUpdate;
        public event eventRefreshGAccItems onRefreshGAccItems;
        public event eventAddSyncCode onAddSyncCode;
        //TAxScreen 訂閱
        public event eventTxKeyRequest onTxKeyRequest;
        public event eventTxMessageBroadcast onTxMessageBroadcast;
        public event eventTxFormRegister onTxFormRegister;
        public event eventTxFormRegister onTxFormUnregister;
        #endregion

        /// <summary>
        /// KCLR_NONE means no palette index was chosen, which makes UpdateBgPalette fall back to
        /// the palette's form background.
        /// </summary>
        private HTSColorIndex BgIdx = HTSColorIndex.KCLR_NONE;
        private HTSColorIndex FgIdx = HTSColorIndex.KCLR_NONE;
        /// <summary>
        /// Static, so one lock serializes onDllAlert across every TAxForm instance, not just within
        /// one form.
        /// </summary>
        private static readonly object _push_rts_locked = new object();
        /// <summary>
        /// Raw quote lines accepted by onDllAlert are pushed here; TxSend calls Reset on it after
        /// each request is sent.
        /// </summary>
        protected readonly ProxyQueueEx<string> RtsRawQue = new ProxyQueueEx<string>();
        /// <summary>
        /// Rebuilt on every timer tick by onProxyAlert from each member's CollectRtsCode; only the
        /// keys are used to query the proxy.
        /// </summary>
        protected readonly Dictionary<string, string> RtsSymbMap = new Dictionary<string, string>();
        /// <summary>
        /// Forms created from DLL strings and owned by this form. IsDLLReady is true while it is
        /// non-empty, and LoadDLL and LoadDLLs() return early then, so they load at most once.
        /// </summary>
        private readonly List<TAxForm> LoadedForms = new List<TAxForm>();
        /// <summary>
        /// Enabled only by ProxySubscribe when a proxy is found, disabled by ProxyUnsubscribe, and
        /// disposed in Dispose.
        /// </summary>
        private Timer timerProxy;
        /// <summary>
        /// Filled by TxCollection and sorted by TxIOSeqNo; one control can sit in several of the
        /// three lists at once.
        /// </summary>
        protected List<Control> _InMems = new List<Control>();
        protected List<Control> _OutMems = new List<Control>();
        protected List<Control> _TxMems = new List<Control>();

        /// <summary>
        /// The timer is created but left disabled here. TxPath starts at TX_NONE, so IsTxAutoMode
        /// stays false until a designer or subclass sets a path; TxState 2 is later cast to
        /// userTHstat in SendTR.
        /// </summary>
        public TAxForm()
        {
            this.timerProxy = new Timer();
            this.timerProxy.Interval = 50;
            this.timerProxy.Tick += (s, e) => onProxyAlert();
            this.TxPath = HTSTxPath.TX_NONE;
            this.TxState = 2;
        }

        //**********************************************************************
        // property
        //**********************************************************************
        #region property
        [Browsable(false)]
        public IntPtr AxHwnd { get; set; } = IntPtr.Zero;
        [Browsable(false)]
        public byte TxKey { get; set; }
        [Browsable(false)]
        public bool WinixInit { get; set; }
        [Browsable(false)]
        public string XmlPathBasicSettings { get; protected set; } = "_";

        [Category("HTS"), Browsable(true), Description("資料傳輸服務程式名稱")]
        public string TxCode { get; set; } = string.Empty;
        [Category("HTS"), Browsable(true), Description("資料傳輸線路")]
        public HTSTxPath TxPath { get; set; }
        [Category("HTS"), Browsable(true), Editor(typeof(ProTxStateUITypeEditor), typeof(UITypeEditor)), Description("資料傳輸狀態")]
        public byte TxState { get; set; }
        [Category("HTS"), Browsable(true), Editor(typeof(ProProxyPanelUITypeEditor), typeof(UITypeEditor)), Description("代理元件屬性")]
        public int ProxyProp { get; set; }
        [Category("HTS"), Browsable(true), Description("自行派送即時行情")]
        public bool RTSSelfDispatch { get; set; }
        [Category("HTS"), Browsable(true), Description("行情更新間隔毫秒數")]
        public int RTSUpdateInterval
        {
            get { return timerProxy.Interval; }
            set { if (value > 0) timerProxy.Interval = value; }
        }
        [Category("HTS"), Browsable(true), Description("載入 DLL (Dll.Namespace.Class)")]
        public string DLL { get; set; } = string.Empty;
        [Category("HTS"), Browsable(true), Description("初始化時載入 DLL")]
        public bool DLLInitialLoad { get; set; }
        [Category("HTS"), Browsable(true), Description("參數")]
        public string OptionParams { get; set; } = string.Empty;
        [Category("HTS"), Browsable(true), Description("使用系統調色盤")]
        public bool SysPalette { get; set; } = true;
        [Category("HTS"), Browsable(true), Description("連動模式")]
        public TriMode TriggerMode { get; set; }
        [Category("HTS"), Browsable(true), Description("縮放模式")]
        public HtsZoomApplyMode AutoZoom { get; set; }
        [Category("HTS"), Browsable(true), Description("右鍵選單設定")]
        public ulong AxPopupMenuSetting { get; set; }
        [Category("HTS"), Browsable(true), Description("商品連動模式")]
        public modeSymbSync SymbSync { get; set; }
        /// <summary>
        /// Empty puts the form in open sync mode in onDllTrigger and onNoticeTxMessage, where any
        /// market's sync id is accepted.
        /// </summary>
        [Category("HTS"), Browsable(true), Description("商品連動代碼")]
        public string SymbSyncId { get; set; } = string.Empty;
        [Category("HTS"), Browsable(true), Description("商品連動市場")]
        public SymbMarket SymbSyncMarket { get; set; }
        /// <summary>
        /// When not default, SyncMarketActually returns this instead of SymbSyncMarket.
        /// </summary>
        [Category("HTS"), Browsable(true), Description("商品連動市場(延伸)")]
        public SymbMarket SymbSyncMarketEx { get; set; }
        /// <summary>
        /// Holds the last symbol set by ChangeSymbol or by a symbol combo selection.
        /// </summary>
        [Browsable(false)]
        public string SymbSyncCode { get; set; } = string.Empty;

        [Category("HTS"), Browsable(true), Editor(typeof(ProClrIdxUITypeEditor), typeof(UITypeEditor)), Description("背景色索引值")]
        public virtual HTSColorIndex BackColorIndex
        {
            get { return BgIdx; }
            set { BgIdx = value; UpdateBgPalette(); }
        }
        [Category("HTS"), Browsable(true), Editor(typeof(ProClrIdxUITypeEditor), typeof(UITypeEditor)), Description("前景色索引值")]
        public virtual HTSColorIndex ForeColorIndex
        {
            get { return FgIdx; }
            set { FgIdx = value; UpdateFgPalette(); }
        }
        //設計檔 (或畫面) 給了自己的底色: 未給者取色盤的表單底色
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; OwnBackColor = true; }
        }
        private bool OwnBackColor;

        //主程式資訊
        [Browsable(false)]
        public string GetHome { get { return Variant(variantDLL.homeCC, string.Empty); } }
        [Browsable(false)]
        public string GetUserID { get { return Variant(variantDLL.userCC, string.Empty); } }
        [Browsable(false)]
        public string GetName { get { return Variant(variantDLL.nameCC, string.Empty); } }

        //服務畫面
        [Browsable(false)]
        public ITAxCodeInterface AxisCode
        {
            get { return _AxisCode ?? ProxyHandle(Pop("HtsAxisCodeDataProxy")) as ITAxCodeInterface; }
            set { _AxisCode = value; }
        }
        [Browsable(false)]
        public ITAxOrderInterface AxOrdMgmt
        {
            get { return _AxOrdMgmt ?? ProxyHandle(Pop("HtsAxisOrderManagementProxy")) as ITAxOrderInterface; }
            set { _AxOrdMgmt = value; }
        }
        [Browsable(false)]
        public ITAxRptInterface AxRptNotice
        {
            get { return _AxRptNotice ?? ProxyHandle(Pop("HtsAxisRptNoticeProxy")) as ITAxRptInterface; }
            set { _AxRptNotice = value; }
        }
        private ITAxCodeInterface _AxisCode;
        private ITAxOrderInterface _AxOrdMgmt;
        private ITAxRptInterface _AxRptNotice;
        [Browsable(false)]
        public ITAxFuncScanEngineInterface FSEngine { get { return ProxyHandle(Pop("HtsAxisFunctionScanEngine")) as ITAxFuncScanEngineInterface; } }
        [Browsable(false)]
        public IHtsProxyInterface Proxy { get; set; }
        #endregion

        //**********************************************************************
        // host requests (WM_USER to AxHwnd)
        //**********************************************************************
        #region host requests
        //主程式字串請求: wParam = MAKEDWORD(WizardFireDispatch, hiword), lParam = 字串參數, 回傳字串指標
        protected string WizardRequest(WizardFireDispatch dispatch, UInt16 hiword, string data)
        {
            // The ANSI copy of data lives only during the synchronous SendMessage call and is
            // freed in finally. The returned pointer is read with PtrToStringAnsi, which copies it
            // into a managed string, and is not freed here.
            if (AxHwnd == IntPtr.Zero) return string.Empty;
            var param = Marshal.StringToHGlobalAnsi(data ?? string.Empty);
            try
            {
                var result = SendMessagePtr(AxHwnd, WM_USER, TAxUtility.MAKEDWORD(dispatch, hiword), param);
                return result == IntPtr.Zero ? string.Empty : Marshal.PtrToStringAnsi(result);
            }
            finally
            {
                Marshal.FreeHGlobal(param);
            }
        }
        /// <summary>
        /// Passes the variantDLL code as the 16-bit argument, so every variant call shares the
        /// variantDLL dispatch code.
        /// </summary>
        protected string Variant(variantDLL cc, string data)
        {
            return WizardRequest(WizardFireDispatch.variantDLL, (UInt16)cc, data);
        }
        public string GetNameDLL(int type = 0)
        {
            return WizardRequest(WizardFireDispatch.nameDLL, (UInt16)type, string.Empty);
        }
        public string GetNameDLL(PkgType type)
        {
            return GetNameDLL((int)type);
        }
        public void SetTitle(string title)
        {
            Variant(variantDLL.titleCC, title);
        }
        /// <summary>
        /// Returns the host's value for key; ProxyHandle later parses such values as window
        /// handles.
        /// </summary>
        public string Pop(string key)
        {
            return Variant(variantDLL.popCC, key);
        }
        /// <summary>
        /// Sends key and value joined by a tab, e.g. Push("A", "1") sends "A\t1".
        /// </summary>
        public void Push(string key, string value)
        {
            Variant(variantDLL.pushCC, $"{key}\t{value}");
        }
        public string GetMajorKey()
        {
            return Variant(variantDLL.majorCC, string.Empty);
        }
        public string GetAccountx(string id)
        {
            return Variant(variantDLL.accountCCx, id);
        }
        public string GetHistory(string id)
        {
            return Variant(variantDLL.historyCC, id);
        }
        //"id\tcode"
        public void SetHistory(string history)
        {
            Variant(variantDLL.historyCC, history);
        }
        //"id\tcode" 連動其他畫面: 主程式即時轉給各畫面 (本畫面亦然); 送出中的不跟隨自己, 同畫面內部連動以送出的畫面辨識
        public void Trigger(string data, bool PersistentData)
        {
            var screen = TriggerScreen;
            Triggering = true;
            TriggerScreen = GetMainScreen();
            // The low byte carries triggerCC and the high byte is 1 when the data should persist,
            // 0 otherwise.
            WizardRequest(WizardFireDispatch.variantDLL, TAxUtility.MAKEWORD((byte)variantDLL.triggerCC, (byte)(PersistentData ? 1 : 0)), data);
            TriggerScreen = screen;
            Triggering = false;
        }
        private bool Triggering;
        /// <summary>
        /// Static, so every TAxForm instance sees which screen is sending the current trigger.
        /// </summary>
        private static TAxScreen TriggerScreen;
        //商品名稱, type = 商品類別碼
        public string GetCodeName(string code, out byte type)
        {
            type = 0;
            var result = WizardRequest(WizardFireDispatch.codeDLL, 0, code);
            if (string.IsNullOrEmpty(result)) return string.Empty;
            type = (byte)result[0];
            return result.Substring(1);
        }
        //開啟畫面
        public object CreateView(userWHtype type, string map, string param)
        {
            return WizardRequest(WizardFireDispatch.viewDLL, (UInt16)type, $"{map}\t{param}");
        }
        //調色盤
        public Color GetIndexColor(int index)
        {
            // Without a host the color comes from TAxUtility's design palette. With a host the
            // reply is a Win32 COLORREF that FromWin32 reads as 0x00BBGGRR; -1 becomes
            // Color.Empty, which callers test with IsEmpty.
            if (AxHwnd == IntPtr.Zero) return TAxUtility.GetDesignPaletteColor((HTSColorIndex)index);
            var rgb = SendMessage(AxHwnd, WM_USER, TAxUtility.MAKEDWORD(WizardFireDispatch.getPALETTE, (UInt16)index), IntPtr.Zero);
            return rgb == -1 ? Color.Empty : ColorTranslator.FromWin32(rgb);       //CLR_INVALID: 色盤無此色
        }
        public Color GetIndexColor(HTSColorIndex index)
        {
            return GetIndexColor((int)index);
        }
        //字型 "name\tpoint"
        public object SelectAxFont()
        {
            // The reply has the form "name\tpoint". Parser takes the text before the tab and
            // leaves the rest in font, so "Arial\t9" gives name "Arial" and point 9. An empty name
            // or a point that does not parse in the current culture yields null.
            var font = WizardRequest(WizardFireDispatch.getFONT, 0, string.Empty);
            var name = TAxUtility.Parser(ref font, '\t');
            if (string.IsNullOrEmpty(name) || !float.TryParse(font, out var point)) return null;
            return new Font(name, point);
        }
        //交易: "name\t" + _userTH + data, wParam HIWORD = data 長度
        public int SendTR(string trCode, string data, userTHstat stat, HTSTxPath path, byte key)
        {
            if (AxHwnd == IntPtr.Zero) return 0;
            var body = Encoding.Default.GetBytes(data ?? string.Empty);
            var prefix = Encoding.Default.GetBytes($"{Name}\t");
            // size records the full body length, while the wParam argument below is capped at
            // 65535.
            var th = new _userTH { trc = new byte[8], key = key, path = (byte)path, stat = (byte)stat, size = body.Length };
            var trc = Encoding.ASCII.GetBytes(trCode ?? string.Empty);
            // The transaction code fills an 8-byte field: longer codes are cut to 8 bytes and
            // shorter ones leave zero bytes after them.
            Array.Copy(trc, th.trc, Math.Min(trc.Length, 8));
            var len = Marshal.SizeOf(typeof(_userTH));
            // Buffer layout is ANSI "Name\t", then the marshalled header, then the body, then a
            // terminating zero byte. Name "F1" with body "x\ty" takes 3 + header + 3 + 1 bytes.
            var buf = Marshal.AllocHGlobal(prefix.Length + len + body.Length + 1);
            try
            {
                Marshal.Copy(prefix, 0, buf, prefix.Length);
                Marshal.StructureToPtr(th, buf + prefix.Length, false);
                Marshal.Copy(body, 0, buf + prefix.Length + len, body.Length);
                Marshal.WriteByte(buf + prefix.Length + len + body.Length, 0);
                return SendMessage(AxHwnd, WM_USER, TAxUtility.MAKEDWORD(WizardFireDispatch.invokeTRx, (UInt16)Math.Min(body.Length, UInt16.MaxValue)), buf);
            }
            finally
            {
                Marshal.FreeHGlobal(buf);
            }
        }
        //主程式處理: "id\tmessage" 轉送其他畫面
        public void Proc(string data)
        {
            WizardRequest(WizardFireDispatch.procDLL, 0, data);
        }
        //調整主程式框架大小
        public void SetSize(int width, int height)
        {
            // lParam carries height in the high 16 bits and width in the low 16: 800 by 600 gives
            // (600 << 16) | 800 = 0x02580320.
            Size = new Size(width, height);
            if (AxHwnd != IntPtr.Zero)
                SendMessage(AxHwnd, WM_USER, TAxUtility.MAKEDWORD(WizardFireDispatch.sizeDLL, (UInt16)0), new IntPtr((height << 16) | (width & 0xFFFF)));
        }
        //商品選擇對話框: "kind\ttype\tx\ty" 回傳商品代碼
        public string GetJCodeByDlg(int kind, axisCodeType type, int x, int y)
        {
            // Uses the same codeDLL dispatch as GetCodeName but with argument 1; kind 1, type 2 at
            // (100, 200) sends "1\t2\t100\t200".
            return WizardRequest(WizardFireDispatch.codeDLL, 1, $"{kind}\t{(int)type}\t{x}\t{y}");
        }
        public string GetJCodeByDlg(axisCode kind, axisCodeType type, int x, int y)
        {
            return GetJCodeByDlg((int)kind, type, x, y);
        }
        public string GetJCodeByDlg(int kind, int type, int x, int y)
        {
            return GetJCodeByDlg(kind, (axisCodeType)type, x, y);
        }
        //歷史商品載入下拉選單: "code name\tcode name..."
        public void SetHistoryCodes(string Id, IHtsTriggerInterface axTriggrt, HTSMember member)
        {
            // AutoTrigger is turned off while items are added, because onValueChangedTriggerNotify
            // ignores selections while it is off; the previous value is restored at the end.
            if (axTriggrt == null) return;
            bool autoTrigger = axTriggrt.AutoTrigger;
            axTriggrt.AutoTrigger = false;
            string[] strArray = GetHistory(Id).Split('\t');
            // Entries are read from last to first.
            for (int index = strArray.Length - 1; index >= 0; --index)
            {
                string str1 = strArray[index];
                int length;
                // An entry needs a space after at least one character; entries with no space or a
                // leading space are skipped.
                if ((length = str1.IndexOf(' ')) > 0)
                {
                    string code = str1.Substring(0, length).Trim();
                    // The display pads the code to six columns: "1234 ABC" shows as "1234   ABC"
                    // with the value "1234".
                    axTriggrt.AddItem(new TAxComboItem(code, string.Format("{0,-6} {1}", code, str1.Substring(length + 1).Trim()), member), false);
                }
            }
            axTriggrt.AutoTrigger = autoTrigger;
        }
        public void TraceLog(string message, string file = "")
        {
            // Writes a time-stamped line with the form's Name to the Trace listeners.
            Trace.WriteLine($"[{DateTime.Now:HH:mm:ss.fff}] {Name} {file} {message}");
        }
        #endregion

        //**********************************************************************
        // transaction
        //**********************************************************************
        #region transaction
        public byte TxKeyRequest()
        {
            // Returns 0 when no screen has subscribed.
            return onTxKeyRequest != null ? onTxKeyRequest(this) : (byte)0;
        }
        //歸還訊息代碼
        public void ReleaseTxKey(byte key)
        {
            // Does nothing when the form is not inside a TAxScreen.
            GetMainScreen()?.TxKeyRecycle(key);
        }
        //子元件另外申請的訊息代碼
        public virtual byte[] TxKeyEx()
        {
            return null;
        }
        protected bool IsTxAutoMode()
        {
            // Both a code and a path are required; this gates DllOub on replies and the automatic
            // query after a symbol selection.
            return !string.IsNullOrEmpty(TxCode) && TxPath != HTSTxPath.TX_NONE;
        }
        protected bool IsFMLReq(string txcode)
        {
            // The test is case-sensitive; callers lower-case the code first.
            return txcode.IndexOf("oop") >= 0;
        }
        /// <summary>
        /// Rebuilds all three lists from scratch so that removed controls drop out. Every control
        /// added implements IHtsTxInterface, so the casts in the comparison succeed; List.Sort is
        /// not stable, so members with equal TxIOSeqNo may swap places.
        /// </summary>
        public void TxCollection()
        {
            _TxMems.Clear();
            _InMems.Clear();
            _OutMems.Clear();
            TxCollection(this);
            Comparison<Control> seq = (x, y) => ((IHtsTxInterface)x).TxIOSeqNo - ((IHtsTxInterface)y).TxIOSeqNo;
            _TxMems.Sort(seq);
            _InMems.Sort(seq);
            _OutMems.Sort(seq);
        }
        /// <summary>
        /// Nested TAxForm and form-panel controls are skipped together with their whole subtree;
        /// every other control is searched, even ones that are not transaction members.
        /// </summary>
        private void TxCollection(Control container)
        {
            foreach (Control chc in container.Controls)
            {
                if (chc is TAxForm || chc is IHtsFormPanelInterface) continue;
                var tx = chc as IHtsTxInterface;
                if (tx != null)
                {
                    if (!string.IsNullOrEmpty(tx.TxId)) _TxMems.Add(chc);
                    if (tx.TxMode.HasFlag(HTSTxMode.TX_IN)) _InMems.Add(chc);
                    if (tx.TxMode.HasFlag(HTSTxMode.TX_OUT)) _OutMems.Add(chc);
                }
                TxCollection(chc);
            }
        }
        /// <summary>
        /// onBeforeTxSend can cancel by returning false. An empty TxCode or a failed MakeTxReqs
        /// also returns 0 without sending; otherwise the host's result is returned once the quote
        /// queue has been reset.
        /// </summary>
        public virtual int TxSend()
        {
            if (onBeforeTxSend != null && !onBeforeTxSend()) return 0;
            var TxReqs = string.Empty;
            if (string.IsNullOrEmpty(TxCode) || !MakeTxReqs(ref TxReqs)) return 0;
            var result = SendTR(TxCode, TxReqs, (userTHstat)TxState, TxPath, TxKey);
            RtsRawQue.Reset();
            return result;
        }
        /// <summary>
        /// Each member appends its part to TxReqs in TxIOSeqNo order. FML codes use _TxMems with a
        /// non-zero TxMode, and other codes use _InMems. It returns true even when no member added
        /// anything.
        /// </summary>
        protected virtual bool MakeTxReqs(ref string TxReqs)
        {
            if (TxPath == HTSTxPath.TX_NONE) return false;
            if (IsFMLReq(TxCode.ToLower()))
            {
                foreach (Control chc in _TxMems)
                    if (chc is IHtsTxInterface tx && tx.TxMode != 0) tx.MakeFMLReqs(ref TxReqs);
            }
            else
            {
                foreach (Control chc in _InMems)
                    if (chc is IHtsTxInterface tx) tx.MakeFIXReqs(ref TxReqs);
            }
            return true;
        }
        /// <summary>
        /// A null pointer or non-positive length is ignored. oub and len_oub are passed by ref
        /// through the members in TxIOSeqNo order, so any change one member makes is what the next
        /// member receives.
        /// </summary>
        private void DllOub(IntPtr oub, int len_oub)
        {
            if (oub == IntPtr.Zero || len_oub <= 0) return;
            var isFMLReq = IsFMLReq(TxCode.ToLower());
            foreach (Control chc in _OutMems)       //FML 回覆只含 MakeFMLReqs 送出的欄位 (有 TxId 者); 帳號/代碼選單由主程式填入, 不取回覆
                if (chc is IHtsTxInterface tx && (!isFMLReq || !string.IsNullOrEmpty(tx.TxId)) && (TAxUtility.MemberType(tx.TxId) & (HTSMember.MB_ACC | HTSMember.MB_CODE)) == 0) tx.OubUpdate(ref oub, ref len_oub, isFMLReq);
        }
        #endregion

        //**********************************************************************
        // in-process messages
        //**********************************************************************
        #region in-process messages
        //廣播給同一畫面的其他 TAxForm
        public object TxMessageBroadcast(string id, object message = null)
        {
            // Returns null when no screen has subscribed.
            return onTxMessageBroadcast?.Invoke(this, new TxMBcastEventArgs(id, message));
        }
        //通知自己與所有子 TAxForm
        public object NoticeTxMessageRecursive(string id, object message = null)
        {
            return NoticeTxMessageRecursive(this, id, message);
        }
        /// <summary>
        /// Depth-first: the form itself first, then each child. The last non-null answer wins, so a
        /// later control in Controls order overrides an earlier one. Unlike TxCollection, it
        /// descends into nested TAxForms.
        /// </summary>
        private static object NoticeTxMessageRecursive(Control container, string id, object message)
        {
            object retvalue = null;
            if (container is TAxForm form)
            {
                var obj = form.onNoticeTxMessage(id, message);
                if (obj != null) retvalue = obj;
            }
            foreach (Control chc in container.Controls)
            {
                var obj = NoticeTxMessageRecursive(chc, id, message);
                if (obj != null) retvalue = obj;
            }
            return retvalue;
        }
        public void TxFormRegister(Control form, bool external = false)
        {
            // Raises the event with the registered form as sender rather than this form.
            onTxFormRegister?.Invoke(form, external);
        }
        public void TxFormUnregister(Control form, bool external = false)
        {
            onTxFormUnregister?.Invoke(form, external);
        }
        //動態加入的元件登錄至畫面
        public void ManualRegisterComponent(Control component, TAxScreen screen = null)
        {
            // A TAxForm only gets the host handle and registration; its children are neither
            // walked nor fired here. For other controls, SubscribeEvent returns false for panels
            // and stops, and TxCollection runs again on every recursive call.
            if (component == null) return;
            if (component is TAxForm form)
            {
                form.AxHwnd = AxHwnd;
                TxFormRegister(form, false);
                return;
            }
            if (!SubscribeEvent(component)) return;     //如畫面初始化時登錄 (SubscribeEvents), 已啟動的畫面並啟動元件
            if (WinixInit) (component as IHtsStartInterface)?.onFire();
            foreach (Control chc in component.Controls)
                ManualRegisterComponent(chc, screen);
            TxCollection();
        }
        //下單觸發: 下單匣於 onMiscNotice("TX.ORDER.TRIGGER") 解析 "KEY\tvalue\n..." (LEGS 50=證券 54=興櫃 0=單式 4=複式; 選擇權 1=單式 2=複式)
        public void TxOrderTrigger(SymbMarket mkt, string symbol, OrderTriggerMode mode, string qty)
        {
            // Bid and Ask give no side; price and every other field are left empty.
            var bs = mode == OrderTriggerMode.Buy ? "B" : mode == OrderTriggerMode.Sell ? "S" : string.Empty;
            TxOrder(mkt, symbol, bs, string.Empty, qty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
        }
        //下單觸發帶價格 (五檔點價: mode Bid/Ask 只帶價格)
        public void TxOrderTriggerEx(SymbMarket mkt, string symbol, OrderTriggerMode mode, string price, string qty, string newf, string cond, string legs)
        {
            TxOrderTriggerTag(null, mkt, symbol, mode, price, qty, newf, cond, legs);
        }
        //下單觸發至指定的下單匣 (target: "SET.OBJECT" 設定的畫面; null 則廣播)
        public void TxOrderTriggerTag(TAxForm target, SymbMarket mkt, string symbol, OrderTriggerMode mode, string price, string qty, string newf, string cond, string legs)
        {
            var bs = mode == OrderTriggerMode.Buy ? "B" : mode == OrderTriggerMode.Sell ? "S" : string.Empty;
            TxOrder(mkt, symbol, bs, price, qty, newf, legs, cond, string.Empty, string.Empty, string.Empty, string.Empty, target);
        }
        public void TxOrder(SymbMarket mkt, string symbol, string bs, string price, string qty, string newf, string legs, string cond,
            string accn, string stgy, string symbol2, string bs2, TAxForm target = null)
        {
            // LEGS examples: emerging-market stock gives 54, other stock markets and warrants 50,
            // options 2 when legs is "2" and 1 otherwise, anything else 4 when legs is "2" and 0
            // otherwise.
            var stock = mkt == SymbMarket.MARKET_TSE || mkt == SymbMarket.MARKET_OTC || mkt == SymbMarket.MARKET_STOCK || mkt == SymbMarket.MARKET_EGM || mkt == SymbMarket.MARKET_ODD || mkt == SymbMarket.WT;     //WT 權證: 證券下單匣
            var sb = new StringBuilder();
            sb.Append($"LEGS\t{(mkt == SymbMarket.MARKET_EGM ? "54" : stock ? "50" : mkt == SymbMarket.MARKET_OPT ? (legs == "2" ? "2" : "1") : legs == "2" ? "4" : "0")}\n");
            if (!string.IsNullOrEmpty(stgy)) sb.Append($"STGY\t{stgy}\n");     //策略先於商品: 換策略會清空各腳
            sb.Append($"OCOD\t{symbol}\n");
            if (!string.IsNullOrEmpty(bs)) sb.Append($"BSCD\t{bs}\n");
            // For stock markets legs "1" or "2" is also sent as OTYP; for other markets legs only
            // affects LEGS.
            if (stock && (legs == "1" || legs == "2")) sb.Append($"OTYP\t{legs}\n");      //證券: 第 7 個參數為信用別 (1 融資, 2 融券; 005, 063 的沖銷)
            if (!string.IsNullOrEmpty(cond)) sb.Append($"COND\t{cond}\n");
            if (!string.IsNullOrEmpty(price)) sb.Append($"OPRC\t{price}\n");
            if (!string.IsNullOrEmpty(qty)) sb.Append($"OQTY\t{qty}\n");
            if (!string.IsNullOrEmpty(newf)) sb.Append($"NEWF\t{newf}\n");
            if (!string.IsNullOrEmpty(accn)) sb.Append($"ACCN\t{accn}\n");
            if (!string.IsNullOrEmpty(symbol2)) sb.Append($"OCO1\t{symbol2}\n");
            if (!string.IsNullOrEmpty(bs2)) sb.Append($"BSC1\t{bs2}\n");
            // Fields go out as "KEY\tvalue" lines with the trailing newline trimmed, e.g.
            // "LEGS\t50\nOCOD\t1234\nBSCD\tB\nOQTY\t1". The market notice is sent before the field
            // text, either to the given target only or as a broadcast to the screen.
            if (target != null)
            {
                target.onNoticeTxMessage("TX.ORDER.TRIGGER.MARKET", mkt);
                target.onNoticeTxMessage("TX.ORDER.TRIGGER", sb.ToString().TrimEnd('\n'));
                return;
            }
            TxMessageBroadcast("TX.ORDER.TRIGGER.MARKET", mkt);
            TxMessageBroadcast("TX.ORDER.TRIGGER", sb.ToString().TrimEnd('\n'));
        }
        //右鍵選單
        [Browsable(false)]
        public ContextMenuStrip AxPopupMenu
        {
            // Built once on first access, so the flags in AxPopupMenuSetting are read only then;
            // later changes to the setting do not rebuild the menu.
            get
            {
                if (_AxPopupMenu != null) return _AxPopupMenu;
                _AxPopupMenu = new ContextMenuStrip();
                if (((HtsAxPopupMenu)AxPopupMenuSetting).HasFlag(HtsAxPopupMenu.menuFont))
                    _AxPopupMenu.Items.Add("字型", null, (s, e) => { if (SelectAxFont() is Font font) { Font = font; onNoticeZoomChangeFont(font); } });
                if (((HtsAxPopupMenu)AxPopupMenuSetting).HasFlag(HtsAxPopupMenu.menuZoom))
                {
                    _AxPopupMenu.Items.Add("放大", null, (s, e) => onNoticeZoom(HTSZoomMode.zoomIn));
                    _AxPopupMenu.Items.Add("縮小", null, (s, e) => onNoticeZoom(HTSZoomMode.zoomOut));
                    _AxPopupMenu.Items.Add("預設大小", null, (s, e) => onNoticeZoom(HTSZoomMode.zoomDefault));
                }
                return _AxPopupMenu;
            }
        }
        private ContextMenuStrip _AxPopupMenu;
        //將畫面的右鍵選單項目合併至 menu (mergeTop 置前, 其他置後, mergeSeparator 加分隔線)
        public bool PopupMenuMergeTo(ref ContextMenuStrip menu, PopupMenuMergeInfo info, int index = 0)
        {
            if (menu == null) menu = new ContextMenuStrip();
            var items = new List<ToolStripItem>();
            foreach (ToolStripItem item in AxPopupMenu.Items)
            {
                items.Add(new ToolStripMenuItem(item.Text, item.Image, (s, e) => item.PerformClick()));
            }
            if (items.Count == 0) return true;     //無可合併項目, menu 照常可用
            var top = info.HasFlag(PopupMenuMergeInfo.mergeTop);
            // The separator is added only when the target already has items: placed after the
            // merged items for mergeTop and before them otherwise, so it always lies between old
            // and new items.
            if (info.HasFlag(PopupMenuMergeInfo.mergeSeparator) && menu.Items.Count > 0)
                items.Insert(top ? items.Count : 0, new ToolStripSeparator());
            // For mergeTop, index is clamped into [0, Count]: index 5 on a 3-item menu inserts at
            // 3. Other merges append at the end.
            var pos = top ? Math.Max(0, Math.Min(index, menu.Items.Count)) : menu.Items.Count;
            foreach (var item in items)
                menu.Items.Insert(pos++, item);
            return true;
        }
        public void PopupMenuMergeTo(ref ContextMenuStrip menu, PopupMenuMergeInfo info, PopupMenuMergeInfo info2)
        {
            // Combines the two flags and merges at the top of the menu.
            PopupMenuMergeTo(ref menu, info | info2, 0);
        }
        public void PopupMenuMergeTo(ref ContextMenuStrip menu)
        {
            // Appends after the menu's own items, with a separator between them.
            PopupMenuMergeTo(ref menu, PopupMenuMergeInfo.mergeBottom | PopupMenuMergeInfo.mergeSeparator, 0);
        }
        //將 menu 的項目移入畫面的右鍵選單 (自 index 起, 與原有項目間加分隔線)
        public void PopupMenuMergeFrom(ContextMenuStrip menu, PopupMenuMergeInfo info, int index = 0)
        {
            // Items are copied to an array first, because inserting a ToolStripItem into another
            // collection removes it from its current owner and would change menu.Items during the
            // loop. The source menu ends up empty.
            if (menu == null || menu.Items.Count == 0) return;
            var items = new ToolStripItem[menu.Items.Count];
            menu.Items.CopyTo(items, 0);
            var pos = Math.Max(0, Math.Min(index, AxPopupMenu.Items.Count));
            // The separator goes in at pos and the moved items are inserted from the same pos, so
            // they land before it and the separator follows them.
            if (AxPopupMenu.Items.Count > 0) AxPopupMenu.Items.Insert(pos, new ToolStripSeparator());
            foreach (var item in items)
                AxPopupMenu.Items.Insert(pos++, item);
        }
        //連動其他畫面的商品
        public void TxSymbTrigger(SymbMarket mkt, string symbol)
        {
            // Builds "syncid\tsymbol" from the market and sends it as persistent.
            Trigger($"{TAxUtility.MarketToSyncId(mkt)}\t{symbol}", true);
        }
        #endregion

        //**********************************************************************
        // service screens
        //**********************************************************************
        #region service screens
        public Control ProxyHandle(string key)
        {
            // key is a handle as decimal text. Text that does not parse, such as an empty string,
            // throws and yields null; "0" yields null; a handle that is not a managed control in
            // this process gives null from FromHandle.
            try
            {
                var result = new IntPtr(Convert.ToInt64(key));
                return result == IntPtr.Zero ? null : Control.FromHandle(result);
            }
            catch
            {
                return null;
            }
        }
        public void ProxySubscribe(ProxyProperty prop)
        {
            //鷹眼通主動回報 (RPTORDER onProxyEagleNoticeUpdate)
            if (prop.HasFlag(ProxyProperty.ppEagleNotice) && EagleRpt == null && (EagleRpt = AxRptNotice) != null) EagleRpt.onProxyEagleNoticeUpdate += onProxyEagleNotice;
            // Quote delivery needs ppRTS or ppRTSMerge; either enables timer polling once a proxy
            // is found.
            if (!prop.HasFlag(ProxyProperty.ppRTS) && !prop.HasFlag(ProxyProperty.ppRTSMerge)) return;
            if (Proxy == null) Proxy = ProxyHandle(Pop("HtsRtsNoticeProxy")) as IHtsProxyInterface;
            if (Proxy != null) timerProxy.Enabled = true;
            //逐筆行情 (DISPROXY onProxyRtsUpdate) 給自行處理 onProxyAlert(PxyRTM) 的畫面 (018 SSEngine)
            if (Proxy != null && RtsPush == null && prop.HasFlag(ProxyProperty.ppRTS) && GetType().GetMethod("onProxyAlert", new[] { typeof(PxyRTM) }).DeclaringType != typeof(TAxForm))
                Proxy.onProxyRtsUpdate += RtsPush = rts => { if (IsHandleCreated && !IsDisposed) BeginInvoke(new Action(() => onProxyAlert(rts))); };
        }
        /// <summary>
        /// Undoes every subscription ProxySubscribe may have made, whatever flags are passed; Proxy
        /// is kept, so a later subscribe reuses it.
        /// </summary>
        public void ProxyUnsubscribe(ProxyProperty prop)
        {
            timerProxy.Enabled = false;
            if (RtsPush != null && Proxy != null) Proxy.onProxyRtsUpdate -= RtsPush;
            RtsPush = null;
            if (EagleRpt != null) EagleRpt.onProxyEagleNoticeUpdate -= onProxyEagleNotice;
            EagleRpt = null;
        }
        private ITAxRptInterface EagleRpt;
        private eventProxyUpdate RtsPush;
        #endregion

        //**********************************************************************
        // DLL loading
        //**********************************************************************
        #region DLL loading
        public bool IsDLLLoader()
        {
            return !string.IsNullOrEmpty(DLL);
        }
        public bool IsDLLReady()
        {
            return LoadedForms.Count > 0;
        }
        //"Dll.Namespace.Class" 建立 TAxForm
        public static TAxForm CreateForm(string dll)
        {
            // No dot, or a dot at index 0, returns null. Load and lookup failures, including a
            // missing type, are written to Trace and yield null, as does a created object that is
            // not a TAxForm.
            var pos = string.IsNullOrEmpty(dll) ? -1 : dll.IndexOf('.');
            if (pos <= 0) return null;
            try
            {
                var assembly = Assembly.Load(dll.Substring(0, pos));
                var type = TAxUtility.GetClassType(assembly, dll.Substring(pos + 1));
                return Activator.CreateInstance(type) as TAxForm;
            }
            catch (Exception ex)
            {
                Trace.WriteLine($"CreateForm {dll}: {ex.Message}");
                return null;
            }
        }
        //DLLInitialLoad: 載入自身 DLL
        public void LoadDLL(TAxScreen screen)
        {
            // Loads at most once. It copies the sync settings and fits the screen before the form
            // is docked, but does not register or fire it; LoadDLLs() does that.
            if (LoadedForms.Count > 0) return;
            var form = CreateForm(DLL);
            if (form == null) return;
            form.OptionParams = OptionParams;
            form.SymbSync = SymbSync;
            form.SymbSyncId = SymbSyncId;
            var market = SyncMarketActually();                                                  //延伸市場優先 (如 0866: 股票 / 延伸 期貨)
            if (market != default(SymbMarket)) form.SymbSyncMarket = market;                    //未指定市場的載入者保留畫面自己的市場
            FitScreenTo(form);
            form.Dock = DockStyle.Fill;
            LoadedForms.Add(form);
            Controls.Add(form);
        }
        public void LoadDLLs()
        {
            // Loads through LoadDLL and then registers and fires each loaded form when the host
            // has already started.
            if (LoadedForms.Count > 0) return;
            LoadDLL(GetMainScreen());
            foreach (var form in LoadedForms) RegisterLoaded(form);
        }
        //以本身的 DLL 與設定載入畫面, menu 為載入畫面的右鍵選單
        public TAxForm LoadDLLs(ContextMenuStrip menu)
        {
            // Uses this form as parent and has no loaded-once guard, so each call adds another
            // form.
            var form = LoadDLLs(this, menu, DLL, OptionParams, SymbSync, SymbSyncId, SymbSyncMarket);
            if (form != null) form.Dock = DockStyle.Fill;
            return form;
        }
        //未給連動模式的載入者 (如 071 自己換商品的五檔): 載入的畫面不跟隨商品連動
        public TAxForm LoadDLLs(Control parent, ContextMenuStrip menu, string dll, string optionParams = "",
            modeSymbSync symbSync = modeSymbSync.syncNone, string symbSyncId = "", SymbMarket symbSyncMarket = default(SymbMarket),
            Font font = null, HTSColorIndex backColorIndex = HTSColorIndex.KCLR_NONE, HTSColorIndex foreColorIndex = HTSColorIndex.KCLR_NONE)
        {
            // Color indexes are applied only when they are non-negative and not KCLR_NONE. The
            // screen is fitted only when the form is loaded into this form while it is still empty
            // and has no DLL of its own.
            var form = CreateForm(dll);
            if (form == null) return null;
            form.OptionParams = optionParams;
            form.SymbSync = symbSync;
            form.SymbSyncId = symbSyncId;
            var market = symbSyncMarket != default(SymbMarket) ? symbSyncMarket : SyncMarketActually();     //未指定市場: 載入者自己的市場 (如 071 載入的 123)
            if (market != default(SymbMarket)) form.SymbSyncMarket = market;                                //都未指定則保留畫面自己的市場, 同 LoadDLL
            if (menu != null) form.ContextMenuStrip = menu;
            if (font != null) form.Font = font;
            if ((int)backColorIndex >= 0 && backColorIndex != HTSColorIndex.KCLR_NONE) form.BackColorIndex = backColorIndex;
            if ((int)foreColorIndex >= 0 && foreColorIndex != HTSColorIndex.KCLR_NONE) form.ForeColorIndex = foreColorIndex;
            if (parent == this && Controls.Count == 0 && !IsDLLLoader()) FitScreenTo(form);    //載入的畫面即本身的全部內容 (093 依市場換下單匣); 窗格載入自己的 DLL (DIY 的 DIYMain) 則內容隨窗格
            LoadedForms.Add(form);
            (parent ?? this).Controls.Add(form);
            RegisterLoaded(form);
            const AnchorStyles sides = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // Runs only when this is the main screen and parent is a direct child that fills it
            // from the origin.
            if (this == GetMainScreen() && parent != null && parent.Parent == this && parent.Location.IsEmpty && (parent.Dock == DockStyle.Fill || parent.Anchor == sides))
            {
                // The size is captured now and the resize is deferred with BeginInvoke until
                // layout has placed the form. Original 600x400, parent 700x450 and form 696x420
                // after layout give SetSize(604, 430).
                var size = form.Size;               //畫面自己填滿的頁籤 (套裝殼畫面 012, 009) 載入的畫面: 頁籤排好後, 畫面依載入畫面的大小 (加頁籤列) 請主程式調整框架, 頁籤填滿畫面
                BeginInvoke(new Action(() =>
                {
                    if (form.IsDisposed) return;
                    SetSize(size.Width + parent.Width - form.Width, size.Height + parent.Height - form.Height);
                    parent.Size = ClientSize;
                }));
            }
            return form;
        }
        //填滿畫面的載入者 (殼畫面): 畫面依載入畫面的大小請主程式調整框架 (sizeDLL), 畫面再隨框架
        private void FitScreenTo(TAxForm form)
        {
            // Climbs from this form while each control is docked Fill. Only when that chain
            // reaches the main screen does the screen ask the host to resize to the form's size;
            // when this form is the screen, the loop ends at once and the screen is resized.
            var screen = GetMainScreen();
            Control fill = this;
            while (fill != null && fill != screen && fill.Dock == DockStyle.Fill) fill = fill.Parent;
            if (screen != null && fill == screen) screen.SetSize(form.Width, form.Height);
        }
        //登錄至畫面並啟動
        private void RegisterLoaded(TAxForm form)
        {
            // Copies the host handle so the child's own host requests work, registers it with the
            // screen, and fires it when the host has already started.
            form.AxHwnd = AxHwnd;
            TxFormRegister(form, false);
            if (WinixInit) FireEx(form);
        }
        /// <summary>
        /// Fires each TAxForm once, guarded by WinixInit, and recurses into every child, nested
        /// forms included.
        /// </summary>
        private static void FireEx(Control container)
        {
            if (container is TAxForm axform)
            {
                if (!axform.WinixInit) axform.onFire();
                axform.WinixInit = true;
            }
            foreach (Control chc in container.Controls)
                FireEx(chc);
        }
        /// <summary>
        /// Order: unregister, detach from parent, forget, let onTxDispose drop the proxy
        /// subscriptions, then dispose when clearing. With clearing false the form stays undisposed
        /// for the caller to reuse.
        /// </summary>
        public void ReleaseDLLs(Control parent, TAxForm form, bool clearing = true)
        {
            if (form == null) return;
            TxFormUnregister(form, false);
            (parent ?? this).Controls.Remove(form);
            LoadedForms.Remove(form);
            form.onTxDispose();
            if (clearing) form.Dispose();
        }
        public void ReleaseDLLs(bool clearing = true)
        {
            // A snapshot is used because each release removes the form from LoadedForms.
            foreach (var form in LoadedForms.ToArray())
                ReleaseDLLs(form.Parent, form, clearing);
        }
        public void ReleaseDLLs()
        {
            ReleaseDLLs(true);
        }
        //釋放所有載入的 DLL
        public void DisposeDLLsEx(Control container)
        {
            foreach (Control chc in container.Controls)
                DisposeDLLsEx(chc);
            if (container is TAxForm axform && axform.LoadedForms.Count > 0)
                foreach (var form in axform.LoadedForms.ToArray())
                {
                    axform.LoadedForms.Remove(form);
                    try { form.onTxDispose(); form.Dispose(); } catch { }
                }
        }
        public TAxScreen GetMainScreen()
        {
            // Keeps overwriting while climbing, so the outermost TAxScreen ancestor wins; it falls
            // back to this form when it is a screen, else null.
            TAxScreen screen = this as TAxScreen;
            for (var ctrl = Parent; ctrl != null; ctrl = ctrl.Parent)
                if (ctrl is TAxScreen parent) screen = parent;
            return screen;
        }
        //畫面的外框視窗 (主畫面的父視窗的父視窗)
        protected IntPtr HWNDFrame()
        {
            // Returns the grandparent window of the main screen's window, or zero when there is no
            // screen or either parent is missing. Reading screen.Handle creates the handle if it
            // does not exist yet.
            var screen = GetMainScreen();
            IntPtr parent;
            if (screen != null && screen.Handle != IntPtr.Zero && (parent = GetParent(screen.Handle)) != IntPtr.Zero)
                return GetParent(parent);
            return IntPtr.Zero;
        }
        #endregion

        //**********************************************************************
        // settings
        //**********************************************************************
        #region settings
        public virtual void onLoadBasicSettings(string nodeParent, XmlDocument xmlDoc)
        {
            // The path is plain concatenation: nodeParent "A/" and Name "B" give "A/B".
            // LoadSymbSyncSettings runs even when xmlDoc is null.
            XmlPathBasicSettings = nodeParent + Name;
            if (xmlDoc != null) LoadMiscSettings(xmlDoc, XmlPathBasicSettings, this);
            LoadSymbSyncSettings(xmlDoc, XmlPathBasicSettings, this);                         //商品連動設定 (如 055 依 mkt= 指定動態市場)
        }
        public void SaveBasicSettings(XmlDocument xmlDoc)
        {
            // Returns silently when the document has no root or the saved path no longer matches a
            // node.
            if (xmlDoc == null || xmlDoc.DocumentElement == null) return;
            var node = TAxUtility.TrySelectXmlNode(xmlDoc, xmlDoc.DocumentElement, XmlPathBasicSettings);
            if (node != null) SaveMiscSettings(xmlDoc, node, this);
        }
        /// <summary>
        /// Empty hooks for subclasses; the base form saves and loads nothing.
        /// </summary>
        protected virtual void LoadMiscSettings(XmlDocument xmlDoc, string nodeParent, Control obj) { }
        protected virtual void SaveMiscSettings(XmlDocument xmlDoc, XmlNode nodeParent, Control obj) { }
        protected virtual void SaveFontSettings(XmlDocument xmlDoc, XmlNode nodeParent, Control obj) { }
        protected virtual void LoadSymbSyncSettings(XmlDocument xmlDoc, string nodeParent, TAxForm axForm) { }
        #endregion

        //**********************************************************************
        // palette
        //**********************************************************************
        #region palette
        private void UpdateBgPalette()
        {
            Color c;
            // Negative enum values count as no index. A resolved index goes through the BackColor
            // property, which marks the color as owned. Without an index the palette form
            // background is used, unless the color is owned or the parent is a DataGridView.
            if (BgIdx != HTSColorIndex.KCLR_NONE && (int)BgIdx >= 0) { if (!(c = GetIndexColor(BgIdx)).IsEmpty) BackColor = c; }
            else if (!OwnBackColor && !(Parent is DataGridView) && !(c = GetIndexColor(HTSColorIndex.KCLR_BGFORM)).IsEmpty) base.BackColor = c;     //未給底色與索引: 色盤的表單底色 (KCLR_BGFORM); 表格儲存格的浮貼元件 (委託價/量盒) 保留自己的顏色
        }
        private void UpdateFgPalette()
        {
            Color c;
            // Has no fallback: without a valid index or a resolved color, ForeColor is left
            // unchanged.
            if (FgIdx != HTSColorIndex.KCLR_NONE && (int)FgIdx >= 0 && !(c = GetIndexColor(FgIdx)).IsEmpty) ForeColor = c;
        }
        private Color onHtsColorRequestNotify(HTSColorIndex clr)
        {
            return GetIndexColor(clr);
        }
        private void SetPalColor(Control container)
        {
            // Does not descend into nested TAxForms or form panels; every other palette member in
            // the subtree gets UpdatePalette.
            if (container is TAxForm || container is IHtsFormPanelInterface) return;
            (container as IHtsPaletteInterface)?.UpdatePalette();
            foreach (Control chc in container.Controls)
                SetPalColor(chc);
        }
        #endregion

        //**********************************************************************
        // overridable handlers
        //**********************************************************************
        #region overridable handlers
        public virtual void onConstruction(TAxScreen screen) { }
        /// <summary>
        /// Order matters: the lists must exist before RefreshGAccItems reads _TxMems, and
        /// SubscribeEvents must add the group combos' handlers to onRefreshGAccItems before that
        /// event is raised.
        /// </summary>
        public virtual void onInitialize()
        {
            TxCollection();
            SubscribeEvents(this);
            RefreshGAccItems();
            ProxySubscribe((ProxyProperty)ProxyProp);
        }
        //群組帳號選單 (MB_GROUP_ACC) 以代碼服務的群組帳號 (AxisCode.GAccSet) 填入
        private void RefreshGAccItems()
        {
            // Raises the event once per group-account member with its TxId, and each subscribed
            // combo receives every call. A missing AxisCode passes a null set.
            foreach (Control chc in _TxMems)
                if (chc is IHtsTxInterface tx && TAxUtility.MemberType(tx.TxId).HasFlag(HTSMember.MB_GROUP_ACC)) onRefreshGAccItems?.Invoke(tx.TxId, AxisCode?.GAccSet);
        }
        /// <summary>
        /// Descends into a control's children only when SubscribeEvent returned true, so nested
        /// forms and panels handle their own content.
        /// </summary>
        public void SubscribeEvents(Control container)
        {
            foreach (Control chc in container.Controls)
                if (SubscribeEvent(chc)) SubscribeEvents(chc);
        }
        //一個元件的事件與初值; false = 子元件不由此登錄 (TAxForm, TAxPanel 自行處理)
        private bool SubscribeEvent(Control chc)
        {
            if (chc is TAxForm) return false;
            if (chc is IHtsFormPanelInterface panel)
            {
                panel.onInitialize(this);
                return false;
            }
            if (chc is IHtsPaletteInterface pal) pal.onHtsColorRequest += onHtsColorRequestNotify;
            if (chc is IHtsStartInterface start) start.onInitialize(this);
            if (chc is IHtsTxSendInterface send) send.onTxSendRequest += () => TxSend();
            if (chc is IHtsTriggerInterface trigger)
            {
                onAddSyncCode += trigger.onAddSyncCode;
                trigger.onValueChangedTrigger += onValueChangedTriggerNotify;
                trigger.onPressEnter += onPressEnterNotify;
                var member = TAxUtility.MemberType((chc as IHtsTxInterface)?.TxId);
                if (member.HasFlag(HTSMember.MB_CODE)) SetHistoryCodes(((IHtsTxInterface)chc).TxId, trigger, member);
                else if (member.HasFlag(HTSMember.MB_ACC)) TAxPanel.SetAccountCombo(GetAccountx(((IHtsTxInterface)chc).TxId), trigger, member);
                else if (member.HasFlag(HTSMember.MB_GROUP_ACC)) onRefreshGAccItems += trigger.onRefreshGAccItems;
            }
            return true;
        }
        //商品選單 (代碼或 K 線商品) 選定項目, 同 TAxPanel: 記為同步商品, 自動查詢, 非外部觸發時連動其他畫面
        private void onValueChangedTriggerNotify(Control sender)
        {
            // Ignores selections while AutoTrigger is off, when the selection is not a
            // TAxComboItem, when the member is exactly MB_CODE, or when neither the code nor the
            // candle bit is set.
            var member = TAxUtility.MemberType((sender as IHtsTxInterface)?.TxId);
            if (!((IHtsTriggerInterface)sender).AutoTrigger || !((sender as ComboBox)?.SelectedItem is TAxComboItem) || member == HTSMember.MB_CODE || (member & (HTSMember.MB_CODE | HTSMember.MB_CANDLE)) == 0) return;
            SymbSyncCode = sender.Text;
            if (IsTxAutoMode()) TxSend();
            // Any of modeOutside, modeRefresh or SkipTrigger suppresses the trigger; otherwise it
            // sends "TxId\ttext" as persistent data.
            if ((TriggerMode & (TriMode.modeOutside | TriMode.modeRefresh | TriMode.SkipTrigger)) == 0) Trigger(((IHtsTxInterface)sender).TxId + "\t" + sender.Text, true);
        }
        //商品選單輸入代碼按 Enter, 同 TAxPanel: 有名稱的代碼加入選單並選定 (選定即查詢與連動)
        private eventReturn onPressEnterNotify(Control sender)
        {
            // Uses the same member filter as onValueChangedTriggerNotify and returns rtnNone for
            // controls that are not combos. An unknown code returns rtnHighlight; a known one is
            // added and selected and returns rtnFinish.
            var member = TAxUtility.MemberType((sender as IHtsTxInterface)?.TxId);
            if (!(sender is ComboBox) || member == HTSMember.MB_CODE || (member & (HTSMember.MB_CODE | HTSMember.MB_CANDLE)) == 0) return eventReturn.rtnNone;
            var name = GetCodeName(sender.Text, out byte type);
            if (string.IsNullOrEmpty(name)) return eventReturn.rtnHighlight;
            ((IHtsTriggerInterface)sender).AddItem(new TAxComboItem(sender.Text, string.Format("{0,-6} {1}", sender.Text, name), member), true);
            return eventReturn.rtnFinish;
        }
        /// <summary>
        /// Starts the components of this form only; nested forms are fired by FireEx.
        /// </summary>
        public virtual void onFire()
        {
            FireStart(this);
        }
        /// <summary>
        /// Skips nested forms and panels together with their subtrees, calling onFire on every
        /// other start member depth-first.
        /// </summary>
        private static void FireStart(Control container)
        {
            foreach (Control chc in container.Controls)
            {
                if (chc is TAxForm || chc is IHtsFormPanelInterface) continue;
                (chc as IHtsStartInterface)?.onFire();
                FireStart(chc);
            }
        }
        public virtual void onTxDispose()
        {
            // Stops timer polling and drops the push and report handlers.
            ProxyUnsubscribe((ProxyProperty)ProxyProp);
        }
        /// <summary>
        /// Returns 0 by default.
        /// </summary>
        public virtual int onPreFrameClosed() { return 0; }
        public virtual void onFrameClosed() { }

        public virtual void onDllInb(ref string Data) { }
        public virtual void onDllOub(byte Key, AxData Data)
        {
            // Replies with another key are ignored. Output members are filled only in auto mode,
            // but onAfterTxReceive fires for every reply that carries this form's key.
            if (Key != TxKey) return;
            if (IsTxAutoMode()) DllOub(Data.ptr, Data.len);
            onAfterTxReceive?.Invoke();
        }
        public virtual void onDllAlert(string data)
        {
            // A subscribed filter replaces the default code check entirely. By default the text
            // before the first tab is the code: "1234\t..." checks "1234"; a line without a tab is
            // dropped, and a leading tab gives an empty code that never matches.
            lock (_push_rts_locked)
            {
                if (onRtsUpdateFilter != null)
                {
                    if (onRtsUpdateFilter(data)) RtsRawQue.Push(data);
                }
                else
                {
                    var length = data.IndexOf('\t');
                    if (length >= 0 && IsCodeMatch(data.Substring(0, length))) RtsRawQue.Push(data);
                }
            }
        }
        public virtual void onDllTrigger(ushort Stat, string Data)
        {
            //代碼服務重新載入群組帳號 (Proc "AXCODE.ON.GROUP.ACCOUNT.UPDATE\t@@OK@@")
            if (Stat == DLLENCODE_TRIGGER && Data != null && Data.StartsWith(IDTxNotice.OnGroupAccountUpdate + "\t@@OK@@")) RefreshGAccItems();
            //未指定連動代碼者依連動模式跟隨商品連動 (Stat 0, 以市場代碼 1011... 判斷): 各畫面互連, 或同畫面內部 (本畫面送出的)
            var open = Stat == 0 && string.IsNullOrEmpty(SymbSyncId) && !Triggering
                && (SymbSync == modeSymbSync.syncAlways || SymbSync == modeSymbSync.syncInternal && TriggerScreen == GetMainScreen());
            // Returns when sync is off, data is empty, or the form has no sync id and open mode
            // does not apply.
            if (SymbSync == modeSymbSync.syncNone || string.IsNullOrEmpty(Data) || string.IsNullOrEmpty(SymbSyncId) && !open) return;
            // Each line is "id\tvalue". In open mode any non-empty id is accepted and passed as
            // the code; otherwise the id must equal SymbSyncId and the value must be non-empty.
            // With SymbSyncId "1011", the line "1011\tABC" calls ChangeSymbol("1011", "ABC", "").
            foreach (var line in Data.Split('\n'))
            {
                var value = line;
                var id = TAxUtility.Parser(ref value, '\t');
                if (open ? SyncSymbol(id) : id == SymbSyncId && SyncSymbol(value.Trim())) ChangeSymbol(id, value.Trim(), string.Empty);       //code: 連動代碼 (1011...), 如其他呼叫端
            }
        }
        public virtual void onDllDomino(ushort Stat, string Data) { }
        /// <summary>
        /// Hands the host's notice dictionary to onProxyNotice.
        /// </summary>
        public virtual void onDllNotice(Dictionary<string, string> notice)
        {
            onProxyNotice(notice);
        }
        public virtual void onDllDrop(byte souWinID, byte desWinID, string Data) { }
        public virtual void onDllAxis(byte axisKey, ushort winKey, string Data) { }
        public virtual void onDllExcel() { }
        public virtual void onDllInvoke(ushort invokeHelperID, IntPtr lParam) { }
        public virtual void onDllSetPal()
        {
            // Recolors this form first and then walks every direct child through SetPalColor.
            if (!SysPalette) return;
            UpdateBgPalette();
            UpdateFgPalette();
            foreach (Control chc in Controls)
                SetPalColor(chc);
        }
        public virtual void onDllSetFont(ushort fontPoint, string fontName) { }
        public virtual void onDllSetFontX(ushort fontPoint, string fontName) { }
        public virtual void onDllSetFCB(bool blink, int flash) { }
        public virtual void onDllSelect(string maps) { }
        public virtual void onDllAccount() { }
        public virtual void onDllGuide(string guide) { }
        public virtual void onDllUser(ushort ev, string data) { }

        public virtual object onNoticeTxMessage(string id, object message)
        {
            //畫面以 SymbSyncId 通知的商品連動 "市場代碼\t商品[@商品2]"; 未指定連動代碼者收商品連動通知 (SYMB.TRIGGER, 如 DIY 給新載入的內容)
            var open = string.IsNullOrEmpty(SymbSyncId) && id == IDTxNotice.SymbTrigger && SymbSync != modeSymbSync.syncNone;
            if ((open || !string.IsNullOrEmpty(SymbSyncId) && id == SymbSyncId) && message is string sync && SyncSymbol(sync, out var exch, out var symb, out var name) && (!open || SyncSymbol(exch)))
            {
                if (open && SymbSyncMarket == SymbMarket.Dynamic) DynaChangeMarket(TAxUtility.SyncIdToMarket(exch));     //載入者市場為 Dynamic 者先換成該市場
                ChangeSymbol(exch, symb, name);
            }
            // Every message, sync or not, also reaches onMiscNotice, whose result is returned.
            return onMiscNotice(id, message);
        }
        public virtual object onMiscNotice(string id, object message = null) { return null; }
        //縮放: 自動縮放的子元件依模式換字型 (子 TAxForm 由畫面各自通知), 再通知畫面調整佈局
        public virtual void onNoticeZoom(HTSZoomMode mode)
        {
            // applyNone disables zoom entirely; children are zoomed first, and the layout hook
            // then gets the form's current Font.
            if (AutoZoom == HtsZoomApplyMode.applyNone) return;
            ZoomChildren(this, mode);
            onNoticeZoomLayout(mode, Font);
        }
        /// <summary>
        /// Unlike TxCollection, this descends into form panels and skips only nested TAxForms.
        /// </summary>
        private static void ZoomChildren(Control container, HTSZoomMode mode)
        {
            foreach (Control chc in container.Controls)
            {
                if (chc is TAxForm) continue;                                   //TAxPanel 無縮放: 其內元件屬本畫面 (025 資券庫存的格線在 TAxPanel 內)
                (chc as IHtsZoomInterface)?.Zoom(mode);
                ZoomChildren(chc, mode);
            }
        }
        public virtual void onNoticeZoomChangeFont(Font font) { }
        public virtual void onNoticeZoomLayout(HTSZoomMode mode, Font newFont) { }
        public virtual int onNotifyReload() { return 0; }
        public virtual void onMiscWndProc(ref Message m) { }
        public virtual bool MouseHitCustomizeFocus() { return false; }

        //商品連動
        public virtual bool SyncSymbol(string synccode)
        {
            // The base accepts any non-empty code; overrides can narrow it, for example to certain
            // markets.
            return !string.IsNullOrEmpty(synccode);
        }
        //"exch\tsymb\tname" 形式的連動
        protected virtual bool SyncSymbol(string synccode, out string exch, out string symb, out string name)
        {
            // The first two Parser calls consume the exchange and symbol fields and leave the
            // remainder as name: "A\tB\tC D" gives A, B and "C D". It succeeds only when a symbol
            // is present.
            var data = synccode ?? string.Empty;
            exch = TAxUtility.Parser(ref data, '\t');
            symb = TAxUtility.Parser(ref data, '\t');
            name = data;
            return !string.IsNullOrEmpty(symb);
        }
        //字串轉數值, 失敗回傳 def
        public decimal StringToDecimal(string value, decimal def = 0m)
        {
            // Commas are stripped and the result trimmed before parsing in the current culture:
            // "1,234.5" gives 1234.5; null or unparsable text gives def.
            return decimal.TryParse((value ?? string.Empty).Replace(",", "").Trim(), out var result) ? result : def;
        }
        public virtual object ChangeSymbol(string code, string symb, string name)
        {
            // Records the symbol and passes it to every trigger control subscribed through
            // onAddSyncCode; the base returns null.
            SymbSyncCode = symb;
            onAddSyncCode?.Invoke(code, symb, name);
            return null;
        }
        public virtual void DynaChangeMarket(SymbMarket mkt)
        {
            SymbSyncMarket = mkt;
        }
        public SymbMarket SyncMarketActually()
        {
            // Example: market TSE with extended market futures returns futures; with no extended
            // market it returns TSE.
            return SymbSyncMarketEx != default(SymbMarket) ? SymbSyncMarketEx : SymbSyncMarket;
        }

        //即時行情
        protected virtual bool IsCodeMatch(string code)
        {
            // True when any transaction member claims the code; empty codes never match.
            if (string.IsNullOrEmpty(code)) return false;
            foreach (Control chc in _TxMems)
                if (chc is IHtsTxInterface tx && tx.IsRtsCodeMatch(code)) return true;
            return false;
        }
        public virtual void onProxyAlert()
        {
            try
            {
                // A user handler that returns true takes over the whole tick. Otherwise the symbol
                // map is rebuilt, each symbol is queried, and every output member gets each
                // result. An exception ends the rest of that tick silently.
                if ((onUserRtsUpdate != null && onUserRtsUpdate()) || Proxy == null) return;
                RtsSymbMap.Clear();
                foreach (Control chc in _TxMems)
                    (chc as IHtsTxInterface)?.CollectRtsCode(RtsSymbMap);
                foreach (var kvp in RtsSymbMap)
                    if (Proxy.SymbolRts(kvp.Key, out var rts))
                        foreach (Control chc in _OutMems)
                            (chc as IHtsTxInterface)?.RtsUpdate(kvp.Key, rts);
            }
            catch { }
        }
        public virtual void onProxyAlert(PxyRTM rts)
        {
            try
            {
                // Runs on the UI thread through the BeginInvoke set up in ProxySubscribe. Null or
                // empty updates are ignored, and an exception ends the delivery silently.
                if (rts == null || rts.Count <= 0) return;
                foreach (Control chc in _OutMems)
                    (chc as IHtsTxInterface)?.RtsUpdate(rts);
            }
            catch { }
        }
        public virtual void onProxyMergeAlert(Dictionary<string, Dictionary<string, string>> merge)
        {
            try
            {
                // Symbols with no fields or with no matching member are skipped; every output
                // member gets each remaining symbol's fields.
                foreach (var kvp in merge)
                    if (kvp.Value.Count > 0 && IsCodeMatch(kvp.Key))
                        foreach (Control chc in _OutMems)
                            (chc as IHtsTxInterface)?.RtsUpdate(kvp.Key, kvp.Value);
            }
            catch { }
        }
        public virtual void onProxyNotice(Dictionary<string, string> notice) { }
        public virtual void onProxyEagleNotice(Dictionary<string, string> notice) { }
        #endregion

        //Mono 依 Controls 順序疊放子視窗時略過大小為零 (未映射) 者, 如文字清空的自動大小標籤, 其前的控制項便落在其後者之下 (015 的格線在分割面板下): 由最下者起逐一移至最上
        protected override void OnCreateControl()
        {
            // Each pass brings the last control to the front, which rotates the collection:
            // [A,B,C] becomes [C,A,B], then [B,C,A], then [A,B,C]. The order ends as it started,
            // but every child window has been restacked once, bottom first.
            base.OnCreateControl();
            for (int i = Controls.Count; i > 0; i--) Controls[Controls.Count - 1].BringToFront();
        }

        //Mono 的數值盒 (NumericUpDown) 設定的文字與原文字相同時 (如 EndInit) 不清除 ChangingText, 使用者打入的第一字便不算編輯, 離開時不取值也不觸發 ValueChanged (008 打入的 ticks 不存): 數值盒收到按鍵時先清除
        private static readonly PropertyInfo UpDownChangingText = typeof(UpDownBase).GetProperty("ChangingText", BindingFlags.Instance | BindingFlags.NonPublic);
        protected override bool ProcessKeyPreview(ref Message m)
        {
            // Keys reach the inner edit box, whose Parent is the UpDownBase; the flag is cleared
            // before base processing so this keystroke already counts as an edit. FromHandle gives
            // null for windows that are not managed controls.
            if ((m.Msg == 0x0100 || m.Msg == 0x0102) && FromHandle(m.HWnd)?.Parent is UpDownBase box) UpDownChangingText.SetValue(box, false);   //WM_KEYDOWN, WM_CHAR
            return base.ProcessKeyPreview(ref m);
        }

        protected override void Dispose(bool disposing)
        {
            // The timer is disposed only on the disposing path; loaded forms go away through
            // Control disposal or the ReleaseDLLs and DisposeDLLsEx calls.
            if (disposing) timerProxy.Dispose();
            base.Dispose(disposing);
        }
    }
}
