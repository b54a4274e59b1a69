/*
 * Keeps a symbol's records in per-price buy and sell books, deal quantities per price and order
 * number, and a second pair of books for EagleRptRec records. Each side map holds price buckets of
 * records, and side and bucket totals are kept in step by removing a bucket's old total from its
 * side, recomputing the bucket and adding it back. Subclasses decide how a record maps to side,
 * price and quantities and how totals are recomputed. NewRpt and NewEEyeRpt rebuild from full
 * lists; later add and update calls change single records found through ALLRpt and ALLEEyeRpt.
 */
using System;
using TorneNex;
using System.Collections.Generic;

namespace QuaraNo
{
    internal class FlashTool : IDisposable
    {
        protected readonly ITAxCodeInterface AxisCode;
        protected readonly FlashEx Flash;

        /// <summary>
        /// Buy and sell record books map a price to a bucket of records keyed by sequence number,
        /// with oqty, wqty, dqty and wdqty kept both per bucket and per side.
        /// </summary>
        public ORptMap BRpt = new ORptMap();
        public ORptMap SRpt = new ORptMap();
        /// <summary>
        /// Per side, these map a price to a map of order number to the deal quantity summed by
        /// UpdateDealRec.
        /// </summary>
        public ODealMap BDeal = new ODealMap();
        public ODealMap SDeal = new ODealMap();
        /// <summary>
        /// Every record filed by NewRpt or AddRec, keyed by sequence number, together with the
        /// price bucket it was filed in; UpdateRec uses that price to move a record whose price has
        /// changed.
        /// </summary>
        public Dictionary<String, RptRecEx> ALLRpt = new Dictionary<String, RptRecEx>();

        /// <summary>
        /// Condition-record books are keyed by the price VerifyRptRec returns and then by trimmed
        /// CondID, with one oqty total per bucket and per side; ALLEEyeRpt indexes the same records
        /// by CondID.
        /// </summary>
        public EEyeRptMap BEEyeRpt = new EEyeRptMap();
        public EEyeRptMap SEEyeRpt = new EEyeRptMap();
        public Dictionary<String, EagleRptRec> ALLEEyeRpt = new Dictionary<String, EagleRptRec>();
        public FlashTool(ITAxCodeInterface axcode, FlashEx flash)
        {
            this.AxisCode = axcode;
            this.Flash = flash;
        }

