namespace TX_OptOrdTemp
{
    partial class TX_OptOrdTemp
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo1 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TX_OptOrdTemp));
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo5 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.TAxComboItem tAxComboItem1 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem2 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem3 = new TorneNex.TAxComboItem();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo11 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.TAxComboItem tAxComboItem4 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem5 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem6 = new TorneNex.TAxComboItem();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo12 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo13 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo14 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo15 = new TorneNex.HTSZoomBase.BaseFontInfo();
            this.comboAcc = new RalvoTia.TAxComboBox();
            this.gridOTmp = new QuaraNo.TAxGridEx();
            this.colCheck = new RalvoTia.TAxGridExCheckBoxColumn();
            this.colBS = new QuaraNo.TAxGridExBuySellColumn();
            this.colSymb = new RalvoTia.TAxGridTextBoxColumn();
            this.colSel = new RalvoTia.TAxGridExButtonColumn();
            this.colName = new RalvoTia.TAxGridTextBoxColumn();
            this.colOQty = new QuaraNo.TAxGridExAmountColumn();
            this.colOPrc = new QuaraNo.TAxGridExPriceColumn();
            this.colBA = new RalvoTia.TAxGridTextBoxColumn();
            this.colBAVol = new RalvoTia.TAxGridTextBoxColumn();
            this.colCond = new RalvoTia.TAxGridExComboBoxColumn();
            this.colKind = new RalvoTia.TAxGridExComboBoxColumn();
            this.colBid1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colBVol1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colAsk1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colAVol1 = new RalvoTia.TAxGridTextBoxColumn();
            this.btnOrder = new RalvoTia.TAxButton();
            this.btnDelAll = new RalvoTia.TAxButton();
            this.btnClear = new RalvoTia.TAxButton();
            this.checkOPrc = new RalvoTia.TAxCheckBox();
            this.checkDelAllAcc = new RalvoTia.TAxCheckBox();
            this.timerFit = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridOTmp)).BeginInit();
            this.SuspendLayout();
            // 
            // comboAcc
            // 
            this.comboAcc.Attributes = ((ulong)(0ul));
            this.comboAcc.AutoTrigger = true;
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
            this.comboAcc.Location = new System.Drawing.Point(0, 1);
            this.comboAcc.Margin = new System.Windows.Forms.Padding(0);
            this.comboAcc.Name = "comboAcc";
            this.comboAcc.Size = new System.Drawing.Size(260, 24);
            this.comboAcc.Skip = false;
            this.comboAcc.TabIndex = 1;
            this.comboAcc.ToUpper = true;
            this.comboAcc.TxId = "ACCNF";
            this.comboAcc.TxIOSeqNo = 0;
            this.comboAcc.TxLength = 0;
            this.comboAcc.TxMode = TorneNex.HTSTxMode.NONE;
            // 
            // gridOTmp
            // 
            this.gridOTmp.AllowUserToAddRows = false;
            this.gridOTmp.AllowUserToDeleteRows = false;
            this.gridOTmp.AllowUserToOrderColumns = true;
            this.gridOTmp.AllowUserToResizeRows = false;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridOTmp.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle28;
            this.gridOTmp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridOTmp.AutoZoom = false;
            this.gridOTmp.BackColorIndex = TorneNex.HTSColorIndex.GRID_BACK;
            this.gridOTmp.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridOTmp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridOTmp.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridOTmp.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.gridOTmp.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle29.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridOTmp.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle29;
            this.gridOTmp.ColumnHeadersHeight = 24;
            this.gridOTmp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCheck,
            this.colBS,
            this.colSymb,
            this.colSel,
            this.colName,
            this.colOQty,
            this.colOPrc,
            this.colBA,
            this.colBAVol,
            this.colCond,
            this.colKind,
            this.colBid1,
            this.colBVol1,
            this.colAsk1,
            this.colAVol1});
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle30.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridOTmp.DefaultCellStyle = dataGridViewCellStyle30;
            this.gridOTmp.EnableHeadersVisualStyles = false;
            this.gridOTmp.EvenRowBackColorIndex = TorneNex.HTSColorIndex.GRID_BACK;
            this.gridOTmp.FieldSettingExtName = "";
            this.gridOTmp.FillColumnsSize = true;
            this.gridOTmp.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridOTmp.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridOTmp.HeadBackColorIndex = TorneNex.HTSColorIndex.GRID_HEAD_BACK;
            this.gridOTmp.HeadForeColorIndex = TorneNex.HTSColorIndex.NORMAL_TEXT;
            this.gridOTmp.KeepPrevPage = false;
            this.gridOTmp.Location = new System.Drawing.Point(0, 51);
            this.gridOTmp.Margin = new System.Windows.Forms.Padding(0);
            this.gridOTmp.MaxRows = 100;
            this.gridOTmp.MergeHeader.RowCount = 1;
            this.gridOTmp.MultiSelect = false;
            this.gridOTmp.Name = "gridOTmp";
            this.gridOTmp.OddRowBackColorIndex = TorneNex.HTSColorIndex.GRID_BACK;
            this.gridOTmp.PageScroll = false;
            this.gridOTmp.PageUpReSend = true;
            this.gridOTmp.RowHeadersVisible = false;
            this.gridOTmp.RowTemplate.Height = 24;
            this.gridOTmp.RtsShowyMode = TorneNex.HTSRtsShowyMode.FLASH;
            this.gridOTmp.RtsSymbolCode = "";
            this.gridOTmp.RtsUpdateMode = RalvoTia.HTSRtsMode.UPDATE;
            this.gridOTmp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridOTmp.SelectionStyle = TorneNex.HTSSelectionStyle.FRAME;
            this.gridOTmp.Size = new System.Drawing.Size(1013, 479);
            this.gridOTmp.SortColName = "";
            this.gridOTmp.SortDir = ((byte)(0));
            this.gridOTmp.TabIndex = 0;
            this.gridOTmp.TxId = "";
            this.gridOTmp.TxIOSeqNo = 0;
            this.gridOTmp.TxMode = TorneNex.HTSTxMode.NONE;
            this.gridOTmp.VisibleRows = 30;
            this.gridOTmp.onValueManualChanged += new RalvoTia.TAxGrid.eventValueManualChanged(this.gridOTmp_onValueManualChanged);
            this.gridOTmp.onUserPaintContent += new RalvoTia.TAxTable.eventUserPaintContent(this.gridOTmp_onUserPaintContent);
            this.gridOTmp.onAfterRtsUpdateCell += new RalvoTia.TAxTable.eventRtsUpdateCell(this.gridOTmp_onAfterRtsUpdateCell);
            this.gridOTmp.onCellClickExec += new RalvoTia.TAxGrid.eventCellClickExec(this.gridOTmp_onCellClickExec);
            // 
            // colCheck
            // 
            this.colCheck.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.colCheck.BaseFont = baseFontInfo1;
            this.colCheck.Check = RalvoTia.CheckFlagEx.UnChecked;
            this.colCheck.EditAttribute = 0;
            this.colCheck.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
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
            // colBS
            // 
            this.colBS.AttachComponent = null;
            this.colBS.AttachMode = QuaraNo.modeAttach.NONE;
            this.colBS.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.colBS.BaseFont = baseFontInfo2;
            this.colBS.BorderFrame = true;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle31.NullValue = resources.GetObject("dataGridViewCellStyle31.NullValue");
            this.colBS.DefaultCellStyle = dataGridViewCellStyle31;
            this.colBS.EditAttribute = 0;
            this.colBS.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.colBS.HeaderImage = null;
            this.colBS.HeaderText = "買賣別";
            this.colBS.Name = "colBS";
            this.colBS.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colBS.Width = 84;
            this.colBS.WidthEx = 84;
            // 
            // colSymb
            // 
            this.colSymb.Adjustment = RalvoTia.modeColumnWidthAdjustment.AUTO;
            this.colSymb.Attributes = ((ulong)(0ul));
            this.colSymb.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.colSymb.BaseFont = baseFontInfo3;
            this.colSymb.EditAttribute = 0;
            this.colSymb.ExcelHeaderText = "";
            this.colSymb.Filter = "";
            this.colSymb.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.colSymb.HeaderImage = null;
            this.colSymb.HeaderText = "代碼";
            this.colSymb.Name = "colSymb";
            this.colSymb.ReadOnly = true;
            this.colSymb.RtsCode = true;
            this.colSymb.Skip = false;
            this.colSymb.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSymb.TxId = "";
            this.colSymb.TxIdMulti = "";
            this.colSymb.TxLength = 0;
            this.colSymb.Width = 131;
            // 
            // colSel
            // 
            this.colSel.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.colSel.BaseFont = baseFontInfo4;
            this.colSel.ButtonText = "權";
            this.colSel.EditAttribute = 0;
            this.colSel.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.colSel.HeaderImage = null;
            this.colSel.HeaderText = "";
            this.colSel.Name = "colSel";
            this.colSel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSel.Width = 26;
            this.colSel.WidthEx = 26;
            // 
            // colName
            // 
            this.colName.Adjustment = RalvoTia.modeColumnWidthAdjustment.AUTO;
            this.colName.Attributes = ((ulong)(0ul));
            this.colName.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.colName.BaseFont = baseFontInfo5;
            this.colName.EditAttribute = 0;
            this.colName.ExcelHeaderText = "";
            this.colName.Filter = "";
            this.colName.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.colName.HeaderImage = null;
            this.colName.HeaderText = "名稱";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.RtsCode = false;
            this.colName.Skip = false;
            this.colName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colName.TxId = "";
            this.colName.TxIdMulti = "";
            this.colName.TxLength = 0;
            this.colName.Width = 130;
            // 
            // colOQty
            // 
            this.colOQty.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.colOQty.BaseFont = baseFontInfo6;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle22.NullValue = resources.GetObject("dataGridViewCellStyle22.NullValue");
            this.colOQty.DefaultCellStyle = dataGridViewCellStyle22;
            this.colOQty.EditAttribute = 0;
            this.colOQty.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.colOQty.HeaderImage = null;
            this.colOQty.HeaderText = "口數";
            this.colOQty.Name = "colOQty";
            this.colOQty.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOQty.Width = 80;
            this.colOQty.WidthEx = 80;
            // 
            // colOPrc
            // 
            this.colOPrc.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.colOPrc.BaseFont = baseFontInfo7;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle32.NullValue = resources.GetObject("dataGridViewCellStyle32.NullValue");
            this.colOPrc.DefaultCellStyle = dataGridViewCellStyle32;
            this.colOPrc.EditAttribute = 0;
            this.colOPrc.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.colOPrc.HeaderImage = null;
            this.colOPrc.HeaderText = "單價";
            this.colOPrc.Name = "colOPrc";
            this.colOPrc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOPrc.Width = 170;
            this.colOPrc.WidthEx = 170;
            // 
            // colBA
            // 
            this.colBA.Adjustment = RalvoTia.modeColumnWidthAdjustment.AUTO;
            this.colBA.Attributes = ((ulong)(1029ul));
            this.colBA.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.colBA.BaseFont = baseFontInfo8;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colBA.DefaultCellStyle = dataGridViewCellStyle33;
            this.colBA.EditAttribute = 0;
            this.colBA.ExcelHeaderText = "";
            this.colBA.Filter = "";
            this.colBA.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.colBA.HeaderImage = null;
            this.colBA.HeaderText = "價一";
            this.colBA.Name = "colBA";
            this.colBA.ReadOnly = true;
            this.colBA.RtsCode = false;
            this.colBA.Skip = false;
            this.colBA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBA.TxId = "";
            this.colBA.TxIdMulti = "";
            this.colBA.TxLength = 0;
            this.colBA.Width = 130;
            // 
            // colBAVol
            // 
            this.colBAVol.Adjustment = RalvoTia.modeColumnWidthAdjustment.AUTO;
            this.colBAVol.Attributes = ((ulong)(1025ul));
            this.colBAVol.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.colBAVol.BaseFont = baseFontInfo9;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colBAVol.DefaultCellStyle = dataGridViewCellStyle34;
            this.colBAVol.EditAttribute = 0;
            this.colBAVol.ExcelHeaderText = "";
            this.colBAVol.Filter = "";
            this.colBAVol.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.colBAVol.HeaderImage = null;
            this.colBAVol.HeaderText = "量一";
            this.colBAVol.Name = "colBAVol";
            this.colBAVol.ReadOnly = true;
            this.colBAVol.RtsCode = false;
            this.colBAVol.Skip = false;
            this.colBAVol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBAVol.TxId = "";
            this.colBAVol.TxIdMulti = "";
            this.colBAVol.TxLength = 0;
            this.colBAVol.Width = 130;
            // 
            // colCond
            // 
            this.colCond.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.colCond.BaseFont = baseFontInfo10;
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle35.NullValue = resources.GetObject("dataGridViewCellStyle35.NullValue");
            this.colCond.DefaultCellStyle = dataGridViewCellStyle35;
            this.colCond.EditAttribute = 0;
            this.colCond.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.colCond.HeaderImage = null;
            this.colCond.HeaderText = "條件";
            this.colCond.IsDropDownStyle = false;
            tAxComboItem1.code = "R";
            tAxComboItem1.image = null;
            tAxComboItem1.name = "ROD";
            tAxComboItem1.tag = null;
            tAxComboItem1.type = TorneNex.HTSMember.NONE;
            tAxComboItem2.code = "I";
            tAxComboItem2.image = null;
            tAxComboItem2.name = "IOC";
            tAxComboItem2.tag = null;
            tAxComboItem2.type = TorneNex.HTSMember.NONE;
            tAxComboItem3.code = "F";
            tAxComboItem3.image = null;
            tAxComboItem3.name = "FOK";
            tAxComboItem3.tag = null;
            tAxComboItem3.type = TorneNex.HTSMember.NONE;
            this.colCond.Items.Add(tAxComboItem1);
            this.colCond.Items.Add(tAxComboItem2);
            this.colCond.Items.Add(tAxComboItem3);
            this.colCond.Name = "colCond";
            this.colCond.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colCond.Skip = true;
            this.colCond.TxCompareMember = RalvoTia.HTSComboCompMember.CODE;
            this.colCond.TxLength = 0;
            this.colCond.Width = 54;
            this.colCond.WidthEx = 54;
            // 
            // colKind
            // 
            this.colKind.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.colKind.BaseFont = baseFontInfo11;
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle36.NullValue = resources.GetObject("dataGridViewCellStyle36.NullValue");
            this.colKind.DefaultCellStyle = dataGridViewCellStyle36;
            this.colKind.EditAttribute = 0;
            this.colKind.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.colKind.HeaderImage = null;
            this.colKind.HeaderText = "倉別";
            this.colKind.IsDropDownStyle = false;
            tAxComboItem4.code = " ";
            tAxComboItem4.image = null;
            tAxComboItem4.name = "自動";
            tAxComboItem4.tag = null;
            tAxComboItem4.type = TorneNex.HTSMember.NONE;
            tAxComboItem5.code = "0";
            tAxComboItem5.image = null;
            tAxComboItem5.name = "新倉";
            tAxComboItem5.tag = null;
            tAxComboItem5.type = TorneNex.HTSMember.NONE;
            tAxComboItem6.code = "1";
            tAxComboItem6.image = null;
            tAxComboItem6.name = "平倉";
            tAxComboItem6.tag = null;
            tAxComboItem6.type = TorneNex.HTSMember.NONE;
            this.colKind.Items.Add(tAxComboItem4);
            this.colKind.Items.Add(tAxComboItem5);
            this.colKind.Items.Add(tAxComboItem6);
            this.colKind.Name = "colKind";
            this.colKind.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colKind.Skip = true;
            this.colKind.TxCompareMember = RalvoTia.HTSComboCompMember.CODE;
            this.colKind.TxLength = 0;
            this.colKind.Width = 54;
            this.colKind.WidthEx = 54;
            // 
            // colBid1
            // 
            this.colBid1.Adjustment = RalvoTia.modeColumnWidthAdjustment.AUTO;
            this.colBid1.Attributes = ((ulong)(0ul));
            this.colBid1.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.colBid1.BaseFont = baseFontInfo12;
            this.colBid1.EditAttribute = 0;
            this.colBid1.ExcelHeaderText = "";
            this.colBid1.Filter = "";
            this.colBid1.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.colBid1.HeaderImage = null;
            this.colBid1.HeaderText = "買一價";
            this.colBid1.Name = "colBid1";
            this.colBid1.RtsCode = false;
            this.colBid1.Skip = false;
            this.colBid1.TxId = "23201";
            this.colBid1.TxIdMulti = "";
            this.colBid1.TxLength = 0;
            this.colBid1.Visible = false;
            this.colBid1.Width = 71;
            // 
            // colBVol1
            // 
            this.colBVol1.Adjustment = RalvoTia.modeColumnWidthAdjustment.AUTO;
            this.colBVol1.Attributes = ((ulong)(0ul));
            this.colBVol1.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.colBVol1.BaseFont = baseFontInfo13;
            this.colBVol1.EditAttribute = 0;
            this.colBVol1.ExcelHeaderText = "";
            this.colBVol1.Filter = "";
            this.colBVol1.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.colBVol1.HeaderImage = null;
            this.colBVol1.HeaderText = "買一量";
            this.colBVol1.Name = "colBVol1";
            this.colBVol1.RtsCode = false;
            this.colBVol1.Skip = false;
            this.colBVol1.TxId = "23221";
            this.colBVol1.TxIdMulti = "";
            this.colBVol1.TxLength = 0;
            this.colBVol1.Visible = false;
            this.colBVol1.Width = 71;
            // 
            // colAsk1
            // 
            this.colAsk1.Adjustment = RalvoTia.modeColumnWidthAdjustment.AUTO;
            this.colAsk1.Attributes = ((ulong)(0ul));
            this.colAsk1.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.colAsk1.BaseFont = baseFontInfo14;
            this.colAsk1.EditAttribute = 0;
            this.colAsk1.ExcelHeaderText = "";
            this.colAsk1.Filter = "";
            this.colAsk1.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.colAsk1.HeaderImage = null;
            this.colAsk1.HeaderText = "賣一價";
            this.colAsk1.Name = "colAsk1";
            this.colAsk1.RtsCode = false;
            this.colAsk1.Skip = false;
            this.colAsk1.TxId = "23211";
            this.colAsk1.TxIdMulti = "";
            this.colAsk1.TxLength = 0;
            this.colAsk1.Visible = false;
            this.colAsk1.Width = 71;
            // 
            // colAVol1
            // 
            this.colAVol1.Adjustment = RalvoTia.modeColumnWidthAdjustment.AUTO;
            this.colAVol1.Attributes = ((ulong)(0ul));
            this.colAVol1.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.colAVol1.BaseFont = baseFontInfo15;
            this.colAVol1.EditAttribute = 0;
            this.colAVol1.ExcelHeaderText = "";
            this.colAVol1.Filter = "";
            this.colAVol1.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
            this.colAVol1.HeaderImage = null;
            this.colAVol1.HeaderText = "賣一量";
            this.colAVol1.Name = "colAVol1";
            this.colAVol1.RtsCode = false;
            this.colAVol1.Skip = false;
            this.colAVol1.TxId = "23231";
            this.colAVol1.TxIdMulti = "";
            this.colAVol1.TxLength = 0;
            this.colAVol1.Visible = false;
            this.colAVol1.Width = 71;
            // 
            // btnOrder
            // 
            this.btnOrder.AutoEllipsisEx = false;
            this.btnOrder.AutoZoom = false;
            this.btnOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOrder.CustomBackgroundColor = false;
            this.btnOrder.FocusedWithoutFrame = true;
            this.btnOrder.Location = new System.Drawing.Point(474, 1);
            this.btnOrder.Margin = new System.Windows.Forms.Padding(0);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnOrder.SelectedEx = false;
            this.btnOrder.Size = new System.Drawing.Size(80, 24);
            this.btnOrder.TabIndex = 4;
            this.btnOrder.Text = "下單";
            this.btnOrder.TextAlignEx = RalvoTia.AxButtonTextAlignment.CENTER;
            this.btnOrder.ToolTipText = "";
            this.btnOrder.UseVisualStyleBackColor = true;
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // btnDelAll
            // 
            this.btnDelAll.AutoEllipsisEx = false;
            this.btnDelAll.AutoZoom = false;
            this.btnDelAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelAll.CustomBackgroundColor = false;
            this.btnDelAll.FocusedWithoutFrame = true;
            this.btnDelAll.Location = new System.Drawing.Point(395, 1);
            this.btnDelAll.Margin = new System.Windows.Forms.Padding(0);
            this.btnDelAll.Name = "btnDelAll";
            this.btnDelAll.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnDelAll.SelectedEx = false;
            this.btnDelAll.Size = new System.Drawing.Size(80, 24);
            this.btnDelAll.TabIndex = 3;
            this.btnDelAll.Text = "全刪";
            this.btnDelAll.TextAlignEx = RalvoTia.AxButtonTextAlignment.CENTER;
            this.btnDelAll.ToolTipText = "刪除指定帳號之委託單";
            this.btnDelAll.UseVisualStyleBackColor = true;
            this.btnDelAll.Click += new System.EventHandler(this.btnDelAll_Click);
            // 
            // btnClear
            // 
            this.btnClear.AutoEllipsisEx = false;
            this.btnClear.AutoZoom = false;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.CustomBackgroundColor = false;
            this.btnClear.FocusedWithoutFrame = true;
            this.btnClear.Location = new System.Drawing.Point(259, 1);
            this.btnClear.Margin = new System.Windows.Forms.Padding(0);
            this.btnClear.Name = "btnClear";
            this.btnClear.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnClear.SelectedEx = false;
            this.btnClear.Size = new System.Drawing.Size(137, 24);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "清除全部資料";
            this.btnClear.TextAlignEx = RalvoTia.AxButtonTextAlignment.CENTER;
            this.btnClear.ToolTipText = "";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // checkOPrc
            // 
            this.checkOPrc.AutoSize = true;
            this.checkOPrc.AutoZoom = false;
            this.checkOPrc.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.checkOPrc.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.checkOPrc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkOPrc.ForeColorIndex = TorneNex.HTSColorIndex.NORMAL_TEXT;
            this.checkOPrc.Location = new System.Drawing.Point(4, 28);
            this.checkOPrc.Margin = new System.Windows.Forms.Padding(0);
            this.checkOPrc.Name = "checkOPrc";
            this.checkOPrc.Size = new System.Drawing.Size(300, 21);
            this.checkOPrc.TabIndex = 5;
            this.checkOPrc.Text = "無勾選時，單價為限價；勾選時，單價為買賣價";
            this.checkOPrc.UseVisualStyleBackColor = true;
            this.checkOPrc.CheckedChanged += new System.EventHandler(this.checkOPrc_CheckedChanged);
            // 
            // checkDelAllAcc
            // 
            this.checkDelAllAcc.AutoSize = true;
            this.checkDelAllAcc.AutoZoom = false;
            this.checkDelAllAcc.BackColorIndex = TorneNex.HTSColorIndex.NONE;
            this.checkDelAllAcc.Checked = true;
            this.checkDelAllAcc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkDelAllAcc.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.checkDelAllAcc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.checkDelAllAcc.ForeColorIndex = TorneNex.HTSColorIndex.NORMAL_TEXT;
            this.checkDelAllAcc.Location = new System.Drawing.Point(320, 28);
            this.checkDelAllAcc.Margin = new System.Windows.Forms.Padding(0);
            this.checkDelAllAcc.Name = "checkDelAllAcc";
            this.checkDelAllAcc.Size = new System.Drawing.Size(254, 21);
            this.checkDelAllAcc.TabIndex = 6;
            this.checkDelAllAcc.Text = "勾選啟用*字鍵，刪除全部帳號之委託單";
            this.checkDelAllAcc.UseVisualStyleBackColor = true;
            this.checkDelAllAcc.Visible = false;
            // 
            // timerFit
            // 
            this.timerFit.Interval = 1;
            this.timerFit.Tick += new System.EventHandler(this.timerFit_Tick);
            // 
            // TX_OptOrdTemp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.checkDelAllAcc);
            this.Controls.Add(this.checkOPrc);
            this.Controls.Add(this.btnOrder);
            this.Controls.Add(this.btnDelAll);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.gridOTmp);
            this.Controls.Add(this.comboAcc);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TX_OptOrdTemp";
            this.ProxyProp = 25;
            this.Size = new System.Drawing.Size(1013, 530);
            this.TxCode = "POOP0090";
            this.TxPath = TorneNex.HTSTxPath.DEFAULT;
            this.onUserRtsUpdate += new TorneNex.eventUserRtsUpdate(this.TX_OptOrdTemp_onUserRtsUpdate);
            ((System.ComponentModel.ISupportInitialize)(this.gridOTmp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RalvoTia.TAxComboBox comboAcc;
        private QuaraNo.TAxGridEx gridOTmp;
        private RalvoTia.TAxButton btnOrder;
        private RalvoTia.TAxButton btnDelAll;
        private RalvoTia.TAxButton btnClear;
        private RalvoTia.TAxCheckBox checkOPrc;
        private RalvoTia.TAxCheckBox checkDelAllAcc;
        private System.Windows.Forms.Timer timerFit;
        private RalvoTia.TAxGridExCheckBoxColumn colCheck;
        private QuaraNo.TAxGridExBuySellColumn colBS;
        private RalvoTia.TAxGridTextBoxColumn colSymb;
        private RalvoTia.TAxGridExButtonColumn colSel;
        private RalvoTia.TAxGridTextBoxColumn colName;
        private QuaraNo.TAxGridExAmountColumn colOQty;
        private QuaraNo.TAxGridExPriceColumn colOPrc;
        private RalvoTia.TAxGridTextBoxColumn colBA;
        private RalvoTia.TAxGridTextBoxColumn colBAVol;
        private RalvoTia.TAxGridExComboBoxColumn colCond;
        private RalvoTia.TAxGridExComboBoxColumn colKind;
        private RalvoTia.TAxGridTextBoxColumn colBid1;
        private RalvoTia.TAxGridTextBoxColumn colBVol1;
        private RalvoTia.TAxGridTextBoxColumn colAsk1;
        private RalvoTia.TAxGridTextBoxColumn colAVol1;
    }
}
