/*
 * Hosts a FlashEx grid (PGrid) inside a form control and passes quote, layout and settings work to
 * it. Setting Account clears three lock bits in Locking and asks for reports. RtsRequest builds a
 * market-specific field list, sends it, resets the raw queue and sets the RtsUpdate lock.
 * OubUpdate reads a tab-separated reply field by field, feeds header, bid and ask values to PGrid,
 * then asks for reports and the base price. A background thread polls Proxy.SymbolRts every
 * RtsInterval milliseconds and passes data to RtsQueueUpdate only while the RtsUpdate bit is
 * clear. Settings and hotkeys go through AxisCode.TFDoc under GuidDoc, and fall back to the given
 * default when any of these is missing.
 */
#pragma warning disable CS0169,CS0108

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using TorneNex;
using RalvoTia;


namespace QuaraNo
{
    [ToolboxBitmap(typeof(TAxFlashGrid), "Resources.Flash.png")]
    [Description("超三專屬閃電元件")]
    public partial class TAxFlashGrid : TAxForm
    {
		#region 基本建構子
		///
		/// TAxFlashGrid 基礎建構子
		///
		public TAxFlashGrid()
        {
			// InitializeComponent runs first, and the grid is then built with this control as its
			// owner.
			this.InitializeComponent();
            this.PGrid.Build(this);
        }
		#endregion

		#region 成員變數
		private int GCCounter;
		private byte KeyCrDb;  // 信用資訊查詢代號
		private byte KeyDDtl;
		private byte KeyOOP;   // 盤後基準價查詢代號

		private IContainer components;
		private TAxButton btnBDelFunc;
		private TAxButton btnBULim;
		private TAxButton btnBDel;
		private TAxButton btnCenter;
		private TAxButton btnSDel;
		private TAxButton btnSDLim;
		private TAxButton btnSDelFunc;
		/// <summary>
		/// The grid that holds and draws prices, volumes and tags; most methods here hand their
		/// work to it.
		/// </summary>
		private FlashEx PGrid;
		private System.Windows.Forms.Timer timerTx;
		/// <summary>
		/// Provides Sess, whose AfterRegular flag picks the transaction code and field lists for a
		/// subscription.
		/// </summary>
		private TAxMktSession MktSess;
		/// <summary>
		/// RTS paint timer; MaintainRtsPaintTimer switches its interval between 300 ms and 100 ms
		/// depending on the busy mode.
		/// </summary>
		private System.Windows.Forms.Timer timerPaint;
		#endregion


		#region [閃電功能]
		#region 事件宣告
		[Browsable(true)]
        [Category("HTS")]
        [Description("當盤別切換時觸發")]
        public event TAxMktSession.eventMarketSessionChanged onMarketSessionChanged;

        [Browsable(true)]
        [Category("HTS")]
        [Description("當資料變更時觸發")]
        public event TAxMktSession.eventMktSessValueChangedNotice onMktSessValueChangedNotice;

        [Browsable(true)]
        [Category("HTS")]
        [Description("當買賣委託彙整統計時觸發")]
        public event eventRptSummaryUpdate onRptSummaryUpdate;
        #endregion

        #region 靜態屬性
        /// <summary>閃電在標準下是市場行</summary>
        [Browsable(false)]
        [Category("HTS")]
        public bool IsMktRow { get; } = true;

        [Browsable(false)]
        [Category("HTS")]
        public bool PriceCenter { get; set; } = true;

        /// <summary>
        /// Starts at 0x3e8 (1000); RtsRequest sets it to 1 for the TAI, TWO and HKF paths, and
        /// RtsRequestStock sets it back to 1000.
        /// </summary>
        [Browsable(false)]
        [Category("HTS")]
        public int TUnit { get; private set; } = 0x3e8;
        #endregion

        #region 基本屬性
        /// <summary>[市場連動方式]商品狀態連動 市場別方式</summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("商品連動市場別")]
        public SymbMarket SymbSyncMarket
        {
            get => base.SymbSyncMarket;
            set
            {
                // Base and MktSess receive the same value, so session tracking follows the same
                // market as symbol sync.
                base.SymbSyncMarket = value;
                this.MktSess.SymbSyncMarket = value;
            }
        }

        /// <summary>[交易時段]目前的交易時段</summary>
        [Browsable(false)]
        [Category("HTS")]
        public MktSession Sess { get => this.MktSess.Sess; }

        /// <summary>[商代碼]提供外部LIB</summary>
        [Browsable(false)]
        [Category("HTS")]
        public ITAxCodeInterface AxCode { get => this.AxisCode; }

        /// <summary>閃電功能別(def=<see cref="FlashFunc.funcFlash"/>)</summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("閃電功能別")]
        public FlashFunc Function
        {
            get => this.Func;
            set
            {
                // A zero value is ignored and the current function stays as it was.
                if (value == 0) return;
                // funcFlash is always accepted; any other function needs one of the two
                // smart-order privileges, or the assignment is dropped without notice.
                if (value == FlashFunc.funcFlash ||
                   this.FPrivileges.HasFlag(FlashPrivilege.ClientSmartOrder) ||
                   this.FPrivileges.HasFlag(FlashPrivilege.SmartOrder))
                {
                    // Order of steps: store the function, let the grid switch, fully reset it
                    // through Reorganize(0) (no command matches 0, so the reset branch runs), then
                    // re-lay the components.
                    this.Func = value;
                    this.PGrid.ChangeFunction();
                    this.Reorganize(0);
                    this.AdjustComponents();
                    // With funcFixStop the delete buttons show the stop-style captions; every
                    // other function gets the touch-style captions.
                    this.btnBDelFunc.Text = this.Func == FlashFunc.funcFixStop ? "損買刪" : "觸買刪";
                    this.btnSDelFunc.Text = this.Func == FlashFunc.funcFixStop ? "損賣刪" : "觸賣刪";
                }
            }
        }
        private FlashFunc Func = FlashFunc.funcFlash;

