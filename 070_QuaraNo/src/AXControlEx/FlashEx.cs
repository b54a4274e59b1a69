/*
 * Feeds quote data into a price-ladder grid and repaints only the cells that change. The Oub*
 * methods take a whole snapshot as strings and write Current, High, Low, Open, the five-level Bid
 * and Ask books, and the footer totals at once. The streaming Rts* methods update the same fields
 * but mostly just raise RtsDirty flags. RtsDirtyRefresh and RtsDirtyRefreshBA5 later clear those
 * flags and repaint by comparing the working books and Current with the last-drawn copies o_Bid,
 * o_Ask and o_Current. HighLimited and LowLimited only ever widen, and each price or book update
 * may push them outward. The SetPrice* helpers fill single price cells from report, deal and
 * function data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;


using RalvoTia;
using TorneNex;



namespace QuaraNo
{
    partial class FlashEx : Label
    {
        // -------------------------------------------------------------------------------
        // 對FTool內建的委託或成交，設置價格欄位資料

        private void SetPriceBRpt(PGCell cell, decimal price)
        {
            if (cell.OwnGrid.Style == PGStyle.RowAMarket) // 此時不應設置報價
                return;


            // TryGetValue leaves rpt null when there is no buy report at this price, and deal
            // behaves the same way below; the cell is blanked only when both are missing.
            ORptMapEx rpt;
            FTool.BRpt.TryGetValue(price, out rpt);

            ODealMapEx deal;
            FTool.BDeal.TryGetValue(price, out deal);

            if ((rpt != null) || (deal != null))
                SetRptCell(cell, rpt, deal, RptShown(), DealAllShown(), RptTagByDeal(), false);
            else
                cell.Value = string.Empty;

            // The best-price mark is set when the option is on and this price equals
            // FindBestAsk(), and cleared otherwise, so a mark left from an earlier best price does
            // not linger.
            if (BestBABgEnabled() && price == FindBestAsk())
                cell.ValueEx.style |= PrcExtStyle.styleBestBidAsk;
            else
                cell.ValueEx.style &= ~PrcExtStyle.styleBestBidAsk;
        }

        private void SetPriceSRpt(PGCell cell, decimal price)
        {
            // Mirror of SetPriceBRpt for the sell side: it reads FTool.SRpt and FTool.SDeal and
            // compares against FindBestBid().
            if (cell.OwnGrid.Style == PGStyle.RowBMarket) // 此時不應設置報價
                return;


            ORptMapEx rpt;
            FTool.SRpt.TryGetValue(price, out rpt);

            ODealMapEx deal;
            FTool.SDeal.TryGetValue(price, out deal);

            if ((rpt != null) || (deal != null))
                SetRptCell(cell, rpt, deal, RptShown(), DealAllShown(), RptTagByDeal(), false);
            else
                cell.Value = string.Empty;

            if (BestBABgEnabled() && price == FindBestBid())
                cell.ValueEx.style |= PrcExtStyle.styleBestBidAsk;
            else
                cell.ValueEx.style &= ~PrcExtStyle.styleBestBidAsk;
        }

        private void SetPriceFuncValue(PGCell cell, EEyeRptMapEx rpt)
        {
            // The five-price function style is cleared on every call, and a null report blanks the
            // cell.
            cell.ValueEx.style &= ~PrcExtStyle.style5PriceFunc;

            if (rpt == null)
            {
                cell.Value = "";
                return;
            }

            // MIT mode shows the order quantity only when it is positive.
            if (TFOwn.Function == FlashFunc.funcMIT)
            {
                cell.Value = rpt.oqty <= 0 ? "" : rpt.oqty.ToString();
                return;
            }

            // Fixed-stop mode shows the quantity that EEyeSmartFilter returns and adds the
            // stop-loss style. Any other function leaves Value as it was.
            if (TFOwn.Function == FlashFunc.funcFixStop)
            {
                decimal qty = EEyeSmartFilter(rpt, out var subRpt);
                if (qty <= 0)
                {
                    cell.Value = "";
                    return;
                }

                cell.Value = qty.ToString();
                cell.ValueEx.style |= PrcExtStyle.styleStopLossMIT;
            }
        }
        // -------------------------------------------------------------------------------

        public void OubUpdate(string basp, string curr, string high, string low, string open, string qty, string ul, string dl)
        {
            // Base is set first because a zero-quantity snapshot below copies it into Current.
            Base = ToDecimal(basp);
            Qty = qty;
            // PrcQty is parsed from qty with its first character dropped, the same parse
            // RtsUpdateCurrent uses. The zero test below parses the whole string.
            PrcQty = ToDecimal(qty.Substring(1).Trim());

            // With a zero quantity, Current falls back to Base, and High, Low and Open keep their
            // old values wherever the new field parses to zero. Otherwise all four are taken as
            // given.
            if (ToDecimal(qty) == 0)
            {
                Current = Base;

                decimal t;
                if ((t = ToDecimal(high)) != 0) High = t;
                if ((t = ToDecimal(low)) != 0) Low = t;
                if ((t = ToDecimal(open)) != 0) Open = t;
            }
            else
            {
                Current = ToDecimal(curr);
                High = ToDecimal(high);
                Low = ToDecimal(low);
                Open = ToDecimal(open);
            }

            // Because o_Current now equals Current, the next RtsDirtyRefreshCurrent sees no price
            // move to unmark.
            o_Current = Current; // 與RtsUpdateCurrent同步

            // The limit calls only widen the limits, so ul and dl change the limit rows only when
            // they lie beyond the current ones.
            RtsUpdateHighLimited(ToDecimal(ul));
            RtsUpdateLowLimited(ToDecimal(dl));
        }

        public void OubUpdateBid(string v1, string q1, string v2, string q2, string v3, string q3,
            string v4, string q4, string v5, string q5)
        {
            // Bid is rebuilt from scratch. NewBidAsk drops any level whose price is -99999999 or
            // whose quantity is not positive, and a repeated price keeps the later quantity.
            Bid.Clear();

            NewBidAsk(Bid, ToDecimal(v1), ToDecimal(q1));
            NewBidAsk(Bid, ToDecimal(v2), ToDecimal(q2));
            NewBidAsk(Bid, ToDecimal(v3), ToDecimal(q3));
            NewBidAsk(Bid, ToDecimal(v4), ToDecimal(q4));
            NewBidAsk(Bid, ToDecimal(v5), ToDecimal(q5));


            // o_Bid is made to match Bid here. A later RtsDirtyRefreshBid starts from this copy
            // when it blanks old cells. Bid keys are unique, so Add cannot collide.
            o_Bid.Clear();
            PGCell cell;
            decimal InitVol = 99999999;
            // prcMin starts at 99999999 and drops to the lowest bid price. It keeps the start
            // value only when Bid ended empty, which skips the limit update.
            decimal prcMin = InitVol;

            BidTVol = default(decimal);

            foreach (KeyValuePair<decimal, decimal> row in Bid)
            {
                BidTVol += (decimal)row.Value;

                o_Bid.Add(row.Key, row.Value);

                if (row.Key < prcMin) prcMin = row.Key;
            }

            // With field order "DO" the bid total goes in footer column 1, otherwise column 2.
            // RtsDirtyRefreshBid and RtsDirtyRefreshFixedBidAsk use the same choice.
            cell = OFieldSeq().Equals("DO") ? Footer[0][1] : Footer[0][2];  // 委買量
            cell.Value = BidTVol.ToString("N0");
            Invalidate(cell.Bound);

            // Example: bids at 100, 99.5 and 99 give prcMin 99, which lowers LowLimited only if it
            // is currently above 99.
            if (prcMin != InitVol)
                RtsUpdateLowLimited(prcMin);
        }

        public void OubUpdateAsk(string v1, string q1, string v2, string q2, string v3, string q3,
            string v4, string q4, string v5, string q5)
        {

            // Same rebuild as OubUpdateBid, but for the sell book.
            Ask.Clear();
            NewBidAsk(Ask, ToDecimal(v1), ToDecimal(q1));
            NewBidAsk(Ask, ToDecimal(v2), ToDecimal(q2));
            NewBidAsk(Ask, ToDecimal(v3), ToDecimal(q3));
            NewBidAsk(Ask, ToDecimal(v4), ToDecimal(q4));
            NewBidAsk(Ask, ToDecimal(v5), ToDecimal(q5));


            o_Ask.Clear();
            PGCell cell;
            decimal InitVol = -99999999;
            decimal prcMax = InitVol;

            AskTVol = default(decimal);
            foreach (KeyValuePair<decimal, decimal> row in Ask)
            {
                AskTVol += (decimal)row.Value;

                o_Ask.Add(row.Key, row.Value);

                if (row.Key > prcMax) prcMax = row.Key;
            }

            // The ask total goes to footer column 5 under "DO", otherwise column 4, mirroring the
            // bid columns.
            cell = OFieldSeq().Equals("DO") ? Footer[0][5] : Footer[0][4];  // 委賣量
            cell.Value = AskTVol.ToString("N0");
            Invalidate(cell.Bound);

            // The style flag on footer column 3 follows the bar option, and that cell is repainted
            // even when the flag did not change.
            if (BAVolBarEnabled())
                Footer[0][3].ValueEx.style |= PrcExtStyle.styleBAVolBar;
            else
                Footer[0][3].ValueEx.style &= ~PrcExtStyle.styleBAVolBar;

            Invalidate(Footer[0][3].Bound); // 買賣力道圖

            // prcMax keeps -99999999 only when Ask is empty. Otherwise the highest ask price may
            // raise HighLimited.
            if (prcMax != InitVol)
                RtsUpdateHighLimited(prcMax);

        }

        public void OubSetDataUpdateTime()
        {
            // All ids share one timestamp, read once before the loop.
            string updTime = DateTime.Now.ToString("yyyyMMddHHmmssffffff");
            // Keys are reached by position with ElementAt, so no enumerator over Keys is open
            // while values are assigned. Each ElementAt call walks the keys again.
            for (int i = 0; i < AxUpdateTime.Keys.Count; i++)
                AxUpdateTime[AxUpdateTime.Keys.ElementAt(i)] = updTime;
        }

        public bool HasNewRts(string txid, Dictionary<string, string> rts)
        {
            string UpdTime = null;

            // Only ids already present in AxUpdateTime can report new data, and an unknown txid
            // returns false. When TAxUtility.HasNewRts returns true, the time it wrote back
            // through ref replaces the stored one.
            if (AxUpdateTime.TryGetValue(txid, out UpdTime))
                if (TAxUtility.HasNewRts(txid, rts, ref UpdTime))
                {
                    AxUpdateTime[txid] = UpdTime;
                    return true;
                }

            return false;
        }

        public void UpdateFixedPrice(bool paint = true)
        {
            // Rewrites the up-limit and down-limit rows from HighLimited and LowLimited, and fills
            // both market rows with the fixed value 98999999. paint is passed through to each
            // SetPrice call.
            SetPrice(UpLimited[0], HighLimited, HTSColorIndex.Refresh, paint);
            SetPrice(DownLimited[0], LowLimited, HTSColorIndex.Refresh, paint);
            SetPrice(BidMkt[0], 98999999, HTSColorIndex.Refresh, paint);
            SetPrice(AskMkt[0], 98999999, HTSColorIndex.Refresh, paint);
        }

        public void RtsUpdateHigh(decimal high)
        {
            // A repeat of the current high, or the value -99999999, changes nothing.
            if (high == -99999999 ||  high == High)
                return;

            PGCell oldcell, newcell;

            // 最高價可能在當價位(High=Current)，或可能不在
            string kindprc = TagPrice();
            // The column that carries the high mark depends on TagPrice: 3 for "Color", -1 for
            // "None" (passed to FindPriceCell as is), and 2 for any other value.
            int leg = kindprc.Equals("Color") ? 3 :
                         kindprc.Equals("None") ? -1 : 2;

            // The old cell is unmarked before High changes, because FindPriceCell finds it by the
            // old High.
            if ((oldcell = FindPriceCell(High, leg, PGStyle.None)) != null)
            {
                oldcell.ValueEx.style &= ~PrcExtStyle.styleHigh;
                this.Invalidate(oldcell.Bound);
            }

            High = high;
            // A new high above HighLimited also raises that limit row.
            RtsUpdateHighLimited(High);

            if ((newcell = FindPriceCell(High, leg, PGStyle.None)) != null)
            {
                newcell.ValueEx.style |= PrcExtStyle.styleHigh;
                this.Invalidate(newcell.Bound);
            }

            RtsUpdateUpDownRate("High");
        }

        private void RtsUpdateUpDownRate(string rbase)
        {
            if (PriceExt().Equals("PrcRate") && PriceRateBase().Equals(rbase))
            {
            }
        }

        public void RtsUpdateHighLimited(decimal high)
        {
            // Zero, -99999999 and 98999999 are ignored, and the limit only rises. Example: with
            // HighLimited 105, a value of 107 sets it to 107 and repaints cell 3 of the up-limit
            // row, while 103 does nothing.
            if (high == -99999999 || high == 0)
                return;

            if (high == 98999999)
                return;

            if (HighLimited < high)
            {
                HighLimited = high;
                
                SetPriceValue(UpLimited[0][3], HighLimited, HTSColorIndex.Refresh);
                Invalidate(UpLimited[0][3].Bound);
            }
        }

        public void RtsUpdateLow(decimal low)
        {
            // A repeat of the current low, or -99999999, changes nothing.
            if (low == -99999999 || low == Low)
                return;

            PGCell oldcell, newcell;

            // 最低價可能在當價位(Low=Current)，或可能不在
            string kindprc = TagPrice();
            // The low mark uses column 3 for "Color", -1 for "None", and 4 otherwise.
            int leg = kindprc.Equals("Color") ? 3 :
                         kindprc.Equals("None") ? -1 : 4;

            if ((oldcell = FindPriceCell(Low, leg, PGStyle.None)) != null)
            {
                oldcell.ValueEx.style &= ~PrcExtStyle.styleLow;
                this.Invalidate(oldcell.Bound);
            }

            Low = low;

            // A lower low also lowers LowLimited when it falls below it.
            RtsUpdateLowLimited(Low);

            if ((newcell = FindPriceCell(Low, leg, PGStyle.None)) != null)
            {
                newcell.ValueEx.style |= PrcExtStyle.styleLow;
                this.Invalidate(newcell.Bound);
            }

            RtsUpdateUpDownRate("Low");
        }

        public void RtsUpdateLowLimited(decimal low)
        {
            // Mirror of RtsUpdateHighLimited with the same ignored values, but LowLimited only
            // falls. Example: 95 against a limit of 97 moves it to 95, and 98 leaves it alone.
            if (low == -99999999 || low == 0)
                return;

            if (low == 98999999)
                return;

            if (LowLimited > low)
            {
                LowLimited = low;

                SetPriceValue(DownLimited[0][3], LowLimited, HTSColorIndex.Refresh);
                Invalidate(DownLimited[0][3].Bound);
            }
        }

        public void RtsUpdateOpen(decimal open)
        {
            if (open == -99999999 || open == Open)
                return;

            PGCell oldcell, newcell;

            // 開盤價可能在當價位(Open=Current)，或可能不在
            string kindprc = TagPrice();
            // The open mark sits in column 3 unless TagPrice is "None".
            int leg = kindprc.Equals("None") ? -1 : 3;

            if ((oldcell = FindPriceCell(Open, leg, PGStyle.None)) != null)
            {
                oldcell.ValueEx.style &= ~PrcExtStyle.styleOpen;
                Invalidate(oldcell.Bound);
            }

            // Unlike high and low, a new open does not touch the limits.
            Open = open;

            if ((newcell = FindPriceCell(Open, leg, PGStyle.None)) != null)
            {
                newcell.ValueEx.style |= PrcExtStyle.styleOpen;
                Invalidate(newcell.Bound);
            }

            RtsUpdateUpDownRate("Open");
        }

        public bool RtsUpdateCurrent(decimal curr, string qty)
        {
            // qt is qty parsed after dropping its first character. A trade with qt at or below
            // zero, or a price of -99999999, is rejected and leaves all state as it was.
            decimal qt = ToDecimal(qty.Substring(1).Trim());

            if (curr == -99999999 || qt <= 0)
                return false;

            // At the same price the per-price volume accumulates: PrcQty 5 plus a trade of 3 gives
            // 8. The Current flag is raised here only when the "PerVol" display is on and the
            // quantity text changed.
            if (curr == Current)  // 成交價一樣
            {
                if (Qty != qty)
                {
                    if (PriceExt().Equals("PerVol"))
                        RtsDirty |= RtsDirtyFlag.Current; // 價量圖需即時變動
                }
                Qty = qty;
                PrcQty += qt;
            }
            else    // 成交價不一樣
            {
                // A new price always raises the Current flag and restarts PrcQty at this trade's
                // quantity. o_Current still holds the old price, so the refresh can unmark its
                // cell.
                RtsDirty |= RtsDirtyFlag.Current;

                Current = curr;
                Qty = qty;
                PrcQty = qt;
            }

            // Runs in both branches, so the header always shows the latest quantity text.
            ChangeCurrentQty(); // 實價區第4欄

            return true;
        }

        public bool RtsUpdateBidAsk(decimal b1, decimal bq1, decimal b2, decimal bq2, decimal b3, decimal bq3,
            decimal b4, decimal bq4, decimal b5, decimal bq5, decimal a1, decimal aq1, decimal a2, decimal aq2,
            decimal a3, decimal aq3, decimal a4, decimal aq4, decimal a5, decimal aq5)
        {
            // Returns false only when both first levels are missing, meaning price -99999999 or
            // quantity not positive. If only one side is missing, both sides are still processed,
            // and the missing side ends up cleared.
            if (b1 == -99999999 || bq1 <= 0)
                if (a1 == -99999999 || aq1 <= 0)
                    return false;

            // The bool results of the two side updates are discarded. A change is reported only
            // through the BA5 flag.
            RtsUpdateBid(b1, bq1, b2, bq2, b3, bq3, b4, bq4, b5, bq5);
            RtsUpdateAsk(a1, aq1, a2, aq2, a3, aq3, a4, aq4, a5, aq5);

            return true;
        }

        private bool RtsUpdateBid(decimal v1, decimal q1, decimal v2, decimal q2, decimal v3, decimal q3,
                decimal v4, decimal q4, decimal v5, decimal q5)
        {
            // An unchanged book returns false before the BA5 flag is set, so no repaint is
            // scheduled.
            if (IsBA5RtsDirty(Bid, v1, q1, v2, q2, v3, q3, v4, q4, v5, q5))
                Bid.Clear();
            else
                return false;

            RtsDirty |= RtsDirtyFlag.BA5;

            // If the first level is missing, the side stays cleared but flagged, so the refresh
            // blanks its old cells.
            if (v1 == -99999999 || q1 <= 0)
                return false;

            NewBidAsk(Bid, v1, q1);
            NewBidAsk(Bid, v2, q2);
            NewBidAsk(Bid, v3, q3);
            NewBidAsk(Bid, v4, q4);
            NewBidAsk(Bid, v5, q5);

            // Example: bids 100, 99.5 and 98999999 give prcMin 99.5, because the 98999999 level is
            // skipped in the loop below.
            decimal prcMin = 99999999;    // 比賣方掛價還好

            foreach (KeyValuePair<decimal, decimal> row in Bid)
            {
                if (row.Key != 98999999) // 不能使用人工改價，改價極易造成最高最低價出現完全不合理的狀況
                    if (row.Key < prcMin)
                        prcMin = row.Key;
            }

            if (prcMin != 99999999)
                RtsUpdateLowLimited(prcMin);

            return true;

        }

        private bool RtsUpdateAsk(decimal v1, decimal q1, decimal v2, decimal q2, decimal v3, decimal q3,
                decimal v4, decimal q4, decimal v5, decimal q5)
        {
            if (IsBA5RtsDirty(Ask, v1, q1, v2, q2, v3, q3, v4, q4, v5, q5))
                Ask.Clear();
            else
                return false;

            RtsDirty |= RtsDirtyFlag.BA5;

            if (v1 == -99999999 || q1 <= 0)
                return false;

            NewBidAsk(Ask, v1, q1);
            NewBidAsk(Ask, v2, q2);
            NewBidAsk(Ask, v3, q3);
            NewBidAsk(Ask, v4, q4);
            NewBidAsk(Ask, v5, q5);

            // The highest ask price, excluding 98999999, may raise HighLimited. If no level
            // qualifies, prcMax keeps -99999999 and the limit is untouched.
            decimal prcMax = -99999999;     // 比買方掛價還差

            foreach (KeyValuePair<decimal, decimal> row in Ask)
            {
                if (row.Key != 98999999) // 不能使用人工改價，改價極易造成最高最低價出現完全不合理的狀況
                    if (row.Key > prcMax)
                        prcMax = row.Key;
            }

            if (prcMax != -99999999)
                RtsUpdateHighLimited(prcMax);

            return true;
        }

        bool IsBA5RtsDirty(Dictionary<decimal, decimal> data, decimal v1, decimal q1, decimal v2, decimal q2, decimal v3, decimal q3,
            decimal v4, decimal q4, decimal v5, decimal q5)
        {
            // A missing first level counts as a change. Otherwise every valid level must match a
            // stored price with the same quantity, and the number of valid levels must equal the
            // stored count. Example: stored {100:5, 99:3} against levels 100/5 and 99/3, with the
            // rest at -99999999, gives Cnt 2 and no change. 99/4 instead, or an extra 98/1, would
            // count as a change.
            if (v1 == -99999999 || q1 <= 0)
                return true;

            int Cnt = 0;
            if (IsBA5RtsDirty(data, v1, q1, ref Cnt)) return true;
            if (IsBA5RtsDirty(data, v2, q2, ref Cnt)) return true;
            if (IsBA5RtsDirty(data, v3, q3, ref Cnt)) return true;
            if (IsBA5RtsDirty(data, v4, q4, ref Cnt)) return true;
            if (IsBA5RtsDirty(data, v5, q5, ref Cnt)) return true;

            if (data.Count != Cnt)
                return true;

            return false;
        }

        bool IsBA5RtsDirty(Dictionary<decimal, decimal> data, decimal prc, decimal qty, ref int cnt)
        {
            // Invalid levels are neither counted nor compared.
            if (prc == -99999999 || qty <= 0)
                return false;

            cnt++;

            decimal v;
            if (!data.TryGetValue(prc, out v))
                return true;
            else if (v != qty)
                return true;

            return false;
        }

        void NewBidAsk(Dictionary<decimal, decimal> data, decimal prc, decimal qty)
        {
            // Invalid levels are dropped, and a repeated price overwrites the earlier quantity.
            if ((prc == -99999999) || qty <= 0)
                return;

            if (!data.ContainsKey(prc))
                data.Add(prc, qty);
            else
                data[prc] = qty;

        }

        public void ChangeCurrentQty(bool paint = true)
        {
            // Runs only when the header shows the current quantity. MakeColorValue may rewrite
            // cost and both colours through ref before they are applied.
            if (PriceHeadText().Equals("CurrQty"))
            {
                string cost = Qty;
                HTSColorIndex fglast = HTSColorIndex.Refresh;
                HTSColorIndex bglast = HTSColorIndex.Refresh;
                TAxUtility.MakeColorValue(HTSAttribute.F8B_AB1All, ref fglast, ref bglast, ref cost);

                // On this cell FlatDown becomes White and FlatUp becomes Yellow; other colours
                // pass through unchanged.
                Header[0][3].Fg = (fglast == HTSColorIndex.FlatDown) ? HTSColorIndex.White :
                    (fglast == HTSColorIndex.FlatUp) ? HTSColorIndex.Yellow : fglast; // 成本欄
                Header[0][3].Value = cost;

                // Callers that batch several changes can pass paint false and invalidate later.
                if (paint)
                    Invalidate(Header[0][3].Bound);
            }
        }

        // -------------------------------------------------------------------------------
        // 發重劃，當行情改變會重劃(PAINT) +++++++++++++++++++++++++++++++++++++++++++++++++++

        public bool RtsDirtyRefresh()
        {
            // Only the Current flag is handled here; BA5 is left for RtsDirtyRefreshBA5.
            bool NoEvent = false;

            if (RtsDirty.HasFlag(RtsDirtyFlag.Current))
            {
                string SmartModel = ShownMode();
                if (SmartModel.Equals("Fix5BA"))
                {
                    // In "Fix5BA" mode the flag stays set and true is returned, leaving the price
                    // move to RtsDirtyRefreshBA5.
                    NoEvent = true;
                }
                else
                {
                    NoEvent = RtsDirtyRefreshCurrent(SmartModel);
                }

                // The flag is cleared only when the current-price pass finished. A true result
                // keeps it for RtsDirtyRefreshBA5.
                if (NoEvent == false)
                    RtsDirty &= ~RtsDirtyFlag.Current;
            }
            
            return NoEvent;
        }

        // 將內部最佳5檔更新到報價與報量
        public void RtsDirtyRefreshBA5()
        {
            string SmartModel = ShownMode();

            if (SmartModel.Equals("Fix5BA"))        // Other用繼續更新BA5
            {
                // Either flag triggers one combined pass. It clears both flags, syncs o_Current,
                // rewrites the fixed rows and rebuilds the whole book.
                if (RtsDirty.HasFlag(RtsDirtyFlag.BA5) || RtsDirty.HasFlag(RtsDirtyFlag.Current))
                {
                    RtsDirty &= ~RtsDirtyFlag.BA5; RtsDirty &= ~RtsDirtyFlag.Current;

                    o_Current = Current;
                    UpdateFixedPrice();

                    RtsDirtyRefreshFixedBidAsk();

                    // In a sessTFE session TBasePrice follows the last drawn price.
                    if (TFOwn.Sess.HasFlag(MktSession.sessTFE))
                        TBasePrice = o_Current;
                }
            }
            else if (SmartModel.Equals("FixCurr") && TFOwn.PriceCenter) 
            {
                // Handles the price move that RtsDirtyRefreshCurrent declined in this mode: it
                // syncs o_Current and calls ExpandPrice before rewriting the fixed rows.
                if (RtsDirty.HasFlag(RtsDirtyFlag.Current))
                {
                    RtsDirty &= ~RtsDirtyFlag.Current;

                    o_Current = Current;
                        
                    ExpandPrice(true);
                    UpdateFixedPrice();

                    if (TFOwn.Sess.HasFlag(MktSession.sessTFE))
                        TBasePrice = o_Current;
                }

                // Book changes in this mode go through the incremental per-side passes.
                if (RtsDirty.HasFlag(RtsDirtyFlag.BA5))
                {
                    RtsDirty &= ~RtsDirtyFlag.BA5;

                    bool BABar = BAVolBarEnabled();

                    RtsDirtyRefreshBid(BABar);
                    RtsDirtyRefreshAsk(BABar);
                }
            }
            else
            {
                // In every other mode, only book changes are handled here; price moves went
                // through RtsDirtyRefresh.
                if (RtsDirty.HasFlag(RtsDirtyFlag.BA5))
                {
                    RtsDirty &= ~RtsDirtyFlag.BA5;

                    bool BABar = BAVolBarEnabled();

                    RtsDirtyRefreshBid(BABar);
                    RtsDirtyRefreshAsk(BABar);
                }
            }
        }

        private bool RtsDirtyRefreshCurrent(string smode)
        {
            bool change = false;
            PGCell find;

            string priceExt = PriceExt();

            // With no price move, the current cell is still looked up so its volume text can be
            // refreshed below.
            if (o_Current == Current)
            {
                find = FindPriceCell(Current, 3, PGStyle.None);
            }
            else
            {
                // Returns true with o_Current left behind, which keeps the Current flag set for
                // RtsDirtyRefreshBA5.
                if (smode.Equals("FixCurr") && TFOwn.PriceCenter) // 這代表以固定型30檔為基礎在顯示
                {
                    return true;
                }

                // The old price cell loses its mark and extra texts and is painted at once with
                // Update, before the new cell is marked.
                if ((find = FindPriceCell(o_Current, 3, PGStyle.None)) != null)
                {
                    find.ValueEx.style &= ~PrcExtStyle.styleCurrent;

                    if (priceExt.Equals("PerVol"))
                        find.ValueEx.ValueEx1 = string.Empty;

                    find.ValueEx.ValueEx2 = string.Empty;

                    Invalidate(find.Bound);
                    Update();
                }

                // change is true after a move, so the new cell is repainted even when no volume
                // text applies.
                change = true;
                find = FindPriceCell(Current, 3, PGStyle.None);
                o_Current = Current;
            }

            if (TFOwn.Sess.HasFlag(MktSession.sessTFE))
                TBasePrice = o_Current;

            if (find != null)
            {
                find.ValueEx.style |= PrcExtStyle.styleCurrent;  // 在成交底色上塗成交

                // "PerVol" shows the last quantity text in ValueEx1, and "PrcVol" shows the
                // accumulated PrcQty in ValueEx2. Either one forces a repaint.
                if (priceExt.Equals("PerVol"))
                {
                    change = true;
                    find.ValueEx.ValueEx1 = Qty;      // 價量
                }
                else if (priceExt.Equals("PrcVol"))  // 實價累計單量
                {
                    change = true;
                    find.ValueEx.ValueEx2 = PrcQty.ToString();
                }

                if (change)
                {
                    Invalidate(find.Bound);
                    Update();
                }
            }

            // false tells RtsDirtyRefresh that the Current flag can be cleared.
            return false;
        }

        private void RtsDirtyRefreshBid(bool BAVolBar)
        {
            PGRow row;
            PGCell cell;

            // 因更新過程中若存在報價變動(s1~s5)需先塗掉特徵，故當前報量(BVol1~BVol5)需先暫存特徵&變動
            Dictionary<decimal, PGCell> BidVol = new Dictionary<decimal, PGCell>();
            Dictionary<decimal, string> BidVoldata = new Dictionary<decimal, string>();
            decimal tVol = BidTVol;

            // 嚐試-委買價
            Dictionary<decimal, PGCell> BidBrg = new Dictionary<decimal, PGCell>();
            Dictionary<decimal, PrcExtStyle> BidBrgData = new Dictionary<decimal, PrcExtStyle>();

            BidVol.Clear(); BidVoldata.Clear(); BidBrg.Clear(); BidBrgData.Clear();

            // The volume column follows the field order: 1 under "DO", otherwise 2. Column 3
            // carries the try mark, used only in sessAFE sessions.
            int ColVol = OFieldSeq().Equals("DO") ? 1 : 2;
            int ColBrg = 3;

            // Phase one walks the levels last drawn in o_Bid. Each volume cell's text is saved,
            // then blanked and unbarred, so levels that vanished end up empty.
            foreach (var b in o_Bid)
            {
                if ((row = FindPriceRow(b.Key, PGStyle.RowBMarket)) != null)
                {
                    if ((cell = row[ColVol]) != null)
                    {
                        BidVoldata.Add(b.Key, cell.Value);
                        cell.Value = string.Empty;
                        cell.ValueEx.style &= ~PrcExtStyle.styleBVolBar;
                        BidVol.Add(b.Key, cell); // 買價量欄先暫存並重設
                    }

                    if (TFOwn.Sess.HasFlag(MktSession.sessAFE))
                    {
                        if ((cell = row[ColBrg]) != null)
                        {
                            BidBrgData.Add(b.Key, cell.ValueEx.style);
                            cell.ValueEx.style &= ~(PrcExtStyle.styleTry);
                            BidBrg.Add(b.Key, cell); // 買嚐試欄先暫存並重設
                        }
                    }
                }
            }

            // Cells 5 and 4 of the previous best-bid row lose the best mark and are painted now.
            // SetBestBidBgColor sets the mark again after the rebuild.
            if (BestBABgEnabled()) // 最佳五檔須由底色反應，故須手動先清除
            {
                if ((row = FindPriceRow(FindBestBid(), PGStyle.RowBMarket)) != null)
                {
                    cell = row[5];
                    cell.ValueEx.style &= ~(PrcExtStyle.styleBestBidAsk);
                    Invalidate(cell.Bound);
                    cell = row[4];
                    cell.ValueEx.style &= ~(PrcExtStyle.styleBestBidAsk);
                    Invalidate(cell.Bound);
                    Update();
                }
            }

            // o_Bid and BidTVol are rebuilt below from the current Bid.
            o_Bid.Clear();
            BidTVol = default(decimal);

            // Phase two writes each visible level's volume, bar and try mark. It adds the cell to
            // the maps when phase one had not seen that price.
            for (var r = 0; r < Bid.Count; r++)
            {
                decimal key, val;
                // If reading an element throws, the loop stops, and o_Bid and BidTVol hold only
                // the levels read so far.
                try
                {
                    var cur = Bid.ElementAt(r);
                    key = (decimal)cur.Key;
                    val = (decimal)cur.Value;
                }
                catch
                {
                    break;
                }

                BidTVol += val;

                if ((row = FindPriceRow(key, PGStyle.RowBMarket)) != null)
                {
                    if ((cell = row[ColVol]) != null)
                    {
                        cell.Value = ((decimal)val).ToString("N0");

                        if (BAVolBar)
                            cell.ValueEx.style |= PrcExtStyle.styleBVolBar;
                        else
                            cell.ValueEx.style &= ~PrcExtStyle.styleBVolBar;

                        if (!BidVol.ContainsKey(key))
                            BidVol.Add(key, cell);
                        else
                            BidVol[key] = cell;
                    }

                    if (TFOwn.Sess.HasFlag(MktSession.sessAFE))
                    {
                        if ((cell = row[ColBrg]) != null)
                        {
                            cell.ValueEx.style |= PrcExtStyle.styleTry;

                            if (!BidBrg.ContainsKey(key))
                                BidBrg.Add(key, cell);
                            else
                                BidBrg[key] = cell;
                        }
                    }
                }

                if (!o_Bid.ContainsKey(key))
                    o_Bid.Add(key, val);
                else
                    o_Bid[key] = val;
            }

            // +++++++++++++++ 建立報量與嘗試的新檔

            foreach (KeyValuePair<decimal, PGCell> BV in BidVol)
            {
                // Phase three repaints only cells whose text differs from the saved text, or that
                // are new. Example: 100 showed "5" and still shows "5", so no repaint. A vanished
                // 101 now blank is repainted. A new 99 has no saved text and is repainted.
                if (!BidVoldata.TryGetValue(BV.Key, out var data) || !data.Equals(BV.Value.Value))
                {
                    Invalidate(BV.Value.Bound);
                    Update();
                }
            }

            foreach (KeyValuePair<decimal, PGCell> BV in BidBrg)
            {
                // Try-mark cells are compared by style flags in the same way.
                if (!BidBrgData.TryGetValue(BV.Key, out var data) || !data.Equals(BV.Value.ValueEx.style))
                {
                    Invalidate(BV.Value.Bound);
                    Update();
                }
            }
            BidVol.Clear();
            BidVoldata.Clear();
            BidBrg.Clear();
            BidBrgData.Clear();

            // The best-bid mark removed in phase one is applied again here.
            SetBestBidBgColor(false);

            // The footer total is rewritten only when the sum differs from the value before this
            // pass.
            if (tVol != BidTVol)
            {
                cell = Footer[0][ColVol];
                cell.Value = ((decimal)BidTVol).ToString("N0");
                Invalidate(cell.Bound);
                Update();
            }
        }

        private void RtsDirtyRefreshAsk(bool BAVolBar)
        {
            PGRow row;
            PGCell cell;

            // 因更新過程中若存在報價變動(s1~s5)需先塗掉特徵，故當前報量(AVol1~AVol5)需先暫存特徵&變動
            Dictionary<decimal, PGCell> AskVol = new Dictionary<decimal, PGCell>();
            Dictionary<decimal, string> AskVoldata = new Dictionary<decimal, string>();
            decimal tVol = AskTVol;

            // 嚐試-委賣價
            Dictionary<decimal, PGCell> AskBrg = new Dictionary<decimal, PGCell>();
            Dictionary<decimal, PrcExtStyle> AskBrgData = new Dictionary<decimal, PrcExtStyle>();

            AskVol.Clear(); AskVoldata.Clear(); AskBrg.Clear(); AskBrgData.Clear();

            // The ask volume column is 5 under "DO", otherwise 4. The three phases match
            // RtsDirtyRefreshBid.
            int ColVol = OFieldSeq().Equals("DO") ? 5 : 4;
            int ColBrg = 3; 

            foreach (var a in o_Ask)
            {
                if ((row = FindPriceRow(a.Key, PGStyle.RowAMarket)) != null)
                {
                    if ((cell = row[ColVol]) != null)
                    {
                        AskVoldata.Add(a.Key, cell.Value);
                        cell.Value = string.Empty;
                        cell.ValueEx.style &= ~PrcExtStyle.styleAVolBar;
                        AskVol.Add(a.Key, cell); // 賣價量欄先暫存並重設
                    }

                    if (TFOwn.Sess.HasFlag(MktSession.sessAFE))
                    {
                        if ((cell = row[ColBrg]) != null)
                        {
                            AskBrgData.Add(a.Key, cell.ValueEx.style);
                            cell.ValueEx.style &= ~(PrcExtStyle.styleTry);
                            AskBrg.Add(a.Key, cell); // 賣嚐試欄先暫存並重設
                        }
                    }
                }
            }

            // On the ask side, cells 1 and 2 of the previous best-ask row are cleared.
            if (BestBABgEnabled()) // 最佳五檔須由底色反應，故須手動先清除
            {
                if ((row = FindPriceRow(FindBestAsk(), PGStyle.RowAMarket)) != null)
                {
                    cell = row[1];
                    cell.ValueEx.style &= ~(PrcExtStyle.styleBestBidAsk);
                    Invalidate(cell.Bound);
                    cell = row[2];
                    cell.ValueEx.style &= ~(PrcExtStyle.styleBestBidAsk);
                    Invalidate(cell.Bound);
                    Update();
                }
            }

            o_Ask.Clear();
            AskTVol = default(decimal);

            // If reading an element throws, the loop stops, and o_Ask and AskTVol hold only the
            // levels read so far.
            for (var r = 0; r < Ask.Count; r++)
            {
                decimal key, val;
                try
                {
                    var cur = Ask.ElementAt(r);
                    key = (decimal)cur.Key;
                    val = (decimal)cur.Value;
                }
                catch
                {
                    break;
                }

                AskTVol += val;

                if ((row = FindPriceRow(key, PGStyle.RowAMarket)) != null)
                {
                    if ((cell = row[ColVol]) != null)
                    {
                        cell.Value = ((decimal)val).ToString("N0");

                        if (BAVolBar)
                            cell.ValueEx.style |= PrcExtStyle.styleAVolBar;
                        else
                            cell.ValueEx.style &= ~PrcExtStyle.styleAVolBar;

                        if (!AskVol.ContainsKey(key))
                            AskVol.Add(key, cell);
                        else
                            AskVol[key] = cell;
                    }

                    if (TFOwn.Sess.HasFlag(MktSession.sessAFE))
                    {
                        if ((cell = row[ColBrg]) != null)
                        {
                            cell.ValueEx.style |= PrcExtStyle.styleTry;

                            if (!AskBrg.ContainsKey(key))
                                AskBrg.Add(key, cell);
                            else
                                AskBrg[key] = cell;
                        }
                    }
                }

                if (!o_Ask.ContainsKey(key))
                    o_Ask.Add(key, val);
                else
                    o_Ask[key] = val;
            }

            // +++++++++++++++ 建立報量與嘗試的新檔

            foreach (KeyValuePair<decimal, PGCell> AV in AskVol)
            {
                // Only changed or new ask volume cells are repainted, as on the bid side.
                if (!AskVoldata.TryGetValue(AV.Key, out var data) || !data.Equals(AV.Value.Value))
                {
                    Invalidate(AV.Value.Bound);
                    Update();
                }
            }

            foreach (KeyValuePair<decimal, PGCell> AV in AskBrg)
            {
                if (!AskBrgData.TryGetValue(AV.Key, out var data) || !data.Equals(AV.Value.ValueEx.style))
                {
                    Invalidate(AV.Value.Bound);
                    Update();
                }
            }

            AskVol.Clear();
            AskVoldata.Clear();
            AskBrg.Clear();
            AskBrgData.Clear();

            SetBestAskBgColor(false);

            // The ask footer total is rewritten only when the sum changed.
            if (tVol != AskTVol)
            {
                cell = Footer[0][ColVol];
                cell.Value = ((decimal)AskTVol).ToString("N0");
                Invalidate(cell.Bound);
                Update();
            }

            // The strength bar in footer column 3 is repainted after every ask pass while the bar
            // option is on.
            if (BAVolBarEnabled())
            {
                Invalidate(Footer[0][3].Bound);
                Update();
            }
        }

        private void RtsDirtyRefreshFixedBidAsk()
        {
            // Both books are copied into o_Bid and o_Ask, with their totals, before any cell is
            // touched. An exception during the copy returns with the grid unchanged, though o_Bid
            // or o_Ask may already be partly filled.
            decimal tBid = default(decimal), tAsk = default(decimal);

            // 更新 o_Bid o_Ask，並计算各自盤总量
            try
            {
                o_Bid.Clear();
                foreach (var r in Bid)
                {
                    if (!o_Bid.ContainsKey(r.Key))
                        o_Bid.Add(r.Key, r.Value);
                    else
                        o_Bid[r.Key] = r.Value;

                    tBid += r.Value; // 委買统计
                }

                o_Ask.Clear();
                foreach (var r in Ask)
                {
                    if (!o_Ask.ContainsKey(r.Key))
                        o_Ask.Add(r.Key, r.Value);
                    else
                        o_Ask[r.Key] = r.Value;

                    tAsk += r.Value; // 委賣统计
                }
            }
            catch
            {
                return;
            }

            // 更新价 Size
            ExpandFixedBidAsk(true);

            // 最佳五档背景色
            SetBestBidBgColor(false);
            SetBestAskBgColor(false);

            // 委买统计
            BidTVol = tBid;
            // The totals go to the same footer columns that OubUpdateBid and OubUpdateAsk use.
            PGCell cell = OFieldSeq().Equals("DO") ? Footer[0][1] : Footer[0][2];  // 委買量
            cell.Value = BidTVol.ToString("N0");
            Invalidate(cell.Bound);

            // 委卖统计
            AskTVol = tAsk;
            cell = OFieldSeq().Equals("DO") ? Footer[0][5] : Footer[0][4];  // 委賣量
            cell.Value = AskTVol.ToString("N0");
            Invalidate(cell.Bound);

            // The bar cell is invalidated only while the option is on. The final Update paints
            // every invalidated cell at once.
            if (BAVolBarEnabled())
                Invalidate(Footer[0][3].Bound); // 买卖力道图

            Update(); // PaintNow
        }

    }
}
