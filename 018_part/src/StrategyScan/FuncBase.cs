/*
 * Provides the shared base for conditional order functions. It holds the order fields, parses them
 * from a pipe-separated key=value message, builds stock or futures order request records from
 * them, and tests whether a price has been touched. Subclasses call base.Parse before reading
 * their own keys, override Scan to judge a price and override Disposing to release their own
 * state. The value -99999999 marks a price that has not been set.
 */
using System;
using System.Linq;
using TorneNex;

namespace StrategyScan
{
    public enum FuncType : byte
    {
        None = 0,
        MIT,        //  觸價單
        MQIT,       //  限價單
        OCO,        //  OCO單
        FixStop,    //  固定百分比停損單
        DynaStopLoss,     //  移動停損單
        Cobweb,     //  蛛網單
        During = 98,
        Timeup = 99,
    };

    /// <summary>
    /// The values are bits with Finish in the high bit, though the shown code only assigns single
    /// values.
    /// </summary>
    public enum FuncProgress : uint
    {
        None = 0,
        Touched = 0x0001,         //  觸及
        Order = 0x0002,           //  已委託
        Dummy = 0x0004,           //  虛擬單
        Finish = 0x80000000,      //  功能完成
    };

    /// <summary>
    /// Scan results are combined with |, for example Profit|Touched.
    /// </summary>
    public enum ScanResult : uint
    {
        None = 0,
        Touched = 0x0001,
        Profit = 0x0100,
        Loss = 0x0200
    }
    public class FuncBase : IDisposable
    {
        /// <summary>
        /// -99999999 means unset. Parse success and Touched both test for it.
        /// </summary>
        public decimal OPrc { get; set; } = -99999999;
        public decimal BPrc { get; set; } = -99999999;  //  若派送單指定基準價，則進場後，將以此單之基準價為基底
        public string BS { get; set; } = string.Empty;
        public string Prcf { get; set; } = "0";
        public string OTyp { get; set; } = string.Empty;
        public string Oknd { get; set; } = string.Empty;
        public string Cond { get; set; } = "R";
        public string Seq { get; set; } = string.Empty;
        public FuncBase(FuncType func, string seq)
        {
            Func = func;
            Seq = seq;
        }

        public FuncType Func { get; set; }
        public int Ticks { get; set; }
        public int Qty { get; set; }
        public int Split { get; set; }
        public FuncProgress Progress { get; set; }
        public bool IsDisposed { get; private set; }


        /// <summary>
        /// Each call runs Disposing again, so overrides check IsDisposed themselves before
        /// releasing anything.
        /// </summary>
        public void Dispose()   //  實作IDisposable的標準方法
        {
            Disposing();    //  將具體Dispose動作交給子類別實作
            GC.SuppressFinalize(this);	//  將此類別實體  自Finalize佇列  中移除
        }

        //  父子類別為Polymorphism的標準作法
        protected virtual void Disposing()
        {
            IsDisposed = true;
        }

        /// <summary>
        /// Only the text between the first and second '=' is used, so "oprc=1=2" reads 1, and a
        /// repeated key overwrites earlier values. Returns true only when oprc was given, bs is
        /// non-empty and qty is nonzero. For example "oprc=100|bs=B|qty=2" succeeds, while
        /// "oprc=100|bs=B" fails.
        /// </summary>
        public virtual bool Parse(string msg, out string log)
        {
            log = string.Empty;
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
                            if (key.Equals("oprc"))
                            {
                                // A non-numeric value becomes 0, which still counts as set for the
                                // return test.
                                OPrc = ToDecimal(items[1], 0m);
                            }
                            else if (key.Equals("bprc"))
                            {
                                BPrc = ToDecimal(items[1], 0m);
                            }
                            else if (key.Equals("ticks"))
                            {
                                Ticks = ToInt32(items[1], 0);
                            }
                            else if (key.Equals("qty"))
                            {
                                Qty = ToInt32(items[1], 0);
                            }
                            else if (key.Equals("split"))
                            {
                                Split = ToInt32(items[1], 0);
                            }
                            else if (key.Equals("bs"))
                            {
                                BS = items[1];
                            }
                            else if (key.Equals("prcf"))
                            {
                                Prcf = items[1];
                            }
                            else if (key.Equals("otyp"))
                            {
                                OTyp = items[1];
                            }
                            else if (key.Equals("oknd"))
                            {
                                Oknd = items[1];
                            }
                            else if (key.Equals("cond"))
                            {
                                Cond = items[1];
                            }
                        }
                    }
                    // The log is filled only for a non-blank message. Otherwise it stays empty.
                    log = $"類別[{Func.ToString()}] 序號[{Seq}] 價格[{OPrc}][{Ticks}]檔 基準價[{BPrc}] 數量[{Qty}] 拆單[{Split}] 買賣[{BS}] PRCF[{Prcf}] OTYP[{OTyp}] OKND[{Oknd}] 條件[{Cond}]";
                }
            }
            return OPrc != -99999999 && !string.IsNullOrEmpty(BS) && Qty != 0;
        }

        protected decimal ToDecimal(string value, decimal defval = 0m)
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

        protected int ToInt32(string value, int defval = 0)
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
        /// The stock record uses a unit of 1000, so Qty 3 gives oqty "3000". It is added to req
        /// only when req is non-null, but it is returned either way.
        /// </summary>
        public virtual SOrdReqRec NewOrdRec(SOrdReq req, string bhno, string acno, string symb)
        {
            var rec = new SOrdReqRec()
            {
                bhno = bhno,
                acno = acno,
                buys = BS,
                symb = symb,
                split_qty = Split,
                oknd = Oknd,
                cond = Cond,
                otyp = OTyp,
                prcf = Prcf,
                oprc = OPrc.ToString(),
                unit = 1000,    //  測試期間以1000股為交易單位
            };
            if (req != null && rec != null)
            {
                rec.oqty = (Qty * rec.unit).ToString();
                req.Add(rec);
            }
            return rec;
        }

        /// <summary>
        /// The futures record sends Qty as is, with no unit. Prcf is not copied into it.
        /// </summary>
        public virtual FOrdReqRec NewOrdRec(FOrdReq req, string bhno, string acno, string symb)
        {
            var rec = new FOrdReqRec()
            {
                brno = bhno,
                accn = acno,
                buys = BS,
                symb = symb,
                oqty = Qty.ToString(),
                split_qty = Split,
                oknd = Oknd,
                cond = Cond,
                otyp = OTyp,
                oprc = OPrc.ToString(),
            };
            if (req != null && rec != null)
            {
                req.Add(rec);
            }
            return rec;
        }

        public virtual ScanResult Scan(decimal curr, decimal vol, out string log)
        {
            log = string.Empty;
            return ScanResult.None;
        }

        /// <summary>
        /// The direction comes from the trigger price relative to the base price. With bprc 100 and
        /// tprc 105, curr 104 gives false and 105 gives true. With tprc 95, the price must fall to
        /// 95 or below. An equal trigger and base touches at once, and any unset price gives false.
        /// </summary>
        protected bool Touched(decimal curr, decimal tprc, decimal bprc)
        {
            if (curr != -99999999 && tprc != -99999999 && bprc != -99999999)
            {
                if (tprc > bprc)
                {
                    return curr >= tprc;
                }
                else if (tprc < bprc)
                {
                    return curr <= tprc;
                }
                return true;
            }
            return false;
        }
    }
}
