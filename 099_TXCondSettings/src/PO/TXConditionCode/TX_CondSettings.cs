/*
 * Saves the current state of this condition-settings form into the preferences document `pfDoc`,
 * under the key passed in and the section "CONDITION". It works in one of two modes, chosen by
 * whether the `DealPriceSetting` panel is visible. In that mode only that panel's price settings
 * are written. Otherwise the form writes the ordered names of the selected and unselected
 * condition panels, then the control values of each selected panel, with each panel's `Name` as
 * its node. The monitor AND/OR choice and the timer end date are written after either mode
 * whenever their panels are visible. Every value is turned into a string before it is stored.
 */
using System;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;
using QuaraNo;

namespace TX_CondSettings
{
    public partial class TX_CondSettings : TAxForm
    {
        /// <summary>
        /// Writes nothing back to the form and returns nothing. Each value read from a control goes
        /// into `pfDoc` under `pfGuid`, "CONDITION", a node name (usually the owning panel's
        /// `Name`) and a fixed key.
        /// </summary>
        private void ExportPreferredSettings(string pfGuid)
        {
            // With no document there is nowhere to write, so the method returns before reading any
            // control. This also skips the monitor and timer blocks at the end.
            if (pfDoc == null) { return; }
            // This visibility test picks the mode. When `DealPriceSetting` is shown, only its five
            // values are saved. The selected/unselected lists and the per-panel values in the else
            // branch are then not written at all.
            if (DealPriceSetting.Visible) 
            {
                decimal price;
                TPriceFlag priceFlag;
                // `GetPrice` returns the flag and fills `price` through its out parameter. The
                // flag is cast to `ulong` before conversion, so the enum's numeric value is stored
                // as digits, not its member name.
                priceFlag = dealPriceSet.GetPrice(out price);
                pfDoc.SetNodeValue(pfGuid, "CONDITION", DealPriceSetting.Name, "PriceFlag",
                    Convert.ToString((ulong)priceFlag), true);
                // `Convert.ToString(decimal)` uses the current culture, so a price of 12.5 can be
                // written as "12,5" on a machine whose culture uses a comma as the decimal
                // separator.
                pfDoc.SetNodeValue(pfGuid, "CONDITION", DealPriceSetting.Name, "Price", Convert.ToString(price), true);
                // `bool.ToString()` gives "True" or "False". The Lower, Upper and Checkbox keys
                // therefore hold those words.
                pfDoc.SetNodeValue(pfGuid, "CONDITION", DealPriceSetting.Name, "Lower", (this.btnLowerDealPriceSetting.Checked).ToString(),
                    true);
                pfDoc.SetNodeValue(pfGuid, "CONDITION", DealPriceSetting.Name, "Upper", (this.btnUpperDealPriceSetting.Checked).ToString(),
                    true);
                pfDoc.SetNodeValue(pfGuid, "CONDITION", DealPriceSetting.Name, "Checkbox", (this.checkBoxDealPriceSetting.Checked).ToString(),
                    true);
            }
            else
            {
                // A null list writes no "Selected" value at all. This differs from an empty list,
                // which still writes an empty string.
                if (selectedList != null)
                {
                    // Every name is followed by "|", so the result has a trailing separator.
                    // Panels named A and B give "A|B|", and an empty list gives "".
                    string forsave = "";
                    foreach (RowEditItem item in this.selectedList)
                    {
                        forsave = forsave + item.PanelItem.Name + "|";
                    }
                    pfDoc.SetValue(pfGuid, "CONDITION", "Selected", forsave, true);
                }
                // Works the same way as the selected list but writes "UnSelected". Unselected
                // panels store only their names here and none of their control values.
                if (unselectedList != null)
                {
                    string forsave = "";
                    foreach (RowEditItem item in this.unselectedList)
                    {
                        forsave = forsave + item.PanelItem.Name + "|";
                    }
                    pfDoc.SetValue(pfGuid, "CONDITION", "UnSelected", forsave, true);
                }

                // Only selected panels have their values saved. Each item is matched by reference
                // against the form's panel fields, one after another, in an if/else chain. An item
                // whose panel matches none of them writes nothing. If the same panel appeared
                // twice, its keys would be written twice with the same values.
                if (this.selectedList != null)
                foreach (RowEditItem item in this.selectedList)
                {
                    if (item.PanelItem == panelDealPrice)
                    {
                        decimal price;
                        TPriceFlag priceFlag;
                        // This panel reads its price from `dealPrice`, not from the `dealPriceSet`
                        // used in the `DealPriceSetting` branch. The two modes keep separate
                        // controls and separate node names.
                        priceFlag = dealPrice.GetPrice(out price);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelDealPrice.Name, "PriceFlag",
                            Convert.ToString((ulong)priceFlag), true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelDealPrice.Name, "Price", Convert.ToString(price), true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelDealPrice.Name, "Lower", (this.btnLowerDealPrice.Checked).ToString(),
                            true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelDealPrice.Name, "Upper", (this.btnUpperDealPrice.Checked).ToString(),
                            true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelDealPrice.Name, "Checkbox", (this.checkboxDealPrice.Checked).ToString(),
                            true);
                        // Beyond the five price keys, this panel also stores a time value and its
                        // Before/After/TimeCheckbox states. Its node therefore carries eight keys,
                        // the most of any panel.
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelDealPrice.Name, "DealPriceTime", DealPriceTime.Value.ToString(), true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelDealPrice.Name, "Before", (this.btnBeforeDealPriceTime.Checked).ToString(), true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelDealPrice.Name, "After", (this.btnAfterDealPriceTime.Checked).ToString(), true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelDealPrice.Name, "TimeCheckbox", (this.checkboxDealPriceTime.Checked).ToString(), true);

                    }
                    else if (item.PanelItem == panelBuyPrice)
                    {
                        decimal price;
                        TPriceFlag priceFlag;
                        priceFlag = buyPrice.GetPrice(out price);
                        // Buy price uses the same five-key layout as deal price (PriceFlag, Price,
                        // Lower, Upper, Checkbox), taken from `buyPrice` and its own
                        // Lower/Upper/checkbox controls.
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelBuyPrice.Name, "PriceFlag", Convert.ToString((ulong)priceFlag), true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelBuyPrice.Name, "Price", Convert.ToString(price), true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelBuyPrice.Name, "Lower", (btnLowerBuyPrice.Checked).ToString(),
                            true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelBuyPrice.Name, "Upper", (btnUpperBuyPrice.Checked).ToString(),
                            true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelBuyPrice.Name, "Checkbox", (checkboxBuyPrice.Checked).ToString(),
                            true);

                    }
                    else if (item.PanelItem == panelSellPrice)
                    {
                        decimal price;
                        TPriceFlag priceFlag;
                        // Sell price repeats the same five-key layout with the `sellPrice`
                        // control.
                        priceFlag = sellPrice.GetPrice(out price);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelSellPrice.Name, "PriceFlag", Convert.ToString((ulong)priceFlag), true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelSellPrice.Name, "Price", Convert.ToString(price), true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelSellPrice.Name, "Lower", (btnLowerSellPrice.Checked).ToString(),
                            true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelSellPrice.Name, "Upper", (btnUpperSellPrice.Checked).ToString(),
                            true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelSellPrice.Name, "Checkbox", (checkboxSellPrice.Checked).ToString(),
                            true);

                    }
                    else if (item.PanelItem == panelVolumn)
                    {
                        // The volume panel stores the OutVol and InVol checked states as two
                        // separate keys, next to the numeric Num and the usual
                        // Lower/Upper/Checkbox.
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelVolumn.Name, "OutVol", (outVol.Checked).ToString(), true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelVolumn.Name, "InVol", (inVol.Checked).ToString(), true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelVolumn.Name, "Num", updownVolumn.Value.ToString(), true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelVolumn.Name, "Lower", (btnLowerVolumn.Checked).ToString(), true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelVolumn.Name, "Upper", (btnUpperVolumn.Checked).ToString(), true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelVolumn.Name, "Checkbox", (checkboxVolumn.Checked).ToString(), true);

                    }
                    else if (item.PanelItem == panelTotalVolumn)
                    {
                        // The total-volume, buy-one, sell-one, buy-total and sell-total panels all
                        // share the four-key layout Num, Lower, Upper, Checkbox. Only the node
                        // name and the source controls change.
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelTotalVolumn.Name, "Num", updownTotalVolumn.Value.ToString(), true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelTotalVolumn.Name, "Lower", (btnLowerTotalVolumn.Checked).ToString(),
                            true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelTotalVolumn.Name, "Upper", (btnUpperTotalVolumn.Checked).ToString(),
                            true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelTotalVolumn.Name, "Checkbox", (checkboxTotalVolumn.Checked).ToString(),
                            true);

                    }
                    else if (item.PanelItem == panelBuyOneVol)
                    {
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelBuyOneVol.Name, "Num", updownBuyOneVol.Value.ToString(), true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelBuyOneVol.Name, "Lower", (btnLowerBuyOneVol.Checked).ToString(),
                            true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelBuyOneVol.Name, "Upper", (btnUpperBuyOneVol.Checked).ToString(),
                            true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelBuyOneVol.Name, "Checkbox", (checkboxBuyOneVol.Checked).ToString(),
                            true);

                    }
                    else if (item.PanelItem == panelSellOneVol)
                    {
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelSellOneVol.Name, "Num", updownSellOneVol.Value.ToString(), true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelSellOneVol.Name, "Lower", (btnLowerSellOneVol.Checked).ToString(),
                            true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelSellOneVol.Name, "Upper", (btnUpperSellOneVol.Checked).ToString(),
                            true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelSellOneVol.Name, "Checkbox", (checkboxSellOneVol.Checked).ToString(),
                            true);

                    }
                    else if (item.PanelItem == panelBuyTotalVol)
                    {
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelBuyTotalVol.Name, "Num", updownBuyTotalVol.Value.ToString(), true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelBuyTotalVol.Name, "Lower", (btnLowerBuyTotalVol.Checked).ToString(),
                            true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelBuyTotalVol.Name, "Upper", (btnUpperBuyTotalVol.Checked).ToString(),
                            true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelBuyTotalVol.Name, "Checkbox", (checkboxBuyTotalVol.Checked).ToString(),
                            true);

                    }
                    else if (item.PanelItem == panelSellTotalVol)
                    {
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelSellTotalVol.Name, "Num", updownSellTotalVol.Value.ToString(), true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelSellTotalVol.Name, "Lower", (btnLowerSellTotalVol.Checked).ToString(),
                            true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelSellTotalVol.Name, "Upper", (btnUpperSellTotalVol.Checked).ToString(),
                            true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelSellTotalVol.Name, "Checkbox", (checkboxSellTotalVol.Checked).ToString(),
                            true);

                    }
                    else if (item.PanelItem == panelChaseUp)
                    {
                        // Chase-up has no Lower/Upper keys, only a number and the checkbox state.
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelChaseUp.Name, "Num", updownChaseUp.Value.ToString(), true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelChaseUp.Name, "Checkbox", (checkboxChaseUp.Checked).ToString(),
                            true);

                    }
                    else if (item.PanelItem == panelSellPriceAndTotalVol)
                    {
                        // The combo is saved by `SelectedIndex`, so the stored text is the item's
                        // position, not its displayed text.
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelSellPriceAndTotalVol.Name, "Combo",
                            comboSellPriceAndTotalVol.SelectedIndex.ToString(), true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelSellPriceAndTotalVol.Name, "Num", updownSellPriceAndTotalVol.Value.ToString(), true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelSellPriceAndTotalVol.Name, "Checkbox",
                            (checkboxSellPriceAndTotalVol.Checked).ToString(), true);

                    }
                    else if (item.PanelItem == panelUpLimitOpen)
                    {
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelUpLimitOpen.Name, "Num", updownUpLimitOpen.Value.ToString(), true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelUpLimitOpen.Name, "Checkbox", (checkboxUpLimitOpen.Checked).ToString(),
                            true);

                    }
                    else if (item.PanelItem == panelOutVolUplimitOpen)
                    {
                        // This panel holds two numbers, saved under the distinct keys NumOutVol
                        // and NumUplimitOp rather than a single Num.
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelOutVolUplimitOpen.Name, "NumOutVol",
                            updownOutVol.Value.ToString(), true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelOutVolUplimitOpen.Name, "NumUplimitOp",
                            updownUplimitOp.Value.ToString(), true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelOutVolUplimitOpen.Name, "Checkbox",
                            (checkboxOutVolUplimitOpen.Checked).ToString(), true);

                    }
                    else if (item.PanelItem == panelUpperLimit)
                    {
                        // The upper-limit and lower-limit panels carry only a checkbox state and
                        // no numeric value.
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelUpperLimit.Name, "Checkbox", (checkboxUpperLimit.Checked).ToString(),
                            true);


                    }
                    else if (item.PanelItem == panelLowerLimit)
                    {
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelLowerLimit.Name, "Checkbox", (checkboxLowerLimit.Checked).ToString(),
                            true);


                    }
                    else if (item.PanelItem == panelChaseDown)
                    {
                        // Chase-down mirrors chase-up, with Num and Checkbox only.
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelChaseDown.Name, "Num", updownChaseDown.Value.ToString(), true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelChaseDown.Name, "Checkbox",
                            (checkboxChaseDown.Checked).ToString(), true);

                    }
                    else if (item.PanelItem == panelLowLimitOpen)
                    {
                        // Low-limit-open mirrors up-limit-open, with Num and Checkbox.
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelLowLimitOpen.Name, "Num", updownLowLimitOpen.Value.ToString(), true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelLowLimitOpen.Name, "Checkbox",
                            (checkboxLowLimitOpen.Checked).ToString(), true);

                    }
                    else if (item.PanelItem == panelAccumulation)
                    {
                        // The accumulation panels store two numbers: NumTime from the time control
                        // and Num from the amount control, together with the checkbox.
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelAccumulation.Name, "NumTime", upDownTimeAccumulation.Value.ToString(), true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelAccumulation.Name, "Num", upDownAccumulation.Value.ToString(), true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelAccumulation.Name, "Checkbox",
                            (checkboxAccumulation.Checked).ToString(), true);

                    }
                    else if (item.PanelItem == panelAccumulateOutVol)
                    {
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelAccumulateOutVol.Name, "NumTime", upDownTimeAccumulateOutVol.Value.ToString(), true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelAccumulateOutVol.Name, "Num", upDownAccumulateOutVol.Value.ToString(), true);
                        pfDoc.SetNodeValue(pfGuid, "CONDITION", panelAccumulateOutVol.Name, "Checkbox",
                            (checkboxAccumulateOutVol.Checked).ToString(), true);
                    }
                }
            }
            // This block sits outside the mode branch, so it runs in both modes whenever the
            // monitor panel is visible.
            if (MonitorSetting.Visible)
            {
                // Both the OR and AND button states are written as separate "True"/"False" keys,
                // not as one combined choice value.
                pfDoc.SetNodeValue(pfGuid, "CONDITION", MonitorSetting.Name, "OR", (btnOR.Checked).ToString(),
                    true);
                pfDoc.SetNodeValue(pfGuid, "CONDITION", MonitorSetting.Name, "AND", (btnAND.Checked).ToString(),
                   true);
            }
            // Also independent of the mode branch. The end date is written only while the timer
            // panel is shown.
            if (TimerSettings.Visible)
            {
                // The value is stored through `ToString()`, so the stored text follows the current
                // culture's default format for that value.
                pfDoc.SetNodeValue(pfGuid, "CONDITION", TimerSettings.Name, "EndDate", dtEndDate.Value.ToString(),
                   true);
            }
        }
    }
}
