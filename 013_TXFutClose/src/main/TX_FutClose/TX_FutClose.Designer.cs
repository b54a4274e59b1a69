using System;

namespace TX_FutClose
{
    public partial class TX_FutClose : TorneNex.TAxForm
    {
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
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo5 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo11 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo12 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo13 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo14 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo15 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo16 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo17 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo18 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo19 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo20 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo21 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo22 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo23 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo24 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo25 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo26 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo27 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo28 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            RalvoTia.FTbCell fTbCell1 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell2 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell3 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell4 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell5 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell6 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell7 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell8 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell9 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell10 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell11 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell12 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell13 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell14 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell15 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell16 = new RalvoTia.FTbCell();
            RalvoTia.FTbColumn fTbColumn1 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn2 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn3 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn4 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn5 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn6 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn7 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn8 = new RalvoTia.FTbColumn();
            RalvoTia.FTbRow fTbRow1 = new RalvoTia.FTbRow();
            RalvoTia.FTbRow fTbRow2 = new RalvoTia.FTbRow();
            TorneNex.TAxComboItem tAxComboItem1 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem2 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem3 = new TorneNex.TAxComboItem();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            RalvoTia.FTbCell fTbCell17 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell18 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell19 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell20 = new RalvoTia.FTbCell();
            RalvoTia.FTbColumn fTbColumn9 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn10 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn11 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn12 = new RalvoTia.FTbColumn();
            RalvoTia.FTbRow fTbRow3 = new RalvoTia.FTbRow();
            this.StartDatePicker = new System.Windows.Forms.DateTimePicker();
            this.EndDatePicker = new System.Windows.Forms.DateTimePicker();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.FieldEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.ExcelStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tAxIDAcno1 = new QuaraNo.TAxIDAcno();
            this.CloseGrid = new RalvoTia.TAxGrid();
            this.Column1 = new RalvoTia.TAxGridTextBoxColumn();
            this.ColProductType = new RalvoTia.TAxGridTextBoxColumn();
            this.Column3 = new RalvoTia.TAxGridTextBoxColumn();
            this.Column4 = new RalvoTia.TAxGridTextBoxColumn();
            this.Column5 = new RalvoTia.TAxGridTextBoxColumn();
            this.Column6 = new RalvoTia.TAxGridTextBoxColumn();
            this.Column7 = new RalvoTia.TAxGridTextBoxColumn();
            this.ColSeqNo = new RalvoTia.TAxGridTextBoxColumn();
            this.Column25 = new RalvoTia.TAxGridTextBoxColumn();
            this.ColProductName = new RalvoTia.TAxGridTextBoxColumn();
            this.Column9 = new RalvoTia.TAxGridTextBoxColumn();
            this.ColContractPrice = new RalvoTia.TAxGridTextBoxColumn();
            this.ColCP = new RalvoTia.TAxGridTextBoxColumn();
            this.ColEndPrice = new RalvoTia.TAxGridTextBoxColumn();
            this.Column13 = new RalvoTia.TAxGridTextBoxColumn();
            this.ColBuyQty = new RalvoTia.TAxGridTextBoxColumn();
            this.ColSellQty = new RalvoTia.TAxGridTextBoxColumn();
            this.Column16 = new RalvoTia.TAxGridTextBoxColumn();
            this.ColPremium = new RalvoTia.TAxGridTextBoxColumn();
            this.ColCurrency = new RalvoTia.TAxGridTextBoxColumn();
            this.ColPremium2 = new RalvoTia.TAxGridTextBoxColumn();
            this.ColOincome = new RalvoTia.TAxGridTextBoxColumn();
            this.ColFee = new RalvoTia.TAxGridTextBoxColumn();
            this.ColTax = new RalvoTia.TAxGridTextBoxColumn();
            this.ColIncome = new RalvoTia.TAxGridTextBoxColumn();
            this.ColCur = new RalvoTia.TAxGridTextBoxColumn();
            this.ColDealCost = new RalvoTia.TAxGridTextBoxColumn();
            this.ColSeqNo2 = new RalvoTia.TAxGridTextBoxColumn();
            this.btnField = new RalvoTia.TAxButton();
            this.comboAcno = new RalvoTia.TAxComboBox();
            this.tAxLabel1 = new RalvoTia.TAxLabel();
            this.comm = new RalvoTia.TAxTextBox();
            this.ecode = new RalvoTia.TAxTextBox();
            this.a_USDpremium = new RalvoTia.TAxTextBox();
            this.endate = new RalvoTia.TAxTextBox();
            this.a_USDfee = new RalvoTia.TAxTextBox();
            this.bedate = new RalvoTia.TAxTextBox();
            this.a_USDtax = new RalvoTia.TAxTextBox();
            this.sales = new RalvoTia.TAxTextBox();
            this.a_USDsqty = new RalvoTia.TAxTextBox();
            this.group = new RalvoTia.TAxTextBox();
            this.a_USDbqty = new RalvoTia.TAxTextBox();
            this.mapi = new RalvoTia.TAxTextBox();
            this.a_JPYtax = new RalvoTia.TAxTextBox();
            this.mcod = new RalvoTia.TAxTextBox();
            this.a_JPYfee = new RalvoTia.TAxTextBox();
            this.Txcode = new RalvoTia.TAxTextBox();
            this.a_JPYpremium = new RalvoTia.TAxTextBox();
            this.a_USDincome = new RalvoTia.TAxTextBox();
            this.a_oincome = new RalvoTia.TAxTextBox();
            this.a_CNYincome = new RalvoTia.TAxTextBox();
            this.a_income = new RalvoTia.TAxTextBox();
            this.a_JPYincome = new RalvoTia.TAxTextBox();
            this.a_JPYoincome = new RalvoTia.TAxTextBox();
            this.a_JPYsqty = new RalvoTia.TAxTextBox();
            this.a_JPYbqty = new RalvoTia.TAxTextBox();
            this.a_CNYpremium = new RalvoTia.TAxTextBox();
            this.a_CNYfee = new RalvoTia.TAxTextBox();
            this.a_CNYtax = new RalvoTia.TAxTextBox();
            this.a_CNYsqty = new RalvoTia.TAxTextBox();
            this.a_USDoincome = new RalvoTia.TAxTextBox();
            this.a_CNYbqty = new RalvoTia.TAxTextBox();
            this.a_CNYoincome = new RalvoTia.TAxTextBox();
            this.a_tax = new RalvoTia.TAxTextBox();
            this.a_fee = new RalvoTia.TAxTextBox();
            this.a_premium = new RalvoTia.TAxTextBox();
            this.a_sqty = new RalvoTia.TAxTextBox();
            this.a_bqty = new RalvoTia.TAxTextBox();
            this.tAxLabel2 = new RalvoTia.TAxLabel();
            this.InfoTable = new RalvoTia.TAxTable();
            this.btnReload = new RalvoTia.TAxButton();
            this.btnExcel = new RalvoTia.TAxButton();
            this.sortComboBox = new RalvoTia.TAxComboBox();
            this.btnSel = new RalvoTia.TAxButton();
            this.ACCNA_ = new RalvoTia.TAxTextBox();
            this.checkNameBox = new RalvoTia.TAxCheckBox();
            this.sortLabel = new RalvoTia.TAxLabel();
            this.tAxLabel3 = new RalvoTia.TAxLabel();
            this.tAxLabel4 = new RalvoTia.TAxLabel();
            this.tbStatus = new RalvoTia.TAxTable();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CloseGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InfoTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // StartDatePicker
            // 
            this.StartDatePicker.CalendarFont = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StartDatePicker.CustomFormat = "yyyy/MM/dd";
            this.StartDatePicker.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StartDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.StartDatePicker.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.StartDatePicker.Location = new System.Drawing.Point(354, 0);
            this.StartDatePicker.MaximumSize = new System.Drawing.Size(116, 24);
            this.StartDatePicker.MinimumSize = new System.Drawing.Size(116, 4);
            this.StartDatePicker.Name = "StartDatePicker";
            this.StartDatePicker.Size = new System.Drawing.Size(116, 24);
            this.StartDatePicker.TabIndex = 59;
            // 
            // EndDatePicker
            // 
            this.EndDatePicker.CalendarFont = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EndDatePicker.CustomFormat = "yyyy/MM/dd";
            this.EndDatePicker.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EndDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.EndDatePicker.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.EndDatePicker.Location = new System.Drawing.Point(495, 0);
            this.EndDatePicker.MaximumSize = new System.Drawing.Size(116, 24);
            this.EndDatePicker.MinimumSize = new System.Drawing.Size(116, 24);
            this.EndDatePicker.Name = "EndDatePicker";
            this.EndDatePicker.Size = new System.Drawing.Size(116, 24);
            this.EndDatePicker.TabIndex = 62;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FieldEditor,
            this.ExcelStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(152, 52);
            // 
            // FieldEditor
            // 
            this.FieldEditor.Name = "FieldEditor";
            this.FieldEditor.Size = new System.Drawing.Size(151, 24);
            this.FieldEditor.Text = "欄位編輯...";
            this.FieldEditor.Click += new System.EventHandler(this.FieldEditor_Click);
            // 
            // ExcelStripMenuItem
            // 
            this.ExcelStripMenuItem.Name = "ExcelStripMenuItem";
            this.ExcelStripMenuItem.Size = new System.Drawing.Size(151, 24);
            this.ExcelStripMenuItem.Text = "匯出Excel...";
            this.ExcelStripMenuItem.Click += new System.EventHandler(this.ExcelStripMenuItem_Click);
            // 
            // tAxIDAcno1
            // 
            this.tAxIDAcno1.AutoZoom = TorneNex.HtsZoomApplyMode.Form;
            this.tAxIDAcno1.AxPopupMenuSetting = 0UL;
            this.tAxIDAcno1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tAxIDAcno1.BackColorIndex = TorneNex.HTSColorIndex.BgWithDealLow;
            this.tAxIDAcno1.DLL = "";
            this.tAxIDAcno1.DLLInitialLoad = true;
            this.tAxIDAcno1.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxIDAcno1.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxIDAcno1.Location = new System.Drawing.Point(36, 0);
            this.tAxIDAcno1.Margin = new System.Windows.Forms.Padding(0);
            this.tAxIDAcno1.MaximumSize = new System.Drawing.Size(240, 24);
            this.tAxIDAcno1.MinimumSize = new System.Drawing.Size(240, 24);
            this.tAxIDAcno1.Name = "tAxIDAcno1";
            this.tAxIDAcno1.OptionParams = "";
            this.tAxIDAcno1.ProxyProp = 0;
            this.tAxIDAcno1.RTSSelfDispatch = false;
            this.tAxIDAcno1.RTSUpdateInterval = 50;
            this.tAxIDAcno1.Size = new System.Drawing.Size(240, 24);
            this.tAxIDAcno1.SymbSync = TorneNex.modeSymbSync.NoSync;
            this.tAxIDAcno1.SymbSyncCode = "";
            this.tAxIDAcno1.SymbSyncId = "";
            this.tAxIDAcno1.SymbSyncMarket = TorneNex.SymbMarket.HNC_TWSE_Future_Option_Stock;
            this.tAxIDAcno1.SymbSyncMarketEx = TorneNex.SymbMarket.HNC_TWSE_All;
            this.tAxIDAcno1.SysPalette = true;
            this.tAxIDAcno1.TabIndex = 99;
            this.tAxIDAcno1.TriggerMode = TorneNex.TriMode.IgnoreAsk;
            this.tAxIDAcno1.TxCode = "vlhossox";
            this.tAxIDAcno1.TxPath = TorneNex.HTSTxPath.OverseaSrv;
            this.tAxIDAcno1.TxState = ((byte)(2));
            this.tAxIDAcno1.onAccountSelectIndexChanged += new QuaraNo.TAxIDAcno.eventComboChange(this.tAxIDAcno1_onAccSelIdxChanged);
            // 
            // CloseGrid
            // 
            this.CloseGrid.AllowUserToAddRows = false;
            this.CloseGrid.AllowUserToDeleteRows = false;
            this.CloseGrid.AllowUserToOrderColumns = true;
            this.CloseGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.CloseGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.CloseGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CloseGrid.AutoZoom = true;
            this.CloseGrid.BackColorIndex = TorneNex.HTSColorIndex.BgWithDealLow;
            this.CloseGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.CloseGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CloseGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.CloseGrid.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.CloseGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.CloseGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.CloseGrid.ColumnHeadersHeight = 24;
            this.CloseGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.ColProductType,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.ColSeqNo,
            this.Column25,
            this.ColProductName,
            this.Column9,
            this.ColContractPrice,
            this.ColCP,
            this.ColEndPrice,
            this.Column13,
            this.ColBuyQty,
            this.ColSellQty,
            this.Column16,
            this.ColPremium,
            this.ColCurrency,
            this.ColPremium2,
            this.ColOincome,
            this.ColFee,
            this.ColTax,
            this.ColIncome,
            this.ColCur,
            this.ColDealCost,
            this.ColSeqNo2});
            this.CloseGrid.ContextMenuStrip = this.contextMenuStrip;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.CloseGrid.DefaultCellStyle = dataGridViewCellStyle3;
            this.CloseGrid.DisplayCellSize = 50;
            this.CloseGrid.EnableHeadersVisualStyles = false;
            this.CloseGrid.EvenRowBackColorIndex = TorneNex.HTSColorIndex.BgWithDealUp;
            this.CloseGrid.FieldSettingExtName = "";
            this.CloseGrid.FillColumnsSize = true;
            this.CloseGrid.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.CloseGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.CloseGrid.HeadBackColorIndex = TorneNex.HTSColorIndex.HighlightBg;
            this.CloseGrid.HeadForeColorIndex = TorneNex.HTSColorIndex.LabelFg;
            this.CloseGrid.KeepPrevPage = false;
            this.CloseGrid.Location = new System.Drawing.Point(0, 23);
            this.CloseGrid.Margin = new System.Windows.Forms.Padding(0);
            this.CloseGrid.MaxRows = 100;
            this.CloseGrid.MergeHeader.RowCount = 1;
            this.CloseGrid.MultiSelect = false;
            this.CloseGrid.Name = "CloseGrid";
            this.CloseGrid.OddRowBackColorIndex = TorneNex.HTSColorIndex.BgWithDealNone;
            this.CloseGrid.PageScroll = false;
            this.CloseGrid.PageUpReSend = true;
            this.CloseGrid.RowHeadersVisible = false;
            this.CloseGrid.RowTemplate.Height = 24;
            this.CloseGrid.RtsShowyMode = TorneNex.HTSRtsShowyMode.RealTimeData;
            this.CloseGrid.RtsSymbolCode = "";
            this.CloseGrid.RtsUpdateMode = RalvoTia.HTSRtsMode.Buy;
            this.CloseGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.CloseGrid.SelectionStyle = TorneNex.HTSSelectionStyle.SingleRow;
            this.CloseGrid.Size = new System.Drawing.Size(1190, 768);
            this.CloseGrid.SortColName = "";
            this.CloseGrid.SortDir = ((byte)(0));
            this.CloseGrid.TabIndex = 77;
            this.CloseGrid.TxId = "";
            this.CloseGrid.TxIOSeqNo = 49;
            this.CloseGrid.TxMode = TorneNex.HTSTxMode.InputOnly;
            this.CloseGrid.VisibleRows = 30;
            // 
            // Column1
            // 
            this.Column1.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.Column1.Attributes = 0UL;
            this.Column1.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.Column1.BaseFont = baseFontInfo1;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Column1.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column1.EditAttribute = 4;
            this.Column1.ExcelHeaderText = "";
            this.Column1.Filter = "";
            this.Column1.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.Column1.HeaderImage = null;
            this.Column1.HeaderText = "項次";
            this.Column1.MinimumWidth = 6;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.RtsCode = false;
            this.Column1.Skip = false;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.TxId = "";
            this.Column1.TxIdMulti = "";
            this.Column1.TxLength = 4;
            this.Column1.Width = 45;
            // 
            // ColProductType
            // 
            this.ColProductType.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.ColProductType.Attributes = 0UL;
            this.ColProductType.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.ColProductType.BaseFont = baseFontInfo2;
            this.ColProductType.EditAttribute = 3;
            this.ColProductType.ExcelHeaderText = "";
            this.ColProductType.Filter = "";
            this.ColProductType.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.ColProductType.HeaderImage = null;
            this.ColProductType.HeaderText = "商品別";
            this.ColProductType.MinimumWidth = 6;
            this.ColProductType.Name = "ColProductType";
            this.ColProductType.ReadOnly = true;
            this.ColProductType.RtsCode = false;
            this.ColProductType.Skip = false;
            this.ColProductType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColProductType.TxId = "";
            this.ColProductType.TxIdMulti = "";
            this.ColProductType.TxLength = 1;
            this.ColProductType.Visible = false;
            this.ColProductType.Width = 60;
            // 
            // Column3
            // 
            this.Column3.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.Column3.Attributes = 0UL;
            this.Column3.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.Column3.BaseFont = baseFontInfo3;
            this.Column3.EditAttribute = 3;
            this.Column3.ExcelHeaderText = "";
            this.Column3.Filter = "";
            this.Column3.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.Column3.HeaderImage = null;
            this.Column3.HeaderText = "分公司";
            this.Column3.MinimumWidth = 6;
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.RtsCode = false;
            this.Column3.Skip = false;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.TxId = "";
            this.Column3.TxIdMulti = "";
            this.Column3.TxLength = 3;
            this.Column3.Visible = false;
            this.Column3.Width = 60;
            // 
            // Column4
            // 
            this.Column4.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.Column4.Attributes = 0UL;
            this.Column4.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.Column4.BaseFont = baseFontInfo4;
            this.Column4.EditAttribute = 3;
            this.Column4.ExcelHeaderText = "";
            this.Column4.Filter = "";
            this.Column4.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.Column4.HeaderImage = null;
            this.Column4.HeaderText = "客戶帳號";
            this.Column4.MinimumWidth = 6;
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.RtsCode = false;
            this.Column4.Skip = false;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column4.TxId = "";
            this.Column4.TxIdMulti = "";
            this.Column4.TxLength = 7;
            this.Column4.Visible = false;
            this.Column4.Width = 75;
            // 
            // Column5
            // 
            this.Column5.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.Column5.Attributes = 0UL;
            this.Column5.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.Column5.BaseFont = baseFontInfo5;
            this.Column5.EditAttribute = 3;
            this.Column5.ExcelHeaderText = "";
            this.Column5.Filter = "";
            this.Column5.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.Column5.HeaderImage = null;
            this.Column5.HeaderText = "帳號";
            this.Column5.MinimumWidth = 6;
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.RtsCode = false;
            this.Column5.Skip = false;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column5.TxId = "";
            this.Column5.TxIdMulti = "";
            this.Column5.TxLength = 12;
            this.Column5.Visible = false;
            this.Column5.Width = 44;
            // 
            // Column6
            // 
            this.Column6.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.Column6.Attributes = 0UL;
            this.Column6.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.Column6.BaseFont = baseFontInfo6;
            this.Column6.EditAttribute = 3;
            this.Column6.ExcelHeaderText = "";
            this.Column6.Filter = "";
            this.Column6.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.Column6.HeaderImage = null;
            this.Column6.HeaderText = "交易所代號";
            this.Column6.MinimumWidth = 6;
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.RtsCode = false;
            this.Column6.Skip = false;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column6.TxId = "";
            this.Column6.TxIdMulti = "";
            this.Column6.TxLength = 6;
            this.Column6.Visible = false;
            this.Column6.Width = 91;
            // 
            // Column7
            // 
            this.Column7.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.Column7.Attributes = 512UL;
            this.Column7.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.Column7.BaseFont = baseFontInfo7;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Column7.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column7.EditAttribute = 4;
            this.Column7.ExcelHeaderText = "";
            this.Column7.Filter = "";
            this.Column7.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.Column7.HeaderImage = null;
            this.Column7.HeaderText = "交易日期";
            this.Column7.MinimumWidth = 6;
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.RtsCode = false;
            this.Column7.Skip = false;
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column7.TxId = "";
            this.Column7.TxIdMulti = "";
            this.Column7.TxLength = 8;
            this.Column7.Width = 76;
            // 
            // ColSeqNo
            // 
            this.ColSeqNo.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.ColSeqNo.Attributes = 0UL;
            this.ColSeqNo.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.ColSeqNo.BaseFont = baseFontInfo8;
            this.ColSeqNo.EditAttribute = 3;
            this.ColSeqNo.ExcelHeaderText = "";
            this.ColSeqNo.Filter = "";
            this.ColSeqNo.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.ColSeqNo.HeaderImage = null;
            this.ColSeqNo.HeaderText = "委託書號";
            this.ColSeqNo.MinimumWidth = 6;
            this.ColSeqNo.Name = "ColSeqNo";
            this.ColSeqNo.ReadOnly = true;
            this.ColSeqNo.RtsCode = false;
            this.ColSeqNo.Skip = false;
            this.ColSeqNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColSeqNo.TxId = "";
            this.ColSeqNo.TxIdMulti = "";
            this.ColSeqNo.TxLength = 6;
            this.ColSeqNo.Visible = false;
            this.ColSeqNo.Width = 75;
            // 
            // Column25
            // 
            this.Column25.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.Column25.Attributes = 0UL;
            this.Column25.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.Column25.BaseFont = baseFontInfo9;
            this.Column25.EditAttribute = 3;
            this.Column25.ExcelHeaderText = "";
            this.Column25.Filter = "";
            this.Column25.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.Column25.HeaderImage = null;
            this.Column25.HeaderText = "買賣別";
            this.Column25.MinimumWidth = 6;
            this.Column25.Name = "Column25";
            this.Column25.ReadOnly = true;
            this.Column25.RtsCode = false;
            this.Column25.Skip = false;
            this.Column25.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column25.TxId = "";
            this.Column25.TxIdMulti = "";
            this.Column25.TxLength = 1;
            this.Column25.Visible = false;
            this.Column25.Width = 60;
            // 
            // ColProductName
            // 
            this.ColProductName.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.ColProductName.Attributes = 0UL;
            this.ColProductName.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.ColProductName.BaseFont = baseFontInfo10;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColProductName.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColProductName.EditAttribute = 4;
            this.ColProductName.ExcelHeaderText = "";
            this.ColProductName.Filter = "";
            this.ColProductName.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.ColProductName.HeaderImage = null;
            this.ColProductName.HeaderText = "商品名稱";
            this.ColProductName.MinimumWidth = 6;
            this.ColProductName.Name = "ColProductName";
            this.ColProductName.ReadOnly = true;
            this.ColProductName.RtsCode = false;
            this.ColProductName.Skip = false;
            this.ColProductName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColProductName.TxId = "";
            this.ColProductName.TxIdMulti = "";
            this.ColProductName.TxLength = 22;
            this.ColProductName.Width = 76;
            // 
            // Column9
            // 
            this.Column9.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.Column9.Attributes = 0UL;
            this.Column9.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.Column9.BaseFont = baseFontInfo11;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Column9.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column9.EditAttribute = 4;
            this.Column9.ExcelHeaderText = "";
            this.Column9.Filter = "";
            this.Column9.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.Column9.HeaderImage = null;
            this.Column9.HeaderText = "年月";
            this.Column9.MinimumWidth = 6;
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.RtsCode = false;
            this.Column9.Skip = false;
            this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column9.TxId = "";
            this.Column9.TxIdMulti = "";
            this.Column9.TxLength = 6;
            this.Column9.Width = 45;
            // 
            // ColContractPrice
            // 
            this.ColContractPrice.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.ColContractPrice.Attributes = 5121UL;
            this.ColContractPrice.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.ColContractPrice.BaseFont = baseFontInfo12;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColContractPrice.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColContractPrice.EditAttribute = 3;
            this.ColContractPrice.ExcelHeaderText = "";
            this.ColContractPrice.Filter = "";
            this.ColContractPrice.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.ColContractPrice.HeaderImage = null;
            this.ColContractPrice.HeaderText = "履約價格";
            this.ColContractPrice.MinimumWidth = 6;
            this.ColContractPrice.Name = "ColContractPrice";
            this.ColContractPrice.ReadOnly = true;
            this.ColContractPrice.RtsCode = false;
            this.ColContractPrice.Skip = false;
            this.ColContractPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColContractPrice.TxId = "";
            this.ColContractPrice.TxIdMulti = "";
            this.ColContractPrice.TxLength = 10;
            this.ColContractPrice.Width = 76;
            // 
            // ColCP
            // 
            this.ColCP.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.ColCP.Attributes = 0UL;
            this.ColCP.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.ColCP.BaseFont = baseFontInfo13;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColCP.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColCP.EditAttribute = 3;
            this.ColCP.ExcelHeaderText = "";
            this.ColCP.Filter = "";
            this.ColCP.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.ColCP.HeaderImage = null;
            this.ColCP.HeaderText = "C/P";
            this.ColCP.MinimumWidth = 6;
            this.ColCP.Name = "ColCP";
            this.ColCP.ReadOnly = true;
            this.ColCP.RtsCode = false;
            this.ColCP.Skip = false;
            this.ColCP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColCP.TxId = "";
            this.ColCP.TxIdMulti = "";
            this.ColCP.TxLength = 1;
            this.ColCP.Width = 41;
            // 
            // ColEndPrice
            // 
            this.ColEndPrice.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.ColEndPrice.Attributes = 1UL;
            this.ColEndPrice.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.ColEndPrice.BaseFont = baseFontInfo14;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColEndPrice.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColEndPrice.EditAttribute = 3;
            this.ColEndPrice.ExcelHeaderText = "";
            this.ColEndPrice.Filter = "";
            this.ColEndPrice.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.ColEndPrice.HeaderImage = null;
            this.ColEndPrice.HeaderText = "結算價";
            this.ColEndPrice.MinimumWidth = 6;
            this.ColEndPrice.Name = "ColEndPrice";
            this.ColEndPrice.ReadOnly = true;
            this.ColEndPrice.RtsCode = false;
            this.ColEndPrice.Skip = false;
            this.ColEndPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColEndPrice.TxId = "";
            this.ColEndPrice.TxIdMulti = "";
            this.ColEndPrice.TxLength = 8;
            this.ColEndPrice.Width = 61;
            // 
            // Column13
            // 
            this.Column13.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.Column13.Attributes = 5121UL;
            this.Column13.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.Column13.BaseFont = baseFontInfo15;
            this.Column13.EditAttribute = 3;
            this.Column13.ExcelHeaderText = "";
            this.Column13.Filter = "";
            this.Column13.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.Column13.HeaderImage = null;
            this.Column13.HeaderText = "口數";
            this.Column13.MinimumWidth = 6;
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            this.Column13.RtsCode = false;
            this.Column13.Skip = false;
            this.Column13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column13.TxId = "";
            this.Column13.TxIdMulti = "";
            this.Column13.TxLength = 5;
            this.Column13.Visible = false;
            this.Column13.Width = 44;
            // 
            // ColBuyQty
            // 
            this.ColBuyQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.ColBuyQty.Attributes = 5121UL;
            this.ColBuyQty.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.ColBuyQty.BaseFont = baseFontInfo16;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Red;
            this.ColBuyQty.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColBuyQty.EditAttribute = 3;
            this.ColBuyQty.ExcelHeaderText = "";
            this.ColBuyQty.Filter = "";
            this.ColBuyQty.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.ColBuyQty.HeaderImage = null;
            this.ColBuyQty.HeaderText = "買口數";
            this.ColBuyQty.MinimumWidth = 6;
            this.ColBuyQty.Name = "ColBuyQty";
            this.ColBuyQty.ReadOnly = true;
            this.ColBuyQty.RtsCode = false;
            this.ColBuyQty.Skip = false;
            this.ColBuyQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColBuyQty.TxId = "";
            this.ColBuyQty.TxIdMulti = "";
            this.ColBuyQty.TxLength = 5;
            this.ColBuyQty.Width = 61;
            // 
            // ColSellQty
            // 
            this.ColSellQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.ColSellQty.Attributes = 5121UL;
            this.ColSellQty.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.ColSellQty.BaseFont = baseFontInfo17;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.Highlight;
            this.ColSellQty.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColSellQty.EditAttribute = 3;
            this.ColSellQty.ExcelHeaderText = "";
            this.ColSellQty.Filter = "";
            this.ColSellQty.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.ColSellQty.HeaderImage = null;
            this.ColSellQty.HeaderText = "賣口數";
            this.ColSellQty.MinimumWidth = 6;
            this.ColSellQty.Name = "ColSellQty";
            this.ColSellQty.ReadOnly = true;
            this.ColSellQty.RtsCode = false;
            this.ColSellQty.Skip = false;
            this.ColSellQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColSellQty.TxId = "";
            this.ColSellQty.TxIdMulti = "";
            this.ColSellQty.TxLength = 5;
            this.ColSellQty.Width = 61;
            // 
            // Column16
            // 
            this.Column16.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.Column16.Attributes = 5121UL;
            this.Column16.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.Column16.BaseFont = baseFontInfo18;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Column16.DefaultCellStyle = dataGridViewCellStyle13;
            this.Column16.EditAttribute = 3;
            this.Column16.ExcelHeaderText = "";
            this.Column16.Filter = "";
            this.Column16.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.Column16.HeaderImage = null;
            this.Column16.HeaderText = "成交價格";
            this.Column16.MinimumWidth = 6;
            this.Column16.Name = "Column16";
            this.Column16.ReadOnly = true;
            this.Column16.RtsCode = false;
            this.Column16.Skip = false;
            this.Column16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column16.TxId = "";
            this.Column16.TxIdMulti = "";
            this.Column16.TxLength = 8;
            this.Column16.Width = 75;
            // 
            // ColPremium
            // 
            this.ColPremium.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.ColPremium.Attributes = 1025UL;
            this.ColPremium.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.ColPremium.BaseFont = baseFontInfo19;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColPremium.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColPremium.EditAttribute = 3;
            this.ColPremium.ExcelHeaderText = "";
            this.ColPremium.Filter = "";
            this.ColPremium.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.ColPremium.HeaderImage = null;
            this.ColPremium.HeaderText = "權利金收支";
            this.ColPremium.MinimumWidth = 6;
            this.ColPremium.Name = "ColPremium";
            this.ColPremium.ReadOnly = true;
            this.ColPremium.RtsCode = false;
            this.ColPremium.Skip = false;
            this.ColPremium.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColPremium.TxId = "";
            this.ColPremium.TxIdMulti = "";
            this.ColPremium.TxLength = 12;
            this.ColPremium.Width = 91;
            // 
            // ColCurrency
            // 
            this.ColCurrency.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.ColCurrency.Attributes = 0UL;
            this.ColCurrency.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.ColCurrency.BaseFont = baseFontInfo20;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColCurrency.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColCurrency.EditAttribute = 3;
            this.ColCurrency.ExcelHeaderText = "";
            this.ColCurrency.Filter = "";
            this.ColCurrency.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.ColCurrency.HeaderImage = null;
            this.ColCurrency.HeaderText = "幣別";
            this.ColCurrency.MinimumWidth = 6;
            this.ColCurrency.Name = "ColCurrency";
            this.ColCurrency.ReadOnly = true;
            this.ColCurrency.RtsCode = false;
            this.ColCurrency.Skip = false;
            this.ColCurrency.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColCurrency.TxId = "";
            this.ColCurrency.TxIdMulti = "";
            this.ColCurrency.TxLength = 3;
            this.ColCurrency.Width = 44;
            // 
            // ColPremium2
            // 
            this.ColPremium2.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.ColPremium2.Attributes = 1025UL;
            this.ColPremium2.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.ColPremium2.BaseFont = baseFontInfo21;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColPremium2.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColPremium2.EditAttribute = 3;
            this.ColPremium2.ExcelHeaderText = "";
            this.ColPremium2.Filter = "";
            this.ColPremium2.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.ColPremium2.HeaderImage = null;
            this.ColPremium2.HeaderText = "權利金收支";
            this.ColPremium2.MinimumWidth = 6;
            this.ColPremium2.Name = "ColPremium2";
            this.ColPremium2.ReadOnly = true;
            this.ColPremium2.RtsCode = false;
            this.ColPremium2.Skip = false;
            this.ColPremium2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColPremium2.TxId = "";
            this.ColPremium2.TxIdMulti = "";
            this.ColPremium2.TxLength = 10;
            this.ColPremium2.Width = 91;
            // 
            // ColOincome
            // 
            this.ColOincome.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.ColOincome.Attributes = 1UL;
            this.ColOincome.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.ColOincome.BaseFont = baseFontInfo22;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColOincome.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColOincome.EditAttribute = 3;
            this.ColOincome.ExcelHeaderText = "";
            this.ColOincome.Filter = "";
            this.ColOincome.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.ColOincome.HeaderImage = null;
            this.ColOincome.HeaderText = "損益";
            this.ColOincome.MinimumWidth = 6;
            this.ColOincome.Name = "ColOincome";
            this.ColOincome.ReadOnly = true;
            this.ColOincome.RtsCode = false;
            this.ColOincome.Skip = false;
            this.ColOincome.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColOincome.TxId = "";
            this.ColOincome.TxIdMulti = "";
            this.ColOincome.TxLength = 12;
            this.ColOincome.Width = 44;
            // 
            // ColFee
            // 
            this.ColFee.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.ColFee.Attributes = 1UL;
            this.ColFee.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.ColFee.BaseFont = baseFontInfo23;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColFee.DefaultCellStyle = dataGridViewCellStyle18;
            this.ColFee.EditAttribute = 3;
            this.ColFee.ExcelHeaderText = "";
            this.ColFee.Filter = "";
            this.ColFee.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.ColFee.HeaderImage = null;
            this.ColFee.HeaderText = "手續費";
            this.ColFee.MinimumWidth = 6;
            this.ColFee.Name = "ColFee";
            this.ColFee.ReadOnly = true;
            this.ColFee.RtsCode = false;
            this.ColFee.Skip = false;
            this.ColFee.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColFee.TxId = "";
            this.ColFee.TxIdMulti = "";
            this.ColFee.TxLength = 8;
            this.ColFee.Width = 60;
            // 
            // ColTax
            // 
            this.ColTax.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.ColTax.Attributes = 1UL;
            this.ColTax.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.ColTax.BaseFont = baseFontInfo24;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColTax.DefaultCellStyle = dataGridViewCellStyle19;
            this.ColTax.EditAttribute = 3;
            this.ColTax.ExcelHeaderText = "";
            this.ColTax.Filter = "";
            this.ColTax.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.ColTax.HeaderImage = null;
            this.ColTax.HeaderText = "交易稅";
            this.ColTax.MinimumWidth = 6;
            this.ColTax.Name = "ColTax";
            this.ColTax.ReadOnly = true;
            this.ColTax.RtsCode = false;
            this.ColTax.Skip = false;
            this.ColTax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColTax.TxId = "";
            this.ColTax.TxIdMulti = "";
            this.ColTax.TxLength = 8;
            this.ColTax.Width = 60;
            // 
            // ColIncome
            // 
            this.ColIncome.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.ColIncome.Attributes = 1UL;
            this.ColIncome.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.ColIncome.BaseFont = baseFontInfo25;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColIncome.DefaultCellStyle = dataGridViewCellStyle20;
            this.ColIncome.EditAttribute = 3;
            this.ColIncome.ExcelHeaderText = "";
            this.ColIncome.Filter = "";
            this.ColIncome.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.ColIncome.HeaderImage = null;
            this.ColIncome.HeaderText = "淨損益";
            this.ColIncome.MinimumWidth = 6;
            this.ColIncome.Name = "ColIncome";
            this.ColIncome.ReadOnly = true;
            this.ColIncome.RtsCode = false;
            this.ColIncome.Skip = false;
            this.ColIncome.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColIncome.TxId = "";
            this.ColIncome.TxIdMulti = "";
            this.ColIncome.TxLength = 12;
            this.ColIncome.Width = 60;
            // 
            // ColCur
            // 
            this.ColCur.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.ColCur.Attributes = 0UL;
            this.ColCur.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.ColCur.BaseFont = baseFontInfo26;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColCur.DefaultCellStyle = dataGridViewCellStyle21;
            this.ColCur.EditAttribute = 3;
            this.ColCur.ExcelHeaderText = "";
            this.ColCur.Filter = "";
            this.ColCur.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.ColCur.HeaderImage = null;
            this.ColCur.HeaderText = "幣別";
            this.ColCur.MinimumWidth = 6;
            this.ColCur.Name = "ColCur";
            this.ColCur.ReadOnly = true;
            this.ColCur.RtsCode = false;
            this.ColCur.Skip = false;
            this.ColCur.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColCur.TxId = "";
            this.ColCur.TxIdMulti = "";
            this.ColCur.TxLength = 3;
            this.ColCur.Width = 44;
            // 
            // ColDealCost
            // 
            this.ColDealCost.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.ColDealCost.Attributes = 0UL;
            this.ColDealCost.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.ColDealCost.BaseFont = baseFontInfo27;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColDealCost.DefaultCellStyle = dataGridViewCellStyle22;
            this.ColDealCost.EditAttribute = 3;
            this.ColDealCost.ExcelHeaderText = "";
            this.ColDealCost.Filter = "";
            this.ColDealCost.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.ColDealCost.HeaderImage = null;
            this.ColDealCost.HeaderText = "履約交割款";
            this.ColDealCost.MinimumWidth = 6;
            this.ColDealCost.Name = "ColDealCost";
            this.ColDealCost.ReadOnly = true;
            this.ColDealCost.RtsCode = false;
            this.ColDealCost.Skip = false;
            this.ColDealCost.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColDealCost.TxId = "";
            this.ColDealCost.TxIdMulti = "";
            this.ColDealCost.TxLength = 12;
            this.ColDealCost.Visible = false;
            this.ColDealCost.Width = 91;
            // 
            // ColSeqNo2
            // 
            this.ColSeqNo2.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.ColSeqNo2.Attributes = 0UL;
            this.ColSeqNo2.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.ColSeqNo2.BaseFont = baseFontInfo28;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColSeqNo2.DefaultCellStyle = dataGridViewCellStyle23;
            this.ColSeqNo2.EditAttribute = 3;
            this.ColSeqNo2.ExcelHeaderText = "";
            this.ColSeqNo2.Filter = "";
            this.ColSeqNo2.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.ColSeqNo2.HeaderImage = null;
            this.ColSeqNo2.HeaderText = "委託書號";
            this.ColSeqNo2.MinimumWidth = 6;
            this.ColSeqNo2.Name = "ColSeqNo2";
            this.ColSeqNo2.ReadOnly = true;
            this.ColSeqNo2.RtsCode = false;
            this.ColSeqNo2.Skip = false;
            this.ColSeqNo2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColSeqNo2.TxId = "";
            this.ColSeqNo2.TxIdMulti = "";
            this.ColSeqNo2.TxLength = 6;
            this.ColSeqNo2.Width = 75;
            // 
            // btnField
            // 
            this.btnField.AutoEllipsisEx = false;
            this.btnField.AutoZoom = false;
            this.btnField.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnField.CustomBackgroundColor = false;
            this.btnField.FocusedWithoutFrame = true;
            this.btnField.Location = new System.Drawing.Point(276, 0);
            this.btnField.Margin = new System.Windows.Forms.Padding(0);
            this.btnField.Name = "btnField";
            this.btnField.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnField.SelectedEx = false;
            this.btnField.Size = new System.Drawing.Size(26, 24);
            this.btnField.TabIndex = 104;
            this.btnField.Text = "欄位編輯";
            this.btnField.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleLeft;
            this.btnField.ToolTipText = "";
            this.btnField.UseVisualStyleBackColor = true;
            this.btnField.Click += new System.EventHandler(this.btnField_Click);
            // 
            // comboAcno
            // 
            this.comboAcno.Attributes = 0UL;
            this.comboAcno.AutoTrigger = false;
            this.comboAcno.AutoZoom = false;
            this.comboAcno.BackColor = System.Drawing.SystemColors.Menu;
            this.comboAcno.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.comboAcno.CustomBackgroundColor = false;
            this.comboAcno.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAcno.DropDownHeight = 184;
            this.comboAcno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAcno.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.comboAcno.FormattingEnabled = true;
            this.comboAcno.IntegralHeight = false;
            this.comboAcno.ItemHeight = 18;
            this.comboAcno.Location = new System.Drawing.Point(36, 0);
            this.comboAcno.Margin = new System.Windows.Forms.Padding(0);
            this.comboAcno.Name = "comboAcno";
            this.comboAcno.Size = new System.Drawing.Size(240, 24);
            this.comboAcno.Skip = false;
            this.comboAcno.TabIndex = 58;
            this.comboAcno.ToUpper = true;
            this.comboAcno.TxId = "ACCNFS";
            this.comboAcno.TxIOSeqNo = 0;
            this.comboAcno.TxLength = 0;
            this.comboAcno.TxMode = TorneNex.HTSTxMode.None;
            this.comboAcno.SelectedIndexChanged += new System.EventHandler(this.comboAcno_selIdxChanged);
            // 
            // tAxLabel1
            // 
            this.tAxLabel1.Angle = 0F;
            this.tAxLabel1.Attributes = 0UL;
            this.tAxLabel1.AutoSize = true;
            this.tAxLabel1.AutoZoom = false;
            this.tAxLabel1.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxLabel1.ForeColorIndex = TorneNex.HTSColorIndex.LabelFg;
            this.tAxLabel1.Gradient = 0;
            this.tAxLabel1.Location = new System.Drawing.Point(1, 1);
            this.tAxLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.tAxLabel1.Name = "tAxLabel1";
            this.tAxLabel1.RawData = "";
            this.tAxLabel1.RtsShowyMode = TorneNex.HTSRtsShowyMode.RealTimeData;
            this.tAxLabel1.Size = new System.Drawing.Size(39, 19);
            this.tAxLabel1.Skip = false;
            this.tAxLabel1.TabIndex = 103;
            this.tAxLabel1.Text = "帳號";
            this.tAxLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tAxLabel1.TxId = "";
            this.tAxLabel1.TxIOSeqNo = 0;
            this.tAxLabel1.TxLength = 0;
            this.tAxLabel1.TxMode = TorneNex.HTSTxMode.None;
            this.tAxLabel1.UnitFormat = "";
            // 
            // comm
            // 
            this.comm.Attributes = 0UL;
            this.comm.AutoTrigger = true;
            this.comm.AutoZoom = false;
            this.comm.BackColor = System.Drawing.Color.Blue;
            this.comm.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.comm.ForeColor = System.Drawing.Color.White;
            this.comm.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.comm.Location = new System.Drawing.Point(563, 732);
            this.comm.Margin = new System.Windows.Forms.Padding(0);
            this.comm.Name = "comm";
            this.comm.Size = new System.Drawing.Size(36, 27);
            this.comm.Skip = false;
            this.comm.TabIndex = 28;
            this.comm.TxId = "";
            this.comm.TxIOSeqNo = 11;
            this.comm.TxLength = 10;
            this.comm.TxMode = TorneNex.HTSTxMode.OutputAndInput;
            this.comm.Visible = false;
            // 
            // ecode
            // 
            this.ecode.Attributes = 0UL;
            this.ecode.AutoTrigger = true;
            this.ecode.AutoZoom = false;
            this.ecode.BackColor = System.Drawing.Color.Blue;
            this.ecode.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.ecode.ForeColor = System.Drawing.Color.White;
            this.ecode.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.ecode.Location = new System.Drawing.Point(560, 689);
            this.ecode.Margin = new System.Windows.Forms.Padding(0);
            this.ecode.Name = "ecode";
            this.ecode.Size = new System.Drawing.Size(66, 27);
            this.ecode.Skip = false;
            this.ecode.TabIndex = 27;
            this.ecode.Text = "TIMEX";
            this.ecode.TxId = "";
            this.ecode.TxIOSeqNo = 10;
            this.ecode.TxLength = 6;
            this.ecode.TxMode = TorneNex.HTSTxMode.OutputAndInput;
            this.ecode.Visible = false;
            // 
            // a_USDpremium
            // 
            this.a_USDpremium.Attributes = 0UL;
            this.a_USDpremium.AutoTrigger = true;
            this.a_USDpremium.AutoZoom = false;
            this.a_USDpremium.BackColor = System.Drawing.Color.Blue;
            this.a_USDpremium.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.a_USDpremium.ForeColor = System.Drawing.SystemColors.Info;
            this.a_USDpremium.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.a_USDpremium.Location = new System.Drawing.Point(354, 381);
            this.a_USDpremium.Margin = new System.Windows.Forms.Padding(0);
            this.a_USDpremium.Name = "a_USDpremium";
            this.a_USDpremium.Size = new System.Drawing.Size(79, 27);
            this.a_USDpremium.Skip = false;
            this.a_USDpremium.TabIndex = 92;
            this.a_USDpremium.Text = "a_USDpremium";
            this.a_USDpremium.TxId = "";
            this.a_USDpremium.TxIOSeqNo = 25;
            this.a_USDpremium.TxLength = 12;
            this.a_USDpremium.TxMode = TorneNex.HTSTxMode.InputOnly;
            this.a_USDpremium.Visible = false;
            // 
            // endate
            // 
            this.endate.Attributes = 0UL;
            this.endate.AutoTrigger = true;
            this.endate.AutoZoom = false;
            this.endate.BackColor = System.Drawing.Color.Blue;
            this.endate.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.endate.ForeColor = System.Drawing.Color.White;
            this.endate.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.endate.Location = new System.Drawing.Point(560, 643);
            this.endate.Margin = new System.Windows.Forms.Padding(0);
            this.endate.Name = "endate";
            this.endate.Size = new System.Drawing.Size(39, 27);
            this.endate.Skip = false;
            this.endate.TabIndex = 26;
            this.endate.Text = "20231215";
            this.endate.TxId = "";
            this.endate.TxIOSeqNo = 9;
            this.endate.TxLength = 8;
            this.endate.TxMode = TorneNex.HTSTxMode.OutputAndInput;
            this.endate.Visible = false;
            // 
            // a_USDfee
            // 
            this.a_USDfee.Attributes = 0UL;
            this.a_USDfee.AutoTrigger = true;
            this.a_USDfee.AutoZoom = false;
            this.a_USDfee.BackColor = System.Drawing.Color.Blue;
            this.a_USDfee.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.a_USDfee.ForeColor = System.Drawing.SystemColors.Info;
            this.a_USDfee.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.a_USDfee.Location = new System.Drawing.Point(354, 461);
            this.a_USDfee.Margin = new System.Windows.Forms.Padding(0);
            this.a_USDfee.Name = "a_USDfee";
            this.a_USDfee.Size = new System.Drawing.Size(79, 27);
            this.a_USDfee.Skip = false;
            this.a_USDfee.TabIndex = 91;
            this.a_USDfee.Text = "a_USDfee";
            this.a_USDfee.TxId = "";
            this.a_USDfee.TxIOSeqNo = 27;
            this.a_USDfee.TxLength = 8;
            this.a_USDfee.TxMode = TorneNex.HTSTxMode.InputOnly;
            this.a_USDfee.Visible = false;
            // 
            // bedate
            // 
            this.bedate.Attributes = 0UL;
            this.bedate.AutoTrigger = true;
            this.bedate.AutoZoom = false;
            this.bedate.BackColor = System.Drawing.Color.Blue;
            this.bedate.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.bedate.ForeColor = System.Drawing.Color.White;
            this.bedate.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.bedate.Location = new System.Drawing.Point(560, 599);
            this.bedate.Margin = new System.Windows.Forms.Padding(0);
            this.bedate.Name = "bedate";
            this.bedate.Size = new System.Drawing.Size(39, 27);
            this.bedate.Skip = false;
            this.bedate.TabIndex = 25;
            this.bedate.Text = "20231214";
            this.bedate.TxId = "";
            this.bedate.TxIOSeqNo = 8;
            this.bedate.TxLength = 8;
            this.bedate.TxMode = TorneNex.HTSTxMode.OutputAndInput;
            this.bedate.Visible = false;
            // 
            // a_USDtax
            // 
            this.a_USDtax.Attributes = 0UL;
            this.a_USDtax.AutoTrigger = true;
            this.a_USDtax.AutoZoom = false;
            this.a_USDtax.BackColor = System.Drawing.Color.Blue;
            this.a_USDtax.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.a_USDtax.ForeColor = System.Drawing.SystemColors.Info;
            this.a_USDtax.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.a_USDtax.Location = new System.Drawing.Point(354, 497);
            this.a_USDtax.Margin = new System.Windows.Forms.Padding(0);
            this.a_USDtax.Name = "a_USDtax";
            this.a_USDtax.Size = new System.Drawing.Size(79, 27);
            this.a_USDtax.Skip = false;
            this.a_USDtax.TabIndex = 90;
            this.a_USDtax.Text = "a_USDtax";
            this.a_USDtax.TxId = "";
            this.a_USDtax.TxIOSeqNo = 28;
            this.a_USDtax.TxLength = 8;
            this.a_USDtax.TxMode = TorneNex.HTSTxMode.InputOnly;
            this.a_USDtax.Visible = false;
            // 
            // sales
            // 
            this.sales.Attributes = 0UL;
            this.sales.AutoTrigger = true;
            this.sales.AutoZoom = false;
            this.sales.BackColor = System.Drawing.Color.Blue;
            this.sales.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.sales.ForeColor = System.Drawing.Color.White;
            this.sales.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.sales.Location = new System.Drawing.Point(560, 545);
            this.sales.Margin = new System.Windows.Forms.Padding(0);
            this.sales.Name = "sales";
            this.sales.Size = new System.Drawing.Size(39, 27);
            this.sales.Skip = false;
            this.sales.TabIndex = 24;
            this.sales.Text = "      ";
            this.sales.TxId = "";
            this.sales.TxIOSeqNo = 7;
            this.sales.TxLength = 6;
            this.sales.TxMode = TorneNex.HTSTxMode.OutputAndInput;
            this.sales.Visible = false;
            // 
            // a_USDsqty
            // 
            this.a_USDsqty.Attributes = 0UL;
            this.a_USDsqty.AutoTrigger = true;
            this.a_USDsqty.AutoZoom = false;
            this.a_USDsqty.BackColor = System.Drawing.Color.Blue;
            this.a_USDsqty.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.a_USDsqty.ForeColor = System.Drawing.SystemColors.Info;
            this.a_USDsqty.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.a_USDsqty.Location = new System.Drawing.Point(354, 341);
            this.a_USDsqty.Margin = new System.Windows.Forms.Padding(0);
            this.a_USDsqty.Name = "a_USDsqty";
            this.a_USDsqty.Size = new System.Drawing.Size(79, 27);
            this.a_USDsqty.Skip = false;
            this.a_USDsqty.TabIndex = 89;
            this.a_USDsqty.Text = "a_USDsqty";
            this.a_USDsqty.TxId = "";
            this.a_USDsqty.TxIOSeqNo = 24;
            this.a_USDsqty.TxLength = 5;
            this.a_USDsqty.TxMode = TorneNex.HTSTxMode.InputOnly;
            this.a_USDsqty.Visible = false;
            // 
            // group
            // 
            this.group.Attributes = 0UL;
            this.group.AutoTrigger = true;
            this.group.AutoZoom = false;
            this.group.BackColor = System.Drawing.Color.Blue;
            this.group.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.group.ForeColor = System.Drawing.Color.White;
            this.group.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.group.Location = new System.Drawing.Point(560, 497);
            this.group.Margin = new System.Windows.Forms.Padding(0);
            this.group.Name = "group";
            this.group.Size = new System.Drawing.Size(39, 27);
            this.group.Skip = false;
            this.group.TabIndex = 23;
            this.group.Text = "   ";
            this.group.TxId = "";
            this.group.TxIOSeqNo = 6;
            this.group.TxLength = 3;
            this.group.TxMode = TorneNex.HTSTxMode.OutputAndInput;
            this.group.Visible = false;
            // 
            // a_USDbqty
            // 
            this.a_USDbqty.Attributes = 0UL;
            this.a_USDbqty.AutoTrigger = true;
            this.a_USDbqty.AutoZoom = false;
            this.a_USDbqty.BackColor = System.Drawing.Color.Blue;
            this.a_USDbqty.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.a_USDbqty.ForeColor = System.Drawing.SystemColors.Info;
            this.a_USDbqty.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.a_USDbqty.Location = new System.Drawing.Point(354, 299);
            this.a_USDbqty.Margin = new System.Windows.Forms.Padding(0);
            this.a_USDbqty.Name = "a_USDbqty";
            this.a_USDbqty.Size = new System.Drawing.Size(79, 27);
            this.a_USDbqty.Skip = false;
            this.a_USDbqty.TabIndex = 88;
            this.a_USDbqty.Text = "a_USDbqty";
            this.a_USDbqty.TxId = "";
            this.a_USDbqty.TxIOSeqNo = 23;
            this.a_USDbqty.TxLength = 5;
            this.a_USDbqty.TxMode = TorneNex.HTSTxMode.InputOnly;
            this.a_USDbqty.Visible = false;
            // 
            // mapi
            // 
            this.mapi.Attributes = 0UL;
            this.mapi.AutoTrigger = true;
            this.mapi.AutoZoom = false;
            this.mapi.BackColor = System.Drawing.Color.Blue;
            this.mapi.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.mapi.ForeColor = System.Drawing.Color.White;
            this.mapi.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.mapi.Location = new System.Drawing.Point(576, 448);
            this.mapi.Margin = new System.Windows.Forms.Padding(0);
            this.mapi.Name = "mapi";
            this.mapi.Size = new System.Drawing.Size(21, 27);
            this.mapi.Skip = false;
            this.mapi.TabIndex = 22;
            this.mapi.Text = " ";
            this.mapi.TxId = "";
            this.mapi.TxIOSeqNo = 5;
            this.mapi.TxLength = 1;
            this.mapi.TxMode = TorneNex.HTSTxMode.OutputAndInput;
            this.mapi.Visible = false;
            // 
            // a_JPYtax
            // 
            this.a_JPYtax.Attributes = 0UL;
            this.a_JPYtax.AutoTrigger = true;
            this.a_JPYtax.AutoZoom = false;
            this.a_JPYtax.BackColor = System.Drawing.Color.Blue;
            this.a_JPYtax.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.a_JPYtax.ForeColor = System.Drawing.SystemColors.Info;
            this.a_JPYtax.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.a_JPYtax.Location = new System.Drawing.Point(240, 497);
            this.a_JPYtax.Margin = new System.Windows.Forms.Padding(0);
            this.a_JPYtax.Name = "a_JPYtax";
            this.a_JPYtax.Size = new System.Drawing.Size(79, 27);
            this.a_JPYtax.Skip = false;
            this.a_JPYtax.TabIndex = 87;
            this.a_JPYtax.Text = "a_JPYtax";
            this.a_JPYtax.TxId = "";
            this.a_JPYtax.TxIOSeqNo = 21;
            this.a_JPYtax.TxLength = 8;
            this.a_JPYtax.TxMode = TorneNex.HTSTxMode.InputOnly;
            this.a_JPYtax.Visible = false;
            // 
            // mcod
            // 
            this.mcod.Attributes = 0UL;
            this.mcod.AutoTrigger = true;
            this.mcod.AutoZoom = false;
            this.mcod.BackColor = System.Drawing.Color.Blue;
            this.mcod.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.mcod.ForeColor = System.Drawing.Color.White;
            this.mcod.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.mcod.Location = new System.Drawing.Point(576, 341);
            this.mcod.Margin = new System.Windows.Forms.Padding(0);
            this.mcod.Name = "mcod";
            this.mcod.Size = new System.Drawing.Size(20, 27);
            this.mcod.Skip = false;
            this.mcod.TabIndex = 21;
            this.mcod.Text = "T";
            this.mcod.TxId = "";
            this.mcod.TxIOSeqNo = 3;
            this.mcod.TxLength = 1;
            this.mcod.TxMode = TorneNex.HTSTxMode.OutputAndInput;
            this.mcod.Visible = false;
            // 
            // a_JPYfee
            // 
            this.a_JPYfee.Attributes = 0UL;
            this.a_JPYfee.AutoTrigger = true;
            this.a_JPYfee.AutoZoom = false;
            this.a_JPYfee.BackColor = System.Drawing.Color.Blue;
            this.a_JPYfee.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.a_JPYfee.ForeColor = System.Drawing.SystemColors.Info;
            this.a_JPYfee.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.a_JPYfee.Location = new System.Drawing.Point(240, 461);
            this.a_JPYfee.Margin = new System.Windows.Forms.Padding(0);
            this.a_JPYfee.Name = "a_JPYfee";
            this.a_JPYfee.Size = new System.Drawing.Size(79, 27);
            this.a_JPYfee.Skip = false;
            this.a_JPYfee.TabIndex = 86;
            this.a_JPYfee.Text = "a_JPYfee";
            this.a_JPYfee.TxId = "";
            this.a_JPYfee.TxIOSeqNo = 20;
            this.a_JPYfee.TxLength = 8;
            this.a_JPYfee.TxMode = TorneNex.HTSTxMode.InputOnly;
            this.a_JPYfee.Visible = false;
            // 
            // Txcode
            // 
            this.Txcode.Attributes = 0UL;
            this.Txcode.AutoTrigger = true;
            this.Txcode.AutoZoom = false;
            this.Txcode.BackColor = System.Drawing.Color.Blue;
            this.Txcode.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.Txcode.ForeColor = System.Drawing.Color.White;
            this.Txcode.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.Txcode.Location = new System.Drawing.Point(537, 299);
            this.Txcode.Margin = new System.Windows.Forms.Padding(0);
            this.Txcode.Name = "Txcode";
            this.Txcode.Size = new System.Drawing.Size(89, 27);
            this.Txcode.Skip = false;
            this.Txcode.TabIndex = 20;
            this.Txcode.Text = "ah066305";
            this.Txcode.TxId = "";
            this.Txcode.TxIOSeqNo = 1;
            this.Txcode.TxLength = 8;
            this.Txcode.TxMode = TorneNex.HTSTxMode.OutputAndInput;
            this.Txcode.Visible = false;
            // 
            // a_JPYpremium
            // 
            this.a_JPYpremium.Attributes = 0UL;
            this.a_JPYpremium.AutoTrigger = true;
            this.a_JPYpremium.AutoZoom = false;
            this.a_JPYpremium.BackColor = System.Drawing.Color.Blue;
            this.a_JPYpremium.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.a_JPYpremium.ForeColor = System.Drawing.SystemColors.Info;
            this.a_JPYpremium.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.a_JPYpremium.Location = new System.Drawing.Point(240, 381);
            this.a_JPYpremium.Margin = new System.Windows.Forms.Padding(0);
            this.a_JPYpremium.Name = "a_JPYpremium";
            this.a_JPYpremium.Size = new System.Drawing.Size(79, 27);
            this.a_JPYpremium.Skip = false;
            this.a_JPYpremium.TabIndex = 85;
            this.a_JPYpremium.Text = "a_JPYpremium";
            this.a_JPYpremium.TxId = "";
            this.a_JPYpremium.TxIOSeqNo = 18;
            this.a_JPYpremium.TxLength = 12;
            this.a_JPYpremium.TxMode = TorneNex.HTSTxMode.InputOnly;
            this.a_JPYpremium.Visible = false;
            // 
            // a_USDincome
            // 
            this.a_USDincome.Attributes = 0UL;
            this.a_USDincome.AutoTrigger = true;
            this.a_USDincome.AutoZoom = false;
            this.a_USDincome.BackColor = System.Drawing.Color.Blue;
            this.a_USDincome.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.a_USDincome.ForeColor = System.Drawing.SystemColors.Info;
            this.a_USDincome.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.a_USDincome.Location = new System.Drawing.Point(354, 533);
            this.a_USDincome.Margin = new System.Windows.Forms.Padding(0);
            this.a_USDincome.Name = "a_USDincome";
            this.a_USDincome.Size = new System.Drawing.Size(79, 27);
            this.a_USDincome.Skip = false;
            this.a_USDincome.TabIndex = 15;
            this.a_USDincome.Text = "a_USDincome";
            this.a_USDincome.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.a_USDincome.TxId = "";
            this.a_USDincome.TxIOSeqNo = 29;
            this.a_USDincome.TxLength = 12;
            this.a_USDincome.TxMode = TorneNex.HTSTxMode.InputOnly;
            this.a_USDincome.Visible = false;
            // 
            // a_oincome
            // 
            this.a_oincome.Attributes = 0UL;
            this.a_oincome.AutoTrigger = true;
            this.a_oincome.AutoZoom = false;
            this.a_oincome.BackColor = System.Drawing.Color.Blue;
            this.a_oincome.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.a_oincome.ForeColor = System.Drawing.SystemColors.Info;
            this.a_oincome.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.a_oincome.Location = new System.Drawing.Point(23, 420);
            this.a_oincome.Margin = new System.Windows.Forms.Padding(0);
            this.a_oincome.Name = "a_oincome";
            this.a_oincome.Size = new System.Drawing.Size(79, 27);
            this.a_oincome.Skip = false;
            this.a_oincome.TabIndex = 16;
            this.a_oincome.Text = "a_oincome";
            this.a_oincome.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.a_oincome.TxId = "";
            this.a_oincome.TxIOSeqNo = 5;
            this.a_oincome.TxLength = 12;
            this.a_oincome.TxMode = TorneNex.HTSTxMode.InputOnly;
            this.a_oincome.Visible = false;
            // 
            // a_CNYincome
            // 
            this.a_CNYincome.Attributes = 0UL;
            this.a_CNYincome.AutoTrigger = true;
            this.a_CNYincome.AutoZoom = false;
            this.a_CNYincome.BackColor = System.Drawing.Color.Blue;
            this.a_CNYincome.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.a_CNYincome.ForeColor = System.Drawing.SystemColors.Info;
            this.a_CNYincome.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.a_CNYincome.Location = new System.Drawing.Point(131, 533);
            this.a_CNYincome.Margin = new System.Windows.Forms.Padding(0);
            this.a_CNYincome.Name = "a_CNYincome";
            this.a_CNYincome.Size = new System.Drawing.Size(79, 27);
            this.a_CNYincome.Skip = false;
            this.a_CNYincome.TabIndex = 14;
            this.a_CNYincome.Text = "a_CNYincome";
            this.a_CNYincome.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.a_CNYincome.TxId = "";
            this.a_CNYincome.TxIOSeqNo = 15;
            this.a_CNYincome.TxLength = 12;
            this.a_CNYincome.TxMode = TorneNex.HTSTxMode.InputOnly;
            this.a_CNYincome.Visible = false;
            // 
            // a_income
            // 
            this.a_income.Attributes = 0UL;
            this.a_income.AutoTrigger = true;
            this.a_income.AutoZoom = false;
            this.a_income.BackColor = System.Drawing.Color.Blue;
            this.a_income.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.a_income.ForeColor = System.Drawing.SystemColors.Info;
            this.a_income.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.a_income.Location = new System.Drawing.Point(23, 533);
            this.a_income.Margin = new System.Windows.Forms.Padding(0);
            this.a_income.Name = "a_income";
            this.a_income.Size = new System.Drawing.Size(79, 27);
            this.a_income.Skip = false;
            this.a_income.TabIndex = 18;
            this.a_income.Text = "a_income";
            this.a_income.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.a_income.TxId = "";
            this.a_income.TxIOSeqNo = 8;
            this.a_income.TxLength = 12;
            this.a_income.TxMode = TorneNex.HTSTxMode.InputOnly;
            this.a_income.Visible = false;
            // 
            // a_JPYincome
            // 
            this.a_JPYincome.Attributes = 0UL;
            this.a_JPYincome.AutoTrigger = true;
            this.a_JPYincome.AutoZoom = false;
            this.a_JPYincome.BackColor = System.Drawing.Color.Blue;
            this.a_JPYincome.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.a_JPYincome.ForeColor = System.Drawing.SystemColors.Info;
            this.a_JPYincome.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.a_JPYincome.Location = new System.Drawing.Point(240, 533);
            this.a_JPYincome.Margin = new System.Windows.Forms.Padding(0);
            this.a_JPYincome.Name = "a_JPYincome";
            this.a_JPYincome.Size = new System.Drawing.Size(79, 27);
            this.a_JPYincome.Skip = false;
            this.a_JPYincome.TabIndex = 19;
            this.a_JPYincome.Text = "a_JPYincome";
            this.a_JPYincome.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.a_JPYincome.TxId = "";
            this.a_JPYincome.TxIOSeqNo = 22;
            this.a_JPYincome.TxLength = 12;
            this.a_JPYincome.TxMode = TorneNex.HTSTxMode.InputOnly;
            this.a_JPYincome.Visible = false;
            // 
            // a_JPYoincome
            // 
            this.a_JPYoincome.Attributes = 0UL;
            this.a_JPYoincome.AutoTrigger = true;
            this.a_JPYoincome.AutoZoom = false;
            this.a_JPYoincome.BackColor = System.Drawing.Color.Blue;
            this.a_JPYoincome.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.a_JPYoincome.ForeColor = System.Drawing.SystemColors.Info;
            this.a_JPYoincome.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.a_JPYoincome.Location = new System.Drawing.Point(240, 420);
            this.a_JPYoincome.Margin = new System.Windows.Forms.Padding(0);
            this.a_JPYoincome.Name = "a_JPYoincome";
            this.a_JPYoincome.Size = new System.Drawing.Size(79, 27);
            this.a_JPYoincome.Skip = false;
            this.a_JPYoincome.TabIndex = 17;
            this.a_JPYoincome.Text = "a_JPYoincome";
            this.a_JPYoincome.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.a_JPYoincome.TxId = "";
            this.a_JPYoincome.TxIOSeqNo = 19;
            this.a_JPYoincome.TxLength = 12;
            this.a_JPYoincome.TxMode = TorneNex.HTSTxMode.InputOnly;
            this.a_JPYoincome.Visible = false;
            // 
            // a_JPYsqty
            // 
            this.a_JPYsqty.Attributes = 0UL;
            this.a_JPYsqty.AutoTrigger = true;
            this.a_JPYsqty.AutoZoom = false;
            this.a_JPYsqty.BackColor = System.Drawing.Color.Blue;
            this.a_JPYsqty.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.a_JPYsqty.ForeColor = System.Drawing.SystemColors.Info;
            this.a_JPYsqty.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.a_JPYsqty.Location = new System.Drawing.Point(240, 341);
            this.a_JPYsqty.Margin = new System.Windows.Forms.Padding(0);
            this.a_JPYsqty.Name = "a_JPYsqty";
            this.a_JPYsqty.Size = new System.Drawing.Size(79, 27);
            this.a_JPYsqty.Skip = false;
            this.a_JPYsqty.TabIndex = 84;
            this.a_JPYsqty.Text = "a_JPYsqty";
            this.a_JPYsqty.TxId = "";
            this.a_JPYsqty.TxIOSeqNo = 17;
            this.a_JPYsqty.TxLength = 5;
            this.a_JPYsqty.TxMode = TorneNex.HTSTxMode.InputOnly;
            this.a_JPYsqty.Visible = false;
            // 
            // a_JPYbqty
            // 
            this.a_JPYbqty.Attributes = 0UL;
            this.a_JPYbqty.AutoTrigger = true;
            this.a_JPYbqty.AutoZoom = false;
            this.a_JPYbqty.BackColor = System.Drawing.Color.Blue;
            this.a_JPYbqty.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.a_JPYbqty.ForeColor = System.Drawing.SystemColors.Info;
            this.a_JPYbqty.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.a_JPYbqty.Location = new System.Drawing.Point(240, 299);
            this.a_JPYbqty.Margin = new System.Windows.Forms.Padding(0);
            this.a_JPYbqty.Name = "a_JPYbqty";
            this.a_JPYbqty.Size = new System.Drawing.Size(79, 27);
            this.a_JPYbqty.Skip = false;
            this.a_JPYbqty.TabIndex = 83;
            this.a_JPYbqty.Text = "a_JPYbqty";
            this.a_JPYbqty.TxId = "";
            this.a_JPYbqty.TxIOSeqNo = 16;
            this.a_JPYbqty.TxLength = 5;
            this.a_JPYbqty.TxMode = TorneNex.HTSTxMode.InputOnly;
            this.a_JPYbqty.Visible = false;
            // 
            // a_CNYpremium
            // 
            this.a_CNYpremium.Attributes = 0UL;
            this.a_CNYpremium.AutoTrigger = true;
            this.a_CNYpremium.AutoZoom = false;
            this.a_CNYpremium.BackColor = System.Drawing.Color.Blue;
            this.a_CNYpremium.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.a_CNYpremium.ForeColor = System.Drawing.SystemColors.Info;
            this.a_CNYpremium.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.a_CNYpremium.Location = new System.Drawing.Point(131, 381);
            this.a_CNYpremium.Margin = new System.Windows.Forms.Padding(0);
            this.a_CNYpremium.Name = "a_CNYpremium";
            this.a_CNYpremium.Size = new System.Drawing.Size(79, 27);
            this.a_CNYpremium.Skip = false;
            this.a_CNYpremium.TabIndex = 82;
            this.a_CNYpremium.Text = "a_CNYpremium";
            this.a_CNYpremium.TxId = "";
            this.a_CNYpremium.TxIOSeqNo = 11;
            this.a_CNYpremium.TxLength = 12;
            this.a_CNYpremium.TxMode = TorneNex.HTSTxMode.InputOnly;
            this.a_CNYpremium.Visible = false;
            // 
            // a_CNYfee
            // 
            this.a_CNYfee.Attributes = 0UL;
            this.a_CNYfee.AutoTrigger = true;
            this.a_CNYfee.AutoZoom = false;
            this.a_CNYfee.BackColor = System.Drawing.Color.Blue;
            this.a_CNYfee.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.a_CNYfee.ForeColor = System.Drawing.SystemColors.Info;
            this.a_CNYfee.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.a_CNYfee.Location = new System.Drawing.Point(131, 461);
            this.a_CNYfee.Margin = new System.Windows.Forms.Padding(0);
            this.a_CNYfee.Name = "a_CNYfee";
            this.a_CNYfee.Size = new System.Drawing.Size(79, 27);
            this.a_CNYfee.Skip = false;
            this.a_CNYfee.TabIndex = 81;
            this.a_CNYfee.Text = "a_CNYfee";
            this.a_CNYfee.TxId = "";
            this.a_CNYfee.TxIOSeqNo = 13;
            this.a_CNYfee.TxLength = 8;
            this.a_CNYfee.TxMode = TorneNex.HTSTxMode.InputOnly;
            this.a_CNYfee.Visible = false;
            // 
            // a_CNYtax
            // 
            this.a_CNYtax.Attributes = 0UL;
            this.a_CNYtax.AutoTrigger = true;
            this.a_CNYtax.AutoZoom = false;
            this.a_CNYtax.BackColor = System.Drawing.Color.Blue;
            this.a_CNYtax.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.a_CNYtax.ForeColor = System.Drawing.SystemColors.Info;
            this.a_CNYtax.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.a_CNYtax.Location = new System.Drawing.Point(131, 497);
            this.a_CNYtax.Margin = new System.Windows.Forms.Padding(0);
            this.a_CNYtax.Name = "a_CNYtax";
            this.a_CNYtax.Size = new System.Drawing.Size(79, 27);
            this.a_CNYtax.Skip = false;
            this.a_CNYtax.TabIndex = 80;
            this.a_CNYtax.Text = "a_CNYtax";
            this.a_CNYtax.TxId = "";
            this.a_CNYtax.TxIOSeqNo = 14;
            this.a_CNYtax.TxLength = 8;
            this.a_CNYtax.TxMode = TorneNex.HTSTxMode.InputOnly;
            this.a_CNYtax.Visible = false;
            // 
            // a_CNYsqty
            // 
            this.a_CNYsqty.Attributes = 0UL;
            this.a_CNYsqty.AutoTrigger = true;
            this.a_CNYsqty.AutoZoom = false;
            this.a_CNYsqty.BackColor = System.Drawing.Color.Blue;
            this.a_CNYsqty.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.a_CNYsqty.ForeColor = System.Drawing.SystemColors.Info;
            this.a_CNYsqty.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.a_CNYsqty.Location = new System.Drawing.Point(131, 341);
            this.a_CNYsqty.Margin = new System.Windows.Forms.Padding(0);
            this.a_CNYsqty.Name = "a_CNYsqty";
            this.a_CNYsqty.Size = new System.Drawing.Size(79, 27);
            this.a_CNYsqty.Skip = false;
            this.a_CNYsqty.TabIndex = 79;
            this.a_CNYsqty.Text = "a_CNYsqty";
            this.a_CNYsqty.TxId = "";
            this.a_CNYsqty.TxIOSeqNo = 10;
            this.a_CNYsqty.TxLength = 5;
            this.a_CNYsqty.TxMode = TorneNex.HTSTxMode.InputOnly;
            this.a_CNYsqty.Visible = false;
            // 
            // a_USDoincome
            // 
            this.a_USDoincome.Attributes = 0UL;
            this.a_USDoincome.AutoTrigger = true;
            this.a_USDoincome.AutoZoom = false;
            this.a_USDoincome.BackColor = System.Drawing.Color.Blue;
            this.a_USDoincome.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.a_USDoincome.ForeColor = System.Drawing.SystemColors.Info;
            this.a_USDoincome.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.a_USDoincome.Location = new System.Drawing.Point(354, 420);
            this.a_USDoincome.Margin = new System.Windows.Forms.Padding(0);
            this.a_USDoincome.Name = "a_USDoincome";
            this.a_USDoincome.Size = new System.Drawing.Size(79, 27);
            this.a_USDoincome.Skip = false;
            this.a_USDoincome.TabIndex = 13;
            this.a_USDoincome.Text = "a_USDoincome";
            this.a_USDoincome.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.a_USDoincome.TxId = "";
            this.a_USDoincome.TxIOSeqNo = 26;
            this.a_USDoincome.TxLength = 12;
            this.a_USDoincome.TxMode = TorneNex.HTSTxMode.InputOnly;
            this.a_USDoincome.Visible = false;
            // 
            // a_CNYbqty
            // 
            this.a_CNYbqty.Attributes = 0UL;
            this.a_CNYbqty.AutoTrigger = true;
            this.a_CNYbqty.AutoZoom = false;
            this.a_CNYbqty.BackColor = System.Drawing.Color.Blue;
            this.a_CNYbqty.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.a_CNYbqty.ForeColor = System.Drawing.SystemColors.Info;
            this.a_CNYbqty.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.a_CNYbqty.Location = new System.Drawing.Point(131, 299);
            this.a_CNYbqty.Margin = new System.Windows.Forms.Padding(0);
            this.a_CNYbqty.Name = "a_CNYbqty";
            this.a_CNYbqty.Size = new System.Drawing.Size(79, 27);
            this.a_CNYbqty.Skip = false;
            this.a_CNYbqty.TabIndex = 78;
            this.a_CNYbqty.Text = "a_CNYbqty";
            this.a_CNYbqty.TxId = "";
            this.a_CNYbqty.TxIOSeqNo = 9;
            this.a_CNYbqty.TxLength = 5;
            this.a_CNYbqty.TxMode = TorneNex.HTSTxMode.InputOnly;
            this.a_CNYbqty.Visible = false;
            // 
            // a_CNYoincome
            // 
            this.a_CNYoincome.Attributes = 0UL;
            this.a_CNYoincome.AutoTrigger = true;
            this.a_CNYoincome.AutoZoom = false;
            this.a_CNYoincome.BackColor = System.Drawing.Color.Blue;
            this.a_CNYoincome.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.a_CNYoincome.ForeColor = System.Drawing.SystemColors.Info;
            this.a_CNYoincome.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.a_CNYoincome.Location = new System.Drawing.Point(131, 420);
            this.a_CNYoincome.Margin = new System.Windows.Forms.Padding(0);
            this.a_CNYoincome.Name = "a_CNYoincome";
            this.a_CNYoincome.Size = new System.Drawing.Size(79, 27);
            this.a_CNYoincome.Skip = false;
            this.a_CNYoincome.TabIndex = 12;
            this.a_CNYoincome.Text = "a_CNYoincome";
            this.a_CNYoincome.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.a_CNYoincome.TxId = "";
            this.a_CNYoincome.TxIOSeqNo = 12;
            this.a_CNYoincome.TxLength = 12;
            this.a_CNYoincome.TxMode = TorneNex.HTSTxMode.InputOnly;
            this.a_CNYoincome.Visible = false;
            // 
            // a_tax
            // 
            this.a_tax.Attributes = 0UL;
            this.a_tax.AutoTrigger = true;
            this.a_tax.AutoZoom = false;
            this.a_tax.BackColor = System.Drawing.Color.Blue;
            this.a_tax.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.a_tax.ForeColor = System.Drawing.SystemColors.Info;
            this.a_tax.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.a_tax.Location = new System.Drawing.Point(23, 497);
            this.a_tax.Margin = new System.Windows.Forms.Padding(0);
            this.a_tax.Name = "a_tax";
            this.a_tax.Size = new System.Drawing.Size(79, 27);
            this.a_tax.Skip = false;
            this.a_tax.TabIndex = 76;
            this.a_tax.Text = "a_tax";
            this.a_tax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.a_tax.TxId = "";
            this.a_tax.TxIOSeqNo = 7;
            this.a_tax.TxLength = 8;
            this.a_tax.TxMode = TorneNex.HTSTxMode.InputOnly;
            this.a_tax.Visible = false;
            // 
            // a_fee
            // 
            this.a_fee.Attributes = 0UL;
            this.a_fee.AutoTrigger = true;
            this.a_fee.AutoZoom = false;
            this.a_fee.BackColor = System.Drawing.Color.Blue;
            this.a_fee.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.a_fee.ForeColor = System.Drawing.SystemColors.Info;
            this.a_fee.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.a_fee.Location = new System.Drawing.Point(23, 461);
            this.a_fee.Margin = new System.Windows.Forms.Padding(0);
            this.a_fee.Name = "a_fee";
            this.a_fee.Size = new System.Drawing.Size(79, 27);
            this.a_fee.Skip = false;
            this.a_fee.TabIndex = 75;
            this.a_fee.Text = "a_fee";
            this.a_fee.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.a_fee.TxId = "";
            this.a_fee.TxIOSeqNo = 6;
            this.a_fee.TxLength = 8;
            this.a_fee.TxMode = TorneNex.HTSTxMode.InputOnly;
            this.a_fee.Visible = false;
            // 
            // a_premium
            // 
            this.a_premium.Attributes = 0UL;
            this.a_premium.AutoTrigger = true;
            this.a_premium.AutoZoom = false;
            this.a_premium.BackColor = System.Drawing.Color.Blue;
            this.a_premium.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.a_premium.ForeColor = System.Drawing.SystemColors.Info;
            this.a_premium.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.a_premium.Location = new System.Drawing.Point(23, 381);
            this.a_premium.Margin = new System.Windows.Forms.Padding(0);
            this.a_premium.Name = "a_premium";
            this.a_premium.Size = new System.Drawing.Size(79, 27);
            this.a_premium.Skip = false;
            this.a_premium.TabIndex = 74;
            this.a_premium.Text = "a_premium";
            this.a_premium.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.a_premium.TxId = "";
            this.a_premium.TxIOSeqNo = 4;
            this.a_premium.TxLength = 12;
            this.a_premium.TxMode = TorneNex.HTSTxMode.InputOnly;
            this.a_premium.Visible = false;
            // 
            // a_sqty
            // 
            this.a_sqty.Attributes = 0UL;
            this.a_sqty.AutoTrigger = true;
            this.a_sqty.AutoZoom = false;
            this.a_sqty.BackColor = System.Drawing.Color.Blue;
            this.a_sqty.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.a_sqty.ForeColor = System.Drawing.SystemColors.Info;
            this.a_sqty.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.a_sqty.Location = new System.Drawing.Point(23, 341);
            this.a_sqty.Margin = new System.Windows.Forms.Padding(0);
            this.a_sqty.Name = "a_sqty";
            this.a_sqty.Size = new System.Drawing.Size(79, 27);
            this.a_sqty.Skip = false;
            this.a_sqty.TabIndex = 73;
            this.a_sqty.Text = "a_sqty";
            this.a_sqty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.a_sqty.TxId = "";
            this.a_sqty.TxIOSeqNo = 3;
            this.a_sqty.TxLength = 5;
            this.a_sqty.TxMode = TorneNex.HTSTxMode.InputOnly;
            this.a_sqty.Visible = false;
            this.a_sqty.WordWrap = false;
            // 
            // a_bqty
            // 
            this.a_bqty.Attributes = 0UL;
            this.a_bqty.AutoTrigger = true;
            this.a_bqty.AutoZoom = false;
            this.a_bqty.BackColor = System.Drawing.Color.Blue;
            this.a_bqty.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.a_bqty.ForeColor = System.Drawing.SystemColors.Info;
            this.a_bqty.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.a_bqty.Location = new System.Drawing.Point(23, 299);
            this.a_bqty.Margin = new System.Windows.Forms.Padding(0);
            this.a_bqty.Name = "a_bqty";
            this.a_bqty.Size = new System.Drawing.Size(79, 27);
            this.a_bqty.Skip = false;
            this.a_bqty.TabIndex = 72;
            this.a_bqty.Text = "a_bqty";
            this.a_bqty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.a_bqty.TxId = "";
            this.a_bqty.TxIOSeqNo = 2;
            this.a_bqty.TxLength = 5;
            this.a_bqty.TxMode = TorneNex.HTSTxMode.InputOnly;
            this.a_bqty.Visible = false;
            // 
            // tAxLabel2
            // 
            this.tAxLabel2.Angle = 0F;
            this.tAxLabel2.Attributes = 0UL;
            this.tAxLabel2.AutoEllipsis = true;
            this.tAxLabel2.AutoZoom = false;
            this.tAxLabel2.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tAxLabel2.Enabled = false;
            this.tAxLabel2.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxLabel2.ForeColorIndex = TorneNex.HTSColorIndex.LabelFg;
            this.tAxLabel2.Gradient = 0;
            this.tAxLabel2.Location = new System.Drawing.Point(675, 0);
            this.tAxLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.tAxLabel2.Name = "tAxLabel2";
            this.tAxLabel2.RawData = "";
            this.tAxLabel2.RtsShowyMode = TorneNex.HTSRtsShowyMode.RealTimeData;
            this.tAxLabel2.Size = new System.Drawing.Size(160, 24);
            this.tAxLabel2.Skip = false;
            this.tAxLabel2.TabIndex = 102;
            this.tAxLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tAxLabel2.TxId = "";
            this.tAxLabel2.TxIOSeqNo = 0;
            this.tAxLabel2.TxLength = 0;
            this.tAxLabel2.TxMode = TorneNex.HTSTxMode.None;
            this.tAxLabel2.UnitFormat = "";
            // 
            // InfoTable
            // 
            this.InfoTable.AllowUserToAddRows = false;
            this.InfoTable.AllowUserToDeleteRows = false;
            this.InfoTable.AllowUserToResizeColumns = false;
            this.InfoTable.AllowUserToResizeRows = false;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.InfoTable.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle24;
            this.InfoTable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.InfoTable.AutoZoom = false;
            this.InfoTable.BackColorIndex = TorneNex.HTSColorIndex.BgWithDealLow;
            this.InfoTable.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.InfoTable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.InfoTable.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.InfoTable.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.InfoTable.ColumnHeadersVisible = false;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle25.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.InfoTable.DefaultCellStyle = dataGridViewCellStyle25;
            this.InfoTable.EnableHeadersVisualStyles = false;
            this.InfoTable.EvenRowBackColorIndex = TorneNex.HTSColorIndex.BgWithDealNone;
            this.InfoTable.FillColumnsSize = true;
            this.InfoTable.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.InfoTable.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.InfoTable.IsModeDesigner = false;
            this.InfoTable.Location = new System.Drawing.Point(0, 793);
            this.InfoTable.Margin = new System.Windows.Forms.Padding(0);
            this.InfoTable.MultiSelect = false;
            this.InfoTable.Name = "InfoTable";
            this.InfoTable.OddRowBackColorIndex = TorneNex.HTSColorIndex.BgWithDealNone;
            this.InfoTable.ReadOnly = true;
            this.InfoTable.RowHeadersVisible = false;
            this.InfoTable.RowTemplate.Height = 24;
            this.InfoTable.RtsShowyMode = TorneNex.HTSRtsShowyMode.RealTimeData;
            this.InfoTable.Size = new System.Drawing.Size(1191, 45);
            this.InfoTable.TabIndex = 100;
            fTbCell1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell1.Angle = 0F;
            fTbCell1.Attributes = 0UL;
            fTbCell1.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell1.Border = true;
            fTbCell1.ColIndex = 0;
            fTbCell1.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            fTbCell1.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell1.Gradient = 100;
            fTbCell1.Raw = "";
            fTbCell1.RowIndex = 0;
            fTbCell1.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell1.RtsTime = ((long)(0));
            fTbCell1.Skip = false;
            fTbCell1.Text = "人民幣損益:";
            fTbCell1.TxId = "";
            fTbCell1.TxLength = 0;
            fTbCell1.TxMode = TorneNex.HTSTxMode.None;
            fTbCell1.TxSeqNo = 0;
            fTbCell2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell2.Angle = 0F;
            fTbCell2.Attributes = 0UL;
            fTbCell2.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell2.Border = true;
            fTbCell2.ColIndex = 0;
            fTbCell2.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            fTbCell2.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell2.Gradient = 100;
            fTbCell2.Raw = "";
            fTbCell2.RowIndex = 1;
            fTbCell2.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell2.RtsTime = ((long)(0));
            fTbCell2.Skip = false;
            fTbCell2.Text = "美金損益:";
            fTbCell2.TxId = "";
            fTbCell2.TxLength = 0;
            fTbCell2.TxMode = TorneNex.HTSTxMode.None;
            fTbCell2.TxSeqNo = 0;
            fTbCell3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell3.Angle = 0F;
            fTbCell3.Attributes = 1UL;
            fTbCell3.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell3.Border = true;
            fTbCell3.ColIndex = 1;
            fTbCell3.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell3.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell3.Gradient = 0;
            fTbCell3.Raw = "";
            fTbCell3.RowIndex = 0;
            fTbCell3.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell3.RtsTime = ((long)(0));
            fTbCell3.Skip = false;
            fTbCell3.Text = "";
            fTbCell3.TxId = "";
            fTbCell3.TxLength = 0;
            fTbCell3.TxMode = TorneNex.HTSTxMode.None;
            fTbCell3.TxSeqNo = 0;
            fTbCell4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell4.Angle = 0F;
            fTbCell4.Attributes = 1UL;
            fTbCell4.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell4.Border = true;
            fTbCell4.ColIndex = 1;
            fTbCell4.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell4.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell4.Gradient = 0;
            fTbCell4.Raw = "";
            fTbCell4.RowIndex = 1;
            fTbCell4.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell4.RtsTime = ((long)(0));
            fTbCell4.Skip = false;
            fTbCell4.Text = "";
            fTbCell4.TxId = "";
            fTbCell4.TxLength = 0;
            fTbCell4.TxMode = TorneNex.HTSTxMode.None;
            fTbCell4.TxSeqNo = 0;
            fTbCell5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell5.Angle = 0F;
            fTbCell5.Attributes = 0UL;
            fTbCell5.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell5.Border = true;
            fTbCell5.ColIndex = 2;
            fTbCell5.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            fTbCell5.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell5.Gradient = 100;
            fTbCell5.Raw = "";
            fTbCell5.RowIndex = 0;
            fTbCell5.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell5.RtsTime = ((long)(0));
            fTbCell5.Skip = false;
            fTbCell5.Text = "人民幣淨損益:";
            fTbCell5.TxId = "";
            fTbCell5.TxLength = 0;
            fTbCell5.TxMode = TorneNex.HTSTxMode.None;
            fTbCell5.TxSeqNo = 0;
            fTbCell6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell6.Angle = 0F;
            fTbCell6.Attributes = 0UL;
            fTbCell6.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell6.Border = true;
            fTbCell6.ColIndex = 2;
            fTbCell6.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            fTbCell6.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell6.Gradient = 100;
            fTbCell6.Raw = "";
            fTbCell6.RowIndex = 1;
            fTbCell6.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell6.RtsTime = ((long)(0));
            fTbCell6.Skip = false;
            fTbCell6.Text = "美金淨損益:";
            fTbCell6.TxId = "";
            fTbCell6.TxLength = 0;
            fTbCell6.TxMode = TorneNex.HTSTxMode.None;
            fTbCell6.TxSeqNo = 0;
            fTbCell7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell7.Angle = 0F;
            fTbCell7.Attributes = 1UL;
            fTbCell7.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell7.Border = true;
            fTbCell7.ColIndex = 3;
            fTbCell7.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell7.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell7.Gradient = 0;
            fTbCell7.Raw = "";
            fTbCell7.RowIndex = 0;
            fTbCell7.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell7.RtsTime = ((long)(0));
            fTbCell7.Skip = false;
            fTbCell7.Text = "";
            fTbCell7.TxId = "";
            fTbCell7.TxLength = 0;
            fTbCell7.TxMode = TorneNex.HTSTxMode.None;
            fTbCell7.TxSeqNo = 0;
            fTbCell8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell8.Angle = 0F;
            fTbCell8.Attributes = 1UL;
            fTbCell8.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell8.Border = true;
            fTbCell8.ColIndex = 3;
            fTbCell8.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell8.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell8.Gradient = 0;
            fTbCell8.Raw = "";
            fTbCell8.RowIndex = 1;
            fTbCell8.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell8.RtsTime = ((long)(0));
            fTbCell8.Skip = false;
            fTbCell8.Text = "";
            fTbCell8.TxId = "";
            fTbCell8.TxLength = 0;
            fTbCell8.TxMode = TorneNex.HTSTxMode.None;
            fTbCell8.TxSeqNo = 0;
            fTbCell9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell9.Angle = 0F;
            fTbCell9.Attributes = 0UL;
            fTbCell9.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell9.Border = true;
            fTbCell9.ColIndex = 4;
            fTbCell9.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            fTbCell9.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell9.Gradient = 100;
            fTbCell9.Raw = "";
            fTbCell9.RowIndex = 0;
            fTbCell9.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell9.RtsTime = ((long)(0));
            fTbCell9.Skip = false;
            fTbCell9.Text = "台幣損益:";
            fTbCell9.TxId = "";
            fTbCell9.TxLength = 0;
            fTbCell9.TxMode = TorneNex.HTSTxMode.None;
            fTbCell9.TxSeqNo = 0;
            fTbCell10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell10.Angle = 0F;
            fTbCell10.Attributes = 0UL;
            fTbCell10.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell10.Border = true;
            fTbCell10.ColIndex = 4;
            fTbCell10.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            fTbCell10.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell10.Gradient = 100;
            fTbCell10.Raw = "";
            fTbCell10.RowIndex = 1;
            fTbCell10.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell10.RtsTime = ((long)(0));
            fTbCell10.Skip = false;
            fTbCell10.Text = "日圓損益:";
            fTbCell10.TxId = "";
            fTbCell10.TxLength = 0;
            fTbCell10.TxMode = TorneNex.HTSTxMode.None;
            fTbCell10.TxSeqNo = 0;
            fTbCell11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell11.Angle = 0F;
            fTbCell11.Attributes = 1UL;
            fTbCell11.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell11.Border = true;
            fTbCell11.ColIndex = 5;
            fTbCell11.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell11.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell11.Gradient = 0;
            fTbCell11.Raw = "";
            fTbCell11.RowIndex = 0;
            fTbCell11.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell11.RtsTime = ((long)(0));
            fTbCell11.Skip = false;
            fTbCell11.Text = "";
            fTbCell11.TxId = "";
            fTbCell11.TxLength = 0;
            fTbCell11.TxMode = TorneNex.HTSTxMode.None;
            fTbCell11.TxSeqNo = 0;
            fTbCell12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell12.Angle = 0F;
            fTbCell12.Attributes = 1UL;
            fTbCell12.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell12.Border = true;
            fTbCell12.ColIndex = 5;
            fTbCell12.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell12.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell12.Gradient = 0;
            fTbCell12.Raw = "";
            fTbCell12.RowIndex = 1;
            fTbCell12.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell12.RtsTime = ((long)(0));
            fTbCell12.Skip = false;
            fTbCell12.Text = "";
            fTbCell12.TxId = "";
            fTbCell12.TxLength = 0;
            fTbCell12.TxMode = TorneNex.HTSTxMode.None;
            fTbCell12.TxSeqNo = 0;
            fTbCell13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell13.Angle = 0F;
            fTbCell13.Attributes = 0UL;
            fTbCell13.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell13.Border = true;
            fTbCell13.ColIndex = 6;
            fTbCell13.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            fTbCell13.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell13.Gradient = 100;
            fTbCell13.Raw = "";
            fTbCell13.RowIndex = 0;
            fTbCell13.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell13.RtsTime = ((long)(0));
            fTbCell13.Skip = false;
            fTbCell13.Text = "台幣淨損益:";
            fTbCell13.TxId = "";
            fTbCell13.TxLength = 0;
            fTbCell13.TxMode = TorneNex.HTSTxMode.None;
            fTbCell13.TxSeqNo = 0;
            fTbCell14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell14.Angle = 0F;
            fTbCell14.Attributes = 0UL;
            fTbCell14.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell14.Border = true;
            fTbCell14.ColIndex = 6;
            fTbCell14.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            fTbCell14.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell14.Gradient = 100;
            fTbCell14.Raw = "";
            fTbCell14.RowIndex = 1;
            fTbCell14.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell14.RtsTime = ((long)(0));
            fTbCell14.Skip = false;
            fTbCell14.Text = "日圓淨損益:";
            fTbCell14.TxId = "";
            fTbCell14.TxLength = 0;
            fTbCell14.TxMode = TorneNex.HTSTxMode.None;
            fTbCell14.TxSeqNo = 0;
            fTbCell15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell15.Angle = 0F;
            fTbCell15.Attributes = 1UL;
            fTbCell15.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell15.Border = true;
            fTbCell15.ColIndex = 7;
            fTbCell15.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell15.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell15.Gradient = 0;
            fTbCell15.Raw = "";
            fTbCell15.RowIndex = 0;
            fTbCell15.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell15.RtsTime = ((long)(0));
            fTbCell15.Skip = false;
            fTbCell15.Text = "";
            fTbCell15.TxId = "";
            fTbCell15.TxLength = 0;
            fTbCell15.TxMode = TorneNex.HTSTxMode.None;
            fTbCell15.TxSeqNo = 0;
            fTbCell16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell16.Angle = 0F;
            fTbCell16.Attributes = 1UL;
            fTbCell16.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell16.Border = true;
            fTbCell16.ColIndex = 7;
            fTbCell16.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell16.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell16.Gradient = 0;
            fTbCell16.Raw = "";
            fTbCell16.RowIndex = 1;
            fTbCell16.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell16.RtsTime = ((long)(0));
            fTbCell16.Skip = false;
            fTbCell16.Text = "";
            fTbCell16.TxId = "";
            fTbCell16.TxLength = 0;
            fTbCell16.TxMode = TorneNex.HTSTxMode.None;
            fTbCell16.TxSeqNo = 0;
            this.InfoTable.TSettings.Cells.Add(fTbCell1);
            this.InfoTable.TSettings.Cells.Add(fTbCell2);
            this.InfoTable.TSettings.Cells.Add(fTbCell3);
            this.InfoTable.TSettings.Cells.Add(fTbCell4);
            this.InfoTable.TSettings.Cells.Add(fTbCell5);
            this.InfoTable.TSettings.Cells.Add(fTbCell6);
            this.InfoTable.TSettings.Cells.Add(fTbCell7);
            this.InfoTable.TSettings.Cells.Add(fTbCell8);
            this.InfoTable.TSettings.Cells.Add(fTbCell9);
            this.InfoTable.TSettings.Cells.Add(fTbCell10);
            this.InfoTable.TSettings.Cells.Add(fTbCell11);
            this.InfoTable.TSettings.Cells.Add(fTbCell12);
            this.InfoTable.TSettings.Cells.Add(fTbCell13);
            this.InfoTable.TSettings.Cells.Add(fTbCell14);
            this.InfoTable.TSettings.Cells.Add(fTbCell15);
            this.InfoTable.TSettings.Cells.Add(fTbCell16);
            fTbColumn1.Adjustment = RalvoTia.modeColumnWidthAdjustment.Internal;
            fTbColumn1.Appearance = RalvoTia.styleAppearance.Invisible;
            fTbColumn1.Font = null;
            fTbColumn1.Visible = true;
            fTbColumn1.Width = 2;
            fTbColumn2.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            fTbColumn2.Appearance = RalvoTia.styleAppearance.Invisible;
            fTbColumn2.Font = null;
            fTbColumn2.Visible = true;
            fTbColumn2.Width = 2;
            fTbColumn3.Adjustment = RalvoTia.modeColumnWidthAdjustment.Internal;
            fTbColumn3.Appearance = RalvoTia.styleAppearance.Invisible;
            fTbColumn3.Font = null;
            fTbColumn3.Visible = true;
            fTbColumn3.Width = 2;
            fTbColumn4.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            fTbColumn4.Appearance = RalvoTia.styleAppearance.Invisible;
            fTbColumn4.Font = null;
            fTbColumn4.Visible = true;
            fTbColumn4.Width = 2;
            fTbColumn5.Adjustment = RalvoTia.modeColumnWidthAdjustment.Internal;
            fTbColumn5.Appearance = RalvoTia.styleAppearance.Invisible;
            fTbColumn5.Font = null;
            fTbColumn5.Visible = true;
            fTbColumn5.Width = 2;
            fTbColumn6.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            fTbColumn6.Appearance = RalvoTia.styleAppearance.Invisible;
            fTbColumn6.Font = null;
            fTbColumn6.Visible = true;
            fTbColumn6.Width = 2;
            fTbColumn7.Adjustment = RalvoTia.modeColumnWidthAdjustment.Internal;
            fTbColumn7.Appearance = RalvoTia.styleAppearance.Invisible;
            fTbColumn7.Font = null;
            fTbColumn7.Visible = true;
            fTbColumn7.Width = 2;
            fTbColumn8.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            fTbColumn8.Appearance = RalvoTia.styleAppearance.Invisible;
            fTbColumn8.Font = null;
            fTbColumn8.Visible = true;
            fTbColumn8.Width = 2;
            this.InfoTable.TSettings.Cols.Add(fTbColumn1);
            this.InfoTable.TSettings.Cols.Add(fTbColumn2);
            this.InfoTable.TSettings.Cols.Add(fTbColumn3);
            this.InfoTable.TSettings.Cols.Add(fTbColumn4);
            this.InfoTable.TSettings.Cols.Add(fTbColumn5);
            this.InfoTable.TSettings.Cols.Add(fTbColumn6);
            this.InfoTable.TSettings.Cols.Add(fTbColumn7);
            this.InfoTable.TSettings.Cols.Add(fTbColumn8);
            fTbRow1.Adjustment = RalvoTia.modeRowHeightAdjustment.Internal;
            fTbRow1.Appearance = RalvoTia.styleAppearance.Invisible;
            fTbRow1.Height = 2;
            fTbRow1.Visible = true;
            fTbRow2.Adjustment = RalvoTia.modeRowHeightAdjustment.Internal;
            fTbRow2.Appearance = RalvoTia.styleAppearance.Invisible;
            fTbRow2.Height = 2;
            fTbRow2.Visible = true;
            this.InfoTable.TSettings.Rows.Add(fTbRow1);
            this.InfoTable.TSettings.Rows.Add(fTbRow2);
            this.InfoTable.TxId = "";
            this.InfoTable.TxIdValue = "";
            this.InfoTable.TxIOSeqNo = 0;
            this.InfoTable.TxMode = TorneNex.HTSTxMode.None;
            // 
            // btnReload
            // 
            this.btnReload.AutoEllipsisEx = false;
            this.btnReload.AutoZoom = false;
            this.btnReload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReload.CustomBackgroundColor = false;
            this.btnReload.Enabled = false;
            this.btnReload.FlatAppearance.BorderSize = 0;
            this.btnReload.FocusedWithoutFrame = true;
            this.btnReload.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnReload.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnReload.Location = new System.Drawing.Point(328, 0);
            this.btnReload.Margin = new System.Windows.Forms.Padding(0);
            this.btnReload.Name = "btnReload";
            this.btnReload.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnReload.SelectedEx = false;
            this.btnReload.Size = new System.Drawing.Size(26, 24);
            this.btnReload.TabIndex = 70;
            this.btnReload.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnReload.ToolTipText = "重新查詢";
            this.btnReload.UseVisualStyleBackColor = true;
            this.btnReload.Click += new System.EventHandler(this.BtnReload_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.AutoEllipsisEx = false;
            this.btnExcel.AutoZoom = false;
            this.btnExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExcel.CustomBackgroundColor = false;
            this.btnExcel.Enabled = false;
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FocusedWithoutFrame = true;
            this.btnExcel.Location = new System.Drawing.Point(302, 0);
            this.btnExcel.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnExcel.SelectedEx = false;
            this.btnExcel.Size = new System.Drawing.Size(26, 24);
            this.btnExcel.TabIndex = 69;
            this.btnExcel.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleLeft;
            this.btnExcel.ToolTipText = "匯出Excel";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.BtnExcel_Click);
            // 
            // sortComboBox
            // 
            this.sortComboBox.Attributes = 0UL;
            this.sortComboBox.AutoTrigger = true;
            this.sortComboBox.AutoZoom = false;
            this.sortComboBox.BackColor = System.Drawing.SystemColors.Menu;
            this.sortComboBox.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.sortComboBox.CustomBackgroundColor = false;
            this.sortComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.sortComboBox.DropDownHeight = 184;
            this.sortComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sortComboBox.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.sortComboBox.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.sortComboBox.FormattingEnabled = true;
            this.sortComboBox.IntegralHeight = false;
            this.sortComboBox.ItemHeight = 18;
            tAxComboItem1.code = "0";
            tAxComboItem1.image = null;
            tAxComboItem1.name = "預設";
            tAxComboItem1.tag = null;
            tAxComboItem1.type = TorneNex.HTSMember.AxComboItem;
            tAxComboItem2.code = "1";
            tAxComboItem2.image = null;
            tAxComboItem2.name = "成交時間遞增";
            tAxComboItem2.tag = null;
            tAxComboItem2.type = TorneNex.HTSMember.AxComboItem;
            tAxComboItem3.code = "2";
            tAxComboItem3.image = null;
            tAxComboItem3.name = "成交時間遞減";
            tAxComboItem3.tag = null;
            tAxComboItem3.type = TorneNex.HTSMember.AxComboItem;
            this.sortComboBox.Items.AddRange(new object[] {
            tAxComboItem1,
            tAxComboItem2,
            tAxComboItem3});
            this.sortComboBox.Location = new System.Drawing.Point(903, 0);
            this.sortComboBox.Margin = new System.Windows.Forms.Padding(0);
            this.sortComboBox.Name = "sortComboBox";
            this.sortComboBox.Size = new System.Drawing.Size(122, 24);
            this.sortComboBox.Skip = false;
            this.sortComboBox.TabIndex = 68;
            this.sortComboBox.ToUpper = true;
            this.sortComboBox.TxId = "";
            this.sortComboBox.TxIOSeqNo = 12;
            this.sortComboBox.TxLength = 1;
            this.sortComboBox.TxMode = TorneNex.HTSTxMode.OutputAndInput;
            this.sortComboBox.SelectedIndexChanged += new System.EventHandler(this.sortComboBox_selIdxChanged);
            // 
            // btnSel
            // 
            this.btnSel.AutoEllipsisEx = false;
            this.btnSel.AutoZoom = false;
            this.btnSel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSel.CustomBackgroundColor = false;
            this.btnSel.Enabled = false;
            this.btnSel.FlatAppearance.BorderSize = 0;
            this.btnSel.FocusedWithoutFrame = true;
            this.btnSel.Location = new System.Drawing.Point(834, 0);
            this.btnSel.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel.Name = "btnSel";
            this.btnSel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSel.SelectedEx = false;
            this.btnSel.Size = new System.Drawing.Size(26, 24);
            this.btnSel.TabIndex = 66;
            this.btnSel.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleLeft;
            this.btnSel.ToolTipText = "期權商品表";
            this.btnSel.UseVisualStyleBackColor = true;
            this.btnSel.Click += new System.EventHandler(this.btnSel_Click);
            // 
            // ACCNA_
            // 
            this.ACCNA_.Attributes = 0UL;
            this.ACCNA_.AutoTrigger = true;
            this.ACCNA_.AutoZoom = false;
            this.ACCNA_.BackColor = System.Drawing.Color.Blue;
            this.ACCNA_.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.ACCNA_.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ACCNA_.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.ACCNA_.Location = new System.Drawing.Point(576, 388);
            this.ACCNA_.Margin = new System.Windows.Forms.Padding(0);
            this.ACCNA_.Name = "ACCNA_";
            this.ACCNA_.Size = new System.Drawing.Size(102, 20);
            this.ACCNA_.Skip = false;
            this.ACCNA_.TabIndex = 57;
            this.ACCNA_.TxId = "";
            this.ACCNA_.TxIOSeqNo = 4;
            this.ACCNA_.TxLength = 12;
            this.ACCNA_.TxMode = TorneNex.HTSTxMode.OutputAndInput;
            this.ACCNA_.Visible = false;
            // 
            // checkNameBox
            // 
            this.checkNameBox.AutoSize = true;
            this.checkNameBox.AutoZoom = false;
            this.checkNameBox.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.checkNameBox.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.checkNameBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkNameBox.ForeColorIndex = TorneNex.HTSColorIndex.LabelFg;
            this.checkNameBox.Location = new System.Drawing.Point(616, 1);
            this.checkNameBox.Margin = new System.Windows.Forms.Padding(0);
            this.checkNameBox.Name = "checkNameBox";
            this.checkNameBox.Size = new System.Drawing.Size(61, 23);
            this.checkNameBox.TabIndex = 97;
            this.checkNameBox.Text = "商品:";
            this.checkNameBox.UseVisualStyleBackColor = true;
            this.checkNameBox.CheckStateChanged += new System.EventHandler(this.CheckNameBox_ChkSChanged);
            // 
            // sortLabel
            // 
            this.sortLabel.Angle = 0F;
            this.sortLabel.Attributes = 0UL;
            this.sortLabel.AutoSize = true;
            this.sortLabel.AutoZoom = false;
            this.sortLabel.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.sortLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.sortLabel.ForeColorIndex = TorneNex.HTSColorIndex.LabelFg;
            this.sortLabel.Gradient = 0;
            this.sortLabel.Location = new System.Drawing.Point(862, 1);
            this.sortLabel.Margin = new System.Windows.Forms.Padding(0);
            this.sortLabel.Name = "sortLabel";
            this.sortLabel.RawData = "";
            this.sortLabel.RtsShowyMode = TorneNex.HTSRtsShowyMode.RealTimeData;
            this.sortLabel.Size = new System.Drawing.Size(42, 19);
            this.sortLabel.Skip = false;
            this.sortLabel.TabIndex = 98;
            this.sortLabel.Text = "排序:";
            this.sortLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sortLabel.TxId = "";
            this.sortLabel.TxIOSeqNo = 0;
            this.sortLabel.TxLength = 0;
            this.sortLabel.TxMode = TorneNex.HTSTxMode.None;
            this.sortLabel.UnitFormat = "";
            // 
            // tAxLabel3
            // 
            this.tAxLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tAxLabel3.Angle = 0F;
            this.tAxLabel3.Attributes = 0UL;
            this.tAxLabel3.AutoSize = true;
            this.tAxLabel3.AutoZoom = false;
            this.tAxLabel3.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxLabel3.ForeColorIndex = TorneNex.HTSColorIndex.LabelFg;
            this.tAxLabel3.Gradient = 0;
            this.tAxLabel3.Location = new System.Drawing.Point(1032, 1);
            this.tAxLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.tAxLabel3.Name = "tAxLabel3";
            this.tAxLabel3.RawData = "";
            this.tAxLabel3.RtsShowyMode = TorneNex.HTSRtsShowyMode.RealTimeData;
            this.tAxLabel3.Size = new System.Drawing.Size(157, 19);
            this.tAxLabel3.Skip = false;
            this.tAxLabel3.TabIndex = 96;
            this.tAxLabel3.Text = "※查詢期間限近三個月";
            this.tAxLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tAxLabel3.TxId = "";
            this.tAxLabel3.TxIOSeqNo = 0;
            this.tAxLabel3.TxLength = 0;
            this.tAxLabel3.TxMode = TorneNex.HTSTxMode.None;
            this.tAxLabel3.UnitFormat = "";
            // 
            // tAxLabel4
            // 
            this.tAxLabel4.Angle = 0F;
            this.tAxLabel4.Attributes = 0UL;
            this.tAxLabel4.AutoZoom = true;
            this.tAxLabel4.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxLabel4.ForeColorIndex = TorneNex.HTSColorIndex.LabelFg;
            this.tAxLabel4.Gradient = 0;
            this.tAxLabel4.Location = new System.Drawing.Point(471, 1);
            this.tAxLabel4.Margin = new System.Windows.Forms.Padding(0);
            this.tAxLabel4.Name = "tAxLabel4";
            this.tAxLabel4.RawData = "";
            this.tAxLabel4.RtsShowyMode = TorneNex.HTSRtsShowyMode.RealTimeData;
            this.tAxLabel4.Size = new System.Drawing.Size(24, 19);
            this.tAxLabel4.Skip = false;
            this.tAxLabel4.TabIndex = 101;
            this.tAxLabel4.Text = " ~";
            this.tAxLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tAxLabel4.TxId = "";
            this.tAxLabel4.TxIOSeqNo = 0;
            this.tAxLabel4.TxLength = 0;
            this.tAxLabel4.TxMode = TorneNex.HTSTxMode.None;
            this.tAxLabel4.UnitFormat = "";
            // 
            // tbStatus
            // 
            this.tbStatus.AllowUserToAddRows = false;
            this.tbStatus.AllowUserToDeleteRows = false;
            this.tbStatus.AllowUserToResizeColumns = false;
            this.tbStatus.AllowUserToResizeRows = false;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbStatus.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle26;
            this.tbStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbStatus.AutoZoom = false;
            this.tbStatus.BackColorIndex = TorneNex.HTSColorIndex.StateBg;
            this.tbStatus.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbStatus.CellPaddingSize = new System.Drawing.SizeF(8F, 4F);
            this.tbStatus.ColumnHeadersHeight = 29;
            this.tbStatus.ColumnHeadersVisible = false;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle27.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tbStatus.DefaultCellStyle = dataGridViewCellStyle27;
            this.tbStatus.EnableHeadersVisualStyles = false;
            this.tbStatus.EvenRowBackColorIndex = TorneNex.HTSColorIndex.StateBg;
            this.tbStatus.FillColumnsSize = true;
            this.tbStatus.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tbStatus.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tbStatus.IsModeDesigner = false;
            this.tbStatus.Location = new System.Drawing.Point(0, 835);
            this.tbStatus.Margin = new System.Windows.Forms.Padding(0);
            this.tbStatus.MultiSelect = false;
            this.tbStatus.Name = "tbStatus";
            this.tbStatus.OddRowBackColorIndex = TorneNex.HTSColorIndex.StateBg;
            this.tbStatus.ReadOnly = true;
            this.tbStatus.RowHeadersVisible = false;
            this.tbStatus.RowHeadersWidth = 51;
            this.tbStatus.RowTemplate.Height = 24;
            this.tbStatus.RtsShowyMode = TorneNex.HTSRtsShowyMode.GrayOut2;
            this.tbStatus.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbStatus.Size = new System.Drawing.Size(1190, 28);
            this.tbStatus.TabIndex = 67;
            fTbCell17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell17.Angle = 0F;
            fTbCell17.Attributes = 0UL;
            fTbCell17.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell17.Border = true;
            fTbCell17.ColIndex = 0;
            fTbCell17.Font = null;
            fTbCell17.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell17.Gradient = 0;
            fTbCell17.Raw = "";
            fTbCell17.RowIndex = 0;
            fTbCell17.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell17.RtsTime = ((long)(0));
            fTbCell17.Skip = false;
            fTbCell17.Text = "";
            fTbCell17.TxId = "";
            fTbCell17.TxLength = 4;
            fTbCell17.TxMode = TorneNex.HTSTxMode.InputOnly;
            fTbCell17.TxSeqNo = 1;
            fTbCell18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell18.Angle = 0F;
            fTbCell18.Attributes = 0UL;
            fTbCell18.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell18.Border = true;
            fTbCell18.ColIndex = 1;
            fTbCell18.Font = null;
            fTbCell18.ForeColorIndex = TorneNex.HTSColorIndex.HighlightFg;
            fTbCell18.Gradient = 0;
            fTbCell18.Raw = "";
            fTbCell18.RowIndex = 0;
            fTbCell18.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell18.RtsTime = ((long)(0));
            fTbCell18.Skip = false;
            fTbCell18.Text = "";
            fTbCell18.TxId = "";
            fTbCell18.TxLength = 60;
            fTbCell18.TxMode = TorneNex.HTSTxMode.InputOnly;
            fTbCell18.TxSeqNo = 2;
            fTbCell19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell19.Angle = 0F;
            fTbCell19.Attributes = 0UL;
            fTbCell19.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell19.Border = false;
            fTbCell19.ColIndex = 2;
            fTbCell19.Font = null;
            fTbCell19.ForeColorIndex = ((TorneNex.HTSColorIndex)(1));
            fTbCell19.Gradient = 0;
            fTbCell19.Raw = "";
            fTbCell19.RowIndex = 0;
            fTbCell19.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell19.RtsTime = ((long)(0));
            fTbCell19.Skip = false;
            fTbCell19.Text = "查詢時間";
            fTbCell19.TxId = "";
            fTbCell19.TxLength = 0;
            fTbCell19.TxMode = TorneNex.HTSTxMode.None;
            fTbCell19.TxSeqNo = 0;
            fTbCell20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell20.Angle = 0F;
            fTbCell20.Attributes = 256UL;
            fTbCell20.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell20.Border = true;
            fTbCell20.ColIndex = 3;
            fTbCell20.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell20.ForeColorIndex = TorneNex.HTSColorIndex.HighlightFg;
            fTbCell20.Gradient = 0;
            fTbCell20.Raw = "";
            fTbCell20.RowIndex = 0;
            fTbCell20.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell20.RtsTime = ((long)(0));
            fTbCell20.Skip = false;
            fTbCell20.Text = "";
            fTbCell20.TxId = "";
            fTbCell20.TxLength = 6;
            fTbCell20.TxMode = TorneNex.HTSTxMode.InputOnly;
            fTbCell20.TxSeqNo = 3;
            this.tbStatus.TSettings.Cells.Add(fTbCell17);
            this.tbStatus.TSettings.Cells.Add(fTbCell18);
            this.tbStatus.TSettings.Cells.Add(fTbCell19);
            this.tbStatus.TSettings.Cells.Add(fTbCell20);
            fTbColumn9.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            fTbColumn9.Appearance = RalvoTia.styleAppearance.Invisible;
            fTbColumn9.Font = null;
            fTbColumn9.Visible = false;
            fTbColumn9.Width = 2;
            fTbColumn10.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            fTbColumn10.Appearance = RalvoTia.styleAppearance.Invisible;
            fTbColumn10.Font = null;
            fTbColumn10.Visible = true;
            fTbColumn10.Width = 2;
            fTbColumn11.Adjustment = RalvoTia.modeColumnWidthAdjustment.Internal;
            fTbColumn11.Appearance = RalvoTia.styleAppearance.Invisible;
            fTbColumn11.Font = null;
            fTbColumn11.Visible = true;
            fTbColumn11.Width = 2;
            fTbColumn12.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            fTbColumn12.Appearance = RalvoTia.styleAppearance.Invisible;
            fTbColumn12.Font = null;
            fTbColumn12.Visible = true;
            fTbColumn12.Width = 2;
            this.tbStatus.TSettings.Cols.Add(fTbColumn9);
            this.tbStatus.TSettings.Cols.Add(fTbColumn10);
            this.tbStatus.TSettings.Cols.Add(fTbColumn11);
            this.tbStatus.TSettings.Cols.Add(fTbColumn12);
            fTbRow3.Adjustment = RalvoTia.modeRowHeightAdjustment.Internal;
            fTbRow3.Appearance = RalvoTia.styleAppearance.Invisible;
            fTbRow3.Height = 2;
            fTbRow3.Visible = true;
            this.tbStatus.TSettings.Rows.Add(fTbRow3);
            this.tbStatus.TxId = "";
            this.tbStatus.TxIdValue = "";
            this.tbStatus.TxIOSeqNo = 1;
            this.tbStatus.TxMode = TorneNex.HTSTxMode.InputOnly;
            // 
            // TX_FutClose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoZoom = TorneNex.HtsZoomApplyMode.Form;
            this.AxPopupMenuSetting = 2UL;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.CloseGrid);
            this.Controls.Add(this.btnField);
            this.Controls.Add(this.comboAcno);
            this.Controls.Add(this.comm);
            this.Controls.Add(this.ecode);
            this.Controls.Add(this.a_USDpremium);
            this.Controls.Add(this.endate);
            this.Controls.Add(this.a_USDfee);
            this.Controls.Add(this.bedate);
            this.Controls.Add(this.a_USDtax);
            this.Controls.Add(this.sales);
            this.Controls.Add(this.a_USDsqty);
            this.Controls.Add(this.group);
            this.Controls.Add(this.a_USDbqty);
            this.Controls.Add(this.mapi);
            this.Controls.Add(this.a_JPYtax);
            this.Controls.Add(this.mcod);
            this.Controls.Add(this.a_JPYfee);
            this.Controls.Add(this.Txcode);
            this.Controls.Add(this.a_JPYpremium);
            this.Controls.Add(this.a_USDincome);
            this.Controls.Add(this.a_oincome);
            this.Controls.Add(this.a_CNYincome);
            this.Controls.Add(this.a_income);
            this.Controls.Add(this.a_JPYincome);
            this.Controls.Add(this.a_JPYoincome);
            this.Controls.Add(this.a_JPYsqty);
            this.Controls.Add(this.a_JPYbqty);
            this.Controls.Add(this.a_CNYpremium);
            this.Controls.Add(this.a_CNYfee);
            this.Controls.Add(this.a_CNYtax);
            this.Controls.Add(this.a_CNYsqty);
            this.Controls.Add(this.a_USDoincome);
            this.Controls.Add(this.a_CNYbqty);
            this.Controls.Add(this.a_CNYoincome);
            this.Controls.Add(this.a_tax);
            this.Controls.Add(this.a_fee);
            this.Controls.Add(this.a_premium);
            this.Controls.Add(this.a_sqty);
            this.Controls.Add(this.a_bqty);
            this.Controls.Add(this.tAxLabel2);
            this.Controls.Add(this.InfoTable);
            this.Controls.Add(this.btnReload);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.sortComboBox);
            this.Controls.Add(this.btnSel);
            this.Controls.Add(this.EndDatePicker);
            this.Controls.Add(this.StartDatePicker);
            this.Controls.Add(this.ACCNA_);
            this.Controls.Add(this.checkNameBox);
            this.Controls.Add(this.sortLabel);
            this.Controls.Add(this.tAxLabel3);
            this.Controls.Add(this.tAxLabel4);
            this.Controls.Add(this.tbStatus);
            this.Controls.Add(this.tAxIDAcno1);
            this.Controls.Add(this.tAxLabel1);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TX_FutClose";
            this.ProxyProp = 1;
            this.Size = new System.Drawing.Size(1190, 863);
            this.SymbSyncMarket = TorneNex.SymbMarket.HNC_TWSE_Future_Option_Stock;
            this.TxCode = "vaho0600";
            this.TxPath = TorneNex.HTSTxPath.OverseaSrv;
            this.onBeforeTxSend += new TorneNex.eventTxTransaction(this.TX_FutClose_onBeforeTxSend);
            this.onAfterTxReceive += new TorneNex.eventTxTransaction(this.TX_FutClose_onAfterTxReceive);
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CloseGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InfoTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
