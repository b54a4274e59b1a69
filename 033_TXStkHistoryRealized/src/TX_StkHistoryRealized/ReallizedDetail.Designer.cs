namespace TX_StkHistoryRealized
{
    using TorneNex;
    using RalvoTia;

    partial class ReallizedDetail
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TAxGrid gridDtl;
        private TAxPanel ReallizedPanel;
        private TAxLabel lbInput;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem miExcel;
        private TAxGridTextBoxColumn colFunc;
        private TAxGridTextBoxColumn colTsmsg;
        private TAxGridTextBoxColumn colName1;
        private TAxGridTextBoxColumn colYYMM1;
        private TAxGridTextBoxColumn colBuys1;
        private TAxGridTextBoxColumn colName2;
        private TAxGridTextBoxColumn colYYMM2;
        private TAxGridTextBoxColumn colbuys2;
        private TAxGridTextBoxColumn colName;
        private TAxGridTextBoxColumn colOknd;
        private TAxGridTextBoxColumn colBuys;
        private TAxGridTextBoxColumn colBSName;
        private TAxGridTextBoxColumn colOPrc;
        private TAxGridTextBoxColumn colOqty;
        private TAxGridTextBoxColumn colOdno;
        private TAxGridTextBoxColumn colODate;
        private TAxGridTextBoxColumn colOTime;
        private TAxGridTextBoxColumn colRTime;
        private TAxGridTextBoxColumn colOSrc;
        private TAxGridTextBoxColumn colOLin;
        private TAxGridTextBoxColumn colOseq;
        private TAxGridTextBoxColumn colECode;
        private TAxGridTextBoxColumn colEMsg;
        private TAxGridTextBoxColumn colRbno;
        private TAxGridTextBoxColumn colCurName;
        private TAxTable tAxTable1;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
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
            RalvoTia.FTbCell fTbCell7 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell8 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell9 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell10 = new RalvoTia.FTbCell();
            RalvoTia.FTbColumn fTbColumn1 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn2 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn3 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn4 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn5 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn6 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn7 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn8 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn9 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn10 = new RalvoTia.FTbColumn();
            RalvoTia.FTbRow fTbRow1 = new RalvoTia.FTbRow();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo1 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo5 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo11 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo12 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo13 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo14 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo15 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo16 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo17 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo18 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo19 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo20 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo21 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo22 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo23 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo24 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo25 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gridDtl = new RalvoTia.TAxGrid();
            this.ReallizedPanel = new TorneNex.TAxPanel();
            this.tAxTable1 = new RalvoTia.TAxTable();
            this.lbInput = new RalvoTia.TAxLabel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.colFunc = new RalvoTia.TAxGridTextBoxColumn();
            this.colTsmsg = new RalvoTia.TAxGridTextBoxColumn();
            this.colName1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colYYMM1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colBuys1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colName2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colYYMM2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colbuys2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colName = new RalvoTia.TAxGridTextBoxColumn();
            this.colOknd = new RalvoTia.TAxGridTextBoxColumn();
            this.colBuys = new RalvoTia.TAxGridTextBoxColumn();
            this.colBSName = new RalvoTia.TAxGridTextBoxColumn();
            this.colOPrc = new RalvoTia.TAxGridTextBoxColumn();
            this.colOqty = new RalvoTia.TAxGridTextBoxColumn();
            this.colOdno = new RalvoTia.TAxGridTextBoxColumn();
            this.colODate = new RalvoTia.TAxGridTextBoxColumn();
            this.colOTime = new RalvoTia.TAxGridTextBoxColumn();
            this.colRTime = new RalvoTia.TAxGridTextBoxColumn();
            this.colOSrc = new RalvoTia.TAxGridTextBoxColumn();
            this.colOLin = new RalvoTia.TAxGridTextBoxColumn();
            this.colOseq = new RalvoTia.TAxGridTextBoxColumn();
            this.colECode = new RalvoTia.TAxGridTextBoxColumn();
            this.colEMsg = new RalvoTia.TAxGridTextBoxColumn();
            this.colRbno = new RalvoTia.TAxGridTextBoxColumn();
            this.colCurName = new RalvoTia.TAxGridTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridDtl)).BeginInit();
            this.ReallizedPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tAxTable1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridDtl
            // 
            this.gridDtl.AllowUserToAddRows = false;
            this.gridDtl.AllowUserToDeleteRows = false;
            this.gridDtl.AllowUserToOrderColumns = true;
            this.gridDtl.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.gridDtl.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridDtl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDtl.AutoZoom = false;
            this.gridDtl.BackColorIndex = TorneNex.HTSColorIndex.TX_BG_DLG;
            this.gridDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridDtl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridDtl.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridDtl.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.gridDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridDtl.ColumnHeadersHeight = 48;
            this.gridDtl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFunc,
            this.colTsmsg,
            this.colName1,
            this.colYYMM1,
            this.colBuys1,
            this.colName2,
            this.colYYMM2,
            this.colbuys2,
            this.colName,
            this.colOknd,
            this.colBuys,
            this.colBSName,
            this.colOPrc,
            this.colOqty,
            this.colOdno,
            this.colODate,
            this.colOTime,
            this.colRTime,
            this.colOSrc,
            this.colOLin,
            this.colOseq,
            this.colECode,
            this.colEMsg,
            this.colRbno,
            this.colCurName});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridDtl.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridDtl.DisplayCellSize = 50;
            this.gridDtl.EnableHeadersVisualStyles = false;
            this.gridDtl.EvenRowBackColorIndex = TorneNex.HTSColorIndex.TX_DATA_1;
            this.gridDtl.FieldSettingExtName = "";
            this.gridDtl.FillColumnsSize = true;
            this.gridDtl.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridDtl.HeadBackColorIndex = TorneNex.HTSColorIndex.TX_GRID_HEAD;
            this.gridDtl.HeadForeColorIndex = TorneNex.HTSColorIndex.TX_FG_GENERAL;
            this.gridDtl.KeepPrevPage = false;
            this.gridDtl.Location = new System.Drawing.Point(0, 0);
            this.gridDtl.Margin = new System.Windows.Forms.Padding(0);
            this.gridDtl.MaxRows = 30;
            this.gridDtl.MergeHeader.RowCount = 2;
            this.gridDtl.MultiSelect = false;
            this.gridDtl.Name = "gridDtl";
            this.gridDtl.OddRowBackColorIndex = TorneNex.HTSColorIndex.TX_DATA_2;
            this.gridDtl.PageScroll = false;
            this.gridDtl.PageUpReSend = true;
            this.gridDtl.ReadOnly = true;
            this.gridDtl.RowHeadersVisible = false;
            this.gridDtl.RowTemplate.Height = 24;
            this.gridDtl.RtsShowyMode = TorneNex.HTSRtsShowyMode.AlwaysShow;
            this.gridDtl.RtsSymbolCode = "";
            this.gridDtl.RtsUpdateMode = RalvoTia.HTSRtsMode.ByUpdateInterval;
            this.gridDtl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDtl.SelectionStyle = TorneNex.HTSSelectionStyle.TX_SELECT;
            this.gridDtl.Size = new System.Drawing.Size(1286, 513);
            this.gridDtl.SortColName = "";
            this.gridDtl.SortDir = ((byte)(0));
            this.gridDtl.TabIndex = 1;
            this.gridDtl.TxId = "";
            this.gridDtl.TxIOSeqNo = 1;
            this.gridDtl.TxMode = TorneNex.HTSTxMode.Manual;
            this.gridDtl.VisibleRows = 30;
            // 
            // ReallizedPanel
            // 
            this.ReallizedPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ReallizedPanel.BackColorIndex = TorneNex.HTSColorIndex.TX_BG_DLG;
            this.ReallizedPanel.Controls.Add(this.gridDtl);
            this.ReallizedPanel.Controls.Add(this.tAxTable1);
            this.ReallizedPanel.Controls.Add(this.lbInput);
            this.ReallizedPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReallizedPanel.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.ReallizedPanel.Location = new System.Drawing.Point(0, 0);
            this.ReallizedPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ReallizedPanel.Name = "ReallizedPanel";
            this.ReallizedPanel.ProxyProp = 0;
            this.ReallizedPanel.RTSUpdateInterval = ((short)(50));
            this.ReallizedPanel.Size = new System.Drawing.Size(1284, 541);
            this.ReallizedPanel.SysPalette = true;
            this.ReallizedPanel.TabIndex = 61;
            this.ReallizedPanel.TxCode = "ah051044";
            this.ReallizedPanel.TxKey = ((byte)(0));
            this.ReallizedPanel.TxPath = TorneNex.HTSTxPath.Remote;
            this.ReallizedPanel.TxState = ((byte)(2));
            // 
            // tAxTable1
            // 
            this.tAxTable1.AllowUserToAddRows = false;
            this.tAxTable1.AllowUserToDeleteRows = false;
            this.tAxTable1.AllowUserToResizeColumns = false;
            this.tAxTable1.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxTable1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.tAxTable1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tAxTable1.AutoZoom = false;
            this.tAxTable1.BackColorIndex = TorneNex.HTSColorIndex.TX_BG_DLG;
            this.tAxTable1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tAxTable1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tAxTable1.CellPaddingSize = new System.Drawing.SizeF(8F, 4F);
            this.tAxTable1.ColumnHeadersVisible = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tAxTable1.DefaultCellStyle = dataGridViewCellStyle5;
            this.tAxTable1.EnableHeadersVisualStyles = false;
            this.tAxTable1.EvenRowBackColorIndex = TorneNex.HTSColorIndex.TX_DATA_2;
            this.tAxTable1.FillColumnsSize = true;
            this.tAxTable1.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxTable1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tAxTable1.IsModeDesigner = false;
            this.tAxTable1.Location = new System.Drawing.Point(0, 513);
            this.tAxTable1.Margin = new System.Windows.Forms.Padding(0);
            this.tAxTable1.MultiSelect = false;
            this.tAxTable1.Name = "tAxTable1";
            this.tAxTable1.OddRowBackColorIndex = TorneNex.HTSColorIndex.TX_DATA_2;
            this.tAxTable1.ReadOnly = true;
            this.tAxTable1.RowHeadersVisible = false;
            this.tAxTable1.RowTemplate.Height = 24;
            this.tAxTable1.RtsShowyMode = TorneNex.HTSRtsShowyMode.OnlyShowValueExistSymbol;
            this.tAxTable1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tAxTable1.Size = new System.Drawing.Size(1284, 28);
            this.tAxTable1.TabIndex = 64;
            fTbCell1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell1.Angle = 0F;
            fTbCell1.Attributes = ((ulong)(0ul));
            fTbCell1.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell1.Border = true;
            fTbCell1.ColIndex = 0;
            fTbCell1.Font = null;
            fTbCell1.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell1.Gradient = 0;
            fTbCell1.Raw = "";
            fTbCell1.RowIndex = 0;
            fTbCell1.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell1.RtsTime = ((long)(0));
            fTbCell1.Skip = false;
            fTbCell1.Text = "";
            fTbCell1.TxId = "";
            fTbCell1.TxLength = 60;
            fTbCell1.TxMode = TorneNex.HTSTxMode.Manual;
            fTbCell1.TxSeqNo = 1;
            fTbCell2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell2.Angle = 0F;
            fTbCell2.Attributes = ((ulong)(0ul));
            fTbCell2.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell2.Border = false;
            fTbCell2.ColIndex = 1;
            fTbCell2.Font = null;
            fTbCell2.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell2.Gradient = 0;
            fTbCell2.Raw = "";
            fTbCell2.RowIndex = 0;
            fTbCell2.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell2.RtsTime = ((long)(0));
            fTbCell2.Skip = false;
            fTbCell2.Text = "";
            fTbCell2.TxId = "";
            fTbCell2.TxLength = 4;
            fTbCell2.TxMode = TorneNex.HTSTxMode.Manual;
            fTbCell2.TxSeqNo = 0;
            fTbCell3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell3.Angle = 0F;
            fTbCell3.Attributes = ((ulong)(0ul));
            fTbCell3.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell3.Border = false;
            fTbCell3.ColIndex = 2;
            fTbCell3.Font = null;
            fTbCell3.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell3.Gradient = 0;
            fTbCell3.Raw = "";
            fTbCell3.RowIndex = 0;
            fTbCell3.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell3.RtsTime = ((long)(0));
            fTbCell3.Skip = false;
            fTbCell3.Text = "查詢時間";
            fTbCell3.TxId = "";
            fTbCell3.TxLength = 0;
            fTbCell3.TxMode = TorneNex.HTSTxMode.None;
            fTbCell3.TxSeqNo = 0;
            fTbCell4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell4.Angle = 0F;
            fTbCell4.Attributes = ((ulong)(256ul));
            fTbCell4.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell4.Border = true;
            fTbCell4.ColIndex = 3;
            fTbCell4.Font = null;
            fTbCell4.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell4.Gradient = 0;
            fTbCell4.Raw = "";
            fTbCell4.RowIndex = 0;
            fTbCell4.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell4.RtsTime = ((long)(0));
            fTbCell4.Skip = false;
            fTbCell4.Text = "";
            fTbCell4.TxId = "";
            fTbCell4.TxLength = 6;
            fTbCell4.TxMode = TorneNex.HTSTxMode.Manual;
            fTbCell4.TxSeqNo = 2;
            fTbCell5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell5.Angle = 0F;
            fTbCell5.Attributes = ((ulong)(0ul));
            fTbCell5.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell5.Border = false;
            fTbCell5.ColIndex = 4;
            fTbCell5.Font = null;
            fTbCell5.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell5.Gradient = 100;
            fTbCell5.Raw = "";
            fTbCell5.RowIndex = 0;
            fTbCell5.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell5.RtsTime = ((long)(0));
            fTbCell5.Skip = false;
            fTbCell5.Text = "幣別";
            fTbCell5.TxId = "";
            fTbCell5.TxLength = 0;
            fTbCell5.TxMode = TorneNex.HTSTxMode.None;
            fTbCell5.TxSeqNo = 0;
            fTbCell6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell6.Angle = 0F;
            fTbCell6.Attributes = ((ulong)(0ul));
            fTbCell6.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell6.Border = true;
            fTbCell6.ColIndex = 5;
            fTbCell6.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            fTbCell6.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell6.Gradient = 0;
            fTbCell6.Raw = "";
            fTbCell6.RowIndex = 0;
            fTbCell6.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell6.RtsTime = ((long)(0));
            fTbCell6.Skip = false;
            fTbCell6.Text = "";
            fTbCell6.TxId = "";
            fTbCell6.TxLength = 0;
            fTbCell6.TxMode = TorneNex.HTSTxMode.None;
            fTbCell6.TxSeqNo = 0;
            fTbCell7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell7.Angle = 0F;
            fTbCell7.Attributes = ((ulong)(0ul));
            fTbCell7.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell7.Border = false;
            fTbCell7.ColIndex = 6;
            fTbCell7.Font = null;
            fTbCell7.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell7.Gradient = 100;
            fTbCell7.Raw = "";
            fTbCell7.RowIndex = 0;
            fTbCell7.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell7.RtsTime = ((long)(0));
            fTbCell7.Skip = false;
            fTbCell7.Text = "損益";
            fTbCell7.TxId = "";
            fTbCell7.TxLength = 0;
            fTbCell7.TxMode = TorneNex.HTSTxMode.None;
            fTbCell7.TxSeqNo = 0;
            fTbCell8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell8.Angle = 0F;
            fTbCell8.Attributes = ((ulong)(1029ul));
            fTbCell8.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell8.Border = true;
            fTbCell8.ColIndex = 7;
            fTbCell8.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold);
            fTbCell8.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell8.Gradient = 0;
            fTbCell8.Raw = "";
            fTbCell8.RowIndex = 0;
            fTbCell8.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell8.RtsTime = ((long)(0));
            fTbCell8.Skip = false;
            fTbCell8.Text = "";
            fTbCell8.TxId = "";
            fTbCell8.TxLength = 0;
            fTbCell8.TxMode = TorneNex.HTSTxMode.None;
            fTbCell8.TxSeqNo = 0;
            fTbCell9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell9.Angle = 0F;
            fTbCell9.Attributes = ((ulong)(0ul));
            fTbCell9.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell9.Border = false;
            fTbCell9.ColIndex = 8;
            fTbCell9.Font = null;
            fTbCell9.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell9.Gradient = 100;
            fTbCell9.Raw = "";
            fTbCell9.RowIndex = 0;
            fTbCell9.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell9.RtsTime = ((long)(0));
            fTbCell9.Skip = false;
            fTbCell9.Text = "報酬率";
            fTbCell9.TxId = "";
            fTbCell9.TxLength = 0;
            fTbCell9.TxMode = TorneNex.HTSTxMode.None;
            fTbCell9.TxSeqNo = 0;
            fTbCell10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell10.Angle = 0F;
            fTbCell10.Attributes = ((ulong)(1029ul));
            fTbCell10.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell10.Border = true;
            fTbCell10.ColIndex = 9;
            fTbCell10.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold);
            fTbCell10.ForeColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell10.Gradient = 0;
            fTbCell10.Raw = "";
            fTbCell10.RowIndex = 0;
            fTbCell10.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell10.RtsTime = ((long)(0));
            fTbCell10.Skip = false;
            fTbCell10.Text = "";
            fTbCell10.TxId = "";
            fTbCell10.TxLength = 0;
            fTbCell10.TxMode = TorneNex.HTSTxMode.None;
            fTbCell10.TxSeqNo = 0;
            this.tAxTable1.TSettings.Cells.Add(fTbCell1);
            this.tAxTable1.TSettings.Cells.Add(fTbCell2);
            this.tAxTable1.TSettings.Cells.Add(fTbCell3);
            this.tAxTable1.TSettings.Cells.Add(fTbCell4);
            this.tAxTable1.TSettings.Cells.Add(fTbCell5);
            this.tAxTable1.TSettings.Cells.Add(fTbCell6);
            this.tAxTable1.TSettings.Cells.Add(fTbCell7);
            this.tAxTable1.TSettings.Cells.Add(fTbCell8);
            this.tAxTable1.TSettings.Cells.Add(fTbCell9);
            this.tAxTable1.TSettings.Cells.Add(fTbCell10);
            fTbColumn1.Adjustment = RalvoTia.modeColumnWidthAdjustment.fixContent;
            fTbColumn1.Appearance = RalvoTia.styleAppearance.FixWidthAndFixMinHeight;
            fTbColumn1.Font = null;
            fTbColumn1.Visible = true;
            fTbColumn1.Width = 2;
            fTbColumn2.Adjustment = RalvoTia.modeColumnWidthAdjustment.fixContent;
            fTbColumn2.Appearance = RalvoTia.styleAppearance.FixWidthAndFixMinHeight;
            fTbColumn2.Font = null;
            fTbColumn2.Visible = false;
            fTbColumn2.Width = 2;
            fTbColumn3.Adjustment = RalvoTia.modeColumnWidthAdjustment.fixHeader;
            fTbColumn3.Appearance = RalvoTia.styleAppearance.FixWidthAndFixMinHeight;
            fTbColumn3.Font = null;
            fTbColumn3.Visible = true;
            fTbColumn3.Width = 2;
            fTbColumn4.Adjustment = RalvoTia.modeColumnWidthAdjustment.fixHeader;
            fTbColumn4.Appearance = RalvoTia.styleAppearance.FixWidthAndFixMinHeight;
            fTbColumn4.Font = null;
            fTbColumn4.Visible = true;
            fTbColumn4.Width = 2;
            fTbColumn5.Adjustment = RalvoTia.modeColumnWidthAdjustment.fixHeader;
            fTbColumn5.Appearance = RalvoTia.styleAppearance.FixWidthAndFixMinHeight;
            fTbColumn5.Font = null;
            fTbColumn5.Visible = true;
            fTbColumn5.Width = 2;
            fTbColumn6.Adjustment = RalvoTia.modeColumnWidthAdjustment.fixContent;
            fTbColumn6.Appearance = RalvoTia.styleAppearance.FixWidthAndFixMinHeight;
            fTbColumn6.Font = null;
            fTbColumn6.Visible = true;
            fTbColumn6.Width = 2;
            fTbColumn7.Adjustment = RalvoTia.modeColumnWidthAdjustment.fixHeader;
            fTbColumn7.Appearance = RalvoTia.styleAppearance.FixWidthAndFixMinHeight;
            fTbColumn7.Font = null;
            fTbColumn7.Visible = true;
            fTbColumn7.Width = 2;
            fTbColumn8.Adjustment = RalvoTia.modeColumnWidthAdjustment.fixContent;
            fTbColumn8.Appearance = RalvoTia.styleAppearance.FixWidthAndFixMinHeight;
            fTbColumn8.Font = null;
            fTbColumn8.Visible = true;
            fTbColumn8.Width = 2;
            fTbColumn9.Adjustment = RalvoTia.modeColumnWidthAdjustment.fixHeader;
            fTbColumn9.Appearance = RalvoTia.styleAppearance.FixWidthAndFixMinHeight;
            fTbColumn9.Font = null;
            fTbColumn9.Visible = true;
            fTbColumn9.Width = 2;
            fTbColumn10.Adjustment = RalvoTia.modeColumnWidthAdjustment.fixContent;
            fTbColumn10.Appearance = RalvoTia.styleAppearance.FixWidthAndFixMinHeight;
            fTbColumn10.Font = null;
            fTbColumn10.Visible = true;
            fTbColumn10.Width = 2;
            this.tAxTable1.TSettings.Cols.Add(fTbColumn1);
            this.tAxTable1.TSettings.Cols.Add(fTbColumn2);
            this.tAxTable1.TSettings.Cols.Add(fTbColumn3);
            this.tAxTable1.TSettings.Cols.Add(fTbColumn4);
            this.tAxTable1.TSettings.Cols.Add(fTbColumn5);
            this.tAxTable1.TSettings.Cols.Add(fTbColumn6);
            this.tAxTable1.TSettings.Cols.Add(fTbColumn7);
            this.tAxTable1.TSettings.Cols.Add(fTbColumn8);
            this.tAxTable1.TSettings.Cols.Add(fTbColumn9);
            this.tAxTable1.TSettings.Cols.Add(fTbColumn10);
            fTbRow1.Adjustment = RalvoTia.modeRowHeightAdjustment.AdjustFitContent;
            fTbRow1.Appearance = RalvoTia.styleAppearance.FixWidthAndFixMinHeight;
            fTbRow1.Height = 2;
            fTbRow1.Visible = true;
            this.tAxTable1.TSettings.Rows.Add(fTbRow1);
            this.tAxTable1.TxId = "";
            this.tAxTable1.TxIdValue = "";
            this.tAxTable1.TxIOSeqNo = 0;
            this.tAxTable1.TxMode = TorneNex.HTSTxMode.Manual;
            // 
            // lbInput
            // 
            this.lbInput.Angle = 0F;
            this.lbInput.Attributes = ((ulong)(0ul));
            this.lbInput.AutoZoom = false;
            this.lbInput.BackColor = System.Drawing.Color.Blue;
            this.lbInput.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.lbInput.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbInput.ForeColorIndex = TorneNex.HTSColorIndex.TX_FG_GENERAL;
            this.lbInput.Gradient = 0;
            this.lbInput.Location = new System.Drawing.Point(61, 191);
            this.lbInput.Margin = new System.Windows.Forms.Padding(0);
            this.lbInput.Name = "lbInput";
            this.lbInput.RawData = "";
            this.lbInput.RtsShowyMode = TorneNex.HTSRtsShowyMode.AlwaysShow;
            this.lbInput.Size = new System.Drawing.Size(136, 33);
            this.lbInput.Skip = false;
            this.lbInput.TabIndex = 61;
            this.lbInput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbInput.TxId = "";
            this.lbInput.TxIOSeqNo = 1;
            this.lbInput.TxLength = 34;
            this.lbInput.TxMode = TorneNex.HTSTxMode.Auto;
            this.lbInput.UnitFormat = "";
            this.lbInput.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miExcel});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(128, 26);
            // 
            // miExcel
            // 
            this.miExcel.Name = "miExcel";
            this.miExcel.Size = new System.Drawing.Size(127, 22);
            this.miExcel.Text = "匯出Excel";
            this.miExcel.Click += new System.EventHandler(this.miExcel_Click);
            // 
            // colFunc
            // 
            this.colFunc.Adjustment = RalvoTia.modeColumnWidthAdjustment.fixContent;
            this.colFunc.Attributes = ((ulong)(0ul));
            this.colFunc.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colFunc.BaseFont = baseFontInfo1;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colFunc.DefaultCellStyle = dataGridViewCellStyle10;
            this.colFunc.EditAttribute = 0;
            this.colFunc.ExcelHeaderText = "";
            this.colFunc.Filter = "";
            this.colFunc.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colFunc.HeaderImage = null;
            this.colFunc.HeaderText = "股票代碼";
            this.colFunc.Name = "colFunc";
            this.colFunc.ReadOnly = true;
            this.colFunc.RtsCode = false;
            this.colFunc.Skip = false;
            this.colFunc.TxId = "";
            this.colFunc.TxIdMulti = "";
            this.colFunc.TxLength = 8;
            this.colFunc.Visible = false;
            this.colFunc.Width = 86;
            // 
            // colTsmsg
            // 
            this.colTsmsg.Adjustment = RalvoTia.modeColumnWidthAdjustment.fixContent;
            this.colTsmsg.Attributes = ((ulong)(0ul));
            this.colTsmsg.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colTsmsg.BaseFont = baseFontInfo2;
            this.colTsmsg.EditAttribute = 0;
            this.colTsmsg.ExcelHeaderText = "";
            this.colTsmsg.Filter = "";
            this.colTsmsg.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colTsmsg.HeaderImage = null;
            this.colTsmsg.HeaderText = "股票名稱";
            this.colTsmsg.Name = "colTsmsg";
            this.colTsmsg.ReadOnly = true;
            this.colTsmsg.RtsCode = false;
            this.colTsmsg.Skip = false;
            this.colTsmsg.TxId = "";
            this.colTsmsg.TxIdMulti = "";
            this.colTsmsg.TxLength = 32;
            this.colTsmsg.Visible = false;
            this.colTsmsg.Width = 86;
            // 
            // colName1
            // 
            this.colName1.Adjustment = RalvoTia.modeColumnWidthAdjustment.fixContent;
            this.colName1.Attributes = ((ulong)(0ul));
            this.colName1.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colName1.BaseFont = baseFontInfo3;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.colName1.DefaultCellStyle = dataGridViewCellStyle11;
            this.colName1.EditAttribute = 0;
            this.colName1.ExcelHeaderText = "";
            this.colName1.Filter = "";
            this.colName1.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colName1.HeaderImage = null;
            this.colName1.HeaderText = "商品名稱";
            this.colName1.Name = "colName1";
            this.colName1.ReadOnly = true;
            this.colName1.RtsCode = false;
            this.colName1.Skip = false;
            this.colName1.TxId = "";
            this.colName1.TxIdMulti = "";
            this.colName1.TxLength = 41;
            this.colName1.Width = 86;
            // 
            // colYYMM1
            // 
            this.colYYMM1.Adjustment = RalvoTia.modeColumnWidthAdjustment.fixContent;
            this.colYYMM1.Attributes = ((ulong)(512ul));
            this.colYYMM1.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colYYMM1.BaseFont = baseFontInfo4;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colYYMM1.DefaultCellStyle = dataGridViewCellStyle12;
            this.colYYMM1.EditAttribute = 0;
            this.colYYMM1.ExcelHeaderText = "";
            this.colYYMM1.Filter = "";
            this.colYYMM1.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colYYMM1.HeaderImage = null;
            this.colYYMM1.HeaderText = "成交日期";
            this.colYYMM1.Name = "colYYMM1";
            this.colYYMM1.ReadOnly = true;
            this.colYYMM1.RtsCode = false;
            this.colYYMM1.Skip = false;
            this.colYYMM1.TxId = "";
            this.colYYMM1.TxIdMulti = "";
            this.colYYMM1.TxLength = 8;
            this.colYYMM1.Width = 86;
            // 
            // colBuys1
            // 
            this.colBuys1.Adjustment = RalvoTia.modeColumnWidthAdjustment.fixContent;
            this.colBuys1.Attributes = ((ulong)(512ul));
            this.colBuys1.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colBuys1.BaseFont = baseFontInfo5;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colBuys1.DefaultCellStyle = dataGridViewCellStyle13;
            this.colBuys1.EditAttribute = 0;
            this.colBuys1.ExcelHeaderText = "";
            this.colBuys1.Filter = "";
            this.colBuys1.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colBuys1.HeaderImage = null;
            this.colBuys1.HeaderText = "原始交易日";
            this.colBuys1.Name = "colBuys1";
            this.colBuys1.ReadOnly = true;
            this.colBuys1.RtsCode = false;
            this.colBuys1.Skip = false;
            this.colBuys1.TxId = "";
            this.colBuys1.TxIdMulti = "";
            this.colBuys1.TxLength = 8;
            this.colBuys1.Width = 102;
            // 
            // colName2
            // 
            this.colName2.Adjustment = RalvoTia.modeColumnWidthAdjustment.fixContent;
            this.colName2.Attributes = ((ulong)(0ul));
            this.colName2.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colName2.BaseFont = baseFontInfo6;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colName2.DefaultCellStyle = dataGridViewCellStyle14;
            this.colName2.EditAttribute = 0;
            this.colName2.ExcelHeaderText = "";
            this.colName2.Filter = "";
            this.colName2.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colName2.HeaderImage = null;
            this.colName2.HeaderText = "櫃員序號";
            this.colName2.Name = "colName2";
            this.colName2.ReadOnly = true;
            this.colName2.RtsCode = false;
            this.colName2.Skip = false;
            this.colName2.TxId = "";
            this.colName2.TxIdMulti = "";
            this.colName2.TxLength = 6;
            this.colName2.Width = 86;
            // 
            // colYYMM2
            // 
            this.colYYMM2.Adjustment = RalvoTia.modeColumnWidthAdjustment.fixContent;
            this.colYYMM2.Attributes = ((ulong)(0ul));
            this.colYYMM2.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colYYMM2.BaseFont = baseFontInfo7;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colYYMM2.DefaultCellStyle = dataGridViewCellStyle15;
            this.colYYMM2.EditAttribute = 2;
            this.colYYMM2.ExcelHeaderText = "";
            this.colYYMM2.Filter = "";
            this.colYYMM2.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colYYMM2.HeaderImage = null;
            this.colYYMM2.HeaderText = "交易類別";
            this.colYYMM2.Name = "colYYMM2";
            this.colYYMM2.ReadOnly = true;
            this.colYYMM2.RtsCode = false;
            this.colYYMM2.Skip = false;
            this.colYYMM2.TxId = "";
            this.colYYMM2.TxIdMulti = "";
            this.colYYMM2.TxLength = 12;
            this.colYYMM2.Width = 86;
            // 
            // colbuys2
            // 
            this.colbuys2.Adjustment = RalvoTia.modeColumnWidthAdjustment.fixContent;
            this.colbuys2.Attributes = ((ulong)(1ul));
            this.colbuys2.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colbuys2.BaseFont = baseFontInfo8;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colbuys2.DefaultCellStyle = dataGridViewCellStyle16;
            this.colbuys2.EditAttribute = 0;
            this.colbuys2.ExcelHeaderText = "";
            this.colbuys2.Filter = "";
            this.colbuys2.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colbuys2.HeaderImage = null;
            this.colbuys2.HeaderText = "股數";
            this.colbuys2.Name = "colbuys2";
            this.colbuys2.ReadOnly = true;
            this.colbuys2.RtsCode = false;
            this.colbuys2.Skip = false;
            this.colbuys2.TxId = "";
            this.colbuys2.TxIdMulti = "";
            this.colbuys2.TxLength = 12;
            this.colbuys2.Width = 55;
            // 
            // colName
            // 
            this.colName.Adjustment = RalvoTia.modeColumnWidthAdjustment.fixContent;
            this.colName.Attributes = ((ulong)(1ul));
            this.colName.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colName.BaseFont = baseFontInfo9;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colName.DefaultCellStyle = dataGridViewCellStyle17;
            this.colName.EditAttribute = 0;
            this.colName.ExcelHeaderText = "";
            this.colName.Filter = "";
            this.colName.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colName.HeaderImage = null;
            this.colName.HeaderText = "成交價";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.RtsCode = false;
            this.colName.Skip = false;
            this.colName.TxId = "";
            this.colName.TxIdMulti = "";
            this.colName.TxLength = 8;
            this.colName.Width = 71;
            // 
            // colOknd
            // 
            this.colOknd.Adjustment = RalvoTia.modeColumnWidthAdjustment.fixContent;
            this.colOknd.Attributes = ((ulong)(1ul));
            this.colOknd.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colOknd.BaseFont = baseFontInfo10;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colOknd.DefaultCellStyle = dataGridViewCellStyle18;
            this.colOknd.EditAttribute = 0;
            this.colOknd.ExcelHeaderText = "";
            this.colOknd.Filter = "";
            this.colOknd.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colOknd.HeaderImage = null;
            this.colOknd.HeaderText = "價金";
            this.colOknd.Name = "colOknd";
            this.colOknd.ReadOnly = true;
            this.colOknd.RtsCode = false;
            this.colOknd.Skip = false;
            this.colOknd.TxId = "";
            this.colOknd.TxIdMulti = "";
            this.colOknd.TxLength = 14;
            this.colOknd.Width = 55;
            // 
            // colBuys
            // 
            this.colBuys.Adjustment = RalvoTia.modeColumnWidthAdjustment.fixContent;
            this.colBuys.Attributes = ((ulong)(1ul));
            this.colBuys.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colBuys.BaseFont = baseFontInfo11;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colBuys.DefaultCellStyle = dataGridViewCellStyle19;
            this.colBuys.EditAttribute = 0;
            this.colBuys.ExcelHeaderText = "";
            this.colBuys.Filter = "";
            this.colBuys.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colBuys.HeaderImage = null;
            this.colBuys.HeaderText = "手續費";
            this.colBuys.Name = "colBuys";
            this.colBuys.ReadOnly = true;
            this.colBuys.RtsCode = false;
            this.colBuys.Skip = false;
            this.colBuys.TxId = "";
            this.colBuys.TxIdMulti = "";
            this.colBuys.TxLength = 12;
            this.colBuys.Width = 71;
            // 
            // colBSName
            // 
            this.colBSName.Adjustment = RalvoTia.modeColumnWidthAdjustment.fixContent;
            this.colBSName.Attributes = ((ulong)(1ul));
            this.colBSName.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colBSName.BaseFont = baseFontInfo12;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colBSName.DefaultCellStyle = dataGridViewCellStyle20;
            this.colBSName.EditAttribute = 0;
            this.colBSName.ExcelHeaderText = "";
            this.colBSName.Filter = "";
            this.colBSName.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colBSName.HeaderImage = null;
            this.colBSName.HeaderText = "交易稅";
            this.colBSName.Name = "colBSName";
            this.colBSName.ReadOnly = true;
            this.colBSName.RtsCode = false;
            this.colBSName.Skip = false;
            this.colBSName.TxId = "";
            this.colBSName.TxIdMulti = "";
            this.colBSName.TxLength = 12;
            this.colBSName.Width = 71;
            // 
            // colOPrc
            // 
            this.colOPrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.fixContent;
            this.colOPrc.Attributes = ((ulong)(1ul));
            this.colOPrc.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colOPrc.BaseFont = baseFontInfo13;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOPrc.DefaultCellStyle = dataGridViewCellStyle21;
            this.colOPrc.EditAttribute = 0;
            this.colOPrc.ExcelHeaderText = "";
            this.colOPrc.Filter = "";
            this.colOPrc.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colOPrc.HeaderImage = null;
            this.colOPrc.HeaderText = "證所稅\r\n補保費";
            this.colOPrc.Name = "colOPrc";
            this.colOPrc.ReadOnly = true;
            this.colOPrc.RtsCode = false;
            this.colOPrc.Skip = false;
            this.colOPrc.TxId = "";
            this.colOPrc.TxIdMulti = "";
            this.colOPrc.TxLength = 10;
            this.colOPrc.Width = 71;
            // 
            // colOqty
            // 
            this.colOqty.Adjustment = RalvoTia.modeColumnWidthAdjustment.fixContent;
            this.colOqty.Attributes = ((ulong)(1ul));
            this.colOqty.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colOqty.BaseFont = baseFontInfo14;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOqty.DefaultCellStyle = dataGridViewCellStyle22;
            this.colOqty.EditAttribute = 0;
            this.colOqty.ExcelHeaderText = "";
            this.colOqty.Filter = "";
            this.colOqty.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colOqty.HeaderImage = null;
            this.colOqty.HeaderText = "融資自備款";
            this.colOqty.Name = "colOqty";
            this.colOqty.ReadOnly = true;
            this.colOqty.RtsCode = false;
            this.colOqty.Skip = false;
            this.colOqty.TxId = "";
            this.colOqty.TxIdMulti = "";
            this.colOqty.TxLength = 14;
            this.colOqty.Visible = false;
            this.colOqty.Width = 102;
            // 
            // colOdno
            // 
            this.colOdno.Adjustment = RalvoTia.modeColumnWidthAdjustment.fixContent;
            this.colOdno.Attributes = ((ulong)(0ul));
            this.colOdno.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colOdno.BaseFont = baseFontInfo15;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOdno.DefaultCellStyle = dataGridViewCellStyle23;
            this.colOdno.EditAttribute = 0;
            this.colOdno.ExcelHeaderText = "";
            this.colOdno.Filter = "";
            this.colOdno.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colOdno.HeaderImage = null;
            this.colOdno.HeaderText = "融資擔保品";
            this.colOdno.Name = "colOdno";
            this.colOdno.ReadOnly = true;
            this.colOdno.RtsCode = false;
            this.colOdno.Skip = false;
            this.colOdno.TxId = "";
            this.colOdno.TxIdMulti = "";
            this.colOdno.TxLength = 14;
            this.colOdno.Visible = false;
            this.colOdno.Width = 102;
            // 
            // colODate
            // 
            this.colODate.Adjustment = RalvoTia.modeColumnWidthAdjustment.fixContent;
            this.colODate.Attributes = ((ulong)(1ul));
            this.colODate.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colODate.BaseFont = baseFontInfo16;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colODate.DefaultCellStyle = dataGridViewCellStyle24;
            this.colODate.EditAttribute = 0;
            this.colODate.ExcelHeaderText = "";
            this.colODate.Filter = "";
            this.colODate.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colODate.HeaderImage = null;
            this.colODate.HeaderText = "資自備款\r\n券擔保品";
            this.colODate.Name = "colODate";
            this.colODate.ReadOnly = true;
            this.colODate.RtsCode = false;
            this.colODate.Skip = false;
            this.colODate.TxId = "";
            this.colODate.TxIdMulti = "";
            this.colODate.TxLength = 14;
            this.colODate.Width = 86;
            // 
            // colOTime
            // 
            this.colOTime.Adjustment = RalvoTia.modeColumnWidthAdjustment.fixContent;
            this.colOTime.Attributes = ((ulong)(1ul));
            this.colOTime.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colOTime.BaseFont = baseFontInfo17;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOTime.DefaultCellStyle = dataGridViewCellStyle25;
            this.colOTime.EditAttribute = 0;
            this.colOTime.ExcelHeaderText = "";
            this.colOTime.Filter = "";
            this.colOTime.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colOTime.HeaderImage = null;
            this.colOTime.HeaderText = "融資金額";
            this.colOTime.Name = "colOTime";
            this.colOTime.ReadOnly = true;
            this.colOTime.RtsCode = false;
            this.colOTime.Skip = false;
            this.colOTime.TxId = "";
            this.colOTime.TxIdMulti = "";
            this.colOTime.TxLength = 14;
            this.colOTime.Visible = false;
            this.colOTime.Width = 86;
            // 
            // colRTime
            // 
            this.colRTime.Adjustment = RalvoTia.modeColumnWidthAdjustment.fixContent;
            this.colRTime.Attributes = ((ulong)(1ul));
            this.colRTime.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colRTime.BaseFont = baseFontInfo18;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colRTime.DefaultCellStyle = dataGridViewCellStyle26;
            this.colRTime.EditAttribute = 0;
            this.colRTime.ExcelHeaderText = "";
            this.colRTime.Filter = "";
            this.colRTime.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colRTime.HeaderImage = null;
            this.colRTime.HeaderText = "融券保證金";
            this.colRTime.Name = "colRTime";
            this.colRTime.ReadOnly = true;
            this.colRTime.RtsCode = false;
            this.colRTime.Skip = false;
            this.colRTime.TxId = "";
            this.colRTime.TxIdMulti = "";
            this.colRTime.TxLength = 14;
            this.colRTime.Visible = false;
            this.colRTime.Width = 102;
            // 
            // colOSrc
            // 
            this.colOSrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.fixContent;
            this.colOSrc.Attributes = ((ulong)(1ul));
            this.colOSrc.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colOSrc.BaseFont = baseFontInfo19;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colOSrc.DefaultCellStyle = dataGridViewCellStyle27;
            this.colOSrc.EditAttribute = 0;
            this.colOSrc.ExcelHeaderText = "";
            this.colOSrc.Filter = "";
            this.colOSrc.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colOSrc.HeaderImage = null;
            this.colOSrc.HeaderText = "融資金額\r\n券保證金";
            this.colOSrc.Name = "colOSrc";
            this.colOSrc.ReadOnly = true;
            this.colOSrc.RtsCode = false;
            this.colOSrc.Skip = false;
            this.colOSrc.TxId = "";
            this.colOSrc.TxIdMulti = "";
            this.colOSrc.TxLength = 14;
            this.colOSrc.Width = 86;
            // 
            // colOLin
            // 
            this.colOLin.Adjustment = RalvoTia.modeColumnWidthAdjustment.fixContent;
            this.colOLin.Attributes = ((ulong)(1ul));
            this.colOLin.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colOLin.BaseFont = baseFontInfo20;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOLin.DefaultCellStyle = dataGridViewCellStyle28;
            this.colOLin.EditAttribute = 0;
            this.colOLin.ExcelHeaderText = "";
            this.colOLin.Filter = "";
            this.colOLin.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colOLin.HeaderImage = null;
            this.colOLin.HeaderText = "資券\r\n利息";
            this.colOLin.Name = "colOLin";
            this.colOLin.ReadOnly = true;
            this.colOLin.RtsCode = false;
            this.colOLin.Skip = false;
            this.colOLin.TxId = "";
            this.colOLin.TxIdMulti = "";
            this.colOLin.TxLength = 12;
            this.colOLin.Width = 55;
            // 
            // colOseq
            // 
            this.colOseq.Adjustment = RalvoTia.modeColumnWidthAdjustment.fixContent;
            this.colOseq.Attributes = ((ulong)(1ul));
            this.colOseq.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colOseq.BaseFont = baseFontInfo21;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOseq.DefaultCellStyle = dataGridViewCellStyle29;
            this.colOseq.EditAttribute = 0;
            this.colOseq.ExcelHeaderText = "";
            this.colOseq.Filter = "";
            this.colOseq.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colOseq.HeaderImage = null;
            this.colOseq.HeaderText = "債息\r\n扣股息";
            this.colOseq.Name = "colOseq";
            this.colOseq.ReadOnly = true;
            this.colOseq.RtsCode = false;
            this.colOseq.Skip = false;
            this.colOseq.TxId = "";
            this.colOseq.TxIdMulti = "";
            this.colOseq.TxLength = 12;
            this.colOseq.Visible = false;
            this.colOseq.Width = 71;
            // 
            // colECode
            // 
            this.colECode.Adjustment = RalvoTia.modeColumnWidthAdjustment.fixContent;
            this.colECode.Attributes = ((ulong)(1ul));
            this.colECode.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colECode.BaseFont = baseFontInfo22;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colECode.DefaultCellStyle = dataGridViewCellStyle30;
            this.colECode.EditAttribute = 0;
            this.colECode.ExcelHeaderText = "";
            this.colECode.Filter = "";
            this.colECode.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colECode.HeaderImage = null;
            this.colECode.HeaderText = "券手費\r\n標借費";
            this.colECode.Name = "colECode";
            this.colECode.ReadOnly = true;
            this.colECode.RtsCode = false;
            this.colECode.Skip = false;
            this.colECode.TxId = "";
            this.colECode.TxIdMulti = "";
            this.colECode.TxLength = 12;
            this.colECode.Width = 71;
            // 
            // colEMsg
            // 
            this.colEMsg.Adjustment = RalvoTia.modeColumnWidthAdjustment.fixContent;
            this.colEMsg.Attributes = ((ulong)(1ul));
            this.colEMsg.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colEMsg.BaseFont = baseFontInfo23;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colEMsg.DefaultCellStyle = dataGridViewCellStyle31;
            this.colEMsg.EditAttribute = 0;
            this.colEMsg.ExcelHeaderText = "";
            this.colEMsg.Filter = "";
            this.colEMsg.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colEMsg.HeaderImage = null;
            this.colEMsg.HeaderText = "應收付金額";
            this.colEMsg.Name = "colEMsg";
            this.colEMsg.ReadOnly = true;
            this.colEMsg.RtsCode = false;
            this.colEMsg.Skip = false;
            this.colEMsg.TxId = "";
            this.colEMsg.TxIdMulti = "";
            this.colEMsg.TxLength = 14;
            this.colEMsg.Width = 102;
            // 
            // colRbno
            // 
            this.colRbno.Adjustment = RalvoTia.modeColumnWidthAdjustment.fixContent;
            this.colRbno.Attributes = ((ulong)(0ul));
            this.colRbno.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colRbno.BaseFont = baseFontInfo24;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colRbno.DefaultCellStyle = dataGridViewCellStyle32;
            this.colRbno.EditAttribute = 0;
            this.colRbno.ExcelHeaderText = "";
            this.colRbno.Filter = "";
            this.colRbno.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colRbno.HeaderImage = null;
            this.colRbno.HeaderText = "幣別代碼";
            this.colRbno.Name = "colRbno";
            this.colRbno.ReadOnly = true;
            this.colRbno.RtsCode = false;
            this.colRbno.Skip = false;
            this.colRbno.TxId = "";
            this.colRbno.TxIdMulti = "";
            this.colRbno.TxLength = 6;
            this.colRbno.Visible = false;
            this.colRbno.Width = 86;
            // 
            // colCurName
            // 
            this.colCurName.Adjustment = RalvoTia.modeColumnWidthAdjustment.fixContent;
            this.colCurName.Attributes = ((ulong)(0ul));
            this.colCurName.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.colCurName.BaseFont = baseFontInfo25;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCurName.DefaultCellStyle = dataGridViewCellStyle33;
            this.colCurName.EditAttribute = 0;
            this.colCurName.ExcelHeaderText = "";
            this.colCurName.Filter = "";
            this.colCurName.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.colCurName.HeaderImage = null;
            this.colCurName.HeaderText = "幣別";
            this.colCurName.Name = "colCurName";
            this.colCurName.ReadOnly = true;
            this.colCurName.RtsCode = false;
            this.colCurName.Skip = false;
            this.colCurName.TxId = "";
            this.colCurName.TxIdMulti = "";
            this.colCurName.TxLength = 20;
            this.colCurName.Width = 55;
            // 
            // ReallizedDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1284, 541);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.ReallizedPanel);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ReallizedDetail";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "歷史已實現損益明細";
            this.Deactivate += new System.EventHandler(this.ReallizedDetail_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReallizedDetail_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gridDtl)).EndInit();
            this.ReallizedPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tAxTable1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
