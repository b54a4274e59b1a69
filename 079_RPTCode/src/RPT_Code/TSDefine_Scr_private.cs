/*
 * Implements the report store behind AxScreen: it sends bulk queries and loads their replies,
 * filters and sorts records for callers, and merges pushed tag/value notices into single records.
 * It also applies market clear signals, reloads the maps from text snapshots and sends one system
 * information record at start-up. Notices and lookups key records as "account.sequence", or
 * "account.condition id" for Eagle. IsDataReady links the parts: a query clears its flag, the
 * reply or a snapshot sets it, and non-forced queries wait until it is set. Eagle 1.0 and 2.0
 * records share one map and are told apart by EEyeVer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using TorneNex;
using RalvoTia;
using Microsoft.Win32;

namespace RPTORDER
{
    public partial class AxScreen : TAxScreen, ITAxRptInterface
    {
        #region 回報
        /// <summary>
        /// Cleared by the sendtx=false option, or when LOGININTRA is A during onInitialize. While
        /// false, no report query or system info is sent, but pushed notices, text reloads and
        /// queries of the maps still work.
        /// </summary>
        private bool Support = true;
        /// <summary>
        /// Built as a field initializer, so the condition tables are loaded from the settings file
        /// whenever an AxScreen is constructed. A missing or malformed file makes that construction
        /// throw.
        /// </summary>
        private CondParser condParser = new CondParser();
        /// <summary>
        /// OptionParams is a '|'-separated list of key=value pairs taken apart with
        /// TAxUtility.Parser. Pairs without '=' are skipped, keys are trimmed and lower-cased,
        /// values are trimmed, and sendtx is the only key acted on. Support can be cleared here but
        /// never set: "SendTx = FALSE|x=1" gives key sendtx with value FALSE, which clears it,
        /// while "sendtx=true" leaves it as it was.
        /// </summary>
        private void ParseOptionParams()
        {
            string optparams = this.OptionParams;
            while (!String.IsNullOrEmpty(optparams))
            {
                String kvpair = TAxUtility.Parser(ref optparams, '|');
                int findex;
                if ((findex = kvpair.IndexOf('=')) >= 0)
                {
                    String key = kvpair.Substring(0, findex).Trim().ToLower();
                    String val = kvpair.Substring(findex + 1).Trim();
                    if (key.Equals("sendtx"))
                    {
                        if (val.ToLower().Equals("false"))
                            this.Support = false;
                    }
                }
            }
        }
        /// <summary>
        /// 送出回報請求
        /// </summary>
        /// <param name="reqflag"></param>
        public void RptRequest(RptDataFlag reqflag)
        {
            // Public request entry: each kind named in reqflag gets a non-forced request, so a
            // kind whose previous load has not finished is skipped. HasFlag needs every bit of its
            // argument, so Eagle is requested only when reqflag contains all bits of EagleAll. The
            // order and deal kinds are each checked separately.
            if( reqflag.HasFlag(RptDataFlag.Stock) )
                RptRequest(RptDataFlag.Stock, this.SRpt.TxKey);
            if (reqflag.HasFlag(RptDataFlag.Future))
                RptRequest(RptDataFlag.Future, this.FRpt.TxKey);
            if (reqflag.HasFlag(RptDataFlag.SDeal))
                RptRequest(RptDataFlag.SDeal, this.SDRpt.TxKey);
            if (reqflag.HasFlag(RptDataFlag.FDeal))
                RptRequest(RptDataFlag.FDeal, this.FDRpt.TxKey);
            if (reqflag.HasFlag(RptDataFlag.EagleAll))
                EagleRptRequest();
        }

        /// <summary>
        /// 送出回報請求(當日整批回報)
        /// </summary>
        private void RptRequest(RptDataFlag reqflag, byte txkey, bool force = false)
        {
            // Support gates every query. Without force, a kind is queried only when its
            // IsDataReady bit is set, that is after its previous reply arrived, so two loads of
            // the same map do not overlap. onFire and the special notices pass force to start a
            // load regardless.
            if (!Support)
                return;

            // 先檢查是否已收到資料
            if (!force && !IsDataReady.HasFlag(reqflag))
                return;

            string name, id, a_b, ows;
            // Only the four single kinds are handled; a combined flag such as AllOrder hits the
            // default and sends nothing. Stock kinds share one query id and futures kinds another.
            // Within each, selector A with pattern 0*1 asks for orders and B with * asks for
            // deals, as the name strings show.
            switch (reqflag)
            {
                case RptDataFlag.Stock:
                    name = "證券當日委託回報";
                    id = "vrhos000";
                    a_b = "A";
                    ows = "0*1";
                    break;
                case RptDataFlag.Future:
                    name = "期權當日委託回報";
                    id = "vrhof000";
                    a_b = "A";
                    ows = "0*1";
                    break;
                case RptDataFlag.SDeal:
                    name = "證券當日成交回報";
                    id = "vrhos000";
                    a_b = "B";
                    ows = "*";
                    break;
                case RptDataFlag.FDeal:
                    name = "期權當日成交回報";
                    id = "vrhof000";
                    a_b = "B";
                    ows = "*";
                    break;
                default:
                    return;
            }

            // The bit is cleared before sending and set again by the matching response handler, so
            // a set bit means a finished load. If SendTR does not return 1 the bit stays clear,
            // and only a forced request queries this kind again.
            this.IsDataReady &= ~reqflag;
            // Request text, in order: the A/B selector, 'X', a twelve-wide field built from '*',
            // the ows pattern, '0', a ten-wide field built from an empty string, and the fixed
            // tail 2t000000. Only the selector and the pattern differ between the four kinds.
            string req = string.Format("{0}X{1}{2}0{3}2t000000", a_b, TAxUtility.ToTxString("*", 12), ows, TAxUtility.ToTxString("", 10));
            // The trace line is written only when SendTR returns 1; other results are neither
            // logged nor retried.
            if (SendTR(id, req, userTHstat.All, HTSTxPath.DealServer, txkey) == 1)
                TraceLog(string.Format("mid({0},{1})={2}", id, name, req));
        }

        /// <summary>
        /// 證券委託回報結構
        /// </summary>
        /// <param name="oub"></param>
        /// <param name="len_oub"></param>
        private void StockRptResponse(IntPtr oub, int len_oub)
        {
            // Loads the bulk stock order reply. A null pointer or a reply under 20 bytes is
            // ignored and leaves the IsDataReady bit clear. The map is cleared before parsing, so
            // the reply replaces the whole map, including records that notices added while the
            // query was outstanding.
            if (!oub.Equals(IntPtr.Zero))
            {
                if (len_oub < 20)
                    return;

                TraceLog(string.Format("mod(證券當日委託回報)={0}", len_oub));

                this.SRpt.Clear();
                // The 16-byte header is skipped by moving the pointer and shrinking the length
                // together; a 1,016-byte reply, for example, hands 1,000 bytes to FromRespIntPtr.
                SRpt.FromRespIntPtr(oub + 16, len_oub - 16, 4);
                TraceLog(string.Format("證券當日委託回報 [就緒] 查詢筆數[{0}]", this.SRpt.Count));

                // Setting the bit lets non-forced requests for this kind through again, see
                // RptRequest.
                IsDataReady |= RptDataFlag.Stock;
                // Stock and futures order loads send the same ready message, so a listener cannot
                // tell which of the two has just finished.
                Proc(string.Format("{0}\t{1}", "RPT.READY.ONRPTORDER", "@@OK@@"));
            }
        }

        /// <summary>
        /// 期權委託回報結構
        /// </summary>
        /// <param name="oub"></param>
        /// <param name="len_oub"></param>
        private void FutureRptResponse(IntPtr oub, int len_oub)
        {
            // Same layout and rules as StockRptResponse, applied to the futures order map.
            if (!oub.Equals(IntPtr.Zero))
            {
                if (len_oub < 20)
                    return;

                TraceLog(string.Format("mod(期權當日委託回報)={0}", len_oub));
                
                this.FRpt.Clear();
                FRpt.FromRespIntPtr(oub + 16, len_oub - 16, 4);
                TraceLog(string.Format("期權當日委託回報 [就緒] 查詢筆數[{0}]", this.FRpt.Count));

                IsDataReady |= RptDataFlag.Future;
                Proc(string.Format("{0}\t{1}", "RPT.READY.ONRPTORDER", "@@OK@@"));
            }
        }

        /// <summary>
        /// Same layout and rules as StockRptResponse, for the stock deal map. Its ready message,
        /// RPT.READY.ONRPTDEAL, is shared with futures deals.
        /// </summary>
        private void StockDealRptResponse(IntPtr oub, int len_oub)
        {
            if (!oub.Equals(IntPtr.Zero))
            {
                if (len_oub < 20)
                    return;

                TraceLog(string.Format("mod(證券當日成交回報)={0}", len_oub));

                this.SDRpt.Clear();
                this.SDRpt.FromRespIntPtr(oub + 16, len_oub - 16, 4);
                TraceLog(string.Format("證券當日成交回報 [就緒] 查詢筆數[{0}]", this.SDRpt.Count));

                IsDataReady |= RptDataFlag.SDeal;
                Proc(string.Format("{0}\t{1}", "RPT.READY.ONRPTDEAL", "@@OK@@"));
            }
        }

        /// <summary>
        /// Same layout and rules as StockRptResponse, for the futures deal map.
        /// </summary>
        private void FutureDealRptResponse(IntPtr oub, int len_oub)
        {
            if (!oub.Equals(IntPtr.Zero))
            {
                if (len_oub < 20)
                    return;

                TraceLog(string.Format("mod(期權當日成交回報)={0}", len_oub));

                this.FDRpt.Clear();
                FDRpt.FromRespIntPtr(oub + 16, len_oub - 16, 4);
                TraceLog(string.Format("期權當日成交回報 [就緒] 查詢筆數[{0}]", this.FDRpt.Count));

                IsDataReady |= RptDataFlag.FDeal;
                Proc(string.Format("{0}\t{1}", "RPT.READY.ONRPTDEAL", "@@OK@@"));
            }
        }

        #region 實作委託回報
        /// <summary>
        /// Returns null only for a null param; otherwise it returns a new list, which may be empty.
        /// Stock orders are scanned for Stock or AllMarket, and futures orders for AllMarket,
        /// Future or FOrder. A record is kept only if it passes the account, state and kind checks
        /// and every filter switched on in param.filter. The list holds the map's own record
        /// objects and is sorted newest first.
        /// </summary>
        public List<RptRec> GetRpt(RptReqParam param)
        {
            if(param == null)
                return null;

            List<RptRec> list = new List<RptRec>();
            if (param.mkt == SymbMarket.Stock || param.mkt == SymbMarket.AllMarket)
            {
                foreach (KeyValuePair<string, RptRec> item in this.SRpt)
                {
                    // Values of another record type are skipped rather than raising an error.
                    SRptRec rec = item.Value as SRptRec;
                    if (rec == null)
                        continue;

                    if (!IsAcnoMatch(param.acc, rec.account))
                        continue;
                    // Quantities and the status code go through StringToDecimal, so blank or
                    // non-numeric fields count as 0 and cannot satisfy a state that needs a
                    // positive quantity.
                    if (!IsStateMatch(param.state, rec.mktt, StringToDecimal(rec.work_qty), StringToDecimal(rec.kill_qty), StringToDecimal(rec.deal_qty), StringToDecimal(rec.ts_code), rec.d_flag))
                        continue;
                    if (!IsSKindMatch(param.kind, rec.o_kind))
                        continue;

                    // DR_Validity keeps records whose d_flag is "1". The market clear handlers
                    // reset that flag to "0", so cleared orders drop out here.
                    if (param.filter.HasFlag(SpecFilter.DR_Validity) && !rec.d_flag.Equals("1"))
                        continue;
                    // DR_SrvCode keeps only records that already carry a non-empty order number.
                    if (param.filter.HasFlag(SpecFilter.DR_SrvCode) && string.IsNullOrEmpty(rec.order_no))
                        continue;
                    // DR_OrdTime parses o_time as an integer and keeps it within
                    // starttime..endtime, both ends inclusive; a time that does not parse removes
                    // the record.
                    if (param.filter.HasFlag(SpecFilter.DR_OrdTime) && !IsTimeMatch(rec.o_time, param.starttime, param.endtime))
                        continue;
                    // With DR_Commodity set but an empty symb, no record is removed.
                    if (param.filter.HasFlag(SpecFilter.DR_Commodity))
                        if (!string.IsNullOrEmpty(param.symb) && !param.symb.Equals(rec.symb))
                            continue;

                    list.Add(item.Value);
                }
            }
            if (param.mkt == SymbMarket.AllMarket || param.mkt == SymbMarket.Future || param.mkt == SymbMarket.FOrder)
            {
                foreach (KeyValuePair<string, RptRec> item in this.FRpt)
                {
                    FRptRec rec = item.Value as FRptRec;
                    if (rec == null)
                        continue;

                    if (!IsAcnoMatch(param.acc, rec.account))
                        continue;
                    if (!IsStateMatch(param.state, rec.mktt, StringToDecimal(rec.work_qty), StringToDecimal(rec.kill_qty), StringToDecimal(rec.deal_qty), StringToDecimal(rec.ts_code), rec.d_flag))
                        continue;
                    if (!IsFKindMatch(param.kind, rec.omkt, rec.cmbf))
                        continue;

                    if (param.filter.HasFlag(SpecFilter.DR_Validity) && !rec.d_flag.Equals("1"))
                        continue;
                    // Futures market codes come in pairs, here and in IsFKindMatch: F or 5 count
                    // as futures, O or 6 as options.
                    if (param.filter.HasFlag(SpecFilter.DR_SrvFuture) && !(rec.omkt.Equals("F") || rec.omkt.Equals("5")))
                        continue;
                    if (param.filter.HasFlag(SpecFilter.DR_SrvOption) && !(rec.omkt.Equals("O") || rec.omkt.Equals("6")))
                        continue;
                    if (param.filter.HasFlag(SpecFilter.DR_SrvCode) && string.IsNullOrEmpty(rec.order_no))
                        continue;
                    if (param.filter.HasFlag(SpecFilter.DR_Commodity))
                        if (!string.IsNullOrEmpty(param.symb) && !param.symb.Equals(rec.symb))
                            continue;

                    list.Add(item.Value);
                }
            }

            // Sorts newest first: descending by o_date, then by o_time padded or cut to nine
            // digits so that times of different precision compare on one scale. Example: "0930"
            // becomes 093000000 and "09301512" becomes 093015120, so the second sorts first.
            // Records whose Mkt is not Stock are read as futures records. Fields that do not parse
            // count as 0, which places them last.
            list.Sort((x, y) =>
            {
                String odate_x, odate_y, otime_x, otime_y;
                if (x.Mkt == SymbMarket.Stock)
                {
                    SRptRec i = x as SRptRec;
                    odate_x = i.o_date; otime_x = i.o_time;
                }
                else
                {
                    FRptRec i = x as FRptRec;
                    odate_x = i.o_date; otime_x = i.o_time;
                }

                if (y.Mkt == SymbMarket.Stock)
                {
                    SRptRec i = y as SRptRec;
                    odate_y = i.o_date; otime_y = i.o_time;
                }
                else
                {
                    FRptRec i = y as FRptRec;
                    odate_y = i.o_date; otime_y = i.o_time;
                }

                decimal d_x = StringToDecimal(odate_x), d_y = StringToDecimal(odate_y);
                decimal t_x = StringToDecimal(StringPadZero(otime_x, 9)), t_y = StringToDecimal(StringPadZero(otime_y, 9));
                if (!(d_x == d_y))
                    return Convert.ToInt32(d_y - d_x);

                return Convert.ToInt32(t_y - t_x);
            });
            return list;
        }

        /// <summary>
        /// Looks up one order by the "account.sequence" key. AllMarket searches only the stock map
        /// and Future only the futures map. FOrder, any other market or a missing key returns null.
        /// </summary>
        public RptRec GetRpt(SymbMarket mkt, string acno, string oseq)
        {
            string key = string.Format("{0}.{1}", acno, oseq);
            if (mkt == SymbMarket.Stock || mkt == SymbMarket.AllMarket)
            {
                RptRec rec;
                if (this.SRpt.TryGetValue(key, out rec))
                {
                    return rec;
                }
            }
            else if (mkt == SymbMarket.Future)
            {
                RptRec rec;
                if (this.FRpt.TryGetValue(key, out rec))
                {
                    return rec;
                }
            }
            return null;
        }

        /// <summary>
        /// Same shape as GetRpt but over the deal maps, with fewer checks. There is no state filter
        /// and no DR_Validity or DR_SrvCode test, DR_OrdTime uses the stock deal time d_time, and
        /// futures deals are included only for AllMarket or Future.
        /// </summary>
        public List<RptRec> GetDealRpt(RptReqParam param)
        {
            if (param == null)
                return null;

            List<RptRec> list = new List<RptRec>();
            if (param.mkt == SymbMarket.Stock || param.mkt == SymbMarket.AllMarket)
            {
                foreach (KeyValuePair<string, RptRec> item in this.SDRpt)
                {
                    SDealRptRec rec = item.Value as SDealRptRec;
                    if (rec == null)
                        continue;

                    if (!IsAcnoMatch(param.acc, rec.account))
                        continue;
                    // Stock deal kinds are matched on the descriptive s_kind text rather than on a
                    // code; see IsSDealKindMatch.
                    if (!IsSDealKindMatch(param.kind, rec.s_kind))
                        continue;

                    if (param.filter.HasFlag(SpecFilter.DR_OrdTime) && !IsTimeMatch(rec.d_time, param.starttime, param.endtime))
                        continue;
                    if (param.filter.HasFlag(SpecFilter.DR_Commodity))
                        if (!string.IsNullOrEmpty(param.symb) && !param.symb.Equals(rec.symb))
                            continue;

                    list.Add(item.Value);
                }
            }
            if (param.mkt == SymbMarket.AllMarket || param.mkt == SymbMarket.Future)
            {
                foreach (KeyValuePair<string, RptRec> item in this.FDRpt)
                {
                    FDealRptRec rec = item.Value as FDealRptRec;
                    if (rec == null)
                        continue;

                    if (!IsAcnoMatch(param.acc, rec.account))
                        continue;
                    if (!IsFKindMatch(param.kind, rec.omkt, rec.cmbf))
                        continue;

                    if (param.filter.HasFlag(SpecFilter.DR_SrvFuture) && !(rec.omkt.Equals("F") || rec.omkt.Equals("5")))
                        continue;
                    if (param.filter.HasFlag(SpecFilter.DR_SrvOption) && !(rec.omkt.Equals("O") || rec.omkt.Equals("6")))
                        continue;
                    if (param.filter.HasFlag(SpecFilter.DR_Commodity))
                        if (!string.IsNullOrEmpty(param.symb) && !param.symb.Equals(rec.symb))
                            continue;

                    list.Add(item.Value);
                }
            }

            // Same newest-first ordering as GetRpt, using trade date t_date and deal time d_time
            // padded to nine digits.
            list.Sort((x, y) =>
            {
                String t_date_x, t_date_y, dtime_x, dtime_y;
                if (x.Mkt == SymbMarket.Stock)
                {
                    SDealRptRec i = x as SDealRptRec;
                    t_date_x = i.t_date; dtime_x = i.d_time;
                }
                else
                {
                    FDealRptRec i = x as FDealRptRec;
                    t_date_x = i.t_date; dtime_x = i.d_time;
                }

                if (y.Mkt == SymbMarket.Stock)
                {
                    SDealRptRec i = y as SDealRptRec;
                    t_date_y = i.t_date; dtime_y = i.d_time;
                }
                else
                {
                    FDealRptRec i = y as FDealRptRec;
                    t_date_y = i.t_date; dtime_y = i.d_time;
                }

                decimal d_x = StringToDecimal(t_date_x), d_y = StringToDecimal(t_date_y);
                decimal t_x = StringToDecimal(StringPadZero(dtime_x, 9)), t_y = StringToDecimal(StringPadZero(dtime_y, 9));
                if (!(d_x == d_y))
                    return Convert.ToInt32(d_y - d_x);

                return Convert.ToInt32(t_y - t_x);
            });
            return list;
        }

        /// <summary>
        /// Deal records use the same "account.sequence" key as the order they belong to, so the
        /// same acno and oseq find both. Market selection follows GetRpt(mkt, acno, oseq).
        /// </summary>
        public RptRec GetDealRpt(SymbMarket mkt, string acno, string oseq)
        {
            string key = string.Format("{0}.{1}", acno, oseq);
            if (mkt == SymbMarket.Stock || mkt == SymbMarket.AllMarket)
            {
                RptRec rec;
                if (this.SDRpt.TryGetValue(key, out rec))
                {
                    return rec;
                }
            }
            else if (mkt == SymbMarket.Future)
            {
                RptRec rec;
                if (this.FDRpt.TryGetValue(key, out rec))
                {
                    return rec;
                }
            }
            return null;
        }
        #endregion
        #region 過濾條件
        /// <summary>
        /// 帳號條件檢查
        /// 當相關欄位為空時，預期將不會有回報回傳
        /// </summary>
        /// <param name="compare">比較條件</param>
        /// <param name="acno">目標值</param>
        /// <returns></returns>
        private bool IsAcnoMatch(string compare, string acno)
        {
            // An empty condition matches nothing, and "*-" matches every account, including an
            // empty one. Any other value must equal the account exactly, case included.
            if (string.IsNullOrEmpty(compare))
                return false;

            if (compare.Equals("*-") || compare.Equals(acno))
                return true;

            return false;
        }
        /// <summary>
        /// 委託狀態條件檢查
        /// 當相關欄位為空時，預期將不會有回報回傳
        /// </summary>
        /// <param name="state"></param>
        /// <param name="mktt"></param>
        /// <param name="wqty"></param>
        /// <param name="kqty"></param>
        /// <param name="dqty"></param>
        /// <param name="tscode"></param>
        /// <param name="d_flag"></param>
        /// <returns></returns>
        private bool IsStateMatch(RptState state, string mktt, decimal wqty, decimal kqty, decimal dqty, decimal tscode, string d_flag)
        {
            // All accepts every record before any field is read. Records with mktt "1" match only
            // when CallAuc is asked for, so they never appear under Work, Deal, Cancel or Reject.
            // Otherwise, Work needs a positive working quantity and d_flag "1", and Deal needs a
            // positive deal quantity. Cancel needs a positive cancelled quantity, no working
            // quantity and status code 7, and Reject needs status code 5. Any other state matches
            // nothing. Example: work 0, kill 1000 and code 7 match Cancel.
            if (state == RptState.All)
                return true;
            // 竟價單特別檢查
            if (mktt.Equals("1"))
                return state == RptState.CallAuc;

            if (state == RptState.Work)
                return wqty > 0 && d_flag.Equals("1");
            if (state == RptState.Deal)
                return dqty > 0;
            if (state == RptState.Cancel)
                return kqty > 0 && wqty == 0 && tscode == 7;
            if (state == RptState.Reject)
                return tscode == 5;
            return false;
        }
        /// <summary>
        /// 證券委託單別檢查
        /// 當相關欄位為空時，預期將不會有回報回傳
        /// </summary>
        /// <param name="kind"></param>
        /// <param name="o_kind"></param>
        /// <returns></returns>
        private bool IsSKindMatch(RptKind kind, string o_kind)
        {
            // Stock matches o_kind "0", Fixed matches "P" and Odd matches "2". Futures kinds and
            // any other value match nothing, so they filter out every stock order. ClearStockRpt
            // compares the same o_kind codes with the clear signal's kind.
            if (kind == RptKind.All)
                return true;
            if (kind == RptKind.Stock)
                return o_kind.Equals("0");
            if (kind == RptKind.Fixed)
                return o_kind.Equals("P");
            if (kind == RptKind.Odd)
                return o_kind.Equals("2");
            return false;
        }
        /// <summary>
        /// 台指期與選擇權委託單別檢查
        /// 當相關欄位為空時，預期將不會有回報回傳
        /// </summary>
        /// <param name="kind"></param>
        /// <param name="omkt"></param>
        /// <param name="cmbf"></param>
        /// <returns></returns>
        private bool IsFKindMatch(RptKind kind, string omkt, string cmbf)
        {
            // Normal and spread are told apart by cmbf "1" or "2", and futures and options by omkt
            // F/5 or O/6. Example: omkt 6 with cmbf 2 matches only OSpread. Stock kinds match
            // nothing here.
            if (kind == RptKind.All)
                return true;
            if (kind == RptKind.FNormal)
                return (omkt.Equals("F") || omkt.Equals("5")) && cmbf.Equals("1");
            if (kind == RptKind.FSpread)
                return (omkt.Equals("F") || omkt.Equals("5")) && cmbf.Equals("2");
            if (kind == RptKind.ONormal)
                return (omkt.Equals("O") || omkt.Equals("6")) && cmbf.Equals("1");
            if (kind == RptKind.OSpread)
                return (omkt.Equals("O") || omkt.Equals("6")) && cmbf.Equals("2");
            return false;
        }
        /// <summary>
        /// 證券成交單別檢查
        /// 當相關欄位為空時，預期將不會有回報回傳
        /// </summary>
        /// <param name="kind"></param>
        /// <param name="s_kind"></param>
        /// <returns></returns>
        private bool IsSDealKindMatch(RptKind kind, string s_kind)
        {
            // Deal records carry their kind as text, so each kind is found by searching s_kind for
            // fixed words; Stock accepts either of two words. Kinds not listed here match nothing.
            if (kind == RptKind.All)
                return true;
            if (kind == RptKind.Stock)
                return s_kind.IndexOf("整股") >= 0 || s_kind.IndexOf("普通") >= 0 ? true : false;
            if (kind == RptKind.Fixed)
                return s_kind.IndexOf("定價") >= 0;
            if (kind == RptKind.Odd)
                return s_kind.IndexOf("零股") >= 0;
            return false;
        }
        /// <summary>
        /// 委託時間條件檢查
        /// </summary>
        /// <param name="rpttime"></param>
        /// <param name="starttime"></param>
        /// <param name="endtime"></param>
        /// <param name="time"></param>
        /// <returns></returns>
        private bool IsTimeMatch(string rpttime, long starttime, long endtime, int time = 0)
        {
            // Parses the report time as a 32-bit integer and keeps it within starttime..endtime,
            // both ends inclusive. A blank, non-numeric or too-large value fails the check instead
            // of throwing. Whatever value is passed for time is replaced before use.
            try
            {
                time = Convert.ToInt32(rpttime);
                if (time < starttime || time > endtime)
                    return false;

                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 字串轉數字 
        /// </summary>
        /// <param name="value"></param>
        /// <param name="defvalue"></param>
        /// <returns></returns>
        private decimal StringToDecimal(string value, decimal defvalue = 0)
        {
            // Returns defvalue (0 unless given) on any conversion failure; a null string converts
            // to 0.
            try
            {
                return Convert.ToDecimal(value);
            }
            catch
            {
                return defvalue;
            }
        }
        /// <summary>
        /// 字串補0
        /// </summary>
        /// <param name="value"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        private string StringPadZero(string value, int len)
        {
            // Produces exactly len characters, padding on the right with '0' or cutting, so
            // numeric comparisons treat each digit as a fixed position. Example: "1234" with len 9
            // gives 123400000 and "1234567890" gives 123456789. A null value throws.
            if (value.Length < len)
                return value.PadRight(len, '0');
            if (value.Length == len)
                return value;
            return value.Substring(0, len);
        }
        #endregion
        #endregion

        #region 主動回報
        /// <summary>
        /// 委託成交回報
        /// 成交回報請先收聽 990=RPT
        /// </summary>
        /// <param name="notice"></param>
        /// <returns></returns>
        private bool NoticeUpdate(Dictionary<String, String> notice)
        {
            // Merges one pushed order or deal notice into the maps and reports whether any record
            // changed. It needs 990 starting with RPT, 991 equal to "#", account 904, market 905,
            // sequence 901 and process code 900; if any is missing, nothing happens. Every
            // accepted notice updates the order record. Process code 4 also updates the deal
            // record, and code 5 only patches the price of an existing deal record.
            bool update = false;

            string value;
            if (!notice.TryGetValue("990", out value) || value.IndexOf("RPT") != 0)
                return update;
            if (!notice.TryGetValue("991", out value) || !value.Equals("#"))
                return update;
            string mkt, acno, oseq, proc;
            if (!notice.TryGetValue("904", out acno) || !notice.TryGetValue("905", out mkt) || !notice.TryGetValue("901", out oseq) || !notice.TryGetValue("900", out proc))
                return update;

            // The only recognised markets are stock markets T, C and E and futures markets F, O, 5
            // and 6. Any other market changes no order record and, for process codes 4 and 5, no
            // deal record either.
            if (mkt.Equals("T") || mkt.Equals("C") || mkt.Equals("E"))
            {
                if (NoticeUpdateStock(mkt, acno, oseq, notice))
                    update = true;
            }
            else if (mkt.Equals("F") || mkt.Equals("O") || mkt.Equals("5") || mkt.Equals("6"))
            {
                if (NoticeUpdateFuture(mkt, acno, oseq, notice))
                    update = true;
            }

            // Example: a notice with market F and process code 4 first updates the FRpt record and
            // then the FDRpt record under the same "account.sequence" key. With code 5, it updates
            // the FRpt record and changes o_prc of an FDRpt record only if one already exists.
            if (proc.Equals("4"))
            {
                if (mkt.Equals("T") || mkt.Equals("C") || mkt.Equals("E"))
                {
                    if (NoticeUpdateStockDeal(mkt, acno, oseq, notice))
                        update = true;
                }
                else if (mkt.Equals("F") || mkt.Equals("O") || mkt.Equals("5") || mkt.Equals("6"))
                {
                    if (NoticeUpdateFutureDeal(mkt, acno, oseq, notice))
                        update = true;
                }
            }

            if (proc.Equals("5"))
            {
                if (mkt.Equals("T") || mkt.Equals("C") || mkt.Equals("E"))
                {
                    if (NoticeUpdateStockDealEX(acno, oseq, notice))
                        update = true;
                }
                else if (mkt.Equals("F") || mkt.Equals("O") || mkt.Equals("5") || mkt.Equals("6"))
                {
                    if (NoticeUpdateFutureDealEX(acno, oseq, notice))
                        update = true;
                }
            }

            return update;
        }
        /// <summary>
        /// 證券委託推疊
        /// </summary>
        /// <param name="mkt">市場</param>
        /// <param name="acno">委託帳號</param>
        /// <param name="oseq">原始單號</param>
        /// <param name="notice">更新項目</param>
        /// <returns></returns>
        private bool NoticeUpdateStock(string mkt, string acno, string oseq, Dictionary<string, string> notice)
        {
            // Notices for accounts absent from comboStk's items are ignored. A missing record is
            // created with market, account and sequence, so a notice arriving while the bulk query
            // is outstanding adds a record that StockRptResponse's Clear discards when the reply
            // lands. Returns true for any accepted notice, even one carrying no field tags.
            if (notice == null || !IsAccMatch(this.comboStk, acno))
                return false;

            string key = string.Format("{0}.{1}", acno, oseq);
            RptRec rpt;
            if (!this.SRpt.TryGetValue(key, out rpt))
            {
                rpt = new SRptRec()
                {
                    omkt = mkt,
                    account = acno,
                    seq_no = oseq
                };
                this.SRpt.Add(key, rpt);
            }

            SRptRec rec = rpt as SRptRec;
            if (rec == null)
                return false;

            // Each field is copied only when its tag is present, so a partial notice keeps the
            // earlier values of all other fields. omkt, account and seq_no are set only when the
            // record is created.
            string value;
            if (notice.TryGetValue("907", out value)) rec.mktt = value;
            if (notice.TryGetValue("906", out value)) rec.cmbf = value;
            if (notice.TryGetValue("950", out value)) rec.statusc = value;
            if (notice.TryGetValue("952", out value)) rec.ts_code = value;
            if (notice.TryGetValue("953", out value)) rec.ts_msg = value;
            if (notice.TryGetValue("920", out value)) rec.symb = value;
            if (notice.TryGetValue("914", out value)) rec.scnam = value;
            if (notice.TryGetValue("923", out value)) rec.o_kind = value;
            if (notice.TryGetValue("924", out value)) rec.s_kind = value;
            if (notice.TryGetValue("925", out value)) rec.o_type = value;
            if (notice.TryGetValue("927", out value)) rec.buys = value;
            if (notice.TryGetValue("929", out value)) rec.s_buys = value;
            if (notice.TryGetValue("940", out value)) rec.o_prc = value;
            if (notice.TryGetValue("942", out value)) rec.o_qty = value;
            if (notice.TryGetValue("943", out value)) rec.work_qty = value;
            if (notice.TryGetValue("944", out value)) rec.kill_qty = value;
            if (notice.TryGetValue("945", out value)) rec.deal_qty = value;
            if (notice.TryGetValue("911", out value)) rec.order_no = value;
            if (notice.TryGetValue("908", out value)) rec.t_date = value;
            if (notice.TryGetValue("909", out value)) rec.o_date = value;
            if (notice.TryGetValue("910", out value)) rec.o_time = value;
            if (notice.TryGetValue("902", out value)) rec.o_lin = value;
            if (notice.TryGetValue("903", out value)) rec.o_src = value;
            if (notice.TryGetValue("941", out value)) rec.a_prc = value;
            if (notice.TryGetValue("954", out value)) rec.err_code = value;
            if (notice.TryGetValue("955", out value)) rec.err_msg = value;
            if (notice.TryGetValue("916", out value)) rec.r_time = value;
            if (notice.TryGetValue("985", out value)) rec.d_flag = value;
            if (notice.TryGetValue("986", out value)) rec.p_flag = value;
            if (notice.TryGetValue("988", out value)) rec.m_flag = value;
            if (notice.TryGetValue("997", out value)) rec.rbno = value;
            if (notice.TryGetValue("917", out value)) rec.oatno = value;
            if (notice.TryGetValue("998", out value)) rec.udertag = value;
            if (notice.TryGetValue("960", out value)) rec.tradeunit = value;
            if (notice.TryGetValue("922", out value)) rec.ordcond = value;
            if (notice.TryGetValue("946", out value)) rec.o_prck = value;
            if (notice.TryGetValue("947", out value)) rec.o_prc1 = value;
            if (notice.TryGetValue("993", out value)) rec.o_prct = value;
            if (notice.TryGetValue("994", out value)) rec.daytrd = value;
            return true;
        }
        /// <summary>
        /// 期權委託推疊
        /// </summary>
        /// <param name="mkt"></param>
        /// <param name="acno"></param>
        /// <param name="oseq"></param>
        /// <param name="notice"></param>
        /// <returns></returns>
        private bool NoticeUpdateFuture(string mkt, string acno, string oseq, Dictionary<string, string> notice)
        {
            // Same merge as NoticeUpdateStock, but against comboFut and FRpt. The futures record
            // takes fewer tags: it lacks 917, 960 and the 922, 946, 947, 993 and 994 group.
            if (notice == null || !IsAccMatch(this.comboFut, acno))
                return false;

            string key = string.Format("{0}.{1}", acno, oseq);
            RptRec rpt;
            if (!this.FRpt.TryGetValue(key, out rpt))
            {
                rpt = new FRptRec()
                {
                    omkt = mkt,
                    account = acno,
                    seq_no = oseq
                };
                this.FRpt.Add(key, rpt);
            }

            FRptRec rec = rpt as FRptRec;
            if (rec == null)
                return false;

            string value;
            if (notice.TryGetValue("907", out value)) rec.mktt = value;
            if (notice.TryGetValue("906", out value)) rec.cmbf = value;
            if (notice.TryGetValue("950", out value)) rec.statusc = value;
            if (notice.TryGetValue("952", out value)) rec.ts_code = value;
            if (notice.TryGetValue("953", out value)) rec.ts_msg = value;
            if (notice.TryGetValue("920", out value)) rec.symb = value;
            if (notice.TryGetValue("914", out value)) rec.scnam = value;
            if (notice.TryGetValue("923", out value)) rec.o_kind = value;
            if (notice.TryGetValue("924", out value)) rec.s_kind = value;
            if (notice.TryGetValue("925", out value)) rec.o_type = value;
            if (notice.TryGetValue("927", out value)) rec.buys = value;
            if (notice.TryGetValue("929", out value)) rec.s_buys = value;
            if (notice.TryGetValue("940", out value)) rec.o_prc = value;
            if (notice.TryGetValue("942", out value)) rec.o_qty = value;
            if (notice.TryGetValue("943", out value)) rec.work_qty = value;
            if (notice.TryGetValue("944", out value)) rec.kill_qty = value;
            if (notice.TryGetValue("945", out value)) rec.deal_qty = value;
            if (notice.TryGetValue("911", out value)) rec.order_no = value;
            if (notice.TryGetValue("908", out value)) rec.t_date = value;
            if (notice.TryGetValue("909", out value)) rec.o_date = value;
            if (notice.TryGetValue("910", out value)) rec.o_time = value;
            if (notice.TryGetValue("902", out value)) rec.o_lin = value;
            if (notice.TryGetValue("903", out value)) rec.o_src = value;
            if (notice.TryGetValue("941", out value)) rec.a_prc = value;
            if (notice.TryGetValue("954", out value)) rec.err_code = value;
            if (notice.TryGetValue("955", out value)) rec.err_msg = value;
            if (notice.TryGetValue("916", out value)) rec.r_time = value;
            if (notice.TryGetValue("985", out value)) rec.d_flag = value;
            if (notice.TryGetValue("986", out value)) rec.p_flag = value;
            if (notice.TryGetValue("988", out value)) rec.m_flag = value;
            if (notice.TryGetValue("997", out value)) rec.rbno = value;
            if (notice.TryGetValue("998", out value)) rec.udertag = value;
            return true;
        }
        /// <summary>
        /// 證券成交推疊
        /// </summary>
        /// <param name="mkt"></param>
        /// <param name="acno"></param>
        /// <param name="oseq"></param>
        /// <param name="notice"></param>
        /// <returns></returns>
        private bool NoticeUpdateStockDeal(string mkt, string acno, string oseq, Dictionary<string, string> notice)
        {
            // Keeps one deal record per order, under the order's "account.sequence" key, so each
            // deal notice overwrites deal_qty, prices and time rather than adding an entry. The
            // account check and record creation follow NoticeUpdateStock.
            if (notice == null || !IsAccMatch(this.comboStk, acno))
                return false;

            string key = string.Format("{0}.{1}", acno, oseq);
            RptRec rpt;
            if (!this.SDRpt.TryGetValue(key, out rpt))
            {
                rpt = new SDealRptRec()
                {
                    omkt = mkt,
                    account = acno,
                    seq_no = oseq
                };
                this.SDRpt.Add(key, rpt);
            }

            SDealRptRec rec = rpt as SDealRptRec;
            if (rec == null)
                return false;

            string value;
            if (notice.TryGetValue("906", out value)) rec.cmbf = value;
            if (notice.TryGetValue("920", out value)) rec.symb = value;
            if (notice.TryGetValue("914", out value)) rec.scnam = value;
            if (notice.TryGetValue("924", out value)) rec.s_kind = value;
            if (notice.TryGetValue("927", out value)) rec.buys = value;
            if (notice.TryGetValue("929", out value)) rec.s_buys = value;
            if (notice.TryGetValue("940", out value)) rec.o_prc = value;
            if (notice.TryGetValue("942", out value)) rec.o_qty = value;
            if (notice.TryGetValue("945", out value)) rec.deal_qty = value;
            if (notice.TryGetValue("911", out value)) rec.order_no = value;
            if (notice.TryGetValue("908", out value)) rec.t_date = value;
            // Deal time comes from tag 915, whereas order time in the order maps comes from 910.
            if (notice.TryGetValue("915", out value)) rec.d_time = value;
            if (notice.TryGetValue("902", out value)) rec.o_lin = value;
            if (notice.TryGetValue("903", out value)) rec.o_src = value;
            if (notice.TryGetValue("941", out value)) rec.a_prc = value;
            if (notice.TryGetValue("917", out value)) rec.oatno = value;
            if (notice.TryGetValue("998", out value)) rec.udertag = value;
            return true;
        }
        /// <summary>
        /// 期權成交推疊
        /// </summary>
        /// <param name="mkt"></param>
        /// <param name="acno"></param>
        /// <param name="oseq"></param>
        /// <param name="notice"></param>
        /// <returns></returns>
        private bool NoticeUpdateFutureDeal(string mkt, string acno, string oseq, Dictionary<string, string> notice)
        {
            // Same as NoticeUpdateStockDeal but against comboFut and FDRpt, and without the 917
            // field.
            if (notice == null || !IsAccMatch(this.comboFut, acno))
                return false;

            string key = string.Format("{0}.{1}", acno, oseq);
            RptRec rpt;
            if (!this.FDRpt.TryGetValue(key, out rpt))
            {
                rpt = new FDealRptRec()
                {
                    omkt = mkt,
                    account = acno,
                    seq_no = oseq
                };
                this.FDRpt.Add(key, rpt);
            }

            FDealRptRec rec = rpt as FDealRptRec;
            if (rec == null)
                return false;

            string value;
            if (notice.TryGetValue("906", out value)) rec.cmbf = value;
            if (notice.TryGetValue("920", out value)) rec.symb = value;
            if (notice.TryGetValue("914", out value)) rec.scnam = value;
            if (notice.TryGetValue("924", out value)) rec.s_kind = value;
            if (notice.TryGetValue("927", out value)) rec.buys = value;
            if (notice.TryGetValue("929", out value)) rec.s_buys = value;
            if (notice.TryGetValue("940", out value)) rec.o_prc = value;
            if (notice.TryGetValue("942", out value)) rec.o_qty = value;
            if (notice.TryGetValue("945", out value)) rec.deal_qty = value;
            if (notice.TryGetValue("911", out value)) rec.order_no = value;
            if (notice.TryGetValue("908", out value)) rec.t_date = value;
            if (notice.TryGetValue("915", out value)) rec.d_time = value;
            if (notice.TryGetValue("902", out value)) rec.o_lin = value;
            if (notice.TryGetValue("903", out value)) rec.o_src = value;
            if (notice.TryGetValue("941", out value)) rec.a_prc = value;
            if (notice.TryGetValue("998", out value)) rec.udertag = value;
            return true;
        }
        /// <summary>
        /// 證券成交補皿保險推疊
        /// </summary>
        /// <param name="acno"></param>
        /// <param name="oseq"></param>
        /// <param name="notice"></param>
        /// <returns></returns>
        private bool NoticeUpdateStockDealEX(string acno, string oseq, Dictionary<string, string> notice)
        {
            // Unlike the other merges, this one never creates a record. It only overwrites o_prc
            // of an existing deal record and returns false when none is found.
            if (notice == null || !IsAccMatch(this.comboStk, acno))
                return false;

            string key = string.Format("{0}.{1}", acno, oseq);
            RptRec rpt;
            if (!this.SDRpt.TryGetValue(key, out rpt))
            {
                return false;
            }

            SDealRptRec rec = rpt as SDealRptRec;
            if (rec == null)
                return false;

            string value;
            if (notice.TryGetValue("940", out value)) rec.o_prc = value;
            return true;
        }
        /// <summary>
        /// 期權成交補皿保險推疊
        /// </summary>
        /// <param name="acno"></param>
        /// <param name="oseq"></param>
        /// <param name="notice"></param>
        /// <returns></returns>
        private bool NoticeUpdateFutureDealEX(string acno, string oseq, Dictionary<string, string> notice)
        {
            // Futures counterpart of NoticeUpdateStockDealEX, checked against comboFut and FDRpt.
            if (notice == null || !IsAccMatch(this.comboFut, acno))
                return false;

            string key = string.Format("{0}.{1}", acno, oseq);
            RptRec rpt;
            if (!this.FDRpt.TryGetValue(key, out rpt))
            {
                return false;
            }

            FDealRptRec rec = rpt as FDealRptRec;
            if (rec == null)
                return false;

            string value;
            if (notice.TryGetValue("940", out value)) rec.o_prc = value;
            return true;
        }
        /// <summary>
        /// 檢查帳號是否存在
        /// </summary>
        /// <param name="box"></param>
        /// <param name="acno"></param>
        /// <returns></returns>
        private bool IsAccMatch(TAxComboBox box, string acno)
        {
            // Searches the box items one by one for an exact code match. Every item is cast to
            // TAxComboItem, so the box must hold only that type, and an empty box rejects every
            // account.
            foreach (var item in box.Items)
            {
                if (((TAxComboItem)item).code.Equals(acno))
                    return true;
            }
            return false;
        }
        /// <summary>
        /// 廣播委託成交更新事件
        /// </summary>
        /// <param name="notice"></param>
        private void NoticeDispatch(Dictionary<String, String> notice)
        {
            // Starts each subscriber separately with BeginInvoke, so handlers run on thread-pool
            // threads, concurrently with each other and with later notices, and all receive the
            // same dictionary instance. Nothing waits for them or collects their results, and any
            // exception raised while starting them is caught and ignored.
            if (this.onProxyNoticeUpdate == null)
                return;

            try
            {
                var events = this.onProxyNoticeUpdate.GetInvocationList();
                int cnt = events.Count();
                if (cnt <= 0)
                    return;

                for (int i = 0; i < cnt; i++)
                {
                    eventProxyNoticeUpdate ev = events[i] as eventProxyNoticeUpdate;
                    if (ev == null)
                        continue;
                    ev.BeginInvoke(notice, null, null);
                }
            }
            catch
            {
            }
        }
        #endregion

        #region 鷹眼通
        /// <summary>
        /// Builds TAxUtility.EEyeVer from the version key of section EEye in tab\AXIS.INI under the
        /// home folder; the key defaults to "1.0" when absent. Tokens are '+'-separated, so
        /// "1.0+2.0" enables both versions, and unknown tokens are ignored. If the file is missing,
        /// the existing value is kept. In every case, an empty result falls back to 1.0 alone.
        /// </summary>
        private void GetEEyeVerion()
        {
            string tab1 = string.Format("{0}\\tab\\AXIS.INI", GetHome);
            if (System.IO.File.Exists(tab1))
            {
                // Reset only when the file exists, so the tokens read below fully replace any
                // earlier setting.
                TAxUtility.EEyeVer = EEyeVersion.None;

                // 客戶端的 AXIS.INI 中設定
                IniFile ini1 = new IniFile(tab1);
                String[] ids = ini1.getKeyValue("EEye", "version", "1.0").Split(new char[] { '+' });
                if (ids != null && ids.Count() > 0)
                {
                    foreach (var id in ids)
                    {
                        if (id.Equals("1.0"))
                            TAxUtility.EEyeVer |= EEyeVersion.EE_1_0;
                        else if (id.Equals("2.0"))
                            TAxUtility.EEyeVer |= EEyeVersion.EE_2_0;
                    }
                }
                ini1.Dispose();
            }

            if (TAxUtility.EEyeVer == EEyeVersion.None)
                TAxUtility.EEyeVer = EEyeVersion.EE_1_0;

            {
                // The flag set is pushed as its integer value under EEyeVersion so other
                // components read the same choice, and is then logged as a readable list.
                Push("EEyeVersion", ((int)TAxUtility.EEyeVer).ToString());

                string EEver = string.Empty;
                if (TAxUtility.EEyeVer.HasFlag(EEyeVersion.EE_1_0))
                    EEver += "[1.0]";
                if (TAxUtility.EEyeVer.HasFlag(EEyeVersion.EE_2_0))
                    EEver += "[2.0]";
                TraceLog(string.Format("鷹眼通版本{0}", EEver));
            }
        }
        /// <param name="force"></param>
        private void EagleRptRequest(bool force = false)
        {
            // Uses the same Support and readiness gating as RptRequest, checked against all bits
            // of EagleAll. The map is cleared when the queries are sent, not when replies arrive,
            // so it stays empty until they come back, and both replies then add to it. The 2.0
            // query is always sent and the 1.0 query only when version 1.0 is enabled, which
            // onDllOub mirrors when it decides readiness.
            if (!Support)
                return;

            // 先檢查是否已收到資料
            if (!force && !IsDataReady.HasFlag(RptDataFlag.EagleAll))
                return;
            EARpt.Clear();
            IsDataReady &= ~RptDataFlag.EagleAll;

            if (TAxUtility.EEyeVer.HasFlag(EEyeVersion.EE_1_0))
                EagleRptRequest(RptDataFlag.Eagle, EARpt.TxKey);
            EagleRptRequest(RptDataFlag.Eagle2, EARpt.TxKey_2_0);
        }
        /// <param name="reqflag"></param>
        /// <param name="txkey"></param>
        private void EagleRptRequest(RptDataFlag reqflag, byte txkey)
        {
            // Each version has its own query id and function name. Any other flag sends nothing
            // and leaves IsDataReady untouched.
            string id, fun;
            if ((int)reqflag == (int)RptDataFlag.Eagle)
            {
                id = "vsboscpx";
                fun = "eagleqry";
            }
            else if ((int)reqflag == (int)RptDataFlag.Eagle2)
            {
                id = "wsboscpx";
                fun = "eeyelist";
            }
            else
                return;

            // As in RptRequest, the bit is cleared before sending and stays clear if SendTR does
            // not return 1.
            this.IsDataReady &= ~reqflag;
            // Request text, in order: the function name, 'X', the current date-time twice as range
            // start and end, fixed text, a nineteen-wide field built from '*', and a trailing L.
            string req = string.Format("{0}X{1}{2}3  {3}L", fun, TAxUtility.GetADDateTime(DateTime.Now), TAxUtility.GetADDateTime(DateTime.Now), TAxUtility.ToTxString("*", 19));
            if (SendTR(id, req, userTHstat.All, HTSTxPath.DealServer, txkey) == 1)
                TraceLog(string.Format("mid({0},{1})={2}", id, reqflag.ToString(), req));
        }
        /// <summary>
        /// 鷹眼通監控(委託回報)
        /// </summary>
        /// <param name="reqflag"></param>
        /// <param name="oub"></param>
        /// <param name="len_oub"></param>
        /// <returns></returns>
        private bool EagleRptResponse(RptDataFlag reqflag, IntPtr oub, int len_oub)
        {
            // Loads one Eagle reply. Replies must be at least 78 bytes, the header length skipped
            // before parsing. The four characters after the header are only logged, and only when
            // at least 82 bytes arrived. Records are added with reqflag as their version and the
            // map is not cleared here, so the 1.0 and 2.0 replies accumulate in the map
            // EagleRptRequest emptied. Returns true when data was loaded, which onDllOub uses to
            // decide readiness.
            if (!oub.Equals(IntPtr.Zero))
            {
                if (len_oub < 78)
                    return false;

                TraceLog(string.Format("mod({0}, {1})={2}", reqflag.ToString(), len_oub >= 82 ? Marshal.PtrToStringAnsi(oub + 78, 4) : "x", len_oub));

                EARpt.FromRespIntPtr(oub + 78, len_oub - 78, 4, reqflag);

                IsDataReady |= reqflag;
                return true;
            }
            return false;
        }
        /// <summary>
        /// 鷹眼通
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public List<EagleRptRec> GetEagleRpt(EagleRptReqParam param)
        {
            // Returns null rather than an empty list when param is null, the map is empty or no
            // account could be collected. Returns an empty list when no record passes. A record
            // must pass the state code, the account set and the symbol filters, in that order.
            if (param == null || this.EARpt == null || EARpt.Count <= 0)
                return null;

            var acc_collection = EagleCollectAccounts(param.acctype, param.acc);
            if (acc_collection == null || acc_collection.Count <= 0)
                return null;

            List<EagleRptRec> list = new List<EagleRptRec>();
            foreach (KeyValuePair<string, EagleRptRec> item in this.EARpt)
            {
                EagleRptRec rec = item.Value;
                if (rec == null) continue;

                if (!IsEagleStateMatch(param.state, rec))
                    continue;

                if (!IsEagleAccountMatch(param, acc_collection, rec))
                    continue;

                if (!EagleParamFilter(param, acc_collection, rec)) 
                    continue;

                list.Add(item.Value);
            }

            // Orders 2.0 records before 1.0 records. Among 2.0 records, the newest apply date
            // comes first, then the latest start time padded to nine digits, then the highest
            // condition id. 1.0 records are ordered by condition id alone, highest first. Example:
            // two 2.0 records with the same apply date and start time and condition ids 12 and 7
            // come out as 12, then 7.
            list.Sort((x, y) =>
            {
                decimal x_condid = StringToDecimal(x.CondID), y_condid = StringToDecimal(y.CondID);

                if (x.EEyeVer == RptDataFlag.Eagle2 && y.EEyeVer == RptDataFlag.Eagle2)
                {
                    decimal x_appdate = StringToDecimal(StringPadZero((x as EagleRptRec_2_0).ApplyDate, 8))
                            , x_starttime = StringToDecimal(StringPadZero(x.StartTime, 9));
                    decimal y_appdate = StringToDecimal(StringPadZero((y as EagleRptRec_2_0).ApplyDate, 8))
                            , y_starttime = StringToDecimal(StringPadZero(y.StartTime, 9));
                    if (!(x_appdate == y_appdate))
                        return Convert.ToInt32(y_appdate - x_appdate);
                    if (!(x_starttime == y_starttime))
                        return Convert.ToInt32(y_starttime - x_starttime);
                    return Convert.ToInt32(y_condid - x_condid);
                }
                else if (x.EEyeVer == RptDataFlag.Eagle && y.EEyeVer == RptDataFlag.Eagle)
                {
                    return Convert.ToInt32(y_condid - x_condid);
                }
                else if (x.EEyeVer == RptDataFlag.Eagle2)
                    return -1;
                return 1;
            });
            return list;
        }
        /// <summary>
        /// 鷹眼通
        /// </summary>
        /// <param name="acno"></param>
        /// <param name="condid"></param>
        /// <returns></returns>
        public EagleRptRec GetEagleRpt(string acno, string condid)
        {
            // The key is "account.condition id". Records from notices without account tag 3006 are
            // stored under account "-", so they are found by passing "-" as acno.
            string key = string.Format("{0}.{1}", acno, condid);
            EagleRptRec rec;
            if (this.EARpt.TryGetValue(key, out rec))
                return rec;
            return null;
        }
        /// <summary>
        /// 鷹眼通
        /// </summary>
        /// <param name="compare"></param>
        /// <param name="rpt"></param>
        /// <returns></returns>
        private bool IsEagleStateMatch(string compare, EagleRptRec rpt)
        {
            // State codes: "0" keeps records with Status "1", "1" keeps those whose DMRK is not
            // "1", and "3" keeps those with neither Status nor DMRK "1". "4" keeps records whose
            // StatusText equals a fixed label, and "5" keeps those with DMRK "1". Any other code,
            // "2" included, keeps everything. Fields are trimmed before comparing. DelEagleRpt
            // uses "0" to pick the queued records.
            if (compare.Equals("0"))
            {
                return rpt.Status.Trim().Equals("1");
            }
            else if (compare.Equals("1"))
            {
                return !rpt.DMRK.Trim().Equals("1");
            }
            else if (compare.Equals("3"))
            {
                return !rpt.Status.Trim().Equals("1") && !rpt.DMRK.Trim().Equals("1");
            }
            else if (compare.Equals("4"))
            {
                return rpt.StatusText.Trim().Equals("已觸發");
            }
            else if (compare.Equals("5"))
            {
                return rpt.DMRK.Trim().Equals("1");
            }
            return true;
        }
        /// <summary>
        /// 鷹眼通
        /// </summary>
        /// <param name="acctype"></param>
        /// <param name="acccode"></param>
        /// <returns></returns>
        private Dictionary<string, string> EagleCollectAccounts(HTSMember acctype, string acccode)
        {
            // Builds the account set a query covers. Without AllMember, the given code is the only
            // entry, so "*-" passes through and later matches any account. With AllMember and
            // neither Stock nor Future, the code names a group in AxisCode.GAccSet, and that
            // group's active accounts are collected once each. If the group is not found, Stock or
            // Future is also set, or AxisCode is not yet resolved, the set stays empty and callers
            // return without results.
            Dictionary<string, string> map = new Dictionary<string, string>();
            if (acctype.HasFlag(HTSMember.AllMember))
            {
                if (!acctype.HasFlag(HTSMember.Stock) && !acctype.HasFlag(HTSMember.Future) &&
                    this.AxisCode != null && this.AxisCode.GAccSet != null && this.AxisCode.GAccSet.Count > 0)
                {
                    foreach (GroupAccountSet item in this.AxisCode.GAccSet)
                    {
                        if (item.code.Equals(acccode))
                        {
                            foreach (var content in item.Collection)
                            {
                                if (content.Active && !map.ContainsKey(content.Acno))
                                    map.Add(content.Acno, content.Acno);
                            }
                            break;
                        }
                    }
                }
            }
            else
            {
                map.Add(acccode, acccode);
            }
            return map;
        }
        /// <summary>
        /// 鷹眼通
        /// </summary>
        /// <param name="Req"></param>
        /// <param name="acc_collection"></param>
        /// <param name="rec"></param>
        /// <returns></returns>
        private bool IsEagleAccountMatch(EagleRptReqParam Req, Dictionary<string, string> acc_collection, EagleRptRec rec)
        {
            // When the filter asks for neither MonitorAcc nor OrderAcc, OrderAcc is assumed. The
            // default goes into a local copy, so Req.filter is unchanged. A record passes on its
            // order account or, with MonitorAcc, on its monitor account. Blank or "-" accounts
            // never pass, and "*-" in the set matches any other account.
            var specfilter = Req.filter;
            if (!specfilter.HasFlag(EagleSpecFilter.MonitorAcc) && !specfilter.HasFlag(EagleSpecFilter.OrderAcc))
                specfilter |= EagleSpecFilter.OrderAcc;

            if (specfilter.HasFlag(EagleSpecFilter.OrderAcc) && !string.IsNullOrEmpty(rec.Account) && !rec.Account.Equals("-"))
            {
                if (acc_collection.ContainsKey("*-") || acc_collection.ContainsKey(rec.Account))
                {
                    return true;
                }
            }
            if (specfilter.HasFlag(EagleSpecFilter.MonitorAcc))
            {
                // Only 2.0 records have a separate monitor_account; for 1.0 records the monitor
                // check falls back to Account.
                string acno = rec.EEyeVer == RptDataFlag.Eagle2 ? (rec as EagleRptRec_2_0).monitor_account : rec.Account;
                if (!string.IsNullOrEmpty(acno) && !acno.Equals("-"))
                {
                    if (acc_collection.ContainsKey("*-") || acc_collection.ContainsKey(acno))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// 鷹眼通
        /// </summary>
        /// <param name="Req"></param>
        /// <param name="acc_collection"></param>
        /// <param name="rec"></param>
        /// <returns></returns>
        private bool EagleParamFilter(EagleRptReqParam Req, Dictionary<string, string> acc_collection, EagleRptRec rec)
        {
            // Each symbol filter applies only when its flag is set and the requested symbol is
            // non-empty; it then requires an exact match.
            if (Req.filter.HasFlag(EagleSpecFilter.OrderCode) && !string.IsNullOrEmpty(Req.Order_symb))
                if (!Req.Order_symb.Equals(rec.Order_Code))
                    return false;
            if (Req.filter.HasFlag(EagleSpecFilter.MonitorCode) && !string.IsNullOrEmpty(Req.Monitor_symb))
                if (!Req.Monitor_symb.Equals(rec.Monitor_Code))
                    return false;

            return true;
        }
        /// <param name="data"></param>
        /// <returns></returns>
        private IntPtr GetEagleRpt(string data)
        {
            // Serves the 9995 special notice. The ';'-separated fields are, in order: account
            // type, account, state code, filter bits, monitor symbol and order symbol. Fewer than
            // six fields, a type or filter that does not parse as UInt16 or Int32, or an empty
            // result returns zero.
            String[] param = data.Split(new char[] { ';' });
            if (param == null || param.Count() < 6)
                return IntPtr.Zero;

            EagleRptReqParam Req = new EagleRptReqParam()
            {
                acc = param[1],
                state = param[2],
                Monitor_symb = param[4],
                Order_symb = param[5],
            };
            try
            {
                Req.acctype = (HTSMember)Convert.ToUInt16(param[0]);
                Req.filter = (EagleSpecFilter)Convert.ToInt32(param[3]);
            }
            catch { return IntPtr.Zero; }

            List<EagleRptRec> RecList = GetEagleRpt(Req);
            if (RecList == null || RecList.Count <= 0)
                return IntPtr.Zero;

            string ret = string.Empty;
            for (int i = 0; i < RecList.Count(); i++)
            {
                EagleRptRec rec = RecList[i];
                if (rec == null) continue;

                string EEver = "1.0", apply_date = "", mattac = "";
                if (rec.EEyeVer == RptDataFlag.Eagle2)
                {
                    EEver = "2.0";
                    apply_date = (rec as EagleRptRec_2_0).ApplyDate;
                    mattac = (rec as EagleRptRec_2_0).monitor_account;
                }
                // Each record becomes one newline-terminated line of 30 '@'-separated fields, in
                // the same order onEvtavikUpdateEagleRpt reads with tabs. 1.0 records send an
                // empty apply date and monitor account.
                ret += string.Format("{0}@{1}@{2}@{3}@{4}@{5}@{6}@{7}@{8}@{9}@{10}@{11}@{12}@{13}@{14}@{15}@{16}@{17}@{18}@{19}@{20}@{21}@{22}@{23}@{24}@{25}@{26}@{27}@{28}@{29}\n",
                    EEver, rec.CondID, rec.Monitor_Code, rec.Monitor_Name, rec.StartTime, rec.Status,
                    rec.Account, rec.Order_Code, rec.Order_Name, rec.BSTP, rec.ODFG, rec.ODPC, rec.ODVL, rec.SPALMK, rec.TTME, rec.COND,
                    rec.BSTEXT, rec.StatusText, rec.PriceText, rec.TRIGGER_ODRTYP, rec.DEL_ODRNO, rec.DEL_ODRSEQ, rec.DMRK, rec.Monitor_Market, rec.Order_Market, rec.Condition_Time, rec.Monitor_Endtime, rec.Cond_Kind, apply_date, mattac);
            }
            // The ANSI copy is allocated on the unmanaged heap and its pointer queued in MfcResp.
            // This screen keeps ownership, and timerWork_Tick frees queued pointers oldest first,
            // one per tick, so the caller must read the text before then.
            IntPtr hUnmanagedString = Marshal.StringToHGlobalAnsi(ret);
            MfcResp.Add(hUnmanagedString);
            return hUnmanagedString;
        }
        /// <summary>
        /// Sends deletion requests for queued Eagle records that match Req's accounts and symbol
        /// filters; state "0" is always used, whatever Req.state holds. Returns false without
        /// sending when the order management proxy is not resolved, Req is null, the map is empty
        /// or no account is collected. Returns true once the batches are handed to EEyeDelOrder,
        /// even if no record matched.
        /// </summary>
        public bool DelEagleRpt(EagleRptReqParam Req, IWin32Window Owner = null, bool Asynchronous = true)
        {
            if (AxOrdMgmt == null || Req == null || this.EARpt == null || EARpt.Count <= 0)
                return false;

            var acc_collection = EagleCollectAccounts(Req.acctype, Req.acc);
            if (acc_collection == null || acc_collection.Count <= 0)
                return false;

            // 先建立二種集合
            EEyeDelReq delReq = new EEyeDelReq();
            // The 2.0 batch exists only when version 2.0 is enabled; without it, matching 2.0
            // records are skipped.
            EEyeDelReq_2_0 delReq_2_0 = TAxUtility.EEyeVer.HasFlag(EEyeVersion.EE_2_0) ? new EEyeDelReq_2_0() : null;
            foreach (KeyValuePair<string, EagleRptRec> item in this.EARpt)
            {
                EagleRptRec rec = item.Value;
                if (rec == null) continue;

                // 排除不在排隊中的單子
                if (!IsEagleStateMatch("0", rec))
                    continue;
                if (!IsEagleAccountMatch(Req, acc_collection, rec))
                    continue;
                if (!EagleParamFilter(Req, acc_collection, rec))
                    continue;

                if (rec.EEyeVer == RptDataFlag.Eagle2)
                {
                    if (delReq_2_0 != null)
                    {
                        EagleRptRec_2_0 reg2_0 = item.Value as EagleRptRec_2_0;
                        if (reg2_0 == null) continue;
                        EEyeDelReqRec_2_0 reqrec = delReq_2_0.NewReqRec();
                        if (reqrec != null)
                            SetEagleDelRec(reg2_0, reqrec);
                    }
                }
                else
                {
                    // 加入
                    EEyeDelReqRec reqrec = delReq.NewReqRec();
                    if (reqrec != null)
                        SetEagleDelRec(rec, reqrec);
                }
            }

            // The 1.0 batch is always submitted, even when empty, while the 2.0 batch is submitted
            // only when it holds entries.
            AxOrdMgmt.EEyeDelOrder(delReq, Owner, Asynchronous);
            if (delReq_2_0 != null && delReq_2_0.Count > 0)
            {
                AxOrdMgmt.EEyeDelOrder(delReq_2_0, Owner, Asynchronous);
            }

            return true;
        }
        /// <summary>
        /// 鷹眼通1.0刪單資料
        /// </summary>
        /// <param name="rec"></param>
        /// <param name="reqrec"></param>
        private void SetEagleDelRec(EagleRptRec rec, EEyeDelReqRec reqrec)
        {
            // Copies the fields that identify a 1.0 condition and logs them; SPALMK travels as
            // UserDefineTags.
            reqrec.account = rec.Account;
            reqrec.monitor_market = rec.Monitor_Market;
            reqrec.order_market = rec.Order_Market;
            reqrec.cgid = rec.CondID;
            reqrec.stkno = rec.Monitor_Code;
            reqrec.status = rec.Status;
            reqrec.UserDefineTags = rec.SPALMK;
            TraceLog(string.Format("鷹眼通背景元件刪單[1.0] 帳號[{0}] 市場[{1}][{2}] 商品[{3}] 序號[{4}][{5}]",
                reqrec.account, reqrec.monitor_market, reqrec.order_market, reqrec.stkno, reqrec.cgid, reqrec.UserDefineTags));
        }
        /// <summary>
        /// 鷹眼通2.0刪單資料
        /// </summary>
        /// <param name="rec"></param>
        /// <param name="reqrec"></param>
        private void SetEagleDelRec(EagleRptRec_2_0 rec, EEyeDelReqRec_2_0 reqrec)
        {
            // The 2.0 deletion names the condition as apply date and condition id joined by '-';
            // for example, apply date D and id 15 give "D-15". The market sent is the monitor
            // market.
            reqrec.marketId = rec.Monitor_Market;
            reqrec.combinationId = string.Format("{0}-{1}", rec.ApplyDate, rec.CondID);
            reqrec.status = rec.Status;
            reqrec.symbol = rec.Monitor_Code;
            reqrec.acno = rec.Account;
            TraceLog(string.Format("鷹眼通背景元件刪單[2.0] 帳號[{0}] 市場[{1}] 商品[{2}] 序號[{3}]",
                reqrec.acno, reqrec.marketId, reqrec.symbol, reqrec.combinationId));
        }
        /// <param name="acno"></param>
        /// <param name="condid"></param>
        /// <returns></returns>
        public String GetCondDescription(string acno, string condid)
        {
            // Builds readable text for one condition record. COND holds ';'-separated entries,
            // each one ','-separated. Entries with two or more parts are described by
            // condParser.getDescription and their first part is remembered; single non-empty parts
            // are special codes passed to specialCase. Described parts come first, each followed
            // by a space, then the special texts. Example: "K,5;TM093000" yields K's description
            // and a space, then a trigger-time text containing 09:30:00. Returns an empty string
            // when the record or COND is missing.
            EagleRptRec EEyeRpt = GetEagleRpt(acno, condid);
            if (EEyeRpt == null || String.IsNullOrEmpty(EEyeRpt.COND))
                return String.Empty;

            String desc = String.Empty, desc2 = String.Empty;
            String[] conds = EEyeRpt.COND.Split(new char[] { ';' });
            List<String> subcond = new List<string>();
            for (int i = 0; i < conds.Count(); i++)
            {
                String[] cond = conds[i].Split(new char[] { ',' });
                String desc1;

                if (cond.Count() > 1 && condParser.getDescription(cond, EEyeRpt.SPALMK, out desc1))
                {
                    desc += String.Format("{0} ", desc1);
                    subcond.Add(cond[0]);
                    continue;
                }

                if (cond.Count() == 1 && !string.IsNullOrEmpty(cond[0]))
                {
                    desc2 += condParser.specialCase(subcond, cond[0]);
                    continue;
                }
            }
            return desc + desc2;
        }
        /// <param name="reqflag"></param>
        /// <param name="notice"></param>
        /// <returns></returns>
        private bool EagleNoticeUpdate(RptDataFlag reqflag, Dictionary<String, String> notice)
        {
            // Tag 3001, the condition id, is required. A missing account tag 3006 becomes "-",
            // which skips the account check in NoticeUpdateEagle and keys the record as "-." plus
            // the id.
            bool update = false;

            string value;
            if (!notice.TryGetValue("3001", out value))
                return update;
            string acno;
            if (!notice.TryGetValue("3006", out acno))
                acno = "-";

            if (NoticeUpdateEagle(reqflag, acno, value, notice))
                update = true;

            return update;
        }
        /// <param name="reqflag"></param>
        /// <param name="acno"></param>
        /// <param name="condid"></param>
        /// <param name="notice"></param>
        /// <returns></returns>
        private bool NoticeUpdateEagle(RptDataFlag reqflag, string acno, string condid, Dictionary<string, string> notice)
        {
            // An empty condition id is ignored. A real account must be in one of the combo boxes,
            // while "-" or an empty account is accepted. A missing record is created as the 2.0
            // type only for Eagle2 notices, carrying the account and id it was keyed under. It is
            // then filled like the order merges: only tags that are present overwrite fields.
            if (string.IsNullOrEmpty(condid) || notice == null)
                return false;

            if (!string.IsNullOrEmpty(acno) && !acno.Equals("-"))
                if (!IsAccMatch(this.comboFut, acno) && !IsAccMatch(this.comboStk, acno))
                    return false;

            string key = string.Format("{0}.{1}", acno, condid);
            EagleRptRec rpt;
            if (!this.EARpt.TryGetValue(key, out rpt))
            {
                rpt = reqflag == RptDataFlag.Eagle2 ? (new EagleRptRec_2_0()) : (new EagleRptRec());
                rpt.Account = acno;
                rpt.CondID = condid;
                this.EARpt.Add(key, rpt);
            }

            // The version is set from the notice on every update, not only when the record is
            // created.
            rpt.EEyeVer = reqflag;

            string value;
            // Tags 3001 and 3006 are copied again, so a record's CondID and Account follow the
            // notice, even though its key was built from them when it was created.
            if (notice.TryGetValue("3001", out value)) rpt.CondID = value;
            if (notice.TryGetValue("3002", out value)) rpt.Monitor_Code = value;
            if (notice.TryGetValue("3003", out value)) rpt.Monitor_Name = value;
            if (notice.TryGetValue("3004", out value)) rpt.StartTime = value;
            if (notice.TryGetValue("3005", out value)) rpt.Status = value;
            if (notice.TryGetValue("3006", out value)) rpt.Account = value;
            if (notice.TryGetValue("3007", out value)) rpt.Order_Code = value;
            if (notice.TryGetValue("3008", out value)) rpt.Order_Name = value;
            if (notice.TryGetValue("3009", out value)) rpt.BSTP = value;
            if (notice.TryGetValue("3010", out value)) rpt.ODFG = value;
            if (notice.TryGetValue("3011", out value)) rpt.ODPC = value;
            if (notice.TryGetValue("3012", out value)) rpt.ODVL = value;
            if (notice.TryGetValue("3013", out value)) rpt.SPALMK = value;
            if (notice.TryGetValue("3014", out value)) rpt.TTME = value;
            if (notice.TryGetValue("3015", out value)) rpt.COND = value;
            if (notice.TryGetValue("3016", out value)) rpt.BSTEXT = value;
            if (notice.TryGetValue("3017", out value)) rpt.StatusText = value;
            if (notice.TryGetValue("3018", out value)) rpt.PriceText = value;
            if (notice.TryGetValue("3019", out value)) rpt.TRIGGER_ODRTYP = value;
            if (notice.TryGetValue("3020", out value)) rpt.DEL_ODRNO = value;
            if (notice.TryGetValue("3021", out value)) rpt.DEL_ODRSEQ = value;
            if (notice.TryGetValue("3022", out value)) rpt.DMRK = value;
            if (notice.TryGetValue("3023", out value)) rpt.Monitor_Market = value;
            if (notice.TryGetValue("3024", out value)) rpt.Order_Market = value;
            if (notice.TryGetValue("3025", out value)) rpt.Condition_Time = value;
            if (notice.TryGetValue("3026", out value)) rpt.Monitor_Endtime = value;
            if (notice.TryGetValue("3027", out value)) rpt.Cond_Kind = value;
            // ApplyDate and monitor_account are stored only for Eagle2 notices on records of the
            // 2.0 type.
            if (reqflag == RptDataFlag.Eagle2)
            {
                EagleRptRec_2_0 rec_2_0 = rpt as EagleRptRec_2_0;
                if (rec_2_0 != null)
                {
                    if (notice.TryGetValue("3901", out value)) rec_2_0.ApplyDate = value;
                    if (notice.TryGetValue("3028", out value)) rec_2_0.monitor_account = value;
                }
            }
            return true;
        }
        /// <param name="notice"></param>
        private void EagleNoticeDispatch(Dictionary<String, String> notice)
        {
            // Same asynchronous fan-out as NoticeDispatch, for the Eagle event.
            if (this.onProxyEagleNoticeUpdate == null)
                return;

            try
            {
                var events = this.onProxyEagleNoticeUpdate.GetInvocationList();
                int cnt = events.Count();
                if (cnt <= 0)
                    return;

                for (int i = 0; i < cnt; i++)
                {
                    eventProxyNoticeUpdate ev = events[i] as eventProxyNoticeUpdate;
                    if (ev == null)
                        continue;
                    ev.BeginInvoke(notice, null, null);
                }
            }
            catch
            {
            }
        }
        #endregion

        #region 特殊事件
        /// <summary>
        /// 清盤訊號
        /// </summary>
        /// <param name="rts"></param>
        private void RtsUpdate(string rts)
        {
            // Handles a market clear alert. The text starts with a type ended by a tab, and only
            // ORDRPT is handled. The remainder loses its last character and is split on newlines,
            // and only the first line is parsed as tags: 891 (kind) and 894 (symbols) are
            // required, while 892 and 893 are only logged. Then 0, 1, 2 and P clear stock orders
            // of that kind, and E clears the E market. F, O, 5 and 6 clear futures orders of that
            // market, with F and O also clearing Eagle 2.0 monitors, and X clears everything.
            string rts_type = TAxUtility.Parser(ref rts, (char)0x09);
            String[] list;
            if ("ORDRPT".Equals(rts_type))
            {
                list = rts.Substring(0, rts.Length - 1).Split(new char[] { '\n' });
                if (list == null || list.Count() <= 0)
                    return;
            }
            else
                return;
            var flow = TAxUtility.NoticesParse(list[0].ToString());
            if (flow == null)
                return;
            string kind, mktt, type, symb;
            if (!flow.TryGetValue("891", out kind) || !flow.TryGetValue("894", out symb))
                return;
            if (!flow.TryGetValue("892", out mktt))
                mktt = string.Empty;
            if (!flow.TryGetValue("893", out type))
                type = string.Empty;
            TraceLog(string.Format("清盤訊號 kind[{0}] mktt[{1}] type[{2}] symb[{3}]", kind, mktt, type, symb));

            // Kind is upper-cased, so a lower-case signal letter selects the same branch.
            kind = kind.ToUpper();
            if (kind.Equals("0") || kind.Equals("1") || kind.Equals("2") || kind.Equals("P"))
            {
                ClearStockRpt(kind);
            }
            else if (kind.Equals("E"))
            {
                ClearEmgStockRpt();
            }
            else if (kind.Equals("F") || kind.Equals("O") || kind.Equals("5") || kind.Equals("6"))
            {
                ClearFutureRpt(kind, symb);
            }
            else if (kind.Equals("X"))
            {
                // The X case clears each market with notice off, so the per-market
                // MARKET.CLEAR.SIGNAL messages are replaced by the single one carrying X.
                ClearStockRpt(kind, false);
                ClearEmgStockRpt(false);
                ClearFutureRpt("F", "ALL", false);
                ClearFutureRpt("O", "ALL", false);
                Proc(string.Format("{0}\t{1}", "MARKET.CLEAR.SIGNAL", "X"));
            }
        }
        /// <param name="kind"></param>
        /// <param name="notice"></param>
        private void ClearStockRpt(string kind, bool notice = true)
        {
            // Clearing keeps the records. Those with d_flag "1" get d_flag, p_flag and m_flag set
            // to "0", which removes them from Work and from the DR_Validity filter. Only markets T
            // and C are handled here, since E has its own method. Unless kind is X, the record's
            // upper-cased o_kind must equal kind. When notice is true, MARKET.CLEAR.SIGNAL is sent
            // with the kind.
            foreach (KeyValuePair<string, RptRec> item in this.SRpt)
            {
                SRptRec rec = item.Value as SRptRec;
                if(rec == null) continue;
                if (!rec.omkt.Equals("T") && !rec.omkt.Equals("C"))
                    continue;
                if (!kind.Equals("X") && !kind.Equals(rec.o_kind.ToUpper()))
                    continue;
                if (rec.d_flag.Equals("1"))
                    rec.d_flag = rec.p_flag = rec.m_flag = "0";
            }
            if (notice) Proc(string.Format("{0}\t{1}", "MARKET.CLEAR.SIGNAL", kind));
        }
        /// <param name="notice"></param>
        private void ClearEmgStockRpt(bool notice = true)
        {
            // Applies the same reset to every valid record of market E, whatever its o_kind.
            foreach (KeyValuePair<string, RptRec> item in this.SRpt)
            {
                SRptRec rec = item.Value as SRptRec;
                if (rec == null) continue;
                if (!rec.omkt.Equals("E"))
                    continue;
                if (rec.d_flag.Equals("1"))
                    rec.d_flag = rec.p_flag = rec.m_flag = "0";
            }
            if (notice) Proc(string.Format("{0}\t{1}", "MARKET.CLEAR.SIGNAL", "E"));
        }
        /// <param name="kind"></param>
        /// <param name="comm"></param>
        /// <param name="notice"></param>
        private void ClearFutureRpt(string kind, string comm, bool notice = true)
        {
            // omkt must equal kind exactly, so F resets only F records and not 5 records. With
            // comm ALL, every valid record of that market is reset. Otherwise, a record is reset
            // when the first three characters of its symbol, or the whole symbol if shorter,
            // appear anywhere in comm. Example: comm "ABC,XYZ" resets symbol XYZ123 but not XY9.
            foreach (KeyValuePair<string, RptRec> item in this.FRpt)
            {
                FRptRec rec = item.Value as FRptRec;
                if (rec == null) continue;
                if (!kind.Equals(rec.omkt))
                    continue;
                if (rec.d_flag.Equals("1"))
                {
                    if (comm.Equals("ALL"))
                    {
                        rec.d_flag = rec.p_flag = rec.m_flag = "0";
                    }
                    else
                    {
                        string comm1 = rec.symb.Length >= 3 ? rec.symb.Substring(0, 3) : rec.symb;
                        if (comm.IndexOf(comm1) >= 0)
                        {
                            rec.d_flag = rec.p_flag = rec.m_flag = "0";
                        }
                    }
                }
            }
            // For F and O, the same symbol rule also invalidates matching Eagle 2.0 monitors
            // before the message is sent.
            if (kind.Equals("F") || kind.Equals("O"))
                ClearFutureEagleRpt(kind, comm);
            if (notice) Proc(string.Format("{0}\t{1}\t{2}", "MARKET.CLEAR.SIGNAL", kind, comm));
        }
        /// <param name="mkt"></param>
        /// <param name="comm"></param>
        private void ClearFutureEagleRpt(string mkt, string comm)
        {
            // Only 2.0 records whose Monitor_Market equals mkt and whose Status is "1" are
            // considered, filtered by the same three-character symbol rule unless comm is ALL.
            // Such a record is set to Status "0" with a fixed status text only when
            // Monitor_Endtime equals ApplyDate; otherwise it stays active.
            foreach (KeyValuePair<string, EagleRptRec> item in this.EARpt)
            {
                if (item.Value.EEyeVer == RptDataFlag.Eagle2)
                {
                    EagleRptRec_2_0 rec_2_0 = item.Value as EagleRptRec_2_0;
                    if (rec_2_0 != null)
                    {
                        if (!rec_2_0.Monitor_Market.Equals(mkt) || !rec_2_0.Status.Equals("1"))
                            continue;

                        if (!comm.Equals("ALL"))
                        {
                            string comm1 = rec_2_0.Monitor_Code.Length >= 3 ? rec_2_0.Monitor_Code.Substring(0, 3) : rec_2_0.Monitor_Code;
                            if (comm.IndexOf(comm1) < 0)
                                continue;
                        }

                        if (rec_2_0.Monitor_Endtime.Equals(rec_2_0.ApplyDate))
                        {
                            rec_2_0.Status = "0";
                            rec_2_0.StatusText = "無效";
                        }
                    }
                }
            }
        }
        #endregion

        #region KGI專用
        /// <summary>
        /// Replaces both order maps from a text snapshot with one tab-separated record per line,
        /// read by fixed position. S lines need at least 44 fields and F lines at least 36; shorter
        /// or unknown lines are dropped without notice. Keys come from GenKey, so a later line with
        /// the same key replaces the earlier one. The order bits are set and one ready message is
        /// sent even when no line parsed.
        /// </summary>
        private void onEvtavikUpdateRpt(String rpt)
        {
            this.SRpt.Clear();
            this.FRpt.Clear();
            String[] items = rpt.Split(new char[] { '\n' });
            if (items != null && items.Count() > 0)
            {
                // parser
                for (int i = 0; i < items.Count(); i++)
                {
                    String[] item = items[i].Split(new char[] { '\t' });
                    if (item != null && item.Count() > 1)
                    {
                        if (item[0].Equals("S") && item.Count() >= 44)
                        {
                            SRptRec rec = this.SRpt.NewRec() as SRptRec;
                            if (rec != null)
                            {
                                // Positions 1 to 34 mean the same in stock and futures lines.
                                // Stock lines continue with oatno, udertag and the price fields up
                                // to 43; futures lines end with udertag at 35.
                                rec.omkt = item[1]; rec.mktt = item[2]; rec.cmbf = item[3]; rec.statusc = item[4];
                                rec.ts_code = item[5]; rec.ts_msg = item[6]; rec.account = item[7]; rec.symb = item[8];
                                rec.scnam = item[9]; rec.o_kind = item[10]; rec.s_kind = item[11]; rec.o_type = item[12];
                                rec.buys = item[13]; rec.s_buys = item[14]; rec.o_prc = item[15]; rec.o_qty = item[16];
                                rec.work_qty = item[17]; rec.kill_qty = item[18]; rec.deal_qty = item[19]; rec.order_no = item[20];
                                rec.t_date = item[21]; rec.o_date = item[22]; rec.o_time = item[23]; rec.o_lin = item[24];
                                rec.o_src = item[25]; rec.a_prc = item[26];
                                rec.seq_no = item[27]; rec.err_code = item[28]; rec.err_msg = item[29]; rec.r_time = item[30];
                                rec.d_flag = item[31]; rec.p_flag = item[32]; rec.m_flag = item[33]; rec.rbno = item[34];
                                rec.oatno = item[35]; rec.udertag = item[36]; rec.tradeunit = item[37]; rec.openprc = item[38];
                                rec.ordcond = item[39]; rec.o_prck = item[40]; rec.o_prc1 = item[41]; rec.o_prct = item[42];
                                rec.daytrd = item[43];
                                // A key seen before is overwritten, so the last line for a key
                                // wins.
                                String key = this.SRpt.GenKey(rec);
                                if (!this.SRpt.ContainsKey(key))
                                    this.SRpt.Add(key, rec);
                                else
                                    this.SRpt[key] = rec;
                                continue;
                            }
                        }
                        if (item[0].Equals("F") && item.Count() >= 36)
                        {
                            FRptRec rec = this.FRpt.NewRec() as FRptRec;
                            if (rec != null)
                            {
                                rec.omkt = item[1]; rec.mktt = item[2]; rec.cmbf = item[3]; rec.statusc = item[4];
                                rec.ts_code = item[5]; rec.ts_msg = item[6]; rec.account = item[7]; rec.symb = item[8];
                                rec.scnam = item[9]; rec.o_kind = item[10]; rec.s_kind = item[11]; rec.o_type = item[12];
                                rec.buys = item[13]; rec.s_buys = item[14]; rec.o_prc = item[15]; rec.o_qty = item[16];
                                rec.work_qty = item[17]; rec.kill_qty = item[18]; rec.deal_qty = item[19]; rec.order_no = item[20];
                                rec.t_date = item[21]; rec.o_date = item[22]; rec.o_time = item[23]; rec.o_lin = item[24];
                                rec.o_src = item[25]; rec.a_prc = item[26];
                                rec.seq_no = item[27]; rec.err_code = item[28]; rec.err_msg = item[29]; rec.r_time = item[30];
                                rec.d_flag = item[31]; rec.p_flag = item[32]; rec.m_flag = item[33]; rec.rbno = item[34];
                                rec.udertag = item[35];
                                String key = this.FRpt.GenKey(rec);
                                if (!this.FRpt.ContainsKey(key))
                                    this.FRpt.Add(key, rec);
                                else
                                    this.FRpt[key] = rec;
                                continue;
                            }
                        }
                    }
                }
            }
            // Unlike the binary path, this sets both order bits at once and sends a single ready
            // message for both markets.
            this.IsDataReady |= RptDataFlag.AllOrder;
            TraceLog(string.Format("當日委託回報[就緒] 證券筆數[{0}] 期權筆數[{1}]", this.SRpt.Count, this.FRpt.Count));
            Proc(string.Format("{0}\t{1}", "RPT.READY.ONRPTORDER", "@@OK@@"));
        }
        private void onEvtavikUpdateDealRpt(String rpt)
        {
            this.SDRpt.Clear();
            this.FDRpt.Clear();
            String[] items = rpt.Split(new char[] { '\n' });
            if (items != null && items.Count() > 0)
            {
                // parser
                for (int i = 0; i < items.Count(); i++)
                {
                    String[] item = items[i].Split(new char[] { '\t' });
                    if (item != null && item.Count() > 1)
                    {
                        if (item[0].Equals("S") && item.Count() >= 21)
                        {
                            SDealRptRec rec = this.SDRpt.NewRec() as SDealRptRec;
                            if (rec != null)
                            {
                                rec.omkt = item[1]; rec.buys = item[2]; rec.cmbf = item[3]; rec.account = item[4];
                                rec.symb = item[5]; rec.scnam = item[6]; rec.s_kind = item[7]; rec.s_buys = item[8];
                                rec.o_prc = item[9]; rec.a_prc = item[10]; rec.o_qty = item[11]; rec.deal_qty = item[12];
                                rec.t_date = item[13]; rec.d_time = item[14]; rec.order_no = item[15]; rec.o_lin = item[16];
                                rec.o_src = item[17];
                                rec.seq_no = item[18]; rec.oatno = item[19]; rec.udertag = item[20];
                                String key = this.SDRpt.GenKey(rec);
                                if (!this.SDRpt.ContainsKey(key))
                                    this.SDRpt.Add(key, rec);
                                else
                                    this.SDRpt[key] = rec;
                                continue;
                            }
                        }
                        if (item[0].Equals("F") && item.Count() >= 20)
                        {
                            FDealRptRec rec = this.FDRpt.NewRec() as FDealRptRec;
                            if (rec != null)
                            {
                                rec.omkt = item[1]; rec.buys = item[2]; rec.cmbf = item[3]; rec.account = item[4];
                                rec.symb = item[5]; rec.scnam = item[6]; rec.s_kind = item[7]; rec.s_buys = item[8];
                                rec.o_prc = item[9]; rec.a_prc = item[10]; rec.o_qty = item[11]; rec.deal_qty = item[12];
                                rec.t_date = item[13]; rec.d_time = item[14]; rec.order_no = item[15]; rec.o_lin = item[16];
                                rec.o_src = item[17];
                                rec.seq_no = item[18]; rec.udertag = item[19];
                                String key = this.FDRpt.GenKey(rec);
                                if (!this.FDRpt.ContainsKey(key))
                                    this.FDRpt.Add(key, rec);
                                else
                                    this.FDRpt[key] = rec;
                                continue;
                            }
                        }
                    }
                }
            }
            this.IsDataReady |= RptDataFlag.AllDeal;
            TraceLog(string.Format("當日成交回報[就緒] 證券筆數[{0}] 期權筆數[{1}]", this.SDRpt.Count, this.FDRpt.Count));
            Proc(string.Format("{0}\t{1}", "RPT.READY.ONRPTDEAL", "@@OK@@"));
        }
        /// <summary>
        /// Text reload of the Eagle map. Lines need at least 30 tab-separated fields. Position 0
        /// selects the version ("1.0" means 1.0, anything else means 2.0), and positions 28 and 29
        /// fill the 2.0-only fields. The field order matches what GetEagleRpt(string) writes with
        /// '@'. EagleAll is set and the ready message sent even for an empty snapshot.
        /// </summary>
        private void onEvtavikUpdateEagleRpt(String rpt)
        {
            this.EARpt.Clear();
            String[] items = rpt.Split(new char[] { '\n' });
            if (items != null && items.Count() > 0)
            {
                // parser
                for (int i = 0; i < items.Count(); i++)
                {
                    String[] item = items[i].Split(new char[] { '\t' });
                    if (item != null && item.Count() >= 30)
                    {
                        RptDataFlag EEyeVer = item[0].Equals("1.0") ? RptDataFlag.Eagle : RptDataFlag.Eagle2;
                        var rec = this.EARpt.NewRec(EEyeVer);
                        if (rec != null)
                        {
                            rec.EEyeVer = EEyeVer;
                            rec.CondID = item[1];
                            rec.Monitor_Code = item[2];
                            rec.Monitor_Name = item[3];
                            rec.StartTime = item[4];
                            rec.Status = item[5];
                            rec.Account = item[6];
                            rec.Order_Code = item[7];
                            rec.Order_Name = item[8];
                            rec.BSTP = item[9];
                            rec.ODFG = item[10];
                            rec.ODPC = item[11];
                            rec.ODVL = item[12];
                            rec.SPALMK = item[13];
                            rec.TTME = item[14];
                            rec.COND = item[15];
                            rec.BSTEXT = item[16];
                            rec.StatusText = item[17];
                            rec.PriceText = item[18];
                            rec.TRIGGER_ODRTYP = item[19];
                            rec.DEL_ODRNO = item[20];
                            rec.DEL_ODRSEQ = item[21];
                            rec.DMRK = item[22];
                            rec.Monitor_Market = item[23];
                            rec.Order_Market = item[24];
                            rec.Condition_Time = item[25];
                            rec.Monitor_Endtime = item[26];
                            rec.Cond_Kind = item[27];
                            EagleRptRec_2_0 rec_2_0 = rec as EagleRptRec_2_0;
                            if (rec_2_0 != null)
                            {
                                rec_2_0.ApplyDate = item[28];
                                rec_2_0.monitor_account = item[29];
                            }
                            String key = this.EARpt.GenKey(rec);
                            if (!this.EARpt.ContainsKey(key))
                                this.EARpt.Add(key, rec);
                            else
                                this.EARpt[key] = rec;
                        }
                    }
                }
            }
            this.IsDataReady |= RptDataFlag.EagleAll;
            TraceLog(string.Format("鷹眼通監控[就緒] 筆數[{0}]", this.EARpt.Count));
            Proc(string.Format("{0}\t{1}", "RPT.READY.ONEAGLERPT", "@@OK@@"));
        }
        #endregion

        #region 特殊功能
        /// <summary>
        /// Sends one record of machine and client settings on its own transaction key during
        /// onInitialize, only while Support is set. The record is a fixed prefix followed by ten
        /// bracketed ';'-separated fields: OS, runtime version, CPU, memory, ShowMSN, the two
        /// intranet flags, the update folder and the two refresh rates. The send result is not
        /// checked.
        /// </summary>
        private void SendSystemInfo()
        {
            if (!Support)
                return;
            byte txkey = TxKeyRequest();

            string CpuInfo, MemInfo, OsVer, NetInfo;
            GetMachineInfo(out OsVer, out NetInfo, out CpuInfo, out MemInfo);

            string ShowMSN;
            GetShowMSN(out ShowMSN);

            // Any value other than "0" is reported as Y.
            string INTRANETBE = Pop("ORDER_STATUS").Equals("0") ? "N" : "Y";
            string INTRANETDEL = Pop("DELETE_ORDER").Equals("0") ? "N" : "Y";

            string UpdateFileExist;
            GetHasUpdateFile(out UpdateFileExist);

            string RtsUpdateProxy, RtsUpdateFlash;
            GetRtsUpdateFrequency(out RtsUpdateProxy, out RtsUpdateFlash);

            {
                string ver = string.Format("vlhosinf[1.0.0.0];[{0}];[{1}];[{2}];[{3}];[{4}];[{5}];[{6}];[{7}];[{8}];[{9}]",
                    OsVer, NetInfo, CpuInfo, MemInfo, ShowMSN, INTRANETBE, INTRANETDEL, UpdateFileExist, RtsUpdateProxy, RtsUpdateFlash);
                SendTR("vlhossox", ver, userTHstat.AP00, HTSTxPath.DealServer, txkey);
            }
        }
        /// <summary>
        /// 取得幾器資訊
        /// </summary>
        /// <param name="OsVer">作業系統</param>
        /// <param name="CpuInfo">CPU</param>
        /// <param name="MemInfo">記憶體</param>
        /// <param name="NetInfo">網路</param>
        private void GetMachineInfo(out string OsVer, out string NetInfo, out string CpuInfo, out string MemInfo)
        {
            // The OS version string and CLR version come from Environment. The CPU name is read
            // from the registry entry of the first processor; a missing key or value leaves it
            // empty. Memory arrives in kilobytes and is divided by 1024 twice with integer
            // division: 16777216 KB gives 16GB and 8000000 KB gives 7GB. A failed call leaves
            // MemInfo empty.
            OperatingSystem osInfo = System.Environment.OSVersion;
            OsVer = osInfo.VersionString;

            Version CLRVer = System.Environment.Version;
            NetInfo = CLRVer.ToString();

            CpuInfo = "";
            MemInfo = "";
            RegistryKey rk = Registry.LocalMachine.OpenSubKey("Hardware\\Description\\System\\CentralProcessor\\0");
            if (rk != null)
            {

                Object id = rk.GetValue("ProcessorNameString");
                if (id != null)
                    CpuInfo = id.ToString();
                rk.Close();
            }
            try
            {
                long TotalMemSize;
                if (GetPhysicallyInstalledSystemMemory(out TotalMemSize))
                    MemInfo = String.Format("{0}GB", TotalMemSize / 1024 / 1024);
            }
            catch { }
        }
        /// <returns>1.不存在=fileNotExist 2.key值未設定=""iniNotSet 3.讀取失敗=Loadfail</returns>
        private void GetShowMSN(out string ShowMSN)
        {
            // Reports key CK_MSN of section CONCLUSION in tab\ordersetup.ini as one of:
            // fileNotExist, iniNotSet when the value is empty, Y for "1", N for any other value,
            // or Loadfail when reading throws.
            ShowMSN = "";
            string file1 = string.Format("{0}\\tab\\ordersetup.ini", GetHome);
            if (!System.IO.File.Exists(file1))
            {
                ShowMSN = "fileNotExist";
                return;
            }
            try
            {
                using (IniFile ini1 = new IniFile(file1))
                {
                    string id = ini1.getKeyValue("CONCLUSION", "CK_MSN");
                    if (String.IsNullOrEmpty(id))
                        ShowMSN = "iniNotSet";
                    else
                        ShowMSN = id.Equals("1") ? "Y" : "N";
                    ini1.Dispose();
                }
            }
            catch
            {
                ShowMSN = "Loadfail";
            }
        }
        private void GetHasUpdateFile(out string UpdateFileExist)
        {
            // Y when the exe\axis folder exists under the home folder, otherwise N.
            string folder1 = string.Format("{0}\\exe\\axis", GetHome);
            UpdateFileExist = System.IO.Directory.Exists(folder1) ? "Y" : "N";
        }
        private void GetRtsUpdateFrequency(out string Proxy, out string Flash)
        {
            // Reads Proxy and Flash from section RtsUpdateFrequency of tab\@misc.ini. A missing
            // file, an empty key or a read error leaves the empty string.
            Proxy = ""; Flash = "";
            // 取得 Rts 更新頻率
            string file1 = string.Format("{0}\\tab\\@misc.ini", GetHome);
            if (System.IO.File.Exists(file1))
            {
                try
                {
                    using (IniFile ini1 = new IniFile(file1))
                    {
                        string val;
                        val = ini1.getKeyValue("RtsUpdateFrequency", "Proxy");
                        if (!String.IsNullOrEmpty(val))
                            Proxy = val;
                        val = ini1.getKeyValue("RtsUpdateFrequency", "Flash");
                        if (!String.IsNullOrEmpty(val))
                            Flash = val;
                        ini1.Dispose();
                    }
                }
                catch
                {
                }
            }
        }
        #endregion
    }
}
