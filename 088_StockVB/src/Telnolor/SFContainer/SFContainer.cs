/*
 * Drives a stock order form: it loads quote slots, order-type and condition buttons, split and
 * placement options from stored settings, and writes user choices back only once the form is
 * ready. It also switches among the Flash, MIT, fixed-stop and dynamic-stop panels, loading
 * plug-in forms on first use. It estimates order cost and quantity from the price, the margin or
 * short rates parsed from a message, and the saved order type. It also paints session badges next
 * to the symbol name. The IsReady flag is the shared gate: startup clears it so that settings
 * applied during loading are not saved back.
 */
using System;
using System.IO;
using System.Linq;
using System.Timers;
using System.Drawing;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;
using QuaraNo;

namespace TX_SFC {
    public partial class SFContainer : TAxForm {
        private void ChangeQuotationItem(FTbCell qname, FTbCell quot, string xname, string defVal) {
            if (qname == null || quot == null || Flash == null || string.IsNullOrEmpty(xname)) return;
            // The setting is a semicolon list that needs at least five fields: display name,
            // regular-session TxId, before-trading TxId, attribute bits and color index. Fewer
            // fields leave both cells unchanged.
            string[] opt = Flash.GetSettingValue(TFSetCategory.FC_DOCUMENT, xname, defVal, TFSetCategory.FC_SYMBOL).Split(';');
            if (opt == null || opt.Count() < 5) return;
            ulong attr;
            // If the attribute field does not parse, it falls back to 1.
            try { attr = Convert.ToUInt64(opt[3]); }
            catch { attr = 1; }
            HTSColorIndex xid;
            // If the color field does not parse, it falls back to index -1.
            try { xid = (HTSColorIndex)Convert.ToInt32(opt[4]); }
            catch { xid = (HTSColorIndex)(-1); }
            qname.Text = opt[0];
            // The text is also copied into the grid's cell value at the same row and column, so
            // the grid shows the new name as well as the cell object.
            tbQuot.Rows[qname.RowIndex].Cells[qname.ColIndex].Value = qname.Text;
            // The quote subscription id depends on the session, so the same slot follows a
            // different TxId before trading opens.
            quot.TxId = Sess.HasFlag(MktSession.BeforeTrading) ? opt[2] : opt[1];  // 訂閱報價
            quot.Attributes = attr;
            quot.ForeColorIndex = xid;
        }

        public void ChangeQuotation(bool Force = true) {
            // The four quote slots sit in row 0 as name/value column pairs (0,1), (2,3), (4,5) and
            // (6,7), keyed RTS01 to RTS04. Each slot defaults to the matching FS.RtsString index.
            this.ChangeQuotationItem(tbQuot.FindTCell(0, 0), tbQuot.FindTCell(0, 1), "RTS01", FS.RtsString(0));
            this.ChangeQuotationItem(tbQuot.FindTCell(0, 2), tbQuot.FindTCell(0, 3), "RTS02", FS.RtsString(1));
            this.ChangeQuotationItem(tbQuot.FindTCell(0, 4), tbQuot.FindTCell(0, 5), "RTS03", FS.RtsString(2));
            this.ChangeQuotationItem(tbQuot.FindTCell(0, 6), tbQuot.FindTCell(0, 7), "RTS04", FS.RtsString(3));
            // With Force false only the cells are refreshed. With Force true the request code is
            // picked by session and sent, but only when the grid already has a TxId value.
            if (Force) {
                TxCode = Sess.HasFlag(MktSession.BeforeTrading) ? "pibofoop" : "pibopoop";
                if (!string.IsNullOrEmpty(tbQuot.TxIdValue)) TxSend();
            }
        }

