/*
 * Event handlers of the MIT settings form that turn edits on the buy and sell condition controls
 * into ChangeConditionValue calls and store option check boxes through TFlash. Each condition call
 * passes a side ("B" or "S"), a condition code, a value and a field index: 0 for the ≦/≧
 * direction, 1 for volume, 2 for price direction, 3 for time and 4 for price. Condition A handlers
 * take the code from the selected item of BTCondA or STCondA and send nothing when no item is
 * selected. Condition B handlers read the code from the sender's Tag, or use a fixed code. Option
 * handlers write the sender's name and state once IsReady is true and TFlash is set, and some of
 * them keep groups of check boxes mutually exclusive.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;
using QuaraNo;
using RalvoTia;

namespace Smart
{
  public partial class MITSet : TAxForm, IFlashMITSetInterface
  {
    /// <summary>
    /// 讀取A條件高低價鍵按下
    /// </summary>
    private void BTCVolDirA_Click(object sender, EventArgs e)
    {
      // Any text other than "≦" also becomes "≦". The new symbol is then sent as field 0: "≦" as
      // "2" and "≧" as "1". So a button that showed "≦" now shows "≧" and sends "1".
      BTCVolDirA.Text = BTCVolDirA.Text.Equals("≦") ? "≧" : "≦";
 
      TAxComboItem curtem = this.BTCondA.SelectedItem as TAxComboItem;
      // With no condition A item selected, only the button text changes and nothing is recorded.
      if (curtem != null)
      {
        ChangeConditionValue("B", curtem.code, BTCVolDirA.Text.Equals("≦") ? "2" : "1", 0);
      }
    }

    /// <summary>
    /// 賣出高低價條件
    /// </summary>
    private void STCVolDirA_Click(object sender, EventArgs e)
    {
      STCVolDirA.Text = STCVolDirA.Text.Equals("≦") ? "≧" : "≦";

      TAxComboItem curtem = this.STCondA.SelectedItem as TAxComboItem;
      if (curtem != null)
      {
        ChangeConditionValue("S", curtem.code, STCVolDirA.Text.Equals("≦") ? "2" : "1", 0);
      }      
    }

    /// <summary>
    /// The volume is sent as field 1 in decimal.ToString form under the current culture, so 5 goes
    /// out as "5" and 5.50 as "5.50", because the decimal keeps its scale.
    /// </summary>
    private void BTCVolA_ValueChanged(object sender, EventArgs e)
    {
      TAxComboItem curtem = this.BTCondA.SelectedItem as TAxComboItem;
      if (curtem != null)
      {
        ChangeConditionValue("B", curtem.code, this.BTCVolA.Value.ToString(), 1);
      }
    }

    private void STCVolA_ValueChanged(object sender, EventArgs e)
    {
      TAxComboItem curtem = this.STCondA.SelectedItem as TAxComboItem;
      if (curtem != null)
      {
        ChangeConditionValue("S", curtem.code, this.STCVolA.Value.ToString(), 1);
      }
    }

    /// <summary>
    /// The clicked button's Text goes to StringToDecimal, with the Tag converted against zero as
    /// the second argument. Assigning a Value outside the NumericUpDown's Minimum..Maximum throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    private void TBQty_Click(object sender, EventArgs e)
    {
      TAxButton btn = sender as TAxButton;
      if (btn != null) 
        this.BTCVolA.Value = StringToDecimal(btn.Text, StringToDecimal(btn.Tag as String, decimal.Zero));
    }

    /// <summary>
    /// Sell-side twin of TBQty_Click, writing into STCVolA.
    /// </summary>
    private void TSQty_Click(object sender, EventArgs e)
    {
      TAxButton btn = sender as TAxButton;
      if (btn != null) 
        this.STCVolA.Value = StringToDecimal(btn.Text, StringToDecimal(btn.Tag as String, decimal.Zero));
    }

    /// <summary>
    /// Sends the code of the chosen price-direction item as field 2. Both the condition A item and
    /// the direction item must be selected, otherwise nothing is sent.
    /// </summary>
    private void BTCPrcDirA_SelectedIndexChanged(object sender, EventArgs e)
    {
      TAxComboItem curtem = this.BTCondA.SelectedItem as TAxComboItem;
      if (curtem != null)
      {
        TAxComboBox prcdiri = sender as TAxComboBox;
        if (prcdiri != null)
        {
          TAxComboItem curitem = prcdiri.SelectedItem as TAxComboItem;
          if (curitem != null)
          {
            ChangeConditionValue("B", curtem.code, curitem.code, 2);
          }
        }
      }
    }

    private void STCPrcDirA_SelectedIndexChanged(object sender, EventArgs e)
    {
      TAxComboItem curtem = this.STCondA.SelectedItem as TAxComboItem;
      if (curtem != null)
      {
        TAxComboBox prcdiri = sender as TAxComboBox;
        if (prcdiri != null)
        {
          TAxComboItem curitem = prcdiri.SelectedItem as TAxComboItem;
          if (curitem != null)
          {
            ChangeConditionValue("S", curtem.code, curitem.code, 2);
          }
        }
      }
    }

    /// <summary>
    /// The time value is sent as field 3 for the selected buy condition A.
    /// </summary>
    private void BTCTimeA_ValueChanged(object sender, EventArgs e)
    {
      TAxComboItem curtem = this.BTCondA.SelectedItem as TAxComboItem;
      if (curtem != null)
      {
        ChangeConditionValue("B", curtem.code, this.BTCTimeA.Value.ToString(), 3);
      }
    }


    private void STCTimeA_ValueChanged(object sender, EventArgs e)
    {
      TAxComboItem curtem = this.STCondA.SelectedItem as TAxComboItem;
      if (curtem != null)
      {
        ChangeConditionValue("S", curtem.code, this.STCTimeA.Value.ToString(), 3);
      }
    }

    /// <summary>
    /// 條件1指定多欄位選項改變發生事件
    /// </summary>
    private void BTConditionB_CheckedChanged(object sender, EventArgs e)
    {
      // 更新畫面上 條件1指定多欄位連動改變
      this.ChangeBuyCondition_B(sender as CheckBox);
    }

    /// <summary>
    /// 賣出條件B選項改變發生事件
    /// </summary>
    private void STConditionB_CheckedChanged(object sender, EventArgs e)
    {
      // 更新畫面上 條件1指定多欄位連動改變
      this.ChangeSellCondition_B(sender as CheckBox);
    }

    /// <summary>
    /// Condition B direction buttons carry their condition code in Tag, so one handler serves
    /// several buttons. A null Tag is passed on as a null code.
    /// </summary>
    private void BTCVolDirB_Click(object sender, EventArgs e)
    {
      TAxButton dirbtn = sender as TAxButton;
      if (dirbtn != null)
      {
        dirbtn.Text = dirbtn.Text.Equals("≦") ? "≧" : "≦";

        this.ChangeConditionValue("B", dirbtn.Tag as string, dirbtn.Text.Equals("≦") ? "2" : "1", 0);
      }
    }

    private void BTCVolB_ValueChanged(object sender, EventArgs e)
    {
      NumericUpDown vol = sender as NumericUpDown;
      if (vol != null)
      {
        string condition = vol.Tag as string;
        if (condition != null)
        {
          // Only the text after the first '@' is used as the condition code. For example, Tag
          // "a@1011" gives "1011", and a Tag with no '@' is used whole.
          int PD = condition.IndexOf('@');
          if (PD >= 0)
          {
            condition = condition.Substring(PD + 1);
          }
          this.ChangeConditionValue("B", condition, vol.Value.ToString(), 1);
        }
      }
    }

    /// <summary>
    /// Unlike the volume handlers, this one passes the Tag as it stands and does not strip an '@'
    /// prefix.
    /// </summary>
    private void BTCVolPDirB_SelectedIndexChanged(object sender, EventArgs e)
    {
      TAxComboBox prcdiri = sender as TAxComboBox;
      if (prcdiri != null)
      {
        TAxComboItem curitem = prcdiri.SelectedItem as TAxComboItem;
        if (curitem != null)
          this.ChangeConditionValue("B", prcdiri.Tag as string, curitem.code, 2);
      }
    }

    /// <summary>
    /// Same toggle as BTCVolDirB_Click, but recorded for the sell side.
    /// </summary>
    private void STCVolDirB_Click(object sender, EventArgs e)
    {
      TAxButton dirbtn = sender as TAxButton;
      if (dirbtn != null)
      {
        dirbtn.Text = dirbtn.Text.Equals("≦") ? "≧" : "≦";

        this.ChangeConditionValue("S", dirbtn.Tag as string, dirbtn.Text.Equals("≦") ? "2" : "1", 0);
      }
    }

    private void STCVolB_ValueChanged(object sender, EventArgs e)
    {
      NumericUpDown vol = sender as NumericUpDown;
      if (vol != null)
      {
        string condition = vol.Tag as string;
        if (condition != null)
        {
          int PD = condition.IndexOf('@');
          if (PD >= 0)
          {
            condition = condition.Substring(PD + 1);
          }
          this.ChangeConditionValue("S", condition, vol.Value.ToString(), 1);
        }
      }
    }

    private void STCVolPDirB_SelectedIndexChanged(object sender, EventArgs e)
    {
      TAxComboBox prcdiri = sender as TAxComboBox;
      if (prcdiri != null)
      {
        TAxComboItem curitem = prcdiri.SelectedItem as TAxComboItem;
        if (curitem != null)
          this.ChangeConditionValue("S", prcdiri.Tag as string, curitem.code, 2);
      }
    }

    /// <summary>
    /// 刪除委託 改變
    /// </summary>
    private void DelBuySellOrd_CheckedChanged(object sender, EventArgs e)
    {
      // On the sell side, checking SDelBOrd or SDelSOrd clears SDelSPOrd and stores its false
      // state at once. This is the reverse of SDelSPOrd_CheckedChanged, so SDelSPOrd and the two
      // delete boxes exclude each other.
      if (this.SDelBOrd.Checked || this.SDelSOrd.Checked)
      {
        this.SDelSPOrd.Checked = false;
        TFlash.SetSettingValue(TFSetCategory.fscMIT, this.SDelSPOrd.Name, this.SDelSPOrd.Checked.ToString(), TFSetCategory.fscMITEx, true);
      }

      // The same exclusion applies to the buy-side group: BDelBOrd and BDelSOrd against BDelSPOrd.
      if (this.BDelBOrd.Checked || this.BDelSOrd.Checked)
      {
        this.BDelSPOrd.Checked = false;
        TFlash.SetSettingValue(TFSetCategory.fscMIT, this.BDelSPOrd.Name, this.BDelSPOrd.Checked.ToString(), TFSetCategory.fscMITEx, true);
      }

      // After any clearing, the sender's own state is stored, but only when the form IsReady and
      // TFlash exists.
      CheckBox check = sender as CheckBox;
      if (check != null && IsReady && this.TFlash != null)
        this.TFlash.SetSettingValue(TFSetCategory.fscMIT, check.Name, check.Checked.ToString(), TFSetCategory.fscMITEx, true); // 修改
    }

    /// <summary>
    /// 通知事件 改變
    /// </summary>
    private void Notice_CheckedChanged(object sender, EventArgs e)
    {
      // Each notice box is stored under its control name as "True" or "False".
      if (IsReady && TFlash != null)
      {
        CheckBox check = sender as CheckBox;
        if(check != null)
          this.TFlash.SetSettingValue(TFSetCategory.fscMIT, check.Name, check.Checked.ToString(), TFSetCategory.fscMITEx, true); // 修改
      }
    }

    /// <summary>
    /// 多空雜項條件 改變
    /// </summary>
    private void MiscCondition_CheckedChanged(object sender, EventArgs e)
    {
      // 多空雜項設定 / 任一打勾
      CheckBox check = sender as CheckBox;

      if (check != null)
      { 
        // Only checking one of HLmtLock, HLmtMkt and LLmtMkt clears the other two, leaving at most
        // one of them checked; unchecking leaves the others alone. The comparison with check skips
        // the sender, so checking HLmtMkt clears only HLmtLock and LLmtMkt.
        if(check.Checked)
        {
          if(this.HLmtLock != check && HLmtLock.Checked)
            this.HLmtLock.Checked = false;

          if (this.HLmtMkt != check && HLmtMkt.Checked)
            this.HLmtMkt.Checked = false;

          if (this.LLmtMkt != check && LLmtMkt.Checked)
            this.LLmtMkt.Checked = false;
        }

        // The sender's state is stored whether it was checked or unchecked.
        if(IsReady && TFlash != null)
          this.TFlash.SetSettingValue(TFSetCategory.fscMIT, check.Name, check.Checked.ToString(), TFSetCategory.fscMITEx, true); // 修改
      }
    }

    /// <summary>
    /// 動態新進...調整看盤區
    /// </summary>
    private void BAVol_ValueChanged(object sender, EventArgs e)
    {
      // The value is stored as its decimal string under BAVol's control name.
      if (IsReady && TFlash != null)
        this.TFlash.SetSettingValue(TFSetCategory.fscMIT, BAVol.Name, BAVol.Value.ToString(), TFSetCategory.fscMITEx, true); // 修改
    }

    /// <summary>
    /// Uses the fixed condition code "1011" instead of a Tag, and sends the time as field 3.
    /// </summary>
    private void STCSPVolTimeB_ValueChanged(object sender, EventArgs e)
    {
      this.ChangeConditionValue("S", "1011", this.STCSPVolTimeB.Value.ToString(), 3);
    }

    private void STCSPVolDirB_Click(object sender, EventArgs e)
    {
      TAxButton dirbtn = sender as TAxButton;
      if (dirbtn != null)
      {
        dirbtn.Text = dirbtn.Text.Equals("≦") ? "≧" : "≦";

        this.ChangeConditionValue("S", dirbtn.Tag as string, dirbtn.Text.Equals("≦") ? "2" : "1", 0);
      }
    }

    /// <summary>
    /// As in BTCVolB_ValueChanged, any text up to and including the first '@' in Tag is dropped
    /// before the code is used.
    /// </summary>
    private void STCSPVolB_ValueChanged(object sender, EventArgs e)
    {
      NumericUpDown vol = sender as NumericUpDown;
      if (vol != null)
      {
        string condition = vol.Tag as string;
        if (condition != null)
        {
          int PD = condition.IndexOf('@');
          if (PD >= 0)
          {
            condition = condition.Substring(PD + 1);
          }
          this.ChangeConditionValue("S", condition, vol.Value.ToString(), 1);
        }
      }
    }

    private void STCSPVolPDirB_SelectedIndexChanged(object sender, EventArgs e)
    {
      TAxComboBox prcdiri = sender as TAxComboBox;
      if (prcdiri != null)
      {
        TAxComboItem curitem = prcdiri.SelectedItem as TAxComboItem;
        if (curitem != null)
          this.ChangeConditionValue("S", prcdiri.Tag as string, curitem.code, 2);
      }
    }

    /// <summary>
    /// Buy-side twin of STCSPVolTimeB_ValueChanged, also using the fixed code "1011".
    /// </summary>
    private void BTCSPVolTimeB_ValueChanged(object sender, EventArgs e)
    {
      this.ChangeConditionValue("B", "1011", this.BTCSPVolTimeB.Value.ToString(), 3);
    }

    private void BTCSPVolDirB_Click(object sender, EventArgs e)
    {
      TAxButton dirbtn = sender as TAxButton;
      if (dirbtn != null)
      {
        dirbtn.Text = dirbtn.Text.Equals("≦") ? "≧" : "≦";

        this.ChangeConditionValue("B", dirbtn.Tag as string, dirbtn.Text.Equals("≦") ? "2" : "1", 0);
      }
    }

    private void BTCSPVolB_ValueChanged(object sender, EventArgs e)
    {
      NumericUpDown vol = sender as NumericUpDown;
      if (vol != null)
      {
        string condition = vol.Tag as string;
        if (condition != null)
        {
          int PD = condition.IndexOf('@');
          if (PD >= 0)
          {
            condition = condition.Substring(PD + 1);
          }
          this.ChangeConditionValue("B", condition, vol.Value.ToString(), 1);
        }
      }
    }

    private void BTCSPVolPDirB_SelectedIndexChanged(object sender, EventArgs e)
    {
      TAxComboBox prcdiri = sender as TAxComboBox;
      if (prcdiri != null)
      {
        TAxComboItem curitem = prcdiri.SelectedItem as TAxComboItem;
        if (curitem != null)
          this.ChangeConditionValue("B", prcdiri.Tag as string, curitem.code, 2);
      }
    }

    /// <summary>
    /// Checking SDelSPOrd clears SDelBOrd and SDelSOrd. Unchecking it changes nothing else and only
    /// stores its new state.
    /// </summary>
    private void SDelSPOrd_CheckedChanged(object sender, System.EventArgs e)
    {
      if (this.SDelSPOrd.Checked)
      {
        this.SDelBOrd.Checked = false;
        this.SDelSOrd.Checked = false;
        this.SDelSPOrd.Checked = true;
      }

      CheckBox check = sender as CheckBox;
      if (check != null && IsReady && this.TFlash != null)
        this.TFlash.SetSettingValue(TFSetCategory.fscMIT, check.Name, check.Checked.ToString(), TFSetCategory.fscMITEx, true);
    }

    /// <summary>
    /// Buy-side twin: checking BDelSPOrd clears BDelBOrd and BDelSOrd.
    /// </summary>
    private void BDelSPOrd_CheckedChanged(object sender, System.EventArgs e)
    {
      if (this.BDelSPOrd.Checked)
      {
        this.BDelBOrd.Checked = false;
        this.BDelSOrd.Checked = false;
        this.BDelSPOrd.Checked = true;
      }

      CheckBox check = sender as CheckBox;
      if (check != null && IsReady && this.TFlash != null)
        this.TFlash.SetSettingValue(TFSetCategory.fscMIT, check.Name, check.Checked.ToString(), TFSetCategory.fscMITEx, true);
    }

    /// <summary>
    /// First rebuilds STCPrcDirA for the selected condition, calling ChangePrcDirCombobox and then
    /// GetPrcDirCombobox in that order. It then sends the price code as field 4. When the sender
    /// has no selected item, "1001" is sent instead.
    /// </summary>
    private void STCPrcA_SelectedIndexChanged(object sender, EventArgs e)
    {      
      TAxComboItem curtem = this.STCondA.SelectedItem as TAxComboItem;
      if (curtem != null) // 條件A
      {
        this.ChangePrcDirCombobox("S", curtem.code, this.STCPrcA, this.STCPrcDirA);
        this.GetPrcDirCombobox("S", curtem.code, this.STCPrcDirA);
        // 條件A.Prc.Direct
        TAxComboBox prcdiri = sender as TAxComboBox;
        TAxComboItem curitem = (prcdiri != null) ? prcdiri.SelectedItem as TAxComboItem : null;

        if (curitem != null)
        {
          ChangeConditionValue("S", curtem.code, curitem.code, 4);
        }
        else
        {
          ChangeConditionValue("S", curtem.code, "1001", 4);
        }
      }
    }

    /// <summary>
    /// Same order as the sell version, except that the price item is read from BTCPrcA itself
    /// rather than from sender. With no selection, "1001" is sent as field 4.
    /// </summary>
    private void BTCPrcA_SelectedIndexChanged(object sender, EventArgs e)
    {
      TAxComboItem curtem = this.BTCondA.SelectedItem as TAxComboItem;
      if (curtem != null) // 條件A
      {
        this.ChangePrcDirCombobox("B", curtem.code, this.BTCPrcA, this.BTCPrcDirA);
        this.GetPrcDirCombobox("B", curtem.code, this.BTCPrcDirA);
        // 條件A.Prc.Direct
        TAxComboItem prcdiri = this.BTCPrcA.SelectedItem as TAxComboItem;

        if (prcdiri != null)
        {
          ChangeConditionValue("B", curtem.code, prcdiri.code, 4);
        }
        else
        {
          ChangeConditionValue("B", curtem.code, "1001", 4);
        }
      }
    }
  
    /// <summary>
    /// Condition B price: the condition code comes from the combo's Tag, and the chosen item's code
    /// is sent as field 4.
    /// </summary>
    private void STCPrcB_SelectedIndexChanged(object sender, EventArgs e)
    {        
      TAxComboBox prccb = sender as TAxComboBox;
      if (prccb != null)
      {
        TAxComboItem curitem = prccb.SelectedItem as TAxComboItem;
        if (curitem != null)
        {
          this.ChangeConditionValue("S", prccb.Tag as string, curitem.code, 4);
        }
      }
    }

    private void BTCPrcB_SelectedIndexChanged(object sender, EventArgs e)
    {     
      TAxComboBox prccb = sender as TAxComboBox;
      if (prccb != null)
      {
        TAxComboItem curitem = prccb.SelectedItem as TAxComboItem;
        if (curitem != null)
        {
          this.ChangeConditionValue("B", prccb.Tag as string, curitem.code, 4);
        }
      }
    }

    /// <summary>
    /// Before field 4 is stored, the direction combo BTCSpeBVolPDirB is refreshed for the fixed
    /// code "1026". The stored condition code itself still comes from the sender's Tag.
    /// </summary>
    private void BTCSpeBVolPrB_SelectedIndexChanged(object sender, EventArgs e)
    {
      TAxComboBox prccb = sender as TAxComboBox;
      if (prccb != null)
      {
        TAxComboItem curitem = prccb.SelectedItem as TAxComboItem;
        if (curitem != null)
        {
          this.ChangePrcDirCombobox("B", "1026", this.BTCSpeBVolPrB, this.BTCSpeBVolPDirB);
          this.GetPrcDirCombobox("B", "1026", this.BTCSpeBVolPDirB);

          this.ChangeConditionValue("B", prccb.Tag as string, curitem.code, 4);
        }
      }
    }

    /// <summary>
    /// Same as BTCSpeBVolPrB_SelectedIndexChanged, but with the fixed code "1027" and the combo
    /// BTCSpeSVolPDirB.
    /// </summary>
    private void BTCSpeSVolPrB_SelectedIndexChanged(object sender, EventArgs e)
    {
      TAxComboBox prccb = sender as TAxComboBox;
      if (prccb != null)
      {
        TAxComboItem curitem = prccb.SelectedItem as TAxComboItem;
        if (curitem != null)
        {
          this.ChangePrcDirCombobox("B", "1027", this.BTCSpeSVolPrB, this.BTCSpeSVolPDirB);
          this.GetPrcDirCombobox("B", "1027", this.BTCSpeSVolPDirB);

          this.ChangeConditionValue("B", prccb.Tag as string, curitem.code, 4);
        }
      }
    }

    /// <summary>
    /// Sell-side version refreshing STCSpeBVolPDirB for code "1026" before storing field 4.
    /// </summary>
    private void STCSpeBVolPrB_SelectedIndexChanged(object sender, EventArgs e)
    {
      TAxComboBox prccb = sender as TAxComboBox;
      if (prccb != null)
      {
        TAxComboItem curitem = prccb.SelectedItem as TAxComboItem;
        if (curitem != null)
        {
          this.ChangePrcDirCombobox("S", "1026", this.STCSpeBVolPrB, this.STCSpeBVolPDirB);
          this.GetPrcDirCombobox("S", "1026", this.STCSpeBVolPDirB);

          this.ChangeConditionValue("S", prccb.Tag as string, curitem.code, 4);
        }
      }
    }

    /// <summary>
    /// Sell-side version refreshing STCSpeSVolPDirB for code "1027" before storing field 4.
    /// </summary>
    private void STCSpeSVolPrB_SelectedIndexChanged(object sender, EventArgs e)
    {
      TAxComboBox prccb = sender as TAxComboBox;
      if (prccb != null)
      {
        TAxComboItem curitem = prccb.SelectedItem as TAxComboItem;
        if (curitem != null)
        {
          this.ChangePrcDirCombobox("S", "1027", this.STCSpeSVolPrB, this.STCSpeSVolPDirB);
          this.GetPrcDirCombobox("S", "1027", this.STCSpeSVolPDirB);

          this.ChangeConditionValue("S", prccb.Tag as string, curitem.code, 4);
        }
      }
    }

    private void btnInfo_Click(object sender, EventArgs e)
    {
      Smart.Info dlg = new Smart.Info();

      // The dialog is shown modally, with the main screen's AxisMainWindow as its owner.
      if (dlg.ShowDialog(this.GetMainScreen().AxisMainWindow) == DialogResult.OK)
      {
        dlg.Dispose();
      }
    }

    private void btnSelSymb_Click(object sender, EventArgs e)
    {
      // Nothing happens when AxisCode is null or the dialog returns a null or empty string.
      if (AxisCode != null)
      {
        string code = AxisCode.GetCodeByDlg(this.PointToScreen(new Point(btnSelSymb.Left, btnSelSymb.Top)),// 基本原則：使用專用TxId的市場代號，若TxId為全市場則使用主畫面市場代號。
                                            this.SyncMarketActually(),
                                            CodeDataKind.cdkFuture,
                                            this.GetMainScreen().AxisMainWindow);

        if (!String.IsNullOrEmpty(code))
        {
          String symbol;
          // The dialog result is parsed on the tab character to get the symbol. code is passed by
          // reference, and its value after the call is shown after the symbol.
          symbol = TAxUtility.Parser(ref code, '\t');
          // "{0,-6}" left-aligns the symbol in six characters. For example, symbol "TX" and code
          // "abc" give the text "TX     abc". The item's type comes from comboSymb's TxId.
          this.comboSymb.AddItem(new TAxComboItem(symbol, String.Format("{0,-6} {1}",
                                               symbol, code),
                                               TAxUtility.MemberType(this.comboSymb.TxId)), true);
        }
      }
    }

    private void comboSymb_TextChanged(object sender, EventArgs e)
    {
      // Each text change in comboSymb, whether typed or selected, goes through ChangeSymbol.
      this.ChangeSymbol();
    }

    private bool axPrc_onAfterTxReceive()
    {
      decimal price = new decimal();

      // A zero price here replaces the reference price with the close price. The handler returns
      // true in every case.
      this.axPrc.GetPrice(out price);
      if (price == 0)
      {
        this.axPrc.SetPrice(TPriceFlag.paRefPrice, this.axPrc.GetPrice(TPriceFlag.paClosePrice));
      }
      return true;
    }

    protected override void Dispose(bool disposing)
    {
      // The components container is disposed only on an explicit Dispose, not from the finalizer
      // path, and before the base form is disposed.
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      
      base.Dispose(disposing);
    }
  }
}
