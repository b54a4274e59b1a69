/*
 * Defines option modes for the form as single-bit ulong values, so modes can be OR-combined, with
 * None meaning zero.
 */
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace TX_MarginDetail
{
    public partial class TX_MarginDetail : TAxForm
    {
        #region Private types

        internal enum OptionMode : ulong
        {
            None = 0,
            MarginDetail = 1 << 0,
            SecurityDetail = 1 << 1,
            /// <summary>
            /// Bit 5 here: value 32, leaving bits 2 through 4 unassigned.
            /// </summary>
            IntraQuery = 1 << 5,
        }

        #endregion
    }
}
