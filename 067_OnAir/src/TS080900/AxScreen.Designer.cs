namespace TS080900
{
    partial class AxScreen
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

        private void InitializeComponent()
        {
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
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo11 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo12 = new TorneNex.HTSZoomBase.BaseFontInfo();
            this.tabMAcc = new System.Windows.Forms.TabControl();
            this.pageAcc = new System.Windows.Forms.TabPage();
            this.btnSubmit = new RalvoTia.TAxButton();
            this.gridAcc = new RalvoTia.TAxGrid();
            this.colMain = new RalvoTia.TAxGridTextBoxColumn();
            this.colMkt = new RalvoTia.TAxGridTextBoxColumn();
            this.colID = new RalvoTia.TAxGridTextBoxColumn();
            this.colAcno = new RalvoTia.TAxGridTextBoxColumn();
            this.colAccName = new RalvoTia.TAxGridTextBoxColumn();
            this.colStatus = new RalvoTia.TAxGridExCheckBoxColumn();
            this.colCerType = new RalvoTia.TAxGridTextBoxColumn();
            this.btnReload = new RalvoTia.TAxButton();
            this.btnAddDel = new RalvoTia.TAxButton();
            this.pagePswd = new System.Windows.Forms.TabPage();
            this.gridUID = new RalvoTia.TAxGrid();
            this.colUID = new RalvoTia.TAxGridTextBoxColumn();
            this.colUIDName = new RalvoTia.TAxGridTextBoxColumn();
            this.colOPswdText = new RalvoTia.TAxGridTextBoxColumn();
            this.colOrdPswd = new RalvoTia.TAxGridExButtonColumn();
            this.colLogonPswd = new RalvoTia.TAxGridExButtonColumn();
            this.btnRefresh = new RalvoTia.TAxButton();
            this.labMsg = new System.Windows.Forms.Label();
            this.labelTime = new System.Windows.Forms.Label();
            this.tabMAcc.SuspendLayout();
            this.pageAcc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAcc)).BeginInit();
            this.pagePswd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUID)).BeginInit();
            this.SuspendLayout();
            // 
            // tabMAcc
            // 
            this.tabMAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabMAcc.Controls.Add(this.pageAcc);
            this.tabMAcc.Controls.Add(this.pagePswd);
            this.tabMAcc.Location = new System.Drawing.Point(0, 0);
            this.tabMAcc.Name = "tabMAcc";
            this.tabMAcc.SelectedIndex = 0;
            this.tabMAcc.Size = new System.Drawing.Size(671, 308);
            this.tabMAcc.TabIndex = 0;
            // 
            // pageAcc
            // 
            this.pageAcc.Controls.Add(this.btnSubmit);
            this.pageAcc.Controls.Add(this.gridAcc);
            this.pageAcc.Controls.Add(this.btnReload);
            this.pageAcc.Controls.Add(this.btnAddDel);
            this.pageAcc.Location = new System.Drawing.Point(4, 28);
            this.pageAcc.Name = "pageAcc";
            this.pageAcc.Padding = new System.Windows.Forms.Padding(3);
            this.pageAcc.Size = new System.Drawing.Size(663, 276);
            this.pageAcc.TabIndex = 0;
            this.pageAcc.Text = "帳號管理";
            this.pageAcc.UseVisualStyleBackColor = true;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.AutoEllipsisEx = false;
            this.btnSubmit.AutoZoom = false;
            this.btnSubmit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSubmit.CustomBackgroundColor = false;
            this.btnSubmit.Enabled = false;
            this.btnSubmit.FocusedWithoutFrame = true;
            this.btnSubmit.Location = new System.Drawing.Point(583, 0);
            this.btnSubmit.Margin = new System.Windows.Forms.Padding(0);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSubmit.SelectedEx = false;
            this.btnSubmit.Size = new System.Drawing.Size(80, 22);
            this.btnSubmit.TabIndex = 2;
            this.btnSubmit.Text = "確定修改";
            this.btnSubmit.TextAlignEx = ((RalvoTia.AxButtonTextAlignment)(1));
            this.btnSubmit.ToolTipText = "";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // gridAcc
            // 
            this.gridAcc.AllowUserToAddRows = false;
            this.gridAcc.AllowUserToDeleteRows = false;
            this.gridAcc.AllowUserToOrderColumns = true;
            this.gridAcc.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridAcc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridAcc.AutoZoom = true;
            this.gridAcc.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            this.gridAcc.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridAcc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridAcc.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridAcc.CellPaddingSize = new System.Drawing.SizeF(8F, 4F);
            this.gridAcc.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridAcc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridAcc.ColumnHeadersHeight = 28;
            this.gridAcc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMain,
            this.colMkt,
            this.colID,
            this.colAcno,
            this.colAccName,
            this.colStatus,
            this.colCerType});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridAcc.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridAcc.DisplayCellSize = 50;
            this.gridAcc.EnableHeadersVisualStyles = false;
            this.gridAcc.EvenRowBackColorIndex = ((TorneNex.HTSColorIndex)(140));
            this.gridAcc.FieldSettingExtName = "";
            this.gridAcc.FillColumnsSize = true;
            this.gridAcc.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridAcc.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridAcc.HeadBackColorIndex = ((TorneNex.HTSColorIndex)(146));
            this.gridAcc.HeadForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.gridAcc.KeepPrevPage = false;
            this.gridAcc.Location = new System.Drawing.Point(0, 23);
            this.gridAcc.Margin = new System.Windows.Forms.Padding(0);
            this.gridAcc.MaxRows = 100;
            this.gridAcc.MergeHeader.RowCount = 1;
            this.gridAcc.MultiSelect = false;
            this.gridAcc.Name = "gridAcc";
            this.gridAcc.OddRowBackColorIndex = ((TorneNex.HTSColorIndex)(140));
            this.gridAcc.PageScroll = false;
            this.gridAcc.PageUpReSend = true;
            this.gridAcc.RowHeadersVisible = false;
            this.gridAcc.RowTemplate.Height = 24;
            this.gridAcc.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(2));
            this.gridAcc.RtsSymbolCode = "";
            this.gridAcc.RtsUpdateMode = ((RalvoTia.HTSRtsMode)(1));
            this.gridAcc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridAcc.SelectionStyle = ((TorneNex.HTSSelectionStyle)(4));
            this.gridAcc.Size = new System.Drawing.Size(663, 253);
            this.gridAcc.SortColName = "";
            this.gridAcc.SortDir = ((byte)(0));
            this.gridAcc.TabIndex = 4;
            this.gridAcc.TxId = "";
            this.gridAcc.TxIOSeqNo = 0;
            this.gridAcc.TxMode = ((TorneNex.HTSTxMode)(0));
            this.gridAcc.VisibleRows = 30;
            this.gridAcc.onValueManualChanging += new RalvoTia.TAxGrid.eventValueManualChanging(this.gridAcc_onValueManualChanging);
            this.gridAcc.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridAcc_CellClick);
            this.gridAcc.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridAcc_CellMouseEnter);
            this.gridAcc.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridAcc_CellMouseLeave);
            // 
            // colMain
            // 
            this.colMain.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(1));
            this.colMain.Attributes = ((ulong)(0ul));
            this.colMain.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colMain.BaseFont = baseFontInfo1;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.colMain.DefaultCellStyle = dataGridViewCellStyle4;
            this.colMain.EditAttribute = 0;
            this.colMain.ExcelHeaderText = "";
            this.colMain.Filter = "";
            this.colMain.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colMain.HeaderImage = null;
            this.colMain.HeaderText = "預設";
            this.colMain.Name = "colMain";
            this.colMain.ReadOnly = true;
            this.colMain.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMain.RtsCode = false;
            this.colMain.Skip = false;
            this.colMain.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMain.TxId = "";
            this.colMain.TxIdMulti = "";
            this.colMain.TxLength = 0;
            this.colMain.Width = 44;
            // 
            // colMkt
            // 
            this.colMkt.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.colMkt.Attributes = ((ulong)(0ul));
            this.colMkt.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colMkt.BaseFont = baseFontInfo2;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colMkt.DefaultCellStyle = dataGridViewCellStyle5;
            this.colMkt.EditAttribute = 0;
            this.colMkt.ExcelHeaderText = "";
            this.colMkt.Filter = "";
            this.colMkt.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colMkt.HeaderImage = null;
            this.colMkt.HeaderText = "帳戶";
            this.colMkt.Name = "colMkt";
            this.colMkt.ReadOnly = true;
            this.colMkt.RtsCode = false;
            this.colMkt.Skip = false;
            this.colMkt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMkt.TxId = "";
            this.colMkt.TxIdMulti = "";
            this.colMkt.TxLength = 0;
            this.colMkt.Width = 99;
            // 
            // colID
            // 
            this.colID.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.colID.Attributes = ((ulong)(0ul));
            this.colID.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colID.BaseFont = baseFontInfo3;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colID.DefaultCellStyle = dataGridViewCellStyle6;
            this.colID.EditAttribute = 0;
            this.colID.ExcelHeaderText = "";
            this.colID.Filter = "";
            this.colID.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colID.HeaderImage = null;
            this.colID.HeaderText = "身分證號";
            this.colID.Name = "colID";
            this.colID.ReadOnly = true;
            this.colID.RtsCode = false;
            this.colID.Skip = false;
            this.colID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colID.TxId = "";
            this.colID.TxIdMulti = "";
            this.colID.TxLength = 0;
            this.colID.Width = 130;
            // 
            // colAcno
            // 
            this.colAcno.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.colAcno.Attributes = ((ulong)(0ul));
            this.colAcno.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colAcno.BaseFont = baseFontInfo4;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAcno.DefaultCellStyle = dataGridViewCellStyle7;
            this.colAcno.EditAttribute = 0;
            this.colAcno.ExcelHeaderText = "";
            this.colAcno.Filter = "";
            this.colAcno.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colAcno.HeaderImage = null;
            this.colAcno.HeaderText = "帳號";
            this.colAcno.Name = "colAcno";
            this.colAcno.ReadOnly = true;
            this.colAcno.RtsCode = false;
            this.colAcno.Skip = false;
            this.colAcno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAcno.TxId = "";
            this.colAcno.TxIdMulti = "";
            this.colAcno.TxLength = 0;
            this.colAcno.Width = 99;
            // 
            // colAccName
            // 
            this.colAccName.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.colAccName.Attributes = ((ulong)(0ul));
            this.colAccName.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colAccName.BaseFont = baseFontInfo5;
            this.colAccName.EditAttribute = 0;
            this.colAccName.ExcelHeaderText = "";
            this.colAccName.Filter = "";
            this.colAccName.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colAccName.HeaderImage = null;
            this.colAccName.HeaderText = "姓名";
            this.colAccName.Name = "colAccName";
            this.colAccName.ReadOnly = true;
            this.colAccName.RtsCode = false;
            this.colAccName.Skip = false;
            this.colAccName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAccName.TxId = "";
            this.colAccName.TxIdMulti = "";
            this.colAccName.TxLength = 0;
            this.colAccName.Width = 98;
            // 
            // colStatus
            // 
            this.colStatus.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colStatus.BaseFont = baseFontInfo6;
            this.colStatus.Check = RalvoTia.CheckFlagEx.Unchecked;
            this.colStatus.EditAttribute = 0;
            this.colStatus.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colStatus.HeaderImage = null;
            this.colStatus.HeaderText = "\u3000使用";
            this.colStatus.Name = "colStatus";
            this.colStatus.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colStatus.Skip = true;
            this.colStatus.TxCheckedValue = "Y";
            this.colStatus.TxLength = 0;
            this.colStatus.Width = 60;
            this.colStatus.WidthEx = 60;
            // 
            // colCerType
            // 
            this.colCerType.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.colCerType.Attributes = ((ulong)(0ul));
            this.colCerType.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colCerType.BaseFont = baseFontInfo7;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colCerType.DefaultCellStyle = dataGridViewCellStyle8;
            this.colCerType.EditAttribute = 0;
            this.colCerType.ExcelHeaderText = "";
            this.colCerType.Filter = "";
            this.colCerType.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colCerType.HeaderImage = null;
            this.colCerType.HeaderText = "憑證類別";
            this.colCerType.Name = "colCerType";
            this.colCerType.ReadOnly = true;
            this.colCerType.RtsCode = false;
            this.colCerType.Skip = false;
            this.colCerType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCerType.TxId = "";
            this.colCerType.TxIdMulti = "";
            this.colCerType.TxLength = 0;
            this.colCerType.Width = 129;
            // 
            // btnReload
            // 
            this.btnReload.AutoEllipsisEx = false;
            this.btnReload.AutoZoom = false;
            this.btnReload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReload.CustomBackgroundColor = false;
            this.btnReload.FocusedWithoutFrame = true;
            this.btnReload.Location = new System.Drawing.Point(121, 0);
            this.btnReload.Margin = new System.Windows.Forms.Padding(0);
            this.btnReload.Name = "btnReload";
            this.btnReload.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnReload.SelectedEx = false;
            this.btnReload.Size = new System.Drawing.Size(80, 22);
            this.btnReload.TabIndex = 1;
            this.btnReload.Text = "帳號更新";
            this.btnReload.TextAlignEx = ((RalvoTia.AxButtonTextAlignment)(1));
            this.btnReload.ToolTipText = "";
            this.btnReload.UseVisualStyleBackColor = true;
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // btnAddDel
            // 
            this.btnAddDel.AutoEllipsisEx = false;
            this.btnAddDel.AutoZoom = false;
            this.btnAddDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddDel.CustomBackgroundColor = false;
            this.btnAddDel.FocusedWithoutFrame = true;
            this.btnAddDel.Location = new System.Drawing.Point(0, 0);
            this.btnAddDel.Margin = new System.Windows.Forms.Padding(0);
            this.btnAddDel.Name = "btnAddDel";
            this.btnAddDel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnAddDel.SelectedEx = false;
            this.btnAddDel.Size = new System.Drawing.Size(120, 22);
            this.btnAddDel.TabIndex = 0;
            this.btnAddDel.Text = "新增/移除 帳號";
            this.btnAddDel.TextAlignEx = ((RalvoTia.AxButtonTextAlignment)(1));
            this.btnAddDel.ToolTipText = "";
            this.btnAddDel.UseVisualStyleBackColor = true;
            this.btnAddDel.Click += new System.EventHandler(this.btnAddDel_Click);
            // 
            // pagePswd
            // 
            this.pagePswd.Controls.Add(this.gridUID);
            this.pagePswd.Controls.Add(this.btnRefresh);
            this.pagePswd.Location = new System.Drawing.Point(4, 28);
            this.pagePswd.Name = "pagePswd";
            this.pagePswd.Padding = new System.Windows.Forms.Padding(3);
            this.pagePswd.Size = new System.Drawing.Size(663, 276);
            this.pagePswd.TabIndex = 1;
            this.pagePswd.Text = "密碼設定";
            this.pagePswd.UseVisualStyleBackColor = true;
            // 
            // gridUID
            // 
            this.gridUID.AllowUserToAddRows = false;
            this.gridUID.AllowUserToDeleteRows = false;
            this.gridUID.AllowUserToOrderColumns = true;
            this.gridUID.AllowUserToResizeRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridUID.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.gridUID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridUID.AutoZoom = true;
            this.gridUID.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            this.gridUID.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridUID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridUID.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridUID.CellPaddingSize = new System.Drawing.SizeF(8F, 4F);
            this.gridUID.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridUID.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.gridUID.ColumnHeadersHeight = 28;
            this.gridUID.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colUID,
            this.colUIDName,
            this.colOPswdText,
            this.colOrdPswd,
            this.colLogonPswd});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle11.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridUID.DefaultCellStyle = dataGridViewCellStyle11;
            this.gridUID.DisplayCellSize = 50;
            this.gridUID.EnableHeadersVisualStyles = false;
            this.gridUID.EvenRowBackColorIndex = ((TorneNex.HTSColorIndex)(140));
            this.gridUID.FieldSettingExtName = "";
            this.gridUID.FillColumnsSize = true;
            this.gridUID.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridUID.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridUID.HeadBackColorIndex = ((TorneNex.HTSColorIndex)(146));
            this.gridUID.HeadForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.gridUID.KeepPrevPage = false;
            this.gridUID.Location = new System.Drawing.Point(0, 23);
            this.gridUID.Margin = new System.Windows.Forms.Padding(0);
            this.gridUID.MaxRows = 100;
            this.gridUID.MergeHeader.RowCount = 1;
            this.gridUID.MultiSelect = false;
            this.gridUID.Name = "gridUID";
            this.gridUID.OddRowBackColorIndex = ((TorneNex.HTSColorIndex)(140));
            this.gridUID.PageScroll = false;
            this.gridUID.PageUpReSend = true;
            this.gridUID.RowHeadersVisible = false;
            this.gridUID.RowTemplate.Height = 24;
            this.gridUID.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(2));
            this.gridUID.RtsSymbolCode = "";
            this.gridUID.RtsUpdateMode = ((RalvoTia.HTSRtsMode)(1));
            this.gridUID.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridUID.SelectionStyle = ((TorneNex.HTSSelectionStyle)(4));
            this.gridUID.Size = new System.Drawing.Size(663, 253);
            this.gridUID.SortColName = "";
            this.gridUID.SortDir = ((byte)(0));
            this.gridUID.TabIndex = 7;
            this.gridUID.TxId = "";
            this.gridUID.TxIOSeqNo = 0;
            this.gridUID.TxMode = ((TorneNex.HTSTxMode)(0));
            this.gridUID.VisibleRows = 30;
            this.gridUID.onCellClickExec += new RalvoTia.TAxGrid.eventCellClickExec(this.gridUID_onCellClickExec);
            // 
            // colUID
            // 
            this.colUID.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.colUID.Attributes = ((ulong)(0ul));
            this.colUID.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colUID.BaseFont = baseFontInfo8;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colUID.DefaultCellStyle = dataGridViewCellStyle12;
            this.colUID.EditAttribute = 0;
            this.colUID.ExcelHeaderText = "";
            this.colUID.Filter = "";
            this.colUID.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colUID.HeaderImage = null;
            this.colUID.HeaderText = "身分證號";
            this.colUID.Name = "colUID";
            this.colUID.ReadOnly = true;
            this.colUID.RtsCode = false;
            this.colUID.Skip = false;
            this.colUID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colUID.TxId = "";
            this.colUID.TxIdMulti = "";
            this.colUID.TxLength = 0;
            this.colUID.Width = 167;
            // 
            // colUIDName
            // 
            this.colUIDName.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.colUIDName.Attributes = ((ulong)(0ul));
            this.colUIDName.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colUIDName.BaseFont = baseFontInfo9;
            this.colUIDName.EditAttribute = 0;
            this.colUIDName.ExcelHeaderText = "";
            this.colUIDName.Filter = "";
            this.colUIDName.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colUIDName.HeaderImage = null;
            this.colUIDName.HeaderText = "姓名";
            this.colUIDName.Name = "colUIDName";
            this.colUIDName.ReadOnly = true;
            this.colUIDName.RtsCode = false;
            this.colUIDName.Skip = false;
            this.colUIDName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colUIDName.TxId = "";
            this.colUIDName.TxIdMulti = "";
            this.colUIDName.TxLength = 0;
            this.colUIDName.Width = 135;
            // 
            // colOPswdText
            // 
            this.colOPswdText.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.colOPswdText.Attributes = ((ulong)(0ul));
            this.colOPswdText.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colOPswdText.BaseFont = baseFontInfo10;
            this.colOPswdText.EditAttribute = 0;
            this.colOPswdText.ExcelHeaderText = "";
            this.colOPswdText.Filter = "";
            this.colOPswdText.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colOPswdText.HeaderImage = null;
            this.colOPswdText.HeaderText = "下單密碼設定";
            this.colOPswdText.Name = "colOPswdText";
            this.colOPswdText.ReadOnly = true;
            this.colOPswdText.RtsCode = false;
            this.colOPswdText.Skip = false;
            this.colOPswdText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOPswdText.TxId = "";
            this.colOPswdText.TxIdMulti = "";
            this.colOPswdText.TxLength = 0;
            this.colOPswdText.Width = 197;
            // 
            // colOrdPswd
            // 
            this.colOrdPswd.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colOrdPswd.BaseFont = baseFontInfo11;
            this.colOrdPswd.ButtonText = "設定";
            this.colOrdPswd.EditAttribute = 0;
            this.colOrdPswd.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colOrdPswd.HeaderImage = null;
            this.colOrdPswd.HeaderText = "下單密碼";
            this.colOrdPswd.Name = "colOrdPswd";
            this.colOrdPswd.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOrdPswd.Width = 80;
            this.colOrdPswd.WidthEx = 80;
            // 
            // colLogonPswd
            // 
            this.colLogonPswd.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colLogonPswd.BaseFont = baseFontInfo12;
            this.colLogonPswd.ButtonText = "修改";
            this.colLogonPswd.EditAttribute = 0;
            this.colLogonPswd.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colLogonPswd.HeaderImage = null;
            this.colLogonPswd.HeaderText = "登入密碼";
            this.colLogonPswd.Name = "colLogonPswd";
            this.colLogonPswd.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colLogonPswd.Width = 80;
            this.colLogonPswd.WidthEx = 80;
            // 
            // btnRefresh
            // 
            this.btnRefresh.AutoEllipsisEx = false;
            this.btnRefresh.AutoZoom = false;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.CustomBackgroundColor = false;
            this.btnRefresh.FocusedWithoutFrame = true;
            this.btnRefresh.Location = new System.Drawing.Point(0, 0);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnRefresh.SelectedEx = false;
            this.btnRefresh.Size = new System.Drawing.Size(80, 22);
            this.btnRefresh.TabIndex = 5;
            this.btnRefresh.Text = "重新查詢";
            this.btnRefresh.TextAlignEx = ((RalvoTia.AxButtonTextAlignment)(1));
            this.btnRefresh.ToolTipText = "";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // labMsg
            // 
            this.labMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labMsg.ForeColor = System.Drawing.Color.Blue;
            this.labMsg.Location = new System.Drawing.Point(0, 309);
            this.labMsg.Margin = new System.Windows.Forms.Padding(0);
            this.labMsg.Name = "labMsg";
            this.labMsg.Size = new System.Drawing.Size(590, 22);
            this.labMsg.TabIndex = 6;
            // 
            // labelTime
            // 
            this.labelTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTime.ForeColor = System.Drawing.Color.Blue;
            this.labelTime.Location = new System.Drawing.Point(592, 309);
            this.labelTime.Margin = new System.Windows.Forms.Padding(0);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(75, 22);
            this.labelTime.TabIndex = 7;
            // 
            // AxScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColorIndex = ((TorneNex.HTSColorIndex)(141));
            this.Controls.Add(this.labelTime);
            this.Controls.Add(this.labMsg);
            this.Controls.Add(this.tabMAcc);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "AxScreen";
            this.ProxyProp = 1;
            this.ScreenTitle = "[0809] 多帳號設定";
            this.Size = new System.Drawing.Size(671, 331);
            this.TxCode = "vlhossox";
            this.TxPath = ((TorneNex.HTSTxPath)(1));
            this.tabMAcc.ResumeLayout(false);
            this.pageAcc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAcc)).EndInit();
            this.pagePswd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridUID)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabMAcc;
        private System.Windows.Forms.TabPage pageAcc;
        private System.Windows.Forms.TabPage pagePswd;
        private RalvoTia.TAxButton btnAddDel;
        private RalvoTia.TAxButton btnReload;
        private RalvoTia.TAxButton btnSubmit;
        private RalvoTia.TAxGrid gridAcc;
        private RalvoTia.TAxGrid gridUID;
        private RalvoTia.TAxButton btnRefresh;
        private System.Windows.Forms.Label labMsg;
        private RalvoTia.TAxGridTextBoxColumn colUID;
        private RalvoTia.TAxGridTextBoxColumn colUIDName;
        private RalvoTia.TAxGridTextBoxColumn colOPswdText;
        private RalvoTia.TAxGridExButtonColumn colOrdPswd;
        private RalvoTia.TAxGridExButtonColumn colLogonPswd;
        private RalvoTia.TAxGridTextBoxColumn colMain;
        private RalvoTia.TAxGridTextBoxColumn colMkt;
        private RalvoTia.TAxGridTextBoxColumn colID;
        private RalvoTia.TAxGridTextBoxColumn colAcno;
        private RalvoTia.TAxGridTextBoxColumn colAccName;
        private RalvoTia.TAxGridExCheckBoxColumn colStatus;
        private RalvoTia.TAxGridTextBoxColumn colCerType;
        private System.Windows.Forms.Label labelTime;
    }
}
