/*
 * Provides an order-entry panel on a TAxForm host that collects symbol, side, kind, quantity and
 * price, and sends a single order through AxOrdMgmt. onInitialize reads OptionParams, and onFire
 * registers the tab order and picks the starting side and kind. Each edit of the symbol runs
 * ChangeSymbol, which syncs the price and quantity controls and calls TxSend. The reply for this
 * form's TxKey arrives in onDllOub and goes to OubUpdate, which sets TUnit and fills the one-row
 * message table; CalculateCost keeps an estimated-cost suffix in that table's cell 1. The order
 * button runs NewOrder, which runs Verify before sending, and onMiscNotice lets other screens fill
 * the fields through OrderTrigger.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;

using TorneNex;
using RalvoTia;
using QuaraNo;

namespace TX_EmgOrder
{
    public class TX_EmgOrder : TAxForm
    {
        private IContainer components;

        private TAxButton btnLock;

        private TAxButton btnSell;

        private TAxButton btnBuy;

        private TAxButton btnEmg;

        private TAxButton btnOpt;

        private TAxButton btnFut;

        private TAxButton btnStk;

        private TAxComboBox comboAcno;

        private TAxComboBox comboKind;

        private TAxTable tbMsg;

        private TAxButton btnAddTemp;

        private TAxButton btnClear;

        private TAxButton btnOrder;

        private Label labQty;

        private Label labPrice;

        private Label labSymbName;

        private TextBox textSymb;

        private Label labSymb;

        private TAxButton btnSel;

        private TAxPrice axPrice;

        private TAxAmount axQty;

        /// <summary>
        /// Shares per lot. It converts a lot quantity to shares in NewOrder, VerifyQty and
        /// CalculateCost. It starts at 1000 and is replaced from each reply's 4-byte field at
        /// offset 80, or reset to 1000 when that field doesn't parse.
        /// </summary>
        private int TUnit { get; set; } = 1000;

        #region 外掛啟動,載入

        //建構式
        public TX_EmgOrder()
        {
            InitializeComponent();
        }

        #endregion
        #region 版面表格參數
        /// <summary>
        /// Main screen, looked up lazily by the tab-sequence methods and cached after the first
        /// successful lookup.
        /// </summary>
        private TAxScreen PaPa { get; set; }

        /// <summary>
        /// First tab slot; the nine controls take TSeqNo1 through TSeqNo1 + 8. It comes from the
        /// "seqno1" option and stays 0 when that option is absent or not a number.
        /// </summary>
        private int TSeqNo1 { get; set; }

        #endregion
        #region 設定參數解析

        /// <summary>
        /// Splits OptionParams on '|' into key=value pairs, with the key trimmed and lowercased.
        /// For example "SeqNo1 = 20|x=1" sets TSeqNo1 to 20 and ignores x. Pieces without '=' are
        /// skipped. A value that fails to convert leaves TSeqNo1 unchanged.
        /// </summary>
        private void ParseOptionParams()
        {
            string tmp = OptionParams;
            while (!string.IsNullOrEmpty(tmp))
            {
                string fstr = TAxUtility.Parser(ref tmp, '|');
                int idx = fstr.IndexOf('=');
                if (idx >= 0)
                {
                    string leftstr = fstr.Substring(0, idx).Trim().ToLower();
                    string rightstr = fstr.Substring(idx + 1).Trim();
                    if (leftstr.Equals("seqno1"))
                    {
                        try { TSeqNo1 = Convert.ToInt32(rightstr); }
                        catch { }
                    }
                }
            }
        }

        #endregion
        #region 順序群組設定

        /// <summary>
        /// Registers the nine controls in consecutive slots: symbol, qty, price, order, buy, sell,
        /// account, kind, select. RemoveTabSequentialMember frees the same nine slots, so adding a
        /// control here needs a matching line there.
        /// </summary>
        private void NewTabSequentialMember()
        {
            if (PaPa == null) { PaPa = GetMainScreen(); }
            if (PaPa == null) { return; }

            PaPa.TabSeqOperate(TabMember.Control, TSeqNo1, textSymb);

            PaPa.TabSeqOperate(TabMember.Control, TSeqNo1 + 1, axQty);
            PaPa.TabSeqOperate(TabMember.Control, TSeqNo1 + 2, axPrice);

            PaPa.TabSeqOperate(TabMember.Control, TSeqNo1 + 3, btnOrder);

            PaPa.TabSeqOperate(TabMember.Control, TSeqNo1 + 4, btnBuy);
            PaPa.TabSeqOperate(TabMember.Control, TSeqNo1 + 5, btnSell);

            PaPa.TabSeqOperate(TabMember.Control, TSeqNo1 + 6, comboAcno);
            PaPa.TabSeqOperate(TabMember.Control, TSeqNo1 + 7, comboKind);
            PaPa.TabSeqOperate(TabMember.Control, TSeqNo1 + 8, btnSel);
        }
        private void RemoveTabSequentialMember()
        {
            if (PaPa == null) { PaPa = GetMainScreen(); }
            if (PaPa == null) { return; }

            PaPa.TabSeqOperate(TabMember.TSlot, TSeqNo1, null);
            PaPa.TabSeqOperate(TabMember.TSlot, TSeqNo1 + 1, null);
            PaPa.TabSeqOperate(TabMember.TSlot, TSeqNo1 + 2, null);
            PaPa.TabSeqOperate(TabMember.TSlot, TSeqNo1 + 3, null);
            PaPa.TabSeqOperate(TabMember.TSlot, TSeqNo1 + 4, null);
            PaPa.TabSeqOperate(TabMember.TSlot, TSeqNo1 + 5, null);
            PaPa.TabSeqOperate(TabMember.TSlot, TSeqNo1 + 6, null);
            PaPa.TabSeqOperate(TabMember.TSlot, TSeqNo1 + 7, null);
            PaPa.TabSeqOperate(TabMember.TSlot, TSeqNo1 + 8, null);
        }
        #endregion
        #region 功能函數

        /// <summary>
        /// The side is held in the buttons' SelectedEx flags, which NewOrder and CalculateCost
        /// read. This method and SetSell always set both buttons, one true and one false. The form
        /// and table background colour marks the side.
        /// </summary>
        private void SetBuy()
        {
            this.BackColor = tbMsg.BackgroundColor = Color.FromArgb(247, 191, 215);
            btnBuy.CustomBackgroundColor = true;
            btnBuy.ForeColor = Color.Red;
            btnBuy.SelectedBackColor = Color.FromArgb(255, 100, 100);
            btnBuy.SelectedEx = true;
            btnSell.CustomBackgroundColor = false;
            btnSell.ForeColor = Color.FromKnownColor(KnownColor.ControlText);
            btnSell.SelectedBackColor = Color.FromArgb(242, 189, 97);
            btnSell.SelectedEx = false;
        }
        private void SetSell()
        {
            this.BackColor = tbMsg.BackgroundColor = Color.FromArgb(161, 197, 236);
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
        /// Matches the selected kind's code against the lot and odd-lot kind values. Lot switches
        /// the label and axQty to lots with the ORDER_STOCKS default; odd lot switches to shares
        /// with ORDER_FSTOCKS. No selection or any other code changes nothing.
        /// </summary>
        private void SetKind()
        {
            TAxComboItem code = comboKind.SelectedItem as TAxComboItem;
            if (code != null)
            {
                if (code.code.Equals(StringEnum.GetStringValue(StkOrdKind.Lot)))
                {
                    labQty.Text = "張數:";
                    axQty.ExtAttribute = MktExtAttribute.Lot;
                    axQty.SetQty(Pop("ORDER_STOCKS"));
                }
                else if (code.code.Equals(StringEnum.GetStringValue(StkOrdKind.OddClose)))
                {
                    labQty.Text = "股數:";
                    axQty.ExtAttribute = MktExtAttribute.Stock;
                    axQty.SetQty(Pop("ORDER_FSTOCKS"));
                }
            }
        }

        /// <summary>
        /// Runs on every symbol edit. When GetCodeName finds no name, it returns before touching
        /// anything, so the name label keeps its previous text.
        /// </summary>
        private void ChangeSymbol()
        {
            byte Mkt;
            string codename = GetCodeName(textSymb.Text, out Mkt);
            if (string.IsNullOrEmpty(codename) == true) { return; }

            labSymbName.Text = codename;
            // The message is the stock market's sync id, a tab, then the symbol. Price and
            // quantity controls receive it on their own sync ids.
            string msg = string.Format("{0}\t{1}", TAxUtility.MarketToSyncId(SymbMarket.STK), textSymb.Text);
            axPrice.NoticeTxMessageRecursive(axPrice.SymbSyncId, msg);
            axQty.NoticeTxMessageRecursive(axQty.SymbSyncId, msg);
            // The tag equals "xTrigger" only while OrderTrigger sets the text, so a symbol pushed
            // in by another screen is not re-triggered outward.
            if ("xTrigger".Equals(textSymb.Tag) == false)
            { TxSymbTrigger(SymbMarket.STK, textSymb.Text); }
            TxSend();
        }

        #endregion
        #region 收發行情處理....
        /// <summary>
        /// Reads the reply as fixed-width ANSI fields and ignores replies under 241 bytes. The last
        /// field read spans offsets 207 to 238. Trailing spaces, tabs, newlines and nulls are
        /// trimmed from each field.
        /// </summary>
        private void OubUpdate(IntPtr oub, int len_oub)
        {
            if (oub == IntPtr.Zero || len_oub < 241) { return; }

            char[] TrimCap = { ' ', '\t', '\n', '\0' };
            string cod = Marshal.PtrToStringAnsi(oub + 0, 80).TrimEnd(TrimCap);
            string tunit = Marshal.PtrToStringAnsi(oub + 80, 4).TrimEnd(TrimCap);
            string acno = Marshal.PtrToStringAnsi(oub + 84, 3).TrimEnd(TrimCap);
            string ept = Marshal.PtrToStringAnsi(oub + 87, 8).TrimEnd(TrimCap);
            string reason = Marshal.PtrToStringAnsi(oub + 95, 80).TrimEnd(TrimCap);
            string bdno = Marshal.PtrToStringAnsi(oub + 175, 32).TrimEnd(TrimCap);
            string texcode = Marshal.PtrToStringAnsi(oub + 207, 32).TrimEnd(TrimCap);

            // For example "1000" gives 1000, while an empty or non-numeric field falls back to
            // 1000.
            try { TUnit = Convert.ToInt32(tunit); }
            catch { TUnit = 1000; }

            // Cell 1 must be written before CalculateCost, because CalculateCost rebuilds cell 1
            // from its current text plus the cost suffix.
            tbMsg.DataUpdate(0, 1, ept, false);
            CalculateCost();
            tbMsg.DataUpdate(0, 2, bdno, false);
            tbMsg.DataUpdate(0, 3, texcode, false);
            tbMsg.AutoFit();
        }

        #endregion
        #region 下單相關
        /// <summary>
        /// Returns false only when Verify rejects the input. A missing order manager, account or
        /// kind returns true without sending anything. After sending, the ORDER_CLEAR value picks
        /// the reset: "1" clears symbol, name, price and qty; "0" clears price only; "2" clears qty
        /// only; anything else clears nothing.
        /// </summary>
        private bool NewOrder()
        {
            if (AxOrdMgmt == null) { return true; }

            TAxAccountItem Acno = comboAcno.SelectedItem as TAxAccountItem;
            if (Acno == null) { return true; }

            TAxComboItem kind = comboKind.SelectedItem as TAxComboItem;
            if (kind == null) { return true; }
            if (Verify(kind.code) != true) { return false; }

            SOrdReq request = new SOrdReq();
            if (request == null) { return true; }
            SOrdReqRec record = request.NewReqRec();
            if (record == null) { return true; }

            request.txcode = "vohoaodr";
            request.head.mpid = GetNameDLL(0);
            record.omkt = StringEnum.GetStringValue(OrdMarket.EmgSTK);
            record.bhno = Acno.bhno;
            record.acno = Acno.acno;
            record.buys = btnBuy.SelectedEx == true ? StringEnum.GetStringValue(OrdBS.Buy) : StringEnum.GetStringValue(OrdBS.Sell);
            record.symb = textSymb.Text;
            // Lots are sent as shares: lot kind with qty 3 and TUnit 1000 gives "3000", while odd
            // lot with qty 250 gives "250".
            record.oqty = (axQty.GetQty() * (kind.code.Equals(StringEnum.GetStringValue(StkOrdKind.OddClose)) ? 1 : TUnit)).ToString();
            record.oknd = kind.code;
            record.unit = TUnit;
            // Carries cells 3 and 2 of the last reply, as combined by ExtMessage.
            record.ext_msg = ExtMessage();

            decimal prcp;
            // The price flag is not checked here because Verify has already checked it.
            axPrice.GetPrice(out prcp);
            record.oprc = prcp.ToString();

            AxOrdMgmt.StockSendOrder(request, GetMainScreen().AxisMainWindow, 50, true);

            string clear = Pop("ORDER_CLEAR");
            if (clear.Equals("1"))
            {
                textSymb.Text = "";
                labSymbName.Text = "";
                axPrice.SetPrice(TPriceFlag.WelreTo, "");
                axQty.SetQty("");
            }
            else if (clear.Equals("0"))
            {
                axPrice.SetPrice(TPriceFlag.WelreTo, "");
            }
            else if (clear.Equals("2"))
            {
                axQty.SetQty("");
            }
            return true;
        }
        /// <summary>
        /// Joins cell 3 and cell 2 with CRLF when both are non-blank, for example "A" and "B" give
        /// "A\r\nB". When only one is non-blank, returns that one. When both are blank, returns an
        /// empty string.
        /// </summary>
        private string ExtMessage()
        {
            string TransNo = tbMsg.Rows[0].Cells[3].Value as string;
            string OutMsg = tbMsg.Rows[0].Cells[2].Value as string;
            if ((string.IsNullOrWhiteSpace(TransNo) == false) && (string.IsNullOrWhiteSpace(OutMsg) == false))
            {
                return string.Format("{0}\r\n{1}", TransNo, OutMsg);
            }
            else if (string.IsNullOrWhiteSpace(TransNo) == false)
            {
                return string.Format("{0}", TransNo);
            }
            else if (string.IsNullOrWhiteSpace(OutMsg) == false)
            {
                return string.Format("{0}", OutMsg);
            }
            return string.Empty;
        }

        /// <summary>
        /// Checks in this order and stops at the first failure, showing a message box, focusing the
        /// field and returning false. The checks are: empty symbol, a symbol starting with "AU" on
        /// the odd-lot kind, a symbol unknown to CommNrmCode, quantity range, and price. The lookup
        /// check is skipped when AxisCode is null.
        /// </summary>
        private bool Verify(string oknd)
        {
            if (string.IsNullOrWhiteSpace(textSymb.Text) == true)
            {
                MessageBox.Show(GetMainScreen().AxisMainWindow, "請輸入商品代碼", "興櫃下單", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                textSymb.Focus();
                return false;
            }
            if (textSymb.Text.IndexOf("AU") == 0 && oknd.Equals(TorneNex.StringEnum.GetStringValue(StkOrdKind.OddClose)))
            {
                MessageBox.Show(GetMainScreen().AxisMainWindow, "該商品不提供零股下單", "興櫃下單", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                comboKind.Focus();
                return false;
            }
            if ((AxisCode != null) && (AxisCode.CommNrmCode(textSymb.Text, SymbMarket.EvmSTK) == null))
            {
                MessageBox.Show(GetMainScreen().AxisMainWindow, "查無商品，請重新輸入商品代碼", "興櫃下單", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                textSymb.Focus();
                return false;
            }
            if (this.VerifyQty(oknd) == false) { return false; }

            decimal num;
            TPriceFlag b = axPrice.GetPrice(out num);
            // A positive price is required only for these three flags; any other price flag passes
            // without looking at the number.
            if (b == TPriceFlag.Market || b == TPriceFlag.Reference || b == TPriceFlag.WelreTo)
            {
                if (num <= 0)
                {
                    MessageBox.Show(GetMainScreen().AxisMainWindow, "請輸入委託價格", "興櫃下單", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    axPrice.SetPriceFocus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// An odd-lot quantity must be 1 to 999 shares. Any other kind is scaled by TUnit before
        /// the check against 499 lots, for example 500 lots at TUnit 1000 gives 500000, which is
        /// over 499000 and is rejected.
        /// </summary>
        private bool VerifyQty(string oknd)
        {
            decimal num1 = axQty.GetQty();
            if (oknd.Equals(StringEnum.GetStringValue(StkOrdKind.OddClose)))
            {
                if (num1 <= 0 || num1 > 999)
                {
                    MessageBox.Show(GetMainScreen().AxisMainWindow, "委託股數不合法，請輸入1-999股之間", "興櫃下單", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    axQty.SetQtyFocus();
                    return false;
                }
            }
            else
            {
                num1 *= TUnit;
                if (num1 <= 0 || num1 > 499 * (decimal)TUnit)
                {
                    MessageBox.Show(GetMainScreen().AxisMainWindow, "委託張數不合法，請輸入1-499張之間", "興櫃下單", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    axQty.SetQtyFocus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Applies lines of the form TAG, tab, value, in the order received. Returns null for an
        /// empty message or a LEGS line whose value isn't "54"; fields set by earlier lines keep
        /// their new values. Otherwise returns "TX.ORDER.TRIGGER.OK", even when no tag matched.
        /// </summary>
        private string OrderTrigger(string message)
        {
            if (string.IsNullOrEmpty(message)) { return null; }
            bool IsChanged = false;
            string[] Messages = message.Split('\n');
            for (int Index = 0; Index < Messages.Count(); Index++)
            {
                string msgContent = Messages[Index];
                // 後端傳來的標籤(Left)與內容(Right)對應如下
                // 1, OCOD - 締約/標的/成份股代碼
                // 2, OPRC - 委託價格
                // 3, BSCD - 買賣別
                // 4, OKND - 委託種類
                // 5, OQTY - 委託數量
                // 6, ACCN - 帳號
                // $LEGS(委託類型)為過濾訊息，非一般Leg單則不處理

                string Left = TAxUtility.Parser(ref msgContent, '\t').ToUpper();
                // Contains-match, so a tag such as "$LEGS" is caught here.
                if (Left.IndexOf("LEGS") >= 0) //委託類型(Leg) 
                {
                    if (msgContent.Equals("54") == false)  //54:一般Leg單   
                    { 
                        return null;  
                    }
                }
                else if (Left.Equals("OCOD"))
                {
                    // Compared before the assignment, so a later OPRC line knows whether the
                    // symbol changed.
                    IsChanged = textSymb.Text.Equals(msgContent) != true;

                    textSymb.Tag = "xTrigger";
                    textSymb.Text = msgContent;
                    textSymb.Tag = null;
                }
                else if (Left.Equals("OKND"))
                {
                    // Index-based: "2" selects the second designer item (odd lot) and any other
                    // value selects the first.
                    if (msgContent.Equals("2"))
                    {
                        comboKind.SelectedIndex = 1;
                    }
                    else
                    {
                        comboKind.SelectedIndex = 0;
                    }
                }
                else if (Left.Equals("BSCD"))
                {
                    // Any value other than "B" selects sell.
                    if (msgContent.Equals("B")) SetBuy();
                    else SetSell();
                }
                else if (Left.Equals("OPRC"))
                {
                    // On a new symbol, the price is parked in the Tag and applied by
                    // axPrice_onAfterTxReceive after the price control's next reply, instead of
                    // being set right away.
                    if (IsChanged == true)
                        axPrice.Tag = msgContent;
                    else
                        ChangePrice(msgContent);
                }
                else if (Left.Equals("OQTY"))
                {
                    axQty.SetQty(msgContent);
                }
                else if (Left.Equals("ACCN"))
                {
                    ChangeAccount(msgContent);
                }
            }
            return "TX.ORDER.TRIGGER.OK";
        }
        /// <summary>
        /// Codes "S0" to "S5" set a price flag with no value, and text containing the limit-up or
        /// limit-down words also maps to those flags. Anything else becomes a limit price, for
        /// example "35.5" gives WelreTo with "35.5".
        /// </summary>
        private void ChangePrice(string value)
        {
            if (value.Equals("S0"))
            {   //平盤價
                axPrice.SetPrice(TPriceFlag.Normal, "");
            }
            else if (value.Equals("S1"))
            {   //昨收價
                axPrice.SetPrice(TPriceFlag.Last, "");
            }
            else if (value.Equals("S2"))
            {   //參考價
                axPrice.SetPrice(TPriceFlag.Reference, "");
            }
            else if (value.Equals("S3") || (value.IndexOf("漲停") >= 0))
            {   //漲停價
                axPrice.SetPrice(TPriceFlag.LimitUp, "");
            }
            else if (value.Equals("S4") || (value.IndexOf("跌停") >= 0))
            {   //跌停價
                axPrice.SetPrice(TPriceFlag.LimitDown, "");
            }
            else if (value.Equals("S5"))
            {   //市價
                axPrice.SetPrice(TPriceFlag.Market, "");
            }
            else
            {   //限價
                axPrice.SetPrice(TPriceFlag.WelreTo, value);
            }
        }
        /// <summary>
        /// Selects the first account whose code equals acno; when none matches, the selection is
        /// left unchanged.
        /// </summary>
        private void ChangeAccount(string acno)
        {
            foreach (TAxAccountItem accountItem in comboAcno.Items)
            {
                if (accountItem.code.Equals(acno))
                {
                    comboAcno.SelectedItem = accountItem;
                    break;
                }
            }
        }

        /// <summary>
        /// Runs only when AxisCode exists and the symbol has a name. Cost is ceil(qty × price ×
        /// unit), where unit is 1 when the kind item's ToString text contains 零股 and TUnit
        /// otherwise. For example qty 2, price 35.5 and TUnit 1000 give 71000, shown as "71,000".
        /// </summary>
        private void CalculateCost()
        {
            byte Mkt;
            if ((AxisCode != null) && (string.IsNullOrEmpty(GetCodeName(textSymb.Text, out Mkt)) == false))
            {
                decimal price;
                axPrice.GetPrice(out price);
                int unit;
                if (comboKind.SelectedItem.ToString().Contains("零股"))
                {
                    unit = 1;
                }
                else
                {
                    unit = TUnit;
                }
                decimal costPre = Convert.ToInt64(Math.Ceiling(axQty.GetQty() * price * unit));
                // With this format a zero cost prints nothing after the colon.
                string costMessage = string.Format("預估成本：{0}", costPre.ToString("#,#.##########"));
                string content = (tbMsg.Rows[0].Cells[1].Value as string) ?? string.Empty;
                // The index points at the comma that was inserted before the previous cost text,
                // so only the original reply text before it is kept.
                int index = content.Contains("預估成本") == true ? content.IndexOf("預估成本") - 1 : content.Length;
                // Sell strips the cost suffix, and buy replaces it or appends it. For example "X"
                // becomes "X,預估成本：71,000".
                if (btnSell.SelectedEx == true) 
                { 
                    content = string.Format("{0}", content.Substring(0, index)); 
                }
                else
                {
                    if (content.Contains("預估成本"))
                    { content = string.Format("{0},{1}", content.Substring(0, index), costMessage); }
                    else
                    { content = string.Format("{0},{1}", content, costMessage); }
                }
                tbMsg.DataUpdate(0, 1, content, false);
            }
        }
        #endregion


        #region override func

        /// <summary>
        /// ParseOptionParams runs here so TSeqNo1 is known before onFire registers the tab slots.
        /// </summary>
        public override void onInitialize()
        {
            base.onInitialize();
            ParseOptionParams();

            btnLock.Image = TAxUtility.StreamTSImage(GetHome, "KEY.PNG");
            btnSel.Image = TAxUtility.StreamTSImage(GetHome, "SELSYMB.PNG");
            tbMsg.AutoFit();
        }


        /// <summary>
        /// Starts on buy when ORDER_BSTYPE is "1", otherwise on sell. Setting index 0 raises
        /// SelectedIndexChanged when the index changes, which runs SetKind and CalculateCost.
        /// </summary>
        public override void onFire()
        {
            base.onFire();
            NewTabSequentialMember();
            textSymb.Focus();
            if (Pop("ORDER_BSTYPE").Equals("1")) SetBuy(); else SetSell();
            comboKind.SelectedIndex = 0;
        }


        /// <summary>
        /// Returns false, so no request is built, when the symbol or account is missing. Clears the
        /// four reply cells first so older reply text doesn't remain. Then builds a fixed prefix
        /// plus the symbol, branch and account at widths 12, 4 and 7 through ToTxString.
        /// </summary>
        protected override bool MakeTxReqs(ref string TxReqs)
        {
            if (string.IsNullOrEmpty(textSymb.Text)) { return false; }
            TAxAccountItem acno = comboAcno.SelectedItem as TAxAccountItem;
            if (acno == null) { return false; }

            tbMsg.ClearCell(0, 0);
            tbMsg.ClearCell(0, 1);
            tbMsg.ClearCell(0, 2);
            tbMsg.ClearCell(0, 3);

            TxReqs = string.Format("vahoclif0{0}{1}-{2}",
                TAxUtility.ToTxString(textSymb.Text, 12, Encoding.Default),
                TAxUtility.ToTxString(acno.bhno, 4, Encoding.Default),
                TAxUtility.ToTxString(acno.acno, 7, Encoding.Default)
            );
            return true;
        }


        /// <summary>
        /// Only data keyed to this form's TxKey is parsed; other keys go to the base class alone.
        /// </summary>
        public override void onDllOub(byte Key, AxData Data)
        {
            base.onDllOub(Key, Data);
            if (Key == TxKey)
            {
                OubUpdate(Data.ptr, Data.len);
            }
        }

        /// <summary>
        /// Only the "TX.ORDER.TRIGGER" id is handled, and OrderTrigger's result is returned to the
        /// sender; any other id yields null.
        /// </summary>
        public override object onMiscNotice(string id, object message)
        {
            if (id.Equals("TX.ORDER.TRIGGER"))
            {
                return OrderTrigger(message as string);
            }
            return null;
        }


        /// <summary>
        /// Frees the tab slots taken in onFire.
        /// </summary>
        public override void onTxDispose()
        {
            base.onTxDispose();
            RemoveTabSequentialMember();
        }
        #endregion


        #region event handler

        /// <summary>
        /// Cost is recomputed after a side change because CalculateCost shows the cost only on the
        /// buy side.
        /// </summary>
        private void btnBuy_Click(object sender, EventArgs e)
        {
            SetBuy();
            CalculateCost();
        }

        private void btnSell_Click(object sender, EventArgs e)
        {
            SetSell();
            CalculateCost();
        }

        /// <summary>
        /// These three buttons differ only in the market letter they broadcast: S, F or O.
        /// </summary>
        private void btnStk_Click(object sender, EventArgs e)
        {
            TxMessageBroadcast("HORIZONTAL.ORDERBOX.CHANGE.MARKET", "S");
        }

        private void btnFut_Click(object sender, EventArgs e)
        {
            TxMessageBroadcast("HORIZONTAL.ORDERBOX.CHANGE.MARKET", "F");
        }

        private void btnOpt_Click(object sender, EventArgs e)
        {
            TxMessageBroadcast("HORIZONTAL.ORDERBOX.CHANGE.MARKET", "O");
        }


        /// <summary>
        /// SetKind runs first so the quantity unit and default qty are in place before the cost is
        /// computed.
        /// </summary>
        private void comboKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetKind();
            CalculateCost();
        }

        /// <summary>
        /// Opens the code picker at the button's position and keeps the first tab-separated field
        /// of the result. Setting the text then runs ChangeSymbol through TextChanged.
        /// </summary>
        private void btnSel_Click(object sender, EventArgs e)
        {
            if (AxisCode != null)
            {
                string result = AxisCode.GetCodeByDlg(PointToScreen(new Point(btnSel.Left, btnSel.Top)), SyncMarketActually(), CodeDataKind.NrmCode, GetMainScreen().AxisMainWindow);
                if (string.IsNullOrEmpty(result) == false)
                {
                    textSymb.Text = TAxUtility.Parser(ref result, '\t');
                    textSymb.Focus();
                }
            }
        }

        /// <summary>
        /// Runs on every keystroke; partial codes with no name return early inside ChangeSymbol.
        /// </summary>
        private void textSymb_TextChanged(object sender, EventArgs e)
        {
            ChangeSymbol();
        }


        #endregion
        #region 按鈕...  
        /// <summary>
        /// Opens a dialog screen, passing the selected account code; nothing happens when no
        /// account is selected.
        /// </summary>
        private void btnLock_Click(object sender, EventArgs e)
        {
            TAxAccountItem acno = comboAcno.SelectedItem as TAxAccountItem;
            if (acno != null)
            {
                CreateView(userWHtype.Dialog, "TS080941", string.Format("/t/s/p5/dOrderACCN\t{0}\n", acno.code));
            }
        }
        /// <summary>
        /// Focus returns to the symbol unless Verify failed, in which case Verify has already
        /// focused the field at fault.
        /// </summary>
        private void btnOrder_Click(object sender, EventArgs e)
        {
            if (NewOrder() == true)
            {
                textSymb.Focus();
            }
        }

        /// <summary>
        /// Resets the inputs and all four reply cells.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            textSymb.Text = string.Empty;
            labSymbName.Text = string.Empty;
            axQty.SetQty("");
            axPrice.SetPrice(TPriceFlag.WelreTo, "");
            tbMsg.ClearCell(0, 0);
            tbMsg.ClearCell(0, 1);
            tbMsg.ClearCell(0, 2);
            tbMsg.ClearCell(0, 3);
            textSymb.Focus();
        }

        private void btnAddTemp_Click(object sender, EventArgs e)
        {
            
        }
        #endregion
        #region 編輯區域....  
        /// <summary>
        /// Applies a price parked by OrderTrigger once, then clears the Tag so later replies don't
        /// apply it again.
        /// </summary>
        private bool axPrice_onAfterTxReceive()
        {
            string Tag = axPrice.Tag as string;
            if (Tag != null && string.IsNullOrEmpty(Tag) == false)
            {
                ChangePrice(Tag);
            }
            axPrice.Tag = null;
            return true;
        }

        /// <summary>
        /// Selecting all text on entry or click lets a new code replace the old one.
        /// </summary>
        private void textSymb_Enter(object sender, EventArgs e)
        {
            textSymb.SelectAll();
        }

        private void textSymb_Click(object sender, EventArgs e)
        {
            textSymb.SelectAll();
        }

        /// <summary>
        /// Quantity and price edits both recompute the cost suffix.
        /// </summary>
        private void axQty_onAmountChanged()
        {
            CalculateCost();
        }

        private void axPrice_onPriceChanged()
        {
            CalculateCost();
        }

        #endregion
        #region base dispose okay
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region designer show form....  

        /// <summary>
        /// Designer layout. comboKind's items are code "0" then code "2", and OrderTrigger and
        /// onFire depend on that index order. tbMsg has one row of four cells, and other methods
        /// address those cells by index 0 to 3.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnLock = new RalvoTia.TAxButton();
            this.btnSell = new RalvoTia.TAxButton();
            this.btnBuy = new RalvoTia.TAxButton();
            this.btnEmg = new RalvoTia.TAxButton();
            this.btnOpt = new RalvoTia.TAxButton();
            this.btnFut = new RalvoTia.TAxButton();
            this.btnStk = new RalvoTia.TAxButton();
            this.comboAcno = new RalvoTia.TAxComboBox();
            this.comboKind = new RalvoTia.TAxComboBox();
            this.tbMsg = new RalvoTia.TAxTable();
            this.btnAddTemp = new RalvoTia.TAxButton();
            this.btnClear = new RalvoTia.TAxButton();
            this.btnOrder = new RalvoTia.TAxButton();
            this.labQty = new System.Windows.Forms.Label();
            this.labPrice = new System.Windows.Forms.Label();
            this.labSymbName = new System.Windows.Forms.Label();
            this.textSymb = new System.Windows.Forms.TextBox();
            this.labSymb = new System.Windows.Forms.Label();
            this.btnSel = new RalvoTia.TAxButton();
            this.axPrice = new QuaraNo.TAxPrice();
            this.axQty = new QuaraNo.TAxAmount();
            ((System.ComponentModel.ISupportInitialize)(this.tbMsg)).BeginInit();
            this.SuspendLayout();
            // 
            // btnLock
            // 
            this.btnLock.AutoEllipsisEx = false;
            this.btnLock.AutoZoom = false;
            this.btnLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLock.CustomBackgroundColor = false;
            this.btnLock.FocusedWithoutFrame = true;
            this.btnLock.Location = new System.Drawing.Point(358, 2);
            this.btnLock.Margin = new System.Windows.Forms.Padding(0);
            this.btnLock.Name = "btnLock";
            this.btnLock.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnLock.SelectedEx = false;
            this.btnLock.Size = new System.Drawing.Size(27, 27);
            this.btnLock.TabIndex = 31;
            this.btnLock.TextAlignEx = RalvoTia.AxButtonTextAlignment.Left;
            this.btnLock.ToolTipText = "變更下單密碼";
            this.btnLock.UseVisualStyleBackColor = true;
            this.btnLock.Click += new System.EventHandler(this.btnLock_Click);
            // 
            // btnSell
            // 
            this.btnSell.AutoEllipsisEx = false;
            this.btnSell.AutoZoom = false;
            this.btnSell.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSell.CustomBackgroundColor = false;
            this.btnSell.FocusedWithoutFrame = false;
            this.btnSell.Font = new System.Drawing.Font("微軟正黑體", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnSell.Location = new System.Drawing.Point(58, 31);
            this.btnSell.Margin = new System.Windows.Forms.Padding(0);
            this.btnSell.Name = "btnSell";
            this.btnSell.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSell.SelectedEx = false;
            this.btnSell.Size = new System.Drawing.Size(55, 56);
            this.btnSell.TabIndex = 30;
            this.btnSell.Text = "賣";
            this.btnSell.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnSell.ToolTipText = "賣出";
            this.btnSell.UseVisualStyleBackColor = false;
            this.btnSell.Click += new System.EventHandler(this.btnSell_Click);
            // 
            // btnBuy
            // 
            this.btnBuy.AutoEllipsisEx = false;
            this.btnBuy.AutoZoom = false;
            this.btnBuy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuy.CustomBackgroundColor = false;
            this.btnBuy.FocusedWithoutFrame = false;
            this.btnBuy.Font = new System.Drawing.Font("微軟正黑體", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnBuy.Location = new System.Drawing.Point(2, 31);
            this.btnBuy.Margin = new System.Windows.Forms.Padding(0);
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnBuy.SelectedEx = false;
            this.btnBuy.Size = new System.Drawing.Size(55, 56);
            this.btnBuy.TabIndex = 29;
            this.btnBuy.Text = "買";
            this.btnBuy.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnBuy.ToolTipText = "買進";
            this.btnBuy.UseVisualStyleBackColor = false;
            this.btnBuy.Click += new System.EventHandler(this.btnBuy_Click);
            // 
            // btnEmg
            // 
            this.btnEmg.AutoEllipsisEx = false;
            this.btnEmg.AutoZoom = false;
            this.btnEmg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmg.CustomBackgroundColor = false;
            this.btnEmg.FocusedWithoutFrame = true;
            this.btnEmg.Location = new System.Drawing.Point(86, 2);
            this.btnEmg.Margin = new System.Windows.Forms.Padding(0);
            this.btnEmg.Name = "btnEmg";
            this.btnEmg.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnEmg.SelectedEx = true;
            this.btnEmg.Size = new System.Drawing.Size(27, 27);
            this.btnEmg.TabIndex = 28;
            this.btnEmg.Text = "興";
            this.btnEmg.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnEmg.ToolTipText = "興櫃";
            this.btnEmg.UseVisualStyleBackColor = true;
            // 
            // btnOpt
            // 
            this.btnOpt.AutoEllipsisEx = false;
            this.btnOpt.AutoZoom = false;
            this.btnOpt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOpt.CustomBackgroundColor = false;
            this.btnOpt.FocusedWithoutFrame = true;
            this.btnOpt.Location = new System.Drawing.Point(58, 2);
            this.btnOpt.Margin = new System.Windows.Forms.Padding(0);
            this.btnOpt.Name = "btnOpt";
            this.btnOpt.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnOpt.SelectedEx = false;
            this.btnOpt.Size = new System.Drawing.Size(27, 27);
            this.btnOpt.TabIndex = 27;
            this.btnOpt.Text = "權";
            this.btnOpt.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnOpt.ToolTipText = "選擇權";
            this.btnOpt.UseVisualStyleBackColor = true;
            this.btnOpt.Click += new System.EventHandler(this.btnOpt_Click);
            // 
            // btnFut
            // 
            this.btnFut.AutoEllipsisEx = false;
            this.btnFut.AutoZoom = false;
            this.btnFut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFut.CustomBackgroundColor = false;
            this.btnFut.FocusedWithoutFrame = true;
            this.btnFut.Location = new System.Drawing.Point(30, 2);
            this.btnFut.Margin = new System.Windows.Forms.Padding(0);
            this.btnFut.Name = "btnFut";
            this.btnFut.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnFut.SelectedEx = false;
            this.btnFut.Size = new System.Drawing.Size(27, 27);
            this.btnFut.TabIndex = 26;
            this.btnFut.Text = "期";
            this.btnFut.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnFut.ToolTipText = "期貨";
            this.btnFut.UseVisualStyleBackColor = true;
            this.btnFut.Click += new System.EventHandler(this.btnFut_Click);
            // 
            // btnStk
            // 
            this.btnStk.AutoEllipsisEx = false;
            this.btnStk.AutoZoom = false;
            this.btnStk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStk.CustomBackgroundColor = false;
            this.btnStk.FocusedWithoutFrame = true;
            this.btnStk.Location = new System.Drawing.Point(2, 2);
            this.btnStk.Margin = new System.Windows.Forms.Padding(0);
            this.btnStk.Name = "btnStk";
            this.btnStk.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnStk.SelectedEx = false;
            this.btnStk.Size = new System.Drawing.Size(27, 27);
            this.btnStk.TabIndex = 25;
            this.btnStk.Text = "證";
            this.btnStk.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnStk.ToolTipText = "證券";
            this.btnStk.UseVisualStyleBackColor = true;
            this.btnStk.Click += new System.EventHandler(this.btnStk_Click);
            // 
            // comboAcno
            // 
            this.comboAcno.Attributes = ((ulong)(0ul));
            this.comboAcno.AutoTrigger = false;
            this.comboAcno.AutoZoom = false;
            this.comboAcno.BackColorIndex = TorneNex.HTSColorIndex.xDefault;
            this.comboAcno.CustomBackgroundColor = false;
            this.comboAcno.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAcno.DropDownHeight = 214;
            this.comboAcno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAcno.ForeColorIndex = TorneNex.HTSColorIndex.xDefault;
            this.comboAcno.FormattingEnabled = true;
            this.comboAcno.IntegralHeight = false;
            this.comboAcno.ItemHeight = 21;
            this.comboAcno.Location = new System.Drawing.Point(117, 2);
            this.comboAcno.Margin = new System.Windows.Forms.Padding(0);
            this.comboAcno.Name = "comboAcno";
            this.comboAcno.Size = new System.Drawing.Size(240, 27);
            this.comboAcno.Skip = false;
            this.comboAcno.TabIndex = 24;
            this.comboAcno.ToUpper = true;
            this.comboAcno.TxId = "ACCNS";
            this.comboAcno.TxIOSeqNo = 0;
            this.comboAcno.TxLength = 0;
            this.comboAcno.TxMode = TorneNex.HTSTxMode.NULL;
            // 
            // comboKind
            // 
            this.comboKind.Attributes = ((ulong)(0ul));
            this.comboKind.AutoTrigger = true;
            this.comboKind.AutoZoom = false;
            this.comboKind.BackColorIndex = TorneNex.HTSColorIndex.xDefault;
            this.comboKind.CustomBackgroundColor = false;
            this.comboKind.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboKind.DropDownHeight = 214;
            this.comboKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboKind.ForeColorIndex = TorneNex.HTSColorIndex.xDefault;
            this.comboKind.FormattingEnabled = true;
            this.comboKind.IntegralHeight = false;
            this.comboKind.ItemHeight = 21;
            this.comboKind.Items.AddRange(new object[] {
            new TorneNex.TAxComboItem() { code = "0", image = ((System.Drawing.Image)(null)), name = "整股", tag = ((object)(null)), type = TorneNex.HTSMember.xModule },
            new TorneNex.TAxComboItem() { code = "2", image = ((System.Drawing.Image)(null)), name = "零股", tag = ((object)(null)), type = TorneNex.HTSMember.xModule }});
            this.comboKind.Location = new System.Drawing.Point(389, 2);
            this.comboKind.Margin = new System.Windows.Forms.Padding(0);
            this.comboKind.Name = "comboKind";
            this.comboKind.Size = new System.Drawing.Size(86, 27);
            this.comboKind.Skip = false;
            this.comboKind.TabIndex = 48;
            this.comboKind.ToUpper = true;
            this.comboKind.TxId = "";
            this.comboKind.TxIOSeqNo = 0;
            this.comboKind.TxLength = 0;
            this.comboKind.TxMode = TorneNex.HTSTxMode.NULL;
            this.comboKind.SelectedIndexChanged += new System.EventHandler(this.comboKind_SelectedIndexChanged);
            // 
            // tbMsg
            // 
            this.tbMsg.AllowUserToAddRows = false;
            this.tbMsg.AllowUserToDeleteRows = false;
            this.tbMsg.AllowUserToResizeColumns = false;
            this.tbMsg.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbMsg.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tbMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbMsg.AutoZoom = false;
            this.tbMsg.BackColorIndex = TorneNex.HTSColorIndex.xDefault;
            this.tbMsg.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbMsg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbMsg.CellPaddingSize = new System.Drawing.SizeF(4F, 4F);
            this.tbMsg.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tbMsg.DefaultCellStyle = dataGridViewCellStyle2;
            this.tbMsg.EnableHeadersVisualStyles = false;
            this.tbMsg.EvenRowBackColorIndex = TorneNex.HTSColorIndex.xRTSMessage;
            this.tbMsg.FillColumnsSize = true;
            this.tbMsg.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tbMsg.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tbMsg.IsModeDesigner = false;
            this.tbMsg.Location = new System.Drawing.Point(479, 2);
            this.tbMsg.Margin = new System.Windows.Forms.Padding(0);
            this.tbMsg.MultiSelect = false;
            this.tbMsg.Name = "tbMsg";
            this.tbMsg.OddRowBackColorIndex = TorneNex.HTSColorIndex.xRTSMessage;
            this.tbMsg.ReadOnly = true;
            this.tbMsg.RowHeadersVisible = false;
            this.tbMsg.RowTemplate.Height = 24;
            this.tbMsg.RtsShowyMode = TorneNex.HTSRtsShowyMode.NormalUpdateContinueFlash;
            this.tbMsg.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbMsg.Size = new System.Drawing.Size(983, 27);
            this.tbMsg.TabIndex = 47;
            this.tbMsg.TSettings.Cells.AddRange(new RalvoTia.FTbCell[] {
            new RalvoTia.FTbCell(global::System.Windows.Forms.DataGridViewContentAlignment.NotSet, 0F, 0UL, TorneNex.HTSColorIndex.xDefault, true, 0, null, TorneNex.HTSColorIndex.x2Name, 0, "", 0, TorneNex.HTSRtsShowyMode.NormalUpdate, 0L, false, "", "", 0, TorneNex.HTSTxMode.NULL, 0),
            new RalvoTia.FTbCell(global::System.Windows.Forms.DataGridViewContentAlignment.NotSet, 0F, 0UL, TorneNex.HTSColorIndex.xDefault, true, 1, null, TorneNex.HTSColorIndex.x2Name, 0, "", 0, TorneNex.HTSRtsShowyMode.NormalUpdate, 0L, false, "", "", 0, TorneNex.HTSTxMode.NULL, 0),
            new RalvoTia.FTbCell(global::System.Windows.Forms.DataGridViewContentAlignment.NotSet, 0F, 0UL, TorneNex.HTSColorIndex.xDefault, true, 2, null, TorneNex.HTSColorIndex.xWsStock, 0, "", 0, TorneNex.HTSRtsShowyMode.NormalUpdate, 0L, false, "", "", 0, TorneNex.HTSTxMode.NULL, 0),
            new RalvoTia.FTbCell(global::System.Windows.Forms.DataGridViewContentAlignment.NotSet, 0F, 0UL, TorneNex.HTSColorIndex.xDefault, true, 3, null, TorneNex.HTSColorIndex.xWsStock, 0, "", 0, TorneNex.HTSRtsShowyMode.NormalUpdate, 0L, false, "", "", 0, TorneNex.HTSTxMode.NULL, 0)});
            this.tbMsg.TSettings.Cols.AddRange(new RalvoTia.FTbColumn[] {
            new RalvoTia.FTbColumn(RalvoTia.styleAppearance.Enabled, RalvoTia.modeColumnWidthAdjustment.AutoFitColumnsOK, ((System.Drawing.Font)(null)), 2, true),
            new RalvoTia.FTbColumn(RalvoTia.styleAppearance.Enabled, RalvoTia.modeColumnWidthAdjustment.AllCellsAutoFit, ((System.Drawing.Font)(null)), 2, true),
            new RalvoTia.FTbColumn(RalvoTia.styleAppearance.Enabled, RalvoTia.modeColumnWidthAdjustment.AllCellsAutoFit, ((System.Drawing.Font)(null)), 2, true),
            new RalvoTia.FTbColumn(RalvoTia.styleAppearance.Enabled, RalvoTia.modeColumnWidthAdjustment.AllCellsAutoFit, ((System.Drawing.Font)(null)), 2, true)});
            this.tbMsg.TSettings.Rows.AddRange(new RalvoTia.FTbRow[] {
            new RalvoTia.FTbRow(RalvoTia.styleAppearance.Enabled, RalvoTia.modeRowHeightAdjustment.AllCellsAutoFit, 2, true)});
            this.tbMsg.TxId = "";
            this.tbMsg.TxIdValue = "";
            this.tbMsg.TxIOSeqNo = 0;
            this.tbMsg.TxMode = TorneNex.HTSTxMode.NULL;
            // 
            // btnAddTemp
            // 
            this.btnAddTemp.AutoEllipsisEx = false;
            this.btnAddTemp.AutoZoom = false;
            this.btnAddTemp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddTemp.CustomBackgroundColor = false;
            this.btnAddTemp.FocusedWithoutFrame = true;
            this.btnAddTemp.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnAddTemp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAddTemp.Location = new System.Drawing.Point(908, 60);
            this.btnAddTemp.Margin = new System.Windows.Forms.Padding(0);
            this.btnAddTemp.Name = "btnAddTemp";
            this.btnAddTemp.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnAddTemp.SelectedEx = false;
            this.btnAddTemp.Size = new System.Drawing.Size(90, 27);
            this.btnAddTemp.TabIndex = 46;
            this.btnAddTemp.Text = "加入暫存";
            this.btnAddTemp.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnAddTemp.ToolTipText = "";
            this.btnAddTemp.UseVisualStyleBackColor = true;
            this.btnAddTemp.Visible = false;
            this.btnAddTemp.Click += new System.EventHandler(this.btnAddTemp_Click);
            // 
            // btnClear
            // 
            this.btnClear.AutoEllipsisEx = false;
            this.btnClear.AutoZoom = false;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.CustomBackgroundColor = false;
            this.btnClear.FocusedWithoutFrame = true;
            this.btnClear.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnClear.Location = new System.Drawing.Point(817, 60);
            this.btnClear.Margin = new System.Windows.Forms.Padding(0);
            this.btnClear.Name = "btnClear";
            this.btnClear.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnClear.SelectedEx = false;
            this.btnClear.Size = new System.Drawing.Size(90, 27);
            this.btnClear.TabIndex = 45;
            this.btnClear.Text = "清除";
            this.btnClear.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnClear.ToolTipText = "";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnOrder
            // 
            this.btnOrder.AutoEllipsisEx = false;
            this.btnOrder.AutoZoom = false;
            this.btnOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOrder.CustomBackgroundColor = false;
            this.btnOrder.FocusedWithoutFrame = false;
            this.btnOrder.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnOrder.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnOrder.Location = new System.Drawing.Point(726, 60);
            this.btnOrder.Margin = new System.Windows.Forms.Padding(0);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnOrder.SelectedEx = false;
            this.btnOrder.Size = new System.Drawing.Size(90, 27);
            this.btnOrder.TabIndex = 44;
            this.btnOrder.Text = "下單";
            this.btnOrder.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnOrder.ToolTipText = "";
            this.btnOrder.UseVisualStyleBackColor = true;
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // labQty
            // 
            this.labQty.AutoSize = true;
            this.labQty.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labQty.Location = new System.Drawing.Point(478, 35);
            this.labQty.Margin = new System.Windows.Forms.Padding(0);
            this.labQty.Name = "labQty";
            this.labQty.Size = new System.Drawing.Size(43, 19);
            this.labQty.TabIndex = 43;
            this.labQty.Text = "張數:";
            // 
            // labPrice
            // 
            this.labPrice.AutoSize = true;
            this.labPrice.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labPrice.Location = new System.Drawing.Point(478, 64);
            this.labPrice.Margin = new System.Windows.Forms.Padding(0);
            this.labPrice.Name = "labPrice";
            this.labPrice.Size = new System.Drawing.Size(43, 19);
            this.labPrice.TabIndex = 42;
            this.labPrice.Text = "價格:";
            // 
            // labSymbName
            // 
            this.labSymbName.BackColor = System.Drawing.Color.White;
            this.labSymbName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSymbName.Location = new System.Drawing.Point(266, 60);
            this.labSymbName.Margin = new System.Windows.Forms.Padding(0);
            this.labSymbName.Name = "labSymbName";
            this.labSymbName.Size = new System.Drawing.Size(209, 27);
            this.labSymbName.TabIndex = 40;
            // 
            // textSymb
            // 
            this.textSymb.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textSymb.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textSymb.Location = new System.Drawing.Point(117, 60);
            this.textSymb.Margin = new System.Windows.Forms.Padding(0);
            this.textSymb.Name = "textSymb";
            this.textSymb.Size = new System.Drawing.Size(120, 27);
            this.textSymb.TabIndex = 39;
            this.textSymb.Click += new System.EventHandler(this.textSymb_Click);
            this.textSymb.TextChanged += new System.EventHandler(this.textSymb_TextChanged);
            this.textSymb.Enter += new System.EventHandler(this.textSymb_Enter);
            // 
            // labSymb
            // 
            this.labSymb.AutoSize = true;
            this.labSymb.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labSymb.Location = new System.Drawing.Point(116, 37);
            this.labSymb.Margin = new System.Windows.Forms.Padding(0);
            this.labSymb.Name = "labSymb";
            this.labSymb.Size = new System.Drawing.Size(43, 19);
            this.labSymb.TabIndex = 41;
            this.labSymb.Text = "股號:";
            // 
            // btnSel
            // 
            this.btnSel.AutoEllipsisEx = false;
            this.btnSel.AutoZoom = false;
            this.btnSel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSel.CustomBackgroundColor = false;
            this.btnSel.FocusedWithoutFrame = false;
            this.btnSel.Location = new System.Drawing.Point(238, 60);
            this.btnSel.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel.Name = "btnSel";
            this.btnSel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSel.SelectedEx = false;
            this.btnSel.Size = new System.Drawing.Size(27, 27);
            this.btnSel.TabIndex = 49;
            this.btnSel.TextAlignEx = RalvoTia.AxButtonTextAlignment.Left;
            this.btnSel.ToolTipText = "選擇商品";
            this.btnSel.UseVisualStyleBackColor = true;
            this.btnSel.Click += new System.EventHandler(this.btnSel_Click);
            // 
            // axPrice
            // 
            this.axPrice.AutoZoom = TorneNex.HtsZoomApplyMode.xAuto;
            this.axPrice.AxPopupMenuSetting = ((ulong)(0ul));
            this.axPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.axPrice.BackColorIndex = TorneNex.HTSColorIndex.xRtsTIMDeal;
            this.axPrice.DLL = "";
            this.axPrice.DLLInitialLoad = true;
            this.axPrice.ExtAttribute = QuaraNo.MktExtAttribute.TSE;
            this.axPrice.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.axPrice.ForeColorIndex = TorneNex.HTSColorIndex.xDefault;
            this.axPrice.KeepPriceFlag = false;
            this.axPrice.Location = new System.Drawing.Point(522, 60);
            this.axPrice.Margin = new System.Windows.Forms.Padding(0);
            this.axPrice.Name = "axPrice";
            this.axPrice.OptionParams = "";
            this.axPrice.ProxyProp = 3;
            this.axPrice.RTSSelfDispatch = false;
            this.axPrice.RTSUpdateInterval = 50;
            this.axPrice.Size = new System.Drawing.Size(200, 27);
            this.axPrice.SymbSync = TorneNex.modeSymbSync.SyncOK;
            this.axPrice.SymbSyncCode = "";
            this.axPrice.SymbSyncId = "$.ORDER.PRICE.$";
            this.axPrice.SymbSyncMarket = TorneNex.SymbMarket.STK;
            this.axPrice.SymbSyncMarketEx = TorneNex.SymbMarket.EvmSTK;
            this.axPrice.SysPalette = true;
            this.axPrice.TabIndex = 51;
            this.axPrice.TPriceFlagButton = ((ulong)(513ul));
            this.axPrice.TriggerMode = TorneNex.TriMode.NULL;
            this.axPrice.TxCode = "";
            this.axPrice.TxPath = TorneNex.HTSTxPath.TX;
            this.axPrice.TxState = ((byte)(2));
            this.axPrice.onPriceChanged += new QuaraNo.TAxPrice.eventPriceChanged(this.axPrice_onPriceChanged);
            this.axPrice.onAfterTxReceive += new TorneNex.eventTxTransaction(this.axPrice_onAfterTxReceive);
            // 
            // axQty
            // 
            this.axQty.AutoZoom = TorneNex.HtsZoomApplyMode.xAuto;
            this.axQty.AxPopupMenuSetting = ((ulong)(0ul));
            this.axQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.axQty.BackColorIndex = TorneNex.HTSColorIndex.xRtsTIMDeal;
            this.axQty.DLL = "";
            this.axQty.DLLInitialLoad = true;
            this.axQty.ExtAttribute = QuaraNo.MktExtAttribute.TSE;
            this.axQty.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.axQty.ForeColorIndex = TorneNex.HTSColorIndex.xDefault;
            this.axQty.Location = new System.Drawing.Point(522, 31);
            this.axQty.Margin = new System.Windows.Forms.Padding(0);
            this.axQty.MinimumValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.axQty.Name = "axQty";
            this.axQty.OptionParams = "";
            this.axQty.ProxyProp = 1;
            this.axQty.QtyAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.axQty.RTSSelfDispatch = false;
            this.axQty.RTSUpdateInterval = 50;
            this.axQty.Size = new System.Drawing.Size(174, 27);
            this.axQty.SymbSync = TorneNex.modeSymbSync.SyncOK;
            this.axQty.SymbSyncCode = "";
            this.axQty.SymbSyncId = "$.ORDER.QTY.$";
            this.axQty.SymbSyncMarket = TorneNex.SymbMarket.STK;
            this.axQty.SymbSyncMarketEx = TorneNex.SymbMarket.EvmSTK;
            this.axQty.SysPalette = true;
            this.axQty.TabIndex = 50;
            this.axQty.TriggerMode = TorneNex.TriMode.NULL;
            this.axQty.TxCode = "";
            this.axQty.TxPath = TorneNex.HTSTxPath.NULL;
            this.axQty.TxState = ((byte)(2));
            this.axQty.onAmountChanged += new QuaraNo.TAxPrice.eventPriceChanged(this.axQty_onAmountChanged);
            // 
            // TX_EmgOrder
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BackColorIndex = TorneNex.HTSColorIndex.xDefault;
            this.Controls.Add(this.axPrice);
            this.Controls.Add(this.axQty);
            this.Controls.Add(this.btnSel);
            this.Controls.Add(this.comboKind);
            this.Controls.Add(this.tbMsg);
            this.Controls.Add(this.btnAddTemp);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnOrder);
            this.Controls.Add(this.labSymbName);
            this.Controls.Add(this.textSymb);
            this.Controls.Add(this.btnLock);
            this.Controls.Add(this.btnSell);
            this.Controls.Add(this.btnBuy);
            this.Controls.Add(this.btnEmg);
            this.Controls.Add(this.btnOpt);
            this.Controls.Add(this.btnFut);
            this.Controls.Add(this.btnStk);
            this.Controls.Add(this.comboAcno);
            this.Controls.Add(this.labQty);
            this.Controls.Add(this.labPrice);
            this.Controls.Add(this.labSymb);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TX_EmgOrder";
            this.ProxyProp = 9;
            this.Size = new System.Drawing.Size(1462, 90);
            this.SymbSyncMarket = TorneNex.SymbMarket.STK;
            this.TxCode = "vsboscpx";
            this.TxPath = TorneNex.HTSTxPath.ACR;
            ((System.ComponentModel.ISupportInitialize)(this.tbMsg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
