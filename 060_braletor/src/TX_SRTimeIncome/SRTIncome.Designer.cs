namespace TX_SRTI
{
    partial class SRTIncome
    {

        /// <summary>
        /// 設計工具所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo1 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo5 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo11 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo12 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo13 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo14 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo15 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo16 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo17 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo18 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo19 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo20 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo21 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo22 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo23 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo24 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo25 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo26 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo27 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo28 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo29 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo30 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo31 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo32 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            RalvoTia.MergeHeader mergeHeader1 = new RalvoTia.MergeHeader();
            RalvoTia.MergeHeader mergeHeader2 = new RalvoTia.MergeHeader();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo33 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo34 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo35 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo36 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo37 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo38 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo39 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo40 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo41 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo42 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo43 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo44 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo45 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo46 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo47 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo48 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo49 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo50 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo51 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo52 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo53 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo54 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo55 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo56 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            RalvoTia.FTbCell fTbCell1 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell2 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell3 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell4 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell5 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell6 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell7 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell8 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell9 = new RalvoTia.FTbCell();
            RalvoTia.FTbColumn fTbColumn1 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn2 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn3 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn4 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn5 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn6 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn7 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn8 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn9 = new RalvoTia.FTbColumn();
            RalvoTia.FTbRow fTbRow1 = new RalvoTia.FTbRow();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            RalvoTia.FTbCell fTbCell10 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell11 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell12 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell13 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell14 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell15 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell16 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell17 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell18 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell19 = new RalvoTia.FTbCell();
            RalvoTia.FTbColumn fTbColumn10 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn11 = new RalvoTia.FTbColumn();
            RalvoTia.FTbRow fTbRow2 = new RalvoTia.FTbRow();
            RalvoTia.FTbRow fTbRow3 = new RalvoTia.FTbRow();
            RalvoTia.FTbRow fTbRow4 = new RalvoTia.FTbRow();
            RalvoTia.FTbRow fTbRow5 = new RalvoTia.FTbRow();
            RalvoTia.FTbRow fTbRow6 = new RalvoTia.FTbRow();
            TorneNex.TAxComboItem taxComboItem1 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem2 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem3 = new TorneNex.TAxComboItem();
            this.splitMain = new RalvoTia.TAxSplitContainer();
            this.gridInv = new RalvoTia.TAxGrid();
            this.colSeq = new RalvoTia.TAxGridTextBoxColumn();
            this.colBhno = new RalvoTia.TAxGridTextBoxColumn();
            this.colAcno = new RalvoTia.TAxGridTextBoxColumn();
            this.colOType = new RalvoTia.TAxGridTextBoxColumn();
            this.colBS = new RalvoTia.TAxGridTextBoxColumn();
            this.colSymb = new RalvoTia.TAxGridTextBoxColumn();
            this.colName = new RalvoTia.TAxGridTextBoxColumn();
            this.colSymbName = new RalvoTia.TAxGridTextBoxColumn();
            this.colTypeName = new RalvoTia.TAxGridTextBoxColumn();
            this.colTerm = new RalvoTia.TAxGridTextBoxColumn();
            this.colQty = new RalvoTia.TAxGridTextBoxColumn();
            this.colAPrc = new RalvoTia.TAxGridTextBoxColumn();
            this.colAmt = new RalvoTia.TAxGridTextBoxColumn();
            this.colFee = new RalvoTia.TAxGridTextBoxColumn();
            this.colTax = new RalvoTia.TAxGridTextBoxColumn();
            this.colInsuFee = new RalvoTia.TAxGridTextBoxColumn();
            this.colCrDbAmt = new RalvoTia.TAxGridTextBoxColumn();
            this.colCrSfAmt = new RalvoTia.TAxGridTextBoxColumn();
            this.colGtAmt = new RalvoTia.TAxGridTextBoxColumn();
            this.colDnAmt = new RalvoTia.TAxGridTextBoxColumn();
            this.colCrSfDnAmt = new RalvoTia.TAxGridTextBoxColumn();
            this.colCrDbGtAmt = new RalvoTia.TAxGridTextBoxColumn();
            this.colCrDbInt = new RalvoTia.TAxGridTextBoxColumn();
            this.colBondInt = new RalvoTia.TAxGridTextBoxColumn();
            this.colDbdlBnFee = new RalvoTia.TAxGridTextBoxColumn();
            this.colNetAmt = new RalvoTia.TAxGridTextBoxColumn();
            this.colInvAPrc = new RalvoTia.TAxGridTextBoxColumn();
            this.colNetPl = new RalvoTia.TAxGridTextBoxColumn();
            this.colCurrency = new RalvoTia.TAxGridTextBoxColumn();
            this.colCurrencyName = new RalvoTia.TAxGridTextBoxColumn();
            this.colDiffQty = new RalvoTia.TAxGridTextBoxColumn();
            this.colDetail = new RalvoTia.TAxGridExButtonColumn();
            this.menuSRTIncome = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miFieldEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.miExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExcel = new RalvoTia.TAxButton();
            this.labInv = new RalvoTia.TAxLabel();
            this.panelDT = new TorneNex.TAxPanel();
            this.outDTHead = new RalvoTia.TAxLabel();
            this.inDT = new RalvoTia.TAxLabel();
            this.gridDT = new RalvoTia.TAxGrid();
            this.colDTSeq = new RalvoTia.TAxGridTextBoxColumn();
            this.colDTBhno = new RalvoTia.TAxGridTextBoxColumn();
            this.colDTAcno = new RalvoTia.TAxGridTextBoxColumn();
            this.colDTSymb = new RalvoTia.TAxGridTextBoxColumn();
            this.colDTName = new RalvoTia.TAxGridTextBoxColumn();
            this.colDTSymbName = new RalvoTia.TAxGridTextBoxColumn();
            this.colDTOType = new RalvoTia.TAxGridTextBoxColumn();
            this.colDTQty = new RalvoTia.TAxGridTextBoxColumn();
            this.colDTBAPrc = new RalvoTia.TAxGridTextBoxColumn();
            this.colDTBAmt = new RalvoTia.TAxGridTextBoxColumn();
            this.colDTBFee = new RalvoTia.TAxGridTextBoxColumn();
            this.colDTBSub = new RalvoTia.TAxGridTextBoxColumn();
            this.colDTSAPrc = new RalvoTia.TAxGridTextBoxColumn();
            this.colDTSAmt = new RalvoTia.TAxGridTextBoxColumn();
            this.colDTSFee = new RalvoTia.TAxGridTextBoxColumn();
            this.colDTSTax = new RalvoTia.TAxGridTextBoxColumn();
            this.colDTSInsuFee = new RalvoTia.TAxGridTextBoxColumn();
            this.colDTSDlFee = new RalvoTia.TAxGridTextBoxColumn();
            this.colDTSSub = new RalvoTia.TAxGridTextBoxColumn();
            this.colDTPnlX = new RalvoTia.TAxGridTextBoxColumn();
            this.colDTPnlNX = new RalvoTia.TAxGridTextBoxColumn();
            this.colDTCurrency = new RalvoTia.TAxGridTextBoxColumn();
            this.colDTCurrencyName = new RalvoTia.TAxGridTextBoxColumn();
            this.colDTDetail = new RalvoTia.TAxGridExButtonColumn();
            this.btnExcelDT = new RalvoTia.TAxButton();
            this.labDT = new RalvoTia.TAxLabel();
            this.comboAcc = new RalvoTia.TAxComboBox();
            this.tbSummary = new RalvoTia.TAxTable();
            this.tbNote = new RalvoTia.TAxTable();
            this.btnRefresh = new RalvoTia.TAxButton();
            this.comboKind = new RalvoTia.TAxComboBox();
            this.labKind = new RalvoTia.TAxLabel();
            this.comboCurrency = new RalvoTia.TAxComboBox();
            this.btnSelSymb = new RalvoTia.TAxButton();
            this.comboSymb = new RalvoTia.TAxComboBox();
            this.cbSymb = new RalvoTia.TAxCheckBox();
            this.axSymbol = new QuaraNo.TAxSymbol();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInv)).BeginInit();
            this.menuSRTIncome.SuspendLayout();
            this.panelDT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote)).BeginInit();
            this.SuspendLayout();
            // 
            // splitMain
            // 
            this.splitMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitMain.BackColor = System.Drawing.Color.LightGray;
            this.splitMain.DLLInitialLoad = true;
            this.splitMain.Location = new System.Drawing.Point(0, 23);
            this.splitMain.Margin = new System.Windows.Forms.Padding(0);
            this.splitMain.Name = "splitMain";
            this.splitMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitMain.Panel1
            // 
            this.splitMain.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.splitMain.Panel1.Controls.Add(this.gridInv);
            this.splitMain.Panel1.Controls.Add(this.btnExcel);
            this.splitMain.Panel1.Controls.Add(this.labInv);
            this.splitMain.Panel1Ex.AxForm = null;
            this.splitMain.Panel1Ex.BackColorIndex = TorneNex.HTSColorIndex.CONTENT_BACKGROUND;
            this.splitMain.Panel1Ex.DLL = "";
            this.splitMain.Panel1Ex.Font = null;
            this.splitMain.Panel1Ex.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.splitMain.Panel1Ex.OptionParams = "";
            this.splitMain.Panel1Ex.SymbSync = TorneNex.modeSymbSync.NONE;
            this.splitMain.Panel1Ex.SymbSyncId = "";
            this.splitMain.Panel1Ex.SymbSyncMarket = TorneNex.SymbMarket.NONE;
            this.splitMain.Panel1Ex.Tag = null;
            // 
            // splitMain.Panel2
            // 
            this.splitMain.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.splitMain.Panel2.Controls.Add(this.panelDT);
            this.splitMain.Panel2Ex.AxForm = null;
            this.splitMain.Panel2Ex.BackColorIndex = TorneNex.HTSColorIndex.CONTENT_BACKGROUND;
            this.splitMain.Panel2Ex.DLL = "";
            this.splitMain.Panel2Ex.Font = null;
            this.splitMain.Panel2Ex.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.splitMain.Panel2Ex.OptionParams = "";
            this.splitMain.Panel2Ex.SymbSync = TorneNex.modeSymbSync.NONE;
            this.splitMain.Panel2Ex.SymbSyncId = "";
            this.splitMain.Panel2Ex.SymbSyncMarket = TorneNex.SymbMarket.NONE;
            this.splitMain.Panel2Ex.Tag = null;
            this.splitMain.Size = new System.Drawing.Size(919, 494);
            this.splitMain.SplitterDistance = 256;
            this.splitMain.SplitterWidth = 2;
            this.splitMain.TabIndex = 1;
            // 
            // gridInv
            // 
            this.gridInv.AllowUserToAddRows = false;
            this.gridInv.AllowUserToDeleteRows = false;
            this.gridInv.AllowUserToOrderColumns = true;
            this.gridInv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.gridInv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridInv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridInv.AutoZoom = true;
            this.gridInv.BackColorIndex = TorneNex.HTSColorIndex.CONTENT_BACKGROUND;
            this.gridInv.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridInv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridInv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridInv.CellPaddingSize = new System.Drawing.SizeF(4F, 0F);
            this.gridInv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridInv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridInv.ColumnHeadersHeight = 48;
            this.gridInv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSeq,
            this.colBhno,
            this.colAcno,
            this.colOType,
            this.colBS,
            this.colSymb,
            this.colName,
            this.colSymbName,
            this.colTypeName,
            this.colTerm,
            this.colQty,
            this.colAPrc,
            this.colAmt,
            this.colFee,
            this.colTax,
            this.colInsuFee,
            this.colCrDbAmt,
            this.colCrSfAmt,
            this.colGtAmt,
            this.colDnAmt,
            this.colCrSfDnAmt,
            this.colCrDbGtAmt,
            this.colCrDbInt,
            this.colBondInt,
            this.colDbdlBnFee,
            this.colNetAmt,
            this.colInvAPrc,
            this.colNetPl,
            this.colCurrency,
            this.colCurrencyName,
            this.colDiffQty,
            this.colDetail});
            this.gridInv.ContextMenuStrip = this.menuSRTIncome;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridInv.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridInv.DisplayCellSize = 50;
            this.gridInv.EnableHeadersVisualStyles = false;
            this.gridInv.EvenRowBackColorIndex = TorneNex.HTSColorIndex.CONTENT_BACKGROUND_9;
            this.gridInv.FieldSettingExtName = "";
            this.gridInv.FillColumnsSize = true;
            this.gridInv.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridInv.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridInv.HeadBackColorIndex = TorneNex.HTSColorIndex.CONTENT_BACKGROUND_3;
            this.gridInv.HeadForeColorIndex = TorneNex.HTSColorIndex.CONTENT_FOREGROUND_5;
            this.gridInv.KeepPrevPage = false;
            this.gridInv.Location = new System.Drawing.Point(0, 19);
            this.gridInv.Margin = new System.Windows.Forms.Padding(0);
            this.gridInv.MaxRows = 100;
            this.gridInv.MergeHeader.RowCount = 2;
            this.gridInv.MultiSelect = false;
            this.gridInv.Name = "gridInv";
            this.gridInv.OddRowBackColorIndex = TorneNex.HTSColorIndex.CONTENT_BACKGROUND_8;
            this.gridInv.PageScroll = false;
            this.gridInv.PageUpReSend = true;
            this.gridInv.RowHeadersVisible = false;
            this.gridInv.RowHeadersWidth = 51;
            this.gridInv.RowTemplate.Height = 24;
            this.gridInv.RtsShowyMode = TorneNex.HTSRtsShowyMode.TEXT;
            this.gridInv.RtsSymbolCode = "";
            this.gridInv.RtsUpdateMode = RalvoTia.HTSRtsMode.NONE;
            this.gridInv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridInv.SelectionStyle = TorneNex.HTSSelectionStyle.DPW;
            this.gridInv.Size = new System.Drawing.Size(919, 237);
            this.gridInv.SortColName = "";
            this.gridInv.SortDir = ((byte)(0));
            this.gridInv.TabIndex = 0;
            this.gridInv.TxId = "";
            this.gridInv.TxIOSeqNo = 1;
            this.gridInv.TxMode = TorneNex.HTSTxMode.TW_SF_CL;
            this.gridInv.VisibleRows = 30;
            this.gridInv.onCellClickExec += new RalvoTia.TAxGrid.eventCellClickExec(this.gridInv_onCellClickExec);
            // 
            // colSeq
            // 
            this.colSeq.Adjustment = RalvoTia.modeColumnWidthAdjustment.HideAndFill;
            this.colSeq.Attributes = ((ulong)(0ul));
            this.colSeq.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colSeq.BaseFont = baseFontInfo1;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colSeq.DefaultCellStyle = dataGridViewCellStyle4;
            this.colSeq.EditAttribute = 2;
            this.colSeq.ExcelHeaderText = "";
            this.colSeq.Filter = "";
            this.colSeq.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colSeq.Frozen = true;
            this.colSeq.HeaderImage = null;
            this.colSeq.HeaderText = "";
            this.colSeq.MinimumWidth = 6;
            this.colSeq.Name = "colSeq";
            this.colSeq.ReadOnly = true;
            this.colSeq.RtsCode = false;
            this.colSeq.Skip = false;
            this.colSeq.TxId = "";
            this.colSeq.TxIdMulti = "";
            this.colSeq.TxLength = 4;
            this.colSeq.Visible = false;
            this.colSeq.Width = 15;
            // 
            // colBhno
            // 
            this.colBhno.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colBhno.Attributes = ((ulong)(0ul));
            this.colBhno.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colBhno.BaseFont = baseFontInfo2;
            this.colBhno.EditAttribute = 2;
            this.colBhno.ExcelHeaderText = "";
            this.colBhno.Filter = "";
            this.colBhno.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colBhno.Frozen = true;
            this.colBhno.HeaderImage = null;
            this.colBhno.HeaderText = "分公司";
            this.colBhno.MinimumWidth = 6;
            this.colBhno.Name = "colBhno";
            this.colBhno.ReadOnly = true;
            this.colBhno.RtsCode = false;
            this.colBhno.Skip = false;
            this.colBhno.TxId = "";
            this.colBhno.TxIdMulti = "";
            this.colBhno.TxLength = 4;
            this.colBhno.Visible = false;
            this.colBhno.Width = 67;
            // 
            // colAcno
            // 
            this.colAcno.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colAcno.Attributes = ((ulong)(0ul));
            this.colAcno.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colAcno.BaseFont = baseFontInfo3;
            this.colAcno.EditAttribute = 2;
            this.colAcno.ExcelHeaderText = "";
            this.colAcno.Filter = "";
            this.colAcno.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colAcno.Frozen = true;
            this.colAcno.HeaderImage = null;
            this.colAcno.HeaderText = "帳號";
            this.colAcno.MinimumWidth = 6;
            this.colAcno.Name = "colAcno";
            this.colAcno.ReadOnly = true;
            this.colAcno.RtsCode = false;
            this.colAcno.Skip = false;
            this.colAcno.TxId = "";
            this.colAcno.TxIdMulti = "";
            this.colAcno.TxLength = 7;
            this.colAcno.Visible = false;
            this.colAcno.Width = 51;
            // 
            // colOType
            // 
            this.colOType.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colOType.Attributes = ((ulong)(0ul));
            this.colOType.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colOType.BaseFont = baseFontInfo4;
            this.colOType.EditAttribute = 2;
            this.colOType.ExcelHeaderText = "";
            this.colOType.Filter = "";
            this.colOType.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colOType.Frozen = true;
            this.colOType.HeaderImage = null;
            this.colOType.HeaderText = "交易別";
            this.colOType.MinimumWidth = 6;
            this.colOType.Name = "colOType";
            this.colOType.ReadOnly = true;
            this.colOType.RtsCode = false;
            this.colOType.Skip = false;
            this.colOType.TxId = "";
            this.colOType.TxIdMulti = "";
            this.colOType.TxLength = 1;
            this.colOType.Visible = false;
            this.colOType.Width = 67;
            // 
            // colBS
            // 
            this.colBS.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colBS.Attributes = ((ulong)(0ul));
            this.colBS.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colBS.BaseFont = baseFontInfo5;
            this.colBS.EditAttribute = 2;
            this.colBS.ExcelHeaderText = "";
            this.colBS.Filter = "";
            this.colBS.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colBS.Frozen = true;
            this.colBS.HeaderImage = null;
            this.colBS.HeaderText = "買賣別";
            this.colBS.MinimumWidth = 6;
            this.colBS.Name = "colBS";
            this.colBS.ReadOnly = true;
            this.colBS.RtsCode = false;
            this.colBS.Skip = false;
            this.colBS.TxId = "";
            this.colBS.TxIdMulti = "";
            this.colBS.TxLength = 1;
            this.colBS.Visible = false;
            this.colBS.Width = 67;
            // 
            // colSymb
            // 
            this.colSymb.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colSymb.Attributes = ((ulong)(0ul));
            this.colSymb.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colSymb.BaseFont = baseFontInfo6;
            this.colSymb.EditAttribute = 2;
            this.colSymb.ExcelHeaderText = "";
            this.colSymb.Filter = "";
            this.colSymb.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colSymb.Frozen = true;
            this.colSymb.HeaderImage = null;
            this.colSymb.HeaderText = "商品";
            this.colSymb.MinimumWidth = 6;
            this.colSymb.Name = "colSymb";
            this.colSymb.ReadOnly = true;
            this.colSymb.RtsCode = false;
            this.colSymb.Skip = false;
            this.colSymb.TxId = "";
            this.colSymb.TxIdMulti = "";
            this.colSymb.TxLength = 8;
            this.colSymb.Visible = false;
            this.colSymb.Width = 51;
            // 
            // colName
            // 
            this.colName.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colName.Attributes = ((ulong)(0ul));
            this.colName.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colName.BaseFont = baseFontInfo7;
            this.colName.EditAttribute = 2;
            this.colName.ExcelHeaderText = "";
            this.colName.Filter = "";
            this.colName.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colName.Frozen = true;
            this.colName.HeaderImage = null;
            this.colName.HeaderText = "名稱";
            this.colName.MinimumWidth = 6;
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.RtsCode = false;
            this.colName.Skip = false;
            this.colName.TxId = "";
            this.colName.TxIdMulti = "";
            this.colName.TxLength = 32;
            this.colName.Visible = false;
            this.colName.Width = 51;
            // 
            // colSymbName
            // 
            this.colSymbName.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colSymbName.Attributes = ((ulong)(0ul));
            this.colSymbName.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colSymbName.BaseFont = baseFontInfo8;
            this.colSymbName.EditAttribute = 2;
            this.colSymbName.ExcelHeaderText = "";
            this.colSymbName.Filter = "";
            this.colSymbName.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colSymbName.Frozen = true;
            this.colSymbName.HeaderImage = null;
            this.colSymbName.HeaderText = "商品名稱";
            this.colSymbName.MinimumWidth = 6;
            this.colSymbName.Name = "colSymbName";
            this.colSymbName.ReadOnly = true;
            this.colSymbName.RtsCode = false;
            this.colSymbName.Skip = false;
            this.colSymbName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSymbName.TxId = "";
            this.colSymbName.TxIdMulti = "";
            this.colSymbName.TxLength = 41;
            this.colSymbName.Width = 71;
            // 
            // colTypeName
            // 
            this.colTypeName.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colTypeName.Attributes = ((ulong)(8ul));
            this.colTypeName.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colTypeName.BaseFont = baseFontInfo9;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colTypeName.DefaultCellStyle = dataGridViewCellStyle5;
            this.colTypeName.EditAttribute = 2;
            this.colTypeName.ExcelHeaderText = "";
            this.colTypeName.Filter = "";
            this.colTypeName.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colTypeName.Frozen = true;
            this.colTypeName.HeaderImage = null;
            this.colTypeName.HeaderText = "類別";
            this.colTypeName.MinimumWidth = 6;
            this.colTypeName.Name = "colTypeName";
            this.colTypeName.ReadOnly = true;
            this.colTypeName.RtsCode = false;
            this.colTypeName.Skip = false;
            this.colTypeName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTypeName.TxId = "";
            this.colTypeName.TxIdMulti = "";
            this.colTypeName.TxLength = 20;
            this.colTypeName.Width = 40;
            // 
            // colTerm
            // 
            this.colTerm.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colTerm.Attributes = ((ulong)(0ul));
            this.colTerm.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colTerm.BaseFont = baseFontInfo10;
            this.colTerm.EditAttribute = 2;
            this.colTerm.ExcelHeaderText = "";
            this.colTerm.Filter = "";
            this.colTerm.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colTerm.HeaderImage = null;
            this.colTerm.HeaderText = "櫃員序號";
            this.colTerm.MinimumWidth = 6;
            this.colTerm.Name = "colTerm";
            this.colTerm.ReadOnly = true;
            this.colTerm.RtsCode = false;
            this.colTerm.Skip = false;
            this.colTerm.TxId = "";
            this.colTerm.TxIdMulti = "";
            this.colTerm.TxLength = 6;
            this.colTerm.Visible = false;
            this.colTerm.Width = 82;
            // 
            // colQty
            // 
            this.colQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colQty.Attributes = ((ulong)(1ul));
            this.colQty.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colQty.BaseFont = baseFontInfo11;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colQty.DefaultCellStyle = dataGridViewCellStyle6;
            this.colQty.EditAttribute = 0;
            this.colQty.ExcelHeaderText = "";
            this.colQty.Filter = "";
            this.colQty.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colQty.HeaderImage = null;
            this.colQty.HeaderText = "股數";
            this.colQty.MinimumWidth = 6;
            this.colQty.Name = "colQty";
            this.colQty.ReadOnly = true;
            this.colQty.RtsCode = false;
            this.colQty.Skip = false;
            this.colQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colQty.TxId = "";
            this.colQty.TxIdMulti = "";
            this.colQty.TxLength = 12;
            this.colQty.Width = 40;
            // 
            // colAPrc
            // 
            this.colAPrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colAPrc.Attributes = ((ulong)(65ul));
            this.colAPrc.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colAPrc.BaseFont = baseFontInfo12;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAPrc.DefaultCellStyle = dataGridViewCellStyle7;
            this.colAPrc.EditAttribute = 0;
            this.colAPrc.ExcelHeaderText = "";
            this.colAPrc.Filter = "";
            this.colAPrc.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colAPrc.HeaderImage = null;
            this.colAPrc.HeaderText = "成交均價";
            this.colAPrc.MinimumWidth = 6;
            this.colAPrc.Name = "colAPrc";
            this.colAPrc.ReadOnly = true;
            this.colAPrc.RtsCode = false;
            this.colAPrc.Skip = false;
            this.colAPrc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAPrc.TxId = "";
            this.colAPrc.TxIdMulti = "";
            this.colAPrc.TxLength = 8;
            this.colAPrc.Width = 71;
            // 
            // colAmt
            // 
            this.colAmt.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colAmt.Attributes = ((ulong)(1ul));
            this.colAmt.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colAmt.BaseFont = baseFontInfo13;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAmt.DefaultCellStyle = dataGridViewCellStyle8;
            this.colAmt.EditAttribute = 0;
            this.colAmt.ExcelHeaderText = "";
            this.colAmt.Filter = "";
            this.colAmt.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colAmt.HeaderImage = null;
            this.colAmt.HeaderText = "成交價金";
            this.colAmt.MinimumWidth = 6;
            this.colAmt.Name = "colAmt";
            this.colAmt.ReadOnly = true;
            this.colAmt.RtsCode = false;
            this.colAmt.Skip = false;
            this.colAmt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAmt.TxId = "";
            this.colAmt.TxIdMulti = "";
            this.colAmt.TxLength = 14;
            this.colAmt.Width = 71;
            // 
            // colFee
            // 
            this.colFee.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colFee.Attributes = ((ulong)(1025ul));
            this.colFee.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colFee.BaseFont = baseFontInfo14;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colFee.DefaultCellStyle = dataGridViewCellStyle9;
            this.colFee.EditAttribute = 0;
            this.colFee.ExcelHeaderText = "";
            this.colFee.Filter = "";
            this.colFee.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colFee.HeaderImage = null;
            this.colFee.HeaderText = "手續費";
            this.colFee.MinimumWidth = 6;
            this.colFee.Name = "colFee";
            this.colFee.ReadOnly = true;
            this.colFee.RtsCode = false;
            this.colFee.Skip = false;
            this.colFee.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFee.TxId = "";
            this.colFee.TxIdMulti = "";
            this.colFee.TxLength = 10;
            this.colFee.Width = 56;
            // 
            // colTax
            // 
            this.colTax.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colTax.Attributes = ((ulong)(1025ul));
            this.colTax.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colTax.BaseFont = baseFontInfo15;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colTax.DefaultCellStyle = dataGridViewCellStyle10;
            this.colTax.EditAttribute = 0;
            this.colTax.ExcelHeaderText = "";
            this.colTax.Filter = "";
            this.colTax.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colTax.HeaderImage = null;
            this.colTax.HeaderText = "交易稅";
            this.colTax.MinimumWidth = 6;
            this.colTax.Name = "colTax";
            this.colTax.ReadOnly = true;
            this.colTax.RtsCode = false;
            this.colTax.Skip = false;
            this.colTax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTax.TxId = "";
            this.colTax.TxIdMulti = "";
            this.colTax.TxLength = 10;
            this.colTax.Width = 56;
            // 
            // colInsuFee
            // 
            this.colInsuFee.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colInsuFee.Attributes = ((ulong)(1089ul));
            this.colInsuFee.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colInsuFee.BaseFont = baseFontInfo16;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colInsuFee.DefaultCellStyle = dataGridViewCellStyle11;
            this.colInsuFee.EditAttribute = 0;
            this.colInsuFee.ExcelHeaderText = "";
            this.colInsuFee.Filter = "";
            this.colInsuFee.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colInsuFee.HeaderImage = null;
            this.colInsuFee.HeaderText = "證所稅\r\n補保費";
            this.colInsuFee.MinimumWidth = 6;
            this.colInsuFee.Name = "colInsuFee";
            this.colInsuFee.ReadOnly = true;
            this.colInsuFee.RtsCode = false;
            this.colInsuFee.Skip = false;
            this.colInsuFee.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colInsuFee.TxId = "";
            this.colInsuFee.TxIdMulti = "";
            this.colInsuFee.TxLength = 10;
            this.colInsuFee.Width = 56;
            // 
            // colCrDbAmt
            // 
            this.colCrDbAmt.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colCrDbAmt.Attributes = ((ulong)(1025ul));
            this.colCrDbAmt.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colCrDbAmt.BaseFont = baseFontInfo17;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colCrDbAmt.DefaultCellStyle = dataGridViewCellStyle12;
            this.colCrDbAmt.EditAttribute = 2;
            this.colCrDbAmt.ExcelHeaderText = "";
            this.colCrDbAmt.Filter = "";
            this.colCrDbAmt.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colCrDbAmt.HeaderImage = null;
            this.colCrDbAmt.HeaderText = "融資金額";
            this.colCrDbAmt.MinimumWidth = 6;
            this.colCrDbAmt.Name = "colCrDbAmt";
            this.colCrDbAmt.ReadOnly = true;
            this.colCrDbAmt.RtsCode = false;
            this.colCrDbAmt.Skip = false;
            this.colCrDbAmt.TxId = "";
            this.colCrDbAmt.TxIdMulti = "";
            this.colCrDbAmt.TxLength = 14;
            this.colCrDbAmt.Visible = false;
            this.colCrDbAmt.Width = 82;
            // 
            // colCrSfAmt
            // 
            this.colCrSfAmt.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colCrSfAmt.Attributes = ((ulong)(1025ul));
            this.colCrSfAmt.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colCrSfAmt.BaseFont = baseFontInfo18;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colCrSfAmt.DefaultCellStyle = dataGridViewCellStyle13;
            this.colCrSfAmt.EditAttribute = 2;
            this.colCrSfAmt.ExcelHeaderText = "";
            this.colCrSfAmt.Filter = "";
            this.colCrSfAmt.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colCrSfAmt.HeaderImage = null;
            this.colCrSfAmt.HeaderText = "融資自備款";
            this.colCrSfAmt.MinimumWidth = 6;
            this.colCrSfAmt.Name = "colCrSfAmt";
            this.colCrSfAmt.ReadOnly = true;
            this.colCrSfAmt.RtsCode = false;
            this.colCrSfAmt.Skip = false;
            this.colCrSfAmt.TxId = "";
            this.colCrSfAmt.TxIdMulti = "";
            this.colCrSfAmt.TxLength = 14;
            this.colCrSfAmt.Visible = false;
            this.colCrSfAmt.Width = 98;
            // 
            // colGtAmt
            // 
            this.colGtAmt.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colGtAmt.Attributes = ((ulong)(1025ul));
            this.colGtAmt.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colGtAmt.BaseFont = baseFontInfo19;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colGtAmt.DefaultCellStyle = dataGridViewCellStyle14;
            this.colGtAmt.EditAttribute = 2;
            this.colGtAmt.ExcelHeaderText = "";
            this.colGtAmt.Filter = "";
            this.colGtAmt.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colGtAmt.HeaderImage = null;
            this.colGtAmt.HeaderText = "融券保證金";
            this.colGtAmt.MinimumWidth = 6;
            this.colGtAmt.Name = "colGtAmt";
            this.colGtAmt.ReadOnly = true;
            this.colGtAmt.RtsCode = false;
            this.colGtAmt.Skip = false;
            this.colGtAmt.TxId = "";
            this.colGtAmt.TxIdMulti = "";
            this.colGtAmt.TxLength = 14;
            this.colGtAmt.Visible = false;
            this.colGtAmt.Width = 98;
            // 
            // colDnAmt
            // 
            this.colDnAmt.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colDnAmt.Attributes = ((ulong)(1025ul));
            this.colDnAmt.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colDnAmt.BaseFont = baseFontInfo20;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDnAmt.DefaultCellStyle = dataGridViewCellStyle15;
            this.colDnAmt.EditAttribute = 2;
            this.colDnAmt.ExcelHeaderText = "";
            this.colDnAmt.Filter = "";
            this.colDnAmt.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colDnAmt.HeaderImage = null;
            this.colDnAmt.HeaderText = "融券擔保品";
            this.colDnAmt.MinimumWidth = 6;
            this.colDnAmt.Name = "colDnAmt";
            this.colDnAmt.ReadOnly = true;
            this.colDnAmt.RtsCode = false;
            this.colDnAmt.Skip = false;
            this.colDnAmt.TxId = "";
            this.colDnAmt.TxIdMulti = "";
            this.colDnAmt.TxLength = 14;
            this.colDnAmt.Visible = false;
            this.colDnAmt.Width = 98;
            // 
            // colCrSfDnAmt
            // 
            this.colCrSfDnAmt.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colCrSfDnAmt.Attributes = ((ulong)(1089ul));
            this.colCrSfDnAmt.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colCrSfDnAmt.BaseFont = baseFontInfo21;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colCrSfDnAmt.DefaultCellStyle = dataGridViewCellStyle16;
            this.colCrSfDnAmt.EditAttribute = 0;
            this.colCrSfDnAmt.ExcelHeaderText = "";
            this.colCrSfDnAmt.Filter = "";
            this.colCrSfDnAmt.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colCrSfDnAmt.HeaderImage = null;
            this.colCrSfDnAmt.HeaderText = "資自備款\r\n券擔保品";
            this.colCrSfDnAmt.MinimumWidth = 6;
            this.colCrSfDnAmt.Name = "colCrSfDnAmt";
            this.colCrSfDnAmt.ReadOnly = true;
            this.colCrSfDnAmt.RtsCode = false;
            this.colCrSfDnAmt.Skip = false;
            this.colCrSfDnAmt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCrSfDnAmt.TxId = "";
            this.colCrSfDnAmt.TxIdMulti = "";
            this.colCrSfDnAmt.TxLength = 14;
            this.colCrSfDnAmt.Width = 71;
            // 
            // colCrDbGtAmt
            // 
            this.colCrDbGtAmt.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colCrDbGtAmt.Attributes = ((ulong)(1089ul));
            this.colCrDbGtAmt.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colCrDbGtAmt.BaseFont = baseFontInfo22;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colCrDbGtAmt.DefaultCellStyle = dataGridViewCellStyle17;
            this.colCrDbGtAmt.EditAttribute = 0;
            this.colCrDbGtAmt.ExcelHeaderText = "";
            this.colCrDbGtAmt.Filter = "";
            this.colCrDbGtAmt.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colCrDbGtAmt.HeaderImage = null;
            this.colCrDbGtAmt.HeaderText = "融資金額\r\n券保證金";
            this.colCrDbGtAmt.MinimumWidth = 6;
            this.colCrDbGtAmt.Name = "colCrDbGtAmt";
            this.colCrDbGtAmt.ReadOnly = true;
            this.colCrDbGtAmt.RtsCode = false;
            this.colCrDbGtAmt.Skip = false;
            this.colCrDbGtAmt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCrDbGtAmt.TxId = "";
            this.colCrDbGtAmt.TxIdMulti = "";
            this.colCrDbGtAmt.TxLength = 14;
            this.colCrDbGtAmt.Width = 71;
            // 
            // colCrDbInt
            // 
            this.colCrDbInt.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colCrDbInt.Attributes = ((ulong)(1089ul));
            this.colCrDbInt.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colCrDbInt.BaseFont = baseFontInfo23;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colCrDbInt.DefaultCellStyle = dataGridViewCellStyle18;
            this.colCrDbInt.EditAttribute = 0;
            this.colCrDbInt.ExcelHeaderText = "";
            this.colCrDbInt.Filter = "";
            this.colCrDbInt.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colCrDbInt.HeaderImage = null;
            this.colCrDbInt.HeaderText = "資券\r\n利息";
            this.colCrDbInt.MinimumWidth = 6;
            this.colCrDbInt.Name = "colCrDbInt";
            this.colCrDbInt.ReadOnly = true;
            this.colCrDbInt.RtsCode = false;
            this.colCrDbInt.Skip = false;
            this.colCrDbInt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCrDbInt.TxId = "";
            this.colCrDbInt.TxIdMulti = "";
            this.colCrDbInt.TxLength = 8;
            this.colCrDbInt.Width = 40;
            // 
            // colBondInt
            // 
            this.colBondInt.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colBondInt.Attributes = ((ulong)(1089ul));
            this.colBondInt.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colBondInt.BaseFont = baseFontInfo24;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colBondInt.DefaultCellStyle = dataGridViewCellStyle19;
            this.colBondInt.EditAttribute = 0;
            this.colBondInt.ExcelHeaderText = "";
            this.colBondInt.Filter = "";
            this.colBondInt.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colBondInt.HeaderImage = null;
            this.colBondInt.HeaderText = "債息\r\n扣款息";
            this.colBondInt.MinimumWidth = 6;
            this.colBondInt.Name = "colBondInt";
            this.colBondInt.ReadOnly = true;
            this.colBondInt.RtsCode = false;
            this.colBondInt.Skip = false;
            this.colBondInt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBondInt.TxId = "";
            this.colBondInt.TxIdMulti = "";
            this.colBondInt.TxLength = 9;
            this.colBondInt.Width = 56;
            // 
            // colDbdlBnFee
            // 
            this.colDbdlBnFee.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colDbdlBnFee.Attributes = ((ulong)(1089ul));
            this.colDbdlBnFee.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colDbdlBnFee.BaseFont = baseFontInfo25;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDbdlBnFee.DefaultCellStyle = dataGridViewCellStyle20;
            this.colDbdlBnFee.EditAttribute = 0;
            this.colDbdlBnFee.ExcelHeaderText = "";
            this.colDbdlBnFee.Filter = "";
            this.colDbdlBnFee.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colDbdlBnFee.HeaderImage = null;
            this.colDbdlBnFee.HeaderText = "券手續費\r\n標借費用";
            this.colDbdlBnFee.MinimumWidth = 6;
            this.colDbdlBnFee.Name = "colDbdlBnFee";
            this.colDbdlBnFee.ReadOnly = true;
            this.colDbdlBnFee.RtsCode = false;
            this.colDbdlBnFee.Skip = false;
            this.colDbdlBnFee.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDbdlBnFee.TxId = "";
            this.colDbdlBnFee.TxIdMulti = "";
            this.colDbdlBnFee.TxLength = 10;
            this.colDbdlBnFee.Width = 71;
            // 
            // colNetAmt
            // 
            this.colNetAmt.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colNetAmt.Attributes = ((ulong)(0ul));
            this.colNetAmt.BackColorIndex = TorneNex.HTSColorIndex.CONTENT_ALERT_NEGATIVE;
            this.colNetAmt.BaseFont = baseFontInfo26;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colNetAmt.DefaultCellStyle = dataGridViewCellStyle21;
            this.colNetAmt.EditAttribute = 0;
            this.colNetAmt.ExcelHeaderText = "";
            this.colNetAmt.Filter = "";
            this.colNetAmt.ForeColorIndex = TorneNex.HTSColorIndex.CONTENT_FOREGROUND_ALERT_NEGATIVE;
            this.colNetAmt.HeaderImage = null;
            this.colNetAmt.HeaderText = "應收付\r\n金額";
            this.colNetAmt.MinimumWidth = 6;
            this.colNetAmt.Name = "colNetAmt";
            this.colNetAmt.ReadOnly = true;
            this.colNetAmt.RtsCode = false;
            this.colNetAmt.Skip = false;
            this.colNetAmt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colNetAmt.TxId = "";
            this.colNetAmt.TxIdMulti = "";
            this.colNetAmt.TxLength = 14;
            this.colNetAmt.Width = 56;
            // 
            // colInvAPrc
            // 
            this.colInvAPrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colInvAPrc.Attributes = ((ulong)(1089ul));
            this.colInvAPrc.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colInvAPrc.BaseFont = baseFontInfo27;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colInvAPrc.DefaultCellStyle = dataGridViewCellStyle22;
            this.colInvAPrc.EditAttribute = 0;
            this.colInvAPrc.ExcelHeaderText = "";
            this.colInvAPrc.Filter = "";
            this.colInvAPrc.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colInvAPrc.HeaderImage = null;
            this.colInvAPrc.HeaderText = "庫存\r\n均價";
            this.colInvAPrc.MinimumWidth = 6;
            this.colInvAPrc.Name = "colInvAPrc";
            this.colInvAPrc.ReadOnly = true;
            this.colInvAPrc.RtsCode = false;
            this.colInvAPrc.Skip = false;
            this.colInvAPrc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colInvAPrc.TxId = "";
            this.colInvAPrc.TxIdMulti = "";
            this.colInvAPrc.TxLength = 14;
            this.colInvAPrc.Width = 40;
            // 
            // colNetPl
            // 
            this.colNetPl.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colNetPl.Attributes = ((ulong)(0ul));
            this.colNetPl.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colNetPl.BaseFont = baseFontInfo28;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colNetPl.DefaultCellStyle = dataGridViewCellStyle23;
            this.colNetPl.EditAttribute = 0;
            this.colNetPl.ExcelHeaderText = "";
            this.colNetPl.Filter = "";
            this.colNetPl.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colNetPl.HeaderImage = null;
            this.colNetPl.HeaderText = "沖銷\r\n損益";
            this.colNetPl.MinimumWidth = 6;
            this.colNetPl.Name = "colNetPl";
            this.colNetPl.ReadOnly = true;
            this.colNetPl.RtsCode = false;
            this.colNetPl.Skip = false;
            this.colNetPl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colNetPl.TxId = "";
            this.colNetPl.TxIdMulti = "";
            this.colNetPl.TxLength = 14;
            this.colNetPl.Width = 40;
            // 
            // colCurrency
            // 
            this.colCurrency.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colCurrency.Attributes = ((ulong)(0ul));
            this.colCurrency.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colCurrency.BaseFont = baseFontInfo29;
            this.colCurrency.EditAttribute = 2;
            this.colCurrency.ExcelHeaderText = "";
            this.colCurrency.Filter = "";
            this.colCurrency.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colCurrency.HeaderImage = null;
            this.colCurrency.HeaderText = "幣別代碼";
            this.colCurrency.MinimumWidth = 6;
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.ReadOnly = true;
            this.colCurrency.RtsCode = false;
            this.colCurrency.Skip = false;
            this.colCurrency.TxId = "";
            this.colCurrency.TxIdMulti = "";
            this.colCurrency.TxLength = 6;
            this.colCurrency.Visible = false;
            this.colCurrency.Width = 82;
            // 
            // colCurrencyName
            // 
            this.colCurrencyName.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colCurrencyName.Attributes = ((ulong)(0ul));
            this.colCurrencyName.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colCurrencyName.BaseFont = baseFontInfo30;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCurrencyName.DefaultCellStyle = dataGridViewCellStyle24;
            this.colCurrencyName.EditAttribute = 0;
            this.colCurrencyName.ExcelHeaderText = "";
            this.colCurrencyName.Filter = "";
            this.colCurrencyName.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colCurrencyName.HeaderImage = null;
            this.colCurrencyName.HeaderText = "幣別";
            this.colCurrencyName.MinimumWidth = 6;
            this.colCurrencyName.Name = "colCurrencyName";
            this.colCurrencyName.ReadOnly = true;
            this.colCurrencyName.RtsCode = false;
            this.colCurrencyName.Skip = false;
            this.colCurrencyName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCurrencyName.TxId = "";
            this.colCurrencyName.TxIdMulti = "";
            this.colCurrencyName.TxLength = 20;
            this.colCurrencyName.Width = 40;
            // 
            // colDiffQty
            // 
            this.colDiffQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colDiffQty.Attributes = ((ulong)(0ul));
            this.colDiffQty.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colDiffQty.BaseFont = baseFontInfo31;
            this.colDiffQty.EditAttribute = 2;
            this.colDiffQty.ExcelHeaderText = "";
            this.colDiffQty.Filter = "";
            this.colDiffQty.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colDiffQty.HeaderImage = null;
            this.colDiffQty.HeaderText = "現股當沖券差股數";
            this.colDiffQty.MinimumWidth = 6;
            this.colDiffQty.Name = "colDiffQty";
            this.colDiffQty.ReadOnly = true;
            this.colDiffQty.RtsCode = false;
            this.colDiffQty.Skip = false;
            this.colDiffQty.TxId = "";
            this.colDiffQty.TxIdMulti = "";
            this.colDiffQty.TxLength = 12;
            this.colDiffQty.Visible = false;
            this.colDiffQty.Width = 144;
            // 
            // colDetail
            // 
            this.colDetail.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colDetail.BaseFont = baseFontInfo32;
            this.colDetail.ButtonText = "明細";
            this.colDetail.EditAttribute = 4;
            this.colDetail.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colDetail.HeaderImage = null;
            this.colDetail.HeaderText = "明細";
            this.colDetail.MinimumWidth = 6;
            this.colDetail.Name = "colDetail";
            this.colDetail.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDetail.Width = 40;
            this.colDetail.WidthEx = 40;
            // 
            // menuSRTIncome
            // 
            this.menuSRTIncome.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.menuSRTIncome.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuSRTIncome.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFieldEditor,
            this.miExcel});
            this.menuSRTIncome.Name = "menuSRTIncome";
            this.menuSRTIncome.Size = new System.Drawing.Size(148, 52);
            this.menuSRTIncome.Opening += new System.ComponentModel.CancelEventHandler(this.menuSRTIncome_Opening);
            // 
            // miFieldEditor
            // 
            this.miFieldEditor.Name = "miFieldEditor";
            this.miFieldEditor.Size = new System.Drawing.Size(147, 24);
            this.miFieldEditor.Text = "欄位編輯...";
            this.miFieldEditor.Click += new System.EventHandler(this.miFieldEditor_Click);
            // 
            // miExcel
            // 
            this.miExcel.Name = "miExcel";
            this.miExcel.Size = new System.Drawing.Size(147, 24);
            this.miExcel.Text = "匯出Excel";
            this.miExcel.Click += new System.EventHandler(this.miExcel_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcel.AutoEllipsisEx = false;
            this.btnExcel.AutoZoom = false;
            this.btnExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExcel.CustomBackgroundColor = false;
            this.btnExcel.FocusedWithoutFrame = true;
            this.btnExcel.Location = new System.Drawing.Point(894, 0);
            this.btnExcel.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnExcel.SelectedEx = false;
            this.btnExcel.Size = new System.Drawing.Size(22, 20);
            this.btnExcel.TabIndex = 17;
            this.btnExcel.Text = "匯出Excel";
            this.btnExcel.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnExcel.ToolTipText = "";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // labInv
            // 
            this.labInv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labInv.Angle = 90F;
            this.labInv.Attributes = ((ulong)(0ul));
            this.labInv.AutoZoom = false;
            this.labInv.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.labInv.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labInv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labInv.ForeColorIndex = TorneNex.HTSColorIndex.CONTENT_FOREGROUND_5;
            this.labInv.Gradient = 90;
            this.labInv.Location = new System.Drawing.Point(0, 0);
            this.labInv.Margin = new System.Windows.Forms.Padding(0);
            this.labInv.Name = "labInv";
            this.labInv.RawData = "";
            this.labInv.RtsShowyMode = TorneNex.HTSRtsShowyMode.TEXT;
            this.labInv.Size = new System.Drawing.Size(921, 20);
            this.labInv.Skip = false;
            this.labInv.TabIndex = 1;
            this.labInv.Text = "非當沖彙整";
            this.labInv.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labInv.TxId = "";
            this.labInv.TxIOSeqNo = 0;
            this.labInv.TxLength = 0;
            this.labInv.TxMode = TorneNex.HTSTxMode.TEXT;
            this.labInv.UnitFormat = "";
            // 
            // panelDT
            // 
            this.panelDT.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.panelDT.Controls.Add(this.outDTHead);
            this.panelDT.Controls.Add(this.inDT);
            this.panelDT.Controls.Add(this.gridDT);
            this.panelDT.Controls.Add(this.btnExcelDT);
            this.panelDT.Controls.Add(this.labDT);
            this.panelDT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDT.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.panelDT.Location = new System.Drawing.Point(0, 0);
            this.panelDT.Margin = new System.Windows.Forms.Padding(0);
            this.panelDT.Name = "panelDT";
            this.panelDT.ProxyProp = 0;
            this.panelDT.RTSUpdateInterval = 50;
            this.panelDT.Size = new System.Drawing.Size(919, 236);
            this.panelDT.SysPalette = true;
            this.panelDT.TabIndex = 4;
            this.panelDT.TxCode = "ah351011";
            this.panelDT.TxKey = ((byte)(0));
            this.panelDT.TxPath = TorneNex.HTSTxPath.NEW;
            this.panelDT.TxState = ((byte)(2));
            this.panelDT.onBeforeTxSend += new TorneNex.eventTxTransaction(this.panelDT_onBeforeTxSend);
            this.panelDT.onAfterTxReceive += new TorneNex.eventTxTransaction(this.panelDT_onAfterTxReceive);
            // 
            // outDTHead
            // 
            this.outDTHead.Angle = 0F;
            this.outDTHead.Attributes = ((ulong)(0ul));
            this.outDTHead.AutoZoom = false;
            this.outDTHead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(224)))), ((int)(((byte)(226)))));
            this.outDTHead.BackColorIndex = TorneNex.HTSColorIndex.CONTENT_BACKGROUND_2;
            this.outDTHead.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.outDTHead.ForeColorIndex = TorneNex.HTSColorIndex.CONTENT_FOREGROUND_5;
            this.outDTHead.Gradient = 0;
            this.outDTHead.Location = new System.Drawing.Point(247, 118);
            this.outDTHead.Margin = new System.Windows.Forms.Padding(0);
            this.outDTHead.Name = "outDTHead";
            this.outDTHead.RawData = "";
            this.outDTHead.RtsShowyMode = TorneNex.HTSRtsShowyMode.TEXT;
            this.outDTHead.Size = new System.Drawing.Size(100, 20);
            this.outDTHead.Skip = false;
            this.outDTHead.TabIndex = 5;
            this.outDTHead.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.outDTHead.TxId = "";
            this.outDTHead.TxIOSeqNo = 0;
            this.outDTHead.TxLength = 84;
            this.outDTHead.TxMode = TorneNex.HTSTxMode.TW_SF_CL;
            this.outDTHead.UnitFormat = "";
            this.outDTHead.Visible = false;
            // 
            // inDT
            // 
            this.inDT.Angle = 0F;
            this.inDT.Attributes = ((ulong)(0ul));
            this.inDT.AutoZoom = false;
            this.inDT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.inDT.BackColorIndex = TorneNex.HTSColorIndex.CONTENT_BACKGROUND_3;
            this.inDT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.inDT.ForeColorIndex = TorneNex.HTSColorIndex.CONTENT_FOREGROUND_5;
            this.inDT.Gradient = 0;
            this.inDT.Location = new System.Drawing.Point(145, 118);
            this.inDT.Margin = new System.Windows.Forms.Padding(0);
            this.inDT.Name = "inDT";
            this.inDT.RawData = "";
            this.inDT.RtsShowyMode = TorneNex.HTSRtsShowyMode.TEXT;
            this.inDT.Size = new System.Drawing.Size(100, 20);
            this.inDT.Skip = false;
            this.inDT.TabIndex = 4;
            this.inDT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.inDT.TxId = "";
            this.inDT.TxIOSeqNo = 0;
            this.inDT.TxLength = 24;
            this.inDT.TxMode = TorneNex.HTSTxMode.TX_SEND_ONCE;
            this.inDT.UnitFormat = "";
            this.inDT.Visible = false;
            // 
            // gridDT
            // 
            this.gridDT.AllowUserToAddRows = false;
            this.gridDT.AllowUserToDeleteRows = false;
            this.gridDT.AllowUserToOrderColumns = true;
            this.gridDT.AllowUserToResizeRows = false;
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.gridDT.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle25;
            this.gridDT.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDT.AutoZoom = true;
            this.gridDT.BackColorIndex = TorneNex.HTSColorIndex.CONTENT_BACKGROUND;
            this.gridDT.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridDT.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridDT.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridDT.CellPaddingSize = new System.Drawing.SizeF(4F, 0F);
            this.gridDT.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle26.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridDT.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle26;
            this.gridDT.ColumnHeadersHeight = 48;
            this.gridDT.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDTSeq,
            this.colDTBhno,
            this.colDTAcno,
            this.colDTSymb,
            this.colDTName,
            this.colDTSymbName,
            this.colDTOType,
            this.colDTQty,
            this.colDTBAPrc,
            this.colDTBAmt,
            this.colDTBFee,
            this.colDTBSub,
            this.colDTSAPrc,
            this.colDTSAmt,
            this.colDTSFee,
            this.colDTSTax,
            this.colDTSInsuFee,
            this.colDTSDlFee,
            this.colDTSSub,
            this.colDTPnlX,
            this.colDTPnlNX,
            this.colDTCurrency,
            this.colDTCurrencyName,
            this.colDTDetail});
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle27.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridDT.DefaultCellStyle = dataGridViewCellStyle27;
            this.gridDT.DisplayCellSize = 50;
            this.gridDT.EnableHeadersVisualStyles = false;
            this.gridDT.EvenRowBackColorIndex = TorneNex.HTSColorIndex.CONTENT_BACKGROUND_9;
            this.gridDT.FieldSettingExtName = "";
            this.gridDT.FillColumnsSize = true;
            this.gridDT.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridDT.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridDT.HeadBackColorIndex = TorneNex.HTSColorIndex.CONTENT_BACKGROUND_3;
            this.gridDT.HeadForeColorIndex = TorneNex.HTSColorIndex.CONTENT_FOREGROUND_5;
            this.gridDT.KeepPrevPage = false;
            this.gridDT.Location = new System.Drawing.Point(0, 19);
            this.gridDT.Margin = new System.Windows.Forms.Padding(0);
            this.gridDT.MaxRows = 100;
            mergeHeader1.BackColorIndex = TorneNex.HTSColorIndex.ACIVITY_BACKGROUND_ALERT_NEGATIVE;
            mergeHeader1.ForeColorIndex = TorneNex.HTSColorIndex.CONTENT_FOREGROUND_ALERT_NEGATIVE;
            mergeHeader1.Range = new System.Drawing.Rectangle(8, 0, 3, 0);
            mergeHeader1.Text = "買進";
            mergeHeader2.BackColorIndex = TorneNex.HTSColorIndex.ACIVITY_BACKGROUND_ALERT_POSITIVE;
            mergeHeader2.ForeColorIndex = TorneNex.HTSColorIndex.CONTENT_FOREGROUND_ALERT_NEGATIVE;
            mergeHeader2.Range = new System.Drawing.Rectangle(12, 0, 6, 0);
            mergeHeader2.Text = "賣出";
            this.gridDT.MergeHeader.Merge.Add(mergeHeader1);
            this.gridDT.MergeHeader.Merge.Add(mergeHeader2);
            this.gridDT.MergeHeader.RowCount = 2;
            this.gridDT.MultiSelect = false;
            this.gridDT.Name = "gridDT";
            this.gridDT.OddRowBackColorIndex = TorneNex.HTSColorIndex.CONTENT_BACKGROUND_8;
            this.gridDT.PageScroll = false;
            this.gridDT.PageUpReSend = true;
            this.gridDT.RowHeadersVisible = false;
            this.gridDT.RowHeadersWidth = 51;
            this.gridDT.RowTemplate.Height = 24;
            this.gridDT.RtsShowyMode = TorneNex.HTSRtsShowyMode.TEXT;
            this.gridDT.RtsSymbolCode = "";
            this.gridDT.RtsUpdateMode = RalvoTia.HTSRtsMode.NONE;
            this.gridDT.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDT.SelectionStyle = TorneNex.HTSSelectionStyle.DPW;
            this.gridDT.Size = new System.Drawing.Size(919, 217);
            this.gridDT.SortColName = "";
            this.gridDT.SortDir = ((byte)(0));
            this.gridDT.TabIndex = 2;
            this.gridDT.TxId = "";
            this.gridDT.TxIOSeqNo = 1;
            this.gridDT.TxMode = TorneNex.HTSTxMode.TW_SF_CL;
            this.gridDT.VisibleRows = 30;
            this.gridDT.onCellClickExec += new RalvoTia.TAxGrid.eventCellClickExec(this.gridDT_onCellClickExec);
            // 
            // colDTSeq
            // 
            this.colDTSeq.Adjustment = RalvoTia.modeColumnWidthAdjustment.HideAndFill;
            this.colDTSeq.Attributes = ((ulong)(0ul));
            this.colDTSeq.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colDTSeq.BaseFont = baseFontInfo33;
            this.colDTSeq.EditAttribute = 0;
            this.colDTSeq.ExcelHeaderText = "";
            this.colDTSeq.Filter = "";
            this.colDTSeq.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colDTSeq.Frozen = true;
            this.colDTSeq.HeaderImage = null;
            this.colDTSeq.HeaderText = "";
            this.colDTSeq.MinimumWidth = 6;
            this.colDTSeq.Name = "colDTSeq";
            this.colDTSeq.ReadOnly = true;
            this.colDTSeq.RtsCode = false;
            this.colDTSeq.Skip = false;
            this.colDTSeq.TxId = "";
            this.colDTSeq.TxIdMulti = "";
            this.colDTSeq.TxLength = 4;
            this.colDTSeq.Visible = false;
            this.colDTSeq.Width = 15;
            // 
            // colDTBhno
            // 
            this.colDTBhno.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colDTBhno.Attributes = ((ulong)(0ul));
            this.colDTBhno.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colDTBhno.BaseFont = baseFontInfo34;
            this.colDTBhno.EditAttribute = 0;
            this.colDTBhno.ExcelHeaderText = "";
            this.colDTBhno.Filter = "";
            this.colDTBhno.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colDTBhno.HeaderImage = null;
            this.colDTBhno.HeaderText = "分公司";
            this.colDTBhno.MinimumWidth = 6;
            this.colDTBhno.Name = "colDTBhno";
            this.colDTBhno.ReadOnly = true;
            this.colDTBhno.RtsCode = false;
            this.colDTBhno.Skip = false;
            this.colDTBhno.TxId = "";
            this.colDTBhno.TxIdMulti = "";
            this.colDTBhno.TxLength = 4;
            this.colDTBhno.Visible = false;
            this.colDTBhno.Width = 67;
            // 
            // colDTAcno
            // 
            this.colDTAcno.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colDTAcno.Attributes = ((ulong)(0ul));
            this.colDTAcno.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colDTAcno.BaseFont = baseFontInfo35;
            this.colDTAcno.EditAttribute = 0;
            this.colDTAcno.ExcelHeaderText = "";
            this.colDTAcno.Filter = "";
            this.colDTAcno.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colDTAcno.HeaderImage = null;
            this.colDTAcno.HeaderText = "帳號";
            this.colDTAcno.MinimumWidth = 6;
            this.colDTAcno.Name = "colDTAcno";
            this.colDTAcno.ReadOnly = true;
            this.colDTAcno.RtsCode = false;
            this.colDTAcno.Skip = false;
            this.colDTAcno.TxId = "";
            this.colDTAcno.TxIdMulti = "";
            this.colDTAcno.TxLength = 7;
            this.colDTAcno.Visible = false;
            this.colDTAcno.Width = 51;
            // 
            // colDTSymb
            // 
            this.colDTSymb.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colDTSymb.Attributes = ((ulong)(0ul));
            this.colDTSymb.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colDTSymb.BaseFont = baseFontInfo36;
            this.colDTSymb.EditAttribute = 0;
            this.colDTSymb.ExcelHeaderText = "";
            this.colDTSymb.Filter = "";
            this.colDTSymb.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colDTSymb.HeaderImage = null;
            this.colDTSymb.HeaderText = "商品";
            this.colDTSymb.MinimumWidth = 6;
            this.colDTSymb.Name = "colDTSymb";
            this.colDTSymb.ReadOnly = true;
            this.colDTSymb.RtsCode = false;
            this.colDTSymb.Skip = false;
            this.colDTSymb.TxId = "";
            this.colDTSymb.TxIdMulti = "";
            this.colDTSymb.TxLength = 8;
            this.colDTSymb.Visible = false;
            this.colDTSymb.Width = 51;
            // 
            // colDTName
            // 
            this.colDTName.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colDTName.Attributes = ((ulong)(0ul));
            this.colDTName.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colDTName.BaseFont = baseFontInfo37;
            this.colDTName.EditAttribute = 0;
            this.colDTName.ExcelHeaderText = "";
            this.colDTName.Filter = "";
            this.colDTName.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colDTName.HeaderImage = null;
            this.colDTName.HeaderText = "名稱";
            this.colDTName.MinimumWidth = 6;
            this.colDTName.Name = "colDTName";
            this.colDTName.ReadOnly = true;
            this.colDTName.RtsCode = false;
            this.colDTName.Skip = false;
            this.colDTName.TxId = "";
            this.colDTName.TxIdMulti = "";
            this.colDTName.TxLength = 32;
            this.colDTName.Visible = false;
            this.colDTName.Width = 51;
            // 
            // colDTSymbName
            // 
            this.colDTSymbName.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colDTSymbName.Attributes = ((ulong)(0ul));
            this.colDTSymbName.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colDTSymbName.BaseFont = baseFontInfo38;
            this.colDTSymbName.EditAttribute = 0;
            this.colDTSymbName.ExcelHeaderText = "";
            this.colDTSymbName.Filter = "";
            this.colDTSymbName.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colDTSymbName.Frozen = true;
            this.colDTSymbName.HeaderImage = null;
            this.colDTSymbName.HeaderText = "商品名稱";
            this.colDTSymbName.MinimumWidth = 6;
            this.colDTSymbName.Name = "colDTSymbName";
            this.colDTSymbName.ReadOnly = true;
            this.colDTSymbName.RtsCode = false;
            this.colDTSymbName.Skip = false;
            this.colDTSymbName.TxId = "";
            this.colDTSymbName.TxIdMulti = "";
            this.colDTSymbName.TxLength = 41;
            this.colDTSymbName.Width = 82;
            // 
            // colDTOType
            // 
            this.colDTOType.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colDTOType.Attributes = ((ulong)(0ul));
            this.colDTOType.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colDTOType.BaseFont = baseFontInfo39;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colDTOType.DefaultCellStyle = dataGridViewCellStyle28;
            this.colDTOType.EditAttribute = 0;
            this.colDTOType.ExcelHeaderText = "";
            this.colDTOType.Filter = "";
            this.colDTOType.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colDTOType.Frozen = true;
            this.colDTOType.HeaderImage = null;
            this.colDTOType.HeaderText = "類別";
            this.colDTOType.MinimumWidth = 6;
            this.colDTOType.Name = "colDTOType";
            this.colDTOType.ReadOnly = true;
            this.colDTOType.RtsCode = false;
            this.colDTOType.Skip = false;
            this.colDTOType.TxId = "";
            this.colDTOType.TxIdMulti = "";
            this.colDTOType.TxLength = 6;
            this.colDTOType.Width = 51;
            // 
            // colDTQty
            // 
            this.colDTQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colDTQty.Attributes = ((ulong)(1ul));
            this.colDTQty.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colDTQty.BaseFont = baseFontInfo40;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDTQty.DefaultCellStyle = dataGridViewCellStyle29;
            this.colDTQty.EditAttribute = 0;
            this.colDTQty.ExcelHeaderText = "";
            this.colDTQty.Filter = "";
            this.colDTQty.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colDTQty.HeaderImage = null;
            this.colDTQty.HeaderText = "張數";
            this.colDTQty.MinimumWidth = 6;
            this.colDTQty.Name = "colDTQty";
            this.colDTQty.ReadOnly = true;
            this.colDTQty.RtsCode = false;
            this.colDTQty.Skip = false;
            this.colDTQty.TxId = "";
            this.colDTQty.TxIdMulti = "";
            this.colDTQty.TxLength = 8;
            this.colDTQty.Width = 51;
            // 
            // colDTBAPrc
            // 
            this.colDTBAPrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colDTBAPrc.Attributes = ((ulong)(65ul));
            this.colDTBAPrc.BackColorIndex = TorneNex.HTSColorIndex.ACIVITY_BACKGROUND_ALERT_NEGATIVE;
            this.colDTBAPrc.BaseFont = baseFontInfo41;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDTBAPrc.DefaultCellStyle = dataGridViewCellStyle30;
            this.colDTBAPrc.EditAttribute = 0;
            this.colDTBAPrc.ExcelHeaderText = "買進均價";
            this.colDTBAPrc.Filter = "";
            this.colDTBAPrc.ForeColorIndex = TorneNex.HTSColorIndex.CONTENT_FOREGROUND_ALERT_NEGATIVE;
            this.colDTBAPrc.HeaderImage = null;
            this.colDTBAPrc.HeaderText = "均價";
            this.colDTBAPrc.MinimumWidth = 6;
            this.colDTBAPrc.Name = "colDTBAPrc";
            this.colDTBAPrc.ReadOnly = true;
            this.colDTBAPrc.RtsCode = false;
            this.colDTBAPrc.Skip = false;
            this.colDTBAPrc.TxId = "";
            this.colDTBAPrc.TxIdMulti = "";
            this.colDTBAPrc.TxLength = 8;
            this.colDTBAPrc.Width = 51;
            // 
            // colDTBAmt
            // 
            this.colDTBAmt.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colDTBAmt.Attributes = ((ulong)(1ul));
            this.colDTBAmt.BackColorIndex = TorneNex.HTSColorIndex.ACIVITY_BACKGROUND_ALERT_NEGATIVE;
            this.colDTBAmt.BaseFont = baseFontInfo42;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDTBAmt.DefaultCellStyle = dataGridViewCellStyle31;
            this.colDTBAmt.EditAttribute = 0;
            this.colDTBAmt.ExcelHeaderText = "買進價金";
            this.colDTBAmt.Filter = "";
            this.colDTBAmt.ForeColorIndex = TorneNex.HTSColorIndex.CONTENT_FOREGROUND_ALERT_NEGATIVE;
            this.colDTBAmt.HeaderImage = null;
            this.colDTBAmt.HeaderText = "價金";
            this.colDTBAmt.MinimumWidth = 6;
            this.colDTBAmt.Name = "colDTBAmt";
            this.colDTBAmt.ReadOnly = true;
            this.colDTBAmt.RtsCode = false;
            this.colDTBAmt.Skip = false;
            this.colDTBAmt.TxId = "";
            this.colDTBAmt.TxIdMulti = "";
            this.colDTBAmt.TxLength = 14;
            this.colDTBAmt.Width = 51;
            // 
            // colDTBFee
            // 
            this.colDTBFee.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colDTBFee.Attributes = ((ulong)(1025ul));
            this.colDTBFee.BackColorIndex = TorneNex.HTSColorIndex.ACIVITY_BACKGROUND_ALERT_NEGATIVE;
            this.colDTBFee.BaseFont = baseFontInfo43;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDTBFee.DefaultCellStyle = dataGridViewCellStyle32;
            this.colDTBFee.EditAttribute = 0;
            this.colDTBFee.ExcelHeaderText = "買進手續費";
            this.colDTBFee.Filter = "";
            this.colDTBFee.ForeColorIndex = TorneNex.HTSColorIndex.CONTENT_FOREGROUND_ALERT_NEGATIVE;
            this.colDTBFee.HeaderImage = null;
            this.colDTBFee.HeaderText = "手續費";
            this.colDTBFee.MinimumWidth = 6;
            this.colDTBFee.Name = "colDTBFee";
            this.colDTBFee.ReadOnly = true;
            this.colDTBFee.RtsCode = false;
            this.colDTBFee.Skip = false;
            this.colDTBFee.TxId = "";
            this.colDTBFee.TxIdMulti = "";
            this.colDTBFee.TxLength = 10;
            this.colDTBFee.Width = 67;
            // 
            // colDTBSub
            // 
            this.colDTBSub.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colDTBSub.Attributes = ((ulong)(1ul));
            this.colDTBSub.BackColorIndex = TorneNex.HTSColorIndex.ACIVITY_BACKGROUND_ALERT_NEGATIVE;
            this.colDTBSub.BaseFont = baseFontInfo44;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDTBSub.DefaultCellStyle = dataGridViewCellStyle33;
            this.colDTBSub.EditAttribute = 0;
            this.colDTBSub.ExcelHeaderText = "買進合計";
            this.colDTBSub.Filter = "";
            this.colDTBSub.ForeColorIndex = TorneNex.HTSColorIndex.CONTENT_FOREGROUND_ALERT_NEGATIVE;
            this.colDTBSub.HeaderImage = null;
            this.colDTBSub.HeaderText = "合計";
            this.colDTBSub.MinimumWidth = 6;
            this.colDTBSub.Name = "colDTBSub";
            this.colDTBSub.ReadOnly = true;
            this.colDTBSub.RtsCode = false;
            this.colDTBSub.Skip = false;
            this.colDTBSub.TxId = "";
            this.colDTBSub.TxIdMulti = "";
            this.colDTBSub.TxLength = 14;
            this.colDTBSub.Width = 51;
            // 
            // colDTSAPrc
            // 
            this.colDTSAPrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colDTSAPrc.Attributes = ((ulong)(65ul));
            this.colDTSAPrc.BackColorIndex = TorneNex.HTSColorIndex.ACIVITY_BACKGROUND_ALERT_POSITIVE;
            this.colDTSAPrc.BaseFont = baseFontInfo45;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDTSAPrc.DefaultCellStyle = dataGridViewCellStyle34;
            this.colDTSAPrc.EditAttribute = 0;
            this.colDTSAPrc.ExcelHeaderText = "賣出均價";
            this.colDTSAPrc.Filter = "";
            this.colDTSAPrc.ForeColorIndex = TorneNex.HTSColorIndex.CONTENT_FOREGROUND_ALERT_NEGATIVE;
            this.colDTSAPrc.HeaderImage = null;
            this.colDTSAPrc.HeaderText = "均價";
            this.colDTSAPrc.MinimumWidth = 6;
            this.colDTSAPrc.Name = "colDTSAPrc";
            this.colDTSAPrc.ReadOnly = true;
            this.colDTSAPrc.RtsCode = false;
            this.colDTSAPrc.Skip = false;
            this.colDTSAPrc.TxId = "";
            this.colDTSAPrc.TxIdMulti = "";
            this.colDTSAPrc.TxLength = 8;
            this.colDTSAPrc.Width = 51;
            // 
            // colDTSAmt
            // 
            this.colDTSAmt.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colDTSAmt.Attributes = ((ulong)(1ul));
            this.colDTSAmt.BackColorIndex = TorneNex.HTSColorIndex.ACIVITY_BACKGROUND_ALERT_POSITIVE;
            this.colDTSAmt.BaseFont = baseFontInfo46;
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDTSAmt.DefaultCellStyle = dataGridViewCellStyle35;
            this.colDTSAmt.EditAttribute = 0;
            this.colDTSAmt.ExcelHeaderText = "賣出價金";
            this.colDTSAmt.Filter = "";
            this.colDTSAmt.ForeColorIndex = TorneNex.HTSColorIndex.CONTENT_FOREGROUND_ALERT_NEGATIVE;
            this.colDTSAmt.HeaderImage = null;
            this.colDTSAmt.HeaderText = "價金";
            this.colDTSAmt.MinimumWidth = 6;
            this.colDTSAmt.Name = "colDTSAmt";
            this.colDTSAmt.ReadOnly = true;
            this.colDTSAmt.RtsCode = false;
            this.colDTSAmt.Skip = false;
            this.colDTSAmt.TxId = "";
            this.colDTSAmt.TxIdMulti = "";
            this.colDTSAmt.TxLength = 14;
            this.colDTSAmt.Width = 51;
            // 
            // colDTSFee
            // 
            this.colDTSFee.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colDTSFee.Attributes = ((ulong)(1025ul));
            this.colDTSFee.BackColorIndex = TorneNex.HTSColorIndex.ACIVITY_BACKGROUND_ALERT_POSITIVE;
            this.colDTSFee.BaseFont = baseFontInfo47;
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDTSFee.DefaultCellStyle = dataGridViewCellStyle36;
            this.colDTSFee.EditAttribute = 0;
            this.colDTSFee.ExcelHeaderText = "賣出手續費";
            this.colDTSFee.Filter = "";
            this.colDTSFee.ForeColorIndex = TorneNex.HTSColorIndex.CONTENT_FOREGROUND_ALERT_NEGATIVE;
            this.colDTSFee.HeaderImage = null;
            this.colDTSFee.HeaderText = "手續費";
            this.colDTSFee.MinimumWidth = 6;
            this.colDTSFee.Name = "colDTSFee";
            this.colDTSFee.ReadOnly = true;
            this.colDTSFee.RtsCode = false;
            this.colDTSFee.Skip = false;
            this.colDTSFee.TxId = "";
            this.colDTSFee.TxIdMulti = "";
            this.colDTSFee.TxLength = 10;
            this.colDTSFee.Width = 67;
            // 
            // colDTSTax
            // 
            this.colDTSTax.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colDTSTax.Attributes = ((ulong)(1089ul));
            this.colDTSTax.BackColorIndex = TorneNex.HTSColorIndex.ACIVITY_BACKGROUND_ALERT_POSITIVE;
            this.colDTSTax.BaseFont = baseFontInfo48;
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle37.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDTSTax.DefaultCellStyle = dataGridViewCellStyle37;
            this.colDTSTax.EditAttribute = 0;
            this.colDTSTax.ExcelHeaderText = "賣出交易稅";
            this.colDTSTax.Filter = "";
            this.colDTSTax.ForeColorIndex = TorneNex.HTSColorIndex.CONTENT_FOREGROUND_ALERT_NEGATIVE;
            this.colDTSTax.HeaderImage = null;
            this.colDTSTax.HeaderText = "交易稅";
            this.colDTSTax.MinimumWidth = 6;
            this.colDTSTax.Name = "colDTSTax";
            this.colDTSTax.ReadOnly = true;
            this.colDTSTax.RtsCode = false;
            this.colDTSTax.Skip = false;
            this.colDTSTax.TxId = "";
            this.colDTSTax.TxIdMulti = "";
            this.colDTSTax.TxLength = 10;
            this.colDTSTax.Width = 67;
            // 
            // colDTSInsuFee
            // 
            this.colDTSInsuFee.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colDTSInsuFee.Attributes = ((ulong)(0ul));
            this.colDTSInsuFee.BackColorIndex = TorneNex.HTSColorIndex.ACIVITY_BACKGROUND_ALERT_POSITIVE;
            this.colDTSInsuFee.BaseFont = baseFontInfo49;
            this.colDTSInsuFee.EditAttribute = 0;
            this.colDTSInsuFee.ExcelHeaderText = "";
            this.colDTSInsuFee.Filter = "";
            this.colDTSInsuFee.ForeColorIndex = TorneNex.HTSColorIndex.CONTENT_FOREGROUND_ALERT_NEGATIVE;
            this.colDTSInsuFee.HeaderImage = null;
            this.colDTSInsuFee.HeaderText = "證所稅";
            this.colDTSInsuFee.MinimumWidth = 6;
            this.colDTSInsuFee.Name = "colDTSInsuFee";
            this.colDTSInsuFee.ReadOnly = true;
            this.colDTSInsuFee.RtsCode = false;
            this.colDTSInsuFee.Skip = false;
            this.colDTSInsuFee.TxId = "";
            this.colDTSInsuFee.TxIdMulti = "";
            this.colDTSInsuFee.TxLength = 10;
            this.colDTSInsuFee.Visible = false;
            this.colDTSInsuFee.Width = 67;
            // 
            // colDTSDlFee
            // 
            this.colDTSDlFee.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colDTSDlFee.Attributes = ((ulong)(1089ul));
            this.colDTSDlFee.BackColorIndex = TorneNex.HTSColorIndex.ACIVITY_BACKGROUND_ALERT_POSITIVE;
            this.colDTSDlFee.BaseFont = baseFontInfo50;
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDTSDlFee.DefaultCellStyle = dataGridViewCellStyle38;
            this.colDTSDlFee.EditAttribute = 0;
            this.colDTSDlFee.ExcelHeaderText = "賣出券手續費";
            this.colDTSDlFee.Filter = "";
            this.colDTSDlFee.ForeColorIndex = TorneNex.HTSColorIndex.CONTENT_FOREGROUND_ALERT_NEGATIVE;
            this.colDTSDlFee.HeaderImage = null;
            this.colDTSDlFee.HeaderText = "券手續費";
            this.colDTSDlFee.MinimumWidth = 6;
            this.colDTSDlFee.Name = "colDTSDlFee";
            this.colDTSDlFee.ReadOnly = true;
            this.colDTSDlFee.RtsCode = false;
            this.colDTSDlFee.Skip = false;
            this.colDTSDlFee.TxId = "";
            this.colDTSDlFee.TxIdMulti = "";
            this.colDTSDlFee.TxLength = 10;
            this.colDTSDlFee.Width = 82;
            // 
            // colDTSSub
            // 
            this.colDTSSub.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colDTSSub.Attributes = ((ulong)(1ul));
            this.colDTSSub.BackColorIndex = TorneNex.HTSColorIndex.ACIVITY_BACKGROUND_ALERT_POSITIVE;
            this.colDTSSub.BaseFont = baseFontInfo51;
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle39.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDTSSub.DefaultCellStyle = dataGridViewCellStyle39;
            this.colDTSSub.EditAttribute = 0;
            this.colDTSSub.ExcelHeaderText = "賣出合計";
            this.colDTSSub.Filter = "";
            this.colDTSSub.ForeColorIndex = TorneNex.HTSColorIndex.CONTENT_FOREGROUND_ALERT_NEGATIVE;
            this.colDTSSub.HeaderImage = null;
            this.colDTSSub.HeaderText = "合計";
            this.colDTSSub.MinimumWidth = 6;
            this.colDTSSub.Name = "colDTSSub";
            this.colDTSSub.ReadOnly = true;
            this.colDTSSub.RtsCode = false;
            this.colDTSSub.Skip = false;
            this.colDTSSub.TxId = "";
            this.colDTSSub.TxIdMulti = "";
            this.colDTSSub.TxLength = 14;
            this.colDTSSub.Width = 51;
            // 
            // colDTPnlX
            // 
            this.colDTPnlX.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colDTPnlX.Attributes = ((ulong)(0ul));
            this.colDTPnlX.BackColorIndex = TorneNex.HTSColorIndex.CONTENT_ALERT_NEGATIVE;
            this.colDTPnlX.BaseFont = baseFontInfo52;
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle40.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDTPnlX.DefaultCellStyle = dataGridViewCellStyle40;
            this.colDTPnlX.EditAttribute = 0;
            this.colDTPnlX.ExcelHeaderText = "";
            this.colDTPnlX.Filter = "";
            this.colDTPnlX.ForeColorIndex = TorneNex.HTSColorIndex.CONTENT_FOREGROUND_ALERT_NEGATIVE;
            this.colDTPnlX.HeaderImage = null;
            this.colDTPnlX.HeaderText = "應收付\r\n損益";
            this.colDTPnlX.MinimumWidth = 6;
            this.colDTPnlX.Name = "colDTPnlX";
            this.colDTPnlX.ReadOnly = true;
            this.colDTPnlX.RtsCode = false;
            this.colDTPnlX.Skip = false;
            this.colDTPnlX.TxId = "";
            this.colDTPnlX.TxIdMulti = "";
            this.colDTPnlX.TxLength = 14;
            this.colDTPnlX.Width = 67;
            // 
            // colDTPnlNX
            // 
            this.colDTPnlNX.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colDTPnlNX.Attributes = ((ulong)(0ul));
            this.colDTPnlNX.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colDTPnlNX.BaseFont = baseFontInfo53;
            this.colDTPnlNX.EditAttribute = 0;
            this.colDTPnlNX.ExcelHeaderText = "";
            this.colDTPnlNX.Filter = "";
            this.colDTPnlNX.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colDTPnlNX.HeaderImage = null;
            this.colDTPnlNX.HeaderText = "未沖損益";
            this.colDTPnlNX.MinimumWidth = 6;
            this.colDTPnlNX.Name = "colDTPnlNX";
            this.colDTPnlNX.ReadOnly = true;
            this.colDTPnlNX.RtsCode = false;
            this.colDTPnlNX.Skip = false;
            this.colDTPnlNX.TxId = "";
            this.colDTPnlNX.TxIdMulti = "";
            this.colDTPnlNX.TxLength = 14;
            this.colDTPnlNX.Visible = false;
            this.colDTPnlNX.Width = 82;
            // 
            // colDTCurrency
            // 
            this.colDTCurrency.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colDTCurrency.Attributes = ((ulong)(0ul));
            this.colDTCurrency.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colDTCurrency.BaseFont = baseFontInfo54;
            this.colDTCurrency.EditAttribute = 0;
            this.colDTCurrency.ExcelHeaderText = "";
            this.colDTCurrency.Filter = "";
            this.colDTCurrency.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colDTCurrency.HeaderImage = null;
            this.colDTCurrency.HeaderText = "幣別代碼";
            this.colDTCurrency.MinimumWidth = 6;
            this.colDTCurrency.Name = "colDTCurrency";
            this.colDTCurrency.ReadOnly = true;
            this.colDTCurrency.RtsCode = false;
            this.colDTCurrency.Skip = false;
            this.colDTCurrency.TxId = "";
            this.colDTCurrency.TxIdMulti = "";
            this.colDTCurrency.TxLength = 6;
            this.colDTCurrency.Visible = false;
            this.colDTCurrency.Width = 82;
            // 
            // colDTCurrencyName
            // 
            this.colDTCurrencyName.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            this.colDTCurrencyName.Attributes = ((ulong)(0ul));
            this.colDTCurrencyName.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colDTCurrencyName.BaseFont = baseFontInfo55;
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colDTCurrencyName.DefaultCellStyle = dataGridViewCellStyle41;
            this.colDTCurrencyName.EditAttribute = 0;
            this.colDTCurrencyName.ExcelHeaderText = "";
            this.colDTCurrencyName.Filter = "";
            this.colDTCurrencyName.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colDTCurrencyName.HeaderImage = null;
            this.colDTCurrencyName.HeaderText = "幣別";
            this.colDTCurrencyName.MinimumWidth = 6;
            this.colDTCurrencyName.Name = "colDTCurrencyName";
            this.colDTCurrencyName.ReadOnly = true;
            this.colDTCurrencyName.RtsCode = false;
            this.colDTCurrencyName.Skip = false;
            this.colDTCurrencyName.TxId = "";
            this.colDTCurrencyName.TxIdMulti = "";
            this.colDTCurrencyName.TxLength = 20;
            this.colDTCurrencyName.Width = 51;
            // 
            // colDTDetail
            // 
            this.colDTDetail.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.colDTDetail.BaseFont = baseFontInfo56;
            this.colDTDetail.ButtonText = "明細";
            this.colDTDetail.EditAttribute = 0;
            this.colDTDetail.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colDTDetail.HeaderImage = null;
            this.colDTDetail.HeaderText = "明細";
            this.colDTDetail.MinimumWidth = 6;
            this.colDTDetail.Name = "colDTDetail";
            this.colDTDetail.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDTDetail.Width = 40;
            this.colDTDetail.WidthEx = 40;
            // 
            // btnExcelDT
            // 
            this.btnExcelDT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcelDT.AutoEllipsisEx = false;
            this.btnExcelDT.AutoZoom = false;
            this.btnExcelDT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExcelDT.CustomBackgroundColor = false;
            this.btnExcelDT.FocusedWithoutFrame = true;
            this.btnExcelDT.Location = new System.Drawing.Point(894, 0);
            this.btnExcelDT.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcelDT.Name = "btnExcelDT";
            this.btnExcelDT.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnExcelDT.SelectedEx = false;
            this.btnExcelDT.Size = new System.Drawing.Size(22, 20);
            this.btnExcelDT.TabIndex = 18;
            this.btnExcelDT.Text = "匯出Excel";
            this.btnExcelDT.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnExcelDT.ToolTipText = "";
            this.btnExcelDT.UseVisualStyleBackColor = true;
            this.btnExcelDT.Click += new System.EventHandler(this.btnExcelDT_Click);
            // 
            // labDT
            // 
            this.labDT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labDT.Angle = 90F;
            this.labDT.Attributes = ((ulong)(0ul));
            this.labDT.AutoZoom = false;
            this.labDT.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.labDT.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labDT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labDT.ForeColorIndex = TorneNex.HTSColorIndex.CONTENT_FOREGROUND_5;
            this.labDT.Gradient = 90;
            this.labDT.Location = new System.Drawing.Point(0, 0);
            this.labDT.Margin = new System.Windows.Forms.Padding(0);
            this.labDT.Name = "labDT";
            this.labDT.RawData = "";
            this.labDT.RtsShowyMode = TorneNex.HTSRtsShowyMode.TEXT;
            this.labDT.Size = new System.Drawing.Size(919, 20);
            this.labDT.Skip = false;
            this.labDT.TabIndex = 3;
            this.labDT.Text = "當沖彙整";
            this.labDT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labDT.TxId = "";
            this.labDT.TxIOSeqNo = 0;
            this.labDT.TxLength = 0;
            this.labDT.TxMode = TorneNex.HTSTxMode.TEXT;
            this.labDT.UnitFormat = "";
            // 
            // comboAcc
            // 
            this.comboAcc.Attributes = ((ulong)(0ul));
            this.comboAcc.AutoTrigger = true;
            this.comboAcc.AutoZoom = false;
            this.comboAcc.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.comboAcc.CustomBackgroundColor = false;
            this.comboAcc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAcc.DropDownHeight = 184;
            this.comboAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAcc.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboAcc.FormattingEnabled = true;
            this.comboAcc.IntegralHeight = false;
            this.comboAcc.ItemHeight = 18;
            this.comboAcc.Location = new System.Drawing.Point(0, 0);
            this.comboAcc.Margin = new System.Windows.Forms.Padding(0);
            this.comboAcc.Name = "comboAcc";
            this.comboAcc.Size = new System.Drawing.Size(230, 24);
            this.comboAcc.Skip = false;
            this.comboAcc.TabIndex = 2;
            this.comboAcc.ToUpper = true;
            this.comboAcc.TxId = "ACCNS";
            this.comboAcc.TxIOSeqNo = 0;
            this.comboAcc.TxLength = 0;
            this.comboAcc.TxMode = TorneNex.HTSTxMode.TEXT;
            this.comboAcc.SelectedIndexChanged += new System.EventHandler(this.comboAcc_SelectedIndexChanged);
            // 
            // tbSummary
            // 
            this.tbSummary.AllowUserToAddRows = false;
            this.tbSummary.AllowUserToDeleteRows = false;
            this.tbSummary.AllowUserToResizeColumns = false;
            this.tbSummary.AllowUserToResizeRows = false;
            dataGridViewCellStyle42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle42.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle42.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbSummary.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle42;
            this.tbSummary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSummary.AutoZoom = false;
            this.tbSummary.BackColorIndex = TorneNex.HTSColorIndex.CONTENT_BACKGROUND;
            this.tbSummary.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbSummary.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbSummary.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.tbSummary.ColumnHeadersHeight = 29;
            this.tbSummary.ColumnHeadersVisible = false;
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle43.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle43.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle43.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle43.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle43.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tbSummary.DefaultCellStyle = dataGridViewCellStyle43;
            this.tbSummary.EnableHeadersVisualStyles = false;
            this.tbSummary.EvenRowBackColorIndex = TorneNex.HTSColorIndex.CONTENT_BACKGROUND;
            this.tbSummary.FillColumnsSize = true;
            this.tbSummary.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tbSummary.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tbSummary.IsModeDesigner = false;
            this.tbSummary.Location = new System.Drawing.Point(0, 516);
            this.tbSummary.Margin = new System.Windows.Forms.Padding(0);
            this.tbSummary.MultiSelect = false;
            this.tbSummary.Name = "tbSummary";
            this.tbSummary.OddRowBackColorIndex = TorneNex.HTSColorIndex.CONTENT_BACKGROUND;
            this.tbSummary.ReadOnly = true;
            this.tbSummary.RowHeadersVisible = false;
            this.tbSummary.RowHeadersWidth = 51;
            this.tbSummary.RowTemplate.Height = 24;
            this.tbSummary.RtsShowyMode = TorneNex.HTSRtsShowyMode.TEXT;
            this.tbSummary.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbSummary.Size = new System.Drawing.Size(921, 24);
            this.tbSummary.TabIndex = 3;
            fTbCell1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell1.Angle = 0F;
            fTbCell1.Attributes = ((ulong)(0ul));
            fTbCell1.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            fTbCell1.Border = false;
            fTbCell1.ColIndex = 0;
            fTbCell1.Font = null;
            fTbCell1.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell1.Gradient = 0;
            fTbCell1.Raw = "";
            fTbCell1.RowIndex = 0;
            fTbCell1.RtsShowyMode = TorneNex.HTSRtsShowyMode.NONE;
            fTbCell1.RtsTime = 0L;
            fTbCell1.Skip = false;
            fTbCell1.Text = "";
            fTbCell1.TxId = "";
            fTbCell1.TxLength = 4;
            fTbCell1.TxMode = TorneNex.HTSTxMode.TW_SF_CL;
            fTbCell1.TxSeqNo = 0;
            fTbCell2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell2.Angle = 0F;
            fTbCell2.Attributes = ((ulong)(0ul));
            fTbCell2.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            fTbCell2.Border = false;
            fTbCell2.ColIndex = 1;
            fTbCell2.Font = null;
            fTbCell2.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell2.Gradient = 90;
            fTbCell2.Raw = "";
            fTbCell2.RowIndex = 0;
            fTbCell2.RtsShowyMode = TorneNex.HTSRtsShowyMode.NONE;
            fTbCell2.RtsTime = 0L;
            fTbCell2.Skip = false;
            fTbCell2.Text = "淨收付";
            fTbCell2.TxId = "";
            fTbCell2.TxLength = 0;
            fTbCell2.TxMode = TorneNex.HTSTxMode.TEXT;
            fTbCell2.TxSeqNo = 0;
            fTbCell3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell3.Angle = 0F;
            fTbCell3.Attributes = ((ulong)(1093ul));
            fTbCell3.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            fTbCell3.Border = true;
            fTbCell3.ColIndex = 2;
            fTbCell3.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold);
            fTbCell3.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell3.Gradient = 0;
            fTbCell3.Raw = "";
            fTbCell3.RowIndex = 0;
            fTbCell3.RtsShowyMode = TorneNex.HTSRtsShowyMode.NONE;
            fTbCell3.RtsTime = 0L;
            fTbCell3.Skip = false;
            fTbCell3.Text = "";
            fTbCell3.TxId = "";
            fTbCell3.TxLength = 0;
            fTbCell3.TxMode = TorneNex.HTSTxMode.TEXT;
            fTbCell3.TxSeqNo = 0;
            fTbCell4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell4.Angle = 0F;
            fTbCell4.Attributes = ((ulong)(0ul));
            fTbCell4.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            fTbCell4.Border = false;
            fTbCell4.ColIndex = 3;
            fTbCell4.Font = null;
            fTbCell4.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell4.Gradient = 90;
            fTbCell4.Raw = "";
            fTbCell4.RowIndex = 0;
            fTbCell4.RtsShowyMode = TorneNex.HTSRtsShowyMode.NONE;
            fTbCell4.RtsTime = 0L;
            fTbCell4.Skip = false;
            fTbCell4.Text = "淨損益";
            fTbCell4.TxId = "";
            fTbCell4.TxLength = 0;
            fTbCell4.TxMode = TorneNex.HTSTxMode.TEXT;
            fTbCell4.TxSeqNo = 0;
            fTbCell5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell5.Angle = 0F;
            fTbCell5.Attributes = ((ulong)(1093ul));
            fTbCell5.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            fTbCell5.Border = true;
            fTbCell5.ColIndex = 4;
            fTbCell5.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold);
            fTbCell5.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell5.Gradient = 0;
            fTbCell5.Raw = "";
            fTbCell5.RowIndex = 0;
            fTbCell5.RtsShowyMode = TorneNex.HTSRtsShowyMode.NONE;
            fTbCell5.RtsTime = 0L;
            fTbCell5.Skip = false;
            fTbCell5.Text = "";
            fTbCell5.TxId = "";
            fTbCell5.TxLength = 0;
            fTbCell5.TxMode = TorneNex.HTSTxMode.TEXT;
            fTbCell5.TxSeqNo = 0;
            fTbCell6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell6.Angle = 0F;
            fTbCell6.Attributes = ((ulong)(0ul));
            fTbCell6.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            fTbCell6.Border = false;
            fTbCell6.ColIndex = 5;
            fTbCell6.Font = null;
            fTbCell6.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell6.Gradient = 90;
            fTbCell6.Raw = "";
            fTbCell6.RowIndex = 0;
            fTbCell6.RtsShowyMode = TorneNex.HTSRtsShowyMode.NONE;
            fTbCell6.RtsTime = 0L;
            fTbCell6.Skip = false;
            fTbCell6.Text = "查詢時間";
            fTbCell6.TxId = "";
            fTbCell6.TxLength = 0;
            fTbCell6.TxMode = TorneNex.HTSTxMode.TEXT;
            fTbCell6.TxSeqNo = 0;
            fTbCell7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell7.Angle = 0F;
            fTbCell7.Attributes = ((ulong)(256ul));
            fTbCell7.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            fTbCell7.Border = true;
            fTbCell7.ColIndex = 6;
            fTbCell7.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell7.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell7.Gradient = 0;
            fTbCell7.Raw = "";
            fTbCell7.RowIndex = 0;
            fTbCell7.RtsShowyMode = TorneNex.HTSRtsShowyMode.NONE;
            fTbCell7.RtsTime = 0L;
            fTbCell7.Skip = false;
            fTbCell7.Text = "";
            fTbCell7.TxId = "";
            fTbCell7.TxLength = 6;
            fTbCell7.TxMode = TorneNex.HTSTxMode.TW_SF_CL;
            fTbCell7.TxSeqNo = 2;
            fTbCell8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell8.Angle = 0F;
            fTbCell8.Attributes = ((ulong)(0ul));
            fTbCell8.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            fTbCell8.Border = true;
            fTbCell8.ColIndex = 7;
            fTbCell8.Font = null;
            fTbCell8.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell8.Gradient = 0;
            fTbCell8.Raw = "";
            fTbCell8.RowIndex = 0;
            fTbCell8.RtsShowyMode = TorneNex.HTSRtsShowyMode.NONE;
            fTbCell8.RtsTime = 0L;
            fTbCell8.Skip = false;
            fTbCell8.Text = "";
            fTbCell8.TxId = "";
            fTbCell8.TxLength = 60;
            fTbCell8.TxMode = TorneNex.HTSTxMode.TW_SF_CL;
            fTbCell8.TxSeqNo = 1;
            fTbCell9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell9.Angle = 0F;
            fTbCell9.Attributes = ((ulong)(0ul));
            fTbCell9.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            fTbCell9.Border = true;
            fTbCell9.ColIndex = 8;
            fTbCell9.Font = null;
            fTbCell9.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell9.Gradient = 0;
            fTbCell9.Raw = "";
            fTbCell9.RowIndex = 0;
            fTbCell9.RtsShowyMode = TorneNex.HTSRtsShowyMode.NONE;
            fTbCell9.RtsTime = 0L;
            fTbCell9.Skip = false;
            fTbCell9.Text = "";
            fTbCell9.TxId = "";
            fTbCell9.TxLength = 14;
            fTbCell9.TxMode = TorneNex.HTSTxMode.TW_SF_CL;
            fTbCell9.TxSeqNo = 3;
            this.tbSummary.TSettings.Cells.Add(fTbCell1);
            this.tbSummary.TSettings.Cells.Add(fTbCell2);
            this.tbSummary.TSettings.Cells.Add(fTbCell3);
            this.tbSummary.TSettings.Cells.Add(fTbCell4);
            this.tbSummary.TSettings.Cells.Add(fTbCell5);
            this.tbSummary.TSettings.Cells.Add(fTbCell6);
            this.tbSummary.TSettings.Cells.Add(fTbCell7);
            this.tbSummary.TSettings.Cells.Add(fTbCell8);
            this.tbSummary.TSettings.Cells.Add(fTbCell9);
            fTbColumn1.Adjustment = RalvoTia.modeColumnWidthAdjustment.ColumnWidth;
            fTbColumn1.Appearance = RalvoTia.styleAppearance.LinePlus;
            fTbColumn1.Font = null;
            fTbColumn1.Visible = true;
            fTbColumn1.Width = 120;
            fTbColumn2.Adjustment = RalvoTia.modeColumnWidthAdjustment.HideAndFill;
            fTbColumn2.Appearance = RalvoTia.styleAppearance.LinePlus;
            fTbColumn2.Font = null;
            fTbColumn2.Visible = true;
            fTbColumn2.Width = 2;
            fTbColumn3.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            fTbColumn3.Appearance = RalvoTia.styleAppearance.LinePlus;
            fTbColumn3.Font = null;
            fTbColumn3.Visible = true;
            fTbColumn3.Width = 2;
            fTbColumn4.Adjustment = RalvoTia.modeColumnWidthAdjustment.HideAndFill;
            fTbColumn4.Appearance = RalvoTia.styleAppearance.LinePlus;
            fTbColumn4.Font = null;
            fTbColumn4.Visible = true;
            fTbColumn4.Width = 2;
            fTbColumn5.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            fTbColumn5.Appearance = RalvoTia.styleAppearance.LinePlus;
            fTbColumn5.Font = null;
            fTbColumn5.Visible = true;
            fTbColumn5.Width = 2;
            fTbColumn6.Adjustment = RalvoTia.modeColumnWidthAdjustment.HideAndFill;
            fTbColumn6.Appearance = RalvoTia.styleAppearance.LinePlus;
            fTbColumn6.Font = null;
            fTbColumn6.Visible = true;
            fTbColumn6.Width = 2;
            fTbColumn7.Adjustment = RalvoTia.modeColumnWidthAdjustment.HideAndFill;
            fTbColumn7.Appearance = RalvoTia.styleAppearance.LinePlus;
            fTbColumn7.Font = null;
            fTbColumn7.Visible = true;
            fTbColumn7.Width = 2;
            fTbColumn8.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            fTbColumn8.Appearance = RalvoTia.styleAppearance.LinePlus;
            fTbColumn8.Font = null;
            fTbColumn8.Visible = true;
            fTbColumn8.Width = 2;
            fTbColumn9.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            fTbColumn9.Appearance = RalvoTia.styleAppearance.LinePlus;
            fTbColumn9.Font = null;
            fTbColumn9.Visible = false;
            fTbColumn9.Width = 2;
            this.tbSummary.TSettings.Cols.Add(fTbColumn1);
            this.tbSummary.TSettings.Cols.Add(fTbColumn2);
            this.tbSummary.TSettings.Cols.Add(fTbColumn3);
            this.tbSummary.TSettings.Cols.Add(fTbColumn4);
            this.tbSummary.TSettings.Cols.Add(fTbColumn5);
            this.tbSummary.TSettings.Cols.Add(fTbColumn6);
            this.tbSummary.TSettings.Cols.Add(fTbColumn7);
            this.tbSummary.TSettings.Cols.Add(fTbColumn8);
            this.tbSummary.TSettings.Cols.Add(fTbColumn9);
            fTbRow1.Adjustment = RalvoTia.modeRowHeightAdjustment.HideAndFill;
            fTbRow1.Appearance = RalvoTia.styleAppearance.LinePlus;
            fTbRow1.Height = 2;
            fTbRow1.Visible = true;
            this.tbSummary.TSettings.Rows.Add(fTbRow1);
            this.tbSummary.TxId = "";
            this.tbSummary.TxIdValue = "";
            this.tbSummary.TxIOSeqNo = 0;
            this.tbSummary.TxMode = TorneNex.HTSTxMode.TW_SF_CL;
            // 
            // tbNote
            // 
            this.tbNote.AllowUserToAddRows = false;
            this.tbNote.AllowUserToDeleteRows = false;
            this.tbNote.AllowUserToResizeColumns = false;
            this.tbNote.AllowUserToResizeRows = false;
            dataGridViewCellStyle44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle44.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle44.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle44.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbNote.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle44;
            this.tbNote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNote.AutoZoom = false;
            this.tbNote.BackColorIndex = TorneNex.HTSColorIndex.CONTENT_BACKGROUND;
            this.tbNote.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbNote.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbNote.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.tbNote.ColumnHeadersHeight = 29;
            this.tbNote.ColumnHeadersVisible = false;
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle45.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle45.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle45.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle45.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle45.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tbNote.DefaultCellStyle = dataGridViewCellStyle45;
            this.tbNote.EnableHeadersVisualStyles = false;
            this.tbNote.EvenRowBackColorIndex = TorneNex.HTSColorIndex.CONTENT_BACKGROUND;
            this.tbNote.FillColumnsSize = true;
            this.tbNote.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tbNote.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tbNote.IsModeDesigner = false;
            this.tbNote.Location = new System.Drawing.Point(0, 540);
            this.tbNote.Margin = new System.Windows.Forms.Padding(0);
            this.tbNote.MultiSelect = false;
            this.tbNote.Name = "tbNote";
            this.tbNote.OddRowBackColorIndex = TorneNex.HTSColorIndex.CONTENT_BACKGROUND;
            this.tbNote.ReadOnly = true;
            this.tbNote.RowHeadersVisible = false;
            this.tbNote.RowHeadersWidth = 51;
            this.tbNote.RowTemplate.Height = 24;
            this.tbNote.RtsShowyMode = TorneNex.HTSRtsShowyMode.TEXT;
            this.tbNote.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbNote.Size = new System.Drawing.Size(921, 100);
            this.tbNote.TabIndex = 5;
            fTbCell10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell10.Angle = 0F;
            fTbCell10.Attributes = ((ulong)(0ul));
            fTbCell10.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            fTbCell10.Border = false;
            fTbCell10.ColIndex = 0;
            fTbCell10.Font = null;
            fTbCell10.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell10.Gradient = 0;
            fTbCell10.Raw = "";
            fTbCell10.RowIndex = 0;
            fTbCell10.RtsShowyMode = TorneNex.HTSRtsShowyMode.NONE;
            fTbCell10.RtsTime = 0L;
            fTbCell10.Skip = false;
            fTbCell10.Text = "1. 本功能係按照固定公式計算應收付及損益，資料數據僅供參考，若要查詢實際交易對帳單內容請至" +
    "『交割憑單查詢』查詢(約為交易日盤後pm6:00更新)。";
            fTbCell10.TxId = "";
            fTbCell10.TxLength = 0;
            fTbCell10.TxMode = TorneNex.HTSTxMode.TEXT;
            fTbCell10.TxSeqNo = 0;
            fTbCell11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell11.Angle = 0F;
            fTbCell11.Attributes = ((ulong)(0ul));
            fTbCell11.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            fTbCell11.Border = false;
            fTbCell11.ColIndex = 0;
            fTbCell11.Font = null;
            fTbCell11.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell11.Gradient = 0;
            fTbCell11.Raw = "";
            fTbCell11.RowIndex = 1;
            fTbCell11.RtsShowyMode = TorneNex.HTSRtsShowyMode.NONE;
            fTbCell11.RtsTime = 0L;
            fTbCell11.Skip = false;
            fTbCell11.Text = "2. 現股當沖以成交時間先進先出為原則，資券當沖以高賣沖低買為原則。";
            fTbCell11.TxId = "";
            fTbCell11.TxLength = 0;
            fTbCell11.TxMode = TorneNex.HTSTxMode.TEXT;
            fTbCell11.TxSeqNo = 0;
            fTbCell12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell12.Angle = 0F;
            fTbCell12.Attributes = ((ulong)(0ul));
            fTbCell12.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            fTbCell12.Border = false;
            fTbCell12.ColIndex = 0;
            fTbCell12.Font = null;
            fTbCell12.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell12.Gradient = 0;
            fTbCell12.Raw = "";
            fTbCell12.RowIndex = 2;
            fTbCell12.RtsShowyMode = TorneNex.HTSRtsShowyMode.NONE;
            fTbCell12.RtsTime = 0L;
            fTbCell12.Skip = false;
            fTbCell12.Text = "3. 先賣現沖的賣出成交未沖銷部位，賣出價款標示於「擔保品」欄位。";
            fTbCell12.TxId = "";
            fTbCell12.TxLength = 0;
            fTbCell12.TxMode = TorneNex.HTSTxMode.TEXT;
            fTbCell12.TxSeqNo = 0;
            fTbCell13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell13.Angle = 0F;
            fTbCell13.Attributes = ((ulong)(0ul));
            fTbCell13.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            fTbCell13.Border = false;
            fTbCell13.ColIndex = 0;
            fTbCell13.Font = null;
            fTbCell13.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell13.Gradient = 0;
            fTbCell13.Raw = "";
            fTbCell13.RowIndex = 3;
            fTbCell13.RtsShowyMode = TorneNex.HTSRtsShowyMode.NONE;
            fTbCell13.RtsTime = 0L;
            fTbCell13.Skip = false;
            fTbCell13.Text = "4. 此內容不適用：公司債債息、資券現償、保證品抵押保證金。";
            fTbCell13.TxId = "";
            fTbCell13.TxLength = 0;
            fTbCell13.TxMode = TorneNex.HTSTxMode.TEXT;
            fTbCell13.TxSeqNo = 0;
            fTbCell14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell14.Angle = 0F;
            fTbCell14.Attributes = ((ulong)(0ul));
            fTbCell14.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            fTbCell14.Border = true;
            fTbCell14.ColIndex = 1;
            fTbCell14.Font = null;
            fTbCell14.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell14.Gradient = 0;
            fTbCell14.Raw = "";
            fTbCell14.RowIndex = 0;
            fTbCell14.RtsShowyMode = TorneNex.HTSRtsShowyMode.NONE;
            fTbCell14.RtsTime = 0L;
            fTbCell14.Skip = false;
            fTbCell14.Text = "";
            fTbCell14.TxId = "";
            fTbCell14.TxLength = 0;
            fTbCell14.TxMode = TorneNex.HTSTxMode.TEXT;
            fTbCell14.TxSeqNo = 0;
            fTbCell15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell15.Angle = 0F;
            fTbCell15.Attributes = ((ulong)(0ul));
            fTbCell15.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            fTbCell15.Border = false;
            fTbCell15.ColIndex = 1;
            fTbCell15.Font = null;
            fTbCell15.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell15.Gradient = 0;
            fTbCell15.Raw = "";
            fTbCell15.RowIndex = 1;
            fTbCell15.RtsShowyMode = TorneNex.HTSRtsShowyMode.NONE;
            fTbCell15.RtsTime = 0L;
            fTbCell15.Skip = false;
            fTbCell15.Text = "6. 本系統提供之資料僅供參考，如有問題請洽您所屬營業員查詢。";
            fTbCell15.TxId = "";
            fTbCell15.TxLength = 0;
            fTbCell15.TxMode = TorneNex.HTSTxMode.TEXT;
            fTbCell15.TxSeqNo = 0;
            fTbCell16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell16.Angle = 0F;
            fTbCell16.Attributes = ((ulong)(0ul));
            fTbCell16.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            fTbCell16.Border = false;
            fTbCell16.ColIndex = 1;
            fTbCell16.Font = null;
            fTbCell16.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell16.Gradient = 0;
            fTbCell16.Raw = "";
            fTbCell16.RowIndex = 2;
            fTbCell16.RtsShowyMode = TorneNex.HTSRtsShowyMode.NONE;
            fTbCell16.RtsTime = 0L;
            fTbCell16.Skip = false;
            fTbCell16.Text = "7. 如為黃金現貨，買進、賣出金額之計算為成交量*成交單價*10。";
            fTbCell16.TxId = "";
            fTbCell16.TxLength = 0;
            fTbCell16.TxMode = TorneNex.HTSTxMode.TEXT;
            fTbCell16.TxSeqNo = 0;
            fTbCell17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell17.Angle = 0F;
            fTbCell17.Attributes = ((ulong)(0ul));
            fTbCell17.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            fTbCell17.Border = false;
            fTbCell17.ColIndex = 1;
            fTbCell17.Font = null;
            fTbCell17.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell17.Gradient = 0;
            fTbCell17.Raw = "";
            fTbCell17.RowIndex = 3;
            fTbCell17.RtsShowyMode = TorneNex.HTSRtsShowyMode.NONE;
            fTbCell17.RtsTime = 0L;
            fTbCell17.Skip = false;
            fTbCell17.Text = "8.【不限用途款項借貸擔保品賣出成交之金額】需先償還借款，因此應收付款金額＝０。";
            fTbCell17.TxId = "";
            fTbCell17.TxLength = 0;
            fTbCell17.TxMode = TorneNex.HTSTxMode.TEXT;
            fTbCell17.TxSeqNo = 0;
            fTbCell18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell18.Angle = 0F;
            fTbCell18.Attributes = ((ulong)(0ul));
            fTbCell18.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            fTbCell18.Border = true;
            fTbCell18.ColIndex = 0;
            fTbCell18.Font = null;
            fTbCell18.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell18.Gradient = 0;
            fTbCell18.Raw = "";
            fTbCell18.RowIndex = 4;
            fTbCell18.RtsShowyMode = TorneNex.HTSRtsShowyMode.NONE;
            fTbCell18.RtsTime = 0L;
            fTbCell18.Skip = false;
            fTbCell18.Text = "5. 若因不可抗之因素導致系統資料異常，請洽本公司客服中心或您所屬營業員查詢。";
            fTbCell18.TxId = "";
            fTbCell18.TxLength = 0;
            fTbCell18.TxMode = TorneNex.HTSTxMode.TEXT;
            fTbCell18.TxSeqNo = 0;
            fTbCell19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell19.Angle = 0F;
            fTbCell19.Attributes = ((ulong)(0ul));
            fTbCell19.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            fTbCell19.Border = true;
            fTbCell19.ColIndex = 1;
            fTbCell19.Font = null;
            fTbCell19.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell19.Gradient = 0;
            fTbCell19.Raw = "";
            fTbCell19.RowIndex = 4;
            fTbCell19.RtsShowyMode = TorneNex.HTSRtsShowyMode.NONE;
            fTbCell19.RtsTime = 0L;
            fTbCell19.Skip = false;
            fTbCell19.Text = "";
            fTbCell19.TxId = "";
            fTbCell19.TxLength = 0;
            fTbCell19.TxMode = TorneNex.HTSTxMode.TEXT;
            fTbCell19.TxSeqNo = 0;
            this.tbNote.TSettings.Cells.Add(fTbCell10);
            this.tbNote.TSettings.Cells.Add(fTbCell11);
            this.tbNote.TSettings.Cells.Add(fTbCell12);
            this.tbNote.TSettings.Cells.Add(fTbCell13);
            this.tbNote.TSettings.Cells.Add(fTbCell14);
            this.tbNote.TSettings.Cells.Add(fTbCell15);
            this.tbNote.TSettings.Cells.Add(fTbCell16);
            this.tbNote.TSettings.Cells.Add(fTbCell17);
            this.tbNote.TSettings.Cells.Add(fTbCell18);
            this.tbNote.TSettings.Cells.Add(fTbCell19);
            fTbColumn10.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            fTbColumn10.Appearance = RalvoTia.styleAppearance.LinePlus;
            fTbColumn10.Font = null;
            fTbColumn10.Visible = true;
            fTbColumn10.Width = 2;
            fTbColumn11.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            fTbColumn11.Appearance = RalvoTia.styleAppearance.LinePlus;
            fTbColumn11.Font = null;
            fTbColumn11.Visible = true;
            fTbColumn11.Width = 2;
            this.tbNote.TSettings.Cols.Add(fTbColumn10);
            this.tbNote.TSettings.Cols.Add(fTbColumn11);
            this.tbNote.TSettings.Mergeds.Add(new System.Drawing.Rectangle(0, 0, 2, 1));
            fTbRow2.Adjustment = RalvoTia.modeRowHeightAdjustment.HideAndFill;
            fTbRow2.Appearance = RalvoTia.styleAppearance.LinePlus;
            fTbRow2.Height = 2;
            fTbRow2.Visible = true;
            fTbRow3.Adjustment = RalvoTia.modeRowHeightAdjustment.HideAndFill;
            fTbRow3.Appearance = RalvoTia.styleAppearance.LinePlus;
            fTbRow3.Height = 2;
            fTbRow3.Visible = true;
            fTbRow4.Adjustment = RalvoTia.modeRowHeightAdjustment.HideAndFill;
            fTbRow4.Appearance = RalvoTia.styleAppearance.LinePlus;
            fTbRow4.Height = 2;
            fTbRow4.Visible = true;
            fTbRow5.Adjustment = RalvoTia.modeRowHeightAdjustment.HideAndFill;
            fTbRow5.Appearance = RalvoTia.styleAppearance.LinePlus;
            fTbRow5.Height = 2;
            fTbRow5.Visible = true;
            fTbRow6.Adjustment = RalvoTia.modeRowHeightAdjustment.HideAndFill;
            fTbRow6.Appearance = RalvoTia.styleAppearance.LinePlus;
            fTbRow6.Height = 2;
            fTbRow6.Visible = true;
            this.tbNote.TSettings.Rows.Add(fTbRow2);
            this.tbNote.TSettings.Rows.Add(fTbRow3);
            this.tbNote.TSettings.Rows.Add(fTbRow4);
            this.tbNote.TSettings.Rows.Add(fTbRow5);
            this.tbNote.TSettings.Rows.Add(fTbRow6);
            this.tbNote.TxId = "";
            this.tbNote.TxIdValue = "";
            this.tbNote.TxIOSeqNo = 0;
            this.tbNote.TxMode = TorneNex.HTSTxMode.TEXT;
            // 
            // btnRefresh
            // 
            this.btnRefresh.AutoEllipsisEx = false;
            this.btnRefresh.AutoZoom = false;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.CustomBackgroundColor = false;
            this.btnRefresh.FocusedWithoutFrame = true;
            this.btnRefresh.Location = new System.Drawing.Point(229, 0);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnRefresh.SelectedEx = false;
            this.btnRefresh.Size = new System.Drawing.Size(26, 24);
            this.btnRefresh.TabIndex = 15;
            this.btnRefresh.Text = "重新查詢";
            this.btnRefresh.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnRefresh.ToolTipText = "";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // comboKind
            // 
            this.comboKind.Attributes = ((ulong)(0ul));
            this.comboKind.AutoTrigger = false;
            this.comboKind.AutoZoom = false;
            this.comboKind.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.comboKind.CustomBackgroundColor = false;
            this.comboKind.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboKind.DropDownHeight = 184;
            this.comboKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboKind.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboKind.FormattingEnabled = true;
            this.comboKind.IntegralHeight = false;
            this.comboKind.ItemHeight = 18;
            taxComboItem1.code = "";
            taxComboItem1.image = null;
            taxComboItem1.name = "全部";
            taxComboItem1.tag = null;
            taxComboItem1.type = TorneNex.HTSMember.NONE;
            taxComboItem2.code = "E";
            taxComboItem2.image = null;
            taxComboItem2.name = "ETF";
            taxComboItem2.tag = null;
            taxComboItem2.type = TorneNex.HTSMember.NONE;
            taxComboItem3.code = "W";
            taxComboItem3.image = null;
            taxComboItem3.name = "權證";
            taxComboItem3.tag = null;
            taxComboItem3.type = TorneNex.HTSMember.NONE;
            this.comboKind.Items.AddRange(new object[] {
            taxComboItem1,
            taxComboItem2,
            taxComboItem3});
            this.comboKind.Location = new System.Drawing.Point(299, 0);
            this.comboKind.Margin = new System.Windows.Forms.Padding(0);
            this.comboKind.Name = "comboKind";
            this.comboKind.Size = new System.Drawing.Size(60, 24);
            this.comboKind.Skip = false;
            this.comboKind.TabIndex = 13;
            this.comboKind.ToUpper = true;
            this.comboKind.TxId = "";
            this.comboKind.TxIOSeqNo = 0;
            this.comboKind.TxLength = 0;
            this.comboKind.TxMode = TorneNex.HTSTxMode.TEXT;
            this.comboKind.SelectedIndexChanged += new System.EventHandler(this.comboKind_SelectedIndexChanged);
            // 
            // labKind
            // 
            this.labKind.Angle = 0F;
            this.labKind.Attributes = ((ulong)(0ul));
            this.labKind.AutoSize = true;
            this.labKind.AutoZoom = false;
            this.labKind.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.labKind.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labKind.ForeColorIndex = TorneNex.HTSColorIndex.CONTENT_FOREGROUND_5;
            this.labKind.Gradient = 0;
            this.labKind.Location = new System.Drawing.Point(257, 0);
            this.labKind.Margin = new System.Windows.Forms.Padding(0);
            this.labKind.Name = "labKind";
            this.labKind.RawData = "";
            this.labKind.RtsShowyMode = TorneNex.HTSRtsShowyMode.TEXT_AND_FORECOLOR;
            this.labKind.Size = new System.Drawing.Size(42, 19);
            this.labKind.Skip = false;
            this.labKind.TabIndex = 14;
            this.labKind.Text = "種類:";
            this.labKind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labKind.TxId = "";
            this.labKind.TxIOSeqNo = 0;
            this.labKind.TxLength = 0;
            this.labKind.TxMode = TorneNex.HTSTxMode.TEXT;
            this.labKind.UnitFormat = "";
            // 
            // comboCurrency
            // 
            this.comboCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboCurrency.Attributes = ((ulong)(0ul));
            this.comboCurrency.AutoTrigger = true;
            this.comboCurrency.AutoZoom = false;
            this.comboCurrency.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.comboCurrency.CustomBackgroundColor = false;
            this.comboCurrency.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboCurrency.DropDownHeight = 174;
            this.comboCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCurrency.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboCurrency.FormattingEnabled = true;
            this.comboCurrency.IntegralHeight = false;
            this.comboCurrency.ItemHeight = 17;
            this.comboCurrency.Location = new System.Drawing.Point(0, 516);
            this.comboCurrency.Margin = new System.Windows.Forms.Padding(0);
            this.comboCurrency.Name = "comboCurrency";
            this.comboCurrency.Size = new System.Drawing.Size(120, 23);
            this.comboCurrency.Skip = false;
            this.comboCurrency.TabIndex = 16;
            this.comboCurrency.ToUpper = true;
            this.comboCurrency.TxId = "";
            this.comboCurrency.TxIOSeqNo = 0;
            this.comboCurrency.TxLength = 0;
            this.comboCurrency.TxMode = TorneNex.HTSTxMode.TEXT;
            this.comboCurrency.SelectedIndexChanged += new System.EventHandler(this.comboCurrency_SelectedIndexChanged);
            // 
            // btnSelSymb
            // 
            this.btnSelSymb.AutoEllipsisEx = false;
            this.btnSelSymb.AutoZoom = false;
            this.btnSelSymb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelSymb.CustomBackgroundColor = false;
            this.btnSelSymb.Enabled = false;
            this.btnSelSymb.FocusedWithoutFrame = true;
            this.btnSelSymb.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelSymb.Location = new System.Drawing.Point(548, 0);
            this.btnSelSymb.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelSymb.Name = "btnSelSymb";
            this.btnSelSymb.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSelSymb.SelectedEx = false;
            this.btnSelSymb.Size = new System.Drawing.Size(26, 24);
            this.btnSelSymb.TabIndex = 18;
            this.btnSelSymb.Text = "選擇商品";
            this.btnSelSymb.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnSelSymb.ToolTipText = "";
            this.btnSelSymb.UseVisualStyleBackColor = true;
            this.btnSelSymb.Click += new System.EventHandler(this.btnSelSymb_Click);
            // 
            // comboSymb
            // 
            this.comboSymb.Attributes = ((ulong)(0ul));
            this.comboSymb.AutoTrigger = false;
            this.comboSymb.AutoZoom = false;
            this.comboSymb.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.comboSymb.CustomBackgroundColor = false;
            this.comboSymb.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboSymb.DropDownHeight = 184;
            this.comboSymb.Enabled = false;
            this.comboSymb.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.comboSymb.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboSymb.FormattingEnabled = true;
            this.comboSymb.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboSymb.IntegralHeight = false;
            this.comboSymb.ItemHeight = 18;
            this.comboSymb.Location = new System.Drawing.Point(449, 0);
            this.comboSymb.Margin = new System.Windows.Forms.Padding(0);
            this.comboSymb.Name = "comboSymb";
            this.comboSymb.Size = new System.Drawing.Size(100, 24);
            this.comboSymb.Skip = false;
            this.comboSymb.TabIndex = 17;
            this.comboSymb.ToUpper = true;
            this.comboSymb.TxId = "1011";
            this.comboSymb.TxIOSeqNo = 0;
            this.comboSymb.TxLength = 0;
            this.comboSymb.TxMode = TorneNex.HTSTxMode.TEXT;
            this.comboSymb.onPressEnter += new TorneNex.eventPressEnter(this.comboSymb_onPressEnter);
            this.comboSymb.SelectedValueChanged += new System.EventHandler(this.comboSymb_SelectedValueChanged);
            // 
            // cbSymb
            // 
            this.cbSymb.AutoSize = true;
            this.cbSymb.AutoZoom = false;
            this.cbSymb.BackColorIndex = TorneNex.HTSColorIndex.EMPTY;
            this.cbSymb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbSymb.ForeColorIndex = TorneNex.HTSColorIndex.CONTENT_FOREGROUND_5;
            this.cbSymb.Location = new System.Drawing.Point(365, 0);
            this.cbSymb.Margin = new System.Windows.Forms.Padding(0);
            this.cbSymb.Name = "cbSymb";
            this.cbSymb.Size = new System.Drawing.Size(88, 23);
            this.cbSymb.TabIndex = 19;
            this.cbSymb.Text = "股票代碼";
            this.cbSymb.UseVisualStyleBackColor = true;
            this.cbSymb.CheckedChanged += new System.EventHandler(this.cbSymb_CheckedChanged);
            // 
            // axSymbol
            // 
            this.axSymbol.AutoZoom = TorneNex.HtsZoomApplyMode.FONT;
            this.axSymbol.AxPopupMenuSetting = ((ulong)(0ul));
            this.axSymbol.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.axSymbol.BackColorIndex = TorneNex.HTSColorIndex.CONTENT_BACKGROUND;
            this.axSymbol.DLL = "";
            this.axSymbol.DLLInitialLoad = true;
            this.axSymbol.Enabled = false;
            this.axSymbol.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.axSymbol.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.axSymbol.Location = new System.Drawing.Point(575, 0);
            this.axSymbol.Margin = new System.Windows.Forms.Padding(0);
            this.axSymbol.Name = "axSymbol";
            this.axSymbol.OptionParams = "";
            this.axSymbol.ProxyProp = 0;
            this.axSymbol.RTSSelfDispatch = false;
            this.axSymbol.RTSUpdateInterval = 50;
            this.axSymbol.Size = new System.Drawing.Size(150, 23);
            this.axSymbol.SymbSync = TorneNex.modeSymbSync.SLAVE;
            this.axSymbol.SymbSyncCode = "";
            this.axSymbol.SymbSyncId = "$.STICK.SYMBOL.INFO.$";
            this.axSymbol.SymbSyncMarket = TorneNex.SymbMarket.TW;
            this.axSymbol.SymbSyncMarketEx = TorneNex.SymbMarket.TW;
            this.axSymbol.SysPalette = true;
            this.axSymbol.TabIndex = 20;
            this.axSymbol.TriggerMode = TorneNex.TriMode.None;
            this.axSymbol.TxCode = "pibopoop";
            this.axSymbol.TxPath = TorneNex.HTSTxPath.NONE;
            this.axSymbol.TxState = ((byte)(2));
            // 
            // timerRefresh
            // 
            this.timerRefresh.Interval = 1000;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // SRTIncome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoZoom = TorneNex.HtsZoomApplyMode.HEIGHT;
            this.AxPopupMenuSetting = ((ulong)(2ul));
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.comboCurrency);
            this.Controls.Add(this.tbSummary);
            this.Controls.Add(this.splitMain);
            this.Controls.Add(this.axSymbol);
            this.Controls.Add(this.btnSelSymb);
            this.Controls.Add(this.comboSymb);
            this.Controls.Add(this.cbSymb);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.comboKind);
            this.Controls.Add(this.labKind);
            this.Controls.Add(this.tbNote);
            this.Controls.Add(this.comboAcc);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "SRTIncome";
            this.ProxyProp = 5;
            this.Size = new System.Drawing.Size(919, 640);
            this.SymbSyncMarket = TorneNex.SymbMarket.TW;
            this.TxCode = "ah351011";
            this.TxPath = TorneNex.HTSTxPath.NEW;
            this.onAfterTxReceive += new TorneNex.eventTxTransaction(this.SRTIncome_onAfterTxReceive);
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
            this.splitMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridInv)).EndInit();
            this.menuSRTIncome.ResumeLayout(false);
            this.panelDT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
