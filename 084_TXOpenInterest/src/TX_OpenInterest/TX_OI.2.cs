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
        ALL = 1uL,
        Future = 1uL << 1,
        Option = 1uL << 2,
        Option_Multi = 1uL << 3,
        Narrow = 1uL << 8,
        Professional = 1uL << 9,
        ToolEx = 1uL << 16,
        ProfitPercent = 1uL << 17,
        IntraQuery = 1uL << 18,
    }
    #endregion
}
