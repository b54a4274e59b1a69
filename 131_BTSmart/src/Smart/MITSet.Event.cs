/*
 * Handles the events of the MIT settings form for the buy and sell sides, in two layouts marked A
 * and B. It paints panel borders, switches pages, and turns each control change into a stored
 * setting. Some handlers write straight to TFlash.SetSettingValue under keys such as "BOPrc",
 * "SOPrc", "BOPTick", "BCondMulti" and "SCondMulti". Others call ChangeConditionValue with a side
 * ("B" or "S"), a condition code and a slot number: 0 for the ≦/≧ direction, 1 for the volume and
 * 3 for the time. Direct TFlash writes happen only while IsReady is true and TFlash is non-null.
 * NumericUpDown Tags follow the form "default@code": text repair reads the part before '@', and
 * condition handlers read the part after it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TorneNex;
using QuaraNo;
using RalvoTia;

namespace Smart
{
    public partial class MITSet : TAxForm, IFlashMITSetInterface
    {
        #region 가격조건설정화면너비조정 ::
        /// <summary>
        /// Rebuilds the sell-side B check state from a comma-separated pair of condition codes. The
        /// first slot accepts "1005", "1011" or "1006" and otherwise falls back to "group1_0". The
        /// second slot accepts "1026" or "1009" and otherwise falls back to "group2_0". For
        /// example, "1011,1009" checks "1011" and then "1009", while a lone "1026" gives "group1_0"
        /// and "group2_0". cond must be non-null, because the boxes are already cleared when Split
        /// runs.
        /// </summary>
        private void SetSellMultiCondValue_B(string cond)
        {
            var checksSell = new List<CheckBox>() { checkSTCVolB, checkSTCSPVolB };
            // All four sell boxes are cleared first, so a selection from an earlier cond cannot
            // survive alongside the new one.
            checkSTCTotVolB.Checked = checkSTCSpeBVolB.Checked = false;
            checksSell.ForEach(c => c.Checked = false);
            var conds = cond.Split(',');
            if (conds != null && conds.Count() > 0) //2군데값이다
            {
                if (conds[0].Equals("1005") || conds[0].Equals("1011") || conds[0].Equals("1006"))
                    SetSellMultiCheck_B(conds[0]);
                else
                    SetSellMultiCheck_B("group1_0");

                // The Length test keeps a one-code string from indexing past the array. Such a
                // string takes the group-two default.
                if (conds.Length > 1 && (conds[1].Equals("1026") || conds[1].Equals("1009")))
                    SetSellMultiCheck_B(conds[1]);
                else
                    SetSellMultiCheck_B("group2_0");
            }
            // Runs after both slots are applied, whatever cond held.
            ResetSellCondition_B();
        }
        private void MITSet_Resize(object sender, EventArgs e)
        {
            // Re-lays out the controls on every resize.
            Alignment();
        }

        private void panelBuy_Paint(object sender, PaintEventArgs e)
        {
            // Redrawn on each paint of the panel, so the border follows its current display
            // rectangle.
            ControlPaint.DrawBorder(e.Graphics, this.panelBuy.DisplayRectangle, Color.FromArgb(255, 111, 136), ButtonBorderStyle.Solid);
        }

        private void panelSell_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.panelSell.DisplayRectangle, Color.FromArgb(78, 184, 248), ButtonBorderStyle.Solid);
        }

        private void panelBOPrcA_Paint(object sender, PaintEventArgs e)
        {
            // Only the top edge of the panel is drawn, from its left X to its Right at the top Y.
            // Senders that are not Panels draw nothing.
            var panel = sender as Panel;
            if (panel != null)
            {
                Pen pen = new Pen(Color.FromArgb(255, 111, 136));
                e.Graphics.DrawLine(pen, panel.DisplayRectangle.X, panel.DisplayRectangle.Y, panel.DisplayRectangle.Right, panel.DisplayRectangle.Y);
                // The pen is created on each paint, so it is disposed here to release its GDI
                // handle.
                pen.Dispose();
            }
        }

        private void panelSOPrcA_Paint(object sender, PaintEventArgs e)
        {
            var panel = sender as Panel;
            if (panel != null)
            {
                Pen pen = new Pen(Color.FromArgb(49, 172, 247));
                e.Graphics.DrawLine(pen, panel.DisplayRectangle.X, panel.DisplayRectangle.Y, panel.DisplayRectangle.Right, panel.DisplayRectangle.Y);

                pen.Dispose();
            }
        }

        private void btnBuySell_Click(object sender, EventArgs e)
        {
            // The button's Tag string names the page to show. Clicks from anything other than a
            // TAxButton are ignored.
            var ctrl = sender as TAxButton;
            if (ctrl != null)
                ChangeSeparatePage(ctrl.Tag as string);
        }

        /// <summary>
        /// Shared by the buy B price radios. CheckedChanged fires for the radio being unchecked as
        /// well, so the Checked test keeps only the newly selected one. The tick box is usable only
        /// while radioBOPrcB is the selection, and the radio's Tag is sent as the "BOPrc" value.
        /// </summary>
        private void radioBuyOPrcB_CheckedChanged(object sender, EventArgs e)
        {
            var radio = sender as RadioButton;
            if (radio != null && radio.Checked)
            {
                udBOPrcTickB.Enabled = radio == radioBOPrcB;

                if (IsReady && TFlash != null)
                    TFlash.SetSettingValue(TFSetCategory.Command, "BOPrc", radio.Tag as string, TFSetCategory.Stock, true);
            }
        }

        /// <summary>
        /// Sell counterpart of the buy B price handler. Only radioSOPrcB enables the sell tick box,
        /// and the radio's Tag becomes "SOPrc".
        /// </summary>
        private void radioSellOPrc_CheckedChanged(object sender, EventArgs e)
        {
            var radio = sender as RadioButton;
            if (radio != null && radio.Checked)
            {
                udSOPrcTickB.Enabled = radio == radioSOPrcB;

                if (IsReady && TFlash != null)
                    TFlash.SetSettingValue(TFSetCategory.Command, "SOPrc", radio.Tag as string, TFSetCategory.Stock, true);
            }
        }

        /// <summary>
        /// In layout A the tick box and the fixed-price combo exclude each other. Choosing the tick
        /// radio enables the tick box, disables the combo, and sends this radio's Tag.
        /// </summary>
        private void radioBOPrcA_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBOPrcA.Checked)
            {
                udBOPrcTickA.Enabled = true;
                comboBOFPrcA.Enabled = false;

                if (IsReady && TFlash != null)
                    TFlash.SetSettingValue(TFSetCategory.Command, "BOPrc", radioBOPrcA.Tag as string, TFSetCategory.Stock, true);
            }
        }

        private void radioSOPrcA_CheckedChanged(object sender, EventArgs e)
        {
            if (radioSOPrcA.Checked)
            {
                udSOPrcTickA.Enabled = true;
                comboSOFPrcA.Enabled = false;

                if (IsReady && TFlash != null)
                    TFlash.SetSettingValue(TFSetCategory.Command, "SOPrc", radioSOPrcA.Tag as string, TFSetCategory.Stock, true);
            }
        }

        /// <summary>
        /// Reverse of the tick radio: the combo becomes active and its selected code is sent. When
        /// no TAxComboItem is selected, "21" is sent instead.
        /// </summary>
        private void radioBOFPrcA_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBOFPrcA.Checked)
            {
                udBOPrcTickA.Enabled = false;
                comboBOFPrcA.Enabled = true;

                if (IsReady && TFlash != null)
                    TFlash.SetSettingValue(TFSetCategory.Command, "BOPrc", comboBOFPrcA.SelectedItem is TAxComboItem item ? item.code : "21", TFSetCategory.Stock, true);
            }
        }

        private void radioSOFPrcA_CheckedChanged(object sender, EventArgs e)
        {
            if (radioSOFPrcA.Checked)
            {
                udSOPrcTickA.Enabled = false;
                comboSOFPrcA.Enabled = true;

                if (IsReady && TFlash != null)
                    TFlash.SetSettingValue(TFSetCategory.Command, "SOPrc", comboSOFPrcA.SelectedItem is TAxComboItem item ? item.code : "21", TFSetCategory.Stock, true);
            }
        }

        /// <summary>
        /// Uses the same "21" fallback as radioBOFPrcA_CheckedChanged, so both paths send the same
        /// value for an empty selection.
        /// </summary>
        private void comboBOFPrcA_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsReady && TFlash != null)
                TFlash.SetSettingValue(TFSetCategory.Command, "BOPrc", comboBOFPrcA.SelectedItem is TAxComboItem item ? item.code : "21", TFSetCategory.Stock, true);
        }

        private void comboSOFPrcA_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsReady && TFlash != null)
                TFlash.SetSettingValue(TFSetCategory.Command, "SOPrc", comboSOFPrcA.SelectedItem is TAxComboItem item ? item.code : "21", TFSetCategory.Stock, true);
        }

        /// <summary>
        /// Sends the tick count as the decimal's string form under "BOPTick". Any NumericUpDown
        /// wired here works, because the sender is used and not a fixed field.
        /// </summary>
        private void udBOPrcTick_ValueChanged(object sender, EventArgs e)
        {
            var ctrl = sender as NumericUpDown;
            if (ctrl != null && IsReady && TFlash != null)
                TFlash.SetSettingValue(TFSetCategory.Command, "BOPTick", ctrl.Value.ToString(), TFSetCategory.Stock, true);
        }

        private void udSOPrcTick_ValueChanged(object sender, EventArgs e)
        {
            var ctrl = sender as NumericUpDown;
            if (ctrl != null && IsReady && TFlash != null)
                TFlash.SetSettingValue(TFSetCategory.Command, "SOPTick", ctrl.Value.ToString(), TFSetCategory.Stock, true);
        }

        /// <summary>
        /// Repairs the text of any NumericUpDown as the user types. Empty text is replaced by a
        /// default, and values outside Minimum..Maximum are clamped. The selection is then placed
        /// so the next keystroke either replaces the text or appends to it.
        /// </summary>
        private void NumericUpDown_TextChanged(object sender, EventArgs e)
        {
            NumericUpDown numericUpDown = sender as NumericUpDown;
            if (numericUpDown != null)
            {
                if (string.IsNullOrEmpty(numericUpDown.Text))
                {
                    // The default comes from the Tag part before '@', so a Tag of "10@1005" gives
                    // "10" and a default of 10. A missing Tag falls back to Minimum. A Tag without
                    // '@' is used whole.
                    decimal def = 0M;
                    var tag = numericUpDown.Tag as string;
                    if (!string.IsNullOrEmpty(tag))
                    {
                        var split = tag.IndexOf('@');
                        if (split >= 0)
                            tag = tag.Substring(0, split);
                    }
                    else
                    {
                        tag = numericUpDown.Minimum.ToString();
                    }

                    def = StringToDecimal(tag);

                    // Setting Value to its current value raises no change and leaves the text
                    // empty, so in that case the text is written directly.
                    if (numericUpDown.Value == def)
                        numericUpDown.Text = def.ToString();
                    else
                        numericUpDown.Value = def;
                    // Selecting all text lets the next typed digit replace the restored default.
                    numericUpDown.Select(0, numericUpDown.Text.Length);
                }
                else
                {
                    if (numericUpDown.DecimalPlaces > 0)
                    {
                        // "0" and "0." are left alone so a fraction such as "0.5" can be typed
                        // without being clamped to Minimum partway through.
                        if (!numericUpDown.Text.Equals("0") && !numericUpDown.Text.Equals("0."))
                        {
                            var value = StringToDecimal(numericUpDown.Text);
                            if (value > numericUpDown.Maximum)
                            {
                                // Same direct-text step as for the empty case: Value already at
                                // Maximum would not refresh the over-range text.
                                if (numericUpDown.Value == numericUpDown.Maximum)
                                    numericUpDown.Text = numericUpDown.Maximum.ToString();
                                else
                                    numericUpDown.Value = numericUpDown.Maximum;
                                numericUpDown.Select(0, numericUpDown.Text.Length);
                            }
                            else if (value < numericUpDown.Minimum)
                            {
                                if (numericUpDown.Value == numericUpDown.Minimum)
                                    numericUpDown.Text = numericUpDown.Minimum.ToString();
                                else
                                    numericUpDown.Value = numericUpDown.Minimum;

                                // Select(start, length) starting at the last character selects
                                // just that character. For example, with Minimum 0.5 and typed
                                // "0.1", the value becomes 0.5 and the final "5" is selected for
                                // overtyping.
                                if (value < 1.0M)
                                    numericUpDown.Select(numericUpDown.Text.Length - 1, numericUpDown.Text.Length);
                                else
                                    numericUpDown.Select(0, numericUpDown.Text.Length);
                            }
                            else
                            {
                                // An in-range entry keeps the caret at the end so typing continues
                                // normally.
                                numericUpDown.Select(numericUpDown.Text.Length, 0);
                            }
                        }
                    }
                    else
                    {
                        // Integer boxes take the same clamping without the fractional cases.
                        var value = StringToDecimal(numericUpDown.Text);
                        if (value > numericUpDown.Maximum)
                        {
                            if (numericUpDown.Value == numericUpDown.Maximum)
                                numericUpDown.Text = numericUpDown.Maximum.ToString();
                            else
                                numericUpDown.Value = numericUpDown.Maximum;
                            numericUpDown.Select(0, numericUpDown.Text.Length);
                        }
                        else if (value < numericUpDown.Minimum)
                        {
                            if (numericUpDown.Value == numericUpDown.Minimum)
                                numericUpDown.Text = numericUpDown.Minimum.ToString();
                            else
                                numericUpDown.Value = numericUpDown.Minimum;

                            numericUpDown.Select(0, numericUpDown.Text.Length);
                        }
                        else
                        {
                            numericUpDown.Select(numericUpDown.Text.Length, 0);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When the first buy condition is "1011", the time box and its label are shown and a row
        /// is laid out under the combo. That row starts at x = 14, and each next control is placed
        /// relative to the Right of the one before it. The label sits 2 px lower than the others.
        /// For any other code the time controls are hidden and the row starts at the combo's Left.
        /// The buy condition is then applied, and both combos with their check boxes are packed
        /// into "BCondMulti".
        /// </summary>
        private void BTCondIA_SelectedIndexChanged(object sender, EventArgs e)
        {
            var combo = BTCondIA.SelectedItem as TAxComboItem;
            if (combo != null)
            {
                if (combo.code.Equals("1011"))
                {
                    BTCTimeIA.Visible = true;
                    labBTCTimeIA.Visible = true;
                    // With BoundsSpecified.Location only X and Y are applied, so the zero width
                    // and height are ignored.
                    BTCTimeIA.SetBounds(14, BTCondIA.Bottom + 2, 0, 0, BoundsSpecified.Location);
                    labBTCTimeIA.SetBounds(BTCTimeIA.Right - 2, BTCondIA.Bottom + 4, 0, 0, BoundsSpecified.Location);
                    BTCVolDirIA.SetBounds(labBTCTimeIA.Right - 2, BTCondIA.Bottom + 2, 0, 0, BoundsSpecified.Location);
                    BTCVolIA.SetBounds(BTCVolDirIA.Right + 1, BTCondIA.Bottom + 2, 0, 0, BoundsSpecified.Location);
                }
                else
                {
                    BTCTimeIA.Visible = false;
                    labBTCTimeIA.Visible = false;
                    BTCVolDirIA.SetBounds(BTCondIA.Left, BTCondIA.Bottom + 2, 0, 0, BoundsSpecified.Location);
                    BTCVolIA.SetBounds(BTCVolDirIA.Right, BTCondIA.Bottom + 2, 0, 0, BoundsSpecified.Location);
                }
                ChangeBuyCondition_A(combo.code);
                if (IsReady && TFlash != null)
                    TFlash.SetSettingValue(TFSetCategory.Command, "BCondMulti",
                        MakeMultiCondString_A(BTCondIA, BTCondIIA, checkBTCondIA, checkBTCondIIA),
                        TFSetCategory.MultiCondition, true);
            }
        }

        /// <summary>
        /// Sell counterpart of BTCondIA_SelectedIndexChanged. The time box starts at x = 6 instead
        /// of 14.
        /// </summary>
        private void STCondIA_SelectedIndexChanged(object sender, EventArgs e)
        {
            var combo = STCondIA.SelectedItem as TAxComboItem;
            if (combo != null)
            {
                if (combo.code.Equals("1011"))
                {
                    STCTimeIA.Visible = true;
                    labSTCTimeIA.Visible = true;
                    STCTimeIA.SetBounds(6, STCondIA.Bottom + 2, 0, 0, BoundsSpecified.Location);
                    labSTCTimeIA.SetBounds(STCTimeIA.Right - 2, STCondIA.Bottom + 4, 0, 0, BoundsSpecified.Location);
                    STCVolDirIA.SetBounds(labSTCTimeIA.Right - 2, STCondIA.Bottom + 2, 0, 0, BoundsSpecified.Location);
                    STCVolIA.SetBounds(STCVolDirIA.Right + 1, STCondIA.Bottom + 2, 0, 0, BoundsSpecified.Location);
                }
                else
                {
                    STCTimeIA.Visible = false;
                    labSTCTimeIA.Visible = false;
                    STCVolDirIA.SetBounds(STCondIA.Left, STCondIA.Bottom + 2, 0, 0, BoundsSpecified.Location);
                    STCVolIA.SetBounds(STCVolDirIA.Right, STCondIA.Bottom + 2, 0, 0, BoundsSpecified.Location);
                }
                ChangeSellCondition_A(combo.code);
                if (IsReady && TFlash != null)
                    TFlash.SetSettingValue(TFSetCategory.Command, "SCondMulti",
                        MakeMultiCondString_A(STCondIA, STCondIIA, checkSTCondIA, checkSTCondIIA),
                        TFSetCategory.MultiCondition, true);
            }
        }

        /// <summary>
        /// Flips the symbol first and then sends the new state: "≦" is sent as "2" and "≧" as "1",
        /// in slot 0. For example, clicking a button that shows "≧" makes it "≦" and sends "2".
        /// Nothing is sent without a selected condition, but the symbol still flips.
        /// </summary>
        private void BTCVolDirIA_Click(object sender, EventArgs e)
        {
            BTCVolDirIA.Text = BTCVolDirIA.Text.Equals("≦") ? "≧" : "≦";
            var combo = BTCondIA.SelectedItem as TAxComboItem;
            if (combo != null)
            {
                ChangeConditionValue("B", combo.code, BTCVolDirIA.Text.Equals("≦") ? "2" : "1", 0);
            }
        }

        private void STCVolDirIA_Click(object sender, EventArgs e)
        {
            STCVolDirIA.Text = STCVolDirIA.Text.Equals("≦") ? "≧" : "≦";
            var combo = STCondIA.SelectedItem as TAxComboItem;
            if (combo != null)
            {
                ChangeConditionValue("S", combo.code, STCVolDirIA.Text.Equals("≦") ? "2" : "1", 0);
            }
        }

        /// <summary>
        /// The volume goes to slot 1 of the condition currently selected in BTCondIA. Nothing is
        /// sent when no TAxComboItem is selected.
        /// </summary>
        private void BTCVolIA_ValueChanged(object sender, EventArgs e)
        {
            var combo = BTCondIA.SelectedItem as TAxComboItem;
            if (combo != null)
            {
                ChangeConditionValue("B", combo.code, BTCVolIA.Value.ToString(), 1);
            }
        }

        private void STCVolIA_ValueChanged(object sender, EventArgs e)
        {
            var combo = STCondIA.SelectedItem as TAxComboItem;
            if (combo != null)
            {
                ChangeConditionValue("S", combo.code, STCVolIA.Value.ToString(), 1);
            }
        }
        /// <summary>
        /// Layouts A and B share SetBuyPriceDirXml. The sender combo decides which control is read.
        /// </summary>
        private void BPriceDirA_SelectedIndexChanged(object sender, EventArgs e)
        {
            var combo = sender as TAxComboBox;
            if (combo != null)
                SetBuyPriceDirXml(combo);
        }

        private void SPriceDirA_SelectedIndexChanged(object sender, EventArgs e)
        {
            var combo = sender as TAxComboBox;
            if (combo != null)
                SetSellPriceDirXml(combo);
        }

        /// <summary>
        /// The time goes to slot 3, matching the "1011" row layout that shows BTCTimeIA.
        /// </summary>
        private void BTCTimeIA_ValueChanged(object sender, EventArgs e)
        {
            var combo = BTCondIA.SelectedItem as TAxComboItem;
            if (combo != null)
            {
                ChangeConditionValue("B", combo.code, BTCTimeIA.Value.ToString(), 3);
            }
        }

        private void STCTimeIA_ValueChanged(object sender, EventArgs e)
        {
            var combo = STCondIA.SelectedItem as TAxComboItem;
            if (combo != null)
            {
                ChangeConditionValue("S", combo.code, STCTimeIA.Value.ToString(), 3);
            }
        }

        /// <summary>
        /// Writes the quick-quantity button's parsed Text into the buy volume box, with the Tag's
        /// parsed value given as the second argument. Assigning a Value outside the box's
        /// Minimum..Maximum throws ArgumentOutOfRangeException, and a changed Value raises
        /// ValueChanged.
        /// </summary>
        private void TBQty_Click(object sender, EventArgs e)
        {
            var btn = sender as TAxButton;
            if (btn != null)
                BTCVolIA.Value = StringToDecimal(btn.Text, StringToDecimal(btn.Tag as string));
        }

        private void TSQty_Click(object sender, EventArgs e)
        {
            var btn = sender as TAxButton;
            if (btn != null)
                STCVolIA.Value = StringToDecimal(btn.Text, StringToDecimal(btn.Tag as string));
        }

        /// <summary>
        /// Passes the sender on even if it is not a CheckBox, in which case ChangeBuyCondition_B
        /// receives null.
        /// </summary>
        private void BTConditionB_CheckedChanged(object sender, EventArgs e)
        {
            ChangeBuyCondition_B(sender as CheckBox);
        }

        private void STConditionB_CheckedChanged(object sender, EventArgs e)
        {
            ChangeSellCondition_B(sender as CheckBox);
        }

        /// <summary>
        /// In layout B each direction button holds its condition code directly in Tag, unlike
        /// layout A, which reads the code from the combo.
        /// </summary>
        private void BTCVolDirB_Click(object sender, EventArgs e)
        {
            var btn = sender as TAxButton;
            if (btn != null)
            {
                btn.Text = btn.Text.Equals("≦") ? "≧" : "≦";
                ChangeConditionValue("B", btn.Tag as string, btn.Text.Equals("≦") ? "2" : "1", 0);
            }
        }

        /// <summary>
        /// Takes the condition code from the Tag part after '@'. This is the opposite half from the
        /// one NumericUpDown_TextChanged uses, so "100@1005" yields "1005" here. A Tag without '@'
        /// is used whole, and a null Tag sends nothing.
        /// </summary>
        private void BTCVolB_ValueChanged(object sender, EventArgs e)
        {
            var ctrl = sender as NumericUpDown;
            if (ctrl != null)
            {
                var tag = ctrl.Tag as string;
                if (tag != null)
                {
                    var split = tag.IndexOf('@');
                    if (split >= 0)
                        tag = tag.Substring(split + 1);
                    ChangeConditionValue("B", tag, ctrl.Value.ToString(), 1);
                }
            }
        }
        private void BPriceDirB_SelectedIndexChanged(object sender, EventArgs e)
        {
            var combo = sender as TAxComboBox;
            if (combo != null)
                SetBuyPriceDirXml(combo);
        }

        private void STCVolDirB_Click(object sender, EventArgs e)
        {
            var btn = sender as TAxButton;
            if (btn != null)
            {
                btn.Text = btn.Text.Equals("≦") ? "≧" : "≦";
                ChangeConditionValue("S", btn.Tag as string, btn.Text.Equals("≦") ? "2" : "1", 0);
            }
        }

        /// <summary>
        /// Sell counterpart of BTCVolB_ValueChanged, sending slot 1 under side "S".
        /// </summary>
        private void STCVolB_ValueChanged(object sender, EventArgs e)
        {
            var ctrl = sender as NumericUpDown;
            if (ctrl != null)
            {
                var tag = ctrl.Tag as string;
                if (tag != null)
                {
                    var split = tag.IndexOf('@');
                    if (split >= 0)
                        tag = tag.Substring(split + 1);
                    ChangeConditionValue("S", tag, ctrl.Value.ToString(), 1);
                }
            }
        }

        private void SPriceDirB_SelectedIndexChanged(object sender, EventArgs e)
        {
            var combo = sender as TAxComboBox;
            if (combo != null)
                SetSellPriceDirXml(combo);
        }

        /// <summary>
        /// The setting key is the check box's Name and the value is "True" or "False", so renaming
        /// the control changes the stored key.
        /// </summary>
        private void DelBuySellOrd_CheckedChanged(object sender, EventArgs e)
        {
            var chkBox = sender as CheckBox;
            if (chkBox != null && IsReady && TFlash != null)
                TFlash.SetSettingValue(TFSetCategory.Command, chkBox.Name, chkBox.Checked.ToString(), TFSetCategory.Stock, true);
        }

        /// <summary>
        /// This time box always belongs to condition "1011", so its code is fixed rather than read
        /// from a Tag.
        /// </summary>
        private void STCSPVolTimeB_ValueChanged(object sender, EventArgs e)
        {
            ChangeConditionValue("S", "1011", STCSPVolTimeB.Value.ToString(), 3);
        }

        private void STCSPVolDirB_Click(object sender, EventArgs e)
        {
            var btn = sender as TAxButton;
            if (btn != null)
            {
                btn.Text = btn.Text.Equals("≦") ? "≧" : "≦";
                ChangeConditionValue("S", btn.Tag as string, btn.Text.Equals("≦") ? "2" : "1", 0);
            }
        }

        /// <summary>
        /// Same Tag split as the other B volume handlers, after '@', for the sell special-volume
        /// box.
        /// </summary>
        private void STCSPVolB_ValueChanged(object sender, EventArgs e)
        {
            var ctrl = sender as NumericUpDown;
            if (ctrl != null)
            {
                var tag = ctrl.Tag as string;
                if (tag != null)
                {
                    var split = tag.IndexOf('@');
                    if (split >= 0)
                        tag = tag.Substring(split + 1);
                    ChangeConditionValue("S", tag, ctrl.Value.ToString(), 1);
                }
            }
        }

        /// <summary>
        /// Buy counterpart of STCSPVolTimeB_ValueChanged, fixed to "1011" in slot 3.
        /// </summary>
        private void BTCSPVolTimeB_ValueChanged(object sender, EventArgs e)
        {
            ChangeConditionValue("B", "1011", BTCSPVolTimeB.Value.ToString(), 3);
        }

        private void BTCSPVolDirB_Click(object sender, EventArgs e)
        {
            var btn = sender as TAxButton;
            if (btn != null)
            {
                btn.Text = btn.Text.Equals("≦") ? "≧" : "≦";
                ChangeConditionValue("B", btn.Tag as string, btn.Text.Equals("≦") ? "2" : "1", 0);
            }
        }

        private void BTCSPVolB_ValueChanged(object sender, EventArgs e)
        {
            var ctrl = sender as NumericUpDown;
            if (ctrl != null)
            {
                var tag = ctrl.Tag as string;
                if (tag != null)
                {
                    var split = tag.IndexOf('@');
                    if (split >= 0)
                        tag = tag.Substring(split + 1);
                    ChangeConditionValue("B", tag, ctrl.Value.ToString(), 1);
                }
            }
        }

        /// <summary>
        /// Layouts A and B share one price writer per side. Only the sender combo differs.
        /// </summary>
        private void SPriceA_SelectedIndexChanged(object sender, EventArgs e)
        {
            var combo = sender as TAxComboBox;
            if (combo != null)
                SetSellPriceXml(combo);
        }

        private void BPriceA_SelectedIndexChanged(object sender, EventArgs e)
        {
            var combo = sender as TAxComboBox;
            if (combo != null)
                SetBuyPriceXml(combo);
        }

        private void SPriceB_SelectedIndexChanged(object sender, EventArgs e)
        {
            var combo = sender as TAxComboBox;
            if (combo != null)
                SetSellPriceXml(combo);
        }

        private void BPriceB_SelectedIndexChanged(object sender, EventArgs e)
        {
            var combo = sender as TAxComboBox;
            if (combo != null)
                SetBuyPriceXml(combo);
        }

        /// <summary>
        /// Sends the check state as "True" or "False" under the fixed key "HLmtLock".
        /// </summary>
        private void HLmtLock_CheckedChanged(object sender, EventArgs e)
        {
            var chkBox = sender as CheckBox;
            if (chkBox != null && IsReady && TFlash != null)
                TFlash.SetSettingValue(TFSetCategory.Command, "HLmtLock", chkBox.Checked.ToString(), TFSetCategory.Stock, true);
        }

        private void LLmtLock_CheckedChanged(object sender, EventArgs e)
        {
            var chkBox = sender as CheckBox;
            if (chkBox != null && IsReady && TFlash != null)
                TFlash.SetSettingValue(TFSetCategory.Command, "LLmtLock", chkBox.Checked.ToString(), TFSetCategory.Stock, true);
        }

        /// <summary>
        /// Enables the first buy condition row with its check box. The shared price combo and its
        /// direction stay enabled while either buy condition is checked, so unchecking one of two
        /// leaves them active. "BCondMulti" is then rebuilt from both rows.
        /// </summary>
        private void checkBTCondIA_CheckedChanged(object sender, EventArgs e)
        {
            BTCondIA.Enabled = checkBTCondIA.Checked;
            BTCVolDirIA.Enabled = checkBTCondIA.Checked;
            BTCVolIA.Enabled = checkBTCondIA.Checked;
            BTCTimeIA.Enabled = checkBTCondIA.Checked;
            BPriceA.Enabled = checkBTCondIA.Checked || checkBTCondIIA.Checked;
            BPriceDirA.Enabled = checkBTCondIA.Checked || checkBTCondIIA.Checked;
            if (IsReady && TFlash != null)
                TFlash.SetSettingValue(TFSetCategory.Command, "BCondMulti", MakeMultiCondString_A(BTCondIA, BTCondIIA, checkBTCondIA, checkBTCondIIA), TFSetCategory.MultiCondition, true);
        }

        /// <summary>
        /// Second-row counterpart of checkBTCondIA_CheckedChanged. This row has no time box to
        /// toggle.
        /// </summary>
        private void checkBTCondIIA_CheckedChanged(object sender, EventArgs e)
        {
            BTCondIIA.Enabled = checkBTCondIIA.Checked;
            BTCVolDirIIA.Enabled = checkBTCondIIA.Checked;
            BTCVolIIA.Enabled = checkBTCondIIA.Checked;
            BPriceA.Enabled = checkBTCondIA.Checked || checkBTCondIIA.Checked;
            BPriceDirA.Enabled = checkBTCondIA.Checked || checkBTCondIIA.Checked;
            if (IsReady && TFlash != null)
                TFlash.SetSettingValue(TFSetCategory.Command, "BCondMulti", MakeMultiCondString_A(BTCondIA, BTCondIIA, checkBTCondIA, checkBTCondIIA), TFSetCategory.MultiCondition, true);
        }

        /// <summary>
        /// Sell counterpart of checkBTCondIA_CheckedChanged, with the same "either row checked"
        /// rule for SPriceA and SPriceDirA, rebuilding "SCondMulti".
        /// </summary>
        private void checkSTCondIA_CheckedChanged(object sender, EventArgs e)
        {
            STCondIA.Enabled = checkSTCondIA.Checked;
            STCVolDirIA.Enabled = checkSTCondIA.Checked;
            STCVolIA.Enabled = checkSTCondIA.Checked;
            STCTimeIA.Enabled = checkSTCondIA.Checked;
            SPriceA.Enabled = checkSTCondIA.Checked || checkSTCondIIA.Checked;
            SPriceDirA.Enabled = checkSTCondIA.Checked || checkSTCondIIA.Checked;
            if (IsReady && TFlash != null)
                TFlash.SetSettingValue(TFSetCategory.Command, "SCondMulti", MakeMultiCondString_A(STCondIA, STCondIIA, checkSTCondIA, checkSTCondIIA), TFSetCategory.MultiCondition, true);
        }

        /// <summary>
        /// Enables the second sell row and rebuilds "SCondMulti" from both rows.
        /// </summary>
        private void checkSTCondIIA_CheckedChanged(object sender, EventArgs e)
        {
            STCondIIA.Enabled = checkSTCondIIA.Checked;
            STCVolDirIIA.Enabled = checkSTCondIIA.Checked;
            STCVolIIA.Enabled = checkSTCondIIA.Checked;
            SPriceA.Enabled = checkSTCondIA.Checked || checkSTCondIIA.Checked;
            SPriceDirA.Enabled = checkSTCondIA.Checked || checkSTCondIIA.Checked;
            if (IsReady && TFlash != null)
                TFlash.SetSettingValue(TFSetCategory.Command, "SCondMulti", MakeMultiCondString_A(STCondIA, STCondIIA, checkSTCondIA, checkSTCondIIA), TFSetCategory.MultiCondition, true);
        }
        #endregion 가격조건설정화면너비조정 ..
    }
}
