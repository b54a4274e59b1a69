/*
 * Builds market-if-touched order requests for a trading form and keeps its buy and sell condition
 * controls in step with stored settings. NewOrderRec checks the symbol, trigger price, quantity
 * and fix-stop state, fills the monitoring and order fields, then adds one condition record itself
 * or hands off to MakeCondition_2_0. MakeCondition_2_0 reads the per-side "BCond"/"SCond" settings
 * and their parameter strings, which the condition checkbox and combo handlers write, and adds one
 * or two condition records. VerifyRptRec accepts a report only when one of its conditions carries
 * a recognised condition id. TFlash is assigned in MITInitialize, and NewOrderRec reads settings
 * through it before its own null check, so MITInitialize must run first.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using TorneNex;
using QuaraNo;
using RalvoTia;

namespace Smart
{
    public partial class MITSet : TAxForm, IFlashMITSetInterface
    {
        /// <summary>
        /// Adds the side's price condition records to req. Each record comes from
        /// req.NewEEyeCondReqRec and is only filled in here. The setting key is the side code plus
        /// "Cond", so buySell "B" reads "BCond", the same key the buy checkbox and combo handlers
        /// write. Every numeric field is formatted as "0.0000", so an oprc of 17250 becomes
        /// "17250.0000".
        /// </summary>
        private void MakeCondition_2_0(EEyeOrdReqRec_2_0 req, decimal oprc, decimal current)
        {
            string nam = string.Format("{0}Cond", req.order[0].buySell);
            string cond = this.TFlash.GetSettingValue(TFSetCategory.媒體, nam, "0", TFSetCategory.執行視窗);

            // "0" is the value the checkbox handlers store when the extra condition is unticked,
            // and it is also the default. In that case a single "1001" record compares oprc
            // against the direction that MakeConditionPriceDirection derives from the side, oprc
            // and the current price.
            if (cond.Equals("0"))
            {
                var rec = req.NewEEyeCondReqRec();

                rec.condtId = "1001";
                rec.compareType1 = MakeConditionPriceDirection(req.order[0].buySell, oprc, current);
                rec.compareType2 = "0";
                rec.numValue1 = oprc.ToString("0.0000");
                rec.numValue2 = "0.0000";
                rec.numValue3 = "0.0000";
                rec.basePrice = "0.0000";
                return;
            }

            string val;
            // The parameter string is stored under the side and condition id, so buy with cond
            // "1026" reads "BC_1026". When nothing is stored, the string comes from
            // ConditionDefaultValue, and ParseConditionValue then splits it into the compare type,
            // price gap, operator, time gap and extra compare id.
            nam = string.Format("{0}C_{1}", req.order[0].buySell, cond);
            val = this.TFlash.GetSettingValue(TFSetCategory.媒體, nam, ConditionDefaultValue(cond, req.order[0].buySell), TFSetCategory.執行視窗);

            string compareType, operatorType, extraComparePType;
            decimal prcGap;
            decimal timeGap;
            ParseConditionValue(val, out compareType, out prcGap, out operatorType, out timeGap, out extraComparePType);

            // A,B=4個合併為2個時(報價狀態)、B,C=2個合併為1個時(歷史成交)
            if (cond.Equals("1026"))
            {
                // Operator "0" means the price direction is computed from oprc and current instead
                // of being taken from the settings. An extra compare id of "1003" turns the id
                // into "1032" and swaps the two compare slots, so the direction goes first. Any
                // other id keeps "1026" with the configured compare type first. In both cases a
                // single merged record is written and the method returns.
                if (operatorType.Equals("0"))
                {
                    var rec = req.NewEEyeCondReqRec();

                    rec.condtId = extraComparePType.Equals("1003") ? "1032" : "1026";
                    rec.compareType1 = extraComparePType.Equals("1003") ?
                        MakeConditionPriceDirection(req.order[0].buySell, oprc, current) : compareType;
                    rec.compareType2 = extraComparePType.Equals("1003") ?
                        compareType : MakeConditionPriceDirection(req.order[0].buySell, oprc, current);
                    rec.numValue1 = oprc.ToString("0.0000");
                    rec.numValue2 = prcGap.ToString("0.0000");
                    rec.numValue3 = "0.0000";
                    rec.basePrice = "0.0000";
                }
                else
                {
                    // A non-zero operator takes the place of the computed direction and goes into
                    // whichever compare slot the direction would have used. The "1003" swap to
                    // "1032" works as in the branch above.
                    var rec = req.NewEEyeCondReqRec();

                    rec.condtId = extraComparePType.Equals("1003") ? "1032" : "1026";
                    rec.compareType1 = extraComparePType.Equals("1003") ?
                        operatorType : compareType;
                    rec.compareType2 = extraComparePType.Equals("1003") ?
                        compareType : operatorType;
                    rec.numValue1 = oprc.ToString("0.0000");
                    rec.numValue2 = prcGap.ToString("0.0000");
                    rec.numValue3 = "0.0000";
                    rec.basePrice = "0.0000";
                }
                return;
            }

            // Mirrors the "1026" handling. Here the extra compare id "1004" turns the condition
            // into "1033" and puts the direction or operator in the first slot. Otherwise "1027"
            // keeps the configured compare type first. Only one record is written.
            if (cond.Equals("1027"))
            {
                if (operatorType.Equals("0"))
                {
                    var rec = req.NewEEyeCondReqRec();

                    rec.condtId = extraComparePType.Equals("1004") ? "1033" : "1027";
                    rec.compareType1 = extraComparePType.Equals("1004") ?
                        MakeConditionPriceDirection(req.order[0].buySell, oprc, current) : compareType;
                    rec.compareType2 = extraComparePType.Equals("1004") ?
                        compareType : MakeConditionPriceDirection(req.order[0].buySell, oprc, current);
                    rec.numValue1 = oprc.ToString("0.0000");
                    rec.numValue2 = prcGap.ToString("0.0000");
                    rec.numValue3 = "0.0000";
                    rec.basePrice = "0.0000";
                }
                else
                {
                    var rec = req.NewEEyeCondReqRec();

                    rec.condtId = extraComparePType.Equals("1004") ? "1033" : "1027";
                    rec.compareType1 = extraComparePType.Equals("1004") ?
                        operatorType : compareType;
                    rec.compareType2 = extraComparePType.Equals("1004") ?
                        compareType : operatorType;
                    rec.numValue1 = oprc.ToString("0.0000");
                    rec.numValue2 = prcGap.ToString("0.0000");
                    rec.numValue3 = "0.0000";
                    rec.basePrice = "0.0000";
                }
                return;
            }

            // For every other cond id, two records are written. The first uses the parsed extra
            // compare id as its condition id and tests oprc against either the computed direction
            // (operator "0") or the configured operator. The second record, built below, carries
            // cond's own parameters.
            if (operatorType.Equals("0"))
            {
                var rec = req.NewEEyeCondReqRec();

                rec.condtId = extraComparePType;
                rec.compareType1 = MakeConditionPriceDirection(req.order[0].buySell, oprc, current);
                rec.compareType2 = "0";
                rec.numValue1 = oprc.ToString("0.0000");
                rec.numValue2 = "0.0000";
                rec.numValue3 = "0.0000";
                rec.basePrice = "0.0000";
            }
            else
            {
                var rec = req.NewEEyeCondReqRec();

                rec.condtId = extraComparePType;
                rec.compareType1 = operatorType;
                rec.compareType2 = "0";
                rec.numValue1 = oprc.ToString("0.0000");
                rec.numValue2 = "0.0000";
                rec.numValue3 = "0.0000";
                rec.basePrice = "0.0000";
            }

            // 時間型態以[當時百分比]為副條件要插入百分比條件
            if (cond.Equals("1011"))
            {
                // For "1011" the second record holds the price gap, the time gap multiplied by
                // 1000 and oprc. A time gap of 5 becomes "5000.0000". Its second compare slot
                // holds the computed direction when the operator is "0" and the operator
                // otherwise.
                var rec2 = req.NewEEyeCondReqRec();
                
                if (operatorType.Equals("0"))
                {
                    rec2.condtId = "1011";
                    rec2.compareType1 = compareType;
                    rec2.compareType2 = MakeConditionPriceDirection(req.order[0].buySell, oprc, current);
                    rec2.numValue1 = prcGap.ToString("0.0000");
                    rec2.numValue2 = (timeGap * 1000).ToString("0.0000");
                    rec2.numValue3 = oprc.ToString("0.0000");
                    rec2.basePrice = "0.0000";
                }
                else
                {
                    rec2.condtId = "1011";
                    rec2.compareType1 = compareType;
                    rec2.compareType2 = operatorType;
                    rec2.numValue1 = prcGap.ToString("0.0000");
                    rec2.numValue2 = (timeGap * 1000).ToString("0.0000");
                    rec2.numValue3 = oprc.ToString("0.0000");
                    rec2.basePrice = "0.0000";
                }
            }
            else
            {
                // Any remaining condition gets a second record under its own id, holding only the
                // compare type and the price gap.
                var rec2 = req.NewEEyeCondReqRec();

                rec2.condtId = cond;
                rec2.compareType1 = compareType;
                rec2.compareType2 = "0";
                rec2.numValue1 = prcGap.ToString("0.0000");
                rec2.numValue2 = "0.0000";
                rec2.numValue3 = "0.0000";
                rec2.basePrice = "0.0000";
            }
        }

        /// <summary>
        /// Calls the base initialisation first, then builds the dictionaries and loads the help and
        /// symbol-select button images from the home folder.
        /// </summary>
        public override void onInitialize()
        {
            base.onInitialize();
            //初始化字典
            InitDictionary();
            this.btnInfo.Image = TorneNex.TAxUtility.StreamTSImage(this.GetHome, "HELP.PNG");
            this.btnSelSymb.Image = TorneNex.TAxUtility.StreamTSImage(this.GetHome, "SELSYMB.PNG");
        }

        /// <summary>
        /// The symbol change reaches the base class only when IsStockSymbol returns a non-null
        /// value. Any other symbol is ignored here.
        /// </summary>
        public override object ChangeSymbol(string code, string symb, string name)
        {
            if (IsStockSymbol(symb) != null) //股票型態要改代號
            {
                base.ChangeSymbol(code, symb, name);
            }
            return null; //要回傳,否則換代號無反應
        }

        /// <summary>
        /// The quote box gets the palette only after the base has applied it, so it picks up the
        /// current PaletteMap.
        /// </summary>
        public override void onDllSetPal()
        {
            base.onDllSetPal();
            this.tbQuot.ManualUpdatePalette(this.PaletteMap);
        }

        /// <summary>
        /// TFlash must be assigned before anything else, because ChangeMITQtyTex and the later
        /// order building read settings through it. The advance function is switched to 市場條件買賣, the
        /// stored buy and sell inputs are reset, and the layout and quantity boxes are rebuilt.
        /// </summary>
        public void MITInitialize(TAxFlashGrid flash)
        {
            TFlash = flash;
            TFlash.AdvanceFunction = AdvanceFunc.市場條件買賣;
            ResetBuyOldData();
            ResetSellOldData();
            ChangeOperationInterfaceStyle();
            ChangeMITQtyTex();
            RestoreChildComponent();
        }

        /// <summary>
        /// "Separate" shows only the B condition panels. Any other value selects both side buttons
        /// and shows both side panels with the A condition panels. Alignment, page selection and
        /// content reset then run on the chosen layout.
        /// </summary>
        public void ChangeOperationInterfaceStyle()
        {
            if (OperationInterface.Equals("Separate"))
            {
                this.panelBTCondA.Visible = false;
                this.panelBTCondB.Visible = true;
                this.panelSTCondA.Visible = false;
                this.panelSTCondB.Visible = true;
            }
            else
            {
                this.btnBuy.SelectedEx = true;
                this.panelBuy.Visible = true;
                this.panelBTCondA.Visible = true;
                this.panelBTCondB.Visible = false;

                this.btnSell.SelectedEx = true;
                this.panelSell.Visible = true;
                this.panelSTCondA.Visible = true;
                this.panelSTCondB.Visible = false;
            }
            Alignment();
            ChangeSeparatePage("");
            ResetContent();
        }

        /// <summary>
        /// Each quantity box is read from the setting named after its control, and the box's Tag
        /// string is the default. Nothing changes while TFlash is null.
        /// </summary>
        public void ChangeMITQtyTex()
        {
            if (TFlash != null)
            {
                TBQty01.Text = TFlash.GetSettingValue(TFSetCategory.媒體, TBQty01.Name, TBQty01.Tag as string, TFSetCategory.委託口數);
                TBQty02.Text = TFlash.GetSettingValue(TFSetCategory.媒體, TBQty02.Name, TBQty02.Tag as string, TFSetCategory.委託口數);
                TBQty03.Text = TFlash.GetSettingValue(TFSetCategory.媒體, TBQty03.Name, TBQty03.Tag as string, TFSetCategory.委託口數);
                TBQty04.Text = TFlash.GetSettingValue(TFSetCategory.媒體, TBQty04.Name, TBQty04.Tag as string, TFSetCategory.委託口數);
                TBQty05.Text = TFlash.GetSettingValue(TFSetCategory.媒體, TBQty05.Name, TBQty05.Tag as string, TFSetCategory.委託口數);
                TBQty06.Text = TFlash.GetSettingValue(TFSetCategory.媒體, TBQty06.Name, TBQty06.Tag as string, TFSetCategory.委託口數);

                TSQty01.Text = TFlash.GetSettingValue(TFSetCategory.媒體, TSQty01.Name, TSQty01.Tag as string, TFSetCategory.委託口數);
                TSQty02.Text = TFlash.GetSettingValue(TFSetCategory.媒體, TSQty02.Name, TSQty02.Tag as string, TFSetCategory.委託口數);
                TSQty03.Text = TFlash.GetSettingValue(TFSetCategory.媒體, TSQty03.Name, TSQty03.Tag as string, TFSetCategory.委託口數);
                TSQty04.Text = TFlash.GetSettingValue(TFSetCategory.媒體, TSQty04.Name, TSQty04.Tag as string, TFSetCategory.委託口數);
                TSQty05.Text = TFlash.GetSettingValue(TFSetCategory.媒體, TSQty05.Name, TSQty05.Tag as string, TFSetCategory.委託口數);
                TSQty06.Text = TFlash.GetSettingValue(TFSetCategory.媒體, TSQty06.Name, TSQty06.Tag as string, TFSetCategory.委託口數);
            }
        }

        /// <summary>
        /// Requests in the older record format are always rejected.
        /// </summary>
        public bool NewOrderRec(EEyeOrdReqRec req)
        {
            return false;
        }

        /// <summary>
        /// Returns false, leaving req unsent, when any prerequisite fails. Only a zero trigger
        /// price shows a message to the user; the other failures return silently.
        /// </summary>
        public bool NewOrderRec(EEyeOrdReqRec_2_0 req)
        {
            if (AxisCode == null || tbQuot == null || req == null || req.order.Count <= 0)
            {
                return false;
            }
            // The watched symbol is resolved from the quote box's id in the 台灣期權 market. An empty
            // id or an unknown symbol ends the request.
            NrmCode code = null;
            if (!string.IsNullOrEmpty(tbQuot.TxIdValue))
            {
                code = AxisCode.CommNrmCode(tbQuot.TxIdValue, SymbMarket.台灣期權);
            }
            if (code == null)
            {
                return false;
            }
            // GetPrice reports which price source is active. For 參考價 and 指定框 the price is read
            // again from that source, so those choices override the value from the first read.
            decimal prc = 0;
            var flag = axPrc.GetPrice(out prc);
            if (flag == TPriceFlag.參考價 || flag == TPriceFlag.指定框)
            {
                prc = axPrc.GetPrice(flag);
            }
            if (prc == 0)
            {
                MessageBox.Show(this, "觸價之指定價不可為 0 或空值！", "閃電觸價下單", MessageBoxButtons.OK, MessageBoxIcon.Error);
                axPrc.SetPriceFocus();
                return false;
            }
            var ord = req.order[0];
            // ord.qty must convert to a decimal, or the request is dropped. The value also sets
            // splitFlag: a quantity above 499 gives "Y", so 500 is split and 499 is not.
            decimal qty;
            try
            {
                qty = Convert.ToDecimal(ord.qty);
            }
            catch //錯誤的數量格式
            {
                return false;
            }
            // A negative result from VerifyFixStop blocks the order. A result of 1 selects the
            // "FS3" marker for the sequence number; any other result uses "FEE".
            int fix;
            if ((fix = VerifyFixStop(ord.buySell, ord.orderType)) < 0)
            {
                return false;
            }
            //設定監控商品代號
            req.symbol = code.Code;
            //設定監控商品名稱
            req.symbolName = code.Name;
            //設定監控日期
            req.startDate = req.endDate = TAxUtility.GetADDateTime(DateTime.Now).ToString();
            //設定通知送出方式
            req.notifyType = this.TFlash.GetSettingValue(TFSetCategory.媒體, this.Notice.Name, false, TFSetCategory.觸價設定) ? "1" : "0";
            //設定委託單唯一序號
            ord.specialMark = AxisCode.GenSeqNo("V", GetNameDLL(0).Substring(2, 4),
                fix == 1 ? "FS3" : "FEE");
            //設定委託是否分割
            ord.splitFlag = qty > 499 ? "Y" : "N";

            // The last traded price is passed to MakeCondition_2_0, where it sets the trigger
            // direction relative to the specified price.
            decimal current = axPrc.GetPrice(TPriceFlag.最近成交價);
            axPrc.GetPrice(TPriceFlag.參考價);
            axPrc.GetPrice(TPriceFlag.指定框);

            decimal _UpPrc = 0;
            decimal _S1A2Limit = 0;
            decimal _S2A1Limit = 0;

            // req.misc is read as comma-separated fields. Field 0 is the order price and fields 2
            // and 3 are the two limit prices. With fewer than four fields all three stay 0.
            string miscStr = req.misc;
            string[] miscary = miscStr.Split(new char[] { ',' });
            if (miscary != null && miscary.Count() >= 4)
            {
                _UpPrc = this.StringToDecimal(miscary[0], (decimal)0);
                this.StringToDecimal(miscary[1], (decimal)0);
                _S1A2Limit = this.StringToDecimal(miscary[2], (decimal)0);
                _S2A1Limit = this.StringToDecimal(miscary[3], (decimal)0);
            }

            if (this.TFlash != null && this.AxisCode != null)
            {
                // The first matching test sets the price flag. With misc "17250,0,17300,17200",
                // 17250 matches neither limit, so the flag is "0". With a short misc all three
                // values are 0, so the 98999999 test fails and the S1A2 test matches, giving "9".
                if (_UpPrc == Convert.ToDecimal("98999999"))
                {
                    ord.priceFlag = "21";
                }
                else if (_UpPrc == _S1A2Limit)
                {
                    ord.priceFlag = "9";
                }
                else if (_UpPrc == _S2A1Limit)
                {
                    ord.priceFlag = "1";
                }
                else
                {
                    ord.priceFlag = "0";
                }

                // When the side's "{buySell}DelSPOrd" setting is on, the trigger order type is set
                // to "D". Otherwise the type is left as it came in.
                if (this.TFlash.GetSettingValue(TFSetCategory.媒體, string.Format("{0}DelSPOrd", ord.buySell), false, TFSetCategory.觸價設定))
                {
                    ord.triggerOrderType = "D";
                }

                // Only price flag "0" carries the actual price. Every other flag sends "0.0000".
                if (ord.priceFlag.Equals("0"))
                {
                    ord.price = _UpPrc.ToString("0.0000");
                }
                else
                {
                    ord.price = "0.0000";
                }
                ord.smartFlag = MakeSmartType(ord.buySell);

                // The volume setting defaults to 1 and becomes numValue1 of whichever
                // limit-related condition is chosen below.
                int bavol = this.TFlash.GetSettingValue(TFSetCategory.媒體, this.BAVol.Name, 1, TFSetCategory.觸價設定);
                // Exactly one branch adds the conditions. The reference-price source uses "1016"
                // when HLmtLock is on, and "1017" when HLmtMkt is on, with HLmtLock taking
                // precedence. The 指定框 source uses "1030" when LLmtMkt is on. Every other case goes
                // through MakeCondition_2_0 with the trigger price and the last traded price.
                if ((flag == TPriceFlag.參考價) && this.TFlash.GetSettingValue(TFSetCategory.媒體, "HLmtLock", false, TFSetCategory.觸價設定))
                {
                    var rec2 = req.NewEEyeCondReqRec();

                    rec2.condtId = "1016";
                    rec2.compareType1 = "2";
                    rec2.compareType2 = "0";
                    rec2.numValue1 = bavol.ToString("0.0000");
                    rec2.numValue2 = "0.0000";
                    rec2.numValue3 = "0.0000";
                    rec2.basePrice = "0.0000";
                }
                else if ((flag == TPriceFlag.參考價) && this.TFlash.GetSettingValue(TFSetCategory.媒體, this.HLmtMkt.Name, false, TFSetCategory.觸價設定))
                {
                    var rec2 = req.NewEEyeCondReqRec();

                    rec2.condtId = "1017";
                    rec2.compareType1 = "2";
                    rec2.compareType2 = "0";
                    rec2.numValue1 = bavol.ToString("0.0000");
                    rec2.numValue2 = "0.0000";
                    rec2.numValue3 = "0.0000";
                    rec2.basePrice = "0.0000";
                }
                else if ((flag == TPriceFlag.指定框) && this.TFlash.GetSettingValue(TFSetCategory.媒體, this.LLmtMkt.Name, false, TFSetCategory.觸價設定))
                {
                    var rec2 = req.NewEEyeCondReqRec();
                    rec2.condtId = "1030";
                    rec2.compareType1 = "2";
                    rec2.compareType2 = "0";
                    rec2.numValue1 = bavol.ToString("0.0000");
                    rec2.numValue2 = "0.0000";
                    rec2.numValue3 = "0.0000";
                    rec2.basePrice = "0.0000";
                }
                else
                {
                    MakeCondition_2_0(req, prc, current);
                }
            }

            // The log line records the final account, monitoring window, order fields and sequence
            // number after every field above has been set.
            this.TraceLog(string.Format("觸價[2.0][新單] 帳號[{0}] " +
                "監控[{1}][{2}][{3}~{4}] " +
                "下單[{5}][{6}][{7}][{8}]價[{9}][{10}]量[{11}][{12}] " +
                "序號[{13}] priceFlag[{14}] triggerOrderType[{15}]",
                ord.account,
                req.marketId, req.symbol, req.startDate, req.endDate,
                ord.orderMarketId, ord.orderSymbol, ord.buySell, ord.orderType, ord.priceFlag, ord.price, ord.qty, ord.splitFlag,
                ord.specialMark, ord.priceFlag, ord.triggerOrderType));
            return true;
        }

        /// <summary>
        /// COND holds ';'-separated conditions whose fields are ','. A condition with at least four
        /// fields whose first field is in the list makes tprc the report's PriceText and returns
        /// true, so "1001,1,17250,0" matches. The list contains every literal id this file writes,
        /// plus 1003–1006, 1012 and 1013.
        /// </summary>
        public bool VerifyRptRec(EagleRptRec rec, out string tprc)
        {
            tprc = string.Empty;
            if (rec == null || string.IsNullOrEmpty(rec.COND))
            {
                return false;
            }
            string[] items = rec.COND.Split(new char[] { ';' });
            if (items == null)
            {
                return false;
            }

            for (int i = 0; i < items.Count(); i++)
            {
                string[] cond = items[i].Split(new char[] { ',' });
                if (cond != null && cond.Count() >= 4)
                {
                    string key = cond[0];
                    if (key.Equals("1001") || key.Equals("1003") || key.Equals("1004")
                        || key.Equals("1005") || key.Equals("1006") || key.Equals("1011")
                        || key.Equals("1012") || key.Equals("1013") || key.Equals("1016")
                        || key.Equals("1017") || key.Equals("1026") || key.Equals("1027")
                        || key.Equals("1030") || key.Equals("1032") || key.Equals("1033"))
                    {
                        tprc = rec.PriceText;
                        return true;
                    }
                }
            }
            return false;
        }

        #region Event

        /// <summary>
        /// The controls are positioned from the form size, so they are realigned on every resize.
        /// </summary>
        private void MITSet_Resize(object sender, EventArgs e)
        {
            this.Alignment();
        }

        /// <summary>
        /// Draws the buy panel's border in the buy colour. The sell panel uses blue.
        /// </summary>
        private void panelBuy_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.panelBuy.DisplayRectangle
                , Color.FromArgb(255, 111, 136), ButtonBorderStyle.Solid);
        }

        private void panelSell_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.panelSell.DisplayRectangle
                , Color.FromArgb(78, 184, 248), ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Draws only a top separator line across the panel. The pen is disposed right after
        /// drawing.
        /// </summary>
        private void panelBOPrcA_Paint(object sender, PaintEventArgs e)
        {
            if (sender is Panel p)
            {
                var pen = new System.Drawing.Pen(Color.FromArgb(255, 111, 136));
                e.Graphics.DrawLine(pen, p.DisplayRectangle.X, p.DisplayRectangle.Y,
                    p.DisplayRectangle.Right, p.DisplayRectangle.Y);
                pen.Dispose();
            }
        }

        private void panelSOPrcA_Paint(object sender, PaintEventArgs e)
        {
            if (sender is Panel p)
            {
                var pen = new System.Drawing.Pen(Color.FromArgb(49, 172, 247));
                e.Graphics.DrawLine(pen, p.DisplayRectangle.X, p.DisplayRectangle.Y,
                    p.DisplayRectangle.Right, p.DisplayRectangle.Y);
                pen.Dispose();
            }
        }

        /// <summary>
        /// The clicked button's Tag names the page passed to ChangeSeparatePage.
        /// </summary>
        private void btnBuySell_Click(object sender, EventArgs e)
        {
            if (sender is TAxButton btn)
            {
                this.ChangeSeparatePage(btn.Tag as string);
            }
        }

        /// <summary>
        /// Resets an emptied box to its default: the Tag text before any '@' (Tag "1@x" gives "1"),
        /// or Minimum when there is no Tag. Setting Value to its current value would not refill the
        /// text, so Text is assigned directly in that case. Selecting all lets the next keystroke
        /// replace the default.
        /// </summary>
        private void NumericUpDown_TextChanged(object sender, EventArgs e)
        {
            if (sender is NumericUpDown nud)
            {
                if (string.IsNullOrEmpty(nud.Text))
                {
                    string bindxstr = nud.Tag as string;
                    if (!string.IsNullOrEmpty(bindxstr))
                    {
                        int idx;
                        if ((idx = bindxstr.IndexOf('@')) >= 0)
                        {
                            bindxstr = bindxstr.Substring(0, idx);
                        }
                    }
                    else
                    {
                        bindxstr = nud.Minimum.ToString();
                    }
                    decimal bindx = this.StringToDecimal(bindxstr, decimal.Zero);
                    if (nud.Value == bindx)
                    {
                        nud.Text = bindx.ToString();
                    }
                    else
                    {
                        nud.Value = bindx;
                    }
                    nud.Select(0, nud.Text.Length);
                    return;
                }

                // "0" and "0." are left alone so a fractional value can still be typed. Other text
                // is clamped into Minimum..Maximum, writing Text directly when Value already holds
                // the limit.
                if (nud.DecimalPlaces > 0)
                {
                    if (nud.Text.Equals("0") || nud.Text.Equals("0."))
                        return;

                    decimal cal = this.StringToDecimal(nud.Text, decimal.Zero);
                    if (cal > nud.Maximum)
                    {
                        if (nud.Value == nud.Maximum)
                        {
                            nud.Text = nud.Maximum.ToString();
                        }
                        else
                        {
                            nud.Value = nud.Maximum;
                        }
                        nud.Select(0, nud.Text.Length);
                        return;
                    }

                    if (cal < nud.Minimum)
                    {
                        if (nud.Value == nud.Minimum)
                        {
                            nud.Text = nud.Minimum.ToString();
                        }
                        else
                        {
                            nud.Value = nud.Minimum;
                        }

                        // 最小值1的時候直接清除可能造成使用不方便，所以選取最後一碼
                        if (cal < decimal.One)
                        {
                            nud.Select(nud.Text.Length - 1, nud.Text.Length);
                        }
                        else
                        {
                            nud.Select(0, nud.Text.Length);
                        }
                        return;
                    }

                    // A value within range keeps the caret at the end so typing continues
                    // normally.
                    nud.Select(nud.Text.Length, 0);
                }
                else
                {
                    // Whole-number boxes clamp the same way. After a minimum clamp the whole text
                    // is always selected.
                    decimal cal = this.StringToDecimal(nud.Text, decimal.Zero);
                    if (cal > nud.Maximum)
                    {
                        if (nud.Value == nud.Maximum)
                        {
                            nud.Text = nud.Maximum.ToString();
                        }
                        else
                        {
                            nud.Value = nud.Maximum;
                        }
                        nud.Select(0, nud.Text.Length);
                        return;
                    }

                    if (cal < nud.Minimum)
                    {
                        if (nud.Value == nud.Minimum)
                        {
                            nud.Text = nud.Minimum.ToString();
                        }
                        else
                        {
                            nud.Value = nud.Minimum;
                        }
                        nud.Select(0, nud.Text.Length);
                        return;
                    }

                    nud.Select(nud.Text.Length, 0);
                }
            }
        }

        /// <summary>
        /// The checkbox turns the whole buy A row on or off. Once the form is ready it stores
        /// "BCond" as the selected condition code, or "0" when unticked, which MakeCondition_2_0
        /// reads as no extra condition.
        /// </summary>
        private void checkBTCondA_CheckedChanged(object sender, EventArgs e)
        {
            this.BTCondA.Enabled = checkBTCondA.Checked;
            this.BTCVolDirA.Enabled = checkBTCondA.Checked;
            this.BTCVolA.Enabled = checkBTCondA.Checked;
            this.BTCPrcA.Enabled = checkBTCondA.Checked;
            this.BTCPrcDirA.Enabled = checkBTCondA.Checked;
            this.BTCTimeA.Enabled = checkBTCondA.Checked;

            if (this.IsReady && this.TFlash != null)
            {
                if (this.checkBTCondA.Checked)
                {
                    TAxComboItem item = this.BTCondA.SelectedItem as TAxComboItem;
                    if (item != null)
                    {
                        this.TFlash.SetSettingValue(TFSetCategory.媒體, "BCond", item.code, TFSetCategory.執行視窗, true);
                    }
                }
                else
                {
                    this.TFlash.SetSettingValue(TFSetCategory.媒體, "BCond", "0", TFSetCategory.執行視窗, true);
                }
            }
        }

        /// <summary>
        /// Same as the buy checkbox, but for the sell A row and the "SCond" setting.
        /// </summary>
        private void checkSTCondA_CheckedChanged(object sender, EventArgs e)
        {
            this.STCondA.Enabled = checkSTCondA.Checked;
            this.STCVolDirA.Enabled = checkSTCondA.Checked;
            this.STCVolA.Enabled = checkSTCondA.Checked;
            this.STCPrcA.Enabled = checkSTCondA.Checked;
            this.STCPrcDirA.Enabled = checkSTCondA.Checked;
            this.STCTimeA.Enabled = checkSTCondA.Checked;

            if (this.IsReady && this.TFlash != null)
            {
                if (this.checkSTCondA.Checked)
                {
                    TAxComboItem item = this.STCondA.SelectedItem as TAxComboItem;
                    if (item != null)
                    {
                        this.TFlash.SetSettingValue(TFSetCategory.媒體, "SCond", item.code, TFSetCategory.執行視窗, true);
                    }
                }
                else
                {
                    this.TFlash.SetSettingValue(TFSetCategory.媒體, "SCond", "0", TFSetCategory.執行視窗, true);
                }
            }
        }

        /// <summary>
        /// Refreshes the buy price choices for the new condition. "1011" shows the time row: time
        /// goes under the combo, volume sits beside the time label, and price moves under the time
        /// row. For any other condition the time row is hidden, volume goes right under the combo
        /// and price under volume. The selected code is stored as "BCond" whenever the form is
        /// ready, whether or not the checkbox is ticked.
        /// </summary>
        private void BTCondA_SelectedIndexChanged(object sender, EventArgs e)
        {
            TAxComboItem item = this.BTCondA.SelectedItem as TAxComboItem;
            if (item != null)
            {
                this.ChangePrcCombobox("B", this.BTCondA, this.BTCPrcA);

                if (item.code.Equals("1011"))
                {
                    this.BTCTimeA.Visible = true;
                    this.labBTCTimeA.Visible = true;

                    this.BTCTimeA.SetBounds(0, this.BTCondA.Bottom + 2, 0, 0, BoundsSpecified.Y);
                    this.labBTCTimeA.SetBounds(0, this.BTCondA.Bottom + 4, 0, 0, BoundsSpecified.Y);

                    this.BTCVolDirA.SetBounds(this.labBTCTimeA.Right - 2, this.BTCondA.Bottom + 2, 0, 0,
                        BoundsSpecified.Location);
                    this.BTCVolA.SetBounds(this.BTCVolDirA.Right + 1, this.BTCondA.Bottom + 2, 0, 0,
                        BoundsSpecified.Location);

                    this.labBTCondA.SetBounds(0, this.BTCTimeA.Bottom + 4, 0, 0, BoundsSpecified.Y);
                    this.BTCPrcA.SetBounds(0, this.BTCTimeA.Bottom + 2, 0, 0, BoundsSpecified.Y);
                    this.BTCPrcDirA.SetBounds(0, this.BTCTimeA.Bottom + 2, 0, 0, BoundsSpecified.Y);
                }
                else
                {
                    this.BTCTimeA.Visible = false;
                    this.labBTCTimeA.Visible = false;

                    this.BTCVolDirA.SetBounds(this.BTCondA.Left, this.BTCondA.Bottom + 2, 0, 0,
                        BoundsSpecified.Location);
                    this.BTCVolA.SetBounds(this.BTCVolDirA.Right, this.BTCondA.Bottom + 2, 0, 0,
                        BoundsSpecified.Location);

                    this.labBTCondA.SetBounds(0, this.BTCVolA.Bottom + 4, 0, 0, BoundsSpecified.Y);
                    this.BTCPrcA.SetBounds(0, this.BTCVolA.Bottom + 2, 0, 0, BoundsSpecified.Y);
                    this.BTCPrcDirA.SetBounds(0, this.BTCVolA.Bottom + 2, 0, 0, BoundsSpecified.Y);
                }
                ChangeBuyCondition_A(item.code);

                if (this.IsReady && this.TFlash != null)
                {
                    this.TFlash.SetSettingValue(TFSetCategory.媒體, "BCond", item.code, TFSetCategory.執行視窗, true);
                }
            }
        }

        /// <summary>
        /// Sell-side mirror of the buy handler. It uses the "S" price list, the sell controls and
        /// the "SCond" setting.
        /// </summary>
        private void STCondA_SelectedIndexChanged(object sender, EventArgs e)
        {
            TAxComboItem item = this.STCondA.SelectedItem as TAxComboItem;
            if (item != null)
            {
                this.ChangePrcCombobox("S", this.STCondA, this.STCPrcA);

                if (item.code.Equals("1011"))
                {
                    this.STCTimeA.Visible = true;
                    this.labSTCTimeA.Visible = true;

                    this.STCTimeA.SetBounds(0, this.STCondA.Bottom + 2, 0, 0, BoundsSpecified.Y);
                    this.labSTCTimeA.SetBounds(0, this.STCondA.Bottom + 4, 0, 0, BoundsSpecified.Y);

                    this.STCVolDirA.SetBounds(this.labSTCTimeA.Right - 2, this.STCondA.Bottom + 2, 0, 0,
                        BoundsSpecified.Location);
                    this.STCVolA.SetBounds(this.STCVolDirA.Right + 1, this.STCondA.Bottom + 2, 0, 0,
                        BoundsSpecified.Location);

                    this.labSTCondA.SetBounds(0, this.STCTimeA.Bottom + 4, 0, 0, BoundsSpecified.Y);
                    this.STCPrcA.SetBounds(0, this.STCTimeA.Bottom + 2, 0, 0, BoundsSpecified.Y);
                    this.STCPrcDirA.SetBounds(0, this.STCTimeA.Bottom + 2, 0, 0, BoundsSpecified.Y);
                }
                else
                {
                    this.STCTimeA.Visible = false;
                    this.labSTCTimeA.Visible = false;

                    this.STCVolDirA.SetBounds(this.STCondA.Left, this.STCondA.Bottom + 2, 0, 0,
                        BoundsSpecified.Location);
                    this.STCVolA.SetBounds(this.STCVolDirA.Right, this.STCondA.Bottom + 2, 0, 0,
                        BoundsSpecified.Location);

                    this.labSTCondA.SetBounds(0, this.STCVolA.Bottom + 4, 0, 0, BoundsSpecified.Y);
                    this.STCPrcA.SetBounds(0, this.STCVolA.Bottom + 2, 0, 0, BoundsSpecified.Y);
                    this.STCPrcDirA.SetBounds(0, this.STCVolA.Bottom + 2, 0, 0, BoundsSpecified.Y);
                }
                ChangeSellCondition_A(item.code);

                if (this.IsReady && this.TFlash != null)
                {
                    this.TFlash.SetSettingValue(TFSetCategory.媒體, "SCond", item.code, TFSetCategory.執行視窗, true);
                }
            }
        }

        #endregion
    }
}