        private void PaintTradeFlag(Graphics g) {
            Rectangle area = labSymbNameEx.ClientRectangle;
            // Badges are laid out from the right edge of the symbol label toward the left, and x
            // is passed by ref so each badge starts where the last one ended.
            int x = area.Right;
            // Each badge has two colors, a darker one for light label backgrounds and a brighter
            // one for dark ones.
            bool light = TAxUtility.IsLightColor(labSymbNameEx.BackColor);
            if (Sess.HasFlag(MktSession.BeforeTrading)) PaintTradeText(g, ref x, light ? Color.Blue : Color.FromArgb(28, 199, 255), labSymbNameEx.Font, area, "試撮");
            // The before-trading badge can appear together with one of the other four states.
            // Among those four, only the first matching flag is drawn, in the order shown.
            if (Sess.HasFlag(MktSession.LimitUp)) PaintTradeText(g, ref x, light ? Color.FromArgb(231, 0, 9) : Color.FromArgb(255, 123, 159), labSymbNameEx.Font, area, "趨漲");
            else if (Sess.HasFlag(MktSession.LimitDown)) PaintTradeText(g, ref x, light ? Color.FromArgb(0, 130, 0) : Color.FromArgb(10, 255, 10), labSymbNameEx.Font, area, "趨跌");
            else if (Sess.HasFlag(MktSession.PostOpen)) PaintTradeText(g, ref x, light ? Color.FromArgb(138, 138, 0) : Color.FromArgb(255, 255, 0), labSymbNameEx.Font, area, "延開");
            else if (Sess.HasFlag(MktSession.PostClose)) PaintTradeText(g, ref x, light ? Color.FromArgb(0, 0, 255) : Color.FromArgb(0, 255, 255), labSymbNameEx.Font, area, "延收");
        }

        private void PaintTradeText(Graphics g, ref int x, Color fg, Font font, Rectangle bound, string msg) {
            SizeF size = TAxUtility.CalcStringSize(g, font, msg);
            // The measured width is rounded down after adding 1. For example, 30.4 becomes 31, so
            // the box is never narrower than the text.
            int width = (int)(size.Width + 1);
            Rectangle area = new Rectangle(x - width, bound.Top, width, bound.Height);
            // Leaves a 2-pixel gap before the next badge. For example, with x=200 and width 31,
            // the box covers 169–199 and x becomes 167.
            x = area.Left - 2;
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            Pen pen = new Pen(fg);
            Brush brush = new SolidBrush(fg);
            // The outline is inset 1 pixel on each side and 2 pixels from the top, and it is 5
            // pixels shorter than the label, so it sits inside the label height.
            g.DrawRectangle(pen, area.Left + 1, area.Top + 2, area.Width - 2, area.Height - 5);
            g.DrawString(msg, font, brush, area, format);
            brush.Dispose();
            pen.Dispose();
            format.Dispose();
        }

        private void ChangeOrdType(TAxButton otyp) {
            if (otyp != null) {
                // The five order-type buttons act as one exclusive group: all are cleared, then
                // the chosen one is set.
                SpotStock.SelectedEx = false;
                Oversold.SelectedEx = false;
                Financing.SelectedEx = false;
                Bearish.SelectedEx = false;
                FianceBearish.SelectedEx = false;
                otyp.SelectedEx = true;
                // The button's Name is saved under "OType". CrDbRate later compares that setting
                // against these same button names to pick the cost rate.
                if (IsReady) Flash.SetSettingValue(TFSetCategory.FC_DOCUMENT, "OType", otyp.Name, TFSetCategory.FC_ACCOUNT, true);
            }
        }

        private void ChangeCondition(TAxButton cond) {
            if (cond != null) {
                // The three condition buttons work as one exclusive group, in the same way as the
                // order-type buttons.
                ROD.SelectedEx = false;
                IOC.SelectedEx = false;
                FOK.SelectedEx = false;
                cond.SelectedEx = true;
                if (IsReady) Flash.SetSettingValue(TFSetCategory.FC_DOCUMENT, "Cond", cond.Name, TFSetCategory.FC_ACCOUNT, true);
            }
        }