        /// <summary>[特殊權限]閃電特殊權限</summary>
        [Browsable(false)]
        [Category("HTS")]
        [Description("閃電特殊權限")]
        public FlashPrivilege FPrivileges
        {
            get => this.Privilege;
            set
            {
                // The privilege is stored before the layout and button refresh so that both read
                // the new flags.
                this.Privilege = value;
                this.AdjustComponents();
                this.ChangeOperationButton();
            }
        }
        private FlashPrivilege Privilege;

        /// <summary>[核心資訊]用於交易下單</summary>
        [Browsable(true)]
        [Category("HTS")]
        [Description("下單帳號")]
        public string Account
        {
            get => this.Acno;
            set
            {
                this.Acno = value;
                // Locking starts with these three bits set. Until an account is assigned, the
                // polling thread pushes no updates and OubUpdate sends no report requests. After
                // clearing the bits, both report requests are sent at once.
                this.Locking &= ~(ModeLocked.ORptRequest | ModeLocked.EEyeRequest | ModeLocked.RtsUpdate);
                this.RptRequest(); this.EEyeRptRequest();
            }
        }
        private string Acno = string.Empty;
        #endregion

        #region 交易功能介面
        [Browsable(false)]
			[Category("HTS")]
			public IFlashMITSetInterface MITInterface => this.MITSet;
			private IFlashOrdSetInterface OrdSet;
			private IFlashMITSetInterface MITSet;
			private ITAxFuncScanEngineInterface FSEngine;
			#endregion
			#region 流程控制
        /// <summary>進階功能</summary>
        [Browsable(false)]
			[Category("HTS")]
			public AdvanceFunc AdvanceFunction
        {
            get => this.FuncEx;
            set
            {
                this.FuncEx = value;
                // Only the LockOrder flag affects behaviour here: when it is set, order entry is
                // disabled. Other flags are only stored.
                this.EnableOrder(!this.FuncEx.HasFlag(AdvanceFunc.LockOrder));
            }
        }
        private AdvanceFunc FuncEx;

			/// <summary>鎖定狀態</summary>
			private ModeLocked Locking = ModeLocked.ORptRequest | ModeLocked.EEyeRequest | ModeLocked.RtsUpdate;   //CrdbRequest: 資券查詢送出後至回覆前

			private string DTState = string.Empty;

			/// <summary>繪圖策略</summary>
			private BusyMode Busy;

			private string OExtMsg = string.Empty;

			/// <summary>RTS更新間隔(毫秒)</summary>
			private int RtsInterval = 50;

			#endregion
			#region 設定值管理

			/// <summary>[設定值管理] 當地設定檔GUID的代號(用於讀取值)</summary>
			private string GuidDoc = string.Empty;

			/// <summary>[設定值管理] 讀取功能屬性</summary>
			public string GetSettingValue(TFSetCategory category, string name, string defaultValue, TFSetCategory sub_cate = TFSetCategory.Empty)
            {
                // Guard shared by all reads: with no AxisCode, no TFDoc or an empty GuidDoc, the
                // default is returned without a lookup. An Empty category reads with an empty
                // section name. An Empty sub_cate reads one level down. Otherwise a node lookup is
                // made.
                if (this.AxisCode != null && this.AxisCode.TFDoc != null && !string.IsNullOrEmpty(this.GuidDoc))
                {
                    if (category == TFSetCategory.Empty)
                        return this.AxisCode.TFDoc.GetValue(this.GuidDoc, string.Empty, name, defaultValue);
                    else if (sub_cate == TFSetCategory.Empty)
                        return this.AxisCode.TFDoc.GetValue(this.GuidDoc, category.GetStringValue(), name, defaultValue);
                    else
                        return this.AxisCode.TFDoc.GetNodeValue(this.GuidDoc, category.GetStringValue(), sub_cate.GetStringValue(), name, defaultValue);
                }
              else return defaultValue;
            }

            /// <summary>[設定值管理] 讀取功能屬性</summary>
            public bool GetSettingValue(TFSetCategory category, string name, bool defaultValue, TFSetCategory sub_cate = TFSetCategory.Empty)
            {
                // Same three-way lookup as the string overload, returning a bool.
                if (this.AxisCode != null && this.AxisCode.TFDoc != null && !string.IsNullOrEmpty(this.GuidDoc))
                {
                    if (category == TFSetCategory.Empty)
                        return this.AxisCode.TFDoc.GetValue(this.GuidDoc, string.Empty, name, defaultValue);
                    else if (sub_cate == TFSetCategory.Empty)
                        return this.AxisCode.TFDoc.GetValue(this.GuidDoc, category.GetStringValue(), name, defaultValue);
                    else
                        return this.AxisCode.TFDoc.GetNodeValue(this.GuidDoc, category.GetStringValue(), sub_cate.GetStringValue(), name, defaultValue);
                }
              else return defaultValue;
            }

