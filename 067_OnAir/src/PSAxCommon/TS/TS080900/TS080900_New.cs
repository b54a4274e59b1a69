/*
 * Holds a list of TorneNex.AcnoInfo entries tagged with a string ID that can be marked disposed,
 * plus a byte-sized step enum starting at None.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TS080900
{
    #region Class

    internal class IDSet : List<TorneNex.AcnoInfo>, IDisposable
    {
        public bool IsDisposed { get; private set; }
        public string ID { get; set; } = string.Empty;

        /// <summary>
        /// Only sets the flag and empties the list; later adds still work, so callers must check
        /// IsDisposed themselves.
        /// </summary>
        public void Dispose()
        {
            IsDisposed = true;
            this.Clear();

            GC.SuppressFinalize(this);
        }
    }

    #endregion

    enum ReqStep : byte
    {
        None,
        Vlhoaccv,
        Vlhomaqt
    }
}
