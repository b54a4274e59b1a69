/*
 * Lays out the condition rows of a settings form, turns the checked conditions into one delimited
 * string, and keeps numeric inputs inside their ranges. UpdateList rebuilds selectedList and
 * unselectedList from '|'-separated panel names, checking each against defaultList. It then calls
 * RowSetting, which hides the unselected panels and stacks the selected ones top to bottom.
 * InfoCollection later reads which selected panels are visible and which check boxes are ticked.
 * For each ticked box it appends a record of seven comma-separated numbers, and it broadcasts the
 * monitor and timer settings. SetNum and ImportNum clamp typed or loaded text to a NumericUpDown's
 * Minimum and Maximum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Windows.Forms;
using QuaraNo;
using TorneNex;
using RalvoTia;

namespace TX_CondSettings
{
    public partial class TX_CondSettings : TAxForm
    {
        #region 顯示設定,讀檔

        /// <summary>
        /// 此函數為  根據  選中 和 未選中的列表  來  初始化 顯示！
        /// </summary>
        private void RowSetting()
        {
            // The whole layout pass runs only once defaultList exists. Otherwise neither list is
            // touched and the scroll panel is not refreshed.
            if (this.defaultList != null)
            {
                // Panels in the unselected area are both disabled and hidden, so InfoCollection,
                // which skips invisible panels, produces no records for them.
                foreach (RowEditItem item in this.unselectedList)
                {
                    item.PanelItem.Enabled = false;
                    item.PanelItem.Visible = false;
                }
                // The order of selectedList is the on-screen order: each panel is placed right
                // under the one before it.
                for (int i = 0; i < selectedList.Count; i++)
                {
                    RowEditItem item = selectedList[i];
                    if (item != null)
                    {
                        // The first selected row gets all of its TAxCheckBox controls checked,
                        // except the one named "checkboxDealPriceTime". Every later row has all of
                        // its check boxes cleared.
                        if (i == 0)
                        {
                            item.PanelItem.Enabled = true;
                            item.PanelItem.Visible = true;
                            // The y position is the negative of the current vertical scroll
                            // offset. For example, with the view scrolled down 40 pixels, the
                            // first panel goes to y = -40, which is the top of the scrolled
                            // content rather than the top of the visible area.
                            item.PanelItem.SetBounds(0, -CondSettings.VerticalScroll.Value, 0, 0, BoundsSpecified.Location);
                            foreach (Control ctl in item.PanelItem.Controls)
                            {
                                if (ctl is TAxCheckBox && (!ctl.Name.Equals("checkboxDealPriceTime")))
                                {
                                    ((CheckBox)(TAxCheckBox)(ctl)).Checked = true;
                                }
                            }
                        }
                        else
                        {
                            // A later row is anchored to the previous row's Bottom. If that
                            // previous entry is null, the current row is neither shown nor moved.
                            RowEditItem item1 = selectedList[i - 1];
                            if (item1 != null)
                            {
                                item.PanelItem.Enabled = true;
                                item.PanelItem.Visible = true;
                                // BoundsSpecified.Location changes only X and Y, so the zero width
                                // and height passed here leave the panel's size alone.
                                item.PanelItem.SetBounds(0, item1.PanelItem.Bottom, 0, 0, BoundsSpecified.Location);
                                foreach (Control ctl in item.PanelItem.Controls)
                                {
                                    if (ctl is TAxCheckBox)
                                    {
                                        ((CheckBox)(TAxCheckBox)(ctl)).Checked = false;
                                    }
                                }
                            }
                        }
                    }
                }
                // Refresh and PerformLayout run after all panels have moved, so the scroll panel
                // redraws and recomputes its layout once for the whole batch.
                CondSettings.Refresh();
                CondSettings.PerformLayout();
            }
        }

        /// <summary>
        /// AXIS丟值時 組字串(cond1,cond2;cond1,cond2....)
        /// </summary>
        /// <returns></returns>
        private string InfoCollection()
        {
            // On success the result is zero or more records shaped "c1,c2,c3,c4,c5,c6,c7;"
            // followed by a closing "|". Any validation error returns an empty string instead, and
            // the broadcasts at the end are then skipped.
            string str = "";
            // The seven values are reused from one record to the next. Every branch below assigns
            // all seven, so a record does not carry over values from an earlier condition.
            decimal des1, des2, des3, des4, des5, des6, des7;
            des1 = new decimal(); des2 = new decimal(); des3 = new decimal(); des4 = new decimal(); des5 = new decimal(); des6 = new decimal(); des7 = new decimal();

            #region 成交價
            // When the DealPriceSetting section is visible, only its single condition is emitted
            // and the selected rows are not scanned. If its check box is unticked, the result is
            // just "|".
            if (DealPriceSetting.Visible == true)
            {
                if (((CheckBox)(checkBoxDealPriceSetting)).Checked == true)
                {
                    des1 = 1001;//1001:成交價條件
                    // 1 when the "upper" radio button is checked, otherwise 2. The same convention
                    // is used for the second field of most records below.
                    des2 = ((((RadioButton)(btnUpperDealPriceSetting)).Checked == true) ? 1 : 2);
                    decimal value;
                    // Here only the typed value is used and the returned price flag is ignored,
                    // unlike the row branches below, which resolve flagged prices.
                    dealPriceSet.GetPrice(out value);
                    // A zero or negative price shows an error box and returns "" so that the
                    // caller gets no partial condition string.
                    if (value <= 0m)
                    {
                        MessageBox.Show(base.GetMainScreen().AxisMainWindow, "成交價設定錯誤，請重新設定！", "條件設定", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        str = "";
                        return str;
                    }
                    else
                    {
                        des3 = value;
                        des4 = 0;
                        des5 = 0;//2010/10/6因應新版單式新增參數暫訂定為0
                        des6 = 0;
                        des7 = 0;
                    }
                    // Example: "up" is checked and the price is 25.5, so this appends
                    // "1001,1,25.5,0,0,0,0;".
                    str = str + string.Format("{0},{1},{2},{3},{4},{5},{6};", des1, des2, des3, des4, des5, des6, des7);
                }
            }
            #endregion
            else
            {
                // Each visible selected panel is scanned control by control, and each ticked check
                // box adds one record. Records follow panel order, then the order of controls
                // inside each panel.
                foreach (RowEditItem item in selectedList)
                {
                    // Panels hidden by RowSetting are skipped, so only rows shown in the selected
                    // area contribute.
                    if (item.PanelItem.Visible == true)
                    {
                        foreach (System.Windows.Forms.Control ctl in item.PanelItem.Controls)
                        {
                            //先找看註冊幾個條件
                            if (ctl.GetType() == (typeof(TAxCheckBox)) && (ctl.Name != checkboxDealPriceTime.Name) && (((CheckBox)(TAxCheckBox)(ctl)).Checked == true))
                            {
                                // checkedCount is a class field that this method only increments.
                                // The ninth ticked box counts as 9 and triggers the error before
                                // any record is built for it.
                                ++checkedCount;
                                // Going past 8 shows a message and returns "", dropping the
                                // records already gathered in this call.
                                if (checkedCount > 8)
                                {
                                    MessageBox.Show(base.GetMainScreen().AxisMainWindow, "條件設定請勿超過 8 個選項，請重新設定！", "條件設定", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return "";
                                }
                                else if (ctl.Name == checkboxDealPrice.Name)
                                {
                                    // The time check box switches the condition code from 1001 to
                                    // 1036 and, further down, fills fields 4, 6 and 7 from the
                                    // time picker.
                                    if (checkboxDealPriceTime.Checked == true)
                                    {
                                        des1 = new decimal(1036);
                                    }
                                    else
                                    {
                                        des1 = new decimal(1001);//1001:成交價條件
                                    }
                                    des2 = ((((RadioButton)btnUpperDealPrice).Checked == true) ?1 :2);
                                    decimal res = new decimal();
                                    TPriceFlag priceType;
                                    decimal val;
                                    // GetPrice(out val) returns a flag. For the reference,
                                    // up-limit, down-limit and null flags, the price is looked up
                                    // through GetPrice(flag). For any other flag, the typed value
                                    // in val is used.
                                    priceType = this.dealPrice.GetPrice(out val);
                                    if (priceType == TPriceFlag.PRICE_FLAG_REF ||
                                        priceType == TPriceFlag.PRICE_FLAG_UP ||
                                        priceType == TPriceFlag.PRICE_FLAG_DN ||
                                        priceType == TPriceFlag.PRICE_FLAG_NULL)
                                    {
                                        res = this.dealPrice.GetPrice(priceType);
                                    }
                                    else
                                    {
                                        res = val;
                                    }
                                    // A resolved price of zero or less is rejected here the same
                                    // way as in the DealPriceSetting branch.
                                    if (res <= 0m)
                                    {
                                        MessageBox.Show(base.GetMainScreen().AxisMainWindow, "成交價設定錯誤，請重新設定！", "條件設定", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                        str = "";
                                        return str;
                                    }
                                    else
                                    {
                                        des3 = res;

                                        // Field 4 holds the picker's time as the digits HHmmss
                                        // read as a number. For example, 09:05:30 formats as
                                        // "090530" and becomes 90530. Field 6 is 2 when "before"
                                        // is checked, otherwise 1. Field 7 is set to 1 only when a
                                        // time is included.
                                        if (checkboxDealPriceTime.Checked == true)
                                        {
                                            //2010/10/07 加入輸入時間判斷
                                            //使用者輸入時間※此邏輯如需改動必須連動此函式使用到的外部模組※
                                            des4 = Convert.ToDecimal(string.Format("{0:00}{1:00}{2:00}", DealPriceTime.Value.Hour, DealPriceTime.Value.Minute, DealPriceTime.Value.Second));
                                            des5 = 0;
                                            des6 = ((((RadioButton)btnBeforeDealPriceTime).Checked == true) ? 2 : 1);
                                            des7 = 1;
                                        }
                                        else
                                        {
                                            des4 = 0;
                                            des5 = 0;//2010/10/6因應新版單式新增參數暫訂定為0
                                            des6 = 0;
                                            des7 = 0;
                                        }
                                    }
                                }
                                else if (ctl.Name == checkboxBuyPrice.Name)
                                {
                                    // The buy-price and sell-price rows resolve their prices with
                                    // the same flag rule as the deal price, each through its own
                                    // price control.
                                    des1 = new decimal(1003);
                                    des2 = ((((RadioButton)(btnUpperBuyPrice)).Checked == true) ? 1 : 2);
                                    decimal res = new decimal();
                                    TPriceFlag priceType;
                                    decimal val;
                                    priceType = this.buyPrice.GetPrice(out val);
                                    if (priceType == TPriceFlag.PRICE_FLAG_REF ||
                                        priceType == TPriceFlag.PRICE_FLAG_UP ||
                                        priceType == TPriceFlag.PRICE_FLAG_DN ||
                                        priceType == TPriceFlag.PRICE_FLAG_NULL)
                                    {
                                        res = this.buyPrice.GetPrice(priceType);
                                    }
                                    else
                                    {
                                        res = val;
                                    }
                                    if (res <= 0m)
                                    {
                                        MessageBox.Show(base.GetMainScreen().AxisMainWindow, "買價設定錯誤，請重新設定！", "條件設定", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                        str = "";
                                        return str;
                                    }
                                    else
                                    {
                                        des3 = res;
                                        des4 = 0;
                                        des5 = 0;//2010/10/6因應新版單式新增參數暫訂定為0
                                        des6 = 0;
                                        des7 = 0;
                                    }
                                }
                                else if (ctl.Name == checkboxSellPrice.Name)
                                {
                                    des1 = new decimal(1004);
                                    des2 = ((((RadioButton)(btnUpperSellPrice)).Checked == true) ? 1 : 2);
                                    decimal res = new decimal() ;
                                    TPriceFlag priceType;
                                    decimal val;
                                    priceType = this.sellPrice.GetPrice(out val);
                                    if (priceType == TPriceFlag.PRICE_FLAG_REF ||
                                        priceType == TPriceFlag.PRICE_FLAG_UP ||
                                        priceType == TPriceFlag.PRICE_FLAG_DN ||
                                        priceType == TPriceFlag.PRICE_FLAG_NULL)
                                    {
                                        res = this.sellPrice.GetPrice(priceType);
                                    }
                                    else
                                    {
                                        res = val;
                                    }
                                    if (res <= 0m)
                                    {
                                        MessageBox.Show(base.GetMainScreen().AxisMainWindow, "賣價設定錯誤，請重新設定！", "條件設定", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                        str = "";
                                        return str;
                                    }
                                    else
                                    {
                                        des3 = res;
                                        des4 = 0;
                                        des5 = 0;//2010/10/6因應新版單式新增參數暫訂定為0
                                        des6 = 0;
                                        des7 = 0;
                                    }
                                }
                                else if (ctl.Name == checkboxVolumn.Name)
                                {
                                    des1 = new decimal(1005);
                                    des2 = ((((RadioButton)(btnUpperVolumn)).Checked == true) ? 1 : 2);
                                    des3 = updownVolumn.Value;
                                    // Field 4 is 1 when inVol is checked, 2 when outVol is
                                    // checked, and 0 when neither is.
                                    des4 = ((inVol.Checked == true) ? 1 : ((outVol.Checked == true) ? 2 : 0));
                                    des5 = 0;//2010/10/6因應新版單式新增參數暫訂定為0
                                    des6 = 0;
                                    des7 = 0;
                                }
                                else if (ctl.Name == checkboxTotalVolumn.Name)
                                {
                                    des1 = new decimal(1006);
                                    des2 = ((((RadioButton)(btnUpperTotalVolumn)).Checked == true) ? 1 : 2);
                                    des3 = updownTotalVolumn.Value;
                                    des4 = 0;
                                    des5 = 0;//2010/10/6因應新版單式新增參數暫訂定為0
                                    des6 = 0;
                                    des7 = 0;
                                }
                                else if (ctl.Name == checkboxBuyOneVol.Name)
                                {
                                    des1 = new decimal(1009);
                                    des2 = ((((RadioButton)(btnUpperBuyOneVol)).Checked == true) ? 1 : 2);
                                    des3 = updownBuyOneVol.Value;

                                    des4 = 0;
                                    des5 = 0;//2010/10/6因應新版單式新增參數暫訂定為0
                                    des6 = 0;
                                    des7 = 0;
                                }
                                else if (ctl.Name == checkboxSellOneVol.Name)
                                {
                                    des1 = new decimal(1010);
                                    des2 = ((((RadioButton)(btnUpperSellOneVol)).Checked == true) ? 1 : 2);
                                    des3 = updownSellOneVol.Value;
                                    des4 = 0;
                                    des5 = 0;//2010/10/6因應新版單式新增參數暫訂定為0
                                    des6 = 0;
                                    des7 = 0;
                                }
                                else if (ctl.Name == checkboxBuyTotalVol.Name)
                                {
                                    des1 = new decimal(1014);
                                    des2 = ((((RadioButton)(btnUpperBuyTotalVol)).Checked == true) ? 1 : 2);
                                    des3 = updownBuyTotalVol.Value;
                                    des4 = 0;
                                    des5 = 0;//2010/10/6因應新版單式新增參數暫訂定為0
                                    des6 = 0;
                                    des7 = 0;
                                }
                                else if (ctl.Name == checkboxSellTotalVol.Name)
                                {
                                    des1 = new decimal(1015);
                                    des2 = ((((RadioButton)(btnUpperSellTotalVol)).Checked == true) ? 1 : 2);
                                    des3 = updownSellTotalVol.Value;
                                    des4 = 0;
                                    des5 = 0;//2010/10/6因應新版單式新增參數暫訂定為0
                                    des6 = 0;
                                    des7 = 0;
                                }
                                else if (ctl.Name == checkboxChaseUp.Name)
                                {
                                    // The chase, limit-open and low-limit-open conditions always
                                    // send 2 as the second field and ignore any radio button.
                                    des1 = new decimal(1016);
                                    des2 = new decimal(2);
                                    des3 = updownChaseUp.Value;
                                    des4 = 0;
                                    des5 = 0;//2010/10/6因應新版單式新增參數暫訂定為0
                                    des6 = 0;
                                    des7 = 0;
                                }
                                else if (ctl.Name == checkboxSellPriceAndTotalVol.Name)
                                {
                                    decimal sellPrice = 0;
                                    // Without AxisCode the price stays 0 and is sent as is. This
                                    // condition has no check for a price of zero or less.
                                    if (AxisCode != null)
                                    {
                                        //選中的賣出價
                                        sellPrice = dealPrice.GetPrice(TPriceFlag.PRICE_FLAG_UP);
                                        // Index 0 keeps the up-limit price returned by dealPrice.
                                        // A higher index N adds N ticks. An index of -1 (nothing
                                        // selected) runs no loop and sends -1 as field 4.
                                        if (comboSellPriceAndTotalVol.SelectedIndex != 0)
                                        {
                                            for (int i = 0; i < comboSellPriceAndTotalVol.SelectedIndex; i++)
                                            {
                                                // The tick size is looked up at the price reached so
                                                // far, so each step can use a different tick. For
                                                // example, with index 2, price P becomes P +
                                                // tick(P), then adds tick(P + tick(P)).
                                                sellPrice += AxisCode.StockTickUnit(dealPrice.SymbSyncCode, sellPrice, false);
                                            }
                                        }
                                    }
                                    des1 = new decimal(1019);
                                    des2 = 1;//1 大於or等於
                                    des3 = sellPrice;
                                    // The number of ticks added above the starting price is sent
                                    // alongside the computed price, so the record carries both the
                                    // result and how it was derived.
                                    des4 = comboSellPriceAndTotalVol.SelectedIndex;//TickTimes
                                    des5 = 0;//2010/10/6因應新版單式新增參數暫訂定為0
                                    des6 = 4;
                                    // Field 6 is fixed at 4 and field 7 carries the volume
                                    // threshold from the paired up-down control.
                                    des7 = updownSellPriceAndTotalVol.Value;
                                }

                                else if (ctl.Name == checkboxUpLimitOpen.Name)
                                {
                                    des1 = new decimal(1017);
                                    des2 = new decimal(2);
                                    des3 = updownUpLimitOpen.Value;
                                    des4 = 0;
                                    des5 = 0;//2010/10/6因應新版單式新增參數暫訂定為0
                                    des6 = 0;
                                    des7 = 0;
                                }
                                else if (ctl.Name == checkboxOutVolUplimitOpen.Name)
                                {
                                    des1 = new decimal(1020);
                                    des2 = 1;
                                    des3 = updownOutVol.Value;
                                    // Field 4 is fixed at -9999, with the existing note marking it
                                    // as the outer-market side. Field 7 carries the second up-down
                                    // value.
                                    des4 = -9999;//外盤
                                    des5 = 0;
                                    des6 = 2;
                                    des7 = updownUplimitOp.Value;
                                }
                                else if (ctl.Name == checkboxUpperLimit.Name)//漲停即停6/6
                                {
                                    // Limit-up and limit-down stop conditions take no user input:
                                    // fields 2 and 3 are always 1.
                                    des1 = new decimal(1012);
                                    des2 = 1;
                                    des3 = 1;
                                    des4 = 0;
                                    des5 = 0;//2010/10/6因應新版單式新增參數暫訂定為0
                                    des6 = 0;
                                    des7 = 0;
                                }
                                else if (ctl.Name == checkboxLowerLimit.Name)//跌停即停6/6
                                {
                                    des1 = new decimal(1013);
                                    des2 = 1;//1 大於or等於
                                    des3 = 1;
                                    des4 = 0;
                                    des5 = 0;//2010/10/6因應新版單式新增參數暫訂定為0
                                    des6 = 0;
                                    des7 = 0;
                                }
                                else if (ctl.Name == checkboxChaseDown.Name)
                                {
                                    des1 = new decimal(1031);
                                    des2 = new decimal(2);
                                    des3 = updownChaseDown.Value;
                                    des4 = 0;
                                    des5 = 0;//2010/10/6因應新版單式新增參數暫訂定為0
                                    des6 = 0;
                                    des7 = 0;
                                }
                                else if (ctl.Name == checkboxLowLimitOpen.Name)
                                {
                                    des1 = new decimal(1030);
                                    des2 = new decimal(2);
                                    des3 = updownLowLimitOpen.Value;
                                    des4 = 0;
                                    des5 = 0;//2010/10/6因應新版單式新增參數暫訂定為0
                                    des6 = 0;
                                    des7 = 0;
                                }
                                else if (ctl.Name == checkboxAccumulation.Name)
                                {
                                    des1 = new decimal(1011);
                                    des2 = 1;
                                    des3 = upDownAccumulation.Value;
                                    // The time input is multiplied by 1000 before sending. For
                                    // example, 5 becomes 5000.
                                    des4 = upDownTimeAccumulation.Value * 1000;
                                    des5 = 0;//2010/10/6因應新版單式新增參數暫訂定為0
                                    des6 = 0;
                                    des7 = 0;
                                }
                                else if (ctl.Name == checkboxAccumulateOutVol.Name)
                                {
                                    des1 = new decimal(1037);
                                    des2 = 1;
                                    des3 = upDownAccumulateOutVol.Value;//外盤成交量累積百分比
                                    des4 = upDownTimeAccumulateOutVol.Value;//每分鐘內
                                    des5 = 0;//2010/10/6因應新版單式新增參數暫訂定為0
                                    des6 = 0;
                                    // The accumulated outer-volume condition sends 2 in field 7,
                                    // and the time value goes in unscaled, unlike the ×1000 of the
                                    // accumulation row above.
                                    des7 = 2;
                                }

                                // The record is appended only inside the ticked-box test, so every
                                // counted box (up to eight) contributes exactly one "…;" record.
                                str = str + string.Format("{0},{1},{2},{3},{4},{5},{6};", des1, des2, des3, des4, des5, des6, des7);
                            }
                        }

                    }
                }
            }
            //set monitor condition settings
            //2010/10/20 條件觸發設定
            base.TxMessageBroadcast("TX.EAGLE.CONDSETTINGS.MONITORSETTING", (MonitorSetting.Visible == true) ? (btnAND.Checked == true) ? ("AND") : ("OR") : ("AND"));
            // The monitor mode sent just above is "AND" or "OR" per the radio button while
            // MonitorSetting is visible, and "AND" by default when hidden. The end date is
            // broadcast only while the timer section is shown.
            if (TimerSettings.Visible == true)
            {
                base.TxMessageBroadcast("TX.EAGLE.CONDSETTINGS.TIMERSETTINGINFO", dtEndDate.Value);
            }
            // The trailing "|" is added even when no condition was collected. A successful call
            // therefore never returns "", and callers can tell success from a validation failure.
            return str + "|";
        }
        #endregion

        #region EVENT
        /// <summary>
        /// Every text change in a NumericUpDown wired to this handler is checked at once. Senders
        /// of any other type are ignored.
        /// </summary>
        private void NumericUpDown_TextChanged(object sender, EventArgs e)
        {
            NumericUpDown ud = sender as NumericUpDown;

            if (ud != null)
            {
                SetNum(ud, ud.Text);
            }
        }
        private void SetNum(NumericUpDown ud, String str)
        {
            // The number is parsed before the empty check. In the empty case it is not used, since
            // the control is reset to Minimum instead.
            decimal value = StringToDecimal(str, 0m);
            // Clearing the box resets it to Minimum and selects the whole text, so the next
            // keystroke replaces that value.
            if (String.IsNullOrEmpty(str))
            {
                ud.Value = ud.Minimum;
                ud.Text = ud.Minimum.ToString();
                ud.Select(0, ud.Text.Length);
            }
            else if (ud.DecimalPlaces > 0)
            {
                // For controls with decimals, the texts "0" and "0." are left alone while the user
                // is still typing, so an entry like "0.5" can be completed. Otherwise "0" might be
                // pushed up to a larger Minimum mid-entry.
                if (!str.Equals("0") && !str.Equals("0."))
                {
                    if (value > ud.Maximum)
                    {
                        // The Value setter rewrites the text only when the value changes. When the
                        // control already holds Maximum, the out-of-range text is replaced
                        // directly instead.
                        if (ud.Value == ud.Maximum)
                        {
                            ud.Text = ud.Maximum.ToString();
                        }
                        else
                        {
                            ud.Value = ud.Maximum;
                        }
                        // After clamping down to the limit the whole text is selected. For
                        // example, typing 150 into a box with Maximum 100 leaves "100"
                        // highlighted.
                        ud.Select(0, ud.Text.Length);
                    }
                    else if (value < ud.Minimum)
                    {
                        if (ud.Value == ud.Minimum)
                        {
                            ud.Text = ud.Minimum.ToString();
                        }
                        else
                        {
                            ud.Value = ud.Minimum;
                        }
                        // For a value below 1, only the last character is selected: the start is
                        // one before the end and the length runs past it. Typing then replaces
                        // just the final digit. Larger values get the whole text selected.
                        if (value < 1m)
                        {
                            ud.Select(ud.Text.Length - 1, ud.Text.Length);
                        }
                        else
                        {
                            ud.Select(0, ud.Text.Length);
                        }
                    }
                    else
                    {
                        // A value inside the range is kept and the caret is moved to the end, so
                        // typing continues normally.
                        ud.Select(ud.Text.Length, 0);
                    }
                }
            }
            else
            {
                // Integer-only controls follow the same clamping without the "0" and "0."
                // exceptions, and a value below Minimum always selects the whole text.
                if (value > ud.Maximum)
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
                else if (value < ud.Minimum)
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
                    ud.Select(ud.Text.Length, 0);
                }
            }
        }
        /// <summary>
        /// ImportNum applies the same clamping as SetNum but always sets both Value and Text and
        /// does not touch the selection. For example, "250" with Maximum 100 gives 100, and ""
        /// gives Minimum.
        /// </summary>
        private void ImportNum(NumericUpDown ud, String str)
        {
            decimal value = StringToDecimal(str, 0m);
            if (String.IsNullOrEmpty(str))
            {
                ud.Value = ud.Minimum;
                ud.Text = ud.Minimum.ToString();
            }
            else if (value > ud.Maximum)
            {
                ud.Value = ud.Maximum;
                ud.Text = ud.Maximum.ToString();
            }
            else if (value < ud.Minimum)
            {
                ud.Value = ud.Minimum;
                ud.Text = ud.Minimum.ToString();
            }
            else
            {
                ud.Value = value;
                ud.Text = value.ToString();
            }
        }


        #endregion

        #region 設定交互顯示chechkbox

        /// <summary>
        /// 變動選中及未選中的列表, 重新初始化 兩區表
        /// </summary>  
        private void UpdateList(String selValue, String unselvalue)
        {
            // Both lists are rebuilt from scratch each time, so entries from an earlier layout do
            // not survive. selValue and unselvalue must not be null, since both are split right
            // away.
            selectedList.Clear();
            unselectedList.Clear();

            //從上面讀檔所得到的值  再去做修改
            List<String> selArr = selValue.Split(new Char[] { '|' }).ToList();

            // Empty segments are skipped. For example, "pA||pB|" yields the panels pA and pB in
            // that order, and that order becomes the top-to-bottom order in RowSetting.
            foreach (String strName in selArr)
            {
                if ((strName != null) && (strName != ""))
                {
                    //該布局
                    Panel pItem = this.Controls.Find(strName, true).FirstOrDefault() as Panel;
                    // A name is accepted only if the found control is a Panel and is the same
                    // instance as some defaultList PanelItem. Names of other controls are dropped.
                    // A name listed twice is added twice.
                    if (pItem != null)
                    {
                        foreach (RowEditItem item in this.defaultList)
                        {
                            //當切換格式列表布局出現條件選項錯亂時，因為順序問題所導致程式的調動  修改正可能會出現錯誤 所以須新增一比較機制
                            if (pItem == item.PanelItem)
                            {
                                // A new RowEditItem wraps the same panel, so the two lists share
                                // the panels of defaultList but not its item objects.
                                this.selectedList.Add(new RowEditItem(pItem));
                            }
                        }
                    }
                }
            }

            // The unselected names go through the same lookup and defaultList comparison as the
            // selected ones.
            List<String> unsel = unselvalue.Split(new Char[] { '|' }).ToList();
            foreach (String strName in unsel)
            {
                if ((strName != null) && (strName != ""))
                {
                    Panel pItem = this.Controls.Find(strName, true).FirstOrDefault() as Panel;
                    if (pItem != null)
                    {
                        foreach (RowEditItem item in this.defaultList)
                        {
                            //比較機制
                            if (pItem == item.PanelItem)
                            {
                                this.unselectedList.Add(new RowEditItem(pItem));
                            }
                        }
                    }
                }
            }

            // Any defaultList panel whose Name appears in neither string is added to the
            // unselected area. This way a layout string that predates a row still leaves that row
            // available.
            foreach (RowEditItem item1 in this.defaultList)
            {
                //是否有出現在選定或者未選定區
                bool isAdded = false;
                //出現在選中區block=true 否則加入該區
                foreach (String strName in selArr)
                {
                    if ((strName != null) && (strName != ""))
                    {
                        if (item1.PanelItem.Name == strName)
                        {
                            isAdded = true;
                        }
                    }
                }
                //出現在未選中區block=true
                foreach (String strName in unsel)
                {
                    if ((strName != null) && (strName != ""))
                    {
                        if (item1.PanelItem.Name == strName)
                        {
                            isAdded = true;
                        }
                    }
                }
                // The match here is by Name text only. A name counts as placed even if its lookup
                // above found no matching panel.
                if (!isAdded)
                {
                    unselectedList.Add(new RowEditItem(item1.PanelItem));
                }
            }

            // The lists are applied to the screen right away: unselected panels are hidden and
            // selected ones are stacked and have their check boxes reset.
            RowSetting();
        }
        #endregion
    }
}
