/*
 * Drives a settings form for price-triggered orders. It loads per-lot quantities and trigger
 * preferences from the TFlash settings store, writes the user's choices back to it, and turns
 * incoming order requests into trigger-condition data. Both NewOrderRec overloads follow one path:
 * reject bad input, stamp dates, the notify flag, an AxisCode sequence number and a split flag,
 * parse four prices from misc, pick a price flag and order price, then emit either one fixed
 * condition chosen by settings or the conditions built by MakeCondition or MakeCondition_2_0.
 * MITInitialize must run first because it sets TFlash, which the order paths read. VerifyRptRec
 * reads condition strings back into a display price.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;
using QuaraNo;

namespace Smart
{
    /// <summary>
    /// 此物件為ActiveX物件，繼承Axis/TAxForm，並實作IFlashMITSetInterface介面(屬於ActiveX物件)，
    /// 注意並不是用.net內建介面，沒繼承的物件會呼叫不到
    /// </summary>
    public partial class MITSet : TAxForm ,QuaraNo.IFlashMITSetInterface
    {
        /// <summary>
        /// Fills condition records on req using the side of req.order[0]; NewOrderRec passes the
        /// first and second misc prices as oprc and current. A side setting of "0" gives one
        /// record. Any other value is a condition id that picks a stored value string, which is
        /// parsed into operator, arrive value, attribute, base price and type. Ids 1026 and 1027
        /// stop after one record. Every other id gets a first record typed by operType and then a
        /// second record, whose layout depends on whether the id is 1011. Each record comes from
        /// req.NewEEyeCondReqRec and is filled in place.
        /// </summary>
        private void MakeCondition_2_0(EEyeOrdReqRec_2_0 req, decimal oprc, decimal current)
        {
            // The key is the side code plus "Cond", for example "BCond" for a buy, so buy and sell
            // keep separate choices. The default "0" selects the plain single-record form.
            string key = string.Format("{0}Cond", req.order[0].buySell);
            string buySellCond = TFlash.GetSettingValue(TFSetCategory.SERVER, key, "0", TFSetCategory.SMART);
            EEyeOMonitorCondReqRec cond = req.NewEEyeCondReqRec();
            // Setting "0": one record with id 1001, a compare direction derived from the side and
            // both prices, and oprc as the only value with four decimals (98.5 becomes "98.5000").
            if (buySellCond.Equals("0"))
            {
                cond.condtId = "1001";
                cond.compareType1 = MakeConditionPriceDirection(req.order[0].buySell, oprc, current);
                cond.compareType2 = "0";
                cond.numValue1 = oprc.ToString("0.0000");
                cond.numValue2 = "0.0000";
                cond.numValue3 = "0.0000";
                cond.basePrice = "0.0000";
            }
            else
            {
                // Any other setting is itself a condition id and forms the detail key, for example
                // "SC_1011" for a sell with id 1011. ConditionDefaultValue supplies the fallback
                // string when nothing is stored.
                key = string.Format("{0}C_{1}", req.order[0].buySell, buySellCond);
                string condDefault = ConditionDefaultValue(buySellCond, req.order[0].buySell);
                string value = TFlash.GetSettingValue(TFSetCategory.SERVER, key, condDefault, TFSetCategory.SMART);
                string operCode;
                decimal arrive;
                string operAttr;
                decimal basePrice;
                string operType;
                // The five parsed parts steer the branches below. An operAttr of "0" means the
                // direction is computed from the prices instead of taken from the setting, and
                // operType can switch a record to an alternate id.
                ParseConditionValue(value, out operCode, out arrive, out operAttr, out basePrice, out operType);
                if (buySellCond.Equals("1026"))//停損
                {
                    if (operAttr.Equals("0"))
                    {//==
                        // With operType 1003 the record becomes id 1032 and the two compare slots
                        // swap, putting the computed direction first and operCode second.
                        // Otherwise id 1026 keeps operCode first. Both forms carry oprc and arrive
                        // as values.
                        cond.condtId = operType.Equals("1003") ? "1032" : "1026";
                        cond.compareType1 = operType.Equals("1003") ? MakeConditionPriceDirection(req.order[0].buySell, oprc, current) : operCode;
                        cond.compareType2 = operType.Equals("1003") ? operCode : MakeConditionPriceDirection(req.order[0].buySell, oprc, current);
                        cond.numValue1 = oprc.ToString("0.0000");
                        cond.numValue2 = arrive.ToString("0.0000");
                        cond.numValue3 = "0.0000";
                        cond.basePrice = "0.0000";
                    }
                    else
                    {
                        // Same layout as the branch above, except the stored operAttr replaces the
                        // computed direction.
                        cond.condtId = operType.Equals("1003") ? "1032" : "1026";
                        cond.compareType1 = operType.Equals("1003") ? operAttr : operCode;
                        cond.compareType2 = operType.Equals("1003") ? operCode : operAttr;
                        cond.numValue1 = oprc.ToString("0.0000");
                        cond.numValue2 = arrive.ToString("0.0000");
                        cond.numValue3 = "0.0000";
                        cond.basePrice = "0.0000";
                    }
                    // Returning here means this id produces only one record; the second-record
                    // step below is never reached.
                    return;
                }
                else if (buySellCond.Equals("1027"))//移動停損
                {
                    if (operAttr.Equals("0"))
                    {//==
                        // Mirrors the 1026 handling: operType 1004 switches the id to 1033 and
                        // swaps the compare slots.
                        cond.condtId = operType.Equals("1004") ? "1033" : "1027";
                        cond.compareType1 = operType.Equals("1004") ? MakeConditionPriceDirection(req.order[0].buySell, oprc, current) : operCode;
                        cond.compareType2 = operType.Equals("1004") ? operCode : MakeConditionPriceDirection(req.order[0].buySell, oprc, current);
                        cond.numValue1 = oprc.ToString("0.0000");
                        cond.numValue2 = arrive.ToString("0.0000");
                        cond.numValue3 = "0.0000";
                        cond.basePrice = "0.0000";
                    }
                    else
                    {
                        cond.condtId = operType.Equals("1004") ? "1033" : "1027";
                        cond.compareType1 = operType.Equals("1004") ? operAttr : operCode;
                        cond.compareType2 = operType.Equals("1004") ? operCode : operAttr;
                        cond.numValue1 = oprc.ToString("0.0000");
                        cond.numValue2 = arrive.ToString("0.0000");
                        cond.numValue3 = "0.0000";
                        cond.basePrice = "0.0000";
                    }
                    // This id also returns after a single record.
                    return;
                }
                else
                {
                    if (operAttr.Equals("0"))
                    {//==
                        // For every other id the first record takes operType as its id and carries
                        // only oprc; compareType2 stays "0".
                        cond.condtId = operType;
                        cond.compareType1 = MakeConditionPriceDirection(req.order[0].buySell, oprc, current);
                        cond.compareType2 = "0";
                        cond.numValue1 = oprc.ToString("0.0000");
                        cond.numValue2 = "0.0000";
                        cond.numValue3 = "0.0000";
                        cond.basePrice = "0.0000";
                    }
                    else
                    {
                        cond.condtId = operType;
                        cond.compareType1 = operAttr;
                        cond.compareType2 = "0";
                        cond.numValue1 = oprc.ToString("0.0000");
                        cond.numValue2 = "0.0000";
                        cond.numValue3 = "0.0000";
                        cond.basePrice = "0.0000";
                    }
                }
                // Every id that reaches this point gets a second record. For 1011 that record
                // carries three values: arrive, basePrice multiplied by 1000, and oprc.
                if (buySellCond.Equals("1011"))
                {
                    EEyeOMonitorCondReqRec cond_s = req.NewEEyeCondReqRec();
                    // With operAttr "0" the second compare slot holds the direction computed from
                    // the side and prices; otherwise it holds operAttr itself.
                    if (operAttr.Equals("0"))
                    { // ==
                        cond_s.condtId = "1011";
                        cond_s.compareType1 = operCode;
                        cond_s.compareType2 = MakeConditionPriceDirection(req.order[0].buySell, oprc, current);
                        cond_s.numValue1 = arrive.ToString("0.0000");
                        // Example: a basePrice of 0.25 is written as "250.0000".
                        cond_s.numValue2 = (basePrice * 1000).ToString("0.0000");
                        cond_s.numValue3 = oprc.ToString("0.0000");
                        cond_s.basePrice = "0.0000";
                    }
                    else
                    {
                        cond_s.condtId = "1011";
                        cond_s.compareType1 = operCode;
                        cond_s.compareType2 = operAttr;
                        cond_s.numValue1 = arrive.ToString("0.0000");
                        cond_s.numValue2 = (basePrice * 1000).ToString("0.0000");
                        cond_s.numValue3 = oprc.ToString("0.0000");
                        cond_s.basePrice = "0.0000";
                    }
                }
                else
                {
                    // Other ids get a second record with their own id, operCode as the comparison
                    // and arrive as the only value.
                    EEyeOMonitorCondReqRec cond_s = req.NewEEyeCondReqRec();
                    cond_s.condtId = buySellCond;
                    cond_s.compareType1 = operCode;
                    cond_s.compareType2 = "0";
                    cond_s.numValue1 = arrive.ToString("0.0000");
                    cond_s.numValue2 = "0.0000";
                    cond_s.numValue3 = "0.0000";
                    cond_s.basePrice = "0.0000";
                }
            }
        }

        public override void onInitialize()
        {
            base.onInitialize();

            InitDictionary();
            this.btnInfo.Image = TAxUtility.StreamTSImage(GetHome, "HELP.PNG");
        }

        public void MITInitialize(TAxFlashGrid flash)
        {
            // TFlash is assigned first because ChangeMITQtyTex and the order paths read settings
            // through it. ChangeMITQtyTex does nothing while TFlash is null.
            this.TFlash = flash;
            ResetBuyOldData();
            ResetSellOldData();

            ChangeOperationInterfaceStyle();
            ChangeMITQtyTex();
            
            // Controls are added in this order. In WinForms an earlier add gets a lower index in
            // the collection, which places it higher in the z-order.
            this.Controls.Add(btnInfo); 
            this.Controls.Add(btnSell);//委賣按鈕
            this.Controls.Add(btnBuy);//委買按鈕
            this.Controls.Add(panelSell);//委賣的輸入畫面
            this.Controls.Add(panelBuy);//委買的輸入畫面
            this.Controls.Add(FixStop);//每口固損停利按鈕
            this.Controls.Add(Notice);//示主機發出下單結果
            this.Controls.Add(panelMisc);//其他設定
        }
        //觸發型態的顯示方式 A or B
        public void ChangeOperationInterfaceStyle()
        {
            // When OperationInterface is "Separate", both sides show their B price and trigger
            // panels and hide the A ones. Any other value makes both side panels visible at once
            // with the A variants, and marks both side buttons selected.
            if (OperationInterface.Equals("Separate"))//委買委賣分開
            {
                //委買輸入面板
                this.panelBOPrcA.Visible = false;
                this.panelBTCondA.Visible = false;
                this.panelBOPrcB.Visible = true;
                this.panelBTCondB.Visible = true;

                //委賣輸入面板
                this.panelSOPrcA.Visible = false;
                this.panelSTCondA.Visible = false;
                this.panelSOPrcB.Visible = true;
                this.panelSTCondB.Visible = true;
            }
            else
            {
                this.btnBuy.SelectedEx = true;
                //委買輸入面板
                this.panelBuy.Visible = true;
                this.panelBOPrcA.Visible = true;
                this.panelBTCondA.Visible = true;
                this.panelBOPrcB.Visible = false;
                this.panelBTCondB.Visible = false;

                this.btnSell.SelectedEx = true;
                //委賣輸入面板
                this.panelSell.Visible = true;
                this.panelSOPrcA.Visible = true;
                this.panelSTCondA.Visible = true;
                this.panelSOPrcB.Visible = false;
                this.panelSTCondB.Visible = false;
            }

            // After the visibility switch these three calls run in this order: Alignment,
            // ChangeSeparatePage with an empty tag, then ResetContent.
            Alignment();
            ChangeSeparatePage("");

            ResetContent();
        }

        //讀取設定中的每口下單量
        public void ChangeMITQtyTex()
        {
            // Each quantity box uses its own Name as the settings key and its Tag string as the
            // default. Renaming a box in the designer therefore changes which stored value it
            // reads.
            if (TFlash != null)
            {
                //委買每口下單量
                this.TBQty01.Text = TFlash.GetSettingValue(TFSetCategory.SERVER, TBQty01.Name, TBQty01.Tag as string, TFSetCategory.SMARTQTY);
                this.TBQty02.Text = TFlash.GetSettingValue(TFSetCategory.SERVER, TBQty02.Name, TBQty02.Tag as string, TFSetCategory.SMARTQTY);
                this.TBQty03.Text = TFlash.GetSettingValue(TFSetCategory.SERVER, TBQty03.Name, TBQty03.Tag as string, TFSetCategory.SMARTQTY);
                this.TBQty04.Text = TFlash.GetSettingValue(TFSetCategory.SERVER, TBQty04.Name, TBQty04.Tag as string, TFSetCategory.SMARTQTY);
                this.TBQty05.Text = TFlash.GetSettingValue(TFSetCategory.SERVER, TBQty05.Name, TBQty05.Tag as string, TFSetCategory.SMARTQTY);
                this.TBQty06.Text = TFlash.GetSettingValue(TFSetCategory.SERVER, TBQty06.Name, TBQty06.Tag as string, TFSetCategory.SMARTQTY);

                //委賣每口下單量
                this.TSQty01.Text = TFlash.GetSettingValue(TFSetCategory.SERVER, TSQty01.Name, TSQty01.Tag as string, TFSetCategory.SMARTQTY);
                this.TSQty02.Text = TFlash.GetSettingValue(TFSetCategory.SERVER, TSQty02.Name, TSQty02.Tag as string, TFSetCategory.SMARTQTY);
                this.TSQty03.Text = TFlash.GetSettingValue(TFSetCategory.SERVER, TSQty03.Name, TSQty03.Tag as string, TFSetCategory.SMARTQTY);
                this.TSQty04.Text = TFlash.GetSettingValue(TFSetCategory.SERVER, TSQty04.Name, TSQty04.Tag as string, TFSetCategory.SMARTQTY);
                this.TSQty05.Text = TFlash.GetSettingValue(TFSetCategory.SERVER, TSQty05.Name, TSQty05.Tag as string, TFSetCategory.SMARTQTY);
                this.TSQty06.Text = TFlash.GetSettingValue(TFSetCategory.SERVER, TSQty06.Name, TSQty06.Tag as string, TFSetCategory.SMARTQTY);

            }
        }

        /// <summary>
        /// 在AXIS展開新單輸入畫面後，若輸入下單條件時會觸發此處。
        /// 注意EEyeOrdReqRec資料結構中型態並不完全一致，會需要轉換。
        /// 參數：此筆新單下單一般部份參數(由客戶輸入時組合出的資料)
        /// 回傳值：送出新單電文結果(true 成功 ,false 失敗)。若無下單成功，則不會出現平倉鈕。
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public bool NewOrderRec(EEyeOrdReqRec req)
        {
            // AxisCode generates the sequence number below, so without it the order is refused.
            if (AxisCode == null)
            {
                return false;
            }
            decimal quantity;
            try //去掉非數字的數值
            {
                // A volume that Convert.ToDecimal cannot parse, such as empty text or letters,
                // ends in false instead of an exception.
                quantity = Convert.ToDecimal(req.order_volume);
            }
            catch
            {
                return false;
            }

            int mode;
            // A negative mode from VerifyFixStop refuses the order. Mode 1 later selects the FS3
            // prefix for the sequence number; any other non-negative mode selects FEE.
            if ((mode = VerifyFixStop(req.buysell, req.order_type)) < 0)
            {
                return false;
            }

            // Start and end dates are set to the same current date value.
            req.start_date = req.end_date = TAxUtility.GetADDateTime(DateTime.Now).ToString();
            req.notify = TFlash.GetSettingValue(TFSetCategory.SERVER, Notice.Name, false, TFSetCategory.TXSMART) ? "1" : "0";
            // GetNameDLL(0) must be at least six characters long because four characters are taken
            // from index 2. A shorter name makes Substring throw.
            req.usertag = AxisCode.GenSeqNo("V", GetNameDLL(0).Substring(2, 4), mode == 1 ? "FS3" : "FEE"); //觸價檢查報酬目前號碼是否讀取設定檔設定的使用者號碼如FEE10029
            // Example: 500 lots sets "Y"; 499 lots sets "N".
            req.split_flag = quantity > 499 ? "Y" : "N";//大於499口拆分SplitOrderFlag欄位改為Y

            //委買，支援三大項，以逗號處理細項…
            decimal optic = 0;
            decimal stopLoss = 0;
            decimal equalPrice = 0;
            decimal fixedLoss = 0;
            // misc is read as four comma-separated prices. With fewer than four fields, all four
            // stay 0. Then optic equals both equalPrice and fixedLoss, so the equalPrice branches
            // below win.
            string[] parm = req.misc.Split(',');
            if (parm != null && parm.Count() >= 4)
            {
                optic = StringToDecimal(parm[0], 0);
                stopLoss = StringToDecimal(parm[1], 0);
                equalPrice = StringToDecimal(parm[2], 0);
                fixedLoss = StringToDecimal(parm[3], 0);
            }
            if (TFlash != null && AxisCode != null)
            {
                // When the side's DelSPOrd setting is on, the price flag depends on which price
                // the trigger matches: equalPrice gives "9", fixedLoss gives "1", anything else
                // gives "0". The trigger order type becomes "D". equalPrice is tested first, so
                // when all three prices are equal the flag is "9".
                if (TFlash.GetSettingValue(TFSetCategory.SERVER, string.Format("{0}DelSPOrd", req.buysell), false, TFSetCategory.TXSMART))
                {
                    if (optic == equalPrice)
                    {
                        req.price_flag = "9";
                    }
                    else if (optic == fixedLoss)
                    {
                        req.price_flag = "1";
                    }
                    else
                    {
                        req.price_flag = "0";
                    }
                    req.trigger_orderrtype = "D";
                }
                else
                {
                    // Otherwise the flag is the stored BOPrc or SOPrc value, which the radio and
                    // combo handlers below write. Any side other than "B" reads the sell value.
                    if (req.buysell.Equals("B"))
                    {
                        req.price_flag = TFlash.GetSettingValue(TFSetCategory.SERVER, "BOPrc", "0", TFSetCategory.TXSMART);
                    }
                    else
                    {
                        req.price_flag = TFlash.GetSettingValue(TFSetCategory.SERVER, "SOPrc", "0", TFSetCategory.TXSMART);
                    }
                }

                // The order price depends on the flag just chosen, so this call must stay after
                // the flag logic.
                req.order_price = MakeOrderPrice(req.order_market, req.order_code, req.buysell, req.price_flag, optic, equalPrice, fixedLoss);
                req.smart_type = MakeSmartType(req.buysell);
                // The BAVol setting (default 1) becomes the value of whichever fixed condition is
                // chosen, including the LLmtMkt one.
                int buyAvol = TFlash.GetSettingValue(TFSetCategory.SERVER, BAVol.Name, 1, TFSetCategory.TXSMART);
                // Only the first matching rule applies, in this order: HLmtLock, then HLmtMkt,
                // both needing optic equal to equalPrice, then LLmtMkt, needing optic equal to
                // fixedLoss. Example: with BAVol 3 and HLmtLock on, cond becomes
                // "1016,2,3,0,0,0,0;".
                if (optic == equalPrice && TFlash.GetSettingValue(TFSetCategory.SERVER, "HLmtLock", false, TFSetCategory.TXSMART))
                {//漲停鎖買進
                    req.cond = string.Format("1016,2,{0},0,0,0,0;", buyAvol);
                }
                else if (optic == equalPrice && TFlash.GetSettingValue(TFSetCategory.SERVER, HLmtMkt.Name, false, TFSetCategory.TXSMART))
                {//市價買
                    req.cond = string.Format("1017,2,{0},0,0,0,0;", buyAvol);
                }
                else if (optic == fixedLoss && TFlash.GetSettingValue(TFSetCategory.SERVER, LLmtMkt.Name, false, TFSetCategory.TXSMART))
                {//跌停市價賣
                    req.cond = string.Format("1030,2,{0},0,0,0,0;", buyAvol);
                }
                else
                {
                    // No fixed rule matched, so MakeCondition receives optic and stopLoss.
                    MakeCondition(req, optic, stopLoss);
                }
            }
            // The log line is tagged [1.0] so entries from the two overloads can be told apart.
            TraceLog(string.Format("觸價[1.0][新單] 帳號[{0}] 監控[{1}][{2}][{3}~{4}] 下單[{5}][{6}][{7}][{8}]價[{9}][{10}]量[{11}][{12}] 序號[{13}] priceFlag[{14}] triggerOrderType[{15}]", 
                req.account, req.market, req.monitor_code, req.start_date, req.end_date,
                req.order_market, req.order_code, req.buysell, req.order_type, req.price_flag, req.order_price, req.order_volume,
                req.split_flag, req.usertag, req.price_flag, req.trigger_orderrtype), "");
            return true;
        }

        /// <summary>
        /// 在AXIS展開新單輸入畫面後，若輸入下單條件時會觸發此處。
        /// 傳入的資料結構為EEyeOrdReqRec_2_0，此為下2.0版下單結構，在觸價中新增的下單與觸發條件結合之結構。
        /// 結構中的EEyeOOrderReqRec為下單結構(與下1.0一般下單一致)，
        /// EEyeOMonitorCondReqRec則為觸發條件1~50個條件。
        /// 
        /// 目前凡是填條件皆為監控目的，所以需要將下單欄位(EEyeOOrderReqRec_2_0)中的觸價欄位清為空白，
        /// Axis會依下單與觸發條件是否需要結合於同一筆電文中送出。
        /// 參數：為此筆 2.0 新單下單包含一般與觸發條件欄位
        /// 回傳值：送出新單電文結果(true成功，false失敗)。若無下單成功，則不會出現平倉鈕
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public bool NewOrderRec(EEyeOrdReqRec_2_0 req)
        {
            // A null request or one with no order entries is also refused, because req.order[0] is
            // read here and again inside MakeCondition_2_0.
            if(AxisCode == null || req == null || req.order.Count <= 0)
            {
                return false;
            }
            // Only the first order entry is filled; any further entries in req.order are left as
            // they are.
            EEyeOOrderReqRec order = req.order[0];
            decimal quantity;
            try //去掉非數字的數值
            {
                quantity = Convert.ToDecimal(order.qty);
            }catch
            {
                return false;
            }

            int mode;
            if ((mode = VerifyFixStop(order.buySell, order.orderType)) < 0)
            {
                return false;
            }
            req.startDate = req.endDate = TAxUtility.GetADDateTime(DateTime.Now).ToString();
            req.notifyType = TFlash.GetSettingValue(TFSetCategory.SERVER, Notice.Name, false, TFSetCategory.TXSMART) ? "1" : "0";
            // Here the sequence number goes into order.specialMark. The prefix rule and the
            // six-character requirement are the same as in the 1.0 path.
            order.specialMark = AxisCode.GenSeqNo("V", GetNameDLL(0).Substring(2, 4), mode == 1 ? "FS3" : "FEE"); //觸價檢查報酬目前號碼是否讀取設定檔設定的使用者號碼如FEE10029
            order.splitFlag = quantity > 499 ? "Y" : "N";//大於499口拆分SplitOrderFlag欄位改為Y

            //委買，支援三大項，以逗號處理細項…
            decimal optic = 0;
            decimal stopLoss = 0;
            decimal equalPrice = 0;
            decimal fixedLoss = 0;
            string[] parm = req.misc.Split(',');
            if (parm != null && parm.Count() >= 4)
            {
                optic = StringToDecimal(parm[0], 0);
                stopLoss = StringToDecimal(parm[1], 0);
                equalPrice = StringToDecimal(parm[2], 0);
                fixedLoss = StringToDecimal(parm[3], 0);
            }
            if (TFlash != null && AxisCode != null)
            {
                // Same price-flag selection as the 1.0 path, but written to the order entry.
                if (TFlash.GetSettingValue(TFSetCategory.SERVER, string.Format("{0}DelSPOrd", order.buySell), false, TFSetCategory.TXSMART))
                {
                    if (optic == equalPrice)
                    {
                        order.priceFlag = "9";
                    }
                    else if (optic == fixedLoss)
                    {
                        order.priceFlag = "1";
                    }
                    else
                    {
                        order.priceFlag = "0";
                    }
                    order.triggerOrderType = "D";
                }
                else
                {
                    if (order.buySell.Equals("B"))
                    {
                        order.priceFlag = TFlash.GetSettingValue(TFSetCategory.SERVER, "BOPrc", "0", TFSetCategory.TXSMART);
                    }
                    else
                    {
                        order.priceFlag = TFlash.GetSettingValue(TFSetCategory.SERVER, "SOPrc", "0", TFSetCategory.TXSMART);
                    }
                }

                order.price = MakeOrderPrice(order.orderMarketId, order.orderSymbol, order.buySell, order.priceFlag, optic, equalPrice, fixedLoss);
                order.smartFlag = MakeSmartType(order.buySell);
                int buyAvol = TFlash.GetSettingValue(TFSetCategory.SERVER, BAVol.Name, 1, TFSetCategory.TXSMART);
                // Each fixed rule here adds one condition record instead of a condition string.
                // The record has compareType1 "2", BAVol with four decimals as its first value (3
                // becomes "3.0000"), and zeros elsewhere.
                if (optic == equalPrice && TFlash.GetSettingValue(TFSetCategory.SERVER, "HLmtLock", false, TFSetCategory.TXSMART))
                {//漲停鎖買進1016

                    EEyeOMonitorCondReqRec cond = req.NewEEyeCondReqRec();
                    cond.condtId = "1016";
                    cond.compareType1 = "2";//==
                    cond.compareType2 = "0";
                    cond.numValue1 = buyAvol.ToString("0.0000");
                    cond.numValue2 = "0.0000";
                    cond.numValue3 = "0.0000";
                    cond.basePrice = "0.0000";
                }
                else if (optic == equalPrice && TFlash.GetSettingValue(TFSetCategory.SERVER, HLmtMkt.Name, false, TFSetCategory.TXSMART))
                {//市價買1017
                    EEyeOMonitorCondReqRec cond = req.NewEEyeCondReqRec();
                    cond.condtId = "1017";
                    cond.compareType1 = "2";
                    cond.compareType2 = "0";
                    cond.numValue1 = buyAvol.ToString("0.0000");
                    cond.numValue2 = "0.0000";
                    cond.numValue3 = "0.0000";
                    cond.basePrice = "0.0000";
                }
                else if (optic == fixedLoss && TFlash.GetSettingValue(TFSetCategory.SERVER, LLmtMkt.Name, false, TFSetCategory.TXSMART))
                {//跌停市價賣1030
                    EEyeOMonitorCondReqRec cond = req.NewEEyeCondReqRec();
                    cond.condtId = "1030";
                    cond.compareType1 = "2";
                    cond.compareType2 = "0";
                    cond.numValue1 = buyAvol.ToString("0.0000");
                    cond.numValue2 = "0.0000";
                    cond.numValue3 = "0.0000";
                    cond.basePrice = "0.0000";
                }
                else
                {
                    // Otherwise MakeCondition_2_0 builds one or two records from optic and
                    // stopLoss.
                    MakeCondition_2_0(req, optic, stopLoss);
                }
            }
            // Same trace layout as the 1.0 path, tagged [2.0].
            TraceLog(string.Format("觸價[2.0][新單] 帳號[{0}] 監控[{1}][{2}][{3}~{4}] 下單[{5}][{6}][{7}][{8}]價[{9}][{10}]量[{11}][{12}] 序號[{13}] priceFlag[{14}] triggerOrderType[{15}]",
                order.account, req.marketId, req.symbol, req.startDate, req.endDate,
                order.orderMarketId, order.orderSymbol, order.buySell, order.orderType, order.priceFlag, order.price, order.qty,
                order.splitFlag, order.specialMark, order.priceFlag, order.triggerOrderType), "");
            return true;
        }

        /// <summary>
        /// 觸發條件一般委回(一般常顯時格式可針對常顯觸發條件中顯示的欄位設定其顯示方式，因各種下單條件內容不盡相同，
        /// 此部份相對的格式會複雜些。輸入畫面 PFLASH.INI)
        /// </summary>
        /// <param name="rec"></param>
        /// <param name="tprc"></param>
        public bool VerifyRptRec(EagleRptRec rec, out string tprc)
        {
            // tprc starts empty, so every false return leaves it empty.
            tprc = string.Empty;
            if (rec != null && !string.IsNullOrEmpty(rec.COND))
            {
                // COND holds records separated by ';', with fields separated by ','. Records are
                // scanned in order, and the first one with a recognised id decides the result.
                string[] strCond = rec.COND.Split(';');
                if (strCond != null)
                {
                    for (int i = 0; i < strCond.Count(); i++)
                    {
                        string[] strDetail = strCond[i].Split(',');
                        // Records with fewer than four fields are skipped, including the empty
                        // piece after a trailing ';'.
                        if (strDetail != null && strDetail.Count() >= 4)
                        {
                            // For these ids the fourth field is returned as the price. Example:
                            // "1001,2,0,98.5;" yields tprc "98.5".
                            if (strDetail[0].Equals("1001") || strDetail[0].Equals("1003") || strDetail[0].Equals("1004")
                                || strDetail[0].Equals("1026") || strDetail[0].Equals("1027") 
                                || strDetail[0].Equals("1032") || strDetail[0].Equals("1033"))
                            {
                                tprc = strDetail[3];
                                return true;
                            }
                            else if (strDetail[0].Equals("1012") || strDetail[0].Equals("1017") || strDetail[0].Equals("1016"))
                            {
                                // These ids carry no numeric price, so a fixed text label is
                                // returned instead.
                                tprc = "漲停價";
                                return true;
                            }
                            else if (strDetail[0].Equals("1013") || strDetail[0].Equals("1030"))
                            {
                                tprc = "跌停價";
                                return true;
                            }
                        }
                    }
                }
            }
            // A null record, an empty COND or no recognised id all give false.
            return false;
        } 

        private void MITSet_Resize(object sender, EventArgs e)
        {
            // Alignment runs on every resize so the layout follows the form size.
            Alignment();
        }
        #region 畫面設計	
        /// <summary>
        /// 畫面設計
        /// </summary>
        /// <param name="e"></param>
        private void panelBuy_Paint(object sender, PaintEventArgs e)
        {
            // Draws a solid border around the buy panel's display rectangle on each paint; the
            // sell panel below uses a different color.
            ControlPaint.DrawBorder(e.Graphics, this.panelBuy.DisplayRectangle, Color.FromArgb(255, 111, 136), ButtonBorderStyle.Solid);
        }

        private void panelSell_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.panelSell.DisplayRectangle, Color.FromArgb(78, 184, 248), ButtonBorderStyle.Solid);
        }

        private void panelBOPrcA_Paint(object sender, PaintEventArgs e)
        {
            Panel panel = sender as Panel;
            if (panel != null)
            {
                // Draws one line along the panel's top edge. The pen is created on each paint and
                // disposed afterwards.
                Pen p = new Pen(Color.FromArgb(255, 111, 136));
                //畫一條直線
                e.Graphics.DrawLine(p, panel.DisplayRectangle.X, panel.DisplayRectangle.Y, panel.DisplayRectangle.Right, panel.DisplayRectangle.Y);
                p.Dispose();
            }
        }

        private void panelSOPrcA_Paint(object sender, PaintEventArgs e)
        {
            Panel panel = sender as Panel;
            if (panel != null)
            {
                Pen p = new Pen(Color.FromArgb(49, 172, 247));
                //畫一條直線
                e.Graphics.DrawLine(p, panel.DisplayRectangle.X, panel.DisplayRectangle.Y, panel.DisplayRectangle.Right, panel.DisplayRectangle.Y);
                p.Dispose();
            }
        }
        #endregion

        #region buy sell btn click event
        /// <summary>
        /// 委買或委賣按鈕
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBuySell_Click(object sender, EventArgs e)
        {
            // Shared by both side buttons. The clicked button's Tag string is passed to
            // ChangeSeparatePage, so each button's Tag decides which page it selects.
            TAxButton btn = sender as TAxButton;
            if (btn != null)
            {
                ChangeSeparatePage(btn.Tag as string);
            }
        }

        /// <summary>
        /// 價格設置項目變化，選到的為可選
        /// /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioBuyOPrcB_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by the buy price radios. CheckedChanged also fires on the radio that is
            // losing its check, so only the newly checked radio acts.
            RadioButton radioButton = sender as RadioButton;
            if (radioButton != null)
            {
                if (radioButton.Checked)
                {
                    // The tick up-down is enabled only while radioBOPrcB is the checked radio.
                    this.udBOPrcTickB.Enabled = (radioButton == this.radioBOPrcB);
                    // Settings are written only when IsReady is set and TFlash exists. The radio's
                    // Tag becomes the stored BOPrc code, which NewOrderRec later reads as the
                    // price flag.
                    if (IsReady && TFlash != null)
                    {
                        TFlash.SetSettingValue(TFSetCategory.SERVER, "BOPrc", radioButton.Tag as string, TFSetCategory.TXSMART, true);
                    }
                }
            }
        }
        /// <summary>
        /// 價格設置項目變化，選到的為可選----賣
        /// /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioSellOPrc_CheckedChanged(object sender, EventArgs e)
        {
            // Sell-side counterpart of the buy handler; it writes SOPrc and toggles udSOPrcTickB.
            RadioButton radioButton = sender as RadioButton;
            if (radioButton != null)
            {
                if (radioButton.Checked)
                {
                    this.udSOPrcTickB.Enabled = (radioButton == this.radioSOPrcB);
                    if (IsReady && TFlash != null)
                    {
                        TFlash.SetSettingValue(TFSetCategory.SERVER, "SOPrc", radioButton.Tag as string, TFSetCategory.TXSMART, true);
                    }
                }
            }
        }
        ///買進成交價 --- 以Tick的預覽方式
        private void radioBOPrcA_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBOPrcA.Checked)
            {
                // Choosing this radio enables the tick box and disables the combo; radioBOFPrcA
                // does the reverse.
                this.udBOPrcTickA.Enabled = true;
                this.comboBOFPrcA.Enabled = false;
                if (IsReady && TFlash != null)
                {
                    TFlash.SetSettingValue(TFSetCategory.SERVER, "BOPrc", radioBOPrcA.Tag as string, TFSetCategory.TXSMART, true);
                }
            }
        }
        ///賣都成交價 --- 以Tick的預覽方式
        private void radioSOPrcA_CheckedChanged(object sender, EventArgs e)
        {
            if (radioSOPrcA.Checked)
            {
                this.udSOPrcTickA.Enabled = true;
                this.comboSOFPrcA.Enabled = false;
                if (IsReady && TFlash != null)
                {
                    TFlash.SetSettingValue(TFSetCategory.SERVER, "SOPrc", radioSOPrcA.Tag as string, TFSetCategory.TXSMART, true);
                }
            }
        }

        /// <summary>
        /// 觸發方式 --- prcA --- 市價下單相對觸發價格
        /// 買進成交價 --- 以Tick的預覽方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioBOFPrcA_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBOFPrcA.Checked)
            {
                this.udBOPrcTickA.Enabled = false;
                this.comboBOFPrcA.Enabled = true;
                if (IsReady && TFlash != null)
                {
                    // The stored code comes from the selected combo item, or "21" when no
                    // TAxComboItem is selected.
                    TFlash.SetSettingValue(TFSetCategory.SERVER, "BOPrc", this.comboBOFPrcA.SelectedItem as TAxComboItem != null ? (this.comboBOFPrcA.SelectedItem as TAxComboItem).code : "21", TFSetCategory.TXSMART, true);
                }
            }
        }
        ///賣都成交價 --- 以Tick的預覽方式
        private void radioSOFPrcA_CheckedChanged(object sender, EventArgs e)
        {
            if (radioSOFPrcA.Checked)
            {
                this.udSOPrcTickA.Enabled = false;
                this.comboSOFPrcA.Enabled = true;
                if (IsReady && TFlash != null)
                {
                    TFlash.SetSettingValue(TFSetCategory.SERVER, "SOPrc", this.comboSOFPrcA.SelectedItem as TAxComboItem != null ? (this.comboSOFPrcA.SelectedItem as TAxComboItem).code : "21", TFSetCategory.TXSMART, true);
                }
            }
        }
        //觸發方式---combobox---如果選擇為市價觸發價格
        private void comboBOFPrcA_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This writes BOPrc from the combo whenever IsReady and TFlash allow it, whichever
            // radio is checked.
            if (IsReady && TFlash != null)
            {
                TFlash.SetSettingValue(TFSetCategory.SERVER, "BOPrc", this.comboBOFPrcA.SelectedItem as TAxComboItem != null ? (this.comboBOFPrcA.SelectedItem as TAxComboItem).code : "21", TFSetCategory.TXSMART, true);
            }
        }
        //觸發方式---combobox---如果選擇為市價觸發價格
        private void comboSOFPrcA_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsReady && TFlash != null)
            {
                TFlash.SetSettingValue(TFSetCategory.SERVER, "SOPrc", this.comboSOFPrcA.SelectedItem as TAxComboItem != null ? (this.comboSOFPrcA.SelectedItem as TAxComboItem).code : "21", TFSetCategory.TXSMART, true);
            }
        }
        /// <summary>
        /// 設置的Tick 變動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void udBOPrcTick_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown numeric = sender as NumericUpDown;
            if (numeric != null)
            {
                if (IsReady && TFlash != null)
                {
                    // Stores the buy tick count under BOPTick as the up-down's decimal value in
                    // text form.
                    TFlash.SetSettingValue(TFSetCategory.SERVER, "BOPTick", numeric.Value.ToString(), TFSetCategory.TXSMART, true);
                }
            }
        }
        /// <summary>
        /// 賣的Tick 變動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void udSOPrcTick_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown numeric = sender as NumericUpDown;
            if (numeric != null)
            {
                if (IsReady && TFlash != null)
                {
                    // Stores the sell tick count under SOPTick in the same way.
                    TFlash.SetSettingValue(TFSetCategory.SERVER, "SOPTick", numeric.Value.ToString(), TFSetCategory.TXSMART, true);
                }
            }
        }
        #endregion

        /// <summary>
        /// 改一格位數數字欄位邊界檢查
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NumericUpDown_TextChanged(object sender, EventArgs e)
        {
            // Shared TextChanged handler that keeps typed text within Minimum and Maximum while
            // the user is still typing, instead of waiting for NumericUpDown's own validation when
            // focus leaves.
            NumericUpDown numeric = sender as NumericUpDown;
            if (numeric != null)
            {
                // Empty text is replaced at once with a default. The default is the Tag's text
                // before '@', or the whole Tag if it has no '@'. If the Tag is empty, Minimum is
                // used.
                if (String.IsNullOrEmpty(numeric.Text))//空白時
                {
                    string cond = numeric.Tag as string;
                    if (!String.IsNullOrEmpty(cond))
                    {
                        // Example: a Tag of "5@abc" gives a default of 5.
                        int location = cond.IndexOf('@');
                        if (location >= 0)
                        {
                            cond = cond.Substring(0, location);
                        }
                    }
                    else
                    {
                        cond = numeric.Minimum.ToString();
                    }
                    decimal value = StringToDecimal(cond, 0);
                    // Setting Value to its current value does not refresh the displayed text, so
                    // in that case the text is written directly. Either path raises TextChanged
                    // again, and that second call finds non-empty text.
                    if (numeric.Value == value)
                    {
                        numeric.Text = value.ToString();
                    }
                    else
                    {
                        numeric.Value = value;
                    }
                    //全選
                    numeric.Select(0, numeric.Text.Length);
                }
                else
                {
                    // With decimal places, "0" and "0." are left alone so that a fraction such as
                    // 0.5 can still be typed.
                    if (numeric.DecimalPlaces > 0)
                    {
                        if (!numeric.Text.Equals("0") && !numeric.Text.Equals("0."))
                        {
                            decimal value = StringToDecimal(numeric.Text, 0);
                            // Text above Maximum is clamped to Maximum and selected, so the next
                            // keystroke replaces it. Example: typing 15 with Maximum 10 shows 10.
                            if (value > numeric.Maximum)
                            {
                                if (numeric.Value == numeric.Maximum)
                                {
                                    numeric.Text = numeric.Maximum.ToString();
                                }
                                else
                                {
                                    numeric.Value = numeric.Maximum;
                                }
                                //全選
                                numeric.Select(0, numeric.Text.Length);
                            }
                            else if (value < numeric.Minimum)
                            {
                                // Text below Minimum is clamped to Minimum in the same way.
                                if (numeric.Value == numeric.Minimum)
                                {
                                    numeric.Text = numeric.Minimum.ToString();
                                }
                                else
                                {
                                    numeric.Value = numeric.Minimum;
                                }
                                //全選
                                if (value < 1)
                                {
                                    // For values under 1 only the last character is selected, so
                                    // typing continues the fractional digit. Example: 0.05 with
                                    // Minimum 0.1 shows "0.1" with the final 1 selected.
                                    numeric.Select(numeric.Text.Length - 1, numeric.Text.Length);
                                }
                                else
                                {
                                    numeric.Select(0, numeric.Text.Length);
                                }

                            }
                            else
                            {
                                //移動至最後一位
                                numeric.Select(numeric.Text.Length, 0);
                            }
                        }
                    }
                    else
                    {
                        // Integer fields use the same clamping without the "0" exception. In both
                        // branches, text that is in range only moves the caret to the end.
                        decimal value = StringToDecimal(numeric.Text, 0);
                        if (value > numeric.Maximum)
                        {
                            if (numeric.Value == numeric.Maximum)
                            {
                                numeric.Text = numeric.Maximum.ToString();
                            }
                            else
                            {
                                numeric.Value = numeric.Maximum;
                            }
                            //全選
                            numeric.Select(0, numeric.Text.Length);
                        }
                        else if (value < numeric.Minimum)
                        {
                            if (numeric.Value == numeric.Minimum)
                            {
                                numeric.Text = numeric.Minimum.ToString();
                            }
                            else
                            {
                                numeric.Value = numeric.Minimum;
                            }
                            //全選
                            numeric.Select(0, numeric.Text.Length);
                        }
                        else
                        {
                            //移動至最後一位
                            numeric.Select(numeric.Text.Length, 0);
                        }
                    }
                }
            }
        }
    }
}
