/*
 * Declares the constants shared in TX_OI: a ulong flag enum for display modes, column indexes for
 * tbToolEx, and palette indexes that alias HTSColorIndex values.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using System.ComponentModel.Design;
using TorneNex;
using QuaraNo;

namespace TX_OI
{
    #region "@@ 常數表 @@"
    internal enum OIMode : ulong
    {
        None = 0uL,
        /// <summary>
        /// Normal has the value 0, the same as None, so it means that no Narrow or Professional bit
        /// is set rather than a bit of its own.
        /// </summary>
        Normal = None,      //layout=normal: 非 Narrow/Professional
        ALL = 1uL,
        Future = 1uL << 1,
        Option = 1uL << 2,
        Option_Multi = 1uL << 3,
        /// <summary>
        /// Layout bits start at bit 8 and feature bits at bit 16, so these groups never overlap the
        /// mode bits when combined by bitwise OR.
        /// </summary>
        Narrow = 1uL << 8,
        Professional = 1uL << 9,
        ToolEx = 1uL << 16,
        ProfitPercent = 1uL << 17,
        IntraQuery = 1uL << 18,
    }

    //tbToolEx 欄位 (累計損益 / 權益數)
    internal static class ChartIdx
    {
        public const int PL = 1;
        public const int Y = 3;
    }

    //色盤索引
    internal enum PaletteIndex
    {
        Font = HTSColorIndex.KCLR_TXTNORMAL,
        Up = HTSColorIndex.KCLR_TXTUP,
        Down = HTSColorIndex.KCLR_TXTDOWN,
    }
    #endregion
}
