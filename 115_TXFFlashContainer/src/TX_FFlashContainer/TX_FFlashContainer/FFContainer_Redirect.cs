/*
 * Handles the display and behaviour side of the flash order container: recolouring, quotation
 * header cells, order-type and condition buttons, the smart-function and tool panels, zone
 * visibility, the open-interest location, the toolbox toggle and paired policy checkboxes. Most
 * handlers update controls first and then write the new choice through Flash.SetSettingValue, but
 * only once IsReady is true, so calls made before that change the screen without writing settings.
 * Zone visibility is kept as one ulong bit set under the "Zone" key, and each handler ORs or
 * clears its bit from the current ZoFlag. Child forms (formMFav, formMIT, formDynaStopLoss,
 * formOpenInterest, formDDtl) may be null, and each use checks for that.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Linq;

using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Drawing.Drawing2D;

using QuaraNo;
using RalvoTia;
using TorneNex;

namespace RALTEVEL
{
    public partial class FFContainer : TAxForm
    {
        #region Common Behavior

        /// <summary>
        /// 改變顯示色盤
        /// </summary>
        public void ChangeDisplayPalette()
        {
            // Each child form that is currently loaded gets the palette-change notice; the
            // null-conditional skips any that are null.
            formMFav?.NoticeTxMessageRecursive(TMessageInner.E_FLASH_CHANGE_DISPLAY_PALETTE, null);
            formMIT?.NoticeTxMessageRecursive(TMessageInner.E_FLASH_CHANGE_DISPLAY_PALETTE, null);
            formDynaStopLoss?.NoticeTxMessageRecursive(TMessageInner.E_FLASH_CHANGE_DISPLAY_PALETTE, null);
            formOpenInterest?.NoticeTxMessageRecursive(TMessageInner.E_FLASH_CHANGE_DISPLAY_PALETTE, null);
            formDDtl?.NoticeTxMessageRecursive(TMessageInner.E_FLASH_CHANGE_DISPLAY_PALETTE, null);
            OSet?.ChangeDisplayPalette();

            // The quotation grid and the symbol-name labels are recoloured by their own helpers,
            // which read the same skin settings.
            ChangeQuotationPalette();
            ChangeSymbNamePalette();

            // When QSDIY is true, a fixed two-colour scheme is chosen from WholeStyle; otherwise
            // both panels go back to SysPalette in the else branch.
            if (Flash.GetSettingValue(TFSetCategory.EFlash, "QSDIY", false, TFSetCategory.ESkin))// 重新設定 console 背景
            {
                string wholeSt = Flash.GetSettingValue(TFSetCategory.EFlash, "WholeStyle", "Black", TFSetCategory.ESkin);
                // Only the exact text "White" gives a white background with black text; any other
                // value, including the default "Black", gives black with white text.
                Color bgCo = wholeSt.Equals("White") ? Color.White : Color.Black;
                Color bgFore = wholeSt.Equals("White") ? Color.Black : Color.White;

                // SysPalette is turned off here, and the else branch turns it back on with
                // onDllSetPal, so the explicit colours below take the place of the system palette.
                panelLayout.SysPalette = false;
                panelLayout.BackColor = bgCo;
                cbZoneAcc.BackColor = bgCo;
                cbZoneQuot.BackColor = bgCo;
                cbZoneSymb.BackColor = bgCo;
                cbZoneOpenInterest.BackColor = bgCo;
                cbZoneOknd.BackColor = bgCo;
                cbZoneOQty.BackColor = bgCo;
                cbZoneOQtyEx.BackColor = bgCo;
                cbZoneDDtl.BackColor = bgCo;
                cbZoneFunc.BackColor = bgCo;
                cbZoneCalcMargin.BackColor = bgCo;
                cbZoneMsgTop.BackColor = bgCo;

                cbZoneAcc.ForeColor = bgFore;
                cbZoneQuot.ForeColor = bgFore;
                cbZoneSymb.ForeColor = bgFore;
                cbZoneOpenInterest.ForeColor = bgFore;
                cbZoneOknd.ForeColor = bgFore;
                cbZoneOQty.ForeColor = bgFore;
                cbZoneOQtyEx.ForeColor = bgFore;
                cbZoneDDtl.ForeColor = bgFore;
                cbZoneFunc.ForeColor = bgFore;
                cbZoneCalcMargin.ForeColor = bgFore;
                cbZoneMsgTop.ForeColor = bgFore;

                panelOrdSet.SysPalette = false;
                panelOrdSet.BackColor = bgCo;
                PlaceOnce.BackColor = bgCo;
                Place.BackColor = bgCo;
                PlaceBuy.BackColor = bgCo;
                PlaceSell.BackColor = bgCo;
                labPlaceTick.BackColor = bgCo;
                labPlaceNum.BackColor = bgCo;
                OSplit.BackColor = bgCo;
                FixQty.BackColor = bgCo;
                Radnom.BackColor = bgCo;
                SplitNote.BackColor = bgCo;

                PlaceOnce.ForeColor = bgFore;
                Place.ForeColor = bgFore;
                PlaceBuy.ForeColor = bgFore;
                PlaceSell.ForeColor = bgFore;
                labPlaceTick.ForeColor = bgFore;
                labPlaceNum.ForeColor = bgFore;
                OSplit.ForeColor = bgFore;
                FixQty.ForeColor = bgFore;
                Radnom.ForeColor = bgFore;
                SplitNote.ForeColor = bgFore;
            }
            else
            {
                // Reverse of the manual branch: both panels return to SysPalette and onDllSetPal
                // is called again on each.
                panelLayout.SysPalette = true;
                panelLayout.onDllSetPal();
                panelOrdSet.SysPalette = true;
                panelOrdSet.onDllSetPal();
            }
        }

        private void ChangeQuotationPalette()
        {
            // Same QSDIY test as the console background, so grid and console always switch between
            // manual and system colours together.
            if (Flash.GetSettingValue(TFSetCategory.EFlash, "QSDIY", false, TFSetCategory.ESkin))// 重新設定 quotation 顏色
            {
                SysPalette = false;
                // string.Equals is ordinal and case-sensitive, so "white" would select the dark
                // palette.
                bool bWhite = Flash.GetSettingValue(TFSetCategory.EFlash, "WholeStyle", "Black", TFSetCategory.ESkin).Equals("White");
                // Up stays red in both styles; the other five entries each have a white-style and
                // a dark-style colour.
                Dictionary<HTSColorIndex, Color> pal = new Dictionary<HTSColorIndex, Color>()
                {
                    { HTSColorIndex.Up, Color.FromArgb(255, 0, 0) },
                    { HTSColorIndex.Down, bWhite ? Color.FromArgb(51, 153, 0) : Color.FromArgb(0, 192, 0) },
                    { HTSColorIndex.Normal, bWhite ? Color.FromArgb(0, 0, 0) : Color.FromArgb(255, 255, 255) },
                    { HTSColorIndex.DataGridView_BackgroundColor, bWhite ? Color.FromArgb(255, 255, 255) : Color.FromArgb(0, 0, 0) },
                    { HTSColorIndex.DataGridView_AlternatingRowBackgroundColor, bWhite ? Color.FromArgb(254, 255, 236) : Color.FromArgb(61, 61, 61) },
                    { HTSColorIndex.DataGridView_BorderColor, bWhite ? Color.FromArgb(175, 175, 175) : Color.FromArgb(102, 102, 102) },
                };

                tbQuot.ManualUpdatePalette(pal);
            }
            else
            {
                // With QSDIY off, the form's own SysPalette is restored and onDllSetPal reapplies
                // it.
                SysPalette = true;
                onDllSetPal();
            }
        }

        private void ChangeSymbNamePalette()
        {
            // The after-hours session takes priority over the skin setting: the labels always get
            // white text on RGB(0, 64, 128) then, whatever QSDIY says.
            if (Sess.HasFlag(MktSession.EAfterHour))
            {
                panelSymb.SysPalette = false;
                labSymbName.ForeColor = labMaturityDay.ForeColor = Color.White;
                labSymbName.BackColor = labMaturityDay.BackColor = Color.FromArgb(0, 64, 128);
            }
            else if (Flash.GetSettingValue(TFSetCategory.EFlash, "QSDIY", false, TFSetCategory.ESkin))// 重新設定 console 背景
            {
                panelSymb.SysPalette = false;
                if (Flash.GetSettingValue(TFSetCategory.EFlash, "WholeStyle", "Black", TFSetCategory.ESkin).Equals("White"))
                {
                    labSymbName.ForeColor = labMaturityDay.ForeColor = Color.Black;
                    labSymbName.BackColor = labMaturityDay.BackColor = Color.White;
                }
                else
                {
                    labSymbName.ForeColor = labMaturityDay.ForeColor = Color.White;
                    labSymbName.BackColor = labMaturityDay.BackColor = Color.Black;
                }
            }
            else
            {
                panelSymb.SysPalette = true;
                panelSymb.onDllSetPal();
            }
            // labSymbNameEx is invalidated on every branch so it repaints with the new colours.
            this.labSymbNameEx.Invalidate();
        }
        #endregion

        #region Top Left

        /// <summary>
        /// Row 0 of tbQuot holds four caption/value pairs in columns 0–7, fed by settings
        /// RTS01–RTS04 with FS.RtsString(0..3) as defaults.
        /// </summary>
        public void ChangeQuotation(bool fire = true)
        {
            ChangeQuotationItem(tbQuot.FindTCell(0, 0), tbQuot.FindTCell(0, 1), "RTS01", FS.RtsString(0));
            ChangeQuotationItem(tbQuot.FindTCell(0, 2), tbQuot.FindTCell(0, 3), "RTS02", FS.RtsString(1));
            ChangeQuotationItem(tbQuot.FindTCell(0, 4), tbQuot.FindTCell(0, 5), "RTS03", FS.RtsString(2));
            ChangeQuotationItem(tbQuot.FindTCell(0, 6), tbQuot.FindTCell(0, 7), "RTS04", FS.RtsString(3));

            // With fire false, only the cells are refreshed; TxCode is left as it is and nothing
            // is sent.
            if (fire)
            {
                TxCode = Sess.HasFlag(MktSession.EAfterHour) ? "pibofoop" : "pibopoop";

                // TxSend is skipped while the grid has no TxIdValue.
                if (!String.IsNullOrEmpty(tbQuot.TxIdValue))
                    TxSend();
            }
        }

        /// <summary>
        /// The setting is a semicolon list: caption, regular-session TxId, after-hours TxId,
        /// attribute flags, colour index; e.g. "A;X1;X2;1;3" captions the cell "A" and binds X1
        /// during the regular session.
        /// </summary>
        private void ChangeQuotationItem(FTbCell qname, FTbCell quot, string xname, string defVal)
        {
            if (qname == null ||
                quot == null ||
                Flash == null ||
                String.IsNullOrEmpty(xname))
            {
                return;
            }

            string[] quotDef = Flash.GetSettingValue(TFSetCategory.EFlash, xname, defVal, TFSetCategory.EQuotation).Split(';');

            // Fewer than five fields leaves both cells unchanged.
            if (quotDef == null || quotDef.Count() < 5)
                return;

            ulong atts;
            try
            {
                // A field that does not parse as ulong (empty or non-numeric) falls back to the
                // EBold attribute.
                atts = Convert.ToUInt64(quotDef[3]);
            }
            catch
            {
                atts = (ulong)CtrFlags.EBold;
            }

            HTSColorIndex fc;
            try
            {
                fc = (HTSColorIndex)Convert.ToInt32(quotDef[4]);
            }
            catch
            {
                // An unparseable colour field becomes index -1.
                fc = (HTSColorIndex)(-1);
            }

            qname.Text = quotDef[0];
            // The caption is also written into the grid cell's Value so the grid shows it.
            tbQuot.Rows[qname.RowIndex].Cells[qname.ColIndex].Value = qname.Text;

            // The value cell binds to field 2 after hours and to field 1 otherwise.
            quot.TxId = Sess.HasFlag(MktSession.EAfterHour) ? quotDef[2] : quotDef[1];
            quot.Attributes = atts;
            quot.ForeColorIndex = fc;
        }

        #endregion

        #region Top Right

        private string FunctionDLLName(string key, string defDLL)
        {
            // The key is "TS" + ("0866" for ETEL, else "????") + "00-" + key; e.g. ETEL with
            // "MITSetting" looks up "TS086600-MITSetting".
            string assembly = Pop($"TS{(SymbSyncMarket == SymbMarket.ETEL ? "0866" : "????")}00-{key}");
            // A null or empty lookup result uses defDLL.
            return String.IsNullOrEmpty(assembly) ? defDLL : assembly;
        }

        /// <summary>
        /// The four order-type buttons act as one radio group: all are cleared, then the chosen one
        /// is selected, and its Name is stored under "OType".
        /// </summary>
        private void ChangeOrdType(TAxButton otyp)
        {
            if (otyp != null)
            {
                Auto.SelectedEx = false;
                New.SelectedEx = false;
                Offset.SelectedEx = false;
                DayTrade.SelectedEx = false;

                otyp.SelectedEx = true;

                if (IsReady)
                    Flash.SetSettingValue(TFSetCategory.EFlash, "OType", otyp.Name, TFSetCategory.ESettle, true);
            }
        }

        /// <summary>
        /// Same radio-group pattern for ROD/IOC/FOK, stored under "Cond".
        /// </summary>
        private void ChangeCondition(TAxButton cond)
        {
            if (cond != null)
            {
                ROD.SelectedEx = false;
                IOC.SelectedEx = false;
                FOK.SelectedEx = false;

                cond.SelectedEx = true;

                if (IsReady)
                    Flash.SetSettingValue(TFSetCategory.EFlash, "Cond", cond.Name, TFSetCategory.ESettle, true);
            }
        }

        /// <summary>
        /// 由設定檔更新委託量文字
        /// </summary>
        public void ChangeOrdQtyTex()
        {
            // Each button's text comes from the EUnit setting keyed by its Name, with its Tag
            // string as the default.
            for (int i = 0; i < BtnQty.Count(); i++)
                this.BtnQty[i].Text = Flash.GetSettingValue(TFSetCategory.EFlash, this.BtnQty[i].Name, this.BtnQty[i].Tag as string, TFSetCategory.EUnit);

            for (int i = 0; i < BtnQtyEx.Count(); i++)
                this.BtnQtyEx[i].Text = Flash.GetSettingValue(TFSetCategory.EFlash, this.BtnQtyEx[i].Name, this.BtnQtyEx[i].Tag as string, TFSetCategory.EUnit);
        }

        private void ChangeSmartFunction(TAxButton func)
        {
            // Clicking the already-selected function does nothing, so no panel is reloaded and
            // nothing is written.
            if (func.SelectedEx) return;

            int value;
            try
            {
                // A null Tag converts to 0 without throwing; only text that is not a number falls
                // back to Hawkeye.
                value = Convert.ToInt32(func.Tag as string);
            }
            catch
            {
                value = (int)FlashFunc.Hawkeye;
            }

            btnFlash.SelectedEx = btnMIT.SelectedEx = btnDynaStopLoss.SelectedEx = false;
            func.SelectedEx = true;

            // The value is cast through byte, so only its low 8 bits are kept; e.g. 257 becomes
            // function 1.
            Flash.Function = (FlashFunc)(byte)value;

            // MIT and DynaStopLoss each have their own setup; any other function value uses the
            // Flash setup.
            if (Flash.Function == FlashFunc.MIT)
                SetFunctionMIT();
            else if (Flash.Function == FlashFunc.DynaStopLoss)
                SetFunctionDynaStopLoss();
            else
                SetFunctionFlash();

            if (IsReady)
                Flash.SetSettingValue(TFSetCategory.EFlash, "FuncSmart", value.ToString(), TFSetCategory.ESettle, true);
        }

        /// <summary>
        /// SmartFunc is hidden and LayoutEx slides left into its place.
        /// </summary>
        private void SetFunctionFlash()
        {
            btnHawkeye.Visible = true;
            SmartFunc.Visible = false;
            LayoutEx.SetBounds(SmartFunc.Left, 0, 0, 0, BoundsSpecified.X);

            // If the hidden SmartFunc tab was the selected one, selection moves to LayoutEx.
            if (SmartFunc.SelectedEx)
                ChangeToolPanel(LayoutEx);
        }

        private void SetFunctionMIT()
        {
            // The MIT form is loaded from a DLL into splitMain.Panel2 only the first time; later
            // calls reuse the same instance.
            if (formMIT == null)
            {
                formMIT = LoadDLLs(splitMain.Panel2, null,
                                    String.Format("{0}.Smart.MITSet", FunctionDLLName("MITSetting", "TX_FutMITStandardSet")),
                                    String.Empty,
                                    modeSymbSync.NO, String.Empty,
                                    SymbMarket.None, null,
                                    HTSColorIndex.Invalid, HTSColorIndex.Invalid);

                // MITInitialize runs only when the loaded form implements IFlashMITSetInterface;
                // SetMITComponent receives whatever that cast produced.
                if ((MITSet = formMIT as IFlashMITSetInterface) != null)
                    MITSet.MITInitialize(Flash);

                Flash.SetMITComponent(MITSet);
                formMIT.NoticeTxMessageRecursive("FLASH.DOCUMENT.NOTICE.GUID", Passport);
                // Y, width and height copy panelLayout so the MIT form covers the same area; X is
                // not changed.
                formMIT.SetBounds(0, panelLayout.Top, panelLayout.Width, panelLayout.Height, BoundsSpecified.Y | BoundsSpecified.Width | BoundsSpecified.Height);
                formMIT.NoticeTxMessageRecursive(TMessageInner.E_FLASH_COLLECT_INPUT_FOCUSABLE, BuddyFocus);
            }

            // SmartFunc.Tag points at the form so ChangeToolPanel can show it when this tab is
            // picked.
            btnHawkeye.Visible = SmartFunc.Visible = true;
            SmartFunc.Text = "觸價";
            SmartFunc.ToolTipText = "觸價觸量";
            SmartFunc.Tag = formMIT;
            // LayoutEx is placed one pixel left of SmartFunc's right edge, overlapping it by that
            // pixel.
            LayoutEx.SetBounds(SmartFunc.Right - 1, 0, 0, 0, BoundsSpecified.X);

            // The form is visible only while the SmartFunc tab is selected.
            if (formMIT != null)
                formMIT.Visible = SmartFunc.SelectedEx;
        }

        /// <summary>
        /// Unlike MIT, no form is loaded here: if formDynaStopLoss is null, the Tag is null and
        /// selecting the tab shows no panel.
        /// </summary>
        private void SetFunctionDynaStopLoss()
        {
            btnHawkeye.Visible = SmartFunc.Visible = true;
            SmartFunc.Text = "移停";
            SmartFunc.ToolTipText = "移動停損";
            SmartFunc.Tag = formDynaStopLoss;
            LayoutEx.SetBounds(SmartFunc.Right - 1, 0, 0, 0, BoundsSpecified.X);

            if (formDynaStopLoss != null)
                formDynaStopLoss.Visible = SmartFunc.SelectedEx;
        }

        /// <summary>
        /// All four tool tabs are cleared and every panel is hidden before the chosen one is shown,
        /// so at most one panel is visible.
        /// </summary>
        private void ChangeToolPanel(TAxButton btn)
        {
            LayoutEx.SelectedEx = false;
            OrdSet.SelectedEx = false;
            MyFavorite.SelectedEx = false;
            SmartFunc.SelectedEx = false;

            panelLayout.Visible = false;
            panelOrdSet.Visible = false;

            if (formMFav != null)
                formMFav.Visible = false;

            if (formMIT != null)
                formMIT.Visible = false;

            if (formDynaStopLoss != null)
                formDynaStopLoss.Visible = false;

            btn.SelectedEx = true;

            // The panel to show is the button's Tag; a Tag that is not a Control leaves everything
            // hidden.
            Control panel = btn.Tag as Control;

            if (panel != null)
                panel.Visible = true;

            if (IsReady)
                Flash.SetSettingValue(TFSetCategory.EFlash, "ToolPanel", btn.Name, TFSetCategory.ESettle, true);
        }

        #endregion

        #region Main Behavior

        /// <summary>
        /// 功能區的核取方塊點擊
        /// </summary>
        private void ShowZonePanel(TAxCheckBox check)
        {
            if (check != null)
            {
                // The checkbox Tag holds the zone control, and that control's Tag holds its Zone
                // bit.
                Control zone = check.Tag as Control;

                if (zone != null)
                {
                    zone.Visible = check.Checked;

                    if (IsReady)
                    {
                        Zone flag = (Zone)zone.Tag;

                        // Checking ORs the bit into ZoFlag and unchecking ANDs with its
                        // complement; e.g. ZoFlag 5 with bit 4 unchecked stores "1".
                        if (check.Checked)
                            Flash.SetSettingValue(TFSetCategory.EFlash, "Zone", ((ulong)ZoFlag | (ulong)flag).ToString(), TFSetCategory.ESettle, true);
                        else
                            Flash.SetSettingValue(TFSetCategory.EFlash, "Zone", ((ulong)ZoFlag & ~(ulong)flag).ToString(), TFSetCategory.ESettle, true);

                        MainZoneAlignment();
                    }
                }
            }
        }

        /// <summary>
        /// 未平倉部位的區塊點擊
        /// </summary>
        private void ShowZoneOpenInterest()
        {
            // The location combo is usable only while the open-interest zone is shown.
            comboOILoc.Enabled = cbZoneOpenInterest.Checked;

            if (formOpenInterest != null)
            {
                formOpenInterest.Visible = cbZoneOpenInterest.Checked;
            }

            if (IsReady)
            {
                if (cbZoneOpenInterest.Checked)
                    Flash.SetSettingValue(TFSetCategory.EFlash, "Zone", ((ulong)ZoFlag | (ulong)Zone.OpenInterest).ToString(), TFSetCategory.ESettle, true);
                else
                    Flash.SetSettingValue(TFSetCategory.EFlash, "Zone", ((ulong)ZoFlag & ~(ulong)Zone.OpenInterest).ToString(), TFSetCategory.ESettle, true);

                // Both alignments run because the open-interest form can sit in either split
                // panel.
                MainZoneAlignment();
                ToolZoneAlignment();
            }
        }

        private void ShowMessageLine()
        {
            // A local copy is edited, and it is persisted only when IsReady.
            Zone zoFlag = ZoFlag;

            // For a top message line, the labels sit at y = -1 and splitMain moves down so that
            // its bottom meets the form's bottom.
            if (cbZoneMsgTop.Checked)
            {
                zoFlag |= Zone.MsgTop;
                labMsg.Anchor = (AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right);
                labMsgEx.Anchor = (AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right);
                labMsg.SetBounds(0, -1, 0, 0, BoundsSpecified.Y);
                labMsgEx.SetBounds(0, -1, 0, 0, BoundsSpecified.Y);
                splitMain.SetBounds(0, Height - splitMain.Height, 0, 0, BoundsSpecified.Y);
            }
            else
            {
                // For a bottom message line, splitMain returns to y = 0 and the labels move to the
                // bottom edge.
                zoFlag &= ~Zone.MsgTop;
                labMsg.Anchor = (AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right);
                labMsgEx.Anchor = (AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right);
                splitMain.SetBounds(0, 0, 0, 0, BoundsSpecified.Y);
                labMsg.SetBounds(0, Height - labMsg.Height, 0, 0, BoundsSpecified.Y);
                labMsgEx.SetBounds(0, Height - labMsgEx.Height, 0, 0, BoundsSpecified.Y);
            }

            if (IsReady)
                Flash.SetSettingValue(TFSetCategory.EFlash, "Zone", ((ulong)zoFlag).ToString(), TFSetCategory.ESettle, true);
        }

        /// <summary>
        /// 改變倉位地點 (最左側倉位控制項)
        /// </summary>
        private void ChangeOpenInterestLocation()
        {
            TAxComboItem hit = comboOILoc.SelectedItem as TAxComboItem;

            if (hit != null)
            {
                // The form moves panels at once, even before IsReady; the saved location, notice
                // and realignment wait until it is.
                ChangeOpenInterestSite(hit.code);

                if (IsReady)
                {
                    Flash.SetSettingValue(TFSetCategory.EFlash, "InvLocation", hit.code, TFSetCategory.ESettle, true);

                    if (formOpenInterest != null)
                        formOpenInterest.NoticeTxMessageRecursive(OpenInterest.E_CHANGE_DISPLAY_LOCATION, null);

                    MainZoneAlignment();
                    ToolZoneAlignment();
                }
            }
        }

        private void ChangeOpenInterestSite(string site)
        {
            if (formOpenInterest != null)
            {
                // Codes "RT" and "RB" (case-sensitive) put the form in Panel2; any other code puts
                // it in Panel1.
                if (site.Equals("RT") || site.Equals("RB"))
                {
                    // The Contains check stops a second Add when the form is already in the target
                    // panel.
                    if (!splitMain.Panel2.Controls.Contains(formOpenInterest))
                    {
                        splitMain.Panel1.Controls.Remove(formOpenInterest);
                        splitMain.Panel2.Controls.Add(formOpenInterest);
                    }
                }
                else
                {
                    if (!splitMain.Panel1.Controls.Contains(formOpenInterest))
                    {
                        splitMain.Panel2.Controls.Remove(formOpenInterest);
                        splitMain.Panel1.Controls.Add(formOpenInterest);
                    }
                }
            }
        }

        private void TFRefresh()
        {
            // Nothing changes unless IsFutureSymbol returns data for the synced code.
            FutOptNrmCode data = IsFutureSymbol(SymbSyncCode);
            if (data != null)
            {
                // The same sync id, code and name go to Flash and to the two child forms that are
                // loaded.
                string sync = TAxUtility.MarketToSyncId(SyncMarketActually());
                Flash.ChangeSymbol(sync, data.Code, data.Name);
                formDDtl?.ChangeSymbol(sync, data.Code, data.Name);
                formOpenInterest?.ChangeSymbol(sync, data.Code, data.Name);
            }
        }

        #endregion

        #region Bottom

        private void ExecSettingDlg()
        {
            // Hotkeys stay locked while the modal dialog is open and are unlocked after it is
            // disposed.
            Flash.LockHotKeyKeyboard(true);
            DlgSetting dlg = new DlgSetting(this, Flash, FS);
            dlg.ShowDialog(GetMainScreen().AxisMainWindow);
            dlg.Dispose();
            Flash.LockHotKeyKeyboard(false);
        }

        public void SaveTFDoc()
        {
            // The document is saved only when both AxisCode and its TFDoc exist.
            if (AxisCode != null &&
                AxisCode.TFDoc != null)
            {
                AxisCode.TFDoc.SaveDoc();
            }
        }

        private void ToolboxSwitch()
        {
            Zone zoFlag = ZoFlag;
            // 158 is the width change; it stays positive when the toolbox opens and is negated
            // when it collapses.
            int FFCwidth = 158;

            if (zoFlag.HasFlag(Zone.Toolbox))
            {
                zoFlag &= ~Zone.Toolbox;
                splitMain.Panel2Collapsed = true;
                FFCwidth *= -1;
            }
            else
            {
                zoFlag |= Zone.Toolbox;
                splitMain.Panel2Collapsed = false;
            }

            // Unlike the other handlers, this write does not wait for IsReady.
            Flash.SetSettingValue(TFSetCategory.EFlash, "Zone", ((ulong)zoFlag).ToString(), TFSetCategory.ESettle, true);

            // The tool zones are realigned only when the toolbox is opened.
            if (zoFlag.HasFlag(Zone.Toolbox))
            {
                ToolZoneAlignment();
            }

            // 改變容器大小，以便顯示浮動的區塊
            string inner = $"{TMessageInner.E_FLASH_CHANGE_CONTAINER_SIZE}@@{FFCwidth}";
            // The broadcast carries the message id and "@@" plus the signed width; any reply other
            // than "@@OK@@" makes the frame window resize itself here.
            if (!"@@OK@@".Equals(TxMessageBroadcast(inner, this))) // 若沒有人處理，以下是預設方法
            {
                IntPtr ptr = HWNDFrame();
                if (IntPtr.Zero != ptr)
                {
                    const int flags = 0x0002 | 0x0004; // SWP_NOMOVE | SWP_NOZORDER
                    Rect rectangle = default;
                    GetWindowRect(ptr, ref rectangle);
                    // The width grows by FFCwidth and the height stays the same; e.g. an 800-pixel
                    // frame becomes 958 on opening and 642 on collapsing.
                    SetWindowPos(ptr, IntPtr.Zero, 0, 0, rectangle.Right - rectangle.Left + FFCwidth, rectangle.Bottom - rectangle.Top, flags);
                }
            }
        }

        private void ChangePlace(CheckBox from, CheckBox to)
        {
            // These checkbox pairs mirror each other: if setting to.Checked re-enters with the
            // pair swapped, the "pass" tag makes that nested call return at once.
            if ("pass".Equals(from.Tag))
                return;

            to.Tag = "pass";
            to.Checked = from.Checked;
            // The tag is cleared again so the next real click on the other box goes through.
            to.Tag = null;

            TAxCheckBox buy = PlaceBuy;
            TAxCheckBox sell = PlaceSell;
            NumericUpDown tick = PlaceTick;
            NumericUpDown num = PlaceNum;

            // All placement inputs follow the checked state.
            buy.Enabled = sell.Enabled =
            tick.Enabled = num.Enabled =
            labPlaceTick.Enabled = labPlaceNum.Enabled = from.Checked;

            if (IsReady)
            {
                // The setting key is always Place.Name, whichever box of the pair was clicked, so
                // both copies share one value.
                Flash.SetSettingValue(TFSetCategory.EFlash, Place.Name, from.Checked.ToString(), TFSetCategory.EPolicy, true);
            }
        }

        private void ChangePlaceOnce(CheckBox from, CheckBox to)
        {
            if ("pass".Equals(from.Tag))
                return;

            to.Tag = "pass";
            to.Checked = from.Checked;
            to.Tag = null;

            if (IsReady)
            {
                // Likewise stored under PlaceOnce.Name for either box of the pair.
                Flash.SetSettingValue(TFSetCategory.EFlash, PlaceOnce.Name, from.Checked.ToString(), TFSetCategory.EPolicy, true);
            }
        }

        private void ChangeSplit(CheckBox from, CheckBox to)
        {
            if ("pass".Equals(from.Tag))
                return;

            to.Tag = "pass";
            to.Checked = from.Checked;
            to.Tag = null;

            TAxRadioButton fix = FixQty;
            TAxRadioButton ranNum = Radnom;
            
            SplitQty.Enabled = fix.Enabled = SplitRandom.Enabled = ranNum.Enabled = SplitNote.Enabled = from.Checked;

            if (from.Checked)
            {
                // With splitting on, axQty gets a user range from 1 up to MaxOQty() * 110; turning
                // it off calls SetUserMaxMinValue(0, 0, true).
                axQty.SetUserMaxMinValue(MaxOQty() * 110, 1, false);
            }
            else
            {
                axQty.SetUserMaxMinValue(0, 0, true);
            }

            if (IsReady)
            {
                // Unlike the placement settings, the split flag is stored in the ESplit category.
                Flash.SetSettingValue(TFSetCategory.EFlash, OSplit.Name, from.Checked.ToString(), TFSetCategory.ESplit, true);
            }
        }
        #endregion
    }
}