        public void ChangeOrdQtyTex() {                                                                                 // 委託快選按鈕
            // Each quick-quantity button takes its label from a global setting keyed by its Name,
            // with its Tag string as the default.
            for (int i = 0; i < BtnQty.Count(); i++)
                BtnQty[i].Text = Flash.GetSettingValue(TFSetCategory.FC_DOCUMENT, BtnQty[i].Name, BtnQty[i].Tag as string, TFSetCategory.FC_GLOBAL);
            for (int i = 0; i < BtnQtyEx.Count(); i++)
                BtnQtyEx[i].Text = Flash.GetSettingValue(TFSetCategory.FC_DOCUMENT, BtnQtyEx[i].Name, BtnQtyEx[i].Tag as string, TFSetCategory.FC_GLOBAL);
        }

        private void ExecSettingDlg() {
            // The hotkey keyboard is locked while the modal settings dialog is open and unlocked
            // after it closes and is disposed.
            Flash.LockHotKeyKeyboard(true);
            DlgSetting dlg = new DlgSetting(this, Flash, FS);
            dlg.ShowDialog(GetMainScreen().AxisMainWindow); dlg.Dispose();
            Flash.LockHotKeyKeyboard(false);
        }

        public void SaveTFDoc() {
            if (AxisCode != null && AxisCode.TFDoc != null) AxisCode.TFDoc.SaveDoc();
        }

        private void ChangePlace(CheckBox from, CheckBox to) {
            // The two checkboxes mirror each other. Setting to.Checked may raise its change
            // handler; if that handler calls back with the roles swapped, the "pass" tag makes the
            // call return before it copies or saves again.
            if ("pass".Equals(from.Tag)) return;
            to.Tag = "pass"; to.Checked = from.Checked; to.Tag = null;
            TAxCheckBox sb = PlaceBuy; TAxCheckBox ss = PlaceSell;
            NumericUpDown tick = PlaceTick; NumericUpDown num = PlaceNum;
            bool ctrl = from.Checked;
            // One checked state enables or disables the buy and sell flags, the tick and count
            // inputs and their labels together.
            ss.Enabled = sb.Enabled = tick.Enabled = num.Enabled = ctrl;
            labPlaceNum.Enabled = labPlaceTick.Enabled = ctrl;
            if (IsReady) Flash.SetSettingValue(TFSetCategory.FC_DOCUMENT, Place.Name, from.Checked.ToString(), TFSetCategory.FC_ORDER, true);
        }

        private void ChangePlaceOnce(CheckBox from, CheckBox to) {
            if ("pass".Equals(from.Tag)) return;
            to.Tag = "pass"; to.Checked = from.Checked; to.Tag = null;
            if (IsReady) Flash.SetSettingValue(TFSetCategory.FC_DOCUMENT, PlaceOnce.Name, from.Checked.ToString(), TFSetCategory.FC_ORDER, true);
        }

        private void ShowMessage(string msg, Color fg, bool timer = true) {
            if (!string.IsNullOrEmpty(msg)) {
                // A timed message goes to labMsgEx and uses the color as background, with timerMsg
                // enabled. A fixed message goes to labMsg and uses the color as text color, hiding
                // labMsgEx. An empty or null message changes nothing.
                if (timer) {
                    timerMsg.Enabled = true;
                    labMsgEx.Visible = true;
                    labMsgEx.Text = msg;
                    labMsgEx.BackColor = fg;
                } else {
                    labMsg.Text = msg;
                    labMsg.ForeColor = fg;
                    labMsgEx.Visible = false;
                }
            }
        }

        private void ChangeSplit(CheckBox from, CheckBox to) {
            // Uses the same "pass" tag guard as ChangePlace to stop mirrored checkboxes from
            // echoing back.
            if ("pass".Equals(from.Tag)) return;
            to.Tag = "pass"; to.Checked = from.Checked; to.Tag = null;
            FixQty.Enabled = SplitQty.Enabled = from.Checked;
            Radnom.Enabled = SplitRandom.Enabled = SplitNote.Enabled = from.Checked;
            // The buy and sell quantity inputs always get the same user limits: (54890, 1, false)
            // when splitting is on and (0, 0, true) when it is off.
            if (from.Checked) {
                axQty.SetUserMaxMinValue(54890, 1, false);
                axQtySell.SetUserMaxMinValue(54890, 1, false);

            } else {
                axQty.SetUserMaxMinValue(0, 0, true);
                axQtySell.SetUserMaxMinValue(0, 0, true);
            }
            if (IsReady) Flash.SetSettingValue(TFSetCategory.FC_DOCUMENT, OSplit.Name, from.Checked.ToString(), TFSetCategory.FC_INTERFACE, true);
        }

