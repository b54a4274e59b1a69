/*
 * Extension wrapper for TAxUtility.ToTxString. It replaces a null string with empty and a null
 * encoding with Encoding.Default before calling it.
 */
using System.Text;

namespace TorneNex
{
    /// <summary>
    /// 字串轉電文欄位的擴充方法 ("abc".ToTxString(8, Encoding.Default))
    /// </summary>
    public static class TAxStringExtension
    {
        public static string ToTxString(this string sour, int TxLen, Encoding ecoding = null)
        {
            return TAxUtility.ToTxString(sour ?? string.Empty, TxLen, ecoding ?? Encoding.Default);
        }
    }
}
