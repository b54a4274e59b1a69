/*
 * Runs an externally launched app as a form that acts as the main window for its own screens.
 * OnLoad parses the start line, registers with the main window and announces itself to the
 * app-management window, then creates the background screens. A 200 ms timer creates the remaining
 * screens once the product component has its settings document, and on every tick it releases
 * reply strings. WndProc answers push/pop requests from a local store and forwards every other
 * WM_USER request; info-provider messages carry management commands such as alive, copy, close and
 * call. Closing saves data, unregisters and asks management to remove the entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using TorneNex;

namespace RenraNo;

//極速專屬外掛 App: 外開程式 (自身的執行檔) 的主視窗.
//啟動參數 "主程式視窗|x,y,cx,cy|識別碼|參數1|參數2..." 由外開管理 (TS391000) 給定; 不以視窗開頭時整串為參數.
//本身即其畫面 (TEvtavikScreen) 與背景元件 (DALVIREL/DISPROXY/ORDERMGM/RPTORDER) 的主程式視窗:
//Push/Pop 留在本程式內 (背景元件的代理句柄), 其他請求轉給主程式視窗.
[Description("極速專屬外掛 App 元件")]
public class KGIApp : Form
{
    /// <summary>
    /// Requests arrive as WM_USER. The low word of wParam holds the dispatch kind and the low byte
    /// of the high word holds the request code. lParam points to an ANSI string or is 0.
    /// </summary>
    private const int WM_USER = 0x0400;
    /// <summary>
    /// Message id used for exchanges with the management window. wParam carries one of the KGIAPP_
    /// codes below, and lParam carries an ANSI string or a buffer.
    /// </summary>
    private const int HTS_MSG_INFO_PROVIDER = 2057;
    private const int KGIAPP_ALIVE = 11;
    private const int KGIAPP_COPY_RESULT = 12;
    private const int KGIAPP_COPY_BODY = 13;
    private const int KGIAPP_CONDUCT_CLOSE = 14;
    private const int KGIAPP_NOTIFY = 100;
    private const int KGIAPP_PASSIVE_CLOSE = 101;
    private const int KGIAPP_RECEIVE_CLOSE = 150;
    private const int KGIAPP_CONDUCT_CLOSE_DIRECT = 8192;
    private const int KGIAPP_CONDUCT_CALL = 262144;
    /// <summary>
    /// Size of the copy-result buffer. At most one byte less than this is written, so the
    /// terminating zero always fits.
    /// </summary>
    private const int COPY_RESULT_SIZE = 1024;
    /// <summary>
    /// LoadBackgrounds pairs each name by index with the axcode/rts/order/rpt options, so this
    /// order must match that array.
    /// </summary>
    private static readonly string[] BackgroundDLLs = ["DALVIREL", "DISPROXY", "ORDERMGM", "RPTORDER"];

    [DllImport("user32.dll", EntryPoint = "SendMessage")]
    private static extern nint SendMessage(nint hWnd, int Msg, nint wParam, nint lParam);

    /// <summary>
    /// Holds reply strings that are handed out by pointer. Each timer tick calls Dispose and
    /// OnFormClosed calls DisposeFinalize, so a pointer returned by Response stays valid only until
    /// those calls release it.
    /// </summary>
    private readonly AxisResponseSet Responses = new();
    /// <summary>
    /// Values pushed by screens, keyed by the text before the first tab; a later push with the same
    /// key replaces the earlier value.
    /// </summary>
    private readonly Dictionary<string, string> Store = new();
    /// <summary>
    /// Keeps the last value of each notice field, so an alive query can resend the full set in one
    /// message.
    /// </summary>
    private readonly Dictionary<string, string> Notices = new();
    private readonly List<TAxScreen> Backgrounds = new();
    /// <summary>
    /// Max starts at 0 and grows through ProgressMaximumIncrease; if nothing adds to it, OnShown
    /// never shows the window.
    /// </summary>
    private readonly AppProgress Progress = new() { Max = 0 };
    private readonly Timer timerApp = new() { Interval = 200 };
    /// <summary>
    /// Main-window handle taken from the start line. It stays 0 when the line does not start with a
    /// number, and then forwarding, registration and AxisWinixMessage all do nothing.
    /// </summary>
    private nint AxisHandle = 0;
    /// <summary>
    /// Set on the first tick that creates the non-background screens, so that creation runs only
    /// once.
    /// </summary>
    private bool Started;

    public delegate void eventBackgroundDLLParameters(ref string axcode, ref string rts, ref string order, ref string rpt);
    public delegate void eventUserParameters(ref string parameter);
    public delegate void eventUserProcedure();
    public delegate void eventSysNoticeMessage(KASysNotice notice, string msg);

    public KGIApp()
    {
        // Rebuilds the start line from every argument after the executable path. Fields are split
        // on '|' later, so the spaces only join separate arguments.
        this.StartLine = string.Join(" ", Environment.GetCommandLineArgs().Skip(1));
        this.timerApp.Tick += this.timerApp_Tick;
    }

    #region property
    [Browsable(true)]
    [Category("HTS")]
    [Description("程式名稱 (外開管理的執行檔名)")]
    public string AppName { get; set; } = string.Empty;

    //啟動參數, 於載入時解析
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string StartLine { get; set; }

    //識別碼: 本程式設定檔 (FlashDoc) 的名稱
    [Browsable(false)]
    public string Passport { get; private set; } = string.Empty;

    [Browsable(false)]
    public string Parameters { get; private set; } = string.Empty;

    //本程式的商品資料元件 (DALVIREL)
    [Browsable(false)]
    public ITAxCodeInterface? IDalviRel { get; private set; }
    #endregion

    #region events
    [Browsable(true)]
    [Category("HTS")]
    [Description("當載入背景元件前觸發 (商品, 行情, 下單, 回報的參數)")]
    public event eventBackgroundDLLParameters? onUserBackgroundDLLParameters;

    [Browsable(true)]
    [Category("HTS")]
    [Description("當向主程式註冊時觸發")]
    public event eventUserParameters? onUserRegisterParameters;

    [Browsable(true)]
    [Category("HTS")]
    [Description("當向主程式取消註冊時觸發")]
    public event eventUserParameters? onUserUnregisterParameters;

    [Browsable(true)]
    [Category("HTS")]
    [Description("當關閉或複製前須儲存資料時觸發")]
    public event eventUserProcedure? onUserClosingSaveData;

    [Browsable(true)]
    [Category("HTS")]
    [Description("當收到系統通知時觸發")]
    public event eventSysNoticeMessage? onSysNoticeMessage;
    #endregion

    #region axis
    //向主程式請求資訊; Title 為主程式根目錄 (外開程式以此組出使用者設定檔路徑)
    public string AxisWinixMessage(variantDLL cc, string data = "")
    {
        // With no main window there is nobody to ask, and the caller gets an empty string.
        if (this.AxisHandle == 0) return string.Empty;
        // Title is sent as homeCC, so both requests return the same answer.
        if (cc == variantDLL.Title) cc = variantDLL.homeCC;
        // The request text is copied to unmanaged ANSI memory only for the duration of the
        // synchronous SendMessage, and the finally block frees it.
        nint ptr = Marshal.StringToHGlobalAnsi(data ?? string.Empty);
        try
        {
            nint result = SendMessage(this.AxisHandle, WM_USER, TAxUtility.MAKEDWORD(WizardFireDispatch.variantDLL, (UInt16)cc), ptr);
            // A zero result means no answer. Any other result is read as an ANSI string pointer
            // and is not freed here.
            return result == 0 ? string.Empty : Marshal.PtrToStringAnsi(result) ?? string.Empty;
        }
        finally
        {
            Marshal.FreeHGlobal(ptr);
        }
    }

    //通知外開管理 "Name=..|Passport=..|Bounds=..|Misc=..|Remove", 留存以回覆其查詢
    public void KgiAppNotice(string msg)
    {
        // Example: "Name=A|Passport=P|Remove" stores Notices[Name]=A and Notices[Passport]=P.
        // Remove, and any item whose key parses empty, is forwarded but not stored.
        foreach (string item in msg.Split('|'))
        {
            string value = item;
            string id = TAxUtility.Parser(ref value, '=');
            if (id.Length > 0 && !id.Equals("Remove")) this.Notices[id] = value;
        }
        // Sent as "handle#msg", for example "1234#Name=A|Passport=P", so the receiver can tell
        // which window the message came from.
        this.SendManagement(KGIAPP_NOTIFY, $"{this.Handle}#{msg}");
    }

    private void SendManagement(int code, string msg)
    {
        // The management handle is requested again on every call, as a popCC of
        // "EvtavikAppManagement". If the answer cannot be parsed or is zero, nothing is sent.
        if (!long.TryParse(this.AxisWinixMessage(variantDLL.popCC, "EvtavikAppManagement"), out long handle) || handle == 0) return;
        this.SendWinix(new IntPtr(handle), code, msg);
    }

    private void SendWinix(nint handle, int code, string msg)
    {
        if (handle == 0) return;
        nint ptr = Marshal.StringToHGlobalAnsi(msg);
        try
        {
            // SendMessage returns only after the receiver has handled the message, so the string
            // can be freed as soon as the call returns.
            SendMessage(handle, HTS_MSG_INFO_PROVIDER, new IntPtr(code), ptr);
        }
        finally
        {
            Marshal.FreeHGlobal(ptr);
        }
    }

    //回覆本程式內的請求: 字串存於 AxisResponseSet, 逾時釋放
    private nint Response(string value)
    {
        // Gets a new key, stores the string under it and marks it for disposal. If storing fails
        // the caller gets 0, which looks the same as no answer.
        uint key = this.Responses.KeyRequest();
        if (!this.Responses.New(key, value)) return 0;
        this.Responses.SetDispose(key);
        return this.Responses[key].DataPtr;
    }

    private nint OnAxisRequest(nint wParam, nint lParam)
    {
        // Unpacks wParam the same way AxisWinixMessage packs it with MAKEDWORD: low word for
        // dispatch, low byte of the high word for the code.
        var dispatch = (WizardFireDispatch)TAxUtility.LOWORD(wParam);
        var cc = (variantDLL)TAxUtility.LOBYTE(TAxUtility.HIWORD(wParam));
        if (dispatch == WizardFireDispatch.variantDLL && (cc == variantDLL.pushCC || cc == variantDLL.popCC))
        {
            string value = lParam == 0 ? string.Empty : Marshal.PtrToStringAnsi(lParam) ?? string.Empty;
            if (cc == variantDLL.pushCC)
            {
                // A push has the form "key\tvalue". The text before the first tab becomes the
                // store key, and the remainder becomes the value.
                string key = TAxUtility.Parser(ref value, '\t');
                this.Store[key] = value;
                return 0;
            }
            // A pop of an unknown key falls through to the forward below, just like any other
            // request.
            if (this.Store.TryGetValue(value, out var got)) return this.Response(got);
        }
        // The message is forwarded unchanged, and the main window's result is returned as is; with
        // no main window the answer is 0.
        return this.AxisHandle == 0 ? 0 : SendMessage(this.AxisHandle, WM_USER, wParam, lParam);
    }

    private void OnInfoProvider(ref Message m)
    {
        switch (m.WParam.ToInt32())
        {
            case KGIAPP_ALIVE:
                // Alive: resends every stored notice field as one "key=value|..." message.
                this.KgiAppNotice(string.Join("|", this.Notices.Select(n => $"{n.Key}={n.Value}")));
                break;
            case KGIAPP_COPY_RESULT:                            //"識別碼|寬|高|商品" 寫入管理畫面的空間
                this.onUserClosingSaveData?.Invoke();
                string code = this.IDalviRel?.TFDoc?.GetValue(this.AppName, "Common", "Code", string.Empty) ?? string.Empty;
                byte[] copy = Encoding.Default.GetBytes($"{this.Passport}|{this.Width}|{this.Height}|{code}");
                // Example: a 1500-byte result is cut to 1023 bytes, and byte 1023 is set to zero.
                int len = Math.Min(copy.Length, COPY_RESULT_SIZE - 1);
                Marshal.Copy(copy, 0, m.LParam, len);
                Marshal.WriteByte(m.LParam, len, 0);
                break;
            case KGIAPP_COPY_BODY:
                this.onSysNoticeMessage?.Invoke(KASysNotice.Copy, Marshal.PtrToStringAnsi(m.LParam) ?? string.Empty);
                break;
            case KGIAPP_CONDUCT_CLOSE:
            case KGIAPP_CONDUCT_CLOSE_DIRECT:
                this.Close();
                break;
            case KGIAPP_CONDUCT_CALL:
                // Call: restores a minimized window before activating it, then informs the notice
                // handlers.
                if (this.WindowState == FormWindowState.Minimized) this.WindowState = FormWindowState.Normal;
                this.Activate();
                this.onSysNoticeMessage?.Invoke(KASysNotice.Call, string.Empty);
                break;
            case (int)TxResponseType.Notice:                    //主程式的系統通知: lParam = KASysNotice
                this.onSysNoticeMessage?.Invoke((KASysNotice)m.LParam.ToInt64(), string.Empty);
                break;
        }
    }

    protected override void WndProc(ref Message m)
    {
        switch (m.Msg)
        {
            // Handled messages return without calling base.WndProc, so default processing cannot
            // overwrite m.Result.
            case WM_USER:
                m.Result = this.OnAxisRequest(m.WParam, m.LParam);
                return;
            case HTS_MSG_INFO_PROVIDER:
                this.OnInfoProvider(ref m);
                return;
        }
        base.WndProc(ref m);
    }
    #endregion

    #region progress
    public void ProgressMaximumIncrease(int count)
    {
        this.Progress.Max += count;
    }

    //完成 step 個載入工作; 全部完成時關閉進度並通知外開管理
    public void SetProgress(int step)
    {
        // Value is capped at Max. Example: Max 4, Value 3, step 2 gives 4, which hides the window
        // and notifies management. Later calls return early because the window is already hidden.
        this.Progress.Value = Math.Min(this.Progress.Max, this.Progress.Value + step);
        if (this.Progress.Value < this.Progress.Max || !this.Progress.Visible) return;
        this.Progress.Hide();
        this.SendManagement(KGIAPP_PASSIVE_CLOSE, this.Handle.ToString());
    }
    #endregion

    #region loading
    private void ParseStartLine()
    {
        // Example: "1234|10,20,300,200|P1|a||b" gives handle 1234, bounds x10 y20 w300 h200,
        // passport P1 and Parameters "a|b"; empty fields are dropped.
        string[] args = (this.StartLine ?? string.Empty).Split('|');
        int pos = 0;
        if (long.TryParse(args[0], out long handle))
        {
            this.AxisHandle = new IntPtr(handle);
            // Bound parts that cannot be parsed become 0. The bounds are applied only when there
            // are at least four parts and both width and height are positive.
            int[] bounds = args.Length > 1 ? args[1].Split(',').Select(b => int.TryParse(b, out int v) ? v : 0).ToArray() : [];
            if (bounds.Length >= 4 && bounds[2] > 0 && bounds[3] > 0)
            {
                this.StartPosition = FormStartPosition.Manual;
                this.SetBounds(bounds[0], bounds[1], bounds[2], bounds[3]);
            }
            this.Passport = args.Length > 2 ? args[2] : string.Empty;
            pos = Math.Min(args.Length, 3);
        }
        // A missing passport is replaced by the current time to the millisecond, so each such
        // start gets its own name.
        if (string.IsNullOrEmpty(this.Passport)) this.Passport = DateTime.Now.ToString("yyyyMMddHHmmssfff");
        this.Parameters = string.Join("|", args.Skip(pos).Where(a => a.Length > 0));
    }

    private void LoadBackgrounds()
    {
        // axcode defaults to KGIAPP=true. Handlers may change all four strings before each one
        // goes to the background screen at the same index.
        string axcode = "KGIAPP=true", rts = string.Empty, order = string.Empty, rpt = string.Empty;
        this.onUserBackgroundDLLParameters?.Invoke(ref axcode, ref rts, ref order, ref rpt);
        string[] options = [axcode, rts, order, rpt];
        for (int i = 0; i < BackgroundDLLs.Length; i++)
        {
            // A background DLL whose screen cannot be created is skipped, and the remaining DLLs
            // still load.
            if (TAxForm.CreateForm($"{BackgroundDLLs[i]}.{BackgroundDLLs[i]}.AxScreen") is not TAxScreen screen) continue;
            screen.OptionParams = options[i];
            screen.Visible = false;
            this.Backgrounds.Add(screen);
            this.Controls.Add(screen);
            screen.axCreate(this.Handle);
            // If more than one loaded screen implements ITAxCodeInterface, the last one becomes
            // IDalviRel.
            if (screen is ITAxCodeInterface code) this.IDalviRel = code;
        }
    }

    protected override void OnLoad(EventArgs e)
    {
        // The start line must be parsed before base.OnLoad, so the manual position, bounds and
        // passport are already set when the form loads and when they are reported below.
        this.ParseStartLine();
        base.OnLoad(e);
        string parameter = $"Passport={this.Passport}|Bounds={this.Left},{this.Top},{this.Width},{this.Height}";
        this.onUserRegisterParameters?.Invoke(ref parameter);
        this.SendWinix(this.AxisHandle, (int)TxResponseType.Register, parameter);
        this.SendManagement(KGIAPP_RECEIVE_CLOSE, this.Handle.ToString());
        this.KgiAppNotice($"Name={this.AppName}|Passport={this.Passport}|Bounds={this.Left},{this.Top},{this.Width},{this.Height}");
        // Background screens load only after registration and the notices. The timer started next
        // creates the other screens later.
        this.LoadBackgrounds();
        this.timerApp.Enabled = true;
    }

    protected override void OnShown(EventArgs e)
    {
        base.OnShown(e);
        // Shown only while load steps are still pending, centred over this form.
        if (this.Progress.Value >= this.Progress.Max) return;
        this.Progress.Location = new Point(this.Left + (this.Width - this.Progress.Width) / 2, this.Top + (this.Height - this.Progress.Height) / 2);
        this.Progress.Show(this);
    }

    //背景元件的設定檔備妥後才建立畫面 (畫面於 onLoadedPrepare 即使用設定檔)
    private void timerApp_Tick(object? sender, EventArgs e)
    {
        // Runs on every tick for the life of the form, not only until start-up.
        this.Responses.Dispose();
        // Waits while a product component exists but has no settings document yet. With no such
        // component, the screens are created on the first tick.
        if (this.Started || (this.IDalviRel != null && this.IDalviRel.TFDoc == null)) return;
        this.Started = true;
        // ToArray takes a snapshot before any screen is created, and Except leaves out the
        // background screens, which are already created.
        foreach (TAxScreen screen in this.Controls.OfType<TAxScreen>().Except(this.Backgrounds).ToArray())
        {
            screen.axCreate(this.Handle);
        }
    }

    protected override void OnFormClosing(FormClosingEventArgs e)
    {
        base.OnFormClosing(e);
        // If any handler cancelled the close, all save and unregister steps are skipped.
        if (e.Cancel) return;
        this.onUserClosingSaveData?.Invoke();
        string parameter = $"Passport={this.Passport}";
        this.onUserUnregisterParameters?.Invoke(ref parameter);
        this.SendWinix(this.AxisHandle, (int)TxResponseType.Unregister, parameter);
        this.SendManagement(KGIAPP_NOTIFY, $"{this.Handle}#Remove");
    }

    protected override void OnFormClosed(FormClosedEventArgs e)
    {
        this.timerApp.Enabled = false;
        this.Progress.Close();
        // DisposeFinalize releases every remaining reply string after the timer has been stopped.
        this.Responses.DisposeFinalize();
        base.OnFormClosed(e);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            this.timerApp.Dispose();
            this.Progress.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion
}