            /// <summary>[設定值管理] 讀取功能屬性</summary>
            public int GetSettingValue(TFSetCategory category, string name, int defaultValue, TFSetCategory sub_cate = TFSetCategory.Empty)
            {
                // Same three-way lookup as the string overload, returning an int.
                if (this.AxisCode != null && this.AxisCode.TFDoc != null && !string.IsNullOrEmpty(this.GuidDoc))
                {
                    if (category == TFSetCategory.Empty)
                        return this.AxisCode.TFDoc.GetValue(this.GuidDoc, string.Empty, name, defaultValue);
                    else if (sub_cate == TFSetCategory.Empty)
                        return this.AxisCode.TFDoc.GetValue(this.GuidDoc, category.GetStringValue(), name, defaultValue);
                    else
                        return this.AxisCode.TFDoc.GetNodeValue(this.GuidDoc, category.GetStringValue(), sub_cate.GetStringValue(), name, defaultValue);
                }
              else return defaultValue;
            }

            /// <summary>[設定值管理] 更新功能屬性 (refersh/FlushNow: 畫面對立即存檔 save 的其他寫法)</summary>
            public bool SetSettingValue(TFSetCategory category, string name, string value, TFSetCategory sub_cate = TFSetCategory.Empty, bool save = true, bool refersh = true, bool FlushNow = true)
            {
                // save stays true only when save, refersh and FlushNow are all true. For example,
                // save=true with FlushNow=false writes the value without saving.
                save &= refersh && FlushNow;
                // With no store available this returns false; unlike the readers, it has no
                // default to fall back on.
                if (this.AxisCode != null && this.AxisCode.TFDoc != null && !string.IsNullOrEmpty(this.GuidDoc))
                {
                    if (category == TFSetCategory.Empty)
                        return this.AxisCode.TFDoc.SetValue(this.GuidDoc, string.Empty, name, value, save);
                    else if (sub_cate == TFSetCategory.Empty)
                        return this.AxisCode.TFDoc.SetValue(this.GuidDoc, category.GetStringValue(), name, value, save);
                    else
                        return this.AxisCode.TFDoc.SetNodeValue(this.GuidDoc, category.GetStringValue(), sub_cate.GetStringValue(), name, value, save);
                }
              else return false;
            }
        #endregion
        #region 函式區
        #region RefreshUI
        /// <summary>重構閃電顯示,command參數
        /// <para>ex：1 = price center</para>
        /// <para>2 = operation center</para>
        /// <para>3 = reorganize tagprice</para>
        /// <para>4 = reorganize best Bid Bg</para>
        /// <para>5 = reorganize market button</para>
        /// <para>6 = invalidate pgrid</para>
        /// <para>7 = Rpt record and color</para>
        /// <para>8 = reorganize bid ask</para>
        /// <para>9 = 成本計算方式調整</para>
        /// <para>其他 = 重置全部內容</para>
        /// </summary>
        public void Reorganize(int command)
        {
            // Commands 1 to 9 each run one targeted grid refresh, except 2, which rebuilds this
            // control's operation buttons. Any other value, 0 included, runs the full reset.
            if (command == 1) this.PGrid.ChangePriceHeader();
            else if (command == 2) this.ChangeOperationButton();
            else if (command == 3) this.PGrid.ReorganizeTagPrice();
            else if (command == 4) this.PGrid.ReorganizeBest1Bg();
            else if (command == 5) this.PGrid.ReorganizeMktButton();
            else if (command == 6) this.PGrid.Invalidate();
            else if (command == 7) this.PGrid.RefreshRptRecord();
            else if (command == 8) this.PGrid.ReorganizeBidAskVolume();
            else if (command == 9) this.PGrid.ChangeCalcCostMode();
            else
            {
                // The grid is hidden while field order, limited content and content are reset in
                // that order, then shown again.
                this.PGrid.Visible = false;
                this.PGrid.ResetOrdFieldSeq();
                this.PGrid.ResetLimitedContent();
                this.PGrid.ResetContent(true);
                this.PGrid.Visible = true;
            }
        }

		public void SetDealAveragePrice(decimal b_aprc, decimal s_aprc)
		{
			// The buy and sell average deal prices go to the grid's price tags together.
			this.PGrid.SetDealAvgPrcTag(b_aprc, s_aprc);
		}
		#endregion RefreshUI
		#region LibControl
		/// <summary>[快捷鍵管理] 讀取快捷鍵設定</summary>
		public bool GetHotKeyValue(string func, string name, bool defaultValue)
        {
            // Hotkeys live under the Hotkey category, with func as the sub node and name as the
            // key; the default applies when the store is unavailable.
            if (this.AxisCode != null && this.AxisCode.TFDoc != null && !string.IsNullOrEmpty(this.GuidDoc))
         return this.AxisCode.TFDoc.GetNodeValue(this.GuidDoc, TFSetCategory.Hotkey.GetStringValue(), func, name, defaultValue);
            else return defaultValue;
        }

        /// <summary>[快捷鍵管理] 讀取快捷鍵值</summary>
        public string GetHotKeyValue(string func, string name, string defaultValue)
        {
            if (this.AxisCode != null && this.AxisCode.TFDoc != null && !string.IsNullOrEmpty(this.GuidDoc))
         return this.AxisCode.TFDoc.GetNodeValue(this.GuidDoc, TFSetCategory.Hotkey.GetStringValue(), func, name, defaultValue);
            else return defaultValue;
        }

