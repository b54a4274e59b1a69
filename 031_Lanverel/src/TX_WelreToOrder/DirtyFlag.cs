/*
 * Single-bit flags in a ulong that combine with bitwise OR; None sets no bits.
 */
namespace TX_WelreToOrder
{
    internal enum DirtyFlag : ulong
    {
        None     = 0,
        OType    = 1UL << 0,
        OTabSeq  = 1UL << 1,
        PriceFlag= 1UL << 2,
        HotKey   = 1UL << 3,
        Common   = 1UL << 4,
    }
}
