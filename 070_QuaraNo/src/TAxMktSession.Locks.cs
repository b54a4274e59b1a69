namespace QuaraNo
{
    public partial class TAxMktSession
    {
        /// <summary>盤別訊號更新(SignalUpdate)與定時觸發之間的鎖</summary>
        private static readonly object _push_rts_locked = new object();
    }
}
