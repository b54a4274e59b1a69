/*
 * Manages a parent order together with its stop-profit and stop-loss child trigger orders, each
 * child being an MIT on the opposite side. Parse reads the profit and loss switches and tick
 * counts on top of the base fields. The NewStopProfitRec, NewDummyRec and NewStopLossRec methods
 * create children and keep them in two lists, which Scan checks against each new price. Order
 * records built here carry OKey in udertag, and Disposing disposes every child held in both lists.
 */
using TorneNex;
using System.Collections.Generic;
using System.Linq;

namespace StrategyScan
{
    public class Cobweb : FuncBase
    {
        public bool Profit { get; set; } = false;   //  啟用停利功能
        public int PTicks { get; set; } = 1;        //  停利可設刻度
        public bool Loss { get; set; } = false;     //  啟用停損功能
        public int LTicks { get; set; } = 1;        //  停損可設刻度
        public int LTicksEx { get; set; }           //  其他停損可設刻度(防呆用，若只用單一停損，此設定可使用0)
        /// <summary>
        /// Copied into the udertag of every order record this object builds.
        /// </summary>
        public string OKey { get; set; } = string.Empty;
        /// <summary>
        /// Also holds the dummy records from NewDummyRec, which ScanProfit skips.
        /// </summary>
        public List<MIT> StopProfitRec { get; set; } = new List<MIT>();
        public List<MIT> StopLossRec { get; set; } = new List<MIT>();
        public Cobweb(string seq, string okey) : base(FuncType.Cobweb, seq) {
            OKey = okey;
        }

        /// <summary>
        /// Children are disposed and the lists cleared only on the first call. The base call then
        /// sets IsDisposed.
        /// </summary>
        protected override void Disposing()
        {
            if (!IsDisposed)
            {
                StopProfitRec.ForEach((rec)=>
                {
                    rec.Dispose();
                });
                StopProfitRec.Clear();

                StopLossRec.ForEach((rec) => 
                {
                    rec.Dispose();
                });
                StopLossRec.Clear();
            }
            base.Disposing();
        }

        /// <summary>
        /// Runs only when the base parse succeeds, which needs an oprc, a bs and a nonzero qty. The
        /// profit and loss keys are read from the same message.
        /// </summary>
        public override bool Parse(string msg, out string log)
        {
            if (base.Parse(msg, out log))
            {
                if (!string.IsNullOrWhiteSpace(msg))
                {
                    var datas = msg.Split('|');
                    if (datas != null)
                    {
                        for (int i = 0; i < datas.Count(); i++)
                        {
                            var items = datas[i].Split('=');
                            if (items != null && items.Count() >= 2)
                            {
                                var key = items[0].ToLower();
                                if (key.Equals("profit"))
                                {
                                    Profit = items[1].ToLower().Equals("true");
                                }
                                else if (key.Equals("pticks"))
                                {
                                    // A non-numeric value sets 0 rather than keeping the default
                                    // of 1.
                                    PTicks = ToInt32(items[1], 0);
                                }
                                if (key.Equals("loss"))
                                {
                                    Loss = items[1].ToLower().Equals("true");
                                }
                                else if (key.Equals("lticks"))
                                {
                                    LTicks = ToInt32(items[1], 0);
                                }
                                else if (key.Equals("lticksex"))
                                {
                                    LTicksEx = ToInt32(items[1], 0);
                                }
                            }
                        }
                    }
                }
                // The base log is wrapped with the cobweb settings even when the message contains
                // none of the cobweb keys.
                log = $"蛛網單[新單] {log} 停利[{Profit.ToString()}][{PTicks}] 停損[{Loss.ToString()}][{LTicks}][{LTicksEx}] 母單[{OKey}]";
                return true;
            }
            return false;
        }

        /// <summary>
        /// The base record is already added to req at this point, and the tag is set on that same
        /// object.
        /// </summary>
        public override SOrdReqRec NewOrdRec(SOrdReq req, string bhno, string acno, string symb)
        {
            var rec = base.NewOrdRec(req, bhno, acno, symb);
            if (rec != null)
            {
                rec.udertag = OKey;
                return rec;
            }
            return null;
        }

        public override FOrdReqRec NewOrdRec(FOrdReq req, string bhno, string acno, string symb)
        {
            var rec = base.NewOrdRec(req, bhno, acno, symb);
            if (rec != null)
            {
                rec.udertag = OKey;
                return rec;
            }
            return null;
        }

