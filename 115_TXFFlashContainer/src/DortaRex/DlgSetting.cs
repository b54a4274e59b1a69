/*
 * Event handlers and page routines of a settings dialog. They read option controls, keep dependent
 * controls enabled or disabled in step, filter numeric input, repaint the quotation preview and
 * write the chosen values back on OK. Loading fills the order, quotation, hot-key and MIT order
 * pages and only then sets IsReady. The preview handlers check IsReady, so filling controls does
 * not trigger style changes or repaints. OK saves every page, writes the document once if any page
 * changed, and then acts on the Dirty flags collected while saving. The hot-key grid edits its
 * parameter column through the numHKParam control laid over the clicked cell.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;
using QuaraNo;

namespace RALTEVEL
{
    internal partial class DlgSetting : Form
    {
        /// <summary>
        /// When NumericValidating rejects the text, the box is rewritten with the value it hands
        /// back and the text is selected so the next keystroke replaces it. Writing a different
        /// Text raises this handler again, so the rewritten value is checked once more.
        /// </summary>
        private void Qty_TextChanged(object sender, EventArgs e)
        {
            var thebox = sender as TextBox;
            int value;
            if (thebox != null && NumericValidating(thebox.Text, 9999, 1, out value) == false)
            {
                thebox.Text = value.ToString();
                thebox.SelectAll();
            }
        }

        /// <summary>
        /// The icon alignment and detail options follow the ODtlDel check box, so they can only be
        /// changed while it is checked.
        /// </summary>
        private void ODtlDel_CheckedChanged(object sender, EventArgs e)
        {
            ODIconLeftAlign.Enabled = ODtlDel.Checked;
            RptDtl.Enabled = ODtlDel.Checked;
        }

        /// <summary>
        /// RClickCurrCenter and RClickDelBS exclude each other: checking one clears the other.
        /// Clearing raises the other box's handler, but its condition is then false, so the pair
        /// does not loop.
        /// </summary>
        private void RClickCurrCenter_CheckedChanged(object sender, EventArgs e)
        {
            if (RClickDelBS.Checked && RClickCurrCenter.Checked)
            {
                RClickDelBS.Checked = false;
            }
        }

        /// <summary>
        /// Mirror of RClickCurrCenter_CheckedChanged with the roles swapped.
        /// </summary>
        private void RClickDelBS_CheckedChanged(object sender, EventArgs e)
        {
            if (RClickDelBS.Checked && RClickCurrCenter.Checked)
            {
                RClickCurrCenter.Checked = false;
            }
        }

        private void DefOQty_CheckedChanged(object sender, EventArgs e)
        {
            DefOQtyVal.Enabled = DefOQty.Checked;
        }

        /// <summary>
        /// Blocks every printable ASCII character except the digits, because ' ' to '/' and ':' to
        /// '~' cover all of them but '0' to '9'. Control keys below ' ', such as backspace (8), and
        /// characters above '~' are let through. For example '7' passes while '-', '.' and 'a' are
        /// swallowed.
        /// </summary>
        private void Numeric_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= ' ' && e.KeyChar <= '/') || (e.KeyChar >= ':' && e.KeyChar <= '~'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// SaveOrder gates the whole save. When it returns false, nothing from the other pages is
        /// written and the dialog stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            bool save;
            if (SaveOrder(out save))
            {
                // Each save is stored in its own variable before the test, so every page is saved.
                // Folding them into one || expression would skip the later saves once an earlier
                // one returned true.
                var flag = SaveQuotation();
                var hot = SaveHotKeys();
                var mit = SaveMITOrder();

                // The document is written once, no matter how many pages changed.
                if (save || flag || hot || mit)
                {
                    Own.SaveTFDoc();
                }

                #region #Dirty

                // Only the first flag that is set among PriceShown, QuotStyle and BAVolBar is
                // acted on, in that order. The flags after this chain are checked independently.
                // Example: with QuotStyle and RptShown both set, Reorganize(6) and then
                // Reorganize(7) run.
                if (Dirty.HasFlag(DirtyFlag.PriceShown))
                {
                    Flash.Reorganize(0);
                }
                else if (Dirty.HasFlag(DirtyFlag.QuotStyle))
                {
                    Flash.Reorganize(6);
                }
                else if (Dirty.HasFlag(DirtyFlag.BAVolBar))
                {
                    Flash.Reorganize(8);
                }
                if (Dirty.HasFlag(DirtyFlag.RptShown))
                {
                    Flash.Reorganize(7);
                }
                if (Dirty.HasFlag(DirtyFlag.OperationButton))
                {
                    Flash.Reorganize(2);
                }
                if (Dirty.HasFlag(DirtyFlag.Qty))
                {
                    Own.ChangeOrdQtyTex();
                }
                if (Dirty.HasFlag(DirtyFlag.QSDIY))
                {
                    Own.ChangeDisplayPalette();
                }
                if (Dirty.HasFlag(DirtyFlag.RTS))
                {
                    Own.ChangeQuotation(true);
                }
                if (Dirty.HasFlag(DirtyFlag.MITQty))
                {
                    Own.ChangeMITQtyTex();
                }
                #endregion
            }
            else
            {
                this.DialogResult = DialogResult.None;          // 对话框继续
            }
        }

        private void DlgSetting_Load(object sender, EventArgs e)
        {
            OrderPageInitialize();
            QuotationPageInitialize();
            HotKeysPageInitialize();
            MITOrderPageInitialize();

            IsReady = true;
        }

        #region QuotStyle PageInitialize

        private void QuotColor_Click(object sender, EventArgs e)
        {
            // If the sender is not a TAxButton, null is passed on.
            ChangeQuotationColor(sender as TAxButton);
        }

        private void WholeStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored while loading; otherwise the selected item's code picks the style, and a
            // null selection does nothing.
            if (IsReady)
            {
                TAxComboItem item = ((TAxComboBox)this.WholeStyle).SelectedItem as TAxComboItem;
                if (item != null)
                {
                    ChangeQuotationStyle(item.code);
                }
            }
        }

        /// <summary>
        ///  重置功能
        /// </summary>
        private void btnRecovery_Click(object sender, EventArgs e)
        {
            // The reset applies the currently selected style code again through
            // ChangeQuotationStyle, the same call that WholeStyle_SelectedIndexChanged makes.
            if (IsReady)
            {
                TAxComboItem item = ((TAxComboBox)this.WholeStyle).SelectedItem as TAxComboItem;
                if (item != null)
                {
                    ChangeQuotationStyle(item.code);
                }
            }
        }

        /// <summary>
        ///  當前價格顏色方式標注
        /// </summary>
        private void TagCurr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The option is not applied here; Quot is only marked for repainting. The same
            // IsReady-guarded pattern is used by the other preview options below.
            if (IsReady)
            {
                Quot.Invalidate();
            }
        }

        /// <summary>
        ///  申买价、申卖价樓價格顏色
        /// </summary>
        private void TagPrc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsReady)
            {
                Quot.Invalidate();
            }
        }

        /// <summary>
        ///  未成交價格標識方式
        /// </summary>
        private void FillPrc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsReady)
            {
                Quot.Invalidate();
            }
        }

        /// <summary>
        ///  均價顏色標注
        /// </summary>
        private void TagAvgPrc_CheckedChanged(object sender, EventArgs e)
        {
            if (IsReady)
            {
                Quot.Invalidate();
            }
        }

        /// <summary>
        ///  報價欄背景F1和F2的不同
        /// </summary>
        private void BA1Bg_CheckedChanged(object sender, EventArgs e)
        {
            if (IsReady)
            {
                Quot.Invalidate();
            }
        }

        /// <summary>
        ///  申买申卖包括數量欄
        /// </summary>
        private void BAVolBar_CheckedChanged(object sender, EventArgs e)
        {
            if (IsReady)
            {
                Quot.Invalidate();
            }
        }

        /// <summary>
        ///  五檔報價點擊滑掠
        /// </summary>
        private void TagClickPrc_CheckedChanged(object sender, EventArgs e)
        {
            if (IsReady)
            {
                Quot.Invalidate();
            }
        }

        /// <summary>
        ///  报价区显示选项： 伸缩行 有无绿色
        /// </summary>
        private void QSDIY_CheckedChanged(object sender, EventArgs e)
        {
            // The colour group box is usable only while QSDIY is checked.
            this.gbQuotColor.Enabled = QSDIY.Checked;
        }

        /// <summary>
        /// 报价区左上角Logo位置显示文言
        /// </summary>
        private void QuotHead_Paint(object sender, PaintEventArgs e)
        {
            // Painting is delegated to PaintHeadLabel with the sender as the control; a sender
            // that is not a Control passes null.
            PaintHeadLabel(sender as Control, e.Graphics);
        }

        /// <summary>
        /// 明细显示选项
        /// </summary>
        private void RptShown_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Example: "RptOD" enables both DealAllShown and RptTagByDeal, "RptOOD" enables only
            // RptTagByDeal, and any other code disables both. A null selection leaves them as they
            // were.
            TAxComboItem item = RptShown.SelectedItem as TAxComboItem;
            if (item != null)
            {
                DealAllShown.Enabled = item.code.Equals("RptOD");
                RptTagByDeal.Enabled = item.code.Equals("RptOD") || item.code.Equals("RptOOD");
            }
        }

        /// <summary>
        /// 报价中境外市场价格方式设定
        /// </summary>
        private void PrcExt_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With an empty selection, the null-conditional compares null to "PrcRate", which
            // disables the rate base.
            PrcRateBase.Enabled = String.Equals((PrcExt.SelectedItem as TAxComboItem)?.code, "PrcRate");
            labRateBase.Enabled = PrcRateBase.Enabled;
            // RBDIYVal depends on PrcRateBase.Enabled, and changing Enabled does not raise
            // SelectedIndexChanged, so that handler is called directly. It uses neither argument,
            // so passing nulls works.
            PrcRateBase_SelectedIndexChanged(null, null);
        }

        private void PrcRateBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            {
                // Both conditions are needed: a disabled PrcRateBase keeps the custom value box
                // disabled even while "DIY" is still selected.
                RBDIYVal.Enabled = PrcRateBase.Enabled && (PrcRateBase.SelectedItem as TAxComboItem)?.code == "DIY";
            }
        }

        #endregion

        #region HotKeys PageInitialize

        #region HotKeys Events

        private void gridHKeys_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, which is skipped. The editor is shown only for
            // the parameter column and only when HotKeyParamNumericUpDown accepts the row.
            if ((e.RowIndex >= 0) && (e.ColumnIndex == colParam.Index) && (HotKeyParamNumericUpDown(this.gridHKeys.Rows[e.RowIndex])))
            {
                var oRectangle = this.gridHKeys.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // Only X, Y and Width are applied, so the 0 passed as height is ignored and the
                // control keeps its own height.
                this.numHKParam.SetBounds(oRectangle.Left, oRectangle.Top, oRectangle.Width, 0, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Width);
                // Focus is taken so that the later loss of focus ends the editing through
                // NumericUpDownHKParam_LostFocus.
                this.numHKParam.Focus();
            }
        }

        private void gridHKeys_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The hand cursor marks only the parameter cell of the row whose name cell holds
            // "OrdQty". string.Equals(object) returns false for a null or non-string value.
            if ((e.RowIndex >= 0) && (e.ColumnIndex == colParam.Index) && ("OrdQty".Equals(this.gridHKeys.Rows[e.RowIndex].Cells[colName.Name].Value)))
            {
                this.gridHKeys.Cursor = Cursors.Hand;
            }
        }

        private void gridHKeys_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Resets on leaving any cell, not only the cells marked with the hand.
            this.gridHKeys.Cursor = Cursors.Default;
        }

        private void gridHKeys_CurrentCellChanged(object sender, EventArgs e)
        {
            if (this.gridHKeys.CurrentRow != null)
            {
                // The row's Tag carries the explanation text. A Tag that is not a string gives
                // null, which the text box shows as empty.
                this.HKeyComment.Text = this.gridHKeys.CurrentRow.Tag as string;
            }
        }

        /// <summary>
        /// The return value decides whether the manual change goes through. The check column is
        /// validated by one HotKeyValidate overload, the combine and hot-key columns by the other,
        /// and any other column gets true without a check.
        /// </summary>
        private bool gridHKeys_onValueManualChanging(TAxGridExCommonCell sender, object newValue)
        {
            if (sender.ColumnIndex == colCheck.Index)
            {
                return this.HotKeyValidate(sender as TAxGridExCheckBoxCell);
            }

            if ((sender.ColumnIndex == colCombine.Index) || (sender.ColumnIndex == colHot.Index))
            {

                return this.HotKeyValidate(sender, newValue as string);
            }

            return true;
        }

        private void gridHKeys_Scroll(object sender, ScrollEventArgs e)
        {
            // The overlaid editor was placed at the cell's position when it was clicked. Scrolling
            // moves the cell away from it, so editing is ended.
            EndHotKeyParamNumericUpDown();
        }

        private void numHKParam_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the minus sign is blocked, so a negative value cannot be typed.
            if (e.KeyChar == '-')
            {
                e.Handled = true;
            }
        }

        private void NumericUpDownHKParam_LostFocus(object sender, EventArgs e)
        {
            EndHotKeyParamNumericUpDown();
        }

        /// <summary>
        /// Keeps the typed text inside Minimum..Maximum while typing, and empty text becomes 1.
        /// When the target equals the current Value, assigning Value changes nothing and would
        /// leave the typed text on screen, so Text is written directly instead. Example: with a
        /// Maximum of 100, typing 250 sets Value to 100.
        /// </summary>
        private void NumHKParam_TextChanged(object sender, EventArgs e)
        {
            var nHKParam = sender as NumericUpDown;
            if (nHKParam != null)
            {
                if (string.IsNullOrEmpty(nHKParam.Text))
                {
                    if (nHKParam.Value == 1)
                    {
                        nHKParam.Text = "1";
                    }
                    else nHKParam.Value = 1;
                    return;
                }

                decimal cur;
                try { cur = Convert.ToDecimal(nHKParam.Text); }
                catch { cur = 1; }    // Zero should be avoided !

                if (cur > nHKParam.Maximum)
                {
                    if (nHKParam.Value == nHKParam.Maximum)
                    {
                        nHKParam.Text = nHKParam.Maximum.ToString();
                    }
                    else nHKParam.Value = nHKParam.Maximum;
                }
                else if (cur < nHKParam.Minimum)
                {
                    if (nHKParam.Value == nHKParam.Minimum)
                    {
                        nHKParam.Text = nHKParam.Minimum.ToString();
                    }
                    else nHKParam.Value = nHKParam.Minimum;
                }
            }
        }

        #endregion

        #endregion

        #region MITOrder PageInitialize

        private void MITOrderPageInitialize()
        {
            // Without the MIT privilege the whole tab is removed and none of its controls are
            // filled.
            if(Flash.FPrivileges.HasFlag(FlashPrivilege.PrivMIT) == false)
            {
                this.tabSet.TabPages.Remove(this.MITOrd);
                return;
            }
            A_pic.Image = TAxUtility.StreamTSImage(Own.GetHome, "MIT_A.PNG");
            B_pic.Image = TAxUtility.StreamTSImage(Own.GetHome, "MIT_B.PNG");
            // Separate is selected only when the stored style equals Separate's name. Any other
            // stored value, or the Combine.Name default, checks Combine.
            if (Flash.GetSettingValue(TFSetCategory.XH_00, InterfaceStyle.Name, Combine.Name, TFSetCategory.XH_01).Equals(Separate.Name))
            {
                Separate.Checked = true;
            }
            else Combine.Checked = true;
            // Each quantity box uses its own Name as the setting key and its Tag string as the
            // default when nothing is stored.
            this.TBQty01.Text = Flash.GetSettingValue(TFSetCategory.XH_00, TBQty01.Name, this.TBQty01.Tag as string, TFSetCategory.XH_03);
            this.TBQty02.Text = Flash.GetSettingValue(TFSetCategory.XH_00, TBQty02.Name, this.TBQty02.Tag as string, TFSetCategory.XH_03);
            this.TBQty03.Text = Flash.GetSettingValue(TFSetCategory.XH_00, TBQty03.Name, this.TBQty03.Tag as string, TFSetCategory.XH_03);
            this.TBQty04.Text = Flash.GetSettingValue(TFSetCategory.XH_00, TBQty04.Name, this.TBQty04.Tag as string, TFSetCategory.XH_03);
            this.TBQty05.Text = Flash.GetSettingValue(TFSetCategory.XH_00, TBQty05.Name, this.TBQty05.Tag as string, TFSetCategory.XH_03);
            this.TBQty06.Text = Flash.GetSettingValue(TFSetCategory.XH_00, TBQty06.Name, this.TBQty06.Tag as string, TFSetCategory.XH_03);

            this.TSQty01.Text = Flash.GetSettingValue(TFSetCategory.XH_00, TSQty01.Name, this.TSQty01.Tag as string, TFSetCategory.XH_03);
            this.TSQty02.Text = Flash.GetSettingValue(TFSetCategory.XH_00, TSQty02.Name, this.TSQty02.Tag as string, TFSetCategory.XH_03);
            this.TSQty03.Text = Flash.GetSettingValue(TFSetCategory.XH_00, TSQty03.Name, this.TSQty03.Tag as string, TFSetCategory.XH_03);
            this.TSQty04.Text = Flash.GetSettingValue(TFSetCategory.XH_00, TSQty04.Name, this.TSQty04.Tag as string, TFSetCategory.XH_03);
            this.TSQty05.Text = Flash.GetSettingValue(TFSetCategory.XH_00, TSQty05.Name, this.TSQty05.Tag as string, TFSetCategory.XH_03);
            this.TSQty06.Text = Flash.GetSettingValue(TFSetCategory.XH_00, TSQty06.Name, this.TSQty06.Tag as string, TFSetCategory.XH_03);
        }

        /// <summary>
        /// Returns true when SetValue reports a change for any MIT setting. A style change is
        /// applied at once through ChangeMITInterfaceStyle. Quantity changes only raise the MITQty
        /// dirty flag, which btnOK_Click handles after the document is saved.
        /// </summary>
        private bool SaveMITOrder()
        {
            var save = false;
            var selStyle = Separate.Checked ? Separate.Name : Combine.Name;
            bool ret = SetValue(TFSetCategory.XH_00, InterfaceStyle.Name, selStyle, Combine.Name, TFSetCategory.XH_01);
            if (ret)
            {
                Own.ChangeMITInterfaceStyle();
                save = true;
            }
            // Each call runs regardless of earlier results; save is only ever turned on through
            // the ref, never back off.
            SetMITQtyValue(TBQty01, ref save);
            SetMITQtyValue(TBQty02, ref save);
            SetMITQtyValue(TBQty03, ref save);
            SetMITQtyValue(TBQty04, ref save);
            SetMITQtyValue(TBQty05, ref save);
            SetMITQtyValue(TBQty06, ref save);
            SetMITQtyValue(TSQty01, ref save);
            SetMITQtyValue(TSQty02, ref save);
            SetMITQtyValue(TSQty03, ref save);
            SetMITQtyValue(TSQty04, ref save);
            SetMITQtyValue(TSQty05, ref save);
            SetMITQtyValue(TSQty06, ref save);
            return save;
        }

        private void SetMITQtyValue(TextBox qty, ref bool save)
        {
            // SetValue gets the same key and Tag default that loading uses, so saving and loading
            // agree on where each quantity is stored.
            if (SetValue(TFSetCategory.XH_00, qty.Name, qty.Text, qty.Tag as string, TFSetCategory.XH_03))
            {
                Dirty |= DirtyFlag.MITQty;
                save = true;
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components. disposing is false when called
            // from a finalizer, and other managed objects must not be touched then.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
