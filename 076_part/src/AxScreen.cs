/*
 * Runs a stop-profit/stop-loss engine hosted as a WinForms screen component. Parent stop
 * definitions arrive through NewFunction, either as objects or as a delimited string, and are kept
 * in Funcs_. After that, pushed notices drive everything: core_onDllNotice parses each notice and
 * hands order reports to NoticeUpdate and condition-order reports to EagleNoticeUpdate, one notice
 * at a time under a lock. When a parent fills completely, NewFixStopChild places a real profit
 * order and/or a touch-price loss condition order for each fill price, and records each pair in
 * SubOrd; later notices re-place, delete or drop those children. A 50 ms timer resolves the proxy
 * interfaces that NoticeUpdate waits for, and quote subscriptions follow the commodities of live
 * parents.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Linq;
using TorneNex;

namespace FSENGINE
{
    public class AxScreen : TAxScreen, ITAxFuncScanEngineInterface
    {
        /// <summary>
        /// Serialises only calls to NewFunction(StopBase) against each other; the string overload
        /// and the notice handlers do not take this lock.
        /// </summary>
        private static readonly object _critical_locked_new = new object();
        /// <summary>
        /// Held for the whole handling of one notice, so NoticeUpdate and EagleNoticeUpdate never
        /// change Funcs_ or SubOrd at the same time.
        /// </summary>
        private static readonly object _critical_locked_notice = new object();
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer timerWork;
        /// <summary>
        /// Live parent definitions. FindFunction searches them by Passport and FindCommodity by
        /// Commodity; an entry leaves when its add fails, when it is cancelled, or when it fills
        /// completely.
        /// </summary>
        private readonly System.Collections.Generic.List<StopBase> Funcs_ = new System.Collections.Generic.List<StopBase>();
        /// <summary>
        /// Child orders, keyed by the reference number generated in NewFixStopChild. The same key
        /// is written as udertag on the profit order and as specialMark on the loss order. Order
        /// notices look children up by their "998" passport and EEYE notices by field "3013".
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, FuncSubOrder> SubOrd = new System.Collections.Generic.Dictionary<string, FuncSubOrder>();
        /// <summary>
        /// Codes currently subscribed for quotes; key and value are the same code. MaintainOOP
        /// joins the keys into the subscription request.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, string> OOPCodes = new System.Collections.Generic.Dictionary<string, string>();

        public AxScreen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only FuncFixStop is accepted. If the object is not really a FixStop, the `as` cast
        /// yields null and the private overload skips it.
        /// </summary>
        public void NewFunction(StopBase func)
        {
            if (func == null) return;
            lock (_critical_locked_new)
            {
                if (func.Func != FuncCategory.FuncFixStop) return;
                NewFuncFixStop(func as FixStop);
            }
        }

        /// <summary>
        /// No duplicate check is made. A second definition with the same Passport is stored, but
        /// FindFunction only ever returns the earlier one.
        /// </summary>
        private void NewFuncFixStop(FixStop func)
        {
            if (func != null)
            {
                Funcs_.Add(func);
                TraceLog($"新增[停利停損] 母單[{func.Passport}] 停利[{(func.Profit.Enabled ? "Y" : "N")}][{func.Profit.Prc}][{func.Profit.Rule}][{func.Profit.Value}] 停損[{(func.Loss.Enabled ? "Y" : "N")}][{func.Loss.Prc}][{func.Loss.Rule}][{func.Loss.Value}][{func.Loss.OPrc}]");
            }
        }

        /// <summary>
        /// The category comes from TAxUtility.Parser with separator '='. That call receives func by
        /// ref, and whatever it leaves in func is what gets parsed as the definition.
        /// </summary>
        public void NewFunction(string func)
        {
            if (string.IsNullOrEmpty(func)) return;
            FuncCategory category;
            if (Enum.TryParse(TAxUtility.Parser(ref func, '='), out category))
            {
                // A malformed definition makes the string parser return null, and the FixStop
                // overload ignores null, so bad text is dropped silently.
                if (category == FuncCategory.FuncFixStop) NewFuncFixStop(NewFuncFixStop(func));
            }
        }

        /// <summary>
        /// Expects three '|' sections split on ';', needing at least 12, 4 and 6 fields; extra
        /// fields are ignored and fewer return null. Section 1 holds six identity fields, then
        /// base, high, low, upper-limit, lower-limit and touch prices. Sections 2 and 3 hold profit
        /// and loss conditions.
        /// </summary>
        private FixStop NewFuncFixStop(string func)
        {
            string[] sections = null;
            if (string.IsNullOrEmpty(func) || (((sections = func.Split('|')) == null) || (sections.Count() < 3))) return null;
            string[] section1 = sections[0].Split(';');
            string[] section2 = sections[1].Split(';');
            string[] section3 = sections[2].Split(';');
            if (((section1 == null) || (section1.Count() < 12)) || ((section2 == null) || (section2.Count() < 4)) || ((section3 == null) || (section3.Count() < 6))) return null;

            FixStop ret = new FixStop
            {
                Passport = section1[0],
                MapID = section1[1],
                Mkt = section1[2],
                Acno = section1[3],
                OSeq = section1[4],
                Commodity = section1[5],
            };
            // A price that does not parse becomes 0 and is not rejected. A 0 upper limit later
            // clamps every positive stop price down to 0 in FixStopPrice.
            ret.RPrc.BasePrc = StringToDecimal(section1[ 6]);
            ret.RPrc.HighPrc = StringToDecimal(section1[ 7]);
            ret.RPrc.LowPrc = StringToDecimal(section1[ 8]);
            ret.RPrc.HLimited = StringToDecimal(section1[ 9]);
            ret.RPrc.LLimited = StringToDecimal(section1[10]);
            ret.RPrc.TouchPrc = StringToDecimal(section1[11]);

            //停利
            FillFixStopCondition(ret.Profit, section2);

            //停損
            FillFixStopCondition(ret.Loss, section3);
            // Loss field 4 sets the loss order's price type; if it does not parse, OPrc keeps its
            // prior value. Field 5 turns notification on only when it reads "true" in any letter
            // case.
            FPrcType p;
            if (Enum.TryParse<FPrcType>(section3[4], out p))
            {
                ret.Loss.OPrc = p;
            }
            ret.Loss.Notice = section3[5].ToLower().Equals("true");
            return ret;
        }

        /// <summary>
        /// Fills one condition from fields enabled, price type, rule and value. An enum that fails
        /// to parse leaves the existing value, and an unparsable value becomes 0.
        /// </summary>
        private void FillFixStopCondition(CondSProfit cond, string[] data)
        {
            cond.Enabled = data[0].ToLower().Equals("true");
            FPrcType prc;
            if (Enum.TryParse<FPrcType>(data[1], out prc)) cond.Prc = prc;
            FPrcRule rule;
            if (Enum.TryParse<FPrcRule>(data[2], out rule)) cond.Rule = rule;
            cond.Value = StringToDecimal(data[3]);
        }

        /// <summary>
        /// Routes a trade notice by its passport and order state. A parent found in Funcs_ handles
        /// states "1", "3" and "4". Only when no parent matches is SubOrd tried, where a child
        /// handles states "1" to "4". Parent state "2", other states and unknown passports are
        /// ignored.
        /// </summary>
        private void NoticeUpdate(System.Collections.Generic.Dictionary<string, string> notice)
        {
            if ((notice == null) || notice.Count() <= 0) return;
            // Until timerWork_Tick has resolved all four proxies, trade notices are dropped rather
            // than queued.
            if ((AxRptNotice == null) || (AxOrdMgmt == null) || (Proxy == null) || (AxisCode == null)) return;
            string notice_type = string.Empty;
            if (!notice.TryGetValue("991", out notice_type) || !notice_type.Equals("#")) return; //只接受推送訂閱通知
            string passport = string.Empty;
            if (!notice.TryGetValue("998", out passport) || (passport.Length < 20)) return; //只接受法人護照編碼

            //訂單基本資料
            string ordertate = string.Empty;
            if (!notice.TryGetValue("900", out ordertate)) return;

            //檢查是否為母單
            StopBase main = FindFunction(passport);
            if (main != null)
            {
                //檢查是否為新增母單通知                
                if (ordertate.Equals("1"))
                {
                    ParentOrderNew(main, notice);
                    return;
                }

                //檢查是否為刪除母單通知
                if (ordertate.Equals("3"))
                {
                    ParentOrderCancel(main, notice);
                    return;
                }

                //檢查是否為成交母單通知
                if ((ordertate.Equals("4")) && (main.Func == FuncCategory.FuncFixStop))
                {
                    ParentOrderFixStopDeal(main as FixStop, notice);
                    return;
                }
            }
            else
            {
                FuncSubOrder find = null;
                if (SubOrd.TryGetValue(passport, out find))
                {
                    //檢查是否為新增子單通知
                    if (ordertate.Equals("1"))
                    {
                        if (find.func == FuncCategory.FuncFixStop) ChildOrderFixStopNew(passport, notice, find as FixStopSubOrder);
                        return;
                    }

                    //檢查是否為異動子單通知                
                    if (ordertate.Equals("2"))
                    {
                        if (find.func == FuncCategory.FuncFixStop) ChildOrderFixStopChangeQty(passport, notice, find as FixStopSubOrder);
                        return;
                    }

                    //檢查是否為刪除子單通知                
                    if (ordertate.Equals("3"))
                    {
                        if (find.func == FuncCategory.FuncFixStop) ChildOrderFixStopCancel(passport, notice, find as FixStopSubOrder);
                        return;
                    }

                    //檢查是否為成交子單通知                
                    if (ordertate.Equals("4"))
                    {
                        if (find.func == FuncCategory.FuncFixStop) ChildOrderFixStopDeal(passport, notice, find as FixStopSubOrder);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// A "950" value of "0" counts as success. The notice's account, market, sequence and
        /// symbol then overwrite the parsed ones, and the symbol is subscribed. If any of those
        /// four fields is missing, nothing changes. Any other "950" removes and disposes the
        /// parent.
        /// </summary>
        private void ParentOrderNew(StopBase func, System.Collections.Generic.Dictionary<string, string> notice)
        {
            string header = string.Empty;
            if (notice.TryGetValue("950", out header) && (header.Equals("0")))
            {
                string acno, mkt, oseq, symb;
                if (notice.TryGetValue("904", out acno) &&
                    notice.TryGetValue("905", out mkt) &&
                    notice.TryGetValue("901", out oseq) &&
                    notice.TryGetValue("920", out symb))
                {
                    func.Mkt = mkt;
                    func.Acno = acno;
                    func.OSeq = oseq;
                    func.Commodity = symb;

                    //要求行情
                    MaintainOOP(func.Commodity);
                }
            }
            else
            {
                //新增失敗
                Funcs_.Remove(func);
                TraceLog($"條件[{func.Func}]母單[{func.Passport}]新增失敗");
                func.Dispose();
            }
        }

        /// <summary>
        /// Acts only on a successful cancel; otherwise the parent stays live. Fills already
        /// accumulated in DealMap still get their exit children before the parent is removed.
        /// </summary>
        private void ParentOrderCancel(StopBase func, System.Collections.Generic.Dictionary<string, string> notice)
        {
            string header = string.Empty;
            if (notice.TryGetValue("950", out header) && (header.Equals("0")))
            {
                TraceLog($"條件[{func.Func}]母單[{func.Passport}]刪除");
                if (func.Func == FuncCategory.FuncFixStop && func.DealMap.Count() > 0) NewFixStopChild(func as FixStop, "部分成交"); //可能有預約單成交
                Funcs_.Remove(func);
                // This runs after Remove so that FindCommodity no longer counts this parent. The
                // code is unsubscribed only if no other live parent uses it.
                MaintainOOP(func.Commodity, false);
                func.Dispose();
            }
        }

        /// <summary>
        /// Every fill is accumulated in DealMap by price. Children are placed only when "952" reads
        /// "06", covering all prices seen so far, and the parent is then retired.
        /// </summary>
        private void ParentOrderFixStopDeal(FixStop func, System.Collections.Generic.Dictionary<string, string> notice)
        {
            string price, qty;
            if (notice.TryGetValue("956", out price) && notice.TryGetValue("957", out qty))
            {
                decimal dprice = StringToDecimal(price);
                decimal dqty = StringToDecimal(qty);
                decimal temp = decimal.Zero;
                // Example: fills of 10 at 100, 5 at 100 and 3 at 101 give DealMap {100: 15, 101:
                // 3}, which later yields two children.
                if (func.DealMap.TryGetValue(dprice, out temp)) func.DealMap[dprice] = temp + dqty; else func.DealMap.Add(dprice, dqty);
                string key_word = string.Empty;
                if (!notice.TryGetValue("952", out key_word) || !key_word.Equals("06")) return;
                NewFixStopChild(func, "完全成交");
                Funcs_.Remove(func);
                MaintainOOP(func.Commodity, false);
                func.Dispose();
            }
        }

        /// <summary>
        /// Needs the parent's report from AxRptNotice; without it, nothing is placed. One
        /// FixStopSubOrder is created per DealMap price, even when both conditions are disabled.
        /// Each profit order joins one batch sent after the loop, while each loss condition order
        /// is sent at once.
        /// </summary>
        private void NewFixStopChild(FixStop func, string rpt_kind)
        {
            if (func == null) return;
            // Markets "T", "C" and "E" are looked up as SymbEmerging and all others as SymbStock;
            // ChildOrderFixStopNew uses the same mapping.
            SymbMarket mkt = (func.Mkt.Equals("T") || func.Mkt.Equals("C") || func.Mkt.Equals("E")) ? SymbMarket.SymbEmerging : SymbMarket.SymbStock;
            var rpt = AxRptNotice.GetRpt(mkt, func.Acno, func.OSeq) as SRptRec;
            if (rpt == null) return;
            TraceLog($"條件[{func.Func}]母單[{func.Passport}]{rpt_kind}");
            // The exit side is the opposite of the report: "B" becomes "S", and any other value
            // becomes "B". Order type "3" and "4" swap, and anything else becomes "0".
            string buy_sell = rpt.buys.Equals("B") ? "S" : "B";
            string otype = rpt.o_type.Equals("3") ? "4" : rpt.o_type.Equals("4") ? "3" : "0"; //自動轉換當沖
            string platform, map;
            ParseMapValue(func.MapID, out platform, out map);
            SOrdReq req = null;
            if (func.Profit.Enabled)
            {
                req = new SOrdReq();
                req.head.mpid = func.MapID;
                req.module = PromptModule.PromptFirst;
            }
            foreach (var item in func.DealMap)
            {
                var sub = new FixStopSubOrder
                {
                    func = func.Func,
                    main_oseq = func.OSeq,
                };
                // One reference number is shared by the profit and loss orders for the same price.
                // Dictionary.Add throws if GenSeqNo returns a key that SubOrd already holds.
                string ref_no = AxisCode.GenSeqNo(platform, map, "FS2");
                SubOrd.Add(ref_no, sub);                
                if (func.Profit.Enabled)
                {
                    sub.profit = true;
                    // FixStopPrice receives the fill price item.Key, which it uses when the
                    // condition's price type is FPrcFilled.
                    decimal prc = FixStopPrice(func.Profit, rpt.symb, item.Key, func.RPrc);
                    string msg = string.Empty;
                    req.Add(NewStkRec(out msg, OrdFunc.OF_New, rpt, item.Value, "0", prc, buy_sell, otype, ref_no));
                    TraceLog($"產生停利子單[實單] {msg}");
                }
                if (func.Loss.Enabled)
                {
                    sub.loss = true;
                    decimal prc = FixStopPrice(func.Loss, rpt.symb, item.Key, func.RPrc);
                    // Shares are converted to trade units, with 1000 used when tradeunit does not
                    // parse. Example: 3000 / 1000 = 3. Decimal division keeps fractions, so 1500
                    // gives 1.5.
                    decimal oqty = item.Value / StringToInt32(rpt.tradeunit, 1000);
                    // FPrcFixedP maps to "9", FPrcMktP to "1", and every other type to "21".
                    string opflg = func.Loss.OPrc == FPrcType.FPrcFixedP ? "9" : (func.Loss.OPrc == FPrcType.FPrcMktP ? "1" : "21"); //鎖定漲停
                    string msg = string.Empty;
                    // The smart flag is "15" only when a profit order is also placed. The returned
                    // request is kept in tag so quantity changes can re-place it.
                    sub.tag = EEyeNewOrder_2_0(out msg, rpt.account, rpt.symb, prc, oqty, opflg, buy_sell, otype, ref_no, func.Loss.Notice, func.Profit.Enabled ? "15" : "0"); //若同時下單 則為OCO
                    TraceLog($"產生停損子單[觸價單] {msg}");
                }
            }
            // A single batch carries all profit orders for this parent; none is sent when profit
            // is disabled or the batch is empty.
            if ((req != null) && (req.Count() > 0)) AxOrdMgmt.StockSendOrder(req);                
        }

        /// <summary>
        /// By default the platform is "V" and the map is the whole id. Ids of 8 or more characters
        /// starting "TKAP" give platform "P" and characters 4–7, so "TKAP1234" gives P and "1234".
        /// Ids starting "TS" keep "V" and take characters 2–5. Shorter ids are unchanged.
        /// </summary>
        private void ParseMapValue(string mapid, out string platform, out string map)
        {
            platform = "V";
            map = mapid;
            if (!string.IsNullOrEmpty(mapid) && (mapid.Length >= 8))
            {
                if (mapid.IndexOf("TKAP") == 0)
                {
                    platform = "P";
                    map = mapid.Substring(4, 4);
                }
                else if (mapid.IndexOf("TS") == 0)
                {
                    //因應TS開頭的装置
                    map = mapid.Substring(2, 4);
                }
            }
        }

        /// <summary>
        /// Records market, account and sequence only for children with a profit order, and only on
        /// success. FixStopRemoveOCO later needs these to find that order's report.
        /// </summary>
        private void ChildOrderFixStopNew(string passport, System.Collections.Generic.Dictionary<string, string> notice, FixStopSubOrder so)
        {
            string header = string.Empty;
            string mkt, acno, oseq;
            if (so.profit && notice.TryGetValue("950", out header) && (header.Equals("0")) && notice.TryGetValue("904", out acno) && notice.TryGetValue("905", out mkt) && notice.TryGetValue("901", out oseq))
            {
                so.mkt = mkt.Equals("T") || mkt.Equals("C") || mkt.Equals("E") ? SymbMarket.SymbEmerging : SymbMarket.SymbStock;
                so.acno = acno;
                so.oseq = oseq;
            }
        }

        /// <summary>
        /// A quantity change on the profit order matters only while a loss condition is live
        /// (condid set). That condition is deleted and the kept request is re-sent with the new
        /// quantity. Clearing condid first lets the next EEYE activation record the new id.
        /// </summary>
        private void ChildOrderFixStopChangeQty(string passport, System.Collections.Generic.Dictionary<string, string> notice, FixStopSubOrder so)
        {
            if (so.loss && !string.IsNullOrEmpty(so.condid))
            {
                var rec = so.tag as EEyeOrdReqRec_2_0;
                string header = string.Empty;
                string qty, dqty;
                if ((rec != null) && 
                    notice.TryGetValue("950", out header) && (header.Equals("0")) && 
                    notice.TryGetValue("943", out qty) && notice.TryGetValue("960", out dqty))
                {
                    //此值來自推播回報 必須先刪單
                    string msg = $"母單[{so.func}][{so.main_oseq}] 停利子單[{passport}]改量";                    
                    // If no matching report is found, nothing is deleted, but the request below is
                    // still re-sent.
                    EEyeDelOrder_2_0(AxRptNotice.GetEagleRpt(so.acno, so.condid) as EagleRptRec_2_0, ref msg); //刪單記錄
                    TraceLog(msg);
                    if (rec.condition.Count() > 0)
                    {
                        var condition = rec.condition[0];
                        if (condition != null && rec.order.Count() > 0)
                        {
                            var order = rec.order[0];
                            if (order != null)
                            {
                                so.condid = string.Empty;
                                // The quantity is "943" integer-divided by "960". For example,
                                // "2000" and "1000" give "2", and "2500" and "1000" give "2".
                                order.qty = (StringToInt32(qty) / StringToInt32(dqty)).ToString();
                                AxOrdMgmt.EEyeNewOrder(rec);
                                TraceLog($"改量重下[停損觸價單] 市場[{rec.marketId}] 商品[{rec.symbol}] 身分碼[{order.specialMark}] 條件[{condition.condtId};{condition.compareType1};{condition.numValue1}] 下單[{order.account};{order.buySell};{order.priceFlag}({order.price});{order.qty};{order.orderType};{order.orderKind}]");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs only when the cancel succeeds. When "980" is "R", the loss condition is not
        /// deleted. Otherwise any live loss condition is deleted. In both cases the child is
        /// dropped from SubOrd.
        /// </summary>
        private void ChildOrderFixStopCancel(string passport, System.Collections.Generic.Dictionary<string, string> notice, FixStopSubOrder so)
        {
            string header = string.Empty;
            if (notice.TryGetValue("950", out header) && (header.Equals("0")))
            {
                string msg;
                string key_word;
                //此額外判斷是用於處理當停損先觸發刪除時 OCO機制已失效 停利子單需要移除
                if (notice.TryGetValue("980", out key_word) && key_word.Equals("R"))
                {
                    msg = $"母單[{so.func}][{so.main_oseq}] 停損觸價子單[觸發]停利子單[{passport}]刪除";
                }
                else
                {
                    msg = $"母單[{so.func}][{so.main_oseq}] 停利子單[{passport}]刪除";
                    //此值來自推播回報
                    if (so.loss && !string.IsNullOrEmpty(so.condid)) EEyeDelOrder_2_0(AxRptNotice.GetEagleRpt(so.acno, so.condid) as EagleRptRec_2_0, ref msg);
                }
                TraceLog(msg);
                SubOrd.Remove(passport);
                so.Dispose();
            }
        }

        /// <summary>
        /// A full fill ("06") deletes any live loss condition and drops the child. Any other fill
        /// keeps the child, and a live loss condition is deleted and re-placed for the quantity
        /// computed from "943" and "960", as in a quantity change.
        /// </summary>
        private void ChildOrderFixStopDeal(string passport, System.Collections.Generic.Dictionary<string, string> notice, FixStopSubOrder so)
        {
            string key_word = string.Empty;
            if (notice.TryGetValue("952", out key_word) && key_word.Equals("06"))
            {
                //此值來自推播回報
                string msg = $"母單[{so.func}][{so.main_oseq}] 停利子單[{passport}]完全成交";
                if (so.loss && !string.IsNullOrEmpty(so.condid)) EEyeDelOrder_2_0(AxRptNotice.GetEagleRpt(so.acno, so.condid) as EagleRptRec_2_0, ref msg);
                TraceLog(msg);
                SubOrd.Remove(passport);
                so.Dispose();
            }
            else
            {
                if (so.loss && !string.IsNullOrEmpty(so.condid))
                {
                    var rec = so.tag as EEyeOrdReqRec_2_0;
                    string qty, dqty;
                    if ((rec != null) && notice.TryGetValue("943", out qty) && notice.TryGetValue("960", out dqty))
                    {
                        //此值來自推播回報 必須先刪單
                        string msg = $"母單[{so.func}][{so.main_oseq}] 停利子單[{passport}]部分成交";
                        EEyeDelOrder_2_0(AxRptNotice.GetEagleRpt(so.acno, so.condid) as EagleRptRec_2_0, ref msg); //刪單記錄
                        TraceLog(msg);
                        if (rec.condition.Count() > 0)
                        {
                            var condition = rec.condition[0];
                            if (condition != null && rec.order.Count() > 0)
                            {
                                var order = rec.order[0];
                                if (order != null)
                                {
                                    so.condid = string.Empty;
                                    order.qty = (StringToInt32(qty) / StringToInt32(dqty)).ToString();
                                    AxOrdMgmt.EEyeNewOrder(rec);
                                    TraceLog($"部分成交重下[停損觸價單] 市場[{rec.marketId}] 商品[{rec.symbol}] 身分碼[{order.specialMark}] 條件[{condition.condtId};{condition.compareType1};{condition.numValue1}] 下單[{order.account};{order.buySell};{order.priceFlag}({order.price});{order.qty};{order.orderType};{order.orderKind}]");
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ceiling uses realtime field "131" but falls back to HighPrc when that value is 0 or
        /// below HighPrc; Floor mirrors this with "132" and LowPrc. Other types start from the
        /// fill, touch or base price, then move by ticks (FRuleDot) or by percent. The result is
        /// clamped to [LLimited, HLimited].
        /// </summary>
        private decimal FixStopPrice(CondSProfit profit, string symb, decimal dprc, RefPrc rprc)
        {
            decimal value;
            if (profit.Prc == FPrcType.FPrcCeiling)
            {                
                value = TryGetRtsDecimal(symb, "131", HTSAttribute.ATTR_ColorCompare); //漲停
                if ((value <= decimal.Zero) || (value < rprc.HighPrc)) value = rprc.HighPrc;
            }
            else if (profit.Prc == FPrcType.FPrcFloor)
            {                
                value = TryGetRtsDecimal(symb, "132", HTSAttribute.ATTR_ColorCompare); //跌停
                if ((value <= decimal.Zero) || (value > rprc.LowPrc)) value = rprc.LowPrc;
            }
            else
            {
                decimal price = profit.Prc == FPrcType.FPrcFilled ? dprc : (profit.Prc == FPrcType.FPrcTouched ? rprc.TouchPrc : rprc.BasePrc);
                value = profit.Rule == FPrcRule.FRuleDot ? GetStkTickPrice(symb, price, profit.Value) : GetStkPercentagePrice(symb, price, profit.Value);
            }
            // Example: a base of 100 at +5% gives 105; with HLimited 104, the result returned is
            // 104.
            return (value > rprc.HLimited) ? rprc.HLimited : (value < rprc.LLimited ? rprc.LLimited : value);
        }

        /// <summary>
        /// Steps one tick at a time so the tick size can change as the price crosses bands. The
        /// magnitude is floored, so -2.7 moves two ticks down and 0 returns the price unchanged.
        /// </summary>
        private decimal GetStkTickPrice(string symb, decimal price, decimal ticks)
        {            
            bool up = ticks >= decimal.Zero;
            ticks = Math.Floor(Math.Abs(ticks));
            AxStockKind kind = AxisCode.DecodeStkKind(symb);
            for (decimal i = decimal.Zero; i < ticks; i++)
            {
                price += AxisCode.StockTickUnit(kind, price, up);
            }
            return price;
        }

        /// <summary>
        /// Example: 100 with 3 gives 103 and is rounded to a tick upward; with -3 it gives 97,
        /// rounded downward.
        /// </summary>
        private decimal GetStkPercentagePrice(string symb, decimal price, decimal percent)
        {
            price += (price * percent / 100);
            return AxisCode.StockTickPrice(symb, price, percent >= decimal.Zero);
        }

        /// <summary>
        /// 產生下單檔
        /// </summary>
        private SOrdReqRec NewStkRec(out string msg, OrdFunc func, SRptRec rpt, decimal oqty = decimal.Zero, string prcf = "0", decimal oprc = decimal.Zero, string bs = "", string otyp ="", string passport = "")
        {
            // The account must look like "branch-account", split on '-'; otherwise the method
            // returns null and msg stays empty. Market "T" or "C" is sent as "S".
            msg = string.Empty;
            string[] unit;
            if ((rpt == null) || (((unit = rpt.account.Split('-')) == null) || (unit.Count() < 2))) return null;
            SOrdReqRec recv = new SOrdReqRec
            {
                bhno = unit[0],
                acno = unit[1],
                omkt = rpt.omkt.Equals("T") || rpt.omkt.Equals("C") ? "S" : rpt.omkt,
                func = func.GetStringValue(),
                symb = rpt.symb,
                oknd = rpt.o_kind,
                unit = StringToInt32(rpt.tradeunit, 1000),
            };
            // A new order takes side, price, quantity and type from the arguments, with cond "R"
            // and the passport as udertag. Change and delete copy these from the report, except
            // that a change uses the given quantity.
            if (func == OrdFunc.OF_New)
            {
                recv.buys = bs;
                recv.prcf = prcf;
                recv.oprc = oprc.ToString();
                recv.oqty = oqty.ToString();
                recv.otyp = otyp;
                recv.cond = "R";
                recv.udertag = passport; 
            }
            else
            {
                recv.buys = rpt.buys;
                // o_prck "9" means set price and "1" means market price; otherwise o_prct "1"
                // means last price, and anything else means normal.
                recv.prcf = rpt.o_prck.Equals("9") ? OrdPrcf.OMPrcfUseSetPrice.GetStringValue() : rpt.o_prck.Equals("1") ? OrdPrcf.OMPrcfUseMarketPrice.GetStringValue() : rpt.o_prct.Equals("1") ? OrdPrcf.OMPrcfUseLastPrice.GetStringValue() : OrdPrcf.OMPrcfNormal.GetStringValue();
                recv.oprc = rpt.o_prc;
                recv.oqty = func == OrdFunc.OF_Change ? oqty.ToString() : rpt.o_qty;
                recv.otyp = rpt.o_type;
                recv.cond = rpt.ordcond.Equals("3") ? OrdCond.OMCondIOC.GetStringValue() : (rpt.ordcond.Equals("4") ? OrdCond.OMCondFOK.GetStringValue() : OrdCond.OMCondNormal.GetStringValue());
                recv.mktt = rpt.mktt;
                recv.odno = rpt.order_no;
                recv.oseq = rpt.seq_no;
                recv.osrc = rpt.o_src;
                recv.udertag = rpt.udertag; 
            }
            msg = $"下單別[{recv.func}] 市場[{recv.omkt}] 帳號[{recv.bhno}{recv.acno}] 買賣[{recv.buys}] 商品[{recv.symb}] 數量[{recv.oqty}] 作業別[{recv.oknd}] 現資券[{recv.otyp}] 條件[{recv.cond}] 價格[{recv.prcf}][{recv.oprc}] 書號[{recv.odno}] 序號[{recv.oseq}] 身分碼[{recv.udertag}]";
            return recv;
        }

        /// <summary>
        /// 新增條件單
        /// </summary>
        private EEyeOrdReqRec_2_0 EEyeNewOrder_2_0(out string msg, string account, string symb, decimal tprc, decimal oqty, string opflg, string bs, string otyp, string passport, bool notice, string stype = "0")
        {
            // The symbol is resolved as SymbEmerging; if it is unknown, the method returns null
            // and sends nothing. Start and end dates both get the same current value. The request
            // is sent immediately and returned for the caller to keep.
            msg = string.Empty;
            NrmCode symbrec = AxisCode.CommNrmCode(symb, SymbMarket.SymbEmerging);
            if (symbrec == null) return null;
            DateTime time = DateTime.Now;
            long now = TAxUtility.GetADDateTime(time);
            EEyeOrdReqRec_2_0 recv = new EEyeOrdReqRec_2_0
            {
                symbol = symbrec.Code,
                symbolName = symbrec.Name,
                startDate = now.ToString(),
                endDate = now.ToString(),
                notifyType = notice ? "1" : "0",
            };

            EEyeOOrderReqRec cond1 = recv.NewEEyeOrderReqRec();
            cond1.account = account;
            cond1.orderSymbol = symbrec.Code;
            cond1.orderSymbolName = symbrec.Name;
            cond1.buySell = bs;
            cond1.qty = oqty.ToString();
            cond1.orderKind = "R";
            cond1.orderType = otyp;
            cond1.specialMark = passport;
            cond1.priceFlag = opflg;            
            cond1.smartFlag = stype;

            EEyeOMonitorCondReqRec cond2 = recv.NewEEyeCondReqRec();
            cond2.condtId = "1001";
            // A sell gets compare type "2" and any other side gets "1". The trigger price is
            // written with four decimals, so 98.5 becomes "98.5000".
            cond2.compareType1 = bs.Equals("S") ? "2" : "1"; //停損單必須反向才能觸發
            cond2.numValue1 = tprc.ToString("0.0000");
            cond2.numValue2 = "0.0000";
            cond2.numValue3 = "0.0000";
            cond2.basePrice = "0.0000";

            msg = $"市場[{recv.marketId}] 商品[{recv.symbol}] 身分碼[{cond1.specialMark}] 條件[{cond2.condtId};{cond2.compareType1};{cond2.numValue1}] 下單[{cond1.account};{cond1.buySell};{cond1.priceFlag}({cond1.price});{cond1.qty};{cond1.orderType};{cond1.orderKind};{cond1.smartFlag}] 通知[{recv.notifyType}]";
            AxOrdMgmt.EEyeNewOrder(recv);
            return recv;
        }

        /// <summary>
        /// 刪除條件單
        /// </summary>
        private void EEyeDelOrder_2_0(EagleRptRec_2_0 rec, ref string msg)
        {                        
            // Does nothing when there is no order proxy or no report, and msg grows only when a
            // delete is actually sent. The combination id is ApplyDate and CondID joined by '-'.
            if ((AxOrdMgmt != null) && (rec != null))
            {
                EEyeDelReq_2_0 recv = new EEyeDelReq_2_0();
                if (recv != null)
                {
                    EEyeDelReqRec_2_0 item = recv.NewReqRec();
                    if (item != null)
                    {
                        item.marketId = rec.Monitor_Market;
                        item.combinationId = $"{rec.ApplyDate}-{rec.CondID}";
                        item.status = rec.Status;
                        item.symbol = rec.Monitor_Code;
                        item.acno = rec.Account;
                        msg += $" 刪除[觸價單] 帳號[{item.acno}] 商品[{item.symbol}] 序號[{item.combinationId}]";
                        AxOrdMgmt.EEyeDelOrder(recv);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first parent in insertion order whose Passport matches, or null.
        /// </summary>
        private StopBase FindFunction(string passport)
        {
            foreach (var item in Funcs_)
            {
                if (item.Passport.Equals(passport)) return item;
            }
            return null;
        }

        /// <summary>
        /// Adds a code only if it is new, and removes it only if no live parent still trades it.
        /// Only such a change re-sends the request. For example, codes 2330 and 2317 are sent as
        /// "2330;2317;".
        /// </summary>
        private void MaintainOOP(string code, bool add = true)
        {
            if (add)
            {
                if (!OOPCodes.ContainsKey(code))
                    OOPCodes.Add(code, code);
                else
                    return;
            }
            else
            {
                if (!FindCommodity(code) && OOPCodes.ContainsKey(code))
                    OOPCodes.Remove(code);
                else
                    return;
            }

            string temp = string.Empty;
            foreach (var item in OOPCodes)
            {
                temp += $"{item.Key};";
            }
            // When the last code has just been removed, the joined text is empty and no request is
            // sent.
            if (!string.IsNullOrEmpty(temp)) SendTR("bosubrts", temp, userTHstat.THS_JustRequest, HTSTxPath.Main, TxKey);
        }

        private bool FindCommodity(string code)
        {
            foreach (var item in Funcs_)
            {
                if (item.Commodity.Equals(code)) return true;
            }
            return false;
        }

        /// <summary>
        /// Returns 0 when the symbol has no realtime snapshot or lacks the field. The text is
        /// parsed after RtsValue, and unparsable text also gives 0.
        /// </summary>
        private decimal TryGetRtsDecimal(string symb, string txid, HTSAttribute attr)
        {
            System.Collections.Generic.Dictionary<string, string> rts;
            string value;
            if (Proxy.SymbolRts(symb, out rts) && rts.TryGetValue(txid, out value))
            {
                return StringToDecimal(RtsValue(attr, value));
            }
            else
            {
                return decimal.Zero;
            }
        }

        /// <summary>
        /// Returns the value as left by MakeColorValue, which receives it by ref; an empty input
        /// returns an empty string.
        /// </summary>
        private string RtsValue(HTSAttribute attr, string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                HTSColorIndex forecolor = HTSColorIndex.CLI_Static;
                HTSColorIndex backcolor = HTSColorIndex.CLI_Static;
                TAxUtility.MakeColorValue(attr, ref forecolor, ref backcolor, ref value);
                return value;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Convert.ToDecimal uses the current culture and turns a null string into 0. Any
        /// conversion exception returns defval.
        /// </summary>
        private decimal StringToDecimal(string value, decimal defval = decimal.Zero)
        {
            try
            {
                return Convert.ToDecimal(value);
            }
            catch
            {
                return defval;
            }
        }

        /// <summary>
        /// Text such as "1.5" throws inside Convert.ToInt32 and yields defval; a null string
        /// converts to 0, not to defval.
        /// </summary>
        private int StringToInt32(string value, int defval = 0)
        {
            try
            {
                return Convert.ToInt32(value);
            }
            catch
            {
                return defval;
            }
        }

        /// <summary>
        /// EEYE notices are keyed by condition id "3001" and state "3005". State "1" records the id
        /// on the loss child named by "3013". Any other state finds the child by condition id and
        /// passes note "3017" on to FixStopRemoveOCO.
        /// </summary>
        private void EagleNoticeUpdate(System.Collections.Generic.Dictionary<string, string> notice)
        {
            if ((notice == null) || notice.Count() <= 0) return;
            string notice_type = string.Empty;
            if (!notice.TryGetValue("991", out notice_type) || !notice_type.Equals("#")) return; //只接受推送訂閱通知
            string condid, state;
            if (!notice.TryGetValue("3001", out condid) ||
                !notice.TryGetValue("3005", out state)) return;
            if (state.Equals("1"))
            {
                //啟用 記錄結果
                string id;
                FuncSubOrder find = null;
                // A condid is stored only for FixStop children that carry a loss order, since only
                // those own a condition order.
                if (notice.TryGetValue("3013", out id) && SubOrd.TryGetValue(id, out find) && find.func == FuncCategory.FuncFixStop && (find as FixStopSubOrder).loss)
                {
                    find.condid = condid; //記錄條件單序號
                }
            }
            else
            {
                //失效 此處只有觸價單OCO會通知 所以特別記錄停損觸價單序號
                string key_note;
                if (!notice.TryGetValue("3017", out key_note)) key_note = string.Empty;
                string id;
                var find = EEyeCondidToSubOrder(condid, out id);
                if (find != null && find.func == FuncCategory.FuncFixStop)
                {
                    FixStopRemoveOCO(id, condid, key_note, find as FixStopSubOrder); //條件失效
                }
            }
        }

        /// <summary>
        /// A linear search of SubOrd; it returns the first child whose condid matches and outputs
        /// its key as passport.
        /// </summary>
        private FuncSubOrder EEyeCondidToSubOrder(string condid, out string passport)
        {
            passport = string.Empty;
            foreach (var item in SubOrd)
            {
                if (item.Value.condid.Equals(condid))
                {
                    passport = item.Key;
                    return item.Value;
                }
            }
            return null;
        }

        /// <summary>
        /// Runs when a loss condition ends. If the child has a profit order and its report is
        /// found, a note containing "觸發" only logs. Any other note, including an empty one, sends a
        /// delete for the profit order. The child is dropped from SubOrd in every case.
        /// </summary>
        private void FixStopRemoveOCO(string passport, string condid, string state, FixStopSubOrder so)
        {
            TraceLog($"母單[{so.func}][{so.main_oseq}] 停損觸價子單[{passport}][{condid}][{(string.IsNullOrEmpty(state) ? "已失效" : state)}]");
            var rpt = so.profit ? AxRptNotice.GetRpt(so.mkt, so.acno, so.oseq) as SRptRec : null;
            if (rpt != null)
            {
                if (state.IndexOf("觸發") >= 0)
                {
                    //當停損先觸發則OCO機制失效 停利子單需移除
                    TraceLog($"刪除停利子單[實單][交易中台]");
                }
                else
                {
                    //停損觸發但是由外部刪除 此時先刪除停利子單
                    string msg = string.Empty;
                    var req = NewStkRec(out msg, OrdFunc.OF_Delete, rpt);
                    if (req != null)
                    {
                        var data = new SOrdReq();
                        data.head.mpid = "FSENGINE";
                        data.module = PromptModule.PromptFirst;
                        data.Add(req);
                        AxOrdMgmt.StockSendOrder(data);
                        TraceLog($"刪除停利子單[實單] {msg}");
                    }
                }
            }
            else
            {
                TraceLog($"無停利子單[實單]");
            }
            SubOrd.Remove(passport);
            so.Dispose();
        }

        #region 覆寫
        /// <summary>
        /// Publishes this control's window handle under a fixed name so notices can be posted to
        /// it.
        /// </summary>
        public override void onInitialize()
        {
            base.onInitialize();
            Push("HtsAxisFunctionScanEngine", Handle.ToString()); //登記元件safe常數 供交易中台作為Post訊息識別使用
            TraceLog($"條件單掃描引擎元件[FSENGINE.DLL] 版本[1.0.1.3]");
        }

        /// <summary>
        /// Logs only replies to TxKey, the key MaintainOOP uses for its subscription requests.
        /// </summary>
        public override void onDllOub(byte Key, AxData Data)
        {
            base.onDllOub(Key, Data);
            if (Key == TxKey)
            {
                TraceLog($"行情訂閱[{Data.ToString()}]");
            }
        }

        /// <summary>
        /// LParam is read as an ANSI string and parsed into fields. "990" chooses the handler, and
        /// notices of any other kind are ignored.
        /// </summary>
        protected override void core_onDllNotice(Message m)
        {
            System.Collections.Generic.Dictionary<string, string> notice = TAxUtility.NoticesParse(Marshal.PtrToStringAnsi(m.LParam));
            string key;
            if ((notice != null) && notice.TryGetValue("990", out key))
            {
                lock (_critical_locked_notice)
                {
                    if (key.Equals("RPTS"))
                    {
                        //交易通知
                        NoticeUpdate(notice);
                    }
                    else if (key.Equals("EEYE"))
                    {
                        //EEYE通知
                        EagleNoticeUpdate(notice);
                    }
                }
            }
        }

        /// <summary>
        /// Each tick retries only the proxies still null. Once all are set, a tick costs four null
        /// checks, and the timer keeps running.
        /// </summary>
        private void timerWork_Tick(object sender, EventArgs e)
        {           
            if (AxisCode == null) AxisCode = ProxyHandle(Pop("HtsAxisCodeDataProxy")) as ITAxCodeInterface;
            if (AxOrdMgmt == null) AxOrdMgmt = ProxyHandle(Pop("HtsAxisOrderManagementProxy")) as ITAxOrderInterface;
            if (Proxy == null) Proxy = ProxyHandle(Pop("HtsRtsNoticeProxy")) as IHtsProxyInterface;
            if (AxRptNotice == null) AxRptNotice = ProxyHandle(Pop("HtsAxisRptNoticeProxy")) as ITAxRptInterface;
        }
        #endregion

        /// <summary>
        /// Disposing components also disposes timerWork, which was created inside that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer setup starts timerWork enabled with a 50 ms interval, so proxy lookup
        /// begins as soon as the control is constructed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerWork = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timerWork
            // 
            this.timerWork.Enabled = true;
            this.timerWork.Interval = 50;
            this.timerWork.Tick += new System.EventHandler(this.timerWork_Tick);
            // 
            // AxScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "AxScreen";
            this.Size = new System.Drawing.Size(160, 160);
            this.ResumeLayout(false);
        }
    }
}
