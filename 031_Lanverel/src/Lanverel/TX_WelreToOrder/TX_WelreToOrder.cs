using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Linq;
using System.Windows.Forms;
using TorneNex;
using QuaraNo;
using RalvoTia;

namespace TX_WelreToOrder
{
    public class TX_WelreToOrder : TAxForm
    {
        private TAxButton btnClear;
        private TAxButton btnSetUp;
        private TAxButton btnNOrder;
        private TAxComboBox comboAcc;
        private TAxComboBox comboOtyp;
        private TAxComboBox comboOknd;
        private TAxComboBox comboCond;
        private TAxButton btnBuy;
        private TAxButton btnSell;
        private TAxButton btnSel;
        private TAxButton btnLockAcno;
        private TAxButton btnSetOPwd;
        private TAxComboBox comboSymb;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shares per trading unit; whole-lot quantities are multiplied by it when records are
        /// built and costs computed. OubUpdateCrDb overwrites it from the unit field of each credit
        /// reply, falling back to 1000 when that field is not an integer.
        /// </summary>
        private int TUnit = 1000;
        private Image ImgLock;
        private Image ImgUnlock;
        /// <summary>
        /// Transaction keys requested in onInitialize; onDllOub compares incoming keys against them
        /// to tell the credit reply (KeyCrDb) from the day-trade check reply (KeyCrDb2).
        /// </summary>
        private byte KeyCrDb = 0;
        private byte KeyCrDb2 = 0;
        private TAxTable tbCost;
        private Label labAcc;
        private Label labSymb;
        private Label labOtyp;
        private Label labPrc;
        private Label labQty;
        private Label labOknd;
        private Label labCond;
        /// <summary>
        /// Base index for this box's slots in the main screen's tab sequence; entry i of
        /// TSeqControls is registered at TSeqNo1 + i.
        /// </summary>
        private int TSeqNo1;
        /// <summary>
        /// Controls in tab order as built by ChangeTabSequentialMember; the add, remove and reset
        /// helpers all index into it, so it must match what was registered.
        /// </summary>
        private List<Control> TSeqControls = new List<Control>();
        /// <summary>
        /// Main screen, looked up lazily by the tab sequence helpers and cached once a lookup
        /// returns non-null.
        /// </summary>
        private TAxScreen PaPa = null;

        private Label labSymbName;
        private TAxTable tbQuot;
        private TAxTable tbMsg;
        private NumericUpDown udQty;
        private TAxPrice axPrc;
        private System.Windows.Forms.Timer timerFocus;
        private Label labUBaseX;
        /// <summary>
        /// Session-kind items per market, filled once in PrepareResource and copied into comboOknd
        /// by ChangeOrderKind(SymbMarket).
        /// </summary>
        private Dictionary<SymbMarket, List<TAxComboItem>> OKnd = new Dictionary<SymbMarket, List<TAxComboItem>>();
        /// <summary>
        /// Price shortcut map from an upper-cased key character code to a price action name,
        /// rebuilt by ChangeQuotationFlag and read by KeyPressFlagPrice.
        /// </summary>
        private Dictionary<int, string> FPrc = new Dictionary<int, string>();
        /// <summary>
        /// Hot key map from key code to action name, rebuilt by ChangeHotKeys and read by
        /// KeyboardNotice, MainframeInquireHotKey and onMiscNotice.
        /// </summary>
        private Dictionary<int, string> HKey = new Dictionary<int, string>();
        private Font Verdana12B = null;
        private TAxButton btnStk;
        private TAxButton btnOdd;
        private TAxButton btnEmg;
        private Label labGroup;
        private CheckBox checkRatio;
        private CheckBox checkTimes;
        private TAxButton btnGroup;
        private TAxComboBox comboAccGroup;
        private System.Windows.Forms.Timer timerTabSeq;
        /// <summary>
        /// Section name passed to every KODoc settings lookup in this box.
        /// </summary>
        public readonly string KODPassport = "KIOrd";
        public TAxXmlDoc KODoc;

        public TX_WelreToOrder()
        {
            InitializeComponent();
            // Hooked after InitializeComponent so every quantity edit is clamped to the control's
            // range and the estimated cost is recalculated.
            udQty.TextChanged += udQty_TextChanged;
        }

        /// <summary>
        /// Rebuilds TSeqControls from the OTabSeq setting, a '|' list of 'key;enabled;label'
        /// entries in tab order. With build set, the old slots are removed from the main screen
        /// first and timerTabSeq registers the new ones later; onFire passes false, so nothing is
        /// removed and no timer starts.
        /// </summary>
        public void ChangeTabSequentialMember(bool build = true)
        {
            if (build)
            {
                // Removal walks the old TSeqControls count, so it has to run before the list is
                // cleared below.
                RemoveTabSequentialMember();
            }
            string def = "symb;True;商品代碼|otyp;True;交易別|oqty;True;張數|oprc;True;價格|acno;False;帳號|oknd;False;盤別|cond;False;條件";
            string[] scheme = KODoc.GetValue(KODPassport, "Order", "OTabSeq", def).Split('|');
            TSeqControls.Clear();
            for (int i = 0; i < scheme.Count<string>(); i++)
            {
                if (!string.IsNullOrEmpty(scheme[i]))
                {
                    string[] tok = scheme[i].Split(';');
                    // Entries with fewer than three fields, or whose second field is not true in
                    // any case, are skipped; for example the default 'acno;False;...' leaves the
                    // account boxes out of the tab order.
                    if (tok != null && tok.Count() >= 3 && tok[1].ToLower().Equals("true"))
                    {
                        if (tok[0].Equals("symb"))
                        {
                            TSeqControls.Add(comboSymb);
                        }
                        else if (tok[0].Equals("otyp"))
                        {
                            TSeqControls.Add(comboOtyp);
                        }
                        else if (tok[0].Equals("oqty"))
                        {
                            TSeqControls.Add(udQty);
                        }
                        else if (tok[0].Equals("oprc"))
                        {
                            TSeqControls.Add(axPrc);
                        }
                        else if (tok[0].Equals("acno"))
                        {
                            // Both account combos take consecutive slots because ChangeAccountBox
                            // shows only one of them at a time.
                            TSeqControls.Add(comboAcc);
                            TSeqControls.Add(comboAccGroup);
                        }
                        else if (tok[0].Equals("oknd"))
                        {
                            TSeqControls.Add(comboOknd);
                        }
                        else if (tok[0].Equals("cond"))
                        {
                            TSeqControls.Add(comboCond);
                        }
                    }
                }
            }
            if (build)
            {
                // Registration waits for the timer tick, so it runs after the current handler has
                // returned.
                timerTabSeq.Enabled = true;
            }
        }

        /// <summary>
        /// Handles the SET.KEYBOARD.TAB.SEQUENCE.MEMBER notice: FocusFrameAdd and Add schedule
        /// registration while remembering the focused combo, FocusFrameRemove unregisters at once,
        /// and any other string is ignored.
        /// </summary>
        private void SetKeyboardTabSeqMember(string command)
        {
            if (!string.IsNullOrEmpty(command))
            {
                if (command.Equals("FocusFrameAdd"))
                {
                    SetKeyboardTabSeqMember();
                }
                else if (command.Equals("FocusFrameRemove"))
                {
                    RemoveTabSequentialMember();
                }
                else if (command.Equals("Add"))
                {
                    SetKeyboardTabSeqMember();
                }
            }
        }

        /// <summary>
        /// Stores the control to refocus after registration in timerTabSeq.Tag. Without an argument
        /// it takes the first of the listed combos that has focus, or null, so the first tab member
        /// will get focus. It then starts the 500 ms timer.
        /// </summary>
        private void SetKeyboardTabSeqMember(Control focus = null)
        {
            if (focus != null)
            {
                timerTabSeq.Tag = focus;
            }
            else if (comboOknd.Focused)
            {
                timerTabSeq.Tag = comboOknd;
            }
            else if (comboOtyp.Focused)
            {
                timerTabSeq.Tag = comboOtyp;
            }
            else if (comboCond.Focused)
            {
                timerTabSeq.Tag = comboCond;
            }
            else if (comboAcc.Focused)
            {
                timerTabSeq.Tag = comboAcc;
            }
            else if (comboAccGroup.Focused)
            {
                timerTabSeq.Tag = comboAccGroup;
            }
            else
            {
                timerTabSeq.Tag = null;
            }
            timerTabSeq.Enabled = true;
        }

        /// <summary>
        /// Registers each TSeqControls entry at TSeqNo1 + i and then focuses the given control, or
        /// the first entry when none was given. Nothing happens when the main screen is unavailable
        /// or the list is empty.
        /// </summary>
        private void NewTabSequentialMember(Control focus)
        {
            if (PaPa == null)
            {
                PaPa = GetMainScreen();
            }
            if (PaPa != null && TSeqControls.Count > 0)
            {
                for (int i = 0; i < TSeqControls.Count; i++)
                {
                    PaPa.TabSeqOperate(TabMember.TSeqAdd, TSeqNo1 + i, TSeqControls[i]);
                }
                if (focus == null)
                {
                    TSeqControls[0].Focus();
                }
                else
                {
                    focus.Focus();
                }
            }
        }

        /// <summary>
        /// Unregisters as many slots as TSeqControls holds, starting at TSeqNo1; with no main
        /// screen it does nothing.
        /// </summary>
        private void RemoveTabSequentialMember()
        {
            if (PaPa == null)
            {
                PaPa = GetMainScreen();
            }
            if (PaPa != null)
            {
                for (int i = 0; i < TSeqControls.Count; i++)
                {
                    PaPa.TabSeqOperate(TabMember.TSeqRemove, TSeqNo1 + i, null);
                }
            }
        }

