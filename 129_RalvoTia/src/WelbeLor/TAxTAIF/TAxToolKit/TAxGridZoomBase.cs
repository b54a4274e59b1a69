/*
 * Adds grid header height and row height to the zoom baseline data of HTSZoomBase.
 */
using TorneNex;


namespace RalvoTia
{
    public class TAxGridZoomBase : HTSZoomBase
    {
        public TAxGridZoomBase() {}


        public int HeaderHeight { get; set; }

        public int RowHeight { get; set; }
    }
}
