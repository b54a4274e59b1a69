/*
 * Builds a ladder of limit-order prices that steps away from a base price by a set number of ticks
 * per level, shows it in gridStrategy, and on start turns the ladder and the risk settings into
 * command strings sent to sub-forms loaded at runtime. onInitialize puts the controls in the
 * stopped state, onFire fills the commodity list and arms timerTask, and the first tick runs
 * TaskInitialize, which loads the sub-forms and restores settings saved under the Passport key.
 * gridStrategy.Tag carries "code;base;upper;lower" from CreateStrategy to the start and re-ladder
 * code. The SelectedEx flags of btnStartup and btnStop act as the running/stopped state that the
 * start, stop and close paths check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;
using QuaraNo;
using System.Xml;
using System.Runtime.InteropServices;

namespace Cobweb
{
    public partial class CobwebTradingStrategy : TAxForm
    {
        // 工作台
        private TAxXmlDoc CTSDoc = null;
        // 報表頁
        private TAxForm FormRpt = null;
        // 停利停損表頁
        private TAxForm FormProfit = null;
        // 策略引擎頁
        private TAxForm FormEngine = null;

        // 分身識別碼
        private string Passport = "Host";  // 傳入的分身識別碼
        /// <summary>
        /// Key of a saved node to copy from. Only the "CP" spec string sets it, and TaskInitialize
        /// copies that node into the new Passport before reading settings, so it matters only if
        /// set before the first timer tick.
        /// </summary>
        private string PassportFrom = string.Empty;

        public CobwebTradingStrategy()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once, from the first timer tick. Any of the three sub-forms may fail to load and
        /// stay null, so every later use goes through ?. or a null check. Without the shared doc it
        /// returns after the account broadcast, leaving the defaults from the designer and
        /// onInitialize in place.
        /// </summary>
        private void TaskInitialize()
        {
            // 設定插卡模式
            if (AxisCode != null)
            {
                // When AxisCode is null CTSDoc stays null, and both restoring here and
                // StrategySaveDoc become no-ops.
                CTSDoc = AxisCode.TryGetSharedDoc("CobwebStrategy");
            }

            // 載入報表頁
            FormRpt = LoadDLLs(this, null, "TX_CobwebRpt.Cobweb.CobwebRpt", "", 
                default(modeSymbSync), "", SymbMarket.StockFuture, null, 
                (HTSColorIndex)(-1), (HTSColorIndex)(-1));
            // A missing report DLL leaves the report page empty, and btnRptPage_Click only toggles
            // the visibility of what exists.
            if (FormRpt != null) {  // DLL 不在時頁面留空
            // The report page takes the same rectangle as the Strategy panel, down to the bottom
            // of the form, so it covers the panel and the grid when the report tab is chosen. It
            // starts hidden.
            FormRpt.SetBounds(Strategy.Left, Strategy.Top, 
                Strategy.Width, Height - Strategy.Top, 
                BoundsSpecified.X | BoundsSpecified.Y | 
                BoundsSpecified.Width | BoundsSpecified.Height);
            FormRpt.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | 
                AnchorStyles.Left | AnchorStyles.Right;
            FormRpt.Visible = false;
            }
            // 載入停利停損表頁
            FormProfit = LoadDLLs(this, null, "TX_CobwebProfit.Cobweb.CobwebProfit", "", 
                default(modeSymbSync), "", SymbMarket.StockFuture, null, 
                (HTSColorIndex)(-1), (HTSColorIndex)(-1));
            if (FormProfit != null) {
            // The profit table sits 2 px below OffsetSetting, fills the rest of the left column
            // and stays visible. It is anchored without Right, so it stretches only vertically.
            FormProfit.SetBounds(0, OffsetSetting.Bottom + 2, 
                OffsetSetting.Width, Height - OffsetSetting.Bottom - 2, 
                BoundsSpecified.X | BoundsSpecified.Y | 
                BoundsSpecified.Width | BoundsSpecified.Height);
            FormProfit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | 
                AnchorStyles.Left;
            }
            // 載入策略引擎
            FormEngine = LoadDLLs(this, null, "TX_StrategyScanEngine.StrategyScan.SSEngine", "", 
                default(modeSymbSync), "", SymbMarket.StockFuture, null, 
                (HTSColorIndex)(-1), (HTSColorIndex)(-1));
            if (FormEngine != null) {
            // The engine form gets fixed bounds and stays hidden. It is only driven through
            // NoticeTxMessageRecursive calls.
            FormEngine.SetBounds(0, 400, 300, 100, BoundsSpecified.X | BoundsSpecified.Y | 
                BoundsSpecified.Width | BoundsSpecified.Height);
            FormEngine.Visible = false;
            }

            // 若有登入
            if (comboAcno.SelectedItem is TAxAccountItem accno)
            {
                // This is the same account broadcast as comboAcno_SelectedIndexChanged. It is
                // repeated here because the sub-forms were only created above and missed any
                // earlier selection.
                FormProfit?.NoticeTxMessageRecursive("SSENGINE.CHANGE.ACCOUNT", accno.code);
                FormEngine?.NoticeTxMessageRecursive("SSENGINE.CHANGE.ACCOUNT", accno.code);
                FormRpt?.NoticeTxMessageRecursive("SSENGINE.CHANGE.ACCOUNT", accno.code);
            }
            
            // The steps below need the doc, and every key they read matches one written by
            // StrategySaveDoc.
            if (CTSDoc == null) return;
            // 建立分身 (檔卡自 GUID)
            if (!string.IsNullOrEmpty(PassportFrom)) CTSDoc.CopyNode(PassportFrom, Passport);

            // 表格策略
            ChangeStrategySymbol(CTSDoc.GetValue(Passport, Strategy.Name, "Commodity", ""));
            // ChangeStrategySymbol above already fired the symbol sync. The saved base price is
            // written back only when QuotSync is checked and a value was saved; otherwise the
            // field keeps what the sync supplies.
            QuotSync.Checked = CTSDoc.GetValue(Passport, Strategy.Name, QuotSync.Name, false);
            string bprc = CTSDoc.GetValue(Passport, Strategy.Name, BasePrc.Name, "");
            // The saved string comes from decimal.ToString in StrategySaveDoc, so an unsaved price
            // arrives as "" and is skipped.
            if (QuotSync.Checked && !string.IsNullOrEmpty(bprc)) BasePrc.SetPrice(TPriceFlag.Nothing, bprc);
            // An empty or unknown saved direction clears both buttons, and CreateStrategy then
            // asks the user to pick one.
            ChangeStrategyDirection(CTSDoc.GetValue(Passport, Strategy.Name, "Direction", ""));
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum, so
            // the saved value must stay within 1..999, as the designer sets.
            Gradient.Value = CTSDoc.GetValue(Passport, Strategy.Name, Gradient.Name, 1);
            TickNum.Value = CTSDoc.GetValue(Passport, Strategy.Name, TickNum.Name, 1);
            // The quantity is passed as a string, with "1" as the fallback.
            OQty.SetQty(CTSDoc.GetValue(Passport, Strategy.Name, OQty.Name, "1"));
            // 整體風險設定
            ORisk.Checked = CTSDoc.GetValue(Passport, OverallRisk.Name, ORisk.Name, false);
            // ORisk is restored first so that the CheckedChanged handlers of the child checkboxes
            // compute enabling from the final parent state.
            cbORStopProfit.Checked 
                = CTSDoc.GetValue(Passport, OverallRisk.Name, "StopProfit", false);
            // Find looks up the saved item code, "$" or "T". The fallback "$" is the first item,
            // the amount mode.
            comboORStopProfit.SelectedIndex 
                = comboORStopProfit.Find(CTSDoc.GetValue(Passport, OverallRisk.Name, "StopProfitItem", "$"));
            // spinORStopProfit's Maximum depends on the combo mode set on the line before, so the
            // mode must be restored before the value.
            spinORStopProfit.Value 
                = CTSDoc.GetValue(Passport, OverallRisk.Name, "StopProfitValue", 1);
            cbORStopLoss.Checked 
                = CTSDoc.GetValue(Passport, OverallRisk.Name, "StopLoss", false);
            comboORStopLoss.SelectedIndex 
                = comboORStopLoss.Find(CTSDoc.GetValue(Passport, OverallRisk.Name, "StopLossItem", "$"));
            spinORStopLoss.Value 
                = CTSDoc.GetValue(Passport, OverallRisk.Name, "StopLossValue", 1);
            // 出場清倉設定
            Offset.Checked = CTSDoc.GetValue(Passport, OffsetSetting.Name, Offset.Name, true);
            // Unlike the risk group, the offset group and its take-profit option default to
            // checked when nothing is saved.
            cbOffStopProfit.Checked 
                = CTSDoc.GetValue(Passport, OffsetSetting.Name, "StopProfit", true);
            spinOffStopProfit.Value 
                = CTSDoc.GetValue(Passport, OffsetSetting.Name, "StopProfitValue", 1);
            cbOffStopLoss.Checked 
                = CTSDoc.GetValue(Passport, OffsetSetting.Name, "StopLoss", false);
            spinOffStopLoss.Value 
                = CTSDoc.GetValue(Passport, OffsetSetting.Name, "StopLossValue", 1);
            cbOffStopTime.Checked 
                = CTSDoc.GetValue(Passport, OffsetSetting.Name, "StopTime", false);
            spinOffStopTime.Value 
                = CTSDoc.GetValue(Passport, OffsetSetting.Name, "StopTimeValue", 1);
        }

        /// <summary>
        /// Restores a saved contract code. It normalizes the code, selects the matching category
        /// and then the matching month, and stops at the first miss, leaving the current selection
        /// as it is. Empty input or a null AxisCode changes nothing.
        /// </summary>
        private void ChangeStrategySymbol(string symb)
        {
            if (AxisCode == null) return;
            if (AxisCode.CommNrmCode(symb, SymbMarket.StockFuture) is FutOptNrmCode nrmcode)
            { // 若為期商代碼搜尋則顯示，不存在則保持目前編排
                int index = comboCommodity.Find(nrmcode.Ccod);
                if (index < 0) return;
                
                // This must come before the month lookup, because
                // comboCommodity_SelectedIndexChanged rebuilds comboCommDate's items and a search
                // before that would run against the old list.
                comboCommodity.SelectedIndex = index;
                index = comboCommDate.Find(nrmcode.Code);
                if (index < 0) return;

                // This fires comboCommDate_SelectedIndexChanged, which syncs BasePrc, OQty and
                // textSymb to the contract.
                comboCommDate.SelectedIndex = index;
            }
        }

        /// <summary>
        /// Sets the direction from a control name. "Up" and "Down" select one button and clear the
        /// other. Any other value, including the "" saved when neither was chosen, clears both.
        /// </summary>
        private void ChangeStrategyDirection(string name)
        {
            if (Up.Name.Equals(name))
            {
                Up.SelectedEx = true;
                Down.SelectedEx = false;
            }
            else if (Down.Name.Equals(name))
            {
                Up.SelectedEx = false;
                Down.SelectedEx = true;
            }
            else
            {
                Up.SelectedEx = false;
                Down.SelectedEx = false;
            }
        }

        /// <summary>
        /// Compares only the time of day, as HHmmss numbers: 08:45:00 becomes 84500 and 13:45:00
        /// becomes 134500. The date pickers play no part. An equal start and end is rejected.
        /// </summary>
        private bool VerifyTimeRange(out decimal stime, out decimal etime, string caption = "")
        {
            stime = etime = decimal.Zero;
            try
            {
                stime = Convert.ToDecimal(dtBeginTime.Value.ToString("HHmmss"));
                etime = Convert.ToDecimal(dtEndTime.Value.ToString("HHmmss"));
            }
            catch
            {
                return false;
            }

            if (stime >= etime)
            {
                // The caption falls back to the panel title when the caller passes none.
                MessageBox.Show(GetMainScreen().AxisMainWindow, "結束時間不得早於開始時間！",
                    string.IsNullOrEmpty(caption) ? labDT.Text : caption, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                dtEndTime.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads back the "code;base;upper;lower" tag that StrategyGradient stored when the grid
        /// was built. It needs at least one row and four fields. A base price that fails to parse
        /// returns false even though code is already filled in.
        /// </summary>
        private bool VerifyStrategyPrice(out string code, out decimal bprc)
        {
            code = string.Empty;
            bprc = default;

            if (gridStrategy.RowCount > 0 
                && gridStrategy.Tag is string str 
                && str.Split(new char[] { ';' }) is string[] strs 
                && strs.Count() >= 4)
            {
                code = strs[0];     // 策略商品
                try
                {
                    bprc = Convert.ToDecimal(strs[1]);  // 基準價格
                    return true;
                }
                catch { }
            }
            return false;
        }

        /// <summary>
        /// Checks run only while the group is enabled, and the first failure shows a message and
        /// focuses that field. Text is checked because a NumericUpDown can be cleared while Value
        /// still holds a number.
        /// </summary>
        private bool VerifylOverallRisk(NativeWindow owner, string caption)
        {
            if (ORisk.Checked)
            {
                if (cbORStopProfit.Checked && string.IsNullOrEmpty(spinORStopProfit.Text))
                {
                    MessageBox.Show(owner, "請輸入整體風險停利數！", caption,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    spinORStopProfit.Focus();
                    return false;
                }
                if (cbORStopLoss.Checked && string.IsNullOrEmpty(spinORStopLoss.Text))
                {
                    MessageBox.Show(owner, "請輸入整體風險停損數！", caption,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    spinORStopLoss.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The stop-loss count must exceed the sum of every row's Tick column. For example, three
        /// rows of 2 ticks give a sum of 6, so 6 is rejected and 7 passes. An empty grid gives 0
        /// and is always rejected.
        /// </summary>
        private bool VerifylOffsetSetting(NativeWindow owner, string caption)
        {
            if (Offset.Checked)
            {
                if (cbOffStopProfit.Checked && string.IsNullOrEmpty(spinOffStopProfit.Text))
                {
                    MessageBox.Show(owner, "請輸入出場清倉停利檔數！", caption,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    spinOffStopProfit.Focus();
                    return false;
                }
                if (cbOffStopLoss.Checked)
                {
                    if (string.IsNullOrEmpty(spinOffStopLoss.Text))
                    {
                        MessageBox.Show(owner, "請輸入出場清倉停損檔數！", caption,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        spinOffStopLoss.Focus();
                        return false;
                    }

                    decimal gap = decimal.Zero;
                    foreach (DataGridViewRow row in gridStrategy.Rows)
                    {
                        if (row.Cells[colTick.Name] is TAxGridExNumericSpinCell cell) gap += cell.NumericValue;
                    }

                    if (gap <= decimal.Zero || spinOffStopLoss.Value <= gap)
                    {
                        MessageBox.Show(owner, "出場清倉停損檔數必須大於鋪單總檔數！", caption, MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        spinOffStopLoss.Focus();
                        spinOffStopLoss.Select(0, spinOffStopLoss.Text.Length);
                        return false;
                    }
                }
                if (cbOffStopTime.Checked && string.IsNullOrEmpty(spinOffStopTime.Text))
                {
                    MessageBox.Show(owner, "請輸入時間停止追價檔數！", caption,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    spinOffStopTime.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Start sequence: check the time window, check that a ladder exists and that its symbol
        /// resolves, validate both risk groups, point the sub-forms at the symbol, lock the inputs,
        /// build the command string, then send it to the engine. A failure before the lock leaves
        /// the state unchanged.
        /// </summary>
        private void StartStrategy()
        {
            // A selected start button means a strategy is already running, so repeat clicks do
            // nothing.
            if (btnStartup.SelectedEx) return;

            NativeWindow owner = GetMainScreen().AxisMainWindow;

            // 設定自動啟動條件
            if (!VerifyTimeRange(out decimal stime, out decimal etime, btnStartup.ToolTipText)) return;

            // 比對策略結束時間與目前時間
            decimal ctime;
            try
            {
                // HHmmss of the current clock, in the same scale as the end time from
                // VerifyTimeRange.
                ctime = Convert.ToDecimal(DateTime.Now.ToString("HHmmss"));
            }
            catch
            {
                return;
            }
            // Only the end time is compared with now. A start time later than now passes and is
            // sent as stime in the DuringTime record.
            if (ctime >= etime)
            {
                MessageBox.Show(owner, "已超過策略結束時間！",
                        btnStartup.ToolTipText, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtEndTime.Focus();
                return;
            }

            // 確認已建立策略
            if (!VerifyStrategyPrice(out string symb, out decimal bprc) 
                || !(AxisCode.CommNrmCode(symb, SymbMarket.StockFuture) is NrmCode nrmcode))
            {
                // Reached when no ladder has been created or its stored code no longer normalizes.
                MessageBox.Show(owner, "請建立策略！", btnStartup.ToolTipText, MessageBoxButtons.OK, 
                    MessageBoxIcon.Error);
                btnCreateStrategy.Focus();
                return;
            }
            // 設定整體風險
            if (!VerifylOverallRisk(owner, btnStartup.ToolTipText)) return;
            // 設定停利停損表
            if (!VerifylOffsetSetting(owner, btnStartup.ToolTipText)) return;

            // 更新商品
            string symbsyncid = TAxUtility.MarketToSyncId(SymbMarket.StockFuture);
            // The sub-forms take the symbol stored in the grid tag, not the current combo
            // selection, which may have changed since the ladder was built.
            FormProfit?.ChangeSymbol(symbsyncid, nrmcode.Code, nrmcode.Name);
            FormEngine?.ChangeSymbol(symbsyncid, nrmcode.Code, nrmcode.Name);
            FormRpt?.ChangeSymbol(symbsyncid, nrmcode.Code, nrmcode.Name);
            // 鎖定功能表
            SelectStopStrategy(false);
            // 填入策略配置
            string st = 
                $"func=DuringTime|stime={stime}|etime={etime}#func=Timeup|"
                + $"offset={((Offset.Checked && cbOffStopTime.Checked).ToString())}|"
                + $"ticks={spinOffStopTime.Value}#";
            // 出場清倉設定(Cobwebs)
            string offset = OffsetCondition();
            // 下單方向
            string bs = Up.SelectedEx ? "S" : "B";
            // 鋪單
            foreach (DataGridViewRow row in gridStrategy.Rows)
            {
                // Each row with a quantity cell adds one '#'-terminated record. Fields are
                // '|'-separated name=value pairs, and the OffsetCondition fields are appended. For
                // example, a row priced 99 with base 100, quantity 1 and Down gives
                // "func=Cobweb|oprc=99|bprc=100|qty=1|bs=B|otyp=L|oknd=0|profit=…#". Up sends S;
                // anything else sends B.
                if (row.Cells[colQty.Name] is TAxGridExAmountCell cell)
                {
                    // 發送下單條件
                    st += 
                        $"func=Cobweb|oprc={Convert.ToDecimal(row.Cells[colPrc.Name].Value)}|bprc={bprc}|"
                        + $"qty={cell.Qty}|bs={bs}|otyp=L|oknd=0|{offset}#";
                }
            }
            // 開始策略
            if (FormEngine != null 
                && !(FormEngine.NoticeTxMessageRecursive("SSENGINE.NEW.STRATEGY.ORDER", st) is string res 
                    && res.Equals("@@OK@@")))
            {
                // The engine did not answer "@@OK@@". SelectStopStrategy(false) above has just
                // cleared btnStop.SelectedEx, so StopStrategy's guard passes and it unlocks the
                // inputs without showing a message.
                StopStrategy(false);
                return;
            }
            // 整體風險設定
            FormProfit?.NoticeTxMessageRecursive("SSENGINE.NEW.OVERALL.RISK", ORiskCondition());
            // The message appears only after the engine accepted the orders and the risk settings
            // were sent.
            labMsg.Text = "策略已啟動";
        }

        /// <summary>
        /// Each flag is true only when its option and the whole Offset group are checked. For
        /// example: "profit=True|pticks=3|loss=False|lticks=1|lticksex=5". The lticksex value is
        /// fixed at 5. bool.ToString gives "True"/"False".
        /// </summary>
        private string OffsetCondition()
        {
            bool profit = Offset.Checked && cbOffStopProfit.Checked;
            bool loss = Offset.Checked && cbOffStopLoss.Checked;
            return $"profit={profit}|pticks={spinOffStopProfit.Value}|"
                + $"loss={loss}|lticks={spinOffStopLoss.Value}|lticksex=5";  // 預設慢跑5tick
        }
        
        /// <summary>
        /// Produces "flag;mode;value" for each side, for example "profit=True;T;20|loss=False;$;1".
        /// When nothing is selected the mode falls back to "$". Both flags need ORisk to be
        /// checked.
        /// </summary>
        private string ORiskCondition()
        {
            bool profit = ORisk.Checked && cbORStopProfit.Checked;
            bool loss = ORisk.Checked && cbORStopLoss.Checked;
            string pmoode = comboORStopProfit.SelectedItem is TAxComboItem pmd ? pmd.code : "$";
            string lmode = comboORStopLoss.SelectedItem is TAxComboItem lmd ? lmd.code : "$";
            return $"profit={profit};{pmoode};{spinORStopProfit.Value}|"
                + $"loss={loss};{lmode};{spinORStopLoss.Value}";
        }

        /// <summary>
        /// A selected stop button means the strategy is already stopped, so this returns. Otherwise
        /// it unlocks the inputs and sends a manual-stop notice to each loaded sub-form. With
        /// show_msg false it only clears labMsg, which is how onInitialize and a failed start use
        /// it.
        /// </summary>
        private void StopStrategy(bool show_msg = true)
        {
            if (btnStop.SelectedEx) return;

            SelectStopStrategy();
            FormEngine?.NoticeTxMessageRecursive("SSENGINE.MANUAL.STOP.STRATEGY", null);
            FormProfit?.NoticeTxMessageRecursive("SSENGINE.MANUAL.STOP.STRATEGY", null);
            FormRpt?.NoticeTxMessageRecursive("SSENGINE.MANUAL.STOP.STRATEGY", null);
            labMsg.Text = string.Empty;
            if (show_msg) 
            {
                TraceLog("本策略[手動]終止", "");
                MessageBox.Show(GetMainScreen().AxisMainWindow, "本策略已手動終止。", GetMainScreen().ScreenTitle, 
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                labMsg.Text = "策略已停止";
            }
        }

        /// <summary>
        /// With select true (stopped), the stop button is highlighted and every input group is
        /// enabled. With false (running), the start button is highlighted and the account, time,
        /// risk, offset, strategy panel and grid are locked against edits.
        /// </summary>
        private void SelectStopStrategy(bool select = true)
        {
            btnStartup.SelectedEx = !select;
            btnStop.SelectedEx = select;
            comboAcno.Enabled = select;
            panelDateTime.Enabled = select;
            OverallRisk.Enabled = select;
            OffsetSetting.Enabled = select;
            Strategy.Enabled = select;
            gridStrategy.Enabled = select;
        }

        /// <summary>
        /// The engine reports that time is up. Only local state changes here, and no stop notices
        /// are sent back. The symbol shown is the text before the first '|'.
        /// </summary>
        private void StrategyTimeup(string msg)
        {
            SelectStopStrategy();
            // 出場時間到，策略已終止
            string symb;
            string[] exps = msg.Split(new char[] { '|' });
            symb = exps != null && exps.Count() > 0 ? exps[0] : "";
            labMsg.Text = $"{symb} 出場時間到，策略已停止";
        }

        /// <summary>
        /// Only the exact message "cobweb" stops the strategy. Any other payload is ignored.
        /// </summary>
        private void StrategyStopLoss(string msg)
        {
            if ("cobweb".Equals(msg)) 
            {
                SelectStopStrategy();
                // 出場清倉停損觸發，策略已終止
                labMsg.Text = "出場清倉停損觸發，策略已停止"; 
            }
                
        }

        /// <summary>
        /// Only "profit" or "loss" stop the strategy and pick the label word. Other payloads leave
        /// the state untouched.
        /// </summary>
        private void StrategyOverallRiskStop(string msg)
        {
            string cnt = string.Empty;
            if ("profit".Equals(msg)) { cnt = "停利"; }
            else if ("loss".Equals(msg)) { cnt = "停損"; }
            else
            {
                return;
            }

            SelectStopStrategy();
            // 整體風險停利觸發/整體風險停損觸發，策略已終止
            labMsg.Text = $"整體風險{cnt}觸發，策略已停止";
        }

        /// <summary>
        /// Does nothing until commodity data is ready, which is why onDllTrigger calls it again.
        /// Selecting index 0 fires the category handler, which fills the month list and selects its
        /// first entry, so the first futures contract becomes active until a saved symbol replaces
        /// it.
        /// </summary>
        private void BuildCommodity()
        {
            // 建立交易標的列表選單
            if (AxisCode != null && AxisCode.IsDataReady.HasFlag(AxDataFlag.Commodity))
            {
                comboCommodity.Items.Clear();
                foreach (FutureCategory fcate in AxisCode.FutureCate)
                {
                    // Only categories of the Futures type are listed.
                    if (fcate.Type != CodeDataNrmType.Futures) continue;
                    comboCommodity.AddItem(new TAxComboItem
                    {
                        code = fcate.Code,
                        name = fcate.Name,
                        tag = fcate
                    }, false);
                }

                if (comboCommodity.Items.Count > 0) comboCommodity.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// A null category or an empty commodity list leaves the month combo as it was. Otherwise
        /// selecting the first month fires comboCommDate_SelectedIndexChanged.
        /// </summary>
        private void ChangeCommodity(FutureCategory cate)
        {
            if (cate != null && cate.Commodities != null)
            {
                comboCommDate.Items.Clear();
                foreach (FutOptNrmCode code in cate.Commodities)
                {
                    comboCommDate.AddItem(new TAxComboItem
                    {
                        code = code.Code,
                        name = TMonth(code.Code),
                        tag = code
                    }, false);
                }
                if (comboCommDate.Items.Count > 0) comboCommDate.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Reads the last two characters of the code: a letter A–L gives the month, and a digit is
        /// compared with the last digit of the current year. 'C' gives 'C'-'A' = 2, which is month
        /// 03. If the digit differs from the current year's, exactly one year is added. Letters
        /// past L, or codes shorter than 2, give "".
        /// </summary>
        private string TMonth(string code)
        {
            if (!string.IsNullOrEmpty(code) && code.Length >= 2)
            {
                int ti = code[code.Length - 2] - 'A';
                int yi = code[code.Length - 1] - '0';
                int year = DateTime.Today.Year;
                if (ti >= 0 && ti <= 11)
                {
                    if ((year % 10) != yi) year++;  //是否跨年
                    return $"{year}年{ti + 1:00}月";
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// With QuotSync checked, the base price is stored in BasePrc.Tag before the sync message
        /// is sent. BasePrc_onAfterTxReceive writes it back once the quote arrives, so the user's
        /// base price outlives the symbol change. The message format is "syncid\tcode", sent to
        /// each control under its own SymbSyncId.
        /// </summary>
        private void ChangeSymbol(FutOptNrmCode nrmcode)
        {
            if (nrmcode != null)
            {
                if (QuotSync.Checked)
                {
                    // 記錄基礎價格，等待行情回補報價
                    decimal bprc = default;
                    BasePrc.GetPrice(out bprc);
                    BasePrc.Tag = bprc;
                }

                // 顯示商品名稱
                labSymbName.Text = nrmcode.Name;
                // 發送商品同步訊息
                string msg =
                    $"{TAxUtility.MarketToSyncId(SymbMarket.StockFuture)}\t{nrmcode.Code}";
                BasePrc.NoticeTxMessageRecursive(BasePrc.SymbSyncId, msg);
                OQty.NoticeTxMessageRecursive(OQty.SymbSyncId, msg);
            }
        }

        /// <summary>
        /// Selects the first category whose Stock equals the typed text, using an exact,
        /// case-sensitive comparison. That fires the category handler. Text with no match leaves
        /// the selection unchanged.
        /// </summary>
        private void ChangeSymbolText(string symb)
        {
            foreach (TAxComboItem item in comboCommodity.Items)
            {
                if (item.tag is FutureCategory fc && fc.Stock.Equals(symb))
                {
                    comboCommodity.SelectedItem = item;
                    break;
                }
            }
        }

        /// <summary>
        /// Validates the inputs, computes the price levels, replaces every grid row and stores the
        /// tag used later by the start and re-ladder code. Level labels follow the row order: with
        /// Up, three rows are labelled 3,2,1 from the top because prices were inserted at the
        /// front; with Down they are labelled 1,2,3.
        /// </summary>
        private void CreateStrategy()
        {
            // 確認商品與間距
            if (!VerifyStrategy(out FutOptNrmCode nrmcode)) return;

            // 新增空間量尺
            if (!StrategyGradient(out List<string> prcs, out string tag))
            {
                MessageBox.Show(GetMainScreen().AxisMainWindow, "鋪單超過漲跌停，請重新設定！", btnCreateStrategy.ToolTipText,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Gradient.Focus();
                Gradient.Select(0, Gradient.Text.Length);
                return;
            }
            // 清除列表
            gridStrategy.DisposeRows(true);
            // The grid is rebuilt from scratch, so per-row Tick edits from an earlier ladder are
            // lost.
            gridStrategy.InsertRows(0, prcs.Count);
            // 儲存策略範圍
            gridStrategy.Tag = tag;
            // 表格填值
            for (int k = 0; k < gridStrategy.RowCount; k++)
            {
                // 階層
                gridStrategy.Rows[k].Cells[colGradient.Name].Value = $"{(Up.SelectedEx ? gridStrategy.RowCount - k : k + 1)}";
                // 價格
                gridStrategy.Rows[k].Cells[colPrc.Name].Value = prcs[k];
                // Tick數
                if (gridStrategy.Rows[k].Cells[colTick.Name] is TAxGridExNumericSpinCell cellTick)
                {
                    // Every row starts with the same spacing. Editing a row's Tick cell later goes
                    // through the two-phase check and recalculation in the grid event handlers.
                    cellTick.NumericValue = TickNum.Value;
                }
                // 口數
                if (gridStrategy.Rows[k].Cells[colQty.Name] is TAxGridExAmountCell cellAmt)
                {
                    cellAmt.SymbSyncMarket = SymbMarket.StockFuture;
                    // Each row gets the same quantity from OQty and is bound to the strategy
                    // contract.
                    cellAmt.Qty = OQty.GetQty();
                    cellAmt.Symb = nrmcode.Code;
                }
            }
            gridStrategy.AutoFit();
        }

        /// <summary>
        /// Checks run in screen order: contract, base price above zero, direction, level count,
        /// tick count, quantity. The first failure shows a message and focuses its control. With no
        /// main screen it returns false without a message.
        /// </summary>
        private bool VerifyStrategy(out FutOptNrmCode nrmcode)
        {
            if (GetMainScreen() is TAxScreen screen)
            {
                NativeWindow mainwin = screen.AxisMainWindow;
                if (!StrategySymbol(out nrmcode))
                {
                    MessageBox.Show(mainwin, "請選擇商品！", btnCreateStrategy.ToolTipText, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    comboCommodity.Focus();
                    return false;
                }
                decimal bprc = default;
                BasePrc.GetPrice(out bprc);
                if (bprc <= decimal.Zero)
                {
                    MessageBox.Show(mainwin, "請輸入基準價格！", btnCreateStrategy.ToolTipText,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BasePrc.SetPriceFocus();
                    return false;
                }
                if (!(Up.SelectedEx || Down.SelectedEx))
                {
                    MessageBox.Show(mainwin, "請選擇上漲或下跌！", btnCreateStrategy.ToolTipText,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Up.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(Gradient.Text))
                {
                    MessageBox.Show(mainwin, "請輸入鋪單層數！", btnCreateStrategy.ToolTipText,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Gradient.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(TickNum.Text))
                {
                    MessageBox.Show(mainwin, "請輸入鋪單Ticks數！", btnCreateStrategy.ToolTipText,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    TickNum.Focus();
                    return false;
                }
                if (OQty.GetQty() <= decimal.Zero)
                {
                    MessageBox.Show(mainwin, "請輸入鋪單口數！", btnCreateStrategy.ToolTipText,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    OQty.SetQtyFocus();
                    return false;
                }

                return true;
            }
            nrmcode = null;
            return false;
        }

        /// <summary>
        /// The current contract comes from the month combo's item tag. It returns false when
        /// nothing is selected or the tag is not a contract.
        /// </summary>
        private bool StrategySymbol(out FutOptNrmCode nrmcode)
        {
            nrmcode = null;
            if (comboCommDate.SelectedItem is TAxComboItem item)
            {
                return (nrmcode = item.tag as FutOptNrmCode) != null;
            }
            return false;
        }

        // 產生鋪設量尺
        private bool StrategyGradient(out List<string> price, out string tag)
        {
            // Steps from the base price `tick` times per level, asking FutureTickUnit at each step
            // so the tick size follows the price band. With a unit of 1, base 100, 3 levels and 2
            // ticks, Up gives 102, 104, 106. Any level outside the lower and upper limits returns
            // false and the caller discards the partial list.
            price = null;
            tag = string.Empty;
            if (AxisCode == null || !StrategySymbol(out FutOptNrmCode nrmcode)) return false;

            decimal bprc = default;
            BasePrc.GetPrice(out bprc);
            decimal ubprc = BasePrc.GetPrice(TPriceFlag.UpperPrice);
            decimal lbprc = BasePrc.GetPrice(TPriceFlag.LowerPrice);
            // The base price and both limit prices must all be positive, or no ladder is built and
            // no tag is set.
            if (bprc <= decimal.Zero || ubprc <= decimal.Zero || lbprc <= decimal.Zero) return false;
            tag = $"{nrmcode.Code};{bprc};{ubprc};{lbprc}";
            AxFutureKind kind = AxisCode.DecodeFutKind(nrmcode.Code);
            int grad = Convert.ToInt32(Gradient.Value);
            int tick = Convert.ToInt32(TickNum.Value);
            price = new List<string>();
            for (int i = 0; i < grad; i++)
            {
                for (int j = 0; j < tick; j++)
                {
                    bprc += AxisCode.FutureTickUnit(kind, bprc, Up.SelectedEx);
                }
                // 鋪單價格須介於下跌極價與上漲極價之間
                if (bprc >= lbprc && bprc <= ubprc)
                {
                    // Up inserts at the front and Down appends, so the level nearest the base is
                    // the last row for Up and the first row for Down. Prices are formatted with
                    // the contract's tick decimal count.
                    if (Up.SelectedEx) price.Insert(0, bprc.ToString($"N{AxisCode.FutureTickPriceFSize(kind, bprc)}"));
                    else price.Add(bprc.ToString($"N{AxisCode.FutureTickPriceFSize(kind, bprc)}"));
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        // 修正鋪設量尺，超過漲跌停範圍時回傳false
        private bool StrategyGradient(int RowIndex, decimal new_tick = 0)
        {
            // Has two modes. A positive new_tick is a pre-commit check that changes nothing. Zero
            // recalculates and rewrites prices for every row from RowIndex outward. The chain
            // restarts from the neighbouring row on the base side, or from the base price for the
            // row nearest the base.
            if (RowIndex < 0 || gridStrategy.RowCount <= 0) return false;

            // 判別間隔漲跌幅(策略範圍)
            string symb;
            decimal bprc, ubprc, lbprc;
            // When the new tick count is no larger than the current one, the check passes without
            // calculating.
            if (new_tick > decimal.Zero)
            {
                // 新tick小於等於前值，不需檢測漲跌幅。
                if (gridStrategy.Rows[RowIndex].Cells[colTick.Name] is TAxGridExNumericSpinCell cell 
                    && new_tick <= cell.NumericValue) return true;
            }

            if (gridStrategy.Tag is string tag 
                && tag.Split(new char[] { ';' }) is string[] v 
                && v.Count() >= 4)
            {
                
                symb = v[0];    // 策略商品
                try
                {
                    bprc = Convert.ToDecimal(v[1]);  // 基準價格
                    ubprc = Convert.ToDecimal(v[2]); // 上漲極價
                    lbprc = Convert.ToDecimal(v[3]); // 下跌極價
                }
                catch
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            // The tick rules come from the symbol stored in the tag, not from the current combo.
            AxFutureKind kind = AxisCode.DecodeFutKind(symb);

            // 計算新的鋪單
            if (Up.SelectedEx)  // 上漲
            {
                // For Up, the base-side neighbour of row RowIndex is row RowIndex+1, and the loop
                // moves toward row 0.
                if (RowIndex < gridStrategy.RowCount - 1)
                {
                    // 設定基準價格，減一檔
                    try
                    {
                        bprc = Convert.ToDecimal(gridStrategy.Rows[RowIndex + 1].Cells[colPrc.Name].Value);
                    }
                    catch { return false; }
                }
                // Offsets add up row by row. For example, if row 1 goes from 2 to 3 ticks, row 1
                // and every later row move one tick further. Only the row being edited uses
                // new_tick, and the rest use their stored values.
                for (int k = RowIndex; k >= 0; k--)
                {
                    if (gridStrategy.Rows[k].Cells[colTick.Name] is TAxGridExNumericSpinCell cell)
                    {
                        // 累加計算
                        int t = Convert.ToInt32(new_tick > decimal.Zero && k == RowIndex ? new_tick : cell.NumericValue);
                        for (int j = 0; j < t; j++)
                        {
                            bprc += AxisCode.FutureTickUnit(kind, bprc, Up.SelectedEx);
                        }
                        // 觸發漲跌幅
                        if (bprc < lbprc || bprc > ubprc) return false;
                        // 設定新值
                        if (new_tick <= decimal.Zero)
                            gridStrategy.Rows[k].Cells[colPrc.Name].Value = bprc.ToString($"N");
                    }
                }
            }
            else  // 下跌
            {
                // For Down the nearest row is row 0, so the neighbour is row RowIndex-1 and the
                // loop runs to the last row.
                if (RowIndex > 0)
                {
                    // 設定基準價格，加一檔
                    try
                    {
                        bprc = Convert.ToDecimal(gridStrategy.Rows[RowIndex - 1].Cells[colPrc.Name].Value);
                    }
                    catch { return false; }
                }
                for (int k = RowIndex; k < gridStrategy.RowCount; k++)
                {
                    if (gridStrategy.Rows[k].Cells[colTick.Name] is TAxGridExNumericSpinCell cell)
                    {
                        // 累加計算
                        int t = Convert.ToInt32(new_tick > decimal.Zero && k == RowIndex ? new_tick : cell.NumericValue);
                        for (int j = 0; j < t; j++)
                        {
                            // Rewritten prices use plain "N" formatting, not the per-tick decimal
                            // count used when the ladder was built.
                            bprc += AxisCode.FutureTickUnit(kind, bprc, Up.SelectedEx);
                        }
                        // 觸發漲跌幅
                        if (bprc < lbprc || bprc > ubprc) return false;
                        // 設定新值
                        if (new_tick <= decimal.Zero)
                            gridStrategy.Rows[k].Cells[colPrc.Name].Value = bprc.ToString($"N");
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Answers the two requests that arrive through onMiscWndProc. WParam 0 returns
        /// "syncid\tcode\tPassport", the same layout ParseStartupParameter reads. WParam 1 saves
        /// and returns "Passport\tcode". The reply is an ANSI string in unmanaged memory whose
        /// pointer goes in m.Result. Other WParam values return false so the base handler runs.
        /// </summary>
        private bool MainframeReq(ref Message m)
        {
            switch (m.WParam.ToInt32())
            {
                case 0: // 交易台請求傳入識別碼
                    m.Result 
                        = Marshal.StringToHGlobalAnsi(
                            $"{TAxUtility.MarketToSyncId(SymbMarket.StockFuture)}\t" 
                            + $"{(StrategySymbol(out FutOptNrmCode nrmcode) ? nrmcode.Code : "")}\t{Passport}");
                    return true;
                case 1: // 交易台通知存檔
                    StrategySaveDoc();
                    m.Result 
                        = Marshal.StringToHGlobalAnsi(
                            $"{Passport}\t{(StrategySymbol(out nrmcode) ? nrmcode.Code : "")}");
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Writes every setting under the Passport node, using the same section and key names
        /// TaskInitialize reads, then persists the doc. The base price is saved even when QuotSync
        /// is off, though it is restored only when QuotSync is on.
        /// </summary>
        private void StrategySaveDoc()
        {   
            if (CTSDoc != null)
            {
                CTSDoc.SetValue(Passport, Strategy.Name, "Commodity", 
                    StrategySymbol(out FutOptNrmCode nrmcode) ? nrmcode.Code : "");
                CTSDoc.SetValue(Passport, Strategy.Name, QuotSync.Name, QuotSync.Checked.ToString());
                decimal bprc = default;
                BasePrc.GetPrice(out bprc);
                CTSDoc.SetValue(Passport, Strategy.Name, BasePrc.Name, bprc.ToString());
                // Saves the button name, or "" when neither is selected. ChangeStrategyDirection
                // maps that back.
                CTSDoc.SetValue(Passport, Strategy.Name, "Direction", Up.SelectedEx ? Up.Name : Down.SelectedEx ? Down.Name : "");
                CTSDoc.SetValue(Passport, Strategy.Name, Gradient.Name, Gradient.Value.ToString());
                CTSDoc.SetValue(Passport, Strategy.Name, TickNum.Name, TickNum.Value.ToString());
                CTSDoc.SetValue(Passport, Strategy.Name, OQty.Name, OQty.GetQty().ToString());
                // 整體風險設定
                CTSDoc.SetValue(Passport, OverallRisk.Name, ORisk.Name, ORisk.Checked.ToString());
                CTSDoc.SetValue(Passport, OverallRisk.Name, "StopProfit", cbORStopProfit.Checked.ToString());
                CTSDoc.SetValue(Passport, OverallRisk.Name, "StopProfitItem", 
                    comboORStopProfit.SelectedItem is TAxComboItem ci1 ? ci1.code : "$");
                CTSDoc.SetValue(Passport, OverallRisk.Name, "StopProfitValue", spinORStopProfit.Value.ToString());
                CTSDoc.SetValue(Passport, OverallRisk.Name, "StopLoss", cbORStopLoss.Checked.ToString());
                CTSDoc.SetValue(Passport, OverallRisk.Name, "StopLossItem", 
                    comboORStopLoss.SelectedItem is TAxComboItem ci2 ? ci2.code : "$");
                CTSDoc.SetValue(Passport, OverallRisk.Name, "StopLossValue", spinORStopLoss.Value.ToString());
                // 出場清倉設定
                CTSDoc.SetValue(Passport, OffsetSetting.Name, Offset.Name, Offset.Checked.ToString());
                CTSDoc.SetValue(Passport, OffsetSetting.Name, "StopProfit", cbOffStopProfit.Checked.ToString());
                CTSDoc.SetValue(Passport, OffsetSetting.Name, "StopProfitValue", spinOffStopProfit.Value.ToString());
                CTSDoc.SetValue(Passport, OffsetSetting.Name, "StopLoss", cbOffStopLoss.Checked.ToString());
                CTSDoc.SetValue(Passport, OffsetSetting.Name, "StopLossValue", spinOffStopLoss.Value.ToString());
                CTSDoc.SetValue(Passport, OffsetSetting.Name, "StopTime", cbOffStopTime.Checked.ToString());
                CTSDoc.SetValue(Passport, OffsetSetting.Name, "StopTimeValue", spinOffStopTime.Value.ToString());

                CTSDoc.SaveDoc();
            }
        }

        /// <summary>
        /// Handles "CMD:rest", with the command upper-cased. IO sets Passport. CP records the
        /// source node and moves Passport to a fresh Guid key, so a copy never writes over its
        /// source. LO reads a startup triple. These values reach the doc only through
        /// TaskInitialize and StrategySaveDoc.
        /// </summary>
        private void NoticeSpecString(string msg)
        {
            if (!string.IsNullOrEmpty(msg))
            {
                string cmd = TAxUtility.Parser(ref msg, ':').ToUpper();
                if (cmd.Equals("IO"))    // 取出識別碼
                {
                    ParseParameter(msg, ref Passport);
                }
                else if (cmd.Equals("CP"))
                {
                    ParseParameter(msg, ref PassportFrom);
                    // 若為複製檔，使用新的GUID
                    Passport = $"Guid-{Guid.NewGuid().ToString()}";
                }
                else if (cmd.Equals("LO")) ParseStartupParameter(msg);   // 待辦操作命令
            }
        }

        /// <summary>
        /// Keeps the first tab-separated field. An empty field leaves the target unchanged.
        /// </summary>
        private void ParseParameter(string msg, ref string guid)
        {
            if (!string.IsNullOrEmpty(msg) && TAxUtility.Parser(ref msg, '\t') is string symbmkt)
            {
                if (!string.IsNullOrEmpty(symbmkt)) guid = symbmkt;
            }
        }

        /// <summary>
        /// Expects "syncid\tcode\tpassport" and acts only when the sync id maps to stock futures.
        /// The code field is skipped and the trimmed rest becomes Passport.
        /// </summary>
        private void ParseStartupParameter(string msg)
        {
            if (!string.IsNullOrEmpty(msg) 
                && TAxUtility.SyncIdToMarket(TAxUtility.Parser(ref msg, '\t')) == SymbMarket.StockFuture)
            {
                // 略過商品代碼
                TAxUtility.Parser(ref msg, '\t');
                if (!string.IsNullOrEmpty(msg))
                {
                    // 讀取陳列卡識別代碼
                    Passport = msg.Trim();
                }
            }
        }

        /// <summary>
        /// StopStrategy(false) sets the stopped state before any sub-form exists. The trading
        /// window resets to 08:45–13:45 today on each open, because these times are never saved.
        /// Index 0 of both risk combos is the "$" amount mode.
        /// </summary>
        public override void onInitialize()
        {
            base.onInitialize();

            StopStrategy(false);

            // 自動啟動策略條件
            DateTime now = DateTime.Today;
            dtBeginDate.Value = new DateTime(now.Year, now.Month, now.Day);
            dtBeginTime.Value = new DateTime(now.Year, now.Month, now.Day, 08, 45, 00);
            dtEndDate.Value = new DateTime(now.Year, now.Month, now.Day);
            dtEndTime.Value = new DateTime(now.Year, now.Month, now.Day, 13, 45, 00);
            comboORStopProfit.SelectedIndex = 0;
            comboORStopLoss.SelectedIndex = 0;
            // 設定調整網格
            gridStrategy.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            gridStrategy.AutoFit();

            // Loads the button images from the home folder.
            btnField.Image = TAxUtility.StreamTSImage(GetHome, "FIELD.PNG");
            btnRefresh.Image = TAxUtility.StreamTSImage(GetHome, "REFRESH.PNG");
        }

        /// <summary>
        /// timerTask has a 1 ms interval. Starting it here defers TaskInitialize until after onFire
        /// returns, and its handler switches it off at once.
        /// </summary>
        public override void onFire()
        {
            base.onFire();

            BuildCommodity();
            BasePrc.ShowButton(TPriceFlag.Restore | TPriceFlag.PriceRange, false);

            timerTask.Enabled = true;
        }

        public override void onDllTrigger(ushort Stat, string Data)
        {
            base.onDllTrigger(Stat, Data);

            // After the code data loads, the commodity list is rebuilt, which resets the selection
            // to the first contract, so the saved symbol is applied again.
            if (Stat == 1)
            {
                if (TAxUtility.Parser(ref Data, '\t').Equals("AXCODE.READY.ONCODEDATA")
                    && Data.Equals("@@OK@@"))   // 成功讀取後台
                {
                    BuildCommodity();
                    if (CTSDoc != null) ChangeStrategySymbol(CTSDoc.GetValue(Passport, Strategy.Name, "Commodity", ""));
                }
            }
        }

        public override void onMiscWndProc(ref Message m)
        {
            // Only this message id goes to MainframeReq. When MainframeReq returns false, the base
            // handler still runs.
            if (m.Msg == 0x0819 
                && MainframeReq(ref m))
            {
                return;
            }

            base.onMiscWndProc(ref m);
        }

        public override object onMiscNotice(string id, object message)
        {
            // Routes the spec-string and engine stop notices by id. Unknown ids are ignored, and
            // the result is always null.
            if (id.Equals("WINIX.NOTICE.SPEC.STRING")) { NoticeSpecString(message as string); }
            else if (id.Equals("SSENGINE.TIMEUP.STRATEGY")) { StrategyTimeup(message as string); }
            else if (id.Equals("SSENGINE.LOSS.STOP.STRATEGY")) { StrategyStopLoss(message as string); }
            else if (id.Equals("SSENGINE.OVERALLRISK.STOP.STRATEGY")) { StrategyOverallRiskStop(message as string); }
            return null;
        }

        protected override void SaveMiscSettings(XmlDocument xmlDoc, XmlNode nodeParent, Control obj)
        {
            base.SaveMiscSettings(xmlDoc, nodeParent, obj);
            // Saves the strategy only when the form itself is being saved, not for each child
            // control.
            if (obj == this)
            {
                StrategySaveDoc();
            }
        }

        public override int onPreFrameClosed()
        {
            // While running, answering No returns 1. In every other case the frame may close and 0
            // is returned.
            if (btnStartup.SelectedEx && GetMainScreen() is TAxScreen screen)
            {
                if (MessageBox.Show(screen.AxisMainWindow,
                        "策略已啟動，如關閉視窗將終止此策略，是否確定關閉？",
                        screen.ScreenTitle, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning)
                    == DialogResult.No)
                {
                    return 1;
                }
            }

            TraceLog("蛛網下單[關閉]", "");

            return 0;
        }
    }
}
