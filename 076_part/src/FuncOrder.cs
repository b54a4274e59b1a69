/*
 * Sub-order variant that adds separate profit and loss flags.
 */
namespace FSENGINE
{
    using TorneNex;

    internal class FixStopSubOrder : FuncSubOrder
    {
        public bool profit { get; set; }
        public bool loss { get; set; }
    }
}
