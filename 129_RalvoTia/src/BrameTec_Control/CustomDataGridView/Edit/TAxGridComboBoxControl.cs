/*
 * Edits TAxGridComboBoxCell values. In editable style, typed text that matches no item becomes a
 * new TAxComboItem in both this control and the cell, and the selected item becomes the cell
 * value. The focus, mouse-leave and drop-down handlers reset the colors, the grid cursor and the
 * list width.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using TorneNex;

namespace RalvoTia
{
    /// <summary>
    ///     TAx格線COMBOBOX編輯控制項
    /// </summary>
    public class TAxGridComboBoxEditingControl : DataGridViewComboBoxEditingControl
    {
        /// <summary>
        ///     驗證完成時，將輸入的文字加入項目並設為儲存格的值
        /// </summary>
        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            // Only the editable style takes free text, and TAxGridComboBoxCell sets that style
            // from the column's IsDropDownStyle; blank text changes nothing.
            if (DropDownStyle != ComboBoxStyle.DropDown) return;
            if (string.IsNullOrWhiteSpace(Text)) return;
            TAxGridComboBoxCell CELL = EditingControlDataGridView.CurrentCell as TAxGridComboBoxCell;
            // FindStringExact ignores case, so typing "abc" reuses an existing "ABC" item.
            int iSel = FindStringExact(Text);
            if (iSel < 0)
            {
                TAxComboItem ITEM = new TAxComboItem(Text, Text);
                iSel = Items.Add(ITEM);
                CELL.Items.Add(ITEM);
            }
            SelectedIndex = iSel;
            CELL.Value = SelectedItem;
        }


        /// <summary>
        ///     取得焦點時還原預設顏色
        /// </summary>
        /// <param name="e"></param>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            BackColor = Color.FromKnownColor(KnownColor.Window);
            ForeColor = Color.FromKnownColor(KnownColor.WindowText);
        }


        /// <summary>
        ///  滑鼠離開控制項
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            EditingControlDataGridView.Cursor = Cursors.Default;
        }


        /// <summary>
        ///     下拉時自動調整文字的長度
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            if (Items.Count > 0)
            {
                // The scroll bar width is added only when the list has more than MaxDropDownItems
                // entries and so scrolls.
                var VSWidth = Items.Count > MaxDropDownItems ? SystemInformation.VerticalScrollBarWidth : 0;
                var minSize = new SizeF(VSWidth + 10, 0);
                int CalcLen = 0, MaxLen = 0;
                var G = CreateGraphics();
                foreach (TAxComboItem ITEM in Items)
                {
                    // Adding 0.5 before the cast rounds to the nearest pixel, so 83.6 becomes 84;
                    // every item must be a TAxComboItem or the loop cast throws.
                    CalcLen = (int)(TAxUtility.CalcStringSize(G, Font, ITEM.name, minSize).Width + 0.5);
                    if (CalcLen > MaxLen) MaxLen = CalcLen;
                }
                G.Dispose();
                DropDownWidth = MaxLen;
            }
        }
    }
}
