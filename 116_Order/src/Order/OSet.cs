/*
 * Hosts the continuous-send checkbox and its 1–10 count, stores both through AxisCode.TFDoc under
 * the document key GuidDoc, and turns clicks from the grid into stock order requests.
 * OrderInitialize must run first: it sets TFlash and GuidDoc. Until then the GetSettingValue
 * overloads return their defaults, SetSettingValue returns false and both order entry points
 * return false. NewOrderSingle and NewOrderMulti check the accounts and settings, then use
 * NewStkHeader to build one request. They fill it through NewStkRec, adding each record
 * ContinueONum times, and send it once through AxOrdMgmt.StockSendOrder. IsReady stops the control
 * events from writing loaded values back to the settings store.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;
using QuaraNo;

namespace Order
{
    public class OSet : TAxForm, IFlashOrdSetInterface
    {
        /// <summary>
        /// Set to true only at the end of OrderInitialize. The CheckedChanged and ValueChanged
        /// events raised while loading settings therefore do not write those values back.
        /// </summary>
        private bool IsReady;
        /// <summary>
        /// Document key for every settings read and write. While it is empty, reads return the
        /// default and writes return false.
        /// </summary>
        private string GuidDoc = string.Empty;
        /// <summary>
        /// Assigned only in OrderInitialize. Both order methods refuse to send while it is null.
        /// </summary>
        private TAxFlashGrid TFlash;

        public OSet()
        {
            InitializeComponent();

            // Wired here because the designer code hooks up only ValueChanged for this control.
            ContinueONum.TextChanged += NumericUpDown_TextChanged;
        }

        /// <summary>
        /// Routes a lookup three ways. An undefined category reads at the document root with an
        /// empty category. An undefined sub_cate reads directly under the category string.
        /// Otherwise the key is read from the sub_cate node inside the category.
        /// </summary>
        public string GetSettingValue(TFSetCategory category, string name, string defaultValue, TFSetCategory sub_cate = TFSetCategory.undefined)
        {
            if (AxisCode != null && AxisCode.TFDoc != null && !string.IsNullOrEmpty(GuidDoc))
            {
                if (category == TFSetCategory.undefined)
                    return AxisCode.TFDoc.GetValue(GuidDoc, string.Empty, name, defaultValue);
                else
                    return sub_cate == TFSetCategory.undefined
                        ? AxisCode.TFDoc.GetValue(GuidDoc, StringEnum.GetStringValue(category), name, defaultValue)
                        : AxisCode.TFDoc.GetNodeValue(GuidDoc, StringEnum.GetStringValue(category), StringEnum.GetStringValue(sub_cate), name, defaultValue);
            }
            else
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Uses the same three-way routing as the string overload, typed as bool.
        /// </summary>
        public bool GetSettingValue(TFSetCategory category, string name, bool defaultValue, TFSetCategory sub_cate = TFSetCategory.undefined)
        {
            if (AxisCode != null && AxisCode.TFDoc != null && !string.IsNullOrEmpty(GuidDoc))
            {
                if (category == TFSetCategory.undefined)
                    return AxisCode.TFDoc.GetValue(GuidDoc, string.Empty, name, defaultValue);
                else
                    return sub_cate == TFSetCategory.undefined
                        ? AxisCode.TFDoc.GetValue(GuidDoc, StringEnum.GetStringValue(category), name, defaultValue)
                        : AxisCode.TFDoc.GetNodeValue(GuidDoc, StringEnum.GetStringValue(category), StringEnum.GetStringValue(sub_cate), name, defaultValue);
            }
            else
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Uses the same three-way routing, typed as int.
        /// </summary>
        public int GetSettingValue(TFSetCategory category, string name, int defaultValue, TFSetCategory sub_cate = TFSetCategory.undefined)
        {
            if (AxisCode != null && AxisCode.TFDoc != null && !string.IsNullOrEmpty(GuidDoc))
            {
                if (category == TFSetCategory.undefined)
                    return AxisCode.TFDoc.GetValue(GuidDoc, "", name, defaultValue);
                else
                    return sub_cate == TFSetCategory.undefined
                        ? AxisCode.TFDoc.GetValue(GuidDoc, StringEnum.GetStringValue(category), name, defaultValue)
                        : AxisCode.TFDoc.GetNodeValue(GuidDoc, StringEnum.GetStringValue(category), StringEnum.GetStringValue(sub_cate), name, defaultValue);
            }
            else
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Uses the same routing as the reads. The save flag is passed to TFDoc unchanged, and the
        /// result is false when no document is bound.
        /// </summary>
        public bool SetSettingValue(TFSetCategory category, string name, string value, TFSetCategory sub_cate = TFSetCategory.undefined, bool save = true)
        {
            if (AxisCode != null && AxisCode.TFDoc != null && !string.IsNullOrEmpty(GuidDoc))
            {
                if (category == TFSetCategory.undefined)
                    return AxisCode.TFDoc.SetValue(GuidDoc, string.Empty, name, value, save);
                else
                    return sub_cate == TFSetCategory.undefined
                        ? AxisCode.TFDoc.SetValue(GuidDoc, StringEnum.GetStringValue(category), name, value, save)
                        : AxisCode.TFDoc.SetNodeValue(GuidDoc, StringEnum.GetStringValue(category), StringEnum.GetStringValue(sub_cate), name, value, save);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The result depends only on the checkbox and the count. The order methods proceed only
        /// when continuous send is on with a count of at least 2.
        /// </summary>
        private bool IsSupport(string bs, out string msg)
        {
            msg = string.Empty;
            if (ContinueOrd.Checked && ContinueONum.Value > 1)
            {
                // For example, a count of 3 produces "(連續送單3筆)", which is appended to the trace
                // line.
                msg = string.Format("(連續送單{0}筆)", ContinueONum.Value);
                return true;
            }

            return false;
        }

        private string OrdCondition()
        {
            string cond = GetSettingValue(TFSetCategory.HotKeyOrder, "Cond", "ROD");
            switch (cond)
            {
                case "IOC":
                    return "I";

                case "FOK":
                    return "F";

                default:
                    return "R";
            }
        }

        private SOrdReq NewStkHeader()
        {
            // Clears the Money flag from the prompt module when HideEMsg is stored as true. Later
            // records are added to this same request.
            SOrdReq req = new SOrdReq();
            if (req != null)
            {
                req.head.mpid = GetNameDLL(PkgType.TSE);

                // 當啟動閃電單會自動關閉下單訊息，如需修改成關閉下單訊息，在修改此功能
                if (GetSettingValue(TFSetCategory.HotKeyOrder, "HideEMsg", false, TFSetCategory.CustFunc))
                    req.module &= ~PromptModule.Money;

                TraceLog(string.Format("下單訊息視窗[{0}]", req.module.ToString()));

                return req;
            }

            return null;
        }

        /// <summary>
        /// Adds one record to req and fills it from the arguments.
        /// </summary>
        private SOrdReqRec NewStkRec(SOrdReq req, OrdFunc func, string bhno, string acno, string symb, string bs, string otyp, string prcf, string oprc, int oqty, string oknd, string cond, int unit)
        {

                SOrdReqRec rec;
            if (req != null)
            {
                rec = req.NewReqRec();
                if (rec != null)
                {
                    rec.bhno = bhno;
                    rec.acno = acno;
                    // The market is Option when CommNrmCode resolves the symbol as an option;
                    // otherwise it is Auto.
                    rec.omkt = AxisCode.CommNrmCode(symb, SymbMarket.Option) != null
                        ? StringEnum.GetStringValue(OrdMarket.Option)
                        : StringEnum.GetStringValue(OrdMarket.Auto);
                    rec.func = StringEnum.GetStringValue(func);
                    rec.buys = bs;
                    rec.symb = symb;
                    rec.prcf = prcf;
                    rec.oprc = oprc;
                    // The quantity is multiplied by unit. For example, oqty 3 with unit 1000 gives
                    // "3000". A quantity of zero or less leaves the field empty.
                    rec.oqty = oqty > 0 ? (oqty * unit).ToString() : ""; //委託數量
                    rec.oknd = oknd; //交易類別
                    rec.otyp = otyp; // 現資券
                    rec.cond = cond; //委託條件 
                    rec.unit = unit; // 交易張數 Unit 
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }

            // Only the New function reads the split settings, and split is used only in the trace
            // line.
            string split = "N";
            if (func == OrdFunc.New)
            {
                bool is_split = GetSettingValue(TFSetCategory.HotKeyOrder, "OSplit", false, TFSetCategory.OtherFund);
                if (is_split)
                {
                    string split_mode = GetSettingValue(TFSetCategory.HotKeyOrder, "SplitMode", "FixQty", TFSetCategory.OtherFund);
                    // Random splitting sets split_rec only when the stored count does not exceed
                    // oqty, which is compared before the unit is applied. Otherwise the record is
                    // not split.
                    if (split_mode.Equals("Radnom"))
                    {
                        int sp_num = GetSettingValue(TFSetCategory.HotKeyOrder, "SplitRandom", 1, TFSetCategory.OtherFund);
                        if (sp_num <= oqty)
                        {
                            rec.split_rec = sp_num;
                            split = string.Format("Y,亂數拆{0}筆", rec.split_rec);
                        }
                    }
                    else
                    {
                        // Fixed-quantity mode sets split_qty from the setting and falls back to
                        // 499 when the setting is missing.
                        rec.split_qty = GetSettingValue(TFSetCategory.HotKeyOrder, "SplitQty", 499, TFSetCategory.OtherFund);
                        split = string.Format("Y,每筆{0}張", rec.split_qty);
                    }
                }
            }

            // The odno and oseq fields are logged as the record holds them, since this method does
            // not assign them.
            TraceLog(string.Format("下單別[{0}] 市場[{1}] 帳號[{2}{3}] 買賣[{4}] 商品[{5}] 數量[{6}] 作業別[{7}] 現資券[{8}] 條件[{9}] 價格[{10}][{11}] 書號[{12}] 序號[{13}] 拆單[{14}]", rec.func, rec.omkt, rec.bhno, rec.acno, rec.buys, rec.symb, rec.oqty, rec.oknd, rec.otyp, rec.cond, rec.prcf, rec.oprc, rec.odno, rec.oseq, split));

            return rec;
        }

        /// <summary>
        /// Builds one request holding ContinueONum identical new-order records and sends it. This
        /// method looks only at the count, not at the checkbox.
        /// </summary>
        private bool ContinuousOrder(string bhno, string acno, string symb, string bs, string otyp, string prcf, string oprc, int oqty, string oknd, string cond, int unit)
        {
            if (ContinueONum.Value > 1)
            {
                SOrdReq req = NewStkHeader();
                if (req != null)
                {
                    // Counts down from the count to 1, so a count of 4 adds four records.
                    for (int i = Convert.ToInt32(ContinueONum.Value); i > 0; i--)
                        NewStkRec(req, OrdFunc.New, bhno, acno, symb, bs, otyp, prcf, oprc, oqty, oknd, cond, unit);

                    AxOrdMgmt.StockSendOrder(req, GetMainScreen().AxisMainWindow);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 尋找對應price
        /// </summary>
        /// <param name="kind"></param>
        /// <param name="price"></param>
        /// <param name="h_limit"></param>
        /// <param name="l_limit"></param>
        /// <param name="tick"></param>
        /// <param name="plus"></param>
        /// <returns></returns>
        private decimal FindPrice(AxStockKind kind, decimal price, decimal h_limit, decimal l_limit, int tick, bool plus)
        {
            // Each step asks StockTickUnit for the increment at the current price, so the step
            // size can change as the price crosses bands. For example, if each step returns 0.5,
            // then a price of 10 with tick 2 becomes 11. With tick 0 the price is returned
            // unchanged.
            for (int i = 0; i < tick; i++)
                price += AxisCode.StockTickUnit(kind, price, plus);

            // A result outside [l_limit, h_limit] returns the sentinel -99999999, which
            // NewOrderMulti checks to stop laying further prices.
            if (price <= h_limit && price >= l_limit)
                return price;
            else
                return -99999999;
        }

        #region OrderSetting Interface

        /// <summary>
        /// 下單設定初始化
        /// </summary>
        public void OrderInitialize(TAxFlashGrid flash, string guid)
        {
            TFlash = flash;
            GuidDoc = guid;
            // Setting Checked fires ContinueOrd_CheckedChanged, which enables the count box. It
            // does not write, because IsReady is still false.
            ContinueOrd.Checked = GetSettingValue(TFSetCategory.HotKeyOrder, ContinueOrd.Name, false, TFSetCategory.CustFunc);
            // NumericUpDown throws ArgumentOutOfRangeException if the stored number is outside its
            // 1–10 range.
            ContinueONum.Value = GetSettingValue(TFSetCategory.HotKeyOrder, ContinueONum.Name, 1, TFSetCategory.CustFunc);
            IsReady = true;
        }

        /// <summary>
        /// 配色
        /// </summary>
        public void ChangeDisplayPalette()
        {
            // With QSDIY on, a WholeStyle of "White" gives a white background and black text. Any
            // other value gives the reverse. Only the form, the checkbox and the label are
            // recolored.
            if (GetSettingValue(TFSetCategory.HotKeyOrder, "QSDIY", false, TFSetCategory.CustUI))
            {
                // 設定檔留黑白兩色，如需其他顏色可修改
                SysPalette = false;
                bool bW = GetSettingValue(TFSetCategory.HotKeyOrder, "WholeStyle", "Black", TFSetCategory.CustUI).Equals("White");
                Color cBColor = bW ? Color.White : Color.Black;
                Color cFColor = bW ? Color.Black : Color.White;

                BackColor = cBColor;
                ContinueOrd.BackColor = cBColor;
                labOSet.BackColor = cBColor;

                ForeColor = cFColor;
                ContinueOrd.ForeColor = cFColor;
                labOSet.ForeColor = cFColor;
            }
            else
            {
                SysPalette = true;
                // Switches back to the system palette and lets onDllSetPal apply it.
                onDllSetPal();
            }
        }

        /// <summary>
        /// 一般點擊閃電的Order
        /// </summary>
        /// <param name="mkt"></param>
        /// <param name="acno"></param>
        /// <param name="symb"></param>
        /// <param name="bs"></param>
        /// <param name="otyp"></param>
        /// <param name="prcf"></param>
        /// <param name="oprc"></param>
        /// <param name="oqty"></param>
        /// <param name="unit"></param>
        /// <param name="log"></param>
        /// <returns></returns>
        public bool NewOrderSingle(SymbMarket mkt, string acno, string symb, string bs, string otyp, string prcf, string oprc, string oqty, int unit, string log)
        {
            // Returns false for a missing dependency, continuous send being off, an empty symbol
            // or account, an account without '-', or a futures, option or commodity market. It
            // returns true only after a send.
            if (TFlash == null || AxisCode == null || AxisCode.TFDoc == null || AxOrdMgmt == null)
                return false;

            string note;
            if (!IsSupport(bs, out note)) return false;

            string[] accarr;
            if (!string.IsNullOrEmpty(symb) && !string.IsNullOrEmpty(acno))
            {
                // The account must split into at least two parts. The first part becomes bhno and
                // the second becomes acno, and any further parts are ignored.
                accarr = acno.Split('-'); //帳號有分 IB-帳號
                if (accarr == null || (accarr.Count() < 2)) return false;
            }
            else
            {
                return false;
            }

            TraceLog(string.Format("閃電[{0}][{1}{2}]下單", mkt.ToString(), log, note));

            int iqty;
            try
            {
                // A quantity that is not a number becomes 0. NewStkRec then leaves the quantity
                // field empty instead of failing.
                iqty = Convert.ToInt32(oqty);
            }
            catch
            {
                iqty = 0;
            }

            string cond = OrdCondition();
            if (mkt != SymbMarket.Option && mkt != SymbMarket.Futures && mkt != SymbMarket.Commodity)
            {
                string knd = StringEnum.GetStringValue(StkOrdKind.Normal);
                if (ContinueOrd.Checked && ContinueONum.Value > 1)
                {
                    SOrdReq req = NewStkHeader();
                    if (req != null)
                    {
                        for (int i = Convert.ToInt32(ContinueONum.Value); i > 0; i--)
                            NewStkRec(req, OrdFunc.New, accarr[0], accarr[1], symb, bs, otyp, prcf, oprc, iqty, knd, cond, unit);

                        AxOrdMgmt.StockSendOrder(req, GetMainScreen().AxisMainWindow);
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 鋪價下單
        /// </summary>
        public bool NewOrderMulti(SymbMarket mkt, string acno, string symb, string bs, string otyp, decimal oprc, decimal h_limit, decimal l_limit, string oqty, int unit, int tick, int num, string log)
        {
            if (TFlash == null || AxisCode == null || AxisCode.TFDoc == null || AxOrdMgmt == null)
                return false;
            string note;
            if (!IsSupport(bs, out note)) return false;

            string[] accarr;
            if (!string.IsNullOrEmpty(symb) && !string.IsNullOrEmpty(acno))
            {
                accarr = acno.Split('-'); //帳號有分 IB-帳號
                if (accarr == null || (accarr.Count() < 2)) return false;
            }
            else
            {
                return false;
            }

            // The direction comes from bs, not from the sign of tick, so the sign is dropped.
            tick = Math.Abs(tick);
            TraceLog(string.Format("閃電[{0}][{1}{2}]鋪價下單 隔[{3}]鋪[{4}]", mkt.ToString(), log, note, tick, num));

            int iqty;
            try
            {
                iqty = Convert.ToInt32(oqty);
            }
            catch
            {
                iqty = 0;
            }

            string cond = OrdCondition();
            if (mkt != SymbMarket.Option && mkt != SymbMarket.Futures && mkt != SymbMarket.Commodity)
            {
                AxStockKind kind = AxisCode.DecodeStkKind(symb);
                string knd = StringEnum.GetStringValue(StkOrdKind.Normal);
                string prcf;

                if (ContinueOrd.Checked && ContinueONum.Value > 1)
                {
                    SOrdReq req = NewStkHeader();
                    if (req != null)
                    {
                        int cn = Convert.ToInt32(ContinueONum.Value);
                        // A price equal to the upper limit is flagged Upper and one equal to the
                        // lower limit is flagged Lower. Any other price is flagged Normal. The
                        // flag is recomputed for every price level.
                        prcf = oprc == h_limit
                            ? StringEnum.GetStringValue(OrdPrcf.Upper)
                            : oprc == l_limit
                                ? StringEnum.GetStringValue(OrdPrcf.Lower)
                                : StringEnum.GetStringValue(OrdPrcf.Normal);

                        for (int i = cn; i > 0; i--)
                            NewStkRec(req, OrdFunc.New, accarr[0], accarr[1], symb, bs, otyp, prcf, oprc.ToString(), iqty, knd, cond, unit);

                        // Lays up to num price levels. The first level uses oprc and each later
                        // level is stepped tick units from the previous one. For example, num 3
                        // with a count of 2 adds up to six records to the single request. The loop
                        // stops at the first level outside the limits.
                        for (int i = 1; i < num; i++)
                        {
                            // The price steps with plus set to true when bs equals "S", so each
                            // level is derived from the price of the level before it.
                            oprc = FindPrice(kind, oprc, h_limit, l_limit, tick, bs.Equals("S"));
                            if (oprc == -99999999) break;

                            prcf = oprc == h_limit
                                ? StringEnum.GetStringValue(OrdPrcf.Upper)
                                : oprc == l_limit
                                    ? StringEnum.GetStringValue(OrdPrcf.Lower)
                                    : StringEnum.GetStringValue(OrdPrcf.Normal);

                            for (int j = cn; j > 0; j--)
                                NewStkRec(req, OrdFunc.New, accarr[0], accarr[1], symb, bs, otyp, prcf, oprc.ToString(), iqty, knd, cond, unit);
                        }
                        AxOrdMgmt.StockSendOrder(req, GetMainScreen().AxisMainWindow);
                        return true;
                    }
                }
            }
            return false;
        }

        #endregion OrderSetting Interface

        #region Event

        private void ContinueOrd_CheckedChanged(object sender, EventArgs e)
        {
            // The count box stays disabled, as the designer creates it, unless the checkbox is
            // ticked.
            ContinueONum.Enabled = ContinueOrd.Checked;

            if (IsReady)
                SetSettingValue(TFSetCategory.HotKeyOrder, ContinueOrd.Name, ContinueOrd.Checked.ToString(), TFSetCategory.CustFunc);
        }

        private void ContinueONum_ValueChanged(object sender, EventArgs e)
        {
            if (IsReady)
                SetSettingValue(TFSetCategory.HotKeyOrder, ContinueONum.Name, ContinueONum.Value.ToString(), TFSetCategory.CustFunc);
        }

        /// <summary>
        /// When the user clears the text, the minimum is restored.
        /// </summary>
        private void NumericUpDown_TextChanged(object sender, EventArgs e)
        {
            var obj = sender as NumericUpDown;

            if (obj != null)
            {
                if (string.IsNullOrEmpty(obj.Text))
                {
                    // If Value already equals Minimum, assigning it again would not refresh the
                    // empty text, so the text is set directly instead.
                    if (obj.Value == obj.Minimum)
                        obj.Text = obj.Minimum.ToString();
                    else
                        obj.Value = obj.Minimum;
                    //轉換之後，游標移動到最左方 
                    obj.Select(0, obj.Text.Length);
                }
            }
        }

        #endregion Event

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Releases the designer container before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the checkbox, the count box and the label on their panel. The count box starts
        /// disabled with a range of 1–10 and a value of 1, and its ValueChanged handler is wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.ContinueOrd = new RalvoTia.TAxCheckBox();
            this.ContinueONum = new System.Windows.Forms.NumericUpDown();
            this.panelOSet = new System.Windows.Forms.Panel();
            this.labOSet = new RalvoTia.TAxLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ContinueONum)).BeginInit();
            this.panelOSet.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContinueOrd
            // 
            this.ContinueOrd.AutoSize = true;
            this.ContinueOrd.AutoZoom = false;
            this.ContinueOrd.BackColorIndex = TorneNex.HTSColorIndex.undefined;
            this.ContinueOrd.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ContinueOrd.ForeColorIndex = TorneNex.HTSColorIndex.white;
            this.ContinueOrd.Location = new System.Drawing.Point(3, 8);
            this.ContinueOrd.Margin = new System.Windows.Forms.Padding(0);
            this.ContinueOrd.Name = "ContinueOrd";
            this.ContinueOrd.Size = new System.Drawing.Size(133, 42);
            this.ContinueOrd.TabIndex = 32;
            this.ContinueOrd.Text = "啟動連續送單，\r\n共           筆";
            this.ContinueOrd.UseVisualStyleBackColor = true;
            this.ContinueOrd.CheckedChanged += new System.EventHandler(this.ContinueOrd_CheckedChanged);
            // 
            // ContinueONum
            // 
            this.ContinueONum.Enabled = false;
            this.ContinueONum.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ContinueONum.Location = new System.Drawing.Point(39, 28);
            this.ContinueONum.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.ContinueONum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ContinueONum.Name = "ContinueONum";
            this.ContinueONum.Size = new System.Drawing.Size(38, 23);
            this.ContinueONum.TabIndex = 33;
            this.ContinueONum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ContinueONum.ValueChanged += new System.EventHandler(this.ContinueONum_ValueChanged);
            // 
            // panelOSet
            // 
            this.panelOSet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelOSet.Controls.Add(this.ContinueONum);
            this.panelOSet.Controls.Add(this.ContinueOrd);
            this.panelOSet.Location = new System.Drawing.Point(1, 10);
            this.panelOSet.Name = "panelOSet";
            this.panelOSet.Size = new System.Drawing.Size(152, 66);
            this.panelOSet.TabIndex = 34;
            // 
            // labOSet
            // 
            this.labOSet.Angle = 0F;
            this.labOSet.Attributes = ((ulong)(0ul));
            this.labOSet.AutoSize = true;
            this.labOSet.AutoZoom = false;
            this.labOSet.BackColorIndex = TorneNex.HTSColorIndex.undefined;
            this.labOSet.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labOSet.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labOSet.ForeColorIndex = TorneNex.HTSColorIndex.white;
            this.labOSet.Gradient = 0;
            this.labOSet.Location = new System.Drawing.Point(6, 0);
            this.labOSet.Margin = new System.Windows.Forms.Padding(0);
            this.labOSet.Name = "labOSet";
            this.labOSet.RawData = "";
            this.labOSet.RtsShowyMode = TorneNex.HTSRtsShowyMode.backColor;
            this.labOSet.Size = new System.Drawing.Size(141, 16);
            this.labOSet.Skip = false;
            this.labOSet.TabIndex = 35;
            this.labOSet.Text = "※ 啟動利損時以下無作用";
            this.labOSet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labOSet.TxId = "";
            this.labOSet.TxIOSeqNo = 0;
            this.labOSet.TxLength = 0;
            this.labOSet.TxMode = TorneNex.HTSTxMode.S;
            this.labOSet.UnitFormat = "";
            // 
            // OSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.labOSet);
            this.Controls.Add(this.panelOSet);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "OSet";
            this.ProxyProp = 9;
            this.Size = new System.Drawing.Size(156, 228);
            ((System.ComponentModel.ISupportInitialize)(this.ContinueONum)).EndInit();
            this.panelOSet.ResumeLayout(false);
            this.panelOSet.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private TAxCheckBox ContinueOrd;
        private NumericUpDown ContinueONum;
        private System.ComponentModel.IContainer components;
        private Panel panelOSet;

        private TAxLabel labOSet;

        #endregion Windows 窗体设计器生成的代码
    }
}
