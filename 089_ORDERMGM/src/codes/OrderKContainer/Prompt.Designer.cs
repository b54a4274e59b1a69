namespace ORDERMGM
{
    partial class Prompt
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ORDERMGM.Prompt));
            this.gridSummary = new RalvoTia.TAxGrid();
            this.colAcno = new RalvoTia.TAxGridTextBoxColumn();
            this.colSymb = new RalvoTia.TAxGridTextBoxColumn();
            this.colOdno = new RalvoTia.TAxGridTextBoxColumn();
            this.colBS = new RalvoTia.TAxGridTextBoxColumn();
            this.colKind = new RalvoTia.TAxGridTextBoxColumn();
            this.colType = new RalvoTia.TAxGridTextBoxColumn();
            this.colOldPrc = new RalvoTia.TAxGridTextBoxColumn();
            this.colPrc = new RalvoTia.TAxGridTextBoxColumn();
            this.colQty = new RalvoTia.TAxGridTextBoxColumn();
            this.colMsg = new RalvoTia.TAxGridTextBoxColumn();
            this.panelAction = new System.Windows.Forms.Panel();
            this.labNum2 = new System.Windows.Forms.Label();
            this.labNum1 = new System.Windows.Forms.Label();
            this.labConfirm = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.labMsg = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridSummary)).BeginInit();
            this.panelAction.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridSummary
            // 
            this.gridSummary.AllowUserToAddRows = false;
            this.gridSummary.AllowUserToDeleteRows = false;
            this.gridSummary.AllowUserToOrderColumns = true;
            this.gridSummary.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridSummary.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridSummary.AutoZoom = false;
            this.gridSummary.BackColorIndex = TorneNex.HTSColorIndex.White;
            this.gridSummary.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridSummary.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridSummary.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridSummary.CellPaddingSize = new System.Drawing.SizeF(8F, 2F);
            this.gridSummary.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridSummary.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridSummary.ColumnHeadersHeight = 26;
            this.gridSummary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAcno,
            this.colSymb,
            this.colOdno,
            this.colBS,
            this.colKind,
            this.colType,
            this.colOldPrc,
            this.colPrc,
            this.colQty,
            this.colMsg});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridSummary.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridSummary.DisplayCellSize = 50;
            this.gridSummary.EnableHeadersVisualStyles = false;
            this.gridSummary.EvenRowBackColorIndex = TorneNex.HTSColorIndex.Yellow;
            this.gridSummary.FieldSettingExtName = "";
            this.gridSummary.FillColumnsSize = true;
            this.gridSummary.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridSummary.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridSummary.HeadBackColorIndex = TorneNex.HTSColorIndex.B3_Color;
            this.gridSummary.HeadForeColorIndex = TorneNex.HTSColorIndex.White;
            this.gridSummary.KeepPrevPage = false;
            this.gridSummary.Location = new System.Drawing.Point(2, 2);
            this.gridSummary.Margin = new System.Windows.Forms.Padding(0);
            this.gridSummary.MaxRows = 30;
            this.gridSummary.MergeHeader.RowCount = 1;
            this.gridSummary.MultiSelect = false;
            this.gridSummary.Name = "gridSummary";
            this.gridSummary.OddRowBackColorIndex = TorneNex.HTSColorIndex.White;
            this.gridSummary.PageScroll = false;
            this.gridSummary.PageUpReSend = true;
            this.gridSummary.ReadOnly = true;
            this.gridSummary.RowHeadersVisible = false;
            this.gridSummary.RowTemplate.Height = 24;
            this.gridSummary.RtsShowyMode = TorneNex.HTSRtsShowyMode.Color;
            this.gridSummary.RtsSymbolCode = "";
            this.gridSummary.RtsUpdateMode = RalvoTia.HTSRtsMode.GridRefresh;
            this.gridSummary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridSummary.SelectionStyle = TorneNex.HTSSelectionStyle.Symb;
            this.gridSummary.Size = new System.Drawing.Size(843, 250);
            this.gridSummary.SortColName = "";
            this.gridSummary.SortDir = ((byte)(0));
            this.gridSummary.TabIndex = 0;
            this.gridSummary.TxId = "";
            this.gridSummary.TxIOSeqNo = ((int)(0u));
            this.gridSummary.TxMode = TorneNex.HTSTxMode.NoHeader;
            this.gridSummary.VisibleRows = 30;
            this.gridSummary.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gridSummary_CellPainting);
            // 
            // colAcno
            // 
            this.colAcno.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colAcno.Attributes = ((ulong)(0ul));
            this.colAcno.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colAcno.BaseFont = baseFontInfo1;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colAcno.DefaultCellStyle = dataGridViewCellStyle4;
            this.colAcno.EditAttribute = (int)RalvoTia.modeEditAttribute.Null;
            this.colAcno.ExcelHeaderText = "";
            this.colAcno.Filter = "";
            this.colAcno.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colAcno.HeaderImage = null;
            this.colAcno.HeaderText = "帳號";
            this.colAcno.Name = "colAcno";
            this.colAcno.ReadOnly = true;
            this.colAcno.RtsCode = false;
            this.colAcno.Skip = false;
            this.colAcno.TxId = "";
            this.colAcno.TxIdMulti = "";
            this.colAcno.TxLength = 0;
            this.colAcno.Width = 94;
            // 
            // colSymb
            // 
            this.colSymb.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colSymb.Attributes = ((ulong)(0ul));
            this.colSymb.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colSymb.BaseFont = baseFontInfo2;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colSymb.DefaultCellStyle = dataGridViewCellStyle5;
            this.colSymb.EditAttribute = (int)RalvoTia.modeEditAttribute.Null;
            this.colSymb.ExcelHeaderText = "";
            this.colSymb.Filter = "";
            this.colSymb.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colSymb.HeaderImage = null;
            this.colSymb.HeaderText = "商品";
            this.colSymb.Name = "colSymb";
            this.colSymb.ReadOnly = true;
            this.colSymb.RtsCode = false;
            this.colSymb.Skip = false;
            this.colSymb.TxId = "";
            this.colSymb.TxIdMulti = "";
            this.colSymb.TxLength = 0;
            this.colSymb.Width = 94;
            // 
            // colOdno
            // 
            this.colOdno.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colOdno.Attributes = ((ulong)(0ul));
            this.colOdno.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colOdno.BaseFont = baseFontInfo3;
            this.colOdno.EditAttribute = (int)RalvoTia.modeEditAttribute.Null;
            this.colOdno.ExcelHeaderText = "";
            this.colOdno.Filter = "";
            this.colOdno.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colOdno.HeaderImage = null;
            this.colOdno.HeaderText = "書號";
            this.colOdno.Name = "colOdno";
            this.colOdno.ReadOnly = true;
            this.colOdno.RtsCode = false;
            this.colOdno.Skip = false;
            this.colOdno.TxId = "";
            this.colOdno.TxIdMulti = "";
            this.colOdno.TxLength = 0;
            this.colOdno.Width = 93;
            // 
            // colBS
            // 
            this.colBS.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colBS.Attributes = ((ulong)(0ul));
            this.colBS.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colBS.BaseFont = baseFontInfo4;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colBS.DefaultCellStyle = dataGridViewCellStyle6;
            this.colBS.EditAttribute = (int)RalvoTia.modeEditAttribute.Null;
            this.colBS.ExcelHeaderText = "";
            this.colBS.Filter = "";
            this.colBS.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colBS.HeaderImage = null;
            this.colBS.HeaderText = "買賣";
            this.colBS.Name = "colBS";
            this.colBS.ReadOnly = true;
            this.colBS.RtsCode = false;
            this.colBS.Skip = false;
            this.colBS.TxId = "";
            this.colBS.TxIdMulti = "";
            this.colBS.TxLength = 0;
            this.colBS.Width = 93;
            // 
            // colKind
            // 
            this.colKind.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colKind.Attributes = ((ulong)(0ul));
            this.colKind.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colKind.BaseFont = baseFontInfo5;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colKind.DefaultCellStyle = dataGridViewCellStyle7;
            this.colKind.EditAttribute = (int)RalvoTia.modeEditAttribute.Null;
            this.colKind.ExcelHeaderText = "";
            this.colKind.Filter = "";
            this.colKind.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colKind.HeaderImage = null;
            this.colKind.HeaderText = "型態";
            this.colKind.Name = "colKind";
            this.colKind.ReadOnly = true;
            this.colKind.RtsCode = false;
            this.colKind.Skip = false;
            this.colKind.TxId = "";
            this.colKind.TxIdMulti = "";
            this.colKind.TxLength = 0;
            this.colKind.Width = 93;
            // 
            // colType
            // 
            this.colType.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colType.Attributes = ((ulong)(0ul));
            this.colType.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colType.BaseFont = baseFontInfo6;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colType.DefaultCellStyle = dataGridViewCellStyle8;
            this.colType.EditAttribute = (int)RalvoTia.modeEditAttribute.Null;
            this.colType.ExcelHeaderText = "";
            this.colType.Filter = "";
            this.colType.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colType.HeaderImage = null;
            this.colType.HeaderText = "類別";
            this.colType.Name = "colType";
            this.colType.ReadOnly = true;
            this.colType.RtsCode = false;
            this.colType.Skip = false;
            this.colType.TxId = "";
            this.colType.TxIdMulti = "";
            this.colType.TxLength = 0;
            this.colType.Width = 93;
            // 
            // colOldPrc
            // 
            this.colOldPrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colOldPrc.Attributes = ((ulong)(0ul));
            this.colOldPrc.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colOldPrc.BaseFont = baseFontInfo7;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOldPrc.DefaultCellStyle = dataGridViewCellStyle9;
            this.colOldPrc.EditAttribute = (int)RalvoTia.modeEditAttribute.Null;
            this.colOldPrc.ExcelHeaderText = "";
            this.colOldPrc.Filter = "";
            this.colOldPrc.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colOldPrc.HeaderImage = null;
            this.colOldPrc.HeaderText = "原價格";
            this.colOldPrc.Name = "colOldPrc";
            this.colOldPrc.ReadOnly = true;
            this.colOldPrc.RtsCode = false;
            this.colOldPrc.Skip = false;
            this.colOldPrc.TxId = "";
            this.colOldPrc.TxIdMulti = "";
            this.colOldPrc.TxLength = 0;
            this.colOldPrc.Visible = false;
            this.colOldPrc.Width = 71;
            // 
            // colPrc
            // 
            this.colPrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colPrc.Attributes = ((ulong)(0ul));
            this.colPrc.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colPrc.BaseFont = baseFontInfo8;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colPrc.DefaultCellStyle = dataGridViewCellStyle10;
            this.colPrc.EditAttribute = (int)RalvoTia.modeEditAttribute.Null;
            this.colPrc.ExcelHeaderText = "";
            this.colPrc.Filter = "";
            this.colPrc.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colPrc.HeaderImage = null;
            this.colPrc.HeaderText = "價格";
            this.colPrc.Name = "colPrc";
            this.colPrc.ReadOnly = true;
            this.colPrc.RtsCode = false;
            this.colPrc.Skip = false;
            this.colPrc.TxId = "";
            this.colPrc.TxIdMulti = "";
            this.colPrc.TxLength = 0;
            this.colPrc.Width = 93;
            // 
            // colQty
            // 
            this.colQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colQty.Attributes = ((ulong)(0ul));
            this.colQty.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colQty.BaseFont = baseFontInfo9;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colQty.DefaultCellStyle = dataGridViewCellStyle11;
            this.colQty.EditAttribute = (int)RalvoTia.modeEditAttribute.Null;
            this.colQty.ExcelHeaderText = "";
            this.colQty.Filter = "";
            this.colQty.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colQty.HeaderImage = null;
            this.colQty.HeaderText = "數量";
            this.colQty.Name = "colQty";
            this.colQty.ReadOnly = true;
            this.colQty.RtsCode = false;
            this.colQty.Skip = false;
            this.colQty.TxId = "";
            this.colQty.TxIdMulti = "";
            this.colQty.TxLength = 0;
            this.colQty.Width = 93;
            // 
            // colMsg
            // 
            this.colMsg.Adjustment = RalvoTia.modeColumnWidthAdjustment.None;
            this.colMsg.Attributes = ((ulong)(0ul));
            this.colMsg.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colMsg.BaseFont = baseFontInfo10;
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.Red;
            this.colMsg.DefaultCellStyle = dataGridViewCellStyle12;
            this.colMsg.EditAttribute = (int)RalvoTia.modeEditAttribute.Null;
            this.colMsg.ExcelHeaderText = "";
            this.colMsg.Filter = "";
            this.colMsg.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colMsg.HeaderImage = null;
            this.colMsg.HeaderText = "訊息";
            this.colMsg.Name = "colMsg";
            this.colMsg.ReadOnly = true;
            this.colMsg.RtsCode = false;
            this.colMsg.Skip = false;
            this.colMsg.TxId = "";
            this.colMsg.TxIdMulti = "";
            this.colMsg.TxLength = 0;
            this.colMsg.Width = 93;
            // 
            // panelAction
            // 
            this.panelAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelAction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelAction.Controls.Add(this.labNum2);
            this.panelAction.Controls.Add(this.labNum1);
            this.panelAction.Controls.Add(this.labConfirm);
            this.panelAction.Controls.Add(this.btnCancel);
            this.panelAction.Controls.Add(this.btnOK);
            this.panelAction.Location = new System.Drawing.Point(2, 296);
            this.panelAction.Name = "panelAction";
            this.panelAction.Size = new System.Drawing.Size(843, 40);
            this.panelAction.TabIndex = 1;
            // 
            // labNum2
            // 
            this.labNum2.AutoSize = true;
            this.labNum2.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labNum2.Location = new System.Drawing.Point(86, 10);
            this.labNum2.Margin = new System.Windows.Forms.Padding(0);
            this.labNum2.Name = "labNum2";
            this.labNum2.Size = new System.Drawing.Size(0, 18);
            this.labNum2.TabIndex = 4;
            // 
            // labNum1
            // 
            this.labNum1.AutoSize = true;
            this.labNum1.Location = new System.Drawing.Point(2, 10);
            this.labNum1.Margin = new System.Windows.Forms.Padding(0);
            this.labNum1.Name = "labNum1";
            this.labNum1.Size = new System.Drawing.Size(84, 19);
            this.labNum1.TabIndex = 3;
            this.labNum1.Text = "下單筆數：";
            // 
            // labConfirm
            // 
            this.labConfirm.AutoSize = true;
            this.labConfirm.Location = new System.Drawing.Point(516, 10);
            this.labConfirm.Margin = new System.Windows.Forms.Padding(0);
            this.labConfirm.Name = "labConfirm";
            this.labConfirm.Size = new System.Drawing.Size(114, 19);
            this.labConfirm.TabIndex = 2;
            this.labConfirm.Text = "是否執行下單？";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(737, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(633, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 30);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "確定下單";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // labMsg
            // 
            this.labMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labMsg.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labMsg.ForeColor = System.Drawing.Color.Red;
            this.labMsg.Location = new System.Drawing.Point(2, 237);
            this.labMsg.Name = "labMsg";
            this.labMsg.Size = new System.Drawing.Size(843, 57);
            this.labMsg.TabIndex = 2;
            this.labMsg.Text = "請審慎評估交易風險後才做交易";
            this.labMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Prompt
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(847, 338);
            this.Controls.Add(this.labMsg);
            this.Controls.Add(this.panelAction);
            this.Controls.Add(this.gridSummary);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Prompt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "下單確認";
            this.Load += new System.EventHandler(this.Prompt_Load);
            this.Shown += new System.EventHandler(this.Prompt_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridSummary)).EndInit();
            this.panelAction.ResumeLayout(false);
            this.panelAction.PerformLayout();
            this.ResumeLayout(false);
        }

        private RalvoTia.TAxGrid gridSummary;
        private System.Windows.Forms.Panel panelAction;
        private System.Windows.Forms.Label labNum2;
        private System.Windows.Forms.Label labNum1;
        private System.Windows.Forms.Label labConfirm;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label labMsg;
        private RalvoTia.TAxGridTextBoxColumn colAcno;
        private RalvoTia.TAxGridTextBoxColumn colSymb;
        private RalvoTia.TAxGridTextBoxColumn colOdno;
        private RalvoTia.TAxGridTextBoxColumn colBS;
        private RalvoTia.TAxGridTextBoxColumn colKind;
        private RalvoTia.TAxGridTextBoxColumn colType;
        private RalvoTia.TAxGridTextBoxColumn colOldPrc;
        private RalvoTia.TAxGridTextBoxColumn colPrc;
        private RalvoTia.TAxGridTextBoxColumn colQty;
        private RalvoTia.TAxGridTextBoxColumn colMsg;
    }
}
