/*
 * Keeps same-day stock and futures order and deal reports, plus Eagle condition records, in five
 * keyed maps and serves them through ITAxRptInterface. onInitialize reads options, gives each map
 * its own transaction key (Eagle gets two) and publishes this window's handle. onFire then forces
 * the bulk queries, and onDllOub routes each reply back to its map by key. Pushed notices, alerts
 * and special notices update the maps record by record or trigger re-queries. A 50 ms timer
 * resolves proxy interfaces and frees unmanaged reply strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using TorneNex;
using RalvoTia;

namespace RPTORDER
{
    public partial class AxScreen : TAxScreen, ITAxRptInterface
    {
        /// <summary>
        /// Holds the unmanaged strings returned through special notice 9995. timerWork_Tick frees
        /// the oldest one per tick, so a returned pointer stays readable only until its turn comes.
        /// </summary>
        private readonly List<IntPtr> MfcResp;

        /// <summary>
        /// Win32 call that reports installed RAM in kilobytes; GetMachineInfo turns the result into
        /// whole gigabytes.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetPhysicallyInstalledSystemMemory")]
        public static extern bool GetPhysicallyInstalledSystemMemory(out long totalMemorySize);

        #region 屬性-回報字典
        /// <summary>
        /// Each map is cleared and refilled by a bulk reply and then patched in place by pushed
        /// notices.
        /// </summary>
        public SRptMap SRpt { get; } = new SRptMap();
        public FRptMap FRpt { get; } = new FRptMap();
        public SDealRptMap SDRpt { get; } = new SDealRptMap();
        public FDealRptMap FDRpt { get; } = new FDealRptMap();
        public EagleRptMap EARpt{ get; } = new EagleRptMap();
        #endregion

        #region 屬性-回報就緒
        /// <summary>
        /// A request clears its kind's bit before sending and the matching reply sets it again;
        /// non-forced re-requests are refused while the bit is clear.
        /// </summary>
        public RptDataFlag IsDataReady { get; set; }
        #endregion

        #region 事件
        /// <summary>
        /// Raised asynchronously after an order or deal notice has been applied; the Eagle event
        /// fires for SIGL and EEYE notices instead.
        /// </summary>
        public event eventProxyNoticeUpdate onProxyNoticeUpdate;
        public event eventProxyNoticeUpdate onProxyEagleNoticeUpdate;
        #endregion

        #region 建構函式與析構函式
        public AxScreen()
        {
            InitializeComponent();
            MfcResp = new List<IntPtr>();
        }
        #endregion

        #region 基礎功能
        /// <summary>
        /// Options are parsed before the base call, so sendtx=false has already cleared Support
        /// when SendSystemInfo runs at the end. Each map then receives its own transaction key,
        /// which onDllOub compares against to route replies.
        /// </summary>
        public override void onInitialize()
        {
            ParseOptionParams();
            
            // 最高級函式呼叫
            base.onInitialize();

            #region 函式庫程式版本紀錄
            try
            {
                String name = "TORNENEX.DLL", folder = String.Format("{0}\\exe\\", GetHome);
                string ver = System.Diagnostics.FileVersionInfo.GetVersionInfo(string.Format("{0}{1}", folder, name)).FileVersion;
                TraceLog(string.Format("基底元件[{0}] 版本[{1}]", name, ver));
                name = "RALVOTIA.DLL";
                ver = System.Diagnostics.FileVersionInfo.GetVersionInfo(string.Format("{0}{1}", folder, name)).FileVersion;
                TraceLog(string.Format("基底元件[{0}] 版本[{1}]", name, ver));
                name = "QUARANO.DLL";
                ver = System.Diagnostics.FileVersionInfo.GetVersionInfo(string.Format("{0}{1}", folder, name)).FileVersion;
                TraceLog(string.Format("基底元件[{0}] 版本[{1}]", name, ver));
                TraceLog(string.Format("委託回報元件[RPTORDER.DLL] 版本[1.0.2.1]"));
            }
            catch
            {
                TraceLog("版本資訊寫入失敗");
            }
            #endregion

            // 讓外掛取得通知代理事件
            Push("HtsAxisRptNoticeProxy", this.Handle.ToString());

            // Eagle needs two keys because its 1.0 and 2.0 queries reply separately. TxKeyEx
            // reports the same six keys.
            this.SRpt.TxKey = TxKeyRequest();
            this.FRpt.TxKey = TxKeyRequest();
            this.SDRpt.TxKey = TxKeyRequest();
            this.FDRpt.TxKey = TxKeyRequest();
            this.EARpt.TxKey = TxKeyRequest();
            this.EARpt.TxKey_2_0 = TxKeyRequest();

            // 檢查是否盤中
            if( "A".Equals(Pop("LOGININTRA")) )
                this.Support = false;

            // 送出系統引報
            SendSystemInfo();
        }

        /// <summary>
        /// All four order and deal loads are forced regardless of IsDataReady. Eagle is queried
        /// only when PUBLIC_PF is VST. The version must be read first because EagleRptRequest uses
        /// it to decide whether to send the 1.0 query.
        /// </summary>
        public override void onFire() 
        {            
            // 進入就緒
            base.onFire();
            
            // 請求回報, 強制的
            RptRequest(RptDataFlag.Stock, this.SRpt.TxKey, true);
            RptRequest(RptDataFlag.Future, this.FRpt.TxKey, true);
            RptRequest(RptDataFlag.SDeal, this.SDRpt.TxKey, true);
            RptRequest(RptDataFlag.FDeal, this.FDRpt.TxKey, true);

            // 查詢版本
            // 判斷使用 EEYE 的版本
            if( Pop("PUBLIC_PF") == "VST" )
            {
                GetEEyeVerion();
                EagleRptRequest(true);
            }
        }

        public override void onDllOub(byte Key, AxData Data)
        {
            base.onDllOub(Key, Data);

            if (Key == this.SRpt.TxKey)
            {
                StockRptResponse(Data.ptr, Data.len);
                return;
            }
            if (Key == this.FRpt.TxKey)
            {
                FutureRptResponse(Data.ptr, Data.len);
                return;
            }
            if (Key == this.SDRpt.TxKey)
            {
                StockDealRptResponse(Data.ptr, Data.len);
                return;
            }
            if (Key == this.FDRpt.TxKey)
            {
                FutureDealRptResponse(Data.ptr, Data.len);
                return;
            }
            // The two Eagle replies may arrive in either order. EagleAll is set only when both are
            // in, or when 1.0 is not enabled and only the 2.0 reply is expected. Example: with
            // both versions enabled, a 2.0 reply arriving first sets only Eagle2; the later 1.0
            // reply then sees Eagle2 and raises the ready message.
            if (Key == this.EARpt.TxKey)
            {
                if (EagleRptResponse(RptDataFlag.Eagle, Data.ptr, Data.len))
                {
                    if (IsDataReady.HasFlag(RptDataFlag.Eagle2))
                    {
                        TraceLog(string.Format("鷹眼通監控[就緒] 查詢筆數[{0}]", EARpt.Count));
                        IsDataReady |= RptDataFlag.EagleAll;
                        Proc(string.Format("{0}\t{1}", "RPT.READY.ONEAGLERPT", "@@OK@@"));
                    }
                }
                return;
            }
            if (Key == this.EARpt.TxKey_2_0)
            {
                if (EagleRptResponse(RptDataFlag.Eagle2, Data.ptr, Data.len))
                {
                    if (!TAxUtility.EEyeVer.HasFlag(EEyeVersion.EE_1_0) || IsDataReady.HasFlag(RptDataFlag.Eagle))
                    {
                        TraceLog(string.Format("鷹眼通監控[就緒] 查詢筆數[{0}]", EARpt.Count));
                        IsDataReady |= RptDataFlag.EagleAll;
                        Proc(string.Format("{0}\t{1}", "RPT.READY.ONEAGLERPT", "@@OK@@"));
                    }
                }
            }
        }

        /// <summary>
        /// The buffer starts with a 10-character length field followed by that many ANSI
        /// characters; a length that cannot be read drops the message. The payload is a list of
        /// '#'-separated kind=data items, and each OrderALL, DealALL or EagleALL item replaces the
        /// matching maps wholesale.
        /// </summary>
        protected override void core_onDllKApOub(Message m)
        {
            string data;
            try
            {
                data = Marshal.PtrToStringAnsi(m.LParam + 10, Convert.ToInt32(Marshal.PtrToStringAnsi(m.LParam, 10)));
            }
            catch
            {
                return;
            }

            String[] items = data.Split(new char[] { '#' });
            if (items != null && items.Count() > 0)
            {
                for (int i = 0; i < items.Count(); i++)
                {
                    string item = items[i];
                    string kind = TAxUtility.Parser(ref item, '=');
                    if (kind.Equals("OrderALL"))
                        onEvtavikUpdateRpt(item);
                    else if (kind.Equals("DealALL"))
                        onEvtavikUpdateDealRpt(item);
                    else if (kind.Equals("EagleALL"))
                        onEvtavikUpdateEagleRpt(item);
                }
            }
        }

        /// <summary>
        /// Tag 990 routes the notice: values starting with RPT go to the order and deal maps, SIGL
        /// goes to Eagle 1.0 only when that version is enabled, and EEYE goes to Eagle 2.0.
        /// Listeners are notified even when the update was rejected; only the trace log depends on
        /// the result.
        /// </summary>
        protected override void core_onDllNotice(Message m)
        {
            string data = Marshal.PtrToStringAnsi(m.LParam);
            Dictionary<string, string> notice = TAxUtility.NoticesParse(data);
            string value;
            if (notice == null || !notice.TryGetValue("990", out value))
                return;

            if (value.IndexOf("RPT") == 0)
            {
                if (NoticeUpdate(notice))
                    TraceLog(string.Format("主動回報 [{0}]", data));
                NoticeDispatch(notice);
            }
            else if (value.Equals("SIGL"))
            {
                if (TAxUtility.EEyeVer.HasFlag(EEyeVersion.EE_1_0))
                {
                    if (EagleNoticeUpdate(RptDataFlag.Eagle, notice))
                        TraceLog(string.Format("鷹眼通1.0主動回報 [{0}]", data));
                    EagleNoticeDispatch(notice);
                }
            }
            else if (value.Equals("EEYE"))
            {
                if (EagleNoticeUpdate(RptDataFlag.Eagle2, notice))
                    TraceLog(string.Format("鷹眼通2.0主動回報 [{0}]", data));
                EagleNoticeDispatch(notice);
            }
        }

        protected override void core_onDllAlert(Message m)
        {
            if (m.LParam != IntPtr.Zero)
                RtsUpdate(Marshal.PtrToStringAnsi(m.LParam));
        }

        /// <summary>
        /// WParam 5 re-requests the set chosen by LParam: 102 forces futures orders and deals, 115
        /// forces stocks and 101 forces Eagle. WParam 9995 is a synchronous query whose LParam
        /// points to a ';'-separated parameter string; m.Result receives the pointer from
        /// GetEagleRpt, or zero.
        /// </summary>
        protected override void OnWinixSpecNotice(ref Message m)
        {
            base.OnWinixSpecNotice(ref m);

            switch (m.WParam.ToInt32())
            {
                case 5:
                    switch (m.LParam.ToInt32())
                    {
                        case 102:
                            RptRequest(RptDataFlag.Future, this.FRpt.TxKey, true);
                            RptRequest(RptDataFlag.FDeal, this.FDRpt.TxKey, true);
                            break;
                        case 101:
                            EagleRptRequest(true);
                            break;
                        case 115:
                            RptRequest(RptDataFlag.Stock, this.SRpt.TxKey, true);
                            RptRequest(RptDataFlag.SDeal, this.SDRpt.TxKey, true);
                            break;
                    }
                    break;
                case 9995:
                    m.Result = GetEagleRpt(Marshal.PtrToStringAnsi(m.LParam));
                    break;
            }
        }

        public override byte[] TxKeyEx()
        {
            return new byte[] { this.SRpt.TxKey, this.FRpt.TxKey, this.SDRpt.TxKey, this.FDRpt.TxKey, this.EARpt.TxKey, this.EARpt.TxKey_2_0 };
        }

        /// <summary>
        /// Each null proxy is looked up again on every 50 ms tick until found, so code using
        /// AxisCode or AxOrdMgmt must allow for null until then. Only one queued string is freed
        /// per tick, oldest first: three strings returned in quick succession are released over the
        /// next three ticks.
        /// </summary>
        private void timerWork_Tick(object sender, EventArgs e)
        {
            if (AxisCode == null)
                AxisCode = ProxyHandle(Pop("HtsAxisCodeDataProxy")) as ITAxCodeInterface;
            if (AxOrdMgmt == null)
                AxOrdMgmt = ProxyHandle(Pop("HtsAxisOrderManagementProxy")) as ITAxOrderInterface;

            try
            {
                if (MfcResp != null && MfcResp.Count > 0)
                {
                    Marshal.FreeHGlobal(MfcResp[0]);
                    MfcResp.RemoveAt(0);
                }
            }
            catch
            {
            }
        }
        #endregion
    }
}
