/*
 * Pairs a decimal volume with a Windows Forms data grid row.
 */
using System.Windows.Forms;

namespace TX_PrcVol
{
    class PV
    {
        public decimal Vol;
        public DataGridViewRow Row;

    }
}
