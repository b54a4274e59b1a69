namespace TX_HistoryRpt
{
    public class Detail : System.Windows.Forms.Form
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private RalvoTia.TAxLabel labAcno;
        private RalvoTia.TAxGridTextBoxColumn colRbno;
        private RalvoTia.TAxGridTextBoxColumn colEMsg;
        private RalvoTia.TAxGridTextBoxColumn colECode;
        private RalvoTia.TAxGridTextBoxColumn colOseq;
        private RalvoTia.TAxGridTextBoxColumn colOLin;
        private RalvoTia.TAxGridTextBoxColumn colOSrc;
        private RalvoTia.TAxGridTextBoxColumn colRTime;
        private RalvoTia.TAxGridTextBoxColumn colOTime;
        private RalvoTia.TAxGridTextBoxColumn colODate;
        private RalvoTia.TAxGridTextBoxColumn colOdno;
        private RalvoTia.TAxGridTextBoxColumn colOqty;
        private RalvoTia.TAxGridTextBoxColumn colOPrc;
        private RalvoTia.TAxLabel labAccName;
        private RalvoTia.TAxGridTextBoxColumn colBSName;
        private RalvoTia.TAxGridTextBoxColumn colOknd;
        private RalvoTia.TAxGridTextBoxColumn colName;
        private RalvoTia.TAxGridTextBoxColumn colbuys2;
        private RalvoTia.TAxGridTextBoxColumn colYYMM2;
        private RalvoTia.TAxGridTextBoxColumn colName2;
        private RalvoTia.TAxGridTextBoxColumn colBuys1;
        private RalvoTia.TAxGridTextBoxColumn colYYMM1;
        private RalvoTia.TAxGridTextBoxColumn colName1;
        private RalvoTia.TAxGridTextBoxColumn colTsmsg;
        private RalvoTia.TAxGridTextBoxColumn colFunc;
        private RalvoTia.TAxLabel inReq;
        private RalvoTia.TAxLabel outMsg;
        private RalvoTia.TAxGrid gridDtl;
        private RalvoTia.TAxGridTextBoxColumn colBuys;
        private TorneNex.TAxPanel panelDtl;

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
        /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo14 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo15 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo16 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo17 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo18 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo19 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo20 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo21 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo22 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo23 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo24 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo25 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo26 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo27 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo28 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo29 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo30 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo31 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo32 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo33 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo34 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo35 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo36 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo37 = new TorneNex.HTSZoomBase.BaseFontInfo();
            this.labAcno = new RalvoTia.TAxLabel();
            this.colRbno = new RalvoTia.TAxGridTextBoxColumn();
            this.colEMsg = new RalvoTia.TAxGridTextBoxColumn();
            this.colECode = new RalvoTia.TAxGridTextBoxColumn();
            this.colOseq = new RalvoTia.TAxGridTextBoxColumn();
            this.colOLin = new RalvoTia.TAxGridTextBoxColumn();
            this.colOSrc = new RalvoTia.TAxGridTextBoxColumn();
            this.colRTime = new RalvoTia.TAxGridTextBoxColumn();
            this.colOTime = new RalvoTia.TAxGridTextBoxColumn();
            this.colODate = new RalvoTia.TAxGridTextBoxColumn();
            this.colOdno = new RalvoTia.TAxGridTextBoxColumn();
            this.colOqty = new RalvoTia.TAxGridTextBoxColumn();
            this.colOPrc = new RalvoTia.TAxGridTextBoxColumn();
            this.labAccName = new RalvoTia.TAxLabel();
            this.colBSName = new RalvoTia.TAxGridTextBoxColumn();
            this.colOknd = new RalvoTia.TAxGridTextBoxColumn();
            this.colName = new RalvoTia.TAxGridTextBoxColumn();
            this.colbuys2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colYYMM2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colName2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colBuys1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colYYMM1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colName1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colTsmsg = new RalvoTia.TAxGridTextBoxColumn();
            this.colFunc = new RalvoTia.TAxGridTextBoxColumn();
            this.inReq = new RalvoTia.TAxLabel();
            this.outMsg = new RalvoTia.TAxLabel();
            this.gridDtl = new RalvoTia.TAxGrid();
            this.colBuys = new RalvoTia.TAxGridTextBoxColumn();
            this.panelDtl = new TorneNex.TAxPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gridDtl)).BeginInit();
            this.panelDtl.SuspendLayout();
            this.SuspendLayout();
            // 
            // labAcno
            // 
            this.labAcno.Angle = 0F;
            this.labAcno.Attributes = ((ulong)(0ul));
            this.labAcno.AutoSize = true;
            this.labAcno.AutoZoom = false;
            this.labAcno.BackColorIndex = TorneNex.HTSColorIndex.Default_Background;
            this.labAcno.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labAcno.ForeColorIndex = TorneNex.HTSColorIndex.FONT_02_White;
            this.labAcno.Gradient = 0;
            this.labAcno.Location = new System.Drawing.Point(2, 0);
            this.labAcno.Margin = new System.Windows.Forms.Padding(0);
            this.labAcno.Name = "labAcno";
            this.labAcno.RawData = "";
            this.labAcno.RtsShowyMode = TorneNex.HTSRtsShowyMode.Default;
            this.labAcno.Size = new System.Drawing.Size(42, 19);
            this.labAcno.Skip = false;
            this.labAcno.TabIndex = 1;
            this.labAcno.Text = "帳號:";
            this.labAcno.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labAcno.TxId = "";
            this.labAcno.TxIOSeqNo = 0;
            this.labAcno.TxLength = 0;
            this.labAcno.TxMode = TorneNex.HTSTxMode.Default;
            this.labAcno.UnitFormat = "";
            // 
            // colRbno
            // 
            this.colRbno.Adjustment = RalvoTia.modeColumnWidthAdjustment.Default;
            this.colRbno.Attributes = ((ulong)(0ul));
            this.colRbno.BackColorIndex = TorneNex.HTSColorIndex.Default_Background;
            this.colRbno.BaseFont = baseFontInfo14;
            this.colRbno.EditAttribute = 0;
            this.colRbno.ExcelHeaderText = "";
            this.colRbno.Filter = "";
            this.colRbno.ForeColorIndex = TorneNex.HTSColorIndex.Default_Foreground;
            this.colRbno.HeaderImage = null;
            this.colRbno.HeaderText = "推薦券商";
            this.colRbno.Name = "colRbno";
            this.colRbno.ReadOnly = true;
            this.colRbno.RtsCode = false;
            this.colRbno.Skip = false;
            this.colRbno.TxId = "";
            this.colRbno.TxIdMulti = "";
            this.colRbno.TxLength = 24;
            this.colRbno.Visible = false;
            this.colRbno.Width = 86;
            // 
            // colEMsg
            // 
            this.colEMsg.Adjustment = RalvoTia.modeColumnWidthAdjustment.Default;
            this.colEMsg.Attributes = ((ulong)(0ul));
            this.colEMsg.BackColorIndex = TorneNex.HTSColorIndex.Default_Background;
            this.colEMsg.BaseFont = baseFontInfo15;
            this.colEMsg.EditAttribute = 0;
            this.colEMsg.ExcelHeaderText = "";
            this.colEMsg.Filter = "";
            this.colEMsg.ForeColorIndex = TorneNex.HTSColorIndex.Default_Foreground;
            this.colEMsg.HeaderImage = null;
            this.colEMsg.HeaderText = "錯誤訊息";
            this.colEMsg.Name = "colEMsg";
            this.colEMsg.ReadOnly = true;
            this.colEMsg.RtsCode = false;
            this.colEMsg.Skip = false;
            this.colEMsg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEMsg.TxId = "";
            this.colEMsg.TxIdMulti = "";
            this.colEMsg.TxLength = 80;
            this.colEMsg.Width = 75;
            // 
            // colECode
            // 
            this.colECode.Adjustment = RalvoTia.modeColumnWidthAdjustment.Default;
            this.colECode.Attributes = ((ulong)(0ul));
            this.colECode.BackColorIndex = TorneNex.HTSColorIndex.Default_Background;
            this.colECode.BaseFont = baseFontInfo16;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colECode.DefaultCellStyle = dataGridViewCellStyle16;
            this.colECode.EditAttribute = 0;
            this.colECode.ExcelHeaderText = "";
            this.colECode.Filter = "";
            this.colECode.ForeColorIndex = TorneNex.HTSColorIndex.Default_Foreground;
            this.colECode.HeaderImage = null;
            this.colECode.HeaderText = "錯誤代碼";
            this.colECode.Name = "colECode";
            this.colECode.ReadOnly = true;
            this.colECode.RtsCode = false;
            this.colECode.Skip = false;
            this.colECode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colECode.TxId = "";
            this.colECode.TxIdMulti = "";
            this.colECode.TxLength = 8;
            this.colECode.Width = 75;
            // 
            // colOseq
            // 
            this.colOseq.Adjustment = RalvoTia.modeColumnWidthAdjustment.Default;
            this.colOseq.Attributes = ((ulong)(0ul));
            this.colOseq.BackColorIndex = TorneNex.HTSColorIndex.Default_Background;
            this.colOseq.BaseFont = baseFontInfo17;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOseq.DefaultCellStyle = dataGridViewCellStyle17;
            this.colOseq.EditAttribute = 0;
            this.colOseq.ExcelHeaderText = "";
            this.colOseq.Filter = "";
            this.colOseq.ForeColorIndex = TorneNex.HTSColorIndex.Default_Foreground;
            this.colOseq.HeaderImage = null;
            this.colOseq.HeaderText = "網路單號";
            this.colOseq.Name = "colOseq";
            this.colOseq.ReadOnly = true;
            this.colOseq.RtsCode = false;
            this.colOseq.Skip = false;
            this.colOseq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOseq.TxId = "";
            this.colOseq.TxIdMulti = "";
            this.colOseq.TxLength = 20;
            this.colOseq.Width = 75;
            // 
            // colOLin
            // 
            this.colOLin.Adjustment = RalvoTia.modeColumnWidthAdjustment.Default;
            this.colOLin.Attributes = ((ulong)(0ul));
            this.colOLin.BackColorIndex = TorneNex.HTSColorIndex.Default_Background;
            this.colOLin.BaseFont = baseFontInfo18;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOLin.DefaultCellStyle = dataGridViewCellStyle18;
            this.colOLin.EditAttribute = 0;
            this.colOLin.ExcelHeaderText = "";
            this.colOLin.Filter = "";
            this.colOLin.ForeColorIndex = TorneNex.HTSColorIndex.Default_Foreground;
            this.colOLin.HeaderImage = null;
            this.colOLin.HeaderText = "來源別";
            this.colOLin.Name = "colOLin";
            this.colOLin.ReadOnly = true;
            this.colOLin.RtsCode = false;
            this.colOLin.Skip = false;
            this.colOLin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOLin.TxId = "";
            this.colOLin.TxIdMulti = "";
            this.colOLin.TxLength = 4;
            this.colOLin.Width = 60;
            // 
            // colOSrc
            // 
            this.colOSrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.Default;
            this.colOSrc.Attributes = ((ulong)(0ul));
            this.colOSrc.BackColorIndex = TorneNex.HTSColorIndex.Default_Background;
            this.colOSrc.BaseFont = baseFontInfo19;
            this.colOSrc.EditAttribute = 0;
            this.colOSrc.ExcelHeaderText = "";
            this.colOSrc.Filter = "";
            this.colOSrc.ForeColorIndex = TorneNex.HTSColorIndex.Default_Foreground;
            this.colOSrc.HeaderImage = null;
            this.colOSrc.HeaderText = "管道別";
            this.colOSrc.Name = "colOSrc";
            this.colOSrc.ReadOnly = true;
            this.colOSrc.RtsCode = false;
            this.colOSrc.Skip = false;
            this.colOSrc.TxId = "";
            this.colOSrc.TxIdMulti = "";
            this.colOSrc.TxLength = 1;
            this.colOSrc.Visible = false;
            this.colOSrc.Width = 71;
            // 
            // colRTime
            // 
            this.colRTime.Adjustment = RalvoTia.modeColumnWidthAdjustment.Default;
            this.colRTime.Attributes = ((ulong)(256ul));
            this.colRTime.BackColorIndex = TorneNex.HTSColorIndex.Default_Background;
            this.colRTime.BaseFont = baseFontInfo20;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colRTime.DefaultCellStyle = dataGridViewCellStyle19;
            this.colRTime.EditAttribute = 0;
            this.colRTime.ExcelHeaderText = "";
            this.colRTime.Filter = "";
            this.colRTime.ForeColorIndex = TorneNex.HTSColorIndex.Default_Foreground;
            this.colRTime.HeaderImage = null;
            this.colRTime.HeaderText = "回報時間";
            this.colRTime.Name = "colRTime";
            this.colRTime.ReadOnly = true;
            this.colRTime.RtsCode = false;
            this.colRTime.Skip = false;
            this.colRTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRTime.TxId = "";
            this.colRTime.TxIdMulti = "";
            this.colRTime.TxLength = 9;
            this.colRTime.Width = 75;
            // 
            // colOTime
            // 
            this.colOTime.Adjustment = RalvoTia.modeColumnWidthAdjustment.Default;
            this.colOTime.Attributes = ((ulong)(256ul));
            this.colOTime.BackColorIndex = TorneNex.HTSColorIndex.Default_Background;
            this.colOTime.BaseFont = baseFontInfo21;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOTime.DefaultCellStyle = dataGridViewCellStyle20;
            this.colOTime.EditAttribute = 0;
            this.colOTime.ExcelHeaderText = "";
            this.colOTime.Filter = "";
            this.colOTime.ForeColorIndex = TorneNex.HTSColorIndex.Default_Foreground;
            this.colOTime.HeaderImage = null;
            this.colOTime.HeaderText = "委託時間";
            this.colOTime.Name = "colOTime";
            this.colOTime.ReadOnly = true;
            this.colOTime.RtsCode = false;
            this.colOTime.Skip = false;
            this.colOTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOTime.TxId = "";
            this.colOTime.TxIdMulti = "";
            this.colOTime.TxLength = 9;
            this.colOTime.Width = 75;
            // 
            // colODate
            // 
            this.colODate.Adjustment = RalvoTia.modeColumnWidthAdjustment.Default;
            this.colODate.Attributes = ((ulong)(512ul));
            this.colODate.BackColorIndex = TorneNex.HTSColorIndex.Default_Background;
            this.colODate.BaseFont = baseFontInfo22;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colODate.DefaultCellStyle = dataGridViewCellStyle21;
            this.colODate.EditAttribute = 0;
            this.colODate.ExcelHeaderText = "";
            this.colODate.Filter = "";
            this.colODate.ForeColorIndex = TorneNex.HTSColorIndex.Default_Foreground;
            this.colODate.HeaderImage = null;
            this.colODate.HeaderText = "委託日期";
            this.colODate.Name = "colODate";
            this.colODate.ReadOnly = true;
            this.colODate.RtsCode = false;
            this.colODate.Skip = false;
            this.colODate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colODate.TxId = "";
            this.colODate.TxIdMulti = "";
            this.colODate.TxLength = 8;
            this.colODate.Width = 75;
            // 
            // colOdno
            // 
            this.colOdno.Adjustment = RalvoTia.modeColumnWidthAdjustment.Default;
            this.colOdno.Attributes = ((ulong)(0ul));
            this.colOdno.BackColorIndex = TorneNex.HTSColorIndex.Default_Background;
            this.colOdno.BaseFont = baseFontInfo23;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOdno.DefaultCellStyle = dataGridViewCellStyle22;
            this.colOdno.EditAttribute = 0;
            this.colOdno.ExcelHeaderText = "";
            this.colOdno.Filter = "";
            this.colOdno.ForeColorIndex = TorneNex.HTSColorIndex.Default_Foreground;
            this.colOdno.HeaderImage = null;
            this.colOdno.HeaderText = "委託序號";
            this.colOdno.Name = "colOdno";
            this.colOdno.ReadOnly = true;
            this.colOdno.RtsCode = false;
            this.colOdno.Skip = false;
            this.colOdno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOdno.TxId = "";
            this.colOdno.TxIdMulti = "";
            this.colOdno.TxLength = 6;
            this.colOdno.Width = 75;
            // 
            // colOqty
            // 
            this.colOqty.Adjustment = RalvoTia.modeColumnWidthAdjustment.Default;
            this.colOqty.Attributes = ((ulong)(1ul));
            this.colOqty.BackColorIndex = TorneNex.HTSColorIndex.Default_Background;
            this.colOqty.BaseFont = baseFontInfo24;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOqty.DefaultCellStyle = dataGridViewCellStyle23;
            this.colOqty.EditAttribute = 0;
            this.colOqty.ExcelHeaderText = "";
            this.colOqty.Filter = "";
            this.colOqty.ForeColorIndex = TorneNex.HTSColorIndex.Default_Foreground;
            this.colOqty.HeaderImage = null;
            this.colOqty.HeaderText = "委託量";
            this.colOqty.Name = "colOqty";
            this.colOqty.ReadOnly = true;
            this.colOqty.RtsCode = false;
            this.colOqty.Skip = false;
            this.colOqty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOqty.TxId = "";
            this.colOqty.TxIdMulti = "";
            this.colOqty.TxLength = 6;
            this.colOqty.Width = 60;
            // 
            // colOPrc
            // 
            this.colOPrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.Default;
            this.colOPrc.Attributes = ((ulong)(1ul));
            this.colOPrc.BackColorIndex = TorneNex.HTSColorIndex.Default_Background;
            this.colOPrc.BaseFont = baseFontInfo25;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOPrc.DefaultCellStyle = dataGridViewCellStyle24;
            this.colOPrc.EditAttribute = 0;
            this.colOPrc.ExcelHeaderText = "";
            this.colOPrc.Filter = "";
            this.colOPrc.ForeColorIndex = TorneNex.HTSColorIndex.Default_Foreground;
            this.colOPrc.HeaderImage = null;
            this.colOPrc.HeaderText = "委託價";
            this.colOPrc.Name = "colOPrc";
            this.colOPrc.ReadOnly = true;
            this.colOPrc.RtsCode = false;
            this.colOPrc.Skip = false;
            this.colOPrc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOPrc.TxId = "";
            this.colOPrc.TxIdMulti = "";
            this.colOPrc.TxLength = 8;
            this.colOPrc.Width = 60;
            // 
            // labAccName
            // 
            this.labAccName.Angle = 0F;
            this.labAccName.Attributes = ((ulong)(0ul));
            this.labAccName.AutoSize = true;
            this.labAccName.AutoZoom = false;
            this.labAccName.BackColorIndex = TorneNex.HTSColorIndex.Default_Background;
            this.labAccName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labAccName.ForeColorIndex = TorneNex.HTSColorIndex.FONT_02_White;
            this.labAccName.Gradient = 0;
            this.labAccName.Location = new System.Drawing.Point(44, 0);
            this.labAccName.Margin = new System.Windows.Forms.Padding(0);
            this.labAccName.Name = "labAccName";
            this.labAccName.RawData = "";
            this.labAccName.RtsShowyMode = TorneNex.HTSRtsShowyMode.Default;
            this.labAccName.Size = new System.Drawing.Size(0, 19);
            this.labAccName.Skip = false;
            this.labAccName.TabIndex = 2;
            this.labAccName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labAccName.TxId = "";
            this.labAccName.TxIOSeqNo = 0;
            this.labAccName.TxLength = 0;
            this.labAccName.TxMode = TorneNex.HTSTxMode.Default;
            this.labAccName.UnitFormat = "";
            // 
            // colBSName
            // 
            this.colBSName.Adjustment = RalvoTia.modeColumnWidthAdjustment.Default;
            this.colBSName.Attributes = ((ulong)(0ul));
            this.colBSName.BackColorIndex = TorneNex.HTSColorIndex.Default_Background;
            this.colBSName.BaseFont = baseFontInfo26;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colBSName.DefaultCellStyle = dataGridViewCellStyle25;
            this.colBSName.EditAttribute = 0;
            this.colBSName.ExcelHeaderText = "";
            this.colBSName.Filter = "";
            this.colBSName.ForeColorIndex = TorneNex.HTSColorIndex.Default_Foreground;
            this.colBSName.HeaderImage = null;
            this.colBSName.HeaderText = "買賣別";
            this.colBSName.Name = "colBSName";
            this.colBSName.ReadOnly = true;
            this.colBSName.RtsCode = false;
            this.colBSName.Skip = false;
            this.colBSName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBSName.TxId = "";
            this.colBSName.TxIdMulti = "";
            this.colBSName.TxLength = 8;
            this.colBSName.Width = 60;
            // 
            // colOknd
            // 
            this.colOknd.Adjustment = RalvoTia.modeColumnWidthAdjustment.Default;
            this.colOknd.Attributes = ((ulong)(0ul));
            this.colOknd.BackColorIndex = TorneNex.HTSColorIndex.Default_Background;
            this.colOknd.BaseFont = baseFontInfo27;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colOknd.DefaultCellStyle = dataGridViewCellStyle26;
            this.colOknd.EditAttribute = 0;
            this.colOknd.ExcelHeaderText = "";
            this.colOknd.Filter = "";
            this.colOknd.ForeColorIndex = TorneNex.HTSColorIndex.Default_Foreground;
            this.colOknd.HeaderImage = null;
            this.colOknd.HeaderText = "委託種類";
            this.colOknd.Name = "colOknd";
            this.colOknd.ReadOnly = true;
            this.colOknd.RtsCode = false;
            this.colOknd.Skip = false;
            this.colOknd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOknd.TxId = "";
            this.colOknd.TxIdMulti = "";
            this.colOknd.TxLength = 8;
            this.colOknd.Width = 75;
            // 
            // colName
            // 
            this.colName.Adjustment = RalvoTia.modeColumnWidthAdjustment.Default;
            this.colName.Attributes = ((ulong)(0ul));
            this.colName.BackColorIndex = TorneNex.HTSColorIndex.Default_Background;
            this.colName.BaseFont = baseFontInfo28;
            this.colName.EditAttribute = 0;
            this.colName.ExcelHeaderText = "";
            this.colName.Filter = "";
            this.colName.ForeColorIndex = TorneNex.HTSColorIndex.Default_Foreground;
            this.colName.HeaderImage = null;
            this.colName.HeaderText = "商品名稱";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.RtsCode = false;
            this.colName.Skip = false;
            this.colName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colName.TxId = "";
            this.colName.TxIdMulti = "";
            this.colName.TxLength = 40;
            this.colName.Width = 75;
            // 
            // colbuys2
            // 
            this.colbuys2.Adjustment = RalvoTia.modeColumnWidthAdjustment.Default;
            this.colbuys2.Attributes = ((ulong)(0ul));
            this.colbuys2.BackColorIndex = TorneNex.HTSColorIndex.Default_Background;
            this.colbuys2.BaseFont = baseFontInfo29;
            this.colbuys2.EditAttribute = 0;
            this.colbuys2.ExcelHeaderText = "";
            this.colbuys2.Filter = "";
            this.colbuys2.ForeColorIndex = TorneNex.HTSColorIndex.Default_Foreground;
            this.colbuys2.HeaderImage = null;
            this.colbuys2.HeaderText = "買賣別二";
            this.colbuys2.Name = "colbuys2";
            this.colbuys2.ReadOnly = true;
            this.colbuys2.RtsCode = false;
            this.colbuys2.Skip = false;
            this.colbuys2.TxId = "";
            this.colbuys2.TxIdMulti = "";
            this.colbuys2.TxLength = 1;
            this.colbuys2.Visible = false;
            this.colbuys2.Width = 86;
            // 
            // colYYMM2
            // 
            this.colYYMM2.Adjustment = RalvoTia.modeColumnWidthAdjustment.Default;
            this.colYYMM2.Attributes = ((ulong)(0ul));
            this.colYYMM2.BackColorIndex = TorneNex.HTSColorIndex.Default_Background;
            this.colYYMM2.BaseFont = baseFontInfo30;
            this.colYYMM2.EditAttribute = 0;
            this.colYYMM2.ExcelHeaderText = "";
            this.colYYMM2.Filter = "";
            this.colYYMM2.ForeColorIndex = TorneNex.HTSColorIndex.Default_Foreground;
            this.colYYMM2.HeaderImage = null;
            this.colYYMM2.HeaderText = "月份二";
            this.colYYMM2.Name = "colYYMM2";
            this.colYYMM2.ReadOnly = true;
            this.colYYMM2.RtsCode = false;
            this.colYYMM2.Skip = false;
            this.colYYMM2.TxId = "";
            this.colYYMM2.TxIdMulti = "";
            this.colYYMM2.TxLength = 8;
            this.colYYMM2.Visible = false;
            this.colYYMM2.Width = 71;
            // 
            // colName2
            // 
            this.colName2.Adjustment = RalvoTia.modeColumnWidthAdjustment.Default;
            this.colName2.Attributes = ((ulong)(0ul));
            this.colName2.BackColorIndex = TorneNex.HTSColorIndex.Default_Background;
            this.colName2.BaseFont = baseFontInfo31;
            this.colName2.EditAttribute = 0;
            this.colName2.ExcelHeaderText = "";
            this.colName2.Filter = "";
            this.colName2.ForeColorIndex = TorneNex.HTSColorIndex.Default_Foreground;
            this.colName2.HeaderImage = null;
            this.colName2.HeaderText = "名稱二";
            this.colName2.Name = "colName2";
            this.colName2.ReadOnly = true;
            this.colName2.RtsCode = false;
            this.colName2.Skip = false;
            this.colName2.TxId = "";
            this.colName2.TxIdMulti = "";
            this.colName2.TxLength = 32;
            this.colName2.Visible = false;
            this.colName2.Width = 71;
            // 
            // colBuys1
            // 
            this.colBuys1.Adjustment = RalvoTia.modeColumnWidthAdjustment.Default;
            this.colBuys1.Attributes = ((ulong)(0ul));
            this.colBuys1.BackColorIndex = TorneNex.HTSColorIndex.Default_Background;
            this.colBuys1.BaseFont = baseFontInfo32;
            this.colBuys1.EditAttribute = 0;
            this.colBuys1.ExcelHeaderText = "";
            this.colBuys1.Filter = "";
            this.colBuys1.ForeColorIndex = TorneNex.HTSColorIndex.Default_Foreground;
            this.colBuys1.HeaderImage = null;
            this.colBuys1.HeaderText = "買賣別一";
            this.colBuys1.Name = "colBuys1";
            this.colBuys1.ReadOnly = true;
            this.colBuys1.RtsCode = false;
            this.colBuys1.Skip = false;
            this.colBuys1.TxId = "";
            this.colBuys1.TxIdMulti = "";
            this.colBuys1.TxLength = 1;
            this.colBuys1.Visible = false;
            this.colBuys1.Width = 86;
            // 
            // colYYMM1
            // 
            this.colYYMM1.Adjustment = RalvoTia.modeColumnWidthAdjustment.Default;
            this.colYYMM1.Attributes = ((ulong)(0ul));
            this.colYYMM1.BackColorIndex = TorneNex.HTSColorIndex.Default_Background;
            this.colYYMM1.BaseFont = baseFontInfo33;
            this.colYYMM1.EditAttribute = 0;
            this.colYYMM1.ExcelHeaderText = "";
            this.colYYMM1.Filter = "";
            this.colYYMM1.ForeColorIndex = TorneNex.HTSColorIndex.Default_Foreground;
            this.colYYMM1.HeaderImage = null;
            this.colYYMM1.HeaderText = "月份一";
            this.colYYMM1.Name = "colYYMM1";
            this.colYYMM1.ReadOnly = true;
            this.colYYMM1.RtsCode = false;
            this.colYYMM1.Skip = false;
            this.colYYMM1.TxId = "";
            this.colYYMM1.TxIdMulti = "";
            this.colYYMM1.TxLength = 8;
            this.colYYMM1.Visible = false;
            this.colYYMM1.Width = 71;
            // 
            // colName1
            // 
            this.colName1.Adjustment = RalvoTia.modeColumnWidthAdjustment.Default;
            this.colName1.Attributes = ((ulong)(0ul));
            this.colName1.BackColorIndex = TorneNex.HTSColorIndex.Default_Background;
            this.colName1.BaseFont = baseFontInfo34;
            this.colName1.EditAttribute = 0;
            this.colName1.ExcelHeaderText = "";
            this.colName1.Filter = "";
            this.colName1.ForeColorIndex = TorneNex.HTSColorIndex.Default_Foreground;
            this.colName1.HeaderImage = null;
            this.colName1.HeaderText = "名稱一";
            this.colName1.Name = "colName1";
            this.colName1.ReadOnly = true;
            this.colName1.RtsCode = false;
            this.colName1.Skip = false;
            this.colName1.TxId = "";
            this.colName1.TxIdMulti = "";
            this.colName1.TxLength = 32;
            this.colName1.Visible = false;
            this.colName1.Width = 71;
            // 
            // colTsmsg
            // 
            this.colTsmsg.Adjustment = RalvoTia.modeColumnWidthAdjustment.Default;
            this.colTsmsg.Attributes = ((ulong)(0ul));
            this.colTsmsg.BackColorIndex = TorneNex.HTSColorIndex.Default_Background;
            this.colTsmsg.BaseFont = baseFontInfo35;
            this.colTsmsg.EditAttribute = 0;
            this.colTsmsg.ExcelHeaderText = "";
            this.colTsmsg.Filter = "";
            this.colTsmsg.ForeColorIndex = TorneNex.HTSColorIndex.Default_Foreground;
            this.colTsmsg.HeaderImage = null;
            this.colTsmsg.HeaderText = "狀態訊息";
            this.colTsmsg.Name = "colTsmsg";
            this.colTsmsg.ReadOnly = true;
            this.colTsmsg.RtsCode = false;
            this.colTsmsg.Skip = false;
            this.colTsmsg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTsmsg.TxId = "";
            this.colTsmsg.TxIdMulti = "";
            this.colTsmsg.TxLength = 24;
            this.colTsmsg.Width = 75;
            // 
            // colFunc
            // 
            this.colFunc.Adjustment = RalvoTia.modeColumnWidthAdjustment.Default;
            this.colFunc.Attributes = ((ulong)(0ul));
            this.colFunc.BackColorIndex = TorneNex.HTSColorIndex.Default_Background;
            this.colFunc.BaseFont = baseFontInfo36;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colFunc.DefaultCellStyle = dataGridViewCellStyle27;
            this.colFunc.EditAttribute = 0;
            this.colFunc.ExcelHeaderText = "";
            this.colFunc.Filter = "";
            this.colFunc.ForeColorIndex = TorneNex.HTSColorIndex.Default_Foreground;
            this.colFunc.HeaderImage = null;
            this.colFunc.HeaderText = "交易性質";
            this.colFunc.Name = "colFunc";
            this.colFunc.ReadOnly = true;
            this.colFunc.RtsCode = false;
            this.colFunc.Skip = false;
            this.colFunc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFunc.TxId = "";
            this.colFunc.TxIdMulti = "";
            this.colFunc.TxLength = 8;
            this.colFunc.Width = 75;
            // 
            // inReq
            // 
            this.inReq.Angle = 0F;
            this.inReq.Attributes = ((ulong)(0ul));
            this.inReq.AutoZoom = false;
            this.inReq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(224)))), ((int)(((byte)(226)))));
            this.inReq.BackColorIndex = TorneNex.HTSColorIndex.B02_Gray;
            this.inReq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.inReq.ForeColorIndex = TorneNex.HTSColorIndex.FONT_02_White;
            this.inReq.Gradient = 0;
            this.inReq.Location = new System.Drawing.Point(346, 80);
            this.inReq.Margin = new System.Windows.Forms.Padding(0);
            this.inReq.Name = "inReq";
            this.inReq.RawData = "";
            this.inReq.RtsShowyMode = TorneNex.HTSRtsShowyMode.Default;
            this.inReq.Size = new System.Drawing.Size(81, 20);
            this.inReq.Skip = false;
            this.inReq.TabIndex = 5;
            this.inReq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.inReq.TxId = "";
            this.inReq.TxIOSeqNo = 1;
            this.inReq.TxLength = 43;
            this.inReq.TxMode = TorneNex.HTSTxMode.Write;
            this.inReq.UnitFormat = "";
            this.inReq.Visible = false;
            // 
            // outMsg
            // 
            this.outMsg.Angle = 0F;
            this.outMsg.Attributes = ((ulong)(0ul));
            this.outMsg.AutoZoom = false;
            this.outMsg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.outMsg.BackColorIndex = TorneNex.HTSColorIndex.B20_Blue;
            this.outMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.outMsg.ForeColorIndex = TorneNex.HTSColorIndex.FONT_02_White;
            this.outMsg.Gradient = 0;
            this.outMsg.Location = new System.Drawing.Point(400, 0);
            this.outMsg.Margin = new System.Windows.Forms.Padding(0);
            this.outMsg.Name = "outMsg";
            this.outMsg.RawData = "";
            this.outMsg.RtsShowyMode = TorneNex.HTSRtsShowyMode.Default;
            this.outMsg.Size = new System.Drawing.Size(40, 20);
            this.outMsg.Skip = false;
            this.outMsg.TabIndex = 4;
            this.outMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.outMsg.TxId = "";
            this.outMsg.TxIOSeqNo = 1;
            this.outMsg.TxLength = 16;
            this.outMsg.TxMode = TorneNex.HTSTxMode.Read;
            this.outMsg.UnitFormat = "";
            this.outMsg.Visible = false;
            // 
            // gridDtl
            // 
            this.gridDtl.AllowUserToAddRows = false;
            this.gridDtl.AllowUserToDeleteRows = false;
            this.gridDtl.AllowUserToOrderColumns = true;
            this.gridDtl.AllowUserToResizeRows = false;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.gridDtl.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle28;
            this.gridDtl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDtl.AutoZoom = false;
            this.gridDtl.BackColorIndex = TorneNex.HTSColorIndex.Background;
            this.gridDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridDtl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridDtl.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridDtl.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.gridDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle29.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle29;
            this.gridDtl.ColumnHeadersHeight = 24;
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
            this.colRbno});
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle30.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridDtl.DefaultCellStyle = dataGridViewCellStyle30;
            this.gridDtl.EnableHeadersVisualStyles = false;
            this.gridDtl.EvenRowBackColorIndex = TorneNex.HTSColorIndex.B12_Black;
            this.gridDtl.FieldSettingExtName = "";
            this.gridDtl.FillColumnsSize = true;
            this.gridDtl.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridDtl.HeadBackColorIndex = TorneNex.HTSColorIndex.B20_Blue;
            this.gridDtl.HeadForeColorIndex = TorneNex.HTSColorIndex.FONT_02_White;
            this.gridDtl.KeepPrevPage = false;
            this.gridDtl.Location = new System.Drawing.Point(0, 24);
            this.gridDtl.Margin = new System.Windows.Forms.Padding(0);
            this.gridDtl.MaxRows = 30;
            this.gridDtl.MergeHeader.RowCount = 1;
            this.gridDtl.MultiSelect = false;
            this.gridDtl.Name = "gridDtl";
            this.gridDtl.OddRowBackColorIndex = TorneNex.HTSColorIndex.B11_White;
            this.gridDtl.PageScroll = false;
            this.gridDtl.PageUpReSend = true;
            this.gridDtl.ReadOnly = true;
            this.gridDtl.RowHeadersVisible = false;
            this.gridDtl.RowTemplate.Height = 24;
            this.gridDtl.RtsShowyMode = TorneNex.HTSRtsShowyMode.Default;
            this.gridDtl.RtsSymbolCode = "";
            this.gridDtl.RtsUpdateMode = RalvoTia.HTSRtsMode.Default;
            this.gridDtl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDtl.SelectionStyle = TorneNex.HTSSelectionStyle.Row;
            this.gridDtl.Size = new System.Drawing.Size(880, 242);
            this.gridDtl.SortColName = "";
            this.gridDtl.SortDir = ((byte)(0));
            this.gridDtl.TabIndex = 0;
            this.gridDtl.TxId = "";
            this.gridDtl.TxIOSeqNo = 2;
            this.gridDtl.TxMode = TorneNex.HTSTxMode.Read;
            this.gridDtl.VisibleRows = 30;
            // 
            // colBuys
            // 
            this.colBuys.Adjustment = RalvoTia.modeColumnWidthAdjustment.Default;
            this.colBuys.Attributes = ((ulong)(0ul));
            this.colBuys.BackColorIndex = TorneNex.HTSColorIndex.Default_Background;
            this.colBuys.BaseFont = baseFontInfo37;
            this.colBuys.EditAttribute = 0;
            this.colBuys.ExcelHeaderText = "";
            this.colBuys.Filter = "";
            this.colBuys.ForeColorIndex = TorneNex.HTSColorIndex.Default_Foreground;
            this.colBuys.HeaderImage = null;
            this.colBuys.HeaderText = "買賣別";
            this.colBuys.Name = "colBuys";
            this.colBuys.ReadOnly = true;
            this.colBuys.RtsCode = false;
            this.colBuys.Skip = false;
            this.colBuys.TxId = "";
            this.colBuys.TxIdMulti = "";
            this.colBuys.TxLength = 1;
            this.colBuys.Visible = false;
            this.colBuys.Width = 71;
            // 
            // panelDtl
            // 
            this.panelDtl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDtl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.panelDtl.BackColorIndex = TorneNex.HTSColorIndex.Background;
            this.panelDtl.Controls.Add(this.inReq);
            this.panelDtl.Controls.Add(this.outMsg);
            this.panelDtl.Controls.Add(this.gridDtl);
            this.panelDtl.Controls.Add(this.labAccName);
            this.panelDtl.Controls.Add(this.labAcno);
            this.panelDtl.ForeColorIndex = TorneNex.HTSColorIndex.Default_Foreground;
            this.panelDtl.Location = new System.Drawing.Point(1, 1);
            this.panelDtl.Margin = new System.Windows.Forms.Padding(0);
            this.panelDtl.Name = "panelDtl";
            this.panelDtl.ProxyProp = 0;
            this.panelDtl.Size = new System.Drawing.Size(880, 266);
            this.panelDtl.SysPalette = true;
            this.panelDtl.TabIndex = 1;
            this.panelDtl.TxCode = "";
            this.panelDtl.TxKey = ((byte)(0));
            this.panelDtl.TxPath = TorneNex.HTSTxPath.Default;
            this.panelDtl.TxState = ((byte)(2));
            // 
            // Detail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(882, 269);
            this.Controls.Add(this.panelDtl);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Detail";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "委託明細";
            this.Deactivate += new System.EventHandler(this.Detail_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Detail_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gridDtl)).EndInit();
            this.panelDtl.ResumeLayout(false);
            this.panelDtl.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public Detail()
        {
            InitializeComponent();
        }

        public void TxShow(System.Drawing.Point pt)
        {
            Show();
            if (pt.X != 0 && pt.Y != 0)
            {
                pt.X -= Width * 2 / 3;
                pt.Y -= Height / 2;
                SetBounds(pt.X, pt.Y, 0, 0, System.Windows.Forms.BoundsSpecified.Location);
            }
        }

        public void TxReq(string txcode, string omkt, string acc, string sday, string oseq)
        {
            gridDtl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.RowHeaderSelect;
            gridDtl.DisposeRows(true);
            gridDtl.EraseSortGlyphDirection();
            gridDtl.AutoFit();

            labAccName.Text = acc;
            inReq.Text = string.Format("E{0}H{1}{2}{3}",
                                        TorneNex.TAxUtility.ToTxString(omkt, 1, System.Text.Encoding.Default),
                                        TorneNex.TAxUtility.ToTxString(sday, 8, System.Text.Encoding.Default),
                                        TorneNex.TAxUtility.ToTxString(acc, 12, System.Text.Encoding.Default),
                                        TorneNex.TAxUtility.ToTxString(oseq, 20, System.Text.Encoding.Default));

            panelDtl.TxCode = txcode;
            panelDtl.TxSend();
        }

        private void Detail_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (e.CloseReason != System.Windows.Forms.CloseReason.UserClosing)
                return;
            e.Cancel = true;
            Hide();
        }

        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
        }

        private void Detail_Deactivate(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
