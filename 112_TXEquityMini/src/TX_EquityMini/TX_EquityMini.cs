/*
 * Shows an account's equity summary in the tbEquity table. MakeTxReqs builds a request from the
 * selected account and currency, and every refresh path goes through TxSend. onDllOub passes
 * replies whose key matches TxKey to OubUpdate. OubUpdate reads fixed-width fields after a 70-byte
 * header into rows 0–5 and 7–10, then sends a second, date-bounded request through panelEx.
 * panelEx_onAfterTxReceive fills row 6 from outEx.Text.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using TorneNex;
using RalvoTia;
using System.Runtime.InteropServices;

namespace TX_EquityMini
{
    public partial class TX_EquityMini : TAxForm
    {
        public TX_EquityMini()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Does nothing when the pointer is null or the length is 70 or less, because no payload
        /// follows the header.
        /// </summary>
        private void OubUpdate(System.IntPtr oub, int len_oub)
        {
            //檢查長度
            if (oub == System.IntPtr.Zero || len_oub <= 70)
                return;

            oub += 70; //根據文件，因為前70字節已被佔據，payload從70開始，所以向前偏移
            // For example, len_oub 700 gives a 630-byte payload, so the field at 558 of size 16
            // ends at 574 and can be read.
            int len_payload = len_oub - 70;
            //去除字串後方空白
            char[] trims = { ' ', '\t', '\n', '\0' };

            //取出電文字段
            string prvBalance     = ReadField(oub, len_payload, 8, 16, trims);   //前日餘額
            string balanceIO      = ReadField(oub, len_payload, 24, 16, trims);  //存提
            string feeSum         = ReadField(oub, len_payload, 40, 16, trims);  //手續費
            string taxSum         = ReadField(oub, len_payload, 56, 16, trims);  //期交稅
            string premiumIncome  = ReadField(oub, len_payload, 72, 16, trims);  //權利金收入
            string premiumLoss    = ReadField(oub, len_payload, 88, 16, trims);  //權利金支出
            string optionUnRealPL = ReadField(oub, len_payload, 136, 16, trims); //總未實現損益
            string optionMarkPri  = ReadField(oub, len_payload, 168, 16, trims); //本日選沖銷損益
            string oufutUnRealPL  = ReadField(oub, len_payload, 350, 16, trims); //未沖銷期貨幣別市值
            string usableBalance  = ReadField(oub, len_payload, 558, 16, trims); //本日餘額

            //輸出資料到交易表
            tbEquity.DataUpdate(0, 1, prvBalance);
            tbEquity.DataUpdate(1, 1, balanceIO);
            tbEquity.DataUpdate(2, 1, feeSum);
            tbEquity.DataUpdate(3, 1, taxSum);
            tbEquity.DataUpdate(4, 1, premiumIncome);
            tbEquity.DataUpdate(5, 1, premiumLoss);
            //本日選沖銷損益
            tbEquity.DataUpdate(7, 1, optionUnRealPL);
            decimal number = StringToDecimal(optionMarkPri);
            // Positive values get the prefix "2 ", negative ones "5 " and zero gets "3 ".
            // Unparsable text also counts as zero, so "-12.5" becomes "5 -12.5" and "" becomes "3
            // 0".
            optionMarkPri = number > 0 ? $"2 {number}" : (number < 0 ? $"5 {number}" : $"3 {number}");
            tbEquity.DataUpdate(8, 1, optionMarkPri);
            number = StringToDecimal(oufutUnRealPL);
            oufutUnRealPL = number > 0 ? $"2 {number}" : (number < 0 ? $"5 {number}" : $"3 {number}");
            tbEquity.DataUpdate(9, 1, oufutUnRealPL);
            tbEquity.DataUpdate(10, 1, usableBalance);

            tbEquity.AutoFit();
            TAxAccountItem acc = comboAcc.SelectedItem as TAxAccountItem;
            if (acc != null)
            {
                DateTime dt = DateTime.Now;
                // Packs today's date into yyyymmdd digits as one integer.
                long date = dt.Year * 10000 + dt.Month * 100 + dt.Day;
                // The same date is the start and end of the range, so only the current day is
                // requested.
                inEx.Text = $"ah366303I{TAxUtility.ToTxString(acc.code, 12)}          {TAxUtility.ToTxString(date.ToString(), 8)}{TAxUtility.ToTxString(date.ToString(), 8)}TIMEX ";
                panelEx.TxSend();
            }
        }
        /// <summary>
        /// Returns empty text when the field would run past the payload. Testing offset against
        /// len_payload - size avoids overflowing offset + size. Only trailing characters are
        /// trimmed.
        /// </summary>
        private static string ReadField(System.IntPtr payload, int len_payload, int offset, int size, char[] trims)
        {
            if (offset < 0 || size < 0 || offset > len_payload - size)
                return string.Empty;
            return Marshal.PtrToStringAnsi(payload + offset, size).TrimEnd(trims);
        }
        /// <summary>
        /// Any conversion failure, such as empty text, yields 0.
        /// </summary>
        decimal StringToDecimal(string value)
        {
            try { return Convert.ToDecimal(value); }
            catch { return 0; }
        }
        public override void onInitialize()
        {
            base.onInitialize();
            btnRefresh.Image = TAxUtility.StreamTSImage(GetHome, "REFRESH.PNG");
        }

        public override void onFire()
        {
            base.onFire();
            // Selects the first currency so MakeTxReqs can find one. An empty list makes this
            // throw.
            comboCurrency.SelectedIndex = 0;
        }

        /// <summary>
        /// Returns false, and builds no request, when no account or currency is selected. The
        /// account is padded to 12 characters and the currency to 3, with ten spaces between them.
        /// </summary>
        protected override bool MakeTxReqs(ref string TxReqs)
        {
            TAxAccountItem acc = comboAcc.SelectedItem as TAxAccountItem;
            if (acc == null)
                return false;

            TAxComboItem currency = comboCurrency.SelectedItem as TAxComboItem;
            if (currency == null)
                return false;

            TxReqs = $"ah066500{TAxUtility.ToTxString(acc.code, 12)}          {TAxUtility.ToTxString(currency.code, 3)}N";
            return true;
        }

        public override void onDllOub(byte Key, AxData Data)
        {
            // The base handler runs first, and only replies keyed with TxKey are parsed here.
            base.onDllOub(Key, Data);
            if (Key == TxKey)
                OubUpdate(Data.ptr, Data.len);
        }

        /// <summary>
        /// Changing the account, changing the currency or clicking refresh all resend the request.
        /// </summary>
        private void comboAcc_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            TxSend();
        }

        private void comboCurrency_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            TxSend();
        }

        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            TxSend();
        }

        /// <summary>
        /// Applies the same sign prefix rule as OubUpdate to outEx.Text and writes the result to
        /// row 6. It always returns true.
        /// </summary>
        private bool panelEx_onAfterTxReceive()
        {
            //本日選擇權平倉損益
            decimal number = StringToDecimal(outEx.Text);
            string optionMarkPri = number > 0 ? $"2 {number}" : (number < 0 ? $"5 {number}" : $"3 {number}");
            tbEquity.DataUpdate(6, 1, optionMarkPri);

            tbEquity.AutoFit();

            return true;
        }
    }
}
