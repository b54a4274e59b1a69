namespace TS391000
{
    
    partial class AxScreen
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private RalvoTia.TAxLabel labFunc;
        private RalvoTia.TAxComboBox comboFunc;
        private RalvoTia.TAxButton btnOpen;
        private RalvoTia.TAxLabel labNum;
        private System.Windows.Forms.NumericUpDown udNum;
        private RalvoTia.TAxComboBox comboScreen;
        private RalvoTia.TAxLabel labScreen;
        private RalvoTia.TAxGrid gridFunc;
        private RalvoTia.TAxButton btnCloseFunc;
        private RalvoTia.TAxTable tbSummary;
        private System.Windows.Forms.Timer timerClose;
        private System.Windows.Forms.Timer timerSys;
        private RalvoTia.TAxButton btnCopy;
        private System.Windows.Forms.CheckBox checkOCopy;
        private System.Windows.Forms.CheckBox checkTopMost;
        private RalvoTia.TAxButton btnStop;
        private System.Windows.Forms.ProgressBar progressClose;
        private RalvoTia.TAxGridExCheckBoxColumn colCheck;
        private RalvoTia.TAxGridTextBoxColumn colMain;
        private RalvoTia.TAxGridExButtonColumn colClose;
        private RalvoTia.TAxGridTextBoxColumn colName;
        private RalvoTia.TAxGridTextBoxColumn colScreen;
        private RalvoTia.TAxGridTextBoxColumn colPos;
        private RalvoTia.TAxGridTextBoxColumn colMisc;
        private RalvoTia.TAxGridExButtonColumn colCopy;
        private RalvoTia.TAxGridExButtonColumn colCall;
        private RalvoTia.TAxGridTextBoxColumn colPassport;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該公開 Managed 資源則為 true，否則為 false。</param>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            RalvoTia.FTbCell fTbCell1 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell2 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell3 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell4 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell5 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell6 = new RalvoTia.FTbCell();
            RalvoTia.FTbColumn fTbColumn1 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn2 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn3 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn4 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn5 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn6 = new RalvoTia.FTbColumn();
            RalvoTia.FTbRow fTbRow1 = new RalvoTia.FTbRow();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo1 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo5 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
            this.labFunc = new RalvoTia.TAxLabel();
            this.comboFunc = new RalvoTia.TAxComboBox();
            this.btnOpen = new RalvoTia.TAxButton();
            this.labNum = new RalvoTia.TAxLabel();
            this.udNum = new System.Windows.Forms.NumericUpDown();
            this.comboScreen = new RalvoTia.TAxComboBox();
            this.labScreen = new RalvoTia.TAxLabel();
            this.gridFunc = new RalvoTia.TAxGrid();
            this.btnCloseFunc = new RalvoTia.TAxButton();
            this.tbSummary = new RalvoTia.TAxTable();
            this.timerClose = new System.Windows.Forms.Timer(this.components);
            this.timerSys = new System.Windows.Forms.Timer(this.components);
            this.btnCopy = new RalvoTia.TAxButton();
            this.checkOCopy = new System.Windows.Forms.CheckBox();
            this.checkTopMost = new System.Windows.Forms.CheckBox();
            this.btnStop = new RalvoTia.TAxButton();
            this.progressClose = new System.Windows.Forms.ProgressBar();
            this.colCheck = new RalvoTia.TAxGridExCheckBoxColumn();
            this.colMain = new RalvoTia.TAxGridTextBoxColumn();
            this.colClose = new RalvoTia.TAxGridExButtonColumn();
            this.colName = new RalvoTia.TAxGridTextBoxColumn();
            this.colScreen = new RalvoTia.TAxGridTextBoxColumn();
            this.colPos = new RalvoTia.TAxGridTextBoxColumn();
            this.colMisc = new RalvoTia.TAxGridTextBoxColumn();
            this.colCopy = new RalvoTia.TAxGridExButtonColumn();
            this.colCall = new RalvoTia.TAxGridExButtonColumn();
            this.colPassport = new RalvoTia.TAxGridTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.udNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFunc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSummary)).BeginInit();
            this.SuspendLayout();
            // 
            // labFunc
            // 
            this.labFunc.Angle = 0F;
            this.labFunc.Attributes = 0UL;
            this.labFunc.AutoSize = true;
            this.labFunc.AutoZoom = false;
            this.labFunc.BackColorIndex = TorneNex.HTSColorIndex.NotDefine;
            this.labFunc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labFunc.ForeColorIndex = TorneNex.HTSColorIndex.COLOR1;
            this.labFunc.Gradient = TorneNex.HTSColorGradient.GRADIENT_0;
            this.labFunc.Location = new System.Drawing.Point(0, 4);
            this.labFunc.Margin = new System.Windows.Forms.Padding(0);
            this.labFunc.Name = "labFunc";
            this.labFunc.RawData = "";
            this.labFunc.RtsShowyMode = TorneNex.HTSRtsShowyMode.UNKNOWN_STATUS;
            this.labFunc.Size = new System.Drawing.Size(69, 19);
            this.labFunc.Skip = false;
            this.labFunc.TabIndex = 0;
            this.labFunc.Text = "功能名稱";
            this.labFunc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labFunc.TxId = "";
            this.labFunc.TxIOSeqNo = ((ushort)(0));
            this.labFunc.TxLength = 0;
            this.labFunc.TxMode = TorneNex.HTSTxMode.tx_Outcoming;
            this.labFunc.UnitFormat = "";
            // 
            // comboFunc
            // 
            this.comboFunc.Attributes = 0UL;
            this.comboFunc.AutoTrigger = true;
            this.comboFunc.AutoZoom = false;
            this.comboFunc.BackColorIndex = TorneNex.HTSColorIndex.NotDefine;
            this.comboFunc.CustomBackgroundColor = false;
            this.comboFunc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboFunc.DropDownHeight = 204;
            this.comboFunc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFunc.ForeColorIndex = TorneNex.HTSColorIndex.NotDefine;
            this.comboFunc.FormattingEnabled = true;
            this.comboFunc.IntegralHeight = false;
            this.comboFunc.ItemHeight = 20;
            this.comboFunc.Location = new System.Drawing.Point(70, 2);
            this.comboFunc.Margin = new System.Windows.Forms.Padding(0);
            this.comboFunc.Name = "comboFunc";
            this.comboFunc.Size = new System.Drawing.Size(240, 26);
            this.comboFunc.Skip = false;
            this.comboFunc.TabIndex = 1;
            this.comboFunc.ToUpper = true;
            this.comboFunc.TxId = "";
            this.comboFunc.TxIOSeqNo = ((ushort)(0));
            this.comboFunc.TxLength = 0;
            this.comboFunc.TxMode = TorneNex.HTSTxMode.tx_Outcoming;
            // 
            // btnOpen
            // 
            this.btnOpen.AutoEllipsisEx = false;
            this.btnOpen.AutoZoom = false;
            this.btnOpen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOpen.CustomBackgroundColor = false;
            this.btnOpen.FocusedWithoutFrame = true;
            this.btnOpen.Location = new System.Drawing.Point(312, 2);
            this.btnOpen.Margin = new System.Windows.Forms.Padding(0);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnOpen.SelectedEx = false;
            this.btnOpen.Size = new System.Drawing.Size(50, 26);
            this.btnOpen.TabIndex = 2;
            this.btnOpen.Text = "開啟";
            this.btnOpen.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnOpen.ToolTipText = "";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // labNum
            // 
            this.labNum.Angle = 0F;
            this.labNum.Attributes = 0UL;
            this.labNum.AutoSize = true;
            this.labNum.AutoZoom = false;
            this.labNum.BackColorIndex = TorneNex.HTSColorIndex.NotDefine;
            this.labNum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labNum.ForeColorIndex = TorneNex.HTSColorIndex.COLOR1;
            this.labNum.Gradient = TorneNex.HTSColorGradient.GRADIENT_0;
            this.labNum.Location = new System.Drawing.Point(318, 32);
            this.labNum.Margin = new System.Windows.Forms.Padding(0);
            this.labNum.Name = "labNum";
            this.labNum.RawData = "";
            this.labNum.RtsShowyMode = TorneNex.HTSRtsShowyMode.UNKNOWN_STATUS;
            this.labNum.Size = new System.Drawing.Size(39, 19);
            this.labNum.Skip = false;
            this.labNum.TabIndex = 3;
            this.labNum.Text = "數量";
            this.labNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labNum.TxId = "";
            this.labNum.TxIOSeqNo = ((ushort)(0));
            this.labNum.TxLength = 0;
            this.labNum.TxMode = TorneNex.HTSTxMode.tx_Outcoming;
            this.labNum.UnitFormat = "";
            // 
            // udNum
            // 
            this.udNum.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udNum.Location = new System.Drawing.Point(357, 30);
            this.udNum.Margin = new System.Windows.Forms.Padding(0);
            this.udNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udNum.Name = "udNum";
            this.udNum.Size = new System.Drawing.Size(58, 26);
            this.udNum.TabIndex = 4;
            this.udNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // comboScreen
            // 
            this.comboScreen.Attributes = 0UL;
            this.comboScreen.AutoTrigger = true;
            this.comboScreen.AutoZoom = false;
            this.comboScreen.BackColorIndex = TorneNex.HTSColorIndex.NotDefine;
            this.comboScreen.CustomBackgroundColor = false;
            this.comboScreen.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboScreen.DropDownHeight = 204;
            this.comboScreen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboScreen.ForeColorIndex = TorneNex.HTSColorIndex.NotDefine;
            this.comboScreen.FormattingEnabled = true;
            this.comboScreen.IntegralHeight = false;
            this.comboScreen.ItemHeight = 20;
            this.comboScreen.Location = new System.Drawing.Point(70, 30);
            this.comboScreen.Margin = new System.Windows.Forms.Padding(0);
            this.comboScreen.Name = "comboScreen";
            this.comboScreen.Size = new System.Drawing.Size(240, 26);
            this.comboScreen.Skip = false;
            this.comboScreen.TabIndex = 8;
            this.comboScreen.ToUpper = true;
            this.comboScreen.TxId = "";
            this.comboScreen.TxIOSeqNo = ((ushort)(0));
            this.comboScreen.TxLength = 0;
            this.comboScreen.TxMode = TorneNex.HTSTxMode.tx_Outcoming;
            // 
            // labScreen
            // 
            this.labScreen.Angle = 0F;
            this.labScreen.Attributes = 0UL;
            this.labScreen.AutoSize = true;
            this.labScreen.AutoZoom = false;
            this.labScreen.BackColorIndex = TorneNex.HTSColorIndex.NotDefine;
            this.labScreen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labScreen.ForeColorIndex = TorneNex.HTSColorIndex.COLOR1;
            this.labScreen.Gradient = TorneNex.HTSColorGradient.GRADIENT_0;
            this.labScreen.Location = new System.Drawing.Point(0, 32);
            this.labScreen.Margin = new System.Windows.Forms.Padding(0);
            this.labScreen.Name = "labScreen";
            this.labScreen.RawData = "";
            this.labScreen.RtsShowyMode = TorneNex.HTSRtsShowyMode.UNKNOWN_STATUS;
            this.labScreen.Size = new System.Drawing.Size(69, 19);
            this.labScreen.Skip = false;
            this.labScreen.TabIndex = 7;
            this.labScreen.Text = "開啟位置";
            this.labScreen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labScreen.TxId = "";
            this.labScreen.TxIOSeqNo = ((ushort)(0));
            this.labScreen.TxLength = 0;
            this.labScreen.TxMode = TorneNex.HTSTxMode.tx_Outcoming;
            this.labScreen.UnitFormat = "";
            // 
            // gridFunc
            // 
            this.gridFunc.AllowUserToAddRows = false;
            this.gridFunc.AllowUserToDeleteRows = false;
            this.gridFunc.AllowUserToOrderColumns = true;
            this.gridFunc.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridFunc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridFunc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridFunc.AutoZoom = false;
            this.gridFunc.BackColorIndex = TorneNex.HTSColorIndex.COLOR140;
            this.gridFunc.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridFunc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridFunc.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridFunc.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.gridFunc.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridFunc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridFunc.ColumnHeadersHeight = 24;
            this.gridFunc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCheck,
            this.colMain,
            this.colClose,
            this.colName,
            this.colScreen,
            this.colPos,
            this.colMisc,
            this.colCopy,
            this.colCall,
            this.colPassport});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridFunc.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridFunc.EnableHeadersVisualStyles = false;
            this.gridFunc.EvenRowBackColorIndex = TorneNex.HTSColorIndex.COLOR140;
            this.gridFunc.FieldSettingExtName = "";
            this.gridFunc.FillColumnsSize = true;
            this.gridFunc.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridFunc.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridFunc.HeadBackColorIndex = TorneNex.HTSColorIndex.COLOR146;
            this.gridFunc.HeadForeColorIndex = TorneNex.HTSColorIndex.COLOR8;
            this.gridFunc.KeepPrevPage = false;
            this.gridFunc.Location = new System.Drawing.Point(0, 58);
            this.gridFunc.Margin = new System.Windows.Forms.Padding(0);
            this.gridFunc.MaxRows = 100;
            this.gridFunc.MergeHeader.RowCount = 1;
            this.gridFunc.MultiSelect = false;
            this.gridFunc.Name = "gridFunc";
            this.gridFunc.OddRowBackColorIndex = TorneNex.HTSColorIndex.COLOR140;
            this.gridFunc.PageScroll = false;
            this.gridFunc.PageUpReSend = true;
            this.gridFunc.RowHeadersVisible = false;
            this.gridFunc.RowTemplate.Height = 24;
            this.gridFunc.RtsShowyMode = TorneNex.HTSRtsShowyMode.UNKNOWN_STATUS;
            this.gridFunc.RtsSymbolCode = "";
            this.gridFunc.RtsUpdateMode = RalvoTia.HTSRtsMode.MODE_ITVLMUTECONF;
            this.gridFunc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridFunc.SelectionStyle = TorneNex.HTSSelectionStyle.RowSelect;
            this.gridFunc.Size = new System.Drawing.Size(860, 397);
            this.gridFunc.SortColName = "";
            this.gridFunc.SortDir = ((byte)(0));
            this.gridFunc.TabIndex = 9;
            this.gridFunc.TxId = "";
            this.gridFunc.TxIOSeqNo = ((ushort)(0));
            this.gridFunc.TxMode = TorneNex.HTSTxMode.tx_Outcoming;
            this.gridFunc.VisibleRows = 30;
            this.gridFunc.onCellClickExec += new RalvoTia.TAxGrid.eventCellClickExec(this.gridFunc_onCellClickExec);
            this.gridFunc.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridFunc_CellClick);
            this.gridFunc.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridFunc_CellMouseEnter);
            this.gridFunc.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridFunc_CellMouseLeave);
            // 
            // btnCloseFunc
            // 
            this.btnCloseFunc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCloseFunc.AutoEllipsisEx = false;
            this.btnCloseFunc.AutoZoom = false;
            this.btnCloseFunc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCloseFunc.CustomBackgroundColor = false;
            this.btnCloseFunc.FocusedWithoutFrame = true;
            this.btnCloseFunc.Location = new System.Drawing.Point(755, 30);
            this.btnCloseFunc.Margin = new System.Windows.Forms.Padding(0);
            this.btnCloseFunc.Name = "btnCloseFunc";
            this.btnCloseFunc.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnCloseFunc.SelectedEx = false;
            this.btnCloseFunc.Size = new System.Drawing.Size(103, 26);
            this.btnCloseFunc.TabIndex = 11;
            this.btnCloseFunc.Text = "關閉外開視窗";
            this.btnCloseFunc.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnCloseFunc.ToolTipText = "";
            this.btnCloseFunc.UseVisualStyleBackColor = true;
            this.btnCloseFunc.Click += new System.EventHandler(this.btnCloseFunc_Click);
            // 
            // tbSummary
            // 
            this.tbSummary.AllowUserToAddRows = false;
            this.tbSummary.AllowUserToDeleteRows = false;
            this.tbSummary.AllowUserToResizeColumns = false;
            this.tbSummary.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbSummary.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.tbSummary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSummary.AutoZoom = false;
            this.tbSummary.BackColorIndex = TorneNex.HTSColorIndex.COLOR141;
            this.tbSummary.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbSummary.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbSummary.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.tbSummary.ColumnHeadersVisible = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tbSummary.DefaultCellStyle = dataGridViewCellStyle5;
            this.tbSummary.EnableHeadersVisualStyles = false;
            this.tbSummary.EvenRowBackColorIndex = TorneNex.HTSColorIndex.COLOR141;
            this.tbSummary.FillColumnsSize = true;
            this.tbSummary.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tbSummary.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tbSummary.IsModeDesigner = false;
            this.tbSummary.Location = new System.Drawing.Point(0, 456);
            this.tbSummary.Margin = new System.Windows.Forms.Padding(0);
            this.tbSummary.MultiSelect = false;
            this.tbSummary.Name = "tbSummary";
            this.tbSummary.OddRowBackColorIndex = TorneNex.HTSColorIndex.COLOR141;
            this.tbSummary.ReadOnly = true;
            this.tbSummary.RowHeadersVisible = false;
            this.tbSummary.RowTemplate.Height = 24;
            this.tbSummary.RtsShowyMode = TorneNex.HTSRtsShowyMode.UNKNOWN_STATUS;
            this.tbSummary.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbSummary.Size = new System.Drawing.Size(862, 24);
            this.tbSummary.TabIndex = 12;
            fTbCell1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell1.Angle = 0F;
            fTbCell1.Attributes = 0UL;
            fTbCell1.BackColorIndex = TorneNex.HTSColorIndex.NotDefine;
            fTbCell1.Border = false;
            fTbCell1.ColIndex = 0;
            fTbCell1.Font = null;
            fTbCell1.ForeColorIndex = TorneNex.HTSColorIndex.COLOR1;
            fTbCell1.Gradient = TorneNex.HTSColorGradient.GRADIENT_60;
            fTbCell1.Raw = "";
            fTbCell1.RowIndex = 0;
            fTbCell1.RtsShowyMode = TorneNex.HTSRtsShowyMode.NORMAL_SHOW;
            fTbCell1.RtsTime = 0L;
            fTbCell1.Skip = false;
            fTbCell1.Text = "已開數量/上限視窗數量";
            fTbCell1.TxId = "";
            fTbCell1.TxLength = 0;
            fTbCell1.TxMode = TorneNex.HTSTxMode.tx_Outcoming;
            fTbCell1.TxSeqNo = ((ushort)(0));
            fTbCell2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell2.Angle = 0F;
            fTbCell2.Attributes = 0UL;
            fTbCell2.BackColorIndex = TorneNex.HTSColorIndex.NotDefine;
            fTbCell2.Border = true;
            fTbCell2.ColIndex = 1;
            fTbCell2.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold);
            fTbCell2.ForeColorIndex = TorneNex.HTSColorIndex.COLOR94;
            fTbCell2.Gradient = TorneNex.HTSColorGradient.GRADIENT_0;
            fTbCell2.Raw = "";
            fTbCell2.RowIndex = 0;
            fTbCell2.RtsShowyMode = TorneNex.HTSRtsShowyMode.NORMAL_SHOW;
            fTbCell2.RtsTime = 0L;
            fTbCell2.Skip = false;
            fTbCell2.Text = "";
            fTbCell2.TxId = "";
            fTbCell2.TxLength = 0;
            fTbCell2.TxMode = TorneNex.HTSTxMode.tx_Outcoming;
            fTbCell2.TxSeqNo = ((ushort)(0));
            fTbCell3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell3.Angle = 0F;
            fTbCell3.Attributes = 0UL;
            fTbCell3.BackColorIndex = TorneNex.HTSColorIndex.NotDefine;
            fTbCell3.Border = false;
            fTbCell3.ColIndex = 2;
            fTbCell3.Font = null;
            fTbCell3.ForeColorIndex = TorneNex.HTSColorIndex.COLOR1;
            fTbCell3.Gradient = TorneNex.HTSColorGradient.GRADIENT_60;
            fTbCell3.Raw = "";
            fTbCell3.RowIndex = 0;
            fTbCell3.RtsShowyMode = TorneNex.HTSRtsShowyMode.NORMAL_SHOW;
            fTbCell3.RtsTime = 0L;
            fTbCell3.Skip = false;
            fTbCell3.Text = "CPU(%)";
            fTbCell3.TxId = "";
            fTbCell3.TxLength = 0;
            fTbCell3.TxMode = TorneNex.HTSTxMode.tx_Outcoming;
            fTbCell3.TxSeqNo = ((ushort)(0));
            fTbCell4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell4.Angle = 0F;
            fTbCell4.Attributes = 0UL;
            fTbCell4.BackColorIndex = TorneNex.HTSColorIndex.NotDefine;
            fTbCell4.Border = true;
            fTbCell4.ColIndex = 3;
            fTbCell4.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold);
            fTbCell4.ForeColorIndex = TorneNex.HTSColorIndex.COLOR92;
            fTbCell4.Gradient = TorneNex.HTSColorGradient.GRADIENT_0;
            fTbCell4.Raw = "";
            fTbCell4.RowIndex = 0;
            fTbCell4.RtsShowyMode = TorneNex.HTSRtsShowyMode.NORMAL_SHOW;
            fTbCell4.RtsTime = 0L;
            fTbCell4.Skip = false;
            fTbCell4.Text = "";
            fTbCell4.TxId = "";
            fTbCell4.TxLength = 0;
            fTbCell4.TxMode = TorneNex.HTSTxMode.tx_Outcoming;
            fTbCell4.TxSeqNo = ((ushort)(0));
            fTbCell5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell5.Angle = 0F;
            fTbCell5.Attributes = 0UL;
            fTbCell5.BackColorIndex = TorneNex.HTSColorIndex.NotDefine;
            fTbCell5.Border = false;
            fTbCell5.ColIndex = 4;
            fTbCell5.Font = null;
            fTbCell5.ForeColorIndex = TorneNex.HTSColorIndex.COLOR1;
            fTbCell5.Gradient = TorneNex.HTSColorGradient.GRADIENT_60;
            fTbCell5.Raw = "";
            fTbCell5.RowIndex = 0;
            fTbCell5.RtsShowyMode = TorneNex.HTSRtsShowyMode.NORMAL_SHOW;
            fTbCell5.RtsTime = 0L;
            fTbCell5.Skip = false;
            fTbCell5.Text = "記憶體(%)";
            fTbCell5.TxId = "";
            fTbCell5.TxLength = 0;
            fTbCell5.TxMode = TorneNex.HTSTxMode.tx_Outcoming;
            fTbCell5.TxSeqNo = ((ushort)(0));
            fTbCell6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell6.Angle = 0F;
            fTbCell6.Attributes = 0UL;
            fTbCell6.BackColorIndex = TorneNex.HTSColorIndex.NotDefine;
            fTbCell6.Border = true;
            fTbCell6.ColIndex = 5;
            fTbCell6.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold);
            fTbCell6.ForeColorIndex = TorneNex.HTSColorIndex.COLOR92;
            fTbCell6.Gradient = TorneNex.HTSColorGradient.GRADIENT_0;
            fTbCell6.Raw = "";
            fTbCell6.RowIndex = 0;
            fTbCell6.RtsShowyMode = TorneNex.HTSRtsShowyMode.NORMAL_SHOW;
            fTbCell6.RtsTime = 0L;
            fTbCell6.Skip = false;
            fTbCell6.Text = "";
            fTbCell6.TxId = "";
            fTbCell6.TxLength = 0;
            fTbCell6.TxMode = TorneNex.HTSTxMode.tx_Outcoming;
            fTbCell6.TxSeqNo = ((ushort)(0));
            this.tbSummary.TSettings.Cells.Add(fTbCell1);
            this.tbSummary.TSettings.Cells.Add(fTbCell2);
            this.tbSummary.TSettings.Cells.Add(fTbCell3);
            this.tbSummary.TSettings.Cells.Add(fTbCell4);
            this.tbSummary.TSettings.Cells.Add(fTbCell5);
            this.tbSummary.TSettings.Cells.Add(fTbCell6);
            fTbColumn1.Adjustment = RalvoTia.modeColumnWidthAdjustment.ADJUST_FIT_ALL;
            fTbColumn1.Appearance = RalvoTia.styleAppearance.STYLE_INITIAL;
            fTbColumn1.Font = null;
            fTbColumn1.Visible = true;
            fTbColumn1.Width = 2;
            fTbColumn2.Adjustment = RalvoTia.modeColumnWidthAdjustment.ADJUST_FIT_REST;
            fTbColumn2.Appearance = RalvoTia.styleAppearance.STYLE_INITIAL;
            fTbColumn2.Font = null;
            fTbColumn2.Visible = true;
            fTbColumn2.Width = 2;
            fTbColumn3.Adjustment = RalvoTia.modeColumnWidthAdjustment.ADJUST_FIT_ALL;
            fTbColumn3.Appearance = RalvoTia.styleAppearance.STYLE_INITIAL;
            fTbColumn3.Font = null;
            fTbColumn3.Visible = true;
            fTbColumn3.Width = 2;
            fTbColumn4.Adjustment = RalvoTia.modeColumnWidthAdjustment.ADJUST_FIT_REST;
            fTbColumn4.Appearance = RalvoTia.styleAppearance.STYLE_INITIAL;
            fTbColumn4.Font = null;
            fTbColumn4.Visible = true;
            fTbColumn4.Width = 2;
            fTbColumn5.Adjustment = RalvoTia.modeColumnWidthAdjustment.ADJUST_FIT_ALL;
            fTbColumn5.Appearance = RalvoTia.styleAppearance.STYLE_INITIAL;
            fTbColumn5.Font = null;
            fTbColumn5.Visible = true;
            fTbColumn5.Width = 2;
            fTbColumn6.Adjustment = RalvoTia.modeColumnWidthAdjustment.ADJUST_FIT_REST;
            fTbColumn6.Appearance = RalvoTia.styleAppearance.STYLE_INITIAL;
            fTbColumn6.Font = null;
            fTbColumn6.Visible = true;
            fTbColumn6.Width = 2;
            this.tbSummary.TSettings.Cols.Add(fTbColumn1);
            this.tbSummary.TSettings.Cols.Add(fTbColumn2);
            this.tbSummary.TSettings.Cols.Add(fTbColumn3);
            this.tbSummary.TSettings.Cols.Add(fTbColumn4);
            this.tbSummary.TSettings.Cols.Add(fTbColumn5);
            this.tbSummary.TSettings.Cols.Add(fTbColumn6);
            fTbRow1.Adjustment = RalvoTia.modeRowHeightAdjustment.ADJUST_COMMON;
            fTbRow1.Appearance = RalvoTia.styleAppearance.STYLE_INITIAL;
            fTbRow1.Height = 2;
            fTbRow1.Visible = true;
            this.tbSummary.TSettings.Rows.Add(fTbRow1);
            this.tbSummary.TxId = "";
            this.tbSummary.TxIdValue = "";
            this.tbSummary.TxIOSeqNo = ((ushort)(0));
            this.tbSummary.TxMode = TorneNex.HTSTxMode.tx_Outcoming;
            // 
            // timerClose
            // 
            this.timerClose.Interval = 500;
            this.timerClose.Tick += new System.EventHandler(this.timerClose_Tick);
            // 
            // timerSys
            // 
            this.timerSys.Interval = 1000;
            this.timerSys.Tick += new System.EventHandler(this.timerSys_Tick);
            // 
            // btnCopy
            // 
            this.btnCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopy.AutoEllipsisEx = false;
            this.btnCopy.AutoZoom = false;
            this.btnCopy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCopy.CustomBackgroundColor = false;
            this.btnCopy.FocusedWithoutFrame = true;
            this.btnCopy.Location = new System.Drawing.Point(684, 30);
            this.btnCopy.Margin = new System.Windows.Forms.Padding(0);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnCopy.SelectedEx = false;
            this.btnCopy.Size = new System.Drawing.Size(70, 26);
            this.btnCopy.TabIndex = 13;
            this.btnCopy.Text = "複製設定";
            this.btnCopy.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnCopy.ToolTipText = "";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // checkOCopy
            // 
            this.checkOCopy.AutoSize = true;
            this.checkOCopy.Location = new System.Drawing.Point(420, 4);
            this.checkOCopy.Margin = new System.Windows.Forms.Padding(0);
            this.checkOCopy.Name = "checkOCopy";
            this.checkOCopy.Size = new System.Drawing.Size(163, 23);
            this.checkOCopy.TabIndex = 14;
            this.checkOCopy.Text = "以指定內容複製開啟";
            this.checkOCopy.UseVisualStyleBackColor = true;
            // 
            // checkTopMost
            // 
            this.checkTopMost.AutoSize = true;
            this.checkTopMost.Checked = true;
            this.checkTopMost.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkTopMost.Location = new System.Drawing.Point(583, 4);
            this.checkTopMost.Margin = new System.Windows.Forms.Padding(0);
            this.checkTopMost.Name = "checkTopMost";
            this.checkTopMost.Size = new System.Drawing.Size(88, 23);
            this.checkTopMost.TabIndex = 15;
            this.checkTopMost.Text = "置頂開啟";
            this.checkTopMost.UseVisualStyleBackColor = true;
            // 
            // btnStop
            // 
            this.btnStop.AutoEllipsisEx = false;
            this.btnStop.AutoZoom = false;
            this.btnStop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStop.CustomBackgroundColor = false;
            this.btnStop.Enabled = false;
            this.btnStop.FocusedWithoutFrame = true;
            this.btnStop.Location = new System.Drawing.Point(364, 2);
            this.btnStop.Margin = new System.Windows.Forms.Padding(0);
            this.btnStop.Name = "btnStop";
            this.btnStop.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnStop.SelectedEx = false;
            this.btnStop.Size = new System.Drawing.Size(50, 26);
            this.btnStop.TabIndex = 16;
            this.btnStop.Text = "停止";
            this.btnStop.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnStop.ToolTipText = "";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // progressClose
            // 
            this.progressClose.Location = new System.Drawing.Point(421, 35);
            this.progressClose.Name = "progressClose";
            this.progressClose.Size = new System.Drawing.Size(160, 16);
            this.progressClose.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressClose.TabIndex = 17;
            this.progressClose.Visible = false;
            // 
            // colCheck
            // 
            this.colCheck.BackColorIndex = TorneNex.HTSColorIndex.NotDefine;
            this.colCheck.BaseFont = baseFontInfo1;
            this.colCheck.Check = RalvoTia.CheckFlagEx.RunOff;
            this.colCheck.EditAttribute = 0;
            this.colCheck.ForeColorIndex = TorneNex.HTSColorIndex.NotDefine;
            this.colCheck.HeaderImage = null;
            this.colCheck.HeaderText = "";
            this.colCheck.Name = "colCheck";
            this.colCheck.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colCheck.Skip = true;
            this.colCheck.TxCheckedValue = "Y";
            this.colCheck.TxLength = 0;
            this.colCheck.Width = 20;
            this.colCheck.WidthEx = 20;
            // 
            // colMain
            // 
            this.colMain.Adjustment = RalvoTia.modeColumnWidthAdjustment.ADJUST_FIT_ALL;
            this.colMain.Attributes = ((ulong)(8UL));
            this.colMain.BackColorIndex = TorneNex.HTSColorIndex.NotDefine;
            this.colMain.BaseFont = baseFontInfo2;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Bold);
            this.colMain.DefaultCellStyle = dataGridViewCellStyle6;
            this.colMain.EditAttribute = 0;
            this.colMain.ExcelHeaderText = "";
            this.colMain.Filter = "";
            this.colMain.ForeColorIndex = TorneNex.HTSColorIndex.NotDefine;
            this.colMain.HeaderImage = null;
            this.colMain.HeaderText = "主";
            this.colMain.Name = "colMain";
            this.colMain.ReadOnly = true;
            this.colMain.RtsCode = false;
            this.colMain.Skip = false;
            this.colMain.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMain.TxId = "";
            this.colMain.TxIdMulti = "";
            this.colMain.TxLength = 0;
            this.colMain.Width = 29;
            // 
            // colClose
            // 
            this.colClose.BackColorIndex = TorneNex.HTSColorIndex.NotDefine;
            this.colClose.BaseFont = baseFontInfo3;
            this.colClose.ButtonText = "關";
            this.colClose.EditAttribute = 0;
            this.colClose.ForeColorIndex = TorneNex.HTSColorIndex.NotDefine;
            this.colClose.HeaderImage = null;
            this.colClose.HeaderText = "關";
            this.colClose.Name = "colClose";
            this.colClose.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colClose.Width = 30;
            this.colClose.WidthEx = 30;
            // 
            // colName
            // 
            this.colName.Adjustment = RalvoTia.modeColumnWidthAdjustment.ADJUST_FIT_ALL;
            this.colName.Attributes = 0UL;
            this.colName.BackColorIndex = TorneNex.HTSColorIndex.NotDefine;
            this.colName.BaseFont = baseFontInfo4;
            this.colName.EditAttribute = 0;
            this.colName.ExcelHeaderText = "";
            this.colName.Filter = "";
            this.colName.ForeColorIndex = TorneNex.HTSColorIndex.NotDefine;
            this.colName.HeaderImage = null;
            this.colName.HeaderText = "功能名稱";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.RtsCode = false;
            this.colName.Skip = false;
            this.colName.TxId = "";
            this.colName.TxIdMulti = "";
            this.colName.TxLength = 0;
            this.colName.Width = 86;
            // 
            // colScreen
            // 
            this.colScreen.Adjustment = RalvoTia.modeColumnWidthAdjustment.ADJUST_FIT_ALL;
            this.colScreen.Attributes = 0UL;
            this.colScreen.BackColorIndex = TorneNex.HTSColorIndex.NotDefine;
            this.colScreen.BaseFont = baseFontInfo5;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colScreen.DefaultCellStyle = dataGridViewCellStyle7;
            this.colScreen.EditAttribute = 0;
            this.colScreen.ExcelHeaderText = "";
            this.colScreen.Filter = "";
            this.colScreen.ForeColorIndex = TorneNex.HTSColorIndex.NotDefine;
            this.colScreen.HeaderImage = null;
            this.colScreen.HeaderText = "螢幕編號";
            this.colScreen.Name = "colScreen";
            this.colScreen.ReadOnly = true;
            this.colScreen.RtsCode = false;
            this.colScreen.Skip = false;
            this.colScreen.TxId = "";
            this.colScreen.TxIdMulti = "";
            this.colScreen.TxLength = 0;
            this.colScreen.Width = 86;
            // 
            // colPos
            // 
            this.colPos.Adjustment = RalvoTia.modeColumnWidthAdjustment.ADJUST_FIT_ALL;
            this.colPos.Attributes = 0UL;
            this.colPos.BackColorIndex = TorneNex.HTSColorIndex.NotDefine;
            this.colPos.BaseFont = baseFontInfo6;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colPos.DefaultCellStyle = dataGridViewCellStyle8;
            this.colPos.EditAttribute = 0;
            this.colPos.ExcelHeaderText = "";
            this.colPos.Filter = "";
            this.colPos.ForeColorIndex = TorneNex.HTSColorIndex.NotDefine;
            this.colPos.HeaderImage = null;
            this.colPos.HeaderText = "位置[X, Y]";
            this.colPos.Name = "colPos";
            this.colPos.ReadOnly = true;
            this.colPos.RtsCode = false;
            this.colPos.Skip = false;
            this.colPos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPos.TxId = "";
            this.colPos.TxIdMulti = "";
            this.colPos.TxLength = 0;
            this.colPos.Width = 81;
            // 
            // colMisc
            // 
            this.colMisc.Adjustment = RalvoTia.modeColumnWidthAdjustment.ADJUST_FIT_REST;
            this.colMisc.Attributes = 0UL;
            this.colMisc.BackColorIndex = TorneNex.HTSColorIndex.NotDefine;
            this.colMisc.BaseFont = baseFontInfo7;
            this.colMisc.EditAttribute = 0;
            this.colMisc.ExcelHeaderText = "";
            this.colMisc.Filter = "";
            this.colMisc.ForeColorIndex = TorneNex.HTSColorIndex.NotDefine;
            this.colMisc.HeaderImage = null;
            this.colMisc.HeaderText = "其它資訊";
            this.colMisc.Name = "colMisc";
            this.colMisc.ReadOnly = true;
            this.colMisc.RtsCode = false;
            this.colMisc.Skip = false;
            this.colMisc.TxId = "";
            this.colMisc.TxIdMulti = "";
            this.colMisc.TxLength = 0;
            this.colMisc.Width = 474;
            // 
            // colCopy
            // 
            this.colCopy.BackColorIndex = TorneNex.HTSColorIndex.NotDefine;
            this.colCopy.BaseFont = baseFontInfo8;
            this.colCopy.ButtonText = "複製";
            this.colCopy.EditAttribute = 0;
            this.colCopy.ForeColorIndex = TorneNex.HTSColorIndex.NotDefine;
            this.colCopy.HeaderImage = null;
            this.colCopy.HeaderText = "複製";
            this.colCopy.Name = "colCopy";
            this.colCopy.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colCopy.Visible = false;
            this.colCopy.Width = 50;
            this.colCopy.WidthEx = 50;
            // 
            // colCall
            // 
            this.colCall.BackColorIndex = TorneNex.HTSColorIndex.NotDefine;
            this.colCall.BaseFont = baseFontInfo9;
            this.colCall.ButtonText = "呼叫";
            this.colCall.EditAttribute = 0;
            this.colCall.ForeColorIndex = TorneNex.HTSColorIndex.NotDefine;
            this.colCall.HeaderImage = null;
            this.colCall.HeaderText = "呼叫";
            this.colCall.Name = "colCall";
            this.colCall.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colCall.Width = 50;
            this.colCall.WidthEx = 50;
            // 
            // colPassport
            // 
            this.colPassport.Adjustment = RalvoTia.modeColumnWidthAdjustment.ADJUST_FIT_REST;
            this.colPassport.Attributes = 0UL;
            this.colPassport.BackColorIndex = TorneNex.HTSColorIndex.NotDefine;
            this.colPassport.BaseFont = baseFontInfo10;
            this.colPassport.EditAttribute = 0;
            this.colPassport.ExcelHeaderText = "";
            this.colPassport.Filter = "";
            this.colPassport.ForeColorIndex = TorneNex.HTSColorIndex.NotDefine;
            this.colPassport.HeaderImage = null;
            this.colPassport.HeaderText = "辨識碼";
            this.colPassport.Name = "colPassport";
            this.colPassport.RtsCode = false;
            this.colPassport.Skip = false;
            this.colPassport.TxId = "";
            this.colPassport.TxIdMulti = "";
            this.colPassport.TxLength = 0;
            this.colPassport.Visible = false;
            this.colPassport.Width = 71;
            // 
            // AxScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColorIndex = TorneNex.HTSColorIndex.COLOR141;
            this.Controls.Add(this.progressClose);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.checkTopMost);
            this.Controls.Add(this.checkOCopy);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.tbSummary);
            this.Controls.Add(this.btnCloseFunc);
            this.Controls.Add(this.gridFunc);
            this.Controls.Add(this.comboScreen);
            this.Controls.Add(this.labScreen);
            this.Controls.Add(this.udNum);
            this.Controls.Add(this.labNum);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.comboFunc);
            this.Controls.Add(this.labFunc);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "AxScreen";
            this.ScreenTitle = "進階外開多視窗管理";
            this.Size = new System.Drawing.Size(860, 480);
            ((System.ComponentModel.ISupportInitialize)(this.udNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSummary)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

            #endregion

    }
}