        public void ChnageInventory() {
            if (formInventory != null) formInventory.NoticeTxMessageRecursive("FLASH.CHANGE.INVENTORY.SHOWN", null);
        }

        private bool IsInputFocused() {
            // The check looks at the child controls of the quantity input, because the input
            // itself is a container. The sell input counts only while it is visible.
            foreach (Control x in axQty.Controls)
                if (x.Focused) return true;
            if (axQtySell.Visible)
                foreach (Control x in axQtySell.Controls)
                    if (x.Focused) return true;
            return comboSymb.Focused;
        }

        private void TSRefresh() {
            // Nothing happens unless the synced code is a stock symbol. When it is, the Flash core
            // and any open detail and inventory forms all get the same market sync id, code and
            // name.
            NrmCode chkSymb = IsStockSymbol(SymbSyncCode);
            if (chkSymb != null) {
                string sync = TAxUtility.MarketToSyncId(SyncMarketActually());
                Flash.ChangeSymbol(sync, chkSymb.Code, chkSymb.Name);
                if (formDDtl != null) formDDtl.ChangeSymbol(sync, chkSymb.Code, chkSymb.Name);
                if (formInventory != null) formInventory.ChangeSymbol(sync, chkSymb.Code, chkSymb.Name);
            }
        }

        public void ChangeMITInterfaceStyle() {
            if (MITSet != null) MITSet.ChangeOperationInterfaceStyle();
        }

        public void ChangeMITQtyTex() {
            if (MITSet != null) MITSet.ChangeMITQtyTex();
        }

        public bool IsSmartFunctionPrivilege() {
            return FPrivileges.HasFlag(FlashPrivilege.Smart_Stop_Function) || FPrivileges.HasFlag(FlashPrivilege.Smart_Dynamic_Stop);
        }

        private void SmartFunctionStartup() {
            // IsReady stays false for the whole startup, so the ChangeSmartFunction calls below do
            // not write "FuncSmart" back while the saved choice is being restored.
            IsReady = false;
            if (IsSmartFunctionPrivilege()) {
                string func = Flash.GetSettingValue(TFSetCategory.FC_DOCUMENT, "FuncSmart", "2", TFSetCategory.FC_ACCOUNT);
                // Saved values "1", "3" and "5" pick Flash, dynamic stop and fixed stop. Any other
                // value, including the default "2", falls through to MIT.
                if (func.Equals("1"))
                    ChangeSmartFunction(btnFlash);
                else if (func.Equals("3"))
                    ChangeSmartFunction(btnDynaStopLoss);
                else if (func.Equals("5"))
                    ChangeSmartFunction(btnFixStop);
                else
                    ChangeSmartFunction(btnMIT);
            } else {
                // Without the privilege, the three smart-function buttons are hidden and Flash
                // mode is forced, whatever was saved.
                btnMIT.Visible = btnFixStop.Visible = btnDynaStopLoss.Visible = false;
                ChangeSmartFunction(btnFlash);
            }
            string hits = Flash.GetSettingValue(TFSetCategory.FC_DOCUMENT, "ToolPanel", LayoutEx.Name, TFSetCategory.FC_ACCOUNT);
            if (hits.Equals(MyFavorite.Name))
                ChangeToolPanel(MyFavorite);
            else if (hits.Equals(OrdSet.Name))
                ChangeToolPanel(OrdSet);
            else if (hits.Equals(SmartFunc.Name) && IsSmartFunctionPrivilege())
                ChangeToolPanel(SmartFunc);
            else
                ChangeToolPanel(LayoutEx);
            IsReady = true;
        }

