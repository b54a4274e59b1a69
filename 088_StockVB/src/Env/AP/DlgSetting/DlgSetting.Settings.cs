/*
 * Loads and saves the order and quotation options of a settings dialog through the settings store
 * exposed by Flash. SaveOrder first checks that the order detail window keeps at least one column,
 * then compares each control with its stored value through the SetValue overloads. It writes only
 * the values that differ, reports any write through its save flag and adds DirtyFlag bits for the
 * areas that must refresh. QuotationPageInitialize fills the quotation page from the store and
 * seeds the colour swatches through QuotationColorInitialize and GetQuotStyleColor.
 * ChangeQuotationStyle and ChangeQuotationColor change the swatches in place and repaint the Quot
 * preview, but they do not write to the store.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace TX_SFC
{
    internal partial class DlgSetting : Form
    {
        /// <summary>
        /// Returns false only when validation fails, and true otherwise. The save out flag turns
        /// true if at least one setting was actually written, so a true return with save still
        /// false means nothing changed.
        /// </summary>
        private bool SaveOrder(out bool save)
        {
            save = false;
            // Validation rule: when ODtlDel is checked, at least one of the five column checkboxes
            // (Odno, OTime, OKind, OQty, OPrc) must stay checked.
            if (ODtlDel.Checked && !Odno.Checked && !OTime.Checked && !OKind.Checked && !OQty.Checked && !OPrc.Checked)
            {
                MessageBox.Show("委託明細視窗至少需保留一個欄位", "設定", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Switches to the Order tab so the user sees the offending options next to the
                // message.
                tabSet.SelectedTab = Order;
                // This check runs before any SetValue call, so a rejected save writes nothing and
                // leaves save false.
                return false;
            }
            // Each SetValue call compares the control with the stored value and writes only on a
            // difference. The unchanged options therefore cost a read and no write.
            if (SetValue(TFSetCategory.scPrice, OneClick, false, TFSetCategory.spPriceManual)) save = true;
            if (SetValue(TFSetCategory.scPrice, DragPrice, false, TFSetCategory.spPriceManual)) save = true;
            // A change to Mkt also asks Flash to reorganize with argument 5, in addition to
            // saving.
            if (SetValue(TFSetCategory.scPrice, Mkt, false, TFSetCategory.spPriceManual)) { Flash.Reorganize(5); save = true; }
            if (SetValue(TFSetCategory.scPrice, RClickDelBS, false, TFSetCategory.spPriceManual)) save = true;
            if (SetValue(TFSetCategory.scPrice, XXDayTrade, false, TFSetCategory.spPriceManual)) save = true;
			//關閉錯誤提示（超漲/超跌、超過下單口數警示(暫時放這)）
            if (SetValue(TFSetCategory.scPrice, HideEMsg, false, TFSetCategory.spPriceManual)) save = true;
            if (SetValue(TFSetCategory.scPrice, ChgPrcConfirm, true, TFSetCategory.spPriceManual)) save = true;
            // Dirty is combined with |=, so several changed options add up their flags instead of
            // overwriting each other.
            if (SetValue(TFSetCategory.scPrice, InvWithYday, true, TFSetCategory.spPriceManual)) { Dirty |= DirtyFlag.Inventory; save = true; }
            if (SetValue(TFSetCategory.scPrice, InvFBOffset, false, TFSetCategory.spPriceManual)) { Dirty |= DirtyFlag.Inventory; save = true; }
            if (SetValue(TFSetCategory.scPrice, DefOQty, false, TFSetCategory.spPriceManual)) save = true;
            // The numeric default quantity is compared as its Value text against a default of "1".
            if (SetValue(TFSetCategory.scPrice, DefOQtyVal.Name, DefOQtyVal.Value.ToString(), "1", TFSetCategory.spPriceManual)) save = true;
            // This notice is sent whenever DefOQty is checked, even if neither the checkbox nor
            // the value changed in this save.
            if (DefOQty.Checked) { Own.onMiscNotice("FLASH.CHANGE.ORDER.QTY", DefOQtyVal.Value.ToString()); }
            // DaqKGIAP is compared and saved only when Pop returns exactly "Y". Calling Equals on
            // the literal means a null result counts as false.
            if ("Y".Equals(Own.Pop("XTSymbolTrigger")))
                if (SetValue(TFSetCategory.scPrice, DaqKGIAP, false, TFSetCategory.spPriceManual)) save = true;
            if (SetValue(TFSetCategory.scPrice, OrderWarn, false, TFSetCategory.spPriceManual)) save = true;
            string code;
            // When FieldSeq has no selected item, "OD" is used, which is also the default passed
            // to SetValue. The value comes from the FieldSeq combo, but it is stored under
            // OFieldSeq's name.
            var fs = FieldSeq.SelectedItem as TAxComboItem;
            code = fs != null ? fs.code : "OD";
            if (SetValue(TFSetCategory.scPrice, OFieldSeq.Name, code, "OD", TFSetCategory.spPriceManual))
            { Flash.Reorganize(0); save = true; }
            // The same pattern repeats below: the value is taken from one combo's selection and
            // stored under another control's name, and a fixed fallback code is used when nothing
            // is selected.
            var ct = Center.SelectedItem as TAxComboItem;
            code = ct != null ? ct.code : "Center";
            if (SetValue(TFSetCategory.scPrice, CenterBtn.Name, code, "Center", TFSetCategory.spPriceManual)) { Dirty |= DirtyFlag.OperationButton; save = true; }
            var ltd = UDLimited.SelectedItem as TAxComboItem;
            code = ltd != null ? ltd.code : "UDLimited";
            if (SetValue(TFSetCategory.scPrice, UDLimitedBtn.Name, code, "UDLimited", TFSetCategory.spPriceManual)) { Dirty |= DirtyFlag.OperationButton; save = true; }
            var sfp = FocusPos.SelectedItem as TAxComboItem;
            code = sfp != null ? sfp.code : "Symbol";
            if (SetValue(TFSetCategory.scPrice, StartFocusPos.Name, code, "Symbol", TFSetCategory.spPriceManual)) save = true;
            var inc = Income.SelectedItem as TAxComboItem;
            code = inc != null ? inc.code : "0560";
            // This call gives no sub category, so the value is stored under scNothing instead of
            // spPriceManual like its neighbours.
            if (SetValue(TFSetCategory.scPrice, SpecIncome.Name, code, "0560")) save = true;
            // Saves the 24 quantity boxes one by one. Each call can set save and DirtyFlag.Qty.
            SetQtyValue(Qty01, ref save); SetQtyValue(Qty02, ref save); SetQtyValue(Qty03, ref save); SetQtyValue(Qty04, ref save); SetQtyValue(Qty05, ref save);
            SetQtyValue(Qty06, ref save); SetQtyValue(Qty07, ref save); SetQtyValue(Qty08, ref save); SetQtyValue(Qty09, ref save); SetQtyValue(Qty10, ref save);
            SetQtyValue(Qty11, ref save); SetQtyValue(Qty12, ref save); SetQtyValue(Qty13, ref save); SetQtyValue(Qty14, ref save); SetQtyValue(Qty15, ref save);
            SetQtyValue(Qty16, ref save); SetQtyValue(Qty17, ref save); SetQtyValue(Qty18, ref save); SetQtyValue(Qty19, ref save); SetQtyValue(Qty20, ref save);
            SetQtyValue(Qty21, ref save); SetQtyValue(Qty22, ref save); SetQtyValue(Qty23, ref save); SetQtyValue(Qty24, ref save);
            
            // These options are stored under the soOrderOption sub category. ODtlDel and
            // ODIconLeftAlign also mark the report view dirty.
            if (SetValue(TFSetCategory.scPrice, ODtlDel, true, TFSetCategory.soOrderOption)) { Dirty |= DirtyFlag.RptShown; save = true; }
            if (SetValue(TFSetCategory.scPrice, ODIconLeftAlign, false, TFSetCategory.soOrderOption)) { Dirty |= DirtyFlag.RptShown; save = true; }
            if (SetValue(TFSetCategory.scPrice, Odno, true, TFSetCategory.soOrderOption)) save = true;
            if (SetValue(TFSetCategory.scPrice, OTime, true, TFSetCategory.soOrderOption)) save = true;
            if (SetValue(TFSetCategory.scPrice, OKind, true, TFSetCategory.soOrderOption)) save = true;
            if (SetValue(TFSetCategory.scPrice, OQty, true, TFSetCategory.soOrderOption)) save = true;
            if (SetValue(TFSetCategory.scPrice, OPrc, true, TFSetCategory.soOrderOption)) save = true;
            if (SetValue(TFSetCategory.scPrice, SingleNotShow, false, TFSetCategory.soOrderOption)) save = true;
            // Stores the name of the chosen radio button as the value. N2O wins when it is
            // checked, and otherwise O2N's name is written, which is also the default.
            if (SetValue(TFSetCategory.scPrice, SortByTime.Name, N2O.Checked ? N2O.Name : O2N.Name, O2N.Name, TFSetCategory.soOrderOption)) save = true;
            return true;
        }

        /// <summary>
        /// Saves one quantity box's text as entered, with no numeric check here. The default for
        /// the comparison is the box's Tag string, or null when Tag is not a string.
        /// </summary>
        private void SetQtyValue(TextBox qty, ref bool save)
        {
            if (SetValue(TFSetCategory.scPrice, qty.Name, qty.Text, qty.Tag as string, TFSetCategory.spQuantity))
            { Dirty |= DirtyFlag.Qty; save = true; }
        }

        /// <summary>
        /// Checkbox overload. It compares Checked with the stored boolean read using def_value as
        /// its default. On a mismatch it writes Checked.ToString(), which is "True" or "False", and
        /// returns true.
        /// </summary>
        private bool SetValue(TFSetCategory cate, CheckBox check, bool def_value, TFSetCategory sub_cate = TFSetCategory.scNothing)
        {
            if (!check.Checked.Equals(Flash.GetSettingValue(cate, check.Name, def_value, sub_cate)))
            {
                Flash.SetSettingValue(cate, check.Name, check.Checked.ToString(), sub_cate, false);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Combo overload. When nothing is selected it returns false and writes nothing, whatever
        /// the stored value is. Otherwise it compares and writes the selected item's code.
        /// </summary>
        private bool SetValue(TFSetCategory cate, TAxComboBox combo, string def_value, TFSetCategory sub_cate = TFSetCategory.scNothing)
        {
            var ci = combo.SelectedItem as TAxComboItem;
            if (ci != null && !ci.code.Equals(Flash.GetSettingValue(cate, combo.Name, def_value, sub_cate)))
            {
                Flash.SetSettingValue(cate, combo.Name, ci.code, sub_cate, false);
                return true;
            }
            return false;
        }

        /// <summary>
        /// String overload, used where the key and value come from different controls. The value
        /// must not be null, because Equals is called on it.
        /// </summary>
        private bool SetValue(TFSetCategory cate, string name, string value, string def_value, TFSetCategory sub_cate = TFSetCategory.scNothing)
        {
            if (!value.Equals(Flash.GetSettingValue(cate, name, def_value, sub_cate)))
            {
                Flash.SetSettingValue(cate, name, value, sub_cate, false);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Parses text into value, clamped to min..max, and returns true only when the text is
        /// already a clean in-range number. Example with min 1 and max 99: "150" gives 99 and
        /// false, "007" gives 7 and false (the text is not "7"), "12a" gives 12 and false, and "42"
        /// gives 42 and true.
        /// </summary>
        private bool NumericValidating(string text, int max, int min, out int value)
        {
            // Null or empty text leaves value at min and returns false.
            value = min;
            if (!string.IsNullOrEmpty(text))
            {
                string t = string.Empty;
                foreach (char c in text)
                {
                    // Keeps only ASCII digits. A minus sign, spaces and separators are dropped, so
                    // "-5" parses as 5 but still returns false because the text does not match.
                    if (c >= '0' && c <= '9') t += c.ToString();
                }
                // A string with no digits, or one too large for Int32, throws here. The catch sets
                // min - 1, and the lower bound check then turns that into min.
                try { value = Convert.ToInt32(t); }
                catch { value = min - 1; }
                if (value > max)
                {
                    value = max;
                    return false;
                }
                else if (value < min)
                {
                    value = min;
                    return false;
                }
                // Requires an exact match between the input and the parsed number, so leading
                // zeros or stripped characters make the result false even though value is usable.
                return text.Equals(value.ToString());
            }
            return false;
        }
        /// <summary>
        /// Reads the quotation page's settings into its controls. Combo values are stored as item
        /// codes and mapped back with Find, and checkbox values are read as booleans.
        /// </summary>
        private void QuotationPageInitialize()
        {
            string code;
            code = Flash.GetSettingValue(TFSetCategory.scPrice, RptShown.Name, "RptOD", TFSetCategory.spPrice);
            // The result of Find is assigned directly. Only PrcExt below falls back to index 0
            // when the stored code is not among the items.
            RptShown.SelectedIndex = RptShown.Find(code);
            DealAllShown.Checked = Flash.GetSettingValue(TFSetCategory.scPrice, DealAllShown.Name, false, TFSetCategory.spPrice);
            RptTagByDeal.Checked = Flash.GetSettingValue(TFSetCategory.scPrice, RptTagByDeal.Name, false, TFSetCategory.spPrice);
            code = Flash.GetSettingValue(TFSetCategory.scPrice, PrcHeadText.Name, "CurrCenter", TFSetCategory.spPrice);
            PrcHeadText.SelectedIndex = PrcHeadText.Find(code);//PriceHeaderText
            code = Flash.GetSettingValue(TFSetCategory.scPrice, PriceShown.Name, "AllPrc", TFSetCategory.spPrice);
            PriceShown.SelectedIndex = PriceShown.Find(code);
            // Removes the fourth item before the lookup, so PrcExt needs at least four items here.
            // Each call removes whatever item is fourth at that moment.
            PrcExt.Items.RemoveAt(3);
            code = Flash.GetSettingValue(TFSetCategory.scPrice, PrcExt.Name, "None", TFSetCategory.spPrice);//PriceExt
            int idx = PrcExt.Find(code);
            // A stored code that is no longer listed, such as one matching the removed item,
            // selects the first item instead.
            PrcExt.SelectedIndex = idx >= 0 ? idx : 0;
            code = Flash.GetSettingValue(TFSetCategory.scPrice, PrcRateBase.Name, "Base", TFSetCategory.spPrice);//PriceBase
            PrcRateBase.SelectedIndex = PrcRateBase.Find(code);
            RBDIYVal.Text = Flash.GetSettingValue(TFSetCategory.scPrice, RBDIYVal.Name, string.Empty, TFSetCategory.spPrice);
            // The default code for each of the four RTS combos comes from FSetup.RtsString with
            // indexes 0 to 3.
            code = Flash.GetSettingValue(TFSetCategory.scPrice, RTS01.Name, FSetup.RtsString(0), TFSetCategory.spPrice);  // RTS01
            RTS01.SelectedIndex = RTS01.Find(code);
            code = Flash.GetSettingValue(TFSetCategory.scPrice, RTS02.Name, FSetup.RtsString(1), TFSetCategory.spPrice);  // RTS02
            RTS02.SelectedIndex = RTS02.Find(code);
            code = Flash.GetSettingValue(TFSetCategory.scPrice, RTS03.Name, FSetup.RtsString(2), TFSetCategory.spPrice);  // RTS03
            RTS03.SelectedIndex = RTS03.Find(code);
            code = Flash.GetSettingValue(TFSetCategory.scPrice, RTS04.Name, FSetup.RtsString(3), TFSetCategory.spPrice);  // RTS04
            RTS04.SelectedIndex = RTS04.Find(code);
            // From here on the values are read from the spUI sub category instead of spPrice.
            TagCurr.SelectedIndex = TagCurr.Find(Flash.GetSettingValue(TFSetCategory.scPrice, TagCurr.Name, "Frame", TFSetCategory.spUI));
            TagPrc.SelectedIndex = TagPrc.Find(Flash.GetSettingValue(TFSetCategory.scPrice, TagPrc.Name, "Text", TFSetCategory.spUI));
            FillPrc.SelectedIndex = FillPrc.Find(Flash.GetSettingValue(TFSetCategory.scPrice, FillPrc.Name, "None", TFSetCategory.spUI));
            TagClickPrc.Checked = Flash.GetSettingValue(TFSetCategory.scPrice, TagClickPrc.Name, false, TFSetCategory.spUI);
            TagAvgPrc.Checked = Flash.GetSettingValue(TFSetCategory.scPrice, TagAvgPrc.Name, false, TFSetCategory.spUI);
            BA1Bg.Checked = Flash.GetSettingValue(TFSetCategory.scPrice, BA1Bg.Name, false, TFSetCategory.spUI);
            BAVolBar.Checked = Flash.GetSettingValue(TFSetCategory.scPrice, BAVolBar.Name, true, TFSetCategory.spUI);

            btnRecovery.Image = TAxUtility.StreamTSImage(Flash.GetHome, "RECOVERY.PNG");
            WholeStyle.SelectedIndex = WholeStyle.Find(Flash.GetSettingValue(TFSetCategory.scPrice, WholeStyle.Name, "Black", TFSetCategory.spUI));
            QSDIY.Checked = Flash.GetSettingValue(TFSetCategory.scPrice, QSDIY.Name, false, TFSetCategory.spUI);
            // WholeStyle must be selected before this call, because its index decides which
            // default palette the swatches fall back to.
            QuotationColorInitialize(WholeStyle.SelectedIndex);
            // Without the smart function privilege, the function column swatches, their buttons
            // and their labels are all hidden. Their colours are still loaded above.
            if (!Own.IsSmartFunctionPrivilege())
            {
                FuncBuyCol.Visible = btnFuncBuyCol.Visible = labFuncBuyCol.Visible =
                FuncBuyColFg.Visible = btnFuncBuyColFg.Visible = labFuncBuyColFg.Visible =
                FuncSellCol.Visible = btnFuncSellCol.Visible = labFuncSellCol.Visible =
                FuncSellColFg.Visible = btnFuncSellColFg.Visible = labFuncSellColFg.Visible = false;
            }
        }

        /// <summary>
        /// Sets every swatch from the store, using a built-in colour as the default for any colour
        /// that is not stored.
        /// </summary>
        private void QuotationColorInitialize(int style)
        {
            // Index 1 uses the same defaults as the "White" branch of ChangeQuotationStyle. Any
            // other index, including -1 when nothing is selected, uses the dark defaults.
            if (style == 1)
            {
                Curr.BackColor = GetQuotStyleColor(Curr.Name, Color.FromArgb(200, 200, 0));
                Open.BackColor = GetQuotStyleColor(Open.Name, Color.FromArgb(198, 129, 0));
                High.BackColor = GetQuotStyleColor(High.Name, Color.FromArgb(255, 70, 70));
                Low.BackColor = GetQuotStyleColor(Low.Name, Color.FromArgb(0, 200, 90));
                BuyHead.BackColor = GetQuotStyleColor(BuyHead.Name, Color.FromArgb(252, 203, 224));
                SellHead.BackColor = GetQuotStyleColor(SellHead.Name, Color.FromArgb(147, 188, 251));
                PrcHead.BackColor = GetQuotStyleColor(PrcHead.Name, Color.FromArgb(255, 255, 192));
                BuyCol.BackColor = GetQuotStyleColor(BuyCol.Name, Color.White);
                SellCol.BackColor = GetQuotStyleColor(SellCol.Name, Color.White);
                BuyDelCol.BackColor = GetQuotStyleColor(BuyDelCol.Name, Color.White);
                SellDelCol.BackColor = GetQuotStyleColor(SellDelCol.Name, Color.White);
                FuncBuyCol.BackColor = GetQuotStyleColor(FuncBuyCol.Name, Color.FromArgb(224, 224, 224));
				FuncSellCol.BackColor = GetQuotStyleColor(FuncSellCol.Name, Color.FromArgb(224, 224, 224));
                BuyColFg.BackColor = GetQuotStyleColor(BuyColFg.Name, Color.Black);
                SellColFg.BackColor = GetQuotStyleColor(SellColFg.Name, Color.Black);
                BuyDelColFg.BackColor = GetQuotStyleColor(BuyDelColFg.Name, Color.Black);
                SellDelColFg.BackColor = GetQuotStyleColor(SellDelColFg.Name, Color.Black);
                FuncBuyColFg.BackColor = GetQuotStyleColor(FuncBuyColFg.Name, Color.Black);
				FuncSellColFg.BackColor = GetQuotStyleColor(FuncSellColFg.Name, Color.Black);
                AboveBase.BackColor = GetQuotStyleColor(AboveBase.Name, Color.FromArgb(255, 192, 203));
                BelowBase.BackColor = GetQuotStyleColor(BelowBase.Name, Color.FromArgb(176, 224, 230));
                ClickPrc.BackColor = GetQuotStyleColor(ClickPrc.Name, Color.FromArgb(0, 128, 255));
                BAvgPrc.BackColor = GetQuotStyleColor(BAvgPrc.Name, Color.FromArgb(255, 104, 180));
                SAvgPrc.BackColor = GetQuotStyleColor(SAvgPrc.Name, Color.FromArgb(0, 64, 128));
                Border.BackColor = GetQuotStyleColor(Border.Name, Color.FromArgb(160, 160, 160));
                BuyBetter.BackColor = GetQuotStyleColor(BuyBetter.Name, Color.FromArgb(255, 36, 36));
                SellBetter.BackColor = GetQuotStyleColor(SellBetter.Name, Color.FromArgb(0, 112, 166));
                Up.BackColor = GetQuotStyleColor(Up.Name, Color.FromArgb(255, 0, 0));
                Down.BackColor = GetQuotStyleColor(Down.Name, Color.FromArgb(51, 153, 0));
                Stay.BackColor = GetQuotStyleColor(Stay.Name, Color.FromArgb(0, 0, 0));
            }
            else
            {
                Curr.BackColor = GetQuotStyleColor(Curr.Name, Color.FromArgb(200, 200, 0));
                Open.BackColor = GetQuotStyleColor(Open.Name, Color.FromArgb(198, 129, 0));
                High.BackColor = GetQuotStyleColor(High.Name, Color.FromArgb(255, 70, 70));
                Low.BackColor = GetQuotStyleColor(Low.Name, Color.FromArgb(0, 200, 90));
                BuyHead.BackColor = GetQuotStyleColor(BuyHead.Name, Color.FromArgb(230, 153, 186));
                SellHead.BackColor = GetQuotStyleColor(SellHead.Name, Color.FromArgb(128, 163, 217));
                PrcHead.BackColor = GetQuotStyleColor(PrcHead.Name, Color.FromArgb(255, 255, 192));
                BuyCol.BackColor = GetQuotStyleColor(BuyCol.Name, Color.Black);
                SellCol.BackColor = GetQuotStyleColor(SellCol.Name, Color.Black);
                BuyDelCol.BackColor = GetQuotStyleColor(BuyDelCol.Name, Color.Black);
                SellDelCol.BackColor = GetQuotStyleColor(SellDelCol.Name, Color.Black);
                FuncBuyCol.BackColor = GetQuotStyleColor(FuncBuyCol.Name, Color.FromArgb(224, 224, 224));
                FuncSellCol.BackColor = GetQuotStyleColor(FuncSellCol.Name, Color.FromArgb(224, 224, 224));
                BuyColFg.BackColor = GetQuotStyleColor(BuyColFg.Name, Color.White);
                SellColFg.BackColor = GetQuotStyleColor(SellColFg.Name, Color.White);
                BuyDelColFg.BackColor = GetQuotStyleColor(BuyDelColFg.Name, Color.White);
                SellDelColFg.BackColor = GetQuotStyleColor(SellDelColFg.Name, Color.White);
                FuncBuyColFg.BackColor = GetQuotStyleColor(FuncBuyColFg.Name, Color.Black);
                FuncSellColFg.BackColor = GetQuotStyleColor(FuncSellColFg.Name, Color.Black);
                AboveBase.BackColor = GetQuotStyleColor(AboveBase.Name, Color.FromArgb(255, 192, 203));
                BelowBase.BackColor = GetQuotStyleColor(BelowBase.Name, Color.FromArgb(176, 224, 230));
                ClickPrc.BackColor = GetQuotStyleColor(ClickPrc.Name, Color.FromArgb(0, 128, 255));
                BAvgPrc.BackColor = GetQuotStyleColor(BAvgPrc.Name, Color.FromArgb(255, 104, 180));
                SAvgPrc.BackColor = GetQuotStyleColor(SAvgPrc.Name, Color.FromArgb(0, 64, 128));
                Border.BackColor = GetQuotStyleColor(Border.Name, Color.FromArgb(160, 160, 160));
                BuyBetter.BackColor = GetQuotStyleColor(BuyBetter.Name, Color.FromArgb(255, 36, 36));
                SellBetter.BackColor = GetQuotStyleColor(SellBetter.Name, Color.FromArgb(0, 112, 166));
                Up.BackColor = GetQuotStyleColor(Up.Name, Color.FromArgb(255, 0, 0));
                Down.BackColor = GetQuotStyleColor(Down.Name, Color.FromArgb(0, 192, 0));
                Stay.BackColor = GetQuotStyleColor(Stay.Name, Color.FromArgb(255, 255, 255));
            }
        }

        /// <summary>
        /// Colours are stored as ARGB integers, and the default goes through ToArgb. For example,
        /// Color.White gives -1 (0xFFFFFFFF), and Color.FromArgb turns the integer back into an
        /// opaque colour.
        /// </summary>
        private Color GetQuotStyleColor(string name, Color def_color)
        {
            return Color.FromArgb(Flash.GetSettingValue(TFSetCategory.scPrice, name, def_color.ToArgb(), TFSetCategory.spUI));
        }

        /// <summary>
        /// Resets every swatch to the built-in palette of the chosen style and ignores any stored
        /// custom colours. Any name other than "White" selects the dark palette.
        /// </summary>
        private void ChangeQuotationStyle(string style)
        {
            if (style.Equals("White"))
            {
                Curr.BackColor = Color.FromArgb(200, 200, 0);
                Open.BackColor = Color.FromArgb(198, 129, 0);
                High.BackColor = Color.FromArgb(255, 70, 70);
                Low.BackColor = Color.FromArgb(0, 200, 90);
                BuyHead.BackColor = Color.FromArgb(252, 203, 224);
                SellHead.BackColor = Color.FromArgb(147, 188, 251);
                PrcHead.BackColor = Color.FromArgb(255, 255, 192);
                BuyCol.BackColor = Color.White;
                SellCol.BackColor = Color.White;
                BuyDelCol.BackColor = Color.White;
                SellDelCol.BackColor = Color.White;
                FuncBuyCol.BackColor = Color.FromArgb(224, 224, 224);
                FuncSellCol.BackColor = Color.FromArgb(224, 224, 224);
                BuyColFg.BackColor = Color.Black;
                SellColFg.BackColor = Color.Black;
                BuyDelColFg.BackColor = Color.Black;
                SellDelColFg.BackColor = Color.Black;
                FuncBuyColFg.BackColor = Color.Black;
                FuncSellColFg.BackColor = Color.Black;
                AboveBase.BackColor = Color.FromArgb(255, 192, 203);
                BelowBase.BackColor = Color.FromArgb(176, 224, 230);
                ClickPrc.BackColor = Color.FromArgb(0, 128, 255);
                BAvgPrc.BackColor = Color.FromArgb(255, 104, 180);
                SAvgPrc.BackColor = Color.FromArgb(0, 64, 128);
                Border.BackColor = Color.FromArgb(160, 160, 160);
                BuyBetter.BackColor = Color.FromArgb(255, 36, 36);
                SellBetter.BackColor = Color.FromArgb(0, 112, 166);
                Up.BackColor = Color.FromArgb(255, 0, 0);
                Down.BackColor = Color.FromArgb(51, 153, 0);
                Stay.BackColor = Color.FromArgb(0, 0, 0);
            }
            else
            {
                Curr.BackColor = Color.FromArgb(200, 200, 0);
                Open.BackColor = Color.FromArgb(198, 129, 0);
                High.BackColor = Color.FromArgb(255, 70, 70);
                Low.BackColor = Color.FromArgb(0, 200, 90);
                BuyHead.BackColor = Color.FromArgb(230, 153, 186);
                SellHead.BackColor = Color.FromArgb(128, 163, 217);
                PrcHead.BackColor = Color.FromArgb(255, 255, 192);
                BuyCol.BackColor = Color.Black;
                SellCol.BackColor = Color.Black;
                BuyDelCol.BackColor = Color.Black;
                SellDelCol.BackColor = Color.Black;
                FuncBuyCol.BackColor = Color.FromArgb(224, 224, 224);
                FuncSellCol.BackColor = Color.FromArgb(224, 224, 224);
                BuyColFg.BackColor = Color.White;
                SellColFg.BackColor = Color.White;
                BuyDelColFg.BackColor = Color.White;
                SellDelColFg.BackColor = Color.White;
                FuncBuyColFg.BackColor = Color.Black;
                FuncSellColFg.BackColor = Color.Black;
                AboveBase.BackColor = Color.FromArgb(255, 192, 203);
                BelowBase.BackColor = Color.FromArgb(176, 224, 230);
                ClickPrc.BackColor = Color.FromArgb(0, 128, 255);
                BAvgPrc.BackColor = Color.FromArgb(255, 104, 180);
                SAvgPrc.BackColor = Color.FromArgb(0, 64, 128);
                Border.BackColor = Color.FromArgb(160, 160, 160);
                BuyBetter.BackColor = Color.FromArgb(255, 36, 36);
                SellBetter.BackColor = Color.FromArgb(0, 112, 166);
                Up.BackColor = Color.FromArgb(255, 0, 0);
                Down.BackColor = Color.FromArgb(0, 192, 0);
                Stay.BackColor = Color.FromArgb(255, 255, 255);
            }
            // Repaints the preview so it shows the new swatch colours. Nothing is written to the
            // store here.
            Quot.Invalidate();
        }

        /// <summary>
        /// Opens a colour picker for the swatch that belongs to the clicked button and applies the
        /// choice to that swatch.
        /// </summary>
        private void ChangeQuotationColor(TAxButton btn)
        {
            if (btn != null)
            {
                // The swatch name is the button name without its first three characters, so
                // "btnFuncBuyCol" maps to "FuncBuyCol". A name shorter than three characters makes
                // Substring throw.
                Control sub = NameToControl(btn.Name.Substring(3));
                if (sub != null)
                {
                    ColorDialog dialog = new ColorDialog { Color = sub.BackColor };
                    // On cancel, the swatch and the preview stay unchanged.
                    if (dialog.ShowDialog(this).Equals(DialogResult.OK))
                    {
                        sub.BackColor = dialog.Color;
                        Quot.Invalidate();
                    }
                    // Frees the dialog after the swatch update, whether or not OK was chosen.
                    dialog.Dispose();
                }
            }
        }

        /// <summary>
        /// Searches only the direct children of gbQuotColor, using a case-sensitive name match. It
        /// returns the first match, or null when no child has that name.
        /// </summary>
        private Control NameToControl(string name)
        {
            foreach (Control control in gbQuotColor.Controls)
            {
                if (control.Name.Equals(name))
                {
                    return control;
                }
            }
            return null;
        }
    }
}
