// Plain stand-in of the native host "Axis"/"winix" (not in the repository, not rebuilt).
// It opens screens in windows the way the host does (a host window per screen, TAxScreen.axCreate),
// creates the service screens at start, answers TAxForm's requests (AxisView) and stands in for the
// trading server with the files of a data folder: a TR's reply is the file named after its TR code,
// "alert" lines go out as DLL_ALERT and "notice" lines as DLL_NOTICE.
//   mono bin/Axis.exe NAME [--data DIR] [--user ID] [--push KEY=VALUE]... [--domino DATA] [--select MAP] [--apps]
//   mono bin/Axis.exe APP.exe "PARAMETERS" [--data DIR] ...   (an out-of-process app, e.g. TKAP3083.exe "From=...|Symbol=...")
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using RenraNo;
using TorneNex;

namespace Axis
{
    public class AxisHost
    {
        //Push/Pop: one store for the whole process
        public static readonly Dictionary<string, string> Store = new Dictionary<string, string>();
        //service screens created at start, hidden, when their DLL is in bin/
        public static readonly string[] Services = { "DALVIREL", "DISPROXY", "RPTORDER", "ORDERMGM", "FSENGINE" };
        public static string BinDir => Path.GetDirectoryName(typeof(AxisHost).Assembly.Location);

        public string Home { get; }
        public string DataDir { get; }
        public string User { get; }
        public readonly List<AxisView> Views = new List<AxisView>();
        private readonly Dictionary<string, List<string>> Histories = new Dictionary<string, List<string>>();
        private readonly IntPtr[] Results = new IntPtr[32];     //strings handed back, freed when the ring turns
        private int ResultPos;
        private int ViewSeq;

        public AxisHost(string dataDir = null, string user = null)
        {
            User = string.IsNullOrEmpty(user) ? "A123456789" : user;
            DataDir = Path.GetFullPath(string.IsNullOrEmpty(dataDir) ? Path.Combine(Environment.CurrentDirectory, "data") : dataDir);
            Home = Path.GetFullPath(Path.Combine(BinDir, "..", "stubs", "Axis", "home"));
            Directory.CreateDirectory(Path.Combine(Home, "user", User, "ext"));
            //the code files that the host hands out at log-in (home/tab) come from the data folder's tab/
            var tab = Path.Combine(DataDir, "tab");
            if (Directory.Exists(tab))
            {
                Directory.CreateDirectory(Path.Combine(Home, "tab"));
                foreach (var file in Directory.GetFiles(tab))
                    File.Copy(file, Path.Combine(Home, "tab", Path.GetFileName(file)), true);
            }
            User32.Register();
        }

        //**********************************************************************
        // screens
        //**********************************************************************
        #region screens
        //NAME = DLL holding a TAxScreen subclass, or a loader string "Dll.Namespace.Class" of a TAxForm (put in a shell screen)
        public static TAxScreen CreateScreen(string name)
        {
            if (name.IndexOf('.') > 0)
            {
                var shell = new TAxScreen { Name = "AxScreen", Size = new Size(800, 600) };
                shell.Controls.Add(new TAxForm { Name = "tAxForm1", DLL = name, DLLInitialLoad = true, Dock = DockStyle.Fill });
                return shell;
            }
            var file = Path.Combine(BinDir, name + ".dll");
            var assembly = File.Exists(file) ? Assembly.LoadFrom(file) : Assembly.Load(name);
            Type[] types;
            try { types = assembly.GetTypes(); }
            catch (ReflectionTypeLoadException ex) { types = ex.Types.Where(t => t != null).ToArray(); }
            var type = assembly.GetType(name + ".AxScreen")
                ?? types.FirstOrDefault(t => t.IsSubclassOf(typeof(TAxScreen)) && !t.IsAbstract);
            if (type == null) throw new TypeLoadException($"{name}: no TorneNex.TAxScreen in {assembly.Location}");
            return (TAxScreen)Activator.CreateInstance(type);
        }

