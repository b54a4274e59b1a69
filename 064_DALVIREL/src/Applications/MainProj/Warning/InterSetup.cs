/*
 * Loads one alarm symbol from the registered-alarm grid into the condition and order editor, and
 * writes the editor's values back into new or existing AlarmSymbol objects. The same nine
 * condition slots, Alarm[0] to Alarm[8], are paired with the same checkbox, textbox and radio sets
 * on both the load and the save path. gpOrder.Tag carries the market chosen at load time into the
 * save path, and IsDirty marks the grid for WarningSave. WarningSave writes a fixed-width binary
 * file: a header followed by one record per row. The event handlers mostly forward to helpers, and
 * the condition checkboxes form a cascade that enables each condition's combine radios only when
 * an earlier condition is checked.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using TorneNex;



namespace DALVIREL
{
    /// <summary>
    /// 自選股設定
    /// </summary>
    public partial class InterSetup : Form
    {    
        #region <Warning>


        /// <summary>
        /// 設定商品警示的同步連動
        /// </summary>
        private void RegSymbSyncCondition()
        {
            // Returns without touching the editor when there is no current row, its name cell is
            // empty, or its Tag is not an AlarmSymbol.
            DataGridViewRow row = gridRegW.CurrentRow;
            if (row == null || string.IsNullOrEmpty(row.Cells[colRWName.Name].Value as string))
                return;
            AlarmSymbol alarm = row.Tag as AlarmSymbol;
            if (alarm == null)
                return;

            ResetCondition();
            // Maps the stored market character to a market, for example '2' to FUT. Both '5' and
            // '8' become ODD, and any unlisted character falls back to TSE. ConditionNewAlarm
            // writes ODD back as '8'.
            SymbMarket mkt = (alarm.Mkt.Equals('1')) ? SymbMarket.FCN
                : (alarm.Mkt.Equals('2')) ? SymbMarket.FUT
                : (alarm.Mkt.Equals('3')) ? SymbMarket.WAR
                : (alarm.Mkt.Equals('4')) ? SymbMarket.WAR_INFO
                : (alarm.Mkt.Equals('5') || alarm.Mkt.Equals('8')) ? SymbMarket.ODD
                : (alarm.Mkt.Equals('7')) ? SymbMarket.OTCNV
                : SymbMarket.TSE;

            // The market is kept in gpOrder.Tag because ConditionNewAlarm and UpdateAlarmSymbol
            // unbox it from there. It must hold a SymbMarket before either of them runs.
            gpOrder.Tag = mkt;
            labCondSymb.Text = alarm.Code;
            labCondName.Text = alarm.Name;
            MarketChangeCondition(mkt);

            // The slot-to-control pairing here must match ConditionNewAlarm exactly. The
            // current-price slot has no combine radios, and slots 7 and 8 have only a checkbox and
            // combine radios.
            ConditionCompareComponent(cbCondCurr, textCondCurr,
                rbDirCurr1, rbDirCurr2, null, null, alarm.Alarm[0]);

            ConditionCompareComponent(cbCondDiff, textCondDiff,
                rbDirDiff1, rbDirDiff2, rbComDiff1, rbComDiff2, alarm.Alarm[1]);

            ConditionCompareComponent(cbCondAsk, textCondAsk,
                rbDirAsk1, rbDirAsk2, rbComAsk1, rbComAsk2, alarm.Alarm[2]);

            ConditionCompareComponent(cbCondBid, textCondBid,
                rbDirBid1, rbDirBid2, rbComBid1, rbComBid2, alarm.Alarm[3]);

            ConditionCompareComponent(cbCondRate, textCondRate,
                rbDirRate1, rbDirRate2, rbComRate1, rbComRate2, alarm.Alarm[4]);

            ConditionCompareComponent(cbCondTVol, textCondTVol,
                rbDirTVol1, rbDirTVol2, rbComTVol1, rbComTVol2, alarm.Alarm[5]);

            ConditionCompareComponent(cbCondVol, textCondVol,
                rbDirVol1, rbDirVol2, rbComVol1, rbComVol2, alarm.Alarm[6]);

            ConditionCompareComponent(cbCondAskM, null,
                null, null, rbComAskM1, rbComAskM2, alarm.Alarm[7]);

            ConditionCompareComponent(cbCondBidM, null,
                null, null, rbComBidM1, rbComBidM2, alarm.Alarm[8]);

            // The order fields are filled only for alarms that carry an order. Otherwise the
            // combos go back to their first items.
            cbOrder.Checked = alarm.IsOrder;
            if (alarm.IsOrder)
            {
                int i = comboOrdBS.Find(alarm.BS.ToString());//找出在此ComboBox內項目的Index值
                // 如果 cboBS 內原本就是選擇了 買進 or 賣出
                // 指定相同的項目值進去是不會觸發後續相關事件的 ( 例如按照計算按鈕的作用 )
                if (i >= 0 && i == comboOrdBS.SelectedIndex)
                    OrdBSSelectChanged();
                else// 確保一定會觸發 cboBS 的 SelectedIndexChanged 事件 
                    comboOrdBS.SelectedIndex = i;
                // Combo items are found by the string form of the stored character, so Kind must
                // match an item's text exactly. If it does not, Find's result is assigned as the
                // index.
                comboOrdKind.SelectedIndex = comboOrdKind.Find(alarm.Kind.ToString());
                if (mkt == SymbMarket.FUT || mkt == SymbMarket.WAR)
                    comboOrdType.SelectedIndex = comboOrdType.Find(((char)(alarm.FOKind + 48)).ToString());
                // For OTCNV the order condition combo is not used. The checkbox is ticked only
                // when FOKind holds 51, the value ConditionNewAlarm stores when that box is
                // checked.
                if (mkt != SymbMarket.OTCNV)
                    comboOrdCond.SelectedIndex = comboOrdCond.Find(((char)(alarm.Cond + 48)).ToString());
                else
                    cbOrdDTrade.Checked = (alarm.FOKind == 51);
                textOrdQty.Text = alarm.Qty.ToString();
                textOrdPrc.Text = alarm.Prc.ToString();
                textOrdPrc2.Text = alarm.Prc2.ToString();
            }
            else
            {
                // For stock-type markets the buy/sell index is set to -1 first, so the assignment
                // of 0 below is an actual change of index and raises SelectedIndexChanged even if
                // 0 was already selected.
                if (mkt == SymbMarket.TSE || mkt == SymbMarket.FCN || mkt == SymbMarket.OTC || mkt == SymbMarket.EMG || mkt == SymbMarket.ODD)
                    comboOrdBS.SelectedIndex = -1;
                else if (mkt == SymbMarket.FUT || mkt == SymbMarket.WAR)
                    comboOrdType.SelectedIndex = 0;
                comboOrdBS.SelectedIndex = 0;
                comboOrdKind.SelectedIndex = 0;
                comboOrdCond.SelectedIndex = 0;
            }
            // The update button is enabled only after a row has been loaded, since
            // UpdateAlarmSymbol writes into that row's alarm.
            btnWUpdate.Enabled = true;
        }

        /// <summary>
        /// 條件比較元件初始化
        /// </summary>
        private void ConditionCompareComponent(CheckBox check,
            TextBox val, RadioButton d1, RadioButton d2, RadioButton c1, RadioButton c2, AlarmCondition alarm)
        {
            // The checkbox keeps a reference to its condition object in Tag.
            check.Tag = alarm;
            check.Checked = alarm.Checked;
            // A stored value of zero leaves the textbox text as it was, so a zero threshold is
            // never displayed.
            if (val != null && alarm.Value != 0)
                val.Text = alarm.Value.ToString();
            if (d1 != null && d2 != null)
            {
                // Direction '1' selects the first radio and '0' the second. Any other value, such
                // as the '2' written for slots without direction radios, leaves both radios
                // unchanged.
                if (alarm.Direction == '1')
                { d1.Checked = true; d2.Checked = false; }
                else if (alarm.Direction == '0')
                { d2.Checked = true; d1.Checked = false; }
            }
            if (c1 != null && c2 != null)
            {
                // Unlike Direction, any Combine value other than '1' selects the second radio.
                if (alarm.Combine == '1')
                { c1.Checked = true; c2.Checked = false; }
                else
                { c2.Checked = true; c1.Checked = false; }
            }
        }

        /// <summary>
        /// 新增警示商品
        /// </summary>
        private void NewAlarmSymbol()
        {
            // Validation runs before the row limit and symbol checks, so a missing value is
            // reported first.
            if (!IsAlarmAddable())
                return;
            // At most 80 registered rows are accepted. When RowCount reaches 80, a timed message
            // is shown and nothing is added.
            if (gridRegW.RowCount >= 80)
            {
                timerMsg.Enabled = true;
                labMsg.Text = @"設定條件註冊的商品數量(80)已達上限！";
                return;
            }
            if (string.IsNullOrEmpty(labCondSymb.Text))
                return;
            // The row is added before the alarm is built, and its index is taken from Rows.Add.
            DataGridViewRow row = gridRegW.Rows[gridRegW.Rows.Add()];
            if (row == null)
                return;
            AlarmSymbol alarm = ConditionNewAlarm();
            if (alarm == null)
                return;
            // RowCount is read after the Add, so it includes the new row and numbers rows from 1
            // upward.
            row.Cells[colRWSeq.Name].Value = gridRegW.RowCount.ToString();
            row.Cells[colRWName.Name].Value = alarm.Name;
            row.Cells[colRWState.Name].Value = "";
            row.Tag = alarm;
            // Setting the Warning bit is what makes WarningSave write the file. Without it, the
            // save returns false.
            IsDirty |= DirtyFlag.Warning;
        }

        /// <summary>
        /// 判斷是否可加入警示商品清單的檢查
        /// </summary>
        /// <returns></returns>
        private bool IsAlarmAddable()
        {
            // Conditions are tested in a fixed order: current, diff, ask, ask-M, bid, bid-M, rate,
            // volume, total volume. The method returns on the first checked one, so only that
            // condition's value is checked. If none is checked, an error message is shown.
            if (cbCondCurr.Checked)
                return CheckAlarmValue(textCondCurr.Text, cbCondCurr.Text);
            if (cbCondDiff.Checked)
                return CheckAlarmValue(textCondDiff.Text, cbCondDiff.Text);
            if (cbCondAsk.Checked)
                return CheckAlarmValue(textCondAsk.Text, cbCondAsk.Text);
            // The ask-M and bid-M conditions have no value box, so a checked one passes at once.
            if (cbCondAskM.Checked)
                return true;
            if (cbCondBid.Checked)
                return CheckAlarmValue(textCondBid.Text, cbCondBid.Text);
            if (cbCondBidM.Checked)
                return true;
            // These three use fixed labels in the error message instead of the checkbox caption.
            if (cbCondRate.Checked)
                return CheckAlarmValue(textCondRate.Text, @"漲跌幅");
            if (cbCondVol.Checked)
                return CheckAlarmValue(textCondVol.Text, @"單量");
            if (cbCondTVol.Checked)
                return CheckAlarmValue(textCondTVol.Text, @"成交量");
            timerMsg.Enabled = true;
            labMsg.Text = @"請輸入警示條件！";
            return false;
        }

        /// <summary>
        /// 給定數值的檢查
        /// </summary>
        private bool CheckAlarmValue(string value, string msg)
        {
            // Only emptiness and whitespace are rejected. Text that is not numeric passes here and
            // is later dropped when Convert.ToDecimal fails in ConditionNewAlarm.
            if (!string.IsNullOrWhiteSpace(value))
                return true;
            timerMsg.Enabled = true;
            labMsg.Text = string.Format(@"請輸入{0}！", msg);
            return false;
        }

        /// <summary>
        /// 建立警示商品資訊
        /// </summary>
        private AlarmSymbol ConditionNewAlarm()
        {
            // The market comes from gpOrder.Tag, which RegSymbSyncCondition sets. The mapping
            // below is the reverse of the one there, and any market not listed is stored as '0'.
            SymbMarket mkt = (SymbMarket)gpOrder.Tag;
            var alarm = new AlarmSymbol
            {
                Mkt = (mkt == SymbMarket.FCN) ? '1'
                    : (mkt == SymbMarket.OTCNV) ? '7'
                    : (mkt == SymbMarket.ODD) ? '8'
                    : (mkt == SymbMarket.WAR_INFO) ? '4'
                    : (mkt == SymbMarket.WAR) ? '3'
                    : (mkt == SymbMarket.FUT) ? '2' : '0',
                Code = labCondSymb.Text,
                Name = labCondName.Text
            };

            // The order and condition fields are filled by the overload shared with
            // UpdateAlarmSymbol. This method only sets market, code and name.
            ConditionNewAlarm(mkt, alarm);
            return alarm;
        }

        /// <summary>
        /// 建立警示商品資訊
        /// </summary>
        private void ConditionNewAlarm(SymbMarket mkt, AlarmSymbol alarm)
        {
            alarm.IsOrder = cbOrder.Checked;
            // BS and Kind take the first character of the selected combo item's code.
            alarm.BS = (comboOrdBS.SelectedItem as TAxComboItem).code[0];
            alarm.Kind = (comboOrdKind.SelectedItem as TAxComboItem).code[0];
            // If quantity or price text fails to convert, the exception is swallowed and the alarm
            // keeps its previous value.
            try
            {
                alarm.Qty = Convert.ToInt32(textOrdQty.Text);
            }
            catch
            {
                // ignored
            }

            try
            {
                alarm.Prc = Convert.ToDecimal(textOrdPrc.Text);
            }
            catch
            {
                // ignored
            }

            // Only OTCNV stores the second price and the day-trade checkbox in FOKind. ODD sets
            // neither FOKind nor Cond. Other markets store the condition combo, and FUT and WAR
            // also store the order type.
            if (mkt == SymbMarket.OTCNV)
            {
                alarm.FOKind = (byte)((cbOrdDTrade.Checked) ? 51 : 0);
                try
                {
                    alarm.Prc2 = Convert.ToDecimal(textOrdPrc2.Text);
                }
                catch
                {
                    // ignored
                }
            }
            else if (mkt != SymbMarket.ODD)
            {
                if (mkt == SymbMarket.FUT || mkt == SymbMarket.WAR)
                    alarm.FOKind = (byte)((comboOrdType.SelectedItem as TAxComboItem).code[0] - 48);
                alarm.Cond = (byte)((comboOrdCond.SelectedItem as TAxComboItem).code[0] - 48);
            }

            // The slot-to-control pairing must stay identical to the one in RegSymbSyncCondition.
            ConditionNewAlarm(cbCondCurr, textCondCurr,
                rbDirCurr1, rbDirCurr2, null, null, alarm.Alarm[0]);

            ConditionNewAlarm(cbCondDiff, textCondDiff,
                rbDirDiff1, rbDirDiff2, rbComDiff1, rbComDiff2, alarm.Alarm[1]);

            ConditionNewAlarm(cbCondAsk, textCondAsk,
                rbDirAsk1, rbDirAsk2, rbComAsk1, rbComAsk2, alarm.Alarm[2]);

            ConditionNewAlarm(cbCondBid, textCondBid,
                rbDirBid1, rbDirBid2, rbComBid1, rbComBid2, alarm.Alarm[3]);

            ConditionNewAlarm(cbCondRate, textCondRate,
                rbDirRate1, rbDirRate2, rbComRate1, rbComRate2, alarm.Alarm[4]);

            ConditionNewAlarm(cbCondTVol, textCondTVol,
                rbDirTVol1, rbDirTVol2, rbComTVol1, rbComTVol2, alarm.Alarm[5]);

            ConditionNewAlarm(cbCondVol, textCondVol,
                rbDirVol1, rbDirVol2, rbComVol1, rbComVol2, alarm.Alarm[6]);

            ConditionNewAlarm(cbCondAskM, null,
                null, null, rbComAskM1, rbComAskM2, alarm.Alarm[7]);

            ConditionNewAlarm(cbCondBidM, null,
                null, null, rbComBidM1, rbComBidM2, alarm.Alarm[8]);
        }

        /// <summary>
        /// 條件比較元件初始化
        /// </summary>
        private void ConditionNewAlarm(CheckBox check, TextBox val,
            RadioButton d1, RadioButton d2, RadioButton c1, RadioButton c2, AlarmCondition alarm)
        {
            // Copies one condition slot from its controls. Passing null controls marks which parts
            // the slot lacks.
            alarm.Checked = check.Checked;
            if (val != null)
            {
                // If conversion fails, Value keeps whatever it held before.
                try
                {
                    alarm.Value = Convert.ToDecimal(val.Text);
                }
                catch
                {
                    // ignored
                }
            }

            // The stored Direction is '1' for the first radio and '0' for the second. It is '2'
            // when the slot has no direction radios, as for ask-M and bid-M.
            alarm.Direction = (byte)((d1 != null && d2 != null) ? ((d1.Checked) ? '1' : '0') : '2');
            // Combine is '1' only when combine radios exist and the first one is checked;
            // otherwise it is '0'.
            alarm.Combine = (byte)(((c1 != null && c2 != null && c1.Checked)) ? '1' : '0');
        }

        /// <summary>
        /// 更新警示商品資訊
        /// </summary>
        private void UpdateAlarmSymbol()
        {
            // Edits the current row's alarm in place, and only when that alarm's code equals the
            // symbol shown in the editor.
            if (gridRegW.CurrentRow == null)
                return;
            var alarm = gridRegW.CurrentRow.Tag as AlarmSymbol;
            if (alarm == null)
                return;
            if (!alarm.Code.Equals(labCondSymb.Text))
                return;
            // Clearing IsCatch makes the record's second byte '0' on the next save, and the state
            // cell is cleared to match.
            alarm.IsCatch = false;
            // This uses the overload that leaves Mkt, Code and Name untouched, so only order and
            // condition fields change.
            ConditionNewAlarm((SymbMarket)gpOrder.Tag, alarm);
            gridRegW.CurrentRow.Cells[colRWState.Name].Value = (@"");
            IsDirty |= DirtyFlag.Warning;
            timerMsg.Enabled = true;
            labMsg.Text = @"[" + alarm.Code + @"]" + alarm.Name + @" 商品已修改";
        }

        /// <summary>
        /// 儲存訊息中心設定
        /// </summary>
        /// <returns> 1：資料有異動已儲存; other: 資料無異動未儲存 </returns>
        public bool WarningSave()
        {
            // Returns false without writing when no warning change was flagged.
            if ((IsDirty & DirtyFlag.Warning) == 0)
                return false;
            try
            {
                // The file path is built from AxCode's home directory and user name, with a
                // backslash separator.
                string path = string.Format(@"{0}\user\{1}\SiseCatch.ini", AxCode.GetHome, AxCode.GetName);
                // Any existing file is deleted and recreated, so the whole file is rewritten each
                // time.
                if (File.Exists(path))
                    File.Delete(path);
                var fileStream = File.Open(path, FileMode.Create);
                var bw = new BinaryWriter(fileStream);
                // The header comes first, then one record per grid row in grid order.
                WarningSaveHeader(bw);
                foreach (DataGridViewRow row in gridRegW.Rows)
                    WarningSaveSymbol(bw, row.Tag as AlarmSymbol);
                // The writer is closed before the underlying stream.
                bw.Close();
                bw.Dispose();
                fileStream.Close();
                fileStream.Dispose();
            }
            catch
            {
                // Any I/O or formatting exception makes the method return false.
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// 寫入共用檔頭
        /// </summary>
        private void WarningSaveHeader(BinaryWriter bw)
        {
            // The header text is "INTER4", three '1'/'0' flags for the three checkboxes, then the
            // alert text.
            var header = string.Format(@"INTER4{0}{1}{2}{3}",
                (cbCondShowW.Checked) ? '1' : '0', (cbCondMark.Checked) ? '1' : '0',
                (cbCondAlert.Checked) ? '1' : '0', textCondAlert.Text);
            // The header is fixed at 137 bytes, so long alert text is cut off. The row count
            // follows as a 4-byte int in BitConverter's machine byte order.
            bw.Write(StringToBytes(header, 137));
            bw.Write(BitConverter.GetBytes(gridRegW.RowCount));
        }

        /// <summary>
        /// 寫入商品警示
        /// </summary>
        private void WarningSaveSymbol(BinaryWriter bw, AlarmSymbol alarm)
        {
            if (bw == null || alarm == null)
                return;
            // 商品追加欄位資訊
            NrmCode nrm = AxCode.CommNrmCode(alarm.Code, SymbMarket.ALL);
            // Each record starts with FOKind and Cond. Then come 20 zero bytes and a zero int in
            // the account and sequence positions.
            bw.Write(alarm.FOKind);
            bw.Write(alarm.Cond);
            bw.Write(StringToBytes(@"", 20));//下單帳號
            bw.Write(BitConverter.GetBytes(0));//下單序號
            // 商品基本資訊
            var data = string.Format(@"{0}{1}{2}",
                alarm.Mkt, (alarm.IsCatch) ? '1' : '0', alarm.Code);
            // Market character, catch flag and code share 14 bytes. For example, Mkt '2', not
            // caught, code "ABC" gives "20ABC" followed by nine zero bytes.
            bw.Write(StringToBytes(data, 14));
            bw.Write(StringToBytes(alarm.Name, 30));
            // 下單註記內容
            data = string.Format(@"{0}{1}{2}",
                (alarm.IsOrder) ? '1' : '0', (char)alarm.BS, (char)alarm.Kind);
            // Three single bytes follow: the order flag, then BS and Kind written as characters.
            bw.Write(StringToBytes(data, 3));
            // Price, second price and quantity are all written as 8-byte doubles, so the decimal
            // and int values are converted first.
            bw.Write(BitConverter.GetBytes(Convert.ToDouble(alarm.Prc)));
            bw.Write(BitConverter.GetBytes(Convert.ToDouble(alarm.Prc2)));
            bw.Write(BitConverter.GetBytes(Convert.ToDouble(alarm.Qty)));
            //商品出價最小單位
            bw.Write(BitConverter.GetBytes((nrm != null) ? nrm.Fsiz : 0));
            // 商品價位警示資訊
            int i = 0;
            // There are nine real condition slots. Each holds a '1'/'0' flag padded to 8 bytes,
            // the value as a double, the Direction and Combine fields, and 6 zero bytes.
            for (; i < 9; i++)
            {
                bw.Write(StringToBytes((alarm.Alarm[i].Checked) ? @"1" : @"0", 8));
                bw.Write(BitConverter.GetBytes(Convert.ToDouble(alarm.Alarm[i].Value)));
                bw.Write(alarm.Alarm[i].Direction);
                bw.Write(alarm.Alarm[i].Combine);
                bw.Write(StringToBytes(@"", 6));
            }
            // The index carries on from 9, so 11 filler slots pad the table to 20 entries. Each
            // filler is a '0' flag, a zero double and "10" padded to 8 bytes.
            for (; i < 20; i++)
            {
                bw.Write(StringToBytes(@"0", 8));
                bw.Write(BitConverter.GetBytes(0.0));
                bw.Write(StringToBytes(@"10", 8));
            }
        }

        /// <summary>
        /// 字串轉換為Byte陣列(固定長度, Unicode -> Big5)
        /// </summary>
        /// <param name="data">欲轉換之字串</param>
        /// <param name="max">Byte陣列長度</param>
        /// <returns></returns>
        private byte[] StringToBytes(string data, int max)
        {
            // Returns exactly max bytes: the string's Encoding.Default bytes cut off or
            // zero-padded. For example, "AB" with max 5 gives 41 42 00 00 00.
            byte[] b = new byte[max];
            byte[] m = System.Text.Encoding.Default.GetBytes(data);
            int i = 0, len = System.Text.Encoding.Default.GetByteCount(data);
            // The copy stops at max bytes, counting bytes rather than characters, so a multi-byte
            // character can be cut in half.
            while (i < max && i < len)
            {
                b[i] = m[i];
                i++;
            }
            while (i < max)
            {
                b[i] = 0x00;
                i++;
            }
            return b;
        }

        #endregion

        #region [汎用處理程序]

        /// <summary>
        /// 委託簿刷新
        /// </summary>
        /// <param name="oub">委託簿資料</param>
        /// <param name="len_oub">委託簿資料大小</param>
        public void QuotationOubUpdate(IntPtr oub, int len_oub)
        {
            // Null pointers and non-positive lengths are ignored before the buffer is passed by
            // reference to tbQuot.
            if (oub == IntPtr.Zero || len_oub <= 0)
                return;
            tbQuot.OubUpdate(ref oub, ref len_oub);
        }
        
        /// <summary>
        /// 比較值輸入方塊設定初始值
        /// </summary>
        /// <param name="editor">輸入方塊</param>
        /// <param name="quot">相關報價欄位索引</param>
        private void CompareValueInitialize(TextBox editor, int quot)
        {
            // A quote value is pre-filled only when the box is empty, so text the user already
            // typed is kept.
            if (string.IsNullOrEmpty(editor.Text))
            {
                // The value is read from row 1 of the quote table, in the column given by quot.
                string str = tbQuot.Rows[1].Cells[quot].Value as string;
                if (str != null)
                {
                    // Spaces, percent signs and the up/down arrows are trimmed before conversion.
                    // For example, "▲12.5%" becomes 12.5. If conversion fails, the box stays
                    // empty.
                    char[] s = { ' ', '%', '▲', '▼' };
                    str = str.Trim(s);
                    try
                    {
                        editor.Text = Convert.ToDecimal(str).ToString();
                    }
                    catch
                    {
                        // ignored
                    }
                }
            }
            // Focusing and selecting all text lets the user overwrite the value by typing straight
            // away.
            editor.Focus();
            editor.Select(0, editor.Text.Length);
        }



        #endregion

        #region <Event>

        #region [基本設定事件]

        /// <summary>
        /// 基本設定頁籤切換變更
        /// </summary>
        private void tabSetup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 shows the watch-list page title. Any other tab shows the warning title and
            // rebuilds the warning groups each time it is selected.
            if (tabSetup.SelectedIndex == 0)
            {
                Text = pgInter.Text;
                return;
            }
            Text = pgWarning.Text;
            BuildWarningGroup();
        }

        /// <summary>
        /// 設定視窗讀檔
        /// </summary>
        private void InterSetup_Load(object sender, EventArgs e)
        {
            // Both pages are built on load.
            BuildInterPage();
            BuildWarningPage();
        }

        /// <summary>
        /// 設定視窗關閉
        /// </summary>
        private void InterSetup_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the symbol grid and the symbol table's columns, view and table, then forces
            // a garbage collection.
            gridSymbList.Dispose();
            foreach (DataColumn col in SymbTable.Columns)
                col.Dispose();
            SymbTable.Columns.Clear();
            SymbTable.DefaultView.Dispose();
            SymbTable.Dispose();
            if (InterTmp != null) InterTmp.Dispose();
            GC.Collect();
        }

        #endregion

        #region [自選股事件]

        /// <summary>
        /// 分類切換，自選股顯示商品
        /// </summary>
        private void gridGroup_SelectionChanged(object sender, EventArgs e)
        {
            if (Disposing) return;      //Mono 於關閉時清除欄位也發出此事件
            GroupToInterSymbols();
        }

        /// <summary>
        /// 切換類別編號及填入對應商品
        /// </summary>
        private void treeCatalog_AfterSelect(object sender, TreeViewEventArgs e)
        {
            CatalogFilter(e.Node);
        }

        /// <summary>
        /// 搜尋範圍內容改變
        /// </summary>
        private void txtPattern_TextChanged(object sender, EventArgs e)
        {
            PatternFilter();
        }

        /// <summary>
        /// 自選股商品往上移
        /// </summary>
        private void btnIntMoveUp_Click(object sender, EventArgs e)
        {
            InterMoveUp();
        }

        /// <summary>
        /// 自選股商品往下移
        /// </summary>
        private void btnIntMoveDown_Click(object sender, EventArgs e)
        {
            InterMoveDown();
        }

        /// <summary>
        /// 自選股商品插入一筆
        /// </summary>
        private void btnIntInsRow_Click(object sender, EventArgs e)
        {
            InterInsertRow();
        }

        /// <summary>
        /// 自選股商品刪除一筆
        /// </summary>
        private void btnIntDelRow_Click(object sender, EventArgs e)
        {
            InterDeleteRow(false);
        }

        /// <summary>
        /// UserRoleGrid自選股輸入完成事件
        /// </summary>
        private void gridInter_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits in the code column of a real row update the symbol. Header-row events
            // have index -1.
            if (e.RowIndex < 0 || e.ColumnIndex != colICode.Index)
                return;
            InterSymbolUpdate(gridInter.Rows[e.RowIndex]);
        }

        /// <summary>
        /// UserRoleGrid自選股輸入方塊連線事件
        /// </summary>
        private void gridInter_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl ctl)
            {
                // Code entry in the grid is forced to upper case with the IME disabled.
                ctl.CharacterCasing = CharacterCasing.Upper;
                ctl.ImeMode = ImeMode.Disable;
            }
        }

        /// <summary>
        /// 商品代碼清單雙擊事件
        /// </summary>
        private void gridSymbList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InterNew();
        }

        /// <summary>
        /// 商品代碼清單新增
        /// </summary>
        private void btnIntNew_Click(object sender, EventArgs e)
        {
            InterNew();
        }

        /// <summary>
        /// 商品代碼清單刪除
        /// </summary>
        private void btnIntDel_Click(object sender, EventArgs e)
        {
            // After deleting, the registered-symbol count is recomputed.
            InterDeleteRow(true);
            InterSymbolRegNum();
        }

        /// <summary>
        /// 商品代碼清單全部新增
        /// </summary>
        private void btnIntNewAll_Click(object sender, EventArgs e)
        {
            InterNewAll();
        }

        /// <summary>
        /// 商品代碼清單全部刪除
        /// </summary>
        private void btnIntDelAll_Click(object sender, EventArgs e)
        {
            InterDeleteAll();
        }

        #endregion

        #region [分類商品事件]

        /// <summary>
        /// 分類新增
        /// </summary>
        private void btnGpNew_Click(object sender, EventArgs e)
        {
            GroupNew();
        }

        /// <summary>
        /// 分類更名
        /// </summary>
        private void btnGpRename_Click(object sender, EventArgs e)
        {
            GroupRename();
        }

        /// <summary>
        /// 分類刪除
        /// </summary>
        private void btnGpDel_Click(object sender, EventArgs e)
        {
            GroupDel();
        }

        /// <summary>
        /// 分類全部刪除
        /// </summary>
        private void btnGpDelAll_Click(object sender, EventArgs e)
        {
            GroupDelAll();
        }

        /// <summary>
        /// 分類往上移
        /// </summary>
        private void btnGpMoveUp_Click(object sender, EventArgs e)
        {
            GroupMoveUp();
        }

        /// <summary>
        /// 分類往下移
        /// </summary>
        private void btnGpMoveDown_Click(object sender, EventArgs e)
        {
            GroupMoveDown();
        }

        /// <summary>
        /// DataGridView分類驗證事件
        /// </summary>
        private void gridGroup_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == colGName.Index)
                ValidGroupName(e.RowIndex, e.FormattedValue as string);
        }

        /// <summary>
        /// 分類輸入連線事件
        /// </summary>
        private void gridGroup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            //檢查e.Control是否為文字盒
            if (e.Control is DataGridViewTextBoxEditingControl)
                ((DataGridViewTextBoxEditingControl)e.Control).BorderStyle = BorderStyle.Fixed3D;
        }

        #endregion

        #region [檔案傳輸事件]

        /// <summary>
        /// 上傳自選股商品列表
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            InterUpload();
        }

        /// <summary>
        /// 下載自選股商品列表
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            // The download only starts after a Yes answer, and the button stays disabled once the
            // request is sent.
            const string str = "是否下載自選股商品資料？\r\n\r\n（注意：自選股資料將被更新）";
            if (MessageBox.Show(this, str, btnDownload.Text, MessageBoxButtons.YesNo,
                MessageBoxIcon.Asterisk) != DialogResult.Yes) return;
            btnDownload.Enabled = false;
            InterDownloadReq('F', 0);
        }

        /// <summary>
        /// 匯入自選股商品
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            var fileOpen = new OpenFileDialog
            {
                Filter = @"CSV (逗號分隔) (*.csv)|*.csv|Text (*.txt)|*.txt",
                FilterIndex = 0,
                FileName = "",
                Title = @"自選股匯入：開啟"
            };
            if (fileOpen.ShowDialog(this) == DialogResult.OK)
            {
                if (File.Exists(fileOpen.FileName))
                {
                    // Any path whose lower-cased name contains ".csv" after its first character
                    // goes to the CSV importer. For example, "a.csv.txt" is read as CSV, and
                    // everything else is read as text.
                    if (fileOpen.FileName.ToLower().IndexOf(@".csv") > 0)
                        InterImportCsv(fileOpen.FileName);
                    else
                        InterImportTxt(fileOpen.FileName);
                }
                else
                {
                    timerMsg.Enabled = true;
                    labMsg.Text = string.Format(@"檔案[{0}]不存在！", fileOpen.FileName);
                }
            }
            // The dialog is disposed on every path, including when the user cancels.
            fileOpen.Dispose();
        }

        /// <summary>
        /// 匯出自選股商品
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            var fileSave = new SaveFileDialog
            {
                Filter = @"CSV (逗號分隔) (*.csv)|*.csv",
                FilterIndex = 0,
                FileName = "",
                Title = @"自選股匯出：存檔"
            };
            if (fileSave.ShowDialog(this) == DialogResult.OK)
                InterExportCsv(fileSave.FileName);
            fileSave.Dispose();
        }
        #endregion



        /// <summary>
        /// 輸入欄位進行自選股商品新增
        /// </summary>
        private void txtPattern_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the Enter key adds the typed symbol. The text is selected first so the next
            // entry replaces it.
            if (e.KeyChar != '\r')
                return;
            txtPattern.SelectAll();
            InterNew();
        }

        /// <summary>
        /// 警示群組選擇改變
        /// </summary>
        private void comboWGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // After the group's symbols are rebuilt, the editor is synced from the registered grid
            // only when the group grid has no current row.
            BuildWarningSymbols();
            if (gridWComm.CurrentRow == null)
                RegSymbSyncCondition();
        }

        /// <summary>
        /// 群組商品事件
        /// </summary>
        private void gridWComm_SelectionChanged(object sender, EventArgs e)
        {
            // Setting gridWComm.Tag to "off" suppresses syncing while the grid is being changed
            // programmatically.
            if (@"off".Equals(gridWComm.Tag))
                return;
            WSymbSyncCondition();
        }

        /// <summary>
        /// 啟用現價偵測
        /// </summary>
        private void cbCondCurr_CheckedChanged(object sender, EventArgs e)
        {
            // Each condition checkbox enables its own controls and then re-runs the handlers of
            // the conditions after it. This keeps every later condition's combine radios
            // consistent with the checked state of earlier ones. The handlers ignore their null
            // sender and args.
            textCondCurr.Enabled = cbCondCurr.Checked;
            rbDirCurr1.Enabled = cbCondCurr.Checked;
            rbDirCurr2.Enabled = cbCondCurr.Checked;
            cbCondDiff_CheckedChanged(null, null);
            cbCondAsk_CheckedChanged(null, null);
            cbCondAskM_CheckedChanged(null, null);
            cbCondBid_CheckedChanged(null, null);
            cbCondBidM_CheckedChanged(null, null);
            cbCondRate_CheckedChanged(null, null);
            cbCondVol_CheckedChanged(null, null);
            cbCondTVol_CheckedChanged(null, null);
            // The current-price box is pre-filled from quote column 0. The other conditions use
            // columns 1, 2, 3, 6 and 5 below.
            if (cbCondCurr.Checked)
                CompareValueInitialize(textCondCurr, 0);
        }

        /// <summary>
        /// 啟用漲跌值偵測
        /// </summary>
        private void cbCondDiff_CheckedChanged(object sender, EventArgs e)
        {
            textCondDiff.Enabled = cbCondDiff.Checked;
            rbDirDiff1.Enabled = cbCondDiff.Checked;
            rbDirDiff2.Enabled = cbCondDiff.Checked;
            // Diff's combine radios are enabled only when the current-price condition is also
            // checked, because there must be an earlier condition to combine with.
            rbComDiff1.Enabled = cbCondCurr.Checked && cbCondDiff.Checked;
            rbComDiff2.Enabled = rbComDiff1.Enabled;
            cbCondAsk_CheckedChanged(null, null);
            cbCondAskM_CheckedChanged(null, null);
            cbCondBid_CheckedChanged(null, null);
            cbCondBidM_CheckedChanged(null, null);
            cbCondRate_CheckedChanged(null, null);
            cbCondVol_CheckedChanged(null, null);
            cbCondTVol_CheckedChanged(null, null);
            if (cbCondDiff.Checked)
                CompareValueInitialize(textCondDiff, 1);
        }

        /// <summary>
        /// 啟用委託賣價偵測
        /// </summary>
        private void cbCondAsk_CheckedChanged(object sender, EventArgs e)
        {
            textCondAsk.Enabled = cbCondAsk.Checked;
            rbDirAsk1.Enabled = cbCondAsk.Checked;
            rbDirAsk2.Enabled = cbCondAsk.Checked;
            // Ask's combine radios need current price or diff to be checked as well.
            rbComAsk1.Enabled = (cbCondCurr.Checked || cbCondDiff.Checked)
                && cbCondAsk.Checked;
            rbComAsk2.Enabled = rbComAsk1.Enabled;
            cbCondAskM_CheckedChanged(null, null);
            cbCondBid_CheckedChanged(null, null);
            cbCondBidM_CheckedChanged(null, null);
            cbCondRate_CheckedChanged(null, null);
            cbCondVol_CheckedChanged(null, null);
            cbCondTVol_CheckedChanged(null, null);
            if (cbCondAsk.Checked)
                CompareValueInitialize(textCondAsk, 2);
        }

        /// <summary>
        /// 啟用最新買進一檔價格揭示
        /// </summary>
        private void cbCondAskM_CheckedChanged(object sender, EventArgs e)
        {
            textCondAskM.Enabled = cbCondAskM.Checked;
            // Ask-M's combine radios are enabled when any value-based condition is checked,
            // including ones listed after it. Re-running only the bid-M handler keeps bid-M in
            // step.
            rbComAskM1.Enabled = (cbCondCurr.Checked || cbCondDiff.Checked || cbCondAsk.Checked
                || cbCondBid.Checked || cbCondRate.Checked || cbCondVol.Checked || cbCondTVol.Checked)
                && cbCondAskM.Checked;
            rbComAskM2.Enabled = rbComAskM1.Enabled;
            cbCondBidM_CheckedChanged(null, null);
        }

        /// <summary>
        /// 啟用委託買價偵測
        /// </summary>
        private void cbCondBid_CheckedChanged(object sender, EventArgs e)
        {
            textCondBid.Enabled = cbCondBid.Checked;
            rbDirBid1.Enabled = cbCondBid.Checked;
            rbDirBid2.Enabled = cbCondBid.Checked;
            // Bid's combine radios need current price, diff or ask.
            rbComBid1.Enabled = (cbCondCurr.Checked || cbCondDiff.Checked || cbCondAsk.Checked)
                && cbCondBid.Checked;
            rbComBid2.Enabled = rbComBid1.Enabled;
            cbCondAskM_CheckedChanged(null, null);
            cbCondBidM_CheckedChanged(null, null);
            cbCondRate_CheckedChanged(null, null);
            cbCondVol_CheckedChanged(null, null);
            cbCondTVol_CheckedChanged(null, null);
            if (cbCondBid.Checked)
                CompareValueInitialize(textCondBid, 3);
        }

        /// <summary>
        /// 啟用最新賣出一檔價格揭示
        /// </summary>
        private void cbCondBidM_CheckedChanged(object sender, EventArgs e)
        {
            textCondBidM.Enabled = cbCondBidM.Checked;
            // Bid-M's combine radios depend on every other condition, so every other handler calls
            // this one.
            rbComBidM1.Enabled = (cbCondCurr.Checked || cbCondDiff.Checked || cbCondAsk.Checked
                || cbCondAskM.Checked || cbCondBid.Checked || cbCondRate.Checked
                || cbCondVol.Checked || cbCondTVol.Checked) && cbCondBidM.Checked;
            rbComBidM2.Enabled = rbComBidM1.Enabled;
        }

        /// <summary>
        /// 啟用現價漲跌幅偵測
        /// </summary>
        private void cbCondRate_CheckedChanged(object sender, EventArgs e)
        {
            textCondRate.Enabled = cbCondRate.Checked;
            rbDirRate1.Enabled = cbCondRate.Checked;
            rbDirRate2.Enabled = cbCondRate.Checked;
            // Rate's combine radios need current price, diff, ask or bid.
            rbComRate1.Enabled = (cbCondCurr.Checked || cbCondDiff.Checked
                || cbCondAsk.Checked || cbCondBid.Checked) && cbCondRate.Checked;
            rbComRate2.Enabled = rbComRate1.Enabled;
            cbCondAskM_CheckedChanged(null, null);
            cbCondBidM_CheckedChanged(null, null);
            cbCondVol_CheckedChanged(null, null);
            cbCondTVol_CheckedChanged(null, null);
            if (cbCondRate.Checked)
                CompareValueInitialize(textCondRate, 6);
        }

        /// <summary>
        /// 啟用現價單量偵測
        /// </summary>
        private void cbCondVol_CheckedChanged(object sender, EventArgs e)
        {
            textCondVol.Enabled = cbCondVol.Checked;
            rbDirVol1.Enabled = cbCondVol.Checked;
            rbDirVol2.Enabled = cbCondVol.Checked;
            // Volume's combine radios also count total volume as an earlier condition.
            rbComVol1.Enabled = (cbCondCurr.Checked || cbCondDiff.Checked || cbCondAsk.Checked
                || cbCondBid.Checked || cbCondRate.Checked || cbCondTVol.Checked) && cbCondVol.Checked;
            rbComVol2.Enabled = rbComVol1.Enabled;
            cbCondAskM_CheckedChanged(null, null);
            cbCondBidM_CheckedChanged(null, null);
            if (cbCondVol.Checked)
                CompareValueInitialize(textCondVol, 5);
        }

        #endregion
    }
}
