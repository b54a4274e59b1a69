/*
 * Implements a touch-price order on top of the shared base. Scan reports Touched and marks
 * Progress once the price reaches OPrc in the direction set by BPrc.
 */
using System;
using TorneNex;

namespace StrategyScan
{
    //  觸價單
    public class MIT : FuncBase
    {
        public MIT(string seq) : base(FuncType.MIT, seq) { }

        public override bool Parse(string msg, out string log)
        {
            if (base.Parse(msg, out log))
            {
                log = $"觸價單[新單] {log}";
                return true;
            }
            return false;
        }

        public override ScanResult Scan(decimal curr, decimal vol, out string log)
        {
            log = string.Empty;
            // A miss leaves Progress unchanged, so a record that has touched stays Touched.
            if (Touched(curr, OPrc, BPrc))
            {
                //  觸價判斷
                Progress = FuncProgress.Touched;
                log = $"觸價單[觸發] 現價[{curr}] 序號[{Seq}] 價格[{OPrc}][{Ticks}]檔 基準價[{BPrc}] 買賣[{BS}] 數量[{Qty}]";
                return ScanResult.Touched;
            }
            return ScanResult.None;
        }
    }
}
