/*
 * Sets up and tears down a quotation screen and classifies security codes so that tick sizes and
 * prices can be worked out from them. onInitialize parses the '|' option string first, because the
 * flags it sets decide what the later steps do: whether performance counters are built, whether
 * DIY images are unzipped, and which shared document is fetched. It then opens the per-user
 * Seq.ini, runs the loaders and enables the work timer. DLL triggers, outbound data and window
 * notices are routed to handlers or to Inter, and WndProc releases these resources on destroy.
 * DecodeStkKind maps a code to an AxStockKind, which then selects the tick tiers used by
 * StockTickUnit, StockTickPrice, StockRangePrice and StockTickPriceFSize.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using TorneNex;

namespace DALVIREL
{
    public partial class AxScreen : TAxScreen, ITAxCodeInterface
    {
        //效能計數器相關
        private void LoadProcessPerformance()
        {
            // Two sources can switch performance tracking off: ParseOptionParams, which runs
            // earlier in onInitialize, and the PerformanceSpy/Support key read here. Neither
            // source can switch it back on. A missing ini file or key leaves the current flag as
            // it is, and only the text "false" in any letter case disables tracking.
            IniFile INI;
            string filename;
            filename = $@"{GetHome}\tab\@misc.ini";
            if (File.Exists(filename))
            {
                INI = new IniFile(filename);
                if (INI != null)
                {
                    if (INI.getKeyValue("PerformanceSpy", "Support", "true").ToLower().Equals("false"))
                    {
                        SupportPerformanceSpy = false;
                    }
                    INI.Dispose();
                }
            }
            if (!SupportPerformanceSpy)
            {
                return;
            }
            // Resets the timer's Tag to 0 each time the counters are rebuilt, including a rebuild
            // started from TraceLogProcessPerformance.
            timerWork.Tag = 0;

            // Old counters are disposed and any earlier thread in the same TPool slot is aborted
            // before a new one is registered. A reload therefore never leaves two builder threads
            // or leaked counter handles behind.
            DisposePerformanceCounter();
            TPool.Abort(ThreadSeq.PerformanceCounter);
            // The counters are created inside the thread delegate, so all three fields stay null
            // until it has run. TraceLogProcessPerformance checks each one for null and simply
            // logs fewer values until then.
            TPool.Set(ThreadSeq.PerformanceCounter, new Thread(delegate ()
            {
                try
                {
                    string instance;
                    instance = GetProcessInstanceName(Process.GetCurrentProcess().Id);

                    // The system-wide counter is created even when no instance name is found. The
                    // two per-process counters need the name returned by GetProcessInstanceName.
                    // If any constructor throws, the exception is swallowed, and whichever fields
                    // were already assigned are kept.
                    PerformanceSysCPU = new PerformanceCounter("Processor", "% Processor Time", "_Total");
                    if (!System.String.IsNullOrEmpty(instance))
                    {
                        PerformanceCPU = new PerformanceCounter("Process", "% Processor Time", instance);
                        PerformanceMemory = new PerformanceCounter("Process", "Working Set - Private", instance);
                    }
                }
                catch
                {
                    // ignored
                }
            }));
        }
        /// <summary>
        /// Each counter is closed in its own try block, so a failure on one does not stop the
        /// others from being released. All three fields are then set to null whatever happened,
        /// which lets the null checks elsewhere treat the counters as absent.
        /// </summary>
        private void DisposePerformanceCounter()
        {
            try
            {
                if (PerformanceSysCPU != null)
                {
                    PerformanceSysCPU.Close();
                    PerformanceSysCPU.Dispose();
                }
            }
            catch
            {
                // ignored
            }
            try
            {
                if (PerformanceCPU != null)
                {
                    PerformanceCPU.Close();
                    PerformanceCPU.Dispose();
                }

            }
            catch
            {
                // ignored
            }
            try
            {
                if (PerformanceMemory != null)
                {
                    PerformanceMemory.Close();
                    PerformanceMemory.Dispose();
                }
            }
            catch
            {
                // ignored
            }
            PerformanceSysCPU = null;
            PerformanceCPU = null;
            PerformanceMemory = null;
        }
        /// <summary>
        /// The "Process" category names its instances after the process name, adding a suffix such
        /// as "#1" when several processes share that name, so the name alone cannot identify this
        /// process. Every instance whose name starts with the process name is opened as a read-only
        /// "ID Process" counter, and the first whose raw value equals pid wins. For example, with
        /// instances "App" and "App#1", the one reporting this pid is returned. If none matches,
        /// the result is String.Empty.
        /// </summary>
        private string GetProcessInstanceName(long pid)
        {
            Process process;
            string procname;
            string[] instances;
            PerformanceCounterCategory cat;

            process = Process.GetProcessById((int)pid);
            procname = Path.GetFileNameWithoutExtension(process.ProcessName);
            cat = new PerformanceCounterCategory("Process");
            // The prefix filter also admits other programs whose names merely begin with the same
            // text. The pid comparison below removes them.
            instances = cat.GetInstanceNames().Where(inst => inst.StartsWith(procname)).ToArray();
            for (int index = instances.Count(), i = 0; i < index; ++i)
            {
                string inst;
                inst = instances[i];
                // The counter is read-only and is disposed by the using block after a single raw
                // read, whether or not it matched.
                using (PerformanceCounter ctr = new PerformanceCounter(cat.CategoryName, "ID Process", inst, true))
                {
                    if (ctr.RawValue == pid)
                        return inst;
                }
            }
            return String.Empty;
        }
        /// <summary>
        /// Builds one log line from whichever counters exist, each rounded to one decimal place
        /// away from zero. If every counter is null, nothing is logged. If any read throws, the
        /// reset message is logged and LoadProcessPerformance rebuilds everything, including a
        /// fresh read of the ini setting.
        /// </summary>
        private void TraceLogProcessPerformance()
        {
            try
            {
                string log;
                log = String.Empty;
                if (PerformanceSysCPU != null)
                {
                    // NextValue for a processor-time counter is a rate between two samples, so a
                    // counter's first read normally reports 0.
                    log += String.Format("整體CPU[{0}] ", Math.Round(PerformanceSysCPU.NextValue(), 1, MidpointRounding.AwayFromZero));
                }
                if (PerformanceCPU != null)
                {
                    // The per-process "% Processor Time" adds up time across all logical
                    // processors and can exceed 100, so it is divided by ProcessorCount to give a
                    // share of the whole machine. For example, a raw value of 200 on 8 logical
                    // processors is logged as 25.
                    log += String.Format("超三[{0}] CPU[{1}] ", PerformanceCPU.InstanceName, Math.Round(PerformanceCPU.NextValue() / Environment.ProcessorCount, 1, MidpointRounding.AwayFromZero));
                }
                if (PerformanceMemory != null)
                {
                    // The counter reports bytes, and dividing twice by 1024 converts them to
                    // megabytes. For example, 524288000 bytes becomes 500.0.
                    log += String.Format("記憶體[{0} MB]", Math.Round(PerformanceMemory.NextValue() / 1024F / 1024F, 1, MidpointRounding.AwayFromZero));
                }
                if (!String.IsNullOrEmpty(log))
                {
                    TraceLog(log, String.Empty);
                }
            }
            catch
            {
                TraceLog("重置系統效能計數器", String.Empty);
                LoadProcessPerformance();
            }
        }

        /// <summary>
        /// Does nothing when IsEvtavikApp was set by ParseOptionParams. Otherwise it registers a
        /// TPool thread that extracts every DIY_*.ZIP in the image folder into image\DIY,
        /// overwriting existing files. Any exception ends the whole pass, so archives after the
        /// failing one are not extracted, and the message is logged.
        /// </summary>
        private void UnzipDIYFuncImage()
        {
            if (IsEvtavikApp)
            {
                return;
            }

            TPool.Abort(ThreadSeq.DIYFuncImage);
            TPool.Set(ThreadSeq.DIYFuncImage, new Thread(delegate ()
            {
                try
                {
                    string home;
                    string dstpath;
                    home = $@"{GetHome}\image";
                    dstpath = $@"{home}\DIY";
                    if (!Directory.Exists(dstpath))
                    {
                        Directory.CreateDirectory(dstpath);
                    }
                    string dstroot;
                    // The trailing separator matters for the prefix check below. Without it, a
                    // path inside a sibling folder such as "DIY2" would start with "...\DIY" and
                    // pass the check.
                    dstroot = Path.GetFullPath(dstpath);
                    if (!dstroot.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        dstroot += Path.DirectorySeparatorChar;
                    }
                    // Extraction overwrites existing files, so when two archives contain the same
                    // entry path, the copy from whichever archive is processed later is the one
                    // kept.
                    foreach (string zippath in Directory.GetFiles(home, "DIY_*.ZIP"))
                    {
                        foreach (ZipArchiveEntry entry in ZipFile.OpenRead(zippath).Entries)
                        {
                            string target;
                            // Entry names are resolved against the destination folder. Any entry
                            // that resolves outside dstroot, for example through "..\" segments,
                            // is skipped rather than written.
                            target = Path.GetFullPath(Path.Combine(dstpath, entry.FullName));
                            if (!target.StartsWith(dstroot, StringComparison.OrdinalIgnoreCase))
                            {
                                continue;
                            }
                            // The parent folder is created before the empty-name test, so
                            // directory entries, whose Name is empty, still produce their folder
                            // but no file.
                            Directory.CreateDirectory(Path.GetDirectoryName(target));
                            if (String.IsNullOrEmpty(entry.Name))
                            {
                                continue;
                            }
                            entry.ExtractToFile(target, true);
                        }
                    }
                }
                catch (Exception ex)
                {
                    TraceLog($"解壓縮失敗[{ex.Message}]", String.Empty);
                }
            }));
        }

        /// <summary>
        /// Reads OptionParams as '|'-separated key=value pairs. The loop ends only when
        /// TAxUtility.Parser has consumed the options string down to empty. Each pair is split at
        /// its first '=', so a value may itself contain '='. Keys are trimmed and lowercased,
        /// values are trimmed, and unknown keys or parts without '=' are ignored. For example,
        /// "PerformanceSpy=False|kgiapp=TRUE|flashdoc= Main " disables performance tracking, sets
        /// IsEvtavikApp and sets TFlashDocName to "Main".
        /// </summary>
        private void ParseOptionParams()
        {
            string options;
            options = OptionParams;
            while (!string.IsNullOrEmpty(options))
            {
                string param;
                param = TAxUtility.Parser(ref options, '|');
                int playIndex = param.IndexOf('=');
                if (playIndex >= 0)
                {
                    string key;
                    string value;
                    key = param.Substring(0, playIndex).Trim().ToLower();
                    value = param.Substring(playIndex + 1).Trim();
                    if (key.Equals("performancespy"))
                    {
                        if (value.ToLower().Equals("false"))
                        {
                            SupportPerformanceSpy = false;
                        }
                    }
                    else if (key.Equals("kgiapp"))
                    {
                        if (value.ToLower().Equals("true"))
                        {
                            IsEvtavikApp = true;
                        }
                    }
                    else if (key.Equals("flashdoc"))
                    {
                        // A blank flashdoc value leaves TFlashDocName unchanged rather than
                        // clearing it.
                        if (!String.IsNullOrWhiteSpace(value))
                        {
                            TFlashDocName = value;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Options are parsed before anything else, including base.onInitialize, because
        /// LoadProcessPerformance, UnzipDIYFuncImage and TryGetSharedDoc below all depend on the
        /// flags and name that parsing sets.
        /// </summary>
        public override void onInitialize()
        {
            ParseOptionParams();
            base.onInitialize();
            // Failure to read the file version, for example because the DLL is missing from the
            // exe folder, only logs a message and does not stop initialisation.
            try
            {
                string baselib;
                baselib = "RENRANO.DLL";
                string libpath = $@"{GetHome}\exe\";
                TraceLog(String.Format("基底元件[{0}] 版本[{1}]", baselib, FileVersionInfo.GetVersionInfo($@"{libpath}{baselib}").FileVersion), String.Empty);
                TraceLog(String.Format("商品資料元件[DALVIREL.DLL] 版本[1.0.1.4]"), String.Empty);
            }
            catch
            {
                TraceLog("版本資訊寫入失敗", String.Empty);
            }
            // Publishes this control's window handle, as a decimal string, under the
            // HtsAxisCodeDataProxy key.
            Push("HtsAxisCodeDataProxy", Handle.ToString());
            string ininame;
            // The per-user ini folder is created when missing, so Seq.ini can be opened inside it.
            // INISeq stays open until WndProc disposes it on destroy.
            ininame = $@"{GetHome}\user\{GetName}\ini";
            if (!Directory.Exists(ininame))
            {
                Directory.CreateDirectory(ininame);
            }
            INISeq = new IniFile($@"{ininame}\Seq.ini");
            TFDoc = TryGetSharedDoc(TFlashDocName);
            LoadAllCodeData();
            LoadFutureMarginData();
            LoadAccountMapping();

            //效能計數器。
            LoadProcessPerformance();

            //商品搜尋影像檔。(自訂區塊)
            UnzipDIYFuncImage();

            //工作計時器
            timerWork.Enabled = true;

            TseEst.Initialize(GetHome, GetName);
        }
        /// <summary>
        /// Only Stat 1 is handled here. The first tab-separated token becomes the type, and Parser
        /// leaves the rest in Data. The handlers are tried in order, and the first to return true
        /// ends the dispatch. OnGroupAccountUpdate is called whenever the other two decline, and
        /// its own result is not checked.
        /// </summary>
        public override void onDllTrigger(ushort Stat, string Data)
        {
            base.onDllTrigger(Stat, Data);
            if (Stat == 1)
            {
                string type;
                type = TAxUtility.Parser(ref Data, '\t');
                if (OnPortfolio(type, Data))
                {
                    return;
                }
                else if (OnSiseCatch(type, Data))
                {
                    return;
                }
                OnGroupAccountUpdate(type, Data);
            }
        }

        /// <summary>
        /// Data under TxKey goes to Inter as a quotation update, and data under TxKey + 2 goes to
        /// InterDownload. Any other key is handled only by the base class. Inter is checked for
        /// null because WndProc sets it to null on destroy.
        /// </summary>
        public override void onDllOub(byte Key, AxData Data)
        {
            base.onDllOub(Key, Data);
            if (Key == TxKey)
            {
                if (Inter != null)
                {
                    Inter.QuotationOubUpdate(Data.ptr, Data.len);
                }
            }
            else if (Key == (byte)(TxKey + 2))
            {
                if (Inter != null)
                {
                    Inter.InterDownload(Data.ptr, Data.len);
                }
            }
        }

        protected override void OnWinixSpecNotice(ref Message m)
        {
            base.OnWinixSpecNotice(ref m);
            // WParam selects the request. For 9999 and 9998, LParam points to an ANSI string,
            // while for 9997 the raw pointer is passed on unchanged. Other codes are ignored, and
            // for 9996 m.Result is left as the base class set it.
            switch (m.WParam.ToInt32())
            {
                case 9999:
                    IntPtr stk;
                    // The reply string is copied into unmanaged global memory, and its pointer is
                    // returned through m.Result so the sender can read it after the call returns.
                    // The pointer is also added to MfcResp, which keeps track of the allocation.
                    stk = Marshal.StringToHGlobalAnsi(MfcReqCodeDlg(Marshal.PtrToStringAnsi(m.LParam)));
                    m.Result = stk;
                    MfcResp.Add(stk);
                    break;
                case 9998:
                    m.Result = new IntPtr(MfcReqInter(Marshal.PtrToStringAnsi(m.LParam)));
                    break;
                case 9997:
                    m.Result = new IntPtr(MfcReqDiySetup(m.LParam));
                    break;
                case 9996:
                    ReqGroupAccSetup();
                    break;
            }
        }

        /// <summary>
        /// Message 2 is the Win32 WM_DESTROY. Cleanup runs after the base class has handled it:
        /// Seq.ini is released, Inter is disposed and set to null so onDllOub stops forwarding,
        /// every cached XML document is cleared and the performance counters are disposed.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 2)
            {
                if (INISeq != null)
                {
                    INISeq.Dispose();
                }
                if (Inter != null)
                {
                    Inter.Dispose();
                }
                Inter = null;
                foreach (KeyValuePair<string, TAxXmlDoc> xml in XDocMap)
                {
                    xml.Value.Clear(true);
                }
                //解構釋放效能計數器
                DisposePerformanceCounter();
            }
        }

        /// <summary>
        /// Matching runs in this order: trim the code, reject codes shorter than 4, check the
        /// EmgCommodities table, then apply a character pattern chosen by length. Codes longer than
        /// 6, and any code no pattern matches, return UnDefined. For example, "2330" returns 國內股票,
        /// "0050" returns ETF and "9105" returns 存託憑證.
        /// </summary>
        public AxStockKind DecodeStkKind(string symb)
        {
            string code;
            code = symb.Trim();
            if (code.Length < 4)
            {
                return AxStockKind.UnDefined;
            }
            else if (EmgCommodities.ContainsKey(code))
            {
                return AxStockKind.興櫃股票;
            }

            int iy;
            int len;
            len = code.Length;

            switch (len)
            {
                case 4:
                    {
                        // Any four-character code starting "00" ends at this branch: an ETF if the
                        // last two characters parse as an integer, otherwise UnDefined. The later
                        // tests are not reached.
                        if (code[0] == '0' && code[1] == '0')
                        {
                            if (int.TryParse(code.Substring(2, 2), out iy))
                            {
                                return AxStockKind.ETF;
                            }
                        }
                        else if (code[0] == '9' && (code[1] == '1' || code[1] == '2') && int.TryParse(code.Substring(2, 2), out iy))
                        {
                            return AxStockKind.存託憑證;
                        }
                        else if (IsNormalStock(code))
                        {
                            return AxStockKind.國內股票;
                        }
                        break;
                    }
                case 5:
                    {
                        //00505-00999
                        if (code[0] == '0' && code[1] == '0' && code[2] >= '5' && code[2] <= '9' && code[3] >= '0' && code[3] <= '9' && code[4] >= '0' && code[4] <= '9')
                        {
                            return AxStockKind.ETF;
                        }
                        else if (IsNormalStock(code.Substring(0, 4)))
                        {
                            if (code[4] >= '1' && code[4] <= '9')
                            {
                                return AxStockKind.可轉換公司債;
                            }
                            else if (code[4] >= 'A' && code[4] <= 'Y')
                            {
                                return AxStockKind.特別股;
                            }
                        }
                        break;
                    }
                case 6:
                    switch (code[0])
                    {
                        case '0':
                            switch (code[1])
                            {
                                case '0':
                                    //000000-003999
                                    if (code[2] >= '0' && code[2] <= '3' && code[3] >= '0' && code[3] <= '9' && code[4] >= '0' && code[4] <= '9' && code[5] >= '0' && code[5] <= '9')
                                    {
                                        return AxStockKind.受益證券;
                                    }
                                    //00400x-00999x
                                    else if (code[2] >= '4' && code[2] <= '9' && code[3] >= '0' && code[3] <= '9' && code[4] >= '0' && code[4] <= '9')
                                    {
                                        bool etf;
                                        etf = false;
                                        switch (code[5])
                                        {
                                            case 'B':
                                            case 'C':
                                            case 'K':
                                            case 'L':
                                            case 'M':
                                            case 'R':
                                            case 'S':
                                            case 'U':
                                            case 'V':
                                                etf = true;
                                                break;
                                        }
                                        if (int.TryParse(code.Substring(2, 4), out iy))
                                        {
                                            etf = true;
                                        }
                                        if (etf)
                                        {
                                            return AxStockKind.ETF;
                                        }
                                    }
                                    break;
                                case '1':
                                    // Matches "01" plus three digits and a P, S or T suffix, for
                                    // example "01234T".
                                    if (code[2] >= '0' && code[2] <= '9' && code[3] >= '0' && code[3] <= '9' && code[4] >= '0' && code[4] <= '9'
                                        && (code[5] == 'P' || code[5] == 'S' || code[5] == 'T'))
                                    {
                                        return AxStockKind.槓桿反向ETF;
                                    }
                                    break;
                                case '2':
                                    if (code[2] >= '0' && code[2] <= '9' && code[3] >= '0' && code[3] <= '9' && code[4] >= '0' && code[4] <= '9'
                                        && (code[5] >= '0' && code[5] <= '9' || code[5] == 'B' || code[5] == 'L' || code[5] == 'R' || code[5] == 'S'))
                                    {
                                        return AxStockKind.債券ETF;
                                    }
                                    break;
                                case '3':
                                case '4':
                                case '5':
                                case '6':
                                case '7':
                                case '8':
                                    // Matches second characters 3 to 8 followed by three digits
                                    // and a digit or one of the listed suffix letters, for example
                                    // "030001" or "03001P". Codes starting "09" match no branch
                                    // and return UnDefined.
                                    if (code[2] >= '0' && code[2] <= '9' && code[3] >= '0' && code[3] <= '9' && code[4] >= '0' && code[4] <= '9'
                                        && (code[5] >= '0' && code[5] <= '9'
                                            || code[5] == 'C' || code[5] == 'F' || code[5] == 'X'
                                            || code[5] == 'B' || code[5] == 'P' || code[5] == 'Q' || code[5] == 'T' || code[5] == 'U' || code[5] == 'Y'))
                                    {
                                        return AxStockKind.權證;
                                    }
                                    break;
                            }
                            break;
                        //700000 - 739999
                        case '7':
                            // The second character must be 0 to 3. Codes such as "740000" break
                            // out here, and because they never reach the stock-based default
                            // branch, they return UnDefined.
                            if (code[1] >= '0' && code[1] <= '3' && code[2] >= '0' && code[2] <= '9' && code[3] >= '0' && code[3] <= '9' && code[4] >= '0' && code[4] <= '9'
                                && (code[5] >= '0' && code[5] <= '9'
                                    || code[5] == 'C' || code[5] == 'F' || code[5] == 'X'
                                    || code[5] == 'B' || code[5] == 'P' || code[5] == 'Q' || code[5] == 'T' || code[5] == 'U' || code[5] == 'Y'))
                            {
                                return AxStockKind.權證;
                            }
                            break;
                        case '9':
                            Int32 ct;
                            ct = 0;
                            // Only "91" followed by two digits qualifies. The last two characters
                            // must then be two digits, C with 1 to 9, G with D to L or 1 to 9, or
                            // F with 1 to 9, for example "910861" or "9103G1".
                            if (code[1] != '1' || code[2] < '0' || code[2] > '9' || code[3] < '0' || code[3] > '9')
                            {
                                break;
                            }
                            if (code[4] >= '0' && code[4] <= '9' && code[5] >= '0' && code[5] <= '9')
                            {
                                ct = 1;
                            }
                            else if (code[4] == 'C' && code[5] >= '1' && code[5] <= '9')
                            {
                                ct = 1;
                            }
                            else if (code[4] == 'G')
                            {
                                if ((code[5] >= 'D' && code[5] <= 'L')
                                    || (code[5] >= '1' && code[5] <= '9'))
                                {
                                    ct = 1;
                                }
                            }
                            else if (code[4] == 'F' && code[5] >= '1' && code[5] <= '9')
                            {
                                ct = 1;
                            }
                            if (ct != 1)
                            {
                                break;
                            }
                            return AxStockKind.存託憑證;

                        case 'A':
                        case 'D':
                        case 'C':
                            // A leading A, C or D followed by five characters that parse as an
                            // integer is classed as 債券, for example "A12345".
                            if (int.TryParse(code.Substring(1, 5), out iy))
                            {
                                return AxStockKind.債券;
                            }
                            break;
                        case 'F':
                            // Any six-character code starting with F is classed as 國外期貨 without
                            // checking the other characters.
                            return AxStockKind.國外期貨;
                        default:
                            // Every other first character is tested against the stock pattern. The
                            // first four characters must be a numeric code starting 1 to 9, and
                            // the last two then choose a derivative type. For example, "233001"
                            // returns 可轉換公司債, "2330F1" returns 交換公司債, "2330GA" returns 受益股份 and
                            // "2330Z1" returns 特殊股票.
                            if (IsNormalStock(code.Substring(0, 4)))
                            {
                                switch (code[4])
                                {
                                    case '0':
                                        if (code[5] >= '1' && code[5] <= '9')
                                        {
                                            return AxStockKind.可轉換公司債;
                                        }
                                        break;
                                    case '1':
                                    case '2':
                                    case '3':
                                    case '4':
                                    case '5':
                                    case '6':
                                    case '7':
                                    case '8':
                                    case '9':
                                        if (code[5] >= '0' && code[5] <= '9')
                                        {
                                            return AxStockKind.可轉換公司債;
                                        }
                                        break;
                                    case 'F':
                                        if (code[5] >= '1' && code[5] <= '9')
                                        {
                                            return AxStockKind.交換公司債;
                                        }
                                        break;
                                    case 'G':
                                        if (code[5] >= 'A' && code[5] <= 'C')
                                        {
                                            return AxStockKind.受益股份;
                                        }
                                        else if (code[5] >= 'D' && code[5] <= 'L')
                                        {
                                            return AxStockKind.交換公司債;
                                        }
                                        else if (code[5] >= '1' && code[5] <= '9')
                                        {
                                            return AxStockKind.權證;
                                        }
                                        break;
                                    case 'Z':
                                        if (code[5] >= '1' && code[5] <= '9')
                                        {
                                            return AxStockKind.特殊股票;
                                        }
                                        break;

                                }
                            }
                            break;
                    }
                    break;

            }

            return AxStockKind.UnDefined;
        }

        /// <summary>
        /// When the symbol has four characters they must parse as an Int32. For other lengths only
        /// the first character is examined. The code counts as a stock when its first character is
        /// 1 to 9, so "0050" is rejected. Every call in this class passes exactly four characters.
        /// </summary>
        private bool IsNormalStock(string symb)
        {
            Int32 o;

            if (symb.Length == 4 && !Int32.TryParse(symb, out o))
            {
                //非數字
                return false;
            }

            //台股
            if (symb[0] >= '1' && symb[0] <= '9')
            {
                return true;
            }

            return false;
        }

        #region ITAxCodeInterface
        /// <summary>
        /// Decodes the symbol first, so any code that DecodeStkKind cannot classify gets the stock
        /// tick table used for UnDefined.
        /// </summary>
        public decimal StockTickUnit(string symb, decimal price, bool plus = true)
        {
            return StockTickUnit(DecodeStkKind(symb), price, plus);
        }
        /// <summary>
        /// Returns the signed step to the next price up when plus is true, or down when it is
        /// false. Upward tiers use &gt;= and downward tiers use &gt;, so at a boundary price the
        /// step up comes from the higher tier and the step down from the lower one. For example, a
        /// stock at 100 moves up 0.5 to 100.5 but down 0.1 to 99.9.
        /// </summary>
        public decimal StockTickUnit(AxStockKind kind, decimal price, bool plus = true)
        {
            switch (kind)
            {
                case AxStockKind.UnDefined:
                case AxStockKind.國內股票:
                case AxStockKind.特別股:
                case AxStockKind.受益證券:
                case AxStockKind.創新板股票:
                case AxStockKind.特殊股票:
                case AxStockKind.存託憑證:
                case AxStockKind.受益股份:
                case AxStockKind.上櫃股票:
                case AxStockKind.零股:
                case AxStockKind.興櫃股票:
                    if (plus)
                    {
                        if (price >= 1000)
                        {
                            return 5;
                        }
                        else if (price >= 500)
                        {
                            return 1;
                        }
                        else if (price >= 100)
                        {
                            return 0.5M;
                        }
                        else if (price >= 50)
                        {
                            return 0.1M;
                        }
                        else if (price >= 10)
                        {
                            return 0.05M;
                        }
                        return 0.01M;
                    }
                    else
                    {
                        if (price > 1000)
                        {
                            return -5;
                        }
                        else if (price > 500)
                        {
                            return -1;
                        }
                        else if (price > 100)
                        {
                            return -0.5M;
                        }
                        else if (price > 50)
                        {
                            return -0.1M;
                        }
                        else if (price > 10)
                        {
                            return -0.05M;
                        }
                        return -0.01M;
                    }
                // Warrants use lower tier boundaries (500, 100, 50, 10, 5) than stocks, so a
                // warrant at 120 steps by 1 where a stock at 120 steps by 0.5.
                case AxStockKind.權證:
                    if (plus)
                    {
                        if (price >= 500)
                        {
                            return 5;
                        }
                        else if (price >= 100)
                        {
                            return 1;
                        }
                        else if (price >= 50)
                        {
                            return 0.5M;
                        }
                        else if (price >= 10)
                        {
                            return 0.1M;
                        }
                        else if (price >= 5)
                        {
                            return 0.05M;
                        }
                        return 0.01M;
                    }
                    else
                    {
                        if (price > 500)
                        {
                            return -5;
                        }
                        else if (price > 100)
                        {
                            return -1;
                        }
                        else if (price > 50)
                        {
                            return -0.5M;
                        }
                        else if (price > 10)
                        {
                            return -0.1M;
                        }
                        else if (price > 5)
                        {
                            return -0.05M;
                        }
                        return -0.01M;
                    }
                case AxStockKind.ETF:
                case AxStockKind.槓桿反向ETF:
                case AxStockKind.債券ETF:
                    if (plus)
                    {
                        if (price >= 50)
                        {
                            return 0.05M;
                        }
                        return 0.01M;
                    }
                    else
                    {
                        if (price > 50)
                        {
                            return -0.05M;
                        }
                        return -0.01M;
                    }
                // Bond types step by 5 from 1000, by 1 from 150, and by 0.05 below that. For
                // example, 149 moves up 0.05 to 149.05, while 150 moves up 1 to 151.
                case AxStockKind.可轉換公司債:
                case AxStockKind.交換公司債:
                    if (plus)
                    {
                        if (price >= 1000)
                        {
                            return 5;
                        }
                        else if (price >= 150)
                        {
                            return 1;
                        }
                        return 0.05M;
                    }
                    else
                    {
                        if (price > 1000)
                        {
                            return -5;
                        }
                        else if (price > 150)
                        {
                            return -1;
                        }
                        return -0.05M;
                    }
                case AxStockKind.國外期貨:
                case AxStockKind.國外股票:
                    if (plus)
                    {
                        return 0.05M;
                    }
                    return -0.05M;
                case AxStockKind.債券:
                case AxStockKind.短期票券:
                    if (plus)
                    {
                        return 0.01M;
                    }
                    return -0.01M;
                default:
                    if (plus)
                    {
                        return 0.01M;
                    }
                    return -0.01M;
            }
        }
        #endregion
        #region 檔內跳動點
        #region 指數類
        public decimal StockTickPrice(string symb, decimal price, bool ceiling)
        {
            return StockTickPrice(DecodeStkKind(symb), price, ceiling);
        }

        /// <summary>
        /// Snaps a price onto the tick grid for its tier. The tiers use the same &gt;= boundaries
        /// as the upward side of StockTickUnit. Each tier passes its lower bound to TickPrice, so
        /// the grid is measured from that bound rather than from zero.
        /// </summary>
        public decimal StockTickPrice(AxStockKind kind, decimal price, bool ceiling)
        {
            switch (kind)
            {
                case AxStockKind.UnDefined:
                case AxStockKind.國內股票:
                case AxStockKind.特別股:
                case AxStockKind.受益證券:
                case AxStockKind.創新板股票:
                case AxStockKind.特殊股票:
                case AxStockKind.存託憑證:
                case AxStockKind.受益股份:
                case AxStockKind.上櫃股票:
                case AxStockKind.零股:
                case AxStockKind.興櫃股票:
                    if (price >= 1000)
                    {
                        return TickPrice(price, 1000, 5, ceiling);
                    }
                    else if (price >= 500)
                    {
                        return TickPrice(price, 500, 1, ceiling);
                    }
                    else if (price >= 100)
                    {
                        return TickPrice(price, 100, 0.5M, ceiling);
                    }
                    else if (price >= 50)
                    {
                        return TickPrice(price, 50, 0.1M, ceiling);
                    }
                    else if (price >= 10)
                    {
                        return TickPrice(price, 10, 0.05M, ceiling);
                    }
                    return TickPrice(price, 0, 0.01M, ceiling);
                case AxStockKind.權證:
                    if (price >= 500)
                    {
                        return TickPrice(price, 500, 5, ceiling);
                    }
                    else if (price >= 100)
                    {
                        return TickPrice(price, 100, 1, ceiling);
                    }
                    else if (price >= 50)
                    {
                        return TickPrice(price, 50, 0.5M, ceiling);
                    }
                    else if (price >= 10)
                    {
                        return TickPrice(price, 10, 0.1M, ceiling);
                    }
                    else if (price >= 5)
                    {
                        return TickPrice(price, 5, 0.05M, ceiling);
                    }
                    return TickPrice(price, 0, 0.01M, ceiling);
                case AxStockKind.ETF:
                case AxStockKind.槓桿反向ETF:
                case AxStockKind.債券ETF:
                    if (price >= 50)
                    {
                        return TickPrice(price, 50, 0.05M, ceiling);
                    }
                    return TickPrice(price, 0, 0.01M, ceiling);
                case AxStockKind.可轉換公司債:
                case AxStockKind.交換公司債:
                    if (price >= 1000)
                    {
                        return TickPrice(price, 1000, 5, ceiling);
                    }
                    else if (price >= 150)
                    {
                        return TickPrice(price, 150, 1, ceiling);
                    }
                    return TickPrice(price, 0, 0.05M, ceiling);
                case AxStockKind.國外期貨:
                case AxStockKind.國外股票:
                    return TickPrice(price, 0, 0.05M, ceiling);
                case AxStockKind.債券:
                case AxStockKind.短期票券:
                    return TickPrice(price, 0, 0.01M, ceiling);
                default:
                    return TickPrice(price, 0, 0.01M, ceiling);
            }
        }
        /// <summary>
        /// Only values above min are changed. When value - min is not a multiple of unit, the
        /// offset is rounded up or down to a whole number of units. For example, a stock at 123.3
        /// uses min 100 and unit 0.5, giving an offset of 23.3, or 46.6 units. Ceiling returns
        /// 123.5 and floor returns 123.0. Values already on the grid, or at or below min, are
        /// returned unchanged.
        /// </summary>
        private decimal TickPrice(decimal value, decimal min, decimal unit, bool ceiling)
        {
            if (value > min)
            {
                decimal tar;
                tar = value - min;
                if (tar % unit != 0)
                {
                    value = min + unit * (ceiling ? Math.Ceiling(tar / unit) : Math.Floor(tar / unit));
                }
            }
            return value;
        }

        public void StockRangePrice(string symb, decimal high, decimal low, out List<decimal> price)
        {
            StockRangePrice(DecodeStkKind(symb), high, low, out price);
        }

        /// <summary>
        /// Walks downward from high, adding the negative step from StockTickUnit(kind, high, false)
        /// each time, and includes low when the walk lands on it exactly. For a stock with high 101
        /// and low 99.8, the list is 101, 100.5, 100, 99.9, 99.8. Every downward step is negative,
        /// so the loop always ends, and high below low gives an empty list. An off-grid high
        /// produces off-grid entries.
        /// </summary>
        public void StockRangePrice(AxStockKind kind, decimal high, decimal low, out List<decimal> price)
        {
            decimal sp;
            price = new List<decimal>();
            while (high >= low)
            {
                price.Add(high);
                sp = StockTickUnit(kind, high, false);
                high += sp;
            }
        }
        #endregion
        #region 檔內跳動點小數位數
        public int StockTickPriceFSize(string symb, decimal price)
        {
            return StockTickPriceFSize(DecodeStkKind(symb), price);
        }

        /// <summary>
        /// Returns the number of decimals that the plus-side tick size in each tier needs. For
        /// stocks, a price of 500 or more steps by 1 or 5 and needs 0, a price of 50 or more steps
        /// by 0.1 or 0.5 and needs 1, and anything lower needs 2. The warrant and bond tiers follow
        /// the same rule at their own boundaries.
        /// </summary>
        public int StockTickPriceFSize(AxStockKind kind, decimal price)
        {
            switch (kind)
            {
                case AxStockKind.UnDefined:
                case AxStockKind.國內股票:
                case AxStockKind.特別股:
                case AxStockKind.受益證券:
                case AxStockKind.創新板股票:
                case AxStockKind.特殊股票:
                case AxStockKind.存託憑證:
                case AxStockKind.受益股份:
                case AxStockKind.上櫃股票:
                case AxStockKind.零股:
                case AxStockKind.興櫃股票:
                    if (price >= 500)
                    {
                        return 0;
                    }
                    else if (price >= 50)
                    {
                        return 1;
                    }
                    return 2;
                case AxStockKind.權證:
                    if (price >= 100)
                    {
                        return 0;
                    }
                    else if (price >= 10)
                    {
                        return 1;
                    }
                    return 2;
                case AxStockKind.ETF:
                case AxStockKind.槓桿反向ETF:
                case AxStockKind.債券ETF:
                    return 2;
                case AxStockKind.可轉換公司債:
                case AxStockKind.交換公司債:
                    if (price >= 150)
                    {
                        return 0;
                    }
                    return 2;
                case AxStockKind.國外期貨:
                case AxStockKind.國外股票:
                    return 2;
                case AxStockKind.債券:
                case AxStockKind.短期票券:
                    return 2;
                default:
                    return 2;
            }
        }
        #endregion
        #endregion
    }
}
