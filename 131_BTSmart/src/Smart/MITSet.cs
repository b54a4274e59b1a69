/*
 * Builds touch-price orders for this form by filling order requests in two formats. The 1.0
 * request gets its conditions as a semicolon-terminated string; the 2.0 request gets condition
 * records obtained from the request itself. Both read user, machine and common settings through
 * TFlash, so MITInitialize must store TFlash before NewOrderRec can succeed, and both return false
 * while TFlash or AxisCode is null. The rest of the class turns buy and sell check boxes or combo
 * selections into a two-code "first,second" setting string and back. VerifyRptRec pulls the
 * trigger price or a limit label out of a report's condition string.
 */
using System;
using System.Windows.Forms;
using System.Linq;

using TorneNex;
using RalvoTia;
using QuaraNo;

namespace Smart
{
    public partial class MITSet : TAxForm, IFlashMITSetInterface
    {
        #region IFlashMITSetInterface Members 

        /// <summary>
        /// 條件內容轉換
        /// </summary>
        /// <param name="req">2.0下單請求紀錄</param>
        /// <param name="cond">條件代碼</param>
        /// <param name="oprc">條件參數一</param>
        /// <param name="current">成交現價</param>
        private void MakeCondition_2_0(EEyeOrdReqRec_2_0 req,string cond, decimal oprc, decimal current)
        {
            // The settings key joins side, "C_" and the condition code; for example, side "B" and
            // cond "1026" give "BC_1026". The value comes from user settings, and
            // ConditionDefaultValue supplies the default.
            string app = string.Format("{0}C_{1}",
                req.order[0].buySell,
                cond);
            string value = TFlash.GetSettingValue(TFSetCategory.xaSetNO, app, ConditionDefaultValue(cond, req.order[0].buySell), TFSetCategory.xaSetUSER);
            string compareType1, compareType2, condtId;
            decimal numValue1, numValue2;
            // ParseConditionValue splits the stored value into two comparison types, two numbers
            // and the condition id used below. A compareType2 of "0" makes every branch derive the
            // price comparison from MakeConditionPriceDirection(side, oprc, current) instead of
            // using the stored one.
            ParseConditionValue(value, out compareType1, out numValue1, out compareType2, out numValue2, out condtId);
            // condRec1 is obtained before any branch, so every path below, including the closing
            // price-only block, fills this one record.
            EEyeOMonitorCondReqRec condRec1 = req.NewEEyeCondReqRec();

            #region 大小單智慧單 (1026 , 1027)

            // 大小單智慧單(1026):<=
            // 大小單智慧單(1027):>=

            if (cond.Equals("1026"))
            {
                // For 1026, a stored condtId of "1003" renumbers the record to "1032" and puts the
                // price comparison first and the stored comparison second. Any other condtId keeps
                // "1026" with the stored comparison first. In both cases numValue1 is oprc and
                // numValue2 is the stored number. Example: condtId "1003", compareType1 "1",
                // compareType2 "0" gives 1032 with compareType1 set to the derived direction and
                // compareType2 "1".
                if (compareType2.Equals("0"))
                {
                    // 主條件: 大小單智慧單 (1026)
                    condRec1.condtId = condtId.Equals("1003") ? "1032" : "1026";
                    condRec1.compareType1 = condtId.Equals("1003") ? MakeConditionPriceDirection(req.order[0].buySell, oprc, current) : compareType1;
                    condRec1.compareType2 = condtId.Equals("1003") ? compareType1 : MakeConditionPriceDirection(req.order[0].buySell, oprc, current);
                    //條件一
                    condRec1.numValue1 = oprc.ToString("0.0000");
                    //條件二
                    condRec1.numValue2 = numValue1.ToString("0.0000");
                    //條件三
                    condRec1.numValue3 = "0.0000";
                    // numValue3 and basePrice are fixed zeros. The "0.0000" format always gives
                    // four decimals, so 12.5 becomes "12.5000".
                    condRec1.basePrice = "0.0000";
                }
                else
                {
                    // Same renumbering and ordering as above, but the stored compareType2 takes
                    // the place of the derived price direction.
                    condRec1.condtId = condtId.Equals("1003") ? "1032" : "1026";
                    condRec1.compareType1 = condtId.Equals("1003") ? compareType2 : compareType1;
                    condRec1.compareType2 = condtId.Equals("1003") ? compareType1 : compareType2;
                    condRec1.numValue1 = oprc.ToString("0.0000");
                    condRec1.numValue2 = numValue1.ToString("0.0000");
                    condRec1.numValue3 = "0.0000";
                    condRec1.basePrice = "0.0000";
                }
                // Returning here keeps the generic price block at the end of the method from
                // overwriting condRec1.
                return;
            }

            // 1027 mirrors 1026. Here a stored condtId of "1004" renumbers the record to "1033"
            // and swaps the order.
            if (cond.Equals("1027"))
            {
                if (compareType2.Equals("0"))
                {
                    // 主條件: 大小單智慧單 (1027)
                    condRec1.condtId = condtId.Equals("1004") ? "1033" : "1027";
                    condRec1.compareType1 = condtId.Equals("1004") ? MakeConditionPriceDirection(req.order[0].buySell, oprc, current) : compareType1;
                    condRec1.compareType2 = condtId.Equals("1004") ? compareType1 : MakeConditionPriceDirection(req.order[0].buySell, oprc, current);
                    //條件一
                    condRec1.numValue1 = oprc.ToString("0.0000");
                    //條件二
                    condRec1.numValue2 = numValue1.ToString("0.0000");
                    //條件三
                    condRec1.numValue3 = "0.0000";
                    condRec1.basePrice = "0.0000";
                }
                else
                {
                    condRec1.condtId = condtId.Equals("1004") ? "1033" : "1027";
                    condRec1.compareType1 = condtId.Equals("1004") ? compareType2 : compareType1;
                    condRec1.compareType2 = condtId.Equals("1004") ? compareType1 : compareType2;
                    condRec1.numValue1 = oprc.ToString("0.0000");
                    condRec1.numValue2 = numValue1.ToString("0.0000");
                    condRec1.numValue3 = "0.0000";
                    condRec1.basePrice = "0.0000";
                }
                return;
            }

            #endregion

            #region 母吃子優先成交筆數 (1009) 子吃母優先成交筆數 (1010)

            // For 1009 with condtId "1003", one combined record "1024" carries the price
            // comparison first and the stored comparison second. Any other condtId produces two
            // records: a price-only record under the stored condtId, and a second record under
            // 1009 that holds the stored comparison and number.
            if (cond.Equals("1009"))
            {
                if (condtId.Equals("1003"))
                {
                    if (compareType2.Equals("0"))
                    {
                        // 主條件: 成交筆數優先(1009)
                        condRec1.condtId = "1024";
                        condRec1.compareType1 = MakeConditionPriceDirection(req.order[0].buySell, oprc, current);
                        condRec1.compareType2 = compareType1;
                        //條件一
                        condRec1.numValue1 = oprc.ToString("0.0000");
                        //條件二
                        condRec1.numValue2 = numValue1.ToString("0.0000");
                        //條件三
                        condRec1.numValue3 = "0.0000";
                        condRec1.basePrice = "0.0000";
                    }
                    else
                    {
                        condRec1.condtId = "1024";
                        condRec1.compareType1 = compareType2;
                        condRec1.compareType2 = compareType1;
                        condRec1.numValue1 = oprc.ToString("0.0000");
                        condRec1.numValue2 = numValue1.ToString("0.0000");
                        condRec1.numValue3 = "0.0000";
                        condRec1.basePrice = "0.0000";
                    }
                }
                else
                {
                    if (compareType2.Equals("0"))
                    {
                        // 主條件: 成交筆數優先(1009)
                        condRec1.condtId = condtId;
                        condRec1.compareType1 = MakeConditionPriceDirection(req.order[0].buySell, oprc, current);
                        condRec1.compareType2 = "0";
                        //條件一
                        condRec1.numValue1 = oprc.ToString("0.0000");
                        //條件二
                        condRec1.numValue2 = "0.0000";
                        //條件三
                        condRec1.numValue3 = "0.0000";
                        condRec1.basePrice = "0.0000";
                    }
                    else
                    {
                        // 主條件: 成交筆數優先(1009)
                        condRec1.condtId = condtId;
                        condRec1.compareType1 = compareType2;
                        condRec1.compareType2 = "0";
                        //條件一
                        condRec1.numValue1 = oprc.ToString("0.0000");
                        //條件二
                        condRec1.numValue2 = "0.0000";
                        //條件三
                        condRec1.numValue3 = "0.0000";
                        condRec1.basePrice = "0.0000";
                    }

                    // This second record carries only the stored first comparison and number; its
                    // second comparison and the other values are zero.
                    EEyeOMonitorCondReqRec condRec2 = req.NewEEyeCondReqRec();
                    condRec2.condtId = cond;
                    condRec2.compareType1 = compareType1;
                    condRec2.compareType2 = "0";
                    condRec2.numValue1 = numValue1.ToString("0.0000");
                    condRec2.numValue2 = "0.0000";
                    condRec2.numValue3 = "0.0000";
                    condRec2.basePrice = "0.0000";
                }
                return;
            }

            // 1010 mirrors 1009. Here condtId "1004" yields the combined code "1025", and other
            // ids yield the two-record form.
            if (cond.Equals("1010"))
            {
                if (condtId.Equals("1004"))
                {
                    if (compareType2.Equals("0"))
                    {
                        // 主條件: 成交筆數優先(1010)
                        condRec1.condtId = "1025";
                        condRec1.compareType1 = MakeConditionPriceDirection(req.order[0].buySell, oprc, current);
                        condRec1.compareType2 = compareType1;
                        //條件一
                        condRec1.numValue1 = oprc.ToString("0.0000");
                        //條件二
                        condRec1.numValue2 = numValue1.ToString("0.0000");
                        //條件三
                        condRec1.numValue3 = "0.0000";
                        condRec1.basePrice = "0.0000";
                    }
                    else
                    {
                        condRec1.condtId = "1025";
                        condRec1.compareType1 = compareType2;
                        condRec1.compareType2 = compareType1;
                        condRec1.numValue1 = oprc.ToString("0.0000");
                        condRec1.numValue2 = numValue1.ToString("0.0000");
                        condRec1.numValue3 = "0.0000";
                        condRec1.basePrice = "0.0000";
                    }
                }
                else
                {
                    if (compareType2.Equals("0"))
                    {
                        // 主條件: 成交筆數優先(1010)
                        condRec1.condtId = condtId;
                        condRec1.compareType1 = MakeConditionPriceDirection(req.order[0].buySell, oprc, current);
                        condRec1.compareType2 = "0";
                        //條件一
                        condRec1.numValue1 = oprc.ToString("0.0000");
                        //條件二
                        condRec1.numValue2 = "0.0000";
                        //條件三
                        condRec1.numValue3 = "0.0000";
                        condRec1.basePrice = "0.0000";
                    }
                    else
                    {
                        // 主條件: 成交筆數優先(1010)
                        condRec1.condtId = condtId;
                        condRec1.compareType1 = compareType2;
                        condRec1.compareType2 = "0";
                        //條件一
                        condRec1.numValue1 = oprc.ToString("0.0000");
                        //條件二
                        condRec1.numValue2 = "0.0000";
                        //條件三
                        condRec1.numValue3 = "0.0000";
                        condRec1.basePrice = "0.0000";
                    }

                    EEyeOMonitorCondReqRec condRec2 = req.NewEEyeCondReqRec();
                    condRec2.condtId = cond;
                    condRec2.compareType1 = compareType1;
                    condRec2.compareType2 = "0";
                    condRec2.numValue1 = numValue1.ToString("0.0000");
                    condRec2.numValue2 = "0.0000";
                    condRec2.numValue3 = "0.0000";
                    condRec2.basePrice = "0.0000";
                }
                return;
            }

            #endregion

            #region 外條件式搭價格
            // Any other cond ends up as one price-only record under the stored condtId. The stored
            // numbers are not used, and only the comparison source depends on compareType2.
            if (compareType2.Equals("0"))
            {
                condRec1.condtId = condtId;
                condRec1.compareType1 = MakeConditionPriceDirection(req.order[0].buySell, oprc, current);
                condRec1.compareType2 = "0";
                //條件一
                condRec1.numValue1 = oprc.ToString("0.0000");
                //條件二
                condRec1.numValue2 = "0.0000";
                //條件三
                condRec1.numValue3 = "0.0000";
                condRec1.basePrice = "0.0000";
            }
            else
            {
                condRec1.condtId = condtId;
                condRec1.compareType1 = compareType2;
                condRec1.compareType2 = "0";
                condRec1.numValue1 = oprc.ToString("0.0000");
                condRec1.numValue2 = "0.0000";
                condRec1.numValue3 = "0.0000";
                condRec1.basePrice = "0.0000";
            }
            #endregion
        }