        //a host window in parent, the screen created in it as the host does (axCreate); the screen starts itself (timerStartup)
        public AxisView Open(string name, Control parent, string param = "", bool hidden = false)
        {
            var view = new AxisView(this, ++ViewSeq, name.Split('.')[0], hidden) { Dock = DockStyle.Fill };
            TAxScreen screen;
            try
            {
                screen = CreateScreen(name);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine($"Axis: cannot open {name}: {ex.Message}");
                return null;
            }
            if (!string.IsNullOrEmpty(param))
            {
                var loader = screen.Controls.OfType<TAxForm>().FirstOrDefault(f => f.DLLInitialLoad);
                (loader != null && name.IndexOf('.') > 0 ? loader : screen).OptionParams = param;
                //the shell's slot market, as the product's shell screens set it: "mkt=1011" (a sync id, as 073 gives 055 its market)
                var mkt = param.Split('|').Select(p => p.Trim()).FirstOrDefault(p => p.StartsWith("mkt=", StringComparison.OrdinalIgnoreCase));
                if (loader != null && name.IndexOf('.') > 0 && mkt != null) loader.SymbSyncMarket = TAxUtility.SyncIdToMarket(mkt.Substring(4).Trim());
            }
            parent.Controls.Add(view);
            Views.Add(view);
            if (parent.FindForm() is Form top && !Tops.TryGetValue(top, out _))
            {
                var once = new BordersOnce();
                Tops.Add(top, once);
                once.AssignHandle(top.Handle);
            }
            screen.axCreate(view.Handle);
            Console.Error.WriteLine($"Axis: opened {name} ({screen.GetType().FullName}) in window {view.Number}{(hidden ? ", hidden" : "")}");
            return view;
        }

        //a new main window holding screen NAME (not shown)
        public Form OpenWindow(string name, string param = "", Form form = null)
        {
            form = form ?? new Form { Text = name, StartPosition = FormStartPosition.WindowsDefaultLocation };
            var view = Open(name, form, param);
            if (view == null) return null;
            form.ClientSize = (view.Screen?.Size ?? new Size(800, 600)) + (view.Size - view.ClientSize);
            //as the native frame keeps its windows in its work area: a window whose size changes (sizeDLL, SetWindowPos) stays on the display, its top-left corner where it is larger
            form.SizeChanged += (s, e) => form.BeginInvoke(new Action(() =>      //once the size is set: Mono puts the old place back when moved within
            {
                if (form.IsDisposed) return;
                var area = Screen.FromControl(form).WorkingArea;
                form.Location = new Point(Math.Max(area.X, Math.Min(form.Left, area.Right - form.Width)), Math.Max(area.Y, Math.Min(form.Top, area.Bottom - form.Height)));
            }));
            form.FormClosed += (s, e) => Views.Remove(view);
            //the host's close notice (21039, NOTICE_SC_CLOSE: TAxScreen.OnWinixSpecNotice): the screen saves what it keeps; 1 keeps the window open
            form.FormClosing += (s, e) => e.Cancel = view.Screen != null && TAxForm.SendMessage(view.Screen.Handle, 21039, (IntPtr)TAxForm.NOTICE_SC_CLOSE, IntPtr.Zero) == 1;
            return form;
        }

        //an out-of-process app (a KGIApp in NAME.exe) run in this process, started as the manager TS391000 starts it:
        //"host window|bounds|passport|parameters", the host window a hidden view of this host
        public KGIApp OpenApp(string exe, string parameters)
        {
            var type = Assembly.LoadFrom(Path.Combine(BinDir, exe)).GetTypes().First(t => t.IsSubclassOf(typeof(KGIApp)) && !t.IsAbstract);
            var view = new AxisView(this, ++ViewSeq, Path.GetFileNameWithoutExtension(exe), true);
            Views.Add(view);
            var app = (KGIApp)Activator.CreateInstance(type);
            view.App = app;
            app.StartLine = $"{view.Handle}|||{parameters}";
            Console.Error.WriteLine($"Axis: opened app {exe} ({type.FullName}) on window {view.Number}");
            return app;
        }

        //the apps that the manager TS391000 starts as processes: "<home>\exe\NAME.exe" "host window|x,y,cx,cy|passport|parameters".
        //Messages between windows stay inside one process here, so home/exe/NAME.exe hands its line over (file NAME.<pid>.start)
        //and the app runs in this process on a host window of its own; the host's main window (HtsAxis.WinHandle) lists the apps
        public void WatchApps(Control parent)
        {
            var main = new AxisView(this, ++ViewSeq, "Axis", true);
            parent.Controls.Add(main);
            lock (Store) Store["HtsAxis.WinHandle"] = main.Handle.ToString();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                if (parent.IsDisposed) { timer.Dispose(); return; }
                foreach (var file in Directory.GetFiles(Path.Combine(Home, "exe"), "*.start"))
                {
                    string line;
                    try { line = File.ReadAllText(file, Encoding.Default); File.Delete(file); }
                    catch (IOException) { continue; }
                    var app = OpenApp(Path.GetFileName(file).Split('.')[0] + ".exe", string.Empty);
                    app.StartLine = app.StartLine.Split('|')[0] + "|" + line.Substring(line.IndexOf('|') + 1);
                    app.Show();
                }
            };
            timer.Start();
        }

