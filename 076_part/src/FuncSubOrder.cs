/*
 * Carries one sub-order's identifiers, market, account, category and an untyped tag as settable
 * properties, and marks itself disposed.
 */
using System;
using TorneNex;

namespace FSENGINE
{
    internal class FuncSubOrder : IDisposable
    {
        /// <summary>
        /// Frees nothing: it only sets IsDisposed, so the object stays usable afterward.
        /// </summary>
        public void Dispose()
        {
            IsDisposed = true;
            GC.SuppressFinalize(this);
        }
        public bool IsDisposed { get; private set; }
        /// <summary>
        /// String fields start empty rather than null.
        /// </summary>
        public string main_oseq { get; set; } = string.Empty;
        
        public SymbMarket mkt { get; set; } = SymbMarket.TWA;
        
        public string acno { get; set; } = string.Empty;
        
        public string oseq { get; set; } = string.Empty;
        
        public string condid { get; set; } = string.Empty;
        
        public TorneNex.FuncCategory func { get; set; }
    
        public object tag { get; set; }
    }
    
    
}
