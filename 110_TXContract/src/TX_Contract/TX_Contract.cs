/*
 * Builds a quote screen inside a split container. The top panel holds a symbol picker, optional
 * toolbar buttons, a one-row quotation strip and a child form loaded by DLL name; the bottom panel
 * holds an optional chart form. Option parameters read in onLoadBasicSettings set DType and DFunc,
 * which InitializeComponentEx, AlignmentComponent and ChangeMarket read later, so those fields
 * must be set before onInitialize and onFire run. The symbol combo box is the shared state: its
 * TxId holds the market sync id and its Text the symbol code, and ChangeSymbol forwards that pair
 * to the symbol bar and both child forms. Market changes relabel the quotation strip and tell the
 * child form which show mode to use, and toolbar clicks and child notices exchange sort,
 * microsecond and display modes through string message ids.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using TorneNex;
using RalvoTia;
using QuaraNo;

namespace TX_Contract
{
    public class TX_Contract : TAxForm
    {
        /// <summary>
        /// Display mode. It stays DISPLAY_NOW unless a "display" option of 2 or 3 is given, and it
        /// chooses the child DLL, its parameters and the quotation labels.
        /// </summary>
        private DisplayType DType = DisplayType.DISPLAY_NOW;
        /// <summary>
        /// Feature flags that are ORed and cleared one bit at a time by ParseDisplayFunction and
        /// tested with HasFlag. They decide which toolbar rows are shown and whether AIO handling
        /// skips symbol preload and frame replies.
        /// </summary>
        private DisplayFunction DFunc = DisplayFunction.Standard;

        public TX_Contract()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads OptionParams as '|'-separated key=value pairs. Keys and values are trimmed and
        /// lowercased, so "SymbLine = TRUE" works like "symbline=true". Elements without '=' and
        /// unknown keys are ignored. Example: "display=2|aio=1" sets DType to DISPLAY_HIS and adds
        /// the AIO flag.
        /// </summary>
        private void ParseOptionParams()
        {
            string optParam = OptionParams;
            // Parser takes the next element off optParam by ref, and the loop ends once it has
            // consumed the whole string. A null or empty OptionParams leaves both fields at their
            // defaults.
            while (!string.IsNullOrEmpty(optParam))
            {
                string elem = TAxUtility.Parser(ref optParam, '|');
                int pos = elem.IndexOf('=');
                if (pos >= 0)
                {
                    string key = elem.Substring(0, pos).Trim().ToLower();
                    string value = elem.Substring(pos + 1).Trim().ToLower();
                    if (key.Equals("display")) ParseDisplayType(value);
                    else if (key.Equals("symbline")) ParseDisplayFunction(DisplayFunction.SymbolBox, value);
                    else if (key.Equals("priceline")) ParseDisplayFunction(DisplayFunction.Quotation, value);
                    else if (key.Equals("showmns")) ParseDisplayFunction(DisplayFunction.AdvancedTools, value);
                    else if (key.Equals("commontool")) ParseDisplayFunction(DisplayFunction.CommonTools, value);
                    else if (key.Equals("aio")) ParseDisplayFunction(DisplayFunction.AIO, value);
                }

            }
        }

        private void ParseDisplayType(string value)
        {
            // Values other than "1", "2" or "3" leave DType unchanged.
            if (value.Equals("1")) DType = DisplayType.DISPLAY_NOW;
            else if (value.Equals("3")) DType = DisplayType.DISPLAY_PRE;
            else if (value.Equals("2"))
            {
                DType = DisplayType.DISPLAY_HIS;
                // Clears only the 16 bit of ProxyProp. The designer value 17 becomes 1 here.
                if (this.SyncMarketActually() != SymbMarket.Nasdaq) ProxyProp &= ~16; // 一般報價、類股非那斯達克，還是要用到試算
            }



        }

        private void ParseDisplayFunction(DisplayFunction func, string value)
        {
            // Only "true" or "1" turns the flag on. Any other value, including "yes" or an empty
            // string, turns it off.
            if (value.Equals("true") || value.Equals("1")) DFunc |= func;
            else DFunc &= ~func;
        }

        /// <summary>
        /// Chooses the top child DLL and its parameters, then the chart DLL for the bottom panel.
        /// DType is checked before the market, so in DISPLAY_PRE a HSI market still gets the
        /// StopTry parameters, not CombineMark. The history DLL gets an empty parameter string.
        /// </summary>
        private void InitializeComponentEx()
        {
            SymbMarket mkt = this.SyncMarketActually();
            string XL = "TX_FlashContract.TX_FlashContract.TX_FlashContract";
            string XL_Params = String.Empty;
            if (DType == DisplayType.DISPLAY_HIS)
            {
                XL = "TX_ContractHistory.TX_ContractHistory.TX_ContractHistory";
            }
            else if (DType == DisplayType.DISPLAY_PRE)
            {
                XL_Params = "Mode=StopTry|VisibleRows=30|FSize=11.25;11.25";
            }
            else if (mkt == SymbMarket.HSI || mkt == SymbMarket.HSCEI || mkt == SymbMarket.HSTECH)
            {
                XL_Params = "Mode=CombineMark|VisibleRows=30|FSize=11.25;11.25";
            }
            else
            {
                XL_Params = "VisibleRows=30|FSize=11.25;11.25";
            }

            splitMain.Panel1Ex.DLL = XL;
            splitMain.Panel1Ex.SymbSync = modeSymbSync.GroupA; // 接收A群商品代碼
            splitMain.Panel1Ex.OptionParams = XL_Params;
            splitMain.Panel1Ex.SymbSyncMarket = SymbSyncMarket;
            splitMain.Panel1Ex.BackColorIndex = HTSColorIndex.None;
            splitMain.Panel1Ex.SymbSyncId = "@@TxContract@@"; // 發送特有的商品主推

            splitMain.Panel2Ex.DLL = "TX_Total.TX_Total.TX_Total";
            splitMain.Panel2Ex.SymbSync = modeSymbSync.GroupA; // 接收A群商品代碼
            // Example: for market TWO this yields
            // "LoadSymbol=false|gexname=TxContract|type=4|chart=1". Every other market gets type=5
            // and chart=3.
            splitMain.Panel2Ex.OptionParams = string.Format("LoadSymbol=false|gexname=TxContract{0}", mkt == SymbMarket.TWO ? "|type=4|chart=1" : "|type=5|chart=3");
            splitMain.Panel2Ex.SymbSyncMarket = SymbSyncMarket;
            splitMain.Panel2Ex.BackColorIndex = HTSColorIndex.None;
            splitMain.Panel2Ex.SymbSyncId = "@@TxContractTA@@"; // 發送特有的商品主推
        }

        /// <summary>
        /// Stacks the optional rows and computes where the child form starts. The picker, the
        /// advanced buttons and btnTA all sit at y 0 in the designer, so each visible one sets posY
        /// to its own height + 1 instead of adding to it. Only the quotation strip adds. Example:
        /// combo height 22 gives posY 23, and a 24-high strip then gives 47, so the child form gets
        /// y 47 and height Panel1.Height - 47.
        /// </summary>
        private void AlignmentComponent() // 商品個數不定，無法RevisePanel，此function負責調整字聯招的元件位置
        {
            int posY = 0;
            SymbMarket mkt = this.SyncMarketActually();
            // 商品選擇
            if (DFunc.HasFlag(DisplayFunction.SymbolBox))
            {
                comboSymb.Visible = btnSelSymb.Visible = axSymbol.Visible = true;
                posY = comboSymb.Height + 1;
            }
            else
            {
                comboSymb.Visible = btnSelSymb.Visible = axSymbol.Visible = false;
            }

            // 進階揭示
            if (DFunc.HasFlag(DisplayFunction.AdvancedTools) && (mkt == SymbMarket.HSI || mkt == SymbMarket.HSCEI || mkt == SymbMarket.HSTECH) && DType == DisplayType.DISPLAY_NOW)
            {
                btnStopTry.Visible = btnMicrosecond.Visible = btnSort.Visible = true;
                posY = btnSort.Height + 1;
            }
            else
            {
                btnStopTry.Visible = btnMicrosecond.Visible = btnSort.Visible = false;
            }

            // 共用工具
            if (DFunc.HasFlag(DisplayFunction.CommonTools))
            {
                btnTA.Visible = true;
                posY = btnTA.Height + 1;
            }
            else
            {
                btnTA.Visible = false;
            }

            // 成交報價
            if (DFunc.HasFlag(DisplayFunction.Quotation))
            {
                tbQuot.Visible = true;
                // BoundsSpecified.Y moves the strip vertically and keeps its width and height.
                tbQuot.SetBounds(0, posY, 0, 0, BoundsSpecified.Y);
                posY += tbQuot.Height;
            }
            else
            {
                tbQuot.Visible = false;
            }

            // The child form is null until its DLL is loaded, and then no bounds are set.
            splitMain.Panel1Ex.AxForm?.SetBounds(0, posY, Width, splitMain.Panel1.Height - posY);
        }

        /// <summary>
        /// Selects the first symbol. The first form on a screen marks the screen Tag and tries to
        /// take the frame's current symbol. Later calls on the same screen, or a failed frame
        /// lookup, fall back to SymbSyncCode or to the first combo item. An empty combo with no
        /// sync code leaves nothing selected.
        /// </summary>
        private void StartupSymbol() // 一般報價預載商品
        {
            if (DFunc.HasFlag(DisplayFunction.AIO)) return; // AIO接收動態換市場，通常為避開重建商品
            TAxScreen gscr = GetMainScreen();
            if (gscr == null) return;
            if (!"NoneScreenStartup".Equals(gscr.Tag)) // 於一個畫面上，避免重覆切換商品
            {
                gscr.Tag = "NoneScreenStartup";
                if (StartupSymbol(HWNDFrame())) return;
            }
            if (!string.IsNullOrEmpty(SymbSyncCode)) comboSymb.SelectedIndex = comboSymb.Find(SymbSyncCode);
            else if (comboSymb.Items.Count > 0) comboSymb.SelectedIndex = 0;
        }

        /// <summary>
        /// Asks the frame window for its current symbol, which it expects as "MARKET:syncid\tcode".
        /// Only IO, CP and LO prefixes are accepted, the sync id must map to this form's market,
        /// and the code must resolve through AxisCode. Any other case returns false so the caller
        /// falls back.
        /// </summary>
        private bool StartupSymbol(IntPtr frame) // 切換至開關的動態商品
        {
            string nsm = string.Empty;
            try
            {
                // The reply is read as a pointer to an ANSI string. Any exception here leaves nsm
                // empty, so the method returns false.
                if (frame != IntPtr.Zero) nsm = Marshal.PtrToStringAnsi(new IntPtr(SendMessage(frame, 2057, new IntPtr(1025), IntPtr.Zero)));
            }
            catch { }

            if (!string.IsNullOrEmpty(nsm)) // TDI:類股, TDF,TDO,TDC,TAS帳號群組
            {
                string market = TAxUtility.Parser(ref nsm, ':').ToUpper();
                if (market.Equals("IO") || market.Equals("CP") || market.Equals("LO"))
                {
                    SymbMarket sm = SyncMarketActually();
                    string mid = TAxUtility.Parser(ref nsm, '\t');
                    if (sm != TAxUtility.SyncIdToMarket(mid)) return false; // 市場驗證
                    string symb = TAxUtility.Parser(ref nsm, '\t');

                    if (!string.IsNullOrEmpty(symb) && AxisCode != null)
                    {
                        NrmCode nrm = AxisCode.CommNrmCode(symb, sm);
                        if (nrm != null)
                        {
                            // "{0,-6}" left-aligns the code in six characters, so code "ABC"
                            // displays as "ABC" plus four spaces and the name.
                            comboSymb.AddItem(new TAxComboItem(nrm.Code, string.Format("{0,-6} {1}", nrm.Code, nrm.Name), TAxUtility.MemberType(mid)), true);
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the grandparent window of the main screen, or IntPtr.Zero if the screen, its
        /// handle or the parent is missing.
        /// </summary>
        private IntPtr HWNDFrame()
        {
            TAxScreen tscr = GetMainScreen();
            if (tscr != null && tscr.Handle != IntPtr.Zero)
            {
                IntPtr parent1 = TAxForm.GetParent(tscr.Handle);
                if (parent1 != IntPtr.Zero) return TAxForm.GetParent(parent1);
            }
            return IntPtr.Zero;
        }

        /// <summary>
        /// When rebuild is true, reloads the combo history for the market and binds the quotation
        /// strip to "@@#" plus the market sync id. Without rebuild, the combo list and selection
        /// stay and only the strip labels change. The strip is rebuilt only when it has no rows,
        /// because MaintainQuotationCell reads row 0.
        /// </summary>
        private void ChangeMarket(bool rebuild = true)
        {
            SymbMarket mkt = this.SyncMarketActually();
            if (rebuild)
            {
                comboSymb.Items.Clear();
                comboSymb.TxId = TAxUtility.MarketToSyncId(mkt);
                this.SetHistoryCodes(comboSymb.TxId, comboSymb, TAxUtility.MemberType(comboSymb.TxId));
                if (tbQuot.RowCount <= 0) tbQuot.Rebuild();
                tbQuot.TxId = string.Format("@@#{0}", comboSymb.TxId);
            }

            // Label and value pairs depend on mode and market. In DISPLAY_HIS a market outside the
            // three listed groups keeps its previous cells unchanged.
            if (DType == DisplayType.DISPLAY_HIS)
            {
                if (mkt == SymbMarket.HSCEI || mkt == SymbMarket.TWO)
                {
                    MaintainQuotationCell(0, "52週最高", "1502", HTSAttribute.suffix);
                    MaintainQuotationCell(2, "日期", "1501", HTSAttribute.ymd);
                    MaintainQuotationCell(4, "52週最低", "1504", HTSAttribute.suffix);
                    MaintainQuotationCell(6, "日期", "1503", HTSAttribute.ymd);
                }
                else if (mkt == SymbMarket.HSI || mkt == SymbMarket.HSTECH)
                {
                    MaintainQuotationCell(0, "52週最高", "1444", HTSAttribute.bold, HTSColorIndex.Red);
                    MaintainQuotationCell(2, "日期", "1468", HTSAttribute.ymd);
                    MaintainQuotationCell(4, "52週最低", "1445", HTSAttribute.bold, HTSColorIndex.Green);
                    MaintainQuotationCell(6, "日期", "1469", HTSAttribute.ymd);
                }
                else if (mkt == SymbMarket.Nasdaq)
                {
                    MaintainQuotationCell(0, "最高價", "2131", HTSAttribute.suffix);
                    MaintainQuotationCell(2, "最低價", "2132", HTSAttribute.suffix);
                    MaintainQuotationCell(4, "委買價", "2135", HTSAttribute.suffix);
                    MaintainQuotationCell(6, "委賣價", "2136", HTSAttribute.suffix);
                }
            }
            else
            {
                if (mkt == SymbMarket.TWO)
                {
                    MaintainQuotationCell(0, "開盤價", "2130", HTSAttribute.suffix);
                    MaintainQuotationCell(2, "最高價", "2131", HTSAttribute.suffix);
                    MaintainQuotationCell(4, "最低價", "2132", HTSAttribute.suffix);
                    MaintainQuotationCell(6, "昨收價", "2422", HTSAttribute.suffix);
                }
                else
                {
                    MaintainQuotationCell(0, "最高價", "2131", HTSAttribute.suffix);
                    MaintainQuotationCell(2, "最低價", "2132", HTSAttribute.suffix);
                    MaintainQuotationCell(4, "委買價", "2135", HTSAttribute.suffix);
                    MaintainQuotationCell(6, "委賣價", "2136", HTSAttribute.suffix);
                }
            }

            // Runs after all four cells have their new ids.
            TxCollection();
        }

        /// <summary>
        /// Strip columns alternate label and value, so label column no (0, 2, 4 or 6) pairs with
        /// value column no + 1. If either cell is missing, nothing is changed. The value cell is
        /// cleared before it is rebound so the previous field's value does not remain under the new
        /// label.
        /// </summary>
        private void MaintainQuotationCell(int no, string name, string id, HTSAttribute attr, HTSColorIndex fg = HTSColorIndex.None)
        {
            var lc = tbQuot.Rows[0].Cells[no];
            if (lc == null) return;
            FTbCell cell = tbQuot.FindTCell(0, no + 1);
            if (cell == null) return;
            lc.Value = name;
            tbQuot.ClearCell(0, no + 1);
            cell.TxId = id;
            cell.Attributes = (ulong)attr;
            cell.ForeColorIndex = fg;
        }

        private void ChangeSymbol() // 切換至動態商品
        {
            SymbMarket mkt = SyncMarketActually();
            // HSCEI2 symbols are looked up as HSCEI, as the selection dialog also does.
            if (mkt == SymbMarket.HSCEI2) mkt = SymbMarket.HSCEI;

            NrmCode nrm = AxisCode?.CommNrmCode(comboSymb.Text, mkt);
            if (nrm != null)
            {
                axSymbol.ChangeSymbol(comboSymb.TxId, nrm.Code, nrm.Name);
                splitMain.Panel1Ex.AxForm?.ChangeSymbol(comboSymb.TxId, nrm.Code, nrm.Name);
                // The chart form gets the symbol only while btnTA is selected, that is while the
                // bottom panel is open.
                if (btnTA.SelectedEx && splitMain.Panel2Ex.AxForm != null)
                {
                    splitMain.Panel2Ex.AxForm.ChangeSymbol(comboSymb.TxId, nrm.Code, nrm.Name);
                }
            }
        }

        /// <summary>
        /// Answers the frame's request for the current symbol with "syncid\tcode" in m.Result for
        /// wParam 0 or 1. The HGlobal block is not freed here. Other wParam values, or AIO mode,
        /// return false so the base handler runs.
        /// </summary>
        private bool MainframeReq(ref Message m) // 主畫面商品通道
        {
            if (DFunc.HasFlag(DisplayFunction.AIO)) return false; // AIO透過動態連線，不需要推送目前商品
            int type = m.WParam.ToInt32();
            if (type == 0 || type == 1) // 提供目前商品資料
            {
                string symb, text = string.Empty;
                text = comboSymb.Text;
                symb = TAxUtility.MarketToSyncId(SyncMarketActually());
                m.Result = Marshal.StringToHGlobalAnsi(string.Format("{0}\t{1}", symb, text));
                return true;
            }
            return false;
        }

        public override void onLoadBasicSettings(string nodeParent, XmlDocument xmlDoc)
        {
            base.onLoadBasicSettings(nodeParent, xmlDoc);
            ParseOptionParams();

        }

        public override void onInitialize()
        {
            base.onInitialize();
            InitializeComponentEx();
            btnSelSymb.Image = TAxUtility.StreamTSImage(this.GetHome, "selsymb.png");
            btnTA.Image = TAxUtility.StreamTSImage(this.GetHome, "ta.png");
            // The full rebuild runs here once, after InitializeComponentEx has set the child DLLs.
            ChangeMarket(true);
        }

        public override void onFire()
        {
            base.onFire();
            // Anchoring on all sides makes the child form resize with Panel1 after
            // AlignmentComponent has placed it.
            if (splitMain.Panel1Ex.AxForm != null)
                splitMain.Panel1Ex.AxForm.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;
            AlignmentComponent();
            StartupSymbol(); // 初始載入商品
        }

        public override void DynaChangeMarket(SymbMarket mkt)
        {
            base.DynaChangeMarket(mkt);
            // Layout runs before ChangeMarket because the advanced buttons depend on the new
            // market.
            AlignmentComponent();
            ChangeMarket(true);
            if (DType == DisplayType.DISPLAY_NOW) // 子畫面，模式切換
            {
                // Only the DISPLAY_NOW child understands the show-mode switch. HSI, HSTECH and
                // HSCEI use CombineMark, as in InitializeComponentEx.
                splitMain.Panel1Ex.AxForm?.NoticeTxMessageRecursive("TX.CONTRACT.CHANGE.BASE.SHOW.MODE", (mkt == SymbMarket.HSI || mkt == SymbMarket.HSTECH || mkt == SymbMarket.HSCEI) ? "CombineMark" : "Normal");
            }
        }

        /// <summary>
        /// Passes the sync to the base and returns null. The local symbol flow starts from
        /// onBeforeTxSend instead.
        /// </summary>
        public override object ChangeSymbol(string code, string symb, string name)
        {
            base.ChangeSymbol(code, symb, name);
            return null;
        }

        /// <summary>
        /// Mirrors child state onto the toolbar. Messages are compared as strings, so a non-string
        /// message takes the second choice: sort shows "降冪", and the other buttons become
        /// unselected.
        /// </summary>
        public override object onMiscNotice(string id, object message)
        {
            if (id.Equals("FLASH.CONTRACT.CHANGE.SORT.MODE"))
            {
                btnSort.Text = "Asce".Equals(message) ? "升冪" : "降冪";
            }
            else if (id.Equals("FLASH.CONTRACT.CHANGE.MICROSECOND.MODE"))
            {
                btnMicrosecond.SelectedEx = "True".Equals(message);
            }
            else if (id.Equals("FLASH.CONTRACT.CHANGE.DISPLAY.MODE"))
            {
                btnStopTry.SelectedEx = "1".Equals(message);
            }
            return null;
        }

        public override void onMiscWndProc(ref Message m)
        {
            // When MainframeReq handles message 2073, the base handler is skipped so it cannot
            // overwrite m.Result.
            if (m.Msg == 2073)
            {
                if (MainframeReq(ref m)) return;
            }
            base.onMiscWndProc(ref m); // 繼承基底實作
        }

        #region Component Event

        /// <summary>
        /// Runs before the quotation request. With a symbol typed, it sets the strip's key value,
        /// pushes the symbol to all forms and returns true. With an empty combo it returns false
        /// and changes nothing.
        /// </summary>
        private bool TX_Contract_onBeforeTxSend()
        {
            if (!string.IsNullOrEmpty(comboSymb.Text)) // 商品有效
            {
                tbQuot.TxIdValue = comboSymb.Text;
                ChangeSymbol(); // 主動切換商品
                return true;
            }
            return false;
        }

        private void btnSelSymb_Click(object sender, EventArgs e)
        {
            if (AxisCode != null) // 開啟選擇商品
            {
                SymbMarket mkt = this.SyncMarketActually();
                // The dialog is placed at the button's screen position. HSCEI2 is searched as
                // HSCEI, and only single-stock codes are offered.
                string nsm = AxisCode.GetCodeByDlg(this.PointToScreen(new Point(btnSelSymb.Left, btnSelSymb.Top)), mkt == SymbMarket.HSCEI2 ? SymbMarket.HSCEI : mkt, CodeDataKind.絕對單一股票, GetMainScreen().AxisMainWindow); // 只允第一市場
                if (!string.IsNullOrEmpty(nsm))
                {
                    // The dialog result is "code\tname". The first part becomes the item key, and
                    // the remainder is shown as the name.
                    string code = TAxUtility.Parser(ref nsm, '\t');
                    comboSymb.AddItem(new TAxComboItem(code, string.Format("{0,-6} {1}", code, nsm), TAxUtility.MemberType(comboSymb.TxId)), true);
                }
            }

        }

        /// <summary>
        /// Detects a market switch caused by the picked symbol. This is skipped during PROCSYNC and
        /// for sync markets other than TWA and HSCEI. A HSCEI code that also resolves in HSCEI2 is
        /// treated as HSCEI2.
        /// </summary>
        private void comboSymb_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!TriggerMode.HasFlag(TriMode.PROCSYNC))
            {
                if (SymbSyncMarket == SymbMarket.TWA || SymbSyncMarket == SymbMarket.HSCEI)
                {
                    SymbMarket mkt = TAxUtility.SyncIdToMarket(comboSymb.TxId);
                    if (mkt == SymbMarket.HSCEI && AxisCode != null && AxisCode.CommNrmCode(comboSymb.Text, SymbMarket.HSCEI2) != null) // 當前台股與陸股市場同代碼時
                    {
                        mkt = SymbMarket.HSCEI2;
                    }

                    if (mkt != SymbSyncMarketEx) // 市場有異動則更新
                    {
                        SymbSyncMarketEx = mkt;
                        AlignmentComponent();
                        // The list is not rebuilt, so the user's new selection stays in the combo.
                        ChangeMarket(false); // 切換市場
                        if (DType == DisplayType.DISPLAY_NOW) // 子畫面，模式切換
                        {
                            splitMain.Panel1Ex.AxForm?.NoticeTxMessageRecursive("TX.CONTRACT.CHANGE.BASE.SHOW.MODE", (mkt == SymbMarket.HSCEI || mkt == SymbMarket.HSI || mkt == SymbMarket.HSTECH) ? "CombineMark" : "Normal");
                        }
                    }
                }
            }
        }

        private void btnSort_Click(object sender, EventArgs e)
        {
            // Only sends the request. The button text changes when the child replies through
            // onMiscNotice.
            splitMain.Panel1Ex.AxForm?.NoticeTxMessageRecursive("TX.CONTRACT.CHANGE.SORT.MODE", "升冪".Equals(btnSort.Text) ? "Desc" : "Asce");
        }

        private void btnMicrosecond_Click(object sender, EventArgs e)
        {
            // bool.ToString gives "True" or "False", which matches the "True" test in
            // onMiscNotice.
            splitMain.Panel1Ex.AxForm?.NoticeTxMessageRecursive("TX.CONTRACT.CHANGE.MICROSECOND.MODE", (!btnMicrosecond.SelectedEx).ToString());

        }

        private void btnStopTry_Click(object sender, EventArgs e)
        {
            // Sends "0" while selected and "1" otherwise. The designer starts this button
            // selected.
            splitMain.Panel1Ex.AxForm?.NoticeTxMessageRecursive("TX.CONTRACT.CHANGE.DISPLAY.MODE", btnStopTry.SelectedEx ? "0" : "1");
        }

        /// <summary>
        /// Toggles the chart panel. Closing collapses the panel and releases its DLL. Opening loads
        /// the DLL and then pushes the current symbol by hand, because the new form does not get it
        /// through sync.
        /// </summary>
        private void btnTA_Click(object sender, EventArgs e)
        {
            if (btnTA.SelectedEx)
            {
                btnTA.SelectedEx = false;
                splitMain.Panel2Collapsed = true;
                splitMain.PanelReleaseDLL(2);
            }
            else
            {
                btnTA.SelectedEx = true;
                splitMain.Panel2Collapsed = false;
                splitMain.PanelLoadDLL(2);

                // Sync-A失效OnSymbol, 需手動補起來
                if (AxisCode != null)
                {
                    NrmCode nrm = AxisCode.CommNrmCode(comboSymb.Text, SyncMarketActually());
                    if (nrm != null && splitMain.Panel2Ex.AxForm != null)
                    {
                        splitMain.Panel2Ex.AxForm.ChangeSymbol(comboSymb.TxId, nrm.Code, nrm.Name);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 組件設計器產生的程式碼

        /// <summary> 
        /// 設計師支援所需的方法 - 不要使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            RalvoTia.FTbCell fTbCell1 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell2 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell3 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell4 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell5 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell6 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell7 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell8 = new RalvoTia.FTbCell();
            RalvoTia.FTbColumn fTbColumn1 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn2 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn3 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn4 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn5 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn6 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn7 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn8 = new RalvoTia.FTbColumn();
            RalvoTia.FTbRow fTbRow1 = new RalvoTia.FTbRow();
            this.comboSymb = new RalvoTia.TAxComboBox();
            this.btnSelSymb = new RalvoTia.TAxButton();
            this.btnTA = new RalvoTia.TAxButton();
            this.axSymbol = new QuaraNo.TAxSymbol();
            this.splitMain = new RalvoTia.TAxSplitContainer();
            this.tbQuot = new RalvoTia.TAxTable();
            this.btnMicrosecond = new RalvoTia.TAxButton();
            this.btnStopTry = new RalvoTia.TAxButton();
            this.btnSort = new RalvoTia.TAxButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbQuot)).BeginInit();
            this.SuspendLayout();
            // 
            // comboSymb
            // 
            this.comboSymb.Attributes = ((ulong)(0ul));
            this.comboSymb.AutoTrigger = true;
            this.comboSymb.AutoZoom = false;
            this.comboSymb.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.comboSymb.CustomBackgroundColor = false;
            this.comboSymb.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboSymb.DropDownHeight = 164;
            this.comboSymb.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.comboSymb.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.comboSymb.FormattingEnabled = true;
            this.comboSymb.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboSymb.IntegralHeight = false;
            this.comboSymb.ItemHeight = 16;
            this.comboSymb.Location = new System.Drawing.Point(0, 0);
            this.comboSymb.Margin = new System.Windows.Forms.Padding(0);
            this.comboSymb.Name = "comboSymb";
            this.comboSymb.Size = new System.Drawing.Size(120, 22);
            this.comboSymb.Skip = false;
            this.comboSymb.TabIndex = 2;
            this.comboSymb.ToUpper = true;
            this.comboSymb.TxId = "";
            this.comboSymb.TxIOSeqNo = 0;
            this.comboSymb.TxLength = 0;
            this.comboSymb.TxMode = TorneNex.HTSTxMode.None;
            this.comboSymb.SelectedValueChanged += new System.EventHandler(this.comboSymb_SelectedValueChanged);
            // 
            // btnSelSymb
            // 
            this.btnSelSymb.AutoEllipsisEx = false;
            this.btnSelSymb.AutoZoom = false;
            this.btnSelSymb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelSymb.CustomBackgroundColor = false;
            this.btnSelSymb.FocusedWithoutFrame = true;
            this.btnSelSymb.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelSymb.Location = new System.Drawing.Point(119, 0);
            this.btnSelSymb.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelSymb.Name = "btnSelSymb";
            this.btnSelSymb.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSelSymb.SelectedEx = false;
            this.btnSelSymb.Size = new System.Drawing.Size(24, 22);
            this.btnSelSymb.TabIndex = 3;
            this.btnSelSymb.Text = "選擇商品";
            this.btnSelSymb.TextAlignEx = RalvoTia.AxButtonTextAlignment.None;
            this.btnSelSymb.ToolTipText = "";
            this.btnSelSymb.UseVisualStyleBackColor = true;
            this.btnSelSymb.Click += new System.EventHandler(this.btnSelSymb_Click);
            // 
            // btnTA
            // 
            this.btnTA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTA.AutoEllipsisEx = false;
            this.btnTA.AutoZoom = false;
            this.btnTA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTA.CustomBackgroundColor = false;
            this.btnTA.FocusedWithoutFrame = true;
            this.btnTA.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTA.Location = new System.Drawing.Point(592, 0);
            this.btnTA.Margin = new System.Windows.Forms.Padding(0);
            this.btnTA.Name = "btnTA";
            this.btnTA.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnTA.SelectedEx = false;
            this.btnTA.Size = new System.Drawing.Size(24, 22);
            this.btnTA.TabIndex = 7;
            this.btnTA.Text = "線圖";
            this.btnTA.TextAlignEx = RalvoTia.AxButtonTextAlignment.None;
            this.btnTA.ToolTipText = "";
            this.btnTA.UseVisualStyleBackColor = true;
            this.btnTA.Click += new System.EventHandler(this.btnTA_Click);
            // 
            // axSymbol
            // 
            this.axSymbol.AutoZoom = TorneNex.HtsZoomApplyMode.None;
            this.axSymbol.AxPopupMenuSetting = ((ulong)(0ul));
            this.axSymbol.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.axSymbol.BackColorIndex = TorneNex.HTSColorIndex.标题数值边框;
            this.axSymbol.DLL = "";
            this.axSymbol.DLLInitialLoad = true;
            this.axSymbol.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.axSymbol.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.axSymbol.Location = new System.Drawing.Point(144, 0);
            this.axSymbol.Margin = new System.Windows.Forms.Padding(0);
            this.axSymbol.Name = "axSymbol";
            this.axSymbol.OptionParams = "";
            this.axSymbol.ProxyProp = ((int)(1));
            this.axSymbol.RTSSelfDispatch = false;
            this.axSymbol.RTSUpdateInterval = ((int)(50u));
            this.axSymbol.Size = new System.Drawing.Size(150, 22);
            this.axSymbol.SymbSync = TorneNex.modeSymbSync.GroupA;
            this.axSymbol.SymbSyncCode = "";
            this.axSymbol.SymbSyncId = "$.STICK.SYMBOL.INFO.$";
            this.axSymbol.SymbSyncMarket = TorneNex.SymbMarket.None;
            this.axSymbol.SymbSyncMarketEx = TorneNex.SymbMarket.HSCEI;
            this.axSymbol.SysPalette = true;
            this.axSymbol.TabIndex = 8;
            this.axSymbol.TriggerMode = TorneNex.TriMode.None;
            this.axSymbol.TxCode = "pibopoop";
            this.axSymbol.TxPath = TorneNex.HTSTxPath.None;
            this.axSymbol.TxState = ((byte)(2));
            // 
            // splitMain
            // 
            this.splitMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitMain.BackColor = System.Drawing.Color.LightGray;
            this.splitMain.DLLInitialLoad = true;
            this.splitMain.Location = new System.Drawing.Point(0, 0);
            this.splitMain.Margin = new System.Windows.Forms.Padding(0);
            this.splitMain.Name = "splitMain";
            this.splitMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitMain.Panel1
            // 
            this.splitMain.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.splitMain.Panel1.Controls.Add(this.tbQuot);
            this.splitMain.Panel1.Controls.Add(this.btnMicrosecond);
            this.splitMain.Panel1.Controls.Add(this.btnStopTry);
            this.splitMain.Panel1.Controls.Add(this.btnSort);
            this.splitMain.Panel1.Controls.Add(this.btnTA);
            this.splitMain.Panel1.Controls.Add(this.btnSelSymb);
            this.splitMain.Panel1.Controls.Add(this.comboSymb);
            this.splitMain.Panel1.Controls.Add(this.axSymbol);
            this.splitMain.Panel1Ex.AxForm = null;
            this.splitMain.Panel1Ex.BackColorIndex = TorneNex.HTSColorIndex.标题数值边框;
            this.splitMain.Panel1Ex.DLL = "";
            this.splitMain.Panel1Ex.Font = null;
            this.splitMain.Panel1Ex.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.splitMain.Panel1Ex.OptionParams = "";
            this.splitMain.Panel1Ex.SymbSync = TorneNex.modeSymbSync.None;
            this.splitMain.Panel1Ex.SymbSyncId = "";
            this.splitMain.Panel1Ex.SymbSyncMarket = TorneNex.SymbMarket.None;
            this.splitMain.Panel1Ex.Tag = null;
            // 
            // splitMain.Panel2
            // 
            this.splitMain.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.splitMain.Panel2Collapsed = true;
            this.splitMain.Panel2Ex.AxForm = null;
            this.splitMain.Panel2Ex.BackColorIndex = TorneNex.HTSColorIndex.标题数值边框;
            this.splitMain.Panel2Ex.DLL = "";
            this.splitMain.Panel2Ex.Font = null;
            this.splitMain.Panel2Ex.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.splitMain.Panel2Ex.OptionParams = "";
            this.splitMain.Panel2Ex.SymbSync = TorneNex.modeSymbSync.None;
            this.splitMain.Panel2Ex.SymbSyncId = "";
            this.splitMain.Panel2Ex.SymbSyncMarket = TorneNex.SymbMarket.None;
            this.splitMain.Panel2Ex.Tag = null;
            this.splitMain.Size = new System.Drawing.Size(616, 403);
            this.splitMain.SplitterDistance = 201;
            this.splitMain.SplitterWidth = 2;
            this.splitMain.TabIndex = 9;
            // 
            // tbQuot
            // 
            this.tbQuot.AllowUserToAddRows = false;
            this.tbQuot.AllowUserToDeleteRows = false;
            this.tbQuot.AllowUserToResizeColumns = false;
            this.tbQuot.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.tbQuot.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tbQuot.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbQuot.AutoZoom = false;
            this.tbQuot.BackColorIndex = TorneNex.HTSColorIndex.标题数值边框;
            this.tbQuot.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbQuot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbQuot.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.tbQuot.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tbQuot.DefaultCellStyle = dataGridViewCellStyle2;
            this.tbQuot.EnableHeadersVisualStyles = false;
            this.tbQuot.EvenRowBackColorIndex = TorneNex.HTSColorIndex.标题数值边框;
            this.tbQuot.FillColumnsSize = true;
            this.tbQuot.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tbQuot.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tbQuot.IsModeDesigner = false;
            this.tbQuot.Location = new System.Drawing.Point(0, 23);
            this.tbQuot.Margin = new System.Windows.Forms.Padding(0);
            this.tbQuot.MultiSelect = false;
            this.tbQuot.Name = "tbQuot";
            this.tbQuot.OddRowBackColorIndex = TorneNex.HTSColorIndex.标题数值边框;
            this.tbQuot.ReadOnly = true;
            this.tbQuot.RowHeadersVisible = false;
            this.tbQuot.RowTemplate.Height = 24;
            this.tbQuot.RtsShowyMode = TorneNex.HTSRtsShowyMode.FadeOut;
            this.tbQuot.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbQuot.Size = new System.Drawing.Size(619, 24);
            this.tbQuot.TabIndex = 39;
            fTbCell1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell1.Angle = 0F;
            fTbCell1.Attributes = ((ulong)(0ul));
            fTbCell1.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell1.Border = false;
            fTbCell1.ColIndex = 0;
            fTbCell1.Font = null;
            fTbCell1.ForeColorIndex = TorneNex.HTSColorIndex.灰色字;
            fTbCell1.Gradient = TorneNex.GradientMode.None;
            fTbCell1.Raw = "";
            fTbCell1.RowIndex = 0;
            fTbCell1.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell1.RtsTime = 0L;
            fTbCell1.Skip = false;
            fTbCell1.Text = "";
            fTbCell1.TxId = "";
            fTbCell1.TxLength = 0;
            fTbCell1.TxMode = TorneNex.HTSTxMode.None;
            fTbCell1.TxSeqNo = 0;
            fTbCell2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell2.Angle = 0F;
            fTbCell2.Attributes = ((ulong)(0ul));
            fTbCell2.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell2.Border = true;
            fTbCell2.ColIndex = 1;
            fTbCell2.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell2.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell2.Gradient = TorneNex.GradientMode.None;
            fTbCell2.Raw = "";
            fTbCell2.RowIndex = 0;
            fTbCell2.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell2.RtsTime = 0L;
            fTbCell2.Skip = false;
            fTbCell2.Text = "";
            fTbCell2.TxId = "";
            fTbCell2.TxLength = 0;
            fTbCell2.TxMode = TorneNex.HTSTxMode.ReceiveTx;
            fTbCell2.TxSeqNo = 0;
            fTbCell3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell3.Angle = 0F;
            fTbCell3.Attributes = ((ulong)(0ul));
            fTbCell3.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell3.Border = false;
            fTbCell3.ColIndex = 2;
            fTbCell3.Font = null;
            fTbCell3.ForeColorIndex = TorneNex.HTSColorIndex.灰色字;
            fTbCell3.Gradient = TorneNex.GradientMode.None;
            fTbCell3.Raw = "";
            fTbCell3.RowIndex = 0;
            fTbCell3.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell3.RtsTime = 0L;
            fTbCell3.Skip = false;
            fTbCell3.Text = "";
            fTbCell3.TxId = "";
            fTbCell3.TxLength = 0;
            fTbCell3.TxMode = TorneNex.HTSTxMode.None;
            fTbCell3.TxSeqNo = 0;
            fTbCell4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell4.Angle = 0F;
            fTbCell4.Attributes = ((ulong)(0ul));
            fTbCell4.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell4.Border = true;
            fTbCell4.ColIndex = 3;
            fTbCell4.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell4.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell4.Gradient = TorneNex.GradientMode.None;
            fTbCell4.Raw = "";
            fTbCell4.RowIndex = 0;
            fTbCell4.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell4.RtsTime = 0L;
            fTbCell4.Skip = false;
            fTbCell4.Text = "";
            fTbCell4.TxId = "";
            fTbCell4.TxLength = 0;
            fTbCell4.TxMode = TorneNex.HTSTxMode.ReceiveTx;
            fTbCell4.TxSeqNo = 1;
            fTbCell5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell5.Angle = 0F;
            fTbCell5.Attributes = ((ulong)(0ul));
            fTbCell5.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell5.Border = false;
            fTbCell5.ColIndex = 4;
            fTbCell5.Font = null;
            fTbCell5.ForeColorIndex = TorneNex.HTSColorIndex.灰色字;
            fTbCell5.Gradient = TorneNex.GradientMode.None;
            fTbCell5.Raw = "";
            fTbCell5.RowIndex = 0;
            fTbCell5.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell5.RtsTime = 0L;
            fTbCell5.Skip = false;
            fTbCell5.Text = "";
            fTbCell5.TxId = "";
            fTbCell5.TxLength = 0;
            fTbCell5.TxMode = TorneNex.HTSTxMode.None;
            fTbCell5.TxSeqNo = 0;
            fTbCell6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell6.Angle = 0F;
            fTbCell6.Attributes = ((ulong)(0ul));
            fTbCell6.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell6.Border = true;
            fTbCell6.ColIndex = 5;
            fTbCell6.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell6.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell6.Gradient = TorneNex.GradientMode.None;
            fTbCell6.Raw = "";
            fTbCell6.RowIndex = 0;
            fTbCell6.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell6.RtsTime = 0L;
            fTbCell6.Skip = false;
            fTbCell6.Text = "";
            fTbCell6.TxId = "";
            fTbCell6.TxLength = 0;
            fTbCell6.TxMode = TorneNex.HTSTxMode.ReceiveTx;
            fTbCell6.TxSeqNo = 2;
            fTbCell7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell7.Angle = 0F;
            fTbCell7.Attributes = ((ulong)(0ul));
            fTbCell7.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell7.Border = false;
            fTbCell7.ColIndex = 6;
            fTbCell7.Font = null;
            fTbCell7.ForeColorIndex = TorneNex.HTSColorIndex.灰色字;
            fTbCell7.Gradient = TorneNex.GradientMode.None;
            fTbCell7.Raw = "";
            fTbCell7.RowIndex = 0;
            fTbCell7.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell7.RtsTime = 0L;
            fTbCell7.Skip = false;
            fTbCell7.Text = "";
            fTbCell7.TxId = "";
            fTbCell7.TxLength = 0;
            fTbCell7.TxMode = TorneNex.HTSTxMode.None;
            fTbCell7.TxSeqNo = 0;
            fTbCell8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell8.Angle = 0F;
            fTbCell8.Attributes = ((ulong)(0ul));
            fTbCell8.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell8.Border = true;
            fTbCell8.ColIndex = 7;
            fTbCell8.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell8.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell8.Gradient = TorneNex.GradientMode.None;
            fTbCell8.Raw = "";
            fTbCell8.RowIndex = 0;
            fTbCell8.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell8.RtsTime = 0L;
            fTbCell8.Skip = false;
            fTbCell8.Text = "";
            fTbCell8.TxId = "";
            fTbCell8.TxLength = 0;
            fTbCell8.TxMode = TorneNex.HTSTxMode.ReceiveTx;
            fTbCell8.TxSeqNo = 3;
            this.tbQuot.TSettings.Cells.Add(fTbCell1);
            this.tbQuot.TSettings.Cells.Add(fTbCell2);
            this.tbQuot.TSettings.Cells.Add(fTbCell3);
            this.tbQuot.TSettings.Cells.Add(fTbCell4);
            this.tbQuot.TSettings.Cells.Add(fTbCell5);
            this.tbQuot.TSettings.Cells.Add(fTbCell6);
            this.tbQuot.TSettings.Cells.Add(fTbCell7);
            this.tbQuot.TSettings.Cells.Add(fTbCell8);
            fTbColumn1.Adjustment = RalvoTia.modeColumnWidthAdjustment.Lock;
            fTbColumn1.Appearance = RalvoTia.styleAppearance.Fill;
            fTbColumn1.Font = null;
            fTbColumn1.Visible = true;
            fTbColumn1.Width = 2;
            fTbColumn2.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            fTbColumn2.Appearance = RalvoTia.styleAppearance.Fill;
            fTbColumn2.Font = null;
            fTbColumn2.Visible = true;
            fTbColumn2.Width = 2;
            fTbColumn3.Adjustment = RalvoTia.modeColumnWidthAdjustment.Lock;
            fTbColumn3.Appearance = RalvoTia.styleAppearance.Fill;
            fTbColumn3.Font = null;
            fTbColumn3.Visible = true;
            fTbColumn3.Width = 2;
            fTbColumn4.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            fTbColumn4.Appearance = RalvoTia.styleAppearance.Fill;
            fTbColumn4.Font = null;
            fTbColumn4.Visible = true;
            fTbColumn4.Width = 2;
            fTbColumn5.Adjustment = RalvoTia.modeColumnWidthAdjustment.Lock;
            fTbColumn5.Appearance = RalvoTia.styleAppearance.Fill;
            fTbColumn5.Font = null;
            fTbColumn5.Visible = true;
            fTbColumn5.Width = 2;
            fTbColumn6.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            fTbColumn6.Appearance = RalvoTia.styleAppearance.Fill;
            fTbColumn6.Font = null;
            fTbColumn6.Visible = true;
            fTbColumn6.Width = 2;
            fTbColumn7.Adjustment = RalvoTia.modeColumnWidthAdjustment.Lock;
            fTbColumn7.Appearance = RalvoTia.styleAppearance.Fill;
            fTbColumn7.Font = null;
            fTbColumn7.Visible = true;
            fTbColumn7.Width = 2;
            fTbColumn8.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            fTbColumn8.Appearance = RalvoTia.styleAppearance.Fill;
            fTbColumn8.Font = null;
            fTbColumn8.Visible = true;
            fTbColumn8.Width = 2;
            this.tbQuot.TSettings.Cols.Add(fTbColumn1);
            this.tbQuot.TSettings.Cols.Add(fTbColumn2);
            this.tbQuot.TSettings.Cols.Add(fTbColumn3);
            this.tbQuot.TSettings.Cols.Add(fTbColumn4);
            this.tbQuot.TSettings.Cols.Add(fTbColumn5);
            this.tbQuot.TSettings.Cols.Add(fTbColumn6);
            this.tbQuot.TSettings.Cols.Add(fTbColumn7);
            this.tbQuot.TSettings.Cols.Add(fTbColumn8);
            fTbRow1.Adjustment = RalvoTia.modeRowHeightAdjustment.Lock;
            fTbRow1.Appearance = RalvoTia.styleAppearance.Fill;
            fTbRow1.Height = 2;
            fTbRow1.Visible = true;
            this.tbQuot.TSettings.Rows.Add(fTbRow1);
            this.tbQuot.TxId = "";
            this.tbQuot.TxIdValue = "";
            this.tbQuot.TxIOSeqNo = 1;
            this.tbQuot.TxMode = ((TorneNex.HTSTxMode)((TorneNex.HTSTxMode.SendTx | TorneNex.HTSTxMode.ReceiveTx)));
            // 
            // btnMicrosecond
            // 
            this.btnMicrosecond.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMicrosecond.AutoEllipsisEx = false;
            this.btnMicrosecond.AutoZoom = false;
            this.btnMicrosecond.BackColor = System.Drawing.Color.Gainsboro;
            this.btnMicrosecond.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMicrosecond.CustomBackgroundColor = false;
            this.btnMicrosecond.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnMicrosecond.FlatAppearance.BorderSize = 0;
            this.btnMicrosecond.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnMicrosecond.FocusedWithoutFrame = true;
            this.btnMicrosecond.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnMicrosecond.Location = new System.Drawing.Point(442, 0);
            this.btnMicrosecond.Margin = new System.Windows.Forms.Padding(0);
            this.btnMicrosecond.Name = "btnMicrosecond";
            this.btnMicrosecond.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnMicrosecond.SelectedEx = false;
            this.btnMicrosecond.Size = new System.Drawing.Size(76, 22);
            this.btnMicrosecond.TabIndex = 38;
            this.btnMicrosecond.Text = "微秒揭示";
            this.btnMicrosecond.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnMicrosecond.ToolTipText = "";
            this.btnMicrosecond.UseVisualStyleBackColor = false;
            this.btnMicrosecond.Visible = false;
            this.btnMicrosecond.Click += new System.EventHandler(this.btnMicrosecond_Click);
            // 
            // btnStopTry
            // 
            this.btnStopTry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStopTry.AutoEllipsisEx = false;
            this.btnStopTry.AutoZoom = false;
            this.btnStopTry.BackColor = System.Drawing.Color.Gainsboro;
            this.btnStopTry.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStopTry.CustomBackgroundColor = false;
            this.btnStopTry.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnStopTry.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnStopTry.FocusedWithoutFrame = true;
            this.btnStopTry.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnStopTry.Location = new System.Drawing.Point(517, 0);
            this.btnStopTry.Margin = new System.Windows.Forms.Padding(0);
            this.btnStopTry.Name = "btnStopTry";
            this.btnStopTry.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnStopTry.SelectedEx = true;
            this.btnStopTry.Size = new System.Drawing.Size(76, 22);
            this.btnStopTry.TabIndex = 37;
            this.btnStopTry.Text = "試撮揭示";
            this.btnStopTry.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnStopTry.ToolTipText = "";
            this.btnStopTry.UseVisualStyleBackColor = false;
            this.btnStopTry.Visible = false;
            this.btnStopTry.Click += new System.EventHandler(this.btnStopTry_Click);
            // 
            // btnSort
            // 
            this.btnSort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSort.AutoEllipsisEx = false;
            this.btnSort.AutoZoom = false;
            this.btnSort.BackColor = System.Drawing.Color.Gainsboro;
            this.btnSort.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSort.CustomBackgroundColor = false;
            this.btnSort.FocusedWithoutFrame = true;
            this.btnSort.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnSort.Location = new System.Drawing.Point(405, 0);
            this.btnSort.Margin = new System.Windows.Forms.Padding(0);
            this.btnSort.Name = "btnSort";
            this.btnSort.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSort.SelectedEx = false;
            this.btnSort.Size = new System.Drawing.Size(38, 22);
            this.btnSort.TabIndex = 36;
            this.btnSort.Text = "降冪";
            this.btnSort.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnSort.ToolTipText = "";
            this.btnSort.UseVisualStyleBackColor = false;
            this.btnSort.Visible = false;
            this.btnSort.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // TX_Contract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ContextMenuStrip = null;
            this.Controls.Add(this.splitMain);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TX_Contract";
            this.ProxyProp = 17;
            this.Size = new System.Drawing.Size(616, 403);
            this.TxCode = "pibopoop";
            this.TxPath = TorneNex.HTSTxPath.None;
            this.onBeforeTxSend += new TorneNex.eventTxTransaction(this.TX_Contract_onBeforeTxSend);
            this.splitMain.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
            this.splitMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbQuot)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the current symbol: TxId is the market sync id and Text is the code, read by
        /// ChangeSymbol, MainframeReq and the event handlers.
        /// </summary>
        TAxComboBox comboSymb;
        TAxButton btnSelSymb;
        TAxButton btnTA;
        TAxSymbol axSymbol;
        /// <summary>
        /// Panel1 hosts the toolbar, strip and contract child form. Panel2 hosts the chart form and
        /// starts collapsed.
        /// </summary>
        TAxSplitContainer splitMain;
        TAxButton btnStopTry;
        TAxButton btnSort;
        TAxButton btnMicrosecond;
        TAxTable tbQuot;

        #endregion
    }
}
