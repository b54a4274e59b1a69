/*
 * Turns keyboard input, right-click requests and trigger-order (EEye) notices into order actions
 * for the flash grid. Key presses and modifier states become a (vkey, combine) pair. HotKeyMatch
 * looks that pair up in the Hotkey section of the settings document and returns a function name,
 * which KeyboardNotice dispatches to order, delete, offset or broadcast calls. The EEye half keeps
 * PGrid's trigger-order records in step with pushed notices, builds version 1.0 or 2.0
 * trigger-order requests and delete packages, and registers a fix-stop function when a placed
 * order's tag asks for one. Both halves stop early when the shared Locking flags say so.
 */
#pragma warning disable IDE1006, IDE0060

using System;
using System.Windows;
using System.Windows.Forms;
using System.Xml;
using System.Linq;
using System.Collections.Generic;

using TorneNex;
using RalvoTia;

namespace QuaraNo
{
    public partial class TAxFlashGrid : TAxForm
    {
        /* 閃電元件通知改成全域通知之理由：
         * 1. 使用戶端下單不必一定要開啟委託授權鈕
         * 2. 用不同帳號對同一商品下單，閃電游標餘值相同*/
        #region * Notification of Keyboard
        private void KeyboardNotice(IntPtr wparam, IntPtr lparam)
        {
            // The virtual-key code is carried in wparam; lparam holds the key-message flags.
            Int32 vkey = (Int32)wparam;

            // transition state
            if ((lparam.ToInt32() & 1 << 30) == (1 << 30))
                return;

            // locking
            if (Locking.HasFlag(ModeLocked.Keyboard))
                return;

            // windows key algorithm
            Boolean flast, fctrl, falt;
            // GetKeyState sets its high-order bit (0x80) while a key is down, so each flag records
            // whether Shift, Ctrl or Alt is held right now.
            flast = (GetKeyState((int)VirtualKeyStates.VK_SHIFT) & 0x80) == 0x80;
            fctrl = (GetKeyState((int)VirtualKeyStates.VK_CONTROL) & 0x80) == 0x80;
            falt  = (GetKeyState((int)VirtualKeyStates.VK_MENU) & 0x80) == 0x80;
            // combine is a bit set of held modifiers: Shift adds 1, Ctrl adds 2 and Alt adds 4.
            // For example, Ctrl+Alt+F5 gives vkey F5 and combine 6, which must equal a node's
            // Combine attribute for a match.
            Int32 combine = 0;
            if ((flast | fctrl | falt) == true)
            {
                // A press of a modifier key on its own is dropped, so holding Ctrl is never looked
                // up as a hotkey with vkey VK_CONTROL and combine 2.
                if ((vkey == (Int32)VirtualKeyStates.VK_SHIFT) ||
                    (vkey == (Int32)VirtualKeyStates.VK_CONTROL) ||
                    (vkey == (Int32)VirtualKeyStates.VK_MENU))
                    return;

                if (flast == true)
                    combine |= 1;
                if (fctrl == true)
                    combine |= 2;
                if (falt == true)
                    combine |= 4;
            } // (flast | fctrl | falt) == true

            // Passes on to the overload with no option parameter, so the price-specific delete
            // functions find fewer than two fields and do nothing when reached from the keyboard.
            KeyboardNotice(vkey, combine);
        }
        /// <summary>
        /// Returns true only when a hotkey entry matched and its node name is one of the function
        /// names handled below. A matched but unknown name sets fret back to false.
        /// </summary>
        private Boolean KeyboardNotice(Int32 vkey, Int32 combine, String option_param = "")
        {
            // Keeps the hotkey keyboard locked while the action runs and unlocks it before
            // returning.
            LockHotKeyKeyboard(true);

            // func is the matched node's element name and param its Param attribute; both stay
            // empty when nothing matches.
            Boolean fret = HotKeyMatch(vkey, combine, out String func, out String param);
            if (fret == true)
            {
                /* 經過測試，先Focus()才下單再回復原先Focus，
                 * 可使得( 閃電元件 >> 其他程式 )下單速度提升 */
                PGrid.Focus();
                // Each branch compares the whole name with case-sensitive Equals, so a node name
                // must match these spellings exactly.
                if (func.Equals("OrdQty") == true)
                    TxMessageBroadcast("FLASH.CHANGE.ORDER.QTY", param);
                else if (func.Equals("MktBuy") == true)
                    NewOrder(OrdBS.Buy, 98999999, "熱鍵市價買進", 0);
                else if (func.Equals("MktSell") == true)
                    NewOrder(OrdBS.Sell, 98999999, "熱鍵市價賣出", 0);
                else if (func.Equals("PurviewBuy") == true)
                    NewOrder(OrdBS.Buy, 98999998, "熱鍵範圍市價買進", 0);
                else if (func.Equals("PurviewSell") == true)
                    NewOrder(OrdBS.Sell, 98999998, "熱鍵範圍市價賣出", 0);
                else if (func.Equals("DelBRpt") == true)
                    DelOrder(OrdBS.Buy, "熱鍵買全刪");
                else if (func.Equals("DelSRpt") == true)
                    DelOrder(OrdBS.Sell, "熱鍵賣全刪");
                else if (func.Equals("DelAllRpt") == true)
                    DelOrder("熱鍵買賣全刪");
                else if (func.Equals("DelAllCommodityRpt") == true)
                    DelAccOrder("熱鍵");
                else if (func.Equals("DelBMIT") == true)
                    EEyeDelOrder(OrdBS.Buy, "熱鍵觸價買全刪");
                else if (func.Equals("DelSMIT") == true)
                    EEyeDelOrder(OrdBS.Sell, "熱鍵觸價賣全刪");
                else if (func.Equals("DelAllMIT") == true)
                    EEyeDelOrder("熱鍵觸價買賣全刪");
                else if (func.Equals("DelAscending") == true)   // 先掛先刪
                {
                    // This branch deletes the last entry of the active report list and
                    // DelDescending deletes the first. Which order is oldest therefore depends on
                    // the order GetActiveRpt returns.
                    List<RptRec> rpt = PGrid.GetActiveRpt(SyncMarketActually());
                    if ((rpt != null) && (rpt.Count > 0))
                        DelOrder(rpt[rpt.Count - 1], "熱鍵先掛先刪");
                }
                else if (func.Equals("DelDescending") == true)  // 後掛先刪
                {
                    // An empty or null list means there is nothing to delete, so the key does
                    // nothing yet still counts as handled.
                    List<RptRec> rpt = PGrid.GetActiveRpt(SyncMarketActually());
                    if ((rpt != null) && (rpt.Count > 0))
                        DelOrder(rpt[0], "熱鍵後掛先刪");
                }
                else if (func.Equals("PrcDelAscending") == true)
                {
                    // option_param is expected as "direction;price", for example "2;100". Split on
                    // an empty string yields one element, so the count check below rejects it.
                    String[] param_arr = option_param.Split(';');
                    if ((param_arr != null) && (param_arr.Count() >= 2))
                    {
                        // -999 is passed as RtsDecimal's second argument. It lies outside both
                        // direction ranges below, so neither side is chosen in that case.
                        Decimal direct = RtsDecimal(param_arr[0], -999), price;
                        price = RtsDecimal(param_arr[1], 0);
                        List<RptRec> rpt = null;
                        // Directions 0 to below 3 select buy reports and above 3 up to 6 select
                        // sell reports. Exactly 3, or anything outside 0..6, leaves rpt null and
                        // deletes nothing. For example "2;100" looks up buy reports at 100, while
                        // "3;100" does nothing.
                        if ((direct >= 0) && (direct < 3))
                            rpt = PGrid.GetActiveRpt(SyncMarketActually(), OrdBS.Buy, price);
                        else if ((direct > 3) && (direct <= 6))
                            rpt = PGrid.GetActiveRpt(SyncMarketActually(), OrdBS.Sell, price);
                        // As with DelAscending, the last entry is deleted here and
                        // PrcDelDescending below deletes the first.
                        if ((rpt != null) && (rpt.Count > 0))
                            DelOrder(rpt[rpt.Count - 1], "熱鍵先掛先刪（指定價格）");
                    }
                }
                else if (func.Equals("PrcDelDescending") == true)
                {
                    String[] param_arr = option_param.Split(';');
                    if ((param_arr != null) && (param_arr.Count() >= 2))
                    {
                        Decimal direct = RtsDecimal(param_arr[0], -999), price;
                        price = RtsDecimal(param_arr[1], 0);
                        List<RptRec> rpt = null;
                        if ((direct >= 0) && (direct < 3))
                            rpt = PGrid.GetActiveRpt(SyncMarketActually(), OrdBS.Buy, price);
                        else if ((direct > 3) && (direct <= 6))
                            rpt = PGrid.GetActiveRpt(SyncMarketActually(), OrdBS.Sell, price);
                        if ((rpt != null) && (rpt.Count > 0))
                            DelOrder(rpt[0], "熱鍵後掛先刪（指定價格）");
                    }
                }
                else if (func.Equals("AskBuy") == true)     // 賣一價買進
                    NewOrder(OrdBS.Buy, PGrid.FindBestAsk(), "熱鍵賣一價買進", 0);
                else if (func.Equals("BidSell") == true)    // 買一價賣出
                    NewOrder(OrdBS.Sell, PGrid.FindBestBid(), "熱鍵買一價賣出", 0);
                else if (func.Equals("OffsetCurr") == true)
                    InventoryOffset(PGrid.Current, "熱鍵現價");
                else if (func.Equals("OffsetMkt") == true)  // 市價沖銷
                    InventoryOffset(98999999, "熱鍵市價");
                else if (func.Equals("OffsetPurview") == true)
                    InventoryOffset(98999998, "熱鍵範圍市價");
                else if (func.Equals("InvSpotStock") == true)
                    TxMessageBroadcast("FLASH.INV.SPOT.STOCK.CHANGE.OQTY");
                else if (func.Equals("InvFinancingY") == true)
                    TxMessageBroadcast("FLASH.INV.FINANCING.Y.CHANGE.OQTY");
                else if (func.Equals("InvFinancingT") == true)
                    TxMessageBroadcast("FLASH.INV.FINANCING.T.CHANGE.OQTY");
                else if (func.Equals("InvBearishY") == true)
                    TxMessageBroadcast("FLASH.INV.BEARISH.Y.CHANGE.OQTY");
                else if (func.Equals("InvBearishT") == true)
                    TxMessageBroadcast("FLASH.INV.BEARISH.T.CHANGE.OQTY");
                else if (func.Equals("PlaceSwitch") == true)
                    TxMessageBroadcast("FLASH.PLACE.ORDER.SWITCH");
                else if (func.Equals("ChangeQty") == true)
                    TxMessageBroadcast("FLASH.SET.QTY.FOCUSED");
                else if (func.Equals("ChangeCommodity") == true)
                    TxMessageBroadcast("FLASH.SET.COMMODITY.FOCUSED");
                else if (func.Equals("BuyBetter") == true)
                {
                    // -99999999 is treated as "no price". The better buy price is used when set,
                    // the current price is the fallback, and no order goes out when both are
                    // unset.
                    if (PGrid.BetterBuyPrc != -99999999)
                        NewOrder(OrdBS.Buy, PGrid.BetterBuyPrc, "熱鍵追讓買進", 0);
                    else if (PGrid.Current != -99999999)
                        NewOrder(OrdBS.Buy, PGrid.Current, "熱鍵追讓(現)買進", 0);
                }
                else if (func.Equals("SellBetter") == true)
                {
                    // Same fallback as BuyBetter, using the better sell price first.
                    if (PGrid.BetterSellPrc != -99999999)
                        NewOrder(OrdBS.Sell, PGrid.BetterSellPrc, "熱鍵追讓賣出", 0);
                    else if (PGrid.Current != -99999999)
                        NewOrder(OrdBS.Sell, PGrid.Current, "熱鍵追讓(現)賣出", 0);
                }
                else if (func.Equals("IncreaseBtTick") == true)
                    PGrid.SetBSBetterPrice(true);
                else if (func.Equals("DecreaseBtTick") == true)
                    PGrid.SetBSBetterPrice(false);
                else
                    fret = false;
            }
            // Reached on every path, matched or not, so the lock taken at the start is released.
            LockHotKeyKeyboard(false);

            // RClickHotFunction passes this value back to its caller.
            return fret;
        }
        /// <summary>
        /// Scans the Hotkey section stored under GuidDoc and returns the first child that is
        /// enabled and whose Key and Combine equal the inputs. Later duplicates of the same pair
        /// are never reached.
        /// </summary>
        private Boolean HotKeyMatch(Int32 vkey, Int32 combine, out String func, out String param)
        {
            func = String.Empty;
            param = String.Empty;
            // Without a settings document or a GuidDoc there is nothing to match against, so the
            // method returns false with both outputs empty.
            if (AxisCode?.TFDoc != null)
            {
                if (!String.IsNullOrEmpty(GuidDoc))
                {
                    // The false argument is passed on to TryGetSectionNode. A null section ends
                    // the lookup with no match.
                    XmlNode section = AxisCode.TFDoc.TryGetSectionNode(GuidDoc, StringEnum.GetStringValue(TFSetCategory.Hotkey), false);
                    if (section != null)
                    {
                        String attr = null;
                        // Nodes without a Check attribute, or whose Check is not "true" in any
                        // letter case, are skipped.
                        foreach (XmlNode node in section.ChildNodes)
                        {
                            // 判斷鍵盤動作是否啟用
                            if (TAxUtility.TryGetXmlNodeAttr(node, "Check", out attr))
                            {
                                if (attr.ToLower().Equals("true"))
                                {
                                    // A missing Combine attribute leaves 0, meaning no modifier,
                                    // and a missing Key leaves 0.
                                    Int32 cmp_combine = 0, cmp_vkey = 0;
                                    if (TAxUtility.TryGetXmlNodeAttr(node, "Combine", out attr))
                                        cmp_combine = Convert.ToInt32(RtsDecimal(attr, 0));
                                    if (TAxUtility.TryGetXmlNodeAttr(node, "Key", out attr))
                                        cmp_vkey = Convert.ToInt32(RtsDecimal(attr, 0));
                                    // cmp_vkey must be non-zero, so a node with no usable Key
                                    // never matches, even for an input vkey of 0.
                                    if ((vkey == cmp_vkey) && (combine == cmp_combine) && (cmp_vkey != 0))
                                    {
                                        // The element name itself is the function name that
                                        // KeyboardNotice dispatches on, for example a node named
                                        // MktBuy.
                                        func = node.Name;
                                        if (TAxUtility.TryGetXmlNodeAttr(node, "Param", out attr))
                                            param = attr;
                                        return true;
                                    }
                                }
                            }
                        } // foreach (XmlNode node in section.ChildNodes)
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Answers a message asking whether a key combination is one of this grid's hotkeys. It
        /// only sets m.Result to 1 on a match and does not run the action.
        /// </summary>
        private void MainframeInquireHotKey(ref Message m)
        {
            IntPtr wparam = m.WParam;
            Int32 vkey = wparam.ToInt32();

            // The modifier state comes from the message's lParam: a non-zero low word adds 1 and a
            // non-zero high word adds 2. This path never produces the Alt bit 4, so entries that
            // need Alt are not reported.
            Boolean hi_flag = TAxUtility.HIWORD(m.LParam) != 0;
            Boolean lo_flag = TAxUtility.LOWORD(m.LParam) != 0;
            Int32 combine = 0;
            // As in KeyboardNotice, a bare Shift, Ctrl or Alt key is ignored once any modifier
            // word is set.
            if ((lo_flag | hi_flag) == true)
            {
                if ((vkey == (Int32)VirtualKeyStates.VK_SHIFT) ||
                    (vkey == (Int32)VirtualKeyStates.VK_CONTROL) ||
                    (vkey == (Int32)VirtualKeyStates.VK_MENU))
                    return;

                if (lo_flag == true)
                    combine |= 1;
                if (hi_flag == true)
                    combine |= 2;
            } // (lo_flag | hi_flag) == true

            // When nothing matches, m.Result is left as it arrived.
            if (HotKeyMatch(vkey, combine, out String func, out String param) == true)
                m.Result = new IntPtr(1);
        }

        /// <summary>
        /// Matches the hotkey table with virtual key 1 and the modifiers held at the moment of the
        /// call, and forwards option_param, such as "direction;price", to the price-specific delete
        /// functions.
        /// </summary>
        public Boolean RClickHotFunction(String option_param = "")
        {
            if (Locking.HasFlag(ModeLocked.Keyboard))
                return false;

            // windows key algorithm
            Boolean flast, fctrl, falt;
            flast = (GetKeyState((int)VirtualKeyStates.VK_SHIFT) & 0x80) == 0x80;
            fctrl = (GetKeyState((int)VirtualKeyStates.VK_CONTROL) & 0x80) == 0x80;
            falt = (GetKeyState((int)VirtualKeyStates.VK_MENU) & 0x80) == 0x80;
            Int32 combine = 0;
            // Unlike the keyboard path, there is no check for the pressed key being a modifier,
            // because the key passed on is always 1.
            if ((flast | fctrl | falt) == true)
            {
                if (flast == true)
                    combine |= 1;
                if (fctrl == true)
                    combine |= 2;
                if (falt == true)
                    combine |= 4;
            } // (flast | fctrl | falt) == true

            // With no modifier held the method returns false without a lookup, so an entry with
            // Key 1 and Combine 0 can never be triggered from here. For example, Ctrl held gives
            // combine 2 and looks up the entry with Key 1 and Combine 2.
            return ((combine == 0) ? false : KeyboardNotice(1, combine, option_param));
        }
        #endregion

        #region * Notification of EEye
        /// <summary>
        /// Loads this account's trigger-order records for the synchronized symbol into PGrid. It
        /// needs the SmartOrder privilege, an MIT component, a report source whose LocalLite data
        /// is ready, an account and a symbol code.
        /// </summary>
        private void EEyeRptRequest()
        {
            if (FPrivileges.HasFlag(FlashPrivilege.SmartOrder) == false)
                return;
            if (MITSet == null)
                return;
            if (AxRptNotice == null)
                return;
            if (AxRptNotice.IsDataReady.HasFlag(RptDataFlag.LocalLite) == false)
                return;
            if (String.IsNullOrEmpty(Acno) == true)
                return;
            if (String.IsNullOrEmpty(SymbSyncCode) == true)
                return;

            EagleRptReqParam param = new EagleRptReqParam
            {
                acc = Acno,
                filter = EagleSpecFilter.OCode,
                Order_symb = SymbSyncCode,
            };

            // The EEyeRequest lock flag is set only when PGrid accepts the refresh.
            // SetMITComponent checks that flag and skips later requests once one has succeeded.
            if (PGrid.RefreshEEyeRptRecord(AxRptNotice.GetEagleRpt(param)))
                Locking |= ModeLocked.EEyeRequest;
        }
        /// <summary>
        /// Applies one pushed trigger-order notice, given as a field-code to value map, to PGrid's
        /// records. It updates an existing record or fetches and adds a new one, and can show a
        /// blue message when a record is reported as triggered.
        /// </summary>
        private void EEyeNoticeUpdate(Dictionary<String, String> notice)
        {
            if (FPrivileges.HasFlag(FlashPrivilege.SmartOrder) == false)
                return;
            if (AxRptNotice == null)
                return;
            if (AxRptNotice.IsDataReady.HasFlag(RptDataFlag.LocalLite) == false)
                return;
            if (String.IsNullOrEmpty(Acno) == true)
                return;
            if (String.IsNullOrEmpty(SymbSyncCode) == true)
                return;

            // The lock makes notices arriving on different threads update PGrid one at a time.
            lock (_critical_locked_eeye_notice)
            {
                String val;
                // Field 990 must be a code that IsEagleCodeMatch accepts and field 991 must be
                // exactly "#". A notice missing either field is dropped.
                if (notice.TryGetValue("990", out val) == false)
                    return;
                if (IsEagleCodeMatch(val) == false)
                    return;
                if (notice.TryGetValue("991", out val) == false)
                    return;
                if (val.Equals("#") == false)
                    return;
                if (notice.TryGetValue("3006", out val) == false)     // 帳號
                    return;
                if (val.Equals(Acno) == false)
                    return;
                if (notice.TryGetValue("3001", out String seq) == false)     // 序號
                    return;

                // The symbol check applies only to sequence numbers PGrid does not yet hold.
                // Updates to records it already has are applied whatever symbol they carry.
                if (PGrid.IsEEyeRptRecordExist(seq) == false)
                {
                    if (notice.TryGetValue("3007", out val) == false) // 商品碼
                        return;
                    if (val.Equals(SymbSyncCode) == false)
                        return;
                }

                EagleRptRec ntc;
                // When the update fails, the full record is fetched by account and sequence and
                // added as new. The trigger message is therefore only considered for records that
                // already existed.
                if (PGrid.NoticeUpdateEEyeRptRecord(seq, out ntc) == false)
                    PGrid.NoticeNewEEyeRptRecord(AxRptNotice.GetEagleRpt(Acno, seq));
                else // 使用者是否啟動此款表示喚醒接收狀態
                {
                    // The EEye Notice setting, which defaults to false, decides whether the
                    // message is shown at all.
                    if (GetSettingValue(TFSetCategory.EEye, "Notice", false, TFSetCategory.Espcmd))
                    {
                        // 狀態為已觸發 或 開始時間非空白。這兩種狀態可用來顯示訊息
                        if ((ntc.StatusText.Equals("已觸發") == true) || (String.IsNullOrEmpty(ntc.TTME) == false))
                            TxMessageBroadcast("FLASH.SHOW.MESSAGE.BLUE", $@"{ntc.Order_Name} [{ntc.BSTEXT}] 已觸發");
                    }
                }
            }
        }
        /// <summary>
        /// Accepts "SIGL" only when the Sigl version flag is set. It accepts "EEYE" when the
        /// EagleEye flag is set or the synchronized market is futures or options. Any other code,
        /// null or empty, returns false.
        /// </summary>
        private Boolean IsEagleCodeMatch(String code)
        {
            if (String.IsNullOrEmpty(code) == false)
            {
                if (code.Equals("SIGL"))
                    return TAxUtility.EEyeVer.HasFlag(EEyeVersion.Sigl);
                else if (code.Equals("EEYE"))
                    return ((TAxUtility.EEyeVer.HasFlag(EEyeVersion.EagleEye)) || (SymbSyncMarket == SymbMarket.Futures) || (SymbSyncMarket == SymbMarket.Option));
            }
            return false;
        }

        /// <summary>
        /// Stores the MIT component and, unless a report request has already succeeded, asks for
        /// the trigger-order records now that MITSet is no longer null.
        /// </summary>
        public void SetMITComponent(IFlashMITSetInterface mit)
        {
            MITSet = mit;
            // This relies on EEyeRptRequest setting ModeLocked.EEyeRequest, so replacing the
            // component later does not reload the records.
            if (Locking.HasFlag(ModeLocked.EEyeRequest) == false)
                EEyeRptRequest();
        }

        /// <summary>
        /// Places a trigger order at oprc for the synchronized symbol. It needs an order manager,
        /// symbol data, an account and a normalized code. It then checks quantity and the day-trade
        /// setting, and sends orders only while Function is funcMIT.
        /// </summary>
        public void EEyeNewOrder(OrdBS bs, Decimal oprc, String log)
        {
            if ((AxOrdMgmt == null) || (AxisCode == null) || String.IsNullOrEmpty(Account))
                return;

            SymbMarket mkt = SyncMarketActually();
            NrmCode comm = AxisCode.CommNrmCode(SymbSyncCode, mkt);
            if (comm == null)
                return;

            String market;
            // The market letter sent with the request: F for futures and O for options. Other
            // markets give E when the symbol is in EmgCommodities and S otherwise.
            switch (mkt)
            {
                case SymbMarket.Futures: market = "F"; break;
                case SymbMarket.Option:  market = "O"; break;
                default:
                    market = AxisCode.EmgCommodities.ContainsKey(SymbSyncCode) ? "E" : "S";
                    break;
            }
            // Appends the market to the log text, for example "text(Futures)".
            log = String.Format("{0}({1})", log, mkt.ToString());

            // qty is the quantity text read from settings. A non-positive value has already shown
            // an error box when this returns false.
            if (EEyeVerifyOQty(bs, out String qty) == false)
                return;

            // A DTState of "N" is rejected only while the XXDayTrade setting is on. The user sees
            // an error box and no order is sent.
            if ((DTState.Equals("N") == true) && (GetSettingValue(TFSetCategory.Miscellaneous, "XXDayTrade", false, TFSetCategory.Misc2) == true))
            {
                MessageBox.Show(GetMainScreen().AxisMainWindow, "您已設定[禁止交易禁現沖股票]。\r\n若欲交易此商品，請至一般設定中變更。", "閃電鷹眼通商品檢核", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            String cond = OrdCondition();
            // Under any other Function value the method returns here without sending anything.
            if (Function == FlashFunc.funcMIT)
            {
                if ((mkt == SymbMarket.Futures) || (mkt == SymbMarket.Option))
                {
                    String ttyp = OrdTypeFutures();
                    EEyeFutNewOrder_2_0(market, comm, bs, oprc, qty, cond, ttyp, log);
                }
                else // 股票與萬國外加下單方式不一樣，要分開做下單
                {
                    // OrdType receives log by reference, so it can change the text traced by the
                    // request builders below.
                    String otyp = OrdType(bs, ref log);
                    if (TAxUtility.EEyeVer.HasFlag(EEyeVersion.EagleEye))
                        EEyeNewOrder_2_0(market, comm, bs, oprc, qty, cond, otyp, log);
                    else
                        EEyeNewOrder_1_0(market, comm, bs, oprc, qty, cond, otyp, log);
                }
            }
        }
        /// <summary>
        /// Reads the order quantity from settings as text and rejects it when it does not parse to
        /// more than zero.
        /// </summary>
        private Boolean EEyeVerifyOQty(OrdBS bs, out String oqty)
        {
            UInt64 zone = 0;
            // A Zone value that cannot be converted leaves zone at 0, which selects the shared
            // BuyQty setting below.
            try { zone = Convert.ToUInt64(GetSettingValue(TFSetCategory.Miscellaneous, "Zone", "0", TFSetCategory.Quick)); }
            catch { }
            // Bit 12 (value 4096) chooses separate buy and sell quantities. For example, zone 4096
            // with a sell reads SellQty, while zone 0 always reads BuyQty, whichever side is
            // ordered.
            if ((zone & 1 << 12) == (1 << 12))
                oqty = GetSettingValue(TFSetCategory.Miscellaneous, (bs == OrdBS.Buy ? "BuyQty" : "SellQty"), "1", TFSetCategory.QuoteI);
            else
                oqty = GetSettingValue(TFSetCategory.Miscellaneous, "BuyQty", "1", TFSetCategory.QuoteI);
            // The "1" default only applies when the setting is absent. A stored "0" or unparsable
            // text fails here.
            if (RtsDecimal(oqty, 0) <= 0)
            {
                MessageBox.Show(GetMainScreen().AxisMainWindow, "委託數量不可為0，請重新輸入！", "閃電鷹眼通下單數量檢核", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Builds a version 1.0 trigger-order request in which the monitored and ordered symbol are
        /// the same. It returns true only when the MIT component accepts the request and
        /// EEyeVerifyEx passes.
        /// </summary>
        private Boolean EEyeNewOrder_1_0(String market, NrmCode nrmcode, OrdBS bs, Decimal oprc, String oqty, String cond, String otyp, String log)
        {
            if (MITSet != null)
            {
                if (nrmcode != null)
                {
                    EEyeOrdReqRec req = new EEyeOrdReqRec();
                    if (req != null)
                    {
                        req.account = Account;
                        req.market        = req.order_market = market;
                        req.monitor_code   = req.order_code  = nrmcode.Code;
                        req.monitor_name   = req.order_name  = nrmcode.Name;
                        req.buysell       = (bs == OrdBS.Buy) ? "B" : "S";
                        req.order_volume  = oqty;
                        req.order_cond    = cond;
                        req.order_type    = otyp;
                        req.user_id       = GetUserID;
                        // misc is a comma-joined "trigger price,base price,high limit,low limit".
                        // For example "100,98.5,108,89" comes from oprc 100 and a base of 98.5
                        // chosen by GetTBasePrice.
                        req.misc = $"{oprc},{GetTBasePrice(out String msg)},{PGrid.HighLimited},{PGrid.LowLimited}";
                        TraceLog($"閃電[{log}]觸價下單[1.0]商品[{nrmcode.Code}]基準價[{msg}]");
                        // && evaluates left to right, so smart_type and trigger_orderrtype are
                        // read only after NewOrderRec has run. If NewOrderRec returns false,
                        // EEyeVerifyEx is not called.
                        if ((MITSet.NewOrderRec(req) == true) && 
                            (EEyeVerifyEx(bs, oprc, req.smart_type, req.trigger_orderrtype) == true))
                        {
                            AxOrdMgmt.EEyeNewOrder(req, GetMainScreen().AxisMainWindow);
                            // req.usertag is read after the request has been sent. NewMITFixStop
                            // only acts when that tag carries the FS3 marker.
                            NewMITFixStop(bs, oprc, GetNameDLL(), req.usertag);
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Version 2.0 of the stock trigger-order request. A head carries the monitored symbol and
        /// a body from head.NewEEyeOrderReqRec carries the order, and the same acceptance and
        /// verification order applies as in version 1.0.
        /// </summary>
        private Boolean EEyeNewOrder_2_0(String market, NrmCode nrmcode, OrdBS bs, Decimal oprc, String oqty, String cond, String otyp, String log)
        {
            if (MITSet != null)
            {
                if (nrmcode != null)
                {
                    EEyeOrdReqRec_2_0 head = new EEyeOrdReqRec_2_0 {
                        marketId = market,
                        symbol = nrmcode.Code,
                        symbolName = nrmcode.Name,
                        monitor_account = Account,
                    };
                    if (head != null)
                    {
                        // The body is filled in after it is obtained from the head, and the head
                        // itself is what gets sent below.
                        EEyeOOrderReqRec body = head.NewEEyeOrderReqRec();
                        body.account = Account;
                        body.orderMarketId = market;
                        body.orderSymbol = nrmcode.Code;
                        body.orderSymbolName = nrmcode.Name;
                        body.buySell = (bs == OrdBS.Buy) ? "B" : "S";
                        body.qty  = oqty;
                        body.orderKind = cond;
                        body.orderType = otyp;
                        head.misc = $"{oprc},{GetTBasePrice(out String msg)},{PGrid.HighLimited},{PGrid.LowLimited}";
                        TraceLog($"閃電[{log}]觸價下單[2.0]商品[{nrmcode.Code}]基準價[{msg}]");
                        // smartFlag and triggerOrderType on the body are read only after
                        // NewOrderRec(head) has returned true.
                        if ((MITSet.NewOrderRec(head) == true) &&
                            (EEyeVerifyEx(bs, oprc, body.smartFlag, body.triggerOrderType) == true))
                        {
                            AxOrdMgmt.EEyeNewOrder(head, GetMainScreen().AxisMainWindow);
                            // body.specialMark plays the role usertag has in version 1.0 as the
                            // fix-stop passport.
                            NewMITFixStop(bs, oprc, GetNameDLL(), body.specialMark);
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Registers a fix-stop function for a placed trigger order, but only when the passport is
        /// at least 20 characters long and holds "FS3" at positions 5 to 7, and at least one of
        /// fixed profit or fixed loss is enabled for this side.
        /// </summary>
        private void NewMITFixStop(OrdBS bs, Decimal oprc, String map, String passport)
        {
            // The length check comes first, so Substring(5, 3) is only called on strings long
            // enough for it.
            if (String.IsNullOrEmpty(passport) || (passport.Length < 20) ||
                (passport.Substring(5, 3).Equals("FS3") == false))
                return;
            // Both lookups run before the early return so that either one alone is enough to
            // continue.
            Boolean pg_enable = IsFixStopProfit(bs, out FPrcType pg_type, out FPrcRule pg_rule, out Decimal pg_val);
            Boolean ls_enable = IsFixStopLoss(bs, out FPrcType ls_type, out FPrcRule ls_rule,
                                              out Decimal ls_val, out FPrcType ls_output_type, out Boolean ls_notice);
            if ((pg_enable == false) && (ls_enable == false))
                return;
            // The FixStop keeps a snapshot of PGrid's base, high, low and limit prices, plus oprc
            // as the touch price, taken when the order is sent.
            FixStop fixstop = new FixStop()
            {
                Passport = passport,
                MapID = map,

                RPrc =
                {
                    BasePrc = PGrid.Base,
                    HighPrc = PGrid.High,
                    LowPrc  = PGrid.Low,
                    HLimited = PGrid.HighLimited,
                    LLimited = PGrid.LowLimited,
                    TouchPrc = oprc,
                }
            };
            if (pg_enable == true)
            {
                fixstop.Profit.Enabled = true;
                fixstop.Profit.Prc = pg_type;
                fixstop.Profit.Rule = pg_rule;
                fixstop.Profit.Value  = pg_val;
            }
            if (ls_enable == true)
            {
                fixstop.Loss.Enabled = true;
                fixstop.Loss.Prc = ls_type;
                fixstop.Loss.Rule = ls_rule;
                fixstop.Loss.Value = ls_val;
                fixstop.Loss.OPrc = ls_output_type;
                fixstop.Loss.Notice = ls_notice;
            }
            // The scan engine is fetched lazily on first use. If the cast yields null, nothing is
            // registered and the fetch is tried again on the next call.
            if (FSEngine == null)
                FSEngine = ProxyHandle(Pop("HtsAxisFunctionScanEngine")) as ITAxFuncScanEngineInterface;
            FSEngine?.NewFunction(fixstop);
        }
        /// <summary>
        /// 超三只做期貨與選擇權觸價下單
        /// </summary>
        /// <param name="market">"F" 為期貨，"O" 為選擇權</param>
        /// <returns></returns>
        private Boolean EEyeFutNewOrder_2_0(String market, NrmCode nrmcode, OrdBS bs, Decimal oprc, String oqty, String cond, String ttyp, String log)
        {
            // Futures and options variant of EEyeNewOrder_2_0. It sets tradeType from
            // OrdTypeFutures where the stock path sets orderType, and skips both EEyeVerifyEx and
            // fix-stop registration.
            if (MITSet != null)
            {
                if (nrmcode != null)
                {
                    EEyeOrdReqRec_2_0 head = new EEyeOrdReqRec_2_0
                    {
                        marketId = market,
                        symbol = nrmcode.Code,
                        symbolName = nrmcode.Name,
                        monitor_account = Account,
                    };
                    if (head != null)
                    {
                        EEyeOOrderReqRec body = head.NewEEyeOrderReqRec();
                        body.account = Account;
                        body.orderMarketId = market;
                        body.orderSymbol = nrmcode.Code;
                        body.orderSymbolName = nrmcode.Name;
                        body.buySell = (bs == OrdBS.Buy) ? "B" : "S";
                        body.qty = oqty;
                        body.orderKind = cond;
                        body.tradeType = ttyp;
                        head.misc = $"{oprc},{GetTBasePrice(out String msg)},{PGrid.HighLimited},{PGrid.LowLimited}";
                        TraceLog($"閃電[{log}]觸價下單[2.0]商品[{nrmcode.Code}]基準價[{msg}]");
                        // Sending depends only on the MIT component accepting the head.
                        if (MITSet.NewOrderRec(head) == true)
                        {
                            AxOrdMgmt.EEyeNewOrder(head, GetMainScreen().AxisMainWindow);
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Picks the base price reported in misc and returns a label for the trace log. During the
        /// trial-match session it uses TBasePrice when that is positive. Otherwise it uses the
        /// current price when that is positive. In all other cases it falls back to the reference
        /// price.
        /// </summary>
        private Decimal GetTBasePrice(out String msg)
        {
            // In the trial session a non-positive TBasePrice falls through to Base and never to
            // Current. For example, TBasePrice 0 with Current 50 returns Base.
            if (MktSess.Sess.HasFlag(MktSession.Trial))
            {
                if (PGrid.TBasePrice > 0)
                {
                    msg = String.Format("試撮{0}", PGrid.TBasePrice);
                    return PGrid.TBasePrice;
                }
            }
            else
            {
                if (PGrid.Current > 0)
                {
                    msg = String.Format("盤中{0}", PGrid.Current);
                    return PGrid.Current;
                }
            }
            // Also reached outside the trial session when Current is 0 or below.
            msg = String.Format("參考價{0}", PGrid.Base);
            return PGrid.Base;
        }
        /// <summary>
        /// 檢核觸價單類型有沒有與合理的指定價範圍衝突
        /// </summary>
        /// <returns>回傳 true 表示通過檢核，false 則否</returns>
        private Boolean EEyeVerifyEx(OrdBS bs, Decimal oprc, String smart_type, String ord_type)
        {
            // Only smart type "11" with order type "D" is checked. Every other combination passes
            // unchecked.
            if (("11".Equals(smart_type) == true) && "D".Equals(ord_type))
            {
                // 指定價刪單時，判斷一下有無該價位委託即可。
                List<RptRec> rpt = PGrid.GetPriceRpt(bs, oprc, out Decimal diff, out _);
                // The check fails when no report exists at that price or when diff is not
                // positive. In that case a red message is broadcast and the caller sends nothing.
                if (((rpt == null) || (rpt.Count <= 0)) || (diff <= 0))
                {
                    TxMessageBroadcast("FLASH.SHOW.MESSAGE.RED", "觸價[指定價委託刪單]失敗，該價位無委託單！");
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Deletes trigger orders at one price on one side. Under funcMIT every record found is
        /// deleted, and under funcFixStop only fix-stop records are. Under any other Function
        /// nothing is sent.
        /// </summary>
        public void EEyeDelOrder(OrdBS bs, Decimal price, String log = "")
        {
            if ((AxOrdMgmt == null) || (AxisCode == null) || String.IsNullOrEmpty(Account))
                return;
            // A null or empty list from PGrid ends the call before any trace log is written.
            List<EagleRptRec> rpt = PGrid.GetPriceEEyeRpt(bs, price);
            if ((rpt == null) || (rpt.Count <= 0))
                return;
            SymbMarket mkt = SyncMarketActually();
            if (Function == FlashFunc.funcMIT)
            {
                TraceLog($@"閃電[{mkt.ToString()}][{log}]觸價刪單 買賣[{bs.ToString()}] 價格[{(price == 98999999 ? "市價" : price.ToString())}]");
                EEyeSendDelPackage(rpt);
            }
            else if (Function == FlashFunc.funcFixStop)
            {
                // 在閃電元件中，只保留標記為 "FS2" 的觸價停損單。
                Int32 idx = 0;
                // Filters the list in place: idx only advances when the item is kept, so the item
                // that shifts into a removed slot is still examined.
                while (idx < rpt.Count)
                {
                    if (rpt[idx].SPALMK.Length < 20)
                        rpt.RemoveAt(idx);
                    else if (!rpt[idx].SPALMK.Substring(5, 3).Equals("FS2"))
                        rpt.RemoveAt(idx);
                    else
                        ++idx;
                }
                // When filtering removes every record, nothing is logged or sent.
                if (rpt.Count > 0)
                {
                    TraceLog($@"閃電[{mkt.ToString()}][{log}]停損觸價刪單 買賣[{bs.ToString()}] 價格[{(price == 98999999 ? "市價" : price.ToString())}]");
                    EEyeSendDelPackage(rpt);
                }
            }
        }
        /// <summary>
        /// Splits the records into version 1.0 and 2.0 delete requests, and sends each request that
        /// ends up with at least one entry.
        /// </summary>
        private void EEyeSendDelPackage(List<EagleRptRec> rpt)
        {
            // For futures and options no 1.0 request is created, so 1.0-version records for these
            // markets are dropped by EEyeSetDelRec's null check.
            Boolean futopt = (SymbSyncMarket == SymbMarket.Futures) || (SymbSyncMarket == SymbMarket.Option);
            // A 2.0 request exists only when the EagleEye flag is set or the market is futures or
            // options. Otherwise 2.0-version records are skipped.
            EEyeDelReq       del_1_0 = futopt ? null : new EEyeDelReq();
            EEyeDelReq_2_0   del_2_0 = 
                (TAxUtility.EEyeVer.HasFlag(EEyeVersion.EagleEye) || futopt) ? 
                new EEyeDelReq_2_0() : null;
            // The branch is chosen by each record's own version, because one account can hold
            // records from both stock and futures/options markets.
            for (Int32 idx = 0; idx < rpt.Count; idx++)
            {
                // 每個商品群(分市場)只會有一個閃電帳號，但是每個帳號可能會有股市與期權市場，所以無法單獨使用市場別來判斷版本差異。
                if ((Int32)rpt[idx].EEyeVer == (Int32)EEyeRptRec.Ver2_0)
                {
                    // The record is passed on cast to EagleRptRec_2_0. A record that is not of
                    // that type becomes null there.
                    if (del_2_0 != null)
                        EEyeSetDelRec(rpt[idx] as EagleRptRec_2_0, del_2_0);
                }
                else
                    EEyeSetDelRec(rpt[idx], del_1_0);
            }
            // Each request is sent separately and only when it has entries, so a list whose
            // records were all skipped sends nothing.
            if ((del_1_0 != null) && (del_1_0.Count > 0))
                AxOrdMgmt.EEyeDelOrder(del_1_0, GetMainScreen().AxisMainWindow);
            if ((del_2_0 != null) && (del_2_0.Count > 0))
                AxOrdMgmt.EEyeDelOrder(del_2_0, GetMainScreen().AxisMainWindow);
        }
        /// <summary>
        /// Adds one delete entry to req for a record whose Status is "1", copying the record's
        /// account, markets, condition ID, code, status and tag. A null record or request, or any
        /// other status, adds nothing.
        /// </summary>
        private void EEyeSetDelRec(EagleRptRec rec, EEyeDelReq req)
        {
            // Records in any other status are left out of the delete package.
            if ((rec != null) && (req != null) && (rec.Status.Equals("1")))
            {
                EEyeDelReqRec item = req.NewReqRec();
                if (item != null)
                {
                    item.account        = rec.Account;
                    item.monitor_market = rec.Monitor_Market;
                    item.order_market   = rec.Order_Market;
                    item.cgid           = rec.CondID;
                    item.stkno          = rec.Monitor_Code;
                    item.status         = rec.Status;
                    item.UserDefineTags = rec.SPALMK;
                    TraceLog($"觸價[1.0][刪單] 帳號[{item.account}] 市場[{item.monitor_market}][{item.order_market}] 商品[{item.stkno}] 序號[{item.cgid}][{item.UserDefineTags}]");
                }
            }
        }
        #endregion
    } // public class TAxFlashGrid
} // namespace QuaraNo
