// Plain stand-in of the native host "Axis": the WinForms side of stubs/user32 (bin/libuser32.so).
// Mono has no user32; each user32 function that the code calls hands on to one of these callbacks.
using System;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TorneNex;

namespace Axis
{
    /// <summary>
    /// Hands each user32 call of the native library to a WinForms callback: Register passes one
    /// delegate per function, and each callback finds the control behind the window handle and
    /// reads or changes its parent, bounds or text, runs its WndProc, or reports key and focus
    /// state.
    /// </summary>
    public static class User32
    {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate IntPtr MessageProc(IntPtr hwnd, uint msg, IntPtr wParam, IntPtr lParam, int post);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate IntPtr ParentProc(IntPtr hwnd, IntPtr parent, int set);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int RectProc(IntPtr hwnd, ref TAxForm.Rect rect);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int PosProc(IntPtr hwnd, int x, int y, int cx, int cy, uint flags);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int TextProc(IntPtr hwnd, IntPtr text);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate short KeyStateProc(int vkey);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate IntPtr FocusProc();
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int PointProc(IntPtr hwnd, ref Point point);

        [DllImport("user32.dll")]
        private static extern void RegisterCallbacks(MessageProc message, ParentProc parent, RectProc rect, PosProc pos,
            TextProc text, KeyStateProc keystate, FocusProc focus, PointProc point);

        private static readonly MethodInfo ControlWndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
        private static readonly MethodInfo NativeWndProc = typeof(NativeWindow).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
        private static Delegate[] Keep;         //kept alive while native code holds them
        public static bool Registered { get; private set; }

        //once per process, before the first screen is created
        public static void Register()
        {
            if (Registered || Environment.OSVersion.Platform != PlatformID.Unix) return;
            var message = new MessageProc(OnMessage);
            var parent = new ParentProc(OnParent);
            var rect = new RectProc(OnWindowRect);
            var pos = new PosProc(OnWindowPos);
            var text = new TextProc(OnWindowText);
            var keystate = new KeyStateProc(OnKeyState);
            var focus = new FocusProc(OnFocus);
            var point = new PointProc(OnScreenToClient);
            Keep = new Delegate[] { message, parent, rect, pos, text, keystate, focus, point };
            RegisterCallbacks(message, parent, rect, pos, text, keystate, focus, point);
            Registered = true;
        }

        //SendMessage / PostMessage: the control's own WndProc
        private static IntPtr OnMessage(IntPtr hwnd, uint msg, IntPtr wParam, IntPtr lParam, int post)
        {
            try
            {
                var ctrl = Control.FromHandle(hwnd);
                object target = ctrl ?? (object)NativeWindow.FromHandle(hwnd);
                if (target == null) return IntPtr.Zero;
                if (msg == 2051 && ctrl is Form && lParam != IntPtr.Zero && Control.FromHandle(wParam) is Control frame)
                {
                    frame.Text = Marshal.PtrToStringAnsi(lParam);       //HTS_MSG_ACTIVE_RENAME_AXIS_TAB to the main window: the tab of frame wParam (here its window) takes the name
                    return IntPtr.Zero;
                }
                if (post != 0)
                {
                    var owner = ctrl ?? (Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null);
                    if (owner == null) return IntPtr.Zero;
                    owner.BeginInvoke(new Action(() => Deliver(target, hwnd, msg, wParam, lParam)));
                    return (IntPtr)1;
                }
                if (ctrl != null && ctrl.InvokeRequired)
                    return (IntPtr)ctrl.Invoke(new Func<IntPtr>(() => Deliver(target, hwnd, msg, wParam, lParam)));
                return Deliver(target, hwnd, msg, wParam, lParam);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine($"Axis: message 0x{msg:X} to {hwnd}: {ex}");
                return IntPtr.Zero;
            }
        }
        private static IntPtr Deliver(object target, IntPtr hwnd, uint msg, IntPtr wParam, IntPtr lParam)
        {
            var args = new object[] { Message.Create(hwnd, (int)msg, wParam, lParam) };
            try
            {
                (target is Control ? ControlWndProc : NativeWndProc).Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                Console.Error.WriteLine($"Axis: message 0x{msg:X} to {target.GetType().Name}: {ex.InnerException}");
            }
            return ((Message)args[0]).Result;
        }

