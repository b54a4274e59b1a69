namespace TX_ReceivePay
{
    partial class TX_ReceivePay
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo1 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo5 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo11 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo12 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            RalvoTia.FTbCell fTbCell1 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell2 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell3 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell4 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell5 = new RalvoTia.FTbCell();
            RalvoTia.FTbColumn fTbColumn1 = new RalvoTia.FTbColumn();
            RalvoTia.FTbRow fTbRow1 = new RalvoTia.FTbRow();
            RalvoTia.FTbRow fTbRow2 = new RalvoTia.FTbRow();
            RalvoTia.FTbRow fTbRow3 = new RalvoTia.FTbRow();
            RalvoTia.FTbRow fTbRow4 = new RalvoTia.FTbRow();
            RalvoTia.FTbRow fTbRow5 = new RalvoTia.FTbRow();
            this.tAxLabel1 = new RalvoTia.TAxLabel();
            this.comboAcno = new RalvoTia.TAxComboBox();
            this.ACCNA_ = new RalvoTia.TAxTextBox();
            this.btnExcel = new RalvoTia.TAxButton();
            this.btnReload = new RalvoTia.TAxButton();
            this.tAxLabel3 = new RalvoTia.TAxLabel();
            this.DateLabel = new RalvoTia.TAxLabel();
            this.DataGrid = new RalvoTia.TAxGrid();
            this.ColBranch = new RalvoTia.TAxGridTextBoxColumn();
            this.ColAccount = new RalvoTia.TAxGridTextBoxColumn();
            this.ColDealDate = new RalvoTia.TAxGridTextBoxColumn();
            this.ColName = new RalvoTia.TAxGridTextBoxColumn();
            this.ColCurrency = new RalvoTia.TAxGridTextBoxColumn();
            this.ColChineseCurr = new RalvoTia.TAxGridTextBoxColumn();
            this.ColRemark = new RalvoTia.TAxGridTextBoxColumn();
            this.ColReceivePay = new RalvoTia.TAxGridTextBoxColumn();
            this.ColDoneDate = new RalvoTia.TAxGridTextBoxColumn();
            this.ColPrePay = new RalvoTia.TAxGridTextBoxColumn();
            this.ColRealPay = new RalvoTia.TAxGridTextBoxColumn();
            this.ColDetail = new RalvoTia.TAxGridExButtonColumn();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mcod = new RalvoTia.TAxLabel();
            this.account = new RalvoTia.TAxLabel();
            this.stype = new RalvoTia.TAxLabel();
            this.errc = new RalvoTia.TAxLabel();
            this.msg = new RalvoTia.TAxLabel();
            this.qtime = new RalvoTia.TAxLabel();
            this.tAxSplitContainer1 = new RalvoTia.TAxSplitContainer();
            this.tAxTable1 = new RalvoTia.TAxTable();
            this.tAxPanel2 = new TorneNex.TAxPanel();
            this.TimeLabel = new RalvoTia.TAxLabel();
            this.tAxLabel2 = new RalvoTia.TAxLabel();
            this.tAxPanel1 = new TorneNex.TAxPanel();
            this.InfoLabel = new RalvoTia.TAxLabel();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tAxSplitContainer1)).BeginInit();
            this.tAxSplitContainer1.Panel2.SuspendLayout();
            this.tAxSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tAxTable1)).BeginInit();
            this.tAxPanel2.SuspendLayout();
            this.tAxPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tAxLabel1
            // 
            this.tAxLabel1.Angle = 0F;
            this.tAxLabel1.Attributes = ((ulong)(0ul));
            this.tAxLabel1.AutoSize = true;
            this.tAxLabel1.AutoZoom = false;
            this.tAxLabel1.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.tAxLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxLabel1.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.tAxLabel1.Gradient = 0;
            this.tAxLabel1.Location = new System.Drawing.Point(0, 0);
            this.tAxLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.tAxLabel1.Name = "tAxLabel1";
            this.tAxLabel1.RawData = "";
            this.tAxLabel1.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(2));
            this.tAxLabel1.Size = new System.Drawing.Size(86, 24);
            this.tAxLabel1.Skip = false;
            this.tAxLabel1.TabIndex = 95;
            this.tAxLabel1.Text = "證券帳號";
            this.tAxLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tAxLabel1.TxId = "";
            this.tAxLabel1.TxIOSeqNo = 0;
            this.tAxLabel1.TxLength = 0;
            this.tAxLabel1.TxMode = ((TorneNex.HTSTxMode)(0));
            this.tAxLabel1.UnitFormat = "";
            // 
            // comboAcno
            // 
            this.comboAcno.Attributes = ((ulong)(0ul));
            this.comboAcno.AutoTrigger = false;
            this.comboAcno.AutoZoom = false;
            this.comboAcno.BackColor = System.Drawing.SystemColors.Menu;
            this.comboAcno.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboAcno.CustomBackgroundColor = false;
            this.comboAcno.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAcno.DropDownHeight = 184;
            this.comboAcno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAcno.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboAcno.FormattingEnabled = true;
            this.comboAcno.IntegralHeight = false;
            this.comboAcno.ItemHeight = 18;
            this.comboAcno.Location = new System.Drawing.Point(71, 1);
            this.comboAcno.Margin = new System.Windows.Forms.Padding(0);
            this.comboAcno.Name = "comboAcno";
            this.comboAcno.Size = new System.Drawing.Size(217, 24);
            this.comboAcno.Skip = false;
            this.comboAcno.TabIndex = 96;
            this.comboAcno.ToUpper = true;
            this.comboAcno.TxId = "ACCNS";
            this.comboAcno.TxIOSeqNo = 0;
            this.comboAcno.TxLength = 0;
            this.comboAcno.TxMode = ((TorneNex.HTSTxMode)(0));
            this.comboAcno.SelectedIndexChanged += new System.EventHandler(this.ComboAcno_SelectedIndexChanged);
            // 
            // ACCNA_
            // 
            this.ACCNA_.Attributes = ((ulong)(0ul));
            this.ACCNA_.AutoTrigger = true;
            this.ACCNA_.AutoZoom = false;
            this.ACCNA_.BackColor = System.Drawing.SystemColors.Menu;
            this.ACCNA_.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ACCNA_.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ACCNA_.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ACCNA_.Location = new System.Drawing.Point(70, -1);
            this.ACCNA_.Margin = new System.Windows.Forms.Padding(0);
            this.ACCNA_.Name = "ACCNA_";
            this.ACCNA_.Size = new System.Drawing.Size(217, 25);
            this.ACCNA_.Skip = false;
            this.ACCNA_.TabIndex = 97;
            this.ACCNA_.TxId = "";
            this.ACCNA_.TxIOSeqNo = 4;
            this.ACCNA_.TxLength = 12;
            this.ACCNA_.TxMode = ((TorneNex.HTSTxMode)(0));
            this.ACCNA_.Visible = false;
            // 
            // btnExcel
            // 
            this.btnExcel.AutoEllipsisEx = false;
            this.btnExcel.AutoZoom = false;
            this.btnExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExcel.CustomBackgroundColor = false;
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FocusedWithoutFrame = true;
            this.btnExcel.Location = new System.Drawing.Point(288, 1);
            this.btnExcel.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnExcel.SelectedEx = false;
            this.btnExcel.Size = new System.Drawing.Size(24, 24);
            this.btnExcel.TabIndex = 98;
            this.btnExcel.TextAlignEx = ((RalvoTia.AxButtonTextAlignment)(0));
            this.btnExcel.ToolTipText = "匯出Excel";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.BtnExcel_Click);
            // 
            // btnReload
            // 
            this.btnReload.AutoEllipsisEx = false;
            this.btnReload.AutoZoom = false;
            this.btnReload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReload.CustomBackgroundColor = false;
            this.btnReload.FlatAppearance.BorderSize = 0;
            this.btnReload.FocusedWithoutFrame = true;
            this.btnReload.Font = new System.Drawing.Font("Microsoft JhengHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnReload.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnReload.Location = new System.Drawing.Point(312, 1);
            this.btnReload.Margin = new System.Windows.Forms.Padding(0);
            this.btnReload.Name = "btnReload";
            this.btnReload.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnReload.SelectedEx = false;
            this.btnReload.Size = new System.Drawing.Size(24, 24);
            this.btnReload.TabIndex = 99;
            this.btnReload.TextAlignEx = ((RalvoTia.AxButtonTextAlignment)(1));
            this.btnReload.ToolTipText = "重新查詢";
            this.btnReload.UseVisualStyleBackColor = true;
            this.btnReload.Click += new System.EventHandler(this.BtnReload_Click);
            // 
            // tAxLabel3
            // 
            this.tAxLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tAxLabel3.Angle = 0F;
            this.tAxLabel3.Attributes = ((ulong)(0ul));
            this.tAxLabel3.AutoSize = true;
            this.tAxLabel3.AutoZoom = false;
            this.tAxLabel3.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.tAxLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxLabel3.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.tAxLabel3.Gradient = 0;
            this.tAxLabel3.Location = new System.Drawing.Point(796, 0);
            this.tAxLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.tAxLabel3.Name = "tAxLabel3";
            this.tAxLabel3.RawData = "";
            this.tAxLabel3.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(2));
            this.tAxLabel3.Size = new System.Drawing.Size(90, 24);
            this.tAxLabel3.Skip = false;
            this.tAxLabel3.TabIndex = 100;
            this.tAxLabel3.Text = "資料日期:";
            this.tAxLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tAxLabel3.TxId = "";
            this.tAxLabel3.TxIOSeqNo = 0;
            this.tAxLabel3.TxLength = 0;
            this.tAxLabel3.TxMode = ((TorneNex.HTSTxMode)(0));
            this.tAxLabel3.UnitFormat = "";
            // 
            // DateLabel
            // 
            this.DateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DateLabel.Angle = 0F;
            this.DateLabel.Attributes = ((ulong)(0ul));
            this.DateLabel.AutoSize = true;
            this.DateLabel.AutoZoom = false;
            this.DateLabel.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.DateLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.DateLabel.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.DateLabel.Gradient = 0;
            this.DateLabel.Location = new System.Drawing.Point(886, 0);
            this.DateLabel.Margin = new System.Windows.Forms.Padding(0);
            this.DateLabel.Name = "DateLabel";
            this.DateLabel.RawData = "";
            this.DateLabel.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(2));
            this.DateLabel.Size = new System.Drawing.Size(114, 24);
            this.DateLabel.Skip = false;
            this.DateLabel.TabIndex = 120;
            this.DateLabel.Text = "2024/01/01";
            this.DateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DateLabel.TxId = "";
            this.DateLabel.TxIOSeqNo = 0;
            this.DateLabel.TxLength = 0;
            this.DateLabel.TxMode = ((TorneNex.HTSTxMode)(0));
            this.DateLabel.UnitFormat = "";
            // 
            // DataGrid
            // 
            this.DataGrid.AllowUserToAddRows = false;
            this.DataGrid.AllowUserToDeleteRows = false;
            this.DataGrid.AllowUserToOrderColumns = true;
            this.DataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.DataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataGrid.AutoZoom = true;
            this.DataGrid.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            this.DataGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.DataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.DataGrid.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.DataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft JhengHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DataGrid.ColumnHeadersHeight = 30;
            this.DataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColBranch,
            this.ColAccount,
            this.ColDealDate,
            this.ColName,
            this.ColCurrency,
            this.ColChineseCurr,
            this.ColRemark,
            this.ColReceivePay,
            this.ColDoneDate,
            this.ColPrePay,
            this.ColRealPay,
            this.ColDetail});
            this.DataGrid.ContextMenuStrip = this.contextMenuStrip;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft JhengHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DataGrid.DefaultCellStyle = dataGridViewCellStyle3;
            this.DataGrid.EnableHeadersVisualStyles = false;
            this.DataGrid.EvenRowBackColorIndex = ((TorneNex.HTSColorIndex)(152));
            this.DataGrid.FieldSettingExtName = "";
            this.DataGrid.FillColumnsSize = true;
            this.DataGrid.Font = new System.Drawing.Font("Microsoft JhengHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.DataGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.DataGrid.HeadBackColorIndex = ((TorneNex.HTSColorIndex)(146));
            this.DataGrid.HeadForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.DataGrid.KeepPrevPage = false;
            this.DataGrid.Location = new System.Drawing.Point(0, 23);
            this.DataGrid.Margin = new System.Windows.Forms.Padding(0);
            this.DataGrid.MaxRows = 100;
            this.DataGrid.MergeHeader.RowCount = 1;
            this.DataGrid.MultiSelect = false;
            this.DataGrid.Name = "DataGrid";
            this.DataGrid.OddRowBackColorIndex = ((TorneNex.HTSColorIndex)(151));
            this.DataGrid.PageScroll = false;
            this.DataGrid.PageUpReSend = true;
            this.DataGrid.RowHeadersVisible = false;
            this.DataGrid.RowHeadersWidth = 51;
            this.DataGrid.RowTemplate.Height = 24;
            this.DataGrid.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(2));
            this.DataGrid.RtsSymbolCode = "";
            this.DataGrid.RtsUpdateMode = ((RalvoTia.HTSRtsMode)(1));
            this.DataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGrid.SelectionStyle = ((TorneNex.HTSSelectionStyle)(4));
            this.DataGrid.Size = new System.Drawing.Size(1000, 420);
            this.DataGrid.SortColName = "";
            this.DataGrid.SortDir = ((byte)(0));
            this.DataGrid.TabIndex = 121;
            this.DataGrid.TxId = "";
            this.DataGrid.TxIOSeqNo = 4;
            this.DataGrid.TxMode = ((TorneNex.HTSTxMode)(2));
            this.DataGrid.VisibleRows = 30;
            this.DataGrid.onCellClickExec += new RalvoTia.TAxGrid.eventCellClickExec(this.DataGrid_onCellClickExec);
            // 
            // ColBranch
            // 
            this.ColBranch.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColBranch.Attributes = ((ulong)(0ul));
            this.ColBranch.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColBranch.BaseFont = baseFontInfo1;
            this.ColBranch.EditAttribute = 0;
            this.ColBranch.ExcelHeaderText = "";
            this.ColBranch.Filter = "";
            this.ColBranch.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColBranch.HeaderImage = null;
            this.ColBranch.HeaderText = "分公司";
            this.ColBranch.MinimumWidth = 6;
            this.ColBranch.Name = "ColBranch";
            this.ColBranch.ReadOnly = true;
            this.ColBranch.RtsCode = false;
            this.ColBranch.Skip = false;
            this.ColBranch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColBranch.TxId = "";
            this.ColBranch.TxIdMulti = "";
            this.ColBranch.TxLength = 6;
            this.ColBranch.Visible = false;
            this.ColBranch.Width = 73;
            // 
            // ColAccount
            // 
            this.ColAccount.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColAccount.Attributes = ((ulong)(0ul));
            this.ColAccount.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColAccount.BaseFont = baseFontInfo2;
            this.ColAccount.EditAttribute = 0;
            this.ColAccount.ExcelHeaderText = "";
            this.ColAccount.Filter = "";
            this.ColAccount.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColAccount.HeaderImage = null;
            this.ColAccount.HeaderText = "客戶帳號";
            this.ColAccount.MinimumWidth = 6;
            this.ColAccount.Name = "ColAccount";
            this.ColAccount.ReadOnly = true;
            this.ColAccount.RtsCode = false;
            this.ColAccount.Skip = false;
            this.ColAccount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColAccount.TxId = "";
            this.ColAccount.TxIdMulti = "";
            this.ColAccount.TxLength = 8;
            this.ColAccount.Visible = false;
            this.ColAccount.Width = 92;
            // 
            // ColDealDate
            // 
            this.ColDealDate.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColDealDate.Attributes = ((ulong)(512ul));
            this.ColDealDate.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColDealDate.BaseFont = baseFontInfo3;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColDealDate.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColDealDate.EditAttribute = 0;
            this.ColDealDate.ExcelHeaderText = "";
            this.ColDealDate.Filter = "";
            this.ColDealDate.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColDealDate.HeaderImage = null;
            this.ColDealDate.HeaderText = "交割日期";
            this.ColDealDate.MinimumWidth = 6;
            this.ColDealDate.Name = "ColDealDate";
            this.ColDealDate.ReadOnly = true;
            this.ColDealDate.RtsCode = false;
            this.ColDealDate.Skip = false;
            this.ColDealDate.TxId = "";
            this.ColDealDate.TxIdMulti = "";
            this.ColDealDate.TxLength = 8;
            this.ColDealDate.Width = 145;
            // 
            // ColName
            // 
            this.ColName.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColName.Attributes = ((ulong)(0ul));
            this.ColName.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColName.BaseFont = baseFontInfo4;
            this.ColName.EditAttribute = 0;
            this.ColName.ExcelHeaderText = "";
            this.ColName.Filter = "";
            this.ColName.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColName.HeaderImage = null;
            this.ColName.HeaderText = "項目名稱";
            this.ColName.MinimumWidth = 6;
            this.ColName.Name = "ColName";
            this.ColName.ReadOnly = true;
            this.ColName.RtsCode = false;
            this.ColName.Skip = false;
            this.ColName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColName.TxId = "";
            this.ColName.TxIdMulti = "";
            this.ColName.TxLength = 10;
            this.ColName.Visible = false;
            this.ColName.Width = 92;
            // 
            // ColCurrency
            // 
            this.ColCurrency.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColCurrency.Attributes = ((ulong)(0ul));
            this.ColCurrency.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColCurrency.BaseFont = baseFontInfo5;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColCurrency.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColCurrency.EditAttribute = 0;
            this.ColCurrency.ExcelHeaderText = "";
            this.ColCurrency.Filter = "";
            this.ColCurrency.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColCurrency.HeaderImage = null;
            this.ColCurrency.HeaderText = "幣別";
            this.ColCurrency.MinimumWidth = 6;
            this.ColCurrency.Name = "ColCurrency";
            this.ColCurrency.ReadOnly = true;
            this.ColCurrency.RtsCode = false;
            this.ColCurrency.Skip = false;
            this.ColCurrency.TxId = "";
            this.ColCurrency.TxIdMulti = "";
            this.ColCurrency.TxLength = 14;
            this.ColCurrency.Width = 106;
            // 
            // ColChineseCurr
            // 
            this.ColChineseCurr.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColChineseCurr.Attributes = ((ulong)(0ul));
            this.ColChineseCurr.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColChineseCurr.BaseFont = baseFontInfo6;
            this.ColChineseCurr.EditAttribute = 0;
            this.ColChineseCurr.ExcelHeaderText = "";
            this.ColChineseCurr.Filter = "";
            this.ColChineseCurr.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColChineseCurr.HeaderImage = null;
            this.ColChineseCurr.HeaderText = "幣別中文";
            this.ColChineseCurr.MinimumWidth = 6;
            this.ColChineseCurr.Name = "ColChineseCurr";
            this.ColChineseCurr.ReadOnly = true;
            this.ColChineseCurr.RtsCode = false;
            this.ColChineseCurr.Skip = false;
            this.ColChineseCurr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColChineseCurr.TxId = "";
            this.ColChineseCurr.TxIdMulti = "";
            this.ColChineseCurr.TxLength = 16;
            this.ColChineseCurr.Visible = false;
            this.ColChineseCurr.Width = 92;
            // 
            // ColRemark
            // 
            this.ColRemark.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColRemark.Attributes = ((ulong)(0ul));
            this.ColRemark.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColRemark.BaseFont = baseFontInfo7;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColRemark.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColRemark.EditAttribute = 0;
            this.ColRemark.ExcelHeaderText = "";
            this.ColRemark.Filter = "";
            this.ColRemark.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColRemark.HeaderImage = null;
            this.ColRemark.HeaderText = "結帳註記";
            this.ColRemark.MinimumWidth = 6;
            this.ColRemark.Name = "ColRemark";
            this.ColRemark.ReadOnly = true;
            this.ColRemark.RtsCode = false;
            this.ColRemark.Skip = false;
            this.ColRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColRemark.TxId = "";
            this.ColRemark.TxIdMulti = "";
            this.ColRemark.TxLength = 6;
            this.ColRemark.Width = 134;
            // 
            // ColReceivePay
            // 
            this.ColReceivePay.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColReceivePay.Attributes = ((ulong)(1ul));
            this.ColReceivePay.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColReceivePay.BaseFont = baseFontInfo8;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColReceivePay.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColReceivePay.EditAttribute = 0;
            this.ColReceivePay.ExcelHeaderText = "";
            this.ColReceivePay.Filter = "";
            this.ColReceivePay.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColReceivePay.HeaderImage = null;
            this.ColReceivePay.HeaderText = "應收付金額";
            this.ColReceivePay.MinimumWidth = 6;
            this.ColReceivePay.Name = "ColReceivePay";
            this.ColReceivePay.ReadOnly = true;
            this.ColReceivePay.RtsCode = false;
            this.ColReceivePay.Skip = false;
            this.ColReceivePay.TxId = "";
            this.ColReceivePay.TxIdMulti = "";
            this.ColReceivePay.TxLength = 30;
            this.ColReceivePay.Width = 164;
            // 
            // ColDoneDate
            // 
            this.ColDoneDate.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColDoneDate.Attributes = ((ulong)(0ul));
            this.ColDoneDate.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColDoneDate.BaseFont = baseFontInfo9;
            this.ColDoneDate.EditAttribute = 0;
            this.ColDoneDate.ExcelHeaderText = "";
            this.ColDoneDate.Filter = "";
            this.ColDoneDate.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColDoneDate.HeaderImage = null;
            this.ColDoneDate.HeaderText = "成交日";
            this.ColDoneDate.MinimumWidth = 6;
            this.ColDoneDate.Name = "ColDoneDate";
            this.ColDoneDate.ReadOnly = true;
            this.ColDoneDate.RtsCode = false;
            this.ColDoneDate.Skip = false;
            this.ColDoneDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColDoneDate.TxId = "";
            this.ColDoneDate.TxIdMulti = "";
            this.ColDoneDate.TxLength = 8;
            this.ColDoneDate.Visible = false;
            this.ColDoneDate.Width = 73;
            // 
            // ColPrePay
            // 
            this.ColPrePay.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColPrePay.Attributes = ((ulong)(1ul));
            this.ColPrePay.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColPrePay.BaseFont = baseFontInfo10;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColPrePay.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColPrePay.EditAttribute = 0;
            this.ColPrePay.ExcelHeaderText = "";
            this.ColPrePay.Filter = "";
            this.ColPrePay.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColPrePay.HeaderImage = null;
            this.ColPrePay.HeaderText = "全額預繳金額";
            this.ColPrePay.MinimumWidth = 6;
            this.ColPrePay.Name = "ColPrePay";
            this.ColPrePay.ReadOnly = true;
            this.ColPrePay.RtsCode = false;
            this.ColPrePay.Skip = false;
            this.ColPrePay.TxId = "";
            this.ColPrePay.TxIdMulti = "";
            this.ColPrePay.TxLength = 30;
            this.ColPrePay.Width = 184;
            // 
            // ColRealPay
            // 
            this.ColRealPay.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColRealPay.Attributes = ((ulong)(1ul));
            this.ColRealPay.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColRealPay.BaseFont = baseFontInfo11;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColRealPay.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColRealPay.EditAttribute = 0;
            this.ColRealPay.ExcelHeaderText = "";
            this.ColRealPay.Filter = "";
            this.ColRealPay.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColRealPay.HeaderImage = null;
            this.ColRealPay.HeaderText = "實際應收付金額";
            this.ColRealPay.MinimumWidth = 6;
            this.ColRealPay.Name = "ColRealPay";
            this.ColRealPay.ReadOnly = true;
            this.ColRealPay.RtsCode = false;
            this.ColRealPay.Skip = false;
            this.ColRealPay.TxId = "";
            this.ColRealPay.TxIdMulti = "";
            this.ColRealPay.TxLength = 30;
            this.ColRealPay.Width = 203;
            // 
            // ColDetail
            // 
            this.ColDetail.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColDetail.BaseFont = baseFontInfo12;
            this.ColDetail.ButtonText = "明細";
            this.ColDetail.EditAttribute = 0;
            this.ColDetail.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColDetail.HeaderImage = null;
            this.ColDetail.HeaderText = "明細";
            this.ColDetail.MinimumWidth = 6;
            this.ColDetail.Name = "ColDetail";
            this.ColDetail.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColDetail.Width = 60;
            this.ColDetail.WidthEx = 60;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Font = new System.Drawing.Font("Microsoft JhengHei UI", 11.25F);
            this.contextMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(211, 60);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(210, 28);
            this.toolStripMenuItem1.Text = "匯出Excel";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.ToolStripMenuItem1_Click);
            // 
            // mcod
            // 
            this.mcod.Angle = 0F;
            this.mcod.Attributes = ((ulong)(0ul));
            this.mcod.AutoSize = true;
            this.mcod.AutoZoom = false;
            this.mcod.BackColor = System.Drawing.Color.DarkOrange;
            this.mcod.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.mcod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.mcod.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.mcod.Gradient = 0;
            this.mcod.Location = new System.Drawing.Point(66, 114);
            this.mcod.Margin = new System.Windows.Forms.Padding(0);
            this.mcod.Name = "mcod";
            this.mcod.RawData = "";
            this.mcod.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(2));
            this.mcod.Size = new System.Drawing.Size(61, 24);
            this.mcod.Skip = false;
            this.mcod.TabIndex = 125;
            this.mcod.Text = "mcod";
            this.mcod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mcod.TxId = "";
            this.mcod.TxIOSeqNo = 0;
            this.mcod.TxLength = 1;
            this.mcod.TxMode = ((TorneNex.HTSTxMode)(1));
            this.mcod.UnitFormat = "";
            this.mcod.Visible = false;
            // 
            // account
            // 
            this.account.Angle = 0F;
            this.account.Attributes = ((ulong)(0ul));
            this.account.AutoSize = true;
            this.account.AutoZoom = false;
            this.account.BackColor = System.Drawing.Color.DarkOrange;
            this.account.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.account.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.account.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.account.Gradient = 0;
            this.account.Location = new System.Drawing.Point(66, 138);
            this.account.Margin = new System.Windows.Forms.Padding(0);
            this.account.Name = "account";
            this.account.RawData = "";
            this.account.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(2));
            this.account.Size = new System.Drawing.Size(81, 24);
            this.account.Skip = false;
            this.account.TabIndex = 126;
            this.account.Text = "account";
            this.account.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.account.TxId = "";
            this.account.TxIOSeqNo = 1;
            this.account.TxLength = 12;
            this.account.TxMode = ((TorneNex.HTSTxMode)(1));
            this.account.UnitFormat = "";
            this.account.Visible = false;
            // 
            // stype
            // 
            this.stype.Angle = 0F;
            this.stype.Attributes = ((ulong)(0ul));
            this.stype.AutoSize = true;
            this.stype.AutoZoom = false;
            this.stype.BackColor = System.Drawing.Color.DarkOrange;
            this.stype.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.stype.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.stype.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.stype.Gradient = 0;
            this.stype.Location = new System.Drawing.Point(67, 162);
            this.stype.Margin = new System.Windows.Forms.Padding(0);
            this.stype.Name = "stype";
            this.stype.RawData = "";
            this.stype.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(2));
            this.stype.Size = new System.Drawing.Size(59, 24);
            this.stype.Skip = false;
            this.stype.TabIndex = 127;
            this.stype.Text = "stype";
            this.stype.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.stype.TxId = "";
            this.stype.TxIOSeqNo = 2;
            this.stype.TxLength = 2;
            this.stype.TxMode = ((TorneNex.HTSTxMode)(1));
            this.stype.UnitFormat = "";
            this.stype.Visible = false;
            // 
            // errc
            // 
            this.errc.Angle = 0F;
            this.errc.Attributes = ((ulong)(0ul));
            this.errc.AutoSize = true;
            this.errc.AutoZoom = false;
            this.errc.BackColor = System.Drawing.Color.Red;
            this.errc.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.errc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.errc.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.errc.Gradient = 0;
            this.errc.Location = new System.Drawing.Point(254, 114);
            this.errc.Margin = new System.Windows.Forms.Padding(0);
            this.errc.Name = "errc";
            this.errc.RawData = "";
            this.errc.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(2));
            this.errc.Size = new System.Drawing.Size(44, 24);
            this.errc.Skip = false;
            this.errc.TabIndex = 128;
            this.errc.Text = "errc";
            this.errc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.errc.TxId = "";
            this.errc.TxIOSeqNo = 0;
            this.errc.TxLength = 4;
            this.errc.TxMode = ((TorneNex.HTSTxMode)(2));
            this.errc.UnitFormat = "";
            this.errc.Visible = false;
            // 
            // msg
            // 
            this.msg.Angle = 0F;
            this.msg.Attributes = ((ulong)(0ul));
            this.msg.AutoSize = true;
            this.msg.AutoZoom = false;
            this.msg.BackColor = System.Drawing.Color.Red;
            this.msg.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.msg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.msg.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.msg.Gradient = 0;
            this.msg.Location = new System.Drawing.Point(254, 138);
            this.msg.Margin = new System.Windows.Forms.Padding(0);
            this.msg.Name = "msg";
            this.msg.RawData = "";
            this.msg.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(2));
            this.msg.Size = new System.Drawing.Size(49, 24);
            this.msg.Skip = false;
            this.msg.TabIndex = 129;
            this.msg.Text = "msg";
            this.msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.msg.TxId = "";
            this.msg.TxIOSeqNo = 1;
            this.msg.TxLength = 60;
            this.msg.TxMode = ((TorneNex.HTSTxMode)(2));
            this.msg.UnitFormat = "";
            this.msg.Visible = false;
            // 
            // qtime
            // 
            this.qtime.Angle = 0F;
            this.qtime.Attributes = ((ulong)(512ul));
            this.qtime.AutoSize = true;
            this.qtime.AutoZoom = false;
            this.qtime.BackColor = System.Drawing.Color.Red;
            this.qtime.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.qtime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.qtime.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.qtime.Gradient = 0;
            this.qtime.Location = new System.Drawing.Point(253, 162);
            this.qtime.Margin = new System.Windows.Forms.Padding(0);
            this.qtime.Name = "qtime";
            this.qtime.RawData = "";
            this.qtime.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(2));
            this.qtime.Size = new System.Drawing.Size(63, 24);
            this.qtime.Skip = false;
            this.qtime.TabIndex = 130;
            this.qtime.Text = "qtime";
            this.qtime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.qtime.TxId = "";
            this.qtime.TxIOSeqNo = 2;
            this.qtime.TxLength = 6;
            this.qtime.TxMode = ((TorneNex.HTSTxMode)(2));
            this.qtime.UnitFormat = "";
            this.qtime.Visible = false;
            // 
            // tAxSplitContainer1
            // 
            this.tAxSplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tAxSplitContainer1.BackColor = System.Drawing.Color.LightGray;
            this.tAxSplitContainer1.DLLInitialLoad = true;
            this.tAxSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.tAxSplitContainer1.Location = new System.Drawing.Point(0, 23);
            this.tAxSplitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.tAxSplitContainer1.Name = "tAxSplitContainer1";
            this.tAxSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // tAxSplitContainer1.Panel1
            // 
            this.tAxSplitContainer1.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tAxSplitContainer1.Panel1Ex.AxForm = null;
            this.tAxSplitContainer1.Panel1Ex.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            this.tAxSplitContainer1.Panel1Ex.DLL = "";
            this.tAxSplitContainer1.Panel1Ex.Font = null;
            this.tAxSplitContainer1.Panel1Ex.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.tAxSplitContainer1.Panel1Ex.OptionParams = "";
            this.tAxSplitContainer1.Panel1Ex.SymbSync = ((TorneNex.modeSymbSync)(0));
            this.tAxSplitContainer1.Panel1Ex.SymbSyncId = "";
            this.tAxSplitContainer1.Panel1Ex.SymbSyncMarket = ((TorneNex.SymbMarket)(0));
            this.tAxSplitContainer1.Panel1Ex.Tag = null;
            // 
            // tAxSplitContainer1.Panel2
            // 
            this.tAxSplitContainer1.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tAxSplitContainer1.Panel2.Controls.Add(this.tAxTable1);
            this.tAxSplitContainer1.Panel2.Controls.Add(this.tAxPanel2);
            this.tAxSplitContainer1.Panel2.Controls.Add(this.tAxPanel1);
            this.tAxSplitContainer1.Panel2Ex.AxForm = null;
            this.tAxSplitContainer1.Panel2Ex.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            this.tAxSplitContainer1.Panel2Ex.DLL = "";
            this.tAxSplitContainer1.Panel2Ex.Font = null;
            this.tAxSplitContainer1.Panel2Ex.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.tAxSplitContainer1.Panel2Ex.OptionParams = "";
            this.tAxSplitContainer1.Panel2Ex.SymbSync = ((TorneNex.modeSymbSync)(0));
            this.tAxSplitContainer1.Panel2Ex.SymbSyncId = "";
            this.tAxSplitContainer1.Panel2Ex.SymbSyncMarket = ((TorneNex.SymbMarket)(0));
            this.tAxSplitContainer1.Panel2Ex.Tag = null;
            this.tAxSplitContainer1.Size = new System.Drawing.Size(1000, 562);
            this.tAxSplitContainer1.SplitterDistance = 418;
            this.tAxSplitContainer1.SplitterWidth = 2;
            this.tAxSplitContainer1.TabIndex = 131;
            // 
            // tAxTable1
            // 
            this.tAxTable1.AllowUserToAddRows = false;
            this.tAxTable1.AllowUserToDeleteRows = false;
            this.tAxTable1.AllowUserToResizeColumns = false;
            this.tAxTable1.AllowUserToResizeRows = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxTable1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.tAxTable1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tAxTable1.AutoZoom = false;
            this.tAxTable1.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            this.tAxTable1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tAxTable1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tAxTable1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.tAxTable1.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.tAxTable1.ColumnHeadersHeight = 29;
            this.tAxTable1.ColumnHeadersVisible = false;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft JhengHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tAxTable1.DefaultCellStyle = dataGridViewCellStyle11;
            this.tAxTable1.EnableHeadersVisualStyles = false;
            this.tAxTable1.EvenRowBackColorIndex = ((TorneNex.HTSColorIndex)(152));
            this.tAxTable1.FillColumnsSize = true;
            this.tAxTable1.Font = new System.Drawing.Font("Microsoft JhengHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxTable1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tAxTable1.IsModeDesigner = false;
            this.tAxTable1.Location = new System.Drawing.Point(0, 25);
            this.tAxTable1.Margin = new System.Windows.Forms.Padding(0);
            this.tAxTable1.MultiSelect = false;
            this.tAxTable1.Name = "tAxTable1";
            this.tAxTable1.OddRowBackColorIndex = ((TorneNex.HTSColorIndex)(151));
            this.tAxTable1.ReadOnly = true;
            this.tAxTable1.RowHeadersVisible = false;
            this.tAxTable1.RowHeadersWidth = 51;
            this.tAxTable1.RowTemplate.Height = 24;
            this.tAxTable1.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(2));
            this.tAxTable1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tAxTable1.Size = new System.Drawing.Size(1000, 162);
            this.tAxTable1.TabIndex = 125;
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
            fTbCell1.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(0));
            fTbCell1.RtsTime = ((long)(0));
            fTbCell1.Skip = false;
            fTbCell1.Text = "備註：";
            fTbCell1.TxId = "";
            fTbCell1.TxLength = 0;
            fTbCell1.TxMode = ((TorneNex.HTSTxMode)(0));
            fTbCell1.TxSeqNo = 0;
            fTbCell2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell2.Angle = 0F;
            fTbCell2.Attributes = ((ulong)(0ul));
            fTbCell2.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell2.Border = true;
            fTbCell2.ColIndex = 0;
            fTbCell2.Font = null;
            fTbCell2.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell2.Gradient = 0;
            fTbCell2.Raw = "";
            fTbCell2.RowIndex = 1;
            fTbCell2.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(0));
            fTbCell2.RtsTime = ((long)(0));
            fTbCell2.Skip = false;
            fTbCell2.Text = "         1.若台北股市休市，所有證券交割業務將順延一天";
            fTbCell2.TxId = "";
            fTbCell2.TxLength = 0;
            fTbCell2.TxMode = ((TorneNex.HTSTxMode)(0));
            fTbCell2.TxSeqNo = 0;
            fTbCell3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell3.Angle = 0F;
            fTbCell3.Attributes = ((ulong)(0ul));
            fTbCell3.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell3.Border = true;
            fTbCell3.ColIndex = 0;
            fTbCell3.Font = null;
            fTbCell3.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell3.Gradient = 0;
            fTbCell3.Raw = "";
            fTbCell3.RowIndex = 2;
            fTbCell3.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(0));
            fTbCell3.RtsTime = ((long)(0));
            fTbCell3.Skip = false;
            fTbCell3.Text = "         2.若因不可抗之因素導致系統資料異常，請洽本公司客服中心或您所屬營業員查詢。";
            fTbCell3.TxId = "";
            fTbCell3.TxLength = 0;
            fTbCell3.TxMode = ((TorneNex.HTSTxMode)(0));
            fTbCell3.TxSeqNo = 0;
            fTbCell4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell4.Angle = 0F;
            fTbCell4.Attributes = ((ulong)(0ul));
            fTbCell4.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell4.Border = true;
            fTbCell4.ColIndex = 0;
            fTbCell4.Font = null;
            fTbCell4.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell4.Gradient = 0;
            fTbCell4.Raw = "";
            fTbCell4.RowIndex = 3;
            fTbCell4.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(0));
            fTbCell4.RtsTime = ((long)(0));
            fTbCell4.Skip = false;
            fTbCell4.Text = "         3.本系統提供之資料僅供參考，如有問題請洽您所屬營業員查詢。";
            fTbCell4.TxId = "";
            fTbCell4.TxLength = 0;
            fTbCell4.TxMode = ((TorneNex.HTSTxMode)(0));
            fTbCell4.TxSeqNo = 0;
            fTbCell5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell5.Angle = 0F;
            fTbCell5.Attributes = ((ulong)(0ul));
            fTbCell5.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell5.Border = true;
            fTbCell5.ColIndex = 0;
            fTbCell5.Font = null;
            fTbCell5.ForeColorIndex = ((TorneNex.HTSColorIndex)(92));
            fTbCell5.Gradient = 0;
            fTbCell5.Raw = "";
            fTbCell5.RowIndex = 4;
            fTbCell5.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(0));
            fTbCell5.RtsTime = ((long)(0));
            fTbCell5.Skip = false;
            fTbCell5.Text = "         4.【不限用途款項借貸擔保品賣出成交之金額】需先償還借款，因此應收付款不包括該筆款項。";
            fTbCell5.TxId = "";
            fTbCell5.TxLength = 0;
            fTbCell5.TxMode = ((TorneNex.HTSTxMode)(0));
            fTbCell5.TxSeqNo = 0;
            this.tAxTable1.TSettings.Cells.Add(fTbCell1);
            this.tAxTable1.TSettings.Cells.Add(fTbCell2);
            this.tAxTable1.TSettings.Cells.Add(fTbCell3);
            this.tAxTable1.TSettings.Cells.Add(fTbCell4);
            this.tAxTable1.TSettings.Cells.Add(fTbCell5);
            fTbColumn1.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            fTbColumn1.Appearance = ((RalvoTia.styleAppearance)(1));
            fTbColumn1.Font = null;
            fTbColumn1.Visible = true;
            fTbColumn1.Width = 2;
            this.tAxTable1.TSettings.Cols.Add(fTbColumn1);
            fTbRow1.Adjustment = ((RalvoTia.modeRowHeightAdjustment)(2));
            fTbRow1.Appearance = ((RalvoTia.styleAppearance)(1));
            fTbRow1.Height = 2;
            fTbRow1.Visible = true;
            fTbRow2.Adjustment = ((RalvoTia.modeRowHeightAdjustment)(2));
            fTbRow2.Appearance = ((RalvoTia.styleAppearance)(1));
            fTbRow2.Height = 2;
            fTbRow2.Visible = true;
            fTbRow3.Adjustment = ((RalvoTia.modeRowHeightAdjustment)(2));
            fTbRow3.Appearance = ((RalvoTia.styleAppearance)(1));
            fTbRow3.Height = 2;
            fTbRow3.Visible = true;
            fTbRow4.Adjustment = ((RalvoTia.modeRowHeightAdjustment)(2));
            fTbRow4.Appearance = ((RalvoTia.styleAppearance)(1));
            fTbRow4.Height = 2;
            fTbRow4.Visible = true;
            fTbRow5.Adjustment = ((RalvoTia.modeRowHeightAdjustment)(2));
            fTbRow5.Appearance = ((RalvoTia.styleAppearance)(1));
            fTbRow5.Height = 2;
            fTbRow5.Visible = true;
            this.tAxTable1.TSettings.Rows.Add(fTbRow1);
            this.tAxTable1.TSettings.Rows.Add(fTbRow2);
            this.tAxTable1.TSettings.Rows.Add(fTbRow3);
            this.tAxTable1.TSettings.Rows.Add(fTbRow4);
            this.tAxTable1.TSettings.Rows.Add(fTbRow5);
            this.tAxTable1.TxId = "";
            this.tAxTable1.TxIdValue = "";
            this.tAxTable1.TxIOSeqNo = 0;
            this.tAxTable1.TxMode = ((TorneNex.HTSTxMode)(0));
            // 
            // tAxPanel2
            // 
            this.tAxPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tAxPanel2.BackColor = System.Drawing.Color.Silver;
            this.tAxPanel2.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.tAxPanel2.Controls.Add(this.TimeLabel);
            this.tAxPanel2.Controls.Add(this.tAxLabel2);
            this.tAxPanel2.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.tAxPanel2.Location = new System.Drawing.Point(793, 1);
            this.tAxPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tAxPanel2.Name = "tAxPanel2";
            this.tAxPanel2.ProxyProp = 0;
            this.tAxPanel2.RTSUpdateInterval = 50;
            this.tAxPanel2.Size = new System.Drawing.Size(206, 25);
            this.tAxPanel2.SysPalette = true;
            this.tAxPanel2.TabIndex = 1;
            this.tAxPanel2.TxCode = "";
            this.tAxPanel2.TxKey = ((byte)(0));
            this.tAxPanel2.TxPath = ((TorneNex.HTSTxPath)(99));
            this.tAxPanel2.TxState = ((byte)(2));
            // 
            // TimeLabel
            // 
            this.TimeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TimeLabel.Angle = 0F;
            this.TimeLabel.Attributes = ((ulong)(256ul));
            this.TimeLabel.AutoSize = true;
            this.TimeLabel.AutoZoom = false;
            this.TimeLabel.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.TimeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.TimeLabel.ForeColorIndex = ((TorneNex.HTSColorIndex)(94));
            this.TimeLabel.Gradient = 0;
            this.TimeLabel.Location = new System.Drawing.Point(119, 0);
            this.TimeLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TimeLabel.Name = "TimeLabel";
            this.TimeLabel.RawData = "";
            this.TimeLabel.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(2));
            this.TimeLabel.Size = new System.Drawing.Size(84, 24);
            this.TimeLabel.Skip = false;
            this.TimeLabel.TabIndex = 1;
            this.TimeLabel.Text = "00:00:00";
            this.TimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TimeLabel.TxId = "";
            this.TimeLabel.TxIOSeqNo = 0;
            this.TimeLabel.TxLength = 0;
            this.TimeLabel.TxMode = ((TorneNex.HTSTxMode)(0));
            this.TimeLabel.UnitFormat = "";
            // 
            // tAxLabel2
            // 
            this.tAxLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tAxLabel2.Angle = 0F;
            this.tAxLabel2.Attributes = ((ulong)(0ul));
            this.tAxLabel2.AutoSize = true;
            this.tAxLabel2.AutoZoom = false;
            this.tAxLabel2.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.tAxLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tAxLabel2.ForeColorIndex = ((TorneNex.HTSColorIndex)(255));
            this.tAxLabel2.Gradient = 0;
            this.tAxLabel2.Location = new System.Drawing.Point(27, 0);
            this.tAxLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.tAxLabel2.Name = "tAxLabel2";
            this.tAxLabel2.RawData = "";
            this.tAxLabel2.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(2));
            this.tAxLabel2.Size = new System.Drawing.Size(90, 24);
            this.tAxLabel2.Skip = false;
            this.tAxLabel2.TabIndex = 0;
            this.tAxLabel2.Text = "查詢時間:";
            this.tAxLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tAxLabel2.TxId = "";
            this.tAxLabel2.TxIOSeqNo = 0;
            this.tAxLabel2.TxLength = 0;
            this.tAxLabel2.TxMode = ((TorneNex.HTSTxMode)(0));
            this.tAxLabel2.UnitFormat = "";
            // 
            // tAxPanel1
            // 
            this.tAxPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tAxPanel1.BackColor = System.Drawing.Color.Silver;
            this.tAxPanel1.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.tAxPanel1.Controls.Add(this.InfoLabel);
            this.tAxPanel1.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.tAxPanel1.Location = new System.Drawing.Point(0, 1);
            this.tAxPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tAxPanel1.Name = "tAxPanel1";
            this.tAxPanel1.ProxyProp = 0;
            this.tAxPanel1.RTSUpdateInterval = 50;
            this.tAxPanel1.Size = new System.Drawing.Size(794, 25);
            this.tAxPanel1.SysPalette = true;
            this.tAxPanel1.TabIndex = 0;
            this.tAxPanel1.TxCode = "";
            this.tAxPanel1.TxKey = ((byte)(0));
            this.tAxPanel1.TxPath = ((TorneNex.HTSTxPath)(99));
            this.tAxPanel1.TxState = ((byte)(2));
            // 
            // InfoLabel
            // 
            this.InfoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.InfoLabel.Angle = 0F;
            this.InfoLabel.Attributes = ((ulong)(0ul));
            this.InfoLabel.AutoSize = true;
            this.InfoLabel.AutoZoom = false;
            this.InfoLabel.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.InfoLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(72)))), ((int)(((byte)(255)))));
            this.InfoLabel.ForeColorIndex = ((TorneNex.HTSColorIndex)(10));
            this.InfoLabel.Gradient = 0;
            this.InfoLabel.Location = new System.Drawing.Point(6, 0);
            this.InfoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.InfoLabel.Name = "InfoLabel";
            this.InfoLabel.RawData = "";
            this.InfoLabel.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(2));
            this.InfoLabel.Size = new System.Drawing.Size(49, 24);
            this.InfoLabel.Skip = false;
            this.InfoLabel.TabIndex = 0;
            this.InfoLabel.Text = "msg";
            this.InfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.InfoLabel.TxId = "";
            this.InfoLabel.TxIOSeqNo = 0;
            this.InfoLabel.TxLength = 0;
            this.InfoLabel.TxMode = ((TorneNex.HTSTxMode)(0));
            this.InfoLabel.UnitFormat = "";
            // 
            // TX_ReceivePay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoZoom = ((TorneNex.HtsZoomApplyMode)(2));
            this.AxPopupMenuSetting = ((ulong)(2ul));
            this.Controls.Add(this.DataGrid);
            this.Controls.Add(this.qtime);
            this.Controls.Add(this.msg);
            this.Controls.Add(this.errc);
            this.Controls.Add(this.stype);
            this.Controls.Add(this.account);
            this.Controls.Add(this.mcod);
            this.Controls.Add(this.DateLabel);
            this.Controls.Add(this.tAxLabel3);
            this.Controls.Add(this.btnReload);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.tAxLabel1);
            this.Controls.Add(this.comboAcno);
            this.Controls.Add(this.ACCNA_);
            this.Controls.Add(this.tAxSplitContainer1);
            this.Font = new System.Drawing.Font("Microsoft JhengHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TX_ReceivePay";
            this.Size = new System.Drawing.Size(1000, 585);
            this.TxCode = "ah051013";
            this.TxPath = ((TorneNex.HTSTxPath)(1));
            this.onAfterTxReceive += new TorneNex.eventTxTransaction(this.TX_ReceivePay_onAfterTxReceive);
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.tAxSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tAxSplitContainer1)).EndInit();
            this.tAxSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tAxTable1)).EndInit();
            this.tAxPanel2.ResumeLayout(false);
            this.tAxPanel2.PerformLayout();
            this.tAxPanel1.ResumeLayout(false);
            this.tAxPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RalvoTia.TAxLabel tAxLabel1;
        private RalvoTia.TAxComboBox comboAcno;
        private RalvoTia.TAxTextBox ACCNA_;
        private RalvoTia.TAxButton btnExcel;
        private RalvoTia.TAxButton btnReload;
        private RalvoTia.TAxLabel tAxLabel3;
        private RalvoTia.TAxLabel DateLabel;
        private RalvoTia.TAxGrid DataGrid;
        private RalvoTia.TAxLabel mcod;
        private RalvoTia.TAxLabel account;
        private RalvoTia.TAxLabel stype;
        private RalvoTia.TAxLabel errc;
        private RalvoTia.TAxLabel msg;
        private RalvoTia.TAxLabel qtime;
        private RalvoTia.TAxGridTextBoxColumn ColBranch;
        private RalvoTia.TAxGridTextBoxColumn ColAccount;
        private RalvoTia.TAxGridTextBoxColumn ColDealDate;
        private RalvoTia.TAxGridTextBoxColumn ColName;
        private RalvoTia.TAxGridTextBoxColumn ColCurrency;
        private RalvoTia.TAxGridTextBoxColumn ColChineseCurr;
        private RalvoTia.TAxGridTextBoxColumn ColRemark;
        private RalvoTia.TAxGridTextBoxColumn ColReceivePay;
        private RalvoTia.TAxGridTextBoxColumn ColDoneDate;
        private RalvoTia.TAxGridTextBoxColumn ColPrePay;
        private RalvoTia.TAxGridTextBoxColumn ColRealPay;
        private RalvoTia.TAxGridExButtonColumn ColDetail;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private RalvoTia.TAxSplitContainer tAxSplitContainer1;
        private TorneNex.TAxPanel tAxPanel1;
        private RalvoTia.TAxLabel InfoLabel;
        private TorneNex.TAxPanel tAxPanel2;
        private RalvoTia.TAxLabel TimeLabel;
        private RalvoTia.TAxLabel tAxLabel2;
        private RalvoTia.TAxTable tAxTable1;
    }
}