        /// <summary>
        /// Re-registers only the slot of the given control, used when a control becomes enabled or
        /// visible again; a control not in TSeqControls is ignored.
        /// </summary>
        private void ResetTabSequentialMember(Control target)
        {
            if (PaPa == null)
            {
                PaPa = GetMainScreen();
            }
            if (PaPa != null && TSeqControls.Count > 0)
            {
                for (int i = 0; i < TSeqControls.Count; i++)
                {
                    if (TSeqControls[i].Equals(target))
                    {
                        PaPa.TabSeqOperate(TabMember.TSeqChange, TSeqNo1 + i, TSeqControls[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Validates the form and sends an order for the given side. It returns true without
        /// sending when the order manager, the code service or a required combo selection is
        /// missing. It returns false after a check has shown its message and scheduled focus to the
        /// field concerned, leaving the inputs as they were.
        /// </summary>
        private bool NewOrder(OrdBS bs)
        {
            if (AxOrdMgmt == null || AxisCode == null)
            {
                return true;
            }
            //撿核帳號
            TAxAccountItem acc = null;
            GroupAccountSet gacc = null;
            // Either group box needs a group selection, otherwise a single account is required, so
            // past this point exactly one of acc and gacc is set.
            if (checkRatio.Checked || checkTimes.Checked)
            {
                if ((gacc = comboAccGroup.SelectedItem as GroupAccountSet) == null)
                {
                    return true;
                }
            }
            else if ((acc = comboAcc.SelectedItem as TAxAccountItem) == null)
            {
                return true;
            }
            //撿核交易別
            TAxComboItem otyp;
            if ((otyp = comboOtyp.SelectedItem as TAxComboItem) == null)
            {
                return true;
            }
            //撿核盤別
            TAxComboItem oknd;
            if ((oknd = comboOknd.SelectedItem as TAxComboItem) == null)
            {
                return true;
            }
            //撿核條件
            TAxComboItem cond;
            if ((cond = comboCond.SelectedItem as TAxComboItem) == null)
            {
                return true;
            }
            //檢核商品
            string log = string.Empty;//write to log file
            // Verify resolves the symbol and rejects a missing price; because it runs first, a bad
            // symbol is reported before any order type problem.
            NrmCode code = Verify(oknd.code);
            if (code == null)
            {
                return false;
            }
            //依下單方式不同，檢驗其他不一致的狀態
            if (!VerifyOrdType(bs, otyp.code, oknd.code))
            {
                return false;
            }
            //檢核商品及交易方式之設定
            if (!VerifyCommodity(bs, code, otyp.code, ref log))
            {
                return false;
            }
            
            // The group path splits the entered quantity across accounts; the normal path sends
            // udQty for one account.
            bool check = gacc != null ? NewOrderGroup(gacc, bs, code.Code, oknd.code, otyp.code, cond.code, log) : NewOrderNormal(acc, bs, code.Code, oknd.code, otyp.code, cond.code, log);
            if (check)
            {
                //下單後清除動作
                string clear = Pop("ORDER_CLEAR");
                if (clear.Equals("1"))
                {
                    Clear();
                }
                else if (clear.Equals("0"))
                {
                    axPrc.SetPrice(TPriceFlag.AutoDetect, "");
                }
                else if (clear.Equals("2"))
                {
                    udQty.Value = 1;
                }
                timerFocus.Tag = "Symbol";
                timerFocus.Enabled = true;
            }
            return check;
        }

        /// <summary>
        /// Builds one request with a record per group account. Quantities come from CollectRatioQty
        /// or CollectTimesQty. The amount and maximum-quantity checks ask once for all accounts,
        /// VerifyQty then zeroes invalid entries, and zero entries get no record.
        /// </summary>
        private bool NewOrderGroup(GroupAccountSet gacc, OrdBS bs, string commodity, string oknd, string otyp, string cond, string log)
        {
            List<decimal> qtylist = checkRatio.Checked ? CollectRatioQty(gacc) : CollectTimesQty(gacc);
            // A quantity list that doesn't match the group size returns true and sends nothing, in
            // the same way as a missing selection in NewOrder.
            if (qtylist == null || qtylist.Count != gacc.Collection.Count)
            {
                return true;
            }
            //檢核金額總量
            if (!VerifyAmount(gacc, qtylist, oknd))
            {
                return false;
            }
            //檢核委託數量，先判斷最大委託數
            if (!VerifyMaxQty(gacc, qtylist, oknd))
            {
                return false;
            }
            if (!VerifyQty(gacc, qtylist, oknd))
            {
                return false;
            }
            SOrdReq req = new SOrdReq();
            if (req != null)
            {
                TraceLog(string.Format("鍵盤[{0}][{1}]下單 商品[{2}]{3}", gacc.name, checkRatio.Checked ? "比例" : "倍數", commodity, log));
                string ext = ExtMessage();
                if (btnEmg.SelectedEx)
                {
                    req.txcode = "vohoaodr";//興櫃委託
                }
                req.head.mpid = GetNameDLL(0);
                for (int i = 0; i < qtylist.Count; i++)
                {
                    if (qtylist[i] > 0)
                    {
                        // Acno joins branch and account with '-'; Parser returns the part before
                        // the dash and leaves the rest in bhno_acno, so 'X-Y' gives bhno X and
                        // account Y.
                        string bhno_acno = gacc.Collection[i].Acno;
                        string bhno = TAxUtility.Parser(ref bhno_acno, '-');
                        NewOrderRec(req, bhno, bhno_acno, bs, commodity, qtylist[i], oknd, otyp, cond, ext);
                    }
                }
                // All records collected in the loop go out in a single StockSendOrder call.
                AxOrdMgmt.StockSendOrder(req, GetMainScreen().AxisMainWindow, 50, false);
            }
            return true;
        }

        /// <summary>
        /// Runs the amount, maximum-quantity and split checks on udQty, then sends one request
        /// holding one record. A null account returns true with nothing sent.
        /// </summary>
        private bool NewOrderNormal(TAxAccountItem acc, OrdBS bs, string commodity, string oknd, string otyp, string cond, string log)
        {
            if (acc != null)
            {
                //檢核金額總量
                string msg;
                if (!VerifyAmount(udQty.Value, oknd, out msg))
                {
                    return false;
                }
                //檢核委託數量
                if (!VerifyMaxQty(udQty.Value, oknd, out msg))
                {
                    return false;
                }
                if (!VerifyQty(udQty.Value, oknd, out msg))
                {
                    return false;
                }
                //執行委託下單
                SOrdReq req = new SOrdReq();
                if (req != null)
                {
                    TraceLog(string.Format("鍵盤下單 商品[{0}]{1}", commodity, log));
                    // In the emerging market the request's transaction code is replaced, and
                    // NewOrderRec also marks each record's market.
                    if (btnEmg.SelectedEx)
                    {
                        req.txcode = "vohoaodr";//興櫃委託
                    }
                    req.head.mpid = GetNameDLL(0);//reqMPPS = 0
                    NewOrderRec(req, acc.bhno, acc.acno, bs, commodity, udQty.Value, oknd, otyp, cond, ExtMessage());
                    AxOrdMgmt.StockSendOrder(req, GetMainScreen().AxisMainWindow, 50, false);
                }
            }
            return true;
        }

        /// <summary>
        /// Appends one record to req, converting the quantity to shares, mapping the price flag to
        /// prcf or to a literal price, and applying the split settings. It returns without adding
        /// anything if req or the new record is null.
        /// </summary>
        private void NewOrderRec(SOrdReq req, string bhno, string acno, OrdBS bs, string commodity, decimal qty, string oknd, string otyp, string cond, string ext)
        {
            decimal price = 0;
            if (req == null)
            {
                return;
            }
            SOrdReqRec ordreq = req.NewReqRec();
            if (ordreq == null)
            {
                return;
            }
            // CBFirst and Odd quantities are already shares and pass unchanged; other kinds are
            // lots, for example 5 lots with TUnit 1000 give oqty 5000.
            if (oknd.Equals(StkOrdKind.CBFirst.GetStringValue()) || oknd.Equals(StkOrdKind.Odd.GetStringValue()))
            {
                qty = qty * 1;//零股不需轉換張數，但發送TRF需轉換股數
            }
            else
            {
                qty = qty * TUnit;//股數小交易單位換算
            }
            if (btnEmg.SelectedEx)
            {
                ordreq.omkt = OrdMarket.Emerging.GetStringValue();
            }
            ordreq.bhno = bhno;
            ordreq.acno = acno;
            ordreq.buys = bs.GetStringValue();
            ordreq.symb = commodity;
            ordreq.oqty = qty.ToString();
            ordreq.oknd = oknd;
            ordreq.otyp = otyp;
            ordreq.cond = cond;
            ordreq.unit = TUnit;
            ordreq.ext_msg = ext;

            // BFirst records carry no price. Otherwise a market, limit or base flag sets prcf and
            // leaves oprc unset, and any other flag sends the numeric price.
            if (!oknd.Equals(StkOrdKind.BFirst.GetStringValue()))
            {
                TPriceFlag flag = axPrc.GetPrice(out price);
                if (flag == TPriceFlag.Market)
                {
                    ordreq.prcf = OrdPrcf.Market.GetStringValue();
                }
                else if (flag == TPriceFlag.UpLimit)
                {
                    ordreq.prcf = OrdPrcf.UpLimit.GetStringValue();
                }
                else if (flag == TPriceFlag.DnLimit)
                {
                    ordreq.prcf = OrdPrcf.DnLimit.GetStringValue();
                }
                else if (flag == TPriceFlag.Base)
                {
                    ordreq.prcf = OrdPrcf.BaseFlag.GetStringValue();
                }
                else
                {
                    ordreq.oprc = price.ToString();
                }
            }
            // With Split on, 'Radnom' mode sends a piece count (SplitRandom, default 1) and any
            // other mode sends a fixed quantity per piece (SplitQty, default 499). With Split off,
            // split_qty is set to -999.
            if (KODoc.GetValue(KODPassport, "Common", "Split", false))
            {
                string mode = KODoc.GetValue(KODPassport, "Common", "SplitMode", "FixQty");
                if (mode.Equals("Radnom"))
                {
                    ordreq.split_rec = KODoc.GetValue(KODPassport, "Common", "SplitRandom", 1);
                }
                else
                {
                    ordreq.split_qty = KODoc.GetValue(KODPassport, "Common", "SplitQty", 499);
                }
            }
            else
            {
                ordreq.split_qty = -999;//不分筆
            }
        }

        /// <summary>
        /// Resolves comboSymb.Text as a TWS symbol. Unless the kind is BFirst, it also requires a
        /// positive price when the flag is Current or AutoDetect, while limit and market flags pass
        /// with any value. On failure it shows an error, schedules focus and returns null.
        /// </summary>
        private NrmCode Verify(string oknd)
        {
            NrmCode code = AxisCode.CommNrmCode(comboSymb.Text, SymbMarket.TWS);
            if (code == null)
            {
                MessageBox.Show(GetMainScreen().AxisMainWindow, "請輸入商品代碼", "鍵盤下單", MessageBoxButtons.OK, MessageBoxIcon.Error);
                timerFocus.Tag = "Symbol";
                timerFocus.Enabled = true;
                return null;
            }
            if (!oknd.Equals(StkOrdKind.BFirst.GetStringValue()))
            {
                decimal price = 0;
                TPriceFlag flag = axPrc.GetPrice(out price);
                if (flag == TPriceFlag.Current || flag == TPriceFlag.AutoDetect)
                {
                    if (price <= 0)
                    {
                        MessageBox.Show(GetMainScreen().AxisMainWindow, "請輸入委託價格", "鍵盤下單", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        timerFocus.Tag = "Price";
                        timerFocus.Enabled = true;
                        return null;
                    }
                }
            }
            return code;
        }

        /// <summary>
        /// Rejects kind and type pairs: kinds 1 and 2 (the odd-lot sessions listed in
        /// PrepareResource) need type 0, kind P can't use type 7, and for other kinds type 7 is
        /// allowed only on a sell. Each rejection schedules focus to the order type box.
        /// </summary>
        private bool VerifyOrdType(OrdBS bs, string otyp, string oknd)
        {
            //盤別檢核
            if (oknd.Equals("2") || oknd.Equals("1"))
            {
                if (!otyp.Equals("0"))
                {
                    MessageBox.Show(GetMainScreen().AxisMainWindow, "[零股]委託只支援[現股]交易，請確認後再下單！", "鍵盤下單", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    timerFocus.Tag = "OType";
                    timerFocus.Enabled = true;
                    return false;
                }
            }
            else if (oknd.Equals("P"))
            {
                if (otyp.Equals("7"))
                {
                    MessageBox.Show(GetMainScreen().AxisMainWindow, "[盤後定盤]委託不支援[現先賣]交易，請確認後再下單！", "鍵盤下單", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    timerFocus.Tag = "OType";
                    timerFocus.Enabled = true;
                    return false;
                }
            }
            else if (otyp.Equals("7") && bs != OrdBS.Sell)
            {
                MessageBox.Show(GetMainScreen().AxisMainWindow, "[整股][買進]委託與交易別[現先賣]之下單行為不符，請確認後再下單！", "鍵盤下單", MessageBoxButtons.OK, MessageBoxIcon.Error);
                timerFocus.Tag = "OType";
                timerFocus.Enabled = true;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Applies two optional warnings. The below-base rule runs only when UBase is on (default
        /// true) and labUBaseX is showing, which OubUpdateCrDb2 decides from its reply. The
        /// day-trade rule reads tbMsg column 4. False means the user declined a prompt.
        /// </summary>
        private bool VerifyCommodity(OrdBS bs, NrmCode nrmcode, string otyp, ref string log)
        {
            //平盤下不得融資券限制檢核。
            if (KODoc.GetValue(KODPassport, "Common", "UBase", true) && labUBaseX.Visible)
            {
                // For a short sell (type 4, sell) UBaseMode picks the reaction: UBaseOB replaces a
                // down-limit or below-base price with the base flag, DLimOB replaces only a
                // down-limit price, and UBaseWarning asks the user. An unknown mode does nothing.
                string mode = KODoc.GetValue(KODPassport, "Common", "UBaseMode", "UBaseWarning");
                if (otyp.Equals("4") && bs == OrdBS.Sell)
                {
                    //平下空
                    decimal price = 0;
                    TPriceFlag flag = axPrc.GetPrice(out price);
                    if (mode.Equals("UBaseOB"))
                    {
                        // For example, with a base price of 50 and an entered price of 49.5, the
                        // price becomes the base flag, the log gets a note, and the order
                        // continues.
                        if (flag == TPriceFlag.DnLimit || price < axPrc.GetPrice(TPriceFlag.Base))
                        {
                            log = log + " [平下空][低於平盤價]";
                            axPrc.SetPrice(TPriceFlag.Base, 0);
                        }
                    }
                    else if (mode.Equals("DLimOB"))
                    {
                        if (flag == TPriceFlag.DnLimit)
                        {
                            log = log + " [平下空][跌停價]";
                            axPrc.SetPrice(TPriceFlag.Base, 0);
                        }
                    }
                    else if (mode.Equals("UBaseWarning"))
                    {
                        string message = string.Format("[{0}]{1} 平盤下不得放空，是否要繼續下單?", nrmcode.Code, nrmcode.Name);
                        if (MessageBox.Show(GetMainScreen().AxisMainWindow, message, "鍵盤下單", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                        {
                            timerFocus.Tag = "Symbol";
                            timerFocus.Enabled = true;
                            return false;
                        }
                    }
                }
                else if (otyp.Equals("3") && bs == OrdBS.Buy)
                {
                    if (mode.Equals("UBaseWarning"))
                    {
                        string message = string.Format("[{0}]{1} 平盤下不得放空，是否要繼續下單?", nrmcode.Code, nrmcode.Name);
                        if (MessageBox.Show(GetMainScreen().AxisMainWindow, message, "鍵盤下單", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                        {
                            timerFocus.Tag = "Symbol";
                            timerFocus.Enabled = true;
                            return false;
                        }
                    }
                }
            }
            //是否可供當沖標的
            if (KODoc.GetValue(KODPassport, "Common", "DTradeWarning", true))
            {
                // Column 4 holds dayT followed by altn from OubUpdateCrDb. The first character
                // gates types 3 and 4; the second gates a type 7 sell or a type 0 buy. An N in the
                // relevant position prompts, and a value shorter than two characters skips the
                // check.
                string day_trade = tbMsg.Rows[0].Cells[4].Value as string; //"YN"
                if (day_trade != null && day_trade.Length >= 2)
                {
                    if (otyp.Equals("3") || otyp.Equals("4"))
                    {
                        if (day_trade[0].Equals('N'))
                        {
                            string message = string.Format("[{0}]{1} 不可資券當沖，是否要繼續下單?", nrmcode.Code, nrmcode.Name);
                            if (MessageBox.Show(GetMainScreen().AxisMainWindow, message, "鍵盤下單", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                            {
                                timerFocus.Tag = "Symbol";
                                timerFocus.Enabled = true;
                                return false;
                            }
                        }
                    }
                    else if ((otyp.Equals("7") && bs == OrdBS.Sell) || (otyp.Equals("0") && bs == OrdBS.Buy))
                    {
                        if (day_trade[1].Equals('N'))
                        {
                            string message = string.Format("[{0}]{1} 不可現股當沖，是否要繼續下單?", nrmcode.Code, nrmcode.Name);
                            if (MessageBox.Show(GetMainScreen().AxisMainWindow, message, "鍵盤下單", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                            {
                                timerFocus.Tag = "Symbol";
                                timerFocus.Enabled = true;
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Compares qty with MaxQtyVal (default 499) when MaxQty is on (default true). With msgbox
        /// the user may confirm and continue. Without it an excess returns false and leaves the
        /// text in msg for the group version to collect. The unit in the message is shares for Odd
        /// and CBFirst and lots otherwise.
        /// </summary>
        private bool VerifyMaxQty(decimal qty, string oknd, out string msg, bool msgbox = true)
        {
            msg = string.Empty;
            if (KODoc.GetValue(KODPassport, "Common", "MaxQty", true))
            {
                int max = KODoc.GetValue(KODPassport, "Common", "MaxQtyVal", 499);
                if (qty > max)
                {
                    bool sub = oknd.Equals(StkOrdKind.Odd.GetStringValue()) || oknd.Equals(StkOrdKind.CBFirst.GetStringValue());
                    msg = string.Format("委託數量{0}超過下單上限[{1}{2}]", qty, max, sub ? "股" : "張");
                    if (msgbox)
                    {
                        if (MessageBox.Show(GetMainScreen().AxisMainWindow, msg + "，是否繼續下單?", "鍵盤下單", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                        {
                            timerFocus.Tag = "Qty";
                            timerFocus.Enabled = true;
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }

                }
            }
            return true;
        }

        /// <summary>
        /// Checks each group quantity silently, lists every account over the limit, and asks once;
        /// a single confirmation lets all of them through.
        /// </summary>
        private bool VerifyMaxQty(GroupAccountSet gacc, List<decimal> qtylist, string oknd)
        {
            bool exceeded = false;
            string msg = "以下帳號委託數量超過上限，是否繼續下單?";
            for (int i = 0; i < qtylist.Count; i++)
            {
                string err;
                if (!VerifyMaxQty(qtylist[i], oknd, out err, false))
                {
                    exceeded = true;
                    msg += string.Format("\r\n ● 帳號[{0}]{1}", gacc.Collection[i].Acno, err);
                }
            }
            if (exceeded && MessageBox.Show(GetMainScreen().AxisMainWindow, msg, "鍵盤下單", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                timerFocus.Tag = "Qty";
                timerFocus.Enabled = true;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks the quantity against session and split rules; unlike the maximum check, these
        /// errors can't be confirmed away. Odd and CBFirst need 1 to 999 shares. For lots, random
        /// splitting into n pieces needs n to 499 × n lots, fixed splitting allows SplitQty × 110
        /// lots, and without splitting the cap is 499.
        /// </summary>
        private bool VerifyQty(decimal qty, string oknd, out string msg, bool msgbox = true)
        {
            msg = string.Empty;
            if (oknd.Equals(StkOrdKind.Odd.GetStringValue()) || oknd.Equals(StkOrdKind.CBFirst.GetStringValue()))
            {
                //零股不拆筆委託
                if (qty <= 0 || qty > 999)
                {
                    msg = string.Format("委託股數[{0}]不合法，請輸入1-999股之間", qty);
                    if (msgbox)
                    {
                        MessageBox.Show(GetMainScreen().AxisMainWindow, msg, "鍵盤下單", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        timerFocus.Tag = "Qty";
                        timerFocus.Enabled = true;
                    }
                    return false;
                }
            }
            else
            {
                bool split = KODoc.GetValue(KODPassport, "Common", "Split", false);
                string mode = KODoc.GetValue(KODPassport, "Common", "SplitMode", "FixQty");
                int random = KODoc.GetValue(KODPassport, "Common", "SplitRandom", 1);
                if (split && mode.Equals("Radnom") && random > 1)
                {
                    // For example, a SplitRandom of 3 accepts 3 to 1497 lots, one to 499 lots per
                    // piece.
                    if (qty > 499 * random || qty < 1 * random)
                    {
                        msg = string.Format("委託數量[{0}]無法分拆為{1}筆", qty, random);
                        if (msgbox)
                        {
                            MessageBox.Show(GetMainScreen().AxisMainWindow, msg, "鍵盤下單", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            timerFocus.Tag = "Qty";
                            timerFocus.Enabled = true;
                        }
                        return false;
                    }
                }
                else if (split && mode.Equals("FixQty"))
                {
                    int fixqty = KODoc.GetValue(KODPassport, "Common", "SplitQty", 499);
                    // With the default SplitQty of 499, the limit is 54890 lots.
                    if (qty > fixqty * 110)
                    {
                        msg = string.Format("委託數量[{0}]以每筆{1}張分拆，超過上限[110筆]", qty, fixqty);
                        if (msgbox)
                        {
                            MessageBox.Show(GetMainScreen().AxisMainWindow, msg, "鍵盤下單", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            timerFocus.Tag = "Qty";
                            timerFocus.Enabled = true;
                        }
                        return false;
                    }
                }
                //最大499不拆筆
                else if (qty > 499)
                {
                    msg = string.Format("委託數量[{0}]不合法，請輸入1-499之間", qty);
                    if (msgbox)
                    {
                        MessageBox.Show(GetMainScreen().AxisMainWindow, msg, "鍵盤下單", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        timerFocus.Tag = "Qty";
                        timerFocus.Enabled = true;
                    }
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Zeroes each invalid group quantity in place so NewOrderGroup skips that account, reports
        /// them all in one message, and returns true while at least one account remains; for
        /// example, 2 invalid out of 3 still sends the third.
        /// </summary>
        private bool VerifyQty(GroupAccountSet gacc, List<decimal> qtylist, string oknd)
        {
            int exceeded = 0;
            string msg = "以下帳號委託數量不合法，將移除並繼續委託剩餘帳號。";
            for (int i = 0; i < qtylist.Count; i++)
            {
                string err;
                if (!VerifyQty(qtylist[i], oknd, out err, false))
                {
                    msg += string.Format("\r\n ● 帳號[{0}]{1}", gacc.Collection[i].Acno, err);
                    qtylist[i] = 0;
                    exceeded++;
                }
            }
            if (exceeded > 0)
            {
                MessageBox.Show(GetMainScreen().AxisMainWindow, msg, "鍵盤下單", MessageBoxButtons.OK, MessageBoxIcon.Error);
                timerFocus.Tag = "Qty";
                timerFocus.Enabled = true;
                return exceeded < qtylist.Count;
            }
            return true;
        }

        /// <summary>
        /// Estimates the order amount and compares it with MaxAmtVal × 10000 (default 100, so
        /// 1,000,000) when MaxAmt is on; BFirst skips the check. For base and limit flags the
        /// flag's actual price is fetched, and other flags use the value GetPrice returned.
        /// </summary>
        private bool VerifyAmount(decimal qty, string oknd, out string msg, bool msgbox = true)
        {
            msg = string.Empty;
            if (!oknd.Equals(StkOrdKind.BFirst.GetStringValue()) && KODoc.GetValue(KODPassport, "Common", "MaxAmt", false))
            {
                decimal max = KODoc.GetValue(KODPassport, "Common", "MaxAmtVal", 100) * 10000M;
                decimal userdef = 0;
                TPriceFlag flag = axPrc.GetPrice(out userdef);
                if (flag == TPriceFlag.Base)
                {
                    userdef = axPrc.GetPrice(TPriceFlag.Base);
                }
                else if (flag == TPriceFlag.UpLimit)
                {
                    userdef = axPrc.GetPrice(TPriceFlag.UpLimit);
                }
                else if (flag == TPriceFlag.DnLimit)
                {
                    userdef = axPrc.GetPrice(TPriceFlag.DnLimit);
                }
                bool sub = oknd.Equals(StkOrdKind.Odd.GetStringValue()) || oknd.Equals(StkOrdKind.CBFirst.GetStringValue());
                // Lots become shares and the product is rounded up: price 50 × 30 lots × 1000
                // gives 1,500,000, over the default limit, while 30 odd-lot shares at 50 give
                // 1500.
                decimal amt0 = Math.Ceiling(userdef * qty * (sub ? 1 : TUnit));
                if (amt0 > max)
                {
                    msg = string.Format("委託金額{0}超過下單最大金額[{1}萬]", amt0, max / 10000M);
                    if (msgbox)
                    {
                        if (MessageBox.Show(GetMainScreen().AxisMainWindow, msg + "，是否要繼續下單?", "鍵盤下單", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                        {
                            timerFocus.Tag = "Price";
                            timerFocus.Enabled = true;
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Group version: checks each account's quantity silently and asks once about all accounts
        /// over the amount limit.
        /// </summary>
        private bool VerifyAmount(GroupAccountSet gacc, List<decimal> qtylist, string oknd)
        {
            bool exceeded = false;
            string msg = "以下帳號委託金額超過上限，是否繼續下單?";
            for (int i = 0; i < qtylist.Count; i++)
            {
                string err;
                if (!VerifyAmount(qtylist[i], oknd, out err, false))
                {
                    exceeded = true;
                    msg += string.Format("\r\n ● 帳號[{0}]{1}", gacc.Collection[i].Acno, err);
                }
            }
            if (exceeded && MessageBox.Show(GetMainScreen().AxisMainWindow, msg, "鍵盤下單", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                timerFocus.Tag = "Price";
                timerFocus.Enabled = true;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Splits udQty by each account's OrderRatio percent, rounding down, and gives the
        /// remainder to the first entry matching MainAcno. For example, 10 lots with others at 30%
        /// and 25% give 3 and 2, and the main account gets 10 - 5 = 5. Without a main account the
        /// rounded-off part is not assigned.
        /// </summary>
        private List<decimal> CollectRatioQty(GroupAccountSet gacc)
        {
            int primary = -1;
            decimal accumulate = 0;
            List<decimal> list = new List<decimal>();
            for (int i = 0; i < gacc.Collection.Count; i++)
            {
                if (gacc.Collection[i].Acno.Equals(gacc.MainAcno) && primary == -1)
                {
                    primary = i;
                    list.Add(0);
                }
                else
                {
                    decimal ratio = Math.Floor(udQty.Value * gacc.Collection[i].OrderRatio / 100);
                    list.Add(ratio);
                    accumulate += ratio;
                }
            }
            if (primary >= 0)
            {
                list[primary] = udQty.Value - accumulate;
            }
            return list;
        }

        /// <summary>
        /// Each account gets udQty times its OrderTimes, for example 2 lots at times 3 give 6, in
        /// Collection order.
        /// </summary>
        private List<decimal> CollectTimesQty(GroupAccountSet gacc)
        {
            List<decimal> list = new List<decimal>();
            foreach (GroupAccountContent item in gacc.Collection)
            {
                decimal times = udQty.Value * item.OrderTimes;
                list.Add(times);
            }
            return list;
        }

        /// <summary>
        /// Joins the tbMsg memo (column 3) and custom text (column 2) with CRLF, or returns
        /// whichever one is non-blank, or an empty string.
        /// </summary>
        private string ExtMessage()
        {
            String memo = tbMsg.Rows[0].Cells[3].Value as string; //備註欄
            String name = tbMsg.Rows[0].Cells[2].Value as string; //自訂欄
            if (!string.IsNullOrWhiteSpace(memo) && !string.IsNullOrWhiteSpace(name))
            {
                return string.Format("{0}\r\n{1}", memo, name);
            }
            else if (!string.IsNullOrWhiteSpace(memo))
            {
                return string.Format("{0}", memo);
            }
            else if (!string.IsNullOrWhiteSpace(name))
            {
                return string.Format("{0}", name);
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Runs the action mapped to the key code in wparam. Buy, Sell and Clear are handled here;
        /// Del, MPrc, MQty, Copy and Offset are broadcast for other windows to carry out.
        /// </summary>
        private void KeyboardNotice(IntPtr wparam, IntPtr lparam)
        {
            int Key = wparam.ToInt32();
            // Masks bit 30 of lparam (0x40000000); when it is set the notice returns before any
            // action runs.
            int k = lparam.ToInt32() & 1073741824;
            if (k == 1073741824)
            {
                return;//repeat key : skip
            }
            string action;
            if (HKey.TryGetValue(Key, out action))
            {
                if (action.Equals("Buy"))
                {
                    NewOrder(OrdBS.Buy);
                }
                else if (action.Equals("Sell"))
                {
                    NewOrder(OrdBS.Sell);
                }
                else if (action.Equals("Clear"))
                {
                    Clear();
                }
                else if (action.Equals("Del") || action.Equals("MPrc") || action.Equals("MQty") || action.Equals("Copy") || action.Equals("Offset"))
                {
                    TxMessageBroadcast("WELRETO.ORDER.EXECUTE.COMMAND", action);
                }
            }
        } 

        /// <summary>
        /// Answers the main frame's hot key query by setting Result to 1 for keys in HKey, which
        /// claims them; other keys leave Result untouched.
        /// </summary>
        private void MainframeInquireHotKey(ref Message m)
        {
            if (HKey.ContainsKey(m.WParam.ToInt32()))
            {
                m.Result = new IntPtr(0x1);
            }
        }

        /// <summary>
        /// The command is the text after '@@@' in the notice id; only Copy and Offset are acted on,
        /// and a marker at position 0 yields no command.
        /// </summary>
        private void RptExecCommand(String msg, SRptRec rec)
        {
            string command = string.Empty;
            int i = msg.IndexOf("@@@");
            if (i > 0)
            {
                command = msg.Substring(i + 3);
            }
            if (command.Equals("Copy") || command.Equals("Offset"))
            {
                RptExecCommandEx(command, rec);
            }
        }

        /// <summary>
        /// Prefills the box from a reported order. It switches the market from the record's market
        /// and kind, moves split-container focus to this box's panel, sets type, kind and
        /// condition, and then sets price and quantity. A null record or unknown symbol returns
        /// early.
        /// </summary>
        private void RptExecCommandEx(string command, SRptRec rec)
        {
            if (rec == null)
            {
                return;
            }
            NrmCode code = AxisCode.CommNrmCode(rec.symb, SymbMarket.TWS);
            if (code == null)
            {
                return;
            }
            if (rec.omkt.Equals("E"))
            {
                ChangeMarket(SymbMarket.TWESB);
            }
            else if (rec.o_kind.Equals("1") || rec.o_kind.Equals("2"))
            {
                ChangeMarket(SymbMarket.TW_Odd);
            }
            else
            {
                ChangeMarket(SymbMarket.TWS);
            }
            timerFocus.Tag = "Symbol";
            timerFocus.Enabled = true;
            if (Parent is SplitterPanel)
            {
                TAxSplitContainer splt = Parent.Parent as TAxSplitContainer;
                if (splt != null)
                {
                    splt.SetFocusPanel(splt.Panel1 == Parent ? 1 : 2);
                }
            }
            if (command.Equals("Copy"))
            {
                // Copy keeps the type, taking daytrd when it is 7; Offset swaps types 3 and 4 and
                // keeps any other type.
                this.comboOtyp.SelectedIndex = this.comboOtyp.Find(rec.daytrd.Equals("7") ? rec.daytrd : rec.o_type);
            }
            else if (command.Equals("Offset"))
            {
                this.comboOtyp.SelectedIndex = this.comboOtyp.Find(rec.o_type.Equals("3") ? "4" : rec.o_type.Equals("4") ? "3" : rec.o_type);
            }
            else
            {
                return;
            }
            this.comboOknd.SelectedIndex = this.comboOknd.Find(rec.o_kind);
            this.comboCond.SelectedIndex = this.comboCond.Find(rec.ordcond.Equals("0") ? "R" : rec.ordcond.Equals("3") ? "I" : rec.ordcond.Equals("4") ? "F" : "");
            // Price and quantity need the new symbol's quote and lot size. When the symbol
            // differs, the record is therefore parked on labSymbName.Tag and udQty.Tag, and
            // axPrc_onAfterTxReceive and OubUpdateCrDb apply it when their replies arrive.
            if (code.Code.Equals(this.comboSymb.Text)) //symbol data is updated
            {
                RptSetPrice(rec);
                RptSetQty(rec);
            }
            else
            {
                this.labSymbName.Tag = rec;
                this.udQty.Tag = rec;
                this.comboSymb.AddItem(new TAxComboItem(code.Code, string.Format("{0,-6} {1}", code.Code, code.Name), TAxUtility.MemberType(comboSymb.TxId)));
            }
        }

        /// <summary>
        /// An o_prct of 1 gives the market flag, and an o_prck of 1, 5 or 9 gives the down-limit,
        /// base or up-limit flag; anything else passes the literal o_prc with AutoDetect.
        /// </summary>
        private void RptSetPrice(SRptRec rec)
        {
            if (rec.o_prct.Equals("1"))
            {
                axPrc.SetPrice(TPriceFlag.Market, 0);
            }
            else if (rec.o_prck.Equals("1"))
            {
                axPrc.SetPrice(TPriceFlag.DnLimit, 0);
            }
            else if (rec.o_prck.Equals("5")) //平盤
            {
                axPrc.SetPrice(TPriceFlag.Base, 0);
            }
            else if (rec.o_prck.Equals("9"))
            {
                axPrc.SetPrice(TPriceFlag.UpLimit, 0);
            }
            else
            {
                axPrc.SetPrice(TPriceFlag.AutoDetect, rec.o_prc);
            }
        }

        /// <summary>
        /// Kinds 1 and 2 keep the share count; other kinds divide by TUnit, so 3000 shares with
        /// TUnit 1000 give 3 lots.
        /// </summary>
        private void RptSetQty(SRptRec rec)
        {
            if (rec.o_kind.Equals("1") || rec.o_kind.Equals("2")) //零股
            {
                udQty.Value = StringToDecimal(rec.o_qty);
            }
            else
            {
                udQty.Value = StringToDecimal(rec.o_qty) / TUnit;
            }
        }

        /// <summary>
        /// Reads '|'-separated key=value pairs from OptionParams, trimming and lower-casing keys
        /// and skipping tokens without '='. Only normalorder is used, and it shows btnNOrder when
        /// its value is true in any case.
        /// </summary>
        private void ParseOptionParams()
        {
            string oPar = OptionParams;
            while (!string.IsNullOrEmpty(oPar))
            {
                string tok = TAxUtility.Parser(ref oPar, '|');
                int p = tok.IndexOf('=');
                if (p >= 0)
                {
                    string key = tok.Substring(0, p).Trim().ToLower();
                    string val = tok.Substring(p + 1).Trim();
                    if (key.Equals("normalorder"))
                    {
                        btnNOrder.Visible = val.ToLower().Equals("true");
                    }
                }
            }
        }

        /// <summary>
        /// Creates the bold font used for the F-key labels and the session-kind lists for the three
        /// markets. The group controls are shown only when GroupAccountSetting is Y.
        /// </summary>
        private void PrepareResource()
        {
            Verdana12B = new Font("Verdana", 12f, FontStyle.Bold);
            List<TAxComboItem> conlist0 = new List<TAxComboItem>();
            if (conlist0 != null)
            {
                this.OKnd.Add(SymbMarket.TWS, conlist0);
                conlist0.Add(new TAxComboItem("0", "1. 整股"));
                conlist0.Add(new TAxComboItem("P", "2. 盤後定盤"));
            }
            List<TAxComboItem> conlist1 = new List<TAxComboItem>();
            if (conlist1 != null)
            {
                this.OKnd.Add(SymbMarket.TW_Odd, conlist1);
                conlist1.Add(new TAxComboItem("1", "1. 盤中零股"));
                conlist1.Add(new TAxComboItem("2", "2. 盤後零股"));
            }
            List<TAxComboItem> conlist2 = new List<TAxComboItem>();
            if (conlist2 != null)
            {
                this.OKnd.Add(SymbMarket.TWESB, conlist2);
                conlist2.Add(new TAxComboItem("0", "1. 整股"));
                conlist2.Add(new TAxComboItem("2", "2. 零股"));
            }
            labGroup.Visible = checkRatio.Visible = checkTimes.Visible = "Y".Equals(Pop("GroupAccountSetting"));
        }

        /// <summary>
        /// Resets the price, quantity, quote values and info cells. With all false the symbol
        /// selection is kept, which ChangeSymbol uses for an unknown symbol.
        /// </summary>
        private void Clear(bool all = true)
        {
            if (all)
            {
                comboSymb.SelectedIndex = -1;
            }
            labSymbName.Text = string.Empty;
            labUBaseX.Visible = false;
            axPrc.SymbSyncCode = string.Empty;
            axPrc.SetPrice(TPriceFlag.AutoDetect, 0);
            udQty.Value = 1;
            tbQuot.TxIdValue = string.Empty;
            // The quote columns cleared here are the value cells whose TxIds ChangeMarket rewires;
            // the label cells between them keep their text.
            tbQuot.ClearCell(0, 2);
            tbQuot.ClearCell(0, 5);
            tbQuot.ClearCell(0, 8);
            tbQuot.ClearCell(0, 11);
            tbQuot.ClearCell(0, 14);
            tbQuot.ClearCell(0, 17);
            tbQuot.ClearCell(0, 20);
            tbQuot.ClearCell(0, 23);
            tbMsg.ClearCell(0, 0);
            tbMsg.ClearCell(0, 1);
            tbMsg.ClearCell(0, 2);
            tbMsg.ClearCell(0, 3);
            tbMsg.ClearCell(0, 4);
            tbMsg.ClearCell(0, 5);
        }

        /// <summary>
        /// The market follows whichever market button is selected, checked in stock, odd-lot,
        /// emerging order; with none selected the result is Unknown.
        /// </summary>
        private SymbMarket CurrentMarket()
        {
            if (btnStk.SelectedEx)
            {
                return SymbMarket.TWS;
            }
            else if (btnOdd.SelectedEx)
            {
                return SymbMarket.TW_Odd;
            }
            else if (btnEmg.SelectedEx)
            {
                return SymbMarket.TWESB;
            }
            else
            {
                return SymbMarket.Unknown;
            }
        }

        /// <summary>
        /// Switching to the current market returns at once, so the fields are cleared only on a
        /// real change. Odd-lot and emerging lock the type to 0 and the condition to R, while stock
        /// unlocks both. Each branch sets the price control's market and the quote cells' TxIds,
        /// then reloads the session kinds and schedules symbol focus.
        /// </summary>
        private void ChangeMarket(SymbMarket mkt)
        {
            if (CurrentMarket() == mkt)
            {
                return;
            }
            Clear();
            btnStk.SelectedEx = btnOdd.SelectedEx = btnEmg.SelectedEx = false;
            if (mkt == SymbMarket.TW_Odd)
            {
                btnOdd.SelectedEx = true;
                comboOtyp.SelectedIndex = comboOtyp.Find("0");
                labOtyp.Enabled = comboOtyp.Enabled = false;
                comboCond.SelectedIndex = comboCond.Find("R");
                labCond.Enabled = comboCond.Enabled = false;
                axPrc.ExtAttribute = MktExtAttribute.Odd;
                axPrc.SymbSyncMarket = SymbMarket.TWS;
                axPrc.TPriceFlagButton = 527;//no frame
                axPrc.ChangeSymbol(TAxUtility.MarketToSyncId(SymbMarket.TWS), string.Empty, string.Empty);
                tbQuot.FindTCell(0, 2).TxId = "2703";
                tbQuot.FindTCell(0, 5).TxId = "1405";
                tbQuot.FindTCell(0, 8).TxId = "3740";
                tbQuot.FindTCell(0, 11).TxId = "3730";
                tbQuot.FindTCell(0, 14).TxId = "2768";
                tbQuot.FindTCell(0, 17).TxId = "2769";
                tbQuot.FindTCell(0, 20).TxId = "1406";
                tbQuot.FindTCell(0, 23).TxId = "1407";
            }
            else if (mkt == SymbMarket.TWESB)
            {
                btnEmg.SelectedEx = true;
                comboOtyp.SelectedIndex = comboOtyp.Find("0");
                labOtyp.Enabled = comboOtyp.Enabled = false;
                comboCond.SelectedIndex = comboCond.Find("R");
                labCond.Enabled = comboCond.Enabled = false;
                axPrc.ExtAttribute = MktExtAttribute.TW;
                axPrc.SymbSyncMarket = SymbMarket.TWESB;
                axPrc.ChangeSymbol(TAxUtility.MarketToSyncId(SymbMarket.TWESB), string.Empty, string.Empty);
                tbQuot.FindTCell(0, 2).TxId = "2124";
                tbQuot.FindTCell(0, 5).TxId = "1405";
                tbQuot.FindTCell(0, 8).TxId = "3201";//買一價=委買價
                tbQuot.FindTCell(0, 11).TxId = "3211";//賣一價=委賣價
                tbQuot.FindTCell(0, 14).TxId = "2131";
                tbQuot.FindTCell(0, 17).TxId = "2132";
                tbQuot.FindTCell(0, 20).TxId = "1406";
                tbQuot.FindTCell(0, 23).TxId = "1407";
            }
            else
            {
                btnStk.SelectedEx = true;
                comboOtyp.SelectedIndex = comboOtyp.Find("0");
                labOtyp.Enabled = comboOtyp.Enabled = true;
                comboCond.SelectedIndex = comboCond.Find("R");
                labCond.Enabled = comboCond.Enabled = true;
                axPrc.ExtAttribute = MktExtAttribute.TW;
                axPrc.SymbSyncMarket = SymbMarket.TWS;
                axPrc.TPriceFlagButton = 591;
                axPrc.ChangeSymbol(TAxUtility.MarketToSyncId(SymbMarket.TWS), string.Empty, string.Empty);
                tbQuot.FindTCell(0, 2).TxId = "2124";
                tbQuot.FindTCell(0, 5).TxId = "1405";
                tbQuot.FindTCell(0, 8).TxId = "3201";//買一價=委買價
                tbQuot.FindTCell(0, 11).TxId = "3211";//賣一價=委賣價
                tbQuot.FindTCell(0, 14).TxId = "2131";
                tbQuot.FindTCell(0, 17).TxId = "2132";
                tbQuot.FindTCell(0, 20).TxId = "1406";
                tbQuot.FindTCell(0, 23).TxId = "1407";
            }
            // Reloading the kinds selects the first one, and comboOknd_SelectedIndexChanged then
            // updates the quantity label, price state and cost.
            ChangeOrderKind(mkt);

            //改變市場時，先要將游標移動到商品代碼欄位
            timerFocus.Tag = "Symbol";
            timerFocus.Enabled = true;
        }

        /// <summary>
        /// Replaces comboOknd's items with the list for mkt and selects the first one; a market
        /// without a list, such as Unknown, leaves the box unchanged.
        /// </summary>
        private void ChangeOrderKind(SymbMarket mkt)
        {
            List<TAxComboItem> okndlist;
            if (OKnd.TryGetValue(mkt, out okndlist))
            {
                comboOknd.Items.Clear();
                foreach (TAxComboItem item in okndlist)
                {
                    comboOknd.Items.Add(item);
                }
                comboOknd.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Kinds 1 and 2 count shares and others count lots. Kind P disables the price, and in the
        /// stock market it also forces condition R and disables that box. A control left enabled
        /// has its tab slot re-registered.
        /// </summary>
        private void ChangeOrderKind()
        {
            TAxComboItem oknd = comboOknd.SelectedItem as TAxComboItem;
            if (oknd != null)
            {
                labQty.Text = (oknd.code.Equals("1") || oknd.code.Equals("2")) ? "股數:" : "張數:";
                axPrc.Enabled = !oknd.code.Equals("P");
                if (axPrc.Enabled) ResetTabSequentialMember(axPrc);
                if (btnStk.SelectedEx)
                {
                    if (oknd.code.Equals("P"))
                    {
                        comboCond.SelectedIndex = comboCond.Find("R");
                        comboCond.Enabled = labCond.Enabled = false;
                    }
                    else
                    {
                        comboCond.Enabled = labCond.Enabled = true;
                    }
                    if (comboCond.Enabled) ResetTabSequentialMember(comboCond);
                }
            }
        }

        /// <summary>
        /// Fills comboOtyp from the OType setting, entries 'code;label', and numbers each display
        /// text by its position in the setting; the default fourth entry, for example, shows '4.
        /// 現先賣'. onFire passes false and leaves selection to ChangeMarket.
        /// </summary>
        public void ChangeOrderTypeSeq(bool sel = true)
        {
            string def = "0;現股|3;融資|4;融券|7;現先賣";
            string[] scheme = KODoc.GetValue(KODPassport, "Order", "OType", def).Split('|');
            comboOtyp.Items.Clear();
            for (int i = 0; i < scheme.Count<string>(); i++)
            {
                if (!string.IsNullOrEmpty(scheme[i]))
                {
                    string[] tok = scheme[i].Split(';');
                    if (tok != null && tok.Count() >= 2)
                    {
                        comboOtyp.AddItem(new TAxComboItem(tok[0], string.Format("{0}. {1}", i + 1, tok[1]), HTSMember.None), false);
                    }
                }
            }
            if (sel)
            {
                comboOtyp.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Rebuilds FPrc from the FPrc setting, entries 'action;keycode;label', skipping Market
        /// entries. The key code's character is written into tbQuot column i × 3, the letter cell
        /// in front of each quote, so the shortcut is shown next to the price it picks.
        /// </summary>
        public void ChangeQuotationFlag()
        {
            string def = "Current;81;成交價|Base;87;平盤價|Bid1;69;買一價|Ask1;82;賣一價|High;84;今高價|Low;89;今低價|ULimited;43;漲停價|DLimited;45;跌停價";
            string[] scheme = KODoc.GetValue(KODPassport, "OrdFlagPrice", "FPrc", def).Split('|');
            FPrc.Clear();
            for (int i = 0; i < scheme.Count<string>(); i++)
            {
                if (!string.IsNullOrEmpty(scheme[i]))
                {
                    string[] tok = scheme[i].Split(';');
                    if (tok != null && tok.Count() >= 3 && !tok[0].Equals("Market"))
                    {
                        // Dictionary.Add throws on a repeated key, so key codes in the setting
                        // must be unique.
                        int hot = (int)StringToDecimal(tok[1]);
                        FPrc.Add(hot, tok[0]);//0:次行搜尋關鍵字
                        tbQuot.DataUpdate(0, i * 3, string.Format("{0}", (char)hot), false);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds HKey from the HKeys setting, entries 'action;keycode;label', and labels the
        /// Buy, Sell and Clear buttons with F(code - 111); the default Buy 112 gives F1 and Clear
        /// 113 gives F2.
        /// </summary>
        public void ChangeHotKeys()
        {
            string def = "Buy;112;買進|Sell;123;賣出|Del;115;刪單|MPrc;116;改價|MQty;119;改量|Copy;114;複製|Offset;120;反向|Clear;113;清除";
            string[] scheme = KODoc.GetValue(KODPassport, "HotKey", "HKeys", def).Split('|');
            HKey.Clear();
            for (int i = 0; i < scheme.Count<string>(); i++)
            {
                if (!string.IsNullOrEmpty(scheme[i]))
                {
                    string[] tok = scheme[i].Split(';');
                    if (tok != null && tok.Count() >= 3)
                    {
                        // A repeated key code makes Dictionary.Add throw, so each code may appear
                        // only once.
                        int hot = (int)StringToDecimal(tok[1]);
                        HKey.Add(hot, tok[0]);//0:executed function, 1:hotkey number
                        if (tok[0].Equals("Buy"))
                        {
                            btnBuy.Text = string.Format("買", (hot - 111).ToString());
                            btnBuy.Tag = string.Format("F{0}", hot - 111);
                            btnBuy.Invalidate();
                        }
                        else if (tok[0].Equals("Sell"))
                        {
                            btnSell.Text = string.Format("賣", (hot - 111).ToString());
                            btnSell.Tag = string.Format("F{0}", hot - 111);
                            btnSell.Invalidate();
                        }
                        else if (tok[0].Equals("Clear"))
                        {
                            btnClear.Text = string.Format("清除 F{0}", hot - 111);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When the typed symbol resolves, this resets the cost, shows the name, points the price
        /// control and quote table at the symbol, and syncs it to other windows. With an account
        /// selected it sends the credit query tagged KeyCrDb and, in the stock market, the
        /// day-trade query tagged KeyCrDb2. An unknown symbol clears everything except the
        /// selection.
        /// </summary>
        private void ChangeSymbol()
        {
            SymbMarket market = btnEmg.SelectedEx ? SymbMarket.TWESB : SymbMarket.TWS;
            NrmCode code = SymbolToNrmcode(comboSymb.Text);
            if (code != null)
            {
                tbCost.DataUpdate(0, 1, "0");
                labSymbName.Text = code.Name;
                axPrc.ChangeSymbol(TAxUtility.MarketToSyncId(market), code.Code, code.Name);
                tbQuot.TxIdValue = comboSymb.Text;
                TxSend();
                Trigger(comboSymb.TxId + "\t" + code.Code, true);
                this.SymbSyncCode = code.Code;//TFlow.SymbSyncCode for 當沖檢核
                TAxAccountItem acc = comboAcc.SelectedItem as TAxAccountItem;
                if (acc != null)//融資券限制檢查
                {
                    string txClif0 = string.Format("vahoclif0{0}{1}", TAxUtility.ToTxString(code.Code, 12), TAxUtility.ToTxString(acc.code, 12));
                    SendTR("vsboscpx", txClif0, userTHstat.Get, HTSTxPath.DllTo, KeyCrDb);
                    // The below-base label stays hidden until OubUpdateCrDb2 sets it again for the
                    // new symbol.
                    labUBaseX.Visible = false;
                    if (btnStk.SelectedEx)
                    {
                        //當沖檢核
                        string txMclif = string.Format("ah056700{0}{1}gALL{2}", TAxUtility.ToTxString("G", 5), TAxUtility.ToTxString(code.Code, 6), TAxUtility.ToTxString(acc.code, 12));
                        SendTR("vsboscpx", txMclif, userTHstat.Get, HTSTxPath.DllTo, KeyCrDb2);
                    }
                }
            }
            else
            {
                Clear(false);
            }
        }

        /// <summary>
        /// In the emerging market only TWESB symbols resolve. In the other markets a symbol that
        /// exists as TWESB gives null, so it is treated as unknown there.
        /// </summary>
        private NrmCode SymbolToNrmcode(string symb)
        {
            if (AxisCode != null)
            {
                if (btnEmg.SelectedEx)
                {
                    return AxisCode.CommNrmCode(symb, SymbMarket.TWESB);
                }
                else
                {
                    if (AxisCode.CommNrmCode(symb, SymbMarket.TWESB) == null)
                    {
                        return AxisCode.CommNrmCode(symb, SymbMarket.TWS);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Opens the code picker at btnSel for the current market's kinds; the returned
        /// 'code\tname' is split and added to comboSymb.
        /// </summary>
        private void ChooseSymbol()
        {
            if (AxisCode == null)
            {
                return;
            }
            Point loc = this.PointToScreen(new Point(btnSel.Left, btnSel.Top));
            IWin32Window win = GetMainScreen().AxisMainWindow;
            string code;
            if (btnEmg.SelectedEx)
            {                
                code = AxisCode.GetCodeByDlg(loc, SymbMarket.TWESB, CodeDataKind.StockNo, win);
            }
            else
            {
                code = AxisCode.GetCodeByDlg(loc, SymbMarket.TWS, CodeDataKind.CBAS | CodeDataKind.MixNo, win);
            }
            if (!string.IsNullOrEmpty(code))
            {
                string ccode = TAxUtility.Parser(ref code, '\t');
                this.comboSymb.AddItem(new TAxComboItem(ccode, string.Format("{0,-6} {1}", ccode, code), TAxUtility.MemberType(comboSymb.TxId)));
            }
        }

        /// <summary>
        /// Parses the credit reply, a fixed ANSI layout of at least 241 bytes: message 0–79, unit
        /// 80–83, market 84–86, mflag 87–94, time 95–174, kind 175–206, second message 207–238, and
        /// one byte each at 239 and 240. It updates TUnit and tbMsg columns 0–4, then applies any
        /// parked report quantity.
        /// </summary>
        private void OubUpdateCrDb(IntPtr oub, int len_oub)
        {
            if (oub == IntPtr.Zero || len_oub < 241/*sizeof(OrderMarketFlag)*/)
            {
                return;
            }
            char[] TrimmNull = new char[] { ' ', '\t', '\n', '\0' };
            string msg = Marshal.PtrToStringAnsi(oub + 0, 80).TrimEnd(TrimmNull);
            string flag = Marshal.PtrToStringAnsi(oub + 80, 4).TrimEnd(TrimmNull);
            string market = Marshal.PtrToStringAnsi(oub + 84, 3).TrimEnd(TrimmNull);
            string mflag = Marshal.PtrToStringAnsi(oub + 87, 8).TrimEnd(TrimmNull);
            string time = Marshal.PtrToStringAnsi(oub + 95, 80).TrimEnd(TrimmNull);
            string kind = Marshal.PtrToStringAnsi(oub + 175, 32).TrimEnd(TrimmNull);
            string msg3 = Marshal.PtrToStringAnsi(oub + 207, 32).TrimEnd(TrimmNull);
            string dayT = Marshal.PtrToStringAnsi(oub + 239, 1).TrimEnd(TrimmNull);
            string altn = Marshal.PtrToStringAnsi(oub + 240, 1).TrimEnd(TrimmNull);
            try 
            {
                // TUnit has to be set before the RptSetQty call below, because that conversion
                // divides by it.
                TUnit = Convert.ToInt32(flag);
            }
            catch 
            {
                TUnit = 1000;
            }
            // In the stock market, column 0 shows the message up to its last comma; in other
            // markets column 0 is left as it was.
            int cm = msg.LastIndexOf(',');
            if (btnStk.SelectedEx)
            {
                tbMsg.DataUpdate(0, 0, cm > 0 ? msg.Substring(0, cm) : msg, false);
            }
            tbMsg.DataUpdate(0, 1, mflag, false);
            tbMsg.DataUpdate(0, 2, kind, false);
            tbMsg.DataUpdate(0, 3, msg3, false);
            tbMsg.DataUpdate(0, 4, string.Format("{0}{1}", dayT, altn), false);
            tbMsg.AutoFit();

            SRptRec rec = udQty.Tag as SRptRec;
            if (rec != null)
            {
                RptSetQty(rec);
            }
            // The parked record is consumed once, whether or not it was present.
            udQty.Tag = null;
        }

        /// <summary>
        /// Copies the 4-byte SpotChk field at offset 146 into tbMsg column 5 and shows the
        /// below-base label only when that cell equals 否; replies shorter than 214 bytes are
        /// ignored.
        /// </summary>
        private void OubUpdateCrDb2(IntPtr oub, int len_oub)
        {
            if (oub == IntPtr.Zero || len_oub < 214)
            {
                return;
            }
            char[] TrimmNull = new char[] { ' ', '\t', '\n', '\0' };
            string SpotChk = Marshal.PtrToStringAnsi(oub + 146, 4).TrimEnd(TrimmNull); /* SpotChk1, SpotChk2       */
            tbMsg.DataUpdate(0, 5, SpotChk, false);
            labUBaseX.Visible = "否".Equals(tbMsg.Rows[0].Cells[5].Value);
        }

        /// <summary>
        /// Any text Convert.ToDecimal rejects becomes 0 instead of throwing.
        /// </summary>
        private decimal StringToDecimal(string value)
        {
            decimal val;
            try
            {
                val = Convert.ToDecimal(value);
            }
            catch
            {
                val = 0M;
            }
            return val;
        }

        /// <summary>
        /// Handles keys in the price box. A key found in FPrc sets a flag price or copies bid or
        /// ask from the quote table, then selects the text. In a read-only box a digit, '-' or '.'
        /// starts a new literal price, and any key other than Tab or Enter resets it. '-' is always
        /// marked handled.
        /// </summary>
        private void KeyPressFlagPrice(DomainUpDown prc, KeyPressEventArgs e)
        {
            if (prc == null)
            {
                return;
            }
            string next;
            decimal price = 0;
            if (FPrc.TryGetValue((int)Char.ToUpper(e.KeyChar), out next))
            {
                if (next.Equals("Current"))
                {
                    axPrc.SetPrice(TPriceFlag.Current, 0);
                }
                else if (next.Equals("Base"))
                {
                    axPrc.SetPrice(TPriceFlag.Base, 0);
                }
                else if (next.Equals("Bid1"))
                {
                    axPrc.SetPrice(TPriceFlag.AutoDetect, tbQuot.Rows[0].Cells[8].Value as string);
                }
                else if (next.Equals("Ask1"))
                {
                    axPrc.SetPrice(TPriceFlag.AutoDetect, tbQuot.Rows[0].Cells[11].Value as string);
                }
                else if (next.Equals("High"))
                {
                    axPrc.SetPrice(TPriceFlag.High, 0);
                }
                else if (next.Equals("Low"))
                {
                    axPrc.SetPrice(TPriceFlag.Low, 0);
                }
                else if (next.Equals("ULimited"))
                {
                    // The limit keys toggle: pressing again on the up limit switches to market,
                    // while a press on market leaves it unchanged; the down-limit key works the
                    // same way.
                    TPriceFlag flag = axPrc.GetPrice(out price);
                    if (flag == TPriceFlag.UpLimit)
                    {
                        axPrc.SetPrice(TPriceFlag.Market, 0);
                    }
                    else if (flag != TPriceFlag.Market)
                    {
                        axPrc.SetPrice(TPriceFlag.UpLimit, 0);
                    }
                }
                else if (next.Equals("DLimited"))
                {
                    TPriceFlag flag = axPrc.GetPrice(out price);
                    if (flag == TPriceFlag.DnLimit)
                    {
                        axPrc.SetPrice(TPriceFlag.Market, 0);
                    }
                    else if (flag != TPriceFlag.Market)
                    {
                        axPrc.SetPrice(TPriceFlag.DnLimit, 0);
                    }
                }
                prc.Select(0, prc.Text.Length);
            }
            else if (prc.ReadOnly)
            {
                if (e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar == '-' || e.KeyChar == '.')
                {
                    axPrc.SetPrice(TPriceFlag.AutoDetect, string.Format("{0}", e.KeyChar));
                    prc.Select(prc.Text.Length, 0);
                }
                else if (e.KeyChar != '\t' && e.KeyChar != '\r')
                {
                    axPrc.SetPrice(TPriceFlag.AutoDetect, 0);
                }
            }
            if (e.KeyChar == '-')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Shows price × quantity × unit in tbCost, for example 25.5 × 4 lots × 1000 = 102000. Kind
        /// P counts as price 0, and kinds 1 and 2 use a unit of 1.
        /// </summary>
        private void CalcCost()
        {
            TAxComboItem oknd = comboOknd.SelectedItem as TAxComboItem;
            if (oknd != null)
            {
                decimal price = 0;
                if (oknd.code.Equals("P"))
                {
                    price = 0;
                }
                else
                {
                    TPriceFlag flag = axPrc.GetPrice(out price);
                    if (flag == TPriceFlag.Base)
                    {
                        price = axPrc.GetPrice(TPriceFlag.Base);
                    }
                    else if (flag == TPriceFlag.UpLimit)
                    {
                        price = axPrc.GetPrice(TPriceFlag.UpLimit);
                    }
                    else if (flag == TPriceFlag.DnLimit)
                    {
                        price = axPrc.GetPrice(TPriceFlag.DnLimit);
                    }
                }
                decimal ret = price * udQty.Value * (oknd.code.Equals("1") || oknd.code.Equals("2") ? 1 : TUnit);
                tbCost.DataUpdate(0, 1, ret.ToString());
                tbCost.AutoFit();
            }
        }

        /// <summary>
        /// Draws text1 left-aligned in the given font and text2 right-aligned in bold Verdana, both
        /// vertically centred; nothing is drawn when text1 is empty.
        /// </summary>
        private void PaintContent(Graphics g, Rectangle bound, Color fg, Font font, string text1, string text2)
        {
            if (g == null || string.IsNullOrEmpty(text1))
            {
                return;
            }
            SolidBrush br = new SolidBrush(fg);
            StringFormat sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Center;
            sf.Alignment = StringAlignment.Near;
            g.DrawString(text1, font, br, bound, sf);
            if (!string.IsNullOrEmpty(text2) && Verdana12B != null)
            {
                sf.Alignment = StringAlignment.Far;
                g.DrawString(text2, Verdana12B, br, bound, sf);
            }
            sf.Dispose();
            br.Dispose();
        }

        /// <summary>
        /// Keeps the two group boxes mutually exclusive. Checking master unchecks slave, whose Tag
        /// is set to skip first so its own CheckedChanged handler returns at once. If either box
        /// stays checked, the group combo replaces the account combo.
        /// </summary>
        private void ChangeAccountBox(CheckBox master, CheckBox slave)
        {
            if ("skip".Equals(master.Tag))
            {
                return;
            }
            if (master.Checked)
            {
                slave.Tag = "skip";
                slave.Checked = false;
                slave.Tag = null;
            }
            if (master.Checked || slave.Checked)
            {
                labAcc.Text = "群組:";
                comboAccGroup.Visible = btnGroup.Visible = true;
                comboAcc.Visible = false;
                ResetTabSequentialMember(comboAccGroup);
            }
            else
            {
                labAcc.Text = "帳號:";
                comboAccGroup.Visible = btnGroup.Visible = false;
                comboAcc.Visible = true;
                ResetTabSequentialMember(comboAcc);
            }
        }

        /// <summary>
        /// Loads KODoc, which every setting lookup here reads, and requests the two transaction
        /// keys that ChangeSymbol uses to tag its queries.
        /// </summary>
        public override void onInitialize()
        {
            base.onInitialize();
            ParseOptionParams();
            PrepareResource();
            if (AxisCode != null)
            {
                KODoc = AxisCode.TryGetSharedDoc("WelreToOrder");
            }
            ImgLock = TAxUtility.StreamTSImage(GetHome, "LOCK.PNG");
            ImgUnlock = TAxUtility.StreamTSImage(GetHome, "UNLOCK.PNG");
            btnLockAcno.Image = ImgUnlock;
            btnSetOPwd.Image = TAxUtility.StreamTSImage(GetHome, "KEY.PNG");
            btnSel.Image = TAxUtility.StreamTSImage(GetHome, "SELSYMB.PNG");
            btnGroup.Image = TAxUtility.StreamTSImage(GetHome, "GROUP.PNG");
            KeyCrDb = TxKeyRequest();
            KeyCrDb2 = TxKeyRequest();
        }

        /// <summary>
        /// Order types are loaded before ChangeMarket because it selects type 0 by Find on
        /// comboOtyp's items. The group account check is deferred through timerFocus.
        /// </summary>
        public override void onFire()
        {
            base.onFire();
            ChangeOrderTypeSeq(false);
            ChangeMarket(SymbMarket.TWS);
            ChangeTabSequentialMember(false);
            ChangeQuotationFlag();
            ChangeHotKeys();
            if (labGroup.Visible)
            {
                timerFocus.Tag = "VerifyGroupAccount";
                timerFocus.Enabled = true;
            }
        }

        /// <summary>
        /// Replies tagged KeyCrDb or KeyCrDb2 are parsed here; any other key goes to the base
        /// class.
        /// </summary>
        public override void onDllOub(byte Key, AxData Data)
        {
            if (Key == KeyCrDb)
            {
                OubUpdateCrDb(Data.ptr, Data.len);
            }
            else if (Key == KeyCrDb2)
            {
                OubUpdateCrDb2(Data.ptr, Data.len);
            }
            else
            {
                base.onDllOub(Key, Data);
            }
        }

        /// <summary>
        /// The hot key query casts message to int and returns its action or an empty string.
        /// RPT.EXECUTE.COMMAND@@@ ids carry the command after the marker, and the dynamic-load
        /// notice schedules tab registration focused on the symbol. All other paths return null.
        /// </summary>
        public override object onMiscNotice(string id, object message)
        {
            if (id.Equals("SET.KEYBOARD.TAB.SEQUENCE.MEMBER"))
            {
                SetKeyboardTabSeqMember(message as string);
            }
            else if (id.Equals("RPT.ASK.WELRETO.ORDER.HOTKEY.COMMAND"))
            {
                int key = (int)message;
                string action;
                if (HKey.TryGetValue(key, out action))
                {
                    return action;
                }
                return "";              
            }
            else if (id.IndexOf("RPT.EXECUTE.COMMAND@@@") == 0)
            {
                RptExecCommand(id, message as SRptRec);
            }
            else if (id.Equals("HORIZONTAL.ORDERBOX.DYNAMIC.LOADED"))
            {
                SetKeyboardTabSeqMember(comboSymb);
            }
            return null;
        }

        /// <summary>
        /// The base handler runs first; key notices then go to KeyboardNotice and hot key queries
        /// go to MainframeInquireHotKey.
        /// </summary>
        public override void onMiscWndProc(ref Message m)
        {
            base.onMiscWndProc(ref m);
            if (m.Msg == HTSWM.Tfb_Dll_Notice)
            {
                KeyboardNotice(m.WParam, m.LParam);
            }
            else if (m.Msg == HTSWM.Com_InquireHotKey)
            {
                MainframeInquireHotKey(ref m);
            }
        }

        public override bool MouseHitCustomizeFocus()
        {
            return true;
        }

        /// <summary>
        /// Reports both transaction keys, or null while the first key is still 0.
        /// </summary>
        public override byte[] TxKeyEx()
        {
            if (KeyCrDb == 0)
            {
                return null;
            }
            return new byte[] { KeyCrDb, KeyCrDb2 };
        }

        /// <summary>
        /// Frees the label font and removes this box's tab sequence slots from the main screen.
        /// </summary>
        public override void onTxDispose()
        {
            base.onTxDispose();
            if (Verdana12B != null)
            {
                Verdana12B.Dispose();
            }
            RemoveTabSequentialMember();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 程式碼
        /// <summary>
        /// Builds the layout: the quote table has 26 label and value cells with its last two
        /// columns hidden, the info table has six cells with columns 4 and 5 hidden, udQty ranges
        /// from 1 to 999999, timerFocus runs at 2000 ms and timerTabSeq at 500 ms, and the event
        /// handlers are wired.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            RalvoTia.FTbCell fTbCell1 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell2 = new RalvoTia.FTbCell();
            RalvoTia.FTbColumn fTbColumn1 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn2 = new RalvoTia.FTbColumn();
            RalvoTia.FTbRow fTbRow1 = new RalvoTia.FTbRow();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            RalvoTia.FTbCell fTbCell3 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell4 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell5 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell6 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell7 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell8 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell9 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell10 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell11 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell12 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell13 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell14 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell15 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell16 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell17 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell18 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell19 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell20 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell21 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell22 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell23 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell24 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell25 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell26 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell27 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell28 = new RalvoTia.FTbCell();
            RalvoTia.FTbColumn fTbColumn3 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn4 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn5 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn6 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn7 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn8 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn9 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn10 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn11 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn12 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn13 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn14 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn15 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn16 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn17 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn18 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn19 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn20 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn21 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn22 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn23 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn24 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn25 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn26 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn27 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn28 = new RalvoTia.FTbColumn();
            RalvoTia.FTbRow fTbRow2 = new RalvoTia.FTbRow();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            RalvoTia.FTbCell fTbCell29 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell30 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell31 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell32 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell33 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell34 = new RalvoTia.FTbCell();
            RalvoTia.FTbColumn fTbColumn29 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn30 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn31 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn32 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn33 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn34 = new RalvoTia.FTbColumn();
            RalvoTia.FTbRow fTbRow3 = new RalvoTia.FTbRow();
            this.btnClear = new RalvoTia.TAxButton();
            this.btnSetUp = new RalvoTia.TAxButton();
            this.btnNOrder = new RalvoTia.TAxButton();
            this.comboAcc = new RalvoTia.TAxComboBox();
            this.comboOtyp = new RalvoTia.TAxComboBox();
            this.comboOknd = new RalvoTia.TAxComboBox();
            this.comboCond = new RalvoTia.TAxComboBox();
            this.btnBuy = new RalvoTia.TAxButton();
            this.btnSell = new RalvoTia.TAxButton();
            this.btnSel = new RalvoTia.TAxButton();
            this.btnLockAcno = new RalvoTia.TAxButton();
            this.btnSetOPwd = new RalvoTia.TAxButton();
            this.comboSymb = new RalvoTia.TAxComboBox();
            this.tbCost = new RalvoTia.TAxTable();
            this.labAcc = new System.Windows.Forms.Label();
            this.labSymb = new System.Windows.Forms.Label();
            this.labOtyp = new System.Windows.Forms.Label();
            this.labPrc = new System.Windows.Forms.Label();
            this.labQty = new System.Windows.Forms.Label();
            this.labOknd = new System.Windows.Forms.Label();
            this.labCond = new System.Windows.Forms.Label();
            this.labSymbName = new System.Windows.Forms.Label();
            this.tbQuot = new RalvoTia.TAxTable();
            this.tbMsg = new RalvoTia.TAxTable();
            this.udQty = new System.Windows.Forms.NumericUpDown();
            this.axPrc = new QuaraNo.TAxPrice();
            this.timerFocus = new System.Windows.Forms.Timer(this.components);
            this.labUBaseX = new System.Windows.Forms.Label();
            this.btnStk = new RalvoTia.TAxButton();
            this.btnOdd = new RalvoTia.TAxButton();
            this.btnEmg = new RalvoTia.TAxButton();
            this.labGroup = new System.Windows.Forms.Label();
            this.checkRatio = new System.Windows.Forms.CheckBox();
            this.checkTimes = new System.Windows.Forms.CheckBox();
            this.btnGroup = new RalvoTia.TAxButton();
            this.comboAccGroup = new RalvoTia.TAxComboBox();
            this.timerTabSeq = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tbCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQuot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udQty)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClear
            // 
            this.btnClear.AutoEllipsisEx = false;
            this.btnClear.AutoZoom = false;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.CustomBackgroundColor = false;
            this.btnClear.FocusedWithoutFrame = false;
            this.btnClear.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnClear.Location = new System.Drawing.Point(949, 43);
            this.btnClear.Margin = new System.Windows.Forms.Padding(0);
            this.btnClear.Name = "btnClear";
            this.btnClear.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnClear.SelectedEx = false;
            this.btnClear.Size = new System.Drawing.Size(80, 23);
            this.btnClear.TabIndex = 10;
            this.btnClear.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnClear.ToolTipText = "清除欄位內容";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSetUp
            // 
            this.btnSetUp.AutoEllipsisEx = false;
            this.btnSetUp.AutoZoom = false;
            this.btnSetUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSetUp.CustomBackgroundColor = false;
            this.btnSetUp.FocusedWithoutFrame = false;
            this.btnSetUp.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnSetUp.Location = new System.Drawing.Point(1031, 43);
            this.btnSetUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnSetUp.Name = "btnSetUp";
            this.btnSetUp.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSetUp.SelectedEx = false;
            this.btnSetUp.Size = new System.Drawing.Size(80, 23);
            this.btnSetUp.TabIndex = 11;
            this.btnSetUp.Text = "設定";
            this.btnSetUp.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnSetUp.ToolTipText = "";
            this.btnSetUp.UseVisualStyleBackColor = true;
            this.btnSetUp.Click += new System.EventHandler(this.btnSetUp_Click);
            // 
            // btnNOrder
            // 
            this.btnNOrder.AutoEllipsisEx = false;
            this.btnNOrder.AutoZoom = false;
            this.btnNOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNOrder.CustomBackgroundColor = false;
            this.btnNOrder.FocusedWithoutFrame = false;
            this.btnNOrder.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnNOrder.Location = new System.Drawing.Point(1113, 43);
            this.btnNOrder.Margin = new System.Windows.Forms.Padding(0);
            this.btnNOrder.Name = "btnNOrder";
            this.btnNOrder.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnNOrder.SelectedEx = false;
            this.btnNOrder.Size = new System.Drawing.Size(90, 23);
            this.btnNOrder.TabIndex = 12;
            this.btnNOrder.Text = "一般下單匣";
            this.btnNOrder.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnNOrder.ToolTipText = "";
            this.btnNOrder.UseVisualStyleBackColor = true;
            this.btnNOrder.Visible = false;
            this.btnNOrder.Click += new System.EventHandler(this.btnNOrder_Click);
            // 
            // comboAcc
            // 
            this.comboAcc.Attributes = ((System.UInt64)(0ul));
            this.comboAcc.AutoTrigger = false;
            this.comboAcc.AutoZoom = false;
            this.comboAcc.BackColorIndex = HTSColorIndex.Default;
            this.comboAcc.CustomBackgroundColor = false;
            this.comboAcc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAcc.DropDownHeight = 174;
            this.comboAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAcc.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.comboAcc.ForeColorIndex = HTSColorIndex.Default;
            this.comboAcc.FormattingEnabled = true;
            this.comboAcc.IntegralHeight = false;
            this.comboAcc.ItemHeight = 17;
            this.comboAcc.Location = new System.Drawing.Point(151, 19);
            this.comboAcc.Margin = new System.Windows.Forms.Padding(0);
            this.comboAcc.Name = "comboAcc";
            this.comboAcc.Size = new System.Drawing.Size(210, 23);
            this.comboAcc.Skip = false;
            this.comboAcc.TabIndex = 7;
            this.comboAcc.ToUpper = true;
            this.comboAcc.TxId = "ACCNS";
            this.comboAcc.TxIOSeqNo = 0;
            this.comboAcc.TxLength = 0;
            this.comboAcc.TxMode = TorneNex.HTSTxMode.None;
            // 
            // comboOtyp
            // 
            this.comboOtyp.Attributes = ((System.UInt64)(0ul));
            this.comboOtyp.AutoTrigger = false;
            this.comboOtyp.AutoZoom = false;
            this.comboOtyp.BackColorIndex = HTSColorIndex.Default;
            this.comboOtyp.CustomBackgroundColor = false;
            this.comboOtyp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboOtyp.DropDownHeight = 174;
            this.comboOtyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOtyp.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.comboOtyp.ForeColorIndex = HTSColorIndex.Default;
            this.comboOtyp.FormattingEnabled = true;
            this.comboOtyp.IntegralHeight = false;
            this.comboOtyp.ItemHeight = 17;
            this.comboOtyp.Location = new System.Drawing.Point(636, 19);
            this.comboOtyp.Margin = new System.Windows.Forms.Padding(0);
            this.comboOtyp.Name = "comboOtyp";
            this.comboOtyp.Size = new System.Drawing.Size(100, 23);
            this.comboOtyp.Skip = false;
            this.comboOtyp.TabIndex = 2;
            this.comboOtyp.ToUpper = true;
            this.comboOtyp.TxId = "";
            this.comboOtyp.TxIOSeqNo = 0;
            this.comboOtyp.TxLength = 0;
            this.comboOtyp.TxMode = TorneNex.HTSTxMode.None;
            // 
            // comboOknd
            // 
            this.comboOknd.Attributes = ((System.UInt64)(0ul));
            this.comboOknd.AutoTrigger = false;
            this.comboOknd.AutoZoom = false;
            this.comboOknd.BackColorIndex = HTSColorIndex.Default;
            this.comboOknd.CustomBackgroundColor = false;
            this.comboOknd.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboOknd.DropDownHeight = 174;
            this.comboOknd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOknd.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.comboOknd.ForeColorIndex = HTSColorIndex.Default;
            this.comboOknd.FormattingEnabled = true;
            this.comboOknd.IntegralHeight = false;
            this.comboOknd.ItemHeight = 17;
            this.comboOknd.Location = new System.Drawing.Point(363, 19);
            this.comboOknd.Margin = new System.Windows.Forms.Padding(0);
            this.comboOknd.Name = "comboOknd";
            this.comboOknd.Size = new System.Drawing.Size(114, 23);
            this.comboOknd.Skip = false;
            this.comboOknd.TabIndex = 5;
            this.comboOknd.ToUpper = true;
            this.comboOknd.TxId = "";
            this.comboOknd.TxIOSeqNo = 0;
            this.comboOknd.TxLength = 0;
            this.comboOknd.TxMode = TorneNex.HTSTxMode.None;
            this.comboOknd.SelectedIndexChanged += new System.EventHandler(this.comboOknd_SelectedIndexChanged);
            // 
            // comboCond
            // 
            this.comboCond.Attributes = ((System.UInt64)(0ul));
            this.comboCond.AutoTrigger = false;
            this.comboCond.AutoZoom = false;
            this.comboCond.BackColorIndex = HTSColorIndex.Default;
            this.comboCond.CustomBackgroundColor = false;
            this.comboCond.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboCond.DropDownHeight = 174;
            this.comboCond.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCond.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.comboCond.ForeColorIndex = HTSColorIndex.Default;
            this.comboCond.FormattingEnabled = true;
            this.comboCond.IntegralHeight = false;
            this.comboCond.ItemHeight = 17;
            this.comboCond.Items.AddRange(new object[] {
            new TorneNex.TAxComboItem("R", "ROD", TorneNex.HTSMember.None),
            new TorneNex.TAxComboItem("I", "IOC", TorneNex.HTSMember.None),
            new TorneNex.TAxComboItem("F", "FOK", TorneNex.HTSMember.None)});
            this.comboCond.Location = new System.Drawing.Point(738, 19);
            this.comboCond.Margin = new System.Windows.Forms.Padding(0);
            this.comboCond.Name = "comboCond";
            this.comboCond.Size = new System.Drawing.Size(70, 23);
            this.comboCond.Skip = false;
            this.comboCond.TabIndex = 6;
            this.comboCond.ToUpper = true;
            this.comboCond.TxId = "";
            this.comboCond.TxIOSeqNo = 0;
            this.comboCond.TxLength = 0;
            this.comboCond.TxMode = TorneNex.HTSTxMode.None;
            // 
            // btnBuy
            // 
            this.btnBuy.AutoEllipsisEx = false;
            this.btnBuy.AutoZoom = false;
            this.btnBuy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuy.CustomBackgroundColor = false;
            this.btnBuy.FocusedWithoutFrame = false;
            this.btnBuy.Font = new System.Drawing.Font("微軟正黑體", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnBuy.ForeColor = System.Drawing.Color.Red;
            this.btnBuy.Location = new System.Drawing.Point(1, 27);
            this.btnBuy.Margin = new System.Windows.Forms.Padding(0);
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.btnBuy.SelectedEx = true;
            this.btnBuy.Size = new System.Drawing.Size(73, 62);
            this.btnBuy.TabIndex = 8;
            this.btnBuy.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnBuy.ToolTipText = "買進";
            this.btnBuy.UseVisualStyleBackColor = true;
            this.btnBuy.onUserPaintContent += new RalvoTia.TAxButton.eventUserPaintContent(this.btnBuy_onUserPaintContent);
            this.btnBuy.Click += new System.EventHandler(this.btnBuy_Click);
            // 
            // btnSell
            // 
            this.btnSell.AutoEllipsisEx = false;
            this.btnSell.AutoZoom = false;
            this.btnSell.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSell.CustomBackgroundColor = false;
            this.btnSell.FocusedWithoutFrame = false;
            this.btnSell.Font = new System.Drawing.Font("微軟正黑體", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnSell.ForeColor = System.Drawing.Color.Blue;
            this.btnSell.Location = new System.Drawing.Point(76, 27);
            this.btnSell.Margin = new System.Windows.Forms.Padding(0);
            this.btnSell.Name = "btnSell";
            this.btnSell.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(255)))));
            this.btnSell.SelectedEx = true;
            this.btnSell.Size = new System.Drawing.Size(73, 62);
            this.btnSell.TabIndex = 9;
            this.btnSell.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnSell.ToolTipText = "賣出";
            this.btnSell.UseVisualStyleBackColor = true;
            this.btnSell.onUserPaintContent += new RalvoTia.TAxButton.eventUserPaintContent(this.btnSell_onUserPaintContent);
            this.btnSell.Click += new System.EventHandler(this.btnSell_Click);
            // 
            // btnSel
            // 
            this.btnSel.AutoEllipsisEx = false;
            this.btnSel.AutoZoom = false;
            this.btnSel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSel.CustomBackgroundColor = false;
            this.btnSel.FocusedWithoutFrame = false;
            this.btnSel.Location = new System.Drawing.Point(607, 19);
            this.btnSel.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel.Name = "btnSel";
            this.btnSel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSel.SelectedEx = false;
            this.btnSel.Size = new System.Drawing.Size(27, 23);
            this.btnSel.TabIndex = 1;
            this.btnSel.TextAlignEx = RalvoTia.AxButtonTextAlignment.TopLeft;
            this.btnSel.ToolTipText = "選擇商品";
            this.btnSel.UseVisualStyleBackColor = true;
            this.btnSel.Click += new System.EventHandler(this.btnSel_Click);
            // 
            // btnLockAcno
            // 
            this.btnLockAcno.AutoEllipsisEx = false;
            this.btnLockAcno.AutoZoom = false;
            this.btnLockAcno.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLockAcno.CustomBackgroundColor = false;
            this.btnLockAcno.FocusedWithoutFrame = false;
            this.btnLockAcno.Location = new System.Drawing.Point(334, 43);
            this.btnLockAcno.Margin = new System.Windows.Forms.Padding(0);
            this.btnLockAcno.Name = "btnLockAcno";
            this.btnLockAcno.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnLockAcno.SelectedEx = false;
            this.btnLockAcno.Size = new System.Drawing.Size(27, 23);
            this.btnLockAcno.TabIndex = 13;
            this.btnLockAcno.TextAlignEx = RalvoTia.AxButtonTextAlignment.TopLeft;
            this.btnLockAcno.ToolTipText = "變更下單密碼";
            this.btnLockAcno.UseVisualStyleBackColor = true;
            this.btnLockAcno.Click += new System.EventHandler(this.btnLockAcno_Click);
            // 
            // btnSetOPwd
            // 
            this.btnSetOPwd.AutoEllipsisEx = false;
            this.btnSetOPwd.AutoZoom = false;
            this.btnSetOPwd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSetOPwd.CustomBackgroundColor = false;
            this.btnSetOPwd.FocusedWithoutFrame = false;
            this.btnSetOPwd.Location = new System.Drawing.Point(363, 43);
            this.btnSetOPwd.Margin = new System.Windows.Forms.Padding(0);
            this.btnSetOPwd.Name = "btnSetOPwd";
            this.btnSetOPwd.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSetOPwd.SelectedEx = false;
            this.btnSetOPwd.Size = new System.Drawing.Size(27, 23);
            this.btnSetOPwd.TabIndex = 14;
            this.btnSetOPwd.TextAlignEx = RalvoTia.AxButtonTextAlignment.TopLeft;
            this.btnSetOPwd.ToolTipText = "變更下單密碼";
            this.btnSetOPwd.UseVisualStyleBackColor = true;
            this.btnSetOPwd.Click += new System.EventHandler(this.btnSetOPwd_Click);
            // 
            // comboSymb
            // 
            this.comboSymb.Attributes = ((System.UInt64)(0ul));
            this.comboSymb.AutoTrigger = false;
            this.comboSymb.AutoZoom = false;
            this.comboSymb.BackColorIndex = HTSColorIndex.Default;
            this.comboSymb.CustomBackgroundColor = false;
            this.comboSymb.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboSymb.DropDownHeight = 174;
            this.comboSymb.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.comboSymb.ForeColorIndex = HTSColorIndex.Default;
            this.comboSymb.FormattingEnabled = true;
            this.comboSymb.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboSymb.IntegralHeight = false;
            this.comboSymb.ItemHeight = 17;
            this.comboSymb.Location = new System.Drawing.Point(479, 19);
            this.comboSymb.Margin = new System.Windows.Forms.Padding(0);
            this.comboSymb.Name = "comboSymb";
            this.comboSymb.Size = new System.Drawing.Size(129, 23);
            this.comboSymb.Skip = false;
            this.comboSymb.TabIndex = 0;
            this.comboSymb.ToUpper = true;
            this.comboSymb.TxId = "1011";
            this.comboSymb.TxIOSeqNo = 0;
            this.comboSymb.TxLength = 0;
            this.comboSymb.TxMode = TorneNex.HTSTxMode.None;
            this.comboSymb.SelectedIndexChanged += new System.EventHandler(this.comboSymb_SelectedIndexChanged);
            this.comboSymb.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.comboSymb_PreviewKeyDown);
            // 
            // tbCost
            // 
            this.tbCost.AllowUserToAddRows = false;
            this.tbCost.AllowUserToDeleteRows = false;
            this.tbCost.AllowUserToResizeColumns = false;
            this.tbCost.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(251)))), ((int)(((byte)(142)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbCost.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tbCost.AutoZoom = true;
            this.tbCost.BackColorIndex = HTSColorIndex.Default;
            this.tbCost.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(251)))), ((int)(((byte)(142)))));
            this.tbCost.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbCost.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.tbCost.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(251)))), ((int)(((byte)(142)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tbCost.DefaultCellStyle = dataGridViewCellStyle2;
            this.tbCost.EnableHeadersVisualStyles = false;
            this.tbCost.EvenRowBackColorIndex = HTSColorIndex.Default;
            this.tbCost.FillColumnsSize = true;
            this.tbCost.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tbCost.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tbCost.IsModeDesigner = false;
            this.tbCost.Location = new System.Drawing.Point(738, 43);
            this.tbCost.Margin = new System.Windows.Forms.Padding(0);
            this.tbCost.MultiSelect = false;
            this.tbCost.Name = "tbCost";
            this.tbCost.OddRowBackColorIndex = HTSColorIndex.Default;
            this.tbCost.ReadOnly = true;
            this.tbCost.RowHeadersVisible = false;
            this.tbCost.RowTemplate.Height = 24;
            this.tbCost.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(
            ((TorneNex.HTSRtsShowyMode.XF) 
            | (TorneNex.HTSRtsShowyMode.XB))));
            this.tbCost.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbCost.Size = new System.Drawing.Size(212, 23);
            this.tbCost.TabIndex = 113;
            fTbCell1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell1.Angle = 0F;
            fTbCell1.Attributes = ((System.UInt64)(0ul));
            fTbCell1.BackColorIndex = HTSColorIndex.Default;
            fTbCell1.Border = false;
            fTbCell1.ColIndex = 0;
            fTbCell1.Font = null;
            fTbCell1.ForeColorIndex = HTSColorIndex.Black;
            fTbCell1.Gradient = 0;
            fTbCell1.Raw = "";
            fTbCell1.RowIndex = 0;
            fTbCell1.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell1.RtsTime = ((long)(0));
            fTbCell1.Skip = false;
            fTbCell1.Text = "預估成本";
            fTbCell1.TxId = "";
            fTbCell1.TxLength = 0;
            fTbCell1.TxMode = TorneNex.HTSTxMode.None;
            fTbCell1.TxSeqNo = 0;
            fTbCell2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell2.Angle = 0F;
            fTbCell2.Attributes = ((System.UInt64)(65ul));
            fTbCell2.BackColorIndex = HTSColorIndex.Default;
            fTbCell2.Border = true;
            fTbCell2.ColIndex = 1;
            fTbCell2.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell2.ForeColorIndex = HTSColorIndex.Black;
            fTbCell2.Gradient = 0;
            fTbCell2.Raw = "";
            fTbCell2.RowIndex = 0;
            fTbCell2.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell2.RtsTime = ((long)(0));
            fTbCell2.Skip = false;
            fTbCell2.Text = "0";
            fTbCell2.TxId = "";
            fTbCell2.TxLength = 8;
            fTbCell2.TxMode = TorneNex.HTSTxMode.None;
            fTbCell2.TxSeqNo = 0;
            this.tbCost.TSettings.Cells.Add(fTbCell1);
            this.tbCost.TSettings.Cells.Add(fTbCell2);
            fTbColumn1.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            fTbColumn1.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn1.Font = null;
            fTbColumn1.Visible = true;
            fTbColumn1.Width = 2;
            fTbColumn2.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            fTbColumn2.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn2.Font = null;
            fTbColumn2.Visible = true;
            fTbColumn2.Width = 2;
            this.tbCost.TSettings.Cols.Add(fTbColumn1);
            this.tbCost.TSettings.Cols.Add(fTbColumn2);
            fTbRow1.Adjustment = RalvoTia.modeRowHeightAdjustment.AutoSize;
            fTbRow1.Appearance = RalvoTia.styleAppearance.Normal;
            fTbRow1.Height = 2;
            fTbRow1.Visible = true;
            this.tbCost.TSettings.Rows.Add(fTbRow1);
            this.tbCost.TxId = "";
            this.tbCost.TxIdValue = "";
            this.tbCost.TxIOSeqNo = 0;
            this.tbCost.TxMode = TorneNex.HTSTxMode.None;
            // 
            // labAcc
            // 
            this.labAcc.AutoSize = true;
            this.labAcc.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labAcc.Location = new System.Drawing.Point(151, -2);
            this.labAcc.Margin = new System.Windows.Forms.Padding(0);
            this.labAcc.Name = "labAcc";
            this.labAcc.Size = new System.Drawing.Size(43, 19);
            this.labAcc.TabIndex = 115;
            this.labAcc.Text = "帳號:";
            this.labAcc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labSymb
            // 
            this.labSymb.AutoSize = true;
            this.labSymb.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labSymb.Location = new System.Drawing.Point(479, -2);
            this.labSymb.Margin = new System.Windows.Forms.Padding(0);
            this.labSymb.Name = "labSymb";
            this.labSymb.Size = new System.Drawing.Size(73, 19);
            this.labSymb.TabIndex = 116;
            this.labSymb.Text = "商品代碼:";
            this.labSymb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labOtyp
            // 
            this.labOtyp.AutoSize = true;
            this.labOtyp.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labOtyp.Location = new System.Drawing.Point(636, -2);
            this.labOtyp.Margin = new System.Windows.Forms.Padding(0);
            this.labOtyp.Name = "labOtyp";
            this.labOtyp.Size = new System.Drawing.Size(58, 19);
            this.labOtyp.TabIndex = 117;
            this.labOtyp.Text = "交易別:";
            this.labOtyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labPrc
            // 
            this.labPrc.AutoSize = true;
            this.labPrc.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labPrc.Location = new System.Drawing.Point(892, -2);
            this.labPrc.Margin = new System.Windows.Forms.Padding(0);
            this.labPrc.Name = "labPrc";
            this.labPrc.Size = new System.Drawing.Size(43, 19);
            this.labPrc.TabIndex = 118;
            this.labPrc.Text = "價格:";
            this.labPrc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labQty
            // 
            this.labQty.AutoSize = true;
            this.labQty.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labQty.Location = new System.Drawing.Point(806, -2);
            this.labQty.Margin = new System.Windows.Forms.Padding(0);
            this.labQty.Name = "labQty";
            this.labQty.Size = new System.Drawing.Size(43, 19);
            this.labQty.TabIndex = 119;
            this.labQty.Text = "張數:";
            this.labQty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labOknd
            // 
            this.labOknd.AutoSize = true;
            this.labOknd.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labOknd.Location = new System.Drawing.Point(363, -2);
            this.labOknd.Margin = new System.Windows.Forms.Padding(0);
            this.labOknd.Name = "labOknd";
            this.labOknd.Size = new System.Drawing.Size(43, 19);
            this.labOknd.TabIndex = 120;
            this.labOknd.Text = "盤別:";
            this.labOknd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labCond
            // 
            this.labCond.AutoSize = true;
            this.labCond.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labCond.Location = new System.Drawing.Point(738, -2);
            this.labCond.Margin = new System.Windows.Forms.Padding(0);
            this.labCond.Name = "labCond";
            this.labCond.Size = new System.Drawing.Size(43, 19);
            this.labCond.TabIndex = 121;
            this.labCond.Text = "條件:";
            this.labCond.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labSymbName
            // 
            this.labSymbName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSymbName.Location = new System.Drawing.Point(479, 43);
            this.labSymbName.Name = "labSymbName";
            this.labSymbName.Size = new System.Drawing.Size(257, 23);
            this.labSymbName.TabIndex = 122;
            this.labSymbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbQuot
            // 
            this.tbQuot.AllowUserToAddRows = false;
            this.tbQuot.AllowUserToDeleteRows = false;
            this.tbQuot.AllowUserToResizeColumns = false;
            this.tbQuot.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbQuot.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.tbQuot.AutoZoom = true;
            this.tbQuot.BackColorIndex = HTSColorIndex.Default;
            this.tbQuot.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(251)))), ((int)(((byte)(142)))));
            this.tbQuot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbQuot.CellPaddingSize = new System.Drawing.SizeF(4F, 3F);
            this.tbQuot.ColumnHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tbQuot.DefaultCellStyle = dataGridViewCellStyle4;
            this.tbQuot.EnableHeadersVisualStyles = false;
            this.tbQuot.EvenRowBackColorIndex = TorneNex.HTSColorIndex.ColorID28;
            this.tbQuot.FillColumnsSize = true;
            this.tbQuot.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tbQuot.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tbQuot.IsModeDesigner = false;
            this.tbQuot.Location = new System.Drawing.Point(151, 67);
            this.tbQuot.Margin = new System.Windows.Forms.Padding(0);
            this.tbQuot.MultiSelect = false;
            this.tbQuot.Name = "tbQuot";
            this.tbQuot.OddRowBackColorIndex = TorneNex.HTSColorIndex.ColorID28;
            this.tbQuot.ReadOnly = true;
            this.tbQuot.RowHeadersVisible = false;
            this.tbQuot.RowTemplate.Height = 24;
            this.tbQuot.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(
            ((TorneNex.HTSRtsShowyMode.XF) 
            | (TorneNex.HTSRtsShowyMode.XB))));
            this.tbQuot.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbQuot.Size = new System.Drawing.Size(871, 24);
            this.tbQuot.TabIndex = 123;
            fTbCell3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell3.Angle = 180F;
            fTbCell3.Attributes = ((System.UInt64)(0ul));
            fTbCell3.BackColorIndex = TorneNex.HTSColorIndex.ColorID34;
            fTbCell3.Border = false;
            fTbCell3.ColIndex = 0;
            fTbCell3.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold);
            fTbCell3.ForeColorIndex = TorneNex.HTSColorIndex.White;
            fTbCell3.Gradient = 100;
            fTbCell3.Raw = "";
            fTbCell3.RowIndex = 0;
            fTbCell3.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell3.RtsTime = ((long)(0));
            fTbCell3.Skip = false;
            fTbCell3.Text = "A";
            fTbCell3.TxId = "";
            fTbCell3.TxLength = 0;
            fTbCell3.TxMode = TorneNex.HTSTxMode.None;
            fTbCell3.TxSeqNo = 0;
            fTbCell4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell4.Angle = 0F;
            fTbCell4.Attributes = ((System.UInt64)(0ul));
            fTbCell4.BackColorIndex = HTSColorIndex.Default;
            fTbCell4.Border = false;
            fTbCell4.ColIndex = 1;
            fTbCell4.Font = null;
            fTbCell4.ForeColorIndex = TorneNex.HTSColorIndex.White;
            fTbCell4.Gradient = 0;
            fTbCell4.Raw = "";
            fTbCell4.RowIndex = 0;
            fTbCell4.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell4.RtsTime = ((long)(0));
            fTbCell4.Skip = false;
            fTbCell4.Text = "成交";
            fTbCell4.TxId = "";
            fTbCell4.TxLength = 0;
            fTbCell4.TxMode = TorneNex.HTSTxMode.None;
            fTbCell4.TxSeqNo = 0;
            fTbCell5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell5.Angle = 0F;
            fTbCell5.Attributes = ((System.UInt64)(1093ul));
            fTbCell5.BackColorIndex = HTSColorIndex.Default;
            fTbCell5.Border = true;
            fTbCell5.ColIndex = 2;
            fTbCell5.Font = new System.Drawing.Font("Verdana", 9.75F);
            fTbCell5.ForeColorIndex = HTSColorIndex.Default;
            fTbCell5.Gradient = 0;
            fTbCell5.Raw = "";
            fTbCell5.RowIndex = 0;
            fTbCell5.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell5.RtsTime = ((long)(0));
            fTbCell5.Skip = false;
            fTbCell5.Text = "";
            fTbCell5.TxId = "2124";
            fTbCell5.TxLength = 0;
            fTbCell5.TxMode = TorneNex.HTSTxMode.TSeq;
            fTbCell5.TxSeqNo = 1;
            fTbCell6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell6.Angle = 180F;
            fTbCell6.Attributes = ((System.UInt64)(0ul));
            fTbCell6.BackColorIndex = TorneNex.HTSColorIndex.ColorID34;
            fTbCell6.Border = false;
            fTbCell6.ColIndex = 3;
            fTbCell6.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold);
            fTbCell6.ForeColorIndex = TorneNex.HTSColorIndex.White;
            fTbCell6.Gradient = 100;
            fTbCell6.Raw = "";
            fTbCell6.RowIndex = 0;
            fTbCell6.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell6.RtsTime = ((long)(0));
            fTbCell6.Skip = false;
            fTbCell6.Text = "G";
            fTbCell6.TxId = "";
            fTbCell6.TxLength = 0;
            fTbCell6.TxMode = TorneNex.HTSTxMode.None;
            fTbCell6.TxSeqNo = 0;
            fTbCell7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell7.Angle = 0F;
            fTbCell7.Attributes = ((System.UInt64)(0ul));
            fTbCell7.BackColorIndex = HTSColorIndex.Default;
            fTbCell7.Border = false;
            fTbCell7.ColIndex = 4;
            fTbCell7.Font = null;
            fTbCell7.ForeColorIndex = TorneNex.HTSColorIndex.White;
            fTbCell7.Gradient = 0;
            fTbCell7.Raw = "";
            fTbCell7.RowIndex = 0;
            fTbCell7.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell7.RtsTime = ((long)(0));
            fTbCell7.Skip = false;
            fTbCell7.Text = "平盤";
            fTbCell7.TxId = "";
            fTbCell7.TxLength = 0;
            fTbCell7.TxMode = TorneNex.HTSTxMode.None;
            fTbCell7.TxSeqNo = 0;
            fTbCell8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell8.Angle = 0F;
            fTbCell8.Attributes = ((System.UInt64)(1093ul));
            fTbCell8.BackColorIndex = HTSColorIndex.Default;
            fTbCell8.Border = true;
            fTbCell8.ColIndex = 5;
            fTbCell8.Font = new System.Drawing.Font("Verdana", 9.75F);
            fTbCell8.ForeColorIndex = HTSColorIndex.Default;
            fTbCell8.Gradient = 0;
            fTbCell8.Raw = "";
            fTbCell8.RowIndex = 0;
            fTbCell8.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell8.RtsTime = ((long)(0));
            fTbCell8.Skip = false;
            fTbCell8.Text = "";
            fTbCell8.TxId = "1405";
            fTbCell8.TxLength = 0;
            fTbCell8.TxMode = TorneNex.HTSTxMode.TSeq;
            fTbCell8.TxSeqNo = 2;
            fTbCell9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell9.Angle = 180F;
            fTbCell9.Attributes = ((System.UInt64)(0ul));
            fTbCell9.BackColorIndex = TorneNex.HTSColorIndex.ColorID34;
            fTbCell9.Border = false;
            fTbCell9.ColIndex = 6;
            fTbCell9.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold);
            fTbCell9.ForeColorIndex = TorneNex.HTSColorIndex.White;
            fTbCell9.Gradient = 100;
            fTbCell9.Raw = "";
            fTbCell9.RowIndex = 0;
            fTbCell9.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell9.RtsTime = ((long)(0));
            fTbCell9.Skip = false;
            fTbCell9.Text = "C";
            fTbCell9.TxId = "";
            fTbCell9.TxLength = 0;
            fTbCell9.TxMode = TorneNex.HTSTxMode.None;
            fTbCell9.TxSeqNo = 0;
            fTbCell10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell10.Angle = 0F;
            fTbCell10.Attributes = ((System.UInt64)(0ul));
            fTbCell10.BackColorIndex = HTSColorIndex.Default;
            fTbCell10.Border = false;
            fTbCell10.ColIndex = 7;
            fTbCell10.Font = null;
            fTbCell10.ForeColorIndex = TorneNex.HTSColorIndex.White;
            fTbCell10.Gradient = 0;
            fTbCell10.Raw = "";
            fTbCell10.RowIndex = 0;
            fTbCell10.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell10.RtsTime = ((long)(0));
            fTbCell10.Skip = false;
            fTbCell10.Text = "買一";
            fTbCell10.TxId = "";
            fTbCell10.TxLength = 0;
            fTbCell10.TxMode = TorneNex.HTSTxMode.None;
            fTbCell10.TxSeqNo = 0;
            fTbCell11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell11.Angle = 0F;
            fTbCell11.Attributes = ((System.UInt64)(1093ul));
            fTbCell11.BackColorIndex = HTSColorIndex.Default;
            fTbCell11.Border = true;
            fTbCell11.ColIndex = 8;
            fTbCell11.Font = new System.Drawing.Font("Verdana", 9.75F);
            fTbCell11.ForeColorIndex = HTSColorIndex.Default;
            fTbCell11.Gradient = 0;
            fTbCell11.Raw = "";
            fTbCell11.RowIndex = 0;
            fTbCell11.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell11.RtsTime = ((long)(0));
            fTbCell11.Skip = false;
            fTbCell11.Text = "";
            fTbCell11.TxId = "3201";
            fTbCell11.TxLength = 0;
            fTbCell11.TxMode = TorneNex.HTSTxMode.TSeq;
            fTbCell11.TxSeqNo = 3;
            fTbCell12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell12.Angle = 180F;
            fTbCell12.Attributes = ((System.UInt64)(0ul));
            fTbCell12.BackColorIndex = TorneNex.HTSColorIndex.ColorID34;
            fTbCell12.Border = false;
            fTbCell12.ColIndex = 9;
            fTbCell12.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold);
            fTbCell12.ForeColorIndex = TorneNex.HTSColorIndex.White;
            fTbCell12.Gradient = 100;
            fTbCell12.Raw = "";
            fTbCell12.RowIndex = 0;
            fTbCell12.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell12.RtsTime = ((long)(0));
            fTbCell12.Skip = false;
            fTbCell12.Text = "D";
            fTbCell12.TxId = "";
            fTbCell12.TxLength = 0;
            fTbCell12.TxMode = TorneNex.HTSTxMode.None;
            fTbCell12.TxSeqNo = 0;
            fTbCell13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell13.Angle = 0F;
            fTbCell13.Attributes = ((System.UInt64)(0ul));
            fTbCell13.BackColorIndex = HTSColorIndex.Default;
            fTbCell13.Border = false;
            fTbCell13.ColIndex = 10;
            fTbCell13.Font = null;
            fTbCell13.ForeColorIndex = TorneNex.HTSColorIndex.White;
            fTbCell13.Gradient = 0;
            fTbCell13.Raw = "";
            fTbCell13.RowIndex = 0;
            fTbCell13.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell13.RtsTime = ((long)(0));
            fTbCell13.Skip = false;
            fTbCell13.Text = "賣一";
            fTbCell13.TxId = "";
            fTbCell13.TxLength = 0;
            fTbCell13.TxMode = TorneNex.HTSTxMode.None;
            fTbCell13.TxSeqNo = 0;
            fTbCell14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell14.Angle = 0F;
            fTbCell14.Attributes = ((System.UInt64)(1093ul));
            fTbCell14.BackColorIndex = HTSColorIndex.Default;
            fTbCell14.Border = true;
            fTbCell14.ColIndex = 11;
            fTbCell14.Font = new System.Drawing.Font("Verdana", 9.75F);
            fTbCell14.ForeColorIndex = HTSColorIndex.Default;
            fTbCell14.Gradient = 0;
            fTbCell14.Raw = "";
            fTbCell14.RowIndex = 0;
            fTbCell14.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell14.RtsTime = ((long)(0));
            fTbCell14.Skip = false;
            fTbCell14.Text = "";
            fTbCell14.TxId = "3211";
            fTbCell14.TxLength = 0;
            fTbCell14.TxMode = TorneNex.HTSTxMode.TSeq;
            fTbCell14.TxSeqNo = 4;
            fTbCell15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell15.Angle = 180F;
            fTbCell15.Attributes = ((System.UInt64)(0ul));
            fTbCell15.BackColorIndex = TorneNex.HTSColorIndex.ColorID34;
            fTbCell15.Border = false;
            fTbCell15.ColIndex = 12;
            fTbCell15.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold);
            fTbCell15.ForeColorIndex = TorneNex.HTSColorIndex.White;
            fTbCell15.Gradient = 100;
            fTbCell15.Raw = "";
            fTbCell15.RowIndex = 0;
            fTbCell15.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell15.RtsTime = ((long)(0));
            fTbCell15.Skip = false;
            fTbCell15.Text = "E";
            fTbCell15.TxId = "";
            fTbCell15.TxLength = 0;
            fTbCell15.TxMode = TorneNex.HTSTxMode.None;
            fTbCell15.TxSeqNo = 0;
            fTbCell16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell16.Angle = 0F;
            fTbCell16.Attributes = ((System.UInt64)(0ul));
            fTbCell16.BackColorIndex = HTSColorIndex.Default;
            fTbCell16.Border = false;
            fTbCell16.ColIndex = 13;
            fTbCell16.Font = null;
            fTbCell16.ForeColorIndex = TorneNex.HTSColorIndex.White;
            fTbCell16.Gradient = 0;
            fTbCell16.Raw = "";
            fTbCell16.RowIndex = 0;
            fTbCell16.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell16.RtsTime = ((long)(0));
            fTbCell16.Skip = false;
            fTbCell16.Text = "今高";
            fTbCell16.TxId = "";
            fTbCell16.TxLength = 0;
            fTbCell16.TxMode = TorneNex.HTSTxMode.None;
            fTbCell16.TxSeqNo = 0;
            fTbCell17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell17.Angle = 0F;
            fTbCell17.Attributes = ((System.UInt64)(1093ul));
            fTbCell17.BackColorIndex = HTSColorIndex.Default;
            fTbCell17.Border = true;
            fTbCell17.ColIndex = 14;
            fTbCell17.Font = new System.Drawing.Font("Verdana", 9.75F);
            fTbCell17.ForeColorIndex = HTSColorIndex.Default;
            fTbCell17.Gradient = 0;
            fTbCell17.Raw = "";
            fTbCell17.RowIndex = 0;
            fTbCell17.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell17.RtsTime = ((long)(0));
            fTbCell17.Skip = false;
            fTbCell17.Text = "";
            fTbCell17.TxId = "2131";
            fTbCell17.TxLength = 0;
            fTbCell17.TxMode = TorneNex.HTSTxMode.TSeq;
            fTbCell17.TxSeqNo = 5;
            fTbCell18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell18.Angle = 180F;
            fTbCell18.Attributes = ((System.UInt64)(0ul));
            fTbCell18.BackColorIndex = TorneNex.HTSColorIndex.ColorID34;
            fTbCell18.Border = false;
            fTbCell18.ColIndex = 15;
            fTbCell18.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold);
            fTbCell18.ForeColorIndex = TorneNex.HTSColorIndex.White;
            fTbCell18.Gradient = 100;
            fTbCell18.Raw = "";
            fTbCell18.RowIndex = 0;
            fTbCell18.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell18.RtsTime = ((long)(0));
            fTbCell18.Skip = false;
            fTbCell18.Text = "F";
            fTbCell18.TxId = "";
            fTbCell18.TxLength = 0;
            fTbCell18.TxMode = TorneNex.HTSTxMode.None;
            fTbCell18.TxSeqNo = 0;
            fTbCell19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell19.Angle = 0F;
            fTbCell19.Attributes = ((System.UInt64)(0ul));
            fTbCell19.BackColorIndex = HTSColorIndex.Default;
            fTbCell19.Border = false;
            fTbCell19.ColIndex = 16;
            fTbCell19.Font = null;
            fTbCell19.ForeColorIndex = TorneNex.HTSColorIndex.White;
            fTbCell19.Gradient = 0;
            fTbCell19.Raw = "";
            fTbCell19.RowIndex = 0;
            fTbCell19.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell19.RtsTime = ((long)(0));
            fTbCell19.Skip = false;
            fTbCell19.Text = "今低";
            fTbCell19.TxId = "";
            fTbCell19.TxLength = 0;
            fTbCell19.TxMode = TorneNex.HTSTxMode.None;
            fTbCell19.TxSeqNo = 0;
            fTbCell20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell20.Angle = 0F;
            fTbCell20.Attributes = ((System.UInt64)(1093ul));
            fTbCell20.BackColorIndex = HTSColorIndex.Default;
            fTbCell20.Border = true;
            fTbCell20.ColIndex = 17;
            fTbCell20.Font = new System.Drawing.Font("Verdana", 9.75F);
            fTbCell20.ForeColorIndex = HTSColorIndex.Default;
            fTbCell20.Gradient = 0;
            fTbCell20.Raw = "";
            fTbCell20.RowIndex = 0;
            fTbCell20.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell20.RtsTime = ((long)(0));
            fTbCell20.Skip = false;
            fTbCell20.Text = "";
            fTbCell20.TxId = "2132";
            fTbCell20.TxLength = 0;
            fTbCell20.TxMode = TorneNex.HTSTxMode.TSeq;
            fTbCell20.TxSeqNo = 6;
            fTbCell21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell21.Angle = 180F;
            fTbCell21.Attributes = ((System.UInt64)(0ul));
            fTbCell21.BackColorIndex = TorneNex.HTSColorIndex.ColorID34;
            fTbCell21.Border = false;
            fTbCell21.ColIndex = 18;
            fTbCell21.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            fTbCell21.ForeColorIndex = TorneNex.HTSColorIndex.White;
            fTbCell21.Gradient = 100;
            fTbCell21.Raw = "";
            fTbCell21.RowIndex = 0;
            fTbCell21.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell21.RtsTime = ((long)(0));
            fTbCell21.Skip = false;
            fTbCell21.Text = "+";
            fTbCell21.TxId = "";
            fTbCell21.TxLength = 0;
            fTbCell21.TxMode = TorneNex.HTSTxMode.None;
            fTbCell21.TxSeqNo = 0;
            fTbCell22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell22.Angle = 0F;
            fTbCell22.Attributes = ((System.UInt64)(0ul));
            fTbCell22.BackColorIndex = HTSColorIndex.Default;
            fTbCell22.Border = false;
            fTbCell22.ColIndex = 19;
            fTbCell22.Font = null;
            fTbCell22.ForeColorIndex = TorneNex.HTSColorIndex.White;
            fTbCell22.Gradient = 0;
            fTbCell22.Raw = "";
            fTbCell22.RowIndex = 0;
            fTbCell22.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell22.RtsTime = ((long)(0));
            fTbCell22.Skip = false;
            fTbCell22.Text = "漲停";
            fTbCell22.TxId = "";
            fTbCell22.TxLength = 0;
            fTbCell22.TxMode = TorneNex.HTSTxMode.None;
            fTbCell22.TxSeqNo = 0;
            fTbCell23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell23.Angle = 0F;
            fTbCell23.Attributes = ((System.UInt64)(1093ul));
            fTbCell23.BackColorIndex = HTSColorIndex.Default;
            fTbCell23.Border = true;
            fTbCell23.ColIndex = 20;
            fTbCell23.Font = new System.Drawing.Font("Verdana", 9.75F);
            fTbCell23.ForeColorIndex = HTSColorIndex.Default;
            fTbCell23.Gradient = 0;
            fTbCell23.Raw = "";
            fTbCell23.RowIndex = 0;
            fTbCell23.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell23.RtsTime = ((long)(0));
            fTbCell23.Skip = false;
            fTbCell23.Text = "";
            fTbCell23.TxId = "1406";
            fTbCell23.TxLength = 0;
            fTbCell23.TxMode = TorneNex.HTSTxMode.TSeq;
            fTbCell23.TxSeqNo = 7;
            fTbCell24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell24.Angle = 180F;
            fTbCell24.Attributes = ((System.UInt64)(0ul));
            fTbCell24.BackColorIndex = TorneNex.HTSColorIndex.ColorID34;
            fTbCell24.Border = false;
            fTbCell24.ColIndex = 21;
            fTbCell24.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            fTbCell24.ForeColorIndex = TorneNex.HTSColorIndex.White;
            fTbCell24.Gradient = 100;
            fTbCell24.Raw = "";
            fTbCell24.RowIndex = 0;
            fTbCell24.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell24.RtsTime = ((long)(0));
            fTbCell24.Skip = false;
            fTbCell24.Text = "-";
            fTbCell24.TxId = "";
            fTbCell24.TxLength = 0;
            fTbCell24.TxMode = TorneNex.HTSTxMode.None;
            fTbCell24.TxSeqNo = 0;
            fTbCell25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell25.Angle = 0F;
            fTbCell25.Attributes = ((System.UInt64)(0ul));
            fTbCell25.BackColorIndex = HTSColorIndex.Default;
            fTbCell25.Border = false;
            fTbCell25.ColIndex = 22;
            fTbCell25.Font = null;
            fTbCell25.ForeColorIndex = TorneNex.HTSColorIndex.White;
            fTbCell25.Gradient = 0;
            fTbCell25.Raw = "";
            fTbCell25.RowIndex = 0;
            fTbCell25.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell25.RtsTime = ((long)(0));
            fTbCell25.Skip = false;
            fTbCell25.Text = "跌停";
            fTbCell25.TxId = "";
            fTbCell25.TxLength = 0;
            fTbCell25.TxMode = TorneNex.HTSTxMode.None;
            fTbCell25.TxSeqNo = 0;
            fTbCell26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell26.Angle = 0F;
            fTbCell26.Attributes = ((System.UInt64)(1093ul));
            fTbCell26.BackColorIndex = HTSColorIndex.Default;
            fTbCell26.Border = true;
            fTbCell26.ColIndex = 23;
            fTbCell26.Font = new System.Drawing.Font("Verdana", 9.75F);
            fTbCell26.ForeColorIndex = HTSColorIndex.Default;
            fTbCell26.Gradient = 0;
            fTbCell26.Raw = "";
            fTbCell26.RowIndex = 0;
            fTbCell26.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell26.RtsTime = ((long)(0));
            fTbCell26.Skip = false;
            fTbCell26.Text = "";
            fTbCell26.TxId = "1407";
            fTbCell26.TxLength = 0;
            fTbCell26.TxMode = TorneNex.HTSTxMode.TSeq;
            fTbCell26.TxSeqNo = 8;
            fTbCell27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell27.Angle = 0F;
            fTbCell27.Attributes = ((System.UInt64)(0ul));
            fTbCell27.BackColorIndex = HTSColorIndex.Default;
            fTbCell27.Border = false;
            fTbCell27.ColIndex = 24;
            fTbCell27.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold);
            fTbCell27.ForeColorIndex = TorneNex.HTSColorIndex.White;
            fTbCell27.Gradient = 100;
            fTbCell27.Raw = "";
            fTbCell27.RowIndex = 0;
            fTbCell27.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell27.RtsTime = ((long)(0));
            fTbCell27.Skip = false;
            fTbCell27.Text = "B";
            fTbCell27.TxId = "";
            fTbCell27.TxLength = 0;
            fTbCell27.TxMode = TorneNex.HTSTxMode.None;
            fTbCell27.TxSeqNo = 0;
            fTbCell28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell28.Angle = 0F;
            fTbCell28.Attributes = ((System.UInt64)(0ul));
            fTbCell28.BackColorIndex = HTSColorIndex.Default;
            fTbCell28.Border = true;
            fTbCell28.ColIndex = 25;
            fTbCell28.Font = null;
            fTbCell28.ForeColorIndex = TorneNex.HTSColorIndex.White;
            fTbCell28.Gradient = 0;
            fTbCell28.Raw = "";
            fTbCell28.RowIndex = 0;
            fTbCell28.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell28.RtsTime = ((long)(0));
            fTbCell28.Skip = false;
            fTbCell28.Text = "市價";
            fTbCell28.TxId = "";
            fTbCell28.TxLength = 0;
            fTbCell28.TxMode = TorneNex.HTSTxMode.None;
            fTbCell28.TxSeqNo = 0;
            this.tbQuot.TSettings.Cells.Add(fTbCell3);
            this.tbQuot.TSettings.Cells.Add(fTbCell4);
            this.tbQuot.TSettings.Cells.Add(fTbCell5);
            this.tbQuot.TSettings.Cells.Add(fTbCell6);
            this.tbQuot.TSettings.Cells.Add(fTbCell7);
            this.tbQuot.TSettings.Cells.Add(fTbCell8);
            this.tbQuot.TSettings.Cells.Add(fTbCell9);
            this.tbQuot.TSettings.Cells.Add(fTbCell10);
            this.tbQuot.TSettings.Cells.Add(fTbCell11);
            this.tbQuot.TSettings.Cells.Add(fTbCell12);
            this.tbQuot.TSettings.Cells.Add(fTbCell13);
            this.tbQuot.TSettings.Cells.Add(fTbCell14);
            this.tbQuot.TSettings.Cells.Add(fTbCell15);
            this.tbQuot.TSettings.Cells.Add(fTbCell16);
            this.tbQuot.TSettings.Cells.Add(fTbCell17);
            this.tbQuot.TSettings.Cells.Add(fTbCell18);
            this.tbQuot.TSettings.Cells.Add(fTbCell19);
            this.tbQuot.TSettings.Cells.Add(fTbCell20);
            this.tbQuot.TSettings.Cells.Add(fTbCell21);
            this.tbQuot.TSettings.Cells.Add(fTbCell22);
            this.tbQuot.TSettings.Cells.Add(fTbCell23);
            this.tbQuot.TSettings.Cells.Add(fTbCell24);
            this.tbQuot.TSettings.Cells.Add(fTbCell25);
            this.tbQuot.TSettings.Cells.Add(fTbCell26);
            this.tbQuot.TSettings.Cells.Add(fTbCell27);
            this.tbQuot.TSettings.Cells.Add(fTbCell28);
            fTbColumn3.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            fTbColumn3.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn3.Font = null;
            fTbColumn3.Visible = true;
            fTbColumn3.Width = 2;
            fTbColumn4.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            fTbColumn4.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn4.Font = null;
            fTbColumn4.Visible = true;
            fTbColumn4.Width = 2;
            fTbColumn5.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            fTbColumn5.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn5.Font = null;
            fTbColumn5.Visible = true;
            fTbColumn5.Width = 2;
            fTbColumn6.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            fTbColumn6.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn6.Font = null;
            fTbColumn6.Visible = true;
            fTbColumn6.Width = 2;
            fTbColumn7.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            fTbColumn7.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn7.Font = null;
            fTbColumn7.Visible = true;
            fTbColumn7.Width = 2;
            fTbColumn8.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            fTbColumn8.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn8.Font = null;
            fTbColumn8.Visible = true;
            fTbColumn8.Width = 2;
            fTbColumn9.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            fTbColumn9.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn9.Font = null;
            fTbColumn9.Visible = true;
            fTbColumn9.Width = 2;
            fTbColumn10.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            fTbColumn10.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn10.Font = null;
            fTbColumn10.Visible = true;
            fTbColumn10.Width = 2;
            fTbColumn11.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            fTbColumn11.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn11.Font = null;
            fTbColumn11.Visible = true;
            fTbColumn11.Width = 2;
            fTbColumn12.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            fTbColumn12.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn12.Font = null;
            fTbColumn12.Visible = true;
            fTbColumn12.Width = 2;
            fTbColumn13.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            fTbColumn13.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn13.Font = null;
            fTbColumn13.Visible = true;
            fTbColumn13.Width = 2;
            fTbColumn14.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            fTbColumn14.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn14.Font = null;
            fTbColumn14.Visible = true;
            fTbColumn14.Width = 2;
            fTbColumn15.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            fTbColumn15.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn15.Font = null;
            fTbColumn15.Visible = true;
            fTbColumn15.Width = 2;
            fTbColumn16.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            fTbColumn16.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn16.Font = null;
            fTbColumn16.Visible = true;
            fTbColumn16.Width = 2;
            fTbColumn17.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            fTbColumn17.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn17.Font = null;
            fTbColumn17.Visible = true;
            fTbColumn17.Width = 2;
            fTbColumn18.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            fTbColumn18.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn18.Font = null;
            fTbColumn18.Visible = true;
            fTbColumn18.Width = 2;
            fTbColumn19.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            fTbColumn19.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn19.Font = null;
            fTbColumn19.Visible = true;
            fTbColumn19.Width = 2;
            fTbColumn20.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            fTbColumn20.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn20.Font = null;
            fTbColumn20.Visible = true;
            fTbColumn20.Width = 2;
            fTbColumn21.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            fTbColumn21.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn21.Font = null;
            fTbColumn21.Visible = true;
            fTbColumn21.Width = 2;
            fTbColumn22.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            fTbColumn22.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn22.Font = null;
            fTbColumn22.Visible = true;
            fTbColumn22.Width = 2;
            fTbColumn23.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            fTbColumn23.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn23.Font = null;
            fTbColumn23.Visible = true;
            fTbColumn23.Width = 2;
            fTbColumn24.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            fTbColumn24.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn24.Font = null;
            fTbColumn24.Visible = true;
            fTbColumn24.Width = 2;
            fTbColumn25.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            fTbColumn25.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn25.Font = null;
            fTbColumn25.Visible = true;
            fTbColumn25.Width = 2;
            fTbColumn26.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            fTbColumn26.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn26.Font = null;
            fTbColumn26.Visible = true;
            fTbColumn26.Width = 2;
            fTbColumn27.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            fTbColumn27.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn27.Font = null;
            fTbColumn27.Visible = false;
            fTbColumn27.Width = 2;
            fTbColumn28.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            fTbColumn28.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn28.Font = null;
            fTbColumn28.Visible = false;
            fTbColumn28.Width = 2;
            this.tbQuot.TSettings.Cols.Add(fTbColumn3);
            this.tbQuot.TSettings.Cols.Add(fTbColumn4);
            this.tbQuot.TSettings.Cols.Add(fTbColumn5);
            this.tbQuot.TSettings.Cols.Add(fTbColumn6);
            this.tbQuot.TSettings.Cols.Add(fTbColumn7);
            this.tbQuot.TSettings.Cols.Add(fTbColumn8);
            this.tbQuot.TSettings.Cols.Add(fTbColumn9);
            this.tbQuot.TSettings.Cols.Add(fTbColumn10);
            this.tbQuot.TSettings.Cols.Add(fTbColumn11);
            this.tbQuot.TSettings.Cols.Add(fTbColumn12);
            this.tbQuot.TSettings.Cols.Add(fTbColumn13);
            this.tbQuot.TSettings.Cols.Add(fTbColumn14);
            this.tbQuot.TSettings.Cols.Add(fTbColumn15);
            this.tbQuot.TSettings.Cols.Add(fTbColumn16);
            this.tbQuot.TSettings.Cols.Add(fTbColumn17);
            this.tbQuot.TSettings.Cols.Add(fTbColumn18);
            this.tbQuot.TSettings.Cols.Add(fTbColumn19);
            this.tbQuot.TSettings.Cols.Add(fTbColumn20);
            this.tbQuot.TSettings.Cols.Add(fTbColumn21);
            this.tbQuot.TSettings.Cols.Add(fTbColumn22);
            this.tbQuot.TSettings.Cols.Add(fTbColumn23);
            this.tbQuot.TSettings.Cols.Add(fTbColumn24);
            this.tbQuot.TSettings.Cols.Add(fTbColumn25);
            this.tbQuot.TSettings.Cols.Add(fTbColumn26);
            this.tbQuot.TSettings.Cols.Add(fTbColumn27);
            this.tbQuot.TSettings.Cols.Add(fTbColumn28);
            fTbRow2.Adjustment = RalvoTia.modeRowHeightAdjustment.AutoSize;
            fTbRow2.Appearance = RalvoTia.styleAppearance.Normal;
            fTbRow2.Height = 2;
            fTbRow2.Visible = true;
            this.tbQuot.TSettings.Rows.Add(fTbRow2);
            this.tbQuot.TxId = "@@1011";
            this.tbQuot.TxIdValue = "";
            this.tbQuot.TxIOSeqNo = 0;
            this.tbQuot.TxMode = TorneNex.HTSTxMode.TSeq|TorneNex.HTSTxMode.Change;
            // 
            // tbMsg
            // 
            this.tbMsg.AllowUserToAddRows = false;
            this.tbMsg.AllowUserToDeleteRows = false;
            this.tbMsg.AllowUserToResizeColumns = false;
            this.tbMsg.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbMsg.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.tbMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbMsg.AutoZoom = true;
            this.tbMsg.BackColorIndex = HTSColorIndex.Default;
            this.tbMsg.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(251)))), ((int)(((byte)(142)))));
            this.tbMsg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbMsg.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.tbMsg.ColumnHeadersVisible = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tbMsg.DefaultCellStyle = dataGridViewCellStyle6;
            this.tbMsg.EnableHeadersVisualStyles = false;
            this.tbMsg.EvenRowBackColorIndex = TorneNex.HTSColorIndex.ColorID28;
            this.tbMsg.FillColumnsSize = true;
            this.tbMsg.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tbMsg.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tbMsg.IsModeDesigner = false;
            this.tbMsg.Location = new System.Drawing.Point(1021, 67);
            this.tbMsg.Margin = new System.Windows.Forms.Padding(0);
            this.tbMsg.MultiSelect = false;
            this.tbMsg.Name = "tbMsg";
            this.tbMsg.OddRowBackColorIndex = TorneNex.HTSColorIndex.ColorID28;
            this.tbMsg.ReadOnly = true;
            this.tbMsg.RowHeadersVisible = false;
            this.tbMsg.RowTemplate.Height = 24;
            this.tbMsg.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(
            ((TorneNex.HTSRtsShowyMode.XF) 
            | (TorneNex.HTSRtsShowyMode.XB))));
            this.tbMsg.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbMsg.Size = new System.Drawing.Size(362, 24);
            this.tbMsg.TabIndex = 124;
            fTbCell29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell29.Angle = 0F;
            fTbCell29.Attributes = ((System.UInt64)(0ul));
            fTbCell29.BackColorIndex = HTSColorIndex.Default;
            fTbCell29.Border = true;
            fTbCell29.ColIndex = 0;
            fTbCell29.Font = null;
            fTbCell29.ForeColorIndex = TorneNex.HTSColorIndex.White;
            fTbCell29.Gradient = 0;
            fTbCell29.Raw = "";
            fTbCell29.RowIndex = 0;
            fTbCell29.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell29.RtsTime = ((long)(0));
            fTbCell29.Skip = false;
            fTbCell29.Text = "";
            fTbCell29.TxId = "";
            fTbCell29.TxLength = 0;
            fTbCell29.TxMode = TorneNex.HTSTxMode.None;
            fTbCell29.TxSeqNo = 0;
            fTbCell30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell30.Angle = 0F;
            fTbCell30.Attributes = ((System.UInt64)(0ul));
            fTbCell30.BackColorIndex = HTSColorIndex.Default;
            fTbCell30.Border = true;
            fTbCell30.ColIndex = 1;
            fTbCell30.Font = null;
            fTbCell30.ForeColorIndex = HTSColorIndex.Default;
            fTbCell30.Gradient = 0;
            fTbCell30.Raw = "";
            fTbCell30.RowIndex = 0;
            fTbCell30.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell30.RtsTime = ((long)(0));
            fTbCell30.Skip = false;
            fTbCell30.Text = "";
            fTbCell30.TxId = "";
            fTbCell30.TxLength = 0;
            fTbCell30.TxMode = TorneNex.HTSTxMode.None;
            fTbCell30.TxSeqNo = 0;
            fTbCell31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell31.Angle = 0F;
            fTbCell31.Attributes = ((System.UInt64)(0ul));
            fTbCell31.BackColorIndex = HTSColorIndex.Default;
            fTbCell31.Border = true;
            fTbCell31.ColIndex = 2;
            fTbCell31.Font = null;
            fTbCell31.ForeColorIndex = HTSColorIndex.Default;
            fTbCell31.Gradient = 0;
            fTbCell31.Raw = "";
            fTbCell31.RowIndex = 0;
            fTbCell31.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell31.RtsTime = ((long)(0));
            fTbCell31.Skip = false;
            fTbCell31.Text = "";
            fTbCell31.TxId = "";
            fTbCell31.TxLength = 0;
            fTbCell31.TxMode = TorneNex.HTSTxMode.None;
            fTbCell31.TxSeqNo = 0;
            fTbCell32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell32.Angle = 0F;
            fTbCell32.Attributes = ((System.UInt64)(0ul));
            fTbCell32.BackColorIndex = HTSColorIndex.Default;
            fTbCell32.Border = true;
            fTbCell32.ColIndex = 3;
            fTbCell32.Font = null;
            fTbCell32.ForeColorIndex = HTSColorIndex.Default;
            fTbCell32.Gradient = 0;
            fTbCell32.Raw = "";
            fTbCell32.RowIndex = 0;
            fTbCell32.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell32.RtsTime = ((long)(0));
            fTbCell32.Skip = false;
            fTbCell32.Text = "";
            fTbCell32.TxId = "";
            fTbCell32.TxLength = 0;
            fTbCell32.TxMode = TorneNex.HTSTxMode.None;
            fTbCell32.TxSeqNo = 0;
            fTbCell33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell33.Angle = 0F;
            fTbCell33.Attributes = ((System.UInt64)(0ul));
            fTbCell33.BackColorIndex = HTSColorIndex.Default;
            fTbCell33.Border = true;
            fTbCell33.ColIndex = 4;
            fTbCell33.Font = null;
            fTbCell33.ForeColorIndex = HTSColorIndex.Default;
            fTbCell33.Gradient = 0;
            fTbCell33.Raw = "";
            fTbCell33.RowIndex = 0;
            fTbCell33.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell33.RtsTime = ((long)(0));
            fTbCell33.Skip = false;
            fTbCell33.Text = "";
            fTbCell33.TxId = "";
            fTbCell33.TxLength = 0;
            fTbCell33.TxMode = TorneNex.HTSTxMode.None;
            fTbCell33.TxSeqNo = 0;
            fTbCell34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell34.Angle = 0F;
            fTbCell34.Attributes = ((System.UInt64)(8ul));
            fTbCell34.BackColorIndex = HTSColorIndex.Default;
            fTbCell34.Border = true;
            fTbCell34.ColIndex = 5;
            fTbCell34.Font = null;
            fTbCell34.ForeColorIndex = HTSColorIndex.Default;
            fTbCell34.Gradient = 0;
            fTbCell34.Raw = "";
            fTbCell34.RowIndex = 0;
            fTbCell34.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell34.RtsTime = ((long)(0));
            fTbCell34.Skip = false;
            fTbCell34.Text = "";
            fTbCell34.TxId = "";
            fTbCell34.TxLength = 0;
            fTbCell34.TxMode = TorneNex.HTSTxMode.None;
            fTbCell34.TxSeqNo = 0;
            this.tbMsg.TSettings.Cells.Add(fTbCell29);
            this.tbMsg.TSettings.Cells.Add(fTbCell30);
            this.tbMsg.TSettings.Cells.Add(fTbCell31);
            this.tbMsg.TSettings.Cells.Add(fTbCell32);
            this.tbMsg.TSettings.Cells.Add(fTbCell33);
            this.tbMsg.TSettings.Cells.Add(fTbCell34);
            fTbColumn29.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            fTbColumn29.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn29.Font = null;
            fTbColumn29.Visible = true;
            fTbColumn29.Width = 2;
            fTbColumn30.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            fTbColumn30.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn30.Font = null;
            fTbColumn30.Visible = true;
            fTbColumn30.Width = 2;
            fTbColumn31.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            fTbColumn31.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn31.Font = null;
            fTbColumn31.Visible = true;
            fTbColumn31.Width = 2;
            fTbColumn32.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            fTbColumn32.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn32.Font = null;
            fTbColumn32.Visible = true;
            fTbColumn32.Width = 2;
            fTbColumn33.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            fTbColumn33.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn33.Font = null;
            fTbColumn33.Visible = false;
            fTbColumn33.Width = 2;
            fTbColumn34.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            fTbColumn34.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn34.Font = null;
            fTbColumn34.Visible = false;
            fTbColumn34.Width = 2;
            this.tbMsg.TSettings.Cols.Add(fTbColumn29);
            this.tbMsg.TSettings.Cols.Add(fTbColumn30);
            this.tbMsg.TSettings.Cols.Add(fTbColumn31);
            this.tbMsg.TSettings.Cols.Add(fTbColumn32);
            this.tbMsg.TSettings.Cols.Add(fTbColumn33);
            this.tbMsg.TSettings.Cols.Add(fTbColumn34);
            fTbRow3.Adjustment = RalvoTia.modeRowHeightAdjustment.AutoSize;
            fTbRow3.Appearance = RalvoTia.styleAppearance.Normal;
            fTbRow3.Height = 2;
            fTbRow3.Visible = true;
            this.tbMsg.TSettings.Rows.Add(fTbRow3);
            this.tbMsg.TxId = "";
            this.tbMsg.TxIdValue = "";
            this.tbMsg.TxIOSeqNo = 0;
            this.tbMsg.TxMode = TorneNex.HTSTxMode.None;
            // 
            // udQty
            // 
            this.udQty.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udQty.Location = new System.Drawing.Point(810, 19);
            this.udQty.Margin = new System.Windows.Forms.Padding(0);
            this.udQty.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.udQty.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udQty.Name = "udQty";
            this.udQty.Size = new System.Drawing.Size(80, 23);
            this.udQty.TabIndex = 4;
            this.udQty.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udQty.Enter += new System.EventHandler(this.udQty_Enter);
            // 
            // axPrc
            // 
            this.axPrc.AutoZoom = TorneNex.HtsZoomApplyMode.LastLayout;
            this.axPrc.AxPopupMenuSetting = ((System.UInt64)(0ul));
            this.axPrc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.axPrc.BackColorIndex = HTSColorIndex.ColorID28;
            this.axPrc.DLL = "";
            this.axPrc.DLLInitialLoad = true;
            this.axPrc.ExtAttribute = QuaraNo.MktExtAttribute.TW;
            this.axPrc.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.axPrc.ForeColorIndex = HTSColorIndex.Default;
            this.axPrc.KeepPriceFlag = false;
            this.axPrc.Location = new System.Drawing.Point(892, 19);
            this.axPrc.Margin = new System.Windows.Forms.Padding(0);
            this.axPrc.Name = "axPrc";
            this.axPrc.OptionParams = "ReadOnlyLocking=true";
            this.axPrc.ProxyProp = 3;
            this.axPrc.RTSSelfDispatch = false;
            this.axPrc.RTSUpdateInterval = 50;
            this.axPrc.Size = new System.Drawing.Size(230, 23);
            this.axPrc.SymbSync = TorneNex.modeSymbSync.AP_Symb;
            this.axPrc.SymbSyncCode = "";
            this.axPrc.SymbSyncId = "$.ORDER.PRICE.$";
            this.axPrc.SymbSyncMarket = TorneNex.SymbMarket.TWS;
            this.axPrc.SymbSyncMarketEx = TorneNex.SymbMarket.TWS;
            this.axPrc.SysPalette = true;
            this.axPrc.TabIndex = 3;
            this.axPrc.TPriceFlagButton = ((System.UInt64)(591ul));
            this.axPrc.TriggerMode = TorneNex.TriMode.XInitialReady;
            this.axPrc.TxCode = "pibopoop";
            this.axPrc.TxPath = TorneNex.HTSTxPath.ToMainFrame;
            this.axPrc.TxState = ((byte)(2));
            this.axPrc.onPriceChanged += new QuaraNo.TAxPrice.eventPriceChanged(this.axPrc_onPriceChanged);
            this.axPrc.onKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.axPrc_onKeyPress);
            this.axPrc.onAfterTxReceive += new TorneNex.eventTxTransaction(this.axPrc_onAfterTxReceive);
            // 
            // timerFocus
            // 
            this.timerFocus.Interval = 2000;
            this.timerFocus.Tick += new System.EventHandler(this.timerFocus_Tick);
            // 
            // labUBaseX
            // 
            this.labUBaseX.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labUBaseX.ForeColor = System.Drawing.Color.Red;
            this.labUBaseX.Location = new System.Drawing.Point(636, 45);
            this.labUBaseX.Name = "labUBaseX";
            this.labUBaseX.Size = new System.Drawing.Size(99, 15);
            this.labUBaseX.TabIndex = 127;
            this.labUBaseX.Text = "平盤下不得放空";
            this.labUBaseX.Visible = false;
            // 
            // btnStk
            // 
            this.btnStk.AutoEllipsisEx = false;
            this.btnStk.AutoZoom = false;
            this.btnStk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStk.CustomBackgroundColor = false;
            this.btnStk.FocusedWithoutFrame = false;
            this.btnStk.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnStk.Location = new System.Drawing.Point(1, 1);
            this.btnStk.Margin = new System.Windows.Forms.Padding(0);
            this.btnStk.Name = "btnStk";
            this.btnStk.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnStk.SelectedEx = false;
            this.btnStk.Size = new System.Drawing.Size(48, 24);
            this.btnStk.TabIndex = 128;
            this.btnStk.Text = "證券";
            this.btnStk.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnStk.ToolTipText = "證券下單";
            this.btnStk.UseVisualStyleBackColor = true;
            this.btnStk.Click += new System.EventHandler(this.btnStk_Click);
            // 
            // btnOdd
            // 
            this.btnOdd.AutoEllipsisEx = false;
            this.btnOdd.AutoZoom = false;
            this.btnOdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOdd.CustomBackgroundColor = false;
            this.btnOdd.FocusedWithoutFrame = false;
            this.btnOdd.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnOdd.Location = new System.Drawing.Point(51, 1);
            this.btnOdd.Margin = new System.Windows.Forms.Padding(0);
            this.btnOdd.Name = "btnOdd";
            this.btnOdd.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnOdd.SelectedEx = false;
            this.btnOdd.Size = new System.Drawing.Size(48, 24);
            this.btnOdd.TabIndex = 129;
            this.btnOdd.Text = "零股";
            this.btnOdd.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnOdd.ToolTipText = "零股下單";
            this.btnOdd.UseVisualStyleBackColor = true;
            this.btnOdd.Click += new System.EventHandler(this.btnOdd_Click);
            // 
            // btnEmg
            // 
            this.btnEmg.AutoEllipsisEx = false;
            this.btnEmg.AutoZoom = false;
            this.btnEmg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmg.CustomBackgroundColor = false;
            this.btnEmg.FocusedWithoutFrame = false;
            this.btnEmg.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnEmg.Location = new System.Drawing.Point(101, 1);
            this.btnEmg.Margin = new System.Windows.Forms.Padding(0);
            this.btnEmg.Name = "btnEmg";
            this.btnEmg.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnEmg.SelectedEx = false;
            this.btnEmg.Size = new System.Drawing.Size(48, 24);
            this.btnEmg.TabIndex = 130;
            this.btnEmg.Text = "興櫃";
            this.btnEmg.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnEmg.ToolTipText = "興櫃下單";
            this.btnEmg.UseVisualStyleBackColor = true;
            this.btnEmg.Click += new System.EventHandler(this.btnEmg_Click);
            // 
            // labGroup
            // 
            this.labGroup.AutoSize = true;
            this.labGroup.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labGroup.Location = new System.Drawing.Point(152, 45);
            this.labGroup.Name = "labGroup";
            this.labGroup.Size = new System.Drawing.Size(175, 17);
            this.labGroup.TabIndex = 131;
            this.labGroup.Text = "群組依                                  下單";
            // 
            // checkRatio
            // 
            this.checkRatio.AutoSize = true;
            this.checkRatio.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.checkRatio.Location = new System.Drawing.Point(199, 44);
            this.checkRatio.Name = "checkRatio";
            this.checkRatio.Size = new System.Drawing.Size(53, 21);
            this.checkRatio.TabIndex = 132;
            this.checkRatio.Text = "比例";
            this.checkRatio.UseVisualStyleBackColor = true;
            this.checkRatio.CheckedChanged += new System.EventHandler(this.checkRatio_CheckedChanged);
            // 
            // checkTimes
            // 
            this.checkTimes.AutoSize = true;
            this.checkTimes.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.checkTimes.Location = new System.Drawing.Point(247, 44);
            this.checkTimes.Name = "checkTimes";
            this.checkTimes.Size = new System.Drawing.Size(53, 21);
            this.checkTimes.TabIndex = 133;
            this.checkTimes.Text = "倍數";
            this.checkTimes.UseVisualStyleBackColor = true;
            this.checkTimes.CheckedChanged += new System.EventHandler(this.checkTimes_CheckedChanged);
            // 
            // btnGroup
            // 
            this.btnGroup.AutoEllipsisEx = false;
            this.btnGroup.AutoZoom = false;
            this.btnGroup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGroup.CustomBackgroundColor = false;
            this.btnGroup.FocusedWithoutFrame = false;
            this.btnGroup.Location = new System.Drawing.Point(334, 19);
            this.btnGroup.Margin = new System.Windows.Forms.Padding(0);
            this.btnGroup.Name = "btnGroup";
            this.btnGroup.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnGroup.SelectedEx = false;
            this.btnGroup.Size = new System.Drawing.Size(27, 23);
            this.btnGroup.TabIndex = 135;
            this.btnGroup.TextAlignEx = RalvoTia.AxButtonTextAlignment.TopLeft;
            this.btnGroup.ToolTipText = "群組下單設定";
            this.btnGroup.UseVisualStyleBackColor = true;
            this.btnGroup.Visible = false;
            this.btnGroup.Click += new System.EventHandler(this.btnGroup_Click);
            // 
            // comboAccGroup
            // 
            this.comboAccGroup.Attributes = ((System.UInt64)(0ul));
            this.comboAccGroup.AutoTrigger = false;
            this.comboAccGroup.AutoZoom = false;
            this.comboAccGroup.BackColorIndex = HTSColorIndex.Default;
            this.comboAccGroup.CustomBackgroundColor = false;
            this.comboAccGroup.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAccGroup.DropDownHeight = 174;
            this.comboAccGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAccGroup.ForeColorIndex = HTSColorIndex.Default;
            this.comboAccGroup.FormattingEnabled = true;
            this.comboAccGroup.IntegralHeight = false;
            this.comboAccGroup.ItemHeight = 17;
            this.comboAccGroup.Location = new System.Drawing.Point(151, 19);
            this.comboAccGroup.Margin = new System.Windows.Forms.Padding(0);
            this.comboAccGroup.Name = "comboAccGroup";
            this.comboAccGroup.Size = new System.Drawing.Size(184, 23);
            this.comboAccGroup.Skip = false;
            this.comboAccGroup.TabIndex = 134;
            this.comboAccGroup.ToUpper = true;
            this.comboAccGroup.TxId = "ACCNGPS";
            this.comboAccGroup.TxIOSeqNo = 0;
            this.comboAccGroup.TxLength = 0;
            this.comboAccGroup.TxMode = TorneNex.HTSTxMode.None;
            this.comboAccGroup.Visible = false;
            // 
            // timerTabSeq
            // 
            this.timerTabSeq.Interval = 500;
            this.timerTabSeq.Tick += new System.EventHandler(this.timerTabSeq_Tick);
            // 
            // TX_WelreToOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(251)))), ((int)(((byte)(142)))));
            this.BackColorIndex = HTSColorIndex.Default;
            this.Controls.Add(this.btnGroup);
            this.Controls.Add(this.comboAccGroup);
            this.Controls.Add(this.checkTimes);
            this.Controls.Add(this.tbQuot);
            this.Controls.Add(this.checkRatio);
            this.Controls.Add(this.btnEmg);
            this.Controls.Add(this.btnOdd);
            this.Controls.Add(this.btnStk);
            this.Controls.Add(this.labUBaseX);
            this.Controls.Add(this.axPrc);
            this.Controls.Add(this.udQty);
            this.Controls.Add(this.tbMsg);
            this.Controls.Add(this.labSymbName);
            this.Controls.Add(this.comboSymb);
            this.Controls.Add(this.btnSetOPwd);
            this.Controls.Add(this.btnLockAcno);
            this.Controls.Add(this.btnSel);
            this.Controls.Add(this.btnNOrder);
            this.Controls.Add(this.btnSell);
            this.Controls.Add(this.btnSetUp);
            this.Controls.Add(this.btnBuy);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.comboCond);
            this.Controls.Add(this.comboAcc);
            this.Controls.Add(this.comboOknd);
            this.Controls.Add(this.comboOtyp);
            this.Controls.Add(this.labCond);
            this.Controls.Add(this.labOknd);
            this.Controls.Add(this.labQty);
            this.Controls.Add(this.labPrc);
            this.Controls.Add(this.labOtyp);
            this.Controls.Add(this.labSymb);
            this.Controls.Add(this.labAcc);
            this.Controls.Add(this.tbCost);
            this.Controls.Add(this.labGroup);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TX_WelreToOrder";
            this.ProxyProp = 11;
            this.Size = new System.Drawing.Size(1381, 90);
            this.SymbSyncMarket = TorneNex.SymbMarket.TWS;
            this.TxCode = "pibopoop";
            this.TxPath = TorneNex.HTSTxPath.ToMainFrame;
            ((System.ComponentModel.ISupportInitialize)(this.tbCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQuot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udQty)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Broadcasts a request for other windows to switch to the normal order mode.
        /// </summary>
        private void btnNOrder_Click(object sender, EventArgs e)
        {
            TxMessageBroadcast("HORIZONTAL.ORDERBOX.CHANGE.ORDER.MODE", "NormalOrder");
        }

        private void comboSymb_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeSymbol();
        }

        private void btnSel_Click(object sender, EventArgs e)
        {
            ChooseSymbol();
        }

        /// <summary>
        /// A sender that isn't a DomainUpDown becomes null, and KeyPressFlagPrice then returns at
        /// once.
        /// </summary>
        private void axPrc_onKeyPress(object sender, KeyPressEventArgs e)
        {
            KeyPressFlagPrice(sender as DomainUpDown, e);
        }

        /// <summary>
        /// Selects the whole quantity on entry so typing replaces it.
        /// </summary>
        private void udQty_Enter(object sender, EventArgs e)
        {
            udQty.Select(0, udQty.Text.Length);
        }

        private void btnBuy_Click(object sender, EventArgs e)
        {
            NewOrder(OrdBS.Buy);
        }

        private void btnSell_Click(object sender, EventArgs e)
        {
            NewOrder(OrdBS.Sell);
        }

        /// <summary>
        /// Updates the labels and enabled state for the new kind first, then recalculates the cost.
        /// </summary>
        private void comboOknd_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeOrderKind();
            CalcCost();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Opens the setup dialog modally, passing this box and whether the normal order button is
        /// hidden.
        /// </summary>
        private void btnSetUp_Click(object sender, EventArgs e)
        {
            using (OrderSetup frm = new OrderSetup(this, !btnNOrder.Visible))
            {
                if (frm != null)
                {
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Stops itself and moves focus to the field named by Tag. For VerifyGroupAccount it sets
        /// Interval to 1 ms, so later focus moves fire almost at once, and runs the group account
        /// check. Tag is cleared so each request acts only once.
        /// </summary>
        private void timerFocus_Tick(object sender, EventArgs e)
        {
            timerFocus.Enabled = false;
            if ("Symbol".Equals(timerFocus.Tag))
            {
                comboSymb.Focus();
            }
            else if ("Price".Equals(timerFocus.Tag))
            {
                axPrc.SetPriceFocus();
            }
            else if ("Qty".Equals(timerFocus.Tag))
            {
                udQty.Focus();
            }
            else if ("OType".Equals(timerFocus.Tag))
            {
                comboOtyp.Focus();
            }
            else if ("VerifyGroupAccount".Equals(timerFocus.Tag))
            {
                timerFocus.Interval = 1;
                if (AxisCode != null && labGroup.Visible)
                {
                    AxisCode.VerifyGroupAccount(SymbMarket.TWS);
                }
            }
            timerFocus.Tag = null;
        }

        private void axPrc_onPriceChanged()
        {
            CalcCost();
        }

        /// <summary>
        /// Clamps the typed text to the control's range (1 to 999999 from the designer); typing 0,
        /// for example, sets the value to 1 and selects it. When Value already sits on the bound,
        /// Text is rewritten directly because the value would not change. The cost is recalculated
        /// after every edit.
        /// </summary>
        private void udQty_TextChanged(object sender, EventArgs e)
        {
            NumericUpDown ud = sender as NumericUpDown;
            if (ud != null)
            {
                if (string.IsNullOrEmpty(ud.Text))
                {
                    if (ud.Value == ud.Minimum)
                    {
                        ud.Text = ud.Minimum.ToString();
                    }
                    else
                    {
                        ud.Value = ud.Minimum;
                    }
                    ud.Select(0, ud.Text.Length);
                }
                else
                {
                    decimal v = StringToDecimal(ud.Text);
                    if (v > ud.Maximum)
                    {
                        if (ud.Value == ud.Maximum)
                        {
                            ud.Text = ud.Maximum.ToString();
                        }
                        else
                        {
                            ud.Value = ud.Maximum;
                        }
                        ud.Select(0, ud.Text.Length);
                    }
                    else if (v < ud.Minimum)
                    {
                        if (ud.Value == ud.Minimum)
                        {
                            ud.Text = ud.Minimum.ToString();
                        }
                        else
                        {
                            ud.Value = ud.Minimum;
                        }
                        ud.Select(0, ud.Text.Length);
                    }
                }
            }
            CalcCost();
        }

        /// <summary>
        /// Opens the order password dialog for the selected single account; nothing happens when no
        /// account is selected.
        /// </summary>
        private void btnSetOPwd_Click(object sender, EventArgs e)
        {
            TAxAccountItem acc = comboAcc.SelectedItem as TAxAccountItem;
            if (acc != null)
            {
                CreateView(userWHtype.DialogBox, "TS080941", string.Format("/t/s/p5/dOrderACCN\t{0}\n", acc.code));
            }
        }

        /// <summary>
        /// Toggles both account combos together; comboAcc's new state picks the lock icon and
        /// tooltip.
        /// </summary>
        private void btnLockAcno_Click(object sender, EventArgs e)
        {
            comboAcc.Enabled = !comboAcc.Enabled;
            comboAccGroup.Enabled = !comboAccGroup.Enabled;
            if (comboAcc.Enabled)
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

        /// <summary>
        /// After the price control receives data, a parked report record sets the price once and is
        /// cleared; it always returns true.
        /// </summary>
        private bool axPrc_onAfterTxReceive()
        {
            SRptRec rec = labSymbName.Tag as SRptRec;
            if (rec != null)
            {
                RptSetPrice(rec);
            }
            labSymbName.Tag = null;
            return true;
        }

        /// <summary>
        /// Pressing Tab in the symbol box resolves the typed text even when the selection index did
        /// not change.
        /// </summary>
        private void comboSymb_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                ChangeSymbol();
            }
        }

        /// <summary>
        /// Passes the button's F-key Tag as the right-aligned second text.
        /// </summary>
        private bool btnBuy_onUserPaintContent(Graphics g, Rectangle bound)
        {
            PaintContent(g, bound, btnBuy.ForeColor, btnBuy.Font, btnBuy.Text, btnBuy.Tag as string);
            return true;
        }

        private bool btnSell_onUserPaintContent(Graphics g, Rectangle bound)
        {
            PaintContent(g, bound, btnSell.ForeColor, btnSell.Font, btnSell.Text, btnSell.Tag as string);
            return true;
        }

        private void btnStk_Click(object sender, EventArgs e)
        {
            ChangeMarket(SymbMarket.TWS);
        }

        private void btnOdd_Click(object sender, EventArgs e)
        {
            ChangeMarket(SymbMarket.TW_Odd);
        }

        private void btnEmg_Click(object sender, EventArgs e)
        {
            ChangeMarket(SymbMarket.TWESB);
        }

        /// <summary>
        /// Each box calls the same handler with its roles swapped, so each one can uncheck the
        /// other.
        /// </summary>
        private void checkRatio_CheckedChanged(object sender, EventArgs e)
        {
            ChangeAccountBox(checkRatio, checkTimes);
        }

        private void checkTimes_CheckedChanged(object sender, EventArgs e)
        {
            ChangeAccountBox(checkTimes, checkRatio);
        }

        /// <summary>
        /// Asks the code service to open the group account order settings when it is available.
        /// </summary>
        private void btnGroup_Click(object sender, EventArgs e)
        {
            if (AxisCode != null)
            {
                AxisCode.AxisFuncRequest(this, AxisFunc.GroupAccountOrder, string.Empty);
            }
        }

        /// <summary>
        /// Stops itself before registering so each scheduled request runs once, then clears the
        /// stored focus target.
        /// </summary>
        private void timerTabSeq_Tick(object sender, EventArgs e)
        {
            timerTabSeq.Enabled = false;
            NewTabSequentialMember(timerTabSeq.Tag as Control);
            timerTabSeq.Tag = null;
        }
    }
}
