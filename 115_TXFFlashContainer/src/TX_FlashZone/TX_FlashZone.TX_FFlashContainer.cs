/*
 * Shows or hides a detail panel in a split view, loading a hosted form into it or releasing it,
 * and stores the result as a bit in the "Zone" setting. Once the container is ready, a newly
 * loaded form also gets the current symbol if that symbol resolves as a future. Two one-shot
 * timers place the initial input focus and hide a message label.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TorneNex;
using QuaraNo;
using RalvoTia;

namespace RALTEVEL
{
    public partial class FFContainer : TAxForm
    {
        private void cbZoneDDtl_CheckedChanged(object sender, EventArgs e)
        {
            // The panel state follows the checkbox, so the branch below tests the panel rather
            // than the checkbox.
            splitFlash.Panel2Collapsed = !cbZoneDDtl.Checked;
            if (splitFlash.Panel2Collapsed == true)
            {
                // Release the hosted form and remove its grid from BuddyFocus.
                if (formDDtl != null)
                    ReleaseDLLs(splitFlash.Panel2, formDDtl);
                formDDtl = null;
                if (BuddyFocus.ContainsKey("FlashContract.Grid"))
                    BuddyFocus.Remove("FlashContract.Grid");
            }
            else
            {
                // The new form fills Panel2. It receives three notices in order; the last passes
                // BuddyFocus.
                formDDtl = LoadDLLs(splitFlash.Panel2,
                    null,
                    "TX_FlashContract.TX_FlashContract.TX_FlashContract",
                    "mode=Combine",
                    modeSymbSync.otherplace,
                    "@@@FlashContract@@@",
                    SymbSyncMarket);
                formDDtl.Dock = DockStyle.Fill;
                formDDtl.NoticeTxMessageRecursive("FLASH.DOCUMENT.NOTICE.GUID", Passport);
                formDDtl.NoticeTxMessageRecursive("FLASH.CHANGE.DISPLAY.PALETTE", null);
                formDDtl.NoticeTxMessageRecursive("FLASH.COLLECT.INPUT.FOCUSABLE", BuddyFocus);
                if (IsReady == true)
                {
                    // A symbol that does not resolve as a future leaves the form's symbol
                    // unchanged.
                    NrmCode fyminfo = IsFutureSymbol(SymbSyncCode);
                    if (fyminfo != null)
                    {
                        string sync = TAxUtility.MarketToSyncId(SyncMarketActually());
                        formDDtl.ChangeSymbol(sync, fyminfo.Code, fyminfo.Name);
                    }
                }
            }
            if (IsReady == true)
            {
                if (cbZoneDDtl.Checked)
                {
                    // Checked sets the ZONE_DDTL bit and unchecked clears it. For example, with
                    // ZoFlag 5 and a bit of 2, checking stores "7" and unchecking stores "5". The
                    // value is stored as a decimal string.
                    ulong z0 = Convert.ToUInt64((ulong)ZoFlag | (ulong)Zone.ZONE_DDTL);
                    Flash.SetSettingValue(TFSetCategory.setZoneInclude, "Zone", z0.ToString(), TFSetCategory.set);
                }
                else
                {
                    ulong z = Convert.ToUInt64((ulong)ZoFlag & ~(ulong)Zone.ZONE_DDTL);
                    Flash.SetSettingValue(TFSetCategory.setZoneInclude, "Zone", z.ToString(), TFSetCategory.set);
                }
            }
        }

        private void timerActive_Tick(object sender, EventArgs e)
        {
            // Disable the timer first so each enabling gives one tick.
            timerActive.Enabled = false;
            if (IsBuddyFocused() == false)
            {
                // "Symbol" is passed as the fallback. For any value other than "Symbol" or "Qty",
                // the focus stays where it is, and the text is selected if the combo already has
                // focus.
                string focuspos = Flash.GetSettingValue(TFSetCategory.setZoneInclude, "StartFocusPos", "Symbol", TFSetCategory.setDefine);
                if (focuspos.Equals("Symbol"))
                    comboSymb.Focus();
                else if (focuspos.Equals("Qty"))
                    axQty.SetQtyFocus();
                else
                {
                    if (comboSymb.Focused)
                        comboSymb.SelectAll();
                }
            }
        }

        private void timerMsg_Tick(object sender, EventArgs e)
        {
            // One-shot timer that hides the extra message label.
            timerMsg.Enabled = false;
            labMsgEx.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