        public SymbMarket Mkt { get; set; }
        /// <summary>
        /// Each subclass casts this to its own kind enum before calling AxisCode.
        /// </summary>
        public Byte SymbKind { get; set; }
        /// <summary>
        /// The base returns zero, not price; subclasses return price moved by the tick unit
        /// AxisCode gives for that price and the direction plus selects.
        /// </summary>
        public virtual Decimal GetUnitPrice(Decimal price, bool plus)
        {
            return Decimal.Zero;
        }
        /// <summary>
        /// The base returns 2; subclasses return what the matching AxisCode TickPriceFSize call
        /// gives for value.
        /// </summary>
        public virtual int FSize(Decimal value)
        {
            return 2;
        }
        public bool IsDisposed { get; private set; }
        /// <summary>
        /// Empties the record and deal books and ALLRpt, zeroing their totals through the hiding
        /// Clear methods before marking the object disposed.
        /// </summary>
        public void Dispose()
        {
            this.BRpt.Clear();
            this.SRpt.Clear();
            this.BDeal.Clear();
            this.SDeal.Clear();
            this.ALLRpt.Clear();

            IsDisposed = true;
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Rebuilds both record books and ALLRpt from data and also empties the deal books; null or
        /// empty data leaves everything empty.
        /// </summary>
        public void NewRpt(List<RptRec> data)
        {
            this.BRpt.Clear();
            this.SRpt.Clear();
            this.BDeal.Clear();
            this.SDeal.Clear();
            this.ALLRpt.Clear();

            if (data != null && data.Count > 0)
            {
                foreach (RptRec src in data)
                {
                    decimal RptPrice,tmpOQty,tmpWQty,tmpDQty;
                    String State, tmpSeqNo, tmpDFlg;

                    // A null map means the record is not filed at all: this happens on the base
                    // class, for a record of the wrong type, or for a stock record with daytrd
                    // "A".
                    ORptMap Union = RptRecToMap(src, out State, out RptPrice, out tmpOQty, out tmpWQty, out tmpDQty, out tmpSeqNo, out tmpDFlg);

                    if (Union != null)
                    {
                        if (!Union.TryGetValue(RptPrice, out ORptMapEx RECORD))
                        {
                            RECORD = new ORptMapEx();
                            Union.Add(RptPrice, RECORD);
                        }

                        // Only the first record with a given sequence number in a bucket is
                        // counted; later duplicates in data are skipped here and in ALLRpt.
                        if (!RECORD.ContainsKey(tmpSeqNo))
                        {
                            RECORD.Add(tmpSeqNo, src);
                            // These sums follow the subclasses' ResetRptPrcTotal rules: oqty and
                            // wqty count only when dflg is "1", wdqty adds the dealt quantity only
                            // for records whose working quantity counted, and dqty counts
                            // regardless of dflg. For oqty 5, wqty 2 and dqty 3 with dflg "1", the
                            // bucket gains 5, 2, 3 and 3; with dflg "0" only dqty gains 3.
                            if (tmpOQty > Decimal.Zero && tmpDFlg.Equals("1"))
                            {
                                RECORD.oqty += tmpOQty;
                                Union.oqty += tmpOQty;
                            }

                            if (tmpWQty > Decimal.Zero && tmpDFlg.Equals("1"))
                            {
                                RECORD.wqty += tmpWQty;
                                Union.wqty += tmpWQty;

                                if (tmpDQty > Decimal.Zero)
                                {
                                    RECORD.wdqty += tmpDQty;
                                    Union.wdqty += tmpDQty;
                                }
                            }

                            if (tmpDQty > Decimal.Zero)
                            {
                                RECORD.dqty += tmpDQty;
                                Union.dqty += tmpDQty;
                            }
                        }
                        if(!ALLRpt.ContainsKey(tmpSeqNo))
                        {
                            ALLRpt.Add(tmpSeqNo, new RptRecEx() { o_oprc = RptPrice, rec = src });
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The base mapping fills defaults (side "S", price 0, zero quantities, empty sequence,
        /// dflg "0") and returns null, so callers file nothing. Subclasses call it first so every
        /// out value is set even when they also return null.
        /// </summary>
        virtual protected ORptMap RptRecToMap(RptRec rec, out String bs, out Decimal oprc, out Decimal oqty,out Decimal wqty,out Decimal dqty,out String oseq, out String dflg)
        {
            bs = "S";
            oprc = 0;
            oqty = wqty = dqty = Decimal.Zero;
            oseq = String.Empty;
            dflg = "0";
            return null;
        }
        /// <summary>
        /// Adds dqty to the deal total of order odno at price dprc on the side bs names. It returns
        /// false without change when bs is empty or neither "B" nor "S", dprc is not positive, dqty
        /// is below one, or odno is empty. Two calls for the same odno at 50, with 1 and then 2,
        /// leave that entry at 3.
        /// </summary>
        public bool UpdateDealRec(String bs, Decimal dprc, Decimal dqty, String odno)
        {
            if (String.IsNullOrEmpty(bs) || dprc <= Decimal.Zero || dqty < Decimal.One || String.IsNullOrEmpty(odno))
            {
                return false;
            }

            ODealMap Target;
            if (bs.Equals("B"))
            {
                Target = BDeal;
            }
            else if (bs.Equals("S"))
            {
                Target = SDeal;
            }
            else
            {
                return false;
            }

            if(!Target.TryGetValue(dprc,out var Record))
            {
                Record = new ODealMapEx();
                Target.Add(dprc, Record);
            }

            if(Record.TryGetValue(odno,out var tmpValue))
            {
                tmpValue += dqty;
                Record[odno] = tmpValue;
            }
            else
            {
                Record.Add(odno, dqty);
            }

            // Recomputes the bucket's dqty and wdqty; only StkTool overrides this, so on the other
            // tools both stay zero.
            this.ResetDealPrcQtyTotal(Record);

            return true;
        }
        virtual protected void ResetDealPrcQtyTotal(ODealMapEx mapEx) 
        {         
        }
        /// <summary>
        /// Text containing one of the markers that map to HighLimited, LowLimited or Base returns
        /// that Flash price and sets prcf to "9", "1" or "5"; other text is parsed by RtsDecimal
        /// with prcf "0". The check is a contains test, so extra characters around a marker still
        /// map to the Flash price.
        /// </summary>
        public Decimal PriceDecimal(String oprc,out String prcf)
        {
            if (oprc.IndexOf("漲停") >= 0)
            {
                prcf = "9";
                return Flash.HighLimited;
            }
            else if (oprc.IndexOf("跌停") >= 0)
            {
                prcf = "1";
                return Flash.LowLimited;
            }
            else if (oprc.IndexOf("平盤") >= 0)
            {
                prcf = "5";
                return Flash.Base;
            }
            prcf = "0";
            return this.RtsDecimal(oprc);
        }
        /// <summary>
        /// Parses display text into a decimal, and value must be non-null because Trim runs outside
        /// the try. Three exact texts return 98999999, HighLimited or LowLimited; otherwise
        /// everything up to and including the first ▲ or ▼ is dropped, so "▲12.5" gives 12.5. Text
        /// that Convert.ToDecimal rejects, such as an empty string, returns defValue, which is zero
        /// by default.
        /// </summary>
        public Decimal RtsDecimal(String value, Decimal defValue = Decimal.Zero)
        {
            value = value.Trim();

            if ("市價".Equals(value))
            {
                return 98999999;
            }
            else if ("漲停價".Equals(value))
            {
                return Flash.HighLimited;
            }
            else if ("跌停價".Equals(value))
            {
                return Flash.LowLimited;
            }

            int idx = value.IndexOfAny(new char[] { '▲', '▼' });
            if (idx >= 0)
            {
                value = value.Substring(idx + 1).Trim();
            }

            try
            {
                return Convert.ToDecimal(value.Trim());
            }
            catch
            {
                return defValue;
            }
        }

        /// <summary>
        /// Writes a header line, then one line per price bucket for buys and then for sells, each
        /// listing its records through RecLogString; the base RecLogString adds nothing, and a null
        /// grid writes nothing.
        /// </summary>
        public void SummaryLog(TAxFlashGrid TFOwn)
        {
            if(TFOwn == null)
            {
                return;
            }

            TFOwn.TraceLog(String.Format("當日委託[{0}] 帳號[{1}] 商品[{2}]", this.Mkt,TFOwn.Account,TFOwn.SymbSyncCode), "");
            foreach (KeyValuePair<decimal, ORptMapEx> sub in BRpt)
            {
                String str = String.Format("價位[{0}][買]", sub.Key);

                foreach (KeyValuePair<String, RptRec> rec in sub.Value)
                {
                    str += this.RecLogString(rec.Value);
                }
                TFOwn.TraceLog(str, "");
            }
            foreach (KeyValuePair<decimal, ORptMapEx> sub in SRpt)
            {
                String str = String.Format("價位[{0}][賣]", sub.Key);

                foreach (KeyValuePair<String, RptRec> rec in sub.Value)
                {
                    str += this.RecLogString(rec.Value);
                }
                TFOwn.TraceLog(str, "");
            }
        }

        virtual protected String RecLogString(RptRec rec)
        {
            return String.Empty;
        }
        /// <summary>
        /// Files rec at its current price and recomputes that bucket. A sequence number already in
        /// the bucket or in ALLRpt keeps its existing entry, and ALLRpt's stored price is not
        /// changed here because UpdateRec handles moves.
        /// </summary>
        public void AddRec(RptRec rec, out String bs, out decimal oprc)
        {
            String tmpOSeq;
            ORptMap Union = RptRecToMap(rec, out bs, out oprc, out var tmpOQty, out var tmpWQty, out var tmpDQty, out tmpOSeq, out var tmpDFlg);

            if (Union != null)
            {
                if(!Union.TryGetValue(oprc,out var Record))
                {
                    Record = new ORptMapEx();
                    Union.Add(oprc, Record);
                }

                if(!Record.ContainsKey(tmpOSeq))
                {
                    Record.Add(tmpOSeq, rec);
                }

                if (!ALLRpt.ContainsKey(tmpOSeq))
                {
                    ALLRpt.Add(tmpOSeq, new RptRecEx() { o_oprc = oprc, rec = rec });
                }

                // Side totals stay equal to the sum of their buckets: for a side oqty of 10 where
                // this bucket held 4 and now recomputes to 6, the side ends at 10 - 4 + 6 = 12.
                Union.oqty -= Record.oqty;
                Union.wqty -= Record.wqty;
                Union.dqty -= Record.dqty;
                Union.wdqty -= Record.wdqty;

                this.ResetRptPrcTotal(Record);

                Union.oqty += Record.oqty;
                Union.wqty += Record.wqty;
                Union.dqty += Record.dqty;
                Union.wdqty += Record.wdqty;
            }
        }

        virtual protected void ResetRptPrcTotal(ORptMapEx mapEx)
        {

        }

        /// <summary>
        /// Re-files the record stored under oseq after its contents change. When the price it now
        /// maps to differs from the stored one, it removes oseq from the old bucket, rebalances
        /// that bucket and side, and stores the new price; AddRec then files the record at the new
        /// price. o_oprc returns the old price only on a move, for example 50 when a record goes
        /// from 50 to 51, and is zero otherwise. It returns false for an unknown oseq or a record
        /// that maps to no side.
        /// </summary>
        public bool UpdateRec(String oseq, out String bs, out decimal oprc, out decimal o_oprc)
        {
            bs = "";
            o_oprc = oprc = Decimal.Zero;

            if(!this.ALLRpt.TryGetValue(oseq,out RptRecEx rtRec))
            {
                return false;
            }

            ORptMap Union = RptRecToMap(rtRec.rec, out bs, out oprc, out decimal oqty, out decimal wqty, out decimal dqty, out var seqno, out var dflg);

            if(Union == null)
            {
                return false;
            }

            if(oprc != rtRec.o_oprc)
            {
                o_oprc = rtRec.o_oprc;
                // 原記錄移除
                if (Union.TryGetValue(o_oprc, out var record))
                {
                    // The old bucket stays in the map even when this removal leaves it empty.
                    record.Remove(oseq);

                    Union.oqty -= record.oqty;
                    Union.wqty -= record.wqty;
                    Union.dqty -= record.dqty;
                    Union.wdqty -= record.wdqty;

                    this.ResetRptPrcTotal(record);

                    Union.oqty += record.oqty;
                    Union.wqty += record.wqty;
                    Union.dqty += record.dqty;
                    Union.wdqty += record.wdqty;
                }

                rtRec.o_oprc = oprc;
            }
            
            this.AddRec(rtRec.rec, out bs, out oprc);
            return true;
        }

        /// <summary>
        /// Counts the records at price prc on each side for which IsAliveRpt holds. A side is
        /// scanned only when its cached bucket wqty is positive, so stale or zero totals give a
        /// count of zero.
        /// </summary>
        public void GetRptCount(decimal prc, out int b_cnt, out int s_cnt)
        {
            b_cnt = s_cnt = 0;
            if (this.BRpt.TryGetValue(prc, out var map) && map.wqty > Decimal.Zero)
            {
                foreach (KeyValuePair<String, RptRec> val in map)
                {
                    if (this.IsAliveRpt(val.Value))
                    {
                        b_cnt++;
                    }
                }
            }

            if (this.SRpt.TryGetValue(prc, out map) && map.wqty > Decimal.Zero)
            {
                foreach (KeyValuePair<String, RptRec> val in map)
                {
                    if(this.IsAliveRpt(val.Value))
                    {
                        s_cnt++;
                    }
                }
            }
        }

        /// <summary>
        /// The base treats no record as live; StkTool and FutTool require a positive work_qty and
        /// d_flag "1".
        /// </summary>
        virtual protected bool IsAliveRpt(RptRec rec)
        {
            return false;
        }

        /// <summary>
        /// Any bs other than "B" selects the sell side, and bs must be non-null. The method returns
        /// true as soon as one live record is found in a bucket whose wqty is positive.
        /// </summary>
        public bool IsAliveRpt(Decimal prc,String bs)
        {
            if ((bs.Equals("B") ? this.BRpt : this.SRpt).TryGetValue(prc, out var map) && map.wqty > Decimal.Zero)
            {
                foreach (KeyValuePair<String, RptRec> val in map)
                {
                    if (this.IsAliveRpt(val.Value))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// The base returns zero; subclasses return AxisCode's tick price for price, with ceiling
        /// passed through.
        /// </summary>
        public virtual decimal TickPrice(decimal price,bool ceiling)
        {
            return Decimal.Zero;
        }

        /// <summary>
        /// Rebuilds the condition books from data. They are cleared first, so an empty list returns
        /// true with empty books, and a missing Flash or MITInterface returns false, also with
        /// empty books. Only records with Status "1", positive ODVL and a passing VerifyRptRec are
        /// filed, at the price VerifyRptRec gives; BSTP "B" picks the buy side and any other value
        /// picks the sell side.
        /// </summary>
        public bool NewEEyeRpt(List<EagleRptRec> data)
        {
            BEEyeRpt.Clear();
            SEEyeRpt.Clear();
            ALLEEyeRpt.Clear();

            if(data == null || data.Count <= 0)
            {
                return true;
            }

            if(this.Flash == null || this.Flash.FMain.MITInterface == null)
            {
                return false;
            }

            foreach(EagleRptRec src in data)
            {
                if(src.Status.Equals("1"))
                {
                    decimal quoQty = this.RtsDecimal(src.ODVL);
                    if(quoQty <= Decimal.Zero)
                    { 
                        continue; 
                    }
                    if(!this.Flash.FMain.MITInterface.VerifyRptRec(src,out string prc))
                    {
                        continue;
                    }

                    EEyeRptMap tmpMap;
                    decimal oprc = this.RtsDecimal(prc);
                    String seqno = src.CondID.Trim();

                    if (src.BSTP.Equals("B"))
                    {
                        tmpMap = BEEyeRpt;
                    }
                    else
                    {
                        tmpMap = SEEyeRpt;
                    }

                    if (!tmpMap.TryGetValue(oprc, out var Record))
                    {
                        Record = new EEyeRptMapEx();
                        tmpMap.Add(oprc, Record);
                    }
                    
                    // The first record for a CondID in a bucket adds its quantity to both bucket
                    // and side; duplicates add nothing.
                    if(!Record.ContainsKey(seqno))
                    {
                        Record.Add(seqno, src);
                        if (quoQty > Decimal.Zero)
                        {
                            Record.oqty += quoQty;
                            tmpMap.oqty += quoQty;
                        }
                    }

                    if(!ALLEEyeRpt.ContainsKey(seqno))
                    {
                        ALLEEyeRpt.Add(seqno, src);
                    }
                }                
            }

            return true;
        }

        /// <summary>
        /// Uses the same layout as SummaryLog, listing each record's CondID, SPALMK and ODVL as
        /// stored; a null grid writes nothing.
        /// </summary>
        public void EEyeSummaryLog(TAxFlashGrid TFOwn)
        {
            if (TFOwn == null)
            {
                return;
            }

            TFOwn.TraceLog(String.Format("當日鷹眼通委託[{0}] 帳號[{1}] 商品[{2}]", Mkt, TFOwn.Account, TFOwn.SymbSyncCode), "");
            foreach (KeyValuePair<decimal, EEyeRptMapEx> sub in BEEyeRpt)
            {
                String str = String.Format("價位[{0}][買]", sub.Key);

                foreach (KeyValuePair<String, EagleRptRec> rec in sub.Value)
                {
                    str += String.Format(" 序號[{0}-{1}]量[{2}]",rec.Value.CondID,rec.Value.SPALMK,rec.Value.ODVL);
                }
                TFOwn.TraceLog(str, "");
            }
            foreach (KeyValuePair<decimal, EEyeRptMapEx> sub in SEEyeRpt)
            {
                String str = String.Format("價位[{0}][賣]", sub.Key);

                foreach (KeyValuePair<String, EagleRptRec> rec in sub.Value)
                {
                    str += String.Format(" 序號[{0}-{1}]量[{2}]", rec.Value.CondID, rec.Value.SPALMK, rec.Value.ODVL);
                }
                TFOwn.TraceLog(str, "");
            }
        }

        /// <summary>
        /// Looks condid up exactly as given, while keys were stored trimmed, so a padded id is not
        /// found. It returns true whenever the id is found, even if EEyeAddRec then refuses the
        /// record and leaves bs and tprc empty.
        /// </summary>
        public bool EEyeUpdateRec(String condid, out String bs, out decimal tprc,out EagleRptRec rec)
        {
            bs = String.Empty;
            tprc = decimal.Zero;
            if(ALLEEyeRpt.TryGetValue(condid,out rec))
            {
                this.EEyeAddRec(rec, out bs, out tprc);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Files rec at the price VerifyRptRec gives and moves it off any other price on the same
        /// side. Status is not checked here, so a record whose Status is not "1" can sit in a
        /// bucket but adds nothing to its oqty. It returns false with empty outputs when the
        /// verification service is missing, rec is null or verification fails.
        /// </summary>
        public bool EEyeAddRec(EagleRptRec rec, out String bs, out decimal tprc)
        {
            bs = String.Empty;
            tprc = decimal.Zero;

            if(this.Flash == null || this.Flash.FMain.MITInterface == null)
            {
                return false;
            }
            if(rec == null || !this.Flash.FMain.MITInterface.VerifyRptRec(rec,out string prc))
            {
                return false;
            }

            bs = rec.BSTP;
            tprc = this.RtsDecimal(prc);
            String seqno = rec.CondID.Trim();

            EEyeRptMap tmpMap = rec.BSTP.Equals("B") ? BEEyeRpt : SEEyeRpt;
            // Each bucket that held this CondID at another price is rebalanced after the removal,
            // and emptied buckets remain. Removing from an inner bucket during this loop is
            // allowed because only the inner dictionary changes, not the side map being
            // enumerated.
            foreach (KeyValuePair<decimal, EEyeRptMapEx> sub in tmpMap)
            {
                if (sub.Key != tprc && sub.Value.Remove(seqno))
                {
                    this.ResetEEyeRptPrcTotal(tmpMap, sub.Value);
                }
            }
            if(!tmpMap.TryGetValue(tprc,out var Record))
            {
                Record = new EEyeRptMapEx();
                tmpMap.Add(tprc,Record);
            }

            if(!Record.ContainsKey(seqno))
            {
                Record.Add(seqno, rec);
            }

            if(!ALLEEyeRpt.ContainsKey(seqno))
            {
                ALLEEyeRpt.Add(seqno, rec);
            }

            this.ResetEEyeRptPrcTotal(tmpMap, Record);

            return true;
        }

        /// <summary>
        /// Recomputes every bucket on both sides, so Status or ODVL changes made to records already
        /// filed show up in the totals.
        /// </summary>
        public void EEyeRefreshAll()
        {
            foreach (KeyValuePair<decimal, EEyeRptMapEx> sub in BEEyeRpt)
            {
                ResetEEyeRptPrcTotal(BEEyeRpt,sub.Value);
            }

            foreach (KeyValuePair<decimal, EEyeRptMapEx> sub in SEEyeRpt)
            {
                ResetEEyeRptPrcTotal(SEEyeRpt, sub.Value);
            }
        }

        /// <summary>
        /// Keeps side and bucket in step: the bucket's old oqty leaves the side, the bucket is
        /// summed again over records with Status "1" and positive ODVL, and the new sum is added
        /// back. A side at 30 whose bucket held 10 and now sums to 7 ends at 27.
        /// </summary>
        private void ResetEEyeRptPrcTotal(EEyeRptMap map,EEyeRptMapEx mapEx)
        {
            map.oqty -= mapEx.oqty;
            mapEx.oqty = Decimal.Zero;

            foreach (KeyValuePair<String, EagleRptRec> rec in mapEx)
            {
                if(rec.Value.Status.Equals("1"))
                {
                    decimal quoQty = this.RtsDecimal(rec.Value.ODVL);
                    if (quoQty > Decimal.Zero)
                    { 
                        mapEx.oqty += quoQty;
                    }
                }
            }
            map.oqty += mapEx.oqty;
        }

    }
    /// <summary>
    /// Divides the quantities in stock records by each record's trade unit and sends tick questions
    /// to AxisCode's stock calls.
    /// </summary>
    class StkTool : FlashTool
    {
        public StkTool(ITAxCodeInterface axcode,FlashEx flash) : base(axcode, flash)
        {
            this.Mkt = SymbMarket.mktStock;
        }

        public override Decimal GetUnitPrice(Decimal price,bool plus)
        {
            price += AxisCode.StockTickUnit((AxStockKind)SymbKind,price,plus);
            return price;
        }
        public override int FSize(Decimal value)
        {
            return AxisCode.StockTickPriceFSize((AxStockKind)SymbKind, value);
        }
        protected override ORptMap RptRecToMap(RptRec rec, out String bs, out Decimal oprc, out Decimal oqty, out Decimal wqty, out Decimal dqty, out String oseq, out String dflg)
        {
            // super
            base.RptRecToMap(rec, out bs, out oprc, out oqty, out wqty, out dqty, out oseq, out dflg);

            // Non-stock records and records with daytrd "A" are not filed, and the out values then
            // keep the base defaults.
            if (!(rec is SRptRec sub) || sub.daytrd.Equals("A"))
            {
                return null;
            }

            // A trade unit that is missing, unparsable or not positive falls back to 1000, so an
            // o_qty of "3000" becomes 3.
            Decimal unit = RtsDecimal(sub.tradeunit);
            if (unit <= Decimal.Zero)
            {
                unit = 1000;
            }

            bs = sub.buys;
            oprc = this.PriceDecimal(sub.o_prc, out var tmpF);
            oqty = RtsDecimal(sub.o_qty) / unit;
            wqty = RtsDecimal(sub.work_qty) / unit;
            dqty = RtsDecimal(sub.deal_qty) / unit;
            oseq = sub.seq_no;
            dflg = sub.d_flag;

            // Any buys value other than "B" files the record on the sell side.
            if (bs.Equals("B"))
            {
                return BRpt;
            }
            else
            {
                return SRpt;
            }
        }
        /// <summary>
        /// Rebuilds the bucket's deal totals from the summed deal quantities, which are not divided
        /// by a trade unit. Order numbers with no stock record in ALLRpt add nothing. wdqty counts
        /// a deal only while its record still has working quantity and d_flag "1"; dqty counts
        /// every positive deal.
        /// </summary>
        protected override void ResetDealPrcQtyTotal(ODealMapEx mapEx)
        {
            mapEx.wdqty = mapEx.dqty = Decimal.Zero;

            foreach (KeyValuePair<String, decimal> val in mapEx)
            {
                SRptRec src = this.OdnoToRptRec(val.Key);
                if (src != null)
                {
                    Decimal unit = RtsDecimal(src.tradeunit);
                    if (unit <= Decimal.Zero)
                    {
                        unit = 1000;
                    }

                    if(RtsDecimal(src.work_qty) / unit > Decimal.Zero && src.d_flag.Equals("1") && val.Value > Decimal.Zero)
                    {
                        mapEx.wdqty += val.Value;
                    }

                    if(val.Value > Decimal.Zero)
                    {
                        mapEx.dqty += val.Value;
                    }
                }
            }
        }
        /// <summary>
        /// Scans ALLRpt in order and returns the first stock record whose order_no equals odno, or
        /// null if none matches.
        /// </summary>
        private SRptRec OdnoToRptRec(String odno)
        {
            foreach (KeyValuePair<String, RptRecEx> src in this.ALLRpt)
            {
                if (src.Value.rec is SRptRec sub)
                {
                    if (sub.order_no.Equals(odno))
                    {
                        return sub;
                    }
                }
            }

            return null;
        }
        /// <summary>
        /// Logs the raw strings, so quantities appear before division by the trade unit.
        /// </summary>
        protected override String RecLogString(RptRec rec)
        {
            if (rec is SRptRec sub)
            {
                return String.Format(" 可[{0}]書[{1}]剩[{2}]成[{3}]", sub.d_flag, sub.order_no,sub.work_qty,sub.deal_qty);
            }
            return String.Empty;
        }
        /// <summary>
        /// Recomputes all four bucket totals from scratch with the same rules NewRpt applies while
        /// loading, so a bucket rebuilt here matches one built by NewRpt. Records that are not
        /// stock records add nothing.
        /// </summary>
        protected override void ResetRptPrcTotal(ORptMapEx mapEx)
        {
            mapEx.oqty = mapEx.wqty = mapEx.dqty = mapEx.wdqty = Decimal.Zero;

            foreach (KeyValuePair<String, RptRec> val in mapEx)
            {
                if (val.Value is SRptRec src)
                {
                    Decimal unit = RtsDecimal(src.tradeunit);
                    if (unit <= Decimal.Zero)
                    {
                        unit = 1000;
                    }

                    Decimal o = RtsDecimal(src.o_qty) / unit;
                    Decimal w = RtsDecimal(src.work_qty) / unit;
                    Decimal d = RtsDecimal(src.deal_qty) / unit;

                    if(o > Decimal.Zero && src.d_flag.Equals("1"))
                    {
                        mapEx.oqty += o;
                    }

                    if (w > Decimal.Zero && src.d_flag.Equals("1"))
                    {
                        mapEx.wqty += w;

                        if(d > Decimal.Zero) 
                        {
                            mapEx.wdqty += d;
                        }
                    }   

                    if(d > Decimal.Zero)
                    {
                        mapEx.dqty += d;
                    }
                }
            }
        }
        /// <summary>
        /// Live means a positive working quantity and d_flag "1". The raw value is compared because
        /// dividing by the positive trade unit would not change its sign.
        /// </summary>
        protected override bool IsAliveRpt(RptRec rec)
        {
            if (rec is SRptRec tmpRec)
            {
                return RtsDecimal(tmpRec.work_qty) > decimal.Zero && tmpRec.d_flag.Equals("1");
            }

            return false;
        }

        public override decimal TickPrice(decimal price, bool ceiling)
        {
            return AxisCode.StockTickPrice((AxStockKind)SymbKind,price,ceiling);
        }
    }
    /// <summary>
    /// Takes the quantities in futures records as they are, without a trade unit. There is no
    /// deal-total override, so deal bucket totals stay zero.
    /// </summary>
    class FutTool : FlashTool
    {
        public FutTool(ITAxCodeInterface axcode, FlashEx flash) : base(axcode, flash)
        {
            this.Mkt = SymbMarket.mktFuture;
        }

        public override Decimal GetUnitPrice(Decimal price, bool plus)
        {
            price += AxisCode.FutureTickUnit((AxFutureKind)SymbKind, price, plus);
            return price;
        }
        public override int FSize(Decimal value)
        {
            return AxisCode.FutureTickPriceFSize((AxFutureKind)SymbKind, value);
        }
        /// <summary>
        /// Only FRptRec records are filed; any other record returns null, with the base defaults in
        /// the out values.
        /// </summary>
        protected override ORptMap RptRecToMap(RptRec rec, out String bs, out Decimal oprc, out Decimal oqty, out Decimal wqty, out Decimal dqty, out String oseq, out String dflg)
        {
            // super
            base.RptRecToMap(rec, out bs, out oprc, out oqty, out wqty, out dqty, out oseq, out dflg);

            if (!(rec is FRptRec sub))
            {
                return null;
            }

            bs = sub.buys;
            oprc = this.PriceDecimal(sub.o_prc, out var tmpF);
            oqty = RtsDecimal(sub.o_qty);
            wqty = RtsDecimal(sub.work_qty);
            dqty = RtsDecimal(sub.deal_qty);
            oseq = sub.seq_no;
            dflg = sub.d_flag;

            if (bs.Equals("B"))
            {
                return BRpt;
            }
            else
            {
                return SRpt;
            }

        }
        protected override String RecLogString(RptRec rec)
        {
            if (rec is FRptRec sub)
            {
                return String.Format(" 可[{0}]書[{1}]剩[{2}]成[{3}]", sub.d_flag, sub.order_no, sub.work_qty, sub.deal_qty);
            }
            return String.Empty;
        }

        /// <summary>
        /// Follows the same rules as the stock version, without division by a trade unit.
        /// </summary>
        protected override void ResetRptPrcTotal(ORptMapEx mapEx)
        {
            mapEx.oqty = mapEx.wqty = mapEx.dqty = mapEx.wdqty = Decimal.Zero;

            foreach (KeyValuePair<String, RptRec> val in mapEx)
            {
                if (val.Value is FRptRec src)
                {
                    Decimal o = RtsDecimal(src.o_qty);
                    Decimal w = RtsDecimal(src.work_qty);
                    Decimal d = RtsDecimal(src.deal_qty);

                    if (o > Decimal.Zero && src.d_flag.Equals("1"))
                    {
                        mapEx.oqty += o;
                    }

                    if (w > Decimal.Zero && src.d_flag.Equals("1"))
                    {
                        mapEx.wqty += w;

                        if (d > Decimal.Zero)
                        {
                            mapEx.wdqty += d;
                        }
                    }

                    if (d > Decimal.Zero)
                    {
                        mapEx.dqty += d;
                    }

                }
            }
        }
        protected override bool IsAliveRpt(RptRec rec)
        {
            if (rec is FRptRec tmpRec)
            {
                return RtsDecimal(tmpRec.work_qty) > decimal.Zero && tmpRec.d_flag.Equals("1");
            }
            return false;
        }

        public override decimal TickPrice(decimal price, bool ceiling)
        {
            return AxisCode.FutureTickPrice((AxFutureKind)SymbKind, price, ceiling);
        }
    }
    /// <summary>
    /// Reuses the futures record handling and overrides only the tick questions. Mkt is set after
    /// the FutTool constructor runs, so it ends as mktOption.
    /// </summary>
    class OptTool : FutTool 
    { 
        public OptTool(ITAxCodeInterface axcode,FlashEx flash) : base(axcode,flash) 
        {
            this.Mkt = SymbMarket.mktOption;
        }

        public override Decimal GetUnitPrice(Decimal price, bool plus)
        {
            price += AxisCode.OptionTickUnit((AxOptionKind)SymbKind, price, plus);
            return price;
        }
        public override int FSize(Decimal value)
        {
            return AxisCode.OptionTickPriceFSize((AxOptionKind)SymbKind, value);
        }
        public override decimal TickPrice(decimal price, bool ceiling)
        {
            return AxisCode.OptionTickPrice((AxOptionKind)SymbKind, price, ceiling);
        }
    }
    /// <summary>
    /// Inherits the base mapping, which returns null, so its record books stay empty and UpdateRec
    /// returns false; its tick helpers return the base zero and 2.
    /// </summary>
    class ForeignTool : FlashTool
    {
        public ForeignTool(ITAxCodeInterface axcode, FlashEx flash) : base(axcode, flash)
        {
            this.Mkt = SymbMarket.mktForeign;
        }
    }

    /// <summary>
    /// Maps a price to its bucket, with totals meant to equal the sum of its buckets' totals.
    /// </summary>
    class ORptMap : Dictionary<Decimal, ORptMapEx>
    {
        public Decimal oqty { get; set; }
        public Decimal wqty { get; set; }
        public Decimal dqty { get; set; }
        public Decimal wdqty { get; set; }
        /// <summary>
        /// Hides Dictionary.Clear, so totals are zeroed only when this is called through an ORptMap
        /// reference; a call through a Dictionary reference clears the entries and leaves the
        /// totals as they were.
        /// </summary>
        public new void Clear()
        {
            this.oqty = this.wqty = this.dqty = this.wdqty = Decimal.Zero;
            base.Clear();
        }
    }
    /// <summary>
    /// Maps sequence numbers to records within one price bucket, with totals recomputed by
    /// ResetRptPrcTotal.
    /// </summary>
    class ORptMapEx : Dictionary<String, RptRec>
    {
        public Decimal oqty { get; set; }
        public Decimal wqty { get; set; }
        public Decimal dqty { get; set; }
        public Decimal wdqty { get; set; }
        public new void Clear()
        {
            this.oqty = this.wqty = this.dqty = this.wdqty = Decimal.Zero;
            base.Clear();
        }
    }
    class ODealMap : Dictionary<Decimal, ODealMapEx> { }
    /// <summary>
    /// Maps order numbers to summed deal quantities; dqty and wdqty are filled only by StkTool.
    /// </summary>
    class ODealMapEx : Dictionary<String, Decimal> 
    {
        public decimal dqty { get; set; }
        public decimal wdqty { get; set; }
        public new void Clear()
        {
            this.dqty=this.wdqty = Decimal.Zero;
            base.Clear();
        }
    }

    /// <summary>
    /// o_oprc is the price bucket the record is currently filed in; UpdateRec compares it with the
    /// price the record now maps to.
    /// </summary>
    class RptRecEx
    {
        public Decimal o_oprc;
        public RptRec rec;
    }

    /// <summary>
    /// Holds the condition side map, with one oqty total kept equal to the sum of its buckets; its
    /// Clear hides the base method the same way as ORptMap's.
    /// </summary>
    class EEyeRptMap : Dictionary<Decimal, EEyeRptMapEx>
    {
        public decimal oqty { get; set; }

        public new void Clear()
        {
            this.oqty = Decimal.Zero;
            base.Clear();
        }
    }

    class EEyeRptMapEx : Dictionary<String, EagleRptRec>
    {
        public decimal oqty { get; set; }

        public new void Clear()
        {
            this.oqty = Decimal.Zero;
            base.Clear();
        }
    }
}
