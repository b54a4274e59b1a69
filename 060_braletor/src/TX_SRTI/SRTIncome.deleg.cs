/*
 * Gives the partial SRTIncome form one static lock object shared across all instances.
 */
using TorneNex;

namespace TX_SRTI
{
    public partial class SRTIncome : TAxForm
    {
        private static readonly object _critical_locked = new object();
    }
}
