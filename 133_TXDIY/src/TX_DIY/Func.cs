/*
 * Plain data holders: Func carries one chosen function's typed settings, FuncItem carries one list
 * item with every field as a string, and DiyComponent holds bit flags for component kinds. Both
 * Dispose methods release nothing.
 */
using System;
using TorneNex;

namespace DIYPlus
{
    // 設定畫面內容（Funcs）選取的功能：一筆欄框內容
    // (no file of the first commit holds it; written from its callers in Funcs.cs / DIYMain.cs)
    internal class Func : IDisposable
    {
        /// <summary>
        /// Name defaults to empty here, unlike the parser's "未命名". Market, sync and the two color
        /// defaults are the same as the parser's.
        /// </summary>
        public string Name { get; set; } = string.Empty;
        public string DLL { get; set; } = string.Empty;
        public string Option { get; set; } = string.Empty;
        public SymbMarket Mkt { get; set; } = SymbMarket.None;
        public modeSymbSync Sync { get; set; } = modeSymbSync.None;
        public HTSColorIndex Bg { get; set; } = HTSColorIndex.DLG_BACK;
        public HTSColorIndex Fg { get; set; } = HTSColorIndex.None;
        public bool SyncEditor { get; set; }

        public void Dispose()
        {
        }
    }

    // DIY_FUNCS.XML 的 ITEM 清單項目
    internal class FuncItem : IDisposable
    {
        public string Name { get; set; }
        public string Desc { get; set; }
        public string DLL { get; set; }
        public string Pic { get; set; }
        public string Mkt { get; set; }
        public string Sync { get; set; }
        public string Option { get; set; }
        public string Bg { get; set; }
        public string Fg { get; set; }

        /// <summary>
        /// Returns Name so that list controls display it.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        public void Dispose()
        {
        }
    }

    // DiyOwner 尋找的元件種類
    [Flags]
    internal enum DiyComponent
    {
        /// <summary>
        /// Each kind is its own bit, so kinds can combine. For example, Form | Tab is 0x12.
        /// </summary>
        MainForm = 0x01,
        Form = 0x02,
        SplitPanel = 0x04,
        Splitter = 0x08,
        Tab = 0x10
    }
}
