/*
 * Applies colour schemes, zone visibility, layout and symbol changes to a trading container form
 * and its hosted child forms. Most handlers follow the same pattern: change controls right away,
 * then, only once IsReady is true, write the updated "Zone" bit set or a location code through
 * Flash.SetSettingValue with refresh, and finally re-run MainZoneAlignment and/or
 * ToolZoneAlignment. Palette handlers read the "QSDIY" and "WholeStyle" settings to choose between
 * a fixed black or white scheme and the system palette. Symbol handlers check a code against
 * AxisCode and then pass it on to Flash, the quote table, child forms and the trigger link.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;
using QuaraNo;

namespace TX_SFC
{
    public partial class SFContainer : TAxForm
    {
        /// <summary>
        /// Re-colours the container and everything it hosts: each child form that exists gets the
        /// palette notice (null forms are skipped), then the order settings, quotation table and
        /// symbol name are re-coloured before the zone checkboxes and order panel are handled here,
        /// with AppFixDisableColor always run last.
        /// </summary>
        public void ChangeDisplayPalette()
        {
            this.formMFav?.NoticeTxMessageRecursive("FLASH.CHANGE.DISPLAY.PALETTE");
            this.formMIT?.NoticeTxMessageRecursive("FLASH.CHANGE.DISPLAY.PALETTE");
            this.formFixStop?.NoticeTxMessageRecursive("FLASH.CHANGE.DISPLAY.PALETTE");
            this.formDynaStopLoss?.NoticeTxMessageRecursive("FLASH.CHANGE.DISPLAY.PALETTE");
            this.formInventory?.NoticeTxMessageRecursive("FLASH.CHANGE.DISPLAY.PALETTE");
            this.formDDtl?.NoticeTxMessageRecursive("FLASH.CHANGE.DISPLAY.PALETTE");
            this.formMFavMin?.NoticeTxMessageRecursive("FLASH.CHANGE.DISPLAY.PALETTE");
            this.OSet?.ChangeDisplayPalette();
            this.ChangeQuotationPalette();
            this.ChangeSymbNamePalette();
            if (this.Flash.GetSettingValue(TFSetCategory.Container, "QSDIY", defValue: false, TFSetCategory.Palette))
            {
                // Any WholeStyle value other than exactly "White" (including the "Black" default)
                // gives a black background with white text; "White" swaps the two colours.
                string settingValue = this.Flash.GetSettingValue(TFSetCategory.Container, "WholeStyle", "Black", TFSetCategory.Palette);
                Color color = (settingValue.Equals("White") ? Color.White : Color.Black);
                Color color2 = (settingValue.Equals("White") ? Color.Black : Color.White);
                // SysPalette is turned off first so the explicit colours below are kept; the else
                // branch turns it back on and calls onDllSetPal to reapply system colours.
                this.panelLayout.SysPalette = false;
                this.panelLayout.BackColor = color;
                this.cbZoneAcc.BackColor = color;
                this.cbZoneQuot.BackColor = color;
                this.cbZoneSymb.BackColor = color;
                this.cbZoneInv.BackColor = color;
                this.cbZoneOknd.BackColor = color;
                this.cbZoneOQty.BackColor = color;
                this.cbZoneOQtyEx.BackColor = color;
                this.cbZoneDDtl.BackColor = color;
                this.cbZoneFunc.BackColor = color;
                this.cbZoneMyFav.BackColor = color;
                this.cbZoneCalcCost.BackColor = color;
                this.cbZoneMsgTop.BackColor = color;
                this.cbZoneQtySeparate.BackColor = color;
                this.cbZoneAcc.ForeColor = color2;
                this.cbZoneQuot.ForeColor = color2;
                this.cbZoneSymb.ForeColor = color2;
                this.cbZoneInv.ForeColor = color2;
                this.cbZoneOknd.ForeColor = color2;
                this.cbZoneOQty.ForeColor = color2;
                this.cbZoneOQtyEx.ForeColor = color2;
                this.cbZoneDDtl.ForeColor = color2;
                this.cbZoneFunc.ForeColor = color2;
                this.cbZoneMyFav.ForeColor = color2;
                this.cbZoneCalcCost.ForeColor = color2;
                this.cbZoneMsgTop.ForeColor = color2;
                this.cbZoneQtySeparate.ForeColor = color2;
                this.panelOrdSet.SysPalette = false;
                this.panelOrdSet.BackColor = color;
                this.PlaceOnce.BackColor = color;
                this.Place.BackColor = color;
                this.PlaceBuy.BackColor = color;
                this.PlaceSell.BackColor = color;
                this.labPlaceTick.BackColor = color;
                this.labPlaceNum.BackColor = color;
                this.OSplit.BackColor = color;
                this.FixQty.BackColor = color;
                this.Radnom.BackColor = color;
                this.SplitNote.BackColor = color;
                this.PlaceOnce.ForeColor = color2;
                this.Place.ForeColor = color2;
                this.PlaceBuy.ForeColor = color2;
                this.PlaceSell.ForeColor = color2;
                this.labPlaceTick.ForeColor = color2;
                this.labPlaceNum.ForeColor = color2;
                this.OSplit.ForeColor = color2;
                this.FixQty.ForeColor = color2;
                this.Radnom.ForeColor = color2;
                this.SplitNote.ForeColor = color2;
            }
            else
            {
                // Without the DIY scheme, both panels go back to the system palette, which also
                // undoes the fixed colours a previous DIY pass set.
                this.panelLayout.SysPalette = true;
                this.panelLayout.onDllSetPal();
                this.panelOrdSet.SysPalette = true;
                this.panelOrdSet.onDllSetPal();
            }
            this.AppFixDisableColor();
        }

        /// <summary>
        /// Uses the same QSDIY/WholeStyle rule as ChangeDisplayPalette, but colours the quote table
        /// through an index-to-colour map instead of setting control colours directly.
        /// </summary>
        private void ChangeQuotationPalette()
        {
            if (this.Flash.GetSettingValue(TFSetCategory.Container, "QSDIY", defValue: false, TFSetCategory.Palette))
            {
                base.SysPalette = false;
                // In white mode, text and background are black on white and the green, mark and
                // grid-line shades are adjusted; fcRed is the same pure red in both modes.
                bool isWhiteMode = this.Flash.GetSettingValue(TFSetCategory.Container, "WholeStyle", "Black", TFSetCategory.Palette).Equals("White");
                Dictionary<HTSColorIndex, Color> Indexed = new Dictionary<HTSColorIndex, Color>
                {
                    {
                        HTSColorIndex.fcRed,
                        Color.FromArgb(255, 0, 0)
                    },
                    {
                        HTSColorIndex.fcGreen,
                        isWhiteMode ? Color.FromArgb(51, 153, 0) : Color.FromArgb(0, 192, 0)
                    },
                    {
                        HTSColorIndex.fcForeGrp,
                        isWhiteMode ? Color.FromArgb(0, 0, 0) : Color.FromArgb(255, 255, 255)
                    },
                    {
                        HTSColorIndex.fcBackGrn,
                        isWhiteMode ? Color.FromArgb(255, 255, 255) : Color.FromArgb(0, 0, 0)
                    },
                    {
                        HTSColorIndex.fcBackMark,
                        isWhiteMode ? Color.FromArgb(254, 255, 236) : Color.FromArgb(61, 61, 61)
                    },
                    {
                        HTSColorIndex.fcGridLine,
                        isWhiteMode ? Color.FromArgb(175, 175, 175) : Color.FromArgb(102, 102, 102)
                    }
                };
                this.tbQuot.ManualUpdatePalette(Indexed);
            }
            else
            {
                // Turning the form back to the system palette and calling onDllSetPal restores the
                // default quote colours when the DIY scheme is off.
                base.SysPalette = true;
                this.onDllSetPal();
            }
        }

        /// <summary>
        /// Before-trading state takes priority over the DIY setting: while Sess has BeforeTrading,
        /// the name shows white on a fixed dark blue whatever WholeStyle says. So Sess must be
        /// updated before this runs, as ChangeSession does.
        /// </summary>
        private void ChangeSymbNamePalette()
        {
            if (((MktSession)Sess).HasFlag(MktSession.BeforeTrading))
            {
                this.panelSymb.SysPalette = false;
                this.labSymbName.ForeColor = Color.White;
                this.labSymbName.BackColor = Color.FromArgb(0, 64, 128);
            }
            else if (this.Flash.GetSettingValue(TFSetCategory.Container, "QSDIY", defValue: false, TFSetCategory.Palette))
            {
                this.panelSymb.SysPalette = false;
                if (this.Flash.GetSettingValue(TFSetCategory.Container, "WholeStyle", "Black", TFSetCategory.Palette).Equals("White"))
                {
                    this.labSymbName.ForeColor = Color.Black;
                    this.labSymbName.BackColor = Color.White;
                }
                else
                {
                    this.labSymbName.ForeColor = Color.White;
                    this.labSymbName.BackColor = Color.Black;
                }
            }
            else
            {
                this.panelSymb.SysPalette = true;
                this.panelSymb.onDllSetPal();
            }
            // labSymbNameEx is redrawn in every branch so it follows the new colours.
            this.labSymbNameEx.Invalidate();
        }

        /// <summary>
        /// Toggles the Toolbox zone, collapsing or expanding splitMain.Panel2. wdelta is +158 when
        /// the toolbox opens and -158 when it closes, so the window grows or shrinks by the same
        /// amount either way.
        /// </summary>
        private void ToolboxSwitch()
        {
            Zone temp = ZoFlag;
            int wdelta = 158;
            if (((Zone)temp).HasFlag(Zone.Toolbox))
            {
                // Hiding clears a fixed bit mask from the zone flags; showing ORs Zone.Toolbox in.
                temp &= (Zone)18446744073441116159ul;
                this.splitMain.Panel2Collapsed = true;
                wdelta = -wdelta;
            }
            else
            {
                temp |= Zone.Toolbox;
                this.splitMain.Panel2Collapsed = false;
            }

            // The new zone set is saved before alignment, so ToolZoneAlignment and the size
            // broadcast act on the updated layout.
            this.Flash.SetSettingValue(TFSetCategory.Container, "Zone", ((ulong)temp).ToString(), TFSetCategory.Reserved0, refersh: true);
            if (((Zone)temp).HasFlag(Zone.Toolbox))
            {
                ToolZoneAlignment();
            }
            // The width change is first broadcast to the host; only if the reply is not exactly
            // "@@OK@@" does the form resize its own frame window. It adds wdelta to the current
            // width and keeps the height.
            if (!"@@OK@@".Equals(TxMessageBroadcast(string.Format("FLASH.CHANGE.CONTAINER.SIZE@@{0}", wdelta), this)))
            {
                IntPtr rgn = base.HWNDFrame();
                TAxForm.Rect window = default(TAxForm.Rect);
                if (rgn != IntPtr.Zero)
                {
                    TAxForm.GetWindowRect(rgn, ref window);
                    TAxForm.SetWindowPos(rgn, 0, 0, 0, window.Right - window.Left + wdelta, window.Bottom - window.Top, 6u);
                }
            }
        }


        /// <summary>
        /// Shared handler for zone checkboxes. The checkbox Tag holds the panel it controls, and
        /// that panel's Tag holds its Zone bit. A checkbox with no panel in Tag does nothing.
        /// </summary>
        private void ShowZonePanel(TAxCheckBox check)
        {
            if (check != null)
            {
                Control cp = check.Tag as Control;
                if (cp != null)
                {
                    // Visibility always follows the checkbox, even before IsReady; the setting is
                    // only written, and the layout only realigned, once the form is ready.
                    cp.Visible = check.Checked;
                    if (IsReady)
                    {
                        // The cast fails if a panel's Tag is not a Zone, so every panel wired to a
                        // zone checkbox needs its Zone value in Tag.
                        Zone val = (Zone)cp.Tag;
                        if (check.Checked)
                        {
                            this.Flash.SetSettingValue(TFSetCategory.Container, "Zone", ((ulong)ZoFlag | (ulong)val).ToString(), TFSetCategory.Reserved0, refersh: true);
                        }
                        else
                        {
                            this.Flash.SetSettingValue(TFSetCategory.Container, "Zone", ((ulong)ZoFlag & ~(ulong)val).ToString(), TFSetCategory.Reserved0, refersh: true);
                        }
                        this.MainZoneAlignment();
                    }
                }
            }
        }

        /// <summary>
        /// Moves the message labels to the top or bottom edge and places splitMain at the opposite
        /// edge. Anchors are changed along with positions so the labels stay at that edge when the
        /// form resizes.
        /// </summary>
        private void ShowMessageLine()
        {
            Zone temp = ZoFlag;
            if (this.cbZoneMsgTop.Checked)
            {
                temp |= Zone.MsgTop;
                this.labMsg.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                this.labMsgEx.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                // Y = -1 places the labels one pixel above the top edge; splitMain is then pushed
                // down so its bottom meets the bottom of the form.
                this.labMsg.SetBounds(0, -1, 0, 0, BoundsSpecified.Y);
                this.labMsgEx.SetBounds(0, -1, 0, 0, BoundsSpecified.Y);
                this.splitMain.SetBounds(0, base.Height - this.splitMain.Height, 0, 0, BoundsSpecified.Y);
            }
            else
            {
                // Unchecked clears the message-top bit with a fixed mask; checked ORs Zone.MsgTop
                // in above.
                temp &= (Zone)18446744073709549567ul;
                this.labMsg.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                this.labMsgEx.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                this.splitMain.SetBounds(0, 0, 0, 0, BoundsSpecified.Y);
                this.labMsg.SetBounds(0, base.Height - this.labMsg.Height, 0, 0, BoundsSpecified.Y);
                this.labMsgEx.SetBounds(0, base.Height - this.labMsgEx.Height, 0, 0, BoundsSpecified.Y);
            }
            if (IsReady)
            {
                this.Flash.SetSettingValue(TFSetCategory.Container, "Zone", ((ulong)temp).ToString(), TFSetCategory.Reserved0, refersh: true);
            }
        }

        /// <summary>
        /// Shows or hides the cost panel through the shared zone handler, enables the cost combo
        /// only while the panel is shown, then asks Flash to reorganize.
        /// </summary>
        private void ShowZoneCalcCost()
        {
            this.ShowZonePanel(this.cbZoneCalcCost);
            this.comboCalcCost.Enabled = this.cbZoneCalcCost.Checked;
            this.Flash.Reorganize(9);
        }

        private void ChangeCalcCostMode()
        {
            // Columns 0 and 1 are shown or hidden together, depending on whether item "1" is
            // checked in comboCalcCost.
            this.tbCost.Columns[0].Visible = (this.tbCost.Columns[1].Visible = this.comboCalcCost.IsChecked("1"));
            this.tbCost.AutoFit();
            if (!this.tbCost.Columns[1].Visible)
            {
                // When the columns are hidden, row 0, cell 1 is cleared so no stale value shows
                // when they come back.
                this.tbCost.Rows[0].Cells[1].Value = string.Empty;
            }
            this.Flash.Reorganize(9);
        }

        private void ShowZoneInventory()
        {
            // Both inventory combos are enabled only while the inventory zone is checked.
            this.comboInv.Enabled = this.cbZoneInv.Checked;
            this.comboInvLoc.Enabled = this.cbZoneInv.Checked;
            if (this.formInventory != null)
            {
                Zone ZFlag = ZoFlag;
                // The inventory form shows only if the zone is checked and at least one inventory
                // content flag is set in ZoFlag, as read before this call writes the setting
                // below.
                this.formInventory.Visible = this.cbZoneInv.Checked && this.HasInventoryFunc(ZFlag);
            }
            if (IsReady)
            {
                if (this.cbZoneInv.Checked)
                {
                    // Checked ORs in a fixed bit and unchecked ANDs with a fixed mask. Both are
                    // raw constants here rather than Zone members.
                    this.Flash.SetSettingValue(TFSetCategory.Container, "Zone", ((ulong)ZoFlag | 8ul).ToString(), TFSetCategory.Reserved0, refersh: true);
                }
                else
                {
                    this.Flash.SetSettingValue(TFSetCategory.Container, "Zone", ((ulong)ZoFlag & 18446744073709551607ul).ToString(), TFSetCategory.Reserved0, refersh: true);
                }
                this.MainZoneAlignment();
                this.ToolZoneAlignment();
            }
        }

        private bool HasInventoryFunc(Zone ZFlag)
        {
            // True when any one of the six content flags (today, yesterday, working quantity,
            // profit, average deal price, trade limit) is set in ZFlag.
            return ((ZFlag & Zone.InvToday) == Zone.InvToday) || ((ZFlag & Zone.InvYesterday) == Zone.InvYesterday) || ((ZFlag & Zone.WorkQty) == Zone.WorkQty) || ((ZFlag & Zone.Profit) == Zone.Profit) || ((ZFlag & Zone.DealAvgPrc) == Zone.DealAvgPrc) || ((ZFlag & Zone.TradeLimit) == Zone.TradeLimit);
        }

        /// <summary>
        /// Applies the location selected in comboInvLoc. The inventory form is moved at once, but
        /// the choice is only saved and the layout realigned when IsReady is true.
        /// </summary>
        private void ChangeInventoryLocation()
        {
            TAxComboItem temp = this.comboInvLoc.SelectedItem as TAxComboItem;
            if (temp != null)
            {
                this.ChangeInventorySite(temp.code);
                if (IsReady)
                {
                    this.Flash.SetSettingValue(TFSetCategory.Container, "InvLocation", temp.code, TFSetCategory.Reserved0, refersh: true);
                    this.formInventory?.NoticeTxMessageRecursive("CHANGE.DISPLAY.LOCATION");
                    this.MainZoneAlignment();
                    this.ToolZoneAlignment();
                }
            }
        }

        /// <summary>
        /// Moves the inventory form between the split panels. "RT" and "RB" place it in Panel2 and
        /// any other code places it in Panel1. Nothing happens if the form is missing or already in
        /// the target panel.
        /// </summary>
        private void ChangeInventorySite(string site)
        {
            if (this.formInventory != null)
            {
                if (site.Equals("RT") || site.Equals("RB"))
                {
                    if (!this.splitMain.Panel2.Controls.Contains(this.formInventory))
                    {
                        this.splitMain.Panel1.Controls.Remove(this.formInventory);
                        this.splitMain.Panel2.Controls.Add(this.formInventory);
                    }
                }
                else if (!this.splitMain.Panel1.Controls.Contains(this.formInventory))
                {
                    this.splitMain.Panel2.Controls.Remove(this.formInventory);
                    this.splitMain.Panel1.Controls.Add(this.formInventory);
                }
            }
        }

        /// <summary>
        /// Toggles one inventory content flag from comboInv. Nothing happens before IsReady, so
        /// startup selections do not rewrite the saved zone.
        /// </summary>
        private void ChangeInventoryContent()
        {
            if (!IsReady)
            {
                return;
            }
            TAxComboItem temp = this.comboInv.SelectedItem as TAxComboItem;
            if (temp != null)
            {
                // Codes "1" to "5" map to 65536, 131072, 262144, 524288 and 1048576; any other
                // code maps to 2097152. For example, "3" gives 262144.
                Zone flag = (Zone)(temp.code.Equals("1") ? 65536 : (temp.code.Equals("2") ? 131072 : (temp.code.Equals("3") ? 262144 : (temp.code.Equals("4") ? 524288 : (temp.code.Equals("5") ? 1048576 : 2097152)))));
                // The bit is set or cleared depending on whether the selected item is now checked,
                // so the combo works as a multi-select.
                if (this.comboInv.IsChecked(temp.code))
                {
                    this.Flash.SetSettingValue(TFSetCategory.Container, "Zone", ((ulong)ZoFlag | (ulong)flag).ToString(), TFSetCategory.Reserved0, refersh: true);
                }
                else
                {
                    this.Flash.SetSettingValue(TFSetCategory.Container, "Zone", ((ulong)ZoFlag & ~(ulong)flag).ToString(), TFSetCategory.Reserved0, refersh: true);
                }
                string zones;
                // ZoneInventoryFlag reports whether the inventory form should be visible after the
                // change; that result, not the checkbox, decides visibility here.
                this.ZoneInventoryFlag(out var Switch, out zones);
                if (this.formInventory != null) this.formInventory.Visible = Switch;
                this.formInventory?.NoticeTxMessageRecursive("CHANGE.DISPLAY.CONTENT");
                this.MainZoneAlignment();
                this.ToolZoneAlignment();
            }
        }

        /// <summary>
        /// Unlike other zones, the mini favourites form is loaded from a DLL into Panel1 when
        /// checked and released when unchecked. It is not just hidden.
        /// </summary>
        private void ShowZoneMiniMyFavorite()
        {
            this.comboMFavLoc.Enabled = this.cbZoneMyFav.Checked;
            if (this.cbZoneMyFav.Checked)
            {
                this.formMFavMin = base.LoadDLLs(this.splitMain.Panel1, null, "TX_StkMyFavoriteMin.MFavoriteMin.StkMFavMin") as TAxForm;
                if (this.formMFavMin != null)
                {
                    // The Tag setup matches what ShowZonePanel expects: the form carries its Zone
                    // value, and the checkbox points back to the form.
                    this.formMFavMin.Tag = Zone.MyFavorite;
                    this.formMFavMin.Visible = true;
                }
                // The startup restore notice is sent each time the form is loaded, so a freshly
                // loaded form restores its components.
                this.formMFavMin?.onMiscNotice("STARTUP.RESTORE.COMPONENTS");
                this.cbZoneMyFav.Tag = this.formMFavMin;
            }
            else if (this.formMFavMin != null)
            {
                base.ReleaseDLLs(this.splitMain.Panel1, this.formMFavMin, true);
                // After release, both the field and the checkbox Tag are cleared, so later notices
                // and ShowZonePanel skip the form instead of using a released one.
                this.formMFavMin = null;
                this.cbZoneMyFav.Tag = null;
            }
            if (IsReady)
            {
                if (this.cbZoneMyFav.Checked)
                {
                    this.Flash.SetSettingValue(TFSetCategory.Container, "Zone", ((ulong)ZoFlag | 256ul).ToString(), TFSetCategory.Reserved0, refersh: true);
                }
                else
                {
                    this.Flash.SetSettingValue(TFSetCategory.Container, "Zone", ((ulong)ZoFlag & 18446744073709551359ul).ToString(), TFSetCategory.Reserved0, refersh: true);
                }
                this.MainZoneAlignment();
            }
        }

        /// <summary>
        /// Saves the favourites location code and realigns the layout, but only once IsReady is
        /// true. The form itself is not moved here.
        /// </summary>
        private void ChangeMiniMyFavoriteLocation()
        {
            TAxComboItem val = this.comboMFavLoc.SelectedItem as TAxComboItem;
            if (val != null && IsReady)
            {
                this.Flash.SetSettingValue(TFSetCategory.Container, "MFavLocation", val.code, TFSetCategory.Reserved0, refersh: true);
                this.MainZoneAlignment();
            }
        }

        /// <summary>
        /// Splits width across the quantity controls starting at x. Each control gets an even
        /// share, at least min, or wider if needed to fit the longest text. Neighbours overlap by
        /// one pixel. Nothing happens for an empty array or a width of zero or less.
        /// </summary>
        private void QtyAlignment(Control[] qty, int x, int width, int min)
        {
            if (qty.Count() <= 0 || width <= 0)
            {
                return;
            }
            // One pixel is held back because each control is bumped by one pixel later and
            // neighbours overlap by one. Example: 3 controls, width 100 → 99, average 33, each
            // becomes 34, and they are placed at x, x+33 and x+66, covering exactly 100 pixels.
            width--;
            int avg = width / qty.Count();
            if (avg < min)
            {
                avg = min;
            }
            string maxstr = string.Empty;
            int[] arr = new int[qty.Count()];
            for (int i = 0; i < arr.Count(); i++)
            {
                arr[i] = avg;
                if (qty[i].Text.Length > maxstr.Length)
                {
                    maxstr = qty[i].Text;
                }
            }
            int size;
            // The longest text is measured with qty[0]'s font. If it is wider than the average,
            // every control takes that width so all labels fit.
            if ((size = (int)Math.Floor(TAxUtility.CalcStringSize(qty[0], maxstr, new SizeF(2f, 0f)).Width)) > avg)
            {
                for (int j = 0; j < arr.Count(); j++)
                {
                    arr[j] = size;
                }
            }
            for (int k = 0; k < arr.Count(); k++)
            {
                // Widths are taken from the budget in order. The first control that no longer
                // fits, and all after it, drop to zero width, and the remaining pixels go one at a
                // time, in turn, to the controls that did fit.
                if (arr[k] <= width)
                {
                    width -= arr[k];
                    arr[k]++;
                    continue;
                }
                for (int l = k; l < arr.Count(); l++)
                {
                    arr[l] = 0;
                }
                for (int n = 0; width > 0; n++)
                {
                    // When k is 0, this reset keeps n at 0, so all remaining width goes to the
                    // first control.
                    if (n >= k)
                    {
                        n = 0;
                    }
                    arr[n]++;
                    width--;
                }
                break;
            }
            // Any width still left after the normal pass is shared out one pixel per control from
            // the front.
            for (int i2 = 0; width > 0 && i2 < arr.Count(); i2++)
            {
                arr[i2]++;
                width--;
            }
            for (int j2 = 0; j2 < arr.Count(); j2++)
            {
                qty[j2].SetBounds(x, 0, arr[j2], 0, BoundsSpecified.X | BoundsSpecified.Width);
                // Advancing by width minus one makes each control's edge overlap its neighbour's,
                // so shared borders are drawn once.
                x += arr[j2] - 1;
            }
        }

        /// <summary>
        /// Shows or hides the separate sell quantity control and re-lays the quantity buttons in
        /// the space between btnClear and the panel's right edge. When the sell control is visible,
        /// its width is also subtracted.
        /// </summary>
        private void ShowSellQty()
        {
            Zone Temp = ZoFlag;
            this.axQtySell.Visible = this.cbZoneQtySeparate.Checked;
            Control[] QtyArr;
            if (this.axQtySell.Visible)
            {
                Temp |= Zone.QtySeparate;
                QtyArr = this.BtnQty;
                this.QtyAlignment(QtyArr, this.btnClear.Right + 1, this.splitMain.Panel1.Width - this.btnClear.Right - this.axQtySell.Width - 2, 23);
            }
            else
            {
                // Hiding clears the quantity-separate bit with a fixed mask; showing ORs
                // Zone.QtySeparate in.
                Temp &= (Zone)18446744073709547519ul;
                QtyArr = this.BtnQty;
                this.QtyAlignment(QtyArr, this.btnClear.Right + 1, this.splitMain.Panel1.Width - this.btnClear.Right - 1, 23);
            }

            if (IsReady)
            {
                this.Flash.SetSettingValue(TFSetCategory.Container, "Zone", ((ulong)Temp).ToString(), TFSetCategory.Reserved0, refersh: true);
            }
        }

        /// <summary>
        /// Picks the starting symbol. If the synced code is empty or has no name, it falls back to
        /// the history code for the current market. It then selects that code in comboSymb and
        /// loads quotes for it.
        /// </summary>
        private void SymbolStartup()
        {
            if (string.IsNullOrEmpty(base.SymbSyncCode) || string.IsNullOrEmpty(base.GetCodeName(base.SymbSyncCode, out var _)))
            {
                base.SymbSyncCode = this.TryGetHistoryCodeSymbol(TAxUtility.MarketToSyncId(base.SyncMarketActually()));
            }
            var symb = this.IsStockSymbol(base.SymbSyncCode);
            if (symb != null)
            {
                base.TraceLog(string.Format("啟動商品[{0}][{1}]", Passport, base.SymbSyncCode), "");
                // CanNotTrigger is set while the combo selection changes, and ChangeSymbol skips
                // base.Trigger while that flag is present. It is cleared again before the
                // quotation refresh.
                base.TriggerMode |= TriMode.CanNotTrigger;
                this.comboSymb.AutoTrigger = false;
                this.comboSymb.SelectedIndex = -1;
                this.comboSymb.AutoTrigger = true;
                // If the code is not already in the combo, it is added as "code padded to 6,
                // space, name".
                if ((this.comboSymb.SelectedIndex = this.comboSymb.Find(base.SymbSyncCode)) < 0)
                {
                    this.comboSymb.AddItem(new TAxComboItem(base.SymbSyncCode, string.Format("{0,-6} {1}", base.SymbSyncCode, symb.Name), TAxUtility.MemberType(this.comboSymb.TxId)), true);
                }
                base.TriggerMode &= ~TriMode.CanNotTrigger;
                this.tbQuot.TxIdValue = base.SymbSyncCode;
                this.ChangeQuotation(Force: true);
            }
        }

        /// <summary>
        /// Returns the symbol's entry for the current market, or null. Null is returned if the code
        /// is empty, if AxisCode is missing or does not have both ready flags, or if the code is
        /// found in the RCode market.
        /// </summary>
        private NrmCode IsStockSymbol(string symb)
        {
            if (!string.IsNullOrEmpty(symb) && AxisCode != null && AxisCode.IsDataReady.HasFlag(AxDataFlag.NormalMarketAllDataReady) && AxisCode.IsDataReady.HasFlag(AxDataFlag.SystemCodeDataReady) && AxisCode.CommNrmCode(symb, SymbMarket.RCode) == null)
            {
                return AxisCode.CommNrmCode(symb, base.SyncMarketActually());
            }
            return null;
        }

        /// <summary>
        /// Takes the first tab-separated field of the stored history and returns the text before
        /// its first space. For example, "1234 Name\t..." gives "1234". If there is no space, or
        /// the field starts with one, the result is empty.
        /// </summary>
        private string TryGetHistoryCodeSymbol(string code)
        {
            string ret = string.Empty;
            string history;
            if ((history = base.GetHistory(code).Trim()).Length >= 1)
            {
                string symb = TAxUtility.Parser(ref history, '\t').Trim();
                if (symb.Length >= 1)
                {
                    int marketpos;
                    if ((marketpos = symb.IndexOf(' ')) > 0)
                    {
                        ret = symb.Substring(0, marketpos).Trim();
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Does nothing unless IsStockSymbol accepts the code. Otherwise it resets the cost
        /// calculation, optionally resets quantities to a default, and passes the symbol on to
        /// Flash, the quote table and each child form that exists.
        /// </summary>
        private void ChangeSymbol(string symb)
        {
            var rcode = this.IsStockSymbol(symb);
            if (rcode != null)
            {
                this.labSymbName.Text = rcode.Name;
                this.CalcPrice = default(decimal);
                // Price is reset to zero and both rates to the fixed value -99999999 before the
                // new symbol's data arrives.
                this.CalcCrRate = new decimal(-99999999);
                this.CalcDbRate = new decimal(-99999999);
                // Column 3 of the cost table is cleared only if the table is large enough to have
                // that cell.
                if (tbCost.ColumnCount >= 4 && tbCost.RowCount > 0)
                {
                    tbCost.DataUpdate(0, 3, "", false);
                }

                if (Flash.GetSettingValue(TFSetCategory.Container, "DefOQty", false, TFSetCategory.Reserved4))
                {
                    // When DefOQty is on, both the buy and sell quantities are reset to
                    // DefOQtyVal, which defaults to 1.
                    this.axQty.SetQty((decimal)Flash.GetSettingValue(TFSetCategory.Container, "DefOQtyVal", 1, TFSetCategory.Reserved4));
                    this.axQtySell.SetQty((decimal)Flash.GetSettingValue(TFSetCategory.Container, "DefOQtyVal", 1, TFSetCategory.Reserved4));
                }

                string mkt = TAxUtility.MarketToSyncId(this.SyncMarketActually());
                this.Flash.ChangeSymbol(mkt, rcode.Code, rcode.Name);
                this.tbQuot.TxIdValue = rcode.Code;
                TxCode = string.Empty;
                if (this.formDDtl != null)
                {
                    this.formDDtl.ChangeSymbol(mkt, rcode.Code, rcode.Name);
                }
                if (this.formInventory != null)
                {
                    this.formInventory.ChangeSymbol(mkt, rcode.Code, rcode.Name);
                }
                // The link is only triggered when neither OnlyOrderQtyGroup nor CanNotTrigger is
                // set. This keeps SymbolStartup's own selection from broadcasting the symbol
                // again.
                if (!((TriMode)TriggerMode).HasFlag(TriMode.OnlyOrderQtyGroup) && !((TriMode)TriggerMode).HasFlag(TriMode.CanNotTrigger))
                {
                    base.Trigger(comboSymb.TxId + "\t" + rcode.Code, PersistentData: true);
                }
                base.SymbSyncCode = rcode.Code;
                if (!((Attribute)Attr).HasFlag(Attribute.AIO))
                {
                    // Code and name are joined with no separator into an unmanaged ANSI buffer.
                    // The buffer is sent to the main screen window with this form's parent handle
                    // and freed right after the send.
                    IntPtr symptr = Marshal.StringToHGlobalAnsi(string.Format("{0}{1}", rcode.Code, rcode.Name));
                    TAxForm.SendMessage(base.GetMainScreen().AxisMainWindow.Handle, 2051u, TAxForm.GetParent(AxHwnd), symptr);
                    Marshal.FreeHGlobal(symptr);
                }
            }
        }

        /// <summary>
        /// Sess is assigned first because ChangeSymbNamePalette reads it. The time field is reset
        /// to plain read mode and switches to calculate mode only for futures before trading.
        /// </summary>
        private void ChangeSession(MktSession sess)
        {
            Sess = sess;
            this.outPSTime.Text = string.Empty;
            this.outPSTime.TxMode = HTSTxMode.fmRead;
            this.labSymbNameEx2.Text = string.Empty;
            this.labSymbNameEx2.Visible = false;
            if (base.SyncMarketActually() == SymbMarket.Futures && ((MktSession)Sess).HasFlag(MktSession.BeforeTrading))
            {
                this.outPSTime.TxMode = HTSTxMode.fmReadBeginCalculate;
            }
            // After the session fields change, quotes are requested again with Force so the
            // display matches the new session.
            base.TxCollection();
            this.ChangeSymbNamePalette();
            this.RequestQuotation();
        }

        /// <summary>
        /// Always forces a refresh, even if the symbol has not changed.
        /// </summary>
        private void RequestQuotation()
        {
            this.ChangeQuotation(Force: true);
        }
    }
}