        /// <summary>[快捷鍵管理] 更新快捷鍵值</summary>
        public bool SetHotKeyValue(string func, string name, string value, bool save = true)
        {
            // Short-circuit evaluation returns false without writing when AxisCode, TFDoc or
            // GuidDoc is missing.
            return this.AxisCode != null && this.AxisCode.TFDoc != null && !string.IsNullOrEmpty(this.GuidDoc) &&
                   this.AxisCode.TFDoc.SetNodeValue(this.GuidDoc, TFSetCategory.Hotkey.GetStringValue(), func, name, value, save);
        }

        /// <summary>[快捷鍵管理] 鎖定或解除鍵盤操作</summary>
        public void LockHotKeyKeyboard(bool locked)
        {
            // Only the Keyboard bit changes; the other lock bits keep their state.
            if (locked)
                 this.Locking |= ModeLocked.Keyboard;
            else this.Locking &= ~ModeLocked.Keyboard;
        }
        #endregion
        #region [RTS]

        /// <summary>[商品訂閱] 啟動RTS更新執行緒(背景執行)</summary>
		private void RtsUpdateThread()
        {
            // Any exception while creating or starting the thread is swallowed, which leaves no
            // polling thread.
            try
            {
                if ((this.TWork = new Thread(this.RtsUpdateThreadProc)) != null)
                {
                    // As a background thread it does not keep the process alive, and its endless
                    // loop ends with the process.
                    this.TWork.IsBackground = true;
                    this.TWork.Name = "SuperEVTAVIK+.RtsUpdate." + this.GetMajorKey();
                    this.TWork.Priority = ThreadPriority.Highest;
                    this.TWork.Start();
                }
            }
            catch { }
        }

        /// <summary>[商品訂閱] RTS更新執行緒</summary>
        private Thread TWork = null;

        /// <summary>更新執行緒的方法</summary>
        private void RtsUpdateThreadProc()
        {
            // Polls every RtsInterval milliseconds (50 by default). An exception in one pass is
            // swallowed, and the loop continues.
            while (true)
            {
                try
                {
                    Thread.Sleep(this.RtsInterval);
                    // Data is passed on only when Proxy exists, the RtsUpdate bit is clear,
                    // GuidDoc and SymbSyncCode are non-empty, and SymbolRts returns data for the
                    // symbol.
                    if (this.Proxy != null  && !this.Locking.HasFlag(ModeLocked.RtsUpdate) &&
                       !string.IsNullOrEmpty(this.GuidDoc) && !string.IsNullOrEmpty(this.SymbSyncCode) &&
                        this.Proxy.SymbolRts(this.SymbSyncCode, out var rts)) this.RtsQueueUpdate(rts);
                }
                catch { }
            }
        }

        /// <summary>[商品訂閱] 實際下訂的方式</summary>
        private void RtsRequest()
        {
            // With no symbol set, nothing is sent and no state changes.
            if (string.IsNullOrEmpty(this.SymbSyncCode)) return; // 沒有設定商品
            // The resolved market picks the parameter builder. TAI, TWO and HKF use the shared
            // send below; every other market goes to the stock path.
            var mkt = this.SyncMarketActually();
            this.PGrid.TrySetToolSymbolKind(mkt, this.SymbSyncCode);
            string param;
            if (mkt == SymbMarket.TAI) param = this.FutureRtsRequestParam();
            else if (mkt == SymbMarket.TWO) param = this.OptionRtsRequestParam();
            else if (mkt == SymbMarket.HKF) param = this.ForeignRtsRequestParam();
            else
            {
                this.RtsRequestStock();
                return;
            }
            // The parameter builders set TxCode as a side effect, so they must run before this
            // send.
            this.SendTR(this.TxCode, param, (userTHstat)(int)this.TxState, this.TxPath, this.TxKey);
            // The raw queue is cleared after the new subscription is sent.
            this.RtsRawQue.Reset();
            // Setting RtsUpdate stops the polling thread from pushing data for this symbol.
            this.Locking |= ModeLocked.RtsUpdate;
            this.TraceLog($"行情訂閱[{this.TxCode}] 市場[{mkt.ToString()}] 商品[{this.SymbSyncCode}]", string.Empty);
            this.TUnit = 0x000001;
        }