        //DLL_DOMINO to a screen, as the host sends a screen that it opens on a path (its last session: "#Load#...")
        public static void Domino(TAxScreen screen, string data, UInt16 stat = 0)     //stat: HIWORD, e.g. DLLENCODE_NOTICE for a DIY script's start (107)
        {
            var ptr = Marshal.StringToHGlobalAnsi(data);
            TAxForm.SendMessage(screen.Handle, TAxForm.WM_USER, TAxUtility.MAKEDWORD((UInt16)DLLDispatch.DLL_DOMINO, stat), ptr);
            Marshal.FreeHGlobal(ptr);
        }
        //DLL_SELECT: the map number a package screen was opened for ("0561" of TS0560AA), before it starts
        public static void Select(TAxScreen screen, string maps)
        {
            var ptr = Marshal.StringToHGlobalAnsi(maps);
            TAxForm.SendMessage(screen.Handle, TAxForm.WM_USER, TAxUtility.MAKEDWORD((UInt16)DLLDispatch.DLL_SELECT, 0), ptr);
            Marshal.FreeHGlobal(ptr);
        }

        public void StartServices(Control parent)
        {
            foreach (var name in Services)
                if (File.Exists(Path.Combine(BinDir, name + ".dll"))) Open(name, parent, string.Empty, true);
            //as after log-in: the code-data service has loaded its code files (on its own threads) before a screen opens
            var key = string.Empty;
            lock (Store) Store.TryGetValue("HtsAxisCodeDataProxy", out key);
            var proxy = long.TryParse(key, out var handle) ? Control.FromHandle(new IntPtr(handle)) as ITAxCodeInterface : null;
            for (var i = 0; proxy != null && i < 100 && !proxy.IsDataReady.HasFlag(AxDataFlag.CodeData); i++) Pump(100);
        }
        #endregion

        //**********************************************************************
        // requests
        //**********************************************************************
        #region requests
        //string answers: an ANSI copy that stays alive for the next few requests
        public IntPtr Result(string value)
        {
            lock (Results)
            {
                ResultPos = (ResultPos + 1) % Results.Length;
                if (Results[ResultPos] != IntPtr.Zero) Marshal.FreeHGlobal(Results[ResultPos]);
                return Results[ResultPos] = Marshal.StringToHGlobalAnsi(value ?? string.Empty);
            }
        }

        //"id" = get "code name\tcode name..."; "id\tcode" = add
        public string History(string arg)
        {
            var code = arg;
            var id = TAxUtility.Parser(ref code, '\t');
            if (!Histories.TryGetValue(id, out var list)) Histories[id] = list = new List<string>();
            if (arg.IndexOf('\t') < 0) return string.Join("\t", list);
            code = code.Trim();
            if (code.Length == 0) return string.Empty;
            var name = code.IndexOf(' ') < 0 ? CodeName(code) : string.Empty;
            var item = name.Length > 1 ? $"{code} {name.Substring(1)}" : code;
            list.RemoveAll(h => h == item || h.Split(' ')[0] == code);
            list.Insert(0, item);
            if (list.Count > 20) list.RemoveAt(list.Count - 1);
            return string.Empty;
        }

        //type char + name, from the code-data service screen when it is up
        public string CodeName(string code)
        {
            var key = string.Empty;
            lock (Store) Store.TryGetValue("HtsAxisCodeDataProxy", out key);
            if (string.IsNullOrEmpty(key) || !long.TryParse(key, out var handle)) return string.Empty;
            var proxy = Control.FromHandle(new IntPtr(handle)) as ITAxCodeInterface;
            var nrm = proxy?.CommNrmCode(code);
            return nrm == null || string.IsNullOrEmpty(nrm.Name) ? string.Empty : $"{(char)Convert.ToByte(nrm.Type)}{nrm.Name}";
        }

