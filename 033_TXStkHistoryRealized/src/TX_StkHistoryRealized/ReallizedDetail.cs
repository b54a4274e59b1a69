/*
 * Shows a realized profit-and-loss detail window. TxReq clears the grid, writes the currency and
 * the sign-coded profit and rate into the summary table, then sends the panel's request to fill
 * the grid. TxShow displays the window near a given point. A close by the user only hides the
 * form, and losing focus calls Close.
 */
namespace TX_StkHistoryRealized
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using TorneNex;
    using RalvoTia;

    /// <summary>
    /// 股票歷史已實現損益明細
    /// </summary>
    public partial class ReallizedDetail : System.Windows.Forms.Form
    {
        public ReallizedDetail()
        {
            InitializeComponent(); 
        }

        public void TxShow(NativeWindow wnd, Point pt)
        {
            Show(wnd);
            // A zero X or Y skips the move. Otherwise the point ends up two thirds across and
            // halfway down the form; for example, a width of 1284 shifts X left by 856.
            if (pt.X != 0 && pt.Y != 0)
            {
                pt.X -= Width * 2 / 3;
                pt.Y -= Height / 2;
                SetBounds(pt.X, pt.Y, 0, 0, BoundsSpecified.Location);
            }
            tAxTable1.Rebuild();
        }

        /// <summary>
        /// Any text that Convert.ToDecimal rejects, such as "abc", becomes 0.
        /// </summary>
        private decimal StringToDecimal(string value)
        {
            try
            {
                return Convert.ToDecimal(value);
            }
            catch
            {
                return 0;
            }
        }

        public void TxReq(string curname,string porfit, string rate,string mid)
        {
            gridDtl.Rows.Clear();
            lbInput.Text =mid;
            
            decimal p = StringToDecimal(porfit);
            // Trimming the percent signs lets "12.5%" parse as 12.5.
            decimal r = StringToDecimal(rate.Trim('%'));
            // Each value gets a prefix chosen by its sign: 2 if positive, 5 if negative, 3 if
            // zero. For example, a profit of "-120" becomes "5 -120".
            string proNumber = p > 0 ? string.Format("2 {0}", p) : p < 0 ? string.Format("5 {0}", p) : string.Format("3 {0}", p);
            string rateNumber = r > 0 ? string.Format("2 {0}%", r) :r< 0 ? string.Format("5 {0}%", r) : string.Format("3 {0}%", r);
            tAxTable1.Rows[0].Cells[5].Value = curname;
            tAxTable1.DataUpdate(0, 7, proNumber, HTSAttribute.ComparedWithPrevious, false);
            tAxTable1.DataUpdate(0, 9, rateNumber, HTSAttribute.ComparedWithPrevious, false);

            tAxTable1.AutoFit();
            gridDtl.AutoFit();
            ReallizedPanel.TxSend();
        }

        private void ReallizedDetail_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only closes made by the user are cancelled and turned into Hide, so the instance
            // stays usable; any other close reason lets the form close.
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            e.Cancel = true;
            Hide();
        }

        private void ReallizedDetail_Deactivate(object sender, EventArgs e)
        {
            Close();
        }

        private void miExcel_Click(object sender, EventArgs e)
        {
            gridDtl.ExcelExport("歷史已實現損益明細");
        }
    }
}