        /// <summary>
        /// 條件內容轉換
        /// </summary>
        /// <param name="req">2.0下單請求紀錄</param>
        /// <param name="cond">條件代碼</param>
        /// <param name="oprc">條件參數一</param>
        /// <param name="current">成交現價</param>
        private void MakeConditionEx_2_0(EEyeOrdReqRec_2_0 req, string cond, decimal oprc, decimal current)
        {
            // For 1032, 1033, 1026 and 1027 this method returns at once, before reading settings,
            // and adds no record.
            if (cond.Equals("1032") || cond.Equals("1033") || cond.Equals("1026") || cond.Equals("1027"))
            {
                return;
            }
            string app = string.Format("{0}C_{1}",
                req.order[0].buySell,
                cond);
            string value = TFlash.GetSettingValue(TFSetCategory.xaSetNO, app, ConditionDefaultValue(cond, req.order[0].buySell), TFSetCategory.xaSetUSER);
            string compareType1, compareType2, condtId;
            decimal numValue1, numValue2;
            ParseConditionValue(value, out compareType1, out numValue1, out compareType2, out numValue2, out condtId);

            // For 1011, one record holds the stored first comparison and number, then the price
            // comparison (derived, or the stored compareType2 if it is not "0"). numValue2 is the
            // stored second number times 1000, so 2.5 becomes "2500.0000". oprc goes into
            // numValue3.
            if (cond.Equals("1011"))
            {
                EEyeOMonitorCondReqRec condRec1 = req.NewEEyeCondReqRec();

                if (compareType2.Equals("0"))
                {
                    condRec1.condtId = "1011";
                    condRec1.compareType1 = compareType1;
                    condRec1.compareType2 = MakeConditionPriceDirection(req.order[0].buySell, oprc, current);
                    condRec1.numValue1 = numValue1.ToString("0.0000");
                    condRec1.numValue2 = (numValue2 * 1000).ToString("0.0000");
                    condRec1.numValue3 = oprc.ToString("0.0000");
                    condRec1.basePrice = "0.0000";
                }
                else
                {
                    condRec1.condtId = "1011";
                    condRec1.compareType1 = compareType1;
                    condRec1.compareType2 = compareType2;
                    condRec1.numValue1 = numValue1.ToString("0.0000");
                    condRec1.numValue2 = (numValue2 * 1000).ToString("0.0000");
                    condRec1.numValue3 = oprc.ToString("0.0000");
                    condRec1.basePrice = "0.0000";
                }
            }
            else
            {
                // Every other code gets a separate record under its own code, carrying only the
                // stored first comparison and number.
                EEyeOMonitorCondReqRec condRec2 = req.NewEEyeCondReqRec();
                condRec2.condtId = cond;
                condRec2.compareType1 = compareType1;
                condRec2.compareType2 = "0";
                condRec2.numValue1 = numValue1.ToString("0.0000");
                condRec2.numValue2 = "0.0000";
                condRec2.numValue3 = "0.0000";
                condRec2.basePrice = "0.0000"; 
            }
        }