        //the host's code dialog: a list of the code-data service's codes of the kind (options for optionCODE/index,
        //futures for futureCODE, stocks otherwise); "code\tname" of the picked one, empty when cancelled
        public string CodeDialog(string arg, Control owner)
        {
            var key = string.Empty;
            lock (Store) Store.TryGetValue("HtsAxisCodeDataProxy", out key);
            var proxy = long.TryParse(key, out var handle) ? Control.FromHandle(new IntPtr(handle)) as ITAxCodeInterface : null;
            if (proxy == null) return string.Empty;
            var kind = (axisCode)Convert.ToInt32("0" + TAxUtility.Parser(ref arg, '\t'));
            TAxUtility.Parser(ref arg, '\t');
            int.TryParse(TAxUtility.Parser(ref arg, '\t'), out var x);
            int.TryParse(arg, out var y);
            var codes = kind == axisCode.optionCODE || kind == axisCode.index ? proxy.OptionCommodities.Values.Cast<NrmCode>()
                : kind == axisCode.futureCODE || kind == axisCode.CS_GROUP ? proxy.FutureCommodities.Values.Cast<NrmCode>() : proxy.StockCommodities.Values;
            using (var dlg = new Form { Name = "AxisCodeDialog", Text = "商品", StartPosition = FormStartPosition.Manual, Location = new Point(x, y), Size = new Size(300, 400) })
            {
                var list = new ListBox { Name = "listCode", Dock = DockStyle.Fill };
                list.Items.AddRange(codes.Select(c => (object)$"{c.Code.Trim()}\t{c.Name.Trim()}").ToArray());
                list.DoubleClick += (s, e) => dlg.DialogResult = list.SelectedItem != null ? DialogResult.OK : DialogResult.None;
                dlg.Controls.Add(list);
                return dlg.ShowDialog(owner?.FindForm()) == DialogResult.OK ? Convert.ToString(list.SelectedItem) : string.Empty;
            }
        }

