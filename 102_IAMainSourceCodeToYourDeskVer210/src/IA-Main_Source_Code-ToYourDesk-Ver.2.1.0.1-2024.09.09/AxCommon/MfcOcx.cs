/*
 * Hosts a window created by an external MFC DLL inside a TAxForm and relays messages both ways.
 * onInitialize gets a transaction key, reads the font override from OptionParams, then ExecMfcFunc
 * loads fxCreateEx and keeps the returned child handle in MfcHWND. Quotes, merged alerts, notices
 * and palette changes that arrive through the overrides are packed into unmanaged memory and sent
 * to that handle as WM_USER commands, and most of these paths do nothing while MfcHWND is zero.
 * WM_USER messages coming back are dispatched in WndProc: data requests go to SendTR, and other
 * commands are passed on to AxHwnd.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text;

namespace TorneNex
{
    [ToolboxBitmap(typeof(TAxMfcObject), "Resources.MfcObject.png")]
    [Description("超三專屬 MFC 掛載元件")]
    public class TAxMfcObject : TAxForm
    {
        #region Protected 成員
        /// <summary>
        /// Point size from the mfc_font_point option; 0 means it was not set, so MfcFontPoint falls
        /// back to the control font.
        /// </summary>
        protected int FontPoint = 0;
        #endregion

        #region Private 成員
        /// <summary>
        /// Static, so one value is shared by every instance; each constructor resets it to null and
        /// ExecMfcFunc loads it again.
        /// </summary>
        protected static fxCreateExDelegate _fxCreateEx;
        protected const int FUNC_REQUEST_TR = 1;
        protected const int FUNC_REQUEST_TR_RESET = 2;
        protected const int FUNC_CHANGE_PARAMETERS = 3;
        /// <summary>
        /// Key set by TxKeyRequest in onInitialize; onDllOub forwards only data tagged with it, and
        /// onInvokeTRx passes it to SendTR.
        /// </summary>
        protected byte MfcKey = 0;
        /// <summary>
        /// Signature of the DLL export: it takes the parent window and a pointer to a marshalled
        /// _param, and returns the created window handle.
        /// </summary>
        protected delegate IntPtr fxCreateExDelegate(IntPtr hwndParent, IntPtr Param);
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 屬性
        /// <summary>
        /// MFC DLL
        /// </summary>
        [Browsable(true),
        Category("HTS"),
        Description("MFC DLL 名稱")]
        public String DLL { set; get; } = string.Empty;

        /// <summary>
        /// MFC DLL 目錄名稱
        /// </summary>
        [Browsable(true),
        Category("HTS"),
        Description("MFC DLL 目錄名稱")]
        public string MfcDLLDirectory { set; get; } = "dev";

        /// <summary>
        /// mfc 視窗代碼
        /// </summary>
        [Browsable(false)]
        public IntPtr MfcHWND { protected set; get; } = IntPtr.Zero;

        /// <summary>
        /// 即時行情模式
        /// </summary>
        [Browsable(true),
        Category("HTS"),
        Description("即時行情模式")]
        public MfcAlertMode AlertMode { set; get; }
        #endregion

        #region 建構子
        public TAxMfcObject()
        {
            InitializeComponent();

            _fxCreateEx = null;
        }
        #endregion

        #region 私有函式
        /// <summary>
        /// 字型名稱
        /// </summary>
        /// <returns></returns>
        private string MfcFontName()
        {
            if (Font != null) return Font.Name;
            return "微軟正黑體";
        }

        /// <summary>
        /// 字體大小
        /// </summary>
        /// <returns></returns>
        private int MfcFontPoint()
        {
            // Priority is the option value, then the control font truncated to an integer (10.5
            // becomes 10), then 9.
            if (FontPoint > 0) return FontPoint;
            if (Font != null) return (int)Font.Size;
            return 9;
        }

        /// <summary>
        /// 字型(正常, 粗體, 斜體, 斜體粗體)
        /// </summary>
        private int MfcFontStyle()
        {
            if (Font != null)
            {
                // The DLL reads 1 as regular, 2 as italic, 3 as bold and 4 as bold italic; the
                // combined case must be tested first, or a bold italic font would return 3.
                if (Font.Bold && Font.Italic) return 4;
                if (Font.Bold) return 3;
                if (Font.Italic) return 2;
            }

            return 1;
        }

        /// <summary>
        /// 前景色號
        /// </summary>
        /// <returns></returns>
        private int MfcFgColorIndex()
        {
            return (int)ForeColorIndex;
        }

        /// <summary>
        /// 背景色號
        /// </summary>
        private int MfcBgColorIndex()
        {
            return (int)BackColorIndex;
        }

        /// <summary>
        /// 回補主機報價
        /// </summary>
        private void onInvokeTRx(ref Message m)
        {
            // The high word of WParam is the payload length. LParam points to an ANSI string whose
            // header starts after the first tab; with no tab, IndexOf gives -1, so the offset is
            // 0.
            var wp = TAxUtility.HIWORD(m.WParam);
            var sbytes = Marshal.PtrToStringAnsi(m.LParam).IndexOf('\t') + 1;
            var len = Marshal.SizeOf(typeof(_userTH));
            // After the tab comes a _userTH header, then wp bytes of payload read as an ANSI
            // string.
            var ht = (_userTH)Marshal.PtrToStructure((IntPtr)m.LParam + sbytes, typeof(_userTH));
            var trc = Encoding.ASCII.GetString(ht.trc);
            var _buf = Marshal.PtrToStringAnsi((IntPtr)m.LParam + sbytes + len, wp);

            // R 電文處理完成後 X 單位拿到是回傳歷史資料長度
            m.Result = (IntPtr)SendTR(trc, _buf, (userTHstat)ht.stat, (HTSTxPath)ht.path, MfcKey);
        }

        /// <summary>
        /// Packs one quote code and its rows into the block the DLL reads for command 21, sends it,
        /// then frees every allocation. The block is ToAlertPtr's 12-byte header followed by one
        /// 4-byte pointer per row; each row is a 1000-slot table of 4-byte string pointers indexed
        /// by field number.
        /// </summary>
        private void ProxyToDllAlertX(PxyRTM rts)
        {
            IntPtr pAry;
            int cb;
            pAry = ToAlertPtr(rts.Code, rts.Count, out cb);

            int[] pRows = new int[rts.Count];
            for (int i = 0; i < pRows.Count(); i++)
            {
                // Every slot is 4 bytes wide, so pointers are written and read as 32-bit ints
                // throughout this method.
                pRows[i] = (int)Marshal.AllocHGlobal(1000 * 4);
                // Zeroing lets the receiver and the cleanup loop below tell empty slots from
                // filled ones.
                for (int j = 0; j < 1000; j++)
                    Marshal.WriteIntPtr((IntPtr)(pRows[i] + (4 * j)), IntPtr.Zero);

                for (int j = 0; j < rts[i].Count; j++)
                {
                    KeyValuePair<string, string> kvp = rts[i].ElementAt(j);
                    int idx;
                    // The field number comes from the key through TAxUtility.PureTxId; keys that
                    // fail to convert are skipped.
                    try { idx = Convert.ToInt32(TAxUtility.PureTxId(kvp.Key)); }
                    catch
                    {
                        // 必須忽略此電文解析錯誤
                        continue;
                    }

                    // Numbers outside 0..999 would fall outside the 1000-slot row, so they are
                    // dropped; for example, field 101 is written at byte 404 of its row.
                    if (idx < 0 || idx >= 1000)
                        continue;

                    // 會有 4 個位數的值存在 1031
                    Marshal.WriteInt32((IntPtr)(pRows[i] + (4 * idx)), (int)Marshal.StringToHGlobalAnsi(kvp.Value));
                }
            }
            // Row pointers go right after the header, at the offset that ToAlertPtr returned in
            // cb.
            Marshal.Copy(pRows, 0, pAry + cb, pRows.Count());

            var wp = TAxUtility.MAKEWPARAM(TAxUtility.MAKEWORD(21, 0), 0);
            // Everything is freed as soon as SendMessage returns, so the window must copy anything
            // it keeps before it returns.
            SendMessage(MfcHWND, WM_USER, wp, pAry);

            if (pAry != IntPtr.Zero)
            {
                // The first header slot holds the code string that ToAlertPtr allocated.
                var pStr = TAxUtility.PtrPtr(pAry);
                if (pStr != IntPtr.Zero)
                    Marshal.FreeHGlobal(pStr);

                Marshal.FreeHGlobal(pAry);
            }

            for (int i = 0; i < pRows.Count(); i++)
            {
                var pRow = (IntPtr)pRows[i];
                if (pRow != IntPtr.Zero)
                {
                    // Frees the string in each non-zero slot, relying on the zeroing done when the
                    // row was built.
                    for (int j = 0; j < 1000; j++)
                    {
                        var pStr = TAxUtility.PtrPtr((IntPtr)pRow + (4 * j));
                        if (pStr != IntPtr.Zero)
                            Marshal.FreeHGlobal(pStr);
                    }

                    Marshal.FreeHGlobal(pRow);
                }
            }
        }

        /// <summary>
        /// Allocates the header plus one slot per row: offset 0 holds the ANSI code pointer, offset
        /// 4 holds zero and offset 8 holds the row count. For size 3 that is 12 + 12 = 24 bytes,
        /// and copylen is 12, where the rows begin.
        /// </summary>
        private IntPtr ToAlertPtr(string code, int size, out int copylen)
        {
            var ptr = Marshal.AllocHGlobal(12 + (4 * size));
            Marshal.WriteInt32(ptr, (int)Marshal.StringToHGlobalAnsi(code));
            Marshal.WriteInt32((IntPtr)(ptr + 4), (int)IntPtr.Zero);
            Marshal.WriteInt32((IntPtr)(ptr + 8), size);

            copylen = 12;

            return ptr;
        }

        /// <summary>
        /// Needs both 990 and 991, or nothing is sent. The text puts 990 and 991 first, then every
        /// other pair followed by tabs: {990:A, 991:B, 5:x} gives "990\tA\r991\tB\n5\tx\t". The
        /// ANSI copy is freed after SendMessage returns.
        /// </summary>
        private void ProxyToDllNotice(Dictionary<string, string> map)
        {
            if (map == null) return;

            // 訊息格式(990,991 這兩個 Key 值必要有)
            // 990\t超三系統公告\t991\t公告內容\n

            string m990, m991;
            if (map.TryGetValue("990", out m990) && map.TryGetValue("991", out m991))
            {
                var notice = string.Format("990\t{0}\r991\t{1}\n", m990, m991);

                foreach (KeyValuePair<string, string> kvp in map)
                {
                    if (kvp.Key.Equals("990") || kvp.Key.Equals("991")) continue;

                    notice += string.Format("{0}\t{1}\t", kvp.Key, kvp.Value);
                }

                var data = Marshal.StringToHGlobalAnsi(notice);
                var wp = TAxUtility.MAKEWPARAM(TAxUtility.MAKEWORD(6, 0), 0);
                SendMessage(MfcHWND, WM_USER, wp, data);

                Marshal.FreeHGlobal(data);
            }
        }

        /// <summary>
        /// 解析選項字串
        /// </summary>
        protected virtual void ParseOptionParams()
        {
            var param = OptionParams;

            // Each piece returned by TAxUtility.Parser is read as name=value, and pieces without
            // '=' are ignored. Only mfc_font_point is used: "mfc_font_point=10.5" sets FontPoint
            // to 10, and a value that does not parse leaves FontPoint unchanged.
            while (!string.IsNullOrEmpty(param))
            {
                string aPropName = TAxUtility.Parser(ref param, '|');
                int pos = aPropName.IndexOf('=');
                string name;

                if (pos >= 0)
                {
                    name = aPropName.Substring(0, pos).Trim();
                    var value = aPropName.Substring(pos + 1).Trim();

                    if (name.Equals("mfc_font_point"))
                    {
                        try { FontPoint = (int)Convert.ToDouble(value); }
                        catch { }
                    }
                }
            }
        }

        /// <summary>
        /// 呼叫 MFC 函式
        /// </summary>
        protected virtual void ExecMfcFunc()
        {
            // The path is GetHome\MfcDLLDirectory\DLL.DLL; for example, the default directory and
            // a DLL named abc give <home>\dev\abc.DLL. If the export cannot be loaded, the method
            // returns and MfcHWND stays zero.
            _fxCreateEx = (fxCreateExDelegate)TAxUtility.LoadFunction<fxCreateExDelegate>
                (string.Format(@"{0}\{1}\{2}.DLL", GetHome, MfcDLLDirectory, DLL), "fxCreateEx");
            if (_fxCreateEx == null) return;

            // The rectangle covers the parent's full size, so Parent must be set before this runs;
            // the font and colour fields come from the helpers above and from FormatMfcOptions.
            _param aParam = new _param() { 
                key = MfcKey,
                name = "ctrl",
                left = 0,
                top = 0,
                right = Parent.Size.Width,
                bottom = Parent.Size.Height,
                fonts = MfcFontName(),
                point = MfcFontPoint(),
                style = MfcFontStyle(),
                tRGB = MfcFgColorIndex(),
                pRGB = MfcBgColorIndex(),
                options = FormatMfcOptions(),
            };

            // The struct goes into a temporary buffer that is freed right after fxCreateEx
            // returns, so the DLL must copy what it needs during the call.
            IntPtr Param = Marshal.AllocHGlobal(Marshal.SizeOf(aParam));
            Marshal.StructureToPtr(aParam, Param, false);

            MfcHWND = _fxCreateEx(Handle, Param);

            Marshal.FreeHGlobal(Param);
        }

        /// <summary>
        /// 給繼承類別formart mfcoptions用
        /// </summary>
        /// <returns></returns>
        protected virtual string FormatMfcOptions()
        {
            // Subclasses override this; the returned string becomes _param.options.
            return string.Empty;
        }
        #endregion

        #region 覆寫函式(iAcreditive集)
        /// <summary>
        /// Called from WndProc for eventDLL messages. It does nothing here; subclasses handle those
        /// messages and may set m.Result.
        /// </summary>
        protected virtual void onEventDLL(ref Message m)
        {
        }

        /// <summary>
        /// MFC 視窗型態調整
        /// </summary>
        protected virtual void MfcWindowResize()
        {
            // Stretches the MFC window over the whole control; OnResize calls this.
            if (MfcHWND != IntPtr.Zero)
            {
                MoveWindow(MfcHWND, 0, 0,
                    Size.Width, Size.Height, true);
            }
        }
        #endregion (iAcreditive集)

        #region 覆寫函式(MfcExec集)

        /// <summary>
        /// 執行初始化動作的子程序
        /// </summary>
        public override void onInitialize()
        {
            // Order matters: the key must exist and FontPoint must be parsed before ExecMfcFunc
            // builds _param.
            base.onInitialize();

            MfcKey = TxKeyRequest();
            ParseOptionParams();

            ExecMfcFunc();
        }

        public override byte[] TxKeyEx()
        {
            // Reports the one key this control uses.
            return new[] { MfcKey };
        }

        /// <summary>
        /// 輸出報價
        /// </summary>
        /// <param name="Key">IA內的電文識別碼</param>
        /// <param name="Data">X鍵輸出的報價電文包與長度</param>
        public override void onDllOub(byte Key, AxData Data)
        {
            base.onDllOub(Key, Data);

            // Data is forwarded only when it carries this control's key and only once the window
            // exists.
            if (Key == MfcKey && MfcHWND != IntPtr.Zero)
            {
                // 64k 公告 extTH 轉發
                if (Data.len > (int)UInt16.MaxValue)
                {
                    // A length above 65535 does not fit the 16-bit word passed to MAKEWPARAM, so
                    // command 18 is used and the pointer is moved back by the size of _extTH.
                    SendMessage(MfcHWND, WM_USER,
                        TAxUtility.MAKEWPARAM(TAxUtility.MAKEWORD(18, Key), Data.len), Data.ptr - Marshal.SizeOf(typeof(_extTH)));
                    return;
                }

                // In the normal case, command 2 goes with the key beside it in the low word and
                // the length in the high word, pointing straight at the data.
                SendMessage(MfcHWND, WM_USER,
                    TAxUtility.MAKEWPARAM(TAxUtility.MAKEWORD(2, Key), Data.len), Data.ptr);
            }
        }

        /// <summary>
        /// 報價回補給MFC
        /// </summary>
        public override void onProxyAlert(PxyRTM rts)
        {
            base.onProxyAlert(rts);
        }

        /// <summary>
        /// 即時行情回補給 MFC
        /// </summary>
        public void onRawAlert(Message m)
        {
            // Passes WParam and LParam through unchanged; unlike the other paths, it does not
            // check MfcHWND.
            SendMessage(MfcHWND, WM_USER, m.WParam, m.LParam);
        }

        public override void onProxyMergeAlert(Dictionary<string, Dictionary<string, string>> merge)
        {
            base.onProxyMergeAlert(merge);
            // Each code in the merge map is sent as its own one-row block.
            if (MfcHWND != IntPtr.Zero)
            {
                foreach (KeyValuePair<string, Dictionary<string, string>> kvp in merge)
                {
                    PxyRTM rts = new PxyRTM() { Code = kvp.Key };
                    rts.Add(kvp.Value);
                    ProxyToDllAlertX(rts);
                }
            }
        }

        /// <summary>
        /// 公告發言內容
        /// </summary>
        public override void onProxyNotice(Dictionary<string, string> notice)
        {
            base.onProxyNotice(notice);
            if (MfcHWND != IntPtr.Zero)
            {
                ProxyToDllNotice(notice);
            }
        }

        /// <summary>
        /// 設定調色盤
        /// </summary>
        public override void onDllSetPal()
        {
            base.onDllSetPal();

            // Command 11, with no data, tells the window the palette has changed.
            if (MfcHWND != IntPtr.Zero)
            {
                // 平台調色盤可以自由設定，不再強制回復為預設值
                SendMessage(MfcHWND, WM_USER, TAxUtility.MAKEWPARAM(TAxUtility.MAKEWORD(11, 0), 0), IntPtr.Zero);
            }
        }
        #endregion

        #region 覆寫函式(Misc集)
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            MfcWindowResize();
        }

        protected override void WndProc(ref Message m)
        {
            // Base handling runs first; WM_USER is then dispatched on the low word of WParam.
            base.WndProc(ref m);

            if (m.Msg == (int)DLLDefine.WM_USER)
            {
                switch ((WizardFireDispatch)TAxUtility.LOWORD(m.WParam))
                {
                    case WizardFireDispatch.invokeTRx:
                        onInvokeTRx(ref m);
                        break;
                    case WizardFireDispatch.eventDLL:
                        onEventDLL(ref m);
                        break;
                    default:
                        // Other commands from the MFC window are relayed to AxHwnd, and its reply
                        // is returned to the sender.
                        m.Result = (IntPtr)SendMessage(AxHwnd, WM_USER, m.WParam, m.LParam);
                        break;
                }
            }
        }

        /// <summary>
        /// DLLDefine 例外事件 n = 700 開頭
        /// </summary>
        public override void onMiscWndProc(ref Message m)
        {
            base.onMiscWndProc(ref m);

            // Messages in the WM_AXI_BASE..WM_NOTIFY_NCACTIVATE range are forwarded to the MFC
            // window, and its result replaces m.Result.
            if (m.Msg >= (int)DLLDefine.WM_AXI_BASE &&
                m.Msg <= (int)DLLDefine.WM_NOTIFY_NCACTIVATE && 
                MfcHWND != IntPtr.Zero)
            {
                m.Result = (IntPtr)SendMessage(MfcHWND, (uint)m.Msg, m.WParam, m.LParam);
            }
        }
        #endregion

        #region 元件設計
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Margin = new Padding(0);
            this.Name = "TAxMfcObject";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
