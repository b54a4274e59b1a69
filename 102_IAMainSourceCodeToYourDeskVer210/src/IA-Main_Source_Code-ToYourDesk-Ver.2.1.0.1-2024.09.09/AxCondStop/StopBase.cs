using System;
using System.Collections.Generic;

namespace TorneNex
{
    /// <summary>
    /// Dispose only sets flags here and on RPrc. Nothing else is released.
    /// </summary>
    public class StopBase : IDisposable
    {
        /// <summary>
        /// 停損(益)條件執行的功能
        /// </summary>
        public FuncCategory Func { get; set; }

        /// <summary>
        /// 成交比對
        /// </summary>
        public readonly Dictionary<decimal, decimal> DealMap = new Dictionary<decimal, decimal>();

        /// <summary>
        /// 通行證
        /// </summary>
        public string Passport { get; set; } = string.Empty;

        /// <summary>
        /// 會員代號
        /// </summary>
        public string MapID { get; set; } = string.Empty;

        /// <summary>
        /// 市場類別
        /// </summary>
        public string Mkt { get; set; } = string.Empty;

        /// <summary>
        /// 帳號
        /// </summary>
        public string Acno { get; set; } = string.Empty;

        /// <summary>
        /// 委託單序號
        /// </summary>
        public string OSeq { get; set; } = string.Empty;

        /// <summary>
        /// 商品代號
        /// </summary>
        public string Commodity { get; set; } = string.Empty;

        public RefPrc RPrc { get; private set; } = new RefPrc();

        public override string ToString()
        {
            // Produces Func=, then Passport, MapID, Mkt, Acno, OSeq and Commodity, then RPrc's six
            // fields, all ';'-separated, which makes twelve fields after the '='.
            return string.Format("{0}={1};{2};{3};{4};{5};{6};{7}", 
                Func.ToString(), Passport, MapID, Mkt, Acno, OSeq, Commodity, RPrc.ToString());
        }

        public bool IsDisposed { get; protected set; }

        /// <summary>
        /// 釋放
        /// </summary>
        public void Dispose()
        {
            RPrc.Dispose();
            IsDisposed = true;
            System.GC.SuppressFinalize(this);
        }
    }

    public class RefPrc : IDisposable
    {
        /// <summary>
        /// 基準價 = 未平倉均價 or 市價
        /// </summary>
        public decimal BasePrc { get; set; }

        /// <summary>
        /// 歷史高價
        /// </summary>
        public decimal HighPrc { get; set; }

        /// <summary>
        /// 歷史低價
        /// </summary>
        public decimal LowPrc { get; set; }

        /// <summary>
        /// 漲停價
        /// </summary>
        public decimal HLimited { get; set; }

        /// <summary>
        /// 跌停價
        /// </summary>
        public decimal LLimited { get; set; }

        /// <summary>
        /// 觸發價
        /// </summary>
        public decimal TouchPrc { get; set; }

        /// <summary>
        /// 序列化格式
        /// </summary>
        public override string ToString()
        {
            // These are the six ';'-separated fields that close the StopBase string, in this
            // order.
            return string.Format("{0};{1};{2};{3};{4};{5}", 
                BasePrc, HighPrc, LowPrc, HLimited, LLimited, TouchPrc);
        }

        /// <summary>
        /// IsDisposed
        /// </summary>
        public bool IsDisposed { get; protected set; }

        /// <summary>
        /// 釋放
        /// </summary>
        public void Dispose()
        {
            IsDisposed = true;
            System.GC.SuppressFinalize(this);
        }
    }
}