        //to every open screen but from (null: to every screen, as triggerCC, procDLL and the real-time lines go);
        //apps: the server's lines, which an out-of-process app's own services and screens get too
        public void Broadcast(AxisView from, IntPtr wParam, string data, bool apps = false)
        {
            var ptr = Marshal.StringToHGlobalAnsi(data ?? string.Empty);
            try
            {
                foreach (var view in Views.Where(v => v != from).ToArray())
                    foreach (var screen in (apps && view.App?.IsDisposed == false ? view.App.Controls : view.Controls).OfType<TAxScreen>())
                        TAxForm.SendMessage(screen.Handle, TAxForm.WM_USER, wParam, ptr);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
        }

        //DLL_OUB: LOBYTE(LOWORD) = DLL_OUB, HIBYTE(LOWORD) = key, HIWORD = length; over 64 KB DLL_OUBx with _extTH{key,size} + data
        public void Reply(TAxScreen screen, byte key, byte[] data)
        {
            if (screen == null || screen.IsDisposed) return;
            var big = data.Length > UInt16.MaxValue;
            var head = big ? Marshal.SizeOf(typeof(_extTH)) : 0;
            var ptr = Marshal.AllocHGlobal(head + data.Length + 1);
            try
            {
                if (big) Marshal.StructureToPtr(new _extTH { key = key, size = data.Length }, ptr, false);
                Marshal.Copy(data, 0, ptr + head, data.Length);
                Marshal.WriteByte(ptr + head + data.Length, 0);
                var wParam = big
                    ? TAxUtility.MAKEDWORD(TAxUtility.MAKEWORD((byte)DLLDispatch.DLL_OUBx, key), 0)
                    : TAxUtility.MAKEDWORD(TAxUtility.MAKEWORD((byte)DLLDispatch.DLL_OUB, key), (UInt16)data.Length);
                TAxForm.SendMessage(screen.Handle, TAxForm.WM_USER, wParam, ptr);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
        }

        //the data folder's "alert" lines as DLL_ALERT, "notice" lines as DLL_NOTICE, to every screen: the lines not sent yet
        //(the server keeps sending: lines appended to the files later go out in their turn)
        private readonly Dictionary<string, long> Sent = new Dictionary<string, long>();
        public void SendRealtime()
        {
            foreach (var (file, dispatch) in new[] { ("alert", DLLDispatch.DLL_ALERT), ("notice", DLLDispatch.DLL_NOTICE) })
            {
                var path = Path.Combine(DataDir, file);
                Sent.TryGetValue(file, out var from);
                if (!File.Exists(path) || new FileInfo(path).Length <= from) continue;
                var bytes = File.ReadAllBytes(path);
                Sent[file] = bytes.Length;
                var lines = Encoding.Default.GetString(bytes, (int)from, bytes.Length - (int)from).Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l.Length > 0).ToArray();
                foreach (var line in lines)
                    Broadcast(null, TAxUtility.MAKEDWORD((UInt16)dispatch, 0), line, true);
                Console.Error.WriteLine($"Axis: {lines.Length} {file} lines sent");
            }
        }
        //the first lines after delay, then what is appended, while a screen is open
        public void StartRealtime(int delay = 500)
        {
            var timer = new System.Windows.Forms.Timer { Interval = delay };
            timer.Tick += (s, e) =>
            {
                if (Views.All(v => v.IsDisposed)) { timer.Dispose(); return; }
                timer.Interval = 200;
                SendRealtime();
            };
            timer.Start();
        }
        #endregion

        //Mono hands a window's messages on to every NativeWindow on it with one Message: each screen's TAxScreen.onAxCreated puts one
        //(AxisMainWindow) on its top window and each takes the borders off WM_NCCALCSIZE's client area again. The host's, put on first,
        //ends the message once the window's own has computed it
        private class BordersOnce : NativeWindow
        {
            protected override void WndProc(ref Message m)
            {
                if (m.Msg == 0x0083) m.WParam = IntPtr.Zero;       //WM_NCCALCSIZE
            }
        }
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Form, BordersOnce> Tops = new System.Runtime.CompilerServices.ConditionalWeakTable<Form, BordersOnce>();

        //runs the window messages for a while (tests, no Application.Run)
        public static void Pump(int milliseconds)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            } while (DateTime.Now < end);
        }

        [STAThread]
        public static int Main(string[] args)
        {
            string name = null, data = null, user = null, param = string.Empty, domino = null, select = null;
            var apps = false;
            UInt16 dominoStat = 0;
            for (var i = 0; i < args.Length; i++)
            {
                if (args[i] == "--data" && i + 1 < args.Length) data = args[++i];
                else if (args[i] == "--user" && i + 1 < args.Length) user = args[++i];
                else if (args[i] == "--apps") apps = true;     //out-of-process apps that a manager (TS391000) starts run in this process
                else if (args[i] == "--domino" && i + 1 < args.Length) domino = args[++i];   //DLL_DOMINO to the screen after it is created
                else if (args[i] == "--domino-stat" && i + 1 < args.Length) dominoStat = UInt16.Parse(args[++i]);  //HIWORD of that DLL_DOMINO (2 = DLLENCODE_NOTICE)
                else if (args[i] == "--select" && i + 1 < args.Length) select = args[++i];   //DLL_SELECT: the map number of a package screen
                else if (args[i] == "--push" && i + 1 < args.Length && args[i + 1].IndexOf('=') > 0)  //a value the host holds in its Push/Pop store (user settings)
                    Store[args[++i].Split('=')[0]] = args[i].Substring(args[i].IndexOf('=') + 1);
                else if (name == null) name = args[i];
                else param = args[i];       //after NAME.exe: the app's parameters
            }
            if (string.IsNullOrEmpty(name))
            {
                Console.Error.WriteLine("usage: mono Axis.exe NAME|APP.exe [PARAMETERS] [--data DIR] [--user ID] [--push KEY=VALUE]... [--domino DATA] [--select MAP] [--apps]");
                return 2;
            }
            Application.EnableVisualStyles();
            var host = new AxisHost(data, user);
            var main = new Form { Text = "Axis" };
            host.StartServices(main);
            Pump(1000);                     //as after log-in: the service screens have loaded their code data before a screen opens
            if (name.EndsWith(".exe", StringComparison.OrdinalIgnoreCase))
            {
                host.StartRealtime(3000);   //the server's lines, once the app has loaded its own services and code data
                Application.Run(host.OpenApp(name, param));
                return 0;
            }
            if (apps) host.WatchApps(main);     //only then the host's main window is published: DALVIREL owns its dialogs by it, which Mono's WinForms can't do
            if (host.OpenWindow(name, param, main) == null) return 1;     //after a screen NAME: its OptionParams ("layout=fully|mainmap=3025")
            if (select != null) Select(host.Views.Last().Screen, select);
            if (domino != null) Domino(host.Views.Last().Screen, domino, dominoStat);
            host.StartRealtime();
            var area = Screen.PrimaryScreen.WorkingArea;    //centred as the native main frame, which fills the display: pop-ups placed around its centre (101's DealDetail) stay on screen
            main.StartPosition = FormStartPosition.Manual;
            main.Location = new Point(area.X + Math.Max(0, (area.Width - main.Width) / 2), area.Y + Math.Max(0, (area.Height - main.Height) / 2));
            Application.Run(main);
            return 0;
        }
    }
}
