/*
 * Turns the grid's working-order reports into batched cancel, quantity-reduce or position-closing
 * requests for the flash trading form. Each public entry first returns when the LockOrder flag is
 * set. It then picks the report records (by price, by side, a single record, or the account's
 * whole day) and reads the current market through SyncMarketActually. FUTURE and FOPTION go to
 * FOrdReq builders, every other market except OVERSEA_OPTION goes to SOrdReq builders, and
 * OVERSEA_OPTION gets no request. NewStkOrdRptRec and NewFutOrdRptRec append one SpecificCancel
 * record per eligible report to a header-built request, which the caller then sends once through
 * AxOrdMgmt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace QuaraNo
{
    public partial class TAxFlashGrid : TAxForm
    {
        /// <summary>
        /// Cancels every working buy and sell order the grid reports at one price row. Both sides
        /// are appended to a single request, so one send covers them.
        /// </summary>
        public void DelOrder(decimal price, string log)
        {
            if (FuncEx.HasFlag(AdvanceFunc.LockOrder))
            {
                return;
            }

            List<RptRec> br = this.PGrid.GetPriceRpt(OrdBS.BUY, price, out decimal bqty, out decimal tick);
            List<RptRec> sr = this.PGrid.GetPriceRpt(OrdBS.SELL, price, out decimal sqty, out tick);
            // A side counts only when its list is non-empty and its reported quantity is positive.
            // With neither side present, nothing is logged or sent.
            bool hasb = br != null && br.Count > 0 && bqty > decimal.Zero;
            bool hass = sr != null && sr.Count > 0 && sqty > decimal.Zero;
            if (!hasb && !hass)
            {
                return;
            }
            SymbMarket market = this.SyncMarketActually();
            // The log names the side as both, buy or sell, and shows 98999999 as the market label
            // instead of the number; InventoryOffset treats the same value as a market order.
            this.TraceLog(string.Format("閃電刪單[{0}][{1}] 買賣[{2}] 價格[{3}]", log, market.ToString(), (hasb && hass ? "買賣" : hasb ? "買" : "賣"), (price == 98999999m ? "市價" : price.ToString())));
            // FOPTION shares the futures path; NewFutOrdRptRec turns it into OrdMarket.OVERSEA_FUT
            // for each record.
            if (market == SymbMarket.FUTURE || market == SymbMarket.FOPTION)
            {
                FOrdReq req = this.NewFutHeader();
                // A null header from NewFutHeader drops the whole request without a message.
                if (req != null)
                {
                    if (hasb)
                    {
                        this.NewFutOrdRptRec(req, br);
                    }
                    if (hass)
                    {
                        this.NewFutOrdRptRec(req, sr);
                    }
                    // The request is sent once, after both sides have been appended.
                    this.AxOrdMgmt.FutureSendOrder(req, this.GetMainScreen().AxisMainWindow, 50, true);
                }
            }
            else if (market != SymbMarket.OVERSEA_OPTION)
            {
                // Every market other than FUTURE, FOPTION and OVERSEA_OPTION is handled as stock;
                // OVERSEA_OPTION ends here with only the log line written.
                SOrdReq req = this.NewStkHeader();
                if (req != null)
                {
                    if (hasb)
                    {
                        this.NewStkOrdRptRec(req, br);
                    }
                    if (hass)
                    {
                        this.NewStkOrdRptRec(req, sr);
                    }
                    this.AxOrdMgmt.StockSendOrder(req, this.GetMainScreen().AxisMainWindow, 50, true);
                }
            }
        }

        /// <summary>
        /// Appends one SpecificCancel record to req for each eligible stock report, copying the
        /// order's identifying fields so the cancel targets that order. Nothing is sent here; the
        /// caller sends req after all lists are appended.
        /// </summary>
        private void NewStkOrdRptRec(SOrdReq req, List<RptRec> rpt)
        {
            if (req != null && rpt != null)
            {
                foreach (var v in rpt)
                {
                    // Records that are not SRptRec are skipped, so a futures list passed here adds
                    // nothing.
                    SRptRec r = v as SRptRec;
                    if (r != null)
                    {
                        if (r.d_flag.Equals("1"))
                        {
                            //已刪除
                            decimal wqty;
                            // The working quantity is parsed with RtsDecimal, where unparsable
                            // text gives zero, and divided by TUnit. For example, work_qty "3000"
                            // with TUnit 1000 gives 3, which is the quantity written into the
                            // cancel. Zero skips the record.
                            if ((wqty = this.RtsDecimal(r.work_qty, decimal.Zero) / this.TUnit) > decimal.Zero)
                            {
                                // o_prck is tested before o_prct: "9" gives Limit_Down and "1"
                                // gives Limit_Up. Only when neither matches does o_prct "1" give
                                // Market_Limit; anything else gives None.
                                string prck = r.o_prck.Equals("9") ? StringEnum.GetStringValue(OrdPrcf.Limit_Down) :
                                    (r.o_prck.Equals("1") ? StringEnum.GetStringValue(OrdPrcf.Limit_Up) : (r.o_prct.Equals("1") ? StringEnum.GetStringValue(OrdPrcf.Market_Limit) : StringEnum.GetStringValue(OrdPrcf.None)));
                                // ordcond "3" maps to IOC and "4" to FOK; every other code gives
                                // no condition.
                                string cond = r.ordcond.Equals("3") ? StringEnum.GetStringValue(OrdCond.ImmediateOrCancel) :
                                    (r.ordcond.Equals("4") ? StringEnum.GetStringValue(OrdCond.FillOrKill) : StringEnum.GetStringValue(OrdCond.None));
                                //複製回補欄位
                                this.NewStkRec(req, OrdFunc.SpecificCancel, r.buys.Equals("B") ? OrdBS.BUY : OrdBS.SELL,
                                    r.o_type, prck, r.o_prc, wqty.ToString(), r.o_kind, cond, r.order_no, r.seq_no, r.mktt, r.o_src, r.symb);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The futures counterpart of NewStkOrdRptRec. It appends a SpecificCancel for each FRptRec
        /// with d_flag "1" and a positive parsed working quantity. The market is read once before
        /// the loop, so every record in one call gets the same OrdMarket: OVERSEA_FUT under
        /// FOPTION, FUTURE otherwise. The work_qty string is passed on unchanged, with no TUnit
        /// division.
        /// </summary>
        private void NewFutOrdRptRec(FOrdReq req, List<RptRec> rpt)
        {
            if (req != null && rpt != null)
            {
                OrdMarket ordm = (this.SyncMarketActually() == SymbMarket.FOPTION ? OrdMarket.OVERSEA_FUT : OrdMarket.FUTURE);
                foreach (var v in rpt)
                {
                    FRptRec r = v as FRptRec;
                    if (r != null)
                    {
                        if (r.d_flag.Equals("1") && this.RtsDecimal(r.work_qty, decimal.Zero) > decimal.Zero)
                        {
                            // s_kind is searched as a substring with IOC checked first, so a value
                            // containing both IOC and FOK maps to IOC.
                            string cond = r.s_kind.IndexOf("IOC") >= 0 ? StringEnum.GetStringValue(OrdCond.ImmediateOrCancel) :
                                (r.s_kind.IndexOf("FOK") >= 0 ? StringEnum.GetStringValue(OrdCond.FillOrKill) : StringEnum.GetStringValue(OrdCond.None));
                            //已刪除(只有期權外盤不回補餘量)
                            this.NewFutRec(req, OrdFunc.SpecificCancel, ordm, r.buys.Equals("B") ? OrdBS.BUY : OrdBS.SELL,
                                r.o_kind, r.o_type, r.o_prc, r.work_qty, cond, r.order_no, r.seq_no, r.mktt, r.o_src, r.symb);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Cancels all working orders on one side across every price the grid holds, using GetRpt
        /// rather than the per-price lookup.
        /// </summary>
        public void DelOrder(OrdBS bs, string title)
        {
            if (FuncEx.HasFlag(AdvanceFunc.LockOrder))
            {
                return;
            }

            List<RptRec> rpt = this.PGrid.GetRpt(bs, out decimal rqty, out decimal tick);
            if (rpt == null)
            {
                return;
            }
            // An empty list or a non-positive total quantity ends the call before anything is
            // logged.
            if (rpt.Count <= 0 || rqty <= decimal.Zero)
            {
                return;
            }
            SymbMarket market = this.SyncMarketActually();
            this.TraceLog(string.Format("閃電刪單[{0}][{1}] 買賣[{2}]", title, market.ToString(), bs.ToString()));
            if (market == SymbMarket.FUTURE || market == SymbMarket.FOPTION)
            {
                FOrdReq req = this.NewFutHeader();
                if (req != null)
                {
                    this.NewFutOrdRptRec(req, rpt);
                    this.AxOrdMgmt.FutureSendOrder(req, this.GetMainScreen().AxisMainWindow, 50, true);
                }
            }
            else if (market != SymbMarket.OVERSEA_OPTION)
            {
                SOrdReq req = this.NewStkHeader();
                if (req != null)
                {
                    this.NewStkOrdRptRec(req, rpt);
                    this.AxOrdMgmt.StockSendOrder(req, this.GetMainScreen().AxisMainWindow, 50, true);
                }
            }
        }
        
        /// <summary>
        /// Cancels both sides at every price in one request. It combines the per-side checks of the
        /// price overload with the whole-grid GetRpt lookup.
        /// </summary>
        public void DelOrder(string title)
        {
            if (FuncEx.HasFlag(AdvanceFunc.LockOrder))
            {
                return;
            }

            List<RptRec> br = this.PGrid.GetRpt(OrdBS.BUY, out decimal bqty, out decimal tick);
            List<RptRec> sr = this.PGrid.GetRpt(OrdBS.SELL, out decimal sqty, out tick);
            bool hasb = br != null && br.Count > 0 && bqty > decimal.Zero;
            bool hass = sr != null && sr.Count > 0 && sqty > decimal.Zero;
            if (!hasb && !hass)
            {
                return;
            }
            SymbMarket market = this.SyncMarketActually();
            this.TraceLog(string.Format("閃電刪單[{0}][{1}] 買賣[{2}]", title, market.ToString(), (hasb && hass ? "買賣" : hasb ? "買" : "賣")));
            if (market == SymbMarket.FUTURE || market == SymbMarket.FOPTION)
            {
                FOrdReq req = this.NewFutHeader();
                if (req != null)
                {
                    if (hasb)
                    {
                        this.NewFutOrdRptRec(req, br);
                    }
                    if (hass)
                    {
                        this.NewFutOrdRptRec(req, sr);
                    }
                    this.AxOrdMgmt.FutureSendOrder(req, this.GetMainScreen().AxisMainWindow, 50, true);
                }
            }
            else if (market != SymbMarket.OVERSEA_OPTION)
            {
                SOrdReq req = this.NewStkHeader();
                if (req != null)
                {
                    if (hasb)
                    {
                        this.NewStkOrdRptRec(req, br);
                    }
                    if (hass)
                    {
                        this.NewStkOrdRptRec(req, sr);
                    }
                    this.AxOrdMgmt.StockSendOrder(req, this.GetMainScreen().AxisMainWindow, 50, true);
                }
            }
        }

        /// <summary>
        /// Cancels a single report record and builds and sends its own request, without the list
        /// helpers. The record's type must match the market: an FRptRec under FUTURE or FOPTION, an
        /// SRptRec otherwise. A mismatch, or a d_flag other than "1", sends nothing.
        /// </summary>
        public void DelOrder(RptRec data, string title)
        {
            if (FuncEx.HasFlag(AdvanceFunc.LockOrder))
            {
                return;
            }

            if (data == null)
            {
                return;
            }
            SymbMarket market = this.SyncMarketActually();
            this.TraceLog(string.Format("閃電單筆刪單[{0}][{1}]", title, market.ToString()));
            // FUTURE and FOPTION are separate branches only so each can pass its own OrdMarket,
            // FUTURE or OVERSEA_FUT.
            if (market == SymbMarket.FUTURE)
            {
                FRptRec r = data as FRptRec;
                if (r != null)
                {
                    // No quantity check is made on this path; the work_qty string goes straight
                    // into the cancel.
                    if (r.d_flag.Equals("1"))
                    {
                        FOrdReq req = this.NewFutHeader();
                        if (req != null)
                        {
                            string cond = r.s_kind.IndexOf("IOC") >= 0 ? StringEnum.GetStringValue(OrdCond.ImmediateOrCancel) :
                                (r.s_kind.IndexOf("FOK") >= 0 ? StringEnum.GetStringValue(OrdCond.FillOrKill) : StringEnum.GetStringValue(OrdCond.None));
                            //已刪除
                            this.NewFutRec(req, OrdFunc.SpecificCancel, OrdMarket.FUTURE, r.buys.Equals("B") ? OrdBS.BUY : OrdBS.SELL,
                                r.o_kind, r.o_type, r.o_prc, r.work_qty, cond, r.order_no, r.seq_no, r.mktt, r.o_src, r.symb);
                            this.AxOrdMgmt.FutureSendOrder(req, this.GetMainScreen().AxisMainWindow, 50, true);
                        }
                    }
                }
            }
            else if (market == SymbMarket.FOPTION)
            {
                FRptRec r = data as FRptRec;
                if (r != null)
                {
                    if (r.d_flag.Equals("1"))
                    {
                        FOrdReq req = this.NewFutHeader();
                        if (req != null)
                        {
                            string cond = r.s_kind.IndexOf("IOC") >= 0 ? StringEnum.GetStringValue(OrdCond.ImmediateOrCancel) :
                                (r.s_kind.IndexOf("FOK") >= 0 ? StringEnum.GetStringValue(OrdCond.FillOrKill) : StringEnum.GetStringValue(OrdCond.None));
                            //已刪除
                            this.NewFutRec(req, OrdFunc.SpecificCancel, OrdMarket.OVERSEA_FUT, r.buys.Equals("B") ? OrdBS.BUY : OrdBS.SELL,
                                r.o_kind, r.o_type, r.o_prc, r.work_qty, cond, r.order_no, r.seq_no, r.mktt, r.o_src, r.symb);
                            this.AxOrdMgmt.FutureSendOrder(req, this.GetMainScreen().AxisMainWindow, 50, true);
                        }
                    }
                }
            }
            else if (market != SymbMarket.OVERSEA_OPTION)
            {
                SRptRec r = data as SRptRec;
                if (r != null)
                {
                    if (r.d_flag.Equals("1"))
                    {
                        SOrdReq req = this.NewStkHeader();
                        if (req != null)
                        {
                            decimal wqty;
                            // The request is sent only when the TUnit-scaled quantity is positive;
                            // otherwise the header built above is dropped.
                            if ((wqty = this.RtsDecimal(r.work_qty, decimal.Zero) / this.TUnit) > decimal.Zero)
                            {
                                string prck = r.o_prck.Equals("9") ? StringEnum.GetStringValue(OrdPrcf.Limit_Down) :
                                    (r.o_prck.Equals("1") ? StringEnum.GetStringValue(OrdPrcf.Limit_Up) : (r.o_prct.Equals("1") ? StringEnum.GetStringValue(OrdPrcf.Market_Limit) : StringEnum.GetStringValue(OrdPrcf.None)));
                                string cond = r.ordcond.Equals("3") ? StringEnum.GetStringValue(OrdCond.ImmediateOrCancel) :
                                    (r.ordcond.Equals("4") ? StringEnum.GetStringValue(OrdCond.FillOrKill) : StringEnum.GetStringValue(OrdCond.None));
                                //已刪除
                                this.NewStkRec(req, OrdFunc.SpecificCancel, r.buys.Equals("B") ? OrdBS.BUY : OrdBS.SELL,
                                    r.o_type, prck, r.o_prc, wqty.ToString(), r.o_kind, cond, r.order_no, r.seq_no, r.mktt, r.o_src, r.symb);
                                this.AxOrdMgmt.StockSendOrder(req, this.GetMainScreen().AxisMainWindow, 50, true);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes a total quantity t_dqty from the listed orders, in list order. Whole orders are
        /// cancelled while the remainder still covers their working quantity, and the first order
        /// larger than the remainder is reduced by what is left. Example: t_dqty 5 over working
        /// quantities 2, 2, 3 cancels the first two (5-2-2 leaves 1) and then reduces the third by
        /// 1.
        /// </summary>
        public void DelOrderSmart(List<RptRec> rpt, decimal t_dqty, string title)
        {
            if (FuncEx.HasFlag(AdvanceFunc.LockOrder))
            {
                return;
            }

            if (rpt == null || rpt.Count <= 0 || t_dqty <= decimal.Zero)
            {
                return;
            }
            // i lives outside the loop so that, after a break, it still indexes the order to
            // reduce.
            int i = 0;
            SymbMarket market = this.SyncMarketActually();
            this.TraceLog(string.Format("閃電總量刪單[{0}][{1}] 總刪除量[{2}]", title, market.ToString(), t_dqty));
            if (market == SymbMarket.FUTURE)
            {
                // FUTURE and FOPTION are handed to DelFutOrderSmart with their OrdMarket and do
                // not reach the stock code below.
                this.DelFutOrderSmart(OrdMarket.FUTURE, rpt, t_dqty);
                return;
            }
            else if (market == SymbMarket.FOPTION)
            {
                this.DelFutOrderSmart(OrdMarket.OVERSEA_FUT, rpt, t_dqty);
                return;
            }
            else if (market != SymbMarket.OVERSEA_OPTION)
            {
                // The stock request is created directly instead of through NewStkHeader, so mpid
                // and module are filled in here.
                SOrdReq req = new SOrdReq();
                if (req != null)
                {
                    req.head.mpid = this.GetNameDLL(0);
                    // The HideEMsg setting picks the prompt style: true uses MessageBox, false
                    // uses AxDialogTW.
                    req.module = this.GetSettingValue<bool>(TFSetCategory.Basic, "HideEMsg", false, TFSetCategory.AppSettingEx) ?
                        PromptModule.MessageBox : PromptModule.AxDialogTW;
                    i = 0;
                    // The loop stops as soon as the remainder reaches zero. Records that are not
                    // SRptRec, lack d_flag "1" or have no working quantity are stepped over
                    // without using any of t_dqty.
                    for (; i < rpt.Count && t_dqty > decimal.Zero; i++)
                    {
                        SRptRec r = rpt[i] as SRptRec;
                        if (r != null)
                        {
                            if (r.d_flag.Equals("1"))
                            {
                                decimal wqty;
                                // wqty is in TUnit-scaled units, so t_dqty is compared and reduced
                                // in those same units.
                                if ((wqty = this.RtsDecimal(r.work_qty, decimal.Zero) / this.TUnit) > decimal.Zero)
                                {
                                    if (t_dqty >= wqty)
                                    {
                                        string prck = r.o_prck.Equals("9") ? StringEnum.GetStringValue(OrdPrcf.Limit_Down) :
                                        (r.o_prck.Equals("1") ? StringEnum.GetStringValue(OrdPrcf.Limit_Up) : (r.o_prct.Equals("1") ? StringEnum.GetStringValue(OrdPrcf.Market_Limit) : StringEnum.GetStringValue(OrdPrcf.None)));
                                        string cond = r.ordcond.Equals("3") ? StringEnum.GetStringValue(OrdCond.ImmediateOrCancel) :
                                            (r.ordcond.Equals("4") ? StringEnum.GetStringValue(OrdCond.FillOrKill) : StringEnum.GetStringValue(OrdCond.None));
                                        //複製回補欄位
                                        this.NewStkRec(req, OrdFunc.SpecificCancel, r.buys.Equals("B") ? OrdBS.BUY : OrdBS.SELL,
                                            r.o_type, prck, r.o_prc, wqty.ToString(), r.o_kind, cond, r.order_no, r.seq_no, r.mktt, r.o_src, r.symb);
                                            t_dqty -= wqty;
                                    }
                                    else
                                    {
                                        //還有剩餘數量是未刪除但下回補的量小於原單餘量，直接中斷迴圈
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    // The cancel batch is sent before the reduce request below, whether or not any
                    // record was added.
                    this.AxOrdMgmt.StockSendOrder(req, this.GetMainScreen().AxisMainWindow, 50, true);
                }
                // This holds only after the break. Finishing the list leaves i equal to Count, and
                // reaching zero fails the first test. rpt[i] is therefore the order whose working
                // quantity exceeds the remainder.
                if (t_dqty > decimal.Zero && i < rpt.Count)
                {
                    SRptRec r = rpt[i] as SRptRec;
                    if (r != null)
                    {
                        //全刪之後有剩餘的量以最後一筆回補
                        req = new SOrdReq();
                        if (req != null)
                        {
                            // The reduce record copies the order's fields as a cancel would, but
                            // uses OrdFunc.ReduceQty with the leftover t_dqty as its quantity. It
                            // goes out as a separate second request.
                            string prck = r.o_prck.Equals("9") ? StringEnum.GetStringValue(OrdPrcf.Limit_Down) :
                                (r.o_prck.Equals("1") ? StringEnum.GetStringValue(OrdPrcf.Limit_Up) : (r.o_prct.Equals("1") ? StringEnum.GetStringValue(OrdPrcf.Market_Limit) : StringEnum.GetStringValue(OrdPrcf.None)));
                            string cond = r.ordcond.Equals("3") ? StringEnum.GetStringValue(OrdCond.ImmediateOrCancel) :
                                (r.ordcond.Equals("4") ? StringEnum.GetStringValue(OrdCond.FillOrKill) : StringEnum.GetStringValue(OrdCond.None));
                            //複製回補欄位
                            this.NewStkRec(req, OrdFunc.ReduceQty, r.buys.Equals("B") ? OrdBS.BUY : OrdBS.SELL,
                                r.o_type, prck, r.o_prc, t_dqty.ToString(), r.o_kind, cond, r.order_no, r.seq_no, r.mktt, r.o_src, r.symb);
                            this.AxOrdMgmt.StockSendOrder(req, this.GetMainScreen().AxisMainWindow, 50, true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The futures form of the DelOrderSmart loop, called with omkt FUTURE for FUTURE and
        /// OVERSEA_FUT for FOPTION. Quantities are compared on the parsed work_qty without TUnit
        /// division. Example: t_dqty 3 over working 1 and 4 cancels the first, breaks at the second
        /// with i at 1, and sends a ReduceQty of 2 on it.
        /// </summary>
        private void DelFutOrderSmart(OrdMarket omkt, List<RptRec> rpt, decimal t_dqty)
        {
            int i = 0;
            FOrdReq req = new FOrdReq();
            if (req != null)
            {
                req.head.mpid = this.GetNameDLL(0);
                req.module = this.GetSettingValue<bool>(TFSetCategory.Basic, "HideEMsg", false, TFSetCategory.AppSettingEx) ?
                    PromptModule.MessageBox : PromptModule.AxDialogTW;
                i = 0;
                for (; i < rpt.Count && t_dqty > decimal.Zero; i++)
                {
                    FRptRec r = rpt[i] as FRptRec;
                    if (r != null)
                    {
                        if (r.d_flag.Equals("1"))
                        {
                            decimal wqty;
                            if ((wqty = this.RtsDecimal(r.work_qty, decimal.Zero)) > decimal.Zero)
                            {
                                if (t_dqty >= wqty)
                                {
                                    string cond = r.s_kind.IndexOf("IOC") >= 0 ? StringEnum.GetStringValue(OrdCond.ImmediateOrCancel) :
                                    (r.s_kind.IndexOf("FOK") >= 0 ? StringEnum.GetStringValue(OrdCond.FillOrKill) : StringEnum.GetStringValue(OrdCond.None));
                                    //複製回補欄位
                                    this.NewFutRec(req, OrdFunc.SpecificCancel, omkt, r.buys.Equals("B") ? OrdBS.BUY : OrdBS.SELL,
                                        r.o_kind, r.o_type, r.o_prc, r.work_qty, cond, r.order_no, r.seq_no, r.mktt, r.o_src, r.symb);
                                    t_dqty -= wqty;
                                }
                                else
                                {
                                    //還有剩餘數量是未刪除但下回補的量小於原單餘量，直接中斷迴圈
                                    break;
                                }
                            }
                        }
                    }
                }
                // The cancel batch goes out before any reduce request, even when no record
                // qualified.
                this.AxOrdMgmt.FutureSendOrder(req, this.GetMainScreen().AxisMainWindow, 50, true);
            }
            // As in the stock path, this runs only after a break, with rpt[i] being the order
            // larger than the remainder.
            if (t_dqty > decimal.Zero && i < rpt.Count)
            {
                FRptRec r = rpt[i] as FRptRec;
                if (r != null)
                {
                    //全刪之後有剩餘的量以最後一筆回補
                    req = new FOrdReq();
                    if (req != null)
                    {
                        string cond = r.s_kind.IndexOf("IOC") >= 0 ? StringEnum.GetStringValue(OrdCond.ImmediateOrCancel) :
                            (r.s_kind.IndexOf("FOK") >= 0 ? StringEnum.GetStringValue(OrdCond.FillOrKill) : StringEnum.GetStringValue(OrdCond.None));
                        //複製回補欄位
                        this.NewFutRec(req, OrdFunc.ReduceQty, omkt, r.buys.Equals("B") ? OrdBS.BUY : OrdBS.SELL,
                            r.o_kind, r.o_type, r.o_prc, t_dqty.ToString(), cond, r.order_no, r.seq_no, r.mktt, r.o_src, r.symb);
                        this.AxOrdMgmt.FutureSendOrder(req, this.GetMainScreen().AxisMainWindow, 50, true);
                    }
                }
            }
        }
        
        /// <summary>
        /// Sends one new order that closes the current position in the opposite direction at oprc.
        /// Futures read the open interest and stock reads the inventory quantity, both through
        /// TxMessageBroadcast; FOPTION and OVERSEA_OPTION send nothing. A zero quantity shows an
        /// information box and stops, and VerifyOQty must accept the quantity before any order is
        /// built.
        /// </summary>
        private void InventoryOffset(decimal oprc, string log)
        {
            if (FuncEx.HasFlag(AdvanceFunc.LockOrder))
            {
                return;
            }

            SymbMarket symbmr = this.SyncMarketActually();
            // The order condition is read once here and shared by both branches.
            string cond = this.OrdCondition();
            if (symbmr == SymbMarket.FUTURE)
            {
                // The reply is tab-separated, with field 0 parsed as the quantity and field 1 as
                // the held side. An empty reply, or one with fewer than two fields, ends the call.
                string res = this.TxMessageBroadcast("FLASH.GET.OPEN.INTEREST", null) as string;
                string[] results;
                if (string.IsNullOrEmpty(res) || (results = res.Split('\t')) == null || results.Count() < 2)
                {
                    return;
                }
                this.TraceLog(string.Format("閃電[{0}][{1}]部位反向平倉 量[{2}][{3}]", log, symbmr.ToString(), results[1], results[0]));
                decimal rqty;
                // Non-positive quantities, including unparsable text, are treated as having no
                // open position.
                if ((rqty = this.RtsDecimal(results[0], decimal.Zero)) <= decimal.Zero)
                {
                    NrmCode crow = this.AxisCode.CommNrmCode(this.SymbSyncCode, symbmr);
                    string message = string.Format("[{0}]{1}\r\n無留倉部位，無法進行反向平倉", this.SymbSyncCode, (crow != null ? crow.Name : ""));
                    MessageBox.Show(this.GetMainScreen().AxisMainWindow, message, "閃電部位反向平倉", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (this.VerifyOQty(rqty))
                {
                    FOrdReq req = this.NewFutHeader();
                    if (req != null)
                    {
                        string ptype = StringEnum.GetStringValue(FutOrdType.Limit);
                        string prc = string.Empty;
                        // 98999999 selects a market order and 98999998 a PriceLimit order, both
                        // with an empty price; any other value is sent as a limit price.
                        if (oprc == 98999999m)
                        {
                            ptype = StringEnum.GetStringValue(FutOrdType.Market);
                        }
                        else if (oprc == 98999998m)
                        {
                            ptype = StringEnum.GetStringValue(FutOrdType.PriceLimit);
                        }
                        else
                        {
                            prc = oprc.ToString();
                        }
                        // A held side of "B" is closed with a SELL and any other value with a BUY.
                        // The order is ROD for the full open quantity.
                        this.NewFutRec(req, OrdFunc.NewOrder, OrdMarket.FUTURE, results[1].Equals("B") ? OrdBS.SELL : OrdBS.BUY,
                            StringEnum.GetStringValue(FutOrdKind.ROD), ptype, prc, rqty.ToString(), cond);
                        this.AxOrdMgmt.FutureSendOrder(req, this.GetMainScreen().AxisMainWindow, 50, true);
                    }
                }
            }
            else if (symbmr != SymbMarket.FOPTION && symbmr != SymbMarket.OVERSEA_OPTION)
            {
                // The inventory reply is a single signed number: a positive amount is sold and a
                // negative one bought back, at its absolute size.
                string qty = this.TxMessageBroadcast("FLASH.GET.INVENTORY.QTY", null) as string;
                if (string.IsNullOrEmpty(qty))
                {
                    return;
                }
                this.TraceLog(string.Format("閃電[{0}][{1}]庫存反向沖銷 量[{2}]", log, symbmr.ToString(), qty));
                decimal srtQty;
                // Only exact zero is rejected, because negative quantities are valid here;
                // unparsable text parses to zero and is rejected too. The name lookup for the
                // message uses SymbMarket.TWSE rather than the synced market.
                if ((srtQty = RtsDecimal(qty, decimal.Zero)) == decimal.Zero)
                {
                    NrmCode crow = this.AxisCode.CommNrmCode(this.SymbSyncCode, SymbMarket.TWSE);
                    string message = string.Format("[{0}]{1}\r\n無現股庫存，無法進行反向沖銷", this.SymbSyncCode, (crow != null ? crow.Name : ""));
                    MessageBox.Show(this.GetMainScreen().AxisMainWindow, message, "閃電庫存反向沖銷", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (this.VerifyOQty(Math.Abs(srtQty)))
                {
                    SOrdReq req = this.NewStkHeader();
                    if (req != null)
                    {
                        string prc = string.Empty;
                        string prcf = StringEnum.GetStringValue(OrdPrcf.None);
                        // Stock uses price flags rather than order types. The market marker gives
                        // Market_Limit, a price equal to HighLimited sends Limit_Down and one
                        // equal to LowLimited sends Limit_Up, each with an empty price, tested in
                        // that order.
                        if (oprc == 98999999m)
                        {
                            prcf = StringEnum.GetStringValue(OrdPrcf.Market_Limit);
                        }
                        else if (oprc == this.PGrid.HighLimited)
                        {
                            prcf = StringEnum.GetStringValue(OrdPrcf.Limit_Down);
                        }
                        else if (oprc == this.PGrid.LowLimited)
                        {
                            prcf = StringEnum.GetStringValue(OrdPrcf.Limit_Up);
                        }
                        else
                        {
                            prc = oprc.ToString();
                        }
                        // o_type and o_kind are passed as "0", and the side comes from the sign of
                        // srtQty.
                        var ratioPos = this.NewStkRec(req, OrdFunc.NewOrder, srtQty > decimal.Zero ? OrdBS.SELL : OrdBS.BUY,
                            "0", prcf, prc, Math.Abs(srtQty).ToString(), "0", cond);
                        // Sending depends on NewStkRec returning the record; a null return leaves
                        // the request unsent.
                        if (ratioPos != null)
                        {
                            ratioPos.ext_msg = string.Empty; //清空下單成功提示文字，不讓元件跳窗
                            ratioPos.udertag = string.Empty; //清空一般帳號內容

                            this.AxOrdMgmt.StockSendOrder(req, this.GetMainScreen().AxisMainWindow, 50, true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Cancels the account's cancellable orders for today in the current market. It queries
        /// AxRptNotice and feeds the result to the same list helpers. Report data must be readable
        /// (BCanRead set) and Acno non-empty; otherwise it returns without logging.
        /// </summary>
        private void DelAccOrder(string title)
        {
            if (FuncEx.HasFlag(AdvanceFunc.LockOrder))
            {
                return;
            }
            if (this.AxRptNotice == null || !this.AxRptNotice.IsDataReady.HasFlag(RptDataFlag.BCanRead))
            {
                return;
            }
            if (string.IsNullOrEmpty(this.Acno))
            {
                return;
            }
            SymbMarket symbmr = this.SyncMarketActually();
            // The query sets market, account, kind and a day filter but no symbol. kind follows
            // the market: FOPTION asks for OVERSEA_FUT reports, FUTURE for FUT, and every other
            // market for STOCK.
            RptReqParam rptp = new RptReqParam()
            {
                mkt = symbmr,
                acc = this.Acno,
                kind = (symbmr == SymbMarket.FOPTION ? RptKind.OVERSEA_FUT : (symbmr == SymbMarket.FUTURE ? RptKind.FUT : RptKind.STOCK)),
                filter = SpecFilter.OnlyOrderTimeTDay,
            };//抓當日可取消的所有單
            List<RptRec> rpt = this.AxRptNotice.GetRpt(rptp);
            if (rpt == null)
            {
                return;
            }
            this.TraceLog(string.Format("閃電全商品刪單[{0}][{1}] 帳號[{2}]", title, rptp.mkt.ToString(), rptp.acc));
            // Routing uses rptp.mkt, which holds the market read above, so futures and stock
            // reports go to their matching helpers.
            if (rptp.mkt == SymbMarket.FUTURE || rptp.mkt == SymbMarket.FOPTION)
            {
                FOrdReq req = this.NewFutHeader();
                if (req != null)
                {
                    this.NewFutOrdRptRec(req, rpt);
                    this.AxOrdMgmt.FutureSendOrder(req, this.GetMainScreen().AxisMainWindow, 50, true);
                }
            }
            else if (rptp.mkt != SymbMarket.OVERSEA_OPTION)
            {
                SOrdReq req = this.NewStkHeader();
                if (req != null)
                {
                    this.NewStkOrdRptRec(req, rpt);
                    this.AxOrdMgmt.StockSendOrder(req, this.GetMainScreen().AxisMainWindow, 50, true);
                }
            }
        }
    }
}
