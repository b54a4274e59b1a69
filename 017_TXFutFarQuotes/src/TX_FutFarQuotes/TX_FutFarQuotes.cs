/*
 * Shows a futures quote grid filled by the bo031610 request and links its rows to symbol and order
 * triggers. Option parameters are parsed in onLoadBasicSettings before the base settings load.
 * They can switch to a full layout that opens the second split panel, or reshape columns for map
 * 3025. Picking a combo box item copies its code into a hidden label and resends the request. A
 * click syncs the row's code, a double click raises an order trigger chosen by column, and after
 * each reply in full layout the selected row's code is pushed to the embedded panel form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using TorneNex;
using RalvoTia;

namespace TX_FutFarQuotes
{
    public class TX_FutFarQuotes : TorneNex.TAxForm
    {
        private System.ComponentModel.IContainer components;

        #region + Private 分割代碼
        private RalvoTia.TAxGrid tFutGridFarQuotes;
        private RalvoTia.TAxComboBox FutSymbComboBox;
        private TorneNex.TAxPanel pl_futbo0300;
        private RalvoTia.TAxLabel pl_Codelabel;
        private RalvoTia.TAxLabel pl_func;
        private RalvoTia.TAxLabel funcLabel;
        private RalvoTia.TAxLabel Codelabel;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem mFieldEditor;
        private ToolStripMenuItem 匯出ExcelToolStripMenuItem;
        /// <summary>
        /// Set only by ChangeLayout; the receipt handler forwards codes to the second panel only
        /// while it is Fully.
        /// </summary>
        private TxLayout TLay { get; set; }
        private RalvoTia.TAxSplitContainer splitMain;
        private RalvoTia.TAxGridTextBoxColumn ColRTS;
        private RalvoTia.TAxGridTextBoxColumn ColSymb;
        private RalvoTia.TAxGridTextBoxColumn ColName;
        private RalvoTia.TAxGridTextBoxColumn ColBuyPric;
        private RalvoTia.TAxGridTextBoxColumn ColSellPric;
        private RalvoTia.TAxGridTextBoxColumn ColDeal;
        private RalvoTia.TAxGridTextBoxColumn ColUpDn;
        private RalvoTia.TAxGridTextBoxColumn ColUpDnP;
        private RalvoTia.TAxGridTextBoxColumn ColQty;
        private RalvoTia.TAxGridTextBoxColumn ColOpen;
        private RalvoTia.TAxGridTextBoxColumn ColHigh;
        private RalvoTia.TAxGridTextBoxColumn ColLow;
        private RalvoTia.TAxGridTextBoxColumn ColRef;
        private RalvoTia.TAxGridTextBoxColumn ColEvanQty;
        private RalvoTia.TAxGridTextBoxColumn ColTime;
        #endregion

        public TX_FutFarQuotes()
        {
            InitializeComponent();
        }

        #region 解析 OptionParams
        /// <summary>
        /// Splits OptionParams on '|' into name=value pairs: names are trimmed and lower-cased,
        /// values trimmed, and entries without '=' or with unknown names are ignored. Example: "
        /// layout=Fully|mainmap=3025" calls ChangeLayout("fully"), then
        /// InitializeDisplayColumns("3025"). The loop ends only when Parser, through its ref
        /// argument, leaves optionParams empty.
        /// </summary>
        void ParseOptionParams()
        {
            var optionParams = this.OptionParams;
            while (!string.IsNullOrEmpty(optionParams))
            {
                var param = TAxUtility.Parser(ref optionParams, '|');
                var pos = param.IndexOf('=');
                if (pos >= 0)
                {
                    var name = param.Substring(0, pos).Trim().ToLower();
                    var value = param.Substring(pos + 1).Trim();
                    switch (name)
                    {
                        case "layout":
                            ChangeLayout(value.ToLower());
                            break;
                        case "mainmap":
                            InitializeDisplayColumns(value);
                            break;
                    }
                }
            }
        }

        private void ChangeLayout(string value)
        {
            // The caller lower-cases the value, so "Fully" also matches; any other value gives
            // Normal and leaves columns and panels as designed.
            TLay = value.Equals("fully") ? TxLayout.Fully : TxLayout.Normal;
            if (TLay == TxLayout.Fully)
            {
                //SCORE-2090 功能全覆蓋模式使用「代碼」功能: 修改傳輸明細中的「代碼」欄位的編輯屬性為【不鎖定，可寫入】；【不屏蔽】
                ColSymb.EditAttribute = 0;
                ColSymb.Visible = true;
                // SCORE-2589 功能全覆蓋模式使用「時間」功能
                ColTime.EditAttribute = 0;
                ColTime.Visible = true;

                // The second panel is collapsed at design time; here it is opened and told to load
                // the tick form, synced to remote futures symbols.
                splitMain.Panel2Collapsed = false;
                // SCORE-2562 功能全覆蓋分割元件的資料圖表區/明細表格區預設連動期貨【股期】標的
                splitMain.Panel2Ex.DLL = "TX_SimpleTick.TX_SimpleTick.TX_SimpleTick";
                splitMain.Panel2Ex.SymbSyncMarket = SymbMarket.FUT;
                splitMain.Panel2Ex.SymbSync = modeSymbSync.Remote;
            }
        }

        /// <summary>
        /// Only map 3025 changes anything. Pairs apply in order: mainmap=3025 after layout=fully
        /// hides the code column again, while layout=fully after mainmap=3025 shows it and sets its
        /// EditAttribute back to 0.
        /// </summary>
        private void InitializeDisplayColumns(string map)
        {
            if (map.Equals("3025"))
            {
                // 立即凍結RTS代碼欄位
                ColRTS.Frozen = true;

                // 隱藏證期標的碼欄位
                ColSymb.Visible = false;

                // 凍結代碼欄位
                ColSymb.Frozen = true;
                ColSymb.EditAttribute = 2;

                // 立即凍結名稱欄位
                ColName.Frozen = true;
                ColName.EditAttribute = 4;

                // 移除 evanQty
                ColEvanQty.Visible = false;

                // 時間欄位編輯屬性
                ColTime.EditAttribute = 0;
            }
        }
        #endregion

        #region 初始化相關
        public override void onInitialize()
        {
            base.onInitialize();
            // 設定右鍵選單
            PopupMenuMergeTo(ref contextMenuStrip, PopupMenuMergeInfo.MergeAll, 0);
        }

        /// <summary>
        /// Sends the panel's request, whose send-mode field is the futures combo box.
        /// </summary>
        public override void onFire()
        {
            base.onFire();
            // pl_futbo0300 電文發送
            this.pl_futbo0300.TxSend();
        }
        // 公版程式改為此方法傳入變數
        public override void onLoadBasicSettings(string nodeParent, XmlDocument xmlDoc)
        {
            // Layout and column options are applied before the base settings load.
            ParseOptionParams();
            base.onLoadBasicSettings(nodeParent, xmlDoc);
        }
        #endregion

        #region SelectedIndexChanged
        private void FutSymbComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected item's code goes into the hidden receive-mode Codelabel before the
            // request is resent.
            this.Codelabel.Text = (this.FutSymbComboBox.SelectedItem as TAxComboItem).code;
            TxSend();
        }
        #endregion

        #region 右鍵選單
        private void mFieldEditor_Click(object sender, EventArgs e)
        {
            this.tFutGridFarQuotes.ShowColumnEditor();
        }

        private void 匯出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.tFutGridFarQuotes.ExcelExport("期貨跨月行情");
        }
        #endregion

        #region 交易單觸發
        private void tFutGridFarQuotes_DoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DoOrderTrigger(e.RowIndex, e.ColumnIndex);
        }

        /// <summary>
        /// Header double clicks give RowIndex -1 and are ignored.
        /// </summary>
        private void DoOrderTrigger(int RowIndex, int ColumnIndex)
        {
            if (RowIndex >= 0)
            {
                var r = tFutGridFarQuotes.Rows[RowIndex];
                if (r != null)
                {
                    var code = r.Cells[ColSymb.Name].Value as string;
                    _ = r.Cells[ColBuyPric.Name].Value;
                    _ = r.Cells[ColSellPric.Name].Value;
                    _ = r.Cells[ColDeal.Name].Value;
                    _ = r.Cells[ColHigh.Name].Value;
                    _ = r.Cells[ColLow.Name].Value;
                    _ = r.Cells[ColRef.Name].Value;

                    var market = SymbMarket.FUT;
                    // Column chosen maps to mode: buy price to LeftTrigger, sell price to
                    // RightTrigger, deal to BothTrigger, name to NameTrigger, any other column to
                    // NoTrigger.
                    var trigger = ColumnIndex == ColBuyPric.Index ? OrderTriggerMode.LeftTrigger : ColumnIndex == ColSellPric.Index ? OrderTriggerMode.RightTrigger :
                        ColumnIndex == ColDeal.Index ? OrderTriggerMode.BothTrigger : ColumnIndex == ColName.Index ? OrderTriggerMode.NameTrigger : OrderTriggerMode.NoTrigger;
                    // The row's code goes out as a FUT order trigger with the mode picked above.
                    TxOrderTrigger(market, code, trigger, "0");
                }
            }
        }
        #endregion

        #region 標的觸發
        private void tFutGridFarQuotes_Click(object sender, DataGridViewCellEventArgs e)
        {
            DoSymbolTrigger(e.RowIndex);
        }

        /// <summary>
        /// Header clicks (RowIndex -1) are skipped; otherwise the row's code cell is sent as a FUT
        /// symbol trigger.
        /// </summary>
        private void DoSymbolTrigger(int RowIndex)
        {
            if (RowIndex >= 0)
            {
                var r = tFutGridFarQuotes.Rows[RowIndex];
                if (r != null)
                {
                    var code = r.Cells[ColSymb.Name].Value as string;
                    TxSymbTrigger(SymbMarket.FUT, code);
                }
            }
        }
        #endregion

        #region onAfterTxReceive
        // 當網路端有資料被接收後觸發
        private bool TX_FutFarQuotes_onAfterTxReceive()
        {
            // BO031610(功能全覆蓋模式)
            if (TLay == TxLayout.Fully && this.tFutGridFarQuotes.CurrentRow != null)
            {
                // Runs after each received reply. The embedded form exists only once the full
                // layout has loaded a DLL into the second panel.
                var form = this.splitMain.Panel2Ex.AxForm;
                if (form != null)
                {
                    // Sent as SYMB.TRIGGER with the FUT sync id and the code joined by a tab.
                    var ids = this.tFutGridFarQuotes.CurrentRow.Cells[ColSymb.Name].Value as string;
                    if (ids != null && !string.IsNullOrEmpty(ids))
                    {
                        // 設定為自動輸出FUT下波進來的標的代碼
                        form.NoticeTxMessageRecursive("SYMB.TRIGGER",
                            string.Format("{0}\t{1}", TAxUtility.MarketToSyncId(SymbMarket.FUT), ids));
                    }
                }
            }
            // Returns true in every case, whether or not a code was forwarded.
            return true;
        }
        #endregion

        #region Grid 儲存格樣式
        /// <summary>
        /// For name cells in data rows, the tooltip shows the same row's code.
        /// </summary>
        private void tFutGridFarQuotes_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int row = e.RowIndex;
            // #SCORE-2171 設定商品名稱的tooltip
            if (row >= 0 && e.ColumnIndex == tFutGridFarQuotes.Columns["ColName"].Index && e.Value != null)
            {
                var c = tFutGridFarQuotes.Rows[row].Cells[e.ColumnIndex];
                // Columns are looked up by their Name strings, so these must stay "ColName" and
                // "ColSymb".
                var symbCodeIdx = tFutGridFarQuotes.Columns["ColSymb"].Index;
                var symbCode = tFutGridFarQuotes.Rows[row].Cells[symbCodeIdx].Value as string;
                c.ToolTipText = symbCode;
            }
        }
        #endregion

        #region InitializeComponent

        #region Dispose
        /// <summary>
        /// The designer container holds the context menu, so it is disposed here before the base
        /// form releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo1 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo2 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo3 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo4 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo5 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo6 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo7 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo8 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo9 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo10 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo11 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo12 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo13 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo14 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo15 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            pl_futbo0300 = new TAxPanel();
            pl_Codelabel = new TAxLabel();
            pl_func = new TAxLabel();
            FutSymbComboBox = new TAxComboBox();
            contextMenuStrip = new ContextMenuStrip(components);
            mFieldEditor = new ToolStripMenuItem();
            匯出ExcelToolStripMenuItem = new ToolStripMenuItem();
            tFutGridFarQuotes = new TAxGrid();
            Codelabel = new TAxLabel();
            funcLabel = new TAxLabel();
            splitMain = new RalvoTia.TAxSplitContainer();
            ColRTS = new RalvoTia.TAxGridTextBoxColumn();
            ColSymb = new RalvoTia.TAxGridTextBoxColumn();
            ColName = new RalvoTia.TAxGridTextBoxColumn();
            ColBuyPric = new RalvoTia.TAxGridTextBoxColumn();
            ColSellPric = new RalvoTia.TAxGridTextBoxColumn();
            ColDeal = new RalvoTia.TAxGridTextBoxColumn();
            ColUpDn = new RalvoTia.TAxGridTextBoxColumn();
            ColUpDnP = new RalvoTia.TAxGridTextBoxColumn();
            ColQty = new RalvoTia.TAxGridTextBoxColumn();
            ColOpen = new RalvoTia.TAxGridTextBoxColumn();
            ColHigh = new RalvoTia.TAxGridTextBoxColumn();
            ColLow = new RalvoTia.TAxGridTextBoxColumn();
            ColRef = new RalvoTia.TAxGridTextBoxColumn();
            ColEvanQty = new RalvoTia.TAxGridTextBoxColumn();
            ColTime = new RalvoTia.TAxGridTextBoxColumn();
            this.pl_futbo0300.SuspendLayout();
            contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.tFutGridFarQuotes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.splitMain).BeginInit();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pl_futbo0300
            // 
            this.pl_futbo0300.BackColorIndex = TorneNex.HTSColorIndex.SystemIndex;
            this.pl_futbo0300.Controls.Add(this.pl_Codelabel);
            this.pl_futbo0300.Controls.Add(this.pl_func);
            this.pl_futbo0300.Controls.Add(this.FutSymbComboBox);
            this.pl_futbo0300.ForeColorIndex = TorneNex.HTSColorIndex.SystemIndex;
            this.pl_futbo0300.Location = new System.Drawing.Point(0, 0);
            this.pl_futbo0300.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.pl_futbo0300.Name = "pl_futbo0300";
            this.pl_futbo0300.ProxyProp = 0;
            this.pl_futbo0300.Size = new System.Drawing.Size(406, 25);
            this.pl_futbo0300.TabIndex = 2;
            this.pl_futbo0300.TxCode = "bo031610";
            this.pl_futbo0300.TxKey = ((byte)(0));
            this.pl_futbo0300.TxPath = TorneNex.HTSTxPath.RssGate;
            this.pl_futbo0300.TxState = ((byte)(2));
            // 
            // pl_Codelabel
            // 
            this.pl_Codelabel.Angle = 0F;
            this.pl_Codelabel.Attributes = ((ulong)(0ul));
            this.pl_Codelabel.AutoZoom = false;
            this.pl_Codelabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 255);
            this.pl_Codelabel.BackColorIndex = TorneNex.HTSColorIndex.QUOTE_BASE_COLOR3;
            this.pl_Codelabel.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.pl_Codelabel.ForeColorIndex = TorneNex.HTSColorIndex.QUOTE_BASE_COLOR5;
            this.pl_Codelabel.Gradient = 0;
            this.pl_Codelabel.Location = new System.Drawing.Point(303, 2);
            this.pl_Codelabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.pl_Codelabel.Name = "pl_Codelabel";
            this.pl_Codelabel.RawData = "";
            this.pl_Codelabel.RtsShowyMode = TorneNex.HTSRtsShowyMode.Default;
            this.pl_Codelabel.Size = new System.Drawing.Size(40, 16);
            this.pl_Codelabel.Skip = false;
            this.pl_Codelabel.TabIndex = 3;
            this.pl_Codelabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pl_Codelabel.TxId = "";
            this.pl_Codelabel.TxIOSeqNo = 2;
            this.pl_Codelabel.TxLength = 3;
            this.pl_Codelabel.TxMode = TorneNex.HTSTxMode.Tx_Receive;
            this.pl_Codelabel.UnitFormat = "";
            this.pl_Codelabel.Visible = false;
            // 
            // pl_func
            // 
            this.pl_func.Angle = 0F;
            this.pl_func.Attributes = ((ulong)(0ul));
            this.pl_func.AutoZoom = false;
            this.pl_func.BackColor = System.Drawing.Color.FromArgb(0, 0, 255);
            this.pl_func.BackColorIndex = TorneNex.HTSColorIndex.QUOTE_BASE_COLOR3;
            this.pl_func.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.pl_func.ForeColorIndex = TorneNex.HTSColorIndex.QUOTE_BASE_COLOR5;
            this.pl_func.Gradient = 0;
            this.pl_func.Location = new System.Drawing.Point(262, 2);
            this.pl_func.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.pl_func.Name = "pl_func";
            this.pl_func.RawData = "";
            this.pl_func.RtsShowyMode = TorneNex.HTSRtsShowyMode.Default;
            this.pl_func.Size = new System.Drawing.Size(40, 16);
            this.pl_func.Skip = false;
            this.pl_func.TabIndex = 2;
            this.pl_func.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pl_func.TxId = "";
            this.pl_func.TxIOSeqNo = 1;
            this.pl_func.TxLength = 1;
            this.pl_func.TxMode = TorneNex.HTSTxMode.Tx_Receive;
            this.pl_func.UnitFormat = "";
            this.pl_func.Visible = false;
            // 
            // FutSymbComboBox
            // 
            this.FutSymbComboBox.Attributes = ((ulong)(0ul));
            this.FutSymbComboBox.AutoTrigger = true;
            this.FutSymbComboBox.AutoZoom = false;
            this.FutSymbComboBox.BackColorIndex = TorneNex.HTSColorIndex.SystemIndex;
            this.FutSymbComboBox.CustomBackgroundColor = false;
            this.FutSymbComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.FutSymbComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FutSymbComboBox.ForeColorIndex = TorneNex.HTSColorIndex.SystemIndex;
            this.FutSymbComboBox.FormattingEnabled = true;
            this.FutSymbComboBox.ItemHeight = 18;
            this.FutSymbComboBox.Location = new System.Drawing.Point(0, 0);
            this.FutSymbComboBox.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.FutSymbComboBox.Name = "FutSymbComboBox";
            this.FutSymbComboBox.Size = new System.Drawing.Size(180, 24);
            this.FutSymbComboBox.Skip = false;
            this.FutSymbComboBox.TabIndex = 1;
            this.FutSymbComboBox.ToUpper = true;
            this.FutSymbComboBox.TxId = "";
            this.FutSymbComboBox.TxIOSeqNo = 3;
            this.FutSymbComboBox.TxLength = 0;
            this.FutSymbComboBox.TxMode = TorneNex.HTSTxMode.Tx_Send;
            this.FutSymbComboBox.SelectedIndexChanged += new System.EventHandler(this.FutSymbComboBox_SelectedIndexChanged);
            // 
            // contextMenuStrip
            // 
            contextMenuStrip.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            contextMenuStrip.ImageScalingSize = new Size(24, 24);
            contextMenuStrip.Items.AddRange(new ToolStripItem[] { mFieldEditor, 匯出ExcelToolStripMenuItem });
            contextMenuStrip.Name = "contextMenuStrip";
            contextMenuStrip.Size = new Size(148, 52);
            // 
            // mFieldEditor
            // 
            mFieldEditor.Name = "mFieldEditor";
            mFieldEditor.Size = new Size(147, 24);
            mFieldEditor.Text = "欄位編輯...";
            mFieldEditor.Click += new EventHandler(mFieldEditor_Click);
            // 
            // 匯出ExcelToolStripMenuItem
            // 
            匯出ExcelToolStripMenuItem.Name = "匯出ExcelToolStripMenuItem";
            匯出ExcelToolStripMenuItem.Size = new Size(147, 24);
            匯出ExcelToolStripMenuItem.Text = "匯出Excel";
            匯出ExcelToolStripMenuItem.Click += new EventHandler(匯出ExcelToolStripMenuItem_Click);
            // 
            // tFutGridFarQuotes
            // 
            this.tFutGridFarQuotes.AllowUserToAddRows = false;
            this.tFutGridFarQuotes.AllowUserToDeleteRows = false;
            this.tFutGridFarQuotes.AllowUserToOrderColumns = true;
            this.tFutGridFarQuotes.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(30, 30, 30);
            this.tFutGridFarQuotes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tFutGridFarQuotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tFutGridFarQuotes.AutoZoom = true;
            this.tFutGridFarQuotes.BackColorIndex = TorneNex.HTSColorIndex.QUOTE_BASE_COLOR1;
            this.tFutGridFarQuotes.BackgroundColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tFutGridFarQuotes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tFutGridFarQuotes.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.tFutGridFarQuotes.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.tFutGridFarQuotes.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(0, 0, 255);
            dataGridViewCellStyle2.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.tFutGridFarQuotes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.tFutGridFarQuotes.ColumnHeadersHeight = 24;
            this.tFutGridFarQuotes.Columns.AddRange(new DataGridViewColumn[] {
            this.ColRTS,
            this.ColSymb,
            this.ColName,
            this.ColBuyPric,
            this.ColSellPric,
            this.ColDeal,
            this.ColUpDn,
            this.ColUpDnP,
            this.ColQty,
            this.ColOpen,
            this.ColHigh,
            this.ColLow,
            this.ColRef,
            this.ColEvanQty,
            this.ColTime});
            this.tFutGridFarQuotes.ContextMenuStrip = contextMenuStrip;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle3.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(0, 0, 128);
            dataGridViewCellStyle3.SelectionForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.tFutGridFarQuotes.DefaultCellStyle = dataGridViewCellStyle3;
            this.tFutGridFarQuotes.EnableHeadersVisualStyles = false;
            this.tFutGridFarQuotes.EvenRowBackColorIndex = TorneNex.HTSColorIndex.DEFAULT_EVEN_ROW;
            this.tFutGridFarQuotes.FieldSettingExtName = "";
            this.tFutGridFarQuotes.FillColumnsSize = true;
            this.tFutGridFarQuotes.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.tFutGridFarQuotes.GridColor = Color.FromArgb(102, 102, 102);
            this.tFutGridFarQuotes.HeadBackColorIndex = TorneNex.HTSColorIndex.QUOTE_BASE_COLOR3;
            this.tFutGridFarQuotes.HeadForeColorIndex = TorneNex.HTSColorIndex.QUOTE_BASE_COLOR5;
            this.tFutGridFarQuotes.KeepPrevPage = false;
            this.tFutGridFarQuotes.Location = new Point(0, 23);
            this.tFutGridFarQuotes.Margin = new Padding(0);
            this.tFutGridFarQuotes.MaxRows = 100;
            // 
            // 
            // 
            this.tFutGridFarQuotes.MergeHeader.RowCount = 1;
            this.tFutGridFarQuotes.MultiSelect = false;
            this.tFutGridFarQuotes.Name = "tFutGridFarQuotes";
            this.tFutGridFarQuotes.OddRowBackColorIndex = TorneNex.HTSColorIndex.DEFAULT_ODD_ROW;
            this.tFutGridFarQuotes.PageScroll = false;
            this.tFutGridFarQuotes.PageUpReSend = true;
            this.tFutGridFarQuotes.ReadOnly = true;
            this.tFutGridFarQuotes.RowHeadersVisible = false;
            this.tFutGridFarQuotes.RowHeadersWidth = 62;
            this.tFutGridFarQuotes.RowTemplate.Height = 24;
            this.tFutGridFarQuotes.RtsShowyMode = TorneNex.HTSRtsShowyMode.PushModifyOnly;
            this.tFutGridFarQuotes.RtsSymbolCode = "";
            this.tFutGridFarQuotes.RtsUpdateMode = RalvoTia.HTSRtsMode.Recover;
            this.tFutGridFarQuotes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.tFutGridFarQuotes.SelectionStyle = HTSSelectionStyle.CellNone;
            this.tFutGridFarQuotes.Size = new System.Drawing.Size(900, 577);
            this.tFutGridFarQuotes.SortColName = "";
            this.tFutGridFarQuotes.SortDir = ((byte)(0));
            this.tFutGridFarQuotes.TabIndex = 0;
            this.tFutGridFarQuotes.TxId = "0";
            this.tFutGridFarQuotes.TxIOSeqNo = 10;
            this.tFutGridFarQuotes.TxMode = HTSTxMode.Tx_Send;
            this.tFutGridFarQuotes.VisibleRows = 30;
            this.tFutGridFarQuotes.CellClick += tFutGridFarQuotes_Click;
            this.tFutGridFarQuotes.CellDoubleClick += tFutGridFarQuotes_DoubleClick;
            this.tFutGridFarQuotes.CellFormatting += tFutGridFarQuotes_CellFormatting;
            // 
            // Codelabel
            // 
            this.Codelabel.Angle = 0F;
            this.Codelabel.Attributes = ((ulong)(0ul));
            this.Codelabel.AutoZoom = false;
            this.Codelabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 255);
            this.Codelabel.BackColorIndex = TorneNex.HTSColorIndex.QUOTE_BASE_COLOR3;
            this.Codelabel.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.Codelabel.ForeColorIndex = TorneNex.HTSColorIndex.QUOTE_BASE_COLOR5;
            this.Codelabel.Gradient = 0;
            this.Codelabel.Location = new System.Drawing.Point(156, 111);
            this.Codelabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Codelabel.Name = "Codelabel";
            this.Codelabel.RawData = "";
            this.Codelabel.RtsShowyMode = TorneNex.HTSRtsShowyMode.Default;
            this.Codelabel.Size = new System.Drawing.Size(40, 16);
            this.Codelabel.Skip = false;
            this.Codelabel.TabIndex = 4;
            this.Codelabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Codelabel.TxId = "";
            this.Codelabel.TxIOSeqNo = 9;
            this.Codelabel.TxLength = 6;
            this.Codelabel.TxMode = TorneNex.HTSTxMode.Tx_Receive;
            this.Codelabel.UnitFormat = "";
            this.Codelabel.Visible = false;
            // 
            // funcLabel
            // 
            this.funcLabel.Angle = 0F;
            this.funcLabel.Attributes = ((ulong)(0ul));
            this.funcLabel.AutoZoom = false;
            this.funcLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 255);
            this.funcLabel.BackColorIndex = TorneNex.HTSColorIndex.QUOTE_BASE_COLOR3;
            this.funcLabel.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.funcLabel.ForeColorIndex = TorneNex.HTSColorIndex.QUOTE_BASE_COLOR5;
            this.funcLabel.Gradient = 0;
            this.funcLabel.Location = new System.Drawing.Point(115, 111);
            this.funcLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.funcLabel.Name = "funcLabel";
            this.funcLabel.RawData = "";
            this.funcLabel.RtsShowyMode = TorneNex.HTSRtsShowyMode.Default;
            this.funcLabel.Size = new System.Drawing.Size(40, 16);
            this.funcLabel.Skip = false;
            this.funcLabel.TabIndex = 3;
            this.funcLabel.Text = "S";
            this.funcLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.funcLabel.TxId = "";
            this.funcLabel.TxIOSeqNo = 8;
            this.funcLabel.TxLength = 1;
            this.funcLabel.TxMode = TorneNex.HTSTxMode.Tx_Receive;
            this.funcLabel.UnitFormat = "";
            this.funcLabel.Visible = false;
            // 
            // splitMain
            // 
            this.splitMain.BackColor = Color.LightGray;
            this.splitMain.DLLInitialLoad = true;
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.Location = new System.Drawing.Point(0, 0);
            this.splitMain.Margin = new System.Windows.Forms.Padding(0);
            this.splitMain.Name = "splitMain";
            this.splitMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitMain.Panel1
            // 
            this.splitMain.Panel1.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.splitMain.Panel1.Controls.Add(this.funcLabel);
            this.splitMain.Panel1.Controls.Add(this.Codelabel);
            this.splitMain.Panel1.Controls.Add(this.tFutGridFarQuotes);
            this.splitMain.Panel1.Controls.Add(this.pl_futbo0300);
            this.splitMain.Panel1Ex.AxForm = null;
            this.splitMain.Panel1Ex.BackColorIndex = TorneNex.HTSColorIndex.QUOTE_BASE_COLOR1;
            this.splitMain.Panel1Ex.DLL = "";
            this.splitMain.Panel1Ex.Font = null;
            this.splitMain.Panel1Ex.ForeColorIndex = TorneNex.HTSColorIndex.SystemIndex;
            this.splitMain.Panel1Ex.OptionParams = "";
            this.splitMain.Panel1Ex.SymbSync = TorneNex.modeSymbSync.None;
            this.splitMain.Panel1Ex.SymbSyncId = "";
            this.splitMain.Panel1Ex.SymbSyncMarket = TorneNex.SymbMarket.None;
            // 
            // splitMain.Panel2
            // 
            this.splitMain.Panel2.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.splitMain.Panel2Collapsed = true;
            this.splitMain.Panel2Ex.AxForm = null;
            this.splitMain.Panel2Ex.BackColorIndex = TorneNex.HTSColorIndex.QUOTE_BASE_COLOR1;
            this.splitMain.Panel2Ex.DLL = "";
            this.splitMain.Panel2Ex.Font = null;
            this.splitMain.Panel2Ex.ForeColorIndex = TorneNex.HTSColorIndex.SystemIndex;
            this.splitMain.Panel2Ex.OptionParams = "";
            this.splitMain.Panel2Ex.SymbSync = TorneNex.modeSymbSync.None;
            this.splitMain.Panel2Ex.SymbSyncId = "";
            this.splitMain.Panel2Ex.SymbSyncMarket = TorneNex.SymbMarket.None;
            this.splitMain.Size = new System.Drawing.Size(900, 600);
            this.splitMain.SplitterDistance = 300;
            this.splitMain.SplitterWidth = 2;
            this.splitMain.TabIndex = 5;
            // 
            // ColRTS
            // 
            this.ColRTS.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fit;
            this.ColRTS.Attributes = ((ulong)(0ul));
            this.ColRTS.BackColorIndex = TorneNex.HTSColorIndex.SystemIndex;
            this.ColRTS.BaseFont = baseFontInfo1;
            this.ColRTS.EditAttribute = 2;
            this.ColRTS.Filter = "";
            this.ColRTS.ForeColorIndex = TorneNex.HTSColorIndex.SystemIndex;
            this.ColRTS.HeaderImage = null;
            this.ColRTS.HeaderText = "RTS代碼";
            this.ColRTS.MinimumWidth = 8;
            this.ColRTS.Name = "ColRTS";
            this.ColRTS.ReadOnly = true;
            this.ColRTS.Resizable = DataGridViewTriState.True;
            this.ColRTS.RtsCode = false;
            this.ColRTS.Skip = false;
            this.ColRTS.TxId = "31400";
            this.ColRTS.TxLength = 5;
            this.ColRTS.Visible = false;
            this.ColRTS.Width = 83;
            // 
            // ColSymb
            // 
            this.ColSymb.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fit;
            this.ColSymb.Attributes = ((ulong)(0ul));
            this.ColSymb.BackColorIndex = TorneNex.HTSColorIndex.SystemIndex;
            this.ColSymb.BaseFont = baseFontInfo2;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ColSymb.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColSymb.EditAttribute = 0;
            this.ColSymb.Filter = "";
            this.ColSymb.ForeColorIndex = TorneNex.HTSColorIndex.SystemIndex;
            this.ColSymb.HeaderImage = null;
            this.ColSymb.HeaderText = "代碼";
            this.ColSymb.MinimumWidth = 8;
            this.ColSymb.Name = "ColSymb";
            this.ColSymb.ReadOnly = true;
            this.ColSymb.Resizable = DataGridViewTriState.True;
            this.ColSymb.RtsCode = true;
            this.ColSymb.Skip = false;
            this.ColSymb.TxId = "31011";
            this.ColSymb.TxLength = 5;
            this.ColSymb.Width = 56;
            // 
            // ColName
            // 
            this.ColName.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fit;
            this.ColName.Attributes = ((ulong)(0ul));
            this.ColName.BackColorIndex = TorneNex.HTSColorIndex.SystemIndex;
            this.ColName.BaseFont = baseFontInfo3;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.ColName.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColName.EditAttribute = 0;
            this.ColName.Filter = "";
            this.ColName.ForeColorIndex = TorneNex.HTSColorIndex.SystemIndex;
            this.ColName.HeaderImage = null;
            this.ColName.HeaderText = "名稱";
            this.ColName.MinimumWidth = 8;
            this.ColName.Name = "ColName";
            this.ColName.ReadOnly = true;
            this.ColName.Resizable = DataGridViewTriState.True;
            this.ColName.RtsCode = false;
            this.ColName.Skip = false;
            this.ColName.TxId = "31402";
            this.ColName.TxLength = 24;
            this.ColName.Width = 56;
            // 
            // ColBuyPric
            // 
            this.ColBuyPric.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fit;
            this.ColBuyPric.Attributes = ((ulong)(1029ul));
            this.ColBuyPric.BackColorIndex = TorneNex.HTSColorIndex.SystemIndex;
            this.ColBuyPric.BaseFont = baseFontInfo4;
            dataGridViewCellStyle6.Font = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ColBuyPric.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColBuyPric.EditAttribute = 0;
            this.ColBuyPric.Filter = "";
            this.ColBuyPric.ForeColorIndex = TorneNex.HTSColorIndex.SystemIndex;
            this.ColBuyPric.HeaderImage = null;
            this.ColBuyPric.HeaderText = "買進價";
            this.ColBuyPric.MinimumWidth = 8;
            this.ColBuyPric.Name = "ColBuyPric";
            this.ColBuyPric.ReadOnly = true;
            this.ColBuyPric.Resizable = DataGridViewTriState.True;
            this.ColBuyPric.RtsCode = false;
            this.ColBuyPric.Skip = false;
            this.ColBuyPric.TxId = "32135";
            this.ColBuyPric.TxLength = 10;
            this.ColBuyPric.Width = 72;
            // 
            // ColSellPric
            // 
            this.ColSellPric.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fit;
            this.ColSellPric.Attributes = ((ulong)(1029ul));
            this.ColSellPric.BackColorIndex = TorneNex.HTSColorIndex.SystemIndex;
            this.ColSellPric.BaseFont = baseFontInfo5;
            dataGridViewCellStyle7.Font = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ColSellPric.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColSellPric.EditAttribute = 0;
            this.ColSellPric.Filter = "";
            this.ColSellPric.ForeColorIndex = TorneNex.HTSColorIndex.SystemIndex;
            this.ColSellPric.HeaderImage = null;
            this.ColSellPric.HeaderText = "賣出價";
            this.ColSellPric.MinimumWidth = 8;
            this.ColSellPric.Name = "ColSellPric";
            this.ColSellPric.ReadOnly = true;
            this.ColSellPric.RtsCode = false;
            this.ColSellPric.Skip = false;
            this.ColSellPric.TxId = "32136";
            this.ColSellPric.TxLength = 10;
            this.ColSellPric.Width = 72;
            // 
            // ColDeal
            // 
            this.ColDeal.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fit;
            this.ColDeal.Attributes = ((ulong)(1029ul));
            this.ColDeal.BackColorIndex = TorneNex.HTSColorIndex.SystemIndex;
            this.ColDeal.BaseFont = baseFontInfo6;
            dataGridViewCellStyle8.Font = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ColDeal.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColDeal.EditAttribute = 0;
            this.ColDeal.Filter = "";
            this.ColDeal.ForeColorIndex = TorneNex.HTSColorIndex.SystemIndex;
            this.ColDeal.HeaderImage = null;
            this.ColDeal.HeaderText = "成交價";
            this.ColDeal.MinimumWidth = 8;
            this.ColDeal.Name = "ColDeal";
            this.ColDeal.ReadOnly = true;
            this.ColDeal.RtsCode = false;
            this.ColDeal.Skip = false;
            this.ColDeal.TxId = "32124";
            this.ColDeal.TxLength = 10;
            this.ColDeal.Width = 72;
            // 
            // ColUpDn
            // 
            this.ColUpDn.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fit;
            this.ColUpDn.Attributes = ((ulong)(7ul));
            this.ColUpDn.BackColorIndex = TorneNex.HTSColorIndex.SystemIndex;
            this.ColUpDn.BaseFont = baseFontInfo7;
            dataGridViewCellStyle9.Font = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ColUpDn.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColUpDn.EditAttribute = 0;
            this.ColUpDn.Filter = "";
            this.ColUpDn.ForeColorIndex = TorneNex.HTSColorIndex.SystemIndex;
            this.ColUpDn.HeaderImage = null;
            this.ColUpDn.HeaderText = "漲跌";
            this.ColUpDn.MinimumWidth = 8;
            this.ColUpDn.Name = "ColUpDn";
            this.ColUpDn.ReadOnly = true;
            this.ColUpDn.RtsCode = false;
            this.ColUpDn.Skip = false;
            this.ColUpDn.TxId = "32125";
            this.ColUpDn.TxLength = 7;
            this.ColUpDn.Width = 56;
            // 
            // ColUpDnP
            // 
            this.ColUpDnP.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fit;
            this.ColUpDnP.Attributes = ((ulong)(9ul));
            this.ColUpDnP.BackColorIndex = TorneNex.HTSColorIndex.SystemIndex;
            this.ColUpDnP.BaseFont = baseFontInfo8;
            dataGridViewCellStyle10.Font = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ColUpDnP.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColUpDnP.EditAttribute = 0;
            this.ColUpDnP.Filter = "";
            this.ColUpDnP.ForeColorIndex = TorneNex.HTSColorIndex.SystemIndex;
            this.ColUpDnP.HeaderImage = null;
            this.ColUpDnP.HeaderText = "漲跌幅";
            this.ColUpDnP.MinimumWidth = 8;
            this.ColUpDnP.Name = "ColUpDnP";
            this.ColUpDnP.ReadOnly = true;
            this.ColUpDnP.RtsCode = false;
            this.ColUpDnP.Skip = false;
            this.ColUpDnP.TxId = "32126";
            this.ColUpDnP.TxLength = 8;
            this.ColUpDnP.Width = 71;
            // 
            // ColQty
            // 
            this.ColQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fit;
            this.ColQty.Attributes = ((ulong)(1ul));
            this.ColQty.BackColorIndex = TorneNex.HTSColorIndex.SystemIndex;
            this.ColQty.BaseFont = baseFontInfo9;
            dataGridViewCellStyle11.Font = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ColQty.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColQty.EditAttribute = 0;
            this.ColQty.Filter = "";
            this.ColQty.ForeColorIndex = TorneNex.HTSColorIndex.SystemIndex;
            this.ColQty.HeaderImage = null;
            this.ColQty.HeaderText = "成交量";
            this.ColQty.MinimumWidth = 8;
            this.ColQty.Name = "ColQty";
            this.ColQty.ReadOnly = true;
            this.ColQty.RtsCode = false;
            this.ColQty.Skip = false;
            this.ColQty.TxId = "32133";
            this.ColQty.TxLength = 10;
            this.ColQty.Width = 71;
            // 
            // ColOpen
            // 
            this.ColOpen.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fit;
            this.ColOpen.Attributes = ((ulong)(1029ul));
            this.ColOpen.BackColorIndex = TorneNex.HTSColorIndex.SystemIndex;
            this.ColOpen.BaseFont = baseFontInfo10;
            dataGridViewCellStyle12.Font = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ColOpen.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColOpen.EditAttribute = 0;
            this.ColOpen.Filter = "";
            this.ColOpen.ForeColorIndex = TorneNex.HTSColorIndex.SystemIndex;
            this.ColOpen.HeaderImage = null;
            this.ColOpen.HeaderText = "開盤價";
            this.ColOpen.MinimumWidth = 8;
            this.ColOpen.Name = "ColOpen";
            this.ColOpen.ReadOnly = true;
            this.ColOpen.RtsCode = false;
            this.ColOpen.Skip = false;
            this.ColOpen.TxId = "32130";
            this.ColOpen.TxLength = 10;
            this.ColOpen.Width = 71;
            // 
            // ColHigh
            // 
            this.ColHigh.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fit;
            this.ColHigh.Attributes = ((ulong)(1029ul));
            this.ColHigh.BackColorIndex = TorneNex.HTSColorIndex.SystemIndex;
            this.ColHigh.BaseFont = baseFontInfo11;
            dataGridViewCellStyle13.Font = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ColHigh.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColHigh.EditAttribute = 0;
            this.ColHigh.Filter = "";
            this.ColHigh.ForeColorIndex = TorneNex.HTSColorIndex.SystemIndex;
            this.ColHigh.HeaderImage = null;
            this.ColHigh.HeaderText = "最高價";
            this.ColHigh.MinimumWidth = 8;
            this.ColHigh.Name = "ColHigh";
            this.ColHigh.ReadOnly = true;
            this.ColHigh.RtsCode = false;
            this.ColHigh.Skip = false;
            this.ColHigh.TxId = "32131";
            this.ColHigh.TxLength = 10;
            this.ColHigh.Width = 71;
            // 
            // ColLow
            // 
            this.ColLow.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fit;
            this.ColLow.Attributes = ((ulong)(1029ul));
            this.ColLow.BackColorIndex = TorneNex.HTSColorIndex.SystemIndex;
            this.ColLow.BaseFont = baseFontInfo12;
            dataGridViewCellStyle14.Font = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ColLow.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColLow.EditAttribute = 0;
            this.ColLow.Filter = "";
            this.ColLow.ForeColorIndex = TorneNex.HTSColorIndex.SystemIndex;
            this.ColLow.HeaderImage = null;
            this.ColLow.HeaderText = "最低價";
            this.ColLow.MinimumWidth = 8;
            this.ColLow.Name = "ColLow";
            this.ColLow.ReadOnly = true;
            this.ColLow.RtsCode = false;
            this.ColLow.Skip = false;
            this.ColLow.TxId = "32132";
            this.ColLow.TxLength = 10;
            this.ColLow.Width = 71;
            // 
            // ColRef
            // 
            this.ColRef.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fit;
            this.ColRef.Attributes = ((ulong)(1029ul));
            this.ColRef.BackColorIndex = TorneNex.HTSColorIndex.SystemIndex;
            this.ColRef.BaseFont = baseFontInfo13;
            dataGridViewCellStyle15.Font = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ColRef.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColRef.EditAttribute = 0;
            this.ColRef.Filter = "";
            this.ColRef.ForeColorIndex = TorneNex.HTSColorIndex.SystemIndex;
            this.ColRef.HeaderImage = null;
            this.ColRef.HeaderText = "參考價";
            this.ColRef.MinimumWidth = 8;
            this.ColRef.Name = "ColRef";
            this.ColRef.ReadOnly = true;
            this.ColRef.RtsCode = false;
            this.ColRef.Skip = false;
            this.ColRef.TxId = "31405";
            this.ColRef.TxLength = 10;
            this.ColRef.Width = 71;
            // 
            // ColEvanQty
            // 
            this.ColEvanQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fit;
            this.ColEvanQty.Attributes = ((ulong)(1ul));
            this.ColEvanQty.BackColorIndex = TorneNex.HTSColorIndex.SystemIndex;
            this.ColEvanQty.BaseFont = baseFontInfo14;
            dataGridViewCellStyle16.Font = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ColEvanQty.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColEvanQty.EditAttribute = 0;
            this.ColEvanQty.Filter = "";
            this.ColEvanQty.ForeColorIndex = TorneNex.HTSColorIndex.SystemIndex;
            this.ColEvanQty.HeaderImage = null;
            this.ColEvanQty.HeaderText = "未平倉量";
            this.ColEvanQty.MinimumWidth = 8;
            this.ColEvanQty.Name = "ColEvanQty";
            this.ColEvanQty.ReadOnly = true;
            this.ColEvanQty.RtsCode = false;
            this.ColEvanQty.Skip = false;
            this.ColEvanQty.TxId = "31448";
            this.ColEvanQty.TxLength = 10;
            this.ColEvanQty.Width = 86;
            // 
            // ColTime
            // 
            this.ColTime.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fit;
            this.ColTime.Attributes = ((ulong)(256ul));
            this.ColTime.BackColorIndex = TorneNex.HTSColorIndex.SystemIndex;
            this.ColTime.BaseFont = baseFontInfo15;
            dataGridViewCellStyle17.Font = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ColTime.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColTime.EditAttribute = 2;
            this.ColTime.Filter = "";
            this.ColTime.ForeColorIndex = TorneNex.HTSColorIndex.SystemIndex;
            this.ColTime.HeaderImage = null;
            this.ColTime.HeaderText = "時間";
            this.ColTime.MinimumWidth = 8;
            this.ColTime.Name = "ColTime";
            this.ColTime.ReadOnly = true;
            this.ColTime.Resizable = DataGridViewTriState.True;
            this.ColTime.RtsCode = false;
            this.ColTime.Skip = false;
            this.ColTime.TxId = "32123";
            this.ColTime.TxLength = 6;
            this.ColTime.Visible = false;
            this.ColTime.Width = 55;
            // 
            // TX_FutFarQuotes
            //
            // 
            this.AutoScaleDimensions = new SizeF(9F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoZoom = TorneNex.HtsZoomApplyMode.InitZoom;
            this.AxPopupMenuSetting = 3ul;
            this.Controls.Add(this.splitMain);
            this.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TX_FutFarQuotes";
            this.ProxyProp = 2;
            this.Size = new Size(900, 600);
            this.TxCode = "bo031610";
            this.TxPath = TorneNex.HTSTxPath.RssGate;
            this.onAfterTxReceive += TX_FutFarQuotes_onAfterTxReceive;
            this.pl_futbo0300.ResumeLayout(false);
            contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.tFutGridFarQuotes).EndInit();
            this.splitMain.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.splitMain).EndInit();
            this.splitMain.ResumeLayout(false);
            this.ResumeLayout(false);
       

        }
        #endregion
        #endregion
    }
}
