/*
 * Shared constants and a data holder for host-to-screen messaging. DLLDispatch lists the dispatch
 * codes, and DLLDefine lists the window-message numbers derived from WM_USER. AxData wraps a
 * pointer and length to a block of returned bytes and turns it into text on request.
 */
using System;

namespace TorneNex
{
    /// <summary>
    /// 主程式派送碼 = LOBYTE(LOWORD(wParam)) of WM_USER (host -> screen)
    /// </summary>
    public enum DLLDispatch : byte
    {
        DLL_INB = 1,
        DLL_OUB = 2,
        DLL_ALERT = 3,
        DLL_TRIGGER = 4,
        DLL_DOMINO = 5,
        DLL_NOTICE = 6,
        DLL_DROP = 7,
        DLL_AXIS = 8,
        DLL_EXCEL = 9,
        DLL_INVOKE = 10,
        DLL_SETPAL = 11,
        DLL_SETFONT = 12,
        DLL_SELECT = 13,
        DLL_ACCOUNT = 14,
        DLL_GUIDE = 15,
        DLL_USER = 16,
        DLL_PARAM = 17,
        DLL_OUBx = 18,
        DLL_SETFONTx = 19,
        DLL_SETFCB = 20,
        DLL_ALERTx = 21,
        DLL_KApOUB = 0x80
    }

    /// <summary>
    /// 視窗訊息定義
    /// </summary>
    public enum DLLDefine : int
    {
        WM_USER = 0x0400,
        WM_AXI_BASE = WM_USER + 20015,                  //例外事件: 主程式送的鍵盤通知 21040 (TAxFlashGrid, TX_RptOrder, TX_SquareDivision), 滑鼠 21042 (TAxSplitContainer)
        /// <summary>
        /// Evaluates to 0x0400 + 20015 + 1 = 21040.
        /// </summary>
        AXI_NOTIFY_KEYBOARDMSG = WM_AXI_BASE + 1,
        AXI_NOTIFY_MOUSEMSG = WM_AXI_BASE + 3,
        /// <summary>
        /// Evaluates to 21044, two above the mouse message.
        /// </summary>
        WM_NOTIFY_NCACTIVATE = WM_AXI_BASE + 5
    }

    /// <summary>
    /// 主程式回傳資料區塊 (DLL_OUB)
    /// </summary>
    public class AxData : IDisposable
    {
        public IntPtr ptr;
        public int len;

        public AxData(IntPtr ptr, int len)
        {
            this.ptr = ptr;
            this.len = len;
        }

        public void Dispose()
        {
            // Dispose only clears the pointer and length held here; afterwards ToString returns an
            // empty string.
            ptr = IntPtr.Zero;
            len = 0;
        }

        //回傳資料的字串 (畫面以 Data.ToString().Substring(表頭長度) 取資料)
        public override string ToString()
        {
            // A zero pointer or a non-positive length yields an empty string instead of a copy.
            if (ptr == IntPtr.Zero || len <= 0) return string.Empty;
            var bytes = new byte[len];
            System.Runtime.InteropServices.Marshal.Copy(ptr, bytes, 0, len);
            // The bytes are decoded with the platform's default encoding, so the text depends on
            // the machine's code page setting.
            return System.Text.Encoding.Default.GetString(bytes);
        }
    }
}
