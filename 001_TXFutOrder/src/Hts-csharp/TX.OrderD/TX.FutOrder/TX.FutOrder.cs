/*
 * Implements a futures order entry strip: the user picks an account, single or spread order type,
 * a commodity and month (or a typed spread symbol), quantity, price, kind (auto, new, offset, day
 * trade) and condition (ROD, IOC, FOK), then sends one order through AxOrdMgmt. Three replies
 * arrive through onDllOub and are routed by key: the commodity and month lists, symbol data
 * carrying an initial margin, and a second symbol reply carrying a unit value. CalculateMargin
 * only shows an estimate once both of the last two have arrived. Orders can also be prefilled by a
 * tab-separated message through onMiscNotice. Messages that arrive before the first list reply are
 * parked on timerOTrigger until IsReady.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Text;
using TorneNex;
using RalvoTia;
using QuaraNo;
using System.Linq;

namespace TX_FutOrder
{
    public partial class TX_FutOrder : TAxForm
    {
        /// <summary>
        /// Reply key for the commodity and month list request; onDllOub routes replies with this
        /// key to OubUpdateCommodity.
        /// </summary>
        private byte YYYYMMKey;
        /// <summary>
        /// Reply key for the per-symbol request sent in ChangeSymbol; its replies go to
        /// OubUpdateFomq.
        /// </summary>
        private byte FomqKey;
        /// <summary>
        /// Becomes true once the first commodity and month reply has been handled; until then
        /// triggers are deferred on timerOTrigger.
        /// </summary>
        private bool IsReady;
        /// <summary>
        /// Cached result of GetMainScreen, filled lazily by the tab-sequence helpers.
        /// </summary>
        private TAxScreen PaPa;
        /// <summary>
        /// First tab-sequence slot; the 18 controls take slots TSeqNo1 to TSeqNo1 + 17.
        /// </summary>
        private int TSeqNo1 = 0;
        /// <summary>
        /// -999999 means no value received yet for the current symbol; CalculateMargin does nothing
        /// while either this or Unit still holds it.
        /// </summary>
        private decimal InitialMargin = -999999;
        private decimal Unit = -999999;

        public TX_FutOrder() : base()
        {
            InitializeComponent();
        }

        #region function_Initial

        /// <summary>
        /// Reads '|'-separated name=value pairs, matching names after trimming and lowercasing, so
        /// "SeqNo1 = 5|x=y" sets TSeqNo1 to 5 and ignores x. A value that fails to convert leaves
        /// TSeqNo1 unchanged.
        /// </summary>
        private void ParseOptionParams()
        {
            string vParams = OptionParams;
            
            while (!string.IsNullOrEmpty(vParams))
            {
                // Parser takes the next field off vParams, which is what ends the loop once the
                // string is used up.
                string vsStr = TAxUtility.Parser(ref vParams, '|');
                int vAt = vsStr.IndexOf('=');

                if (vAt >= 0)
                {
                    string vName = vsStr.Substring(0, vAt).Trim().ToLower();
                    string vValue = vsStr.Substring(vAt + 1).Trim();

                    if (vName.Equals("seqno1"))
                    {
                        try
                        {
                            TSeqNo1 = Convert.ToInt32(vValue);
                        }
                        catch { }
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// Registers the controls in the main screen's tab order. The slot list must match
        /// RemoveTabSequentialMember one for one, or slots stay behind after the view closes.
        /// </summary>
        private void NewTabSequentialMember()
        {
            if (PaPa == null)
                PaPa = GetMainScreen();

            if (PaPa != null)
            {
                PaPa.TabSeqOperate(TabMember.tOrigin, TSeqNo1, comboCommodity);
                PaPa.TabSeqOperate(TabMember.tOrigin, TSeqNo1 + 1, comboYYYYMM);
                PaPa.TabSeqOperate(TabMember.tOrigin, TSeqNo1 + 2, textSymb);
                PaPa.TabSeqOperate(TabMember.tOrigin, TSeqNo1 + 3, axQty);
                PaPa.TabSeqOperate(TabMember.tOrigin, TSeqNo1 + 4, axPrice);
                PaPa.TabSeqOperate(TabMember.tOrigin, TSeqNo1 + 5, btnOrder);
                PaPa.TabSeqOperate(TabMember.tOrigin, TSeqNo1 + 6, btnBuy);
                PaPa.TabSeqOperate(TabMember.tOrigin, TSeqNo1 + 7, btnSell);
                PaPa.TabSeqOperate(TabMember.tOrigin, TSeqNo1 + 8, btnAuto);
                PaPa.TabSeqOperate(TabMember.tOrigin, TSeqNo1 + 9, btnNew);
                PaPa.TabSeqOperate(TabMember.tOrigin, TSeqNo1 + 10, btnOffset);
                PaPa.TabSeqOperate(TabMember.tOrigin, TSeqNo1 + 11, btnDTrade);
                PaPa.TabSeqOperate(TabMember.tOrigin, TSeqNo1 + 12, btnROD);
                PaPa.TabSeqOperate(TabMember.tOrigin, TSeqNo1 + 13, btnIOC);
                PaPa.TabSeqOperate(TabMember.tOrigin, TSeqNo1 + 14, btnFOK);
                PaPa.TabSeqOperate(TabMember.tOrigin, TSeqNo1 + 15, comboAcno);
                PaPa.TabSeqOperate(TabMember.tOrigin, TSeqNo1 + 16, comboCmbf);
                PaPa.TabSeqOperate(TabMember.tOrigin, TSeqNo1 + 17, btnSel);
            }
        }

        /// <summary>
        /// Clears the same 18 slots NewTabSequentialMember filled; called from onTxDispose.
        /// </summary>
        private void RemoveTabSequentialMember()
        {
            if (PaPa == null)
                PaPa = GetMainScreen();

            if (PaPa != null)
            {
                PaPa.TabSeqOperate(TabMember.tAll, TSeqNo1, null);
                PaPa.TabSeqOperate(TabMember.tAll, TSeqNo1 + 1, null);
                PaPa.TabSeqOperate(TabMember.tAll, TSeqNo1 + 2, null);
                PaPa.TabSeqOperate(TabMember.tAll, TSeqNo1 + 3, null);
                PaPa.TabSeqOperate(TabMember.tAll, TSeqNo1 + 4, null);
                PaPa.TabSeqOperate(TabMember.tAll, TSeqNo1 + 5, null);
                PaPa.TabSeqOperate(TabMember.tAll, TSeqNo1 + 6, null);
                PaPa.TabSeqOperate(TabMember.tAll, TSeqNo1 + 7, null);
                PaPa.TabSeqOperate(TabMember.tAll, TSeqNo1 + 8, null);
                PaPa.TabSeqOperate(TabMember.tAll, TSeqNo1 + 9, null);
                PaPa.TabSeqOperate(TabMember.tAll, TSeqNo1 + 10, null);
                PaPa.TabSeqOperate(TabMember.tAll, TSeqNo1 + 11, null);
                PaPa.TabSeqOperate(TabMember.tAll, TSeqNo1 + 12, null);
                PaPa.TabSeqOperate(TabMember.tAll, TSeqNo1 + 13, null);
                PaPa.TabSeqOperate(TabMember.tAll, TSeqNo1 + 14, null);
                PaPa.TabSeqOperate(TabMember.tAll, TSeqNo1 + 15, null);
                PaPa.TabSeqOperate(TabMember.tAll, TSeqNo1 + 16, null);
                PaPa.TabSeqOperate(TabMember.tAll, TSeqNo1 + 17, null);
            }
        }

        #endregion


        #region function_Data

        /// <summary>
        /// Buy look: pink form and message table, buy button selected and sell button reset.
        /// NewOrder reads only btnBuy.SelectedEx, so anything not set to buy is sent as a sell.
        /// </summary>
        private void SetBuy()
        {
            tbMsg.BackgroundColor = BackColor = Color.FromArgb(247, 191, 215);
            btnBuy.CustomBackgroundColor = true;
            btnBuy.ForeColor = Color.Red;
            btnBuy.SelectedBackColor = Color.FromArgb(255, 100, 100);
            btnBuy.SelectedEx = true;
            btnSell.CustomBackgroundColor = false;
            btnSell.ForeColor = Color.FromKnownColor(KnownColor.ControlText);
            btnSell.SelectedBackColor = Color.FromArgb(242, 189, 97);
            btnSell.SelectedEx = false;
        }

        /// <summary>
        /// Mirror of SetBuy for the sell side, using a blue background.
        /// </summary>
        private void SetSell()
        {
            tbMsg.BackgroundColor = BackColor = Color.FromArgb(161, 197, 236);
            btnSell.CustomBackgroundColor = true;
            btnSell.ForeColor = Color.Blue;
            btnSell.SelectedBackColor = Color.FromArgb(0, 170, 255);
            btnSell.SelectedEx = true;
            btnBuy.CustomBackgroundColor = false;
            btnBuy.ForeColor = Color.FromKnownColor(KnownColor.ControlText);
            btnBuy.SelectedBackColor = Color.FromArgb(242, 189, 97);
            btnBuy.SelectedEx = false;
        }

        /// <summary>
        /// Runs when the single/spread choice changes. It clears the inputs, restores buy or sell
        /// from the ORDER_BSTYPE value ("1" means buy), switches the symbol controls and defaults
        /// for the chosen mode, then resets the condition to ROD and the quantity to the
        /// ORDER_FUTURES value.
        /// </summary>
        private void SetCmbf()
        {
            TAxComboItem vItem = comboCmbf.SelectedItem as TAxComboItem;
            if (vItem == null)
                return;

            // Clear runs before the visibility switch and still sees the new comboCmbf selection,
            // so it already resets the right symbol controls for the new mode.
            Clear();
            if (Pop("ORDER_BSTYPE").Equals("1"))
                SetBuy();
            else
                SetSell();

            // Spread mode: the symbol is typed or picked straight into textSymb, the commodity and
            // month combos are hidden, and day trade is disabled. Its kind default comes from
            // ORDER_PFTYPE, which has no day-trade value.
            if (vItem.code.Equals(StringEnum.GetStringValue(FutOrdCmbf.Spread)))
            {
                comboCommodity.Visible = false;
                comboYYYYMM.Visible = false;
                textSymb.Enabled = true;
                axPrice.ExtAttribute = MktExtAttribute.ExtDecMonthOnly;
                btnDTrade.Enabled = false;

                string vPfType = Pop("ORDER_PFTYPE");
                if (vPfType.Equals("0"))
                    SetKind(btnNew);
                else if (vPfType.Equals("1"))
                    SetKind(btnOffset);
                else
                    SetKind(btnAuto);

                textSymb.Focus();
            }
            else
            {
                // Single mode builds the symbol from the two combos, so textSymb is read-only
                // input here, and ORDER_FTYPE "2" can preselect day trade.
                comboCommodity.Visible = true;
                comboYYYYMM.Visible = true;
                textSymb.Enabled = false;
                axPrice.ExtAttribute = MktExtAttribute.MktFut_StkB;
                btnDTrade.Enabled = true;

                string vFType = Pop("ORDER_FTYPE");
                if (vFType.Equals("0"))
                    SetKind(btnNew);
                else if (vFType.Equals("1"))
                    SetKind(btnOffset);
                else if (vFType.Equals("2"))
                    SetKind(btnDTrade);
                else
                    SetKind(btnAuto);

                comboCommodity.Focus();
            }

            SetCondition(btnROD);
            axQty.SetQty(Pop("ORDER_FUTURES"));
        }

        /// <summary>
        /// Makes one kind button the only selected one. It returns early when the button is already
        /// selected, so the margin is only recalculated on a real change.
        /// </summary>
        private void SetKind(TAxButton sender)
        {
            if (sender == null || sender.SelectedEx) return;

            btnNew.SelectedEx = btnAuto.SelectedEx = btnOffset.SelectedEx = btnDTrade.SelectedEx = false;
            sender.SelectedEx = true;
            CalculateMargin();
        }

        /// <summary>
        /// Makes one condition button the only selected one. Picking ROD clears a market or
        /// market-range price; the early return keeps a repeated ROD click from wiping the price
        /// again.
        /// </summary>
        private void SetCondition(TAxButton sender)
        {
            if (sender == null || sender.SelectedEx) return;

            btnIOC.SelectedEx = btnFOK.SelectedEx = btnROD.SelectedEx = false;
            sender.SelectedEx = true;

            if (btnROD.SelectedEx)
            {
                decimal vPrice = 0;
                TPriceFlag vFlag = axPrice.GetPrice(out vPrice);

                if (vFlag == TPriceFlag.pfMarket || vFlag == TPriceFlag.pfMarketRange)
                    axPrice.SetPrice(TPriceFlag.pfNone, "");
            }
        }

        /// <summary>
        /// Keeps condition and price type consistent after a price change. A market or market-range
        /// price moves ROD to IOC but leaves IOC or FOK alone. Any other price forces ROD, so FOK
        /// with a limit price becomes ROD.
        /// </summary>
        private void PriceChangeCondition()
        {
            TPriceFlag vFlag;
            decimal vPrice = 0;

            vFlag = axPrice.GetPrice(out vPrice);

            if (vFlag == TPriceFlag.pfMarket || vFlag == TPriceFlag.pfMarketRange)
            {
                if (btnROD.SelectedEx)
                    SetCondition(btnIOC);

                return;
            }

            if (!btnROD.SelectedEx)
                SetCondition(btnROD);
        }

        /// <summary>
        /// Resets quantity, price and all four message cells, then clears the symbol in a way
        /// suited to the current mode.
        /// </summary>
        private void Clear()
        {
            axQty.SetQty("");
            axPrice.SetPrice(TPriceFlag.pfNone, "");
            tbMsg.ClearCell(0, 0);
            tbMsg.ClearCell(0, 1);
            tbMsg.ClearCell(0, 2);
            tbMsg.ClearCell(0, 3);

            TAxComboItem vItem = comboCmbf.SelectedItem as TAxComboItem;
            if (vItem != null && vItem.code.Equals(StringEnum.GetStringValue(FutOrdCmbf.Spread)))
            {
                textSymb.Text = string.Empty;
                labSymbName.Text = string.Empty;
                textSymb.Focus();
            }
            else
            {
                // Going to -1 first makes setting index 0 raise SelectedIndexChanged even if 0 was
                // already selected, which re-requests months and empties textSymb.
                comboCommodity.SelectedIndex = -1;
                if (comboCommodity.Items.Count > 0)
                    comboCommodity.SelectedIndex = 0;

                comboCommodity.Focus();
            }
        }

        /// <summary>
        /// Runs on every textSymb change. For a symbol that AxisCode resolves, it shows the name,
        /// syncs the price and quantity controls, and may broadcast the symbol. It then resets both
        /// margin inputs and requests both symbol replies again.
        /// </summary>
        private void ChangeSymbol()
        {
            if (AxisCode == null)
                return;

            FutOptNrmCode vItem = AxisCode.CommNrmCode(textSymb.Text, SymbMarket.smFuture) as FutOptNrmCode;
            if (vItem != null)
            {
                labSymbName.Text = vItem.Name;
               
                string vSymbId = string.Format("{0}\t{1}", TAxUtility.MarketToSyncId(SymbMarket.smFuture), textSymb.Text);
                axPrice.NoticeTxMessageRecursive(axPrice.SymbSyncId, vSymbId);
                axQty.NoticeTxMessageRecursive(axQty.SymbSyncId, vSymbId);

                // A Tag of "xTrigger" means the symbol change came from a trigger message or from
                // startup, so it is not broadcast back out.
                if ((string)textSymb.Tag != "xTrigger")
                {
                    if (IsReady)
                        Trigger(vSymbId, true);
                    else
                    {
                        timerOTrigger.Enabled = true;
                        // Before IsReady the broadcast is parked on the timer; the "@ooxx@" prefix
                        // tells timerOTrigger_Tick to call Trigger with the rest rather than
                        // OrderTrigger.
                        timerOTrigger.Tag = string.Format("@ooxx@{0}", vSymbId);
                    }
                }

                // Resetting to the sentinel keeps CalculateMargin from mixing values of the old
                // symbol with the new one until both replies arrive.
                Unit = -999999;
                InitialMargin = -999999;
                TxSend();

                // Same request layout as MakeTxReqs: "F", the symbol as a 24-byte field, then
                // padding. It is sent under FomqKey, so the reply lands in OubUpdateFomq.
                string vMessage = string.Format("F{0}                                    ", TAxUtility.ToTxString(textSymb.Text, 24, Encoding.Default));
                SendTR("vohofomq", vMessage, userTHstat.uSecond, HTSTxPath.tpNone, FomqKey);
                
            }
        }

        /// <summary>
        /// Handles the main symbol reply, which must be at least 257 bytes. It takes the symbol
        /// from the first 80 bytes and the initial margin from 12 bytes at offset 171. Text that
        /// does not convert gives 0, which is not the sentinel, so the margin still computes. It
        /// shows the symbol in cell (0,0).
        /// </summary>
        private void OubUpdate(IntPtr oub, int len_oub)
        {
            if (oub == IntPtr.Zero || len_oub < 257) return;

            char[] trims = { ' ', '\t', '\n', '\0' };
            string Symb = Marshal.PtrToStringAnsi(oub, 80).TrimEnd(trims);
            try
            {
                InitialMargin = Convert.ToDecimal(Marshal.PtrToStringAnsi(oub + 171, 12).TrimEnd(trims));
            }
            catch
            {
                InitialMargin = 0;
            }
            
            CalculateMargin();

            tbMsg.DataUpdate(0, 0, Symb, false);
            tbMsg.AutoFit();
        }

        /// <summary>
        /// Handles the FomqKey reply, which must be at least 251 bytes. It reads a 10-byte month
        /// text at offset 161 into cell (0,2) and an 8-byte unit at offset 171; text that does not
        /// convert gives 0.
        /// </summary>
        private void OubUpdateFomq(IntPtr oub, int len_oub)
        {
            if (oub == IntPtr.Zero || len_oub < 251) return;

            char[] trims = { ' ', '\t', '\n', '\0' };
            string vMonth = Marshal.PtrToStringAnsi(oub + 161, 10).TrimEnd(trims);
            try
            {
                Unit = Convert.ToDecimal(Marshal.PtrToStringAnsi(oub + 171, 8).TrimEnd(trims));
            }
            catch
            {
                Unit = 0;
            }
            CalculateMargin();

            tbMsg.DataUpdate(0, 2, vMonth, false);
            tbMsg.AutoFit();
        }

        /// <summary>
        /// Requests the commodity and month lists for the selected commodity, falling back to "TXF"
        /// when none is selected yet (the first call, from onFire).
        /// </summary>
        private void CommodityYearMonthReq()
        {
            string code;
            TAxComboItem vItem = comboCommodity.SelectedItem as TAxComboItem;
            if (vItem != null)
                code = vItem.code;
            else
                code = "TXF";

            SendTR("pibofufm", TAxUtility.ToTxString(code, 12, Encoding.Default), userTHstat.uSecond, HTSTxPath.tpNone, YYYYMMKey);
        }

        /// <summary>
        /// Parses the list reply: a 4-digit count, then that many 35-byte commodity records (3-byte
        /// code, 32-byte name), then a second count and that many 8-byte month records (2-byte
        /// code, 6-byte name). For example, a count of "0002" covers 70 bytes of commodities.
        /// </summary>
        private void OubUpdateCommodity(IntPtr oub, int len_oub)
        {
            if (oub == IntPtr.Zero || len_oub <= 0) return;

            char[] trims = { ' ', '\t', '\n', '\0' };
            int vCount = 0;

            vCount = OubCount(ref oub, ref len_oub);
            if (vCount > 0)
            {
                // Commodities are only loaded once; later replies skip the block by moving the
                // pointer, so the month parse still starts at the right offset.
                if (comboCommodity.Items.Count <= 0)
                {
                    for (int i = 0; i < vCount && len_oub > 0; ++i, len_oub -= 35, oub += 35)
                    {
                        string vCode = Marshal.PtrToStringAnsi(oub + 0, 3).TrimEnd(trims);
                        string vName = Marshal.PtrToStringAnsi(oub + 3, 32).TrimEnd(trims);

                        comboCommodity.AddItem(new TAxComboItem(vCode, vName, HTSMember.tAllType), false);
                    }
                    // This raises comboCommodity_SelectedIndexChanged while Tag is still "0", so
                    // no second list request goes out; setting "1" afterwards lets later user
                    // changes request months.
                    comboCommodity.SelectedIndex = 0;
                    comboCommodity.Tag = "1";
                }
                else
                {
                    oub += vCount * 35;
                    len_oub -= vCount * 35;
                }
            }

            // The month list is rebuilt on every reply for the commodity just selected.
            comboYYYYMM.Items.Clear();

            // A month code that SymbolToYYYYMM left in textSymb.Tag is preselected here,
            // completing a symbol chosen from another commodity.
            string vSymbMonth = textSymb.Tag as string;
            vCount = OubCount(ref oub, ref len_oub);
            for (int i = 0; i < vCount && len_oub > 0; ++i, len_oub -= 8, oub += 8)
            {
                string code = Marshal.PtrToStringAnsi(oub + 0, 2).TrimEnd(trims);
                string name = Marshal.PtrToStringAnsi(oub + 2, 6).TrimEnd(trims);

                comboYYYYMM.AddItem(new TAxComboItem(code, name, HTSMember.tAllType),
                    code.Equals(vSymbMonth));
            }

            // Falls back to the first month when no pending month matched.
            if (comboYYYYMM.SelectedIndex < 0 && comboYYYYMM.Items.Count > 0)
                comboYYYYMM.SelectedIndex = 0;

            // Clearing the Tag ends both the pending-month and the "xTrigger" states, so later
            // symbol changes broadcast again.
            textSymb.Tag = null;
            IsReady = true;
        }

        /// <summary>
        /// Reads a 4-character count and always advances past it when at least 4 bytes remain, even
        /// if the text does not convert, in which case it returns 0. With fewer than 4 bytes it
        /// returns 0 and moves nothing.
        /// </summary>
        private int OubCount(ref IntPtr oub, ref int len_oub)
        {
            int ret = 0;

            if (oub != System.IntPtr.Zero && len_oub >= 4)
            {
                try { ret = Convert.ToInt32(Marshal.PtrToStringAnsi(oub, 4)); }
                catch { }
                finally
                {
                    oub += 4;
                    len_oub -= 4;
                }
            }

            return ret;
        }

        /// <summary>
        /// Moves the combos to a full symbol: the last two characters are the month code and the
        /// rest is the commodity, so "TXF12" gives "TXF" and "12". A symbol of two characters or
        /// fewer, or one equal to the current text, is ignored.
        /// </summary>
        private void SymbolToYYYYMM(string symb)
        {
            if (string.IsNullOrEmpty(symb) || symb.Length <= 2) return;
            if (symb.Equals(textSymb.Text)) return;

            string vCode = symb.Substring(0, symb.Length - 2);
            string vMonth = symb.Substring(symb.Length - 2, 2);

            // Same commodity as now: only the month combo is changed, and its change handler
            // rebuilds textSymb.
            if (textSymb.Text.IndexOf(vCode) == 0)
            {
                foreach (TAxComboItem vItem in comboYYYYMM.Items)
                    if (vItem.code.Equals(vMonth))
                    {
                        comboYYYYMM.SelectedItem = vItem;
                        break;
                    }
                textSymb.Tag = null;
            }
            else
            {
                // Other commodity: the month is left in textSymb.Tag and the commodity is
                // selected. That sends a new list request, whose reply selects the month. An
                // unknown code changes nothing.
                foreach (TAxComboItem vItem in comboCommodity.Items)
                    if (vItem.code.Equals(vCode))
                    {
                        textSymb.Tag = vMonth;
                        comboCommodity.SelectedItem = vItem;
                        break;
                    }
            }
        }

        #endregion

        #region function_Order

        /// <summary>
        /// Builds and sends one order from the screen. It returns false only when Verify rejects
        /// the input, which has already set the focus. Missing services, account or order type
        /// return true without sending, and btnOrder_Click then refocuses the symbol input.
        /// </summary>
        private bool NewOrder()
        {
            if (AxOrdMgmt == null)
                return true;

            TAxAccountItem vItem = comboAcno.SelectedItem as TAxAccountItem;
            TAxComboItem vItemCmbf;

            if (vItem == null ||
                (vItemCmbf = comboCmbf.SelectedItem as TAxComboItem) == null)
                return true;

            if (!Verify(vItemCmbf.code, textSymb.Text))
                return false;

            FOrdReq vOrd = new FOrdReq();
            if (vOrd == null)
                return true;

            FOrdReqRec vOrdRec = vOrd.NewReqRec();
            if (vOrdRec == null)
                return true;

            vOrd.head.mpid = GetNameDLL(0);

            vOrdRec.omkt = StringEnum.GetStringValue(OrdMarket.Sanction);
            vOrdRec.cmbf = vItemCmbf.code;
            vOrdRec.brno = vItem.bhno;
            vOrdRec.accn = vItem.acno;

            vOrdRec.oqty = axQty.GetQty().ToString();

            // Kind order of precedence: new, offset, day trade, then auto when none of those is
            // selected.
            vOrdRec.oknd = btnNew.SelectedEx ? StringEnum.GetStringValue(FutOrdKind.Add) :
                (btnOffset.SelectedEx ? StringEnum.GetStringValue(FutOrdKind.Offset) :
                (btnDTrade.SelectedEx ? StringEnum.GetStringValue(FutOrdKind.DayTrade) :
                StringEnum.GetStringValue(FutOrdKind.Auto)));
            vOrdRec.cond = btnIOC.SelectedEx ? StringEnum.GetStringValue(OrdCond.IOC) :
                (btnFOK.SelectedEx ? StringEnum.GetStringValue(OrdCond.FOK) :
                StringEnum.GetStringValue(OrdCond.ROD));

            decimal vPrice = 0;
            TPriceFlag vFlag = axPrice.GetPrice(out vPrice);
            // Market and market-range orders set only the order type and leave oprc unset; every
            // other price flag sends the numeric price.
            if (vFlag == TPriceFlag.pfMarket)
                vOrdRec.otyp = StringEnum.GetStringValue(FutOrdType.Market);
            else if (vFlag == TPriceFlag.pfMarketRange)
                vOrdRec.otyp = StringEnum.GetStringValue(FutOrdType.MarketRange);
            else
                vOrdRec.oprc = vPrice.ToString();

            vOrdRec.buys = btnBuy.SelectedEx ? StringEnum.GetStringValue(OrdBS.Buy) : StringEnum.GetStringValue(OrdBS.Sell);
            vOrdRec.symb = textSymb.Text;

            AxOrdMgmt.FutureSendOrder(vOrd, GetMainScreen().AxisMainWindow, 50, true);

            // After sending, the ORDER_CLEAR value chooses what is reset: "1" clears price,
            // quantity and a spread symbol, "0" the price only, "2" the quantity only; any other
            // value keeps everything.
            string vClear = Pop("ORDER_CLEAR");
            if (vClear.Equals("1"))
            {
                axPrice.SetPrice(TPriceFlag.pfNone, "");
                axQty.SetQty("");
                if (vItemCmbf.code.Equals(StringEnum.GetStringValue(FutOrdCmbf.Spread)))
                {
                    textSymb.Text = "";
                    labSymbName.Text = "";
                }
            }
            else if (vClear.Equals("0"))
                axPrice.SetPrice(TPriceFlag.pfNone, "");
            else if (vClear.Equals("2"))
                axQty.SetQty("");

            return true;
        }

        /// <summary>
        /// Checks the inputs and shows at most one message box. The symbol must be non-blank.
        /// Quantity must be 1 to 499 for the FIF and FIN kinds and 1 to 100 otherwise, so 101 is
        /// rejected for other kinds. A price is only required for single orders.
        /// </summary>
        private bool Verify(string cmbf, string symb)
        {
            string vMessage = null;
            decimal vQty, vPrice = 0;
            TPriceFlag vFlag;

            if (string.IsNullOrWhiteSpace(textSymb.Text))
                vMessage = "請輸入商品代碼";
            else
            {
                vQty = axQty.GetQty();
                AxFutureKind vFut = AxisCode.DecodeFutKind(symb);
                decimal limit = (vFut == AxFutureKind.FIF || vFut == AxFutureKind.FIN) ? 499 : 100;

                if (vQty <= 0 || vQty > limit)
                    vMessage = string.Format("委託口數不合法，請輸入1-{0}口之間", limit);
                else if (cmbf.Equals(StringEnum.GetStringValue(FutOrdCmbf.Normal)))
                {
                    vFlag = axPrice.GetPrice(out vPrice);
                    // Only a plain price of zero or less fails; market and other flagged prices
                    // pass without a number.
                    if (vFlag == TPriceFlag.pfNone && vPrice <= 0)
                        vMessage = "請輸入委託價格";
                }
            }

            if (vMessage != null)
            {
                MessageBox.Show(GetMainScreen().AxisMainWindow, vMessage,
                    "期貨下單", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                // The control to focus is chosen by matching parts of the message text, so
                // rewording a message must keep these substrings.
                if (vMessage.Contains("委託口數"))
                    axQty.SetQtyFocus();
                else if (vMessage.Contains("委託價格"))
                    axPrice.SetPriceFocus();
                else
                    textSymb.Focus();
            }

            return vMessage == null;
        }

        #endregion

        #region function_Trigger

        /// <summary>
        /// Applies a newline-separated list of "HEAD\tvalue" lines in the order given, so LEGS
        /// should come before OCOD to pick the symbol path. Unknown heads are skipped.
        /// </summary>
        private string OrderTrigger(string message)
        {
            /* HEAD
             * LEGS	單式或價差
             * OCOD    商品 / 價差格式如：TXAF1
             * BSCD	買 / 賣
             * COND	ROD / IOC / FOK
             * OPRC	價格
             * OQTY	數量
             * NEWF	新倉 / 平倉 /自動
             * ACCN 委託帳號
             */

            if (string.IsNullOrEmpty((message))) return null;

            bool vReSetPricing = false; //當OCOD切換時 需重新切 避免用錯特殊委託價
            string[] vLines = message.Split('\n');
            for (int i = 0; i < vLines.Count(); ++i)
            {
                string vMessage = vLines[i];
                string vHead = TAxUtility.Parser(ref vMessage, '\t').ToUpper();

                if (vHead.IndexOf("LEGS") >= 0)
                {
                    // Any other LEGS value stops processing and returns null, but lines already
                    // handled before it stay applied.
                    if (vMessage.Equals("0")) // 0 單式 4 跨式
                        comboCmbf.SelectedIndex = 0;
                    else if ( vMessage.Equals("4"))
                        comboCmbf.SelectedIndex = 1;
                    else
                        return null;
                }
                else if (vHead.Equals("OCOD"))
                {
                    // When the symbol changes, the price is parked in axPrice.Tag and applied by
                    // axPrice_onAfterTxReceive once axPrice has received data for the new symbol.
                    vReSetPricing = !vMessage.Equals(textSymb.Text); //當OCOD切換時 需重新切 避免用錯特殊委託價
                    TAxComboItem vItem = comboCmbf.SelectedItem as TAxComboItem;
                    if (vItem != null && vItem.code.Equals(StringEnum.GetStringValue(FutOrdCmbf.Spread)))
                        textSymb.Text = vMessage;
                    else
                    {
                        // Setting "xTrigger" keeps the symbol change that follows from being
                        // broadcast back out; for a different commodity, SymbolToYYYYMM replaces
                        // it with the pending month.
                        textSymb.Tag = "xTrigger";
                        SymbolToYYYYMM(vMessage);
                    }
                }
                else if (vHead.Equals("BSCD"))
                {
                    if (vMessage.Equals("B"))
                        SetBuy();
                    else
                        SetSell();
                }
                else if (vHead.Equals("COND"))
                {
                    if (vMessage.Equals("I"))
                        SetCondition(btnIOC);
                    else if (vMessage.Equals("F"))
                        SetCondition(btnFOK);
                    else
                        SetCondition(btnROD);
                }
                else if (vHead.Equals("OPRC"))
                {
                    if (vReSetPricing)
                        axPrice.Tag = vMessage;
                    else
                        ChangePrice(vMessage);
                }
                else if (vHead.Equals("OQTY"))
                    axQty.SetQty(vMessage);
                else if (vHead.Equals("NEWF"))
                {
                    if (vMessage.Equals("0"))
                        SetKind(btnNew);
                    else if (vMessage.Equals("1"))
                        SetKind(btnOffset);
                    else if (vMessage.Equals("2"))
                        SetKind(btnDTrade);
                    else
                        SetKind(btnAuto);
                }
                else if (vHead.Equals("ACCN"))
                    ChangeAccount(vMessage);
            }

            return "TX.ORDER.TRIGGER.OK";
        }

        /// <summary>
        /// Maps trigger price text to a price flag, checking in a fixed order; text that matches
        /// nothing is passed on as a plain price.
        /// </summary>
        private void ChangePrice(string value)
        {
            if (value.Equals("S0")) //揭示 跳動
            {
                axPrice.SetPrice(TPriceFlag.pfAskJmp, "");
                return;
            }

            if (value.Equals("S1")) //揭示 剝頭
            {
                axPrice.SetPrice(TPriceFlag.pfAskSplit, "");
                return;
            }

            if (value.Equals("S2")) //最佳五價
            {
                axPrice.SetPrice(TPriceFlag.pfBestFive, "");
                return;
            }

            if (value.Equals("S3") ||
                value.IndexOf("漲停") >= 0)
            {
                axPrice.SetPrice(TPriceFlag.pfUplimit, "");
                return;
            }

            if (value.Equals("S4") ||
                value.IndexOf("跌停") >= 0)
            {
                axPrice.SetPrice(TPriceFlag.pfDownlimit, "");
                return;
            }

            if (value.Equals("S5"))
            {
                axPrice.SetPrice(TPriceFlag.pfMid, "");
                return;
            }

            // This substring contains the one tested at 1649, so it must be tested first or
            // range-market prices would be taken as plain market prices.
            if (value.IndexOf("範圍市價") >= 0)
            {
                axPrice.SetPrice(TPriceFlag.pfMarketRange, "");
                return;
            }

            if (value.IndexOf("市價") >= 0)
            {
                axPrice.SetPrice(TPriceFlag.pfMarket, "");
                return;
            }

            axPrice.SetPrice(TPriceFlag.pfNone, value);
        }

        /// <summary>
        /// Selects the account whose code matches exactly; with no match the current selection
        /// stays.
        /// </summary>
        private void ChangeAccount(string acno)
        {
            foreach (TAxAccountItem vAC in comboAcno.Items)
            {
                if (vAC.code.Equals(acno))
                {
                    comboAcno.SelectedItem = vAC;
                    return;
                }
            }
        }

        #endregion

        #region function_estimated_Margin

        /// <summary>
        /// Shows the estimated margin in cell (0,1) once both symbol replies have set InitialMargin
        /// and Unit. Market-type prices are replaced by the pfBestFive price, or by the pfMid price
        /// when that is 0. A result such as 12345.5 displays as "12,345.5".
        /// </summary>
        private void CalculateMargin()
        {
            if (AxisCode == null) return;
            if (InitialMargin != -999999 && Unit != -999999)
            {
                decimal vPrice = 0;
                TPriceFlag vFlag = axPrice.GetPrice(out vPrice);
                if (vFlag == TPriceFlag.pfMarket || vFlag == TPriceFlag.pfMarketRange)
                {
                    decimal vAsk = axPrice.GetPrice(TPriceFlag.pfBestFive);
                    decimal vBid = axPrice.GetPrice(TPriceFlag.pfMid);

                    vPrice = vAsk != 0 ? vAsk : vBid;
                }

                FutOrdKind kind = btnNew.SelectedEx ? FutOrdKind.Add :
                           (btnOffset.SelectedEx ? FutOrdKind.Offset :
                            (btnDTrade.SelectedEx ? FutOrdKind.DayTrade :
                            FutOrdKind.Auto));

                decimal vMegin = AxisCode.CalculateFutureMargin(textSymb.Text, InitialMargin, vPrice/*價格*/, axQty.GetQty()/*口數*/, kind, Unit);
                tbMsg.DataUpdate(0, 1, string.Format("預估保證金：{0}", vMegin.ToString("#,#.##########")), false);
            }
        }

        #endregion

        #region event_Form

        /// <summary>
        /// Parses options first so TSeqNo1 is set before onFire registers the tab order, then
        /// reserves the two extra reply keys that onDllOub checks.
        /// </summary>
        public override void onInitialize()
        {
            base.onInitialize();
            ParseOptionParams();

            YYYYMMKey = TxKeyRequest();
            FomqKey = TxKeyRequest(); 

            btnLock.Image = TAxUtility.StreamTSImage(GetHome, "KEY.PNG");
            btnSel.Image = TAxUtility.StreamTSImage(GetHome, "SELSYMB.PNG");

            tbMsg.AutoFit();
        }

        /// <summary>
        /// Selecting index 0 runs SetCmbf for single mode. The "xTrigger" tag keeps the first
        /// symbol built from the combos from being broadcast, and the list request starts the path
        /// that sets IsReady.
        /// </summary>
        public override void onFire()
        {
            base.onFire();

            NewTabSequentialMember();
            comboCmbf.SelectedIndex = 0;
            textSymb.Tag = "xTrigger";
            CommodityYearMonthReq();
        }

        /// <summary>
        /// Builds the main symbol request and clears the four message cells; it refuses when there
        /// is no symbol.
        /// </summary>
        protected override bool MakeTxReqs(ref string TxReqs)
        {
            if (string.IsNullOrEmpty(textSymb.Text)) return false;

            tbMsg.ClearCell(0, 0);
            tbMsg.ClearCell(0, 1);
            tbMsg.ClearCell(0, 2);
            tbMsg.ClearCell(0, 3);
            TxReqs = string.Format("F{0}                                    ", TAxUtility.ToTxString(textSymb.Text, 24, Encoding.Default));
            return true;
        }

        /// <summary>
        /// Routes each reply by key: TxKey to OubUpdate, FomqKey to OubUpdateFomq, YYYYMMKey to
        /// OubUpdateCommodity.
        /// </summary>
        public override void onDllOub(Byte Key, AxData Data)
        {
            base.onDllOub(Key, Data);
            if (Key == TxKey)
                OubUpdate(Data.ptr, Data.len);
            else if (Key == FomqKey)
                OubUpdateFomq(Data.ptr, Data.len);
            else if (Key == YYYYMMKey)
                OubUpdateCommodity(Data.ptr, Data.len);
        }

        /// <summary>
        /// Handles "TX.ORDER.TRIGGER". When ready it applies the message at once. Otherwise it
        /// parks only messages that start with a LEGS 0 or LEGS 4 line, and reports them as
        /// accepted.
        /// </summary>
        public override Object onMiscNotice(string id, Object message)
        {
            if (id.Equals("TX.ORDER.TRIGGER")) //報價表下單觸發
            {
                if (IsReady)
                    return OrderTrigger(message as string);
                else
                {
                    string vMessage = message as string;
                    if (vMessage != null)
                    {
                        if (vMessage.IndexOf("LEGS\t0\n") == 0 ||
                            vMessage.IndexOf("LEGS\t4\n") == 0)
                        {
                            timerOTrigger.Enabled = true;
                            // The timer holds one message; a later one replaces this one, or a
                            // parked symbol broadcast, before it runs.
                            timerOTrigger.Tag = message;
                            return "TX.ORDER.TRIGGER.OK";
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Exposes the two keys reserved in onInitialize next to the base TxKey.
        /// </summary>
        public override byte[] TxKeyEx()
        {
            return new byte[] { YYYYMMKey, FomqKey };
        }

        public override void onTxDispose()
        {
            base.onTxDispose();

            RemoveTabSequentialMember();
        }

        #endregion


        #region event_Control

        private void btnBuy_Click(object sender, EventArgs e)
        {
            SetBuy();
        }

        private void btnSell_Click(object sender, EventArgs e)
        {
            SetSell();
        }

        /// <summary>
        /// The three market buttons only broadcast a market letter; they do not change this screen.
        /// </summary>
        private void btnStk_Click(object sender, EventArgs e)
        {
            TxMessageBroadcast("HORIZONTAL.ORDERBOX.CHANGE.MARKET", "S");
        }

        private void btnOpt_Click(object sender, EventArgs e)
        {
            TxMessageBroadcast("HORIZONTAL.ORDERBOX.CHANGE.MARKET", "O");
        }

        private void btnEmg_Click(object sender, EventArgs e)
        {
            TxMessageBroadcast("HORIZONTAL.ORDERBOX.CHANGE.MARKET", "E");
        }

        private void comboCmbf_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCmbf();
        }

        private void btnKind_Click(object sender, EventArgs e)
        {
            SetKind(sender as TAxButton);
        }

        private void btnCondition_Click(object sender, EventArgs e)
        {
            SetCondition(sender as TAxButton);
        }
        
        private void btnClear_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Opens a view for the selected account, passing its code in the parameter string; nothing
        /// happens without an account.
        /// </summary>
        private void btnLock_Click(object sender, EventArgs e)
        {
            TAxAccountItem vItem = comboAcno.SelectedItem as TAxAccountItem;
            if (vItem != null)
                CreateView(userWHtype.uTabSequential, "TS080941", string.Format("/t/s/p5/dOrderACCN\t{0}\n", vItem.code));
        }

        /// <summary>
        /// Opens a symbol picker at the button, with a spread or single table per order type, and
        /// keeps the first tab-separated field of the result.
        /// </summary>
        private void btnSel_Click(object sender, EventArgs e)
        {
            if (AxisCode == null) return;

            TAxComboItem vItem = comboCmbf.SelectedItem as TAxComboItem;
            if (vItem == null) return;

            string symb = AxisCode.GetCodeByDlg(PointToScreen(new Point(btnSel.Location.X, btnSel.Location.Y)),
                SyncMarketActually(),
                vItem.code.Equals(StringEnum.GetStringValue(FutOrdCmbf.Spread)) ? CodeDataKind.AXIS_GET_FUTURE_OPTION_COMBO_TERM_TABLE
                : CodeDataKind.AXIS_GET_FUTURE_OPTION_TERM_TABLE, GetMainScreen().AxisMainWindow);
            if (!string.IsNullOrEmpty(symb))
            {
                string symbCode = TAxUtility.Parser(ref symb, '\t');

                if (vItem.code.Equals(StringEnum.GetStringValue(FutOrdCmbf.Spread)))
                {
                    textSymb.Text = symbCode;
                    textSymb.Focus();
                }
                else
                {
                    SymbolToYYYYMM(symbCode);
                    comboCommodity.Focus();
                }
            }
        }

        private void textSymb_TextChanged(object sender, EventArgs e)
        {
            ChangeSymbol();
        }

        private void btnOrder_Click(object sender, EventArgs e)
        {
            if (NewOrder())
            {
                if (comboCommodity.Visible)
                    comboCommodity.Focus();
                else
                    textSymb.Focus();
            }
        }

        /// <summary>
        /// Not wired to any action; the button is hidden in the designer.
        /// </summary>
        private void btnAddTemp_Click(object sender, EventArgs e)
        {
        }

        #endregion


        #region event_Combo

        /// <summary>
        /// Only single mode reacts. Once the first list has loaded ("1"), it requests months for
        /// the new commodity, and it always empties textSymb until a month is picked.
        /// </summary>
        private void comboCommodity_SelectedIndexChanged(object sender, EventArgs e)
        {
            TAxComboItem vItem = comboCmbf.SelectedItem as TAxComboItem;
            if (vItem != null && vItem.code.Equals(StringEnum.GetStringValue(FutOrdCmbf.Normal)))
            {
                if ("1".Equals(comboCommodity.Tag))
                    CommodityYearMonthReq();

                textSymb.Text = "";
            }
        }

        private void comboYYYYMM_SelectedIndexChanged(object sender, EventArgs e)
        {
            TAxComboItem vItem = comboCmbf.SelectedItem as TAxComboItem;
            if (vItem != null && vItem.code.Equals(StringEnum.GetStringValue(FutOrdCmbf.Normal)))
            {
                TAxComboItem vCommodity = comboCommodity.SelectedItem as TAxComboItem;
                if (vCommodity != null)
                {
                    TAxComboItem vYYYYMM = comboYYYYMM.SelectedItem as TAxComboItem;
                    if (vYYYYMM != null)
                    {
                        // This assignment runs ChangeSymbol through TextChanged before the next
                        // line clears the Tag, so an "xTrigger" Tag still suppresses the broadcast
                        // for this change.
                        textSymb.Text = $@"{vCommodity.code}{vYYYYMM.code}";
                        textSymb.Tag = null;
                    }
                }
            }
        }

        #endregion


        #region event_Timer

        private void timerOTrigger_Tick(object sender, EventArgs e)
        {
            if (IsReady)
            {
                string message = timerOTrigger.Tag as string;

                timerOTrigger.Tag = null;
                timerOTrigger.Enabled = false;

                if (!string.IsNullOrEmpty(message))
                {
                    if (message.IndexOf("@ooxx@") == 0)
                        Trigger(message.Substring(6), true);
                    else OrderTrigger(message);
                }
            }
        }

        #endregion

        /// <summary>
        /// Applies a price parked by OrderTrigger after axPrice has received data for the new
        /// symbol, then clears the Tag so the price is applied only once.
        /// </summary>
        private bool axPrice_onAfterTxReceive()
        {
            string vMessage = axPrice.Tag as string;
            if (vMessage != null && !string.IsNullOrEmpty(vMessage))
                ChangePrice(vMessage);

            axPrice.Tag = null;
            return true;
        }

        /// <summary>
        /// The condition check runs before the margin estimate, so a market price first moves ROD
        /// to IOC and then gets the best-five or mid price.
        /// </summary>
        private void axPrice_onPriceChanged()
        {
            PriceChangeCondition();
            CalculateMargin();
        }

        private void axQty_onAmountChanged()
        {
            CalculateMargin();
        }

        private void textSymb_Enter(object sender, EventArgs e)
        {
            textSymb.SelectAll();
        }

        private void textSymb_Click(object sender, EventArgs e)
        {
            textSymb.SelectAll();
        }
    }
}
