/*
 * Maintains cell text and style flags of a price-ladder grid. It highlights the best bid and ask,
 * sets volume-bar flags, tags the high, open and low rows, and writes the market-button and header
 * labels. For order reports, the notice methods record changed prices in BNoticeQue and
 * SNoticeQue, and NoticeDirtyRefresh later drains both queues, rewriting those price cells and the
 * footer totals from the report and deal maps that FTool holds. A second group draws EEye
 * condition records into columns 0 and 6, either as a whole rebuild or one price at a time. In
 * funcFixStop mode a filter counts only records tagged "FS2" with status "1". Painting is queued
 * with Invalidate on cell bounds, and Update is called where a synchronous repaint is wanted.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;
using QuaraNo;



namespace QuaraNo
{
    partial class FlashEx : Label
    {

        /// <summary>
        /// Finds the RowBMarket row at the best bid and brings the styleBestBidAsk flag on cells 5
        /// and 4 in line with BestBABgEnabled(). A cell whose flag changes is invalidated. With
        /// force false, a cell already in the wanted state sets blRefresh to false, and the flag
        /// never turns back to true. So if either cell was already correct, Update is skipped and
        /// any pending invalidation is painted on the next ordinary paint.
        /// </summary>
        private void SetBestBidBgColor(bool force = true)
        {
            // FindPriceRow returns null when the best-bid price has no row in the ladder, and
            // nothing is changed in that case.
            PGRow pr = FindPriceRow(FindBestBid(), PGStyle.RowBMarket);
            if (pr == null) return;
            bool blRefresh = true;
            // Cell 5 is handled first, then cell 4 below with identical logic, so both cells of
            // the best-bid row carry the same highlight state.
            PGCell cell = pr[5];
            if (BestBABgEnabled())
            {
                if (!cell.ValueEx.style.HasFlag(PrcExtStyle.styleBestBidAsk))
                {
                    cell.ValueEx.style |= PrcExtStyle.styleBestBidAsk;
                    Invalidate(cell.Bound);
                }
                else
                {
                    if (force) Invalidate(cell.Bound);
                    else blRefresh = false;
                }
            }
            else
            {
                if (cell.ValueEx.style.HasFlag(PrcExtStyle.styleBestBidAsk))
                {
                    // XOR clears the flag only because HasFlag has just confirmed that it is set;
                    // without that check it would set the flag instead.
                    cell.ValueEx.style ^= PrcExtStyle.styleBestBidAsk;
                    this.Invalidate(cell.Bound);
                }
                else
                {
                    if (force) Invalidate(cell.Bound);
                    else blRefresh = false;
                }
            }
            cell = pr[4];
            if (BestBABgEnabled())
            {
                if (!cell.ValueEx.style.HasFlag(PrcExtStyle.styleBestBidAsk))
                {
                    cell.ValueEx.style |= PrcExtStyle.styleBestBidAsk;
                    Invalidate(cell.Bound);
                }
                else
                {
                    if (force) Invalidate(cell.Bound);
                    else blRefresh = false;
                }
            }
            else
            {
                if (cell.ValueEx.style.HasFlag(PrcExtStyle.styleBestBidAsk))
                {
                    cell.ValueEx.style ^= PrcExtStyle.styleBestBidAsk;
                    this.Invalidate(cell.Bound);
                }
                else
                {
                    if (force) Invalidate(cell.Bound);
                    else blRefresh = false;
                }
            }
            // Update forces an immediate synchronous paint of the invalidated cell bounds instead
            // of waiting for the message loop.
            if (blRefresh) this.Update();
        }

        /// <summary>
        /// Mirror of SetBestBidBgColor for the ask side. It uses the row at FindBestAsk() with
        /// RowAMarket style and flags cells 1 and 2, with the same force and blRefresh rules.
        /// </summary>
        private void SetBestAskBgColor(bool force = true)
        {
            PGRow pr = FindPriceRow(FindBestAsk(), PGStyle.RowAMarket);
            if (pr == null) return;
            bool blRefresh = true;
            PGCell cell = pr[1];
            if (BestBABgEnabled())
            {
                if (!cell.ValueEx.style.HasFlag(PrcExtStyle.styleBestBidAsk))
                {
                    cell.ValueEx.style |= PrcExtStyle.styleBestBidAsk;
                    this.Invalidate(cell.Bound);
                }
                else
                {
                    if (force) Invalidate(cell.Bound);
                    else blRefresh = false;
                }
            }
            else
            {
                if (cell.ValueEx.style.HasFlag(PrcExtStyle.styleBestBidAsk))
                {
                    cell.ValueEx.style ^= PrcExtStyle.styleBestBidAsk;
                    this.Invalidate(cell.Bound);
                }
                else
                {
                    if (force) Invalidate(cell.Bound);
                    else blRefresh = false;
                }
            }
            cell = pr[2];
            if (BestBABgEnabled())
            {
                if (!cell.ValueEx.style.HasFlag(PrcExtStyle.styleBestBidAsk))
                {
                    cell.ValueEx.style |= PrcExtStyle.styleBestBidAsk;
                    this.Invalidate(cell.Bound);
                }
                else
                {
                    if (force) Invalidate(cell.Bound);
                    else blRefresh = false;
                }
            }
            else
            {
                if (cell.ValueEx.style.HasFlag(PrcExtStyle.styleBestBidAsk))
                {
                    cell.ValueEx.style ^= PrcExtStyle.styleBestBidAsk;
                    this.Invalidate(cell.Bound);
                }
                else
                {
                    if (force) Invalidate(cell.Bound);
                    else blRefresh = false;
                }
            }
            if (blRefresh) this.Update();
        }

        /// <summary>
        /// Both calls use the default force of true, so both best rows are repainted even when
        /// their flags are already correct.
        /// </summary>
        public void SetBestBidAskBgColor()
        {
            SetBestBidBgColor();
            SetBestAskBgColor();
        }

        /// <summary>
        /// Sets or clears the volume-bar style on every bid and ask price cell listed in o_Bid and
        /// o_Ask, then does the same for the footer centre cell. The columns depend on the field
        /// order.
        /// </summary>
        public void ReorganizeBidAskVolume()
        {
            int cl_b, cl_a;
            // With field order "DO", bid volume is in column 1 and ask volume in column 5;
            // otherwise it is in columns 2 and 4. This is the reverse of the report columns used
            // in RefreshRptRecord.
            if (OFieldSeq().Equals("DO")) { cl_b = 1; cl_a = 5; }
            else { cl_b = 2; cl_a = 4; }
            bool vb = BAVolBarEnabled();
            foreach (var bid in o_Bid)
            {
                // A key whose price is not shown in the ladder returns a null cell and is skipped.
                PGCell cell = FindPriceCell(bid.Key, cl_b, PGStyle.RowBMarket);
                if (cell != null)
                {
                    if (vb) cell.ValueEx.style |= PrcExtStyle.styleBVolBar;
                    else cell.ValueEx.style &= ~PrcExtStyle.styleBVolBar;
                    this.Invalidate(cell.Bound);
                }
            }
            // The bid side is painted before the ask loop starts, so each side appears as one
            // step.
            this.Update();
            foreach (var ask in o_Ask)
            {
                PGCell cell = FindPriceCell(ask.Key, cl_a, PGStyle.RowAMarket);
                if (cell != null)
                {
                    if (vb) cell.ValueEx.style |= PrcExtStyle.styleAVolBar;
                    else cell.ValueEx.style &= ~PrcExtStyle.styleAVolBar;
                    this.Invalidate(cell.Bound);
                }
            }
            this.Update();
            // The footer uses a separate styleBAVolBar flag on its column-3 cell, toggled by the
            // same setting.
            if (vb) Footer[0][3].ValueEx.style |= PrcExtStyle.styleBAVolBar;
            else Footer[0][3].ValueEx.style &= ~PrcExtStyle.styleBAVolBar;
            this.Invalidate(Footer[0][3].Bound);
            this.Update();
        }

        /// <summary>
        /// Moves the high, open and low markers according to TagPrice(). For the high row, "Color"
        /// puts styleHigh on column 3, "None" clears it from columns 2 and 3, and any other mode
        /// puts it on column 2. The low row works the same way, using columns 3 and 4. The open row
        /// uses column 3 only and is flagged unless the mode is "None". This method invalidates but
        /// does not call Update.
        /// </summary>
        public void ReorganizeTagPrice()
        {
            PGRow pr;
            string mode = TagPrice();
            // PGStyle.None is passed as the row style filter; if the high price has no row in the
            // ladder, that marker is left untouched.
            if ((pr = FindPriceRow(High, PGStyle.None)) != null)
            {
                if (mode.Equals("Color"))
                {
                    pr[2].ValueEx.style &= ~PrcExtStyle.styleHigh;
                    pr[3].ValueEx.style |= PrcExtStyle.styleHigh;
                }
                else if (mode.Equals("None"))
                {
                    pr[2].ValueEx.style &= ~PrcExtStyle.styleHigh;
                    pr[3].ValueEx.style &= ~PrcExtStyle.styleHigh;
                }
                else
                {
                    pr[2].ValueEx.style |= PrcExtStyle.styleHigh;
                    pr[3].ValueEx.style &= ~PrcExtStyle.styleHigh;
                }
                Invalidate(pr[2].Bound); Invalidate(pr[3].Bound);
            }
            if ((pr = FindPriceRow(Open, PGStyle.None)) != null)
            {
                if (mode.Equals("None")) pr[3].ValueEx.style &= ~PrcExtStyle.styleOpen;
                else pr[3].ValueEx.style |= PrcExtStyle.styleOpen;
                Invalidate(pr[3].Bound);
            }
            if ((pr = FindPriceRow(Low, PGStyle.None)) != null)
            {
                if (mode.Equals("Color"))
                {
                    pr[3].ValueEx.style |= PrcExtStyle.styleLow;
                    pr[4].ValueEx.style &= ~PrcExtStyle.styleLow;
                }
                else if (mode.Equals("None"))
                {
                    pr[3].ValueEx.style &= ~PrcExtStyle.styleLow;
                    pr[4].ValueEx.style &= ~PrcExtStyle.styleLow;
                }
                else
                {
                    pr[3].ValueEx.style &= ~PrcExtStyle.styleLow;
                    pr[4].ValueEx.style |= PrcExtStyle.styleLow;
                }
                Invalidate(pr[3].Bound); Invalidate(pr[4].Bound);
            }
        }

        public void ReorganizeBest1Bg()
        {
            SetBestBidBgColor();
            SetBestAskBgColor();
        }

        /// <summary>
        /// Sets the centre-cell labels of the BidMkt and AskMkt rows. When market-order buttons are
        /// enabled each side gets its own buy or sell label; otherwise both get the same shorter
        /// label.
        /// </summary>
        public void ReorganizeMktButton()
        {
            if (MktOrdButtonEnabled()) { BidMkt[0][3].Value = "市價買"; AskMkt[0][3].Value = "市價賣"; }
            else BidMkt[0][3].Value = AskMkt[0][3].Value = "市價";
            Invalidate(BidMkt[0][3].Bound); Invalidate(AskMkt[0][3].Bound);
        }

        /// <summary>
        /// Rewrites the header centre cell according to PriceHeadText(). The helpers are called
        /// with paint false because the cell is invalidated once at the end, whichever branch ran.
        /// </summary>
        public void ChangePriceHeader()
        {
            string mode = PriceHeadText();
            if (mode.Equals("CommName")) ChangeCommodityName(TFOwn.SymbSyncCode, false);
            else if (mode.Equals("CurrQty")) ChangeCurrentQty(false);
            else { Header[0][3].Fg = HTSColorIndex.Default; Header[0][3].Value = "價位"; }
            this.Invalidate(Header[0][3].Bound);
        }

        /// <summary>
        /// Has an effect only in "CommName" header mode. It resolves the name through TFOwn.AxCode
        /// for the synced market. A null lookup leaves the header unchanged, and a session with the
        /// Closed flag gets a full-width asterisk appended to the name.
        /// </summary>
        public void ChangeCommodityName(string commodity, bool paint = true)
        {
            if (PriceHeadText().Equals("CommName"))
            {
                NrmCode code = TFOwn.AxCode.CommNrmCode(commodity, TFOwn.SyncMarketActually());
                if (code != null)
                {
                    Header[0][3].Fg = HTSColorIndex.Default;
                    if (TFOwn.Sess.HasFlag(MktSession.Closed))
                        Header[0][3].Value = String.Format("{0}＊", code.Name);
                    else Header[0][3].Value = code.Name;
                    if (paint)
                        this.Invalidate(Header[0][3].Bound);
                }
            }
        }

        /// <summary>
        /// Replaces FTool's report set and writes its summary log. No cells are repainted here; the
        /// parameterless RefreshRptRecord does that.
        /// </summary>
        public void RefreshRptRecord(List<RptRec> source)
        {
            FTool.NewRpt(source);
            FTool.SummaryLog(TFOwn);
        }

        /// <summary>
        /// Passes the deal to FTool without queueing its price, unlike NoticeUpdateDealRecord, so
        /// the ladder is not marked dirty.
        /// </summary>
        public void UpdateDealRecord(string bs, decimal dprc, decimal dqty, string odno)
        {
            FTool.UpdateDealRec(bs, dprc, dqty, odno);
        }

        /// <summary>
        /// Full redraw of report quantities. It clears the report columns, then queues every price
        /// in the buy and sell report and deal maps. The per-price cells are rewritten only when
        /// NoticeDirtyRefresh drains the queues, but the footer totals are written immediately.
        /// </summary>
        public void RefreshRptRecord()
        {
            string mode = RptShown(); bool all = DealAllShown();
            // With "DO" order, buy reports go in column 2 and sell reports in column 4; otherwise
            // they go in columns 1 and 5.
            RptTagByDeal(); bool order = OFieldSeq().Equals("DO"); int cl_b = order ? 2 : 1, cl_s = order ? 4 : 5;
            ClearRptRecord(cl_b, cl_s);
            foreach (var pr in FTool.BRpt) BNoticeQue.Push(pr.Key, pr.Key);
            foreach (var pr in FTool.BDeal) BNoticeQue.Push(pr.Key, pr.Key);
            RefreshRptTotal(Footer[0][cl_b], FTool.BRpt, mode, all);
            foreach (var pr in FTool.SRpt) SNoticeQue.Push(pr.Key, pr.Key);
            foreach (var pr in FTool.SDeal) SNoticeQue.Push(pr.Key, pr.Key);
            RefreshRptTotal(Footer[0][cl_s], FTool.SRpt, mode, all);
        }

        /// <summary>
        /// Clears the given buy and sell columns in the market, limit-up and limit-down rows and in
        /// every ladder row.
        /// </summary>
        private void ClearRptRecord(int col_b, int col_s)
        {
            ClearRptRecord(BidMkt[0][col_b]);
            ClearRptRecord(AskMkt[0][col_s]);
            ClearRptRecord(UpLimited[0][col_b]);
            ClearRptRecord(UpLimited[0][col_s]);
            ClearRptRecord(DownLimited[0][col_b]);
            ClearRptRecord(DownLimited[0][col_s]);
            foreach (PGRow pr in Rows)
            {
                ClearRptRecord(pr[col_b]);
                ClearRptRecord(pr[col_s]);
            }
        }

        /// <summary>
        /// Only a cell with text is cleared and repainted. For columns other than 0 and 6, the
        /// row's column-3 cell also loses its expand, collapse and right markers, which are the
        /// markers ShowOrdRptDtl hit-tests, so an emptied report no longer opens a detail popup.
        /// </summary>
        private void ClearRptRecord(PGCell cell)
        {
            if (cell != null && !String.IsNullOrEmpty(cell.Value))
            {
                cell.Value = String.Empty;
                this.Invalidate(cell.Bound);
                this.Update();
                if (cell.ColumnIndex != 0 && cell.ColumnIndex != 6)
                {
                    PGCell fcl = cell.OwnGrid[cell.RowIndex][3];
                    if (fcl != null && fcl != null)
                    {
                        if (fcl.ValueEx.style.HasFlag(PrcExtStyle.styleRptExpand) ||
                             fcl.ValueEx.style.HasFlag(PrcExtStyle.styleRptCollapse))
                        {
                            fcl.ValueEx.style &= ~PrcExtStyle.styleRptExpand;
                            fcl.ValueEx.style &= ~PrcExtStyle.styleRptCollapse;
                            fcl.ValueEx.style &= ~PrcExtStyle.styleRptRight;
                            this.Invalidate(fcl.Bound);
                            this.Update();
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Rewrites one price's report cell. It exits when both maps are null or the price is not
        /// positive. A price with a deal or a valid order can widen the displayed limits via
        /// UpdateRTSLimited. The cell is then formatted by SetRptCell. When
        /// ORptDetail.NoticeUpdateRptRecord returns false, the detail marker is set through
        /// SetPriceRtpDtl.
        /// </summary>
        private void RefreshRptRecord(int col, PGStyle style, decimal oprc, ORptMapEx mapEx, ODealMapEx deal, 
                                      string mode, bool all_deal, bool tag_deal)
        {
            if ((mapEx == null && deal == null) || oprc <= 0) return;
            if (deal != null || HasValidRptOrder(mapEx)) UpdateRTSLimited(oprc);
            PGRow pr = FindPriceRow(oprc, style);
            if (pr != null)
            {
                PGCell cell = pr[col];
                if (cell != null) SetRptCell(cell, mapEx, deal, mode, all_deal, tag_deal);
            }
            if (!ORptDetail.NoticeUpdateRptRecord(oprc))
                SetPriceRtpDtl(oprc, true);
            this.Update();
        }

        /// <summary>
        /// Writes a side's footer total and repaints only when the text changed. In "RptOD" mode
        /// with all deals shown it reads wqty(dqty) and appears when either is positive, e.g. wqty
        /// 0 and dqty 2 gives "0(2)". Otherwise a non-positive wqty empties the cell; "RptOD" shows
        /// wqty(wdqty), "RptOOD" shows oqty(wdqty), and other modes show wqty alone.
        /// </summary>
        private void RefreshRptTotal(PGCell cell, ORptMap rpt, string mode, bool all_deal)
        {
            string old = cell.Value;
            if (mode.Equals("RptOD") & all_deal)
            {
                if (rpt.wqty > 0 || rpt.dqty > 0) cell.Value = String.Format("{0}({1})", rpt.wqty, rpt.dqty);
                else cell.Value = string.Empty;
            }
            else if (rpt.wqty <= 0) cell.Value = string.Empty;
            else if (mode.Equals("RptOD")) cell.Value = String.Format("{0}({1})", rpt.wqty, rpt.wdqty);
            else if (mode.Equals("RptOOD")) cell.Value = String.Format("{0}({1})", rpt.oqty, rpt.wdqty);
            else cell.Value = String.Format("{0}", rpt.wqty);
            if (!cell.Value.Equals(old)) { this.Invalidate(cell.Bound); this.Update(); }
        }

        /// <summary>
        /// A price below LowLimited updates only the low limit and returns; one above HighLimited
        /// updates the high limit; prices inside the range change nothing.
        /// </summary>
        private void UpdateRTSLimited(decimal prc)
        {
            if (prc == decimal.Parse("98999999")) return;   //市價單
            if (prc < LowLimited) { RtsUpdateLowLimited(prc); return; }
            if (prc > HighLimited) RtsUpdateHighLimited(prc);
        }

        /// <summary>
        /// Formats one report cell by mode. A null map and a map with Count 0 are treated the same.
        /// With tag_deal, deal quantities come from the deal map: "RptOD" shows wqty(dq), where dq
        /// is deal.dqty when all_deal is set and deal.wdqty otherwise, e.g. no orders and 5 deals
        /// gives "0(5)". "RptOOD" shows oqty(deal wdqty). Without tag_deal, all values come from
        /// the report map.
        /// </summary>
        private void SetRptCell(PGCell cell, ORptMapEx rpt, ODealMapEx deal, 
                                string mode, bool all_deal, bool tag_deal, bool paint = true)
        {
            if (cell == null) return;
            if (mode.Equals("RptOD"))
            {
                if (tag_deal)
                { ////成交累加進掛單數量
                    if ((rpt == null || rpt.Count <= 0) && (deal == null || deal.Count <= 0))
                        cell.Value = string.Empty;
                    else
                    {
                        decimal wq = rpt != null && rpt.Count > 0 ? rpt.wqty : 0;
                        decimal dq = deal != null && deal.Count > 0 ? (all_deal ? deal.dqty : deal.wdqty) : 0;
                        if (wq > 0 || dq > 0) cell.Value = String.Format("{0}({1})", wq, dq);
                        else cell.Value = string.Empty;
                    }
                }
                else
                {
                    if (rpt == null || rpt.Count <= 0) cell.Value = string.Empty;
                    else if (all_deal)
                    {
                        if (rpt.wqty > 0 || rpt.dqty > 0) cell.Value = String.Format("{0}({1})", rpt.wqty, rpt.dqty);
                        else cell.Value = string.Empty;
                    }
                    else if (rpt.wqty <= 0) cell.Value = string.Empty;
                    else cell.Value = String.Format("{0}({1})", rpt.wqty, rpt.wdqty);
                }
            }
            else if (mode.Equals("RptOOD"))
            {
                if (tag_deal)
                { //刪撤單數量在前，成交在後
                    if ((rpt == null || rpt.Count <= 0) && (deal == null || deal.Count <= 0)) cell.Value = string.Empty;
                    else
                    {
                        decimal oq = rpt != null && rpt.Count > 0 ? rpt.oqty : 0;
                        decimal dq = deal != null && deal.Count > 0 ? deal.wdqty : 0;
                        if (oq > 0 || dq > 0) cell.Value = String.Format("{0}({1})", oq, dq);
                        else cell.Value = string.Empty;
                    }
                }
                else
                {
                    if (rpt == null || rpt.Count <= 0 || rpt.wqty <= 0) cell.Value = string.Empty;
                    else cell.Value = String.Format("{0}({1})", rpt.oqty, rpt.wdqty);
                }
            }
            else
            {
                if (rpt == null || rpt.Count <= 0 || rpt.wqty <= 0) cell.Value = string.Empty;
                else cell.Value = rpt.wqty.ToString();
            }
            // The stop-profit style follows the text: it is set only on a non-empty cell whose
            // report holds a stop-profit record, so clearing the text also clears the style.
            if (!String.IsNullOrEmpty(cell.Value) && HasStopProfitRpt(rpt))
                cell.ValueEx.style |= PrcExtStyle.styleStopProfitRpt;
            else
                cell.ValueEx.style &= ~PrcExtStyle.styleStopProfitRpt;
            if (paint) Invalidate(cell.Bound);
        }

        /// <summary>
        /// Returns true only in funcFixStop mode, when some SRptRec has d_flag "1", positive
        /// work_qty and "FS2" at offset 5 of udertag. The length check keeps Substring(5, 3) from
        /// throwing on a short tag.
        /// </summary>
        private bool HasStopProfitRpt(ORptMapEx rpt)
        {
            if (TFOwn.Function == FlashFunc.funcFixStop && rpt != null)
            {
                foreach (var kv in rpt)
                    if (kv.Value is SRptRec sRec &&
                        sRec.d_flag.Equals("1") && ToDecimal(sRec.work_qty) > 0 &&
                        sRec.udertag.Length >= 20 && sRec.udertag.Substring(5, 3).Equals("FS2")) return true;
            }
            return false;
        }

        /// <summary>
        /// FTool.UpdateRec reports the side and two prices. prcO is queued only when it is
        /// positive, and prcZ is always queued, so both affected rows are redrawn. Any side other
        /// than "B" goes to the sell queue.
        /// </summary>
        public bool NoticeUpdateRptRecord(string oseq)
        {
            string bs; decimal prcZ, prcO;
            if (FTool.UpdateRec(oseq, out bs, out prcZ, out prcO))
            {
                if (bs.Equals("B"))
                {
                    if (prcO > 0) BNoticeQue.Push(prcO, prcO);
                    BNoticeQue.Push(prcZ, prcZ);
                }
                else
                {
                    if (prcO > 0) SNoticeQue.Push(prcO, prcO);
                    SNoticeQue.Push(prcZ, prcZ);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Adds the record to FTool and queues its price on the side returned; a side other than
        /// "B" is treated as sell.
        /// </summary>
        public void NoticeNewRptRecord(RptRec rec)
        {
            string bs; decimal prcZ;
            FTool.AddRec(rec, out bs, out prcZ);
            if (bs.Equals("B")) BNoticeQue.Push(prcZ, prcZ);
            else SNoticeQue.Push(prcZ, prcZ);
        }

        /// <summary>
        /// The price is queued only when FTool accepted the deal update.
        /// </summary>
        public void NoticeUpdateDealRecord(string bs, decimal dprc, decimal dqty, string odno)
        {
            if (FTool.UpdateDealRec(bs, dprc, dqty, odno))
            {
                if (bs.Equals("B")) BNoticeQue.Push(dprc, dprc);
                else SNoticeQue.Push(dprc, dprc);
            }
        }

        /// <summary>
        /// Drains both notice queues into their report columns, using the same column mapping as
        /// RefreshRptRecord. It returns true when either queue held prices, so the caller can tell
        /// whether anything was redrawn.
        /// </summary>
        public bool NoticeDirtyRefresh()
        {
            string mode = RptShown(); bool all_deal = DealAllShown(), tag_deal = RptTagByDeal();
            bool order = OFieldSeq().Equals("DO");
            bool rB = NoticeDirtyRefresh(FTool.BRpt, FTool.BDeal, BNoticeQue.Pop(), order ? 2 : 1, PGStyle.RowBMarket, mode, all_deal, tag_deal);
            bool rA = NoticeDirtyRefresh(FTool.SRpt, FTool.SDeal, SNoticeQue.Pop(), order ? 4 : 5, PGStyle.RowAMarket, mode, all_deal, tag_deal);
            return rB | rA;
        }

        /// <summary>
        /// For each queued price it looks up the report and deal entries (TryGetValue leaves null
        /// when absent), redraws that price's cell, then clears the queue and rewrites the footer
        /// total. A null map or queue gives false with nothing drawn.
        /// </summary>
        private bool NoticeDirtyRefresh(
            ORptMap rpt, ODealMap deal, Dictionary<decimal, decimal> que, 
            int col, PGStyle style, string mode, bool all_deal, bool tag_deal)
        {
            bool result = false;
            if (rpt != null && que != null)
            {
                result = que.Count > 0;
                foreach (var p in que)
                {
                    ORptMapEx mapEx; rpt.TryGetValue(p.Key, out mapEx);
                    ODealMapEx getEx; deal.TryGetValue(p.Key, out getEx);
                    RefreshRptRecord(col, style, p.Key, mapEx, getEx, mode, all_deal, tag_deal);
                }
                que.Clear();
                RefreshRptTotal(Footer[0][col], rpt, mode, all_deal);
            }
            return result;
        }

        /// <summary>
        /// Hit-tests a click against the expand or collapse marker on a column-3 cell. Header and
        /// footer rows never match. With the right flag, the hot zone is the bottom-right corner,
        /// 12 px wide and 16 px high; otherwise it is the bottom-left corner. Example: Left 100 and
        /// Bottom 50 with a click at (108, 40) gives 8 &lt;= 12 and 10 &lt;= 16, so the report
        /// detail is shown.
        /// </summary>
        private bool ShowOrdRptDtl(PGCell cell, int x, int y)
        {
            if (ORptDetail != null && cell != null)
            {
                switch (cell.OwnGrid.Style)
                {
                    case PGStyle.RowHeader:
                    case PGStyle.RowFooter:
                        return false;
                    default:
                        if (cell.ColumnIndex == 3)
                            if (cell.ValueEx.style.HasFlag(PrcExtStyle.styleRptExpand) || 
                                cell.ValueEx.style.HasFlag(PrcExtStyle.styleRptCollapse))
                            {
                                if (cell.ValueEx.style.HasFlag(PrcExtStyle.styleRptRight))
                                {
                                    //12/16高線長>=16、寬線長>=12
                                    if (cell.Bound.Right - x <= 12 && cell.Bound.Bottom - y <= 16)
                                        return ORptDetail.ShowRpt(cell);
                                }
                                else
                                {
                                    //12/16高線長>=16、寬線長>=12
                                    if (x - cell.Bound.Left <= 12 && cell.Bound.Bottom - y <= 16)
                                        return ORptDetail.ShowRpt(cell);
                                }
                            }
                        break;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns both sides' total working quantity, or zero for both when FTool is null.
        /// </summary>
        public void GetRptTotalWorkQty(out decimal b_wqty, out decimal s_wqty)
        {
            if (FTool != null)
            {
                b_wqty = FTool.BRpt.wqty; s_wqty = FTool.SRpt.wqty;
            }
            else b_wqty = s_wqty = 0;
        }

        /// <summary>
        /// When average-price tagging is on, the old average cells are unflagged before BuyAPrc and
        /// SellAPrc are replaced, and the new cells are flagged afterwards; reversing this order
        /// would leave stale flags on the old rows. The stored prices update even when tagging is
        /// off.
        /// </summary>
        public void SetDealAvgPrcTag(decimal b_aprc, decimal s_aprc)
        {
            if (FTool != null && TFOwn != null)
            {
                bool ata = TagAvgPrc();
                if (ata)
                {
                    SetAvgPrice(BuyAPrc, PrcExtStyle.styleBAvgPrc, false);
                    SetAvgPrice(SellAPrc, PrcExtStyle.styleSAvgPrc, false);
                }
                BuyAPrc = TickAvgPrice(b_aprc); SellAPrc = TickAvgPrice(s_aprc);
                if (ata)
                {
                    SetAvgPrice(BuyAPrc, PrcExtStyle.styleBAvgPrc, true);
                    SetAvgPrice(SellAPrc, PrcExtStyle.styleSAvgPrc, true);
                }
            }
        }

        /// <summary>
        /// Snaps an average price to the nearer of the two ticks FTool returns. When both ticks are
        /// equal, the input itself is returned. Ties go to the first tick. Example: ticks 100 and
        /// 105 with 102 gives distances 2 and 3, so the result is 100. The -99999999 sentinel
        /// passes through unchanged.
        /// </summary>
        private decimal TickAvgPrice(decimal aprc)
        {
            if (FTool == null || aprc == Decimal.Parse("-99999999")) return Decimal.Parse("-99999999");
            decimal tickd = FTool.TickPrice(aprc, true), tickx = FTool.TickPrice(aprc, false);
            if (tickd == tickx) return aprc;
            return Math.Abs(tickd - aprc) <= Math.Abs(aprc - tickx) ? tickd : tickx;
        }

        /// <summary>
        /// Works on column 3 of a row of any style; a price that is not shown is ignored.
        /// </summary>
        private void SetAvgPrice(decimal aprc, PrcExtStyle style, bool add)
        {
            PGCell c = FindPriceCell(aprc, 3, PGStyle.None);
            if (c != null)
            {
                if (add) c.ValueEx.style |= style;
                else c.ValueEx.style &= ~style;
                Invalidate(c.Bound);
            }
        }

        #region NxO Support

        /// <summary>
        /// Loads a new EEye record list. Redraw and summary logging happen only when
        /// FTool.NewEEyeRpt reports a change, and that result is returned.
        /// </summary>
        public bool RefreshEEyeRptRecord(List<EagleRptRec> source)
        {
            if (FTool.NewEEyeRpt(source))
            {
                RefreshEEyeRptRecord();
                FTool.EEyeSummaryLog(TFOwn); return true;
            }
            return false;
        }

        /// <summary>
        /// With recalc, FTool recomputes its EEye maps and no cells are cleared first; otherwise
        /// columns 0 and 6 are emptied. Columns 0 and 6 are excluded from ClearRptRecord's marker
        /// reset, so column 3 is left alone. Each buy price is written to column 0 of a RowBMarket
        /// row and each sell price to column 6 of a RowAMarket row, as filtered quantities.
        /// </summary>
        public void RefreshEEyeRptRecord(bool recalc = false)
        {
            if (recalc) FTool.EEyeRefreshAll();
            else ClearRptRecord(0, 6);
            PGCell cell; decimal oqty; EEyeRptMapEx chkMapEx;
            foreach (var pr in FTool.BEEyeRpt)
            {
                if ((cell = FindPriceCell(pr.Key, 0, PGStyle.RowBMarket)) != null)
                {
                    // The MIT style is cleared first, so a zero quantity or a mode other than
                    // funcFixStop leaves no marker.
                    cell.ValueEx.style &= ~PrcExtStyle.styleStopLossMIT;
                    if ((oqty = EEyeSmartFilter(pr.Value, out chkMapEx)) <= 0) cell.Value = "";
                    else
                    {
                        cell.Value = oqty.ToString();
                        if (TFOwn.Function == FlashFunc.funcFixStop)
                            cell.ValueEx.style |= PrcExtStyle.styleStopLossMIT;
                    }
                    Invalidate(cell.Bound);
                }
            }
            foreach (var pr in FTool.SEEyeRpt)
            {
                if ((cell = FindPriceCell(pr.Key, 6, PGStyle.RowAMarket)) != null)
                {
                    cell.ValueEx.style &= ~PrcExtStyle.styleStopLossMIT;
                    if ((oqty = EEyeSmartFilter(pr.Value, out chkMapEx)) <= 0) cell.Value = "";
                    else
                    {
                        cell.Value = oqty.ToString();
                        if (TFOwn.Function == FlashFunc.funcFixStop)
                            cell.ValueEx.style |= PrcExtStyle.styleStopLossMIT;
                    }
                    Invalidate(cell.Bound);
                }
            }
            RefreshEEyeRptFooterRecord();
        }

        /// <summary>
        /// Footer totals use the map-level filter, so in funcFixStop mode they count only
        /// qualifying records.
        /// </summary>
        private void RefreshEEyeRptFooterRecord()
        {
            decimal aoqty;
            EEyeRptMap chkMap;
            aoqty = EEyeSmartFilter(FTool.BEEyeRpt, out chkMap);
            Footer[0][0].Value = aoqty > 0 ? aoqty.ToString() : "";  //smartfilter獨立寫
            Invalidate(Footer[0][0].Bound);
            aoqty = EEyeSmartFilter(FTool.SEEyeRpt, out chkMap);
            Footer[0][6].Value = aoqty > 0 ? aoqty.ToString() : "";
            Invalidate(Footer[0][6].Bound);
        }

        /// <summary>
        /// In funcFixStop mode it builds a new map holding only price levels whose filtered
        /// quantity is positive and returns the sum, e.g. levels of 2 and 0 give a total of 2 and
        /// one entry. In other modes it returns the source map and its oqty.
        /// </summary>
        private decimal EEyeSmartFilter(EEyeRptMap source, out EEyeRptMap o_rpt)
        {
            if (TFOwn.Function == FlashFunc.funcFixStop)
            {
                decimal retval = 0; o_rpt = new EEyeRptMap();  //initialized 
                EEyeRptMapEx retMapEx;
                foreach (var pr in source)
                {
                    decimal prdq = EEyeSmartFilter(pr.Value, out retMapEx);
                    if (prdq > 0) { o_rpt.Add(pr.Key, retMapEx); retval += prdq; }
                }
                return retval;
            }
            o_rpt = source;
            return source.oqty;
        }

        /// <summary>
        /// In funcFixStop mode it sums ODVL, converted with FTool.RtsDecimal, over records whose
        /// SPALMK has at least 20 characters with "FS2" at offset 5 and whose Status is "1". The
        /// length check guards the Substring. In other modes it returns the source and its oqty.
        /// </summary>
        private decimal EEyeSmartFilter(EEyeRptMapEx source, out EEyeRptMapEx o_rpt)
        {
            if (TFOwn.Function == FlashFunc.funcFixStop)
            {
                decimal retval = 0; o_rpt = new EEyeRptMapEx();  //initialized 
                foreach (var condrec in source)
                    if (condrec.Value.SPALMK.Length >= 20 && condrec.Value.SPALMK.Substring(5, 3).Equals("FS2") &&
                        condrec.Value.Status.Equals("1"))
                    { o_rpt.Add(condrec.Key, condrec.Value); retval += FTool.RtsDecimal(condrec.Value.ODVL); }
                return retval;
            }
            o_rpt = source;
            return source.oqty;
        }

        public bool IsEEyeRptRecordExist(string condid)
        {
            return FTool.ALLEEyeRpt.ContainsKey(condid);
        }

        /// <summary>
        /// On a successful update both EEye columns are rebuilt in full, not just the price FTool
        /// returned.
        /// </summary>
        public bool NoticeUpdateEEyeRptRecord(string condid, out EagleRptRec rec)
        {
            if (FTool.EEyeUpdateRec(condid, out string bs, out decimal tprc, out rec))
            {
                RefreshEEyeRptRecord(); return true;
            }
            return false;
        }


        /// <summary>
        /// Redraws one price cell and the footer for one side; any side other than "B" maps to
        /// column 6 and the sell map. If the price is missing from the map or not shown in the
        /// ladder, the cell is untouched but the footer is still recomputed.
        /// </summary>
        private void UpdateEEyeRptRecord(string bs, decimal tprc)
        {
            int i_x; EEyeRptMap chkMap; PGStyle pgsty;
            if (bs.Equals("B")) { i_x = 0; chkMap = FTool.BEEyeRpt; pgsty = PGStyle.RowBMarket; }
            else { i_x = 6; chkMap = FTool.SEEyeRpt; pgsty = PGStyle.RowAMarket; }
            PGCell cell = FindPriceCell(tprc, i_x, pgsty);
            decimal aoqty;
            EEyeRptMapEx chkMapEx;
            if (cell != null && chkMap.TryGetValue(tprc, out chkMapEx))
            {
                cell.ValueEx.style &= ~PrcExtStyle.styleStopLossMIT;
                if ((aoqty = EEyeSmartFilter(chkMapEx, out EEyeRptMapEx chkMapExx)) <= 0) cell.Value = "";
                else
                {
                    cell.Value = aoqty.ToString();
                    if (TFOwn.Function == FlashFunc.funcFixStop)
                        cell.ValueEx.style |= PrcExtStyle.styleStopLossMIT;
                }
                Invalidate(cell.Bound);
            }
            EEyeRptMap retMap;
            decimal foqty = EEyeSmartFilter(chkMap, out retMap);
            Footer[0][i_x].Value = foqty > 0 ? foqty.ToString() : "";  //smartfilter獨立寫
            Invalidate(Footer[0][i_x].Bound);
        }

        /// <summary>
        /// Redraws only the affected price when FTool accepted the new record.
        /// </summary>
        public void NoticeNewEEyeRptRecord(EagleRptRec rec)
        {
            if (FTool.EEyeAddRec(rec, out string bs, out decimal tprc))
                UpdateEEyeRptRecord(bs, tprc);
        }

        /// <summary>
        /// Returns the records at one price on one side. The result is null rather than an empty
        /// list when the level is absent or its unfiltered oqty is not positive.
        /// </summary>
        public List<EagleRptRec> GetPriceEEyeRpt(OrdBS bs, decimal prc)
        {
            if ((bs == OrdBS.B ?
                FTool.BEEyeRpt : FTool.SEEyeRpt).TryGetValue(prc, out EEyeRptMapEx rec))
                if (rec.oqty > 0)
                {
                    List<EagleRptRec> list = new List<EagleRptRec>();
                    foreach (var pr in rec) list.Add(pr.Value);
                    return list;
                }
            return null;
        }

        /// <summary>
        /// Flattens every record on one side across all price levels; the result is null when the
        /// side's oqty is not positive.
        /// </summary>
        public List<EagleRptRec> GetEEyeRpt(OrdBS bs)
        {
            EEyeRptMap map = bs == OrdBS.B ? FTool.BEEyeRpt : FTool.SEEyeRpt;
            if (map.oqty > 0)
            {
                var list = new List<EagleRptRec>();
                foreach (var pr in map)
                    foreach (var r in pr.Value) list.Add(r.Value);
                return list;
            }
            return null;
        }
        /// <summary>
        /// Returns every record from ALLEEyeRpt when the two sides' combined oqty is positive, and
        /// null otherwise.
        /// </summary>
        public List<EagleRptRec> GetEEyeRpt()
        {
            if (FTool.BEEyeRpt.oqty + FTool.SEEyeRpt.oqty > 0)
            {
                var list = new List<EagleRptRec>();
                foreach (var pr in FTool.ALLEEyeRpt) list.Add(pr.Value);
                return list;
            }
            return null;
        }

#endregion
    }
}
