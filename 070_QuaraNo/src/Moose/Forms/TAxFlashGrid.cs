/*
 * Builds and sends flash-grid orders: new single orders, price-ladder orders, drag-to-reprice
 * modifications and deletions, split by futures (TFUT), options (OOPT) and stock markets, with
 * CMBT sending nothing. Each send path first resolves the market with SyncMarketActually, creates
 * a request header (NewFutHeader or NewStkHeader), adds one or more records to it (NewFutRec or
 * NewStkRec) and hands the request to AxOrdMgmt. New orders go to OrdSet first and fall back to
 * the local path only when OrdSet is absent or declines them. When fix-stop is on, the order is
 * sent synchronously and the returned tags feed NewSmartFunctionFixStop, which registers stop
 * rules with the function-scan engine. Quantity checks (VerifyOQty, PerLimitedOQty) and split
 * settings read from the Flash settings category decide how large an order may be and how it is
 * split.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace QuaraNo
{
    public partial class TAxFlashGrid : TorneNex.TAxForm
    {
        #region 委託

        //iasynchronous = true 非同步模式
        private bool NewOrderSingle(TorneNex.OrdBS bs, string otyp , string prcf, string oprc, string oqty, string log, bool asynchronous = true)
        {
            // The market is resolved once and decides which request type, exchange code and send
            // call are used below.
            TorneNex.SymbMarket market = SyncMarketActually();

            // With fix-stop active for this side, OrdSet is skipped and the local path is forced
            // to send synchronously, so the stock branch can read the tag list back from
            // StockSendOrder. Otherwise OrdSet gets the order first.
            if ((Function == FlashFunc.funcFixStop || IsMITFixStopEnabled()) && IsFixStopEnabled(bs))
            {
                asynchronous = false;
            }
            else if (OrdSet != null)
            {
                // If OrdSet accepts the order, nothing more is sent here; a false result falls
                // through to the local send path.
                if (OrdSet.NewOrderSingle(market, Acno, SymbSyncCode,
                    TorneNex.StringEnum.GetStringValue(bs),
                    otyp, prcf, oprc, oqty, TUnit, log))
                    return true;
            }

            // Both the order manager and an account are needed for the local path; without either,
            // the method reports false.
            if (AxOrdMgmt == null || string.IsNullOrEmpty(Acno)) return false;

            TraceLog(string.Format("閃電[{0}][{1}]下單", market.ToString(), log), "");

            // The time-in-force setting is mapped to one letter ("I", "F" or "R") and applied to
            // every record built below.
            string cond = OrdCondition();

            // TFUT and OOPT follow the same path and differ only in the exchange code written to
            // the record (TFE or OTFE).
            if (market == TorneNex.SymbMarket.TFUT)
            {
                TorneNex.FOrdReq req = NewFutHeader();
                if (req != null)
                {
                    NewFutRec(req, TorneNex.OrdFunc.New, TorneNex.OrdMarket.TFE, bs, otyp, prcf, oprc, oqty, cond);
                    AxOrdMgmt.FutureSendOrder(req, GetMainScreen().AxisMainWindow , 50, asynchronous);
                }
            }
            else if (market == TorneNex.SymbMarket.OOPT)
            {
                TorneNex.FOrdReq req = NewFutHeader();
                if (req != null)
                {
                    NewFutRec(req, TorneNex.OrdFunc.New, TorneNex.OrdMarket.OTFE, bs, otyp, prcf, oprc, oqty, cond);
                    AxOrdMgmt.FutureSendOrder(req, GetMainScreen().AxisMainWindow, 50, asynchronous);
                }
            }
            else if (market != TorneNex.SymbMarket.CMBT)
            {
                TorneNex.SOrdReq req = NewStkHeader();
                if (req != null)
                {
                    NewStkRec(req, TorneNex.OrdFunc.New, bs, otyp, prcf, oprc, oqty, TorneNex.StringEnum.GetStringValue(TorneNex.StkOrdKind.Stock), cond);

                    // The send result is read as a list of tags. NewSmartFunctionFixStop returns
                    // at once when that list is null or empty, which is the case whenever the
                    // result is not a List<string>.
                    List<string> utag = AxOrdMgmt.StockSendOrder(req, GetMainScreen().AxisMainWindow, 50, asynchronous) as List<string>;
                    NewSmartFunctionFixStop(bs, req.head.mpid, utag);
                }
            }

            return true;
        }

        /// <summary>
        /// Lays num price levels gap ticks apart, starting at oprc, and sends them in one request.
        /// For example num 3 yields oprc plus up to two more prices stepped by PGrid.FindPrice; num
        /// 1 or less yields only oprc.
        /// </summary>
        private bool NewOrderMulti(TorneNex.OrdBS bs, string otyp, decimal oprc, string oqty, int gap, int num, string log, bool asynchronous = true)
        {
            TorneNex.SymbMarket market = SyncMarketActually();

            if ((Function == FlashFunc.funcFixStop || IsMITFixStopEnabled()) && IsFixStopEnabled(bs))
            {
                asynchronous = false;
            }
            else if (OrdSet != null)
            {
                // OrdSet receives the limit-up and limit-down prices so that it can build the
                // ladder itself; a true result ends the call here.
                if (OrdSet.NewOrderMulti(market, Acno, SymbSyncCode,
                    TorneNex.StringEnum.GetStringValue(bs),
                    otyp, oprc, PGrid.HighLimited, PGrid.LowLimited, oqty, TUnit,
                    gap, num, log))
                    return true;
            }

            if (AxOrdMgmt == null || string.IsNullOrEmpty(Acno)) return false;

            // The gap is made positive so that the step direction is decided only by the Selling
            // flag passed to FindPrice.
            gap = Math.Abs(gap);
            TraceLog(string.Format("閃電[{0}][{1}]鋪價下單 隔[{2}]鋪[{3}]", market.ToString(), log, gap, num), "");

            string cond = OrdCondition();

            if (market == TorneNex.SymbMarket.TFUT)
            {
                TorneNex.FOrdReq req = NewFutHeader();
                if (req != null)
                {
                    // Ladder futures records always use the Normal price type, since every level
                    // carries an explicit price.
                    string fp = TorneNex.StringEnum.GetStringValue(TorneNex.FutOrdType.Normal);
                    NewFutRec(req, TorneNex.OrdFunc.New, TorneNex.OrdMarket.TFE, bs, otyp, fp, oprc.ToString(), oqty, cond);
                    for (int i = 1; i < num; i++)
                    {
                        // A result of -99999999 from FindPrice stops the ladder, so fewer than num
                        // records may be sent; records already added are still sent.
                        if ((oprc = PGrid.FindPrice(oprc, gap, bs == TorneNex.OrdBS.Selling)) == -99999999m) break;
                        NewFutRec(req, TorneNex.OrdFunc.New, TorneNex.OrdMarket.TFE, bs, otyp, fp, oprc.ToString(), oqty, cond);
                    }

                    AxOrdMgmt.FutureSendOrder(req, GetMainScreen().AxisMainWindow, 50, asynchronous);
                }
            }
            else if (market == TorneNex.SymbMarket.OOPT)
            {
                TorneNex.FOrdReq req = NewFutHeader();
                if (req != null)
                {
                    string fp = TorneNex.StringEnum.GetStringValue(TorneNex.FutOrdType.Normal);
                    NewFutRec(req, TorneNex.OrdFunc.New, TorneNex.OrdMarket.OTFE, bs, otyp, fp, oprc.ToString(), oqty, cond);
                    for (int i = 1; i < num; i++)
                    {
                        if ((oprc = PGrid.FindPrice(oprc, gap, bs == TorneNex.OrdBS.Selling)) == -99999999m) break;
                        NewFutRec(req, TorneNex.OrdFunc.New, TorneNex.OrdMarket.OTFE, bs, otyp, fp, oprc.ToString(), oqty, cond);
                    }

                    AxOrdMgmt.FutureSendOrder(req, GetMainScreen().AxisMainWindow, 50, asynchronous);
                }
            }
            else if (market != TorneNex.SymbMarket.CMBT)
            {
                TorneNex.SOrdReq req = NewStkHeader();
                if (req != null)
                {
                    string fk = TorneNex.StringEnum.GetStringValue(TorneNex.StkOrdKind.Stock);
                    // A price equal to the limit-up or limit-down price is sent with the Up or
                    // Down price flag instead of Price, and each new level is checked the same
                    // way.
                    string fp = oprc == PGrid.HighLimited ? TorneNex.StringEnum.GetStringValue(TorneNex.OrdPrcf.Up) :
                        (oprc == PGrid.LowLimited ? TorneNex.StringEnum.GetStringValue(TorneNex.OrdPrcf.Down) : TorneNex.StringEnum.GetStringValue(TorneNex.OrdPrcf.Price));
                    NewStkRec(req, TorneNex.OrdFunc.New, bs, otyp, fp, oprc.ToString(), oqty, fk, cond);
                    for (int i = 1; i < num; i++)
                    {
                        if ((oprc = PGrid.FindPrice(oprc, gap, bs == TorneNex.OrdBS.Selling)) == -99999999m) break;
                        fp = oprc == PGrid.HighLimited ? TorneNex.StringEnum.GetStringValue(TorneNex.OrdPrcf.Up) :
                           (oprc == PGrid.LowLimited ? TorneNex.StringEnum.GetStringValue(TorneNex.OrdPrcf.Down) : TorneNex.StringEnum.GetStringValue(TorneNex.OrdPrcf.Price));
                        NewStkRec(req, TorneNex.OrdFunc.New, bs, otyp, fp, oprc.ToString(), oqty, fk, cond);
                    }

                    List<string> utag = AxOrdMgmt.StockSendOrder(req, GetMainScreen().AxisMainWindow, 50, asynchronous) as List<string>;
                    NewSmartFunctionFixStop(bs, req.head.mpid, utag);
                }
            }

            return true;
        }

        /// <summary>
        /// Registers one fix-stop rule per returned order tag, taking profit and loss settings for
        /// this side and a snapshot of the grid's base, high, low and limit prices at the moment of
        /// sending.
        /// </summary>
        private void NewSmartFunctionFixStop(TorneNex.OrdBS bs, string map, List<string> utag)
        {
            // Applies only in fix-stop mode and only when the send returned at least one tag.
            if (!(Function == FlashFunc.funcFixStop || IsMITFixStopEnabled())) return;
            if (utag == null || utag.Count <= 0) return;

            bool isprofit = IsFixStopProfit(bs, out TorneNex.FPrcType pro_prc, out TorneNex.FPrcRule pro_rul, out decimal pro_val);
            bool isloss = IsFixStopLoss(bs, out TorneNex.FPrcType los_prc, out TorneNex.FPrcRule los_rul, out decimal los_val, out TorneNex.FPrcType los_otp, out bool notice);
            // With neither a profit nor a loss rule configured, no stop is created.
            if (!(isprofit || isloss)) return;

            foreach (string ind in utag)
            {
                // Passport ties the stop to one sent order, and MapID to the screen that sent it.
                TorneNex.FixStop stop = new TorneNex.FixStop()
                {
                    Passport = ind,
                    MapID = map,
                };

                stop.RPrc.BasePrc = PGrid.Base;
                stop.RPrc.HighPrc = PGrid.High;
                stop.RPrc.LowPrc = PGrid.Low;
                stop.RPrc.HLimited = PGrid.HighLimited;
                stop.RPrc.LLimited = PGrid.LowLimited;

                if (isprofit)
                {
                    stop.Profit.Enabled = true;
                    stop.Profit.Prc = pro_prc;
                    stop.Profit.Rule = pro_rul;
                    stop.Profit.Value = pro_val;
                }

                if (isloss)
                {
                    stop.Loss.Enabled = true;
                    stop.Loss.Prc = los_prc;
                    stop.Loss.Rule = los_rul;
                    stop.Loss.Value = los_val;
                    stop.Loss.OPrc = los_otp;
                    stop.Loss.Notice = notice;
                }

                // The scan engine is looked up on first use and kept in FSEngine; if it still
                // cannot be obtained, the stop is not registered and no error is shown.
                if (FSEngine == null) FSEngine = ProxyHandle(Pop("HtsAxisFunctionScanEngine")) as TorneNex.ITAxFuncScanEngineInterface;
                if (FSEngine != null) FSEngine.NewFunction(stop);
            }
        }

        /// <summary>
        /// Reads the default order quantity for this side from the user settings and validates it
        /// through the decimal overload; oqty is returned as text even when validation fails.
        /// </summary>
        private bool VerifyOQty(TorneNex.OrdBS bs, out string oqty)
        {
            ulong zone = 0;
            // A missing or non-numeric Zone value leaves zone at 0, so both sides fall back to the
            // BuyQty setting.
            try { zone = Convert.ToUInt64(GetSettingValue(TorneNex.TFSetCategory.Common, "Zone", "0", TorneNex.TFSetCategory.Const)); }
            catch { }

            //切換版面啟動【雙寬度】時
            if ((zone & 0x1000) == 0x1000)
                oqty = GetSettingValue(TorneNex.TFSetCategory.Common, bs == TorneNex.OrdBS.Buys ? "BuyQty" : "SellQty", "1", TorneNex.TFSetCategory.User);
            else
                oqty = GetSettingValue(TorneNex.TFSetCategory.Common, "BuyQty", "1", TorneNex.TFSetCategory.User);

            // RtsDecimal turns the text setting into a number before the range and split checks.
            return VerifyOQty(RtsDecimal(oqty));
        }

        /// <summary>
        /// Checks a lot quantity against the per-order limit or the split rules and shows an error
        /// dialog on rejection. The split rules apply only when the OSplit setting is on and the
        /// SplitQty privilege is held.
        /// </summary>
        private bool VerifyOQty(decimal qty)
        {
            // The limit depends on the current market and product; see PerLimitedOQty.
            decimal limited = PerLimitedOQty();

            bool split = GetSettingValue(TorneNex.TFSetCategory.Common, "OSplit", false, TorneNex.TFSetCategory.Flash) && Privilege.HasFlag(FlashPrivilege.SplitQty);
            string mode = GetSettingValue(TorneNex.TFSetCategory.Common, "SplitMode", "FixQty", TorneNex.TFSetCategory.Flash);
            int split_num = GetSettingValue(TorneNex.TFSetCategory.Common, "SplitRandom", 1, TorneNex.TFSetCategory.Flash);

            // Random split with N parts: with limit 100 and N 3, a quantity of 5 passes and 350 is
            // rejected as more than 300. A quantity below N skips this branch and is checked
            // against the plain limit instead.
            if (split && mode.Equals("Radnom") && split_num > 1 && qty >= split_num)
            {
                if (qty > (limited * split_num) || qty < (1 * split_num))
                {
                    MessageBox.Show(GetMainScreen().AxisMainWindow, string.Format("委託數量{0}，無法分拆為{1}筆", qty, split_num), "閃電下單數量檢核", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else if (split && mode.Equals("FixQty") && qty > 0)
            {
                // In FixQty mode the per-piece size defaults to the per-order limit. At most 110
                // pieces are allowed, so with size 100 the largest quantity is 11000.
                split_num = GetSettingValue(TorneNex.TFSetCategory.Common, "SplitQty", Convert.ToInt32(limited), TorneNex.TFSetCategory.Flash);
                if (qty > (split_num * 110))
                {
                    MessageBox.Show(GetMainScreen().AxisMainWindow, string.Format("委託數量{0}以每筆{1}張分拆，\r\n超過拆單上限[110筆]", qty, split_num), "閃電下單數量檢核", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else if (qty <= 0 || qty > limited)
            {
                MessageBox.Show(GetMainScreen().AxisMainWindow, string.Format("委託數量{0}不合法，請輸入1-{1}之間", qty, limited), "閃電下單數量檢核", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the largest quantity per order: 499 for EMG and for MTX or TMF futures, 200 for
        /// OOPT, and 100 for everything else, including other TFUT products.
        /// </summary>
        private decimal PerLimitedOQty()
        {
            TorneNex.SymbMarket market = SyncMarketActually();
            if (market == TorneNex.SymbMarket.EMG) return 499;
            else if (market == TorneNex.SymbMarket.TFUT)
            {
                // The futures kind is decoded from the synced symbol code, so the limit follows
                // the product shown in the grid.
                TorneNex.AxFutureKind kind = AxisCode.DecodeFutKind(SymbSyncCode);
                if (kind == TorneNex.AxFutureKind.MTX || kind == TorneNex.AxFutureKind.TMF) return 499;
            }
            else if (market == TorneNex.SymbMarket.OOPT) return 200;

            return 100;
        }

        /// <summary>
        /// Creates an empty stock request stamped with this screen's module name and prompt flags
        /// taken from the order-message settings.
        /// </summary>
        private TorneNex.SOrdReq NewStkHeader()
        {
            TorneNex.SOrdReq req = new TorneNex.SOrdReq();
            if (req != null)
            {
                // mpid identifies the sending screen; NewStkRec parses it for fix-stop tags and
                // NewOrderSingle passes it on to NewSmartFunctionFixStop.
                req.head.mpid = GetNameDLL();

                //錯誤訊息
                if (GetSettingValue(TorneNex.TFSetCategory.Common, "HideEMsg", false, TorneNex.TFSetCategory.OrdMessage))
                    req.module &= ~TorneNex.PromptModule.OF_PROMPT;

                //漲跌幅調整
                if (GetSettingValue(TorneNex.TFSetCategory.Common, "ChgPrcConfirm", true, TorneNex.TFSetCategory.OrdMessage))
                    req.module |= TorneNex.PromptModule.OF_PRCALERT;

                TraceLog(string.Format("下單訊息視窗[{0}]", req.module.ToString()), "");

                return req;
            }
            return null;
        }

        /// <summary>
        /// Futures counterpart of NewStkHeader, with the same mpid and prompt-flag rules applied to
        /// an FOrdReq.
        /// </summary>
        private TorneNex.FOrdReq NewFutHeader()
        {
            TorneNex.FOrdReq req = new TorneNex.FOrdReq();
            if (req != null)
            {
                req.head.mpid = GetNameDLL();

                //錯誤訊息
                if (GetSettingValue(TorneNex.TFSetCategory.Common, "HideEMsg", false, TorneNex.TFSetCategory.OrdMessage))
                    req.module &= ~TorneNex.PromptModule.OF_PROMPT;

                //漲跌幅調整
                if (GetSettingValue(TorneNex.TFSetCategory.Common, "ChgPrcConfirm", true, TorneNex.TFSetCategory.OrdMessage))
                    req.module |= TorneNex.PromptModule.OF_PRCALERT;

                TraceLog(string.Format("下單訊息視窗[{0}]", req.module.ToString()), "");

                return req;
            }
            return null;
        }

        /// <summary>
        /// Appends one stock record to req and returns it, or returns null when the account does
        /// not split or no record can be made. New orders take split and fix-stop settings;
        /// modifications carry the existing order identifiers instead.
        /// </summary>
        private TorneNex.SOrdReqRec NewStkRec(TorneNex.SOrdReq req,
                TorneNex.OrdFunc func, TorneNex.OrdBS bs, string otyp, string prcf, string oprc, string oqty, string oknd, string cond,
                string odno = "", string oseq = "", string mktt = "", string osrc = "", string symb = "")
        {
            // An empty symb means the current grid symbol; callers pass a report's symbol only
            // when it should override that.
            if (string.IsNullOrEmpty(symb)) symb = SymbSyncCode;

            // Acno must have the form branch-account, for example "1234-5678" gives branch "1234"
            // and account "5678". Fewer than two parts yields no record.
            string[] arrayAcno = Acno.Split('-');
            if (arrayAcno == null || arrayAcno.Count() < 2) return null;

            TorneNex.SOrdReqRec rec = req.NewReqRec();
            if (rec == null) return null;

            // oqty is taken in lots. It is scaled by TUnit, so "2" with a TUnit of 1000 becomes
            // 2000, and ChangeOrder divides by TUnit to get back to lots.
            decimal rtsOQty = RtsDecimal(oqty);

            rec.bhno = arrayAcno[0];
            rec.acno = arrayAcno[1];
            // Symbols that CommNrmCode recognises are sent under the CMBT market code and all
            // others under TSE.
            rec.omkt = AxisCode.CommNrmCode(symb) != null ? TorneNex.StringEnum.GetStringValue(TorneNex.OrdMarket.CMBT) : TorneNex.StringEnum.GetStringValue(TorneNex.OrdMarket.TSE);//TW50漲跌停下單須傳內盤
            rec.func = TorneNex.StringEnum.GetStringValue(func);
            rec.buys = TorneNex.StringEnum.GetStringValue(bs);
            rec.symb = symb;
            rec.prcf = prcf;
            rec.oprc = oprc;
            rec.oqty = (rtsOQty * TUnit).ToString();
            rec.oknd = oknd;
            rec.otyp = otyp;
            rec.cond = cond;
            rec.unit = TUnit;

            string str_split = "N";
            if (func == TorneNex.OrdFunc.New)
            {
                if (Privilege.HasFlag(FlashPrivilege.SplitQty) && GetSettingValue(TorneNex.TFSetCategory.Common, "OSplit", false, TorneNex.TFSetCategory.Flash))
                {
                    // "Radnom" is compared exactly as written here, in VerifyOQty and in
                    // NewFutRec; any other mode value is treated as a fixed-size split.
                    if (GetSettingValue(TorneNex.TFSetCategory.Common, "SplitMode", "FixQty", TorneNex.TFSetCategory.Flash).Equals("Radnom"))
                    {
                        int srand = GetSettingValue(TorneNex.TFSetCategory.Common, "SplitRandom", 1, TorneNex.TFSetCategory.Flash);
                        // A random split is set only when the part count does not exceed the
                        // quantity in lots; otherwise the log shows "N" and no split is applied.
                        if (srand <= rtsOQty)
                        {
                            rec.split_rec = srand;
                            str_split = string.Format("Y,亂數拆{0}筆", rec.split_rec);
                        }
                    }
                    else
                    {
                        // In fixed-size mode the stock default piece size is 499, while NewFutRec
                        // defaults to 100.
                        rec.split_qty = GetSettingValue(TorneNex.TFSetCategory.Common, "SplitQty", 499, TorneNex.TFSetCategory.Flash);
                        str_split = string.Format("Y,每筆{0}張", rec.split_qty);
                    }
                }

                rec.ext_msg = OExtMsg;

                // In fix-stop mode the user tag "@@@platform;map;FS1" marks the order. For example
                // a TKAP1234 mapid gives "@@@P;1234;FS1".
                if ((Function == FlashFunc.funcFixStop || IsMITFixStopEnabled()) && IsFixStopEnabled(bs))
                {
                    this.MapidParser(req.head.mpid, out string platform, out string map);
                    rec.udertag = string.Format("@@@{0};{1};FS1", platform, map);
                }
            }
            else
            {
                // Modify and delete records carry the exchange's order number, sequence, market
                // time and source, copied from the matching report.
                rec.mktt = mktt;
                rec.odno = odno;
                rec.oseq = oseq;
                rec.osrc = osrc;
            }

            TraceLog(string.Format("下單別[{0}] 市場[{1}] 帳號[{2}{3}] 買賣[{4}] 商品[{5}] 數量[{6}] 作業別[{7}] 現資券[{8}] 條件[{9}] 價格[{10}][{11}] 書號[{12}] 序號[{13}] 拆單[{14}]",
                rec.func, rec.omkt, rec.bhno, rec.acno, rec.buys, rec.symb, rec.oqty, rec.oknd, rec.otyp, rec.cond, rec.prcf, rec.oprc, rec.odno, rec.oseq, str_split), "");

            return rec;
        }

        /// <summary>
        /// Futures counterpart of NewStkRec. The quantity is sent as given, without TUnit scaling,
        /// and prcf is written to the record's otyp field.
        /// </summary>
        private TorneNex.FOrdReqRec NewFutRec(TorneNex.FOrdReq req,
                TorneNex.OrdFunc func, TorneNex.OrdMarket omkt, TorneNex.OrdBS bs, string oknd, string prcf, string oprc, string oqty, string cond,
                string odno = "", string oseq = "", string mktt = "", string osrc = "", string symb = "")
        {
            if (string.IsNullOrEmpty(symb)) symb = SymbSyncCode;

            string[] arrayAcno = Acno.Split('-');
            if (arrayAcno == null || arrayAcno.Count() < 2) return null;

            TorneNex.FOrdReqRec rec = req.NewReqRec();
            if (rec == null) return null;

            decimal rtsOQty = RtsDecimal(oqty);

            rec.brno = arrayAcno[0];
            rec.accn = arrayAcno[1];
            rec.func = TorneNex.StringEnum.GetStringValue(func);
            rec.omkt = TorneNex.StringEnum.GetStringValue(omkt);
            // Every record built here is flagged with the New combination flag, whether it is a
            // new order or a modification.
            rec.cmbf = TorneNex.StringEnum.GetStringValue(TorneNex.FutOrdCmbf.New);
            rec.buys = TorneNex.StringEnum.GetStringValue(bs);
            rec.symb = symb;
            rec.otyp = prcf;
            rec.oprc = oprc;
            rec.oqty = oqty;
            rec.oknd = oknd;

            // A market ("M") or "P" price type with ROD ("R") is sent as IOC ("I"); all other
            // combinations keep cond unchanged.
            rec.cond = ((prcf.Equals("M") || prcf.Equals("P")) && cond.Equals("R")) ? "I" : cond;

            string str_split = "N";

            if (func == TorneNex.OrdFunc.New)
            {
                if (Privilege.HasFlag(FlashPrivilege.SplitQty) && GetSettingValue(TorneNex.TFSetCategory.Common, "OSplit", false, TorneNex.TFSetCategory.Flash))
                {
                    if (GetSettingValue(TorneNex.TFSetCategory.Common, "SplitMode", "FixQty", TorneNex.TFSetCategory.Flash).Equals("Radnom"))
                    {
                        int srand = GetSettingValue(TorneNex.TFSetCategory.Common, "SplitRandom", 1, TorneNex.TFSetCategory.Flash);
                        if (srand <= rtsOQty)
                        {
                            rec.split_rec = srand;
                            str_split = string.Format("Y,亂數拆{0}筆", rec.split_rec);
                        }
                    }
                    else
                    {
                        rec.split_qty = GetSettingValue(TorneNex.TFSetCategory.Common, "SplitQty", 100, TorneNex.TFSetCategory.Flash);
                        str_split = string.Format("Y,每筆{0}張", rec.split_qty);
                    }
                }

                rec.ext_msg = OExtMsg;
            }
            else
            {
                rec.mktt = mktt;
                rec.odno = odno;
                rec.oseq = oseq;
                rec.osrc = osrc;
            }

            TraceLog(string.Format("下單別[{0}] 市場[{1}] 帳號[{2}{3}] 買賣[{4}] 商品[{5}] 數量[{6}] 倉別[{7}] 條件[{8}] 價格[{9}][{10}] 書號[{11}] 序號[{12}] 拆單[{13}]",
                rec.func, rec.omkt, rec.brno, rec.accn, rec.buys, rec.symb, rec.oqty, rec.oknd, rec.cond, rec.otyp, rec.oprc, rec.odno, rec.oseq, str_split), "");

            return rec;
        }

        // MapIDParser
        private void MapidParser(string mapid, out string platform, out string map)
        {
            platform = "V";
            map = mapid;
            if (!string.IsNullOrEmpty(mapid) && mapid.Length >= 8)
            {
                if (mapid.IndexOf("TKAP") == 0)
                {
                    platform = "P";
                    map = mapid.Substring(4, 4);
                }
                else if (mapid.IndexOf("TS") == 0)
                {
                    map = mapid.Substring(2, 4);
                }
            }
        }

        /// <summary>
        /// Maps the Cond setting to a record code: "IOC" gives "I", "FOK" gives "F", and anything
        /// else, including the default "ROD", gives "R".
        /// </summary>
        private string OrdCondition()
        {
            string cond = GetSettingValue(TorneNex.TFSetCategory.Common, "Cond", "ROD", TorneNex.TFSetCategory.Const);

            if (cond.Equals("IOC")) return "I";
            else if (cond.Equals("FOK")) return "F";
            else return "R";
        }

        //改價
        public void ChangeOrder(TorneNex.OrdBS bs, decimal o_prc, decimal n_prc)
        {
            // While orders are locked, dragging changes nothing.
            if (FuncEx.HasFlag(AdvanceFunc.LockOrder)) return; //鎖定中

            if (o_prc > 0 && n_prc > 0)
            {
                // Collects the order reports resting at the old price; without any report, nothing
                // is sent.
                List<TorneNex.RptRec> rl = PGrid.GetPriceRpt(bs, o_prc, out decimal rc, out decimal ri);
                if (rl != null && rl.Count > 0)
                {
                    TorneNex.SymbMarket market = SyncMarketActually();
                    TraceLog(string.Format("閃電拖曳改價[{0}][{1}] 原價[{2}] 新價[{3}]", market.ToString(), bs.ToString(),
                        o_prc == 98999999m ? "市價" : o_prc.ToString(), n_prc == 98999999m ? "市價" : n_prc.ToString()), "");

                    if (market == TorneNex.SymbMarket.TFUT)
                    {
                        TorneNex.FOrdReq req = NewFutHeader();
                        if (req != null)
                        {
                            string op, oprc;
                            string cond;
                            // A futures move to market price is sent as a Market type with an
                            // empty price and IOC; any other move is a Normal type priced at n_prc
                            // with ROD.
                            if (n_prc == 98999999m)
                            {
                                op = TorneNex.StringEnum.GetStringValue(TorneNex.FutOrdType.Market);
                                oprc = "";
                                cond = TorneNex.StringEnum.GetStringValue(TorneNex.OrdCond.IOC);
                            }
                            else
                            {
                                op = TorneNex.StringEnum.GetStringValue(TorneNex.FutOrdType.Normal);
                                oprc = n_prc.ToString();
                                cond = TorneNex.StringEnum.GetStringValue(TorneNex.OrdCond.ROD);
                            }

                            foreach (TorneNex.RptRec rec in rl)
                            {
                                TorneNex.FRptRec frec = rec as TorneNex.FRptRec;
                                // Only reports whose d_flag is "1" are modified; the report's own
                                // kind, working quantity, order ids and symbol are reused, and
                                // ext_msg records the old price.
                                if (frec != null && frec.d_flag.Equals("1"))
                                {
                                    var f = NewFutRec(req, TorneNex.OrdFunc.Modify, TorneNex.OrdMarket.TFE, bs, frec.o_kind, op, oprc, frec.work_qty, cond, frec.order_no, frec.seq_no, frec.mktt, frec.o_src, frec.symb);
                                    f.ext_msg = o_prc.ToString();
                                }
                            }

                            AxOrdMgmt.FutureSendOrder(req, GetMainScreen().AxisMainWindow, 50, true);
                        }
                    }
                    else if (market == TorneNex.SymbMarket.OOPT)
                    {
                        TorneNex.FOrdReq req = NewFutHeader();
                        if (req != null)
                        {
                            string op, oprc;
                            string cond;
                            if (n_prc == 98999999m)
                            {
                                op = TorneNex.StringEnum.GetStringValue(TorneNex.FutOrdType.Market);
                                oprc = "";
                                cond = TorneNex.StringEnum.GetStringValue(TorneNex.OrdCond.IOC);
                            }
                            else
                            {
                                op = TorneNex.StringEnum.GetStringValue(TorneNex.FutOrdType.Normal);
                                oprc = n_prc.ToString();
                                cond = TorneNex.StringEnum.GetStringValue(TorneNex.OrdCond.ROD);
                            }

                            foreach (TorneNex.RptRec rec in rl)
                            {
                                TorneNex.FRptRec frec = rec as TorneNex.FRptRec;
                                if (frec != null && frec.d_flag.Equals("1"))
                                {
                                    var f = NewFutRec(req, TorneNex.OrdFunc.Modify, TorneNex.OrdMarket.OTFE, bs, frec.o_kind, op, oprc, frec.work_qty, cond, frec.order_no, frec.seq_no, frec.mktt, frec.o_src, frec.symb);
                                    f.ext_msg = o_prc.ToString();
                                }
                            }

                            AxOrdMgmt.FutureSendOrder(req, GetMainScreen().AxisMainWindow, 50, true);
                        }
                    }
                    else if (market != TorneNex.SymbMarket.CMBT)
                    {
                        TorneNex.SOrdReq req = NewStkHeader();
                        if (req != null)
                        {
                            // The old price is logged as a limit-up or limit-down label when it
                            // matches a limit price, and otherwise as the number itself.
                            string op = o_prc == PGrid.HighLimited ? "漲停價" : (o_prc == PGrid.LowLimited ? "跌停價" : o_prc.ToString());

                            // The new price picks the flag: limit-up gives Up, limit-down gives
                            // Down, 98999999 gives MarketPrice, and any other price gives Price.
                            // Only Price carries a numeric price string.
                            string cp = n_prc == PGrid.HighLimited ? TorneNex.StringEnum.GetStringValue(TorneNex.OrdPrcf.Up) :
                                (n_prc == PGrid.LowLimited ? TorneNex.StringEnum.GetStringValue(TorneNex.OrdPrcf.Down) :
                                (n_prc == 98999999m ? TorneNex.StringEnum.GetStringValue(TorneNex.OrdPrcf.MarketPrice) : TorneNex.StringEnum.GetStringValue(TorneNex.OrdPrcf.Price)));

                            string np = cp.Equals(TorneNex.StringEnum.GetStringValue(TorneNex.OrdPrcf.Price)) ? n_prc.ToString() : "";
                            
                            foreach (TorneNex.RptRec rec in rl)
                            {
                                TorneNex.SRptRec srec = rec as TorneNex.SRptRec;
                                if (srec != null && srec.d_flag.Equals("1"))
                                {
                                    // The working quantity is in shares and is divided by TUnit to
                                    // get lots, for example 3000 / 1000 = 3, because NewStkRec
                                    // multiplies by TUnit again. A zero result skips the record.
                                    decimal rtsOQty = RtsDecimal(srec.work_qty);
                                    decimal qty = rtsOQty / TUnit;
                                    if (qty > 0)
                                    {
                                        string cond;
                                        // The report's condition code is carried over: "3" is IOC,
                                        // "4" is FOK, and anything else is ROD.
                                        if (srec.ordcond.Equals("3")) cond = TorneNex.StringEnum.GetStringValue(TorneNex.OrdCond.IOC);
                                        else if (srec.ordcond.Equals("4")) cond = TorneNex.StringEnum.GetStringValue(TorneNex.OrdCond.FOK);
                                        else cond = TorneNex.StringEnum.GetStringValue(TorneNex.OrdCond.ROD);
                                        var f = NewStkRec(req, TorneNex.OrdFunc.Modify, bs, srec.o_type, cp, np, qty.ToString(), srec.o_kind, cond, srec.order_no, srec.seq_no, srec.mktt, srec.o_src, "");
                                        f.ext_msg = op;
                                    }
                                }
                            }
                            AxOrdMgmt.StockSendOrder(req, GetMainScreen().AxisMainWindow, 50, true);
                        }
                    }
                }
            }
        }

        //可帶市價倉
        public void DelOrder(TorneNex.OrdBS bs, decimal price, string log = "")
        {
            if (FuncEx.HasFlag(AdvanceFunc.LockOrder)) return; //鎖定中

            // rc is the resting-order figure returned for that price; nothing is sent when there
            // are no reports or rc is not positive.
            List<TorneNex.RptRec> rl = PGrid.GetPriceRpt(bs, price, out decimal rc, out decimal uc);
            if (rl == null) return;

            if (rl.Count <= 0 || rc <= 0) return;

            TorneNex.SymbMarket market = SyncMarketActually();
            TraceLog(string.Format("閃電刪單[{0}][{1}] 買賣[{2}] 價格[{3}]", log, market.ToString(), bs.ToString(), price == 98999999m ? "市價" : price.ToString()), "");

            // Futures and options share one delete path, since the records are rebuilt from the
            // reports themselves and no exchange code is chosen here.
            if (market == TorneNex.SymbMarket.TFUT || market == TorneNex.SymbMarket.OOPT)
            {
                TorneNex.FOrdReq req = NewFutHeader();
                if (req != null)
                {
                    NewFutOrdRptRec(req, rl);

                    AxOrdMgmt.FutureSendOrder(req, GetMainScreen().AxisMainWindow, 50, true);
                }
            }
            else if (market != TorneNex.SymbMarket.CMBT)
            {
                TorneNex.SOrdReq req = NewStkHeader();
                if (req != null)
                {
                    // NewStkOrdRptRec builds the delete records for the stock request from the
                    // collected reports.
                    NewStkOrdRptRec(req, rl);
                    AxOrdMgmt.StockSendOrder(req, GetMainScreen().AxisMainWindow, 50, true);
                }
            }
        }
        #endregion
    }
}
