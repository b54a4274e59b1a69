/*
 * Hosts the touch-price settings panel for a flash order grid and turns those settings into 2.0
 * monitor-condition requests. The constructor detaches the top-level controls. MITInitialize then
 * receives the grid, normalizes the stored condition keys, lays out the Combine or Separate style,
 * loads the controls from the grid's settings and attaches the controls again. After that, event
 * handlers write each user change back through TFlash.SetSettingValue, and IsReady keeps the
 * loading step from saving values back. NewOrderRec mostly reads the stored settings rather than
 * the controls to fill price flags and conditions, and VerifyRptRec reads the trigger price back
 * out of an execution report.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;
using QuaraNo;

namespace Smart
{
    public partial class MITSet : TAxForm, IFlashMITSetInterface
    {
        /// <summary>
        /// False while ResetContent pushes stored values into the controls, so the handlers that
        /// test it skip saving and a loaded value is not written straight back. It starts false, so
        /// those handlers save nothing before the first ResetContent finishes.
        /// </summary>
        bool IsReady = false;

        /// <summary>
        /// Grid that owns the settings store; it is assigned only in MITInitialize. Most reads
        /// check it for null, so before initialization the properties below return their defaults.
        /// </summary>
        TAxFlashGrid TFlash;

        /// <summary>
        /// Current layout style from user settings. "Separate" shows one side at a time; any other
        /// value, including the "Combine" default used while TFlash is null, gives the stacked
        /// layout.
        /// </summary>
        string OperationInterface
        {
            get
            {
                if (TFlash != null) return TFlash.GetSettingValue(TFSetCategory.MISC, "InterfaceStyle", "Combine", TFSetCategory.USER);
                return "Combine";
            }
        }

        /// <summary>
        /// Side shown in Separate style, "B" by default. ChangeSeparatePage reads it when called
        /// without an argument and writes it when a side button is clicked.
        /// </summary>
        string CurrSeparatePage
        {
            get
            {
                if (TFlash != null) return TFlash.GetSettingValue(TFSetCategory.MISC, "CurrPage", "B", TFSetCategory.USER);
                return "B";
            }
            set
            {
                // Writes only when the value differs from the stored one, so clicking the already
                // selected side does not rewrite the setting. With no TFlash the value is dropped.
                if (TFlash != null && !value.Equals(TFlash.GetSettingValue(TFSetCategory.MISC, "CurrPage", "B", TFSetCategory.USER)))
                {
                    TFlash.SetSettingValue(TFSetCategory.MISC, "CurrPage", value, TFSetCategory.USER);
                }
            }
        }

        /// <summary>
        /// Font and brush used by the buy and sell panel Paint handlers to draw the notice shown
        /// while a limit option is on.
        /// </summary>
        readonly Font Textfont = new Font("微軟正黑體", (float)14.25, FontStyle.Bold, GraphicsUnit.Point);
        readonly SolidBrush TextBrush = new SolidBrush(Color.FromArgb(255, 255, 0, 0));

        public MITSet()
        {
            InitializeComponent();
            // The top-level controls are detached right after InitializeComponent and added back
            // only at the end of MITInitialize, once TFlash exists and the controls hold stored
            // values. Until then the control shows nothing.
            Controls.Remove(btnInfo);
            Controls.Remove(btnSell);
            Controls.Remove(btnBuy);
            Controls.Remove(panelSell);
            Controls.Remove(panelBuy);
            Controls.Remove(FixStop);
            Controls.Remove(Notice);
            Controls.Remove(panelMisc);
            // Every numeric up-down shares one TextChanged handler. It refills an emptied box from
            // its Tag and clamps typed text to Minimum..Maximum.
            BAVol.TextChanged += NumericUpDown_TextChanged;
            CVolA.TextChanged += NumericUpDown_TextChanged;
            udBOPrcTickA.TextChanged += NumericUpDown_TextChanged;
            BTCVolIA.TextChanged += NumericUpDown_TextChanged;
            udSOPrcTickA.TextChanged += NumericUpDown_TextChanged;
            STCVolIA.TextChanged += NumericUpDown_TextChanged;
            udBOPrcTickB.TextChanged += NumericUpDown_TextChanged;
            BTCVolIIA.TextChanged += NumericUpDown_TextChanged;
            udSOPrcTickB.TextChanged += NumericUpDown_TextChanged;
            STCVolIIA.TextChanged += NumericUpDown_TextChanged;
        }

        #region Private function

        /// <summary>
        /// Builds the two-field CondMulti value: each ID is kept when its checkbox is ticked, else
        /// "0". For the buy pair 1005/1010 with only the first box ticked the result is "1005,0";
        /// with both ticked it is "1005,1010".
        /// </summary>
        string MakeMultiCondString_A(string ID1, string ID2, CheckBox check1, CheckBox check2)
        {
            string value = string.Format("{0},{1}", check1.Checked ? ID1 : "0", check2.Checked ? ID2 : "0");
            if (string.IsNullOrEmpty(value)) value = "0,0";
            return value;
        }

        /// <summary>
        /// Replaces one comma-separated field of the stored condition string for side bs and id
        /// cond, under a key such as "BC_1005". Position 0 holds the compare direction and position
        /// 1 the volume, matching ParseConditionValue. Example: stored "2,1,1,1,1001", pos 1, value
        /// "50" gives "2,50,1,1,1001". When the stored string has no field at pos, nothing is
        /// written.
        /// </summary>
        void ChangeConditionValue(string bs, string cond, string value, int pos)
        {
            if (TFlash != null)
            {
                string key = string.Format("{0}C_{1}", bs, cond);
                string[] WorkArray = TFlash.GetSettingValue(TFSetCategory.MISC, key, ConditionDefaultValue(cond, bs), TFSetCategory.MIT_CONDPRC).Split(',');
                if (WorkArray != null && WorkArray.Count() > pos)
                {
                    WorkArray[pos] = value;
                    // The array is joined back by hand from field 0 onward, so the stored field
                    // order and count are kept.
                    value = WorkArray[0];
                    for (int i = 1; i < WorkArray.Count(); i++)
                    {
                        value += string.Format(",{0}", WorkArray[i]);
                    }
                    TFlash.SetSettingValue(TFSetCategory.MISC, key, value, TFSetCategory.MIT_CONDPRC);
                }
            }
        }

        /// <summary>
        /// Default condition string in the vdir,vol,pdir,tm,prvalue layout that ParseConditionValue
        /// reads. Only the first field depends on the side: for 1009 a buy gets "1" and a sell "2",
        /// for 1010 the reverse, and 1005 gets "2" on both sides. Any other id gets an empty
        /// default.
        /// </summary>
        private string ConditionDefaultValue(string cond, string buySell)
        {
            if (cond.Equals("1005")) //現價
            {
                return "2,1,1,1,1001";
            }
            else if (cond.Equals("1009")) //買方最佳價
            {
                if (buySell == "B") return "1,1,1,1,1001";
                else return "2,1,1,1,1001";
            }
            else if (cond.Equals("1010")) //賣方最佳價
            {
                if (buySell == "B") return "2,1,1,1,1001";
                else return "1,1,1,1,1001";
            }
            return string.Empty;
        }

        #endregion

        #region override function

        public override void onInitialize()
        {
            base.onInitialize();
            // The help button image is loaded from the home path after the base initialization has
            // run.
            btnInfo.Image = TAxUtility.StreamTSImage(GetHome, "HELP.PNG");
        }

        /// <summary>
        /// Converts with Convert.ToDecimal and returns defval on any exception, so text such as
        /// "abc" or "-" gives 0 by default. NewOrderRec, ParseConditionValue, the quick-quantity
        /// buttons and the up-down text handler rely on this instead of catching errors themselves.
        /// </summary>
        private decimal StringToDecimal(string value, decimal defval = 0)
        {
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
        /// Builds the limit price string sent once the order triggers. Only price_flag "0", the
        /// limit-with-ticks choice, computes a price. Every other flag, and a missing TFlash or
        /// AxisCode, returns "0.0000". The tick offset comes from the stored BOPTick or SOPTick,
        /// not from the caller.
        /// </summary>
        string MakeOrderPrice(string order_market, string order_code, string buysell, string price_flag, decimal price, decimal h_limited, decimal l_limited)
        {
            if (TFlash != null && AxisCode != null)
            {
                int value;
                if (buysell.Equals("B"))
                {
                    value = TFlash.GetSettingValue(TFSetCategory.MISC, "BOPTick", 0, TFSetCategory.USER);
                }
                else
                {
                    value = TFlash.GetSettingValue(TFSetCategory.MISC, "SOPTick", 0, TFSetCategory.USER);
                }
                if (price_flag.Equals("0"))
                {
                    // This is the direction passed to the tick-unit lookups. For a buy a
                    // non-negative offset counts as up; for a sell a non-positive one does. So a
                    // buy with +2 gives isUp true and a sell with +2 gives false. The count then
                    // becomes its absolute value.
                    bool isUp = (buysell.Equals("B")) ? (value >= 0) : (value <= 0);
                    value = Math.Abs(value);
                    // The market code picks the tick table: "F" for futures, "O" for options,
                    // anything else for stocks. The kind is decoded from the order symbol.
                    if (order_market.Equals("F"))
                    {
                        AxFutureKind kind = AxisCode.DecodeFutKind(order_code);
                        while (value > 0)
                        {
                            // The unit is looked up again at each step from the running price, so
                            // a move that crosses a tick-size boundary uses the new unit for the
                            // remaining steps. With an offset of 0 the loop does not run and the
                            // passed price is kept.
                            price += AxisCode.FutureTickUnit(kind, price, isUp);
                            value--;
                        }
                    }
                    else if (order_market.Equals("O"))
                    {
                        AxOptionKind kind = AxisCode.DecodeOptKind(order_code);
                        while (value > 0)
                        {
                            price += AxisCode.OptionTickUnit(kind, price, isUp);
                            value--;
                        }
                    }
                    else
                    {
                        AxStockKind kind = AxisCode.DecodeStkKind(order_code);
                        while (value > 0)
                        {
                            price += AxisCode.StockTickUnit(kind, price, isUp);
                            value--;
                        }
                    }
                    // The result is clamped to the limit band. If the ticks carry the price to 105
                    // with h_limited 104, the order goes out at "104.0000". Every returned price
                    // has four decimals.
                    if (price > h_limited) return h_limited.ToString("0.0000");
                    else if (price < l_limited) return l_limited.ToString("0.0000");
                    else return price.ToString("0.0000");
                }
            }
            return "0.0000";
        }

        /// <summary>
        /// Splits a condition string into direction, volume, price direction, a fourth numeric
        /// field and a fifth text field. With fewer than three fields every output stays empty or
        /// zero; the fourth and fifth fields are optional. Example: "2,1,1,1,1001" gives vdir "2",
        /// vol 1, pdir "1", tm 1, prvalue "1001".
        /// </summary>
        private void ParseConditionValue(string data, out string vdir, out decimal vol, out string pdir, out decimal tm, out string prvalue)
        {
            vdir = pdir = prvalue = string.Empty;
            vol = tm = decimal.Zero;
            string[] conds = data.Split(',');
            if (conds != null && conds.Count() >= 3)
            {
                vdir = conds[0];
                vol = StringToDecimal(conds[1]); ;
                pdir = conds[2];
                if (conds.Count() > 3) tm = StringToDecimal(conds[3]);
                if (conds.Count() > 4) prvalue = conds[4];
            }
        }

        /// <summary>
        /// Returns 1 when the stop-profit/stop-loss box is visible, enabled and ticked and the side
        /// has a profit or loss switch on. Returns 0 when fix-stop does not apply, and -1 after
        /// showing an error for a refused order type. NewOrderRec aborts on -1 and uses 1 to pick
        /// the "FS3" special-mark suffix.
        /// </summary>
        private int VerifyFixStop(string bs, string otyp)
        {
            if (FixStop.Visible && FixStop.Enabled && FixStop.Checked && IsFixStopEnabled(bs))
            {
                // The refused pairs are a buy with order type "4" and a sell with "3" or "0";
                // every other type passes.
                if (("B".Equals(bs) && "4".Equals(otyp)) ||
                    ("S".Equals(bs) && "3".Equals(otyp)) ||
                    ("S".Equals(bs) && "0".Equals(otyp)))
                {
                    MessageBox.Show(this, "停利停損單不支援[現賣]或[資賣]或[券買]庫存沖銷委託！", "觸價停利停損下單檢核", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return -1;
                }
                return 1;
            }
            return 0;
        }

        private bool IsFixStopEnabled(string bs)
        {
            // True when either the profit or the loss switch for the side is stored as on. Side
            // "B" reads BProfit/BLoss; any other side reads SProfit/SLoss.
            if (TFlash.GetSettingValue(TFSetCategory.MISC, bs.Equals("B") ? "BProfit" : "SProfit", false, TFSetCategory.STOP_PROFIT_LOSS)) return true;
            return TFlash.GetSettingValue(TFSetCategory.MISC, bs.Equals("B") ? "BLoss" : "SLoss", false, TFSetCategory.STOP_PROFIT_LOSS);
        }

        /// <summary>
        /// Appends one monitor condition for id cond. The side of the first order selects the
        /// stored BC_ or SC_ string, or its default. Only the direction and volume fields reach the
        /// request; the second compare type and the other numbers are fixed at "0" and "0.0000".
        /// </summary>
        private void MakeCondition_2_0(EEyeOrdReqRec_2_0 req, string cond)
        {
            EEyeOMonitorCondReqRec new_cond = req.NewEEyeCondReqRec();
            string key = string.Format("{0}C_{1}", req.order[0].buySell, cond);
            string value = TFlash.GetSettingValue(TFSetCategory.MISC, key, ConditionDefaultValue(cond, req.order[0].buySell), TFSetCategory.MIT_CONDPRC);

            ParseConditionValue(value, out string vdir, out decimal vol, out string pdir, out decimal tm, out string prvalue);

            new_cond.condtId = cond;
            new_cond.compareType1 = vdir;
            new_cond.compareType2 = "0";
            new_cond.numValue1 = vol.ToString("0.0000");
            new_cond.numValue2 = "0.0000";
            new_cond.numValue3 = "0.0000";
            new_cond.basePrice = "0.0000";
        }

        void Alignment()
        {
            // Lays out the controls for the current style. It is called from
            // ChangeOperationInterfaceStyle and on every Resize.
            if (OperationInterface.Equals("Separate")) AlignmentSeparate();
            else AlignmentCombine();
        }

        void AlignmentSeparate()
        {
            // The buy and sell buttons sit side by side just under panelMisc. Both side panels
            // then get the same rectangle below them, and ChangeSeparatePage's visibility decides
            // which one shows.
            int y = panelMisc.Bottom + 2;
            btnBuy.SetBounds(0, y, 50, 0, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Width);
            btnSell.SetBounds(btnBuy.Right + 2, y, 50, 0, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Width);

            y = btnBuy.Bottom + 2;

            int height = (Height - y);
            // Stops when the form is too short for the panels, leaving the previous bounds instead
            // of applying a zero or negative height.
            if (height <= 0) return;

            panelBuy.SetBounds(0, y, 0, height, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Height);
            //委託價格
            labBOPrc.SetBounds(0, 2, 0, 0, BoundsSpecified.Y);
            // The A and B price panels share one Top, and only one of each pair is visible in a
            // given style. With labBOPrc at Y 2 and 16 pixels high, its Bottom is 18 and the panel
            // sits at 18/2+2 = 11.
            panelBOPrcA.SetBounds(0, labBOPrc.Bottom / 2 + 2, 0, 0, BoundsSpecified.Y);
            panelBOPrcB.SetBounds(0, panelBOPrcA.Top, 0, 0, BoundsSpecified.Y);

            //觸價條件
            panelBTCondA.SetBounds(0, panelBOPrcB.Bottom + 8, 0, 0, BoundsSpecified.Y);
            // The caption is placed 10 pixels above its condition panel and 10 from the form's
            // right edge, so it sits over the panel's top rule.
            labBTCond.SetBounds(Width - labBTCond.Width - 10, panelBTCondA.Top - 10, 0, 0, BoundsSpecified.Location);

            panelSell.SetBounds(0, y, 0, height, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Height);
            //委託價格
            labSOPrc.SetBounds(0, 2, 0, 0, BoundsSpecified.Y);
            panelSOPrcA.SetBounds(0, labSOPrc.Bottom / 2 + 2, 0, 0, BoundsSpecified.Y);
            panelSOPrcB.SetBounds(0, panelSOPrcA.Top, 0, 0, BoundsSpecified.Y);

            //觸價條件
            panelSTCondA.SetBounds(0, panelSOPrcB.Bottom + 8, 0, 0, BoundsSpecified.Y);
            labSTCond.SetBounds(Width - labSTCond.Width - 10, panelSTCondA.Top - 10, 0, 0, BoundsSpecified.Location);
        }

        void AlignmentCombine()
        {
            //買進區
            int y = panelMisc.Bottom + 2;
            // Gives the buy area half of the remaining height, less one pixel of gap. With the
            // designer sizes panelMisc ends at 136, so y is 138. A 550-high form then gives
            // (550-138-1)/2 = 205 for buy; sell starts at 344 and gets the remaining 206.
            int height = (Height - y - 1) / 2;
            if (height <= 0) return;
            panelBuy.SetBounds(0, y, Width, height, BoundsSpecified.All);
            // The button is a child of the form, not of panelBuy, so it is placed in form
            // coordinates 3 pixels into the panel's top. The label below is placed in panel
            // coordinates, just under the button's height.
            btnBuy.SetBounds(0, y + 3, Width, 0, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Width);
            //委託價格
            labBOPrc.SetBounds(0, btnBuy.Height + 4, 0, 0, BoundsSpecified.Y);
            panelBOPrcA.SetBounds(0, labBOPrc.Bottom - 6, 0, 0, BoundsSpecified.Y);
            //觸價條件
            panelBTCondA.SetBounds(0, panelBOPrcA.Bottom + 8, 0, 0, BoundsSpecified.Y);
            labBTCond.SetBounds(Width - labBTCond.Width - 10, panelBTCondA.Top - 10, 0, 0, BoundsSpecified.Location);

            //賣出區
            y = panelBuy.Bottom + 1;
            height = Height - y;
            panelSell.SetBounds(0, y, Width, height, BoundsSpecified.All);
            btnSell.SetBounds(0, y + 3, Width, 0, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Width);
            //委託價格
            labSOPrc.SetBounds(0, btnSell.Height + 4, 0, 0, BoundsSpecified.Y);
            panelSOPrcA.SetBounds(0, labSOPrc.Bottom - 6, 0, 0, BoundsSpecified.Y);
            //觸價條件
            panelSTCondA.SetBounds(0, panelSOPrcA.Bottom + 8, 0, 0, BoundsSpecified.Y);
            labSTCond.SetBounds(Width - labSTCond.Width - 10, panelSTCondA.Top - 10, 0, 0, BoundsSpecified.Location);
        }

        void ChangeSeparatePage(string bs = "")
        {
            // Acts only in Separate style. An empty argument restores the stored page; a non-empty
            // one is saved first. Any value other than "S" shows the buy side, and the two
            // buttons' selected state follows.
            if (OperationInterface.Equals("Separate"))
            {
                if (string.IsNullOrEmpty(bs)) bs = CurrSeparatePage;
                else CurrSeparatePage = bs;
                bool isBuy = !bs.Equals("S");
                btnBuy.SelectedEx = isBuy;
                btnSell.SelectedEx = !isBuy;
                panelBuy.Visible = isBuy;
                panelSell.Visible = !isBuy;
            }
        }

        void ResetContent()
        {
            // Reloads each group from settings with IsReady false, so the events fired by the
            // loads do not save. It then sets the panels' enabled state and turns saving back on.
            // SetCondEnable must come after ResetCommonContent, because it reads the three limit
            // checkboxes that step loads.
            IsReady = false;
            ResetCommonContent();
            ResetOrderPriceContent();
            ResetTouchContent();
            SetCondEnable();
            IsReady = true;
        }

        void ResetCommonContent()
        {
            // Each key here is the control's Name, the same key the change handlers use when
            // saving, so renaming a control changes which stored value it reads.
            Notice.Checked = TFlash.GetSettingValue(TFSetCategory.MISC, Notice.Name, false, TFSetCategory.USER);
            FixStop.Checked = TFlash.GetSettingValue(TFSetCategory.MISC, FixStop.Name, false, TFSetCategory.USER);
            HLmtLock.Checked = TFlash.GetSettingValue(TFSetCategory.MISC, HLmtLock.Name, false, TFSetCategory.USER);
            HLmtMkt.Checked = TFlash.GetSettingValue(TFSetCategory.MISC, HLmtMkt.Name, false, TFSetCategory.USER);
            LLmtMkt.Checked = TFlash.GetSettingValue(TFSetCategory.MISC, LLmtMkt.Name, false, TFSetCategory.USER);
            BAVol.Value = TFlash.GetSettingValue(TFSetCategory.MISC, BAVol.Name, 1, TFSetCategory.USER);
            checkCondA.Checked = TFlash.GetSettingValue(TFSetCategory.MISC, checkCondA.Name, false, TFSetCategory.USER);
            CVolDirA.Text = DirectionToText(TFlash.GetSettingValue(TFSetCategory.MISC, CVolDirA.Name, "2", TFSetCategory.USER));
            CVolA.Value = TFlash.GetSettingValue(TFSetCategory.MISC, CVolA.Name, 1, TFSetCategory.USER);
        }

        void ResetOrderPriceContent()
        {
            // Both price panels of a side load from the same BOPrc/BOPTick keys (SOPrc/SOPTick for
            // sell), so switching style shows the same choice. Value "0" means limit-with-ticks;
            // any other code selects the fixed-price option.
            string value = TFlash.GetSettingValue(TFSetCategory.MISC, "BOPrc", "0", TFSetCategory.USER);
            int n = TFlash.GetSettingValue(TFSetCategory.MISC, "BOPTick", 0, TFSetCategory.USER);
            udBOPrcTickA.Value = n;
            if (value.Equals(radioBOPrcA.Tag))
            {
                radioBOPrcA.Checked = true;
                // The combo still gets item 0, so a later switch to the fixed-price radio saves
                // the code of a real item.
                comboBOFPrcA.SelectedIndex = 0;
            }
            else
            {
                radioBOFPrcA.Checked = true;
                // Selects whatever index the combo's Find yields for the stored code.
                comboBOFPrcA.SelectedIndex = comboBOFPrcA.Find(value);
            }

            udBOPrcTickB.Value = n;
            // In the B panel the code is matched against each radio's Tag ("21", "9", "1").
            // Anything else, including "0", falls to the limit-with-ticks radio.
            if (value.Equals(radioBOMktB.Tag)) radioBOMktB.Checked = true;
            else if (value.Equals(radioBOHLimitedB.Tag)) radioBOHLimitedB.Checked = true;
            else if (value.Equals(radioBOLLimitedB.Tag)) radioBOLLimitedB.Checked = true;
            else radioBOPrcB.Checked = true;

            value = TFlash.GetSettingValue(TFSetCategory.MISC, "SOPrc", "0", TFSetCategory.USER);
            n = TFlash.GetSettingValue(TFSetCategory.MISC, "SOPTick", 0, TFSetCategory.USER);
            udSOPrcTickA.Value = n;
            if (value.Equals(radioSOPrcA.Tag))
            {
                radioSOPrcA.Checked = true;
                comboSOFPrcA.SelectedIndex = 0;
            }
            else
            {
                radioSOFPrcA.Checked = true;
                comboSOFPrcA.SelectedIndex = comboSOFPrcA.Find(value);
            }

            udSOPrcTickB.Value = n;
            if (value.Equals(radioSOMktB.Tag)) radioSOMktB.Checked = true;
            else if (value.Equals(radioSOHLimitedB.Tag)) radioSOHLimitedB.Checked = true;
            else if (value.Equals(radioSOLLimitedB.Tag)) radioSOLLimitedB.Checked = true;
            else radioSOPrcB.Checked = true;
        }

        void ResetTouchContent()
        {
            // Loads the buy and sell CondMulti pairs. A missing key reads as "0,0", meaning
            // neither condition.
            string WorkStr = TFlash.GetSettingValue(TFSetCategory.MISC, "BCondMulti", "0,0", TFSetCategory.MIT_CONDPRC);
            SetMultiCondValue_A("B", WorkStr);
            WorkStr = TFlash.GetSettingValue(TFSetCategory.MISC, "SCondMulti", "0,0", TFSetCategory.MIT_CONDPRC);
            SetMultiCondValue_A("S", WorkStr);
        }

        void SetMultiCondValue_A(string buySell, string cond)
        {
            string[] WorkArray = cond.Split(',');
            // Accepts exactly two fields; any other count leaves that side's condition controls as
            // they are.
            if (WorkArray != null && WorkArray.Count() == 2)
            {
                if (buySell.Equals("B")) ResetBuyCondition_A(WorkArray[0], WorkArray[1]);
                else ResetSellCondition_A(WorkArray[0], WorkArray[1]);
            }
        }

        void ResetBuyCondition_A(string cond1, string cond2)
        {
            string value;

            // A "0" entry unticks its box but is replaced by the side's id, 1005 first and 1010
            // second. The spinners therefore still show the stored or default direction and
            // volume.
            if (cond1.Equals("0"))
            {
                checkBTCondIA.Checked = false;
                cond1 = "1005";
            }
            else
            {
                checkBTCondIA.Checked = true;
            }
            if (cond2.Equals("0"))
            {
                checkBTCondIIA.Checked = false;
                cond2 = "1010";
            }
            else
            {
                checkBTCondIIA.Checked = true;
            }

            value = TFlash.GetSettingValue(TFSetCategory.MISC, string.Format("BC_{0}", cond1), ConditionDefaultValue(cond1, "B"), TFSetCategory.MIT_CONDPRC);
            ParseConditionValue(value, out string vdir, out decimal vol, out string pdir, out decimal tm, out string prvalue);
            BTCVolDirIA.Text = DirectionToText(vdir);
            // Setting Value here fires BTCVolA_ValueChanged, which has no IsReady test, so the
            // value just read is written back through ChangeConditionValue.
            BTCVolIA.Value = vol;

            value = TFlash.GetSettingValue(TFSetCategory.MISC, string.Format("BC_{0}", cond2), ConditionDefaultValue(cond2, "B"), TFSetCategory.MIT_CONDPRC);
            ParseConditionValue(value, out string vdir2, out decimal vol2, out _, out _, out _);
            BTCVolDirIIA.Text = DirectionToText(vdir2);
            BTCVolIIA.Value = vol2;
        }

        void ResetSellCondition_A(string cond1, string cond2)
        {
            string value;
            // This is the sell counterpart of ResetBuyCondition_A; the second id defaults to 1009
            // instead of 1010.
            if (cond1.Equals("0"))
            {
                checkSTCondIA.Checked = false;
                cond1 = "1005";
            }
            else
            {
                checkSTCondIA.Checked = true;
            }
            if (cond2.Equals("0"))
            {
                checkSTCondIIA.Checked = false;
                cond2 = "1009";
            }
            else
            {
                checkSTCondIIA.Checked = true;
            }

            value = TFlash.GetSettingValue(TFSetCategory.MISC, string.Format("SC_{0}", cond1), ConditionDefaultValue(cond1, "S"), TFSetCategory.MIT_CONDPRC);
            ParseConditionValue(value, out string vdir, out decimal vol, out string pdir, out decimal tm, out string prvalue);
            STCVolDirIA.Text = DirectionToText(vdir);
            STCVolIA.Value = vol;

            value = TFlash.GetSettingValue(TFSetCategory.MISC, string.Format("SC_{0}", cond2), ConditionDefaultValue(cond2, "S"), TFSetCategory.MIT_CONDPRC);
            ParseConditionValue(value, out string vdir2, out decimal vol2, out _, out _, out _);
            STCVolDirIIA.Text = DirectionToText(vdir2);
            STCVolIIA.Value = vol2;
        }

        string DirectionToText(string dir)
        {
            // Maps stored compare codes to the symbol shown on the direction buttons. The toggle
            // handlers only produce "1" (≧) and "2" (≦), and an unknown code gives an empty label.
            switch (dir)
            {
                case "1":
                    return "≧";
                case "2":
                    return "≦";
                case "3":
                    return ">";
                case "4":
                    return "<";
                case "5":
                    return "=";
                default:
                    return "";
            }
        }

        void SetCondEnable()
        {
            // The buy and sell panels are disabled while any of the three limit options is ticked.
            // The same test drives the notice drawn by the panel Paint handlers.
            panelBuy.Enabled = panelSell.Enabled = (!HLmtLock.Checked && !HLmtMkt.Checked && !LLmtMkt.Checked);
        }

        private void ResetBuyOldData()
        {
            // Normalizes stored buy settings before the first load. A missing or malformed
            // BCondMulti becomes "1005,1010". In a two-field value each field is kept only when it
            // is "0" or its expected id, so "1009,0" becomes "1005,0". A missing BOPrc is set to
            // "21".
            string value = TFlash.GetSettingValue(TFSetCategory.MISC, "BCondMulti", "", TFSetCategory.MIT_CONDPRC);
            if (string.IsNullOrEmpty(value)) TFlash.SetSettingValue(TFSetCategory.MISC, "BCondMulti", "1005,1010", TFSetCategory.MIT_CONDPRC);
            else
            {
                string[] s = value.Split(',');
                if (s.Count() != 2) TFlash.SetSettingValue(TFSetCategory.MISC, "BCondMulti", "1005,1010", TFSetCategory.MIT_CONDPRC);
                else
                {
                    if (!s[0].Equals("0") && !s[0].Equals("1005")) s[0] = "1005";
                    if (!s[1].Equals("0") && !s[1].Equals("1010")) s[1] = "1010";
                    TFlash.SetSettingValue(TFSetCategory.MISC, "BCondMulti", string.Format("{0},{1}", s[0], s[1]), TFSetCategory.MIT_CONDPRC);
                }
            }
            value = TFlash.GetSettingValue(TFSetCategory.MISC, "BOPrc", "", TFSetCategory.USER);
            if (string.IsNullOrEmpty(value)) TFlash.SetSettingValue(TFSetCategory.MISC, "BOPrc", "21", TFSetCategory.USER);
        }

        private void ResetSellOldData()
        {
            // This is the sell counterpart of ResetBuyOldData, with 1009 as the expected second id
            // and "1005,1009" as the fallback.
            string value = TFlash.GetSettingValue(TFSetCategory.MISC, "SCondMulti", "", TFSetCategory.MIT_CONDPRC);
            if (string.IsNullOrEmpty(value)) TFlash.SetSettingValue(TFSetCategory.MISC, "SCondMulti", "1005,1009", TFSetCategory.MIT_CONDPRC);
            else
            {
                string[] s = value.Split(',');
                if (s.Count() != 2) TFlash.SetSettingValue(TFSetCategory.MISC, "SCondMulti", "1005,1009", TFSetCategory.MIT_CONDPRC);
                else
                {
                    if (!s[0].Equals("0") && !s[0].Equals("1005")) s[0] = "1005";
                    if (!s[1].Equals("0") && !s[1].Equals("1009")) s[1] = "1009";
                    TFlash.SetSettingValue(TFSetCategory.MISC, "SCondMulti", string.Format("{0},{1}", s[0], s[1]), TFSetCategory.MIT_CONDPRC);
                }
            }
            value = TFlash.GetSettingValue(TFSetCategory.MISC, "SOPrc", "", TFSetCategory.USER);
            if (string.IsNullOrEmpty(value)) TFlash.SetSettingValue(TFSetCategory.MISC, "SOPrc", "21", TFSetCategory.USER);
        }

        void SetMiscExtraCond(EEyeOrdReqRec_2_0 req)
        {
            // Adds a 1005 condition when the misc box is ticked. The tick is read from the
            // control, but the direction and volume come from the stored CVolDirA and CVolA
            // settings, with defaults "2" and 1.
            if (checkCondA.Checked)
            {
                decimal vol = TFlash.GetSettingValue(TFSetCategory.MISC, CVolA.Name, 1, TFSetCategory.USER);
                string vdir = TFlash.GetSettingValue(TFSetCategory.MISC, CVolDirA.Name, "2", TFSetCategory.USER);
                EEyeOMonitorCondReqRec new_cond = req.NewEEyeCondReqRec();
                new_cond.condtId = "1005";
                new_cond.compareType1 = vdir;
                new_cond.compareType2 = "0";
                new_cond.numValue1 = vol.ToString("0.0000");
                new_cond.numValue2 = "0.0000";
                new_cond.numValue3 = "0.0000";
                new_cond.basePrice = "0.0000";
            }
        }

        #endregion

        #region IFlashMITSetInterface 成員

        public void MITInitialize(TAxFlashGrid flash)
        {
            // TFlash must be assigned first, because every later step reads it. Old data is
            // normalized before ChangeOperationInterfaceStyle loads the controls from it, and the
            // controls detached in the constructor are attached last.
            TFlash = flash;
            ResetBuyOldData();//重置舊資料
            ResetSellOldData();//重置舊資料
            ChangeOperationInterfaceStyle();
            ChangeMITQtyTex();
            Controls.Add(btnInfo);
            Controls.Add(btnSell);
            Controls.Add(btnBuy);
            Controls.Add(panelSell);
            Controls.Add(panelBuy);
            Controls.Add(FixStop);
            Controls.Add(Notice);
            Controls.Add(panelMisc);
        }

        /// <summary>
        /// 改變介面風格
        /// </summary>
        public void ChangeOperationInterfaceStyle()
        {
            // Separate shows the B price panels, which have one radio per price type. Combine
            // shows the A panels (tick limit or combo), both side panels and both buttons as
            // selected. In Separate, the side panels' visibility is set by ChangeSeparatePage
            // below.
            if (OperationInterface.Equals("Separate"))
            {
                panelBOPrcA.Visible = panelSOPrcA.Visible = false;
                panelBOPrcB.Visible = panelSOPrcB.Visible = true;
            }
            else
            {
                btnBuy.SelectedEx = btnSell.SelectedEx = true;
                panelBuy.Visible = panelBOPrcA.Visible = panelSell.Visible = panelSOPrcA.Visible = true;
                panelBOPrcB.Visible = panelSOPrcB.Visible = false;
            }
            Alignment();
            ChangeSeparatePage();
            // The reload runs after layout and page selection, so each style change starts from
            // the stored values.
            ResetContent();
        }

        /// <summary>
        /// 改變MIT快速鍵
        /// </summary>
        public void ChangeMITQtyTex()
        {
            if (TFlash != null)
            {
                // Each quick-quantity button shows its stored MITQty text, keyed by the button's
                // Name. The default is its designer Tag: 10, 20, 100, 1000, 2000 or 10000.
                TBQty01.Text = TFlash.GetSettingValue(TFSetCategory.MISC, TBQty01.Name, TBQty01.Tag as string, TFSetCategory.MITQty);
                TBQty02.Text = TFlash.GetSettingValue(TFSetCategory.MISC, TBQty02.Name, TBQty02.Tag as string, TFSetCategory.MITQty);
                TBQty03.Text = TFlash.GetSettingValue(TFSetCategory.MISC, TBQty03.Name, TBQty03.Tag as string, TFSetCategory.MITQty);
                TBQty04.Text = TFlash.GetSettingValue(TFSetCategory.MISC, TBQty04.Name, TBQty04.Tag as string, TFSetCategory.MITQty);
                TBQty05.Text = TFlash.GetSettingValue(TFSetCategory.MISC, TBQty05.Name, TBQty05.Tag as string, TFSetCategory.MITQty);
                TBQty06.Text = TFlash.GetSettingValue(TFSetCategory.MISC, TBQty06.Name, TBQty06.Tag as string, TFSetCategory.MITQty);

                TSQty01.Text = TFlash.GetSettingValue(TFSetCategory.MISC, TSQty01.Name, TSQty01.Tag as string, TFSetCategory.MITQty);
                TSQty02.Text = TFlash.GetSettingValue(TFSetCategory.MISC, TSQty02.Name, TSQty02.Tag as string, TFSetCategory.MITQty);
                TSQty03.Text = TFlash.GetSettingValue(TFSetCategory.MISC, TSQty03.Name, TSQty03.Tag as string, TFSetCategory.MITQty);
                TSQty04.Text = TFlash.GetSettingValue(TFSetCategory.MISC, TSQty04.Name, TSQty04.Tag as string, TFSetCategory.MITQty);
                TSQty05.Text = TFlash.GetSettingValue(TFSetCategory.MISC, TSQty05.Name, TSQty05.Tag as string, TFSetCategory.MITQty);
                TSQty06.Text = TFlash.GetSettingValue(TFSetCategory.MISC, TSQty06.Name, TSQty06.Tag as string, TFSetCategory.MITQty);
            }
        }

        /// <summary>
        /// 1.0不實作函數
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public bool NewOrderRec(EEyeOrdReqRec req)
        {
            return false;
        }

        /// <summary>
        /// 建立2.0觸價委託條件
        /// </summary>
        /// <param name="req"></param>
        /// <returns>成功回傳TRUE</returns>
        public bool NewOrderRec(EEyeOrdReqRec_2_0 req)
        {
            #region 檢查阻斷
            // Rejects the request when AxisCode is missing, the request is null or it has no
            // order. Only req.order[0] is used after this.
            if (AxisCode == null || req == null || req.order.Count <= 0) return false;
            EEyeOOrderReqRec ord = req.order[0];
            decimal workDec;
            try
            {
                // The quantity must parse as a decimal; its value is used only for the split flag
                // below.
                workDec = Convert.ToDecimal(ord.qty);
            }
            catch //數量轉換失敗直接取消
            {
                return false;
            }
            int fixStopMode;
            // A result of -1 means the fix-stop check refused the order type and has already shown
            // a message.
            if ((fixStopMode = VerifyFixStop(ord.buySell, ord.orderType)) < 0) return false;
            #endregion

            #region 初始化條件參數
            // Start and end are both set to the same current date-time string.
            req.startDate = req.endDate = TAxUtility.GetADDateTime(DateTime.Now).ToString();
            // Notification follows the stored Notice setting, not the checkbox.
            req.notifyType = (TFlash.GetSettingValue(TFSetCategory.MISC, Notice.Name, false, TFSetCategory.USER)) ? "1" : "0";
            // The special mark is generated with prefix "V", four characters of the DLL name
            // starting at index 2, and "FS3" when fix-stop applies or "FEE" otherwise. The name
            // must be at least six characters long, or Substring throws.
            ord.specialMark = AxisCode.GenSeqNo("V", GetNameDLL(0).Substring(2, 4), (fixStopMode == 1) ? "FS3" : "FEE");
            // More than 499 units sets the split flag: 500 gives "Y" and 499 gives "N".
            ord.splitFlag = (workDec > 499) ? "Y" : "N";
            decimal orderPrc = 0, matchPrc = 0, hLimtPrc = 0, lLimtPrc = 0;
            // req.misc carries the order, match, upper-limit and lower-limit prices in that order.
            // With fewer than four fields, all four stay 0.
            string[] workArray = req.misc.Split(',');
            if (workArray != null && workArray.Count() >= 4)
            {
                orderPrc = StringToDecimal(workArray[0]);
                matchPrc = StringToDecimal(workArray[1]);
                hLimtPrc = StringToDecimal(workArray[2]);
                lLimtPrc = StringToDecimal(workArray[3]);
            }
            // This exact order price is treated as a marker: the flag becomes "21", the code the
            // price combos list as 市價, and the price becomes 0.
            if (orderPrc == 98999999)
            {
                ord.priceFlag = "21";
                orderPrc = 0;
            }
            else
            {
                ord.priceFlag = "0";
            }
            ord.price = orderPrc.ToString("0.0000");
            #endregion

            #region 組立條件
            if (TFlash != null && AxisCode != null)
            {
                //預設觸發條件
                ord.smartFlag = "0";
                // The volume threshold for the three limit options comes from the stored BAVol
                // value, default 1, and is sent with compare type "2".
                int BAVolValue = TFlash.GetSettingValue(TFSetCategory.MISC, BAVol.Name, 1, TFSetCategory.USER);
                // At most one of these three branches runs, chosen by side and stored option. Each
                // adds one volume condition plus the optional extra condition. Each keeps the
                // price set above and skips tick pricing and the 1039 price condition.
                if (ord.buySell.Equals("B") && TFlash.GetSettingValue(TFSetCategory.MISC, "HLmtLock", false, TFSetCategory.USER)) //買單 - 漲停鎖死
                {
                    //委買量 變動 
                    EEyeOMonitorCondReqRec newCond = req.NewEEyeCondReqRec();
                    newCond.condtId = "1016";
                    newCond.compareType1 = "2";
                    newCond.compareType2 = "0";
                    newCond.numValue1 = BAVolValue.ToString("0.0000");
                    newCond.numValue2 = "0.0000";
                    newCond.numValue3 = "0.0000";
                    newCond.basePrice = "0.0000";
                    SetMiscExtraCond(req);
                }
                else if (ord.buySell.Equals("S") && TFlash.GetSettingValue(TFSetCategory.MISC, HLmtMkt.Name, false, TFSetCategory.USER)) //賣單 - 漲停打開
                {
                    //委賣量 變動 
                    EEyeOMonitorCondReqRec newCond = req.NewEEyeCondReqRec();
                    newCond.condtId = "1017";
                    newCond.compareType1 = "2";
                    newCond.compareType2 = "0";
                    newCond.numValue1 = BAVolValue.ToString("0.0000");
                    newCond.numValue2 = "0.0000";
                    newCond.numValue3 = "0.0000";
                    newCond.basePrice = "0.0000";
                    SetMiscExtraCond(req);
                }
                else if (ord.buySell.Equals("B") && TFlash.GetSettingValue(TFSetCategory.MISC, LLmtMkt.Name, false, TFSetCategory.USER)) //買單 - 跌停打開
                {
                    //委買量 變動 
                    EEyeOMonitorCondReqRec newCond = req.NewEEyeCondReqRec();
                    newCond.condtId = "1030";
                    newCond.compareType1 = "2";
                    newCond.compareType2 = "0";
                    newCond.numValue1 = BAVolValue.ToString("0.0000");
                    newCond.numValue2 = "0.0000";
                    newCond.numValue3 = "0.0000";
                    newCond.basePrice = "0.0000";
                    SetMiscExtraCond(req);
                }
                else
                {
                    // Reaching here with a limit option on means the option does not fit this
                    // side, for example HLmtLock with a sell or HLmtMkt with a buy, so the request
                    // is refused.
                    if (TFlash.GetSettingValue(TFSetCategory.MISC, "HLmtLock", false, TFSetCategory.USER) ||
                        TFlash.GetSettingValue(TFSetCategory.MISC, HLmtMkt.Name, false, TFSetCategory.USER) ||
                        TFlash.GetSettingValue(TFSetCategory.MISC, LLmtMkt.Name, false, TFSetCategory.USER))
                    {
                        return false;
                    }
                    // A buy priced under the match price, or a sell priced above it, is refused.
                    // For example, a buy at 100 with match 101 returns false.
                    if ((ord.buySell.Equals("B") && orderPrc < matchPrc) || (ord.buySell.Equals("S") && orderPrc > matchPrc))
                    {
                        return false;
                    }
                    //重設委託價格
                    if (ord.buySell.Equals("B")) ord.priceFlag = TFlash.GetSettingValue(TFSetCategory.MISC, "BOPrc", "0", TFSetCategory.USER);
                    else ord.priceFlag = TFlash.GetSettingValue(TFSetCategory.MISC, "SOPrc", "0", TFSetCategory.USER);
                    // The stored price choice replaces the flag set earlier. MakeOrderPrice then
                    // returns a tick-adjusted, limit-clamped price only for flag "0", and "0.0000"
                    // for the other codes.
                    ord.price = MakeOrderPrice(ord.orderMarketId, ord.orderSymbol, ord.buySell, ord.priceFlag, orderPrc, hLimtPrc, lLimtPrc);

                    // Reads the stored CondMulti pair for the side, such as "1005,1010"; "0,0"
                    // adds no touch condition. The first id is added as stored, and the second
                    // only when it is not "0".
                    string cdMulti = TFlash.GetSettingValue(TFSetCategory.MISC, string.Format("{0}CondMulti", ord.buySell), "0,0", TFSetCategory.MIT_CONDPRC);
                    if (!cdMulti.Equals("0,0"))
                    {
                        string[] cdArr = cdMulti.Split(',');
                        if (cdArr != null && cdArr.Count() >= 2)
                        {
                            MakeCondition_2_0(req, cdArr[0]); //1005現價
                            if (!cdArr[1].Equals("0")) MakeCondition_2_0(req, cdArr[1]);
                        }
                    }

                    //委託價格
                    EEyeOMonitorCondReqRec newCond = req.NewEEyeCondReqRec();
                    // Closing price condition: compare type "5" with the raw order price as its
                    // value, and second compare type "1" for buys and "2" for sells. VerifyRptRec
                    // reads the trigger price back from a 1039 entry.
                    newCond.condtId = "1039";
                    newCond.compareType1 = "5";
                    newCond.compareType2 = (ord.buySell.Equals("B")) ? "1" : "2";
                    newCond.numValue1 = orderPrc.ToString("0.0000");
                    newCond.numValue2 = "0.0000";
                    newCond.numValue3 = "0.0000";
                    newCond.basePrice = "0.0000";
                }
            }
            #endregion

            // The log is written after all branches, so it records the final flag and price.
            TraceLog(string.Format("觸價[2.0][新單] 帳號[{0}] 監控[{1}][{2}][{3}~{4}] 下單[{5}][{6}][{7}][{8}]價[{9}][{10}]量[{11}][{12}] 序號[{13}] priceFlag[{14}] triggerOrderType[{15}]",
                                    ord.account, req.marketId, req.symbol, req.startDate, req.endDate,
                                    ord.orderMarketId, ord.orderSymbol, ord.buySell, ord.orderType, ord.priceFlag, ord.price,
                                    ord.qty, ord.splitFlag, ord.specialMark, ord.priceFlag, ord.triggerOrderType), "");

            return true;
        }

        ///
        /// 驗證國內成功回報內容是否有觸價
        /// 若是則提供觸價價格
        /// 
        public bool VerifyRptRec(EagleRptRec rec, out string tprc)
        {
            // Scans the report's ';'-separated conditions in order and returns on the first match;
            // entries with fewer than four comma fields are skipped. For
            // "1005,1,2,0;1039,5,1,100.5" the first entry matches nothing and the second sets tprc
            // to "100.5". For 1016, 1017 and 1030 the price comes from the order: "市價" when ODFG
            // is "21", else ODPC. A 1001 entry counts only when SPALMK contains "FS2".
            tprc = string.Empty;
            if (rec != null && !string.IsNullOrEmpty(rec.COND))
            {
                string[] WorkArray = rec.COND.Split(';');
                if (WorkArray != null)
                {
                    for (int i = 0; i < WorkArray.Count(); i++)
                    {
                        string[] cond = WorkArray[i].Split(',');
                        if (cond != null && cond.Count() >= 4)
                        {
                            if (cond[0].Equals("1039"))
                            {
                                tprc = cond[3];
                                return true;
                            }
                            else if (cond[0].Equals("1017") || cond[0].Equals("1016") || cond[0].Equals("1030"))
                            {
                                if (rec.ODFG.Equals("21"))
                                {
                                    tprc = "市價";
                                }
                                else tprc = rec.ODPC;
                                return true;
                            }
                            else if (cond[0].Equals("1001") && rec.SPALMK.Contains("FS2"))
                            {
                                tprc = cond[3];
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }
        #endregion

        #region 事件

        private void MITSet_Resize(object sender, EventArgs e)
        {
            // Every resize reruns the layout for the current style.
            Alignment();
        }

        private void panelBuy_Paint(object sender, PaintEventArgs e)
        {
            // Draws the side's border and, while a limit option is on, the notice just below the
            // condition panel.
            ControlPaint.DrawBorder(e.Graphics, panelBuy.DisplayRectangle, Color.FromArgb(255, 111, 136), ButtonBorderStyle.Solid);
            if (HLmtLock.Checked || HLmtMkt.Checked || LLmtMkt.Checked)
            {
                e.Graphics.DrawString("★功能關閉", Textfont, TextBrush, new PointF(0, panelBTCondA.Bottom));
            }
        }

        private void panelSell_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, panelSell.DisplayRectangle, Color.FromArgb(78, 184, 248), ButtonBorderStyle.Solid);
            if (HLmtLock.Checked || HLmtMkt.Checked || LLmtMkt.Checked)
            {
                e.Graphics.DrawString("★功能關閉", Textfont, TextBrush, new PointF(0, panelSTCondA.Bottom));
            }
        }

        private void panelBOPrcA_Paint(object sender, PaintEventArgs e)
        {
            // Shared by the buy sub-panels to draw a top rule; the pen is created and disposed on
            // each paint.
            if (sender is Panel panel)
            {
                Pen pen = new Pen(Color.FromArgb(255, 111, 136));
                e.Graphics.DrawLine(pen, panel.DisplayRectangle.X, panel.DisplayRectangle.Y, panel.DisplayRectangle.Right, panel.DisplayRectangle.Y);
                pen.Dispose();
            }
        }

        private void panelSOPrcA_Paint(object sender, PaintEventArgs e)
        {
            // Shared by the sell sub-panels, with the sell rule colour.
            if (sender is Panel panel)
            {
                Pen pen = new Pen(Color.FromArgb(49, 172, 247));
                e.Graphics.DrawLine(pen, panel.DisplayRectangle.X, panel.DisplayRectangle.Y, panel.DisplayRectangle.Right, panel.DisplayRectangle.Y);
                pen.Dispose();
            }
        }

        private void btnBuySell_Click(object sender, EventArgs e)
        {
            // The buy and sell buttons carry "B" and "S" in Tag. The page switch takes effect only
            // in Separate style.
            if (sender is TAxButton btn)
            {
                ChangeSeparatePage(btn.Tag as string);
            }
        }

        private void MiscCondition_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is CheckBox chk)
            {
                // Keeps at most one of HLmtLock, HLmtMkt and LLmtMkt ticked. Unticking another box
                // here raises this handler again for that box, which updates the grid flag and
                // saves its false state before the outer call continues.
                if (chk.Checked)
                {   //只允許一個為TRUE
                    if (HLmtLock != chk && HLmtLock.Checked) HLmtLock.Checked = false;
                    if (HLmtMkt != chk && HLmtMkt.Checked) HLmtMkt.Checked = false;
                    if (LLmtMkt != chk && LLmtMkt.Checked) LLmtMkt.Checked = false;
                }
                // The grid's MODIFY_PRC_QTY advance function is on while any of the three boxes is
                // ticked and off otherwise. This also runs while IsReady is false, so loading
                // settings sets the flag too.
                if (HLmtLock.Checked || HLmtMkt.Checked || LLmtMkt.Checked)
                    TFlash.AdvanceFunction |= AdvanceFunc.MODIFY_PRC_QTY;
                else TFlash.AdvanceFunction &= ~AdvanceFunc.MODIFY_PRC_QTY;

                SetCondEnable();
                if (IsReady && TFlash != null)
                {
                    // Saved as "True" or "False" under the checkbox Name, the key
                    // ResetCommonContent reads.
                    TFlash.SetSettingValue(TFSetCategory.MISC, chk.Name, chk.Checked.ToString(), TFSetCategory.USER);
                }
            }
        }

        private void NumericUpDown_TextChanged(object sender, EventArgs e)
        {
            if (sender is NumericUpDown numup)
            {
                // An emptied box is refilled, out-of-range text is clamped, and the selection is
                // moved so the next keystroke either replaces the text or appends to it.
                if (string.IsNullOrEmpty(numup.Text))
                {
                    // The refill value is the Tag up to any '@', or Minimum when there is no Tag.
                    // Clearing BAVol, whose Tag is "1", gives 1 with the text selected.
                    string tag = numup.Tag as string;
                    if (!string.IsNullOrEmpty(tag))
                    {
                        int i = tag.IndexOf('@');
                        if (i >= 0) tag = tag.Substring(0, i);
                    }
                    else tag = numup.Minimum.ToString();

                    decimal tmp = StringToDecimal(tag, 0);
                    // When Value already equals the refill, assigning it raises no change and
                    // would leave the box empty, so the text is set directly.
                    if (numup.Value == tmp)
                    {
                        numup.Text = tmp.ToString();
                    }
                    else numup.Value = tmp;
                    numup.Select(0, numup.Text.Length);
                }
                else if (numup.DecimalPlaces > 0)
                {
                    // With decimals, "0" and "0." are left alone so a fraction can still be typed.
                    // The up-downs in this form keep the default of no decimals and take the last
                    // branch.
                    if (!numup.Text.Equals("0") && !numup.Text.Equals("0."))
                    {
                        decimal n = StringToDecimal(numup.Text);
                        if (n > numup.Maximum)
                        {
                            if (numup.Value == numup.Maximum)
                            {
                                numup.Text = numup.Maximum.ToString();
                            }
                            else numup.Value = numup.Maximum;
                            numup.Select(0, numup.Text.Length);
                        }
                        else if (n < numup.Minimum)
                        {
                            if (numup.Value == numup.Minimum)
                            {
                                numup.Text = numup.Minimum.ToString();
                            }
                            else numup.Value = numup.Minimum;
                            // For a typed value under 1, the caret is left on the last character
                            // so the fraction can be continued.
                            if (n < 1) numup.Select(numup.Text.Length - 1, numup.Text.Length);
                            else numup.Select(0, numup.Text.Length);
                        }
                        else numup.Select(numup.Text.Length, 0);
                    }
                }
                else
                {
                    // Text that does not parse counts as 0, so "-" in CVolA (Minimum 1) becomes 1.
                    // Typing 123456 into a box whose Maximum is 99999 gives 99999 with the text
                    // selected. A value in range moves the caret to the end.
                    decimal n = StringToDecimal(numup.Text);
                    if (n > numup.Maximum)
                    {
                        if (numup.Value == numup.Maximum)
                        {
                            numup.Text = numup.Maximum.ToString();
                        }
                        else numup.Value = numup.Maximum;
                        numup.Select(0, numup.Text.Length);
                    }
                    else if (n < numup.Minimum)
                    {
                        if (numup.Value == numup.Minimum)
                        {
                            numup.Text = numup.Minimum.ToString();
                        }
                        else numup.Value = numup.Minimum;
                        numup.Select(0, numup.Text.Length);
                    }
                    else numup.Select(numup.Text.Length, 0);
                }
            }
        }

        private void BAVol_ValueChanged(object sender, EventArgs e)
        {
            // Saved only after loading; NewOrderRec reads this stored value as the volume
            // threshold.
            if (IsReady && TFlash != null)
            {
                TFlash.SetSettingValue(TFSetCategory.MISC, BAVol.Name, BAVol.Value.ToString(), TFSetCategory.USER);
            }
        }

        private void checkCondA_CheckedChanged(object sender, EventArgs e)
        {
            if (IsReady && TFlash != null)
            {
                TFlash.SetSettingValue(TFSetCategory.MISC, checkCondA.Name, checkCondA.Checked.ToString(), TFSetCategory.USER);
            }
        }

        private void CVolDirA_Click(object sender, EventArgs e)
        {
            // Flips between ≦ and ≧ and stores "2" or "1". Before initialization it does nothing,
            // not even the label change.
            if (IsReady && TFlash != null)
            {
                CVolDirA.Text = CVolDirA.Text.Equals("≦") ? "≧" : "≦";
                TFlash.SetSettingValue(TFSetCategory.MISC, CVolDirA.Name, CVolDirA.Text.Equals("≦") ? "2" : "1", TFSetCategory.USER);
            }
        }

        private void CVolA_ValueChanged(object sender, EventArgs e)
        {
            if (IsReady && TFlash != null)
            {
                TFlash.SetSettingValue(TFSetCategory.MISC, CVolA.Name, CVolA.Value.ToString(), TFSetCategory.USER);
            }
        }

        private void radioBOPrcA_CheckedChanged(object sender, EventArgs e)
        {
            // Limit-with-ticks enables the tick box, disables the combo and stores the radio Tag
            // "0" as BOPrc.
            if (radioBOPrcA.Checked)
            {
                udBOPrcTickA.Enabled = true;
                comboBOFPrcA.Enabled = false;

                if (IsReady && TFlash != null)
                {
                    TFlash.SetSettingValue(TFSetCategory.MISC, "BOPrc", radioBOPrcA.Tag as string, TFSetCategory.USER);
                }
            }
        }

        private void udBOPrcTickA_ValueChanged(object sender, EventArgs e)
        {
            if (sender is NumericUpDown num)
            {
                if (IsReady && TFlash != null)
                {
                    TFlash.SetSettingValue(TFSetCategory.MISC, "BOPTick", num.Value.ToString(), TFSetCategory.USER);
                }
            }
        }

        private void radioBOFPrcA_CheckedChanged(object sender, EventArgs e)
        {
            // The fixed-price option stores the selected combo code, or "21" when nothing is
            // selected.
            if (radioBOFPrcA.Checked)
            {
                udBOPrcTickA.Enabled = false;
                comboBOFPrcA.Enabled = true;

                if (IsReady && TFlash != null)
                {
                    TFlash.SetSettingValue(TFSetCategory.MISC, "BOPrc", (comboBOFPrcA.SelectedItem as TAxComboItem)?.code ?? "21", TFSetCategory.USER);
                }
            }
        }

        private void comboBOFPrcA_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While the fixed-price radio is selected, a new combo choice is stored the same way,
            // with "21" when no item is selected.
            if (IsReady && TFlash != null)
            {
                TFlash.SetSettingValue(TFSetCategory.MISC, "BOPrc", (comboBOFPrcA.SelectedItem as TAxComboItem)?.code ?? "21", TFSetCategory.USER);
            }
        }

        private void TBQty_Click(object sender, EventArgs e)
        {
            // Copies a quick quantity into the first buy volume. Text that does not parse falls
            // back to the Tag, so text "x" with Tag "20" gives 20. Setting Value then saves it
            // through BTCVolA_ValueChanged.
            if (sender is TAxButton btn)
            {
                BTCVolIA.Value = StringToDecimal(btn.Text, StringToDecimal(btn.Tag as string));
            }
        }

        private void checkBTCondA_CheckedChanged(object sender, EventArgs e)
        {
            // The second condition is usable only while the first is ticked. Unticking the first
            // also unticks the second, whose own handler saves BCondMulti before this one saves it
            // again.
            BTCVolDirIA.Enabled = checkBTCondIA.Checked;
            BTCVolIA.Enabled = checkBTCondIA.Checked;
            checkBTCondIIA.Enabled = checkBTCondIA.Checked;
            BTCVolDirIIA.Enabled = (checkBTCondIA.Checked && checkBTCondIIA.Checked);
            BTCVolIIA.Enabled = (checkBTCondIA.Checked && checkBTCondIIA.Checked);
            if (!checkBTCondIA.Checked) checkBTCondIIA.Checked = false;
            if (IsReady && TFlash != null)
            {
                TFlash.SetSettingValue(TFSetCategory.MISC, "BCondMulti", MakeMultiCondString_A("1005", "1010", checkBTCondIA, checkBTCondIIA), TFSetCategory.MIT_CONDPRC);
            }
        }

        private void BTCVolDirA_Click(object sender, EventArgs e)
        {
            // Toggles the first buy direction label and writes "2" for ≦ or "1" for ≧ into field 0
            // of BC_1005, with no IsReady check.
            BTCVolDirIA.Text = BTCVolDirIA.Text.Equals("≦") ? "≧" : "≦";
            ChangeConditionValue("B", "1005", BTCVolDirIA.Text.Equals("≦") ? "2" : "1", 0);
        }

        private void BTCVolA_ValueChanged(object sender, EventArgs e)
        {
            // Writes the volume into field 1 of BC_1005.
            ChangeConditionValue("B", "1005", BTCVolIA.Value.ToString(), 1);
        }

        private void checkBTCondIIA_CheckedChanged(object sender, EventArgs e)
        {
            // The second buy condition's direction and volume follow its own tick, and the pair is
            // saved again.
            BTCVolDirIIA.Enabled = checkBTCondIIA.Checked;
            BTCVolIIA.Enabled = checkBTCondIIA.Checked;
            if (IsReady && TFlash != null)
            {
                TFlash.SetSettingValue(TFSetCategory.MISC, "BCondMulti", MakeMultiCondString_A("1005", "1010", checkBTCondIA, checkBTCondIIA), TFSetCategory.MIT_CONDPRC);
            }
        }

        private void BTCVolDirIIA_Click(object sender, EventArgs e)
        {
            // Same toggle as the first condition, applied to field 0 of BC_1010.
            BTCVolDirIIA.Text = BTCVolDirIIA.Text.Equals("≦") ? "≧" : "≦";
            ChangeConditionValue("B", "1010", BTCVolDirIIA.Text.Equals("≦") ? "2" : "1", 0);
        }

        private void BTCVolIIA_ValueChanged(object sender, EventArgs e)
        {
            // Writes the volume into field 1 of BC_1010.
            ChangeConditionValue("B", "1010", BTCVolIIA.Value.ToString(), 1);
        }

        private void radioBuyOPrcB_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by the four B-panel buy radios, and only the newly checked one acts. The tick
            // box is enabled only for the limit radio, and the radio's Tag ("0", "21", "9" or "1")
            // becomes BOPrc.
            if (sender is RadioButton b)
            {
                if (b.Checked)
                {
                    udBOPrcTickB.Enabled = (b == radioBOPrcB);
                    if (IsReady && TFlash != null)
                    {
                        TFlash.SetSettingValue(TFSetCategory.MISC, "BOPrc", b.Tag as string, TFSetCategory.USER);
                    }
                }
            }
        }

        private void udBOPrcTickB_ValueChanged(object sender, EventArgs e)
        {
            // Shares the BOPTick key with the A panel's tick box, so both styles use one offset.
            if (sender is NumericUpDown num)
            {
                if (IsReady && TFlash != null)
                {
                    TFlash.SetSettingValue(TFSetCategory.MISC, "BOPTick", num.Value.ToString(), TFSetCategory.USER);
                }
            }
        }

        private void TSQty_Click(object sender, EventArgs e)
        {
            // This is the sell counterpart of TBQty_Click and feeds STCVolIA.
            if (sender is TAxButton btn)
            {
                STCVolIA.Value = StringToDecimal(btn.Text, StringToDecimal(btn.Tag as string));
            }
        }

        private void checkSTCondIA_CheckedChanged(object sender, EventArgs e)
        {
            // This is the sell counterpart of checkBTCondA_CheckedChanged; it saves SCondMulti
            // with the 1005/1009 pair.
            STCVolDirIA.Enabled = checkSTCondIA.Checked;
            STCVolIA.Enabled = checkSTCondIA.Checked;
            checkSTCondIIA.Enabled = checkSTCondIA.Checked;
            STCVolDirIIA.Enabled = (checkSTCondIA.Checked && checkSTCondIIA.Checked);
            STCVolIIA.Enabled = (checkSTCondIA.Checked && checkSTCondIIA.Checked);
            if (!checkSTCondIA.Checked) checkSTCondIIA.Checked = false;
            if (IsReady && TFlash != null)
            {
                TFlash.SetSettingValue(TFSetCategory.MISC, "SCondMulti", MakeMultiCondString_A("1005", "1009", checkSTCondIA, checkSTCondIIA), TFSetCategory.MIT_CONDPRC);
            }
        }

        private void checkSTCondIIA_CheckedChanged(object sender, EventArgs e)
        {
            STCVolDirIIA.Enabled = checkSTCondIIA.Checked;
            STCVolIIA.Enabled = checkSTCondIIA.Checked;
            if (IsReady && TFlash != null)
            {
                TFlash.SetSettingValue(TFSetCategory.MISC, "SCondMulti", MakeMultiCondString_A("1005", "1009", checkSTCondIA, checkSTCondIIA), TFSetCategory.MIT_CONDPRC);
            }
        }

        private void radioSOPrcA_CheckedChanged(object sender, EventArgs e)
        {
            // Limit-with-ticks for sell: it enables the tick box and stores "0" as SOPrc.
            if (radioSOPrcA.Checked)
            {
                udSOPrcTickA.Enabled = true;
                comboSOFPrcA.Enabled = false;

                if (IsReady && TFlash != null)
                {
                    TFlash.SetSettingValue(TFSetCategory.MISC, "SOPrc", radioSOPrcA.Tag as string, TFSetCategory.USER);
                }
            }
        }

        private void radioSOFPrcA_CheckedChanged(object sender, EventArgs e)
        {
            // The fixed-price option for sell stores the selected combo code, or "21" when nothing
            // is selected.
            if (radioSOFPrcA.Checked)
            {
                udSOPrcTickA.Enabled = false;
                comboSOFPrcA.Enabled = true;

                if (IsReady && TFlash != null)
                {
                    TFlash.SetSettingValue(TFSetCategory.MISC, "SOPrc", (comboSOFPrcA.SelectedItem as TAxComboItem)?.code ?? "21", TFSetCategory.USER);
                }
            }
        }

        private void comboSOFPrcA_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsReady && TFlash != null)
            {
                TFlash.SetSettingValue(TFSetCategory.MISC, "SOPrc", (comboSOFPrcA.SelectedItem as TAxComboItem)?.code ?? "21", TFSetCategory.USER);
            }
        }

        private void udSOPrcTickA_ValueChanged(object sender, EventArgs e)
        {
            // Shares the SOPTick key with the B panel's tick box.
            if (sender is NumericUpDown num)
            {
                if (IsReady && TFlash != null)
                {
                    TFlash.SetSettingValue(TFSetCategory.MISC, "SOPTick", num.Value.ToString(), TFSetCategory.USER);
                }
            }
        }

        private void STCVolDirIA_Click(object sender, EventArgs e)
        {
            // Writes "2" for ≦ or "1" for ≧ into field 0 of SC_1005.
            STCVolDirIA.Text = STCVolDirIA.Text.Equals("≦") ? "≧" : "≦";
            ChangeConditionValue("S", "1005", STCVolDirIA.Text.Equals("≦") ? "2" : "1", 0);
        }

        private void STCVolIA_ValueChanged(object sender, EventArgs e)
        {
            // Writes the volume into field 1 of SC_1005.
            ChangeConditionValue("S", "1005", STCVolIA.Value.ToString(), 1);
        }

        private void STCVolDirIIA_Click(object sender, EventArgs e)
        {
            // Writes the direction into field 0 of SC_1009.
            STCVolDirIIA.Text = STCVolDirIIA.Text.Equals("≦") ? "≧" : "≦";
            ChangeConditionValue("S", "1009", STCVolDirIIA.Text.Equals("≦") ? "2" : "1", 0);
        }

        private void STCVolIIA_ValueChanged(object sender, EventArgs e)
        {
            // Writes the volume into field 1 of SC_1009.
            ChangeConditionValue("S", "1009", STCVolIIA.Value.ToString(), 1);
        }

        private void radioSellOPrcS_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by the four B-panel sell radios. Only the checked one stores its Tag as SOPrc
            // and decides whether the tick box is enabled.
            if (sender is RadioButton b)
            {
                if (b.Checked)
                {
                    udSOPrcTickB.Enabled = (b == radioSOPrcB);
                    if (IsReady && TFlash != null)
                    {
                        TFlash.SetSettingValue(TFSetCategory.MISC, "SOPrc", b.Tag as string, TFSetCategory.USER);
                    }
                }
            }
        }

        private void udSOPrcTickS_ValueChanged(object sender, EventArgs e)
        {
            if (sender is NumericUpDown num)
            {
                if (IsReady && TFlash != null)
                {
                    TFlash.SetSettingValue(TFSetCategory.MISC, "SOPTick", num.Value.ToString(), TFSetCategory.USER);
                }
            }
        }

        private void Notice_CheckedChanged(object sender, EventArgs e)
        {
            // Also wired to FixStop, so each box saves under its own Name. Those are the keys
            // ResetCommonContent reads, and the Notice key feeds NewOrderRec's notify flag.
            if (IsReady && TFlash != null)
            {
                if (sender is CheckBox chk)
                {
                    TFlash.SetSettingValue(TFSetCategory.MISC, chk.Name, chk.Checked.ToString(), TFSetCategory.USER);
                }
            }
        }

        private void btnInfo_Click(object sender, EventArgs e)
        {
            // Shows the help dialog modally, owned by the main window.
            Info dlg = new Info();
            if (dlg.ShowDialog(GetMainScreen().AxisMainWindow) == DialogResult.OK)
            {
                dlg.Dispose();
            }
        }
        #endregion
    }
}
