/*
 * Two enums used as shared codes: ThreadSeq gives int identities 0 to 4 to thread roles, and
 * DirtyFlag gives byte codes for a cleared, traded or warning state.
 */
using System.Windows.Forms;
using System.Collections.Concurrent;
using Microsoft.Win32;
using DALVIREL.Properties;
using System.Dynamic;
using System.Diagnostics;

namespace DALVIREL
{
    /// <summary>
    /// 線程身分證
    /// </summary>
    internal enum ThreadSeq : int
    {
        AxCodeData = 0,                             // 程式資料
        SpecCategory = 1,                           // 特殊類別庫
        PerformanceCounter = 2,                     // 效能狀態
        AccountMapping = 3,
        DIYFuncImage = 4,                           // 自訂功能圖檔
    }

    /// <summary>
    /// 旗標值
    /// </summary>
    internal enum DirtyFlag : byte
    {
        /// <summary>
        /// The values are 0, 1 and 2 without a Flags attribute, so Inter | Warning gives 3, which
        /// has no named member.
        /// </summary>
        None = 0,                   // 清除
        Inter = 1,                  // 有交易發生過
        Warning = 2,                // 警示
    }
}
