/*
 * Shows margin positions for one account in a grid, adds a subtotal row, and offers a what-if rate
 * calculator, Excel export, a refinancing dialog and reverse orders. onLoadBasicSettings parses
 * OptionParams into _displayMode, _aptype, _account and _symbol, and nearly every later step
 * branches on _displayMode. onFire picks the account, which leads to TxSend. The request is then
 * built by MakeTxReqs, and the before-send handler clears the grid and summary table. When a reply
 * arrives, UpdateDataGrid runs before UpdateInfoTable. m_bIsOnfire stops selection events from
 * sending until onFire has run, and _maintenanceData keeps the last reply's totals for the
 * refinancing dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalvoTia;

namespace TX_Maintenance
{
    public class TX_Maintenance : TorneNex.TAxForm
    {
        /// <summary>
        /// Stays false until onFire reaches its end. callTxSend and comboType_SelectedIndexChanged
        /// check it, so selection changes made during setup, such as onFire's own comboType reset,
        /// send no request.
        /// </summary>
        private Boolean m_bIsOnfire;
        #region Enum & Class & Parameters
        /// <summary>
        /// ParseOptionParams ORs only IntraQuery onto another value. Checks written with ==
        /// therefore fail for a combined value, while HasFlag still matches it.
        /// </summary>
        [Flags]
        internal enum DisplayMode : ulong
        { 
            None = 0x0,
            ScreenSummary = 0x1,
            ScreenDetail = 0x2,
            TabSummary = 0x4,
            TabDetail = 0x8,

            IntraQuery = 0x20
        }
        /// <summary>
        /// Starts as ScreenSummary and keeps that value unless ParseOptionParams assigns another
        /// one.
        /// </summary>
        private DisplayMode _displayMode;
        /// <summary>
        /// Holds the per-type sums from the last reply. UpdateDataGrid rebuilds it and
        /// ShowRefinancingForm reads it.
        /// </summary>
        private MaintenanceData _maintenanceData;
        /// <summary>
        /// Holds the subtotal row's rate text, for example "150%". It is "0" until the first reply
        /// arrives.
        /// </summary>
        private String _curMaintenance;
        /// <summary>
        /// Holds the two-character code placed in the request. It is "D1", "M1" or the whole
        /// OptionParams string, and btnExcel_Click also uses it to choose the export name.
        /// </summary>
        private String _aptype;
        /// <summary>
        /// MakeTxReqs casts this value to char, so the enum's underlying value is the character
        /// that is sent.
        /// </summary>
        private TradeType _aptype2;
        private String _account;
        private String _symbol;

        /// <summary>
        /// This getter has side effects. In ScreenDetail or IntraQuery mode it returns the stored
        /// _account. Otherwise it rebuilds _account from the combo selection as bhno + "-" + acno,
        /// or "" when nothing is selected. MakeTxReqs reads _account directly, so the field is
        /// current only after this getter has run; the before-send handler is one place that runs
        /// it.
        /// </summary>
        public String Account
        {
            get
            {
                if (_displayMode == DisplayMode.ScreenDetail || (_displayMode).HasFlag(DisplayMode.IntraQuery))
                {
                    return _account;
                }
                TorneNex.TAxAccountItem tAxAccountItem = comboAcc.SelectedItem as TorneNex.TAxAccountItem;
                if (tAxAccountItem != null)
                {
                    _account = tAxAccountItem.bhno + "-" + tAxAccountItem.acno;
                }
                else
                {
                    _account = "";
                }

                return _account;
            }
        }
        #endregion
        public TX_Maintenance()
        {
            InitializeComponent();
            _displayMode = DisplayMode.ScreenSummary;
            _maintenanceData = new MaintenanceData();
            _curMaintenance = "0";
            _aptype = "";
            _aptype2 = TradeType.Total;

            _account = "";
            _symbol = "";
            m_bIsOnfire = false;
        }
        #region Override
        /// <summary>
        /// Both helpers run before the base call, so _displayMode and the column setup are fixed
        /// before onInitialize and onFire read them.
        /// </summary>
        public override void onLoadBasicSettings(string nodeParent, System.Xml.XmlDocument xmlDoc)
        {
            ParseOptionParams();
            InitializeDisplayColumns();

            base.onLoadBasicSettings(nodeParent, xmlDoc);
        }
        public override void onInitialize()
        {
            base.onInitialize();

            //set image
            btnRefresh.Image = TorneNex.TAxUtility.StreamTSImage(this.GetHome, "REFRESH.PNG");
            btnSelSymb.Image = TorneNex.TAxUtility.StreamTSImage(this.GetHome, "SELSYMB.PNG");
            btnExcel.Image = TorneNex.TAxUtility.StreamTSImage(this.GetHome, "EXCEL.PNG");

            //initialize popup menu items
            base.PopupMenuMergeTo(ref menuMaintenance, TorneNex.PopupMenuMergeInfo.GridEditor, 0);

            //set visible state
            tAxIDAcno1.Visible = _displayMode.HasFlag(DisplayMode.IntraQuery);
            // This is a chained assignment. When the IntraQuery account control is shown, the
            // account combo is hidden and the refinancing button is disabled.
            btnCalRefinancing.Enabled = comboAcc.Visible = !tAxIDAcno1.Visible;
            btnCalMaintenance.Enabled = !tAxIDAcno1.Visible;
            // In IntraQuery mode the trial-price spinner and the sell button column become
            // read-only.
            ColSell.ReadOnly = ColCalPrice.ReadOnly = tAxIDAcno1.Visible;

            // The field-editor menu item is added only in ScreenSummary mode; every mode gets the
            // Excel item.
            if (_displayMode.HasFlag(DisplayMode.ScreenSummary))
            {
                menuMaintenance.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { miFieldEditor, miExcel });
            }
            else
            {
                menuMaintenance.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { miExcel });
            }

            //Symbol控制項,傳遞市場別的設定
            axSymbol.SymbSyncMarket = SymbSyncMarket;
            axSymbol.SymbSyncMarketEx = SymbSyncMarketEx;
        }
        /// <summary>
        /// Builds a fixed-width request. It holds "D", then the account padded to 12 characters, a
        /// one-character query flag, the symbol in 6, _aptype in 2, the trade-type character in 1,
        /// and then "AN". With the symbol box unchecked in ScreenSummary mode, the flag is "0" and
        /// the symbol is the default "". This method always returns true.
        /// </summary>
        protected override bool MakeTxReqs(ref string TxReqs)
        {
            String Query = "0"; //是否要依照商品代碼來查某個商品的資料；「0」否，「1」是
            string symbol = this._symbol;
            // A symbol typed into the enabled filter box overrides _symbol. An empty box leaves
            // the flag at "0".
            if (chkSymb.Checked && !string.IsNullOrEmpty(comboSymb.Text))
            {
                Query = "1";
                symbol = comboSymb.Text;
            }
            // ScreenDetail forces the flag to "1" and keeps the _symbol taken from OptionParams.
            if (_displayMode == DisplayMode.ScreenDetail)
            {
                Query = "1";
            }

            TxReqs = String.Format("{0}{1}{2}{3}{4}{5}{6}",
                "D",
                TorneNex.TAxUtility.ToTxString(_account, 12, System.Text.Encoding.Default),
                TorneNex.TAxUtility.ToTxString(Query, 1, System.Text.Encoding.Default),
                TorneNex.TAxUtility.ToTxString(symbol, 6, System.Text.Encoding.Default),
                TorneNex.TAxUtility.ToTxString(_aptype, 2, System.Text.Encoding.Default),
                TorneNex.TAxUtility.ToTxString(((char)_aptype2).ToString(), 1, System.Text.Encoding.Default),
                "AN"
            );
            return true;
        }

        public override void onFire()
        {
            base.onFire();
            // Selecting the first type here happens while m_bIsOnfire is still false, so the
            // resulting change handler resets _aptype2 to Total without sending.
            if (comboType.Items.Count > 0)
            {
                comboType.SelectedIndex = 0;
            }

            // Summary layouts hide the date and term-sequence columns.
            if (_displayMode.HasFlag(DisplayMode.TabSummary) || _displayMode.HasFlag(DisplayMode.ScreenSummary))
            {
                this.ColDate.Visible = false;
                this.ColTermSeqNo.Visible = false;
            }
            m_bIsOnfire = true;
            // The broadcast reply, which may be null or empty, goes to SetAccnCombo. SetAccnCombo
            // picks the account and starts the first send; m_bIsOnfire is already true at this
            // point.
            if (!_displayMode.HasFlag(DisplayMode.IntraQuery) && !_displayMode.HasFlag(DisplayMode.ScreenDetail))
            {
                //查詢客戶於某券商下的集保股票庫存帳號
                SetAccnCombo(TxMessageBroadcast("STOCK.INVENTORY.WHERE.ACC", "") as string);
            }
            // Finds the combo item whose code equals the preset _account. If that item is already
            // selected, it sends at once, because setting the same index raises no change event.
            // Otherwise it changes the index, and comboAcc_SelectedIndexChanged sends. When no
            // item matches, nothing is sent.
            if (_displayMode.HasFlag(DisplayMode.ScreenDetail))
            {
                foreach (TorneNex.TAxAccountItem i in comboAcc.Items)
                {
                    if (this._account == i.code)
                    {
                        if (comboAcc.SelectedIndex == comboAcc.Items.IndexOf(i))
                        {
                            TxSend();
                        }
                        else
                        {
                            comboAcc.SelectedIndex = comboAcc.Items.IndexOf(i);
                        }
                        break;
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// The first pass reads '|'-separated key=value pairs with case-insensitive keys. For
        /// example, "layout=summary|custom=true" gives _aptype "M1" and TabSummary|IntraQuery. The
        /// pairs are read in order, so a layout pair after custom=true assigns _displayMode
        /// outright and drops IntraQuery.
        /// </summary>
        private void ParseOptionParams()
        {
            {
                string sep = OptionParams;
                while (!string.IsNullOrEmpty(sep))
                {
                    // Parser takes the next piece off sep through the ref argument. The loop
                    // depends on that to shrink sep until it is empty.
                    string p = TorneNex.TAxUtility.Parser(ref sep, '|');
                    int pos = p.IndexOf('=');
                    // Pieces without '=' are ignored.
                    if (pos >= 0)
                    {
                        string left = p.Substring(0, pos).Trim().ToLower();
                        string right = p.Substring(pos + 1).Trim();
                        if (left.Equals("layout"))
                        {
                            if (right.ToLower().Equals("detail"))
                            {
                                _aptype = "D1";
                                _displayMode = DisplayMode.TabDetail;
                            }
                            else if (right.ToLower().Equals("summary"))
                            {
                                _aptype = "M1";
                                _displayMode = DisplayMode.TabSummary;
                            }
                        }
                        if (left.Equals("custom") && right.ToLower().Equals("true"))
                        {
                            _displayMode |= DisplayMode.IntraQuery;
                        }
                    }
                }
            }
            // This fallback runs only when no layout key set _aptype. A single ';' part becomes
            // _aptype as it stands, and only "D1" switches to TabDetail; an empty OptionParams
            // leaves _aptype "". Three parts, such as "ACC;SYM;3", select ScreenDetail with a
            // preset account, symbol and trade type. Two parts, or more than three, change
            // nothing.
            if (string.IsNullOrEmpty(_aptype))
            {
                string[] param = OptionParams.Split(';');
                if (param != null)
                {
                    if (param.Count() == 1)
                    {
                        this._aptype = param[0];
                        if (this._aptype == "D1")
                        {
                            _aptype = "D1";
                            _displayMode = DisplayMode.TabDetail;
                        }
                    }
                    else if (param.Count() == 3)
                    {
                        _displayMode = DisplayMode.ScreenDetail;
                        _aptype = "D1";
                        _account = param[0];
                        _symbol = param[1];
                        // Only "3" maps to margin trading; every other value gives short selling.
                        // The order account;symbol;type matches the path built in
                        // gridMaintenance_CellDoubleClick.
                        _aptype2 = (param[2] == "3") ? TradeType.MarginTrading : TradeType.ShortSelling;
                    }
                }
            }
        }
        private void InitializeDisplayColumns()
        {

            gridMaintenance.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Single;
            // The list is ordered by DisplayIndex, but here it is only used to set the divider
            // width on every column.
            List<System.Windows.Forms.DataGridViewColumn> cols = ColumnDisplayCollect(gridMaintenance);
            foreach (var column in cols)
            {
                column.DividerWidth = 2;
            }

            // The account and symbol come from OptionParams in this mode, so the account combo is
            // locked and the type and symbol filters are hidden.
            if (_displayMode == DisplayMode.ScreenDetail) //item.of=D1;商品；融資；買進帳號
            {
                comboAcc.Enabled = false;
                labelOType.Visible = false;
                comboType.Visible = false;
                chkSymb.Visible = false;
                comboSymb.Visible = false;
                btnSelSymb.Visible = false;
                axSymbol.Visible = false;
            }
            // ColSeq is hidden in this mode but still holds its values. Later code parses it to
            // tell data rows from the subtotal row.
            if (_displayMode.HasFlag(DisplayMode.ScreenSummary))
            {
                this.ColSeq.EditAttribute = TorneNex.HtsEditAttributes.NoEdit;
                this.ColSeq.Visible = false;
            }
        }
        /// <summary>
        /// Divides cell 6 by cell 7 in row 0 of the summary table, both hidden cells filled by the
        /// reply, and floors the result to a whole percent. For example, 1,500,000 / 1,000,000 =
        /// 1.5, which becomes "150%". With no row, fewer than 8 cells, or a zero divisor, the
        /// result is "0%".
        /// </summary>
        private string CalSutrate()
        {
            decimal result = 0;
            if (this.tableSummary.Rows.Count > 0)
            {
                System.Windows.Forms.DataGridViewRow row = tableSummary.Rows[0];
                if (row.Cells.Count > 7)
                {
                    decimal asset = StringToDecimal(row.Cells[6].Value.ToString());
                    decimal last = StringToDecimal(row.Cells[7].Value.ToString());
                    if (last != 0)
                    {
                        result = asset / last;
                    }
                }
            }
            // Floor truncates, so a ratio of 1.4999 gives "149%" rather than 150.
            return Math.Floor(result * 100) + "%";
        }
        private void UpdateDataGrid()
        {
            //現有市值 = 原本計算出來的市值 + (假除權價 - 現價)*庫存股數
            //也就是說 「股票現值」欄位 = 原本計算出來的市值 + (假除權價 - 現價)* 庫存股數
            decimal sum_ = 0;
            // Called before the loop, which then adds onto the fields with +=, so each reply is
            // totalled from scratch.
            _maintenanceData.Initialize();
            foreach (System.Windows.Forms.DataGridViewRow row in gridMaintenance.Rows)
            {
                decimal value = StringToDecimal(row.Cells[ColAsset.Name].Value.ToString());
                String otype = row.Cells[ColOType.Name].Value.ToString();
                // "3" is counted as margin and "4" as short, the same codes DoTxOrder and
                // btnCalMaintenance_Click use. Other codes count only toward sum_ and the shared
                // totals.
                if (otype == "3")
                {
                    _maintenanceData.AssetMargin += value;
                }
                else if (otype == "4")
                {
                    _maintenanceData.AssetShort += value;
                }
                sum_ += value;
                _maintenanceData.Crdbamt += StringToDecimal(row.Cells[ColCrdbamt.Name].Value.ToString());
                _maintenanceData.Crdbant0 += StringToDecimal(row.Cells[ColCrdbant0.Name].Value.ToString());
                _maintenanceData.Crsfamt += StringToDecimal(row.Cells[ColCrsfamt.Name].Value.ToString());
                _maintenanceData.Rtamt += StringToDecimal(row.Cells[ColRtamt.Name].Value.ToString());

                System.Windows.Forms.DataGridViewCell sutrateCell = row.Cells[ColSutrate.Name];
                // Appends "%" to each row's rate, and a null value becomes "%". The grid is
                // cleared before every send, so a row never receives the suffix twice.
                sutrateCell.Value = sutrateCell.Value?.ToString()+"%";
            }

            // AddCopy copies the last data row's layout but not its cell values. The subtotal row
            // therefore has no valid ColSeq number, either empty or labelled "小計", and
            // btnCalMaintenance_Click and CellDoubleClick use that to recognise it.
            if (gridMaintenance.Rows.Count > 0)
            {
                //The last row (Add sum_ and move to gridview.Rows[last])
                int index = gridMaintenance.Rows.AddCopy(gridMaintenance.Rows.Count - 1);
                System.Windows.Forms.DataGridViewRow rowLast = gridMaintenance.Rows[index];
                // In ScreenSummary, ColSeq is hidden, so the label goes in the type-name column
                // instead.
                if (!_displayMode.HasFlag(DisplayMode.ScreenSummary))
                {
                    rowLast.Cells[ColSeq.Name].Value = "小計";
                }
                else
                {
                    rowLast.Cells[ColOType_N.Name].Value = "小計";
                    rowLast.Cells[ColOType_N.Name].Style.ForeColor = TorneNex.TAxUtility.GetDesignPaletteColor(((TorneNex.HTSColorIndex)(-1)));
                }
                rowLast.Cells[ColAsset.Name].Value = (sum_).ToString("n0");
                rowLast.Cells[ColCrdbamt.Name].Value = (_maintenanceData.Crdbamt).ToString("n0");
                rowLast.Cells[ColCrdbant0.Name].Value = (_maintenanceData.Crdbant0).ToString("n0");
                rowLast.Cells[ColCrsfamt.Name].Value = (_maintenanceData.Crsfamt).ToString("n0");
                rowLast.Cells[ColRtamt.Name].Value = (_maintenanceData.Rtamt).ToString("n0");
                // The subtotal rate comes from the summary table through CalSutrate, not from the
                // grid sums.
                rowLast.Cells[ColSutrate.Name].Value = CalSutrate();
                rowLast.Cells[ColCalPrice.Name].ReadOnly = true;

                // Hides the sell button and the price spinner on the subtotal row, so no order or
                // trial price can start from it.
                gridMaintenance.ShowCellExControl(rowLast.Index, ColSell.Index, false);
                gridMaintenance.ShowCellExControl(rowLast.Index, ColCalPrice.Index, false);

                _curMaintenance = rowLast.Cells[ColSutrate.Name].Value.ToString();
            }

            gridMaintenance.AutoFit();
        }
        /// <summary>
        /// This must run after UpdateDataGrid, because it copies the subtotal row's rate into the
        /// whole-account rate cell (0,5). With no rows, that cell stays as the before-send handler
        /// left it.
        /// </summary>
        private void UpdateInfoTable()
        {
            if (gridMaintenance.Rows.Count > 0)
            {
                //The last row
                System.Windows.Forms.DataGridViewRow rowLast = gridMaintenance.Rows[gridMaintenance.Rows.Count - 1];
                _curMaintenance = rowLast.Cells[ColSutrate.Name].Value.ToString();
                tableSummary.DataUpdate(0, 5, _curMaintenance, false);
            }
        }
        /// <summary>
        /// Any conversion error gives 0, and a null string also gives 0. Grouped text such as
        /// "1,234" parses, but text with a "%" suffix becomes 0.
        /// </summary>
        private decimal StringToDecimal(string s)
        {
            try
            {
                return Convert.ToDecimal(s);
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Runs only when the grid has rows. It passes seven tab-separated name/value lines after
        /// the "/t/s/p5/d" prefix and opens view "TS056202" as a dialog.
        /// </summary>
        public void ShowRefinancingForm(String acc, String curMaintenance, MaintenanceData maintenanceData)
        {
            if (gridMaintenance.Rows.Count > 0)
            {
                String param = String.Format(
                    "/t/s/p5/d{0}\t{1}\n{2}\t{3}\n{4}\t{5}\n{6}\t{7}\n{8}\t{9}\n{10}\t{11}\n{12}\t{13}\n",
                    "ACCN", Account,
                    "trat", _curMaintenance,
                    "cpri", _maintenanceData.AssetMargin,
                    "loan", _maintenanceData.Crdbant0,
                    "clan", _maintenanceData.Crsfamt,
                    "amt", _maintenanceData.Rtamt,
                    "lpri", _maintenanceData.AssetShort
                    );
                this.CreateView(TorneNex.userWHtype.Dialog, "TS056202", param);
            }
        }

        /// <summary>
        /// Builds a reverse order for one row. Type "3" sells with limit type "1", type "4" buys
        /// ("B") with "2", and any other type sells with "0". The market is TWSE unless
        /// DecodeStkKind reports dr, in which case it is TDCC.
        /// </summary>
        public void DoTxOrder(System.Windows.Forms.DataGridViewRow row, String acc)
        {
            //基本資料
            if (row != null)
            {
                // The "as string" casts give null when a cell holds a value that is not a string.
                String symbol = row.Cells[ColStock.Name].Value as string;
                String tradeType = "S";
                String price = row.Cells[ColRL_ADJ_Price.Name].Value as string;
                String orders = row.Cells[ColRQty.Name].Value.ToString().Replace(",","");
                String minOrder = "";

                String limitCrossedType = "0";
                if (row.Cells[ColOType.Name].Value.ToString() == "3")
                {
                    limitCrossedType = "1";
                }
                else if (row.Cells[ColOType.Name].Value.ToString() == "4")
                {
                    tradeType = "B";
                    limitCrossedType = "2";
                }

                int divOrders;
                if (int.TryParse(orders, out divOrders))
                {
                    // Integer division converts the share count to lots, so "12,500" becomes 12500
                    // and then 12. Text that is not an integer is passed on unchanged.
                    orders = (divOrders /= 1000).ToString();
                }
                
                // 只有只有有價，且交易類別沒有當沖的時候才可以不用輸入價格，♦ 當沖時必須輸入價格，否則會出現錯誤訊息：交易類型13：當沖交易不可以為市價
                // 該欄位為有價市價選擇時的交易條件
                String orderCondition = "R";

                //篩選
                String kind = acc;
                TorneNex.SymbMarket market = TorneNex.SymbMarket.TWSE;
                if (AxisCode.DecodeStkKind(symbol) == TorneNex.AxStockKind.dr)
                {
                    market = TorneNex.SymbMarket.TDCC;
                }
                TxOrder(market, symbol, tradeType, price, orders, minOrder, limitCrossedType, orderCondition, kind, "", "", "");
            }
        }
        private void callTxSend()
        {
            // Before onFire this does nothing. Afterwards it sends, then broadcasts the selected
            // item's name.
            if (m_bIsOnfire)
            {
                this.TxSend();
                
                TorneNex.TAxComboItem comItem = comboAcc.SelectedItem as TorneNex.TAxComboItem;
                if (comItem != null)
                {
                    TxMessageBroadcast("STOCK.INVENTORY.GET.ACC", comItem.name);
                }
            }
        }
        //Accn
        private void SetAccnCombo(string accnstr)
        {
            // An empty broadcast result sends with the current selection. Otherwise the item whose
            // name matches is selected; if it is already selected, TxSend is called directly,
            // because an unchanged index raises no event. With no match, a non-empty combo still
            // sends.
            if (string.IsNullOrEmpty(accnstr))
            {
                callTxSend();
                return;
            }

            foreach (TorneNex.TAxAccountItem item in comboAcc.Items)
            {
                if (accnstr == item.name)
                {
                    int index = comboAcc.Items.IndexOf(item);
                    if (comboAcc.SelectedIndex == index)
                    {
                        TxSend();
                    }
                    else
                    {
                        comboAcc.SelectedIndex = index;
                    }
                    return;
                }
            }
            if (comboAcc.Items.Count > 0)
            {
                TxSend();
            }
        }
        private void SetSymbolName()
        {
            // Sends "<sync id>\t<symbol text>" through axSymbol so that its display follows
            // comboSymb.
            string txBroadcast = $"{TorneNex.TAxUtility.MarketToSyncId(TorneNex.SymbMarket.TWSE)}\t{this.comboSymb.Text}";
            axSymbol.NoticeTxMessageRecursive(axSymbol.SymbSyncId, txBroadcast);
        }
        /// <summary>
        /// Returns all columns sorted by DisplayIndex in ascending order. Subtraction is a safe
        /// comparison for these small indexes.
        /// </summary>
        private List<System.Windows.Forms.DataGridViewColumn> ColumnDisplayCollect(System.Windows.Forms.DataGridView DGridView)
        {
            List<System.Windows.Forms.DataGridViewColumn> colCollect = new List<System.Windows.Forms.DataGridViewColumn>();
            foreach (System.Windows.Forms.DataGridViewColumn col in DGridView.Columns)
            {
                colCollect.Add(col);
            }

            //排序
            colCollect.Sort(delegate (System.Windows.Forms.DataGridViewColumn x, System.Windows.Forms.DataGridViewColumn y)
            {
                return x.DisplayIndex - y.DisplayIndex;
            });

            return colCollect;
        }
        //UI Event
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Unlike the selection handlers, this sends even before onFire.
            TxSend();
        }
        private void comboAcc_SelectedIndexChanged(object sender, EventArgs e)
        {
            callTxSend();
        }
        /// <summary>
        /// Returns false when Account is empty. Reading Account here also refreshes _account for
        /// MakeTxReqs. Otherwise it clears the grid, shows "查詢中" in cell (0,1), and blanks cells 3
        /// and 5.
        /// </summary>
        private bool TX_Maintenance_onBeforeTxSend()
        {
            if (string.IsNullOrEmpty(Account))
            {
                return false;
            }
            this.SetSymbolName();
            gridMaintenance.DisposeRows(true);
            this.tableSummary.Rows[0].Cells[1].Value = "查詢中";
            this.tableSummary.Rows[0].Cells[3].Value = "";
            this.tableSummary.DataUpdate(0, 5, "", false);
            this.tableSummary.Rows[0].Cells[5].Value = "";
            this.tableSummary.ClearCell(0, 5);
            return true;
        }
        /// <summary>
        /// The order matters: UpdateInfoTable reads the subtotal row that UpdateDataGrid appends.
        /// </summary>
        private bool TX_Maintenance_onAfterTxReceive()
        {
            UpdateDataGrid();
            UpdateInfoTable();

            return true;
        }
        private void chkSymb_CheckedChanged(object sender, EventArgs e)
        {
            bool enable = chkSymb.Checked;
            // The symbol box, picker and symbol display are enabled together with the checkbox.
            // Every toggle sends, even before onFire.
            btnSelSymb.Enabled = axSymbol.Enabled = comboSymb.Enabled = enable;
            TxSend();
        }

        /// <summary>
        /// The dialog returns "code\tname". Parser splits the code off, so param keeps the rest.
        /// The combo entry shows the code left-aligned in 6 characters, then the name.
        /// </summary>
        private void btnSelSymb_Click(object sender, EventArgs e)
        {
            if (AxisCode != null)
            {
                String param = AxisCode.GetCodeByDlg(PointToScreen(new System.Drawing.Point(btnSelSymb.Left, btnSelSymb.Top)),
                                                     TorneNex.SymbMarket.TWSE, TorneNex.CodeDataKind.StockOnly, GetMainScreen().AxisMainWindow);
                if (!string.IsNullOrEmpty(param))
                {
                    string code = TorneNex.TAxUtility.Parser(ref param, '\t');
                    comboSymb.AddItem(new TorneNex.TAxComboItem(code, String.Format("{0,-6} {1}", code, param), TorneNex.TAxUtility.MemberType(comboSymb.TxId)), true);
                }
            }
        }

        /// <summary>
        /// Indexes 0, 1 and 2 map to Total, MarginTrading and ShortSelling, following comboType's
        /// items. A send happens only after onFire.
        /// </summary>
        private void comboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            _aptype2 = TradeType.Total;
            if (comboType.SelectedIndex == 1)
            {
                _aptype2 = TradeType.MarginTrading;
            }
            else if (comboType.SelectedIndex == 2)
            {
                _aptype2 = TradeType.ShortSelling;
            }
            if (m_bIsOnfire)
            {
                TxSend();
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (this._aptype == "D1")
            {
                this.gridMaintenance.ExcelExportXLSX("明細維持率");
            }
            else
            {
                this.gridMaintenance.ExcelExportXLSX("個股維持率");
            }

        }

        /// <summary>
        /// For each data row with a non-zero trial price, copies the row's amounts, values the
        /// position at price times quantity, and writes the result of Maintenance.Calculate to
        /// ColCalRate. Rows priced 0 are skipped and left out of the totals. If any row was priced,
        /// the totals are calculated as Total and written to the subtotal row.
        /// </summary>
        private void btnCalMaintenance_Click(object sender, EventArgs e)
        {
            MaintenanceData sum = new MaintenanceData();

            int rows = 0, normalRows = 0;
            for (int i = 0; i < gridMaintenance.Rows.Count; ++i)
            {
                System.Windows.Forms.DataGridViewRow row = gridMaintenance.Rows[i];
                // Clears earlier results first, so rows priced 0 show no stale value.
                row.Cells[ColCalRate.Name].Value = "";
                int seq;
                if (!int.TryParse(gridMaintenance.Rows[i].Cells[ColSeq.Name].Value as string, out seq))
                {
                    // Rows whose ColSeq does not parse are subtotal rows. The index of the last
                    // one receives the combined result.
                    rows = i;
                    continue;
                }
                decimal calPrice = (row.Cells[ColCalPrice.Name] as RalvoTia.TAxGridExNumericSpinCell).NumericValue;
                if (calPrice != 0) //Calculate
                {
                    MaintenanceData data = new MaintenanceData();
                    data.Crdbamt = StringToDecimal(row.Cells[ColCrdbamt.Name].Value.ToString());
                    data.Crdbant0 = StringToDecimal(row.Cells[ColCrdbant0.Name].Value.ToString());
                    data.Crsfamt = StringToDecimal(row.Cells[ColCrsfamt.Name].Value.ToString());
                    data.Rtamt = StringToDecimal(row.Cells[ColRtamt.Name].Value.ToString());
                    decimal orders = StringToDecimal(row.Cells[ColRQty.Name].Value.ToString());
                    // Both asset fields get the same value; for example, a price of 50 and 2000
                    // shares give 100000. The row's type decides which field goes into the totals.
                    data.AssetMargin = calPrice * orders;
                    data.AssetShort = calPrice * orders;

                    TradeType type = TradeType.Total;
                    String otype = row.Cells[ColOType.Name].Value.ToString();
                    if (otype == "3")
                    {
                        type = TradeType.MarginTrading;
                        sum.AssetMargin += data.AssetMargin;
                        sum.Crdbamt += data.Crdbamt;
                    }
                    else if (otype == "4")
                    {
                        type = TradeType.ShortSelling;
                        sum.AssetShort += data.AssetShort;
                        sum.Crdbant0 += data.Crdbant0;
                        sum.Crsfamt += data.Crsfamt;
                    }
                    // Rtamt goes into the totals for every priced row. Rows of other types add
                    // nothing else.
                    sum.Rtamt += data.Rtamt;
                    row.Cells[ColCalRate.Name].Value = Maintenance.Calculate(type, ref data);

                    ++normalRows;
                }
            }
            if (normalRows > 0)
            {
                gridMaintenance.Rows[rows].Cells[ColCalRate.Name].Value = Maintenance.Calculate(TradeType.Total, ref sum);
            }
        }

        private void btnCalRefinancing_Click(object sender, EventArgs e)
        {
            ShowRefinancingForm(this.Account, this._curMaintenance, this._maintenanceData);
        }

        /// <summary>
        /// The sell button is hidden on the subtotal row, so only data rows reach DoTxOrder from
        /// here.
        /// </summary>
        private void gridMaintenance_onCellClickExec(RalvoTia.TAxGridExCommonCell sender)
        {
            if (sender.ColumnIndex == ColSell.Index)
            {
                DoTxOrder(sender.OwningRow, this.Account);
            }
        }

        private void gridMaintenance_CellDoubleClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // This uses ==, so a mode combined with IntraQuery ignores double-clicks.
            if (_displayMode != DisplayMode.ScreenSummary)
            {
                return;
            }
            // Header clicks (RowIndex -1) and clicks on the spinner and button columns are
            // ignored.
            if (e.RowIndex >= 0
                && e.RowIndex <= gridMaintenance.RowCount - 1
                && e.ColumnIndex != ColCalPrice.Index
                && e.ColumnIndex != ColSell.Index)
            {
                int seq;
                if (!int.TryParse(gridMaintenance.Rows[e.RowIndex].Cells[ColSeq.Name].Value as string, out seq))
                {
                    return; //最後一筆小計
                }
                String symbol = gridMaintenance.Rows[e.RowIndex].Cells[ColStock.Name].Value as string;
                // Format turns a null type into "". The resulting "account;symbol;type" path has
                // the three-part form that ParseOptionParams reads as ScreenDetail.
                String type = String.Format("{0}", gridMaintenance.Rows[e.RowIndex].Cells[ColOType.Name].Value as string);
                String path = string.Format("/t/s/p5/d{0};{1};{2}", Account, symbol, type);
                this.CreateView(TorneNex.userWHtype.Dialog, "TS056299", path);
            }
        }

        /// <summary>
        /// Handles the IntraQuery account control. A non-empty choice is stored and sent; an empty
        /// one clears the grid and the sort arrow.
        /// </summary>
        private void tAxIDAcno1_onAccSelIdxChanged(string CurSel)
        {
            if (!string.IsNullOrEmpty(CurSel))
            {
                _account = CurSel;
                TxSend();
            }
            else
            {
                _account = "";
                gridMaintenance.DisposeRows(true);
                gridMaintenance.EraseSortGlyphDirection();
            }
        }
        private void miFieldEditor_Click(object sender, EventArgs e)
        {
            gridMaintenance.ShowColumnEditor();
        }
        private void miExcel_Click(object sender, EventArgs e)
        {
            // The summary flags are checked first. A mode without any of the four layout flags
            // exports nothing.
            if (_displayMode.HasFlag(DisplayMode.ScreenSummary) || _displayMode.HasFlag(DisplayMode.TabSummary))
            {
                gridMaintenance.ExcelExportXLSX("個股維持率");
            }
            else if (_displayMode.HasFlag(DisplayMode.ScreenDetail) || _displayMode.HasFlag(DisplayMode.TabDetail))
            {
                gridMaintenance.ExcelExportXLSX("明細維持率");
            }
        }

        /// <summary>
        /// This replaces the grid's own comparison. A row with an empty ColDate compares as -1
        /// against a non-empty one when ascending and as 1 when descending, whichever column is
        /// being sorted.
        /// </summary>
        private void gridMaintenance_SortCompare(object sender, System.Windows.Forms.DataGridViewSortCompareEventArgs e)
        {
            bool isDesc = gridMaintenance.SortOrder.Equals(System.Windows.Forms.SortOrder.Descending);
            System.Windows.Forms.DataGridViewCell value1 = gridMaintenance.Rows[e.RowIndex1].Cells[ColDate.Index];
            System.Windows.Forms.DataGridViewCell value2 = gridMaintenance.Rows[e.RowIndex2].Cells[ColDate.Index];

            bool empty1 = value1.Value == null || string.IsNullOrEmpty(value1.Value.ToString());
            bool empty2 = value2.Value == null || string.IsNullOrEmpty(value2.Value.ToString());
            if (empty1 && !empty2)
            {
                e.SortResult = (isDesc) ? 1 : -1;
            }
            else if (empty2 && !empty1)
            {
                e.SortResult = (isDesc) ? -1 : 1;
            }
            else if (e.Column.Name == ColSeq.Name
                || e.Column.Name == ColRQty.Name
                || e.Column.Name == ColOriPrice.Name
                || e.Column.Name == ColRL_ADJ_Price.Name
                || e.Column.Name == ColAsset.Name
                || e.Column.Name == ColCrdbamt.Name
                || e.Column.Name == ColCrdbant0.Name
                || e.Column.Name == ColCrsfamt.Name
                || e.Column.Name == ColRtamt.Name)
            {
                decimal v1, v2;
                decimal.TryParse(e.CellValue1.ToString(), out v1);
                decimal.TryParse(e.CellValue2.ToString(), out v2);
                // Unparsable text counts as 0. Equal values give -1, never 0.
                e.SortResult = (v1 > v2) ? 1 : -1;
            }
            else if (e.Column.Name == ColSutrate.Name)
            {
                decimal s1, s2;
                // "%" is removed before parsing, so "150%" compares as 150.
                decimal.TryParse(e.CellValue1.ToString().Trim('%'), out s1);
                decimal.TryParse(e.CellValue2.ToString().Trim('%'), out s2);
                e.SortResult = (s1 > s2) ? 1 : -1;
            }
            else
            {
                e.SortResult = String.Compare(e.CellValue1.ToString(), e.CellValue2.ToString());
            }
            // Without Handled set, the grid would ignore SortResult and use its default
            // comparison.
            e.Handled = true;
        }

        private TorneNex.eventReturn comboSymb_onPressEnter(System.Windows.Forms.Control sender)
        {
            byte w;
            // Sends only when the text has at least 4 characters and GetCodeName returns an empty
            // result.
            if (comboSymb.Text.Length >= 4 && string.IsNullOrEmpty(this.GetCodeName(comboSymb.Text, out w)))
            {
                this.TxSend();
            }
            return TorneNex.eventReturn.Finish;
        }

        private void comboSymb_SelectedValueChanged(object sender, EventArgs e)
        {
            // Only selecting a TAxComboItem refreshes the symbol display; free text does nothing
            // here.
            TorneNex.TAxComboItem item = comboSymb.SelectedItem as TorneNex.TAxComboItem;
            if (item == null)
            {
                return;
            }

            SetSymbolName();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo1 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo5 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo11 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo12 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo13 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo14 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo15 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo16 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo17 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo18 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo19 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TX_Maintenance));
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo20 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo21 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.TAxComboItem tAxComboItem1 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem2 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem3 = new TorneNex.TAxComboItem();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            RalvoTia.FTbCell fTbCell1 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell2 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell3 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell4 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell5 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell6 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell7 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell8 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell9 = new RalvoTia.FTbCell();
            RalvoTia.FTbColumn fTbColumn1 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn2 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn3 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn4 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn5 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn6 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn7 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn8 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn9 = new RalvoTia.FTbColumn();
            RalvoTia.FTbRow fTbRow1 = new RalvoTia.FTbRow();
            this.comboAcc = new RalvoTia.TAxComboBox();
            this.gridMaintenance = new RalvoTia.TAxGrid();
            this.ColSeq = new RalvoTia.TAxGridTextBoxColumn();
            this.ColOType = new RalvoTia.TAxGridTextBoxColumn();
            this.ColOType_N = new RalvoTia.TAxGridTextBoxColumn();
            this.ColDate = new RalvoTia.TAxGridTextBoxColumn();
            this.ColTermSeqNo = new RalvoTia.TAxGridTextBoxColumn();
            this.ColStock = new RalvoTia.TAxGridTextBoxColumn();
            this.ColSName = new RalvoTia.TAxGridTextBoxColumn();
            this.ColSName_A = new RalvoTia.TAxGridTextBoxColumn();
            this.ColRQty = new RalvoTia.TAxGridTextBoxColumn();
            this.ColOriPrice = new RalvoTia.TAxGridTextBoxColumn();
            this.ColRL_ADJ_Price = new RalvoTia.TAxGridTextBoxColumn();
            this.ColAsset = new RalvoTia.TAxGridTextBoxColumn();
            this.ColCrdbamt = new RalvoTia.TAxGridTextBoxColumn();
            this.ColCrdbant0 = new RalvoTia.TAxGridTextBoxColumn();
            this.ColCrsfamt = new RalvoTia.TAxGridTextBoxColumn();
            this.ColRtamt = new RalvoTia.TAxGridTextBoxColumn();
            this.ColSutrate = new RalvoTia.TAxGridTextBoxColumn();
            this.ColCrsfamt0 = new RalvoTia.TAxGridTextBoxColumn();
            this.ColCalPrice = new RalvoTia.TAxGridExNumericSpinColumn();
            this.ColCalRate = new RalvoTia.TAxGridTextBoxColumn();
            this.ColSell = new RalvoTia.TAxGridExButtonColumn();
            this.menuMaintenance = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miFieldEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.miExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRefresh = new RalvoTia.TAxButton();
            this.chkSymb = new RalvoTia.TAxCheckBox();
            this.comboSymb = new RalvoTia.TAxComboBox();
            this.btnSelSymb = new RalvoTia.TAxButton();
            this.labelOType = new RalvoTia.TAxLabel();
            this.comboType = new RalvoTia.TAxComboBox();
            this.btnExcel = new RalvoTia.TAxButton();
            this.btnCalRefinancing = new RalvoTia.TAxButton();
            this.btnCalMaintenance = new RalvoTia.TAxButton();
            this.tAxLabel1 = new RalvoTia.TAxLabel();
            this.tableSummary = new RalvoTia.TAxTable();
            this.tAxIDAcno1 = new QuaraNo.TAxIDAcno();
            this.tAxPanel1 = new TorneNex.TAxPanel();
            this.tAxLabel2 = new RalvoTia.TAxLabel();
            this.axSymbol = new QuaraNo.TAxSymbol();
            ((System.ComponentModel.ISupportInitialize)(this.gridMaintenance)).BeginInit();
            this.menuMaintenance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tableSummary)).BeginInit();
            this.tAxPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboAcc
            // 
            this.comboAcc.Attributes = ((ulong)(0ul));
            this.comboAcc.AutoTrigger = false;
            this.comboAcc.AutoZoom = false;
            this.comboAcc.BackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.comboAcc.CustomBackgroundColor = false;
            this.comboAcc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAcc.DropDownHeight = 184;
            this.comboAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAcc.ForeColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.comboAcc.FormattingEnabled = true;
            this.comboAcc.IntegralHeight = false;
            this.comboAcc.ItemHeight = 18;
            this.comboAcc.Location = new System.Drawing.Point(0, 0);
            this.comboAcc.Margin = new System.Windows.Forms.Padding(0);
            this.comboAcc.Name = "comboAcc";
            this.comboAcc.Size = new System.Drawing.Size(240, 24);
            this.comboAcc.Skip = false;
            this.comboAcc.TabIndex = 0;
            this.comboAcc.ToUpper = true;
            this.comboAcc.TxId = "ACCNS";
            this.comboAcc.TxIOSeqNo = 0;
            this.comboAcc.TxLength = 0;
            this.comboAcc.TxMode = TorneNex.HTSTxMode.None;
            this.comboAcc.SelectedIndexChanged += new System.EventHandler(this.comboAcc_SelectedIndexChanged);
            // 
            // gridMaintenance
            // 
            this.gridMaintenance.AllowUserToAddRows = false;
            this.gridMaintenance.AllowUserToDeleteRows = false;
            this.gridMaintenance.AllowUserToOrderColumns = true;
            this.gridMaintenance.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.gridMaintenance.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridMaintenance.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridMaintenance.AutoZoom = true;
            this.gridMaintenance.BackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(140))));
            this.gridMaintenance.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridMaintenance.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridMaintenance.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridMaintenance.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.gridMaintenance.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridMaintenance.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridMaintenance.ColumnHeadersHeight = 48;
            this.gridMaintenance.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSeq,
            this.ColOType,
            this.ColOType_N,
            this.ColDate,
            this.ColTermSeqNo,
            this.ColStock,
            this.ColSName,
            this.ColSName_A,
            this.ColRQty,
            this.ColOriPrice,
            this.ColRL_ADJ_Price,
            this.ColAsset,
            this.ColCrdbamt,
            this.ColCrdbant0,
            this.ColCrsfamt,
            this.ColRtamt,
            this.ColSutrate,
            this.ColCrsfamt0,
            this.ColCalPrice,
            this.ColCalRate,
            this.ColSell});
            this.gridMaintenance.ContextMenuStrip = this.menuMaintenance;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridMaintenance.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridMaintenance.DisplayCellSize = 50;
            this.gridMaintenance.EnableHeadersVisualStyles = false;
            this.gridMaintenance.EvenRowBackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(152))));
            this.gridMaintenance.FieldSettingExtName = "";
            this.gridMaintenance.FillColumnsSize = true;
            this.gridMaintenance.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridMaintenance.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridMaintenance.HeadBackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(146))));
            this.gridMaintenance.HeadForeColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(8))));
            this.gridMaintenance.KeepPrevPage = false;
            this.gridMaintenance.Location = new System.Drawing.Point(0, 23);
            this.gridMaintenance.Margin = new System.Windows.Forms.Padding(0);
            this.gridMaintenance.MaxRows = 100;
            this.gridMaintenance.MergeHeader.RowCount = 2;
            this.gridMaintenance.MultiSelect = false;
            this.gridMaintenance.Name = "gridMaintenance";
            this.gridMaintenance.OddRowBackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(151))));
            this.gridMaintenance.PageScroll = false;
            this.gridMaintenance.PageUpReSend = true;
            this.gridMaintenance.RowHeadersVisible = false;
            this.gridMaintenance.RowTemplate.Height = 24;
            this.gridMaintenance.RtsShowyMode = TorneNex.HTSRtsShowyMode.RtsBcColorFullShowy;
            this.gridMaintenance.RtsSymbolCode = "";
            this.gridMaintenance.RtsUpdateMode = (RalvoTia.HTSRtsMode)1;
            this.gridMaintenance.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridMaintenance.SelectionStyle = TorneNex.HTSSelectionStyle.ByRow;
            this.gridMaintenance.Size = new System.Drawing.Size(1375, 482);
            this.gridMaintenance.SortColName = "";
            this.gridMaintenance.SortDir = ((byte)(0));
            this.gridMaintenance.TabIndex = 2;
            this.gridMaintenance.TxId = "";
            this.gridMaintenance.TxIOSeqNo = 2;
            this.gridMaintenance.TxMode = TorneNex.HTSTxMode.Table;
            this.gridMaintenance.VisibleRows = 30;
            this.gridMaintenance.onCellClickExec += new RalvoTia.TAxGrid.eventCellClickExec(this.gridMaintenance_onCellClickExec);
            this.gridMaintenance.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMaintenance_CellDoubleClick);
            this.gridMaintenance.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.gridMaintenance_SortCompare);
            // 
            // ColSeq
            // 
            this.ColSeq.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            this.ColSeq.Attributes = ((ulong)(0ul));
            this.ColSeq.BackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColSeq.BaseFont = baseFontInfo1;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColSeq.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColSeq.EditAttribute = TorneNex.HtsEditAttributes.NoEdit;
            this.ColSeq.ExcelHeaderText = "項次";
            this.ColSeq.FillWeight = 32.12074F;
            this.ColSeq.Filter = "";
            this.ColSeq.ForeColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColSeq.HeaderImage = null;
            this.ColSeq.HeaderText = "項次";
            this.ColSeq.Name = "ColSeq";
            this.ColSeq.ReadOnly = true;
            this.ColSeq.RtsCode = false;
            this.ColSeq.Skip = false;
            this.ColSeq.TxId = "";
            this.ColSeq.TxIdMulti = "";
            this.ColSeq.TxLength = ((ushort)(4));
            this.ColSeq.Width = 55;
            // 
            // ColOType
            // 
            this.ColOType.Adjustment = RalvoTia.modeColumnWidthAdjustment.Optimal;
            this.ColOType.Attributes = ((ulong)(0ul));
            this.ColOType.BackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColOType.BaseFont = baseFontInfo2;
            this.ColOType.EditAttribute = TorneNex.HtsEditAttributes.NoEdit;
            this.ColOType.ExcelHeaderText = "";
            this.ColOType.FillWeight = 53.38786F;
            this.ColOType.Filter = "";
            this.ColOType.ForeColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColOType.HeaderImage = null;
            this.ColOType.HeaderText = "交易類別";
            this.ColOType.Name = "ColOType";
            this.ColOType.ReadOnly = true;
            this.ColOType.RtsCode = false;
            this.ColOType.Skip = false;
            this.ColOType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColOType.TxId = "";
            this.ColOType.TxIdMulti = "";
            this.ColOType.TxLength = ((ushort)(1));
            this.ColOType.Visible = false;
            this.ColOType.Width = 75;
            // 
            // ColOType_N
            // 
            this.ColOType_N.Adjustment = RalvoTia.modeColumnWidthAdjustment.Optimal;
            this.ColOType_N.Attributes = ((ulong)(8ul));
            this.ColOType_N.BackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColOType_N.BaseFont = baseFontInfo3;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColOType_N.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColOType_N.EditAttribute = TorneNex.HtsEditAttributes.NoEdit;
            this.ColOType_N.ExcelHeaderText = "類別";
            this.ColOType_N.FillWeight = 46.34254F;
            this.ColOType_N.Filter = "";
            this.ColOType_N.ForeColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColOType_N.HeaderImage = null;
            this.ColOType_N.HeaderText = "類別";
            this.ColOType_N.Name = "ColOType_N";
            this.ColOType_N.ReadOnly = true;
            this.ColOType_N.RtsCode = false;
            this.ColOType_N.Skip = false;
            this.ColOType_N.TxId = "";
            this.ColOType_N.TxIdMulti = "";
            this.ColOType_N.TxLength = ((ushort)(5));
            this.ColOType_N.Width = 67;
            // 
            // ColDate
            // 
            this.ColDate.Adjustment = RalvoTia.modeColumnWidthAdjustment.Optimal;
            this.ColDate.Attributes = ((ulong)(512ul));
            this.ColDate.BackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColDate.BaseFont = baseFontInfo4;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColDate.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColDate.EditAttribute = TorneNex.HtsEditAttributes.NoEdit;
            this.ColDate.ExcelHeaderText = "交易日期";
            this.ColDate.FillWeight = 59.66798F;
            this.ColDate.Filter = "";
            this.ColDate.ForeColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColDate.HeaderImage = null;
            this.ColDate.HeaderText = "交易日期";
            this.ColDate.Name = "ColDate";
            this.ColDate.ReadOnly = true;
            this.ColDate.RtsCode = false;
            this.ColDate.Skip = false;
            this.ColDate.TxId = "";
            this.ColDate.TxIdMulti = "";
            this.ColDate.TxLength = ((ushort)(8));
            this.ColDate.Width = 98;
            // 
            // ColTermSeqNo
            // 
            this.ColTermSeqNo.Adjustment = RalvoTia.modeColumnWidthAdjustment.Optimal;
            this.ColTermSeqNo.Attributes = ((ulong)(0ul));
            this.ColTermSeqNo.BackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColTermSeqNo.BaseFont = baseFontInfo5;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColTermSeqNo.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColTermSeqNo.EditAttribute = TorneNex.HtsEditAttributes.NoEdit;
            this.ColTermSeqNo.ExcelHeaderText = "櫃員序號";
            this.ColTermSeqNo.FillWeight = 63.42533F;
            this.ColTermSeqNo.Filter = "";
            this.ColTermSeqNo.ForeColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColTermSeqNo.HeaderImage = null;
            this.ColTermSeqNo.HeaderText = "櫃員序號";
            this.ColTermSeqNo.Name = "ColTermSeqNo";
            this.ColTermSeqNo.ReadOnly = true;
            this.ColTermSeqNo.RtsCode = false;
            this.ColTermSeqNo.Skip = false;
            this.ColTermSeqNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColTermSeqNo.TxId = "";
            this.ColTermSeqNo.TxIdMulti = "";
            this.ColTermSeqNo.TxLength = ((ushort)(6));
            this.ColTermSeqNo.Width = 87;
            // 
            // ColStock
            // 
            this.ColStock.Adjustment = RalvoTia.modeColumnWidthAdjustment.Optimal;
            this.ColStock.Attributes = ((ulong)(0ul));
            this.ColStock.BackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColStock.BaseFont = baseFontInfo6;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColStock.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColStock.EditAttribute = TorneNex.HtsEditAttributes.NoEdit;
            this.ColStock.ExcelHeaderText = "";
            this.ColStock.FillWeight = 67.41925F;
            this.ColStock.Filter = "";
            this.ColStock.ForeColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColStock.HeaderImage = null;
            this.ColStock.HeaderText = "商品代號";
            this.ColStock.Name = "ColStock";
            this.ColStock.ReadOnly = true;
            this.ColStock.RtsCode = false;
            this.ColStock.Skip = false;
            this.ColStock.TxId = "";
            this.ColStock.TxIdMulti = "";
            this.ColStock.TxLength = ((ushort)(8));
            this.ColStock.Visible = false;
            this.ColStock.Width = 86;
            // 
            // ColSName
            // 
            this.ColSName.Adjustment = RalvoTia.modeColumnWidthAdjustment.Optimal;
            this.ColSName.Attributes = ((ulong)(0ul));
            this.ColSName.BackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColSName.BaseFont = baseFontInfo7;
            this.ColSName.EditAttribute = TorneNex.HtsEditAttributes.NoEdit;
            this.ColSName.ExcelHeaderText = "";
            this.ColSName.FillWeight = 71.6647F;
            this.ColSName.Filter = "";
            this.ColSName.ForeColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColSName.HeaderImage = null;
            this.ColSName.HeaderText = "商品名";
            this.ColSName.Name = "ColSName";
            this.ColSName.ReadOnly = true;
            this.ColSName.RtsCode = false;
            this.ColSName.Skip = false;
            this.ColSName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColSName.TxId = "";
            this.ColSName.TxIdMulti = "";
            this.ColSName.TxLength = ((ushort)(48));
            this.ColSName.Visible = false;
            this.ColSName.Width = 60;
            // 
            // ColSName_A
            // 
            this.ColSName_A.Adjustment = RalvoTia.modeColumnWidthAdjustment.Optimal;
            this.ColSName_A.Attributes = ((ulong)(0ul));
            this.ColSName_A.BackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColSName_A.BaseFont = baseFontInfo8;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColSName_A.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColSName_A.EditAttribute = 0;
            this.ColSName_A.ExcelHeaderText = "商品名稱";
            this.ColSName_A.FillWeight = 112.9809F;
            this.ColSName_A.Filter = "";
            this.ColSName_A.ForeColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColSName_A.HeaderImage = null;
            this.ColSName_A.HeaderText = "商品名稱";
            this.ColSName_A.Name = "ColSName_A";
            this.ColSName_A.ReadOnly = true;
            this.ColSName_A.RtsCode = false;
            this.ColSName_A.Skip = false;
            this.ColSName_A.TxId = "";
            this.ColSName_A.TxIdMulti = "";
            this.ColSName_A.TxLength = ((ushort)(56));
            this.ColSName_A.Width = 97;
            // 
            // ColRQty
            // 
            this.ColRQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.Optimal;
            this.ColRQty.Attributes = ((ulong)(1ul));
            this.ColRQty.BackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColRQty.BaseFont = baseFontInfo9;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColRQty.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColRQty.EditAttribute = 0;
            this.ColRQty.ExcelHeaderText = "股數";
            this.ColRQty.FillWeight = 52.08584F;
            this.ColRQty.Filter = "";
            this.ColRQty.ForeColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColRQty.HeaderImage = null;
            this.ColRQty.HeaderText = "股數";
            this.ColRQty.Name = "ColRQty";
            this.ColRQty.ReadOnly = true;
            this.ColRQty.RtsCode = false;
            this.ColRQty.Skip = false;
            this.ColRQty.TxId = "";
            this.ColRQty.TxIdMulti = "";
            this.ColRQty.TxLength = ((ushort)(13));
            this.ColRQty.Width = 66;
            // 
            // ColOriPrice
            // 
            this.ColOriPrice.Adjustment = RalvoTia.modeColumnWidthAdjustment.Optimal;
            this.ColOriPrice.Attributes = ((ulong)(1ul));
            this.ColOriPrice.BackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColOriPrice.BaseFont = baseFontInfo10;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColOriPrice.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColOriPrice.EditAttribute = 0;
            this.ColOriPrice.ExcelHeaderText = "成交價";
            this.ColOriPrice.FillWeight = 70.69564F;
            this.ColOriPrice.Filter = "";
            this.ColOriPrice.ForeColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColOriPrice.HeaderImage = null;
            this.ColOriPrice.HeaderText = "成交價";
            this.ColOriPrice.Name = "ColOriPrice";
            this.ColOriPrice.ReadOnly = true;
            this.ColOriPrice.RtsCode = false;
            this.ColOriPrice.Skip = false;
            this.ColOriPrice.TxId = "";
            this.ColOriPrice.TxIdMulti = "";
            this.ColOriPrice.TxLength = ((ushort)(8));
            this.ColOriPrice.Width = 82;
            // 
            // ColRL_ADJ_Price
            // 
            this.ColRL_ADJ_Price.Adjustment = RalvoTia.modeColumnWidthAdjustment.Optimal;
            this.ColRL_ADJ_Price.Attributes = ((ulong)(1ul));
            this.ColRL_ADJ_Price.BackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColRL_ADJ_Price.BaseFont = baseFontInfo11;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColRL_ADJ_Price.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColRL_ADJ_Price.EditAttribute = 0;
            this.ColRL_ADJ_Price.ExcelHeaderText = "現價假除權價";
            this.ColRL_ADJ_Price.FillWeight = 134.9996F;
            this.ColRL_ADJ_Price.Filter = "";
            this.ColRL_ADJ_Price.ForeColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColRL_ADJ_Price.HeaderImage = null;
            this.ColRL_ADJ_Price.HeaderText = "現價\r\n假除權價";
            this.ColRL_ADJ_Price.Name = "ColRL_ADJ_Price";
            this.ColRL_ADJ_Price.ReadOnly = true;
            this.ColRL_ADJ_Price.RtsCode = false;
            this.ColRL_ADJ_Price.Skip = false;
            this.ColRL_ADJ_Price.TxId = "";
            this.ColRL_ADJ_Price.TxIdMulti = "";
            this.ColRL_ADJ_Price.TxLength = ((ushort)(8));
            this.ColRL_ADJ_Price.Width = 97;
            // 
            // ColAsset
            // 
            this.ColAsset.Adjustment = RalvoTia.modeColumnWidthAdjustment.Optimal;
            this.ColAsset.Attributes = ((ulong)(1ul));
            this.ColAsset.BackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColAsset.BaseFont = baseFontInfo12;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColAsset.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColAsset.EditAttribute = 0;
            this.ColAsset.ExcelHeaderText = "股票現值";
            this.ColAsset.FillWeight = 99.52465F;
            this.ColAsset.Filter = "";
            this.ColAsset.ForeColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColAsset.HeaderImage = null;
            this.ColAsset.HeaderText = "股票現值";
            this.ColAsset.Name = "ColAsset";
            this.ColAsset.ReadOnly = true;
            this.ColAsset.RtsCode = false;
            this.ColAsset.Skip = false;
            this.ColAsset.TxId = "";
            this.ColAsset.TxIdMulti = "";
            this.ColAsset.TxLength = ((ushort)(14));
            this.ColAsset.Width = 97;
            // 
            // ColCrdbamt
            // 
            this.ColCrdbamt.Adjustment = RalvoTia.modeColumnWidthAdjustment.Optimal;
            this.ColCrdbamt.Attributes = ((ulong)(1ul));
            this.ColCrdbamt.BackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColCrdbamt.BaseFont = baseFontInfo13;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColCrdbamt.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColCrdbamt.EditAttribute = 0;
            this.ColCrdbamt.ExcelHeaderText = "未償還融資金額";
            this.ColCrdbamt.FillWeight = 177.8927F;
            this.ColCrdbamt.Filter = "";
            this.ColCrdbamt.ForeColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColCrdbamt.HeaderImage = null;
            this.ColCrdbamt.HeaderText = "未償還\r\n融資金額";
            this.ColCrdbamt.Name = "ColCrdbamt";
            this.ColCrdbamt.ReadOnly = true;
            this.ColCrdbamt.RtsCode = false;
            this.ColCrdbamt.Skip = false;
            this.ColCrdbamt.TxId = "";
            this.ColCrdbamt.TxIdMulti = "";
            this.ColCrdbamt.TxLength = ((ushort)(14));
            this.ColCrdbamt.Width = 97;
            // 
            // ColCrdbant0
            // 
            this.ColCrdbant0.Adjustment = RalvoTia.modeColumnWidthAdjustment.Optimal;
            this.ColCrdbant0.Attributes = ((ulong)(1ul));
            this.ColCrdbant0.BackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColCrdbant0.BaseFont = baseFontInfo14;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColCrdbant0.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColCrdbant0.EditAttribute = 0;
            this.ColCrdbant0.ExcelHeaderText = "融券擔保品";
            this.ColCrdbant0.FillWeight = 140.405F;
            this.ColCrdbant0.Filter = "";
            this.ColCrdbant0.ForeColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColCrdbant0.HeaderImage = null;
            this.ColCrdbant0.HeaderText = "融券\r\n擔保品";
            this.ColCrdbant0.Name = "ColCrdbant0";
            this.ColCrdbant0.ReadOnly = true;
            this.ColCrdbant0.RtsCode = false;
            this.ColCrdbant0.Skip = false;
            this.ColCrdbant0.TxId = "";
            this.ColCrdbant0.TxIdMulti = "";
            this.ColCrdbant0.TxLength = ((ushort)(14));
            this.ColCrdbant0.Width = 82;
            // 
            // ColCrsfamt
            // 
            this.ColCrsfamt.Adjustment = RalvoTia.modeColumnWidthAdjustment.Optimal;
            this.ColCrsfamt.Attributes = ((ulong)(1ul));
            this.ColCrsfamt.BackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColCrsfamt.BaseFont = baseFontInfo15;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColCrsfamt.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColCrsfamt.EditAttribute = 0;
            this.ColCrsfamt.ExcelHeaderText = "融券保證金";
            this.ColCrsfamt.FillWeight = 201.5416F;
            this.ColCrsfamt.Filter = "";
            this.ColCrsfamt.ForeColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColCrsfamt.HeaderImage = null;
            this.ColCrsfamt.HeaderText = "融券\r\n保證金";
            this.ColCrsfamt.Name = "ColCrsfamt";
            this.ColCrsfamt.ReadOnly = true;
            this.ColCrsfamt.RtsCode = false;
            this.ColCrsfamt.Skip = false;
            this.ColCrsfamt.TxId = "";
            this.ColCrsfamt.TxIdMulti = "";
            this.ColCrsfamt.TxLength = ((ushort)(14));
            this.ColCrsfamt.Width = 82;
            // 
            // ColRtamt
            // 
            this.ColRtamt.Adjustment = RalvoTia.modeColumnWidthAdjustment.Optimal;
            this.ColRtamt.Attributes = ((ulong)(1ul));
            this.ColRtamt.BackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColRtamt.BaseFont = baseFontInfo16;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColRtamt.DefaultCellStyle = dataGridViewCellStyle18;
            this.ColRtamt.EditAttribute = 0;
            this.ColRtamt.ExcelHeaderText = "保證品";
            this.ColRtamt.FillWeight = 166.2465F;
            this.ColRtamt.Filter = "";
            this.ColRtamt.ForeColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColRtamt.HeaderImage = null;
            this.ColRtamt.HeaderText = "保證品";
            this.ColRtamt.Name = "ColRtamt";
            this.ColRtamt.ReadOnly = true;
            this.ColRtamt.RtsCode = false;
            this.ColRtamt.Skip = false;
            this.ColRtamt.TxId = "";
            this.ColRtamt.TxIdMulti = "";
            this.ColRtamt.TxLength = ((ushort)(14));
            this.ColRtamt.Width = 82;
            // 
            // ColSutrate
            // 
            this.ColSutrate.Adjustment = RalvoTia.modeColumnWidthAdjustment.Optimal;
            this.ColSutrate.Attributes = ((ulong)(0ul));
            this.ColSutrate.BackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColSutrate.BaseFont = baseFontInfo17;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColSutrate.DefaultCellStyle = dataGridViewCellStyle19;
            this.ColSutrate.EditAttribute = 0;
            this.ColSutrate.ExcelHeaderText = "維持率";
            this.ColSutrate.FillWeight = 121.6713F;
            this.ColSutrate.Filter = "";
            this.ColSutrate.ForeColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColSutrate.HeaderImage = null;
            this.ColSutrate.HeaderText = "維持率";
            this.ColSutrate.Name = "ColSutrate";
            this.ColSutrate.ReadOnly = true;
            this.ColSutrate.RtsCode = false;
            this.ColSutrate.Skip = false;
            this.ColSutrate.TxId = "";
            this.ColSutrate.TxIdMulti = "";
            this.ColSutrate.TxLength = ((ushort)(6));
            this.ColSutrate.Width = 82;
            // 
            // ColCrsfamt0
            // 
            this.ColCrsfamt0.Adjustment = RalvoTia.modeColumnWidthAdjustment.Optimal;
            this.ColCrsfamt0.Attributes = ((ulong)(0ul));
            this.ColCrsfamt0.BackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColCrsfamt0.BaseFont = baseFontInfo18;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColCrsfamt0.DefaultCellStyle = dataGridViewCellStyle20;
            this.ColCrsfamt0.EditAttribute = TorneNex.HtsEditAttributes.NoEdit;
            this.ColCrsfamt0.ExcelHeaderText = "";
            this.ColCrsfamt0.FillWeight = 127.9279F;
            this.ColCrsfamt0.Filter = "";
            this.ColCrsfamt0.ForeColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColCrsfamt0.HeaderImage = null;
            this.ColCrsfamt0.HeaderText = "保證金";
            this.ColCrsfamt0.Name = "ColCrsfamt0";
            this.ColCrsfamt0.ReadOnly = true;
            this.ColCrsfamt0.RtsCode = false;
            this.ColCrsfamt0.Skip = false;
            this.ColCrsfamt0.TxId = "";
            this.ColCrsfamt0.TxIdMulti = "";
            this.ColCrsfamt0.TxLength = ((ushort)(14));
            this.ColCrsfamt0.Visible = false;
            this.ColCrsfamt0.Width = 71;
            // 
            // ColCalPrice
            // 
            this.ColCalPrice.BackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColCalPrice.BaseFont = baseFontInfo19;
            this.ColCalPrice.DecimalPlaces = 2;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.NullValue = resources.GetObject("dataGridViewCellStyle19.NullValue");
            this.ColCalPrice.DefaultCellStyle = dataGridViewCellStyle21;
            this.ColCalPrice.EditAttribute = 0;
            this.ColCalPrice.ForeColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColCalPrice.HeaderImage = null;
            this.ColCalPrice.HeaderText = "試算價";
            this.ColCalPrice.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ColCalPrice.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.ColCalPrice.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ColCalPrice.Name = "ColCalPrice";
            this.ColCalPrice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColCalPrice.WidthEx = 100;
            // 
            // ColCalRate
            // 
            this.ColCalRate.Adjustment = RalvoTia.modeColumnWidthAdjustment.Optimal;
            this.ColCalRate.Attributes = ((ulong)(0ul));
            this.ColCalRate.BackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColCalRate.BaseFont = baseFontInfo20;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColCalRate.DefaultCellStyle = dataGridViewCellStyle22;
            this.ColCalRate.EditAttribute = 0;
            this.ColCalRate.ExcelHeaderText = "試算維持率";
            this.ColCalRate.Filter = "";
            this.ColCalRate.ForeColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColCalRate.HeaderImage = null;
            this.ColCalRate.HeaderText = "試算\r\n維持率";
            this.ColCalRate.Name = "ColCalRate";
            this.ColCalRate.ReadOnly = true;
            this.ColCalRate.RtsCode = false;
            this.ColCalRate.Skip = false;
            this.ColCalRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColCalRate.TxId = "";
            this.ColCalRate.TxIdMulti = "";
            this.ColCalRate.TxLength = ((ushort)(0));
            this.ColCalRate.Width = 71;
            // 
            // ColSell
            // 
            this.ColSell.BackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColSell.BaseFont = baseFontInfo21;
            this.ColSell.ButtonText = "沖";
            this.ColSell.EditAttribute = TorneNex.HtsEditAttributes.Never;
            this.ColSell.ForeColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.ColSell.HeaderImage = null;
            this.ColSell.HeaderText = "沖";
            this.ColSell.Name = "ColSell";
            this.ColSell.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColSell.Width = 29;
            this.ColSell.WidthEx = 10;
            // 
            // menuMaintenance
            // 
            this.menuMaintenance.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.menuMaintenance.Name = "menuMaintenance";
            this.menuMaintenance.Size = new System.Drawing.Size(148, 52);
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
            // btnRefresh
            // 
            this.btnRefresh.AutoEllipsisEx = false;
            this.btnRefresh.AutoZoom = false;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.CustomBackgroundColor = false;
            this.btnRefresh.FocusedWithoutFrame = true;
            this.btnRefresh.Location = new System.Drawing.Point(240, 0);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnRefresh.SelectedEx = false;
            this.btnRefresh.Size = new System.Drawing.Size(26, 24);
            this.btnRefresh.TabIndex = 9;
            this.btnRefresh.Text = "重新查詢";
            this.btnRefresh.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnRefresh.ToolTipText = "";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // chkSymb
            // 
            this.chkSymb.AutoSize = true;
            this.chkSymb.AutoZoom = false;
            this.chkSymb.BackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.chkSymb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chkSymb.ForeColorIndex = TorneNex.HTSColorIndex.ColorDefault;
            this.chkSymb.Location = new System.Drawing.Point(576, 0);
            this.chkSymb.Margin = new System.Windows.Forms.Padding(0);
            this.chkSymb.Name = "chkSymb";
            this.chkSymb.Size = new System.Drawing.Size(58, 23);
            this.chkSymb.TabIndex = 10;
            this.chkSymb.Text = "代碼";
            this.chkSymb.UseVisualStyleBackColor = true;
            this.chkSymb.CheckedChanged += new System.EventHandler(this.chkSymb_CheckedChanged);
            // 
            // comboSymb
            // 
            this.comboSymb.Attributes = ((ulong)(0ul));
            this.comboSymb.AutoTrigger = true;
            this.comboSymb.AutoZoom = false;
            this.comboSymb.BackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.comboSymb.CustomBackgroundColor = false;
            this.comboSymb.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboSymb.DropDownHeight = 184;
            this.comboSymb.Enabled = false;
            this.comboSymb.ForeColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.comboSymb.FormattingEnabled = true;
            this.comboSymb.IntegralHeight = false;
            this.comboSymb.ItemHeight = 18;
            this.comboSymb.Location = new System.Drawing.Point(637, 0);
            this.comboSymb.Margin = new System.Windows.Forms.Padding(0);
            this.comboSymb.Name = "comboSymb";
            this.comboSymb.Size = new System.Drawing.Size(100, 24);
            this.comboSymb.Skip = false;
            this.comboSymb.TabIndex = 11;
            this.comboSymb.ToUpper = true;
            this.comboSymb.TxId = "1011";
            this.comboSymb.TxIOSeqNo = 0;
            this.comboSymb.TxLength = ((ushort)(6));
            this.comboSymb.TxMode = TorneNex.HTSTxMode.SelectTable;
            this.comboSymb.onPressEnter += new TorneNex.eventPressEnter(this.comboSymb_onPressEnter);
            this.comboSymb.SelectedValueChanged += new System.EventHandler(this.comboSymb_SelectedValueChanged);
            // 
            // btnSelSymb
            // 
            this.btnSelSymb.AutoEllipsisEx = false;
            this.btnSelSymb.AutoZoom = false;
            this.btnSelSymb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelSymb.CustomBackgroundColor = false;
            this.btnSelSymb.Enabled = false;
            this.btnSelSymb.FocusedWithoutFrame = true;
            this.btnSelSymb.Location = new System.Drawing.Point(737, 0);
            this.btnSelSymb.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelSymb.Name = "btnSelSymb";
            this.btnSelSymb.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSelSymb.SelectedEx = false;
            this.btnSelSymb.Size = new System.Drawing.Size(26, 24);
            this.btnSelSymb.TabIndex = 12;
            this.btnSelSymb.Text = "選擇商品";
            this.btnSelSymb.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnSelSymb.ToolTipText = "";
            this.btnSelSymb.UseVisualStyleBackColor = true;
            this.btnSelSymb.Click += new System.EventHandler(this.btnSelSymb_Click);
            // 
            // labelOType
            // 
            this.labelOType.Angle = 0F;
            this.labelOType.Attributes = ((ulong)(0ul));
            this.labelOType.AutoZoom = false;
            this.labelOType.BackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.labelOType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labelOType.ForeColorIndex = TorneNex.HTSColorIndex.ColorDefault;
            this.labelOType.Gradient = 0;
            this.labelOType.Location = new System.Drawing.Point(440, 2);
            this.labelOType.Margin = new System.Windows.Forms.Padding(0);
            this.labelOType.Name = "labelOType";
            this.labelOType.RawData = "";
            this.labelOType.RtsShowyMode = TorneNex.HTSRtsShowyMode.RtsNoBc;
            this.labelOType.Size = new System.Drawing.Size(72, 19);
            this.labelOType.Skip = false;
            this.labelOType.TabIndex = 13;
            this.labelOType.Text = "交易類別:";
            this.labelOType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelOType.TxId = "";
            this.labelOType.TxIOSeqNo = 0;
            this.labelOType.TxLength = ((ushort)(0));
            this.labelOType.TxMode = TorneNex.HTSTxMode.None;
            this.labelOType.UnitFormat = "";
            // 
            // comboType
            // 
            this.comboType.Attributes = ((ulong)(0ul));
            this.comboType.AutoTrigger = true;
            this.comboType.AutoZoom = false;
            this.comboType.BackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.comboType.CustomBackgroundColor = false;
            this.comboType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboType.DropDownHeight = 184;
            this.comboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboType.ForeColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.comboType.FormattingEnabled = true;
            this.comboType.IntegralHeight = false;
            this.comboType.ItemHeight = 18;
            tAxComboItem1.code = "0";
            tAxComboItem1.image = null;
            tAxComboItem1.name = "全部";
            tAxComboItem1.tag = null;
            tAxComboItem1.type = TorneNex.HTSMember.StockPrior;
            tAxComboItem2.code = "1";
            tAxComboItem2.image = null;
            tAxComboItem2.name = "融資";
            tAxComboItem2.tag = null;
            tAxComboItem2.type = TorneNex.HTSMember.StockPrior;
            tAxComboItem3.code = "2";
            tAxComboItem3.image = null;
            tAxComboItem3.name = "融券";
            tAxComboItem3.tag = null;
            tAxComboItem3.type = TorneNex.HTSMember.StockPrior;
            this.comboType.Items.AddRange(new object[] {
            tAxComboItem1,
            tAxComboItem2,
            tAxComboItem3});
            this.comboType.Location = new System.Drawing.Point(510, 0);
            this.comboType.Margin = new System.Windows.Forms.Padding(0);
            this.comboType.Name = "comboType";
            this.comboType.Size = new System.Drawing.Size(60, 24);
            this.comboType.Skip = false;
            this.comboType.TabIndex = 14;
            this.comboType.ToUpper = true;
            this.comboType.TxId = "";
            this.comboType.TxIOSeqNo = 0;
            this.comboType.TxLength = ((ushort)(0));
            this.comboType.TxMode = TorneNex.HTSTxMode.None;
            this.comboType.SelectedIndexChanged += new System.EventHandler(this.comboType_SelectedIndexChanged);
            // 
            // btnExcel
            // 
            this.btnExcel.AutoEllipsisEx = false;
            this.btnExcel.AutoZoom = false;
            this.btnExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExcel.CustomBackgroundColor = false;
            this.btnExcel.FocusedWithoutFrame = true;
            this.btnExcel.Location = new System.Drawing.Point(266, 0);
            this.btnExcel.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnExcel.SelectedEx = false;
            this.btnExcel.Size = new System.Drawing.Size(26, 24);
            this.btnExcel.TabIndex = 15;
            this.btnExcel.Text = "匯出Excel";
            this.btnExcel.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnExcel.ToolTipText = "";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnCalRefinancing
            // 
            this.btnCalRefinancing.AutoEllipsisEx = false;
            this.btnCalRefinancing.AutoZoom = false;
            this.btnCalRefinancing.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCalRefinancing.CustomBackgroundColor = false;
            this.btnCalRefinancing.FocusedWithoutFrame = true;
            this.btnCalRefinancing.Location = new System.Drawing.Point(292, 0);
            this.btnCalRefinancing.Margin = new System.Windows.Forms.Padding(0);
            this.btnCalRefinancing.Name = "btnCalRefinancing";
            this.btnCalRefinancing.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnCalRefinancing.SelectedEx = false;
            this.btnCalRefinancing.Size = new System.Drawing.Size(88, 24);
            this.btnCalRefinancing.TabIndex = 16;
            this.btnCalRefinancing.Text = "追繳試算";
            this.btnCalRefinancing.TextAlignEx = RalvoTia.AxButtonTextAlignment.Left;
            this.btnCalRefinancing.ToolTipText = "";
            this.btnCalRefinancing.UseVisualStyleBackColor = true;
            this.btnCalRefinancing.Click += new System.EventHandler(this.btnCalRefinancing_Click);
            // 
            // btnCalMaintenance
            // 
            this.btnCalMaintenance.AutoEllipsisEx = false;
            this.btnCalMaintenance.AutoZoom = false;
            this.btnCalMaintenance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCalMaintenance.CustomBackgroundColor = false;
            this.btnCalMaintenance.FocusedWithoutFrame = true;
            this.btnCalMaintenance.Location = new System.Drawing.Point(380, 0);
            this.btnCalMaintenance.Margin = new System.Windows.Forms.Padding(0);
            this.btnCalMaintenance.Name = "btnCalMaintenance";
            this.btnCalMaintenance.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnCalMaintenance.SelectedEx = false;
            this.btnCalMaintenance.Size = new System.Drawing.Size(60, 24);
            this.btnCalMaintenance.TabIndex = 17;
            this.btnCalMaintenance.Text = "試算";
            this.btnCalMaintenance.TextAlignEx = RalvoTia.AxButtonTextAlignment.Left;
            this.btnCalMaintenance.ToolTipText = "";
            this.btnCalMaintenance.UseVisualStyleBackColor = true;
            this.btnCalMaintenance.Click += new System.EventHandler(this.btnCalMaintenance_Click);
            // 
            // tAxLabel1
            // 
            this.tAxLabel1.Angle = 0F;
            this.tAxLabel1.Attributes = ((ulong)(0ul));
            this.tAxLabel1.AutoZoom = false;
            this.tAxLabel1.BackColor = System.Drawing.Color.Black;
            this.tAxLabel1.BackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.tAxLabel1.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxLabel1.ForeColorIndex = TorneNex.HTSColorIndex.ColorDefault;
            this.tAxLabel1.Gradient = 0;
            this.tAxLabel1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tAxLabel1.Location = new System.Drawing.Point(60, 5);
            this.tAxLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.tAxLabel1.Name = "tAxLabel1";
            this.tAxLabel1.RawData = "";
            this.tAxLabel1.RtsShowyMode = TorneNex.HTSRtsShowyMode.RtsNoBc;
            this.tAxLabel1.Size = new System.Drawing.Size(536, 85);
            this.tAxLabel1.Skip = false;
            this.tAxLabel1.TabIndex = 24;
            this.tAxLabel1.Text = "1.本功能僅提供參考，實際維持率請以分公司通知為準。\r\n2.本功能為假除權維持率試算，當現價與假除權價不同時，以假除權價做維持率試算。\r\n3." +
    "本功能「沖」僅提供庫存反向下單，非指定沖銷功能。\r\n4.若因不可抗之因素導致系統資料異常，請洽本公司客服中心或您所屬營業員查詢。\r\n5.本系統提供之資料僅供" +
    "參考，如有問題請洽您所屬營業員查詢。";
            this.tAxLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tAxLabel1.TxId = "";
            this.tAxLabel1.TxIOSeqNo = 0;
            this.tAxLabel1.TxLength = ((ushort)(0));
            this.tAxLabel1.TxMode = TorneNex.HTSTxMode.None;
            this.tAxLabel1.UnitFormat = "";
            // 
            // tableSummary
            // 
            this.tableSummary.AllowUserToAddRows = false;
            this.tableSummary.AllowUserToDeleteRows = false;
            this.tableSummary.AllowUserToResizeColumns = false;
            this.tableSummary.AllowUserToResizeRows = false;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tableSummary.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle23;
            this.tableSummary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableSummary.AutoZoom = false;
            this.tableSummary.BackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(141))));
            this.tableSummary.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tableSummary.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tableSummary.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.tableSummary.ColumnHeadersHeight = 29;
            this.tableSummary.ColumnHeadersVisible = false;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle24.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tableSummary.DefaultCellStyle = dataGridViewCellStyle24;
            this.tableSummary.EnableHeadersVisualStyles = false;
            this.tableSummary.EvenRowBackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(141))));
            this.tableSummary.FillColumnsSize = true;
            this.tableSummary.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tableSummary.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tableSummary.IsModeDesigner = false;
            this.tableSummary.Location = new System.Drawing.Point(0, 608);
            this.tableSummary.Margin = new System.Windows.Forms.Padding(0);
            this.tableSummary.MultiSelect = false;
            this.tableSummary.Name = "tableSummary";
            this.tableSummary.OddRowBackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(141))));
            this.tableSummary.ReadOnly = true;
            this.tableSummary.RowHeadersVisible = false;
            this.tableSummary.RowTemplate.Height = 24;
            this.tableSummary.RtsShowyMode = TorneNex.HTSRtsShowyMode.RtsBcColorFullShowy;
            this.tableSummary.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tableSummary.Size = new System.Drawing.Size(1375, 24);
            this.tableSummary.TabIndex = 25;
            fTbCell1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell1.Angle = 0F;
            fTbCell1.Attributes = ((ulong)(0ul));
            fTbCell1.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell1.Border = true;
            fTbCell1.ColIndex = 0;
            fTbCell1.Font = null;
            fTbCell1.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell1.Gradient = 0;
            fTbCell1.Raw = "";
            fTbCell1.RowIndex = 0;
            fTbCell1.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell1.RtsTime = ((long)(0));
            fTbCell1.Skip = false;
            fTbCell1.Text = "";
            fTbCell1.TxId = "";
            fTbCell1.TxLength = ((ushort)(4));
            fTbCell1.TxMode = TorneNex.HTSTxMode.Table;
            fTbCell1.TxSeqNo = ((byte)(1));
            fTbCell2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell2.Angle = 0F;
            fTbCell2.Attributes = ((ulong)(0ul));
            fTbCell2.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell2.Border = true;
            fTbCell2.ColIndex = 1;
            fTbCell2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            fTbCell2.ForeColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(94))));
            fTbCell2.Gradient = 0;
            fTbCell2.Raw = "";
            fTbCell2.RowIndex = 0;
            fTbCell2.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell2.RtsTime = ((long)(0));
            fTbCell2.Skip = false;
            fTbCell2.Text = "";
            fTbCell2.TxId = "";
            fTbCell2.TxLength = ((ushort)(60));
            fTbCell2.TxMode = TorneNex.HTSTxMode.Table;
            fTbCell2.TxSeqNo = ((byte)(2));
            fTbCell3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell3.Angle = 0F;
            fTbCell3.Attributes = ((ulong)(0ul));
            fTbCell3.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell3.Border = false;
            fTbCell3.ColIndex = 2;
            fTbCell3.Font = null;
            fTbCell3.ForeColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(1))));
            fTbCell3.Gradient = 0;
            fTbCell3.Raw = "";
            fTbCell3.RowIndex = 0;
            fTbCell3.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell3.RtsTime = ((long)(0));
            fTbCell3.Skip = false;
            fTbCell3.Text = "查詢時間";
            fTbCell3.TxId = "";
            fTbCell3.TxLength = ((ushort)(0));
            fTbCell3.TxMode = TorneNex.HTSTxMode.None;
            fTbCell3.TxSeqNo = ((byte)(0));
            fTbCell4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell4.Angle = 0F;
            fTbCell4.Attributes = ((ulong)(256ul));
            fTbCell4.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell4.Border = true;
            fTbCell4.ColIndex = 3;
            fTbCell4.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell4.ForeColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(94))));
            fTbCell4.Gradient = 0;
            fTbCell4.Raw = "";
            fTbCell4.RowIndex = 0;
            fTbCell4.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell4.RtsTime = ((long)(0));
            fTbCell4.Skip = false;
            fTbCell4.Text = "";
            fTbCell4.TxId = "";
            fTbCell4.TxLength = ((ushort)(6));
            fTbCell4.TxMode = TorneNex.HTSTxMode.Table;
            fTbCell4.TxSeqNo = ((byte)(3));
            fTbCell5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell5.Angle = 0F;
            fTbCell5.Attributes = ((ulong)(0ul));
            fTbCell5.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell5.Border = false;
            fTbCell5.ColIndex = 4;
            fTbCell5.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            fTbCell5.ForeColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(1))));
            fTbCell5.Gradient = 0;
            fTbCell5.Raw = "";
            fTbCell5.RowIndex = 0;
            fTbCell5.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell5.RtsTime = ((long)(0));
            fTbCell5.Skip = false;
            fTbCell5.Text = "整戶維持率";
            fTbCell5.TxId = "";
            fTbCell5.TxLength = ((ushort)(0));
            fTbCell5.TxMode = TorneNex.HTSTxMode.None;
            fTbCell5.TxSeqNo = ((byte)(0));
            fTbCell6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell6.Angle = 0F;
            fTbCell6.Attributes = ((ulong)(1ul));
            fTbCell6.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell6.Border = false;
            fTbCell6.ColIndex = 5;
            fTbCell6.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            fTbCell6.ForeColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(94))));
            fTbCell6.Gradient = 0;
            fTbCell6.Raw = "";
            fTbCell6.RowIndex = 0;
            fTbCell6.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell6.RtsTime = ((long)(0));
            fTbCell6.Skip = false;
            fTbCell6.Text = "";
            fTbCell6.TxId = "";
            fTbCell6.TxLength = ((ushort)(0));
            fTbCell6.TxMode = TorneNex.HTSTxMode.None;
            fTbCell6.TxSeqNo = ((byte)(0));
            fTbCell7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell7.Angle = 0F;
            fTbCell7.Attributes = ((ulong)(0ul));
            fTbCell7.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell7.Border = false;
            fTbCell7.ColIndex = 6;
            fTbCell7.Font = null;
            fTbCell7.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell7.Gradient = 0;
            fTbCell7.Raw = "";
            fTbCell7.RowIndex = 0;
            fTbCell7.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell7.RtsTime = ((long)(0));
            fTbCell7.Skip = false;
            fTbCell7.Text = "";
            fTbCell7.TxId = "";
            fTbCell7.TxLength = ((ushort)(10));
            fTbCell7.TxMode = TorneNex.HTSTxMode.Table;
            fTbCell7.TxSeqNo = ((byte)(4));
            fTbCell8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell8.Angle = 0F;
            fTbCell8.Attributes = ((ulong)(0ul));
            fTbCell8.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell8.Border = false;
            fTbCell8.ColIndex = 7;
            fTbCell8.Font = null;
            fTbCell8.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell8.Gradient = 0;
            fTbCell8.Raw = "";
            fTbCell8.RowIndex = 0;
            fTbCell8.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell8.RtsTime = ((long)(0));
            fTbCell8.Skip = false;
            fTbCell8.Text = "";
            fTbCell8.TxId = "";
            fTbCell8.TxLength = ((ushort)(10));
            fTbCell8.TxMode = TorneNex.HTSTxMode.Table;
            fTbCell8.TxSeqNo = ((byte)(5));
            fTbCell9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell9.Angle = 0F;
            fTbCell9.Attributes = ((ulong)(0ul));
            fTbCell9.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell9.Border = true;
            fTbCell9.ColIndex = 8;
            fTbCell9.Font = null;
            fTbCell9.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell9.Gradient = 0;
            fTbCell9.Raw = "";
            fTbCell9.RowIndex = 0;
            fTbCell9.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell9.RtsTime = ((long)(0));
            fTbCell9.Skip = false;
            fTbCell9.Text = "";
            fTbCell9.TxId = "";
            fTbCell9.TxLength = ((ushort)(1));
            fTbCell9.TxMode = TorneNex.HTSTxMode.Table;
            fTbCell9.TxSeqNo = ((byte)(6));
            this.tableSummary.TSettings.Cells.Add(fTbCell1);
            this.tableSummary.TSettings.Cells.Add(fTbCell2);
            this.tableSummary.TSettings.Cells.Add(fTbCell3);
            this.tableSummary.TSettings.Cells.Add(fTbCell4);
            this.tableSummary.TSettings.Cells.Add(fTbCell5);
            this.tableSummary.TSettings.Cells.Add(fTbCell6);
            this.tableSummary.TSettings.Cells.Add(fTbCell7);
            this.tableSummary.TSettings.Cells.Add(fTbCell8);
            this.tableSummary.TSettings.Cells.Add(fTbCell9);
            fTbColumn1.Adjustment = RalvoTia.modeColumnWidthAdjustment.Optimal;
            fTbColumn1.Appearance = RalvoTia.styleAppearance.ExSunken;
            fTbColumn1.Font = null;
            fTbColumn1.Visible = false;
            fTbColumn1.Width = 2;
            fTbColumn2.Adjustment = RalvoTia.modeColumnWidthAdjustment.Optimal;
            fTbColumn2.Appearance = RalvoTia.styleAppearance.ExSunken;
            fTbColumn2.Font = null;
            fTbColumn2.Visible = true;
            fTbColumn2.Width = 2;
            fTbColumn3.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            fTbColumn3.Appearance = RalvoTia.styleAppearance.ExSunken;
            fTbColumn3.Font = null;
            fTbColumn3.Visible = true;
            fTbColumn3.Width = 2;
            fTbColumn4.Adjustment = RalvoTia.modeColumnWidthAdjustment.Optimal;
            fTbColumn4.Appearance = RalvoTia.styleAppearance.ExSunken;
            fTbColumn4.Font = null;
            fTbColumn4.Visible = true;
            fTbColumn4.Width = 2;
            fTbColumn5.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
            fTbColumn5.Appearance = RalvoTia.styleAppearance.ExSunken;
            fTbColumn5.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            fTbColumn5.Visible = true;
            fTbColumn5.Width = 2;
            fTbColumn6.Adjustment = RalvoTia.modeColumnWidthAdjustment.Optimal;
            fTbColumn6.Appearance = RalvoTia.styleAppearance.ExSunken;
            fTbColumn6.Font = null;
            fTbColumn6.Visible = true;
            fTbColumn6.Width = 2;
            fTbColumn7.Adjustment = RalvoTia.modeColumnWidthAdjustment.Optimal;
            fTbColumn7.Appearance = RalvoTia.styleAppearance.ExSunken;
            fTbColumn7.Font = null;
            fTbColumn7.Visible = false;
            fTbColumn7.Width = 2;
            fTbColumn8.Adjustment = RalvoTia.modeColumnWidthAdjustment.Optimal;
            fTbColumn8.Appearance = RalvoTia.styleAppearance.ExSunken;
            fTbColumn8.Font = null;
            fTbColumn8.Visible = false;
            fTbColumn8.Width = 2;
            fTbColumn9.Adjustment = RalvoTia.modeColumnWidthAdjustment.Optimal;
            fTbColumn9.Appearance = RalvoTia.styleAppearance.ExSunken;
            fTbColumn9.Font = null;
            fTbColumn9.Visible = false;
            fTbColumn9.Width = 2;
            this.tableSummary.TSettings.Cols.Add(fTbColumn1);
            this.tableSummary.TSettings.Cols.Add(fTbColumn2);
            this.tableSummary.TSettings.Cols.Add(fTbColumn3);
            this.tableSummary.TSettings.Cols.Add(fTbColumn4);
            this.tableSummary.TSettings.Cols.Add(fTbColumn5);
            this.tableSummary.TSettings.Cols.Add(fTbColumn6);
            this.tableSummary.TSettings.Cols.Add(fTbColumn7);
            this.tableSummary.TSettings.Cols.Add(fTbColumn8);
            this.tableSummary.TSettings.Cols.Add(fTbColumn9);
            fTbRow1.Adjustment = RalvoTia.modeRowHeightAdjustment.Optimal;
            fTbRow1.Appearance = RalvoTia.styleAppearance.ExSunken;
            fTbRow1.Height = 2;
            fTbRow1.Visible = true;
            this.tableSummary.TSettings.Rows.Add(fTbRow1);
            this.tableSummary.TxId = "";
            this.tableSummary.TxIdValue = "";
            this.tableSummary.TxIOSeqNo = 1;
            this.tableSummary.TxMode = TorneNex.HTSTxMode.Table;
            // 
            // tAxIDAcno1
            // 
            this.tAxIDAcno1.AutoZoom = TorneNex.HtsZoomApplyMode.FormataSizeRatioApplyUserZoomFactor;
            this.tAxIDAcno1.AxPopupMenuSetting = ((ulong)(0ul));
            this.tAxIDAcno1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tAxIDAcno1.BackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(140))));
            this.tAxIDAcno1.DLL = "";
            this.tAxIDAcno1.DLLInitialLoad = true;
            this.tAxIDAcno1.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxIDAcno1.ForeColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.tAxIDAcno1.Location = new System.Drawing.Point(0, 0);
            this.tAxIDAcno1.Margin = new System.Windows.Forms.Padding(0);
            this.tAxIDAcno1.Name = "tAxIDAcno1";
            this.tAxIDAcno1.OptionParams = "";
            this.tAxIDAcno1.ProxyProp = 0;
            this.tAxIDAcno1.RTSSelfDispatch = false;
            this.tAxIDAcno1.RTSUpdateInterval = 50;
            this.tAxIDAcno1.Size = new System.Drawing.Size(240, 24);
            this.tAxIDAcno1.SymbSync = TorneNex.modeSymbSync.None;
            this.tAxIDAcno1.SymbSyncCode = "";
            this.tAxIDAcno1.SymbSyncId = "";
            this.tAxIDAcno1.SymbSyncMarket = TorneNex.SymbMarket.TWSE;
            this.tAxIDAcno1.SymbSyncMarketEx = TorneNex.SymbMarket.TWSE;
            this.tAxIDAcno1.SysPalette = true;
            this.tAxIDAcno1.TabIndex = 26;
            this.tAxIDAcno1.TriggerMode = TorneNex.TriMode.Asynchronous;
            this.tAxIDAcno1.TxCode = "vlhossox";
            this.tAxIDAcno1.TxPath = TorneNex.HTSTxPath.Delegated;
            this.tAxIDAcno1.TxState = ((byte)(2));
            this.tAxIDAcno1.Visible = false;
            this.tAxIDAcno1.onAccountSelectIndexChanged += new QuaraNo.TAxIDAcno.eventComboChange(this.tAxIDAcno1_onAccSelIdxChanged);
            // 
            // tAxPanel1
            // 
            this.tAxPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.tAxPanel1.BackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.tAxPanel1.Controls.Add(this.tAxLabel2);
            this.tAxPanel1.Controls.Add(this.tAxLabel1);
            this.tAxPanel1.ForeColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.tAxPanel1.Location = new System.Drawing.Point(0, 505);
            this.tAxPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tAxPanel1.Name = "tAxPanel1";
            this.tAxPanel1.ProxyProp = 0;
            this.tAxPanel1.RTSUpdateInterval = 50;
            this.tAxPanel1.Size = new System.Drawing.Size(629, 103);
            this.tAxPanel1.SysPalette = true;
            this.tAxPanel1.TabIndex = 27;
            this.tAxPanel1.TxCode = "";
            this.tAxPanel1.TxKey = ((byte)(0));
            this.tAxPanel1.TxPath = TorneNex.HTSTxPath.Auto;
            this.tAxPanel1.TxState = ((byte)(2));
            // 
            // tAxLabel2
            // 
            this.tAxLabel2.Angle = 0F;
            this.tAxLabel2.Attributes = ((ulong)(0ul));
            this.tAxLabel2.AutoZoom = false;
            this.tAxLabel2.BackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.tAxLabel2.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxLabel2.ForeColorIndex = TorneNex.HTSColorIndex.ColorDefault;
            this.tAxLabel2.Gradient = 0;
            this.tAxLabel2.Location = new System.Drawing.Point(0, 0);
            this.tAxLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.tAxLabel2.Name = "tAxLabel2";
            this.tAxLabel2.RawData = "";
            this.tAxLabel2.RtsShowyMode = TorneNex.HTSRtsShowyMode.RtsNoBc;
            this.tAxLabel2.Size = new System.Drawing.Size(51, 24);
            this.tAxLabel2.Skip = false;
            this.tAxLabel2.TabIndex = 25;
            this.tAxLabel2.Text = "備註：";
            this.tAxLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tAxLabel2.TxId = "";
            this.tAxLabel2.TxIOSeqNo = 0;
            this.tAxLabel2.TxLength = ((ushort)(0));
            this.tAxLabel2.TxMode = TorneNex.HTSTxMode.None;
            this.tAxLabel2.UnitFormat = "";
            // 
            // axSymbol
            // 
            this.axSymbol.AutoZoom = TorneNex.HtsZoomApplyMode.AutoZoomNever;
            this.axSymbol.AxPopupMenuSetting = ((ulong)(0ul));
            this.axSymbol.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.axSymbol.BackColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(140))));
            this.axSymbol.DLL = "";
            this.axSymbol.DLLInitialLoad = true;
            this.axSymbol.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.axSymbol.ForeColorIndex = ((TorneNex.HTSColorIndex)(((TorneNex.HTSColorIndex)(-1))));
            this.axSymbol.Location = new System.Drawing.Point(763, 0);
            this.axSymbol.Margin = new System.Windows.Forms.Padding(0);
            this.axSymbol.Name = "axSymbol";
            this.axSymbol.OptionParams = "";
            this.axSymbol.ProxyProp = 0;
            this.axSymbol.RTSSelfDispatch = false;
            this.axSymbol.RTSUpdateInterval = 50;
            this.axSymbol.Size = new System.Drawing.Size(150, 24);
            this.axSymbol.SymbSync = TorneNex.modeSymbSync.Both;
            this.axSymbol.SymbSyncCode = "";
            this.axSymbol.SymbSyncId = "$.STICK.SYMBOL.INFO.$";
            this.axSymbol.SymbSyncMarket = TorneNex.SymbMarket.TWSE;
            this.axSymbol.SymbSyncMarketEx = TorneNex.SymbMarket.TWSE;
            this.axSymbol.SysPalette = true;
            this.axSymbol.TabIndex = 28;
            this.axSymbol.TriggerMode = TorneNex.TriMode.Asynchronous;
            this.axSymbol.TxCode = "pibopoop";
            this.axSymbol.TxPath = TorneNex.HTSTxPath.Primary;
            this.axSymbol.TxState = ((byte)(2));
            // 
            // TX_Maintenance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoZoom = TorneNex.HtsZoomApplyMode.FormataSizeRatioApplyUserZoomFactor;
            this.AxPopupMenuSetting = ((ulong)(2ul));
            this.Controls.Add(this.axSymbol);
            this.Controls.Add(this.gridMaintenance);
            this.Controls.Add(this.tAxPanel1);
            this.Controls.Add(this.comboAcc);
            this.Controls.Add(this.tableSummary);
            this.Controls.Add(this.btnCalMaintenance);
            this.Controls.Add(this.btnCalRefinancing);
            this.Controls.Add(this.comboSymb);
            this.Controls.Add(this.btnSelSymb);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.comboType);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.tAxIDAcno1);
            this.Controls.Add(this.labelOType);
            this.Controls.Add(this.chkSymb);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TX_Maintenance";
            this.ProxyProp = 1;
            this.Size = new System.Drawing.Size(1376, 632);
            this.SymbSyncMarket = TorneNex.SymbMarket.TWSE;
            this.TxCode = "ah051021";
            this.TxPath = TorneNex.HTSTxPath.Delegated;
            this.onBeforeTxSend += new TorneNex.eventTxTransaction(this.TX_Maintenance_onBeforeTxSend);
            this.onAfterTxReceive += new TorneNex.eventTxTransaction(this.TX_Maintenance_onAfterTxReceive);
            ((System.ComponentModel.ISupportInitialize)(this.gridMaintenance)).EndInit();
            this.menuMaintenance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tableSummary)).EndInit();
            this.tAxPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// Holds the context menu, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private RalvoTia.TAxComboBox comboAcc;
        private RalvoTia.TAxGrid gridMaintenance;
        private RalvoTia.TAxButton btnRefresh;
        private RalvoTia.TAxCheckBox chkSymb;
        private RalvoTia.TAxComboBox comboSymb;
        private RalvoTia.TAxButton btnSelSymb; 
        private RalvoTia.TAxLabel labelOType; 
        private RalvoTia.TAxComboBox comboType; 
        private RalvoTia.TAxButton btnExcel; 
        private RalvoTia.TAxButton btnCalRefinancing; 
        private RalvoTia.TAxButton btnCalMaintenance; 
        private RalvoTia.TAxLabel tAxLabel1; 
        /// <summary>
        /// Shown only in IntraQuery mode, where it replaces comboAcc as the source of the account.
        /// </summary>
        private QuaraNo.TAxIDAcno tAxIDAcno1;
        private System.Windows.Forms.ContextMenuStrip menuMaintenance;
        private System.Windows.Forms.ToolStripMenuItem miFieldEditor;
        private System.Windows.Forms.ToolStripMenuItem miExcel;
        private TorneNex.TAxPanel tAxPanel1;
        private RalvoTia.TAxLabel tAxLabel2;
        /// <summary>
        /// A one-row table. The code writes cells 1, 3 and 5, and CalSutrate reads the hidden cells
        /// 6 and 7.
        /// </summary>
        private RalvoTia.TAxTable tableSummary;
        private QuaraNo.TAxSymbol axSymbol;
        /// <summary>
        /// Row cells are addressed through these columns' Name or Index, so renaming a column
        /// changes which cell the code reads.
        /// </summary>
        private RalvoTia.TAxGridTextBoxColumn ColSeq;
        private RalvoTia.TAxGridTextBoxColumn ColOType;
        private RalvoTia.TAxGridTextBoxColumn ColOType_N;
        private RalvoTia.TAxGridTextBoxColumn ColDate;
        private RalvoTia.TAxGridTextBoxColumn ColTermSeqNo;
        private RalvoTia.TAxGridTextBoxColumn ColStock;
        private RalvoTia.TAxGridTextBoxColumn ColSName;
        private RalvoTia.TAxGridTextBoxColumn ColSName_A;
        private RalvoTia.TAxGridTextBoxColumn ColRQty;
        private RalvoTia.TAxGridTextBoxColumn ColOriPrice;
        private RalvoTia.TAxGridTextBoxColumn ColRL_ADJ_Price;
        private RalvoTia.TAxGridTextBoxColumn ColAsset;
        private RalvoTia.TAxGridTextBoxColumn ColCrdbamt;
        private RalvoTia.TAxGridTextBoxColumn ColCrdbant0;
        private RalvoTia.TAxGridTextBoxColumn ColCrsfamt;
        private RalvoTia.TAxGridTextBoxColumn ColRtamt;
        private RalvoTia.TAxGridTextBoxColumn ColSutrate;
        private RalvoTia.TAxGridTextBoxColumn ColCrsfamt0;
        /// <summary>
        /// The spinner allows two decimals from 0 to 9999999. A value of 0 means no trial price has
        /// been entered.
        /// </summary>
        private RalvoTia.TAxGridExNumericSpinColumn ColCalPrice;
        private RalvoTia.TAxGridTextBoxColumn ColCalRate;
        private RalvoTia.TAxGridExButtonColumn ColSell;
    }
}
