/*
 * Drops down a borderless, topmost list of quantities for a TAxAmount owner. Show(max) fills the
 * list and sizes the window. A click or Enter writes the selected quantity back through SetQty,
 * hides the list and returns focus to the owner. The window is hidden, never closed by the user,
 * so the same instance can be shown again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuaraNo
{
    /// <summary>
    /// 數量選擇視窗 (TAxAmount 的下拉數量)
    /// </summary>
    public class SelQty : Form
    {
        #region 實作事件
        public event SelPrice.eventKillFocus onKillFocus;
        #endregion
        #region 實作欄位
        /// <summary>
        /// The preset quantities; Show lists only those not above the given maximum.
        /// </summary>
        private static readonly decimal[] QtyItems = { 1, 2, 3, 4, 5, 10, 20, 30, 50, 100, 200, 300, 499, 999 };
        private readonly TAxAmount _Owner;
        private readonly ListBox listQty;
        #endregion
        #region 實作建構式
        public SelQty(TAxAmount owner)
        {
            _Owner = owner;

            listQty = new ListBox();
            listQty.BorderStyle = BorderStyle.FixedSingle;
            listQty.Dock = DockStyle.Fill;
            listQty.IntegralHeight = false;
            listQty.Font = owner != null ? owner.Font : Font;
            listQty.Cursor = Cursors.Hand;
            listQty.Click += new EventHandler(listQty_Click);
            listQty.KeyDown += new KeyEventHandler(listQty_KeyDown);

            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            Size = new Size(64, 120);
            Controls.Add(listQty);
            Deactivate += new EventHandler(SelQty_Deactivate);
            FormClosing += new FormClosingEventHandler(SelQty_FormClosing);
        }
        #endregion
        #region 實作方法
        /// <summary>
        /// 依最大數量列出可選數量並顯示
        /// </summary>
        public void Show(decimal max)
        {
            listQty.Items.Clear();
            foreach (decimal qty in QtyItems)
            {
                if (qty <= max)
                    listQty.Items.Add(qty);
            }
            // The maximum itself is appended when it is positive and not a preset. Example: max 25
            // lists 1, 2, 3, 4, 5, 10, 20, 25.
            if (max > 0 && !listQty.Items.Contains(max))
                listQty.Items.Add(max);

            decimal curr = _Owner != null ? _Owner.GetQty() : decimal.Zero;
            // The owner's current quantity is preselected only if it appears in the list; with no
            // owner, zero is looked up.
            listQty.SelectedItem = listQty.Items.Contains(curr) ? (object)curr : null;
            // The height fits every item plus 4 px of border, capped at 240 px, beyond which the
            // list scrolls.
            Height = Math.Min(listQty.ItemHeight * listQty.Items.Count + 4, 240);
            Show();
            listQty.Focus();
        }
        #endregion
        #region 實作事件
        private void SelectQty()
        {
            // Nothing happens without a decimal selection or an owner, so Enter on an empty list
            // leaves the window open.
            if (listQty.SelectedItem is decimal qty && _Owner != null)
            {
                _Owner.SetQty(qty);
                Hide();
                _Owner.SetQtyFocus();
            }
        }

        private void listQty_Click(object sender, EventArgs e)
        {
            SelectQty();
        }

        private void listQty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                SelectQty();
            else if (e.KeyCode == Keys.Escape)
                Hide();
        }

        private void SelQty_Deactivate(object sender, EventArgs e)
        {
            // Losing activation notifies subscribers first, then hides the list.
            onKillFocus?.Invoke();
            Hide();
        }

        private void SelQty_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close is cancelled and turned into Hide; other close reasons go ahead.
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            Hide();
            e.Cancel = true;
        }
        #endregion
    }
}
