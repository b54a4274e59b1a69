/*
 * Drives a trading screen with an inventory grid (gridInv), a day-trade grid (gridDT) and a
 * summary table whose profit cells are coloured by sign. onLoadBasicSettings parses the option
 * string and lays out the columns. onFire then picks an account and sends the query through
 * SetAccnCombo, callTxSend or OubRequest, and MakeTxReqs builds the request text. After the reply,
 * onAfterTxReceive runs OubUpdateInv and then asks panelDT to send its own query. OubUpdateDT
 * rebuilds the currency list and the summary. The OState flags and m_bIsOnFire are shared state
 * that gate which account control is used and whether a query may be sent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Text;

using TorneNex;


namespace TX_StkDeliveryDetail
{
    public partial class TX_StkDeliveryDetail : TorneNex.TAxForm
    {
        /// <summary>
        /// Attribute code passed to DataUpdate for signed money cells; the text written with it is
        /// "prefix value", where the prefix is 2 for a positive value, 5 for a negative one and 3
        /// for zero.
        /// </summary>
        private const HTSAttribute TSAttrProfit = (HTSAttribute)1029;

        /// <summary>
        /// Bit flags: IntraQuery comes from the option string and makes ACCNA_ the account source
        /// instead of comboAcc; Inventory is set after the inventory grid is processed and cleared
        /// when a new request is built; DayTrade is set after the day-trade grid is processed.
        /// </summary>
        private OubState OState = OubState.None;
        private readonly ToolStripMenuItem miExcelDT;
        private readonly ToolStripMenuItem miFieldEditorDT;
        /// <summary>
        /// Set in onFire; callTxSend sends nothing until it is true.
        /// </summary>
        private Boolean m_bIsOnFire = false;

        private System.ComponentModel.IContainer components;

        public TX_StkDeliveryDetail()
        {
            InitializeComponent();

            // Built here but only put into the day-trade context menu, at the top, when onFire
            // runs.
            this.miExcelDT = new ToolStripMenuItem()
            {
                Name = "miExcelDT",
                Size = new Size(147, 24),
                Text = "匯出Excel"
            };

            this.miExcelDT.Click += new EventHandler(this.miExcelDT_Click);


            this.miFieldEditorDT = new ToolStripMenuItem()
            {
                Name = " miFieldEditorDT",
                Size = new Size(147, 24),
                Text = "欄位編輯..."
            };

            this.miFieldEditorDT.Click += new EventHandler(this.miFieldEditorDT_Click);

            //當沖明細的右鍵選單 (onFire 再置入 匯出Excel)
            this.gridDT.ContextMenuStrip = new ContextMenuStrip(this.components);
            this.gridDT.ContextMenuStrip.Items.Add(this.miFieldEditorDT);

        }


        /// <summary>
        /// Splits OptionParams on '|' and reads each token as key=value; the key is trimmed and
        /// lower-cased, and the value is compared case-insensitively. For example, "Custom =
        /// TRUE|x=1" sets IntraQuery and ignores x. Tokens without '=' are skipped. The loop relies
        /// on Parser shortening sParams through the ref argument.
        /// </summary>
        private void ParseOptionParams()
        {
            System.String sParams = base.OptionParams;
            while (!String.IsNullOrEmpty(sParams))
            {
                System.String sTkn = TorneNex.TAxUtility.Parser(ref sParams, '|');
                System.Int32 iSep = sTkn.IndexOf('=');
                if (iSep >= 0)
                {
                    System.String sFldOption = sTkn.Substring(0, iSep).Trim().ToLower();
                    System.String sFldValue = sTkn.Substring(iSep + 1).Trim();
                    if (sFldOption.Equals("custom") && sFldValue.ToLower().Equals("true"))
                    {
                        this.OState |= OubState.IntraQuery;
                    }
                }
            }
        }

        /// <summary>
        /// 重設欄位顯示
        /// </summary>
        private void InitializeDisplayColumns()
        {
            // Single borders plus a 2-pixel divider on every column, visited in display order,
            // give the grids their visible cell lines.
            this.gridInv.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            this.gridDT.CellBorderStyle = DataGridViewCellBorderStyle.Single;

            foreach (DataGridViewColumn col in this.ColumnDisplayCollect(this.gridInv))
            {
                col.DividerWidth = 2;
            }

            foreach (DataGridViewColumn col in this.ColumnDisplayCollect(this.gridDT))
            {
                col.DividerWidth = 2;
            }

            tAxTable1.Rebuild();
            tAxTable2.Rebuild();
            tbSummary.Rebuild();

            // IntraQuery mode shows the typed account box and hides the account combo, so only one
            // account input is visible at a time.
            tAxIDAcno1.Visible = OState.HasFlag(OubState.IntraQuery);
            comboAcc.Visible = !tAxIDAcno1.Visible;
        }


        /// <summary>
        /// 呼叫TxSend查詢
        /// </summary>
        private void OubRequest()
        {
            // Both SetAccnCombo and callTxSend go through here to start the query.
            TxSend();
        }

        /// <summary>
        /// 收盤後庫存在未有交易
        /// </summary>
        private void OubUpdateInv()
        {
            // For each inventory row this sets the detail button, fills a missing average price,
            // re-colours the net amount and P/L cells, and then sets the Inventory flag.
            foreach (DataGridViewRow rows in gridInv.Rows)
            {
                String sTypeName = rows.Cells[colTypeName.Name].Value as String;
                // The detail button is shown only for these three type names, and only when the
                // difference quantity parses to zero. A blank or non-numeric quantity also parses
                // to zero and so shows the button.
                if (sTypeName == "現賣" || sTypeName == "資賣" || sTypeName == "券買")
                {
                    String sDIFFQTY = rows.Cells[ColDIFFQTY.Name].Value as String;
                    if (this.StringToDecimal(sDIFFQTY) == Decimal.Zero)
                        gridInv.ShowCellExControl(rows.Index, colDetail.Index, true);
                    else
                        gridInv.ShowCellExControl(rows.Index, colDetail.Index, false);
                }
                else
                    gridInv.ShowCellExControl(rows.Index, colDetail.Index, false);

                Decimal qty = this.StringToDecimal(rows.Cells[colQty.Name].Value as String);       //庫存淨股數
                Decimal aprc = this.StringToDecimal(rows.Cells[colAPrc.Name].Value as String);      //成交均價
                Decimal amt = this.StringToDecimal(rows.Cells[colAmt.Name].Value as String);        //淨收付
                // The corrected price is written back only when AvgPrcFixed changed it.
                if (this.AvgPrcFixed(amt, qty, ref aprc))
                    gridInv.DataUpdate(rows.Index, colAPrc.Index, aprc.ToString());

                //表格資料重置正負後更新
                Decimal amtVal = this.StringToDecimal(rows.Cells[colNetAmt.Name].Value as String);
                // Re-writes the value with a sign prefix so the grid colours it, for example -1500
                // becomes "5 -1500" and 0 becomes "3 0".
                gridInv.DataUpdate(rows.Index, colNetAmt.Index, TSAttrProfit,
                    string.Format("{0} {1}", amtVal > Decimal.Zero ? 2 : amtVal < Decimal.Zero ? 5 : 3, amtVal));
                Decimal plVal = this.StringToDecimal(rows.Cells[colNetPl.Name].Value as String);
                gridInv.DataUpdate(rows.Index, colNetPl.Index, TSAttrProfit,
                    string.Format("{0} {1}", plVal > Decimal.Zero ? 2 : plVal < Decimal.Zero ? 5 : 3, plVal));
            } //foreach

            this.ChangeTypeNameColor();
            this.gridInv.AutoFit();

            this.OState |= OubState.Inventory;
        }

        /// <summary>
        /// 平均價格防呆
        /// </summary>
        /// <param name="amt"></param>
        /// <param name="qty"></param>
        /// <param name="aprc"></param>
        /// <returns></returns>
        private Boolean AvgPrcFixed(Decimal amt, Decimal qty, ref Decimal aprc)
        {
            if (aprc <= Decimal.Zero && qty > Decimal.Zero)
            {
                aprc = Math.Round(amt / qty, 2, MidpointRounding.AwayFromZero);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 是否要為多空部位上色
        /// </summary>
        private void ChangeTypeNameColor()
        {
            // The setting read from Pop switches between two colour mappings; any value other than
            // "Y" uses the second mapping.
            Boolean ifColor = this.Pop("TS356800-BuySellSpecColor").Equals("Y");

            // Rows whose BS cell or type-name cell is empty are left untouched, and so are BS
            // values other than "B" and "S".
            foreach (DataGridViewRow rows in this.gridInv.Rows)
            {
                DataGridViewCell colbs = rows.Cells[colBS.Name];
                if (colbs == null)
                    continue;
                String sbs = colbs.Value as String;
                if (sbs == null || string.IsNullOrEmpty(sbs))
                    continue;

                DataGridViewCell celltn = rows.Cells[colTypeName.Name];
                if (celltn != null)
                {
                    String colTN = celltn.Value as String;
                    if (colTN != null && !string.IsNullOrEmpty(colTN))
                    {
                        if (ifColor)
                        {
                            // Colour mode: B uses palette index 10 and S uses index 6. The
                            // continue skips the default mapping below.
                            if (sbs.Equals("B"))
                                celltn.Style.ForeColor = celltn.Style.SelectionForeColor = this.GetIndexColor(10);
                            else if (sbs.Equals("S"))
                                celltn.Style.ForeColor = celltn.Style.SelectionForeColor = this.GetIndexColor(6);
                            continue;
                        }
                        // Default mode: B uses palette index 6 and S uses index 7. The same colour
                        // is applied to the selected state so the colour stays visible when a row
                        // is selected.
                        if (sbs.Equals("B"))
                            celltn.Style.ForeColor = celltn.Style.SelectionForeColor = this.GetIndexColor(6);
                        else if (sbs.Equals("S"))
                            celltn.Style.ForeColor = celltn.Style.SelectionForeColor = this.GetIndexColor(7);
                    }
                } //if celltn
            } //foreach
        }

        /// <summary>
        /// 更新當沖小計
        /// </summary>
        private void OubUpdateDT()
        {
            // The currency list must be rebuilt before OnCurrencyChange reads comboCurrency.Text
            // at the end of this method.
            this.InitCurrency();

            foreach (DataGridViewRow rows in this.gridDT.Rows)
            {
                // Subtotal rows get no detail button; every row, subtotal or not, then has its P/L
                // re-written with the sign prefix.
                if (rows.Cells[colDTSeq.Index].Value.ToString() == "小計")
                    gridDT.ShowCellExControl(rows.Index, colDTDetail.Index, false);
                Decimal trIncome = this.StringToDecimal(rows.Cells[colDTPnlX.Name].Value as String);
                gridDT.DataUpdate(rows.Index, colDTPnlX.Index, TSAttrProfit,
                    string.Format("{0} {1}", trIncome > Decimal.Zero ? 2 : trIncome < Decimal.Zero ? 5 : 3, trIncome));
            }

            OState |= OubState.DayTrade;
            this.OnCurrencyChange(this.comboCurrency.Text);
        }


        /// <summary>
        /// Convert.ToDecimal returns 0 for a null string and throws on bad text, which is caught
        /// here, so "abc" yields defval (0 unless given). Parsing uses the current culture.
        /// </summary>
        private Decimal StringToDecimal(String value, Decimal defval = Decimal.Zero)
        {
            try
            {
                return Convert.ToDecimal(value);
            }
            catch
            {
                return defval;
            }
        }

        /// <summary>
        /// Builds the export name from the main screen title. The text after the first ']' is used,
        /// or the whole trimmed title when there is none; for example "[A] Stock" becomes
        /// "Stock_name". With no main screen the name starts with "_".
        /// </summary>
        private void ExcelExportXLSX(RalvoTia.TAxGrid grid, String name)
        {
            String pageTitleTxt = String.Empty;
            TorneNex.TAxScreen main = this.GetMainScreen();
            if (main != null)
            {
                Int32 titIndex = main.ScreenTitle.IndexOf(']');
                pageTitleTxt = titIndex >= 0 ? main.ScreenTitle.Substring(titIndex + 1) : main.ScreenTitle.Trim();
            }
            grid.ExcelExportXLSX(String.Format("{0}_{1}", pageTitleTxt.Trim(), name));
        }

        /// <summary>
        /// 庫存組合查詢
        /// </summary>
        /// <param name="row"></param>
        private void ShowDetail(DataGridViewRow row)
        {
            // Outside IntraQuery mode the account is copied from the combo into ACCNA_. Nothing
            // opens without an account.
            if (!OState.HasFlag(OubState.IntraQuery))
            {
                TorneNex.TAxAccountItem accItem = comboAcc.SelectedItem as TorneNex.TAxAccountItem;
                if (accItem != null)
                    this.ACCNA_.Text = accItem.code;
            }
            if (String.IsNullOrEmpty(this.ACCNA_.Text))
                return;

            if (row != null)
            {
                String sSymbol = row.Cells[colSymb.Name].Value as String;
                Object oOType = row.Cells[colOType.Name].Value;
                String sTerm = row.Cells[colTerm.Name].Value as String;

                // Opens view TS356897 with a parameter string of the account twice, then the row's
                // symbol and term, separated by ';'.
                Object obj = this.CreateView(TorneNex.userWHtype.point, "TS356897",
                    String.Format("/t/s/p5/d{0};{1};{2};{3}", this.ACCNA_.Text, this.ACCNA_.Text, sSymbol, sTerm));
            }
        }

        /// <summary>
        /// Same account rules as ShowDetail, but opens TS356898 with a final field of "W" when the
        /// row's order type is "現股" and "X" otherwise.
        /// </summary>
        private void ShowDetailDT(DataGridViewRow row)
        {
            if (!OState.HasFlag(OubState.IntraQuery))
            {
                TorneNex.TAxAccountItem accItem = comboAcc.SelectedItem as TorneNex.TAxAccountItem;
                if (accItem != null)
                    this.ACCNA_.Text = accItem.code;
            }
            if (String.IsNullOrEmpty(this.ACCNA_.Text))
                return;

            if (row != null)
            {
                String sSymbol = row.Cells[colDTSymb.Name].Value as String;
                String oOType = row.Cells[colDTOType.Name].Value as String;

                Object obj = this.CreateView(TorneNex.userWHtype.point, "TS356898",
                    String.Format("/t/s/p5/d{0};{1};{2};{3}", this.ACCNA_.Text, this.ACCNA_.Text, sSymbol, "現股".Equals(oOType) ? "W" : "X"));
            }
        }
        #region ## ## 多執行緒連線而作
        public override void onLoadBasicSettings(string nodeParent, System.Xml.XmlDocument xmlDoc)
        {
            // Parsing must come first because InitializeDisplayColumns reads the IntraQuery flag
            // to choose the account control.
            this.ParseOptionParams();
            this.InitializeDisplayColumns();

            base.onLoadBasicSettings(nodeParent, xmlDoc);
        }

        public override void onInitialize()
        {
            base.onInitialize();
            btnRefresh.Image = TorneNex.TAxUtility.StreamTSImage(GetHome, "REFRESH.PNG");
            btnSelSymb.Image = TorneNex.TAxUtility.StreamTSImage(GetHome, "SELSYMB.png");
            btnExcel.Image = TorneNex.TAxUtility.StreamTSImage(GetHome, "EXCEL.PNG");
            btnExcelDT.Image = TorneNex.TAxUtility.StreamTSImage(GetHome, "EXCEL.PNG");
            // If the popup menu merge fails, the method returns early and the symbol-sync settings
            // below are not applied.
            if (!this.PopupMenuMergeTo(ref this.menuSRTIncome,
                TorneNex.PopupMenuMergeInfo.changeMenuItem, 0))
            {
                return;
            }

            axSymbol.SymbSyncMarket = this.SymbSyncMarket;
            axSymbol.SymbSyncMarketEx = this.SymbSyncMarketEx;
        }

        public override void onFire()
        {
            base.onFire();
            // The Excel item goes to the top of the day-trade menu each time this runs.
            this.gridDT.ContextMenuStrip.Items.Insert(0, this.miExcelDT);
            // The flag is set before SetAccnCombo so that callTxSend, reached when no account name
            // comes back, is allowed to send.
            m_bIsOnFire = true;

            if (!OState.HasFlag(OubState.IntraQuery))
                this.SetAccnCombo(TxMessageBroadcast("STOCK.INVENTORY.WHERE.ACC", "") as String);
        }

        public override void onDllSetPal()
        {
            base.onDllSetPal();
            // Re-applies the type-name colours after the palette changes, because they are taken
            // from palette indexes.
            this.ChangeTypeNameColor();
        }

        /// <summary>
        /// Builds the request as "C", then the account through ToTxString with a width of 12, then
        /// a symbol section, then "D1". The symbol section is "1" plus the symbol with a width of 6
        /// when the symbol box is checked and the symbol resolves in the PSE market. Otherwise it
        /// is "0" plus six spaces, which keeps the same 7-character width. It returns false, so no
        /// request is made, when there is no account or no AxisCode.
        /// </summary>
        protected override Boolean MakeTxReqs(ref string TxReqs)
        {

            if (!OState.HasFlag(OubState.IntraQuery))
            {
                TorneNex.TAxAccountItem accItem = comboAcc.SelectedItem as TorneNex.TAxAccountItem;
                if (accItem != null)
                    this.ACCNA_.Text = accItem.code;
            }
            if (String.IsNullOrEmpty(this.ACCNA_.Text))
                return false;

            if (this.AxisCode != null)
            {
                bool isSymbol = this.cbSymb.Checked && this.AxisCode.CommNrmCode(this.comboSymb.Text, TorneNex.SymbMarket.PSE) != null;
                TxReqs = string.Format
                                   (
                                   "C{0}{1}D1",
                                   TorneNex.TAxUtility.ToTxString(this.ACCNA_.Text, 12, Encoding.Default),
                                   isSymbol ? String.Format("1{0}", TAxUtility.ToTxString(comboSymb.Text, 6, Encoding.Default)) : "0      "
                                   );

                // Clears the Inventory flag until OubUpdateInv runs for the new reply.
                OState &= ~OubState.Inventory;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Saves the splitter position as a fraction of the split height, so 300 out of 600 is
        /// saved as 0.5. It acts only for this form, and skips a zero height to avoid dividing by
        /// zero.
        /// </summary>
        protected override void SaveMiscSettings(System.Xml.XmlDocument xmlDoc, System.Xml.XmlNode nodeParent, System.Windows.Forms.Control obj)
        {
            base.SaveMiscSettings(xmlDoc, nodeParent, obj);
            if (obj != this || xmlDoc == null || nodeParent == null)
                return;

            System.Xml.XmlNode nodeTarget = TorneNex.TAxUtility.TrySelectXmlNode(xmlDoc, nodeParent, obj.Name, true);
            if (nodeTarget != null && this.splitMain.Height > 0)
            {
                decimal f = Convert.ToDecimal(this.splitMain.SplitterDistance) / Convert.ToDecimal(this.splitMain.Height);
                TorneNex.TAxUtility.TrySetXmlNodeAttr(xmlDoc, nodeTarget, "SplitterDistance", f.ToString());
            }
        }

        /// <summary>
        /// Turns the saved fraction back into pixels using the current height, so 0.5 at a height
        /// of 800 gives 400. A bad value or an out-of-range distance is swallowed and the splitter
        /// keeps its position.
        /// </summary>
        protected override void LoadMiscSettings(System.Xml.XmlDocument xmlDoc, System.String nodeParent, System.Windows.Forms.Control obj)
        {
            base.LoadMiscSettings(xmlDoc, nodeParent, obj);
            if (xmlDoc == null || String.IsNullOrEmpty(nodeParent) || obj != this)
                return;

            System.Xml.XmlNode nodeElem = TAxUtility.TrySelectXmlNode(xmlDoc, xmlDoc, String.Format("Setting/{0}/{1}", nodeParent, obj.Name));
            System.String value;
            if (nodeElem != null && TAxUtility.TryGetXmlNodeAttr(nodeElem, "SplitterDistance", out value))
            {
                try
                {
                    this.splitMain.SplitterDistance = Convert.ToInt32(Math.Round((decimal)(this.splitMain.Height * Convert.ToDecimal(value)), 0));
                }
                catch { }
            }
        }

        public override void onProxyNotice(System.Collections.Generic.Dictionary<string, string> notice)
        {
            base.onProxyNotice(notice);
        }

        /// <summary>
        /// Runs under _critical_locked and returns early unless keys 990, 991 and 900 hold "RPTS",
        /// "#" and "4", an account is available, and key 904 exists. When a valid symbol filter is
        /// active, key 920 must also equal the chosen symbol.
        /// </summary>
        private void NoticeUpdate(System.Collections.Generic.Dictionary<string, string> notice)
        {
            lock (_critical_locked)
            {
                String notification;
                if (!notice.TryGetValue("990", out notification) || !notification.Equals("RPTS"))
                    return;
                if (!notice.TryGetValue("991", out notification) || !notification.Equals("#"))
                    return;
                if (!notice.TryGetValue("900", out notification) || !notification.Equals("4"))
                    return;

                if (!OState.HasFlag(OubState.IntraQuery))
                {
                    TorneNex.TAxAccountItem accItem = comboAcc.SelectedItem as TorneNex.TAxAccountItem;
                    if (accItem != null)
                        this.ACCNA_.Text = accItem.code;
                }
                if (String.IsNullOrEmpty(this.ACCNA_.Text))
                    return;

                if (!notice.TryGetValue("904", out notification))
                    return;  //全庫存,跳離

                if (this.cbSymb.Checked && this.AxisCode != null && this.AxisCode.CommNrmCode(this.comboSymb.Text, TorneNex.SymbMarket.PSE) != null)
                {
                    if (!notice.TryGetValue("920", out notification))
                        return;  //有指定特定商品時不為空

                    if (!notification.Equals(this.comboSymb.Text))
                        return;  //指定商品不符
                }
            }
        }

        #region ## ## 幣別切換用
        /// <summary>
        /// 幣別切換下拉初始化
        /// </summary>
        private void InitCurrency()
        {
            this.comboCurrency.Items.Clear();
            Int32 index = 0;
            bool slisT = false; //台幣存在
            bool slisCNY = false; //人民幣存在
            bool slisUSD = false; //美元存在
            bool slisEUR = false; //歐元
            bool slisHKD = false; //港幣
            bool slisJPY = false; //日圓

            if (this.gridInv.RowCount > 0)
            {
                //有未平倉部位
                foreach (DataGridViewRow row in gridInv.Rows)
                {
                    if (row.Cells[colCurrencyName.Index].Value.ToString() == "台幣")
                        slisT = true;
                    if (row.Cells[colCurrencyName.Index].Value.ToString() == "人民幣")
                        slisCNY = true;
                    if (row.Cells[colCurrencyName.Index].Value.ToString() == "歐元")
                        slisEUR = true;
                    if (row.Cells[colCurrencyName.Index].Value.ToString() == "港幣")
                        slisHKD = true;
                    if (row.Cells[colCurrencyName.Index].Value.ToString() == "日圓")
                        slisJPY = true;
                    if (row.Cells[colCurrencyName.Index].Value.ToString() == "美元")
                        slisUSD = true;
                }
            }
            else
            {
                //無未平倉部位看當沖
                foreach (DataGridViewRow row in gridDT.Rows)
                {
                    if (row.Cells[colDTCurrencyName.Index].Value.ToString() == "台幣")
                        slisT = true;
                    if (row.Cells[colDTCurrencyName.Index].Value.ToString() == "人民幣")
                        slisCNY = true;
                    if (row.Cells[colDTCurrencyName.Index].Value.ToString() == "歐元")
                        slisEUR = true;
                    if (row.Cells[colDTCurrencyName.Index].Value.ToString() == "港幣")
                        slisHKD = true;
                    if (row.Cells[colDTCurrencyName.Index].Value.ToString() == "日圓")
                        slisJPY = true;
                    if (row.Cells[colDTCurrencyName.Index].Value.ToString() == "美元")
                        slisUSD = true;
                }
            }

            //以幣別判斷一次性下拉選項
            if (slisT)
            {
                this.comboCurrency.AddItem(new TorneNex.TAxComboItem(index.ToString(),
                                                                       "台幣",
                                                                        TAxUtility.MemberType(comboCurrency.TxId)), true);
                index += 1;
            }
            if (slisCNY)
            {
                this.comboCurrency.AddItem(new TorneNex.TAxComboItem(index.ToString(),
                                                                        "人民幣",
                                                                        TAxUtility.MemberType(comboCurrency.TxId)), true);
                index += 1;
            }
            if (slisEUR)
            {
                this.comboCurrency.AddItem(new TorneNex.TAxComboItem(index.ToString(),
                                                                        "歐元",
                                                                        TAxUtility.MemberType(comboCurrency.TxId)), true);
                index += 1;
            }
            if (slisHKD)
            {
                this.comboCurrency.AddItem(new TorneNex.TAxComboItem(index.ToString(),
                                                                        "港幣",
                                                                        TAxUtility.MemberType(comboCurrency.TxId)), true);
                index += 1;
            }
            if (slisJPY)
            {
                this.comboCurrency.AddItem(new TorneNex.TAxComboItem(index.ToString(),
                                                                        "日圓",
                                                                        TAxUtility.MemberType(comboCurrency.TxId)), true);
                index += 1;
            }
            if (slisUSD)
            {
                this.comboCurrency.AddItem(new TorneNex.TAxComboItem(index.ToString(),
                                                                        "美元",
                                                                        TAxUtility.MemberType(comboCurrency.TxId)), true);
                index += 1;
            }

            // The first item is selected only when at least one currency was found.
            if (index > 0)
                this.comboCurrency.SelectedIndex = 0;
        }

        /// <summary>
        /// 幣別變更觸發彙總重算
        /// </summary>
        /// <param name="curr"></param>
        private void OnCurrencyChange(string curr)
        {
            // Maps a value to the same 2/5/3 colour prefix used for the grid cells.
            decimal pl_(decimal value) => value > 0 ? 2 : value < 0 ? 5 : 3;  //損益正負顯示顏色用
            //庫存
            decimal invAmt = 0, invPL = 0;
            foreach (DataGridViewRow row in this.gridInv.Rows)
            {
                // Only the subtotal row for the chosen currency counts; if none matches, the
                // amounts stay 0.
                if (row.Cells[colSeq.Index].Value.ToString() == "小計" && row.Cells[colCurrencyName.Index].Value.ToString() == curr)
                {
                    gridInv.ShowCellExControl(row.Index, colDetail.Index, false);
                    invAmt = StringToDecimal(row.Cells[colNetAmt.Index].Value.ToString());
                    invPL = StringToDecimal(row.Cells[colNetPl.Index].Value.ToString());
                    break;
                }
            }

            //當沖
            decimal dtPl = 0, totPl = 0;
            foreach (DataGridViewRow row in gridDT.Rows)
            {
                if (row.Cells[colDTSeq.Index].Value.ToString() == "小計" && row.Cells[colDTCurrencyName.Index].Value.ToString() == curr)
                {
                    dtPl = StringToDecimal(row.Cells[colDTPnlX.Index].Value.ToString());
                    break;
                }
            }

            //重建彙總
            totPl = dtPl + invAmt;

            tbSummary.DataUpdate(0, 2, string.Format("{0} {1}", pl_(totPl), totPl));

            totPl = dtPl + invPL;
            tbSummary.DataUpdate(0, 4, string.Format("{0} {1}", pl_(totPl), totPl));
        }
        #endregion

        /// <summary>
        /// Sends only after onFire has run, then broadcasts the selected account's name.
        /// </summary>
        void callTxSend()
        {
            if (m_bIsOnFire)
            {
                this.OubRequest();
                TorneNex.TAxComboItem accItem = comboAcc.SelectedItem as TorneNex.TAxComboItem;
                if (accItem != null)
                    TxMessageBroadcast("STOCK.INVENTORY.GET.ACC", accItem.name);
            }
        }

        /// <summary>
        /// With no name it falls back to callTxSend. When a combo item has a matching name, it
        /// sends directly if that item is already selected, and otherwise only changes the
        /// selection. With no match, it sends using the current selection as long as the combo has
        /// items.
        /// </summary>
        void SetAccnCombo(String accnstr)
        {
            if (String.IsNullOrEmpty(accnstr))
            {
                callTxSend();
                return;
            }

            foreach (TorneNex.TAxAccountItem Item in this.comboAcc.Items)
            {
                if (accnstr == Item.name)
                {
                    int index = this.comboAcc.Items.IndexOf(Item);
                    if (this.comboAcc.SelectedIndex == index)
                    {
                        this.OubRequest();
                        return;
                    }
                    else
                    {
                        this.comboAcc.SelectedIndex = index;
                        return;
                    }
                }
            }

            if (comboAcc.Items.Count > 0)
                this.OubRequest();
        }


        /// <summary>
        /// Returns the grid's columns sorted by ascending DisplayIndex, so callers visit them in
        /// on-screen order rather than in collection order.
        /// </summary>
        private List<DataGridViewColumn> ColumnDisplayCollect(DataGridView DGridView)
        {
            // Fetch and sort the columns according to DisplayIndex.
            List<DataGridViewColumn> sorted = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn col in DGridView.Columns)
            {
                sorted.Add(col);
            }
            sorted.Sort(delegate (DataGridViewColumn x, DataGridViewColumn y) { return x.DisplayIndex - y.DisplayIndex; });
            return sorted;
        }

        void SetSymbolName()
        {
            // The message is the PSE market's sync id and the symbol text, separated by a tab.
            string txt = string.Format("{0}\t{1}", TAxUtility.MarketToSyncId(TorneNex.SymbMarket.PSE), comboSymb.Text);
            this.axSymbol.NoticeTxMessageRecursive(this.axSymbol.SymbSyncId, txt);
        }
        #endregion
        #region ## ## TxEvents
        /// <summary>
        /// Blanks summary cells 2 and 4 and clears their attributes, syncs the symbol, and shows
        /// the querying status before the request goes out. Returning true allows the send to
        /// proceed.
        /// </summary>
        private bool TX_StkDeliveryDetail_onBeforeTxSend()
        {
            this.tbSummary.ClearCell(0, 2);
            this.tbSummary.ClearCell(0, 4);
            this.tbSummary.Rows[0].Cells[2].Value = "";
            this.tbSummary.ClearCell(0, 2);
            this.tbSummary.Rows[0].Cells[4].Value = "";
            this.tbSummary.ClearCell(0, 4);
            SetSymbolName();
            this.tAxTable2.Rows[0].Cells[0].Value = "查詢中";
            return true;
        }

        private bool TX_StkDeliveryDetail_onAfterTxReceive()
        {
            // The inventory grid is processed before the day-trade panel sends, so the inventory
            // rows are in place by the time InitCurrency checks them.
            OubUpdateInv();
            this.panelDT.TxSend();
            return true;
        }
        #endregion
    }
}