        private void ChangeSmartFunction(TAxButton func) {
            // Returns at once if the button is already selected, so selecting it again neither
            // reconfigures panels nor saves.
            if (func.SelectedEx) return;
            int select;
            // The button's Tag string holds the numeric mode that is cast to FlashFunc. A Tag that
            // does not parse gives mode 1.
            try { select = Convert.ToInt32(func.Tag as string); }
            catch { select = 1; }
            btnFlash.SelectedEx = btnMIT.SelectedEx = btnFixStop.SelectedEx = btnDynaStopLoss.SelectedEx = false;
            func.SelectedEx = true;
            Flash.Function = (FlashFunc)select;
            if (Flash.Function == FlashFunc.MIT)
                SetFunctionMIT();
            else if (Flash.Function == FlashFunc.Fixed_Stop)
                SetFunctionFixStop();
            else if (Flash.Function == FlashFunc.Dynamic_Stop)
                SetFunctionDynaStopLoss();
            else
                SetFunctionFlash();
            if (IsReady)
                Flash.SetSettingValue(TFSetCategory.FC_DOCUMENT, "FuncSmart", select.ToString(), TFSetCategory.FC_ACCOUNT, true);
        }

        private void SetFunctionFlash() {
            if (IsSmartFunctionPrivilege()) NewMITComponent();
            btnHawkeye.Visible = IsSmartFunctionPrivilege();
            SmartFunc.Visible = false;
            // In Flash mode the SmartFunc tab is hidden and LayoutEx moves to its left edge to
            // fill the gap. If SmartFunc was the selected tab, the selection moves to LayoutEx.
            LayoutEx.SetBounds(SmartFunc.Left, 0, 0, 0, BoundsSpecified.X);
            if (SmartFunc.SelectedEx) ChangeToolPanel(LayoutEx);
        }

        private void SetFunctionMIT() {
            NewMITComponent();
            btnHawkeye.Visible = SmartFunc.Visible = true;
            SmartFunc.Text = "觸價"; SmartFunc.ToolTipText = "觸價觸量";
            // The tab's Tag holds the panel form it shows, and each mode swaps it. Only that
            // mode's form is made visible, and only while the tab is selected.
            SmartFunc.Tag = formMIT;
            // When SmartFunc is visible, LayoutEx starts 1 pixel left of its right edge, so the
            // two tabs overlap by one pixel.
            LayoutEx.SetBounds(SmartFunc.Right - 1, 0, 0, 0, BoundsSpecified.X);
            if (formMIT != null) formMIT.Visible = SmartFunc.SelectedEx;
            if (formFixStop != null) formFixStop.Visible = false;
            if (formDynaStopLoss != null) formDynaStopLoss.Visible = false;
        }

        private void SetFunctionFixStop() {
            // The fixed-stop form is loaded only on first use. Because LoadDLLs may return null,
            // each later setup step checks for null, and a failed load is tried again on the next
            // call.
            if (formFixStop == null) {
                formFixStop = LoadDLLs(splitMain.Panel2, null, string.Format("{0}.Smart.FixStopSet", FunctionDLLName("FStopSetting", "TX_FStopStandardSet")), "");
                // The new form receives the document Passport and the BuddyFocus collection
                // through string-keyed notices.
                if (formFixStop != null) formFixStop.onMiscNotice("FLASH.DOCUMENT.NOTICE.GUID", Passport);
                if (formFixStop != null) formFixStop.SetBounds(0, panelLayout.Top, panelLayout.Width, panelLayout.Height, BoundsSpecified.Y | BoundsSpecified.Width | BoundsSpecified.Height);
                if (formFixStop != null) formFixStop.onMiscNotice("FLASH.COLLECT.INPUT.FOCUSABLE", BuddyFocus);
            }
            btnHawkeye.Visible = SmartFunc.Visible = true;
            SmartFunc.Text = "利損"; SmartFunc.ToolTipText = "停利停損";
            SmartFunc.Tag = formFixStop;
            LayoutEx.SetBounds(SmartFunc.Right - 1, 0, 0, 0, BoundsSpecified.X);
            // The MIT component is also ensured in fixed-stop mode, so Flash has an MIT component
            // registered here too.
            NewMITComponent();
            if (formMIT != null) formMIT.Visible = false;
            if (formFixStop != null) formFixStop.Visible = SmartFunc.SelectedEx;
            if (formDynaStopLoss != null) formDynaStopLoss.Visible = false;
        }

