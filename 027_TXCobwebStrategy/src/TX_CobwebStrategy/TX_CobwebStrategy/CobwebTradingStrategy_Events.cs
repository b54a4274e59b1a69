/*
 * Connects control events to the strategy logic. Combo and textbox changes keep the category,
 * month and symbol text in step, using Tag flags to block feedback loops. Grid Tick edits pass
 * through a range check before commit and a price recalculation after. The remaining handlers
 * switch between the strategy and report pages, cascade enabling in the risk and offset groups,
 * and forward account, refresh and field-editor requests to the report and profit sub-forms.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TorneNex;
using QuaraNo;
using RalvoTia;

namespace Cobweb
{
    public partial class CobwebTradingStrategy : TAxForm
    {
        private void btnStartup_Click(object sender, EventArgs e)
        {
            StartStrategy();
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            StopStrategy();
        }

        private void comboCommodity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new category refills the month list, and that refill selects the first month.
            if (comboCommodity.SelectedItem is TAxComboItem citem) ChangeCommodity(citem.tag as FutureCategory);
        }

        private void comboCommDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (StrategySymbol(out FutOptNrmCode nrmcode))
            {
                ChangeSymbol(nrmcode);
                // When textSymb.Tag is 1, the change came from typing in the textbox, so the text
                // is left alone. Otherwise comboCommDate.Tag is set during the write so
                // textSymb_TextChanged does not search again.
                if (!(textSymb.Tag is int) && nrmcode != null)
                {
                    comboCommDate.Tag = 1;
                    textSymb.Text = nrmcode.Stock;
                    comboCommDate.Tag = null;
                }
            }
        }

        private void textSymb_TextChanged(object sender, EventArgs e)
        {
            // Skips the lookup while comboCommDate is writing the text. Its own Tag flag stops
            // comboCommDate_SelectedIndexChanged from writing the text back while the user types.
            if (!(comboCommDate.Tag is int))
            {
                textSymb.Tag = 1;
                ChangeSymbolText(textSymb.Text);
                textSymb.Tag = null;
            }
        }

        private void Direction_Click(object sender, EventArgs e)
        {
            // Clicking an already selected direction leaves it selected, so the buttons never
            // toggle off.
            if (sender is TAxButton btn) ChangeStrategyDirection(btn.Name);
        }

        private void btnCreateStrategy_Click(object sender, EventArgs e)
        {
            CreateStrategy();
        }

        private bool gridStrategy_onValueManualChanging(TAxGridExCommonCell sender, object newValue)
        {
            // 計算tick時，需檢測有沒超過漲跌幅，必須即時反應超過上下極價格
            if (sender.ColumnIndex == colTick.Index) // 僅有Tick數修改，需要重調盤價
            {
                // Runs before the value is stored, with the new count, in check-only mode.
                // Returning false rejects the edit and the cell keeps its old value.
                if (!StrategyGradient(sender.RowIndex, (decimal)newValue))
                {
                    MessageBox.Show(GetMainScreen().AxisMainWindow, "鋪單超過漲跌停，請重新修改Tick數！", btnCreateStrategy.ToolTipText,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false; // 超過漲跌幅，不更新數值並還原。
                }
            }
            return true;
        }

        private void gridStrategy_onValueManualChanged(TAxGridExCommonCell sender)
        {
            // Runs after the edit is stored. new_tick defaults to 0, so prices from this row
            // outward are recalculated and written.
            if (sender.ColumnIndex == colTick.Index) StrategyGradient(sender.RowIndex);   // 重算鋪單
        }

        private void btnStrategyPage_Click(object sender, EventArgs e)
        {
            // Acts only when switching pages. The field and refresh buttons appear only on the
            // report page.
            if (!btnStrategyPage.SelectedEx)
            {
                btnStrategyPage.SelectedEx = true;
                Strategy.Visible = true;
                gridStrategy.Visible = true;
                btnRptPage.SelectedEx = false;
                btnField.Visible = false;
                btnRefresh.Visible = false;
                if (FormRpt != null) FormRpt.Visible = false;
            }
        }

        private void btnRptPage_Click(object sender, EventArgs e)
        {
            if (!btnRptPage.SelectedEx)
            {
                btnStrategyPage.SelectedEx = false;
                Strategy.Visible = false;
                gridStrategy.Visible = false;
                btnRptPage.SelectedEx = true;
                btnField.Visible = true;
                btnRefresh.Visible = true;
                if (FormRpt != null) FormRpt.Visible = true;
            }
        }

        private void timerTask_Tick(object sender, EventArgs e)
        {
            // Switched off before TaskInitialize so it runs once, even though the interval is 1
            // ms.
            timerTask.Enabled = false;
            TaskInitialize();
        }

        private void ORisk_CheckedChanged(object sender, EventArgs e)
        {
            cbORStopProfit.Enabled = ORisk.Checked;
            // Each value control needs both the group box and its own option to be checked.
            comboORStopProfit.Enabled = ORisk.Checked && cbORStopProfit.Checked;
            spinORStopProfit.Enabled = ORisk.Checked && cbORStopProfit.Checked;
            cbORStopLoss.Enabled = ORisk.Checked;
            comboORStopLoss.Enabled = ORisk.Checked && cbORStopLoss.Checked;
            spinORStopLoss.Enabled = ORisk.Checked && cbORStopLoss.Checked;
        }

        private void cbORStopProfit_CheckedChanged(object sender, EventArgs e)
        {
            comboORStopProfit.Enabled = ORisk.Checked && cbORStopProfit.Checked;
            spinORStopProfit.Enabled = ORisk.Checked && cbORStopProfit.Checked;
        }

        private void cbORStopLoss_CheckedChanged(object sender, EventArgs e)
        {
            comboORStopLoss.Enabled = ORisk.Checked && cbORStopLoss.Checked;
            spinORStopLoss.Enabled = ORisk.Checked && cbORStopLoss.Checked;
        }

        private void comboORStopProfit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tick mode allows up to 99,999,999 and amount mode up to 999,999,999. The label
            // changes to match the mode.
            if (comboORStopProfit.SelectedItem is TAxComboItem item && item.code.Equals("T"))
            {
                cbORStopProfit.Text = "停利　　　　　　　Tick";
                spinORStopProfit.Maximum = 99999999;
            }
            else
            {
                cbORStopProfit.Text = "停利　　　　　　　金額";
                spinORStopProfit.Maximum = 999999999;
            }
        }

        private void comboORStopLoss_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboORStopLoss.SelectedItem is TAxComboItem item && item.code.Equals("T"))
            {
                cbORStopLoss.Text = "停損　　　　　　　Tick";
                spinORStopLoss.Maximum = 99999999;
            }
            else
            {
                cbORStopLoss.Text = "停損　　　　　　　金額";
                spinORStopLoss.Maximum = 999999999;
            }
        }

        private void Offset_CheckedChanged(object sender, EventArgs e)
        {
            cbOffStopProfit.Enabled = Offset.Checked;
            // Same cascade as the risk group: each spin box needs Offset and its own checkbox.
            spinOffStopProfit.Enabled = Offset.Checked && cbOffStopProfit.Checked;
            cbOffStopLoss.Enabled = Offset.Checked;
            spinOffStopLoss.Enabled = Offset.Checked && cbOffStopLoss.Checked;
            cbOffStopTime.Enabled = Offset.Checked;
            spinOffStopTime.Enabled = Offset.Checked && cbOffStopTime.Checked;
        }

        private void cbOffStopProfit_CheckedChanged(object sender, EventArgs e)
        {
            spinOffStopProfit.Enabled = Offset.Checked && cbOffStopProfit.Checked;
        }

        private void cbOffStopLoss_CheckedChanged(object sender, EventArgs e)
        {
            spinOffStopLoss.Enabled = Offset.Checked && cbOffStopLoss.Checked;
        }

        private void cbOffStopTime_CheckedChanged(object sender, EventArgs e)
        {
            spinOffStopTime.Enabled = Offset.Checked && cbOffStopTime.Checked;
        }

        private void comboAcno_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 若有登入
            if (comboAcno.SelectedItem is TAxAccountItem accno)
            {
                // Sends the selected account to each loaded sub-form. Nothing is sent when the
                // item is not an account.
                FormProfit?.NoticeTxMessageRecursive("SSENGINE.CHANGE.ACCOUNT", accno.code);
                FormEngine?.NoticeTxMessageRecursive("SSENGINE.CHANGE.ACCOUNT", accno.code);
                FormRpt?.NoticeTxMessageRecursive("SSENGINE.CHANGE.ACCOUNT", accno.code);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            FormRpt?.NoticeTxMessageRecursive("COBWEB.STRATEGY.REFRESH.ORD.REPORT", null);
        }

        private void btnField_Click(object sender, EventArgs e)
        {
            FormRpt?.NoticeTxMessageRecursive("COBWEB.STRATEGY.EXEC.FIELD.EDITOR", null);
        }

        private bool BasePrc_onAfterTxReceive()
        {
            // Restores the base price that ChangeSymbol stored as a decimal, then clears the Tag
            // so later quotes are not overwritten. It always returns true.
            if (QuotSync.Checked && BasePrc.Tag != null)
            {
                BasePrc.SetPrice(TPriceFlag.Nothing, (decimal)BasePrc.Tag);
                BasePrc.Tag = null;
            }
            return true;
        }
    }
}
