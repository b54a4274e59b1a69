namespace TX_DayTradeEstimate
{
    public partial class TX_DayTradeEstimate : TorneNex.TAxForm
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

        #region 元件設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            TorneNex.TAxComboItem tAxComboItem1 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem2 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem3 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem4 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem5 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem6 = new TorneNex.TAxComboItem();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo1 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo5 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo11 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo12 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo13 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo14 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo15 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo16 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo17 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo18 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo19 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo20 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo21 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo22 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            RalvoTia.FTbCell fTbCell1 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell2 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell3 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell4 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell5 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell6 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell7 = new RalvoTia.FTbCell();
            RalvoTia.FTbColumn fTbColumn1 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn2 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn3 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn4 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn5 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn6 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn7 = new RalvoTia.FTbColumn();
            RalvoTia.FTbRow fTbRow1 = new RalvoTia.FTbRow();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            RalvoTia.MergeHeader mergeHeader1 = new RalvoTia.MergeHeader();
            RalvoTia.MergeHeader mergeHeader2 = new RalvoTia.MergeHeader();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo23 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo24 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo25 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo26 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo27 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo28 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo29 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo30 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo31 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo32 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo33 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo34 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo35 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo36 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo37 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo38 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo39 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo40 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo41 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo42 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo43 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo44 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo45 = new TorneNex.HTSZoomBase.BaseFontInfo();
            this.btnCur = new RalvoTia.TAxButton();
            this.btnMkt = new RalvoTia.TAxButton();
            this.btnUp = new RalvoTia.TAxButton();
            this.btnLow = new RalvoTia.TAxButton();
            this.btnFast = new RalvoTia.TAxButton();
            this.btnBase = new RalvoTia.TAxButton();
            this.comboAcno = new RalvoTia.TAxComboBox();
            this.btnRefresh = new RalvoTia.TAxButton();
            this.btnDT = new RalvoTia.TAxButton();
            this.label1 = new System.Windows.Forms.Label();
            this.comboType = new RalvoTia.TAxComboBox();
            this.comboShow = new RalvoTia.TAxComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSelSymb = new RalvoTia.TAxButton();
            this.comboSymb = new RalvoTia.TAxComboBox();
            this.tAxCheckEnableSymb = new RalvoTia.TAxCheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.FeeDiscount = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.DLimitFee = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.TaxRate = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.LendFeeRate = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.UzGrid = new QuaraNo.TAxGridEx();
            this.ColCheck = new RalvoTia.TAxGridExCheckBoxColumn();
            this.ColAcct = new RalvoTia.TAxGridTextBoxColumn();
            this.ColName = new RalvoTia.TAxGridTextBoxColumn();
            this.ColSymbName = new RalvoTia.TAxGridTextBoxColumn();
            this.ColSymb = new RalvoTia.TAxGridTextBoxColumn();
            this.ColBSType = new RalvoTia.TAxGridTextBoxColumn();
            this.ColAction = new RalvoTia.TAxGridExButtonColumn();
            this.ColEnableDT = new RalvoTia.TAxGridTextBoxColumn();
            this.ColQty = new RalvoTia.TAxGridTextBoxColumn();
            this.ColInOrderQty = new RalvoTia.TAxGridTextBoxColumn();
            this.ColAvgDealPrice = new RalvoTia.TAxGridTextBoxColumn();
            this.ColCost = new RalvoTia.TAxGridTextBoxColumn();
            this.ColOrderVol = new QuaraNo.TAxGridExAmountColumn();
            this.ColOrderPrice = new QuaraNo.TAxGridExPriceColumn();
            this.ColCurrentPrice = new RalvoTia.TAxGridTextBoxColumn();
            this.ColUpDn = new RalvoTia.TAxGridTextBoxColumn();
            this.ColBreakEven = new RalvoTia.TAxGridTextBoxColumn();
            this.ColUnrealizePL = new RalvoTia.TAxGridTextBoxColumn();
            this.ColUnrealizeRate = new RalvoTia.TAxGridTextBoxColumn();
            this.ColRealizePL = new RalvoTia.TAxGridTextBoxColumn();
            this.ColTotalStockPL = new RalvoTia.TAxGridTextBoxColumn();
            this.ColDetail = new RalvoTia.TAxGridExButtonColumn();
            this.miUz = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miUzColEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.TableTotal = new RalvoTia.TAxTable();
            this.labelTips = new System.Windows.Forms.Label();
            this.btnRBBottom = new RalvoTia.TAxRegionButton();
            this.RzGrid = new RalvoTia.TAxGrid();
            this.Col2Num = new RalvoTia.TAxGridTextBoxColumn();
            this.Col2Acct = new RalvoTia.TAxGridTextBoxColumn();
            this.Col2Name = new RalvoTia.TAxGridTextBoxColumn();
            this.Col2SymbName = new RalvoTia.TAxGridTextBoxColumn();
            this.Col2Symb = new RalvoTia.TAxGridTextBoxColumn();
            this.Col2DTType = new RalvoTia.TAxGridTextBoxColumn();
            this.Col2DTQty = new RalvoTia.TAxGridTextBoxColumn();
            this.Col2_B_AvgPrice = new RalvoTia.TAxGridTextBoxColumn();
            this.Col2_B_Price = new RalvoTia.TAxGridTextBoxColumn();
            this.Col2_B_HandFee = new RalvoTia.TAxGridTextBoxColumn();
            this.Col2_S_AvgPrice = new RalvoTia.TAxGridTextBoxColumn();
            this.Col2_S_Price = new RalvoTia.TAxGridTextBoxColumn();
            this.Col2_S_HandFee = new RalvoTia.TAxGridTextBoxColumn();
            this.Col2Tax = new RalvoTia.TAxGridTextBoxColumn();
            this.Col2LendHandFee = new RalvoTia.TAxGridTextBoxColumn();
            this.Col2Cost = new RalvoTia.TAxGridTextBoxColumn();
            this.Col2RealizePL = new RalvoTia.TAxGridTextBoxColumn();
            this.Col2EstimatedRate = new RalvoTia.TAxGridTextBoxColumn();
            this.Col2Detail = new RalvoTia.TAxGridExButtonColumn();
            this.btnRegion = new RalvoTia.TAxRegionButton();
            this.RtsGrid = new RalvoTia.TAxGrid();
            this.ColRts = new RalvoTia.TAxGridTextBoxColumn();
            this.ColRtsCode = new RalvoTia.TAxGridTextBoxColumn();
            this.ColRtsCurrent = new RalvoTia.TAxGridTextBoxColumn();
            this.ColRtsUpdn = new RalvoTia.TAxGridTextBoxColumn();
            this.labSymbName = new System.Windows.Forms.Label();
            this.tAxCheckFilterDT = new RalvoTia.TAxCheckBox();
            this.label11 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.FeeDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DLimitFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LendFeeRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UzGrid)).BeginInit();
            this.miUz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TableTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RzGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RtsGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCur
            // 
            this.btnCur.AutoEllipsisEx = false;
            this.btnCur.AutoZoom = false;
            this.btnCur.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCur.CustomBackgroundColor = false;
            this.btnCur.FocusedWithoutFrame = true;
            this.btnCur.Location = new System.Drawing.Point(54, 25);
            this.btnCur.Margin = new System.Windows.Forms.Padding(0);
            this.btnCur.Name = "btnCur";
            this.btnCur.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnCur.SelectedEx = false;
            this.btnCur.Size = new System.Drawing.Size(26, 23);
            this.btnCur.TabIndex = 0;
            this.btnCur.Text = "現";
            this.btnCur.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnCur.ToolTipText = "";
            this.btnCur.UseVisualStyleBackColor = true;
            this.btnCur.Click += new System.EventHandler(this.btnCur_Click);
            // 
            // btnMkt
            // 
            this.btnMkt.AutoEllipsisEx = false;
            this.btnMkt.AutoZoom = false;
            this.btnMkt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMkt.CustomBackgroundColor = false;
            this.btnMkt.FocusedWithoutFrame = true;
            this.btnMkt.Location = new System.Drawing.Point(79, 25);
            this.btnMkt.Margin = new System.Windows.Forms.Padding(0);
            this.btnMkt.Name = "btnMkt";
            this.btnMkt.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnMkt.SelectedEx = false;
            this.btnMkt.Size = new System.Drawing.Size(26, 23);
            this.btnMkt.TabIndex = 1;
            this.btnMkt.Text = "市";
            this.btnMkt.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnMkt.ToolTipText = "";
            this.btnMkt.UseVisualStyleBackColor = true;
            this.btnMkt.Click += new System.EventHandler(this.btnMkt_Click);
            // 
            // btnUp
            // 
            this.btnUp.AutoEllipsisEx = false;
            this.btnUp.AutoZoom = false;
            this.btnUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUp.CustomBackgroundColor = false;
            this.btnUp.FocusedWithoutFrame = true;
            this.btnUp.ForeColor = System.Drawing.Color.Red;
            this.btnUp.Location = new System.Drawing.Point(104, 25);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.Name = "btnUp";
            this.btnUp.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnUp.SelectedEx = false;
            this.btnUp.Size = new System.Drawing.Size(26, 23);
            this.btnUp.TabIndex = 2;
            this.btnUp.Text = "漲";
            this.btnUp.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnUp.ToolTipText = "";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnLow
            // 
            this.btnLow.AutoEllipsisEx = false;
            this.btnLow.AutoZoom = false;
            this.btnLow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLow.CustomBackgroundColor = false;
            this.btnLow.FocusedWithoutFrame = true;
            this.btnLow.ForeColor = System.Drawing.Color.Green;
            this.btnLow.Location = new System.Drawing.Point(129, 25);
            this.btnLow.Margin = new System.Windows.Forms.Padding(0);
            this.btnLow.Name = "btnLow";
            this.btnLow.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnLow.SelectedEx = false;
            this.btnLow.Size = new System.Drawing.Size(26, 23);
            this.btnLow.TabIndex = 3;
            this.btnLow.Text = "跌";
            this.btnLow.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnLow.ToolTipText = "";
            this.btnLow.UseVisualStyleBackColor = true;
            this.btnLow.Click += new System.EventHandler(this.btnLow_Click);
            // 
            // btnFast
            // 
            this.btnFast.AutoEllipsisEx = false;
            this.btnFast.AutoZoom = false;
            this.btnFast.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFast.CustomBackgroundColor = false;
            this.btnFast.FocusedWithoutFrame = true;
            this.btnFast.ForeColor = System.Drawing.Color.Purple;
            this.btnFast.Location = new System.Drawing.Point(179, 25);
            this.btnFast.Margin = new System.Windows.Forms.Padding(0);
            this.btnFast.Name = "btnFast";
            this.btnFast.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnFast.SelectedEx = false;
            this.btnFast.Size = new System.Drawing.Size(26, 23);
            this.btnFast.TabIndex = 4;
            this.btnFast.Text = "速";
            this.btnFast.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnFast.ToolTipText = "";
            this.btnFast.UseVisualStyleBackColor = true;
            this.btnFast.Click += new System.EventHandler(this.btnFast_Click);
            // 
            // btnBase
            // 
            this.btnBase.AutoEllipsisEx = false;
            this.btnBase.AutoZoom = false;
            this.btnBase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBase.CustomBackgroundColor = false;
            this.btnBase.FocusedWithoutFrame = true;
            this.btnBase.ForeColor = System.Drawing.Color.Blue;
            this.btnBase.Location = new System.Drawing.Point(154, 25);
            this.btnBase.Margin = new System.Windows.Forms.Padding(0);
            this.btnBase.Name = "btnBase";
            this.btnBase.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnBase.SelectedEx = false;
            this.btnBase.Size = new System.Drawing.Size(26, 23);
            this.btnBase.TabIndex = 5;
            this.btnBase.Text = "平";
            this.btnBase.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnBase.ToolTipText = "";
            this.btnBase.UseVisualStyleBackColor = true;
            this.btnBase.Click += new System.EventHandler(this.btnBase_Click);
            // 
            // comboAcno
            // 
            this.comboAcno.Attributes = ((ulong)(0ul));
            this.comboAcno.AutoTrigger = false;
            this.comboAcno.AutoZoom = false;
            this.comboAcno.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboAcno.CustomBackgroundColor = false;
            this.comboAcno.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAcno.DropDownHeight = 184;
            this.comboAcno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAcno.DropDownWidth = 296;
            this.comboAcno.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.comboAcno.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboAcno.FormattingEnabled = true;
            this.comboAcno.IntegralHeight = false;
            this.comboAcno.ItemHeight = 18;
            this.comboAcno.Location = new System.Drawing.Point(0, 0);
            this.comboAcno.Margin = new System.Windows.Forms.Padding(0);
            this.comboAcno.Name = "comboAcno";
            this.comboAcno.Size = new System.Drawing.Size(240, 24);
            this.comboAcno.Skip = false;
            this.comboAcno.TabIndex = 7;
            this.comboAcno.ToUpper = true;
            this.comboAcno.TxId = "ACCNAS";
            this.comboAcno.TxIOSeqNo = ((ushort)(2));
            this.comboAcno.TxLength = ((short)(12));
            this.comboAcno.TxMode = TorneNex.HTSTxMode.OneShot;
            this.comboAcno.SelectedIndexChanged += new System.EventHandler(this.comboAcno_SelectedIndexChanged);
            // 
            // btnRefresh
            // 
            this.btnRefresh.AutoEllipsisEx = false;
            this.btnRefresh.AutoZoom = false;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.CustomBackgroundColor = false;
            this.btnRefresh.FocusedWithoutFrame = true;
            this.btnRefresh.Location = new System.Drawing.Point(1111, 0);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnRefresh.SelectedEx = false;
            this.btnRefresh.Size = new System.Drawing.Size(73, 24);
            this.btnRefresh.TabIndex = 9;
            this.btnRefresh.Text = "重新查詢";
            this.btnRefresh.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnRefresh.ToolTipText = "";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnDT
            // 
            this.btnDT.AutoEllipsisEx = false;
            this.btnDT.AutoZoom = false;
            this.btnDT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDT.CustomBackgroundColor = false;
            this.btnDT.FocusedWithoutFrame = true;
            this.btnDT.Location = new System.Drawing.Point(206, 25);
            this.btnDT.Margin = new System.Windows.Forms.Padding(0);
            this.btnDT.Name = "btnDT";
            this.btnDT.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnDT.SelectedEx = false;
            this.btnDT.Size = new System.Drawing.Size(73, 23);
            this.btnDT.TabIndex = 10;
            this.btnDT.Text = "當沖送出";
            this.btnDT.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnDT.ToolTipText = "";
            this.btnDT.UseVisualStyleBackColor = true;
            this.btnDT.Click += new System.EventHandler(this.btnDT_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(256, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 19);
            this.label1.TabIndex = 11;
            this.label1.Text = "類別";
            // 
            // comboType
            // 
            this.comboType.Attributes = ((ulong)(0ul));
            this.comboType.AutoTrigger = true;
            this.comboType.AutoZoom = false;
            this.comboType.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboType.CustomBackgroundColor = false;
            this.comboType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboType.DropDownHeight = 184;
            this.comboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboType.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.comboType.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboType.FormattingEnabled = true;
            this.comboType.IntegralHeight = false;
            this.comboType.ItemHeight = 18;
            tAxComboItem1.code = "0";
            tAxComboItem1.image = null;
            tAxComboItem1.name = "全部";
            tAxComboItem1.tag = null;
            tAxComboItem1.type = TorneNex.HTSMember.Normal;
            tAxComboItem2.code = "1";
            tAxComboItem2.image = null;
            tAxComboItem2.name = "現股";
            tAxComboItem2.tag = null;
            tAxComboItem2.type = TorneNex.HTSMember.Normal;
            tAxComboItem3.code = "2";
            tAxComboItem3.image = null;
            tAxComboItem3.name = "資券";
            tAxComboItem3.tag = null;
            tAxComboItem3.type = TorneNex.HTSMember.Normal;
            this.comboType.Items.AddRange(new object[] {
            tAxComboItem1,
            tAxComboItem2,
            tAxComboItem3});
            this.comboType.Location = new System.Drawing.Point(294, 0);
            this.comboType.Margin = new System.Windows.Forms.Padding(0);
            this.comboType.Name = "comboType";
            this.comboType.Size = new System.Drawing.Size(67, 24);
            this.comboType.Skip = false;
            this.comboType.TabIndex = 75;
            this.comboType.ToUpper = true;
            this.comboType.TxId = "";
            this.comboType.TxIOSeqNo = ((ushort)(0));
            this.comboType.TxLength = ((short)(0));
            this.comboType.TxMode = TorneNex.HTSTxMode.OneShot;
            this.comboType.SelectedIndexChanged += new System.EventHandler(this.comboType_SelectedIndexChanged);
            // 
            // comboShow
            // 
            this.comboShow.Attributes = ((ulong)(0ul));
            this.comboShow.AutoTrigger = true;
            this.comboShow.AutoZoom = false;
            this.comboShow.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboShow.CustomBackgroundColor = false;
            this.comboShow.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboShow.DropDownHeight = 184;
            this.comboShow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboShow.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.comboShow.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboShow.FormattingEnabled = true;
            this.comboShow.IntegralHeight = false;
            this.comboShow.ItemHeight = 18;
            tAxComboItem4.code = "0";
            tAxComboItem4.image = null;
            tAxComboItem4.name = "全部";
            tAxComboItem4.tag = null;
            tAxComboItem4.type = TorneNex.HTSMember.Normal;
            tAxComboItem5.code = "1";
            tAxComboItem5.image = null;
            tAxComboItem5.name = "今日新增部位";
            tAxComboItem5.tag = null;
            tAxComboItem5.type = TorneNex.HTSMember.Normal;
            tAxComboItem6.code = "2";
            tAxComboItem6.image = null;
            tAxComboItem6.name = "今日已沖銷";
            tAxComboItem6.tag = null;
            tAxComboItem6.type = TorneNex.HTSMember.Normal;
            this.comboShow.Items.AddRange(new object[] {
            tAxComboItem4,
            tAxComboItem5,
            tAxComboItem6});
            this.comboShow.Location = new System.Drawing.Point(408, 0);
            this.comboShow.Margin = new System.Windows.Forms.Padding(0);
            this.comboShow.Name = "comboShow";
            this.comboShow.Size = new System.Drawing.Size(116, 24);
            this.comboShow.Skip = false;
            this.comboShow.TabIndex = 77;
            this.comboShow.ToUpper = true;
            this.comboShow.TxId = "";
            this.comboShow.TxIOSeqNo = ((ushort)(0));
            this.comboShow.TxLength = ((short)(0));
            this.comboShow.TxMode = TorneNex.HTSTxMode.OneShot;
            this.comboShow.SelectedIndexChanged += new System.EventHandler(this.comboShow_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(370, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 19);
            this.label2.TabIndex = 76;
            this.label2.Text = "顯示";
            // 
            // btnSelSymb
            // 
            this.btnSelSymb.AutoEllipsisEx = false;
            this.btnSelSymb.AutoZoom = false;
            this.btnSelSymb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelSymb.CustomBackgroundColor = false;
            this.btnSelSymb.Enabled = false;
            this.btnSelSymb.FocusedWithoutFrame = true;
            this.btnSelSymb.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnSelSymb.Location = new System.Drawing.Point(717, 0);
            this.btnSelSymb.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelSymb.Name = "btnSelSymb";
            this.btnSelSymb.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSelSymb.SelectedEx = false;
            this.btnSelSymb.Size = new System.Drawing.Size(24, 24);
            this.btnSelSymb.TabIndex = 79;
            this.btnSelSymb.Text = "選擇商品";
            this.btnSelSymb.TextAlignEx = RalvoTia.AxButtonTextAlignment.Left;
            this.btnSelSymb.ToolTipText = "";
            this.btnSelSymb.UseVisualStyleBackColor = true;
            this.btnSelSymb.Click += new System.EventHandler(this.btnSelSymb_Click);
            // 
            // comboSymb
            // 
            this.comboSymb.Attributes = ((ulong)(0ul));
            this.comboSymb.AutoTrigger = true;
            this.comboSymb.AutoZoom = false;
            this.comboSymb.BackColor = System.Drawing.SystemColors.Window;
            this.comboSymb.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboSymb.CustomBackgroundColor = false;
            this.comboSymb.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboSymb.DropDownHeight = 184;
            this.comboSymb.Enabled = false;
            this.comboSymb.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboSymb.FormattingEnabled = true;
            this.comboSymb.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.comboSymb.IntegralHeight = false;
            this.comboSymb.ItemHeight = 18;
            this.comboSymb.Location = new System.Drawing.Point(598, 0);
            this.comboSymb.Margin = new System.Windows.Forms.Padding(0);
            this.comboSymb.Name = "comboSymb";
            this.comboSymb.Size = new System.Drawing.Size(120, 24);
            this.comboSymb.Skip = false;
            this.comboSymb.TabIndex = 78;
            this.comboSymb.ToUpper = true;
            this.comboSymb.TxId = "1011";
            this.comboSymb.TxIOSeqNo = ((ushort)(5));
            this.comboSymb.TxLength = ((short)(6));
            this.comboSymb.TxMode = TorneNex.HTSTxMode.OneShot;
            this.comboSymb.SelectedIndexChanged += new System.EventHandler(this.comboSymb_SelectedIndexChanged);
            this.comboSymb.SelectedValueChanged += new System.EventHandler(this.comboSymb_SelectedValueChanged);
            // 
            // tAxCheckEnableSymb
            // 
            this.tAxCheckEnableSymb.AutoSize = true;
            this.tAxCheckEnableSymb.AutoZoom = false;
            this.tAxCheckEnableSymb.BackColor = System.Drawing.SystemColors.Window;
            this.tAxCheckEnableSymb.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.tAxCheckEnableSymb.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxCheckEnableSymb.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tAxCheckEnableSymb.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.tAxCheckEnableSymb.Location = new System.Drawing.Point(543, 1);
            this.tAxCheckEnableSymb.Margin = new System.Windows.Forms.Padding(0);
            this.tAxCheckEnableSymb.Name = "tAxCheckEnableSymb";
            this.tAxCheckEnableSymb.Size = new System.Drawing.Size(58, 23);
            this.tAxCheckEnableSymb.TabIndex = 80;
            this.tAxCheckEnableSymb.Text = "商品";
            this.tAxCheckEnableSymb.UseVisualStyleBackColor = false;
            this.tAxCheckEnableSymb.CheckedChanged += new System.EventHandler(this.tAxCheckEnableSymb_CheckedChanged);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label3.Location = new System.Drawing.Point(0, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 19);
            this.label3.TabIndex = 82;
            this.label3.Text = "委託價";
            // 
            // FeeDiscount
            // 
            this.FeeDiscount.DecimalPlaces = 2;
            this.FeeDiscount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FeeDiscount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.FeeDiscount.Location = new System.Drawing.Point(347, 25);
            this.FeeDiscount.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            131072});
            this.FeeDiscount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.FeeDiscount.Name = "FeeDiscount";
            this.FeeDiscount.Size = new System.Drawing.Size(58, 23);
            this.FeeDiscount.TabIndex = 83;
            this.FeeDiscount.Tag = "6.00";
            this.FeeDiscount.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(293, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 19);
            this.label4.TabIndex = 84;
            this.label4.Text = "手續費";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(405, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(99, 19);
            this.label5.TabIndex = 85;
            this.label5.Text = "折，每筆最低";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(559, 27);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(24, 19);
            this.label6.TabIndex = 87;
            this.label6.Text = "元";
            // 
            // DLimitFee
            // 
            this.DLimitFee.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DLimitFee.Location = new System.Drawing.Point(501, 25);
            this.DLimitFee.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.DLimitFee.Name = "DLimitFee";
            this.DLimitFee.Size = new System.Drawing.Size(58, 23);
            this.DLimitFee.TabIndex = 86;
            this.DLimitFee.Tag = "20";
            this.DLimitFee.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(759, 27);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(22, 19);
            this.label7.TabIndex = 90;
            this.label7.Text = "%";
            // 
            // TaxRate
            // 
            this.TaxRate.DecimalPlaces = 2;
            this.TaxRate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TaxRate.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.TaxRate.Location = new System.Drawing.Point(701, 25);
            this.TaxRate.Name = "TaxRate";
            this.TaxRate.Size = new System.Drawing.Size(58, 23);
            this.TaxRate.TabIndex = 89;
            this.TaxRate.Tag = "0.15";
            this.TaxRate.Value = new decimal(new int[] {
            15,
            0,
            0,
            131072});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(591, 27);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(114, 19);
            this.label8.TabIndex = 88;
            this.label8.Text = "現股當沖交易稅";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(949, 27);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(22, 19);
            this.label9.TabIndex = 93;
            this.label9.Text = "%";
            // 
            // LendFeeRate
            // 
            this.LendFeeRate.DecimalPlaces = 2;
            this.LendFeeRate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LendFeeRate.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.LendFeeRate.Location = new System.Drawing.Point(891, 25);
            this.LendFeeRate.Name = "LendFeeRate";
            this.LendFeeRate.Size = new System.Drawing.Size(58, 23);
            this.LendFeeRate.TabIndex = 92;
            this.LendFeeRate.Tag = "0.08";
            this.LendFeeRate.Value = new decimal(new int[] {
            8,
            0,
            0,
            131072});
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(796, 27);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(99, 19);
            this.label10.TabIndex = 91;
            this.label10.Text = "融券手續費率";
            // 
            // UzGrid
            // 
            this.UzGrid.AllowUserToAddRows = false;
            this.UzGrid.AllowUserToDeleteRows = false;
            this.UzGrid.AllowUserToOrderColumns = true;
            this.UzGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.UzGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.UzGrid.AutoZoom = false;
            this.UzGrid.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            this.UzGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.UzGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.UzGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.UzGrid.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.UzGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.UzGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.UzGrid.ColumnHeadersHeight = 48;
            this.UzGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColCheck,
            this.ColAcct,
            this.ColName,
            this.ColSymbName,
            this.ColSymb,
            this.ColBSType,
            this.ColAction,
            this.ColEnableDT,
            this.ColQty,
            this.ColInOrderQty,
            this.ColAvgDealPrice,
            this.ColCost,
            this.ColOrderVol,
            this.ColOrderPrice,
            this.ColCurrentPrice,
            this.ColUpDn,
            this.ColBreakEven,
            this.ColUnrealizePL,
            this.ColUnrealizeRate,
            this.ColRealizePL,
            this.ColTotalStockPL,
            this.ColDetail});
            this.UzGrid.ContextMenuStrip = this.miUz;
            this.UzGrid.Cursor = System.Windows.Forms.Cursors.Default;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.UzGrid.DefaultCellStyle = dataGridViewCellStyle5;
            this.UzGrid.EnableHeadersVisualStyles = false;
            this.UzGrid.EvenRowBackColorIndex = ((TorneNex.HTSColorIndex)(140));
            this.UzGrid.FieldSettingExtName = "";
            this.UzGrid.FillColumnsSize = true;
            this.UzGrid.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.UzGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.UzGrid.HeadBackColorIndex = ((TorneNex.HTSColorIndex)(146));
            this.UzGrid.HeadForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.UzGrid.KeepPrevPage = false;
            this.UzGrid.Location = new System.Drawing.Point(0, 49);
            this.UzGrid.Margin = new System.Windows.Forms.Padding(0);
            this.UzGrid.MaxRows = 100;
            this.UzGrid.MergeHeader.RowCount = 2;
            this.UzGrid.MultiSelect = false;
            this.UzGrid.Name = "UzGrid";
            this.UzGrid.OddRowBackColorIndex = ((TorneNex.HTSColorIndex)(140));
            this.UzGrid.PageScroll = false;
            this.UzGrid.PageUpReSend = true;
            this.UzGrid.RowHeadersVisible = false;
            this.UzGrid.RowHeadersWidth = 44;
            this.UzGrid.RowTemplate.Height = 24;
            this.UzGrid.RtsShowyMode = TorneNex.HTSRtsShowyMode.RtsCodeField;
            this.UzGrid.RtsSymbolCode = "";
            this.UzGrid.RtsUpdateMode = RalvoTia.HTSRtsMode.Table;
            this.UzGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.UzGrid.SelectionStyle = TorneNex.HTSSelectionStyle.RowFocusOnly;
            this.UzGrid.Size = new System.Drawing.Size(1665, 181);
            this.UzGrid.SortColName = "";
            this.UzGrid.SortDir = ((byte)(0));
            this.UzGrid.TabIndex = 94;
            this.UzGrid.TxId = "";
            this.UzGrid.TxIOSeqNo = ((ushort)(0));
            this.UzGrid.TxMode = TorneNex.HTSTxMode.OneShot;
            this.UzGrid.VisibleRows = 30;
            this.UzGrid.onCellClickExec += new RalvoTia.TAxGrid.eventCellClickExec(this.UzGrid_onCellClickExec);
            this.UzGrid.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.UzGrid_SortCompare);
            // 
            // ColCheck
            // 
            this.ColCheck.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColCheck.BaseFont = baseFontInfo1;
            this.ColCheck.Check = RalvoTia.CheckFlagEx.Skip;
            this.ColCheck.EditAttribute = 4;
            this.ColCheck.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColCheck.Frozen = true;
            this.ColCheck.HeaderImage = null;
            this.ColCheck.HeaderText = "";
            this.ColCheck.Name = "ColCheck";
            this.ColCheck.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColCheck.Skip = true;
            this.ColCheck.TxCheckedValue = "Y";
            this.ColCheck.TxLength = ((short)(0));
            this.ColCheck.Width = 21;
            this.ColCheck.WidthEx = 20;
            // 
            // ColAcct
            // 
            this.ColAcct.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.ColAcct.Attributes = ((ulong)(0ul));
            this.ColAcct.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColAcct.BaseFont = baseFontInfo2;
            this.ColAcct.EditAttribute = 0;
            this.ColAcct.ExcelHeaderText = "";
            this.ColAcct.Filter = "";
            this.ColAcct.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColAcct.HeaderImage = null;
            this.ColAcct.HeaderText = "帳號";
            this.ColAcct.Name = "ColAcct";
            this.ColAcct.ReadOnly = true;
            this.ColAcct.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColAcct.RtsCode = false;
            this.ColAcct.Skip = false;
            this.ColAcct.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColAcct.TxId = "11011";
            this.ColAcct.TxIdMulti = "";
            this.ColAcct.TxLength = ((short)(0));
            this.ColAcct.Width = 57;
            // 
            // ColName
            // 
            this.ColName.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.ColName.Attributes = ((ulong)(0ul));
            this.ColName.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColName.BaseFont = baseFontInfo3;
            this.ColName.EditAttribute = 0;
            this.ColName.ExcelHeaderText = "";
            this.ColName.Filter = "";
            this.ColName.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColName.HeaderImage = null;
            this.ColName.HeaderText = "姓名";
            this.ColName.Name = "ColName";
            this.ColName.ReadOnly = true;
            this.ColName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColName.RtsCode = false;
            this.ColName.Skip = false;
            this.ColName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColName.TxId = "";
            this.ColName.TxIdMulti = "";
            this.ColName.TxLength = ((short)(0));
            this.ColName.Width = 57;
            // 
            // ColSymbName
            // 
            this.ColSymbName.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.ColSymbName.Attributes = ((ulong)(0ul));
            this.ColSymbName.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColSymbName.BaseFont = baseFontInfo4;
            this.ColSymbName.EditAttribute = 4;
            this.ColSymbName.ExcelHeaderText = "";
            this.ColSymbName.Filter = "";
            this.ColSymbName.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColSymbName.HeaderImage = null;
            this.ColSymbName.HeaderText = "商品名稱";
            this.ColSymbName.Name = "ColSymbName";
            this.ColSymbName.ReadOnly = true;
            this.ColSymbName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSymbName.RtsCode = false;
            this.ColSymbName.Skip = false;
            this.ColSymbName.TxId = "";
            this.ColSymbName.TxIdMulti = "";
            this.ColSymbName.TxLength = ((short)(0));
            this.ColSymbName.Width = 99;
            // 
            // ColSymb
            // 
            this.ColSymb.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.ColSymb.Attributes = ((ulong)(0ul));
            this.ColSymb.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColSymb.BaseFont = baseFontInfo5;
            this.ColSymb.EditAttribute = 3;
            this.ColSymb.ExcelHeaderText = "";
            this.ColSymb.Filter = "";
            this.ColSymb.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColSymb.HeaderImage = null;
            this.ColSymb.HeaderText = "商品Symb";
            this.ColSymb.Name = "ColSymb";
            this.ColSymb.RtsCode = false;
            this.ColSymb.Skip = false;
            this.ColSymb.TxId = "";
            this.ColSymb.TxIdMulti = "";
            this.ColSymb.TxLength = ((short)(0));
            this.ColSymb.Visible = false;
            this.ColSymb.Width = 96;
            // 
            // ColBSType
            // 
            this.ColBSType.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.ColBSType.Attributes = ((ulong)(0ul));
            this.ColBSType.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColBSType.BaseFont = baseFontInfo6;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColBSType.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColBSType.EditAttribute = 4;
            this.ColBSType.ExcelHeaderText = "";
            this.ColBSType.Filter = "";
            this.ColBSType.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColBSType.HeaderImage = null;
            this.ColBSType.HeaderText = "買賣別";
            this.ColBSType.Name = "ColBSType";
            this.ColBSType.ReadOnly = true;
            this.ColBSType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColBSType.RtsCode = false;
            this.ColBSType.Skip = false;
            this.ColBSType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColBSType.TxId = "";
            this.ColBSType.TxIdMulti = "";
            this.ColBSType.TxLength = ((short)(0));
            this.ColBSType.Width = 73;
            // 
            // ColAction
            // 
            this.ColAction.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColAction.BaseFont = baseFontInfo7;
            this.ColAction.ButtonText = "";
            this.ColAction.EditAttribute = 4;
            this.ColAction.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColAction.HeaderImage = null;
            this.ColAction.HeaderText = "動作";
            this.ColAction.Name = "ColAction";
            this.ColAction.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColAction.Width = 57;
            this.ColAction.WidthEx = 60;
            // 
            // ColEnableDT
            // 
            this.ColEnableDT.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.ColEnableDT.Attributes = ((ulong)(0ul));
            this.ColEnableDT.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColEnableDT.BaseFont = baseFontInfo8;
            this.ColEnableDT.EditAttribute = 0;
            this.ColEnableDT.ExcelHeaderText = "";
            this.ColEnableDT.Filter = "";
            this.ColEnableDT.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColEnableDT.HeaderImage = null;
            this.ColEnableDT.HeaderText = "可否當沖";
            this.ColEnableDT.Name = "ColEnableDT";
            this.ColEnableDT.ReadOnly = true;
            this.ColEnableDT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColEnableDT.RtsCode = false;
            this.ColEnableDT.Skip = false;
            this.ColEnableDT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColEnableDT.TxId = "";
            this.ColEnableDT.TxIdMulti = "";
            this.ColEnableDT.TxLength = ((short)(0));
            this.ColEnableDT.Width = 88;
            // 
            // ColQty
            // 
            this.ColQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.ColQty.Attributes = ((ulong)(0ul));
            this.ColQty.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColQty.BaseFont = baseFontInfo9;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColQty.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColQty.EditAttribute = 0;
            this.ColQty.ExcelHeaderText = "";
            this.ColQty.Filter = "";
            this.ColQty.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColQty.HeaderImage = null;
            this.ColQty.HeaderText = "未沖銷";
            this.ColQty.Name = "ColQty";
            this.ColQty.ReadOnly = true;
            this.ColQty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColQty.RtsCode = false;
            this.ColQty.Skip = false;
            this.ColQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColQty.TxId = "";
            this.ColQty.TxIdMulti = "";
            this.ColQty.TxLength = ((short)(0));
            this.ColQty.Width = 73;
            // 
            // ColInOrderQty
            // 
            this.ColInOrderQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.ColInOrderQty.Attributes = ((ulong)(0ul));
            this.ColInOrderQty.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColInOrderQty.BaseFont = baseFontInfo10;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColInOrderQty.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColInOrderQty.EditAttribute = 0;
            this.ColInOrderQty.ExcelHeaderText = "";
            this.ColInOrderQty.Filter = "";
            this.ColInOrderQty.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColInOrderQty.HeaderImage = null;
            this.ColInOrderQty.HeaderText = "未沖銷\r\n委託中";
            this.ColInOrderQty.Name = "ColInOrderQty";
            this.ColInOrderQty.ReadOnly = true;
            this.ColInOrderQty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColInOrderQty.RtsCode = false;
            this.ColInOrderQty.Skip = false;
            this.ColInOrderQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColInOrderQty.TxId = "";
            this.ColInOrderQty.TxIdMulti = "";
            this.ColInOrderQty.TxLength = ((short)(0));
            this.ColInOrderQty.Width = 73;
            // 
            // ColAvgDealPrice
            // 
            this.ColAvgDealPrice.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.ColAvgDealPrice.Attributes = ((ulong)(0ul));
            this.ColAvgDealPrice.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColAvgDealPrice.BaseFont = baseFontInfo11;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColAvgDealPrice.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColAvgDealPrice.EditAttribute = 0;
            this.ColAvgDealPrice.ExcelHeaderText = "";
            this.ColAvgDealPrice.Filter = "";
            this.ColAvgDealPrice.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColAvgDealPrice.HeaderImage = null;
            this.ColAvgDealPrice.HeaderText = "成交均價";
            this.ColAvgDealPrice.Name = "ColAvgDealPrice";
            this.ColAvgDealPrice.ReadOnly = true;
            this.ColAvgDealPrice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColAvgDealPrice.RtsCode = false;
            this.ColAvgDealPrice.Skip = false;
            this.ColAvgDealPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColAvgDealPrice.TxId = "";
            this.ColAvgDealPrice.TxIdMulti = "";
            this.ColAvgDealPrice.TxLength = ((short)(0));
            this.ColAvgDealPrice.Width = 88;
            // 
            // ColCost
            // 
            this.ColCost.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.ColCost.Attributes = ((ulong)(0ul));
            this.ColCost.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColCost.BaseFont = baseFontInfo12;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColCost.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColCost.EditAttribute = 0;
            this.ColCost.ExcelHeaderText = "";
            this.ColCost.Filter = "";
            this.ColCost.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColCost.HeaderImage = null;
            this.ColCost.HeaderText = "投資成本";
            this.ColCost.Name = "ColCost";
            this.ColCost.ReadOnly = true;
            this.ColCost.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColCost.RtsCode = false;
            this.ColCost.Skip = false;
            this.ColCost.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColCost.TxId = "";
            this.ColCost.TxIdMulti = "";
            this.ColCost.TxLength = ((short)(0));
            this.ColCost.Width = 88;
            // 
            // ColOrderVol
            // 
            this.ColOrderVol.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColOrderVol.BaseFont = baseFontInfo13;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.NullValue = null;
            this.ColOrderVol.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColOrderVol.EditAttribute = 4;
            this.ColOrderVol.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColOrderVol.HeaderImage = null;
            this.ColOrderVol.HeaderText = "委託量";
            this.ColOrderVol.Name = "ColOrderVol";
            this.ColOrderVol.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColOrderVol.Width = 84;
            this.ColOrderVol.WidthEx = 84;
            // 
            // ColOrderPrice
            // 
            this.ColOrderPrice.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColOrderPrice.BaseFont = baseFontInfo14;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.NullValue = null;
            this.ColOrderPrice.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColOrderPrice.EditAttribute = 4;
            this.ColOrderPrice.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColOrderPrice.HeaderImage = null;
            this.ColOrderPrice.HeaderText = "委託價";
            this.ColOrderPrice.Name = "ColOrderPrice";
            this.ColOrderPrice.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColOrderPrice.Width = 256;
            this.ColOrderPrice.WidthEx = 256;
            // 
            // ColCurrentPrice
            // 
            this.ColCurrentPrice.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.ColCurrentPrice.Attributes = ((ulong)(1029ul));
            this.ColCurrentPrice.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColCurrentPrice.BaseFont = baseFontInfo15;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColCurrentPrice.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColCurrentPrice.EditAttribute = 0;
            this.ColCurrentPrice.ExcelHeaderText = "";
            this.ColCurrentPrice.Filter = "";
            this.ColCurrentPrice.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColCurrentPrice.HeaderImage = null;
            this.ColCurrentPrice.HeaderText = "即時價";
            this.ColCurrentPrice.Name = "ColCurrentPrice";
            this.ColCurrentPrice.ReadOnly = true;
            this.ColCurrentPrice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColCurrentPrice.RtsCode = false;
            this.ColCurrentPrice.Skip = false;
            this.ColCurrentPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColCurrentPrice.TxId = "22124";
            this.ColCurrentPrice.TxIdMulti = "";
            this.ColCurrentPrice.TxLength = ((short)(0));
            this.ColCurrentPrice.Width = 73;
            // 
            // ColUpDn
            // 
            this.ColUpDn.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.ColUpDn.Attributes = ((ulong)(7ul));
            this.ColUpDn.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColUpDn.BaseFont = baseFontInfo16;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColUpDn.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColUpDn.EditAttribute = 0;
            this.ColUpDn.ExcelHeaderText = "";
            this.ColUpDn.Filter = "";
            this.ColUpDn.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColUpDn.HeaderImage = null;
            this.ColUpDn.HeaderText = "漲跌";
            this.ColUpDn.Name = "ColUpDn";
            this.ColUpDn.ReadOnly = true;
            this.ColUpDn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColUpDn.RtsCode = false;
            this.ColUpDn.Skip = false;
            this.ColUpDn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColUpDn.TxId = "22125";
            this.ColUpDn.TxIdMulti = "";
            this.ColUpDn.TxLength = ((short)(0));
            this.ColUpDn.Width = 57;
            // 
            // ColBreakEven
            // 
            this.ColBreakEven.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.ColBreakEven.Attributes = ((ulong)(0ul));
            this.ColBreakEven.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColBreakEven.BaseFont = baseFontInfo17;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColBreakEven.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColBreakEven.EditAttribute = 0;
            this.ColBreakEven.ExcelHeaderText = "";
            this.ColBreakEven.Filter = "";
            this.ColBreakEven.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColBreakEven.HeaderImage = null;
            this.ColBreakEven.HeaderText = "損益\r\n兩平價";
            this.ColBreakEven.Name = "ColBreakEven";
            this.ColBreakEven.ReadOnly = true;
            this.ColBreakEven.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColBreakEven.RtsCode = false;
            this.ColBreakEven.Skip = false;
            this.ColBreakEven.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColBreakEven.TxId = "";
            this.ColBreakEven.TxIdMulti = "";
            this.ColBreakEven.TxLength = ((short)(0));
            this.ColBreakEven.Width = 73;
            // 
            // ColUnrealizePL
            // 
            this.ColUnrealizePL.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.ColUnrealizePL.Attributes = ((ulong)(4ul));
            this.ColUnrealizePL.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColUnrealizePL.BaseFont = baseFontInfo18;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColUnrealizePL.DefaultCellStyle = dataGridViewCellStyle16;
            this.ColUnrealizePL.EditAttribute = 0;
            this.ColUnrealizePL.ExcelHeaderText = "";
            this.ColUnrealizePL.Filter = "";
            this.ColUnrealizePL.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColUnrealizePL.HeaderImage = null;
            this.ColUnrealizePL.HeaderText = "未實現\r\n損益";
            this.ColUnrealizePL.Name = "ColUnrealizePL";
            this.ColUnrealizePL.ReadOnly = true;
            this.ColUnrealizePL.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColUnrealizePL.RtsCode = false;
            this.ColUnrealizePL.Skip = false;
            this.ColUnrealizePL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColUnrealizePL.TxId = "";
            this.ColUnrealizePL.TxIdMulti = "";
            this.ColUnrealizePL.TxLength = ((short)(0));
            this.ColUnrealizePL.Width = 72;
            // 
            // ColUnrealizeRate
            // 
            this.ColUnrealizeRate.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.ColUnrealizeRate.Attributes = ((ulong)(4ul));
            this.ColUnrealizeRate.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColUnrealizeRate.BaseFont = baseFontInfo19;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColUnrealizeRate.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColUnrealizeRate.EditAttribute = 0;
            this.ColUnrealizeRate.ExcelHeaderText = "";
            this.ColUnrealizeRate.Filter = "";
            this.ColUnrealizeRate.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColUnrealizeRate.HeaderImage = null;
            this.ColUnrealizeRate.HeaderText = "未實現\r\n報酬率";
            this.ColUnrealizeRate.Name = "ColUnrealizeRate";
            this.ColUnrealizeRate.ReadOnly = true;
            this.ColUnrealizeRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColUnrealizeRate.RtsCode = false;
            this.ColUnrealizeRate.Skip = false;
            this.ColUnrealizeRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColUnrealizeRate.TxId = "";
            this.ColUnrealizeRate.TxIdMulti = "";
            this.ColUnrealizeRate.TxLength = ((short)(0));
            this.ColUnrealizeRate.Width = 72;
            // 
            // ColRealizePL
            // 
            this.ColRealizePL.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.ColRealizePL.Attributes = ((ulong)(4ul));
            this.ColRealizePL.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColRealizePL.BaseFont = baseFontInfo20;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColRealizePL.DefaultCellStyle = dataGridViewCellStyle18;
            this.ColRealizePL.EditAttribute = 0;
            this.ColRealizePL.ExcelHeaderText = "";
            this.ColRealizePL.Filter = "";
            this.ColRealizePL.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColRealizePL.HeaderImage = null;
            this.ColRealizePL.HeaderText = "已實現\r\n損益";
            this.ColRealizePL.Name = "ColRealizePL";
            this.ColRealizePL.ReadOnly = true;
            this.ColRealizePL.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColRealizePL.RtsCode = false;
            this.ColRealizePL.Skip = false;
            this.ColRealizePL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColRealizePL.TxId = "";
            this.ColRealizePL.TxIdMulti = "";
            this.ColRealizePL.TxLength = ((short)(0));
            this.ColRealizePL.Width = 72;
            // 
            // ColTotalStockPL
            // 
            this.ColTotalStockPL.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.ColTotalStockPL.Attributes = ((ulong)(4ul));
            this.ColTotalStockPL.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColTotalStockPL.BaseFont = baseFontInfo21;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColTotalStockPL.DefaultCellStyle = dataGridViewCellStyle19;
            this.ColTotalStockPL.EditAttribute = 0;
            this.ColTotalStockPL.ExcelHeaderText = "";
            this.ColTotalStockPL.Filter = "";
            this.ColTotalStockPL.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColTotalStockPL.HeaderImage = null;
            this.ColTotalStockPL.HeaderText = "持股\r\n總損益";
            this.ColTotalStockPL.Name = "ColTotalStockPL";
            this.ColTotalStockPL.ReadOnly = true;
            this.ColTotalStockPL.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColTotalStockPL.RtsCode = false;
            this.ColTotalStockPL.Skip = false;
            this.ColTotalStockPL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColTotalStockPL.TxId = "";
            this.ColTotalStockPL.TxIdMulti = "";
            this.ColTotalStockPL.TxLength = ((short)(0));
            this.ColTotalStockPL.Width = 72;
            // 
            // ColDetail
            // 
            this.ColDetail.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColDetail.BaseFont = baseFontInfo22;
            this.ColDetail.ButtonText = "明細";
            this.ColDetail.EditAttribute = 4;
            this.ColDetail.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColDetail.HeaderImage = null;
            this.ColDetail.HeaderText = "明細";
            this.ColDetail.Name = "ColDetail";
            this.ColDetail.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColDetail.Width = 56;
            this.ColDetail.WidthEx = 60;
            // 
            // miUz
            // 
            this.miUz.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.miUz.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miUzColEditor});
            this.miUz.Name = "contextMenuStrip1";
            this.miUz.Size = new System.Drawing.Size(139, 28);
            // 
            // miUzColEditor
            // 
            this.miUzColEditor.Name = "miUzColEditor";
            this.miUzColEditor.Size = new System.Drawing.Size(138, 24);
            this.miUzColEditor.Text = "欄位編輯";
            this.miUzColEditor.Click += new System.EventHandler(this.miUzColEditor_Click);
            // 
            // TableTotal
            // 
            this.TableTotal.AllowUserToAddRows = false;
            this.TableTotal.AllowUserToDeleteRows = false;
            this.TableTotal.AllowUserToResizeColumns = false;
            this.TableTotal.AllowUserToResizeRows = false;
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            dataGridViewCellStyle29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.TableTotal.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle29;
            this.TableTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TableTotal.AutoZoom = true;
            this.TableTotal.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            this.TableTotal.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.TableTotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TableTotal.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.TableTotal.ColumnHeadersVisible = false;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle30.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.TableTotal.DefaultCellStyle = dataGridViewCellStyle30;
            this.TableTotal.EnableHeadersVisualStyles = false;
            this.TableTotal.EvenRowBackColorIndex = ((TorneNex.HTSColorIndex)(152));
            this.TableTotal.FillColumnsSize = true;
            this.TableTotal.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TableTotal.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.TableTotal.IsModeDesigner = false;
            this.TableTotal.Location = new System.Drawing.Point(0, 401);
            this.TableTotal.Margin = new System.Windows.Forms.Padding(0);
            this.TableTotal.MultiSelect = false;
            this.TableTotal.Name = "TableTotal";
            fTbCell1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell1.Angle = 0F;
            fTbCell1.Attributes = ((ulong)(0ul));
            fTbCell1.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell1.Border = true;
            fTbCell1.ColIndex = 0;
            fTbCell1.Font = null;
            fTbCell1.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            fTbCell1.Gradient = 100;
            fTbCell1.Raw = "";
            fTbCell1.RowIndex = 0;
            fTbCell1.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell1.RtsTime = 0;
            fTbCell1.Skip = false;
            fTbCell1.Text = "總計";
            fTbCell1.TxId = "";
            fTbCell1.TxLength = 0;
            fTbCell1.TxMode = TorneNex.HTSTxMode.OneShot;
            fTbCell1.TxSeqNo = 0;
            fTbCell2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell2.Angle = 0F;
            fTbCell2.Attributes = ((ulong)(0ul));
            fTbCell2.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell2.Border = false;
            fTbCell2.ColIndex = 1;
            fTbCell2.Font = null;
            fTbCell2.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            fTbCell2.Gradient = 0;
            fTbCell2.Raw = "";
            fTbCell2.RowIndex = 0;
            fTbCell2.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell2.RtsTime = 0;
            fTbCell2.Skip = false;
            fTbCell2.Text = "未沖銷預估損益";
            fTbCell2.TxId = "";
            fTbCell2.TxLength = 0;
            fTbCell2.TxMode = TorneNex.HTSTxMode.OneShot;
            fTbCell2.TxSeqNo = 0;
            fTbCell3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell3.Angle = 0F;
            fTbCell3.Attributes = ((ulong)(5ul));
            fTbCell3.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell3.Border = true;
            fTbCell3.ColIndex = 2;
            fTbCell3.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell3.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell3.Gradient = 0;
            fTbCell3.Raw = "";
            fTbCell3.RowIndex = 0;
            fTbCell3.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell3.RtsTime = 0;
            fTbCell3.Skip = false;
            fTbCell3.Text = "";
            fTbCell3.TxId = "";
            fTbCell3.TxLength = 0;
            fTbCell3.TxMode = TorneNex.HTSTxMode.OneShot;
            fTbCell3.TxSeqNo = 0;
            fTbCell4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell4.Angle = 0F;
            fTbCell4.Attributes = ((ulong)(0ul));
            fTbCell4.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell4.Border = false;
            fTbCell4.ColIndex = 3;
            fTbCell4.Font = null;
            fTbCell4.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            fTbCell4.Gradient = 0;
            fTbCell4.Raw = "";
            fTbCell4.RowIndex = 0;
            fTbCell4.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell4.RtsTime = 0;
            fTbCell4.Skip = false;
            fTbCell4.Text = "已沖銷預估損益";
            fTbCell4.TxId = "";
            fTbCell4.TxLength = 0;
            fTbCell4.TxMode = TorneNex.HTSTxMode.OneShot;
            fTbCell4.TxSeqNo = 0;
            fTbCell5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell5.Angle = 0F;
            fTbCell5.Attributes = ((ulong)(5ul));
            fTbCell5.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell5.Border = true;
            fTbCell5.ColIndex = 4;
            fTbCell5.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell5.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell5.Gradient = 0;
            fTbCell5.Raw = "";
            fTbCell5.RowIndex = 0;
            fTbCell5.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell5.RtsTime = 0;
            fTbCell5.Skip = false;
            fTbCell5.Text = "";
            fTbCell5.TxId = "";
            fTbCell5.TxLength = 0;
            fTbCell5.TxMode = TorneNex.HTSTxMode.OneShot;
            fTbCell5.TxSeqNo = 0;
            fTbCell6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell6.Angle = 0F;
            fTbCell6.Attributes = ((ulong)(0ul));
            fTbCell6.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell6.Border = false;
            fTbCell6.ColIndex = 5;
            fTbCell6.Font = null;
            fTbCell6.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            fTbCell6.Gradient = 0;
            fTbCell6.Raw = "";
            fTbCell6.RowIndex = 0;
            fTbCell6.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell6.RtsTime = 0;
            fTbCell6.Skip = false;
            fTbCell6.Text = "全部預估損益";
            fTbCell6.TxId = "";
            fTbCell6.TxLength = 0;
            fTbCell6.TxMode = TorneNex.HTSTxMode.OneShot;
            fTbCell6.TxSeqNo = 0;
            fTbCell7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell7.Angle = 0F;
            fTbCell7.Attributes = ((ulong)(5ul));
            fTbCell7.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell7.Border = true;
            fTbCell7.ColIndex = 6;
            fTbCell7.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell7.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell7.Gradient = 0;
            fTbCell7.Raw = "";
            fTbCell7.RowIndex = 0;
            fTbCell7.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell7.RtsTime = 0;
            fTbCell7.Skip = false;
            fTbCell7.Text = "";
            fTbCell7.TxId = "";
            fTbCell7.TxLength = 0;
            fTbCell7.TxMode = TorneNex.HTSTxMode.OneShot;
            fTbCell7.TxSeqNo = 0;
            this.TableTotal.TSettings.Cells.Add(fTbCell1);
            this.TableTotal.TSettings.Cells.Add(fTbCell2);
            this.TableTotal.TSettings.Cells.Add(fTbCell3);
            this.TableTotal.TSettings.Cells.Add(fTbCell4);
            this.TableTotal.TSettings.Cells.Add(fTbCell5);
            this.TableTotal.TSettings.Cells.Add(fTbCell6);
            this.TableTotal.TSettings.Cells.Add(fTbCell7);
            fTbColumn1.Adjustment = RalvoTia.modeColumnWidthAdjustment.Manual;
            fTbColumn1.Appearance = RalvoTia.styleAppearance.None;
            fTbColumn1.Font = null;
            fTbColumn1.Visible = true;
            fTbColumn1.Width = 2;
            fTbColumn2.Adjustment = RalvoTia.modeColumnWidthAdjustment.Manual;
            fTbColumn2.Appearance = RalvoTia.styleAppearance.None;
            fTbColumn2.Font = null;
            fTbColumn2.Visible = true;
            fTbColumn2.Width = 2;
            fTbColumn3.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            fTbColumn3.Appearance = RalvoTia.styleAppearance.None;
            fTbColumn3.Font = null;
            fTbColumn3.Visible = true;
            fTbColumn3.Width = 2;
            fTbColumn4.Adjustment = RalvoTia.modeColumnWidthAdjustment.Manual;
            fTbColumn4.Appearance = RalvoTia.styleAppearance.None;
            fTbColumn4.Font = null;
            fTbColumn4.Visible = true;
            fTbColumn4.Width = 2;
            fTbColumn5.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            fTbColumn5.Appearance = RalvoTia.styleAppearance.None;
            fTbColumn5.Font = null;
            fTbColumn5.Visible = true;
            fTbColumn5.Width = 2;
            fTbColumn6.Adjustment = RalvoTia.modeColumnWidthAdjustment.Manual;
            fTbColumn6.Appearance = RalvoTia.styleAppearance.None;
            fTbColumn6.Font = null;
            fTbColumn6.Visible = true;
            fTbColumn6.Width = 2;
            fTbColumn7.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            fTbColumn7.Appearance = RalvoTia.styleAppearance.None;
            fTbColumn7.Font = null;
            fTbColumn7.Visible = true;
            fTbColumn7.Width = 2;
            this.TableTotal.TSettings.Cols.Add(fTbColumn1);
            this.TableTotal.TSettings.Cols.Add(fTbColumn2);
            this.TableTotal.TSettings.Cols.Add(fTbColumn3);
            this.TableTotal.TSettings.Cols.Add(fTbColumn4);
            this.TableTotal.TSettings.Cols.Add(fTbColumn5);
            this.TableTotal.TSettings.Cols.Add(fTbColumn6);
            this.TableTotal.TSettings.Cols.Add(fTbColumn7);
            fTbRow1.Adjustment = RalvoTia.modeRowHeightAdjustment.Manual;
            fTbRow1.Appearance = RalvoTia.styleAppearance.None;
            fTbRow1.Height = 2;
            fTbRow1.Visible = true;
            this.TableTotal.TSettings.Rows.Add(fTbRow1);
            this.TableTotal.TxId = "";
            this.TableTotal.TxIdValue = "";
            this.TableTotal.TxIOSeqNo = 0;
            this.TableTotal.TxMode = TorneNex.HTSTxMode.OneShot;
            this.TableTotal.OddRowBackColorIndex = ((TorneNex.HTSColorIndex)(151));
            this.TableTotal.ReadOnly = true;
            this.TableTotal.RowHeadersVisible = false;
            this.TableTotal.RowTemplate.Height = 24;
            this.TableTotal.RtsShowyMode = TorneNex.HTSRtsShowyMode.RtsCodeField;
            this.TableTotal.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.TableTotal.Size = new System.Drawing.Size(1665, 25);
            this.TableTotal.TabIndex = 96;
            // 
            // labelTips
            // 
            this.labelTips.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTips.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTips.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelTips.Location = new System.Drawing.Point(0, 426);
            this.labelTips.Name = "labelTips";
            this.labelTips.Size = new System.Drawing.Size(1665, 74);
            this.labelTips.TabIndex = 97;
            this.labelTips.Text = "1.本功能適用於上市櫃股票當沖，以當日成交回報均價按固定公式，相同股票買賣相抵計算，各項數值為Client端參考市場價格概算(不計改帳結果)。\r\n2.各項費用計算結果僅供參考。實際金額以結帳後對帳單為準，如有問題請洽您所屬營業員。\r\n3.如需以隔日庫存試算損益，請查詢0560未實現損益試算功能。";
            this.labelTips.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnRBBottom
            // 
            this.btnRBBottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRBBottom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRBBottom.FlatAppearance.BorderSize = 0;
            this.btnRBBottom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRBBottom.Location = new System.Drawing.Point(538, 480);
            this.btnRBBottom.Name = "btnRBBottom";
            this.btnRBBottom.Size = new System.Drawing.Size(23, 7);
            this.btnRBBottom.TabIndex = 98;
            this.btnRBBottom.Text = "tAxRegionButton1";
            this.btnRBBottom.UseVisualStyleBackColor = false;
            // 
            // RzGrid
            // 
            this.RzGrid.AllowUserToAddRows = false;
            this.RzGrid.AllowUserToDeleteRows = false;
            this.RzGrid.AllowUserToOrderColumns = true;
            this.RzGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.RzGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle31;
            this.RzGrid.AutoZoom = false;
            this.RzGrid.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            this.RzGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.RzGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RzGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.RzGrid.CellPaddingSize = new System.Drawing.SizeF(8F, 5F);
            this.RzGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle32.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle32.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.RzGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle32;
            this.RzGrid.ColumnHeadersHeight = 58;
            this.RzGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col2Num,
            this.Col2Acct,
            this.Col2Name,
            this.Col2SymbName,
            this.Col2Symb,
            this.Col2DTType,
            this.Col2DTQty,
            this.Col2_B_AvgPrice,
            this.Col2_B_Price,
            this.Col2_B_HandFee,
            this.Col2_S_AvgPrice,
            this.Col2_S_Price,
            this.Col2_S_HandFee,
            this.Col2Tax,
            this.Col2LendHandFee,
            this.Col2Cost,
            this.Col2RealizePL,
            this.Col2EstimatedRate,
            this.Col2Detail});
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle48.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle48.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle48.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle48.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle48.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.RzGrid.DefaultCellStyle = dataGridViewCellStyle48;
            this.RzGrid.EnableHeadersVisualStyles = false;
            this.RzGrid.EvenRowBackColorIndex = ((TorneNex.HTSColorIndex)(140));
            this.RzGrid.FieldSettingExtName = "";
            this.RzGrid.FillColumnsSize = true;
            this.RzGrid.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.RzGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.RzGrid.HeadBackColorIndex = ((TorneNex.HTSColorIndex)(146));
            this.RzGrid.HeadForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.RzGrid.KeepPrevPage = false;
            this.RzGrid.Location = new System.Drawing.Point(0, 230);
            this.RzGrid.Margin = new System.Windows.Forms.Padding(0);
            this.RzGrid.MaxRows = 100;
            mergeHeader1.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            mergeHeader1.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            mergeHeader1.Range = new System.Drawing.Rectangle(10, 0, 2, 0);
            mergeHeader1.Text = "賣出";
            mergeHeader2.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            mergeHeader2.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            mergeHeader2.Range = new System.Drawing.Rectangle(7, 0, 2, 0);
            mergeHeader2.Text = "買進";
            this.RzGrid.MergeHeader.Merge.Add(mergeHeader1);
            this.RzGrid.MergeHeader.Merge.Add(mergeHeader2);
            this.RzGrid.MergeHeader.RowCount = 2;
            this.RzGrid.MultiSelect = false;
            this.RzGrid.Name = "RzGrid";
            this.RzGrid.OddRowBackColorIndex = ((TorneNex.HTSColorIndex)(140));
            this.RzGrid.PageScroll = false;
            this.RzGrid.PageUpReSend = true;
            this.RzGrid.RowHeadersVisible = false;
            this.RzGrid.RowTemplate.Height = 24;
            this.RzGrid.RtsShowyMode = TorneNex.HTSRtsShowyMode.RtsCodeField;
            this.RzGrid.RtsSymbolCode = "";
            this.RzGrid.RtsUpdateMode = RalvoTia.HTSRtsMode.Table;
            this.RzGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.RzGrid.SelectionStyle = TorneNex.HTSSelectionStyle.RowFocusOnly;
            this.RzGrid.Size = new System.Drawing.Size(1665, 171);
            this.RzGrid.SortColName = "";
            this.RzGrid.SortDir = ((byte)(0));
            this.RzGrid.TabIndex = 95;
            this.RzGrid.TxId = "";
            this.RzGrid.TxIOSeqNo = ((ushort)(0));
            this.RzGrid.TxMode = TorneNex.HTSTxMode.OneShot;
            this.RzGrid.VisibleRows = 30;
            this.RzGrid.onCellClickExec += new RalvoTia.TAxGrid.eventCellClickExec(this.RzGrid_onCellClickExec);
            this.RzGrid.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.RzGrid_SortCompare);
            this.RzGrid.Sorted += new System.EventHandler(this.RzGrid_Sorted);
            // 
            // Col2Num
            // 
            this.Col2Num.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.Col2Num.Attributes = ((ulong)(0ul));
            this.Col2Num.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Col2Num.BaseFont = baseFontInfo23;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Col2Num.DefaultCellStyle = dataGridViewCellStyle33;
            this.Col2Num.EditAttribute = 0;
            this.Col2Num.ExcelHeaderText = "";
            this.Col2Num.Filter = "";
            this.Col2Num.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Col2Num.Frozen = true;
            this.Col2Num.HeaderImage = null;
            this.Col2Num.HeaderText = "項次";
            this.Col2Num.Name = "Col2Num";
            this.Col2Num.ReadOnly = true;
            this.Col2Num.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col2Num.RtsCode = false;
            this.Col2Num.Skip = false;
            this.Col2Num.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col2Num.TxId = "";
            this.Col2Num.TxIdMulti = "";
            this.Col2Num.TxLength = 0;
            this.Col2Num.Width = 87;
            // 
            // Col2Acct
            // 
            this.Col2Acct.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.Col2Acct.Attributes = ((ulong)(0ul));
            this.Col2Acct.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Col2Acct.BaseFont = baseFontInfo24;
            this.Col2Acct.EditAttribute = 0;
            this.Col2Acct.ExcelHeaderText = "";
            this.Col2Acct.Filter = "";
            this.Col2Acct.ForeColorIndex = ((TorneNex.HTSColorIndex)(0));
            this.Col2Acct.HeaderImage = null;
            this.Col2Acct.HeaderText = "帳號";
            this.Col2Acct.Name = "Col2Acct";
            this.Col2Acct.ReadOnly = true;
            this.Col2Acct.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col2Acct.RtsCode = false;
            this.Col2Acct.Skip = false;
            this.Col2Acct.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col2Acct.TxId = "";
            this.Col2Acct.TxIdMulti = "";
            this.Col2Acct.TxLength = 0;
            this.Col2Acct.Width = 87;
            // 
            // Col2Name
            // 
            this.Col2Name.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.Col2Name.Attributes = ((ulong)(0ul));
            this.Col2Name.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Col2Name.BaseFont = baseFontInfo25;
            this.Col2Name.EditAttribute = 0;
            this.Col2Name.ExcelHeaderText = "";
            this.Col2Name.Filter = "";
            this.Col2Name.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Col2Name.HeaderImage = null;
            this.Col2Name.HeaderText = "姓名";
            this.Col2Name.Name = "Col2Name";
            this.Col2Name.ReadOnly = true;
            this.Col2Name.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col2Name.RtsCode = false;
            this.Col2Name.Skip = false;
            this.Col2Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col2Name.TxId = "";
            this.Col2Name.TxIdMulti = "";
            this.Col2Name.TxLength = 0;
            this.Col2Name.Width = 87;
            // 
            // Col2SymbName
            // 
            this.Col2SymbName.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.Col2SymbName.Attributes = ((ulong)(0ul));
            this.Col2SymbName.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Col2SymbName.BaseFont = baseFontInfo26;
            this.Col2SymbName.EditAttribute = 0;
            this.Col2SymbName.ExcelHeaderText = "";
            this.Col2SymbName.Filter = "";
            this.Col2SymbName.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Col2SymbName.HeaderImage = null;
            this.Col2SymbName.HeaderText = "商品名稱";
            this.Col2SymbName.Name = "Col2SymbName";
            this.Col2SymbName.ReadOnly = true;
            this.Col2SymbName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col2SymbName.RtsCode = false;
            this.Col2SymbName.Skip = false;
            this.Col2SymbName.TxId = "";
            this.Col2SymbName.TxIdMulti = "";
            this.Col2SymbName.TxLength = 0;
            this.Col2SymbName.Width = 129;
            // 
            // Col2Symb
            // 
            this.Col2Symb.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.Col2Symb.Attributes = ((ulong)(0ul));
            this.Col2Symb.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Col2Symb.BaseFont = baseFontInfo27;
            this.Col2Symb.EditAttribute = 3;
            this.Col2Symb.ExcelHeaderText = "";
            this.Col2Symb.Filter = "";
            this.Col2Symb.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Col2Symb.HeaderImage = null;
            this.Col2Symb.HeaderText = "商品Symb";
            this.Col2Symb.Name = "Col2Symb";
            this.Col2Symb.RtsCode = false;
            this.Col2Symb.Skip = false;
            this.Col2Symb.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col2Symb.TxId = "";
            this.Col2Symb.TxIdMulti = "";
            this.Col2Symb.TxLength = 0;
            this.Col2Symb.Visible = false;
            this.Col2Symb.Width = 85;
            // 
            // Col2DTType
            // 
            this.Col2DTType.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.Col2DTType.Attributes = ((ulong)(0ul));
            this.Col2DTType.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Col2DTType.BaseFont = baseFontInfo28;
            this.Col2DTType.EditAttribute = 0;
            this.Col2DTType.ExcelHeaderText = "";
            this.Col2DTType.Filter = "";
            this.Col2DTType.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Col2DTType.HeaderImage = null;
            this.Col2DTType.HeaderText = "類別";
            this.Col2DTType.Name = "Col2DTType";
            this.Col2DTType.ReadOnly = true;
            this.Col2DTType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col2DTType.RtsCode = false;
            this.Col2DTType.Skip = false;
            this.Col2DTType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col2DTType.TxId = "";
            this.Col2DTType.TxIdMulti = "";
            this.Col2DTType.TxLength = 0;
            this.Col2DTType.Width = 87;
            // 
            // Col2DTQty
            // 
            this.Col2DTQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.Col2DTQty.Attributes = ((ulong)(0ul));
            this.Col2DTQty.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Col2DTQty.BaseFont = baseFontInfo29;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Col2DTQty.DefaultCellStyle = dataGridViewCellStyle34;
            this.Col2DTQty.EditAttribute = 0;
            this.Col2DTQty.ExcelHeaderText = "";
            this.Col2DTQty.Filter = "";
            this.Col2DTQty.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Col2DTQty.HeaderImage = null;
            this.Col2DTQty.HeaderText = "當沖\r\n張數";
            this.Col2DTQty.Name = "Col2DTQty";
            this.Col2DTQty.ReadOnly = true;
            this.Col2DTQty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col2DTQty.RtsCode = false;
            this.Col2DTQty.Skip = false;
            this.Col2DTQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col2DTQty.TxId = "";
            this.Col2DTQty.TxIdMulti = "";
            this.Col2DTQty.TxLength = 0;
            this.Col2DTQty.Width = 87;
            // 
            // Col2_B_AvgPrice
            // 
            this.Col2_B_AvgPrice.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.Col2_B_AvgPrice.Attributes = ((ulong)(0ul));
            this.Col2_B_AvgPrice.BackColorIndex = ((TorneNex.HTSColorIndex)(193));
            this.Col2_B_AvgPrice.BaseFont = baseFontInfo30;
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Col2_B_AvgPrice.DefaultCellStyle = dataGridViewCellStyle35;
            this.Col2_B_AvgPrice.EditAttribute = 0;
            this.Col2_B_AvgPrice.ExcelHeaderText = "";
            this.Col2_B_AvgPrice.Filter = "";
            this.Col2_B_AvgPrice.ForeColorIndex = ((TorneNex.HTSColorIndex)(1));
            this.Col2_B_AvgPrice.HeaderImage = null;
            this.Col2_B_AvgPrice.HeaderText = "均價";
            this.Col2_B_AvgPrice.Name = "Col2_B_AvgPrice";
            this.Col2_B_AvgPrice.ReadOnly = true;
            this.Col2_B_AvgPrice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col2_B_AvgPrice.RtsCode = false;
            this.Col2_B_AvgPrice.Skip = false;
            this.Col2_B_AvgPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col2_B_AvgPrice.TxId = "";
            this.Col2_B_AvgPrice.TxIdMulti = "";
            this.Col2_B_AvgPrice.TxLength = 0;
            this.Col2_B_AvgPrice.Width = 87;
            // 
            // Col2_B_Price
            // 
            this.Col2_B_Price.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.Col2_B_Price.Attributes = ((ulong)(0ul));
            this.Col2_B_Price.BackColorIndex = ((TorneNex.HTSColorIndex)(193));
            this.Col2_B_Price.BaseFont = baseFontInfo31;
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Col2_B_Price.DefaultCellStyle = dataGridViewCellStyle36;
            this.Col2_B_Price.EditAttribute = 0;
            this.Col2_B_Price.ExcelHeaderText = "";
            this.Col2_B_Price.Filter = "";
            this.Col2_B_Price.ForeColorIndex = ((TorneNex.HTSColorIndex)(1));
            this.Col2_B_Price.HeaderImage = null;
            this.Col2_B_Price.HeaderText = "價金";
            this.Col2_B_Price.Name = "Col2_B_Price";
            this.Col2_B_Price.ReadOnly = true;
            this.Col2_B_Price.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col2_B_Price.RtsCode = false;
            this.Col2_B_Price.Skip = false;
            this.Col2_B_Price.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col2_B_Price.TxId = "";
            this.Col2_B_Price.TxIdMulti = "";
            this.Col2_B_Price.TxLength = 0;
            this.Col2_B_Price.Width = 87;
            // 
            // Col2_B_HandFee
            // 
            this.Col2_B_HandFee.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.Col2_B_HandFee.Attributes = ((ulong)(0ul));
            this.Col2_B_HandFee.BackColorIndex = ((TorneNex.HTSColorIndex)(193));
            this.Col2_B_HandFee.BaseFont = baseFontInfo32;
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Col2_B_HandFee.DefaultCellStyle = dataGridViewCellStyle37;
            this.Col2_B_HandFee.EditAttribute = 0;
            this.Col2_B_HandFee.ExcelHeaderText = "";
            this.Col2_B_HandFee.Filter = "";
            this.Col2_B_HandFee.ForeColorIndex = ((TorneNex.HTSColorIndex)(1));
            this.Col2_B_HandFee.HeaderImage = null;
            this.Col2_B_HandFee.HeaderText = "手續費";
            this.Col2_B_HandFee.Name = "Col2_B_HandFee";
            this.Col2_B_HandFee.ReadOnly = true;
            this.Col2_B_HandFee.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col2_B_HandFee.RtsCode = false;
            this.Col2_B_HandFee.Skip = false;
            this.Col2_B_HandFee.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col2_B_HandFee.TxId = "";
            this.Col2_B_HandFee.TxIdMulti = "";
            this.Col2_B_HandFee.TxLength = 0;
            this.Col2_B_HandFee.Width = 103;
            // 
            // Col2_S_AvgPrice
            // 
            this.Col2_S_AvgPrice.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.Col2_S_AvgPrice.Attributes = ((ulong)(0ul));
            this.Col2_S_AvgPrice.BackColorIndex = ((TorneNex.HTSColorIndex)(204));
            this.Col2_S_AvgPrice.BaseFont = baseFontInfo33;
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Col2_S_AvgPrice.DefaultCellStyle = dataGridViewCellStyle38;
            this.Col2_S_AvgPrice.EditAttribute = 0;
            this.Col2_S_AvgPrice.ExcelHeaderText = "";
            this.Col2_S_AvgPrice.Filter = "";
            this.Col2_S_AvgPrice.ForeColorIndex = ((TorneNex.HTSColorIndex)(1));
            this.Col2_S_AvgPrice.HeaderImage = null;
            this.Col2_S_AvgPrice.HeaderText = "均價";
            this.Col2_S_AvgPrice.Name = "Col2_S_AvgPrice";
            this.Col2_S_AvgPrice.ReadOnly = true;
            this.Col2_S_AvgPrice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col2_S_AvgPrice.RtsCode = false;
            this.Col2_S_AvgPrice.Skip = false;
            this.Col2_S_AvgPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col2_S_AvgPrice.TxId = "";
            this.Col2_S_AvgPrice.TxIdMulti = "";
            this.Col2_S_AvgPrice.TxLength = 0;
            this.Col2_S_AvgPrice.Width = 87;
            // 
            // Col2_S_Price
            // 
            this.Col2_S_Price.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.Col2_S_Price.Attributes = ((ulong)(0ul));
            this.Col2_S_Price.BackColorIndex = ((TorneNex.HTSColorIndex)(204));
            this.Col2_S_Price.BaseFont = baseFontInfo34;
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Col2_S_Price.DefaultCellStyle = dataGridViewCellStyle39;
            this.Col2_S_Price.EditAttribute = 0;
            this.Col2_S_Price.ExcelHeaderText = "";
            this.Col2_S_Price.Filter = "";
            this.Col2_S_Price.ForeColorIndex = ((TorneNex.HTSColorIndex)(1));
            this.Col2_S_Price.HeaderImage = null;
            this.Col2_S_Price.HeaderText = "價金";
            this.Col2_S_Price.Name = "Col2_S_Price";
            this.Col2_S_Price.ReadOnly = true;
            this.Col2_S_Price.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col2_S_Price.RtsCode = false;
            this.Col2_S_Price.Skip = false;
            this.Col2_S_Price.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col2_S_Price.TxId = "";
            this.Col2_S_Price.TxIdMulti = "";
            this.Col2_S_Price.TxLength = 0;
            this.Col2_S_Price.Width = 87;
            // 
            // Col2_S_HandFee
            // 
            this.Col2_S_HandFee.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.Col2_S_HandFee.Attributes = ((ulong)(0ul));
            this.Col2_S_HandFee.BackColorIndex = ((TorneNex.HTSColorIndex)(204));
            this.Col2_S_HandFee.BaseFont = baseFontInfo35;
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Col2_S_HandFee.DefaultCellStyle = dataGridViewCellStyle40;
            this.Col2_S_HandFee.EditAttribute = 0;
            this.Col2_S_HandFee.ExcelHeaderText = "";
            this.Col2_S_HandFee.Filter = "";
            this.Col2_S_HandFee.ForeColorIndex = ((TorneNex.HTSColorIndex)(1));
            this.Col2_S_HandFee.HeaderImage = null;
            this.Col2_S_HandFee.HeaderText = "手續費";
            this.Col2_S_HandFee.Name = "Col2_S_HandFee";
            this.Col2_S_HandFee.ReadOnly = true;
            this.Col2_S_HandFee.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col2_S_HandFee.RtsCode = false;
            this.Col2_S_HandFee.Skip = false;
            this.Col2_S_HandFee.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col2_S_HandFee.TxId = "";
            this.Col2_S_HandFee.TxIdMulti = "";
            this.Col2_S_HandFee.TxLength = 0;
            this.Col2_S_HandFee.Width = 103;
            // 
            // Col2Tax
            // 
            this.Col2Tax.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.Col2Tax.Attributes = ((ulong)(0ul));
            this.Col2Tax.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Col2Tax.BaseFont = baseFontInfo36;
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Col2Tax.DefaultCellStyle = dataGridViewCellStyle41;
            this.Col2Tax.EditAttribute = 0;
            this.Col2Tax.ExcelHeaderText = "";
            this.Col2Tax.Filter = "";
            this.Col2Tax.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Col2Tax.HeaderImage = null;
            this.Col2Tax.HeaderText = "交易稅";
            this.Col2Tax.Name = "Col2Tax";
            this.Col2Tax.ReadOnly = true;
            this.Col2Tax.RtsCode = false;
            this.Col2Tax.Skip = false;
            this.Col2Tax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col2Tax.TxId = "";
            this.Col2Tax.TxIdMulti = "";
            this.Col2Tax.TxLength = 0;
            this.Col2Tax.Width = 103;
            // 
            // Col2LendHandFee
            // 
            this.Col2LendHandFee.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.Col2LendHandFee.Attributes = ((ulong)(0ul));
            this.Col2LendHandFee.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Col2LendHandFee.BaseFont = baseFontInfo37;
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Col2LendHandFee.DefaultCellStyle = dataGridViewCellStyle42;
            this.Col2LendHandFee.EditAttribute = 0;
            this.Col2LendHandFee.ExcelHeaderText = "";
            this.Col2LendHandFee.Filter = "";
            this.Col2LendHandFee.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Col2LendHandFee.HeaderImage = null;
            this.Col2LendHandFee.HeaderText = "融券\r\n手續費";
            this.Col2LendHandFee.Name = "Col2LendHandFee";
            this.Col2LendHandFee.ReadOnly = true;
            this.Col2LendHandFee.RtsCode = false;
            this.Col2LendHandFee.Skip = false;
            this.Col2LendHandFee.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col2LendHandFee.TxId = "";
            this.Col2LendHandFee.TxIdMulti = "";
            this.Col2LendHandFee.TxLength = 0;
            this.Col2LendHandFee.Width = 103;
            // 
            // Col2Cost
            // 
            this.Col2Cost.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.Col2Cost.Attributes = ((ulong)(0ul));
            this.Col2Cost.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Col2Cost.BaseFont = baseFontInfo38;
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Col2Cost.DefaultCellStyle = dataGridViewCellStyle43;
            this.Col2Cost.EditAttribute = 0;
            this.Col2Cost.ExcelHeaderText = "";
            this.Col2Cost.Filter = "";
            this.Col2Cost.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Col2Cost.HeaderImage = null;
            this.Col2Cost.HeaderText = "投資\r\n成本";
            this.Col2Cost.Name = "Col2Cost";
            this.Col2Cost.ReadOnly = true;
            this.Col2Cost.RtsCode = false;
            this.Col2Cost.Skip = false;
            this.Col2Cost.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col2Cost.TxId = "";
            this.Col2Cost.TxIdMulti = "";
            this.Col2Cost.TxLength = 0;
            this.Col2Cost.Width = 87;
            // 
            // Col2RealizePL
            // 
            this.Col2RealizePL.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.Col2RealizePL.Attributes = ((ulong)(4ul));
            this.Col2RealizePL.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Col2RealizePL.BaseFont = baseFontInfo39;
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Col2RealizePL.DefaultCellStyle = dataGridViewCellStyle44;
            this.Col2RealizePL.EditAttribute = 0;
            this.Col2RealizePL.ExcelHeaderText = "";
            this.Col2RealizePL.Filter = "";
            this.Col2RealizePL.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Col2RealizePL.HeaderImage = null;
            this.Col2RealizePL.HeaderText = "預估\r\n損益";
            this.Col2RealizePL.Name = "Col2RealizePL";
            this.Col2RealizePL.ReadOnly = true;
            this.Col2RealizePL.RtsCode = false;
            this.Col2RealizePL.Skip = false;
            this.Col2RealizePL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col2RealizePL.TxId = "";
            this.Col2RealizePL.TxIdMulti = "";
            this.Col2RealizePL.TxLength = 0;
            this.Col2RealizePL.Width = 87;
            // 
            // Col2EstimatedRate
            // 
            this.Col2EstimatedRate.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.Col2EstimatedRate.Attributes = ((ulong)(4ul));
            this.Col2EstimatedRate.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Col2EstimatedRate.BaseFont = baseFontInfo40;
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Col2EstimatedRate.DefaultCellStyle = dataGridViewCellStyle45;
            this.Col2EstimatedRate.EditAttribute = 0;
            this.Col2EstimatedRate.ExcelHeaderText = "";
            this.Col2EstimatedRate.Filter = "";
            this.Col2EstimatedRate.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Col2EstimatedRate.HeaderImage = null;
            this.Col2EstimatedRate.HeaderText = "預估\r\n報酬率";
            this.Col2EstimatedRate.Name = "Col2EstimatedRate";
            this.Col2EstimatedRate.ReadOnly = true;
            this.Col2EstimatedRate.RtsCode = false;
            this.Col2EstimatedRate.Skip = false;
            this.Col2EstimatedRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col2EstimatedRate.TxId = "";
            this.Col2EstimatedRate.TxIdMulti = "";
            this.Col2EstimatedRate.TxLength = 0;
            this.Col2EstimatedRate.Width = 103;
            // 
            // Col2Detail
            // 
            this.Col2Detail.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Col2Detail.BaseFont = baseFontInfo41;
            this.Col2Detail.ButtonText = "明細";
            this.Col2Detail.EditAttribute = 4;
            this.Col2Detail.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Col2Detail.HeaderImage = null;
            this.Col2Detail.HeaderText = "明細";
            this.Col2Detail.Name = "Col2Detail";
            this.Col2Detail.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col2Detail.Width = 60;
            this.Col2Detail.WidthEx = 60;
            // 
            // btnRegion
            // 
            this.btnRegion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRegion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRegion.FlatAppearance.BorderSize = 0;
            this.btnRegion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRegion.Location = new System.Drawing.Point(519, 164);
            this.btnRegion.Name = "btnRegion";
            this.btnRegion.Size = new System.Drawing.Size(23, 7);
            this.btnRegion.TabIndex = 99;
            this.btnRegion.UseVisualStyleBackColor = false;
            this.btnRegion.Click += new System.EventHandler(this.btnRegion_Click);
            // 
            // RtsGrid
            // 
            this.RtsGrid.AllowUserToAddRows = false;
            this.RtsGrid.AllowUserToDeleteRows = false;
            this.RtsGrid.AllowUserToOrderColumns = true;
            this.RtsGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.RtsGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle46;
            this.RtsGrid.AutoZoom = true;
            this.RtsGrid.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            this.RtsGrid.BackgroundColor = System.Drawing.Color.White;
            this.RtsGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RtsGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.RtsGrid.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.RtsGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle47.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle47.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle47.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle47.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle47.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.RtsGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle47;
            this.RtsGrid.ColumnHeadersHeight = 24;
            this.RtsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColRts,
            this.ColRtsCode,
            this.ColRtsCurrent,
            this.ColRtsUpdn});
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle49.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle49.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle49.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle49.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle49.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.RtsGrid.DefaultCellStyle = dataGridViewCellStyle49;
            this.RtsGrid.EnableHeadersVisualStyles = false;
            this.RtsGrid.EvenRowBackColorIndex = ((TorneNex.HTSColorIndex)(152));
            this.RtsGrid.FieldSettingExtName = "";
            this.RtsGrid.FillColumnsSize = true;
            this.RtsGrid.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.RtsGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.RtsGrid.HeadBackColorIndex = ((TorneNex.HTSColorIndex)(146));
            this.RtsGrid.HeadForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.RtsGrid.KeepPrevPage = false;
            this.RtsGrid.Location = new System.Drawing.Point(921, 296);
            this.RtsGrid.Margin = new System.Windows.Forms.Padding(0);
            this.RtsGrid.MaxRows = 100;
            this.RtsGrid.MergeHeader.RowCount = 1;
            this.RtsGrid.MultiSelect = false;
            this.RtsGrid.Name = "RtsGrid";
            this.RtsGrid.OddRowBackColorIndex = ((TorneNex.HTSColorIndex)(151));
            this.RtsGrid.PageScroll = true;
            this.RtsGrid.PageUpReSend = false;
            this.RtsGrid.RowHeadersVisible = false;
            this.RtsGrid.RowTemplate.Height = 24;
            this.RtsGrid.RtsShowyMode = TorneNex.HTSRtsShowyMode.RtsCodeField;
            this.RtsGrid.RtsSymbolCode = "";
            this.RtsGrid.RtsUpdateMode = RalvoTia.HTSRtsMode.Table;
            this.RtsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.RtsGrid.SelectionStyle = TorneNex.HTSSelectionStyle.RowFocusOnly;
            this.RtsGrid.Size = new System.Drawing.Size(223, 105);
            this.RtsGrid.SortColName = "";
            this.RtsGrid.SortDir = ((byte)(0));
            this.RtsGrid.TabIndex = 100;
            this.RtsGrid.TxId = "91999";
            this.RtsGrid.TxIOSeqNo = ((ushort)(0));
            this.RtsGrid.TxMode = TorneNex.HTSTxMode.RtsCode;
            this.RtsGrid.Visible = false;
            this.RtsGrid.VisibleRows = 100;
            this.RtsGrid.onAfterRtsUpdateCell += new RalvoTia.TAxTable.eventRtsUpdateCell(this.RtsGrid_onAfterRtsUpdateCell);
            // 
            // ColRts
            // 
            this.ColRts.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.ColRts.Attributes = ((ulong)(0ul));
            this.ColRts.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColRts.BaseFont = baseFontInfo42;
            this.ColRts.EditAttribute = 0;
            this.ColRts.ExcelHeaderText = "";
            this.ColRts.Filter = "";
            this.ColRts.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColRts.HeaderImage = null;
            this.ColRts.HeaderText = "RTS";
            this.ColRts.Name = "ColRts";
            this.ColRts.RtsCode = true;
            this.ColRts.Skip = false;
            this.ColRts.TxId = "21400";
            this.ColRts.TxIdMulti = "";
            this.ColRts.TxLength = 0;
            this.ColRts.Width = 53;
            // 
            // ColRtsCode
            // 
            this.ColRtsCode.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.ColRtsCode.Attributes = ((ulong)(0ul));
            this.ColRtsCode.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColRtsCode.BaseFont = baseFontInfo43;
            this.ColRtsCode.EditAttribute = 0;
            this.ColRtsCode.ExcelHeaderText = "";
            this.ColRtsCode.Filter = "";
            this.ColRtsCode.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColRtsCode.HeaderImage = null;
            this.ColRtsCode.HeaderText = "代碼";
            this.ColRtsCode.Name = "ColRtsCode";
            this.ColRtsCode.RtsCode = true;
            this.ColRtsCode.Skip = false;
            this.ColRtsCode.TxId = "11011";
            this.ColRtsCode.TxIdMulti = "";
            this.ColRtsCode.TxLength = 0;
            this.ColRtsCode.Width = 56;
            // 
            // ColRtsCurrent
            // 
            this.ColRtsCurrent.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.ColRtsCurrent.Attributes = ((ulong)(0ul));
            this.ColRtsCurrent.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColRtsCurrent.BaseFont = baseFontInfo44;
            this.ColRtsCurrent.EditAttribute = 0;
            this.ColRtsCurrent.ExcelHeaderText = "";
            this.ColRtsCurrent.Filter = "";
            this.ColRtsCurrent.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColRtsCurrent.HeaderImage = null;
            this.ColRtsCurrent.HeaderText = "現價";
            this.ColRtsCurrent.Name = "ColRtsCurrent";
            this.ColRtsCurrent.RtsCode = false;
            this.ColRtsCurrent.Skip = false;
            this.ColRtsCurrent.TxId = "22124";
            this.ColRtsCurrent.TxIdMulti = "";
            this.ColRtsCurrent.TxLength = 0;
            this.ColRtsCurrent.Width = 55;
            // 
            // ColRtsUpdn
            // 
            this.ColRtsUpdn.Adjustment = RalvoTia.modeColumnWidthAdjustment.HeadTextWithImage;
            this.ColRtsUpdn.Attributes = ((ulong)(0ul));
            this.ColRtsUpdn.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColRtsUpdn.BaseFont = baseFontInfo45;
            this.ColRtsUpdn.EditAttribute = 0;
            this.ColRtsUpdn.ExcelHeaderText = "";
            this.ColRtsUpdn.Filter = "";
            this.ColRtsUpdn.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.ColRtsUpdn.HeaderImage = null;
            this.ColRtsUpdn.HeaderText = "漲跌";
            this.ColRtsUpdn.Name = "ColRtsUpdn";
            this.ColRtsUpdn.RtsCode = false;
            this.ColRtsUpdn.Skip = false;
            this.ColRtsUpdn.TxId = "22125";
            this.ColRtsUpdn.TxIdMulti = "";
            this.ColRtsUpdn.TxLength = 0;
            this.ColRtsUpdn.Width = 55;
            // 
            // labSymbName
            // 
            this.labSymbName.BackColor = System.Drawing.Color.White;
            this.labSymbName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSymbName.Location = new System.Drawing.Point(740, 0);
            this.labSymbName.Margin = new System.Windows.Forms.Padding(0);
            this.labSymbName.Name = "labSymbName";
            this.labSymbName.Size = new System.Drawing.Size(209, 24);
            this.labSymbName.TabIndex = 101;
            // 
            // tAxCheckFilterDT
            // 
            this.tAxCheckFilterDT.AutoSize = true;
            this.tAxCheckFilterDT.AutoZoom = false;
            this.tAxCheckFilterDT.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.tAxCheckFilterDT.Checked = true;
            this.tAxCheckFilterDT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tAxCheckFilterDT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tAxCheckFilterDT.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.tAxCheckFilterDT.Location = new System.Drawing.Point(959, 2);
            this.tAxCheckFilterDT.Margin = new System.Windows.Forms.Padding(0);
            this.tAxCheckFilterDT.Name = "tAxCheckFilterDT";
            this.tAxCheckFilterDT.Size = new System.Drawing.Size(148, 23);
            this.tAxCheckFilterDT.TabIndex = 102;
            this.tAxCheckFilterDT.Text = "僅顯示可當沖個股";
            this.tAxCheckFilterDT.UseVisualStyleBackColor = false;
            this.tAxCheckFilterDT.CheckedChanged += new System.EventHandler(this.tAxCheckEnableDT_CheckedChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(977, 27);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(291, 19);
            this.label11.TabIndex = 103;
            this.label11.Text = "註：變更費率後請按\"重新查詢\"鍵套用設定";
            // 
            // TX_DayTradeEstimate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColorIndex = ((TorneNex.HTSColorIndex)(141));
            this.Controls.Add(this.btnDT);
            this.Controls.Add(this.tAxCheckFilterDT);
            this.Controls.Add(this.labSymbName);
            this.Controls.Add(this.RtsGrid);
            this.Controls.Add(this.btnRegion);
            this.Controls.Add(this.labelTips);
            this.Controls.Add(this.TableTotal);
            this.Controls.Add(this.RzGrid);
            this.Controls.Add(this.UzGrid);
            this.Controls.Add(this.btnRBBottom);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.LendFeeRate);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.TaxRate);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.DLimitFee);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.FeeDiscount);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnSelSymb);
            this.Controls.Add(this.comboSymb);
            this.Controls.Add(this.tAxCheckEnableSymb);
            this.Controls.Add(this.comboShow);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboType);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.comboAcno);
            this.Controls.Add(this.btnBase);
            this.Controls.Add(this.btnFast);
            this.Controls.Add(this.btnLow);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btnMkt);
            this.Controls.Add(this.btnCur);
            this.Controls.Add(this.label11);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TX_DayTradeEstimate";
            this.ProxyProp = 15;
            this.Size = new System.Drawing.Size(1665, 500);
            this.SymbSyncMarket = TorneNex.SymbMarket.Both;
            this.TxCode = "POOP0090";
            this.TxPath = TorneNex.HTSTxPath.Agent;
            this.onAfterTxReceive += new TorneNex.eventTxTransaction(this.TX_DayTradeEstimate_onAfterTxReceive);
            this.Resize += new System.EventHandler(this.TX_DayTradeEstimate_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.FeeDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DLimitFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LendFeeRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UzGrid)).EndInit();
            this.miUz.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TableTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RzGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RtsGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RalvoTia.TAxButton btnCur;
        private RalvoTia.TAxButton btnMkt;
        private RalvoTia.TAxButton btnUp;
        private RalvoTia.TAxButton btnLow;
        private RalvoTia.TAxButton btnFast;
        private RalvoTia.TAxButton btnBase;
        private RalvoTia.TAxComboBox comboAcno;
        private RalvoTia.TAxButton btnRefresh;
        private RalvoTia.TAxButton btnDT;
        private System.Windows.Forms.Label label1;
        private RalvoTia.TAxComboBox comboType;
        private RalvoTia.TAxComboBox comboShow;
        private System.Windows.Forms.Label label2;
        private RalvoTia.TAxButton btnSelSymb;
        private RalvoTia.TAxComboBox comboSymb;
        private RalvoTia.TAxCheckBox tAxCheckEnableSymb;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown FeeDiscount;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown DLimitFee;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown TaxRate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown LendFeeRate;
        private System.Windows.Forms.Label label10;
        private QuaraNo.TAxGridEx UzGrid;
        private RalvoTia.TAxTable TableTotal;
        private System.Windows.Forms.Label labelTips;
        private RalvoTia.TAxGridExCheckBoxColumn ColCheck;
        private RalvoTia.TAxGridTextBoxColumn ColAcct;
        private RalvoTia.TAxGridTextBoxColumn ColName;
        private RalvoTia.TAxGridTextBoxColumn ColSymbName;
        private RalvoTia.TAxGridTextBoxColumn ColSymb;
        private RalvoTia.TAxGridTextBoxColumn ColBSType;
        private RalvoTia.TAxGridExButtonColumn ColAction;
        private RalvoTia.TAxGridTextBoxColumn ColEnableDT;
        private RalvoTia.TAxGridTextBoxColumn ColQty;
        private RalvoTia.TAxGridTextBoxColumn ColInOrderQty;
        private RalvoTia.TAxGridTextBoxColumn ColAvgDealPrice;
        private RalvoTia.TAxGridTextBoxColumn ColCost;
        private QuaraNo.TAxGridExAmountColumn ColOrderVol;
        private QuaraNo.TAxGridExPriceColumn ColOrderPrice;
        private RalvoTia.TAxGridTextBoxColumn ColCurrentPrice;
        private RalvoTia.TAxGridTextBoxColumn ColUpDn;
        private RalvoTia.TAxGridTextBoxColumn ColBreakEven;
        private RalvoTia.TAxGridTextBoxColumn ColUnrealizePL;
        private RalvoTia.TAxGridTextBoxColumn ColUnrealizeRate;
        private RalvoTia.TAxGridTextBoxColumn ColRealizePL;
        private RalvoTia.TAxGridTextBoxColumn ColTotalStockPL;
        private RalvoTia.TAxGridExButtonColumn ColDetail;
        private RalvoTia.TAxRegionButton btnRBBottom;
        private System.Windows.Forms.ContextMenuStrip miUz;
        private System.Windows.Forms.ToolStripMenuItem miUzColEditor;
        private RalvoTia.TAxGrid RzGrid;
        private RalvoTia.TAxGridTextBoxColumn Col2Num;
        private RalvoTia.TAxGridTextBoxColumn Col2Acct;
        private RalvoTia.TAxGridTextBoxColumn Col2Name;
        private RalvoTia.TAxGridTextBoxColumn Col2SymbName;
        private RalvoTia.TAxGridTextBoxColumn Col2Symb;
        private RalvoTia.TAxGridTextBoxColumn Col2DTType;
        private RalvoTia.TAxGridTextBoxColumn Col2DTQty;
        private RalvoTia.TAxGridTextBoxColumn Col2_B_AvgPrice;
        private RalvoTia.TAxGridTextBoxColumn Col2_B_Price;
        private RalvoTia.TAxGridTextBoxColumn Col2_B_HandFee;
        private RalvoTia.TAxGridTextBoxColumn Col2_S_AvgPrice;
        private RalvoTia.TAxGridTextBoxColumn Col2_S_Price;
        private RalvoTia.TAxGridTextBoxColumn Col2_S_HandFee;
        private RalvoTia.TAxGridTextBoxColumn Col2Tax;
        private RalvoTia.TAxGridTextBoxColumn Col2LendHandFee;
        private RalvoTia.TAxGridTextBoxColumn Col2Cost;
        private RalvoTia.TAxGridTextBoxColumn Col2RealizePL;
        private RalvoTia.TAxGridTextBoxColumn Col2EstimatedRate;
        private RalvoTia.TAxGridExButtonColumn Col2Detail;
        private RalvoTia.TAxRegionButton btnRegion;
        private RalvoTia.TAxGrid RtsGrid;
        private RalvoTia.TAxGridTextBoxColumn ColRts;
        private RalvoTia.TAxGridTextBoxColumn ColRtsCode;
        private RalvoTia.TAxGridTextBoxColumn ColRtsCurrent;
        private RalvoTia.TAxGridTextBoxColumn ColRtsUpdn;
        private System.Windows.Forms.Label labSymbName;
        private RalvoTia.TAxCheckBox tAxCheckFilterDT;
        private System.Windows.Forms.Label label11;
    }
}
