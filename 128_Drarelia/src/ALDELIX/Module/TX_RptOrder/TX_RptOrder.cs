/*
 * Runs the order and deal report screen: it reacts to host callbacks (load, initialize, fire,
 * notices, window messages, palette changes, dispose) and to control events, and sends most filter
 * changes to RptRefresh. Delete, change-price and change-quantity actions run on the current or
 * clicked grid row. RptMode flags gate the behaviour: Deal mode turns off order commands, EagleEye
 * adds symbol broadcasts and its own delete path, and Stock, Future, ALLNarrow and ALL decide
 * which market-clear signals apply. The detail forms Dtl and DealDtl are registered in onFire,
 * unregistered in SaveMiscSettings and disposed in onTxDispose, where the palette pens and brushes
 * are also released.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

using TorneNex;
using RalvoTia;
using QuaraNo;

namespace TX_RptOrder
{
    public partial class TX_RptOrder : TAxForm
    {
        #region Methods

        /// <summary>
        /// Opens a ChangePrice dialog for one futures record and, on OK, sends a CHGPRICE request
        /// built from the record plus the dialog's price, price type and condition; the dialog is
        /// released and disposed whether or not it was confirmed.
        /// </summary>
        private void ChangeFuturePrice(FRptRec frec, string acno)
        {
            ChangePrice chgPrc = new ChangePrice();
            // An omkt of "F" selects SymbMarket.Future; any other value selects SymbMarket.TAIFEX.
            chgPrc.Initialize(this, frec.omkt.Equals("F") ? SymbMarket.Future : SymbMarket.TAIFEX);
            chgPrc.AddFuture(frec, acno);
            if (chgPrc.ShowDialog(GetMainScreen().AxisMainWindow) == DialogResult.OK)
            {
                FOrdReq freq = new FOrdReq();
                if (freq != null)
                {
                    FOrdReqRec fRec = freq.NewReqRec();
                    if (fRec != null)
                    {
                        TPriceFlag flag;
                        decimal prc;
                        // GetPrice fills prc through its out parameter and returns the price kind.
                        // Limit maps to LMT, Market maps to MKP, and every other flag falls
                        // through to MKT.
                        flag = chgPrc.GetPrice(out prc);
                        // Runs before otyp, oprc and cond are assigned, so the dialog values
                        // replace anything SetOrderRec wrote into those fields.
                        SetOrderRec(StringEnum.GetStringValue(OrdFunc.CHGPRICE), frec, fRec);
                        fRec.otyp = flag == TPriceFlag.Limit ? StringEnum.GetStringValue(FutOrdType.LMT) :
                                    (flag == TPriceFlag.Market ? StringEnum.GetStringValue(FutOrdType.MKP) : StringEnum.GetStringValue(FutOrdType.MKT));
                        fRec.oprc = prc.ToString();
                        fRec.cond = chgPrc.GetCondition();
                        // Stamps the request head with this module's DLL name before sending.
                        freq.head.mpid = GetNameDLL();
                        AxOrdMgmt.FutureSendOrder(freq, GetMainScreen().AxisMainWindow, 50, true);
                    }
                }
            }
            chgPrc.AxReleaseComponent(this);
            chgPrc.Dispose();
        }

        /// <summary>
        /// Shows the order detail form centred on the main window if it is hidden, then asks it for
        /// the record's detail. Stock records use the "S" request and futures records use the "F"
        /// request. A record of another market, or one whose runtime type does not match its
        /// market, only shows the form.
        /// </summary>
        private void ShowRptDtl(RptRec rec, string accname)
        {
            if (rec != null && Dtl != null)
            {
                if (!Dtl.Visible)
                {
                    NativeWindow wnd = GetMainScreen().AxisMainWindow;
                    Dtl.TxShow(OwnerCentralPoint(wnd));
                }
                if (rec.Mkt == SymbMarket.TAIEX)
                {                 
                    SRptRec srec = rec as SRptRec;
                    if (srec != null) 
                        Dtl.TxReq("vrhos000", "S", srec.account, accname, srec.seq_no);
                }
                else if (rec.Mkt == SymbMarket.Future)
                {
                    FRptRec frec = rec as FRptRec;
                    if (frec != null)
                        Dtl.TxReq("vrhof000", "F", frec.account, accname, frec.seq_no);
                }
            }
        }

        /// <summary>
        /// Works the same way as ShowRptDtl, but for the deal detail form and the deal record types
        /// SDealRptRec and FDealRptRec.
        /// </summary>
        private void ShowDealRptDtl(RptRec rec, string accname)
        {
            if (rec != null && DealDtl != null)
            {
                if (!DealDtl.Visible)
                {
                    NativeWindow wnd = GetMainScreen().AxisMainWindow;
                    DealDtl.TxShow(OwnerCentralPoint(wnd));
                }
                if (rec.Mkt == SymbMarket.TAIEX)
                {
                    SDealRptRec srec = rec as SDealRptRec;
                    if (srec != null)
                        DealDtl.TxReq("vrhos000", "S", srec.account, accname, srec.seq_no);
                }
                else if (rec.Mkt == SymbMarket.Future)
                {
                    FDealRptRec frec = rec as FDealRptRec;
                    if (frec != null)
                        DealDtl.TxReq("vrhof000", "F", frec.account, accname, frec.seq_no);
                }
            }
        }

        /// <summary>
        /// Returns the centre of the window's screen rectangle. For example, Left 100, Right 900,
        /// Top 50 and Bottom 650 give width 800 and height 600, so the result is (500, 350). A null
        /// window or a zero handle yields (0, 0).
        /// </summary>
        private Point OwnerCentralPoint(NativeWindow wnd)
        {
            Point pos = new Point(0, 0);
            TAxForm.Rect rect = default(TAxForm.Rect);
            if (wnd != null && wnd.Handle != IntPtr.Zero)
            {
                TAxForm.GetWindowRect(wnd.Handle, ref rect);
                int width = rect.Right - rect.Left;
                int height = rect.Bottom - rect.Top;
                pos.X = rect.Left + width / 2;
                pos.Y = rect.Top + height / 2;
            }
            return pos;
        }

        /// <summary>
        /// Adds a synced symbol to the symbol combo only while the symbol filter checkbox is
        /// visible, enabled and checked. The display text left-aligns the symbol in six characters
        /// and then adds four spaces, so "ABC" becomes "ABC" plus seven spaces plus the name.
        /// </summary>
        private void SymbolFilter(string symb, string name)
        {
            if (cbSymb.Visible && cbSymb.Enabled && cbSymb.Checked)
                comboSymb.AddItem(new TAxComboItem(symb, string.Format("{0,-6}    {1}", symb, name),
                                        TAxUtility.MemberType(comboSymb.TxId)), true);
        }

        /// <summary>
        /// The file name is worked out once and cached in ExcelName. It is the screen title text
        /// after the first ']', trimmed, so "[12] Orders " gives "Orders"; a title with no ']' is
        /// used whole. Later title changes are not picked up.
        /// </summary>
        private void ExcelExport()
        {
            if (string.IsNullOrEmpty(ExcelName))
            {
                TAxScreen screen = GetMainScreen();
                if (screen != null)
                {
                    int dpos;
                    if ((dpos = screen.ScreenTitle.IndexOf(']')) >= 0)
                        ExcelName = screen.ScreenTitle.Substring(dpos + 1).Trim();
                    else
                        ExcelName = screen.ScreenTitle.Trim();
                }
            }
            // If no screen was available, ExcelName is passed on still null or empty.
            gridRpt.ExcelExport(ExcelName);
        }

        /// <summary>
        /// Called on every timer tick. While the header check is in the Xor state, it looks for any
        /// row cell also in Xor; if none is found, the header is reset to Off. With no rows, the
        /// header is left unchanged.
        /// </summary>
        private void VerifyCheckAll()
        {
            if (colCheck.Check == CheckFlagEx.Xor && gridRpt.RowCount > 0)
            {
                foreach (DataGridViewRow row in gridRpt.Rows)
                {
                    TAxGridExCheckBoxCell ckCell = row.Cells[colCheck.Name] as TAxGridExCheckBoxCell;
                    if (ckCell != null && ckCell.Check == CheckFlagEx.Xor)
                        return;
                }
                colCheck.Check = CheckFlagEx.Off;
            }
        }
        #endregion Methods

        #region NoticeResponse

        /// <summary>
        /// Runs a named order command against the grid's current row; it does nothing in Deal mode
        /// or when no row is current. Del, MPrc and MQty act locally by row index, while Copy and
        /// Offset broadcast the row's Tag record for other modules to handle. Unknown command names
        /// are ignored.
        /// </summary>
        private void WelreToOrderCommand(string command)
        {
            if (mode.HasFlag(RptMode.Deal))
                return;
            if (command.Equals("Del")) 
            {
                if (gridRpt.CurrentRow != null)
                    DelOrder(gridRpt.CurrentRow.Index);
            }
            else if (command.Equals("MPrc"))
            {
                if (gridRpt.CurrentRow != null)
                    ChangePrice(gridRpt.CurrentRow.Index);
            }
            else if (command.Equals("MQty"))
            {
                if (gridRpt.CurrentRow != null)
                    ChangeQty(gridRpt.CurrentRow.Index);
            }
            else if (command.Equals("Copy"))
            {
                if (gridRpt.CurrentRow != null)
                    TxMessageBroadcast("RPT.EXECUTE.COMMAND@@@Copy", gridRpt.CurrentRow.Tag);
            }
            else if (command.Equals("Offset"))
            {
                if (gridRpt.CurrentRow != null)
                    TxMessageBroadcast("RPT.EXECUTE.COMMAND@@@Offset", gridRpt.CurrentRow.Tag);
            }
        }

        /// <summary>
        /// Turns a forwarded key into an order command. Messages with bit 30 of lparam (0x40000000)
        /// set are dropped. The key code is broadcast so another module can return the mapped
        /// command name, which is then run.
        /// </summary>
        private void KeyboardNotice(IntPtr wparam, IntPtr lparam)
        {
            if (mode.HasFlag(RptMode.Deal))
                return;
            int key = wparam.ToInt32();
            int param = lparam.ToInt32();

            if ((param & 0x40000000) == 0x40000000)
                return;
            string cmd = TxMessageBroadcast("RPT.ASK.WELRETO.ORDER.HOTKEY.COMMAND", key) as string;
            if(!string.IsNullOrEmpty(cmd))
                WelreToOrderCommand(cmd);
        }

        /// <summary>
        /// Answers a hotkey inquiry without running anything. m.Result is set to 1 only when the
        /// key maps to one of the five commands WelreToOrderCommand handles; otherwise m.Result
        /// keeps whatever base processing left in it.
        /// </summary>
        private void MainframeInquireHotKey(ref Message m)
        {
            if (mode.HasFlag(RptMode.Deal))
                return;
            string cmd = TxMessageBroadcast("RPT.ASK.WELRETO.ORDER.HOTKEY.COMMAND", m.WParam.ToInt32()) as string;
            if (!string.IsNullOrEmpty(cmd))
            {
                if (cmd.Equals("Del") || cmd.Equals("MPrc") || cmd.Equals("MQty") || cmd.Equals("Copy") || cmd.Equals("Offset"))
                    m.Result = (IntPtr)1;                
            }
        }

        /// <summary>
        /// The signal is tab-separated, and its first field picks the market. "0", "1", "2", "P"
        /// and "E" must match TAIEX, and "F" and "O" must match Future. "X" skips the market check,
        /// and any other code is ignored. For example, an "F" signal in Stock mode returns at the
        /// IsSignalMktMatch check.
        /// </summary>
        private void MarketClear(string signal)
        {
            if (mode.HasFlag(RptMode.Deal))
                return;

            // String.Split always returns at least one element, so args[0] exists even for an
            // empty signal.
            string[] args = signal.Split('\t');
            if (args == null || args.Count() <= 0)
                return;
            if (args[0].Equals("0") || args[0].Equals("1") || args[0].Equals("2") ||
                args[0].Equals("P") || args[0].Equals("E"))
            {
                if (!IsSignalMktMatch(SymbMarket.TAIEX))
                    return;
            }
            else if(args[0].Equals("F") || args[0].Equals("O"))
            {
                if (!IsSignalMktMatch(SymbMarket.Future))
                    return;
            }
            else if (!args[0].Equals("X"))
            {
                return;
            }

            List<RptRec> conflicts = CollectConflicts();
            if (conflicts != null)
            {
                RptState state;
                TAxComboItem it = comboState.SelectedItem as TAxComboItem;
                // No selected state item counts as RptState.All; otherwise the item's code is
                // parsed as a byte and cast to RptState.
                state = it == null ? RptState.All : (RptState)Convert.ToByte(it.code);
                string account, seq, d_flag;

                foreach (RptRec rec in conflicts)
                {
                    if (rec.Mkt == SymbMarket.Future)
                    {
                        FRptRec frec = rec as FRptRec;
                        account = frec.account;
                        seq = frec.seq_no;
                        d_flag = frec.d_flag;
                    }
                    else
                    {
                        SRptRec srec = rec as SRptRec;
                        account = srec.account;
                        seq = srec.seq_no;
                        d_flag = srec.d_flag;
                    }
                    // Modifiable mode or the Alter state uses the notice that also carries d_flag;
                    // other cases send only market, account and sequence.
                    if (mode.HasFlag(RptMode.Modifiable) || state == RptState.Alter)
                        NoticeToModifiableRpt(rec.Mkt, account, seq, d_flag);
                    else
                        NoticeToRpt(rec.Mkt, account, seq);
                }
            }
        }

        /// <summary>
        /// The first mode flag that is set decides the result, checked in this order: Stock,
        /// Future, ALLNarrow, ALL. Stock and Future accept only their own market. ALLNarrow reads
        /// comboAccEx: code "A" accepts both markets, "S" accepts TAIEX and "F" accepts Future. ALL
        /// reads comboAcc: code "*-" accepts both, otherwise the item name is searched for a stock
        /// or a futures marker. Anything unmatched, including no selection, returns false.
        /// </summary>
        private bool IsSignalMktMatch(SymbMarket mkt)
        {
            if(mode.HasFlag(RptMode.Stock))
                return mkt == SymbMarket.TAIEX;
            else if(mode.HasFlag(RptMode.Future))
                return mkt == SymbMarket.Future;
            else if(mode.HasFlag(RptMode.ALLNarrow))
            {
                TAxComboItem it = comboAccEx.SelectedItem as TAxComboItem;
                if (it != null)
                {
                    if (it.code.Equals("A"))
                        return true;
                    else if(it.code.Equals("S"))
                        return mkt == SymbMarket.TAIEX;
                    else if (it.code.Equals("F"))
                        return mkt == SymbMarket.Future;
                }
            }
            else if (mode.HasFlag(RptMode.ALL))
            {
                TAxComboItem it = comboAcc.SelectedItem as TAxComboItem;
                if (it != null)
                {
                    if (it.code.Equals("*-"))
                        return true;
                    else if(it.name.IndexOf("證券") >= 0)
                        return mkt == SymbMarket.TAIEX;
                    else if(it.name.IndexOf("期權") >= 0)
                        return mkt == SymbMarket.Future;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns every row record whose d_flag no longer equals the Tag on its cancel cell. Rows
        /// whose Tag is not a RptRec are skipped. The list is empty, not null, when nothing
        /// differs.
        /// </summary>
        private List<RptRec> CollectConflicts()
        {
            List<RptRec> lst = new List<RptRec>();
            foreach(DataGridViewRow row in gridRpt.Rows)
            {
                RptRec rrc = row.Tag as RptRec;
                if (rrc != null)
                {
                    if (IsDFlagConflict(row.Cells[colCancel.Name], rrc.Mkt == SymbMarket.Future ? (rrc as FRptRec).d_flag : (rrc as SRptRec).d_flag))
                        lst.Add(rrc);
                }
            }
            return lst;
        }

        /// <summary>
        /// Compares with object.Equals, so the cancel cell's Tag must be an equal string; a null
        /// Tag counts as a conflict when the cell exists.
        /// </summary>
        private bool IsDFlagConflict(DataGridViewCell cancel, string d_flag)
        {
            return cancel != null && !d_flag.Equals(cancel.Tag);
        }

        #endregion NoticeResponse

        #region Event Handle

        #region AxisNetForm virtual function

        /// <summary>
        /// Option parameters are parsed and the display columns built before the base class
        /// processes the loaded settings.
        /// </summary>
        public override void onLoadBasicSettings(string nodeParent, XmlDocument xmlDoc)
        {
            ParseOptionParams();
            InitializeDisplayColumns();
            base.onLoadBasicSettings(nodeParent, xmlDoc);
        }
        
        /// <summary>
        /// The grid and popup menu come from InitializeComponentEx before base initialization and
        /// menu merging. Images are streamed from the home path, and the kind combo is filled
        /// before MaintainSimpleReport runs.
        /// </summary>
        public override void onInitialize()
        {
            InitializeComponentEx();
            base.onInitialize();
            PopupMenuMergeTo(ref menuRpt, PopupMenuMergeInfo.RunningFormAlert);
            EmptyImage = TAxUtility.StreamTSImage(GetHome, "EMPTY.PNG");

            btnField.Image = TAxUtility.StreamTSImage(GetHome, "FIELD.PNG");
            btnRefresh.Image = TAxUtility.StreamTSImage(GetHome, "REFRESH.PNG");
            btnSelSymb.Image = TAxUtility.StreamTSImage(GetHome, "selsymb.png");

            InitializeKindComboBox();
            MaintainSimpleReport();
        }

        /// <summary>
        /// Registers the detail forms after base firing, then selects the first account and state
        /// items. In WinForms, setting SelectedIndex raises SelectedIndexChanged when the index
        /// changes, and those handlers refresh the report.
        /// </summary>
        public override void onFire()
        {
            base.onFire();
            if (Dtl != null)
                TxFormRegister(Dtl, false);
            if (DealDtl != null)
                TxFormRegister(DealDtl, false);

            if (mode.HasFlag(RptMode.ALLNarrow))
                comboAccEx.SelectedIndex = 0;
            else if (comboAcc.Items.Count > 0)
                comboAcc.SelectedIndex = 0;
            if (!mode.HasFlag(RptMode.Deal))
                comboState.SelectedIndex = 0;
        }

        /// <summary>
        /// Handles three message ids (symbol sync, order command, stock order box import) and
        /// always returns null.
        /// </summary>
        public override object onNoticeTxMessage(string id, object message)
        {
            if (id.Equals("SYMB.TRIGGER"))
            {
                string marketType, symb, scnam;
                if (SyncSymbol(message as string, out marketType, out symb, out scnam))
                    SymbolFilter(symb, scnam);
            }
            else if (id.Equals("WELRETO.ORDER.EXECUTE.COMMAND"))
            {
                WelreToOrderCommand(message as string);
            }
            else if (id.Equals("TX.PFDOC.STKORDERBOX.IMPORT"))
            {
                RptRefresh();
            }
            return null;
        }

        /// <summary>
        /// Base handling runs first; the two message numbers are then routed to the keyboard notice
        /// and the hotkey inquiry.
        /// </summary>
        public override void onMiscWndProc(ref Message m)
        {
            base.onMiscWndProc(ref m);
            if (m.Msg == 21040)
            {
                KeyboardNotice(m.WParam, m.LParam);
            }
            else if(m.Msg == 2074)
            {
                MainframeInquireHotKey(ref m);
            }
        }

        /// <summary>
        /// Accepts a sync request only when the code equals the TAIEX market's sync id.
        /// </summary>
        public override bool SyncSymbol(string synccode)
        {
            return !string.IsNullOrEmpty(synccode) && synccode.Equals(TAxUtility.MarketToSyncId(SymbMarket.TAIEX));
        }

        public override void onDllTrigger(ushort Stat, string Data)
        {
            if (Stat == 1)
            {
                string rptId = TAxUtility.Parser(ref Data);
                if (rptId.Equals("RPT.READY.ONRPTORDER"))
                {
                    if(Data.IndexOf("@@OK@@") >= 0)
                        RptRefresh();
                }
                else if (rptId.Equals("RPT.READY.ONRPTDEAL"))
                {
                    if(Data.IndexOf("@@OK@@") >= 0)
                        RptRefresh();
                }
                else if(rptId.Equals("MARKET.CLEAR.SIGNAL"))
                {
                    MarketClear(Data);
                }
                else if (rptId.Equals("RPT.READY.ONEAGLERPT"))
                {
                    if(Data.IndexOf("@@OK@@") >= 0)
                        EagleRptRefresh();
                }
            }
            else if (Stat == 0)
            {
                string marketType, symb, scnam;
                if (SyncSymbol(Data, out marketType, out symb, out scnam))
                {
                    if (!mode.HasFlag(RptMode.ALLNarrow))
                        SymbolFilter(symb, scnam);
                }
            }
        }

        /// <summary>
        /// Every proxy notice reaches NoticeUpdate after base handling.
        /// </summary>
        public override void onProxyNotice(Dictionary<string, string> notice)
        {
            base.onProxyNotice(notice);
            NoticeUpdate(notice);
        }

        /// <summary>
        /// Eagle notices are applied only when EagleEye mode is set.
        /// </summary>
        public override void onProxyEagleNotice(Dictionary<string, string> notice)
        {
            base.onProxyEagleNotice(notice);
            if (mode.HasFlag(RptMode.EagleEye))
                EagleNoticeUpdate(notice);
        }

        /// <summary>
        /// Registers the palette colours, pens and brushes this grid paints with, then calls base.
        /// Afterwards every row is recoloured and its BS cell invalidated, so existing rows repaint
        /// with the new palette.
        /// </summary>
        public override void onDllSetPal()
        {
            SetPaletteColor(HTSColorIndex.ZORDER_DIR);
            SetPaletteColor(HTSColorIndex.ZORDER_PRICE_DOWN);
            SetPaletteColor(HTSColorIndex.ZORDER_QTY_PART);
            SetPaletteColor(HTSColorIndex.ZORDER_PRICE_UP);
            SetPaletteColor(HTSColorIndex.LIST_EVEN_BACK);
            SetPaletteColor(HTSColorIndex.LIST_ODD_BACK);
            SetPaletteColor(HTSColorIndex.HTS_LIST_UNSELECTBAR);

            SetPalettePen(HTSColorIndex.ZORDER_PRICE_DOWN);
            SetPalettePen(HTSColorIndex.ZORDER_PRICE_UP);
            SetPalettePen(HTSColorIndex.LIST_EVEN_BACK);

            SetPaletteBrush(HTSColorIndex.ZORDER_PRICE_DOWN);
            SetPaletteBrush(HTSColorIndex.ZORDER_PRICE_UP);
            SetPaletteBrush(HTSColorIndex.LIST_EVEN_BACK);
            SetPaletteBrush(HTSColorIndex.LIST_ODD_BACK);
            SetPaletteBrush(HTSColorIndex.HTS_LIST_UNSELECTBAR);
            base.onDllSetPal();

            foreach (DataGridViewRow row in gridRpt.Rows)
            {
                ChangeRowColor(row);
                gridRpt.InvalidateCell(colBS.Index, row.Index);
            }
        }

        /// <summary>
        /// Detail forms are unregistered after base saving, mirroring the registration in onFire.
        /// </summary>
        protected override void SaveMiscSettings(XmlDocument xmlDoc, XmlNode nodeParent, Control obj)
        {
            base.SaveMiscSettings(xmlDoc, nodeParent, obj);
            if (Dtl != null)
                TxFormUnregister(Dtl, false);
            if (DealDtl != null)
                TxFormUnregister(DealDtl, false);
        }

        /// <summary>
        /// Releases GDI objects owned by this form: the empty image, every pen and brush (the
        /// dictionaries are then cleared), and both detail forms.
        /// </summary>
        public override void onTxDispose()
        {
            base.onTxDispose();
            if (EmptyImage != null)
                EmptyImage.Dispose();
            foreach (KeyValuePair<HTSColorIndex, Pen> kvp in AxPen)
                kvp.Value.Dispose();
            AxPen.Clear();
            foreach (KeyValuePair<HTSColorIndex, SolidBrush> kvp in AxBrush)
                kvp.Value.Dispose();
            AxBrush.Clear();
            if (Dtl != null)
                Dtl.Dispose();
            if (DealDtl != null)
                DealDtl.Dispose();
        }

        #endregion AxisNetForm virtual function

        #region gridRpt
        /// <summary>
        /// Custom-paints the cancel, change-quantity and change-price flag cells using each cell's
        /// Tag and a one-character label, and paints the BS column through PaintBS. The return
        /// value comes from those painters. It is false for header rows, for other columns, and for
        /// the three flag columns in Deal mode.
        /// </summary>
        private bool gridRpt_onUserPaintContent(Graphics g, Rectangle bound, StringAlignment horizontal, StringAlignment vertical,
            Font font, Color fg, int RowIndex, int ColumnIndex, object value)
        {
            if (RowIndex >= 0)
            {
                if (ColumnIndex == colCancel.Index)
                {
                    if (!mode.HasFlag(RptMode.Deal))
                        return PaintModifiableFlag(g, bound, gridRpt.Rows[RowIndex].Cells[ColumnIndex].Tag as string,
                                "刪", HTSColorIndex.ZORDER_DIR);
                }
                else if (ColumnIndex == colChgQty.Index)
                {
                    if (!mode.HasFlag(RptMode.Deal))
                        return PaintModifiableFlag(g, bound, gridRpt.Rows[RowIndex].Cells[ColumnIndex].Tag as string,
                                "量", HTSColorIndex.ZORDER_QTY_PART);
                }
                else if (ColumnIndex == colChgPrc.Index)
                {
                    if (!mode.HasFlag(RptMode.Deal))
                        return PaintModifiableFlag(g, bound, gridRpt.Rows[RowIndex].Cells[ColumnIndex].Tag as string,
                                "價", HTSColorIndex.LIST_EVEN_BACK);
                }
                else if(ColumnIndex == colBS.Index)
                {
                    return PaintBS(g, bound, font, RowIndex, value as string);
                }
            }
            return false;
        }
        #endregion gridRpt

        #region Widget

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RptRefresh();
        }

        private void comboState_SelectedIndexChanged(object sender, EventArgs e)
        {
            RptRefresh();
        }

        private void comboKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            RptRefresh();
        }

        /// <summary>
        /// Refreshes only when ShowSymbolComponent returns false.
        /// </summary>
        private void comboAcc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!ShowSymbolComponent())
                RptRefresh();
        }

        /// <summary>
        /// Same rule as comboAcc, for the ALLNarrow account combo.
        /// </summary>
        private void comboAccEx_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!ShowSymbolComponent())
                RptRefresh();
        }

        /// <summary>
        /// The hand cursor marks cells where IsModifiableRec accepts the row and column; leaving
        /// any cell restores the default cursor.
        /// </summary>
        private void gridRpt_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (IsModifiableRec(e.RowIndex, e.ColumnIndex))
                gridRpt.Cursor = Cursors.Hand;
        }

        private void gridRpt_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            gridRpt.Cursor = Cursors.Default;
        }

        private void btnSelSymb_Click(object sender, EventArgs e)
        {
            if (AxisCode != null)
            {
                // The picker is limited to TAIEX stock codes. Parser takes the leading symbol from
                // the result, and the rest of result is used as the name.
                string result = AxisCode.GetCodeByDlg(PointToScreen(new Point(btnSelSymb.Left, btnSelSymb.Top)), SymbMarket.TAIEX, CodeDataKind.Stock, 
                                GetMainScreen().AxisMainWindow);
                if(!string.IsNullOrEmpty(result))
                {
                    string symb = TAxUtility.Parser(ref result);
                    comboSymb.AddItem(new TAxComboItem(symb, string.Format("{0,-6}    {1}", symb, result), 
                                TAxUtility.MemberType(comboSymb.TxId)), true);
                }
            }
        }

        private void comboSymb_SelectedIndexChanged(object sender, EventArgs e)
        {
            string name;
            byte mkt;

            // The report refreshes only when the typed text resolves to a known code name; unknown
            // text leaves the label and report unchanged.
            name = GetCodeName(comboSymb.Text, out mkt);
            if(!string.IsNullOrEmpty(name))
            {
                labSymbName.Text = name;
                RptRefresh();                
            }
        }

        private void cbSymb_CheckedChanged(object sender, EventArgs e)
        {
            // The symbol combo, picker button and name label follow the checkbox, and the report
            // is refreshed either way.
            comboSymb.Enabled = cbSymb.Checked;
            btnSelSymb.Enabled = cbSymb.Checked;
            labSymbName.Enabled = cbSymb.Checked;
            RptRefresh();
        }

        private void btnField_Click(object sender, EventArgs e)
        {
            gridRpt.ShowColumnEditor();
        }

        private void miFieldEditor_Click(object sender, EventArgs e)
        {
            gridRpt.ShowColumnEditor();
        }

        /// <summary>
        /// EagleEye mode has its own delete; other modes delete all orders.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if(mode.HasFlag(RptMode.EagleEye))
                EagleDel();
            else
                DelAllOrder();
        }
        #endregion Widget

        #endregion Event Handle

        private void gridRpt_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // In EagleEye mode, clicking a row broadcasts its stock symbol and name to other
            // screens. Column actions below run afterwards in every mode.
            if (mode.HasFlag(RptMode.EagleEye))
            {
                TAxGrid grid = sender as TAxGrid;
                if (grid != null && e.RowIndex >= 0)
                {
                    DataGridViewRow row = gridRpt.Rows[e.RowIndex];
                    if (row != null)
                    {
                        SRptRec srec = row.Tag as SRptRec;
                        TxMessageBroadcast("TX.EAGLE.STKSIMPLEINFO.CHANGESYMBOL", srec.symb);
                        TxMessageBroadcast("TX.EAGLE.5058SCREEN.SHOWSYMBOLNAME", srec.scnam);
                    }
                }
            }
            // The row index is bounds-checked; the cancel, quantity and price columns trigger
            // their order actions on that row.
            if (e.RowIndex >= 0 && e.RowIndex < gridRpt.RowCount)
            {
                if(e.ColumnIndex == colCancel.Index)
                {
                    DelOrder(e.RowIndex);
                }
                else if(e.ColumnIndex == colChgQty.Index)
                {
                    ChangeQty(e.RowIndex);
                }
                else if(e.ColumnIndex == colChgPrc.Index)
                {
                    ChangePrice(e.RowIndex);
                }
            }
        }

        private void gridRpt_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks on the check column or the three action columns are excluded, so they
            // do not also open a detail form. The account name is read from the row's colAcc cell.
            if(e.RowIndex >= 0 && e.ColumnIndex != colCheck.Index && e.ColumnIndex != colCancel.Index 
                && e.ColumnIndex != colChgQty.Index && e.ColumnIndex != colChgPrc.Index)
            {
                RptRec rc = gridRpt.Rows[e.RowIndex].Tag as RptRec;
                string acc_name = gridRpt.Rows[e.RowIndex].Cells[colAcc.Name].Value as string;
                if (mode.HasFlag(RptMode.Deal))
                    ShowDealRptDtl(rc, acc_name);
                else
                    ShowRptDtl(rc, acc_name);
            }
        }

        /// <summary>
        /// Queued notices are applied before the header check is rechecked, so the check sees the
        /// updated rows.
        /// </summary>
        private void timerPopQue_Tick(object sender, EventArgs e)
        {
            NoticeQueueUpdate();
            VerifyCheckAll();            
        }

        private void miExcel_Click(object sender, EventArgs e)
        {
            ExcelExport();
        }

        private void btnDeal_Click(object sender, EventArgs e)
        {
            // Setting the index raises comboState_SelectedIndexChanged, which refreshes the
            // report; the handlers here use indexes 2, 1 and 0.
            comboState.SelectedIndex = 2;
        }

        private void btnNoneDeal_Click(object sender, EventArgs e)
        {
            comboState.SelectedIndex = 1;
        }

        private void btnAll_Click(object sender, EventArgs e)
        {
            comboState.SelectedIndex = 0;
        }

        private void dtTime_ValueChanged(object sender, EventArgs e)
        {
            // Refreshes only when the end time is strictly after the start time; equal or inverted
            // ranges leave the report as it is.
            if (dtEndTime.Value > dtStartTime.Value)
                RptRefresh();
        }

        private void cbTime_CheckedChanged(object sender, EventArgs e)
        {
            // The time pickers and label follow the checkbox, and the report refreshes in both
            // states.
            if (cbTime.Checked)
            {
                dtStartTime.Enabled = true;
                dtEndTime.Enabled = true;
                labTime.Enabled = true;
            }
            else
            {
                dtStartTime.Enabled = false;
                dtEndTime.Enabled = false;
                labTime.Enabled = false;
            }
            RptRefresh();
        }

        /// 清除任何使用中的資源。
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on the disposing path; base.Dispose runs in
            // both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
