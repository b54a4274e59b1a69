/*
 * Partial form logic that turns real-time quote dictionaries into decimal bid/ask levels, parses
 * fixed-layout reply buffers, filters order-report notices down to the current account and symbol,
 * and builds new orders for the selected market. Quote values that are missing or unparsable
 * become -99999999m, and the text form of a market price becomes 98999999m, which NewOrder later
 * treats as a market order. OubUpdateCrDb fills TUnit, DTState and OExtMsg from a reply buffer.
 * TUnit later divides deal quantities into trading units, and NewOrder reads DTState before
 * placing a stock order. Acno, SymbSyncCode and the Locking flags are shared across the methods
 * here, so report and order handling depend on them being set first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.Runtime.InteropServices;
using System.Linq;
using TorneNex;
using RalvoTia;


namespace QuaraNo
{
    public partial class TAxFlashGrid : TAxForm
    {
        #region 行情
        /// <summary>
        /// Returns five bid and five ask levels only when at least one of the twenty price or
        /// volume fields is new in this update. Otherwise it returns false, with every price set to
        /// -99999999m and every quantity set to 0.
        /// </summary>
        private bool TryGetRtsBidAsk5(Dictionary<string, string> rts,
            out decimal b1, out decimal b2, out decimal b3, out decimal b4, out decimal b5,
            out decimal bq1, out decimal bq2, out decimal bq3, out decimal bq4, out decimal bq5,
            out decimal a1, out decimal a2, out decimal a3, out decimal a4, out decimal a5,
            out decimal aq1, out decimal aq2, out decimal aq3, out decimal aq4, out decimal aq5)
        {
            // 買進五檔
            string bid1 = TryGetRtsTxId(RtsTxId.Bid1);
            string bv1 = TryGetRtsTxId(RtsTxId.BV1);
            string bid2 = TryGetRtsTxId(RtsTxId.Bid2);
            string bv2 = TryGetRtsTxId(RtsTxId.BV2);
            string bid3 = TryGetRtsTxId(RtsTxId.Bid3);
            string bv3 = TryGetRtsTxId(RtsTxId.BV3);
            string bid4 = TryGetRtsTxId(RtsTxId.Bid4);
            string bv4 = TryGetRtsTxId(RtsTxId.BV4);
            string bid5 = TryGetRtsTxId(RtsTxId.Bid5);
            string bv5 = TryGetRtsTxId(RtsTxId.BV5);
            // The field ids depend on the trading session (see TryGetRtsTxId), so a key that
            // exists in one session is looked up under a different id in the other.
            bool has_bid1 = PGrid.HasNewRts(bid1, rts);
            bool has_bv1 = PGrid.HasNewRts(bv1, rts);
            bool has_bid2 = PGrid.HasNewRts(bid2, rts);
            bool has_bv2 = PGrid.HasNewRts(bv2, rts);
            bool has_bid3 = PGrid.HasNewRts(bid3, rts);
            bool has_bv3 = PGrid.HasNewRts(bv3, rts);
            bool has_bid4 = PGrid.HasNewRts(bid4, rts);
            bool has_bv4 = PGrid.HasNewRts(bv4, rts);
            bool has_bid5 = PGrid.HasNewRts(bid5, rts);
            bool has_bv5 = PGrid.HasNewRts(bv5, rts);

            // 賣出五檔
            string ask1 = TryGetRtsTxId(RtsTxId.Ask1);
            string av1 = TryGetRtsTxId(RtsTxId.AV1);
            string ask2 = TryGetRtsTxId(RtsTxId.Ask2);
            string av2 = TryGetRtsTxId(RtsTxId.AV2);
            string ask3 = TryGetRtsTxId(RtsTxId.Ask3);
            string av3 = TryGetRtsTxId(RtsTxId.AV3);
            string ask4 = TryGetRtsTxId(RtsTxId.Ask4);
            string av4 = TryGetRtsTxId(RtsTxId.AV4);
            string ask5 = TryGetRtsTxId(RtsTxId.Ask5);
            string av5 = TryGetRtsTxId(RtsTxId.AV5);
            bool has_ask1 = PGrid.HasNewRts(ask1, rts);
            bool has_av1 = PGrid.HasNewRts(av1, rts);
            bool has_ask2 = PGrid.HasNewRts(ask2, rts);
            bool has_av2 = PGrid.HasNewRts(av2, rts);
            bool has_ask3 = PGrid.HasNewRts(ask3, rts);
            bool has_av3 = PGrid.HasNewRts(av3, rts);
            bool has_ask4 = PGrid.HasNewRts(ask4, rts);
            bool has_av4 = PGrid.HasNewRts(av4, rts);
            bool has_ask5 = PGrid.HasNewRts(ask5, rts);
            bool has_av5 = PGrid.HasNewRts(av5, rts);

            // Each flag is already computed, so the non-short-circuit '|' only combines them. One
            // fresh field on either side is enough for both sides to be re-read.
            bool has_bid = has_bid1 | has_bid2 | has_bid3 | has_bid4 | has_bid5 | has_bv1 | has_bv2 | has_bv3 | has_bv4 | has_bv5;
            bool has_ask = has_ask1 | has_ask2 | has_ask3 | has_ask4 | has_ask5 | has_av1 | has_av2 | has_av3 | has_av4 | has_av5;
            if (has_bid || has_ask)
            {
                // Once triggered, every level is read from whatever rts holds, not only the fields
                // flagged as new. A level missing from rts falls back to TryGetRtsBidAsk's
                // defaults.
                TryGetRtsBidAsk(rts, bid1, bv1, out b1, out bq1);
                TryGetRtsBidAsk(rts, bid2, bv2, out b2, out bq2);
                TryGetRtsBidAsk(rts, bid3, bv3, out b3, out bq3);
                TryGetRtsBidAsk(rts, bid4, bv4, out b4, out bq4);
                TryGetRtsBidAsk(rts, bid5, bv5, out b5, out bq5);
                TryGetRtsBidAsk(rts, ask1, av1, out a1, out aq1);
                TryGetRtsBidAsk(rts, ask2, av2, out a2, out aq2);
                TryGetRtsBidAsk(rts, ask3, av3, out a3, out aq3);
                TryGetRtsBidAsk(rts, ask4, av4, out a4, out aq4);
                TryGetRtsBidAsk(rts, ask5, av5, out a5, out aq5);
                return true;
            }

            // These sentinels match those used by TryGetRtsBidAsk and TryGetRtsDecimal, so callers
            // can test a price against -99999999m in every case.
            b1 = b2 = b3 = b4 = b5 = a1 = a2 = a3 = a4 = a5 = -99999999m;
            bq1 = bq2 = bq3 = bq4 = bq5 = aq1 = aq2 = aq3 = aq4 = aq5 = 0m;
            return false;
        }

        /// <summary>
        /// Reads one price/quantity pair. Both keys must be present, or the price becomes
        /// -99999999m and the quantity 0.
        /// </summary>
        private void TryGetRtsBidAsk(Dictionary<string, string> rts, string pid, string qid, out decimal prc, out decimal qty)
        {
            string prc_value, qty_value;
            // Each value goes through RtsValue with its own attribute: Price for the price and
            // None for the quantity. The result is then parsed by RtsDecimal.
            if (rts.TryGetValue(pid, out prc_value) && rts.TryGetValue(qid, out qty_value))
            {
                // If the text is present but unparsable, both price and quantity get -99999999m
                // rather than 0.
                prc = RtsDecimal(RtsValue(HTSAttribute.Price, prc_value), -99999999m);
                qty = RtsDecimal(RtsValue(HTSAttribute.None, qty_value), -99999999m);
                return;
            }
            // If either key is absent, both outputs are reset, even when the other key was found.
            prc = -99999999m;
            qty = 0m;
        }

        /// <summary>
        /// Unlike TryGetRtsBidAsk, this also requires the field to be flagged as new by
        /// PGrid.HasNewRts. A stale but present value still yields -99999999m.
        /// </summary>
        private decimal TryGetRtsDecimal(Dictionary<string, string> rts, string Txid, HTSAttribute attr)
        {
            string value;
            if (PGrid.HasNewRts(Txid, rts) && rts.TryGetValue(Txid, out value))
                return RtsDecimal(RtsValue(attr, value), -99999999m);
            return -99999999m;
        }

        /// <summary>
        /// Parses quote or buffer text into a decimal. Any conversion failure, including empty
        /// text, returns defValue instead of throwing.
        /// </summary>
        private decimal RtsDecimal(string value, decimal defValue = 0m)
        {
            value = value.Trim();
            // The market-price text is mapped to 98999999m, the same value NewOrder checks to send
            // a market-priced order.
            if ("市價".Equals(value))
                return 98999999m;
            try
            {
                // Convert.ToDecimal uses the current culture. For example, "12.5" gives 12.5m,
                // while "abc" throws and falls to the catch.
                return Convert.ToDecimal(value.Trim());
            }
            catch
            {
                return defValue;
            }
        }

        /// <summary>
        /// Maps a logical quote field to the string key used in the rts dictionary, choosing the
        /// key set by whether the session has the AfterHours flag.
        /// </summary>
        private string TryGetRtsTxId(RtsTxId txid)
        {
            // The after-hours table covers only five depth levels. Bid6 to Bid10 and the matching
            // volumes and asks fall through to string.Empty here.
            if (MktSess.Sess.HasFlag(MktSession.AfterHours))
            {
                switch (txid)
                {
                    case RtsTxId.High: return "531";
                    case RtsTxId.Low: return "532";
                    case RtsTxId.Open: return "530";
                    case RtsTxId.Curr: return "524";
                    case RtsTxId.Qty: return "528";
                    case RtsTxId.ComFlg: return "322";
                    case RtsTxId.Bid1: return "601";
                    case RtsTxId.Bid2: return "602";
                    case RtsTxId.Bid3: return "603";
                    case RtsTxId.Bid4: return "604";
                    case RtsTxId.Bid5: return "605";
                    case RtsTxId.BV1: return "621";
                    case RtsTxId.BV2: return "622";
                    case RtsTxId.BV3: return "623";
                    case RtsTxId.BV4: return "624";
                    case RtsTxId.BV5: return "625";
                    case RtsTxId.Ask1: return "611";
                    case RtsTxId.Ask2: return "612";
                    case RtsTxId.Ask3: return "613";
                    case RtsTxId.Ask4: return "614";
                    case RtsTxId.Ask5: return "615";
                    case RtsTxId.AV1: return "631";
                    case RtsTxId.AV2: return "632";
                    case RtsTxId.AV3: return "633";
                    case RtsTxId.AV4: return "634";
                    case RtsTxId.AV5: return "635";
                }
            }
            else
            {
                switch (txid)
                {
                    case RtsTxId.High: return "131";
                    case RtsTxId.Low: return "132";
                    case RtsTxId.Open: return "130";
                    case RtsTxId.Curr: return "124";
                    case RtsTxId.Qty: return "128";
                    // ComFlg uses the same key in both sessions.
                    case RtsTxId.ComFlg: return "322";
                    case RtsTxId.Bid1: return "201";
                    case RtsTxId.Bid2: return "202";
                    case RtsTxId.Bid3: return "203";
                    case RtsTxId.Bid4: return "204";
                    case RtsTxId.Bid5: return "205";
                    case RtsTxId.Bid6: return "206";
                    case RtsTxId.Bid7: return "207";
                    case RtsTxId.Bid8: return "208";
                    case RtsTxId.Bid9: return "209";
                    case RtsTxId.Bid10: return "210";
                    case RtsTxId.BV1: return "221";
                    case RtsTxId.BV2: return "222";
                    case RtsTxId.BV3: return "223";
                    case RtsTxId.BV4: return "224";
                    case RtsTxId.BV5: return "225";
                    case RtsTxId.BV6: return "226";
                    case RtsTxId.BV7: return "227";
                    case RtsTxId.BV8: return "228";
                    case RtsTxId.BV9: return "229";
                    case RtsTxId.BV10: return "230";
                    case RtsTxId.Ask1: return "211";
                    case RtsTxId.Ask2: return "212";
                    case RtsTxId.Ask3: return "213";
                    case RtsTxId.Ask4: return "214";
                    case RtsTxId.Ask5: return "215";
                    case RtsTxId.Ask6: return "216";
                    case RtsTxId.Ask7: return "217";
                    case RtsTxId.Ask8: return "218";
                    case RtsTxId.Ask9: return "219";
                    case RtsTxId.Ask10: return "220";
                    case RtsTxId.AV1: return "231";
                    case RtsTxId.AV2: return "232";
                    case RtsTxId.AV3: return "233";
                    case RtsTxId.AV4: return "234";
                    case RtsTxId.AV5: return "235";
                    case RtsTxId.AV6: return "236";
                    case RtsTxId.AV7: return "237";
                    case RtsTxId.AV8: return "238";
                    case RtsTxId.AV9: return "239";
                    case RtsTxId.AV10: return "240";
                }
            }
            // Reached for any id without a case in the active table, so callers receive an empty
            // key rather than an exception.
            return string.Empty;
        }
        #endregion

        #region 下單
        /// <summary>
        /// Parses a fixed-layout reply buffer of at least 241 bytes. From it the method sets the
        /// trading unit, the day-trade state and an extra message, then reports the result.
        /// </summary>
        private void OubUpdateCrDb(IntPtr oub, int len_oub)
        {
            // The request lock is cleared before the length check, so even a null or short reply
            // releases it.
            Locking &= ~ModeLocked.CrdbRequest;     //資券查詢已回覆
            // The check keeps the single byte read at offset 240 (the last field) inside the
            // buffer.
            if (oub == IntPtr.Zero || len_oub < 241)
                return;

            char[] trims = new char[] { ' ', '\t', '\n', '\0' };
            // Field layout: message 0–79, unit 80–83, two 32-byte messages at 175 and 207, and a
            // one-byte state at 240. Trailing spaces, tabs, newlines and NULs are stripped.
            string msg = Marshal.PtrToStringAnsi(oub + 0, 80).TrimEnd(trims);
            string unit = Marshal.PtrToStringAnsi(oub + 80, 4).TrimEnd(trims);
            string msg1 = Marshal.PtrToStringAnsi(oub + 175, 32).TrimEnd(trims);
            string msg2 = Marshal.PtrToStringAnsi(oub + 207, 32).TrimEnd(trims);
            DTState = Marshal.PtrToStringAnsi(oub + 240, 1).TrimEnd(trims);

            try
            {
                // If the four-character unit field does not parse (for example, it is blank),
                // TUnit falls back to 1000. Deal quantities are later divided by TUnit.
                TUnit = Convert.ToInt32(unit);
            }
            catch
            {
                TUnit = 1000;
            }

            // When both extra messages are present, msg2 comes first, then msg1 on a new line. If
            // neither is present, OExtMsg is reset to empty.
            if (!string.IsNullOrWhiteSpace(msg2) && !string.IsNullOrWhiteSpace(msg1))
                OExtMsg = string.Format("{0}\r\n{1}", msg2, msg1);
            else if (!string.IsNullOrWhiteSpace(msg2))
                OExtMsg = msg2;
            else if (!string.IsNullOrWhiteSpace(msg1))
                OExtMsg = msg1;
            else
                OExtMsg = string.Empty;

            // PGrid's cost prices are re-initialised after every accepted reply, not only when the
            // message changes.
            base.TxMessageBroadcast("FLASH.SHOW.MESSAGE.NORMAL", msg);
            PGrid.CostPriceInitialize();

            // The warning box is shown only when the extra message contains the checked marker
            // text and the Flash OrderWarn setting is on. It shows "name(code)" when the symbol
            // resolves, otherwise the raw symbol.
            if (OExtMsg.IndexOf("處置股票") >= 0 && GetSettingValue(TFSetCategory.Flash, "OrderWarn", false, TFSetCategory.General))
            {
                NrmCode code = AxisCode.CommNrmCode(base.SymbSyncCode, SymbMarket.Stock);
                MessageBox.Show
                (
                    base.GetMainScreen().AxisMainWindow,
                    string.Format("{0} 為處置股票，請注意下單！", code != null ? string.Format("{0}({1})", code.Name, code.Code) : base.SymbSyncCode),
                    "閃電下單商品警示",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation
                );
            }
        }
        #endregion

        #region 委託回報訂閱
        /// <summary>
        /// Loads order reports for the current account and symbol into PGrid and publishes totals
        /// of working buy and sell quantities. It then issues a follow-up request, chosen by
        /// market, and marks the report request as pending in Locking.
        /// </summary>
        private void RptRequest()
        {
            // Does nothing until the report source has every data flag ready and both the account
            // and symbol are set.
            if (AxRptNotice == null || !AxRptNotice.IsDataReady.HasFlag(RptDataFlag.All))
                return;
            if (string.IsNullOrEmpty(Acno) || string.IsNullOrEmpty(base.SymbSyncCode))
                return;

            // Option maps to RptKind.Option and Future to RptKind.Future. Every other market,
            // Foreign included, is queried as Stock.
            SymbMarket mkt = base.SyncMarketActually();
            RptKind kind;
            switch (mkt)
            {
                case SymbMarket.Option:
                    kind = RptKind.Option;
                    break;
                case SymbMarket.Future:
                    kind = RptKind.Future;
                    break;
                default:
                    kind = RptKind.Stock;
                    break;
            }

            // The Symbol filter limits the returned reports to SymbSyncCode.
            RptReqParam param = new RptReqParam()
            {
                mkt = mkt,
                acc = Acno,
                kind = kind,
                filter = SpecFilter.Symbol,
                symb = base.SymbSyncCode
            };
            // PGrid is refreshed before the totals are read, so GetRptTotalWorkQty reflects the
            // reports just loaded.
            PGrid.RefreshRptRecord(AxRptNotice.GetRpt(param));

            // The two totals go to subscribers as "b_wqty=<n>" and "s_wqty=<n>" strings together
            // with the account and symbol.
            decimal b_wqty, s_wqty;
            PGrid.GetRptTotalWorkQty(out b_wqty, out s_wqty);
            onRptSummaryUpdate?.Invoke(Acno, base.SymbSyncCode, string.Format("b_wqty={0}", b_wqty), string.Format("s_wqty={0}", s_wqty));

            if (mkt == SymbMarket.Stock)
            {
                // The request text is "GS", the account padded to 12, the literal "0000001", and
                // the symbol padded to 10, with padding done by ToTxString in the system default
                // encoding.
                string data = string.Format("GS{0}0000001{1}",
                    TAxUtility.ToTxString(Acno, 12, Encoding.Default),
                    TAxUtility.ToTxString(base.SymbSyncCode, 10, Encoding.Default));
                base.SendTR("vrhos000", data, userTHstat.Normal, HTSTxPath.Tr, KeyDDtl);
            }
            else if (mkt == SymbMarket.Future || mkt == SymbMarket.Option)
            {
                // Futures and options only get a parameterless refresh. No TR is sent for them
                // here.
                PGrid.RefreshRptRecord();
            }

            // The ORptRequest flag is set on every path that gets past the early returns, whatever
            // the market.
            Locking |= ModeLocked.ORptRequest;
        }

        /// <summary>
        /// Reads deal records that follow a 20-byte header in 53-byte steps. Only records for the
        /// current account and symbol whose quantity is a whole number of trading units are passed
        /// to PGrid.
        /// </summary>
        private void OubUpdateDealDetail(IntPtr oub, int len_oub)
        {
            if (oub == IntPtr.Zero || len_oub <= 20)
                return;

            char[] trims = new char[] { ' ', '\t', '\n', '\0' };
            // Skips the header. The length check above makes sure at least one byte remains after
            // it.
            oub += 20;
            len_oub -= 20;
            // Record layout: account 12, symbol 20, side 1, price 8, quantity 6, time 6, which
            // totals 53 bytes.
            for (; len_oub > 0; len_oub -= 53)
            {
                string acno = Marshal.PtrToStringAnsi(oub, 12).TrimEnd(trims);
                string symb = Marshal.PtrToStringAnsi(oub + 12, 20).TrimEnd(trims);
                string side = Marshal.PtrToStringAnsi(oub + 32, 1).TrimEnd(trims);
                decimal prc = RtsDecimal(Marshal.PtrToStringAnsi(oub + 33, 8).TrimEnd(trims), 0m);
                decimal qty = RtsDecimal(Marshal.PtrToStringAnsi(oub + 41, 6).TrimEnd(trims), 0m);
                string time = Marshal.PtrToStringAnsi(oub + 47, 6).TrimEnd(trims);

                // Example with TUnit 1000: a quantity of 3000 is recorded as 3 units, while 1500
                // fails the modulo test and is skipped.
                if (acno.Equals(Acno) && symb.Equals(base.SymbSyncCode) && qty % TUnit == 0m)
                    PGrid.UpdateDealRecord(side, prc, qty / TUnit, time);

                oub += 53;
            }
        }

        /// <summary>
        /// Handles one push notice and updates PGrid's order and deal records only when every key
        /// field matches the current account, market and symbol.
        /// </summary>
        private void NoticeUpdate(Dictionary<string, string> notice)
        {
            if (AxRptNotice == null || !AxRptNotice.IsDataReady.HasFlag(RptDataFlag.All))
                return;
            if (string.IsNullOrEmpty(Acno) || string.IsNullOrEmpty(base.SymbSyncCode))
                return;

            // The lock serialises notices, so record updates for one notice finish before the next
            // notice starts.
            lock (_critical_locked_notice)
            {
                string value;
                // Key 990 must start with "RPT", and key 991 must be exactly "#". Any missing key
                // ends processing quietly.
                if (!notice.TryGetValue("990", out value) || value.IndexOf("RPT") != 0)
                    return;
                if (!notice.TryGetValue("991", out value) || !value.Equals("#"))
                    return;
                if (!notice.TryGetValue("904", out value) || !value.Equals(Acno))
                    return;

                SymbMarket rpt_mkt;
                // IsMarketMatch may change the market to Future for an option symbol, so option
                // notices take the Future branch below.
                if (!notice.TryGetValue("905", out value) || !IsMarketMatch(value, out rpt_mkt))
                    return;
                if (!notice.TryGetValue("920", out value) || !value.Equals(base.SymbSyncCode))
                    return;

                // Stock notices need 923 equal to "0" and are dropped when 994 is "A". Future and
                // option notices need 906 equal to "1".
                if (rpt_mkt == SymbMarket.Stock)
                {
                    if (!notice.TryGetValue("923", out value) || !value.Equals("0"))
                        return;
                    if (notice.TryGetValue("994", out value) && value.Equals("A"))
                        return;
                }
                else if (rpt_mkt == SymbMarket.Future)
                {
                    if (!notice.TryGetValue("906", out value) || !value.Equals("1"))
                        return;
                }

                string rpt_type;
                if (!notice.TryGetValue("900", out rpt_type))
                    return;
                // Only report types "1" to "5" continue. Any other value, or a missing 900 key, is
                // ignored.
                if (!rpt_type.Equals("1") && !rpt_type.Equals("2") && !rpt_type.Equals("3") && !rpt_type.Equals("4") && !rpt_type.Equals("5"))
                    return;

                // For every type except "4", key 950 must be "0". Otherwise the text in 955, if
                // any, is broadcast as a red message and the notice stops here.
                if (!rpt_type.Equals("4"))
                {
                    if (!notice.TryGetValue("950", out value) || !value.Equals("0"))
                    {
                        if (notice.TryGetValue("955", out value) && !string.IsNullOrWhiteSpace(value))
                            base.TxMessageBroadcast("FLASH.SHOW.MESSAGE.RED", value);
                        return;
                    }
                }

                string time;
                if (!notice.TryGetValue("911", out time) || string.IsNullOrEmpty(time))
                    return;

                string ordno, side;
                if (!notice.TryGetValue("901", out ordno) || !notice.TryGetValue("927", out side))
                    return;

                // An order number PGrid already holds is updated in place. Otherwise the full
                // report is fetched from AxRptNotice and added as a new record.
                if (!PGrid.NoticeUpdateRptRecord(ordno))
                    PGrid.NoticeNewRptRecord(AxRptNotice.GetRpt(rpt_mkt, Acno, ordno));

                string deal_prc, deal_qty;
                // Deals are recorded only for type "4" notices that carry both 956 and 957. The
                // quantity is divided by TUnit, so 2000 becomes 2 when TUnit is 1000.
                if (rpt_type.Equals("4") && notice.TryGetValue("956", out deal_prc) && notice.TryGetValue("957", out deal_qty))
                    PGrid.NoticeUpdateDealRecord(side, RtsDecimal(deal_prc, 0m), RtsDecimal(deal_qty, 0m) / TUnit, time);
            }
        }

        /// <summary>
        /// Checks a report's market code against the synced market and returns, through rpt_mkt,
        /// the market used for filtering.
        /// </summary>
        private bool IsMarketMatch(string omkt, out SymbMarket rpt_mkt)
        {
            rpt_mkt = base.SyncMarketActually();
            // Codes T, C and E match only a Stock symbol.
            if (omkt.Equals("T") || omkt.Equals("C") || omkt.Equals("E"))
                return rpt_mkt == SymbMarket.Stock;

            // Codes F and O match either a Future or an Option symbol, and both are reported back
            // as Future. Any other code returns false.
            if (omkt.Equals("F") || omkt.Equals("O"))
            {
                if (rpt_mkt == SymbMarket.Future || rpt_mkt == SymbMarket.Option)
                {
                    rpt_mkt = SymbMarket.Future;
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region 下單
        /// <summary>
        /// Stores the order component that NewOrderSingle and NewOrderMulti are expected to use.
        /// </summary>
        public void SetOrderComponent(IFlashOrdSetInterface ord)
        {
            OrdSet = ord;
        }

        /// <summary>
        /// Adjusts the price by ticks when asked, checks the quantity, then sends a single or
        /// multi-level order whose price type depends on the market and on the 98999999m/98999998m
        /// price sentinels.
        /// </summary>
        public void NewOrder(OrdBS bs, decimal oprc, string log, int tick = 0)
        {
            // With the LockOrder function flag set, every order request is ignored quietly.
            if (FuncEx.HasFlag(AdvanceFunc.LockOrder))
                return;

            // 追價/讓價
            if (oprc != 98999999m && oprc != 98999998m && tick != 0)
            {
                if (tick > 0)
                    log += string.Format("(追){0}檔", tick);
                else
                    log += string.Format("(讓){0}檔", Math.Abs(tick));

                // Tick shifting is skipped for both sentinel prices. A positive tick adds the
                // chase note to the log, and a negative tick adds the yield note with the absolute
                // count.
                decimal org_prc = oprc;
                // A buy with a positive tick or a sell with a negative tick moves upward. For
                // example, a sell with tick -2 gives upward = true and moves two steps.
                bool upward = bs == OrdBS.Buy && tick > 0 || bs == OrdBS.Sell && tick < 0;
                // FindPrice returns -99999999m when the shifted price leaves the grid's range. The
                // order is then dropped and only logged with the original price.
                if ((oprc = PGrid.FindPrice(oprc, Math.Abs(tick), upward, true)) == -99999999m)
                {
                    base.TraceLog(string.Format("閃電[{0}][{1}]下單 中斷[價格超出範圍]", log, org_prc), "");
                    return;
                }
            }

            bool confirm = true;
            string oqty;
            // VerifyOQty returns the quantity text. On failure the order stops with no further
            // message from this method.
            if (!VerifyOQty(bs, out oqty))
                return;

            SymbMarket mkt = base.SyncMarketActually();
            // Futures and options use the OrdTypeFutures kind. 98999999m sends a MKT order,
            // 98999998m sends an MWP order, and any other price goes to the multi or LMT path.
            if (mkt == SymbMarket.Future || mkt == SymbMarket.Option)
            {
                string okind = OrdTypeFutures();
                if (oprc == 98999999m)
                {
                    NewOrderSingle(bs, okind, StringEnum.GetStringValue(FutOrdType.MKT), "", oqty, log, confirm);
                    return;
                }
                if (oprc == 98999998m)
                {
                    NewOrderSingle(bs, okind, StringEnum.GetStringValue(FutOrdType.MWP), "", oqty, log, confirm);
                    return;
                }

                int level, count;
                // A multi-level order needs IsPlaceOrder to succeed with level > 0 and count > 1.
                // It receives 1 for buy and 5 for sell.
                if (PGrid.IsPlaceOrder(bs == OrdBS.Buy ? 1 : 5, out level, out count) && level > 0 && count > 1)
                {
                    // If NewOrderMulti returns false, no single order is sent as a fallback.
                    if (NewOrderMulti(bs, okind, oprc, oqty, level, count, log, confirm))
                    {
                        base.TxMessageBroadcast("FLASH.PLACE.ORDER.OFF", null);
                        return;
                    }
                }
                else
                {
                    NewOrderSingle(bs, okind, StringEnum.GetStringValue(FutOrdType.LMT), oprc.ToString(), oqty, log, confirm);
                    return;
                }
            }
            else if (mkt != SymbMarket.Foreign)
            {
                // DTState comes from the last OubUpdateCrDb reply. A value of "N" blocks the order
                // only when the Flash XXDayTrade setting is enabled.
                if (DTState.Equals("N") && GetSettingValue(TFSetCategory.Flash, "XXDayTrade", false, TFSetCategory.General))
                {
                    MessageBox.Show
                    (
                        base.GetMainScreen().AxisMainWindow,
                        "您已設定[禁止交易禁現沖股票]。\r\n若欲交易此商品，請至一般設定中變更。",
                        "閃電下單商品檢核",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand
                    );
                    return;
                }

                // OrdType may add a note to log, and it runs before the fix-stop check so that
                // check sees the final stock order type.
                string otyp = OrdType(bs, ref log);
                // The fix-stop check runs for the funcFixStop function, or for MIT when its
                // FixStop setting is on. A rejection stops the order.
                if (Function == FlashFunc.funcFixStop || IsMITFixStopEnabled())
                {
                    if (!VerifyFixStopOrder(bs, otyp, ref log))
                        return;
                }

                // Stock orders have no MWP case, so 98999998m reaches the limit branch as an
                // ordinary price.
                if (oprc == 98999999m)
                {
                    NewOrderSingle(bs, otyp, StringEnum.GetStringValue(OrdPrcf.Market), "", oqty, log, confirm);
                    return;
                }

                int level, count;
                if (PGrid.IsPlaceOrder(bs == OrdBS.Buy ? 1 : 5, out level, out count) && level > 0 && count > 1)
                {
                    if (NewOrderMulti(bs, otyp, oprc, oqty, level, count, log, confirm))
                    {
                        base.TxMessageBroadcast("FLASH.PLACE.ORDER.OFF", null);
                        return;
                    }
                }
                else
                {
                    // A price equal to the grid's upper or lower limit is sent with the limit-up
                    // or limit-down price flag. Any other price is sent as a plain limit.
                    string prcf = oprc == PGrid.HighLimited ? StringEnum.GetStringValue(OrdPrcf.LimitUp)
                        : oprc == PGrid.LowLimited ? StringEnum.GetStringValue(OrdPrcf.LimitDown)
                        : StringEnum.GetStringValue(OrdPrcf.Limit);
                    NewOrderSingle(bs, otyp, prcf, oprc.ToString(), oqty, log, confirm);
                }
            }
        }

        /// <summary>
        /// Picks the stock order type from the Flash OType setting, default "SpotStock". Some
        /// settings resolve differently by side and add a note to msg.
        /// </summary>
        private string OrdType(OrdBS bs, ref string msg)
        {
            string otype = GetSettingValue(TFSetCategory.Flash, "OType", "SpotStock", TFSetCategory.Order);
            // With "Oversold", a buy becomes SpotStock while a sell stays Oversold. With
            // "FianceBearish", a buy becomes Financing and a sell becomes Bearish.
            if (bs == OrdBS.Buy)
            {
                if (otype.Equals("Oversold"))
                {
                    otype = "SpotStock";
                    msg = msg + "(先賣)";
                }
                else if (otype.Equals("FianceBearish"))
                {
                    otype = "Financing";
                    msg = msg + "(資券)";
                }
            }
            else if (otype.Equals("FianceBearish"))
            {
                otype = "Bearish";
                msg = msg + "(資券)";
            }

            // Any value not matched here, such as an unknown setting string, falls back to
            // SpotStock.
            if (otype.Equals("Oversold"))
                return StringEnum.GetStringValue(StkOrdType.Oversold);
            if (otype.Equals("Financing"))
                return StringEnum.GetStringValue(StkOrdType.Financing);
            if (otype.Equals("Bearish"))
                return StringEnum.GetStringValue(StkOrdType.Bearish);
            return StringEnum.GetStringValue(StkOrdType.SpotStock);
        }

        /// <summary>
        /// Maps the OType setting (default "Auto") to a futures order kind. Unknown values also
        /// fall back to Auto.
        /// </summary>
        private string OrdTypeFutures()
        {
            string otype = GetSettingValue(TFSetCategory.Flash, "OType", "Auto", TFSetCategory.Order);
            if (otype.Equals("New"))
                return StringEnum.GetStringValue(FutOrdKind.New);
            if (otype.Equals("Offset"))
                return StringEnum.GetStringValue(FutOrdKind.Offset);
            if (otype.Equals("DayTrade"))
                return StringEnum.GetStringValue(FutOrdKind.DayTrade);
            return StringEnum.GetStringValue(FutOrdKind.Auto);
        }
        #endregion

        #region 根據IsMIT與IsFixStop設定條件來決定是否要開啟
        /// <summary>
        /// True only when the current function is MIT and the MIT FixStop setting is enabled, with
        /// false as the default.
        /// </summary>
        private bool IsMITFixStopEnabled()
        {
            return Function == FlashFunc.funcMIT && GetSettingValue(TFSetCategory.MIT, "FixStop", false, TFSetCategory.FixStop);// 啟動停損停利功能
        }
        /// <summary>
        /// Reports whether a profit or loss trigger is set for the side. The output values are
        /// discarded.
        /// </summary>
        private bool IsFixStopEnabled(OrdBS bs)
        {
            // 判斷是否啟用停利或停損
            FPrcType prctype;
            FPrcRule prcrule;
            decimal prcvalue;
            FPrcType prctype_f;
            bool loss_flag;
            // The '||' short-circuits, so IsFixStopLoss is not called when a profit trigger is
            // already found.
            return IsFixStopProfit(bs, out prctype, out prcrule, out prcvalue) || IsFixStopLoss(bs, out prctype, out prcrule, out prcvalue, out prctype_f, out loss_flag);
        }
        #endregion

        #region 停損停利下單檢核
        /// <summary>
        /// Returns true when no trigger is set. Otherwise it rejects unsupported combinations of
        /// side and order type and triggers whose price type is NonLimit, with a message box. If
        /// all checks pass, it adds markers to log.
        /// </summary>
        private bool VerifyFixStopOrder(OrdBS bs, string otyp, ref string log)
        {
            // 判斷是否啟用停利或停損
            FPrcType prctype;
            FPrcRule prcrule;
            decimal prcvalue;
            bool isfix_profit = IsFixStopProfit(bs, out prctype, out prcrule, out prcvalue);

            FPrcType st_prctype;
            FPrcType prctype_f;
            bool loss_flag;
            // Both checks always run, because the profit price type and the loss price type are
            // checked on their own below.
            bool isfix_loss = IsFixStopLoss(bs, out st_prctype, out prcrule, out prcvalue, out prctype_f, out loss_flag);

            // Without any trigger, the order goes through unchanged and log gets no marker.
            if (!isfix_profit && !isfix_loss)
                return true;

            // 多單賣->【現賣或資賣】；空單買->【券買】不支援
            if
            (
                (bs == OrdBS.Buy && otyp.Equals(StringEnum.GetStringValue(StkOrdType.Bearish))) ||
                (bs == OrdBS.Sell && otyp.Equals(StringEnum.GetStringValue(StkOrdType.Financing))) || (bs == OrdBS.Sell && otyp.Equals(StringEnum.GetStringValue(StkOrdType.SpotStock)))
            )
            {
                // The rejected combinations are buy with Bearish, sell with Financing and sell
                // with SpotStock. Other pairs, such as buy with SpotStock, pass on to the
                // price-type checks.
                MessageBox.Show
                (
                    this,
                    string.Format("停利停損單不支援[現賣]或[資賣]或[券買]庫存沖銷委託！")
                    ,
                    "閃電停利停損下單檢核",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand
                );

                return false;
            }

            // 停利上限非搓合類形態先不支援
            if (isfix_profit && prctype == FPrcType.NonLimit)
            {
                // Only the profit price type is tested here. The side decides which position
                // wording is shown.
                MessageBox.Show
                (
                    this,
                    string.Format("觸發價僅支援觸價下單，請重新設定[{0}]之停利委託價！", bs == OrdBS.Buy ? "多單" : "空單")
                    ,
                    "閃電停利停損下單檢核",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand
                );

                return false;
            }

            // 停損觸發檔非搓合類形態先不支援
            if (isfix_loss && st_prctype == FPrcType.NonLimit)
            {
                // This uses st_prctype from the loss check, not the profit price type tested
                // above.
                MessageBox.Show
                (
                    this,
                    string.Format("觸發價僅支援觸價下單，請重新設定[{0}]之停損觸發價！", bs == OrdBS.Buy ? "多單" : "空單")
                    ,
                    "閃電停利停損下單檢核",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand
                );

                return false;
            }

            // Because log is passed by ref, these markers reach the order log that NewOrder passes
            // on. MIT orders also get an extra MIT marker.
            log += string.Format("(停利停損)");
            if (Function == FlashFunc.funcMIT)
                log += string.Format("(MIT)");//MIT可以啟動停損停利功能
            return true;
        }
        #endregion
    }
}