        private void SetFunctionDynaStopLoss() {
            // Unlike the other modes, this one loads nothing. If formDynaStopLoss is null, the tab
            // shows no form.
            btnHawkeye.Visible = SmartFunc.Visible = true;
            SmartFunc.Text = "移停"; SmartFunc.ToolTipText = "移動停損";
            SmartFunc.Tag = formDynaStopLoss;
            LayoutEx.SetBounds(SmartFunc.Right - 1, 0, 0, 0, BoundsSpecified.X);
            if (formMIT != null) formMIT.Visible = false;
            if (formFixStop != null) formFixStop.Visible = false;
            if (formDynaStopLoss != null) formDynaStopLoss.Visible = SmartFunc.SelectedEx;
        }

        private void NewMITComponent() {
            if (formMIT == null) {
                formMIT = LoadDLLs(splitMain.Panel2, null, string.Format("{0}.Smart.MITSet", FunctionDLLName("MITSetting", "TX_MITStandardSet")), "");
                // MITSet is set from the cast even when the load fails, and Flash.SetMITComponent
                // is given that value, which can be null.
                if ((MITSet = formMIT as IFlashMITSetInterface) != null) MITSet.MITInitialize(Flash);
                Flash.SetMITComponent(MITSet);
                if (formMIT != null) formMIT.SetBounds(0, panelLayout.Top, panelLayout.Width, panelLayout.Height, BoundsSpecified.Y | BoundsSpecified.Width | BoundsSpecified.Height);
            }
        }

        private string FunctionDLLName(string key, string defDLL) {
            // A non-empty value read under "TS308300-" plus the key replaces the default DLL name.
            // The result becomes the namespace prefix of the loaded form type.
            string hits = Pop(string.Format("TS308300-{0}", key));
            return string.IsNullOrEmpty(hits) ? defDLL : hits;
        }

        private void SetKeyboardTabSeqMember(string command) {
            if (!string.IsNullOrEmpty(command)) {
                if (command.Equals("FocusFrameAdd")) {
                    // "FocusFrameAdd" and "FocusFrameRemove" take effect only with the
                    // MonopolizeTabSequence attribute. "Add" takes effect only with
                    // MixTabSequence. Other commands are ignored.
                    if (Attr.HasFlag(Attribute.MonopolizeTabSequence)) NewTabSequentialMember();
                } else if (command.Equals("FocusFrameRemove")) {
                    if (Attr.HasFlag(Attribute.MonopolizeTabSequence)) RemoveTabSequentialMember();
                } else if (command.Equals("Add")) {
                    if (Attr.HasFlag(Attribute.MixTabSequence)) NewTabSequentialMember();
                }
            }
        }

        private void NewTabSequentialMember() {
            // Both tab-sequence methods only make sure PaPa holds the main screen, fetching it
            // once.
            if (PaPa == null) PaPa = GetMainScreen();
        }

        private void RemoveTabSequentialMember() {
            if (PaPa == null) PaPa = GetMainScreen();
        }

        private bool IsBuddyFocused() {
            // A focused buddy context menu counts as focus on its own. Otherwise, any registered
            // buddy control that has focus makes the result true.
            if (!BuddyContextMenuStripFocused) {
                foreach (KeyValuePair<string, Control> x in BuddyFocus)
                    if (x.Value.Focused)
                        return true;
                return false;
            }
            return true;
        }

