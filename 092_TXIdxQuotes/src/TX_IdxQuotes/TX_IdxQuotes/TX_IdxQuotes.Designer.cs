namespace TX_IdxQuotes
{
	partial class TX_IdxQuotes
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
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo1 = new TorneNex.HTSZoomBase.BaseFontInfo();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new TorneNex.HTSZoomBase.BaseFontInfo();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo5 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo14 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo15 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo16 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo17 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
			this.rdoTSE = new RalvoTia.TAxRadioButton();
			this.rdoOTC = new RalvoTia.TAxRadioButton();
			this.gridIdx = new RalvoTia.TAxGrid();
			this.ColRTS = new RalvoTia.TAxGridTextBoxColumn();
			this.ColCode = new RalvoTia.TAxGridTextBoxColumn();
			this.ColName = new RalvoTia.TAxGridTextBoxColumn();
			this.ColIdx = new RalvoTia.TAxGridTextBoxColumn();
			this.ColDiff = new RalvoTia.TAxGridTextBoxColumn();
			this.ColRate = new RalvoTia.TAxGridTextBoxColumn();
			this.ColAmount = new RalvoTia.TAxGridTextBoxColumn();
			this.ColHighNum = new RalvoTia.TAxGridTextBoxColumn();
			this.ColUpNum = new RalvoTia.TAxGridTextBoxColumn();
			this.ColBaseNum = new RalvoTia.TAxGridTextBoxColumn();
			this.ColDnNum = new RalvoTia.TAxGridTextBoxColumn();
			this.ColLowNum = new RalvoTia.TAxGridTextBoxColumn();
			this.ColDealNum = new RalvoTia.TAxGridTextBoxColumn();
			this.ColDealRate = new RalvoTia.TAxGridTextBoxColumn();
			this.ColHigh = new RalvoTia.TAxGridTextBoxColumn();
			this.ColLow = new RalvoTia.TAxGridTextBoxColumn();
			this.ColVol = new RalvoTia.TAxGridTextBoxColumn();
			this.menuIdxQuotes = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.miFieldEditor = new System.Windows.Forms.ToolStripMenuItem();
			this.ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lb251019 = new RalvoTia.TAxLabel();
			this.lb21011 = new RalvoTia.TAxLabel();
			((System.ComponentModel.ISupportInitialize)(this.gridIdx)).BeginInit();
			this.menuIdxQuotes.SuspendLayout();
			this.SuspendLayout();
			// 
			// rdoTSE
			// 
			this.rdoTSE.AutoSize = true;
			this.rdoTSE.AutoZoom = false;
			this.rdoTSE.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.rdoTSE.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.rdoTSE.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
			this.rdoTSE.Location = new System.Drawing.Point(3, 0);
			this.rdoTSE.Margin = new System.Windows.Forms.Padding(0);
			this.rdoTSE.Name = "rdoTSE";
			this.rdoTSE.Size = new System.Drawing.Size(57, 23);
			this.rdoTSE.TabIndex = 0;
			this.rdoTSE.TabStop = true;
			this.rdoTSE.Text = "上市";
			this.rdoTSE.UseVisualStyleBackColor = true;
			this.rdoTSE.CheckedChanged += new System.EventHandler(this.rdoTSE_CheckedChanged);
			// 
			// rdoOTC
			// 
			this.rdoOTC.AutoSize = true;
			this.rdoOTC.AutoZoom = false;
			this.rdoOTC.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.rdoOTC.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.rdoOTC.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
			this.rdoOTC.Location = new System.Drawing.Point(60, 0);
			this.rdoOTC.Margin = new System.Windows.Forms.Padding(0);
			this.rdoOTC.Name = "rdoOTC";
			this.rdoOTC.Size = new System.Drawing.Size(57, 23);
			this.rdoOTC.TabIndex = 1;
			this.rdoOTC.TabStop = true;
			this.rdoOTC.Text = "上櫃";
			this.rdoOTC.UseVisualStyleBackColor = true;
			this.rdoOTC.CheckedChanged += new System.EventHandler(this.rdoOTC_CheckedChanged);
			// 
			// gridIdx
			// 
			this.gridIdx.AllowUserToAddRows = false;
			this.gridIdx.AllowUserToDeleteRows = false;
			this.gridIdx.AllowUserToOrderColumns = true;
			this.gridIdx.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
			this.gridIdx.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.gridIdx.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gridIdx.AutoZoom = true;
			this.gridIdx.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
			this.gridIdx.BackgroundColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.gridIdx.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.gridIdx.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
			this.gridIdx.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
			this.gridIdx.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(0, 0, 255);
			dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.gridIdx.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.gridIdx.ColumnHeadersHeight = 24;
			this.gridIdx.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColRTS,
            this.ColCode,
            this.ColName,
            this.ColIdx,
            this.ColDiff,
            this.ColRate,
            this.ColAmount,
            this.ColHighNum,
            this.ColUpNum,
            this.ColBaseNum,
            this.ColDnNum,
            this.ColLowNum,
            this.ColDealNum,
            this.ColDealRate,
            this.ColHigh,
            this.ColLow,
            this.ColVol});
			this.gridIdx.ContextMenuStrip = this.menuIdxQuotes;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
			dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(0, 0, 128);
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.gridIdx.DefaultCellStyle = dataGridViewCellStyle3;
			this.gridIdx.EnableHeadersVisualStyles = false;
			this.gridIdx.EvenRowBackColorIndex = ((TorneNex.HTSColorIndex)(152));
			this.gridIdx.FieldSettingExtName = "";
			this.gridIdx.FillColumnsSize = true;
			this.gridIdx.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.gridIdx.GridColor = System.Drawing.Color.FromArgb(102, 102, 102);
			this.gridIdx.HeadBackColorIndex = ((TorneNex.HTSColorIndex)(146));
			this.gridIdx.HeadForeColorIndex = ((TorneNex.HTSColorIndex)(8));
			this.gridIdx.KeepPrevPage = false;
			this.gridIdx.Location = new System.Drawing.Point(0, 23);
			this.gridIdx.Margin = new System.Windows.Forms.Padding(0);
			this.gridIdx.MaxRows = 100;
			this.gridIdx.MergeHeader.RowCount = 1;
			this.gridIdx.MultiSelect = false;
			this.gridIdx.Name = "gridIdx";
			this.gridIdx.OddRowBackColorIndex = ((TorneNex.HTSColorIndex)(151));
			this.gridIdx.PageScroll = true;
			this.gridIdx.PageUpReSend = true;
			this.gridIdx.ReadOnly = true;
			this.gridIdx.RowHeadersVisible = false;
			this.gridIdx.RowTemplate.Height = 24;
			this.gridIdx.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(2));
			this.gridIdx.RtsSymbolCode = "";
			this.gridIdx.RtsUpdateMode = ((RalvoTia.HTSRtsMode)(1));
			this.gridIdx.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gridIdx.SelectionStyle = ((TorneNex.HTSSelectionStyle)(4));
			this.gridIdx.Size = new System.Drawing.Size(782, 418);
			this.gridIdx.SortColName = "";
			this.gridIdx.SortDir = ((byte)(0));
			this.gridIdx.TabIndex = 2;
			this.gridIdx.TxId = "251500";
			this.gridIdx.TxIOSeqNo = 2;
			this.gridIdx.TxMode = ((TorneNex.HTSTxMode)(3));
			this.gridIdx.VisibleRows = 30;
			this.gridIdx.onAfterRtsUpdateCell += new RalvoTia.TAxTable.eventRtsUpdateCell(this.gridIdx_onAfterRtsUpdateCell);
			this.gridIdx.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridIdx_CellClick);
			this.gridIdx.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridIdx_CellFormatting);
			// 
			// ColRTS
			// 
			this.ColRTS.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
			this.ColRTS.Attributes = ((ulong)(0ul));
			this.ColRTS.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColRTS.BaseFont = baseFontInfo1;
			this.ColRTS.EditAttribute = 2;
			this.ColRTS.ExcelHeaderText = "";
			this.ColRTS.Filter = "";
			this.ColRTS.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColRTS.HeaderImage = null;
			this.ColRTS.HeaderText = "RTS代碼";
			this.ColRTS.Name = "ColRTS";
			this.ColRTS.ReadOnly = true;
			this.ColRTS.RtsCode = true;
			this.ColRTS.Skip = false;
			this.ColRTS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColRTS.TxId = "400";
			this.ColRTS.TxIdMulti = "";
			this.ColRTS.TxLength = 12;
			this.ColRTS.Visible = false;
			this.ColRTS.Width = 72;
			// 
			// ColCode
			// 
			this.ColCode.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
			this.ColCode.Attributes = ((ulong)(0ul));
			this.ColCode.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColCode.BaseFont = baseFontInfo2;
			this.ColCode.EditAttribute = 0;
			this.ColCode.ExcelHeaderText = "";
			this.ColCode.Filter = "";
			this.ColCode.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColCode.HeaderImage = null;
			this.ColCode.HeaderText = "代碼";
			this.ColCode.Name = "ColCode";
			this.ColCode.ReadOnly = true;
			this.ColCode.RtsCode = false;
			this.ColCode.Skip = false;
			this.ColCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColCode.TxId = "21011";
			this.ColCode.TxIdMulti = "";
			this.ColCode.TxLength = 6;
			this.ColCode.Width = 44;
			// 
			// ColName
			// 
			this.ColName.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
			this.ColName.Attributes = ((ulong)(0ul));
			this.ColName.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColName.BaseFont = baseFontInfo3;
			this.ColName.EditAttribute = 0;
			this.ColName.ExcelHeaderText = "";
			this.ColName.Filter = "";
			this.ColName.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColName.HeaderImage = null;
			this.ColName.HeaderText = "類股名稱";
			this.ColName.Name = "ColName";
			this.ColName.ReadOnly = true;
			this.ColName.RtsCode = false;
			this.ColName.Skip = false;
			this.ColName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColName.TxId = "21402";
			this.ColName.TxIdMulti = "";
			this.ColName.TxLength = 32;
			this.ColName.Width = 75;
			// 
			// ColIdx
			// 
			this.ColIdx.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
			this.ColIdx.Attributes = ((ulong)(5ul));
			this.ColIdx.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColIdx.BaseFont = baseFontInfo4;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ColIdx.DefaultCellStyle = dataGridViewCellStyle4;
			this.ColIdx.EditAttribute = 0;
			this.ColIdx.ExcelHeaderText = "";
			this.ColIdx.Filter = "";
			this.ColIdx.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColIdx.HeaderImage = null;
			this.ColIdx.HeaderText = "指數";
			this.ColIdx.Name = "ColIdx";
			this.ColIdx.ReadOnly = true;
			this.ColIdx.RtsCode = false;
			this.ColIdx.Skip = false;
			this.ColIdx.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColIdx.TxId = "124";
			this.ColIdx.TxIdMulti = "";
			this.ColIdx.TxLength = 10;
			this.ColIdx.Width = 44;
			// 
			// ColDiff
			// 
			this.ColDiff.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
			this.ColDiff.Attributes = ((ulong)(7ul));
			this.ColDiff.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColDiff.BaseFont = baseFontInfo5;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 11.25F);
			this.ColDiff.DefaultCellStyle = dataGridViewCellStyle5;
			this.ColDiff.EditAttribute = 0;
			this.ColDiff.ExcelHeaderText = "";
			this.ColDiff.Filter = "";
			this.ColDiff.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColDiff.HeaderImage = null;
			this.ColDiff.HeaderText = "漲跌";
			this.ColDiff.Name = "ColDiff";
			this.ColDiff.ReadOnly = true;
			this.ColDiff.RtsCode = false;
			this.ColDiff.Skip = false;
			this.ColDiff.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColDiff.TxId = "125";
			this.ColDiff.TxIdMulti = "";
			this.ColDiff.TxLength = 8;
			this.ColDiff.Width = 44;
			// 
			// ColRate
			// 
			this.ColRate.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
			this.ColRate.Attributes = ((ulong)(9ul));
			this.ColRate.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColRate.BaseFont = baseFontInfo6;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 11.25F);
			this.ColRate.DefaultCellStyle = dataGridViewCellStyle6;
			this.ColRate.EditAttribute = 0;
			this.ColRate.ExcelHeaderText = "";
			this.ColRate.Filter = "";
			this.ColRate.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColRate.HeaderImage = null;
			this.ColRate.HeaderText = "漲跌幅";
			this.ColRate.Name = "ColRate";
			this.ColRate.ReadOnly = true;
			this.ColRate.RtsCode = false;
			this.ColRate.Skip = false;
			this.ColRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColRate.TxId = "126";
			this.ColRate.TxIdMulti = "";
			this.ColRate.TxLength = 8;
			this.ColRate.Width = 60;
			// 
			// ColAmount
			// 
			this.ColAmount.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
			this.ColAmount.Attributes = ((ulong)(1ul));
			this.ColAmount.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColAmount.BaseFont = baseFontInfo7;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 11.25F);
			this.ColAmount.DefaultCellStyle = dataGridViewCellStyle7;
			this.ColAmount.EditAttribute = 0;
			this.ColAmount.ExcelHeaderText = "";
			this.ColAmount.Filter = "";
			this.ColAmount.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColAmount.HeaderImage = null;
			this.ColAmount.HeaderText = "成交金額";
			this.ColAmount.Name = "ColAmount";
			this.ColAmount.ReadOnly = true;
			this.ColAmount.RtsCode = false;
			this.ColAmount.Skip = false;
			this.ColAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColAmount.TxId = "134";
			this.ColAmount.TxIdMulti = "";
			this.ColAmount.TxLength = 10;
			this.ColAmount.Width = 75;
			// 
			// ColHighNum
			// 
			this.ColHighNum.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
			this.ColHighNum.Attributes = ((ulong)(1ul));
			this.ColHighNum.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColHighNum.BaseFont = baseFontInfo8;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 11.25F);
			this.ColHighNum.DefaultCellStyle = dataGridViewCellStyle8;
			this.ColHighNum.EditAttribute = 0;
			this.ColHighNum.ExcelHeaderText = "";
			this.ColHighNum.Filter = "";
			this.ColHighNum.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColHighNum.HeaderImage = null;
			this.ColHighNum.HeaderText = "漲停家數";
			this.ColHighNum.Name = "ColHighNum";
			this.ColHighNum.ReadOnly = true;
			this.ColHighNum.RtsCode = false;
			this.ColHighNum.Skip = false;
			this.ColHighNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColHighNum.TxId = "151";
			this.ColHighNum.TxIdMulti = "";
			this.ColHighNum.TxLength = 10;
			this.ColHighNum.Width = 75;
			// 
			// ColUpNum
			// 
			this.ColUpNum.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
			this.ColUpNum.Attributes = ((ulong)(1ul));
			this.ColUpNum.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColUpNum.BaseFont = baseFontInfo9;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 11.25F);
			this.ColUpNum.DefaultCellStyle = dataGridViewCellStyle9;
			this.ColUpNum.EditAttribute = 0;
			this.ColUpNum.ExcelHeaderText = "";
			this.ColUpNum.Filter = "";
			this.ColUpNum.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColUpNum.HeaderImage = null;
			this.ColUpNum.HeaderText = "上漲家數";
			this.ColUpNum.Name = "ColUpNum";
			this.ColUpNum.ReadOnly = true;
			this.ColUpNum.RtsCode = false;
			this.ColUpNum.Skip = false;
			this.ColUpNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColUpNum.TxId = "152";
			this.ColUpNum.TxIdMulti = "";
			this.ColUpNum.TxLength = 10;
			this.ColUpNum.Width = 75;
			// 
			// ColBaseNum
			// 
			this.ColBaseNum.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
			this.ColBaseNum.Attributes = ((ulong)(1ul));
			this.ColBaseNum.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColBaseNum.BaseFont = baseFontInfo10;
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 11.25F);
			this.ColBaseNum.DefaultCellStyle = dataGridViewCellStyle10;
			this.ColBaseNum.EditAttribute = 0;
			this.ColBaseNum.ExcelHeaderText = "";
			this.ColBaseNum.Filter = "";
			this.ColBaseNum.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColBaseNum.HeaderImage = null;
			this.ColBaseNum.HeaderText = "平盤家數";
			this.ColBaseNum.Name = "ColBaseNum";
			this.ColBaseNum.ReadOnly = true;
			this.ColBaseNum.RtsCode = false;
			this.ColBaseNum.Skip = false;
			this.ColBaseNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColBaseNum.TxId = "153";
			this.ColBaseNum.TxIdMulti = "";
			this.ColBaseNum.TxLength = 10;
			this.ColBaseNum.Width = 75;
			// 
			// ColDnNum
			// 
			this.ColDnNum.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
			this.ColDnNum.Attributes = ((ulong)(1ul));
			this.ColDnNum.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColDnNum.BaseFont = baseFontInfo11;
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 11.25F);
			this.ColDnNum.DefaultCellStyle = dataGridViewCellStyle11;
			this.ColDnNum.EditAttribute = 0;
			this.ColDnNum.ExcelHeaderText = "";
			this.ColDnNum.Filter = "";
			this.ColDnNum.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColDnNum.HeaderImage = null;
			this.ColDnNum.HeaderText = "下跌家數";
			this.ColDnNum.Name = "ColDnNum";
			this.ColDnNum.ReadOnly = true;
			this.ColDnNum.RtsCode = false;
			this.ColDnNum.Skip = false;
			this.ColDnNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColDnNum.TxId = "155";
			this.ColDnNum.TxIdMulti = "";
			this.ColDnNum.TxLength = 10;
			this.ColDnNum.Width = 75;
			// 
			// ColLowNum
			// 
			this.ColLowNum.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
			this.ColLowNum.Attributes = ((ulong)(1ul));
			this.ColLowNum.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColLowNum.BaseFont = baseFontInfo12;
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 11.25F);
			this.ColLowNum.DefaultCellStyle = dataGridViewCellStyle12;
			this.ColLowNum.EditAttribute = 0;
			this.ColLowNum.ExcelHeaderText = "";
			this.ColLowNum.Filter = "";
			this.ColLowNum.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColLowNum.HeaderImage = null;
			this.ColLowNum.HeaderText = "跌停家數";
			this.ColLowNum.Name = "ColLowNum";
			this.ColLowNum.ReadOnly = true;
			this.ColLowNum.RtsCode = false;
			this.ColLowNum.Skip = false;
			this.ColLowNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColLowNum.TxId = "154";
			this.ColLowNum.TxIdMulti = "";
			this.ColLowNum.TxLength = 10;
			this.ColLowNum.Width = 75;
			// 
			// ColDealNum
			// 
			this.ColDealNum.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
			this.ColDealNum.Attributes = ((ulong)(1ul));
			this.ColDealNum.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColDealNum.BaseFont = baseFontInfo13;
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle13.Font = new System.Drawing.Font("Verdana", 11.25F);
			this.ColDealNum.DefaultCellStyle = dataGridViewCellStyle13;
			this.ColDealNum.EditAttribute = 0;
			this.ColDealNum.ExcelHeaderText = "";
			this.ColDealNum.Filter = "";
			this.ColDealNum.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColDealNum.HeaderImage = null;
			this.ColDealNum.HeaderText = "成交家數";
			this.ColDealNum.Name = "ColDealNum";
			this.ColDealNum.ReadOnly = true;
			this.ColDealNum.RtsCode = false;
			this.ColDealNum.Skip = false;
			this.ColDealNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColDealNum.TxId = "156";
			this.ColDealNum.TxIdMulti = "";
			this.ColDealNum.TxLength = 10;
			this.ColDealNum.Width = 75;
			// 
			// ColDealRate
			// 
			this.ColDealRate.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
			this.ColDealRate.Attributes = ((ulong)(1ul));
			this.ColDealRate.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColDealRate.BaseFont = baseFontInfo14;
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle14.Font = new System.Drawing.Font("Verdana", 11.25F);
			this.ColDealRate.DefaultCellStyle = dataGridViewCellStyle14;
			this.ColDealRate.EditAttribute = 0;
			this.ColDealRate.ExcelHeaderText = "";
			this.ColDealRate.Filter = "";
			this.ColDealRate.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColDealRate.HeaderImage = null;
			this.ColDealRate.HeaderText = "成交比重";
			this.ColDealRate.Name = "ColDealRate";
			this.ColDealRate.ReadOnly = true;
			this.ColDealRate.RtsCode = false;
			this.ColDealRate.Skip = true;
			this.ColDealRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColDealRate.TxId = "";
			this.ColDealRate.TxIdMulti = "";
			this.ColDealRate.TxLength = 10;
			this.ColDealRate.Width = 75;
			// 
			// ColHigh
			// 
			this.ColHigh.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
			this.ColHigh.Attributes = ((ulong)(5ul));
			this.ColHigh.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColHigh.BaseFont = baseFontInfo15;
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle15.Font = new System.Drawing.Font("Verdana", 11.25F);
			this.ColHigh.DefaultCellStyle = dataGridViewCellStyle15;
			this.ColHigh.EditAttribute = 0;
			this.ColHigh.ExcelHeaderText = "";
			this.ColHigh.Filter = "";
			this.ColHigh.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColHigh.HeaderImage = null;
			this.ColHigh.HeaderText = "最高";
			this.ColHigh.Name = "ColHigh";
			this.ColHigh.ReadOnly = true;
			this.ColHigh.RtsCode = false;
			this.ColHigh.Skip = false;
			this.ColHigh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColHigh.TxId = "131";
			this.ColHigh.TxIdMulti = "";
			this.ColHigh.TxLength = 10;
			this.ColHigh.Width = 44;
			// 
			// ColLow
			// 
			this.ColLow.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
			this.ColLow.Attributes = ((ulong)(5ul));
			this.ColLow.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColLow.BaseFont = baseFontInfo16;
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle16.Font = new System.Drawing.Font("Verdana", 11.25F);
			this.ColLow.DefaultCellStyle = dataGridViewCellStyle16;
			this.ColLow.EditAttribute = 0;
			this.ColLow.ExcelHeaderText = "";
			this.ColLow.Filter = "";
			this.ColLow.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColLow.HeaderImage = null;
			this.ColLow.HeaderText = "最低";
			this.ColLow.Name = "ColLow";
			this.ColLow.ReadOnly = true;
			this.ColLow.RtsCode = false;
			this.ColLow.Skip = false;
			this.ColLow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColLow.TxId = "132";
			this.ColLow.TxIdMulti = "";
			this.ColLow.TxLength = 10;
			this.ColLow.Width = 44;
			// 
			// ColVol
			// 
			this.ColVol.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
			this.ColVol.Attributes = ((ulong)(1ul));
			this.ColVol.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColVol.BaseFont = baseFontInfo17;
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle17.Font = new System.Drawing.Font("Verdana", 11.25F);
			this.ColVol.DefaultCellStyle = dataGridViewCellStyle17;
			this.ColVol.EditAttribute = 1;
			this.ColVol.ExcelHeaderText = "";
			this.ColVol.Filter = "";
			this.ColVol.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColVol.HeaderImage = null;
			this.ColVol.HeaderText = "成交量";
			this.ColVol.Name = "ColVol";
			this.ColVol.ReadOnly = true;
			this.ColVol.RtsCode = false;
			this.ColVol.Skip = false;
			this.ColVol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColVol.TxId = "133";
			this.ColVol.TxIdMulti = "";
			this.ColVol.TxLength = 8;
			this.ColVol.Width = 60;
			// 
			// menuIdxQuotes
			// 
			this.menuIdxQuotes.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.menuIdxQuotes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFieldEditor,
            this.ExcelToolStripMenuItem});
			this.menuIdxQuotes.Name = "menuPortfolio";
			this.menuIdxQuotes.Size = new System.Drawing.Size(148, 52);
			// 
			// miFieldEditor
			// 
			this.miFieldEditor.Name = "miFieldEditor";
			this.miFieldEditor.Size = new System.Drawing.Size(147, 24);
			this.miFieldEditor.Text = "欄位編輯...";
			this.miFieldEditor.Click += new System.EventHandler(this.miFieldEditor_Click);
			// 
			// ExcelToolStripMenuItem
			// 
			this.ExcelToolStripMenuItem.Name = "ExcelToolStripMenuItem";
			this.ExcelToolStripMenuItem.Size = new System.Drawing.Size(147, 24);
			this.ExcelToolStripMenuItem.Text = "匯出Excel";
			this.ExcelToolStripMenuItem.Click += new System.EventHandler(this.ExcelToolStripMenuItem_Click);
			// 
			// lb251019
			// 
			this.lb251019.Angle = 0F;
			this.lb251019.Attributes = ((ulong)(0ul));
			this.lb251019.AutoZoom = false;
			this.lb251019.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.lb251019.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.lb251019.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
			this.lb251019.Gradient = 0;
			this.lb251019.Location = new System.Drawing.Point(189, 169);
			this.lb251019.Margin = new System.Windows.Forms.Padding(0);
			this.lb251019.Name = "lb251019";
			this.lb251019.RawData = "";
			this.lb251019.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(1));
			this.lb251019.Size = new System.Drawing.Size(90, 33);
			this.lb251019.Skip = false;
			this.lb251019.TabIndex = 3;
			this.lb251019.Text = "251019";
			this.lb251019.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lb251019.TxId = "251019";
			this.lb251019.TxIOSeqNo = 0;
			this.lb251019.TxLength = 5;
			this.lb251019.TxMode = ((TorneNex.HTSTxMode)(1));
			this.lb251019.UnitFormat = "";
			this.lb251019.Visible = false;
			// 
			// lb21011
			// 
			this.lb21011.Angle = 0F;
			this.lb21011.Attributes = ((ulong)(0ul));
			this.lb21011.AutoZoom = false;
			this.lb21011.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.lb21011.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.lb21011.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
			this.lb21011.Gradient = 0;
			this.lb21011.Location = new System.Drawing.Point(189, 215);
			this.lb21011.Margin = new System.Windows.Forms.Padding(0);
			this.lb21011.Name = "lb21011";
			this.lb21011.RawData = "";
			this.lb21011.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(1));
			this.lb21011.Size = new System.Drawing.Size(90, 33);
			this.lb21011.Skip = false;
			this.lb21011.TabIndex = 4;
			this.lb21011.Text = "21011";
			this.lb21011.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lb21011.TxId = "21011";
			this.lb21011.TxIOSeqNo = 0;
			this.lb21011.TxLength = 8;
			this.lb21011.TxMode = ((TorneNex.HTSTxMode)(1));
			this.lb21011.UnitFormat = "";
			this.lb21011.Visible = false;
			// 
			// TX_IdxQuotes
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoZoom = ((TorneNex.HtsZoomApplyMode)(2));
			this.AxPopupMenuSetting = ((ulong)(3ul));
			this.Controls.Add(this.lb21011);
			this.Controls.Add(this.lb251019);
			this.Controls.Add(this.gridIdx);
			this.Controls.Add(this.rdoOTC);
			this.Controls.Add(this.rdoTSE);
			this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.Name = "TX_IdxQuotes";
			this.ProxyProp = 2;
			this.Size = new System.Drawing.Size(782, 441);
			this.TxCode = "pibopoop";
			this.TxPath = ((TorneNex.HTSTxPath)(0));
			this.onBeforeTxSend += new TorneNex.eventTxTransaction(this.TX_IdxQuotes_onBeforeTxSend);
			this.onAfterTxReceive += new TorneNex.eventTxTransaction(this.TX_IdxQuotes_onAfterTxReceive);
			((System.ComponentModel.ISupportInitialize)(this.gridIdx)).EndInit();
			this.menuIdxQuotes.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private RalvoTia.TAxRadioButton rdoTSE;
		private RalvoTia.TAxRadioButton rdoOTC;
		private RalvoTia.TAxGrid gridIdx;
		private RalvoTia.TAxLabel lb251019;
		private RalvoTia.TAxLabel lb21011;
		private System.Windows.Forms.ContextMenuStrip menuIdxQuotes;
		private System.Windows.Forms.ToolStripMenuItem miFieldEditor;
		private System.Windows.Forms.ToolStripMenuItem ExcelToolStripMenuItem;
		private RalvoTia.TAxGridTextBoxColumn ColRTS;
		private RalvoTia.TAxGridTextBoxColumn ColCode;
		private RalvoTia.TAxGridTextBoxColumn ColName;
		private RalvoTia.TAxGridTextBoxColumn ColIdx;
		private RalvoTia.TAxGridTextBoxColumn ColDiff;
		private RalvoTia.TAxGridTextBoxColumn ColRate;
		private RalvoTia.TAxGridTextBoxColumn ColAmount;
		private RalvoTia.TAxGridTextBoxColumn ColHighNum;
		private RalvoTia.TAxGridTextBoxColumn ColUpNum;
		private RalvoTia.TAxGridTextBoxColumn ColBaseNum;
		private RalvoTia.TAxGridTextBoxColumn ColDnNum;
		private RalvoTia.TAxGridTextBoxColumn ColLowNum;
		private RalvoTia.TAxGridTextBoxColumn ColDealNum;
		private RalvoTia.TAxGridTextBoxColumn ColDealRate;
		private RalvoTia.TAxGridTextBoxColumn ColHigh;
		private RalvoTia.TAxGridTextBoxColumn ColLow;
		private RalvoTia.TAxGridTextBoxColumn ColVol;
	}
}
