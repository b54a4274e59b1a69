/*
 * A detached window that shows a news body. It takes over a RichTextBox supplied by the caller,
 * centres itself on a given point when shown, and hides instead of closing on a user close, so the
 * same window and control can be shown again.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace TX_StockNews
{
    // ///////////////////////////////////////////////////////////////////////
    // 類別 : NewsViewer
    // 說明 : 新聞內容子視窗 (佈局 Top 時, 雙擊新聞清單顯示)
    //        內容顯示於主畫面的 RichTextBox, 關閉時隱藏以便再次顯示
    // ///////////////////////////////////////////////////////////////////////
    public class NewsViewer : Form
    {
        #region 建構子
        /// <summary>
        /// 建構子
        /// </summary>
        /// <param name="title">視窗標題</param>
        /// <param name="content">新聞內容</param>
        public NewsViewer(string title, RichTextBox content)
        {
            Text = title;
            Name = "NewsViewer";
            Size = new Size(640, 480);
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            MinimizeBox = false;

            // Adding the control here moves it out of whatever container held it before. Fill
            // makes it follow the window's size.
            content.Dock = DockStyle.Fill;
            Controls.Add(content);
        }
        #endregion

        /// <summary>
        /// 顯示於主視窗中心點
        /// </summary>
        /// <param name="wnd">主視窗</param>
        /// <param name="pt">主視窗中心點</param>
        public void TxShow(NativeWindow wnd, Point pt)
        {
            Show(wnd);
            // Show runs first so Width and Height are final, and a zero X or Y skips centring. For
            // pt (800,600) and a 640x480 window, the top-left goes to (480,360).
            if (pt.X != 0 && pt.Y != 0)
            {
                pt.X -= Width / 2;
                pt.Y -= Height / 2;
                SetBounds(pt.X, pt.Y, 0, 0, BoundsSpecified.Location);
            }
        }

        /// <summary>
        /// 使用者關閉時只隱藏
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Only a user close is cancelled; closes for other reasons go through and dispose
                // the window.
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }
    }
}
