/*
 * A form for a symbol entered through SetSymb. SendData, the Reload button and Enter in the symbol
 * box all call plWarrInfo.TxSend, and the before-send handler first blanks output cells of
 * tbWarrInfo. A user close only hides the form, so TxShow can show it again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace TX_Warrant
{
    public partial class WarrInfo : Form
    {
        public WarrInfo()
        {
            InitializeComponent();
        }

        public void SetSymb(String symb)
        {
            tbSymb.Text = symb;
        }

        public void SendData()
        {
            plWarrInfo.TxSend();
        }

        public void TxShow(NativeWindow wnd, Point pt)
        {
            this.Show(wnd);
            // Both coordinates must be nonzero, so a point with X or Y of zero keeps the current
            // position. Example: a 300x200 form at (600,400) moves to (400,300).
            if(pt.X != 0 && pt.Y != 0)
            { 
                pt.X -= (this.Width * 2 / 3);
                pt.Y -= (this.Height / 2);

                this.SetBounds(pt.X, pt.Y, 0, 0, BoundsSpecified.Location);
            }
            // The table is rebuilt only while it has no rows.
            if(tbWarrInfo.RowCount <= 0)
            { 
                tbWarrInfo.Rebuild();
            }
        }

        public void ClearTableData()
        {
            for (int i = 0; i < tbWarrInfo.RowCount; i++)
            {
                // Only the first four columns are scanned.
                for(int j = 0; j < 4; j++)
                {
                    FTbCell cell = tbWarrInfo.FindTCell(i, j);
                    if (cell != null)
                    {
                        // Only output-mode cells are blanked; other cells keep their values.
                        if (cell.TxMode == HTSTxMode.tsOutput)
                        {
                            tbWarrInfo.Rows[i].Cells[j].Value = String.Empty;
                        }
                    }
                }	
            }
        }

        private bool plWarrInfo_onBeforeTxSend()
        {
            ClearTableData();
            return true;
        }

        private void WarrInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Other close reasons, such as application exit, close the form normally.
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            e.Cancel = true;
            this.Hide();
        }

        private void btnReload_Click(object sender, EventArgs e)
        {
            plWarrInfo.TxSend();
        }

        private void cmbSymb_KeyUp(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            { 
                plWarrInfo.TxSend();
            }
        }
    }
}
