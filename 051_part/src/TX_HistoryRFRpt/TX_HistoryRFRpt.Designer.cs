namespace TX_HistoryRFRpt
{
    partial class TX_HistoryRFRpt
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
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
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            TorneNex.TAxComboItem taxComboItem1 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem2 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem3 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem4 = new TorneNex.TAxComboItem();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo1 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo5 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo11 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo12 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo13 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo14 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo15 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo16 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo17 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo18 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo19 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo20 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo21 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo22 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo23 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo24 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo25 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo26 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo27 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo28 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo29 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo30 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo31 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo32 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo33 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo34 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo35 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo36 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo37 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.TAxComboItem taxComboItem5 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem6 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem7 = new TorneNex.TAxComboItem();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            RalvoTia.FTbCell ftbCell1 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell ftbCell2 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell ftbCell3 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell ftbCell4 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell ftbCell5 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell ftbCell6 = new RalvoTia.FTbCell();
            RalvoTia.FTbColumn ftbColumn1 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn ftbColumn2 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn ftbColumn3 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn ftbColumn4 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn ftbColumn5 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn ftbColumn6 = new RalvoTia.FTbColumn();
            RalvoTia.FTbRow ftbRow1 = new RalvoTia.FTbRow();
            this.comboAcc = new RalvoTia.TAxComboBox();
            this.labKind = new RalvoTia.TAxLabel();
            this.comboState = new RalvoTia.TAxComboBox();
            this.QueryStartDate = new System.Windows.Forms.DateTimePicker();
            this.tAxLabel1 = new RalvoTia.TAxLabel();
            this.QueryEndDate = new System.Windows.Forms.DateTimePicker();
            this.gridRpt = new RalvoTia.TAxGrid();
            this.colDFlag = new RalvoTia.TAxGridTextBoxColumn();
            this.colOmkt = new RalvoTia.TAxGridTextBoxColumn();
            this.colOCode = new RalvoTia.TAxGridTextBoxColumn();
            this.colTsmsg = new RalvoTia.TAxGridTextBoxColumn();
            this.colOrderNo = new RalvoTia.TAxGridTextBoxColumn();
            this.colAcc = new RalvoTia.TAxGridTextBoxColumn();
            this.colTBank = new RalvoTia.TAxGridTextBoxColumn();
            this.colCBank = new RalvoTia.TAxGridTextBoxColumn();
            this.colSymName = new RalvoTia.TAxGridTextBoxColumn();
            this.colcnam = new RalvoTia.TAxGridTextBoxColumn();
            this.colOFunc = new RalvoTia.TAxGridTextBoxColumn();
            this.colsBSFlag = new RalvoTia.TAxGridTextBoxColumn();
            this.colsBS = new RalvoTia.TAxGridTextBoxColumn();
            this.colOPrc = new RalvoTia.TAxGridTextBoxColumn();
            this.colSLPrc = new RalvoTia.TAxGridTextBoxColumn();
            this.colOQty = new RalvoTia.TAxGridTextBoxColumn();
            this.colDQty = new RalvoTia.TAxGridTextBoxColumn();
            this.colKQty = new RalvoTia.TAxGridTextBoxColumn();
            this.colWQty = new RalvoTia.TAxGridTextBoxColumn();
            this.colEMsg = new RalvoTia.TAxGridTextBoxColumn();
            this.colUpGateway = new RalvoTia.TAxGridTextBoxColumn();
            this.colOUpAcc = new RalvoTia.TAxGridTextBoxColumn();
            this.colOStats = new RalvoTia.TAxGridTextBoxColumn();
            this.colTDate = new RalvoTia.TAxGridTextBoxColumn();
            this.colODate = new RalvoTia.TAxGridTextBoxColumn();
            this.colOTime = new RalvoTia.TAxGridTextBoxColumn();
            this.colSeqNo = new RalvoTia.TAxGridTextBoxColumn();
            this.colDPrc = new RalvoTia.TAxGridTextBoxColumn();
            this.colAPrc = new RalvoTia.TAxGridTextBoxColumn();
            this.colBSOptFlag = new RalvoTia.TAxGridTextBoxColumn();
            this.colBSOpt = new RalvoTia.TAxGridTextBoxColumn();
            this.colPrcFlag = new RalvoTia.TAxGridTextBoxColumn();
            this.colNCPosFlag = new RalvoTia.TAxGridTextBoxColumn();
            this.colNCPos = new RalvoTia.TAxGridTextBoxColumn();
            this.colDayTrade = new RalvoTia.TAxGridTextBoxColumn();
            this.colOrdTime = new RalvoTia.TAxGridTextBoxColumn();
            this.colDTime = new RalvoTia.TAxGridTextBoxColumn();
            this.menuRpt = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miFieldEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.miExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.labAccn = new RalvoTia.TAxLabel();
            this.labDate = new RalvoTia.TAxLabel();
            this.btnExcel = new RalvoTia.TAxButton();
            this.btnField = new RalvoTia.TAxButton();
            this.btnRefresh = new RalvoTia.TAxButton();
            this.comboAccEx = new RalvoTia.TAxComboBox();
            this.swkey = new RalvoTia.TAxLabel();
            this.SubTxCode = new RalvoTia.TAxLabel();
            this.status = new RalvoTia.TAxLabel();
            this.eday = new RalvoTia.TAxLabel();
            this.sday = new RalvoTia.TAxLabel();
            this.acct = new RalvoTia.TAxLabel();
            this.omkt = new RalvoTia.TAxLabel();
            this.mcod = new RalvoTia.TAxLabel();
            this.msglabel = new System.Windows.Forms.Label();
            this.tAxIDAcno1 = new QuaraNo.TAxIDAcno();
            this.tAxTable1 = new RalvoTia.TAxTable();
            ((System.ComponentModel.ISupportInitialize)(this.gridRpt)).BeginInit();
            this.menuRpt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tAxTable1)).BeginInit();
            this.SuspendLayout();
            // 
            // comboAcc
            // 
            this.comboAcc.Attributes = ((ulong)(0ul));
            this.comboAcc.AutoTrigger = false;
            this.comboAcc.AutoZoom = false;
            this.comboAcc.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.comboAcc.CustomBackgroundColor = false;
            this.comboAcc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAcc.DropDownHeight = 184;
            this.comboAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAcc.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.comboAcc.FormattingEnabled = true;
            this.comboAcc.IntegralHeight = false;
            this.comboAcc.ItemHeight = 18;
            this.comboAcc.Location = new System.Drawing.Point(43, 0);
            this.comboAcc.Margin = new System.Windows.Forms.Padding(0);
            this.comboAcc.Name = "comboAcc";
            this.comboAcc.Size = new System.Drawing.Size(240, 24);
            this.comboAcc.Skip = false;
            this.comboAcc.TabIndex = 30;
            this.comboAcc.ToUpper = true;
            this.comboAcc.TxId = "";
            this.comboAcc.TxIOSeqNo = 0;
            this.comboAcc.TxLength = 0;
            this.comboAcc.TxMode = TorneNex.HTSTxMode.Rx;
            // 
            // labKind
            // 
            this.labKind.Angle = 0F;
            this.labKind.Attributes = ((ulong)(0ul));
            this.labKind.AutoZoom = false;
            this.labKind.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.labKind.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labKind.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labKind.ForeColorIndex = TorneNex.HTSColorIndex.ActiveTitleTxt;
            this.labKind.Gradient = TorneNex.HTSGradient.None;
            this.labKind.Location = new System.Drawing.Point(362, 0);
            this.labKind.Margin = new System.Windows.Forms.Padding(0);
            this.labKind.Name = "labKind";
            this.labKind.RawData = "";
            this.labKind.RtsShowyMode = TorneNex.HTSRtsShowyMode.Stop;
            this.labKind.Size = new System.Drawing.Size(42, 19);
            this.labKind.Skip = false;
            this.labKind.TabIndex = 41;
            this.labKind.Text = "狀態:";
            this.labKind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labKind.TxId = "";
            this.labKind.TxIOSeqNo = 0;
            this.labKind.TxLength = 0;
            this.labKind.TxMode = TorneNex.HTSTxMode.Rx;
            this.labKind.UnitFormat = "";
            // 
            // comboState
            // 
            this.comboState.Attributes = ((ulong)(0ul));
            this.comboState.AutoTrigger = false;
            this.comboState.AutoZoom = false;
            this.comboState.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.comboState.CustomBackgroundColor = false;
            this.comboState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboState.DropDownHeight = 184;
            this.comboState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboState.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.comboState.FormattingEnabled = true;
            this.comboState.IntegralHeight = false;
            this.comboState.ItemHeight = 18;
            taxComboItem1.code = "0";
            taxComboItem1.image = null;
            taxComboItem1.name = "全部委託";
            taxComboItem1.tag = null;
            taxComboItem1.type = TorneNex.HTSMember.Plain;
            taxComboItem2.code = "1";
            taxComboItem2.image = null;
            taxComboItem2.name = "委託未成交";
            taxComboItem2.tag = null;
            taxComboItem2.type = TorneNex.HTSMember.Plain;
            taxComboItem3.code = "2";
            taxComboItem3.image = null;
            taxComboItem3.name = "委託已成交";
            taxComboItem3.tag = null;
            taxComboItem3.type = TorneNex.HTSMember.Plain;
            taxComboItem4.code = "4";
            taxComboItem4.image = null;
            taxComboItem4.name = "委託失敗";
            taxComboItem4.tag = null;
            taxComboItem4.type = TorneNex.HTSMember.Plain;
            this.comboState.Items.AddRange(new object[] {
            taxComboItem1,
            taxComboItem2,
            taxComboItem3,
            taxComboItem4});
            this.comboState.Location = new System.Drawing.Point(404, 0);
            this.comboState.Margin = new System.Windows.Forms.Padding(0);
            this.comboState.Name = "comboState";
            this.comboState.Size = new System.Drawing.Size(100, 24);
            this.comboState.Skip = false;
            this.comboState.TabIndex = 42;
            this.comboState.ToUpper = true;
            this.comboState.TxId = "";
            this.comboState.TxIOSeqNo = 0;
            this.comboState.TxLength = 0;
            this.comboState.TxMode = TorneNex.HTSTxMode.None;
            this.comboState.SelectedIndexChanged += new System.EventHandler(this.comboState_SelectedIndexChanged);
            // 
            // QueryStartDate
            // 
            this.QueryStartDate.CustomFormat = "yyyy/MM/dd";
            this.QueryStartDate.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.QueryStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.QueryStartDate.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.QueryStartDate.Location = new System.Drawing.Point(550, -3);
            this.QueryStartDate.Margin = new System.Windows.Forms.Padding(0);
            this.QueryStartDate.Name = "QueryStartDate";
            this.QueryStartDate.Size = new System.Drawing.Size(122, 27);
            this.QueryStartDate.TabIndex = 43;
            // 
            // tAxLabel1
            // 
            this.tAxLabel1.Angle = 0F;
            this.tAxLabel1.Attributes = ((ulong)(0ul));
            this.tAxLabel1.AutoZoom = false;
            this.tAxLabel1.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxLabel1.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxLabel1.ForeColorIndex = TorneNex.HTSColorIndex.ActiveTitleTxt;
            this.tAxLabel1.Gradient = TorneNex.HTSGradient.None;
            this.tAxLabel1.Location = new System.Drawing.Point(676, 0);
            this.tAxLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.tAxLabel1.Name = "tAxLabel1";
            this.tAxLabel1.RawData = "";
            this.tAxLabel1.RtsShowyMode = TorneNex.HTSRtsShowyMode.Stop;
            this.tAxLabel1.Size = new System.Drawing.Size(20, 19);
            this.tAxLabel1.Skip = false;
            this.tAxLabel1.TabIndex = 44;
            this.tAxLabel1.Text = "~";
            this.tAxLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tAxLabel1.TxId = "";
            this.tAxLabel1.TxIOSeqNo = 0;
            this.tAxLabel1.TxLength = 0;
            this.tAxLabel1.TxMode = TorneNex.HTSTxMode.Rx;
            this.tAxLabel1.UnitFormat = "";
            // 
            // QueryEndDate
            // 
            this.QueryEndDate.CustomFormat = "yyyy/MM/dd";
            this.QueryEndDate.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.QueryEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.QueryEndDate.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.QueryEndDate.Location = new System.Drawing.Point(699, -3);
            this.QueryEndDate.Margin = new System.Windows.Forms.Padding(0);
            this.QueryEndDate.Name = "QueryEndDate";
            this.QueryEndDate.Size = new System.Drawing.Size(122, 27);
            this.QueryEndDate.TabIndex = 45;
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
            this.gridRpt.BackColorIndex = TorneNex.HTSColorIndex.EvenRow;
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
            this.colDFlag,
            this.colOmkt,
            this.colOCode,
            this.colTsmsg,
            this.colOrderNo,
            this.colAcc,
            this.colTBank,
            this.colCBank,
            this.colSymName,
            this.colcnam,
            this.colOFunc,
            this.colsBSFlag,
            this.colsBS,
            this.colOPrc,
            this.colSLPrc,
            this.colOQty,
            this.colDQty,
            this.colKQty,
            this.colWQty,
            this.colEMsg,
            this.colUpGateway,
            this.colOUpAcc,
            this.colOStats,
            this.colTDate,
            this.colODate,
            this.colOTime,
            this.colSeqNo,
            this.colDPrc,
            this.colAPrc,
            this.colBSOptFlag,
            this.colBSOpt,
            this.colPrcFlag,
            this.colNCPosFlag,
            this.colNCPos,
            this.colDayTrade,
            this.colOrdTime,
            this.colDTime});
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
            this.gridRpt.EvenRowBackColorIndex = TorneNex.HTSColorIndex.Gainer;
            this.gridRpt.FieldSettingExtName = "";
            this.gridRpt.FillColumnsSize = true;
            this.gridRpt.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridRpt.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridRpt.HeadBackColorIndex = TorneNex.HTSColorIndex.HeaderRow;
            this.gridRpt.HeadForeColorIndex = TorneNex.HTSColorIndex.ActiveTitleTxt;
            this.gridRpt.KeepPrevPage = false;
            this.gridRpt.Location = new System.Drawing.Point(0, 23);
            this.gridRpt.Margin = new System.Windows.Forms.Padding(0);
            this.gridRpt.MaxRows = 30;
            this.gridRpt.MergeHeader.RowCount = 1;
            this.gridRpt.MultiSelect = false;
            this.gridRpt.Name = "gridRpt";
            this.gridRpt.OddRowBackColorIndex = TorneNex.HTSColorIndex.Loser;
            this.gridRpt.PageScroll = false;
            this.gridRpt.PageUpReSend = true;
            this.gridRpt.RowHeadersVisible = false;
            this.gridRpt.RowTemplate.Height = 24;
            this.gridRpt.RtsShowyMode = TorneNex.HTSRtsShowyMode.Stop;
            this.gridRpt.RtsSymbolCode = "";
            this.gridRpt.RtsUpdateMode = RalvoTia.HTSRtsMode.Selected;
            this.gridRpt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridRpt.SelectionStyle = TorneNex.HTSSelectionStyle.TitleTxt;
            this.gridRpt.Size = new System.Drawing.Size(1234, 316);
            this.gridRpt.SortColName = "";
            this.gridRpt.SortDir = ((byte)(0));
            this.gridRpt.TabIndex = 46;
            this.gridRpt.TxId = "";
            this.gridRpt.TxIOSeqNo = 1;
            this.gridRpt.TxMode = TorneNex.HTSTxMode.TxRx;
            this.gridRpt.VisibleRows = 30;
            this.gridRpt.onUserPaintContent += new RalvoTia.TAxTable.eventUserPaintContent(this.gridRpt_onUserPaintContent);
            // 
            // colDFlag
            // 
            this.colDFlag.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colDFlag.Attributes = ((ulong)(0ul));
            this.colDFlag.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colDFlag.BaseFont = baseFontInfo1;
            this.colDFlag.EditAttribute = 2;
            this.colDFlag.ExcelHeaderText = "";
            this.colDFlag.Filter = "";
            this.colDFlag.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colDFlag.HeaderImage = null;
            this.colDFlag.HeaderText = "刪單";
            this.colDFlag.Name = "colDFlag";
            this.colDFlag.RtsCode = false;
            this.colDFlag.Skip = false;
            this.colDFlag.TxId = "";
            this.colDFlag.TxIdMulti = "";
            this.colDFlag.TxLength = 1;
            this.colDFlag.Visible = false;
            this.colDFlag.Width = 55;
            // 
            // colOmkt
            // 
            this.colOmkt.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colOmkt.Attributes = ((ulong)(0ul));
            this.colOmkt.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colOmkt.BaseFont = baseFontInfo2;
            this.colOmkt.EditAttribute = 2;
            this.colOmkt.ExcelHeaderText = "";
            this.colOmkt.Filter = "";
            this.colOmkt.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colOmkt.HeaderImage = null;
            this.colOmkt.HeaderText = "委託市場別";
            this.colOmkt.Name = "colOmkt";
            this.colOmkt.RtsCode = false;
            this.colOmkt.Skip = false;
            this.colOmkt.TxId = "";
            this.colOmkt.TxIdMulti = "";
            this.colOmkt.TxLength = 1;
            this.colOmkt.Visible = false;
            this.colOmkt.Width = 102;
            // 
            // colOCode
            // 
            this.colOCode.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colOCode.Attributes = ((ulong)(0ul));
            this.colOCode.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colOCode.BaseFont = baseFontInfo3;
            this.colOCode.EditAttribute = 2;
            this.colOCode.ExcelHeaderText = "";
            this.colOCode.Filter = "";
            this.colOCode.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colOCode.HeaderImage = null;
            this.colOCode.HeaderText = "委託碼";
            this.colOCode.Name = "colOCode";
            this.colOCode.RtsCode = false;
            this.colOCode.Skip = false;
            this.colOCode.TxId = "";
            this.colOCode.TxIdMulti = "";
            this.colOCode.TxLength = 1;
            this.colOCode.Visible = false;
            this.colOCode.Width = 71;
            // 
            // colTsmsg
            // 
            this.colTsmsg.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colTsmsg.Attributes = ((ulong)(0ul));
            this.colTsmsg.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colTsmsg.BaseFont = baseFontInfo4;
            this.colTsmsg.EditAttribute = 2;
            this.colTsmsg.ExcelHeaderText = "";
            this.colTsmsg.Filter = "";
            this.colTsmsg.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colTsmsg.HeaderImage = null;
            this.colTsmsg.HeaderText = "委託狀態";
            this.colTsmsg.Name = "colTsmsg";
            this.colTsmsg.ReadOnly = true;
            this.colTsmsg.RtsCode = false;
            this.colTsmsg.Skip = false;
            this.colTsmsg.TxId = "";
            this.colTsmsg.TxIdMulti = "";
            this.colTsmsg.TxLength = 24;
            this.colTsmsg.Visible = false;
            this.colTsmsg.Width = 86;
            // 
            // colOrderNo
            // 
            this.colOrderNo.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colOrderNo.Attributes = ((ulong)(0ul));
            this.colOrderNo.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colOrderNo.BaseFont = baseFontInfo5;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colOrderNo.DefaultCellStyle = dataGridViewCellStyle4;
            this.colOrderNo.EditAttribute = 0;
            this.colOrderNo.ExcelHeaderText = "";
            this.colOrderNo.Filter = "";
            this.colOrderNo.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colOrderNo.HeaderImage = null;
            this.colOrderNo.HeaderText = "委託書號";
            this.colOrderNo.Name = "colOrderNo";
            this.colOrderNo.RtsCode = false;
            this.colOrderNo.Skip = false;
            this.colOrderNo.TxId = "";
            this.colOrderNo.TxIdMulti = "";
            this.colOrderNo.TxLength = 20;
            this.colOrderNo.Width = 96;
            // 
            // colAcc
            // 
            this.colAcc.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colAcc.Attributes = ((ulong)(0ul));
            this.colAcc.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colAcc.BaseFont = baseFontInfo6;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colAcc.DefaultCellStyle = dataGridViewCellStyle5;
            this.colAcc.EditAttribute = 0;
            this.colAcc.ExcelHeaderText = "";
            this.colAcc.Filter = "";
            this.colAcc.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colAcc.HeaderImage = null;
            this.colAcc.HeaderText = "帳號";
            this.colAcc.Name = "colAcc";
            this.colAcc.ReadOnly = true;
            this.colAcc.RtsCode = false;
            this.colAcc.Skip = false;
            this.colAcc.TxId = "";
            this.colAcc.TxIdMulti = "";
            this.colAcc.TxLength = 18;
            this.colAcc.Width = 65;
            // 
            // colTBank
            // 
            this.colTBank.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colTBank.Attributes = ((ulong)(0ul));
            this.colTBank.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colTBank.BaseFont = baseFontInfo7;
            this.colTBank.EditAttribute = 2;
            this.colTBank.ExcelHeaderText = "";
            this.colTBank.Filter = "";
            this.colTBank.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colTBank.HeaderImage = null;
            this.colTBank.HeaderText = "交易所代碼";
            this.colTBank.Name = "colTBank";
            this.colTBank.RtsCode = false;
            this.colTBank.Skip = false;
            this.colTBank.TxId = "";
            this.colTBank.TxIdMulti = "";
            this.colTBank.TxLength = 8;
            this.colTBank.Visible = false;
            this.colTBank.Width = 102;
            // 
            // colCBank
            // 
            this.colCBank.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colCBank.Attributes = ((ulong)(0ul));
            this.colCBank.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colCBank.BaseFont = baseFontInfo8;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colCBank.DefaultCellStyle = dataGridViewCellStyle6;
            this.colCBank.EditAttribute = 0;
            this.colCBank.ExcelHeaderText = "";
            this.colCBank.Filter = "";
            this.colCBank.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colCBank.HeaderImage = null;
            this.colCBank.HeaderText = "交易所";
            this.colCBank.Name = "colCBank";
            this.colCBank.RtsCode = false;
            this.colCBank.Skip = false;
            this.colCBank.TxId = "";
            this.colCBank.TxIdMulti = "";
            this.colCBank.TxLength = 32;
            this.colCBank.Width = 81;
            // 
            // colSymName
            // 
            this.colSymName.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colSymName.Attributes = ((ulong)(0ul));
            this.colSymName.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colSymName.BaseFont = baseFontInfo9;
            this.colSymName.EditAttribute = 2;
            this.colSymName.ExcelHeaderText = "";
            this.colSymName.Filter = "";
            this.colSymName.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colSymName.HeaderImage = null;
            this.colSymName.HeaderText = "商品代碼";
            this.colSymName.Name = "colSymName";
            this.colSymName.ReadOnly = true;
            this.colSymName.RtsCode = false;
            this.colSymName.Skip = false;
            this.colSymName.TxId = "";
            this.colSymName.TxIdMulti = "";
            this.colSymName.TxLength = 26;
            this.colSymName.Visible = false;
            this.colSymName.Width = 86;
            // 
            // colcnam
            // 
            this.colcnam.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colcnam.Attributes = ((ulong)(0ul));
            this.colcnam.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colcnam.BaseFont = baseFontInfo10;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colcnam.DefaultCellStyle = dataGridViewCellStyle7;
            this.colcnam.EditAttribute = 0;
            this.colcnam.ExcelHeaderText = "";
            this.colcnam.Filter = "";
            this.colcnam.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colcnam.HeaderImage = null;
            this.colcnam.HeaderText = "商品名稱";
            this.colcnam.Name = "colcnam";
            this.colcnam.RtsCode = false;
            this.colcnam.Skip = false;
            this.colcnam.TxId = "";
            this.colcnam.TxIdMulti = "";
            this.colcnam.TxLength = 32;
            this.colcnam.Width = 96;
            // 
            // colOFunc
            // 
            this.colOFunc.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colOFunc.Attributes = ((ulong)(0ul));
            this.colOFunc.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colOFunc.BaseFont = baseFontInfo11;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colOFunc.DefaultCellStyle = dataGridViewCellStyle8;
            this.colOFunc.EditAttribute = 0;
            this.colOFunc.ExcelHeaderText = "";
            this.colOFunc.Filter = "";
            this.colOFunc.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colOFunc.HeaderImage = null;
            this.colOFunc.HeaderText = "委託條件";
            this.colOFunc.Name = "colOFunc";
            this.colOFunc.ReadOnly = true;
            this.colOFunc.RtsCode = false;
            this.colOFunc.Skip = false;
            this.colOFunc.TxId = "";
            this.colOFunc.TxIdMulti = "";
            this.colOFunc.TxLength = 5;
            this.colOFunc.Width = 96;
            // 
            // colsBSFlag
            // 
            this.colsBSFlag.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colsBSFlag.Attributes = ((ulong)(0ul));
            this.colsBSFlag.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colsBSFlag.BaseFont = baseFontInfo12;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colsBSFlag.DefaultCellStyle = dataGridViewCellStyle9;
            this.colsBSFlag.EditAttribute = 2;
            this.colsBSFlag.ExcelHeaderText = "";
            this.colsBSFlag.Filter = "";
            this.colsBSFlag.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colsBSFlag.HeaderImage = null;
            this.colsBSFlag.HeaderText = "買賣旗標";
            this.colsBSFlag.Name = "colsBSFlag";
            this.colsBSFlag.ReadOnly = true;
            this.colsBSFlag.RtsCode = false;
            this.colsBSFlag.Skip = false;
            this.colsBSFlag.TxId = "";
            this.colsBSFlag.TxIdMulti = "";
            this.colsBSFlag.TxLength = 1;
            this.colsBSFlag.Visible = false;
            this.colsBSFlag.Width = 86;
            // 
            // colsBS
            // 
            this.colsBS.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colsBS.Attributes = ((ulong)(0ul));
            this.colsBS.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colsBS.BaseFont = baseFontInfo13;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colsBS.DefaultCellStyle = dataGridViewCellStyle10;
            this.colsBS.EditAttribute = 0;
            this.colsBS.ExcelHeaderText = "";
            this.colsBS.Filter = "";
            this.colsBS.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colsBS.HeaderImage = null;
            this.colsBS.HeaderText = "買賣別";
            this.colsBS.Name = "colsBS";
            this.colsBS.RtsCode = false;
            this.colsBS.Skip = false;
            this.colsBS.TxId = "";
            this.colsBS.TxIdMulti = "";
            this.colsBS.TxLength = 5;
            this.colsBS.Width = 81;
            // 
            // colOPrc
            // 
            this.colOPrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colOPrc.Attributes = ((ulong)(1ul));
            this.colOPrc.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colOPrc.BaseFont = baseFontInfo14;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOPrc.DefaultCellStyle = dataGridViewCellStyle11;
            this.colOPrc.EditAttribute = 0;
            this.colOPrc.ExcelHeaderText = "";
            this.colOPrc.Filter = "";
            this.colOPrc.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colOPrc.HeaderImage = null;
            this.colOPrc.HeaderText = "委託價";
            this.colOPrc.Name = "colOPrc";
            this.colOPrc.ReadOnly = true;
            this.colOPrc.RtsCode = false;
            this.colOPrc.Skip = false;
            this.colOPrc.TxId = "124";
            this.colOPrc.TxIdMulti = "";
            this.colOPrc.TxLength = 13;
            this.colOPrc.Width = 80;
            // 
            // colSLPrc
            // 
            this.colSLPrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colSLPrc.Attributes = ((ulong)(0ul));
            this.colSLPrc.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colSLPrc.BaseFont = baseFontInfo15;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colSLPrc.DefaultCellStyle = dataGridViewCellStyle12;
            this.colSLPrc.EditAttribute = 0;
            this.colSLPrc.ExcelHeaderText = "";
            this.colSLPrc.Filter = "";
            this.colSLPrc.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colSLPrc.HeaderImage = null;
            this.colSLPrc.HeaderText = "停損價格";
            this.colSLPrc.Name = "colSLPrc";
            this.colSLPrc.RtsCode = false;
            this.colSLPrc.Skip = false;
            this.colSLPrc.TxId = "";
            this.colSLPrc.TxIdMulti = "";
            this.colSLPrc.TxLength = 13;
            this.colSLPrc.Width = 95;
            // 
            // colOQty
            // 
            this.colOQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colOQty.Attributes = ((ulong)(1ul));
            this.colOQty.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colOQty.BaseFont = baseFontInfo16;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOQty.DefaultCellStyle = dataGridViewCellStyle13;
            this.colOQty.EditAttribute = 0;
            this.colOQty.ExcelHeaderText = "";
            this.colOQty.Filter = "";
            this.colOQty.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colOQty.HeaderImage = null;
            this.colOQty.HeaderText = "委託口數";
            this.colOQty.Name = "colOQty";
            this.colOQty.ReadOnly = true;
            this.colOQty.RtsCode = false;
            this.colOQty.Skip = false;
            this.colOQty.TxId = "124";
            this.colOQty.TxIdMulti = "";
            this.colOQty.TxLength = 4;
            this.colOQty.Width = 95;
            // 
            // colDQty
            // 
            this.colDQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colDQty.Attributes = ((ulong)(1ul));
            this.colDQty.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colDQty.BaseFont = baseFontInfo17;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDQty.DefaultCellStyle = dataGridViewCellStyle14;
            this.colDQty.EditAttribute = 0;
            this.colDQty.ExcelHeaderText = "";
            this.colDQty.Filter = "";
            this.colDQty.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colDQty.HeaderImage = null;
            this.colDQty.HeaderText = "成交口數";
            this.colDQty.Name = "colDQty";
            this.colDQty.ReadOnly = true;
            this.colDQty.RtsCode = false;
            this.colDQty.Skip = false;
            this.colDQty.TxId = "124";
            this.colDQty.TxIdMulti = "";
            this.colDQty.TxLength = 4;
            this.colDQty.Width = 95;
            // 
            // colKQty
            // 
            this.colKQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colKQty.Attributes = ((ulong)(1ul));
            this.colKQty.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colKQty.BaseFont = baseFontInfo18;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colKQty.DefaultCellStyle = dataGridViewCellStyle15;
            this.colKQty.EditAttribute = 2;
            this.colKQty.ExcelHeaderText = "";
            this.colKQty.Filter = "";
            this.colKQty.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colKQty.HeaderImage = null;
            this.colKQty.HeaderText = "刪除口數";
            this.colKQty.Name = "colKQty";
            this.colKQty.ReadOnly = true;
            this.colKQty.RtsCode = false;
            this.colKQty.Skip = false;
            this.colKQty.TxId = "124";
            this.colKQty.TxIdMulti = "";
            this.colKQty.TxLength = 4;
            this.colKQty.Visible = false;
            this.colKQty.Width = 86;
            // 
            // colWQty
            // 
            this.colWQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colWQty.Attributes = ((ulong)(1ul));
            this.colWQty.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colWQty.BaseFont = baseFontInfo19;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colWQty.DefaultCellStyle = dataGridViewCellStyle16;
            this.colWQty.EditAttribute = 2;
            this.colWQty.ExcelHeaderText = "";
            this.colWQty.Filter = "";
            this.colWQty.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colWQty.HeaderImage = null;
            this.colWQty.HeaderText = "剩餘有效口數";
            this.colWQty.Name = "colWQty";
            this.colWQty.ReadOnly = true;
            this.colWQty.RtsCode = false;
            this.colWQty.Skip = false;
            this.colWQty.TxId = "124";
            this.colWQty.TxIdMulti = "";
            this.colWQty.TxLength = 4;
            this.colWQty.Visible = false;
            this.colWQty.Width = 117;
            // 
            // colEMsg
            // 
            this.colEMsg.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colEMsg.Attributes = ((ulong)(0ul));
            this.colEMsg.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colEMsg.BaseFont = baseFontInfo20;
            this.colEMsg.EditAttribute = 2;
            this.colEMsg.ExcelHeaderText = "";
            this.colEMsg.Filter = "";
            this.colEMsg.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colEMsg.HeaderImage = null;
            this.colEMsg.HeaderText = "錯誤訊息";
            this.colEMsg.Name = "colEMsg";
            this.colEMsg.ReadOnly = true;
            this.colEMsg.RtsCode = false;
            this.colEMsg.Skip = false;
            this.colEMsg.TxId = "";
            this.colEMsg.TxIdMulti = "";
            this.colEMsg.TxLength = 100;
            this.colEMsg.Visible = false;
            this.colEMsg.Width = 86;
            // 
            // colUpGateway
            // 
            this.colUpGateway.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colUpGateway.Attributes = ((ulong)(0ul));
            this.colUpGateway.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colUpGateway.BaseFont = baseFontInfo21;
            this.colUpGateway.EditAttribute = 2;
            this.colUpGateway.ExcelHeaderText = "";
            this.colUpGateway.Filter = "";
            this.colUpGateway.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colUpGateway.HeaderImage = null;
            this.colUpGateway.HeaderText = "上手閘道";
            this.colUpGateway.Name = "colUpGateway";
            this.colUpGateway.RtsCode = false;
            this.colUpGateway.Skip = false;
            this.colUpGateway.TxId = "";
            this.colUpGateway.TxIdMulti = "";
            this.colUpGateway.TxLength = 6;
            this.colUpGateway.Visible = false;
            this.colUpGateway.Width = 86;
            // 
            // colOUpAcc
            // 
            this.colOUpAcc.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colOUpAcc.Attributes = ((ulong)(0ul));
            this.colOUpAcc.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colOUpAcc.BaseFont = baseFontInfo22;
            this.colOUpAcc.EditAttribute = 2;
            this.colOUpAcc.ExcelHeaderText = "";
            this.colOUpAcc.Filter = "";
            this.colOUpAcc.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colOUpAcc.HeaderImage = null;
            this.colOUpAcc.HeaderText = "委託上手帳號";
            this.colOUpAcc.Name = "colOUpAcc";
            this.colOUpAcc.RtsCode = false;
            this.colOUpAcc.Skip = false;
            this.colOUpAcc.TxId = "";
            this.colOUpAcc.TxIdMulti = "";
            this.colOUpAcc.TxLength = 20;
            this.colOUpAcc.Visible = false;
            this.colOUpAcc.Width = 117;
            // 
            // colOStats
            // 
            this.colOStats.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colOStats.Attributes = ((ulong)(0ul));
            this.colOStats.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colOStats.BaseFont = baseFontInfo23;
            this.colOStats.EditAttribute = 2;
            this.colOStats.ExcelHeaderText = "";
            this.colOStats.Filter = "";
            this.colOStats.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colOStats.HeaderImage = null;
            this.colOStats.HeaderText = "原委託平台";
            this.colOStats.Name = "colOStats";
            this.colOStats.RtsCode = false;
            this.colOStats.Skip = false;
            this.colOStats.TxId = "";
            this.colOStats.TxIdMulti = "";
            this.colOStats.TxLength = 3;
            this.colOStats.Visible = false;
            this.colOStats.Width = 102;
            // 
            // colTDate
            // 
            this.colTDate.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colTDate.Attributes = ((ulong)(512ul));
            this.colTDate.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colTDate.BaseFont = baseFontInfo24;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colTDate.DefaultCellStyle = dataGridViewCellStyle17;
            this.colTDate.EditAttribute = 0;
            this.colTDate.ExcelHeaderText = "";
            this.colTDate.Filter = "";
            this.colTDate.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colTDate.HeaderImage = null;
            this.colTDate.HeaderText = "交易日期";
            this.colTDate.Name = "colTDate";
            this.colTDate.ReadOnly = true;
            this.colTDate.RtsCode = false;
            this.colTDate.Skip = false;
            this.colTDate.TxId = "";
            this.colTDate.TxIdMulti = "";
            this.colTDate.TxLength = 8;
            this.colTDate.Width = 95;
            // 
            // colODate
            // 
            this.colODate.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colODate.Attributes = ((ulong)(512ul));
            this.colODate.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colODate.BaseFont = baseFontInfo25;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colODate.DefaultCellStyle = dataGridViewCellStyle18;
            this.colODate.EditAttribute = 2;
            this.colODate.ExcelHeaderText = "";
            this.colODate.Filter = "";
            this.colODate.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colODate.HeaderImage = null;
            this.colODate.HeaderText = "委託日期";
            this.colODate.Name = "colODate";
            this.colODate.ReadOnly = true;
            this.colODate.RtsCode = false;
            this.colODate.Skip = false;
            this.colODate.TxId = "";
            this.colODate.TxIdMulti = "";
            this.colODate.TxLength = 8;
            this.colODate.Visible = false;
            this.colODate.Width = 86;
            // 
            // colOTime
            // 
            this.colOTime.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colOTime.Attributes = ((ulong)(256ul));
            this.colOTime.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colOTime.BaseFont = baseFontInfo26;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOTime.DefaultCellStyle = dataGridViewCellStyle19;
            this.colOTime.EditAttribute = 0;
            this.colOTime.ExcelHeaderText = "";
            this.colOTime.Filter = "";
            this.colOTime.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colOTime.HeaderImage = null;
            this.colOTime.HeaderText = "交易時間";
            this.colOTime.Name = "colOTime";
            this.colOTime.ReadOnly = true;
            this.colOTime.RtsCode = false;
            this.colOTime.Skip = false;
            this.colOTime.TxId = "";
            this.colOTime.TxIdMulti = "";
            this.colOTime.TxLength = 6;
            this.colOTime.Width = 95;
            // 
            // colSeqNo
            // 
            this.colSeqNo.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colSeqNo.Attributes = ((ulong)(0ul));
            this.colSeqNo.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colSeqNo.BaseFont = baseFontInfo27;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colSeqNo.DefaultCellStyle = dataGridViewCellStyle20;
            this.colSeqNo.EditAttribute = 2;
            this.colSeqNo.ExcelHeaderText = "";
            this.colSeqNo.Filter = "";
            this.colSeqNo.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colSeqNo.HeaderImage = null;
            this.colSeqNo.HeaderText = "原委託網路單號";
            this.colSeqNo.Name = "colSeqNo";
            this.colSeqNo.RtsCode = false;
            this.colSeqNo.Skip = false;
            this.colSeqNo.TxId = "";
            this.colSeqNo.TxIdMulti = "";
            this.colSeqNo.TxLength = 16;
            this.colSeqNo.Visible = false;
            this.colSeqNo.Width = 133;
            // 
            // colDPrc
            // 
            this.colDPrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colDPrc.Attributes = ((ulong)(0ul));
            this.colDPrc.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colDPrc.BaseFont = baseFontInfo28;
            this.colDPrc.EditAttribute = 2;
            this.colDPrc.ExcelHeaderText = "";
            this.colDPrc.Filter = "";
            this.colDPrc.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colDPrc.HeaderImage = null;
            this.colDPrc.HeaderText = "成交價格";
            this.colDPrc.Name = "colDPrc";
            this.colDPrc.RtsCode = false;
            this.colDPrc.Skip = false;
            this.colDPrc.TxId = "";
            this.colDPrc.TxIdMulti = "";
            this.colDPrc.TxLength = 13;
            this.colDPrc.Visible = false;
            this.colDPrc.Width = 86;
            // 
            // colAPrc
            // 
            this.colAPrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colAPrc.Attributes = ((ulong)(0ul));
            this.colAPrc.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colAPrc.BaseFont = baseFontInfo29;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colAPrc.DefaultCellStyle = dataGridViewCellStyle21;
            this.colAPrc.EditAttribute = 2;
            this.colAPrc.ExcelHeaderText = "";
            this.colAPrc.Filter = "";
            this.colAPrc.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colAPrc.HeaderImage = null;
            this.colAPrc.HeaderText = "成交均價";
            this.colAPrc.Name = "colAPrc";
            this.colAPrc.RtsCode = false;
            this.colAPrc.Skip = false;
            this.colAPrc.TxId = "";
            this.colAPrc.TxIdMulti = "";
            this.colAPrc.TxLength = 13;
            this.colAPrc.Visible = false;
            this.colAPrc.Width = 86;
            // 
            // colBSOptFlag
            // 
            this.colBSOptFlag.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colBSOptFlag.Attributes = ((ulong)(0ul));
            this.colBSOptFlag.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colBSOptFlag.BaseFont = baseFontInfo30;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colBSOptFlag.DefaultCellStyle = dataGridViewCellStyle22;
            this.colBSOptFlag.EditAttribute = 2;
            this.colBSOptFlag.ExcelHeaderText = "";
            this.colBSOptFlag.Filter = "";
            this.colBSOptFlag.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colBSOptFlag.HeaderImage = null;
            this.colBSOptFlag.HeaderText = "買賣權旗標";
            this.colBSOptFlag.Name = "colBSOptFlag";
            this.colBSOptFlag.ReadOnly = true;
            this.colBSOptFlag.RtsCode = false;
            this.colBSOptFlag.Skip = false;
            this.colBSOptFlag.TxId = "";
            this.colBSOptFlag.TxIdMulti = "";
            this.colBSOptFlag.TxLength = 1;
            this.colBSOptFlag.Visible = false;
            this.colBSOptFlag.Width = 102;
            // 
            // colBSOpt
            // 
            this.colBSOpt.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colBSOpt.Attributes = ((ulong)(0ul));
            this.colBSOpt.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colBSOpt.BaseFont = baseFontInfo31;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colBSOpt.DefaultCellStyle = dataGridViewCellStyle23;
            this.colBSOpt.EditAttribute = 0;
            this.colBSOpt.ExcelHeaderText = "";
            this.colBSOpt.Filter = "";
            this.colBSOpt.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colBSOpt.HeaderImage = null;
            this.colBSOpt.HeaderText = "買賣權";
            this.colBSOpt.Name = "colBSOpt";
            this.colBSOpt.RtsCode = false;
            this.colBSOpt.Skip = false;
            this.colBSOpt.TxId = "";
            this.colBSOpt.TxIdMulti = "";
            this.colBSOpt.TxLength = 5;
            this.colBSOpt.Width = 80;
            // 
            // colPrcFlag
            // 
            this.colPrcFlag.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colPrcFlag.Attributes = ((ulong)(0ul));
            this.colPrcFlag.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colPrcFlag.BaseFont = baseFontInfo32;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colPrcFlag.DefaultCellStyle = dataGridViewCellStyle24;
            this.colPrcFlag.EditAttribute = 2;
            this.colPrcFlag.ExcelHeaderText = "";
            this.colPrcFlag.Filter = "";
            this.colPrcFlag.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colPrcFlag.HeaderImage = null;
            this.colPrcFlag.HeaderText = "價格旗標";
            this.colPrcFlag.Name = "colPrcFlag";
            this.colPrcFlag.ReadOnly = true;
            this.colPrcFlag.RtsCode = false;
            this.colPrcFlag.Skip = false;
            this.colPrcFlag.TxId = "";
            this.colPrcFlag.TxIdMulti = "";
            this.colPrcFlag.TxLength = 1;
            this.colPrcFlag.Visible = false;
            this.colPrcFlag.Width = 86;
            // 
            // colNCPosFlag
            // 
            this.colNCPosFlag.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colNCPosFlag.Attributes = ((ulong)(0ul));
            this.colNCPosFlag.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colNCPosFlag.BaseFont = baseFontInfo33;
            this.colNCPosFlag.EditAttribute = 2;
            this.colNCPosFlag.ExcelHeaderText = "";
            this.colNCPosFlag.Filter = "";
            this.colNCPosFlag.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colNCPosFlag.HeaderImage = null;
            this.colNCPosFlag.HeaderText = "新平倉碼";
            this.colNCPosFlag.Name = "colNCPosFlag";
            this.colNCPosFlag.RtsCode = false;
            this.colNCPosFlag.Skip = false;
            this.colNCPosFlag.TxId = "";
            this.colNCPosFlag.TxIdMulti = "";
            this.colNCPosFlag.TxLength = 1;
            this.colNCPosFlag.Visible = false;
            this.colNCPosFlag.Width = 86;
            // 
            // colNCPos
            // 
            this.colNCPos.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colNCPos.Attributes = ((ulong)(0ul));
            this.colNCPos.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colNCPos.BaseFont = baseFontInfo34;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colNCPos.DefaultCellStyle = dataGridViewCellStyle25;
            this.colNCPos.EditAttribute = 0;
            this.colNCPos.ExcelHeaderText = "";
            this.colNCPos.Filter = "";
            this.colNCPos.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colNCPos.HeaderImage = null;
            this.colNCPos.HeaderText = "新平倉";
            this.colNCPos.Name = "colNCPos";
            this.colNCPos.RtsCode = false;
            this.colNCPos.Skip = false;
            this.colNCPos.TxId = "";
            this.colNCPos.TxIdMulti = "";
            this.colNCPos.TxLength = 5;
            this.colNCPos.Width = 80;
            // 
            // colDayTrade
            // 
            this.colDayTrade.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colDayTrade.Attributes = ((ulong)(0ul));
            this.colDayTrade.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colDayTrade.BaseFont = baseFontInfo35;
            this.colDayTrade.EditAttribute = 2;
            this.colDayTrade.ExcelHeaderText = "";
            this.colDayTrade.Filter = "";
            this.colDayTrade.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colDayTrade.HeaderImage = null;
            this.colDayTrade.HeaderText = "當沖";
            this.colDayTrade.Name = "colDayTrade";
            this.colDayTrade.RtsCode = false;
            this.colDayTrade.Skip = false;
            this.colDayTrade.TxId = "";
            this.colDayTrade.TxIdMulti = "";
            this.colDayTrade.TxLength = 1;
            this.colDayTrade.Visible = false;
            this.colDayTrade.Width = 55;
            // 
            // colOrdTime
            // 
            this.colOrdTime.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colOrdTime.Attributes = ((ulong)(0ul));
            this.colOrdTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colOrdTime.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colOrdTime.BaseFont = baseFontInfo36;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colOrdTime.DefaultCellStyle = dataGridViewCellStyle26;
            this.colOrdTime.EditAttribute = 2;
            this.colOrdTime.ExcelHeaderText = "";
            this.colOrdTime.Filter = "";
            this.colOrdTime.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colOrdTime.HeaderImage = null;
            this.colOrdTime.HeaderText = "委託時間";
            this.colOrdTime.Name = "colOrdTime";
            this.colOrdTime.RtsCode = false;
            this.colOrdTime.Skip = false;
            this.colOrdTime.TxId = "";
            this.colOrdTime.TxIdMulti = "";
            this.colOrdTime.TxLength = 6;
            this.colOrdTime.Visible = false;
            this.colOrdTime.Width = 86;
            // 
            // colDTime
            // 
            this.colDTime.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colDTime.Attributes = ((ulong)(256ul));
            this.colDTime.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colDTime.BaseFont = baseFontInfo37;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colDTime.DefaultCellStyle = dataGridViewCellStyle27;
            this.colDTime.EditAttribute = 2;
            this.colDTime.ExcelHeaderText = "";
            this.colDTime.Filter = "";
            this.colDTime.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colDTime.HeaderImage = null;
            this.colDTime.HeaderText = "成交時間";
            this.colDTime.Name = "colDTime";
            this.colDTime.RtsCode = false;
            this.colDTime.Skip = false;
            this.colDTime.TxId = "";
            this.colDTime.TxIdMulti = "";
            this.colDTime.TxLength = 6;
            this.colDTime.Visible = false;
            this.colDTime.Width = 86;
            // 
            // menuRpt
            // 
            this.menuRpt.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.menuRpt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFieldEditor,
            this.miExcel});
            this.menuRpt.Name = "menuPortfolio";
            this.menuRpt.Size = new System.Drawing.Size(148, 52);
            this.menuRpt.Text = "menuRpt";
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
            // labAccn
            // 
            this.labAccn.Angle = 0F;
            this.labAccn.Attributes = ((ulong)(0ul));
            this.labAccn.AutoZoom = false;
            this.labAccn.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.labAccn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labAccn.ForeColorIndex = TorneNex.HTSColorIndex.ActiveTitleTxt;
            this.labAccn.Gradient = TorneNex.HTSGradient.None;
            this.labAccn.Location = new System.Drawing.Point(1, 1);
            this.labAccn.Margin = new System.Windows.Forms.Padding(0);
            this.labAccn.Name = "labAccn";
            this.labAccn.RawData = "";
            this.labAccn.RtsShowyMode = TorneNex.HTSRtsShowyMode.Selected;
            this.labAccn.Size = new System.Drawing.Size(42, 19);
            this.labAccn.Skip = false;
            this.labAccn.TabIndex = 52;
            this.labAccn.Text = "帳號:";
            this.labAccn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labAccn.TxId = "";
            this.labAccn.TxIOSeqNo = 0;
            this.labAccn.TxLength = 0;
            this.labAccn.TxMode = TorneNex.HTSTxMode.Rx;
            this.labAccn.UnitFormat = "";
            // 
            // labDate
            // 
            this.labDate.Angle = 0F;
            this.labDate.Attributes = ((ulong)(0ul));
            this.labDate.AutoZoom = false;
            this.labDate.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.labDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labDate.ForeColorIndex = TorneNex.HTSColorIndex.ActiveTitleTxt;
            this.labDate.Gradient = TorneNex.HTSGradient.None;
            this.labDate.Location = new System.Drawing.Point(507, 0);
            this.labDate.Margin = new System.Windows.Forms.Padding(0);
            this.labDate.Name = "labDate";
            this.labDate.RawData = "";
            this.labDate.RtsShowyMode = TorneNex.HTSRtsShowyMode.Selected;
            this.labDate.Size = new System.Drawing.Size(42, 19);
            this.labDate.Skip = false;
            this.labDate.TabIndex = 53;
            this.labDate.Text = "日期:";
            this.labDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labDate.TxId = "";
            this.labDate.TxIOSeqNo = 0;
            this.labDate.TxLength = 0;
            this.labDate.TxMode = TorneNex.HTSTxMode.Rx;
            this.labDate.UnitFormat = "";
            // 
            // btnExcel
            // 
            this.btnExcel.AutoEllipsisEx = false;
            this.btnExcel.AutoZoom = false;
            this.btnExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExcel.CustomBackgroundColor = false;
            this.btnExcel.FocusedWithoutFrame = true;
            this.btnExcel.Location = new System.Drawing.Point(283, 0);
            this.btnExcel.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnExcel.SelectedEx = false;
            this.btnExcel.Size = new System.Drawing.Size(26, 24);
            this.btnExcel.TabIndex = 54;
            this.btnExcel.Text = "Excel";
            this.btnExcel.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnExcel.ToolTipText = "";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnField
            // 
            this.btnField.AutoEllipsisEx = false;
            this.btnField.AutoZoom = false;
            this.btnField.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnField.CustomBackgroundColor = false;
            this.btnField.FocusedWithoutFrame = true;
            this.btnField.Location = new System.Drawing.Point(308, 0);
            this.btnField.Margin = new System.Windows.Forms.Padding(0);
            this.btnField.Name = "btnField";
            this.btnField.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnField.SelectedEx = false;
            this.btnField.Size = new System.Drawing.Size(26, 24);
            this.btnField.TabIndex = 55;
            this.btnField.Text = "欄位編輯";
            this.btnField.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnField.ToolTipText = "";
            this.btnField.UseVisualStyleBackColor = true;
            this.btnField.Click += new System.EventHandler(this.btnField_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.AutoEllipsisEx = false;
            this.btnRefresh.AutoZoom = false;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.CustomBackgroundColor = false;
            this.btnRefresh.FocusedWithoutFrame = true;
            this.btnRefresh.Location = new System.Drawing.Point(333, 0);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnRefresh.SelectedEx = false;
            this.btnRefresh.Size = new System.Drawing.Size(26, 24);
            this.btnRefresh.TabIndex = 56;
            this.btnRefresh.Text = "重新查詢";
            this.btnRefresh.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnRefresh.ToolTipText = "";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // comboAccEx
            // 
            this.comboAccEx.Attributes = ((ulong)(0ul));
            this.comboAccEx.AutoTrigger = false;
            this.comboAccEx.AutoZoom = false;
            this.comboAccEx.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.comboAccEx.CustomBackgroundColor = false;
            this.comboAccEx.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAccEx.DropDownHeight = 184;
            this.comboAccEx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAccEx.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.comboAccEx.FormattingEnabled = true;
            this.comboAccEx.IntegralHeight = false;
            this.comboAccEx.ItemHeight = 18;
            taxComboItem5.code = "A";
            taxComboItem5.image = null;
            taxComboItem5.name = "全部";
            taxComboItem5.tag = null;
            taxComboItem5.type = TorneNex.HTSMember.Plain;
            taxComboItem6.code = "S";
            taxComboItem6.image = null;
            taxComboItem6.name = "證券";
            taxComboItem6.tag = null;
            taxComboItem6.type = TorneNex.HTSMember.Plain;
            taxComboItem7.code = "F";
            taxComboItem7.image = null;
            taxComboItem7.name = "期貨";
            taxComboItem7.tag = null;
            taxComboItem7.type = TorneNex.HTSMember.Plain;
            this.comboAccEx.Items.AddRange(new object[] {
            taxComboItem5,
            taxComboItem6,
            taxComboItem7});
            this.comboAccEx.Location = new System.Drawing.Point(43, 65);
            this.comboAccEx.Margin = new System.Windows.Forms.Padding(0);
            this.comboAccEx.Name = "comboAccEx";
            this.comboAccEx.Size = new System.Drawing.Size(80, 24);
            this.comboAccEx.Skip = false;
            this.comboAccEx.TabIndex = 57;
            this.comboAccEx.ToUpper = true;
            this.comboAccEx.TxId = "";
            this.comboAccEx.TxIOSeqNo = 0;
            this.comboAccEx.TxLength = 0;
            this.comboAccEx.TxMode = TorneNex.HTSTxMode.None;
            // 
            // swkey
            // 
            this.swkey.Angle = 0F;
            this.swkey.Attributes = ((ulong)(0ul));
            this.swkey.AutoSize = true;
            this.swkey.AutoZoom = false;
            this.swkey.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.swkey.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.swkey.ForeColorIndex = TorneNex.HTSColorIndex.ActiveTitleTxt;
            this.swkey.Gradient = TorneNex.HTSGradient.None;
            this.swkey.Location = new System.Drawing.Point(776, 193);
            this.swkey.Margin = new System.Windows.Forms.Padding(0);
            this.swkey.Name = "swkey";
            this.swkey.RawData = "";
            this.swkey.RtsShowyMode = TorneNex.HTSRtsShowyMode.Selected;
            this.swkey.Size = new System.Drawing.Size(52, 19);
            this.swkey.Skip = false;
            this.swkey.TabIndex = 66;
            this.swkey.Text = "swkey";
            this.swkey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.swkey.TxId = "";
            this.swkey.TxIOSeqNo = 1;
            this.swkey.TxLength = 1;
            this.swkey.TxMode = TorneNex.HTSTxMode.Tx;
            this.swkey.UnitFormat = "";
            this.swkey.Visible = false;
            // 
            // SubTxCode
            // 
            this.SubTxCode.Angle = 0F;
            this.SubTxCode.Attributes = ((ulong)(0ul));
            this.SubTxCode.AutoSize = true;
            this.SubTxCode.AutoZoom = false;
            this.SubTxCode.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.SubTxCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.SubTxCode.ForeColorIndex = TorneNex.HTSColorIndex.ActiveTitleTxt;
            this.SubTxCode.Gradient = TorneNex.HTSGradient.None;
            this.SubTxCode.Location = new System.Drawing.Point(776, 174);
            this.SubTxCode.Margin = new System.Windows.Forms.Padding(0);
            this.SubTxCode.Name = "SubTxCode";
            this.SubTxCode.RawData = "";
            this.SubTxCode.RtsShowyMode = TorneNex.HTSRtsShowyMode.Selected;
            this.SubTxCode.Size = new System.Drawing.Size(88, 19);
            this.SubTxCode.Skip = true;
            this.SubTxCode.TabIndex = 64;
            this.SubTxCode.Text = "SubTxCode";
            this.SubTxCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SubTxCode.TxId = "";
            this.SubTxCode.TxIOSeqNo = 0;
            this.SubTxCode.TxLength = 8;
            this.SubTxCode.TxMode = TorneNex.HTSTxMode.Tx;
            this.SubTxCode.UnitFormat = "";
            this.SubTxCode.Visible = false;
            // 
            // status
            // 
            this.status.Angle = 0F;
            this.status.Attributes = ((ulong)(0ul));
            this.status.AutoSize = true;
            this.status.AutoZoom = false;
            this.status.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.status.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.status.ForeColorIndex = TorneNex.HTSColorIndex.ActiveTitleTxt;
            this.status.Gradient = TorneNex.HTSGradient.None;
            this.status.Location = new System.Drawing.Point(776, 306);
            this.status.Margin = new System.Windows.Forms.Padding(0);
            this.status.Name = "status";
            this.status.RawData = "";
            this.status.RtsShowyMode = TorneNex.HTSRtsShowyMode.Selected;
            this.status.Size = new System.Drawing.Size(50, 19);
            this.status.Skip = false;
            this.status.TabIndex = 63;
            this.status.Text = "status";
            this.status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.status.TxId = "";
            this.status.TxIOSeqNo = 7;
            this.status.TxLength = 1;
            this.status.TxMode = TorneNex.HTSTxMode.Tx;
            this.status.UnitFormat = "";
            this.status.Visible = false;
            // 
            // eday
            // 
            this.eday.Angle = 0F;
            this.eday.Attributes = ((ulong)(0ul));
            this.eday.AutoSize = true;
            this.eday.AutoZoom = false;
            this.eday.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.eday.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.eday.ForeColorIndex = TorneNex.HTSColorIndex.ActiveTitleTxt;
            this.eday.Gradient = TorneNex.HTSGradient.None;
            this.eday.Location = new System.Drawing.Point(776, 268);
            this.eday.Margin = new System.Windows.Forms.Padding(0);
            this.eday.Name = "eday";
            this.eday.RawData = "";
            this.eday.RtsShowyMode = TorneNex.HTSRtsShowyMode.Selected;
            this.eday.Size = new System.Drawing.Size(43, 19);
            this.eday.Skip = false;
            this.eday.TabIndex = 62;
            this.eday.Text = "eday";
            this.eday.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.eday.TxId = "";
            this.eday.TxIOSeqNo = 5;
            this.eday.TxLength = 8;
            this.eday.TxMode = TorneNex.HTSTxMode.Tx;
            this.eday.UnitFormat = "";
            this.eday.Visible = false;
            // 
            // sday
            // 
            this.sday.Angle = 0F;
            this.sday.Attributes = ((ulong)(0ul));
            this.sday.AutoSize = true;
            this.sday.AutoZoom = false;
            this.sday.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.sday.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.sday.ForeColorIndex = TorneNex.HTSColorIndex.ActiveTitleTxt;
            this.sday.Gradient = TorneNex.HTSGradient.None;
            this.sday.Location = new System.Drawing.Point(776, 249);
            this.sday.Margin = new System.Windows.Forms.Padding(0);
            this.sday.Name = "sday";
            this.sday.RawData = "";
            this.sday.RtsShowyMode = TorneNex.HTSRtsShowyMode.Selected;
            this.sday.Size = new System.Drawing.Size(42, 19);
            this.sday.Skip = false;
            this.sday.TabIndex = 61;
            this.sday.Text = "sday";
            this.sday.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sday.TxId = "";
            this.sday.TxIOSeqNo = 4;
            this.sday.TxLength = 8;
            this.sday.TxMode = TorneNex.HTSTxMode.Tx;
            this.sday.UnitFormat = "";
            this.sday.Visible = false;
            // 
            // acct
            // 
            this.acct.Angle = 0F;
            this.acct.Attributes = ((ulong)(0ul));
            this.acct.AutoSize = true;
            this.acct.AutoZoom = false;
            this.acct.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.acct.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.acct.ForeColorIndex = TorneNex.HTSColorIndex.ActiveTitleTxt;
            this.acct.Gradient = TorneNex.HTSGradient.None;
            this.acct.Location = new System.Drawing.Point(776, 287);
            this.acct.Margin = new System.Windows.Forms.Padding(0);
            this.acct.Name = "acct";
            this.acct.RawData = "";
            this.acct.RtsShowyMode = TorneNex.HTSRtsShowyMode.Selected;
            this.acct.Size = new System.Drawing.Size(36, 19);
            this.acct.Skip = false;
            this.acct.TabIndex = 60;
            this.acct.Text = "acct";
            this.acct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.acct.TxId = "";
            this.acct.TxIOSeqNo = 6;
            this.acct.TxLength = 18;
            this.acct.TxMode = TorneNex.HTSTxMode.Tx;
            this.acct.UnitFormat = "";
            this.acct.Visible = false;
            // 
            // omkt
            // 
            this.omkt.Angle = 0F;
            this.omkt.Attributes = ((ulong)(0ul));
            this.omkt.AutoSize = true;
            this.omkt.AutoZoom = false;
            this.omkt.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.omkt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.omkt.ForeColorIndex = TorneNex.HTSColorIndex.ActiveTitleTxt;
            this.omkt.Gradient = TorneNex.HTSGradient.None;
            this.omkt.Location = new System.Drawing.Point(776, 231);
            this.omkt.Margin = new System.Windows.Forms.Padding(0);
            this.omkt.Name = "omkt";
            this.omkt.RawData = "";
            this.omkt.RtsShowyMode = TorneNex.HTSRtsShowyMode.Selected;
            this.omkt.Size = new System.Drawing.Size(45, 19);
            this.omkt.Skip = false;
            this.omkt.TabIndex = 59;
            this.omkt.Text = "omkt";
            this.omkt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.omkt.TxId = "";
            this.omkt.TxIOSeqNo = 3;
            this.omkt.TxLength = 1;
            this.omkt.TxMode = TorneNex.HTSTxMode.Tx;
            this.omkt.UnitFormat = "";
            this.omkt.Visible = false;
            // 
            // mcod
            // 
            this.mcod.Angle = 0F;
            this.mcod.Attributes = ((ulong)(0ul));
            this.mcod.AutoSize = true;
            this.mcod.AutoZoom = false;
            this.mcod.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.mcod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.mcod.ForeColorIndex = TorneNex.HTSColorIndex.ActiveTitleTxt;
            this.mcod.Gradient = TorneNex.HTSGradient.None;
            this.mcod.Location = new System.Drawing.Point(776, 212);
            this.mcod.Margin = new System.Windows.Forms.Padding(0);
            this.mcod.Name = "mcod";
            this.mcod.RawData = "";
            this.mcod.RtsShowyMode = TorneNex.HTSRtsShowyMode.Selected;
            this.mcod.Size = new System.Drawing.Size(49, 19);
            this.mcod.Skip = false;
            this.mcod.TabIndex = 58;
            this.mcod.Text = "mcod";
            this.mcod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mcod.TxId = "";
            this.mcod.TxIOSeqNo = 2;
            this.mcod.TxLength = 1;
            this.mcod.TxMode = TorneNex.HTSTxMode.Tx;
            this.mcod.UnitFormat = "";
            this.mcod.Visible = false;
            // 
            // msglabel
            // 
            this.msglabel.AutoSize = true;
            this.msglabel.Location = new System.Drawing.Point(75, 306);
            this.msglabel.Name = "msglabel";
            this.msglabel.Size = new System.Drawing.Size(157, 19);
            this.msglabel.TabIndex = 40;
            this.msglabel.Text = "※查詢期間限近三個月";
            this.msglabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tAxIDAcno1
            // 
            this.tAxIDAcno1.AutoZoom = TorneNex.HtsZoomApplyMode.Disabled;
            this.tAxIDAcno1.AxPopupMenuSetting = ((ulong)(0ul));
            this.tAxIDAcno1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tAxIDAcno1.BackColorIndex = TorneNex.HTSColorIndex.EvenRow;
            this.tAxIDAcno1.DLL = "";
            this.tAxIDAcno1.DLLInitialLoad = true;
            this.tAxIDAcno1.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxIDAcno1.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.tAxIDAcno1.Location = new System.Drawing.Point(43, 0);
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
            this.tAxIDAcno1.SymbSyncMarket = TorneNex.SymbMarket.OverseaFuture;
            this.tAxIDAcno1.SymbSyncMarketEx = TorneNex.SymbMarket.OverseaSubject;
            this.tAxIDAcno1.SysPalette = true;
            this.tAxIDAcno1.TabIndex = 69;
            this.tAxIDAcno1.TriggerMode = TorneNex.TriMode.Rx;
            this.tAxIDAcno1.TxCode = "vlhossox";
            this.tAxIDAcno1.TxPath = TorneNex.HTSTxPath.ModeB;
            this.tAxIDAcno1.TxState = ((byte)(2));
            this.tAxIDAcno1.onAccountSelectIndexChanged += new QuaraNo.TAxIDAcno.eventComboChange(this.tAxIDAcno1_onAccountSelectIndexChanged);
            // 
            // tAxTable1
            // 
            this.tAxTable1.AllowUserToAddRows = false;
            this.tAxTable1.AllowUserToDeleteRows = false;
            this.tAxTable1.AllowUserToResizeColumns = false;
            this.tAxTable1.AllowUserToResizeRows = false;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxTable1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle28;
            this.tAxTable1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tAxTable1.AutoZoom = true;
            this.tAxTable1.BackColorIndex = TorneNex.HTSColorIndex.OddRow;
            this.tAxTable1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxTable1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tAxTable1.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.tAxTable1.ColumnHeadersVisible = false;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle29.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tAxTable1.DefaultCellStyle = dataGridViewCellStyle29;
            this.tAxTable1.EnableHeadersVisualStyles = false;
            this.tAxTable1.EvenRowBackColorIndex = TorneNex.HTSColorIndex.OddRow;
            this.tAxTable1.FillColumnsSize = true;
            this.tAxTable1.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxTable1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tAxTable1.IsModeDesigner = false;
            this.tAxTable1.Location = new System.Drawing.Point(0, 339);
            this.tAxTable1.Margin = new System.Windows.Forms.Padding(0);
            this.tAxTable1.MultiSelect = false;
            this.tAxTable1.Name = "tAxTable1";
            this.tAxTable1.OddRowBackColorIndex = TorneNex.HTSColorIndex.OddRow;
            this.tAxTable1.ReadOnly = true;
            this.tAxTable1.RowHeadersVisible = false;
            this.tAxTable1.RowTemplate.Height = 24;
            this.tAxTable1.RtsShowyMode = TorneNex.HTSRtsShowyMode.Stop;
            this.tAxTable1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tAxTable1.ShowRowErrors = false;
            this.tAxTable1.Size = new System.Drawing.Size(1234, 25);
            this.tAxTable1.TabIndex = 70;
            ftbCell1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            ftbCell1.Angle = 0F;
            ftbCell1.Attributes = ((ulong)(0ul));
            ftbCell1.BackColorIndex = TorneNex.HTSColorIndex.None;
            ftbCell1.Border = false;
            ftbCell1.ColIndex = 0;
            ftbCell1.Font = null;
            ftbCell1.ForeColorIndex = TorneNex.HTSColorIndex.Plain;
            ftbCell1.Gradient = TorneNex.HTSGradient.None;
            ftbCell1.Raw = "";
            ftbCell1.RowIndex = 0;
            ftbCell1.RtsShowyMode = TorneNex.HTSRtsShowyMode.NoRTS;
            ftbCell1.RtsTime = ((long)(0));
            ftbCell1.Skip = false;
            ftbCell1.Text = "※查詢期間限近三個月";
            ftbCell1.TxId = "";
            ftbCell1.TxLength = 0;
            ftbCell1.TxMode = TorneNex.HTSTxMode.Rx;
            ftbCell1.TxSeqNo = 0;
            ftbCell2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            ftbCell2.Angle = 0F;
            ftbCell2.Attributes = ((ulong)(0ul));
            ftbCell2.BackColorIndex = TorneNex.HTSColorIndex.None;
            ftbCell2.Border = false;
            ftbCell2.ColIndex = 1;
            ftbCell2.Font = null;
            ftbCell2.ForeColorIndex = TorneNex.HTSColorIndex.None;
            ftbCell2.Gradient = TorneNex.HTSGradient.None;
            ftbCell2.Raw = "";
            ftbCell2.RowIndex = 0;
            ftbCell2.RtsShowyMode = TorneNex.HTSRtsShowyMode.NoRTS;
            ftbCell2.RtsTime = ((long)(0));
            ftbCell2.Skip = false;
            ftbCell2.Text = "";
            ftbCell2.TxId = "";
            ftbCell2.TxLength = 4;
            ftbCell2.TxMode = TorneNex.HTSTxMode.TxRx;
            ftbCell2.TxSeqNo = 0;
            ftbCell3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            ftbCell3.Angle = 0F;
            ftbCell3.Attributes = ((ulong)(0ul));
            ftbCell3.BackColorIndex = TorneNex.HTSColorIndex.None;
            ftbCell3.Border = false;
            ftbCell3.ColIndex = 2;
            ftbCell3.Font = null;
            ftbCell3.ForeColorIndex = TorneNex.HTSColorIndex.Plain;
            ftbCell3.Gradient = TorneNex.HTSGradient.None;
            ftbCell3.Raw = "";
            ftbCell3.RowIndex = 0;
            ftbCell3.RtsShowyMode = TorneNex.HTSRtsShowyMode.NoRTS;
            ftbCell3.RtsTime = ((long)(0));
            ftbCell3.Skip = false;
            ftbCell3.Text = "查詢時間";
            ftbCell3.TxId = "";
            ftbCell3.TxLength = 0;
            ftbCell3.TxMode = TorneNex.HTSTxMode.Rx;
            ftbCell3.TxSeqNo = 0;
            ftbCell4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            ftbCell4.Angle = 0F;
            ftbCell4.Attributes = ((ulong)(256ul));
            ftbCell4.BackColorIndex = TorneNex.HTSColorIndex.None;
            ftbCell4.Border = true;
            ftbCell4.ColIndex = 3;
            ftbCell4.Font = null;
            ftbCell4.ForeColorIndex = TorneNex.HTSColorIndex.PosPrice;
            ftbCell4.Gradient = TorneNex.HTSGradient.None;
            ftbCell4.Raw = "";
            ftbCell4.RowIndex = 0;
            ftbCell4.RtsShowyMode = TorneNex.HTSRtsShowyMode.NoRTS;
            ftbCell4.RtsTime = ((long)(0));
            ftbCell4.Skip = false;
            ftbCell4.Text = "";
            ftbCell4.TxId = "";
            ftbCell4.TxLength = 6;
            ftbCell4.TxMode = TorneNex.HTSTxMode.TxRx;
            ftbCell4.TxSeqNo = 2;
            ftbCell5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            ftbCell5.Angle = 0F;
            ftbCell5.Attributes = ((ulong)(0ul));
            ftbCell5.BackColorIndex = TorneNex.HTSColorIndex.None;
            ftbCell5.Border = false;
            ftbCell5.ColIndex = 4;
            ftbCell5.Font = null;
            ftbCell5.ForeColorIndex = TorneNex.HTSColorIndex.Plain;
            ftbCell5.Gradient = TorneNex.HTSGradient.None;
            ftbCell5.Raw = "";
            ftbCell5.RowIndex = 0;
            ftbCell5.RtsShowyMode = TorneNex.HTSRtsShowyMode.NoRTS;
            ftbCell5.RtsTime = ((long)(0));
            ftbCell5.Skip = false;
            ftbCell5.Text = "查詢狀態";
            ftbCell5.TxId = "";
            ftbCell5.TxLength = 0;
            ftbCell5.TxMode = TorneNex.HTSTxMode.Rx;
            ftbCell5.TxSeqNo = 0;
            ftbCell6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            ftbCell6.Angle = 0F;
            ftbCell6.Attributes = ((ulong)(0ul));
            ftbCell6.BackColorIndex = TorneNex.HTSColorIndex.None;
            ftbCell6.Border = true;
            ftbCell6.ColIndex = 5;
            ftbCell6.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            ftbCell6.ForeColorIndex = TorneNex.HTSColorIndex.PosPrice;
            ftbCell6.Gradient = TorneNex.HTSGradient.None;
            ftbCell6.Raw = "";
            ftbCell6.RowIndex = 0;
            ftbCell6.RtsShowyMode = TorneNex.HTSRtsShowyMode.NoRTS;
            ftbCell6.RtsTime = ((long)(0));
            ftbCell6.Skip = false;
            ftbCell6.Text = "";
            ftbCell6.TxId = "";
            ftbCell6.TxLength = 60;
            ftbCell6.TxMode = TorneNex.HTSTxMode.TxRx;
            ftbCell6.TxSeqNo = 1;
            this.tAxTable1.TSettings.Cells.Add(ftbCell1);
            this.tAxTable1.TSettings.Cells.Add(ftbCell2);
            this.tAxTable1.TSettings.Cells.Add(ftbCell3);
            this.tAxTable1.TSettings.Cells.Add(ftbCell4);
            this.tAxTable1.TSettings.Cells.Add(ftbCell5);
            this.tAxTable1.TSettings.Cells.Add(ftbCell6);
            ftbColumn1.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            ftbColumn1.Appearance = RalvoTia.styleAppearance.Flat;
            ftbColumn1.Font = null;
            ftbColumn1.Visible = true;
            ftbColumn1.Width = 300;
            ftbColumn2.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            ftbColumn2.Appearance = RalvoTia.styleAppearance.Flat;
            ftbColumn2.Font = null;
            ftbColumn2.Visible = true;
            ftbColumn2.Width = 200;
            ftbColumn3.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            ftbColumn3.Appearance = RalvoTia.styleAppearance.Flat;
            ftbColumn3.Font = null;
            ftbColumn3.Visible = true;
            ftbColumn3.Width = 2;
            ftbColumn4.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            ftbColumn4.Appearance = RalvoTia.styleAppearance.Flat;
            ftbColumn4.Font = null;
            ftbColumn4.Visible = true;
            ftbColumn4.Width = 2;
            ftbColumn5.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            ftbColumn5.Appearance = RalvoTia.styleAppearance.Flat;
            ftbColumn5.Font = null;
            ftbColumn5.Visible = true;
            ftbColumn5.Width = 2;
            ftbColumn6.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            ftbColumn6.Appearance = RalvoTia.styleAppearance.Flat;
            ftbColumn6.Font = null;
            ftbColumn6.Visible = true;
            ftbColumn6.Width = 2;
            this.tAxTable1.TSettings.Cols.Add(ftbColumn1);
            this.tAxTable1.TSettings.Cols.Add(ftbColumn2);
            this.tAxTable1.TSettings.Cols.Add(ftbColumn3);
            this.tAxTable1.TSettings.Cols.Add(ftbColumn4);
            this.tAxTable1.TSettings.Cols.Add(ftbColumn5);
            this.tAxTable1.TSettings.Cols.Add(ftbColumn6);
            ftbRow1.Adjustment = RalvoTia.modeRowHeightAdjustment.None;
            ftbRow1.Appearance = RalvoTia.styleAppearance.Flat;
            ftbRow1.Height = 2;
            ftbRow1.Visible = true;
            this.tAxTable1.TSettings.Rows.Add(ftbRow1);
            this.tAxTable1.TxId = "";
            this.tAxTable1.TxIdValue = "";
            this.tAxTable1.TxIOSeqNo = 0;
            this.tAxTable1.TxMode = TorneNex.HTSTxMode.Rx;
            // 
            // TX_HistoryRFRpt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoZoom = TorneNex.HtsZoomApplyMode.ByRatio;
            this.AxPopupMenuSetting = ((ulong)(3ul));
            this.Controls.Add(this.gridRpt);
            this.Controls.Add(this.tAxTable1);
            this.Controls.Add(this.msglabel);
            this.Controls.Add(this.swkey);
            this.Controls.Add(this.SubTxCode);
            this.Controls.Add(this.status);
            this.Controls.Add(this.eday);
            this.Controls.Add(this.sday);
            this.Controls.Add(this.acct);
            this.Controls.Add(this.omkt);
            this.Controls.Add(this.mcod);
            this.Controls.Add(this.comboAccEx);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnField);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.labDate);
            this.Controls.Add(this.labAccn);
            this.Controls.Add(this.QueryEndDate);
            this.Controls.Add(this.tAxLabel1);
            this.Controls.Add(this.QueryStartDate);
            this.Controls.Add(this.comboState);
            this.Controls.Add(this.labKind);
            this.Controls.Add(this.comboAcc);
            this.Controls.Add(this.tAxIDAcno1);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TX_HistoryRFRpt";
            this.ProxyProp = 1;
            this.Size = new System.Drawing.Size(1234, 365);
            this.TxPath = TorneNex.HTSTxPath.ModeB;
            this.onBeforeTxSend += new TorneNex.eventTxTransaction(this.TX_HistoryRpt_onBeforeTxSend);
            this.onAfterTxReceive += new TorneNex.eventTxTransaction(this.TX_HistoryRpt_onAfterTxReceive);
            ((System.ComponentModel.ISupportInitialize)(this.gridRpt)).EndInit();
            this.menuRpt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tAxTable1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private RalvoTia.TAxComboBox comboAcc;
        private RalvoTia.TAxLabel labKind;
        private RalvoTia.TAxComboBox comboState;
        private System.Windows.Forms.DateTimePicker QueryStartDate;
        private RalvoTia.TAxLabel tAxLabel1;
        private System.Windows.Forms.DateTimePicker QueryEndDate;
        private RalvoTia.TAxGrid gridRpt;
        private RalvoTia.TAxLabel labAccn;
        private RalvoTia.TAxLabel labDate;
        private RalvoTia.TAxButton btnExcel;
        private RalvoTia.TAxButton btnField;
        private RalvoTia.TAxButton btnRefresh;
        private RalvoTia.TAxComboBox comboAccEx;
        private RalvoTia.TAxLabel swkey;
        private RalvoTia.TAxLabel SubTxCode;
        private RalvoTia.TAxLabel status;
        private RalvoTia.TAxLabel eday;
        private RalvoTia.TAxLabel sday;
        private RalvoTia.TAxLabel acct;
        private RalvoTia.TAxLabel omkt;
        private RalvoTia.TAxLabel mcod;
        private System.Windows.Forms.ContextMenuStrip menuRpt;
        private System.Windows.Forms.ToolStripMenuItem miFieldEditor;
        private System.Windows.Forms.ToolStripMenuItem miExcel;
        private System.Windows.Forms.Label msglabel;
        private RalvoTia.TAxGridTextBoxColumn colDFlag;
        private RalvoTia.TAxGridTextBoxColumn colOmkt;
        private RalvoTia.TAxGridTextBoxColumn colOCode;
        private RalvoTia.TAxGridTextBoxColumn colTsmsg;
        private RalvoTia.TAxGridTextBoxColumn colOrderNo;
        private RalvoTia.TAxGridTextBoxColumn colAcc;
        private RalvoTia.TAxGridTextBoxColumn colTBank;
        private RalvoTia.TAxGridTextBoxColumn colCBank;
        private RalvoTia.TAxGridTextBoxColumn colSymName;
        private RalvoTia.TAxGridTextBoxColumn colcnam;
        private RalvoTia.TAxGridTextBoxColumn colOFunc;
        private RalvoTia.TAxGridTextBoxColumn colsBSFlag;
        private RalvoTia.TAxGridTextBoxColumn colsBS;
        private RalvoTia.TAxGridTextBoxColumn colOPrc;
        private RalvoTia.TAxGridTextBoxColumn colSLPrc;
        private RalvoTia.TAxGridTextBoxColumn colOQty;
        private RalvoTia.TAxGridTextBoxColumn colDQty;
        private RalvoTia.TAxGridTextBoxColumn colKQty;
        private RalvoTia.TAxGridTextBoxColumn colWQty;
        private RalvoTia.TAxGridTextBoxColumn colEMsg;
        private RalvoTia.TAxGridTextBoxColumn colUpGateway;
        private RalvoTia.TAxGridTextBoxColumn colOUpAcc;
        private RalvoTia.TAxGridTextBoxColumn colOStats;
        private RalvoTia.TAxGridTextBoxColumn colTDate;
        private RalvoTia.TAxGridTextBoxColumn colODate;
        private RalvoTia.TAxGridTextBoxColumn colOTime;
        private RalvoTia.TAxGridTextBoxColumn colSeqNo;
        private RalvoTia.TAxGridTextBoxColumn colDPrc;
        private RalvoTia.TAxGridTextBoxColumn colAPrc;
        private RalvoTia.TAxGridTextBoxColumn colBSOptFlag;
        private RalvoTia.TAxGridTextBoxColumn colBSOpt;
        private RalvoTia.TAxGridTextBoxColumn colPrcFlag;
        private RalvoTia.TAxGridTextBoxColumn colNCPosFlag;
        private RalvoTia.TAxGridTextBoxColumn colNCPos;
        private RalvoTia.TAxGridTextBoxColumn colDayTrade;
        private RalvoTia.TAxGridTextBoxColumn colOrdTime;
        private RalvoTia.TAxGridTextBoxColumn colDTime;
        private QuaraNo.TAxIDAcno tAxIDAcno1;
        private RalvoTia.TAxTable tAxTable1;
    }
}
