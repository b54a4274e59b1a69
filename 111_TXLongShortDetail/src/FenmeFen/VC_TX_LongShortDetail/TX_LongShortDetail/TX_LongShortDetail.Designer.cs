namespace TX_LongShortDetail

{
    partial class TX_LongShortDetail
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
        //元件位置與各項設定
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo11 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo12 = new TorneNex.HTSZoomBase.BaseFontInfo();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            RalvoTia.FTbCell fTbCell1 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell2 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell3 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell4 = new RalvoTia.FTbCell();
            RalvoTia.FTbColumn fTbColumn1 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn2 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn3 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn4 = new RalvoTia.FTbColumn();
            RalvoTia.FTbRow fTbRow1 = new RalvoTia.FTbRow();
            this.tAxLabel1 = new RalvoTia.TAxLabel();
            this.ACCNA_ = new RalvoTia.TAxTextBox();
            this.comboAcno = new RalvoTia.TAxComboBox();
            this.btnExcel = new RalvoTia.TAxButton();
            this.btnReload = new RalvoTia.TAxButton();
            this.NTSUD = new RalvoTia.TAxTextBox();
            this.NTSCN = new RalvoTia.TAxTextBox();
            this.NTSJP = new RalvoTia.TAxTextBox();
            this.a_ntORI = new RalvoTia.TAxTextBox();
            this.a_cnORI = new RalvoTia.TAxTextBox();
            this.a_jpORI = new RalvoTia.TAxTextBox();
            this.a_usORI = new RalvoTia.TAxTextBox();
            this.a_twORI = new RalvoTia.TAxTextBox();
            this.a_twREL = new RalvoTia.TAxTextBox();
            this.a_ntREL = new RalvoTia.TAxTextBox();
            this.a_cnREL = new RalvoTia.TAxTextBox();
            this.a_jpREL = new RalvoTia.TAxTextBox();
            this.a_usREL = new RalvoTia.TAxTextBox();
            this.a_ntDEC = new RalvoTia.TAxTextBox();
            this.a_cnDEC = new RalvoTia.TAxTextBox();
            this.a_jpDEC = new RalvoTia.TAxTextBox();
            this.a_usDEC = new RalvoTia.TAxTextBox();
            this.a_twDEC = new RalvoTia.TAxTextBox();
            this.DetailGrid = new RalvoTia.TAxGrid();
            this.ColNum = new RalvoTia.TAxGridTextBoxColumn();
            this.ColSubCompany = new RalvoTia.TAxGridTextBoxColumn();
            this.Column3 = new RalvoTia.TAxGridTextBoxColumn();
            this.Column4 = new RalvoTia.TAxGridTextBoxColumn();
            this.Column5 = new RalvoTia.TAxGridTextBoxColumn();
            this.ColProductName = new RalvoTia.TAxGridTextBoxColumn();
            this.Column7 = new RalvoTia.TAxGridTextBoxColumn();
            this.Column8 = new RalvoTia.TAxGridTextBoxColumn();
            this.Column9 = new RalvoTia.TAxGridTextBoxColumn();
            this.Column10 = new RalvoTia.TAxGridTextBoxColumn();
            this.Column11 = new RalvoTia.TAxGridTextBoxColumn();
            this.Column12 = new RalvoTia.TAxGridTextBoxColumn();
            this.ColTradeCur = new RalvoTia.TAxGridTextBoxColumn();
            this.ColOrgMargin = new RalvoTia.TAxGridTextBoxColumn();
            this.Column15 = new RalvoTia.TAxGridTextBoxColumn();
            this.ColRealMargin = new RalvoTia.TAxGridTextBoxColumn();
            this.ColSubCur = new RalvoTia.TAxGridTextBoxColumn();
            this.ColSubMargin = new RalvoTia.TAxGridTextBoxColumn();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.FieldEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.ExcelStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tAxIDAcno1 = new QuaraNo.TAxIDAcno();
            this.tbStatus = new RalvoTia.TAxTable();
            this.btnField = new RalvoTia.TAxButton();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGrid)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // tAxLabel1
            // 
            this.tAxLabel1.Angle = 0F;
            this.tAxLabel1.Attributes = 0UL;
            this.tAxLabel1.AutoSize = true;
            this.tAxLabel1.AutoZoom = false;
            this.tAxLabel1.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.tAxLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxLabel1.ForeColorIndex = TorneNex.HTSColorIndex.White;
            this.tAxLabel1.Gradient = 0;
            this.tAxLabel1.Location = new System.Drawing.Point(0, 0);
            this.tAxLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.tAxLabel1.Name = "tAxLabel1";
            this.tAxLabel1.RawData = "";
            this.tAxLabel1.RtsShowyMode = TorneNex.HTSRtsShowyMode.PastTime;
            this.tAxLabel1.Size = new System.Drawing.Size(39, 19);
            this.tAxLabel1.Skip = false;
            this.tAxLabel1.TabIndex = 55;
            this.tAxLabel1.Text = "帳號";
            this.tAxLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tAxLabel1.TxId = "";
            this.tAxLabel1.TxIOSeqNo = 0;
            this.tAxLabel1.TxLength = 0;
            this.tAxLabel1.TxMode = TorneNex.HTSTxMode.Null;
            this.tAxLabel1.UnitFormat = "";
            // 
            // ACCNA_
            // 
            this.ACCNA_.Attributes = ((ulong)(0UL));
            this.ACCNA_.AutoTrigger = true;
            this.ACCNA_.AutoZoom = false;
            this.ACCNA_.BackColor = System.Drawing.Color.Blue;
            this.ACCNA_.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.ACCNA_.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ACCNA_.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.ACCNA_.Location = new System.Drawing.Point(36, 61);
            this.ACCNA_.Margin = new System.Windows.Forms.Padding(0);
            this.ACCNA_.Name = "ACCNA_";
            this.ACCNA_.Size = new System.Drawing.Size(68, 20);
            this.ACCNA_.Skip = false;
            this.ACCNA_.TabIndex = 56;
            this.ACCNA_.TxId = "";
            this.ACCNA_.TxIOSeqNo = 3;
            this.ACCNA_.TxLength = 12;
            this.ACCNA_.TxMode = TorneNex.HTSTxMode.Null;
            this.ACCNA_.Visible = false;
            // 
            // comboAcno
            // 
            this.comboAcno.Attributes = ((ulong)(0UL));
            this.comboAcno.AutoTrigger = false;
            this.comboAcno.AutoZoom = false;
            this.comboAcno.BackColor = System.Drawing.SystemColors.Menu;
            this.comboAcno.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.comboAcno.CustomBackgroundColor = false;
            this.comboAcno.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAcno.DropDownHeight = 184;
            this.comboAcno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAcno.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.comboAcno.FormattingEnabled = true;
            this.comboAcno.IntegralHeight = false;
            this.comboAcno.ItemHeight = 18;
            this.comboAcno.Location = new System.Drawing.Point(36, 0);
            this.comboAcno.Margin = new System.Windows.Forms.Padding(0);
            this.comboAcno.Name = "comboAcno";
            this.comboAcno.Size = new System.Drawing.Size(240, 24);
            this.comboAcno.Skip = false;
            this.comboAcno.TabIndex = 57;
            this.comboAcno.ToUpper = true;
            this.comboAcno.TxId = "ACCNF";
            this.comboAcno.TxIOSeqNo = 0;
            this.comboAcno.TxLength = 0;
            this.comboAcno.TxMode = TorneNex.HTSTxMode.Null;
            this.comboAcno.SelectedIndexChanged += new System.EventHandler(this.comboAcno_SeledIdxChanged);
            // 
            // btnExcel
            // 
            this.btnExcel.AutoEllipsisEx = false;
            this.btnExcel.AutoZoom = false;
            this.btnExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExcel.CustomBackgroundColor = false;
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FocusedWithoutFrame = true;
            this.btnExcel.Location = new System.Drawing.Point(302, 0);
            this.btnExcel.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnExcel.SelectedEx = false;
            this.btnExcel.Size = new System.Drawing.Size(26, 24);
            this.btnExcel.TabIndex = 58;
            this.btnExcel.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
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
            this.btnReload.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnReload.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnReload.Location = new System.Drawing.Point(328, 0);
            this.btnReload.Margin = new System.Windows.Forms.Padding(0);
            this.btnReload.Name = "btnReload";
            this.btnReload.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnReload.SelectedEx = false;
            this.btnReload.Size = new System.Drawing.Size(24, 24);
            this.btnReload.TabIndex = 59;
            this.btnReload.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleRight;
            this.btnReload.ToolTipText = "重新查詢";
            this.btnReload.UseVisualStyleBackColor = true;
            this.btnReload.Click += new System.EventHandler(this.BtnReload_Click);
            // 
            // NTSUD
            // 
            this.NTSUD.Attributes = ((ulong)(0UL));
            this.NTSUD.AutoTrigger = true;
            this.NTSUD.AutoZoom = false;
            this.NTSUD.BackColor = System.Drawing.Color.Blue;
            this.NTSUD.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.NTSUD.ForeColor = System.Drawing.Color.White;
            this.NTSUD.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.NTSUD.Location = new System.Drawing.Point(356, 430);
            this.NTSUD.Margin = new System.Windows.Forms.Padding(0);
            this.NTSUD.Name = "NTSUD";
            this.NTSUD.Size = new System.Drawing.Size(89, 27);
            this.NTSUD.Skip = false;
            this.NTSUD.TabIndex = 64;
            this.NTSUD.Text = "NTSUD";
            this.NTSUD.TxId = "";
            this.NTSUD.TxIOSeqNo = 2;
            this.NTSUD.TxLength = 8;
            this.NTSUD.TxMode = TorneNex.HTSTxMode.Receive;
            this.NTSUD.Visible = false;
            // 
            // NTSCN
            // 
            this.NTSCN.Attributes = ((ulong)(0UL));
            this.NTSCN.AutoTrigger = true;
            this.NTSCN.AutoZoom = false;
            this.NTSCN.BackColor = System.Drawing.Color.Blue;
            this.NTSCN.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.NTSCN.ForeColor = System.Drawing.Color.White;
            this.NTSCN.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.NTSCN.Location = new System.Drawing.Point(356, 484);
            this.NTSCN.Margin = new System.Windows.Forms.Padding(0);
            this.NTSCN.Name = "NTSCN";
            this.NTSCN.Size = new System.Drawing.Size(89, 27);
            this.NTSCN.Skip = false;
            this.NTSCN.TabIndex = 65;
            this.NTSCN.Text = "NTSCN";
            this.NTSCN.TxId = "";
            this.NTSCN.TxIOSeqNo = 3;
            this.NTSCN.TxLength = 8;
            this.NTSCN.TxMode = TorneNex.HTSTxMode.Receive;
            this.NTSCN.Visible = false;
            // 
            // NTSJP
            // 
            this.NTSJP.Attributes = ((ulong)(0UL));
            this.NTSJP.AutoTrigger = true;
            this.NTSJP.AutoZoom = false;
            this.NTSJP.BackColor = System.Drawing.Color.Blue;
            this.NTSJP.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.NTSJP.ForeColor = System.Drawing.Color.White;
            this.NTSJP.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.NTSJP.Location = new System.Drawing.Point(356, 539);
            this.NTSJP.Margin = new System.Windows.Forms.Padding(0);
            this.NTSJP.Name = "NTSJP";
            this.NTSJP.Size = new System.Drawing.Size(89, 27);
            this.NTSJP.Skip = false;
            this.NTSJP.TabIndex = 66;
            this.NTSJP.Text = "NTSJP";
            this.NTSJP.TxId = "";
            this.NTSJP.TxIOSeqNo = 4;
            this.NTSJP.TxLength = 8;
            this.NTSJP.TxMode = TorneNex.HTSTxMode.Receive;
            this.NTSJP.Visible = false;
            // 
            // a_ntORI
            // 
            this.a_ntORI.Attributes = ((ulong)(0UL));
            this.a_ntORI.AutoTrigger = true;
            this.a_ntORI.AutoZoom = false;
            this.a_ntORI.BackColor = System.Drawing.Color.Blue;
            this.a_ntORI.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.a_ntORI.ForeColor = System.Drawing.Color.White;
            this.a_ntORI.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.a_ntORI.Location = new System.Drawing.Point(482, 539);
            this.a_ntORI.Margin = new System.Windows.Forms.Padding(0);
            this.a_ntORI.Name = "a_ntORI";
            this.a_ntORI.Size = new System.Drawing.Size(89, 27);
            this.a_ntORI.Skip = false;
            this.a_ntORI.TabIndex = 67;
            this.a_ntORI.Text = "a_ntORI";
            this.a_ntORI.TxId = "";
            this.a_ntORI.TxIOSeqNo = 9;
            this.a_ntORI.TxLength = 10;
            this.a_ntORI.TxMode = TorneNex.HTSTxMode.Receive;
            this.a_ntORI.Visible = false;
            // 
            // a_cnORI
            // 
            this.a_cnORI.Attributes = ((ulong)(0UL));
            this.a_cnORI.AutoTrigger = true;
            this.a_cnORI.AutoZoom = false;
            this.a_cnORI.BackColor = System.Drawing.Color.Blue;
            this.a_cnORI.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.a_cnORI.ForeColor = System.Drawing.Color.White;
            this.a_cnORI.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.a_cnORI.Location = new System.Drawing.Point(482, 484);
            this.a_cnORI.Margin = new System.Windows.Forms.Padding(0);
            this.a_cnORI.Name = "a_cnORI";
            this.a_cnORI.Size = new System.Drawing.Size(89, 27);
            this.a_cnORI.Skip = false;
            this.a_cnORI.TabIndex = 68;
            this.a_cnORI.Text = "a_cnORI";
            this.a_cnORI.TxId = "";
            this.a_cnORI.TxIOSeqNo = 8;
            this.a_cnORI.TxLength = 10;
            this.a_cnORI.TxMode = TorneNex.HTSTxMode.Receive;
            this.a_cnORI.Visible = false;
            // 
            // a_jpORI
            // 
            this.a_jpORI.Attributes = ((ulong)(0UL));
            this.a_jpORI.AutoTrigger = true;
            this.a_jpORI.AutoZoom = false;
            this.a_jpORI.BackColor = System.Drawing.Color.Blue;
            this.a_jpORI.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.a_jpORI.ForeColor = System.Drawing.Color.White;
            this.a_jpORI.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.a_jpORI.Location = new System.Drawing.Point(482, 430);
            this.a_jpORI.Margin = new System.Windows.Forms.Padding(0);
            this.a_jpORI.Name = "a_jpORI";
            this.a_jpORI.Size = new System.Drawing.Size(89, 27);
            this.a_jpORI.Skip = false;
            this.a_jpORI.TabIndex = 69;
            this.a_jpORI.Text = "a_jpORI";
            this.a_jpORI.TxId = "";
            this.a_jpORI.TxIOSeqNo = 7;
            this.a_jpORI.TxLength = 10;
            this.a_jpORI.TxMode = TorneNex.HTSTxMode.Receive;
            this.a_jpORI.Visible = false;
            // 
            // a_usORI
            // 
            this.a_usORI.Attributes = ((ulong)(0UL));
            this.a_usORI.AutoTrigger = true;
            this.a_usORI.AutoZoom = false;
            this.a_usORI.BackColor = System.Drawing.Color.Blue;
            this.a_usORI.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.a_usORI.ForeColor = System.Drawing.Color.White;
            this.a_usORI.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.a_usORI.Location = new System.Drawing.Point(482, 378);
            this.a_usORI.Margin = new System.Windows.Forms.Padding(0);
            this.a_usORI.Name = "a_usORI";
            this.a_usORI.Size = new System.Drawing.Size(89, 27);
            this.a_usORI.Skip = false;
            this.a_usORI.TabIndex = 70;
            this.a_usORI.Text = "a_usORI";
            this.a_usORI.TxId = "";
            this.a_usORI.TxIOSeqNo = 6;
            this.a_usORI.TxLength = 10;
            this.a_usORI.TxMode = TorneNex.HTSTxMode.Receive;
            this.a_usORI.Visible = false;
            // 
            // a_twORI
            // 
            this.a_twORI.Attributes = ((ulong)(0UL));
            this.a_twORI.AutoTrigger = true;
            this.a_twORI.AutoZoom = false;
            this.a_twORI.BackColor = System.Drawing.Color.Blue;
            this.a_twORI.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.a_twORI.ForeColor = System.Drawing.Color.White;
            this.a_twORI.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.a_twORI.Location = new System.Drawing.Point(482, 320);
            this.a_twORI.Margin = new System.Windows.Forms.Padding(0);
            this.a_twORI.Name = "a_twORI";
            this.a_twORI.Size = new System.Drawing.Size(89, 27);
            this.a_twORI.Skip = false;
            this.a_twORI.TabIndex = 71;
            this.a_twORI.Text = "a_twORI";
            this.a_twORI.TxId = "";
            this.a_twORI.TxIOSeqNo = 5;
            this.a_twORI.TxLength = 10;
            this.a_twORI.TxMode = TorneNex.HTSTxMode.Receive;
            this.a_twORI.Visible = false;
            // 
            // a_twREL
            // 
            this.a_twREL.Attributes = ((ulong)(0UL));
            this.a_twREL.AutoTrigger = true;
            this.a_twREL.AutoZoom = false;
            this.a_twREL.BackColor = System.Drawing.Color.Blue;
            this.a_twREL.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.a_twREL.ForeColor = System.Drawing.Color.White;
            this.a_twREL.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.a_twREL.Location = new System.Drawing.Point(616, 320);
            this.a_twREL.Margin = new System.Windows.Forms.Padding(0);
            this.a_twREL.Name = "a_twREL";
            this.a_twREL.Size = new System.Drawing.Size(89, 27);
            this.a_twREL.Skip = false;
            this.a_twREL.TabIndex = 72;
            this.a_twREL.Text = "a_twREL";
            this.a_twREL.TxId = "";
            this.a_twREL.TxIOSeqNo = 10;
            this.a_twREL.TxLength = 10;
            this.a_twREL.TxMode = TorneNex.HTSTxMode.Receive;
            this.a_twREL.Visible = false;
            // 
            // a_ntREL
            // 
            this.a_ntREL.Attributes = ((ulong)(0UL));
            this.a_ntREL.AutoTrigger = true;
            this.a_ntREL.AutoZoom = false;
            this.a_ntREL.BackColor = System.Drawing.Color.Blue;
            this.a_ntREL.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.a_ntREL.ForeColor = System.Drawing.Color.White;
            this.a_ntREL.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.a_ntREL.Location = new System.Drawing.Point(616, 539);
            this.a_ntREL.Margin = new System.Windows.Forms.Padding(0);
            this.a_ntREL.Name = "a_ntREL";
            this.a_ntREL.Size = new System.Drawing.Size(89, 27);
            this.a_ntREL.Skip = false;
            this.a_ntREL.TabIndex = 73;
            this.a_ntREL.Text = "a_ntREL";
            this.a_ntREL.TxId = "";
            this.a_ntREL.TxIOSeqNo = 14;
            this.a_ntREL.TxLength = 10;
            this.a_ntREL.TxMode = TorneNex.HTSTxMode.Receive;
            this.a_ntREL.Visible = false;
            // 
            // a_cnREL
            // 
            this.a_cnREL.Attributes = ((ulong)(0UL));
            this.a_cnREL.AutoTrigger = true;
            this.a_cnREL.AutoZoom = false;
            this.a_cnREL.BackColor = System.Drawing.Color.Blue;
            this.a_cnREL.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.a_cnREL.ForeColor = System.Drawing.Color.White;
            this.a_cnREL.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.a_cnREL.Location = new System.Drawing.Point(616, 430);
            this.a_cnREL.Margin = new System.Windows.Forms.Padding(0);
            this.a_cnREL.Name = "a_cnREL";
            this.a_cnREL.Size = new System.Drawing.Size(89, 27);
            this.a_cnREL.Skip = false;
            this.a_cnREL.TabIndex = 74;
            this.a_cnREL.Text = "a_cnREL";
            this.a_cnREL.TxId = "";
            this.a_cnREL.TxIOSeqNo = 12;
            this.a_cnREL.TxLength = 10;
            this.a_cnREL.TxMode = TorneNex.HTSTxMode.Receive;
            this.a_cnREL.Visible = false;
            // 
            // a_jpREL
            // 
            this.a_jpREL.Attributes = ((ulong)(0UL));
            this.a_jpREL.AutoTrigger = true;
            this.a_jpREL.AutoZoom = false;
            this.a_jpREL.BackColor = System.Drawing.Color.Blue;
            this.a_jpREL.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.a_jpREL.ForeColor = System.Drawing.Color.White;
            this.a_jpREL.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.a_jpREL.Location = new System.Drawing.Point(616, 484);
            this.a_jpREL.Margin = new System.Windows.Forms.Padding(0);
            this.a_jpREL.Name = "a_jpREL";
            this.a_jpREL.Size = new System.Drawing.Size(89, 27);
            this.a_jpREL.Skip = false;
            this.a_jpREL.TabIndex = 75;
            this.a_jpREL.Text = "a_jpREL";
            this.a_jpREL.TxId = "";
            this.a_jpREL.TxIOSeqNo = 13;
            this.a_jpREL.TxLength = 10;
            this.a_jpREL.TxMode = TorneNex.HTSTxMode.Receive;
            this.a_jpREL.Visible = false;
            // 
            // a_usREL
            // 
            this.a_usREL.Attributes = ((ulong)(0UL));
            this.a_usREL.AutoTrigger = true;
            this.a_usREL.AutoZoom = false;
            this.a_usREL.BackColor = System.Drawing.Color.Blue;
            this.a_usREL.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.a_usREL.ForeColor = System.Drawing.Color.White;
            this.a_usREL.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.a_usREL.Location = new System.Drawing.Point(616, 378);
            this.a_usREL.Margin = new System.Windows.Forms.Padding(0);
            this.a_usREL.Name = "a_usREL";
            this.a_usREL.Size = new System.Drawing.Size(89, 27);
            this.a_usREL.Skip = false;
            this.a_usREL.TabIndex = 76;
            this.a_usREL.Text = "a_usREL";
            this.a_usREL.TxId = "";
            this.a_usREL.TxIOSeqNo = 11;
            this.a_usREL.TxLength = 10;
            this.a_usREL.TxMode = TorneNex.HTSTxMode.Receive;
            this.a_usREL.Visible = false;
            // 
            // a_ntDEC
            // 
            this.a_ntDEC.Attributes = ((ulong)(0UL));
            this.a_ntDEC.AutoTrigger = true;
            this.a_ntDEC.AutoZoom = false;
            this.a_ntDEC.BackColor = System.Drawing.Color.Blue;
            this.a_ntDEC.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.a_ntDEC.ForeColor = System.Drawing.Color.White;
            this.a_ntDEC.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.a_ntDEC.Location = new System.Drawing.Point(747, 539);
            this.a_ntDEC.Margin = new System.Windows.Forms.Padding(0);
            this.a_ntDEC.Name = "a_ntDEC";
            this.a_ntDEC.Size = new System.Drawing.Size(89, 27);
            this.a_ntDEC.Skip = false;
            this.a_ntDEC.TabIndex = 77;
            this.a_ntDEC.Text = "a_ntDEC";
            this.a_ntDEC.TxId = "";
            this.a_ntDEC.TxIOSeqNo = 19;
            this.a_ntDEC.TxLength = 10;
            this.a_ntDEC.TxMode = TorneNex.HTSTxMode.Receive;
            this.a_ntDEC.Visible = false;
            // 
            // a_cnDEC
            // 
            this.a_cnDEC.Attributes = ((ulong)(0UL));
            this.a_cnDEC.AutoTrigger = true;
            this.a_cnDEC.AutoZoom = false;
            this.a_cnDEC.BackColor = System.Drawing.Color.Blue;
            this.a_cnDEC.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.a_cnDEC.ForeColor = System.Drawing.Color.White;
            this.a_cnDEC.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.a_cnDEC.Location = new System.Drawing.Point(747, 430);
            this.a_cnDEC.Margin = new System.Windows.Forms.Padding(0);
            this.a_cnDEC.Name = "a_cnDEC";
            this.a_cnDEC.Size = new System.Drawing.Size(89, 27);
            this.a_cnDEC.Skip = false;
            this.a_cnDEC.TabIndex = 78;
            this.a_cnDEC.Text = "a_cnDEC";
            this.a_cnDEC.TxId = "";
            this.a_cnDEC.TxIOSeqNo = 17;
            this.a_cnDEC.TxLength = 10;
            this.a_cnDEC.TxMode = TorneNex.HTSTxMode.Receive;
            this.a_cnDEC.Visible = false;
            // 
            // a_jpDEC
            // 
            this.a_jpDEC.Attributes = ((ulong)(0UL));
            this.a_jpDEC.AutoTrigger = true;
            this.a_jpDEC.AutoZoom = false;
            this.a_jpDEC.BackColor = System.Drawing.Color.Blue;
            this.a_jpDEC.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.a_jpDEC.ForeColor = System.Drawing.Color.White;
            this.a_jpDEC.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.a_jpDEC.Location = new System.Drawing.Point(747, 484);
            this.a_jpDEC.Margin = new System.Windows.Forms.Padding(0);
            this.a_jpDEC.Name = "a_jpDEC";
            this.a_jpDEC.Size = new System.Drawing.Size(89, 27);
            this.a_jpDEC.Skip = false;
            this.a_jpDEC.TabIndex = 79;
            this.a_jpDEC.Text = "a_jpDEC";
            this.a_jpDEC.TxId = "";
            this.a_jpDEC.TxIOSeqNo = 18;
            this.a_jpDEC.TxLength = 10;
            this.a_jpDEC.TxMode = TorneNex.HTSTxMode.Receive;
            this.a_jpDEC.Visible = false;
            // 
            // a_usDEC
            // 
            this.a_usDEC.Attributes = ((ulong)(0UL));
            this.a_usDEC.AutoTrigger = true;
            this.a_usDEC.AutoZoom = false;
            this.a_usDEC.BackColor = System.Drawing.Color.Blue;
            this.a_usDEC.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.a_usDEC.ForeColor = System.Drawing.Color.White;
            this.a_usDEC.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.a_usDEC.Location = new System.Drawing.Point(747, 378);
            this.a_usDEC.Margin = new System.Windows.Forms.Padding(0);
            this.a_usDEC.Name = "a_usDEC";
            this.a_usDEC.Size = new System.Drawing.Size(89, 27);
            this.a_usDEC.Skip = false;
            this.a_usDEC.TabIndex = 80;
            this.a_usDEC.Text = "a_usDEC";
            this.a_usDEC.TxId = "";
            this.a_usDEC.TxIOSeqNo = 16;
            this.a_usDEC.TxLength = 10;
            this.a_usDEC.TxMode = TorneNex.HTSTxMode.Receive;
            this.a_usDEC.Visible = false;
            // 
            // a_twDEC
            // 
            this.a_twDEC.Attributes = ((ulong)(0UL));
            this.a_twDEC.AutoTrigger = true;
            this.a_twDEC.AutoZoom = false;
            this.a_twDEC.BackColor = System.Drawing.Color.Blue;
            this.a_twDEC.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.a_twDEC.ForeColor = System.Drawing.Color.White;
            this.a_twDEC.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.a_twDEC.Location = new System.Drawing.Point(747, 320);
            this.a_twDEC.Margin = new System.Windows.Forms.Padding(0);
            this.a_twDEC.Name = "a_twDEC";
            this.a_twDEC.Size = new System.Drawing.Size(89, 27);
            this.a_twDEC.Skip = false;
            this.a_twDEC.TabIndex = 81;
            this.a_twDEC.Text = "a_twDEC";
            this.a_twDEC.TxId = "";
            this.a_twDEC.TxIOSeqNo = 15;
            this.a_twDEC.TxLength = 10;
            this.a_twDEC.TxMode = TorneNex.HTSTxMode.Receive;
            this.a_twDEC.Visible = false;
            // 
            // DetailGrid
            // 
            this.DetailGrid.AllowUserToAddRows = false;
            this.DetailGrid.AllowUserToDeleteRows = false;
            this.DetailGrid.AllowUserToOrderColumns = true;
            this.DetailGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.DetailGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DetailGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DetailGrid.AutoZoom = true;
            this.DetailGrid.BackColorIndex = TorneNex.HTSColorIndex.BackDarkGrey;
            this.DetailGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.DetailGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DetailGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.DetailGrid.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.DetailGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DetailGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DetailGrid.ColumnHeadersHeight = 24;
            this.DetailGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColNum,
            this.ColSubCompany,
            this.Column3,
            this.Column4,
            this.Column5,
            this.ColProductName,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column12,
            this.ColTradeCur,
            this.ColOrgMargin,
            this.Column15,
            this.ColRealMargin,
            this.ColSubCur,
            this.ColSubMargin});
            this.DetailGrid.ContextMenuStrip = this.contextMenuStrip;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DetailGrid.DefaultCellStyle = dataGridViewCellStyle3;
            this.DetailGrid.DisplayCellSize = 50;
            this.DetailGrid.EnableHeadersVisualStyles = false;
            this.DetailGrid.EvenRowBackColorIndex = TorneNex.HTSColorIndex.Black_3C3C3C;
            this.DetailGrid.FieldSettingExtName = "";
            this.DetailGrid.FillColumnsSize = true;
            this.DetailGrid.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.DetailGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.DetailGrid.HeadBackColorIndex = TorneNex.HTSColorIndex.preclose;
            this.DetailGrid.HeadForeColorIndex = TorneNex.HTSColorIndex.White;
            this.DetailGrid.KeepPrevPage = false;
            this.DetailGrid.Location = new System.Drawing.Point(0, 24);
            this.DetailGrid.Margin = new System.Windows.Forms.Padding(0);
            this.DetailGrid.MaxRows = 100;
            this.DetailGrid.MergeHeader.RowCount = 1;
            this.DetailGrid.MultiSelect = false;
            this.DetailGrid.Name = "DetailGrid";
            this.DetailGrid.OddRowBackColorIndex = TorneNex.HTSColorIndex.BlackA_181818;
            this.DetailGrid.PageScroll = false;
            this.DetailGrid.PageUpReSend = true;
            this.DetailGrid.RowHeadersVisible = false;
            this.DetailGrid.RowHeadersWidth = 51;
            this.DetailGrid.RowTemplate.Height = 24;
            this.DetailGrid.RtsShowyMode = TorneNex.HTSRtsShowyMode.PastTime;
            this.DetailGrid.RtsSymbolCode = "";
            this.DetailGrid.RtsUpdateMode = RalvoTia.HTSRtsMode.EventControl;
            this.DetailGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DetailGrid.SelectionStyle = TorneNex.HTSSelectionStyle.Rows;
            this.DetailGrid.Size = new System.Drawing.Size(1180, 557);
            this.DetailGrid.SortColName = "";
            this.DetailGrid.SortDir = ((byte)(0));
            this.DetailGrid.TabIndex = 83;
            this.DetailGrid.TxId = "";
            this.DetailGrid.TxIOSeqNo = 27;
            this.DetailGrid.TxMode = TorneNex.HTSTxMode.Receive;
            this.DetailGrid.VisibleRows = 30;
            // 
            // ColNum
            // 
            this.ColNum.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            this.ColNum.Attributes = ((ulong)(0UL));
            this.ColNum.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.ColNum.BaseFont = baseFontInfo1;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.ColNum.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColNum.EditAttribute = 4;
            this.ColNum.ExcelHeaderText = "";
            this.ColNum.Filter = "";
            this.ColNum.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.ColNum.HeaderImage = null;
            this.ColNum.HeaderText = "項次";
            this.ColNum.MinimumWidth = 6;
            this.ColNum.Name = "ColNum";
            this.ColNum.RtsCode = false;
            this.ColNum.Skip = false;
            this.ColNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColNum.TxId = "";
            this.ColNum.TxIdMulti = "";
            this.ColNum.TxLength = 4;
            this.ColNum.Width = 72;
            // 
            // ColSubCompany
            // 
            this.ColSubCompany.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            this.ColSubCompany.Attributes = ((ulong)(0UL));
            this.ColSubCompany.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.ColSubCompany.BaseFont = baseFontInfo2;
            this.ColSubCompany.EditAttribute = 3;
            this.ColSubCompany.ExcelHeaderText = "";
            this.ColSubCompany.Filter = "";
            this.ColSubCompany.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.ColSubCompany.HeaderImage = null;
            this.ColSubCompany.HeaderText = "分公司";
            this.ColSubCompany.MinimumWidth = 6;
            this.ColSubCompany.Name = "ColSubCompany";
            this.ColSubCompany.RtsCode = false;
            this.ColSubCompany.Skip = false;
            this.ColSubCompany.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColSubCompany.TxId = "";
            this.ColSubCompany.TxIdMulti = "";
            this.ColSubCompany.TxLength = 3;
            this.ColSubCompany.Visible = false;
            this.ColSubCompany.Width = 60;
            // 
            // Column3
            // 
            this.Column3.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            this.Column3.Attributes = ((ulong)(0UL));
            this.Column3.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.Column3.BaseFont = baseFontInfo3;
            this.Column3.EditAttribute = 3;
            this.Column3.ExcelHeaderText = "";
            this.Column3.Filter = "";
            this.Column3.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.Column3.HeaderImage = null;
            this.Column3.HeaderText = "帳號";
            this.Column3.MinimumWidth = 6;
            this.Column3.Name = "Column3";
            this.Column3.RtsCode = false;
            this.Column3.Skip = false;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.TxId = "";
            this.Column3.TxIdMulti = "";
            this.Column3.TxLength = 7;
            this.Column3.Visible = false;
            this.Column3.Width = 44;
            // 
            // Column4
            // 
            this.Column4.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            this.Column4.Attributes = ((ulong)(0UL));
            this.Column4.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.Column4.BaseFont = baseFontInfo4;
            this.Column4.EditAttribute = 3;
            this.Column4.ExcelHeaderText = "";
            this.Column4.Filter = "";
            this.Column4.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.Column4.HeaderImage = null;
            this.Column4.HeaderText = "交易所代號";
            this.Column4.MinimumWidth = 6;
            this.Column4.Name = "Column4";
            this.Column4.RtsCode = false;
            this.Column4.Skip = false;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column4.TxId = "";
            this.Column4.TxIdMulti = "";
            this.Column4.TxLength = 6;
            this.Column4.Visible = false;
            this.Column4.Width = 91;
            // 
            // Column5
            // 
            this.Column5.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            this.Column5.Attributes = ((ulong)(0UL));
            this.Column5.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.Column5.BaseFont = baseFontInfo5;
            this.Column5.EditAttribute = 3;
            this.Column5.ExcelHeaderText = "";
            this.Column5.Filter = "";
            this.Column5.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.Column5.HeaderImage = null;
            this.Column5.HeaderText = "商品代號";
            this.Column5.MinimumWidth = 6;
            this.Column5.Name = "Column5";
            this.Column5.RtsCode = false;
            this.Column5.Skip = false;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column5.TxId = "";
            this.Column5.TxIdMulti = "";
            this.Column5.TxLength = 10;
            this.Column5.Visible = false;
            this.Column5.Width = 75;
            // 
            // ColProductName
            // 
            this.ColProductName.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            this.ColProductName.Attributes = ((ulong)(0UL));
            this.ColProductName.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.ColProductName.BaseFont = baseFontInfo6;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColProductName.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColProductName.EditAttribute = 4;
            this.ColProductName.ExcelHeaderText = "";
            this.ColProductName.Filter = "";
            this.ColProductName.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.ColProductName.HeaderImage = null;
            this.ColProductName.HeaderText = "商品名稱";
            this.ColProductName.MinimumWidth = 6;
            this.ColProductName.Name = "ColProductName";
            this.ColProductName.RtsCode = false;
            this.ColProductName.Skip = false;
            this.ColProductName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColProductName.TxId = "";
            this.ColProductName.TxIdMulti = "";
            this.ColProductName.TxLength = 22;
            this.ColProductName.Width = 103;
            // 
            // Column7
            // 
            this.Column7.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            this.Column7.Attributes = ((ulong)(0UL));
            this.Column7.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.Column7.BaseFont = baseFontInfo7;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.Column7.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column7.EditAttribute = 4;
            this.Column7.ExcelHeaderText = "";
            this.Column7.Filter = "";
            this.Column7.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.Column7.HeaderImage = null;
            this.Column7.HeaderText = "月份";
            this.Column7.MinimumWidth = 6;
            this.Column7.Name = "Column7";
            this.Column7.RtsCode = false;
            this.Column7.Skip = false;
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column7.TxId = "";
            this.Column7.TxIdMulti = "";
            this.Column7.TxLength = 6;
            this.Column7.Width = 72;
            // 
            // Column8
            // 
            this.Column8.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            this.Column8.Attributes = ((ulong)(0UL));
            this.Column8.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.Column8.BaseFont = baseFontInfo8;
            this.Column8.EditAttribute = 3;
            this.Column8.ExcelHeaderText = "";
            this.Column8.Filter = "";
            this.Column8.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.Column8.HeaderImage = null;
            this.Column8.HeaderText = "買賣別";
            this.Column8.MinimumWidth = 6;
            this.Column8.Name = "Column8";
            this.Column8.RtsCode = false;
            this.Column8.Skip = false;
            this.Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column8.TxId = "";
            this.Column8.TxIdMulti = "";
            this.Column8.TxLength = 1;
            this.Column8.Visible = false;
            this.Column8.Width = 60;
            // 
            // Column9
            // 
            this.Column9.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            this.Column9.Attributes = ((ulong)(8UL));
            this.Column9.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.Column9.BaseFont = baseFontInfo9;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column9.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column9.EditAttribute = 4;
            this.Column9.ExcelHeaderText = "";
            this.Column9.Filter = "";
            this.Column9.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.Column9.HeaderImage = null;
            this.Column9.HeaderText = "買賣";
            this.Column9.MinimumWidth = 6;
            this.Column9.Name = "Column9";
            this.Column9.RtsCode = false;
            this.Column9.Skip = false;
            this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column9.TxId = "";
            this.Column9.TxIdMulti = "";
            this.Column9.TxLength = 4;
            this.Column9.Width = 72;
            // 
            // Column10
            // 
            this.Column10.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            this.Column10.Attributes = ((ulong)(5121UL));
            this.Column10.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.Column10.BaseFont = baseFontInfo10;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column10.DefaultCellStyle = dataGridViewCellStyle8;
            this.Column10.EditAttribute = 4;
            this.Column10.ExcelHeaderText = "";
            this.Column10.Filter = "";
            this.Column10.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.Column10.HeaderImage = null;
            this.Column10.HeaderText = "部位口數";
            this.Column10.MinimumWidth = 6;
            this.Column10.Name = "Column10";
            this.Column10.RtsCode = false;
            this.Column10.Skip = false;
            this.Column10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column10.TxId = "";
            this.Column10.TxIdMulti = "";
            this.Column10.TxLength = 7;
            this.Column10.Width = 103;
            // 
            // Column11
            // 
            this.Column11.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            this.Column11.Attributes = ((ulong)(0UL));
            this.Column11.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.Column11.BaseFont = baseFontInfo11;
            this.Column11.EditAttribute = 3;
            this.Column11.ExcelHeaderText = "";
            this.Column11.Filter = "";
            this.Column11.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.Column11.HeaderImage = null;
            this.Column11.HeaderText = "當沖部位口數";
            this.Column11.MinimumWidth = 6;
            this.Column11.Name = "Column11";
            this.Column11.RtsCode = false;
            this.Column11.Skip = false;
            this.Column11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column11.TxId = "";
            this.Column11.TxIdMulti = "";
            this.Column11.TxLength = 7;
            this.Column11.Visible = false;
            this.Column11.Width = 106;
            // 
            // Column12
            // 
            this.Column12.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            this.Column12.Attributes = ((ulong)(0UL));
            this.Column12.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.Column12.BaseFont = baseFontInfo12;
            this.Column12.EditAttribute = 3;
            this.Column12.ExcelHeaderText = "";
            this.Column12.Filter = "";
            this.Column12.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.Column12.HeaderImage = null;
            this.Column12.HeaderText = "混合口數";
            this.Column12.MinimumWidth = 6;
            this.Column12.Name = "Column12";
            this.Column12.RtsCode = false;
            this.Column12.Skip = false;
            this.Column12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column12.TxId = "";
            this.Column12.TxIdMulti = "";
            this.Column12.TxLength = 7;
            this.Column12.Visible = false;
            this.Column12.Width = 75;
            // 
            // ColTradeCur
            // 
            this.ColTradeCur.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            this.ColTradeCur.Attributes = ((ulong)(0UL));
            this.ColTradeCur.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.ColTradeCur.BaseFont = baseFontInfo13;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColTradeCur.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColTradeCur.EditAttribute = 4;
            this.ColTradeCur.ExcelHeaderText = "";
            this.ColTradeCur.Filter = "";
            this.ColTradeCur.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.ColTradeCur.HeaderImage = null;
            this.ColTradeCur.HeaderText = "交易幣別";
            this.ColTradeCur.MinimumWidth = 6;
            this.ColTradeCur.Name = "ColTradeCur";
            this.ColTradeCur.RtsCode = false;
            this.ColTradeCur.Skip = false;
            this.ColTradeCur.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColTradeCur.TxId = "";
            this.ColTradeCur.TxIdMulti = "";
            this.ColTradeCur.TxLength = 4;
            this.ColTradeCur.Width = 103;
            // 
            // ColOrgMargin
            // 
            this.ColOrgMargin.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            this.ColOrgMargin.Attributes = ((ulong)(1025UL));
            this.ColOrgMargin.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.ColOrgMargin.BaseFont = baseFontInfo14;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColOrgMargin.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColOrgMargin.EditAttribute = 4;
            this.ColOrgMargin.ExcelHeaderText = "";
            this.ColOrgMargin.Filter = "";
            this.ColOrgMargin.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.ColOrgMargin.HeaderImage = null;
            this.ColOrgMargin.HeaderText = "原收客戶保證金";
            this.ColOrgMargin.MinimumWidth = 6;
            this.ColOrgMargin.Name = "ColOrgMargin";
            this.ColOrgMargin.RtsCode = false;
            this.ColOrgMargin.Skip = false;
            this.ColOrgMargin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColOrgMargin.TxId = "";
            this.ColOrgMargin.TxIdMulti = "";
            this.ColOrgMargin.TxLength = 10;
            this.ColOrgMargin.Width = 149;
            // 
            // Column15
            // 
            this.Column15.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            this.Column15.Attributes = ((ulong)(0UL));
            this.Column15.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.Column15.BaseFont = baseFontInfo15;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column15.DefaultCellStyle = dataGridViewCellStyle11;
            this.Column15.EditAttribute = 4;
            this.Column15.ExcelHeaderText = "";
            this.Column15.Filter = "";
            this.Column15.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.Column15.HeaderImage = null;
            this.Column15.HeaderText = "實收幣別";
            this.Column15.MinimumWidth = 6;
            this.Column15.Name = "Column15";
            this.Column15.RtsCode = false;
            this.Column15.Skip = false;
            this.Column15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column15.TxId = "";
            this.Column15.TxIdMulti = "";
            this.Column15.TxLength = 3;
            this.Column15.Width = 102;
            // 
            // ColRealMargin
            // 
            this.ColRealMargin.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            this.ColRealMargin.Attributes = ((ulong)(1025UL));
            this.ColRealMargin.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.ColRealMargin.BaseFont = baseFontInfo16;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColRealMargin.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColRealMargin.EditAttribute = 4;
            this.ColRealMargin.ExcelHeaderText = "";
            this.ColRealMargin.Filter = "";
            this.ColRealMargin.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.ColRealMargin.HeaderImage = null;
            this.ColRealMargin.HeaderText = "實收客戶保證金";
            this.ColRealMargin.MinimumWidth = 6;
            this.ColRealMargin.Name = "ColRealMargin";
            this.ColRealMargin.RtsCode = false;
            this.ColRealMargin.Skip = false;
            this.ColRealMargin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColRealMargin.TxId = "";
            this.ColRealMargin.TxIdMulti = "";
            this.ColRealMargin.TxLength = 10;
            this.ColRealMargin.Width = 149;
            // 
            // ColSubCur
            // 
            this.ColSubCur.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            this.ColSubCur.Attributes = ((ulong)(0UL));
            this.ColSubCur.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.ColSubCur.BaseFont = baseFontInfo17;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColSubCur.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColSubCur.EditAttribute = 4;
            this.ColSubCur.ExcelHeaderText = "";
            this.ColSubCur.Filter = "";
            this.ColSubCur.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.ColSubCur.HeaderImage = null;
            this.ColSubCur.HeaderText = "減收幣別";
            this.ColSubCur.MinimumWidth = 6;
            this.ColSubCur.Name = "ColSubCur";
            this.ColSubCur.RtsCode = false;
            this.ColSubCur.Skip = false;
            this.ColSubCur.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColSubCur.TxId = "";
            this.ColSubCur.TxIdMulti = "";
            this.ColSubCur.TxLength = 3;
            this.ColSubCur.Width = 102;
            // 
            // ColSubMargin
            // 
            this.ColSubMargin.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            this.ColSubMargin.Attributes = ((ulong)(1025UL));
            this.ColSubMargin.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.ColSubMargin.BaseFont = baseFontInfo18;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColSubMargin.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColSubMargin.EditAttribute = 4;
            this.ColSubMargin.ExcelHeaderText = "";
            this.ColSubMargin.Filter = "";
            this.ColSubMargin.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.ColSubMargin.HeaderImage = null;
            this.ColSubMargin.HeaderText = "減收客戶保證金";
            this.ColSubMargin.MinimumWidth = 6;
            this.ColSubMargin.Name = "ColSubMargin";
            this.ColSubMargin.RtsCode = false;
            this.ColSubMargin.Skip = false;
            this.ColSubMargin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColSubMargin.TxId = "";
            this.ColSubMargin.TxIdMulti = "";
            this.ColSubMargin.TxLength = 10;
            this.ColSubMargin.Width = 149;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FieldEditor,
            this.ExcelStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(137, 48);
            // 
            // FieldEditor
            // 
            this.FieldEditor.Name = "FieldEditor";
            this.FieldEditor.Size = new System.Drawing.Size(136, 22);
            this.FieldEditor.Text = "欄位編輯...";
            this.FieldEditor.Click += new System.EventHandler(this.FieldEditor_Click);
            // 
            // ExcelStripMenuItem
            // 
            this.ExcelStripMenuItem.Name = "ExcelStripMenuItem";
            this.ExcelStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.ExcelStripMenuItem.Text = "匯出Excel...";
            this.ExcelStripMenuItem.Click += new System.EventHandler(this.ExcelStripMenuItem_Click);
            // 
            // tAxIDAcno1
            // 
            this.tAxIDAcno1.AutoZoom = TorneNex.HtsZoomApplyMode.Automation;
            this.tAxIDAcno1.AxPopupMenuSetting = ((ulong)(0UL));
            this.tAxIDAcno1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tAxIDAcno1.BackColorIndex = TorneNex.HTSColorIndex.BackDarkGrey;
            this.tAxIDAcno1.DLL = "";
            this.tAxIDAcno1.DLLInitialLoad = true;
            this.tAxIDAcno1.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxIDAcno1.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            this.tAxIDAcno1.Location = new System.Drawing.Point(36, 0);
            this.tAxIDAcno1.Margin = new System.Windows.Forms.Padding(0);
            this.tAxIDAcno1.Name = "tAxIDAcno1";
            this.tAxIDAcno1.OptionParams = "";
            this.tAxIDAcno1.ProxyProp = 0;
            this.tAxIDAcno1.RTSSelfDispatch = false;
            this.tAxIDAcno1.RTSUpdateInterval = 50;
            this.tAxIDAcno1.Size = new System.Drawing.Size(240, 24);
            this.tAxIDAcno1.SymbSync = TorneNex.modeSymbSync.OFF;
            this.tAxIDAcno1.SymbSyncCode = "";
            this.tAxIDAcno1.SymbSyncId = "";
            this.tAxIDAcno1.SymbSyncMarket = TorneNex.SymbMarket.Twse;
            this.tAxIDAcno1.SymbSyncMarketEx = TorneNex.SymbMarket.Twf;
            this.tAxIDAcno1.SysPalette = true;
            this.tAxIDAcno1.TabIndex = 89;
            this.tAxIDAcno1.TriggerMode = TorneNex.TriMode.Auto;
            this.tAxIDAcno1.TxCode = "vlhossox";
            this.tAxIDAcno1.TxPath = TorneNex.HTSTxPath.Async;
            this.tAxIDAcno1.TxState = ((byte)(2));
            this.tAxIDAcno1.onAccountSelectIndexChanged += new QuaraNo.TAxIDAcno.eventComboChange(this.tAxIDAcno1_onAccSelIdxChanged);
            // 
            // tbStatus
            // 
            this.tbStatus.AllowUserToAddRows = false;
            this.tbStatus.AllowUserToDeleteRows = false;
            this.tbStatus.AllowUserToResizeColumns = false;
            this.tbStatus.AllowUserToResizeRows = false;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbStatus.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle15;
            this.tbStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbStatus.AutoZoom = false;
            this.tbStatus.BackColorIndex = TorneNex.HTSColorIndex.BackWhite;
            this.tbStatus.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbStatus.CellPaddingSize = new System.Drawing.SizeF(8F, 4F);
            this.tbStatus.ColumnHeadersHeight = 29;
            this.tbStatus.ColumnHeadersVisible = false;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle16.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tbStatus.DefaultCellStyle = dataGridViewCellStyle16;
            this.tbStatus.EnableHeadersVisualStyles = false;
            this.tbStatus.EvenRowBackColorIndex = TorneNex.HTSColorIndex.BackWhite;
            this.tbStatus.FillColumnsSize = true;
            this.tbStatus.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tbStatus.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tbStatus.IsModeDesigner = false;
            this.tbStatus.Location = new System.Drawing.Point(0, 581);
            this.tbStatus.Margin = new System.Windows.Forms.Padding(0);
            this.tbStatus.MultiSelect = false;
            this.tbStatus.Name = "tbStatus";
            this.tbStatus.OddRowBackColorIndex = TorneNex.HTSColorIndex.BackWhite;
            this.tbStatus.ReadOnly = true;
            this.tbStatus.RowHeadersVisible = false;
            this.tbStatus.RowHeadersWidth = 51;
            this.tbStatus.RowTemplate.Height = 24;
            this.tbStatus.RtsShowyMode = TorneNex.HTSRtsShowyMode.Normal;
            this.tbStatus.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbStatus.Size = new System.Drawing.Size(1180, 26);
            this.tbStatus.TabIndex = 67;
            fTbCell1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell1.Angle = 0F;
            fTbCell1.Attributes = ((ulong)(0UL));
            fTbCell1.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            fTbCell1.Border = true;
            fTbCell1.ColIndex = 0;
            fTbCell1.Font = null;
            fTbCell1.ForeColorIndex = TorneNex.HTSColorIndex.none_Color;
            fTbCell1.Gradient = 0;
            fTbCell1.Raw = "";
            fTbCell1.RowIndex = 0;
            fTbCell1.RtsShowyMode = TorneNex.HTSRtsShowyMode.Null;
            fTbCell1.RtsTime = 0L;
            fTbCell1.Skip = false;
            fTbCell1.Text = "";
            fTbCell1.TxId = "";
            fTbCell1.TxLength = 4;
            fTbCell1.TxMode = TorneNex.HTSTxMode.Receive;
            fTbCell1.TxSeqNo = 1;
            fTbCell2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell2.Angle = 0F;
            fTbCell2.Attributes = ((ulong)(0UL));
            fTbCell2.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            fTbCell2.Border = true;
            fTbCell2.ColIndex = 1;
            fTbCell2.Font = null;
            fTbCell2.ForeColorIndex = TorneNex.HTSColorIndex.BlueB_0080FF;
            fTbCell2.Gradient = 0;
            fTbCell2.Raw = "";
            fTbCell2.RowIndex = 0;
            fTbCell2.RtsShowyMode = TorneNex.HTSRtsShowyMode.Null;
            fTbCell2.RtsTime = 0L;
            fTbCell2.Skip = false;
            fTbCell2.Text = "";
            fTbCell2.TxId = "";
            fTbCell2.TxLength = 60;
            fTbCell2.TxMode = TorneNex.HTSTxMode.Receive;
            fTbCell2.TxSeqNo = 2;
            fTbCell3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell3.Angle = 0F;
            fTbCell3.Attributes = ((ulong)(0UL));
            fTbCell3.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            fTbCell3.Border = false;
            fTbCell3.ColIndex = 2;
            fTbCell3.Font = null;
            fTbCell3.ForeColorIndex = TorneNex.HTSColorIndex.Black;
            fTbCell3.Gradient = 0;
            fTbCell3.Raw = "";
            fTbCell3.RowIndex = 0;
            fTbCell3.RtsShowyMode = TorneNex.HTSRtsShowyMode.Null;
            fTbCell3.RtsTime = 0L;
            fTbCell3.Skip = false;
            fTbCell3.Text = "查詢時間";
            fTbCell3.TxId = "";
            fTbCell3.TxLength = 0;
            fTbCell3.TxMode = TorneNex.HTSTxMode.Null;
            fTbCell3.TxSeqNo = 0;
            fTbCell4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell4.Angle = 0F;
            fTbCell4.Attributes = ((ulong)(256UL));
            fTbCell4.BackColorIndex = TorneNex.HTSColorIndex.none_Color;
            fTbCell4.Border = true;
            fTbCell4.ColIndex = 3;
            fTbCell4.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell4.ForeColorIndex = TorneNex.HTSColorIndex.BlueB_0080FF;
            fTbCell4.Gradient = 0;
            fTbCell4.Raw = "";
            fTbCell4.RowIndex = 0;
            fTbCell4.RtsShowyMode = TorneNex.HTSRtsShowyMode.Null;
            fTbCell4.RtsTime = 0L;
            fTbCell4.Skip = false;
            fTbCell4.Text = "";
            fTbCell4.TxId = "";
            fTbCell4.TxLength = 6;
            fTbCell4.TxMode = TorneNex.HTSTxMode.Receive;
            fTbCell4.TxSeqNo = 3;
            this.tbStatus.TSettings.Cells.Add(fTbCell1);
            this.tbStatus.TSettings.Cells.Add(fTbCell2);
            this.tbStatus.TSettings.Cells.Add(fTbCell3);
            this.tbStatus.TSettings.Cells.Add(fTbCell4);
            fTbColumn1.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            fTbColumn1.Appearance = RalvoTia.styleAppearance.Fill;
            fTbColumn1.Font = null;
            fTbColumn1.Visible = false;
            fTbColumn1.Width = 2;
            fTbColumn2.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            fTbColumn2.Appearance = RalvoTia.styleAppearance.Fill;
            fTbColumn2.Font = null;
            fTbColumn2.Visible = true;
            fTbColumn2.Width = 2;
            fTbColumn3.Adjustment = RalvoTia.modeColumnWidthAdjustment.Budget;
            fTbColumn3.Appearance = RalvoTia.styleAppearance.Fill;
            fTbColumn3.Font = null;
            fTbColumn3.Visible = true;
            fTbColumn3.Width = 2;
            fTbColumn4.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            fTbColumn4.Appearance = RalvoTia.styleAppearance.Fill;
            fTbColumn4.Font = null;
            fTbColumn4.Visible = true;
            fTbColumn4.Width = 2;
            this.tbStatus.TSettings.Cols.Add(fTbColumn1);
            this.tbStatus.TSettings.Cols.Add(fTbColumn2);
            this.tbStatus.TSettings.Cols.Add(fTbColumn3);
            this.tbStatus.TSettings.Cols.Add(fTbColumn4);
            fTbRow1.Adjustment = RalvoTia.modeRowHeightAdjustment.Budget;
            fTbRow1.Appearance = RalvoTia.styleAppearance.Fill;
            fTbRow1.Height = 2;
            fTbRow1.Visible = true;
            this.tbStatus.TSettings.Rows.Add(fTbRow1);
            this.tbStatus.TxId = "";
            this.tbStatus.TxIdValue = "";
            this.tbStatus.TxIOSeqNo = 1;
            this.tbStatus.TxMode = TorneNex.HTSTxMode.Receive;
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
            this.btnField.TabIndex = 90;
            this.btnField.Text = "欄位編輯";
            this.btnField.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnField.ToolTipText = "";
            this.btnField.UseVisualStyleBackColor = true;
            this.btnField.Click += new System.EventHandler(this.btnField_Click);
            // 
            // TX_LongShortDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoZoom = TorneNex.HtsZoomApplyMode.Automation;
            this.AxPopupMenuSetting = ((ulong)(2UL));
            this.Controls.Add(this.DetailGrid);
            this.Controls.Add(this.btnField);
            this.Controls.Add(this.comboAcno);
            this.Controls.Add(this.a_twDEC);
            this.Controls.Add(this.a_usDEC);
            this.Controls.Add(this.a_jpDEC);
            this.Controls.Add(this.a_cnDEC);
            this.Controls.Add(this.a_ntDEC);
            this.Controls.Add(this.a_usREL);
            this.Controls.Add(this.a_jpREL);
            this.Controls.Add(this.a_cnREL);
            this.Controls.Add(this.a_ntREL);
            this.Controls.Add(this.a_twREL);
            this.Controls.Add(this.a_twORI);
            this.Controls.Add(this.a_usORI);
            this.Controls.Add(this.a_jpORI);
            this.Controls.Add(this.a_cnORI);
            this.Controls.Add(this.a_ntORI);
            this.Controls.Add(this.NTSJP);
            this.Controls.Add(this.NTSCN);
            this.Controls.Add(this.NTSUD);
            this.Controls.Add(this.btnReload);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.ACCNA_);
            this.Controls.Add(this.tAxIDAcno1);
            this.Controls.Add(this.tAxLabel1);
            this.Controls.Add(this.tbStatus);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TX_LongShortDetail";
            this.Size = new System.Drawing.Size(1180, 607);
            this.TxCode = "vaho0600";
            this.TxPath = TorneNex.HTSTxPath.Async;
            this.onBeforeTxSend += new TorneNex.eventTxTransaction(this.TX_LongShortDetail_onBeforeTxSend);
            this.onAfterTxReceive += new TorneNex.eventTxTransaction(this.TX_LongShortDetail_onAfterTxReceive);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGrid)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RalvoTia.TAxLabel tAxLabel1;
        private RalvoTia.TAxTextBox ACCNA_;
        private RalvoTia.TAxComboBox comboAcno;
        private RalvoTia.TAxButton btnExcel;
        private RalvoTia.TAxButton btnReload;
        private RalvoTia.TAxTextBox NTSUD;
        private RalvoTia.TAxTextBox NTSCN;
        private RalvoTia.TAxTextBox NTSJP;
        private RalvoTia.TAxTextBox a_ntORI;
        private RalvoTia.TAxTextBox a_cnORI;
        private RalvoTia.TAxTextBox a_jpORI;
        private RalvoTia.TAxTextBox a_usORI;
        private RalvoTia.TAxTextBox a_twORI;
        private RalvoTia.TAxTextBox a_twREL;
        private RalvoTia.TAxTextBox a_ntREL;
        private RalvoTia.TAxTextBox a_cnREL;
        private RalvoTia.TAxTextBox a_jpREL;
        private RalvoTia.TAxTextBox a_usREL;
        private RalvoTia.TAxTextBox a_ntDEC;
        private RalvoTia.TAxTextBox a_cnDEC;
        private RalvoTia.TAxTextBox a_jpDEC;
        private RalvoTia.TAxTextBox a_usDEC;
        private RalvoTia.TAxTextBox a_twDEC;
        private RalvoTia.TAxGrid DetailGrid;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem ExcelStripMenuItem;
        private QuaraNo.TAxIDAcno tAxIDAcno1;
        private RalvoTia.TAxTable tbStatus;
        private RalvoTia.TAxGridTextBoxColumn ColNum;
        private RalvoTia.TAxGridTextBoxColumn ColSubCompany;
        private RalvoTia.TAxGridTextBoxColumn Column3;
        private RalvoTia.TAxGridTextBoxColumn Column4;
        private RalvoTia.TAxGridTextBoxColumn Column5;
        private RalvoTia.TAxGridTextBoxColumn ColProductName;
        private RalvoTia.TAxGridTextBoxColumn Column7;
        private RalvoTia.TAxGridTextBoxColumn Column8;
        private RalvoTia.TAxGridTextBoxColumn Column9;
        private RalvoTia.TAxGridTextBoxColumn Column10;
        private RalvoTia.TAxGridTextBoxColumn Column11;
        private RalvoTia.TAxGridTextBoxColumn Column12;
        private RalvoTia.TAxGridTextBoxColumn ColTradeCur;
        private RalvoTia.TAxGridTextBoxColumn ColOrgMargin;
        private RalvoTia.TAxGridTextBoxColumn Column15;
        private RalvoTia.TAxGridTextBoxColumn ColRealMargin;
        private RalvoTia.TAxGridTextBoxColumn ColSubCur;
        private RalvoTia.TAxGridTextBoxColumn ColSubMargin;
        private System.Windows.Forms.ToolStripMenuItem FieldEditor;
        private RalvoTia.TAxButton btnField;
    }
}