        /// <summary>
        /// Returns null with an empty log when Profit is off. OPrc and Ticks are left at their
        /// defaults, so Touched cannot fire for this child until OPrc is assigned to something
        /// other than -99999999. The log shows the trigger price as ###.
        /// </summary>
        public MIT NewStopProfitRec(string seq, string dprc, string qty, string oknd, out string log)
        {
            log = string.Empty;
            if (Profit)
            {
                MIT rec = new MIT(seq);
                if (rec != null)
                {
                    // The record is added to the list before its fields are set, so the list holds
                    // the same object that is returned.
                    StopProfitRec.Add(rec);
                    rec.BPrc = ToDecimal(dprc, 0m);
                    rec.Qty = ToInt32(qty, 0);
                    // A parent of "B" gives "S", and any other value, including empty, gives "B".
                    rec.BS = BS.Equals("B") ? "S" : "B";
                    rec.OTyp = OTyp;
                    rec.Oknd = oknd;
                    log = $"蛛網停利單[新單] 類別[{rec.Func.ToString()}] 序號[{rec.Seq}] 基準價[{rec.BPrc}] 觸發價[###][{rec.Ticks}]檔 數量[{rec.Qty}] 拆單[{rec.Split}] 買賣[{rec.BS}] PRCF[{rec.Prcf}] OTYP[{rec.OTyp}] OKND[{rec.Oknd}] 條件[{rec.Cond}]";
                    return rec;
                }
            }
            return null;
        }

        /// <summary>
        /// Created whether or not Profit is on. OPrc equals the base price, and the Dummy progress
        /// keeps ScanProfit from ever scanning it.
        /// </summary>
        public MIT NewDummyRec(string seq, string dprc, string qty, string oknd, out string log)
        {
            log = string.Empty;
            MIT rec = new MIT(seq);
            if (rec != null)
            {
                StopProfitRec.Add(rec);
                rec.Progress = FuncProgress.Dummy;
                rec.BPrc = rec.OPrc = ToDecimal(dprc, 0m);
                rec.Qty = ToInt32(qty, 0);
                rec.BS = BS.Equals("B") ? "S" : "B";
                rec.OTyp = OTyp;
                rec.Oknd = oknd;
                log = $"蛛網虛擬單[新單] 類別[{rec.Func.ToString()}] 序號[{rec.Seq}] 基準價[{rec.BPrc}] 觸發價[{rec.OPrc}][{rec.Ticks}]檔 數量[{rec.Qty}] 拆單[{rec.Split}] 買賣[{rec.BS}] PRCF[{rec.Prcf}] OTYP[{rec.OTyp}] OKND[{rec.Oknd}] 條件[{rec.Cond}]";
                return rec;
            }
            return null;
        }

        /// <summary>
        /// Returns null when Loss is off. The base price comes from the parent's BPrc and Ticks
        /// from LTicksEx, not from LTicks.
        /// </summary>
        public MIT NewStopLossRec(string seq, string qty, string oknd, out string log)
        {
            log = string.Empty;
            if (Loss)
            {
                MIT rec = new MIT(seq);
                if (rec != null)
                {
                    StopLossRec.Add(rec);
                    rec.BPrc = BPrc;
                    rec.Qty = ToInt32(qty, 0);
                    rec.Ticks = LTicksEx;
                    rec.BS = BS.Equals("B") ? "S" : "B";
                    rec.OTyp = OTyp;
                    rec.Oknd = oknd;
                    log = $"蛛網停損單[新單] 類別[{rec.Func.ToString()}] 序號[{rec.Seq}] 基準價[{rec.BPrc}] 觸發價[###][{rec.Ticks}]檔 數量[{rec.Qty}] 拆單[{rec.Split}] 買賣[{rec.BS}] PRCF[{rec.Prcf}] OTYP[{rec.OTyp}] OKND[{rec.Oknd}] 條件[{rec.Cond}]";
                    return rec;
                }
            }
            return null;
        }

        /// <summary>
        /// Flags from both checks are combined, so a price that hits both gives Profit|Loss|Touched
        /// (0x0301). An exception is swallowed and returns the flags gathered so far.
        /// </summary>
        public override ScanResult Scan(decimal curr, decimal vol, out string log)
        {
            log = string.Empty;
            ScanResult result = ScanResult.None;
            try
            {
                if (ScanProfit(curr, vol))
                {
                    result |= ScanResult.Profit | ScanResult.Touched;
                }
                if (ScanLoss(curr, vol))
                {
                    result |= ScanResult.Loss | ScanResult.Touched;
                }
            }
            catch { }
            return result;
        }

        /// <summary>
        /// Every non-dummy child is scanned without stopping at the first hit. Each child that
        /// touches marks its own Progress as Touched inside MIT.Scan.
        /// </summary>
        private bool ScanProfit(decimal curr, decimal vol)
        {
            //  觸價判斷
            bool _c_touched = false;
            foreach (var rec in StopProfitRec)
            {
                if(rec.Progress != FuncProgress.Dummy)
                {
                    string subLog;
                    if (rec.Scan(curr, vol, out subLog) == ScanResult.Touched)
                    {
                        _c_touched = true;
                    }
                }
            }
            return _c_touched;
        }

        /// <summary>
        /// Only the first stop-loss child is tested. When it touches, every stop-loss child is
        /// marked Touched together, so they all trigger at the same price.
        /// </summary>
        private bool ScanLoss(decimal curr, decimal vol)
        {
            //  觸價判斷                     
            if (StopLossRec.Count > 0)
            {
                string subLog;
                if (StopLossRec[0].Scan(curr, vol, out subLog) == ScanResult.Touched)
                {
                    foreach (var rec in StopLossRec)
                    {
                        rec.Progress = FuncProgress.Touched;
                    }
                    return true;
                }
            }
            return false;
        }

    }
}