        private void CalcQtyCost(string calc) {
            decimal cost = 0;
            // The typed amount is used only when cost calculation is enabled with option "1".
            // Otherwise, or if parsing fails, cost stays 0 and only the display is refreshed.
            if (cbZoneCalcCost.Checked && comboCalcCost.IsChecked("1")) {
                try { cost = Convert.ToDecimal(calc); }
                catch { } // do nothing
            }
            decimal rcost = CalcPrice * CrDbRate();
            if (CalcPrice > 0 && cost > 0 && rcost > 0) {
                // The amount is divided by the per-share cost and floored, with a minimum of 1.
                // For example, 100000 at price 50 with rate 0.4 gives 100000/20 = 5000, and an
                // amount of 10 gives 0.5, which becomes 1.
                decimal qty = Math.Floor(cost / rcost);
                if (qty < 1) qty = 1;
                // The quantity is set only when it differs. When it is equal, CalcCost runs
                // directly so the display still updates.
                if (qty != axQty.GetQty()) axQty.SetQty(qty);
                else CalcCost();
            } else CalcCost();
        }

        private void CalcCost() {
            // The displayed cost uses the saved global "BuyQty" setting, not the value in the
            // quantity input.
            decimal qty = Flash.GetSettingValue(TFSetCategory.FC_DOCUMENT, "BuyQty", 1, TFSetCategory.FC_GLOBAL);
            decimal rcost = CalcPrice * CrDbRate() * qty;
            if (rcost > 0) {
                string text = rcost.ToString();
                // Trailing zeros are trimmed only when there is a decimal point, so 1234.500
                // becomes 1234.5 and 1200.00 becomes 1200, while 1200 stays intact. A zero or
                // negative cost clears the cell.
                if (text.IndexOf('.') >= 0) {
                    text = text.TrimEnd('0');
                    text = text.TrimEnd('.');
                }
                tbCost.DataUpdate(0, 3, text);
            } else tbCost.DataUpdate(0, 3, "");
        }

        private decimal CrDbRate() {
            // The rate follows the saved order type. Margin buying pays 1 minus the rate, so 60%
            // gives 0.4, and a result of 0 or less gives 1. Short selling pays the rate, so 90%
            // gives 0.9. A negative rate, such as the parse-failure value, gives 0, which blanks
            // the cost. Any other type gives 1.
            string hits = Flash.GetSettingValue(TFSetCategory.FC_DOCUMENT, "OType", SpotStock.Name, TFSetCategory.FC_ACCOUNT);
            if (hits.Equals(Financing.Name)) {
                if (CalcCrRate < 0) return 0;
                decimal cost = (1 - (CalcCrRate / 100));
                return (cost <= 0) ? 1 : cost;
            } else if (hits.Equals(Bearish.Name)) {
                if (CalcDbRate < 0) return 0;
                return CalcDbRate / 100;
            } else if (hits.Equals(FianceBearish.Name)) {
                return 0;
            } else if (hits.Equals(Oversold.Name)) {
                return 1;
            }
            return 1;
        }

        private void ParseCrDb(string msg) {
            if (!string.IsNullOrEmpty(msg)) {
                int ibn = msg.IndexOf("資:"), isn = msg.IndexOf("券:");
                // Both markers must be present with "資:" first. The first rate is parsed from the
                // text between the markers and the second from "券:" onward.
                if (ibn >= 0 && isn >= 0 && ibn < isn) {
                    CalcCrRate = ParseCrDbValue(msg.Substring(ibn, isn - ibn));
                    CalcDbRate = ParseCrDbValue(msg.Substring(isn));
                }
            }
        }

        private decimal ParseCrDbValue(string msg) {
            if (!string.IsNullOrEmpty(msg)) {
                // The number is the text between the first "(" and the first "%". For example,
                // "資:x(60%)" gives 60. A missing or misordered marker, or a failed parse, returns
                // -99999999, which CrDbRate treats as negative.
                int bbn = msg.IndexOf("("), cnn = msg.IndexOf("%");
                if (bbn >= 0 && cnn >= 0 && bbn < cnn) {
                    try { return Convert.ToDecimal(msg.Substring(bbn + 1, cnn - bbn - 1)); }
                    catch { } // do nothing
                }
            }
            return -99999999;
        }