        //GetParent (set = 0) / SetParent (set = 1, returns the old parent)
        private static IntPtr OnParent(IntPtr hwnd, IntPtr parent, int set)
        {
            var ctrl = Control.FromHandle(hwnd);
            if (ctrl == null) return IntPtr.Zero;
            var old = ctrl.Parent != null ? ctrl.Parent.Handle : IntPtr.Zero;
            if (set != 0) ctrl.Parent = parent == IntPtr.Zero ? null : Control.FromHandle(parent);
            return old;
        }

        private static int OnWindowRect(IntPtr hwnd, ref TAxForm.Rect rect)
        {
            var ctrl = Control.FromHandle(hwnd);
            if (ctrl == null) return 0;
            var r = ctrl.Parent != null ? ctrl.Parent.RectangleToScreen(ctrl.Bounds) : ctrl.Bounds;
            rect.Left = r.Left; rect.Top = r.Top; rect.Right = r.Right; rect.Bottom = r.Bottom;
            return 1;
        }

        //MoveWindow / SetWindowPos: SWP_NOSIZE 0x1, SWP_NOMOVE 0x2
        private static int OnWindowPos(IntPtr hwnd, int x, int y, int cx, int cy, uint flags)
        {
            var ctrl = Control.FromHandle(hwnd);
            if (ctrl == null) return 0;
            // Windows SetWindowPos also moves the window in the Z order unless SWP_NOZORDER is
            // set; here only the location and size follow, and every other flag is ignored.
            if ((flags & 0x2) == 0) ctrl.Location = new Point(x, y);
            if ((flags & 0x1) == 0) ctrl.Size = new Size(cx, cy);
            return 1;
        }

        private static int OnWindowText(IntPtr hwnd, IntPtr text)
        {
            var ctrl = Control.FromHandle(hwnd);
            if (ctrl == null) return 0;
            ctrl.Text = Marshal.PtrToStringAuto(text) ?? string.Empty;
            return 1;
        }

        //high bits set (0xFF80) while the key is down
        private static short OnKeyState(int vkey)
        {
            bool down;
            switch ((Keys)vkey)
            {
                case Keys.LButton: down = Control.MouseButtons.HasFlag(MouseButtons.Left); break;
                case Keys.RButton: down = Control.MouseButtons.HasFlag(MouseButtons.Right); break;
                case Keys.MButton: down = Control.MouseButtons.HasFlag(MouseButtons.Middle); break;
                case Keys.ShiftKey: case Keys.LShiftKey: case Keys.RShiftKey: down = Control.ModifierKeys.HasFlag(Keys.Shift); break;
                case Keys.ControlKey: case Keys.LControlKey: case Keys.RControlKey: down = Control.ModifierKeys.HasFlag(Keys.Control); break;
                case Keys.Menu: case Keys.LMenu: case Keys.RMenu: down = Control.ModifierKeys.HasFlag(Keys.Alt); break;
                default: down = false; break;
            }
            // Windows GetKeyState also sets the low bit while a toggle key such as Caps Lock is
            // on; here that bit is never set, and any key other than the mouse buttons, Shift,
            // Ctrl and Alt always reads as up.
            return down ? unchecked((short)0xFF80) : (short)0;
        }

        private static IntPtr OnFocus()
        {
            // Windows GetFocus answers only for the calling thread's message queue; here the
            // answer is the first focused control found in any open form.
            foreach (Form form in Application.OpenForms)
            {
                var ctrl = Focused(form);
                if (ctrl != null) return ctrl.Handle;
            }
            return IntPtr.Zero;
        }
        private static Control Focused(Control container)
        {
            if (container.Focused) return container;
            foreach (Control child in container.Controls)
            {
                var ctrl = Focused(child);
                if (ctrl != null) return ctrl;
            }
            return null;
        }

        private static int OnScreenToClient(IntPtr hwnd, ref Point point)
        {
            var ctrl = Control.FromHandle(hwnd);
            if (ctrl == null) return 0;
            point = ctrl.PointToClient(point);
            return 1;
        }
    }
}
