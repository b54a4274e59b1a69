namespace DALVIREL
{
    internal partial class GOAccSetup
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo1 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GOAccSetup));
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo5 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelGroup = new System.Windows.Forms.GroupBox();
            this.btnGpMoveDown = new RalvoTia.TAxButton();
            this.btnGpMoveUp = new RalvoTia.TAxButton();
            this.btnGpDelAll = new RalvoTia.TAxButton();
            this.btnGpDel = new RalvoTia.TAxButton();
            this.btnGpRename = new RalvoTia.TAxButton();
            this.btnGpNew = new RalvoTia.TAxButton();
            this.gridGroup = new System.Windows.Forms.DataGridView();
            this.colGName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelAcc = new System.Windows.Forms.GroupBox();
            this.gridAcc = new RalvoTia.TAxGrid();
            this.colAccCheck = new RalvoTia.TAxGridExCheckBoxColumn();
            this.colAcc = new RalvoTia.TAxGridTextBoxColumn();
            this.colAccName = new RalvoTia.TAxGridTextBoxColumn();
            this.panelGAcc = new System.Windows.Forms.GroupBox();
            this.gridGAcc = new RalvoTia.TAxGrid();
            this.colGAccCheck = new RalvoTia.TAxGridExCheckBoxColumn();
            this.colGAcc = new RalvoTia.TAxGridTextBoxColumn();
            this.colGAccName = new RalvoTia.TAxGridTextBoxColumn();
            this.colGAccRatio = new RalvoTia.TAxGridExNumericSpinColumn();
            this.colGAccTimes = new RalvoTia.TAxGridExNumericSpinColumn();
            this.colGAccMain = new RalvoTia.TAxGridTextBoxColumn();
            this.btnNew = new RalvoTia.TAxButton();
            this.btnDel = new RalvoTia.TAxButton();
            this.btnMoveDown = new RalvoTia.TAxButton();
            this.btnMoveUp = new RalvoTia.TAxButton();
            this.btnCancel = new RalvoTia.TAxButton();
            this.btnOK = new RalvoTia.TAxButton();
            this.labADesc = new System.Windows.Forms.Label();
            this.labGDesc = new System.Windows.Forms.Label();
            this.cbSmartAssign = new System.Windows.Forms.CheckBox();
            this.btnAbout = new RalvoTia.TAxButton();
            this.panelGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridGroup)).BeginInit();
            this.panelAcc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAcc)).BeginInit();
            this.panelGAcc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridGAcc)).BeginInit();
            this.SuspendLayout();
            // 
            // panelGroup
            // 
            this.panelGroup.Controls.Add(this.btnGpMoveDown);
            this.panelGroup.Controls.Add(this.btnGpMoveUp);
            this.panelGroup.Controls.Add(this.btnGpDelAll);
            this.panelGroup.Controls.Add(this.btnGpDel);
            this.panelGroup.Controls.Add(this.btnGpRename);
            this.panelGroup.Controls.Add(this.btnGpNew);
            this.panelGroup.Controls.Add(this.gridGroup);
            this.panelGroup.Location = new System.Drawing.Point(8, 4);
            this.panelGroup.Margin = new System.Windows.Forms.Padding(0);
            this.panelGroup.Name = "panelGroup";
            this.panelGroup.Size = new System.Drawing.Size(168, 458);
            this.panelGroup.TabIndex = 1;
            this.panelGroup.TabStop = false;
            this.panelGroup.Text = "群組";
            // 
            // btnGpMoveDown
            // 
            this.btnGpMoveDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGpMoveDown.AutoEllipsisEx = false;
            this.btnGpMoveDown.AutoZoom = false;
            this.btnGpMoveDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGpMoveDown.CustomBackgroundColor = false;
            this.btnGpMoveDown.FocusedWithoutFrame = true;
            this.btnGpMoveDown.Location = new System.Drawing.Point(85, 430);
            this.btnGpMoveDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnGpMoveDown.Name = "btnGpMoveDown";
            this.btnGpMoveDown.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnGpMoveDown.SelectedEx = false;
            this.btnGpMoveDown.Size = new System.Drawing.Size(79, 24);
            this.btnGpMoveDown.TabIndex = 9;
            this.btnGpMoveDown.Text = "下移";
            this.btnGpMoveDown.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnGpMoveDown.ToolTipText = "";
            this.btnGpMoveDown.UseVisualStyleBackColor = true;
            this.btnGpMoveDown.Click += new System.EventHandler(this.btnGpMoveDown_Click);
            // 
            // btnGpMoveUp
            // 
            this.btnGpMoveUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGpMoveUp.AutoEllipsisEx = false;
            this.btnGpMoveUp.AutoZoom = false;
            this.btnGpMoveUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGpMoveUp.CustomBackgroundColor = false;
            this.btnGpMoveUp.FocusedWithoutFrame = true;
            this.btnGpMoveUp.Location = new System.Drawing.Point(4, 430);
            this.btnGpMoveUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnGpMoveUp.Name = "btnGpMoveUp";
            this.btnGpMoveUp.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnGpMoveUp.SelectedEx = false;
            this.btnGpMoveUp.Size = new System.Drawing.Size(80, 24);
            this.btnGpMoveUp.TabIndex = 8;
            this.btnGpMoveUp.Text = "上移";
            this.btnGpMoveUp.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnGpMoveUp.ToolTipText = "";
            this.btnGpMoveUp.UseVisualStyleBackColor = true;
            this.btnGpMoveUp.Click += new System.EventHandler(this.btnGpMoveUp_Click);
            // 
            // btnGpDelAll
            // 
            this.btnGpDelAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGpDelAll.AutoEllipsisEx = false;
            this.btnGpDelAll.AutoZoom = false;
            this.btnGpDelAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGpDelAll.CustomBackgroundColor = false;
            this.btnGpDelAll.FocusedWithoutFrame = true;
            this.btnGpDelAll.Location = new System.Drawing.Point(85, 405);
            this.btnGpDelAll.Margin = new System.Windows.Forms.Padding(0);
            this.btnGpDelAll.Name = "btnGpDelAll";
            this.btnGpDelAll.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnGpDelAll.SelectedEx = false;
            this.btnGpDelAll.Size = new System.Drawing.Size(79, 24);
            this.btnGpDelAll.TabIndex = 7;
            this.btnGpDelAll.Text = "全刪除";
            this.btnGpDelAll.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnGpDelAll.ToolTipText = "";
            this.btnGpDelAll.UseVisualStyleBackColor = true;
            this.btnGpDelAll.Click += new System.EventHandler(this.btnGpDelAll_Click);
            // 
            // btnGpDel
            // 
            this.btnGpDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGpDel.AutoEllipsisEx = false;
            this.btnGpDel.AutoZoom = false;
            this.btnGpDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGpDel.CustomBackgroundColor = false;
            this.btnGpDel.FocusedWithoutFrame = true;
            this.btnGpDel.Location = new System.Drawing.Point(4, 405);
            this.btnGpDel.Margin = new System.Windows.Forms.Padding(0);
            this.btnGpDel.Name = "btnGpDel";
            this.btnGpDel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnGpDel.SelectedEx = false;
            this.btnGpDel.Size = new System.Drawing.Size(80, 24);
            this.btnGpDel.TabIndex = 6;
            this.btnGpDel.Text = "刪除";
            this.btnGpDel.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnGpDel.ToolTipText = "";
            this.btnGpDel.UseVisualStyleBackColor = true;
            this.btnGpDel.Click += new System.EventHandler(this.btnGpDel_Click);
            // 
            // btnGpRename
            // 
            this.btnGpRename.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGpRename.AutoEllipsisEx = false;
            this.btnGpRename.AutoZoom = false;
            this.btnGpRename.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGpRename.CustomBackgroundColor = false;
            this.btnGpRename.FocusedWithoutFrame = true;
            this.btnGpRename.Location = new System.Drawing.Point(85, 380);
            this.btnGpRename.Margin = new System.Windows.Forms.Padding(0);
            this.btnGpRename.Name = "btnGpRename";
            this.btnGpRename.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnGpRename.SelectedEx = false;
            this.btnGpRename.Size = new System.Drawing.Size(79, 24);
            this.btnGpRename.TabIndex = 5;
            this.btnGpRename.Text = "更名";
            this.btnGpRename.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnGpRename.ToolTipText = "";
            this.btnGpRename.UseVisualStyleBackColor = true;
            this.btnGpRename.Click += new System.EventHandler(this.btnGpRename_Click);
            // 
            // btnGpNew
            // 
            this.btnGpNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGpNew.AutoEllipsisEx = false;
            this.btnGpNew.AutoZoom = false;
            this.btnGpNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGpNew.CustomBackgroundColor = false;
            this.btnGpNew.FocusedWithoutFrame = true;
            this.btnGpNew.Location = new System.Drawing.Point(4, 380);
            this.btnGpNew.Margin = new System.Windows.Forms.Padding(0);
            this.btnGpNew.Name = "btnGpNew";
            this.btnGpNew.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnGpNew.SelectedEx = false;
            this.btnGpNew.Size = new System.Drawing.Size(80, 24);
            this.btnGpNew.TabIndex = 4;
            this.btnGpNew.Text = "新增";
            this.btnGpNew.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnGpNew.ToolTipText = "";
            this.btnGpNew.UseVisualStyleBackColor = true;
            this.btnGpNew.Click += new System.EventHandler(this.btnGpNew_Click);
            // 
            // gridGroup
            // 
            this.gridGroup.AllowUserToAddRows = false;
            this.gridGroup.AllowUserToDeleteRows = false;
            this.gridGroup.AllowUserToResizeRows = false;
            this.gridGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridGroup.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridGroup.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridGroup.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridGroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridGroup.ColumnHeadersVisible = false;
            this.gridGroup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colGName});
            this.gridGroup.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.gridGroup.Location = new System.Drawing.Point(4, 24);
            this.gridGroup.MultiSelect = false;
            this.gridGroup.Name = "gridGroup";
            this.gridGroup.RowHeadersVisible = false;
            this.gridGroup.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridGroup.RowTemplate.Height = 24;
            this.gridGroup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridGroup.Size = new System.Drawing.Size(160, 353);
            this.gridGroup.TabIndex = 0;
            this.gridGroup.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.gridGroup_CellValidating);
            this.gridGroup.CurrentCellChanged += new System.EventHandler(this.gridGroup_CurrentCellChanged);
            this.gridGroup.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridGroup_EditingControlShowing);
            // 
            // colGName
            // 
            this.colGName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colGName.HeaderText = "名稱";
            this.colGName.Name = "colGName";
            // 
            // panelAcc
            // 
            this.panelAcc.Controls.Add(this.gridAcc);
            this.panelAcc.Location = new System.Drawing.Point(180, 4);
            this.panelAcc.Margin = new System.Windows.Forms.Padding(0);
            this.panelAcc.Name = "panelAcc";
            this.panelAcc.Size = new System.Drawing.Size(440, 225);
            this.panelAcc.TabIndex = 2;
            this.panelAcc.TabStop = false;
            this.panelAcc.Text = "可用帳號";
            // 
            // gridAcc
            // 
            this.gridAcc.AllowUserToAddRows = false;
            this.gridAcc.AllowUserToDeleteRows = false;
            this.gridAcc.AllowUserToOrderColumns = true;
            this.gridAcc.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridAcc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridAcc.AutoZoom = false;
            this.gridAcc.BackColorIndex = TorneNex.HTSColorIndex.Color141;
            this.gridAcc.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridAcc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridAcc.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridAcc.CellPaddingSize = new System.Drawing.SizeF(8F, 2F);
            this.gridAcc.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridAcc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridAcc.ColumnHeadersHeight = 26;
            this.gridAcc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAccCheck,
            this.colAcc,
            this.colAccName});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridAcc.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridAcc.EnableHeadersVisualStyles = false;
            this.gridAcc.EvenRowBackColorIndex = TorneNex.HTSColorIndex.Color141;
            this.gridAcc.FieldSettingExtName = "";
            this.gridAcc.FillColumnsSize = true;
            this.gridAcc.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridAcc.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridAcc.HeadBackColorIndex = TorneNex.HTSColorIndex.Color_Unknown;
            this.gridAcc.HeadForeColorIndex = TorneNex.HTSColorIndex.Color_Unknown;
            this.gridAcc.KeepPrevPage = false;
            this.gridAcc.Location = new System.Drawing.Point(4, 24);
            this.gridAcc.Margin = new System.Windows.Forms.Padding(0);
            this.gridAcc.MaxRows = 100;
            this.gridAcc.MergeHeader.RowCount = 1;
            this.gridAcc.MultiSelect = false;
            this.gridAcc.Name = "gridAcc";
            this.gridAcc.OddRowBackColorIndex = TorneNex.HTSColorIndex.Color141;
            this.gridAcc.PageScroll = false;
            this.gridAcc.PageUpReSend = true;
            this.gridAcc.RowHeadersVisible = false;
            this.gridAcc.RowTemplate.Height = 24;
            this.gridAcc.RtsShowyMode = TorneNex.HTSRtsShowyMode.Color_F;
            this.gridAcc.RtsSymbolCode = "";
            this.gridAcc.RtsUpdateMode = RalvoTia.HTSRtsMode.VisibleRows;
            this.gridAcc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridAcc.SelectionStyle = TorneNex.HTSSelectionStyle.Nature;
            this.gridAcc.Size = new System.Drawing.Size(432, 195);
            this.gridAcc.SortColName = "";
            this.gridAcc.SortDir = ((byte)(0));
            this.gridAcc.TabIndex = 0;
            this.gridAcc.TxId = "";
            this.gridAcc.TxIOSeqNo = 0;
            this.gridAcc.TxMode = TorneNex.HTSTxMode.Txn_A;
            this.gridAcc.VisibleRows = 30;
            this.gridAcc.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridAcc_CellDoubleClick);
            // 
            // colAccCheck
            // 
            this.colAccCheck.BackColorIndex = TorneNex.HTSColorIndex.Color_Unknown;
            this.colAccCheck.BaseFont = baseFontInfo1;
            this.colAccCheck.Check = RalvoTia.CheckFlagEx.Unchecked;
            this.colAccCheck.EditAttribute = (int)TorneNex.EnumDataAttribute.None;
            this.colAccCheck.ForeColorIndex = TorneNex.HTSColorIndex.Color_Unknown;
            this.colAccCheck.HeaderImage = null;
            this.colAccCheck.HeaderText = "";
            this.colAccCheck.Name = "colAccCheck";
            this.colAccCheck.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colAccCheck.Skip = true;
            this.colAccCheck.TxCheckedValue = "Y";
            this.colAccCheck.TxLength = 0;
            this.colAccCheck.Width = 20;
            this.colAccCheck.WidthEx = 20;
            // 
            // colAcc
            // 
            this.colAcc.Adjustment = RalvoTia.modeColumnWidthAdjustment.LEFT;
            this.colAcc.Attributes = 0;
            this.colAcc.BackColorIndex = TorneNex.HTSColorIndex.Color_Unknown;
            this.colAcc.BaseFont = baseFontInfo2;
            this.colAcc.EditAttribute = (int)TorneNex.EnumDataAttribute.None;
            this.colAcc.ExcelHeaderText = "";
            this.colAcc.Filter = "";
            this.colAcc.ForeColorIndex = TorneNex.HTSColorIndex.Color_Unknown;
            this.colAcc.HeaderImage = null;
            this.colAcc.HeaderText = "帳號";
            this.colAcc.Name = "colAcc";
            this.colAcc.ReadOnly = true;
            this.colAcc.RtsCode = false;
            this.colAcc.Skip = false;
            this.colAcc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAcc.TxId = "";
            this.colAcc.TxIdMulti = "";
            this.colAcc.TxLength = 0;
            this.colAcc.Width = 204;
            // 
            // colAccName
            // 
            this.colAccName.Adjustment = RalvoTia.modeColumnWidthAdjustment.LEFT;
            this.colAccName.Attributes = 0;
            this.colAccName.BackColorIndex = TorneNex.HTSColorIndex.Color_Unknown;
            this.colAccName.BaseFont = baseFontInfo3;
            this.colAccName.EditAttribute = (int)TorneNex.EnumDataAttribute.None;
            this.colAccName.ExcelHeaderText = "";
            this.colAccName.Filter = "";
            this.colAccName.ForeColorIndex = TorneNex.HTSColorIndex.Color_Unknown;
            this.colAccName.HeaderImage = null;
            this.colAccName.HeaderText = "名稱";
            this.colAccName.Name = "colAccName";
            this.colAccName.ReadOnly = true;
            this.colAccName.RtsCode = false;
            this.colAccName.Skip = false;
            this.colAccName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAccName.TxId = "";
            this.colAccName.TxIdMulti = "";
            this.colAccName.TxLength = 0;
            this.colAccName.Width = 204;
            // 
            // panelGAcc
            // 
            this.panelGAcc.Controls.Add(this.gridGAcc);
            this.panelGAcc.Location = new System.Drawing.Point(180, 252);
            this.panelGAcc.Margin = new System.Windows.Forms.Padding(0);
            this.panelGAcc.Name = "panelGAcc";
            this.panelGAcc.Size = new System.Drawing.Size(440, 210);
            this.panelGAcc.TabIndex = 3;
            this.panelGAcc.TabStop = false;
            this.panelGAcc.Text = "群組帳號";
            // 
            // gridGAcc
            // 
            this.gridGAcc.AllowUserToAddRows = false;
            this.gridGAcc.AllowUserToDeleteRows = false;
            this.gridGAcc.AllowUserToOrderColumns = true;
            this.gridGAcc.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridGAcc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.gridGAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridGAcc.AutoZoom = false;
            this.gridGAcc.BackColorIndex = TorneNex.HTSColorIndex.Color141;
            this.gridGAcc.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridGAcc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridGAcc.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridGAcc.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.gridGAcc.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridGAcc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.gridGAcc.ColumnHeadersHeight = 24;
            this.gridGAcc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colGAccCheck,
            this.colGAcc,
            this.colGAccName,
            this.colGAccRatio,
            this.colGAccTimes,
            this.colGAccMain});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridGAcc.DefaultCellStyle = dataGridViewCellStyle6;
            this.gridGAcc.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gridGAcc.EnableHeadersVisualStyles = false;
            this.gridGAcc.EvenRowBackColorIndex = TorneNex.HTSColorIndex.Color141;
            this.gridGAcc.FieldSettingExtName = "";
            this.gridGAcc.FillColumnsSize = true;
            this.gridGAcc.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridGAcc.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridGAcc.HeadBackColorIndex = TorneNex.HTSColorIndex.Color_Unknown;
            this.gridGAcc.HeadForeColorIndex = TorneNex.HTSColorIndex.Color_Unknown;
            this.gridGAcc.KeepPrevPage = false;
            this.gridGAcc.Location = new System.Drawing.Point(4, 24);
            this.gridGAcc.Margin = new System.Windows.Forms.Padding(0);
            this.gridGAcc.MaxRows = 100;
            this.gridGAcc.MergeHeader.RowCount = 1;
            this.gridGAcc.MultiSelect = false;
            this.gridGAcc.Name = "gridGAcc";
            this.gridGAcc.OddRowBackColorIndex = TorneNex.HTSColorIndex.Color141;
            this.gridGAcc.PageScroll = false;
            this.gridGAcc.PageUpReSend = true;
            this.gridGAcc.RowHeadersVisible = false;
            this.gridGAcc.RowTemplate.Height = 24;
            this.gridGAcc.RtsShowyMode = TorneNex.HTSRtsShowyMode.Color_F;
            this.gridGAcc.RtsSymbolCode = "";
            this.gridGAcc.RtsUpdateMode = RalvoTia.HTSRtsMode.VisibleRows;
            this.gridGAcc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridGAcc.SelectionStyle = TorneNex.HTSSelectionStyle.Nature;
            this.gridGAcc.Size = new System.Drawing.Size(432, 180);
            this.gridGAcc.SortColName = "";
            this.gridGAcc.SortDir = ((byte)(0));
            this.gridGAcc.TabIndex = 0;
            this.gridGAcc.TxId = "";
            this.gridGAcc.TxIOSeqNo = 0;
            this.gridGAcc.TxMode = TorneNex.HTSTxMode.Txn_A;
            this.gridGAcc.VisibleRows = 30;
            this.gridGAcc.onValueManualChanged += new RalvoTia.TAxGrid.eventValueManualChanged(this.gridGAcc_onValueManualChanged);
            this.gridGAcc.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridGAcc_CellClick);
            this.gridGAcc.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridGAcc_CellDoubleClick);
            this.gridGAcc.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridGAcc_CellMouseEnter);
            this.gridGAcc.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridGAcc_CellMouseLeave);
            this.gridGAcc.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridGAcc_CellValueChanged);
            // 
            // colGAccCheck
            // 
            this.colGAccCheck.BackColorIndex = TorneNex.HTSColorIndex.Color_Unknown;
            this.colGAccCheck.BaseFont = baseFontInfo4;
            this.colGAccCheck.Check = RalvoTia.CheckFlagEx.Unchecked;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle6.NullValue")));
            this.colGAccCheck.DefaultCellStyle = dataGridViewCellStyle7;
            this.colGAccCheck.EditAttribute = (int)TorneNex.EnumDataAttribute.None;
            this.colGAccCheck.ForeColorIndex = TorneNex.HTSColorIndex.Color_Unknown;
            this.colGAccCheck.HeaderImage = null;
            this.colGAccCheck.HeaderText = "";
            this.colGAccCheck.Name = "colGAccCheck";
            this.colGAccCheck.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colGAccCheck.Skip = true;
            this.colGAccCheck.TxCheckedValue = "Y";
            this.colGAccCheck.TxLength = 0;
            this.colGAccCheck.Width = 20;
            this.colGAccCheck.WidthEx = 20;
            // 
            // colGAcc
            // 
            this.colGAcc.Adjustment = RalvoTia.modeColumnWidthAdjustment.LEFT;
            this.colGAcc.Attributes = 0;
            this.colGAcc.BackColorIndex = TorneNex.HTSColorIndex.Color_Unknown;
            this.colGAcc.BaseFont = baseFontInfo5;
            this.colGAcc.EditAttribute = (int)TorneNex.EnumDataAttribute.None;
            this.colGAcc.ExcelHeaderText = "";
            this.colGAcc.Filter = "";
            this.colGAcc.ForeColorIndex = TorneNex.HTSColorIndex.Color_Unknown;
            this.colGAcc.HeaderImage = null;
            this.colGAcc.HeaderText = "帳號";
            this.colGAcc.Name = "colGAcc";
            this.colGAcc.ReadOnly = true;
            this.colGAcc.RtsCode = false;
            this.colGAcc.Skip = false;
            this.colGAcc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colGAcc.TxId = "";
            this.colGAcc.TxIdMulti = "";
            this.colGAcc.TxLength = 0;
            this.colGAcc.Width = 127;
            // 
            // colGAccName
            // 
            this.colGAccName.Adjustment = RalvoTia.modeColumnWidthAdjustment.LEFT;
            this.colGAccName.Attributes = 0;
            this.colGAccName.BackColorIndex = TorneNex.HTSColorIndex.Color_Unknown;
            this.colGAccName.BaseFont = baseFontInfo6;
            this.colGAccName.EditAttribute = (int)TorneNex.EnumDataAttribute.None;
            this.colGAccName.ExcelHeaderText = "";
            this.colGAccName.Filter = "";
            this.colGAccName.ForeColorIndex = TorneNex.HTSColorIndex.Color_Unknown;
            this.colGAccName.HeaderImage = null;
            this.colGAccName.HeaderText = "名稱";
            this.colGAccName.Name = "colGAccName";
            this.colGAccName.ReadOnly = true;
            this.colGAccName.RtsCode = false;
            this.colGAccName.Skip = false;
            this.colGAccName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colGAccName.TxId = "";
            this.colGAccName.TxIdMulti = "";
            this.colGAccName.TxLength = 0;
            this.colGAccName.Width = 127;
            // 
            // colGAccRatio
            // 
            this.colGAccRatio.BackColorIndex = TorneNex.HTSColorIndex.Color_Unknown;
            this.colGAccRatio.BaseFont = baseFontInfo7;
            this.colGAccRatio.DecimalPlaces = 0;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle7.NullValue")));
            this.colGAccRatio.DefaultCellStyle = dataGridViewCellStyle8;
            this.colGAccRatio.EditAttribute = (int)TorneNex.EnumDataAttribute.None;
            this.colGAccRatio.ForeColorIndex = TorneNex.HTSColorIndex.Color_Unknown;
            this.colGAccRatio.HeaderImage = null;
            this.colGAccRatio.HeaderText = "比例%";
            this.colGAccRatio.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.colGAccRatio.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.colGAccRatio.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.colGAccRatio.Name = "colGAccRatio";
            this.colGAccRatio.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colGAccRatio.Width = 60;
            this.colGAccRatio.WidthEx = 60;
            // 
            // colGAccTimes
            // 
            this.colGAccTimes.BackColorIndex = TorneNex.HTSColorIndex.Color_Unknown;
            this.colGAccTimes.BaseFont = baseFontInfo8;
            this.colGAccTimes.DecimalPlaces = 0;
            this.colGAccTimes.EditAttribute = (int)TorneNex.EnumDataAttribute.None;
            this.colGAccTimes.ForeColorIndex = TorneNex.HTSColorIndex.Color_Unknown;
            this.colGAccTimes.HeaderImage = null;
            this.colGAccTimes.HeaderText = "倍數";
            this.colGAccTimes.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.colGAccTimes.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.colGAccTimes.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.colGAccTimes.Name = "colGAccTimes";
            this.colGAccTimes.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colGAccTimes.Width = 50;
            this.colGAccTimes.WidthEx = 50;
            // 
            // colGAccMain
            // 
            this.colGAccMain.Adjustment = RalvoTia.modeColumnWidthAdjustment.HCENTER;
            this.colGAccMain.Attributes = 0;
            this.colGAccMain.BackColorIndex = TorneNex.HTSColorIndex.Color_Unknown;
            this.colGAccMain.BaseFont = baseFontInfo9;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.colGAccMain.DefaultCellStyle = dataGridViewCellStyle9;
            this.colGAccMain.EditAttribute = (int)TorneNex.EnumDataAttribute.None;
            this.colGAccMain.ExcelHeaderText = "";
            this.colGAccMain.Filter = "";
            this.colGAccMain.ForeColorIndex = TorneNex.HTSColorIndex.Color_Unknown;
            this.colGAccMain.HeaderImage = null;
            this.colGAccMain.HeaderText = "主帳";
            this.colGAccMain.Name = "colGAccMain";
            this.colGAccMain.ReadOnly = true;
            this.colGAccMain.RtsCode = false;
            this.colGAccMain.Skip = false;
            this.colGAccMain.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colGAccMain.TxId = "";
            this.colGAccMain.TxIdMulti = "";
            this.colGAccMain.TxLength = 0;
            this.colGAccMain.Width = 44;
            // 
            // btnNew
            // 
            this.btnNew.AutoEllipsisEx = false;
            this.btnNew.AutoZoom = false;
            this.btnNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNew.CustomBackgroundColor = false;
            this.btnNew.FocusedWithoutFrame = true;
            this.btnNew.Location = new System.Drawing.Point(352, 233);
            this.btnNew.Margin = new System.Windows.Forms.Padding(0);
            this.btnNew.Name = "btnNew";
            this.btnNew.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnNew.SelectedEx = false;
            this.btnNew.Size = new System.Drawing.Size(66, 24);
            this.btnNew.TabIndex = 10;
            this.btnNew.Text = "加入";
            this.btnNew.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnNew.ToolTipText = "";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDel
            // 
            this.btnDel.AutoEllipsisEx = false;
            this.btnDel.AutoZoom = false;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.CustomBackgroundColor = false;
            this.btnDel.FocusedWithoutFrame = true;
            this.btnDel.Location = new System.Drawing.Point(419, 233);
            this.btnDel.Margin = new System.Windows.Forms.Padding(0);
            this.btnDel.Name = "btnDel";
            this.btnDel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnDel.SelectedEx = false;
            this.btnDel.Size = new System.Drawing.Size(66, 24);
            this.btnDel.TabIndex = 11;
            this.btnDel.Text = "移除";
            this.btnDel.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnDel.ToolTipText = "";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.AutoEllipsisEx = false;
            this.btnMoveDown.AutoZoom = false;
            this.btnMoveDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMoveDown.CustomBackgroundColor = false;
            this.btnMoveDown.FocusedWithoutFrame = true;
            this.btnMoveDown.Location = new System.Drawing.Point(553, 233);
            this.btnMoveDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnMoveDown.SelectedEx = false;
            this.btnMoveDown.Size = new System.Drawing.Size(66, 24);
            this.btnMoveDown.TabIndex = 13;
            this.btnMoveDown.Text = "下移";
            this.btnMoveDown.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnMoveDown.ToolTipText = "";
            this.btnMoveDown.UseVisualStyleBackColor = true;
            this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.AutoEllipsisEx = false;
            this.btnMoveUp.AutoZoom = false;
            this.btnMoveUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMoveUp.CustomBackgroundColor = false;
            this.btnMoveUp.FocusedWithoutFrame = true;
            this.btnMoveUp.Location = new System.Drawing.Point(486, 233);
            this.btnMoveUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnMoveUp.SelectedEx = false;
            this.btnMoveUp.Size = new System.Drawing.Size(66, 24);
            this.btnMoveUp.TabIndex = 12;
            this.btnMoveUp.Text = "上移";
            this.btnMoveUp.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnMoveUp.ToolTipText = "";
            this.btnMoveUp.UseVisualStyleBackColor = true;
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoEllipsisEx = false;
            this.btnCancel.AutoZoom = false;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.CustomBackgroundColor = false;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FocusedWithoutFrame = true;
            this.btnCancel.Location = new System.Drawing.Point(540, 466);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnCancel.SelectedEx = false;
            this.btnCancel.Size = new System.Drawing.Size(80, 24);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnCancel.ToolTipText = "";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.AutoEllipsisEx = false;
            this.btnOK.AutoZoom = false;
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.CustomBackgroundColor = false;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.FocusedWithoutFrame = true;
            this.btnOK.Location = new System.Drawing.Point(457, 466);
            this.btnOK.Margin = new System.Windows.Forms.Padding(0);
            this.btnOK.Name = "btnOK";
            this.btnOK.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnOK.SelectedEx = false;
            this.btnOK.Size = new System.Drawing.Size(80, 24);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "確定";
            this.btnOK.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnOK.ToolTipText = "";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // labADesc
            // 
            this.labADesc.AutoSize = true;
            this.labADesc.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labADesc.ForeColor = System.Drawing.Color.Red;
            this.labADesc.Location = new System.Drawing.Point(180, 469);
            this.labADesc.Name = "labADesc";
            this.labADesc.Size = new System.Drawing.Size(184, 17);
            this.labADesc.TabIndex = 16;
            this.labADesc.Text = "✽ 每個群組最多可設定5組帳號";
            // 
            // labGDesc
            // 
            this.labGDesc.AutoSize = true;
            this.labGDesc.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labGDesc.ForeColor = System.Drawing.Color.Red;
            this.labGDesc.Location = new System.Drawing.Point(8, 469);
            this.labGDesc.Name = "labGDesc";
            this.labGDesc.Size = new System.Drawing.Size(140, 17);
            this.labGDesc.TabIndex = 17;
            this.labGDesc.Text = "✽ 最多可設定10組群組";
            // 
            // cbSmartAssign
            // 
            this.cbSmartAssign.AutoSize = true;
            this.cbSmartAssign.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.cbSmartAssign.Location = new System.Drawing.Point(184, 231);
            this.cbSmartAssign.Name = "cbSmartAssign";
            this.cbSmartAssign.Size = new System.Drawing.Size(131, 21);
            this.cbSmartAssign.TabIndex = 18;
            this.cbSmartAssign.Text = "賣出自動調整張數";
            this.cbSmartAssign.UseVisualStyleBackColor = true;
            // 
            // btnAbout
            // 
            this.btnAbout.AutoEllipsisEx = false;
            this.btnAbout.AutoZoom = false;
            this.btnAbout.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAbout.CustomBackgroundColor = false;
            this.btnAbout.FocusedWithoutFrame = true;
            this.btnAbout.Location = new System.Drawing.Point(310, 233);
            this.btnAbout.Margin = new System.Windows.Forms.Padding(0);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnAbout.SelectedEx = false;
            this.btnAbout.Size = new System.Drawing.Size(24, 24);
            this.btnAbout.TabIndex = 19;
            this.btnAbout.TextAlignEx = RalvoTia.AxButtonTextAlignment.Left;
            this.btnAbout.ToolTipText = "功能說明";
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // GOAccSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(628, 498);
            this.Controls.Add(this.labGDesc);
            this.Controls.Add(this.labADesc);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnMoveDown);
            this.Controls.Add(this.btnMoveUp);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnAbout);
            this.Controls.Add(this.panelGAcc);
            this.Controls.Add(this.cbSmartAssign);
            this.Controls.Add(this.panelAcc);
            this.Controls.Add(this.panelGroup);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GOAccSetup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "群組帳號設定";
            this.Load += new System.EventHandler(this.GOAccSetup_Load);
            this.panelGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridGroup)).EndInit();
            this.panelAcc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAcc)).EndInit();
            this.panelGAcc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridGAcc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.GroupBox panelGroup;
        private System.Windows.Forms.DataGridView gridGroup;
        private System.Windows.Forms.GroupBox panelAcc;
        private System.Windows.Forms.GroupBox panelGAcc;
        private RalvoTia.TAxGrid gridAcc;
        private RalvoTia.TAxGridExCheckBoxColumn colAccCheck;
        private RalvoTia.TAxGridTextBoxColumn colAcc;
        private RalvoTia.TAxGridTextBoxColumn colAccName;
        private RalvoTia.TAxGrid gridGAcc;
        private RalvoTia.TAxButton btnNew;
        private RalvoTia.TAxButton btnDel;
        private RalvoTia.TAxButton btnMoveDown;
        private RalvoTia.TAxButton btnMoveUp;
        private RalvoTia.TAxButton btnCancel;
        private RalvoTia.TAxButton btnOK;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGName;
        private RalvoTia.TAxButton btnGpMoveDown;
        private RalvoTia.TAxButton btnGpMoveUp;
        private RalvoTia.TAxButton btnGpDelAll;
        private RalvoTia.TAxButton btnGpDel;
        private RalvoTia.TAxButton btnGpRename;
        private RalvoTia.TAxButton btnGpNew;
        private System.Windows.Forms.Label labADesc;
        private System.Windows.Forms.Label labGDesc;
        private RalvoTia.TAxGridExCheckBoxColumn colGAccCheck;
        private RalvoTia.TAxGridTextBoxColumn colGAcc;
        private RalvoTia.TAxGridTextBoxColumn colGAccName;
        private RalvoTia.TAxGridExNumericSpinColumn colGAccRatio;
        private RalvoTia.TAxGridExNumericSpinColumn colGAccTimes;
        private RalvoTia.TAxGridTextBoxColumn colGAccMain;
        private System.Windows.Forms.CheckBox cbSmartAssign;
        private RalvoTia.TAxButton btnAbout;
    }
}
