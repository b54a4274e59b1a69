/*
 * Launches and tracks external program windows: it fills function and monitor lists, starts
 * executables with position arguments, and keeps one gridFunc row per reported window handle,
 * driven by HTS_MSG_INFO_PROVIDER messages. An open run starts one process from btnOpen_Click or
 * onFire, and while Opened.Alive a KGIAPP_PASSIVE_CLOSE message in onMiscWndProc starts the next,
 * until a count, list end or row limit calls OpenEvtavikAppFinish to restore the controls.
 * KGIAPP_NOTIFY messages add or update rows, and a close run steps through checked rows on
 * timerClose ticks. A background thread writes CPU and memory samples into shared fields that
 * timerSys shows each second, and the same tick checks for run timeouts. The main row, marked ◎,
 * is saved to and restored from a per-user INI file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using TorneNex;
using RalvoTia;

namespace TS391000
{
    public partial class AxScreen : TAxScreen
    {
        /// <summary>
        /// Win32 destroy message; when it reaches WndProc, the sampling thread is aborted and the
        /// counters are disposed.
        /// </summary>
        private const int WM_DESTROY = 0x0002;
        /// <summary>
        /// Sent once, from onInitialize, to the main axis window with a pointer to an ANSI title
        /// string.
        /// </summary>
        private const uint HTS_MSG_ACTIVE_RENAME_AXIS_TAB = 2051;
        /// <summary>
        /// Message id used in both directions with the external windows; wParam holds one of the
        /// KGIAPP codes below and lParam holds an ANSI string pointer, a reply buffer or zero.
        /// </summary>
        private const uint HTS_MSG_INFO_PROVIDER = 2057;
        /// <summary>
        /// Codes 11 to 14 and the two large codes are sent or posted by this screen; ALIVE and
        /// COPY_RESULT come with a 1024-byte buffer that the receiver fills, and COPY_BODY comes
        /// with a string to read.
        /// </summary>
        private const int KGIAPP_ALIVE = 11;
        private const int KGIAPP_COPY_RESULT = 12;
        private const int KGIAPP_COPY_BODY = 13;
        private const int KGIAPP_CONDUCT_CLOSE = 14;
        /// <summary>
        /// Codes 100, 101 and 150 arrive in onMiscWndProc: NOTIFY carries "handle#Key=value|..."
        /// text, and PASSIVE_CLOSE and RECEIVE_CLOSE carry a window handle number as text.
        /// </summary>
        private const int KGIAPP_NOTIFY = 100;
        private const int KGIAPP_PASSIVE_CLOSE = 101;
        private const int KGIAPP_RECEIVE_CLOSE = 150;
        private const int KGIAPP_CONDUCT_CLOSE_DIRECT = 8192;
        private const int KGIAPP_CONDUCT_CALL = 262144;
        /// <summary>
        /// Returned by onPreFrameClosed to refuse closing while a run is active.
        /// </summary>
        private const int USER_ACTION_CANCEL = 1;

        /// <summary>
        /// Runs SysWorkThreadProc; it is started in onInitialize and aborted on WM_DESTROY.
        /// </summary>
        private Thread TSysWork = null; //取得系統資訊的執行緒
        /// <summary>
        /// Both counters are written by the sampling thread and, after an error, by
        /// UpdateSystemInfo on the UI thread; DisposePerformanceCounter sets them to null.
        /// </summary>
        private PerformanceCounter PerformanceSysCPU = null; //取得系統CPU
        private PerformanceCounter PerformanceSysMemory = null; //取得系統記憶體。
        
        /// <summary>
        /// Latest samples, written by the sampling thread and read on each timerSys tick; a value
        /// of 0 counts as no sample and is not shown.
        /// </summary>
        private float CPUValue = 0.0f;
        private float MemValue = 0.0f;

        /// <summary>
        /// True for the normal mode, in which runs use comboFunc and udNum. onDllDomino clears it
        /// when its data starts with "#Load#", which makes onFire reopen the windows listed in the
        /// INI file; OpenEvtavikAppFinish sets it back to true.
        /// </summary>
        private bool Standard = true;

        /// <summary>
        /// Run state shared by the open and close paths: a step counter No, an Alive flag, a Tag
        /// payload, and entries keyed by window handle that AppOpenTimeout walks.
        /// </summary>
        private readonly TKApOpenedTemporary Opened = new TKApOpenedTemporary();
        public AxScreen()
        {
            //請將元件放在此InitializeComponent()函式的結尾，以免元件的被呼叫順序會影響到用戶自行撰寫的初始化程式碼
            InitializeComponent();
        }

        /// <summary>
        /// Creates both counters on this thread, then loops with no exit, sleeping 10 ms between
        /// samples; it ends only when it is aborted on WM_DESTROY or when the process exits, since
        /// it is a background thread.
        /// </summary>
        private void SysWorkThreadProc()
        {
            this.PerformanceSysCPU = new PerformanceCounter("Processor", "% Processor Time", "_Total");
            this.PerformanceSysMemory = new PerformanceCounter("Memory", "% Committed Bytes in Use");
            TimeSpan span = new TimeSpan(0, 0, 0, 0, 10);

            while (true)
            {
                Thread.Sleep(span);
                try
                {
                    // The first NextValue of a rate counter such as % Processor Time returns 0,
                    // and UpdateSystemInfo skips values of 0.
                    CPUValue = this.PerformanceSysCPU.NextValue();
                    MemValue = this.PerformanceSysMemory.NextValue();
                }
                catch
                {
                    // Any failure, including a NullReferenceException after the UI thread has
                    // cleared the counters, drops both counters, zeroes the values and builds
                    // fresh ones; the loop then goes on.
                    DisposePerformanceCounter();

                    this.PerformanceSysCPU = new PerformanceCounter("Processor", "% Processor Time", "_Total");
                    this.PerformanceSysMemory = new PerformanceCounter("Memory", "% Committed Bytes in Use");
                }
            }
        }

        /// <summary>
        /// Closes and disposes each counter that exists and ignores errors. It then clears both
        /// references and zeroes both values, so the summary cells keep their old text until new
        /// samples above 0 arrive.
        /// </summary>
        private void DisposePerformanceCounter()
        {
            if (PerformanceSysCPU != null)
            {
                try
                {
                    this.PerformanceSysCPU.Close();
                    this.PerformanceSysCPU.Dispose();
                }
                catch
                {
                }
            }

            if (PerformanceSysMemory != null)
            {
                try
                {
                    this.PerformanceSysMemory.Close();
                    this.PerformanceSysMemory.Dispose();
                }
                catch
                {
                }
            }

            this.PerformanceSysCPU = null;
            this.PerformanceSysMemory = null;

            CPUValue = 0.0f;
            MemValue = 0.0f;
        }

        /// <summary>
        /// Convert.ToInt32 returns 0 for a null string and throws on text that is not numeric or is
        /// out of range. For example "abc" or "4294967296" yield defval, while "" also throws and
        /// yields defval.
        /// </summary>
        private int StringToInt32(string value, int defval = 0)
        {
            try
            {
                return Convert.ToInt32(value);
            }
            catch
            {
                return defval;
            }
        }
        
        /// <summary>
        /// Fills comboFunc from tab\TKAPP_FUNCS.XML under GetHome. The expected layout is a Setting
        /// root with an optional max attribute and FUNC children carrying name, exec, width and
        /// height. A missing or unreadable file leaves the document empty, so Root is null and
        /// nothing is added.
        /// </summary>
        private void LoadFunctions()
        {
            XmlDocument doc = new XmlDocument();
            string path = string.Format(@"{0}\{1}\{2}", this.GetHome, "tab", "TKAPP_FUNCS.XML");

            if (File.Exists(path))
            {
                try
                {
                    doc.Load(path);
                }
                catch
                {
                }
            }

            XmlNode Root = doc.SelectSingleNode("Setting");
            if (Root != null)
            {
                XmlNodeList nodes = Root.SelectNodes("FUNC");
                if (nodes != null)
                {
                    string value;
                    // max becomes udNum.Maximum, which also serves as the cap on grid rows in both
                    // open paths; text that is not numeric falls back to 100.
                    if (TAxUtility.TryGetXmlNodeAttr(Root, "max", out value))
                    {
                        this.udNum.Maximum = this.StringToInt32(value, 100);
                    }

                    foreach (XmlNode node in nodes)
                    {
                        TKApFunc func = new TKApFunc();
                        this.comboFunc.AddItem(func, false);

                        if (TAxUtility.TryGetXmlNodeAttr(node, "name", out value))
                        {
                            func.name = value;
                        }

                        if (TAxUtility.TryGetXmlNodeAttr(node, "exec", out value))
                        {
                            func.code = value;
                        }

                        if (TAxUtility.TryGetXmlNodeAttr(node, "width", out value))
                        {
                            // Width or height text that is not numeric becomes 0, and those values
                            // are passed unchanged as cx/cy to the launched process when copy mode
                            // is not used.
                            func.width = this.StringToInt32(value);
                        }

                        if (TAxUtility.TryGetXmlNodeAttr(node, "height", out value))
                        {
                            func.height = this.StringToInt32(value);
                        }
                    }

                    if (this.comboFunc.Items.Count > 0)
                    {
                        this.comboFunc.SelectedIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Adds one TKApScreen per monitor, built from its working area. The second loop then
        /// renumbers the codes so that the primary monitor gets "1".
        /// </summary>
        private void LoadScreens()
        {
            int primary = 0;
            for (int i = 1; i <= Screen.AllScreens.Count(); i++)
            {
                Screen screen = Screen.AllScreens[i - 1];
                if (screen.Primary)
                {
                    primary = i - 1;
                }

                TKApScreen scr = new TKApScreen();
                scr.code = i.ToString();
                scr.Bounds = screen.WorkingArea;
                scr.X = screen.WorkingArea.X;
                scr.Y = screen.WorkingArea.Y;
                this.comboScreen.AddItem(scr, false);
            }

            //讓主螢幕排在前頭
            for (int i = 0; i < this.comboScreen.Items.Count; i++)
            {
                // Numbering is rotated around the primary. With 3 screens and primary at index 1:
                // index 1 gives j=0 and code "1", index 2 gives j=1 and code "2", and index 0
                // gives j=0+3-1=2 and code "3". Only codes and names change; item order stays as
                // Screen.AllScreens returned it.
                int j = (i >= primary) ? i - primary : i + this.comboScreen.Items.Count - primary;

                TKApScreen scr = this.comboScreen.Items[i] as TKApScreen;
                scr.code = (j + 1).ToString();
                // For example, this gives "螢幕1  [0,0] [1920x1040]".
                scr.name = string.Format("螢幕{0}  [{1},{2}] [{3}x{4}]", scr.code, scr.Bounds.X, scr.Bounds.Y, scr.Bounds.Width, scr.Bounds.Height);
            }

            if (this.comboScreen.Items.Count > 0)
            {
                this.comboScreen.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Reopens the windows recorded in the user's EVTAVIKApp.ini. Each section except Common is
        /// a passport with Exec and Bounds keys. The method returns true only when the first
        /// process was started. On any exception it returns false, and onFire then falls back to
        /// LoadEvtavikApps.
        /// </summary>
        private bool LoadEvtavikAppFromINI()
        {
            bool loaded = false;

            try
            {
                IniFile ini = new IniFile(string.Format(@"{0}\user\{1}\ini\EVTAVIKApp.ini", this.GetHome, this.GetName));
                if (ini != null)
                {
                    string[] sections = ini.getAllSectionNamesInFile();
                    if (sections != null && sections.Count() > 0)
                    {
                        var list = sections.ToList();
                        // string.CompareTo uses a culture-sensitive comparison, and this order
                        // becomes the order in which the windows are started.
                        list.Sort((x, y) => x.CompareTo(y)); //鍵名排序，日期大的排後面
                        
                        List<INIData> lines = new List<INIData>();
                        foreach (var section in list)
                        {
                            if (string.IsNullOrEmpty(section))
                            {
                                continue;
                            }

                            if (section.Equals("Common"))
                            {
                                continue;
                            }

                            string exec = ini.getKeyValue(section, "Exec", string.Empty);
                            string bounds = ini.getKeyValue(section, "Bounds", string.Empty);

                            INIData line = new INIData();
                            line.passport = section;
                            line.exec = exec;
                            line.bounds = bounds;

                            lines.Add(line);
                        }

                        Opened.Reset(lines);
                        Opened.Alive = true;
                        this.progressClose.Visible = true;

                        // Only the first entry starts here; each later one starts from
                        // onMiscWndProc on KGIAPP_PASSIVE_CLOSE while Opened.Alive is set.
                        if (this.LoadEvtavikAppININext())
                        {
                            this.udNum.Enabled = false;
                            this.gridFunc.Enabled = false;
                            this.btnOpen.Enabled = this.btnCloseFunc.Enabled = false;
                            this.btnStop.Enabled = true;
                            loaded = true;
                        }
                    }
                }

                ini.Dispose();
            }
            catch
            {

            }

            return loaded;
        }

        /// <summary>
        /// One step of the INI reopen run. It first checks the row limit, then the end of the list
        /// held in Opened.Tag. The post-increment reads the current entry and then advances: with 3
        /// entries, No 0, 1 and 2 start processes and No 3 finishes the run.
        /// </summary>
        private bool LoadEvtavikAppININext()
        {
            if (this.gridFunc.RowCount >= this.udNum.Maximum)
            {
                this.OpenEvtavikAppFinish();
                MessageBox.Show(this, string.Format("外開視窗數量已達上限[{0}]，若要繼續開啟，請先關閉其它無用視窗。", this.udNum.Maximum), this.ScreenTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            List<INIData> lines = Opened.Tag as List<INIData>;

            //第一次或是已經結束
            if (lines == null || lines.Count <= 0 || Opened.No >= lines.Count)
            {
                this.OpenEvtavikAppFinish();
                return false;
            }

            try
            {
                INIData line = lines[Opened.No++]; //取目前次序的資料並累加次數

                // Command line is "<parent handle>|<Bounds>|<passport>" for
                // GetHome\exe\<Exec>.exe, and the new process is given High priority.
                ProcessStartInfo info = new ProcessStartInfo(string.Format(@"{0}\exe\{1}.exe", this.GetHome, line.exec), string.Format("{0}|{1}|{2}", this.Pop("HtsAxis.WinHandle"), line.bounds, line.passport)) { UseShellExecute = true };
                Process.Start(info).PriorityClass = ProcessPriorityClass.High;
                return true;
            }
            catch (Exception ex)
            {
                this.OpenEvtavikAppFinish();
                MessageBox.Show(this, ex.Message, this.ScreenTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Sends KGIAPP_ALIVE to the parent window, whose handle text is stored under
        /// HtsAxis.WinHandle, with a 1024-byte buffer, and keeps the reply in timerSys.Tag. The
        /// next timerSys tick passes it to the other overload. A missing or zero handle leaves Tag
        /// as it was.
        /// </summary>
        private void LoadEvtavikApps()
        {
            IntPtr handle = new IntPtr(this.StringToInt32(this.Pop("HtsAxis.WinHandle"), 0));
            if (handle != IntPtr.Zero)
            {
                IntPtr ptr = Marshal.AllocHGlobal(1024); //回傳空間
                TAxForm.SendMessage(handle, HTS_MSG_INFO_PROVIDER, new IntPtr(KGIAPP_ALIVE), ptr);
                // PtrToStringAnsi reads up to the first zero byte, and AllocHGlobal memory is not
                // zeroed, so the reply must be zero-terminated within the 1024 bytes.
                this.timerSys.Tag = Marshal.PtrToStringAnsi(ptr);
                Marshal.FreeHGlobal(ptr);
            }

            this.gridFunc.AutoFit();
        }

        /// <summary>
        /// msg is a list of handle numbers separated by semicolons, and each non-zero handle gets
        /// KGIAPP_ALIVE with no buffer. For example, "1234;;5678" reaches 1234 and 5678, while the
        /// empty piece parses to 0 and is skipped. Clearing Tag at the end makes this run only
        /// once.
        /// </summary>
        private void LoadEvtavikApps(string msg)
        {
            if (!string.IsNullOrEmpty(msg))    
            {
                string[] args = msg.Split(';');
                if (args != null)
                {
                    for (int i = 0; i < args.Count(); i++)
                    {
                        IntPtr handle = new IntPtr(this.StringToInt32(args[i]));
                        if (handle != IntPtr.Zero)
                        {
                            TAxForm.SendMessage(handle, HTS_MSG_INFO_PROVIDER, new IntPtr(KGIAPP_ALIVE), IntPtr.Zero);
                        }
                    }
                }
            }

            this.gridFunc.Sort(this.colPassport, ListSortDirection.Ascending);
            this.LoadMain();
            this.timerSys.Tag = null;
        }

        /// <summary>
        /// Called once per second by timerSys. The local standard is true during a close run,
        /// because timerClose is enabled then, and it selects a timeout window of 5 instead of 15
        /// in Opened.Timeout's units. On timeout, each tracked handle found in a row gets
        /// KGIAPP_CONDUCT_CLOSE, and its row is removed.
        /// </summary>
        private void AppOpenTimeout()
        {
            var standard = this.timerClose.Enabled;
            if (Opened.Timeout(standard ? 5 : 15))
            {
                this.Opened.Alive = false;
    
                bool failed = false;
                foreach (var app in Opened)
                {
                    for (int i = this.gridFunc.RowCount - 1; i >= 0; i--)
                    {
                        var row = this.gridFunc.Rows[i];
                        if (row != null)
                        {
                            // Rows created by TryGetRow carry a boxed IntPtr in Tag. The break
                            // stops at the first matching row for each entry.
                            if (app.Key != IntPtr.Zero && app.Key == (IntPtr)row.Tag)
                            {
                                TAxForm.PostMessage(app.Key, HTS_MSG_INFO_PROVIDER, new IntPtr(KGIAPP_CONDUCT_CLOSE), IntPtr.Zero);
                                this.gridFunc.Rows.RemoveAt(i);
                                failed = true;
                                break;
                            }
                        }
                    }
                }
                
                this.UpdateEvtavikAppCount();

                this.OpenEvtavikAppFinish();
                // The failure box appears only for open runs, and only when at least one row was
                // removed.
                if (!standard && failed)
                {
                    MessageBox.Show(this, "視窗外開失敗！", this.ScreenTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// One step of an open run on the selected screen. It returns false when no function or
        /// screen is selected, when the grid is at the limit, or when udNum.Value steps have
        /// already been counted. With udNum at 3, No 0, 1 and 2 proceed, and the fourth call, with
        /// No 3, finishes the run.
        /// </summary>
        private bool OpenEvtavikApp()
        {
            var func = this.comboFunc.SelectedItem as TKApFunc;
            if (func == null)
            {
                return false;
            }

            var scr = this.comboScreen.SelectedItem as TKApScreen;
            if (scr == null)
            {
                return false;
            }

            if (this.gridFunc.RowCount >= this.udNum.Maximum)
            {
                this.OpenEvtavikAppFinish();
                MessageBox.Show(this, string.Format("外開視窗數量已達上限[{0}]，若要繼續開啟，請先關閉其它無用視窗。", this.udNum.Maximum), this.ScreenTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            if (this.Opened.No++ >= this.udNum.Value)
            {
                this.OpenEvtavikAppFinish();
                return false;
            }

            try
            {
                string owner;
                int cx;
                int cy;
                string symbol;
                // Opened.Tag holds the main window's copy info set by btnOpen_Click, in the form
                // "passport|cx|cy|symbol".
                this.CopyInfoParse(this.Opened.Tag as string, out owner, out cx, out cy, out symbol);

                string external = string.Empty;
                // Copy mode needs the box checked, an owner and a positive size. The new window
                // then takes the main window's size plus From and Symbol; otherwise the size comes
                // from the function's configuration.
                if (this.checkOCopy.Checked && (!string.IsNullOrEmpty(owner) && cx > 0 && cy > 0))
                {
                    external = $"||From={owner}|Symbol={symbol}"; //符號可能為空
                }
                else
                {
                    cx = func.width;
                    cy = func.height;
                }

                // For example, copy mode with TopMost gives the arguments
                // "<handle>|100,0,800,600||From=P1|Symbol=S|TopMost=true", and TopMost alone gives
                // "...,600||TopMost=true".
                if (this.checkTopMost.Checked)
                {
                    if (string.IsNullOrEmpty(external))
                    {
                        external = "||TopMost=true";
                    }
                    else
                    {
                        external += "|TopMost=true";
                    }
                }
                
                ProcessStartInfo info = new ProcessStartInfo(string.Format(@"{0}\exe\{1}.exe", this.GetHome, func.code), string.Format("{0}|{1},{2},{3},{4}{5}", this.Pop("HtsAxis.WinHandle"), scr.X, scr.Y, cx, cy, external)) { UseShellExecute = true };
                Process.Start(info).PriorityClass = ProcessPriorityClass.High;

                // Moves the screen's next position past this window so that the next step tiles
                // beside it.
                this.MaintainPositionNextApp(scr, cx);
                return true;
            }
            catch (Exception ex)
            {
                this.OpenEvtavikAppFinish();
                MessageBox.Show(this, ex.Message, this.ScreenTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Handler for KGIAPP_RECEIVE_CLOSE: msg is the new window's handle. The handle is recorded
        /// in Opened and stored on the currently selected screen as DependOnKApp, so that a later
        /// Bounds notice from that window moves the screen's next position.
        /// </summary>
        private void OpenEvtavikAppAck(string msg)
        {
            IntPtr kapp = new IntPtr(this.StringToInt32(msg));
            Opened.Set(kapp); //句柄號碼設定為已在管理中開啟的外開視窗, 為了防止接著收到 delete 訊息時執行開啟下一個視窗

            var scr = this.comboScreen.SelectedItem as TKApScreen;
            if (scr != null)
            {
                scr.DependOnKApp = kapp;
            }
        }

        /// <summary>
        /// Ends any open or close run: it resets Opened, re-enables the controls, stops timerClose
        /// and hides the progress bar. In INI mode it also reapplies the saved main row before
        /// returning to standard mode. Calling it again only repeats the reset.
        /// </summary>
        private void OpenEvtavikAppFinish()
        {
            Opened.Reset(null);
            this.udNum.Enabled = true;
            this.gridFunc.Enabled = true;
            this.btnOpen.Enabled = this.btnCloseFunc.Enabled = this.btnCopy.Enabled = true;
            this.btnStop.Enabled = false;
            this.timerClose.Enabled = false; //單一視窗關閉manager
            this.progressClose.Visible = false;

            if (!this.Standard)
            {
                this.LoadMain();
            }

            this.Standard = true;
        }

        /// <summary>
        /// Splits copy info of the form "passport|cx|cy|symbol" and needs at least 4 fields. For
        /// example, "P1|800|600|S" gives P1, 800, 600 and S. If either number fails to parse,
        /// passport stays empty, though cx may already be set, so the caller ignores the copy info.
        /// </summary>
        private void CopyInfoParse(string msg, out string passport, out int cx, out int cy, out string symbol)
        {
            cx = cy = 0;
            passport = string.Empty;
            symbol = string.Empty;
            if (!string.IsNullOrEmpty(msg))
            {
                string[] bounds = msg.Split('|');
                if (bounds != null && bounds.Count() >= 4)
                {
                    try
                    {
                        cx = Convert.ToInt32(bounds[1]);
                        cy = Convert.ToInt32(bounds[2]);
                    }
                    catch
                    {
                        return;
                    }

                    passport = bounds[0];
                    symbol = bounds[3];
                }
            }
        }

        /// <summary>
        /// Tiles windows left to right. It moves X by width; past the right edge it wraps to the
        /// left and moves down 200, and past the bottom it wraps to the top. For example, with
        /// bounds 0,0,1920x1040, X=1200 and width 800, 2000&gt;=1920 gives X=0 and moves Y from 0
        /// to 200.
        /// </summary>
        private void MaintainPositionNextApp(TKApScreen scr, int width)
        {
            //螢幕的位置
            if (scr != null)
            {
                if ((scr.X += width) >= scr.Bounds.Right)
                {
                    scr.X = scr.Bounds.Left;
                    if ((scr.Y += 200) >= scr.Bounds.Bottom)
                    {
                        scr.Y =scr.Bounds.Top;
                    }
                }
            }
        }

        /// <summary>
        /// Writes "open rows / limit" to cell column 1 of the summary, for example "3 / 100".
        /// </summary>
        private void UpdateEvtavikAppCount()
        {
            this.tbSummary.DataUpdate(0, 1, string.Format("{0} / {1}", this.gridFunc.RowCount, this.udNum.Maximum), false);
        }

        /// <summary>
        /// Runs on the UI thread on each tick. AwayFromZero rounding turns 37.5 into "38". A value
        /// of 0 leaves the cell's previous text in place.
        /// </summary>
        private void UpdateSystemInfo()
        {
            try
            {
                if (CPUValue > 0.0f)
                {
                    this.tbSummary.DataUpdate(0, 3, Math.Round(CPUValue, MidpointRounding.AwayFromZero).ToString(), false);
                }

                if (MemValue > 0.0f)
                {
                    this.tbSummary.DataUpdate(0, 5, Math.Round(MemValue, MidpointRounding.AwayFromZero).ToString(), false);
                }
            }
            catch
            {
                DisposePerformanceCounter();

                this.PerformanceSysCPU = new PerformanceCounter("Processor", "% Processor Time", "_Total");
                this.PerformanceSysMemory = new PerformanceCounter("Memory", "% Committed Bytes in Use");
            }
        }

        /// <summary>
        /// Handler for KGIAPP_NOTIFY. The first Parser piece, cut at '#', is taken as the window
        /// handle, and the rest of msg is read as Key=value pairs separated by '|'. TryGetRow adds
        /// a row for an unknown handle, so the first notice from a new window creates its row.
        /// </summary>
        private void UpdateEvtavikAppNotice(string msg)
        {
            DataGridViewRow dr = this.TryGetRow(new IntPtr(this.StringToInt32(TAxUtility.Parser(ref msg, '#'))));
            if (dr == null)
            {
                return;
            }

            if (!string.IsNullOrEmpty(msg))
            {
                string[] args = msg.Split('|');
                if (args != null)
                {
                    for (int i = 0; i < args.Count(); i++)
                    {
                        string arg = args[i];
                        string id = TAxUtility.Parser(ref arg, '=');

                        if (id.Equals("Name"))
                        {
                            // The Name value is matched against a function's exec code, not its
                            // display name, and an unknown code leaves the cell unchanged.
                            var func = this.TryGetFunc(arg);
                            if (func != null)
                            {
                                dr.Cells[this.colName.Name].Value = func.name;
                            }
                        }
                        else if (id.Equals("Passport"))
                        {
                            dr.Cells[this.colPassport.Name].Value = arg;
                        }
                        else if (id.Equals("Bounds"))
                        {
                            int x;
                            int y;
                            int cx;
                            int cy;
                            // For example, Bounds "100,0,800,600" picks the first screen whose
                            // area overlaps that rectangle, then sets the screen code and "[100,
                            // 0]".
                            TKApScreen scr = this.TryGetScreen(arg, out x, out y, out cx, out cy);
                            if (scr != null)
                            {
                                dr.Cells[this.colScreen.Name].Value = scr.code;
                                dr.Cells[this.colPos.Name].Value = string.Format("[{0}, {1}]", x, y);

                                // Only the window recorded last by OpenEvtavikAppAck moves the
                                // screen's next position. With the example above on a 1920-wide
                                // screen, x becomes 900 and y stays 0.
                                if ((IntPtr)dr.Tag == scr.DependOnKApp)
                                {
                                    if ((x += cx) >= scr.Bounds.Right)
                                    {
                                        x = scr.Bounds.Left;
                                        if ((y += 200) >= scr.Bounds.Bottom)
                                        {
                                            y = scr.Bounds.Top;
                                        }
                                    }

                                    scr.X = x;
                                    scr.Y = y;
                                }
                            }
                        }
                        else if (id.Equals("Misc"))
                        {
                            dr.Cells[this.colMisc.Name].Value = arg;
                        }
                        else if (id.Equals("Remove"))
                        {
                            // Remove drops the handle from Opened and deletes the row. The loop
                            // stops there because dr no longer belongs to the grid.
                            this.Opened.Delete((IntPtr)dr.Tag, false);
                            this.gridFunc.Rows.Remove(dr);
                            break;
                        }
                    }
                }
            }
            
            this.gridFunc.AutoFit();

            this.UpdateEvtavikAppCount();
        }

        /// <summary>
        /// Finds the row whose Tag equals handle; handle.Equals matches only a boxed IntPtr with
        /// the same value. If there is none, it appends a row tagged with the handle, and marks it
        /// "+◎" if no row is main yet.
        /// </summary>
        private DataGridViewRow TryGetRow(IntPtr handle)
        {
            bool main = false;
            foreach (DataGridViewRow dr in this.gridFunc.Rows)
            {
                if (handle.Equals(dr.Tag))
                {
                    return dr;
                }

                if ("◎".Equals(dr.Cells[this.colMain.Name].Value))
                {
                    main = true;
                }
            }

            int no = this.gridFunc.NewSpecRow(this.gridFunc.RowCount);
            DataGridViewRow row = this.gridFunc.Rows[no];
            if (row != null)
            {
                if (!main)
                {
                    this.gridFunc.DataUpdate(row.Index, this.colMain.Index, "+◎", false);
                }

                row.Tag = handle;
            }

            return row;
        }

        /// <summary>
        /// Returns the first function whose code exactly matches msg, case-sensitively, or null.
        /// </summary>
        private TKApFunc TryGetFunc(string msg)
        {
            foreach (TKApFunc item in this.comboFunc.Items)
            {
                if (item.code.Equals(msg))
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Parses "x,y,cx,cy", with parts that are not numeric becoming 0, and returns the first
        /// screen that intersects that rectangle. Fewer than 4 parts gives null, and so does a zero
        /// width or height, since such a rectangle never intersects.
        /// </summary>
        private TKApScreen TryGetScreen(string msg, out int x, out int y, out int cx, out int cy)
        {
            x = y = cx = cy = 0;
            if (!string.IsNullOrEmpty(msg))
            {
                string[] bounds = msg.Split(',');
                if (bounds != null && bounds.Count() >= 4)
                {
                    x = this.StringToInt32(bounds[0]);
                    y = this.StringToInt32(bounds[1]);
                    cx = this.StringToInt32(bounds[2]);
                    cy = this.StringToInt32(bounds[3]);

                    foreach (TKApScreen scr in this.comboScreen.Items)
                    {
                        if (scr.Bounds.IntersectsWith(new Rectangle(x, y, cx, cy)))
                        {
                            return scr;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// For the screen tied to handle that contains the window's top-left point, moves the
        /// screen's next position past the window with the same tiling as the other overload. It
        /// does nothing when the screen's X already sits at the left edge.
        /// </summary>
        private void MaintainPositionNextApp(IntPtr handle, string msg)
        {
            if (handle == IntPtr.Zero || string.IsNullOrEmpty(msg))
            {
                return;
            }

            string[] bounds = msg.Split(',');
            if (bounds == null || bounds.Count() < 4)
            {
                return;
            }

            int x = this.StringToInt32(bounds[0]);
            int y = this.StringToInt32(bounds[1]);
            int width = this.StringToInt32(bounds[2]);
            int height = this.StringToInt32(bounds[3]);

            foreach (TKApScreen scr in this.comboScreen.Items)
            {
                if (scr.DependOnKApp == handle)
                {
                    if (scr.Bounds.Contains(x, y))
                    {
                        if (scr.X == scr.Bounds.Left) //首列停下來不再累加
                        {
                            break;
                        }

                        //螢幕的位置
                        if ((x += width) >= scr.Bounds.Right)
                        {
                            x = scr.Bounds.Left;
                            if ((y += 200) >= scr.Bounds.Bottom)
                            {
                                y = scr.Bounds.Top;
                            }
                        }

                        scr.X = x;
                        scr.Y = y;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Unchecking the row lets GetFirstCheckRow move on to the next checked row. The close
        /// request is posted and not awaited, so the row stays until a Remove notice arrives.
        /// </summary>
        private void CloseEvtavikApp(DataGridViewRow row)
        {
            if (row != null && (IntPtr)row.Tag != IntPtr.Zero)
            {
                var check = row.Cells[this.colCheck.Name] as TAxGridExCheckBoxCell;
                if (check != null)
                {
                    check.Check = CheckFlagEx.RunOff;
                }
                Opened.Set((IntPtr)row.Tag); //句柄號碼設定為已在管理中開啟的外開視窗, 為了防止接著收到 delete 訊息時執行開啟下一個視窗
                TAxForm.PostMessage((IntPtr)row.Tag, HTS_MSG_INFO_PROVIDER, new IntPtr(KGIAPP_CONDUCT_CLOSE_DIRECT), IntPtr.Zero);
            }
        }

        /// <summary>
        /// Posts KGIAPP_CONDUCT_CALL to the row's window and waits for no reply.
        /// </summary>
        private void CallEvtavikApp(DataGridViewRow row)
        {
            if (row != null && (IntPtr)row.Tag != IntPtr.Zero)
            {
                TAxForm.PostMessage((IntPtr)row.Tag, HTS_MSG_INFO_PROVIDER, new IntPtr(KGIAPP_CONDUCT_CALL), IntPtr.Zero);
            }
        }
        
        /// <summary>
        /// One step of a close run: it closes the first checked row, and with start it also resets
        /// Opened and shows progress. It returns false when no rows are checked. Later steps come
        /// from timerClose every 500 ms, and the run ends through OpenEvtavikAppFinish from btnStop
        /// or AppOpenTimeout.
        /// </summary>
        private bool CloseEvtavikAppSeq(bool start = false)
        {
            var row = this.GetFirstCheckRow();
            if (row != null)
            {
                if (start)
                {
                    Opened.Reset(null);
                    Opened.Alive = true;
                    this.progressClose.Visible = true;
                }

                this.CloseEvtavikApp(row); //先嘗試關閉函式 (可能收到回覆, 正在關閉中)
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the first row, in grid order, whose check cell is CheckOn, or null.
        /// </summary>
        private DataGridViewRow GetFirstCheckRow()
        {
            foreach (DataGridViewRow dr in this.gridFunc.Rows)
            {
                var check = dr.Cells[this.colCheck.Name] as TAxGridExCheckBoxCell;
                if (check != null && check.Check == CheckFlagEx.CheckOn)
                {
                    return dr;
                }
            }

            return null;
        }

        /// <summary>
        /// Sends the main window's copy info to every other checked row with KGIAPP_COPY_BODY. It
        /// does nothing when there is no main row or the reply is empty. The buffer is freed only
        /// after all the sends have returned.
        /// </summary>
        private void CopyEvtavikApp()
        {
            string content;
            int copy = this.MainCopyInfo(out content);
            if (copy < 0 || string.IsNullOrEmpty(content)) //沒選主外開視窗或主外開視窗的資料無效
            {
                return;
            }

            // StringToHGlobalAnsi converts to the system ANSI code page, so characters outside
            // that code page do not arrive as they were.
            IntPtr ptr = Marshal.StringToHGlobalAnsi(content);
            if (ptr == IntPtr.Zero)
            {
                return;
            }

            foreach (DataGridViewRow dr in this.gridFunc.Rows)
            {
                if (copy == dr.Index) //排除主外開視窗
                {
                    continue;
                }

                var check = dr.Cells[this.colCheck.Name] as TAxGridExCheckBoxCell;
                if (check == null || check.Check != CheckFlagEx.CheckOn)
                {
                    continue;
                }

                TAxForm.SendMessage((IntPtr)dr.Tag, HTS_MSG_INFO_PROVIDER, new IntPtr(KGIAPP_COPY_BODY), ptr);
            }

            Marshal.FreeHGlobal(ptr);
        }

        /// <summary>
        /// Single-row form used by the colCopy button. It skips the main row itself and any row
        /// when there is no usable copy info.
        /// </summary>
        private void CopyEvtavikApp(DataGridViewRow row)
        {
            string content;
            int copy = this.MainCopyInfo(out content);
            if (copy < 0 || string.IsNullOrEmpty(content) || row == null) //沒選主外開視窗或主外開視窗的資料無效
            {
                return;
            }

            if (copy == row.Index)
            {
                return;
            }

            IntPtr ptr = Marshal.StringToHGlobalAnsi(content);
            if (ptr == IntPtr.Zero)
            {
                return;
            }

            TAxForm.SendMessage((IntPtr)row.Tag, HTS_MSG_INFO_PROVIDER, new IntPtr(KGIAPP_COPY_BODY), ptr);
            Marshal.FreeHGlobal(ptr);
        }

        /// <summary>
        /// Asks the first ◎ row's window for its copy info, using a 1024-byte reply buffer. It
        /// returns that row's index, or -1 with an empty msg when no row is main.
        /// </summary>
        private int MainCopyInfo(out string msg)
        {
            msg = string.Empty;
            foreach (DataGridViewRow dr in this.gridFunc.Rows)
            {
                if ("◎".Equals(dr.Cells[this.colMain.Name].Value))
                {
                    IntPtr ptr = Marshal.AllocHGlobal(1024); //回傳空間
                    TAxForm.SendMessage((IntPtr)dr.Tag, HTS_MSG_INFO_PROVIDER, new IntPtr(KGIAPP_COPY_RESULT), ptr);
                    msg = Marshal.PtrToStringAnsi(ptr);
                    Marshal.FreeHGlobal(ptr);
                    return dr.Index;
                }
            }

            return -1;
        }

        /// <summary>
        /// Same scan as MainCopyInfo, but reads the passport cell; passport becomes null when that
        /// cell does not hold a string.
        /// </summary>
        private int MainPassport(out string passport)
        {
            passport = string.Empty;
            foreach (DataGridViewRow dr in this.gridFunc.Rows)
            {
                if ("◎".Equals(dr.Cells[this.colMain.Name].Value))
                {
                    passport = dr.Cells[this.colPassport.Name].Value as string;
                    return dr.Index;
                }
            }

            return -1;
        }

        /// <summary>
        /// Marks row no as main and clears ◎ from every other row. An index out of range does
        /// nothing.
        /// </summary>
        private void SetMain(int no)
        {
            if (no >= 0 && no < this.gridFunc.RowCount)
            {
                foreach (DataGridViewRow dr in this.gridFunc.Rows)
                {
                    var cell = dr.Cells[this.colMain.Name];
                    if (cell == null)
                    {
                        continue;
                    }

                    if (dr.Index == no)
                    {
                        this.gridFunc.DataUpdate(no, this.colMain.Index, "+◎", false);
                    }
                    else if ("◎".Equals(cell.Value))
                    {
                        cell.Value = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Stores the main row's passport under Common/Main, or passes null when there is no main
        /// row or it has no passport.
        /// </summary>
        private void SaveMain()
        {
            IniFile ini = new IniFile(string.Format(@"{0}\user\{1}\ini\EVTAVIKApp.ini", this.GetHome, this.GetName));
            if (ini == null)
            {
                return;
            }

            string passport;
            this.MainPassport(out passport);

            if (string.IsNullOrEmpty(passport))
            {
                ini.setKeyValue("Common", "Main", null);
            }
            else
            {
                ini.setKeyValue("Common", "Main", passport);
            }

            ini.Dispose();
        }

        /// <summary>
        /// Reads Common/Main, marks the row with that passport as main, and clears the others. When
        /// no row matches, nothing changes, so an existing main row is kept.
        /// </summary>
        private void LoadMain()
        {
            //先查詢
            string passport = string.Empty;

            IniFile ini = new IniFile(string.Format(@"{0}\user\{1}\ini\EVTAVIKApp.ini", this.GetHome, this.GetName));
            if (ini != null)
            {
                passport = ini.getKeyValue("Common", "Main", string.Empty);
                
                ini.Dispose();
            }

            if (string.IsNullOrEmpty(passport))
            {
                return;
            }

            //再設定
            int no = -1;
            foreach (DataGridViewRow dr in this.gridFunc.Rows)
            {
                if (passport.Equals(dr.Cells[this.colPassport.Name].Value))
                {
                    no = dr.Index;
                    this.gridFunc.DataUpdate(no, this.colMain.Index, "+◎", false);
                    break;
                }
            }

            //只有清除非主
            if (no != -1)
            {
                foreach (DataGridViewRow dr in this.gridFunc.Rows)
                {
                    var cell = dr.Cells[this.colMain.Name];
                    if (cell != null && "◎".Equals(cell.Value) && dr.Index != no)
                    {
                        cell.Value = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// onInitialize()-實做將存取服務元件或具遠端連線之合成元件在 onInitialize()中連線的工作
        /// </summary>
        public override void onInitialize()
        {
            // Publishes this screen's handle under EvtavikAppManagement; onTxDispose resets it to
            // "0".
            base.onInitialize();

            //紀錄畫面的句柄
            this.Push("EvtavikAppManagement", this.Handle.ToString());
            
            //載入可視化設定
            this.LoadFunctions();

            //載入螢幕設定
            this.LoadScreens();

            //開啟系統資訊取得執行緒 
            try
            {
                // As a background thread it does not keep the process alive, and the name includes
                // GetMajorKey.
                TSysWork = new Thread(new ThreadStart(SysWorkThreadProc));
                if (TSysWork != null)
                {
                    TSysWork.IsBackground = true;
                    TSysWork.Name = "SuperEVTAVIK+.SysWork." + this.GetMajorKey();
                    TSysWork.Priority = ThreadPriority.Highest;
                    TSysWork.Start();
                }
            }
            catch
            {

            }

            //所有子視窗需要這個訊息回報給主畫面來顯示
            IntPtr title = Marshal.StringToHGlobalAnsi("外開管理");        
            // The parent of AxHwnd goes as wParam, and the title memory is freed once the send
            // returns.
            TAxForm.SendMessage(this.GetMainScreen().AxisMainWindow.Handle, HTS_MSG_ACTIVE_RENAME_AXIS_TAB, TAxForm.GetParent(this.AxHwnd), title);
            Marshal.FreeHGlobal(title);
        }

        /// <summary>
        /// onFire()-實做所有初始的鋪頭查詢工作，如果沒有在此實做，則此方法會由背景隨機喚醒。
        /// </summary>
        public override void onFire()
        {
            base.onFire();
            // In standard mode, or when the INI reopen starts nothing, the parent is asked for its
            // live windows instead.
            if (this.Standard || !this.LoadEvtavikAppFromINI())
            {
                this.LoadEvtavikApps();
            }

            // Starting timerSys here begins the ALIVE reply handling, the system info updates and
            // the timeout checks.
            this.timerSys.Enabled = true;
        }

        /// <summary>	
        /// 不具名消息處理/路徑Domino訊息.
        /// 路徑Domino啟動視窗也會發出訊息
        /// </summary>
        /// <param name="Stat">運作狀態</param>
        /// <param name="Data">提供的資料</param>
        public override void onDllDomino(ushort Stat, string Data)
        {
            // Standard becomes false only when Data starts with "#Load#". For example, "#Load#x"
            // gives false, and "a#Load#" gives true because the index is 1.
            base.onDllDomino(Stat, Data);
            //路徑Domino啟動視窗也會發出訊息
            this.Standard = Data.IndexOf("#Load#") != 0;
        }

        /// <summary>
        /// onMiscWndProc
        /// </summary>
        /// <param name="m"></param>
        public override void onMiscWndProc(ref Message m)
        {
            base.onMiscWndProc(ref m);

            if (m.Msg == (int)HTS_MSG_INFO_PROVIDER)
            {
                if (m.WParam.ToInt32() == KGIAPP_NOTIFY)
                {
                    this.UpdateEvtavikAppNotice(Marshal.PtrToStringAnsi(m.LParam));
                }
                else if (m.WParam.ToInt32() == KGIAPP_PASSIVE_CLOSE)
                {
                    // Drops the reported handle from Opened. While a run is Alive, this message is
                    // what starts the next window, in standard or INI mode.
                    this.Opened.Delete(new IntPtr(this.StringToInt32(Marshal.PtrToStringAnsi(m.LParam))), true);
                    if (this.Opened.Alive)
                    {
                        if (this.Standard)
                        {
                            this.OpenEvtavikApp();
                        }
                        else
                        {
                            this.LoadEvtavikAppININext();
                        }
                    }
                }
                else if (m.WParam.ToInt32() == KGIAPP_RECEIVE_CLOSE)
                {
                    // Records the handle of the window just started.
                    this.OpenEvtavikAppAck(Marshal.PtrToStringAnsi(m.LParam));
                }
            }
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);

            // Stops the sampling thread and releases the counters when this control's window is
            // destroyed.
            if (m.Msg == WM_DESTROY)
            {
                this.TSysWork?.Abort();
                this.DisposePerformanceCounter();
            }
        }

        /// <summary>
        /// onTxDispose
        /// </summary>
        public override void onTxDispose()
        {
            //清除畫面的句柄
            this.Push("EvtavikAppManagement", "0");
            // Clears the published handle before the base dispose runs.
            base.onTxDispose();
        }

        /// <summary>
        /// onPreFrameClosed
        /// </summary>
        /// <returns></returns>
        public override int onPreFrameClosed()
        {
            // btnOpen is disabled during open and close runs, so closing is refused while one is
            // running; otherwise the main row is saved first.
            if (!this.btnOpen.Enabled)
            {
                return USER_ACTION_CANCEL;
            }

            this.SaveMain();
            return base.onPreFrameClosed();
        }

        /// <summary>
        /// Stores the main window's copy info in Opened, possibly empty, for OpenEvtavikApp to read
        /// on every step. The controls are locked only when the first start succeeds.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            //取得主外開視窗的複製資訊
            string msg;
            this.MainCopyInfo(out msg);
            
            //設定一些共用的資訊;只在執行過程中有用
            Opened.Reset(msg);
            Opened.Alive = true;
            this.progressClose.Visible = true;

            //正式執行
            if (this.OpenEvtavikApp())
            {
                this.udNum.Enabled = false;
                this.gridFunc.Enabled = false;
                this.btnOpen.Enabled = this.btnCloseFunc.Enabled = this.btnCopy.Enabled = false;
                this.btnStop.Enabled = true;
            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // Ends the run; windows that have already started stay open.
            this.OpenEvtavikAppFinish();
        }

        private void gridFunc_onCellClickExec(TAxGridExCommonCell sender)
        {
            // A single close sets timerClose with Tag "Single", so the next 500 ms tick re-enables
            // the grid. Because the timer is enabled, AppOpenTimeout uses the 5 window meanwhile.
            if (sender.ColumnIndex == this.colClose.Index)
            {
                //個別開關視窗不打開管理的開關
                this.timerClose.Enabled = true;
                this.timerClose.Tag = "Single";

                this.gridFunc.Enabled = false;
                this.progressClose.Visible = true;
                this.CloseEvtavikApp(sender.OwningRow); //點選關閉的該函式
                return;
            }

            if (sender.ColumnIndex == this.colCall.Index)
            {
                this.CallEvtavikApp(sender.OwningRow);
                return;
            }

            if (sender.ColumnIndex == this.colCopy.Index)
            {
                this.CopyEvtavikApp(sender.OwningRow);
                return;
            }
        }

        private void btnCloseFunc_Click(object sender, EventArgs e)
        {
            // The controls stay locked and timerClose drives the later steps only when a checked
            // row existed.
            if (this.CloseEvtavikAppSeq(true))
            {
                this.gridFunc.Enabled = false;
                this.btnOpen.Enabled = this.btnCloseFunc.Enabled = this.btnCopy.Enabled = false;
                this.btnStop.Enabled = true;
                this.timerClose.Enabled = true; //管理的開關
            }
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            this.CopyEvtavikApp();
        }

        private void timerClose_Tick(object sender, EventArgs e)
        {
            // Single mode is a one-shot that restores the grid; otherwise each tick closes the
            // next checked row.
            if ("Single".Equals(this.timerClose.Tag))
            {
                this.timerClose.Enabled = false;
                this.timerClose.Tag = null;
                this.gridFunc.Enabled = true;
                this.progressClose.Visible = false;
                return;
            }

            this.CloseEvtavikAppSeq(); //使用時間流逝確認是否失敗
        }

        private void timerSys_Tick(object sender, EventArgs e)
        {
            // A pending ALIVE reply is handled first, and LoadEvtavikApps clears Tag so that it
            // runs only once.
            if (this.timerSys.Tag != null)
            {
                this.LoadEvtavikApps(this.timerSys.Tag as string);
            }

            this.UpdateSystemInfo();
            this.AppOpenTimeout(); //確認某個視窗是否在指定時間內已開啟
        }

        private void gridFunc_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header, so only data cells in the main column show the hand
            // cursor.
            if (e.RowIndex >= 0 && e.ColumnIndex == this.colMain.Index)
            {
                this.gridFunc.Cursor = Cursors.Hand;
            }
        }

        private void gridFunc_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            this.gridFunc.Cursor = Cursors.Default;
        }

        private void gridFunc_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking a data cell in the main column makes that row the main one.
            if (e.RowIndex >= 0 && e.ColumnIndex == this.colMain.Index)
            {
                this.SetMain(e.RowIndex);
            }
        }
    }
}