        /// <summary>
        /// 初始化, 載入說明按鈕圖示
        /// </summary>
        public override void onInitialize()
        {
            // Base initialisation runs first. Then the help button image is loaded from the home
            // path.
            base.onInitialize();
            btnInfo.Image = TAxUtility.StreamTSImage(GetHome, "HELP.PNG");
        }

        /// <summary>
        /// 實作IFlashMITSetInterface初始化介面
        /// </summary>
        /// <param name="flash"></param>
        public void MITInitialize(TAxFlashGrid flash)
        {
            // TFlash is stored before anything else because ChangeMITQtyTex and every later
            // settings read depend on it.
            TFlash = flash;

            // Buy and sell state is reset before the layout switch. The layout switch ends with
            // ResetContent, which then refreshes the reset state.
            ResetBuyOldData();
            ResetSellOldData();
            ChangeOperationInterfaceStyle();
            ChangeMITQtyTex();

            // The buttons, panels, FixStop and the info button are added to the form only after
            // they have been configured.
            this.Controls.Add(btnSell);
            this.Controls.Add(btnBuy);
            this.Controls.Add(panelSell);
            this.Controls.Add(panelBuy);
            this.Controls.Add(FixStop);
            this.Controls.Add(btnInfo);
        }

        /// <summary>
        /// 實作IFlashMITSetInterface初始化介面
        /// </summary>
        public void ChangeOperationInterfaceStyle()
        {
            //需判斷合併版界面的區分  Separate 單一  Merger 合併
            if (OperationInterface.Equals("Separate"))
            {
                // "Separate" hides the A price and condition panels on both sides and shows the B
                // ones. Any other value selects both side buttons, shows both side panels and uses
                // the A panels instead.
                panelBOPrcA.Visible = false;
                panelBTCondA.Visible = false;
                panelBOPrcB.Visible = true;
                panelBTCondB.Visible = true;
                panelSOPrcA.Visible = false;
                panelSTCondA.Visible = false;
                panelSOPrcB.Visible = true;
                panelSTCondB.Visible = true;
            }
            else
            {
                btnBuy.SelectedEx = true;
                panelBuy.Visible = true;
                panelBOPrcA.Visible = true;
                panelBTCondA.Visible = true;
                panelBOPrcB.Visible = false;
                panelBTCondB.Visible = false;

                btnSell.SelectedEx = true;
                panelSell.Visible = true;
                panelSOPrcA.Visible = true;
                panelSTCondA.Visible = true;
                panelSOPrcB.Visible = false;
                panelSTCondB.Visible = false;
            }

            // After visibility is set, the panels are realigned, the separate page is refreshed
            // with an empty key, and the content is reset.
            Alignment();
            ChangeSeparatePage("");
            ResetContent();
        }

