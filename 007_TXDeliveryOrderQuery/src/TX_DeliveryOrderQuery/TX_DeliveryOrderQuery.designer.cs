namespace TX_DeliveryOrderQuery
{
    partial class TX_DeliveryOrderQuery
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo1 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo5 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo11 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo12 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo13 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo14 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo15 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo16 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo17 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo18 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo19 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo20 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo21 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo22 = new TorneNex.HTSZoomBase.BaseFontInfo();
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
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo29 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo30 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo31 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.TAxComboItem taxComboItem1 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem2 = new TorneNex.TAxComboItem();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            RalvoTia.FTbCell cell1 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell cell2 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell cell3 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell cell4 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell cell5 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell cell6 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell cell7 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell cell8 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell cell9 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell cell10 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell cell11 = new RalvoTia.FTbCell();
            RalvoTia.FTbColumn column1 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn column2 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn column3 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn column4 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn column5 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn column6 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn column7 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn column8 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn column9 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn column10 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn column11 = new RalvoTia.FTbColumn();
            RalvoTia.FTbRow fTbRow1 = new RalvoTia.FTbRow();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            RalvoTia.FTbCell cell12 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell cell13 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell cell14 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell cell15 = new RalvoTia.FTbCell();
            RalvoTia.FTbColumn column12 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn column13 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn column14 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn column15 = new RalvoTia.FTbColumn();
            RalvoTia.FTbRow fTbRow2 = new RalvoTia.FTbRow();
            this.btnRefresh = new RalvoTia.TAxButton();
            this.btnExcel = new RalvoTia.TAxButton();
            this.comboAcc = new RalvoTia.TAxComboBox();
            this.labDate = new RalvoTia.TAxLabel();
            this.QueryEndDate = new System.Windows.Forms.DateTimePicker();
            this.QueryStartDate = new System.Windows.Forms.DateTimePicker();
            this.btnSelSymb = new RalvoTia.TAxButton();
            this.comboSymb = new RalvoTia.TAxComboBox();
            this.labNotice = new RalvoTia.TAxLabel();
            this.gridDeliv = new RalvoTia.TAxGrid();
            this.col_Seq = new RalvoTia.TAxGridTextBoxColumn();
            this.col_Acct = new RalvoTia.TAxGridTextBoxColumn();
            this.col_TDate = new RalvoTia.TAxGridTextBoxColumn();
            this.col_TermseqNo = new RalvoTia.TAxGridTextBoxColumn();
            this.col_MKType = new RalvoTia.TAxGridTextBoxColumn();
            this.col_TType = new RalvoTia.TAxGridTextBoxColumn();
            this.col_Symb = new RalvoTia.TAxGridTextBoxColumn();
            this.col_SymbName = new RalvoTia.TAxGridTextBoxColumn();
            this.col_SymbName_A = new RalvoTia.TAxGridTextBoxColumn();
            this.col_DQty = new RalvoTia.TAxGridTextBoxColumn();
            this.col_DPrc = new RalvoTia.TAxGridTextBoxColumn();
            this.col_Curr = new RalvoTia.TAxGridTextBoxColumn();
            this.col_CurrName = new RalvoTia.TAxGridTextBoxColumn();
            this.col_Amt = new RalvoTia.TAxGridTextBoxColumn();
            this.col_Fee = new RalvoTia.TAxGridTextBoxColumn();
            this.col_Tax = new RalvoTia.TAxGridTextBoxColumn();
            this.col_InsuFee = new RalvoTia.TAxGridTextBoxColumn();
            this.col_CRSFAmt = new RalvoTia.TAxGridTextBoxColumn();
            this.col_DNAmt = new RalvoTia.TAxGridTextBoxColumn();
            this.col_CRSFAmt_DNAmt = new RalvoTia.TAxGridTextBoxColumn();
            this.col_CRDBAmt = new RalvoTia.TAxGridTextBoxColumn();
            this.col_GTAmt = new RalvoTia.TAxGridTextBoxColumn();
            this.col_CRDBAmt_GTAmt = new RalvoTia.TAxGridTextBoxColumn();
            this.col_CRDBInt = new RalvoTia.TAxGridTextBoxColumn();
            this.col_BONDInt = new RalvoTia.TAxGridTextBoxColumn();
            this.col_DBDLFee = new RalvoTia.TAxGridTextBoxColumn();
            this.col_CSRECAmt = new RalvoTia.TAxGridTextBoxColumn();
            this.col_CSPAYAmt = new RalvoTia.TAxGridTextBoxColumn();
            this.col_Netpl = new RalvoTia.TAxGridTextBoxColumn();
            this.col_NetAmt = new RalvoTia.TAxGridTextBoxColumn();
            this.col_PNLDtrade = new RalvoTia.TAxGridTextBoxColumn();
            this.menuDeliv = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.miFieldEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.comboCurr = new RalvoTia.TAxComboBox();
            this.comboState = new RalvoTia.TAxComboBox();
            this.labTilde = new RalvoTia.TAxLabel();
            this.mid_mcod = new RalvoTia.TAxLabel();
            this.mid_account = new RalvoTia.TAxLabel();
            this.mid_usesymb = new RalvoTia.TAxLabel();
            this.mid_stock = new RalvoTia.TAxLabel();
            this.mid_sdate = new RalvoTia.TAxLabel();
            this.mid_edate = new RalvoTia.TAxLabel();
            this.mid_aptype = new RalvoTia.TAxLabel();
            this.mid_dtype = new RalvoTia.TAxLabel();
            this.mod_totalAmt = new RalvoTia.TAxLabel();
            this.mod_totalFee = new RalvoTia.TAxLabel();
            this.mod_totalTax = new RalvoTia.TAxLabel();
            this.mod_totalNetAmt = new RalvoTia.TAxLabel();
            this.mod_totalNetpl = new RalvoTia.TAxLabel();
            this.mod_totalProfit = new RalvoTia.TAxLabel();
            this.tAxIDAcno1 = new QuaraNo.TAxIDAcno();
            this.tAxTable1 = new RalvoTia.TAxTable();
            this.tAxTable2 = new RalvoTia.TAxTable();
            this.checkSymb = new RalvoTia.TAxCheckBox();
            this.tAxLabel1 = new RalvoTia.TAxLabel();
            this.tAxPanel1 = new TorneNex.TAxPanel();
            this.tAxLabel2 = new RalvoTia.TAxLabel();
            this.axSymbol = new QuaraNo.TAxSymbol();
            ((System.ComponentModel.ISupportInitialize)(this.gridDeliv)).BeginInit();
            this.menuDeliv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tAxTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tAxTable2)).BeginInit();
            this.tAxPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRefresh
            // 
            this.btnRefresh.AutoEllipsisEx = false;
            this.btnRefresh.AutoZoom = false;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.CustomBackgroundColor = false;
            this.btnRefresh.FocusedWithoutFrame = true;
            this.btnRefresh.Location = new System.Drawing.Point(289, 0);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnRefresh.SelectedEx = false;
            this.btnRefresh.Size = new System.Drawing.Size(26, 24);
            this.btnRefresh.TabIndex = 61;
            this.btnRefresh.Text = "重新查詢";
            this.btnRefresh.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnRefresh.ToolTipText = "重新查詢";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.AutoEllipsisEx = false;
            this.btnExcel.AutoZoom = false;
            this.btnExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExcel.CustomBackgroundColor = false;
            this.btnExcel.FocusedWithoutFrame = true;
            this.btnExcel.Location = new System.Drawing.Point(264, 0);
            this.btnExcel.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnExcel.SelectedEx = false;
            this.btnExcel.Size = new System.Drawing.Size(26, 24);
            this.btnExcel.TabIndex = 59;
            this.btnExcel.Text = "匯出Excel";
            this.btnExcel.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnExcel.ToolTipText = "匯出Excel";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // comboAcc
            // 
            this.comboAcc.Attributes = ((ulong)(0ul));
            this.comboAcc.AutoTrigger = false;
            this.comboAcc.AutoZoom = false;
            this.comboAcc.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.comboAcc.CustomBackgroundColor = false;
            this.comboAcc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAcc.DropDownHeight = 184;
            this.comboAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAcc.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.comboAcc.FormattingEnabled = true;
            this.comboAcc.IntegralHeight = false;
            this.comboAcc.ItemHeight = 18;
            this.comboAcc.Location = new System.Drawing.Point(0, 0);
            this.comboAcc.Margin = new System.Windows.Forms.Padding(0);
            this.comboAcc.Name = "comboAcc";
            this.comboAcc.Size = new System.Drawing.Size(265, 24);
            this.comboAcc.Skip = false;
            this.comboAcc.TabIndex = 57;
            this.comboAcc.ToUpper = true;
            this.comboAcc.TxId = "ACCNS";
            this.comboAcc.TxIOSeqNo = 0;
            this.comboAcc.TxLength = (ushort)(12);
            this.comboAcc.TxMode = TorneNex.HTSTxMode.NOP;
            this.comboAcc.SelectedIndexChanged += new System.EventHandler(this.comboAcc_SelectedIndexChanged);
            // 
            // labDate
            // 
            this.labDate.Angle = 0F;
            this.labDate.Attributes = ((ulong)(0ul));
            this.labDate.AutoZoom = false;
            this.labDate.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.labDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labDate.ForeColorIndex = TorneNex.HTSColorIndex.HT_COL_FONT;
            this.labDate.Gradient = 0;
            this.labDate.Location = new System.Drawing.Point(394, 1);
            this.labDate.Margin = new System.Windows.Forms.Padding(0);
            this.labDate.Name = "labDate";
            this.labDate.RawData = "";
            this.labDate.RtsShowyMode = TorneNex.HTSRtsShowyMode.Symbol;
            this.labDate.Size = new System.Drawing.Size(42, 19);
            this.labDate.Skip = false;
            this.labDate.TabIndex = 66;
            this.labDate.Text = "日期:";
            this.labDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labDate.TxId = "";
            this.labDate.TxIOSeqNo = 0;
            this.labDate.TxLength = ((ushort)(0));
            this.labDate.TxMode = TorneNex.HTSTxMode.NOP;
            this.labDate.UnitFormat = "";
            // 
            // QueryEndDate
            // 
            this.QueryEndDate.CustomFormat = "yyyy/MM/dd";
            this.QueryEndDate.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.QueryEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.QueryEndDate.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.QueryEndDate.Location = new System.Drawing.Point(562, 0);
            this.QueryEndDate.Margin = new System.Windows.Forms.Padding(0);
            this.QueryEndDate.MaximumSize = new System.Drawing.Size(200, 24);
            this.QueryEndDate.Name = "QueryEndDate";
            this.QueryEndDate.Size = new System.Drawing.Size(105, 24);
            this.QueryEndDate.TabIndex = 65;
            // 
            // QueryStartDate
            // 
            this.QueryStartDate.CustomFormat = "yyyy/MM/dd";
            this.QueryStartDate.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.QueryStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.QueryStartDate.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.QueryStartDate.Location = new System.Drawing.Point(435, 0);
            this.QueryStartDate.Margin = new System.Windows.Forms.Padding(0);
            this.QueryStartDate.MaximumSize = new System.Drawing.Size(200, 24);
            this.QueryStartDate.Name = "QueryStartDate";
            this.QueryStartDate.Size = new System.Drawing.Size(105, 24);
            this.QueryStartDate.TabIndex = 63;
            // 
            // btnSelSymb
            // 
            this.btnSelSymb.AutoEllipsisEx = false;
            this.btnSelSymb.AutoZoom = false;
            this.btnSelSymb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelSymb.CustomBackgroundColor = false;
            this.btnSelSymb.FocusedWithoutFrame = true;
            this.btnSelSymb.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelSymb.Location = new System.Drawing.Point(969, 0);
            this.btnSelSymb.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelSymb.Name = "btnSelSymb";
            this.btnSelSymb.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSelSymb.SelectedEx = false;
            this.btnSelSymb.Size = new System.Drawing.Size(24, 24);
            this.btnSelSymb.TabIndex = 69;
            this.btnSelSymb.Text = "選擇商品";
            this.btnSelSymb.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnSelSymb.ToolTipText = "";
            this.btnSelSymb.UseVisualStyleBackColor = true;
            this.btnSelSymb.Click += new System.EventHandler(this.btnSelSymb_Click);
            // 
            // comboSymb
            // 
            this.comboSymb.Attributes = ((ulong)(0ul));
            this.comboSymb.AutoTrigger = true;
            this.comboSymb.AutoZoom = false;
            this.comboSymb.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.comboSymb.CustomBackgroundColor = false;
            this.comboSymb.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboSymb.DropDownHeight = 184;
            this.comboSymb.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.comboSymb.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.comboSymb.FormattingEnabled = true;
            this.comboSymb.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboSymb.IntegralHeight = false;
            this.comboSymb.ItemHeight = 18;
            this.comboSymb.Location = new System.Drawing.Point(885, 0);
            this.comboSymb.Margin = new System.Windows.Forms.Padding(0);
            this.comboSymb.Name = "comboSymb";
            this.comboSymb.Size = new System.Drawing.Size(85, 24);
            this.comboSymb.Skip = false;
            this.comboSymb.TabIndex = 68;
            this.comboSymb.ToUpper = true;
            this.comboSymb.TxId = "1011";
            this.comboSymb.TxIOSeqNo = 0;
            this.comboSymb.TxLength = ((ushort)(0));
            this.comboSymb.TxMode = TorneNex.HTSTxMode.NOP;
            this.comboSymb.onPressEnter += new TorneNex.eventPressEnter(this.comboSymb_onPressEnter);
            this.comboSymb.SelectedValueChanged += new System.EventHandler(this.comboSymb_SelectedValueChanged);
            // 
            // labNotice
            // 
            this.labNotice.Angle = 0F;
            this.labNotice.Attributes = ((ulong)(0ul));
            this.labNotice.AutoZoom = false;
            this.labNotice.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.labNotice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labNotice.ForeColorIndex = TorneNex.HTSColorIndex.HT_COL_FONT;
            this.labNotice.Gradient = 0;
            this.labNotice.Location = new System.Drawing.Point(671, 1);
            this.labNotice.Margin = new System.Windows.Forms.Padding(0);
            this.labNotice.Name = "labNotice";
            this.labNotice.RawData = "";
            this.labNotice.RtsShowyMode = TorneNex.HTSRtsShowyMode.Symbol;
            this.labNotice.Size = new System.Drawing.Size(146, 19);
            this.labNotice.Skip = false;
            this.labNotice.TabIndex = 70;
            this.labNotice.Text = "※查詢期間 限近一年";
            this.labNotice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labNotice.TxId = "";
            this.labNotice.TxIOSeqNo = 0;
            this.labNotice.TxLength = ((ushort)(0));
            this.labNotice.TxMode = TorneNex.HTSTxMode.NOP;
            this.labNotice.UnitFormat = "";
            // 
            // gridDeliv
            // 
            this.gridDeliv.AllowUserToAddRows = false;
            this.gridDeliv.AllowUserToDeleteRows = false;
            this.gridDeliv.AllowUserToOrderColumns = true;
            this.gridDeliv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30))))); //背景
            this.gridDeliv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridDeliv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDeliv.AutoZoom = true;
            this.gridDeliv.BackColorIndex = TorneNex.HTSColorIndex.HT_COL_GRID;
            this.gridDeliv.BackgroundColor = System.Drawing.Color.Black;
            this.gridDeliv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridDeliv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridDeliv.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.gridDeliv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Blue; //欄背景
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridDeliv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridDeliv.ColumnHeadersHeight = 24;
            this.gridDeliv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_Seq,
            this.col_Acct,
            this.col_TDate,
            this.col_TermseqNo,
            this.col_MKType,
            this.col_TType,
            this.col_Symb,
            this.col_SymbName,
            this.col_SymbName_A,
            this.col_DQty,
            this.col_DPrc,
            this.col_Curr,
            this.col_CurrName,
            this.col_Amt,
            this.col_Fee,
            this.col_Tax,
            this.col_InsuFee,
            this.col_CRSFAmt,
            this.col_DNAmt,
            this.col_CRSFAmt_DNAmt,
            this.col_CRDBAmt,
            this.col_GTAmt,
            this.col_CRDBAmt_GTAmt,
            this.col_CRDBInt,
            this.col_BONDInt,
            this.col_DBDLFee,
            this.col_CSRECAmt,
            this.col_CSPAYAmt,
            this.col_Netpl,
            this.col_NetAmt,
            this.col_PNLDtrade});
            this.gridDeliv.ContextMenuStrip = this.menuDeliv;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(0, 0, 128);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridDeliv.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridDeliv.DisplayCellSize = 50;
            this.gridDeliv.EnableHeadersVisualStyles = false;
            this.gridDeliv.EvenRowBackColorIndex = TorneNex.HTSColorIndex.HT_COL_GRID_EVEN_LINE;
            this.gridDeliv.FieldSettingExtName = "";
            this.gridDeliv.FillColumnsSize = true;
            this.gridDeliv.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridDeliv.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102))))); //表格線
            this.gridDeliv.HeadBackColorIndex = TorneNex.HTSColorIndex.HT_COL_GRID_HEAD;
            this.gridDeliv.HeadForeColorIndex = TorneNex.HTSColorIndex.HT_COL_FONT;
            this.gridDeliv.KeepPrevPage = false;
            this.gridDeliv.Location = new System.Drawing.Point(0, 23);
            this.gridDeliv.Margin = new System.Windows.Forms.Padding(0);
            this.gridDeliv.MaxRows = 100;
            this.gridDeliv.MergeHeader.RowCount = 1;
            this.gridDeliv.MultiSelect = false;
            this.gridDeliv.Name = "gridDeliv";
            this.gridDeliv.OddRowBackColorIndex = TorneNex.HTSColorIndex.HT_COL_GRID_ODD_LINE;
            this.gridDeliv.PageScroll = false;
            this.gridDeliv.PageUpReSend = true;
            this.gridDeliv.RowHeadersVisible = false;
            this.gridDeliv.RowTemplate.Height = 24;
            this.gridDeliv.RtsShowyMode = TorneNex.HTSRtsShowyMode.Symbol;
            this.gridDeliv.RtsSymbolCode = "";
            this.gridDeliv.RtsUpdateMode = RalvoTia.HTSRtsMode.Row;
            this.gridDeliv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDeliv.SelectionStyle = TorneNex.HTSSelectionStyle.Row;
            this.gridDeliv.Size = new System.Drawing.Size(1316, 548);
            this.gridDeliv.SortColName = "";
            this.gridDeliv.SortDir = ((byte)(0));
            this.gridDeliv.TabIndex = 71;
            this.gridDeliv.TxId = "";
            this.gridDeliv.TxIOSeqNo = ((byte)(8));
            this.gridDeliv.TxMode = TorneNex.HTSTxMode.Recv;
            this.gridDeliv.VisibleRows = 30;
            this.gridDeliv.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.gridDeliv_SortCompare);
            // 
            // col_Seq
            // 
            this.col_Seq.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.col_Seq.Attributes = ((ulong)(0ul));
            this.col_Seq.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_Seq.BaseFont = baseFontInfo1;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_Seq.DefaultCellStyle = dataGridViewCellStyle4;
            this.col_Seq.EditAttribute = 2;
            this.col_Seq.ExcelHeaderText = "";
            this.col_Seq.Filter = "";
            this.col_Seq.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_Seq.HeaderImage = null;
            this.col_Seq.HeaderText = "項次";
            this.col_Seq.Name = "col_Seq";
            this.col_Seq.ReadOnly = true;
            this.col_Seq.RtsCode = false;
            this.col_Seq.Skip = false;
            this.col_Seq.TxId = "";
            this.col_Seq.TxIdMulti = "";
            this.col_Seq.TxLength = (ushort)(4);
            this.col_Seq.Width = 55;
            // 
            // col_Acct
            // 
            this.col_Acct.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.col_Acct.Attributes = ((ulong)(0ul));
            this.col_Acct.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_Acct.BaseFont = baseFontInfo2;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_Acct.DefaultCellStyle = dataGridViewCellStyle5;
            this.col_Acct.EditAttribute = 2;
            this.col_Acct.ExcelHeaderText = "";
            this.col_Acct.Filter = "";
            this.col_Acct.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_Acct.HeaderImage = null;
            this.col_Acct.HeaderText = "帳號";
            this.col_Acct.Name = "col_Acct";
            this.col_Acct.ReadOnly = true;
            this.col_Acct.RtsCode = false;
            this.col_Acct.Skip = false;
            this.col_Acct.TxId = "";
            this.col_Acct.TxIdMulti = "";
            this.col_Acct.TxLength = (ushort)(12);
            this.col_Acct.Width = 55;
            // 
            // col_TDate
            // 
            this.col_TDate.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.col_TDate.Attributes = ((ulong)(0x000000200ul));
            this.col_TDate.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_TDate.BaseFont = baseFontInfo3;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_TDate.DefaultCellStyle = dataGridViewCellStyle6;
            this.col_TDate.EditAttribute = 2;
            this.col_TDate.ExcelHeaderText = "";
            this.col_TDate.Filter = "";
            this.col_TDate.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_TDate.HeaderImage = null;
            this.col_TDate.HeaderText = "交易日期";
            this.col_TDate.Name = "col_TDate";
            this.col_TDate.ReadOnly = true;
            this.col_TDate.RtsCode = false;
            this.col_TDate.Skip = false;
            this.col_TDate.TxId = "";
            this.col_TDate.TxIdMulti = "";
            this.col_TDate.TxLength = (ushort)(8);
            this.col_TDate.Width = 86;
            // 
            // col_TermseqNo
            // 
            this.col_TermseqNo.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.col_TermseqNo.Attributes = ((ulong)(0ul));
            this.col_TermseqNo.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_TermseqNo.BaseFont = baseFontInfo4;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_TermseqNo.DefaultCellStyle = dataGridViewCellStyle7;
            this.col_TermseqNo.EditAttribute = 2;
            this.col_TermseqNo.ExcelHeaderText = "";
            this.col_TermseqNo.Filter = "";
            this.col_TermseqNo.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_TermseqNo.HeaderImage = null;
            this.col_TermseqNo.HeaderText = "櫃員序號";
            this.col_TermseqNo.Name = "col_TermseqNo";
            this.col_TermseqNo.ReadOnly = true;
            this.col_TermseqNo.RtsCode = false;
            this.col_TermseqNo.Skip = false;
            this.col_TermseqNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_TermseqNo.TxId = "";
            this.col_TermseqNo.TxIdMulti = "";
            this.col_TermseqNo.TxLength = (ushort)(6);
            this.col_TermseqNo.Width = 75;
            // 
            // col_MKType
            // 
            this.col_MKType.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.col_MKType.Attributes = ((ulong)(0ul));
            this.col_MKType.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_MKType.BaseFont = baseFontInfo5;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.col_MKType.DefaultCellStyle = dataGridViewCellStyle8;
            this.col_MKType.EditAttribute = 2;
            this.col_MKType.ExcelHeaderText = "";
            this.col_MKType.Filter = "";
            this.col_MKType.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_MKType.HeaderImage = null;
            this.col_MKType.HeaderText = "市埸別";
            this.col_MKType.Name = "col_MKType";
            this.col_MKType.ReadOnly = true;
            this.col_MKType.RtsCode = false;
            this.col_MKType.Skip = false;
            this.col_MKType.TxId = "";
            this.col_MKType.TxIdMulti = "";
            this.col_MKType.TxLength = (ushort)(12);
            this.col_MKType.Width = 71;
            // 
            // col_TType
            // 
            this.col_TType.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.col_TType.Attributes = ((ulong)(0ul));
            this.col_TType.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_TType.BaseFont = baseFontInfo6;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.col_TType.DefaultCellStyle = dataGridViewCellStyle9;
            this.col_TType.EditAttribute = 2;
            this.col_TType.ExcelHeaderText = "";
            this.col_TType.Filter = "";
            this.col_TType.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_TType.HeaderImage = null;
            this.col_TType.HeaderText = "類別";
            this.col_TType.Name = "col_TType";
            this.col_TType.ReadOnly = true;
            this.col_TType.RtsCode = false;
            this.col_TType.Skip = false;
            this.col_TType.TxId = "";
            this.col_TType.TxIdMulti = "";
            this.col_TType.TxLength = (ushort)(16);
            this.col_TType.Width = 55;
            // 
            // col_Symb
            // 
            this.col_Symb.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.col_Symb.Attributes = ((ulong)(0ul));
            this.col_Symb.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_Symb.BaseFont = baseFontInfo7;
            this.col_Symb.EditAttribute = 2;
            this.col_Symb.ExcelHeaderText = "";
            this.col_Symb.Filter = "";
            this.col_Symb.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_Symb.HeaderImage = null;
            this.col_Symb.HeaderText = "股票代碼";
            this.col_Symb.Name = "col_Symb";
            this.col_Symb.ReadOnly = true;
            this.col_Symb.RtsCode = false;
            this.col_Symb.Skip = false;
            this.col_Symb.TxId = "";
            this.col_Symb.TxIdMulti = "";
            this.col_Symb.TxLength = (ushort)(6);
            this.col_Symb.Visible = false;
            this.col_Symb.Width = 86;
            // 
            // col_SymbName
            // 
            this.col_SymbName.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.col_SymbName.Attributes = ((ulong)(0ul));
            this.col_SymbName.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_SymbName.BaseFont = baseFontInfo8;
            this.col_SymbName.EditAttribute = 2;
            this.col_SymbName.ExcelHeaderText = "";
            this.col_SymbName.Filter = "";
            this.col_SymbName.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_SymbName.HeaderImage = null;
            this.col_SymbName.HeaderText = "股票名稱";
            this.col_SymbName.Name = "col_SymbName";
            this.col_SymbName.ReadOnly = true;
            this.col_SymbName.RtsCode = false;
            this.col_SymbName.Skip = false;
            this.col_SymbName.TxId = "";
            this.col_SymbName.TxIdMulti = "";
            this.col_SymbName.TxLength = (ushort)(48);
            this.col_SymbName.Visible = false;
            this.col_SymbName.Width = 86;
            // 
            // col_SymbName_A
            // 
            this.col_SymbName_A.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.col_SymbName_A.Attributes = ((ulong)(0ul));

            this.col_SymbName_A.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_SymbName_A.BaseFont = baseFontInfo9;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.col_SymbName_A.DefaultCellStyle = dataGridViewCellStyle10;
            this.col_SymbName_A.EditAttribute = 2;
            this.col_SymbName_A.ExcelHeaderText = "";
            this.col_SymbName_A.Filter = "";
            this.col_SymbName_A.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_SymbName_A.HeaderImage = null;
            this.col_SymbName_A.HeaderText = "商品名稱";
            this.col_SymbName_A.Name = "col_SymbName_A";
            this.col_SymbName_A.ReadOnly = true;
            this.col_SymbName_A.RtsCode = false;
            this.col_SymbName_A.Skip = false;
            this.col_SymbName_A.TxId = "";
            this.col_SymbName_A.TxIdMulti = "";
            this.col_SymbName_A.TxLength = (ushort)(56);
            this.col_SymbName_A.Width = 86;
            // 
            // col_DQty
            // 
            this.col_DQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.col_DQty.Attributes = ((ulong)(0x000000401ul));
            this.col_DQty.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_DQty.BaseFont = baseFontInfo10;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_DQty.DefaultCellStyle = dataGridViewCellStyle11;
            this.col_DQty.EditAttribute = 2;
            this.col_DQty.ExcelHeaderText = "";
            this.col_DQty.Filter = "";
            this.col_DQty.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_DQty.HeaderImage = null;
            this.col_DQty.HeaderText = "數額";
            this.col_DQty.Name = "col_DQty";
            this.col_DQty.ReadOnly = true;
            this.col_DQty.RtsCode = false;
            this.col_DQty.Skip = false;
            this.col_DQty.TxId = "";
            this.col_DQty.TxIdMulti = "";
            this.col_DQty.TxLength = (ushort)(8);
            this.col_DQty.Width = 55;
            // 
            // col_DPrc
            // 
            this.col_DPrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.col_DPrc.Attributes = ((ulong)(0x000000401ul));
            this.col_DPrc.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_DPrc.BaseFont = baseFontInfo11;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_DPrc.DefaultCellStyle = dataGridViewCellStyle12;
            this.col_DPrc.EditAttribute = 2;
            this.col_DPrc.ExcelHeaderText = "";
            this.col_DPrc.Filter = "";
            this.col_DPrc.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_DPrc.HeaderImage = null;
            this.col_DPrc.HeaderText = "單價";
            this.col_DPrc.Name = "col_DPrc";
            this.col_DPrc.ReadOnly = true;
            this.col_DPrc.RtsCode = false;
            this.col_DPrc.Skip = false;
            this.col_DPrc.TxId = "";
            this.col_DPrc.TxIdMulti = "";
            this.col_DPrc.TxLength = (ushort)(8);
            this.col_DPrc.Width = 55;
            // 
            // col_Curr
            // 
            this.col_Curr.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.col_Curr.Attributes = ((ulong)(0ul));
            this.col_Curr.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_Curr.BaseFont = baseFontInfo12;
            this.col_Curr.EditAttribute = 2;
            this.col_Curr.ExcelHeaderText = "";
            this.col_Curr.Filter = "";
            this.col_Curr.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_Curr.HeaderImage = null;
            this.col_Curr.HeaderText = "幣別代碼";
            this.col_Curr.Name = "col_Curr";
            this.col_Curr.ReadOnly = true;
            this.col_Curr.RtsCode = false;
            this.col_Curr.Skip = false;
            this.col_Curr.TxId = "";
            this.col_Curr.TxIdMulti = "";
            this.col_Curr.TxLength = (ushort)(6);
            this.col_Curr.Visible = false;
            this.col_Curr.Width = 86;
            // 
            // col_CurrName
            // 
            this.col_CurrName.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.col_CurrName.Attributes = ((ulong)(0ul));
            this.col_CurrName.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_CurrName.BaseFont = baseFontInfo13;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.col_CurrName.DefaultCellStyle = dataGridViewCellStyle13;
            this.col_CurrName.EditAttribute = 2;
            this.col_CurrName.ExcelHeaderText = "";
            this.col_CurrName.Filter = "";
            this.col_CurrName.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_CurrName.HeaderImage = null;
            this.col_CurrName.HeaderText = "幣別";
            this.col_CurrName.Name = "col_CurrName";
            this.col_CurrName.ReadOnly = true;
            this.col_CurrName.RtsCode = false;
            this.col_CurrName.Skip = false;
            this.col_CurrName.TxId = "";
            this.col_CurrName.TxIdMulti = "";
            this.col_CurrName.TxLength = (ushort)(20);
            this.col_CurrName.Width = 55;
            // 
            // col_Amt
            // 
            this.col_Amt.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.col_Amt.Attributes = ((ulong)(0x000000401ul));
            this.col_Amt.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_Amt.BaseFont = baseFontInfo14;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_Amt.DefaultCellStyle = dataGridViewCellStyle14;
            this.col_Amt.EditAttribute = 2;
            this.col_Amt.ExcelHeaderText = "";
            this.col_Amt.Filter = "";
            this.col_Amt.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_Amt.HeaderImage = null;
            this.col_Amt.HeaderText = "成交金額";
            this.col_Amt.Name = "col_Amt";
            this.col_Amt.ReadOnly = true;
            this.col_Amt.RtsCode = false;
            this.col_Amt.Skip = false;
            this.col_Amt.TxId = "";
            this.col_Amt.TxIdMulti = "";
            this.col_Amt.TxLength = (ushort)(14);
            this.col_Amt.Width = 86;
            // 
            // col_Fee
            // 
            this.col_Fee.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.col_Fee.Attributes = ((ulong)(0x000000401ul));
            this.col_Fee.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_Fee.BaseFont = baseFontInfo15;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_Fee.DefaultCellStyle = dataGridViewCellStyle15;
            this.col_Fee.EditAttribute = 2;
            this.col_Fee.ExcelHeaderText = "";
            this.col_Fee.Filter = "";
            this.col_Fee.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_Fee.HeaderImage = null;
            this.col_Fee.HeaderText = "手續費";
            this.col_Fee.Name = "col_Fee";
            this.col_Fee.ReadOnly = true;
            this.col_Fee.RtsCode = false;
            this.col_Fee.Skip = false;
            this.col_Fee.TxId = "";
            this.col_Fee.TxIdMulti = "";
            this.col_Fee.TxLength = (ushort)(12);
            this.col_Fee.Width = 71;
            // 
            // col_Tax
            // 
            this.col_Tax.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.col_Tax.Attributes = ((ulong)(0x000000401ul));
            this.col_Tax.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_Tax.BaseFont = baseFontInfo16;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_Tax.DefaultCellStyle = dataGridViewCellStyle16;
            this.col_Tax.EditAttribute = 2;
            this.col_Tax.ExcelHeaderText = "";
            this.col_Tax.Filter = "";
            this.col_Tax.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_Tax.HeaderImage = null;
            this.col_Tax.HeaderText = "交易稅";
            this.col_Tax.Name = "col_Tax";
            this.col_Tax.ReadOnly = true;
            this.col_Tax.RtsCode = false;
            this.col_Tax.Skip = false;
            this.col_Tax.TxId = "";
            this.col_Tax.TxIdMulti = "";
            this.col_Tax.TxLength = (ushort)(12);
            this.col_Tax.Width = 71;
            // 
            // col_InsuFee
            // 
            this.col_InsuFee.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.col_InsuFee.Attributes = ((ulong)(0x000000401ul));
            this.col_InsuFee.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_InsuFee.BaseFont = baseFontInfo17;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_InsuFee.DefaultCellStyle = dataGridViewCellStyle17;
            this.col_InsuFee.EditAttribute = 2;
            this.col_InsuFee.ExcelHeaderText = "";
            this.col_InsuFee.Filter = "";
            this.col_InsuFee.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_InsuFee.HeaderImage = null;
            this.col_InsuFee.HeaderText = "補保費";
            this.col_InsuFee.Name = "col_InsuFee";
            this.col_InsuFee.ReadOnly = true;
            this.col_InsuFee.RtsCode = false;
            this.col_InsuFee.Skip = false;
            this.col_InsuFee.TxId = "";
            this.col_InsuFee.TxIdMulti = "";
            this.col_InsuFee.TxLength = (ushort)(13);
            this.col_InsuFee.Width = 71;
            // 
            // col_CRSFAmt
            // 
            this.col_CRSFAmt.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.col_CRSFAmt.Attributes = ((ulong)(0x000000001ul));
            this.col_CRSFAmt.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_CRSFAmt.BaseFont = baseFontInfo18;
            this.col_CRSFAmt.EditAttribute = 2;
            this.col_CRSFAmt.ExcelHeaderText = "";
            this.col_CRSFAmt.Filter = "";
            this.col_CRSFAmt.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_CRSFAmt.HeaderImage = null;
            this.col_CRSFAmt.HeaderText = "融資自備款";
            this.col_CRSFAmt.Name = "col_CRSFAmt";
            this.col_CRSFAmt.ReadOnly = true;
            this.col_CRSFAmt.RtsCode = false;
            this.col_CRSFAmt.Skip = false;
            this.col_CRSFAmt.TxId = "";
            this.col_CRSFAmt.TxIdMulti = "";
            this.col_CRSFAmt.TxLength = (ushort)(13);
            this.col_CRSFAmt.Visible = false;
            this.col_CRSFAmt.Width = 102;
            // 
            // col_DNAmt
            // 
            this.col_DNAmt.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.col_DNAmt.Attributes = ((ulong)(0x000000001ul));
            this.col_DNAmt.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_DNAmt.BaseFont = baseFontInfo19;
            this.col_DNAmt.EditAttribute = 2;
            this.col_DNAmt.ExcelHeaderText = "";
            this.col_DNAmt.Filter = "";
            this.col_DNAmt.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_DNAmt.HeaderImage = null;
            this.col_DNAmt.HeaderText = "融券擔保品";
            this.col_DNAmt.Name = "col_DNAmt";
            this.col_DNAmt.ReadOnly = true;
            this.col_DNAmt.RtsCode = false;
            this.col_DNAmt.Skip = false;
            this.col_DNAmt.TxId = "";
            this.col_DNAmt.TxIdMulti = "";
            this.col_DNAmt.TxLength = (ushort)(13);
            this.col_DNAmt.Visible = false;
            this.col_DNAmt.Width = 102;
            // 
            // col_CRSFAmt_DNAmt
            // 
            this.col_CRSFAmt_DNAmt.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.col_CRSFAmt_DNAmt.Attributes = ((ulong)(0x000000401ul));
            this.col_CRSFAmt_DNAmt.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_CRSFAmt_DNAmt.BaseFont = baseFontInfo20;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_CRSFAmt_DNAmt.DefaultCellStyle = dataGridViewCellStyle18;
            this.col_CRSFAmt_DNAmt.EditAttribute = 2;
            this.col_CRSFAmt_DNAmt.ExcelHeaderText = "";
            this.col_CRSFAmt_DNAmt.Filter = "";
            this.col_CRSFAmt_DNAmt.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_CRSFAmt_DNAmt.HeaderImage = null;
            this.col_CRSFAmt_DNAmt.HeaderText = "資自備款\r\n券擔保品";
            this.col_CRSFAmt_DNAmt.Name = "col_CRSFAmt_DNAmt";
            this.col_CRSFAmt_DNAmt.ReadOnly = true;
            this.col_CRSFAmt_DNAmt.RtsCode = false;
            this.col_CRSFAmt_DNAmt.Skip = false;
            this.col_CRSFAmt_DNAmt.TxId = "";
            this.col_CRSFAmt_DNAmt.TxIdMulti = "";
            this.col_CRSFAmt_DNAmt.TxLength = (ushort)(13);
            this.col_CRSFAmt_DNAmt.Width = 86;
            // 
            // col_CRDBAmt
            // 
            this.col_CRDBAmt.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.col_CRDBAmt.Attributes = ((ulong)(0x000000001ul));
            this.col_CRDBAmt.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_CRDBAmt.BaseFont = baseFontInfo21;
            this.col_CRDBAmt.EditAttribute = 2;
            this.col_CRDBAmt.ExcelHeaderText = "";
            this.col_CRDBAmt.Filter = "";
            this.col_CRDBAmt.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_CRDBAmt.HeaderImage = null;
            this.col_CRDBAmt.HeaderText = "融資金額";
            this.col_CRDBAmt.Name = "col_CRDBAmt";
            this.col_CRDBAmt.ReadOnly = true;
            this.col_CRDBAmt.RtsCode = false;
            this.col_CRDBAmt.Skip = false;
            this.col_CRDBAmt.TxId = "";
            this.col_CRDBAmt.TxIdMulti = "";
            this.col_CRDBAmt.TxLength = (ushort)(13);
            this.col_CRDBAmt.Visible = false;
            this.col_CRDBAmt.Width = 86;
            // 
            // col_GTAmt
            // 
            this.col_GTAmt.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.col_GTAmt.Attributes = ((ulong)(0x000000001ul));
            this.col_GTAmt.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_GTAmt.BaseFont = baseFontInfo22;
            this.col_GTAmt.EditAttribute = 2;
            this.col_GTAmt.ExcelHeaderText = "";
            this.col_GTAmt.Filter = "";
            this.col_GTAmt.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_GTAmt.HeaderImage = null;
            this.col_GTAmt.HeaderText = "融券保證金";
            this.col_GTAmt.Name = "col_GTAmt";
            this.col_GTAmt.ReadOnly = true;
            this.col_GTAmt.RtsCode = false;
            this.col_GTAmt.Skip = false;
            this.col_GTAmt.TxId = "";
            this.col_GTAmt.TxIdMulti = "";
            this.col_GTAmt.TxLength = (ushort)(13);
            this.col_GTAmt.Visible = false;
            this.col_GTAmt.Width = 102;
            // 
            // col_CRDBAmt_GTAmt
            // 
            this.col_CRDBAmt_GTAmt.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.col_CRDBAmt_GTAmt.Attributes = ((ulong)(0x000000401ul));
            this.col_CRDBAmt_GTAmt.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_CRDBAmt_GTAmt.BaseFont = baseFontInfo23;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_CRDBAmt_GTAmt.DefaultCellStyle = dataGridViewCellStyle19;
            this.col_CRDBAmt_GTAmt.EditAttribute = 2;
            this.col_CRDBAmt_GTAmt.ExcelHeaderText = "";
            this.col_CRDBAmt_GTAmt.Filter = "";
            this.col_CRDBAmt_GTAmt.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_CRDBAmt_GTAmt.HeaderImage = null;
            this.col_CRDBAmt_GTAmt.HeaderText = "融資金額\r\n券保證金";
            this.col_CRDBAmt_GTAmt.Name = "col_CRDBAmt_GTAmt";
            this.col_CRDBAmt_GTAmt.ReadOnly = true;
            this.col_CRDBAmt_GTAmt.RtsCode = false;
            this.col_CRDBAmt_GTAmt.Skip = false;
            this.col_CRDBAmt_GTAmt.TxId = "";
            this.col_CRDBAmt_GTAmt.TxIdMulti = "";
            this.col_CRDBAmt_GTAmt.TxLength = (ushort)(13);
            this.col_CRDBAmt_GTAmt.Width = 86;
            // 
            // col_CRDBInt
            // 
            this.col_CRDBInt.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.col_CRDBInt.Attributes = ((ulong)(0x000000401ul));
            this.col_CRDBInt.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_CRDBInt.BaseFont = baseFontInfo24;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_CRDBInt.DefaultCellStyle = dataGridViewCellStyle20;
            this.col_CRDBInt.EditAttribute = 2;
            this.col_CRDBInt.ExcelHeaderText = "";
            this.col_CRDBInt.Filter = "";
            this.col_CRDBInt.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_CRDBInt.HeaderImage = null;
            this.col_CRDBInt.HeaderText = "融資利息\r\n融券利息";
            this.col_CRDBInt.Name = "col_CRDBInt";
            this.col_CRDBInt.ReadOnly = true;
            this.col_CRDBInt.RtsCode = false;
            this.col_CRDBInt.Skip = false;
            this.col_CRDBInt.TxId = "";
            this.col_CRDBInt.TxIdMulti = "";
            this.col_CRDBInt.TxLength = (ushort)(12);
            this.col_CRDBInt.Width = 86;
            // 
            // col_BONDInt
            // 
            this.col_BONDInt.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.col_BONDInt.Attributes = ((ulong)(0x000000401ul));
            this.col_BONDInt.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_BONDInt.BaseFont = baseFontInfo25;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_BONDInt.DefaultCellStyle = dataGridViewCellStyle21;
            this.col_BONDInt.EditAttribute = 2;
            this.col_BONDInt.ExcelHeaderText = "";
            this.col_BONDInt.Filter = "";
            this.col_BONDInt.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_BONDInt.HeaderImage = null;
            this.col_BONDInt.HeaderText = "債息\r\n扣款息";
            this.col_BONDInt.Name = "col_BONDInt";
            this.col_BONDInt.ReadOnly = true;
            this.col_BONDInt.RtsCode = false;
            this.col_BONDInt.Skip = false;
            this.col_BONDInt.TxId = "";
            this.col_BONDInt.TxIdMulti = "";
            this.col_BONDInt.TxLength = (ushort)(12);
            this.col_BONDInt.Width = 71;
            // 
            // col_DBDLFee
            // 
            this.col_DBDLFee.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.col_DBDLFee.Attributes = ((ulong)(0x000000401ul));
            this.col_DBDLFee.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_DBDLFee.BaseFont = baseFontInfo26;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_DBDLFee.DefaultCellStyle = dataGridViewCellStyle22;
            this.col_DBDLFee.EditAttribute = 2;
            this.col_DBDLFee.ExcelHeaderText = "";
            this.col_DBDLFee.Filter = "";
            this.col_DBDLFee.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_DBDLFee.HeaderImage = null;
            this.col_DBDLFee.HeaderText = "券手費\r\n標借費";
            this.col_DBDLFee.Name = "col_DBDLFee";
            this.col_DBDLFee.ReadOnly = true;
            this.col_DBDLFee.RtsCode = false;
            this.col_DBDLFee.Skip = false;
            this.col_DBDLFee.TxId = "";
            this.col_DBDLFee.TxIdMulti = "";
            this.col_DBDLFee.TxLength = (ushort)(13);
            this.col_DBDLFee.Width = 71;
            // 
            // col_CSRECAmt
            // 
            this.col_CSRECAmt.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.col_CSRECAmt.Attributes = ((ulong)(0x000000401ul));
            this.col_CSRECAmt.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_CSRECAmt.BaseFont = baseFontInfo27;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_CSRECAmt.DefaultCellStyle = dataGridViewCellStyle23;
            this.col_CSRECAmt.EditAttribute = 2;
            this.col_CSRECAmt.ExcelHeaderText = "";
            this.col_CSRECAmt.Filter = "";
            this.col_CSRECAmt.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_CSRECAmt.HeaderImage = null;
            this.col_CSRECAmt.HeaderText = "淨收金額";
            this.col_CSRECAmt.Name = "col_CSRECAmt";
            this.col_CSRECAmt.ReadOnly = true;
            this.col_CSRECAmt.RtsCode = false;
            this.col_CSRECAmt.Skip = false;
            this.col_CSRECAmt.TxId = "";
            this.col_CSRECAmt.TxIdMulti = "";
            this.col_CSRECAmt.TxLength = (ushort)(13);
            this.col_CSRECAmt.Width = 86;
            // 
            // col_CSPAYAmt
            // 
            this.col_CSPAYAmt.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.col_CSPAYAmt.Attributes = ((ulong)(0x000000401ul));
            this.col_CSPAYAmt.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_CSPAYAmt.BaseFont = baseFontInfo28;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_CSPAYAmt.DefaultCellStyle = dataGridViewCellStyle24;
            this.col_CSPAYAmt.EditAttribute = 2;
            this.col_CSPAYAmt.ExcelHeaderText = "";
            this.col_CSPAYAmt.Filter = "";
            this.col_CSPAYAmt.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_CSPAYAmt.HeaderImage = null;
            this.col_CSPAYAmt.HeaderText = "淨付金額";
            this.col_CSPAYAmt.Name = "col_CSPAYAmt";
            this.col_CSPAYAmt.ReadOnly = true;
            this.col_CSPAYAmt.RtsCode = false;
            this.col_CSPAYAmt.Skip = false;
            this.col_CSPAYAmt.TxId = "";
            this.col_CSPAYAmt.TxIdMulti = "";
            this.col_CSPAYAmt.TxLength = (ushort)(13);
            this.col_CSPAYAmt.Width = 86;
            // 
            // col_Netpl
            // 
            this.col_Netpl.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.col_Netpl.Attributes = ((ulong)(0x000000001ul));
            this.col_Netpl.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_Netpl.BaseFont = baseFontInfo29;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_Netpl.DefaultCellStyle = dataGridViewCellStyle25;
            this.col_Netpl.EditAttribute = 2;
            this.col_Netpl.ExcelHeaderText = "";
            this.col_Netpl.Filter = "";
            this.col_Netpl.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_Netpl.HeaderImage = null;
            this.col_Netpl.HeaderText = "信用\r\n淨損益";
            this.col_Netpl.Name = "col_Netpl";
            this.col_Netpl.ReadOnly = true;
            this.col_Netpl.RtsCode = false;
            this.col_Netpl.Skip = false;
            this.col_Netpl.TxId = "";
            this.col_Netpl.TxIdMulti = "";
            this.col_Netpl.TxLength = (ushort)(13);
            this.col_Netpl.Width = 71;
            // 
            // col_NetAmt
            // 
            this.col_NetAmt.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.col_NetAmt.Attributes = ((ulong)(0x000000001ul));
            this.col_NetAmt.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_NetAmt.BaseFont = baseFontInfo30;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_NetAmt.DefaultCellStyle = dataGridViewCellStyle26;
            this.col_NetAmt.EditAttribute = 2;
            this.col_NetAmt.ExcelHeaderText = "";
            this.col_NetAmt.Filter = "";
            this.col_NetAmt.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_NetAmt.HeaderImage = null;
            this.col_NetAmt.HeaderText = "應收付金額";
            this.col_NetAmt.Name = "col_NetAmt";
            this.col_NetAmt.ReadOnly = true;
            this.col_NetAmt.RtsCode = false;
            this.col_NetAmt.Skip = false;
            this.col_NetAmt.TxId = "";
            this.col_NetAmt.TxIdMulti = "";
            this.col_NetAmt.TxLength = (ushort)(13);
            this.col_NetAmt.Width = 102;
            // 
            // col_PNLDtrade
            // 
            this.col_PNLDtrade.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.col_PNLDtrade.Attributes = ((ulong)(0x000000001ul));
            this.col_PNLDtrade.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_PNLDtrade.BaseFont = baseFontInfo31;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_PNLDtrade.DefaultCellStyle = dataGridViewCellStyle27;
            this.col_PNLDtrade.EditAttribute = 2;
            this.col_PNLDtrade.ExcelHeaderText = "";
            this.col_PNLDtrade.Filter = "";
            this.col_PNLDtrade.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.col_PNLDtrade.HeaderImage = null;
            this.col_PNLDtrade.HeaderText = "當沖賺賠";
            this.col_PNLDtrade.Name = "col_PNLDtrade";
            this.col_PNLDtrade.ReadOnly = true;
            this.col_PNLDtrade.RtsCode = false;
            this.col_PNLDtrade.Skip = false;
            this.col_PNLDtrade.TxId = "";
            this.col_PNLDtrade.TxIdMulti = "";
            this.col_PNLDtrade.TxLength = (ushort)(13);
            this.col_PNLDtrade.Width = 86;
            // 
            // menuDeliv
            // 
            this.menuDeliv.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.menuDeliv.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miExcel});
            this.menuDeliv.Name = "menuDeliv";
            this.menuDeliv.Size = new System.Drawing.Size(143, 28);
            this.menuDeliv.Text = "menuDeliv";
            // 
            // miExcel
            // 
            this.miExcel.Name = "miExcel";
            this.miExcel.Size = new System.Drawing.Size(142, 24);
            this.miExcel.Text = "匯出Excel";
            this.miExcel.Click += new System.EventHandler(this.miExcel_Click);
            // 
            // miFieldEditor
            // 
            this.miFieldEditor.Name = "miFieldEditor";
            this.miFieldEditor.Size = new System.Drawing.Size(147, 24);
            this.miFieldEditor.Text = "欄位編輯...";
            this.miFieldEditor.Click += new System.EventHandler(this.miFieldEditor_Click);
            // 
            // comboCurr
            // 
            this.comboCurr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboCurr.Attributes = ((ulong)(0ul));
            this.comboCurr.AutoTrigger = true;
            this.comboCurr.AutoZoom = false;
            this.comboCurr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.comboCurr.BackColorIndex = TorneNex.HTSColorIndex.HT_COL_CONTENT_BG;
            this.comboCurr.CustomBackgroundColor = false;
            this.comboCurr.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboCurr.DropDownHeight = 174;
            this.comboCurr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCurr.DropDownWidth = 121;
            this.comboCurr.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.comboCurr.ForeColorIndex = TorneNex.HTSColorIndex.NONE; //字
            this.comboCurr.FormattingEnabled = true;
            this.comboCurr.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboCurr.IntegralHeight = false;
            this.comboCurr.ItemHeight = 17;
            this.comboCurr.Location = new System.Drawing.Point(0, 572);
            this.comboCurr.Margin = new System.Windows.Forms.Padding(0);
            this.comboCurr.Name = "comboCurr";
            this.comboCurr.Size = new System.Drawing.Size(82, 23);
            this.comboCurr.Skip = false;
            this.comboCurr.TabIndex = 74;
            this.comboCurr.ToUpper = true;
            this.comboCurr.TxId = "";
            this.comboCurr.TxIOSeqNo = 0;
            this.comboCurr.TxLength = ((ushort)(0));
            this.comboCurr.TxMode = TorneNex.HTSTxMode.NOP;
            this.comboCurr.SelectedIndexChanged += new System.EventHandler(this.comboCurr_SelectedIndexChanged);
            // 
            // comboState
            // 
            this.comboState.Attributes = ((ulong)(0ul));
            this.comboState.AutoTrigger = false;
            this.comboState.AutoZoom = false;
            this.comboState.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.comboState.CustomBackgroundColor = false;
            this.comboState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboState.DropDownHeight = 184;
            this.comboState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboState.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.comboState.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.comboState.FormattingEnabled = true;
            this.comboState.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.comboState.IntegralHeight = false;
            this.comboState.ItemHeight = 18;
            taxComboItem1.code = "";
            taxComboItem1.image = null;
            taxComboItem1.name = "全部";
            taxComboItem1.tag = null;
            taxComboItem1.type = TorneNex.HTSMember.NONE;
            taxComboItem2.code = "T";
            taxComboItem2.image = null;
            taxComboItem2.name = "交易";
            taxComboItem2.tag = null;
            taxComboItem2.type = TorneNex.HTSMember.NONE;
            this.comboState.Items.AddRange(new object[] {
            taxComboItem1,
            taxComboItem2});
            this.comboState.Location = new System.Drawing.Point(314, 0);
            this.comboState.Margin = new System.Windows.Forms.Padding(0);
            this.comboState.Name = "comboState";
            this.comboState.Size = new System.Drawing.Size(80, 24);
            this.comboState.Skip = false;
            this.comboState.TabIndex = 73;
            this.comboState.ToUpper = true;
            this.comboState.TxId = "";
            this.comboState.TxIOSeqNo = 0;
            this.comboState.TxLength = ((ushort)(0));
            this.comboState.TxMode = TorneNex.HTSTxMode.NOP;
            this.comboState.SelectedIndexChanged += new System.EventHandler(this.ComboStateSelectedIndexChanged);
            // 
            // labTilde
            // 
            this.labTilde.Angle = 0F;
            this.labTilde.Attributes = ((ulong)(0ul));
            this.labTilde.AutoZoom = false;
            this.labTilde.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.labTilde.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labTilde.ForeColorIndex = TorneNex.HTSColorIndex.HT_COL_FONT;
            this.labTilde.Gradient = 0;
            this.labTilde.Location = new System.Drawing.Point(543, 1);
            this.labTilde.Margin = new System.Windows.Forms.Padding(0);
            this.labTilde.Name = "labTilde";
            this.labTilde.RawData = "";
            this.labTilde.RtsShowyMode = TorneNex.HTSRtsShowyMode.Symbol;
            this.labTilde.Size = new System.Drawing.Size(20, 18);
            this.labTilde.Skip = false;
            this.labTilde.TabIndex = 74;
            this.labTilde.Text = "~";
            this.labTilde.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labTilde.TxId = "";
            this.labTilde.TxIOSeqNo = 0;
            this.labTilde.TxLength = ((ushort)(0));
            this.labTilde.TxMode = TorneNex.HTSTxMode.NOP;
            this.labTilde.UnitFormat = "";
            // 
            // mid_mcod
            // 
            this.mid_mcod.Angle = 0F;
            this.mid_mcod.Attributes = ((ulong)(0ul));
            this.mid_mcod.AutoSize = true;
            this.mid_mcod.AutoZoom = false;
            this.mid_mcod.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.mid_mcod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.mid_mcod.ForeColorIndex = TorneNex.HTSColorIndex.HT_COL_FONT;
            this.mid_mcod.Gradient = 0;
            this.mid_mcod.Location = new System.Drawing.Point(774, 212);
            this.mid_mcod.Margin = new System.Windows.Forms.Padding(0);
            this.mid_mcod.Name = "mid_mcod";
            this.mid_mcod.RawData = "";
            this.mid_mcod.RtsShowyMode = TorneNex.HTSRtsShowyMode.Symbol;
            this.mid_mcod.Size = new System.Drawing.Size(49, 19);
            this.mid_mcod.Skip = false;
            this.mid_mcod.TabIndex = 75;
            this.mid_mcod.Text = "mcod";
            this.mid_mcod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mid_mcod.TxId = "";
            this.mid_mcod.TxIOSeqNo = 0;
            this.mid_mcod.TxLength = ((ushort)(1));
            this.mid_mcod.TxMode = TorneNex.HTSTxMode.Send;
            this.mid_mcod.UnitFormat = "";
            this.mid_mcod.Visible = false;
            // 
            // mid_account
            // 
            this.mid_account.Angle = 0F;
            this.mid_account.Attributes = ((ulong)(0ul));
            this.mid_account.AutoZoom = false;
            this.mid_account.BackColor = System.Drawing.Color.Blue;
            this.mid_account.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.mid_account.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.mid_account.ForeColorIndex = TorneNex.HTSColorIndex.HT_COL_FONT;
            this.mid_account.Gradient = 0;
            this.mid_account.Location = new System.Drawing.Point(774, 241);
            this.mid_account.Margin = new System.Windows.Forms.Padding(0);
            this.mid_account.Name = "mid_account";
            this.mid_account.RawData = "";
            this.mid_account.RtsShowyMode = TorneNex.HTSRtsShowyMode.Symbol;
            this.mid_account.Size = new System.Drawing.Size(63, 19);
            this.mid_account.Skip = false;
            this.mid_account.TabIndex = 76;
            this.mid_account.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mid_account.TxId = "";
            this.mid_account.TxIOSeqNo = 1;
            this.mid_account.TxLength = ((ushort)(12));
            this.mid_account.TxMode = TorneNex.HTSTxMode.Send;
            this.mid_account.UnitFormat = "";
            this.mid_account.Visible = false;
            // 
            // mid_usesymb
            // 
            this.mid_usesymb.Angle = 0F;
            this.mid_usesymb.Attributes = ((ulong)(0ul));
            this.mid_usesymb.AutoSize = true;
            this.mid_usesymb.AutoZoom = false;
            this.mid_usesymb.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.mid_usesymb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.mid_usesymb.ForeColorIndex = TorneNex.HTSColorIndex.HT_COL_FONT;
            this.mid_usesymb.Gradient = 0;
            this.mid_usesymb.Location = new System.Drawing.Point(774, 270);
            this.mid_usesymb.Margin = new System.Windows.Forms.Padding(0);
            this.mid_usesymb.Name = "mid_usesymb";
            this.mid_usesymb.RawData = "";
            this.mid_usesymb.RtsShowyMode = TorneNex.HTSRtsShowyMode.Symbol;
            this.mid_usesymb.Size = new System.Drawing.Size(71, 19);
            this.mid_usesymb.Skip = false;
            this.mid_usesymb.TabIndex = 77;
            this.mid_usesymb.Text = "usesymb";
            this.mid_usesymb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mid_usesymb.TxId = "";
            this.mid_usesymb.TxIOSeqNo = 2;
            this.mid_usesymb.TxLength = ((ushort)(1));
            this.mid_usesymb.TxMode = TorneNex.HTSTxMode.Send;
            this.mid_usesymb.UnitFormat = "";
            this.mid_usesymb.Visible = false;
            // 
            // mid_stock
            // 
            this.mid_stock.Angle = 0F;
            this.mid_stock.Attributes = ((ulong)(0ul));
            this.mid_stock.AutoSize = true;
            this.mid_stock.AutoZoom = false;
            this.mid_stock.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.mid_stock.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.mid_stock.ForeColorIndex = TorneNex.HTSColorIndex.HT_COL_FONT;
            this.mid_stock.Gradient = 0;
            this.mid_stock.Location = new System.Drawing.Point(774, 300);
            this.mid_stock.Margin = new System.Windows.Forms.Padding(0);
            this.mid_stock.Name = "mid_stock";
            this.mid_stock.RawData = "";
            this.mid_stock.RtsShowyMode = TorneNex.HTSRtsShowyMode.Symbol;
            this.mid_stock.Size = new System.Drawing.Size(45, 19);
            this.mid_stock.Skip = false;
            this.mid_stock.TabIndex = 78;
            this.mid_stock.Text = "stock";
            this.mid_stock.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mid_stock.TxId = "";
            this.mid_stock.TxIOSeqNo = 3;
            this.mid_stock.TxLength = ((ushort)(6));
            this.mid_stock.TxMode = TorneNex.HTSTxMode.Send;
            this.mid_stock.UnitFormat = "";
            this.mid_stock.Visible = false;
            // 
            // mid_sdate
            // 
            this.mid_sdate.Angle = 0F;
            this.mid_sdate.Attributes = ((ulong)(0ul));
            this.mid_sdate.AutoSize = true;
            this.mid_sdate.AutoZoom = false;
            this.mid_sdate.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.mid_sdate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.mid_sdate.ForeColorIndex = TorneNex.HTSColorIndex.HT_COL_FONT;
            this.mid_sdate.Gradient = 0;
            this.mid_sdate.Location = new System.Drawing.Point(774, 331);
            this.mid_sdate.Margin = new System.Windows.Forms.Padding(0);
            this.mid_sdate.Name = "mid_sdate";
            this.mid_sdate.RawData = "";
            this.mid_sdate.RtsShowyMode = TorneNex.HTSRtsShowyMode.Symbol;
            this.mid_sdate.Size = new System.Drawing.Size(47, 19);
            this.mid_sdate.Skip = false;
            this.mid_sdate.TabIndex = 79;
            this.mid_sdate.Text = "sdate";
            this.mid_sdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mid_sdate.TxId = "";
            this.mid_sdate.TxIOSeqNo = 4;
            this.mid_sdate.TxLength = ((ushort)(8));
            this.mid_sdate.TxMode = TorneNex.HTSTxMode.Send;
            this.mid_sdate.UnitFormat = "";
            this.mid_sdate.Visible = false;
            // 
            // mid_edate
            // 
            this.mid_edate.Angle = 0F;
            this.mid_edate.Attributes = ((ulong)(0ul));
            this.mid_edate.AutoSize = true;
            this.mid_edate.AutoZoom = false;
            this.mid_edate.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.mid_edate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.mid_edate.ForeColorIndex = TorneNex.HTSColorIndex.HT_COL_FONT;
            this.mid_edate.Gradient = 0;
            this.mid_edate.Location = new System.Drawing.Point(774, 360);
            this.mid_edate.Margin = new System.Windows.Forms.Padding(0);
            this.mid_edate.Name = "mid_edate";
            this.mid_edate.RawData = "";
            this.mid_edate.RtsShowyMode = TorneNex.HTSRtsShowyMode.Symbol;
            this.mid_edate.Size = new System.Drawing.Size(48, 19);
            this.mid_edate.Skip = false;
            this.mid_edate.TabIndex = 80;
            this.mid_edate.Text = "edate";
            this.mid_edate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mid_edate.TxId = "";
            this.mid_edate.TxIOSeqNo = 5;
            this.mid_edate.TxLength = ((ushort)(8));
            this.mid_edate.TxMode = TorneNex.HTSTxMode.Send;
            this.mid_edate.UnitFormat = "";
            this.mid_edate.Visible = false;
            // 
            // mid_aptype
            // 
            this.mid_aptype.Angle = 0F;
            this.mid_aptype.Attributes = ((ulong)(0ul));
            this.mid_aptype.AutoSize = true;
            this.mid_aptype.AutoZoom = false;
            this.mid_aptype.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.mid_aptype.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.mid_aptype.ForeColorIndex = TorneNex.HTSColorIndex.HT_COL_FONT;
            this.mid_aptype.Gradient = 0;
            this.mid_aptype.Location = new System.Drawing.Point(774, 388);
            this.mid_aptype.Margin = new System.Windows.Forms.Padding(0);
            this.mid_aptype.Name = "mid_aptype";
            this.mid_aptype.RawData = "";
            this.mid_aptype.RtsShowyMode = TorneNex.HTSRtsShowyMode.Symbol;
            this.mid_aptype.Size = new System.Drawing.Size(56, 19);
            this.mid_aptype.Skip = false;
            this.mid_aptype.TabIndex = 81;
            this.mid_aptype.Text = "aptype";
            this.mid_aptype.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mid_aptype.TxId = "";
            this.mid_aptype.TxIOSeqNo = 6;
            this.mid_aptype.TxLength = ((ushort)(2));
            this.mid_aptype.TxMode = TorneNex.HTSTxMode.Send;
            this.mid_aptype.UnitFormat = "";
            this.mid_aptype.Visible = false;
            // 
            // mid_dtype
            // 
            this.mid_dtype.Angle = 0F;
            this.mid_dtype.Attributes = ((ulong)(0ul));
            this.mid_dtype.AutoSize = true;
            this.mid_dtype.AutoZoom = false;
            this.mid_dtype.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.mid_dtype.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.mid_dtype.ForeColorIndex = TorneNex.HTSColorIndex.HT_COL_FONT;
            this.mid_dtype.Gradient = 0;
            this.mid_dtype.Location = new System.Drawing.Point(774, 419);
            this.mid_dtype.Margin = new System.Windows.Forms.Padding(0);
            this.mid_dtype.Name = "mid_dtype";
            this.mid_dtype.RawData = "";
            this.mid_dtype.RtsShowyMode = TorneNex.HTSRtsShowyMode.Symbol;
            this.mid_dtype.Size = new System.Drawing.Size(49, 19);
            this.mid_dtype.Skip = false;
            this.mid_dtype.TabIndex = 82;
            this.mid_dtype.Text = "dtype";
            this.mid_dtype.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mid_dtype.TxId = "";
            this.mid_dtype.TxIOSeqNo = 7;
            this.mid_dtype.TxLength = ((ushort)(1));
            this.mid_dtype.TxMode = TorneNex.HTSTxMode.Send;
            this.mid_dtype.UnitFormat = "";
            this.mid_dtype.Visible = false;
            // 
            // mod_totalAmt
            // 
            this.mod_totalAmt.Angle = 0F;
            this.mod_totalAmt.Attributes = ((ulong)(0ul));
            this.mod_totalAmt.AutoSize = true;
            this.mod_totalAmt.AutoZoom = false;
            this.mod_totalAmt.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.mod_totalAmt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.mod_totalAmt.ForeColorIndex = TorneNex.HTSColorIndex.HT_COL_FONT;
            this.mod_totalAmt.Gradient = 0;
            this.mod_totalAmt.Location = new System.Drawing.Point(909, 271);
            this.mod_totalAmt.Margin = new System.Windows.Forms.Padding(0);
            this.mod_totalAmt.Name = "mod_totalAmt";
            this.mod_totalAmt.RawData = "";
            this.mod_totalAmt.RtsShowyMode = TorneNex.HTSRtsShowyMode.Symbol;
            this.mod_totalAmt.Size = new System.Drawing.Size(69, 19);
            this.mod_totalAmt.Skip = false;
            this.mod_totalAmt.TabIndex = 84;
            this.mod_totalAmt.Text = "totalAmt";
            this.mod_totalAmt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mod_totalAmt.TxId = "";
            this.mod_totalAmt.TxIOSeqNo = 3;
            this.mod_totalAmt.TxLength = ((ushort)(16));
            this.mod_totalAmt.TxMode = TorneNex.HTSTxMode.Recv;
            this.mod_totalAmt.UnitFormat = "";
            this.mod_totalAmt.Visible = false;
            // 
            // mod_totalFee
            // 
            this.mod_totalFee.Angle = 0F;
            this.mod_totalFee.Attributes = ((ulong)(0ul));
            this.mod_totalFee.AutoSize = true;
            this.mod_totalFee.AutoZoom = false;
            this.mod_totalFee.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.mod_totalFee.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.mod_totalFee.ForeColorIndex = TorneNex.HTSColorIndex.HT_COL_FONT;
            this.mod_totalFee.Gradient = 0;
            this.mod_totalFee.Location = new System.Drawing.Point(909, 302);
            this.mod_totalFee.Margin = new System.Windows.Forms.Padding(0);
            this.mod_totalFee.Name = "mod_totalFee";
            this.mod_totalFee.RawData = "";
            this.mod_totalFee.RtsShowyMode = TorneNex.HTSRtsShowyMode.Symbol;
            this.mod_totalFee.Size = new System.Drawing.Size(64, 19);
            this.mod_totalFee.Skip = false;
            this.mod_totalFee.TabIndex = 85;
            this.mod_totalFee.Text = "totalFee";
            this.mod_totalFee.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mod_totalFee.TxId = "";
            this.mod_totalFee.TxIOSeqNo = 4;
            this.mod_totalFee.TxLength = ((ushort)(11));
            this.mod_totalFee.TxMode = TorneNex.HTSTxMode.Recv;
            this.mod_totalFee.UnitFormat = "";
            this.mod_totalFee.Visible = false;
            // 
            // mod_totalTax
            // 
            this.mod_totalTax.Angle = 0F;
            this.mod_totalTax.Attributes = ((ulong)(0ul));
            this.mod_totalTax.AutoSize = true;
            this.mod_totalTax.AutoZoom = false;
            this.mod_totalTax.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.mod_totalTax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.mod_totalTax.ForeColorIndex = TorneNex.HTSColorIndex.HT_COL_FONT;
            this.mod_totalTax.Gradient = 0;
            this.mod_totalTax.Location = new System.Drawing.Point(909, 331);
            this.mod_totalTax.Margin = new System.Windows.Forms.Padding(0);
            this.mod_totalTax.Name = "mod_totalTax";
            this.mod_totalTax.RawData = "";
            this.mod_totalTax.RtsShowyMode = TorneNex.HTSRtsShowyMode.Symbol;
            this.mod_totalTax.Size = new System.Drawing.Size(63, 19);
            this.mod_totalTax.Skip = false;
            this.mod_totalTax.TabIndex = 86;
            this.mod_totalTax.Text = "totalTax";
            this.mod_totalTax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mod_totalTax.TxId = "";
            this.mod_totalTax.TxIOSeqNo = 5;
            this.mod_totalTax.TxLength = ((ushort)(11));
            this.mod_totalTax.TxMode = TorneNex.HTSTxMode.Recv;
            this.mod_totalTax.UnitFormat = "";
            this.mod_totalTax.Visible = false;
            // 
            // mod_totalNetAmt
            // 
            this.mod_totalNetAmt.Angle = 0F;
            this.mod_totalNetAmt.Attributes = ((ulong)(0ul));
            this.mod_totalNetAmt.AutoSize = true;
            this.mod_totalNetAmt.AutoZoom = false;
            this.mod_totalNetAmt.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.mod_totalNetAmt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.mod_totalNetAmt.ForeColorIndex = TorneNex.HTSColorIndex.HT_COL_FONT;
            this.mod_totalNetAmt.Gradient = 0;
            this.mod_totalNetAmt.Location = new System.Drawing.Point(909, 359);
            this.mod_totalNetAmt.Margin = new System.Windows.Forms.Padding(0);
            this.mod_totalNetAmt.Name = "mod_totalNetAmt";
            this.mod_totalNetAmt.RawData = "";
            this.mod_totalNetAmt.RtsShowyMode = TorneNex.HTSRtsShowyMode.Symbol;
            this.mod_totalNetAmt.Size = new System.Drawing.Size(94, 19);
            this.mod_totalNetAmt.Skip = false;
            this.mod_totalNetAmt.TabIndex = 87;
            this.mod_totalNetAmt.Text = "totalNetAmt";
            this.mod_totalNetAmt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mod_totalNetAmt.TxId = "";
            this.mod_totalNetAmt.TxIOSeqNo = 6;
            this.mod_totalNetAmt.TxLength = ((ushort)(15));
            this.mod_totalNetAmt.TxMode = TorneNex.HTSTxMode.Recv;
            this.mod_totalNetAmt.UnitFormat = "";
            this.mod_totalNetAmt.Visible = false;
            // 
            // mod_totalNetpl
            // 
            this.mod_totalNetpl.Angle = 0F;
            this.mod_totalNetpl.Attributes = ((ulong)(0ul));
            this.mod_totalNetpl.AutoSize = true;
            this.mod_totalNetpl.AutoZoom = false;
            this.mod_totalNetpl.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.mod_totalNetpl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.mod_totalNetpl.ForeColorIndex = TorneNex.HTSColorIndex.HT_COL_FONT;
            this.mod_totalNetpl.Gradient = 0;
            this.mod_totalNetpl.Location = new System.Drawing.Point(909, 390);
            this.mod_totalNetpl.Margin = new System.Windows.Forms.Padding(0);
            this.mod_totalNetpl.Name = "mod_totalNetpl";
            this.mod_totalNetpl.RawData = "";
            this.mod_totalNetpl.RtsShowyMode = TorneNex.HTSRtsShowyMode.Symbol;
            this.mod_totalNetpl.Size = new System.Drawing.Size(78, 19);
            this.mod_totalNetpl.Skip = false;
            this.mod_totalNetpl.TabIndex = 88;
            this.mod_totalNetpl.Text = "totalNetpl";
            this.mod_totalNetpl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mod_totalNetpl.TxId = "";
            this.mod_totalNetpl.TxIOSeqNo = 7;
            this.mod_totalNetpl.TxLength = ((ushort)(13));
            this.mod_totalNetpl.TxMode = TorneNex.HTSTxMode.Recv;
            this.mod_totalNetpl.UnitFormat = "";
            this.mod_totalNetpl.Visible = false;
            // 
            // mod_totalProfit
            // 
            this.mod_totalProfit.Angle = 0F;
            this.mod_totalProfit.Attributes = ((ulong)(0ul));
            this.mod_totalProfit.AutoSize = true;
            this.mod_totalProfit.AutoZoom = false;
            this.mod_totalProfit.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.mod_totalProfit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.mod_totalProfit.ForeColorIndex = TorneNex.HTSColorIndex.HT_COL_FONT;
            this.mod_totalProfit.Gradient = 0;
            this.mod_totalProfit.Location = new System.Drawing.Point(909, 419);
            this.mod_totalProfit.Margin = new System.Windows.Forms.Padding(0);
            this.mod_totalProfit.Name = "mod_totalProfit";
            this.mod_totalProfit.RawData = "";
            this.mod_totalProfit.RtsShowyMode = TorneNex.HTSRtsShowyMode.Symbol;
            this.mod_totalProfit.Size = new System.Drawing.Size(78, 19);
            this.mod_totalProfit.Skip = false;
            this.mod_totalProfit.TabIndex = 89;
            this.mod_totalProfit.Text = "totalProfit";
            this.mod_totalProfit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mod_totalProfit.TxId = "";
            this.mod_totalProfit.TxIOSeqNo = 9;
            this.mod_totalProfit.TxLength = ((ushort)(13));
            this.mod_totalProfit.TxMode = TorneNex.HTSTxMode.Recv;
            this.mod_totalProfit.UnitFormat = "";
            this.mod_totalProfit.Visible = false;
            // 
            // tAxIDAcno1
            // 
            this.tAxIDAcno1.AutoZoom = TorneNex.HtsZoomApplyMode.AllAvailable;
            this.tAxIDAcno1.AxPopupMenuSetting = ((ulong)(0ul));
            this.tAxIDAcno1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tAxIDAcno1.BackColorIndex = TorneNex.HTSColorIndex.HT_COL_GRID;
            this.tAxIDAcno1.DLL = "";
            this.tAxIDAcno1.DLLInitialLoad = true;
            this.tAxIDAcno1.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxIDAcno1.ForeColorIndex = TorneNex.HTSColorIndex.NONE; //字
            this.tAxIDAcno1.Location = new System.Drawing.Point(0, 0);
            this.tAxIDAcno1.Margin = new System.Windows.Forms.Padding(0);
            this.tAxIDAcno1.Name = "tAxIDAcno1";
            this.tAxIDAcno1.OptionParams = "";
            this.tAxIDAcno1.ProxyProp = 0;
            this.tAxIDAcno1.RTSSelfDispatch = false;
            this.tAxIDAcno1.RTSUpdateInterval = 50;
            this.tAxIDAcno1.Size = new System.Drawing.Size(265, 24);
            this.tAxIDAcno1.SymbSync = TorneNex.modeSymbSync.None;
            this.tAxIDAcno1.SymbSyncCode = "";
            this.tAxIDAcno1.SymbSyncId = "";
            this.tAxIDAcno1.SymbSyncMarket = TorneNex.SymbMarket.TSE;
            this.tAxIDAcno1.SymbSyncMarketEx = TorneNex.SymbMarket.TSE;
            this.tAxIDAcno1.SysPalette = true;
            this.tAxIDAcno1.TabIndex = 94;
            this.tAxIDAcno1.TriggerMode = TorneNex.TriMode.NotAllowed;
            this.tAxIDAcno1.TxCode = "vlhossox";
            this.tAxIDAcno1.TxPath = TorneNex.HTSTxPath.Z7Mono;
            this.tAxIDAcno1.TxState = ((byte)(2));
            this.tAxIDAcno1.Visible = false;
            this.tAxIDAcno1.onAccountSelectIndexChanged += new QuaraNo.TAxIDAcno.eventComboChange(this.tAxIDAcno1_onAccSelIdxChanged);
            // 
            // tAxTable1
            // 
            this.tAxTable1.AllowUserToAddRows = false;
            this.tAxTable1.AllowUserToDeleteRows = false;
            this.tAxTable1.AllowUserToResizeColumns = false;
            this.tAxTable1.AllowUserToResizeRows = false;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxTable1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle28;
            this.tAxTable1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.tAxTable1.AutoZoom = false;
            this.tAxTable1.BackColorIndex = TorneNex.HTSColorIndex.HT_COL_GRID;
            this.tAxTable1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tAxTable1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tAxTable1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.tAxTable1.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.tAxTable1.ColumnHeadersHeight = 29;
            this.tAxTable1.ColumnHeadersVisible = false;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle29.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tAxTable1.DefaultCellStyle = dataGridViewCellStyle29;
            this.tAxTable1.EnableHeadersVisualStyles = false;
            this.tAxTable1.EvenRowBackColorIndex = TorneNex.HTSColorIndex.HT_COL_GRID_ODD_LINE;
            this.tAxTable1.FillColumnsSize = true;
            this.tAxTable1.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxTable1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102))))); //表格線
            this.tAxTable1.IsModeDesigner = false;
            this.tAxTable1.Location = new System.Drawing.Point(0, 572);
            this.tAxTable1.Margin = new System.Windows.Forms.Padding(0);
            this.tAxTable1.MultiSelect = false;
            this.tAxTable1.Name = "tAxTable1";
            this.tAxTable1.OddRowBackColorIndex = TorneNex.HTSColorIndex.HT_COL_GRID_ODD_LINE;
            this.tAxTable1.ReadOnly = true;
            this.tAxTable1.RowHeadersVisible = false;
            this.tAxTable1.RowHeadersWidth = 51;
            this.tAxTable1.RowTemplate.Height = 24;
            this.tAxTable1.RtsShowyMode = TorneNex.HTSRtsShowyMode.Global;
            this.tAxTable1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tAxTable1.Size = new System.Drawing.Size(1316, 24);
            this.tAxTable1.TabIndex = 95;
            cell1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            cell1.Angle = 0F;
            cell1.Attributes = ((ulong)(0ul));
            cell1.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            cell1.Border = false;
            cell1.ColIndex = 0;
            cell1.Font = null;
            cell1.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            cell1.Gradient = 0;
            cell1.Raw = "";
            cell1.RowIndex = 0;
            cell1.RtsShowyMode = TorneNex.HTSRtsShowyMode.NoUpdateNoRts;
            cell1.RtsTime = ((long)(0));
            cell1.Skip = false;
            cell1.Text = "_______.....";
            cell1.TxId = "";
            cell1.TxLength = ((ushort)(0));
            cell1.TxMode = TorneNex.HTSTxMode.NOP;
            cell1.TxSeqNo = ((byte)(0));
            cell2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            cell2.Angle = 0F;
            cell2.Attributes = ((ulong)(0ul));
            cell2.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            cell2.Border = false;
            cell2.ColIndex = 1;
            cell2.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            cell2.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            cell2.Gradient = 100;
            cell2.Raw = "";
            cell2.RowIndex = 0;
            cell2.RtsShowyMode = TorneNex.HTSRtsShowyMode.NoUpdateNoRts;
            cell2.RtsTime = ((long)(0));
            cell2.Skip = false;
            cell2.Text = "成交金額";
            cell2.TxId = "";
            cell2.TxLength = ((ushort)(0));
            cell2.TxMode = TorneNex.HTSTxMode.NOP;
            cell2.TxSeqNo = ((byte)(0));
            cell3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            cell3.Angle = 0F;
            cell3.Attributes = ((ulong)(0x0000000001));
            cell3.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            cell3.Border = true;
            cell3.ColIndex = 2;
            cell3.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold);
            cell3.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            cell3.Gradient = 0;
            cell3.Raw = "";
            cell3.RowIndex = 0;
            cell3.RtsShowyMode = TorneNex.HTSRtsShowyMode.NoUpdateNoRts;
            cell3.RtsTime = ((long)(0));
            cell3.Skip = false;
            cell3.Text = "";
            cell3.TxId = "";
            cell3.TxLength = ((ushort)(0));
            cell3.TxMode = TorneNex.HTSTxMode.NOP;
            cell3.TxSeqNo = ((byte)(0));
            cell4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            cell4.Angle = 0F;
            cell4.Attributes = ((ulong)(0ul));
            cell4.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            cell4.Border = false;
            cell4.ColIndex = 3;
            cell4.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            cell4.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            cell4.Gradient = 100;
            cell4.Raw = "";
            cell4.RowIndex = 0;
            cell4.RtsShowyMode = TorneNex.HTSRtsShowyMode.NoUpdateNoRts;
            cell4.RtsTime = ((long)(0));
            cell4.Skip = false;
            cell4.Text = "手續費";
            cell4.TxId = "";
            cell4.TxLength = ((ushort)(0));
            cell4.TxMode = TorneNex.HTSTxMode.NOP;
            cell4.TxSeqNo = ((byte)(0));
            cell5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            cell5.Angle = 0F;
            cell5.Attributes = ((ulong)(0x0000000001));
            cell5.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            cell5.Border = true;
            cell5.ColIndex = 4;
            cell5.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold);
            cell5.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            cell5.Gradient = 0;
            cell5.Raw = "";
            cell5.RowIndex = 0;
            cell5.RtsShowyMode = TorneNex.HTSRtsShowyMode.NoUpdateNoRts;
            cell5.RtsTime = ((long)(0));
            cell5.Skip = false;
            cell5.Text = "";
            cell5.TxId = "";
            cell5.TxLength = ((ushort)(0));
            cell5.TxMode = TorneNex.HTSTxMode.NOP;
            cell5.TxSeqNo = ((byte)(0));
            cell6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            cell6.Angle = 0F;
            cell6.Attributes = ((ulong)(0ul));
            cell6.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            cell6.Border = false;
            cell6.ColIndex = 5;
            cell6.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            cell6.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            cell6.Gradient = 100;
            cell6.Raw = "";
            cell6.RowIndex = 0;
            cell6.RtsShowyMode = TorneNex.HTSRtsShowyMode.NoUpdateNoRts;
            cell6.RtsTime = ((long)(0));
            cell6.Skip = false;
            cell6.Text = "交易稅";
            cell6.TxId = "";
            cell6.TxLength = ((ushort)(0));
            cell6.TxMode = TorneNex.HTSTxMode.NOP;
            cell6.TxSeqNo = ((byte)(0));
            cell7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            cell7.Angle = 0F;
            cell7.Attributes = ((ulong)(0x0000000001));
            cell7.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            cell7.Border = true;
            cell7.ColIndex = 6;
            cell7.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold);
            cell7.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            cell7.Gradient = 0;
            cell7.Raw = "";
            cell7.RowIndex = 0;
            cell7.RtsShowyMode = TorneNex.HTSRtsShowyMode.NoUpdateNoRts;
            cell7.RtsTime = ((long)(0));
            cell7.Skip = false;
            cell7.Text = "";
            cell7.TxId = "";
            cell7.TxLength = ((ushort)(0));
            cell7.TxMode = TorneNex.HTSTxMode.NOP;
            cell7.TxSeqNo = ((byte)(0));
            cell8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            cell8.Angle = 0F;
            cell8.Attributes = ((ulong)(0ul));
            cell8.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            cell8.Border = false;
            cell8.ColIndex = 7;
            cell8.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            cell8.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            cell8.Gradient = 100;
            cell8.Raw = "";
            cell8.RowIndex = 0;
            cell8.RtsShowyMode = TorneNex.HTSRtsShowyMode.NoUpdateNoRts;
            cell8.RtsTime = ((long)(0));
            cell8.Skip = false;
            cell8.Text = "信用淨損益";
            cell8.TxId = "";
            cell8.TxLength = ((ushort)(0));
            cell8.TxMode = TorneNex.HTSTxMode.NOP;
            cell8.TxSeqNo = ((byte)(0));
            cell9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            cell9.Angle = 0F;
            cell9.Attributes = ((ulong)(0x0000000001));
            cell9.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            cell9.Border = true;
            cell9.ColIndex = 8;
            cell9.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold);
            cell9.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            cell9.Gradient = 0;
            cell9.Raw = "";
            cell9.RowIndex = 0;
            cell9.RtsShowyMode = TorneNex.HTSRtsShowyMode.NoUpdateNoRts;
            cell9.RtsTime = ((long)(0));
            cell9.Skip = false;
            cell9.Text = "";
            cell9.TxId = "";
            cell9.TxLength = ((ushort)(0));
            cell9.TxMode = TorneNex.HTSTxMode.NOP;
            cell9.TxSeqNo = ((byte)(0));
            cell10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            cell10.Angle = 0F;
            cell10.Attributes = ((ulong)(0ul));
            cell10.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            cell10.Border = false;
            cell10.ColIndex = 9;
            cell10.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            cell10.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            cell10.Gradient = 100;
            cell10.Raw = "";
            cell10.RowIndex = 0;
            cell10.RtsShowyMode = TorneNex.HTSRtsShowyMode.NoUpdateNoRts;
            cell10.RtsTime = ((long)(0));
            cell10.Skip = false;
            cell10.Text = "淨收付金額";
            cell10.TxId = "";
            cell10.TxLength = ((ushort)(0));
            cell10.TxMode = TorneNex.HTSTxMode.NOP;
            cell10.TxSeqNo = ((byte)(0));
            cell11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            cell11.Angle = 0F;
            cell11.Attributes = ((ulong)(0x0000000001));
            cell11.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            cell11.Border = true;
            cell11.ColIndex = 10;
            cell11.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold);
            cell11.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            cell11.Gradient = 0;
            cell11.Raw = "";
            cell11.RowIndex = 0;
            cell11.RtsShowyMode = TorneNex.HTSRtsShowyMode.NoUpdateNoRts;
            cell11.RtsTime = ((long)(0));
            cell11.Skip = false;
            cell11.Text = "";
            cell11.TxId = "";
            cell11.TxLength = ((ushort)(0));
            cell11.TxMode = TorneNex.HTSTxMode.NOP;
            cell11.TxSeqNo = ((byte)(0));
            this.tAxTable1.TSettings.Cells.Add(cell1);
            this.tAxTable1.TSettings.Cells.Add(cell2);
            this.tAxTable1.TSettings.Cells.Add(cell3);
            this.tAxTable1.TSettings.Cells.Add(cell4);
            this.tAxTable1.TSettings.Cells.Add(cell5);
            this.tAxTable1.TSettings.Cells.Add(cell6);
            this.tAxTable1.TSettings.Cells.Add(cell7);
            this.tAxTable1.TSettings.Cells.Add(cell8);
            this.tAxTable1.TSettings.Cells.Add(cell9);
            this.tAxTable1.TSettings.Cells.Add(cell10);
            this.tAxTable1.TSettings.Cells.Add(cell11);
            column1.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjust;
            column1.Appearance = RalvoTia.styleAppearance.Transparent;
            column1.Font = null;
            column1.Visible = true;
            column1.Width = 2;
            column2.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjust;
            column2.Appearance = RalvoTia.styleAppearance.Transparent;
            column2.Font = null;
            column2.Visible = true;
            column2.Width = 2;
            column3.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            column3.Appearance = RalvoTia.styleAppearance.Transparent;
            column3.Font = null;
            column3.Visible = true;
            column3.Width = 2;
            column4.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjust;
            column4.Appearance = RalvoTia.styleAppearance.Transparent;
            column4.Font = null;
            column4.Visible = true;
            column4.Width = 2;
            column5.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            column5.Appearance = RalvoTia.styleAppearance.Transparent;
            column5.Font = null;
            column5.Visible = true;
            column5.Width = 2;
            column6.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjust;
            column6.Appearance = RalvoTia.styleAppearance.Transparent;
            column6.Font = null;
            column6.Visible = true;
            column6.Width = 2;
            column7.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            column7.Appearance = RalvoTia.styleAppearance.Transparent;
            column7.Font = null;
            column7.Visible = true;
            column7.Width = 2;
            column8.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjust;
            column8.Appearance = RalvoTia.styleAppearance.Transparent;
            column8.Font = null;
            column8.Visible = true;
            column8.Width = 2;
            column9.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            column9.Appearance = RalvoTia.styleAppearance.Transparent;
            column9.Font = null;
            column9.Visible = true;
            column9.Width = 2;
            column10.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjust;
            column10.Appearance = RalvoTia.styleAppearance.Transparent;
            column10.Font = null;
            column10.Visible = true;
            column10.Width = 2;
            column11.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            column11.Appearance = RalvoTia.styleAppearance.Transparent;
            column11.Font = null;
            column11.Visible = true;
            column11.Width = 2;
            this.tAxTable1.TSettings.Cols.Add(column1);
            this.tAxTable1.TSettings.Cols.Add(column2);
            this.tAxTable1.TSettings.Cols.Add(column3);
            this.tAxTable1.TSettings.Cols.Add(column4);
            this.tAxTable1.TSettings.Cols.Add(column5);
            this.tAxTable1.TSettings.Cols.Add(column6);
            this.tAxTable1.TSettings.Cols.Add(column7);
            this.tAxTable1.TSettings.Cols.Add(column8);
            this.tAxTable1.TSettings.Cols.Add(column9);
            this.tAxTable1.TSettings.Cols.Add(column10);
            this.tAxTable1.TSettings.Cols.Add(column11);
            this.tAxTable1.TSettings.Mergeds.Add(new System.Drawing.Rectangle(0, 1, 3, 0));
            fTbRow1.Adjustment = RalvoTia.modeRowHeightAdjustment.Adjust;
            fTbRow1.Appearance = RalvoTia.styleAppearance.Transparent;
            fTbRow1.Height = 2;
            fTbRow1.Visible = true;
            this.tAxTable1.TSettings.Rows.Add(fTbRow1);
            this.tAxTable1.TxId = "";
            this.tAxTable1.TxIdValue = "";
            this.tAxTable1.TxIOSeqNo = 0;
            this.tAxTable1.TxMode = TorneNex.HTSTxMode.Recv;
            // 
            // tAxTable2
            // 
            this.tAxTable2.AllowUserToAddRows = false;
            this.tAxTable2.AllowUserToDeleteRows = false;
            this.tAxTable2.AllowUserToResizeColumns = false;
            this.tAxTable2.AllowUserToResizeRows = false;
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))); //表格
            dataGridViewCellStyle30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))); //字
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxTable2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle30;
            this.tAxTable2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.tAxTable2.AutoZoom = false;
            this.tAxTable2.BackColorIndex = TorneNex.HTSColorIndex.HT_COL_CONTENT_BG;
            this.tAxTable2.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))); //表格
            this.tAxTable2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tAxTable2.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.tAxTable2.CellPaddingSize = new System.Drawing.SizeF(8F, 4F);
            this.tAxTable2.ColumnHeadersHeight = 29;
            this.tAxTable2.ColumnHeadersVisible = false;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))); //表格
            dataGridViewCellStyle31.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tAxTable2.DefaultCellStyle = dataGridViewCellStyle31;
            this.tAxTable2.EnableHeadersVisualStyles = false;
            this.tAxTable2.EvenRowBackColorIndex = TorneNex.HTSColorIndex.HT_COL_CONTENT_BG;
            this.tAxTable2.FillColumnsSize = true;
            this.tAxTable2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxTable2.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102))))); //表格線
            this.tAxTable2.IsModeDesigner = false;
            this.tAxTable2.Location = new System.Drawing.Point(0, 637);
            this.tAxTable2.Margin = new System.Windows.Forms.Padding(0);
            this.tAxTable2.MultiSelect = false;
            this.tAxTable2.Name = "tAxTable2";
            this.tAxTable2.OddRowBackColorIndex = TorneNex.HTSColorIndex.HT_COL_CONTENT_BG;
            this.tAxTable2.ReadOnly = true;
            this.tAxTable2.RowHeadersVisible = false;
            this.tAxTable2.RowTemplate.Height = 24;
            this.tAxTable2.RtsShowyMode = TorneNex.HTSRtsShowyMode.Global;
            this.tAxTable2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tAxTable2.Size = new System.Drawing.Size(1316, 28);
            this.tAxTable2.TabIndex = 96;
            cell12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            cell12.Angle = 0F;
            cell12.Attributes = ((ulong)(0ul));
            cell12.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            cell12.Border = true;
            cell12.ColIndex = 0;
            cell12.Font = null;
            cell12.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            cell12.Gradient = 0;
            cell12.Raw = "";
            cell12.RowIndex = 0;
            cell12.RtsShowyMode = TorneNex.HTSRtsShowyMode.NoUpdateNoRts;
            cell12.RtsTime = ((long)(0));
            cell12.Skip = false;
            cell12.Text = "";
            cell12.TxId = "";
            cell12.TxLength = ((ushort)(4));
            cell12.TxMode = TorneNex.HTSTxMode.Recv;
            cell12.TxSeqNo = ((byte)(0));
            cell13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cell13.Angle = 0F;
            cell13.Attributes = ((ulong)(0ul));
            cell13.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            cell13.Border = true;
            cell13.ColIndex = 1;
            cell13.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            cell13.ForeColorIndex = TorneNex.HTSColorIndex.HT_COL_ALERT;
            cell13.Gradient = 0;
            cell13.Raw = "";
            cell13.RowIndex = 0;
            cell13.RtsShowyMode = TorneNex.HTSRtsShowyMode.NoUpdateNoRts;
            cell13.RtsTime = ((long)(0));
            cell13.Skip = false;
            cell13.Text = "";
            cell13.TxId = "";
            cell13.TxLength = ((ushort)(60));
            cell13.TxMode = TorneNex.HTSTxMode.Recv;
            cell13.TxSeqNo = ((byte)(1));
            cell14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            cell14.Angle = 0F;
            cell14.Attributes = ((ulong)(0ul));
            cell14.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            cell14.Border = false;
            cell14.ColIndex = 2;
            cell14.Font = null;
            cell14.ForeColorIndex = TorneNex.HTSColorIndex.WHITE;
            cell14.Gradient = 0;
            cell14.Raw = "";
            cell14.RowIndex = 0;
            cell14.RtsShowyMode = TorneNex.HTSRtsShowyMode.NoUpdateNoRts;
            cell14.RtsTime = ((long)(0));
            cell14.Skip = false;
            cell14.Text = "查詢時間";
            cell14.TxId = "";
            cell14.TxLength = ((ushort)(0));
            cell14.TxMode = TorneNex.HTSTxMode.NOP;
            cell14.TxSeqNo = ((byte)(0));
            cell15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cell15.Angle = 0F;
            cell15.Attributes = ((ulong)(0x0000000100));
            cell15.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            cell15.Border = true;
            cell15.ColIndex = 3;
            cell15.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cell15.ForeColorIndex = TorneNex.HTSColorIndex.HT_COL_ALERT;
            cell15.Gradient = 0;
            cell15.Raw = "";
            cell15.RowIndex = 0;
            cell15.RtsShowyMode = TorneNex.HTSRtsShowyMode.NoUpdateNoRts;
            cell15.RtsTime = ((long)(0));
            cell15.Skip = false;
            cell15.Text = "";
            cell15.TxId = "";
            cell15.TxLength = ((ushort)(6));
            cell15.TxMode = TorneNex.HTSTxMode.Recv;
            cell15.TxSeqNo = ((byte)(2));
            this.tAxTable2.TSettings.Cells.Add(cell12);
            this.tAxTable2.TSettings.Cells.Add(cell13);
            this.tAxTable2.TSettings.Cells.Add(cell14);
            this.tAxTable2.TSettings.Cells.Add(cell15);
            column12.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjust;
            column12.Appearance = RalvoTia.styleAppearance.Transparent;
            column12.Font = null;
            column12.Visible = false;
            column12.Width = 2;
            column13.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            column13.Appearance = RalvoTia.styleAppearance.Transparent;
            column13.Font = null;
            column13.Visible = true;
            column13.Width = 2;
            column14.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjust;
            column14.Appearance = RalvoTia.styleAppearance.Transparent;
            column14.Font = null;
            column14.Visible = true;
            column14.Width = 2;
            column15.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            column15.Appearance = RalvoTia.styleAppearance.Transparent;
            column15.Font = null;
            column15.Visible = true;
            column15.Width = 2;
            this.tAxTable2.TSettings.Cols.Add(column12);
            this.tAxTable2.TSettings.Cols.Add(column13);
            this.tAxTable2.TSettings.Cols.Add(column14);
            this.tAxTable2.TSettings.Cols.Add(column15);
            fTbRow2.Adjustment = RalvoTia.modeRowHeightAdjustment.Adjust;
            fTbRow2.Appearance = RalvoTia.styleAppearance.Transparent;
            fTbRow2.Height = 2;
            fTbRow2.Visible = true;
            this.tAxTable2.TSettings.Rows.Add(fTbRow2);
            this.tAxTable2.TxId = "";
            this.tAxTable2.TxIdValue = "";
            this.tAxTable2.TxIOSeqNo = 0;
            this.tAxTable2.TxMode = TorneNex.HTSTxMode.Recv;
            // 
            // checkSymb
            // 
            this.checkSymb.AutoSize = true;
            this.checkSymb.AutoZoom = false;
            this.checkSymb.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.checkSymb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkSymb.ForeColorIndex = TorneNex.HTSColorIndex.HT_COL_FONT;
            this.checkSymb.Location = new System.Drawing.Point(827, 0);
            this.checkSymb.Margin = new System.Windows.Forms.Padding(0);
            this.checkSymb.Name = "checkSymb";
            this.checkSymb.Size = new System.Drawing.Size(58, 23);
            this.checkSymb.TabIndex = 98;
            this.checkSymb.Text = "代碼";
            this.checkSymb.UseVisualStyleBackColor = true;
            this.checkSymb.CheckedChanged += new System.EventHandler(this.checkSymb_CheckedChanged);
            // 
            // tAxLabel1
            // 
            this.tAxLabel1.Angle = 0F;
            this.tAxLabel1.Attributes = ((ulong)(0ul));
            this.tAxLabel1.AutoZoom = false;
            this.tAxLabel1.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.tAxLabel1.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxLabel1.ForeColorIndex = TorneNex.HTSColorIndex.HT_COL_FONT;
            this.tAxLabel1.Gradient = 0;
            this.tAxLabel1.Location = new System.Drawing.Point(50, 1);
            this.tAxLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.tAxLabel1.Name = "tAxLabel1";
            this.tAxLabel1.RawData = "";
            this.tAxLabel1.RtsShowyMode = TorneNex.HTSRtsShowyMode.Symbol;
            this.tAxLabel1.Size = new System.Drawing.Size(1093, 38);
            this.tAxLabel1.Skip = false;
            this.tAxLabel1.TabIndex = 99;
            this.tAxLabel1.Text = "1.若因不可抗之因素導致系統資料異常，請洽本公司客服中心或您所屬營業員查詢。       3.如為黃金現貨，買進、賣出金額之計算為成交數額*成交單價*10\r\n2.本系統提供之資料僅供參考，如有問題請洽您所屬營業員查詢。";
            this.tAxLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tAxLabel1.TxId = "";
            this.tAxLabel1.TxIOSeqNo = 0;
            this.tAxLabel1.TxLength = ((ushort)(0));
            this.tAxLabel1.TxMode = TorneNex.HTSTxMode.NOP;
            this.tAxLabel1.UnitFormat = "";
            // 
            // tAxPanel1
            // 
            this.tAxPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tAxPanel1.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.tAxPanel1.Controls.Add(this.tAxLabel2);
            this.tAxPanel1.Controls.Add(this.tAxLabel1);
            this.tAxPanel1.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.tAxPanel1.Location = new System.Drawing.Point(0, 598);
            this.tAxPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tAxPanel1.Name = "tAxPanel1";
            this.tAxPanel1.ProxyProp = 0;
            this.tAxPanel1.RTSUpdateInterval = 50;
            this.tAxPanel1.Size = new System.Drawing.Size(1146, 39);
            this.tAxPanel1.SysPalette = true;
            this.tAxPanel1.TabIndex = 100;
            this.tAxPanel1.TxCode = "";
            this.tAxPanel1.TxKey = ((byte)(0));
            this.tAxPanel1.TxPath = TorneNex.HTSTxPath.Inherit;
            this.tAxPanel1.TxState = ((byte)(2));
            // 
            // tAxLabel2
            // 
            this.tAxLabel2.Angle = 0F;
            this.tAxLabel2.Attributes = ((ulong)(0ul));
            this.tAxLabel2.AutoZoom = false;
            this.tAxLabel2.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.tAxLabel2.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxLabel2.ForeColorIndex = TorneNex.HTSColorIndex.HT_COL_FONT;
            this.tAxLabel2.Gradient = 0;
            this.tAxLabel2.Location = new System.Drawing.Point(0, -1);
            this.tAxLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.tAxLabel2.Name = "tAxLabel2";
            this.tAxLabel2.RawData = "";
            this.tAxLabel2.RtsShowyMode = TorneNex.HTSRtsShowyMode.Symbol;
            this.tAxLabel2.Size = new System.Drawing.Size(53, 24);
            this.tAxLabel2.Skip = false;
            this.tAxLabel2.TabIndex = 100;
            this.tAxLabel2.Text = "備註:  ";
            this.tAxLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tAxLabel2.TxId = "";
            this.tAxLabel2.TxIOSeqNo = 0;
            this.tAxLabel2.TxLength = ((ushort)(0));
            this.tAxLabel2.TxMode = TorneNex.HTSTxMode.NOP;
            this.tAxLabel2.UnitFormat = "";
            // 
            // axSymbol
            // 
            this.axSymbol.AutoZoom = TorneNex.HtsZoomApplyMode.None;
            this.axSymbol.AxPopupMenuSetting = ((ulong)(0ul));
            this.axSymbol.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.axSymbol.BackColorIndex = TorneNex.HTSColorIndex.HT_COL_GRID;
            this.axSymbol.DLL = "";
            this.axSymbol.DLLInitialLoad = true;
            this.axSymbol.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.axSymbol.ForeColorIndex = TorneNex.HTSColorIndex.NONE; //字
            this.axSymbol.Location = new System.Drawing.Point(993, 0);
            this.axSymbol.Margin = new System.Windows.Forms.Padding(0);
            this.axSymbol.Name = "axSymbol";
            this.axSymbol.OptionParams = "";
            this.axSymbol.ProxyProp = 0;
            this.axSymbol.RTSSelfDispatch = false;
            this.axSymbol.RTSUpdateInterval = 50;
            this.axSymbol.Size = new System.Drawing.Size(150, 24);
            this.axSymbol.SymbSync = TorneNex.modeSymbSync.Receiver;
            this.axSymbol.SymbSyncCode = "";
            this.axSymbol.SymbSyncId = "$.STICK.SYMBOL.INFO.$";
            this.axSymbol.SymbSyncMarket = TorneNex.SymbMarket.TSE;
            this.axSymbol.SymbSyncMarketEx = TorneNex.SymbMarket.TSE;
            this.axSymbol.SysPalette = true;
            this.axSymbol.TabIndex = 101;
            this.axSymbol.TriggerMode = TorneNex.TriMode.NotAllowed;
            this.axSymbol.TxCode = "pibopoop";
            this.axSymbol.TxPath = TorneNex.HTSTxPath.NONE;
            this.axSymbol.TxState = ((byte)(2));
            // 
            // TX_DeliveryOrderQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoZoom = TorneNex.HtsZoomApplyMode.AllAvailable;
            this.AxPopupMenuSetting = ((ulong)(2ul));
            this.Controls.Add(this.gridDeliv);
            this.Controls.Add(this.axSymbol);
            this.Controls.Add(this.comboCurr);
            this.Controls.Add(this.tAxTable2);
            this.Controls.Add(this.mod_totalProfit);
            this.Controls.Add(this.mod_totalNetpl);
            this.Controls.Add(this.mod_totalNetAmt);
            this.Controls.Add(this.mod_totalTax);
            this.Controls.Add(this.mod_totalFee);
            this.Controls.Add(this.mod_totalAmt);
            this.Controls.Add(this.mid_dtype);
            this.Controls.Add(this.mid_aptype);
            this.Controls.Add(this.mid_edate);
            this.Controls.Add(this.mid_sdate);
            this.Controls.Add(this.mid_stock);
            this.Controls.Add(this.mid_usesymb);
            this.Controls.Add(this.mid_account);
            this.Controls.Add(this.mid_mcod);
            this.Controls.Add(this.comboState);
            this.Controls.Add(this.btnSelSymb);
            this.Controls.Add(this.comboSymb);
            this.Controls.Add(this.QueryEndDate);
            this.Controls.Add(this.QueryStartDate);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.comboAcc);
            this.Controls.Add(this.tAxIDAcno1);
            this.Controls.Add(this.labNotice);
            this.Controls.Add(this.labTilde);
            this.Controls.Add(this.labDate);
            this.Controls.Add(this.tAxTable1);
            this.Controls.Add(this.checkSymb);
            this.Controls.Add(this.tAxPanel1);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TX_DeliveryOrderQuery";
            this.ProxyProp = 1;
            this.Size = new System.Drawing.Size(1316, 665);
            this.SymbSyncMarket = TorneNex.SymbMarket.TSE;
            this.TxCode = "ah051041";
            this.TxPath = TorneNex.HTSTxPath.Z7Mono;
            this.onBeforeTxSend += new TorneNex.eventTxTransaction(this.TX_DeliveryOrder_onBeforeTxSend);
            this.onAfterTxReceive += new TorneNex.eventTxTransaction(this.TX_DeliveryOrder_onAfterTxReceive);
            ((System.ComponentModel.ISupportInitialize)(this.gridDeliv)).EndInit();
            this.menuDeliv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tAxTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tAxTable2)).EndInit();
            this.tAxPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private RalvoTia.TAxButton btnRefresh;
        private RalvoTia.TAxButton btnExcel;
        private RalvoTia.TAxComboBox comboAcc;
        private RalvoTia.TAxLabel labDate;
        private System.Windows.Forms.DateTimePicker QueryEndDate;
        private RalvoTia.TAxButton btnSelSymb;
        private RalvoTia.TAxComboBox comboSymb;
        private RalvoTia.TAxLabel labNotice;
        private RalvoTia.TAxGrid gridDeliv;
        private System.Windows.Forms.DateTimePicker QueryStartDate;
        private RalvoTia.TAxComboBox comboState;
        private RalvoTia.TAxComboBox comboCurr;
        private RalvoTia.TAxLabel labTilde;
        private RalvoTia.TAxLabel mid_mcod;
        private RalvoTia.TAxLabel mid_account;
        private RalvoTia.TAxLabel mid_usesymb;
        private RalvoTia.TAxLabel mid_stock;
        private RalvoTia.TAxLabel mid_sdate;
        private RalvoTia.TAxLabel mid_edate;
        private RalvoTia.TAxLabel mid_aptype;
        private RalvoTia.TAxLabel mid_dtype;
        private RalvoTia.TAxLabel mod_totalAmt;
        private RalvoTia.TAxLabel mod_totalFee;
        private RalvoTia.TAxLabel mod_totalTax;
        private RalvoTia.TAxLabel mod_totalNetAmt;
        private RalvoTia.TAxLabel mod_totalNetpl;
        private RalvoTia.TAxLabel mod_totalProfit;
        private System.Windows.Forms.ContextMenuStrip menuDeliv;
        private System.Windows.Forms.ToolStripMenuItem miExcel;
        private QuaraNo.TAxIDAcno tAxIDAcno1;
        private RalvoTia.TAxTable tAxTable1;
        private RalvoTia.TAxTable tAxTable2;
        private RalvoTia.TAxCheckBox checkSymb;
        private RalvoTia.TAxLabel tAxLabel1;
        private TorneNex.TAxPanel tAxPanel1;
        private RalvoTia.TAxLabel tAxLabel2;
        private QuaraNo.TAxSymbol axSymbol;
        private System.Windows.Forms.ToolStripMenuItem miFieldEditor;
        private RalvoTia.TAxGridTextBoxColumn col_Seq;
        private RalvoTia.TAxGridTextBoxColumn col_Acct;
        private RalvoTia.TAxGridTextBoxColumn col_TDate;
        private RalvoTia.TAxGridTextBoxColumn col_TermseqNo;
        private RalvoTia.TAxGridTextBoxColumn col_MKType;
        private RalvoTia.TAxGridTextBoxColumn col_TType;
        private RalvoTia.TAxGridTextBoxColumn col_Symb;
        private RalvoTia.TAxGridTextBoxColumn col_SymbName;
        private RalvoTia.TAxGridTextBoxColumn col_SymbName_A;
        private RalvoTia.TAxGridTextBoxColumn col_DQty;
        private RalvoTia.TAxGridTextBoxColumn col_DPrc;
        private RalvoTia.TAxGridTextBoxColumn col_Curr;
        private RalvoTia.TAxGridTextBoxColumn col_CurrName;
        private RalvoTia.TAxGridTextBoxColumn col_Amt;
        private RalvoTia.TAxGridTextBoxColumn col_Fee;
        private RalvoTia.TAxGridTextBoxColumn col_Tax;
        private RalvoTia.TAxGridTextBoxColumn col_InsuFee;
        private RalvoTia.TAxGridTextBoxColumn col_CRSFAmt;
        private RalvoTia.TAxGridTextBoxColumn col_DNAmt;
        private RalvoTia.TAxGridTextBoxColumn col_CRSFAmt_DNAmt;
        private RalvoTia.TAxGridTextBoxColumn col_CRDBAmt;
        private RalvoTia.TAxGridTextBoxColumn col_GTAmt;
        private RalvoTia.TAxGridTextBoxColumn col_CRDBAmt_GTAmt;
        private RalvoTia.TAxGridTextBoxColumn col_CRDBInt;
        private RalvoTia.TAxGridTextBoxColumn col_BONDInt;
        private RalvoTia.TAxGridTextBoxColumn col_DBDLFee;
        private RalvoTia.TAxGridTextBoxColumn col_CSRECAmt;
        private RalvoTia.TAxGridTextBoxColumn col_CSPAYAmt;
        private RalvoTia.TAxGridTextBoxColumn col_Netpl;
        private RalvoTia.TAxGridTextBoxColumn col_NetAmt;
        private RalvoTia.TAxGridTextBoxColumn col_PNLDtrade;
    }
}
