/*
 * Implements a horizontal stock order box hosted by a main screen: the user picks account, symbol,
 * order kind, side, trade type and time condition, then sends an order through AxOrdMgmt. A symbol
 * change pushes the symbol to the price and quantity controls and sends the form's transaction;
 * the reply comes back through onDllOub into OubUpdate, which fills the four-cell message strip
 * and refreshes the trade unit. CalculateCost rebuilds the estimated-cost text from the current
 * side, type, price and quantity, and most controls call it after they change. OButtonBehaviorEx
 * enables or forces type and condition buttons, so it needs both a kind and a side to be set.
 * Other screens can fill the box through the TX.ORDER.TRIGGER notice, handled by OrderTrigger.
 */
using System;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using TorneNex;
using RalvoTia;
using QuaraNo;

namespace TX_StkOrder
{
    public partial class TX_StkOrder : TAxForm
    {
        public TX_StkOrder()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Flags from the option string: FixMarket turns off the other-market buttons, and the two
        /// tab flags decide when this box joins the main screen's tab sequence.
        /// </summary>
        private DspMode DMode { get; set; }

        /// <summary>
        /// Per-form split size in lots, loaded from and saved to the XML settings; only read while
        /// btnSplit is visible.
        /// </summary>
        private int SplitQty { get; set; }

        /// <summary>
        /// Main screen cached on first use by the tab-sequence methods.
        /// </summary>
        private TAxScreen PaPa { get; set; }

        /// <summary>
        /// First slot this box uses in the main screen's tab sequence; the controls take
        /// consecutive slots after it.
        /// </summary>
        private int TSeqNo1 { get; set; }

        /// <summary>
        /// Shares per lot, replaced by the unit field of each reply and reset to 1000 when that
        /// field is not a number.
        /// </summary>
        private int TUnit { get; set; } = 1000;

        // Parsing Option Params

        private void ParseOptionParams()
        {
            // The option string is pipe-separated key=value pairs, e.g.
            // "fixmarket=true|tabseq=mix|seqno1=100" sets FixMarket and MixTabSequence and makes
            // TSeqNo1 100.
            string optionParams = OptionParams;

            // The loop ends only when optionParams is empty, so it relies on Parser taking each
            // token off the front through the ref argument.
            while (!string.IsNullOrEmpty(optionParams))
            {
                string parm = TAxUtility.Parser(ref optionParams, '|');

                // Tokens without '=' are skipped. Keys are trimmed and lower-cased, so they match
                // in any case.
                int indx = parm.IndexOf('=');
                if (indx >= 0)
                {
                    string oknd = parm.Substring(0, indx).Trim().ToLower();
                    string value = parm.Substring(indx + 1).Trim();

                    if (oknd.Equals("fixmarket"))
                    {
                        if (value.ToLower().Equals("true"))
                            DMode |= DspMode.FixMarket;
                    }
                    else if (oknd.Equals("tabseq"))
                    {
                        if (value.ToLower().Equals("monopoly"))
                            DMode |= DspMode.MonopolizeTabSequence;
                        else if (value.ToLower().Equals("mix"))
                            DMode |= DspMode.MixTabSequence;
                    }
                    else if (oknd.Equals("seqno1"))
                    {
                        // A seqno1 value that is not an integer is ignored, and TSeqNo1 keeps its
                        // previous value (0 by default).
                        try
                        {
                            TSeqNo1 = Convert.ToInt32(value);
                        }
                        catch { }
                    }
                    else if (oknd.Equals("keyinorder"))
                    {
                        // Any value other than "true" hides the keyboard-order button.
                        btnKOrder.Visible = value.ToLower().Equals("true");
                    }
                }
            }
        }

        // InitializeComponentEx

        private void InitializeComponentEx()
        {
            // With a fixed market only the stock button stays usable, so the box cannot broadcast
            // a market change.
            if (DMode.HasFlag(DspMode.FixMarket))
            {
                btnFut.Enabled = false;
                btnOpt.Enabled = false;
                btnEmg.Enabled = false;
            }
        }

        // SetKeyboardTabSeqMember

        private void SetKeyboardTabSeqMember(string command)
        {
            // Commands come from the SET.KEYBOARD.TAB.SEQUENCE.MEMBER notice. "FocusFrameAdd" and
            // "FocusFrameRemove" only act in monopoly mode, "Add" only in mix mode, and unknown or
            // empty commands do nothing.
            if (!string.IsNullOrEmpty(command))
            {
                if (command.Equals("FocusFrameAdd"))
                {
                    if (DMode.HasFlag(DspMode.MonopolizeTabSequence))
                        NewTabSequentialMember();
                }
                else if (command.Equals("FocusFrameRemove"))
                {
                    if (DMode.HasFlag(DspMode.MonopolizeTabSequence))
                        RemoveTabSequentialMember();
                }
                else if (command.Equals("Add"))
                {
                    if (DMode.HasFlag(DspMode.MixTabSequence))
                        NewTabSequentialMember();
                }
            }
        }

