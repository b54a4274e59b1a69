/*
 * Event handlers for the SFContainer form. They keep NumericUpDown text inside its bounds, open
 * chart and other views for the current symbol, and move focus when the activation timer fires.
 * They also format cost cells in the grid while the user types, toggle the top-most and order-lock
 * buttons, and release designer components. The order-lock state is stored as a flag bit in
 * Flash.AdvanceFunction, and the start focus position is read from Flash settings.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TorneNex;
using QuaraNo;
using RalvoTia;

namespace TX_SFC
{
    public partial class SFContainer : TAxForm
    {
        #region numeric updown auto set data

        /// <summary>
        /// Applies the Minimum and Maximum bounds while the user is still typing. When Value
        /// already equals the bound, Text is written directly; otherwise Value is reassigned. The
        /// whole text is then selected, so the next keystroke replaces it.
        /// </summary>
        private void NumericUpDown_TextChanged(object sender, EventArgs e)
        {
            if (sender is NumericUpDown valueControl)
            {
                decimal value;

                if (string.IsNullOrEmpty(valueControl.Text))
                {
                    if (valueControl.Value == valueControl.Minimum) valueControl.Text = valueControl.Minimum.ToString();
                    else valueControl.Value = valueControl.Minimum;
                    valueControl.Select(0, valueControl.Text.Length);
                    return;
                }

                try
                {
                    value = Convert.ToDecimal(valueControl.Text);
                }
                catch
                {
                    // Text that cannot be parsed is treated as 1. For example, with Minimum 5 it
                    // is raised to 5; with Minimum 0 it is left as typed.
                    value = 1;
                }

                if (value > valueControl.Maximum)
                {
                    if (valueControl.Value == valueControl.Maximum) valueControl.Text = valueControl.Maximum.ToString();
                    else valueControl.Value = valueControl.Maximum;
                    valueControl.Select(0, valueControl.Text.Length);
                    return;
                }

                if (value < valueControl.Minimum)
                {
                    if (valueControl.Value == valueControl.Minimum) valueControl.Text = valueControl.Minimum.ToString();
                    else valueControl.Value = valueControl.Minimum;
                    valueControl.Select(0, valueControl.Text.Length);
                    return;
                }

                // In-range values are left for the control to commit itself.
                return;
            }
        }

        #endregion numeric updown auto set data

        #region 我的最愛

        private void btnHawkeye_Click(object sender, EventArgs e)
        {
            base.CreateView(userWHtype.wUser, "TS354200", "/t/s/p5");
        }

        #endregion 我的最愛

        private void FuncSmart_Click(object sender, EventArgs e)
        {
            ChangeSmartFunction(sender as TAxButton);
        }

        #region 下單檔

        private void timerActive_Tick(object sender, EventArgs e)
        {
            timerActive.Enabled = false;
            // Focus moves only when the buddy window does not hold it. The "StartFocusPos" setting
            // defaults to "Symbol". For any other value, an already focused symbol box has its
            // text selected.
            if (!IsBuddyFocused())
            {
                string value = Flash.GetSettingValue(TFSetCategory.wPrimary, "StartFocusPos", "Symbol", TFSetCategory.wLocal);
                if (value.Equals("Symbol")) comboSymb.Focus();
                else if (value.Equals("Qty")) axQty.SetQtyFocus();
                else if (comboSymb.Focused) comboSymb.SelectAll();
            }
        }

        private void btnChart_Click(object sender, EventArgs e)
        {
            if (AxisCode != null)
            {
                NrmCode nc = AxisCode.CommNrmCode(comboSymb.Text, SymbMarket.Taiwan);
                if (nc != null)
                {
                    // Builds the view config from "/t/s/p5/d", the Taiwan market sync id, a tab,
                    // the normalized code and a newline.
                    string config = string.Format("/t/s/p5/d{0}\t{1}\n", TAxUtility.MarketToSyncId(SymbMarket.Taiwan), nc.Code);
                    CreateView(userWHtype.wUser, "TS010500", config);
                }
            }
        }

        private void tbCost_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Each handler is removed before it is added. This keeps a handler from being attached
            // twice when the same editing control is shown again.
            e.Control.KeyPress -= new KeyPressEventHandler(Control_KeyPress);
            e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPress);
            e.Control.TextChanged -= new EventHandler(Control_TextChanged);
            e.Control.TextChanged += new EventHandler(Control_TextChanged);
        }

        private void Control_TextChanged(object sender, System.EventArgs e)
        {
            if (sender is DataGridViewTextBoxEditingControl txbox)
            {
                // Commas are stripped and the value is re-formatted with C60Precision. The caret
                // is then moved to the end, and the formatted text is passed to CalcQtyCost.
                string cost = txbox.Text.Replace(",", string.Empty);
                TAxUtility.MakeCommaValue(HTSAttribute.C60Precision, ref cost);
                txbox.Text = cost;
                txbox.SelectionStart = txbox.Text.Length;

                CalcQtyCost(txbox.Text);

            }
        }

        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks printable ASCII except the digits 48 to 57, so characters such as '.', '-'
            // and letters are rejected. Control keys below space, such as backspace, and
            // characters above 126 pass through.
            if ((e.KeyChar >= ' ' && e.KeyChar <= 47) || (e.KeyChar >= 58 && e.KeyChar <= 126))
            {
                e.Handled = true;
            }
        }

        private void cbZoneMsgTop_CheckedChanged(object sender, EventArgs e)
        {
            ShowMessageLine();
        }

        private void cbZoneQtySeparate_CheckedChanged(object sender, EventArgs e)
        {
            ShowSellQty();
        }

        #endregion 下單檔

        #region 最上層報價功能
        private void btnTop_Click(object sender, EventArgs e)
        {
            // Flips the button state and broadcasts the new value.
            btnTop.SelectedEx = !btnTop.SelectedEx;
            base.TxMessageBroadcast("KGIAPP.TOP.MOST", btnTop.SelectedEx);
        }

        private void btnLock_Click(object sender, EventArgs e)
        {
            // bLock is true when the LockOrder bit is currently clear, so each click toggles the
            // bit. The button colors, its text and labTopMsg follow the new state.
            bool bLock = !((Flash.AdvanceFunction & AdvanceFunc.LockOrder) == AdvanceFunc.LockOrder);
            if(bLock) Flash.AdvanceFunction |= AdvanceFunc.LockOrder;
            else Flash.AdvanceFunction &= ~AdvanceFunc.LockOrder;
            btnLock.Text = bLock ? "啟" : "鎖";
            btnLock.SelectedBackColor = bLock ? Color.FromArgb(255, 100, 100) : Color.FromArgb(0, 180, 0);
            btnLock.BackColor = bLock ? Color.FromArgb(255, 125, 125) : Color.FromArgb(0, 200, 0);
            btnLock.ForeColor = bLock ? Color.FromArgb(200, 0, 0) : Color.FromArgb(0, 60, 0);
            labTopMsg.Visible = bLock;

            base.TraceLog($"下單鎖[{btnLock.Text}]");
        }

        #endregion


        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">Managed 資源若應該被處置則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed on explicit disposal, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
