/*
 * Runs price-triggered strategy orders for the one symbol this form is synced to. Strategy text
 * from a misc notice is split into function objects: MIT and Cobweb entries go into SBook, and
 * each Cobweb is also indexed by its order key in SMap. Any Cobweb entry orders are batched into
 * one stock or futures request and sent. Real-time ticks drive Scan, which asks each booked
 * function whether the price touched it and turns touches into orders. Fill notices tagged with a
 * Cobweb key create that Cobweb's exit children or send a new entry order. A one-second timer ends
 * the strategy when the During window times out, and can first send closing orders for open profit
 * children. Tick handling and fill handling both run under the static lock; the timer and
 * strategy-setup paths do not take it.
 */
namespace StrategyScan
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    using TorneNex;
    using RalvoTia;
    using HTSColor = TorneNex.HTSColorIndex;

    public class SSEngine : TAxForm
    {
        /// <summary>
        /// Static lock shared by every SSEngine instance. RtsUpdate and NoticeUpdate both take it,
        /// so a Scan pass and the building of Cobweb children from a fill never interleave.
        /// </summary>
        private static readonly object _critical_locked = new object();

        /// <summary>
        /// Branch and account parts, set only through Acc. Both are empty until
        /// SSENGINE.CHANGE.ACCOUNT arrives, and they are passed to every NewOrdRec call.
        /// </summary>
        private string Bhno = string.Empty;
        private string Acno = string.Empty;
        /// <summary>
        /// Kind decoded from the symbol code in ChangeSymbolKind. GetPrice casts it back to the
        /// future, option or stock kind to look up tick units. Reset sets it to 0.
        /// </summary>
        private byte SymbKind = (byte)0;

        /// <summary>
        /// Supplies sequence numbers for new functions and for the child records made in
        /// BuildCobwebStopRec.
        /// </summary>
        private readonly SeqMachine Seq = new SeqMachine();
        /// <summary>
        /// Live functions, kept in the order they were added. Scan removes an MIT once it fires and
        /// a Cobweb once its stop loss fires. Reset disposes and clears every entry.
        /// </summary>
        private readonly List<FuncBase> SBook = new List<FuncBase>();
        /// <summary>
        /// Cobwebs keyed by OKey, so that a fill notice carrying that key can find its parent. Scan
        /// removes Cobwebs from SBook but not from this map; only Reset clears it.
        /// </summary>
        private readonly Dictionary<string, FuncBase> SMap = new Dictionary<string, FuncBase>();
        /// <summary>
        /// Trading window parsed from duringtime items. Its state gates tick scanning in RtsUpdate,
        /// and its Alive check in the timer triggers ScanTimeup.
        /// </summary>
        private readonly Clock During = new Clock();
        /// <summary>
        /// Timeup settings from timeup items: whether to offset open profit children when time runs
        /// out, and by how many ticks to shift their price.
        /// </summary>
        private readonly TimeupOffset TmOff = new TimeupOffset();

        private System.ComponentModel.IContainer components;
        private TAxLabel RtsMsg;
        /// <summary>
        /// Runs at a 1000 ms interval. ChangeSymbolKind enables it once a symbol is ready, and
        /// Reset disables it.
        /// </summary>
        private Timer timerClock;

        public SSEngine()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Reads as "Bhno-Acno", so the getter returns "-" even when no account is set. On set,
        /// Bhno takes what TAxUtility.Parser returns for the first '-', and Acno takes what Parser
        /// leaves in value. Null or empty input clears both parts.
        /// </summary>
        private string Acc
        {
            get
            {
                return string.Format("{0}-{1}", this.Bhno, this.Acno);
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    this.Bhno = TAxUtility.Parser(ref value, '-');
                    this.Acno = value;
                }
                else
                {
                    this.Bhno = string.Empty;
                    this.Acno = string.Empty;
                }
            }
        }

        /// <summary>
        /// Does its work only when all three code-data flags are set (HasFlag needs every bit) and
        /// a symbol is synced. It picks the TxCode and decoded kind for the market, calls TxSend
        /// and starts the timer. ChangeSymbol and the AXCODE ready trigger both call it, so
        /// whichever of symbol change or code data comes last does the work.
        /// </summary>
        private void ChangeSymbolKind()
        {
            if (this.AxisCode != null && this.AxisCode.IsDataReady.HasFlag(AxDataFlag.CODEDATE |
                                                                            AxDataFlag.CODEMAIN |
                                                                            AxDataFlag.CODEPART))
            {
                if (string.IsNullOrEmpty(this.SymbSyncCode) == false)
                {
                    if (this.SymbSyncMarket == SymbMarket.FUT)
                    {
                        this.TxCode = "pibopoop";
                        this.SymbKind = (byte)AxisCode.DecodeFutKind(this.SymbSyncCode);
                    }
                    else if (this.SymbSyncMarket == SymbMarket.OPT)
                    {
                        this.TxCode = "pibopoop";
                        this.SymbKind = (byte)AxisCode.DecodeOptKind(this.SymbSyncCode);
                    }
                    else if (this.SymbSyncMarket == SymbMarket.ODDI)
                    {
                        // The ODDI market sets only the TxCode, so SymbKind keeps whatever value
                        // it had before.
                        this.TxCode = "poopflds";
                    }
                    else
                    {
                        this.TxCode = "pibopoop";
                        this.SymbKind = (byte)AxisCode.DecodeStkKind(this.SymbSyncCode);
                    }

                    this.TxSend();
                    this.timerClock.Enabled = true;
                    // Stamps During with local time; ScanTimeup later formats During.Current as
                    // HH:mm:ss for its log and broadcast.
                    this.During.Current = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Stops the timer and clears the synced code first. After that, incoming ticks for the old
        /// code no longer match SymbSyncCode in RtsUpdate. Acc, During and TmOff are left
        /// unchanged.
        /// </summary>
        private void Reset()
        {
            this.timerClock.Enabled = false;

            this.SymbSyncCode = string.Empty;
            this.SymbKind = (byte)0;

            foreach (FuncBase fobj in this.SBook)
            {
                // Each function is disposed before the list and map are cleared, so no booked
                // object is dropped without Dispose.
                fobj.Dispose();
            }

            this.SBook.Clear();
            this.SMap.Clear();
        }

        /// <summary>
        /// Logs the stop, then handles the offset. When offset is on and Ticks is positive, it
        /// builds one batch of closing orders from every Cobweb's remaining stop-profit children
        /// and sends it asynchronously. It then resets and broadcasts "time|msg". msg stays empty
        /// when the offset is skipped or no Cobweb is booked. With several Cobwebs, the last one's
        /// text is kept.
        /// </summary>
        private void ScanTimeup()
        {
            string atot = this.During.Current.ToString("HH:mm:ss");
            this.TraceLog(string.Format("本策略[時間][{0}]終止 已成交出清[{1}][{2}]檔", atot, this.TmOff.Offset.ToString(), this.TmOff.Ticks), "");
            string msg = string.Empty;
            if (this.TmOff.Offset && this.TmOff.Ticks > 0)
            {
                SOrdReq soreq = null;
                FOrdReq foreq = null;
                foreach (FuncBase fp in this.SBook)
                {
                    if (fp.Func == FuncType.Cobweb)
                    {
                        this.TimeupOffsetCobweb(fp as Cobweb, ref soreq, ref foreq, ref msg);
                    }
                }

                // SendOrder returns without sending when no request was created, for example when
                // no Cobweb had profit children.
                this.SendOrder(soreq, foreq, true);
            }

            // Reset must come after the orders are built, because the records come from SBook
            // entries that Reset disposes.
            this.Reset();

            this.TxMessageBroadcast("SSENGINE.TIMEUP.STRATEGY", string.Format("{0}|{1}", atot, msg));
        }

        /// <summary>
        /// Adds one closing record per stop-profit child to the shared request, creating the
        /// futures or stock request on first use. The request is passed by ref, so children of
        /// every Cobweb end up in one send. Each record is tagged with the parent key. Its price is
        /// the child's base price shifted TmOff.Ticks ticks by the string overload of GetPrice.
        /// Example: Ticks 2 and BS "B" give plus true, so two tick steps are applied to BPrc.
        /// Markets other than FUT, OPT and ODD add nothing.
        /// </summary>
        private void TimeupOffsetCobweb(Cobweb cobweb, ref SOrdReq soreq, ref FOrdReq foreq, ref string msg)
        {
            foreach (MIT mit in cobweb.StopProfitRec)
            {
                if (this.SymbSyncMarket == SymbMarket.FUT)
                {
                    if (foreq == null)
                    {
                        foreq = new FOrdReq();
                        foreq.head.mpid = this.GetNameDLL(0);
                        foreq.module = PromptModule.FORD;
                    }

                    FOrdReqRec ordreq = mit.NewOrdRec(foreq, this.Bhno, this.Acno, this.SymbSyncCode);
                    if (ordreq != null)
                    {
                        ordreq.udertag = cobweb.OKey;
                        // With a positive tick count, a "B" child gets plus true and any other
                        // side gets plus false.
                        ordreq.oprc = GetPrice(mit.BPrc, this.TmOff.Ticks, mit.BS).ToString();
                        this.TraceLog(string.Format(
                                          "蛛網單[{0}]到時出清 序號[{1}] 成本價[{2}] 追[{3}]檔 委託價[{4}] 數量[{5}] 買賣[{6}] 倉別[{7}]",
                                          cobweb.OKey,
                                          cobweb.Seq,
                                          mit.BPrc,
                                          this.TmOff.Ticks,
                                          ordreq.oprc,
                                          ordreq.oqty,
                                          ordreq.buys,
                                          ordreq.oknd),
                                      "");
                    }
                }
                else if (this.SymbSyncMarket == SymbMarket.OPT)
                {
                    if (foreq == null)
                    {
                        foreq = new FOrdReq();
                        foreq.head.mpid = this.GetNameDLL(0);
                        foreq.module = PromptModule.FORD;
                    }

                    FOrdReqRec ordreq = mit.NewOrdRec(foreq, this.Bhno, this.Acno, this.SymbSyncCode);
                    if (ordreq != null)
                    {
                        ordreq.udertag = cobweb.OKey;
                        // Option records also get the HOST order market; futures records do not.
                        ordreq.omkt = OrdMarket.HOST.GetStringValue();
                        ordreq.oprc = GetPrice(mit.BPrc, this.TmOff.Ticks, mit.BS).ToString();
                        this.TraceLog(string.Format(
                                          "蛛網單[{0}]到時出清 序號[{1}] 成本價[{2}] 追[{3}]檔 委託價[{4}] 數量[{5}] 買賣[{6}] 倉別[{7}]",
                                          cobweb.OKey,
                                          cobweb.Seq,
                                          mit.BPrc,
                                          this.TmOff.Ticks,
                                          ordreq.oprc,
                                          ordreq.oqty,
                                          ordreq.buys,
                                          ordreq.oknd),
                                      "");
                    }
                }
                else if (this.SymbSyncMarket == SymbMarket.ODD)
                {
                    if (soreq == null)
                    {
                        soreq = new SOrdReq();
                        soreq.head.mpid = this.GetNameDLL(0);
                        soreq.module = PromptModule.FORD;
                    }

                    SOrdReqRec ordreq = mit.NewOrdRec(soreq, this.Bhno, this.Acno, this.SymbSyncCode);
                    if (ordreq != null)
                    {
                        ordreq.udertag = cobweb.OKey;
                        ordreq.oprc = GetPrice(mit.BPrc, this.TmOff.Ticks, mit.BS).ToString();
                        this.TraceLog(string.Format(
                                          "蛛網單[{0}]到時出清 序號[{1}] 成本價[{2}] 追[{3}]檔 委託價[{4}] 數量[{5}] 買賣[{6}]",
                                          cobweb.OKey,
                                          cobweb.Seq,
                                          mit.BPrc,
                                          this.TmOff.Ticks,
                                          ordreq.oprc,
                                          ordreq.oqty,
                                          ordreq.buys),
                                      "");
                    }
                }
            }

            // Builds "cobweb=<PTicks>;<TmOff.Ticks>". The value is overwritten for each Cobweb, so
            // ScanTimeup broadcasts the last one.
            msg = string.Format("cobweb={0};{1}", cobweb.PTicks, this.TmOff.Ticks);
        }

        private string NewFunctionOrder(string msg)
        {
            SOrdReq soreq = null;

            FOrdReq foreq = null;

            string rlst = string.Empty;

            if (!string.IsNullOrWhiteSpace(msg))
            {
                string[] items = msg.Split(new char[] { '#' });

                if (items != null)
                {
                    // The count before parsing, used later to tell whether any item was actually
                    // booked.
                    int booked = this.SBook.Count;
                    for (int i = 0; i < items.Count(); i++)
                    {
                        string item = items[i];
                        FuncType func = this.ParseFunc(ref item);

                        // Window and timeup items change shared settings only; they are never
                        // booked or ordered.
                        if (func == FuncType.During)
                        {
                            this.During.Pares(item);
                            this.TraceLog(string.Format(
                                              "進場時間[{0}] 出場時間[{1}]",
                                              this.During.STime,
                                              this.During.ETime),
                                          "");
                        }
                        else if (func == FuncType.Timeup)
                        {
                            this.TmOff.Pares(item);
                            this.TraceLog(string.Format("時間停止[{0}][{1}]", this.TmOff.Offset.ToString(), this.TmOff.Ticks), "");
                        }
                        else
                        {
                            // NewFunction returns null for every type except Cobweb and MIT, so
                            // other items are dropped without a trace.
                            FuncBase fobj = this.NewFunction(func);
                            if (fobj != null)
                            {
                                string errmsg;
                                // On success, Parse's out message is logged. A failed parse is
                                // disposed without logging.
                                if (fobj.Parse(item, out errmsg))
                                {
                                    this.TraceLog(errmsg, "");
                                    this.SBook.Add(fobj);
                                    rlst += this.CollectMessage(fobj.OPrc, fobj.BS);

                                    if (fobj.Func == FuncType.Cobweb)
                                    {
                                        // Only Cobwebs produce an order now; an MIT waits in SBook
                                        // until Scan sees its price touched.
                                        this.BuildCobwebOrder(fobj as Cobweb, ref soreq, ref foreq);
                                    }
                                }
                                else
                                {
                                    fobj.Dispose();
                                }
                            }
                        }
                    }

                    // Sent synchronously (false), so the result can be read as a list of keys;
                    // these are broadcast. If nothing was sent but functions were booked without
                    // any request (only MITs, for example), the result is also OK.
                    List<string> oklist = this.SendOrder(soreq, foreq, false) as List<string>;
                    if (oklist != null && oklist.Count > 0)
                    {
                        this.TxMessageBroadcast("SSENGINE.NEW.ORDER.KEY", oklist);

                        if (string.IsNullOrEmpty(rlst))
                        {
                            rlst = "@@OK@@";
                        }
                    }
                    else if (soreq == null && foreq == null && this.SBook.Count > booked)
                    {
                        if (string.IsNullOrEmpty(rlst))
                        {
                            rlst = "@@OK@@";
                        }
                    }
                    else
                    {
                        // Reached when a request was built but the send returned no keys, or when
                        // nothing new was booked. Functions already added to SBook stay there.
                        rlst = "@@FAILURE@@";
                    }
                }
            }

            return rlst;
        }

        /// <summary>
        /// Takes the header up to '|' and checks that the part before '=' is "func" in any case.
        /// The name is also compared case-insensitively, so "FUNC=CobWeb" gives Cobweb. A wrong key
        /// or an unknown name gives None. The header is removed from msg either way, so the caller
        /// passes only the parameters on to the parser.
        /// </summary>
        private FuncType ParseFunc(ref string msg)
        {
            if (!string.IsNullOrEmpty(msg))
            {
                string func = TAxUtility.Parser(ref msg, '|');
                if (TAxUtility.Parser(ref func, '=').ToLower().Equals("func"))
                {
                    func = func.ToLower();

                    if (func.Equals("mit"))
                    {
                        return FuncType.MIT;
                    }
                    else if (func.Equals("mqit"))
                    {
                        return FuncType.MQIT;
                    }
                    else if (func.Equals("oco"))
                    {
                        return FuncType.OCO;
                    }
                    else if (func.Equals("fixstop"))
                    {
                        return FuncType.FixStop;
                    }
                    else if (func.Equals("dynastoploss"))
                    {
                        return FuncType.DynaStopLoss;
                    }
                    else if (func.Equals("cobweb"))
                    {
                        return FuncType.Cobweb;
                    }
                    else if (func.Equals("duringtime"))
                    {
                        return FuncType.During;
                    }
                    else if (func.Equals("timeup"))
                    {
                        return FuncType.Timeup;
                    }
                }
            }

            return FuncType.None;
        }

        /// <summary>
        /// A Cobweb gets a sequence number and an order key with the "COB" prefix; that key later
        /// becomes its SMap key and the udertag on its orders. An MIT gets only a sequence number.
        /// </summary>
        private FuncBase NewFunction(FuncType type)
        {
            if (type == FuncType.Cobweb)
            {
                return new Cobweb(Seq.GenSeq(), GenOrderKey("COB"));
            }
            else if (type == FuncType.MIT)
            {
                return new MIT(Seq.GenSeq());
            }

            return null;
        }

        /// <summary>
        /// Uses four characters of the DLL name starting at index 2, so the name needs at least six
        /// characters or Substring throws. The result is an empty key when AxisCode is null.
        /// </summary>
        private string GenOrderKey(string func)
        {
            return this.AxisCode != null
                       ? this.AxisCode.GenSeqNo("V", this.GetNameDLL(0).Substring(2, 4), func)
                       : string.Empty;
        }
        
        private string CollectMessage(decimal prc, string bs)
        {
            return string.Empty;
        }

        /// <summary>
        /// Puts the Cobweb's entry order into the futures request for FUT and OPT, or into the
        /// stock request for any other market. It then registers the Cobweb in SMap. Option records
        /// also get the HOST market.
        /// </summary>
        private void BuildCobwebOrder(Cobweb cobweb, ref SOrdReq soreq, ref FOrdReq foreq)
        {
            if (cobweb != null)
            {
                if (this.SymbSyncMarket == SymbMarket.FUT || this.SymbSyncMarket == SymbMarket.OPT)
                {
                    if (foreq == null)
                    {
                        foreq = new FOrdReq();
                        foreq.head.mpid = this.GetNameDLL(0);
                    }

                    FOrdReqRec ordreq = cobweb.NewOrdRec(foreq, this.Bhno, this.Acno, this.SymbSyncCode);
                    if (ordreq != null && this.SymbSyncMarket == SymbMarket.OPT)
                    {
                        ordreq.omkt = OrdMarket.HOST.GetStringValue();
                    }
                }
                else
                {
                    if (soreq == null)
                    {
                        soreq = new SOrdReq();
                        soreq.head.mpid = this.GetNameDLL(0);
                    }

                    cobweb.NewOrdRec(soreq, this.Bhno, this.Acno, this.SymbSyncCode);
                }

                // An existing key is overwritten instead of throwing, as Dictionary.Add would on a
                // duplicate.
                if (!this.SMap.ContainsKey(cobweb.OKey))
                {
                    this.SMap.Add(cobweb.OKey, cobweb);
                }
                else
                {
                    this.SMap[cobweb.OKey] = cobweb;
                }
            }
        }

        /// <summary>
        /// FUT and OPT go to FutureSendOrder and ODD goes to StockSendOrder, and only when the
        /// matching request has records. The order manager's result is returned. Every other case,
        /// including the ODDI market or a missing manager, returns null. The flag is passed through
        /// unchanged.
        /// </summary>
        private object SendOrder(SOrdReq soreq, FOrdReq foreq, bool Asynchronous = true)
        {
            if (this.SymbSyncMarket == SymbMarket.FUT || this.SymbSyncMarket == SymbMarket.OPT)
            {
                if (this.AxOrdMgmt != null && foreq != null && foreq.Count > 0)
                {
                    return this.AxOrdMgmt.FutureSendOrder(
                        foreq,
                        this.GetMainScreen().AxisMainWindow,
                        50,
                        Asynchronous);
                }
            }
            else if (this.SymbSyncMarket == SymbMarket.ODD)
            {
                if (this.AxOrdMgmt != null && soreq != null && soreq.Count > 0)
                {
                    return this.AxOrdMgmt.StockSendOrder(
                        soreq,
                        this.GetMainScreen().AxisMainWindow,
                        50,
                        Asynchronous);
                }
            }

            return null;
        }

        /// <summary>
        /// Forwards a fill only if it belongs to this engine and carries a known Cobweb key. The
        /// symbol and the account must both be set, and each checked field must match in turn; the
        /// first mismatch returns. The price, quantity, side and position-type fields must all be
        /// present.
        /// </summary>
        private void NoticeUpdate(Dictionary<string, string> notice)
        {
            if (notice == null || string.IsNullOrEmpty(this.Acc) || string.IsNullOrEmpty(this.SymbSyncCode))
            {
                return;
            }

            lock (_critical_locked)
            {
                string txt;
                // IndexOf must be 0, so field 990 has to start with "RPT", not merely contain it.
                if (!notice.TryGetValue("990", out txt) || txt.IndexOf("RPT") != 0)
                {
                    return;
                }

                if (!notice.TryGetValue("991", out txt) || !txt.Equals("#"))
                {
                    return;
                }

                if (!notice.TryGetValue("900", out txt) || !txt.Equals("4"))
                {
                    return;
                }

                // Compared with the joined "Bhno-Acno" form returned by Acc.
                if (!notice.TryGetValue("904", out txt) || !txt.Equals(this.Acc))
                {
                    return;
                }

                if (!notice.TryGetValue("905", out txt) || !this.IsMarketMatch(txt))
                {
                    return;
                }

                if (!notice.TryGetValue("920", out txt) || !txt.Equals(this.SymbSyncCode))
                {
                    return;
                }

                string deal_prc, deal_qty;
                // Price and quantity stay strings here. They are converted later by
                // StringToDecimal, which yields 0 for bad text.
                if (!notice.TryGetValue("956", out deal_prc) || !notice.TryGetValue("957", out deal_qty))
                {
                    return;
                }

                string bs, oknd;
                if (!notice.TryGetValue("927", out bs) || !notice.TryGetValue("923", out oknd))
                {
                    return;
                }

                string userdef;
                FuncBase fp;
                // The key looked up is a Cobweb OKey, the same value this class puts in udertag on
                // entry and child orders. Untagged fills, unknown keys and non-Cobweb entries are
                // ignored.
                if (notice.TryGetValue("998", out userdef) && string.IsNullOrWhiteSpace(userdef) == false
                    && this.SMap.TryGetValue(userdef, out fp) && fp.Func == FuncType.Cobweb)
                {
                    this.DealNoticeUpdateCobweb(fp as Cobweb, deal_prc, deal_qty, bs, oknd);
                }
            }
        }

        /// <summary>
        /// For futures and options, the position type decides the path: "0" builds exit children
        /// with type "1", and any other value sends a new entry order. For stocks, the side
        /// decides: "B" builds children with type "0", and other sides send a new entry. Example: a
        /// futures fill with type "0" at price "100" and quantity "2" calls BuildCobwebStopRec with
        /// "100", "2" and "1".
        /// </summary>
        private void DealNoticeUpdateCobweb(Cobweb cobweb, string deal_prc, string deal_qty, string bs, string oknd)
        {
            if (cobweb != null)
            {
                if (this.SymbSyncMarket == SymbMarket.FUT || this.SymbSyncMarket == SymbMarket.OPT)
                {
                    if (oknd.Equals("0")) // 新倉
                    {
                        this.BuildCobwebStopRec(cobweb, deal_prc, deal_qty, "1");
                    }
                    else // 平倉
                    {
                        this.BuildCobwebOrderRecFuture(cobweb, deal_prc, deal_qty);
                    }
                }
                else if (this.SymbSyncMarket == SymbMarket.ODD)
                {
                    if (bs.Equals("B"))
                    {
                        this.BuildCobwebStopRec(cobweb, deal_prc, deal_qty, "0");
                    }
                    else
                    {
                        this.BuildCobwebOrderRecStock(cobweb, deal_prc, deal_qty);
                    }
                }
            }
        }

        /// <summary>
        /// One fill makes a profit child (or a dummy record when Profit is off) and, if Loss is on,
        /// a loss child. The same new okey is passed to both. BuildCobwebStopProfitOrder later
        /// pairs profit and loss children by equal Seq.
        /// </summary>
        private void BuildCobwebStopRec(Cobweb cobweb, string deal_prc, string deal_qty, string oknd)
        {
            if (cobweb != null)
            {
                this.TraceLog(string.Format("蛛網單[{0}][成交][產生出場子單] 成交價[{1}] 成交量[{2}]", cobweb.OKey, deal_prc, deal_qty), "");

                string okey = Seq.GenSeq();
                if (cobweb.Profit)
                {
                    string message;
                    MIT mit = cobweb.NewStopProfitRec(okey, deal_prc, deal_qty, oknd, out message);
                    if (mit != null)
                    {
                        // The target is PTicks ticks from the child's base price, with plus true
                        // for an "S" child. Example: PTicks 3 and BS "S" give three plus-true
                        // steps. The "###" in the returned message is replaced with that price.
                        mit.OPrc = this.GetPrice(mit.BPrc, cobweb.PTicks, mit.BS.Equals("S"));
                        message = string.Format("{0} 母單[{1}]", message.Replace("###", mit.OPrc.ToString()), cobweb.OKey);
                        this.TraceLog(message, "");
                    }
                }
                else
                {
                    string message;
                    // Without Profit, a dummy record is made and only logged; no target price is
                    // computed.
                    if (cobweb.NewDummyRec(okey, deal_prc, deal_qty, oknd, out message) != null)
                    {
                        this.TraceLog(string.Format("{0} 母單[{1}]", message, cobweb.OKey), "");
                    }
                }

                if (cobweb.Loss)
                {
                    string message;
                    MIT mit = cobweb.NewStopLossRec(okey, deal_qty, oknd, out message);
                    if (mit != null)
                    {
                        // The loss price uses the opposite direction flag to the profit price:
                        // plus is false for an "S" child. It is LTicks steps from the child's base
                        // price.
                        mit.OPrc = this.GetPrice(mit.BPrc, cobweb.LTicks, !mit.BS.Equals("S"));
                        message = string.Format("{0} 母單[{1}]", message.Replace("###", mit.OPrc.ToString()), cobweb.OKey);
                        this.TraceLog(message, "");
                    }
                }
            }
        }

        /// <summary>
        /// Runs only when Profit is on. It builds a fresh futures request holding one entry order
        /// for the filled quantity and sends it at once and asynchronously, outside any Scan batch.
        /// Its price is PTicks ticks from the fill price, with plus true only when the Cobweb side
        /// is "S". Example: side "B", fill "100", PTicks 2 gives two plus-false steps from 100.
        /// </summary>
        private void BuildCobwebOrderRecFuture(Cobweb cobweb, string deal_prc, string deal_qty)
        {
            if (cobweb != null && cobweb.Profit)
            {
                this.TraceLog(
                    string.Format("蛛網停利單[{0}][成交][產生進場母單] 成交價[{1}] 成交量[{2}]", cobweb.OKey, deal_prc, deal_qty),
                    "");

                FOrdReq foreq = new FOrdReq();
                foreq.head.mpid = this.GetNameDLL(0);
                foreq.module = PromptModule.FORD;

                FOrdReqRec ordreq = cobweb.NewOrdRec(foreq, this.Bhno, this.Acno, this.SymbSyncCode);
                if (ordreq != null)
                {
                    if (this.SymbSyncMarket == SymbMarket.OPT)
                    {
                        ordreq.omkt = OrdMarket.HOST.GetStringValue();
                    }

                    // Quantity and price from NewOrdRec are overwritten with the fill quantity and
                    // the re-priced level.
                    ordreq.oqty = deal_qty;
                    ordreq.oprc = this.GetPrice(
                        this.StringToDecimal(deal_prc),
                        cobweb.PTicks,
                        cobweb.BS.Equals("S")).ToString();

                    this.AxOrdMgmt.FutureSendOrder(
                        foreq,
                        this.GetMainScreen().AxisMainWindow,
                        50,
                        true);
                }
            }
        }

        /// <summary>
        /// Does the same re-entry as the futures version, but builds a stock request and sends it
        /// through StockSendOrder. It sets no order market.
        /// </summary>
        private void BuildCobwebOrderRecStock(Cobweb cobweb, string deal_prc, string deal_qty)
        {
            if (cobweb != null && cobweb.Profit)
            {
                this.TraceLog(
                    string.Format("蛛網停利單[{0}][成交][產生進場母單] 成交價[{1}] 成交量[{2}]", cobweb.OKey, deal_prc, deal_qty),
                    "");

                SOrdReq soreq = new SOrdReq();
                soreq.head.mpid = this.GetNameDLL(0);
                soreq.module = PromptModule.FORD;

                SOrdReqRec ordreq = cobweb.NewOrdRec(soreq, this.Bhno, this.Acno, this.SymbSyncCode);
                if (ordreq != null)
                {
                    ordreq.oqty = deal_qty;
                    ordreq.oprc = this.GetPrice(
                        this.StringToDecimal(deal_prc),
                        cobweb.PTicks,
                        cobweb.BS.Equals("S")).ToString();

                    this.AxOrdMgmt.StockSendOrder(
                        soreq,
                        this.GetMainScreen().AxisMainWindow,
                        50,
                        true);
                }
            }
        }

        /// <summary>
        /// A positive tick count uses plus = (bs is "B"). A negative count uses plus = (bs is "S"),
        /// and the bool overload then uses the absolute value. Zero returns the price unchanged.
        /// Example: tick -1 and bs "S" give one plus-true step.
        /// </summary>
        private decimal GetPrice(decimal price, int tick, string bs)
        {
            if (tick > 0)
            {
                return this.GetPrice(price, tick, bs.Equals("B"));
            }
            else if (tick < 0)
            {
                return this.GetPrice(price, tick, bs.Equals("S"));
            }
            else
            {
                return price;
            }
        }

        /// <summary>
        /// Adds one tick unit per step. Each unit is looked up for the running price, so later
        /// steps use the already-shifted value. The result is 0 when AxisCode is null or the market
        /// is not FUT, OPT or ODD.
        /// </summary>
        private decimal GetPrice(decimal price, int tick, bool plus)
        {
            if (this.AxisCode != null)
            {
                tick = Math.Abs(tick);

                if (this.SymbSyncMarket == SymbMarket.FUT)
                {
                    // The post-decrement makes the loop run exactly tick times; for tick 3, three
                    // units are added.
                    while (tick-- > 0)
                    {
                        price += AxisCode.FutureTickUnit((AxFutureKind)this.SymbKind, price, plus);
                    }

                    return price;
                }
                else if (this.SymbSyncMarket == SymbMarket.OPT)
                {
                    while (tick-- > 0)
                    {
                        price += AxisCode.OptionTickUnit((AxOptionKind)this.SymbKind, price, plus);
                    }

                    return price;
                }
                else if (this.SymbSyncMarket == SymbMarket.ODD)
                {
                    while (tick-- > 0)
                    {
                        price += AxisCode.StockTickUnit((AxStockKind)this.SymbKind, price, plus);
                    }

                    return price;
                }
            }

            return 0;
        }

        /// <summary>
        /// Convert.ToDecimal parses with the current culture. Format or overflow errors return
        /// defval.
        /// </summary>
        private decimal StringToDecimal(string value, decimal defval = 0)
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
        /// T, C and E count as ODD, F as FUT and O as OPT; any other code returns false, so the
        /// notice is dropped.
        /// </summary>
        private bool IsMarketMatch(string omkt)
        {
            if (omkt.Equals("T") || omkt.Equals("C") || omkt.Equals("E"))
            {
                return this.SymbSyncMarket == SymbMarket.ODD;
            }
            else if (omkt.Equals("F"))
            {
                return this.SymbSyncMarket == SymbMarket.FUT;
            }
            else if (omkt.Equals("O"))
            {
                return this.SymbSyncMarket == SymbMarket.OPT;
            }

            return false;
        }

        /// <summary>
        /// Handles two kinds of packet under the lock. Packets for the synced symbol are scanned
        /// row by row, but only while During is in Wait or Alive. HEARTBT packets pass their 067
        /// and 064 values to During.Timing.
        /// </summary>
        private void RtsUpdate(PxyRTM rts)
        {
            if (rts != null && rts.Count > 0)
            {
                lock (_critical_locked)
                {
                    if (rts.Code.Equals(this.SymbSyncCode))
                    {
                        if (this.During.State == TimeState.Wait || this.During.State == TimeState.Alive)
                        {
                            // Rows are handled from the last index down to the first, and each row
                            // is a separate Scan pass.
                            for (int i = rts.Count - 1; i >= 0; --i)
                            {
                                decimal curr = this.TryGetRtsDecimal(rts, i, "124", HTSAttribute.PRICE);
                                decimal vol = this.TryGetRtsDecimal(rts, i, "128", HTSAttribute.CONTRACT);

                                // -99999999m is the sentinel TryGetRtsDecimal returns for a
                                // missing or unparsable value. A missing volume also becomes the
                                // sentinel and fails the positive check.
                                if (curr != -99999999m && vol > 0)
                                {
                                    this.Scan(curr, vol);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Any other code is ignored unless it is HEARTBT with both fields present
                        // in row 0.
                        if (rts.Code.Equals("HEARTBT") && rts.TryGetValue(0, "067", out string tx1) &&
                            rts.TryGetValue(0, "064", out string tx2))
                        {
                            this.During.Timing(tx1, tx2);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Makes one pass over SBook for a single price and volume, collecting every resulting
        /// order into one request that is sent asynchronously at the end. A touched MIT fires and
        /// leaves the book. A Cobweb loss touch sends its touched loss children and removes the
        /// Cobweb from SBook. A profit touch sends touched profit children and keeps it. The
        /// loss-stop broadcast happens only when a loss fired and the book ended up empty.
        /// </summary>
        private void Scan(decimal curr, decimal vol)
        {
            bool loss = false;

            SOrdReq soreq = null;

            FOrdReq foreq = null;

            string type = string.Empty;

            int i = 0;
            // The index advances only when no entry was removed, so RemoveAt never skips the next
            // element.
            while (i < this.SBook.Count)
            {
                FuncBase fobj = this.SBook[i];

                ScanResult touch = fobj.Scan(curr, vol, out string msg);
                if (touch.HasFlag(ScanResult.Touched) == false)
                {
                    ++i;
                    continue;
                }

                switch (fobj.Func)
                {
                    case FuncType.MIT:
                        {
                            this.TraceLog(msg, "");
                            // Removed before its order is built, and disposed only after NewOrdRec
                            // has read it.
                            this.SBook.RemoveAt(i);
                            this.BuildMITOrder(fobj as MIT, ref soreq, ref foreq, "");
                            fobj.Dispose();
                        }

                        break;

                    case FuncType.Cobweb:
                        {
                            // The loss flag is checked first, so a touch carrying both Loss and
                            // Profit takes only the loss path.
                            if (touch.HasFlag(ScanResult.Loss))
                            {
                                loss = true;
                                type = "cobweb";
                                this.SBook.RemoveAt(i);
                                this.BuildCobwebStopLossOrder(fobj as Cobweb, curr, ref soreq, ref foreq);
                                fobj.Dispose();
                            }
                            else
                            {
                                if (touch.HasFlag(ScanResult.Profit))
                                {
                                    this.BuildCobwebStopProfitOrder(fobj as Cobweb, curr, ref soreq, ref foreq);
                                }

                                ++i;
                            }
                        }

                        break;
                }
            }

            // SendOrder does nothing when no request was created, so untouched ticks cost no send.
            this.SendOrder(soreq, foreq, true);

            if (loss == true && this.SBook.Count <= 0)
            {
                this.TxMessageBroadcast("SSENGINE.LOSS.STOP.STRATEGY", type);
            }
        }

        /// <summary>
        /// Every touched loss child is removed, logged and turned into an order tagged with the
        /// parent key, then disposed. Untouched children stay in the list for later ticks.
        /// </summary>
        private void BuildCobwebStopLossOrder(Cobweb cobweb, decimal curr, ref SOrdReq soreq, ref FOrdReq foreq)
        {
            int i = 0;
            while (i < cobweb.StopLossRec.Count)
            {
                MIT mit = cobweb.StopLossRec[i];
                if (mit != null && mit.Progress == FuncProgress.Touched)
                {
                    cobweb.StopLossRec.RemoveAt(i);
                    this.TraceLog(
                        string.Format("蛛網停損單[觸發] 現價[{0}] 序號[{1}] 價格[{2}][{3}]檔 基準價[{4}] 買賣[{5}] 數量[{6}] 母單[{7}]", curr, mit.Seq, mit.OPrc, mit.Ticks, mit.BPrc, mit.BS, mit.Qty, cobweb.OKey),
                        "");
                    this.BuildMITOrder(mit, ref soreq, ref foreq, cobweb.OKey);
                    mit.Dispose();
                    continue;
                }

                ++i;
            }
        }

        /// <summary>
        /// Every touched profit child is sent with the parent key. Its loss child with the same Seq
        /// is removed and disposed, so only one exit remains for that fill.
        /// </summary>
        private void BuildCobwebStopProfitOrder(Cobweb cobweb, decimal curr, ref SOrdReq soreq, ref FOrdReq foreq)
        {
            int i = 0;
            while (i < cobweb.StopProfitRec.Count)
            {
                MIT mit = cobweb.StopProfitRec[i];
                if (mit != null && mit.Progress == FuncProgress.Touched)
                {
                    cobweb.StopProfitRec.RemoveAt(i);

                    this.TraceLog(
                        string.Format("蛛網停利單[觸發] 現價[{0}] 序號[{1}] 價格[{2}][{3}]檔 基準價[{4}] 買賣[{5}] 數量[{6}] 母單[{7}]", curr, mit.Seq, mit.OPrc, mit.Ticks, mit.BPrc, mit.BS, mit.Qty, cobweb.OKey),
                        "");

                    this.BuildMITOrder(mit, ref soreq, ref foreq, cobweb.OKey);

                    // At most one loss child is cancelled per profit child, because the loop
                    // breaks at the first Seq match.
                    for (int j = 0; j < cobweb.StopLossRec.Count; ++j)
                    {
                        MIT smit = cobweb.StopLossRec[j];
                        if (smit != null && smit.Seq == mit.Seq)
                        {
                            cobweb.StopLossRec.RemoveAt(j);

                            this.TraceLog(string.Format("蛛網停損單[取消] 序號[{0}] 價格[{1}] 基準價[{2}] 買賣[{3}] 數量[{4}] 母單[{5}]", 
                                smit.Seq, smit.OPrc, smit.BPrc, smit.BS, smit.Qty, cobweb.OKey), "");

                            smit.Dispose();
                            break;
                        }
                    }

                    mit.Dispose();
                    continue;
                }

                ++i;
            }
        }

        /// <summary>
        /// Adds the MIT's order record to the request for the current market, creating the request
        /// on first use. Option records also get the HOST market. Markets other than FUT, OPT and
        /// ODD add nothing. Top-level MITs pass an empty key; Cobweb children pass the parent key
        /// as udertag.
        /// </summary>
        private void BuildMITOrder(MIT mit, ref SOrdReq soreq, ref FOrdReq foreq, string okey = "")
        {
            if (this.SymbSyncMarket == SymbMarket.FUT)
            {
                if (foreq == null)
                {
                    foreq = new FOrdReq();
                    foreq.head.mpid = this.GetNameDLL(0);
                    foreq.module = PromptModule.FORD;
                }

                FOrdReqRec ordreq = mit.NewOrdRec(foreq, this.Bhno, this.Acno, this.SymbSyncCode);
                if (ordreq != null)
                {
                    // With nonzero Ticks, the price NewOrdRec set is replaced by OPrc shifted
                    // through the string overload of GetPrice. With zero Ticks, NewOrdRec's price
                    // is kept.
                    if (mit.Ticks != 0)
                    {
                        ordreq.oprc = this.GetPrice(mit.OPrc, mit.Ticks, mit.BS).ToString();
                    }

                    // The tag is set only when a key is given, so a top-level MIT keeps whatever
                    // udertag NewOrdRec set.
                    if (!string.IsNullOrEmpty(okey))
                    {
                        ordreq.udertag = okey;
                    }
                }
            }
            else if (this.SymbSyncMarket == SymbMarket.OPT)
            {
                if (foreq == null)
                {
                    foreq = new FOrdReq();
                    foreq.head.mpid = this.GetNameDLL(0);
                    foreq.module = PromptModule.FORD;
                }

                FOrdReqRec ordreq = mit.NewOrdRec(foreq, this.Bhno, this.Acno, this.SymbSyncCode);
                if (ordreq != null)
                {
                    ordreq.omkt = OrdMarket.HOST.GetStringValue();

                    if (mit.Ticks != 0)
                    {
                        ordreq.oprc = this.GetPrice(mit.OPrc, mit.Ticks, mit.BS).ToString();
                    }

                    if (!string.IsNullOrEmpty(okey))
                    {
                        ordreq.udertag = okey;
                    }
                }
            }
            else if (this.SymbSyncMarket == SymbMarket.ODD)
            {
                if (soreq == null)
                {
                    soreq = new SOrdReq();
                    soreq.head.mpid = this.GetNameDLL(0);
                    soreq.module = PromptModule.FORD;
                }

                SOrdReqRec ordreq = mit.NewOrdRec(soreq, this.Bhno, this.Acno, this.SymbSyncCode);
                if (ordreq != null)
                {
                    if (mit.Ticks != 0)
                    {
                        ordreq.oprc = this.GetPrice(mit.OPrc, mit.Ticks, mit.BS).ToString();
                    }

                    if (!string.IsNullOrEmpty(okey))
                    {
                        ordreq.udertag = okey;
                    }
                }
            }
        }

        /// <summary>
        /// Reads field Txid of row no and formats it through RtsValue unless attr is NONE. A
        /// missing field or bad text returns the -99999999m sentinel.
        /// </summary>
        private decimal TryGetRtsDecimal(PxyRTM rts, int no, string Txid, HTSAttribute attr)
        {
            string value;
            if (rts.TryGetValue(no, Txid, out value))
            {
                return this.StringToDecimal(
                    attr != HTSAttribute.NONE ? this.RtsValue(attr, value) : value,
                    -99999999m);
            }

            return -99999999m;
        }

        /// <summary>
        /// Empty input returns an empty string, which StringToDecimal then turns into its default.
        /// </summary>
        private string RtsValue(HTSAttribute attr, string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                HTSColorIndex jump = (HTSColorIndex)HTSColor.INVALID;
                HTSColorIndex exch = (HTSColorIndex)HTSColor.INVALID;

                // The jump and exchange color indices written here are discarded; only the
                // rewritten value is returned.
                TAxUtility.MakeColorValue(attr, ref jump, ref exch, ref value);

                return value;
            }

            return string.Empty;
        }

        /// <summary>
        /// The base call updates the synced code and market first; only then can ChangeSymbolKind
        /// decode the kind from them.
        /// </summary>
        public override object ChangeSymbol(string code, string symb, string name)
        {
            base.ChangeSymbol(code, symb, name);

            this.ChangeSymbolKind();

            return null;
        }

        /// <summary>
        /// Only SSENGINE.NEW.STRATEGY.ORDER returns a value, the status string from
        /// NewFunctionOrder. Both stop ids only Reset, without the offset orders that ScanTimeup
        /// sends. An account change keeps booked functions.
        /// </summary>
        public override object onMiscNotice(string id, object message)
        {
            if (id.Equals("SSENGINE.CHANGE.ACCOUNT"))
            {
                this.Acc = message as string;
            }
            else if (id.Equals("SSENGINE.NEW.STRATEGY.ORDER"))
            {
                return this.NewFunctionOrder(message as string);
            }
            else if (id.Equals("SSENGINE.MANUAL.STOP.STRATEGY"))
            {
                this.Reset();
            }
            else if (id.Equals("SSENGINE.OVERALLRISK.STOP.STRATEGY"))
            {
                this.Reset();
            }

            return null;
        }

        public override void onDllTrigger(ushort Stat, string Data)
        {
            base.onDllTrigger(Stat, Data);

            if (Stat == 1)
            {
                if (TAxUtility.Parser(ref Data, '\t').Equals("AXCODE.READY.ONCODEDATA"))
                {
                    if (Data.Equals("@@OK@@"))
                    {
                        this.ChangeSymbolKind();
                    }
                }
            }
        }

        /// <summary>
        /// Builds the tab-separated quote request for the synced symbol, with a field set chosen by
        /// market. ODD and any market without its own branch fall through to the last branch.
        /// Returns false when no symbol is synced.
        /// </summary>
        protected override bool MakeTxReqs(ref string TxReqs)
        {
            if (string.IsNullOrEmpty(this.SymbSyncCode) == false)
            {
                if (this.SymbSyncMarket == SymbMarket.FUT)
                {
                    TxReqs = string.Format("31011={0}\t32124\t32128\t", this.SymbSyncCode);
                }
                else if (this.SymbSyncMarket == SymbMarket.OPT)
                {
                    TxReqs = string.Format("41011={0}\t42124\t42128\t", this.SymbSyncCode);
                }
                else if (this.SymbSyncMarket == SymbMarket.ODDI)
                {
                    TxReqs = string.Format("71011={0}\t72124\t72128\t", this.SymbSyncCode);
                }
                else
                {
                    // Only this branch asks for a fourth field, 1408.
                    TxReqs = string.Format("1011={0}\t2124\t2128\t1408\t", this.SymbSyncCode);
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Each tick packet goes straight to RtsUpdate, which does its own locking.
        /// </summary>
        public override void onProxyAlert(PxyRTM rts)
        {
            this.RtsUpdate(rts);
        }

        /// <summary>
        /// Each notice goes straight to NoticeUpdate, which filters it and takes the lock.
        /// </summary>
        public override void onProxyNotice(Dictionary<string, string> notice)
        {
            this.NoticeUpdate(notice);
        }

        /// <summary>
        /// Each second, asks During whether the window has reached Timeup, passing 1; if so, it
        /// runs the timeup stop once.
        /// </summary>
        private void timerClock_Tick(object sender, EventArgs e)
        {
            if (this.During.Alive(1) == TimeState.Timeup)
            {
                this.ScanTimeup();
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the timer, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: it creates the label and the timer, wires Tick, and sets the form's sync
        /// and proxy properties. A WinForms Timer starts disabled, so nothing ticks until
        /// ChangeSymbolKind enables it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            RtsMsg = new RalvoTia.TAxLabel();
            timerClock = new Timer(components);
            SuspendLayout();
            RtsMsg.Angle = 0F;
            RtsMsg.Attributes = 0UL;
            RtsMsg.AutoSize = true;
            RtsMsg.AutoZoom = false;
            RtsMsg.BackColorIndex = (TorneNex.HTSColorIndex)(-1);
            RtsMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            RtsMsg.ForeColorIndex = (TorneNex.HTSColorIndex)(8);
            RtsMsg.Gradient = ((byte)(0));
            RtsMsg.Location = new System.Drawing.Point(17, 9);
            RtsMsg.Margin = new System.Windows.Forms.Padding(0);
            RtsMsg.Name = "RtsMsg";
            RtsMsg.RawData = "";
            RtsMsg.RtsShowyMode = (TorneNex.HTSRtsShowyMode)(2);
            RtsMsg.Size = new System.Drawing.Size(35, 12);
            RtsMsg.Skip = false;
            RtsMsg.TabIndex = 0;
            RtsMsg.Text = "#####";
            RtsMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            RtsMsg.TxId = "";
            RtsMsg.TxIOSeqNo = 0;
            RtsMsg.TxLength = 0;
            RtsMsg.TxMode = (TorneNex.HTSTxMode)(0);
            RtsMsg.UnitFormat = "";
            timerClock.Interval = 1000;
            timerClock.Tick += timerClock_Tick;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(RtsMsg);
            Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
        ((byte)(136)));
            Name = "SSEngine";
            ProxyProp = 15;
            Size = new System.Drawing.Size(241, 70);
            SymbSync = (TorneNex.modeSymbSync)(1);
            SymbSyncId = "@@@StrategyScanEngine@@@";
            TxPath = (TorneNex.HTSTxPath)(0);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
