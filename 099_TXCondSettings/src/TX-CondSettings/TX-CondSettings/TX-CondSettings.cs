/*
 * Restores a saved condition profile into this form's controls and handles the form's smaller UI
 * events. ImportPreferredSettings reads keys under "CONDITION" from pfDoc for one profile guid,
 * grouped by visible tab or by row in selectedList, and writes each value into the matching
 * control. Price rows are loaded in two steps: the price flag is applied at once, while the saved
 * price is parked in a tmp*Prcie field and only pushed into the price control later by the
 * matching onAfterTxReceive handler. The price-click and flag-button handlers reset those tmp
 * fields to -1, so a price the user picks wins over the parked profile value.
 */
#region using directives
using System;
using System.Windows.Forms;

using RalvoTia;
using TorneNex;
using QuaraNo;
#endregion

namespace TX_CondSettings
{
    public partial class TX_CondSettings : TAxForm
	{
        /// <summary>
        /// Fills the condition controls from the profile pfGuid. Every read passes the control's
        /// present value as the fallback argument, so a returned fallback writes the same state
        /// back. Parsing uses Convert, so stored text that is not a number, a date or
        /// "True"/"False" throws out of this method and leaves the controls after that point
        /// unchanged.
        /// </summary>
        private void ImportPreferredSettings(string pfGuid)
        {
            // With no profile document nothing is touched, including the four parked prices.
            if (pfDoc == null)
                return;

            string value = "";

            // All four parked prices are reset to -1 before anything is read. A row that is not
            // read below keeps -1, and the onAfterTxReceive handlers only apply values above zero,
            // so a price left over from an earlier import is never applied.
            tmpDealPrcieSet = -1;
            tmpDealPrcie = -1;
            tmpBuyPrcie = -1;
            tmpSellPrcie = -1;
             
            // Only one of the two branches runs: the single DealPriceSetting group when that tab
            // is visible, otherwise the selectable row list.
            if (DealPriceSetting.Visible)//委託條件頁籤才讀取
            {
                decimal Price;
                // The fallback is dealPriceSet's current flag cast to ulong and written as text,
                // and the stored text is converted back the same way. The out price from GetPrice
                // is not used here.
                value = pfDoc.GetNodeValue(pfGuid, "CONDITION", DealPriceSetting.Name, "PriceFlag", Convert.ToString((ulong)dealPriceSet.GetPrice(out Price)));
                dealPriceSetFlag = (TPriceFlag)Convert.ToUInt64(value);
                // The flag takes effect now and is also cached in dealPriceSetFlag, which
                // dealPriceSet_onAfterTxReceive checks later; the price itself only goes into
                // tmpDealPrcieSet.
                dealPriceSet.SetPrice(dealPriceSetFlag);

                // The fallback "-1" equals the reset value, so a profile without a price leaves
                // nothing for the after-receive handler to apply.
                value = pfDoc.GetNodeValue(pfGuid, "CONDITION", DealPriceSetting.Name, "Price", "-1");
                tmpDealPrcieSet = Convert.ToDecimal(value);

                value = pfDoc.GetNodeValue(pfGuid, "CONDITION", DealPriceSetting.Name, "Lower", btnLowerDealPriceSetting.Checked.ToString());

                btnLowerDealPriceSetting.Checked = Convert.ToBoolean(value);

                value = pfDoc.GetNodeValue(pfGuid, "CONDITION", DealPriceSetting.Name, "Upper", btnUpperDealPriceSetting.Checked.ToString());

                btnUpperDealPriceSetting.Checked = Convert.ToBoolean(value);

                value = pfDoc.GetNodeValue(pfGuid, "CONDITION", DealPriceSetting.Name, "Checkbox", checkBoxDealPriceSetting.Checked.ToString());

                checkBoxDealPriceSetting.Checked = Convert.ToBoolean(value);
            }
            else
            {
                // The selected and unselected row strings both fall back to an empty string.
                string strSelected = pfDoc.GetValue(pfGuid, "CONDITION", "Selected", "");
                string strUnSelected = pfDoc.GetValue(pfGuid, "CONDITION", "UnSelected", "");

                // UpdateList runs before the loop, so the loop walks selectedList as it stands
                // after this call.
                UpdateList(strSelected, strUnSelected);

                // Each row's PanelItem is compared by reference with the known panels. Only the
                // first matching branch runs, and a row whose panel matches no branch is skipped.
                // Panels absent from selectedList get no values from the profile.
                foreach (RowEditItem item in selectedList)
                {
                    if (item.PanelItem == panelDealPrice)
                    {
                        decimal Price;
                        // The same flag round trip as for DealPriceSetting, here for dealPrice;
                        // dealPriceFlag is cached for dealPrice_onAfterTxReceive.
                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelDealPrice.Name, "PriceFlag", Convert.ToString((ulong)dealPrice.GetPrice(out Price)));
                        dealPriceFlag = (TPriceFlag)Convert.ToUInt64(value);
                        dealPrice.SetPrice(dealPriceFlag);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelDealPrice.Name, "Price", "-1");
                        // The parked price waits in tmpDealPrcie until dealPrice_onAfterTxReceive
                        // applies it.
                        tmpDealPrcie = Convert.ToDecimal(value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelDealPrice.Name, "Lower", btnLowerDealPrice.Checked.ToString());
                        btnLowerDealPrice.Checked = Convert.ToBoolean(value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelDealPrice.Name, "Upper", btnUpperDealPrice.Checked.ToString());
                        btnUpperDealPrice.Checked = Convert.ToBoolean(value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelDealPrice.Name, "Checkbox", checkboxDealPrice.Checked.ToString());
                        checkboxDealPrice.Checked = Convert.ToBoolean(value);

                        //成交價時間
                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelDealPrice.Name, "Before", btnBeforeDealPriceTime.Checked.ToString());
                        btnBeforeDealPriceTime.Checked = Convert.ToBoolean(value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelDealPrice.Name, "After", btnAfterDealPriceTime.Checked.ToString());
                        btnAfterDealPriceTime.Checked = Convert.ToBoolean(value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelDealPrice.Name, "TimeCheckbox", checkboxDealPriceTime.Checked.ToString());
                        checkboxDealPriceTime.Checked = Convert.ToBoolean(value);
                    }
                    else if (item.PanelItem == panelBuyPrice)
                    {
                        decimal Price;
                        // buyPrice follows the same flag-now, price-later pattern; tmpBuyPrcie
                        // feeds buyPrice_onAfterTxReceive.
                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelBuyPrice.Name, "PriceFlag", Convert.ToString((ulong)buyPrice.GetPrice(out Price)));
                        buyPriceFlag = (TPriceFlag)Convert.ToUInt64(value);
                        buyPrice.SetPrice(buyPriceFlag);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelBuyPrice.Name, "Price", "-1");
                        tmpBuyPrcie = Convert.ToDecimal(value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelBuyPrice.Name, "Lower", btnLowerBuyPrice.Checked.ToString());
                        btnLowerBuyPrice.Checked = Convert.ToBoolean(value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelBuyPrice.Name, "Upper", btnUpperBuyPrice.Checked.ToString());
                        btnUpperBuyPrice.Checked = Convert.ToBoolean(value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelBuyPrice.Name, "Checkbox", checkboxBuyPrice.Checked.ToString());
                        checkboxBuyPrice.Checked = Convert.ToBoolean(value);
                    }
                    else if (item.PanelItem == panelSellPrice)
                    {
                        decimal Price;
                        // sellPrice follows the same pattern; tmpSellPrcie feeds
                        // sellPrice_onAfterTxReceive.
                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelSellPrice.Name, "PriceFlag", Convert.ToString((ulong)sellPrice.GetPrice(out Price)));
                        sellPriceFlag = (TPriceFlag)Convert.ToUInt64(value);
                        sellPrice.SetPrice(sellPriceFlag);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelSellPrice.Name, "Price", "-1");
                        tmpSellPrcie = Convert.ToDecimal(value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelSellPrice.Name, "Lower", btnLowerSellPrice.Checked.ToString());
                        btnLowerSellPrice.Checked = Convert.ToBoolean(value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelSellPrice.Name, "Upper", btnUpperSellPrice.Checked.ToString());
                        btnUpperSellPrice.Checked = Convert.ToBoolean(value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelSellPrice.Name, "Checkbox", checkboxSellPrice.Checked.ToString());
                        checkboxSellPrice.Checked = Convert.ToBoolean(value);
                    }
                    //>>累計量
                    else if (item.PanelItem == panelVolumn)
                    {
                        // outVol is written before inVol. With outVol_CheckedChanged and
                        // inVol_CheckedChanged hooked to these boxes, a profile storing both as
                        // true ends with inVol checked: setting inVol second clears outVol.
                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelVolumn.Name, "OutVol", outVol.Checked.ToString());
                        outVol.Checked = Convert.ToBoolean(value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelVolumn.Name, "InVol", inVol.Checked.ToString());
                        inVol.Checked = Convert.ToBoolean(value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelVolumn.Name, "Num", updownVolumn.Value.ToString());
                        // Numbers go through ImportNum with the up-down control and the stored
                        // text; the fallback is the control's current Value as text.
                        ImportNum(updownVolumn, value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelVolumn.Name, "Lower", btnLowerVolumn.Checked.ToString());
                        btnLowerVolumn.Checked = Convert.ToBoolean(value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelVolumn.Name, "Upper", btnUpperVolumn.Checked.ToString());
                        btnUpperVolumn.Checked = Convert.ToBoolean(value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelVolumn.Name, "Checkbox", checkboxVolumn.Checked.ToString());
                        checkboxVolumn.Checked = Convert.ToBoolean(value);
                    }
                    //>>成交總量
                    else if (item.PanelItem == panelTotalVolumn)
                    {
                        // The total-volume row stores a number, the lower and upper buttons and
                        // its checkbox, but no price flag.
                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelTotalVolumn.Name, "Num", updownTotalVolumn.Value.ToString());
                        ImportNum(updownTotalVolumn, value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelTotalVolumn.Name, "Lower", btnLowerTotalVolumn.Checked.ToString());
                        btnLowerTotalVolumn.Checked = Convert.ToBoolean(value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelTotalVolumn.Name, "Upper", btnUpperTotalVolumn.Checked.ToString());
                        btnUpperTotalVolumn.Checked = Convert.ToBoolean(value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelTotalVolumn.Name, "Checkbox", checkboxTotalVolumn.Checked.ToString());
                        checkboxTotalVolumn.Checked = Convert.ToBoolean(value);
                    }
                    else if (item.PanelItem == panelBuyOneVol)
                    {
                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelBuyOneVol.Name, "Num", updownBuyOneVol.Value.ToString());
                        ImportNum(updownBuyOneVol, value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelBuyOneVol.Name, "Lower", btnLowerBuyOneVol.Checked.ToString());
                        btnLowerBuyOneVol.Checked = Convert.ToBoolean(value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelBuyOneVol.Name, "Upper", btnUpperBuyOneVol.Checked.ToString());
                        btnUpperBuyOneVol.Checked = Convert.ToBoolean(value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelBuyOneVol.Name, "Checkbox", checkboxBuyOneVol.Checked.ToString());
                        checkboxBuyOneVol.Checked = Convert.ToBoolean(value);
                    }
                    else if (item.PanelItem == panelSellOneVol)
                    {
                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelSellOneVol.Name, "Num", updownSellOneVol.Value.ToString());
                        ImportNum(updownSellOneVol, value);
                        
                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelSellOneVol.Name, "Lower", btnLowerSellOneVol.Checked.ToString());
                        btnLowerSellOneVol.Checked = Convert.ToBoolean(value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelSellOneVol.Name, "Upper", btnUpperSellOneVol.Checked.ToString());
                        btnUpperSellOneVol.Checked = Convert.ToBoolean(value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelSellOneVol.Name, "Checkbox", checkboxSellOneVol.Checked.ToString());
                        checkboxSellOneVol.Checked = Convert.ToBoolean(value);
                    }
                    else if (item.PanelItem == panelBuyTotalVol)
                    {
                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelBuyTotalVol.Name, "Num", updownBuyTotalVol.Value.ToString());
                        ImportNum(updownBuyTotalVol, value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelBuyTotalVol.Name, "Lower", btnLowerBuyTotalVol.Checked.ToString());
                        btnLowerBuyTotalVol.Checked = Convert.ToBoolean(value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelBuyTotalVol.Name, "Upper", btnUpperBuyTotalVol.Checked.ToString());
                        btnUpperBuyTotalVol.Checked = Convert.ToBoolean(value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelBuyTotalVol.Name, "Checkbox", checkboxBuyTotalVol.Checked.ToString());
                        checkboxBuyTotalVol.Checked = Convert.ToBoolean(value);
                    }
                    else if (item.PanelItem == panelSellTotalVol)
                    {
                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelSellTotalVol.Name, "Num", updownSellTotalVol.Value.ToString());
                        ImportNum(updownSellTotalVol, value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelSellTotalVol.Name, "Lower", btnLowerSellTotalVol.Checked.ToString());
                        btnLowerSellTotalVol.Checked = Convert.ToBoolean(value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelSellTotalVol.Name, "Upper", btnUpperSellTotalVol.Checked.ToString());
                        btnUpperSellTotalVol.Checked = Convert.ToBoolean(value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelSellTotalVol.Name, "Checkbox", checkboxSellTotalVol.Checked.ToString());
                        checkboxSellTotalVol.Checked = Convert.ToBoolean(value);
                    }
                    else if (item.PanelItem == panelChaseUp)
                    {
                        // The chase-up row stores only a number and its checkbox.
                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelChaseUp.Name, "Num", updownChaseUp.Value.ToString());
                        ImportNum(updownChaseUp, value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelChaseUp.Name, "Checkbox", checkboxChaseUp.Checked.ToString());
                        checkboxChaseUp.Checked = Convert.ToBoolean(value);
                    }
                    else if (item.PanelItem == panelSellPriceAndTotalVol)
                    {
                        // The combo index is stored as text. Assigning an index outside -1 to
                        // Count-1 makes ComboBox throw ArgumentOutOfRangeException.
                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelSellPriceAndTotalVol.Name, "Combo", comboSellPriceAndTotalVol.SelectedIndex.ToString());
                        comboSellPriceAndTotalVol.SelectedIndex = Convert.ToInt32(value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelSellPriceAndTotalVol.Name, "Num", updownSellPriceAndTotalVol.Value.ToString());
                        ImportNum(updownSellPriceAndTotalVol, value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelSellPriceAndTotalVol.Name, "Checkbox", checkboxSellPriceAndTotalVol.Checked.ToString());
                        checkboxSellPriceAndTotalVol.Checked = Convert.ToBoolean(value);
                    }
                    else if (item.PanelItem == panelUpLimitOpen)
                    {
                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelUpLimitOpen.Name, "Num", updownUpLimitOpen.Value.ToString());
                        ImportNum(updownUpLimitOpen, value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelUpLimitOpen.Name, "Checkbox", checkboxUpLimitOpen.Checked.ToString());
                        checkboxUpLimitOpen.Checked = Convert.ToBoolean(value);
                    }
                    else if (item.PanelItem == panelOutVolUplimitOpen)
                    {
                        // This row keeps two numbers under the separate keys NumOutVol and
                        // NumUplimitOp in the same panel group.
                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelOutVolUplimitOpen.Name, "NumOutVol", updownOutVol.Value.ToString());
                        ImportNum(updownOutVol, value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelOutVolUplimitOpen.Name, "NumUplimitOp", updownUplimitOp.Value.ToString());
                        ImportNum(updownUplimitOp, value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelOutVolUplimitOpen.Name, "Checkbox", checkboxOutVolUplimitOpen.Checked.ToString());
                        checkboxOutVolUplimitOpen.Checked = Convert.ToBoolean(value);
                    }
                    else if (item.PanelItem == panelUpperLimit)
                    {                        
                        // The limit rows store only their checkbox state.
                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelUpperLimit.Name, "Checkbox", checkboxUpperLimit.Checked.ToString());
                        checkboxUpperLimit.Checked = Convert.ToBoolean(value);
                    }
                    else if (item.PanelItem == panelLowerLimit)
                    {
                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelLowerLimit.Name, "Checkbox", checkboxLowerLimit.Checked.ToString());
                        checkboxLowerLimit.Checked = Convert.ToBoolean(value);
                    }
                    else if (item.PanelItem == panelChaseDown)
                    {
                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelChaseDown.Name, "Num", updownChaseDown.Value.ToString());
                        ImportNum(updownChaseDown, value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelChaseDown.Name, "Checkbox", checkboxChaseDown.Checked.ToString());
                        checkboxChaseDown.Checked = Convert.ToBoolean(value);
                    }
                    else if (item.PanelItem == panelLowLimitOpen)
                    {
                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelLowLimitOpen.Name, "Num", updownLowLimitOpen.Value.ToString());
                        ImportNum(updownLowLimitOpen, value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelLowLimitOpen.Name, "Checkbox", checkboxLowLimitOpen.Checked.ToString());
                        checkboxLowLimitOpen.Checked = Convert.ToBoolean(value);
                    }
                    else if (item.PanelItem == panelAccumulation)
                    {
                        // NumTime and Num are separate keys for the two up-down controls of the
                        // accumulation row.
                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelAccumulation.Name, "NumTime", upDownTimeAccumulation.Value.ToString());
                        ImportNum(upDownTimeAccumulation, value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelAccumulation.Name, "Num", upDownAccumulation.Value.ToString());
                        ImportNum(upDownAccumulation, value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelAccumulation.Name, "Checkbox", checkboxAccumulation.Checked.ToString());
                        checkboxAccumulation.Checked = Convert.ToBoolean(value);
                    }
                    else if (item.PanelItem == panelAccumulateOutVol)
                    {
                        // Same two-number layout as the accumulation row, under this panel's own
                        // name.
                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelAccumulateOutVol.Name, "NumTime", upDownTimeAccumulateOutVol.Value.ToString());
                        ImportNum(upDownTimeAccumulateOutVol, value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelAccumulateOutVol.Name, "Num", upDownAccumulateOutVol.Value.ToString());
                        ImportNum(upDownAccumulateOutVol, value);

                        value = pfDoc.GetNodeValue(pfGuid, "CONDITION", panelAccumulateOutVol.Name, "Checkbox", checkboxAccumulateOutVol.Checked.ToString());
                        checkboxAccumulateOutVol.Checked = Convert.ToBoolean(value);
                    }
                }
            }

            // This check does not depend on the branch above; it runs whenever MonitorSetting is
            // visible.
            if (MonitorSetting.Visible)//監控條件頁籤才讀取
            {
                //監控選項
                value = pfDoc.GetNodeValue(pfGuid, "CONDITION", MonitorSetting.Name, "OR", btnOR.Checked.ToString());
                btnOR.Checked = Convert.ToBoolean(value);

                value = pfDoc.GetNodeValue(pfGuid, "CONDITION", MonitorSetting.Name, "AND", btnAND.Checked.ToString());
                btnAND.Checked = Convert.ToBoolean(value);

            }

            if (TimerSettings.Visible)
            {
                // The fallback is dtEndDate.Value formatted with the default DateTime ToString,
                // and Convert.ToDateTime parses the stored text under the current culture.
                value = pfDoc.GetNodeValue(pfGuid, "CONDITION", TimerSettings.Name, "EndDate", dtEndDate.Value.ToString());

                // The accepted range is today through today plus 30 days, both ends included,
                // compared on the GetADDateTime results. For example, a stored date 30 days ahead
                // is kept, while yesterday or 31 days ahead is rejected.
                if (Convert.ToDateTime(value).GetADDateTime() < DateTime.Today.GetADDateTime()
                    || Convert.ToDateTime(value).GetADDateTime() > DateTime.Today.AddDays(30).GetADDateTime())
                {
                    // On an out-of-range date the user gets an error box, the picker is reset to
                    // today and the method returns. This is the last step anyway, so only the
                    // assignment below is skipped.
                    MessageBox.Show(GetMainScreen().AxisMainWindow, "長效監控結束時間已逾期，請重新設定！", "監時時段設定", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dtEndDate.Value = DateTime.Today;
                    return;
                }
                else
                {
                    dtEndDate.Value = Convert.ToDateTime(value);
                }

                
            }
        }

        
        /// <summary>
        /// Parses value with Convert.ToDecimal and returns defval on any exception. For example,
        /// "12.5" gives 12.5, and "abc" gives 0 unless another default is passed.
        /// </summary>
        private decimal StringToDecimal(string value, decimal defval = 0m)  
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
        /// panelIOVol is enabled exactly when checkboxVolumn is checked.
        /// </summary>
        private void checkboxVolumn_CheckedChanged(object sender, EventArgs e)
        {
            if (checkboxVolumn.Checked)
            {
                panelIOVol.Enabled = true;
            }
            else
            {
                panelIOVol.Enabled = false;
            }

            // Tab order changes only when Pop for this key returns "Y": TabMember0 while the
            // volume box is checked, TabMember2 when it is cleared.
            if ("Y" == Pop("TS505800-OrderPriceCalculation"))
            {
                if (checkboxVolumn.Checked)
                {
                    SetTabOrderMember_Customized(TabMember.TabMember0);
                }
                else
                {
                    SetTabOrderMember_Customized(TabMember.TabMember2);
                }
            }
        }

        /// <summary>
        /// inVol and outVol exclude each other. Checking one clears the other, but clearing one
        /// changes nothing, so both may be clear. Clearing the other box fires its handler, which
        /// finds it unchecked and stops, so the two handlers never loop.
        /// </summary>
        private void inVol_CheckedChanged(object sender, EventArgs e)
        {
            if (inVol.Checked == true)
            {
                outVol.Checked = false;
            }
        }

        private void outVol_CheckedChanged(object sender, EventArgs e)
        {
            if (outVol.Checked == true)
            {
                inVol.Checked = false;
            }
        }

        /// <summary>
        /// Invalidate(true) repaints the form and all its child controls after a scroll.
        /// </summary>
        private void TX_CondSettings_Scroll(object sender, ScrollEventArgs e)
        {
            Invalidate(true);
        }

        /// <summary>
        /// Layout is recomputed by LayoutSettings whenever the form's size changes.
        /// </summary>
        private void TX_CondSettings_Resize(object sender, EventArgs e)
        {
            LayoutSettings();
        }

        /// <summary>
        /// CondSettings and its children are repainted after it scrolls.
        /// </summary>
        private void CondSettings_Scroll(object sender, ScrollEventArgs e)
        {
            CondSettings.Invalidate(true);
        }

        /// <summary>
        /// CondSettings gets focus on hover; WinForms delivers mouse-wheel input to the focused
        /// control, so this lets the wheel reach it.
        /// </summary>
        private void CondSettings_MouseHover(object sender, EventArgs e)
        {
            CondSettings.Focus();
        }

        /// <summary>
        /// Repaints CondSettings and its children after each wheel step.
        /// </summary>
        private void CondSettings_MouseWheel(object sender, MouseEventArgs e)
        {
            CondSettings.Invalidate(true);
        }

        /// <summary>
        /// When the user picks a price in dealPriceSet, the parked profile price is dropped and the
        /// new flag cached, so dealPriceSet_onAfterTxReceive acts on the user's choice.
        /// </summary>
        private void dealPriceSet_onPriceClickChanged()
        {
            tmpDealPrcieSet = -1;
            decimal Price;
            dealPriceSetFlag = dealPriceSet.GetPrice(out Price);
        }

        /// <summary>
        /// Same as for dealPriceSet: discards tmpDealPrcie and caches dealPrice's current flag.
        /// </summary>
        private void dealPrice_onPriceClickChanged()
        {
            tmpDealPrcie = -1;
            decimal Price;
            dealPriceFlag = dealPrice.GetPrice(out Price);
        }

        /// <summary>
        /// Discards tmpBuyPrcie and caches buyPrice's current flag for buyPrice_onAfterTxReceive.
        /// </summary>
        private void buyPrice_onPriceClickChanged()
        {
            tmpBuyPrcie = -1;
            decimal Price;
            buyPriceFlag = buyPrice.GetPrice(out Price);
        }

        /// <summary>
        /// Discards tmpSellPrcie and caches sellPrice's current flag for
        /// sellPrice_onAfterTxReceive.
        /// </summary>
        private void sellPrice_onPriceClickChanged()
        {
            tmpSellPrcie = -1;
            decimal Price;
            sellPriceFlag = sellPrice.GetPrice(out Price);
        }

        /// <summary>
        /// One chained assignment sets the Enabled state of all four deal-price time controls to
        /// checkboxDealPrice.Checked.
        /// </summary>
        private void checkboxDealPrice_CheckedChanged(object sender, EventArgs e)
        {
            checkboxDealPriceTime.Enabled = DealPriceTime.Enabled = btnBeforeDealPriceTime.Enabled = btnAfterDealPriceTime.Enabled = checkboxDealPrice.Checked;
        }

        /// <summary>
        /// Setting Handled stops '.', ',' and '-' from reaching the control, so fields using this
        /// handler accept no decimal point, comma or minus sign; all other keys pass through.
        /// </summary>
        private void escape_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.' || e.KeyChar == ',' || e.KeyChar == '-')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// A change of the flag button discards the parked profile price, so it is not applied
        /// afterwards.
        /// </summary>
        private void dealPrice_onChangeFlagPriceButton()
        {
            tmpDealPrcie = -1;
        }

        private void buyPrice_onChangeFlagPriceButton()
        {
            tmpBuyPrcie = -1;
        }

        private void sellPrice_onChangeFlagPriceButton()
        {
            tmpSellPrcie = -1;
        }

        private void dealPriceSet_onChangeFlagPriceButton()
        {
            tmpDealPrcieSet = -1;

        }

        /// <summary>
        /// Applies the parked profile price only when the cached flag is Lower or Upper and
        /// tmpDealPrcieSet is above zero; the -1 set by a reset or a missing key skips it. It
        /// returns true on every path.
        /// </summary>
        private bool dealPriceSet_onAfterTxReceive()
        {

            if (dealPriceSetFlag == TPriceFlag.Lower || dealPriceSetFlag == TPriceFlag.Upper)//漲跌停價才可做此處理
            {
                if (tmpDealPrcieSet > 0)
                {
                    dealPriceSet.SetPrice(TPriceFlag.Upper, tmpDealPrcieSet);
                }
            }
            return true;
        }

        /// <summary>
        /// Same rule for dealPrice: tmpDealPrcie is applied only for a Lower or Upper flag and a
        /// value above zero.
        /// </summary>
        private bool dealPrice_onAfterTxReceive()
        {
            if (dealPriceFlag == TPriceFlag.Lower || dealPriceFlag == TPriceFlag.Upper)//漲跌停價才可做此處理
            {
                if (tmpDealPrcie > 0)
                {
                    dealPrice.SetPrice(TPriceFlag.Upper, tmpDealPrcie);
                }
            }
            return true;
        }

        /// <summary>
        /// Same rule for buyPrice and tmpBuyPrcie; returns true on every path.
        /// </summary>
        private bool buyPrice_onAfterTxReceive()
        {
            if (buyPriceFlag == TPriceFlag.Lower || buyPriceFlag == TPriceFlag.Upper)//漲跌停價才可做此處理
            {
                if (tmpBuyPrcie > 0)
                {
                    buyPrice.SetPrice(TPriceFlag.Upper, tmpBuyPrcie);
                }
            }
            return true;
        }

        /// <summary>
        /// Same rule for sellPrice and tmpSellPrcie; returns true on every path.
        /// </summary>
        private bool sellPrice_onAfterTxReceive()
        {
            if (sellPriceFlag == TPriceFlag.Lower || sellPriceFlag == TPriceFlag.Upper)//漲跌停價才可做此處理
            {
                if (tmpSellPrcie > 0)
                {
                    sellPrice.SetPrice(TPriceFlag.Upper, tmpSellPrcie);
                }
            }
            return true;
        }

        /// <summary>
        /// The components container is disposed only on an explicit Dispose, not from a finalizer;
        /// base.Dispose always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
