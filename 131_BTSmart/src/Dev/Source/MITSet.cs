/*
 * Handles events on the market-in-time settings screen. Picking a buy or sell condition, flipping
 * a comparison direction, or changing a threshold goes through ChangeBuyCondition_A,
 * ChangeSellCondition_A or ChangeConditionValue, with "B" or "S" marking the side. Condition picks
 * and stop checkboxes are also pushed to TFlash through SetSettingValue. That push happens only
 * when IsReady is true and TFlash is set, so events raised before then are not sent. Direction
 * buttons keep their state in their own text, "≦" or "≧".
 */
using System;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;
using QuaraNo;

namespace Smart
{
    public partial class MITSet : TAxForm, IFlashMITSetInterface
    {
        ///////////////////////////////////////////////////////////////////////////////////////
        // MARKET IN TIME
        // 매수조건
        private void BTCondIIA_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (BTCondIIA.SelectedItem is TAxComboItem item)
            {
                this.ChangeBuyCondition_A(item.code);

                if (this.IsReady && this.TFlash != null)
                {
                    // The string is built from both buy condition combos and both checkboxes, so
                    // changing the second condition rewrites the whole "BCondMulti" value.
                    this.TFlash.SetSettingValue(TFSetCategory.EQUALIZER, "BCondMulti", this.MakeMultiCondString_A(this.BTCondIA, this.BTCondIIA, this.checkBTCondIA, this.checkBTCondIIA),
                                                        TFSetCategory.TAJ, true);
                }
            }
        }

        // 매도조건
        private void STCondIIA_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (STCondIIA.SelectedItem is TAxComboItem item)
            {
                this.ChangeSellCondition_A(item.code);

                if (this.IsReady && this.TFlash != null)
                {
                    this.TFlash.SetSettingValue(TFSetCategory.EQUALIZER, "SCondMulti", this.MakeMultiCondString_A(this.STCondIA, this.STCondIIA, this.checkSTCondIA, this.checkSTCondIIA), 
                                                        TFSetCategory.TAJ, true);
                }
            }
        }

        private void BTCVolDirIIA_Click(object sender, EventArgs e)
        {
            // The button text is the only place the direction is stored, so each click toggles it
            // between the two symbols.
            BTCVolDirIIA.Text = BTCVolDirIIA.Text.Equals("≦") ? "≧" : "≦";

            if (BTCondIIA.SelectedItem is TAxComboItem item)
            {
                // "≦" is sent as "2" and "≧" as "1". Index 0 is the direction slot, while
                // threshold changes use index 1.
                this.ChangeConditionValue("B", item.code, BTCVolDirIIA.Text.Equals("≦") ? "2" : "1", 0);
            }
        }

        private void BTCVolIIA_ValueChanged(object sender, EventArgs e)
        {
            if (BTCondIIA.SelectedItem is TAxComboItem item)
            {
                this.ChangeConditionValue("B", item.code, BTCVolIIA.Value.ToString(), 1);
            }
        }

        private void STCVolDirIIA_Click(object sender, EventArgs e)
        {
            STCVolDirIIA.Text = STCVolDirIIA.Text.Equals("≦") ? "≧" : "≦";

            if (STCondIIA.SelectedItem is TAxComboItem item)
            {
                this.ChangeConditionValue("S", item.code, STCVolDirIIA.Text.Equals("≦") ? "2" : "1", 0);
            }
        }

        private void STCVolIIA_ValueChanged(object sender, EventArgs e)
        {
            if (STCondIIA.SelectedItem is TAxComboItem item)
            {
                this.ChangeConditionValue("S", item.code, STCVolIIA.Value.ToString(), 1);
            }
        }

        /////////////////////////////////////////////////////////////////
        // 호가수급 매수
        private void BTCSOneVolDirB_Click(object sender, EventArgs e)
        {
            if (sender is TAxButton btn)
            {
                btn.Text = btn.Text.Equals("≦") ? "≧" : "≦";
                // The condition code comes from the button's Tag, so one handler can serve several
                // direction buttons.
                ChangeConditionValue("B", btn.Tag as string, btn.Text.Equals("≦") ? "2" : "1", 0);
            }
        }

        private void BTCSOneVolBB_ValueChanged(object sender, EventArgs e)
        {
            if (sender is System.Windows.Forms.NumericUpDown nc)
            {
                if (nc.Tag is string code)
                {
                    // Only the part after the first '@' is used as the code, so a Tag of "X@C1"
                    // gives "C1". A Tag with no '@' is used whole.
                    int num = code.IndexOf('@');
                    if (num >= 0) code = code.Substring(num + 1);

                    this.ChangeConditionValue("B", code, nc.Value.ToString(), 1);
                }
            }
        }

        //-------------------------------------------------------------
        // 호가수급 매도
        private void STClBOneVolDirB_Click(object sender, EventArgs e)
        {
            if (sender is TAxButton btn)
            {
                btn.Text = btn.Text.Equals("≦") ? "≧" : "≦";
                ChangeConditionValue("S", btn.Tag as string, btn.Text.Equals("≦") ? "2" : "1", 0);
            }
        }

        private void STCBOneVolB_ValueChanged(object sender, EventArgs e)
        {
            if (sender is System.Windows.Forms.NumericUpDown nc)
            {
                if (nc.Tag is string code)
                {
                    int num = code.IndexOf('@');
                    // This matches the buy handler: the prefix before '@' is stripped and the
                    // value is written to index 1 on the sell side.
                    if (num >= 0) code = code.Substring(num + 1);

                    this.ChangeConditionValue("S", code, nc.Value.ToString(), 1);
                }
            }
        }

        #region 공통
        private void FixStop_CheckedChanged(object sender, EventArgs e)
        {
            if (this.IsReady && this.TFlash != null)
            {
                // The setting key is the checkbox's Name and the value is "True" or "False", so
                // renaming the control changes which setting it writes.
                if (sender is CheckBox cbox)
                    this.TFlash.SetSettingValue(TFSetCategory.EQUALIZER, cbox.Name, cbox.Checked.ToString(), TFSetCategory.TAJ, true);
            }
        }
        #endregion

        private void btnInfo_Click(object sender, EventArgs e)
        {
            Info info = new Info();
            // The dialog is owned by the main window, and it is disposed only when it closes with
            // OK.
            if (info.ShowDialog(GetMainScreen().AxisMainWindow) == DialogResult.OK)
            {
                info.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, before the base form
            // cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
