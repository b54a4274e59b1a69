namespace TX_RptEagle
{
    partial class TX_RptEagle
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.TAxComboItem taxComboItem1 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem2 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem3 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem4 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem5 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem6 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem7 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem8 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem9 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem10 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem11 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem12 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem13 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem14 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem15 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem16 = new TorneNex.TAxComboItem();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo1 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo5 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo11 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo12 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo13 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo14 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo15 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo16 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo17 = new TorneNex.HTSZoomBase.BaseFontInfo();
            this.timerPopQue = new System.Windows.Forms.Timer(this.components);
            this.gridRpt = new RalvoTia.TAxGrid();
            this.menuRpt = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miFieldEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.miExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.tAxLabel1 = new RalvoTia.TAxLabel();
            this.comboAcc = new RalvoTia.TAxComboBox();
            this.comboState = new RalvoTia.TAxComboBox();
            this.labKind = new RalvoTia.TAxLabel();
            this.btnRefresh = new RalvoTia.TAxButton();
            this.btnDel = new RalvoTia.TAxButton();
            this.labSymbName = new RalvoTia.TAxLabel();
            this.btnSelSymb = new RalvoTia.TAxButton();
            this.comboSymb = new RalvoTia.TAxComboBox();
            this.cbSymb = new RalvoTia.TAxCheckBox();
            this.comboBuySell = new RalvoTia.TAxComboBox();
            this.colCheck = new RalvoTia.TAxGridExCheckBoxColumn();
            this.colCancel = new RalvoTia.TAxGridImageColumn();
            this.colAcc = new RalvoTia.TAxGridTextBoxColumn();
            this.colMonitorSymName = new RalvoTia.TAxGridTextBoxColumn();
            this.colCond = new RalvoTia.TAxGridTextBoxColumn();
            this.colBS = new RalvoTia.TAxGridTextBoxColumn();
            this.colOQty = new RalvoTia.TAxGridTextBoxColumn();
            this.colOdno = new RalvoTia.TAxGridTextBoxColumn();
            this.colTTime = new RalvoTia.TAxGridTextBoxColumn();
            this.colOTime = new RalvoTia.TAxGridTextBoxColumn();
            this.colOSymName = new RalvoTia.TAxGridTextBoxColumn();
            this.colOPrc = new RalvoTia.TAxGridTextBoxColumn();
            this.colState = new RalvoTia.TAxGridTextBoxColumn();
            this.colDelNo = new RalvoTia.TAxGridTextBoxColumn();
            this.colLimitTime = new RalvoTia.TAxGridTextBoxColumn();
            this.colMETime = new RalvoTia.TAxGridTextBoxColumn();
            this.colCKind = new RalvoTia.TAxGridTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridRpt)).BeginInit();
            this.menuRpt.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerPopQue
            // 
            this.timerPopQue.Enabled = true;
            this.timerPopQue.Interval = 50;
            this.timerPopQue.Tick += new System.EventHandler(this.timerPopQue_Tick);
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
            this.gridRpt.BackColorIndex = TorneNex.HTSColorIndex.PALETTE_PANE;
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
            this.colCheck,
            this.colCancel,
            this.colAcc,
            this.colMonitorSymName,
            this.colCond,
            this.colBS,
            this.colOQty,
            this.colOdno,
            this.colTTime,
            this.colOTime,
            this.colOSymName,
            this.colOPrc,
            this.colState,
            this.colDelNo,
            this.colLimitTime,
            this.colMETime,
            this.colCKind});
            this.gridRpt.ContextMenuStrip = this.menuRpt;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridRpt.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridRpt.DisplayCellSize = 50;
            this.gridRpt.EnableHeadersVisualStyles = false;
            this.gridRpt.EvenRowBackColorIndex = TorneNex.HTSColorIndex.PALETTE_152;
            this.gridRpt.FieldSettingExtName = "";
            this.gridRpt.FillColumnsSize = true;
            this.gridRpt.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridRpt.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridRpt.HeadBackColorIndex = TorneNex.HTSColorIndex.PALETTE_146;
            this.gridRpt.HeadForeColorIndex = TorneNex.HTSColorIndex.PALETTE_8;
            this.gridRpt.KeepPrevPage = false;
            this.gridRpt.Location = new System.Drawing.Point(0, 23);
            this.gridRpt.Margin = new System.Windows.Forms.Padding(0);
            this.gridRpt.MaxRows = 30;
            this.gridRpt.MergeHeader.RowCount = 1;
            this.gridRpt.MultiSelect = false;
            this.gridRpt.Name = "gridRpt";
            this.gridRpt.OddRowBackColorIndex = TorneNex.HTSColorIndex.PALETTE_151;
            this.gridRpt.PageScroll = false;
            this.gridRpt.PageUpReSend = true;
            this.gridRpt.RowHeadersVisible = false;
            this.gridRpt.RowTemplate.Height = 24;
            this.gridRpt.RtsShowyMode = TorneNex.HTSRtsShowyMode.COLOR;
            this.gridRpt.RtsSymbolCode = "";
            this.gridRpt.RtsUpdateMode = RalvoTia.HTSRtsMode.LAST;
            this.gridRpt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridRpt.SelectionStyle = TorneNex.HTSSelectionStyle.OFF;
            this.gridRpt.Size = new System.Drawing.Size(1223, 389);
            this.gridRpt.SortColName = "";
            this.gridRpt.SortDir = ((byte)(0));
            this.gridRpt.TabIndex = 7;
            this.gridRpt.TxId = "";
            this.gridRpt.TxIOSeqNo = ((ushort)(0));
            this.gridRpt.TxMode = TorneNex.HTSTxMode.NONE;
            this.gridRpt.VisibleRows = 30;
            this.gridRpt.onUserPaintContent += new RalvoTia.TAxTable.eventUserPaintContent(this.gridRpt_onUserPaintContent);
            this.gridRpt.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridRpt_CellClick);
            // 
            // menuRpt
            // 
            this.menuRpt.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.menuRpt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFieldEditor,
            this.miExcel});
            this.menuRpt.Name = "menuRpt";
            this.menuRpt.Size = new System.Drawing.Size(148, 52);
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
            // tAxLabel1
            // 
            this.tAxLabel1.Angle = 0F;
            this.tAxLabel1.Attributes = 0UL;
            this.tAxLabel1.AutoSize = true;
            this.tAxLabel1.AutoZoom = false;
            this.tAxLabel1.BackColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.tAxLabel1.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxLabel1.ForeColorIndex = TorneNex.HTSColorIndex.PALETTE_8;
            this.tAxLabel1.Gradient = 0;
            this.tAxLabel1.Location = new System.Drawing.Point(3, -1);
            this.tAxLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.tAxLabel1.Name = "tAxLabel1";
            this.tAxLabel1.RawData = "";
            this.tAxLabel1.RtsShowyMode = TorneNex.HTSRtsShowyMode.COLOR;
            this.tAxLabel1.Size = new System.Drawing.Size(42, 19);
            this.tAxLabel1.Skip = false;
            this.tAxLabel1.TabIndex = 26;
            this.tAxLabel1.Text = "帳號:";
            this.tAxLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tAxLabel1.TxId = "";
            this.tAxLabel1.TxIOSeqNo = ((ushort)(0));
            this.tAxLabel1.TxLength = ((ushort)(0));
            this.tAxLabel1.TxMode = TorneNex.HTSTxMode.NONE;
            this.tAxLabel1.UnitFormat = "";
            // 
            // comboAcc
            // 
            this.comboAcc.Attributes = ((ulong)(0));
            this.comboAcc.AutoTrigger = false;
            this.comboAcc.AutoZoom = false;
            this.comboAcc.BackColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.comboAcc.CustomBackgroundColor = false;
            this.comboAcc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAcc.DropDownHeight = 184;
            this.comboAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAcc.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.comboAcc.ForeColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.comboAcc.FormattingEnabled = true;
            this.comboAcc.IntegralHeight = false;
            this.comboAcc.ItemHeight = 18;
            this.comboAcc.Location = new System.Drawing.Point(46, -1);
            this.comboAcc.Margin = new System.Windows.Forms.Padding(0);
            this.comboAcc.Name = "comboAcc";
            this.comboAcc.Size = new System.Drawing.Size(240, 24);
            this.comboAcc.Skip = false;
            this.comboAcc.TabIndex = 23;
            this.comboAcc.ToUpper = true;
            this.comboAcc.TxId = "ACCNA";
            this.comboAcc.TxIOSeqNo = ((ushort)(0));
            this.comboAcc.TxLength = ((ushort)(0));
            this.comboAcc.TxMode = TorneNex.HTSTxMode.NONE;
            this.comboAcc.SelectedIndexChanged += new System.EventHandler(this.comboAcc_SelectedIndexChanged);
            // 
            // comboState
            // 
            this.comboState.Attributes = ((ulong)(0));
            this.comboState.AutoTrigger = false;
            this.comboState.AutoZoom = false;
            this.comboState.BackColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.comboState.CustomBackgroundColor = false;
            this.comboState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboState.DropDownHeight = 184;
            this.comboState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboState.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.comboState.ForeColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.comboState.FormattingEnabled = true;
            this.comboState.IntegralHeight = false;
            this.comboState.ItemHeight = 18;
            taxComboItem1.code = "0";
            taxComboItem1.image = null;
            taxComboItem1.name = "監控中";
            taxComboItem1.tag = null;
            taxComboItem1.type = TorneNex.HTSMember.NOTARGATE;
            taxComboItem2.code = "1";
            taxComboItem2.image = null;
            taxComboItem2.name = "全部(不含刪除)";
            taxComboItem2.tag = null;
            taxComboItem2.type = TorneNex.HTSMember.NOTARGATE;
            taxComboItem3.code = "2";
            taxComboItem3.image = null;
            taxComboItem3.name = "全部(含刪除)";
            taxComboItem3.tag = null;
            taxComboItem3.type = TorneNex.HTSMember.NOTARGATE;
            taxComboItem4.code = "3";
            taxComboItem4.image = null;
            taxComboItem4.name = "已停止";
            taxComboItem4.tag = null;
            taxComboItem4.type = TorneNex.HTSMember.NOTARGATE;
            taxComboItem5.code = "4";
            taxComboItem5.image = null;
            taxComboItem5.name = "已觸發";
            taxComboItem5.tag = null;
            taxComboItem5.type = TorneNex.HTSMember.NOTARGATE;
            taxComboItem6.code = "5";
            taxComboItem6.image = null;
            taxComboItem6.name = "已刪除";
            taxComboItem6.tag = null;
            taxComboItem6.type = TorneNex.HTSMember.NOTARGATE;
            this.comboState.Items.AddRange(new object[] {
            taxComboItem1,
            taxComboItem2,
            taxComboItem3,
            taxComboItem4,
            taxComboItem5,
            taxComboItem6});
            this.comboState.Location = new System.Drawing.Point(365, -1);
            this.comboState.Margin = new System.Windows.Forms.Padding(0);
            this.comboState.Name = "comboState";
            this.comboState.Size = new System.Drawing.Size(100, 24);
            this.comboState.Skip = false;
            this.comboState.TabIndex = 24;
            this.comboState.ToUpper = true;
            this.comboState.TxId = "";
            this.comboState.TxIOSeqNo = ((ushort)(0));
            this.comboState.TxLength = ((ushort)(0));
            this.comboState.TxMode = TorneNex.HTSTxMode.NONE;
            this.comboState.SelectedIndexChanged += new System.EventHandler(this.comboState_SelectedIndexChanged);
            // 
            // labKind
            // 
            this.labKind.Angle = 0F;
            this.labKind.Attributes = ((ulong)(0));
            this.labKind.AutoSize = true;
            this.labKind.AutoZoom = false;
            this.labKind.BackColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.labKind.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labKind.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labKind.ForeColorIndex = TorneNex.HTSColorIndex.PALETTE_8;
            this.labKind.Gradient = 0;
            this.labKind.Location = new System.Drawing.Point(289, -1);
            this.labKind.Margin = new System.Windows.Forms.Padding(0);
            this.labKind.Name = "labKind";
            this.labKind.RawData = "";
            this.labKind.RtsShowyMode = TorneNex.HTSRtsShowyMode.COLOR;
            this.labKind.Size = new System.Drawing.Size(72, 19);
            this.labKind.Skip = false;
            this.labKind.TabIndex = 25;
            this.labKind.Text = "委託種類:";
            this.labKind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labKind.TxId = "";
            this.labKind.TxIOSeqNo = ((ushort)(0));
            this.labKind.TxLength = ((ushort)(0));
            this.labKind.TxMode = TorneNex.HTSTxMode.NONE;
            this.labKind.UnitFormat = "";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.AutoEllipsisEx = false;
            this.btnRefresh.AutoZoom = false;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.CustomBackgroundColor = false;
            this.btnRefresh.FocusedWithoutFrame = true;
            this.btnRefresh.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnRefresh.Location = new System.Drawing.Point(1197, 0);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnRefresh.SelectedEx = false;
            this.btnRefresh.Size = new System.Drawing.Size(26, 24);
            this.btnRefresh.TabIndex = 22;
            this.btnRefresh.Text = "重新查詢";
            this.btnRefresh.TextAlignEx = RalvoTia.AxButtonTextAlignment.CENTER;
            this.btnRefresh.ToolTipText = "";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.AutoEllipsisEx = false;
            this.btnDel.AutoZoom = false;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.CustomBackgroundColor = false;
            this.btnDel.FocusedWithoutFrame = true;
            this.btnDel.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnDel.Location = new System.Drawing.Point(1135, 0);
            this.btnDel.Margin = new System.Windows.Forms.Padding(0);
            this.btnDel.Name = "btnDel";
            this.btnDel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnDel.SelectedEx = false;
            this.btnDel.Size = new System.Drawing.Size(62, 24);
            this.btnDel.TabIndex = 21;
            this.btnDel.Text = "刪  單";
            this.btnDel.TextAlignEx = RalvoTia.AxButtonTextAlignment.LEFT;
            this.btnDel.ToolTipText = "";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // labSymbName
            // 
            this.labSymbName.Angle = 0F;
            this.labSymbName.Attributes = ((ulong)(0));
            this.labSymbName.AutoZoom = false;
            this.labSymbName.BackColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.labSymbName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSymbName.Enabled = false;
            this.labSymbName.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSymbName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labSymbName.ForeColorIndex = TorneNex.HTSColorIndex.PALETTE_8;
            this.labSymbName.Gradient = 0;
            this.labSymbName.Location = new System.Drawing.Point(751, 0);
            this.labSymbName.Margin = new System.Windows.Forms.Padding(0);
            this.labSymbName.Name = "labSymbName";
            this.labSymbName.RawData = "";
            this.labSymbName.RtsShowyMode = TorneNex.HTSRtsShowyMode.RECV;
            this.labSymbName.Size = new System.Drawing.Size(150, 23);
            this.labSymbName.Skip = false;
            this.labSymbName.TabIndex = 19;
            this.labSymbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labSymbName.TxId = "";
            this.labSymbName.TxIOSeqNo = ((ushort)(0));
            this.labSymbName.TxLength = ((ushort)(0));
            this.labSymbName.TxMode = TorneNex.HTSTxMode.NONE;
            this.labSymbName.UnitFormat = "";
            // 
            // btnSelSymb
            // 
            this.btnSelSymb.AutoEllipsisEx = false;
            this.btnSelSymb.AutoZoom = false;
            this.btnSelSymb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelSymb.CustomBackgroundColor = false;
            this.btnSelSymb.Enabled = false;
            this.btnSelSymb.FocusedWithoutFrame = true;
            this.btnSelSymb.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelSymb.Location = new System.Drawing.Point(724, -1);
            this.btnSelSymb.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelSymb.Name = "btnSelSymb";
            this.btnSelSymb.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSelSymb.SelectedEx = false;
            this.btnSelSymb.Size = new System.Drawing.Size(26, 24);
            this.btnSelSymb.TabIndex = 18;
            this.btnSelSymb.Text = "選擇商品";
            this.btnSelSymb.TextAlignEx = RalvoTia.AxButtonTextAlignment.CENTER;
            this.btnSelSymb.ToolTipText = "";
            this.btnSelSymb.UseVisualStyleBackColor = true;
            this.btnSelSymb.Click += new System.EventHandler(this.btnSelSymb_Click);
            // 
            // comboSymb
            // 
            this.comboSymb.Attributes = ((ulong)(0));
            this.comboSymb.AutoTrigger = false;
            this.comboSymb.AutoZoom = false;
            this.comboSymb.BackColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.comboSymb.CustomBackgroundColor = false;
            this.comboSymb.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboSymb.DropDownHeight = 184;
            this.comboSymb.Enabled = false;
            this.comboSymb.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.comboSymb.ForeColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.comboSymb.FormattingEnabled = true;
            this.comboSymb.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboSymb.IntegralHeight = false;
            this.comboSymb.ItemHeight = 18;
            this.comboSymb.Location = new System.Drawing.Point(624, -1);
            this.comboSymb.Margin = new System.Windows.Forms.Padding(0);
            this.comboSymb.Name = "comboSymb";
            this.comboSymb.Size = new System.Drawing.Size(100, 24);
            this.comboSymb.Skip = false;
            this.comboSymb.TabIndex = 17;
            this.comboSymb.ToUpper = true;
            this.comboSymb.TxId = "1011";
            this.comboSymb.TxIOSeqNo = ((ushort)(0));
            this.comboSymb.TxLength = ((ushort)(0));
            this.comboSymb.TxMode = TorneNex.HTSTxMode.NONE;
            this.comboSymb.SelectedIndexChanged += new System.EventHandler(this.comboSymb_SelectedIndexChanged);
            // 
            // cbSymb
            // 
            this.cbSymb.AutoSize = true;
            this.cbSymb.AutoZoom = false;
            this.cbSymb.BackColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.cbSymb.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            this.cbSymb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbSymb.ForeColorIndex = TorneNex.HTSColorIndex.PALETTE_8;
            this.cbSymb.Location = new System.Drawing.Point(570, 0);
            this.cbSymb.Margin = new System.Windows.Forms.Padding(0);
            this.cbSymb.Name = "cbSymb";
            this.cbSymb.Size = new System.Drawing.Size(58, 23);
            this.cbSymb.TabIndex = 20;
            this.cbSymb.Text = "代碼";
            this.cbSymb.UseVisualStyleBackColor = true;
            this.cbSymb.CheckedChanged += new System.EventHandler(this.cbSymb_CheckedChanged);
            // 
            // comboBuySell
            // 
            this.comboBuySell.Attributes = ((ulong)(0));
            this.comboBuySell.AutoTrigger = false;
            this.comboBuySell.AutoZoom = false;
            this.comboBuySell.BackColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.comboBuySell.CustomBackgroundColor = false;
            this.comboBuySell.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBuySell.DropDownHeight = 184;
            this.comboBuySell.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBuySell.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.comboBuySell.ForeColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.comboBuySell.FormattingEnabled = true;
            this.comboBuySell.IntegralHeight = false;
            this.comboBuySell.ItemHeight = 18;
            taxComboItem7.code = "0";
            taxComboItem7.image = null;
            taxComboItem7.name = "全部";
            taxComboItem7.tag = null;
            taxComboItem7.type = TorneNex.HTSMember.NOTARGATE;
            taxComboItem8.code = "1";
            taxComboItem8.image = null;
            taxComboItem8.name = "全部買進";
            taxComboItem8.tag = null;
            taxComboItem8.type = TorneNex.HTSMember.NOTARGATE;
            taxComboItem9.code = "2";
            taxComboItem9.image = null;
            taxComboItem9.name = "現買";
            taxComboItem9.tag = null;
            taxComboItem9.type = TorneNex.HTSMember.NOTARGATE;
            taxComboItem10.code = "3";
            taxComboItem10.image = null;
            taxComboItem10.name = "資買";
            taxComboItem10.tag = null;
            taxComboItem10.type = TorneNex.HTSMember.NOTARGATE;
            taxComboItem11.code = "4";
            taxComboItem11.image = null;
            taxComboItem11.name = "券買";
            taxComboItem11.tag = null;
            taxComboItem11.type = TorneNex.HTSMember.NOTARGATE;
            taxComboItem12.code = "5";
            taxComboItem12.image = null;
            taxComboItem12.name = "全部賣出";
            taxComboItem12.tag = null;
            taxComboItem12.type = TorneNex.HTSMember.NOTARGATE;
            taxComboItem13.code = "6";
            taxComboItem13.image = null;
            taxComboItem13.name = "現賣";
            taxComboItem13.tag = null;
            taxComboItem13.type = TorneNex.HTSMember.NOTARGATE;
            taxComboItem14.code = "7";
            taxComboItem14.image = null;
            taxComboItem14.name = "現先賣";
            taxComboItem14.tag = null;
            taxComboItem14.type = TorneNex.HTSMember.NOTARGATE;
            taxComboItem15.code = "8";
            taxComboItem15.image = null;
            taxComboItem15.name = "資賣";
            taxComboItem15.tag = null;
            taxComboItem15.type = TorneNex.HTSMember.NOTARGATE;
            taxComboItem16.code = "9";
            taxComboItem16.image = null;
            taxComboItem16.name = "券賣";
            taxComboItem16.tag = null;
            taxComboItem16.type = TorneNex.HTSMember.NOTARGATE;
            this.comboBuySell.Items.AddRange(new object[] {
            taxComboItem7,
            taxComboItem8,
            taxComboItem9,
            taxComboItem10,
            taxComboItem11,
            taxComboItem12,
            taxComboItem13,
            taxComboItem14,
            taxComboItem15,
            taxComboItem16});
            this.comboBuySell.Location = new System.Drawing.Point(467, -1);
            this.comboBuySell.Margin = new System.Windows.Forms.Padding(0);
            this.comboBuySell.Name = "comboBuySell";
            this.comboBuySell.Size = new System.Drawing.Size(100, 24);
            this.comboBuySell.Skip = false;
            this.comboBuySell.TabIndex = 27;
            this.comboBuySell.ToUpper = true;
            this.comboBuySell.TxId = "";
            this.comboBuySell.TxIOSeqNo = ((ushort)(0));
            this.comboBuySell.TxLength = ((ushort)(0));
            this.comboBuySell.TxMode = TorneNex.HTSTxMode.NONE;
            this.comboBuySell.SelectedIndexChanged += new System.EventHandler(this.comboBuySell_SelectedIndexChanged);
            // 
            // colCheck
            // 
            this.colCheck.BackColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.colCheck.BaseFont = baseFontInfo1;
            this.colCheck.Check = RalvoTia.CheckFlagEx.FLAGr;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle4.NullValue = null;
            this.colCheck.DefaultCellStyle = dataGridViewCellStyle4;
            this.colCheck.EditAttribute = ((ushort)(0));
            this.colCheck.ForeColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.colCheck.Frozen = true;
            this.colCheck.HeaderImage = null;
            this.colCheck.HeaderText = "";
            this.colCheck.Name = "colCheck";
            this.colCheck.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colCheck.Skip = true;
            this.colCheck.TxCheckedValue = "Y";
            this.colCheck.TxLength = ((ushort)(0));
            this.colCheck.Width = 20;
            this.colCheck.WidthEx = 20;
            // 
            // colCancel
            // 
            this.colCancel.BackColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.colCancel.BaseFont = baseFontInfo2;
            this.colCancel.EditAttribute = ((ushort)(0));
            this.colCancel.ForeColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.colCancel.Frozen = true;
            this.colCancel.HeaderImage = null;
            this.colCancel.HeaderText = "刪";
            this.colCancel.Name = "colCancel";
            this.colCancel.ReadOnly = true;
            this.colCancel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colCancel.Width = 29;
            // 
            // colAcc
            // 
            this.colAcc.Adjustment = RalvoTia.modeColumnWidthAdjustment.NONE;
            this.colAcc.Attributes = ((ulong)(0));
            this.colAcc.BackColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.colAcc.BaseFont = baseFontInfo3;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colAcc.DefaultCellStyle = dataGridViewCellStyle5;
            this.colAcc.EditAttribute = ((ushort)(0));
            this.colAcc.ExcelHeaderText = "";
            this.colAcc.Filter = "";
            this.colAcc.ForeColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.colAcc.Frozen = true;
            this.colAcc.HeaderImage = null;
            this.colAcc.HeaderText = "帳號";
            this.colAcc.Name = "colAcc";
            this.colAcc.ReadOnly = true;
            this.colAcc.RtsCode = false;
            this.colAcc.Skip = false;
            this.colAcc.TxId = "";
            this.colAcc.TxIdMulti = "";
            this.colAcc.TxLength = ((ushort)(0));
            this.colAcc.Width = 71;
            // 
            // colMonitorSymName
            // 
            this.colMonitorSymName.Adjustment = RalvoTia.modeColumnWidthAdjustment.NONE;
            this.colMonitorSymName.Attributes = ((ulong)(0));
            this.colMonitorSymName.BackColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.colMonitorSymName.BaseFont = baseFontInfo4;
            this.colMonitorSymName.EditAttribute = ((ushort)(0));
            this.colMonitorSymName.ExcelHeaderText = "";
            this.colMonitorSymName.Filter = "";
            this.colMonitorSymName.ForeColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.colMonitorSymName.HeaderImage = null;
            this.colMonitorSymName.HeaderText = "監控商品";
            this.colMonitorSymName.Name = "colMonitorSymName";
            this.colMonitorSymName.ReadOnly = true;
            this.colMonitorSymName.RtsCode = false;
            this.colMonitorSymName.Skip = false;
            this.colMonitorSymName.TxId = "";
            this.colMonitorSymName.TxIdMulti = "";
            this.colMonitorSymName.TxLength = ((ushort)(0));
            this.colMonitorSymName.Width = 102;
            // 
            // colCond
            // 
            this.colCond.Adjustment = RalvoTia.modeColumnWidthAdjustment.NONE;
            this.colCond.Attributes = ((ulong)(0));
            this.colCond.BackColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.colCond.BaseFont = baseFontInfo5;
            this.colCond.EditAttribute = ((ushort)(0));
            this.colCond.ExcelHeaderText = "";
            this.colCond.Filter = "";
            this.colCond.ForeColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.colCond.HeaderImage = null;
            this.colCond.HeaderText = "觸發條件";
            this.colCond.Name = "colCond";
            this.colCond.ReadOnly = true;
            this.colCond.RtsCode = false;
            this.colCond.Skip = false;
            this.colCond.TxId = "";
            this.colCond.TxIdMulti = "";
            this.colCond.TxLength = ((ushort)(0));
            this.colCond.Width = 102;
            // 
            // colBS
            // 
            this.colBS.Adjustment = RalvoTia.modeColumnWidthAdjustment.NONE;
            this.colBS.Attributes = ((ulong)(0));
            this.colBS.BackColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.colBS.BaseFont = baseFontInfo6;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colBS.DefaultCellStyle = dataGridViewCellStyle6;
            this.colBS.EditAttribute = ((ushort)(0));
            this.colBS.ExcelHeaderText = "";
            this.colBS.Filter = "";
            this.colBS.ForeColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.colBS.HeaderImage = null;
            this.colBS.HeaderText = "買賣別";
            this.colBS.Name = "colBS";
            this.colBS.ReadOnly = true;
            this.colBS.RtsCode = false;
            this.colBS.Skip = false;
            this.colBS.TxId = "";
            this.colBS.TxIdMulti = "";
            this.colBS.TxLength = ((ushort)(0));
            this.colBS.Width = 87;
            // 
            // colOQty
            // 
            this.colOQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.NONE;
            this.colOQty.Attributes = ((ulong)(1));
            this.colOQty.BackColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.colOQty.BaseFont = baseFontInfo7;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOQty.DefaultCellStyle = dataGridViewCellStyle7;
            this.colOQty.EditAttribute = ((ushort)(0));
            this.colOQty.ExcelHeaderText = "";
            this.colOQty.Filter = "";
            this.colOQty.ForeColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.colOQty.HeaderImage = null;
            this.colOQty.HeaderText = "委託數量";
            this.colOQty.Name = "colOQty";
            this.colOQty.ReadOnly = true;
            this.colOQty.RtsCode = false;
            this.colOQty.Skip = false;
            this.colOQty.TxId = "124";
            this.colOQty.TxIdMulti = "";
            this.colOQty.TxLength = ((ushort)(0));
            this.colOQty.Width = 101;
            // 
            // colOdno
            // 
            this.colOdno.Adjustment = RalvoTia.modeColumnWidthAdjustment.NONE;
            this.colOdno.Attributes = ((ulong)(0));
            this.colOdno.BackColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.colOdno.BaseFont = baseFontInfo8;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOdno.DefaultCellStyle = dataGridViewCellStyle8;
            this.colOdno.EditAttribute = ((ushort)(0));
            this.colOdno.ExcelHeaderText = "";
            this.colOdno.Filter = "";
            this.colOdno.ForeColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.colOdno.HeaderImage = null;
            this.colOdno.HeaderText = "委託序號";
            this.colOdno.Name = "colOdno";
            this.colOdno.ReadOnly = true;
            this.colOdno.RtsCode = false;
            this.colOdno.Skip = false;
            this.colOdno.TxId = "";
            this.colOdno.TxIdMulti = "";
            this.colOdno.TxLength = ((ushort)(0));
            this.colOdno.Width = 101;
            // 
            // colTTime
            // 
            this.colTTime.Adjustment = RalvoTia.modeColumnWidthAdjustment.NONE;
            this.colTTime.Attributes = ((ulong)(256));
            this.colTTime.BackColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.colTTime.BaseFont = baseFontInfo9;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colTTime.DefaultCellStyle = dataGridViewCellStyle9;
            this.colTTime.EditAttribute = ((ushort)(0));
            this.colTTime.ExcelHeaderText = "";
            this.colTTime.Filter = "";
            this.colTTime.ForeColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.colTTime.HeaderImage = null;
            this.colTTime.HeaderText = "設定時間";
            this.colTTime.Name = "colTTime";
            this.colTTime.ReadOnly = true;
            this.colTTime.RtsCode = false;
            this.colTTime.Skip = false;
            this.colTTime.TxId = "";
            this.colTTime.TxIdMulti = "";
            this.colTTime.TxLength = ((ushort)(0));
            this.colTTime.Width = 101;
            // 
            // colOTime
            // 
            this.colOTime.Adjustment = RalvoTia.modeColumnWidthAdjustment.NONE;
            this.colOTime.Attributes = ((ulong)(256));
            this.colOTime.BackColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.colOTime.BaseFont = baseFontInfo10;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOTime.DefaultCellStyle = dataGridViewCellStyle10;
            this.colOTime.EditAttribute = ((ushort)(0));
            this.colOTime.ExcelHeaderText = "";
            this.colOTime.Filter = "";
            this.colOTime.ForeColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.colOTime.HeaderImage = null;
            this.colOTime.HeaderText = "觸發時間";
            this.colOTime.Name = "colOTime";
            this.colOTime.ReadOnly = true;
            this.colOTime.RtsCode = false;
            this.colOTime.Skip = false;
            this.colOTime.TxId = "";
            this.colOTime.TxIdMulti = "";
            this.colOTime.TxLength = ((ushort)(0));
            this.colOTime.Width = 101;
            // 
            // colOSymName
            // 
            this.colOSymName.Adjustment = RalvoTia.modeColumnWidthAdjustment.NONE;
            this.colOSymName.Attributes = ((ulong)(0));
            this.colOSymName.BackColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.colOSymName.BaseFont = baseFontInfo11;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOSymName.DefaultCellStyle = dataGridViewCellStyle11;
            this.colOSymName.EditAttribute = ((ushort)(0));
            this.colOSymName.ExcelHeaderText = "";
            this.colOSymName.Filter = "";
            this.colOSymName.ForeColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.colOSymName.HeaderImage = null;
            this.colOSymName.HeaderText = "委託商品";
            this.colOSymName.Name = "colOSymName";
            this.colOSymName.ReadOnly = true;
            this.colOSymName.RtsCode = false;
            this.colOSymName.Skip = false;
            this.colOSymName.TxId = "";
            this.colOSymName.TxIdMulti = "";
            this.colOSymName.TxLength = ((ushort)(0));
            this.colOSymName.Width = 101;
            // 
            // colOPrc
            // 
            this.colOPrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.NONE;
            this.colOPrc.Attributes = ((ulong)(1));
            this.colOPrc.BackColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.colOPrc.BaseFont = baseFontInfo12;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOPrc.DefaultCellStyle = dataGridViewCellStyle12;
            this.colOPrc.EditAttribute = ((ushort)(0));
            this.colOPrc.ExcelHeaderText = "";
            this.colOPrc.Filter = "";
            this.colOPrc.ForeColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.colOPrc.HeaderImage = null;
            this.colOPrc.HeaderText = "委託價";
            this.colOPrc.Name = "colOPrc";
            this.colOPrc.ReadOnly = true;
            this.colOPrc.RtsCode = false;
            this.colOPrc.Skip = false;
            this.colOPrc.TxId = "124";
            this.colOPrc.TxIdMulti = "";
            this.colOPrc.TxLength = ((ushort)(0));
            this.colOPrc.Visible = false;
            this.colOPrc.Width = 71;
            // 
            // colState
            // 
            this.colState.Adjustment = RalvoTia.modeColumnWidthAdjustment.NONE;
            this.colState.Attributes = ((ulong)(0));
            this.colState.BackColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.colState.BaseFont = baseFontInfo13;
            this.colState.EditAttribute = ((ushort)(0));
            this.colState.ExcelHeaderText = "";
            this.colState.Filter = "";
            this.colState.ForeColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.colState.HeaderImage = null;
            this.colState.HeaderText = "有效狀態";
            this.colState.Name = "colState";
            this.colState.ReadOnly = true;
            this.colState.RtsCode = false;
            this.colState.Skip = false;
            this.colState.TxId = "";
            this.colState.TxIdMulti = "";
            this.colState.TxLength = ((ushort)(0));
            this.colState.Width = 101;
            // 
            // colDelNo
            // 
            this.colDelNo.Adjustment = RalvoTia.modeColumnWidthAdjustment.NONE;
            this.colDelNo.Attributes = ((ulong)(0));
            this.colDelNo.BackColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.colDelNo.BaseFont = baseFontInfo14;
            this.colDelNo.EditAttribute = ((ushort)(0));
            this.colDelNo.ExcelHeaderText = "";
            this.colDelNo.Filter = "";
            this.colDelNo.ForeColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.colDelNo.HeaderImage = null;
            this.colDelNo.HeaderText = "刪單書號";
            this.colDelNo.Name = "colDelNo";
            this.colDelNo.ReadOnly = true;
            this.colDelNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDelNo.RtsCode = false;
            this.colDelNo.Skip = false;
            this.colDelNo.TxId = "";
            this.colDelNo.TxIdMulti = "";
            this.colDelNo.TxLength = ((ushort)(0));
            this.colDelNo.Width = 101;
            // 
            // colLimitTime
            // 
            this.colLimitTime.Adjustment = RalvoTia.modeColumnWidthAdjustment.NONE;
            this.colLimitTime.Attributes = ((ulong)(256));
            this.colLimitTime.BackColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.colLimitTime.BaseFont = baseFontInfo15;
            this.colLimitTime.EditAttribute = ((ushort)(0));
            this.colLimitTime.ExcelHeaderText = "";
            this.colLimitTime.Filter = "";
            this.colLimitTime.ForeColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.colLimitTime.HeaderImage = null;
            this.colLimitTime.HeaderText = "限時條件";
            this.colLimitTime.Name = "colLimitTime";
            this.colLimitTime.ReadOnly = true;
            this.colLimitTime.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colLimitTime.RtsCode = false;
            this.colLimitTime.Skip = false;
            this.colLimitTime.TxId = "";
            this.colLimitTime.TxIdMulti = "";
            this.colLimitTime.TxLength = ((ushort)(0));
            this.colLimitTime.Width = 101;
            // 
            // colMETime
            // 
            this.colMETime.Adjustment = RalvoTia.modeColumnWidthAdjustment.NONE;
            this.colMETime.Attributes = ((ulong)(512));
            this.colMETime.BackColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.colMETime.BaseFont = baseFontInfo16;
            this.colMETime.EditAttribute = ((ushort)(1));
            this.colMETime.ExcelHeaderText = "";
            this.colMETime.Filter = "";
            this.colMETime.ForeColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.colMETime.HeaderImage = null;
            this.colMETime.HeaderText = "監控到期";
            this.colMETime.Name = "colMETime";
            this.colMETime.ReadOnly = true;
            this.colMETime.RtsCode = false;
            this.colMETime.Skip = false;
            this.colMETime.TxId = "";
            this.colMETime.TxIdMulti = "";
            this.colMETime.TxLength = ((ushort)(0));
            this.colMETime.Visible = false;
            this.colMETime.Width = 86;
            // 
            // colCKind
            // 
            this.colCKind.Adjustment = RalvoTia.modeColumnWidthAdjustment.NONE;
            this.colCKind.Attributes = ((ulong)(0));
            this.colCKind.BackColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.colCKind.BaseFont = baseFontInfo17;
            this.colCKind.EditAttribute = ((ushort)(1));
            this.colCKind.ExcelHeaderText = "";
            this.colCKind.Filter = "";
            this.colCKind.ForeColorIndex = TorneNex.HTSColorIndex.PALETTE_NA;
            this.colCKind.HeaderImage = null;
            this.colCKind.HeaderText = "監控準則";
            this.colCKind.Name = "colCKind";
            this.colCKind.ReadOnly = true;
            this.colCKind.RtsCode = false;
            this.colCKind.Skip = false;
            this.colCKind.TxId = "";
            this.colCKind.TxIdMulti = "";
            this.colCKind.TxLength = ((ushort)(0));
            this.colCKind.Visible = false;
            this.colCKind.Width = 86;
            // 
            // TX_RptEagle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoZoom = TorneNex.HtsZoomApplyMode.ALL_BUT_GRID;
            this.AxPopupMenuSetting = ((ulong)(3));
            this.ContextMenuStrip = this.menuRpt;
            this.Controls.Add(this.comboBuySell);
            this.Controls.Add(this.gridRpt);
            this.Controls.Add(this.tAxLabel1);
            this.Controls.Add(this.comboAcc);
            this.Controls.Add(this.comboState);
            this.Controls.Add(this.labKind);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.labSymbName);
            this.Controls.Add(this.btnSelSymb);
            this.Controls.Add(this.comboSymb);
            this.Controls.Add(this.cbSymb);
            this.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TX_RptEagle";
            this.ProxyProp = 57;
            this.Size = new System.Drawing.Size(1223, 412);
            this.TxCode = "vsboscpx";
            this.TxPath = TorneNex.HTSTxPath.PUBLIC;
            ((System.ComponentModel.ISupportInitialize)(this.gridRpt)).EndInit();
            this.menuRpt.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer timerPopQue;
        private RalvoTia.TAxGrid gridRpt;
        private System.Windows.Forms.ContextMenuStrip menuRpt;
        private System.Windows.Forms.ToolStripMenuItem miFieldEditor;
        private System.Windows.Forms.ToolStripMenuItem miExcel;
        private RalvoTia.TAxLabel tAxLabel1;
        private RalvoTia.TAxComboBox comboAcc;
        private RalvoTia.TAxComboBox comboState;
        private RalvoTia.TAxLabel labKind;
        private RalvoTia.TAxButton btnRefresh;
        private RalvoTia.TAxButton btnDel;
        private RalvoTia.TAxLabel labSymbName;
        private RalvoTia.TAxButton btnSelSymb;
        private RalvoTia.TAxComboBox comboSymb;
        private RalvoTia.TAxCheckBox cbSymb;
        private RalvoTia.TAxComboBox comboBuySell;
        private RalvoTia.TAxGridExCheckBoxColumn colCheck;
        private RalvoTia.TAxGridImageColumn colCancel;
        private RalvoTia.TAxGridTextBoxColumn colAcc;
        private RalvoTia.TAxGridTextBoxColumn colMonitorSymName;
        private RalvoTia.TAxGridTextBoxColumn colCond;
        private RalvoTia.TAxGridTextBoxColumn colBS;
        private RalvoTia.TAxGridTextBoxColumn colOQty;
        private RalvoTia.TAxGridTextBoxColumn colOdno;
        private RalvoTia.TAxGridTextBoxColumn colTTime;
        private RalvoTia.TAxGridTextBoxColumn colOTime;
        private RalvoTia.TAxGridTextBoxColumn colOSymName;
        private RalvoTia.TAxGridTextBoxColumn colOPrc;
        private RalvoTia.TAxGridTextBoxColumn colState;
        private RalvoTia.TAxGridTextBoxColumn colDelNo;
        private RalvoTia.TAxGridTextBoxColumn colLimitTime;
        private RalvoTia.TAxGridTextBoxColumn colMETime;
        private RalvoTia.TAxGridTextBoxColumn colCKind;
    }
}
