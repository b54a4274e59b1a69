/*
 * Shows a borderless, topmost pop-up panel with a symbol's basic data: market, full name,
 * industry, group, establishment and listing dates, and capital amount. A caller fills it with
 * SetContent and then calls ShowContent with a screen rectangle to anchor it to. The close button
 * and loss of activation both call Close, and FormClosing turns a user-reason close into a hide,
 * so one instance can be refilled and shown again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;

namespace QuaraNo {
    public partial class SymbolContent : Form {
        public SymbolContent() {
            InitializeComponent();
        }
        public void ClearContent() {
            labMktName.Text = string.Empty;
            labCompanyName.Text = string.Empty;
            labIndustryName.Text = string.Empty;
            labGroupName.Text = string.Empty;
            labEstablishingDate.Text = string.Empty;
            labListingDate.Text = string.Empty;
            labCapitaAmount.Text = string.Empty;
        }
        public void SetContent(string mkt, string company, string industry, string group, string establishing, string listing, string amount) {
            //市  場  別：
            //公司全名：
            //類        股：
            //集  團  別：
            //設立日期：
            //上市日期：
            //資  本  額：
            HTSColorIndex colorRaise = HTSColorIndex.htsCI_Invalid;
            HTSColorIndex colorFall = HTSColorIndex.htsCI_Invalid;

            // Market codes "1" to "6" each pick a fixed label, and any other code, including an
            // empty string, gets the last label; a null mkt throws here.
            labMktName.Text = mkt.Equals("1") ? "上　市" :
                              mkt.Equals("2") ? "上　櫃" :
                              mkt.Equals("3") ? "權　證" :
                              mkt.Equals("4") ? "興　櫃" :
                              mkt.Equals("5") ? "上市/創新版" :
                              mkt.Equals("6") ? "上櫃/戰略新版" : "其　它";
            labCompanyName.Text = company;
            labIndustryName.Text = industry;
            labGroupName.Text = group;
            // MakeColorValue takes the string by ref, and the rewritten text is what gets
            // displayed; the dates and the capital amount are formatted under different
            // attributes.
            TAxUtility.MakeColorValue(HTSAttribute.htsAttrDateValue, ref colorRaise, ref colorFall, ref establishing);
            labEstablishingDate.Text = establishing;
            TAxUtility.MakeColorValue(HTSAttribute.htsAttrDateValue, ref colorRaise, ref colorFall, ref listing);
            labListingDate.Text = listing;
            TAxUtility.MakeColorValue(HTSAttribute.htsAttrNum0, ref colorRaise, ref colorFall, ref amount);
            // The amount label auto-sizes, so the unit label is moved only after the text is set,
            // to one pixel past its new right edge.
            labCapitaAmount.Text = amount;
            //resize億
            labCAmount2.SetBounds(labCapitaAmount.Right + 1, 0, 0, 0, BoundsSpecified.X);
        }
        /// <summary>
        /// Shows the form first, then places it below rc. It shifts left at the work area's right
        /// edge (left 1700, width 337, right 1920 gives 1583) and moves above rc at the bottom
        /// edge.
        /// </summary>
        public void ShowContent(TAxForm.Rect rc, NativeWindow owner) {
            Show(owner);
            Rectangle rcWorkArea = Screen.GetWorkingArea(new Point(rc.Left, rc.Bottom));
            int left = (rc.Left + this.Width > rcWorkArea.Right) ? rcWorkArea.Right - this.Width : rc.Left;
            int top = (rc.Bottom + this.Height > rcWorkArea.Bottom) ? rc.Top - this.Height : rc.Bottom;
            this.SetBounds(left, top, 0, 0, BoundsSpecified.Location);
        }
        #region 事件處理
        /// <summary>
        /// Cancelling a user-reason close keeps the form and its controls alive, so the next
        /// ShowContent reuses them.
        /// </summary>
        private void SymbolContent_FormClosing(object sender, FormClosingEventArgs e) {
            if (e.CloseReason == CloseReason.UserClosing) {
                e.Cancel = true;
                this.Hide();
            }
        }
        private void btnClose_Click(object sender, EventArgs e) {
            Close();
        }
        private void SymbolContent_Deactivate(object sender, EventArgs e) {
            Close();
        }
        private void btnClose_Paint(object sender, PaintEventArgs e) {
            Point pt1 = new Point(0, 0);
            Point pt2 = new Point(btnClose.DisplayRectangle.Width, btnClose.DisplayRectangle.Height);
            Point pt3 = new Point(btnClose.DisplayRectangle.Width, 0);
            Point pt4 = new Point(0, btnClose.DisplayRectangle.Height);
            Pen pen = new Pen(Color.White, 1);

            e.Graphics.DrawLine(pen, pt1, pt2);
            e.Graphics.DrawLine(pen, pt3, pt4);
            pen.Dispose();
        }
        #endregion
    }
}
