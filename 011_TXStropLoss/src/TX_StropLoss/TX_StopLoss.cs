/*
 * Watches order notices for the selected account and, for each qualifying stock buy fill on a
 * symbol and side not yet monitored, requests a price quote and then files a one-day conditional
 * buy order through AxOrdMgmt. It also lists this plugin's tagged conditional orders in gridRpt.
 * Selecting an account sends the ah051031 request, and its reply rebuilds inStockList, whose
 * counts become the order quantity. NoticeUpdate and EagleNoticeUpdate share one static lock, and
 * pibopoop quote replies are routed back through sendList or reOrdList by TxKey. EagleNoticeUpdate
 * queues report changes that the 50 ms timer drains into the grid, while EagleRptRefresh rebuilds
 * the grid and monitoredList from scratch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Runtime.InteropServices;
using System.Linq;

using TorneNex;
using RalvoTia;
using TX_RptEagle;

namespace TX_StopLoss
{
    public class TX_StopLoss : TAxForm
    {
        /// <summary>
        /// Pending conditional-order details kept in sendList between the pibopoop quote request
        /// and its reply. buys is "0" or "4", and EENewOrder uses it to pick which inStock count
        /// becomes the order quantity.
        /// </summary>
        private struct eeInfo
        {
            public string acno;
            public string symb;
            public string scname;
            public string buys;
            /// <summary>
            /// A copy of the holdings taken when the notice arrived, so a later ah051031 reply does
            /// not change the quantity of an order already waiting for its quote.
            /// </summary>
            public inStock st;
        }
        /// <summary>
        /// Per-symbol holding counts parsed from the ah051031 reply. As a struct, a failed
        /// dictionary lookup yields zero counts rather than null.
        /// </summary>
        private struct inStock
        {
            public decimal normal;
            public decimal shortSelling;
        }
        /// <summary>
        /// Export file name. It is set by the "excel" option in ParseOptionParams; otherwise
        /// ExcelExport derives it once from the screen title and keeps it.
        /// </summary>
        private string ExcelName = string.Empty;
        /// <summary>
        /// A blank image placed in every colCancel cell, so the image column draws nothing under
        /// the box that PaintModifiableFlag paints. It is disposed in onTxDispose.
        /// </summary>
        private Image EmptyImage;
        /// <summary>
        /// Shared settings document fetched in onFire. Every settings handler skips writing while
        /// it is null, so edits made before onFire are not persisted.
        /// </summary>
        private TAxXmlDoc pfDoc;

        //自行增加
        private readonly RptManage EERptMgmt = new RptManage();
        /// <summary>
        /// Palette colour cache filled by SetPaletteColor. Pens and brushes are built from these
        /// cached values, not read fresh from the host.
        /// </summary>
        private readonly Dictionary<TorneNex.HTSColorIndex, System.Drawing.Color> AxColor = new Dictionary<TorneNex.HTSColorIndex, System.Drawing.Color>();
        /// <summary>
        /// Owned pens: SetPalettePen disposes the pen it replaces, and onTxDispose disposes and
        /// clears them all.
        /// </summary>
        private readonly Dictionary<TorneNex.HTSColorIndex, Pen> AxPen = new Dictionary<HTSColorIndex, Pen>();
        /// <summary>
        /// Owned brushes, managed the same way as AxPen through SetPaletteBrush and onTxDispose.
        /// </summary>
        private readonly Dictionary<TorneNex.HTSColorIndex, SolidBrush> AxBrush = new Dictionary<HTSColorIndex, SolidBrush>();

        /// <summary>
        /// The designer builds the controls first, and then menuRpt is merged into the host popup
        /// menu on the right. onInitialize performs the same merge again.
        /// </summary>
        public TX_StopLoss()
        {
            InitializeComponent();
            this.PopupMenuMergeTo(ref menuRpt, TorneNex.PopupMenuMergeInfo.MergeToRight, 0);
        }

        /// <summary>
        /// Option parameters are parsed before the base load, so gridRpt.FieldSettingExtName and
        /// ExcelName are already set when the base method runs.
        /// </summary>
        public override void onLoadBasicSettings(string nodeParent, XmlDocument xmlDoc)
        {
            this.ParseOptionParams();
            base.onLoadBasicSettings(nodeParent, xmlDoc);
        }

        public override void onInitialize()
        {
            base.onInitialize();
            this.PopupMenuMergeTo(ref menuRpt, TorneNex.PopupMenuMergeInfo.MergeToRight, 0);
            // The images are streamed from the host's home location. EmptyImage is kept for the
            // cancel column, and the other two become button faces.
            EmptyImage = TAxUtility.StreamTSImage(this.GetHome, "EMPTY.PNG");
            btnRefresh.Image = TAxUtility.StreamTSImage(this.GetHome, "REFRESH.PNG");
            btnSelSymb.Image = TAxUtility.StreamTSImage(this.GetHome, "selsymb.png");
        }

        /// <summary>
        /// Selecting the first entry of each combo raises their SelectedIndexChanged handlers,
        /// which send the holdings request and rebuild the grid. After that, the shared StopLoss
        /// document is fetched and its saved parameters are applied through LoadXml.
        /// </summary>
        public override void onFire()
        {
            base.onFire();
            if (comboAcc.Items.Count > 0)
                comboAcc.SelectedIndex = 0;
            // comboState and comboBuySell are set unconditionally because the designer fills them
            // with fixed items. comboAcc is guarded because its items depend on the account list.
            comboState.SelectedIndex = 0;
            comboBuySell.SelectedIndex = 0;

            //系統參數
            if (this.AxisCode != null)
                pfDoc = this.AxisCode.TryGetSharedDoc("StopLoss");

            //讀取條件書參數
            if (this.pfDoc != null)
                this.LoadXml();
        }

        /// <summary>
        /// Only SYMB.TRIGGER is handled. SyncSymbol splits the message into code and name, and
        /// SymbolFilter adds the code to comboSymb when the symbol filter is active. Always returns
        /// null.
        /// </summary>
        public override object onNoticeTxMessage(string id, object message)
        {
            if (id.Equals("SYMB.TRIGGER"))
            {
                string combia;
                string symbol;
                string name;
                if (SyncSymbol(message as string, out combia, out symbol, out name))
                    SymbolFilter(symbol, name);
            }

            return null;
        }

        /// <summary>
        /// Accepts synchronisation only from the TS market's sync id. Null or empty ids are
        /// rejected without comparison.
        /// </summary>
        public override bool SyncSymbol(string synccode)
        {
            return !string.IsNullOrEmpty(synccode) ? synccode.Equals(TAxUtility.MarketToSyncId(TorneNex.SymbMarket.TS)) : false;
        }

        public override void onDllTrigger(ushort Stat, string Data)
        {
            if (Stat == (ushort)1)
            {
                var ptr = TorneNex.TAxUtility.Parser(ref Data, '\t');
                if (ptr.Equals("RPT.READY.ONEAGLERPT"))
                {
                    if (Data.IndexOf("@@OK@@") >= 0)
                        EagleRptRefresh();
                }
            }
        }

        /// <summary>
        /// Lets the base process the notice first, then runs NoticeUpdate for the auto-order logic.
        /// </summary>
        public override void onProxyNotice(Dictionary<string, string> notice)
        {
            base.onProxyNotice(notice);
            this.NoticeUpdate(notice);
        }

        /// <summary>
        /// Lets the base process the notice first, then runs EagleNoticeUpdate, which queues the
        /// change for the timer.
        /// </summary>
        public override void onProxyEagleNotice(Dictionary<string, string> notice)
        {
            base.onProxyEagleNotice(notice);
            this.EagleNoticeUpdate(notice);
        }

        /// <summary>OnPal</summary>
        public override void onDllSetPal()
        {
            // Colours are refreshed first because SetPalettePen and SetPaletteBrush read them
            // through GetPaletteColor. In the other order, pens and brushes would be rebuilt from
            // the previous palette.
            this.SetPaletteColor(HTSColorIndex.BARC);   //紅色 
            this.SetPaletteColor(HTSColorIndex.LTRE);   //紅色 套利.價差 亮紅底
            this.SetPaletteColor(HTSColorIndex.BARD);   //綠色 
            this.SetPaletteColor(HTSColorIndex.LTGR);   //綠色 套利.價差 亮綠底
            this.SetPaletteColor(HTSColorIndex.STCD);   //股票代號
            this.SetPaletteColor(HTSColorIndex.WHCL);   //白色文字
            this.SetPaletteColor(HTSColorIndex.BCRD);   //boxII 表格底色

            this.SetPalettePen(HTSColorIndex.LTRE);
            this.SetPalettePen(HTSColorIndex.LTGR);
            this.SetPalettePen(HTSColorIndex.STCD);

            this.SetPaletteBrush(HTSColorIndex.LTRE);
            this.SetPaletteBrush(HTSColorIndex.LTGR);
            this.SetPaletteBrush(HTSColorIndex.STCD);
            this.SetPaletteBrush(HTSColorIndex.WHCL);
            this.SetPaletteBrush(HTSColorIndex.BCRD);

            // After the base applies the palette, every colBS cell is invalidated, because PaintBS
            // draws that column with the cached brushes that were just replaced.
            base.onDllSetPal();

            //有自行繪圖的部分需要即時顯示COLOR
            foreach (DataGridViewRow row in gridRpt.Rows)
                gridRpt.InvalidateCell(colBS.Index, row.Index);
        }

        /// <summary>onUnDecorate</summary>
        public override void onTxDispose()
        {
            // Releases the drawing objects this form created itself. The dictionaries are cleared
            // so that a later Get call creates fresh objects instead of returning disposed ones.
            base.onTxDispose();

            if (EmptyImage != null)
                EmptyImage.Dispose();

            foreach (KeyValuePair<TorneNex.HTSColorIndex, Pen> kvp in AxPen)
                kvp.Value.Dispose();
            AxPen.Clear();

            foreach (KeyValuePair<TorneNex.HTSColorIndex, SolidBrush> kvp in AxBrush)
                kvp.Value.Dispose();
            AxBrush.Clear();
        }

        /// <summary>
        /// Builds the ah051031 request text from the selected account: "A", then "bhno-acno" fitted
        /// to 12 characters by ToTxString, then a fixed tail. With no account selected, TxReqs
        /// keeps its incoming value. The method always returns true.
        /// </summary>
        protected override bool MakeTxReqs(ref string TxReqs)
        {
            // A /Head /Body AA
            TorneNex.TAxAccountItem acc = comboAcc.SelectedItem as TAxAccountItem;
            if (acc != null)
            {
                var data = acc.bhno + "-" + acc.acno;
                if (!string.IsNullOrEmpty(data))
                    TxReqs = "A" + TAxUtility.ToTxString(data, 12, Encoding.Default) + "      0      AA";
            }

            return true;
        }

        /// <summary>
        /// Keys held in reOrdList or sendList belong to pibopoop quote requests and are checked
        /// first. Only the form's own TxKey is treated as the ah051031 holdings reply.
        /// </summary>
        public override void onDllOub(byte Key, AxData Data)
        {
            base.onDllOub(Key, Data);

            if (reOrdList.ContainsKey(Key) || sendList.ContainsKey(Key))
            {
                this.OubUpdate_pibopoop(Key, Data.ptr, Data.len);
            }
            else if (Key == this.TxKey)
            {
                this.OubUpdate_ah051031(Data.ptr, Data.len);
            }
        }
        /// <summary>
        /// Re-sends the stored order at the quoted upper limit. The key is then removed, so
        /// onDllOub no longer routes that key here.
        /// </summary>
        private void OubUpdate_reOrd(byte Key, SRptRec rec, string h_limited)
        {
            //觸價單成交後，發出原有的委託單
            this.ReOrder(rec, h_limited);
            reOrdList.Remove(Key);
        }
        /// <summary>
        /// Converts the four quote strings to decimals for EENewOrder and removes the key
        /// afterwards. Convert.ToDecimal requires numeric text, so an empty field throws before the
        /// removal.
        /// </summary>
        private void OubUpdate_eeOrd(byte Key, eeInfo eeinfo ,string bprc, string h_limited, string l_limited, string curr)
        {
            this.EENewOrder(eeinfo, Convert.ToDecimal(bprc), Convert.ToDecimal(h_limited), Convert.ToDecimal(l_limited), Convert.ToDecimal(curr));
            sendList.Remove(Key);
        }
        /// <summary>
        /// Reads the reply's four tab-separated values in order: base price, upper limit, lower
        /// limit and current price, which is how the callers below use them. It hands them to
        /// whichever pending list owns Key and releases the key at the end.
        /// </summary>
        private void OubUpdate_pibopoop(byte Key, IntPtr oub, int len_oub)
        {
            string baseprc = TxValue(ref oub, ref len_oub);
            string h_limited = TxValue(ref oub, ref len_oub);
            string l_limited = TxValue(ref oub, ref len_oub);
            string curr_prc = TxValue(ref oub, ref len_oub);
            // symb stays empty when Key is in neither list, so nothing is cached for an unknown
            // key.
            string symb = string.Empty;

            SRptRec rec;        //原有委託的回報資訊
            // reOrdList is checked first, and sendList is consulted only when Key is not a pending
            // re-order.
            if (reOrdList.TryGetValue(Key, out rec))
            {
                this.OubUpdate_reOrd(Key, rec, h_limited);
                symb = rec.symb;
            }
            else
            {
                eeInfo info;
                if (sendList.TryGetValue(Key, out info))
                {
                    this.OubUpdate_eeOrd(Key, info, baseprc, h_limited, l_limited, curr_prc);
                    symb = info.symb;
                }
            }

            //紀錄商品VLMT
            if (!string.IsNullOrEmpty(symb) && !symbRecord.ContainsKey(symb))
                symbRecord.Add(symb, h_limited);

            //釋放TxKey
            this.ReleaseTxKey(Key);
        }
        /// <summary>
        /// Takes the next 0x09-delimited field from the buffer, advancing oub and shrinking
        /// len_oub. Once len_oub reaches 0, it returns an empty string.
        /// </summary>
        private string TxValue(ref IntPtr oub, ref int len_oub)
        {
            if (len_oub > 0)
            {
                byte[] seperators = new byte[] { 9 };   //0x09單欄位分隔
                // Parser consumes the field and its separator, so successive calls walk the reply
                // left to right.
                string val = TAxUtility.Parser(ref oub, ref len_oub, seperators);

                //Convert Font Color
                HTSColorIndex BIndex = TorneNex.HTSColorIndex.STCD;
                HTSColorIndex FIndex = HTSColorIndex.STCD;
                // MakeColorValue may rewrite val into display form. The STCD indices it returns
                // are discarded; only the text is used.
                TorneNex.TAxUtility.MakeColorValue(TorneNex.HTSAttribute.Normal, ref FIndex, ref BIndex, ref val);
                return val;
            }
            return string.Empty;
        }
        /// <summary>
        /// Parses the holdings reply. It skips null buffers, buffers of 70 bytes or fewer, and
        /// buffers starting with character 27. Otherwise it skips the 70-byte header plus 4 more
        /// bytes, clears inStockList and walks fixed 946-byte records.
        /// </summary>
        private void OubUpdate_ah051031(IntPtr oub, int len_oub)
        {
            if (this.AxisCode == null)
                return;

            // These checks run before inStockList.Clear, so a rejected reply leaves the previous
            // holdings in place.
            if (oub == IntPtr.Zero || len_oub <= 70 || Marshal.PtrToStringAnsi(oub, 1)[0] == (char)27)
                return;

            //TX_OUB_HEAD (70 ubyte) repOStc Reserve
            oub += 70;
            len_oub -= 70;

            // At least 5 bytes must remain after the header, because 4 more are skipped and the
            // loop needs something left.
            if (len_oub <= 4)
                return;

            oub += 4;
            len_oub -= 4;

            char[] charsToTrim = { ' ', '\t', '\n', '\0', };
            inStockList.Clear();
            // Example: with 1892 bytes left after both skips, the loop runs twice, with records
            // starting at offsets 0 and 946. Each field is 8 ANSI bytes at a fixed offset, trimmed
            // of spaces, tabs, newlines and NULs.
            for (; len_oub > 0; len_oub -= 946)
            {
                var stkno = Marshal.PtrToStringAnsi(oub + 34, 8).TrimEnd(charsToTrim).Trim();   //symbol
                inStock stk = new inStock();
                // Both counts go through Convert.ToDecimal, so each record must carry numeric text
                // at offsets 127 and 431.
                stk.normal = Convert.ToDecimal(Marshal.PtrToStringAnsi(oub + 127, 8).TrimEnd(charsToTrim).Trim()); //cuho / 現賣張數
                stk.shortSelling = Convert.ToDecimal(Marshal.PtrToStringAnsi(oub + 431, 8).TrimEnd(charsToTrim).Trim()); //mgoh)   融資賣出張數
                // Symbols with zero in both counts are dropped. Dictionary.Add requires each
                // symbol to appear only once per reply.
                if (stk.normal > 0 || stk.shortSelling > 0)     //刪除 現賣張數==0 & 融資賣出張數 == 0 的stock
                    inStockList.Add(stkno, stk);
                oub += 946; //946文字
            }
        }

        /// <summary>
        /// Custom paint hook; returning true tells the grid the cell has been drawn. Cancel cells
        /// are drawn only when their Tag is "1". colBS cells go to PaintBS, and its result is
        /// returned. All other cells use default painting.
        /// </summary>
        private bool gridRpt_onUserPaintContent(Graphics g, Rectangle bound, StringAlignment horizontal, StringAlignment vertical, Font font, Color fg, int RowIndex, int ColumnIndex, object value)
        {
            if (RowIndex >= 0)
            {
                if (ColumnIndex == this.colCancel.Index)
                {
                    // The cancel cell's Tag holds the record status set in EagleRptRecToRow or
                    // RptRecUpdateRow.
                    if (PaintModifiableFlag(g, bound, gridRpt.Rows[RowIndex].Cells[ColumnIndex].Tag as string, "刪", TorneNex.HTSColorIndex.BARC))
                        return true;
                }
                else if (ColumnIndex == this.colBS.Index)
                {
                    // value is the displayed side text, and PaintBS colours it by the record's
                    // BSTP.
                    return this.PaintBS(g, bound, font, RowIndex, value as string);
                }
            }

            return false;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            EagleRptRefresh();
        }

        private void comboState_SelectedIndexChanged(object sender, EventArgs e)
        {
            EagleRptRefresh();
        }

        /// <summary>
        /// Changing the account re-sends the holdings request, so inStockList follows the account,
        /// and then rebuilds the grid.
        /// </summary>
        private void comboAcc_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.TxSend();
            EagleRptRefresh();
        }

        /// <summary>
        /// A click in the cancel column deletes that row's conditional order. DelOrder ignores rows
        /// whose status is not "1".
        /// </summary>
        private void gridRpt_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.RowIndex < gridRpt.RowCount)
            {
                if (e.ColumnIndex == colCancel.Index)
                    this.DelOrder(e.RowIndex);
            }
        }

        /// <summary>
        /// Enables the symbol inputs together with the check box and rebuilds the grid, since the
        /// symbol filters apply only while it is checked.
        /// </summary>
        private void cbSymb_CheckedChanged(object sender, EventArgs e)
        {
            comboSymb.Enabled = cbSymb.Checked;
            btnSelSymb.Enabled = cbSymb.Checked;
            this.labSymbName.Enabled = cbSymb.Checked;
            EagleRptRefresh();
        }

        /// <summary>
        /// Rebuilds only when the typed code resolves to a known TS symbol. An unknown code leaves
        /// the name label and the grid unchanged.
        /// </summary>
        private void comboSymb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.AxisCode != null)
            {
                var info = this.AxisCode.CommNrmCode(comboSymb.Text, TorneNex.SymbMarket.TS);
                if (info != null)
                {
                    labSymbName.Text = info.Name;
                    EagleRptRefresh();
                }
            }
        }

        /// <summary>
        /// Opens the host's symbol dialog at the button's screen position. An empty result means
        /// the dialog was dismissed, and nothing is added.
        /// </summary>
        private void btnSelSymb_Click(object sender, EventArgs e)
        {
            if (this.AxisCode != null)
            {
                string symbdata = this.AxisCode.GetCodeByDlg(this.PointToScreen(new Point(btnSelSymb.Left, btnSelSymb.Top)), TorneNex.SymbMarket.TS, TorneNex.CodeDataKind.Stock, base.GetMainScreen().AxisMainWindow);
                if (!string.IsNullOrEmpty(symbdata))
                {
                    // Parser takes the code before the first tab, and the remaining text is shown
                    // after it. Example: "ABC\tName" becomes the item "ABC   " followed by four
                    // spaces and "Name".
                    string code = TAxUtility.Parser(ref symbdata, '\t');
                    TAxComboItem citem = new TAxComboItem(code, string.Format("{0,-6}    {1}", code, symbdata), TAxUtility.MemberType(comboSymb.TxId));
                    comboSymb.AddItem(citem, true);
                }
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            DelAllOrder();
        }

        /// <summary>
        /// Runs every 50 ms. It drains queued report updates into the grid, then brings the header
        /// check box back in line with the rows.
        /// </summary>
        private void timerPopQue_Tick(object sender, EventArgs e)
        {
            NoticeQueueUpdate();
            VerifyCheckAll();
        }

        private void miFieldEditor_Click(object sender, EventArgs e)
        {
            gridRpt.ShowColumnEditor();
        }

        private void miExcel_Click(object sender, EventArgs e)
        {
            ExcelExport();
        }

        private void comboBuySell_SelectedIndexChanged(object sender, EventArgs e)
        {
            EagleRptRefresh();
        }

        /// <summary>
        /// Hooked to the inner panel's Paint event. It draws a solid light-blue border around
        /// panelBuy's display rectangle using the inner panel's Graphics.
        /// </summary>
        private void panelBOPrcA_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, panelBuy.DisplayRectangle, Color.FromArgb(78, 184, 248), ButtonBorderStyle.Solid);
        }

        private void btnRpttOrder_Click(object sender, EventArgs e)
        {
            this.CreateView(userWHtype.View, "TS051000", "/S/t/d/p5");
        }

        /// <summary>
        /// While checked, panelCond is disabled, so the values EENewOrder reads can only be edited
        /// while NoticeUpdate is ignoring notices. The state is saved to the shared document.
        /// </summary>
        private void checkShortSL_CheckedChanged(object sender, EventArgs e)
        {
            if (checkShortSL.Checked)
                panelCond.Enabled = false;
            else
                panelCond.Enabled = true;

            if (pfDoc != null)
                pfDoc.SetValue("COND", "", "ShortSL", checkShortSL.Checked.ToString(), true);
        }

        /// <summary>
        /// Only price code "0" uses a tick offset, so numPriceTicks is enabled only for it.
        /// EENewOrder sends price 0.0000 for codes "21" and "9".
        /// </summary>
        private void comboPrice_SelectedIndexChanged(object sender, EventArgs e)
        {
            TAxComboItem item = comboPrice.SelectedItem as TAxComboItem;
            if (item != null)
            {
                if (item.code.Equals("0"))
                    numPriceTicks.Enabled = true;
                else
                    numPriceTicks.Enabled = false;
                if (pfDoc != null)
                    pfDoc.SetValue("COND", "", "OrdPrice", item.code, true);
            }
        }

        /// <summary>
        /// Each parameter handler writes straight to the shared document. They also fire when
        /// LoadXml assigns values, which writes the same values back.
        /// </summary>
        private void numIncrease_ValueChanged(object sender, EventArgs e)
        {
            if (pfDoc != null)
                pfDoc.SetValue("COND", "", "Increase", numIncrease.Value.ToString(), true);
        }

        private void numLimitUpTicks_ValueChanged(object sender, EventArgs e)
        {
            if (pfDoc != null)
                pfDoc.SetValue("COND", "", "LimitUpTicks", numLimitUpTicks.Value.ToString(), true);
        }

        private void numPriceTicks_ValueChanged(object sender, EventArgs e)
        {
            if (pfDoc != null)
                pfDoc.SetValue("COND", "", "OrdTicks", numPriceTicks.Value.ToString(), true);
        }
        /// <summary>
        /// Handles one proxy order notice under the shared lock, along one of two paths. First
        /// path: a "05" report for one of the listed original order kinds whose record carries this
        /// plugin's tag is re-ordered at the cached upper limit, or after a quote request. Second
        /// path: a single normal exchange cash buy for an unmonitored symbol and side requests a
        /// quote and parks its details in sendList until EENewOrder runs.
        /// </summary>
        private void NoticeUpdate(Dictionary<string, string> notice)
        {
            // Checked before taking the lock. Notices that arrive while the feature is off are
            // simply ignored, not queued.
            if (!this.checkShortSL.Checked)
                return;

            // The lock object is static, so notices from every instance of this form are
            // serialised together with EagleNoticeUpdate.
            lock (_critical_locked)
            {

                string value;
                // Any required field that is missing or has a different value ends processing
                // silently.
                if (!notice.TryGetValue("990", out value) || value.IndexOf("RPT") != 0)        //只接收DLL回報 (RPT)
                    return;
                if (!notice.TryGetValue("991", out value) || !value.Equals("#"))                      //回報封包起始值 : # ,代表此封包只有一筆.
                    return;

                string acno, q_type;
                if (!notice.TryGetValue("904", out acno) || !notice.TryGetValue("905", out q_type))   //acno,查詢類型
                    return;

                string q_time, sno;
                if (!notice.TryGetValue("900", out q_time) || !notice.TryGetValue("901", out sno))    //查詢時間, 查詢序號
                    return;

                TAxComboItem acc = comboAcc.SelectedItem as TAxComboItem;
                // The notice must belong to the account selected in comboAcc and carry query type
                // T, C or E. After an account switch, notices for the old account are ignored.
                if (acc == null || (q_type != "T" && q_type != "C" && q_type != "E") || !acc.code.Equals(acno))
                    return;

                byte key;
                string q_symb;
                string q_scname;
                string q_mktt;
                string q_okind;
                string q_buys;
                SRptRec rec;

                //Long
                if (notice.TryGetValue("952", out value) && value.Equals("05"))              //回報種類 ; ※ 05：委託回報
                {
                    if (notice.TryGetValue("954", out value))          //原委託種類
                    {
                        if (value.Equals("HFT0051") || value.Equals("HFT0052") ||    // Web 當沖現股
                            value.Equals("HHT0051") || value.Equals("HHT0052") ||
                            value.Equals("HHT20051") || value.Equals("HHT20052"))    // 現股
                        {
                            // Looks up the full record by account and serial. IsTagMatch limits
                            // re-ordering to records whose udertag carries this plugin's mark.
                            rec = AxRptNotice.GetRpt(SymbMarket.TS, acno, sno) as SRptRec;
                            if (rec != null && IsTagMatch(rec.udertag))
                            {
                                string symbol;
                                // If an upper limit is cached for the symbol, the order is re-sent
                                // immediately. Otherwise a quote is requested, and the record
                                // waits in reOrdList until OubUpdate_pibopoop passes the quoted
                                // upper limit to OubUpdate_reOrd.
                                if (symbRecord.TryGetValue(rec.symb, out symbol))
                                {
                                    this.ReOrder(rec, symbol);
                                }
                                else
                                {
                                    // The same key is used for the request and the reOrdList
                                    // entry, so onDllOub can route the reply back.
                                    key = TxKeyRequest();
                                    string text = string.Format("1011={0}\t1405\t1406\t1407\t2124\t", rec.symb);
                                    SendTR("pibopoop", text, userTHstat.normal, HTSTxPath.MainSite, key);
                                    reOrdList.Add(key, rec);
                                }
                                // Returns after a tagged re-order, so the same notice is not also
                                // treated as a new buy fill.
                                return;
                            }
                        }
                    }
                }

                // Only notices whose 900 field is "4" go on to the new-order path.
                if (!q_time.Equals("4"))
                    return;

                //==================================================================
                q_symb = string.Empty;
                q_scname = string.Empty;
                q_mktt = string.Empty;
                q_okind = string.Empty;
                q_buys = string.Empty;
                // If no record is found, q_mktt stays empty, and the market check below rejects
                // the notice.
                rec = AxRptNotice.GetRpt(SymbMarket.TS, acno, sno) as SRptRec;
                if (rec != null)
                {
                    q_symb = rec.symb;      //商品碼
                    q_scname = rec.scnam;   //商品簡稱
                    q_mktt = rec.mktt;      //市場別 ; ※0：交易所
                    q_okind = rec.o_kind;   //委託種類
                }

                // Both the market and the order kind must be "0", and the short code must be "S".
                // Any other combination ends here.
                if (!q_mktt.Equals("0"))    //市場別 ; ※0：交易所
                    return;
                if (!q_okind.Equals("0"))                //委託種類 ; ※0：普通委託
                    return;
                if (!notice.TryGetValue("927", out value) || !value.Equals("S"))              //短碼 ; ※S：現貨單
                    return;
                if (!notice.TryGetValue("925", out value))              //委託類別
                    return;
                // Categories "0" and "7" both map to side "0", and "4" stays "4"; anything else is
                // ignored. EagleRptRefresh uses the same side codes when it rebuilds
                // monitoredList.
                if (value.Equals("0") || value.Equals("7"))
                    q_buys = "0";   //現買
                else if (value.Equals("4"))
                    q_buys = "4";   //資買
                else
                    return;

                // Only the first fill per symbol and side starts monitoring. Later fills are
                // skipped until the entry leaves monitoredList.
                if (this.IsMonitored(q_symb, q_buys))
                    return;

                // The quote request and the sendList entry share this key, which onDllOub uses to
                // find the pending info when the reply arrives.
                key = TxKeyRequest();
                string text2 = string.Format("1011={0}\t1405\t1406\t1407\t2124\t", q_symb);
                SendTR("pibopoop", text2, userTHstat.normal, HTSTxPath.MainSite, key);

                // The host's symbol name is preferred over the report's short name whenever the
                // symbol resolves.
                var m_info = this.AxisCode.CommNrmCode(q_symb, SymbMarket.TS);
                if (m_info != null)
                    q_scname = m_info.Name;

                inStock stock;
                // With no holdings entry for the symbol, both counts are zero, so the order
                // quantity EENewOrder sends will be 0.
                if(!this.inStockList.TryGetValue(q_symb, out stock))
                {
                    stock.normal = 0;       //現賣
                    stock.shortSelling = 0; //融券
                }

                // The holdings are copied into info now, so the quantity reflects inStockList at
                // notice time, not at reply time.
                eeInfo info = new eeInfo();
                info.acno = acno;
                info.symb = q_symb;
                info.scname = q_scname;
                info.buys = q_buys;
                info.st = stock;
                // The pair is marked monitored right away with an empty value. EENewOrder replaces
                // that value with the special mark, and EagleNoticeUpdate or EagleRptRefresh later
                // clear the entry.
                monitoredList.Add(q_symb + "," + q_buys, "");
                sendList.Add(key, info);
            }
        }
        /// <summary>
        /// Keys are "symbol,side", for example "ABC,0" for side "0".
        /// </summary>
        private bool IsMonitored(string symb, string buys)
        {
            string key = symb + "," + buys;
            return monitoredList.ContainsKey(key);
        }
        /// <summary>以成交價增加參數百分比，觸發停價委託</summary>
        private void EENewOrder(eeInfo info, decimal baseprc, decimal u_limited, decimal d_limited, decimal dealprc)
        {
            // The pair must still be monitored when the quote arrives; if a refresh removed it in
            // the meantime, no order is sent. Otherwise the stored value becomes the generated
            // special mark, which EagleNoticeUpdate later matches against SPALMK.
            string key = info.symb + "," + info.buys;
            // GenSeqNo receives "RSL", which is the text IsTagMatch looks for at positions 5 to 7
            // of a tag.
            string specialmark = AxisCode.GenSeqNo("V", base.GetNameDLL(0).Substring(2, 4), "RSL");
            if (monitoredList.ContainsKey(key))
                monitoredList[key] = specialmark;
            else
                return;

            EEyeOrdReqRec_2_0 order = new EEyeOrdReqRec_2_0();
            if (order != null)
            {
                order.head.idno = base.GetUserID;   //身份證號
                order.marketId = "S";                           //市場別
                order.symbol = info.symb;               //股票代號
                order.symbolName = info.scname;       //股票名稱
                // Start and end are both today's date, so the condition is requested for the
                // current day only.
                order.startDate = TAxUtility.GetADDateTime(DateTime.Today).ToString();    //起始日期
                order.endDate = TAxUtility.GetADDateTime(DateTime.Today).ToString();      //結束日期

                //當日漲幅
                decimal increase = baseprc + (baseprc * (this.numIncrease.Value / 100));
                // First candidate trigger price: the base price raised by numIncrease percent,
                // clamped to the day's limits, then snapped to a valid tick. Example: base 100 at
                // 9% gives 100 + 100 × 0.09 = 109, and with limits 110 and 90 it stays at 109
                // before snapping.
                increase = PriceLimit(u_limited, d_limited, increase);
                increase = this.AxisCode.StockTickPrice(info.symb, increase, true); //當日漲幅檔位調整

                //觸發當日漲停價 - {?}Ticks
                decimal lup_prc = u_limited;
                // Second candidate: starts at the upper limit and adds one StockTickUnit step,
                // sized at the current price, for each unit of |numLimitUpTicks|. It is then
                // clamped and snapped. With 0 ticks it stays at the upper limit.
                decimal h_ticks = Math.Abs(this.numLimitUpTicks.Value);
                while (h_ticks > 0)
                {
                    // The step is recomputed each pass because the tick unit depends on the price
                    // reached so far.
                    lup_prc += this.AxisCode.StockTickUnit(this.AxisCode.DecodeStkKind(info.symb), lup_prc, false);
                    h_ticks--;
                }
                lup_prc = PriceLimit(u_limited, d_limited, lup_prc);
                lup_prc = this.AxisCode.StockTickPrice(info.symb, lup_prc, true);         //檔位調整

                this.TraceLog(string.Format("成交價：{0}, 漲停價：{1}, 跌停價：{2}", dealprc, u_limited, d_limited), "");
                this.TraceLog(string.Format("平盤價：{0}, 當日漲幅{1}% = {2}", baseprc, this.numIncrease.Value, increase), "");
                this.TraceLog(string.Format("漲停價-{0}ticks = {1}", this.numLimitUpTicks.Value, lup_prc), "");

                // The lower of the two candidates becomes the single trigger value. Example: 109
                // against 110 triggers at 109.
                decimal newPrc = increase <= lup_prc ? increase : lup_prc;

                // Uses one condition with id 1001, compare types "1" and "0", and numValue1
                // holding the trigger price. The other numeric slots are zeroed.
                var eecond = order.NewEEyeCondReqRec();
                eecond.condtId = "1001";
                eecond.compareType1 = "1";
                eecond.compareType2 = "0";
                eecond.numValue1 = newPrc.ToString("0.0000");
                eecond.numValue2 = "0.0000";
                eecond.numValue3 = "0.0000";
                eecond.basePrice = "0.0000";

                var eeorder = order.NewEEyeOrderReqRec();
                eeorder.account = info.acno;
                eeorder.orderMarketId = "S";
                eeorder.orderSymbol = info.symb;
                eeorder.orderSymbolName = info.scname;
                eeorder.buySell = "B";      //固定送買單

                // Price codes "21" and "9" send a zero price and let priceFlag carry the choice.
                // Any other code starts from the trigger price, moves |numPriceTicks| tick steps
                // and is clamped to the limits. With no selection, priceFlag and price are left
                // unset.
                TAxComboItem item = comboPrice.SelectedItem as TAxComboItem;
                if (item != null)
                {
                    eeorder.priceFlag = item.code;  //下單的漲跌平低
                    if (item.code.Equals("21"))     //市價
                        eeorder.price = "0.0000";
                    else if (item.code.Equals("9")) //漲停價
                        eeorder.price = "0.0000";
                    else                            //其餘(停板價除外)
                    {
                        // Example: trigger 109 with 0 price ticks leaves the loop idle, so
                        // 109.0000 is sent.
                        decimal price = newPrc;
                        bool inc = h_ticks >= 0;
                        h_ticks = Math.Abs(this.numPriceTicks.Value);
                        while (h_ticks > 0)
                        {
                            price += this.AxisCode.StockTickUnit(info.symb, price, inc);
                            h_ticks--;
                        }
                        price = PriceLimit(u_limited, d_limited, price);
                        eeorder.price = price.ToString("0.0000");
                    }
                }

                // Quantity comes from the holdings copied at notice time: the normal count for
                // side "0", the shortSelling count for side "4".
                if (info.buys.Equals("0"))      //下單別為 現股
                {
                    eeorder.qty = info.st.normal.ToString();
                    eeorder.orderType = "0";
                }
                else if (info.buys.Equals("4"))
                {
                    eeorder.qty = info.st.shortSelling.ToString();
                    eeorder.orderType = "4";
                }
                eeorder.tradeType = "0";                            //盤別
                eeorder.specialMark = specialmark;                  //客戶自訂委託單標註(Special Mark)
                eeorder.smartFlag = "81";                           //新增輸入於 SmartFlag
                eeorder.splitFlag = "N";                            //拆單政策
                eeorder.triggerOrderType = "A";                     //擇一

                // Submits the order through the host and then logs every field that was sent.
                AxOrdMgmt.EEyeNewOrder(order, this.GetMainScreen().AxisMainWindow, true);   //新增委託單
                this.TraceLog(string.Format("觸價[2.0][新單] 帳號[{0}] 監控[{1}][{2}][{3}~{4}] 下單[{5}][{6}][{7}][{8}]價[{9}][{10}]量[{11}][{12}] 序號[{13}] smartflag[{14}]",
                eeorder.account,
                order.marketId,
                order.symbol,
                order.startDate,
                order.endDate,
                eeorder.orderMarketId,
                eeorder.orderSymbol,
                eeorder.buySell,
                eeorder.orderType,
                eeorder.priceFlag,
                eeorder.price,
                eeorder.qty,
                eeorder.splitFlag,
                eeorder.specialMark,
                eeorder.smartFlag),
                "");
            }
        }

        /// <summary>
        /// Rounds up to one decimal place. Example: 10.21 × 10 = 102.1, the ceiling is 103, and 103
        /// / 10 = 10.3.
        /// </summary>
        private decimal RoundUp(decimal val)
        {
            val = (decimal)(Math.Ceiling(val * 10) / 10);   //當数字*10以後，無條件進位，再/10-->得到小數點以下第1位無條件進入的數。
            return val;
        }

        /// <summary>
        /// Clamps price into the range from d_limited to u_limited. Example: with limits 110 and
        /// 90, 112 becomes 110, 85 becomes 90, and 100 stays 100.
        /// </summary>
        private decimal PriceLimit(decimal u_limited, decimal d_limited, decimal price)
        {
            if (price > u_limited)
                return u_limited;
            else if (price < d_limited)
                return d_limited;
            else
                return price;
        }

        /// <summary>
        /// Builds a new stock order for the selected account from the stored report record. It
        /// keeps side, symbol, quantity, kind, type and condition, but prices the order at price
        /// with flag "0". Does nothing without an account or order manager.
        /// </summary>
        private void ReOrder(SRptRec srec, string price)
        {
            TAxAccountItem acc = comboAcc.SelectedItem as TAxAccountItem;
            if (acc == null)
                return;
            if (this.AxOrdMgmt == null)
                return;

            SOrdReq req = new SOrdReq();
            SOrdReqRec rec;
            if (req == null)
                return;
            rec = req.NewReqRec();
            if (rec == null)
                return;

            req.head.mpid = this.GetNameDLL(0);
            rec.bhno = acc.bhno;
            rec.acno = acc.acno;
            rec.buys = srec.buys;
            rec.symb = srec.symb;
            rec.oqty = srec.o_qty;
            rec.oknd = srec.o_kind;
            rec.otyp = srec.o_type;
            rec.cond = srec.ordcond;
            // Price flag "0" makes oprc the effective price, which here is the upper limit from
            // the quote or from symbRecord.
            rec.prcf = "0";
            rec.oprc = price;

            this.AxOrdMgmt.StockSendOrder(req, this.GetMainScreen().AxisMainWindow, 50, true);
        }

        /// <summary>鷹眼通委託回報Refresh</summary>
        private void EagleRptRefresh()
        {
            // Full rebuild, which needs the One_Eagle data flag. It fetches every record for the
            // account, rebuilds monitoredList from active tagged records and refills the grid in
            // one insert. IsReady is false during the rebuild, so EagleNoticeUpdate drops notices
            // instead of queueing them against rows that are being replaced.
            if (this.AxRptNotice == null || !AxRptNotice.IsDataReady.HasFlag(TorneNex.RptDataFlag.One_Eagle))
                return;

            EagleRptReqParam reqp = this.MakeReqParam();     //request params
            List<EagleRptRec> erec;
            // If no request can be built or no list comes back, the grid and monitoredList are
            // left untouched, and notices are accepted again.
            if (reqp == null || (erec = AxRptNotice.GetEagleRpt(reqp)) == null)
            {
                EERptMgmt.IsReady = true;
                return;
            }
            EERptMgmt.IsReady = false;

            // Only records with status "1" are put back into monitoredList, so a symbol whose
            // conditional order has ended can start monitoring again on its next fill.
            EERptMgmt.Clear();
            monitoredList.Clear();
            List<EagleRptRec> m_erec = new List<EagleRptRec>(); //資料全部出來以後才會一起插入
            for (int i = 0; i < erec.Count; ++i)
            {
                if (this.IsTagMatch(erec[i].SPALMK))
                {
                    //紀錄被監控的股票
                    string buys = string.Empty;
                    if (erec[i].BSTEXT.Equals("現買"))
                        buys = "0";
                    else if (erec[i].BSTEXT.Equals("券買") || erec[i].BSTEXT.Equals("資買"))
                        buys = "4";
                    // The first active record per pair is kept, and its SPALMK becomes the value
                    // EagleNoticeUpdate matches against when the order ends.
                    if (erec[i].Status.Trim().Equals("1") && !IsMonitored(erec[i].Monitor_Code.Trim(), buys))
                        monitoredList.Add(erec[i].Monitor_Code.Trim() + "," + buys, erec[i].SPALMK);

                    //鷹眼通陸續插進來，資料會一個一個蹦出來，選擇有效，不適合最終顯示的資料過濾掉，不然畫面會先連續顯示再消掉
                    if (this.StatusFilter(erec[i]) && this.BuySellFilter(erec[i]) && this.SymbolFilter(erec[i]))
                        m_erec.Add(erec[i]);
                }
            }

            // Old rows are disposed and the sort arrows cleared. Exactly m_erec.Count rows are
            // then inserted, and each is filled and registered in EERptMgmt under its CondID.
            gridRpt.DisposeRows(true);
            gridRpt.EraseSortGlyphDirection();
            gridRpt.InsertRows(0, m_erec.Count);
            for (int i = 0; i < m_erec.Count; ++i)
            {
                DataGridViewRow row = gridRpt.Rows[i];
                if (row != null)
                {
                    // The returned CondID is the key that NoticeQueueUpdate and IsEagleStateMatch
                    // later use to find this row.
                    string rptRef = this.EagleRptRecToRow(row, m_erec[i]);
                    if (this.EERptMgmt != null)
                        EERptMgmt.AddRpt(rptRef, row);
                }
            }
            gridRpt.AutoFit();

            EERptMgmt.IsReady = true;
        }

        /// <summary>
        /// Returns null unless the state, account and side combos all have a selection. The request
        /// is always for state "2", all records. The state, side and symbol filters are applied
        /// locally afterwards.
        /// </summary>
        private EagleRptReqParam MakeReqParam()
        {
            TAxComboItem state_item = comboState.SelectedItem as TAxComboItem;
            TAxComboItem acc = comboAcc.SelectedItem as TAxComboItem;
            if (state_item == null || acc == null || comboBuySell.SelectedItem as TAxComboItem == null)
                return null;

            EagleRptReqParam ret = new EagleRptReqParam();
            ret.state = "2";
            ret.acc = acc.code;             //帳號

            return ret;
        }

        /// <summary>
        /// Unparseable text yields def_val, for example "abc" becomes 0. ParseCondition relies on
        /// this for optional numeric fields.
        /// </summary>
        private decimal StringToDecimal(string str, decimal def_val = 0)
        {
            try
            {
                return Convert.ToDecimal(str);
            }
            catch
            {
                return def_val;
            }
        }

        /// <summary>
        /// Fills every column of a row from a record and stores the record in row.Tag, which
        /// PaintBS, DelOrder and DelAllOrder read. Returns the record's CondID as the row's key, or
        /// an empty string when row or rec is null.
        /// </summary>
        private string EagleRptRecToRow(DataGridViewRow row, EagleRptRec rec)
        {
            if (row != null && rec != null)
            {
                row.Tag = rec;
                this.CellUpdate(row.Cells[colAcc.Name], rec.Account);                                   //帳戶
                this.CellUpdate(row.Cells[colMonitorSymName.Name], rec.Monitor_Name);                   //監控商品名稱  (4)
                this.CellUpdate(row.Cells[colCond.Name], this.ParseCondition(rec));                     //觸發條件
                // The side text "券買" is displayed as "資買". Other side texts are shown as they
                // come.
                if (rec.BSTEXT.Equals("券買"))                                                          // (6)
                    this.CellUpdate(row.Cells[colBS.Name], "資買");
                else
                    this.CellUpdate(row.Cells[colBS.Name], rec.BSTEXT);
                this.CellUpdate(row.Cells[colOQty.Name], CellFormatValue((HTSAttribute)colOQty.Attributes, rec.ODVL));   //委託數量
                this.CellUpdate(row.Cells[colOdno.Name], rec.CondID);                                   //委託序號
                this.CellUpdate(row.Cells[colTTime.Name], CellFormatValue((HTSAttribute)colTTime.Attributes, rec.StartTime));  //設定時間
                // For records whose status text is "觸單取消", the trigger-time cell is not filled.
                if(!rec.StatusText.Trim().Equals("觸單取消"))
                    this.CellUpdate(row.Cells[colOTime.Name], CellFormatValue((HTSAttribute)colOTime.Attributes, rec.TTME));  //觸發時間
                this.CellUpdate(row.Cells[colOSymName.Name], rec.Order_Name);                           //委託商品名稱   (11)
                this.CellUpdate(row.Cells[colOPrc.Name], CellFormatValue((HTSAttribute)colOPrc.Attributes, CellFormatPrice(rec.ODFG, rec.ODPC)));    //委託價格
                this.CellUpdate(row.Cells[colState.Name], rec.StatusText);                              //狀態
                this.CellUpdate(row.Cells[colDelNo.Name], rec.DEL_ODRSEQ);                              //刪單書號
                this.CellUpdate(row.Cells[colLimitTime.Name], CellFormatValue((HTSAttribute)colLimitTime.Attributes, rec.Condition_Time));    //限時條件 (17)
                this.CellUpdate(row.Cells[colMETime.Name], CellFormatValue((HTSAttribute)colMETime.Attributes, rec.Monitor_Endtime));      //監控到期 (18)
                // The OR code depends on the record version: "7" for version-2 records and "4"
                // otherwise. Any other value shows AND.
                if (rec.EEyeVer == RptDataFlag.Eagle2)
                    this.CellUpdate(row.Cells[colCKind.Name], rec.Cond_Kind == "7" ? "OR" : "AND");    //監控準則 非NULL/7/OR/4/AND <special>處理鷹眼通2.0
                else
                    this.CellUpdate(row.Cells[colCKind.Name], rec.Cond_Kind == "4" ? "OR" : "AND");    //監控準則 非NULL/7/OR/4/AND <special>處理鷹眼通2.0
                // Active rows (status "1") start half-checked, and inactive rows start unchecked.
                // The cancel cell's Tag gets the status for PaintModifiableFlag. Exceptions in
                // this block are swallowed, so the row is still registered.
                try
                {
                    TAxGridExCheckBoxCell check = row.Cells[colCheck.Name] as TAxGridExCheckBoxCell;
                    if (check != null)
                        check.Check = (rec.Status.Equals("1")) ? CheckFlagEx.HalfChecked : CheckFlagEx.UnCheck;
                    row.Cells[colCancel.Name].Tag = rec.Status;
                    row.Cells[colCancel.Name].Value = EmptyImage;
                }
                catch
                {
                }

                return rec.CondID;
            }

            return string.Empty;
        }

        /// <summary>
        /// Writes only when the text differs, which avoids needless repaints. A null value is
        /// skipped, so the cell keeps its previous text.
        /// </summary>
        private void CellUpdate(DataGridViewCell cell, string value)
        {
            if (cell != null && value != null && !value.Equals(cell.Value))
                cell.Value = value;
        }

        /// <summary>
        /// Lets MakeColorValue reformat value according to the column's attribute bits. The -1
        /// colour indices go in, and whatever comes back is discarded.
        /// </summary>
        private string CellFormatValue(TorneNex.HTSAttribute style, string value)
        {
            HTSColorIndex BIndex = unchecked((HTSColorIndex)(-1));
            HTSColorIndex FIndex = unchecked((HTSColorIndex)(-1));
            TAxUtility.MakeColorValue(style, ref FIndex, ref BIndex, ref value);
            return value;
        }

        /// <summary>
        /// Maps special price flags to fixed labels, such as "21" to "市價" and "9" to "漲停價". Any
        /// other flag shows the numeric price.
        /// </summary>
        private string CellFormatPrice(string flag, string price)
        {
            if (flag.Equals("21"))
                return "市價";
            else if (flag.Equals("1"))
                return "跌停價";
            else if (flag.Equals("5"))
                return "平盤價";
            else if (flag.Equals("9"))
                return "漲停價";
            else if (flag.Equals("30"))
                return "範圍市價";
            return price;
        }

        /// <summary>
        /// Turns rec.COND into display text. Segments are split on ';', and each segment is split
        /// on ',' into at least eight fields: condition id, item, comparison code, value, content,
        /// set number, second comparison code and set. After each segment, the for-increment
        /// appends v_judge, v_judgecont, v_eqcompare and two spaces.
        /// </summary>
        private string ParseCondition(EagleRptRec rec)
        {
            string v_condition = null;
            string v_compare = null;
            string v_judge = null;
            string v_contenum = null;
            string v_judgecont = null;
            string v_eqcompare = null;
            string v_conopr = null;
            string v_conten = null;
            string v_set = null;
            string v_condsacc = null;

            v_compare = string.Empty;
            v_judge = string.Empty;
            v_judgecont = string.Empty;
            v_eqcompare = string.Empty;
            // Example: the segment "1001,成交價,1,50,0,0,0,0" matches no special case and renders as
            // "成交價大於等於50" followed by two spaces.
            string[] stringsplit = rec.COND.Split(';');
            // Because the append sits in the increment, a break appends nothing for the segment
            // that caused it. An empty segment stops parsing, and a segment containing a
            // full-width comma is kept whole as a remark added at the end.
            for (int i = 0; i < stringsplit.Count(); v_condition = v_condition + v_judge + v_judgecont + v_eqcompare + "  ", i++)
            {
                v_contenum = stringsplit[i];
                if (string.IsNullOrEmpty(v_contenum))
                    break;

                //含全形逗號的為備註，附加在最後
                if (v_contenum.Contains("，"))
                {
                    v_condsacc = v_contenum;
                    break;
                }

                string[] stringsplit_a = v_contenum.Split(',');
                v_compare = stringsplit_a[0];                               //條件代號
                v_judge = stringsplit_a[1];                                 //監控項目
                decimal equalenum = StringToDecimal(stringsplit_a[2], 0);   //比較符號
                v_eqcompare = stringsplit_a[3];                             //比較內容
                v_conten = stringsplit_a[4];
                string v_setnum = stringsplit_a[5];
                decimal equalenum2 = StringToDecimal(stringsplit_a[6], 0);  //比較符號2
                v_set = stringsplit_a[7];

                //比較符號
                if (equalenum == 1)
                    v_judgecont = "大於等於";
                else if (equalenum == 2)
                    v_judgecont = "小於等於";
                else if (equalenum == 3)
                    v_judgecont = "大於";
                else if (equalenum == 4)
                    v_judgecont = "小於";
                else if (equalenum == 5)
                    v_judgecont = "等於";

                //比較符號2
                if (equalenum2 == 1)
                    v_conopr = "大於等於";
                else if (equalenum2 == 2)
                    v_conopr = "小於等於";
                else if (equalenum2 == 3)
                    v_conopr = "大於";
                else if (equalenum2 == 4)
                    v_conopr = "小於";
                else if (equalenum2 == 5)
                    v_conopr = "等於";

                // Comparison codes 1 to 5 have already been mapped to words for both comparison
                // fields. Any other code leaves the word from the previous segment in place.
                // Lock-up items drop the comparison and value entirely.
                if (v_judge.Equals("漲停鎖死") || v_judge.Equals("跌停鎖死"))
                {
                    v_judgecont = string.Empty;
                    v_eqcompare = string.Empty;
                }
                else if (v_judge == "單量")
                {
                    // For 單量, content 1 appends "內盤" and content 2 appends "外盤". Any other content
                    // leaves the item as it is.
                    decimal devide4 = StringToDecimal(v_conten, 0);
                    if (devide4 == 1)
                        v_judge = v_judge + "內盤";
                    else if (devide4 == 2)
                        v_judge = v_judge + "外盤";
                }
                else if (v_judge.Equals("範圍累積單量"))
                {
                    // Content is divided by 1000 and shown with one decimal; for example, 5000
                    // becomes "5.0秒內,". The value is reformatted without decimals, so "12.00"
                    // becomes "12".
                    decimal devide4 = StringToDecimal(v_conten, 0) / 1000;

                    string vlmt_cmp = "";
                    // Only condition 1011 with a non-zero second comparison code gets the price
                    // clause, built from v_conopr and v_set.
                    if (v_compare.Equals("1011") && decimal.Zero != equalenum2)
                        vlmt_cmp = string.Format("成交價{0}{1}的", v_conopr, v_set);

                    v_judge = string.Format("{0:F1}秒內,{1}累計單量", devide4, vlmt_cmp);

                    if (0 < v_eqcompare.Length)
                        v_eqcompare = Convert.ToDouble(v_eqcompare).ToString("0");
                }

                if (v_compare.Equals("1003") || v_compare.Equals("1004"))
                {
                    // For 1003 and 1004, a value that parses to zero is shown as "市價" instead of
                    // 0.
                    if (decimal.Zero == StringToDecimal(v_eqcompare))
                        v_eqcompare = "市價";
                }

                // Conditions 1019 and 1020 replace the item and append a fixed alternative clause
                // that includes v_set.
                if (v_compare.Equals("1019"))
                {
                    v_judge = "賣價";
                    v_eqcompare = v_eqcompare + "且總賣量小於等於" + v_set + "或漲停鎖死";
                }
                else if (v_compare.Equals("1020"))
                {
                    v_judge = "單量外盤";
                    v_eqcompare = v_eqcompare + "或漲停市價委買小於等於" + v_set;
                }
                else if (v_compare.Equals("1021"))
                {
                    // The shown count is value × content / 100. Example: 500 × 20 / 100 = 100,
                    // followed by the "或單量等於" clause with v_set.
                    decimal rltar = StringToDecimal(v_eqcompare) * StringToDecimal(v_conten) / 100;
                    string rltstr = string.Format("{0}", rltar);
                    v_judge = "市價委買張數";
                    v_eqcompare = rltstr + "或單量等於" + v_set;
                }
                else if (v_compare.Equals("1024") || v_compare.Equals("1025"))
                {
                    // Builds a two-part text from both ends of the comparison word. With "大於等於"
                    // and value 50, the result is "(買價等於50  買一量…)  或  買價大於50". The comparison word
                    // must have at least two characters.
                    v_judge = v_compare.Equals("1024") ? "(買價" : "(賣價";
                    v_judge = v_judge + v_judgecont.Substring(v_judgecont.Length - 2, 2) + v_eqcompare;
                    v_judge += v_compare.Equals("1024") ? "  買一量" : "  賣一量";
                    v_judge = v_judge + v_conopr + v_conten + ")  或  ";
                    v_judge += v_compare.Equals("1024") ? "買價" : "賣價";
                    v_judge = v_judge + v_judgecont.Substring(0, 2) + v_eqcompare;
                    v_judgecont = "";
                    v_eqcompare = "";
                }
                //1026 區間累積買量 ; 1027 區間累積賣量
                else if (v_compare.Equals("1026") || v_compare.Equals("1027"))
                {
                    // Second comparison codes 1 and 2 render an either-or form with an equal-price
                    // sub-clause. Codes 3 to 5 render a single and-joined clause using v_conopr.
                    // bval carries the first comparison word into the volume part.
                    string eqsymb = decimal.One == equalenum2 ? "大於" : "小於";
                    string eqorigin = "等於";

                    string LHS = "成交價";
                    string RHS = "指定價";

                    string andrst = " 且 ";
                    string orrst = " 或 ";
                    string ssstr = ("1026" == v_compare) ? "的買量" : "的賣量";

                    string aval = v_eqcompare;
                    string bval = v_judgecont;

                    // Any other second comparison code leaves the three parts as already computed
                    // above.
                    if (equalenum2 == 1 || equalenum2 == 2)
                    {
                        v_judge = LHS + eqsymb + aval + orrst;
                        v_judgecont = "( " + LHS + eqorigin + aval + andrst;
                        v_eqcompare = RHS + aval + ssstr + bval + v_conten + " )";
                    }
                    else if (equalenum2 == 3 || equalenum2 == 4 || equalenum2 == 5)
                    {
                        eqorigin = v_conopr;
                        v_judge = LHS + eqorigin + aval;
                        v_judgecont = andrst;
                        v_eqcompare = RHS + aval + ssstr + bval + v_conten;
                    }
                }
                //1032,1033,1034,1035 訂單簿買/賣量 /委買/委賣量 相關條件
                else if ("1032" == v_compare || "1033" == v_compare)
                {
                    // Comparison codes 1 and 2 get the same two-part form used for 1024 and 1025.
                    // Other codes render a single "優先 或" form with the given-price volume.
                    if (2 == equalenum || 1 == equalenum)
                    {
                        v_judge = v_compare == "1032" ? "(買價" : "(賣價";
                        v_judge = v_judge + v_judgecont.Substring(v_judgecont.Length - 2, 2) + v_eqcompare;
                        v_judge += v_compare == "1032" ? "  指定價買量" : "  指定價賣量";
                        v_judge = v_judge + v_conopr + v_conten + ")  或  ";
                        v_judge += v_compare == "1032" ? "買價" : "賣價";
                        v_judge = v_judge + v_judgecont.Substring(0, 2) + v_eqcompare;
                    }
                    else
                    {
                        // The "的" added below is followed by a label that also starts with "的", so
                        // the text shows it twice.
                        v_judge = ("1032" == v_compare ? "買價" : "賣價") + v_judgecont + v_eqcompare;
                        v_judge = v_judge + " 優先 或 指定價" + v_eqcompare;
                        v_judge += "的";
                        v_judge += ("1032" == v_compare ? "的買量" : "的賣量") + v_conopr + v_conten;
                    }
                    v_judgecont = "";
                    v_eqcompare = "";
                }
                else if ("1034" == v_compare || "1035" == v_compare)
                {
                    // Same split as for 1032 and 1033, with the 委買量 and 委賣量 labels.
                    if (2 == equalenum || 1 == equalenum)
                    {
                        v_judge = v_compare == "1034" ? "(買價" : "(賣價";
                        v_judge = v_judge + v_judgecont.Substring(v_judgecont.Length - 2, 2) + v_eqcompare;
                        v_judge += v_compare == "1034" ? "  委買量" : "  委賣量";
                        v_judge = v_judge + v_conopr + v_conten + ")  或  ";
                        v_judge += v_compare == "1034" ? "買價" : "賣價";
                        v_judge = v_judge + v_judgecont.Substring(0, 2) + v_eqcompare;
                    }
                    else
                    {
                        v_judge = ("1034" == v_compare ? "買價" : "賣價") + v_judgecont;
                        v_judge = v_judge + v_eqcompare + " 優先 或 ";
                        v_judge += ("1034" == v_compare ? "委買量" : "委賣量") + v_conopr + v_conten;
                    }
                    v_judgecont = "";
                    v_eqcompare = "";
                }
                else if ("1036" == v_compare)
                {
                    string tstppt = "錯誤";
                    string volsc;
                    // xPrice names the price from v_set, or "??" when unknown. Second comparison
                    // codes 1 to 4 choose the start or end wording, inclusive or exclusive; other
                    // codes show "錯誤".
                    if (!xPrice.TryGetValue(StringToDecimal(v_set), out volsc))
                        volsc = "??";

                    if (equalenum2 == 1)
                        tstppt = "開始(含)";
                    else if (equalenum2 == 2)
                        tstppt = "結束(含)";
                    else if (equalenum2 == 3)
                        tstppt = "開始(不含)";
                    else if (equalenum2 == 4)
                        tstppt = "結束(不含)";

                    // The content is a time value. For example, 93000 becomes "09:30:00" through
                    // ValueTimeToStringTime.
                    v_judge = "限時" + ValueTimeToStringTime(v_conten);
                    v_eqcompare = "，" + volsc + v_judgecont + v_eqcompare;
                    v_judgecont = tstppt;
                }
                else if ("1037" == v_compare)
                {
                    //1037 單量累計(區分內盤 / 外盤)
                    if (0 < v_conten.Length)
                        v_conten = System.Convert.ToDouble(v_conten).ToString("0.0");

                    // Content is shown with one decimal and value with none. Both calls are
                    // skipped for empty text.
                    if (0 < v_eqcompare.Length)
                        v_eqcompare = System.Convert.ToDouble(v_eqcompare).ToString("0");

                    if (1d == System.Convert.ToDouble(v_set))
                        v_judge = v_conten + "秒內,單量[內盤]累計量";
                    else if (2d == System.Convert.ToDouble(v_set))
                        v_judge = v_conten + "秒內,單量[外盤]累計量";
                }
                else if ("1038" == v_compare)
                {
                    string volsc;
                    // The price name comes from v_setnum through xPrice, or "??" when unknown.
                    if (!xPrice.TryGetValue(StringToDecimal(v_setnum), out volsc))
                        volsc = "??";

                    v_judge = "[" + volsc + "]" + v_judgecont + v_eqcompare;

                    string volname;
                    // When v_set maps through yVolume, an and-joined volume clause is added and
                    // terminated with ';'. Otherwise the volume part is left empty.
                    if (yVolume.TryGetValue(StringToDecimal(v_set), out volname))
                    {
                        v_judgecont = " 且 [" + volname + "]" + v_conopr + v_conten;
                        v_eqcompare = ";";
                    }
                    else
                    {
                        v_judgecont = "";
                        v_eqcompare = "";
                    }
                }
                else if (v_compare.Equals("2001"))
                {
                    // An eighth character 'Q' in the tag selects the quantity wording instead of
                    // the time wording.
                    if (!string.IsNullOrEmpty(rec.SPALMK) && rec.SPALMK[7] == 'Q')
                        v_judge = "定量條件 啟動時間:";
                    else
                        v_judge = "定時條件 啟動時間:";

                    // The time drops its decimals and is zero-padded to six digits. For example,
                    // "93000.0" becomes "093000", and the first six characters are shown.
                    int index = v_conten.IndexOf('.');
                    if (index != -1)
                        v_conten = v_conten.Substring(0, index);

                    v_conten = v_conten.PadLeft(6, '0');
                    v_eqcompare = v_conten.Substring(0, 6);
                }
                else if (v_compare.Equals("3010"))
                {
                    // Shows the set number as the base price and the content as the tick count.
                    v_judgecont = "";
                    v_eqcompare = string.Format(" 啟動監控基準價{0} 高點回檔{1}個tick", v_setnum, v_conten);
                }
            }

            // The remark, if any, is appended last. An empty COND breaks on its first segment, and
            // the concatenation of two nulls yields an empty string.
            v_condition += v_condsacc;
            return v_condition;
        }

        /// <summary>
        /// Converts a numeric time text to "HH:MM:SS". Example: "93000.5" becomes "93000", then
        /// "093000", then "09:30:00". Longer digit strings use only their first six digits.
        /// </summary>
        private string ValueTimeToStringTime(string value)
        {
            string v_curvalue = value;
            int index = value.IndexOf('.');
            string cobuzvalue;
            if (-1 != index)
            {
                v_curvalue = value.Substring(0, index);
            }

            // Padding to six digits keeps the three two-digit slices aligned for times before
            // 10:00.
            cobuzvalue = v_curvalue.PadLeft(6, '0');
            return cobuzvalue.Substring(0, 2) + ":" + cobuzvalue.Substring(2, 2) + ":" + cobuzvalue.Substring(4, 2);
        }

        /// <summary>
        /// Index 0 keeps only active records (status "1"). Any other selection keeps every record.
        /// </summary>
        private bool StatusFilter(EagleRptRec rec)
        {
            return comboState.SelectedIndex != 0 || rec.Status.Trim().Equals("1");
        }

        /// <summary>
        /// Index 0 keeps buys (BSTP "B"), index 1 keeps "現買" and index 2 keeps "券買". Any other
        /// index passes everything.
        /// </summary>
        private bool BuySellFilter(EagleRptRec rec)
        {
            if (comboBuySell.SelectedIndex == 0)
                return rec.BSTP.Equals("B");
            else if (comboBuySell.SelectedIndex == 1)
                return rec.BSTEXT.Equals("現買");
            else if (comboBuySell.SelectedIndex == 2)
                return rec.BSTEXT.Equals("券買");

            return true;
        }

        /// <summary>
        /// Applies only while the symbol check box is visible, enabled and checked and comboSymb
        /// has text. It then compares the trimmed monitored code exactly.
        /// </summary>
        private bool SymbolFilter(EagleRptRec rec)
        {
            if (cbSymb.Visible && cbSymb.Enabled && cbSymb.Checked && !String.IsNullOrEmpty(comboSymb.Text))
            {
                if (!rec.Monitor_Code.Trim().Equals(comboSymb.Text))
                    return false;
            }

            return true;
        }
        /// <summary>
        /// Filters one order-report notice and queues its account and serial for NoticeQueueUpdate.
        /// When the record's status is no longer "1", the monitoredList entry whose value equals
        /// its SPALMK is removed, so the pair can be monitored again.
        /// </summary>
        private void EagleNoticeUpdate(Dictionary<string, string> notice)
        {
            lock (_critical_locked)
            {
                // Drops notices while EagleRptRefresh is rebuilding. The rebuild fetches the full
                // list anyway.
                if (!EERptMgmt.IsReady)
                    return;

                //============================================================
                string value;
                // Requires a supported source code, a single-record packet ("#"), an account
                // accepted by IsFilterAcno and a symbol accepted by IsSymbolMatch.
                if (!notice.TryGetValue("990", out value) || !IsEagleCodeMatch(value))
                    return;
                if (!notice.TryGetValue("991", out value) || !value.Equals("#"))
                    return;
                //--------------------------------------------------
                string acno;
                if (!notice.TryGetValue("3006", out acno)) //acno,查詢類型
                    return;
                // The account filter passes every account while comboAcc index 0 is selected.
                if (!this.IsFilterAcno(acno))
                    return;
                //--------------------------------------------------
                if (!notice.TryGetValue("3002", out value) || !this.IsSymbolMatch(value))     //股票代號
                    return;
                //--------------------------------------------------
                string sno;
                string datetime;
                EagleRptRec rec;
                if (!notice.TryGetValue("3001", out sno))   //查詢序號
                    return;
                if (!notice.TryGetValue("3005", out datetime))      //查詢時間
                    return;
                //============================================================
                rec = AxRptNotice.GetEagleRpt(acno, sno) as EagleRptRec;
                // Notices for orders this plugin did not tag are ignored, both for monitoring and
                // for display.
                if (!this.IsTagMatch(rec.SPALMK))
                    return;

                //紀錄沒有在監控的股票
                if (!rec.Status.Trim().Equals("1"))
                {
                    foreach (KeyValuePair<string, string> kvp in monitoredList)
                    {
                        if (kvp.Value.Equals(rec.SPALMK))
                        {
                            monitoredList.Remove(kvp.Key);
                            break;
                        }
                    }
                }
                // Only the account and serial are queued. NoticeQueueUpdate fetches the current
                // record again when it drains the queue.
                EERptMgmt.PushQueue(acno, sno);
            }
        }
        /// <summary>
        /// "SIGL" is accepted only when the host's EEyeVer includes version One, and "EEYE" is
        /// always accepted. Any other or empty code is rejected.
        /// </summary>
        private bool IsEagleCodeMatch(string code)
        {
            if (!string.IsNullOrEmpty(code))
            {
                if (code.Equals("SIGL"))
                    return TAxUtility.EEyeVer.HasFlag(EEyeVersion.One);
                if (code.Equals("EEYE"))
                    return true;
            }

            return false;
        }

        /// <summary>是否該委託為外掛所發出</summary>
        private bool IsTagMatch(string tag)
        {
            // Null or empty tags never match.
            if (string.IsNullOrEmpty(tag))
                return false;

            // Example: a tag of at least 8 characters with "RSL" at indexes 5 to 7 matches.
            // Shorter tags never match.
            if (tag.Length >= 8 && tag.Substring(5, 3).Equals("RSL"))
                return true;

            return false;
        }

        /// <summary>更新帳號篩選</summary>
        private bool IsFilterAcno(string acno)
        {
            // Rejects empty values and "-". Accepts any account while comboAcc index 0 is
            // selected, otherwise only when the combo text contains acno.
            if (!string.IsNullOrEmpty(acno))
            {
                if (!acno.Equals("-"))
                {
                    if (comboAcc.SelectedIndex == 0 || comboAcc.Text.Contains(acno))
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Same gate as SymbolFilter(rec), but compares the notice's symbol untrimmed against the
        /// combo text.
        /// </summary>
        private bool IsSymbolMatch(string symb)
        {
            if (cbSymb.Visible && cbSymb.Enabled && cbSymb.Checked && !String.IsNullOrEmpty(comboSymb.Text))
            {
                if (!comboSymb.Text.Equals(symb))
                    return false;
            }

            return true;
        }
        /// <summary>確認鷹眼通篩選「監控狀態/監控中/已觸發(觸發單未成/觸發單成)/觸發單取消/預刪單/已刪除」</summary>
        private bool IsEagleStateMatch(EagleRptRec rec)
        {
            // Decides whether a record belongs in the grid under the comboState code, and for rows
            // already shown it may remove them as a side effect. For existing rows: code 0 removes
            // rows whose status became "0"; code 1 removes status-0 rows with DMRK "1" and accepts
            // other status-0 rows; code 2 accepts; code 5 accepts rows with DMRK "1". Every other
            // case returns false.
            if (rec == null || !(comboState.SelectedItem is TAxComboItem))
                return false;
            string selectState = ((TAxComboItem)comboState.SelectedItem).code;
            // A null CondID-matched row means the record is new, and the second block below
            // decides whether to add it.
            DataGridViewRow row = EERptMgmt.TryGetRpt(rec.CondID.Trim());
            if (row != null)    //already exist
            {
                if (selectState.Equals("0"))   //1/4
                {
                    if (rec.Status.Trim().Equals("0"))
                    {
                        try
                        {
                            // The manager entry and the grid row are removed together, and any
                            // exception is swallowed.
                            EERptMgmt.RemoveRpt(rec.CondID.Trim());
                            gridRpt.Rows.Remove(row);
                        }
                        catch { }
                    }
                }
                else if (selectState.Equals("1"))//2/4
                {
                    if (rec.Status.Trim().Equals("0"))
                    {
                        if (rec.DMRK.Trim().Equals("1"))
                        {
                            try
                            {
                                EERptMgmt.RemoveRpt(rec.CondID.Trim());
                                gridRpt.Rows.Remove(row);
                            }
                            catch { }
                        }
                        else
                        {
                            return true;
                        }
                    }
                }
                else if (selectState.Equals("2"))    //0~4
                {
                    return true;
                }
                else if (selectState.Equals("5"))   //3/4
                {
                    return rec.DMRK.Trim().Equals("1");
                }

                return false;
            }
            //join table
            if (selectState.Equals("0"))   //1/4
            {
                // New records: code 0 accepts active ones, 1 accepts those without DMRK "1", 3
                // accepts inactive ones without DMRK "1", 4 accepts those whose status text
                // contains "已觸發", and 5 accepts those with DMRK "1". Any other code accepts
                // everything.
                return rec.Status.Trim().Equals("1");
            }
            else if (selectState.Equals("1"))//2/4
            {
                return !rec.DMRK.Trim().Equals("1");
            }
            else if (selectState.Equals("3"))//3/4
            {
                return !rec.Status.Trim().Equals("1") && !rec.DMRK.Trim().Equals("1");
            }
            else if (selectState.Equals("4"))//4/4
            {
                return rec.StatusText.Trim().IndexOf("已觸發") >= 0;
            }
            else if (selectState.Equals("5"))//最新的「已刪除」
            {
                return rec.DMRK.Trim().Equals("1");
            }

            return true;
        }
        /// <summary>更新一行</summary>
        private void RptRecUpdateRow(DataGridViewRow row, EagleRptRec rec)
        {
            // Updates an existing row field by field, skipping blank fields so partial records do
            // not erase text already shown. Unlike EagleRptRecToRow, it keeps any manual check
            // state the user set.
            if (row == null || rec == null)
                return;
            // The Trim calls require every field to be non-null.
            if (!String.IsNullOrEmpty(rec.Account.Trim()))
                this.CellUpdate(row.Cells[colAcc.Name], rec.Account);
            if (!String.IsNullOrEmpty(rec.Monitor_Name.Trim()))
                this.CellUpdate(row.Cells[colMonitorSymName.Name], rec.Monitor_Name);
            if (!String.IsNullOrEmpty(rec.COND.Trim()))
                this.CellUpdate(row.Cells[colCond.Name], this.ParseCondition(rec));
            if (!String.IsNullOrEmpty(rec.BSTEXT.Trim()))
            {
                if (rec.BSTEXT.Equals("券買"))
                    this.CellUpdate(row.Cells[colBS.Name], "資買");
                else
                    this.CellUpdate(row.Cells[colBS.Name], rec.BSTEXT);
            }
            if (!String.IsNullOrEmpty(rec.ODVL.Trim()))
                this.CellUpdate(row.Cells[colOQty.Name], this.CellFormatValue((HTSAttribute)colOQty.Attributes, rec.ODVL));
            if (!String.IsNullOrEmpty(rec.CondID.Trim()))
                this.CellUpdate(row.Cells[colOdno.Name], rec.CondID);
            if (!String.IsNullOrEmpty(rec.StartTime.Trim()))
                this.CellUpdate(row.Cells[colTTime.Name], CellFormatValue((HTSAttribute)colTTime.Attributes, rec.StartTime));
            if (!String.IsNullOrEmpty(rec.TTME.Trim()) && !rec.StatusText.Trim().Equals("觸單取消"))
                this.CellUpdate(row.Cells[colOTime.Name], CellFormatValue((HTSAttribute)colOTime.Attributes, rec.TTME));
            if (!String.IsNullOrEmpty(rec.Order_Name.Trim()))
                this.CellUpdate(row.Cells[colOSymName.Name], rec.Order_Name);
            if (!String.IsNullOrEmpty(rec.ODPC.Trim()))
                this.CellUpdate(row.Cells[colOPrc.Name], CellFormatValue((HTSAttribute)colOPrc.Attributes, CellFormatPrice(rec.ODFG, rec.ODPC)));
            if (!String.IsNullOrEmpty(rec.Status.Trim()))
                this.CellUpdate(row.Cells[colState.Name], rec.StatusText);
            if (!String.IsNullOrEmpty(rec.DEL_ODRSEQ.Trim()))
                this.CellUpdate(row.Cells[colDelNo.Name], rec.DEL_ODRSEQ);
            if (!String.IsNullOrEmpty(rec.Condition_Time.Trim()))
                this.CellUpdate(row.Cells[colLimitTime.Name], CellFormatValue((HTSAttribute)colLimitTime.Attributes, rec.Condition_Time));
            if (!String.IsNullOrEmpty(rec.Monitor_Endtime.Trim()))
                this.CellUpdate(row.Cells[colMETime.Name], CellFormatValue((HTSAttribute)colMETime.Attributes, rec.Monitor_Endtime));
            if (!String.IsNullOrEmpty(rec.Cond_Kind.Trim()))
            {
                if (rec.EEyeVer == RptDataFlag.Eagle2)
                    this.CellUpdate(row.Cells[colCKind.Name], rec.Cond_Kind == "7" ? "OR" : "AND");    //監控準則 非NULL/7/OR/4/AND <special>處理鷹眼通2.0
                else
                    this.CellUpdate(row.Cells[colCKind.Name], rec.Cond_Kind == "4" ? "OR" : "AND");    //監控準則 非NULL/7/OR/4/AND <special>處理鷹眼通2.0
            }

            try
            {
                TAxGridExCheckBoxCell check = row.Cells[colCheck.Name] as TAxGridExCheckBoxCell;
                if (check != null)
                {
                    // Active records move an unchecked box to half-checked but leave a full check
                    // as it is. Inactive records always become unchecked, so DelAllOrder never
                    // picks them.
                    if (rec.Status.Equals("1"))
                    {
                        //[更新] 原本被取消的不用計算在Check列表中，有效的(3,4,5)才需要計算人工設置的選項，若人工主動設置為0要繼續0
                        if (check.Check == CheckFlagEx.UnCheck)
                            check.Check = CheckFlagEx.HalfChecked;
                    }
                    else
                    {
                        if (check.Check != CheckFlagEx.UnCheck)
                            check.Check = CheckFlagEx.UnCheck;
                    }
                }
                // When the status changes, the new status goes into the cancel cell's Tag, and the
                // cell is invalidated so PaintModifiableFlag redraws or removes the delete box.
                DataGridViewCell cell = row.Cells[colCancel.Name];
                if (cell != null && !rec.Status.Equals(cell.Tag))
                {
                    cell.Tag = rec.Status;
                    gridRpt.InvalidateCell(cell);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Called by the 50 ms timer. It takes every queued account/serial pair, fetches the
        /// current record and runs it through IsEagleStateMatch and BuySellFilter. A matching
        /// record updates its existing row or is inserted as a new row at the top.
        /// </summary>
        private void NoticeQueueUpdate()
        {
            lock (_critical_locked_notice_queue)
            {
                // This lock is separate from _critical_locked, so draining does not wait on notice
                // handling.
                List<NoticeData> lst = EERptMgmt.PopQueue();

                //資料全部出來以後才會一起插入
                if (lst != null && lst.Count > 0)
                {
                    // Remembered before inserting, so columns are auto-fitted only when the grid
                    // goes from empty to non-empty.
                    bool init_fit_width = gridRpt.RowCount <= 0;

                    for (int i = 0; i < lst.Count; ++i)
                    {
                        EagleRptRec rec = AxRptNotice.GetEagleRpt(lst[i].acno, lst[i].Condid) as EagleRptRec;
                        if (!this.IsEagleStateMatch(rec))
                            continue;
                        if (!BuySellFilter(rec))
                            continue;

                        // IsEagleStateMatch may already have removed this row, in which case the
                        // record is added again as a new row.
                        DataGridViewRow row = EERptMgmt.TryGetRpt(rec.CondID.Trim());
                        if (row != null)    //already exist
                        {
                            this.RptRecUpdateRow(row, row.Tag as EagleRptRec);      //紀錄
                        }
                        else
                        {
                            // NewSpecRow(0) inserts at index 0, so the newest records appear at
                            // the top.
                            row = gridRpt.Rows[gridRpt.NewSpecRow(0)];
                            string rptRef = this.EagleRptRecToRow(row, rec);
                            EERptMgmt.AddRpt(rptRef, row);
                        }
                    }

                    lst.Clear();

                    // Auto-fit runs only for the first batch into an empty grid, so later updates
                    // do not change column widths the user set.
                    if (init_fit_width && gridRpt.RowCount > 0)
                        gridRpt.AutoFit();  //自動縮放column (鷹眼通剛開始載入時)
                }
            }
        }

        /// <summary>
        /// Draws a framed label only when value is "1" (an active record) and returns true to
        /// suppress default painting. Otherwise it returns false.
        /// </summary>
        private bool PaintModifiableFlag(Graphics g, Rectangle bound, string value, string text, TorneNex.HTSColorIndex colorkey)
        {
            if (string.IsNullOrEmpty(value) || !value.Equals("1"))
                return false;

            // Shrinks the box inside the cell. Example: a 29×24 cell at (0,0) gives a rectangle at
            // (2,2) sized 23×19, and the text is centred one pixel lower.
            bound.X += 2;
            bound.Y += 2;
            bound.Width -= 6;
            bound.Height -= 5;
            g.DrawRectangle(this.GetPalettePen(colorkey), bound);
            bound.Y += 1;
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;

            g.DrawString(text, colCheck.DefaultCellStyle.Font, this.GetPaletteBrush(colorkey), bound, sf);
            sf.Dispose();
            return true;
        }

        /// <summary>
        /// Draws the side text centred, using the record's BSTP from row.Tag. Returns false when
        /// the row has no record or an empty BSTP, so the grid paints the cell itself.
        /// </summary>
        private bool PaintBS(Graphics g, Rectangle bound, Font font, int RowIndex, string value)
        {
            string buys = string.Empty;
            EagleRptRec rec = gridRpt.Rows[RowIndex].Tag as EagleRptRec;
            if (rec != null)
            {
                buys = rec.BSTP;
            }
            if (string.IsNullOrEmpty(buys))
                return false;

            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;

            // "B" uses the BARC brush, and any other side uses BARD.
            g.DrawString(value, font, (buys.Equals("B") ? this.GetPaletteBrush(HTSColorIndex.BARC) : this.GetPaletteBrush(HTSColorIndex.BARD)), bound, sf);
            sf.Dispose();
            return true;
        }

        /// <summary>
        /// Negative factors darken and positive factors lighten each channel, keeping alpha, and
        /// results are clamped to the range 0 to 255.
        /// </summary>
        private Color ChangeColorLight(Color color, float correctionFactor)
        {
            float red = (float)color.R;
            float green = (float)color.G;
            float blue = (float)color.B;

            //負數加深，正數變淺
            if (correctionFactor < 0)
            {
                // Example: a factor of -0.15 scales by 0.85, so a channel of 200 becomes 170.
                correctionFactor = 1 + correctionFactor;
                red *= correctionFactor;
                green *= correctionFactor;
                blue *= correctionFactor;
            }
            else
            {
                // Example: a factor of 0.5 moves halfway to white, so a channel of 100 becomes 155
                // × 0.5 + 100 = 177.5, truncated to 177.
                red = (255 - red) * correctionFactor + red;
                green = (255 - green) * correctionFactor + green;
                blue = (255 - blue) * correctionFactor + blue;
            }

            // The clamps matter for factors outside the range -1 to 1, such as -1.2 giving
            // negative channels.
            if (red < 0)
                red = 0;
            if (red > 255)
                red = 255;

            if (green < 0)
                green = 0;
            if (green > 255)
                green = 255;

            if (blue < 0)
                blue = 0;
            if (blue > 255)
                blue = 255;

            return Color.FromArgb(color.A, (int)red, (int)green, (int)blue);
        }

        /// <summary>
        /// Reads the host's current colour for key and overwrites the cache entry, so onDllSetPal
        /// picks up a palette change.
        /// </summary>
        private Color SetPaletteColor(TorneNex.HTSColorIndex key)
        {
            IntPtr hApp = this.AxHwnd;
            Color color = this.GetIndexColor((int)key);

            if (AxColor.ContainsKey(key))
                AxColor[key] = color;
            else
                AxColor.Add(key, color);

            return color;
        }
        /// <summary>
        /// Falls back to reading the host colour the first time a key is requested.
        /// </summary>
        private Color GetPaletteColor(TorneNex.HTSColorIndex key)
        {
            Color color;
            if (AxColor.TryGetValue(key, out color))
                return color;
            else
                return this.SetPaletteColor(key);
        }
        /// <summary>
        /// Builds a pen 15% darker than the palette colour and replaces any pen cached for key,
        /// disposing the old one. Pens already handed out for that key must not be used afterwards.
        /// </summary>
        private Pen SetPalettePen(TorneNex.HTSColorIndex key)
        {
            // Example: a palette channel of 200 gives a pen channel of 170.
            Pen pen = new Pen(this.ChangeColorLight(this.GetPaletteColor(key), -0.15f));

            Pen pen_skin;
            if (AxPen.TryGetValue(key, out pen_skin))
            {
                pen_skin.Dispose();
                AxPen[key] = pen;
            }
            else
                AxPen.Add(key, pen);

            return pen;
        }
        private Pen GetPalettePen(TorneNex.HTSColorIndex key)
        {
            Pen pen_skin;
            if (AxPen.TryGetValue(key, out pen_skin))
                return pen_skin;
            else
                return this.SetPalettePen(key);
        }
        /// <summary>
        /// Same replace-and-dispose pattern as SetPalettePen, but the brush uses the palette colour
        /// without darkening.
        /// </summary>
        private SolidBrush SetPaletteBrush(TorneNex.HTSColorIndex key)
        {
            SolidBrush brush = new SolidBrush(this.GetPaletteColor(key));

            SolidBrush brush_skin;
            if (AxBrush.TryGetValue(key, out brush_skin))
            {
                brush_skin.Dispose();
                AxBrush[key] = brush;
            }
            else
                AxBrush.Add(key, brush);

            return brush;
        }
        private SolidBrush GetPaletteBrush(TorneNex.HTSColorIndex key)
        {
            SolidBrush brush_skin;
            if (AxBrush.TryGetValue(key, out brush_skin))
                return brush_skin;
            else
                return this.SetPaletteBrush(key);
        }

        /// <summary>
        /// Applies saved parameters, each with its own default: ShortSL "True", Increase "9.0",
        /// LimitUpTicks "2", OrdPrice "21" and OrdTicks "0". Each assignment fires the matching
        /// change handler, which writes the value back to pfDoc.
        /// </summary>
        private void LoadXml()
        {
            // Convert.ToBoolean and Convert.ToDecimal require stored text in their formats.
            // Numeric values must also lie within the control's minimum and maximum.
            string value = this.pfDoc.GetValue("COND", "", "ShortSL", "True");
            if (!string.IsNullOrEmpty(value))
                checkShortSL.Checked = Convert.ToBoolean(value);

            value = this.pfDoc.GetValue("COND", "", "Increase", "9.0");
            if (!string.IsNullOrEmpty(value))
                numIncrease.Value = Convert.ToDecimal(value);

            value = this.pfDoc.GetValue("COND", "", "LimitUpTicks", "2");
            if (!string.IsNullOrEmpty(value))
                numLimitUpTicks.Value = Convert.ToDecimal(value);

            value = this.pfDoc.GetValue("COND", "", "OrdPrice", "21");
            // Find returns the index of the item whose code matches the stored value. For example,
            // "21" selects the 市價 item at index 0.
            if (!string.IsNullOrEmpty(value))
                comboPrice.SelectedIndex = this.comboPrice.Find(value);

            value = this.pfDoc.GetValue("COND", "", "OrdTicks", "0");
            if (!string.IsNullOrEmpty(value))
                numPriceTicks.Value = Convert.ToDecimal(value);
        }

        /// <summary>
        /// Deletes every row whose check box is fully checked, collecting version-1 and version-2
        /// records into separate batches. Each batch is sent once if it has at least one entry.
        /// </summary>
        private void DelAllOrder()
        {
            if (AxOrdMgmt != null)
            {
                // Version-1 deletes are collected only when the host supports version One.
                // Otherwise version-1 rows are skipped.
                EEyeDelReq delOrd = TAxUtility.EEyeVer.HasFlag(EEyeVersion.One) ? new EEyeDelReq() : null;
                EEyeDelReq_2_0 delOrd2 = new EEyeDelReq_2_0();
                var m_wnd = this.GetMainScreen().AxisMainWindow;

                foreach (DataGridViewRow row in this.gridRpt.Rows)
                {
                    TAxGridExCheckBoxCell checkcell = row.Cells[colCheck.Name] as TAxGridExCheckBoxCell;
                    // Half-checked rows, which is the default for active rows, are not deleted.
                    // The user must check a row fully to include it.
                    if (checkcell != null && checkcell.Check == CheckFlagEx.Checked)
                    {
                        EagleRptRec erec = row.Tag as EagleRptRec;
                        if (erec != null)
                        {
                            if (erec.EEyeVer == RptDataFlag.Eagle2)
                            {
                                if (delOrd2 != null)
                                {
                                    EagleRptRec_2_0 erec2 = erec as EagleRptRec_2_0;
                                    if (erec2 != null)
                                    {
                                        EEyeDelReqRec_2_0 dorder2 = delOrd2.NewReqRec();
                                        if (dorder2 != null)
                                            this.SetEagleDelRec(erec2, dorder2);
                                    }
                                }
                            }
                            else
                            {
                                if (delOrd != null)
                                {
                                    EEyeDelReqRec dorder = delOrd.NewReqRec();
                                    if (dorder != null)
                                        this.SetEagleDelRec(erec, dorder);
                                }
                            }
                        }
                    }
                }

                // Each batch is sent only if something was added, so an empty selection sends
                // nothing.
                if (delOrd != null && delOrd.Count > 0)
                    this.AxOrdMgmt.EEyeDelOrder(delOrd, m_wnd, true);
                if (delOrd2 != null && delOrd2.Count > 0)
                    this.AxOrdMgmt.EEyeDelOrder(delOrd2, m_wnd, true);
            }
        }

        /// <summary>
        /// Deletes the conditional order of one row. Invalid indexes, rows without a record, and
        /// records whose status is not "1" are ignored.
        /// </summary>
        private void DelOrder(int RowIndex)
        {
            if (this.AxOrdMgmt == null || RowIndex < 0 || RowIndex >= gridRpt.RowCount)
                return;

            DataGridViewRow row = gridRpt.Rows[RowIndex];
            if (row == null)
                return;
            EagleRptRec erec = row.Tag as EagleRptRec;
            if (erec == null)
                return;

            // Only active records can be deleted, which matches PaintModifiableFlag drawing the
            // box only for status "1".
            if (!erec.Status.Equals("1"))
                return;

            // Version-2 records use the 2.0 request. Other records need host support for version
            // One, and nothing is sent without it.
            if (erec.EEyeVer == RptDataFlag.Eagle2)
            {
                EagleRptRec_2_0 erec2 = erec as EagleRptRec_2_0;
                if (erec2 != null)
                {
                    EEyeDelReq_2_0 delOrd = new EEyeDelReq_2_0();
                    if (delOrd != null)
                    {
                        EEyeDelReqRec_2_0 dorder = delOrd.NewReqRec();
                        if (dorder != null)
                        {
                            SetEagleDelRec(erec2, dorder);
                            this.AxOrdMgmt.EEyeDelOrder(delOrd, this.GetMainScreen().AxisMainWindow, true);
                        }
                    }
                }
            }
            else
            {
                if (TAxUtility.EEyeVer.HasFlag(EEyeVersion.One))
                {
                    EEyeDelReq delOrd = new EEyeDelReq();
                    if (delOrd != null)
                    {
                        EEyeDelReqRec dorder = delOrd.NewReqRec();
                        if (dorder != null)
                        {
                            this.SetEagleDelRec(erec, dorder);
                            this.AxOrdMgmt.EEyeDelOrder(delOrd, this.GetMainScreen().AxisMainWindow, true);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Copies the version-1 delete fields from the record, including SPALMK as the user tags,
        /// and logs them.
        /// </summary>
        private void SetEagleDelRec(EagleRptRec rec, EEyeDelReqRec reqrec)
        {
            reqrec.account = rec.Account;
            reqrec.monitor_market = rec.Monitor_Market;
            reqrec.order_market = rec.Order_Market;
            reqrec.cgid = rec.CondID;
            reqrec.stkno = rec.Monitor_Code;
            reqrec.status = rec.Status;
            reqrec.UserDefineTags = rec.SPALMK;

            TraceLog(string.Format("鷹眼通監控刪單[1.0] 帳號[{0}] 市場[{1}][{2}] 商品[{3}] 序號[{4}][{5}]",
                reqrec.account,
                reqrec.monitor_market,
                reqrec.order_market,
                reqrec.stkno,
                reqrec.cgid,
                reqrec.UserDefineTags),
               "");
        }
        /// <summary>
        /// Version-2 deletes identify the order as ApplyDate and CondID joined by '-'. For example,
        /// ApplyDate A and CondID C give "A-C".
        /// </summary>
        private void SetEagleDelRec(EagleRptRec_2_0 rec, EEyeDelReqRec_2_0 reqrec)
        {
            reqrec.marketId = rec.Monitor_Market;
            // This combined id is the only order identifier copied into the version-2 request.
            reqrec.combinationId = string.Format("{0}-{1}", rec.ApplyDate, rec.CondID);
            reqrec.status = rec.Status;
            reqrec.symbol = rec.Monitor_Code;
            reqrec.acno = rec.Account;

            TraceLog(string.Format("鷹眼通監控刪單[2.0] 帳號[{0}] 市場[{1}] 商品[{2}] 序號[{3}]",
                reqrec.acno,
                reqrec.marketId,
                reqrec.symbol,
                reqrec.combinationId),
               "");
        }

        /// <summary>
        /// Adds the synchronised symbol to comboSymb only while the symbol filter is visible,
        /// enabled and checked. Otherwise the trigger is ignored.
        /// </summary>
        private void SymbolFilter(string symb, string name)
        {
            if (cbSymb.Visible && cbSymb.Enabled && cbSymb.Checked)
            {
                TAxComboItem cit = new TAxComboItem(symb, string.Format("{0,-6}    {1}", symb, name), TAxUtility.MemberType(comboSymb.TxId));
                comboSymb.AddItem(cit, true);

            }
        }

        /// <summary>
        /// Exports the grid under ExcelName. When it is empty, the name is taken from the screen
        /// title once and reused.
        /// </summary>
        private void ExcelExport()
        {
            if (string.IsNullOrEmpty(ExcelName))
            {
                TAxScreen scr = this.GetMainScreen();
                if (scr != null)
                {
                    int indx;
                    // The part after the first ']' is used. For example, the title "[X] Report"
                    // gives "Report". A title without ']' is used whole.
                    if ((indx = scr.ScreenTitle.IndexOf(']')) >= 0)
                        this.ExcelName = scr.ScreenTitle.Substring(indx + 1).Trim();
                    else
                        this.ExcelName = scr.ScreenTitle.Trim();
                }
            }
            gridRpt.ExcelExport(this.ExcelName);
        }
        /// <summary>
        /// If the header box is fully checked but no row is, the header is reset to half-checked,
        /// so it reflects the rows' real state.
        /// </summary>
        private void VerifyCheckAll()
        {
            if (colCheck.Check == CheckFlagEx.Checked && gridRpt.RowCount > 0)
            {
                foreach (DataGridViewRow row in gridRpt.Rows)
                {
                    TAxGridExCheckBoxCell checkcell = row.Cells[colCheck.Name] as TAxGridExCheckBoxCell;
                    if (checkcell != null && checkcell.Check == CheckFlagEx.Checked)
                        return;
                }
                colCheck.Check = CheckFlagEx.HalfChecked;
            }
        }

        /// <summary>
        /// Parses OptionParams of the form "key=value|key=value". Keys are trimmed and compared in
        /// lower case. For example, "FEXT=abc|excel=Report" sets FieldSettingExtName to "abc" and
        /// ExcelName to "Report".
        /// </summary>
        private void ParseOptionParams()
        {
            string parms = base.OptionParams;
            while (!string.IsNullOrEmpty(parms))
            {
                // Each Parser call removes one '|' field from parms, so the loop ends when no text
                // remains.
                string ptr = TAxUtility.Parser(ref parms, '|'); //分割參數選項
                int index = ptr.IndexOf('=');
                if (index >= 0)
                {
                    string head = ptr.Substring(0, index).Trim().ToLower();
                    string body = ptr.Substring(index + 1).Trim();

                    // Entries without '=' and unknown keys are skipped silently.
                    if (head.Equals("fext"))
                    {
                        gridRpt.FieldSettingExtName = body;
                    }
                    else if (head.Equals("excel"))
                    {
                        ExcelName = body;
                    }
                }
            }
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// Disposes the designer's component container. The cached pens, brushes and image are
        /// released separately in onTxDispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo1 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo5 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo11 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo12 = new TorneNex.HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo13 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo14 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.TAxComboItem taxComboItem1 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem2 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem3 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem4 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem5 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem6 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem7 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem8 = new TorneNex.TAxComboItem();
            this.timerPopQue = new System.Windows.Forms.Timer(this.components);
            this.gridRpt = new RalvoTia.TAxGrid();
            this.colCheck = new RalvoTia.TAxGridExCheckBoxColumn();
            this.colCancel = new RalvoTia.TAxGridImageColumn();
            this.colAcc = new RalvoTia.TAxGridTextBoxColumn();
            this.colMonitorSymName = new RalvoTia.TAxGridTextBoxColumn();
            this.colCond = new RalvoTia.TAxGridTextBoxColumn();
            this.colBS = new RalvoTia.TAxGridTextBoxColumn();
            this.colOQty = new RalvoTia.TAxGridTextBoxColumn();
            this.colOdno = new RalvoTia.TAxGridTextBoxColumn();
            this.colTTime = new RalvoTia.TAxGridTextBoxColumn();
            this.colOTime = new RalvoTia.TAxGridTextBoxColumn();
            this.colOSymName = new RalvoTia.TAxGridTextBoxColumn();
            this.colOPrc = new RalvoTia.TAxGridTextBoxColumn();
            this.colState = new RalvoTia.TAxGridTextBoxColumn();
            this.colDelNo = new RalvoTia.TAxGridTextBoxColumn();
            this.colLimitTime = new RalvoTia.TAxGridTextBoxColumn();
            this.colMETime = new RalvoTia.TAxGridTextBoxColumn();
            this.colCKind = new RalvoTia.TAxGridTextBoxColumn();
            this.menuRpt = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miFieldEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.miExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.comboAcc = new RalvoTia.TAxComboBox();
            this.comboState = new RalvoTia.TAxComboBox();
            this.btnRefresh = new RalvoTia.TAxButton();
            this.btnDel = new RalvoTia.TAxButton();
            this.labSymbName = new RalvoTia.TAxLabel();
            this.btnSelSymb = new RalvoTia.TAxButton();
            this.comboSymb = new RalvoTia.TAxComboBox();
            this.comboBuySell = new RalvoTia.TAxComboBox();
            this.panelBuy = new System.Windows.Forms.Panel();
            this.btnRpttOrder = new RalvoTia.TAxButton();
            this.panel = new System.Windows.Forms.Panel();
            this.cbSymb = new System.Windows.Forms.CheckBox();
            this.labKind = new System.Windows.Forms.Label();
            this.labAcc = new System.Windows.Forms.Label();
            this.panelCond = new System.Windows.Forms.Panel();
            this.comboPrice = new RalvoTia.TAxComboBox();
            this.numIncrease = new System.Windows.Forms.NumericUpDown();
            this.numLimitUpTicks = new System.Windows.Forms.NumericUpDown();
            this.numPriceTicks = new System.Windows.Forms.NumericUpDown();
            this.labCond = new System.Windows.Forms.Label();
            this.checkShortSL = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridRpt)).BeginInit();
            this.menuRpt.SuspendLayout();
            this.panelBuy.SuspendLayout();
            this.panel.SuspendLayout();
            this.panelCond.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numIncrease)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLimitUpTicks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPriceTicks)).BeginInit();
            this.SuspendLayout();
            // 
            // timerPopQue
            // 
            this.timerPopQue.Enabled = true;
            this.timerPopQue.Interval = 50;
            this.timerPopQue.Tick += new System.EventHandler(this.timerPopQue_Tick);
            // 
            // gridRpt
            // 
            this.gridRpt.AllowUserToAddRows = false;
            this.gridRpt.AllowUserToDeleteRows = false;
            this.gridRpt.AllowUserToOrderColumns = true;
            this.gridRpt.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.gridRpt.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridRpt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridRpt.AutoZoom = true;
            this.gridRpt.BackColorIndex = TorneNex.HTSColorIndex.FTCR;
            this.gridRpt.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridRpt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridRpt.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridRpt.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.gridRpt.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridRpt.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridRpt.ColumnHeadersHeight = 24;
            this.gridRpt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCheck,
            this.colCancel,
            this.colAcc,
            this.colMonitorSymName,
            this.colCond,
            this.colBS,
            this.colOQty,
            this.colOdno,
            this.colTTime,
            this.colOTime,
            this.colOSymName,
            this.colOPrc,
            this.colState,
            this.colDelNo,
            this.colLimitTime,
            this.colMETime,
            this.colCKind});
            this.gridRpt.ContextMenuStrip = this.menuRpt;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridRpt.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridRpt.EnableHeadersVisualStyles = false;
            this.gridRpt.EvenRowBackColorIndex = TorneNex.HTSColorIndex.BCRF;
            this.gridRpt.FieldSettingExtName = "";
            this.gridRpt.FillColumnsSize = true;
            this.gridRpt.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridRpt.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridRpt.HeadBackColorIndex = TorneNex.HTSColorIndex.BARH;
            this.gridRpt.HeadForeColorIndex = TorneNex.HTSColorIndex.BCRE;
            this.gridRpt.KeepPrevPage = false;
            this.gridRpt.Location = new System.Drawing.Point(0, 103);
            this.gridRpt.Margin = new System.Windows.Forms.Padding(0);
            this.gridRpt.MaxRows = 30;
            this.gridRpt.MergeHeader.RowCount = 1;
            this.gridRpt.MultiSelect = false;
            this.gridRpt.Name = "gridRpt";
            this.gridRpt.OddRowBackColorIndex = TorneNex.HTSColorIndex.BCRE;
            this.gridRpt.PageScroll = false;
            this.gridRpt.PageUpReSend = true;
            this.gridRpt.RowHeadersVisible = false;
            this.gridRpt.RowTemplate.Height = 24;
            this.gridRpt.RtsShowyMode = TorneNex.HTSRtsShowyMode.Disabled;
            this.gridRpt.RtsSymbolCode = "";
            this.gridRpt.RtsUpdateMode = RalvoTia.HTSRtsMode.RealTime;
            this.gridRpt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridRpt.SelectionStyle = TorneNex.HTSSelectionStyle.Sunken;
            this.gridRpt.Size = new System.Drawing.Size(1223, 310);
            this.gridRpt.SortColName = "";
            this.gridRpt.SortDir = ((byte)(0));
            this.gridRpt.TabIndex = 7;
            this.gridRpt.TxId = "";
            this.gridRpt.TxIOSeqNo = 0;
            this.gridRpt.TxMode = TorneNex.HTSTxMode.Receive;
            this.gridRpt.VisibleRows = 30;
            this.gridRpt.onUserPaintContent += new RalvoTia.TAxTable.eventUserPaintContent(this.gridRpt_onUserPaintContent);
            this.gridRpt.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridRpt_CellClick);
            // 
            // colCheck
            // 
            this.colCheck.BackColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.colCheck.BaseFont = baseFontInfo2;
            this.colCheck.Check = RalvoTia.CheckFlagEx.HalfChecked;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle4.NullValue = null;
            this.colCheck.DefaultCellStyle = dataGridViewCellStyle4;
            this.colCheck.EditAttribute = 0;
            this.colCheck.ForeColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.colCheck.Frozen = true;
            this.colCheck.HeaderImage = null;
            this.colCheck.HeaderText = "";
            this.colCheck.Name = "colCheck";
            this.colCheck.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colCheck.Skip = true;
            this.colCheck.TxCheckedValue = "Y";
            this.colCheck.TxLength = 0;
            this.colCheck.Width = 20;
            this.colCheck.WidthEx = 20;
            // 
            // colCancel
            // 
            this.colCancel.BackColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.colCancel.BaseFont = baseFontInfo3;
            this.colCancel.EditAttribute = 0;
            this.colCancel.ForeColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.colCancel.Frozen = true;
            this.colCancel.HeaderImage = null;
            this.colCancel.HeaderText = "刪";
            this.colCancel.Name = "colCancel";
            this.colCancel.ReadOnly = true;
            this.colCancel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colCancel.Width = 29;
            // 
            // colAcc
            // 
            this.colAcc.Adjustment = RalvoTia.modeColumnWidthAdjustment.FITSIZE;
            this.colAcc.Attributes = 0UL;
            this.colAcc.BackColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.colAcc.BaseFont = baseFontInfo1;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colAcc.DefaultCellStyle = dataGridViewCellStyle5;
            this.colAcc.EditAttribute = 0;
            this.colAcc.ExcelHeaderText = "";
            this.colAcc.Filter = "";
            this.colAcc.ForeColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.colAcc.Frozen = true;
            this.colAcc.HeaderImage = null;
            this.colAcc.HeaderText = "帳號";
            this.colAcc.Name = "colAcc";
            this.colAcc.ReadOnly = true;
            this.colAcc.RtsCode = false;
            this.colAcc.Skip = false;
            this.colAcc.TxId = "";
            this.colAcc.TxIdMulti = "";
            this.colAcc.TxLength = 0;
            this.colAcc.Width = 71;
            // 
            // colMonitorSymName
            // 
            this.colMonitorSymName.Adjustment = RalvoTia.modeColumnWidthAdjustment.FITSIZE;
            this.colMonitorSymName.Attributes = 0UL;
            this.colMonitorSymName.BackColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.colMonitorSymName.BaseFont = baseFontInfo4;
            this.colMonitorSymName.EditAttribute = 0;
            this.colMonitorSymName.ExcelHeaderText = "";
            this.colMonitorSymName.Filter = "";
            this.colMonitorSymName.ForeColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.colMonitorSymName.HeaderImage = null;
            this.colMonitorSymName.HeaderText = "監控商品";
            this.colMonitorSymName.Name = "colMonitorSymName";
            this.colMonitorSymName.ReadOnly = true;
            this.colMonitorSymName.RtsCode = false;
            this.colMonitorSymName.Skip = false;
            this.colMonitorSymName.TxId = "";
            this.colMonitorSymName.TxIdMulti = "";
            this.colMonitorSymName.TxLength = 0;
            this.colMonitorSymName.Width = 102;
            // 
            // colCond
            // 
            this.colCond.Adjustment = RalvoTia.modeColumnWidthAdjustment.FITSIZE;
            this.colCond.Attributes = 0UL;
            this.colCond.BackColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.colCond.BaseFont = baseFontInfo5;
            this.colCond.EditAttribute = 0;
            this.colCond.ExcelHeaderText = "";
            this.colCond.Filter = "";
            this.colCond.ForeColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.colCond.HeaderImage = null;
            this.colCond.HeaderText = "觸發條件";
            this.colCond.Name = "colCond";
            this.colCond.ReadOnly = true;
            this.colCond.RtsCode = false;
            this.colCond.Skip = false;
            this.colCond.TxId = "";
            this.colCond.TxIdMulti = "";
            this.colCond.TxLength = 0;
            this.colCond.Width = 102;
            // 
            // colBS
            // 
            this.colBS.Adjustment = RalvoTia.modeColumnWidthAdjustment.FITSIZE;
            this.colBS.Attributes = 0UL;
            this.colBS.BackColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.colBS.BaseFont = baseFontInfo6;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colBS.DefaultCellStyle = dataGridViewCellStyle6;
            this.colBS.EditAttribute = 0;
            this.colBS.ExcelHeaderText = "";
            this.colBS.Filter = "";
            this.colBS.ForeColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.colBS.HeaderImage = null;
            this.colBS.HeaderText = "買賣別";
            this.colBS.Name = "colBS";
            this.colBS.ReadOnly = true;
            this.colBS.RtsCode = false;
            this.colBS.Skip = false;
            this.colBS.TxId = "";
            this.colBS.TxIdMulti = "";
            this.colBS.TxLength = 0;
            this.colBS.Width = 87;
            // 
            // colOQty
            // 
            this.colOQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.FITSIZE;
            this.colOQty.Attributes = 1UL;
            this.colOQty.BackColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.colOQty.BaseFont = baseFontInfo7;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOQty.DefaultCellStyle = dataGridViewCellStyle7;
            this.colOQty.EditAttribute = 0;
            this.colOQty.ExcelHeaderText = "";
            this.colOQty.Filter = "";
            this.colOQty.ForeColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.colOQty.HeaderImage = null;
            this.colOQty.HeaderText = "委託數量";
            this.colOQty.Name = "colOQty";
            this.colOQty.ReadOnly = true;
            this.colOQty.RtsCode = false;
            this.colOQty.Skip = false;
            this.colOQty.TxId = "124";
            this.colOQty.TxIdMulti = "";
            this.colOQty.TxLength = 0;
            this.colOQty.Width = 101;
            // 
            // colOdno
            // 
            this.colOdno.Adjustment = RalvoTia.modeColumnWidthAdjustment.FITSIZE;
            this.colOdno.Attributes = 0UL;
            this.colOdno.BackColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.colOdno.BaseFont = baseFontInfo8;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOdno.DefaultCellStyle = dataGridViewCellStyle8;
            this.colOdno.EditAttribute = 0;
            this.colOdno.ExcelHeaderText = "";
            this.colOdno.Filter = "";
            this.colOdno.ForeColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.colOdno.HeaderImage = null;
            this.colOdno.HeaderText = "委託序號";
            this.colOdno.Name = "colOdno";
            this.colOdno.ReadOnly = true;
            this.colOdno.RtsCode = false;
            this.colOdno.Skip = false;
            this.colOdno.TxId = "";
            this.colOdno.TxIdMulti = "";
            this.colOdno.TxLength = 0;
            this.colOdno.Width = 101;
            // 
            // colTTime
            // 
            this.colTTime.Adjustment = RalvoTia.modeColumnWidthAdjustment.FITSIZE;
            this.colTTime.Attributes = 256UL;
            this.colTTime.BackColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.colTTime.BaseFont = baseFontInfo9;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colTTime.DefaultCellStyle = dataGridViewCellStyle9;
            this.colTTime.EditAttribute = 0;
            this.colTTime.ExcelHeaderText = "";
            this.colTTime.Filter = "";
            this.colTTime.ForeColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.colTTime.HeaderImage = null;
            this.colTTime.HeaderText = "設定時間";
            this.colTTime.Name = "colTTime";
            this.colTTime.ReadOnly = true;
            this.colTTime.RtsCode = false;
            this.colTTime.Skip = false;
            this.colTTime.TxId = "";
            this.colTTime.TxIdMulti = "";
            this.colTTime.TxLength = 0;
            this.colTTime.Width = 101;
            // 
            // colOTime
            // 
            this.colOTime.Adjustment = RalvoTia.modeColumnWidthAdjustment.FITSIZE;
            this.colOTime.Attributes = 256UL;
            this.colOTime.BackColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.colOTime.BaseFont = baseFontInfo10;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOTime.DefaultCellStyle = dataGridViewCellStyle10;
            this.colOTime.EditAttribute = 0;
            this.colOTime.ExcelHeaderText = "";
            this.colOTime.Filter = "";
            this.colOTime.ForeColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.colOTime.HeaderImage = null;
            this.colOTime.HeaderText = "觸發時間";
            this.colOTime.Name = "colOTime";
            this.colOTime.ReadOnly = true;
            this.colOTime.RtsCode = false;
            this.colOTime.Skip = false;
            this.colOTime.TxId = "";
            this.colOTime.TxIdMulti = "";
            this.colOTime.TxLength = 0;
            this.colOTime.Width = 101;
            // 
            // colOSymName
            // 
            this.colOSymName.Adjustment = RalvoTia.modeColumnWidthAdjustment.FITSIZE;
            this.colOSymName.Attributes = 0UL;
            this.colOSymName.BackColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.colOSymName.BaseFont = baseFontInfo11;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOSymName.DefaultCellStyle = dataGridViewCellStyle11;
            this.colOSymName.EditAttribute = 0;
            this.colOSymName.ExcelHeaderText = "";
            this.colOSymName.Filter = "";
            this.colOSymName.ForeColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.colOSymName.HeaderImage = null;
            this.colOSymName.HeaderText = "委託商品";
            this.colOSymName.Name = "colOSymName";
            this.colOSymName.ReadOnly = true;
            this.colOSymName.RtsCode = false;
            this.colOSymName.Skip = false;
            this.colOSymName.TxId = "";
            this.colOSymName.TxIdMulti = "";
            this.colOSymName.TxLength = 0;
            this.colOSymName.Width = 101;
            // 
            // colOPrc
            // 
            this.colOPrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.FITSIZE;
            this.colOPrc.Attributes = 1UL;
            this.colOPrc.BackColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.colOPrc.BaseFont = baseFontInfo12;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOPrc.DefaultCellStyle = dataGridViewCellStyle12;
            this.colOPrc.EditAttribute = 0;
            this.colOPrc.ExcelHeaderText = "";
            this.colOPrc.Filter = "";
            this.colOPrc.ForeColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.colOPrc.HeaderImage = null;
            this.colOPrc.HeaderText = "委託價";
            this.colOPrc.Name = "colOPrc";
            this.colOPrc.ReadOnly = true;
            this.colOPrc.RtsCode = false;
            this.colOPrc.Skip = false;
            this.colOPrc.TxId = "124";
            this.colOPrc.TxIdMulti = "";
            this.colOPrc.TxLength = 0;
            this.colOPrc.Visible = false;
            this.colOPrc.Width = 71;
            // 
            // colState
            // 
            this.colState.Adjustment = RalvoTia.modeColumnWidthAdjustment.FITSIZE;
            this.colState.Attributes = 0UL;
            this.colState.BackColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.colState.BaseFont = baseFontInfo13;
            this.colState.EditAttribute = 0;
            this.colState.ExcelHeaderText = "";
            this.colState.Filter = "";
            this.colState.ForeColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.colState.HeaderImage = null;
            this.colState.HeaderText = "有效狀態";
            this.colState.Name = "colState";
            this.colState.ReadOnly = true;
            this.colState.RtsCode = false;
            this.colState.Skip = false;
            this.colState.TxId = "";
            this.colState.TxIdMulti = "";
            this.colState.TxLength = 0;
            this.colState.Width = 101;
            // 
            // colDelNo
            // 
            this.colDelNo.Adjustment = RalvoTia.modeColumnWidthAdjustment.FITSIZE;
            this.colDelNo.Attributes = 0UL;
            this.colDelNo.BackColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.colDelNo.BaseFont = baseFontInfo14;
            this.colDelNo.EditAttribute = 0;
            this.colDelNo.ExcelHeaderText = "";
            this.colDelNo.Filter = "";
            this.colDelNo.ForeColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.colDelNo.HeaderImage = null;
            this.colDelNo.HeaderText = "刪單書號";
            this.colDelNo.Name = "colDelNo";
            this.colDelNo.ReadOnly = true;
            this.colDelNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDelNo.RtsCode = false;
            this.colDelNo.Skip = false;
            this.colDelNo.TxId = "";
            this.colDelNo.TxIdMulti = "";
            this.colDelNo.TxLength = 0;
            this.colDelNo.Width = 101;
            // 
            // colLimitTime
            // 
            this.colLimitTime.Adjustment = RalvoTia.modeColumnWidthAdjustment.FITSIZE;
            this.colLimitTime.Attributes = 0UL;
            this.colLimitTime.BackColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.colLimitTime.BaseFont = new TorneNex.HTSZoomBase.BaseFontInfo();
            this.colLimitTime.EditAttribute = 0;
            this.colLimitTime.ExcelHeaderText = "";
            this.colLimitTime.Filter = "";
            this.colLimitTime.ForeColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.colLimitTime.HeaderImage = null;
            this.colLimitTime.HeaderText = "限時條件";
            this.colLimitTime.Name = "colLimitTime";
            this.colLimitTime.ReadOnly = true;
            this.colLimitTime.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colLimitTime.RtsCode = false;
            this.colLimitTime.Skip = false;
            this.colLimitTime.TxId = "";
            this.colLimitTime.TxIdMulti = "";
            this.colLimitTime.TxLength = 0;
            this.colLimitTime.Width = 101;
            // 
            // colMETime
            // 
            this.colMETime.Adjustment = RalvoTia.modeColumnWidthAdjustment.FITSIZE;
            this.colMETime.Attributes = 512UL;
            this.colMETime.BackColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.colMETime.BaseFont = new TorneNex.HTSZoomBase.BaseFontInfo();
            this.colMETime.EditAttribute = 1;
            this.colMETime.ExcelHeaderText = "";
            this.colMETime.Filter = "";
            this.colMETime.ForeColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.colMETime.HeaderImage = null;
            this.colMETime.HeaderText = "監控到期";
            this.colMETime.Name = "colMETime";
            this.colMETime.ReadOnly = true;
            this.colMETime.RtsCode = false;
            this.colMETime.Skip = false;
            this.colMETime.TxId = "";
            this.colMETime.TxIdMulti = "";
            this.colMETime.TxLength = 0;
            this.colMETime.Visible = false;
            this.colMETime.Width = 86;
            // 
            // colCKind
            // 
            this.colCKind.Adjustment = RalvoTia.modeColumnWidthAdjustment.FITSIZE;
            this.colCKind.Attributes = 0UL;
            this.colCKind.BackColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.colCKind.BaseFont = new TorneNex.HTSZoomBase.BaseFontInfo();
            this.colCKind.EditAttribute = 1;
            this.colCKind.ExcelHeaderText = "";
            this.colCKind.Filter = "";
            this.colCKind.ForeColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.colCKind.HeaderImage = null;
            this.colCKind.HeaderText = "監控準則";
            this.colCKind.Name = "colCKind";
            this.colCKind.ReadOnly = true;
            this.colCKind.RtsCode = false;
            this.colCKind.Skip = false;
            this.colCKind.TxId = "";
            this.colCKind.TxIdMulti = "";
            this.colCKind.TxLength = 0;
            this.colCKind.Visible = false;
            this.colCKind.Width = 86;
            // 
            // menuRpt
            // 
            this.menuRpt.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.menuRpt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFieldEditor,
            this.miExcel});
            this.menuRpt.Name = "menuRpt";
            this.menuRpt.Size = new System.Drawing.Size(148, 52);
            // 
            // miFieldEditor
            // 
            this.miFieldEditor.Name = "miFieldEditor";
            this.miFieldEditor.Size = new System.Drawing.Size(147, 24);
            this.miFieldEditor.Text = "欄位編輯...";
            this.miFieldEditor.Click += new System.EventHandler(this.miFieldEditor_Click);
            // 
            // miExcel
            // 
            this.miExcel.Name = "miExcel";
            this.miExcel.Size = new System.Drawing.Size(147, 24);
            this.miExcel.Text = "匯出Excel";
            this.miExcel.Click += new System.EventHandler(this.miExcel_Click);
            // 
            // comboAcc
            // 
            this.comboAcc.Attributes = 0UL;
            this.comboAcc.AutoTrigger = false;
            this.comboAcc.AutoZoom = false;
            this.comboAcc.BackColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.comboAcc.CustomBackgroundColor = false;
            this.comboAcc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAcc.DropDownHeight = 184;
            this.comboAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAcc.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.comboAcc.ForeColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.comboAcc.FormattingEnabled = true;
            this.comboAcc.IntegralHeight = false;
            this.comboAcc.ItemHeight = 18;
            this.comboAcc.Location = new System.Drawing.Point(40, 0);
            this.comboAcc.Margin = new System.Windows.Forms.Padding(0);
            this.comboAcc.Name = "comboAcc";
            this.comboAcc.Size = new System.Drawing.Size(245, 24);
            this.comboAcc.Skip = false;
            this.comboAcc.TabIndex = 23;
            this.comboAcc.ToUpper = true;
            this.comboAcc.TxId = "ACCNS";
            this.comboAcc.TxIOSeqNo = 0;
            this.comboAcc.TxLength = 0;
            this.comboAcc.TxMode = TorneNex.HTSTxMode.Receive;
            this.comboAcc.SelectedIndexChanged += new System.EventHandler(this.comboAcc_SelectedIndexChanged);
            // 
            // comboState
            // 
            this.comboState.Attributes = 0UL;
            this.comboState.AutoTrigger = false;
            this.comboState.AutoZoom = false;
            this.comboState.BackColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.comboState.CustomBackgroundColor = false;
            this.comboState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboState.DropDownHeight = 184;
            this.comboState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboState.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.comboState.ForeColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.comboState.FormattingEnabled = true;
            this.comboState.IntegralHeight = false;
            this.comboState.ItemHeight = 18;
            taxComboItem1.code = "0";
            taxComboItem1.image = null;
            taxComboItem1.name = "監控中";
            taxComboItem1.tag = null;
            taxComboItem1.type = TorneNex.HTSMember.None;
            taxComboItem2.code = "2";
            taxComboItem2.image = null;
            taxComboItem2.name = "全部(含刪除)";
            taxComboItem2.tag = null;
            taxComboItem2.type = TorneNex.HTSMember.None;
            this.comboState.Items.AddRange(new object[] {
            taxComboItem1,
            taxComboItem2});
            this.comboState.Location = new System.Drawing.Point(68, 6);
            this.comboState.Margin = new System.Windows.Forms.Padding(0);
            this.comboState.Name = "comboState";
            this.comboState.Size = new System.Drawing.Size(120, 24);
            this.comboState.Skip = false;
            this.comboState.TabIndex = 24;
            this.comboState.ToUpper = true;
            this.comboState.TxId = "";
            this.comboState.TxIOSeqNo = 0;
            this.comboState.TxLength = 0;
            this.comboState.TxMode = TorneNex.HTSTxMode.Receive;
            this.comboState.SelectedIndexChanged += new System.EventHandler(this.comboState_SelectedIndexChanged);
            // 
            // btnRefresh
            // 
            this.btnRefresh.AutoEllipsisEx = false;
            this.btnRefresh.AutoZoom = false;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.CustomBackgroundColor = false;
            this.btnRefresh.FocusedWithoutFrame = true;
            this.btnRefresh.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnRefresh.Location = new System.Drawing.Point(667, 6);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnRefresh.SelectedEx = false;
            this.btnRefresh.Size = new System.Drawing.Size(26, 24);
            this.btnRefresh.TabIndex = 22;
            this.btnRefresh.Text = "重新查詢";
            this.btnRefresh.TextAlignEx = RalvoTia.AxButtonTextAlignment.MIDDLE_CENTER;
            this.btnRefresh.ToolTipText = "";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnDel
            // 
            this.btnDel.AutoEllipsisEx = false;
            this.btnDel.AutoZoom = false;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.CustomBackgroundColor = false;
            this.btnDel.FocusedWithoutFrame = true;
            this.btnDel.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnDel.Location = new System.Drawing.Point(605, 6);
            this.btnDel.Margin = new System.Windows.Forms.Padding(0);
            this.btnDel.Name = "btnDel";
            this.btnDel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnDel.SelectedEx = false;
            this.btnDel.Size = new System.Drawing.Size(62, 24);
            this.btnDel.TabIndex = 21;
            this.btnDel.Text = "刪  單";
            this.btnDel.TextAlignEx = RalvoTia.AxButtonTextAlignment.TOP_LEFT;
            this.btnDel.ToolTipText = "";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // labSymbName
            // 
            this.labSymbName.Angle = 0F;
            this.labSymbName.Attributes = 0UL;
            this.labSymbName.AutoZoom = false;
            this.labSymbName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(226)))), ((int)(((byte)(254)))));
            this.labSymbName.BackColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.labSymbName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSymbName.Enabled = false;
            this.labSymbName.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSymbName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labSymbName.ForeColorIndex = TorneNex.HTSColorIndex.BCRA;
            this.labSymbName.Gradient = 0;
            this.labSymbName.Location = new System.Drawing.Point(455, 7);
            this.labSymbName.Margin = new System.Windows.Forms.Padding(0);
            this.labSymbName.Name = "labSymbName";
            this.labSymbName.RawData = "";
            this.labSymbName.RtsShowyMode = TorneNex.HTSRtsShowyMode.Basically;
            this.labSymbName.Size = new System.Drawing.Size(150, 23);
            this.labSymbName.Skip = false;
            this.labSymbName.TabIndex = 19;
            this.labSymbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labSymbName.TxId = "";
            this.labSymbName.TxIOSeqNo = 0;
            this.labSymbName.TxLength = 0;
            this.labSymbName.TxMode = TorneNex.HTSTxMode.Receive;
            this.labSymbName.UnitFormat = "";
            // 
            // btnSelSymb
            // 
            this.btnSelSymb.AutoEllipsisEx = false;
            this.btnSelSymb.AutoZoom = false;
            this.btnSelSymb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelSymb.CustomBackgroundColor = false;
            this.btnSelSymb.Enabled = false;
            this.btnSelSymb.FocusedWithoutFrame = true;
            this.btnSelSymb.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelSymb.Location = new System.Drawing.Point(428, 6);
            this.btnSelSymb.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelSymb.Name = "btnSelSymb";
            this.btnSelSymb.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSelSymb.SelectedEx = false;
            this.btnSelSymb.Size = new System.Drawing.Size(26, 24);
            this.btnSelSymb.TabIndex = 18;
            this.btnSelSymb.Text = "選擇商品";
            this.btnSelSymb.TextAlignEx = RalvoTia.AxButtonTextAlignment.MIDDLE_CENTER;
            this.btnSelSymb.ToolTipText = "";
            this.btnSelSymb.UseVisualStyleBackColor = true;
            this.btnSelSymb.Click += new System.EventHandler(this.btnSelSymb_Click);
            // 
            // comboSymb
            // 
            this.comboSymb.Attributes = 0UL;
            this.comboSymb.AutoTrigger = false;
            this.comboSymb.AutoZoom = false;
            this.comboSymb.BackColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.comboSymb.CustomBackgroundColor = false;
            this.comboSymb.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboSymb.DropDownHeight = 184;
            this.comboSymb.Enabled = false;
            this.comboSymb.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.comboSymb.ForeColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.comboSymb.FormattingEnabled = true;
            this.comboSymb.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboSymb.IntegralHeight = false;
            this.comboSymb.ItemHeight = 18;
            this.comboSymb.Location = new System.Drawing.Point(328, 6);
            this.comboSymb.Margin = new System.Windows.Forms.Padding(0);
            this.comboSymb.Name = "comboSymb";
            this.comboSymb.Size = new System.Drawing.Size(100, 24);
            this.comboSymb.Skip = false;
            this.comboSymb.TabIndex = 17;
            this.comboSymb.ToUpper = true;
            this.comboSymb.TxId = "1011";
            this.comboSymb.TxIOSeqNo = 0;
            this.comboSymb.TxLength = 0;
            this.comboSymb.TxMode = TorneNex.HTSTxMode.Receive;
            this.comboSymb.SelectedIndexChanged += new System.EventHandler(this.comboSymb_SelectedIndexChanged);
            // 
            // comboBuySell
            // 
            this.comboBuySell.Attributes = 0UL;
            this.comboBuySell.AutoTrigger = false;
            this.comboBuySell.AutoZoom = false;
            this.comboBuySell.BackColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.comboBuySell.CustomBackgroundColor = false;
            this.comboBuySell.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBuySell.DropDownHeight = 184;
            this.comboBuySell.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBuySell.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.comboBuySell.ForeColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.comboBuySell.FormattingEnabled = true;
            this.comboBuySell.IntegralHeight = false;
            this.comboBuySell.ItemHeight = 18;
            taxComboItem3.code = "1";
            taxComboItem3.image = null;
            taxComboItem3.name = "全部";
            taxComboItem3.tag = null;
            taxComboItem3.type = TorneNex.HTSMember.None;
            taxComboItem4.code = "2";
            taxComboItem4.image = null;
            taxComboItem4.name = "現股";
            taxComboItem4.tag = null;
            taxComboItem4.type = TorneNex.HTSMember.None;
            taxComboItem5.code = "4";
            taxComboItem5.image = null;
            taxComboItem5.name = "融券";
            taxComboItem5.tag = null;
            taxComboItem5.type = TorneNex.HTSMember.None;
            this.comboBuySell.Items.AddRange(new object[] {
            taxComboItem3,
            taxComboItem4,
            taxComboItem5});
            this.comboBuySell.Location = new System.Drawing.Point(189, 6);
            this.comboBuySell.Margin = new System.Windows.Forms.Padding(0);
            this.comboBuySell.Name = "comboBuySell";
            this.comboBuySell.Size = new System.Drawing.Size(80, 24);
            this.comboBuySell.Skip = false;
            this.comboBuySell.TabIndex = 27;
            this.comboBuySell.ToUpper = true;
            this.comboBuySell.TxId = "";
            this.comboBuySell.TxIOSeqNo = 0;
            this.comboBuySell.TxLength = 0;
            this.comboBuySell.TxMode = TorneNex.HTSTxMode.None;    //固定的買賣別篩選, 不取庫存回覆 (取回覆會清空選項, 回報查詢便不再送出)
            this.comboBuySell.SelectedIndexChanged += new System.EventHandler(this.comboBuySell_SelectedIndexChanged);
            // 
            // panelBuy
            // 
            this.panelBuy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBuy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(226)))), ((int)(((byte)(254)))));
            this.panelBuy.Controls.Add(this.btnRpttOrder);
            this.panelBuy.Controls.Add(this.comboAcc);
            this.panelBuy.Controls.Add(this.panel);
            this.panelBuy.Controls.Add(this.labAcc);
            this.panelBuy.Controls.Add(this.panelCond);
            this.panelBuy.Controls.Add(this.checkShortSL);
            this.panelBuy.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.panelBuy.Location = new System.Drawing.Point(0, 0);
            this.panelBuy.Margin = new System.Windows.Forms.Padding(0);
            this.panelBuy.Name = "panelBuy";
            this.panelBuy.Size = new System.Drawing.Size(1223, 120);
            this.panelBuy.TabIndex = 30;
            // 
            // btnRpttOrder
            // 
            this.btnRpttOrder.AutoEllipsisEx = false;
            this.btnRpttOrder.AutoZoom = false;
            this.btnRpttOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRpttOrder.CustomBackgroundColor = false;
            this.btnRpttOrder.FocusedWithoutFrame = true;
            this.btnRpttOrder.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnRpttOrder.Location = new System.Drawing.Point(286, 0);
            this.btnRpttOrder.Margin = new System.Windows.Forms.Padding(0);
            this.btnRpttOrder.Name = "btnRpttOrder";
            this.btnRpttOrder.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnRpttOrder.SelectedEx = false;
            this.btnRpttOrder.Size = new System.Drawing.Size(70, 24);
            this.btnRpttOrder.TabIndex = 37;
            this.btnRpttOrder.Text = "委託回報";
            this.btnRpttOrder.TextAlignEx = RalvoTia.AxButtonTextAlignment.TOP_LEFT;
            this.btnRpttOrder.ToolTipText = "";
            this.btnRpttOrder.UseVisualStyleBackColor = true;
            this.btnRpttOrder.Click += new System.EventHandler(this.btnRpttOrder_Click);
            // 
            // panel
            // 
            this.panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel.Controls.Add(this.btnDel);
            this.panel.Controls.Add(this.comboBuySell);
            this.panel.Controls.Add(this.comboSymb);
            this.panel.Controls.Add(this.btnSelSymb);
            this.panel.Controls.Add(this.labSymbName);
            this.panel.Controls.Add(this.comboState);
            this.panel.Controls.Add(this.btnRefresh);
            this.panel.Controls.Add(this.cbSymb);
            this.panel.Controls.Add(this.labKind);
            this.panel.Location = new System.Drawing.Point(0, 70);
            this.panel.Margin = new System.Windows.Forms.Padding(0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(1223, 35);
            this.panel.TabIndex = 27;
            this.panel.Paint += new System.Windows.Forms.PaintEventHandler(this.panelBOPrcA_Paint);
            // 
            // cbSymb
            // 
            this.cbSymb.AutoSize = true;
            this.cbSymb.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.cbSymb.Location = new System.Drawing.Point(273, 7);
            this.cbSymb.Margin = new System.Windows.Forms.Padding(0);
            this.cbSymb.Name = "cbSymb";
            this.cbSymb.Size = new System.Drawing.Size(58, 23);
            this.cbSymb.TabIndex = 38;
            this.cbSymb.Text = "代碼";
            this.cbSymb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbSymb.UseVisualStyleBackColor = true;
            this.cbSymb.CheckedChanged += new System.EventHandler(this.cbSymb_CheckedChanged);
            // 
            // labKind
            // 
            this.labKind.AutoSize = true;
            this.labKind.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labKind.Location = new System.Drawing.Point(-1, 7);
            this.labKind.Margin = new System.Windows.Forms.Padding(0);
            this.labKind.Name = "labKind";
            this.labKind.Size = new System.Drawing.Size(69, 19);
            this.labKind.TabIndex = 37;
            this.labKind.Text = "監控狀態";
            this.labKind.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labAcc
            // 
            this.labAcc.AutoSize = true;
            this.labAcc.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labAcc.Location = new System.Drawing.Point(0, 0);
            this.labAcc.Margin = new System.Windows.Forms.Padding(0);
            this.labAcc.Name = "labAcc";
            this.labAcc.Size = new System.Drawing.Size(39, 19);
            this.labAcc.TabIndex = 36;
            this.labAcc.Text = "帳號\r\n";
            this.labAcc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelCond
            // 
            this.panelCond.Controls.Add(this.comboPrice);
            this.panelCond.Controls.Add(this.numIncrease);
            this.panelCond.Controls.Add(this.numLimitUpTicks);
            this.panelCond.Controls.Add(this.numPriceTicks);
            this.panelCond.Controls.Add(this.labCond);
            this.panelCond.Location = new System.Drawing.Point(0, 44);
            this.panelCond.Name = "panelCond";
            this.panelCond.Size = new System.Drawing.Size(760, 25);
            this.panelCond.TabIndex = 38;
            // 
            // comboPrice
            // 
            this.comboPrice.Attributes = 0UL;
            this.comboPrice.AutoTrigger = true;
            this.comboPrice.AutoZoom = false;
            this.comboPrice.BackColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.comboPrice.CustomBackgroundColor = false;
            this.comboPrice.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboPrice.DropDownHeight = 174;
            this.comboPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPrice.ForeColorIndex = ((TorneNex.HTSColorIndex)((TorneNex.HTSColorIndex.BCRE | TorneNex.HTSColorIndex.Extend)));
            this.comboPrice.FormattingEnabled = true;
            this.comboPrice.IntegralHeight = false;
            this.comboPrice.ItemHeight = 17;
            taxComboItem6.code = "21";
            taxComboItem6.image = null;
            taxComboItem6.name = "市價";
            taxComboItem6.tag = null;
            taxComboItem6.type = TorneNex.HTSMember.None;
            taxComboItem7.code = "9";
            taxComboItem7.image = null;
            taxComboItem7.name = "漲停價";
            taxComboItem7.tag = null;
            taxComboItem7.type = TorneNex.HTSMember.None;
            taxComboItem8.code = "0";
            taxComboItem8.image = null;
            taxComboItem8.name = "停損價";
            taxComboItem8.tag = null;
            taxComboItem8.type = TorneNex.HTSMember.None;
            this.comboPrice.Items.AddRange(new object[] {
            taxComboItem6,
            taxComboItem7,
            taxComboItem8});
            this.comboPrice.Location = new System.Drawing.Point(442, 2);
            this.comboPrice.Margin = new System.Windows.Forms.Padding(0);
            this.comboPrice.Name = "comboPrice";
            this.comboPrice.Size = new System.Drawing.Size(64, 23);
            this.comboPrice.Skip = false;
            this.comboPrice.TabIndex = 12;
            this.comboPrice.ToUpper = true;
            this.comboPrice.TxId = "";
            this.comboPrice.TxIOSeqNo = 0;
            this.comboPrice.TxLength = 0;
            this.comboPrice.TxMode = TorneNex.HTSTxMode.Receive;
            this.comboPrice.SelectedIndexChanged += new System.EventHandler(this.comboPrice_SelectedIndexChanged);
            // 
            // numIncrease
            // 
            this.numIncrease.DecimalPlaces = 1;
            this.numIncrease.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numIncrease.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numIncrease.Location = new System.Drawing.Point(110, 2);
            this.numIncrease.Margin = new System.Windows.Forms.Padding(0);
            this.numIncrease.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numIncrease.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numIncrease.Name = "numIncrease";
            this.numIncrease.Size = new System.Drawing.Size(53, 22);
            this.numIncrease.TabIndex = 31;
            this.numIncrease.Tag = "9";
            this.numIncrease.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numIncrease.ValueChanged += new System.EventHandler(this.numIncrease_ValueChanged);
            // 
            // numLimitUpTicks
            // 
            this.numLimitUpTicks.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numLimitUpTicks.Location = new System.Drawing.Point(261, 2);
            this.numLimitUpTicks.Margin = new System.Windows.Forms.Padding(0);
            this.numLimitUpTicks.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numLimitUpTicks.Name = "numLimitUpTicks";
            this.numLimitUpTicks.Size = new System.Drawing.Size(50, 23);
            this.numLimitUpTicks.TabIndex = 33;
            this.numLimitUpTicks.Tag = "2";
            this.numLimitUpTicks.ValueChanged += new System.EventHandler(this.numLimitUpTicks_ValueChanged);
            // 
            // numPriceTicks
            // 
            this.numPriceTicks.Enabled = false;
            this.numPriceTicks.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numPriceTicks.Location = new System.Drawing.Point(507, 2);
            this.numPriceTicks.Margin = new System.Windows.Forms.Padding(0);
            this.numPriceTicks.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numPriceTicks.Name = "numPriceTicks";
            this.numPriceTicks.Size = new System.Drawing.Size(50, 23);
            this.numPriceTicks.TabIndex = 35;
            this.numPriceTicks.Tag = "0";
            this.numPriceTicks.ValueChanged += new System.EventHandler(this.numPriceTicks_ValueChanged);
            // 
            // labCond
            // 
            this.labCond.AutoSize = true;
            this.labCond.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labCond.Location = new System.Drawing.Point(0, 2);
            this.labCond.Margin = new System.Windows.Forms.Padding(0);
            this.labCond.Name = "labCond";
            this.labCond.Size = new System.Drawing.Size(762, 19);
            this.labCond.TabIndex = 30;
            this.labCond.Text = "★成交價 ≧ 漲幅              % 或 漲停價 -   \u00A0\u00A0 \u00A0\u00A0\u00A0  \u00A0  \u00A0ticks     " +
    "★觸發後以                               ticks委託，回補全部空單庫存";
            // 
            // checkShortSL
            // 
            this.checkShortSL.AutoSize = true;
            this.checkShortSL.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.checkShortSL.Location = new System.Drawing.Point(3, 23);
            this.checkShortSL.Margin = new System.Windows.Forms.Padding(0);
            this.checkShortSL.Name = "checkShortSL";
            this.checkShortSL.Size = new System.Drawing.Size(118, 23);
            this.checkShortSL.TabIndex = 8;
            this.checkShortSL.Text = "啟動空單停損";
            this.checkShortSL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkShortSL.UseVisualStyleBackColor = true;
            this.checkShortSL.CheckedChanged += new System.EventHandler(this.checkShortSL_CheckedChanged);
            // 
            // TX_StopLoss
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoZoom = TorneNex.HtsZoomApplyMode.Zoom_In_Out;
            this.AxPopupMenuSetting = 3UL;
            this.ContextMenuStrip = this.menuRpt;
            this.Controls.Add(this.gridRpt);
            this.Controls.Add(this.panelBuy);
            this.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TX_StopLoss";
            this.ProxyProp = 61;
            this.Size = new System.Drawing.Size(1223, 412);
            this.TxCode = "ah051031";
            this.TxPath = TorneNex.HTSTxPath.SubSite;
            ((System.ComponentModel.ISupportInitialize)(this.gridRpt)).EndInit();
            this.menuRpt.ResumeLayout(false);
            this.panelBuy.ResumeLayout(false);
            this.panelBuy.PerformLayout();
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            this.panelCond.ResumeLayout(false);
            this.panelCond.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numIncrease)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLimitUpTicks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPriceTicks)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private RalvoTia.TAxGrid gridRpt;
        private RalvoTia.TAxButton btnRefresh;
        private RalvoTia.TAxButton btnDel;
        private RalvoTia.TAxComboBox comboAcc;
        private RalvoTia.TAxComboBox comboState;
        /// <summary>
        /// Enabled at construction with a 50 ms interval. Its ticks drain the report queue, so
        /// updates reach the grid in batches of up to 50 ms.
        /// </summary>
        private System.Windows.Forms.Timer timerPopQue;
        private System.Windows.Forms.ContextMenuStrip menuRpt;
        private System.Windows.Forms.ToolStripMenuItem miFieldEditor;
        private System.Windows.Forms.ToolStripMenuItem miExcel;
        private RalvoTia.TAxGridExCheckBoxColumn colCheck;
        private RalvoTia.TAxGridImageColumn colCancel;
        private RalvoTia.TAxGridTextBoxColumn colAcc;
        private RalvoTia.TAxGridTextBoxColumn colMonitorSymName;
        private RalvoTia.TAxGridTextBoxColumn colCond;
        private RalvoTia.TAxGridTextBoxColumn colBS;
        private RalvoTia.TAxGridTextBoxColumn colOQty;
        private RalvoTia.TAxGridTextBoxColumn colOdno;
        private RalvoTia.TAxGridTextBoxColumn colTTime;
        private RalvoTia.TAxGridTextBoxColumn colOTime;
        private RalvoTia.TAxGridTextBoxColumn colOSymName;
        private RalvoTia.TAxGridTextBoxColumn colOPrc;
        private RalvoTia.TAxGridTextBoxColumn colState;
        private RalvoTia.TAxGridTextBoxColumn colDelNo;
        private RalvoTia.TAxGridTextBoxColumn colLimitTime;
        private RalvoTia.TAxGridTextBoxColumn colMETime;
        private RalvoTia.TAxGridTextBoxColumn colCKind;
        private RalvoTia.TAxLabel labSymbName;
        private RalvoTia.TAxButton btnSelSymb;
        private RalvoTia.TAxComboBox comboSymb;
        private RalvoTia.TAxComboBox comboBuySell;
        private System.Windows.Forms.Panel panelBuy;
        private System.Windows.Forms.NumericUpDown numLimitUpTicks;
        private System.Windows.Forms.NumericUpDown numIncrease;
        private System.Windows.Forms.Label labCond;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.NumericUpDown numPriceTicks;
        private System.Windows.Forms.CheckBox checkShortSL;
        private System.Windows.Forms.Label labAcc;
        private System.Windows.Forms.Label labKind;
        private System.Windows.Forms.CheckBox cbSymb;
        private RalvoTia.TAxButton btnRpttOrder;
        private RalvoTia.TAxComboBox comboPrice;
        private System.Windows.Forms.Panel panelCond;
        #endregion
        /// <summary>
        /// Both lock objects are static, so all instances of this form share them. The first guards
        /// notice handling, and the second guards queue draining.
        /// </summary>
        static private readonly object _critical_locked = new object();
        static private readonly object _critical_locked_notice_queue = new object();
        //---------------------------------------------------//
        private readonly Dictionary<decimal, string> xPrice = new Dictionary<decimal, string>() { { 1, "成交價" }, { 2, "買價" }, { 3, "賣價" } };
        /// <summary>
        /// Labels used by ParseCondition for condition 1038, keyed by the numeric volume code
        /// parsed from v_set. xPrice above does the same for the price name.
        /// </summary>
        private readonly Dictionary<decimal, string> yVolume = new Dictionary<decimal, string>() { { 1, "單量內盤" }, { 2, "單量外盤" }, { 3, "買量" }, { 4, "賣量" }, { 5, "單量" }, { 6, "總量" }, { 7, "委買五檔總量" }, { 8, "委賣五檔總量" } };

        /// <summary>總庫存資訊</summary>
        private Dictionary<string, inStock> inStockList = new Dictionary<string, inStock>();
        /// <summary>正在監控的商品,key - 商品代號,買賣別 ; value - 委託特殊標記</summary>
        private Dictionary<string, string> monitoredList = new Dictionary<string, string>();
        /// <summary>發送的監控委託資訊, key - TxKey</summary>
        private Dictionary<byte, eeInfo> sendList = new Dictionary<byte, eeInfo>();
        /// <summary>發送原始委託資訊</summary>
        private Dictionary<byte, SRptRec> reOrdList = new Dictionary<byte, SRptRec>();
        /// <summary>商品紀錄 key(symbol) value(漲停價)</summary>
        private Dictionary<string, string> symbRecord = new Dictionary<string, string>();
    }
}
