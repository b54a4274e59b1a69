/*
 * A settings panel for trigger orders that holds, separately for buy and sell, a price choice (a
 * limit price shifted by a tick count, a market price or a range market price), plus one flag for
 * trigger notices. It also fills outgoing order requests from those settings and reads the trigger
 * price back from report condition strings. Every value lives in the TFlash settings store, so
 * nothing works until MITInitialize supplies TFlash. After that, ChangeOperationInterfaceStyle
 * lays out the controls, picks the visible page and reloads the controls from the settings. The
 * control event handlers then write each user change back into the same settings that NewOrderRec
 * reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TorneNex;
using QuaraNo;
using RalvoTia;

namespace Smart
{
    /// <summary>
    /// All persisted values use category uscUSaveTemp with scope sscGlobal, under the keys
    /// "InterfaceStyle", "CurrPage", "BOPrc", "BOPTick", "SOPrc", "SOPTick" and the Notice
    /// control's name.
    /// </summary>
    public class MITSet : TAxForm, IFlashMITSetInterface
    {
        #region 内部变数定义

        /// <summary>
        /// Stays false while ResetContent pushes stored values into the controls, so the change
        /// handlers fired by those assignments do not write the same values back to the settings.
        /// </summary>
        private bool IsReady = false;
        /// <summary>
        /// Null until MITInitialize; the property getters fall back to defaults and the handlers
        /// skip saving while it is null.
        /// </summary>
        private TAxFlashGrid TFlash;
        private readonly Dictionary<string, TAxComboItem> DicPrc = new Dictionary<string, TAxComboItem>(); // 各商品现价

        private IContainer components = null;
        private TAxButton btnSell;
        private RadioButton radioSOPrc;
        private NumericUpDown udSOPrcTick;
        private Panel panelSOPrc;
        private TAxButton btnBuy;
        private Panel panelBuy;
        private Panel panelBOPrc;
        private NumericUpDown udBOPrcTick;
        private RadioButton radioBOPrc;
        private Panel panelSell;
        private CheckBox Notice;
        private RadioButton radioSOMvp;
        private RadioButton radioSOMkt;
        private RadioButton radioBOMvp;
        private RadioButton radioBOMkt;
        #endregion

        public MITSet()
        {
            InitializeComponent();
            // These handlers restore empty text or clamp out-of-range typed text while the user
            // edits; ValueChanged, wired in InitializeComponent, does the saving.
            udBOPrcTick.TextChanged += new EventHandler(NumericUpDown_TextChanged);
            udSOPrcTick.TextChanged += new EventHandler(NumericUpDown_TextChanged);
        }

        #region 属性

        /// <summary>
        /// 操作介面是单独式型态还是组合式型态
        /// </summary>
        private string OperationInterface
        {
            get
            {
                // Any stored value other than "Separate" is laid out as the combined style by
                // Alignment.
                return TFlash != null ? TFlash.GetSettingValue(TFSetCategory.uscUSaveTemp, "InterfaceStyle", "Combine", TFSetCategory.sscGlobal) : "Combine";
            }
        }

        /// <summary>
        /// 当下那个页签
        /// </summary>
        private string CurrSeparatePage
        {
            get
            {
                return TFlash != null ? TFlash.GetSettingValue(TFSetCategory.uscUSaveTemp, "CurrPage", "B", TFSetCategory.sscGlobal) : "B";
            }
            set
            {
                // Writes only when the value differs from the stored one, and is silently ignored
                // while TFlash is null.
                if (TFlash != null && !value.Equals(TFlash.GetSettingValue(TFSetCategory.uscUSaveTemp, "CurrPage", "B", TFSetCategory.sscGlobal)))
                {
                    TFlash.SetSettingValue(TFSetCategory.uscUSaveTemp, "CurrPage", value, TFSetCategory.sscGlobal, true);
                }
            }
        }
        #endregion

        #region 公用函式

        /// <summary>
        /// 排版
        /// </summary>
        private void Alignment()
        {
            if (OperationInterface.Equals("Separate"))
            {
                AlignmentSeparate();
            }
            else
            {
                AlignmentCombine();
            }
        }

        /// <summary>
        /// 画面大小调整，单独式介面
        /// </summary>
        private void AlignmentSeparate()
        {
            // Separate style puts both buttons side by side as tabs under Notice, and stacks both
            // panels at the same spot below them. Only one panel is shown, chosen by
            // ChangeSeparatePage. Example: with Notice.Bottom 18 the buttons sit at y=20, and the
            // panels start at y=42.
            int top = Notice.Bottom + 2;
            btnBuy.SetBounds(0, top, 50, 20, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Width);
            btnSell.SetBounds(btnBuy.Right + 2, top, 50, 20, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Width);
            top = btnBuy.Bottom + 2;
            int height = Height - top;
            // When the form is too short, the panels keep their previous bounds rather than
            // receiving a non-positive height.
            if (height <= 0)
            {
                return;
            }
            // Only X, Y and Height are applied, so the panel keeps its current width.
            panelBuy.SetBounds(0, top, 0, height, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Height);
            panelBOPrc.SetBounds(0, 3, 0, 0, BoundsSpecified.Y);
            panelSell.SetBounds(0, top, 0, height, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Height);
            panelSOPrc.SetBounds(0, 3, 0, 0, BoundsSpecified.Y);
        }

        /// <summary>
        /// 画面大小调整，组合式介面
        /// </summary>
        private void AlignmentCombine()
        {
            int top = Notice.Bottom + 2;
            // Combined style splits the space under Notice into two halves with a 1-pixel gap.
            // Example: Height 1000 and top 20 give (1000-20-1)/2 = 489, so buy covers 20..509 and
            // sell starts at 510 with height 490.
            int height = (Height - top - 1) / 2;
            if (height <= 0)
            {
                return;
            }
            panelBuy.SetBounds(0, top, Width, height, BoundsSpecified.All);
            // Each button spans the full width at the top of its panel as a header. It was added
            // to Controls before the panels, so it is drawn in front of them, and the price block
            // is pushed down to y=25 below it.
            btnBuy.SetBounds(0, top, Width, 0, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Width);
            panelBOPrc.SetBounds(0, 25, 0, 0, BoundsSpecified.Y);
            top = panelBuy.Bottom + 1;
            height = Height - top;
            panelSell.SetBounds(0, top, Width, height, BoundsSpecified.All);
            btnSell.SetBounds(0, top, Width, 0, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Width);
            panelSOPrc.SetBounds(0, 25, 0, 0, BoundsSpecified.Y);
        }

        /// <summary>
        /// 改变单独式介面浮动区块
        /// </summary>
        /// <param name="bs"></param>
        private void ChangeSeparatePage(string bs = "")
        {
            // In combined style, both panels stay visible as set by ChangeOperationInterfaceStyle,
            // so nothing is toggled here.
            if (OperationInterface.Equals("Separate"))
            {
                // An empty argument restores the stored page; a given one is persisted. Only "S"
                // shows the sell panel, and any other value shows the buy panel.
                if (string.IsNullOrEmpty(bs))
                {
                    bs = CurrSeparatePage;
                }
                else
                {
                    CurrSeparatePage = bs;
                }
                bool sell = bs.Equals("S");
                btnBuy.SelectedEx = !sell;
                btnSell.SelectedEx = sell;
                panelBuy.Visible = !sell;
                panelSell.Visible = sell;
            }
        }

        /// <summary>
        /// 重新整理画面内容
        /// </summary>
        private void ResetContent()
        {
            // The order matters: IsReady must be false before the controls are set and true only
            // afterwards, or every reload would re-save each value.
            IsReady = false;
            ResetCommonContent();
            ResetOrderPriceContent();
            IsReady = true;
        }

        /// <summary>
        /// 重新设定共用块内容
        /// </summary>
        private void ResetCommonContent()
        {
            // The control's Name doubles as the settings key, so renaming the control would orphan
            // the stored flag.
            Notice.Checked = TFlash.GetSettingValue(TFSetCategory.uscUSaveTemp, Notice.Name, false, TFSetCategory.sscGlobal);
        }

        /// <summary>
        /// 重新设定委托价内容
        /// </summary>
        private void ResetOrderPriceContent()
        {
            // The default "0" matches none of the radio Tags (L, M, P), so a missing setting
            // selects the limit radio, exactly as a stored "L" does.
            string orderprc = TFlash.GetSettingValue(TFSetCategory.uscUSaveTemp, "BOPrc", "0", TFSetCategory.sscGlobal);
            int tickNum = TFlash.GetSettingValue(TFSetCategory.uscUSaveTemp, "BOPTick", 0, TFSetCategory.sscGlobal);
            udBOPrcTick.Value = (decimal)tickNum;
            // Tag is an object holding a string, so string.Equals(object) compares the text
            // against "M" or "P".
            if (orderprc.Equals(radioBOMkt.Tag))
            {
                radioBOMkt.Checked = true;
            }
            else if (orderprc.Equals(radioBOMvp.Tag))
            {
                radioBOMvp.Checked = true;
            }
            else
            {
                radioBOPrc.Checked = true;
            }
            orderprc = TFlash.GetSettingValue(TFSetCategory.uscUSaveTemp, "SOPrc", "0", TFSetCategory.sscGlobal);
            tickNum = TFlash.GetSettingValue(TFSetCategory.uscUSaveTemp, "SOPTick", 0, TFSetCategory.sscGlobal);
            udSOPrcTick.Value = (decimal)tickNum;
            if (orderprc.Equals(radioSOMkt.Tag))
            {
                radioSOMkt.Checked = true;
            }
            else if (orderprc.Equals(radioSOMvp.Tag))
            {
                radioSOMvp.Checked = true;
            }
            else
            {
                radioSOPrc.Checked = true;
            }
        }

        /// <summary>
        /// 转DECIMAL
        /// </summary>
        /// <param name="value"></param>
        /// <param name="defval"></param>
        /// <returns></returns>
        private decimal StringToDecimal(string value, decimal defval = 0M)
        {
            // Any parse failure returns defval; Convert itself turns a null string into 0.
            try
            {
                return Convert.ToDecimal(value);
            }
            catch
            {
                return defval;
            }
        }

        /// <summary>
        /// 制作委托价
        /// </summary>
        /// <param name="order_market"></param>
        /// <param name="order_code"></param>
        /// <param name="buysell"></param>
        /// <param name="price_flag"></param>
        /// <param name="price"></param>
        /// <returns></returns>
        private string MakeOrderPrice(string order_market, string order_code, string buysell, string price_flag, decimal price)
        {
            // Returns "0.0000" when TFlash or AxisCode is missing or price_flag is not "0".
            // Otherwise it moves price by the stored tick count for that side, one tick at a time.
            if (TFlash != null && AxisCode != null)
            {
                int tickNum;
                if (buysell.Equals("B"))
                {
                    tickNum = TFlash.GetSettingValue(TFSetCategory.uscUSaveTemp, "BOPTick", 0, TFSetCategory.sscGlobal);
                }
                else
                {
                    tickNum = TFlash.GetSettingValue(TFSetCategory.uscUSaveTemp, "SOPTick", 0, TFSetCategory.sscGlobal);
                }
                if (price_flag.Equals("0"))//' 固定
                {
                    // For a buy, a positive count moves up; for a sell, a positive count moves
                    // down. Example: sell with ticks 2 from 100 takes two downward steps, and
                    // ticks 0 leaves the price unchanged.
                    bool order_up = buysell.Equals("B") ? tickNum >= 0 : tickNum <= 0;//  " 方向：買單為+，賣單為－
                    tickNum = Math.Abs(tickNum);
                    // "F" and "O" choose the futures and options tick tables, and any other market
                    // uses the stock table. Each step asks AxisCode for the tick unit at the
                    // current, already shifted price.
                    if (order_market.Equals("F"))//'F=期貨
                    {
                        AxFutureKind kind = AxisCode.DecodeFutKind(order_code);
                        while (tickNum > 0)
                        {
                            price += AxisCode.FutureTickUnit(kind, price, order_up);
                            tickNum--;
                        }
                    }
                    else if (order_market.Equals("O"))//'O=選擇
                    {
                        AxOptionKind kind = AxisCode.DecodeOptKind(order_code);
                        while (tickNum > 0)
                        {
                            price += AxisCode.OptionTickUnit(kind, price, order_up);
                            tickNum--;
                        }
                    }
                    else//'else = 證券
                    {
                        AxStockKind kind = AxisCode.DecodeStkKind(order_code);
                        while (tickNum > 0)
                        {
                            price += AxisCode.StockTickUnit(kind, price, order_up);
                            tickNum--;
                        }
                    }
                    // Always four decimals, e.g. 17950 becomes "17950.0000".
                    return price.ToString("0.0000");
                }
            }
            return "0.0000";
        }

        /// <summary>
        /// 制作条件价方向
        /// </summary>
        /// <param name="bs"></param>
        /// <param name="oprc"></param>
        /// <param name="current"></param>
        /// <returns></returns>
        private string MakeConditionPriceDirection(string bs, decimal oprc, decimal current)
        {
            // Returns "1" (greater or equal) when the first price is above the second and "2"
            // (less or equal) when it is below. On a tie, a buy gives "1" and anything else gives
            // "2". Example: 18000 vs 17950 gives "1".
            if (oprc > current)
            {
                return "1";//1, 大於等於
            }
            if (oprc < current)
            {
                return "2";//2, 小於等於
            }
            if (bs.Equals("B"))
            {
                return "1";//大於等於
            }
            return "2";//小於等於
        }
        #endregion

        #region 初始化

        public override void onInitialize()
        {
            base.onInitialize();
        }
        #endregion

        #region IAxMITSet Members        
        /// <summary>
        /// This is the entry point that must run first, since every settings read and write needs
        /// TFlash.
        /// </summary>
        public void MITInitialize(TAxFlashGrid flash)
        {
            TFlash = flash;
            ChangeOperationInterfaceStyle();
        }

        public void ChangeOperationInterfaceStyle()
        {
            // Combined style shows both panels and marks both buttons selected; separate style
            // leaves that to ChangeSeparatePage.
            if (!OperationInterface.Equals("Separate"))
            {
                btnBuy.SelectedEx = true;
                panelBuy.Visible = true;
                btnSell.SelectedEx = true;
                panelSell.Visible = true;
            }
            // Layout runs before the page switch, and the content reload comes last, when the
            // controls are in place.
            Alignment();//必须要排版
            ChangeSeparatePage("");
            ResetContent();
        }

        public void ChangeMITQtyTex()
        { }
        #endregion

        #region IFlashMITSetInterface
        public bool NewOrderRec(EEyeOrdReqRec req)
        {
            return true;
        }

        public bool NewOrderRec(EEyeOrdReqRec_2_0 req)
        {
            // Rejects the request when dependencies are missing, when there is no order leg, or
            // when qty is not a decimal. Only the first leg, order[0], is filled in.
            if (AxisCode == null || TFlash == null || req == null || req.order.Count <= 0)
            {
                return false;
            }
            EEyeOOrderReqRec rec = req.order[0];
            try
            {
                Convert.ToDecimal(rec.qty);
            }
            catch
            {
                return false;
            }
            // The monitor window starts and ends at the current time.
            req.startDate = req.endDate = TAxUtility.GetADDateTime(DateTime.Now).ToString();
            req.notifyType = TFlash.GetSettingValue(TFSetCategory.uscUSaveTemp, Notice.Name, false, TFSetCategory.sscGlobal) ? "1" : "0";//触发通知
            // Substring(2, 4) needs a name of at least six characters, or it throws.
            rec.specialMark = AxisCode.GenSeqNo("V", GetNameDLL(0).Substring(2, 4), "FEE");

            decimal onowPrc = 0;
            decimal oprc = 0;
            // misc must hold at least four comma-separated fields, of which only the first two are
            // read. Example: "17950,18000,a,b" sets onowPrc 17950 and oprc 18000. Fewer fields
            // leave both at 0.
            string[] values = req.misc.Split(',');
            if (values != null && values.Count() >= 4)
            {
                onowPrc = StringToDecimal(values[0]);
                oprc = StringToDecimal(values[1]);
            }
            // The order type is the stored radio Tag for the side, with "L" when nothing is
            // stored.
            if (rec.buySell.Equals("B"))
            {
                rec.orderType = TFlash.GetSettingValue(TFSetCategory.uscUSaveTemp, "BOPrc", "L", TFSetCategory.sscGlobal);
            }
            else
            {
                rec.orderType = TFlash.GetSettingValue(TFSetCategory.uscUSaveTemp, "SOPrc", "L", TFSetCategory.sscGlobal);
            }
            // Because the flag is always "0", MakeOrderPrice always takes its tick-shifting path
            // for limit orders.
            rec.priceFlag = "0";//所设定的ticks为固定，ticks相当于跳动数
            if (rec.orderType.Equals("L"))
            {//限价
                // Example: a buy with BOPTick 2 and onowPrc 17950 gives 17950 moved up by two tick
                // units.
                rec.price = MakeOrderPrice(rec.orderMarketId, rec.orderSymbol, rec.buySell, rec.priceFlag, onowPrc);
            }
            else if (rec.orderType.Equals("M") || rec.orderType.Equals("P"))
            {//市价或范围市价
                // Market and range-market orders keep rec.price untouched, and an "R" order kind
                // is replaced by "I" and logged.
                if (rec.orderKind.Equals("R"))
                {//如果是ROD强制预设为IOC
                    rec.orderKind = "I";
                    TraceLog(string.Format("觸價[2.0][期貨新單] 帳號[{0}] 下單類別[{1}] 委託種類設定為R，修改為預設[{2}]",
                        rec.account, rec.orderType, rec.orderKind), "");
                }
            }
            // Condition id "1001" is the one VerifyRptRec searches for in report strings.
            EEyeOMonitorCondReqRec con = req.NewEEyeCondReqRec();
            con.condtId = "1001";//市價觸發,odtGEOP,現價於某區域為市價委託
            // The first price argument is onowPrc, which is also the value placed in numValue1
            // below.
            con.compareType1 = MakeConditionPriceDirection(req.order[0].buySell, onowPrc, oprc);//比较方向(1, 大於等於，2，小於等於)
            con.compareType2 = "0";
            con.numValue1 = onowPrc.ToString("0.0000");//现价
            con.numValue2 = "0.0000";
            con.numValue3 = "0.0000";
            con.basePrice = "0.0000";
            TraceLog(string.Format("觸價[2.0][期貨新單] 帳號[{0}] 監控[{1}][{2}][{3}~{4}] 下單[{5}][{6}][{7}][{8}][{9}][{10}]價[{11}][{12}] 量[{13}][{14}]序號[{15}]",
                rec.account,
                req.marketId, req.symbol, req.startDate, req.endDate,
                rec.orderMarketId, rec.orderSymbol, rec.buySell, rec.orderType, rec.triggerOrderType, rec.orderKind,
                rec.priceFlag, rec.price, rec.qty, rec.splitFlag, rec.specialMark), "");
            // The request is changed in place, and true means it was filled.
            return true;
        }

        /// <summary>
        /// COND is a ';'-separated list of ','-separated fields. The first entry with id "1001" and
        /// at least four fields returns its fourth field. Example: "1001,1,0,17950.0000" yields
        /// "17950.0000". Without a match, tprc stays empty and the result is false.
        /// </summary>
        public bool VerifyRptRec(EagleRptRec rec, out string tprc)
        {
            tprc = string.Empty;
            if (rec != null && !string.IsNullOrEmpty(rec.COND))
            {
                string[] tokens = rec.COND.Split(';');
                if (tokens != null)
                {
                    for (int i = 0; i < tokens.Count(); i++)
                    {
                        string[] cond = tokens[i].Split(',');
                        if (cond != null && cond.Count() >= 4 && cond[0].Equals("1001"))
                        {
                            tprc = cond[3];
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        #endregion

        #region TAxInputText 通用设定法
        private void MITSet_Resize(object sender, EventArgs e)
        {
            Alignment();
        }

        /// <summary>
        /// The button Tags "B" and "S" are the page keys passed on and stored.
        /// </summary>
        private void btnBuySell_Click(object sender, EventArgs e)
        {
            TAxButton but = sender as TAxButton;
            if (but != null)
            {
                ChangeSeparatePage(but.Tag as string);
            }
        }

        /// <summary>
        /// Empty text is reset to the Tag default (the part before any '@') or to Minimum when
        /// there is no Tag. Typed values past the limits are clamped, e.g. 1500 becomes 999.
        /// Non-numeric text parses as 0, which is in range and left alone.
        /// </summary>
        private void NumericUpDown_TextChanged(object sender, EventArgs e)
        {
            NumericUpDown nud = sender as NumericUpDown;
            if (nud != null)
            {
                if (string.IsNullOrEmpty(nud.Text))
                {
                    string deftag = nud.Tag as string;
                    if (string.IsNullOrEmpty(deftag))
                    {
                        deftag = nud.Minimum.ToString();
                    }
                    else
                    {
                        int pos;
                        if ((pos = deftag.IndexOf('@')) >= 0)
                        {
                            deftag = deftag.Substring(0, pos);
                        }
                    }
                    decimal defval = StringToDecimal(deftag);
                    // When Value already equals the target, assigning it again changes nothing on
                    // screen, so the text is written directly instead.
                    if (nud.Value != defval)
                    {
                        nud.Value = defval;
                    }
                    else
                    {
                        nud.Text = defval.ToString();
                    }
                }
                else
                {
                    decimal val = StringToDecimal(nud.Text);
                    if (val > nud.Maximum)
                    {
                        if (nud.Value != nud.Maximum)
                        {
                            nud.Value = nud.Maximum;
                        }
                        else
                        {
                            nud.Text = nud.Maximum.ToString();
                        }
                    }
                    else if (val < nud.Minimum)
                    {
                        if (nud.Value != nud.Minimum)
                        {
                            nud.Value = nud.Minimum;
                        }
                        else
                        {
                            nud.Text = nud.Minimum.ToString();
                        }
                    }
                }
            }
        }
        #endregion

        #region 买进委托条件
        /// <summary>
        /// Only the newly checked radio acts, since the one being unchecked also raises this event.
        /// The tick box is enabled only for the limit choice.
        /// </summary>
        private void radioBOPrc_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rbtn = sender as RadioButton;
            if (rbtn != null && rbtn.Checked)
            {
                udBOPrcTick.Enabled = (rbtn == radioBOPrc);
                if (IsReady && TFlash != null)
                {
                    TFlash.SetSettingValue(TFSetCategory.uscUSaveTemp, "BOPrc", rbtn.Tag as string, TFSetCategory.sscGlobal, true);
                }
            }
        }

        /// <summary>
        /// Saved as text; ResetOrderPriceContent and MakeOrderPrice read it back as an int.
        /// </summary>
        private void udBOPrcTick_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown nud = sender as NumericUpDown;
            if (nud != null && IsReady && TFlash != null)
            {
                TFlash.SetSettingValue(TFSetCategory.uscUSaveTemp, "BOPTick", nud.Value.ToString(), TFSetCategory.sscGlobal, true);
            }
        }
        #endregion

        #region 卖出委托条件
        /// <summary>
        /// Sell-side counterpart of the buy limit handler, writing "SOPrc" and toggling the sell
        /// tick box.
        /// </summary>
        private void radioSOPrc_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rbtn = sender as RadioButton;
            if (rbtn != null && rbtn.Checked)
            {
                udSOPrcTick.Enabled = (rbtn == radioSOPrc);
                if (IsReady && TFlash != null)
                {
                    TFlash.SetSettingValue(TFSetCategory.uscUSaveTemp, "SOPrc", rbtn.Tag as string, TFSetCategory.sscGlobal, true);
                }
            }
        }

        private void udSOPrcTick_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown nud = sender as NumericUpDown;
            if (nud != null && IsReady && TFlash != null)
            {
                TFlash.SetSettingValue(TFSetCategory.uscUSaveTemp, "SOPTick", nud.Value.ToString(), TFSetCategory.sscGlobal, true);
            }
        }
        #endregion

        #region 触发通知

        /// <summary>
        /// Stored as "True" or "False" and read back as a bool by ResetCommonContent and
        /// NewOrderRec.
        /// </summary>
        private void Notice_CheckedChanged(object sender, EventArgs e)
        {
            if (IsReady && TFlash != null)
            {
                TFlash.SetSettingValue(TFSetCategory.uscUSaveTemp, Notice.Name, Notice.Checked.ToString(), TFSetCategory.sscGlobal, true);
            }
        }
        #endregion

        #region 买进时设定
        /// <summary>
        /// Choosing a market radio disables the tick box, because only radioBOPrc enables it.
        /// </summary>
        private void radioBOMkt_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rbtn = sender as RadioButton;
            if (rbtn != null && rbtn.Checked)
            {
                udBOPrcTick.Enabled = (rbtn == radioBOPrc);
                if (IsReady && TFlash != null)
                {
                    TFlash.SetSettingValue(TFSetCategory.uscUSaveTemp, "BOPrc", rbtn.Tag as string, TFSetCategory.sscGlobal, true);
                }
            }
        }

        /// <summary>
        /// Same as the market radio, but it stores Tag "P".
        /// </summary>
        private void radioBOMvp_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rbtn = sender as RadioButton;
            if (rbtn != null && rbtn.Checked)
            {
                udBOPrcTick.Enabled = (rbtn == radioBOPrc);
                if (IsReady && TFlash != null)
                {
                    TFlash.SetSettingValue(TFSetCategory.uscUSaveTemp, "BOPrc", rbtn.Tag as string, TFSetCategory.sscGlobal, true);
                }
            }
        }
        #endregion

        #region 卖出时设定
        /// <summary>
        /// Sell market choice, storing Tag "M" under "SOPrc".
        /// </summary>
        private void radioSOMkt_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rbtn = sender as RadioButton;
            if (rbtn != null && rbtn.Checked)
            {
                udSOPrcTick.Enabled = (rbtn == radioSOPrc);
                if (IsReady && TFlash != null)
                {
                    TFlash.SetSettingValue(TFSetCategory.uscUSaveTemp, "SOPrc", rbtn.Tag as string, TFSetCategory.sscGlobal, true);
                }
            }
        }

        /// <summary>
        /// Sell range-market choice, storing Tag "P" under "SOPrc".
        /// </summary>
        private void radioSOMvp_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rbtn = sender as RadioButton;
            if (rbtn != null && rbtn.Checked)
            {
                udSOPrcTick.Enabled = (rbtn == radioSOPrc);
                if (IsReady && TFlash != null)
                {
                    TFlash.SetSettingValue(TFSetCategory.uscUSaveTemp, "SOPrc", rbtn.Tag as string, TFSetCategory.sscGlobal, true);
                }
            }
        }
        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both tick boxes are limited to -99..999, since the int array with the sign bit set is
        /// -99. The radio Tags L, M and P are the exact values stored and compared in the settings.
        /// The buy tick box starts disabled until a limit radio is checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.radioSOPrc = new RadioButton();
            this.udSOPrcTick = new NumericUpDown();
            this.panelSOPrc = new Panel();
            this.radioSOMvp = new RadioButton();
            this.radioSOMkt = new RadioButton();
            this.panelBuy = new Panel();
            this.panelBOPrc = new Panel();
            this.radioBOMvp = new RadioButton();
            this.udBOPrcTick = new NumericUpDown();
            this.radioBOMkt = new RadioButton();
            this.radioBOPrc = new RadioButton();
            this.panelSell = new Panel();
            this.Notice = new CheckBox();
            this.btnSell = new TAxButton();
            this.btnBuy = new TAxButton();
            ((ISupportInitialize)(this.udSOPrcTick)).BeginInit();
            this.panelSOPrc.SuspendLayout();
            this.panelBuy.SuspendLayout();
            this.panelBOPrc.SuspendLayout();
            ((ISupportInitialize)(this.udBOPrcTick)).BeginInit();
            this.panelSell.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioSOPrc
            // 
            this.radioSOPrc.AutoSize = true;
            this.radioSOPrc.Location = new Point(0, 1);
            this.radioSOPrc.Margin = new Padding(0);
            this.radioSOPrc.Name = "radioSOPrc";
            this.radioSOPrc.Size = new Size(131, 21);
            this.radioSOPrc.TabIndex = 10;
            this.radioSOPrc.TabStop = true;
            this.radioSOPrc.Tag = "L";
            this.radioSOPrc.Text = "限價\u3000\u3000\u3000\u3000ticks";
            this.radioSOPrc.UseVisualStyleBackColor = true;
            this.radioSOPrc.CheckedChanged += new EventHandler(this.radioSOPrc_CheckedChanged);
            // 
            // udSOPrcTick
            // 
            this.udSOPrcTick.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.udSOPrcTick.Location = new Point(46, 1);
            this.udSOPrcTick.Margin = new Padding(0);
            this.udSOPrcTick.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.udSOPrcTick.Minimum = new decimal(new int[] { 99, 0, 0, -2147483648 });
            this.udSOPrcTick.Name = "udSOPrcTick";
            this.udSOPrcTick.Size = new Size(50, 23);
            this.udSOPrcTick.TabIndex = 8;
            this.udSOPrcTick.Tag = "0";
            this.udSOPrcTick.ValueChanged += new EventHandler(this.udSOPrcTick_ValueChanged);
            // 
            // panelSOPrc
            // 
            this.panelSOPrc.Controls.Add(this.udSOPrcTick);
            this.panelSOPrc.Controls.Add(this.radioSOMvp);
            this.panelSOPrc.Controls.Add(this.radioSOMkt);
            this.panelSOPrc.Controls.Add(this.radioSOPrc);
            this.panelSOPrc.Location = new Point(0, 3);
            this.panelSOPrc.Name = "panelSOPrc";
            this.panelSOPrc.Size = new Size(150, 80);
            this.panelSOPrc.TabIndex = 33;
            // 
            // radioSOMvp
            // 
            this.radioSOMvp.AutoSize = true;
            this.radioSOMvp.Location = new Point(0, 51);
            this.radioSOMvp.Margin = new Padding(0);
            this.radioSOMvp.Name = "radioSOMvp";
            this.radioSOMvp.Size = new Size(117, 21);
            this.radioSOMvp.TabIndex = 38;
            this.radioSOMvp.TabStop = true;
            this.radioSOMvp.Tag = "P";
            this.radioSOMvp.Text = "以範圍市價委託";
            this.radioSOMvp.UseVisualStyleBackColor = true;
            this.radioSOMvp.CheckedChanged += new EventHandler(this.radioSOMvp_CheckedChanged);
            // 
            // radioSOMkt
            // 
            this.radioSOMkt.AutoSize = true;
            this.radioSOMkt.Location = new Point(0, 26);
            this.radioSOMkt.Margin = new Padding(0);
            this.radioSOMkt.Name = "radioSOMkt";
            this.radioSOMkt.Size = new Size(91, 21);
            this.radioSOMkt.TabIndex = 37;
            this.radioSOMkt.TabStop = true;
            this.radioSOMkt.Tag = "M";
            this.radioSOMkt.Text = "以市價委託";
            this.radioSOMkt.UseVisualStyleBackColor = true;
            this.radioSOMkt.CheckedChanged += new EventHandler(this.radioSOMkt_CheckedChanged);
            // 
            // panelBuy
            // 
            this.panelBuy.BackColor = Color.FromArgb(251, 188, 189);
            this.panelBuy.Controls.Add(this.panelBOPrc);
            this.panelBuy.Location = new Point(0, 43);
            this.panelBuy.Margin = new Padding(0);
            this.panelBuy.Name = "panelBuy";
            this.panelBuy.Size = new Size(156, 900);
            this.panelBuy.TabIndex = 8;
            // 
            // panelBOPrc
            // 
            this.panelBOPrc.Controls.Add(this.radioBOMvp);
            this.panelBOPrc.Controls.Add(this.udBOPrcTick);
            this.panelBOPrc.Controls.Add(this.radioBOMkt);
            this.panelBOPrc.Controls.Add(this.radioBOPrc);
            this.panelBOPrc.Location = new Point(0, 3);
            this.panelBOPrc.Name = "panelBOPrc";
            this.panelBOPrc.Size = new Size(150, 80);
            this.panelBOPrc.TabIndex = 27;
            // 
            // radioBOMvp
            // 
            this.radioBOMvp.AutoSize = true;
            this.radioBOMvp.Location = new Point(0, 51);
            this.radioBOMvp.Margin = new Padding(0);
            this.radioBOMvp.Name = "radioBOMvp";
            this.radioBOMvp.Size = new Size(117, 21);
            this.radioBOMvp.TabIndex = 32;
            this.radioBOMvp.TabStop = true;
            this.radioBOMvp.Tag = "P";
            this.radioBOMvp.Text = "以範圍市價委託";
            this.radioBOMvp.UseVisualStyleBackColor = true;
            this.radioBOMvp.CheckedChanged += new EventHandler(this.radioBOMvp_CheckedChanged);
            // 
            // udBOPrcTick
            // 
            this.udBOPrcTick.Enabled = false;
            this.udBOPrcTick.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.udBOPrcTick.Location = new Point(46, 1);
            this.udBOPrcTick.Margin = new Padding(0);
            this.udBOPrcTick.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.udBOPrcTick.Minimum = new decimal(new int[] { 99, 0, 0, -2147483648 });
            this.udBOPrcTick.Name = "udBOPrcTick";
            this.udBOPrcTick.Size = new Size(50, 23);
            this.udBOPrcTick.TabIndex = 8;
            this.udBOPrcTick.Tag = "0";
            this.udBOPrcTick.ValueChanged += new EventHandler(this.udBOPrcTick_ValueChanged);
            // 
            // radioBOMkt
            // 
            this.radioBOMkt.AutoSize = true;
            this.radioBOMkt.Location = new Point(0, 26);
            this.radioBOMkt.Margin = new Padding(0);
            this.radioBOMkt.Name = "radioBOMkt";
            this.radioBOMkt.Size = new Size(91, 21);
            this.radioBOMkt.TabIndex = 31;
            this.radioBOMkt.TabStop = true;
            this.radioBOMkt.Tag = "M";
            this.radioBOMkt.Text = "以市價委託";
            this.radioBOMkt.UseVisualStyleBackColor = true;
            this.radioBOMkt.CheckedChanged += new EventHandler(this.radioBOMkt_CheckedChanged);
            // 
            // radioBOPrc
            // 
            this.radioBOPrc.AutoSize = true;
            this.radioBOPrc.Location = new Point(0, 1);
            this.radioBOPrc.Margin = new Padding(0);
            this.radioBOPrc.Name = "radioBOPrc";
            this.radioBOPrc.Size = new Size(131, 21);
            this.radioBOPrc.TabIndex = 10;
            this.radioBOPrc.TabStop = true;
            this.radioBOPrc.Tag = "L";
            this.radioBOPrc.Text = "限價\u3000\u3000\u3000\u3000ticks";
            this.radioBOPrc.UseVisualStyleBackColor = true;
            this.radioBOPrc.CheckedChanged += new EventHandler(this.radioBOPrc_CheckedChanged);
            // 
            // panelSell
            // 
            this.panelSell.BackColor = Color.FromArgb(166, 226, 254);
            this.panelSell.Controls.Add(this.panelSOPrc);
            this.panelSell.Location = new Point(178, 47);
            this.panelSell.Margin = new Padding(0);
            this.panelSell.Name = "panelSell";
            this.panelSell.Size = new Size(156, 900);
            this.panelSell.TabIndex = 9;
            // 
            // Notice
            // 
            this.Notice.Location = new Point(3, 0);
            this.Notice.Margin = new Padding(0);
            this.Notice.Name = "Notice";
            this.Notice.Size = new Size(79, 18);
            this.Notice.TabIndex = 12;
            this.Notice.Text = "觸發通知";
            this.Notice.UseVisualStyleBackColor = true;
            this.Notice.CheckedChanged += new EventHandler(this.Notice_CheckedChanged);
            // 
            // btnSell
            // 
            this.btnSell.AutoEllipsisEx = false;
            this.btnSell.AutoZoom = false;
            this.btnSell.Cursor = Cursors.Hand;
            this.btnSell.CustomBackgroundColor = false;
            this.btnSell.FocusedWithoutFrame = true;
            this.btnSell.Font = new Font("微軟正黑體", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            this.btnSell.Location = new Point(53, 21);
            this.btnSell.Margin = new Padding(0);
            this.btnSell.Name = "btnSell";
            this.btnSell.SelectedBackColor = Color.FromArgb(78, 184, 248);
            this.btnSell.SelectedEx = false;
            this.btnSell.Size = new Size(50, 20);
            this.btnSell.TabIndex = 11;
            this.btnSell.Tag = "S";
            this.btnSell.Text = "賣出";
            this.btnSell.TextAlignEx = AxButtonTextAlignment.Center;
            this.btnSell.ToolTipText = "";
            this.btnSell.UseVisualStyleBackColor = true;
            this.btnSell.Click += new EventHandler(this.btnBuySell_Click);
            // 
            // btnBuy
            // 
            this.btnBuy.AutoEllipsisEx = false;
            this.btnBuy.AutoZoom = false;
            this.btnBuy.Cursor = Cursors.Hand;
            this.btnBuy.CustomBackgroundColor = false;
            this.btnBuy.FocusedWithoutFrame = true;
            this.btnBuy.Font = new Font("微軟正黑體", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            this.btnBuy.Location = new Point(1, 21);
            this.btnBuy.Margin = new Padding(0);
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.SelectedBackColor = Color.FromArgb(255, 111, 136);
            this.btnBuy.SelectedEx = false;
            this.btnBuy.Size = new Size(50, 20);
            this.btnBuy.TabIndex = 10;
            this.btnBuy.Tag = "B";
            this.btnBuy.Text = "買進";
            this.btnBuy.TextAlignEx = AxButtonTextAlignment.Center;
            this.btnBuy.ToolTipText = "";
            this.btnBuy.UseVisualStyleBackColor = true;
            this.btnBuy.Click += new EventHandler(this.btnBuySell_Click);
            // 
            // MITSet
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColorIndex = HTSColorIndex.hciFormBackground;
            this.Controls.Add(this.Notice);
            this.Controls.Add(this.btnSell);
            this.Controls.Add(this.btnBuy);
            this.Controls.Add(this.panelBuy);
            this.Controls.Add(this.panelSell);
            this.Font = new Font("微軟正黑體", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.Name = "MITSet";
            this.ProxyProp = 1;
            this.Size = new Size(354, 1000);
            this.Resize += new EventHandler(this.MITSet_Resize);
            ((ISupportInitialize)(this.udSOPrcTick)).EndInit();
            this.panelSOPrc.ResumeLayout(false);
            this.panelSOPrc.PerformLayout();
            this.panelBuy.ResumeLayout(false);
            this.panelBOPrc.ResumeLayout(false);
            this.panelBOPrc.PerformLayout();
            ((ISupportInitialize)(this.udBOPrcTick)).EndInit();
            this.panelSell.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