        /// <summary>[商品訂閱] 股票訂閱</summary>
        private void RtsRequestStock()
        {
            this.RtsRawQue.Reset();
            // CrdbRequest is set at the end of an earlier stock subscription. In that case this
            // call sends nothing. The base price is taken from the cached field 124 (0 when
            // missing), the flag is cleared and the name is refreshed. Calls therefore alternate
            // between a full send and this short path.
            if (this.Locking.HasFlag(ModeLocked.CrdbRequest))
            {
                this.PGrid.ExpandPrice(true);
                // The base price is reset first, so a missing snapshot or field leaves it at 0.
                this.PGrid.TBasePrice = 0.0m;
                if (this.Proxy != null && this.Proxy.SymbolRts(this.SymbSyncCode, out var rts) && rts.TryGetValue("124", out var s124))
                    this.PGrid.TBasePrice = this.RtsDecimal(this.RtsValue(HTSAttribute.None, s124), 0.0m);
                this.Locking &= ~ModeLocked.CrdbRequest;
                this.PGrid.ChangeCommodityName(this.SymbSyncCode, true);
                this.TraceLog($"行情訂閱[無] 市場[{SymbMarket.TWS.ToString()}] 商品[{this.SymbSyncCode}]", string.Empty);
                return;
            }
            // StockRtsRequestParam sets TxCode, so it must run before this send.
            var param = this.StockRtsRequestParam();
            this.SendTR(this.TxCode, param, (userTHstat)(int)this.TxState, this.TxPath, this.TxKey);
            this.Locking |= ModeLocked.RtsUpdate;
            this.TraceLog($"行情訂閱[{this.TxCode}] 市場[{SymbMarket.TWS.ToString()}] 商品[{this.SymbSyncCode}]", string.Empty);
            this.TUnit = 0x0003e8;
            // Both message strings are cleared for the new symbol before the credit query goes
            // out.
            this.DTState = this.OExtMsg = string.Empty;
            // The query body is a fixed prefix, then the symbol and the account, each converted by
            // ToTxString with width 12 in the default encoding.
            param = $"vahoclif0{TAxUtility.ToTxString(this.SymbSyncCode,12, Encoding.Default)}"
                  + $"{TAxUtility.ToTxString(this.Acno, 12, Encoding.Default)}";
            this.SendTR("vsboscpx", param, userTHstat.Inquiry, HTSTxPath.NoCertAPC, KeyCrDb); // 透過KEY區隔開來
            // Marks the credit query as sent; the next RtsRequestStock call takes the short path
            // above.
            this.Locking |= ModeLocked.CrdbRequest;
            // Broadcasts an empty normal message.
            this.TxMessageBroadcast("FLASH.SHOW.MESSAGE.NORMAL", "");
        }

        /// <summary>[商品訂閱] 股票訂閱參數</summary>
        private string StockRtsRequestParam()
        {
            // In the AfterRegular session, TxCode becomes pibofoop with the after-hours field
            // list; otherwise pibopoop with the regular list. Each list starts with the symbol
            // assignment and ends with a trailing tab.
            if (this.MktSess.Sess.HasFlag(MktSession.AfterRegular))
            {
                this.TxCode = "pibofoop";
                return $"1011={this.SymbSyncCode}\t1405\t1406\t1407\t2531\t2532\t2530\t2524\t2528\t3601\t3602\t3603\t3604\t3605\t3621\t3622\t3623\t3624\t3625\t3611\t3612\t3613\t3614\t3615\t3631\t3632\t3633\t3634\t3635\t";
            }
            else
            {
                this.TxCode = "pibopoop";
                return $"1011={this.SymbSyncCode}\t1405\t1406\t1407\t2131\t2132\t2130\t2124\t2128\t3201\t3202\t3203\t3204\t3205\t3221\t3222\t3223\t3224\t3225\t3211\t3212\t3213\t3214\t3215\t3231\t3232\t3233\t3234\t3235\t";
            }
        } 
		
		// 以下是各自市場訂閱種類標籤
		/// <summary>[商品訂閱] 期貨訂閱參數</summary>
		private string FutureRtsRequestParam()
        {
            // Same session split as the stock builder, with the field numbers carrying the prefix
            // used for this market.
            if (this.MktSess.Sess.HasFlag(MktSession.AfterRegular))
            {
                this.TxCode = "pibofoop";
                return $"31011={this.SymbSyncCode}\t31405\t31406\t31407\t32531\t32532\t32530\t32524\t32528\t33601\t33602\t33603\t33604\t33605\t33621\t33622\t33623\t33624\t33625\t33611\t33612\t33613\t33614\t33615\t33631\t33632\t33633\t33634\t33635\t";
            }
            else
            {
                this.TxCode = "pibopoop";
                return $"31011={this.SymbSyncCode}\t31405\t31406\t31407\t32131\t32132\t32130\t32124\t32128\t33201\t33202\t33203\t33204\t33205\t33221\t33222\t33223\t33224\t33225\t33211\t33212\t33213\t33214\t33215\t33231\t33232\t33233\t33234\t33235\t";
            }
        }

        /// <summary>[商品訂閱] 選擇權訂閱參數</summary>
        private string OptionRtsRequestParam()
        {
            // Same session split as the futures builder, with this market's own field prefix.
            if (this.MktSess.Sess.HasFlag(MktSession.AfterRegular))
            {
                this.TxCode = "pibofoop";
                return $"41011={this.SymbSyncCode}\t41405\t41406\t41407\t42531\t42532\t42530\t42524\t42528\t43601\t43602\t43603\t43604\t43605\t43621\t43622\t43623\t43624\t43625\t43611\t43612\t43613\t43614\t43615\t43631\t43632\t43633\t43634\t43635\t";
            }
            else
            {
                this.TxCode = "pibopoop";
                return $"41011={this.SymbSyncCode}\t41405\t41406\t41407\t42131\t42132\t42130\t42124\t42128\t43201\t43202\t43203\t43204\t43205\t43221\t43222\t43223\t43224\t43225\t43211\t43212\t43213\t43214\t43215\t43231\t43232\t43233\t43234\t43235\t";
            }
        }
		