        /// <summary>
        /// 實作IFlashMITSetInterface初始化介面
        /// </summary>
        public void ChangeMITQtyTex()
        {
            // When TFlash has not been set yet, nothing happens. Otherwise each quantity box reads
            // a machine-level setting keyed by its control Name, with its Tag string as the
            // default.
            if (TFlash != null)
            {
                TBQty01.Text = TFlash.GetSettingValue(TFSetCategory.xaSetNO, TBQty01.Name, TBQty01.Tag as string, TFSetCategory.xaSetMachine);
                TBQty02.Text = TFlash.GetSettingValue(TFSetCategory.xaSetNO, TBQty02.Name, TBQty02.Tag as string, TFSetCategory.xaSetMachine);
                TBQty03.Text = TFlash.GetSettingValue(TFSetCategory.xaSetNO, TBQty03.Name, TBQty03.Tag as string, TFSetCategory.xaSetMachine);
                TBQty04.Text = TFlash.GetSettingValue(TFSetCategory.xaSetNO, TBQty04.Name, TBQty04.Tag as string, TFSetCategory.xaSetMachine);
                TBQty05.Text = TFlash.GetSettingValue(TFSetCategory.xaSetNO, TBQty05.Name, TBQty05.Tag as string, TFSetCategory.xaSetMachine);
                TBQty06.Text = TFlash.GetSettingValue(TFSetCategory.xaSetNO, TBQty06.Name, TBQty06.Tag as string, TFSetCategory.xaSetMachine);
                TSQty01.Text = TFlash.GetSettingValue(TFSetCategory.xaSetNO, TSQty01.Name, TSQty01.Tag as string, TFSetCategory.xaSetMachine);
                TSQty02.Text = TFlash.GetSettingValue(TFSetCategory.xaSetNO, TSQty02.Name, TSQty02.Tag as string, TFSetCategory.xaSetMachine);
                TSQty03.Text = TFlash.GetSettingValue(TFSetCategory.xaSetNO, TSQty03.Name, TSQty03.Tag as string, TFSetCategory.xaSetMachine);
                TSQty04.Text = TFlash.GetSettingValue(TFSetCategory.xaSetNO, TSQty04.Name, TSQty04.Tag as string, TFSetCategory.xaSetMachine);
                TSQty05.Text = TFlash.GetSettingValue(TFSetCategory.xaSetNO, TSQty05.Name, TSQty05.Tag as string, TFSetCategory.xaSetMachine);
                TSQty06.Text = TFlash.GetSettingValue(TFSetCategory.xaSetNO, TSQty06.Name, TSQty06.Tag as string, TFSetCategory.xaSetMachine);
            }
        }

