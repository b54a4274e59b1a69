/*
 * Tracks the trading session of the synced symbol as a set of MktSession flags in Sess, and raises
 * onMarketSessionChanged each time the flags are rebuilt. For a TSE symbol, ChangeSymbol starts a
 * two-step transaction. The first reply (OubStep Normal) gives the normal-trading time and a
 * calm-down code, and a second request then fetches the stop-try time, after which MaintainSession
 * derives the initial state. From then on, real-time records from the proxy (RtsUpdate) and
 * MARKET.CHANGE.SESSION.SIGNAL triggers (SignalUpdate) adjust the flags through ChangeCalmDown and
 * ChangeSession. RtsLocked holds back proxy updates while the transaction or a signal is being
 * handled, and AxUpdateTime keeps the last-seen key per field id so each real-time value is
 * applied once; Taifex and Osp symbols skip the transaction and rely on the MKTT_ value alone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;
using QuaraNo;

namespace QuaraNo
{
    [ToolboxBitmap(typeof(TAxMktSession), "Resources.Session.png")]
    [Description("超三專屬盤別元件")]
    public partial class TAxMktSession : TAxForm
    {
        /// <summary>
        /// Normal-trading time from field 292, from the transaction reply or a real-time record,
        /// compared with TTimeStopTry to choose between Open and normal states. Zero means not yet
        /// known, because ChangeSymbol resets it and RtsUpdate ignores values that are not
        /// positive.
        /// </summary>
        decimal TTimeNormal;     //一般交易時間
        /// <summary>
        /// Time from field 692. When it is later than a positive TTimeNormal, MaintainSession and
        /// RtsUpdate treat the session as Open.
        /// </summary>
        decimal TTimeStopTry;    //PreOpen Auction　Start
        /// <summary>
        /// Chooses the handler onDllOub runs for the next reply on TxKey: Normal, then StopTry,
        /// then Finish, after which replies are ignored.
        /// </summary>
        TxStep OubStep;

        /// <summary>
        /// Exchange-side state kept apart from Sess: AtDark while the MKTT_ value is 2 to 5,
        /// InNormal otherwise. RtsUpdate changes the time-based state only while this holds
        /// InNormal.
        /// </summary>
        MktSession SessEx;       //交易所傳送狀態
        /// <summary>
        /// True while the first TSE transaction is pending or SignalUpdate is running. onProxyAlert
        /// skips real-time updates meanwhile, so they cannot interleave with the state being built.
        /// </summary>
        bool RtsLocked;          //定時觸發衝突鎖定

        /// <summary>
        /// For each real-time field id (292, 692, 139), the last update key seen. The OubUpdate
        /// handlers fill it with the local reply time, and HasNewRts replaces it when a newer
        /// record arrives; an id not in the map never counts as new.
        /// </summary>
        readonly Dictionary<string, string> AxUpdateTime;

        /// <summary>
        /// Raised with the whole flag set after every ChangeSession or MaintainSession call, even
        /// when the flags come out the same as before.
        /// </summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("當盤別切換時觸發")]
        public event eventMarketSessionChanged onMarketSessionChanged;
        [Browsable(true)]
        [Category("HTS")]
        [Description("當資料變更時觸發")]
        public event eventMktSessValueChangedNotice onMktSessValueChangedNotice;

        /// <summary>
        /// Flags read by consumers. The calm-down group is cleared as a whole before one member is
        /// set, while ChangeSession clears the normal, open, halt and dark bits before adding the
        /// new state.
        /// </summary>
        [Browsable(false)]
        [Category("HTS")]
        [Description("盤別資訊")]
        public MktSession Sess { get; private set; }

        public delegate void eventMarketSessionChanged(MktSession sess);
        public delegate void eventMktSessValueChangedNotice(ValueNoticeFlag flag, object value);

        /// <summary>
        /// Seeds AxUpdateTime with the three tracked field ids. Empty values mean no update has
        /// been seen yet, and HasNewRts receives them as the starting key.
        /// </summary>
        public TAxMktSession()
        {
            InitializeComponent();

            AxUpdateTime = new Dictionary<string, string>() { {"292", ""}, {"692", ""}, {"139", ""} };
        }

        /// <summary>
        /// Narrower check used by ChangeSymbol. It needs a non-empty symbol and the base market
        /// check, and it rejects a TSE code whose symbol also resolves as an OTC code, so such a
        /// symbol leaves the current session untouched.
        /// </summary>
        bool SyncSymbol(string code, string symb)
        {
            if (!string.IsNullOrEmpty(symb) && SyncSymbol(code))
            {
                if (TAxUtility.SyncIdToMarket(code) == SymbMarket.kSymbMktTse && AxisCode !=null && AxisCode.CommNrmCode(symb, SymbMarket.kSymbMktOtc) != null)
                    return false;

                return true;
            }

            return false;
        }

        /// <summary>
        /// Parses with Convert.ToDecimal and returns defValue on any exception. For example, "12.5"
        /// gives 12.5 and "abc" gives 0, and callers treat 0 as missing.
        /// </summary>
        decimal StringToDecimal(string value, decimal defValue = 0)
        {
            try { return Convert.ToDecimal(value); }
            catch { return defValue; }
        }

        /// <summary>
        /// Handles the first TSE reply. The tab-separated buffer gives the normal time and then the
        /// calm-down code, and each field is read only while data remains, so a short reply keeps
        /// the zero set by ChangeSymbol.
        /// </summary>
        void OubUpdateNormal(IntPtr oub, int len_oub)
        {
            SymbMarket mkt = SyncMarketActually();
            if (mkt == SymbMarket.kSymbMktTse)
            {
                // Tab delimiter (byte 9), matching the tab-separated request.
                byte[] T = { 9 };
                if (oub != IntPtr.Zero && len_oub > 0)
                {
                    TTimeNormal = StringToDecimal(TAxUtility.Parser(ref oub, ref len_oub, T));
                }
                if (oub != IntPtr.Zero && len_oub > 0)
                {
                    MaintainCalmDown(TAxUtility.Parser(ref oub, ref len_oub, T));
                }
                // The step must advance before sending, so that the next reply on TxKey goes to
                // OubUpdateStopTry.
                OubStep = TxStep.StopTry;
                // The second request asks for field 692 of the same symbol.
                SendTR("pibofoop", string.Format("1011={0}\t3692\t", SymbSyncCode), (userTHstat)TxState, TxPath, TxKey);

                // Gives HasNewRts a starting key for 292 and 139, taken from the time this reply
                // was handled.
                string t = DateTime.Now.ToString("yyyyMMddHHmmssffffff");
                try
                {
                    AxUpdateTime["292"] = t;
                    AxUpdateTime["139"] = t;
                }
                catch {}
            }
        }

        /// <summary>
        /// Final reply step. It stores the stop-try time, ends the sequence and builds the session,
        /// and only then clears RtsLocked, so proxy updates start from a finished state.
        /// </summary>
        void OubUpdateStopTry(IntPtr oub, int len_oub)
        {
            SymbMarket mkt = SyncMarketActually();
            if (mkt == SymbMarket.kSymbMktTse)
            {
                byte[] T = { 9 };
                if (oub != IntPtr.Zero && len_oub > 0)
                {
                    TTimeStopTry = StringToDecimal(TAxUtility.Parser(ref oub, ref len_oub, T));
                }
                OubStep = TxStep.Finish;
                MaintainSession(mkt);
                RtsLocked = false;
                try { AxUpdateTime["692"] = DateTime.Now.ToString("yyyyMMddHHmmssffffff"); }
                catch { }
            }
        }

        /// <summary>
        /// Clears every calm-down flag, then maps the code: 1 to CalmDown0, 2 to CalmDown1, 3 to
        /// CalmDown2, 7 to DelistEtf. Any other value, including an unparsable one (read as 0),
        /// leaves none set; IsCalmDownChanged uses the same mapping.
        /// </summary>
        void MaintainCalmDown(string calm)
        {
            Sess &= ~MktSession.kMktSessionTseCalmDown0;
            Sess &= ~MktSession.kMktSessionTseCalmDown1;
            Sess &= ~MktSession.kMktSessionTseCalmDown2;
            Sess &= ~MktSession.kMktSessionTseCalmDown3;
            Sess &= ~MktSession.kMktSessionTseDelistEtf;

            decimal Calm = StringToDecimal(calm);

            if (Calm == 1) Sess |= MktSession.kMktSessionTseCalmDown0; else
            if (Calm == 2) Sess |= MktSession.kMktSessionTseCalmDown1; else
            if (Calm == 3) Sess |= MktSession.kMktSessionTseCalmDown2; else
            if (Calm == 7) Sess |= MktSession.kMktSessionTseDelistEtf;
        }

        /// <summary>
        /// Builds the session from scratch. It reads the market-state value stored under MKTT_ plus
        /// the market name, records dark or normal in SessEx, clears the session bits and picks a
        /// state. Calm-down flags win first, then MKTT_ values 0 and 2 to 5, and finally, for TSE,
        /// a comparison of the two times.
        /// </summary>
        void MaintainSession(SymbMarket mkt)
        {
            // Stays 0 when no name is found, such as a Taifex code shorter than three characters,
            // which selects BeforeTrading below.
            decimal Mkt = 0;
            string name;

            if (MktSessionName(mkt, out name))
            {
                Mkt = StringToDecimal(Pop($"MKTT_{name}"));
            }

            //陰狀態 
            if (Mkt == 2 || Mkt == 3 || Mkt == 4 || Mkt == 5)
                SessEx |= MktSession.kMktSessionAtDark;
            else SessEx |= MktSession.kMktSessionInNormal;

            Sess &= ~MktSession.kMktSessionInNormal;
            Sess &= ~MktSession.kMktSessionOpen;
            Sess &= ~MktSession.kMktSessionTradingHalt;

            Sess &= ~MktSession.kMktSessionDarkHalt;
            Sess &= ~MktSession.kMktSessionDarkOpen;
            Sess &= ~MktSession.kMktSessionDarkClose;
            Sess &= ~MktSession.kMktSessionDarkShtSell;

            // CalmDown0, CalmDown1 and DelistEtf keep the market Open whatever the times are.
            if (Sess.HasFlag(MktSession.kMktSessionTseCalmDown0) ||
                Sess.HasFlag(MktSession.kMktSessionTseCalmDown1) ||
                Sess.HasFlag(MktSession.kMktSessionTseDelistEtf))
            {
                Sess |= MktSession.kMktSessionOpen; //停止交易是開啟狀態
            }
            else if (Sess.HasFlag(MktSession.kMktSessionTseCalmDown2))
            {
                // Example: with TTimeNormal 100 and TTimeStopTry 200 the result is Open. If either
                // time is missing, or the stop-try time is not later, the result is BeforeTrading.
                if (false == (TTimeNormal > 0 && TTimeStopTry > TTimeNormal))
                    Sess = MktSession.kMktSessionBeforeTrading;
                else Sess |= MktSession.kMktSessionOpen;
            }
            else if (Mkt == 0) Sess |= MktSession.kMktSessionBeforeTrading;
            else if (Mkt == 2) Sess |= MktSession.kMktSessionATSHalt;
            else if (Mkt == 3) Sess |= MktSession.kMktSessionATSOpen;
            else if (Mkt == 4) Sess |= MktSession.kMktSessionATSClose;
            else if (Mkt == 5) Sess |= MktSession.kMktSessionATSShtSell;
            else if (mkt == SymbMarket.kSymbMktTse)
            {
                // Remaining TSE case (MKTT_ 1 or any other value): the same time comparison
                // chooses between Open and Normal.
                Sess |= (TTimeNormal > 0 && TTimeStopTry > TTimeNormal) ? MktSession.kMktSessionOpen : MktSession.kMktSessionNormal;
            }
            else Sess |= MktSession.kMktSessionNormal;

            TraceLog($"盤別狀態變更[商品切換] 市場[{SyncMarketActually()}] 商品[{SymbSyncCode}] 訊號[{SessionMessage()}]");
            onMarketSessionChanged?.Invoke(Sess);
        }

        /// <summary>
        /// Gives the name used in the MKTT_ key: the first three characters of the sync code for
        /// Taifex and Osp, or the fixed "STK" for TSE. Otherwise it returns false with an empty
        /// name.
        /// </summary>
        bool MktSessionName(SymbMarket mkt, out string name)
        {
            if (mkt == SymbMarket.kSymbMktTaifex || mkt == SymbMarket.kSymbMktOsp)
            {
                if (!string.IsNullOrEmpty(SymbSyncCode) && SymbSyncCode.Length >= 3)
                {
                    name = SymbSyncCode.Substring(0, 3);
                    return true;
                }
            }
            else if (mkt == SymbMarket.kSymbMktTse)
            {
                name = "STK";
                return true;
            }

            name = string.Empty;
            return false;
        }

        /// <summary>
        /// Applies real-time fields, for TSE only and only while the control is not unloaded. A new
        /// 292 or 692 value replaces the stored time only when it is positive and different.
        /// </summary>
        void RtsUpdate(Dictionary<string, string> rts)
        {
            if (SyncMarketActually() != SymbMarket.kSymbMktTse)
                return;

            if (Sess.HasFlag(MktSession.kMktSessionUnload))
                return;

            if (HasNewRts("292", rts))
            {
                if (rts.TryGetValue("292", out string value))
                {
                    var decval = StringToDecimal(value.Trim());
                    
                    if (decval > 0 && decval != TTimeNormal)
                    {
                        TTimeNormal = decval;
                    }
                }
            }

            if (HasNewRts("692", rts))
            {
                if (rts.TryGetValue("692", out string value))
                {
                    var decval = StringToDecimal(value.Trim());

                    if (decval > 0 && decval != TTimeStopTry)
                    {
                        TTimeStopTry = decval;
                    }
                }
            }

            // -99 marks "no new 139 record", and it matches no code in IsCalmDownChanged.
            decimal Calm = -99;
            if (HasNewRts("139", rts))
            {
                if (rts.TryGetValue("139", out string value))
                {
                    Calm = StringToDecimal(value);
                }
            }

            // A calm-down change has already set the session, so the time-based logic below is
            // skipped for this record.
            if (IsCalmDownChanged(Calm))
                return;

            if (Sess.HasFlag(MktSession.kMktSessionTseDelistEtf) ||
                Sess.HasFlag(MktSession.kMktSessionTseCalmDown1) ||
                Sess.HasFlag(MktSession.kMktSessionTseCalmDown0))
            {
                return;
            }

            // CalmDown2 ends, going to BeforeTrading with the calm-down cleared, once a positive
            // normal time passes the stop-try time.
            if (Sess.HasFlag(MktSession.kMktSessionTseCalmDown2))
            {
                if (TTimeNormal > 0 && TTimeNormal > TTimeStopTry)
                {
                    ChangeCalmDown(0);
                    ChangeSession(MktSession.kMktSessionBeforeTrading);
                }
            }
            else if (SessEx.HasFlag(MktSession.kMktSessionInNormal))
            {
                // Under a normal exchange state, a stop-try time later than the normal time means
                // Open; otherwise InNormal. Each change is made only if that flag is not already
                // set, to avoid repeat events.
                if (TTimeNormal > 0 && TTimeStopTry > TTimeNormal)
                {
                    if (false == Sess.HasFlag(MktSession.kMktSessionOpen))
                        ChangeSession(MktSession.kMktSessionOpen);
                }
                else if (false == Sess.HasFlag(MktSession.kMktSessionInNormal))
                    ChangeSession(MktSession.kMktSessionInNormal);
            }
        }

        /// <summary>
        /// Looks up the stored key for the id. TAxUtility.HasNewRts decides from rts and may move
        /// the key through ref, and the key is stored only when that call reports new data.
        /// </summary>
        bool HasNewRts(string txid, Dictionary<string, string> rts)
        {
            string lastkey;
            if (AxUpdateTime.TryGetValue(txid, out lastkey) && TAxUtility.HasNewRts(txid, rts, ref lastkey))
            {
                AxUpdateTime[txid] = lastkey;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reacts only to a change. Codes 1, 2, 3 and 7 set the matching calm-down flag with
        /// session Open if it is not already set; code 0 moves CalmDown2 to BeforeTrading and the
        /// other calm-downs to InNormal. It returns true when the state changed: for example, 2
        /// while CalmDown1 is already set returns false, and so does -99.
        /// </summary>
        bool IsCalmDownChanged(decimal tred)
        {
            if (tred == 1)
            {
                if (false == Sess.HasFlag(MktSession.kMktSessionTseCalmDown0))
                {
                    ChangeCalmDown(MktSession.kMktSessionTseCalmDown0);
                    ChangeSession(MktSession.kMktSessionOpen);
                    return true;
                }
            }
            else if (tred == 2)
            {
                if (false == Sess.HasFlag(MktSession.kMktSessionTseCalmDown1))
                {
                    ChangeCalmDown(MktSession.kMktSessionTseCalmDown1);
                    ChangeSession(MktSession.kMktSessionOpen);
                    return true;
                }
            }
            else if (tred == 3)
            {
                if (false == Sess.HasFlag(MktSession.kMktSessionTseCalmDown2))
                {
                    ChangeCalmDown(MktSession.kMktSessionTseCalmDown2);
                    ChangeSession(MktSession.kMktSessionOpen);
                    return true;
                }
            }
            else if (tred == 7)
            {
                if (false == Sess.HasFlag(MktSession.kMktSessionTseDelistEtf))
                {
                    ChangeCalmDown(MktSession.kMktSessionTseDelistEtf);
                    ChangeSession(MktSession.kMktSessionOpen);
                    return true;
                }
            }
            else if (tred == 0)
            {
                if (Sess.HasFlag(MktSession.kMktSessionTseCalmDown2))
                {
                    ChangeCalmDown(0);
                    ChangeSession(MktSession.kMktSessionBeforeTrading);
                    return true;
                }
                else if (Sess.HasFlag(MktSession.kMktSessionTseCalmDown1) ||
                         Sess.HasFlag(MktSession.kMktSessionTseCalmDown0) ||
                         Sess.HasFlag(MktSession.kMktSessionTseDelistEtf))
                {
                    ChangeCalmDown(0);
                    ChangeSession(MktSession.kMktSessionInNormal);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Calm-down flags exclude one another. All five are cleared, then the argument is added
        /// only if it is one of the four recognised members, so passing 0 just clears them.
        /// </summary>
        void ChangeCalmDown(MktSession calm)
        {
            Sess &= ~MktSession.kMktSessionTseCalmDown0;
            Sess &= ~MktSession.kMktSessionTseCalmDown1;
            Sess &= ~MktSession.kMktSessionTseCalmDown2;
            Sess &= ~MktSession.kMktSessionTseCalmDown3;
            Sess &= ~MktSession.kMktSessionTseDelistEtf;

            if (calm == MktSession.kMktSessionTseCalmDown0 || calm == MktSession.kMktSessionTseCalmDown1 ||
                 calm == MktSession.kMktSessionTseCalmDown2 ||
                 calm == MktSession.kMktSessionTseDelistEtf)
            {
                Sess |= calm;
            }
        }

        /// <summary>
        /// Replaces only the normal, open, halt and dark bits and keeps the calm-down bits. It then
        /// logs and raises onMarketSessionChanged, even when the new state matches the old one.
        /// </summary>
        void ChangeSession(MktSession sess)
        {
            Sess &= ~MktSession.kMktSessionInNormal;
            Sess &= ~MktSession.kMktSessionOpen;
            Sess &= ~MktSession.kMktSessionTradingHalt;

            Sess &= ~MktSession.kMktSessionDarkHalt;
            Sess &= ~MktSession.kMktSessionDarkOpen;
            Sess &= ~MktSession.kMktSessionDarkClose;
            Sess &= ~MktSession.kMktSessionDarkShtSell;

            Sess |= sess;

            TraceLog($"盤別狀態變更[主動] 市場[{SyncMarketActually()}] 商品[{SymbSyncCode}] 訊號[{SessionMessage()}]");

            onMarketSessionChanged?.Invoke(Sess);
        }

        /// <summary>
        /// Names of the set flags joined by '|'. For example, InNormal plus TseCalmDown0 gives
        /// "kMktSessionInNormal|kMktSessionTseCalmDown0", and the result is empty when no flag
        /// matches.
        /// </summary>
        string SessionMessage()
        {
            string message = string.Empty;

            if (Sess.HasFlag(MktSession.kMktSessionInNormal))            message += $"{MktSession.kMktSessionInNormal.ToString()}|";
            if (Sess.HasFlag(MktSession.kMktSessionTradingHalt))         message += $"{MktSession.kMktSessionTradingHalt.ToString()}|";
            if (Sess.HasFlag(MktSession.kMktSessionOpen))                message += $"{MktSession.kMktSessionOpen.ToString()}|";
            if (Sess.HasFlag(MktSession.kMktSessionDarkHalt))            message += $"{MktSession.kMktSessionDarkHalt.ToString()}|";
            if (Sess.HasFlag(MktSession.kMktSessionDarkOpen))            message += $"{MktSession.kMktSessionDarkOpen.ToString()}|";
            if (Sess.HasFlag(MktSession.kMktSessionDarkClose))           message += $"{MktSession.kMktSessionDarkClose.ToString()}|";
            if (Sess.HasFlag(MktSession.kMktSessionDarkShtSell))         message += $"{MktSession.kMktSessionDarkShtSell.ToString()}|";
            if (Sess.HasFlag(MktSession.kMktSessionTseCalmDown0))        message += $"{MktSession.kMktSessionTseCalmDown0.ToString()}|";
            if (Sess.HasFlag(MktSession.kMktSessionTseCalmDown1))        message += $"{MktSession.kMktSessionTseCalmDown1.ToString()}|";
            if (Sess.HasFlag(MktSession.kMktSessionTseCalmDown2))        message += $"{MktSession.kMktSessionTseCalmDown2.ToString()}|";
            if (Sess.HasFlag(MktSession.kMktSessionTseDelistEtf))        message += $"{MktSession.kMktSessionTseDelistEtf.ToString()}|";

            return message.TrimEnd(new[] { '|' });
        }

        /// <summary>
        /// Handles the exchange session signal for TSE, Taifex and Osp under the shared
        /// _push_rts_locked lock. MKTT_ values 1 and 0 move Open or halt states to InNormal or
        /// BeforeTrading and set SessEx to InNormal. Values 2 to 5 move an InNormal session to the
        /// matching ATS state and mark SessEx as AtDark, and any other value changes neither.
        /// </summary>
        void SignalUpdate()
        {
            lock (_push_rts_locked)
            {
                SymbMarket mkt = SyncMarketActually();
                if (mkt != SymbMarket.kSymbMktTse && mkt != SymbMarket.kSymbMktTaifex && mkt != SymbMarket.kSymbMktOsp)
                    return ;

                string MktName;
                if (!MktSessionName(mkt, out MktName)) return;
                // Holds back onProxyAlert during the update. It is set only after the name check,
                // so an early return leaves it as it was.
                RtsLocked = true;
                decimal Mkt = StringToDecimal(Pop($"MKTT_{MktName}"));
                

                if (Mkt == 1)
                {
                    if (Sess.HasFlag(MktSession.kMktSessionOpen))
                    {
                        // A delisting ETF stays Open.
                        if (!Sess.HasFlag(MktSession.kMktSessionTseDelistEtf))
                            ChangeSession(MktSession.kMktSessionInNormal);
                    }
                    else if (Sess.HasFlag(MktSession.kMktSessionTradingHalt))
                    {
                        // 停止交易
                        ChangeSession(MktSession.kMktSessionInNormal);
                    }

                    //卸載時，回復
                    SessEx = MktSession.kMktSessionInNormal;
                }
                else if (Mkt == 0)
                {
                    if (Sess.HasFlag(MktSession.kMktSessionOpen))
                    {
                        // CalmDown2 keeps the session Open.
                        if (!Sess.HasFlag(MktSession.kMktSessionTseCalmDown2))
                            ChangeSession(MktSession.kMktSessionBeforeTrading);
                    }
                    else if (false == Sess.HasFlag(MktSession.kMktSessionTradingHalt))
                    {
                        ChangeSession(MktSession.kMktSessionBeforeTrading);
                    }

                    //卸載時，回復
                    SessEx = MktSession.kMktSessionInNormal;
                }
                else if (Mkt == 2)
                {
                    if (Sess.HasFlag(MktSession.kMktSessionInNormal))
                    {
                        ChangeSession(MktSession.kMktSessionATSHalt);
                    }

                    SessEx = MktSession.kMktSessionAtDark;
                }
                else if (Mkt == 3)
                {
                    if (Sess.HasFlag(MktSession.kMktSessionInNormal))
                    {
                        ChangeSession(MktSession.kMktSessionATSOpen);
                    }

                    SessEx = MktSession.kMktSessionAtDark;
                }
                else if (Mkt == 4)
                {
                    if (Sess.HasFlag(MktSession.kMktSessionInNormal))
                    {
                        ChangeSession(MktSession.kMktSessionATSClose);
                    }

                    SessEx = MktSession.kMktSessionAtDark;
                }
                else if (Mkt == 5)
                {
                    if (Sess.HasFlag(MktSession.kMktSessionInNormal))
                    {
                        ChangeSession(MktSession.kMktSessionATSShtSell);
                    }

                    SessEx = MktSession.kMktSessionAtDark;
                }

                RtsLocked = false;
            }
        }
        #region

        /// <summary>
        /// Accepts a non-empty code for TSE, Taifex or Osp when the control has no market yet or
        /// already has the same one, so one control stays on one market.
        /// </summary>
        public override bool SyncSymbol(string synccode)
        {
            if (!string.IsNullOrEmpty(synccode))
            {
                SymbMarket mkt = TAxUtility.SyncIdToMarket(synccode);

                if (mkt == SymbMarket.kSymbMktTse || mkt == SymbMarket.kSymbMktTaifex || mkt == SymbMarket.kSymbMktOsp)
                {
                    if (SymbSyncMarket == SymbMarket.kSymbMktNull || SymbSyncMarket == mkt)
                        return true;
                }
            }
            
            return false;
        }

        /// <summary>
        /// For an accepted symbol, resets the session, the exchange state and both times. A TSE
        /// symbol then starts the two-step transaction with RtsLocked set, while other markets
        /// build the state at once; the method always returns null.
        /// </summary>
        public override object ChangeSymbol(string code, string symb, string name)
        {
            if (SyncSymbol(code, symb))
            {
                base.ChangeSymbol(code, symb, name);
                Sess = MktSession.kMktSessionUnknown;
                SessEx = MktSession.kMktSessionUnknown;
                TTimeNormal = TTimeStopTry = 0;

                SymbMarket mkt = SyncMarketActually();

                if (mkt == SymbMarket.kSymbMktTse)
                {
                    // Clears the stored keys, so HasNewRts starts from empty keys for the new
                    // symbol.
                    for (int i = 0; i < AxUpdateTime.Keys.Count; i++)
                    {
                        AxUpdateTime[AxUpdateTime.Keys.ElementAt(i)] = "";
                    }

                    OubStep = TxStep.Normal;
                    // The first request asks for fields 292 and 139 of the new symbol, and its
                    // reply goes to OubUpdateNormal.
                    SendTR("pibopoop", string.Format("1011={0}\t3292\t2139\t", SymbSyncCode), (userTHstat)TxState, TxPath, TxKey);
                    RtsLocked = true;
                }
                else
                {
                    MaintainSession(mkt);
                }
            }

            return null;
        }

        /// <summary>
        /// Ignores replies on other keys, and no handler runs once the step reaches Finish.
        /// </summary>
        public override void onDllOub(byte Key, AxData Data)
        {
            if (Key == TxKey)
            {
                if (OubStep == TxStep.Normal)
                {
                    OubUpdateNormal(Data.ptr, Data.len);
                }
                else if (OubStep == TxStep.StopTry)
                {
                    OubUpdateStopTry(Data.ptr, Data.len);
                }
            }
        }

        /// <summary>
        /// Pulls the latest real-time record for the symbol only when RtsLocked is clear and a
        /// proxy exists.
        /// </summary>
        public override void onProxyAlert()
        {
            Dictionary<string, string> rts;
            if (!RtsLocked && Proxy != null && Proxy.SymbolRts(SymbSyncCode, out rts))
            {
                RtsUpdate(rts);
            }
        }

        public override void onDllTrigger(ushort Stat, string Data)
        {
            base.onDllTrigger(Stat, Data);

            // Base handling runs first in every case. The session signal is chosen by Stat 1
            // together with the first tab-separated token of Data.
            if (Stat == 1 && TAxUtility.Parser(ref Data, '\t').Equals("MARKET.CHANGE.SESSION.SIGNAL"))
            {
                SignalUpdate();
            }
        }
        #endregion
    }
}
