/*
 * Builds a small stock order ticket that sizes buy quantities from an amount in 萬 (ten-thousands),
 * checks the input and sends orders through the order manager. The host calls onInitialize and
 * then onFire, and control events drive the rest. Picking a symbol runs ChangeSymbol, which
 * requests the quote, a keyed reply that OubUpdateCrDb turns into the lot size, and the open-order
 * list that SymbOrAcMgr accumulates. The buy/sell side, the order kind and the price flag decide
 * which order types, time conditions and tab stops are offered. Report notices keep SymbOrAcMgr
 * current so that Verify can cap per-symbol buy totals, while hotkeys, split size and the cap come
 * from the shared SqDoc.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using TorneNex;
using QuaraNo;
using RalvoTia;
using System.Xml ;

namespace TX_SquareDivision
{
    public partial class TX_SquareDivision : TAxForm
    {
        /// <summary>
        /// Window message ids that onMiscWndProc routes to KeyboardNotice and
        /// MainframeInquireHotKey.
        /// </summary>
        private const int WM_HOTKEY_NOTICE = 21040;
        private const int WM_HOTKEY_INQUIRE = 2074;

        /// <summary>
        /// Key from TxKeyRequest in onInitialize. It tags the request that ChangeSymbol sends with
        /// SendTR, lets onDllOub route the reply to OubUpdateCrDb, and is reported by TxKeyEx while
        /// nonzero.
        /// </summary>
        private byte KeyCrDb;
        /// <summary>
        /// Shared settings document fetched in onInitialize. Every lookup goes through the
        /// SqPassport section with a default value, covering hotkeys, split count, the buy amount
        /// cap and the square count. It stays null when AxisCode is null.
        /// </summary>
        public TAxXmlDoc SqDoc;
        /// <summary>
        /// Shares per lot. It is 1000 until OubUpdateCrDb parses a reply. CalcQty, VerifyQty,
        /// NewOrder and InsuredOrderTouchOff all multiply lot counts by it.
        /// </summary>
        private int TUnit { get; set; } = 1000;
        /// <summary>
        /// When false, SelfSplitQty returns 0, so VerifyQty falls back to SysSplitQty and NewOrder
        /// sends a zero split quantity.
        /// </summary>
        public bool AllowSplit { get; set; } = true;
        public readonly string SqPassport = "SqDiv";

        /// <summary>
        /// Running totals of the selected account's working buy orders for the current symbol.
        /// OrderRptRefresh rebuilds them and NoticeToRpt updates them one notice at a time. The
        /// IsReady flag keeps notices out while a rebuild is in progress.
        /// </summary>
        readonly private SymbOrderAccuManager SymbOrAcMgr;

        /// <summary>
        /// Order-type items that OButtonBehaviorEx picks by index: 0, 2 and 3 for buys, and all
        /// five for regular sells. Codes "0" and "3" are also the order types IsNeedsRPTData keeps.
        /// </summary>
        private TAxComboItem[] ArTAxItem = new TAxComboItem[5] ;
        public TX_SquareDivision()
        {
            InitializeComponent();

            SymbOrAcMgr = new SymbOrderAccuManager();

            ArTAxItem[0] = new TAxComboItem("0", "現股", HTSMember.Stocks);
            ArTAxItem[1] = new TAxComboItem("7", "現先賣", HTSMember.Stocks);
            ArTAxItem[2] = new TAxComboItem("3", "融資", HTSMember.Stocks);
            ArTAxItem[3] = new TAxComboItem("4", "融券", HTSMember.Stocks);
            ArTAxItem[4] = new TAxComboItem("6", "借券", HTSMember.Stocks);
        }

        /// <summary>
        /// Fetched lazily from GetMainScreen by the tab-sequence helpers. MouseHitCustomizeFocus,
        /// SetBuySell and axPrice_onPriceClickChanged use it directly and assume it is already set.
        /// </summary>
        private TAxScreen parentScreen;
        /// <summary>
        /// Set by ParseOptionParams when OptionParams holds a master item. Only then does onFire
        /// broadcast the square count.
        /// </summary>
        private bool master;
     /// <summary>
     /// Base of the four tab-sequence slots: +0 is the order button, +1 the symbol box, +2 the
     /// price and +3 the quantity. The last two are registered only on the sell side.
     /// </summary>
     readonly  private int TSeqNo1;

        /// <summary>
        /// Depth panel that onFire loads and places under the ticket. ChangeSymbol forwards each
        /// new stock to it.
        /// </summary>
        private TAxForm MiniDepth;
        /// <summary>
        /// 初始化
        /// </summary>
        public override void onInitialize()
        {
            base.onInitialize();

            ParseOptionParams();

            if (AxisCode != null)
                SqDoc = AxisCode.TryGetSharedDoc("SquareDivision");

            btnSelSymb.Image = TAxUtility.StreamTSImage(GetHome, "selsymb.png");
            btnSetting.Image = TAxUtility.StreamTSImage(GetHome, "SETTING.PNG");

            // The key must exist before any ChangeSymbol calls SendTR with it.
            KeyCrDb = TxKeyRequest();
            // Replaces the true default, so any value other than exactly "Y" turns self-set
            // splitting off.
            AllowSplit = Pop("SplitOrder").Equals("Y");
        }
        /// <summary>
        /// 下單顯示
        /// </summary>
        public override void onFire()
        {
            // Loads the narrow depth view into this form and places it 109 pixels down, filling
            // the lower half of the 218-pixel ticket. SET.OBJECT hands this form to it.
            MiniDepth = LoadDLLs(this, null, 
                "TX_MiniDepth.TX_MiniDepth.TX_MiniDepth", "mode=Narrow") as TAxForm;
            MiniDepth.SetBounds(0, 109, 303, 109);
            MiniDepth.NoticeTxMessageRecursive("SET.OBJECT", this);
            base.onFire();

            // Defaults the time condition to ROD. Setting comboKind to index 0 raises
            // SelectedIndexChanged, so SetKind and OButtonBehaviorEx fill the quantity mode, the
            // price buttons and comboType before use. The price flag applied last comes from
            // LoadMiscSettings.
            btnROD.SelectedEx = true;
            comboKind.SelectedIndex = 0;

            // Only an instance whose OptionParams named master announces the stored square count.
            if (master)
            {
                PostChangeSqCountToScreen();
            }

            //Init Screen Value.
            axPrice.SetPrice(InitPriceFlag , "");

        }

        /// <summary>
        /// Parses HKeys, which holds "name;label;keycode" entries joined by '|', into a
        /// keycode-to-name map. The default binds F1 to next, F2 to last and Oemtilde to symb.
        /// Entries with fewer than three parts are skipped, a non-numeric code falls back to F1,
        /// and a repeated code makes Dictionary.Add throw. Example: "next;下一個;112" gives 112 →
        /// "next". Both key handlers call it for every message, so edits to SqDoc take effect at
        /// once.
        /// </summary>
        public void GetHotKeys(out Dictionary<int, string> HKey)
        {

            string iniVal = "next;下一個;" + ((long)Keys.F1) + "|" +
                "last;上一個;" + ((long)Keys.F2) + "|" +
                "symb;商品代碼;" + ((long)Keys.Oemtilde);

            string[] hkeys = SqDoc.GetValue(SqPassport, "HotKey", "HKeys", iniVal).Split('|');
            HKey = new Dictionary<int, string>();
            foreach (string hkey in hkeys)
            {
                if (string.IsNullOrEmpty(hkey)) continue;
                string s = hkey; string[] items = s.Split(';');
                if (items != null && items.Count() >= 3)
                {
                    int code;
                    try
                    { code = Convert.ToInt32(items[2]); }
                    catch { code = (int)Keys.F1; }
                    HKey.Add(code, items[0]);
                }
            }
        }

        /// <summary>
        /// Reports whether focus is inside this ticket. For the symbol, price and quantity boxes it
        /// also makes the screen's tab sequence follow that control (index -1). The other listed
        /// controls only claim the hit.
        /// </summary>
        public override bool MouseHitCustomizeFocus()
        {
            if (comboSymb.Focused)
            {
                parentScreen.TabSeqOperate(TabMember.Follow, -1, comboSymb);
                return true;
            }
            if (axPrice.Focused)
            {
                parentScreen.TabSeqOperate(TabMember.Follow, -1, axPrice);
                return true;
            }
            if (axQty.Focused)
            {
                parentScreen.TabSeqOperate(TabMember.Follow, -1, axQty);
                return true;
            }
            if (comboAcno.Focused || btnBuy.Focused || btnSell.Focused || btnSelSymb.Focused ||
                UpDnOrderPrice.Focused || tAxBtnCalc.Focused || comboType.Focused || comboKind.Focused ||
                btnROD.Focused || btnIOC.Focused || btnFOK.Focused || btnSetting.Focused)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Walks the '|'-separated OptionParams items. Parser removes each item from s, so continue
        /// still advances the loop. Only items containing '=' count. A key of "master", matched
        /// after trimming and in any case, sets master whatever its value; for example, "Master =
        /// 1|mode=x" sets it.
        /// </summary>
        private void ParseOptionParams()
        {
            String s = OptionParams;
            while (!string.IsNullOrEmpty(s))
            {
                string item = TAxUtility.Parser(ref s, '|');
                int i = item.IndexOf('=');
                if (i < 0) continue;
                if (item.Substring(0, i).Trim().ToLower().Equals("master")) { master = true; continue; }
            }
        }
        /// <summary>
        /// 選股
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelSymb_Click(object sender, EventArgs e)
        {
            // Opens the code picker at the button's screen position. Parser takes the text before
            // the first tab as the symbol and leaves the rest in code, so "1234\tABC" adds item
            // "1234" shown as "1234   ABC", because {0,-6} pads the code to six characters.
            if (AxisCode != null)
            {
                String code = AxisCode.GetCodeByDlg(
                    PointToScreen(new Point(btnSelSymb.Left, btnSelSymb.Top)), SyncMarketActually(),
                    CodeDataKind.IntradayOddLot, GetMainScreen().AxisMainWindow);
                if (!string.IsNullOrEmpty(code))
                {
                    string s_code = TAxUtility.Parser(ref code, '\t');
                    comboSymb.AddItem(new TAxComboItem(s_code, string.Format("{0,-6} {1}" , s_code , code),
                        TAxUtility.MemberType(comboSymb.TxId)), true);
                }
            }
        }

        private void comboSymb_SelectedValueChanged(object sender, EventArgs e)
        {
            // Typed text leaves SelectedItem null, so only picked items switch the symbol here.
            if (comboSymb.SelectedItem as TAxComboItem == null) return;
            ChangeSymbol(comboSymb.Text);
        }

        private void btnBuy_Click(object sender, EventArgs e)
        {
            SetBuySell(true);
        }
        private void btnSell_Click(object sender, EventArgs e)
        {
            SetBuySell(false);
        }

        /// <summary>
        /// Switches the side. Tab members are removed before the change because
        /// RemoveTabSequentialMemberInForm tests btnSell.SelectedEx and must see the old side; they
        /// are added back afterwards for the new side. LoadMiscSettings passes bLoad true, which
        /// skips both tab steps and the focus move and changes only looks and controls.
        /// </summary>
        private void SetBuySell(bool bBuy ,bool bLoad = false)
        {
            if (!bLoad)
            {
                RemoveTabSequentialMemberInForm();
            }

            if (bBuy)
            {
                // Buy look: pink background, limit-up and Ext1–Ext4 price buttons shown,
                // limit-down and Ext5 hidden. The amount and calculate controls are enabled
                // because CalcQty sizes only buys.
                BackColor = Color.FromArgb(247, 191, 215);

                btnBuy.CustomBackgroundColor = true;
                btnBuy.ForeColor = Color.Red;
                btnBuy.SelectedBackColor = Color.FromArgb(255, 100, 100);
                btnBuy.SelectedEx = true;

                btnSell.CustomBackgroundColor = false;
                btnSell.ForeColor = Color.FromKnownColor(KnownColor.ControlText);
                btnSell.SelectedBackColor = Color.FromArgb(242, 189, 97);
                btnSell.SelectedEx = false;

                axPrice.ShowButton(TPriceFlag.Up |
                TPriceFlag.Ext1 |
                TPriceFlag.Ext2 |
                TPriceFlag.Ext3 |
                TPriceFlag.Ext4, true);
                axPrice.ShowButton(TPriceFlag.Low |
                    TPriceFlag.Ext5, false);

                btnOrder.BackColor = Color.FromArgb(255, 100, 100);

                labelPrice1.Enabled = true;
                labelPrice2.Enabled = true;
                UpDnOrderPrice.Enabled = true;
                tAxBtnCalc.Enabled = true ;
            }
            else
            {
                // Sell look mirrors the buy look: blue background, limit-down and Ext5 shown,
                // amount and calculate controls disabled.
                BackColor = Color.FromArgb(161, 197, 236);


                btnSell.CustomBackgroundColor = true;
                btnSell.ForeColor = Color.Blue;
                btnSell.SelectedBackColor = Color.FromArgb(0, 170, 255);
                btnSell.SelectedEx = true;

                btnBuy.CustomBackgroundColor = false;
                btnBuy.ForeColor = Color.FromKnownColor(KnownColor.ControlText);
                btnBuy.SelectedBackColor = Color.FromArgb(242, 189, 97);
                btnBuy.SelectedEx = false;


                axPrice.ShowButton(TPriceFlag.Up |
                    TPriceFlag.Ext1 |
                    TPriceFlag.Ext2 |
                    TPriceFlag.Ext3 |
                    TPriceFlag.Ext4, false);
                axPrice.ShowButton(TPriceFlag.Low |
                    TPriceFlag.Ext5, true);

                btnOrder.BackColor = Color.FromArgb(0, 170, 255);

                labelPrice1.Enabled = false;
                labelPrice2.Enabled = false;
                UpDnOrderPrice.Enabled = false;
                tAxBtnCalc.Enabled = false ;
            }

            if (!bLoad)
            {
                AddTabSequentialMemberInForm();

                parentScreen.TabSeqOperate(TabMember.Follow, -1, comboSymb);
            }

            // Rebuilds comboType, because the order types offered for regular and fixed-price
            // orders depend on the side.
            OButtonBehaviorEx();


            // The labels copy the new form colour, since the designer gives them the window
            // colour.
            labelSymbol.BackColor = BackColor;
            labelPrice1.BackColor = BackColor;
            labelPrice2.BackColor = BackColor;
        }

        private void btnCond_Click(object sender, EventArgs e)
        {
            SetCondition(sender as TAxButton);
        }
        /// <summary>
        /// Makes ROD, IOC and FOK one exclusive choice. A null sender or an already selected button
        /// changes nothing, so OButtonBehaviorEx can pass btnROD repeatedly.
        /// </summary>
        private void SetCondition(TAxButton sender)
        {
            if (sender == null || sender.SelectedEx) return;
            btnFOK.SelectedEx = btnIOC.SelectedEx = btnROD.SelectedEx = false;
            sender.SelectedEx = true;
        }

        private void comboKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetKind();
        }

        /// <summary>
        /// Applies the order kind. Regular takes a lot quantity from ORDER_STOCKS and enables the
        /// price box and the market button. Fixed-price also uses lots but disables the price box.
        /// Odd-lot switches axQty to a share expression from ORDER_FSTOCKS and hides the market
        /// button. An unmatched code changes nothing here but still refreshes comboType.
        /// </summary>
        private void SetKind()
        {
            TAxComboItem item = comboKind.SelectedItem as TAxComboItem;
            if (item != null)
            {
                if (item.code.Equals(StringEnum.GetStringValue(StkOrdKind.Regular)))
                {
                    axQty.ExtAttribute = MktExtAttribute.THAMtExpr;
                    axQty.SetQty(Pop("ORDER_STOCKS"));

                    axPrice.Enabled = true;
                    axPrice.ShowButton(TPriceFlag.Mkt, true);
                }
                else if (item.code.Equals(StringEnum.GetStringValue(StkOrdKind.FixedPrice)))
                {
                    axQty.ExtAttribute = MktExtAttribute.THAMtExpr;
                    axQty.SetQty(Pop("ORDER_STOCKS"));

                    axPrice.Enabled = false;
                    axPrice.ShowButton(TPriceFlag.Mkt, true);
                }
                else if (item.code.Equals(StringEnum.GetStringValue(StkOrdKind.OddLot)))
                {
                    axQty.ExtAttribute = MktExtAttribute.THAMtExcp;
                    axQty.SetQty(Pop("ORDER_FSTOCKS"));

                    axPrice.Enabled = true;
                    axPrice.ShowButton(TPriceFlag.Mkt, false);
                }

                OButtonBehaviorEx();
            }
        }



        /// <summary>
        /// Refills comboType for the current kind and side and keeps the chosen type by exact text.
        /// FindStringExact gives -1 when the old text is no longer offered, and the code then falls
        /// back to index 0. Example: a regular sell of 借券 switched to buy lands on 現股.
        /// </summary>
        private void OButtonBehaviorEx()
        {
            TAxComboItem item = comboKind.SelectedItem as TAxComboItem;
            if (item == null) return;

            if (item.code.Equals(StringEnum.GetStringValue(StkOrdKind.Regular)))
            {
                string text = comboType.Text;
                comboType.Items.Clear();

                if (btnBuy.SelectedEx)
                {
                    comboType.AddItem(ArTAxItem[0] , false);
                    comboType.AddItem(ArTAxItem[2], false);
                    comboType.AddItem(ArTAxItem[3], false);
                }
                else
                {
                    comboType.AddItem(ArTAxItem[0], false);
                    comboType.AddItem(ArTAxItem[1], false);
                    comboType.AddItem(ArTAxItem[2], false);
                    comboType.AddItem(ArTAxItem[3], false);
                    comboType.AddItem(ArTAxItem[4], false);
                }

                comboType.SelectedIndex = comboType.FindStringExact(text);
                if (comboType.SelectedIndex < 0) comboType.SelectedIndex = 0;

                // Regular orders allow all three time conditions.
                btnIOC.Enabled = btnFOK.Enabled = true;

            }
            else if (item.code.Equals(StringEnum.GetStringValue(StkOrdKind.FixedPrice)))
            {
                string text = comboType.Text;
                comboType.Items.Clear();

                if (btnBuy.SelectedEx)
                {
                    comboType.AddItem(ArTAxItem[0], false);
                    comboType.AddItem(ArTAxItem[2], false);
                    comboType.AddItem(ArTAxItem[3], false);
                }
                else
                {
                    // 現先賣 is not offered for fixed-price sells, so a 現先賣 choice carries over as
                    // 現股.
                    if (text == "現先賣") text = "現股";
                    comboType.AddItem(ArTAxItem[0], false);
                    comboType.AddItem(ArTAxItem[2], false);
                    comboType.AddItem(ArTAxItem[3], false);
                    comboType.AddItem(ArTAxItem[4], false);
                }

                comboType.SelectedIndex = comboType.FindStringExact(text);
                if (comboType.SelectedIndex < 0) comboType.SelectedIndex = 0;
                
                // Fixed-price and odd-lot orders are forced to ROD, and the other conditions are
                // disabled.
                SetCondition(btnROD);

                btnIOC.Enabled = btnFOK.Enabled = false;

            }
            else if (item.code.Equals(StringEnum.GetStringValue(StkOrdKind.OddLot)))
            {
                comboType.Items.Clear();
                comboType.AddItem(ArTAxItem[0] , false);
                comboType.SelectedIndex = 0;

                SetCondition(btnROD);

                btnIOC.Enabled = btnFOK.Enabled = false;
            }
        }

        /// <summary>
        /// Returns a normalized code only when code, normalized, finance and extended data are all
        /// flagged ready and the TSE lookup of symb returns null. The result then comes from the
        /// market given by SyncMarketActually. Every other case gives null, and ChangeSymbol then
        /// ignores the symbol.
        /// </summary>
        private NrmCode IsStockSymbol(String symb)
        {
            if (AxisCode != null &&
                AxisCode.IsDataReady.HasFlag(AxDataFlag.Code | AxDataFlag.NrmCode) &&
                AxisCode.IsDataReady.HasFlag(AxDataFlag.Finance | AxDataFlag.Ext) &&
                AxisCode.CommNrmCode(symb, SymbMarket.MARKET_TSE) == null)
            {
                return AxisCode.CommNrmCode(symb, SyncMarketActually());
            }
            return null;
        }
        /// <summary>
        /// Runs when the symbol changes. Steps in order: the name label, the live quote through
        /// tbQuot, the keyed request whose reply becomes TUnit, the open-order rebuild, and finally
        /// pointing MiniDepth, axPrice and axQty at the stock.
        /// </summary>
        private void ChangeSymbol(String symb)
        {
            NrmCode pCode = IsStockSymbol(symb);
            if (pCode != null)
            {
                labelSymbol.Text = pCode.Name;

                // 請求即時報價
                tbQuot.TxIdValue = pCode.Code;
                TxSend();

                // 請求可賣股數
                TAxAccountItem buySell = comboAcno.SelectedItem as TAxAccountItem;
                if (buySell != null)
                {
                    // Request body: a fixed prefix, then the stock code and the account code, each
                    // fitted to 12 bytes in the default encoding.
                    String request = String.Format("vahoclif0{0}{1}",
                        TAxUtility.ToTxString(pCode.Code, 12, Encoding.Default),
                        TAxUtility.ToTxString(((TAxComboItem)buySell).code, 12, Encoding.Default));
                    // Sent with KeyCrDb so that onDllOub can tell its reply apart from others.
                    // With no account selected nothing is sent and TUnit keeps its value.
                    SendTR("vsboscpx", request, userTHstat.Update, HTSTxPath.Direct, KeyCrDb);
                }

                // 請求掛單量
                OrderRptRefresh();

                if (MiniDepth != null)
                    MiniDepth.ChangeSymbol(TAxUtility.MarketToSyncId(SymbMarket.Stock), pCode.Code, pCode.Name);
                axPrice.ChangeSymbol(TAxUtility.MarketToSyncId(SymbMarket.Stock), pCode.Code, pCode.Name);
                axQty.ChangeSymbol(TAxUtility.MarketToSyncId(SymbMarket.Stock), pCode.Code, pCode.Name);
            }
        }
        /// <summary>
        /// Replies tagged with KeyCrDb are consumed here; all others go to the base handler.
        /// </summary>
        public override void onDllOub(byte Key, AxData Data)
        {
            if (Key == KeyCrDb)
                OubUpdateCrDb(Data.ptr, Data.len);
            else
                base.onDllOub(Key, Data);
        }

        /// <summary>
        /// Ignores a null pointer or a reply shorter than 241 bytes. Reads four ANSI characters
        /// from offset 80, trims spaces, tabs, newlines and NULs, and stores the number as TUnit.
        /// Example: "1000" gives 1000, while a blank field trims to "" and Convert throws, so the
        /// catch resets TUnit to 1000.
        /// </summary>
        private void OubUpdateCrDb(IntPtr oub, int len_oub)
        {

            if (oub == IntPtr.Zero || len_oub < 241) return ;
            char[] delimiter = new char[] { ' ', '\t', '\n', '\0' };
            
            // 股票單位
            string s = Marshal.PtrToStringAnsi(oub + 80, 4).TrimEnd(delimiter);
            try { TUnit = Convert.ToInt32(s); }
            catch { TUnit = 1000; }

        }

        private void tAxBtnCalc_Click(object sender, EventArgs e)
        {
            CalcQty(); 
        }

        private void UpDnOrderPrice_ValueChanged(object sender, EventArgs e)
        {
            CalcQty();
        }

        private void axPrice_onPriceChanged()
        {
            CalcQty();
        }

        /// <summary>
        /// Sizes a buy from the amount box, which is in 萬. A market flag uses the limit-up price
        /// because only buys get past the first check; other flags read their own price, and a
        /// typed price is used as it is. Lots = ceiling(amount × 10000 / (price × TUnit)). Example:
        /// 10 萬 at price 30 with 1000 shares per lot gives 100000 / 30000 = 3.33, rounded up to 4.
        /// Without a positive price it writes 0.
        /// </summary>
        private void CalcQty()
        {
            if (btnSell.SelectedEx) return;

            decimal SelPrce = 0;
            decimal TheOrdePrce = 0;

            TPriceFlag pf = axPrice.GetPrice(out TheOrdePrce);
            if (TPriceFlag.Mkt == pf)
                TheOrdePrce = axPrice.GetPrice(btnBuy.SelectedEx ? TPriceFlag.Up : TPriceFlag.Low);
            else if (TPriceFlag.Up == pf)
                TheOrdePrce = axPrice.GetPrice(TPriceFlag.Up);
            else if (TPriceFlag.Low == pf)
                TheOrdePrce = axPrice.GetPrice(TPriceFlag.Low);
            else if (TPriceFlag.Mob == pf)
                TheOrdePrce = axPrice.GetPrice(TPriceFlag.Mob);

            if (0 < TheOrdePrce)
            {
                SelPrce = (Decimal.Ceiling((UpDnOrderPrice.Value * (10000)) / (TheOrdePrce * TUnit)));
            }

            axQty.SetQty(SelPrce);
        }

        private void btnOrder_Click(object sender, EventArgs e)
        {
            NewOrder();
        }

        /// <summary>
        /// Returns true without sending when the order manager or any combo selection is missing,
        /// and false only when Verify rejects the input. Builds one request record holding account,
        /// side, symbol, quantity in shares, kind, type, condition, lot size, price and split
        /// count, then hands it to StockSendOrder.
        /// </summary>
        private bool NewOrder()
        {
            if (AxOrdMgmt == null) return true;

              TAxAccountItem acc= comboAcno.SelectedItem as TAxAccountItem;
              TAxComboItem aknd = comboKind.SelectedItem as TAxComboItem;
              TAxComboItem otyp = comboType.SelectedItem as TAxComboItem;
            if (acc == null || aknd == null || otyp == null)
                return true;

            if (!Verify(aknd.code)) return false;

            SOrdReq pReq = new SOrdReq();
            if (pReq == null) return true;
            SOrdReqRec pRec = pReq.NewReqRec();
            if (pRec == null) return true;

            pReq.head.mpid = GetNameDLL(0);

            pRec.bhno = acc.bhno;
            pRec.acno = acc.acno;

            pRec.buys = GetBS();

            pRec.symb = comboSymb.Text;

            // Odd-lot quantities are already in shares; other kinds are in lots. Example: 3 lots
            // with TUnit 1000 send "3000", while 300 odd-lot shares send "300".
            pRec.oqty = (axQty.GetQty() * (aknd.code.Equals(StringEnum.GetStringValue(StkOrdKind.OddLot)) ? 1 : TUnit)).ToString();

            pRec.oknd = aknd.code;

            pRec.otyp = otyp.code;

            pRec.cond = GetCond();
            pRec.unit = TUnit;

            // Fixed-price orders carry no price fields. Flag prices go out as prcf codes, and only
            // a typed price fills oprc.
            if ( !(aknd.code.Equals(StringEnum.GetStringValue(StkOrdKind.FixedPrice))))
            {
                decimal dOprc;
                TPriceFlag pf = axPrice.GetPrice(out dOprc);
                if (pf == TPriceFlag.Mkt)
                    pRec.prcf = StringEnum.GetStringValue(OrdPrcf.Market);
                else if (pf == TPriceFlag.Up)
                    pRec.prcf = StringEnum.GetStringValue(OrdPrcf.Up);
                else if (pf == TPriceFlag.Low)
                    pRec.prcf = StringEnum.GetStringValue(OrdPrcf.Low);
                else if (pf == TPriceFlag.Mob)
                    pRec.prcf = StringEnum.GetStringValue(OrdPrcf.Mob);
                else
                    pRec.oprc = dOprc.ToString();
            }

            // 0 when splitting is off or no split count is set.
            pRec.split_qty = SelfSplitQty();

            AxOrdMgmt.StockSendOrder(pReq, GetMainScreen().AxisMainWindow, 50, false);

            // ORDER_CLEAR chooses the reset after sending: "1" clears symbol, name, price and
            // quantity; "0" clears only the price; "2" clears only the quantity. Any other value
            // keeps everything.
            string oc = Pop("ORDER_CLEAR");
            if (oc.Equals("1"))
            {
                comboSymb.Text = "";
                labelSymbol.Text = "";
                axPrice.SetPrice(0, "");
                axQty.SetQty("");

            }
            else if (oc.Equals("0"))
            {
                axPrice.SetPrice(0, "");
            }
            else if (oc.Equals("2"))
            {
                axQty.SetQty("");
            }

            return true;
        }

        /// <summary>
        /// Odd lots must be 1–999 shares. Other kinds are checked in shares against 499 lots. When
        /// a split size is set (own setting first, then SysSplitQty) and the order exceeds it, only
        /// one split chunk is checked and the message says 拆單. Example with TUnit 1000: 600 lots
        /// with split 100 checks 100000 ≤ 499000 and passes; 600 lots with no split fails.
        /// </summary>
        private bool VerifyQty(int unit, string oknd)
        {
            decimal dlg = axQty.GetQty();
            if (oknd.Equals(StringEnum.GetStringValue(StkOrdKind.OddLot)))
            {
                if (dlg <= 0 || dlg > 999)
                {
                    MessageBox.Show(GetMainScreen().AxisMainWindow, "委託股數不合法，請輸入1-999股之間", "證券下單",
                         MessageBoxButtons.OK, MessageBoxIcon.Error);

                    axQty.SetQtyFocus();
                    return false;
                }
            }
            else
            {
                dlg = dlg * unit;
                decimal dlgsplit = 0;
                dlgsplit = SelfSplitQty();
                if (dlgsplit <= decimal.Zero)
                    dlgsplit = SysSplitQty();

                // 計算可以下單的張數
                String sDlg = "委託";
                if ((dlgsplit > 0) && (dlg > dlgsplit * unit))
                {
                    sDlg = "拆單";
                    dlg = dlgsplit * unit;
                }
                
                if (dlg <= 0 || dlg > 499 * unit)
                {
                    MessageBox.Show(GetMainScreen().AxisMainWindow, String.Format("{0}張數不合法，請輸入1-499張之間", sDlg), "證券下單",
                         MessageBoxButtons.OK, MessageBoxIcon.Error);

                    axQty.SetQtyFocus();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// SplitCount from SqDoc with a default of 0, read only when AllowSplit is set.
        /// </summary>
        private int SelfSplitQty()
        {
            if (AllowSplit)
                return SqDoc.GetValue(SqPassport, "Split", "SplitCount", 0);

            return 0;
        }

        /// <summary>
        /// SPLITODER parsed as an integer; a value that fails to parse counts as 0, meaning no
        /// split.
        /// </summary>
        private int SysSplitQty()
        {
            try { return Convert.ToInt32(Pop("SPLITODER")); }
            catch { return 0; }
        }

        /// <summary>
        /// Checks run in order: a side is chosen, a symbol is entered, and the quantity passes
        /// VerifyQty. For kinds other than fixed-price, the Mob, Input and Type flags then need a
        /// positive price, while other flags pass. Last, regular orders face the per-symbol buy cap
        /// InsuredOrderB, given in 萬, where 0 turns the cap off. The first failure shows a message
        /// and returns false.
        /// </summary>
        private bool Verify(string oknd)
        {

            if (!btnBuy.SelectedEx && !btnSell.SelectedEx)
            {
                MessageBox.Show(GetMainScreen().AxisMainWindow, "請選擇買賣別", "證券下單",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (string.IsNullOrWhiteSpace(comboSymb.Text))
            {
                MessageBox.Show(GetMainScreen().AxisMainWindow, "請輸入商品代碼", "證券下單",
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                comboSymb.Focus();
                return false;
            }

            if (!VerifyQty(TUnit, oknd)) return false;
            
            
            // 檢查委託類別（價）
            if (!oknd.Equals(StringEnum.GetStringValue(StkOrdKind.FixedPrice)))
            {
                decimal dOprc;
                TPriceFlag pf = axPrice.GetPrice(out dOprc);
                if (pf == TPriceFlag.Mob || 
                    pf == TPriceFlag.Input || 
                    pf == TPriceFlag.Type)
                {
                    if (dOprc <= 0)
                    {
                        MessageBox.Show(GetMainScreen().AxisMainWindow, "請輸入委託價格", "證券下單",
                             MessageBoxButtons.OK, MessageBoxIcon.Error);
                        axPrice.SetPriceFocus();
                        return false;
                    }
                }
            }


            int InsuredOrderPrice = 0;
            InsuredOrderPrice = SqDoc.GetValue(SqPassport, "InsuredOrder", "InsuredOrderB", 0);
            if (oknd.Equals(StringEnum.GetStringValue(StkOrdKind.Regular)) && 
                0 < InsuredOrderPrice && InsuredOrderTouchOff(InsuredOrderPrice)) return false;

            return true;
        }

        /// <summary>
        /// Uses the same price resolution as CalcQty: a market flag takes limit-up for buys and
        /// limit-down otherwise, other flags read their own price, and a typed price passes
        /// through.
        /// </summary>
        private decimal GetTheOrderPrice()
        {

            decimal TheOrdePrce = 0;

            TPriceFlag pf = axPrice.GetPrice(out TheOrdePrce);
            if (TPriceFlag.Mkt == pf)
                TheOrdePrce = axPrice.GetPrice(btnBuy.SelectedEx ? TPriceFlag.Up : TPriceFlag.Low);
            else if (TPriceFlag.Up == pf)
                TheOrdePrce = axPrice.GetPrice(TPriceFlag.Up);
            else if (TPriceFlag.Low == pf)
                TheOrdePrce = axPrice.GetPrice(TPriceFlag.Low);
            else if (TPriceFlag.Mob == pf)
                TheOrdePrce = axPrice.GetPrice(TPriceFlag.Mob);
            
            return TheOrdePrce;

        }
      
        /// <summary>
        /// Blocks a buy when the accumulated working buy value for the symbol plus this order's
        /// price × lots × TUnit, divided by 10000, exceeds the cap in 萬. Example: cap 100 and
        /// 400000 accumulated, then 15 lots at 50 with TUnit 1000 add 750000. The total 1150000 /
        /// 10000 = 115 is above 100, so it warns and returns true. Sells always pass.
        /// </summary>
        private bool InsuredOrderTouchOff(int InsuredOrderPrice)
        {
            if (btnBuy.SelectedEx)
            {
                decimal dlg = 0;
                dlg  = GetTheOrderPrice();

                if (InsuredOrderPrice < (SymbOrAcMgr.GetAccumulate(axPrice) + ( dlg* axQty.GetQty() * TUnit)) / 10000)
                {
                    MessageBox.Show(GetMainScreen().AxisMainWindow,
                        string.Format("單一個股委託{0}金額上限{1}萬",
                        (btnBuy.SelectedEx ? "買進" : "賣出"), InsuredOrderPrice),
                        "證券下單", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Shows the settings dialog modally over the main window. Only an OK with a changed square
        /// count leads to a broadcast, and the dialog is disposed either way.
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            Setting form = new Setting(this);
            DialogResult result = form.ShowDialog(GetMainScreen().AxisMainWindow);
            if (result == DialogResult.OK)
            {
                if (form.IsSqCountChange())
                {
                    PostChangeSqCountToScreen();
                }

            }
            form.Dispose();
        }

        /// <summary>
        /// Broadcasts the stored square count, 16 when unset, to the screen. Nothing is sent when
        /// SqDoc is null.
        /// </summary>
        private void PostChangeSqCountToScreen()
        {
            if (SqDoc != null)
            {
                int SqCount = SqDoc.GetValue(SqPassport, "SqCount", "Count", 16);

                TxMessageBroadcast("ChangeSquareCount", SqCount);
            }
        }

        /// <summary>
        /// The designer gives cells a white foreground on a white background, so text in that
        /// colour would not show. For such cells this handler draws the value itself in black,
        /// right-aligned, vertically centred, unwrapped and trimmed with an ellipsis, then returns
        /// true. Other colours, or a failure while drawing, return false.
        /// </summary>
        private bool tbQuot_onUserPaintContent(Graphics g, Rectangle bound,
            StringAlignment horizontal, StringAlignment vertical, Font font,
            Color fg, int RowIndex, int ColumnIndex, object value)
        {
            bool bResult;

            // 對於特別有底色的，重新改寫字色
            if (Color.FromArgb(255, 255, 255).Equals(fg))
            {
                fg = Color.Black;
                try
                {
                    StringFormat fmt = new StringFormat();
                    fmt.Alignment = StringAlignment.Far;
                    fmt.LineAlignment = StringAlignment.Center;
                    fmt.FormatFlags = StringFormatFlags.NoWrap;
                    fmt.Trimming = StringTrimming.EllipsisCharacter;

                    SolidBrush brush = new SolidBrush(fg);
                    g.DrawString(value as string, font, brush, bound, fmt);
                    brush.Dispose();
                    fmt.Dispose();
                    bResult = true;
                }
                catch
                {
                    bResult = false;
                }
            }
            else
            {
                bResult = false;
            }
            return bResult;
        }
         

        /// <summary>
        /// Saves this form's amount, side and price-flag name as attributes of its node. Calls for
        /// other controls, or with missing XML, reach only the base class.
        /// </summary>
        protected override void SaveMiscSettings(XmlDocument xmlDoc, XmlNode nodeParent, Control obj)
        {
            base.SaveMiscSettings(xmlDoc, nodeParent, obj);

            if (obj != this || xmlDoc == null || nodeParent == null) return;
            XmlNode node = TAxUtility.TrySelectXmlNode(xmlDoc, nodeParent, obj.Name, true);
            if (node != null)
            {
                TAxUtility.TrySetXmlNodeAttr(xmlDoc, node,  "Amount", UpDnOrderPrice.Value.ToString());

                // bool.ToString writes "True" or "False", and LoadMiscSettings compares the stored
                // text against "False".
                bool BuySell = true;// B
                if (btnSell.SelectedEx)
                    BuySell = false;
                TAxUtility.TrySetXmlNodeAttr(xmlDoc, node, "BuySell", BuySell.ToString());
 
                decimal dlgPrice = 0;
                 
                // Only the flag's name is stored, not the typed price, so a reload restores the
                // price mode rather than the price.
                TAxUtility.TrySetXmlNodeAttr(xmlDoc, node, "SelPrice", axPrice.GetPrice(out dlgPrice).ToString());

            }
        }

        /// <summary>
        /// Price flag that LoadMiscSettings restores and onFire applies. Enum.TryParse leaves it at
        /// the enum's default when the stored name is unknown.
        /// </summary>
        TPriceFlag InitPriceFlag;
        /// <summary>
        /// Reads the node at Setting/{nodeParent}/{name}. An amount that is not a number or lies
        /// outside 1–9999 throws inside the try and is ignored. Only "False" selects sell, so a
        /// missing node or attribute restores buy. SetBuySell runs with bLoad true, so tab stops
        /// are left alone.
        /// </summary>
        protected override void LoadMiscSettings(XmlDocument xmlDoc, string nodeParent, Control obj)
        {
            base.LoadMiscSettings(xmlDoc, nodeParent, obj);

            if (xmlDoc == null || string.IsNullOrEmpty(nodeParent) || obj != this) return;

            string SquareDivision = string.Format("Setting/{0}/{1}", nodeParent, obj.Name);

            bool BuySell = true;
            XmlNode node = TAxUtility.TrySelectXmlNode(xmlDoc, xmlDoc, SquareDivision, false);
            if (node != null)
            {
                string valAmount;
                if (TAxUtility.TryGetXmlNodeAttr(node, "Amount", out valAmount))
                {
                    try
                    {
                         UpDnOrderPrice.Value = Convert.ToDecimal(valAmount);
                    }
                    catch
                    {
              
                    }
                }

            
                string valBS;
                if (TAxUtility.TryGetXmlNodeAttr(node, "BuySell", out valBS) &&
                    valBS.Equals("False"))
                    BuySell = false; ; // B
  
                string valPrice;
                if (TAxUtility.TryGetXmlNodeAttr(node, "SelPrice", out valPrice))
                {
                    Enum.TryParse(valPrice, out InitPriceFlag);
                }
            }
            SetBuySell(BuySell, true);
        }

        #region "iServiceInterface implementation"
        /// <summary>
        /// Empty when neither side is selected; Verify stops such orders first.
        /// </summary>
        private String GetBS()
        {
            String result = string.Empty;
            if (btnBuy.SelectedEx)
            {
                result = StringEnum.GetStringValue(OrdBS.Buy);
            }
            else if (btnSell.SelectedEx)
            {
                result = StringEnum.GetStringValue(OrdBS.Sell);
            }
            return result;
        }

        /// <summary>
        /// Falls back to "R" when no condition button is selected.
        /// </summary>
        private string GetCond()
        {
            string result = "R";
            if (btnROD.SelectedEx)
            {
                result = StringEnum.GetStringValue(OrdCond.Normal);
            }
            else if (btnIOC.SelectedEx)
            {
                result = StringEnum.GetStringValue(OrdCond.IDC);
            }
            else if (btnFOK.SelectedEx)
            {
                result = StringEnum.GetStringValue(OrdCond.FOK);
            }
            return result;
        }

        
        /// <summary>
        /// Gives the host the extra key this form uses, or none while KeyCrDb is 0.
        /// </summary>
        public override byte[] TxKeyEx()
        {
            if (KeyCrDb != 0)
                return new byte[] { KeyCrDb };
            return null;
        }

        public override void onProxyNotice(Dictionary<string, string> notice)
        {
            base.onProxyNotice(notice);

            NoticeUpdate(notice);

        }

        /// <summary>
        /// Filters live report notices before SymbOrAcMgr is touched. The manager must be ready and
        /// an account selected. Fields keyed 990 (must start with RPT), 991 ("#"), 904 (equal to
        /// the account code), 905 (T, C or E), 920 (equal to the current symbol), 901 (present) and
        /// 900 (1 to 5) must all match. The 904 value then serves as the account for the lookup.
        /// </summary>
        private void NoticeUpdate(Dictionary<string, string> notice)
        {
            if (!SymbOrAcMgr.IsReady) return;

            // 即時回報
            TAxAccountItem pItem = comboAcno.SelectedItem as TAxAccountItem;
            if (pItem == null) return;

            // 訂閱req_id是否有回報
            string arrange_service;
            if (!notice.TryGetValue("990", out arrange_service) || arrange_service.IndexOf("RPT") != 0) return;

            // 回報訊息種類
            string notice_category;
            if (!notice.TryGetValue("991", out notice_category)  || !notice_category.Equals("#")) return;

            string branch;
            if (!notice.TryGetValue("904", out branch) || !branch.Equals(pItem.code))
                return;

            // 狀態
            string TH04013_Stat;
            if (!notice.TryGetValue("905", out TH04013_Stat) ||
                (!TH04013_Stat.Equals("T") &&
                !TH04013_Stat.Equals("C") &&
                !TH04013_Stat.Equals("E")
                )) return;

            // 商品代碼
            String symb;
            if (!notice.TryGetValue("920", out symb) || !symb.Equals(comboSymb.Text)) return;

            string oseq;
            if (!notice.TryGetValue("901", out oseq)) return;
            
            // 訊息類型
            string pkey;
            if (!notice.TryGetValue("900", out pkey)) return;
            if (!pkey.Equals("1") && !pkey.Equals("2") && !pkey.Equals("3") &&
                !pkey.Equals("4") && !pkey.Equals("5")) return;
                          

            // 檢查掛單檔
            NoticeToRpt(SymbMarket.Stock, branch, oseq);
        }

        /// <summary>
        /// Fetches the full report record for the order number and, when it is a wanted buy, adds
        /// its prices and its filled and working quantities to SymbOrAcMgr. IsNeedsRPTData returns
        /// false for a null or non-SRptRec record, so those are skipped.
        /// </summary>
        private void NoticeToRpt(SymbMarket market, string acno, String oseq)
        {
            RptRec rec = AxRptNotice.GetRpt(market, acno, oseq);
            if (!IsNeedsRPTData(rec as SRptRec))
                return;

            SRptRec pRec = rec as SRptRec;
            if (pRec != null)
            {
                SymbOrAcMgr.UpdateRpt(pRec.order_no, pRec.o_prc, pRec.deal_qty, pRec.work_qty
                   ,pRec.buys,pRec.o_prct,pRec.o_prck, pRec.a_prc);
            }
        }

        /// <summary>
        /// Keeps only buy records with order type "0" or "3", the codes ArTAxItem gives to 現股 and
        /// 融資.
        /// </summary>
        private bool IsNeedsRPTData(SRptRec rec)
        {
            if (rec != null &&
                ((rec.o_type.Equals("0") && rec.buys.Equals("B")) ||
                (rec.o_type.Equals("3") && rec.buys.Equals("B"))))
                return true;
            return false;
        }

        /// <summary>
        /// Rebuilds SymbOrAcMgr from the full report list once both order and deal data are ready.
        /// IsReady stays false during the clear and refill, so NoticeUpdate drops notices
        /// meanwhile. Without an account, a symbol or a result list, the old totals remain.
        /// </summary>
        private void OrderRptRefresh()
        {
            if (AxRptNotice == null ||
                !AxRptNotice.IsDataReady.HasFlag(RptDataFlag.Order) ||
                !AxRptNotice.IsDataReady.HasFlag(RptDataFlag.Deal)) return;

            RptReqParam pReqParam = MakeReqParam();
            if (pReqParam == null) return;

            List<RptRec> orders = AxRptNotice.GetRpt(pReqParam);
            if (orders == null) return;

            SymbOrAcMgr.IsReady = false;
            SymbOrAcMgr.Clear();

            for (int i = 0; i < orders.Count; i++)
            {
                SRptRec pRec = orders[i] as SRptRec;
                if (pRec != null && IsNeedsRPTData(pRec))
                {
                    SymbOrAcMgr.UpdateRpt(pRec.order_no, pRec.o_prc, pRec.deal_qty, pRec.work_qty,
                        pRec.buys,pRec.o_prct,pRec.o_prck,pRec.a_prc);
                }
            }
            SymbOrAcMgr.IsReady = true;
        }

        /// <summary>
        /// Report query for the selected account and symbol; null when either is missing.
        /// </summary>
        private RptReqParam MakeReqParam()
        {
            TAxComboItem pItemAccn = comboAcno.SelectedItem as TAxComboItem;
            if (pItemAccn == null) return null;
            
            if (string.IsNullOrEmpty(comboSymb.Text)) return null;

            RptReqParam pReqParam = new RptReqParam()
            {
                kind = RptKind.Odar,
                mkt = SymbMarket.Stock,
                acc = pItemAccn.code,
                filter = SpecFilter.ReportOnly,
                symb = comboSymb.Text
            };
            return pReqParam;
        }

        /// <summary>
        /// An account change rebuilds the totals only; TUnit is not requested again here.
        /// </summary>
        private void comboAcno_SelectedValueChanged(object sender, EventArgs e)
        {
            OrderRptRefresh();
        }

        /// <summary>
        /// Hotkey messages are handled after the base processing.
        /// </summary>
        public override void onMiscWndProc(ref Message m)
        {
            base.onMiscWndProc(ref m);

            if (m.Msg == WM_HOTKEY_NOTICE)
                KeyboardNotice(m.WParam, m.LParam);
            else if (m.Msg == WM_HOTKEY_INQUIRE)
                MainframeInquireHotKey(ref m);
        }

        /// <summary>
        /// Skips messages with bit 30 of lParam set, then looks the key code up in freshly parsed
        /// hotkeys. next and last are broadcast as SquareNext and SquareLast; symb focuses the
        /// symbol box.
        /// </summary>
        private void KeyboardNotice(IntPtr wparam, IntPtr lparam)
        {
            int nKey = wparam.ToInt32();

            Int32 isKeyReleased = (Int32)(lparam.ToInt32() & 0x40000000);
            // Ignore Key Up Events
            if (isKeyReleased == 0x40000000) return;

            Dictionary<int, string> HotKeys; GetHotKeys(out HotKeys);
            string sHotKeys;
            if (HotKeys.TryGetValue(nKey, out sHotKeys))
            {
                if (sHotKeys.Equals("next"))
                {
                    TxMessageBroadcast("SquareNext", sHotKeys);
                }
                else if (sHotKeys.Equals("last"))
                {
                    TxMessageBroadcast("SquareLast", sHotKeys);
                }
                else if (sHotKeys.Equals("symb"))
                {
                    comboSymb.Focus();
                }
            }
        }

        /// <summary>
        /// Answers the inquiry with 1 when WParam holds one of this form's hotkeys, and leaves
        /// Result untouched otherwise.
        /// </summary>
        private void MainframeInquireHotKey(ref Message m)
        {
            Dictionary<int, string> HKey; GetHotKeys(out HKey);
            if (HKey.ContainsKey(m.WParam.ToInt32()))
                m.Result = new IntPtr(1);
        }

        /// <summary>
        /// Only TX.ORDER.TRIGGER returns a value; other ids, including the tab-sequence command,
        /// return null.
        /// </summary>
        public override object onMiscNotice(string id, object message)
        {
            if (id.Equals("SET.KEYBOARD.TAB.SEQUENCE.MEMBER"))
                SetKeyboardTabSeqMember(message as string);
            else if (id.Equals("TX.ORDER.TRIGGER"))
                return OrderTrigger(message as string);
            return null;
        }

        /// <summary>
        /// Message lines have the form "HEAD\tvalue" and are separated by '\n'. BSCD switches the
        /// side only when the opposite side is selected, and OPRC sets the price through
        /// ChangePrice. Other heads are ignored, and any non-empty message is acknowledged.
        /// Example: "BSCD\tS\nOPRC\t市價" turns a buy ticket into a sell and selects the market
        /// price.
        /// </summary>
        private string OrderTrigger(string message)
        {
            if (string.IsNullOrEmpty(message)) return null;

            bool isPriceAd = false;
            string[] cols = message.Split('\n');
            for (int i = 0; i < cols.Count(); i++)
            {
                string s = cols[i];
                string head = TAxUtility.Parser(ref s, '\t').ToUpper(); // head
                if (head.Equals("BSCD"))
                {
                    if (s.Equals("B") && btnSell.SelectedEx)
                        SetBuySell(true);
                    else if (s.Equals("S") && btnBuy.SelectedEx)
                        SetBuySell(false);
                }
                else if (head.Equals("OPRC"))
                {
                    if (isPriceAd)
                    {
                        axPrice.Tag = s;
                    }
                    else
                    {
                        ChangePrice(s);
                    }
                }
            }

            return "TX.ORDER.TRIGGER.OK";
        }

        /// <summary>
        /// Checks run in order and the first match wins: codes S0–S5, then text containing 漲停, 跌停
        /// or 市價. Anything else becomes a typed price. Example: "52.5" sets Input with 52.5, and
        /// "漲停價" sets the limit-up flag.
        /// </summary>
        private void ChangePrice(string value)
        {
            if (value.Equals("S0")) { axPrice.SetPrice(TPriceFlag.Offer, ""); return; }
            if (value.Equals("S1")) { axPrice.SetPrice(TPriceFlag.Bid, ""); return; }
            if (value.Equals("S2")) { axPrice.SetPrice(TPriceFlag.Type, ""); return; }
            if (value.Equals("S3") || value.IndexOf("漲停") >= 0) { axPrice.SetPrice(TPriceFlag.Up, ""); return; }
            if (value.Equals("S4") || value.IndexOf("跌停") >= 0) { axPrice.SetPrice(TPriceFlag.Low, ""); return; }
            if (value.Equals("S5")) { axPrice.SetPrice(TPriceFlag.Mob, ""); return; }
            if (value.IndexOf("市價") >= 0) { axPrice.SetPrice(TPriceFlag.Mkt, ""); return; }
            axPrice.SetPrice(TPriceFlag.Input, value);
        }

        /// <summary>
        /// FocusFrameAdd registers all tab slots and FocusFrameRemove drops them; other commands
        /// are ignored.
        /// </summary>
        private void SetKeyboardTabSeqMember(string command)
        {
            if (!string.IsNullOrEmpty(command))
            {
                if (command.Equals("FocusFrameAdd"))
                    NewTabSequentialMember();
                else if (command.Equals("FocusFrameRemove"))
                    RemoveTabSequentialMember();
            }
        }
        
        /// <summary>
        /// Drops the price and quantity slots only while sell is selected, since only the sell side
        /// registers them.
        /// </summary>
        private void RemoveTabSequentialMemberInForm()
        {
            if (parentScreen == null)
            {
                parentScreen = GetMainScreen();
            }

            if (parentScreen != null)
            {
                if (btnSell.SelectedEx)
                {
                    parentScreen.TabSeqOperate(TabMember.Delete, TSeqNo1 + 2, null);
                    parentScreen.TabSeqOperate(TabMember.Delete, TSeqNo1 + 3, null);
                }
            }
        }

        /// <summary>
        /// On the sell side, registers the quantity slot, and the price slot unless the price is a
        /// flag price.
        /// </summary>
        private void AddTabSequentialMemberInForm()
        {
            if (parentScreen == null)
            {
                parentScreen = GetMainScreen();
            }

            if (parentScreen != null)
            {
                if (btnSell.SelectedEx)
                {
                    if (IsFlagPrice() == false)
                    {
                        parentScreen.TabSeqOperate(TabMember.Add, TSeqNo1 + 2, axPrice);
                    }
               
                    parentScreen.TabSeqOperate(TabMember.Add, TSeqNo1 + 3, axQty);
                }
            }
        }

        /// <summary>
        /// The order button and symbol box always take the first two slots, followed by the
        /// side-dependent ones.
        /// </summary>
        private void NewTabSequentialMember()
        {
            if (parentScreen == null)
            {
                parentScreen = GetMainScreen();
            }

            if (parentScreen != null)
            {
                parentScreen.TabSeqOperate(TabMember.Add, TSeqNo1 + 0, btnOrder);
                parentScreen.TabSeqOperate(TabMember.Add, TSeqNo1 + 1, comboSymb);
                AddTabSequentialMemberInForm();
            }
        }

        private void RemoveTabSequentialMember()
        {
            if (parentScreen == null)
            {
                parentScreen = GetMainScreen();
            }

            if (parentScreen != null)
            {
                parentScreen.TabSeqOperate(TabMember.Delete, TSeqNo1 + 0, null);
                parentScreen.TabSeqOperate(TabMember.Delete, TSeqNo1 + 1, null);

                RemoveTabSequentialMemberInForm();

            }
        }

        /// <summary>
        /// Unregisters the tab slots when the form goes away.
        /// </summary>
        public override void onTxDispose()
        {
            base.onTxDispose();
            RemoveTabSequentialMember();
        }

        public override void onDllTrigger(ushort Stat, string Data)
        {
            base.onDllTrigger(Stat, Data);
            if (Stat == 1)
            {
                string trig = TAxUtility.Parser(ref Data, '\t');
                if (trig.Equals("AXCODE.READY.ONCODEDATA") &&
                    Data.Equals("@@OK@@") && !string.IsNullOrEmpty(comboSymb.Text))
                {

                    ChangeSymbol(comboSymb.Text);
                }
                else if (trig.Equals("RPT.READY.ONRPTORDER") &&
                   Data.Equals("@@OK@@"))
                {
                    OrderRptRefresh();
                }
                else if (trig.Equals("RPT.READY.ONRPTDEAL") &&
                   Data.Equals("@@OK@@"))
                {
                    OrderRptRefresh(); // 成交回報通知
                }

            }
        }

        /// <summary>
        /// True for the market, limit-up, limit-down and Mob flags, whose price comes from quotes
        /// rather than typing.
        /// </summary>
        private bool IsFlagPrice()
        {
             
            decimal dOprc;
            TPriceFlag pf = axPrice.GetPrice(out dOprc);
            if (pf == TPriceFlag.Mkt ||
                pf == TPriceFlag.Up ||
                pf == TPriceFlag.Low ||
                pf == TPriceFlag.Mob
                )
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// On the sell side, a flag price removes the price slot and moves focus to the quantity,
        /// while a typed price puts the slot back. Buys leave the tab order alone.
        /// </summary>
        private void axPrice_onPriceClickChanged()
        {
            if (btnSell.SelectedEx)
            {
                if (IsFlagPrice())
                {
                    parentScreen.TabSeqOperate(TabMember.Delete, TSeqNo1 + 2, null);

                    parentScreen.TabSeqOperate(TabMember.Follow, -1, axQty);
                }
                else
                {
                    parentScreen.TabSeqOperate(TabMember.Add, TSeqNo1 + 2, axPrice);
                }
            }
        }

        /// <summary>
        /// A flag price changes as quotes arrive, so the buy quantity is recomputed here; CalcQty
        /// itself returns early for sells.
        /// </summary>
        private bool axPrice_onAfterTxReceive()
        {
            if (IsFlagPrice())
            {
                 CalcQty() ;
            }

            return true;
        }
        #endregion
    }
}