        /// <summary>
        /// Fills the 1.0 request in place and returns true. It returns false when AxisCode or
        /// TFlash is missing, when the volume cannot be converted, or when VerifyFixStop returns a
        /// negative value.
        /// </summary>
        public bool NewOrderRec(EEyeOrdReqRec req)
        {
            if (AxisCode == null || TFlash == null) return false;

            decimal qty;
            try
            {
                // A conversion exception is caught below and turns into a false result, so a
                // non-numeric volume never reaches the fields set afterwards.
                qty = Convert.ToDecimal(req.order_volume);
            }
            catch
            {
                return false;
            }

            int fix;
            // VerifyFixStop returning 1 selects the "FS3" sequence tag below; any other
            // non-negative value selects "FEE".
            if ((fix = VerifyFixStop(req.buysell, req.order_type)) < 0) return false;

            //FEE:		MIT
            //FS3:       設定  移動停損停利

            req.start_date = req.end_date = TAxUtility.GetADDateTime(DateTime.Now).ToString();
            // The sequence number uses prefix "V" and the four characters at index 2 of
            // GetNameDLL(0). Substring throws if that name is shorter than six characters.
            req.usertag = AxisCode.GenSeqNo("V", GetNameDLL(0).Substring(2, 4), fix == 1 ? "FS3" : "FEE");
            // Volumes above 499 are flagged for splitting: 500 gives "Y" and 499 gives "N".
            req.split_flag = qty > 499 ? "Y" : "N";

            decimal prc1 = 0, prc2 = 0, tic1 = 0, tic2 = 0;

            // misc is read as prc1,tic1,prc2,tic2. With fewer than four fields, all four stay 0;
            // otherwise each field goes through StringToDecimal with 0 as its second argument.
            string[] prcs = req.misc.Split(',');
            if (prcs != null && prcs.Count() >= 4)
            {
                prc1 = StringToDecimal(prcs[0], 0);
                tic1 = StringToDecimal(prcs[1], 0);
                prc2 = StringToDecimal(prcs[2], 0);
                tic2 = StringToDecimal(prcs[3], 0);
            }

            #region  是否為LLock 及 HLmtLock
            if (req.buysell.Equals("B"))
            {
                // The price flag comes from common settings with default "0" here. The 2.0
                // overload uses default "21".
                req.price_flag = TFlash.GetSettingValue(TFSetCategory.xaSetNO, "BOPrc", "0", TFSetCategory.xaSetCOMMON);
            }
            else
            {
                req.price_flag = TFlash.GetSettingValue(TFSetCategory.xaSetNO, "SOPrc", "0", TFSetCategory.xaSetCOMMON);
            }
            // The order price is computed after price_flag because the flag is one of its inputs.
            req.order_price = MakeOrderPrice(req.order_market, req.order_code, req.buysell, req.price_flag, prc1, prc2, tic2);

            // Buys with prc1 equal to prc2 and HLmtLock enabled get the fixed 1012 condition.
            // Sells with prc1 equal to the fourth misc field and LLmtLock enabled get 1013. These
            // two paths skip the multi-condition setting and smart_type. string.Format with no
            // arguments returns the literal unchanged.
            if (req.buysell.Equals("B") && prc1 == prc2 && TFlash.GetSettingValue(TFSetCategory.xaSetNO, "HLmtLock", false, TFSetCategory.xaSetCOMMON))
            {
                req.cond = string.Format("1012,1,1,0,0,0,0;");
            }
            else if (req.buysell.Equals("S") && prc1 == tic2 && TFlash.GetSettingValue(TFSetCategory.xaSetNO, "LLmtLock", false, TFSetCategory.xaSetCOMMON))
            {
                req.cond = string.Format("1013,2,1,0,0,0,0;");
            }
            else
            {
                #region  式訂單
                // The "0,0" default means no multi-condition, which yields a single 1001
                // condition. For example, prc1 25.5 gives "1001,<direction>,25.5,0,0,0,0;".
                string text = TFlash.GetSettingValue(TFSetCategory.xaSetNO, string.Format("{0}CondMulti", req.buysell), "0,0", TFSetCategory.xaSetUSER);
                if (text.Equals("0,0"))
                {
                    req.cond = string.Format("1001,{0},{1},0,0,0,0;",
                        MakeConditionPriceDirection(req.buysell, prc1, tic1),//值大於市價及買單為1(大於等於) 值小於市價及買單為2(小於等於) 
                        prc1);
                }
                else
                {
                    string[] _2cond = text.Split(',');
                    if (_2cond != null && _2cond.Count() > 0)
                    {
                        // When the second code is missing or "0", the first code is the main
                        // condition; otherwise the second code is. A non-zero first code is then
                        // also appended through MakeConditionEx. For example, "1005,1027" builds
                        // 1027 and then appends 1005, while "1005,0" builds 1005 and appends 1005
                        // again.
                        req.cond = _2cond.Length < 2 || _2cond[1].Equals("0") ? MakeCondition(req, _2cond[0], prc1, tic1) : MakeCondition(req, _2cond[1], prc1, tic1);
                        req.cond += _2cond[0].Equals("0") ? "" : MakeConditionEx(req, _2cond[0], prc1, tic1);
                    }
                #endregion
                }
                // smart_type is set only on this non-lock path.
                req.smart_type = MakeSmartType(req.buysell);
            }

            TraceLog(string.Format("觸價[1.0][新單] 帳號[{0}] 監控[{1}][{2}][{3}~{4}] 下單[{5}][{6}][{7}][{8}]價[{9}][{10}]量[{11}][{12}] 序號[{13}] priceFlag[{14}] triggerOrderType[{15}]",
                req.account, req.market, req.monitor_code, req.start_date, req.end_date, req.order_market, req.order_code, req.buysell, req.order_type, req.price_flag, req.order_price, req.order_volume, req.split_flag, req.usertag, req.price_flag, req.trigger_orderrtype), "");
            #endregion
            return true;
        }

