/*
 * Resizes of splitLT.Panel2 and splitR.Panel1 both only arm timerResize, and its tick sends
 * FORCE.RESIZE to whichever of those panels' forms are loaded.
 */
using System;
using TorneNex;

namespace TS302500
{
    /// <summary>
    /// 行情多筆下單
    /// </summary>
    public partial class AxScreen : TAxScreen
    {
        public AxScreen()
        {
            InitializeComponent();
        }

        private void timerResize_Tick(object sender, EventArgs e)
        {
            // Turning the timer off first makes each tick fire once per arming.
            timerResize.Enabled = false;
            // 改變子畫面大小時，要求下單ActiveX重堆
            if (splitLT.Panel2Ex.AxForm != null)
            {
                splitLT.Panel2Ex.AxForm.NoticeTxMessageRecursive("FORCE.RESIZE", null);
            }

            if (splitR.Panel1Ex.AxForm != null)
            {
                splitR.Panel1Ex.AxForm.NoticeTxMessageRecursive("FORCE.RESIZE", null);
            }
        }

        /// <summary>
        /// 下單畫面大小變更時，要求下單ActiveX重堆
        /// </summary>
        private void splitLT_Panel2_Resize(object sender, EventArgs e)
        {
            // Also wired to splitR.Panel1.Resize.
            this.timerResize.Enabled = true;
        }
    }
}
