using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace TX_FlashContract
{
    partial class TX_FlashContract
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 資料更新閱讀時間控制
        /// </summary>
        private Timer timerTx;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 成交明細
        /// </summary>
        private TAxDataSourceGrid gridContract;

        #region 元件設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo1 = new TorneNex.HTSZoomBase.BaseFontInfo();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.timerTx = new System.Windows.Forms.Timer(this.components);
            this.menuContract = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miFieldEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.miExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.miSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.miSort = new System.Windows.Forms.ToolStripComboBox();
            this.miDspMode = new System.Windows.Forms.ToolStripComboBox();
            this.miMicrosecond = new System.Windows.Forms.ToolStripMenuItem();
            this.inSymb = new RalvoTia.TAxLabel();
            this.gridContract = new RalvoTia.TAxDataSourceGrid();
            this.colState = new RalvoTia.TAxGridTextBoxColumn();
            this.colTime = new RalvoTia.TAxGridTextBoxColumn();
            this.colBid = new RalvoTia.TAxGridTextBoxColumn();
            this.colAsk = new RalvoTia.TAxGridTextBoxColumn();
            this.colDeal = new RalvoTia.TAxGridTextBoxColumn();
            this.colVol = new RalvoTia.TAxGridTextBoxColumn();
            this.colDiff = new RalvoTia.TAxGridTextBoxColumn();
            this.colRate = new RalvoTia.TAxGridTextBoxColumn();
            this.colTVol = new RalvoTia.TAxGridTextBoxColumn();
            this.colTAmt = new RalvoTia.TAxGridTextBoxColumn();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.labDownload = new System.Windows.Forms.Label();
            this.menuContract.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridContract)).BeginInit();
            this.labDownload.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerTx
            // 
            this.timerTx.Interval = 1000;
            this.timerTx.Tick += new System.EventHandler(this.timerTx_Tick);
            // 
            // menuContract
            // 
            this.menuContract.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.menuContract.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFieldEditor,
            this.miExcel,
            this.miSeparator,
            this.miSort,
            this.miDspMode,
            this.miMicrosecond});
            this.menuContract.Name = "menuContract";
            this.menuContract.Size = new System.Drawing.Size(182, 144);
            this.menuContract.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.menuContract_Closed);
            this.menuContract.Opened += new System.EventHandler(this.menuContract_Opened);
            // 
            // miFieldEditor
            // 
            this.miFieldEditor.Name = "miFieldEditor";
            this.miFieldEditor.Size = new System.Drawing.Size(181, 24);
            this.miFieldEditor.Text = "欄位編輯...";
            this.miFieldEditor.Click += new System.EventHandler(this.miFieldEditor_Click);
            // 
            // miExcel
            // 
            this.miExcel.Name = "miExcel";
            this.miExcel.Size = new System.Drawing.Size(181, 24);
            this.miExcel.Text = "匯出Excel";
            this.miExcel.Click += new System.EventHandler(this.miExcel_Click);
            // 
            // miSeparator
            // 
            this.miSeparator.Name = "miSeparator";
            this.miSeparator.Size = new System.Drawing.Size(178, 6);
            // 
            // miSort
            // 
            this.miSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.miSort.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.miSort.Items.AddRange(new object[] {
            "降冪",
            "升冪"});
            this.miSort.Name = "miSort";
            this.miSort.Size = new System.Drawing.Size(121, 27);
            this.miSort.SelectedIndexChanged += new System.EventHandler(this.miSort_SelectedIndexChanged);
            // 
            // miDspMode
            // 
            this.miDspMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.miDspMode.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.miDspMode.Items.AddRange(new object[] {
            "成交明細",
            "成交試撮混合",
            "試撮明細"});
            this.miDspMode.Name = "miDspMode";
            this.miDspMode.Size = new System.Drawing.Size(121, 27);
            this.miDspMode.Visible = false;
            this.miDspMode.SelectedIndexChanged += new System.EventHandler(this.miDspMode_SelectedIndexChanged);
            // 
            // miMicrosecond
            // 
            this.miMicrosecond.Name = "miMicrosecond";
            this.miMicrosecond.Size = new System.Drawing.Size(181, 24);
            this.miMicrosecond.Text = "微秒揭示";
            this.miMicrosecond.Click += new System.EventHandler(this.miMicrosecond_Click);
            // 
            // inSymb
            // 
            this.inSymb.Angle = 0F;
            this.inSymb.Attributes = ((ulong)(0ul));
            this.inSymb.AutoZoom = false;
            this.inSymb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.inSymb.BackColorIndex = TorneNex.HTSColorIndex.Bg146;
            this.inSymb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.inSymb.ForeColorIndex = TorneNex.HTSColorIndex.Bg8;
            this.inSymb.Gradient = 0;
            this.inSymb.Location = new System.Drawing.Point(290, 40);
            this.inSymb.Margin = new System.Windows.Forms.Padding(0);
            this.inSymb.Name = "inSymb";
            this.inSymb.RawData = "";
            this.inSymb.RtsShowyMode = TorneNex.HTSRtsShowyMode.Overlay;
            this.inSymb.Size = new System.Drawing.Size(40, 20);
            this.inSymb.Skip = false;
            this.inSymb.TabIndex = 2;
            this.inSymb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.inSymb.TxId = "1011";
            this.inSymb.TxIOSeqNo = 0;
            this.inSymb.TxLength = 0;
            this.inSymb.TxMode = TorneNex.HTSTxMode.DataOub;
            this.inSymb.UnitFormat = "";
            this.inSymb.Visible = false;
            // 
            // gridContract
            // 
            this.gridContract.AllowUserToAddRows = false;
            this.gridContract.AllowUserToDeleteRows = false;
            this.gridContract.AllowUserToOrderColumns = true;
            this.gridContract.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.gridContract.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gridContract.AutoZoom = true;
            this.gridContract.BackColorIndex = TorneNex.HTSColorIndex.Bg140;
            this.gridContract.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridContract.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridContract.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridContract.CellPaddingSize = new System.Drawing.SizeF(4F, 1F);
            this.gridContract.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridContract.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gridContract.ColumnHeadersHeight = 20;
            this.gridContract.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colState,
            this.colTime,
            this.colBid,
            this.colAsk,
            this.colDeal,
            this.colVol,
            this.colDiff,
            this.colRate,
            this.colTVol,
            this.colTAmt});
            this.gridContract.ContextMenuStrip = this.menuContract;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridContract.DefaultCellStyle = dataGridViewCellStyle4;
            this.gridContract.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContract.EnableHeadersVisualStyles = false;
            this.gridContract.EvenRowBackColorIndex = TorneNex.HTSColorIndex.Bg152;
            this.gridContract.FieldSettingExtName = "";
            this.gridContract.FillColumnsSize = true;
            this.gridContract.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridContract.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridContract.HeadBackColorIndex = TorneNex.HTSColorIndex.Bg146;
            this.gridContract.HeadForeColorIndex = TorneNex.HTSColorIndex.Bg8;
            this.gridContract.KeepPrevPage = false;
            this.gridContract.Location = new System.Drawing.Point(0, 0);
            this.gridContract.Margin = new System.Windows.Forms.Padding(0);
            this.gridContract.MaxRows = 100;
            this.gridContract.MultiSelect = false;
            this.gridContract.Name = "gridContract";
            this.gridContract.OddRowBackColorIndex = TorneNex.HTSColorIndex.Bg151;
            this.gridContract.PageScroll = true;
            this.gridContract.PageUpReSend = false;
            this.gridContract.ReadOnly = true;
            this.gridContract.RowHeadersVisible = false;
            this.gridContract.RowTemplate.Height = 24;
            this.gridContract.RtsSymbolCode = "";
            this.gridContract.RtsUpdateMode = RalvoTia.HTSRtsMode.UpdateImmediateWait;
            this.gridContract.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridContract.SelectionStyle = TorneNex.HTSSelectionStyle.WhiteRounded;
            this.gridContract.Size = new System.Drawing.Size(373, 136);
            this.gridContract.SortColName = "time";
            this.gridContract.SortDir = ((byte)(0));
            this.gridContract.TabIndex = 1;
            this.gridContract.TxId = "6310";
            this.gridContract.TxIOSeqNo = 1;
            this.gridContract.TxMode = TorneNex.HTSTxMode.DataOubAutoConnect;
            this.gridContract.VisibleRows = 10;
            this.gridContract.onAfterOubUpdate += new RalvoTia.TAxDataSourceGrid.eventAfterOubUpdate(this.gridContract_onAfterOubUpdate);
            this.gridContract.onRtsUserFormatUpdate += new RalvoTia.TAxDataSourceGrid.eventRtsUserFormatUpdate(this.gridContract_onRtsUserFormatUpdate);
            this.gridContract.Resize += new System.EventHandler(this.gridContract_Resize);
            // 
            // colState
            // 
            this.colState.Adjustment = RalvoTia.modeColumnWidthAdjustment.OnlyHeader;
            this.colState.Attributes = ((ulong)(4096ul));
            this.colState.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colState.BaseFont = baseFontInfo1;
            this.colState.EditAttribute = 2;
            this.colState.ExcelHeaderText = "";
            this.colState.Filter = "";
            this.colState.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colState.Frozen = true;
            this.colState.HeaderImage = null;
            this.colState.HeaderText = "狀態";
            this.colState.Name = "colState";
            this.colState.ReadOnly = true;
            this.colState.RtsCode = false;
            this.colState.Skip = true;
            this.colState.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colState.TxId = "2539";
            this.colState.TxIdMulti = "";
            this.colState.TxLength = 0;
            this.colState.Visible = false;
            this.colState.Width = 36;
            // 
            // colTime
            // 
            this.colTime.Adjustment = RalvoTia.modeColumnWidthAdjustment.OnlyHeader;
            this.colTime.Attributes = ((ulong)(256ul));
            this.colTime.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colTime.BaseFont = baseFontInfo2;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colTime.DefaultCellStyle = dataGridViewCellStyle5;
            this.colTime.EditAttribute = 2;
            this.colTime.ExcelHeaderText = "";
            this.colTime.Filter = "";
            this.colTime.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colTime.Frozen = true;
            this.colTime.HeaderImage = null;
            this.colTime.HeaderText = "時間";
            this.colTime.Name = "colTime";
            this.colTime.ReadOnly = true;
            this.colTime.RtsCode = false;
            this.colTime.Skip = false;
            this.colTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTime.TxId = "2123";
            this.colTime.TxIdMulti = "";
            this.colTime.TxLength = 0;
            this.colTime.Width = 36;
            // 
            // colBid
            // 
            this.colBid.Adjustment = RalvoTia.modeColumnWidthAdjustment.InclusiveUSEFILLSIZE;
            this.colBid.Attributes = ((ulong)(4165ul));
            this.colBid.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colBid.BaseFont = baseFontInfo3;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colBid.DefaultCellStyle = dataGridViewCellStyle6;
            this.colBid.EditAttribute = 0;
            this.colBid.ExcelHeaderText = "";
            this.colBid.Filter = "";
            this.colBid.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colBid.HeaderImage = null;
            this.colBid.HeaderText = "買進";
            this.colBid.Name = "colBid";
            this.colBid.ReadOnly = true;
            this.colBid.RtsCode = false;
            this.colBid.Skip = false;
            this.colBid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBid.TxId = "2135";
            this.colBid.TxIdMulti = "";
            this.colBid.TxLength = 0;
            this.colBid.Width = 52;
            // 
            // colAsk
            // 
            this.colAsk.Adjustment = RalvoTia.modeColumnWidthAdjustment.InclusiveUSEFILLSIZE;
            this.colAsk.Attributes = ((ulong)(4165ul));
            this.colAsk.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colAsk.BaseFont = baseFontInfo4;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAsk.DefaultCellStyle = dataGridViewCellStyle7;
            this.colAsk.EditAttribute = 0;
            this.colAsk.ExcelHeaderText = "";
            this.colAsk.Filter = "";
            this.colAsk.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colAsk.HeaderImage = null;
            this.colAsk.HeaderText = "賣出";
            this.colAsk.Name = "colAsk";
            this.colAsk.ReadOnly = true;
            this.colAsk.RtsCode = false;
            this.colAsk.Skip = false;
            this.colAsk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAsk.TxId = "2136";
            this.colAsk.TxIdMulti = "";
            this.colAsk.TxLength = 0;
            this.colAsk.Width = 51;
            // 
            // colDeal
            // 
            this.colDeal.Adjustment = RalvoTia.modeColumnWidthAdjustment.InclusiveUSEFILLSIZE;
            this.colDeal.Attributes = ((ulong)(69ul));
            this.colDeal.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colDeal.BaseFont = baseFontInfo5;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDeal.DefaultCellStyle = dataGridViewCellStyle8;
            this.colDeal.EditAttribute = 0;
            this.colDeal.ExcelHeaderText = "";
            this.colDeal.Filter = "";
            this.colDeal.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colDeal.HeaderImage = null;
            this.colDeal.HeaderText = "成交";
            this.colDeal.Name = "colDeal";
            this.colDeal.ReadOnly = true;
            this.colDeal.RtsCode = false;
            this.colDeal.Skip = false;
            this.colDeal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDeal.TxId = "2124";
            this.colDeal.TxIdMulti = "";
            this.colDeal.TxLength = 0;
            this.colDeal.Width = 51;
            // 
            // colVol
            // 
            this.colVol.Adjustment = RalvoTia.modeColumnWidthAdjustment.InclusiveUSEFILLSIZE;
            this.colVol.Attributes = ((ulong)(9ul));
            this.colVol.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colVol.BaseFont = baseFontInfo6;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colVol.DefaultCellStyle = dataGridViewCellStyle9;
            this.colVol.EditAttribute = 0;
            this.colVol.ExcelHeaderText = "";
            this.colVol.Filter = "";
            this.colVol.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colVol.HeaderImage = null;
            this.colVol.HeaderText = "單量";
            this.colVol.Name = "colVol";
            this.colVol.ReadOnly = true;
            this.colVol.RtsCode = false;
            this.colVol.Skip = false;
            this.colVol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVol.TxId = "2128";
            this.colVol.TxIdMulti = "";
            this.colVol.TxLength = 0;
            this.colVol.Width = 51;
            // 
            // colDiff
            // 
            this.colDiff.Adjustment = RalvoTia.modeColumnWidthAdjustment.InclusiveUSEFILLSIZE;
            this.colDiff.Attributes = ((ulong)(71ul));
            this.colDiff.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colDiff.BaseFont = baseFontInfo7;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDiff.DefaultCellStyle = dataGridViewCellStyle10;
            this.colDiff.EditAttribute = 1;
            this.colDiff.ExcelHeaderText = "";
            this.colDiff.Filter = "";
            this.colDiff.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colDiff.HeaderImage = null;
            this.colDiff.HeaderText = "漲跌";
            this.colDiff.Name = "colDiff";
            this.colDiff.ReadOnly = true;
            this.colDiff.RtsCode = false;
            this.colDiff.Skip = false;
            this.colDiff.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDiff.TxId = "2125";
            this.colDiff.TxIdMulti = "";
            this.colDiff.TxLength = 0;
            this.colDiff.Visible = false;
            this.colDiff.Width = 36;
            // 
            // colRate
            // 
            this.colRate.Adjustment = RalvoTia.modeColumnWidthAdjustment.InclusiveUSEFILLSIZE;
            this.colRate.Attributes = ((ulong)(9ul));
            this.colRate.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colRate.BaseFont = baseFontInfo8;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colRate.DefaultCellStyle = dataGridViewCellStyle11;
            this.colRate.EditAttribute = 0;
            this.colRate.ExcelHeaderText = "";
            this.colRate.Filter = "";
            this.colRate.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colRate.HeaderImage = null;
            this.colRate.HeaderText = "漲跌幅";
            this.colRate.Name = "colRate";
            this.colRate.ReadOnly = true;
            this.colRate.RtsCode = false;
            this.colRate.Skip = false;
            this.colRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRate.TxId = "2126";
            this.colRate.TxIdMulti = "";
            this.colRate.TxLength = 0;
            this.colRate.Width = 64;
            // 
            // colTVol
            // 
            this.colTVol.Adjustment = RalvoTia.modeColumnWidthAdjustment.InclusiveUSEFILLSIZE;
            this.colTVol.Attributes = ((ulong)(4097ul));
            this.colTVol.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colTVol.BaseFont = baseFontInfo9;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colTVol.DefaultCellStyle = dataGridViewCellStyle12;
            this.colTVol.EditAttribute = 0;
            this.colTVol.ExcelHeaderText = "";
            this.colTVol.Filter = "";
            this.colTVol.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colTVol.HeaderImage = null;
            this.colTVol.HeaderText = "成交量";
            this.colTVol.Name = "colTVol";
            this.colTVol.ReadOnly = true;
            this.colTVol.RtsCode = false;
            this.colTVol.Skip = false;
            this.colTVol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTVol.TxId = "2133";
            this.colTVol.TxIdMulti = "";
            this.colTVol.TxLength = 0;
            this.colTVol.Width = 64;
            // 
            // colTAmt
            // 
            this.colTAmt.Adjustment = RalvoTia.modeColumnWidthAdjustment.InclusiveUSEFILLSIZE;
            this.colTAmt.Attributes = ((ulong)(4097ul));
            this.colTAmt.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colTAmt.BaseFont = baseFontInfo10;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colTAmt.DefaultCellStyle = dataGridViewCellStyle13;
            this.colTAmt.EditAttribute = 1;
            this.colTAmt.ExcelHeaderText = "";
            this.colTAmt.Filter = "";
            this.colTAmt.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colTAmt.HeaderImage = null;
            this.colTAmt.HeaderText = "成交總額";
            this.colTAmt.Name = "colTAmt";
            this.colTAmt.ReadOnly = true;
            this.colTAmt.RtsCode = false;
            this.colTAmt.Skip = false;
            this.colTAmt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTAmt.TxId = "2134";
            this.colTAmt.TxIdMulti = "";
            this.colTAmt.TxLength = 0;
            this.colTAmt.Visible = false;
            this.colTAmt.Width = 62;
            // 
            // progressBar
            // 
            this.progressBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.progressBar.Location = new System.Drawing.Point(6, 23);
            this.progressBar.Margin = new System.Windows.Forms.Padding(0);
            this.progressBar.MarqueeAnimationSpeed = 15;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(333, 19);
            this.progressBar.Step = 1;
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar.TabIndex = 3;
            // 
            // labDownload
            // 
            this.labDownload.BackColor = System.Drawing.Color.Gainsboro;
            this.labDownload.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labDownload.Controls.Add(this.progressBar);
            this.labDownload.Location = new System.Drawing.Point(19, 70);
            this.labDownload.Margin = new System.Windows.Forms.Padding(0);
            this.labDownload.Name = "labDownload";
            this.labDownload.Size = new System.Drawing.Size(347, 50);
            this.labDownload.TabIndex = 4;
            this.labDownload.Text = "                            成交明細下載中...                            \r\n\r\n";
            this.labDownload.Visible = false;
            // 
            // TX_FlashContract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoZoom = TorneNex.HtsZoomApplyMode.ALWAYS;
            this.AxPopupMenuSetting = ((ulong)(2ul));
            this.Controls.Add(this.labDownload);
            this.Controls.Add(this.inSymb);
            this.Controls.Add(this.gridContract);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TX_FlashContract";
            this.ProxyProp = 17;
            this.RTSSelfDispatch = true;
            this.Size = new System.Drawing.Size(373, 136);
            this.TxPath = TorneNex.HTSTxPath.Infocenter;
            this.onBeforeTxSend += new TorneNex.eventTxTransaction(this.TX_FlashContract_onBeforeTxSend);
            this.onAfterTxReceive += new TorneNex.eventTxTransaction(this.TX_FlashContract_onAfterTxReceive);
            this.onRtsUpdateFilter += new TorneNex.TAxForm.eventRtsUpdateFilter(this.TX_FlashContract_onRtsUpdateFilter);
            this.menuContract.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridContract)).EndInit();
            this.labDownload.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion 元件設計工具產生的程式碼

        private System.Windows.Forms.ContextMenuStrip menuContract;
        private System.Windows.Forms.ToolStripMenuItem miFieldEditor;
        private System.Windows.Forms.ToolStripMenuItem miExcel;
        private System.Windows.Forms.ToolStripSeparator miSeparator;
        private System.Windows.Forms.ToolStripComboBox miSort;
        private System.Windows.Forms.ToolStripComboBox miDspMode;
        private System.Windows.Forms.ToolStripMenuItem miMicrosecond;
        private ProgressBar progressBar;
        /// <summary>
        /// 資料輸入, 顯示商品名稱
        /// </summary>
        private TAxLabel inSymb;

        private TAxGridTextBoxColumn colState;
        private TAxGridTextBoxColumn colTime;
        private TAxGridTextBoxColumn colBid;
        private TAxGridTextBoxColumn colAsk;
        private TAxGridTextBoxColumn colDeal;
        private TAxGridTextBoxColumn colVol;
        private TAxGridTextBoxColumn colDiff;
        private TAxGridTextBoxColumn colRate;
        private TAxGridTextBoxColumn colTVol;
        private TAxGridTextBoxColumn colTAmt;
        private Label labDownload;
    }
}