        /// <summary>
        /// 2.0 弱單請求送出
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public bool NewOrderRec(EEyeOrdReqRec_2_0 req)
        {
            // The 2.0 request also needs a non-null request with at least one order. Only order[0]
            // is read or modified.
            if (AxisCode == null || TFlash == null || req == null || req.order.Count <= 0) return false;
            EEyeOOrderReqRec _order = req.order[0];
            decimal qty;
            try
            {
                qty = Convert.ToDecimal(_order.qty);
            }
            catch
            {
                return false;
            }

            int fix;
            if ((fix = VerifyFixStop(_order.buySell, _order.orderType)) < 0) return false;

            // Dates, sequence tag and split flag follow the same rules as the 1.0 overload, but
            // are written to the first order.
            req.startDate = req.endDate = TAxUtility.GetADDateTime(DateTime.Now).ToString();
            _order.specialMark = AxisCode.GenSeqNo("V", GetNameDLL(0).Substring(2, 4), fix == 1 ? "FS3" : "FEE");
            _order.splitFlag = qty > 499 ? "Y" : "N";

            decimal prc1 = 0, prc2 = 0, tic1 = 0, tic2 = 0;

            string[] prcs = req.misc.Split(',');
            if (prcs != null && prcs.Count() >= 4)
            {
                prc1 = StringToDecimal(prcs[0], 0);
                tic1 = StringToDecimal(prcs[1], 0);
                prc2 = StringToDecimal(prcs[2], 0);
                tic2 = StringToDecimal(prcs[3], 0);
            }

            #region  是否為LLock 及 HLmtLock
            if (_order.buySell.Equals("B"))
            {
                // The default price flag here is "21", unlike "0" in the 1.0 overload.
                _order.priceFlag = TFlash.GetSettingValue(TFSetCategory.xaSetNO, "BOPrc", "21", TFSetCategory.xaSetCOMMON);
            }
            else
            {
                _order.priceFlag = TFlash.GetSettingValue(TFSetCategory.xaSetNO, "SOPrc", "21", TFSetCategory.xaSetCOMMON);
            }
            _order.price = MakeOrderPrice(_order.orderMarketId, _order.orderSymbol, _order.buySell, _order.priceFlag, prc1, prc2, tic2);

            if (_order.buySell.Equals("B") && prc1 == prc2 && TFlash.GetSettingValue(TFSetCategory.xaSetNO, "HLmtLock", false, TFSetCategory.xaSetCOMMON))
            {
                // Lock conditions become records with numValue1 "1.0000" and a first comparison of
                // "1" (limit-up) or "2" (limit-down), matching the 1.0 strings.
                EEyeOMonitorCondReqRec condRec1 = req.NewEEyeCondReqRec();
                condRec1.condtId = "1012";
                condRec1.compareType1 = "1";
                condRec1.compareType2 = "0";
                //條件一
                condRec1.numValue1 = "1.0000";
                //條件二
                condRec1.numValue2 = "0.0000";
                //條件三
                condRec1.numValue3 = "0.0000";
                condRec1.basePrice = "0.0000";
            }
            else if (_order.buySell.Equals("S") && prc1 == tic2 && TFlash.GetSettingValue(TFSetCategory.xaSetNO, "LLmtLock", false, TFSetCategory.xaSetCOMMON))
            {
                EEyeOMonitorCondReqRec condRec1 = req.NewEEyeCondReqRec();
                condRec1.condtId = "1013";
                condRec1.compareType1 = "2";
                condRec1.compareType2 = "0";
                //條件一
                condRec1.numValue1 = "1.0000";
                //條件二
                condRec1.numValue2 = "0.0000";
                //條件三
                condRec1.numValue3 = "0.0000";
                condRec1.basePrice = "0.0000";
            }
            else
            {
                #region  式訂單
                string text =
                    TFlash.GetSettingValue(
                        TFSetCategory.xaSetNO, 
                        string.Format("{0}CondMulti", req.order[0].buySell), // 買進 :BCondMulti 賣出:SCondMulti
                        "0,0", 
                        TFSetCategory.xaSetUSER);
                if (text.Equals("0,0"))
                {
                    // With no multi-condition set, one 1001 record is filled with the derived
                    // direction and prc1. The other values are zero.
                    EEyeOMonitorCondReqRec condRec1 = req.NewEEyeCondReqRec();
                    condRec1.condtId = "1001";
                    condRec1.compareType1 = MakeConditionPriceDirection(req.order[0].buySell, prc1, tic1);//值大於市價及買單為1(大於等於) 值小於市價及買單為2(小於等於) 
                    condRec1.compareType2 = "0";
                    //條件一
                    condRec1.numValue1 = prc1.ToString("0.0000");
                    //條件二
                    condRec1.numValue2 = "0.0000";
                    //條件三
                    condRec1.numValue3 = "0.0000";
                    condRec1.basePrice = "0.0000";  
                }
                else
                {
                    string[] _2cond = text.Split(',');
                    if (_2cond != null && _2cond.Count() > 0)
                    {
                        // The main and extra conditions are chosen as in the 1.0 overload, but
                        // each call adds records to req instead of returning text.
                        if (_2cond.Length < 2 || _2cond[1].Equals("0"))
                        {
                            MakeCondition_2_0(req, _2cond[0], prc1, tic1);
                        }
                        else
                        {
                            MakeCondition_2_0(req, _2cond[1], prc1, tic1);
                        }

                        if (!_2cond[0].Equals("0"))
                        {
                            MakeConditionEx_2_0(req, _2cond[0], prc1, tic1);
                        }
                    }
                #endregion
                }
                // smartFlag is set only when neither lock condition applied.
                _order.smartFlag = MakeSmartType(_order.buySell);
            }
            TraceLog(string.Format("觸價[2.0][新單] 帳號[{0}] 監控[{1}][{2}][{3}~{4}] 下單[{5}][{6}][{7}][{8}]價[{9}][{10}]量[{11}][{12}] 序號[{13}] priceFlag[{14}] triggerOrderType[{15}]",
               _order.account, req.marketId, req.symbol, req.startDate, req.endDate, _order.orderMarketId, _order.orderSymbol, _order.buySell, _order.orderType, _order.priceFlag, _order.price, _order.qty, _order.splitFlag, _order.specialMark, _order.priceFlag, _order.triggerOrderType), "");
            #endregion
            return true;
        }

