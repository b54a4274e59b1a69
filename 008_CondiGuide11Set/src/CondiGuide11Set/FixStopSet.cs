/*
 * Edits four fixed stop conditions (profit and loss on the buy side, profit and loss on the sell
 * side) plus a notice flag, and keeps each value in a settings document identified by a GUID. The
 * control starts with its panels detached. A GUID notice through onMiscNotice reattaches them and
 * calls Startup, which reads the stored values into the controls and only then sets IsReady. After
 * that, each change handler routes through a ChangeFSCondition overload, which writes the
 * control's name and value back with SetDocValue. IsReady keeps the loading pass from writing
 * anything. Buy-side loss amounts and sell-side profit amounts are saved negated and read back as
 * absolute values.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace Smart
{
    public class FixStopSet : TAxForm
    {
        /// <summary>
        /// GUID of the settings document, set only by the GUID notice in onMiscNotice. While it is
        /// empty, or no document is attached, GetDocValue returns the given defaults and
        /// SetDocValue does nothing.
        /// </summary>
        private string GuidDoc = String.Empty;

        /// <summary>
        /// Stays false until Startup has finished loading. The change handlers test it so that the
        /// events raised while Startup sets control values do not write those same values back to
        /// the document.
        /// </summary>
        private bool IsReady = false;

        private System.ComponentModel.IContainer components;
        private TAxButton btnInfo;
        private System.Windows.Forms.CheckBox Notice;
        private System.Windows.Forms.Panel panelBuy;
        private TAxButton btnBuy;
        private System.Windows.Forms.Panel panelSell;
        private TAxButton btnSell;
        private TAxComboBox BProfitPrc;
        private System.Windows.Forms.Label labBProfitPrc;
        private System.Windows.Forms.CheckBox BProfit;
        private System.Windows.Forms.NumericUpDown BProfitRulePerNum;
        private System.Windows.Forms.RadioButton BProfitRulePer;
        private System.Windows.Forms.NumericUpDown BProfitRuleTickNum;
        private System.Windows.Forms.RadioButton BProfitRuleTicks;
        private System.Windows.Forms.CheckBox BLoss;
        private TAxComboBox BLossOPrc;
        private System.Windows.Forms.Label labBLossOPrc;
        private TAxComboBox BLossPrc;
        private System.Windows.Forms.Label labBLossPrc;
        private System.Windows.Forms.NumericUpDown BLossRuleTickNum;
        private System.Windows.Forms.RadioButton BLossRuleTicks;
        private System.Windows.Forms.NumericUpDown BLossRulePerNum;
        private System.Windows.Forms.RadioButton BLossRulePer;
        private System.Windows.Forms.Panel panelBLoss;
        private System.Windows.Forms.Panel panelBProfit;
        private System.Windows.Forms.CheckBox SProfit;
        private System.Windows.Forms.Panel panelSProfit;
        private TAxComboBox SProfitPrc;
        private System.Windows.Forms.Label labSProfitPrc;
        private System.Windows.Forms.NumericUpDown SProfitRuleTickNum;
        private System.Windows.Forms.NumericUpDown SProfitRulePerNum;
        private System.Windows.Forms.RadioButton SProfitRuleTicks;
        private System.Windows.Forms.RadioButton SProfitRulePer;
        private System.Windows.Forms.CheckBox SLoss;
        private System.Windows.Forms.Panel panelSLoss;
        private TAxComboBox SLossOPrc;
        private TAxComboBox SLossPrc;
        private System.Windows.Forms.Label labSLossOPrc;
        private System.Windows.Forms.NumericUpDown SLossRulePerNum;
        private System.Windows.Forms.Label labSLossPrc;
        private System.Windows.Forms.NumericUpDown SLossRuleTickNum;
        private System.Windows.Forms.RadioButton SLossRulePer;
        private System.Windows.Forms.RadioButton SLossRuleTicks;
        /// <summary>
        /// The panels, info button and notice box are taken out of Controls right after the
        /// designer adds them. The form therefore shows nothing until onMiscNotice receives a
        /// document GUID and adds them back.
        /// </summary>
        public FixStopSet()
        {
            InitializeComponent();

            this.Controls.Remove(this.panelSell);
            this.Controls.Remove(this.panelBuy);
            this.Controls.Remove(this.btnInfo);
            this.Controls.Remove(this.Notice);
        }

        /// <summary>
        /// Splits the height below the Notice box between the buy and sell panels, each as wide as
        /// the form. Example: a Height of 306 and a Notice.Bottom of 18 give top 20 and a buy
        /// height of (306 - 20 - 1) / 2 = 142. The buy panel then ends at 162, and the sell panel
        /// starts at 163 with height 143, taking the odd pixel.
        /// </summary>
        private void Alignment()
        {
            int top = (this.Notice.Bottom + 2);
            int height = (this.Height - top - 1) / 2;
            // A form too short to leave a positive half leaves both panels where they are.
            if (height <= 0) return;

            this.panelBuy.SetBounds(
                0, top,
                this.Width,
                height,
                BoundsSpecified.All);

            top = (this.panelBuy.Bottom + 1);
            height = (this.Height - top);

            this.panelSell.SetBounds(
                0, top,
                this.Width,
                height,
                BoundsSpecified.All);
        }

        /// <summary>
        /// Copies the stored settings into the controls in the order buy profit, buy loss, sell
        /// profit, sell loss. Setting Checked, Value and SelectedIndex raises the control events.
        /// These update enabled states at once but skip writing, because IsReady stays false until
        /// the last line.
        /// </summary>
        private void Startup()
        {
            // The notice flag is read under the System category, not under FixStop like the other
            // settings.
            this.Notice.Checked = this.GetDocValue(this.Notice.Name, false, StringEnum.GetStringValue(TFSetCategory.System));

            // The panel must be stored in Tag before Checked is set, because the CheckedChanged
            // handler looks it up there to enable or disable it.
            this.BProfit.Tag = this.panelBProfit;
            this.BProfit.Checked = this.GetDocValue(this.BProfit.Name, false);
            // Any stored rule other than Ticks selects the percentage option. This includes a
            // missing rule, which falls back to Percentage.
            if ("Ticks".Equals(this.GetDocValue("BProfitRule", "Percentage")))
            {
                this.BProfitRuleTicks.Checked = true;
            }
            else
            {
                this.BProfitRulePer.Checked = true;
            }
            // Math.Abs undoes the sign that ChangeFSCondition(NumericUpDown) adds for some fields,
            // and an unparsable string becomes 0 through StringToDecimal. The result must lie
            // within the spinner's range of 0 to 10 set in InitializeComponent.
            this.BProfitRulePerNum.Value = Math.Abs(this.StringToDecimal(this.GetDocValue(this.BProfitRulePerNum.Name, "0"), 0));
            // Tick counts are whole numbers: a stored 3.7 loads as 3, and a stored -3 as 3. The
            // tick spinners accept 0 to 999.
            this.BProfitRuleTickNum.Value = Math.Floor(Math.Abs(this.StringToDecimal(this.GetDocValue(this.BProfitRuleTickNum.Name, "0"), 0)));

            this.BProfitPrc.SelectedIndex = this.BProfitPrc.Find(this.GetDocValue(this.BProfitPrc.Name, "Diff"));

            this.BLoss.Tag = this.panelBLoss;
            this.BLoss.Checked = this.GetDocValue(this.BLoss.Name, false);
            if ("Ticks".Equals(this.GetDocValue("BLossRule", "Percentage")))
            {
                this.BLossRuleTicks.Checked = true;
            }
            else
            {
                this.BLossRulePer.Checked = true;
            }
            // BLoss amounts are stored negated, so a stored -1.5, for example, loads as 1.5 here.
            this.BLossRulePerNum.Value = Math.Abs(this.StringToDecimal(this.GetDocValue(this.BLossRulePerNum.Name, "0"), 0));
            this.BLossRuleTickNum.Value = Math.Floor(Math.Abs(this.StringToDecimal(this.GetDocValue(this.BLossRuleTickNum.Name, "0"), 0)));
            
            this.BLossOPrc.SelectedIndex = this.BLossOPrc.Find(this.GetDocValue(this.BLossOPrc.Name, "Market"));
            // Setting the index raises BLossPrc_SelectedIndexChanged, which disables the rule
            // inputs when the code is Low. Its write-back is skipped because IsReady is still
            // false.
            this.BLossPrc.SelectedIndex = this.BLossPrc.Find(this.GetDocValue(this.BLossPrc.Name, "Diff"));

            this.SProfit.Tag = this.panelSProfit;
            this.SProfit.Checked = this.GetDocValue(this.SProfit.Name, false);
            if ("Ticks".Equals(this.GetDocValue("SProfitRule", "Percentage")))
            {
                this.SProfitRuleTicks.Checked = true;
            }
            else
            {
                this.SProfitRulePer.Checked = true;
            }
            // SProfit amounts are also stored negated, and Abs restores the positive value for the
            // spinner.
            this.SProfitRulePerNum.Value = Math.Abs(this.StringToDecimal(this.GetDocValue(this.SProfitRulePerNum.Name, "0"), 0));
            this.SProfitRuleTickNum.Value = Math.Floor(Math.Abs(this.StringToDecimal(this.GetDocValue(this.SProfitRuleTickNum.Name, "0"), 0)));

            this.SProfitPrc.SelectedIndex = this.SProfitPrc.Find( this.GetDocValue(this.SProfitPrc.Name, "Diff") );

            this.SLoss.Tag = this.panelSLoss;
            this.SLoss.Checked = this.GetDocValue(this.SLoss.Name, false);
            if ("Ticks".Equals(this.GetDocValue("SLossRule", "Percentage")))
            {
                this.SLossRuleTicks.Checked = true;
            }
            else
            {
                this.SLossRulePer.Checked = true;
            }
            this.SLossRulePerNum.Value = Math.Abs(this.StringToDecimal(this.GetDocValue(this.SLossRulePerNum.Name, "0"), 0));
            this.SLossRuleTickNum.Value = Math.Floor(Math.Abs(this.StringToDecimal(this.GetDocValue(this.SLossRuleTickNum.Name, "0"), 0)));

            this.SLossOPrc.SelectedIndex = this.SLossOPrc.Find(this.GetDocValue(this.SLossOPrc.Name, "Market"));
            this.SLossPrc.SelectedIndex = this.SLossPrc.Find( this.GetDocValue(this.SLossPrc.Name, "Diff") );

            // Only from here on do the change handlers persist edits to the document.
            this.IsReady = true;
        }

        /// <summary>
        /// Handles the four enable check boxes. The Panel held in Tag follows the box's checked
        /// state even during loading. Once ready, the state is saved under the box's name as True
        /// or False.
        /// </summary>
        private void ChangeFSCondition(CheckBox check)
        {
            if (check == null) return;

            Panel panel = check.Tag as Panel;
            if (panel != null)
            {
                panel.Enabled = check.Checked;
            }

            if (this.IsReady)
            {
                this.SetDocValue(check.Name, check.Checked.ToString());
            }
        }

        /// <summary>
        /// Enables or disables one rule group. A spinner is enabled only when the group is enabled
        /// and its own radio button is checked, so switching back to an allowed price source
        /// re-enables only the spinner of the chosen rule.
        /// </summary>
        private void ChangeFSCondition(RadioButton per, NumericUpDown perval,
                                       RadioButton tick, NumericUpDown tickval, bool enabled)
        {
            per.Enabled = enabled;
            tick.Enabled = enabled;

            perval.Enabled = enabled & per.Checked;
            tickval.Enabled = enabled & tick.Checked;
        }

        /// <summary>
        /// Saves the code of the selected TAxComboItem under the combo's name, not its display
        /// name. Nothing is written before Startup completes or when the selected item is not a
        /// TAxComboItem.
        /// </summary>
        private void ChangeFSCondition(TAxComboBox combo)
        {
            if (combo == null) return;

            TAxComboItem item = combo.SelectedItem as TAxComboItem;
            if ((item != null) && (this.IsReady))
            {
                this.SetDocValue(combo.Name, item.code);
            }
        }

        /// <summary>
        /// Both radio buttons of a pair raise CheckedChanged on a switch, and the early return on
        /// an unchecked button means only the newly checked one writes. Its Tag holds key;value.
        /// For example, BLossRuleTicks with Tag BLossRule;Ticks stores Ticks under BLossRule, the
        /// key Startup reads.
        /// </summary>
        private void ChangeFSCondition(RadioButton check)
        {
            if ((check == null) || (!check.Checked)) return;

            if (!this.IsReady) return;

            String value = check.Tag as string;
            if (value == null) return;

            String[] items = value.Split(';');
            // A Tag without a semicolon splits into a single item and is ignored.
            if ((items != null) && (items.Count() >= 2))
            {
                this.SetDocValue(items[0], items[1]);
            }
        }

        private void ChangeFSCondition(NumericUpDown spin)
        {
            if ((spin == null) || (!this.IsReady)) return;

            decimal num = spin.Value;
            // IndexOf equal to 0 means the name starts with the prefix, so every BLossRule and
            // SProfitRule spinner is saved negated. SProfitRuleTickNum at 5 is stored as -5, while
            // BProfit and SLoss values stay positive.
            if ((spin.Name.IndexOf("BLossRule") == 0) || (spin.Name.IndexOf("SProfitRule") == 0))
            {
                num = (num * -1M);
            }
            this.SetDocValue(spin.Name, num.ToString());
        }

        /// <summary>
        /// Reads a boolean setting under the Document category and the given xpath. It returns
        /// defval when AxisCode or its TFDoc is null or GuidDoc is empty.
        /// </summary>
        private bool GetDocValue(String name, bool defval,
                                 string xpath = "FixStop" /*TFSetCategory.FixStop*/)
        {
            if ((this.AxisCode != null) && (this.AxisCode.TFDoc != null) && 
                (!String.IsNullOrEmpty(this.GuidDoc)))
                return this.AxisCode.TFDoc.GetNodeValue(this.GuidDoc,
                    StringEnum.GetStringValue(TFSetCategory.Document), xpath, name, defval);
            else return defval;
        }
        /// <summary>
        /// String variant that, unlike the boolean one, always reads under the FixStop category; it
        /// returns defval under the same conditions.
        /// </summary>
        private String GetDocValue(String name, String defval)
        {
            if ((this.AxisCode != null) && (this.AxisCode.TFDoc != null) && 
                (!String.IsNullOrEmpty(this.GuidDoc)))
                return this.AxisCode.TFDoc.GetNodeValue(this.GuidDoc, StringEnum.GetStringValue(TFSetCategory.Document),
                    StringEnum.GetStringValue(TFSetCategory.FixStop), name, defval);
            else return defval;
        }

        /// <summary>
        /// Writes a setting under the Document category and the given xpath, with auto-create on.
        /// Without a document or GUID the call does nothing, so an edit made before a GUID arrives
        /// is not kept.
        /// </summary>
        private void SetDocValue(String name, String value,
                                 string xpath = "FixStop" /*TFSetCategory.FixStop*/)
        {
            if ((this.AxisCode != null) && (this.AxisCode.TFDoc != null) && 
                (!String.IsNullOrEmpty(this.GuidDoc)))
                this.AxisCode.TFDoc.SetNodeValue(this.GuidDoc, StringEnum.GetStringValue(TFSetCategory.Document),
                    xpath, name, value, true /*AutoCreate*/);
        }

        /// <summary>
        /// Parses with Convert.ToDecimal, which uses the current culture. Any exception, such as
        /// one from a malformed or out-of-range string, returns defval instead.
        /// </summary>
        private decimal StringToDecimal(String value, decimal defval = 0)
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
        /// Registers a control under the key FixStopSet.&lt;control name&gt;. An existing entry
        /// with the same key is overwritten instead of raising the exception Dictionary.Add would
        /// throw.
        /// </summary>
        private void CollectFocusable(Dictionary<String, Control> collection, Control component)
        {
            if (collection == null || component == null) return;

            // 條件設定
            String name = String.Format("{0}.{1}", "FixStopSet", component.Name);
            if (collection.ContainsKey(name))
            {
                collection[name] = component;
            }
            else
            {
                collection.Add(name, component);
            }
        }

        /// <summary>
        /// Loads the help icon. When the value popped for TS308300-MITSetting equals
        /// TX_MITScanAOrdBSet, it removes the TouchPrc entry from the four price-source lists.
        /// </summary>
        public override void onInitialize()
        {
            base.onInitialize();

            this.btnInfo.Image = TAxUtility.StreamTSImage(GetHome, "HELP.PNG");

            // 移除不屬於該項條件設定的項目
            string mittype = this.Pop("TS308300-MITSetting") as String;
            if ("TX_MITScanAOrdBSet".Equals(mittype))
            {
                // Each list is changed only when Find gives a non-negative index for TouchPrc.
                int index = -1;
                if ((index = this.BProfitPrc.Find("TouchPrc")) >= 0)
                    this.BProfitPrc.Items.RemoveAt(index);

                if ((index = this.BLossPrc.Find("TouchPrc")) >= 0)
                    this.BLossPrc.Items.RemoveAt(index);

                if ((index = this.SProfitPrc.Find("TouchPrc")) >= 0)
                    this.SProfitPrc.Items.RemoveAt(index);

                if ((index = this.SLossPrc.Find("TouchPrc")) >= 0)
                    this.SLossPrc.Items.RemoveAt(index);
            }
        }

        /// <summary>
        /// Answers two notice ids and returns null on every path, including unknown ids.
        /// </summary>
        public override Object onMiscNotice(String id, Object message)
        {
            // GUID
            if (id.Equals("FLASH.DOCUMENT.NOTICE.GUID"))
            {
                // A message that is not a string leaves GuidDoc null, which GetDocValue and
                // SetDocValue treat like an empty GUID.
                this.GuidDoc = message as String;

                // The controls are added back in the same order InitializeComponent used, so
                // Startup fills controls that are attached again.
                this.Controls.Add(this.panelSell);
                this.Controls.Add(this.panelBuy);
                this.Controls.Add(this.btnInfo);
                this.Controls.Add(this.Notice);

                // Startup runs only after GuidDoc is set, so its reads come from this document.
                this.Startup();
                return null;
            }

            // 輸入欄位收集
            if (id.Equals("FLASH.COLLECT.INPUT.FOCUSABLE"))
            {
                // Fills the caller's dictionary with the check boxes, price lists and spinners of
                // the four conditions. Radio buttons, labels, Notice and the side buttons are not
                // registered.
                Dictionary<String, Control> collection = message as Dictionary<String, Control>;
                if (collection != null)
                {
                    // 條件設定(1.條件啟動.)
                    this.CollectFocusable(collection, this.BProfit);
                    this.CollectFocusable(collection, this.BProfitPrc);
                    this.CollectFocusable(collection, this.BProfitRulePerNum);
                    this.CollectFocusable(collection, this.BProfitRuleTickNum);
                    // 條件設定(2.條件啟動.)
                    this.CollectFocusable(collection, this.BLoss);
                    this.CollectFocusable(collection, this.BLossPrc);
                    this.CollectFocusable(collection, this.BLossRulePerNum);
                    this.CollectFocusable(collection, this.BLossRuleTickNum);
                    this.CollectFocusable(collection, this.BLossOPrc);
                    // 條件設定(3.條件啟動.)
                    this.CollectFocusable(collection, this.SProfit);
                    this.CollectFocusable(collection, this.SProfitPrc);
                    this.CollectFocusable(collection, this.SProfitRulePerNum);
                    this.CollectFocusable(collection, this.SProfitRuleTickNum);
                    // 條件設定(4.條件啟動.)
                    this.CollectFocusable(collection, this.SLoss);
                    this.CollectFocusable(collection, this.SLossPrc);
                    this.CollectFocusable(collection, this.SLossRulePerNum);
                    this.CollectFocusable(collection, this.SLossRuleTickNum);
                    this.CollectFocusable(collection, this.SLossOPrc);
                }
            }

            return null;
        }

        /// <summary>
        /// Re-splits the panels on each resize. Nothing else in this class calls Alignment, so the
        /// designer layout holds until the first resize.
        /// </summary>
        private void FixStopSet_Resize(object sender, System.EventArgs e)
        {
            this.Alignment();
        }

        /// <summary>
        /// Draws a solid border in the buy colour around the panel's display area. The inner buy
        /// condition panels share this handler.
        /// </summary>
        private void panelBuy_Paint(object sender, PaintEventArgs e)
        {
            Panel panel = sender as Panel;
            if ( panel != null )
                ControlPaint.DrawBorder( e.Graphics, panel.DisplayRectangle,
                                         Color.FromArgb(255, 111, 136), 
                                         ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Same as the buy border but in the sell colour. It is shared by panelSell and its two
        /// inner condition panels.
        /// </summary>
        private void panelSell_Paint(object sender, PaintEventArgs e)
        {
            Panel panel = sender as Panel;
            if ( panel != null )
                ControlPaint.DrawBorder( e.Graphics, panel.DisplayRectangle, 
                                         Color.FromArgb(78, 184, 248),
                                         ButtonBorderStyle.Solid);
        }

        private void FixStop_CheckedChanged(object sender, System.EventArgs e)
        {
            this.ChangeFSCondition(sender as CheckBox);
        }

        /// <summary>
        /// The code that disables a group's rule inputs differs by condition: High for BProfit and
        /// SLoss, Low for BLoss and SProfit. The chosen code is then saved.
        /// </summary>
        private void BProfitPrc_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            TAxComboItem item = this.BProfitPrc.SelectedItem as TAxComboItem;
            if (item != null)
            {
                this.ChangeFSCondition(this.BProfitRulePer, this.BProfitRulePerNum,
                                       this.BProfitRuleTicks, this.BProfitRuleTickNum,
                                       !item.code.Equals("High"));
                this.ChangeFSCondition(this.BProfitPrc);
            }
        }

        /// <summary>
        /// For buy loss the rule inputs are disabled when the code is Low.
        /// </summary>
        private void BLossPrc_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            TAxComboItem item = this.BLossPrc.SelectedItem as TAxComboItem;
            if (item != null)
            {
                this.ChangeFSCondition(this.BLossRulePer, this.BLossRulePerNum,
                                       this.BLossRuleTicks, this.BLossRuleTickNum,
                                       !item.code.Equals("Low"));

                this.ChangeFSCondition(this.BLossPrc);
            }
        }

        /// <summary>
        /// For sell profit the rule inputs are disabled when the code is Low.
        /// </summary>
        private void SProfitPrc_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            TAxComboItem item = this.SProfitPrc.SelectedItem as TAxComboItem;
            if (item != null)
            {
                this.ChangeFSCondition(this.SProfitRulePer, this.SProfitRulePerNum,
                                       this.SProfitRuleTicks, this.SProfitRuleTickNum,
                                       !item.code.Equals("Low"));

                this.ChangeFSCondition(this.SProfitPrc);
            }
        }

        /// <summary>
        /// For sell loss the rule inputs are disabled when the code is High.
        /// </summary>
        private void SLossPrc_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            TAxComboItem item = this.SLossPrc.SelectedItem as TAxComboItem;
            if (item != null)
            {
                this.ChangeFSCondition(this.SLossRulePer, this.SLossRulePerNum,
                                       this.SLossRuleTicks, this.SLossRuleTickNum,
                                       !item.code.Equals("High"));

                this.ChangeFSCondition(this.SLossPrc);
            }
        }

        /// <summary>
        /// Shared by the two order-price lists BLossOPrc and SLossOPrc, which have no enable logic
        /// of their own.
        /// </summary>
        private void FixStop_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.ChangeFSCondition(sender as TAxComboBox);
        }

        /// <summary>
        /// Shared by all eight spinners, percentage and tick alike.
        /// </summary>
        private void FixStopPrcRule_ValueChanged(object sender, System.EventArgs e)
        {
            this.ChangeFSCondition(sender as NumericUpDown);
        }

        /// <summary>
        /// Saves the notice flag under the System category, matching where Startup reads it.
        /// </summary>
        private void Notice_CheckedChanged(object sender, EventArgs e)
        {
            if (this.IsReady)
            {
                this.SetDocValue(this.Notice.Name, this.Notice.Checked.ToString(), 
                                 StringEnum.GetStringValue(TFSetCategory.System));
            }
        }

        /// <summary>
        /// Each radio handler first sets its own spinner's enabled state to match, then saves the
        /// rule choice. The paired button's handler updates the other spinner.
        /// </summary>
        private void BProfitRulePer_CheckedChanged(object sender, EventArgs e)
        {
            this.BProfitRulePerNum.Enabled = this.BProfitRulePer.Checked;
            this.ChangeFSCondition(this.BProfitRulePer);
        }

        private void BProfitRuleTicks_CheckedChanged(object sender, EventArgs e)
        {
            this.BProfitRuleTickNum.Enabled = this.BProfitRuleTicks.Checked;
            this.ChangeFSCondition(this.BProfitRuleTicks);
        }

        private void BLossRulePer_CheckedChanged(object sender, EventArgs e)
        {
            this.BLossRulePerNum.Enabled = this.BLossRulePer.Checked;
            this.ChangeFSCondition(this.BLossRulePer);
        }

        private void BLossRuleTicks_CheckedChanged(object sender, EventArgs e)
        {
            this.BLossRuleTickNum.Enabled = this.BLossRuleTicks.Checked;
            this.ChangeFSCondition(this.BLossRuleTicks);
        }

        private void SProfitRulePer_CheckedChanged(object sender, EventArgs e)
        {
            this.SProfitRulePerNum.Enabled = this.SProfitRulePer.Checked;
            this.ChangeFSCondition(this.SProfitRulePer);
        }

        private void SProfitRuleTicks_CheckedChanged(object sender, EventArgs e)
        {
            this.SProfitRuleTickNum.Enabled = this.SProfitRuleTicks.Checked;
            this.ChangeFSCondition(this.SProfitRuleTicks);
        }

        private void SLossRulePer_CheckedChanged(object sender, EventArgs e)
        {
            this.SLossRulePerNum.Enabled = this.SLossRulePer.Checked;
            this.ChangeFSCondition(this.SLossRulePer);
        }

        private void SLossRuleTicks_CheckedChanged(object sender, EventArgs e)
        {
            this.SLossRuleTickNum.Enabled = this.SLossRuleTicks.Checked;
            this.ChangeFSCondition(this.SLossRuleTicks);
        }

        /// <summary>
        /// Shows the About dialog modally with this form as owner and disposes it once closed.
        /// </summary>
        private void btnInfo_Click(object sender, EventArgs e)
        {
            About about = new About();
            if ( about != null )
            {
                about.ShowDialog(this);
                about.Dispose();
            }
        }

        /// <summary>
        /// Tick spinners reject the decimal point key so a typed tick count stays whole. Unlike the
        /// percentage spinners, they have no DecimalPlaces set.
        /// </summary>
        private void FixStopPrcRuleTickNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Disposes the designer component container, then the base form.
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
        /// Builds the controls. Each radio's Tag holds the key;value pair that ChangeFSCondition
        /// saves, and each price list holds TAxComboItem codes that Startup and onInitialize look
        /// up with Find. Each condition panel starts disabled until its check box turns it on.
        /// </summary>
        private void InitializeComponent()
        {
            TAxComboItem taxComboItem1 = new TAxComboItem();
            TAxComboItem taxComboItem2 = new TAxComboItem();
            TAxComboItem taxComboItem3 = new TAxComboItem();
            TAxComboItem taxComboItem4 = new TAxComboItem();
            TAxComboItem taxComboItem5 = new TAxComboItem();
            TAxComboItem taxComboItem6 = new TAxComboItem();
            TAxComboItem taxComboItem7 = new TAxComboItem();
            TAxComboItem taxComboItem8 = new TAxComboItem();
            TAxComboItem taxComboItem9 = new TAxComboItem();
            TAxComboItem taxComboItem10 = new TAxComboItem();
            TAxComboItem taxComboItem11 = new TAxComboItem();
            TAxComboItem taxComboItem12 = new TAxComboItem();
            TAxComboItem taxComboItem13 = new TAxComboItem();
            TAxComboItem taxComboItem14 = new TAxComboItem();
            TAxComboItem taxComboItem15 = new TAxComboItem();
            TAxComboItem taxComboItem16 = new TAxComboItem();
            TAxComboItem taxComboItem17 = new TAxComboItem();
            TAxComboItem taxComboItem18 = new TAxComboItem();
            TAxComboItem taxComboItem19 = new TAxComboItem();
            TAxComboItem taxComboItem20 = new TAxComboItem();
            this.btnInfo = new TAxButton();
            this.Notice = new System.Windows.Forms.CheckBox();
            this.panelBuy = new System.Windows.Forms.Panel();
            this.BProfit = new System.Windows.Forms.CheckBox();
            this.panelBProfit = new System.Windows.Forms.Panel();
            this.BProfitPrc = new TAxComboBox();
            this.labBProfitPrc = new System.Windows.Forms.Label();
            this.BProfitRuleTickNum = new System.Windows.Forms.NumericUpDown();
            this.BProfitRulePerNum = new System.Windows.Forms.NumericUpDown();
            this.BProfitRuleTicks = new System.Windows.Forms.RadioButton();
            this.BProfitRulePer = new System.Windows.Forms.RadioButton();
            this.BLoss = new System.Windows.Forms.CheckBox();
            this.panelBLoss = new System.Windows.Forms.Panel();
            this.BLossOPrc = new TAxComboBox();
            this.BLossPrc = new TAxComboBox();
            this.labBLossOPrc = new System.Windows.Forms.Label();
            this.BLossRulePerNum = new System.Windows.Forms.NumericUpDown();
            this.labBLossPrc = new System.Windows.Forms.Label();
            this.BLossRuleTickNum = new System.Windows.Forms.NumericUpDown();
            this.BLossRulePer = new System.Windows.Forms.RadioButton();
            this.BLossRuleTicks = new System.Windows.Forms.RadioButton();
            this.btnBuy = new TAxButton();
            this.panelSell = new System.Windows.Forms.Panel();
            this.SProfit = new System.Windows.Forms.CheckBox();
            this.panelSProfit = new System.Windows.Forms.Panel();
            this.SProfitPrc = new TAxComboBox();
            this.labSProfitPrc = new System.Windows.Forms.Label();
            this.SProfitRuleTickNum = new System.Windows.Forms.NumericUpDown();
            this.SProfitRulePerNum = new System.Windows.Forms.NumericUpDown();
            this.SProfitRuleTicks = new System.Windows.Forms.RadioButton();
            this.SProfitRulePer = new System.Windows.Forms.RadioButton();
            this.SLoss = new System.Windows.Forms.CheckBox();
            this.panelSLoss = new System.Windows.Forms.Panel();
            this.SLossOPrc = new TAxComboBox();
            this.SLossPrc = new TAxComboBox();
            this.labSLossOPrc = new System.Windows.Forms.Label();
            this.SLossRulePerNum = new System.Windows.Forms.NumericUpDown();
            this.labSLossPrc = new System.Windows.Forms.Label();
            this.SLossRuleTickNum = new System.Windows.Forms.NumericUpDown();
            this.SLossRulePer = new System.Windows.Forms.RadioButton();
            this.SLossRuleTicks = new System.Windows.Forms.RadioButton();
            this.btnSell = new TAxButton();
            this.panelBuy.SuspendLayout();
            this.panelBProfit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BProfitRuleTickNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BProfitRulePerNum)).BeginInit();
            this.panelBLoss.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BLossRulePerNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BLossRuleTickNum)).BeginInit();
            this.panelSell.SuspendLayout();
            this.panelSProfit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SProfitRuleTickNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SProfitRulePerNum)).BeginInit();
            this.panelSLoss.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SLossRulePerNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SLossRuleTickNum)).BeginInit();
            this.SuspendLayout();
            // 
            // btnInfo
            // 
            this.btnInfo.AutoEllipsisEx = false;
            this.btnInfo.AutoZoom = false;
            this.btnInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInfo.CustomBackgroundColor = false;
            this.btnInfo.FocusedWithoutFrame = true;
            this.btnInfo.Location = new System.Drawing.Point(137, 0);
            this.btnInfo.Margin = new System.Windows.Forms.Padding(0);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.SelectedBackColor = System.Drawing.Color.FromArgb(242, 189, 97);
            this.btnInfo.SelectedEx = false;
            this.btnInfo.Size = new System.Drawing.Size(18, 18);
            this.btnInfo.TabIndex = 13;
            this.btnInfo.TextAlignEx = AxButtonTextAlignment.Left;
            this.btnInfo.ToolTipText = "";
            this.btnInfo.UseVisualStyleBackColor = true;
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // Notice
            // 
            this.Notice.Location = new System.Drawing.Point(3, 0);
            this.Notice.Margin = new System.Windows.Forms.Padding(0);
            this.Notice.Name = "Notice";
            this.Notice.Size = new System.Drawing.Size(79, 18);
            this.Notice.TabIndex = 12;
            this.Notice.Text = "觸發通知";
            this.Notice.UseVisualStyleBackColor = true;
            this.Notice.CheckedChanged += new System.EventHandler(this.Notice_CheckedChanged);
            // 
            // panelBuy
            // 
            this.panelBuy.BackColor = System.Drawing.Color.FromArgb(251, 188, 189);
            this.panelBuy.Controls.Add(this.BProfit);
            this.panelBuy.Controls.Add(this.panelBProfit);
            this.panelBuy.Controls.Add(this.BLoss);
            this.panelBuy.Controls.Add(this.panelBLoss);
            this.panelBuy.Controls.Add(this.btnBuy);
            this.panelBuy.Location = new System.Drawing.Point(0, 20);
            this.panelBuy.Margin = new System.Windows.Forms.Padding(0);
            this.panelBuy.Name = "panelBuy";
            this.panelBuy.Size = new System.Drawing.Size(156, 276);
            this.panelBuy.TabIndex = 14;
            this.panelBuy.Paint += new System.Windows.Forms.PaintEventHandler(this.panelBuy_Paint);
            // 
            // BProfit
            // 
            this.BProfit.AutoSize = true;
            this.BProfit.Location = new System.Drawing.Point(8, 24);
            this.BProfit.Name = "BProfit";
            this.BProfit.Size = new System.Drawing.Size(105, 21);
            this.BProfit.TabIndex = 8;
            this.BProfit.Text = "啟動停利賣出";
            this.BProfit.UseVisualStyleBackColor = true;
            this.BProfit.CheckedChanged += new System.EventHandler(this.FixStop_CheckedChanged);
            // 
            // panelBProfit
            // 
            this.panelBProfit.Controls.Add(this.BProfitPrc);
            this.panelBProfit.Controls.Add(this.labBProfitPrc);
            this.panelBProfit.Controls.Add(this.BProfitRuleTickNum);
            this.panelBProfit.Controls.Add(this.BProfitRulePerNum);
            this.panelBProfit.Controls.Add(this.BProfitRuleTicks);
            this.panelBProfit.Controls.Add(this.BProfitRulePer);
            this.panelBProfit.Enabled = false;
            this.panelBProfit.Location = new System.Drawing.Point(3, 35);
            this.panelBProfit.Name = "panelBProfit";
            this.panelBProfit.Size = new System.Drawing.Size(150, 92);
            this.panelBProfit.TabIndex = 19;
            this.panelBProfit.Paint += new System.Windows.Forms.PaintEventHandler(this.panelBuy_Paint);
            // 
            // BProfitPrc
            // 
            this.BProfitPrc.Attributes = 0UL;
            this.BProfitPrc.AutoTrigger = true;
            this.BProfitPrc.AutoZoom = false;
            this.BProfitPrc.BackColorIndex = HTSColorIndex.None;
            this.BProfitPrc.CustomBackgroundColor = false;
            this.BProfitPrc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.BProfitPrc.DropDownHeight = 164;
            this.BProfitPrc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BProfitPrc.ForeColorIndex = HTSColorIndex.None;
            this.BProfitPrc.FormattingEnabled = true;
            this.BProfitPrc.IntegralHeight = false;
            this.BProfitPrc.ItemHeight = 16;
            taxComboItem1.code = "Diff";
            taxComboItem1.image = null;
            taxComboItem1.name = "漲跌";
            taxComboItem1.tag = null;
            taxComboItem1.type = HTSMember.None;
            taxComboItem2.code = "DealPrc";
            taxComboItem2.image = null;
            taxComboItem2.name = "成交價";
            taxComboItem2.tag = null;
            taxComboItem2.type = HTSMember.None;
            taxComboItem3.code = "High";
            taxComboItem3.image = null;
            taxComboItem3.name = "最高價";
            taxComboItem3.tag = null;
            taxComboItem3.type = HTSMember.None;
            taxComboItem4.code = "TouchPrc";
            taxComboItem4.image = null;
            taxComboItem4.name = "觸發價";
            taxComboItem4.tag = null;
            taxComboItem4.type = HTSMember.None;
            this.BProfitPrc.Items.AddRange(new object[] {
            taxComboItem1,
            taxComboItem2,
            taxComboItem3,
            taxComboItem4});
            this.BProfitPrc.Location = new System.Drawing.Point(46, 12);
            this.BProfitPrc.Margin = new System.Windows.Forms.Padding(0);
            this.BProfitPrc.Name = "BProfitPrc";
            this.BProfitPrc.Size = new System.Drawing.Size(66, 22);
            this.BProfitPrc.Skip = false;
            this.BProfitPrc.TabIndex = 10;
            this.BProfitPrc.ToUpper = true;
            this.BProfitPrc.TxId = "";
            this.BProfitPrc.TxIOSeqNo = 0;
            this.BProfitPrc.TxLength = 0;
            this.BProfitPrc.TxMode = HTSTxMode.None;
            this.BProfitPrc.SelectedIndexChanged += new System.EventHandler(this.BProfitPrc_SelectedIndexChanged);
            // 
            // labBProfitPrc
            // 
            this.labBProfitPrc.AutoSize = true;
            this.labBProfitPrc.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labBProfitPrc.Location = new System.Drawing.Point(3, 12);
            this.labBProfitPrc.Margin = new System.Windows.Forms.Padding(0);
            this.labBProfitPrc.Name = "labBProfitPrc";
            this.labBProfitPrc.Size = new System.Drawing.Size(47, 17);
            this.labBProfitPrc.TabIndex = 9;
            this.labBProfitPrc.Text = "委託價";
            // 
            // BProfitRuleTickNum
            // 
            this.BProfitRuleTickNum.Font = new System.Drawing.Font("Verdana", 9F);
            this.BProfitRuleTickNum.Location = new System.Drawing.Point(46, 60);
            this.BProfitRuleTickNum.Margin = new System.Windows.Forms.Padding(0);
            this.BProfitRuleTickNum.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.BProfitRuleTickNum.Name = "BProfitRuleTickNum";
            this.BProfitRuleTickNum.Size = new System.Drawing.Size(56, 22);
            this.BProfitRuleTickNum.TabIndex = 14;
            this.BProfitRuleTickNum.ValueChanged += new System.EventHandler(this.FixStopPrcRule_ValueChanged);
            this.BProfitRuleTickNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FixStopPrcRuleTickNum_KeyPress);
            // 
            // BProfitRulePerNum
            // 
            this.BProfitRulePerNum.DecimalPlaces = 2;
            this.BProfitRulePerNum.Font = new System.Drawing.Font("Verdana", 9F);
            this.BProfitRulePerNum.Location = new System.Drawing.Point(46, 36);
            this.BProfitRulePerNum.Margin = new System.Windows.Forms.Padding(0);
            this.BProfitRulePerNum.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.BProfitRulePerNum.Name = "BProfitRulePerNum";
            this.BProfitRulePerNum.Size = new System.Drawing.Size(56, 22);
            this.BProfitRulePerNum.TabIndex = 12;
            this.BProfitRulePerNum.ValueChanged += new System.EventHandler(this.FixStopPrcRule_ValueChanged);
            // 
            // BProfitRuleTicks
            // 
            this.BProfitRuleTicks.AutoSize = true;
            this.BProfitRuleTicks.Location = new System.Drawing.Point(28, 58);
            this.BProfitRuleTicks.Margin = new System.Windows.Forms.Padding(0);
            this.BProfitRuleTicks.Name = "BProfitRuleTicks";
            this.BProfitRuleTicks.Size = new System.Drawing.Size(116, 21);
            this.BProfitRuleTicks.TabIndex = 13;
            this.BProfitRuleTicks.TabStop = true;
            this.BProfitRuleTicks.Tag = "BProfitRule;Ticks";
            this.BProfitRuleTicks.Text = "                     ticks";
            this.BProfitRuleTicks.UseVisualStyleBackColor = true;
            this.BProfitRuleTicks.CheckedChanged += new System.EventHandler(this.BProfitRuleTicks_CheckedChanged);
            // 
            // BProfitRulePer
            // 
            this.BProfitRulePer.AutoSize = true;
            this.BProfitRulePer.Location = new System.Drawing.Point(28, 34);
            this.BProfitRulePer.Margin = new System.Windows.Forms.Padding(0);
            this.BProfitRulePer.Name = "BProfitRulePer";
            this.BProfitRulePer.Size = new System.Drawing.Size(94, 21);
            this.BProfitRulePer.TabIndex = 11;
            this.BProfitRulePer.TabStop = true;
            this.BProfitRulePer.Tag = "BProfitRule;Percentage";
            this.BProfitRulePer.Text = "                   %";
            this.BProfitRulePer.UseVisualStyleBackColor = true;
            this.BProfitRulePer.CheckedChanged += new System.EventHandler(this.BProfitRulePer_CheckedChanged);
            // 
            // BLoss
            // 
            this.BLoss.AutoSize = true;
            this.BLoss.Location = new System.Drawing.Point(8, 128);
            this.BLoss.Name = "BLoss";
            this.BLoss.Size = new System.Drawing.Size(105, 21);
            this.BLoss.TabIndex = 16;
            this.BLoss.Text = "啟動停損賣出";
            this.BLoss.UseVisualStyleBackColor = true;
            this.BLoss.CheckedChanged += new System.EventHandler(this.FixStop_CheckedChanged);
            // 
            // panelBLoss
            // 
            this.panelBLoss.Controls.Add(this.BLossOPrc);
            this.panelBLoss.Controls.Add(this.BLossPrc);
            this.panelBLoss.Controls.Add(this.labBLossOPrc);
            this.panelBLoss.Controls.Add(this.BLossRulePerNum);
            this.panelBLoss.Controls.Add(this.labBLossPrc);
            this.panelBLoss.Controls.Add(this.BLossRuleTickNum);
            this.panelBLoss.Controls.Add(this.BLossRulePer);
            this.panelBLoss.Controls.Add(this.BLossRuleTicks);
            this.panelBLoss.Enabled = false;
            this.panelBLoss.Location = new System.Drawing.Point(3, 139);
            this.panelBLoss.Margin = new System.Windows.Forms.Padding(0);
            this.panelBLoss.Name = "panelBLoss";
            this.panelBLoss.Size = new System.Drawing.Size(150, 116);
            this.panelBLoss.TabIndex = 18;
            this.panelBLoss.Paint += new System.Windows.Forms.PaintEventHandler(this.panelBuy_Paint);
            // 
            // BLossOPrc
            // 
            this.BLossOPrc.Attributes = 0UL;
            this.BLossOPrc.AutoTrigger = true;
            this.BLossOPrc.AutoZoom = false;
            this.BLossOPrc.BackColorIndex = HTSColorIndex.None;
            this.BLossOPrc.CustomBackgroundColor = false;
            this.BLossOPrc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.BLossOPrc.DropDownHeight = 164;
            this.BLossOPrc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BLossOPrc.ForeColorIndex = HTSColorIndex.None;
            this.BLossOPrc.FormattingEnabled = true;
            this.BLossOPrc.IntegralHeight = false;
            this.BLossOPrc.ItemHeight = 16;
            taxComboItem5.code = "Market";
            taxComboItem5.image = null;
            taxComboItem5.name = "市價";
            taxComboItem5.tag = null;
            taxComboItem5.type = HTSMember.None;
            taxComboItem6.code = "LLimited";
            taxComboItem6.image = null;
            taxComboItem6.name = "跌停價";
            taxComboItem6.tag = null;
            taxComboItem6.type = HTSMember.None;
            this.BLossOPrc.Items.AddRange(new object[] {
            taxComboItem5,
            taxComboItem6});
            this.BLossOPrc.Location = new System.Drawing.Point(46, 84);
            this.BLossOPrc.Margin = new System.Windows.Forms.Padding(0);
            this.BLossOPrc.Name = "BLossOPrc";
            this.BLossOPrc.Size = new System.Drawing.Size(66, 22);
            this.BLossOPrc.Skip = false;
            this.BLossOPrc.TabIndex = 16;
            this.BLossOPrc.ToUpper = true;
            this.BLossOPrc.TxId = "";
            this.BLossOPrc.TxIOSeqNo = 0;
            this.BLossOPrc.TxLength = 0;
            this.BLossOPrc.TxMode = HTSTxMode.None;
            this.BLossOPrc.SelectedIndexChanged += new System.EventHandler(this.FixStop_SelectedIndexChanged);
            // 
            // BLossPrc
            // 
            this.BLossPrc.Attributes = 0UL;
            this.BLossPrc.AutoTrigger = true;
            this.BLossPrc.AutoZoom = false;
            this.BLossPrc.BackColorIndex = HTSColorIndex.None;
            this.BLossPrc.CustomBackgroundColor = false;
            this.BLossPrc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.BLossPrc.DropDownHeight = 164;
            this.BLossPrc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BLossPrc.ForeColorIndex = HTSColorIndex.None;
            this.BLossPrc.FormattingEnabled = true;
            this.BLossPrc.IntegralHeight = false;
            this.BLossPrc.ItemHeight = 16;
            taxComboItem7.code = "Diff";
            taxComboItem7.image = null;
            taxComboItem7.name = "漲跌";
            taxComboItem7.tag = null;
            taxComboItem7.type = HTSMember.None;
            taxComboItem8.code = "DealPrc";
            taxComboItem8.image = null;
            taxComboItem8.name = "成交價";
            taxComboItem8.tag = null;
            taxComboItem8.type = HTSMember.None;
            taxComboItem9.code = "Low";
            taxComboItem9.image = null;
            taxComboItem9.name = "最低價";
            taxComboItem9.tag = null;
            taxComboItem9.type = HTSMember.None;
            taxComboItem10.code = "TouchPrc";
            taxComboItem10.image = null;
            taxComboItem10.name = "觸發價";
            taxComboItem10.tag = null;
            taxComboItem10.type = HTSMember.None;
            this.BLossPrc.Items.AddRange(new object[] {
            taxComboItem7,
            taxComboItem8,
            taxComboItem9,
            taxComboItem10});
            this.BLossPrc.Location = new System.Drawing.Point(46, 12);
            this.BLossPrc.Margin = new System.Windows.Forms.Padding(0);
            this.BLossPrc.Name = "BLossPrc";
            this.BLossPrc.Size = new System.Drawing.Size(66, 22);
            this.BLossPrc.Skip = false;
            this.BLossPrc.TabIndex = 10;
            this.BLossPrc.ToUpper = true;
            this.BLossPrc.TxId = "";
            this.BLossPrc.TxIOSeqNo = 0;
            this.BLossPrc.TxLength = 0;
            this.BLossPrc.TxMode = HTSTxMode.None;
            this.BLossPrc.SelectedIndexChanged += new System.EventHandler(this.BLossPrc_SelectedIndexChanged);
            // 
            // labBLossOPrc
            // 
            this.labBLossOPrc.AutoSize = true;
            this.labBLossOPrc.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labBLossOPrc.Location = new System.Drawing.Point(3, 85);
            this.labBLossOPrc.Margin = new System.Windows.Forms.Padding(0);
            this.labBLossOPrc.Name = "labBLossOPrc";
            this.labBLossOPrc.Size = new System.Drawing.Size(141, 17);
            this.labBLossOPrc.TabIndex = 15;
            this.labBLossOPrc.Text = "觸發後\u3000\u3000\u3000\u3000\u3000 委託";
            // 
            // BLossRulePerNum
            // 
            this.BLossRulePerNum.DecimalPlaces = 2;
            this.BLossRulePerNum.Font = new System.Drawing.Font("Verdana", 9F);
            this.BLossRulePerNum.Location = new System.Drawing.Point(46, 36);
            this.BLossRulePerNum.Margin = new System.Windows.Forms.Padding(0);
            this.BLossRulePerNum.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.BLossRulePerNum.Name = "BLossRulePerNum";
            this.BLossRulePerNum.Size = new System.Drawing.Size(56, 22);
            this.BLossRulePerNum.TabIndex = 12;
            this.BLossRulePerNum.ValueChanged += new System.EventHandler(this.FixStopPrcRule_ValueChanged);
            // 
            // labBLossPrc
            // 
            this.labBLossPrc.AutoSize = true;
            this.labBLossPrc.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labBLossPrc.Location = new System.Drawing.Point(3, 12);
            this.labBLossPrc.Margin = new System.Windows.Forms.Padding(0);
            this.labBLossPrc.Name = "labBLossPrc";
            this.labBLossPrc.Size = new System.Drawing.Size(47, 17);
            this.labBLossPrc.TabIndex = 9;
            this.labBLossPrc.Text = "觸發價";
            // 
            // BLossRuleTickNum
            // 
            this.BLossRuleTickNum.Font = new System.Drawing.Font("Verdana", 9F);
            this.BLossRuleTickNum.Location = new System.Drawing.Point(46, 60);
            this.BLossRuleTickNum.Margin = new System.Windows.Forms.Padding(0);
            this.BLossRuleTickNum.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.BLossRuleTickNum.Name = "BLossRuleTickNum";
            this.BLossRuleTickNum.Size = new System.Drawing.Size(56, 22);
            this.BLossRuleTickNum.TabIndex = 14;
            this.BLossRuleTickNum.ValueChanged += new System.EventHandler(this.FixStopPrcRule_ValueChanged);
            this.BLossRuleTickNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FixStopPrcRuleTickNum_KeyPress);
            // 
            // BLossRulePer
            // 
            this.BLossRulePer.AutoSize = true;
            this.BLossRulePer.Location = new System.Drawing.Point(28, 34);
            this.BLossRulePer.Margin = new System.Windows.Forms.Padding(0);
            this.BLossRulePer.Name = "BLossRulePer";
            this.BLossRulePer.Size = new System.Drawing.Size(94, 21);
            this.BLossRulePer.TabIndex = 11;
            this.BLossRulePer.TabStop = true;
            this.BLossRulePer.Tag = "BLossRule;Percentage";
            this.BLossRulePer.Text = "                   %";
            this.BLossRulePer.UseVisualStyleBackColor = true;
            this.BLossRulePer.CheckedChanged += new System.EventHandler(this.BLossRulePer_CheckedChanged);
            // 
            // BLossRuleTicks
            // 
            this.BLossRuleTicks.AutoSize = true;
            this.BLossRuleTicks.Location = new System.Drawing.Point(28, 58);
            this.BLossRuleTicks.Margin = new System.Windows.Forms.Padding(0);
            this.BLossRuleTicks.Name = "BLossRuleTicks";
            this.BLossRuleTicks.Size = new System.Drawing.Size(110, 21);
            this.BLossRuleTicks.TabIndex = 13;
            this.BLossRuleTicks.TabStop = true;
            this.BLossRuleTicks.Tag = "BLossRule;Ticks";
            this.BLossRuleTicks.Text = "                   ticks";
            this.BLossRuleTicks.UseVisualStyleBackColor = true;
            this.BLossRuleTicks.CheckedChanged += new System.EventHandler(this.BLossRuleTicks_CheckedChanged);
            // 
            // btnBuy
            // 
            this.btnBuy.AutoEllipsisEx = false;
            this.btnBuy.AutoZoom = false;
            this.btnBuy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuy.CustomBackgroundColor = false;
            this.btnBuy.FocusedWithoutFrame = true;
            this.btnBuy.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnBuy.Location = new System.Drawing.Point(3, 3);
            this.btnBuy.Margin = new System.Windows.Forms.Padding(0);
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.SelectedBackColor = System.Drawing.Color.FromArgb(255, 111, 136);
            this.btnBuy.SelectedEx = true;
            this.btnBuy.Size = new System.Drawing.Size(150, 20);
            this.btnBuy.TabIndex = 7;
            this.btnBuy.Tag = "B";
            this.btnBuy.Text = "多單";
            this.btnBuy.TextAlignEx = AxButtonTextAlignment.Center;
            this.btnBuy.ToolTipText = "";
            this.btnBuy.UseVisualStyleBackColor = true;
            // 
            // panelSell
            // 
            this.panelSell.BackColor = System.Drawing.Color.FromArgb(166, 226, 254);
            this.panelSell.Controls.Add(this.SProfit);
            this.panelSell.Controls.Add(this.panelSProfit);
            this.panelSell.Controls.Add(this.SLoss);
            this.panelSell.Controls.Add(this.panelSLoss);
            this.panelSell.Controls.Add(this.btnSell);
            this.panelSell.Location = new System.Drawing.Point(169, 22);
            this.panelSell.Margin = new System.Windows.Forms.Padding(0);
            this.panelSell.Name = "panelSell";
            this.panelSell.Size = new System.Drawing.Size(156, 274);
            this.panelSell.TabIndex = 15;
            this.panelSell.Paint += new System.Windows.Forms.PaintEventHandler(this.panelSell_Paint);
            // 
            // SProfit
            // 
            this.SProfit.AutoSize = true;
            this.SProfit.Location = new System.Drawing.Point(8, 24);
            this.SProfit.Name = "SProfit";
            this.SProfit.Size = new System.Drawing.Size(105, 21);
            this.SProfit.TabIndex = 20;
            this.SProfit.Text = "啟動停利買進";
            this.SProfit.UseVisualStyleBackColor = true;
            this.SProfit.CheckedChanged += new System.EventHandler(this.FixStop_CheckedChanged);
            // 
            // panelSProfit
            // 
            this.panelSProfit.Controls.Add(this.SProfitPrc);
            this.panelSProfit.Controls.Add(this.labSProfitPrc);
            this.panelSProfit.Controls.Add(this.SProfitRuleTickNum);
            this.panelSProfit.Controls.Add(this.SProfitRulePerNum);
            this.panelSProfit.Controls.Add(this.SProfitRuleTicks);
            this.panelSProfit.Controls.Add(this.SProfitRulePer);
            this.panelSProfit.Enabled = false;
            this.panelSProfit.Location = new System.Drawing.Point(3, 35);
            this.panelSProfit.Name = "panelSProfit";
            this.panelSProfit.Size = new System.Drawing.Size(150, 92);
            this.panelSProfit.TabIndex = 23;
            this.panelSProfit.Paint += new System.Windows.Forms.PaintEventHandler(this.panelSell_Paint);
            // 
            // SProfitPrc
            // 
            this.SProfitPrc.Attributes = 0UL;
            this.SProfitPrc.AutoTrigger = true;
            this.SProfitPrc.AutoZoom = false;
            this.SProfitPrc.BackColorIndex = HTSColorIndex.None;
            this.SProfitPrc.CustomBackgroundColor = false;
            this.SProfitPrc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.SProfitPrc.DropDownHeight = 164;
            this.SProfitPrc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SProfitPrc.ForeColorIndex = HTSColorIndex.None;
            this.SProfitPrc.FormattingEnabled = true;
            this.SProfitPrc.IntegralHeight = false;
            this.SProfitPrc.ItemHeight = 16;
            taxComboItem11.code = "Diff";
            taxComboItem11.image = null;
            taxComboItem11.name = "漲跌";
            taxComboItem11.tag = null;
            taxComboItem11.type = HTSMember.None;
            taxComboItem12.code = "DealPrc";
            taxComboItem12.image = null;
            taxComboItem12.name = "成交價";
            taxComboItem12.tag = null;
            taxComboItem12.type = HTSMember.None;
            taxComboItem13.code = "Low";
            taxComboItem13.image = null;
            taxComboItem13.name = "最低價";
            taxComboItem13.tag = null;
            taxComboItem13.type = HTSMember.None;
            taxComboItem14.code = "TouchPrc";
            taxComboItem14.image = null;
            taxComboItem14.name = "觸發價";
            taxComboItem14.tag = null;
            taxComboItem14.type = HTSMember.None;
            this.SProfitPrc.Items.AddRange(new object[] {
            taxComboItem11,
            taxComboItem12,
            taxComboItem13,
            taxComboItem14});
            this.SProfitPrc.Location = new System.Drawing.Point(46, 12);
            this.SProfitPrc.Margin = new System.Windows.Forms.Padding(0);
            this.SProfitPrc.Name = "SProfitPrc";
            this.SProfitPrc.Size = new System.Drawing.Size(66, 22);
            this.SProfitPrc.Skip = false;
            this.SProfitPrc.TabIndex = 10;
            this.SProfitPrc.ToUpper = true;
            this.SProfitPrc.TxId = "";
            this.SProfitPrc.TxIOSeqNo = 0;
            this.SProfitPrc.TxLength = 0;
            this.SProfitPrc.TxMode = HTSTxMode.None;
            this.SProfitPrc.SelectedIndexChanged += new System.EventHandler(this.SProfitPrc_SelectedIndexChanged);
            // 
            // labSProfitPrc
            // 
            this.labSProfitPrc.AutoSize = true;
            this.labSProfitPrc.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labSProfitPrc.Location = new System.Drawing.Point(3, 12);
            this.labSProfitPrc.Margin = new System.Windows.Forms.Padding(0);
            this.labSProfitPrc.Name = "labSProfitPrc";
            this.labSProfitPrc.Size = new System.Drawing.Size(47, 17);
            this.labSProfitPrc.TabIndex = 9;
            this.labSProfitPrc.Text = "委託價";
            // 
            // SProfitRuleTickNum
            // 
            this.SProfitRuleTickNum.Font = new System.Drawing.Font("Verdana", 9F);
            this.SProfitRuleTickNum.Location = new System.Drawing.Point(46, 60);
            this.SProfitRuleTickNum.Margin = new System.Windows.Forms.Padding(0);
            this.SProfitRuleTickNum.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.SProfitRuleTickNum.Name = "SProfitRuleTickNum";
            this.SProfitRuleTickNum.Size = new System.Drawing.Size(56, 22);
            this.SProfitRuleTickNum.TabIndex = 14;
            this.SProfitRuleTickNum.ValueChanged += new System.EventHandler(this.FixStopPrcRule_ValueChanged);
            this.SProfitRuleTickNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FixStopPrcRuleTickNum_KeyPress);
            // 
            // SProfitRulePerNum
            // 
            this.SProfitRulePerNum.DecimalPlaces = 2;
            this.SProfitRulePerNum.Font = new System.Drawing.Font("Verdana", 9F);
            this.SProfitRulePerNum.Location = new System.Drawing.Point(46, 36);
            this.SProfitRulePerNum.Margin = new System.Windows.Forms.Padding(0);
            this.SProfitRulePerNum.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.SProfitRulePerNum.Name = "SProfitRulePerNum";
            this.SProfitRulePerNum.Size = new System.Drawing.Size(56, 22);
            this.SProfitRulePerNum.TabIndex = 12;
            this.SProfitRulePerNum.ValueChanged += new System.EventHandler(this.FixStopPrcRule_ValueChanged);
            // 
            // SProfitRuleTicks
            // 
            this.SProfitRuleTicks.AutoSize = true;
            this.SProfitRuleTicks.Location = new System.Drawing.Point(28, 58);
            this.SProfitRuleTicks.Margin = new System.Windows.Forms.Padding(0);
            this.SProfitRuleTicks.Name = "SProfitRuleTicks";
            this.SProfitRuleTicks.Size = new System.Drawing.Size(110, 21);
            this.SProfitRuleTicks.TabIndex = 13;
            this.SProfitRuleTicks.TabStop = true;
            this.SProfitRuleTicks.Tag = "SProfitRule;Ticks";
            this.SProfitRuleTicks.Text = "                   ticks";
            this.SProfitRuleTicks.UseVisualStyleBackColor = true;
            this.SProfitRuleTicks.CheckedChanged += new System.EventHandler(this.SProfitRuleTicks_CheckedChanged);
            // 
            // SProfitRulePer
            // 
            this.SProfitRulePer.AutoSize = true;
            this.SProfitRulePer.Location = new System.Drawing.Point(28, 34);
            this.SProfitRulePer.Margin = new System.Windows.Forms.Padding(0);
            this.SProfitRulePer.Name = "SProfitRulePer";
            this.SProfitRulePer.Size = new System.Drawing.Size(94, 21);
            this.SProfitRulePer.TabIndex = 11;
            this.SProfitRulePer.TabStop = true;
            this.SProfitRulePer.Tag = "SProfitRule;Percentage";
            this.SProfitRulePer.Text = "                   %";
            this.SProfitRulePer.UseVisualStyleBackColor = true;
            this.SProfitRulePer.CheckedChanged += new System.EventHandler(this.SProfitRulePer_CheckedChanged);
            // 
            // SLoss
            // 
            this.SLoss.AutoSize = true;
            this.SLoss.Location = new System.Drawing.Point(8, 128);
            this.SLoss.Name = "SLoss";
            this.SLoss.Size = new System.Drawing.Size(105, 21);
            this.SLoss.TabIndex = 21;
            this.SLoss.Text = "啟動停損買進";
            this.SLoss.UseVisualStyleBackColor = true;
            this.SLoss.CheckedChanged += new System.EventHandler(this.FixStop_CheckedChanged);
            // 
            // panelSLoss
            // 
            this.panelSLoss.Controls.Add(this.SLossOPrc);
            this.panelSLoss.Controls.Add(this.SLossPrc);
            this.panelSLoss.Controls.Add(this.labSLossOPrc);
            this.panelSLoss.Controls.Add(this.SLossRulePerNum);
            this.panelSLoss.Controls.Add(this.labSLossPrc);
            this.panelSLoss.Controls.Add(this.SLossRuleTickNum);
            this.panelSLoss.Controls.Add(this.SLossRulePer);
            this.panelSLoss.Controls.Add(this.SLossRuleTicks);
            this.panelSLoss.Enabled = false;
            this.panelSLoss.Location = new System.Drawing.Point(3, 139);
            this.panelSLoss.Margin = new System.Windows.Forms.Padding(0);
            this.panelSLoss.Name = "panelSLoss";
            this.panelSLoss.Size = new System.Drawing.Size(150, 116);
            this.panelSLoss.TabIndex = 22;
            this.panelSLoss.Paint += new System.Windows.Forms.PaintEventHandler(this.panelSell_Paint);
            // 
            // SLossOPrc
            // 
            this.SLossOPrc.Attributes = 0UL;
            this.SLossOPrc.AutoTrigger = true;
            this.SLossOPrc.AutoZoom = false;
            this.SLossOPrc.BackColorIndex = HTSColorIndex.None;
            this.SLossOPrc.CustomBackgroundColor = false;
            this.SLossOPrc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.SLossOPrc.DropDownHeight = 164;
            this.SLossOPrc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SLossOPrc.ForeColorIndex = HTSColorIndex.None;
            this.SLossOPrc.FormattingEnabled = true;
            this.SLossOPrc.IntegralHeight = false;
            this.SLossOPrc.ItemHeight = 16;
            taxComboItem15.code = "Market";
            taxComboItem15.image = null;
            taxComboItem15.name = "市價";
            taxComboItem15.tag = null;
            taxComboItem15.type = HTSMember.None;
            taxComboItem16.code = "HLimited";
            taxComboItem16.image = null;
            taxComboItem16.name = "漲停價";
            taxComboItem16.tag = null;
            taxComboItem16.type = HTSMember.None;
            this.SLossOPrc.Items.AddRange(new object[] {
            taxComboItem15,
            taxComboItem16});
            this.SLossOPrc.Location = new System.Drawing.Point(46, 84);
            this.SLossOPrc.Margin = new System.Windows.Forms.Padding(0);
            this.SLossOPrc.Name = "SLossOPrc";
            this.SLossOPrc.Size = new System.Drawing.Size(66, 22);
            this.SLossOPrc.Skip = false;
            this.SLossOPrc.TabIndex = 16;
            this.SLossOPrc.ToUpper = true;
            this.SLossOPrc.TxId = "";
            this.SLossOPrc.TxIOSeqNo = 0;
            this.SLossOPrc.TxLength = 0;
            this.SLossOPrc.TxMode = HTSTxMode.None;
            this.SLossOPrc.SelectedIndexChanged += new System.EventHandler(this.FixStop_SelectedIndexChanged);
            // 
            // SLossPrc
            // 
            this.SLossPrc.Attributes = 0UL;
            this.SLossPrc.AutoTrigger = true;
            this.SLossPrc.AutoZoom = false;
            this.SLossPrc.BackColorIndex = HTSColorIndex.None;
            this.SLossPrc.CustomBackgroundColor = false;
            this.SLossPrc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.SLossPrc.DropDownHeight = 164;
            this.SLossPrc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SLossPrc.ForeColorIndex = HTSColorIndex.None;
            this.SLossPrc.FormattingEnabled = true;
            this.SLossPrc.IntegralHeight = false;
            this.SLossPrc.ItemHeight = 16;
            taxComboItem17.code = "Diff";
            taxComboItem17.image = null;
            taxComboItem17.name = "漲跌";
            taxComboItem17.tag = null;
            taxComboItem17.type = HTSMember.None;
            taxComboItem18.code = "DealPrc";
            taxComboItem18.image = null;
            taxComboItem18.name = "成交價";
            taxComboItem18.tag = null;
            taxComboItem18.type = HTSMember.None;
            taxComboItem19.code = "High";
            taxComboItem19.image = null;
            taxComboItem19.name = "最高價";
            taxComboItem19.tag = null;
            taxComboItem19.type = HTSMember.None;
            taxComboItem20.code = "TouchPrc";
            taxComboItem20.image = null;
            taxComboItem20.name = "觸發價";
            taxComboItem20.tag = null;
            taxComboItem20.type = HTSMember.None;
            this.SLossPrc.Items.AddRange(new object[] {
            taxComboItem17,
            taxComboItem18,
            taxComboItem19,
            taxComboItem20});
            this.SLossPrc.Location = new System.Drawing.Point(46, 12);
            this.SLossPrc.Margin = new System.Windows.Forms.Padding(0);
            this.SLossPrc.Name = "SLossPrc";
            this.SLossPrc.Size = new System.Drawing.Size(66, 22);
            this.SLossPrc.Skip = false;
            this.SLossPrc.TabIndex = 10;
            this.SLossPrc.ToUpper = true;
            this.SLossPrc.TxId = "";
            this.SLossPrc.TxIOSeqNo = 0;
            this.SLossPrc.TxLength = 0;
            this.SLossPrc.TxMode = HTSTxMode.None;
            this.SLossPrc.SelectedIndexChanged += new System.EventHandler(this.SLossPrc_SelectedIndexChanged);
            // 
            // labSLossOPrc
            // 
            this.labSLossOPrc.AutoSize = true;
            this.labSLossOPrc.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labSLossOPrc.Location = new System.Drawing.Point(3, 85);
            this.labSLossOPrc.Margin = new System.Windows.Forms.Padding(0);
            this.labSLossOPrc.Name = "labSLossOPrc";
            this.labSLossOPrc.Size = new System.Drawing.Size(141, 17);
            this.labSLossOPrc.TabIndex = 15;
            this.labSLossOPrc.Text = "觸發後\u3000\u3000\u3000\u3000\u3000 委託";
            // 
            // SLossRulePerNum
            // 
            this.SLossRulePerNum.DecimalPlaces = 2;
            this.SLossRulePerNum.Font = new System.Drawing.Font("Verdana", 9F);
            this.SLossRulePerNum.Location = new System.Drawing.Point(46, 36);
            this.SLossRulePerNum.Margin = new System.Windows.Forms.Padding(0);
            this.SLossRulePerNum.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.SLossRulePerNum.Name = "SLossRulePerNum";
            this.SLossRulePerNum.Size = new System.Drawing.Size(56, 22);
            this.SLossRulePerNum.TabIndex = 12;
            this.SLossRulePerNum.ValueChanged += new System.EventHandler(this.FixStopPrcRule_ValueChanged);
            // 
            // labSLossPrc
            // 
            this.labSLossPrc.AutoSize = true;
            this.labSLossPrc.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labSLossPrc.Location = new System.Drawing.Point(3, 12);
            this.labSLossPrc.Margin = new System.Windows.Forms.Padding(0);
            this.labSLossPrc.Name = "labSLossPrc";
            this.labSLossPrc.Size = new System.Drawing.Size(47, 17);
            this.labSLossPrc.TabIndex = 9;
            this.labSLossPrc.Text = "觸發價";
            // 
            // SLossRuleTickNum
            // 
            this.SLossRuleTickNum.Font = new System.Drawing.Font("Verdana", 9F);
            this.SLossRuleTickNum.Location = new System.Drawing.Point(46, 60);
            this.SLossRuleTickNum.Margin = new System.Windows.Forms.Padding(0);
            this.SLossRuleTickNum.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.SLossRuleTickNum.Name = "SLossRuleTickNum";
            this.SLossRuleTickNum.Size = new System.Drawing.Size(56, 22);
            this.SLossRuleTickNum.TabIndex = 14;
            this.SLossRuleTickNum.ValueChanged += new System.EventHandler(this.FixStopPrcRule_ValueChanged);
            this.SLossRuleTickNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FixStopPrcRuleTickNum_KeyPress);
            // 
            // SLossRulePer
            // 
            this.SLossRulePer.AutoSize = true;
            this.SLossRulePer.Location = new System.Drawing.Point(28, 34);
            this.SLossRulePer.Margin = new System.Windows.Forms.Padding(0);
            this.SLossRulePer.Name = "SLossRulePer";
            this.SLossRulePer.Size = new System.Drawing.Size(94, 21);
            this.SLossRulePer.TabIndex = 11;
            this.SLossRulePer.TabStop = true;
            this.SLossRulePer.Tag = "SLossRule;Percentage";
            this.SLossRulePer.Text = "                   %";
            this.SLossRulePer.UseVisualStyleBackColor = true;
            this.SLossRulePer.CheckedChanged += new System.EventHandler(this.SLossRulePer_CheckedChanged);
            // 
            // SLossRuleTicks
            // 
            this.SLossRuleTicks.AutoSize = true;
            this.SLossRuleTicks.Location = new System.Drawing.Point(28, 58);
            this.SLossRuleTicks.Margin = new System.Windows.Forms.Padding(0);
            this.SLossRuleTicks.Name = "SLossRuleTicks";
            this.SLossRuleTicks.Size = new System.Drawing.Size(110, 21);
            this.SLossRuleTicks.TabIndex = 13;
            this.SLossRuleTicks.TabStop = true;
            this.SLossRuleTicks.Tag = "SLossRule;Ticks";
            this.SLossRuleTicks.Text = "                   ticks";
            this.SLossRuleTicks.UseVisualStyleBackColor = true;
            this.SLossRuleTicks.CheckedChanged += new System.EventHandler(this.SLossRuleTicks_CheckedChanged);
            // 
            // btnSell
            // 
            this.btnSell.AutoEllipsisEx = false;
            this.btnSell.AutoZoom = false;
            this.btnSell.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSell.CustomBackgroundColor = false;
            this.btnSell.FocusedWithoutFrame = true;
            this.btnSell.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnSell.Location = new System.Drawing.Point(3, 3);
            this.btnSell.Margin = new System.Windows.Forms.Padding(0);
            this.btnSell.Name = "btnSell";
            this.btnSell.SelectedBackColor = System.Drawing.Color.FromArgb(78, 184, 248);
            this.btnSell.SelectedEx = true;
            this.btnSell.Size = new System.Drawing.Size(150, 20);
            this.btnSell.TabIndex = 8;
            this.btnSell.Tag = "S";
            this.btnSell.Text = "空單";
            this.btnSell.TextAlignEx = AxButtonTextAlignment.Center;
            this.btnSell.ToolTipText = "";
            this.btnSell.UseVisualStyleBackColor = true;
            // 
            // FixStopSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColorIndex = HTSColorIndex.WindowBackground;
            this.Controls.Add(this.panelSell);
            this.Controls.Add(this.panelBuy);
            this.Controls.Add(this.btnInfo);
            this.Controls.Add(this.Notice);
            this.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "FixStopSet";
            this.ProxyProp = 1;
            this.Size = new System.Drawing.Size(340, 306);
            this.Resize += new System.EventHandler(this.FixStopSet_Resize);
            this.panelBuy.ResumeLayout(false);
            this.panelBuy.PerformLayout();
            this.panelBProfit.ResumeLayout(false);
            this.panelBProfit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BProfitRuleTickNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BProfitRulePerNum)).EndInit();
            this.panelBLoss.ResumeLayout(false);
            this.panelBLoss.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BLossRulePerNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BLossRuleTickNum)).EndInit();
            this.panelSell.ResumeLayout(false);
            this.panelSell.PerformLayout();
            this.panelSProfit.ResumeLayout(false);
            this.panelSProfit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SProfitRuleTickNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SProfitRulePerNum)).EndInit();
            this.panelSLoss.ResumeLayout(false);
            this.panelSLoss.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SLossRulePerNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SLossRuleTickNum)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
