/*
 * A quote window that fills QuotesGrid with rows for one chosen category, switched by five radio
 * buttons. Each radio handler calls SetUI_byRadiochanged, which retunes control modes and, through
 * SetGridColums, column widths; it then sets the form's TxCode and either sends at once or sends
 * the KComboQuery panel's request. Picking an entry in Kind_combo or comboSymb writes its code
 * into gcod (comboSymb also writes kind_mid_2) and calls TxSend, so gcod plus TxCode together
 * decide what the next query asks for. onInitialize must run before onFire: it merges the popup
 * menu and may rearrange the radios from the option string. Grid clicks then drive symbol sync,
 * order entry, tooltips and the context-menu actions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using TorneNex;
using RalvoTia;

namespace TX_ClassifiedQuotes {
    public class TX_ClassifiedQuotes : TAxForm{

        /// <summary>
        /// Selects a branch in SetUI_byRadiochanged and SetGridColums. KIND and SPICAL get their
        /// own setup; every other value falls into the shared branch used by the group, ingredient
        /// and theme radios.
        /// </summary>
        public enum DisplayType : short
        {
            DISPLAY_NONE = 0,
            DISPLAY_KIND = 1,
            DISPLAY_GROUP = 2,
            DISPLAY_INGRE = 3,
            DISPLAY_THEM = 4,
            DISPLAY_SPICAL = 5,
        }
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TAxGrid QuotesGrid;
        private TAxRadioButton radio_kind;
        private TAxRadioButton radio_gruop;
        private TAxRadioButton radio_ingre;
        private TAxRadioButton radio_them;
        private TAxRadioButton radio_special;
        private TAxLabel tAxLabel1;
        private TAxLabel labSymbName;
        private TAxButton btnSelSymb;
        private TAxComboBox comboSymb;
        private TAxButton btnQuery;
        private TAxButton btnPortfolio;
        private TAxComboBox Kind_combo;
        /// <summary>
        /// Holds the code of the current selection. radio_kind, Kind_combo_SelectedIndexChanged and
        /// comboSymb_SelectedIndexChanged all write it before sending, and its TxLength is reset
        /// per mode (8, or 1 for the special list).
        /// </summary>
        private TAxLabel gcod;
        /// <summary>
        /// Panel that owns Kind_combo and has its own TxCode. The group, ingredient and theme
        /// handlers swap that code and send through the panel instead of the form.
        /// </summary>
        private TAxPanel KComboQuery;
        private TAxLabel KQuery_mid;
        private TAxLabel kind_mid_2;
        private ContextMenuStrip menuClassfied;
        private ToolStripMenuItem miFieldEditor;
        private ToolStripMenuItem ExcelToolStripMenuItem;
        private TAxGridTextBoxColumn col_RTS;
        private TAxGridTextBoxColumn col_scod;
        private TAxGridTextBoxColumn col_snam;
        private TAxGridTextBoxColumn col_dprice;
        private TAxGridTextBoxColumn col_UpDown;
        private TAxGridTextBoxColumn col_dif;
        private TAxGridTextBoxColumn col_bprice;
        private TAxGridTextBoxColumn col_sprice;
        private TAxGridTextBoxColumn col_vol;
        private TAxGridTextBoxColumn col_tvol;
        private TAxGridTextBoxColumn col_hprice;
        private TAxGridTextBoxColumn col_lprice;
        private TAxGridTextBoxColumn col_oprice;

        public TX_ClassifiedQuotes() {
            InitializeComponent();
        }

        public override void onInitialize()
        {
            base.onInitialize();

            base.PopupMenuMergeTo(ref this.menuClassfied, PopupMenuMergeInfo.PMMI_FOR_AXIS_GRID_POPUP, 0);

            // 選擇商品按鈕的圖示
            btnSelSymb.Image = TAxUtility.StreamTSImage(base.GetHome, "selsymb.png");

            // Runs after the base setup, because a matching option checks radio_gruop. That raises
            // its handler, which already uses the finished controls and sends.
            ParseOption();
        }

        public override void onFire()
        {
            base.onFire();

            // 第一次開啟分類報價，選擇的類股從第一個id開始
            if (comboSymb.Items.Count > 0 && comboSymb.Items[0] is TAxComboItem) {
                // Setting the index raises comboSymb_SelectedIndexChanged, which copies the first
                // item's code into gcod and sends the first query.
                comboSymb.SelectedIndex = 0;
            }
        }

        #region TX 委託快捷單
        private void DoOrderTrigger(Int32 RowIndex, Int32 ColumnIndex) {
            if (RowIndex >= 0) {
                DataGridViewRow row = QuotesGrid.Rows[RowIndex];

                if (row != null) {
                    String sSymbCode = (row.Cells[col_scod.Name].Value as String);
                    Object objBid = row.Cells[col_bprice.Name].Value;
                    Object objAsk = row.Cells[col_sprice.Name].Value;
                    Object objPrice = row.Cells[col_dprice.Name].Value;
                    Object objOpen = row.Cells[col_oprice.Name].Value;
                    SymbMarket sMkt = SymbMarket.SMKT_PY_ANSI;
                    // The double-clicked column picks the order mode: bid, ask and last-price
                    // columns map to their own modes, the name column to OTM_SymbolName, and any
                    // other column to OTM_Refresh.
                    OrderTriggerMode mode = (ColumnIndex == col_bprice.Index) ? OrderTriggerMode.OTM_Bid :
                                            (ColumnIndex == col_sprice.Index) ? OrderTriggerMode.OTM_Ask :
                                            (ColumnIndex == col_dprice.Index) ? OrderTriggerMode.OTM_Price :
                                            (ColumnIndex == col_snam.Index) ? OrderTriggerMode.OTM_SymbolName : OrderTriggerMode.OTM_Refresh;
                    // The order is triggered with a default quantity string of "0" and a fixed
                    // market, whatever row is clicked.
                    String DefQty = "0";

                    TxOrderTrigger(sMkt, sSymbCode, mode, DefQty);
                }
            }
        }
        #endregion

        //解析功能選項
        private void ParseOption()
        {
            if (!string.IsNullOrEmpty(this.OptionParams))
            {
                string m_options = this.OptionParams;
                while (!string.IsNullOrEmpty(m_options))
                {
                    // Parser splits off the next '|' field and shortens m_options, and the loop
                    // stops once nothing is left. For "showkind=1|x=2" the first item is
                    // "showkind=1", giving key "showkind" and value "1".
                    string item = TAxUtility.Parser(ref m_options, '|');
                    int index = item.IndexOf('=');
                    // Items with no '=' are skipped.
                    if (index >= 0)
                    {
                        // The key is trimmed and lowercased, so " ShowKind " matches. The value is
                        // only trimmed, so it must be exactly "1".
                        string key = item.Substring(0, index).Trim().ToLower();
                        string value = item.Substring(index + 1).Trim();
                        if (key.Equals("showkind") && value == "1") //類股選項
                        {
                            this.radio_kind.Visible = false;
                            this.radio_special.Visible = false;
                            this.radio_gruop.Checked = true;
                            // Each new position is computed from a control before that control is
                            // moved, so this order matters. tAxLabel1 goes 10 px left of
                            // radio_them's old spot, and KComboQuery sits 5 px past the label's
                            // right edge. radio_them and radio_ingre each move 10 px left of where
                            // their neighbour was, and radio_gruop takes radio_kind's place.
                            Point changPoint = new Point(radio_them.Location.X - 10, radio_them.Location.Y);
                            this.tAxLabel1.Location = changPoint;
                            changPoint = new Point(this.tAxLabel1.Location.X + tAxLabel1.Width + 5, this.tAxLabel1.Location.Y);
                            Kind_combo.Visible = true;
                            this.KComboQuery.Location = changPoint;
                            changPoint = new Point(radio_ingre.Location.X - 10, radio_gruop.Location.Y);
                            this.radio_them.Location = changPoint;
                            changPoint = new Point(radio_gruop.Location.X - 10, radio_gruop.Location.Y);
                            this.radio_ingre.Location = changPoint; // 成分股
                            this.radio_gruop.Location = this.radio_kind.Location;   //類股
                            // Reapplies the group layout after the moves, even if the
                            // checked-change handler above has already run it.
                            SetUI_byRadiochanged(DisplayType.DISPLAY_GROUP);
                        }
                    }
                }
            }
        }

        #region 單選按鈕切換事件
        private void radio_kind_CheckedChanged(object sender, EventArgs e)
        {
            if (!radio_kind.Checked)
                return;
            SetUI_byRadiochanged(DisplayType.DISPLAY_KIND);
            TAxComboItem item = (TAxComboItem)comboSymb.SelectedItem;
            if (item != null)
                gcod.Text = kind_mid_2.Text = item.code;
            // The group, theme and ingredient handlers overwrite the form's TxCode, so returning
            // to this mode restores the designer's default before sending.
            this.TxCode = "pibopoop";
            this.TxSend();
        }

        private void radio_gruop_CheckedChanged(object sender, EventArgs e)
        {
            if (!radio_gruop.Checked)
                return;
            this.SetUI_byRadiochanged(DisplayType.DISPLAY_GROUP);
            // Only the panel query is sent here. The form's own query with this TxCode waits until
            // a Kind_combo entry is chosen.
            this.TxCode = "pibo0121";
            this.KComboQuery.TxCode = "pibogrup";
            this.KComboQuery.TxSend();
        }

        private void radio_ingre_CheckedChanged(object sender, EventArgs e)
        {
            if (!radio_ingre.Checked)
                return;
            SetUI_byRadiochanged(DisplayType.DISPLAY_INGRE);
            this.TxCode = "pibo0122";
            this.KComboQuery.TxCode = "piboingr";
            this.KComboQuery.TxSend();
        }

        private void radio_them_CheckedChanged(object sender, EventArgs e)
        {
            if (!radio_them.Checked)
                return;
            this.SetUI_byRadiochanged(DisplayType.DISPLAY_THEM);
            this.TxCode = "pibo0120";
            this.KComboQuery.TxCode = "pibothem";
            this.KComboQuery.TxSend();
        }

        private void radio_special_CheckedChanged(object sender, EventArgs e)
        {
            if (!radio_special.Checked) 
            {
                return;
            }
                
            // Clearing first keeps repeated selections of this radio from stacking duplicate
            // entries.
            this.Kind_combo.Items.Clear();
            this.SetUI_byRadiochanged(DisplayType.DISPLAY_SPICAL);
            this.TxCode = "vsboscpx";

            TAxComboItem[] m_items =
            {
                new TAxComboItem("0", "可現沖", HTSMember.BGN),
                new TAxComboItem("1", "先買現沖", HTSMember.BGN),
                new TAxComboItem("2", "ETF", HTSMember.BGN),
                new TAxComboItem("3", "指數投資證券ETN", HTSMember.BGN)
            };
            for (int i = 0; i < m_items.Length; ++i) {
                this.Kind_combo.AddItem(m_items[i], false);
            }
            // Raises Kind_combo_SelectedIndexChanged at once: gcod becomes "0", which fits the
            // TxLength of 1 set for this mode, and TxSend runs with TxCode "vsboscpx".
            this.Kind_combo.SelectedIndex = 0;
        }
        #endregion

        #region 查詢條件類
        //類股類別選項
        private void Kind_combo_SelectedIndexChanged(object sender, EventArgs e) {
            // Skips the send when the list has no selection, e.g. while it is being cleared.
            TAxComboItem item = (TAxComboItem)Kind_combo.SelectedItem;
            if (item == null)
                return;

            gcod.Text = item.code;
            this.TxSend();
        }
        private void SetUI_byRadiochanged(DisplayType m_type)
        {
            // SetGridColums runs first so the column lengths already match the mode when later
            // sends use them.
            SetGridColums(m_type);
            if (m_type == DisplayType.DISPLAY_KIND) //類股
            {
                // Category mode: comboSymb and kind_mid_2 take MODE_TX, the grid pages, and the
                // symbol picker, name label and requery button are shown in place of Kind_combo.
                kind_mid_2.TxMode = HTSTxMode.MODE_TX;
                labSymbName.TxMode = HTSTxMode.MODE_RTS_SHOW;
                QuotesGrid.TxMode = HTSTxMode.MODE_TX_RTS_SELF;
                comboSymb.TxMode = HTSTxMode.MODE_TX;
                QuotesGrid.PageScroll = true;
                gcod.TxLength = 8;
                tAxLabel1.Text = "類股";

                comboSymb.Visible = true;
                btnSelSymb.Visible = true;
                labSymbName.Visible = true;
                btnQuery.Visible = true;
                Kind_combo.Visible = false;
            } 
            else if (m_type == DisplayType.DISPLAY_SPICAL)  //特殊
            {
                // Special mode: kind_mid_2 gets a fixed text here, while the code itself comes
                // from Kind_combo's local list. gcod is cut to one character to match the codes
                // "0" to "3".
                kind_mid_2.Text = "pibo0123";
                tAxLabel1.Text = "類別";
                kind_mid_2.TxMode = HTSTxMode.MODE_TX;
                labSymbName.TxMode = HTSTxMode.MODE_NONE;
                QuotesGrid.TxMode = HTSTxMode.MODE_TX_RTS_SELF;
                comboSymb.TxMode = HTSTxMode.MODE_NONE;
                QuotesGrid.PageScroll = true;
                gcod.TxLength = 1;

                comboSymb.Visible = false;
                btnSelSymb.Visible = false;
                labSymbName.Visible = false;
                btnQuery.Visible = false;
                Kind_combo.Visible = true;
            } 
            else //類型
            {
                // Shared branch for group, ingredient and theme: comboSymb and kind_mid_2 switch
                // to MODE_NONE, the grid switches to MODE_RTS_SHOW, and paging is turned off.
                kind_mid_2.TxMode = HTSTxMode.MODE_NONE;
                comboSymb.TxMode = HTSTxMode.MODE_NONE;
                labSymbName.TxMode = HTSTxMode.MODE_NONE;
                QuotesGrid.TxMode = HTSTxMode.MODE_RTS_SHOW;
                gcod.TxLength = 8;
                tAxLabel1.Text = "類別";
                QuotesGrid.PageScroll = false;

                comboSymb.Visible = false;
                btnSelSymb.Visible = false;
                labSymbName.Visible = false;
                btnQuery.Visible = false;
                Kind_combo.Visible = true;
            }
        }
        //按下重查按鈕改變查詢條件
        private void btnQuery_Click(object sender, EventArgs e)
        {
            TxSend();
        }

        //自選商品
        private void comboSymb_SelectedIndexChanged(object sender, EventArgs e)
        {
            TAxComboItem item = (TAxComboItem)comboSymb.SelectedItem;
            if (item == null)
                return;

            // The code goes into both gcod and kind_mid_2 before the send, as in radio_kind.
            gcod.Text = kind_mid_2.Text = item.code;
            TxSend();
        }
        private void btnSelSymb_Click(object sender, EventArgs e) {
            // Without AxisCode the button does nothing.
            if (AxisCode != null) {
                // 帶出選擇商品小視窗
                String selectedSymbol = AxisCode.GetCodeByDlg(PointToScreen(new Point(btnSelSymb.Left, btnSelSymb.Top)), SymbMarket.SMKT_STK_TAIEX, CodeDataKind.CDK_ALL, GetMainScreen().AxisMainWindow);

                // The dialog result is a tab-separated code and name. For "1234\tABC", Parser
                // returns "1234" and leaves "ABC", and the label becomes "1234   ABC" (code padded
                // to six characters, then a space).
                if (!String.IsNullOrEmpty(selectedSymbol)) {
                    // 商品代號
                    String symbCode = TAxUtility.Parser(ref selectedSymbol, '\t');
                    // 商品名稱
                    String symbName = $"{symbCode,-6} {selectedSymbol}";

                    comboSymb.AddItem(new TAxComboItem(symbCode, symbName, TAxUtility.MemberType(comboSymb.TxId)), true);
                }
            }
        }
        #endregion

        /// <summary>
        /// Both branches set the same eight properties, so switching in either direction fully
        /// overwrites the previous widths. col_snam's TxId switches between "1402" and "402".
        /// </summary>
        private void SetGridColums(DisplayType m_type) {
            if (m_type == DisplayType.DISPLAY_KIND) {
                col_scod.TxLength = 6;
                col_snam.TxLength = 32;
                col_snam.TxId = "1402";
                col_dprice.TxLength = 10;
                col_dif.TxLength = 8;
                col_bprice.TxLength = 10;
                col_sprice.TxLength = 10;
                col_tvol.TxLength = 10;
                return;
            }
            col_scod.TxLength = 12;
            col_snam.TxLength = 16;
            col_snam.TxId = "402";
            col_dprice.TxLength = 8;
            col_dif.TxLength = 9;
            col_bprice.TxLength = 8;
            col_sprice.TxLength = 8;
            col_tvol.TxLength = 12;
        }

        //加入自選清單
        private void btnPortfolio_Click(object sender, EventArgs e)
        {
            if (AxisCode != null)
            {
                string ss = "";
                // Cells[1] is col_scod by the order of Columns.AddRange. Each code is followed by
                // a tab, so codes "1101" and "1102" give "1101\t1102\t"; a null cell adds just the
                // tab.
                for (int i = 0; i < QuotesGrid.RowCount; i++)
                {
                    ss += (QuotesGrid.Rows[i].Cells[1].Value as string) +"\t";
                }
                AxisCode.AxisFuncRequest(this, AxisFunc.AxFn_ShowQuoteSymb, ss);
            }
        }

        #region QuotesGrid

        private void QuotesGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give a row index of -1, and DoOrderTrigger ignores them.
            DoOrderTrigger(e.RowIndex, e.ColumnIndex);
        }

        private void QuotesGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int iRow = e.RowIndex;
            if (iRow >= 0)
            {
                DataGridViewRow row = QuotesGrid.Rows[iRow];

                if (row != null)
                {
                    String sSymbCode = (row.Cells[col_scod.Name].Value as String);
                    // A single click only syncs the row's symbol. Order entry needs a double
                    // click.
                    TxSymbTrigger(SymbMarket.SMKT_PY_ANSI, sSymbCode);
                }
            }
        }

        private void QuotesGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int iRow = e.RowIndex;
            // Columns are looked up by name rather than index, so this still finds the name column
            // after the user reorders columns. Its tooltip shows the row's symbol code.
            if (iRow >= 0 && e.ColumnIndex == QuotesGrid.Columns["col_snam"].Index && e.Value != null)
            {
                DataGridViewCell cell = QuotesGrid.Rows[iRow].Cells[e.ColumnIndex];
                int scoid = QuotesGrid.Columns["col_scod"].Index;
                string tooltips = QuotesGrid.Rows[iRow].Cells[scoid].Value as string;
                cell.ToolTipText = tooltips;
            }
        }

        private void ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QuotesGrid.ExcelExport("分類報價行情");
        }
        private void miFieldEditor_Click(object sender, EventArgs e)
        {
            QuotesGrid.ShowColumnEditor();
        }
        #endregion

        #region 由 Windows Form 設計工具產生的程式碼
        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose( bool disposing ) {
            // components holds the context menu created with it in InitializeComponent.
            if ( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region 元件設計工具產生的程式碼
        /// <summary>
        /// Builds every control, the resources and the grid columns in the order shown.
        /// radio_kind.Checked is set before its CheckedChanged handler is attached, so building the
        /// form sends no query.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TX_ClassifiedQuotes));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo1 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo5 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo11 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo12 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo13 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            this.KComboQuery = new TorneNex.TAxPanel();
            this.Kind_combo = new RalvoTia.TAxComboBox();
            this.KQuery_mid = new RalvoTia.TAxLabel();
            this.labSymbName = new RalvoTia.TAxLabel();
            this.btnSelSymb = new RalvoTia.TAxButton();
            this.comboSymb = new RalvoTia.TAxComboBox();
            this.kind_mid_2 = new RalvoTia.TAxLabel();
            this.gcod = new RalvoTia.TAxLabel();
            this.QuotesGrid = new RalvoTia.TAxGrid();
            this.menuClassfied = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miFieldEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPortfolio = new RalvoTia.TAxButton();
            this.btnQuery = new RalvoTia.TAxButton();
            this.tAxLabel1 = new RalvoTia.TAxLabel();
            this.radio_special = new RalvoTia.TAxRadioButton();
            this.radio_them = new RalvoTia.TAxRadioButton();
            this.radio_ingre = new RalvoTia.TAxRadioButton();
            this.radio_gruop = new RalvoTia.TAxRadioButton();
            this.radio_kind = new RalvoTia.TAxRadioButton();
            this.col_RTS = new RalvoTia.TAxGridTextBoxColumn();
            this.col_scod = new RalvoTia.TAxGridTextBoxColumn();
            this.col_snam = new RalvoTia.TAxGridTextBoxColumn();
            this.col_dprice = new RalvoTia.TAxGridTextBoxColumn();
            this.col_UpDown = new RalvoTia.TAxGridTextBoxColumn();
            this.col_dif = new RalvoTia.TAxGridTextBoxColumn();
            this.col_bprice = new RalvoTia.TAxGridTextBoxColumn();
            this.col_sprice = new RalvoTia.TAxGridTextBoxColumn();
            this.col_vol = new RalvoTia.TAxGridTextBoxColumn();
            this.col_tvol = new RalvoTia.TAxGridTextBoxColumn();
            this.col_hprice = new RalvoTia.TAxGridTextBoxColumn();
            this.col_lprice = new RalvoTia.TAxGridTextBoxColumn();
            this.col_oprice = new RalvoTia.TAxGridTextBoxColumn();
            this.KComboQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.QuotesGrid)).BeginInit();
            this.menuClassfied.SuspendLayout();
            this.SuspendLayout();
            // 
            // KComboQuery
            // 
            this.KComboQuery.BackColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.KComboQuery.Controls.Add(this.Kind_combo);
            this.KComboQuery.Controls.Add(this.KQuery_mid);
            this.KComboQuery.ForeColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            resources.ApplyResources(this.KComboQuery, "KComboQuery");
            this.KComboQuery.Name = "KComboQuery";
            this.KComboQuery.ProxyProp = 0;
            this.KComboQuery.TxCode = "pibogrup";
            this.KComboQuery.TxKey = ((byte)(0));
            this.KComboQuery.TxPath = TorneNex.HTSTxPath.PTX_NONE;
            this.KComboQuery.TxState = ((byte)(2));
            // 
            // Kind_combo
            // 
            this.Kind_combo.Attributes = ((ulong)(0ul));
            this.Kind_combo.AutoTrigger = true;
            this.Kind_combo.AutoZoom = false;
            this.Kind_combo.BackColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.Kind_combo.CustomBackgroundColor = false;
            this.Kind_combo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Kind_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Kind_combo, "Kind_combo");
            this.Kind_combo.ForeColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.Kind_combo.FormattingEnabled = true;
            this.Kind_combo.Name = "Kind_combo";
            this.Kind_combo.Skip = false;
            this.Kind_combo.ToUpper = true;
            this.Kind_combo.TxId = "";
            this.Kind_combo.TxIOSeqNo = 81;
            this.Kind_combo.TxLength = ((byte)(0));
            this.Kind_combo.TxMode = TorneNex.HTSTxMode.MODE_RTS_SHOW;
            this.Kind_combo.SelectedIndexChanged += new System.EventHandler(this.Kind_combo_SelectedIndexChanged);
            // 
            // KQuery_mid
            // 
            this.KQuery_mid.Angle = 0F;
            this.KQuery_mid.Attributes = ((ulong)(0ul));
            resources.ApplyResources(this.KQuery_mid, "KQuery_mid");
            this.KQuery_mid.AutoZoom = false;
            this.KQuery_mid.BackColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.KQuery_mid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.KQuery_mid.ForeColorIndex = TorneNex.HTSColorIndex.CI_8;
            this.KQuery_mid.Gradient = 0;
            this.KQuery_mid.Name = "KQuery_mid";
            this.KQuery_mid.RawData = "";
            this.KQuery_mid.RtsShowyMode = TorneNex.HTSRtsShowyMode.RTS_NONE;
            this.KQuery_mid.Skip = false;
            this.KQuery_mid.TxId = "";
            this.KQuery_mid.TxIOSeqNo = 80;
            this.KQuery_mid.TxLength = ((byte)(6));
            this.KQuery_mid.TxMode = TorneNex.HTSTxMode.MODE_TX;
            this.KQuery_mid.UnitFormat = "";
            // 
            // labSymbName
            // 
            this.labSymbName.Angle = 0F;
            this.labSymbName.Attributes = ((ulong)(0ul));
            this.labSymbName.AutoZoom = false;
            this.labSymbName.BackColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.labSymbName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labSymbName, "labSymbName");
            this.labSymbName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labSymbName.ForeColorIndex = TorneNex.HTSColorIndex.CI_8;
            this.labSymbName.Gradient = 0;
            this.labSymbName.Name = "labSymbName";
            this.labSymbName.RawData = "";
            this.labSymbName.RtsShowyMode = TorneNex.HTSRtsShowyMode.RTS_TX_ONLY;
            this.labSymbName.Skip = false;
            this.labSymbName.TxId = "252402";
            this.labSymbName.TxIOSeqNo = 0;
            this.labSymbName.TxLength = ((byte)(8));
            this.labSymbName.TxMode = TorneNex.HTSTxMode.MODE_RTS_SHOW;
            this.labSymbName.UnitFormat = "";
            // 
            // btnSelSymb
            // 
            this.btnSelSymb.AutoEllipsisEx = false;
            this.btnSelSymb.AutoZoom = false;
            this.btnSelSymb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelSymb.CustomBackgroundColor = false;
            this.btnSelSymb.FocusedWithoutFrame = true;
            resources.ApplyResources(this.btnSelSymb, "btnSelSymb");
            this.btnSelSymb.Name = "btnSelSymb";
            this.btnSelSymb.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSelSymb.SelectedEx = false;
            this.btnSelSymb.TextAlignEx = RalvoTia.AxButtonTextAlignment.CENTER;
            this.btnSelSymb.ToolTipText = "";
            this.btnSelSymb.UseVisualStyleBackColor = true;
            this.btnSelSymb.Click += new System.EventHandler(this.btnSelSymb_Click);
            // 
            // comboSymb
            // 
            this.comboSymb.Attributes = ((ulong)(0ul));
            this.comboSymb.AutoTrigger = false;
            this.comboSymb.AutoZoom = false;
            this.comboSymb.BackColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.comboSymb.CustomBackgroundColor = false;
            this.comboSymb.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            resources.ApplyResources(this.comboSymb, "comboSymb");
            this.comboSymb.ForeColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.comboSymb.FormattingEnabled = true;
            this.comboSymb.Name = "comboSymb";
            this.comboSymb.Skip = false;
            this.comboSymb.ToUpper = true;
            this.comboSymb.TxId = "21011";
            this.comboSymb.TxIOSeqNo = 1;
            this.comboSymb.TxLength = ((byte)(8));
            this.comboSymb.TxMode = TorneNex.HTSTxMode.MODE_TX;
            this.comboSymb.SelectedIndexChanged += new System.EventHandler(this.comboSymb_SelectedIndexChanged);
            // 
            // kind_mid_2
            // 
            this.kind_mid_2.Angle = 0F;
            this.kind_mid_2.Attributes = ((ulong)(0ul));
            resources.ApplyResources(this.kind_mid_2, "kind_mid_2");
            this.kind_mid_2.AutoZoom = false;
            this.kind_mid_2.BackColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.kind_mid_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.kind_mid_2.ForeColorIndex = TorneNex.HTSColorIndex.CI_8;
            this.kind_mid_2.Gradient = 0;
            this.kind_mid_2.Name = "kind_mid_2";
            this.kind_mid_2.RawData = "";
            this.kind_mid_2.RtsShowyMode = TorneNex.HTSRtsShowyMode.RTS_NONE;
            this.kind_mid_2.Skip = false;
            this.kind_mid_2.TxId = "252011";
            this.kind_mid_2.TxIOSeqNo = 0;
            this.kind_mid_2.TxLength = ((byte)(8));
            this.kind_mid_2.TxMode = TorneNex.HTSTxMode.MODE_TX;
            this.kind_mid_2.UnitFormat = "";
            // 
            // gcod
            // 
            this.gcod.Angle = 0F;
            this.gcod.Attributes = ((ulong)(0ul));
            resources.ApplyResources(this.gcod, "gcod");
            this.gcod.AutoZoom = false;
            this.gcod.BackColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.gcod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gcod.ForeColorIndex = TorneNex.HTSColorIndex.CI_8;
            this.gcod.Gradient = 0;
            this.gcod.Name = "gcod";
            this.gcod.RawData = "";
            this.gcod.RtsShowyMode = TorneNex.HTSRtsShowyMode.RTS_NONE;
            this.gcod.Skip = false;
            this.gcod.TxId = "";
            this.gcod.TxIOSeqNo = 1;
            this.gcod.TxLength = ((byte)(8));
            this.gcod.TxMode = TorneNex.HTSTxMode.MODE_TX;
            this.gcod.UnitFormat = "";
            // 
            // QuotesGrid
            // 
            this.QuotesGrid.AllowUserToAddRows = false;
            this.QuotesGrid.AllowUserToDeleteRows = false;
            this.QuotesGrid.AllowUserToOrderColumns = true;
            this.QuotesGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.QuotesGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.QuotesGrid, "QuotesGrid");
            this.QuotesGrid.AutoZoom = true;
            this.QuotesGrid.BackColorIndex = TorneNex.HTSColorIndex.CI_140;
            this.QuotesGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.QuotesGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.QuotesGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.QuotesGrid.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.QuotesGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.QuotesGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.QuotesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_RTS,
            this.col_scod,
            this.col_snam,
            this.col_dprice,
            this.col_UpDown,
            this.col_dif,
            this.col_bprice,
            this.col_sprice,
            this.col_vol,
            this.col_tvol,
            this.col_hprice,
            this.col_lprice,
            this.col_oprice});
            this.QuotesGrid.ContextMenuStrip = this.menuClassfied;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.QuotesGrid.DefaultCellStyle = dataGridViewCellStyle6;
            this.QuotesGrid.EnableHeadersVisualStyles = false;
            this.QuotesGrid.EvenRowBackColorIndex = TorneNex.HTSColorIndex.CI_152;
            this.QuotesGrid.FieldSettingExtName = "";
            this.QuotesGrid.FillColumnsSize = true;
            this.QuotesGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.QuotesGrid.HeadBackColorIndex = TorneNex.HTSColorIndex.CI_146;
            this.QuotesGrid.HeadForeColorIndex = TorneNex.HTSColorIndex.CI_8;
            this.QuotesGrid.KeepPrevPage = false;
            this.QuotesGrid.MaxRows = 100;
            this.QuotesGrid.MergeHeader.RowCount = 1;
            this.QuotesGrid.MultiSelect = false;
            this.QuotesGrid.Name = "QuotesGrid";
            this.QuotesGrid.OddRowBackColorIndex = TorneNex.HTSColorIndex.CI_151;
            this.QuotesGrid.PageScroll = true;
            this.QuotesGrid.PageUpReSend = true;
            this.QuotesGrid.ReadOnly = true;
            this.QuotesGrid.RowHeadersVisible = false;
            this.QuotesGrid.RowTemplate.Height = 24;
            this.QuotesGrid.RtsShowyMode = TorneNex.HTSRtsShowyMode.RTS_TX_ONLY;
            this.QuotesGrid.RtsSymbolCode = "";
            this.QuotesGrid.RtsUpdateMode = RalvoTia.HTSRtsMode.UPD_BYRECORD;
            this.QuotesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.QuotesGrid.SelectionStyle = TorneNex.HTSSelectionStyle.SS_HIGHLIGHT_ALL;
            this.QuotesGrid.SortColName = "";
            this.QuotesGrid.SortDir = ((byte)(0));
            this.QuotesGrid.TxId = "252500";
            this.QuotesGrid.TxIOSeqNo = 2;
            this.QuotesGrid.TxMode = TorneNex.HTSTxMode.MODE_TX_RTS_SELF;
            this.QuotesGrid.VisibleRows = 30;
            this.QuotesGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.QuotesGrid_CellClick);
            this.QuotesGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.QuotesGrid_CellDoubleClick);
            this.QuotesGrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.QuotesGrid_CellFormatting);
            // 
            // menuClassfied
            // 
            resources.ApplyResources(this.menuClassfied, "menuClassfied");
            this.menuClassfied.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFieldEditor,
            this.ExcelToolStripMenuItem});
            this.menuClassfied.Name = "menuFutOptInventory";
            // 
            // miFieldEditor
            // 
            this.miFieldEditor.Name = "miFieldEditor";
            resources.ApplyResources(this.miFieldEditor, "miFieldEditor");
            this.miFieldEditor.Click += new System.EventHandler(this.miFieldEditor_Click);
            // 
            // ExcelToolStripMenuItem
            // 
            this.ExcelToolStripMenuItem.Name = "ExcelToolStripMenuItem";
            resources.ApplyResources(this.ExcelToolStripMenuItem, "ExcelToolStripMenuItem");
            this.ExcelToolStripMenuItem.Click += new System.EventHandler(this.ExcelToolStripMenuItem_Click);
            // 
            // btnPortfolio
            // 
            resources.ApplyResources(this.btnPortfolio, "btnPortfolio");
            this.btnPortfolio.AutoEllipsisEx = false;
            this.btnPortfolio.AutoZoom = false;
            this.btnPortfolio.BackColor = System.Drawing.Color.Black;
            this.btnPortfolio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPortfolio.CustomBackgroundColor = false;
            this.btnPortfolio.FocusedWithoutFrame = true;
            this.btnPortfolio.Name = "btnPortfolio";
            this.btnPortfolio.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnPortfolio.SelectedEx = false;
            this.btnPortfolio.TextAlignEx = RalvoTia.AxButtonTextAlignment.RIGHT;
            this.btnPortfolio.ToolTipText = "自選設定";
            this.btnPortfolio.UseVisualStyleBackColor = false;
            this.btnPortfolio.Click += new System.EventHandler(this.btnPortfolio_Click);
            // 
            // btnQuery
            // 
            resources.ApplyResources(this.btnQuery, "btnQuery");
            this.btnQuery.AutoEllipsisEx = false;
            this.btnQuery.AutoZoom = false;
            this.btnQuery.BackColor = System.Drawing.Color.Black;
            this.btnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuery.CustomBackgroundColor = false;
            this.btnQuery.FocusedWithoutFrame = true;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnQuery.SelectedEx = false;
            this.btnQuery.TextAlignEx = RalvoTia.AxButtonTextAlignment.RIGHT;
            this.btnQuery.ToolTipText = "重新查詢";
            this.btnQuery.UseVisualStyleBackColor = false;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // tAxLabel1
            // 
            this.tAxLabel1.Angle = 0F;
            this.tAxLabel1.Attributes = ((ulong)(0ul));
            resources.ApplyResources(this.tAxLabel1, "tAxLabel1");
            this.tAxLabel1.AutoZoom = false;
            this.tAxLabel1.BackColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.tAxLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxLabel1.ForeColorIndex = TorneNex.HTSColorIndex.CI_8;
            this.tAxLabel1.Gradient = 0;
            this.tAxLabel1.Name = "tAxLabel1";
            this.tAxLabel1.RawData = "";
            this.tAxLabel1.RtsShowyMode = TorneNex.HTSRtsShowyMode.RTS_NONE;
            this.tAxLabel1.Skip = false;
            this.tAxLabel1.TxId = "";
            this.tAxLabel1.TxIOSeqNo = 0;
            this.tAxLabel1.TxLength = ((byte)(0));
            this.tAxLabel1.TxMode = TorneNex.HTSTxMode.MODE_NONE;
            this.tAxLabel1.UnitFormat = "";
            // 
            // radio_special
            // 
            resources.ApplyResources(this.radio_special, "radio_special");
            this.radio_special.AutoZoom = false;
            this.radio_special.BackColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.radio_special.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radio_special.ForeColorIndex = TorneNex.HTSColorIndex.CI_8;
            this.radio_special.Name = "radio_special";
            this.radio_special.UseVisualStyleBackColor = true;
            this.radio_special.CheckedChanged += new System.EventHandler(this.radio_special_CheckedChanged);
            // 
            // radio_them
            // 
            resources.ApplyResources(this.radio_them, "radio_them");
            this.radio_them.AutoZoom = false;
            this.radio_them.BackColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.radio_them.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radio_them.ForeColorIndex = TorneNex.HTSColorIndex.CI_8;
            this.radio_them.Name = "radio_them";
            this.radio_them.UseVisualStyleBackColor = true;
            this.radio_them.CheckedChanged += new System.EventHandler(this.radio_them_CheckedChanged);
            // 
            // radio_ingre
            // 
            resources.ApplyResources(this.radio_ingre, "radio_ingre");
            this.radio_ingre.AutoZoom = false;
            this.radio_ingre.BackColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.radio_ingre.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radio_ingre.ForeColorIndex = TorneNex.HTSColorIndex.CI_8;
            this.radio_ingre.Name = "radio_ingre";
            this.radio_ingre.UseVisualStyleBackColor = true;
            this.radio_ingre.CheckedChanged += new System.EventHandler(this.radio_ingre_CheckedChanged);
            // 
            // radio_gruop
            // 
            resources.ApplyResources(this.radio_gruop, "radio_gruop");
            this.radio_gruop.AutoZoom = false;
            this.radio_gruop.BackColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.radio_gruop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radio_gruop.ForeColorIndex = TorneNex.HTSColorIndex.CI_8;
            this.radio_gruop.Name = "radio_gruop";
            this.radio_gruop.UseVisualStyleBackColor = true;
            this.radio_gruop.CheckedChanged += new System.EventHandler(this.radio_gruop_CheckedChanged);
            // 
            // radio_kind
            // 
            resources.ApplyResources(this.radio_kind, "radio_kind");
            this.radio_kind.AutoZoom = false;
            this.radio_kind.BackColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.radio_kind.Checked = true;
            this.radio_kind.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.radio_kind.ForeColorIndex = TorneNex.HTSColorIndex.CI_8;
            this.radio_kind.Name = "radio_kind";
            this.radio_kind.TabStop = true;
            this.radio_kind.UseVisualStyleBackColor = true;
            this.radio_kind.CheckedChanged += new System.EventHandler(this.radio_kind_CheckedChanged);
            // 
            // col_RTS
            // 
            this.col_RTS.Adjustment = RalvoTia.modeColumnWidthAdjustment.FIXED_WIDTH_BY_GRID;
            this.col_RTS.Attributes = ((ulong)(0ul));
            this.col_RTS.BackColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.col_RTS.BaseFont = baseFontInfo1;
            this.col_RTS.EditAttribute = ((ushort)(3));
            this.col_RTS.Filter = "";
            this.col_RTS.ForeColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.col_RTS.HeaderImage = null;
            resources.ApplyResources(this.col_RTS, "col_RTS");
            this.col_RTS.Name = "col_RTS";
            this.col_RTS.ReadOnly = true;
            this.col_RTS.RtsCode = false;
            this.col_RTS.Skip = true;
            this.col_RTS.TxId = "400";
            this.col_RTS.TxLength = ((byte)(12));
            // 
            // col_scod
            // 
            this.col_scod.Adjustment = RalvoTia.modeColumnWidthAdjustment.FIXED_WIDTH_BY_GRID;
            this.col_scod.Attributes = ((ulong)(0ul));
            this.col_scod.BackColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.col_scod.BaseFont = baseFontInfo2;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.col_scod.DefaultCellStyle = dataGridViewCellStyle7;
            this.col_scod.EditAttribute = ((ushort)(0));
            this.col_scod.Filter = "";
            this.col_scod.ForeColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.col_scod.HeaderImage = null;
            resources.ApplyResources(this.col_scod, "col_scod");
            this.col_scod.Name = "col_scod";
            this.col_scod.ReadOnly = true;
            this.col_scod.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_scod.RtsCode = true;
            this.col_scod.Skip = false;
            this.col_scod.TxId = "1011";
            this.col_scod.TxLength = ((byte)(12));
            // 
            // col_snam
            // 
            this.col_snam.Adjustment = RalvoTia.modeColumnWidthAdjustment.FIXED_WIDTH_BY_GRID;
            this.col_snam.Attributes = ((ulong)(0ul));
            this.col_snam.BackColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.col_snam.BaseFont = baseFontInfo3;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.col_snam.DefaultCellStyle = dataGridViewCellStyle8;
            this.col_snam.EditAttribute = ((ushort)(0));
            this.col_snam.FillWeight = 87.47793F;
            this.col_snam.Filter = "";
            this.col_snam.ForeColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.col_snam.HeaderImage = null;
            resources.ApplyResources(this.col_snam, "col_snam");
            this.col_snam.Name = "col_snam";
            this.col_snam.ReadOnly = true;
            this.col_snam.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_snam.RtsCode = false;
            this.col_snam.Skip = false;
            this.col_snam.TxId = "1402";
            this.col_snam.TxLength = ((byte)(16));
            // 
            // col_dprice
            // 
            this.col_dprice.Adjustment = RalvoTia.modeColumnWidthAdjustment.FIXED_WIDTH_BY_GRID;
            this.col_dprice.Attributes = ((ulong)(5ul));
            this.col_dprice.BackColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.col_dprice.BaseFont = baseFontInfo4;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_dprice.DefaultCellStyle = dataGridViewCellStyle9;
            this.col_dprice.EditAttribute = ((ushort)(0));
            this.col_dprice.FillWeight = 106.3032F;
            this.col_dprice.Filter = "";
            this.col_dprice.ForeColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.col_dprice.HeaderImage = null;
            resources.ApplyResources(this.col_dprice, "col_dprice");
            this.col_dprice.Name = "col_dprice";
            this.col_dprice.ReadOnly = true;
            this.col_dprice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_dprice.RtsCode = false;
            this.col_dprice.Skip = false;
            this.col_dprice.TxId = "124";
            this.col_dprice.TxLength = ((byte)(8));
            // 
            // col_UpDown
            // 
            this.col_UpDown.Adjustment = RalvoTia.modeColumnWidthAdjustment.FIXED_WIDTH_BY_GRID;
            this.col_UpDown.Attributes = ((ulong)(7ul));
            this.col_UpDown.BackColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.col_UpDown.BaseFont = baseFontInfo5;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_UpDown.DefaultCellStyle = dataGridViewCellStyle10;
            this.col_UpDown.EditAttribute = ((ushort)(0));
            this.col_UpDown.FillWeight = 87.34503F;
            this.col_UpDown.Filter = "";
            this.col_UpDown.ForeColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.col_UpDown.HeaderImage = null;
            resources.ApplyResources(this.col_UpDown, "col_UpDown");
            this.col_UpDown.Name = "col_UpDown";
            this.col_UpDown.ReadOnly = true;
            this.col_UpDown.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_UpDown.RtsCode = false;
            this.col_UpDown.Skip = false;
            this.col_UpDown.TxId = "125";
            this.col_UpDown.TxLength = ((byte)(7));
            // 
            // col_dif
            // 
            this.col_dif.Adjustment = RalvoTia.modeColumnWidthAdjustment.FIXED_WIDTH_BY_GRID;
            this.col_dif.Attributes = ((ulong)(8ul));
            this.col_dif.BackColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.col_dif.BaseFont = baseFontInfo6;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_dif.DefaultCellStyle = dataGridViewCellStyle11;
            this.col_dif.EditAttribute = ((ushort)(0));
            this.col_dif.FillWeight = 106.1429F;
            this.col_dif.Filter = "";
            this.col_dif.ForeColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.col_dif.HeaderImage = null;
            resources.ApplyResources(this.col_dif, "col_dif");
            this.col_dif.Name = "col_dif";
            this.col_dif.ReadOnly = true;
            this.col_dif.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_dif.RtsCode = false;
            this.col_dif.Skip = false;
            this.col_dif.TxId = "126";
            this.col_dif.TxLength = ((byte)(9));
            // 
            // col_bprice
            // 
            this.col_bprice.Adjustment = RalvoTia.modeColumnWidthAdjustment.FIXED_WIDTH_BY_GRID;
            this.col_bprice.Attributes = ((ulong)(4101ul));
            this.col_bprice.BackColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.col_bprice.BaseFont = baseFontInfo7;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_bprice.DefaultCellStyle = dataGridViewCellStyle12;
            this.col_bprice.EditAttribute = ((ushort)(0));
            this.col_bprice.FillWeight = 106.0558F;
            this.col_bprice.Filter = "";
            this.col_bprice.ForeColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.col_bprice.HeaderImage = null;
            resources.ApplyResources(this.col_bprice, "col_bprice");
            this.col_bprice.Name = "col_bprice";
            this.col_bprice.ReadOnly = true;
            this.col_bprice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_bprice.RtsCode = false;
            this.col_bprice.Skip = false;
            this.col_bprice.TxId = "135";
            this.col_bprice.TxLength = ((byte)(8));
            // 
            // col_sprice
            // 
            this.col_sprice.Adjustment = RalvoTia.modeColumnWidthAdjustment.FIXED_WIDTH_BY_GRID;
            this.col_sprice.Attributes = ((ulong)(4101ul));
            this.col_sprice.BackColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.col_sprice.BaseFont = baseFontInfo8;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_sprice.DefaultCellStyle = dataGridViewCellStyle13;
            this.col_sprice.EditAttribute = ((ushort)(0));
            this.col_sprice.FillWeight = 105.9678F;
            this.col_sprice.Filter = "";
            this.col_sprice.ForeColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.col_sprice.HeaderImage = null;
            resources.ApplyResources(this.col_sprice, "col_sprice");
            this.col_sprice.Name = "col_sprice";
            this.col_sprice.ReadOnly = true;
            this.col_sprice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_sprice.RtsCode = false;
            this.col_sprice.Skip = false;
            this.col_sprice.TxId = "136";
            this.col_sprice.TxLength = ((byte)(8));
            // 
            // col_vol
            // 
            this.col_vol.Adjustment = RalvoTia.modeColumnWidthAdjustment.FIXED_WIDTH_BY_GRID;
            this.col_vol.Attributes = ((ulong)(9ul));
            this.col_vol.BackColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.col_vol.BaseFont = baseFontInfo9;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_vol.DefaultCellStyle = dataGridViewCellStyle14;
            this.col_vol.EditAttribute = ((ushort)(0));
            this.col_vol.FillWeight = 87.06928F;
            this.col_vol.Filter = "";
            this.col_vol.ForeColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.col_vol.HeaderImage = null;
            resources.ApplyResources(this.col_vol, "col_vol");
            this.col_vol.Name = "col_vol";
            this.col_vol.ReadOnly = true;
            this.col_vol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_vol.RtsCode = false;
            this.col_vol.Skip = false;
            this.col_vol.TxId = "2128";
            this.col_vol.TxLength = ((byte)(8));
            // 
            // col_tvol
            // 
            this.col_tvol.Adjustment = RalvoTia.modeColumnWidthAdjustment.FIXED_WIDTH_BY_GRID;
            this.col_tvol.Attributes = ((ulong)(1ul));
            this.col_tvol.BackColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.col_tvol.BaseFont = baseFontInfo10;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_tvol.DefaultCellStyle = dataGridViewCellStyle15;
            this.col_tvol.EditAttribute = ((ushort)(0));
            this.col_tvol.FillWeight = 104.6321F;
            this.col_tvol.Filter = "";
            this.col_tvol.ForeColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.col_tvol.HeaderImage = null;
            resources.ApplyResources(this.col_tvol, "col_tvol");
            this.col_tvol.Name = "col_tvol";
            this.col_tvol.ReadOnly = true;
            this.col_tvol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_tvol.RtsCode = false;
            this.col_tvol.Skip = false;
            this.col_tvol.TxId = "133";
            this.col_tvol.TxLength = ((byte)(12));
            // 
            // col_hprice
            // 
            this.col_hprice.Adjustment = RalvoTia.modeColumnWidthAdjustment.FIXED_WIDTH_BY_GRID;
            this.col_hprice.Attributes = ((ulong)(5ul));
            this.col_hprice.BackColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.col_hprice.BaseFont = baseFontInfo11;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_hprice.DefaultCellStyle = dataGridViewCellStyle16;
            this.col_hprice.EditAttribute = ((ushort)(0));
            this.col_hprice.FillWeight = 104.546F;
            this.col_hprice.Filter = "";
            this.col_hprice.ForeColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.col_hprice.HeaderImage = null;
            resources.ApplyResources(this.col_hprice, "col_hprice");
            this.col_hprice.Name = "col_hprice";
            this.col_hprice.ReadOnly = true;
            this.col_hprice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_hprice.RtsCode = false;
            this.col_hprice.Skip = false;
            this.col_hprice.TxId = "131";
            this.col_hprice.TxLength = ((byte)(8));
            // 
            // col_lprice
            // 
            this.col_lprice.Adjustment = RalvoTia.modeColumnWidthAdjustment.FIXED_WIDTH_BY_GRID;
            this.col_lprice.Attributes = ((ulong)(5ul));
            this.col_lprice.BackColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.col_lprice.BaseFont = baseFontInfo12;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_lprice.DefaultCellStyle = dataGridViewCellStyle17;
            this.col_lprice.EditAttribute = ((ushort)(0));
            this.col_lprice.FillWeight = 104.4601F;
            this.col_lprice.Filter = "";
            this.col_lprice.ForeColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.col_lprice.HeaderImage = null;
            resources.ApplyResources(this.col_lprice, "col_lprice");
            this.col_lprice.Name = "col_lprice";
            this.col_lprice.ReadOnly = true;
            this.col_lprice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_lprice.RtsCode = false;
            this.col_lprice.Skip = false;
            this.col_lprice.TxId = "132";
            this.col_lprice.TxLength = ((byte)(8));
            // 
            // col_oprice
            // 
            this.col_oprice.Adjustment = RalvoTia.modeColumnWidthAdjustment.FIXED_WIDTH_BY_GRID;
            this.col_oprice.Attributes = ((ulong)(5ul));
            this.col_oprice.BackColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.col_oprice.BaseFont = baseFontInfo13;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_oprice.DefaultCellStyle = dataGridViewCellStyle18;
            this.col_oprice.EditAttribute = ((ushort)(1));
            this.col_oprice.Filter = "";
            this.col_oprice.ForeColorIndex = TorneNex.HTSColorIndex.CI_NONE;
            this.col_oprice.HeaderImage = null;
            resources.ApplyResources(this.col_oprice, "col_oprice");
            this.col_oprice.Name = "col_oprice";
            this.col_oprice.ReadOnly = true;
            this.col_oprice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_oprice.RtsCode = false;
            this.col_oprice.Skip = false;
            this.col_oprice.TxId = "130";
            this.col_oprice.TxLength = ((byte)(8));
            // 
            // TX_ClassifiedQuotes
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoZoom = TorneNex.HtsZoomApplyMode.HZ_SIZE_ONLY;
            this.AxPopupMenuSetting = 3ul;
            this.Controls.Add(this.kind_mid_2);
            this.Controls.Add(this.gcod);
            this.Controls.Add(this.QuotesGrid);
            this.Controls.Add(this.labSymbName);
            this.Controls.Add(this.btnSelSymb);
            this.Controls.Add(this.comboSymb);
            this.Controls.Add(this.btnPortfolio);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.tAxLabel1);
            this.Controls.Add(this.radio_special);
            this.Controls.Add(this.radio_them);
            this.Controls.Add(this.radio_ingre);
            this.Controls.Add(this.radio_gruop);
            this.Controls.Add(this.radio_kind);
            this.Controls.Add(this.KComboQuery);
            this.Name = "TX_ClassifiedQuotes";
            this.ProxyProp = ((byte)(3));
            this.SymbSyncMarket = TorneNex.SymbMarket.SMKT_STK_TAIEX;
            this.TxCode = "pibopoop";
            this.TxPath = TorneNex.HTSTxPath.PTX_NONE;
            this.KComboQuery.ResumeLayout(false);
            this.KComboQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.QuotesGrid)).EndInit();
            this.menuClassfied.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

    }
}
