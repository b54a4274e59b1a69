/*
 * Declares OrdMode, a byte-backed enum numbered 0 through 4.
 */
using System.Windows.Forms;


namespace Cobweb {
    internal enum OrdMode : byte {
        None = 0,
        /// <summary>
        /// Implicit values continue from None, so this is 1.
        /// </summary>
        NewCanceled,
        OffsetCanceled,
        AllCanceled,
        OffsetChangePrice
    }
}