        /// <summary>
        /// 回報確認
        /// </summary>
        /// <param name="rec"></param>
        /// <param name="tprc"></param>
        /// <returns></returns>
        public bool VerifyRptRec(EagleRptRec rec, out string tprc)
        {
            // tprc starts empty, so every false return leaves it empty. COND is split on ';', and
            // each condition is split on ','.
            tprc = string.Empty;
            string[] conds;
            if (rec == null || string.IsNullOrEmpty(rec.COND) || (conds = rec.COND.Split(';')) == null) return false;

            for (int ix = 0; ix < conds.Count(); ix++)
            {
                string[] cond = conds[ix].Split(',');
                // Conditions with fewer than four fields are skipped, such as the empty piece
                // after a trailing ';'.
                if (cond == null || cond.Count() < 4) continue;
                // The first price-type condition decides the result, and its fourth field becomes
                // tprc. For example, "1001,1,1,98.5;" gives "98.5".
                if (cond[0].Equals("1001") || cond[0].Equals("1003") || cond[0].Equals("1004") || cond[0].Equals("1026") || cond[0].Equals("1027") || cond[0].Equals("1032") || cond[0].Equals("1033")  || cond[0].Equals("1024") || cond[0].Equals("1025"))
                {
                    tprc = cond[3];
                    return true;
                }
                else if (cond[0].Equals("1012"))
                {
                    // 1012 and 1013 return a fixed limit label instead of a number.
                    tprc = "漲停價";
                    return true;
                }
                else if (cond[0].Equals("1013"))
                {
                    tprc = "跌停價";
                    return true;
                }
            }
            // Reached only when no condition has a recognised code and at least four fields.
            return false;
        }
        #endregion

        #region 複式條件 (合併版)

        /// <summary>
        /// 組合複式條件字串
        /// </summary>
        private string MakeMultiCondString_A(TAxComboBox cb1, TAxComboBox cb2, CheckBox check1, CheckBox check2)
        {
            // Both combos need a selection; an unchecked box contributes "0". For example, a
            // checked first box with code "1005" and an unchecked second box give "1005,0". A
            // missing selection in either combo gives "0,0".
            string value = string.Empty;
            TAxComboItem item1 = cb1.SelectedItem as TAxComboItem;
            if (item1 != null)
            {
                TAxComboItem item2 = cb2.SelectedItem as TAxComboItem;
                if (item2 != null)
                {
                    value = string.Format("{0},{1}",
                        check1.Checked ? item1.code : "0",
                        check2.Checked ? item2.code : "0");
                }
            }
            if (string.IsNullOrEmpty(value)) value = "0,0";
            return value;
        }

        /// <summary>
        /// 設定複式條件內容
        /// </summary>
        private void SetMultiCondValue_A(string buySell, TAxComboBox cb1, TAxComboBox cb2, string cond)
        {
            // Only a value with exactly two fields is applied, through the side's reset method.
            // cb1 and cb2 are not read.
            string[] conds = cond.Split(',');
            if (conds != null && conds.Count() == 2)
            {
                if (buySell.Equals("B"))
                {
                    ResetBuyCondition_A(conds[0], conds[1]);
                }
                else
                {
                    ResetSellCondition_A(conds[0], conds[1]);
                }
            }
        }

        #endregion

        #region 複式條件 (單一版)

