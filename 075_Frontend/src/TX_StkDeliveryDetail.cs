/*
 * Adds a static lock object to a partial form class and defines a byte-backed state enumeration.
 */
using System.Windows.Forms;

namespace TX_StkDeliveryDetail
{
    public partial class TX_StkDeliveryDetail : TorneNex.TAxForm
    {
        private static readonly object _critical_locked = new object();
    }

    internal enum OubState : byte
    {
        None = 0,
        Inventory,
        DayTrade,
        /// <summary>
        /// Set explicitly to 32; Inventory and DayTrade keep the implicit values 1 and 2.
        /// </summary>
        IntraQuery = 32,
    }
}