		/// <summary>[商品訂閱] 外期外選訂閱參數</summary>
		private string ForeignRtsRequestParam()
        {
            // HKF has no session split: it always uses poopflds and asks for a longer field list.
            this.TxCode = "poopflds";
            return $"71011={this.SymbSyncCode}\t71405\t72131\t72132\t72130\t72124\t72128\t73201\t73202\t73203\t73204\t73205\t73206\t73207\t73208\t73209\t73210\t73221\t73222\t73223\t73224\t73225\t73226\t73227\t73228\t73229\t73230\t73211\t73212\t73213\t73214\t73215\t73216\t73217\t73218\t73219\t73220\t73231\t73232\t73233\t73234\t73235\t73236\t73237\t73238\t73239\t73240\t";
        }

        /// <summary>解碼OUB，同時更新閃電的報價與五檔</summary>
        private bool OubUpdate(IntPtr oub, int len_oub)
        {
            // A null pointer or non-positive length returns false before any field is read.
            if (oub == IntPtr.Zero || len_oub <= 0) return false;
            var mkt = this.SyncMarketActually();
            // Tab is the only field separator.
            byte[] fs = { 0x09 };
            string s998, s138 = "", s139 = "";
            // Each Parser call reads the next field and moves oub and len_oub forward, so the read
            // order must match the order of fields in the reply.
            s998 = this.RtsValue(HTSAttribute.None, TAxUtility.Parser(ref oub, ref len_oub, fs));
            if (mkt != SymbMarket.HKF) // 外期外選沒有這兩個欄位
            {
                s139 = this.RtsValue(HTSAttribute.None, TAxUtility.Parser(ref oub, ref len_oub, fs));
                s138 = this.RtsValue(HTSAttribute.None, TAxUtility.Parser(ref oub, ref len_oub, fs));
            }
            var s61 = this.RtsValue(HTSAttribute.None, TAxUtility.Parser(ref oub, ref len_oub, fs));
            var s91 = this.RtsValue(HTSAttribute.None, TAxUtility.Parser(ref oub, ref len_oub, fs));
            var s81 = this.RtsValue(HTSAttribute.None, TAxUtility.Parser(ref oub, ref len_oub, fs));
            var s124 = this.RtsValue(HTSAttribute.None, TAxUtility.Parser(ref oub, ref len_oub, fs));
            // This field is kept as read, without the RtsValue color removal.
            var s140 = TAxUtility.Parser(ref oub, ref len_oub, fs);
            // Header values go to the grid before the bid side is read.
            this.PGrid.OubUpdate(s998, s124, s61, s91, s81, s140, s139, s138);
            // Five values are read, then five more kept raw. OubUpdateBid receives them as
            // interleaved pairs, for example (s51, s1011) and (s10, s1021).
            var s51 = this.RtsValue(HTSAttribute.None, TAxUtility.Parser(ref oub, ref len_oub, fs));
            var s10 = this.RtsValue(HTSAttribute.None, TAxUtility.Parser(ref oub, ref len_oub, fs));
            var s20 = this.RtsValue(HTSAttribute.None, TAxUtility.Parser(ref oub, ref len_oub, fs));
            var s52 = this.RtsValue(HTSAttribute.None, TAxUtility.Parser(ref oub, ref len_oub, fs));
            var s30 = this.RtsValue(HTSAttribute.None, TAxUtility.Parser(ref oub, ref len_oub, fs));
            if (mkt == SymbMarket.HKF) for (var i = 0; i < 5; i++) TAxUtility.Parser(ref oub, ref len_oub, fs); // 外期外選為十檔
            // In HKF, five extra fields after each group of five are read and thrown away, so only
            // five levels of ten reach the grid.
            var s1011 = TAxUtility.Parser(ref oub, ref len_oub, fs);
            var s1021 = TAxUtility.Parser(ref oub, ref len_oub, fs);
            var s1022 = TAxUtility.Parser(ref oub, ref len_oub, fs);
            var s1031 = TAxUtility.Parser(ref oub, ref len_oub, fs);
            var s1032 = TAxUtility.Parser(ref oub, ref len_oub, fs);
            if (mkt == SymbMarket.HKF) for (var i = 0; i < 5; i++) TAxUtility.Parser(ref oub, ref len_oub, fs); // 外期外選為十檔
            // Argument order pairs each of the first five values with the raw value at the same
            // position.
            this.PGrid.OubUpdateBid(s51, s1011, s10, s1021, s20, s1022, s52, s1031, s30, s1032);
            // The ask side uses the same layout as the bid side: five values, an HKF skip, five
            // raw values, an HKF skip.
            var s53 = this.RtsValue(HTSAttribute.None, TAxUtility.Parser(ref oub, ref len_oub, fs));
            var s11 = this.RtsValue(HTSAttribute.None, TAxUtility.Parser(ref oub, ref len_oub, fs));
            var s21 = this.RtsValue(HTSAttribute.None, TAxUtility.Parser(ref oub, ref len_oub, fs));
            var s12 = this.RtsValue(HTSAttribute.None, TAxUtility.Parser(ref oub, ref len_oub, fs));
            var s22 = this.RtsValue(HTSAttribute.None, TAxUtility.Parser(ref oub, ref len_oub, fs));
            if (mkt == SymbMarket.HKF) for (var i = 0; i < 5; i++) TAxUtility.Parser(ref oub, ref len_oub, fs); // 外期外選為十檔
            var s1051 = TAxUtility.Parser(ref oub, ref len_oub, fs);
            var s1061 = TAxUtility.Parser(ref oub, ref len_oub, fs);
            var s1062 = TAxUtility.Parser(ref oub, ref len_oub, fs);
            var s1071 = TAxUtility.Parser(ref oub, ref len_oub, fs);
            var s1072 = TAxUtility.Parser(ref oub, ref len_oub, fs);
            if (mkt == SymbMarket.HKF) for (var i = 0; i < 5; i++) TAxUtility.Parser(ref oub, ref len_oub, fs); // 外期外選為十檔
            this.PGrid.OubUpdateAsk(s53, s1051, s11, s1061, s21, s1062, s12, s1071, s22, s1072);
            // After both sides are loaded, the grid stamps the time and refreshes fixed prices,
            // expansion, header, best bid and ask background, and cost price, in that order.
            this.PGrid.OubSetDataUpdateTime();
            this.PGrid.UpdateFixedPrice(true);
            this.PGrid.ExpandPrice(true);
            this.PGrid.ChangePriceHeader();
            this.PGrid.SetBestBidAskBgColor();
            this.PGrid.CostPriceInitialize();

            // Report requests go out only when their lock bits are clear, which first happens
            // after Account is set.
            if (!this.Locking.HasFlag(ModeLocked.ORptRequest))
                this.RptRequest();
            if (!this.Locking.HasFlag(ModeLocked.EEyeRequest))
                this.EEyeRptRequest();

            // Base price: in the AfterRegular session a separate pibopoop query with KeyOOP asks
            // for the base field of TWS, TAI or TWO. Otherwise s124 is used, with 0 when it is
            // missing or invalid. HKF leaves the base price unchanged.
            if (mkt == SymbMarket.TWS)
            {
                if (this.MktSess.Sess.HasFlag(MktSession.AfterRegular))
                    this.SendTR("pibopoop", $"1011={this.SymbSyncCode}\t2124\t", (userTHstat)(int)this.TxState, this.TxPath, this.KeyOOP);
                else
                    this.PGrid.TBasePrice = this.RtsDecimal(s124, 0.0m);
            }
            else if (mkt == SymbMarket.TAI)
            {
                if (this.MktSess.Sess.HasFlag(MktSession.AfterRegular))
                    this.SendTR("pibopoop", $"31011={this.SymbSyncCode}\t32124\t", (userTHstat)(int)this.TxState, this.TxPath, this.KeyOOP);
                else
                    this.PGrid.TBasePrice = this.RtsDecimal(s124, 0.0m);
            }
            else if (mkt == SymbMarket.TWO)
            {
                if (this.MktSess.Sess.HasFlag(MktSession.AfterRegular))
                    this.SendTR("pibopoop", $"41011={this.SymbSyncCode}\t42124\t", (userTHstat)(int)this.TxState, this.TxPath, this.KeyOOP);
                else
                    this.PGrid.TBasePrice = this.RtsDecimal(s124, 0.0m);
            }
            return true;
        }

