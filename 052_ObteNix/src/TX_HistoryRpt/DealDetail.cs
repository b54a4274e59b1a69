/*
 * Popup form that requests and lists the deal details of one order. TxReq clears the grid, writes
 * a fixed-width request into the hidden input label and sends it through the panel; TxShow places
 * the window near a point. A user close only hides the form, so one instance can be reused.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using RalvoTia;
using TorneNex;

namespace TX_HistoryRpt
{
    public partial class DealDetail : Form
    {
        public DealDetail()
        {
            InitializeComponent();
        }

        public void TxShow(Point pt)
        {
            base.Show();
            // If either coordinate is zero, the window keeps the position Show gave it.
            if (pt.X != 0 && pt.Y != 0)
            {
                pt.X -= this.Width * 2 / 3;
                pt.Y -= this.Height / 2;
                this.SetBounds(pt.X, pt.Y, 0, 0, BoundsSpecified.Location);
            }
        }

        public void TxReq(string txcode, string omkt, string acc, string sday, string oseq)
        {
            this.gridDtl.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            this.gridDtl.DisposeRows(true);
            this.gridDtl.EraseSortGlyphDirection();
            this.gridDtl.AutoFit();

            this.labAccName.Text = acc;
            // The fields are sized 1, 8, 12 and 20, so with the letters F and H the request totals
            // 43, matching inReq's TxLength.
            this.inReq.Text = String.Format("F{0}H{1}{2}{3}",
                TAxUtility.ToTxString(omkt,1,Encoding.Default),
                TAxUtility.ToTxString(sday,8,Encoding.Default),
                TAxUtility.ToTxString(acc,12,Encoding.Default),
                TAxUtility.ToTxString(oseq,20,Encoding.Default));

            // TxCode must be set before TxSend, which uses it.
            this.panelDtl.TxCode = txcode;
            this.panelDtl.TxSend(); // 要求明細資料
        }

        private void DealDetail_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Other close reasons let the form really close.
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            e.Cancel = true;
            this.Hide();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {

        }

        private void DealDetail_Deactivate(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
