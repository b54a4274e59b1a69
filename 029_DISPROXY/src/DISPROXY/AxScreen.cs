/*
 * Receives real-time quote strings posted to this control's window, buffers them in a double ring
 * buffer and, on a background thread, folds them into a per-symbol table of latest field values
 * with timestamps. core_onDllAlert runs on the window thread and pushes each string into RtsQueue;
 * RtsWorkThreadProc wakes every RtsInterval milliseconds, drains the queue through Pop and passes
 * each string to RtsUpdate. RtsUpdate filters signal codes, raises onProxyRtsUpdate with the line
 * and merges field/value pairs into SymbMap, which SymbolRts exposes. Parsing is skipped until
 * timerMerge has obtained AxisCode and it reports both Rts and DayNight data ready.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using TorneNex;
using System.IO;

namespace DISPROXY
{
    public class AxScreen : TAxScreen, IHtsProxyInterface
    {
        public event eventProxyUpdate onProxyRtsUpdate;
        public event eventProxyRtsMergeUpdate onProxyRtsMergeUpdate;

        private Thread TRtsWork = null;
        private IContainer components = null;
        private System.Windows.Forms.Timer timerMerge;
        /// <summary>
        /// Symbol code to its field table; each table holds token to latest value plus
        /// token+RTSTimeKey to the stamp of that value. Written only by the worker thread through
        /// RtsUpdate.
        /// </summary>
        private readonly Dictionary<string, Dictionary<string, string>> SymbMap = new Dictionary<string, Dictionary<string, string>>();
        /// <summary>
        /// Holds up to 10000 unread strings per buffer; beyond that the oldest ones are overwritten
        /// rather than blocking the window thread.
        /// </summary>
        private readonly RtsProxyQueueEx RtsQueue = new RtsProxyQueueEx(10000);
        /// <summary>
        /// Worker sleep between drains, in milliseconds; stays 10 unless the ini gives a positive
        /// value.
        /// </summary>
        private int RtsInterval = 10;

        public AxScreen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 取ini內控制行情更新速度的設定值
        /// </summary>
        private void SetRtsUpdateFrequency()
        {
            try
            {
                // The ini lives under the home folder's tab subfolder; if the file is absent
                // RtsInterval keeps its default of 10.
                string iniFilePath = string.Format("{0}\\tab\\@misc.ini", this.GetHome);
                if (File.Exists(iniFilePath))
                {
                    IniFile ini = new IniFile(iniFilePath);
                    if (ini != null)
                    {
                        // A value of 0 or less falls back to 10; a non-numeric value makes Convert
                        // throw, the assignment never happens and the catch leaves 10 in place.
                        if ((RtsInterval = Convert.ToInt32(ini.getKeyValue("RtsUpdateFrequency", "Proxy", "10"))) <= 0)
                        {
                            RtsInterval = 10;
                        }
                        ini.Dispose();
                    }
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// 行情背景執行緒
        /// </summary>
        private void RtsWorkThreadProc()
        {
            System.DateTime.Now.ToString("yyyyMMddHHmmssffffff");
            // Runs until the thread ends; each exception is swallowed so one bad string does not
            // stop later updates.
            while (true)
            {
                try
                {
                    Thread.Sleep(RtsInterval);
                    // Pop swaps the write and read buffers, so the window thread keeps pushing
                    // into the other buffer while this batch is processed in oldest-first order.
                    List<string> rts = RtsQueue.Pop();
                    if (rts != null)
                    {
                        foreach (string s in rts)
                        {
                            RtsUpdate(s);
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 行情格式轉換, 加入時間戳記,將最新的行情置入行情池中
        /// </summary>
        /// <param name="data"></param>
        private void RtsUpdate(string data)
        {
            // HasFlag with the combined value is true only when both Rts and DayNight are set, so
            // quotes arriving before the code data is ready are dropped, not deferred.
            if (string.IsNullOrEmpty(data) || AxisCode == null || !AxisCode.IsDataReady.HasFlag(AxDataFlag.Rts | AxDataFlag.DayNight))
            {
                return;
            }

            // 報價Token轉換,將原AP層的console的行情格式轉為GO
            string code = TAxUtility.Parser(ref data, '\t');
            if (string.IsNullOrEmpty(code))
            {
                return;
            }

            //// 訊號處理
            if (SignalUpdate(code, data))
            {
                return;
            }

            // Subscribers get the whole line as code, tab, data with trailing newlines replaced by
            // a single newline.
            RtsToSubscriber(new PxyRTM(string.Format("{0}\t{1}\n", code, data.TrimEnd('\n'))));

            Dictionary<string, string> rts;
            if (!SymbMap.TryGetValue(code, out rts))
            {
                rts = new Dictionary<string, string>();
                SymbMap.Add(code, rts);
            }
            // One quote may carry several newline-separated lines, each a run of tab-separated
            // token/value pairs.
            string[] Rts = data.Split('\n');
            if (Rts != null && Rts.Any())
            {
                var TNow = DateTime.Now;
                decimal id;
                // The stamp is the current time as a 20-digit number, which fits in decimal; if
                // parsing failed, TryParse leaves id at 0.
                decimal.TryParse(TNow.ToString("yyyyMMddHHmmssffffff"), out id);
                //// 最新五檔的行情放前面, 故用倒著讀
                for (int ii = Rts.Count() - 1; ii >= 0; ii--)
                {
                    var aa = new char[] { '\t', '\r', '\n' };
                    string[] Items = Rts[ii].Split(aa);
                    int ItemNo = Items.Count();
                    if (ItemNo >= 2)
                    {
                        // The increment accumulates: for three lines, ii=2 adds 0, ii=1 adds 1,
                        // ii=0 adds 2, giving base, base+1, base+3, so the first line in data gets
                        // the largest stamp. Lines with fewer than two items do not advance it.
                        id = id + (Rts.Count() - ii - 1);
                        string NTime = string.Format("{0}", id);
                        // Pairs are read at even/odd positions and a trailing token without a
                        // value is ignored; for example "101\t25.5\t102\t30" yields 101=25.5 and
                        // 102=30.
                        for (int jj = 0; jj < ItemNo && jj + 1 < ItemNo; jj += 2)
                        {
                            //// 行情連動(包含時間連動一併處理)
                            string token = Items[jj].Trim();
                            if (!string.IsNullOrEmpty(token))
                            {
                                string timeToken = string.Format("{0}{1}", token, TAxUtility.RTSTimeKey);
                                string value = Items[jj + 1];

                                // Because lines are read from last to first, a token present in
                                // several lines ends up with the value from the earliest line.
                                if (!rts.ContainsKey(token))
                                {
                                    rts.Add(token, value);
                                }
                                else
                                {
                                    rts[token] = value;
                                }

                                //// 行情的時間存簡碼在一起
                                if (!rts.ContainsKey(timeToken))
                                {
                                    rts.Add(timeToken, NTime);
                                }
                                else
                                {
                                    rts[timeToken] = NTime;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 訊號處理
        /// </summary>
        /// <param name="code">報價識別代碼</param>
        /// <param name="data">報價值</param>
        /// <returns>true: 訊號無需處理訂閱行情, false:一般有需求的行情</returns>
        private bool SignalUpdate(string code, string data)
        {
            //// 訊號:盤別切換
            if (code.Equals("FOCLR"))
            {
                this.TraceLog("盤別切換訊號", "");
                base.Proc(string.Format("{0}\t{1}", "MARKET.CHANGE.SESSION.SIGNAL", "GO.GO.GO"));
                return true;
            }

            // 訊號:接單報告
            if (code.Equals("ORDRPT"))
            {
                return true;
            }

            // 訊號:CTS狀態
            if (code.Equals("S0000"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 行情轉送(尚未啟用)
        /// </summary>
        /// <param name="rts"></param>
        private void RtsToSubscriber(PxyRTM rts)
        {
            onProxyRtsUpdate?.Invoke(rts);
        }

        /// <summary>
        /// 行情轉送,至合併的MasterIndex(尚未啟用)
        /// </summary>
        /// <param name="rts"></param>
        private void RtsToMergeQueue(PxyRTM rts)
        {
        }

        /// <summary>
        /// 由Master訂閱有行情,代入商品查詢其最新行情
        /// </summary>
        /// <param name="code">商品代碼</param>
        /// <param name="rts">輸出的行情</param>
        /// <returns>true:找到行情(但行情仍可能為 empty, false:沒行情資料</returns>
        public bool SymbolRts(string code, out Dictionary<string, string> rts)
        {
            if (string.IsNullOrEmpty(code) || !SymbMap.TryGetValue(code, out rts))
            {
                rts = null;
                return false;
            }

            return true;
        }

        /// <summary>
        /// 由Master訂閱有行情,代入商品查詢其最新1分鐘更新的明細成交行情(尚未啟用)
        /// </summary>
        /// <param name="code">編碼</param>
        /// <param name="start">要開始更新時間戳記, 代"" or "0"將回應全部,否則只提供比使用方還要新的資料</param>
        /// <param name="tick">輸出的成交明細</param>
        /// <returns>回應成交明細數量, 0: 表目前明細沒新行情, -1: 錯誤</returns>
        public int SymbolTick(string code, int start, List<Dictionary<string, string>> tick)
        {
            // Always returns -1, so callers see this as the error result.
            return -1;
        }

        /// <summary>
        /// 初始動作
        /// </summary>
        public override void onInitialize()
        {
            base.onInitialize();

            // Publishes this window's handle under HtsRtsNoticeProxy so that quote notices can be
            // addressed to it.
            base.Push("HtsRtsNoticeProxy", this.Handle.ToString()); // 行情等通知

            // Read before the thread starts so the first sleep already uses the configured
            // interval.
            SetRtsUpdateFrequency();
            try
            {
                if ((TRtsWork = new Thread(RtsWorkThreadProc)) != null)
                {
                    // A background thread does not keep the process alive at exit.
                    TRtsWork.IsBackground = true;
                    TRtsWork.Name = string.Format("SuperEVTAVIK+.RtsWork.{0}", this.GetMajorKey());
                    TRtsWork.Priority = ThreadPriority.Highest;
                    TRtsWork.Start();
                }
            }
            catch
            {
            }

            base.TraceLog(string.Format("行情及回報派送元件[DISPROXY.DLL] 版本[{0}]", "1.0.1.1"), "");
        }

        #region WndProc message
        protected override void core_onDllAlert(Message m)
        {
            try
            {
                // The LParam is read as a pointer to an ANSI string and copied into a managed
                // string before queuing; failures are swallowed so the window thread is never
                // interrupted.
                RtsQueue.Push(Marshal.PtrToStringAnsi(m.LParam));
            }
            catch
            {
            }
        }
        /// <summary>
        /// 修改自core_onWndProc 遞送訊息。
        /// </summary>
        /// <param name="m">訊息內容</param>
        protected override void WndProc(ref Message m)
        {
            // The base class processes every message first; this override only adds the stop of
            // the worker thread.
            base.WndProc(ref m);

            switch (m.Msg)
            {
                // Per the code's own note this is the window-close message, after which no more
                // quotes should be processed.
                case 0x0002:  // 視窗關閉(離開)
                    if (TRtsWork != null)
                    {
                        TRtsWork.Abort();
                    }
                    break;
            }
        }
        #endregion

        #region System
        /// <summary>
        /// 定時取得商品代碼資料介面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerMerge_Tick(object sender, EventArgs e)
        {
            // Polls every 50 ms until the code interface is found; after that each tick does
            // nothing.
            if (AxisCode == null)
            {
                AxisCode = ProxyHandle(Pop("HtsAxisCodeDataProxy")) as ITAxCodeInterface;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.timerMerge = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timerMerge
            // 
            this.timerMerge.Enabled = true;
            this.timerMerge.Interval = 50;
            this.timerMerge.Tick += new EventHandler(this.timerMerge_Tick);
            // 
            // AxScreen
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Font = new Font("新細明體", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.IsBackgroundJob = true;
            this.Name = "AxScreen";
            this.Size = new Size(160, 160);
            this.ResumeLayout(false);
        }
    }

    public class RtsProxyQueueEx
    {
        /// <summary>
        /// Selects the buffer Push writes to: 0 means Queue1, 1 means Queue2; Pop flips it.
        /// </summary>
        private int QNo = 0;
        private int MaxCount = 0;
        private readonly RtsQueueList Queue1 = new RtsQueueList();
        private readonly RtsQueueList Queue2 = new RtsQueueList();
        /// <summary>
        /// Reused for every Pop, so the list returned by one call is cleared and refilled by the
        /// next.
        /// </summary>
        private readonly List<string> OutQue = new List<string>();
        private readonly object SyncRoot = new object();

        public RtsProxyQueueEx(int count)
        {
            SetQueueCount(count);
        }

        /// <summary>
        /// 設定queue數量
        /// </summary>
        /// <param name="count">queue數量</param>
        private void SetQueueCount(int count)
        {
            // Both buffers are filled with empty strings so that the writes by index in Push are
            // always within range.
            MaxCount = count;
            Queue1.Clear();
            for (int ii = 0; ii < MaxCount; ii++)
            {
                Queue1.Add("");
            }
            Queue2.Clear();
            for (int ii = 0; ii < MaxCount; ii++)
            {
                Queue2.Add("");
            }
        }

        /// <summary>
        /// 推進
        /// </summary>
        /// <param name="data"></param>
        public void Push(string data)
        {
            lock (SyncRoot)
            try
            {
                RtsQueueList q = Queue();
                if (q != null)
                {
                    // overwrite old data
                    if (q.PushNo >= MaxCount)
                    {
                        q.IsFull = true;
                        q.PushNo = 0;
                    }
                    q[q.PushNo++] = data;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 抽取
        /// </summary>
        /// <returns></returns>
        public List<string> Pop()
        {
            lock (SyncRoot)
            {
                // Flipping first means the buffer just written becomes the read buffer, and new
                // pushes go to the other one.
                QNo = (QNo == 0 ? 1 : 0); 
                OutQue.Clear();
                RtsQueueList q = Queue(false);
                if (q != null)
                {
                    // overwrite data. should pop first
                    if (q.IsFull)
                    {
                        // Example with MaxCount 3 and pushes a, b, c, d: d wrapped to slot 0 and
                        // PushNo is 1, so this loop emits b, c and the next loop emits d, giving
                        // b, c, d in arrival order.
                        for (int ii = q.PushNo; ii < MaxCount; ii++)
                        {
                            OutQue.Add(q[ii]);
                        }
                    }
                    // add normal data
                    for (int ii = 0; ii < q.PushNo; ii++)
                    {
                        OutQue.Add(q[ii]);
                    }
                    q.IsFull = false;
                    // Resetting marks the buffer empty so it can be written again after the next
                    // flip.
                    q.PushNo = 0;
                }
                return OutQue;
            }
        }

        /// <summary>
        /// 取queue
        /// </summary>
        /// <param name="push">true:取可寫queue</param>
        /// <returns></returns>
        public RtsQueueList Queue(bool push = true)
        {
            // push=true returns the buffer Push writes to; false returns the other one, which Pop
            // reads.
            if (push)
            {
                return (QNo == 0 ? Queue1 : Queue2);
            }
            return (QNo == 0 ? Queue2 : Queue1);
        }
    }
    /// <summary>
    /// A fixed-size slot list used as a ring: PushNo is the next slot to write and IsFull records
    /// that writing has wrapped at least once since the last drain.
    /// </summary>
    public class RtsQueueList : List<string>
    {
        public int PushNo { get; set; }
        public bool IsFull { get; set; }
    }
}