        /// <summary>解碼OUB，取得基準價</summary>
        private void OubUpdateEx(IntPtr oub, int len_oub)
        {
            // Only the first tab field is read and used as the base price, with 0 as the fallback.
            // An empty buffer changes nothing.
            if (oub == IntPtr.Zero || len_oub <= 0) return;
            byte[] field_seq = { 0x09 };
            this.PGrid.TBasePrice = this.RtsDecimal(this.RtsValue(HTSAttribute.None, TAxUtility.Parser(ref oub, ref len_oub, field_seq)), 0.0m);
        }

        #region RTS Update Timer
        /// <summary>依行情時間維護繪圖計時器</summary>
        private void MaintainRtsUpdateTimer(Dictionary<string, string> rts)
        {
            // Acts only while timerPaint is enabled and both fields 067 and 064 exist. Field 064
            // is converted to long, and a failed conversion is ignored.
            if (this.timerPaint.Enabled && rts.TryGetValue("067", out var tm) && rts.TryGetValue("064", out var t064))
            {
                try { this.MaintainRtsPaintTimer(Convert.ToInt64(t064)); }
                catch { }
            }
        }

        /// <summary>維護市場忙碌電文更新的機制</summary>
        /// <returns>true畫面更新限制，false則是正常更新</returns>
        private bool MaintainRtsPaintTimer(long time)
        {
            // Returns true only on a mode change. In Normal, a time inside 85800–91000 or
            // 84300–84800 switches to SessionBusy with a 300 ms interval. In SessionBusy, a time
            // outside both ranges switches back to Normal with 100 ms. Example: 90000 while Normal
            // gives SessionBusy and true; 90500 gives false; 91001 gives Normal and true.
            if ((time >= 85800 && time <= 91000) || (time >= 84300 && time <= 84800))
            {
                if (this.Busy == BusyMode.Normal)
                {
                    this.Busy = BusyMode.SessionBusy;
                    this.MaintainRtsPaintTimer(300, time);
                    return true;
                }
            }
            else if (this.Busy == BusyMode.SessionBusy)
            {
                this.Busy = BusyMode.Normal;
                this.MaintainRtsPaintTimer(100, time);
                return true;
            }
            return false;
        }
        private void MaintainRtsPaintTimer(int interval, long time)
        {
            // The timer belongs to the control's thread, so calls from other threads are passed
            // there with Invoke, which blocks until the call is done.
            if (this.InvokeRequired)
            {
                void proc() => this.MaintainRtsPaintTimer(interval, time);
                this.Invoke(new Action(proc));
            }
            else
            {
                if (this.Busy == BusyMode.SessionBusy)
                {
                    // The timer is restarted only when the interval actually changes; disabling it
                    // first makes the new interval take effect at once.
                    if (this.timerPaint.Interval != interval)
                    {
                        this.timerPaint.Enabled = false;
                        this.timerPaint.Interval = interval;
                        this.timerPaint.Enabled = true;
                        this.TraceLog($"商品[{this.SymbSyncCode}] 時間[{time}] 市場整體忙碌啟動延遲[{this.timerPaint.Interval}]繪圖機制", string.Empty);
                    }
                }
                else
                {
                    if (this.timerPaint.Interval != interval)
                    {
                        this.timerPaint.Enabled = false;
                        this.timerPaint.Interval = interval;
                        this.timerPaint.Enabled = true;
                        // A positive time logs a recovery at that time; zero or less logs the
                        // volume-eased message.
                        if (time > 0)
                            this.TraceLog($"商品[{this.SymbSyncCode}] 時間[{time}] 市場恢復正常[{this.timerPaint.Interval}]繪圖", string.Empty);
                        else this.TraceLog($"商品[{this.SymbSyncCode}]量能趨緩，恢復正常[{this.timerPaint.Interval}]繪圖", string.Empty);
                    }
                }
            }
        }
        #endregion
        /// <summary>更新集中處理中心</summary>
        /// <param name="rts"></param>
        private void RtsQueueUpdate(Dictionary<string, string> rts)
        {
            // HTSAttribute.None is used for every value, so each value only has its color markers
            // removed.
            var attr = HTSAttribute.None;
            var mkt = this.SyncMarketActually();
            // High, low and open are looked up by each market's field id through TryGetRtsTxId and
            // passed on, whatever the lookup returns.
            this.PGrid.RtsUpdateHigh(this.TryGetRtsDecimal(rts, this.TryGetRtsTxId(RtsTxId.High), attr));
            this.PGrid.RtsUpdateLow(this.TryGetRtsDecimal(rts, this.TryGetRtsTxId(RtsTxId.Low), attr));
            this.PGrid.RtsUpdateOpen(this.TryGetRtsDecimal(rts, this.TryGetRtsTxId(RtsTxId.Open), attr));
            // Last price and quantity are pushed only when TryGetRtsCurrentQty reports a new pair.
            if (this.TryGetRtsCurrentQty(rts, out var curr, out var qty)) this.PGrid.RtsUpdateCurrent(curr, qty);
            // HKF gets no five-level update from this polling path.
            if (mkt != SymbMarket.HKF)
            {
                // Bids come out deepest first (b4 to b0) and asks nearest first (a0 to a4). The
                // grid call pairs b4 with a0, b3 with a1, and so on, with each q and Q quantity
                // after its pair.
                if (this.TryGetRtsBidAsk5(rts, out var b4, out var b3, out var b2, out var b1, out var b0,
                                                   out var a0, out var a1, out var a2, out var a3, out var a4, 
                                                   out var q0, out var q1, out var q2, out var q3, out var q4,
                                                   out var Q0, out var Q1, out var Q2, out var Q3, out var Q4)) 
                    this.PGrid.RtsUpdateBidAsk(b4, a0, b3, a1, b2, a2, b1, a3, b0, a4, q0, Q0, q1, Q1, q2, Q2, q3, Q3, q4, Q4);
            }
        }

