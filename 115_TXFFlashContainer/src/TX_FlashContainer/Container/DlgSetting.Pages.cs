/*
 * Writes the quotation tab back to the form's settings, paints the sample quote table and header
 * swatches, and runs the hot-key grid. SaveQuotation passes each control and its default to
 * SetValue. Whenever a call returns true, it either ORs a bit into the shared Dirty mask or calls
 * Flash.Reorganize at once. It also returns whether anything was written. HotKeysPageInitialize
 * fills gridHKeys from FSetup.Hot and Flash's stored hot-key values. The HotKeyValidate overloads
 * run while rows are checked or edited, SaveHotKeys writes back only values that differ, and the
 * floating numHKParam box edits the OrdQty parameter between HotKeyParamNumericUpDown and
 * EndHotKeyParamNumericUpDown.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using TorneNex;
using QuaraNo;
using QuaraNo.DeriveEx;
using RalvoTia;
using TX_SFC;

namespace RALTEVEL
{
    internal partial class DlgSetting : Form
    {
        #region '報價' 存檔

        private bool SaveQuotation()
        {
            // Becomes true if any SetValue call in this method returns true, including those
            // inside SetQuotStyleColor, which receives it by ref.
            bool save = false;

            // RptShown, DealAllShown and RptTagByDeal all share DirtyFlag.RptShown, so a change to
            // any one of them sets the same bit.
            if (SetValue(TFSetCategory.Form, RptShown, "RptOD", TFSetCategory.AllPrivate))
            {
                Dirty |= DirtyFlag.RptShown;
                save = true;
            }
            if (SetValue(TFSetCategory.Form, DealAllShown, false, TFSetCategory.AllPrivate))
            {
                Dirty |= DirtyFlag.RptShown;
                save = true;
            }
            if (SetValue(TFSetCategory.Form, RptTagByDeal, false, TFSetCategory.AllPrivate))
            {
                Dirty |= DirtyFlag.RptShown;
                save = true;
            }
            // The price header text is not tracked in Dirty; the flash view is reorganized right
            // away with argument 1.
            if (SetValue(TFSetCategory.Form, PrcHeadText, "CurrCenter", TFSetCategory.AllPrivate))
            {
                Flash.Reorganize(1);
                save = true;
            }
            if (SetValue(TFSetCategory.Form, PriceShown, "AllPrc", TFSetCategory.AllPrivate))
            {
                Dirty |= DirtyFlag.PriceShown;
                save = true;
            }

            // With no item selected the code falls back to "None". The chosen code is kept because
            // the rate-base and DIY-value checks below mark PriceShown only when it is "PrcRate".
            TAxComboItem item = PrcExt.SelectedItem as TAxComboItem;
            string code = (item != null) ? item.code : "None";
            if (SetValue(TFSetCategory.Form, PrcExt.Name, code, "None", TFSetCategory.AllPrivate))
            {
                Dirty |= DirtyFlag.PriceShown;
                save = true;
            }

            item = PrcRateBase.SelectedItem as TAxComboItem;
            string sBase = (item != null) ? item.code : TQuotBase.Base.ToString();
            // Example: PrcExt is "PerVol" and the base changes from Base to DIY. The value is
            // saved and save becomes true, but no PriceShown bit is set, because the rate column
            // is not shown.
            if (SetValue(TFSetCategory.Form, PrcRateBase.Name, sBase, TQuotBase.Base.ToString(), TFSetCategory.AllPrivate))
            {
                if (code.Equals("PrcRate"))
                    Dirty |= DirtyFlag.PriceShown;
                save = true;
            }
            // The DIY value only affects the display when the extension is "PrcRate" and the base
            // is DIY, so only that pair marks PriceShown.
            if (SetValue(TFSetCategory.Form, RBDIYVal.Name, RBDIYVal.Text, "", TFSetCategory.AllPrivate))
            {
                if (code.Equals("PrcRate") && sBase.Equals(TQuotBase.DIY.ToString()))
                    Dirty |= DirtyFlag.PriceShown;
                save = true;
            }

            // The four quote-field combos take their defaults from FSetup.RtsString with indexes 0
            // to 3, in the same order as RTS01 to RTS04.
            if (SetValue(TFSetCategory.Form, RTS01, FSetup.RtsString(0), TFSetCategory.AllPrivate))
            {
                Dirty |= DirtyFlag.RTS;
                save = true;
            }
            if (SetValue(TFSetCategory.Form, RTS02, FSetup.RtsString(1), TFSetCategory.AllPrivate))
            {
                Dirty |= DirtyFlag.RTS;
                save = true;
            }
            if (SetValue(TFSetCategory.Form, RTS03, FSetup.RtsString(2), TFSetCategory.AllPrivate))
            {
                Dirty |= DirtyFlag.RTS;
                save = true;
            }
            if (SetValue(TFSetCategory.Form, RTS04, FSetup.RtsString(3), TFSetCategory.AllPrivate))
            {
                Dirty |= DirtyFlag.RTS;
                save = true;
            }

            // From here on, settings are stored under TFSetCategory.AllPublic, while the settings
            // above use AllPrivate.
            if (SetValue(TFSetCategory.Form, TagCurr, "Frame", TFSetCategory.AllPublic))
            {
                Flash.Reorganize(3);
                save = true;
            }
            if (SetValue(TFSetCategory.Form, TagPrc, "Text", TFSetCategory.AllPublic))
            {
                Flash.Reorganize(3);
                save = true;
            }
            if (SetValue(TFSetCategory.Form, FillPrc, "None", TFSetCategory.AllPublic))
            {
                Flash.Reorganize(3);
                save = true;
            }
            if (SetValue(TFSetCategory.Form, TagClickPrc, false, TFSetCategory.AllPublic))
            {
                Flash.Reorganize(3);
                save = true;
            }
            if (SetValue(TFSetCategory.Form, TagAvgPrc, false, TFSetCategory.AllPublic))
            {
                Flash.Reorganize(3);
                save = true;
            }
            // The best-level background uses Reorganize(4), while the other price-marking options
            // use Reorganize(3).
            if (SetValue(TFSetCategory.Form, BA1Bg, false, TFSetCategory.AllPublic))
            {
                Flash.Reorganize(4);
                save = true;
            }
            if (SetValue(TFSetCategory.Form, BAVolBar, true, TFSetCategory.AllPublic))
            {
                Dirty |= DirtyFlag.BAVolBar;
                save = true;
            }
            // Turning custom colours on or off affects both the DIY state and the whole style, so
            // both bits are set.
            if (SetValue(TFSetCategory.Form, QSDIY, false, TFSetCategory.AllPublic))
            {
                Dirty |= DirtyFlag.QSDIY | DirtyFlag.QuotStyle;
                save = true;
            }

            // When no item is selected, the style defaults to Black. Changing the style adds the
            // QSDIY bit only while custom colours are in use.
            item = WholeStyle.SelectedItem as TAxComboItem;
            string style = (item != null) ? item.code : TQuotStyle.Black.ToString();
            if (SetValue(TFSetCategory.Form, WholeStyle.Name, style, TQuotStyle.Black.ToString(), TFSetCategory.AllPublic))
            {
                Dirty |= DirtyFlag.QuotStyle;
                if (QSDIY.Checked)
                    Dirty |= DirtyFlag.QSDIY;
                save = true;
            }

            // 自訂顏色: 預設值同 QuotationColorInitialize
            bool white = style.Equals(TQuotStyle.White.ToString());
            // The defaults depend on the style just read. Example: with style White, BuyCol is
            // compared against Color.White, and with Black against Color.Black, so the same swatch
            // can count as changed under one style and not the other.
            SetQuotStyleColor(Curr, Color.FromArgb(200, 200, 000), ref save);
            SetQuotStyleColor(Open, Color.FromArgb(198, 129, 000), ref save);
            SetQuotStyleColor(High, Color.FromArgb(255, 070, 070), ref save);
            SetQuotStyleColor(Low, Color.FromArgb(000, 200, 090), ref save);
            SetQuotStyleColor(BuyHead, white ? Color.FromArgb(252, 203, 224) : Color.FromArgb(230, 153, 186), ref save);
            SetQuotStyleColor(SellHead, white ? Color.FromArgb(147, 188, 251) : Color.FromArgb(128, 163, 217), ref save);
            SetQuotStyleColor(PrcHead, Color.FromArgb(255, 255, 192), ref save);
            SetQuotStyleColor(BuyCol, white ? Color.White : Color.Black, ref save);
            SetQuotStyleColor(SellCol, white ? Color.White : Color.Black, ref save);
            SetQuotStyleColor(BuyDelCol, white ? Color.White : Color.Black, ref save);
            SetQuotStyleColor(SellDelCol, white ? Color.White : Color.Black, ref save);
            SetQuotStyleColor(FuncBuyCol, Color.FromArgb(224, 224, 224), ref save);
            SetQuotStyleColor(FuncSellCol, Color.FromArgb(224, 224, 224), ref save);
            SetQuotStyleColor(BuyColFg, white ? Color.Black : Color.White, ref save);
            SetQuotStyleColor(SellColFg, white ? Color.Black : Color.White, ref save);
            SetQuotStyleColor(BuyDelColFg, white ? Color.Black : Color.White, ref save);
            SetQuotStyleColor(SellDelColFg, white ? Color.Black : Color.White, ref save);
            SetQuotStyleColor(FuncBuyColFg, Color.Black, ref save);
            SetQuotStyleColor(FuncSellColFg, Color.Black, ref save);
            SetQuotStyleColor(AboveBase, Color.FromArgb(255, 192, 203), ref save);
            SetQuotStyleColor(BelowBase, Color.FromArgb(176, 224, 230), ref save);
            SetQuotStyleColor(ClickPrc, Color.FromArgb(000, 128, 255), ref save);
            SetQuotStyleColor(BAvgPrc, Color.FromArgb(255, 104, 180), ref save);
            SetQuotStyleColor(SAvgPrc, Color.FromArgb(000, 064, 128), ref save);
            SetQuotStyleColor(Border, Color.FromArgb(160, 160, 160), ref save);
            SetQuotStyleColor(BuyBetter, Color.FromArgb(255, 036, 036), ref save);
            SetQuotStyleColor(SellBetter, Color.FromArgb(000, 112, 166), ref save);

            return save;
        }

        // 顏色以 ARGB 整數存檔 (GetQuotStyleColor 讀回)
        private void SetQuotStyleColor(Control color, Color def_color, ref bool save)
        {
            // The colour is stored as the decimal string of ToArgb. For example, opaque black
            // becomes "-16777216".
            if (SetValue(TFSetCategory.Form, color.Name, color.BackColor.ToArgb().ToString(), def_color.ToArgb().ToString(), TFSetCategory.AllPublic))
            {
                // A colour change is always saved, but it marks QuotStyle only while custom
                // colours are on, because otherwise the swatches are not used for display.
                if (QSDIY.Checked)
                    Dirty |= DirtyFlag.QuotStyle;
                save = true;
            }
        }

        #endregion

        #region '報價表格' 繪圖

        private Color RealColor(HTSColorIndex index, Control diy)
        {
            // With custom colours off, the swatch is ignored and the colour comes from Own's
            // indexed palette.
            return QSDIY.Checked ? diy.BackColor : Own.GetIndexColor(index);
        }

        /// <summary>
        /// 範例報價表的一格: fg 文字, bg 底色, text 置中/r_text 靠右/l_text 靠左, curr 成交價外框, bar 委買(B)/委賣(A)量條
        /// </summary>
        private void PaintCell(Graphics g, Color fg, Color bg, Rectangle bound, string text, string r_text, string l_text, bool curr, string bar)
        {
            Brush brush;
            Pen pen;
            Font font;

            // Any cell whose top edge is at y = 0 is treated as the header row. It gets a vertical
            // gradient that runs from a colour derived per channel by RGBGradientByte(…, 100) down
            // to bg, and it uses the group box font.
            if (bound.Top == 0)     // 表頭: 漸層
            {
                Color top = Color.FromArgb(TAxUtility.RGBGradientByte(bg.R, 100), TAxUtility.RGBGradientByte(bg.G, 100), TAxUtility.RGBGradientByte(bg.B, 100));
                brush = new LinearGradientBrush(bound, top, bg, 90f, true);
                pen = new Pen(Color.FromKnownColor(KnownColor.ControlDark));
                font = gbQuotColor.Font;
            }
            else
            {
                // Body grid lines use the custom Border colour or the fixed grey 160,160,160,
                // drawn at alpha 130. The current-price cell instead gets an opaque outline in the
                // custom Curr colour or 200,200,0.
                Color border = QSDIY.Checked ? Border.BackColor : Color.FromArgb(160, 160, 160);
                brush = new SolidBrush(bg);
                pen = new Pen(curr ? (QSDIY.Checked ? Curr.BackColor : Color.FromArgb(200, 200, 000)) : Color.FromArgb(130, border));
                font = Quot.Font;
            }

            // The brush and pen are disposed as soon as they are used, because this runs on every
            // paint.
            g.FillRectangle(brush, bound);
            brush.Dispose();

            // The left line is drawn only for the first column, and the bottom line only for the
            // last row (Bottom equals Quot.Height), so neighbouring cells share one line. The
            // current-price cell always gets all four sides.
            if (bound.Left == 0 || curr)
                g.DrawLine(pen, bound.Left, bound.Top, bound.Left, bound.Bottom - 1);
            g.DrawLine(pen, bound.Left, bound.Top, bound.Right - 1, bound.Top);
            g.DrawLine(pen, bound.Right - 1, bound.Top, bound.Right - 1, bound.Bottom - 1);
            if (bound.Bottom == Quot.Height || curr)
                g.DrawLine(pen, bound.Left, bound.Bottom - 1, bound.Right - 1, bound.Bottom - 1);
            pen.Dispose();

            using (StringFormat sft = new StringFormat { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap, Trimming = StringTrimming.EllipsisCharacter })
            using (Brush fore = new SolidBrush(fg))
            {
                // The text rectangle is moved 2 px down without shrinking it, so the centred text
                // sits slightly low.
                Rectangle rect = bound;
                rect.Y += 2;
                // Only one string is drawn, in this order of priority: right-aligned, then
                // left-aligned, then centred.
                if (!string.IsNullOrEmpty(r_text))
                {
                    sft.Alignment = StringAlignment.Far;
                    g.DrawString(r_text, font, fore, rect, sft);
                }
                else if (!string.IsNullOrEmpty(l_text))
                {
                    sft.Alignment = StringAlignment.Near;
                    g.DrawString(l_text, font, fore, rect, sft);
                }
                else if (!string.IsNullOrEmpty(text))
                {
                    g.DrawString(text, font, fore, rect, sft);
                }
            }

            if ("B".Equals(bar) || "A".Equals(bar))
            {
                // Example for a 60×20 cell: bar "B" fills x+12, y+5, 47×11, and "A" fills x, y+5,
                // 47×11. Both are drawn at alpha 120 over the text.
                Rectangle rect = new Rectangle(bound.X + ("B".Equals(bar) ? 12 : 0), bound.Y + 5, bound.Width - 13, bound.Height - 9);
                using (Brush fill = new SolidBrush(Color.FromArgb(120, "B".Equals(bar) ? Color.FromArgb(255, 155, 155) : Color.FromArgb(24, 178, 255))))
                    g.FillRectangle(fill, rect);
            }
        }

        private void PaintHeadLabel(Control head, Graphics g)
        {
            if (head == null)
                return;

            // Uses the same gradient as the header cells in PaintCell, so the header swatches look
            // like the sample table.
            Color bg = head.BackColor;
            Color top = Color.FromArgb(TAxUtility.RGBGradientByte(bg.R, 100), TAxUtility.RGBGradientByte(bg.G, 100), TAxUtility.RGBGradientByte(bg.B, 100));
            using (Brush brush = new LinearGradientBrush(head.ClientRectangle, top, bg, 90f, true))
                g.FillRectangle(brush, head.ClientRectangle);
        }

        #endregion

        #region '熱鍵'

        private void HotKeysPageInitialize()
        {
            // The grid is initialized with Own before ZoomInitialize and before any rows are
            // added.
            gridHKeys.onInitialize(Own);
            gridHKeys.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            gridHKeys.ZoomInitialize();

            foreach (HotItem item in FSetup.Hot)
            {
                // The delete-all-MIT hot key appears only when the flash object holds the MIT
                // privilege, so such rows are never saved or validated.
                if ("DelAllMIT".Equals(item.Name) && !Flash.FPrivileges.HasFlag(FlashPrivilege.PrivMIT))
                    continue;

                int index = gridHKeys.NewSpecRow(gridHKeys.RowCount);
                // A negative index from NewSpecRow means no row was created, and that item is
                // skipped.
                if (index < 0)
                    continue;
                DataGridViewRow row = gridHKeys.Rows[index];

                // The stored "Check" value selects Pressed when true and Released when false.
                if (row.Cells[colCheck.Name] is TAxGridExCheckBoxCell check)
                    check.Check = Flash.GetHotKeyValue(item.Name, "Check", false) ? CheckFlagEx.Pressed : CheckFlagEx.Released;

                row.Cells[colName.Name].Value = item.Name;
                row.Cells[colFuncName.Name].Value = item.Func;

                if (row.Cells[colCombine.Name] is TAxGridExComboBoxCell combine)
                    combine.SelectedText = Flash.GetHotKeyValue(item.Name, "Combine", "0");

                if (row.Cells[colHot.Name] is TAxGridExComboBoxCell key)
                {
                    // The two right-click price-delete functions default to key "1" (the right
                    // mouse button, per the grid's key list), and their key cell is read-only.
                    if ("PrcDelAscending".Equals(item.Name) || "PrcDelDescending".Equals(item.Name))      // 滑鼠右鍵刪單: 固定右鍵
                    {
                        key.SelectedText = Flash.GetHotKeyValue(item.Name, "Key", "1");
                        row.Cells[colHot.Name].ReadOnly = true;
                    }
                    else
                    {
                        key.SelectedText = Flash.GetHotKeyValue(item.Name, "Key", "0");
                    }
                }

                row.Cells[colParam.Name].Value = Flash.GetHotKeyValue(item.Name, "Param", "");
                // The row's Tag holds the item's Comment text.
                row.Tag = item.Comment;
            }

            gridHKeys.AutoFit();
            // The function-name cell of the first row is selected only when at least one row
            // exists.
            if (gridHKeys.RowCount > 0)
                gridHKeys.CurrentCell = gridHKeys.Rows[0].Cells[colFuncName.Name];
        }

        private bool SaveHotKeys()
        {
            bool save = false;
            foreach (DataGridViewRow row in gridHKeys.Rows)
            {
                // Rows without a function code are skipped.
                string func = row.Cells[colName.Name].Value as string;
                if (string.IsNullOrEmpty(func))
                    continue;

                // Only the Checked state counts as enabled. A missing cell gives false, and
                // missing combos fall back to "0".
                bool check = (row.Cells[colCheck.Name] as TAxGridExCheckBoxCell)?.Check == CheckFlagEx.Checked;
                string combine = (row.Cells[colCombine.Name] as TAxGridExComboBoxCell)?.SelectedText ?? "0";
                string key = (row.Cells[colHot.Name] as TAxGridExComboBoxCell)?.SelectedText ?? "0";
                string param = row.Cells[colParam.Name].Value as string ?? "";

                // Each of the four values is written only when it differs from Flash's stored
                // value, with the same defaults as HotKeysPageInitialize. This keeps unchanged
                // rows from being rewritten.
                if (!check.Equals(Flash.GetHotKeyValue(func, "Check", false)))
                {
                    Flash.SetHotKeyValue(func, "Check", check.ToString(), false);
                    save = true;
                }
                if (!combine.Equals(Flash.GetHotKeyValue(func, "Combine", "0")))
                {
                    Flash.SetHotKeyValue(func, "Combine", combine, false);
                    save = true;
                }
                if (!key.Equals(Flash.GetHotKeyValue(func, "Key", "0")))
                {
                    Flash.SetHotKeyValue(func, "Key", key, false);
                    save = true;
                }
                if (!param.Equals(Flash.GetHotKeyValue(func, "Param", "")))
                {
                    Flash.SetHotKeyValue(func, "Param", param, false);
                    save = true;
                }
            }
            return save;
        }

        /// <summary>
        /// 勾選熱鍵時檢查該列的 [搭配鍵]+[熱鍵]
        /// </summary>
        private bool HotKeyValidate(TAxGridExCheckBoxCell cell)
        {
            // Only a check cell in the Column state is validated. Null is passed as the check
            // cell, so a row with no key does not have its check state reset.
            if (cell == null || cell.Check != CheckFlagEx.Column)
                return true;

            DataGridViewRow row = gridHKeys.Rows[cell.RowIndex];
            return HotKeyValidate(cell.RowIndex,
                (row.Cells[colCombine.Name] as TAxGridExComboBoxCell)?.SelectedText,
                (row.Cells[colHot.Name] as TAxGridExComboBoxCell)?.SelectedText, null);
        }

        /// <summary>
        /// 手動改變 [搭配鍵] 或 [熱鍵] 時檢查 (未勾選的列不檢查)
        /// </summary>
        private bool HotKeyValidate(TAxGridExCommonCell cell, string newValue)
        {
            DataGridViewRow row = gridHKeys.Rows[cell.RowIndex];
            TAxGridExCheckBoxCell check = row.Cells[colCheck.Name] as TAxGridExCheckBoxCell;
            // Unchecked rows may hold any keys. For checked rows, newValue replaces the column
            // being edited, because the cell still holds its old value.
            if (check == null || check.Check != CheckFlagEx.Checked)
                return true;

            // Example: editing colHot to "115" while combine is "2" gives combine "2" and hkey
            // "115", which the next method rejects.
            string combine = cell.ColumnIndex == colCombine.Index ? newValue : (row.Cells[colCombine.Name] as TAxGridExComboBoxCell)?.SelectedText;
            string hkey = cell.ColumnIndex == colCombine.Index ? (row.Cells[colHot.Name] as TAxGridExComboBoxCell)?.SelectedText : newValue;

            return HotKeyValidate(cell.RowIndex, combine, hkey, check);
        }

        private bool HotKeyValidate(int check_row, string combine, string hkey, TAxGridExCheckBoxCell check)
        {
            // Null or empty values count as "0", so a blank combo matches a stored "0".
            combine = string.IsNullOrEmpty(combine) ? "0" : combine;
            hkey = string.IsNullOrEmpty(hkey) ? "0" : hkey;

            // With no combine key and no hot key there is nothing to clash with. The check cell,
            // if given, is set to Column and the value is accepted.
            if (combine.Equals("0") && hkey.Equals("0"))     // 沒有熱鍵: 不啟用
            {
                if (check != null)
                    check.Check = CheckFlagEx.Column;
                return true;
            }
            if (combine.Equals("0") && hkey.Equals("1"))
            {
                MessageBox.Show("滑鼠右鍵必須搭配組合鍵，請重新設定！", "熱鍵設定", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Combine 2 is Ctrl and 4 is Alt, and 115 is the virtual-key code of F4. This blocks
            // Ctrl+F4 and Alt+F4.
            if ((combine.Equals("2") || combine.Equals("4")) && hkey.Equals("115"))
            {
                MessageBox.Show("無法使用系統內定之組合熱鍵（Alt+F4、Ctrl+F4），請重新設定！", "熱鍵設定", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            foreach (DataGridViewRow row in gridHKeys.Rows)
            {
                // Only other rows that are currently Checked take part in the duplicate check. The
                // row being validated is skipped by its index.
                if (row.Index == check_row || !(row.Cells[colCheck.Name] is TAxGridExCheckBoxCell other) || other.Check != CheckFlagEx.Checked)
                    continue;

                string t_combine = (row.Cells[colCombine.Name] as TAxGridExComboBoxCell)?.SelectedText ?? "0";
                string t_hkey = (row.Cells[colHot.Name] as TAxGridExComboBoxCell)?.SelectedText ?? "0";
                if (combine.Equals(t_combine) && hkey.Equals(t_hkey))
                {
                    MessageBox.Show("此鍵已被使用，請重新設定！", "熱鍵設定", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 委託口數熱鍵 (OrdQty) 的參數以數字框輸入
        /// </summary>
        private bool HotKeyParamNumericUpDown(DataGridViewRow row)
        {
            // Only the OrdQty row uses the numeric box. Returning false leaves other rows to
            // normal cell handling.
            if (row == null || !"OrdQty".Equals(row.Cells[colName.Name].Value))
                return false;

            // Tag holds the row so that EndHotKeyParamNumericUpDown knows where to write the value
            // back.
            numHKParam.Tag = row;
            numHKParam.Visible = true;
            try
            {
                // A null text converts to 0, which is below Minimum 1. A non-numeric text, or a
                // value above 499, also throws. Every such case lands in the catch block and sets
                // the value to 1.
                numHKParam.Value = Convert.ToDecimal(row.Cells[colParam.Name].Value as string);
            }
            catch
            {
                numHKParam.Value = 1;
            }
            // Selecting the whole text lets the first keystroke replace the old value.
            numHKParam.Select(0, numHKParam.Text.Length);
            return true;
        }

        private void EndHotKeyParamNumericUpDown()
        {
            if (numHKParam.Visible && numHKParam.Tag is DataGridViewRow row)
            {
                // While the numeric box still has the native focus, it is left open and nothing is
                // written.
                if (GetFocus() == numHKParam.Handle)        // 仍在輸入
                    return;
                // The edited value is written back as a string, because SaveHotKeys reads the
                // parameter cell as a string.
                row.Cells[colParam.Name].Value = numHKParam.Value.ToString();
            }
            // Tag is cleared and the box hidden even when no row was attached.
            numHKParam.Tag = null;
            numHKParam.Visible = false;
        }

        #endregion
    }
}