        /// <summary>
        /// 組合買進複式條件字串
        /// </summary>
        private string MakeBuyMultiCondString_B()
        {
            // The first group takes the first checked box in the order Vol, SPVol, TotVol, and the
            // second group takes SpeSVol before SOneVol. Each group contributes its box's Tag, or
            // "0" when none is checked. With nothing checked, the result is "0,0".
            string value = string.Empty;
            if (checkBTCVolB.Checked)
            {
                value += string.Format("{0},", checkBTCVolB.Tag as string);
            }
            else if (checkBTCSPVolB.Checked)
            {
                value += string.Format("{0},", checkBTCSPVolB.Tag as string);
            }
            else if (checkBTCTotVolB.Checked)
            {
                value += string.Format("{0},", checkBTCTotVolB.Tag as string);
            }
            else
            {
                value += string.Format("{0},", 0);
            }

            if (checkBTCSpeSVolB.Checked)
            {
                value += string.Format("{0}", checkBTCSpeSVolB.Tag as string);
            }
            else if (checkBTCSOneVolB.Checked)
            {
                value += string.Format("{0}", checkBTCSOneVolB.Tag as string);
            }
            else
            {
                value += string.Format("{0}", 0);
            }

            // Trim strips only leading and trailing commas. A null Tag formats as empty, so ",0"
            // would become "0".
            value = value.Trim(',');
            if (string.IsNullOrEmpty(value)) value = "0,0";
            return value;
        }

        /// <summary>
        /// 依條件代碼勾選買進條件
        /// </summary>
        private void SetBuyMultiCheck_B(string cond)
        {
            // Each known code checks exactly one box. "group1_0" and "group2_0" clear their group,
            // and unknown codes change nothing.
            if (cond.Equals("1005"))
            {
                checkBTCVolB.Checked = true;
            }
            else if (cond.Equals("1011"))
            {
                checkBTCSPVolB.Checked = true;
            }
            else if (cond.Equals("1006"))
            {
                checkBTCTotVolB.Checked = true;
            }
            else if (cond.Equals("1027"))
            {
                checkBTCSpeSVolB.Checked = true;
            }
            else if (cond.Equals("1010"))
            {
                checkBTCSOneVolB.Checked = true;
            }
            else if (cond.Equals("group1_0"))
            {
                checkBTCVolB.Checked = checkBTCSPVolB.Checked = checkBTCTotVolB.Checked = false;
            }
            else if (cond.Equals("group2_0"))
            {
                checkBTCSpeSVolB.Checked = checkBTCSOneVolB.Checked = false;
            }
        }

        /// <summary>
        /// 設定買進複式條件內容
        /// </summary>
        private void SetBuyMultiCondValue_B(string cond)
        {
            // All five boxes are cleared first so no earlier selection survives.
            checkBTCVolB.Checked = checkBTCSPVolB.Checked = checkBTCTotVolB.Checked = checkBTCSpeSVolB.Checked = checkBTCSOneVolB.Checked = false;

            string[] conds = cond.Split(',');
            if (conds != null && conds.Count() > 0)
            {
                // The first field must be a group-one code and the second a group-two code (1027
                // or 1010); otherwise that group stays cleared. ResetBuyCondition_B then refreshes
                // the buy condition controls.
                if (conds[0].Equals("1005") || conds[0].Equals("1011") || conds[0].Equals("1006"))
                {
                    SetBuyMultiCheck_B(conds[0]);
                }
                else
                {
                    SetBuyMultiCheck_B("group1_0");
                }

                if (conds.Length > 1 && (conds[1].Equals("1027") || conds[1].Equals("1010")))
                {
                    SetBuyMultiCheck_B(conds[1]);
                }
                else
                {
                    SetBuyMultiCheck_B("group2_0");
                }
            }
            ResetBuyCondition_B();
        }

        /// <summary>
        /// 組合賣出複式條件字串
        /// </summary>
        private string MakeSellMultiCondString_B()
        {
            // Mirrors the buy builder. The second group checks SpeBVol before BOneVol.
            string value = string.Empty;
            if (checkSTCVolB.Checked)
            {
                value += string.Format("{0},", checkSTCVolB.Tag as string);
            }
            else if (checkSTCSPVolB.Checked)
            {
                value += string.Format("{0},", checkSTCSPVolB.Tag as string);
            }
            else if (checkSTCTotVolB.Checked)
            {
                value += string.Format("{0},", checkSTCTotVolB.Tag as string);
            }
            else
            {
                value += string.Format("{0},", 0);
            }

            if (checkSTCSpeBVolB.Checked)
            {
                value += string.Format("{0}", checkSTCSpeBVolB.Tag as string);
            }
            else if (checkSTCBOneVolB.Checked)
            {
                value += string.Format("{0}", checkSTCBOneVolB.Tag as string);
            }
            else
            {
                value += string.Format("{0}", 0);
            }

            value = value.Trim(',');
            if (string.IsNullOrEmpty(value)) value = "0,0";
            return value;
        }

        /// <summary>
        /// 依條件代碼勾選賣出條件
        /// </summary>
        private void SetSellMultiCheck_B(string cond)
        {
            // Same as the buy mapping, except that the second group uses 1026 and 1009 where the
            // buy side uses 1027 and 1010.
            if (cond.Equals("1005"))
            {
                checkSTCVolB.Checked = true;
            }
            else if (cond.Equals("1011"))
            {
                checkSTCSPVolB.Checked = true;
            }
            else if (cond.Equals("1006"))
            {
                checkSTCTotVolB.Checked = true;
            }
            else if (cond.Equals("1026"))
            {
                checkSTCSpeBVolB.Checked = true;
            }
            else if (cond.Equals("1009"))
            {
                checkSTCBOneVolB.Checked = true;
            }
            else if (cond.Equals("group1_0"))
            {
                checkSTCVolB.Checked = checkSTCSPVolB.Checked = checkSTCTotVolB.Checked = false;
            }
            else if (cond.Equals("group2_0"))
            {
                checkSTCSpeBVolB.Checked = checkSTCBOneVolB.Checked = false;
            }
        }

        #endregion
    }
}