        /// <summary>[行情數值] 去除顏色屬性後的數值</summary>
        private string RtsValue(HTSAttribute attr, string value)
        {
            // Null or empty input gives string.Empty. Otherwise MakeColorValue removes the color
            // markers from the value in place and the colors it reports are dropped.
            if (!string.IsNullOrEmpty(value))
            {
                var cbg = HTSColorIndex.None;      // 底色
                var cfg = HTSColorIndex.None;      // 前景色
                TAxUtility.MakeColorValue(attr, ref cbg, ref cfg, ref value);
                return value;
            }
            else return string.Empty;
        }

        /// <summary>[商品訂閱] 嘗試取得各市場的商品成交與現量</summary>
        private bool TryGetRtsCurrentQty(Dictionary<string, string> rts, out decimal curr, out string qty)
        {
            // -99999999 is the sentinel for "no price". It and an empty quantity are what callers
            // get whenever this returns false.
            curr = -99999999;
            qty = string.Empty;
            var ky1 = this.TryGetRtsTxId(RtsTxId.Curr);
            var ky2 = this.TryGetRtsTxId(RtsTxId.Qty);
            // HasNewRts is checked for both keys. A value is returned only if at least one of them
            // is new and both keys are present in rts.
            var q1 = this.PGrid.HasNewRts(ky1, rts);
            var q2 = this.PGrid.HasNewRts(ky2, rts);
            if (q1 || q2) if (rts.TryGetValue(ky1, out var vls) && rts.TryGetValue(ky2, out qty)) 
                {
                    // A price that cannot be converted also becomes the -99999999 sentinel, yet
                    // the method still returns true.
                    curr = this.RtsDecimal(this.RtsValue(HTSAttribute.None, vls), -99999999);
                    return true;
                }
            return false;
        }
        #endregion  RTS
        #endregion 函式區
        #endregion
    }
}
