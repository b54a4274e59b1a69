/*
 * Runs a grid-based order form for one symbol. It answers host callbacks (initialization, symbol
 * changes, data replies picked by request key, trigger strings, window messages and notices) and
 * lays out and labels the row of order buttons along the bottom. Button clicks are routed to order
 * placement or deletion on the grid. onInitialize allocates the request keys KeyCrDb, KeyDDtl and
 * KeyOOP, TxKeyEx reports them, and onDllOub dispatches each reply by the key it carries.
 * timerPaint flushes whatever the grid has marked dirty, at an interval read by
 * SetRtsUpdateFrequency, and the Locking flags are cleared step by step as replies arrive.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;
using QuaraNo;

namespace QuaraNo
{
    public partial class TAxFlashGrid : TAxForm
    {
        /// <summary>
        /// Fills one new deletion record from a report record, but only when the report's Status is
        /// "1"; it also returns quietly if the request cannot create a record. The combination id
        /// joins ApplyDate and CondID with a hyphen, so ApplyDate "A" and CondID "7" give "A-7".
        /// </summary>
        private void EEyeSetDelRec(EagleRptRec_2_0 rec, EEyeDelReq_2_0 req)
        {
            if (rec == null || req == null || !rec.Status.Equals("1")) return;
            EEyeDelReqRec_2_0 newRec = req.NewReqRec(); if (newRec == null) return;
            newRec.marketId = rec.Monitor_Market;
            newRec.combinationId = string.Format("{0}-{1}", rec.ApplyDate, rec.CondID);
            newRec.status = rec.Status;
            newRec.symbol = rec.Monitor_Code;
            newRec.acno = rec.Account;
            TraceLog(string.Format("觸價[2.0][刪單] 帳號[{0}] 市場[{1}] 商品[{2}] 序號[{3}]", newRec.acno, newRec.marketId, newRec.symbol, newRec.combinationId), string.Empty);
        }

        public void EEyeDelOrder(OrdBS bs, string title)
        {
            // Without an order manager, an axis code or an account, nothing is deleted; the same
            // guard opens the side-free overload below.
            if (AxOrdMgmt == null || AxisCode == null || string.IsNullOrEmpty(Account)) return;
            // PGrid supplies only the records on side bs, and an empty list ends the call before
            // anything is logged.
            var list = PGrid.GetEEyeRpt(bs); if (list == null || list.Count <= 0) return;
            // The market is used here only for the log text.
            var market = SyncMarketActually();
            if (Function == FlashFunc.funcMIT)
            {
                TraceLog(string.Format("閃電[{0}][{1}]觸價刪單 買賣[{2}]", market.ToString(), title, bs.ToString()), string.Empty);
                EEyeSendDelPackage(list);
            }
            else if (Function == FlashFunc.funcFixStop)
            {
                // Keeps only records whose SPALMK is at least 20 characters long with "FS2" at
                // offsets 5 to 7. The index moves on only when nothing is removed, so the element
                // that shifts into slot i is still checked: for [FS2, other, FS2] it keeps items 0
                // and 2. The length test runs first, so Substring never reads past a short string.
                for (int i = 0; i < list.Count; ) if (list[i].SPALMK.Length < 20 || !list[i].SPALMK.Substring(5, 3).Equals("FS2")) list.RemoveAt(i); else i++;
                // If filtering removed every record, no log line is written and no package is
                // sent.
                if (list.Count > 0)
                {
                    TraceLog(string.Format("閃電[{0}][{1}]停損觸價刪單 買賣[{2}]", market.ToString(), title, bs.ToString()), string.Empty);
                    EEyeSendDelPackage(list);
                }
            }
        }

        /// <summary>
        /// Works like the side-specific overload, but takes report records from both sides.
        /// </summary>
        public void EEyeDelOrder(string title)
        {
            if (AxOrdMgmt == null || AxisCode == null || string.IsNullOrEmpty(Account)) return;
            var list = PGrid.GetEEyeRpt(); if (list == null || list.Count <= 0) return;
            var market = SyncMarketActually();
            if (Function == FlashFunc.funcMIT)
            {
                TraceLog(string.Format("閃電[{0}][{1}]觸價刪單", market.ToString(), title), string.Empty);
                EEyeSendDelPackage(list);
            }
            else if (Function == FlashFunc.funcFixStop)
            {
                for (int i = 0; i < list.Count; ) if (list[i].SPALMK.Length < 20 || !list[i].SPALMK.Substring(5, 3).Equals("FS2")) list.RemoveAt(i); else i++;
                if (list.Count > 0)
                {
                    TraceLog(string.Format("閃電[{0}][{1}]停損觸價刪單", market.ToString(), title), string.Empty);
                    EEyeSendDelPackage(list);
                }
            }
        }

        /// <summary>
        /// Handles a tab-separated clear signal, and only for futures or options; other markets
        /// ignore even "X". A first field of "X" always refreshes the records. Otherwise the first
        /// field must equal this market's letter, and the second field must contain the first three
        /// characters of SymbSyncCode. With code "ABC12", the futures signal "F\tABC;XYZ" refreshes
        /// and "O\tABC" does not.
        /// </summary>
        private void MarketClear(string signal)
        {
            string iClear;
            if (!IsMarketClear(out iClear)) return;
            var stringArray = signal.Split('\t');
            if (stringArray == null || stringArray.Count() <= 0) return;
            if (stringArray[0].Equals("X"))
            {
                PGrid.RefreshEEyeRptRecord(true);
            }
            else
            {
                if (!stringArray[0].Equals(iClear) || stringArray.Count() < 2) return;
                // Codes shorter than three characters are matched whole, so Substring cannot
                // throw.
                string symb = SymbSyncCode.Length >= 3 ? SymbSyncCode.Substring(0, 3) : SymbSyncCode;
                if (stringArray[1].IndexOf(symb) >= 0) PGrid.RefreshEEyeRptRecord(true);
            }
        }

        /// <summary>
        /// Maps the current market to the letter that MarketClear expects, and returns false for
        /// any market other than futures or options.
        /// </summary>
        private bool IsMarketClear(out string mkt)
        {
            switch (SyncMarketActually())
            {
                case SymbMarket.Future: mkt = "F"; return true;
                case SymbMarket.Option: mkt = "O"; return true;
                default: mkt = string.Empty; return false;
            }
        }

        /// <summary>
        /// Splits the grid width into Count equal slots separated by 2-pixel gaps and bottom-aligns
        /// the buttons. With width 600, funcFlash and no FixDelOrder: Count 5, W = (600-24-8)/5 =
        /// 113. btnBDel sits at 0, btnBULim at 115 (width 125), btnSDel at 487, btnSDLim at 360,
        /// and btnCenter fills 242 to 358.
        /// </summary>
        private void AdjustComponents()
        {
            if (PGrid == null) return;
            // FixDelOrder hides both limit buttons, so it removes two slots and the extra edge
            // width those buttons take. Non-flash modes add the two function-delete buttons, which
            // is why Count starts at 7.
            int OrderLeftEdge = Privilege.HasFlag(FlashPrivilege.FixDelOrder) ? 0 : 12,
                ButtonWidgth = 2,
                Count = (Function == FlashFunc.funcFlash ? 5 : 7) - (Privilege.HasFlag(FlashPrivilege.FixDelOrder) ? 2 : 0),
                W = (PGrid.Width - OrderLeftEdge * 2 - ButtonWidgth * (Count - 1)) / Count,
                Left = 0,
                Right = PGrid.Width - W,
                Top = Height - btnCenter.Height;

            // Bid Order
            if (Function != FlashFunc.funcFlash)
            {
                btnBDelFunc.Visible = true;
                // Only X, Y and Width are applied, so the height argument of 0 is ignored and each
                // button keeps its designer height.
                btnBDelFunc.SetBounds(Left, Top, W, 0, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Width);
                Left += W + ButtonWidgth;
            }
            else { btnBDelFunc.Visible = false; }
            // The delete-all buy button is placed in every mode.
            btnBDel.SetBounds(Left, Top, W, 0, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Width);
            Left += W + ButtonWidgth;
            if (!Privilege.HasFlag(FlashPrivilege.FixDelOrder))
            {
                btnBULim.Visible = true;
                btnBULim.SetBounds(Left, Top, W + OrderLeftEdge, 0, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Width);
                Left += W + OrderLeftEdge + ButtonWidgth;
            }
            else { btnBULim.Visible = false; }

            // Ask Order
            if (Function != FlashFunc.funcFlash)
            {
                btnSDelFunc.Visible = true;
                // Right starts as the left edge of the rightmost slot and moves left by one slot
                // each time a button is placed.
                btnSDelFunc.SetBounds(Right, Top, W, 0, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Width);
                Right -= W + ButtonWidgth;
            }
            else { btnSDelFunc.Visible = false; }
            btnSDel.SetBounds(Right, Top, W, 0, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Width);
            if (!Privilege.HasFlag(FlashPrivilege.FixDelOrder))
            {
                // The limit button is wider by OrderLeftEdge, so Right is moved before placement
                // to land on its left edge.
                Right -= W + OrderLeftEdge + ButtonWidgth;
                btnSDLim.Visible = true;
                btnSDLim.SetBounds(Right, Top, W + OrderLeftEdge, 0, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Width);
            }
            else { btnSDLim.Visible = false; }

            // Center Button
            Right -= ButtonWidgth;
            // The center button takes whatever span remains between the left and right groups.
            btnCenter.SetBounds(Left, Top, Right - Left, 0, BoundsSpecified.X | BoundsSpecified.Y | BoundsSpecified.Width);
        }

        /// <summary>
        /// Refuses a failed sync or an empty symbol. It also refuses the same symbol again while
        /// timerTx is running, because ChangeSymbol restarts that timer and timerTx_Tick stops it,
        /// so a repeated request within one interval is dropped. When it accepts, it stops the
        /// timer so ChangeSymbol can restart it.
        /// </summary>
        private bool IsChangeSymbolAllowed(string code, string symb)
        {
            if (!SyncSymbol(code) || string.IsNullOrEmpty(symb)) return false;
            if (SymbSyncCode.Equals(symb) && timerTx.Enabled) return false;
            timerTx.Enabled = false;
            return true;
        }

        /// <summary>
        /// Relabels the buttons from the two setting modes, the market and the privileges. The
        /// FixDelOrder block runs last on purpose: it overwrites the center text chosen above.
        /// </summary>
        private void ChangeOperationButton()
        {
            string Operation = UDLimitedBtnMode();
            // The whole-account labels need both the "WBSDel" mode and the WholeAccDelOrder
            // privilege; otherwise the labels follow the market.
            if (Operation.Equals("WBSDel") && Privilege.HasFlag(FlashPrivilege.WholeAccDelOrder))
            {
                btnBULim.Text = "整戶刪買"; btnSDLim.Text = "整戶刪賣";
            }
            else
            {
                SymbMarket market = SyncMarketActually();
                if (market == SymbMarket.Future || market == SymbMarket.Option)
                {
                    btnBULim.Text = "範圍市買"; btnSDLim.Text = "範圍市賣";
                }
                else
                {
                    btnBULim.Text = "漲停買"; btnSDLim.Text = "跌停賣";
                }
            }

            Operation = CenterBtnMode();
            if (Operation.Equals("AllDel"))
            {
                btnCenter.Text = "全刪單";
            }
            else if (Operation.Equals("AccDelAll"))
            {
                btnCenter.Text = "全商品刪";
            }
            else if (Operation.Equals("WholeDel") && Privilege.HasFlag(FlashPrivilege.WholeAccDelOrder))
            {
                btnCenter.Text = "整戶刪";
            }
            else
            {
                btnCenter.Text = "置中";
            }

            if (Privilege.HasFlag(FlashPrivilege.FixDelOrder))
            {
                btnBDel.Text = "買單全刪"; btnSDel.Text = "賣單全刪"; btnCenter.Text = "買賣全刪";
            }
            else
            {
                btnBDel.Text = "買全刪"; btnSDel.Text = "賣全刪";
            }
        }

        /// <summary>
        /// Reads the mode setting for the two limit buttons; callers compare it with "WBSDel".
        /// </summary>
        private string UDLimitedBtnMode()
        {
            return GetSettingValue(TFSetCategory.TFCategorySys, "UDLimitedBtn", "UDLimited", TFSetCategory.TFCategoryKey);
        }

        /// <summary>
        /// Reads the mode setting for the center button; callers compare it with "AllDel",
        /// "AccDelAll" and "WholeDel".
        /// </summary>
        private string CenterBtnMode()
        {
            return GetSettingValue(TFSetCategory.TFCategorySys, "CenterBtn", "Center", TFSetCategory.TFCategoryKey);
        }

        /// <summary>
        /// Gives keyboard focus back to the grid after each button click.
        /// </summary>
        private void ReturnFocus()
        {
            PGrid.Focus();
        }

        private void SetRtsUpdateFrequency()
        {
            // Any failure, such as a non-numeric value or a zero interval, is swallowed, and
            // values not yet assigned keep what they held before.
            try
            {
                string file = String.Format("{0}\\tab\\@misc.ini", GetHome);
                if (File.Exists(file))
                {
                    IniFile inif = new IniFile(file);
                    if (inif != null)
                    {
                        Int32 g = Convert.ToInt32(inif.getKeyValue("RtsUpdateFrequency", "Proxy", "10"));
                        if (g <= 0) g = 10;
                        timerPaint.Interval = Convert.ToInt32(inif.getKeyValue("RtsUpdateFrequency", "Flash", "100"));
                        RtsInterval = timerPaint.Interval * 2 / 3;
                        if (RtsInterval < g) RtsInterval = g;
                        else if (RtsInterval > 50) RtsInterval = 50;
                        inif.Dispose();
                        TraceLog(string.Format("背景行情接收頻率[{0}] 閃電行情資料更新頻率[{1}] 閃電畫面更新頻率[{2}]", g, RtsInterval, timerPaint.Interval), string.Empty);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// btnBULim stands for the state of all four order buttons; if it already matches, nothing
        /// is written.
        /// </summary>
        private void EnableOrder(bool enable)
        {
            if (btnBULim.Enabled.Equals(enable)) return;
            btnBULim.Enabled = btnBDel.Enabled = btnSDLim.Enabled = btnSDel.Enabled = enable;
        }

        /// <summary>
        /// Reads the update rates before the grid is set up. The credit/debit key is requested only
        /// for stocks, and TxKeyEx leaves it out while it is 0.
        /// </summary>
        public override void onInitialize()
        {
            base.onInitialize();
            SetRtsUpdateFrequency();
            TorneNex.SymbMarket market = SyncMarketActually();
            PGrid.TryNewTool(market);
            PGrid.CalcScreenScalingFactor();

            if (market == TorneNex.SymbMarket.Stock) KeyCrDb = TxKeyRequest();
            KeyDDtl = TxKeyRequest();
            KeyOOP = TxKeyRequest();
        }

        /// <summary>
        /// The steps after the base call restart the repeat-symbol timer, relabel buttons for a
        /// possibly new market, clear the APDecrease lock, drop old reports and pass the symbol to
        /// the session tracker. The method returns null whether or not the change was accepted.
        /// </summary>
        public override object ChangeSymbol(string code, string symb, string name) 
        {
            if (IsChangeSymbolAllowed(code, symb))
            {
                base.ChangeSymbol(code, symb, name);
                timerTx.Enabled = true;
                ChangeOperationButton();
                Locking &= ~ModeLocked.APDecrease;
                PGrid.ResetRpt();
                MktSess.ChangeSymbol(code, symb, name);
            }
            return null;
        }

        /// <summary>
        /// Dispatches a reply by the key it arrived on.
        /// </summary>
        public override void onDllOub(byte Key, AxData Data)
        {
            if (Key == TxKey)
            {
                // RTS values are reset before the reply is parsed, so stale figures are not mixed
                // with the new subscription.
                PGrid.ResetRtsValue();
                if (OubUpdate(Data.ptr, Data.len))
                {
                    Locking &= ~ModeLocked.NoReplyData;
                    if (!string.IsNullOrEmpty(Account)) Locking &= ~ModeLocked.RtsUpdate;     //訂閱回覆後接受即時行情 (帳號未定前仍鎖定)
                    PGrid.ChangeCommodityName(SymbSyncCode, true);
                }
            }
            else if (Key == KeyCrDb)
            {
                OubUpdateCrDb(Data.ptr, Data.len);
            }
            else if (Key == KeyDDtl)
            {
                // Deal details are parsed only for stocks, but the report records are refreshed in
                // every market.
                if (SyncMarketActually() == TorneNex.SymbMarket.Stock)
                {
                    OubUpdateDealDetail(Data.ptr, Data.len);
                }
                PGrid.RefreshRptRecord();
            }
            else if (Key == KeyOOP)
            {
                OubUpdateEx(Data.ptr, Data.len);
            }
        }

        /// <summary>
        /// Proxy alerts are deliberately ignored by this form.
        /// </summary>
        public override void onProxyAlert()
        {
        }

        public override void onProxyNotice(Dictionary<string, string> notice)
        {
            NoticeUpdate(notice);
        }

        /// <summary>
        /// Only an exact, case-sensitive match with SymbSyncCode counts; a null or empty code never
        /// matches.
        /// </summary>
        protected override bool IsCodeMatch(string code) 
        {
            if (!string.IsNullOrEmpty(code) && code.Equals(SymbSyncCode)) return true; 
            return false;
        }

        public override void onProxyEagleNotice(Dictionary<string, string> notice)
        {
            // The base handler runs before the EEye notice is applied to this form.
            base.onProxyEagleNotice(notice); EEyeNoticeUpdate(notice);
        }

        /// <summary>
        /// Only the one document-guid notice is handled. A message that is not a string leaves
        /// GuidDoc null, which skips the passport call. The paint timer is started before the RTS
        /// worker begins.
        /// </summary>
        public override object onMiscNotice(string id, object message)
        {
            if (id.Equals("FLASH.DOCUMENT.NOTICE.GUID"))
            {
                timerPaint.Enabled = true;
                GuidDoc = message as string; PGrid.ResetOrdFieldSeq();
                PGrid.Zoom(HTSZoomMode.ExtFullScreen);
                if (AxisCode != null && AxisCode.TFDoc != null && !string.IsNullOrEmpty(GuidDoc)) AxisCode.TFDoc.PassportInUse(GuidDoc, true);
                RtsUpdateThread();
            }
            return null;
        }

        /// <summary>
        /// Only Stat 1 is handled. Data is passed by ref to the parser, and the branches below
        /// inspect what the parser leaves in Data.
        /// </summary>
        public override void onDllTrigger(ushort Stat, string Data)
        {
            base.onDllTrigger(Stat, Data);
            if (Stat == 1)
            {
                var str = TAxUtility.Parser(ref Data, '\t');
                if (str.Equals("RPT.READY.ONRPTORDER"))
                {
                    // A report request is sent only when the ready signal carries the "@@OK@@"
                    // marker.
                    if (Data.IndexOf("@@OK@@") >= 0) RptRequest();
                }
                else if (str.Equals("RPT.READY.ONEAGLERPT"))
                {
                    if (Data.IndexOf("@@OK@@") >= 0) EEyeRptRequest();
                }
                else if (str.Equals("WHOLE.FLASH.CENTRAL.PRICE"))
                {
                    // This is the same command that btnCenter_Click passes to Proc; the grid
                    // recenters only when the signal's market id equals this form's market.
                    if (TAxUtility.SyncIdToMarket(Data) == SyncMarketActually()) PGrid.CentralPrice();
                }
                else if (str.Equals("MARKET.CLEAR.SIGNAL")) 
                {
                    MarketClear(Data);
                }
            }
        }

        public override void onNoticeZoom(HTSZoomMode mode)
        {
            PGrid.Zoom(mode);
        }

        /// <summary>
        /// The grid is disposed first, then the background worker thread, if one exists, is
        /// aborted.
        /// </summary>
        public override void onTxDispose()
        {
            base.onTxDispose();
            PGrid.Dispose();
            if (TWork != null) TWork.Abort();
        }

        /// <summary>
        /// Lists the extra request keys; KeyCrDb is included only when it is non-zero, which is the
        /// case only for stocks.
        /// </summary>
        public override byte[] TxKeyEx()
        {
            if (KeyCrDb != 0) return new byte[] { KeyCrDb, KeyDDtl, KeyOOP }; 
            return new byte[] { KeyDDtl, KeyOOP };
        }

        public override void onMiscWndProc(ref Message m)
        {
            // The base class handles the message first; three specific message ids are then sent
            // to the keyboard, wheel-scroll and hotkey handlers.
            base.onMiscWndProc(ref m);
            if (m.Msg == 21040) KeyboardNotice(m.WParam, m.LParam);
            else if (m.Msg == 21043) PGrid.WheelScroll(m.WParam, m.LParam);
            else if (m.Msg == 2074) MainframeInquireHotKey(ref m);
        }

        /// <summary>
        /// A palette change rebuilds the grid's color map and forces a repaint.
        /// </summary>
        public override void onDllSetPal()
        {
            PGrid.ResetPaletteColorMap();
            PGrid.Invalidate();
        }

        /// <summary>
        /// The timer acts as a one-shot; stopping it ends the window in which the same symbol is
        /// refused.
        /// </summary>
        private void timerTx_Tick(object sender, EventArgs e)
        {
            timerTx.Enabled = false;
        }

        private void TAxFlashGrid_Resize(object sender, EventArgs e)
        {
            AdjustComponents();
        }

        private void MktSess_onMarketSessionChanged(MktSession sess)
        {
            // A market open or close re-sends the RTS request before the change is forwarded to
            // subscribers.
            if (sess.HasFlag(MktSession.MktClose) || sess.HasFlag(MktSession.MktOpen)) RtsRequest();
            if (onMarketSessionChanged != null) onMarketSessionChanged(sess);
        }

        private void MktSess_onMktSessValueChangedNotice(ValueNoticeFlag flag, object value)
        {
            if (onMktSessValueChangedNotice != null) onMktSessValueChangedNotice(flag, value);
        }

        /// <summary>
        /// FixDelOrder or the "AllDel" mode deletes both sides, and "AccDelAll" deletes across the
        /// account. The last branch excludes only "WholeDel" held together with WholeAccDelOrder,
        /// so in that one case no action runs; every other mode recenters through Proc.
        /// </summary>
        private void btnCenter_Click(object sender, EventArgs e)
        {
            string Operation = CenterBtnMode();
            if (Privilege.HasFlag(FlashPrivilege.FixDelOrder) || Operation.Equals("AllDel"))
            {
                DelOrder("買賣全刪按鈕");
            }
            else if (Operation.Equals("AccDelAll"))
            {
                DelAccOrder("按鈕");
            }
            else if (!Operation.Equals("WholeDel") || !Privilege.HasFlag(FlashPrivilege.WholeAccDelOrder))
            {
                Proc(string.Format("WHOLE.FLASH.CENTRAL.PRICE\t{0}", TAxUtility.MarketToSyncId(SyncMarketActually())));
            }
            ReturnFocus();
        }

        private void btnBULim_Click(object sender, EventArgs e)
        {
            string Operation = UDLimitedBtnMode();
            SymbMarket market = SyncMarketActually();
            // Futures and options send a buy at the fixed price 98999998. Hong Kong sends nothing.
            // Other markets buy at the grid's high limit unless the whole-account mode and
            // privilege are both set.
            if (market == SymbMarket.Future || market == SymbMarket.Option)
            {
                NewOrder(OrdBS.Buy, 98999998m, "範圍市價買按鈕", 0);
            }
            else if (market != SymbMarket.Hongkong)
            {
                if (!Privilege.HasFlag(FlashPrivilege.WholeAccDelOrder) || !Operation.Equals("WBSDel")) NewOrder(OrdBS.Buy, PGrid.HighLimited, "漲停買按鈕", 0);
            }
            ReturnFocus();
        }

        private void btnSDLim_Click(object sender, EventArgs e)
        {
            string Operation = UDLimitedBtnMode();
            SymbMarket market = SyncMarketActually();
            // Mirrors the buy button: it uses the same fixed price for futures and options and the
            // grid's low limit elsewhere.
            if (market == SymbMarket.Future || market == SymbMarket.Option)
            {
                NewOrder(OrdBS.Sell, 98999998m, "範圍市價賣按鈕", 0);
            }
            else if (market != SymbMarket.Hongkong)
            {
                if (!Privilege.HasFlag(FlashPrivilege.WholeAccDelOrder) || !Operation.Equals("WBSDel")) NewOrder(OrdBS.Sell, PGrid.LowLimited, "跌停賣按鈕", 0);
            }
            ReturnFocus();
        }

        private void btnBDel_Click(object sender, EventArgs e)
        {
            DelOrder(OrdBS.Buy, "買全刪按鈕");
            ReturnFocus();
        }

        private void btnSDel_Click(object sender, EventArgs e)
        {
            DelOrder(OrdBS.Sell, "賣全刪按鈕");
            ReturnFocus();
        }

        private void btnBDelFunc_Click(object sender, EventArgs e)
        {
            // Deletes only the buy-side EEye orders; in fix-stop mode, only records with the FS2
            // marker are deleted.
            EEyeDelOrder(OrdBS.Buy, "觸買全刪按鈕");
            ReturnFocus();
        }

        private void btnSDelFunc_Click(object sender, EventArgs e)
        {
            EEyeDelOrder(OrdBS.Sell, "觸賣全刪按鈕");
            ReturnFocus();
        }

        private void timerPaint_Tick(object sender, EventArgs e)
        {
            // Flushes any quote and five-level changes marked since the last tick.
            PGrid.RtsDirtyRefresh();
            PGrid.RtsDirtyRefreshBA5();
            // When notices changed, the working buy and sell quantities are totalled and sent to
            // subscribers as "b_wqty=" and "s_wqty=" strings.
            if (PGrid.NoticeDirtyRefresh())
            {
                decimal bidQty, askQty;
                PGrid.GetRptTotalWorkQty(out bidQty, out askQty);
                if (onRptSummaryUpdate != null) onRptSummaryUpdate(Acno, SymbSyncCode, string.Format("b_wqty={0}", bidQty), string.Format("s_wqty={0}", askQty));
            }
            // The counter is reset after every forced collection, so one runs every 1500 ticks,
            // which is 150 seconds at the default 100 ms interval.
            if (++GCCounter % 1500 == 0)
            {
                GC.Collect();
                GCCounter = 0;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, before the base
            // cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
