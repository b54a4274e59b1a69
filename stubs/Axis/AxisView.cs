// Plain stand-in of the native host "Axis": one host window (the AxHwnd of one screen).
// Its WndProc answers the WM_USER requests that TorneNex.TAxForm sends (see TAxForm, region "host requests").
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using TorneNex;

namespace Axis
{
    public class AxisView : Panel
    {
        public AxisHost Host { get; }
        public int Number { get; }                  //majorCC
        public string DllName { get; }              //nameDLL
        public bool Hidden { get; }                 //service screens
        public TAxScreen Screen => Controls.OfType<TAxScreen>().FirstOrDefault();
        public Form App { get; set; }               //an out-of-process app whose host window this is (its screens send through the app)

        public AxisView(AxisHost host, int number, string dllName, bool hidden)
        {
            Host = host;
            Number = number;
            DllName = dllName;
            Hidden = hidden;
            Visible = !hidden;
            Name = $"AxisView{number}";
            BorderStyle = hidden ? BorderStyle.None : BorderStyle.Fixed3D;     //the host's window edge: its screen is its client area (TAxScreen.FitFrameView: window rect - 4)
        }

        //the screen follows its window, as the host moves its screen's window when it is sized
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (!Hidden && Screen != null) Screen.Size = ClientSize;
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == (int)DLLDefine.WM_USER)
            {
                m.Result = Request(m.WParam, m.LParam);
                return;
            }
            if (m.Msg == 2057)          //HTS_MSG_INFO_PROVIDER: the apps (un)register; KGIAPP_ALIVE (11) from the manager: "app;app..." into its buffer
            {
                if (m.WParam.ToInt64() == 11 && m.LParam != IntPtr.Zero)
                {
                    var apps = Encoding.Default.GetBytes(string.Join(";", Host.Views.Where(v => v.App != null && !v.App.IsDisposed).Select(v => v.App.Handle)) + "\0");
                    Marshal.Copy(apps, 0, m.LParam, Math.Min(apps.Length, 1024));
                }
                return;
            }
            base.WndProc(ref m);
        }

        //wParam = MAKEDWORD(WizardFireDispatch, variantDLL code or parameter), lParam = ANSI string
        private IntPtr Request(IntPtr wParam, IntPtr lParam)
        {
            var dispatch = (WizardFireDispatch)TAxUtility.LOWORD(wParam);
            var hiword = TAxUtility.HIWORD(wParam);
            switch (dispatch)
            {
                case WizardFireDispatch.invokeTRx:
                    return InvokeTR(lParam);
                case WizardFireDispatch.getPALETTE:        //a number the palette lacks: CLR_INVALID, no colour
                    var color = TAxUtility.GetDesignPaletteColor((HTSColorIndex)hiword);
                    return color.IsEmpty ? (IntPtr)(-1) : (IntPtr)ColorTranslator.ToWin32(color);
                case WizardFireDispatch.sizeDLL:        //lParam = MAKELONG(width, height), no string: the host fits its window to the screen
                    if (!Hidden && Parent is Form frame) frame.ClientSize = new Size(TAxUtility.LOWORD(lParam), TAxUtility.HIWORD(lParam)) + (Size - ClientSize);
                    return IntPtr.Zero;
            }
            var arg = lParam == IntPtr.Zero ? string.Empty : Marshal.PtrToStringAnsi(lParam) ?? string.Empty;
            switch (dispatch)
            {
                case WizardFireDispatch.variantDLL:
                    return Variant((variantDLL)TAxUtility.LOBYTE(hiword), arg);
                case WizardFireDispatch.nameDLL:
                    return Host.Result(DllName);
                case WizardFireDispatch.getFONT:
                    return Host.Result($"{Font.Name}\t{Font.SizeInPoints}");
                case WizardFireDispatch.codeDLL:        //HIWORD 1: the host's code dialog "kind\ttype\tx\ty"
                    return Host.Result(hiword == 1 ? Host.CodeDialog(arg, this) : Host.CodeName(arg));
                case WizardFireDispatch.procDLL:        //Proc: handed on to every screen, the sender too, as DLL_TRIGGER, HIWORD = 1
                    Host.Broadcast(null, TAxUtility.MAKEDWORD((UInt16)DLLDispatch.DLL_TRIGGER, 1), arg);
                    return IntPtr.Zero;
                case WizardFireDispatch.viewDLL:
                    var map = arg;
                    var name = TAxUtility.Parser(ref map, '\t');
                    //"/t/s/p5/dDATA": the window's options; DATA after /d goes to the new screen as DLL_DOMINO
                    var at = map.StartsWith("/") ? map.IndexOf("/d") : -1;
                    var window = Host.OpenWindow(name, map.StartsWith("/") ? string.Empty : map);
                    if (window != null && at >= 0 && !map.Substring(at + 2).StartsWith("/")) AxisHost.Domino(Host.Views.Last().Screen, map.Substring(at + 2));
                    window?.Show();
                    return IntPtr.Zero;
            }
            return IntPtr.Zero;
        }

        private IntPtr Variant(variantDLL cc, string arg)
        {
            switch (cc)
            {
                case variantDLL.pushCC:
                    var value = arg;
                    var key = TAxUtility.Parser(ref value, '\t');
                    lock (AxisHost.Store) AxisHost.Store[key] = value;
                    return IntPtr.Zero;
                case variantDLL.popCC:
                    lock (AxisHost.Store) return Host.Result(AxisHost.Store.TryGetValue(arg, out var got) ? got : string.Empty);
                case variantDLL.homeCC:
                    return Host.Result(Host.Home);
                case variantDLL.userCC:
                case variantDLL.nameCC:
                    return Host.Result(Host.User);
                case variantDLL.titleCC:
                    Text = arg;
                    if (!Hidden && Parent is Form form) form.Text = arg;
                    return IntPtr.Zero;
                case variantDLL.historyCC:
                    return Host.Result(Host.History(arg));
                case variantDLL.majorCC:
                    return Host.Result(Number.ToString());
                case variantDLL.accountCCx:
                    var path = Path.Combine(Host.DataDir, "account");
                    return Host.Result(File.Exists(path) ? File.ReadAllText(path, Encoding.Default) : string.Empty);
                case variantDLL.triggerCC:         //to every screen, the sender's too (its other panels follow: 133's 同畫面內部)
                    Host.Broadcast(null, TAxUtility.MAKEDWORD((UInt16)DLLDispatch.DLL_TRIGGER, 0), arg);
                    return IntPtr.Zero;
            }
            return IntPtr.Zero;
        }

        //"<formName>\t" + _userTH + data; the reply (data folder file named after the TR code) goes back as DLL_OUB after this returns
        private IntPtr InvokeTR(IntPtr lParam)
        {
            if (lParam == IntPtr.Zero) return IntPtr.Zero;
            var tab = 0;
            while (Marshal.ReadByte(lParam, tab) != (byte)'\t') tab++;
            var form = Marshal.PtrToStringAnsi(lParam, tab);
            var th = (_userTH)Marshal.PtrToStructure(lParam + tab + 1, typeof(_userTH));
            var trc = Encoding.ASCII.GetString(th.trc).TrimEnd('\0').Trim();
            //a TR whose requests differ in their first byte (orders "A" / deals "B") may have a file "<tr>.<byte>"
            var first = th.size > 0 ? (char)Marshal.ReadByte(lParam + tab + 1 + Marshal.SizeOf(typeof(_userTH))) : ' ';
            var file = Path.Combine(Host.DataDir, $"{trc}.{first}");
            if (!File.Exists(file)) file = Path.Combine(Host.DataDir, trc);
            if (!File.Exists(file)) file = Path.Combine(Host.DataDir, trc.ToLower());
            if (!File.Exists(file))
            {
                Console.Error.WriteLine($"Axis: TR {trc} key={th.key} from {DllName}/{form} req={th.size} bytes: no reply file in {Host.DataDir}");
                return (IntPtr)1;
            }
            var reply = InTurn(file, File.ReadAllBytes(file));
            Console.Error.WriteLine($"Axis: TR {trc} key={th.key} from {DllName}/{form} req={th.size} bytes -> reply {reply.Length} bytes");
            var key = th.key;
            var screen = Screen ?? AppScreen(form);
            foreach (var oub in Oubs(reply))
                BeginInvoke(new Action(() => Host.Reply(screen, key, oub)));
            return (IntPtr)1;
        }

        //a reply holding several DLL_OUBs for one request, each ended by "\v\n" (044's currency combos, then its inventory)
        private static System.Collections.Generic.List<byte[]> Oubs(byte[] reply)
        {
            var oubs = new System.Collections.Generic.List<byte[]>();
            var start = 0;
            for (var i = 0; i + 1 < reply.Length; i++)
                if (reply[i] == 0x0B && reply[i + 1] == (byte)'\n')
                {
                    oubs.Add(reply.Skip(start).Take(i - start).ToArray());
                    start = i + 2;
                    i++;
                }
            if (start < reply.Length || oubs.Count == 0) oubs.Add(reply.Skip(start).ToArray());
            return oubs;
        }

        //a reply file holding several replies, each ended by "\f\n", answers this window's successive requests for it in turn
        //(a screen that sends one TR per month with its own key: 086's cross-month quotes)
        private readonly System.Collections.Generic.Dictionary<string, int> Turns = new System.Collections.Generic.Dictionary<string, int>();

        private byte[] InTurn(string file, byte[] reply)
        {
            var parts = new System.Collections.Generic.List<byte[]>();
            for (int start = 0, i = 0; i <= reply.Length; i++)
            {
                if (i < reply.Length && (reply[i] != 0x0C || i + 1 >= reply.Length || reply[i + 1] != (byte)'\n')) continue;
                if (i > start) parts.Add(reply.Skip(start).Take(i - start).ToArray());
                start = i + 2;
                i++;
            }
            if (parts.Count < 2) return reply;
            Turns.TryGetValue(file, out var turn);
            Turns[file] = turn + 1;
            return parts[turn % parts.Count];
        }

        //an app's screens share its window: the reply goes to the app's screen holding the sending form, of several (service
        //screens are all "AxScreen") the one whose code is on the call stack of this request
        private TAxScreen AppScreen(string form)
        {
            if (App == null) return null;
            var screens = App.Controls.OfType<TAxScreen>().Where(s => s.Name == form || s.Controls.Find(form, true).Length > 0).ToArray();
            var callers = new System.Diagnostics.StackTrace().GetFrames().Select(f => f.GetMethod()?.DeclaringType?.Assembly).ToArray();
            return screens.FirstOrDefault(s => callers.Contains(s.GetType().Assembly)) ?? screens.FirstOrDefault();
        }
    }
}
