namespace TS056198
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
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo5 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo11 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo12 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo13 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo14 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo15 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo16 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo17 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo18 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo19 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo20 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo21 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo22 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo23 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            RalvoTia.FTbCell fTbCell1 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell2 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell3 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell4 = new RalvoTia.FTbCell();
            RalvoTia.FTbColumn fTbColumn1 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn2 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn3 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn4 = new RalvoTia.FTbColumn();
            RalvoTia.FTbRow fTbRow1 = new RalvoTia.FTbRow();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AxScreen));
            this.panelDtl = new TorneNex.TAxPanel();
            this.gridDtl = new RalvoTia.TAxGrid();
            this.ColIdx = new RalvoTia.TAxGridTextBoxColumn();
            this.ColDetail = new RalvoTia.TAxGridExButtonColumn();
            this.ColAccn = new RalvoTia.TAxGridTextBoxColumn();
            this.ColDate = new RalvoTia.TAxGridTextBoxColumn();
            this.ColODate = new RalvoTia.TAxGridTextBoxColumn();
            this.ColSeqNo = new RalvoTia.TAxGridTextBoxColumn();
            this.ColCode = new RalvoTia.TAxGridTextBoxColumn();
            this.ColSymbName = new RalvoTia.TAxGridTextBoxColumn();
            this.ColName = new RalvoTia.TAxGridTextBoxColumn();
            this.ColKindCode = new RalvoTia.TAxGridTextBoxColumn();
            this.ColKind = new RalvoTia.TAxGridTextBoxColumn();
            this.ColQty = new RalvoTia.TAxGridTextBoxColumn();
            this.ColDeal = new RalvoTia.TAxGridTextBoxColumn();
            this.ColCostPrice = new RalvoTia.TAxGridTextBoxColumn();
            this.ColCost = new RalvoTia.TAxGridTextBoxColumn();
            this.ColIncome = new RalvoTia.TAxGridTextBoxColumn();
            this.ColPL = new RalvoTia.TAxGridTextBoxColumn();
            this.ColPLRate = new RalvoTia.TAxGridTextBoxColumn();
            this.ColCurPri = new RalvoTia.TAxGridTextBoxColumn();
            this.ColCustCost = new RalvoTia.TAxGridExNumericSpinColumn();
            this.ColNewCost = new RalvoTia.TAxGridTextBoxColumn();
            this.ColCanCost = new RalvoTia.TAxGridTextBoxColumn();
            this.ColIsCost = new RalvoTia.TAxGridTextBoxColumn();
            this.plSendCost = new TorneNex.TAxPanel();
            this.tAxLabel1 = new RalvoTia.TAxLabel();
            this.lbCostInput = new RalvoTia.TAxLabel();
            this.lbInput = new RalvoTia.TAxLabel();
            this.lbOuta_Repeat = new RalvoTia.TAxLabel();
            this.lbOutsutrate_b = new RalvoTia.TAxLabel();
            this.lbOutsutrate_a = new RalvoTia.TAxLabel();
            this.tbState = new RalvoTia.TAxTable();
            this.btnSet = new RalvoTia.TAxButton();
            this.btnBack = new RalvoTia.TAxButton();
            this.lbAcno = new RalvoTia.TAxLabel();
            this.tAxPanel1 = new TorneNex.TAxPanel();
            this.lbDetail = new RalvoTia.TAxLabel();
            this.mid = new RalvoTia.TAxLabel();
            this.btnExcel = new RalvoTia.TAxButton();
            this.panelDtl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDtl)).BeginInit();
            this.plSendCost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbState)).BeginInit();
            this.tAxPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelDtl
            // 
            this.panelDtl.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.panelDtl.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            this.panelDtl.Controls.Add(this.gridDtl);
            this.panelDtl.Controls.Add(this.plSendCost);
            this.panelDtl.Controls.Add(this.lbInput);
            this.panelDtl.Controls.Add(this.lbOuta_Repeat);
            this.panelDtl.Controls.Add(this.lbOutsutrate_b);
            this.panelDtl.Controls.Add(this.lbOutsutrate_a);
            this.panelDtl.Controls.Add(this.tbState);
            this.panelDtl.Controls.Add(this.btnSet);
            this.panelDtl.Controls.Add(this.btnBack);
            this.panelDtl.Controls.Add(this.lbAcno);
            this.panelDtl.Controls.Add(this.tAxPanel1);
            this.panelDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDtl.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.panelDtl.Location = new System.Drawing.Point(0, 0);
            this.panelDtl.Margin = new System.Windows.Forms.Padding(0);
            this.panelDtl.Name = "panelDtl";
            this.panelDtl.ProxyProp = 0;
            this.panelDtl.RTSUpdateInterval = 50;
            this.panelDtl.Size = new System.Drawing.Size(1300, 480);
            this.panelDtl.SysPalette = true;
            this.panelDtl.TabIndex = 0;
            this.panelDtl.TxCode = "ah051021";
            this.panelDtl.TxKey = ((byte)(0));
            this.panelDtl.TxPath = ((TorneNex.HTSTxPath)(1));
            this.panelDtl.TxState = ((byte)(2));
            this.panelDtl.onAfterTxReceive += new TorneNex.eventTxTransaction(this.panelDtl_onAfterTxReceive);
            // 
            // gridDtl
            // 
            this.gridDtl.AllowUserToAddRows = false;
            this.gridDtl.AllowUserToDeleteRows = false;
            this.gridDtl.AllowUserToOrderColumns = true;
            this.gridDtl.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.gridDtl.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridDtl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDtl.AutoZoom = false;
            this.gridDtl.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            this.gridDtl.BackgroundColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.gridDtl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridDtl.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridDtl.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.gridDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(0, 0, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridDtl.ColumnHeadersHeight = 24;
            this.gridDtl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColIdx,
            this.ColDetail,
            this.ColAccn,
            this.ColDate,
            this.ColODate,
            this.ColSeqNo,
            this.ColCode,
            this.ColSymbName,
            this.ColName,
            this.ColKindCode,
            this.ColKind,
            this.ColQty,
            this.ColDeal,
            this.ColCostPrice,
            this.ColCost,
            this.ColIncome,
            this.ColPL,
            this.ColPLRate,
            this.ColCurPri,
            this.ColCustCost,
            this.ColNewCost,
            this.ColCanCost,
            this.ColIsCost});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(0, 0, 128);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridDtl.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridDtl.DisplayCellSize = 50;
            this.gridDtl.EnableHeadersVisualStyles = false;
            this.gridDtl.EvenRowBackColorIndex = ((TorneNex.HTSColorIndex)(152));
            this.gridDtl.FieldSettingExtName = "";
            this.gridDtl.FillColumnsSize = true;
            this.gridDtl.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridDtl.GridColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.gridDtl.HeadBackColorIndex = ((TorneNex.HTSColorIndex)(146));
            this.gridDtl.HeadForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.gridDtl.KeepPrevPage = false;
            this.gridDtl.Location = new System.Drawing.Point(0, 22);
            this.gridDtl.Margin = new System.Windows.Forms.Padding(0);
            this.gridDtl.MaxRows = 30;
            this.gridDtl.MergeHeader.RowCount = 1;
            this.gridDtl.MultiSelect = false;
            this.gridDtl.Name = "gridDtl";
            this.gridDtl.OddRowBackColorIndex = ((TorneNex.HTSColorIndex)(151));
            this.gridDtl.PageScroll = false;
            this.gridDtl.PageUpReSend = true;
            this.gridDtl.RowHeadersVisible = false;
            this.gridDtl.RowTemplate.Height = 24;
            this.gridDtl.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(1));
            this.gridDtl.RtsSymbolCode = "";
            this.gridDtl.RtsUpdateMode = ((RalvoTia.HTSRtsMode)(1));
            this.gridDtl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDtl.SelectionStyle = ((TorneNex.HTSSelectionStyle)(1));
            this.gridDtl.Size = new System.Drawing.Size(1300, 369);
            this.gridDtl.SortColName = "";
            this.gridDtl.SortDir = ((byte)(0));
            this.gridDtl.TabIndex = 6;
            this.gridDtl.TxId = "";
            this.gridDtl.TxIOSeqNo = 8;
            this.gridDtl.TxMode = ((TorneNex.HTSTxMode)(2));
            this.gridDtl.VisibleRows = 30;
            this.gridDtl.onCellClickExec += new RalvoTia.TAxGrid.eventCellClickExec(this.gridDtl_onCellClickExec);
            // 
            // ColIdx
            // 
            this.ColIdx.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(1));
            this.ColIdx.Attributes = ((ulong)(0ul));
            this.ColIdx.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColIdx.BaseFont = baseFontInfo1;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColIdx.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColIdx.EditAttribute = 0;
            this.ColIdx.ExcelHeaderText = "";
            this.ColIdx.Filter = "";
            this.ColIdx.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColIdx.Frozen = true;
            this.ColIdx.HeaderImage = null;
            this.ColIdx.HeaderText = "項次";
            this.ColIdx.Name = "ColIdx";
            this.ColIdx.ReadOnly = true;
            this.ColIdx.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColIdx.RtsCode = false;
            this.ColIdx.Skip = false;
            this.ColIdx.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColIdx.TxId = "";
            this.ColIdx.TxIdMulti = "";
            this.ColIdx.TxLength = 4;
            this.ColIdx.Width = 44;
            // 
            // ColDetail
            // 
            this.ColDetail.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColDetail.BaseFont = baseFontInfo2;
            this.ColDetail.ButtonText = "明細";
            this.ColDetail.EditAttribute = 0;
            this.ColDetail.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColDetail.HeaderImage = null;
            this.ColDetail.HeaderText = "明細";
            this.ColDetail.Name = "ColDetail";
            this.ColDetail.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColDetail.Width = 44;
            this.ColDetail.WidthEx = 40;
            // 
            // ColAccn
            // 
            this.ColAccn.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColAccn.Attributes = ((ulong)(0ul));
            this.ColAccn.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColAccn.BaseFont = baseFontInfo3;
            this.ColAccn.EditAttribute = 0;
            this.ColAccn.ExcelHeaderText = "";
            this.ColAccn.Filter = "";
            this.ColAccn.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColAccn.HeaderImage = null;
            this.ColAccn.HeaderText = "客戶帳號";
            this.ColAccn.Name = "ColAccn";
            this.ColAccn.RtsCode = false;
            this.ColAccn.Skip = false;
            this.ColAccn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColAccn.TxId = "";
            this.ColAccn.TxIdMulti = "";
            this.ColAccn.TxLength = 12;
            this.ColAccn.Visible = false;
            this.ColAccn.Width = 75;
            // 
            // ColDate
            // 
            this.ColDate.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColDate.Attributes = ((ulong)(512ul));
            this.ColDate.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColDate.BaseFont = baseFontInfo4;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.ColDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColDate.EditAttribute = 0;
            this.ColDate.ExcelHeaderText = "";
            this.ColDate.Filter = "";
            this.ColDate.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColDate.HeaderImage = null;
            this.ColDate.HeaderText = "成交日期";
            this.ColDate.Name = "ColDate";
            this.ColDate.ReadOnly = true;
            this.ColDate.RtsCode = false;
            this.ColDate.Skip = false;
            this.ColDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColDate.TxId = "";
            this.ColDate.TxIdMulti = "";
            this.ColDate.TxLength = 8;
            this.ColDate.Width = 81;
            // 
            // ColODate
            // 
            this.ColODate.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColODate.Attributes = ((ulong)(512ul));
            this.ColODate.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColODate.BaseFont = baseFontInfo5;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.ColODate.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColODate.EditAttribute = 0;
            this.ColODate.ExcelHeaderText = "";
            this.ColODate.Filter = "";
            this.ColODate.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColODate.HeaderImage = null;
            this.ColODate.HeaderText = "原始交易日";
            this.ColODate.Name = "ColODate";
            this.ColODate.ReadOnly = true;
            this.ColODate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColODate.RtsCode = false;
            this.ColODate.Skip = false;
            this.ColODate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColODate.TxId = "";
            this.ColODate.TxIdMulti = "";
            this.ColODate.TxLength = 8;
            this.ColODate.Width = 97;
            // 
            // ColSeqNo
            // 
            this.ColSeqNo.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColSeqNo.Attributes = ((ulong)(0ul));
            this.ColSeqNo.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColSeqNo.BaseFont = baseFontInfo6;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.ColSeqNo.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColSeqNo.EditAttribute = 0;
            this.ColSeqNo.ExcelHeaderText = "";
            this.ColSeqNo.Filter = "";
            this.ColSeqNo.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColSeqNo.HeaderImage = null;
            this.ColSeqNo.HeaderText = "櫃員序號";
            this.ColSeqNo.Name = "ColSeqNo";
            this.ColSeqNo.ReadOnly = true;
            this.ColSeqNo.RtsCode = false;
            this.ColSeqNo.Skip = false;
            this.ColSeqNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColSeqNo.TxId = "";
            this.ColSeqNo.TxIdMulti = "";
            this.ColSeqNo.TxLength = 6;
            this.ColSeqNo.Width = 81;
            // 
            // ColCode
            // 
            this.ColCode.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColCode.Attributes = ((ulong)(0ul));
            this.ColCode.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColCode.BaseFont = baseFontInfo7;
            this.ColCode.EditAttribute = 0;
            this.ColCode.ExcelHeaderText = "";
            this.ColCode.Filter = "";
            this.ColCode.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColCode.HeaderImage = null;
            this.ColCode.HeaderText = "股票代號";
            this.ColCode.Name = "ColCode";
            this.ColCode.RtsCode = false;
            this.ColCode.Skip = false;
            this.ColCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColCode.TxId = "";
            this.ColCode.TxIdMulti = "";
            this.ColCode.TxLength = 8;
            this.ColCode.Visible = false;
            this.ColCode.Width = 75;
            // 
            // ColSymbName
            // 
            this.ColSymbName.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColSymbName.Attributes = ((ulong)(0ul));
            this.ColSymbName.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColSymbName.BaseFont = baseFontInfo8;
            this.ColSymbName.EditAttribute = 0;
            this.ColSymbName.ExcelHeaderText = "";
            this.ColSymbName.Filter = "";
            this.ColSymbName.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColSymbName.HeaderImage = null;
            this.ColSymbName.HeaderText = "股票名稱";
            this.ColSymbName.Name = "ColSymbName";
            this.ColSymbName.RtsCode = false;
            this.ColSymbName.Skip = false;
            this.ColSymbName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColSymbName.TxId = "";
            this.ColSymbName.TxIdMulti = "";
            this.ColSymbName.TxLength = 48;
            this.ColSymbName.Visible = false;
            this.ColSymbName.Width = 75;
            // 
            // ColName
            // 
            this.ColName.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColName.Attributes = ((ulong)(0ul));
            this.ColName.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColName.BaseFont = baseFontInfo9;
            this.ColName.EditAttribute = 0;
            this.ColName.ExcelHeaderText = "";
            this.ColName.Filter = "";
            this.ColName.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColName.HeaderImage = null;
            this.ColName.HeaderText = "商品名稱";
            this.ColName.Name = "ColName";
            this.ColName.ReadOnly = true;
            this.ColName.RtsCode = false;
            this.ColName.Skip = false;
            this.ColName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColName.TxId = "";
            this.ColName.TxIdMulti = "";
            this.ColName.TxLength = 56;
            this.ColName.Width = 81;
            // 
            // ColKindCode
            // 
            this.ColKindCode.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColKindCode.Attributes = ((ulong)(0ul));
            this.ColKindCode.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColKindCode.BaseFont = baseFontInfo10;
            this.ColKindCode.EditAttribute = 0;
            this.ColKindCode.ExcelHeaderText = "";
            this.ColKindCode.Filter = "";
            this.ColKindCode.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColKindCode.HeaderImage = null;
            this.ColKindCode.HeaderText = "交易類別代碼";
            this.ColKindCode.Name = "ColKindCode";
            this.ColKindCode.RtsCode = false;
            this.ColKindCode.Skip = false;
            this.ColKindCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColKindCode.TxId = "";
            this.ColKindCode.TxIdMulti = "";
            this.ColKindCode.TxLength = 1;
            this.ColKindCode.Visible = false;
            this.ColKindCode.Width = 106;
            // 
            // ColKind
            // 
            this.ColKind.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColKind.Attributes = ((ulong)(0ul));
            this.ColKind.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColKind.BaseFont = baseFontInfo11;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColKind.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColKind.EditAttribute = 0;
            this.ColKind.ExcelHeaderText = "";
            this.ColKind.Filter = "";
            this.ColKind.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColKind.HeaderImage = null;
            this.ColKind.HeaderText = "交易類別";
            this.ColKind.Name = "ColKind";
            this.ColKind.ReadOnly = true;
            this.ColKind.RtsCode = false;
            this.ColKind.Skip = false;
            this.ColKind.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColKind.TxId = "";
            this.ColKind.TxIdMulti = "";
            this.ColKind.TxLength = 5;
            this.ColKind.Width = 81;
            // 
            // ColQty
            // 
            this.ColQty.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColQty.Attributes = ((ulong)(1ul));
            this.ColQty.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColQty.BaseFont = baseFontInfo12;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.ColQty.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColQty.EditAttribute = 0;
            this.ColQty.ExcelHeaderText = "";
            this.ColQty.Filter = "";
            this.ColQty.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColQty.HeaderImage = null;
            this.ColQty.HeaderText = "股數";
            this.ColQty.Name = "ColQty";
            this.ColQty.ReadOnly = true;
            this.ColQty.RtsCode = false;
            this.ColQty.Skip = false;
            this.ColQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColQty.TxId = "";
            this.ColQty.TxIdMulti = "";
            this.ColQty.TxLength = 13;
            this.ColQty.Width = 50;
            // 
            // ColDeal
            // 
            this.ColDeal.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColDeal.Attributes = ((ulong)(1ul));
            this.ColDeal.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColDeal.BaseFont = baseFontInfo13;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.ColDeal.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColDeal.EditAttribute = 0;
            this.ColDeal.ExcelHeaderText = "";
            this.ColDeal.Filter = "";
            this.ColDeal.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColDeal.HeaderImage = null;
            this.ColDeal.HeaderText = "成交價";
            this.ColDeal.Name = "ColDeal";
            this.ColDeal.ReadOnly = true;
            this.ColDeal.RtsCode = false;
            this.ColDeal.Skip = false;
            this.ColDeal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColDeal.TxId = "";
            this.ColDeal.TxIdMulti = "";
            this.ColDeal.TxLength = 8;
            this.ColDeal.Width = 66;
            // 
            // ColCostPrice
            // 
            this.ColCostPrice.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColCostPrice.Attributes = ((ulong)(1ul));
            this.ColCostPrice.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColCostPrice.BaseFont = baseFontInfo14;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.ColCostPrice.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColCostPrice.EditAttribute = 0;
            this.ColCostPrice.ExcelHeaderText = "";
            this.ColCostPrice.Filter = "";
            this.ColCostPrice.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColCostPrice.HeaderImage = null;
            this.ColCostPrice.HeaderText = "成本價";
            this.ColCostPrice.Name = "ColCostPrice";
            this.ColCostPrice.ReadOnly = true;
            this.ColCostPrice.RtsCode = false;
            this.ColCostPrice.Skip = false;
            this.ColCostPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColCostPrice.TxId = "";
            this.ColCostPrice.TxIdMulti = "";
            this.ColCostPrice.TxLength = 8;
            this.ColCostPrice.Width = 66;
            // 
            // ColCost
            // 
            this.ColCost.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColCost.Attributes = ((ulong)(1ul));
            this.ColCost.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColCost.BaseFont = baseFontInfo15;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.ColCost.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColCost.EditAttribute = 0;
            this.ColCost.ExcelHeaderText = "";
            this.ColCost.Filter = "";
            this.ColCost.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColCost.HeaderImage = null;
            this.ColCost.HeaderText = "投資成本";
            this.ColCost.Name = "ColCost";
            this.ColCost.ReadOnly = true;
            this.ColCost.RtsCode = false;
            this.ColCost.Skip = false;
            this.ColCost.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColCost.TxId = "";
            this.ColCost.TxIdMulti = "";
            this.ColCost.TxLength = 14;
            this.ColCost.Width = 80;
            // 
            // ColIncome
            // 
            this.ColIncome.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColIncome.Attributes = ((ulong)(1ul));
            this.ColIncome.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColIncome.BaseFont = baseFontInfo16;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.ColIncome.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColIncome.EditAttribute = 0;
            this.ColIncome.ExcelHeaderText = "";
            this.ColIncome.Filter = "";
            this.ColIncome.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColIncome.HeaderImage = null;
            this.ColIncome.HeaderText = "帳面收入";
            this.ColIncome.Name = "ColIncome";
            this.ColIncome.ReadOnly = true;
            this.ColIncome.RtsCode = false;
            this.ColIncome.Skip = false;
            this.ColIncome.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColIncome.TxId = "";
            this.ColIncome.TxIdMulti = "";
            this.ColIncome.TxLength = 14;
            this.ColIncome.Width = 80;
            // 
            // ColPL
            // 
            this.ColPL.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColPL.Attributes = ((ulong)(1057ul));
            this.ColPL.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColPL.BaseFont = baseFontInfo17;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.ColPL.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColPL.EditAttribute = 0;
            this.ColPL.ExcelHeaderText = "";
            this.ColPL.Filter = "";
            this.ColPL.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColPL.HeaderImage = null;
            this.ColPL.HeaderText = "損益";
            this.ColPL.Name = "ColPL";
            this.ColPL.ReadOnly = true;
            this.ColPL.RtsCode = false;
            this.ColPL.Skip = false;
            this.ColPL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColPL.TxId = "";
            this.ColPL.TxIdMulti = "";
            this.ColPL.TxLength = 14;
            this.ColPL.Width = 49;
            // 
            // ColPLRate
            // 
            this.ColPLRate.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColPLRate.Attributes = ((ulong)(1057ul));
            this.ColPLRate.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColPLRate.BaseFont = baseFontInfo18;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.ColPLRate.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColPLRate.EditAttribute = 0;
            this.ColPLRate.ExcelHeaderText = "";
            this.ColPLRate.Filter = "";
            this.ColPLRate.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColPLRate.HeaderImage = null;
            this.ColPLRate.HeaderText = "損益率";
            this.ColPLRate.Name = "ColPLRate";
            this.ColPLRate.ReadOnly = true;
            this.ColPLRate.RtsCode = false;
            this.ColPLRate.Skip = false;
            this.ColPLRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColPLRate.TxId = "";
            this.ColPLRate.TxIdMulti = "";
            this.ColPLRate.TxLength = 8;
            this.ColPLRate.Width = 65;
            // 
            // ColCurPri
            // 
            this.ColCurPri.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColCurPri.Attributes = ((ulong)(1ul));
            this.ColCurPri.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColCurPri.BaseFont = baseFontInfo19;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.ColCurPri.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColCurPri.EditAttribute = 0;
            this.ColCurPri.ExcelHeaderText = "";
            this.ColCurPri.Filter = "";
            this.ColCurPri.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColCurPri.HeaderImage = null;
            this.ColCurPri.HeaderText = "現價";
            this.ColCurPri.Name = "ColCurPri";
            this.ColCurPri.ReadOnly = true;
            this.ColCurPri.RtsCode = false;
            this.ColCurPri.Skip = false;
            this.ColCurPri.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColCurPri.TxId = "";
            this.ColCurPri.TxIdMulti = "";
            this.ColCurPri.TxLength = 8;
            this.ColCurPri.Width = 49;
            // 
            // ColCustCost
            // 
            this.ColCustCost.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColCustCost.BaseFont = baseFontInfo20;
            this.ColCustCost.DecimalPlaces = 2;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.NullValue = null;
            this.ColCustCost.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColCustCost.EditAttribute = 0;
            this.ColCustCost.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColCustCost.HeaderImage = null;
            this.ColCustCost.HeaderText = "自訂成本價";
            this.ColCustCost.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ColCustCost.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.ColCustCost.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ColCustCost.Name = "ColCustCost";
            this.ColCustCost.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColCustCost.Width = 91;
            this.ColCustCost.WidthEx = 80;
            // 
            // ColNewCost
            // 
            this.ColNewCost.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColNewCost.Attributes = ((ulong)(1ul));
            this.ColNewCost.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColNewCost.BaseFont = baseFontInfo21;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.ColNewCost.DefaultCellStyle = dataGridViewCellStyle18;
            this.ColNewCost.EditAttribute = 0;
            this.ColNewCost.ExcelHeaderText = "";
            this.ColNewCost.Filter = "";
            this.ColNewCost.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColNewCost.HeaderImage = null;
            this.ColNewCost.HeaderText = "新成本價";
            this.ColNewCost.Name = "ColNewCost";
            this.ColNewCost.ReadOnly = true;
            this.ColNewCost.RtsCode = false;
            this.ColNewCost.Skip = false;
            this.ColNewCost.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColNewCost.TxId = "";
            this.ColNewCost.TxIdMulti = "";
            this.ColNewCost.TxLength = 8;
            this.ColNewCost.Width = 80;
            // 
            // ColCanCost
            // 
            this.ColCanCost.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColCanCost.Attributes = ((ulong)(0ul));
            this.ColCanCost.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColCanCost.BaseFont = baseFontInfo22;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColCanCost.DefaultCellStyle = dataGridViewCellStyle19;
            this.ColCanCost.EditAttribute = 0;
            this.ColCanCost.ExcelHeaderText = "";
            this.ColCanCost.Filter = "";
            this.ColCanCost.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColCanCost.HeaderImage = null;
            this.ColCanCost.HeaderText = "可否自訂成本";
            this.ColCanCost.Name = "ColCanCost";
            this.ColCanCost.ReadOnly = true;
            this.ColCanCost.RtsCode = false;
            this.ColCanCost.Skip = false;
            this.ColCanCost.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColCanCost.TxId = "";
            this.ColCanCost.TxIdMulti = "";
            this.ColCanCost.TxLength = 1;
            this.ColCanCost.Width = 111;
            // 
            // ColIsCost
            // 
            this.ColIsCost.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            this.ColIsCost.Attributes = ((ulong)(0ul));
            this.ColIsCost.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColIsCost.BaseFont = baseFontInfo23;
            this.ColIsCost.EditAttribute = 0;
            this.ColIsCost.ExcelHeaderText = "";
            this.ColIsCost.Filter = "";
            this.ColIsCost.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.ColIsCost.HeaderImage = null;
            this.ColIsCost.HeaderText = "是否為自訂成本";
            this.ColIsCost.Name = "ColIsCost";
            this.ColIsCost.RtsCode = false;
            this.ColIsCost.Skip = false;
            this.ColIsCost.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColIsCost.TxId = "";
            this.ColIsCost.TxIdMulti = "";
            this.ColIsCost.TxLength = 1;
            this.ColIsCost.Visible = false;
            this.ColIsCost.Width = 122;
            // 
            // plSendCost
            // 
            this.plSendCost.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.plSendCost.Controls.Add(this.tAxLabel1);
            this.plSendCost.Controls.Add(this.lbCostInput);
            this.plSendCost.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.plSendCost.Location = new System.Drawing.Point(70, 84);
            this.plSendCost.Margin = new System.Windows.Forms.Padding(0);
            this.plSendCost.Name = "plSendCost";
            this.plSendCost.ProxyProp = 0;
            this.plSendCost.RTSUpdateInterval = 50;
            this.plSendCost.Size = new System.Drawing.Size(328, 255);
            this.plSendCost.SysPalette = true;
            this.plSendCost.TabIndex = 36;
            this.plSendCost.TxCode = "ah051025";
            this.plSendCost.TxKey = ((byte)(0));
            this.plSendCost.TxPath = ((TorneNex.HTSTxPath)(1));
            this.plSendCost.TxState = ((byte)(2));
            this.plSendCost.Visible = false;
            this.plSendCost.onBeforeTxSend += new TorneNex.eventTxTransaction(this.plSendCost_onBeforeTxSend);
            this.plSendCost.onAfterTxReceive += new TorneNex.eventTxTransaction(this.plSendCost_onAfterTxReceive);
            // 
            // tAxLabel1
            // 
            this.tAxLabel1.Angle = 0F;
            this.tAxLabel1.Attributes = ((ulong)(0ul));
            this.tAxLabel1.AutoZoom = false;
            this.tAxLabel1.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.tAxLabel1.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tAxLabel1.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.tAxLabel1.Gradient = 0;
            this.tAxLabel1.Location = new System.Drawing.Point(56, 70);
            this.tAxLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.tAxLabel1.Name = "tAxLabel1";
            this.tAxLabel1.RawData = "";
            this.tAxLabel1.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(1));
            this.tAxLabel1.Size = new System.Drawing.Size(253, 151);
            this.tAxLabel1.Skip = false;
            this.tAxLabel1.TabIndex = 37;
            this.tAxLabel1.Text = "?";
            this.tAxLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tAxLabel1.TxId = "";
            this.tAxLabel1.TxIOSeqNo = 1;
            this.tAxLabel1.TxLength = 70;
            this.tAxLabel1.TxMode = ((TorneNex.HTSTxMode)(2));
            this.tAxLabel1.UnitFormat = "";
            // 
            // lbCostInput
            // 
            this.lbCostInput.Angle = 0F;
            this.lbCostInput.Attributes = ((ulong)(0ul));
            this.lbCostInput.AutoZoom = false;
            this.lbCostInput.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.lbCostInput.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbCostInput.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.lbCostInput.Gradient = 0;
            this.lbCostInput.Location = new System.Drawing.Point(56, 22);
            this.lbCostInput.Margin = new System.Windows.Forms.Padding(0);
            this.lbCostInput.Name = "lbCostInput";
            this.lbCostInput.RawData = "";
            this.lbCostInput.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(1));
            this.lbCostInput.Size = new System.Drawing.Size(91, 38);
            this.lbCostInput.Skip = false;
            this.lbCostInput.TabIndex = 37;
            this.lbCostInput.Text = "?";
            this.lbCostInput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbCostInput.TxId = "";
            this.lbCostInput.TxIOSeqNo = 0;
            this.lbCostInput.TxLength = 25;
            this.lbCostInput.TxMode = ((TorneNex.HTSTxMode)(1));
            this.lbCostInput.UnitFormat = "";
            // 
            // lbInput
            // 
            this.lbInput.Angle = 0F;
            this.lbInput.Attributes = ((ulong)(0ul));
            this.lbInput.AutoZoom = false;
            this.lbInput.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.lbInput.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbInput.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.lbInput.Gradient = 0;
            this.lbInput.Location = new System.Drawing.Point(495, 106);
            this.lbInput.Margin = new System.Windows.Forms.Padding(0);
            this.lbInput.Name = "lbInput";
            this.lbInput.RawData = "";
            this.lbInput.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(1));
            this.lbInput.Size = new System.Drawing.Size(91, 38);
            this.lbInput.Skip = false;
            this.lbInput.TabIndex = 35;
            this.lbInput.Text = "?";
            this.lbInput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbInput.TxId = "";
            this.lbInput.TxIOSeqNo = 0;
            this.lbInput.TxLength = 25;
            this.lbInput.TxMode = ((TorneNex.HTSTxMode)(1));
            this.lbInput.UnitFormat = "";
            this.lbInput.Visible = false;
            // 
            // lbOuta_Repeat
            // 
            this.lbOuta_Repeat.Angle = 0F;
            this.lbOuta_Repeat.Attributes = ((ulong)(0ul));
            this.lbOuta_Repeat.AutoZoom = false;
            this.lbOuta_Repeat.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.lbOuta_Repeat.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbOuta_Repeat.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.lbOuta_Repeat.Gradient = 0;
            this.lbOuta_Repeat.Location = new System.Drawing.Point(716, 56);
            this.lbOuta_Repeat.Margin = new System.Windows.Forms.Padding(0);
            this.lbOuta_Repeat.Name = "lbOuta_Repeat";
            this.lbOuta_Repeat.RawData = "";
            this.lbOuta_Repeat.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(1));
            this.lbOuta_Repeat.Size = new System.Drawing.Size(91, 38);
            this.lbOuta_Repeat.Skip = false;
            this.lbOuta_Repeat.TabIndex = 34;
            this.lbOuta_Repeat.Text = "a_Repeat";
            this.lbOuta_Repeat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbOuta_Repeat.TxId = "";
            this.lbOuta_Repeat.TxIOSeqNo = 7;
            this.lbOuta_Repeat.TxLength = 1;
            this.lbOuta_Repeat.TxMode = ((TorneNex.HTSTxMode)(2));
            this.lbOuta_Repeat.UnitFormat = "";
            this.lbOuta_Repeat.Visible = false;
            // 
            // lbOutsutrate_b
            // 
            this.lbOutsutrate_b.Angle = 0F;
            this.lbOutsutrate_b.Attributes = ((ulong)(0ul));
            this.lbOutsutrate_b.AutoZoom = false;
            this.lbOutsutrate_b.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.lbOutsutrate_b.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbOutsutrate_b.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.lbOutsutrate_b.Gradient = 0;
            this.lbOutsutrate_b.Location = new System.Drawing.Point(600, 56);
            this.lbOutsutrate_b.Margin = new System.Windows.Forms.Padding(0);
            this.lbOutsutrate_b.Name = "lbOutsutrate_b";
            this.lbOutsutrate_b.RawData = "";
            this.lbOutsutrate_b.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(1));
            this.lbOutsutrate_b.Size = new System.Drawing.Size(91, 38);
            this.lbOutsutrate_b.Skip = false;
            this.lbOutsutrate_b.TabIndex = 33;
            this.lbOutsutrate_b.Text = "sutrate_b";
            this.lbOutsutrate_b.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbOutsutrate_b.TxId = "";
            this.lbOutsutrate_b.TxIOSeqNo = 6;
            this.lbOutsutrate_b.TxLength = 10;
            this.lbOutsutrate_b.TxMode = ((TorneNex.HTSTxMode)(2));
            this.lbOutsutrate_b.UnitFormat = "";
            this.lbOutsutrate_b.Visible = false;
            // 
            // lbOutsutrate_a
            // 
            this.lbOutsutrate_a.Angle = 0F;
            this.lbOutsutrate_a.Attributes = ((ulong)(0ul));
            this.lbOutsutrate_a.AutoZoom = false;
            this.lbOutsutrate_a.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.lbOutsutrate_a.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbOutsutrate_a.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.lbOutsutrate_a.Gradient = 0;
            this.lbOutsutrate_a.Location = new System.Drawing.Point(478, 56);
            this.lbOutsutrate_a.Margin = new System.Windows.Forms.Padding(0);
            this.lbOutsutrate_a.Name = "lbOutsutrate_a";
            this.lbOutsutrate_a.RawData = "";
            this.lbOutsutrate_a.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(1));
            this.lbOutsutrate_a.Size = new System.Drawing.Size(91, 38);
            this.lbOutsutrate_a.Skip = false;
            this.lbOutsutrate_a.TabIndex = 32;
            this.lbOutsutrate_a.Text = "sutrate_a";
            this.lbOutsutrate_a.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbOutsutrate_a.TxId = "";
            this.lbOutsutrate_a.TxIOSeqNo = 5;
            this.lbOutsutrate_a.TxLength = 10;
            this.lbOutsutrate_a.TxMode = ((TorneNex.HTSTxMode)(2));
            this.lbOutsutrate_a.UnitFormat = "";
            this.lbOutsutrate_a.Visible = false;
            // 
            // tbState
            // 
            this.tbState.AllowUserToAddRows = false;
            this.tbState.AllowUserToDeleteRows = false;
            this.tbState.AllowUserToResizeColumns = false;
            this.tbState.AllowUserToResizeRows = false;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle20.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.FromArgb(0, 0, 128);
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbState.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle20;
            this.tbState.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbState.AutoZoom = false;
            this.tbState.BackColorIndex = ((TorneNex.HTSColorIndex)(141));
            this.tbState.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbState.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbState.CellPaddingSize = new System.Drawing.SizeF(8F, 4F);
            this.tbState.ColumnHeadersVisible = false;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle21.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.Color.FromArgb(0, 0, 128);
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tbState.DefaultCellStyle = dataGridViewCellStyle21;
            this.tbState.EnableHeadersVisualStyles = false;
            this.tbState.EvenRowBackColorIndex = ((TorneNex.HTSColorIndex)(141));
            this.tbState.FillColumnsSize = true;
            this.tbState.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tbState.GridColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.tbState.IsModeDesigner = false;
            this.tbState.Location = new System.Drawing.Point(0, 452);
            this.tbState.Margin = new System.Windows.Forms.Padding(0);
            this.tbState.MultiSelect = false;
            this.tbState.Name = "tbState";
            this.tbState.OddRowBackColorIndex = ((TorneNex.HTSColorIndex)(141));
            this.tbState.ReadOnly = true;
            this.tbState.RowHeadersVisible = false;
            this.tbState.RowTemplate.Height = 24;
            this.tbState.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(1));
            this.tbState.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbState.Size = new System.Drawing.Size(1276, 28);
            this.tbState.TabIndex = 7;
            fTbCell1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell1.Angle = 0F;
            fTbCell1.Attributes = ((ulong)(0ul));
            fTbCell1.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            fTbCell1.Border = true;
            fTbCell1.ColIndex = 0;
            fTbCell1.Font = null;
            fTbCell1.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            fTbCell1.Gradient = 0;
            fTbCell1.Raw = "";
            fTbCell1.RowIndex = 0;
            fTbCell1.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(0));
            fTbCell1.RtsTime = ((long)(0));
            fTbCell1.Skip = false;
            fTbCell1.Text = "";
            fTbCell1.TxId = "";
            fTbCell1.TxLength = 4;
            fTbCell1.TxMode = ((TorneNex.HTSTxMode)(2));
            fTbCell1.TxSeqNo = 2;
            fTbCell2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell2.Angle = 0F;
            fTbCell2.Attributes = ((ulong)(0ul));
            fTbCell2.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            fTbCell2.Border = true;
            fTbCell2.ColIndex = 1;
            fTbCell2.Font = null;
            fTbCell2.ForeColorIndex = ((TorneNex.HTSColorIndex)(94));
            fTbCell2.Gradient = 0;
            fTbCell2.Raw = "";
            fTbCell2.RowIndex = 0;
            fTbCell2.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(0));
            fTbCell2.RtsTime = ((long)(0));
            fTbCell2.Skip = false;
            fTbCell2.Text = "";
            fTbCell2.TxId = "";
            fTbCell2.TxLength = 60;
            fTbCell2.TxMode = ((TorneNex.HTSTxMode)(2));
            fTbCell2.TxSeqNo = 3;
            fTbCell3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell3.Angle = 0F;
            fTbCell3.Attributes = ((ulong)(0ul));
            fTbCell3.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            fTbCell3.Border = false;
            fTbCell3.ColIndex = 2;
            fTbCell3.Font = null;
            fTbCell3.ForeColorIndex = ((TorneNex.HTSColorIndex)(1));
            fTbCell3.Gradient = 0;
            fTbCell3.Raw = "";
            fTbCell3.RowIndex = 0;
            fTbCell3.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(0));
            fTbCell3.RtsTime = ((long)(0));
            fTbCell3.Skip = false;
            fTbCell3.Text = "查詢時間";
            fTbCell3.TxId = "";
            fTbCell3.TxLength = 0;
            fTbCell3.TxMode = ((TorneNex.HTSTxMode)(0));
            fTbCell3.TxSeqNo = 0;
            fTbCell4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell4.Angle = 0F;
            fTbCell4.Attributes = ((ulong)(256ul));
            fTbCell4.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            fTbCell4.Border = true;
            fTbCell4.ColIndex = 3;
            fTbCell4.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell4.ForeColorIndex = ((TorneNex.HTSColorIndex)(94));
            fTbCell4.Gradient = 0;
            fTbCell4.Raw = "";
            fTbCell4.RowIndex = 0;
            fTbCell4.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(0));
            fTbCell4.RtsTime = ((long)(0));
            fTbCell4.Skip = false;
            fTbCell4.Text = "";
            fTbCell4.TxId = "";
            fTbCell4.TxLength = 6;
            fTbCell4.TxMode = ((TorneNex.HTSTxMode)(2));
            fTbCell4.TxSeqNo = 4;
            this.tbState.TSettings.Cells.Add(fTbCell1);
            this.tbState.TSettings.Cells.Add(fTbCell2);
            this.tbState.TSettings.Cells.Add(fTbCell3);
            this.tbState.TSettings.Cells.Add(fTbCell4);
            fTbColumn1.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            fTbColumn1.Appearance = ((RalvoTia.styleAppearance)(1));
            fTbColumn1.Font = null;
            fTbColumn1.Visible = false;
            fTbColumn1.Width = 2;
            fTbColumn2.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            fTbColumn2.Appearance = ((RalvoTia.styleAppearance)(1));
            fTbColumn2.Font = null;
            fTbColumn2.Visible = true;
            fTbColumn2.Width = 2;
            fTbColumn3.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(2));
            fTbColumn3.Appearance = ((RalvoTia.styleAppearance)(1));
            fTbColumn3.Font = null;
            fTbColumn3.Visible = true;
            fTbColumn3.Width = 2;
            fTbColumn4.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(3));
            fTbColumn4.Appearance = ((RalvoTia.styleAppearance)(1));
            fTbColumn4.Font = null;
            fTbColumn4.Visible = true;
            fTbColumn4.Width = 2;
            this.tbState.TSettings.Cols.Add(fTbColumn1);
            this.tbState.TSettings.Cols.Add(fTbColumn2);
            this.tbState.TSettings.Cols.Add(fTbColumn3);
            this.tbState.TSettings.Cols.Add(fTbColumn4);
            fTbRow1.Adjustment = ((RalvoTia.modeRowHeightAdjustment)(2));
            fTbRow1.Appearance = ((RalvoTia.styleAppearance)(1));
            fTbRow1.Height = 2;
            fTbRow1.Visible = true;
            this.tbState.TSettings.Rows.Add(fTbRow1);
            this.tbState.TxId = "";
            this.tbState.TxIdValue = "";
            this.tbState.TxIOSeqNo = 0;
            this.tbState.TxMode = ((TorneNex.HTSTxMode)(2));
            // 
            // btnSet
            // 
            this.btnSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSet.AutoEllipsisEx = false;
            this.btnSet.AutoZoom = false;
            this.btnSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSet.CustomBackgroundColor = false;
            this.btnSet.FocusedWithoutFrame = true;
            this.btnSet.Location = new System.Drawing.Point(1244, 0);
            this.btnSet.Margin = new System.Windows.Forms.Padding(0);
            this.btnSet.Name = "btnSet";
            this.btnSet.SelectedBackColor = System.Drawing.Color.FromArgb(242, 189, 97);
            this.btnSet.SelectedEx = false;
            this.btnSet.Size = new System.Drawing.Size(55, 24);
            this.btnSet.TabIndex = 5;
            this.btnSet.Text = "設定";
            this.btnSet.TextAlignEx = ((RalvoTia.AxButtonTextAlignment)(1));
            this.btnSet.ToolTipText = "設定";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.AutoEllipsisEx = false;
            this.btnBack.AutoZoom = false;
            this.btnBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBack.CustomBackgroundColor = false;
            this.btnBack.FocusedWithoutFrame = true;
            this.btnBack.Location = new System.Drawing.Point(1164, 0);
            this.btnBack.Margin = new System.Windows.Forms.Padding(0);
            this.btnBack.Name = "btnBack";
            this.btnBack.SelectedBackColor = System.Drawing.Color.FromArgb(242, 189, 97);
            this.btnBack.SelectedEx = false;
            this.btnBack.Size = new System.Drawing.Size(80, 24);
            this.btnBack.TabIndex = 4;
            this.btnBack.Text = "全部還原";
            this.btnBack.TextAlignEx = ((RalvoTia.AxButtonTextAlignment)(1));
            this.btnBack.ToolTipText = "全部還原";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // lbAcno
            // 
            this.lbAcno.Angle = 0F;
            this.lbAcno.Attributes = ((ulong)(0ul));
            this.lbAcno.AutoSize = true;
            this.lbAcno.AutoZoom = false;
            this.lbAcno.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.lbAcno.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbAcno.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.lbAcno.Gradient = 0;
            this.lbAcno.Location = new System.Drawing.Point(1, 0);
            this.lbAcno.Margin = new System.Windows.Forms.Padding(0);
            this.lbAcno.Name = "lbAcno";
            this.lbAcno.RawData = "";
            this.lbAcno.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(1));
            this.lbAcno.Size = new System.Drawing.Size(42, 19);
            this.lbAcno.Skip = false;
            this.lbAcno.TabIndex = 2;
            this.lbAcno.Text = "帳號:";
            this.lbAcno.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbAcno.TxId = "";
            this.lbAcno.TxIOSeqNo = 0;
            this.lbAcno.TxLength = 0;
            this.lbAcno.TxMode = ((TorneNex.HTSTxMode)(0));
            this.lbAcno.UnitFormat = "";
            // 
            // tAxPanel1
            // 
            this.tAxPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tAxPanel1.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.tAxPanel1.Controls.Add(this.lbDetail);
            this.tAxPanel1.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.tAxPanel1.Location = new System.Drawing.Point(0, 391);
            this.tAxPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tAxPanel1.Name = "tAxPanel1";
            this.tAxPanel1.ProxyProp = 0;
            this.tAxPanel1.RTSUpdateInterval = 50;
            this.tAxPanel1.Size = new System.Drawing.Size(962, 61);
            this.tAxPanel1.SysPalette = true;
            this.tAxPanel1.TabIndex = 38;
            this.tAxPanel1.TxCode = "";
            this.tAxPanel1.TxKey = ((byte)(0));
            this.tAxPanel1.TxPath = ((TorneNex.HTSTxPath)(99));
            this.tAxPanel1.TxState = ((byte)(2));
            // 
            // lbDetail
            // 
            this.lbDetail.Angle = 0F;
            this.lbDetail.Attributes = ((ulong)(0ul));
            this.lbDetail.AutoSize = true;
            this.lbDetail.AutoZoom = false;
            this.lbDetail.BackColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            this.lbDetail.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lbDetail.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbDetail.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.lbDetail.Gradient = 0;
            this.lbDetail.Location = new System.Drawing.Point(1, 1);
            this.lbDetail.Margin = new System.Windows.Forms.Padding(0);
            this.lbDetail.Name = "lbDetail";
            this.lbDetail.RawData = "";
            this.lbDetail.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(1));
            this.lbDetail.Size = new System.Drawing.Size(923, 51);
            this.lbDetail.Skip = false;
            this.lbDetail.TabIndex = 8;
            this.lbDetail.Text = resources.GetString("lbDetail.Text");
            this.lbDetail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbDetail.TxId = "";
            this.lbDetail.TxIOSeqNo = 0;
            this.lbDetail.TxLength = 0;
            this.lbDetail.TxMode = ((TorneNex.HTSTxMode)(0));
            this.lbDetail.UnitFormat = "";
            // 
            // mid
            // 
            this.mid.Angle = 0F;
            this.mid.Attributes = ((ulong)(0ul));
            this.mid.AutoZoom = false;
            this.mid.BackColor = System.Drawing.Color.FromArgb(0, 0, 255);
            this.mid.BackColorIndex = ((TorneNex.HTSColorIndex)(146));
            this.mid.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.mid.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.mid.Gradient = 0;
            this.mid.Location = new System.Drawing.Point(149, 95);
            this.mid.Margin = new System.Windows.Forms.Padding(0);
            this.mid.Name = "mid";
            this.mid.RawData = "";
            this.mid.RtsShowyMode = ((TorneNex.HTSRtsShowyMode)(2));
            this.mid.Size = new System.Drawing.Size(100, 20);
            this.mid.Skip = false;
            this.mid.TabIndex = 24;
            this.mid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mid.TxId = "";
            this.mid.TxIOSeqNo = 0;
            this.mid.TxLength = 21;
            this.mid.TxMode = ((TorneNex.HTSTxMode)(1));
            this.mid.UnitFormat = "";
            this.mid.Visible = false;
            // 
            // btnExcel
            // 
            this.btnExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcel.AutoEllipsisEx = false;
            this.btnExcel.AutoZoom = false;
            this.btnExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExcel.CustomBackgroundColor = false;
            this.btnExcel.FocusedWithoutFrame = true;
            this.btnExcel.Location = new System.Drawing.Point(1273, 452);
            this.btnExcel.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.SelectedBackColor = System.Drawing.Color.FromArgb(242, 189, 97);
            this.btnExcel.SelectedEx = false;
            this.btnExcel.Size = new System.Drawing.Size(26, 28);
            this.btnExcel.TabIndex = 26;
            this.btnExcel.Text = "匯出Excel";
            this.btnExcel.TextAlignEx = ((RalvoTia.AxButtonTextAlignment)(0));
            this.btnExcel.ToolTipText = "匯出Excel";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // AxScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.panelDtl);
            this.Controls.Add(this.mid);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "AxScreen";
            this.Size = new System.Drawing.Size(1300, 480);
            this.TxCode = "ah051015";
            this.TxPath = ((TorneNex.HTSTxPath)(1));
            this.panelDtl.ResumeLayout(false);
            this.panelDtl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDtl)).EndInit();
            this.plSendCost.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbState)).EndInit();
            this.tAxPanel1.ResumeLayout(false);
            this.tAxPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private RalvoTia.TAxLabel mid;
        private RalvoTia.TAxButton btnExcel;
        private TorneNex.TAxPanel panelDtl;
        private TorneNex.TAxPanel plSendCost;
        private TorneNex.TAxPanel tAxPanel1;
        private RalvoTia.TAxLabel lbAcno;
        private RalvoTia.TAxGrid gridDtl;
        private RalvoTia.TAxButton btnSet;
        private RalvoTia.TAxButton btnBack;
        private RalvoTia.TAxTable tbState;
        private RalvoTia.TAxLabel lbDetail;
        private RalvoTia.TAxLabel lbOuta_Repeat;
        private RalvoTia.TAxLabel lbOutsutrate_b;
        private RalvoTia.TAxLabel lbOutsutrate_a;
        private RalvoTia.TAxLabel lbInput;
        private RalvoTia.TAxLabel lbCostInput;
        private RalvoTia.TAxLabel tAxLabel1;
        private RalvoTia.TAxGridTextBoxColumn ColIdx;
        private RalvoTia.TAxGridExButtonColumn ColDetail;
        private RalvoTia.TAxGridTextBoxColumn ColAccn;
        private RalvoTia.TAxGridTextBoxColumn ColDate;
        private RalvoTia.TAxGridTextBoxColumn ColODate;
        private RalvoTia.TAxGridTextBoxColumn ColSeqNo;
        private RalvoTia.TAxGridTextBoxColumn ColCode;
        private RalvoTia.TAxGridTextBoxColumn ColSymbName;
        private RalvoTia.TAxGridTextBoxColumn ColName;
        private RalvoTia.TAxGridTextBoxColumn ColKindCode;
        private RalvoTia.TAxGridTextBoxColumn ColKind;
        private RalvoTia.TAxGridTextBoxColumn ColQty;
        private RalvoTia.TAxGridTextBoxColumn ColDeal;
        private RalvoTia.TAxGridTextBoxColumn ColCostPrice;
        private RalvoTia.TAxGridTextBoxColumn ColCost;
        private RalvoTia.TAxGridTextBoxColumn ColIncome;
        private RalvoTia.TAxGridTextBoxColumn ColPL;
        private RalvoTia.TAxGridTextBoxColumn ColPLRate;
        private RalvoTia.TAxGridTextBoxColumn ColCurPri;
        private RalvoTia.TAxGridExNumericSpinColumn ColCustCost;
        private RalvoTia.TAxGridTextBoxColumn ColNewCost;
        private RalvoTia.TAxGridTextBoxColumn ColCanCost;
        private RalvoTia.TAxGridTextBoxColumn ColIsCost;
    }
}
