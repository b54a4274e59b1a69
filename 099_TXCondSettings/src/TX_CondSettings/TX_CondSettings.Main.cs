/*
 * Shows a form of condition rows, stores which rows are chosen and four price-flag values in XML
 * settings, and reacts to string notices from the host screen. PrepareDefaultConditionItems builds
 * the legal row set from feature keys read with Pop. LoadMiscSettings filters the saved row names
 * against that set, falls back to the full set, and derives the unchosen rows. RowCondSettings
 * passes all three lists to RowEditor and then calls RowSetting. onMiscNotice switches the form
 * between four modes, and LayoutSettings stacks the visible panels to match. The stored price
 * flags reach the price controls only when onFire calls SetPrice, while SaveMiscSettings reads the
 * flags back from the controls themselves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using TorneNex;
using QuaraNo;
using RalvoTia;

namespace TX_CondSettings
{
    public partial class TX_CondSettings : TAxForm
    {
        /// <summary>
        /// Legal condition panels, in default display order. This list is rebuilt at the start of
        /// every LoadMiscSettings; IsLegalConditionItem and MakeUnselectedConditionItems match
        /// against it by panel Name.
        /// </summary>
        private List<RowEditItem> defaultList = new List<RowEditItem>();
        /// <summary>
        /// Chosen panels in display order. SaveMiscSettings persists them as '|'-joined names, and
        /// SetTabOrderMember reads element 0, so this list must not be empty when tab order is set.
        /// </summary>
        private List<RowEditItem> selectedList = new List<RowEditItem>();
        /// <summary>
        /// defaultList minus selectedList, matched by name and kept in defaultList order; it is
        /// rebuilt by MakeUnselectedConditionItems.
        /// </summary>
        private List<RowEditItem> unselectedList = new List<RowEditItem>();

        /// <summary>
        /// Set only by the mode notices in onMiscNotice; when true, LayoutSettings reserves the
        /// bottom of the form for TimerSettings.
        /// </summary>
        private bool timerFlag = false; // true: 有定時選項
        /// <summary>
        /// True only in the MULTICOND mode, where LayoutSettings places MonitorSetting between
        /// CondSettings and TimerSettings.
        /// </summary>
        private bool monitorFlag = false; // true：（多條件）
        /// <summary>
        /// Each of the four flags starts at TF_LAST, may be replaced from XML in LoadMiscSettings,
        /// and is pushed into its price control by onFire.
        /// </summary>
        private QuaraNo.TPriceFlag dealPriceSetFlag = (QuaraNo.TPriceFlag)(long)QuaraNo.TPriceFlag.TF_LAST; //(0x1) 停損停利委託的現/試/收
        private QuaraNo.TPriceFlag dealPriceFlag = (QuaraNo.TPriceFlag)(long)QuaraNo.TPriceFlag.TF_LAST; //(0x1) 成交價的現/試/收
        private QuaraNo.TPriceFlag buyPriceFlag = (QuaraNo.TPriceFlag)(long)QuaraNo.TPriceFlag.TF_LAST; //(0x1) 買入價現/試/收
        private QuaraNo.TPriceFlag sellPriceFlag = (QuaraNo.TPriceFlag)(long)QuaraNo.TPriceFlag.TF_LAST; //(0x1) 賣出價現/試/收

        private decimal tmpDealPrcieSet = -1;
        private decimal tmpDealPrcie = -1;
        private decimal tmpBuyPrcie = -1;
        private decimal tmpSellPrcie = -1;
        /// <summary>
        /// Holds the first selected panel as last seen by SetTabOrderMember; RowCondSettings hands
        /// it to RowEditor.
        /// </summary>
        private Panel tmpItem;
        /// <summary>
        /// Reset to 0 by the GETINFO notice just before InfoCollection runs.
        /// </summary>
        private int checkedCount;

        /// <summary>
        /// Main screen, fetched lazily. Every user checks it for null and calls GetMainScreen
        /// first; if that also returns null, the tab-order call is skipped rather than failing.
        /// </summary>
        private TAxScreen PaPa { get; set; }

        /// <summary>
        /// Set in onInitialize from the shared doc named "PreferredCond", and only when AxisCode is
        /// non-null; otherwise it stays null.
        /// </summary>
        public TAxXmlDoc pfDoc;

        private System.ComponentModel.IContainer components;
        private Panel CondSettings;
        private Panel panelLowerLimit;
        private TAxCheckBox checkboxLowerLimit;
        private Panel panelUpperLimit;
        private TAxCheckBox checkboxUpperLimit;
        private Panel panelOutVolUplimitOpen;
        private NumericUpDown updownOutVol;
        private Label labelUpperOutVolUplimitOpen;
        private NumericUpDown updownUplimitOp;
        private TAxCheckBox checkboxOutVolUplimitOpen;
        private Panel panelUpLimitOpen;
        private NumericUpDown updownUpLimitOpen;
        private TAxCheckBox checkboxUpLimitOpen;
        private Panel panelSellPriceAndTotalVol;
        private Label labelUpperSellPriceAndTotalVol;
        private ComboBox comboSellPriceAndTotalVol;
        private NumericUpDown updownSellPriceAndTotalVol;
        private TAxCheckBox checkboxSellPriceAndTotalVol;
        private Panel panelChaseUp;
        private NumericUpDown updownChaseUp;
        private TAxCheckBox checkboxChaseUp;
        private Panel panelSellTotalVol;
        private NumericUpDown updownSellTotalVol;
        private TAxRadioButton btnLowerSellTotalVol;
        private TAxRadioButton btnUpperSellTotalVol;
        private TAxCheckBox checkboxSellTotalVol;
        private Panel panelBuyTotalVol;
        private NumericUpDown updownBuyTotalVol;
        private TAxRadioButton btnLowerBuyTotalVol;
        private TAxRadioButton btnUpperBuyTotalVol;
        private TAxCheckBox checkboxBuyTotalVol;
        private Panel panelSellOneVol;
        private NumericUpDown updownSellOneVol;
        private TAxRadioButton btnLowerSellOneVol;
        private TAxRadioButton btnUpperSellOneVol;
        private TAxCheckBox checkboxSellOneVol;
        private Panel panelBuyOneVol;
        private NumericUpDown updownBuyOneVol;
        private TAxRadioButton btnLowerBuyOneVol;
        private TAxRadioButton btnUpperBuyOneVol;
        private TAxCheckBox checkboxBuyOneVol;
        private Panel panelTotalVolumn;
        private NumericUpDown updownTotalVolumn;
        private TAxRadioButton btnLowerTotalVolumn;
        private TAxRadioButton btnUpperTotalVolumn;
        private TAxCheckBox checkboxTotalVolumn;
        private Panel panelVolumn;
        private Panel panelIOVol;
        private NumericUpDown updownVolumn;
        private TAxRadioButton btnLowerVolumn;
        private TAxRadioButton btnUpperVolumn;
        private TAxCheckBox checkboxVolumn;
        private Panel panelSellPrice;
        private TAxRadioButton btnLowerSellPrice;
        private TAxRadioButton btnUpperSellPrice;
        private TAxCheckBox checkboxSellPrice;
        private Panel panelBuyPrice;
        private TAxRadioButton btnLowerBuyPrice;
        private TAxRadioButton btnUpperBuyPrice;
        private TAxCheckBox checkboxBuyPrice;
        private Panel panelDealPrice;
        private TAxRadioButton btnLowerDealPrice;
        private TAxRadioButton btnUpperDealPrice;
        private TAxCheckBox checkboxDealPrice;
        private Panel TimerSettings;
        private TAxLabel labCond;
        private Label label2;
        private Label label1;
        private DateTimePicker dtEndTime;
        private DateTimePicker dtEndDate;
        private Panel MonitorSetting;
        private RadioButton btnOR;
        private RadioButton btnAND;
        private TAxLabel tAxLabel1;
        private Panel DealPriceSetting;
        private TAxRadioButton btnLowerDealPriceSetting;
        private TAxRadioButton btnUpperDealPriceSetting;
        private TAxCheckBox checkBoxDealPriceSetting;
        private TAxPrice sellPrice;
        private TAxPrice buyPrice;
        private TAxPrice dealPrice;
        private TAxPrice dealPriceSet;
        private CheckBox outVol;
        private CheckBox inVol;
        private TAxRadioButton btnAfterDealPriceTime;
        private TAxRadioButton btnBeforeDealPriceTime;
        private DateTimePicker DealPriceTime;
        private TAxCheckBox checkboxDealPriceTime;
        private Panel panel1;
        private Panel panelAccumulation;
        private Label labelAccumulation1;
        private Label labelAccumalution2;
        private NumericUpDown upDownAccumulation;
        private TAxCheckBox checkboxAccumulation;
        private Panel panelLowLimitOpen;
        private NumericUpDown updownLowLimitOpen;
        private TAxCheckBox checkboxLowLimitOpen;
        private Panel panelChaseDown;
        private NumericUpDown updownChaseDown;
        private TAxCheckBox checkboxChaseDown;
        private Panel panelAccumulateOutVol;
        private Label label3;
        private Label label4;
        private NumericUpDown upDownAccumulateOutVol;
        private TAxCheckBox checkboxAccumulateOutVol;
        private NumericUpDown upDownTimeAccumulation;
        private NumericUpDown upDownTimeAccumulateOutVol;

        /// <summary>
        /// Finds the input control of the first selected row and registers or removes it in tab
        /// group 10 of the main screen. Example: if panelSellPriceAndTotalVol is first, the combo
        /// box is used rather than its NumericUpDown. The upper and lower limit rows register their
        /// check box, since they have no value field. A panel that matches no branch passes null.
        /// An empty selectedList throws ArgumentOutOfRangeException at the first line.
        /// </summary>
        private void SetTabOrderMember(TabMember mode)
        {
            tmpItem = selectedList[0].PanelItem;
            Control setMember = null;
            if (tmpItem == panelDealPrice)
            {
                setMember = this.dealPrice;
            }
            else if(tmpItem == panelBuyPrice)
            {
                setMember = this.buyPrice;
            }
            else if (tmpItem == panelSellPrice)
            {
                setMember = this.sellPrice;
            }
            else if (tmpItem == panelVolumn)
            {
                setMember = this.updownVolumn;
            }
            else if (tmpItem == panelTotalVolumn)
            {
                setMember = this.updownTotalVolumn;
            }
            else if (tmpItem == panelBuyOneVol)
            {
                setMember = this.updownBuyOneVol;
            }
            else if (tmpItem == panelSellOneVol)
            {
                setMember = this.updownSellOneVol;
            }
            else if (tmpItem == panelBuyTotalVol)
            {
                setMember = this.updownBuyTotalVol;
            }
            else if (tmpItem == panelSellTotalVol)
            {
                setMember = this.updownSellTotalVol;
            }
            else if (tmpItem == panelChaseUp)
            {
                setMember = this.updownChaseUp;
            }
            else if (tmpItem == panelSellPriceAndTotalVol)
            {
                setMember = this.comboSellPriceAndTotalVol;
            }
            else if (tmpItem == panelUpLimitOpen)
            {
                setMember = this.updownUpLimitOpen;
            }
            else if (tmpItem == panelOutVolUplimitOpen)
            {
                setMember = this.updownOutVol;
            }
            else if (tmpItem == panelUpperLimit)
            {
                setMember = this.checkboxUpperLimit;
            }
            else if (tmpItem == panelLowerLimit)
            {
                setMember = this.checkboxLowerLimit;
            }
            else if (tmpItem == panelChaseDown)
            {
                setMember = this.updownChaseDown;
            }
            else if (tmpItem == panelLowLimitOpen)
            {
                setMember = this.updownLowLimitOpen;
            }
            else if (tmpItem == panelAccumulation)
            {
                setMember = this.upDownAccumulation;
            }
            else if (tmpItem == panelAccumulateOutVol)
            {
                setMember = this.upDownAccumulateOutVol;
            }
            else
            {
                setMember = null;
            }
            // The main screen is looked up only on first need and then cached in PaPa for later
            // calls.
            if (PaPa == null)
            {
                PaPa = GetMainScreen();
            }
            if (PaPa != null)
            {
                PaPa.TabSeqOperate(mode, 10, setMember);
            }
        }

        /// <summary>
        /// Same tab-group-10 operation as SetTabOrderMember, but it always uses updownVolumn
        /// whatever row is first.
        /// </summary>
        private void SetTabOrderMember_Customized(TabMember mode)
        {
            if (PaPa == null)
            {
                PaPa = GetMainScreen();
            }
            if (PaPa != null)
            {
                PaPa.TabSeqOperate(mode, 10, this.updownVolumn);
            }
        }

        /// <summary>
        /// After the designer setup, the mouse wheel of the CondSettings panel is hooked, and the
        /// TextChanged event of every NumericUpDown listed here is routed to one shared handler,
        /// NumericUpDown_TextChanged.
        /// </summary>
        public TX_CondSettings()
        {
            InitializeComponent();
            this.CondSettings.MouseWheel += new MouseEventHandler(this.CondSettings_MouseWheel);
            this.updownOutVol.TextChanged += this.NumericUpDown_TextChanged;
            this.updownUplimitOp.TextChanged += this.NumericUpDown_TextChanged;
            this.updownUpLimitOpen.TextChanged += this.NumericUpDown_TextChanged;
            this.updownLowLimitOpen.TextChanged += this.NumericUpDown_TextChanged;
            this.updownSellPriceAndTotalVol.TextChanged += this.NumericUpDown_TextChanged;
            this.updownChaseUp.TextChanged += this.NumericUpDown_TextChanged;
            this.updownChaseDown.TextChanged += this.NumericUpDown_TextChanged;
            this.updownSellTotalVol.TextChanged += this.NumericUpDown_TextChanged;
            this.updownBuyTotalVol.TextChanged += this.NumericUpDown_TextChanged;
            this.updownSellOneVol.TextChanged += this.NumericUpDown_TextChanged;
            this.updownBuyOneVol.TextChanged += this.NumericUpDown_TextChanged;
            this.updownTotalVolumn.TextChanged += this.NumericUpDown_TextChanged;
            this.updownVolumn.TextChanged += this.NumericUpDown_TextChanged;
            this.upDownAccumulation.TextChanged += this.NumericUpDown_TextChanged;
            this.upDownTimeAccumulation.TextChanged += this.NumericUpDown_TextChanged;
            this.upDownAccumulateOutVol.TextChanged += this.NumericUpDown_TextChanged;
            this.upDownTimeAccumulateOutVol.TextChanged += this.NumericUpDown_TextChanged;
        }

        /// <summary>
        /// Builds the rows through RowSetting, then gives the combo box an initial selection so it
        /// never starts with index -1.
        /// </summary>
        public override void onInitialize()
        {
            base.onInitialize();

            RowSetting();

            comboSellPriceAndTotalVol.SelectedIndex = 0;
            if (AxisCode != null)
            {
                this.pfDoc = AxisCode.TryGetSharedDoc("PreferredCond");
            }
        }

        /// <summary>
        /// Limits the end date to the range from today to 30 days ahead. It moves DealPriceSetting
        /// to the top-left corner, changing only its location. The first-row tab registration is
        /// skipped when the "TS505800-OrderPriceCalculation" key reads "Y". Last, it applies the
        /// four stored flags to the price controls with an empty price string.
        /// </summary>
        public override void onFire()
        {
            base.onFire();
            dtEndDate.MinDate = DateTime.Today;
            dtEndDate.MaxDate = DateTime.Today.AddDays(30);

            buyPrice.ShowButton((QuaraNo.TPriceFlag)32 + (int)QuaraNo.TPriceFlag.TF_REALTIME, true); //設定buyPrice的時間顯示
            sellPrice.ShowButton((QuaraNo.TPriceFlag)16 + (int)QuaraNo.TPriceFlag.TF_REALTIME, true); //設定sellPrice的時間顯示

            // Because BoundsSpecified.Location is passed, the zero width and height arguments are
            // ignored.
            DealPriceSetting.SetBounds(0, 0, 0, 0, BoundsSpecified.Location);

            if (!"Y".Equals(Pop("TS505800-OrderPriceCalculation")))
            {
                this.SetTabOrderMember(TabMember.TABMEMBER_ADD); //加入TAB循序
            }
            this.dealPriceSet.SetPrice(dealPriceSetFlag, ""); //設定成交價OBJECT
            this.dealPrice.SetPrice(dealPriceFlag, "");
            this.buyPrice.SetPrice(buyPriceFlag, "");
            this.sellPrice.SetPrice(sellPriceFlag, "");
        }

        /// <summary>
        /// Repaints the form after a scroll. Only the form itself is invalidated here, not its
        /// child controls.
        /// </summary>
        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            Invalidate();
        }

        /// <summary>
        /// Unlike OnScroll, this passes true, so child controls are repainted as well.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            Invalidate(true);
        }

        /// <summary>
        /// Removes the first selected row's control from tab group 10 and dealPriceSet from tab
        /// group 15. The removals run whether or not the additions took place, because no Pop check
        /// is made here. SetTabOrderMember still needs a non-empty selectedList.
        /// </summary>
        public override void onTxDispose()
        {
            base.onTxDispose();
            this.SetTabOrderMember(TabMember.TABMEMBER_REMOVE); //移除TAB循序
            if (PaPa == null)
            {
                PaPa = GetMainScreen();
            }
            if (PaPa != null)
            {
                PaPa.TabSeqOperate(TabMember.TABMEMBER_REMOVE, 15, this.dealPriceSet);
            }
        }

        /// <summary>
        /// Restores the selected rows and price flags for this form only; a call for any other
        /// control returns right after the base call.
        /// </summary>
        protected override void LoadMiscSettings(XmlDocument xmlDoc, string nodeParent, Control obj)
        {
            base.LoadMiscSettings(xmlDoc, nodeParent, obj);

            if (xmlDoc == null || string.IsNullOrEmpty(nodeParent) || obj != this)
            {
                return;
            }

            // Defaults must be rebuilt first, because IsLegalConditionItem checks against them and
            // the feature keys may have hidden some panels.
            this.PrepareDefaultConditionItems();

            selectedList.Clear();
            // The node is read from "Setting/{nodeParent}/{form Name}", while SaveMiscSettings
            // writes a child named after the form under its own parent node.
            string xPath = string.Format("Setting/{0}/{1}", nodeParent, obj.Name);
            XmlNode node = TAxUtility.TrySelectXmlNode(xmlDoc, xmlDoc, xPath, false);
            if (node != null)
            {
                string tmpSelectedList;
                if (TAxUtility.TryGetXmlNodeAttr(node, "selectedList", out tmpSelectedList))
                {
                    // Save writes a '|' after every name, so "panelDealPrice|panelVolumn|" splits
                    // into three parts. The empty last part is skipped, and the other two are
                    // added in that order.
                    List<string> tl = tmpSelectedList.Split(new char[] { '|' }).ToList();
                    foreach (string item in tl.ToList())
                    {
                        if (item != null && item != "")
                        {
                            // The search covers nested controls. A name that is not a Panel, or
                            // that is not in defaultList (for example panelChaseUp when its
                            // feature key is not "Y"), is dropped. A name repeated in the
                            // attribute is added twice.
                            Panel panel = this.Controls.Find(item, true).FirstOrDefault() as Panel;
                            if (panel != null)
                            {
                                if (this.IsLegalConditionItem(item))
                                {
                                    selectedList.Add(new RowEditItem(panel));
                                }
                            }
                        }
                    }
                }

                string tmpDealPriceFlag;
                if (TAxUtility.TryGetXmlNodeAttr(node, "dealPriceFlag", out tmpDealPriceFlag))
                {
                    // Each flag is parsed as unsigned and cast back through long, which undoes the
                    // cast made in SaveMiscSettings. A non-numeric attribute makes
                    // Convert.ToUInt64 throw FormatException.
                    dealPriceFlag = (QuaraNo.TPriceFlag)(long)Convert.ToUInt64(tmpDealPriceFlag);
                }
                string tmpBuyPriceFlag;
                if (TAxUtility.TryGetXmlNodeAttr(node, "buyPriceFlag", out tmpBuyPriceFlag))
                {
                    buyPriceFlag = (QuaraNo.TPriceFlag)(long)Convert.ToUInt64(tmpBuyPriceFlag);
                }
                string tmpSellPriceFlag;
                if (TAxUtility.TryGetXmlNodeAttr(node, "sellPriceFlag", out tmpSellPriceFlag))
                {
                    sellPriceFlag = (QuaraNo.TPriceFlag)(long)Convert.ToUInt64(tmpSellPriceFlag);
                }
                string tmpDealPriceSetFlag;
                if (TAxUtility.TryGetXmlNodeAttr(node, "dealPriceSetFlag", out tmpDealPriceSetFlag))
                {
                    dealPriceSetFlag = (QuaraNo.TPriceFlag)(long)Convert.ToUInt64(tmpDealPriceSetFlag);
                }
            }

            // If no node was found, if the attribute was missing or empty, or if every saved name
            // was rejected, all default rows are chosen in default order.
            if (selectedList.Count <= 0)
            {
                foreach (RowEditItem item in defaultList)
                {
                    selectedList.Add(new RowEditItem(item.PanelItem));
                }
            }

            this.MakeUnselectedConditionItems();
        }

        /// <summary>
        /// Writes the selected row names and the current price flags under a child node named after
        /// this form. The node is created if it does not exist, which is what the true argument
        /// requests.
        /// </summary>
        protected override void SaveMiscSettings(XmlDocument xmlDoc, XmlNode nodeParent, Control obj)
        {
            base.SaveMiscSettings(xmlDoc, nodeParent, obj);

            if (obj != this || xmlDoc == null || nodeParent == null)
            {
                return;
            }
            XmlNode tmpnode = TAxUtility.TrySelectXmlNode(xmlDoc, nodeParent, obj.Name, true);
            if (tmpnode != null)
            {
                // Only selectedList is written; any defaultList and unselectedList attributes are
                // removed, since both lists are rebuilt on load.
                tmpnode.Attributes.RemoveNamedItem("defaultList");
                if (selectedList != null)
                {
                    // Every name is followed by '|'. An empty selectedList writes "", which makes
                    // the next load fall back to the defaults.
                    string selectedItems = "";
                    foreach (RowEditItem item in selectedList)
                    {
                        selectedItems += item.PanelItem.Name + "|";
                    }
                    TAxUtility.TrySetXmlNodeAttr(xmlDoc, tmpnode, "selectedList", selectedItems);
                }
                tmpnode.Attributes.RemoveNamedItem("unselectedList");
                QuaraNo.TPriceFlag tmpPriceFlag;
                decimal tmpPrice;
                // The flags come from the controls' current state, not from the fields, and the
                // price returned by GetPrice is discarded. Casting long to ulong writes a negative
                // flag as a large unsigned number: -1 becomes "18446744073709551615", which
                // LoadMiscSettings turns back into -1.
                tmpPriceFlag = this.dealPrice.GetPrice(out tmpPrice);
                TAxUtility.TrySetXmlNodeAttr(xmlDoc, tmpnode, "dealPriceFlag", Convert.ToString((ulong)(long)tmpPriceFlag));
                tmpPriceFlag = this.buyPrice.GetPrice(out tmpPrice);
                TAxUtility.TrySetXmlNodeAttr(xmlDoc, tmpnode, "buyPriceFlag", Convert.ToString((ulong)(long)tmpPriceFlag));
                tmpPriceFlag = this.sellPrice.GetPrice(out tmpPrice);
                TAxUtility.TrySetXmlNodeAttr(xmlDoc, tmpnode, "sellPriceFlag", Convert.ToString((ulong)(long)tmpPriceFlag));
                tmpPriceFlag = this.dealPriceSet.GetPrice(out tmpPrice);
                TAxUtility.TrySetXmlNodeAttr(xmlDoc, tmpnode, "dealPriceSetFlag", Convert.ToString((ulong)(long)tmpPriceFlag));
            }
        }

        /// <summary>
        /// Reports true when any of the controls listed below has keyboard focus; controls not
        /// named in this expression do not count.
        /// </summary>
        public override bool MouseHitCustomizeFocus()
        {
            return (dealPriceSet.Focused
                || btnLowerDealPriceSetting.Focused
                || btnUpperDealPriceSetting.Focused
                || checkBoxDealPriceSetting.Focused
                || btnOR.Focused
                || btnAND.Focused
                || dtEndTime.Focused
                || dtEndDate.Focused
                || checkboxLowerLimit.Focused
                || checkboxUpperLimit.Focused
                || updownOutVol.Focused
                || updownUplimitOp.Focused
                || checkboxOutVolUplimitOpen.Focused
                || updownUpLimitOpen.Focused
                || checkboxUpLimitOpen.Focused
                || comboSellPriceAndTotalVol.Focused
                || updownSellPriceAndTotalVol.Focused
                || checkboxSellPriceAndTotalVol.Focused
                || updownChaseUp.Focused
                || checkboxChaseUp.Focused
                || updownSellTotalVol.Focused
                || btnLowerSellTotalVol.Focused
                || btnUpperSellTotalVol.Focused
                || checkboxSellTotalVol.Focused
                || updownBuyTotalVol.Focused
                || btnLowerBuyTotalVol.Focused
                || btnUpperBuyTotalVol.Focused
                || checkboxBuyTotalVol.Focused
                || updownSellOneVol.Focused
                || btnLowerSellOneVol.Focused
                || btnUpperSellOneVol.Focused
                || checkboxSellOneVol.Focused
                || updownBuyOneVol.Focused
                || btnLowerBuyOneVol.Focused
                || btnUpperBuyOneVol.Focused
                || checkboxBuyOneVol.Focused
                || updownTotalVolumn.Focused
                || btnLowerTotalVolumn.Focused
                || btnUpperTotalVolumn.Focused
                || checkboxTotalVolumn.Focused
                || outVol.Focused
                || inVol.Focused
                || updownVolumn.Focused
                || btnLowerVolumn.Focused
                || btnUpperVolumn.Focused
                || checkboxVolumn.Focused
                || sellPrice.Focused
                || btnLowerSellPrice.Focused
                || btnUpperSellPrice.Focused
                || checkboxSellPrice.Focused
                || buyPrice.Focused
                || btnLowerBuyPrice.Focused
                || btnUpperBuyPrice.Focused
                || checkboxBuyPrice.Focused
                || dealPrice.Focused
                || btnLowerDealPrice.Focused
                || btnUpperDealPrice.Focused
                || checkboxDealPrice.Focused
                || checkboxChaseDown.Focused
                || updownChaseDown.Focused
                || checkboxLowLimitOpen.Focused
                || updownLowLimitOpen.Focused
                || checkboxAccumulation.Focused
                || upDownAccumulation.Focused
                || upDownTimeAccumulation.Focused
                || checkboxAccumulateOutVol.Focused
                || upDownAccumulateOutVol.Focused
                || upDownTimeAccumulateOutVol.Focused);
        }

        /// <summary>
        /// ROWCONDSETTINGS opens the row editor and skips the mode handling. Any other id goes
        /// through the four mode checks and then LayoutSettings, so even symbol, info and
        /// import/export notices re-run the layout with the current flags.
        /// </summary>
        public override object onMiscNotice(string id, object message)
        {
            if (id.Equals("TX.EAGLE.ROWCONDSETTINGS"))
            {
                this.RowCondSettings();
            }
            else
            {
                if (id.Equals("TX.EAGLE.CONDSETTINGS.TRIGGERPRICESETTINGS"))
                {
                    // Trigger-price mode shows the condition rows with no timer and no monitor
                    // panel.
                    CondSettings.Visible = true;
                    DealPriceSetting.Visible = false;

                    timerFlag = false;
                    TimerSettings.Visible = false;

                    monitorFlag = false;
                    MonitorSetting.Visible = false;
                }

                if (id.Equals("TX.EAGLE.CONDSETTINGS.LONGTERMSETTINGS"))
                {
                    // Long-term mode adds the timer panel to the condition rows.
                    CondSettings.Visible = true;
                    DealPriceSetting.Visible = false;

                    timerFlag = true;
                    TimerSettings.Visible = true;

                    monitorFlag = false;
                    MonitorSetting.Visible = false;
                }

                if (id.Equals("TX.EAGLE.CONDSETTINGS.STOPLOSSTAKEPROFIT"))
                {
                    // Stop-loss/take-profit mode swaps CondSettings for DealPriceSetting, shows
                    // the timer, and puts dealPriceSet into tab group 15 unless the
                    // "TS505800-OrderPriceCalculation" key reads "Y".
                    CondSettings.Visible = false;
                    DealPriceSetting.Visible = true;

                    timerFlag = true;
                    TimerSettings.Visible = true;

                    monitorFlag = false;
                    MonitorSetting.Visible = false;
                    if (!"Y".Equals(Pop("TS505800-OrderPriceCalculation")))
                    {
                        if (PaPa == null)
                        {
                            PaPa = GetMainScreen();
                        }
                        if (PaPa != null)
                        {
                            PaPa.TabSeqOperate(TabMember.TABMEMBER_ADD, 15, this.dealPriceSet);
                        }
                    }
                }

                if (id.Equals("TX.EAGLE.CONDSETTINGS.MULTICOND"))
                {
                    // Multi-condition mode is the only mode that sets monitorFlag, so the AND/OR
                    // panel is shown here alone.
                    CondSettings.Visible = true;
                    DealPriceSetting.Visible = false;

                    timerFlag = true;
                    TimerSettings.Visible = true;

                    monitorFlag = true;
                    MonitorSetting.Visible = true;
                }

                this.LayoutSettings();
                
            }


            // The message must hold at least three '|'-separated fields; fields 0 to 2 are passed
            // to ChangeSymbol on all four price controls. Fewer than three fields throws
            // IndexOutOfRangeException.
            if (id.Equals("TX.EAGLE.STKSIMPLEINFO.SETSYMBCODE") && !string.IsNullOrEmpty(Convert.ToString(message)))
            {
                string[] item = Convert.ToString(message).Split(new char[] { '|' });
                this.dealPrice.ChangeSymbol(item[0], item[1], item[2]);
                this.buyPrice.ChangeSymbol(item[0], item[1], item[2]);
                this.sellPrice.ChangeSymbol(item[0], item[1], item[2]);
                this.dealPriceSet.ChangeSymbol(item[0], item[1], item[2]);
            }

            if (id.Equals("TX.EAGLE.CONDSETTINGS.GETINFO"))
            {
                // This is the only branch whose result reaches the caller; every other notice
                // returns null.
                checkedCount = 0;
                return this.InfoCollection();
            }

            if (id.Equals("TX.PFDOC.CONDSETTINGS.EXPORT"))
            {
                // Convert.ToString turns a null message into an empty string, so the export and
                // import methods receive "" rather than null.
                this.ExportPreferredSettings(Convert.ToString(message));
            }

            if (id.Equals("TX.PFDOC.CONDSETTINGS.IMPORT"))
            {
                this.ImportPreferredSettings(Convert.ToString(message));
            }

            return null;
        }

        /// <summary>
        /// Seven base rows are always legal. The "TS305800-OrderConditions" key adds eight more,
        /// and the "TS305800-OrderConditionsV2" key adds four, for 19 at most. When a key is not
        /// "Y", its panels are hidden instead of added. The order of the Add calls is the default
        /// display order.
        /// </summary>
        private void PrepareDefaultConditionItems()
        {
            defaultList.Clear();
            defaultList.Add(new RowEditItem(panelDealPrice));
            defaultList.Add(new RowEditItem(panelBuyPrice));
            defaultList.Add(new RowEditItem(panelSellPrice));
            defaultList.Add(new RowEditItem(panelVolumn));
            defaultList.Add(new RowEditItem(panelTotalVolumn));
            defaultList.Add(new RowEditItem(panelBuyOneVol));
            defaultList.Add(new RowEditItem(panelSellOneVol));
            if ("Y".Equals(Pop("TS305800-OrderConditions")))
            {
                defaultList.Add(new RowEditItem(panelChaseUp));
                defaultList.Add(new RowEditItem(panelChaseDown));
                defaultList.Add(new RowEditItem(panelSellPriceAndTotalVol));
                defaultList.Add(new RowEditItem(panelUpLimitOpen));
                defaultList.Add(new RowEditItem(panelLowLimitOpen));
                defaultList.Add(new RowEditItem(panelOutVolUplimitOpen));
                defaultList.Add(new RowEditItem(panelAccumulation));
                defaultList.Add(new RowEditItem(panelAccumulateOutVol));
            }
            else
            {
                panelChaseUp.Visible = false;
                panelChaseDown.Visible = false;
                panelSellPriceAndTotalVol.Visible = false;
                panelUpLimitOpen.Visible = false;
                panelLowLimitOpen.Visible = false;
                panelOutVolUplimitOpen.Visible = false;
                panelAccumulation.Visible = false;
                panelAccumulateOutVol.Visible = false;
            }
            if ("Y".Equals(Pop("TS305800-OrderConditionsV2")))
            {
                defaultList.Add(new RowEditItem(panelBuyTotalVol));
                defaultList.Add(new RowEditItem(panelSellTotalVol));
                defaultList.Add(new RowEditItem(panelUpperLimit));
                defaultList.Add(new RowEditItem(panelLowerLimit));
            }
            else
            {
                panelBuyTotalVol.Visible = false;
                panelSellTotalVol.Visible = false;
                panelUpperLimit.Visible = false;
                panelLowerLimit.Visible = false;
            }

        }

        /// <summary>
        /// Case-sensitive, linear match of a saved panel name against defaultList.
        /// </summary>
        private bool IsLegalConditionItem(string name)
        {
            foreach (RowEditItem item in defaultList)
            {
                if (item.PanelItem.Name.Equals(name))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Rebuilds unselectedList in defaultList order. Example: with defaults DealPrice,
        /// BuyPrice, SellPrice, … and only SellPrice selected, the list starts DealPrice, BuyPrice,
        /// followed by the remaining defaults. New RowEditItem objects are created, so no item
        /// object is shared with defaultList.
        /// </summary>
        private void MakeUnselectedConditionItems()
        {
            unselectedList.Clear();

            foreach(RowEditItem dItem in defaultList)
            {
                bool included = false;
                foreach(RowEditItem sItem in selectedList)
                {
                    if (dItem.PanelItem.Name.Equals(sItem.PanelItem.Name))
                    {
                        included = true;
                        break;
                    }
                }
                if (!included)
                {
                    unselectedList.Add(new RowEditItem(dItem.PanelItem));
                }
            }
        }

        /// <summary>
        /// Shows RowEditor as a modal dialog owned by the main window, giving it the three lists
        /// and the last first-row panel. Once it closes and is disposed, RowSetting re-applies the
        /// rows, and the tab group is updated with mode 5 unless the
        /// "TS505800-OrderPriceCalculation" key reads "Y".
        /// </summary>
        private void RowCondSettings()
        {
            RowEditor editor = new RowEditor(this, defaultList, selectedList, unselectedList, base.GetHome, this.tmpItem);
            if (editor == null)
            {
                return;
            }
            editor.ShowDialog(base.GetMainScreen().AxisMainWindow);
            editor.Dispose();

            RowSetting();
            if (!"Y".Equals(Pop("TS505800-OrderPriceCalculation")))
            {
                this.SetTabOrderMember((TabMember)5);
            }
        }

        /// <summary>
        /// Stacks the visible panels from the top of the form, setting only heights and locations
        /// so that widths are left alone. Example in multi-condition mode: with a form height of
        /// 600, a TimerSettings height of 80 and a MonitorSetting height of 60, CondSettings gets
        /// height 460, MonitorSetting goes to y=460 and TimerSettings to y=520.
        /// </summary>
        private void LayoutSettings()
        {
            if (timerFlag)
            {
                if (DealPriceSetting.Visible)
                {
                    DealPriceSetting.SetBounds(0, 0, 0, Height - TimerSettings.Height, BoundsSpecified.Height);
                    TimerSettings.SetBounds(0, DealPriceSetting.Bottom, 0, 0, BoundsSpecified.Location);
                }
                else if (monitorFlag)
                {
                    CondSettings.SetBounds(0, 0, 0, Height - TimerSettings.Height - MonitorSetting.Height, BoundsSpecified.Height);
                    MonitorSetting.SetBounds(0, CondSettings.Bottom, 0, 0, BoundsSpecified.Location);
                    TimerSettings.SetBounds(0, MonitorSetting.Bottom, 0, 0, BoundsSpecified.Location);
                }
                else
                {
                    CondSettings.SetBounds(0, 0, 0, Height - TimerSettings.Height, BoundsSpecified.Height);
                    TimerSettings.SetBounds(0, CondSettings.Bottom, 0, 0, BoundsSpecified.Location);
                }
            }
            else
            {
                // With no timer, CondSettings fills the whole height. DealPriceSetting needs no
                // handling in this branch, because the only mode that shows it also sets
                // timerFlag.
                CondSettings.SetBounds(0, 0, 0, Height, BoundsSpecified.Height);
            }
            // true also repaints the child panels after they have moved.
            Invalidate(true);

        }

    }
}
