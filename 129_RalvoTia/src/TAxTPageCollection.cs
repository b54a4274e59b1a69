/*
 * Stores a tab control's pages in a list that owns them: Clear disposes every page before emptying
 * the list, and Add makes the owning TAxTabControl re-lay out its tabs through Rearrange.
 */
using System;
using System.Collections.Generic;

namespace RalvoTia
{
    public class TAxTPageCollection : List<TAxTabPage>, IDisposable
    {
        private bool _disposed;
        private readonly TAxTabControl Tab;

        public TAxTPageCollection(TAxTabControl TabCtrl)
        {
            _disposed = false;
            Tab = TabCtrl;
        }

        ~TAxTPageCollection()
        {
            Dispose(false);
        }

        private void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    Clear();
                }

                _disposed = true;
            }
        }

        /// <summary>
        /// Like Add, this hides the List method with new, so it runs only when called through this
        /// type, not through a List or IList reference.
        /// </summary>
        public new void Clear()
        {
            foreach (TAxTabPage page in this)
            {
                page.Dispose();
            }
            base.Clear();
        }

        public new void Add(TAxTabPage page)
        {
            base.Add(page);
            Rearrange();
        }

        public void Rearrange()
        {
            // A collection built without a control makes Rearrange a no-op.
            if (Tab != null)
            {
                Tab.TabRearrange();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
