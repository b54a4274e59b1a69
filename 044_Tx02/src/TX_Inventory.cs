/*
 * Defines option flags nested in the form class, each a distinct bit so they combine.
 */
namespace TX_Inventory;

using System.Windows.Forms;
using TorneNex;

public partial class TX_Inventory : TAxForm {
    internal enum OptionMode : ulong {
        /// <summary>
        /// Zero, so it means that no option is set.
        /// </summary>
        None = 0x00000000,
        NoOdd = 0x00000001,
        NoMargin = 0x00000002,
        DayNoTrade = 0x00000004,
        IntraQuery = 0x00000020,
    }
}