        private void DaqTrigger(string symbol) {
            // A symbol is followed only when the "XTSymbolTrigger" value is "Y" and the "DaqKGIAP"
            // linkage setting is on. Trailing spaces, tabs and newlines are trimmed, and only a
            // valid stock symbol switches the form, always under the stock market.
            if ("Y".Equals(Pop("XTSymbolTrigger")) && Flash.GetSettingValue(TFSetCategory.FC_DOCUMENT, "DaqKGIAP", false, TFSetCategory.FC_LINKAGE)) {
                char[] spot = new char[] { ' ', '\t', '\n' };
                NrmCode code = IsStockSymbol(symbol.TrimEnd(spot));
                if (code != null)
                    this.ChangeSymbol(TAxUtility.MarketToSyncId(SymbMarket.Stock), code.Code, code.Name);
            }
        }

        private void SetRtsUpdateFrequency() {
            try {
                string misc = string.Format("{0}\\tab\\@misc.ini", GetHome);
                if (File.Exists(misc)) {
                    IniFile ini = new IniFile(misc);
                    if (ini != null) {
                        // The interval comes from @misc.ini under the home tab folder, with "50"
                        // as default. Zero or negative values become 50. A missing file or any
                        // exception keeps the interval unchanged.
                        int interval = Convert.ToInt32(ini.getKeyValue("RtsUpdateFrequency", "Flash", "50"));
                        RTSUpdateInterval = (interval > 0) ? interval : 50;
                        ini.Dispose();
                    }
                }
            } catch { } // do nothing
        }

        public override void onInitialize() {
            // Option parameters and the update interval are read before base initialization, and
            // FS settings are loaded after it from the same home folder.
            this.ParseOptionParams();
            this.SetRtsUpdateFrequency();
            base.onInitialize();
            FS.Load(this.GetHome);
            // The lock and unlock images are kept in fields, and both lock buttons start with the
            // unlock image.
            ImgLock = TAxUtility.StreamTSImage(this.GetHome, "LOCK.PNG");
            ImgUnlock = TAxUtility.StreamTSImage(this.GetHome, "UNLOCK.PNG");
            btnLockAcno.Image = ImgUnlock;
            btnSetOPwd.Image = TAxUtility.StreamTSImage(this.GetHome, "KEY.PNG");
            btnRefresh.Image = TAxUtility.StreamTSImage(this.GetHome, "REFRESH.PNG");
            btnSetting.Image = TAxUtility.StreamTSImage(this.GetHome, "SETTING.PNG");
            btnToolbox.Image = TAxUtility.StreamTSImage(this.GetHome, "ARROW_LR.PNG");
            btnSelSymb.Image = TAxUtility.StreamTSImage(this.GetHome, "SELSYMB.PNG");
            btnLockSymb.Image = ImgUnlock;
            btnZoomIn.Image = TAxUtility.StreamTSImage(this.GetHome, "ZOOMIN.PNG");
            btnZoomOut.Image = TAxUtility.StreamTSImage(this.GetHome, "ZOOMOUT.PNG");
            btnRecovery.Image = TAxUtility.StreamTSImage(this.GetHome, "RECOVERY.PNG");
            btnSetting2.Image = TAxUtility.StreamTSImage(this.GetHome, "SETTING.PNG");
            btnTA.Image = TAxUtility.StreamTSImage(this.GetHome, "TA.PNG");
            btnChart.Image = TAxUtility.StreamTSImage(this.GetHome, "CHART.PNG");
            btnTop.Image = TAxUtility.StreamTSImage(this.GetHome, "TOPMOST.PNG");
            if (this.Attr.HasFlag(Attribute.ApplicationProgram)) btnTop.Visible = true;  // 應用程式設為true
            // Zone panels are initialized last, after every button image is set.
            this.ZonePanelInitialize();
        }
    }
}
