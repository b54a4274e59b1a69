/*
 * Runs a delegate on the thread that owns the control, going through Invoke only when called from
 * another thread.
 */
using System.Windows.Forms;

namespace TorneNex
{
    public static class Extension
    {
        public static void InvokeIfRequired(this Control control, MethodInvoker action)
        {
            if (control.InvokeRequired)
                control.Invoke(action);
            else
                action();
        }
    }
}
