/*
 * Lays out and fills a vertical price ladder drawn by a Label-based control. CalcTitleBounds sizes
 * the header, footer, bid/ask market and limit label rows from the control width and the measured
 * font height. BuildRows then splits the leftover height into equal price rows, and ExpandPrice
 * gives every row a price. Prices are either centred on the current or base price, or taken from
 * the o_Bid/o_Ask books with missing ticks filled in. SetPrice writes each row's price, volume,
 * count and market cells from shared fields such as Current, Base, High, Low and the two limits,
 * and invalidates only the cells whose value changed. ResetContent must run the three layout steps
 * in that order, because rows read label heights and prices read the rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace QuaraNo
{
    internal partial class FlashEx : Label
    {
        /// <summary>
        /// Sets CostPrc, marks the matching price cell with the cost-price style when both the
        /// calc-cost mode and the mark flag are on, and broadcasts CostPrc times TFOwn.TUnit. For
        /// example, 52.3 with a TUnit of 1000 sends 52300.
        /// </summary>
        public void CostPriceInitialize()
        {
            // The assignment inside the test takes Current when it is positive and Base otherwise,
            // then clamps a negative result to zero. For example, Current 0 and Base -1 give 0.
            if ((CostPrc = Current > decimal.Zero ? Current : Base) < decimal.Zero)
            {
                CostPrc = decimal.Zero;
            }

            bool IsMark = false;
            // Because of short-circuiting, IsCalcCostMode runs only for a positive CostPrc;
            // otherwise IsMark stays false and nothing is marked.
            if ((CostPrc > decimal.Zero && IsCalcCostMode(out IsMark)) == true && IsMark == true)
            {
                PGCell focus = FindPriceCell(CostPrc, 3, PGStyle.None);
                // The flag is added only when it is missing, so calling this again does not force
                // another repaint.
                if (focus != null && focus.ValueEx.style.HasFlag(PrcExtStyle.styleCostPrice) == false)
                {
                    focus.ValueEx.style |= PrcExtStyle.styleCostPrice;
                    // Update right after Invalidate repaints the marked cell at once instead of
                    // waiting for the next paint message.
                    Invalidate(focus.Bound);
                    Update();
                }
            }

            //通知上層計算結果
            TFOwn.TxMessageBroadcast("FLASH.CHANGE.CALC.PRICE", CostPrc * (decimal)TFOwn.TUnit);
        }

        /// <summary>
        /// Returns whether bit 0x400 of the numeric "Zone" setting is set. IsMark receives bit 0 of
        /// "CalcCostEx", which defaults to 1. For example, Zone "1024" has that bit set and returns
        /// true.
        /// </summary>
        bool IsCalcCostMode(out bool IsMark)
        {
            ulong zn_mode = 0;
            try
            {
                // If the setting cannot be converted, the exception is swallowed and zn_mode stays
                // 0, so the method returns false.
                zn_mode = Convert.ToUInt64(TFOwn.GetSettingValue(TFSetCategory.CmPrimary, "Zone", "0"));
            }
            catch
            {
            }
            // IsMark is filled whatever the Zone result, so callers must check both values.
            IsMark = (TFOwn.GetSettingValue(TFSetCategory.CmPrimary, "CalcCostEx", 1) & 1) == 1;

            return (zn_mode & 0x400) == 0x400;
        }

        /// <summary>
        /// Rewrites the market and limit label rows. Each limit is skipped while it still holds its
        /// not-loaded sentinel, -99999999 for the high limit or +99999999 for the low limit.
        /// </summary>
        public void ResetLimitedContent()
        {
            if (FTool == null)
            {
                // not initialized yet;
                return;
            }

            // 98999999 is the value ToDecimal returns for the text 市價. SetPriceValue sends that
            // price to the report-detail marking and leaves the cell text as it is.
            SetPrice(BidMkt[0], (decimal)98999999, HTSColorIndex.None, true);
            SetPrice(AskMkt[0], (decimal)98999999, HTSColorIndex.None, true);
            if (HighLimited != (decimal)-99999999)
            {
                SetPrice(UpLimited[0], HighLimited, HTSColorIndex.None, true);
            }
            if (LowLimited != (decimal)99999999)      //跌停未知: ResetRtsValue 給 +99999999
            {
                SetPrice(DownLimited[0], LowLimited, HTSColorIndex.None, true);
            }
        }

        /// <summary>
        /// Any exception from the three steps is swallowed, which can leave the layout half
        /// updated.
        /// </summary>
        public void ResetContent(bool paint = false)
        {
            try
            {
                CalcTitleBounds();
                BuildRows();
                ExpandPrice(paint);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Column widths: the volume extra is 44 for PerVol/PrcVol, 66 for PrcRate and 38
        /// otherwise. The count is 5 cells in flash mode and 7 otherwise, adding market columns 0
        /// and 6. For example, Width 400 in flash mode gives cell width (400-38-20)/5 = 68 and
        /// price width 400-68*4-20 = 108. The price column takes the volume extra and the rounding
        /// remainder, so the columns sum exactly to Width.
        /// </summary>
        void CalcTitleBounds()
        {
            if (TFOwn == null)
            {
                return;
            }

            string sPriceExt = PriceExt();
            int nVolWidth = sPriceExt.Equals("PerVol") || sPriceExt.Equals("PrcVol") ? 44 : sPriceExt.Equals("PrcRate") ? 66 : 38, nMargin = 10;
            int nCellWidth, nCellCount = 5 + (TFOwn.Function == FlashFunc.funcFlash ? 0 : 2);
            if ((nCellWidth = (Width - nVolWidth - nMargin - nMargin) / nCellCount) < 0)
            {
                nCellWidth = 0;
            }
            int nPriceWidth = Width - nCellWidth * (nCellCount - 1) - nMargin - nMargin;

            int nFontHeight = 21;
            // The font height is measured on a temporary Graphics that is disposed straight away;
            // if none is created, the height stays at 21.
            Graphics g = CreateGraphics();
            if (g != null)
            {
                nFontHeight = (int)TAxUtility.CalcStringSize(g, ChiFont, "ralsalia").Height;
                g.Dispose();
            }

            // The header is six pixels taller than the other label rows.
            int nCurrHeight = nFontHeight + 6;
            // Y positions by index: 0 header, 1 bid market, 2 up limit, 3 down limit, 4 ask
            // market, 5 footer.
            int[] nHeight = new int[6];

            {
                // 中文字型調整;
                if (TFOwn.IsMktRow == true)
                {
                    // With market rows, the bid market sits under the header and the up limit
                    // under it. The footer, ask market and down limit stack upward from the
                    // bottom, each clamped so it cannot rise above the row over it. For example,
                    // Height 300 and font 20 give 26, 46, 240, 260 and 280.
                    nHeight[1] = nCurrHeight;
                    nHeight[2] = nHeight[1] + nFontHeight;
                    if ((nHeight[5] = Height - nFontHeight) < nHeight[2])
                    {
                        nHeight[5] = nHeight[2];
                    }
                    if ((nHeight[4] = nHeight[5] - nFontHeight) < nHeight[2] + nFontHeight)
                    {
                        nHeight[4] = nHeight[2] + nFontHeight;
                    }
                    if ((nHeight[3] = nHeight[4] - nFontHeight) < nHeight[2] + nFontHeight)
                    {
                        nHeight[3] = nHeight[2] + nFontHeight;
                    }
                }
                else
                {
                    // Without market rows, the up limit sits right under the header. The ask
                    // market shares the footer's Y, and the down limit sits one font height above
                    // that, clamped below the up limit.
                    nHeight[2] = nCurrHeight;
                    if ((nHeight[5] = Height - nFontHeight) < nHeight[2])
                    {
                        nHeight[5] = nHeight[2];
                    }
                    nHeight[4] = nHeight[5];
                    if ((nHeight[3] = nHeight[4] - nFontHeight) < nHeight[2] + nFontHeight)
                    {
                        nHeight[3] = nHeight[2] + nFontHeight;
                    }
                }
            }

            {
                //　label;
                int nCurrWidth = 0;
                if (TFOwn.Function != FlashFunc.funcFlash)
                {	//　Excel, Flush;
                    // Column 0 is laid out only outside flash mode, so every label row shares the
                    // same X layout as the columns.
                    Header[0].SetBounds(0, nCurrWidth, nHeight[0], nCellWidth, nCurrHeight, BoundsSpecified.All);
                    Footer[0].SetBounds(0, nCurrWidth, nHeight[5], nCellWidth, nFontHeight, BoundsSpecified.All);
                    BidMkt[0].SetBounds(0, nCurrWidth, nHeight[1], nCellWidth, nFontHeight, BoundsSpecified.All);
                    AskMkt[0].SetBounds(0, nCurrWidth, nHeight[4], nCellWidth, nFontHeight, BoundsSpecified.All);
                    UpLimited[0].SetBounds(0, nCurrWidth, nHeight[2], nCellWidth, nFontHeight, BoundsSpecified.All);
                    DownLimited[0].SetBounds(0, nCurrWidth, nHeight[3], nCellWidth, nFontHeight, BoundsSpecified.All);

                    nCurrWidth += nCellWidth;
                }

                string fld_seq = OFieldSeq();
                // Columns 1 to 5 follow; column 3 is the price. In "DO" order, columns 2 and 4 get
                // the extra margin, otherwise columns 1 and 5 do.
                for (int i = 1; i < 6; ++i)
                {
                    int nLabelWidth;
                    if (i == 3)
                    {	//　價：；
                        nLabelWidth = nPriceWidth;
                    }
                    else if (i == 1 || i == 5)
                    {	//　委買 + 委買↓、委賣 + 委賣↓;
                        nLabelWidth = fld_seq.Equals("DO") ? nCellWidth : (nCellWidth + nMargin);
                    }
                    else
                    {	//　委買↑ + 委買、委賣↓ + 委賣;
                        nLabelWidth = fld_seq.Equals("DO") ? (nCellWidth + nMargin) : nCellWidth;
                    }

                    Header[0].SetBounds(i, nCurrWidth, nHeight[0], nLabelWidth, nCurrHeight, BoundsSpecified.All);
                    Footer[0].SetBounds(i, nCurrWidth, nHeight[5], nLabelWidth, nFontHeight, BoundsSpecified.All);
                    BidMkt[0].SetBounds(i, nCurrWidth, nHeight[1], nLabelWidth, nFontHeight, BoundsSpecified.All);
                    AskMkt[0].SetBounds(i, nCurrWidth, nHeight[4], nLabelWidth, nFontHeight, BoundsSpecified.All);
                    UpLimited[0].SetBounds(i, nCurrWidth, nHeight[2], nLabelWidth, nFontHeight, BoundsSpecified.All);
                    DownLimited[0].SetBounds(i, nCurrWidth, nHeight[3], nLabelWidth, nFontHeight, BoundsSpecified.All);

                    nCurrWidth += nLabelWidth;
                }

                if (TFOwn.Function != FlashFunc.funcFlash)
                {	//　Excel, Flush;
                    Header[0].SetBounds(6, nCurrWidth, nHeight[0], nCellWidth, nCurrHeight, BoundsSpecified.All);
                    Footer[0].SetBounds(6, nCurrWidth, nHeight[5], nCellWidth, nFontHeight, BoundsSpecified.All);
                    BidMkt[0].SetBounds(6, nCurrWidth, nHeight[1], nCellWidth, nFontHeight, BoundsSpecified.All);
                    AskMkt[0].SetBounds(6, nCurrWidth, nHeight[4], nCellWidth, nFontHeight, BoundsSpecified.All);
                    UpLimited[0].SetBounds(6, nCurrWidth, nHeight[2], nCellWidth, nFontHeight, BoundsSpecified.All);
                    DownLimited[0].SetBounds(6, nCurrWidth, nHeight[3], nCellWidth, nFontHeight, BoundsSpecified.All);
                }

            }
        }

        /// <summary>
        /// Builds the price rows between the up-limit and down-limit labels, each as tall as a
        /// limit label. The leftover pixels go one per row from the top. For example, 250 free
        /// pixels and 20-pixel rows give 12 rows, and the first 10 rows grow to 21 pixels.
        /// </summary>
        void BuildRows()
        {
            if (TFOwn == null)
            {
                return;
            }

            //　rows;
            Rows.Clear();

            // The free height excludes header, footer and both limit rows; the market rows are
            // subtracted only when they are shown.
            int hei_space = Height - Header[0].Height - Footer[0].Height - UpLimited[0].Height - DownLimited[0].Height;
            if (TFOwn.IsMktRow)
            {
                hei_space -= (BidMkt[0].Height + AskMkt[0].Height);
            }
            // Rows were cleared above, so a control too short for any row ends up with an empty
            // Rows list, which ExpandPrice treats as not laid out.
            if (hei_space <= 0)
            {
                return;
            }

            int yMax;
            int height;
            {   //　rows;
                int hei_row = UpLimited[0].Height;
                if ((yMax = hei_space / hei_row) <= 0)
                {	//　at least one;
                    return;
                }

                int ychecker = UpLimited[0][3].Bound.Bottom;
                for (int j = 0; j < yMax; ++j)
                {
                    // Each row always has 7 cells, even in flash mode, so the column indexes used
                    // by SetPrice stay fixed.
                    PGRow row = new PGRow(Rows, j, 7);

                    //　每一列高度一樣;
                    for (int k = 0; k < 7; ++k)
                    {
                        // Each cell copies its X and width from the header column with the same
                        // index.
                        row.SetBounds(k, Header[0][k].Bound.X, ychecker, Header[0][k].Bound.Width, hei_row, BoundsSpecified.All);
                    }

                    // The market columns 0 and 6 get fixed colours here; SetPrice does not change
                    // them.
                    row[0].Bg = HTSColorIndex.PricePrvClose;
                    row[6].Bg = HTSColorIndex.PricePrvClose;
                    row[0].Fg = HTSColorIndex.Background;
                    row[6].Fg = HTSColorIndex.Background;

                    Rows.Add(row);

                    ychecker += hei_row;
                }
            }

            {
                //　剩餘高度 % 增加列寬;
                if ((height = hei_space % UpLimited[0].Height) <= 0)
                {	//　no rest;
                    return;
                }

                // The remainder is smaller than the row height, and i wraps to 0 as a guard, so
                // each row gains at most one pixel here.
                for (int i = 0; height > 0; --height)
                {
                    if (i >= Rows.Count)
                    {
                        i = 0;
                    }

                    for (int j = 0; j < 7; ++j)
                    {
                        ++Rows[i][j].Bound.Height;
                    }

                    ++i;
                }
            }

            {
                //　調整y軸位置;
                int ychecker = UpLimited[0][3].Bound.Bottom;
                for (int i = 0; i < Rows.Count; ++i)
                {
                    for (int j = 0; j < 7; ++j)
                    {
                        // Only Y is updated, so the widths and grown heights from the earlier
                        // steps are kept while rows restack under the up-limit price cell.
                        Rows[i].SetBounds(j, 0, ychecker, 0, 0, BoundsSpecified.Y);
                    }

                    ychecker += Rows[i].Height;
                }
            }
        }

        /// <summary>
        /// Clears RtsDirty and sets PriceCenter even when nothing can be drawn yet. Prices are
        /// filled only once rows exist and both limits have left their sentinels.
        /// </summary>
        public void ExpandPrice(bool paint = true)
        {
            if (TFOwn == null)
            {
                return;
            }

            //　standardize bids/asks cache;
            RtsDirty = RtsDirtyFlag.None;

            //　caption;
            TFOwn.PriceCenter = true;

            if (Rows.Count <= 0 || HighLimited == (decimal)-99999999 || LowLimited == (decimal)(99999999))
            {	//　grid not layout yet / limited not loaded yet;
                return;
            }

            // "Fix5BA" keeps the book prices in place on screen; any other mode centres on the
            // current or base price.
            if (ShownMode().Equals("Fix5BA"))
            {	//　fixed bid/ask prices;
                ExpandFixedBidAsk(paint);
            }
            else
            {	//　prev codes;
                ExpandCentralCurrent(paint);
            }
        }

        /* 固定揭示五買賣價;
         */
        void ExpandFixedBidAsk(bool paint)
        {
            if (Rows.Count <= 0)
            {
                return;
            }

            //bids and asks may not exits continuously within one-tick of price, which is caused by best bid/ask pulling;
            List<decimal> OList_T;
            // Bids come back in descending order and asks in ascending order, each with missing
            // ticks inserted.
            if ((OList_T = ExpandBidAskTick(o_Bid, false)) == null)
            {
                ExpandCentralCurrent(paint);
                return;
            }
            List<decimal> AList_T;
            if ((AList_T = ExpandBidAskTick(o_Ask, true)) == null)
            {
                ExpandCentralCurrent(paint);
                return;
            }

            //using bid/asks cnt as the base to check the expanding;
            int OList_T_C = OList_T.Count;
            int AList_T_C = AList_T.Count;
            // Each FixBidAskTick pass drops filler ticks from the far end of one list until it
            // reaches a real book price. The asks are trimmed only when the bid pass returns
            // false. The loop ends once both lists fit the rows, or once neither counter has
            // positions left.
            while (OList_T_C > 0 || AList_T_C > 0)
            {
                if (AList_T.Count + OList_T.Count <= Rows.Count || FixBidAskTick(OList_T, o_Bid, ref OList_T_C, AList_T.Count) || FixBidAskTick(AList_T, o_Ask, ref AList_T_C, OList_T.Count))
                {	//　go ahead to display the fixed bid and ask;
                    break;
                }
            }

            /* 如果還無法顯示;
             */
            while (!FixBidAsk(AList_T, OList_T.Count) && !FixBidAsk(OList_T, AList_T.Count)) ;          //remove the one over limited;

            //　基準至少要有個委買價或委賣價;
            if (OList_T.Count <= 0 && AList_T.Count <= 0)
            {
                ExpandCentralCurrent(paint);
                return;
            }

            // These start outside any real price range so the first filled price sets both bounds.
            decimal Max_T = -99999999, Min_T = 99999999;
            //別讓資料框太難看，字都不能顯示就不好了; 
            int r0 = 0;
            int r1;
            int j;

            int OVolM = BidAskMode();
            // When a book holds the high limit, asks fill downward from row 0, highest first. Bids
            // go below them, skipping any bid not under the lowest ask shown.
            if ((OVolM & 0x01) == 0x01)
            {
                //　physical top is bid market, caption is up limited, no space;
                r0 = 0;
                //　fill asks from up limited to down;
                j = r0;
                for (int o = AList_T.Count - 1; o >= 0 && j < Rows.Count; --o, ++j)
                {
                    SetPrice(Rows[j], AList_T[o], HTSColorIndex.None, paint);
                    if (AList_T[o] > Max_T)
                    {
                        Max_T = AList_T[o];
                    }
                    if (AList_T[o] < Min_T)
                    {
                        Min_T = AList_T[o];
                    }
                }
                //　bids may not start from up limited, until it's filled;
                for (int o = 0; o < OList_T.Count && j < Rows.Count; ++o)
                {
                    if (OList_T[o] >= Min_T)
                    {
                        continue;
                    }
                    SetPrice(Rows[j], OList_T[o], HTSColorIndex.None, paint);
                    if (OList_T[o] > Max_T)
                    {
                        Max_T = OList_T[o];
                    }
                    if (OList_T[o] < Min_T)
                    {
                        Min_T = OList_T[o];
                    }
                    ++j;
                }

                //　bottom;
                r1 = j - 1;
            }
            else if ((OVolM & 0x02) == 0x02)
            {
                //　physical bottom is ask market, caption is down limited, no space;
                r1 = Rows.Count - 1;
                //　fill bids from down limited to up;
                j = r1;
                for (int o = OList_T.Count - 1; o >= 0 && j >= 0; --o, --j)
                {
                    SetPrice(Rows[j], OList_T[o], HTSColorIndex.None, paint);
                    if (OList_T[o] > Max_T)
                    {
                        Max_T = OList_T[o];
                    }
                    if (OList_T[o] < Min_T)
                    {
                        Min_T = OList_T[o];
                    }
                }
                //　asks may not start from down limited, until it's filled;
                for (int o = 0; o < AList_T.Count && j >= 0; ++o)
                {
                    if (AList_T[o] <= Max_T)
                    {
                        continue;
                    }
                    SetPrice(Rows[j], AList_T[o], HTSColorIndex.None, paint);
                    if (AList_T[o] > Max_T)
                    {
                        Max_T = AList_T[o];
                    }
                    if (AList_T[o] < Min_T)
                    {
                        Min_T = AList_T[o];
                    }
                    --j;
                }

                //　top;
                r0 = j + 1;
            }
            else
            {
                //　space needed (if exists);
                if ((r0 = Rows.Count - (OList_T.Count + AList_T.Count)) >= 0)
                {
                    r0 /= 2;
                }
                else
                {
                    r0 = 0;
                }
                //　fill asks from base to down limited;
                j = r0;
                for (int o = AList_T.Count - 1; o >= 0 && j < Rows.Count; --o, ++j)
                {
                    SetPrice(Rows[j], AList_T[o], HTSColorIndex.None, paint);
                    if (AList_T[o] > Max_T)
                    {
                        Max_T = AList_T[o];
                    }
                    if (AList_T[o] < Min_T)
                    {
                        Min_T = AList_T[o];
                    }
                }
                //　fill bids from base to up limited;
                for (int o = 0; o < OList_T.Count && j < Rows.Count; ++o, ++j)
                {
                    SetPrice(Rows[j], OList_T[o], HTSColorIndex.None, paint);
                    if (OList_T[o] > Max_T)
                    {
                        Max_T = OList_T[o];
                    }
                    if (OList_T[o] < Min_T)
                    {
                        Min_T = OList_T[o];
                    }
                }

                //　bottom;
                r1 = j - 1;
            }
            
            // The fixed block's top edge goes on the bid market label when the bid book holds the
            // market price, on the up-limit label when the high limit is held, and otherwise on
            // the first filled row.
            if ((OVolM & 0x04) == 0x04)
            {
                SetFixed5BA(this.BidMkt[0], paint, PGStyle.FixedTop);
            }
            else if ((OVolM & 0x01) == 0x01)
            {
                SetFixed5BA(UpLimited[0], paint, PGStyle.FixedTop);
            }
            else
            {
                SetFixed5BA(Rows[r0], paint, PGStyle.FixedTop);
            }

            // The bottom edge mirrors the top: the ask market label, the down-limit label, or the
            // last filled row.
            if ((OVolM & 0x08) == 0x08)
            {
                SetFixed5BA(this.AskMkt[0], paint, PGStyle.FixedBottom);
            }
            else if ((OVolM & 0x02) == 0x02)
            {
                SetFixed5BA(DownLimited[0], paint, PGStyle.FixedBottom);
            }
            else
            {
                SetFixed5BA(Rows[r1], paint, PGStyle.FixedBottom);
            }

            //fill top rest lines;
            decimal prc = Max_T;
            // Rows above the block continue one tick up per row from the highest price shown.
            for (int o = r0 - 1; o >= 0; --o)
            {
                prc = FTool.GetUnitPrice(prc, true);
                SetPrice(Rows[o], prc, HTSColorIndex.None, paint);
            }

            //fill bottom rest lines;
            prc = Min_T;
            // Rows below the block continue one tick down per row from the lowest price shown.
            for (int o = r1 + 1; o < Rows.Count; ++o)
            {
                prc = FTool.GetUnitPrice(prc, false);
                SetPrice(Rows[o], prc, HTSColorIndex.None, paint);
            }
        }

        /// <summary>
        /// Collects the book prices into a sorted, de-duplicated list. A price equal to a limit is
        /// replaced by the price one tick inside it, and the market price is dropped. Any exception
        /// while iterating or stepping ticks returns null, which makes the caller fall back.
        /// </summary>
        List<decimal> ExpandBidAskTick(Dictionary<decimal, decimal> source, bool ascending)
        {
            List<decimal> OList_T;
            if ((OList_T = new List<decimal>()) == null)
            {
                return null;
            }

            Dictionary<decimal, decimal> OGate = new Dictionary<decimal, decimal>();
            try
            {
                foreach (KeyValuePair<decimal, decimal> i in source)
                {
                    decimal prc;
                    if (i.Key == HighLimited)
                    {
                        prc = FTool.GetUnitPrice(HighLimited, false);
                    }
                    else if (i.Key == LowLimited)
                    {
                        prc = FTool.GetUnitPrice(LowLimited, true);
                    }
                    else if (i.Key == (decimal)(98999999))
                    {
                        continue;
                    }
                    else
                    {
                        prc = i.Key;
                    }

                    // OGate stops a limit replacement from adding a price that is already in the
                    // list.
                    if (!OGate.ContainsKey(prc))
                    {
                        OGate.Add(prc, prc);
                        OList_T.Add(prc);
                    }
                }
            }
            catch
            {
                return null;
            }

            //因為dictionary不保證順序性，所以要在這裡進行資料排序;
            if (ascending)
            {
                OList_T.Sort((x, y) => x.CompareTo(y)); //小到大;委託賣價;
            }
            else
            {
                OList_T.Sort((x, y) => -x.CompareTo(y)); //大到小;委託買價;
            }

            //補齊每個價之間缺少的檔位;
            if (OList_T.Count > 0)
            {
                decimal header = OList_T[0];
                for (int o = 1; o < OList_T.Count; ++o)
                {
                    decimal prc = header;
                    while ((prc = FTool.GetUnitPrice(prc, ascending)) != OList_T[o])
                    {
                        // The post-increment keeps o pointing at the original next price, so the
                        // while test keeps comparing against it.
                        OList_T.Insert(o++, prc);
                    }

                    header = prc;
                }
            }

            return OList_T;
        }

        /// <summary>
        /// Walks backward from pos, removing prices not in the book. It returns true at the first
        /// real price if both lists now fit the rows. If they still do not fit, it returns false
        /// with pos left on that price, so the next call steps past it.
        /// </summary>
        bool FixBidAskTick(List<decimal> source, Dictionary<decimal, decimal> base_src, ref int pos, int cnt_source2)
        {
            --pos;
            while (pos >= 0)
            {
                if (base_src.ContainsKey(source[pos]))
                {
                    if (source.Count + cnt_source2 > Rows.Count)
                    {
                        break;
                    }
                    return true;
                }
                source.RemoveAt(pos);
                --pos;
            }

            return false;
        }

        /// <summary>
        /// Drops the last, farthest price of source and returns false while source plus the other
        /// list exceed the rows; it returns true once they fit.
        /// </summary>
        bool FixBidAsk(List<decimal> source, int cnt_source2)
        {
            if (source.Count + cnt_source2 > Rows.Count)
            {
                if (source.Count > 0)
                {
                    source.RemoveAt(source.Count - 1);
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Flags: 0x01 means either book holds the high limit, 0x02 the low limit, 0x04 the bid
        /// book holds the market price, 0x08 the ask book holds it.
        /// </summary>
        int BidAskMode()
        {
            int ret = 0;
            if (o_Bid.ContainsKey(HighLimited) || o_Ask.ContainsKey(HighLimited))
            {
                ret |= 0x01;
            }
            if (o_Bid.ContainsKey(LowLimited) || o_Ask.ContainsKey(LowLimited))
            {
                ret |= 0x02;
            }

            if (o_Bid.ContainsKey(98999999))
            {
                ret |= 0x04;
            }

            if (o_Ask.ContainsKey(98999999))
            {
                ret |= 0x08;
            }

            return ret;
        }

        /// <summary>
        /// Adds the given edge style to all 7 cells of the row; a null row is ignored.
        /// </summary>
        void SetFixed5BA(PGRow row, bool paint, PGStyle F5BA)
        {
            if (row != null)
            {
                for (int i = 0; i < 7; ++i)
                {
                    row[i].Style |= F5BA;
                    if (paint)
                    {
                        Invalidate(row[i].Bound);
                    }
                }
            }
        }

        /// <summary>
        /// Fills the rows one tick apart, top to bottom, with the base price near the middle row.
        /// For example, with 11 rows the base lands on row 5, and the top row is 5 ticks above it.
        /// </summary>
        void ExpandCentralCurrent(bool paint)
        {
            //　base mode;
            int pos = Rows.Count / 2;

            //　find base price;
            decimal Current_price = ToDecimal(RtsValue(HTSAttribute.Last, Qty)) > decimal.Zero ? Current : Base;

            if (ShownMode().Equals("FixCurr") == false)
            {
                // Outside "FixCurr", a base price that is also in the ask book moves up one row.
                // With a single row this leaves the grid unfilled.
                if (o_Ask.ContainsKey(Current_price))
                {
                    --pos;

                    if (pos < 0)
                    {
                        return;
                    }
                }
            }

            for (int i = pos - 1; i >= 0; --i)
            {	//　from base to either limit;
                Current_price = FTool.GetUnitPrice(Current_price, true);
            }

            //　for the precise amount of grid, the first price may not be the up limited;
            FirstPrice = FirstDisplayedPrice(Current_price);
            Current_price = FirstPrice;

            //　fill row;
            for (int i = 0; i < Rows.Count; ++i)
            {
                SetPrice(Rows[i], Current_price, HTSColorIndex.None, paint);
                //　get next rate of starting price;
                Current_price = FTool.GetUnitPrice(Current_price, false);
            }
        }

        /// <summary>
        /// The text 市價 maps to 98999999. Other text is trimmed and parsed; null or unparsable text
        /// yields zero, because the exception is caught.
        /// </summary>
        decimal ToDecimal(string value)
        {
            if ("市價".Equals(value))
            {
                return (decimal)98999999;
            }

            try
            {
                return Convert.ToDecimal(value.Trim());
            }
            catch
            {
            }

            return decimal.Zero;
        }

        /// <summary>
        /// Lets TAxUtility.MakeColorValue rewrite the text for the given attribute and discards the
        /// colours it computes. Null or empty input returns an empty string.
        /// </summary>
        string RtsValue(HTSAttribute attr, string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                HTSColorIndex fg = HTSColorIndex.None, bg = HTSColorIndex.None;
                TAxUtility.MakeColorValue(attr, ref fg, ref bg, ref value);
                return value;
            }

            return string.Empty;
        }

        //　find the first price to displayed;
        decimal FirstDisplayedPrice(decimal begin)
        {
            decimal up_limit = FTool.GetUnitPrice(HighLimited, false);
            decimal down_limit = FTool.GetUnitPrice(LowLimited, true);
            //　if begins not lower than up limit, up limit should be set as begin;
            if (begin >= up_limit)
            {
                return up_limit;
            }
            decimal sum = begin;

            //　starts from begin;
            for (int i = 1; i < Rows.Count; ++i)
            {	//　total_rows - current_price_position_index(1) = 1;
                sum = FTool.GetUnitPrice(sum, false);
            }
            if (sum >= down_limit)
            {
                return begin;
            }

            //　starts from down_limit;
            sum = down_limit;
            for (int i = Rows.Count - 2/*total_rows - (down_limit_position != total_rows - 1) = 1*/; i >= 0; --i)
            {	//　back to rows[0];
                sum = FTool.GetUnitPrice(sum, true);
            }

            return sum;
        }

        /// <summary>
        /// Writes one price into a row. Each cell is snapshotted into localcopy, has its fixed-edge
        /// styles cleared, is refilled, and is invalidated only when paint is set and its value
        /// changed. The single localcopy is reused for every cell and disposed at the end.
        /// </summary>
        void SetPrice(PGRow row, decimal price, HTSColorIndex fg, bool paint)
        {
            if (row == null)
            {
                return;
            }

            PGCell cell;
            PGCell localcopy = new PGCell();
            if (true)
            {
                //　cols[3] is to display price;
                cell = row[3];
                localcopy.Copy(cell);
                ResetFixed5BA(cell);
                SetPriceValue(cell, price, fg);
                if (paint == true && cell.ValueEquals(localcopy) == false)
                {
                    Invalidate(cell.Bound);
                }
            }

            PGCell BVol, BRpt, SVol, SRpt;
            // In "DO" order, bid volume is column 1, bid count 2, ask count 4 and ask volume 5;
            // the other order swaps each pair.
            if (OFieldSeq().Equals("DO"))
            {	//　委託價 委託均　價 委託均　價 委託低　價 委託低　價;
                BVol = row[1];
                BRpt = row[2];
                SVol = row[5];
                SRpt = row[4];
            }
            else
            {	//　委託價 委託均　價 委託均　價 委託低　價 委託低　價;
                BRpt = row[1];
                BVol = row[2];
                SRpt = row[5];
                SVol = row[4];
            }

            if (true)
            {	//　委託量　　;
                //　for display bid shares;
                cell = BVol;
                localcopy.Copy(cell);
                ResetFixed5BA(cell);
                SetPriceBidVol(cell, price);
                // High and low tags go only in columns 2 and 4, whichever field lands there.
                if (cell.ColumnIndex == 2)
                {
                    SetPriceHighFlag(cell, price);
                }
                if (paint == true && cell.ValueEquals(localcopy) == false)
                {
                    Invalidate(cell.Bound);
                }
            }
            if (true)
            {	//　委託力道　　;
                //　for display ask shares;
                cell = SVol;
                localcopy.Copy(cell);
                ResetFixed5BA(cell);
                SetPriceAskVol(cell, price);
                if (cell.ColumnIndex == 4)
                {
                    SetPriceLowFlag(cell, price);
                }
                if (paint == true && cell.ValueEquals(localcopy) == false)
                {
                    Invalidate(cell.Bound);
                }
            }

            if (true)
            {	//　委託　　;
                //　for display bid counts;
                cell = BRpt;
                localcopy.Copy(cell);
                ResetFixed5BA(cell);
                SetPriceBRpt(cell, price);
                if (cell.ColumnIndex == 2)
                {
                    SetPriceHighFlag(cell, price);
                }
                if (paint == true && cell.ValueEquals(localcopy) == false)
                {
                    Invalidate(cell.Bound);
                }
            }
            if (true)
            {	//　委託　　;
                //　for display ask counts;
                cell = SRpt;
                localcopy.Copy(cell);
                ResetFixed5BA(cell);
                SetPriceSRpt(cell, price);
                if (cell.ColumnIndex == 4)
                {
                    SetPriceLowFlag(cell, price);
                }
                if (paint == true && cell.ValueEquals(localcopy) == false)
                {
                    Invalidate(cell.Bound);
                }
            }

            // The market columns 0 and 6 exist only outside flash mode. They take the entry keyed
            // by this price from FTool's buy or sell map, or the default when it is absent.
            if (TFOwn.Function != FlashFunc.funcFlash)
            {
                if (true)
                {	//　做market order兩用，最好的=市價;
                    //　cols[0] for bid market;
                    cell = row[0];
                    localcopy.Copy(cell);
                    ResetFixed5BA(cell);
                    // The row whose grid style is RowAMarket keeps its column 0 as it is; on the
                    // ask side, the RowBMarket row keeps its column 6.
                    if (cell.OwnGrid.Style != PGStyle.RowAMarket)
                    {
                        EEyeRptMapEx OEye_map;
                        FTool.BEEyeRpt.TryGetValue(price, out OEye_map);
                        SetPriceFuncValue(cell, OEye_map);
                    }
                    if (paint == true && cell.ValueEquals(localcopy) == false)
                    {
                        Invalidate(cell.Bound);
                    }
                }
                if (true)
                {	//　做market order兩用，最好的=市價;
                    //　cols[6] for ask market;
                    cell = row[6];
                    localcopy.Copy(cell);
                    ResetFixed5BA(cell);
                    if (cell.OwnGrid.Style != PGStyle.RowBMarket)
                    {
                        EEyeRptMapEx OEye_map;
                        FTool.SEEyeRpt.TryGetValue(price, out OEye_map);
                        SetPriceFuncValue(cell, OEye_map);
                    }
                    if (paint == true && cell.ValueEquals(localcopy) == false)
                    {
                        Invalidate(cell.Bound);
                    }
                }
            }

            localcopy.Dispose();
        }

        /// <summary>
        /// Both edge flags are cleared on every refill so that a row no longer at a block edge
        /// loses its marking; ExpandFixedBidAsk re-adds them after filling.
        /// </summary>
        void ResetFixed5BA(PGCell cell)
        {
            cell.Style &= ~PGStyle.FixedTop;
            cell.Style &= ~PGStyle.FixedBottom;
        }

        void SetPriceValue(PGCell cell, decimal price,
            HTSColorIndex fg = HTSColorIndex.None)
        {
            if (FTool == null)
            {
                return;
            }

            // The decimal count for formatting comes from FTool.FSize for this price; the limits
            // get ▲ or ▼ prefixes.
            int nPrcTick = FTool.FSize(price);
            if (price == HighLimited)
            {
                cell.Value = string.Format("▲ {0}", price.ToString(string.Format("N{0}", nPrcTick)));
            }
            else if (price == LowLimited)
            {
                cell.Value = string.Format("▼ {0}", price.ToString(string.Format("N{0}", nPrcTick)));
            }
            else if (price == (decimal)98999999)
            {
                // A market-price cell gets only the report-detail marking, and its value and
                // extension flags are left untouched.
                SetPriceRtpDtl(price, false);
                return;
            }
            else
            {
                // A colour whose integer value is not -1 overrides. Otherwise prices above Base
                // show up-coloured, below Base down-coloured, and equal to Base in PwPrice.
                cell.Fg = (int)fg != -1 ? fg : (
                    price > Base ? HTSColorIndex.PriceUp : (
                        price < Base ? HTSColorIndex.PriceDown : HTSColorIndex.PwPrice));
                cell.Value = price.ToString(string.Format("N{0}", nPrcTick));
            }

            //PrcExt
            {
                // The extension flags are rebuilt from scratch on every write, so nothing from the
                // row's previous price carries over.
                cell.ValueEx.Reset();
                if (price == o_Current)
                {
                    cell.ValueEx.style |= PrcExtStyle.styleCurrent;

                    string pv_mode = PriceExt();
                    if (pv_mode.Equals("PerVol"))
                    {
                        cell.ValueEx.ValueEx1 = Qty;
                    }
                    else if (pv_mode.Equals("PrcVol"))
                    {
                        cell.ValueEx.ValueEx2 = PrcQty.ToString();
                    }
                }

                string r_t = TagPrice();
                if (price == Open /* 只能顯示單色; */
                    && !r_t.Equals("None"))
                {
                    cell.ValueEx.style |= PrcExtStyle.styleOpen;
                }
                if (price == High /* 只能顯示雙色; */
                    && r_t.Equals("Color"))
                {
                    cell.ValueEx.style |= PrcExtStyle.styleHigh;
                }
                if (price == Low /* 只能顯示雙色; */
                    && r_t.Equals("Color"))
                {
                    cell.ValueEx.style |= PrcExtStyle.styleLow;
                }
                // During a call session, any price in either book is marked with the Try style.
                if ((TFOwn.Sess & MktSession.Call) == MktSession.Call)
                {
                    if (o_Bid.ContainsKey(price) || o_Ask.ContainsKey(price))
                    {
                        cell.ValueEx.style |= PrcExtStyle.styleTry;
                    }
                }
                SetPriceRtpDtl(price, false);


                // The reference price for the buy/sell light comes from the TagFillPrc choice. Any
                // other choice becomes the -99999999 sentinel, which ToDecimal parses back so the
                // light is skipped. A price equal to the reference gets the sell light.
                if ((r_t = TagFillPrc()).Equals("Base"))
                {
                    r_t = Base.ToString();
                }
                else if (r_t.Equals("Open"))
                {
                    r_t = Open.ToString();
                }
                else if (r_t.Equals("High"))
                {
                    r_t = High.ToString();
                }
                else if (r_t.Equals("Low"))
                {
                    r_t = Low.ToString();
                }
                else
                {
                    r_t = ((decimal)-99999999).ToString();
                }
                decimal r_d;
                if (!(r_d = ToDecimal(r_t)).Equals((decimal)-99999999))
                {
                    cell.ValueEx.style |= price > r_d ? PrcExtStyle.styleBuyLight : PrcExtStyle.styleSellLight;
                }

                if (TagAvgPrc())
                {
                    if (price == BuyAPrc)
                    {
                        cell.ValueEx.style |= PrcExtStyle.styleBAvgPrc;
                    }
                    else if (price == SellAPrc)
                    {
                        cell.ValueEx.style |= PrcExtStyle.styleSAvgPrc;
                    }
                }
                SetPriceUpDownRate(cell, price);
                if (price == BetterBuyPrc)
                {
                    cell.ValueEx.style |= PrcExtStyle.styleBuyBetter;
                }
                else if (price == BetterSellPrc)
                {
                    cell.ValueEx.style |= PrcExtStyle.styleSellBetter;
                }

                bool r_b;
                // Uses the same two-flag check as CostPriceInitialize, so the cost-price mark
                // matches it when rows are refilled.
                if ((this.IsCalcCostMode(out r_b) == true && r_b == true) &&
                    CostPrc != decimal.Zero && CostPrc == price)
                {
                    cell.ValueEx.style |= PrcExtStyle.styleCostPrice;
                }
            }
        }

        /// <summary>
        /// Report counts are read only when RptDetailDel() is true. With more than one report, or
        /// exactly one when SingleNotShow() is false, the price cell is marked 'B' (any buy, or
        /// left alignment) or 'S'. Otherwise the marks are cleared ('D'). Market prices use the
        /// RowBMarket row for 'B' and the RowAMarket row for 'S', and clearing touches both.
        /// </summary>
        void SetPriceRtpDtl(decimal prc, bool paint)
        {
            int buy_c, sel_c;
            if (RptDetailDel())
            {
                FTool.GetRptCount(prc, out buy_c, out sel_c);
            }
            else
            {
                buy_c = sel_c = 0;
            }

            if ((buy_c + sel_c) > 1 ||
                ((buy_c + sel_c) == 1 && !SingleNotShow()))
            {
                if (prc.Equals((decimal)98999999))
                {
                    if (buy_c > 0 || RptDetailIconLeftAlign())
                    {
                        SetPriceRtpDtl(prc, PGStyle.RowBMarket, 'B', paint);
                    }
                    else if (sel_c > 0)
                    {
                        SetPriceRtpDtl(prc, PGStyle.RowAMarket, 'S', paint);
                    }
                }
                else
                {
                    SetPriceRtpDtl(prc, PGStyle.None, (buy_c > 0 || RptDetailIconLeftAlign()) ? 'B' : 'S', paint);
                }
            }
            else
            {
                if (prc.Equals((decimal)98999999))
                {
                    SetPriceRtpDtl(prc, PGStyle.RowBMarket, 'D', paint);
                    SetPriceRtpDtl(prc, PGStyle.RowAMarket, 'D', paint);
                }
                else
                {
                    SetPriceRtpDtl(prc, PGStyle.None, 'D', paint);
                }
            }
        }

        /// <summary>
        /// Updates only the price cell (column 3) of the row FindPriceRow returns. 'B' adds expand,
        /// 'S' adds expand plus detail, and any other mode clears expand, compress and detail.
        /// </summary>
        void SetPriceRtpDtl(decimal prc, PGStyle style, char mode, bool paint)
        {
            PGRow row = FindPriceRow(prc, style);
            if (row != null)
            {
                if (mode.Equals('B'))
                {
                    row[3].ValueEx.style |= PrcExtStyle.styleRptExpand;
                }
                else if (mode.Equals('S'))
                {
                    row[3].ValueEx.style |= PrcExtStyle.styleRptExpand | PrcExtStyle.styleRptDetail;
                }
                else
                {
                    row[3].ValueEx.style &= ~PrcExtStyle.styleRptExpand;
                    row[3].ValueEx.style &= ~PrcExtStyle.styleRptCompress;
                    row[3].ValueEx.style &= ~PrcExtStyle.styleRptDetail;
                }

                if (paint)
                {
                    Invalidate(row[3].Bound);
                }
            }
        }

        /// <summary>
        /// Works only in PrcRate mode. The rate base is chosen by PriceRateBase: Open, High, Low, a
        /// DIY value, or Base for anything else.
        /// </summary>
        void SetPriceUpDownRate(PGCell cell, decimal price)
        {
            if (!PriceExt().Equals("PrcRate"))
            {
                return;
            }

            string sRate;
            string sModeChk = PriceRateBase();

            if (sModeChk.Equals("Open"))
            {
                CalcUpDownRate(price, Open, out sRate);
            }
            else if (sModeChk.Equals("High"))
            {
                CalcUpDownRate(price, High, out sRate);
            }
            else if (sModeChk.Equals("Low"))
            {
                CalcUpDownRate(price, Low, out sRate);
            }
            else if (sModeChk.Equals("DIY"))
            {
                CalcUpDownRate(price, PriceRBDIYVal(), out sRate);
            }
            else
            {   //　base in default;
                CalcUpDownRate(price, Base, out sRate);
            }

            if (!string.IsNullOrEmpty(sRate))
            {
                cell.ValueEx.style |= PrcExtStyle.stylePrcRate;
                cell.ValueEx.ValueEx1 = sRate;
            }
        }

        /// <summary>
        /// Gives the signed percentage distance from bprc, rounded to 2 places away from zero. For
        /// example, price 51.23 against base 50 gives "+2.46%", and an equal price gets no sign.
        /// The rate is left empty when either price is the -99999999 sentinel or the base is zero.
        /// </summary>
        bool CalcUpDownRate(decimal price, decimal bprc, out string rate)
        {
            rate = string.Empty;
            if (price != (decimal)-99999999 && bprc != (decimal)-99999999 && bprc != decimal.Zero)
            {
                string sMark = price > bprc ? "+" : (price < bprc ? "-" : "");
                rate = string.Format("{0}{1}%", sMark, Math.Round(Math.Abs(price - bprc) * 100 / bprc, 2, MidpointRounding.AwayFromZero));
                return true;
            }
            return false;
        }

        void SetPriceBidVol(PGCell cell, decimal price)
        {
            // At the market price, only the RowBMarket row shows a bid volume; on other rows only
            // the bar flag is cleared and the text is kept.
            if (!price.Equals((decimal)98999999) //市價，市價只有 a，沒有 b 交易部位
                || cell.OwnGrid.Style == PGStyle.RowBMarket) //RptMap is valid in only one grid row
            {
                decimal Volume;
                if (o_Bid.TryGetValue(price, out Volume))
                {
                    // Volumes show with thousands separators and no decimals; a price missing from
                    // the book clears both the text and the bar.
                    cell.Value = Volume.ToString("N0");
                    if (BAVolBarEnabled())
                    {
                        cell.ValueEx.style |= PrcExtStyle.styleBVolBar;
                    }
                    else
                    {
                        cell.ValueEx.style &= ~PrcExtStyle.styleBVolBar;
                    }
                }
                else
                {
                    cell.Value = string.Empty;
                    cell.ValueEx.style &= ~PrcExtStyle.styleBVolBar;
                }
            }
            else
            {
                cell.ValueEx.style &= ~PrcExtStyle.styleBVolBar;
            }

            // The best bid/ask background here is set by comparing the price with FindBestAsk().
            if (BestBABgEnabled() && price == FindBestAsk())
            {
                cell.ValueEx.style |= PrcExtStyle.styleBestBidAsk;
            }
            else
            {
                cell.ValueEx.style &= ~PrcExtStyle.styleBestBidAsk;
            }
            
        }

        void SetPriceHighFlag(PGCell cell, decimal price)
        {
            // The high tag goes into the volume/count column only in "Text" mode; SetPriceValue
            // handles the "Color" mode on the price cell.
            if (price == High && TagPrice().Equals("Text"))
            {
                cell.ValueEx.style |= PrcExtStyle.styleHigh;
            }
            else
            {
                cell.ValueEx.style &= ~PrcExtStyle.styleHigh;
            }
        }

        void SetPriceAskVol(PGCell cell, decimal price)
        {
            // Mirrors SetPriceBidVol for the ask side: at the market price, only the RowAMarket
            // row shows a volume from o_Ask.
            if (!price.Equals((decimal)98999999)//市價，市價只有 a，沒有 b 交易部位
                || cell.OwnGrid.Style == PGStyle.RowAMarket) //RptMap is valid in only one grid row
            {
                decimal Volume;
                if (o_Ask.TryGetValue(price, out Volume))
                {
                    cell.Value = Volume.ToString("N0");
                    if (BAVolBarEnabled())
                    {
                        cell.ValueEx.style |= PrcExtStyle.styleAVolBar;
                    }
                    else
                    {
                        cell.ValueEx.style &= ~PrcExtStyle.styleAVolBar;
                    }
                }
                else
                {
                    cell.Value = string.Empty;
                    cell.ValueEx.style &= ~PrcExtStyle.styleAVolBar;
                }
            }
            else
            {
                cell.ValueEx.style &= ~PrcExtStyle.styleAVolBar;
            }

            // The best bid/ask background here is set by comparing the price with FindBestBid().
            if (BestBABgEnabled() && price == FindBestBid())
            {
                cell.ValueEx.style |= PrcExtStyle.styleBestBidAsk;
            }
            else
            {
                cell.ValueEx.style &= ~PrcExtStyle.styleBestBidAsk;
            }
        }

        void SetPriceLowFlag(PGCell cell, decimal price)
        {
            // The low tag goes into the volume/count column only in "Text" mode; in any other mode
            // the flag is cleared.
            if (price == Low && TagPrice().Equals("Text"))
            {
                cell.ValueEx.style |= PrcExtStyle.styleLow;
            }
            else
            {
                cell.ValueEx.style &= ~PrcExtStyle.styleLow;
            }
        }
    }
}
