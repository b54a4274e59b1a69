namespace QuaraNo
{
  partial class DlgRpt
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

    #region Windows Form 設計工具產生的程式碼

    /// <summary>
    /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
    /// 修改此方法的內容。
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new TorneNex.HTSZoomBase.BaseFontInfo();
      TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgRpt));
      TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new TorneNex.HTSZoomBase.BaseFontInfo();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
      TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo5 = new TorneNex.HTSZoomBase.BaseFontInfo();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
      TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new TorneNex.HTSZoomBase.BaseFontInfo();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
      TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new TorneNex.HTSZoomBase.BaseFontInfo();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
      TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new TorneNex.HTSZoomBase.BaseFontInfo();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
      this.speDQty = new System.Windows.Forms.NumericUpDown();
      this.labDQty = new System.Windows.Forms.Label();
      this.textWQty = new System.Windows.Forms.TextBox();
      this.labWQty = new System.Windows.Forms.Label();
      this.btnDel = new RalvoTia.TAxButton();
      this.btnClose = new RalvoTia.TAxButton();
      this.gridRpt = new RalvoTia.TAxGrid();
      this.timerInactive = new System.Windows.Forms.Timer(this.components);
      this.tAxGridExButtonColumn1 = new RalvoTia.TAxGridExButtonColumn();
      this.colDel = new RalvoTia.TAxGridImageColumn();
      this.colOdno = new RalvoTia.TAxGridTextBoxColumn();
      this.colOTime = new RalvoTia.TAxGridTextBoxColumn();
      this.colKind = new RalvoTia.TAxGridTextBoxColumn();
      this.colOQty = new RalvoTia.TAxGridTextBoxColumn();
      this.colOPrc = new RalvoTia.TAxGridTextBoxColumn();
      ((System.ComponentModel.ISupportInitialize)(this.speDQty)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridRpt)).BeginInit();
      this.SuspendLayout();
      // 
      // speDQty
      // 
      this.speDQty.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.speDQty.Location = new System.Drawing.Point(307, 5);
      this.speDQty.Margin = new System.Windows.Forms.Padding(0);
      this.speDQty.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
      this.speDQty.Name = "speDQty";
      this.speDQty.Size = new System.Drawing.Size(70, 22);
      this.speDQty.TabIndex = 8;
      this.speDQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.speDQty.ValueChanged += new System.EventHandler(this.speDQty_ValueChanged);
      this.speDQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.speDQty_KeyPress);
      // 
      // labDQty
      // 
      this.labDQty.AutoSize = true;
      this.labDQty.Location = new System.Drawing.Point(193, 7);
      this.labDQty.Margin = new System.Windows.Forms.Padding(0);
      this.labDQty.Name = "labDQty";
      this.labDQty.Size = new System.Drawing.Size(114, 19);
      this.labDQty.TabIndex = 7;
      this.labDQty.Text = "欲批次刪單張數";
      // 
      // textWQty
      // 
      this.textWQty.Enabled = false;
      this.textWQty.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.textWQty.Location = new System.Drawing.Point(119, 5);
      this.textWQty.Margin = new System.Windows.Forms.Padding(0);
      this.textWQty.Name = "textWQty";
      this.textWQty.ReadOnly = true;
      this.textWQty.Size = new System.Drawing.Size(70, 22);
      this.textWQty.TabIndex = 6;
      this.textWQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // labWQty
      // 
      this.labWQty.AutoSize = true;
      this.labWQty.Location = new System.Drawing.Point(5, 7);
      this.labWQty.Margin = new System.Windows.Forms.Padding(0);
      this.labWQty.Name = "labWQty";
      this.labWQty.Size = new System.Drawing.Size(114, 19);
      this.labWQty.TabIndex = 5;
      this.labWQty.Text = "有效委託單張數";
      // 
      // btnDel
      // 
      this.btnDel.AutoEllipsisEx = false;
      this.btnDel.AutoZoom = false;
      this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnDel.CustomBackgroundColor = false;
      this.btnDel.FocusedWithoutFrame = true;
      this.btnDel.Location = new System.Drawing.Point(376, 5);
      this.btnDel.Margin = new System.Windows.Forms.Padding(0);
      this.btnDel.Name = "btnDel";
      this.btnDel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
      this.btnDel.SelectedEx = false;
      this.btnDel.Size = new System.Drawing.Size(80, 22);
      this.btnDel.TabIndex = 9;
      this.btnDel.Text = "批次刪單";
      this.btnDel.TextAlignEx = RalvoTia.AxButtonTextAlignment.center;
      this.btnDel.ToolTipText = "";
      this.btnDel.UseVisualStyleBackColor = true;
      this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
      // 
      // btnClose
      // 
      this.btnClose.AutoEllipsisEx = false;
      this.btnClose.AutoZoom = false;
      this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
      this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnClose.CustomBackgroundColor = true;
      this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnClose.FocusedWithoutFrame = true;
      this.btnClose.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnClose.ForeColor = System.Drawing.Color.White;
      this.btnClose.Location = new System.Drawing.Point(457, 5);
      this.btnClose.Margin = new System.Windows.Forms.Padding(0);
      this.btnClose.Name = "btnClose";
      this.btnClose.SelectedBackColor = System.Drawing.Color.Red;
      this.btnClose.SelectedEx = false;
      this.btnClose.Size = new System.Drawing.Size(24, 22);
      this.btnClose.TabIndex = 10;
      this.btnClose.Text = "x";
      this.btnClose.TextAlignEx = RalvoTia.AxButtonTextAlignment.center;
      this.btnClose.ToolTipText = "關閉";
      this.btnClose.UseVisualStyleBackColor = false;
      this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
      // 
      // gridRpt
      // 
      this.gridRpt.AllowUserToAddRows = false;
      this.gridRpt.AllowUserToDeleteRows = false;
      this.gridRpt.AllowUserToOrderColumns = true;
      this.gridRpt.AllowUserToResizeColumns = false;
      this.gridRpt.AllowUserToResizeRows = false;
      dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
      this.gridRpt.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
      this.gridRpt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.gridRpt.AutoZoom = false;
      this.gridRpt.BackColorIndex = TorneNex.HTSColorIndex.SYSTEM_BACK_OSCILLATE;
      this.gridRpt.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.gridRpt.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.gridRpt.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
      this.gridRpt.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
      this.gridRpt.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
      dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
      dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.gridRpt.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
      this.gridRpt.ColumnHeadersHeight = 24;
      this.gridRpt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDel,
            this.colOdno,
            this.colOTime,
            this.colKind,
            this.colOQty,
            this.colOPrc});
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      dataGridViewCellStyle4.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
      dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
      dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.gridRpt.DefaultCellStyle = dataGridViewCellStyle4;
      this.gridRpt.EnableHeadersVisualStyles = false;
      this.gridRpt.EvenRowBackColorIndex = TorneNex.HTSColorIndex.TABLELIST_SELECT;
      this.gridRpt.FieldSettingExtName = "";
      this.gridRpt.FillColumnsSize = true;
      this.gridRpt.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
      this.gridRpt.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.gridRpt.HeadBackColorIndex = TorneNex.HTSColorIndex.SYSTEM_HEAD;
      this.gridRpt.HeadForeColorIndex = TorneNex.HTSColorIndex.SYSTEM_FORE;
      this.gridRpt.KeepPrevPage = false;
      this.gridRpt.Location = new System.Drawing.Point(5, 30);
      this.gridRpt.Margin = new System.Windows.Forms.Padding(0);
      this.gridRpt.MaxRows = 100;
      this.gridRpt.MergeHeader.RowCount = 1;
      this.gridRpt.MultiSelect = false;
      this.gridRpt.Name = "gridRpt";
      this.gridRpt.OddRowBackColorIndex = TorneNex.HTSColorIndex.TABLELIST_BACK_OSCILLATE;
      this.gridRpt.PageScroll = false;
      this.gridRpt.PageUpReSend = true;
      this.gridRpt.RowHeadersVisible = false;
      this.gridRpt.RowTemplate.Height = 24;
      this.gridRpt.RtsShowyMode = TorneNex.HTSRtsShowyMode.rtsForeAndBack;
      this.gridRpt.RtsSymbolCode = "";
      this.gridRpt.RtsUpdateMode = RalvoTia.HTSRtsMode.rtsMultiQuote;
      this.gridRpt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.gridRpt.SelectionStyle = TorneNex.HTSSelectionStyle.bgcolorIndex;
      this.gridRpt.Size = new System.Drawing.Size(476, 141);
      this.gridRpt.SortColName = "";
      this.gridRpt.SortDir = ((byte)(0));
      this.gridRpt.TabIndex = 11;
      this.gridRpt.TxId = "";
      this.gridRpt.TxIOSeqNo = 0;
      this.gridRpt.TxMode = TorneNex.HTSTxMode.WithOutHeader;
      this.gridRpt.VisibleRows = 30;
      this.gridRpt.onUserPaintContent += new RalvoTia.TAxTable.eventUserPaintContent(this.gridRpt_onUserPaintContent);
      this.gridRpt.Enter += new System.EventHandler(this.gridRpt_Enter);
      this.gridRpt.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridRpt_CellClick);
      this.gridRpt.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridRpt_CellMouseEnter);
      this.gridRpt.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridRpt_CellMouseLeave);
      // 
      // timerInactive
      // 
      this.timerInactive.Interval = 150;
      this.timerInactive.Tick += new System.EventHandler(this.timerInactive_Tick);
      // 
      // tAxGridExButtonColumn1
      // 
      this.tAxGridExButtonColumn1.BackColorIndex = TorneNex.HTSColorIndex.NONE;
      this.tAxGridExButtonColumn1.BaseFont = baseFontInfo2;
      this.tAxGridExButtonColumn1.ButtonText = "刪";
      this.tAxGridExButtonColumn1.EditAttribute = (int)TorneNex.HTSAttribute.None;
      this.tAxGridExButtonColumn1.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
      this.tAxGridExButtonColumn1.HeaderImage = null;
      this.tAxGridExButtonColumn1.HeaderText = "刪";
      this.tAxGridExButtonColumn1.Name = "tAxGridExButtonColumn1";
      this.tAxGridExButtonColumn1.ReadOnly = true;
      this.tAxGridExButtonColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.tAxGridExButtonColumn1.Width = 24;
      this.tAxGridExButtonColumn1.WidthEx = 24;
      // 
      // colDel
      // 
      this.colDel.BackColorIndex = TorneNex.HTSColorIndex.NONE;
      this.colDel.BaseFont = baseFontInfo3;
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle5.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
      dataGridViewCellStyle5.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle3.NullValue")));
      this.colDel.DefaultCellStyle = dataGridViewCellStyle5;
      this.colDel.EditAttribute = (int)TorneNex.HTSAttribute.None;
      this.colDel.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
      this.colDel.HeaderImage = null;
      this.colDel.HeaderText = "刪";
      this.colDel.Name = "colDel";
      this.colDel.Width = 29;
      // 
      // colOdno
      // 
      this.colOdno.Adjustment = RalvoTia.modeColumnWidthAdjustment.autoHeader;
      this.colOdno.Attributes = ((ulong)((TorneNex.HTSAttribute)(0L)));
      this.colOdno.BackColorIndex = TorneNex.HTSColorIndex.NONE;
      this.colOdno.BaseFont = baseFontInfo4;
      dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.colOdno.DefaultCellStyle = dataGridViewCellStyle6;
      this.colOdno.EditAttribute = (int)TorneNex.HTSAttribute.None;
      this.colOdno.Filter = "";
      this.colOdno.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
      this.colOdno.HeaderImage = null;
      this.colOdno.HeaderText = "書號";
      this.colOdno.Name = "colOdno";
      this.colOdno.ReadOnly = true;
      this.colOdno.RtsCode = false;
      this.colOdno.Skip = false;
      this.colOdno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colOdno.TxId = "";
      this.colOdno.TxIdMulti = "";
      this.colOdno.TxLength = 0;
      this.colOdno.Width = 83;
      // 
      // colOTime
      // 
      this.colOTime.Adjustment = RalvoTia.modeColumnWidthAdjustment.autoHeader;
      this.colOTime.Attributes = ((ulong)((TorneNex.HTSAttribute)(0L)));
      this.colOTime.BackColorIndex = TorneNex.HTSColorIndex.NONE;
      this.colOTime.BaseFont = baseFontInfo5;
      dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.colOTime.DefaultCellStyle = dataGridViewCellStyle7;
      this.colOTime.EditAttribute = (int)TorneNex.HTSAttribute.None;
      this.colOTime.Filter = "";
      this.colOTime.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
      this.colOTime.HeaderImage = null;
      this.colOTime.HeaderText = "委託時間";
      this.colOTime.Name = "colOTime";
      this.colOTime.ReadOnly = true;
      this.colOTime.RtsCode = false;
      this.colOTime.Skip = false;
      this.colOTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colOTime.TxId = "";
      this.colOTime.TxIdMulti = "";
      this.colOTime.TxLength = 0;
      this.colOTime.Width = 114;
      // 
      // colKind
      // 
      this.colKind.Adjustment = RalvoTia.modeColumnWidthAdjustment.autoHeader;
      this.colKind.Attributes = ((ulong)((TorneNex.HTSAttribute)(0L)));
      this.colKind.BackColorIndex = TorneNex.HTSColorIndex.NONE;
      this.colKind.BaseFont = baseFontInfo6;
      dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.colKind.DefaultCellStyle = dataGridViewCellStyle8;
      this.colKind.EditAttribute = (int)TorneNex.HTSAttribute.None;
      this.colKind.Filter = "";
      this.colKind.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
      this.colKind.HeaderImage = null;
      this.colKind.HeaderText = "類別";
      this.colKind.Name = "colKind";
      this.colKind.ReadOnly = true;
      this.colKind.RtsCode = false;
      this.colKind.Skip = false;
      this.colKind.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colKind.TxId = "";
      this.colKind.TxIdMulti = "";
      this.colKind.TxLength = 0;
      this.colKind.Width = 82;
      // 
      // colOQty
      // 
      this.colOQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.autoHeader;
      this.colOQty.Attributes = ((ulong)((TorneNex.HTSAttribute)(0L)));
      this.colOQty.BackColorIndex = TorneNex.HTSColorIndex.NONE;
      this.colOQty.BaseFont = baseFontInfo7;
      dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.colOQty.DefaultCellStyle = dataGridViewCellStyle9;
      this.colOQty.EditAttribute = (int)TorneNex.HTSAttribute.None;
      this.colOQty.Filter = "";
      this.colOQty.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
      this.colOQty.HeaderImage = null;
      this.colOQty.HeaderText = "數量";
      this.colOQty.Name = "colOQty";
      this.colOQty.ReadOnly = true;
      this.colOQty.RtsCode = false;
      this.colOQty.Skip = false;
      this.colOQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colOQty.TxId = "";
      this.colOQty.TxIdMulti = "";
      this.colOQty.TxLength = 0;
      this.colOQty.Width = 82;
      // 
      // colOPrc
      // 
      this.colOPrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.autoHeader;
      this.colOPrc.Attributes = ((ulong)((TorneNex.HTSAttribute)(0L)));
      this.colOPrc.BackColorIndex = TorneNex.HTSColorIndex.NONE;
      this.colOPrc.BaseFont = baseFontInfo8;
      dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.colOPrc.DefaultCellStyle = dataGridViewCellStyle10;
      this.colOPrc.EditAttribute = (int)TorneNex.HTSAttribute.None;
      this.colOPrc.Filter = "";
      this.colOPrc.ForeColorIndex = TorneNex.HTSColorIndex.NONE;
      this.colOPrc.HeaderImage = null;
      this.colOPrc.HeaderText = "價格";
      this.colOPrc.Name = "colOPrc";
      this.colOPrc.ReadOnly = true;
      this.colOPrc.RtsCode = false;
      this.colOPrc.Skip = false;
      this.colOPrc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colOPrc.TxId = "";
      this.colOPrc.TxIdMulti = "";
      this.colOPrc.TxLength = 0;
      this.colOPrc.Width = 82;
      // 
      // DlgRpt
      // 
      this.AcceptButton = this.btnDel;
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(153)))));
      this.CancelButton = this.btnClose;
      this.ClientSize = new System.Drawing.Size(486, 176);
      this.Controls.Add(this.gridRpt);
      this.Controls.Add(this.btnClose);
      this.Controls.Add(this.btnDel);
      this.Controls.Add(this.speDQty);
      this.Controls.Add(this.labDQty);
      this.Controls.Add(this.textWQty);
      this.Controls.Add(this.labWQty);
      this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DlgRpt";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "下單確認(刪單)";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DlgRpt_FormClosing);
      this.Paint += new System.Windows.Forms.PaintEventHandler(this.DlgRpt_Paint);
      ((System.ComponentModel.ISupportInitialize)(this.speDQty)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridRpt)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.NumericUpDown speDQty;
    private System.Windows.Forms.Label labDQty;
    private System.Windows.Forms.TextBox textWQty;
    private System.Windows.Forms.Label labWQty;
    private RalvoTia.TAxButton btnDel;
    private RalvoTia.TAxButton btnClose;
    private RalvoTia.TAxGrid gridRpt;
    private System.Windows.Forms.Timer timerInactive;
    private RalvoTia.TAxGridExButtonColumn tAxGridExButtonColumn1;
    private RalvoTia.TAxGridImageColumn colDel;
    private RalvoTia.TAxGridTextBoxColumn colOdno;
    private RalvoTia.TAxGridTextBoxColumn colOTime;
    private RalvoTia.TAxGridTextBoxColumn colKind;
    private RalvoTia.TAxGridTextBoxColumn colOQty;
    private RalvoTia.TAxGridTextBoxColumn colOPrc;
  }
}
