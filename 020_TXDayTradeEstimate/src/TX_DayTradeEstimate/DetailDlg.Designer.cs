namespace TX_DayTradeEstimate
{
	partial class DetailDlg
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo1 = new TorneNex.HTSZoomBase.BaseFontInfo();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new TorneNex.HTSZoomBase.BaseFontInfo();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo5 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			this.DetailGrid = new RalvoTia.TAxGrid();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnClose = new System.Windows.Forms.Button();
			this.ColDetailSymb = new RalvoTia.TAxGridTextBoxColumn();
			this.ColDetailType = new RalvoTia.TAxGridTextBoxColumn();
			this.ColDetailCount = new RalvoTia.TAxGridTextBoxColumn();
			this.ColDetailPrice = new RalvoTia.TAxGridTextBoxColumn();
			this.ColDetailTotalPrice = new RalvoTia.TAxGridTextBoxColumn();
			this.ColDetailOdno = new RalvoTia.TAxGridTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.DetailGrid)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			this.DetailGrid.AllowUserToAddRows = false;
			this.DetailGrid.AllowUserToDeleteRows = false;
			this.DetailGrid.AllowUserToOrderColumns = true;
			this.DetailGrid.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
			this.DetailGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.DetailGrid.AutoZoom = true;
			this.DetailGrid.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.DetailGrid.BackgroundColor = System.Drawing.Color.White;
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
            this.ColDetailSymb,
            this.ColDetailType,
            this.ColDetailCount,
            this.ColDetailPrice,
            this.ColDetailTotalPrice,
            this.ColDetailOdno});
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.DetailGrid.DefaultCellStyle = dataGridViewCellStyle3;
			this.DetailGrid.EnableHeadersVisualStyles = false;
			this.DetailGrid.EvenRowBackColorIndex = TorneNex.HTSColorIndex.天空藍;
			this.DetailGrid.FieldSettingExtName = "";
			this.DetailGrid.FillColumnsSize = true;
			this.DetailGrid.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.DetailGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			this.DetailGrid.HeadBackColorIndex = TorneNex.HTSColorIndex.Silver;
			this.DetailGrid.HeadForeColorIndex = TorneNex.HTSColorIndex.黑色;
			this.DetailGrid.KeepPrevPage = false;
			this.DetailGrid.Location = new System.Drawing.Point(10, 24);
			this.DetailGrid.Margin = new System.Windows.Forms.Padding(0);
			this.DetailGrid.MaxRows = 100;
			this.DetailGrid.MergeHeader.RowCount = 1;
			this.DetailGrid.MultiSelect = false;
			this.DetailGrid.Name = "DetailGrid";
			this.DetailGrid.OddRowBackColorIndex = TorneNex.HTSColorIndex.白色;
			this.DetailGrid.PageScroll = false;
			this.DetailGrid.PageUpReSend = true;
			this.DetailGrid.ReadOnly = true;
			this.DetailGrid.RowHeadersVisible = false;
			this.DetailGrid.RowTemplate.Height = 24;
			this.DetailGrid.RtsShowyMode = TorneNex.HTSRtsShowyMode.Value;
			this.DetailGrid.RtsSymbolCode = "";
			this.DetailGrid.RtsUpdateMode = RalvoTia.HTSRtsMode.Normal;
			this.DetailGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DetailGrid.SelectionStyle = TorneNex.HTSSelectionStyle.DarkBlue;
			this.DetailGrid.Size = new System.Drawing.Size(580, 244);
			this.DetailGrid.SortColName = "";
			this.DetailGrid.SortDir = ((byte)(0));
			this.DetailGrid.TabIndex = 0;
			this.DetailGrid.TxId = "";
			this.DetailGrid.TxIOSeqNo = 0;
			this.DetailGrid.TxMode = TorneNex.HTSTxMode.Normal;
			this.DetailGrid.VisibleRows = 30;
			this.groupBox1.Controls.Add(this.DetailGrid);
			this.groupBox1.Location = new System.Drawing.Point(9, 6);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(598, 280);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "groupBox1";
			this.btnClose.Location = new System.Drawing.Point(524, 300);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 25);
			this.btnClose.TabIndex = 2;
			this.btnClose.Text = "關閉";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.button1_Click);
			this.ColDetailSymb.Adjustment = RalvoTia.modeColumnWidthAdjustment.FillColumn;
			this.ColDetailSymb.Attributes = 0uL;
			this.ColDetailSymb.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColDetailSymb.BaseFont = baseFontInfo1;
			this.ColDetailSymb.EditAttribute = 0;
			this.ColDetailSymb.ExcelHeaderText = "";
			this.ColDetailSymb.Filter = "";
			this.ColDetailSymb.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColDetailSymb.HeaderImage = null;
			this.ColDetailSymb.HeaderText = "商品";
			this.ColDetailSymb.Name = "ColDetailSymb";
			this.ColDetailSymb.ReadOnly = true;
			this.ColDetailSymb.RtsCode = false;
			this.ColDetailSymb.Skip = false;
			this.ColDetailSymb.TxId = "";
			this.ColDetailSymb.TxIdMulti = "";
			this.ColDetailSymb.TxLength = 0;
			this.ColDetailSymb.Width = 96;
			this.ColDetailType.Adjustment = RalvoTia.modeColumnWidthAdjustment.FillColumn;
			this.ColDetailType.Attributes = 0uL;
			this.ColDetailType.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColDetailType.BaseFont = baseFontInfo2;
			this.ColDetailType.EditAttribute = 0;
			this.ColDetailType.ExcelHeaderText = "";
			this.ColDetailType.Filter = "";
			this.ColDetailType.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColDetailType.HeaderImage = null;
			this.ColDetailType.HeaderText = "類別";
			this.ColDetailType.Name = "ColDetailType";
			this.ColDetailType.ReadOnly = true;
			this.ColDetailType.RtsCode = false;
			this.ColDetailType.Skip = false;
			this.ColDetailType.TxId = "";
			this.ColDetailType.TxIdMulti = "";
			this.ColDetailType.TxLength = 0;
			this.ColDetailType.Width = 96;
			this.ColDetailCount.Adjustment = RalvoTia.modeColumnWidthAdjustment.FillColumn;
			this.ColDetailCount.Attributes = 0uL;
			this.ColDetailCount.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColDetailCount.BaseFont = baseFontInfo3;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.ColDetailCount.DefaultCellStyle = dataGridViewCellStyle4;
			this.ColDetailCount.EditAttribute = 0;
			this.ColDetailCount.ExcelHeaderText = "";
			this.ColDetailCount.Filter = "";
			this.ColDetailCount.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColDetailCount.HeaderImage = null;
			this.ColDetailCount.HeaderText = "數量";
			this.ColDetailCount.Name = "ColDetailCount";
			this.ColDetailCount.ReadOnly = true;
			this.ColDetailCount.RtsCode = false;
			this.ColDetailCount.Skip = false;
			this.ColDetailCount.TxId = "";
			this.ColDetailCount.TxIdMulti = "";
			this.ColDetailCount.TxLength = 0;
			this.ColDetailCount.Width = 96;
			this.ColDetailPrice.Adjustment = RalvoTia.modeColumnWidthAdjustment.FillColumn;
			this.ColDetailPrice.Attributes = 0uL;
			this.ColDetailPrice.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColDetailPrice.BaseFont = baseFontInfo4;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.ColDetailPrice.DefaultCellStyle = dataGridViewCellStyle5;
			this.ColDetailPrice.EditAttribute = 0;
			this.ColDetailPrice.ExcelHeaderText = "";
			this.ColDetailPrice.Filter = "";
			this.ColDetailPrice.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColDetailPrice.HeaderImage = null;
			this.ColDetailPrice.HeaderText = "價格";
			this.ColDetailPrice.Name = "ColDetailPrice";
			this.ColDetailPrice.ReadOnly = true;
			this.ColDetailPrice.RtsCode = false;
			this.ColDetailPrice.Skip = false;
			this.ColDetailPrice.TxId = "";
			this.ColDetailPrice.TxIdMulti = "";
			this.ColDetailPrice.TxLength = 0;
			this.ColDetailPrice.Width = 96;
			this.ColDetailTotalPrice.Adjustment = RalvoTia.modeColumnWidthAdjustment.FillColumn;
			this.ColDetailTotalPrice.Attributes = 0uL;
			this.ColDetailTotalPrice.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColDetailTotalPrice.BaseFont = baseFontInfo5;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.ColDetailTotalPrice.DefaultCellStyle = dataGridViewCellStyle6;
			this.ColDetailTotalPrice.EditAttribute = 0;
			this.ColDetailTotalPrice.ExcelHeaderText = "";
			this.ColDetailTotalPrice.Filter = "";
			this.ColDetailTotalPrice.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColDetailTotalPrice.HeaderImage = null;
			this.ColDetailTotalPrice.HeaderText = "價金";
			this.ColDetailTotalPrice.Name = "ColDetailTotalPrice";
			this.ColDetailTotalPrice.ReadOnly = true;
			this.ColDetailTotalPrice.RtsCode = false;
			this.ColDetailTotalPrice.Skip = false;
			this.ColDetailTotalPrice.TxId = "";
			this.ColDetailTotalPrice.TxIdMulti = "";
			this.ColDetailTotalPrice.TxLength = 0;
			this.ColDetailTotalPrice.Width = 96;
			this.ColDetailOdno.Adjustment = RalvoTia.modeColumnWidthAdjustment.FillColumn;
			this.ColDetailOdno.Attributes = 0uL;
			this.ColDetailOdno.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColDetailOdno.BaseFont = baseFontInfo6;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.ColDetailOdno.DefaultCellStyle = dataGridViewCellStyle7;
			this.ColDetailOdno.EditAttribute = 0;
			this.ColDetailOdno.ExcelHeaderText = "";
			this.ColDetailOdno.Filter = "";
			this.ColDetailOdno.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.ColDetailOdno.HeaderImage = null;
			this.ColDetailOdno.HeaderText = "書號";
			this.ColDetailOdno.Name = "ColDetailOdno";
			this.ColDetailOdno.ReadOnly = true;
			this.ColDetailOdno.RtsCode = false;
			this.ColDetailOdno.Skip = false;
			this.ColDetailOdno.TxId = "";
			this.ColDetailOdno.TxIdMulti = "";
			this.ColDetailOdno.TxLength = 0;
			this.ColDetailOdno.Width = 96;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(626, 337);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DetailDlg";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "明細";
			((System.ComponentModel.ISupportInitialize)(this.DetailGrid)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private RalvoTia.TAxGrid DetailGrid;
		private System.Windows.Forms.GroupBox groupBox1;
		private RalvoTia.TAxGridTextBoxColumn ColDetailSymb;
		private RalvoTia.TAxGridTextBoxColumn ColDetailType;
		private RalvoTia.TAxGridTextBoxColumn ColDetailCount;
		private RalvoTia.TAxGridTextBoxColumn ColDetailPrice;
		private RalvoTia.TAxGridTextBoxColumn ColDetailTotalPrice;
		private RalvoTia.TAxGridTextBoxColumn ColDetailOdno;
		private System.Windows.Forms.Button btnClose;

	}
}
