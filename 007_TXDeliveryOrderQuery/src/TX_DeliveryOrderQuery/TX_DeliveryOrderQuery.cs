/*
 * Runs one query screen in two layouts, picked once from the option string: a settlement statement
 * and a daily statement. Either one can also use the separate account picker. At initialization
 * the screen hides grid columns and sets the summary labels for that layout. When fired, it arms a
 * readiness flag and selects an account, which starts a query. Before each send it copies account,
 * symbol, dates and codes into the hidden request labels and clears the readiness flag. It refuses
 * a new send until a reply has arrived. The reply sets the flag again, rebuilds the currency list
 * and fills the summary table from the subtotal row for the chosen currency.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using TorneNex;
using RalvoTia;

namespace TX_DeliveryOrderQuery
{
    public partial class TX_DeliveryOrderQuery : TAxForm
    {
        /// <summary>
        /// Distinct bits: 1 and 2 pick the layout and are tested as alternatives, while 32 is OR-ed
        /// on top, so HasFlag checks on the layout still hold when 32 is also set.
        /// </summary>
        internal enum OptionMode : ulong { Statement = 1, DayStatement = 2, IntraQuery = 32 }

        /// <summary>
        /// Stays Statement unless the option string says otherwise, and is fixed once onInitialize
        /// has run.
        /// </summary>
        private OptionMode Mode = OptionMode.Statement;
        /// <summary>
        /// Export file name, filled on the first export and reused after that.
        /// </summary>
        private string ExcelName;
        /// <summary>
        /// The readiness bit this layout waits on, set in onFire: RtsSymbol for the daily layout
        /// and RtsCurrency otherwise.
        /// </summary>
        private RptDataFlag reqflag;
        /// <summary>
        /// Stays false until onFire ends, so account-combo changes raised during setup go through
        /// callTxSend without sending.
        /// </summary>
        private bool m_bIsOnfire;
        
        public TX_DeliveryOrderQuery()
        {
            this.InitializeComponent();
            this.ExcelName = string.Empty;
            this.m_bIsOnfire = false;
        }

        /// <summary>
        /// Holds reqflag while no request is pending. Before-send refuses when the bit is missing
        /// and then clears it, and after-receive sets it again, so only one query is ever
        /// outstanding.
        /// </summary>
        public RptDataFlag IsDataReady { get; set; }
        public override void onInitialize()
        {
            base.onInitialize();
            // Mode must be parsed first, because both setup calls below branch on it.
            this.ParseOptionParams();
            this.InitializeComponentEx();
            this.InitallizeGridColumn();
            this.PopupMenuMergeTo(ref menuDeliv, PopupMenuMergeInfo.Destination | PopupMenuMergeInfo.Index2Separator, 0);
            this.btnExcel.Image = TAxUtility.StreamTSImage(this.GetHome, "EXCEL.PNG");
            this.btnRefresh.Image = TAxUtility.StreamTSImage(this.GetHome, "REFRESH.PNG");
            this.btnSelSymb.Image = TAxUtility.StreamTSImage(this.GetHome, "selsymb.png");
            this.axSymbol.SymbSyncMarket = SymbSyncMarket;
            this.axSymbol.SymbSyncMarketEx = SymbSyncMarketEx;
        }

        public override void onFire()
        {
            base.onFire();
            this.checkSymb.Checked = false;
            this.comboSymb.Enabled = false;
            this.btnSelSymb.Enabled = false;
            
            if (Mode.HasFlag(OptionMode.DayStatement)) {
                reqflag = RptDataFlag.RtsSymbol;
            }
            else {
                reqflag = RptDataFlag.RtsCurrency;
            }
            // Arms the first send; without this bit TX_DeliveryOrder_onBeforeTxSend would refuse
            // every request.
            this.IsDataReady |= reqflag;   
            
            if (this.comboState.Items.Count > 0) {
                // Index 1 is the second designer item, with code "T". If the index changes,
                // ComboStateSelectedIndexChanged calls TxSend directly, which bypasses the
                // m_bIsOnfire gate.
                this.comboState.SelectedIndex = 1;
            }
            this.m_bIsOnfire = true;
            // With the account picker in use, TxSend is driven by that control's selection event
            // instead.
            if (!Mode.HasFlag(OptionMode.IntraQuery))
            {
                // The broadcast reply is read as an account name. SetAccnCombo selects that
                // account, or falls back to the current one, and sends.
                SetAccnCombo(TxMessageBroadcast("STOCK.INVENTORY.WHERE.ACC", "") as string);
            }
        }
        private void ParseOptionParams()
        {
            // Each token is "key=value", split at the first '='. Keys are trimmed and lowercased,
            // and values are compared lowercased. Tokens without '=' are ignored. Example:
            // "mode=gridM|custom=true" gives DayStatement | IntraQuery.
            string sParams = this.OptionParams;
            while (!string.IsNullOrEmpty(sParams))
            {
                string sParamToken = TAxUtility.Parser(ref sParams, '|');
                int idx = sParamToken.IndexOf('=');
                if (idx >= 0)
                {
                    string sKey = sParamToken.Substring(0, idx).Trim().ToLower();
                    string sValue = sParamToken.Substring(idx + 1).Trim();
                    // This assigns Mode outright, so a "custom" token placed before "mode" loses
                    // its IntraQuery bit.
                    if (sKey.Equals("mode"))
                    {
                        if (sValue.ToLower().Equals("gridd")) { Mode = OptionMode.Statement; }
                        else if (sValue.ToLower().Equals("gridm")) { Mode = OptionMode.DayStatement; }
                        else { Mode = OptionMode.Statement; }   // 預設為交割對帳單
                    }
                    if (sKey.Equals("custom") && sValue.ToLower().Equals("true"))       // 「證券業個性化交易」註記
                    {
                        Mode |= OptionMode.IntraQuery;
                    }
                }              
            }
        }
        private void InitializeComponentEx()
        {
            gridDeliv.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            // Every grid column gets a 2-pixel divider. They are collected in display order,
            // though the order does not change the result.
            var columns = ColumnDisplayCollect(gridDeliv);
            foreach (var col in columns)
            {
                col.DividerWidth = 2;
            }
            this.tAxTable1.Rebuild();
            this.tAxTable2.Rebuild();

            // Both layouts rewrite the labels in summary cells 7 and 9. The values beside them, in
            // cells 8 and 10, are filled in OnCurrencyChange in the matching order.
            if (Mode.HasFlag(OptionMode.Statement))
            {
                this.tAxTable1.Rows[0].Cells[7].Value = "信用淨損益";
                this.tAxTable1.Rows[0].Cells[9].Value = "淨收付金額";
            }
            else if (Mode.HasFlag(OptionMode.DayStatement))
            {
                this.comboState.Visible = false;
                this.checkSymb.Visible = false;
                this.comboSymb.Visible = false;
                this.btnSelSymb.Visible = false;
                this.axSymbol.Visible = false;

                // The filter controls are hidden, so the date row moves left to where the state
                // combo was. Each control's X is the previous control's Right, with gaps of 2 and
                // 8 pixels. BoundsSpecified.X leaves the other bounds alone.
                int stateLeft = this.comboState.Left;
                this.labDate.SetBounds(stateLeft, 0, 0, 0, BoundsSpecified.X);
                this.QueryStartDate.SetBounds(this.labDate.Right, 0, 0, 0, BoundsSpecified.X);
                this.labTilde.SetBounds(this.QueryStartDate.Right + 2, 0, 0, 0, BoundsSpecified.X);
                this.QueryEndDate.SetBounds(this.labTilde.Right, 0, 0, 0, BoundsSpecified.X);
                this.labNotice.SetBounds(this.QueryEndDate.Right + 8, 0, 0, 0, BoundsSpecified.X);

                this.tAxTable1.Rows[0].Cells[7].Value = "淨收付金額";
                this.tAxTable1.Rows[0].Cells[9].Value = "當沖賺賠";
            }

            TxCollection();
            this.tAxTable1.AutoFit();

            // Exactly one account selector is shown: the separate picker when IntraQuery is set,
            // comboAcc otherwise.
            this.tAxIDAcno1.Visible = Mode.HasFlag(OptionMode.IntraQuery);
            this.comboAcc.Visible = !this.tAxIDAcno1.Visible;
        }
        private void InitallizeGridColumn()
        {
            if (Mode.HasFlag(OptionMode.Statement))     // 交割對帳單
            {
                // Columns that do not apply to this layout are hidden and also flagged Skip. Both
                // header texts of the fee column are set, with the screen header split over two
                // lines.
                this.col_Seq.Visible = false;
                this.col_Acct.Visible = false;
                this.col_CSRECAmt.Visible = false;
                this.col_CSPAYAmt.Visible = false;
                this.col_PNLDtrade.Visible = false;

                this.col_Seq.Skip = true;
                this.col_Acct.Skip = true;
                this.col_CSRECAmt.Skip = true;
                this.col_CSPAYAmt.Skip = true;
                this.col_PNLDtrade.Skip = true;

                this.col_DBDLFee.ExcelHeaderText = "券手費標借費";
                this.col_DBDLFee.HeaderText = "券手費\n標借費";
                this.col_NetAmt.HeaderText = "應收付金額";
            }
            else if (Mode.HasFlag(OptionMode.DayStatement))   // 日對帳單
            {
                this.col_TermseqNo.Visible = false;
                this.col_MKType.Visible = false;
                this.col_TType.Visible = false;
                this.col_Symb.Visible = false;
                this.col_SymbName.Visible = false;
                this.col_SymbName_A.Visible = false;
                this.col_DQty.Visible = false;
                this.col_DPrc.Visible = false;
                this.col_Netpl.Visible = false;

                this.col_TermseqNo.Skip = true;
                this.col_MKType.Skip = true;
                this.col_TType.Skip = true;
                this.col_Symb.Skip = true;
                this.col_SymbName.Skip = true;
                this.col_SymbName_A.Skip = true;
                this.col_DQty.Skip = true;
                this.col_DPrc.Skip = true;
                this.col_Netpl.Skip = true;

                this.col_DBDLFee.ExcelHeaderText = "融券手續費標借費用";
                this.col_DBDLFee.HeaderText = "融券手續費\n標借費用";
                this.col_NetAmt.HeaderText = "總淨收付金額";
            }
        }
        private void ExcelExportXLSX()
        {
            // Mode does not change after setup, so choosing the name once is enough for later
            // exports.
            if (string.IsNullOrEmpty(this.ExcelName))
            {
                if (Mode.HasFlag(OptionMode.Statement))
                {
                    this.ExcelName = "交割憑單-對帳單";
                }
                else if (Mode.HasFlag(OptionMode.DayStatement))
                {
                    this.ExcelName = "交割憑單-日對帳單";
                }
            }
            this.gridDeliv.ExcelExportXLSX(this.ExcelName);
        }
        /// <summary>
        /// Scans the currency-name column, Cells[12], which is col_CurrName in the grid's column
        /// order. Each currency found is added once in a fixed order, with codes counting from 0,
        /// and unknown names are ignored. Example: rows in 美元 and 台幣 give 台幣 with code "0" and 美元
        /// with code "1".
        /// </summary>
        private void InitCurrency()
        {
            int index = 0;
            bool bTW = false;
            bool bCNY = false;
            bool bUS = false;
            bool bEU = false;
            bool bHK = false;
            bool bJP = false;
            
            foreach (DataGridViewRow row in this.gridDeliv.Rows)
            {
                string strCurBase = row.Cells[12].Value.ToString();
                switch (strCurBase)
                {
                    case "台幣":
                        bTW = true;
                        break;
                    case "人民幣":
                        bCNY = true;
                        break;
                    case "歐元":
                        bEU = true;
                        break;
                    case "港幣":
                        bHK = true;
                        break;
                    case "日圓":
                        bJP = true;
                        break;
                    case "美元":
                        bUS = true;
                        break;
                }
            }
            if (bTW)
            {
                this.comboCurr.AddItem(new TAxComboItem(index.ToString(), "台幣", TAxUtility.MemberType(comboCurr.TxId)), true);
                index += 1;
            }
            if (bCNY)
            {
                this.comboCurr.AddItem(new TAxComboItem(index.ToString(), "人民幣", TAxUtility.MemberType(comboCurr.TxId)), true);
                index += 1;
            }
            if (bEU)
            {
                this.comboCurr.AddItem(new TAxComboItem(index.ToString(), "歐元", TAxUtility.MemberType(comboCurr.TxId)), true);
                index += 1;
            }
            if (bHK)
            {
                this.comboCurr.AddItem(new TAxComboItem(index.ToString(), "港幣", TAxUtility.MemberType(comboCurr.TxId)), true);
                index += 1;
            }
            if (bJP)
            {
                this.comboCurr.AddItem(new TAxComboItem(index.ToString(), "日圓", TAxUtility.MemberType(comboCurr.TxId)), true);
                index += 1;
            }
            if (bUS) {
                this.comboCurr.AddItem(new TAxComboItem(index.ToString(), "美元", TAxUtility.MemberType(comboCurr.TxId)), true);
                index += 1; 
            }            
        }

        /// <summary>
        /// Text that cannot be parsed turns into zero, so a malformed amount is sign-coded as zero
        /// below.
        /// </summary>
        private decimal StringToDecimal(string value)
        {
            try
            {
                return Convert.ToDecimal(value);
            }
            catch
            {
                return decimal.Zero;
            }
        }

        /// <summary>
        /// By grid column order, Cells 13, 14, 15, 28, 29 and 30 are Amt, Fee, Tax, Netpl, NetAmt
        /// and PNLDtrade. Cells[10] is col_DPrc and Cells[1] is col_Acct, which are the columns
        /// tested for the "小計" subtotal text in each layout.
        /// </summary>
        private void OnCurrencyChange(string curr)
        {
            foreach (DataGridViewRow row in this.gridDeliv.Rows)
            {
                if (Mode.HasFlag(OptionMode.Statement))   // 交割對帳單
                {
                    string szValue = row.Cells[this.col_Netpl.Name].Value as string;
                    if (!String.IsNullOrEmpty(szValue))
                    {
                        decimal decValue = StringToDecimal(szValue);
                        // The value gets a prefix by sign: "2 " if positive, "5 " if negative, "3
                        // " if zero. Example: "-1200" becomes "5 -1200" before it goes to
                        // DataUpdate with the up and down paint attributes.
                        string szNewValue = (decValue > decimal.Zero) ? string.Format("2 {0}", decValue) : (decValue < decimal.Zero) ? string.Format("5 {0}", decValue) : string.Format("3 {0}", decValue);
                        this.gridDeliv.DataUpdate(row.Index, this.col_Netpl.Index, HTSAttribute.DecimalPoint | HTSAttribute.RtsPaintUp | HTSAttribute.RtsPaintDown, szNewValue, false);
                    }
                    // The first subtotal row in the chosen currency fills the summary and returns,
                    // so rows after it are not sign-coded in this pass.
                    if (row.Cells[10].Value.ToString() == "小計" && row.Cells[12].Value.ToString() == curr)
                    {
                        this.tAxTable1.Rows[0].Cells[2].Value = row.Cells[13].Value.ToString();    // 成交金額
                        this.tAxTable1.Rows[0].Cells[4].Value = row.Cells[14].Value.ToString();    // 手續費
                        this.tAxTable1.Rows[0].Cells[6].Value = row.Cells[15].Value.ToString();    // 交易稅

                        string szTotalValue = row.Cells[28].Value.ToString();    // 淨損益
                        decimal decValue = StringToDecimal(szTotalValue);
                        string szNewValue = (decValue > decimal.Zero) ? string.Format("2 {0}", decValue) : (decValue < decimal.Zero) ? string.Format("5 {0}", decValue) : string.Format("3 {0}", decValue);
                        this.tAxTable1.DataUpdate(0, 8, szNewValue, HTSAttribute.DecimalPoint | HTSAttribute.RtsPaintUp | HTSAttribute.RtsPaintDown, false);

                        this.tAxTable1.Rows[0].Cells[10].Value = row.Cells[29].Value.ToString();   // 淨收付金額
                        return;
                    }
                }
                else if (Mode.HasFlag(OptionMode.DayStatement))  // 日對帳單
                {
                    string szValue = row.Cells[this.col_PNLDtrade.Name].Value as string;
                    if (!String.IsNullOrEmpty(szValue))
                    {
                        decimal decValue = StringToDecimal(szValue);
                        string szNewValue = (decValue > decimal.Zero) ? string.Format("2 {0}", decValue) : (decValue < decimal.Zero) ? string.Format("5 {0}", decValue) : string.Format("3 {0}", decValue);
                        this.gridDeliv.DataUpdate(row.Index, this.col_PNLDtrade.Index, HTSAttribute.DecimalPoint | HTSAttribute.RtsPaintUp | HTSAttribute.RtsPaintDown, szNewValue, false);
                    }
                    if (row.Cells[1].Value.ToString() == "小計" && row.Cells[12].Value.ToString() == curr)
                    {
                        this.tAxTable1.Rows[0].Cells[2].Value = row.Cells[13].Value.ToString();    // 成交金額
                        this.tAxTable1.Rows[0].Cells[4].Value = row.Cells[14].Value.ToString();    // 手續費
                        this.tAxTable1.Rows[0].Cells[6].Value = row.Cells[15].Value.ToString();    // 交易稅
                        this.tAxTable1.Rows[0].Cells[8].Value = row.Cells[29].Value.ToString();    // 淨收付金額

                        string szTotalValue = row.Cells[30].Value.ToString();    // 當日沖銷損益合計
                        decimal decValue = StringToDecimal(szTotalValue);
                        string szNewValue = (decValue > decimal.Zero) ? string.Format("2 {0}", decValue) : (decValue < decimal.Zero) ? string.Format("5 {0}", decValue) : string.Format("3 {0}", decValue);
                        this.tAxTable1.DataUpdate(0, 10, szNewValue, HTSAttribute.DecimalPoint | HTSAttribute.RtsPaintUp | HTSAttribute.RtsPaintDown, false);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Sends only after onFire. It then broadcasts the selected account's name so other screens
        /// can follow the selection.
        /// </summary>
        private void callTxSend()
        {
            if (m_bIsOnfire)
            {
                TxSend();
                var item = this.comboAcc.SelectedItem as TAxComboItem;
                if (item != null)
                {
                    TxMessageBroadcast("STOCK.INVENTORY.GET.ACC", item.name);
                }
            }
        }
        /// <summary>
        /// If the name is already selected, setting SelectedIndex would raise no change event, so
        /// TxSend is called directly. Otherwise the index change raises
        /// comboAcc_SelectedIndexChanged, which sends.
        /// </summary>
        private void SetAccnCombo(string accnstr)
        {
            if (string.IsNullOrEmpty(accnstr))
            {
                callTxSend();
                return;
            }
            
            foreach(TAxAccountItem accitem in comboAcc.Items)
            {
                if (accnstr == accitem.name) {

                    int FindIdx=comboAcc.Items.IndexOf(accitem);
                    if(this.comboAcc.SelectedIndex == FindIdx) {
                        TxSend();
                    }
                    else {
                        this.comboAcc.SelectedIndex = FindIdx;
                    }
                    return ;
                }
            }
            if (this.comboAcc.Items.Count > 0) //當都找不到再開啟,避免兩次TxSend
            {
                TxSend();
            }
        }

        private void SetSymbolName()
        {
            // Tab-separated pair of the TSE sync id and the typed code, passed to axSymbol so it
            // shows that symbol.
            string szSymb = string.Format("{0}\t{1}", TAxUtility.MarketToSyncId(SymbMarket.TSE), this.comboSymb.Text);
            this.axSymbol.NoticeTxMessageRecursive(this.axSymbol.SymbSyncId, szSymb);
        }
        /// <summary>
        /// Returns every column of the grid, ordered by DisplayIndex, which the user can change
        /// because column reordering is allowed.
        /// </summary>
        private List<DataGridViewColumn> ColumnDisplayCollect(DataGridView DGridView)
        {
            List<DataGridViewColumn> lstFillCol = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn columnFill in DGridView.Columns)
            {
                lstFillCol.Add(columnFill);
            }
            lstFillCol.Sort(delegate (DataGridViewColumn x, DataGridViewColumn y) { return x.DisplayIndex.CompareTo(y.DisplayIndex); });

            return lstFillCol;
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (this.gridDeliv.RowCount > 0)
            {
                this.ExcelExportXLSX();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            TxSend();
        }

        private void miExcel_Click(object sender, EventArgs e)
        {
            if (this.gridDeliv.RowCount > 0)
            {
                this.ExcelExportXLSX();
            }
        }

        private void btnSelSymb_Click(object sender, EventArgs e)
        {
            if (this.AxisCode != null) {
                // The dialog opens at the button's screen position and returns tab-separated text,
                // or an empty string when nothing is chosen.
                string codeResult = this.AxisCode.GetCodeByDlg(this.PointToScreen(new Point(this.btnSelSymb.Left, this.btnSelSymb.Top)),
                                                            this.SyncMarketActually(), CodeDataKind.KindTXCanUse, this.GetMainScreen().AxisMainWindow);
                if (!string.IsNullOrEmpty(codeResult)) {
                    string symb = TAxUtility.Parser(ref codeResult, '\t');
                    // The first field becomes the item code. The rest is shown after the code
                    // padded to six places, so "ABCD" plus a name reads "ABCD" with two padding
                    // spaces, a space, then the name.
                    comboSymb.AddItem(new TAxComboItem(symb, string.Format("{0,-6} {1}", symb, codeResult), TAxUtility.MemberType(comboSymb.TxId)), true);
                }
            }
        }

        private void checkSymb_CheckedChanged(object sender, EventArgs e)
        {
            bool bChecked = this.checkSymb.Checked;
            // The symbol controls stay enabled only while filtering by symbol is on.
            // TX_DeliveryOrder_onBeforeTxSend reads the same checkbox for the usesymb field.
            this.comboSymb.Enabled = this.axSymbol.Enabled = this.btnSelSymb.Enabled = bChecked;
            TxSend();
        }

        private void comboCurr_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnCurrencyChange(this.comboCurr.Text);
        }

        private void gridDeliv_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            decimal cell1Value;
            decimal cell2Value;
            DataGridViewCell cell1, cell2;
            bool bDescending = this.gridDeliv.SortOrder.Equals(SortOrder.Descending);   // 排序是否為遞減排序

            // Rows whose key cell is empty are placed by the sort direction alone, before any
            // column value is compared. The key cell is the sequence column in the daily layout
            // and the trade-date column otherwise.
            if (Mode.HasFlag(OptionMode.DayStatement))     //日對帳單 交易日期需取項次
            {
                cell1 = this.gridDeliv.Rows[e.RowIndex1].Cells[this.col_Seq.Index];
                cell2 = this.gridDeliv.Rows[e.RowIndex2].Cells[this.col_Seq.Index];
            }
            else
            {
                cell1 = this.gridDeliv.Rows[e.RowIndex1].Cells[this.col_TDate.Index];
                cell2 = this.gridDeliv.Rows[e.RowIndex2].Cells[this.col_TDate.Index];
            }
            if (string.IsNullOrEmpty(cell1.Value.ToString()))
            {
                e.SortResult = bDescending ? 1 : -1;
            }
            else if (string.IsNullOrEmpty(cell2.Value.ToString()))
            {
                e.SortResult = bDescending ? -1 : 1;
            }
            else if (e.Column.Name == this.col_DQty.Name || e.Column.Name == this.col_DPrc.Name ||
                e.Column.Name == this.col_Amt.Name || e.Column.Name == this.col_Fee.Name ||
                e.Column.Name == this.col_Tax.Name || e.Column.Name == this.col_InsuFee.Name ||
                e.Column.Name == this.col_CRSFAmt_DNAmt.Name || e.Column.Name == this.col_CRDBAmt_GTAmt.Name ||
                e.Column.Name == this.col_CRDBInt.Name || e.Column.Name == this.col_BONDInt.Name ||
                e.Column.Name == this.col_DBDLFee.Name || e.Column.Name == this.col_CSRECAmt.Name ||
                e.Column.Name == this.col_CSPAYAmt.Name || e.Column.Name == this.col_Netpl.Name ||
                e.Column.Name == this.col_NetAmt.Name || e.Column.Name == this.col_PNLDtrade.Name)
            {
                // Amount columns compare as numbers, and text that does not parse counts as 0.
                // Example: "15" against "9" gives 1, whereas a string compare would put "15"
                // first.
                decimal.TryParse(e.CellValue1.ToString(), out cell1Value);
                decimal.TryParse(e.CellValue2.ToString(), out cell2Value);
                e.SortResult = cell1Value > cell2Value ? 1 : -1;
            }
            else
            {
                // All other columns use an ordinal-insensitive culture string compare.
                e.SortResult = string.Compare(e.CellValue1.ToString(), e.CellValue2.ToString());
            }            
            e.Handled = true;
        }

        private bool TX_DeliveryOrder_onAfterTxReceive()
        {
            // Builds the currency list from the new rows, then refreshes sign coding and the
            // summary for the current currency.
            this.InitCurrency();
            this.OnCurrencyChange(this.comboCurr.Text);

            // Sets the readiness bit again, which allows the next send.
            IsDataReady |= reqflag;
            return true;
        }

        private bool TX_DeliveryOrder_onBeforeTxSend()
        {
            if (!this.IsDataReady.HasFlag(reqflag))
            {
                return false;
            }
            if (!Mode.HasFlag(OptionMode.IntraQuery))
            {
                var accItem = this.comboAcc.SelectedItem as TAxAccountItem;
                if (accItem != null) {
                    // The account code "*-" is sent as "*", and any other code is sent unchanged.
                    this.mid_account.Text = accItem.code == "*-" ? "*" : accItem.code;
                }
            }
            // With the account picker, this label is set only by tAxIDAcno1_onAccSelIdxChanged, so
            // a send before any pick is refused.
            if (string.IsNullOrEmpty(this.mid_account.Text))
            {
                return false;
            }
            if (comboState.SelectedItem == null)
            {
                return false;
            }

            this.SetSymbolName();
            
            this.mid_mcod.Text = "G";
            if (this.checkSymb.Checked)
            {
                this.mid_usesymb.Text = "1";
            }
            else
            {
                this.mid_usesymb.Text = "0";
            }
            this.mid_stock.Text = this.comboSymb.Text;
            // Dates go out as the year followed by a two-digit month and day, so month 3 becomes
            // "03".
            this.mid_sdate.Text = string.Format("{0}{1:00}{2:00}",
                this.QueryStartDate.Value.Year, this.QueryStartDate.Value.Month, this.QueryStartDate.Value.Day);
            this.mid_edate.Text = string.Format("{0}{1:00}{2:00}",
                this.QueryEndDate.Value.Year, this.QueryEndDate.Value.Month, this.QueryEndDate.Value.Day);
            // The fixed codes for the mode and record-type fields come from the layout. Only the
            // settlement layout sends the state combo's code.
            if (Mode.HasFlag(OptionMode.Statement))
            {
                this.mid_aptype.Text = "D";
                var item = this.comboState.SelectedItem as TAxComboItem;
                if (item != null)
                {
                    this.mid_dtype.Text = item.code;
                }
            }
            else if (Mode.HasFlag(OptionMode.DayStatement))
            {
                this.mid_aptype.Text = "MM";
                this.mid_dtype.Text = "";
            }
            // The status cell shows "查詢中" and the time cell is cleared until the reply fills them
            // in.
            this.tAxTable2.Rows[0].Cells[1].Value = "查詢中";
            this.tAxTable2.Rows[0].Cells[3].Value = "";

            // Clears the readiness bit, so every later send is refused until after-receive sets it
            // again.
            this.IsDataReady &= (~reqflag);
            return true;
        }

        private void tAxIDAcno1_onAccSelIdxChanged(string CurSel)
        {
            if (!string.IsNullOrEmpty(CurSel)) {
                this.mid_account.Text = CurSel;                
                TxSend();                
            }
            else {
                // An empty selection clears the account and the grid and sends nothing.
                this.mid_account.Text = "";
                this.gridDeliv.DisposeRows(true);
                this.gridDeliv.EraseSortGlyphDirection();
            }
        }

        private void ComboStateSelectedIndexChanged(object sender, EventArgs e)
        {
            TxSend();
        }

        private void comboAcc_SelectedIndexChanged(object sender, EventArgs e)
        {
            callTxSend();
        }

        private void comboSymb_SelectedValueChanged(object sender, EventArgs e)
        {
            if (((TAxComboItem)this.comboSymb.SelectedItem) == null)
            {
                return;
            }
            this.SetSymbolName();
        }
        private eventReturn comboSymb_onPressEnter(Control sender)
        {
            byte type;
            // Sends only when four or more characters are typed and GetCodeName returns no name
            // for that text.
            if (this.comboSymb.Text.Length >= 4 && string.IsNullOrEmpty(this.GetCodeName(this.comboSymb.Text, out type)))
            {
                TxSend();
            }            
            return eventReturn.NOP;
        }

        private void miFieldEditor_Click(object sender, EventArgs e)
        {
            gridDeliv.ShowColumnEditor();
        }
    }
}
