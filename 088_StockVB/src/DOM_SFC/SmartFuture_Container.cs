/*
 * Implements the lifecycle overrides and UI event handlers of a stock order container form. It
 * brings itself up in stages through timerStartup, whose Tag holds the next stage to run. It turns
 * string notices and window messages into UI changes, and writes user choices back through
 * Flash.SetSettingValue. It also loads, feeds and releases embedded child forms (formDDtl,
 * formInventory, formMFav, formMIT). Most handlers that persist settings or re-layout do so only
 * when IsReady is true, so values applied during startup are not written back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using TorneNex;
using QuaraNo;
using RalvoTia;

namespace TX_SFC
{
    public partial class SFContainer : TAxForm
    {
        /// <summary>
        /// Arms the startup timer and sets its Tag to the stage that timerStartup_Tick will run
        /// first.
        /// </summary>
        public override void onFire()
        {
            base.onFire();
            // A Passport of "StockFlash", or one starting with "Guid-", starts at stage 0 using
            // the designer Interval. Any other passport starts at stage 999, which first aligns
            // the zones after 1 ms and then continues to stage 0.
            if(Passport.Equals("StockFlash") || Passport.IndexOf("Guid-")==0)
            {
                timerStartup.Tag = 0;
            }
            else
            {
                timerStartup.Tag = 999;
                timerStartup.Interval = 1;
            }
            timerStartup.Enabled = true;
        }

        protected override void SaveMiscSettings(XmlDocument xmlDoc, XmlNode nodeParent, Control obj)
        {
            base.SaveMiscSettings(xmlDoc, nodeParent, obj);
            // The frame size is saved only when the control being saved is this form and both XML
            // targets exist. A reply of "@@OK@@" to the broadcast skips SaveFrameSize.
            if(obj==this && xmlDoc!=null && nodeParent!=null && !"@@OK@@".Equals(TxMessageBroadcast("FLASH.SAVE.CONTAINER.SIZE",this)))
                SaveFrameSize();
        }

        /// <summary>
        /// In both handled cases, Data holds a tab-separated command name followed by a payload.
        /// Parser takes Data by ref, and the code then treats what remains in Data as the payload.
        /// </summary>
        public override void onDllTrigger(ushort Stat, string Data)
        {
            base.onDllTrigger(Stat, Data);
            if(Stat==1)
            {
                string str = TAxUtility.Parser(ref Data, '\t');
                // Symbol startup is re-run on a code-data ready notice only after IsReady; before
                // that, stage 1 of the startup timer calls SymbolStartup itself.
                if(str.Equals("AXCODE.READY.ONCODEDATA") && Data.Equals("@@OK@@") && IsReady)
                    SymbolStartup();
            }
            else if(Stat==0)
            {
                string str = TAxUtility.Parser(ref Data, '\t');
                if(str.Equals("XTSymbolTrigger"))
                    DaqTrigger(Data);
            }
        }

        /// <summary>
        /// Only symbols that IsStockSymbol recognizes reach the base class; any other symbol is
        /// ignored. The result is always null.
        /// </summary>
        public override object ChangeSymbol(string code, string symb, string name)
        {
            if(IsStockSymbol(symb)!=null)
                base.ChangeSymbol(code, symb, name);
            return null;
        }

        /// <summary>
        /// Dispatches on the exact notice id. Unknown ids change nothing, and every path returns
        /// null.
        /// </summary>
        public override object onMiscNotice(string id, object message)
        {
            if(id.Equals("FLASH.SHOW.MESSAGE.RED"))
                ShowMessage(message as string, Color.Red, true);
            else if(id.Equals("FLASH.SHOW.MESSAGE.BLUE"))
                ShowMessage(message as string, Color.Blue, true);
            else if(id.Equals("FLASH.SHOW.MESSAGE.NORMAL"))
            {
                // Unlike the RED and BLUE notices, this one passes false as the third argument and
                // also hands the same text to ParseCrDb.
                ShowMessage(message as string, Color.Blue, false);
                ParseCrDb(message as string);
            }
            else if(id.Equals("FLASH.CHANGE.ORDER.QTY"))
            {
                // A zero result leaves both quantity boxes unchanged; a null message converts to
                // 0. Text that is not a number throws and is swallowed. A negative value is
                // applied as its absolute value, so "-5" sets both buy and sell to 5.
                try
                {
                    decimal qty;
                    if((qty = Convert.ToDecimal(message as string))!=0)
                    {
                        axQty.SetQty(Math.Abs(qty));
                        axQtySell.SetQty(Math.Abs(qty));
                    }
                }
                catch {}
            }
            else if(id.Equals("FLASH.SET.QTY.FOCUSED"))
                { if(!IsInputFocused()) axQty.SetQtyFocus(); }
            else if(id.Equals("FLASH.SET.COMMODITY.FOCUSED"))
                { if(!IsInputFocused()) comboSymb.Focus(); }
            else if(id.Equals("FLASH.PLACE.ORDER.SWITCH"))
                Place2.Checked = !Place2.Checked;
            else if(id.Equals("FLASH.SPLIT.QTY.SWITCH"))
            {
                // A boxed true or false sets Split explicitly; any other value, including null,
                // toggles it.
                if(true.Equals(message)) Split.Checked = true;
                else if(false.Equals(message)) Split.Checked = false;
                else Split.Checked = !Split.Checked;
            }
            else if(id.Equals("FLASH.BUDDY.CONTEXT.MENU.STRIP.FOCUSED"))
                BuddyContextMenuStripFocused = true.Equals(message);
            else if(id.Equals("INV.PROFIT.CHANGE.DISPLAY.HEIGHT"))
            {
                // Both zones are laid out again, in the same order stage 999 of the startup timer
                // uses.
                MainZoneAlignment();
                ToolZoneAlignment();
            }
            else if(id.Equals("SET.KEYBOARD.TAB.SEQUENCE.MEMBER"))
                SetKeyboardTabSeqMember(message as string);
            else if(id.Equals("FLASH.PLACE.ORDER.OFF"))
            {
                // Place is turned off only while PlaceOnce is checked; otherwise this notice does
                // nothing.
                if(PlaceOnce.Checked)
                    Place.Checked = false;
            }
            else if(id.Equals("FLASH.CHANGE.CALC.PRICE"))
            {
                decimal calcPrice;
                // The message must be a boxed decimal for the cast to succeed. Zero or negative
                // prices are ignored.
                if((calcPrice = (decimal)message)>0)
                {
                    CalcPrice = calcPrice;
                    // The cost is recomputed from the text in the first row, second cell of
                    // tbCost.
                    CalcQtyCost(tbCost.Rows[0].Cells[1].Value as string);
                }
            }
            else if(id.Equals("KGIAPP.RELOAD.ALL.SETTINGS"))
            {
                // Re-applies every setting to the UI, refreshes the inventory and MIT displays,
                // and reorganizes Flash for each listed index.
                SettingsToUI(false);
                ChnageInventory();
                if(formInventory!=null) formInventory.NoticeTxMessageRecursive("CHANGE.DISPLAY.LOCATION", null);
                ChangeMITInterfaceStyle();
                ChangeMITQtyTex();
                Flash.Reorganize(0);
                Flash.Reorganize(1);
                Flash.Reorganize(5);
                // The detail form gets the current symbol only after startup, while its panel is
                // shown and the form exists.
                if(IsReady && !splitFlash.Panel2Collapsed && formDDtl!=null)
                {
                    NrmCode sNc;
                    if((sNc = IsStockSymbol(SymbSyncCode))!=null)
                    {
                        // formDDtl.ChangeSymbol takes a sync id rather than a SymbMarket value, so
                        // the actual market is converted first.
                        string mkid = TAxUtility.MarketToSyncId(SyncMarketActually());
                        formDDtl.ChangeSymbol(mkid, sNc.Code, sNc.Name);
                    }
                }
            }
            else if(id.Equals("KGIAPP.TOP.MOST.BUTTON"))
                btnTop.SelectedEx = (bool)message;
            return null;
        }

        public override void onMiscWndProc(ref Message m)
        {
            switch(m.Msg)
            {
                // When MainframeReq returns true, the message counts as handled and the base
                // handler is skipped.
                case 0x811:
                    if(MainframeReq(ref m)) return;
                    break;
                case 0x5221: // 非AIO完成設定視窗
                    if(!Attr.HasFlag(Attribute.AIO))
                    {
                        IntPtr IntNull = new IntPtr(0x00000000);
                        // This is a two-message handshake through timerActive.Tag. A nonzero
                        // WParam enables timerActive only if the Tag is already "Accept", which
                        // stage 3 of startup sets. Otherwise the Tag is set to "Accept", so the
                        // next such message enables the timer.
                        if(!IntNull.Equals(m.WParam))
                        {
                            if("Accept".Equals(timerActive.Tag))
                                timerActive.Enabled = true;
                            else timerActive.Tag = "Accept";
                        }
                    }
                    break;
            }
            base.onMiscWndProc(ref m);
        }

        public override void onTxDispose()
        {
            // Runs the base cleanup first, then leaves the keyboard tab sequence and disposes the
            // lock images that the lock buttons display.
            base.onTxDispose();
            RemoveTabSequentialMember(); 
            if(ImgLock!=null) ImgLock.Dispose();
            if(ImgUnlock!=null) ImgUnlock.Dispose();
        }

        public override bool MouseHitCustomizeFocus()
        {
            // In AIO mode, a mouse hit starts timerActive and reports that focus was handled. In
            // every other mode it returns false and does nothing.
            if(Attr.HasFlag(Attribute.AIO))
            {
                timerActive.Enabled = true;
                return true;
            }
            return false;
        }

        private void timerStartup_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so each stage runs once. A stage that has a successor
            // re-enables the timer with a new Tag and Interval.
            timerStartup.Enabled = false;
            // Tag is an object holding a boxed int, so it is compared with Equals. An unrecognized
            // Tag runs nothing and leaves the timer off.
            if(999.Equals(timerStartup.Tag))
            {
                MainZoneAlignment();
                ToolZoneAlignment();
                timerStartup.Tag = 0;
                timerStartup.Interval = 9;
                timerStartup.Enabled = true;
            }
            else if(0.Equals(timerStartup.Tag))
            {
                // Stage sequence and delays: 999 -> 0 (9 ms) -> 1 (5 ms) -> 2 (1 ms) -> 3 (500
                // ms). Stage 3 is the last stage and does not restart the timer.
                Startup();
                timerStartup.Tag = 1;
                timerStartup.Interval = 5;
                timerStartup.Enabled = true;
            }
            else if(1.Equals(timerStartup.Tag))
            {
                SymbolStartup();
                timerStartup.Tag = 2;
                timerStartup.Interval = 1;
                timerStartup.Enabled = true;
            }
            else if(2.Equals(timerStartup.Tag))
            {
                SmartFunctionStartup();
                // The form joins the tab sequence and focuses the symbol combo only when Attr is
                // nonzero and neither tab-sequence attribute is set.
                if(Attr!=0 && !Attr.HasFlag(Attribute.MixTabSequence) && !Attr.HasFlag(Attribute.MonopolizeTabSequence))
                {
                    NewTabSequentialMember();
                    comboSymb.Focus();
                }
                timerStartup.Tag = 3;
                timerStartup.Interval = 500;
                timerStartup.Enabled = true;
            }
            else if(3.Equals(timerStartup.Tag))
            {
                // formMIT is synced to the current symbol only when its MITSetting DLL name is
                // exactly "TX_MITScanAOrdBSet".
                if(formMIT!=null && FunctionDLLName("MITSetting","").Equals("TX_MITScanAOrdBSet"))
                {
                    NrmCode sNc;
                    if((sNc = IsStockSymbol(SymbSyncCode))!=null)
                        formMIT.ChangeSymbol(comboSymb.TxId, sNc.Code, sNc.Name);
                }
                // Outside AIO mode, this lets the next completion message enable timerActive
                // directly (see onMiscWndProc).
                if(!Attr.HasFlag(Attribute.AIO))
                    timerActive.Tag = "Accept";
            }
        }

        private void splitMain_Panel1_Resize(object sender, EventArgs e)
        {
            // Before IsReady, the startup stages do the alignment themselves.
            if(IsReady) MainZoneAlignment();
        }

        private void splitMain_Panel2_Resize(object sender, EventArgs e)
        {
            if(IsReady) ToolZoneAlignment();
        }

        private void ZonePanel_CheckedChanged(object sender, EventArgs e)
        {
            TAxCheckBox cb;
            // Only TAxCheckBox senders are handled; any other sender is ignored.
            if((cb = sender as TAxCheckBox)!=null)
                ShowZonePanel(cb);
        }

        private void cbZoneCalcCost_CheckedChanged(object sender, EventArgs e)
        {
            ShowZoneCalcCost();
        }

        private void comboCalcCost_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(IsReady)
            {
                TAxComboItem item;
                if((item = comboCalcCost.SelectedItem as TAxComboItem)!=null)
                {
                    // Stores "1" if the selected item's code is checked in the combo and "0"
                    // otherwise, then switches the cost mode.
                    Flash.SetSettingValue(TFSetCategory.FLASH_CATEGORY_FLASH, "CalcCostEx",
                        comboCalcCost.IsChecked(item.code)?"1":"0",
                        TFSetCategory.FLASH_CATEGORY_UNDEFINED, true);
                    ChangeCalcCostMode();
                }
            }
        }

        private void cbZoneInv_CheckedChanged(object sender, EventArgs e)
        {
            ShowZoneInventory();
        }

        private void comboInvLoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeInventoryLocation();
        }

        private void comboInv_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeInventoryContent();
        }

        private void cbZoneMyFav_CheckedChanged(object sender, EventArgs e)
        {
            ShowZoneMiniMyFavorite();
        }

        private void comboMFavLoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeMiniMyFavoriteLocation();
        }

        private void cbZoneDDtl_CheckedChanged(object sender, EventArgs e)
        {
            // Collapsing the panel releases the loaded detail form and drops its grid entry from
            // BuddyFocus. Expanding the panel loads a new instance each time.
            splitFlash.Panel2Collapsed = !cbZoneDDtl.Checked;
            if(splitFlash.Panel2Collapsed)
            {
                if(formDDtl!=null) 
                    ReleaseDLLs(splitFlash.Panel2, formDDtl, true);
                formDDtl = null;
                if(BuddyFocus.ContainsKey("FlashContract.Grid")) 
                    BuddyFocus.Remove("FlashContract.Grid");
            } 
            else 
            {
                formDDtl = LoadDLLs(splitFlash.Panel2, null, 
                    "TX_FlashContract.TX_FlashContract.TX_FlashContract", "mode=Combine", modeSymbSync.modeSync, 
                    "@@@FlashContract@@@" , SymbMarket.SYMBMKT_STOCK, null);
                formDDtl.Dock = DockStyle.Fill;
                // The new form receives the Passport, a palette notice, and the same BuddyFocus
                // dictionary whose grid entry is removed on collapse.
                formDDtl.NoticeTxMessageRecursive("FLASH.DOCUMENT.NOTICE.GUID", Passport);
                formDDtl.NoticeTxMessageRecursive("FLASH.CHANGE.DISPLAY.PALETTE", null);
                formDDtl.NoticeTxMessageRecursive("FLASH.COLLECT.INPUT.FOCUSABLE", BuddyFocus);
                if(IsReady)
                {
                    NrmCode sNc;
                    if((sNc = IsStockSymbol(SymbSyncCode))!=null)
                    {
                        string mkid = TAxUtility.MarketToSyncId(SyncMarketActually());
                        formDDtl.ChangeSymbol(mkid, sNc.Code, sNc.Name);
                    }
                }
            }
            // The Zone setting is written only after startup, as the ulong value of ZoFlag with
            // the detail bit set or cleared. If ZoFlag already has the bit in the requested state,
            // the stored value does not change.
            if(IsReady)
            {
                if(cbZoneDDtl.Checked)
                    Flash.SetSettingValue(TFSetCategory.FLASH_CATEGORY_FLASH, "Zone", ((ulong)(ZoFlag|Zone.ZONE_DDETAIL)).ToString(), TFSetCategory.FLASH_CATEGORY_UNDEFINED, true);
                else Flash.SetSettingValue(TFSetCategory.FLASH_CATEGORY_FLASH, "Zone", ((ulong)(ZoFlag&~Zone.ZONE_DDETAIL)).ToString(), TFSetCategory.FLASH_CATEGORY_UNDEFINED, true);
            }
        }

        private void ToolPanel_Click(object sender, EventArgs e)
        {
            ChangeToolPanel(sender as TAxButton);
        }

        private void panelOQty_Resize(object sender, EventArgs e)
        {
            if(IsReady)
            {
                // The quantity buttons fill the space right of btnClear. Their width stops 2 px
                // short of the sell box when it is visible, or 1 px short of the panel edge
                // otherwise. Example: panel 300, btnClear.Right 40, axQtySell 80 gives x 41 and
                // width 178.
                if(axQtySell.Visible) QtyAlignment(BtnQty, btnClear.Right+1, splitMain.Panel1.Width - btnClear.Right - axQtySell.Width -2, 23);
                else QtyAlignment(BtnQty, btnClear.Right+1, splitMain.Panel1.Width - btnClear.Right - 1, 23);
            }
        }

        private void panelOQtyEx_Resize(object sender, EventArgs e)
        {
            if(IsReady) QtyAlignment(BtnQtyEx, 0, splitMain.Panel1.Width, 23);
        }

        private void btnSelSymb_Click(object sender, EventArgs e)
        {
            if(AxisCode!=null)
            {
                // The symbol dialog opens at the button's screen position. An empty or null result
                // leaves the combo unchanged.
                string codedata = AxisCode.GetCodeByDlg(PointToScreen(new Point(btnSelSymb.Left, btnSelSymb.Top)), SyncMarketActually(), CodeDataKind.Stock, GetMainScreen().AxisMainWindow);
                if(!string.IsNullOrEmpty(codedata))
                {
                    string code = TAxUtility.Parser(ref codedata, '\t');
                    // The first tab field is the code and the rest is the description. The code is
                    // left-padded to 6 characters, so "12" shows as "12" plus five spaces before
                    // the description.
                    comboSymb.AddItem(new TAxComboItem(code, string.Format("{0,-6} {1}", code, codedata), TAxUtility.MemberType(comboSymb.TxId)), true);
                }
            }
        }

        private void comboSymb_SelectedValueChanged(object sender, EventArgs e)
        {
            ChangeSymbol(comboSymb.Text);
        }

        private void comboSymb_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter adds the typed text only if it resolves to a stock symbol. The text is then
            // selected so the next keystrokes replace it.
            if(e.KeyCode==Keys.Return)
            {
                NrmCode fNc;
                if((fNc = IsStockSymbol(comboSymb.Text))!=null)
                {
                    comboSymb.AddItem(new TAxComboItem(fNc.Code, string.Format("{0,-6} {1}", fNc.Code, fNc.Name), TAxUtility.MemberType(comboSymb.TxId)), true);
                    comboSymb.SelectAll();
                }
            }
        }

        private void Flash_onMarketSessionChanged(MktSession sess)
		{
            ChangeSession(sess);
        }

        private void tbQuot_onAfterRtsUpdateCell(object sender, string id, string value)
        {
            // Quotations are requested only while labSymbNameEx2 is empty. Once
            // SFContainer_onAfterTxReceive fills it, these cell updates stop requesting.
            if(SyncMarketActually()==SymbMarket.SYMBMKT_STOCK && Sess.HasFlag((MktSession)0x00000002) && string.IsNullOrEmpty(labSymbNameEx2.Text))
                RequestQuotation();
        }

        private bool SFContainer_onAfterTxReceive()
        {
            if(SyncMarketActually()==SymbMarket.SYMBMKT_STOCK && Sess.HasFlag((MktSession)0x00000002))
            {
                try
                {
                    // Non-numeric raw data throws and is swallowed, leaving the labels as they
                    // were. Zero also leaves them unchanged.
                    if(Convert.ToInt32(outPSTime.RawData)>0)
                    {
                        // The label is 80 px wide when any of the four listed session flags is
                        // set, and 40 px otherwise. Example: labSymbName width 200 with len 40
                        // puts labSymbNameEx at x 157, and labSymbNameEx2 immediately to its left.
                        int len = Sess.HasFlag((MktSession)0x00020000) || Sess.HasFlag((MktSession)0x00040000) || Sess.HasFlag((MktSession)0x00080000) || Sess.HasFlag((MktSession)0x00100000)?80:40;
                        labSymbNameEx.SetBounds(labSymbName.Width - 3 - len, 0, len, 0, BoundsSpecified.X | BoundsSpecified.Width);
                        labSymbNameEx2.SetBounds(labSymbNameEx.Left - labSymbNameEx2.Width, 0, 0, 0, BoundsSpecified.X);
                        labSymbNameEx2.Text = outPSTime.Text;
                        labSymbNameEx2.Visible = true;
                    }
                }
                catch {}
            }
            // Returns true on every path, including when nothing was updated.
            return true;
        }

        private void labSymbNameEx_Paint(object sender, PaintEventArgs e)
        {
            PaintTradeFlag(e.Graphics);
        }

        private void OType_Click(object sender, EventArgs e)
        {
            ChangeOrdType(sender as TAxButton);
            // Changing the order type affects the cost, so the cost is recalculated from the same
            // tbCost cell as the price notice.
            CalcQtyCost(tbCost.Rows[0].Cells[1].Value as string);
        }

        private void Condition_Click(object sender, EventArgs e)
        {
            ChangeCondition(sender as TAxButton);
        }

        private void btnToolbox_Click(object sender, EventArgs e)
        {
           ToolboxSwitch();
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {
            ExecSettingDlg();
        }

        private void comboAcno_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected account goes to Flash and is forwarded to whichever inventory and
            // favorites forms exist.
            TAxAccountItem accn = comboAcno.SelectedItem as TAxAccountItem;
            if(accn!=null)
            {
                Flash.Account = accn.code;
                if(formInventory!=null) formInventory.onMiscNotice("FLASH.CHANGE.ACCOUNT", accn.code);
                if(formMFav!=null) formMFav.onMiscNotice("FLASH.CHANGE.ACCOUNT", accn.code);
            }
        }

        private void Place_CheckedChanged(object sender, EventArgs e)
        {
            // ChangePlace receives the box that changed first and its partner second. The
            // PlaceOnce and Split handlers below follow the same convention.
            ChangePlace(Place, Place2);
        }

        private void Place2_CheckedChanged(object sender, EventArgs e)
        {
            ChangePlace(Place2, Place);
        }

        private void PlaceOnce_CheckedChanged(object sender, EventArgs e)
        {
            ChangePlaceOnce(PlaceOnce, PlaceOnce2);
        }

        private void PlaceOnce2_CheckedChanged(object sender, EventArgs e)
        {
            ChangePlaceOnce(PlaceOnce2, PlaceOnce);
        }

        private void PlaceBS_CheckedChanged(object sender, EventArgs e)
		{
            if(IsReady)
            {
                CheckBox cb;
                // The setting key is the checkbox's control Name, and the value is its bool text.
                if((cb = sender as CheckBox)!=null)
                    Flash.SetSettingValue(TFSetCategory.FLASH_CATEGORY_FLASH, cb.Name, cb.Checked.ToString(), TFSetCategory.FLASH_CATEGORY_PLACE_ORDER, true);
            }
        }

        private void PlaceNum_TextChanged(object sender, EventArgs e)
        {
            // The shared NumericUpDown handling runs even before startup completes; only the save
            // waits for IsReady.
            NumericUpDown_TextChanged(sender, e);
            if(IsReady)
            {
                NumericUpDown nud;
                if((nud = sender as NumericUpDown)!=null)
                    Flash.SetSettingValue(TFSetCategory.FLASH_CATEGORY_FLASH, nud.Name, nud.Value.ToString(), TFSetCategory.FLASH_CATEGORY_PLACE_ORDER, true);
            }
        }

        private void btnZoomIn_Click(object sender, EventArgs e)
        {
            // Flash zooms first. Detail and favorites forms follow only while visible, while the
            // inventory form is notified whenever it exists.
            Flash.onNoticeZoom(HTSZoomMode.HTSZOOM_IN);
            if(formDDtl!=null && formDDtl.Visible) formDDtl.NoticeTxMessageRecursive("FLASH.CHANGE.FONT.SIZE", HTSZoomMode.HTSZOOM_IN);
            if(formMFav!=null && formMFav.Visible) formMFav.NoticeTxMessageRecursive("FLASH.CHANGE.FONT.SIZE", HTSZoomMode.HTSZOOM_IN);
            if(formInventory!=null) formInventory.NoticeTxMessageRecursive("FLASH.CHANGE.FONT.SIZE", HTSZoomMode.HTSZOOM_IN);
        }

        private void btnZoomOut_Click(object sender, EventArgs e)
        {
            Flash.onNoticeZoom(HTSZoomMode.HTSZOOM_OUT);
            if(formDDtl!=null && formDDtl.Visible) formDDtl.NoticeTxMessageRecursive("FLASH.CHANGE.FONT.SIZE", HTSZoomMode.HTSZOOM_OUT);
            if(formMFav!=null && formMFav.Visible) formMFav.NoticeTxMessageRecursive("FLASH.CHANGE.FONT.SIZE", HTSZoomMode.HTSZOOM_OUT);
            if(formInventory!=null) formInventory.NoticeTxMessageRecursive("FLASH.CHANGE.FONT.SIZE", HTSZoomMode.HTSZOOM_OUT);
        }

        private void btnRecovery_Click(object sender, EventArgs e)
        {
            // Resets zoom everywhere, re-shows the tool panel, and stores Zone with the full-size
            // bit added.
            Flash.onNoticeZoom(HTSZoomMode.HTSZOOM_INIT);
            if(formDDtl!=null && formDDtl.Visible) formDDtl.NoticeTxMessageRecursive("FLASH.CHANGE.FONT.SIZE", HTSZoomMode.HTSZOOM_INIT);
            if(formMFav!=null && formMFav.Visible) formMFav.NoticeTxMessageRecursive("FLASH.CHANGE.FONT.SIZE", HTSZoomMode.HTSZOOM_INIT);
            if(formInventory!=null) formInventory.NoticeTxMessageRecursive("FLASH.CHANGE.FONT.SIZE", HTSZoomMode.HTSZOOM_INIT);
            Zone zone = ZoFlag;
            splitMain.Panel2Collapsed = false;
            Flash.SetSettingValue(TFSetCategory.FLASH_CATEGORY_FLASH, "Zone", ((ulong)(zone|Zone.ZONE_FULL_SIZE)).ToString(), TFSetCategory.FLASH_CATEGORY_UNDEFINED, true);
            // If no listener answers "@@OK@@", the form resizes its own frame window to the size
            // reported by FrameVTCodeSize.
            if(!"@@OK@@".Equals(TxMessageBroadcast(string.Format("FLASH.RECOVERY.CONTAINER.SIZE@@{0}", 158), this)))
            {
                IntPtr nWndD;
                if((nWndD = HWNDFrame())!=IntPtr.Zero)
                {
                    int tAxW, tAxH;
                    FrameVTCodeSize(out tAxW, out tAxH);
                    TAxForm.SetWindowPos(nWndD, 0, 0, 0, tAxW, tAxH, 0x0006);
                }
            }
            // Panel2 was just uncollapsed, so the tool zone is laid out again.
            ToolZoneAlignment();
        }

        private void axQty_onAmountChanged()
        {
            // The buy quantity is saved and drives the cost; the sell handler below only saves its
            // value.
            Flash.SetSettingValue(TFSetCategory.FLASH_CATEGORY_FLASH, "BuyQty", axQty.GetQty().ToString(), TFSetCategory.FLASH_CATEGORY_TARGET, true);
            CalcCost();
        }

        private void axQtySell_onAmountChanged()
        {
            Flash.SetSettingValue(TFSetCategory.FLASH_CATEGORY_FLASH, "SellQty", axQtySell.GetQty().ToString(), TFSetCategory.FLASH_CATEGORY_TARGET, true);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Both quantities reset to 1.
            axQty.SetQty(1);
            axQtySell.SetQty(1);
        }

        private void Qty_Click(object sender, EventArgs e)
        {
            TAxButton btn;
            if((btn = sender as TAxButton)!=null)
            {
                try
                {
                    // The button's text is parsed as the quantity. Non-numeric text throws and is
                    // swallowed, so buy is set only if it parses, and sell only after buy
                    // succeeds.
                    axQty.SetQty(Convert.ToDecimal(btn.Text));
                    axQtySell.SetQty(Convert.ToDecimal(btn.Text));
                }
                catch {}
            }
        }

        private void timerMsg_Tick(object sender, EventArgs e)
        {
            // One-shot timer: it stops itself and hides the extra message label.
            timerMsg.Enabled = false;
            labMsgEx.Visible = false;
        }

        private void panelSpec_Resize(object sender, EventArgs e)
        {
            SpecAlignment();
        }

        private void Split_CheckedChanged(object sender, EventArgs e)
        {
            ChangeSplit(Split, OSplit);
        }

        private void OSplit_CheckedChanged(object sender, EventArgs e)
        {
            ChangeSplit(OSplit, Split);
        }

        private void SplitQty_ValueChanged(object sender, EventArgs e)
        {
            if(IsReady)
            {
                NumericUpDown nud;
                // Saved under the control's Name in the split category, only after startup.
                if((nud = sender as NumericUpDown)!=null)
                    Flash.SetSettingValue(TFSetCategory.FLASH_CATEGORY_FLASH, nud.Name, nud.Value.ToString(), TFSetCategory.FLASH_CATEGORY_SPLIT, true);
            }
        }

        private void SplitMode_CheckedChanged(object sender, EventArgs e)
        {
            if(IsReady)
            {
                TAxRadioButton rb;
                // CheckedChanged fires for the button that was unchecked as well. Only the newly
                // checked one saves its Name as the SplitMode.
                if((rb = sender as TAxRadioButton)!=null && rb.Checked)
                    Flash.SetSettingValue(TFSetCategory.FLASH_CATEGORY_FLASH, "SplitMode", rb.Name, TFSetCategory.FLASH_CATEGORY_SPLIT, true);
            }
        }

        private void Flash_onRptSummaryUpdate(string acno, string symb, string b_summary, string s_summary)
        {
            // The four values are joined with ';' in the order account, symbol, buy summary, sell
            // summary.
            if(formInventory!=null) 
                formInventory.NoticeTxMessageRecursive("FLASH.RPT.SUMMARY.UPDATE",string.Format("{0};{1};{2};{3}", acno, symb, b_summary, s_summary));
        }

        private void btnBDel_Click(object sender, EventArgs e)
        {
            // The text identifies which button issued the delete.
            Flash.DelOrder(OrdBS.ORDBS_BUY, "買全刪按鈕");
        }

        private void btnSDel_Click(object sender, EventArgs e)
        {
            Flash.DelOrder(OrdBS.ORDBS_SELL, "賣全刪按鈕");
        }

        private void btnDelAll_Click(object sender, EventArgs e)
        {
            Flash.DelOrder("買賣全刪按鈕");
        }

        private void btnLockAcno_Click(object sender, EventArgs e)
        {
            // The tooltip names the action the next click will take. The unlocked image shows
            // while the combo is enabled.
            comboAcno.Enabled = !comboAcno.Enabled;
            if(comboAcno.Enabled)
            {
                btnLockAcno.Image = ImgUnlock;
                btnLockAcno.ToolTipText = "鎖定目前帳號";
            }
            else
            {
                btnLockAcno.Image = ImgLock;
                btnLockAcno.ToolTipText = "解鎖目前帳號";
            }
        }

        private void btnLockSymb_Click(object sender, EventArgs e)
        {
            comboSymb.Enabled = !comboSymb.Enabled;
            // The select button is locked together with the combo, so the symbol cannot be changed
            // through the dialog either.
            btnSelSymb.Enabled = comboSymb.Enabled;
            if(comboSymb.Enabled)
            {
                btnLockSymb.Image = ImgUnlock;
                btnLockSymb.ToolTipText = "鎖定目前商品";
            }
            else
            {
                btnLockSymb.Image = ImgLock;
                btnLockSymb.ToolTipText = "解鎖目前商品";
            }
        }

        private void btnSetOPwd_Click(object sender, EventArgs e)
        {
            TAxAccountItem accn;
            // The view opens only when an account is selected, and the run string carries that
            // account's code.
            if((accn = comboAcno.SelectedItem as TAxAccountItem)!=null)
                CreateView(userWHtype.Users, "TS080941", string.Format("/t/s/p5/dOrderACCN\t{0}\n", accn.code));
        }

        private void btnTA_Click(object sender, EventArgs e)
        {
            if(AxisCode!=null)
            {
                NrmCode fNc;
                // Runs only when the typed text normalizes to a stock code. The run string uses
                // the combo's TxId, followed by a tab, the code and a newline.
                if((fNc = AxisCode.CommNrmCode(comboSymb.Text, SymbMarket.SYMBMKT_STOCK))!=null)
                {
                    string rnstr = string.Format("/t/s/p5/d{0}\t{1}\n", comboSymb.TxId, fNc.Code);
                    CreateView(userWHtype.Users, Pop("STOCK_TACHART"), rnstr);
                }
            }
        }

        private void btnIncome_Click(object sender, EventArgs e)
        {
            // The SpecIncome setting picks the view and defaults to "0560". Any unlisted value
            // also opens TS056000, while "0563" opens TS056300.
            string TxName = Flash.GetSettingValue(TFSetCategory.FLASH_CATEGORY_FLASH, "SpecIncome", "0560", TFSetCategory.FLASH_CATEGORY_UNDEFINED);
            if(TxName.Equals("0561"))
                CreateView(userWHtype.Users, "TS056100", "/t/s/p5");
            else if(TxName.Equals("0562"))
                CreateView(userWHtype.Users, "TS056200", "/t/s/p5");
            else if(TxName.Equals("0563"))
                CreateView(userWHtype.Users, "TS056300", "/t/s/p5");
            else if(TxName.Equals("0565"))
                CreateView(userWHtype.Users, "TS056500", "/t/s/p5");
            else if(TxName.Equals("0566"))
                CreateView(userWHtype.Users, "TS056600", "/t/s/p5");
            else 
                CreateView(userWHtype.Users, "TS056000", "/t/s/p5");
        }

        private void btnCrDb_Click(object sender, EventArgs e)
        {
            if(AxisCode!=null)
            {
                NrmCode fNc;
                if((fNc = AxisCode.CommNrmCode(comboSymb.Text, SymbMarket.SYMBMKT_STOCK))!=null)
                {
                    // Unlike btnTA_Click, the run string always uses the stock market's sync id
                    // rather than the combo's TxId.
                    string mkid = TAxUtility.MarketToSyncId(SymbMarket.SYMBMKT_STOCK);
                    string rnstr = string.Format("/t/s/p5/d{0}\t{1}\n", mkid, fNc.Code);
                    CreateView(userWHtype.Users, "TS056700", rnstr);
                }
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            TSRefresh();
        }
    }
}
