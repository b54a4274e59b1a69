/*
 * Keeps at most one hosted control and its requested dock style. Attaching makes the new control
 * visible and hides any previous one, and detaching hides and forgets it. Dispose only marks a
 * flag and does not detach anything.
 */
using System;
using System.Windows.Forms;

namespace RalvoTia
{
    internal class UserPage : IDisposable
    {
        private bool _disposed;

        public Control UserForm { get; private set; }
        public DockStyle UserStyle { get; private set; }

        // Construction destruction
        public UserPage()
        {
            _disposed = false;
        }

        ~UserPage()
        {
            Dispose(false);
        }

        // Dispose
        private void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                _disposed = true;
            }
        }

        private void Detach()
        {
            if (UserForm != null)
            {
                UserForm.Visible = false;
                UserForm = null;
                UserStyle = DockStyle.None;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        
        public bool Attach(Control control, DockStyle dock)        
        {
            // A null control or DockStyle.None is rejected with false and leaves the current
            // control attached.
            if (control == null || dock == DockStyle.None)
            {
                return false;
            }

            Detach();

            UserForm = control;
            UserForm.Visible = true;
            UserStyle = dock;

            return true;
        }

        public void Detach(Control control)
        {
            // Ignores any control other than the current one, so a stale caller cannot hide a
            // newer control.
            if (control == UserForm)
            {
                Detach();
            }
        }
    }    
}
