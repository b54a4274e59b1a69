using System;
using System.Runtime.InteropServices;
using TorneNex;

namespace TX_HistoryRpt
{
    // 052: 此版的回覆欄位 (訊息 emsg, 格線 gridRpt) 標為 Rts, 102 的 TorneNex 只讓 TX_OUT 欄位收回覆;
    //      vrhos000/vrhof000 回覆依 TxIOSeqNo 讀: 訊息(emsg.TxLength) + 筆數(4) + 明細(各行 TxLength); 查詢時間由送出時填入
    public partial class TX_HistoryRpt
    {
        public override void onDllOub(byte Key, AxData Data)
        {
            if (Key == TxKey && Data != null && Data.ptr != IntPtr.Zero && Data.len > 0)
            {
                IntPtr oub = Data.ptr;
                int len_oub = Data.len;
                int length = Math.Min(emsg.TxLength, len_oub);
                emsg.DataUpdate(Marshal.PtrToStringAnsi(oub, length).TrimEnd(' ', '\0'));
                oub += length;
                len_oub -= length;
                gridRpt.OubUpdate(ref oub, ref len_oub, false);
            }

            base.onDllOub(Key, Data);
        }
    }
}
