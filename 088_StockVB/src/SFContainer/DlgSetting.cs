/*
 * Backs the settings dialog's event handlers and the hot-key and smart-trading (MIT) tabs: it
 * loads stored values into controls, checks hot-key edits as they happen, and writes back only the
 * values that differ from what the `Flash` store holds. Loading runs each tab's initializer and
 * then sets `IsReady`, which the preview handlers test before repainting. On OK the order tab is
 * saved first and can keep the dialog open; the other tabs are then saved, the document is saved
 * once if anything changed, and `Dirty` flags choose which displays are rebuilt. Hot-key rows are
 * checked against each other through the `gridHKeys` cells, and one `NumericUpDown` is placed over
 * a row's parameter cell to edit it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using TorneNex;
using QuaraNo;
using RalvoTia;

namespace TX_SFC
{
    /// <summary>
    /// 選項設定對話方塊
    /// </summary>
    internal partial class DlgSetting : Form
    {
        /// <summary>
        /// Gathers each grid row's state and hands it to `SetHotKeyValue`. It returns true when at
        /// least one row changed a stored value, and `btnOK_Click` uses that to decide whether the
        /// document is saved.
        /// </summary>
        bool SaveHotKeys()
        {
            // Every row is visited even after one reports a change, so all changed rows get
            // written.
            bool save = false;
            foreach (DataGridViewRow row in gridHKeys.Rows)
            {
                // Only the `Checked` state counts as enabled; any other state, or a cell that is
                // not a check-box cell, is stored as false.
                bool check = false;
                if (row.Cells[colCheck.Name] is TAxGridExCheckBoxCell axcheck)
                {
                    check = (axcheck.Check == CheckFlagEx.Checked);
                }

                // "0" is the value used when a row has no combo-box cell for this column.
                string combine = "0";
                string hot = "0";

                if (row.Cells[colCombine.Name] is TAxGridExComboBoxCell axcombine)
                {
                    combine = axcombine.SelectedText;
                }

                if (row.Cells[colHot.Name] is TAxGridExComboBoxCell axhot)
                {
                    hot = axhot.SelectedText;
                }

                // The row's name cell is the key for the stored entry; a row with no name is
                // skipped inside `SetHotKeyValue`.
                if (SetHotKeyValue(row.Cells[colName.Name].Value as string, check, combine, hot, row.Cells[colParam.Name].Value as string))
                {
                    save = true;
                }
            }

            return save;
        }

        /// <summary>
        /// Compares the four stored fields of one hot-key entry with the new values and writes only
        /// those that differ, so an unchanged row reports false. The defaults passed to
        /// `GetHotKeyValue` ("0" for combine and key, "" for param) are treated as the stored value
        /// when an entry is missing.
        /// </summary>
        bool SetHotKeyValue(string func, bool check, string combine, string key, string param)
        {
            bool save = false;

            if (!string.IsNullOrEmpty(func))
            {
                // The stored Check value is compared with the bool itself, but it is written back
                // as `check.ToString()`.
                if (!check.Equals(Flash.GetHotKeyValue(func, "Check", false)))
                {
                    Flash.SetHotKeyValue(func, "Check", check.ToString(), false);
                    save = true;
                }

                if (!Flash.GetHotKeyValue(func, "Combine", "0").Equals(combine))
                {
                    Flash.SetHotKeyValue(func, "Combine", combine, false);
                    save = true;
                }

                if (!Flash.GetHotKeyValue(func, "Key", "0").Equals(key))
                {
                    Flash.SetHotKeyValue(func, "Key", key, false);
                    save = true;
                }

                if (!Flash.GetHotKeyValue(func, "Param", "").Equals(param))
                {
                    Flash.SetHotKeyValue(func, "Param", param, false);
                    save = true;
                }
            }

            return save;
        }        

        /// <summary>
        /// Handles a click on a row's check box. Only when the box's current state is `Column` is
        /// the row's existing combine/key pair run through the shared validation; every other state
        /// passes without checks.
        /// </summary>
        bool HotKeyValidate(TAxGridExCheckBoxCell cell)
        {
            if (cell.Check == CheckFlagEx.Column)
            {
                // 記數量功能(cell.Check == 2)沒有用到[熱鍵]和[搭配鍵]的下拉霸選單, 所以 newValue=null 沒有影響
                string combine = (gridHKeys.Rows[cell.RowIndex].Cells[colCombine.Name] as TAxGridExComboBoxCell).SelectedText;
                string hkey = (gridHKeys.Rows[cell.RowIndex].Cells[colHot.Name] as TAxGridExComboBoxCell).SelectedText;

                return HotKeyValidate(cell.RowIndex, combine, hkey);
            }

            return true;
        }

        // 檢查 [熱鍵]和[搭配鍵]下拉霸選單的值 有沒有重覆或不足; 如果設定錯誤 ==> 提示錯誤原因給使用者修正.
        bool HotKeyValidate(TAxGridExCommonCell cell, string newValue)
        {
            // 記數量功能(Check!=1) 沒有用到[熱鍵]和[搭配鍵]的下拉霸選單, 所以 newValue=null 沒有影響
            if (!((gridHKeys.Rows[cell.RowIndex].Cells[colCheck.Name] as TAxGridExCheckBoxCell) is TAxGridExCheckBoxCell axcheck) ||
                (axcheck.Check != CheckFlagEx.Checked))
            {
                // An unchecked row, or a row without a check-box cell, accepts any value.
                return true;
            }

            string combine = string.Empty;
            string hkey = string.Empty;

            // 手動異動 [熱鍵]或[搭配鍵]下拉霸選單的值
            if (cell.ColumnIndex == colCombine.Index)
            {
                combine = newValue as string;

                if (gridHKeys.Rows[cell.RowIndex].Cells[colHot.Name] as TAxGridExComboBoxCell is TAxGridExComboBoxCell axcombo)
                {
                    hkey = axcombo.SelectedText;
                }
            }
            else
            {
                hkey = newValue as string;

                if (gridHKeys.Rows[cell.RowIndex].Cells[colCombine.Name] as TAxGridExComboBoxCell is TAxGridExComboBoxCell axcombo)
                {
                    combine = axcombo.SelectedText;
                }
            }

            // 設定值 (熱鍵, 搭配鍵)
            if (string.IsNullOrEmpty(combine))
            {
                combine = "0";
            }

            if (string.IsNullOrEmpty(hkey))
            {
                hkey = "0";
            }

            // 驗證此組 熱鍵+搭配鍵 的輸入有沒有重諱
            return HotKeyValidate(cell.RowIndex, combine, hkey, axcheck);
        }

        /// <summary>
        /// Shared rule check for one row's pair, applied in order: both "0" passes; combine "0"
        /// with key "1" is rejected; the two system pairs named in the message (combine "2" or "4"
        /// with key "115") are rejected; a pair equal to another checked row's non-empty pair is
        /// rejected. Each rejection shows a warning and returns false.
        /// </summary>
        bool HotKeyValidate(int check_row, string combine, string hkey, TAxGridExCheckBoxCell axcheck = null)
        {
            // 1. 取消記數量功能 ==> 會直接設定為"不啟用其它功能->(axCheck.Check=2)"

            if (combine.Equals("0") && hkey.Equals("0"))
            {
                // The check box is only reset when one is passed in; the checkbox-click path
                // passes none.
                if (axcheck != null)
                {
                    axcheck.Check = CheckFlagEx.Column;
                }

                return true;
            }

            // 2. 記數量設定錯誤 ==> 右鍵沒有搭配鍵
            if (combine.Equals("0") && hkey.Equals("1"))
            {
                MessageBox.Show("滑鼠右鍵必須搭配組合鍵，請重新設定！",
                    "熱鍵設定", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }

            // 3. 記數量設定錯誤 ==> 使用系統內定之組合熱鍵（Alt+F4、Ctrl+F4）
            if ((combine.Equals("2") && hkey.Equals("115")) || (combine.Equals("4") && hkey.Equals("115")))
            {
                MessageBox.Show("無法使用系統內定之組合熱鍵（Alt+F4、Ctrl+F4），請重新設定！",
                    "熱鍵設定", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }

            // 4. 記數量設定錯誤 ==> 熱鍵的搭配鍵有重覆
            foreach (DataGridViewRow row in gridHKeys.Rows)
            {
                // The row being edited is skipped, so a row never clashes with its own old value,
                // and unchecked rows are not compared.
                if (row.Index != check_row &&
                    row.Cells[colCheck.Name] is TAxGridExCheckBoxCell chkcell &&
                    chkcell.Check == CheckFlagEx.Checked)
                {
                    string t_combin = "0";
                    string t_hot = "0";

                    if (row.Cells[colCombine.Name] is TAxGridExComboBoxCell t_axcombine)
                    {
                        t_combin = t_axcombine.SelectedText;
                    }

                    if (row.Cells[colHot.Name] is TAxGridExComboBoxCell t_axhot)
                    {
                        t_hot = t_axhot.SelectedText;
                    }

                    // Rows whose pair is "0"/"0" hold no key and are never reported as duplicates.
                    if (!t_combin.Equals("0") || !t_hot.Equals("0"))
                    {
                        // Example: row 2 is set to combine "2", key "65" while checked row 5
                        // already holds "2"/"65"; the strings match, the warning is shown and the
                        // edit is refused.
                        if (combine.Equals(t_combin) && hkey.Equals(t_hot))
                        {
                            MessageBox.Show("此鍵已被使用，請重新設定！",
                                "熱鍵設定", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Opens the numeric editor for a row's parameter, but only for the row whose name cell is
        /// "OrdQty"; it returns false otherwise so the caller does not place the editor. The row is
        /// kept in `numHKParam.Tag` so `EndHotKeyParamNumericUpDown` knows where to write the value
        /// back.
        /// </summary>
        bool HotKeyParamNumericUpDown(DataGridViewRow row)
        {
            if ((row == null) ||
                ("OrdQty".Equals(row.Cells[colName.Name].Value) == false))
            {
                return false;
            }

            numHKParam.Tag = row;
            numHKParam.Visible = true;

            try
            {
                // Text that cannot be converted, or a number outside the control's Minimum–Maximum
                // range (setting `Value` then throws), falls back to 1.
                numHKParam.Value = Convert.ToDecimal(row.Cells[colParam.Name].Value as string);
            }
            catch
            {
                numHKParam.Value = 1;
            }

            // Selects all the text so the user's first keystroke replaces the old number.
            numHKParam.Select(0, numHKParam.Text.Length);

            return true;
        }

        /// <summary>
        /// Closes the parameter editor and copies its value into the saved row's parameter cell. It
        /// is called on grid scroll and when the editor loses focus.
        /// </summary>
        void EndHotKeyParamNumericUpDown()
        {
            if (numHKParam.Visible == true)
            {
                if (numHKParam.Tag is DataGridViewRow row)
                {
                    // 沒有 Focus -> 表示對象已經換成別的控制項了 (在其它控制項異動時, 即時抓到value)
                    // 會有焦點時, 不要異動欄位的 value, 只要讓 numUpDown 使用者看到異動數字就好;
                    if (GetFocus() == numHKParam.Handle)
                    {
                        // Returns before hiding, so the editor stays visible and keeps its Tag
                        // while it still has focus.
                        return;
                    }

                    // The value is stored as a string, which `SaveHotKeys` later reads back with
                    // `as string`.
                    row.Cells[colParam.Name].Value = numHKParam.Value.ToString();
                }
            }

            numHKParam.Tag = null;
            numHKParam.Visible = false;
        }

        /// <summary>
        /// Fills the smart-trading tab from stored settings, or removes the tab altogether when
        /// `Own.IsSmartFunctionPrivilege()` is false. Each quantity box's `Tag` string is the
        /// default used when no value is stored, and the same Tag is passed again on save.
        /// </summary>
        void MITOrderPageInitialize()
        {
            if (Own.IsSmartFunctionPrivilege() == false)
            {
                tabSet.TabPages.Remove(MITOrd);
                return;
            }

            A_pic.Image = TAxUtility.StreamTSImage(Own.GetHome, "MIT_A.PNG");
            B_pic.Image = TAxUtility.StreamTSImage(Own.GetHome, "MIT_B.PNG");

            // Any stored style other than `Separate`'s name, including the default, selects
            // `Combine`.
            if (Flash.GetSettingValue(TFSetCategory.InfoFace, InterfaceStyle.Name, Combine.Name, TFSetCategory.MyMemory).Equals(Separate.Name))
            {
                Separate.Checked = true;
            }
            else
            {
                Combine.Checked = true;
            }

            TBQty01.Text = Flash.GetSettingValue(TFSetCategory.InfoFace, TBQty01.Name, TBQty01.Tag as string, TFSetCategory.Trade);
            TBQty02.Text = Flash.GetSettingValue(TFSetCategory.InfoFace, TBQty02.Name, TBQty02.Tag as string, TFSetCategory.Trade);
            TBQty03.Text = Flash.GetSettingValue(TFSetCategory.InfoFace, TBQty03.Name, TBQty03.Tag as string, TFSetCategory.Trade);
            TBQty04.Text = Flash.GetSettingValue(TFSetCategory.InfoFace, TBQty04.Name, TBQty04.Tag as string, TFSetCategory.Trade);
            TBQty05.Text = Flash.GetSettingValue(TFSetCategory.InfoFace, TBQty05.Name, TBQty05.Tag as string, TFSetCategory.Trade);
            TBQty06.Text = Flash.GetSettingValue(TFSetCategory.InfoFace, TBQty06.Name, TBQty06.Tag as string, TFSetCategory.Trade);
            TSQty01.Text = Flash.GetSettingValue(TFSetCategory.InfoFace, TSQty01.Name, TSQty01.Tag as string, TFSetCategory.Trade);
            TSQty02.Text = Flash.GetSettingValue(TFSetCategory.InfoFace, TSQty02.Name, TSQty02.Tag as string, TFSetCategory.Trade);
            TSQty03.Text = Flash.GetSettingValue(TFSetCategory.InfoFace, TSQty03.Name, TSQty03.Tag as string, TFSetCategory.Trade);
            TSQty04.Text = Flash.GetSettingValue(TFSetCategory.InfoFace, TSQty04.Name, TSQty04.Tag as string, TFSetCategory.Trade);
            TSQty05.Text = Flash.GetSettingValue(TFSetCategory.InfoFace, TSQty05.Name, TSQty05.Tag as string, TFSetCategory.Trade);
            TSQty06.Text = Flash.GetSettingValue(TFSetCategory.InfoFace, TSQty06.Name, TSQty06.Tag as string, TFSetCategory.Trade);
        }

        /// <summary>
        /// Writes the interface style and the twelve quantity boxes; returns true if any of them
        /// changed.
        /// </summary>
        bool SaveMITOrder()
        {
            bool save = false;

            string interface_style = Separate.Checked ? Separate.Name : Combine.Name;

            if (SetValue(TFSetCategory.InfoFace, InterfaceStyle.Name, interface_style,
                    Combine.Name, TFSetCategory.MyMemory))
            {
                // The interface style is applied right away, while quantity changes are only
                // flagged in `Dirty` and applied by `btnOK_Click`.
                Own.ChangeMITInterfaceStyle();
                save = true;
            }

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

        /// <summary>
        /// Stores one quantity box under its control name; on a change it sets `DirtyFlag.MITQty`
        /// and raises the caller's `save` flag. `save` is never reset here, so one change anywhere
        /// keeps it true.
        /// </summary>
        void SetMITQtyValue(TextBox qty, ref bool save)
        {
            if (SetValue(TFSetCategory.InfoFace, qty.Name, qty.Text, qty.Tag as string, TFSetCategory.Trade))
            {
                Dirty |= DirtyFlag.MITQty;
                save = true;
            }
        }

        // 事件程序

        private void DlgSetting_Load(object sender, EventArgs e)
        {
            // 下單頁籤
            OrderPageInitialize();

            // 報價頁籤
            QuotationPageInitialize();

            //快速鍵頁籤
            HotKeysPageInitialize();

            // 智慧交易頁籤
            MITOrderPageInitialize();

            // 表示可以開始使用 Dirty flag 了
            IsReady = true;
        }

        /// <summary>
        /// The clicked button is passed on as a `TAxButton`; any other sender arrives as null.
        /// </summary>
        private void QuotColor_Click(object sender, EventArgs e)
        {
            ChangeQuotationColor(sender as TAxButton);
        }

        private void WholeStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Style changes made while the initializers are still filling controls are ignored
            // until `IsReady` is set.
            if (IsReady)
            {
                if (WholeStyle.SelectedItem is TAxComboItem item)
                {
                    ChangeQuotationStyle(item.code);
                }
            }
        }

        private void QSDIY_CheckedChanged(object sender, EventArgs e)
        {
            // Custom colour buttons can only be used while the custom-palette option is checked.
            gbQuotColor.Enabled = QSDIY.Checked;
        }

        private void QuotHead_Paint(object sender, PaintEventArgs e)
        {
            PaintHeadLabel(sender as Control, e.Graphics);
        }

        private void TagPrc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsReady)
            {
                // Repaints the quotation preview so the new option shows at once; nothing is saved
                // until OK.
                Quot.Invalidate();
            }
        }

        /// <summary>
        /// Applies the selected whole style again, resetting the preview to that style.
        /// </summary>
        private void btnRecovery_Click(object sender, EventArgs e)
        {
            if (IsReady)
            {
                if (WholeStyle.SelectedItem is TAxComboItem item)
                {
                    ChangeQuotationStyle(item.code);
                }
            }
        }

        /// <summary>
        /// Saves every tab and then refreshes the parts of the main display whose `Dirty` flags are
        /// set.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // 下單頁籤
            if (SaveOrder(out bool qsas) == false)
            {
                // `DialogResult.None` keeps the dialog open, and the return skips saving the other
                // tabs when the order tab rejects its input.
                DialogResult = DialogResult.None;
                return;
            }

            // 報價頁籤
            bool qtdy = SaveQuotation();

            // 快速鍵頁籤
            bool hkey = SaveHotKeys();

            //智慧交易頁籤
            bool mit = SaveMITOrder();

            // Each Save method has already run before this test, so none is skipped by
            // short-circuiting, and the document is saved once at most.
            if (qsas || qtdy || hkey || mit)
            {
                Own.SaveTFDoc();
            }

            // These three rebuilds form an else-if chain: only the first set flag among
            // PriceShown, QuotStyle and BAVolBar triggers a rebuild. The checks that follow are
            // independent of each other.
            if (Dirty.HasFlag(DirtyFlag.PriceShown))
            {
                Flash.Reorganize(TFStbCategory.DealPrc);
            }
            else if (Dirty.HasFlag(DirtyFlag.QuotStyle))
            {
                Flash.Reorganize(TFStbCategory.QuotDlg);
            }
            else if (Dirty.HasFlag(DirtyFlag.BAVolBar))
            {
                Flash.Reorganize(TFStbCategory.BA2Bar);
            }

            if (Dirty.HasFlag(DirtyFlag.RptShown))
            {
                Flash.Reorganize(TFStbCategory.RptST);
            }

            if (Dirty.HasFlag(DirtyFlag.OperationButton))
            {
                Flash.Reorganize(TFStbCategory.Tool);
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

            if (Dirty.HasFlag(DirtyFlag.Inventory))
            {
                Own.ChnageInventory();
            }

            if (Dirty.HasFlag(DirtyFlag.MITQty))
            {
                Own.ChangeMITQtyTex();
            }
        }

        /// <summary>
        /// Rejects printable ASCII characters that are not digits. Control keys such as Backspace
        /// lie below the space character and characters above '~' are outside both ranges, so they
        /// still get through.
        /// </summary>
        private void Numeric_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 數字鍵盤為 KeyChar ==> 48 ～ 57
            // 符號: `~!@#$%^&*()-+_=;:'",[{}]\|/?.<>
            // 符號: 32～47、58～64、91～96、123～126
            if (e.KeyChar >= ' ' && e.KeyChar <= '/' ||
                e.KeyChar >= ':' && e.KeyChar <= '~')
            {
                e.Handled = true;
            }
        }

        private void Qty_TextChanged(object sender, EventArgs e)
        {
            if (sender is TextBox textbox)
            {
                // When `NumericValidating` fails with the bounds 9999 and 1, the box is
                // overwritten with the value it returns and all the text is selected.
                if (!NumericValidating(textbox.Text, 9999, 1, out int priValue))
                {
                    textbox.Text = priValue.ToString();
                    textbox.SelectAll();
                }
            }
        }

        private void PrcExt_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The rate base list is enabled only when the price-extension item's code is
            // "PrcRate".
            PrcRateBase.Enabled = (PrcExt.SelectedItem is TAxComboItem c) && c.code.Equals("PrcRate");
            labRateBase.Enabled = PrcRateBase.Enabled;

            // Runs the rate base handler with null arguments, which it never reads, so the DIY
            // value box follows the new enabled state right away.
            PrcRateBase_SelectedIndexChanged(null, null);
        }

        private void PrcRateBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The DIY value box needs both an enabled rate base list and a selected "DIY" item.
            if (PrcRateBase.Enabled && 
                (PrcRateBase.SelectedItem is TAxComboItem c))
            {
                RBDIYVal.Enabled = c.code.Equals("DIY");
            }
            else
            {
                RBDIYVal.Enabled = false;
            }
        }

        private void ODtlDel_CheckedChanged(object sender, EventArgs e)
        {
            // Both dependent options are usable only while the delete option is checked.
            ODIconLeftAlign.Enabled = ODtlDel.Checked;
            RptDtl.Enabled = ODtlDel.Checked;
        }

        private void RptShown_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (RptShown.SelectedItem is TAxComboItem c)
            {
                // "Show all deals" applies only to "RptOD", while deal tagging applies to both
                // "RptOD" and "RptOOD"; with no selected item both controls keep their state.
                DealAllShown.Enabled = c.code.Equals("RptOD");
                RptTagByDeal.Enabled = (c.code.Equals("RptOD") || c.code.Equals("RptOOD"));
            }
        }

        private void FillPrc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsReady)
            {
                Quot.Invalidate();
            }
        }

        private void TagAvgPrc_CheckedChanged(object sender, EventArgs e)
        {
            if (IsReady)
            {
                Quot.Invalidate();
            }
        }

        private void TagClickPrc_CheckedChanged(object sender, EventArgs e)
        {
            if (IsReady)
            {
                Quot.Invalidate();
            }
        }

        private void TagCurr_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsReady)
            {
                Quot.Invalidate();
            }
        }

        private void BA1Bg_CheckedChanged(object sender, EventArgs e)
        {
            if (IsReady)
            {
                Quot.Invalidate();
            }
        }

        private void BAVolBar_CheckedChanged(object sender, EventArgs e)
        {
            if (IsReady)
            {
                Quot.Invalidate();
            }
        }

        /// <summary>
        /// Grid hook for manual cell changes, sent to the check-box or combo-box check by column.
        /// Columns other than these three are always accepted.
        /// </summary>
        private bool gridHKeys_onValueManualChanging(TAxGridExCommonCell sender, Object newValue)
        {
            // 勾選
            if (sender.ColumnIndex == colCheck.Index)
            {
                return HotKeyValidate(sender as TAxGridExCheckBoxCell);
            }

            // 異動 [熱鍵]或[搭配鍵]下拉霸選單的值
            if (sender.ColumnIndex == colCombine.Index || sender.ColumnIndex == colHot.Index)
            {
                return HotKeyValidate(sender, newValue as string);
            }

            return true;
        }
        
        private void gridHKeys_CurrentCellChanged(object sender, EventArgs e)
        {
            if (gridHKeys.CurrentRow != null)
            {
                // Shows the description kept in the current row's `Tag` for that hot key.
                HKeyComment.Text = gridHKeys.CurrentRow.Tag as string;
            }
        }

        private void gridHKeys_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The editor is placed only for data rows (index ≥ 0) in the parameter column, and
            // only when `HotKeyParamNumericUpDown` accepts the row.
            if ((e.RowIndex >= 0) && (e.ColumnIndex == colParam.Index) &&
                HotKeyParamNumericUpDown(gridHKeys.Rows[e.RowIndex]))
            {
                Rectangle rect = gridHKeys.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);

                // The height given is 0, but Height is left out of `BoundsSpecified`, so the
                // editor keeps its own height and only moves and widens to fit the cell.
                numHKParam.SetBounds(rect.Left, rect.Top, rect.Width, 0,
                    BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Width);

                numHKParam.Focus();
            }
        }

        private void gridHKeys_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The hand cursor marks the only parameter cell that can be edited, the "OrdQty" row;
            // leaving any cell puts back the default cursor.
            if ((e.RowIndex >= 0) && (e.ColumnIndex == colParam.Index) &&
                "OrdQty".Equals(gridHKeys.Rows[e.RowIndex].Cells[colName.Name].Value))
            {
                gridHKeys.Cursor = Cursors.Hand;
            }
        }

        private void gridHKeys_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            gridHKeys.Cursor = Cursors.Default;
        }

        private void gridHKeys_Scroll(object sender, ScrollEventArgs e)
        {
            // Scrolling would move the cell away from the editor, so the edit is ended (or kept,
            // if the editor still has focus).
            EndHotKeyParamNumericUpDown();
        }

        private void NumericUpDownHKParam_LostFocus(object sender, EventArgs e)
        {
            EndHotKeyParamNumericUpDown();
        }

        /// <summary>
        /// Keeps the editor's text a valid number inside its range as the user types. In each
        /// branch, when `Value` already equals the target, setting `Value` would not refresh the
        /// text, so the text is written directly; otherwise `Value` is set.
        /// </summary>
        private void NumHKParam_TextChanged(object sender, EventArgs e)
        {
            if (sender is NumericUpDown nud)
            {
                if (String.IsNullOrEmpty(nud.Text))
                {
                    // Empty text is reset to 1.
                    if (nud.Value == 1)
                    {
                        nud.Text = "1";
                    }
                    else
                    {
                        nud.Value = 1;
                    }

                    return;
                }

                decimal val;
                try
                {
                    val = Convert.ToDecimal(nud.Text);
                }
                catch
                {
                    // Text that cannot be converted is treated as 1 and then checked against the
                    // bounds below.
                    val = 1;
                }

                // Example: with Maximum 999, typing "1500" moves the editor back to 999; a value
                // inside the range is left as the user typed it.
                if (val > nud.Maximum)
                {
                    if (nud.Value == nud.Maximum)
                    {
                        nud.Text = nud.Maximum.ToString();
                    }
                    else
                    {
                        nud.Value = nud.Maximum;
                    }

                    return;
                }

                if (val < nud.Minimum)
                {
                    if (nud.Value == nud.Minimum)
                    {
                        nud.Text = nud.Minimum.ToString();
                    }
                    else
                    {
                        nud.Value = nud.Minimum;
                    }
                }
            }
        }

        private void numHKParam_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Minus is blocked so a negative number cannot be typed.
            if (e.KeyChar == '-')
            {
                e.Handled = true;
            }
        }

        private void DefOQty_CheckedChanged(object sender, EventArgs e)
        {
            DefOQtyVal.Enabled = DefOQty.Checked;
        }

        // 處置 clean-up managerd 資源

        protected override void Dispose(bool disposing)
        {
            // `components` holds the designer-created components and is disposed only on an
            // explicit dispose, not from the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