        /// <summary>
        /// Registers the entry controls with the main screen at consecutive slots starting at
        /// TSeqNo1, in the order Tab moves through them. Nothing is added if no main screen can be
        /// found.
        /// </summary>
        private void NewTabSequentialMember()
        {
            if (PaPa == null)
                PaPa = GetMainScreen();

            if (PaPa != null)
            {
                // Slot order: symbol, quantity, price, order button, side, account, kind, trade
                // types, conditions, then the symbol picker.
                PaPa.TabSeqOperate(TabMember.Add, TSeqNo1, textSymb);
                PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 1, axQty);
                PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 2, axPrice);
                PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 3, btnOrder);
                PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 4, btnBuy);
                PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 5, btnSell);
                PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 6, comboAcno);
                PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 7, comboKind);
                PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 8, btnSpotStock);
                PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 9, btnOversold);
                PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 10, btnFinancing);
                PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 11, btnBearish);
                PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 12, btnLendStock);
                PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 13, btnArticleForSale);
                PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 14, btnROD);
                PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 15, btnIOC);
                PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 16, btnFOK);
                PaPa.TabSeqOperate(TabMember.Add, TSeqNo1 + 17, btnSel);
            }
        }

        /// <summary>
        /// Clears the slots from TSeqNo1 upward, passing null in place of a control. Runs on
        /// disposal and on a FocusFrameRemove command.
        /// </summary>
        private void RemoveTabSequentialMember()
        {
            if (PaPa == null)
                PaPa = GetMainScreen();

            if (PaPa != null)
            {
                PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1, null);
                PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1 + 1, null);
                PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1 + 2, null);
                PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1 + 3, null);
                PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1 + 4, null);
                PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1 + 5, null);
                PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1 + 6, null);
                PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1 + 7, null);
                PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1 + 8, null);
                PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1 + 9, null);
                PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1 + 10, null);
                PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1 + 11, null);
                PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1 + 12, null);
                PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1 + 13, null);
                PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1 + 14, null);
                PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1 + 15, null);
                PaPa.TabSeqOperate(TabMember.Remove, TSeqNo1 + 16, null);
            }
        }

        // Set Buy/Sell

        private void SetBuy()
        {
            // The buy state is shown by the pink form background, which the message strip copies,
            // and by the red highlighted buy button.
            BackColor = Color.FromArgb(247, 191, 215);
            btnBuy.CustomBackgroundColor = true;
            btnBuy.ForeColor = Color.Red;
            btnBuy.SelectedBackColor = Color.FromArgb(255, 100, 100);
            btnBuy.SelectedEx = true;
            tbMsg.BackgroundColor = BackColor;

            // The sell button goes back to its designer defaults so that only one side appears
            // selected. NewOrder reads the side from btnBuy.SelectedEx.
            btnSell.CustomBackgroundColor = false;
            btnSell.ForeColor = Color.FromKnownColor(KnownColor.ControlText);
            btnSell.SelectedBackColor = Color.FromArgb(242, 189, 97);
            btnSell.SelectedEx = false;

            // The side must be set first: under a regular or fixed-price kind, buying disables the
            // oversold, lend and sale types and may force spot.
            OButtonBehaviorEx();

            // Shows the price control's up-limit order button for buys.
            axPrice.ShowButton(TPriceFlag.OrderUpFull, true);
            // The cost estimate depends on the side (financing buys and bearish sells use the
            // credit rate), so it is recomputed.
            CalculateCost();
        }

        private void SetSell()
        {
            // Mirror of SetBuy in blue: the sell button is highlighted, and the buy button goes
            // back to its defaults.
            BackColor = Color.FromArgb(161, 197, 236);
            btnSell.CustomBackgroundColor = true;
            btnSell.ForeColor = Color.Blue;
            btnSell.SelectedBackColor = Color.FromArgb(0, 170, 255);
            btnSell.SelectedEx = true;
            tbMsg.BackgroundColor = BackColor;

            btnBuy.CustomBackgroundColor = false;
            btnBuy.ForeColor = Color.FromKnownColor(KnownColor.ControlText);
            btnBuy.SelectedBackColor = Color.FromArgb(242, 189, 97);
            btnBuy.SelectedEx = false;

            OButtonBehaviorEx();

            // Shows the down-limit order button for sells.
            axPrice.ShowButton(TPriceFlag.OrderDownFull, true);
            CalculateCost();
        }

        // Change Symbol

        private void ChangeSymbol()
        {
            byte market;
            // The symbol must resolve to a name. Otherwise the method returns and labSymbName
            // keeps whatever it last showed.
            string name = GetCodeName(textSymb.Text, out market);
            if (string.IsNullOrEmpty(name))
                return;

            labSymbName.Text = name;
            // The sync message is "<TWSE sync id>\t<symbol>". It goes to the price and quantity
            // controls through their own SymbSyncIds.
            string message =
                string.Format("{0}\t{1}", TAxUtility.MarketToSyncId(SymbMarket.TWSE), textSymb.Text);
            axPrice.NoticeTxMessageRecursive(axPrice.SymbSyncId, message);
            axQty.NoticeTxMessageRecursive(axQty.SymbSyncId, message);
            // OrderTrigger sets the "xTrigger" tag while it writes the symbol, so a symbol set by
            // an incoming trigger is not triggered back out. Typed symbols are.
            if (!"xTrigger".Equals(textSymb.Tag))
                Trigger(message, true);

            // Sends the form's transaction for the new symbol. Its reply arrives later in
            // OubUpdate.
            TxSend();
        }

        #region private void OubUpdate(IntPtr oub, int len_oub)
        private void OubUpdate(IntPtr oub, int len_oub)
        {
            // The reply is a fixed-width ANSI record of at least 239 bytes: message 0-79, unit
            // 80-83, cost text 87-94, and two 32-byte extra messages at 175 and 207. Bytes 84-86
            // and 95-174 are read but discarded. Shorter or null buffers are ignored.
            if (oub != IntPtr.Zero && len_oub >= 239)
            {
                // Fields are padded, so trailing spaces, tabs, newlines and NULs are trimmed.
                char[] trt = { ' ', '\t', '\n', '\0' };
                //80
                string ordMsg = Marshal.PtrToStringAnsi(oub + 0, 80).TrimEnd(trt);
                //4
                string unit = Marshal.PtrToStringAnsi(oub + 80, 4).TrimEnd(trt);
                //3
                Marshal.PtrToStringAnsi(oub + 84, 3).TrimEnd(trt);
                //8
                string costMsg = Marshal.PtrToStringAnsi(oub + 87, 8).TrimEnd(trt);
                //80
                Marshal.PtrToStringAnsi(oub + 95, 80).TrimEnd(trt);
                //32
                string extMsg1 = Marshal.PtrToStringAnsi(oub + 175, 32).TrimEnd(trt);
                //32
                string extMsg2 = Marshal.PtrToStringAnsi(oub + 207, 32).TrimEnd(trt);

                try
                {
                    // TUnit drives the lot size in NewOrder, VerifyQty and CalculateCost. A blank
                    // or non-numeric unit falls back to 1000.
                    TUnit = Convert.ToInt32(unit);
                }
                catch
                {
                    TUnit = 1000;
                }

                // The text after the last comma of the order message is dropped, e.g. "a,b,c"
                // shows as "a,b". A message with no comma, or whose only comma is its first
                // character, is shown whole.
                int idx = ordMsg.LastIndexOf(',');
                // Cell 0 holds the text GetCreditValue parses; cells 2 and 3 become the order's
                // extra message through ExtMessage.
                tbMsg.DataUpdate(0, 0, idx > 0 ? ordMsg.Substring(0, idx) : ordMsg, false);
                tbMsg.DataUpdate(0, 1, costMsg, false);
                tbMsg.DataUpdate(0, 2, extMsg1, false);
                tbMsg.DataUpdate(0, 3, extMsg2, false);

                // The cost text is recomputed after the reply so it appends to the fresh cell 1
                // text and uses the new TUnit.
                CalculateCost();
                tbMsg.AutoFit();
            }
        }
        #endregion

        // Set Kind

        private void SetKind()
        {
            // Applies the selected kind to the quantity and price controls. Each branch loads a
            // different saved default quantity through Pop.
            TAxComboItem item = comboKind.SelectedItem as TAxComboItem;
            if (item != null)
            {
                if (item.code.Equals(StringEnum.GetStringValue(StkOrdKind.FullStock)))
                {
                    labQty.Text = "張數:";
                    axQty.ExtAttribute = MktExtAttribute.Normal;
                    // Regular orders count in lots with the normal quantity attribute.
                    axQty.SetQty(Pop("ORDER_STOCKS"));

                    axPrice.Enabled = true;
                    axPrice.ShowButton(TPriceFlag.MarketPrice, true);
                }
                else if (item.code.Equals(StringEnum.GetStringValue(StkOrdKind.FullStockAfterClose)))
                {
                    labQty.Text = "張數:";
                    axQty.ExtAttribute = MktExtAttribute.Normal;
                    axQty.SetQty(Pop("ORDER_STOCKS"));

                    // After-close fixed-price orders carry no price: the control is disabled and
                    // cleared, and NewOrder and Verify skip price handling for this kind.
                    axPrice.Enabled = false;
                    axPrice.SetPrice(0, "");
                    axPrice.ShowButton(TPriceFlag.MarketPrice, true);
                }
                else if (item.code.Equals(StringEnum.GetStringValue(StkOrdKind.OddStockAfterClose)))
                {
                    // Odd-lot orders count in shares with the OddLot attribute and cannot use a
                    // market price, so that button is hidden.
                    labQty.Text = "股數:";
                    axQty.ExtAttribute = MktExtAttribute.OddLot;
                    axQty.SetQty(Pop("ORDER_FSTOCKS"));

                    axPrice.Enabled = true;
                    axPrice.ShowButton(TPriceFlag.MarketPrice, false);
                }

                // Re-applies the button rules for the new kind, which may force spot and ROD.
                OButtonBehaviorEx();
            }
        }

        #region private void SetType(TAxButton sender)
        // [0]Spot / [1]Oversold / [2]Financing / [3]Bearish / [4]Lend / [5]Supply
        private void SetType(TAxButton sender)
        {
            // Acts like a radio group. Re-clicking the selected button is a no-op, so click
            // handlers can pass sender as TAxButton without checks.
            if (sender == null || sender.SelectedEx)
                return;

            // NewOrder and CalculateCost read the type only from these buttons' SelectedEx flags,
            // so exactly one must stay selected.
            TAxButton[] types = { btnSpotStock, btnOversold, btnFinancing, btnBearish, btnLendStock, btnArticleForSale };

            for (int i = 0; i < types.Length; i++)
                types[i].SelectedEx = false;

            sender.SelectedEx = true;
        }
        #endregion

        #region private void SetCondition(TAxButton sender)
        // [0]ROD / [1]IOC / [2]FOK
        private void SetCondition(TAxButton sender)
        {
            // Same radio-group rule for the time condition. A null or already selected sender
            // changes nothing.
            if (sender == null || sender.SelectedEx)
                return;

            TAxButton[] conds = { btnROD, btnIOC, btnFOK };

            for (int i = 0; i < conds.Length; i++)
            {
                conds[i].SelectedEx = false;
            }

            sender.SelectedEx = true;
        }
        #endregion

        // OButtonBehaviorEx

        private void OButtonBehaviorEx()
        {
            // Does nothing until a kind is selected. onFire relies on this when it sets the side
            // before choosing the kind.
            TAxComboItem item = comboKind.SelectedItem as TAxComboItem;
            if (item == null)
                return;

            // Regular orders: a buy cannot be oversold, lend or sale, so those are disabled and a
            // stale selection falls back to spot. A sell may use every type, and all three
            // conditions stay available.
            if (item.code.Equals(StringEnum.GetStringValue(StkOrdKind.FullStock))) // 整股
            {
                if (btnBuy.SelectedEx)
                {
                    if (btnOversold.SelectedEx || btnLendStock.SelectedEx || btnArticleForSale.SelectedEx)
                    {
                        SetType(btnSpotStock);
                    }

                    btnFinancing.Enabled =
                    btnBearish.Enabled = true;
                    btnOversold.Enabled =
                    btnLendStock.Enabled =
                    btnArticleForSale.Enabled = false;
                }
                else
                {
                    btnLendStock.Enabled =
                    btnArticleForSale.Enabled =
                    btnOversold.Enabled =
                    btnFinancing.Enabled =
                    btnBearish.Enabled = true;
                }

                btnIOC.Enabled =
                btnFOK.Enabled = true;
            }
            else if (item.code.Equals(StringEnum.GetStringValue(StkOrdKind.FullStockAfterClose))) // 定價
            {
                // Fixed-price orders: buys follow the regular-order rule, while sells may use
                // spot, financing, bearish and lend but not oversold or sale.
                if (btnBuy.SelectedEx)
                {
                    if (btnOversold.SelectedEx || btnLendStock.SelectedEx || btnArticleForSale.SelectedEx)
                    {
                        SetType(btnSpotStock);
                    }

                    btnFinancing.Enabled =
                    btnBearish.Enabled = true;
                    btnOversold.Enabled =
                    btnLendStock.Enabled =
                    btnArticleForSale.Enabled = false;
                }
                else
                {
                    if (btnOversold.SelectedEx || btnArticleForSale.SelectedEx)
                    {
                        SetType(btnSpotStock);
                    }

                    btnOversold.Enabled =
                    btnArticleForSale.Enabled = false;

                    btnFinancing.Enabled =
                    btnBearish.Enabled =
                    btnLendStock.Enabled = true;
                }

                // Fixed-price orders allow only ROD, so it is selected before IOC and FOK are
                // disabled.
                SetCondition(btnROD);

                btnIOC.Enabled =
                btnFOK.Enabled = false;
            }
            else if (item.code.Equals(StringEnum.GetStringValue(StkOrdKind.OddStockAfterClose))) // 零股
            {
                // Odd-lot orders allow only spot and ROD, so every other type and condition is
                // forced off.
                SetType(btnSpotStock);

                btnOversold.Enabled =
                btnFinancing.Enabled =
                btnBearish.Enabled =
                btnLendStock.Enabled =
                btnArticleForSale.Enabled = false;

                SetCondition(btnROD);

                btnIOC.Enabled =
                btnFOK.Enabled = false;
            }
        }

        // NewOrder

        #region private bool NewOrder()
        private bool NewOrder()
        {
            // Returns true when nothing could be sent for a missing manager, account or kind, so
            // the caller still moves focus to the symbol box. Returns false only on a failed
            // check, where Verify has already focused the bad field.
            if (AxOrdMgmt == null)
                return true;

            TAxAccountItem account = comboAcno.SelectedItem as TAxAccountItem;
            if (account == null)
                return true;

            TAxComboItem item = comboKind.SelectedItem as TAxComboItem;
            if (item == null)
                return true;

            if (!Verify(item.code))
                return false;

            SOrdReq ordReq = new SOrdReq();
            if (ordReq == null)
                return true;

            SOrdReqRec ordRecord = ordReq.NewReqRec();
            if (ordRecord == null)
                return true;

            ordReq.head.mpid = GetNameDLL(0);
            ordRecord.bhno = account.bhno;
            ordRecord.acno = account.acno;
            ordRecord.buys = btnBuy.SelectedEx
                                 ? StringEnum.GetStringValue(OrdBS.Buy)
                                 : StringEnum.GetStringValue(OrdBS.Sell);
            ordRecord.symb = textSymb.Text;
            // Sends the quantity in shares: 3 lots with TUnit 1000 gives "3000". Odd-lot input is
            // already in shares, so 50 gives "50".
            ordRecord.oqty = (axQty.GetQty() *
                               (item.code.Equals(StringEnum.GetStringValue(StkOrdKind.OddStockAfterClose)) ? 1 : TUnit)).ToString();
            ordRecord.oknd = item.code;
            // The first selected type button in this chain decides the type code, and spot is used
            // when none matches.
            ordRecord.otyp = btnOversold.SelectedEx
                                 ? StringEnum.GetStringValue(StkOrdType.Lend)
                                 : btnFinancing.SelectedEx
                                       ? StringEnum.GetStringValue(StkOrdType.Financing)
                                       : btnBearish.SelectedEx
                                             ? StringEnum.GetStringValue(StkOrdType.Bearish)
                                             : btnLendStock.SelectedEx
                                                ? StringEnum.GetStringValue(StkOrdType.Supply)
                                                : btnArticleForSale.SelectedEx
                                                    ? StringEnum.GetStringValue(StkOrdType.SellBail)
                                                    : StringEnum.GetStringValue(StkOrdType.Spot);
            // IOC and FOK are checked first, and any other state is sent as ROD.
            ordRecord.cond = btnIOC.SelectedEx
                                 ? StringEnum.GetStringValue(OrdCond.IOC)
                                 : btnFOK.SelectedEx
                                       ? StringEnum.GetStringValue(OrdCond.FOK)
                                       : StringEnum.GetStringValue(OrdCond.ROD);
            ordRecord.unit = TUnit; //交易單位
            ordRecord.ext_msg = ExtMessage(); //擴充訊息

            // Fixed-price orders get neither a price flag nor a price. Otherwise a special flag
            // from the price control is sent as prcf, and a plain price goes into oprc.
            if (!item.code.Equals(StringEnum.GetStringValue(StkOrdKind.FullStockAfterClose)))
            {
                decimal price;
                TPriceFlag pFlag = axPrice.GetPrice(out price);
                if (pFlag == TPriceFlag.MarketPrice)
                {
                    ordRecord.prcf = StringEnum.GetStringValue(OrdPrcf.MarketPrice);
                }
                else if (pFlag == TPriceFlag.UpLimit)
                {
                    ordRecord.prcf = StringEnum.GetStringValue(OrdPrcf.UpLimit);
                }
                else if (pFlag == TPriceFlag.DnLimit)
                {
                    ordRecord.prcf = StringEnum.GetStringValue(OrdPrcf.DownLimit);
                }
                else if (pFlag == TPriceFlag.Indra)
                {
                    ordRecord.prcf = StringEnum.GetStringValue(OrdPrcf.Indra);
                }
                else
                {
                    ordRecord.oprc = price.ToString();
                }
            }

            // Uses the user split only while the split button is visible. Zero means no user
            // split.
            ordRecord.split_qty = SelfSplitQty();

            AxOrdMgmt.StockSendOrder(ordReq, GetMainScreen().AxisMainWindow, 50, true);

            // The saved ORDER_CLEAR setting controls what is reset after sending: "1" clears
            // symbol, name, price and quantity, "0" clears the price, "2" clears the quantity, and
            // any other value keeps everything.
            string after = Pop("ORDER_CLEAR");
            if (after.Equals("1"))
            {
                textSymb.Text = "";
                labSymbName.Text = "";
                axPrice.SetPrice(0, "");
                axQty.SetQty("");
            }
            else if (after.Equals("0"))
            {
                axPrice.SetPrice(0, "");
            }
            else if (after.Equals("2"))
            {
                axQty.SetQty("");
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Joins the two extra messages from the last reply, cell 3 first, with CRLF between them.
        /// If only one is non-blank it is returned alone, and if both are blank the result is
        /// empty.
        /// </summary>
        private string ExtMessage()
        {
            string one = tbMsg.Rows[0].Cells[3].Value as string;
            string two = tbMsg.Rows[0].Cells[2].Value as string;
            if (!string.IsNullOrWhiteSpace(one) && !string.IsNullOrWhiteSpace(two))
            {
                return string.Format("{0}\r\n{1}", one, two);
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(one))
                {
                    return string.Format("{0}", one);
                }
                else if (!string.IsNullOrWhiteSpace(two))
                {
                    return string.Format("{0}", two);
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        // Verify

        private bool Verify(string oknd)
        {
            // Checks run in order and stop at the first failure: symbol present, symbol known to
            // the TWSE code table (skipped without AxisCode), quantity, then price. Each failure
            // shows a message box and focuses the field.
            if (string.IsNullOrWhiteSpace(textSymb.Text))
            {
                MessageBox.Show(GetMainScreen().AxisMainWindow, "請輸入商品代碼", "證券下單",
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                textSymb.Focus();
                return false;
            }
            else if (AxisCode != null && AxisCode.CommNrmCode(textSymb.Text, SymbMarket.TWSE) == null)
            {
                MessageBox.Show(GetMainScreen().AxisMainWindow,
                                "查無商品\"" + textSymb.Text + "\"，請重新輸入商品代碼", "證券下單",
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                textSymb.Focus();
                return false;
            }
            else if (!VerifyQty(TUnit, oknd))
                return false;
            else if (!oknd.Equals(StringEnum.GetStringValue(StkOrdKind.FullStockAfterClose)))
            {
                decimal price;
                TPriceFlag pFlag = axPrice.GetPrice(out price);
                // Only a plain or dealt price is checked for being positive. Flag prices such as
                // market or limit carry their own meaning.
                if (pFlag == TPriceFlag.Deal || pFlag == TPriceFlag.Indefinite)
                {
                    if (price <= 0)
                    {
                        MessageBox.Show(GetMainScreen().AxisMainWindow, "請輸入委託價格", "證券下單",
                                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        axPrice.SetPriceFocus();
                        return false;
                    }
                }
            }
            return true;
        }

        // Verify Quantity

        private bool VerifyQty(int unit, string oknd)
        {
            // Odd-lot quantities are shares and must be 1-999, so 1000 is rejected.
            decimal qty = axQty.GetQty();
            if (oknd.Equals(StringEnum.GetStringValue(StkOrdKind.OddStockAfterClose)))
            {
                if (qty <= 0 || qty > 999)
                {
                    MessageBox.Show(GetMainScreen().AxisMainWindow,
                                    "委託股數不合法，請輸入1-999股之間", "證券下單",
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    axQty.SetQtyFocus();
                    return false;
                }
            }
            else
            {
                // Lot quantities are checked in shares. With a split, only one split slice must
                // fit the 499-lot cap. For example, 600 lots at unit 1000 is 600000 shares; with a
                // split of 100 the slice is 100000 and passes, and without a split 600000 > 499000
                // fails.
                qty = qty * unit;

                // A user split takes priority. The system split from Pop is used only when the
                // user split is zero or less.
                decimal split = SelfSplitQty();
                if (split <= 0)
                    split = SysSplitQty();

                // The error names the split when the slice was checked rather than the whole
                // order.
                string str = "委託";
                if (split > 0 && qty > split * unit)
                {
                    str = "拆單";
                    qty = split * unit;
                }

                if (qty <= 0 || qty > 499 * unit)
                {
                    MessageBox.Show(GetMainScreen().AxisMainWindow,
                                    string.Format("{0}張數不合法，請輸入1-499張之間", str), "證券下單",
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    axQty.SetQtyFocus();
                    return false;
                }
            }

            return true;
        }

        // Self Split

        private int SelfSplitQty()
        {
            // Hidden split button means splitting is off for this screen, whatever SplitQty was
            // loaded.
            if (btnSplit.Visible)
                return SplitQty;

            return 0;
        }

        private int SysSplitQty()
        {
            try
            {
                // A missing or non-numeric SPLITODER setting counts as no system split.
                return Convert.ToInt32(Pop("SPLITODER"));
            }
            catch
            {
                return 0;
            }
        }

        // Order Trigger

        #region private string OrderTrigger(string message)
        private string OrderTrigger(string message)
        {
            // The message is newline-separated "KEY\tvalue" lines, applied in order. Returns null
            // to refuse an empty message or a LEGS value other than "50", and the OK token
            // otherwise.
            if (string.IsNullOrEmpty(message))
                return null;

            bool chgSymb = false;
            string[] splitData = message.Split('\n');
            for (int i = 0; i < splitData.Count(); i++)
            {
                string str = splitData[i];
                string oknd = TAxUtility.Parser(ref str, '\t').ToUpper();
                if (oknd.IndexOf("LEGS") >= 0)
                {
                    // A LEGS line with any other value aborts the rest, but lines already applied
                    // stay applied.
                    if (!str.Equals("50"))
                        return null;
                }
                else if (oknd.Equals("OCOD"))
                {
                    // Records whether the symbol really changes, then writes it with the xTrigger
                    // tag so ChangeSymbol does not trigger it back out. The tag is cleared right
                    // after because TextChanged runs during the assignment.
                    chgSymb = !str.Equals(textSymb.Text);
                    textSymb.Tag = "xTrigger";
                    textSymb.Text = str;
                    textSymb.Tag = null;
                }
                else if (oknd.Equals("OKND"))
                {
                    foreach (TAxComboItem item in comboKind.Items)
                    {
                        if (item.code.Equals(str))
                        {
                            // Selecting a kind fires SelectedIndexChanged, which re-runs SetKind
                            // and CalculateCost. Unknown codes leave the kind as is.
                            comboKind.SelectedItem = item;
                            break;
                        }
                    }
                }
                else if (oknd.Equals("BSCD"))
                {
                    // Any value other than "B" is treated as a sell.
                    if (str.Equals("B"))
                        SetBuy();
                    else
                        SetSell();
                }
                else if (oknd.Equals("OTYP"))
                {
                    // "1" selects financing, "2" bearish, and anything else spot.
                    if (str.Equals("1")) // 融資
                        SetType(btnFinancing);
                    else if (str.Equals("2"))
                        SetType(btnBearish);
                    else
                        SetType(btnSpotStock);
                }
                else if (oknd.Equals("COND"))
                {
                    // "I" selects IOC, "F" FOK, and anything else ROD.
                    if (str.Equals("I")) // IOC
                        SetCondition(btnIOC);
                    else if (str.Equals("F"))
                        SetCondition(btnFOK);
                    else
                        SetCondition(btnROD);
                }
                else if (oknd.Equals("OPRC"))
                {
                    // After a symbol change the price is stashed in axPrice.Tag and applied by
                    // axPrice_onAfterTxReceive, which also clears it. For an unchanged symbol it
                    // is applied at once. This depends on OCOD arriving before OPRC.
                    if (chgSymb)
                    {
                        axPrice.Tag = str;
                    }
                    else
                    {
                        ChangePrice(str);
                    }
                }
                else if (oknd.Equals("OQTY"))
                {
                    axQty.SetQty(str);
                }
                else if (oknd.Equals("ACCN")) // 帳號
                {
                    // Account lines select the matching account code, or leave the selection alone
                    // if none matches.
                    ChangeAccount(str);
                }
            }
            return "TX.ORDER.TRIGGER.OK";
        }
        #endregion

        // Change Price

        private void ChangePrice(string value)
        {
            // Maps codes S0-S5 to the price control's flag prices. Text containing the up-limit,
            // down-limit or market words maps the same way, and any other value is set as a
            // literal price.
            if (value.Equals("S0")) // 平盤
            {
                axPrice.SetPrice(TPriceFlag.Flat, "");
            }
            else if (value.Equals("S1")) // 昨收
            {
                axPrice.SetPrice(TPriceFlag.Yesterday, "");
            }
            else if (value.Equals("S2")) // 訂價/成交價
            {
                axPrice.SetPrice(TPriceFlag.Deal, "");
            }
            else if (value.Equals("S3") || value.IndexOf("漲停") >= 0) // 漲停
            {
                axPrice.SetPrice(TPriceFlag.UpLimit, "");
            }
            else if (value.Equals("S4") || value.IndexOf("跌停") >= 0) // 跌停
            {
                axPrice.SetPrice(TPriceFlag.DnLimit, "");
            }
            else if (value.Equals("S5"))
            {
                axPrice.SetPrice(TPriceFlag.Indra, "");
            }
            else if (value.IndexOf("市價") >= 0) // 市價
            {
                axPrice.SetPrice(TPriceFlag.MarketPrice, "");
            }
            else
            {
                axPrice.SetPrice(TPriceFlag.Indefinite, value);
            }
        }

        // Change Account

        private void ChangeAccount(string acno)
        {
            // Matches on the item code. The first match wins and the method returns right away.
            foreach (TAxAccountItem aItem in comboAcno.Items)
            {
                if (aItem.code.Equals(acno))
                {
                    comboAcno.SelectedItem = aItem;
                    return;
                }
            }
        }

        // Calculate Cost

        private void CalculateCost()
        {
            // Only runs for a symbol that resolves to a name, so clearing or mistyping the symbol
            // leaves cell 1 untouched.
            byte m;
            if (AxisCode == null || string.IsNullOrEmpty(GetCodeName(textSymb.Text, out m)))
                return;

            TPriceFlag flag = axPrice.GetPrice(out decimal price);
            int qty = 1000;
            double cmsrate = 1;

            // An estimate is shown only for financing buys, bearish sells and spot buys.
            bool isCredit = false;
            string str = "";

            if ((btnFinancing.SelectedEx && btnBuy.SelectedEx) || (btnBearish.SelectedEx && btnSell.SelectedEx)
                   || (btnSpotStock.SelectedEx && btnBuy.SelectedEx))
            {
                isCredit = true;
            }

            if (isCredit)
            {
                // For flag prices the estimate uses a concrete price: the up-limit price for
                // market and up-limit orders, the down-limit price for down-limit orders, or the
                // Indra price when the limit price reads 0.
                if (flag == TPriceFlag.MarketPrice || flag == TPriceFlag.UpLimit)
                {
                    decimal upPrice = axPrice.GetPrice(TPriceFlag.UpLimit);
                    decimal opPrice = axPrice.GetPrice(TPriceFlag.Indra);
                    price = (upPrice != 0) ? upPrice : opPrice;
                }
                else if (flag == TPriceFlag.DnLimit)
                {
                    decimal dnPrice = axPrice.GetPrice(TPriceFlag.DnLimit);
                    decimal opPrice = axPrice.GetPrice(TPriceFlag.Indra);
                    price = (dnPrice != 0) ? dnPrice : opPrice;
                }
                else if (flag == TPriceFlag.Indra)
                {
                    price = axPrice.GetPrice(TPriceFlag.Indra);
                }

                // The kind is detected from the combo item's display text: fixed-price uses the
                // dealt price, odd-lot counts single shares, and other kinds use TUnit shares per
                // lot.
                if (comboKind.SelectedItem.ToString().Contains("定價"))
                {
                    price = axPrice.GetPrice(TPriceFlag.Deal);
                }
                else if (comboKind.SelectedItem.ToString().Contains("零股"))
                {
                    qty = 1;
                }
                else
                {
                    qty = TUnit;
                }

                // Financing and bearish estimates scale by a rate parsed from reply cell 0. A rate
                // of 0, meaning the text had no "(...%)" part, turns the estimate off.
                if (tbMsg.Rows[0].Cells[0].Value is string creditmsg && !string.IsNullOrEmpty(creditmsg))
                {
                    if ((btnFinancing.SelectedEx && btnBuy.SelectedEx) || (btnBearish.SelectedEx && btnSell.SelectedEx))
                    {
                        if (btnFinancing.SelectedEx)
                        {
                            cmsrate = GetCreditValue(creditmsg, 0);
                        }
                        else if (btnBearish.SelectedEx)
                        {
                            cmsrate = GetCreditValue(creditmsg, 1);
                        }

                        if (cmsrate == 0)
                        {
                            isCredit = false;
                        }
                    }
                }

                // Rounded up to whole units. For example, 2 lots × price 50 × 1000 × rate 0.4 =
                // 40000, shown with thousands separators as 40,000.
                var cost = (decimal)Convert.ToInt64(Math.Ceiling(axQty.GetQty() * price * qty * Convert.ToDecimal(cmsrate)));

                str = string.Format("預估成本：{0}", cost.ToString("#,#.##########"));
            }

            // Cell 1 starts with the reply's cost text. Any earlier estimate begins one character,
            // the comma, before the marker, and cLen cuts there, so "abc,<marker>..." becomes
            // "abc" before the new estimate is appended.
            string cMessage = (tbMsg.Rows[0].Cells[1].Value as string) ?? string.Empty;
            int cLen = cMessage.Contains("預估成本") ? cMessage.IndexOf("預估成本") - 1 : cMessage.Length;
            // No estimate is shown when it is off or when the price equals either of the two fixed
            // values tested.
            if (!isCredit || price == 9999.95m || price == 0.01m)
            {
                cMessage = string.Format("{0}", cMessage.Substring(0, cLen));
            }
            else if (cMessage.Contains("預估成本"))
            {
                cMessage = string.Format("{0},{1}", cMessage.Substring(0, cLen), str);
            }
            else
            {
                cMessage = string.Format("{0},{1}", cMessage, str);
            }

            tbMsg.DataUpdate(0, 1, cMessage, false);
        }

        /// <summary>
        /// Reads the part of creditmsg at index type (0 for financing, 1 for bearish) and takes the
        /// number between "(" and "%". For example, "x(60%),y(90%)" gives 0.4 for type 0 and 0.9
        /// for type 1. Returns 0 when either delimiter is missing.
        /// </summary>
        public double GetCreditValue(string creditmsg, int type)
        {
            double cmsfee;
            string[] msgSplit= creditmsg.Split(',');
            string msgVal = msgSplit[type];
            int test = msgVal.IndexOf('(') + 1;
            int final = msgVal.IndexOf('%');
            if (test > 0 && final > 0)
            {
                cmsfee = Convert.ToDouble(msgVal.Substring(test, final - test)) / 100;
            }
            else
            {
                return 0;
            }

            if(type==0)//融資
            {
                // Financing turns the parsed percentage into its complement before returning it as
                // the multiplier.
                cmsfee = 1-cmsfee;
            }

            return cmsfee;
        }

        // onInitialize

        #region public override void onInitialize()
        public override void onInitialize()
        {
            base.onInitialize();

            // Options are parsed before InitializeComponentEx because that method reads the
            // FixMarket flag.
            ParseOptionParams();
            InitializeComponentEx();

            btnLock.Image = TAxUtility.StreamTSImage(GetHome, "KEY.PNG");
            btnSel.Image = TAxUtility.StreamTSImage(GetHome, "SELSYMB.PNG");

            // Split support is turned on only by the "Y" setting. This visibility also gates
            // SelfSplitQty and saving SplitQty.
            btnSplit.Visible = Pop("SplitOrder").Equals("Y");

            tbMsg.AutoFit();
        }
        #endregion

        // onFire

        #region public override void onFire()
        public override void onFire()
        {
            base.onFire();

            // With no tab mode given, the box joins the tab sequence right away and takes focus.
            // In either tab mode, the notices handled by onMiscNotice do this later.
            if (!DMode.HasFlag(DspMode.MixTabSequence) && !DMode.HasFlag(DspMode.MonopolizeTabSequence))
            {
                NewTabSequentialMember();

                textSymb.Focus();
            }

            // The side is set before the kind. SetBuy and SetSell then skip the button rules
            // because no kind is selected yet, and selecting index 0 applies the rules once both
            // are known.
            if (Pop("ORDER_BSTYPE").Equals("1"))
            {
                SetBuy();
            }
            else
            {
                SetSell();
            }

            // On a fresh control this changes the index from -1 and fires SelectedIndexChanged,
            // running SetKind and CalculateCost.
            comboKind.SelectedIndex = 0;

            // The saved default type uses the same codes as OTYP in OrderTrigger.
            string str = Pop("ORDER_STYPE");
            if (str.Equals("1")) // 融資
                SetType(btnFinancing);
            else if (str.Equals("2"))
                SetType(btnBearish);
            else
                SetType(btnSpotStock);

            SetCondition(btnROD);
        }
        #endregion

        /// <summary>
        /// Builds the request only when symbol, account and kind are all present, and returns false
        /// otherwise. The fixed-width fields are kind (1), symbol (12), branch (4), a dash and
        /// account (7).
        /// </summary>
        protected override bool MakeTxReqs(ref string TxReqs)
        {
            TAxAccountItem account = comboAcno.SelectedItem as TAxAccountItem;
            if (string.IsNullOrEmpty(textSymb.Text) || account == null ||
                comboKind.SelectedItem as TAxComboItem == null)
                return false;

            // Old reply text is cleared before the new request so no earlier symbol's messages
            // stay on screen.
            tbMsg.ClearCell(0, 0);
            tbMsg.ClearCell(0, 1);
            tbMsg.ClearCell(0, 2);
            tbMsg.ClearCell(0, 3);

            TxReqs = string.Format("vahoclif{0}{1}{2}-{3}",
                 TAxUtility.ToTxString((comboKind.SelectedItem as TAxComboItem).code, 1, Encoding.Default),
                 TAxUtility.ToTxString(textSymb.Text, 12, Encoding.Default),
                 TAxUtility.ToTxString(account.bhno, 4, Encoding.Default),
                 TAxUtility.ToTxString(account.acno, 7, Encoding.Default));

            return true;
        }

        public override void onDllOub(byte Key, AxData Data)
        {
            base.onDllOub(Key, Data);
            // Only replies with this form's TxKey are parsed, and other keys are passed only to
            // the base class.
            if (Key == TxKey)
                OubUpdate(Data.ptr, Data.len);
        }

        // <- Xml Loading

        protected override void LoadMiscSettings(System.Xml.XmlDocument xmlDoc, string nodeParent, Control obj)
        {
            base.LoadMiscSettings(xmlDoc, nodeParent, obj);
            // Only the form's own node is read, at "Setting/<parent>/<form name>". A missing or
            // non-integer SplitQty attribute leaves the current value.
            if (xmlDoc == null || string.IsNullOrEmpty(nodeParent) || obj != this)
                return;

            string nodePath = string.Format("Setting/{0}/{1}", nodeParent, obj.Name);
            System.Xml.XmlNode root = TAxUtility.TrySelectXmlNode(xmlDoc, xmlDoc, nodePath, false);
            string str;
            if (root != null && TAxUtility.TryGetXmlNodeAttr(root, "SplitQty", out str))
            {
                try
                {
                    SplitQty = Convert.ToInt32(str);
                }
                catch { }
            }
        }

        // -> Xml Saving

        protected override void SaveMiscSettings(System.Xml.XmlDocument xmlDoc, System.Xml.XmlNode nodeParent, Control obj)
        {
            base.SaveMiscSettings(xmlDoc, nodeParent, obj);
            if (obj != this || xmlDoc == null || nodeParent == null)
                return;

            // SplitQty is written only while splitting is enabled, matching what LoadMiscSettings
            // reads back.
            if (btnSplit.Visible)
            {
                System.Xml.XmlNode nodeEx = TAxUtility.TrySelectXmlNode(xmlDoc, nodeParent, obj.Name, true);
                if (nodeEx != null)
                    TAxUtility.TrySetXmlNodeAttr(xmlDoc, nodeEx, "SplitQty", SplitQty.ToString());
            }
        }

        #region public override object onMiscNotice(string id, object message)
        public override object onMiscNotice(string id, object message)
        {
            // TX.ORDER.TRIGGER returns OrderTrigger's result to the sender. The other notices
            // adjust tab membership and return null.
            if (id.Equals("TX.ORDER.TRIGGER"))
                return OrderTrigger(message as string);
            else if (id.Equals("SET.KEYBOARD.TAB.SEQUENCE.MEMBER"))
                SetKeyboardTabSeqMember(message as string);
            else if (id.Equals("HORIZONTAL.ORDERBOX.DYNAMIC.LOADED"))
            {
                // The dynamic-load notice behaves like a FocusFrameAdd command, so it only adds
                // tab members in monopoly mode, then focuses the symbol box.
                SetKeyboardTabSeqMember("FocusFrameAdd");

                textSymb.Focus();
            }
            return null;
        }
        #endregion

        #region public override void onTxDispose()
        public override void onTxDispose()
        {
            base.onTxDispose();
            // Gives up the main screen's tab slots when the form goes away.
            RemoveTabSequentialMember();
        }
        #endregion

        public override bool MouseHitCustomizeFocus() { return true; }

        #region BuySell
        private void btnBuy_Click(object sender, EventArgs e)
        {
            SetBuy();
        }

        private void btnSell_Click(object sender, EventArgs e)
        {
            SetSell();
        }
        #endregion

        #region Future/Option/Emerging
        private void btnFut_Click(object sender, EventArgs e)
        {
            // Asks the hosting screens to switch this order box to futures. The options and
            // emerging buttons send "O" and "E".
            TxMessageBroadcast("HORIZONTAL.ORDERBOX.CHANGE.MARKET", "F");
        }

        private void btnOpt_Click(object sender, EventArgs e)
        {
            TxMessageBroadcast("HORIZONTAL.ORDERBOX.CHANGE.MARKET", "O");
        }

        private void btnEmg_Click(object sender, EventArgs e)
        {
            TxMessageBroadcast("HORIZONTAL.ORDERBOX.CHANGE.MARKET", "E");
        }
        #endregion

        private void textSymb_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks spaces from being typed into the symbol box.
            if (e.KeyChar == (char)32)
                e.Handled = true;
        }

        private void textSymb_TextChanged(object sender, EventArgs e)
        {
            // Every edit, including programmatic ones from OrderTrigger, btnSel_Click and
            // clearing, runs ChangeSymbol. An empty or unknown symbol stops before sending.
            ChangeSymbol();
        }

        private void btnSel_Click(object sender, EventArgs e)
        {
            if (AxisCode != null)
            {
                // Opens the code picker at the button's screen position for the actual sync
                // market. The first tab-separated field of the result becomes the symbol, which
                // fires ChangeSymbol.
                string data = AxisCode.GetCodeByDlg(PointToScreen(new Point(btnSel.Left, btnSel.Top)),
                                                    SyncMarketActually(), CodeDataKind.Flat, GetMainScreen().AxisMainWindow);
                if (!string.IsNullOrEmpty(data))
                {
                    textSymb.Text = TAxUtility.Parser(ref data, '\t');

                    textSymb.Focus();
                }
            }
        }

        private void comboKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetKind();
            CalculateCost();
        }

        private void btnOrder_Click(object sender, EventArgs e)
        {
            // Focus returns to the symbol box after a send or a skipped send, but not after a
            // failed check, which keeps focus on the bad field.
            if (NewOrder())
                textSymb.Focus();
        }

        private void btnType_Click(object sender, EventArgs e)
        {
            // Recomputes the cost even when SetType ignored the click, which is harmless.
            SetType(sender as TAxButton);
            CalculateCost();
        }

        private void btnCondition_Click(object sender, EventArgs e)
        {
            SetCondition(sender as TAxButton);
        }

        private void btnCrDb_Click(object sender, EventArgs e)
        {
            byte m;
            // Opens the related view only for a resolvable symbol, passing it in the same sync
            // form ChangeSymbol uses.
            if (!string.IsNullOrEmpty(GetCodeName(textSymb.Text, out m)))
            {
                string message = string.Format("/t/s/p0/d{0}\t{1}\n", TAxUtility.MarketToSyncId(SymbMarket.TWSE), textSymb.Text);

                CreateView(userWHtype.Screen, "TS056700", message);
            }
        }

        #region 清除(btnClear_Click)
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clearing the symbol text fires ChangeSymbol, which stops early because the empty
            // symbol has no name.
            textSymb.Text = string.Empty;
            labSymbName.Text = string.Empty;
            axQty.SetQty("");
            axPrice.SetPrice(0, "");
            tbMsg.ClearCell(0, 0);
            tbMsg.ClearCell(0, 1);
            tbMsg.ClearCell(0, 2);
            tbMsg.ClearCell(0, 3);

            textSymb.Focus();
        }
        #endregion

        private void btnSplit_Click(object sender, EventArgs e)
        {
            // Seeds the dialog with the current split. On OK, a cleared split option stores 0,
            // which turns user splitting off. The dialog is disposed either way.
            SplitSetting setting = new SplitSetting(SplitQty);
            if (setting.ShowDialog(this.GetMainScreen().AxisMainWindow) == DialogResult.OK)
            {
                SplitQty = (setting.IsSplit ? Convert.ToInt32(setting.SplitQty) : 0);
            }
            setting.Dispose();
        }

        private void textSymb_Enter(object sender, EventArgs e)
        {
            textSymb.SelectAll();
        }

        private void textSymb_Click(object sender, EventArgs e)
        {
            textSymb.SelectAll();
        }

        private void btnKOrder_Click(object sender, EventArgs e)
        {
            TxMessageBroadcast("HORIZONTAL.ORDERBOX.CHANGE.ORDER.MODE", "WelreToOrder");
        }

        #region 變更下單密碼
        private void btnLock_Click(object sender, EventArgs e)
        {
            // Opens the order-password view for the selected account code, and does nothing with
            // no account selected.
            TAxAccountItem account = comboAcno.SelectedItem as TAxAccountItem;
            if(account != null)
            {
                CreateView(userWHtype.Screen, "TS080941", string.Format("/t/s/p5/dOrderACCN\t{0}\n", account.code));
            }
        }
        #endregion

        #region 執行委託回報後(axPrice_onAfterTxReceive)
        private bool axPrice_onAfterTxReceive()
        {
            // Applies a price stashed by OrderTrigger after a symbol change, then always clears
            // the tag so it is used only once.
            if (axPrice.Tag is string str && !string.IsNullOrEmpty(str))
            {
                ChangePrice(str);
            }
            axPrice.Tag = null;
            return true;
        }
        #endregion

        private void axQty_onAmountChanged()
        {
            // Quantity and price edits both refresh the cost estimate.
            CalculateCost();
        }

        private void axPrice_onPriceChanged()
        {
            CalculateCost();
        }
    }
}
