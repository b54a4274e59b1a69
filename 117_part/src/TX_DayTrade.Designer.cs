using System;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;
using QuaraNo;

namespace TX_DayTrade
{
	partial class TX_DayTrade : TAxForm
    {
        //IContainer - 實作IDisposable，包含一個大型的組建。
        private System.ComponentModel.IContainer components;
        private TAxComboBox cmbAcc;
        private TAxButton btnBest;
        private TAxButton btnClear;
        private TAxButton btnLower;
        private TAxButton btnUpper;
        private TAxButton btnCurr;
        private TAxButton btnRefresh;
        private TAxLabel labOPFlag;
        private TAxButton btnCode;
        private TAxGridEx gridData;
        private TAxGridExCheckBoxColumn Colchk;
        private TAxButton btnMkt;
        private TAxLabel lberrc;
        private TAxLabel tAxLabel2;
        private TAxLabel tAxLabel3;
        private TAxLabel tAxLabel4;
        private TAxLabel tAxLabel5;
        private TAxLabel tAxLabel6;
        private TAxGridExAmountColumn ColQty;
        private TAxGridExPriceColumn ColPrice;
        private TAxGridTextBoxColumn ColPNL_X;
        private TAxGridTextBoxColumn ColPNL_NX;
        private TAxGridTextBoxColumn ColCurrPrice;
        private TAxGridTextBoxColumn ColRLPRICE;
        private TAxGridTextBoxColumn ColQUNIT;
        private TAxGridTextBoxColumn ColCURRENCY;
        private TAxGridTextBoxColumn ColCURR_NAME;
        private TAxGridExButtonColumn ColSend;
        private TAxGridTextBoxColumn ColSTOCK;
        private TAxGridTextBoxColumn ColSNAME_A;
        private TAxGridTextBoxColumn ColOTYPE;
        private TAxGridTextBoxColumn ColDTCHECK;
        private TAxGridTextBoxColumn ColORDER_BQTY;
        private TAxGridTextBoxColumn ColMATCH_BQTY;
        private TAxGridTextBoxColumn ColMATCH_BPRICE;
        private TAxGridTextBoxColumn ColORDER_SQTY;
        private TAxGridTextBoxColumn ColMATCH_SQTY;
        private TAxGridTextBoxColumn ColMATCH_SPRICE;
        private TAxGridTextBoxColumn ColORDER_CRQTY;
        private TAxGridTextBoxColumn ColORDER_DBQTY;
        private TAxGridTextBoxColumn ColCanTrade;
        private TAxButton btnExcel;
        private TAxButton btnSend;
        private TAxComboBox cmbType;
        private TX_QuotePanel.QuotePanel plQuote;
        private TAxGrid gridQuote;
        private TAxGridTextBoxColumn ColRTS;
        private TAxGridTextBoxColumn ColCode;
        private TAxGridTextBoxColumn ColBuy;
        private TAxGridTextBoxColumn ColSell;
        private TAxGridTextBoxColumn ColCurr;
        private TAxCheckBox chkSymb;
        private TAxLabel labKind;
        private TAxLabel labSymbName;
        private TAxComboBox comboSymb;
        private System.Windows.Forms.Timer timerRefresh;

        //Dispose - 清除任何使用中的資源
        //disposing 如果為 true，則應處置 Managed 和 Native 資源
        protected override void Dispose(bool disposing)
        {
            //如果disposing 且元件存在
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            //清除任何使用中的資源
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        // Required method for Designer support - do not modify
        // the contents of this method with the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            TAxComboItem comboItem2 = new TAxComboItem();
            TAxComboItem comboItem3 = new TAxComboItem();
            TAxComboItem comboItem4 = new TAxComboItem();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo1 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo2 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo3 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo4 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo5 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo6 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo7 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo8 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo9 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo10 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo11 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo12 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo13 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo14 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo15 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo16 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo17 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo18 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo19 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo20 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TX_DayTrade));
            HTSZoomBase.BaseFontInfo baseFontInfo21 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo22 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo23 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo24 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo25 = new HTSZoomBase.BaseFontInfo();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            HTSZoomBase.BaseFontInfo baseFontInfo26 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo27 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo28 = new HTSZoomBase.BaseFontInfo();
            HTSZoomBase.BaseFontInfo baseFontInfo29 = new HTSZoomBase.BaseFontInfo();
            this.cmbAcc = new TAxComboBox();
            this.btnBest = new TAxButton();
            this.btnClear = new TAxButton();
            this.btnLower = new TAxButton();
            this.btnUpper = new TAxButton();
            this.btnCurr = new TAxButton();
            this.btnRefresh = new TAxButton();
            this.labOPFlag = new TAxLabel();
            this.btnCode = new TAxButton();
            this.btnMkt = new TAxButton();
            this.lberrc = new TAxLabel();
            this.tAxLabel2 = new TAxLabel();
            this.tAxLabel3 = new TAxLabel();
            this.tAxLabel4 = new TAxLabel();
            this.tAxLabel5 = new TAxLabel();
            this.tAxLabel6 = new TAxLabel();
            this.btnExcel = new TAxButton();
            this.btnSend = new TAxButton();
            this.cmbType = new TAxComboBox();
            this.gridData = new TAxGridEx();
            this.chkSymb = new TAxCheckBox();
            this.labKind = new TAxLabel();
            this.labSymbName = new TAxLabel();
            this.comboSymb = new TAxComboBox();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.plQuote = new TX_QuotePanel.QuotePanel(this.components);
            this.gridQuote = new TAxGrid();
            this.ColRTS = new TAxGridTextBoxColumn();
            this.ColCode = new TAxGridTextBoxColumn();
            this.ColBuy = new TAxGridTextBoxColumn();
            this.ColSell = new TAxGridTextBoxColumn();
            this.ColCurr = new TAxGridTextBoxColumn();
            this.Colchk = new TAxGridExCheckBoxColumn();
            this.ColSTOCK = new TAxGridTextBoxColumn();
            this.ColSNAME_A = new TAxGridTextBoxColumn();
            this.ColOTYPE = new TAxGridTextBoxColumn();
            this.ColDTCHECK = new TAxGridTextBoxColumn();
            this.ColORDER_BQTY = new TAxGridTextBoxColumn();
            this.ColMATCH_BQTY = new TAxGridTextBoxColumn();
            this.ColMATCH_BPRICE = new TAxGridTextBoxColumn();
            this.ColORDER_SQTY = new TAxGridTextBoxColumn();
            this.ColMATCH_SQTY = new TAxGridTextBoxColumn();
            this.ColMATCH_SPRICE = new TAxGridTextBoxColumn();
            this.ColORDER_CRQTY = new TAxGridTextBoxColumn();
            this.ColORDER_DBQTY = new TAxGridTextBoxColumn();
            this.ColCanTrade = new TAxGridTextBoxColumn();
            this.ColQty = new TAxGridExAmountColumn();
            this.ColPrice = new TAxGridExPriceColumn();
            this.ColPNL_X = new TAxGridTextBoxColumn();
            this.ColPNL_NX = new TAxGridTextBoxColumn();
            this.ColCurrPrice = new TAxGridTextBoxColumn();
            this.ColRLPRICE = new TAxGridTextBoxColumn();
            this.ColQUNIT = new TAxGridTextBoxColumn();
            this.ColCURRENCY = new TAxGridTextBoxColumn();
            this.ColCURR_NAME = new TAxGridTextBoxColumn();
            this.ColSend = new TAxGridExButtonColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).BeginInit();
            this.plQuote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridQuote)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbAcc
            // 
            this.cmbAcc.Attributes = 0UL;
            this.cmbAcc.AutoTrigger = false;
            this.cmbAcc.AutoZoom = false;
            this.cmbAcc.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.cmbAcc.CustomBackgroundColor = false;
            this.cmbAcc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAcc.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAcc.ForeColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.cmbAcc.FormattingEnabled = true;
            this.cmbAcc.ItemHeight = 18;
            this.cmbAcc.Location = new System.Drawing.Point(0, 0);
            this.cmbAcc.Margin = new Padding(0);
            this.cmbAcc.Name = "cmbAcc";
            this.cmbAcc.Size = new System.Drawing.Size(240, 24);
            this.cmbAcc.Skip = false;
            this.cmbAcc.TabIndex = 1;
            this.cmbAcc.ToUpper = true;
            this.cmbAcc.TxId = "ACCNS";
            this.cmbAcc.TxIOSeqNo = 0;
            this.cmbAcc.TxLength = 0;
            this.cmbAcc.TxMode = TorneNex.HTSTxMode.Null;
            this.cmbAcc.SelectedIndexChanged += new System.EventHandler(this.cmbAcc_SelectedIndexChanged);
            // 
            // btnBest
            // 
            this.btnBest.AutoEllipsisEx = false;
            this.btnBest.AutoZoom = false;
            this.btnBest.Cursor = Cursors.Hand;
            this.btnBest.CustomBackgroundColor = false;
            this.btnBest.FocusedWithoutFrame = true;
            this.btnBest.ForeColor = System.Drawing.Color.Purple;
            this.btnBest.Location = new System.Drawing.Point(237, 23);
            this.btnBest.Margin = new Padding(0);
            this.btnBest.Name = "btnBest";
            this.btnBest.SelectedBackColor = System.Drawing.Color.FromArgb(242, 189, 97);
            this.btnBest.SelectedEx = false;
            this.btnBest.Size = new System.Drawing.Size(32, 24);
            this.btnBest.TabIndex = 13;
            this.btnBest.Text = "價1";
            this.btnBest.TextAlignEx = AxButtonTextAlignment.MiddleLeft;
            this.btnBest.ToolTipText = "最佳價";
            this.btnBest.UseVisualStyleBackColor = true;
            this.btnBest.Click += new System.EventHandler(this.btnBest_Click);
            // 
            // btnClear
            // 
            this.btnClear.AutoEllipsisEx = false;
            this.btnClear.AutoZoom = false;
            this.btnClear.Cursor = Cursors.Hand;
            this.btnClear.CustomBackgroundColor = false;
            this.btnClear.FocusedWithoutFrame = true;
            this.btnClear.Location = new System.Drawing.Point(268, 23);
            this.btnClear.Margin = new Padding(0);
            this.btnClear.Name = "btnClear";
            this.btnClear.SelectedBackColor = System.Drawing.Color.FromArgb(242, 189, 97);
            this.btnClear.SelectedEx = false;
            this.btnClear.Size = new System.Drawing.Size(60, 24);
            this.btnClear.TabIndex = 14;
            this.btnClear.Text = "清除";
            this.btnClear.TextAlignEx = AxButtonTextAlignment.MiddleLeft;
            this.btnClear.ToolTipText = "";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnLower
            // 
            this.btnLower.AutoEllipsisEx = false;
            this.btnLower.AutoZoom = false;
            this.btnLower.Cursor = Cursors.Hand;
            this.btnLower.CustomBackgroundColor = false;
            this.btnLower.FocusedWithoutFrame = true;
            this.btnLower.ForeColor = System.Drawing.Color.Green;
            this.btnLower.Location = new System.Drawing.Point(212, 23);
            this.btnLower.Margin = new Padding(0);
            this.btnLower.Name = "btnLower";
            this.btnLower.SelectedBackColor = System.Drawing.Color.FromArgb(242, 189, 97);
            this.btnLower.SelectedEx = false;
            this.btnLower.Size = new System.Drawing.Size(26, 24);
            this.btnLower.TabIndex = 15;
            this.btnLower.Text = "跌";
            this.btnLower.TextAlignEx = AxButtonTextAlignment.MiddleLeft;
            this.btnLower.ToolTipText = "跌停價";
            this.btnLower.UseVisualStyleBackColor = true;
            this.btnLower.Click += new System.EventHandler(this.btnLower_Click);
            // 
            // btnUpper
            // 
            this.btnUpper.AutoEllipsisEx = false;
            this.btnUpper.AutoZoom = false;
            this.btnUpper.Cursor = Cursors.Hand;
            this.btnUpper.CustomBackgroundColor = false;
            this.btnUpper.FocusedWithoutFrame = true;
            this.btnUpper.ForeColor = System.Drawing.Color.Red;
            this.btnUpper.Location = new System.Drawing.Point(187, 23);
            this.btnUpper.Margin = new Padding(0);
            this.btnUpper.Name = "btnUpper";
            this.btnUpper.SelectedBackColor = System.Drawing.Color.FromArgb(242, 189, 97);
            this.btnUpper.SelectedEx = false;
            this.btnUpper.Size = new System.Drawing.Size(26, 24);
            this.btnUpper.TabIndex = 16;
            this.btnUpper.Text = "漲";
            this.btnUpper.TextAlignEx = AxButtonTextAlignment.MiddleLeft;
            this.btnUpper.ToolTipText = "漲停價";
            this.btnUpper.UseVisualStyleBackColor = true;
            this.btnUpper.Click += new System.EventHandler(this.btnUpper_Click);
            // 
            // btnCurr
            // 
            this.btnCurr.AutoEllipsisEx = false;
            this.btnCurr.AutoZoom = false;
            this.btnCurr.Cursor = Cursors.Hand;
            this.btnCurr.CustomBackgroundColor = false;
            this.btnCurr.FocusedWithoutFrame = true;
            this.btnCurr.Location = new System.Drawing.Point(137, 23);
            this.btnCurr.Margin = new Padding(0);
            this.btnCurr.Name = "btnCurr";
            this.btnCurr.SelectedBackColor = System.Drawing.Color.FromArgb(242, 189, 97);
            this.btnCurr.SelectedEx = false;
            this.btnCurr.Size = new System.Drawing.Size(26, 24);
            this.btnCurr.TabIndex = 17;
            this.btnCurr.Text = "現";
            this.btnCurr.TextAlignEx = AxButtonTextAlignment.MiddleLeft;
            this.btnCurr.ToolTipText = "現價";
            this.btnCurr.UseVisualStyleBackColor = true;
            this.btnCurr.Click += new System.EventHandler(this.btnCurr_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.AutoEllipsisEx = false;
            this.btnRefresh.AutoZoom = false;
            this.btnRefresh.Cursor = Cursors.Hand;
            this.btnRefresh.CustomBackgroundColor = false;
            this.btnRefresh.FocusedWithoutFrame = true;
            this.btnRefresh.Location = new System.Drawing.Point(264, 0);
            this.btnRefresh.Margin = new Padding(0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.SelectedBackColor = System.Drawing.Color.FromArgb(242, 189, 97);
            this.btnRefresh.SelectedEx = false;
            this.btnRefresh.Size = new System.Drawing.Size(26, 24);
            this.btnRefresh.TabIndex = 18;
            this.btnRefresh.Text = "重新查詢";
            this.btnRefresh.TextAlignEx = AxButtonTextAlignment.Left;
            this.btnRefresh.ToolTipText = "";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // labOPFlag
            // 
            this.labOPFlag.Angle = 0F;
            this.labOPFlag.Attributes = 0UL;
            this.labOPFlag.AutoSize = true;
            this.labOPFlag.AutoZoom = false;
            this.labOPFlag.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.labOPFlag.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labOPFlag.ForeColorIndex = TorneNex.HTSColorIndex.PANWordColour;
            this.labOPFlag.Gradient = 0;
            this.labOPFlag.Location = new System.Drawing.Point(0, 23);
            this.labOPFlag.Margin = new Padding(0);
            this.labOPFlag.Name = "labOPFlag";
            this.labOPFlag.RawData = "";
            this.labOPFlag.RtsShowyMode = TorneNex.HTSRtsShowyMode.UnDefine;
            this.labOPFlag.Size = new System.Drawing.Size(132, 19);
            this.labOPFlag.Skip = false;
            this.labOPFlag.TabIndex = 19;
            this.labOPFlag.Text = "勾選帶入委託條件:";
            this.labOPFlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labOPFlag.TxId = "";
            this.labOPFlag.TxIOSeqNo = 0;
            this.labOPFlag.TxLength = 0;
            this.labOPFlag.TxMode = TorneNex.HTSTxMode.Null;
            this.labOPFlag.UnitFormat = "";
            // 
            // btnCode
            // 
            this.btnCode.AutoEllipsisEx = false;
            this.btnCode.AutoZoom = false;
            this.btnCode.Cursor = Cursors.Hand;
            this.btnCode.CustomBackgroundColor = false;
            this.btnCode.Enabled = false;
            this.btnCode.FocusedWithoutFrame = false;
            this.btnCode.Location = new System.Drawing.Point(651, 0);
            this.btnCode.Margin = new Padding(0);
            this.btnCode.Name = "btnCode";
            this.btnCode.SelectedBackColor = System.Drawing.Color.FromArgb(242, 189, 97);
            this.btnCode.SelectedEx = false;
            this.btnCode.Size = new System.Drawing.Size(26, 24);
            this.btnCode.TabIndex = 22;
            this.btnCode.TextAlignEx = AxButtonTextAlignment.Left;
            this.btnCode.ToolTipText = "選擇商品";
            this.btnCode.UseVisualStyleBackColor = true;
            this.btnCode.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // btnMkt
            // 
            this.btnMkt.AutoEllipsisEx = false;
            this.btnMkt.AutoZoom = false;
            this.btnMkt.Cursor = Cursors.Hand;
            this.btnMkt.CustomBackgroundColor = false;
            this.btnMkt.FocusedWithoutFrame = true;
            this.btnMkt.Location = new System.Drawing.Point(162, 23);
            this.btnMkt.Margin = new Padding(0);
            this.btnMkt.Name = "btnMkt";
            this.btnMkt.SelectedBackColor = System.Drawing.Color.FromArgb(242, 189, 97);
            this.btnMkt.SelectedEx = false;
            this.btnMkt.Size = new System.Drawing.Size(26, 24);
            this.btnMkt.TabIndex = 25;
            this.btnMkt.Text = "市";
            this.btnMkt.TextAlignEx = AxButtonTextAlignment.MiddleLeft;
            this.btnMkt.ToolTipText = "市價";
            this.btnMkt.UseVisualStyleBackColor = true;
            this.btnMkt.Click += new System.EventHandler(this.btnMkt_Click);
            // 
            // lberrc
            // 
            this.lberrc.Angle = 0F;
            this.lberrc.Attributes = 0UL;
            this.lberrc.AutoSize = true;
            this.lberrc.AutoZoom = false;
            this.lberrc.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.lberrc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lberrc.ForeColorIndex = TorneNex.HTSColorIndex.PANWordColour;
            this.lberrc.Gradient = 0;
            this.lberrc.Location = new System.Drawing.Point(12, 104);
            this.lberrc.Margin = new Padding(0);
            this.lberrc.Name = "lberrc";
            this.lberrc.RawData = "";
            this.lberrc.RtsShowyMode = TorneNex.HTSRtsShowyMode.UnDefine;
            this.lberrc.Size = new System.Drawing.Size(36, 19);
            this.lberrc.Skip = false;
            this.lberrc.TabIndex = 26;
            this.lberrc.Text = "errc";
            this.lberrc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lberrc.TxId = "";
            this.lberrc.TxIOSeqNo = 1;
            this.lberrc.TxLength = 4;
            this.lberrc.TxMode = TorneNex.HTSTxMode.Receive;
            this.lberrc.UnitFormat = "";
            this.lberrc.Visible = false;
            // 
            // tAxLabel2
            // 
            this.tAxLabel2.Angle = 0F;
            this.tAxLabel2.Attributes = 0UL;
            this.tAxLabel2.AutoSize = true;
            this.tAxLabel2.AutoZoom = false;
            this.tAxLabel2.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.tAxLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxLabel2.ForeColorIndex = TorneNex.HTSColorIndex.PANWordColour;
            this.tAxLabel2.Gradient = 0;
            this.tAxLabel2.Location = new System.Drawing.Point(12, 123);
            this.tAxLabel2.Margin = new Padding(0);
            this.tAxLabel2.Name = "tAxLabel2";
            this.tAxLabel2.RawData = "";
            this.tAxLabel2.RtsShowyMode = TorneNex.HTSRtsShowyMode.UnDefine;
            this.tAxLabel2.Size = new System.Drawing.Size(48, 19);
            this.tAxLabel2.Skip = false;
            this.tAxLabel2.TabIndex = 27;
            this.tAxLabel2.Text = "emsg";
            this.tAxLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tAxLabel2.TxId = "";
            this.tAxLabel2.TxIOSeqNo = 2;
            this.tAxLabel2.TxLength = 60;
            this.tAxLabel2.TxMode = TorneNex.HTSTxMode.Receive;
            this.tAxLabel2.UnitFormat = "";
            this.tAxLabel2.Visible = false;
            // 
            // tAxLabel3
            // 
            this.tAxLabel3.Angle = 0F;
            this.tAxLabel3.Attributes = 0UL;
            this.tAxLabel3.AutoSize = true;
            this.tAxLabel3.AutoZoom = false;
            this.tAxLabel3.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.tAxLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxLabel3.ForeColorIndex = TorneNex.HTSColorIndex.PANWordColour;
            this.tAxLabel3.Gradient = 0;
            this.tAxLabel3.Location = new System.Drawing.Point(12, 142);
            this.tAxLabel3.Margin = new Padding(0);
            this.tAxLabel3.Name = "tAxLabel3";
            this.tAxLabel3.RawData = "";
            this.tAxLabel3.RtsShowyMode = TorneNex.HTSRtsShowyMode.UnDefine;
            this.tAxLabel3.Size = new System.Drawing.Size(52, 19);
            this.tAxLabel3.Skip = false;
            this.tAxLabel3.TabIndex = 28;
            this.tAxLabel3.Text = "t_time";
            this.tAxLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tAxLabel3.TxId = "";
            this.tAxLabel3.TxIOSeqNo = 3;
            this.tAxLabel3.TxLength = 6;
            this.tAxLabel3.TxMode = TorneNex.HTSTxMode.Receive;
            this.tAxLabel3.UnitFormat = "";
            this.tAxLabel3.Visible = false;
            // 
            // tAxLabel4
            // 
            this.tAxLabel4.Angle = 0F;
            this.tAxLabel4.Attributes = 0UL;
            this.tAxLabel4.AutoSize = true;
            this.tAxLabel4.AutoZoom = false;
            this.tAxLabel4.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.tAxLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxLabel4.ForeColorIndex = TorneNex.HTSColorIndex.PANWordColour;
            this.tAxLabel4.Gradient = 0;
            this.tAxLabel4.Location = new System.Drawing.Point(15, 161);
            this.tAxLabel4.Margin = new Padding(0);
            this.tAxLabel4.Name = "tAxLabel4";
            this.tAxLabel4.RawData = "";
            this.tAxLabel4.RtsShowyMode = TorneNex.HTSRtsShowyMode.UnDefine;
            this.tAxLabel4.Size = new System.Drawing.Size(60, 19);
            this.tAxLabel4.Skip = false;
            this.tAxLabel4.TabIndex = 29;
            this.tAxLabel4.Text = "a_pnl_x";
            this.tAxLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tAxLabel4.TxId = "";
            this.tAxLabel4.TxIOSeqNo = 4;
            this.tAxLabel4.TxLength = 14;
            this.tAxLabel4.TxMode = TorneNex.HTSTxMode.Receive;
            this.tAxLabel4.UnitFormat = "";
            this.tAxLabel4.Visible = false;
            // 
            // tAxLabel5
            // 
            this.tAxLabel5.Angle = 0F;
            this.tAxLabel5.Attributes = 0UL;
            this.tAxLabel5.AutoSize = true;
            this.tAxLabel5.AutoZoom = false;
            this.tAxLabel5.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.tAxLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxLabel5.ForeColorIndex = TorneNex.HTSColorIndex.PANWordColour;
            this.tAxLabel5.Gradient = 0;
            this.tAxLabel5.Location = new System.Drawing.Point(12, 180);
            this.tAxLabel5.Margin = new Padding(0);
            this.tAxLabel5.Name = "tAxLabel5";
            this.tAxLabel5.RawData = "";
            this.tAxLabel5.RtsShowyMode = TorneNex.HTSRtsShowyMode.UnDefine;
            this.tAxLabel5.Size = new System.Drawing.Size(69, 19);
            this.tAxLabel5.Skip = false;
            this.tAxLabel5.TabIndex = 30;
            this.tAxLabel5.Text = "a_pnl_nx";
            this.tAxLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tAxLabel5.TxId = "";
            this.tAxLabel5.TxIOSeqNo = 5;
            this.tAxLabel5.TxLength = 14;
            this.tAxLabel5.TxMode = TorneNex.HTSTxMode.Receive;
            this.tAxLabel5.UnitFormat = "";
            this.tAxLabel5.Visible = false;
            // 
            // tAxLabel6
            // 
            this.tAxLabel6.Angle = 0F;
            this.tAxLabel6.Attributes = 0UL;
            this.tAxLabel6.AutoSize = true;
            this.tAxLabel6.AutoZoom = false;
            this.tAxLabel6.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.tAxLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxLabel6.ForeColorIndex = TorneNex.HTSColorIndex.PANWordColour;
            this.tAxLabel6.Gradient = 0;
            this.tAxLabel6.Location = new System.Drawing.Point(15, 199);
            this.tAxLabel6.Margin = new Padding(0);
            this.tAxLabel6.Name = "tAxLabel6";
            this.tAxLabel6.RawData = "";
            this.tAxLabel6.RtsShowyMode = TorneNex.HTSRtsShowyMode.UnDefine;
            this.tAxLabel6.Size = new System.Drawing.Size(72, 19);
            this.tAxLabel6.Skip = false;
            this.tAxLabel6.TabIndex = 31;
            this.tAxLabel6.Text = "a_Repeat";
            this.tAxLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tAxLabel6.TxId = "";
            this.tAxLabel6.TxIOSeqNo = 6;
            this.tAxLabel6.TxLength = 1;
            this.tAxLabel6.TxMode = TorneNex.HTSTxMode.Receive;
            this.tAxLabel6.UnitFormat = "";
            this.tAxLabel6.Visible = false;
            // 
            // btnExcel
            // 
            this.btnExcel.AutoEllipsisEx = false;
            this.btnExcel.AutoZoom = false;
            this.btnExcel.Cursor = Cursors.Hand;
            this.btnExcel.CustomBackgroundColor = false;
            this.btnExcel.FocusedWithoutFrame = true;
            this.btnExcel.Location = new System.Drawing.Point(239, 0);
            this.btnExcel.Margin = new Padding(0);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.SelectedBackColor = System.Drawing.Color.FromArgb(242, 189, 97);
            this.btnExcel.SelectedEx = false;
            this.btnExcel.Size = new System.Drawing.Size(26, 24);
            this.btnExcel.TabIndex = 32;
            this.btnExcel.Text = "重新查詢";
            this.btnExcel.TextAlignEx = AxButtonTextAlignment.Left;
            this.btnExcel.ToolTipText = "";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnSend
            // 
            this.btnSend.AutoEllipsisEx = false;
            this.btnSend.AutoZoom = false;
            this.btnSend.Cursor = Cursors.Hand;
            this.btnSend.CustomBackgroundColor = false;
            this.btnSend.FocusedWithoutFrame = true;
            this.btnSend.Location = new System.Drawing.Point(289, 0);
            this.btnSend.Margin = new Padding(0);
            this.btnSend.Name = "btnSend";
            this.btnSend.SelectedBackColor = System.Drawing.Color.FromArgb(242, 189, 97);
            this.btnSend.SelectedEx = false;
            this.btnSend.Size = new System.Drawing.Size(80, 24);
            this.btnSend.TabIndex = 33;
            this.btnSend.Text = "當沖送出";
            this.btnSend.TextAlignEx = AxButtonTextAlignment.MiddleLeft;
            this.btnSend.ToolTipText = "";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // cmbType
            // 
            this.cmbType.Attributes = 0UL;
            this.cmbType.AutoTrigger = true;
            this.cmbType.AutoZoom = false;
            this.cmbType.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.cmbType.CustomBackgroundColor = false;
            this.cmbType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbType.ForeColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.ItemHeight = 18;
            comboItem2.code = " ";
            comboItem2.image = null;
            comboItem2.name = "全部";
            comboItem2.tag = null;
            comboItem2.type = TorneNex.HTSMember.Null;
            comboItem3.code = "W";
            comboItem3.image = null;
            comboItem3.name = "現股";
            comboItem3.tag = null;
            comboItem3.type = TorneNex.HTSMember.Null;
            comboItem4.code = "X";
            comboItem4.image = null;
            comboItem4.name = "資券";
            comboItem4.tag = null;
            comboItem4.type = TorneNex.HTSMember.Null;
            this.cmbType.Items.AddRange(new object[] {
            comboItem2,
            comboItem3,
            comboItem4});
            this.cmbType.Location = new System.Drawing.Point(411, 0);
            this.cmbType.Margin = new Padding(0);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(80, 24);
            this.cmbType.Skip = false;
            this.cmbType.TabIndex = 34;
            this.cmbType.ToUpper = true;
            this.cmbType.TxId = "";
            this.cmbType.TxIOSeqNo = 0;
            this.cmbType.TxLength = 0;
            this.cmbType.TxMode = TorneNex.HTSTxMode.Null;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // gridData
            // 
            this.gridData.AllowUserToAddRows = false;
            this.gridData.AllowUserToDeleteRows = false;
            this.gridData.AllowUserToOrderColumns = true;
            this.gridData.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridData.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
            this.gridData.AutoZoom = false;
            this.gridData.BackColorIndex = TorneNex.HTSColorIndex.HighlightBack;
            this.gridData.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridData.BorderStyle = BorderStyle.None;
            this.gridData.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
            this.gridData.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.gridData.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.gridData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridData.ColumnHeadersHeight = 24;
            this.gridData.Columns.Add(this.Colchk);
            this.gridData.Columns.Add(this.ColSTOCK);
            this.gridData.Columns.Add(this.ColSNAME_A);
            this.gridData.Columns.Add(this.ColOTYPE);
            this.gridData.Columns.Add(this.ColDTCHECK);
            this.gridData.Columns.Add(this.ColORDER_BQTY);
            this.gridData.Columns.Add(this.ColMATCH_BQTY);
            this.gridData.Columns.Add(this.ColMATCH_BPRICE);
            this.gridData.Columns.Add(this.ColORDER_SQTY);
            this.gridData.Columns.Add(this.ColMATCH_SQTY);
            this.gridData.Columns.Add(this.ColMATCH_SPRICE);
            this.gridData.Columns.Add(this.ColORDER_CRQTY);
            this.gridData.Columns.Add(this.ColORDER_DBQTY);
            this.gridData.Columns.Add(this.ColCanTrade);
            this.gridData.Columns.Add(this.ColQty);
            this.gridData.Columns.Add(this.ColPrice);
            this.gridData.Columns.Add(this.ColPNL_X);
            this.gridData.Columns.Add(this.ColPNL_NX);
            this.gridData.Columns.Add(this.ColCurrPrice);
            this.gridData.Columns.Add(this.ColRLPRICE);
            this.gridData.Columns.Add(this.ColQUNIT);
            this.gridData.Columns.Add(this.ColCURRENCY);
            this.gridData.Columns.Add(this.ColCURR_NAME);
            this.gridData.Columns.Add(this.ColSend);
            this.gridData.Cursor = Cursors.Default;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.gridData.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridData.EnableHeadersVisualStyles = false;
            this.gridData.EvenRowBackColorIndex = TorneNex.HTSColorIndex.HighlightBack;
            this.gridData.FieldSettingExtName = "";
            this.gridData.FillColumnsSize = true;
            this.gridData.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridData.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridData.HeadBackColorIndex = TorneNex.HTSColorIndex.Back;
            this.gridData.HeadForeColorIndex = TorneNex.HTSColorIndex.PANWordColour;
            this.gridData.KeepPrevPage = false;
            this.gridData.Location = new System.Drawing.Point(0, 46);
            this.gridData.Margin = new Padding(0);
            this.gridData.MaxRows = 100;
            this.gridData.MergeHeader.RowCount = 1;
            this.gridData.MultiSelect = false;
            this.gridData.Name = "gridData";
            this.gridData.OddRowBackColorIndex = TorneNex.HTSColorIndex.HighlightBack;
            this.gridData.PageScroll = false;
            this.gridData.PageUpReSend = true;
            this.gridData.RowHeadersVisible = false;
            this.gridData.RowTemplate.Height = 24;
            this.gridData.RtsShowyMode = TorneNex.HTSRtsShowyMode.CutFieldByFluch;
            this.gridData.RtsSymbolCode = "";
            this.gridData.RtsUpdateMode = RalvoTia.HTSRtsMode.ShowFlush;
            this.gridData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridData.SelectionStyle = TorneNex.HTSSelectionStyle.FullRow;
            this.gridData.Size = new System.Drawing.Size(1084, 469);
            this.gridData.SortColName = "";
            this.gridData.SortDir = ((byte)(0));
            this.gridData.TabIndex = 24;
            this.gridData.TxId = "";
            this.gridData.TxIOSeqNo = 7;
            this.gridData.TxMode = TorneNex.HTSTxMode.Receive;
            this.gridData.VisibleRows = 30;
            this.gridData.onCellClickExec += new TAxGrid.eventCellClickExec(this.gridData_onCellClickExec);
            // 
            // chkSymb
            // 
            this.chkSymb.AutoSize = true;
            this.chkSymb.AutoZoom = false;
            this.chkSymb.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.chkSymb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chkSymb.ForeColorIndex = TorneNex.HTSColorIndex.PANWordColour;
            this.chkSymb.Location = new System.Drawing.Point(499, 1);
            this.chkSymb.Margin = new Padding(0);
            this.chkSymb.Name = "chkSymb";
            this.chkSymb.Size = new System.Drawing.Size(58, 23);
            this.chkSymb.TabIndex = 36;
            this.chkSymb.Text = "代碼";
            this.chkSymb.UseVisualStyleBackColor = true;
            this.chkSymb.CheckedChanged += new System.EventHandler(this.chkSymb_CheckedChanged);
            // 
            // labKind
            // 
            this.labKind.Angle = 0F;
            this.labKind.Attributes = 0UL;
            this.labKind.AutoSize = true;
            this.labKind.AutoZoom = false;
            this.labKind.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.labKind.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labKind.ForeColorIndex = TorneNex.HTSColorIndex.PANWordColour;
            this.labKind.Gradient = 0;
            this.labKind.Location = new System.Drawing.Point(371, 1);
            this.labKind.Margin = new Padding(0);
            this.labKind.Name = "labKind";
            this.labKind.RawData = "";
            this.labKind.RtsShowyMode = TorneNex.HTSRtsShowyMode.UnDefine;
            this.labKind.Size = new System.Drawing.Size(42, 19);
            this.labKind.Skip = false;
            this.labKind.TabIndex = 37;
            this.labKind.Text = "種類:";
            this.labKind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labKind.TxId = "";
            this.labKind.TxIOSeqNo = 0;
            this.labKind.TxLength = 0;
            this.labKind.TxMode = TorneNex.HTSTxMode.Null;
            this.labKind.UnitFormat = "";
            // 
            // labSymbName
            // 
            this.labSymbName.Angle = 0F;
            this.labSymbName.Attributes = 0UL;
            this.labSymbName.AutoZoom = false;
            this.labSymbName.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.labSymbName.BorderStyle = BorderStyle.FixedSingle;
            this.labSymbName.Enabled = false;
            this.labSymbName.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labSymbName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labSymbName.ForeColorIndex = TorneNex.HTSColorIndex.PANWordColour;
            this.labSymbName.Gradient = 0;
            this.labSymbName.Location = new System.Drawing.Point(678, 0);
            this.labSymbName.Margin = new Padding(0);
            this.labSymbName.Name = "labSymbName";
            this.labSymbName.RawData = "";
            this.labSymbName.RtsShowyMode = TorneNex.HTSRtsShowyMode.CutFieldByFluch;
            this.labSymbName.Size = new System.Drawing.Size(150, 24);
            this.labSymbName.Skip = false;
            this.labSymbName.TabIndex = 38;
            this.labSymbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labSymbName.TxId = "";
            this.labSymbName.TxIOSeqNo = 0;
            this.labSymbName.TxLength = 0;
            this.labSymbName.TxMode = TorneNex.HTSTxMode.Null;
            this.labSymbName.UnitFormat = "";
            // 
            // comboSymb
            // 
            this.comboSymb.Attributes = 0UL;
            this.comboSymb.AutoTrigger = false;
            this.comboSymb.AutoZoom = false;
            this.comboSymb.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.comboSymb.CustomBackgroundColor = false;
            this.comboSymb.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboSymb.Enabled = false;
            this.comboSymb.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.comboSymb.ForeColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.comboSymb.FormattingEnabled = true;
            this.comboSymb.ImeMode = ImeMode.Disable;
            this.comboSymb.ItemHeight = 18;
            this.comboSymb.Location = new System.Drawing.Point(552, 0);
            this.comboSymb.Margin = new Padding(0);
            this.comboSymb.Name = "comboSymb";
            this.comboSymb.Size = new System.Drawing.Size(100, 24);
            this.comboSymb.Skip = false;
            this.comboSymb.TabIndex = 39;
            this.comboSymb.ToUpper = true;
            this.comboSymb.TxId = "1011";
            this.comboSymb.TxIOSeqNo = 0;
            this.comboSymb.TxLength = 0;
            this.comboSymb.TxMode = TorneNex.HTSTxMode.Null;
            this.comboSymb.SelectedIndexChanged += new System.EventHandler(this.comboSymb_SelectedIndexChanged);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Interval = 1000;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // plQuote
            // 
            this.plQuote.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.plQuote.Controls.Add(this.gridQuote);
            this.plQuote.ForeColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.plQuote.Location = new System.Drawing.Point(108, 131);
            this.plQuote.Margin = new Padding(0);
            this.plQuote.Name = "plQuote";
            this.plQuote.ProxyProp = 2;
            this.plQuote.Size = new System.Drawing.Size(913, 316);
            this.plQuote.SysPalette = true;
            this.plQuote.TabIndex = 35;
            this.plQuote.TxCode = "POOP0090";
            this.plQuote.TxKey = ((byte)(0));
            this.plQuote.TxPath = TorneNex.HTSTxPath.Proxy;
            this.plQuote.TxState = ((byte)(2));
            this.plQuote.Visible = false;
            this.plQuote.onAfterTxReceive += new TorneNex.eventTxTransaction(this.plQuote_onAfterTxReceive);
            // 
            // gridQuote
            // 
            this.gridQuote.AllowUserToAddRows = false;
            this.gridQuote.AllowUserToDeleteRows = false;
            this.gridQuote.AllowUserToOrderColumns = true;
            this.gridQuote.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.gridQuote.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.gridQuote.AutoZoom = true;
            this.gridQuote.BackColorIndex = TorneNex.HTSColorIndex.HighlightBack;
            this.gridQuote.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridQuote.BorderStyle = BorderStyle.None;
            this.gridQuote.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
            this.gridQuote.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.gridQuote.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.gridQuote.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.gridQuote.ColumnHeadersHeight = 24;
            this.gridQuote.Columns.Add(this.ColRTS);
            this.gridQuote.Columns.Add(this.ColCode);
            this.gridQuote.Columns.Add(this.ColBuy);
            this.gridQuote.Columns.Add(this.ColSell);
            this.gridQuote.Columns.Add(this.ColCurr);
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
            this.gridQuote.DefaultCellStyle = dataGridViewCellStyle6;
            this.gridQuote.EnableHeadersVisualStyles = false;
            this.gridQuote.EvenRowBackColorIndex = TorneNex.HTSColorIndex.EvenRowBack;
            this.gridQuote.FieldSettingExtName = "";
            this.gridQuote.FillColumnsSize = true;
            this.gridQuote.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridQuote.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridQuote.HeadBackColorIndex = TorneNex.HTSColorIndex.Back;
            this.gridQuote.HeadForeColorIndex = TorneNex.HTSColorIndex.PANWordColour;
            this.gridQuote.KeepPrevPage = false;
            this.gridQuote.Location = new System.Drawing.Point(48, 38);
            this.gridQuote.Margin = new Padding(0);
            this.gridQuote.MaxRows = 100;
            this.gridQuote.MergeHeader.RowCount = 1;
            this.gridQuote.MultiSelect = false;
            this.gridQuote.Name = "gridQuote";
            this.gridQuote.OddRowBackColorIndex = TorneNex.HTSColorIndex.HighlightFore;
            this.gridQuote.PageScroll = true;
            this.gridQuote.PageUpReSend = false;
            this.gridQuote.ReadOnly = true;
            this.gridQuote.RowHeadersVisible = false;
            this.gridQuote.RowTemplate.Height = 24;
            this.gridQuote.RtsShowyMode = TorneNex.HTSRtsShowyMode.CutFieldByFluch;
            this.gridQuote.RtsSymbolCode = "";
            this.gridQuote.RtsUpdateMode = RalvoTia.HTSRtsMode.ShowFlush;
            this.gridQuote.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridQuote.SelectionStyle = TorneNex.HTSSelectionStyle.FullRow;
            this.gridQuote.Size = new System.Drawing.Size(741, 258);
            this.gridQuote.SortColName = "";
            this.gridQuote.SortDir = ((byte)(0));
            this.gridQuote.TabIndex = 0;
            this.gridQuote.TxId = "91999";
            this.gridQuote.TxIOSeqNo = 2;
            this.gridQuote.TxMode = TorneNex.HTSTxMode.Receive;
            this.gridQuote.VisibleRows = 100;
            this.gridQuote.onAfterRtsUpdateCell += new RalvoTia.TAxTable.eventRtsUpdateCell(this.gridQuote_onAfterRtsUpdateCell);
            // 
            // ColRTS
            // 
            this.ColRTS.Adjustment = RalvoTia.modeColumnWidthAdjustment.DataWidth;
            this.ColRTS.Attributes = 0UL;
            this.ColRTS.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColRTS.BaseFont = baseFontInfo1;
            this.ColRTS.EditAttribute = 0;
            this.ColRTS.ExcelHeaderText = "";
            this.ColRTS.Filter = "";
            this.ColRTS.ForeColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColRTS.HeaderImage = null;
            this.ColRTS.HeaderText = "RTS";
            this.ColRTS.Name = "ColRTS";
            this.ColRTS.ReadOnly = true;
            this.ColRTS.RtsCode = false;
            this.ColRTS.Skip = true;
            this.ColRTS.TxId = "21400";
            this.ColRTS.TxIdMulti = "";
            this.ColRTS.TxLength = 0;
            this.ColRTS.Width = 148;
            // 
            // ColCode
            // 
            this.ColCode.Adjustment = RalvoTia.modeColumnWidthAdjustment.DataWidth;
            this.ColCode.Attributes = 0UL;
            this.ColCode.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColCode.BaseFont = baseFontInfo2;
            this.ColCode.EditAttribute = 0;
            this.ColCode.ExcelHeaderText = "";
            this.ColCode.Filter = "";
            this.ColCode.ForeColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColCode.HeaderImage = null;
            this.ColCode.HeaderText = "代碼";
            this.ColCode.Name = "ColCode";
            this.ColCode.ReadOnly = true;
            this.ColCode.RtsCode = true;
            this.ColCode.Skip = false;
            this.ColCode.TxId = "11011";
            this.ColCode.TxIdMulti = "";
            this.ColCode.TxLength = 0;
            this.ColCode.Width = 151;
            // 
            // ColBuy
            // 
            this.ColBuy.Adjustment = RalvoTia.modeColumnWidthAdjustment.DataWidth;
            this.ColBuy.Attributes = 4101UL;
            this.ColBuy.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColBuy.BaseFont = baseFontInfo3;
            this.ColBuy.EditAttribute = 0;
            this.ColBuy.ExcelHeaderText = "";
            this.ColBuy.Filter = "";
            this.ColBuy.ForeColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColBuy.HeaderImage = null;
            this.ColBuy.HeaderText = "買1";
            this.ColBuy.Name = "ColBuy";
            this.ColBuy.ReadOnly = true;
            this.ColBuy.RtsCode = false;
            this.ColBuy.Skip = false;
            this.ColBuy.TxId = "23201";
            this.ColBuy.TxIdMulti = "";
            this.ColBuy.TxLength = 0;
            this.ColBuy.Width = 144;
            // 
            // ColSell
            // 
            this.ColSell.Adjustment = RalvoTia.modeColumnWidthAdjustment.DataWidth;
            this.ColSell.Attributes = 4101UL;
            this.ColSell.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColSell.BaseFont = baseFontInfo4;
            this.ColSell.EditAttribute = 0;
            this.ColSell.ExcelHeaderText = "";
            this.ColSell.Filter = "";
            this.ColSell.ForeColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColSell.HeaderImage = null;
            this.ColSell.HeaderText = "賣1";
            this.ColSell.Name = "ColSell";
            this.ColSell.ReadOnly = true;
            this.ColSell.RtsCode = false;
            this.ColSell.Skip = false;
            this.ColSell.TxId = "23211";
            this.ColSell.TxIdMulti = "";
            this.ColSell.TxLength = 0;
            this.ColSell.Width = 144;
            // 
            // ColCurr
            // 
            this.ColCurr.Adjustment = RalvoTia.modeColumnWidthAdjustment.DataWidth;
            this.ColCurr.Attributes = 0UL;
            this.ColCurr.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColCurr.BaseFont = baseFontInfo5;
            this.ColCurr.EditAttribute = 0;
            this.ColCurr.ExcelHeaderText = "";
            this.ColCurr.Filter = "";
            this.ColCurr.ForeColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColCurr.HeaderImage = null;
            this.ColCurr.HeaderText = "成交";
            this.ColCurr.Name = "ColCurr";
            this.ColCurr.ReadOnly = true;
            this.ColCurr.RtsCode = false;
            this.ColCurr.Skip = false;
            this.ColCurr.TxId = "22124";
            this.ColCurr.TxIdMulti = "";
            this.ColCurr.TxLength = 0;
            this.ColCurr.Width = 150;
            // 
            // Colchk
            // 
            this.Colchk.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.Colchk.BaseFont = baseFontInfo6;
            this.Colchk.Check = RalvoTia.CheckFlagEx.UnCheck;
            this.Colchk.EditAttribute = 0;
            this.Colchk.ForeColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.Colchk.HeaderImage = null;
            this.Colchk.HeaderText = "";
            this.Colchk.Name = "Colchk";
            this.Colchk.Resizable = DataGridViewTriState.False;
            this.Colchk.Skip = true;
            this.Colchk.TxCheckedValue = "Y";
            this.Colchk.TxLength = 0;
            this.Colchk.Width = 20;
            this.Colchk.WidthEx = 20;
            // 
            // ColSTOCK
            // 
            this.ColSTOCK.Adjustment = RalvoTia.modeColumnWidthAdjustment.DataWidth;
            this.ColSTOCK.Attributes = 0UL;
            this.ColSTOCK.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColSTOCK.BaseFont = baseFontInfo7;
            this.ColSTOCK.EditAttribute = 0;
            this.ColSTOCK.ExcelHeaderText = "";
            this.ColSTOCK.Filter = "";
            this.ColSTOCK.ForeColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColSTOCK.HeaderImage = null;
            this.ColSTOCK.HeaderText = "商品代號";
            this.ColSTOCK.Name = "ColSTOCK";
            this.ColSTOCK.RtsCode = false;
            this.ColSTOCK.Skip = false;
            this.ColSTOCK.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColSTOCK.TxId = "1234";
            this.ColSTOCK.TxIdMulti = "";
            this.ColSTOCK.TxLength = 8;
            this.ColSTOCK.Visible = false;
            this.ColSTOCK.Width = 75;
            // 
            // ColSNAME_A
            // 
            this.ColSNAME_A.Adjustment = RalvoTia.modeColumnWidthAdjustment.DataWidth;
            this.ColSNAME_A.Attributes = 0UL;
            this.ColSNAME_A.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColSNAME_A.BaseFont = baseFontInfo8;
            this.ColSNAME_A.EditAttribute = 0;
            this.ColSNAME_A.ExcelHeaderText = "";
            this.ColSNAME_A.Filter = "";
            this.ColSNAME_A.ForeColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColSNAME_A.HeaderImage = null;
            this.ColSNAME_A.HeaderText = "商品名稱";
            this.ColSNAME_A.Name = "ColSNAME_A";
            this.ColSNAME_A.ReadOnly = true;
            this.ColSNAME_A.RtsCode = false;
            this.ColSNAME_A.Skip = false;
            this.ColSNAME_A.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColSNAME_A.TxId = "1234";
            this.ColSNAME_A.TxIdMulti = "";
            this.ColSNAME_A.TxLength = 41;
            this.ColSNAME_A.Width = 95;
            // 
            // ColOTYPE
            // 
            this.ColOTYPE.Adjustment = RalvoTia.modeColumnWidthAdjustment.DataWidth;
            this.ColOTYPE.Attributes = 0UL;
            this.ColOTYPE.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColOTYPE.BaseFont = baseFontInfo9;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.ColOTYPE.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColOTYPE.EditAttribute = 0;
            this.ColOTYPE.ExcelHeaderText = "";
            this.ColOTYPE.Filter = "";
            this.ColOTYPE.ForeColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColOTYPE.HeaderImage = null;
            this.ColOTYPE.HeaderText = "類別";
            this.ColOTYPE.Name = "ColOTYPE";
            this.ColOTYPE.ReadOnly = true;
            this.ColOTYPE.RtsCode = false;
            this.ColOTYPE.Skip = false;
            this.ColOTYPE.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColOTYPE.TxId = "1234";
            this.ColOTYPE.TxIdMulti = "";
            this.ColOTYPE.TxLength = 6;
            this.ColOTYPE.Width = 64;
            // 
            // ColDTCHECK
            // 
            this.ColDTCHECK.Adjustment = RalvoTia.modeColumnWidthAdjustment.DataWidth;
            this.ColDTCHECK.Attributes = 0UL;
            this.ColDTCHECK.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColDTCHECK.BaseFont = baseFontInfo10;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.ColDTCHECK.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColDTCHECK.EditAttribute = 0;
            this.ColDTCHECK.ExcelHeaderText = "";
            this.ColDTCHECK.Filter = "";
            this.ColDTCHECK.ForeColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColDTCHECK.HeaderImage = null;
            this.ColDTCHECK.HeaderText = "可否當沖";
            this.ColDTCHECK.Name = "ColDTCHECK";
            this.ColDTCHECK.ReadOnly = true;
            this.ColDTCHECK.RtsCode = false;
            this.ColDTCHECK.Skip = false;
            this.ColDTCHECK.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColDTCHECK.TxId = "1234";
            this.ColDTCHECK.TxIdMulti = "";
            this.ColDTCHECK.TxLength = 6;
            this.ColDTCHECK.Width = 94;
            // 
            // ColORDER_BQTY
            // 
            this.ColORDER_BQTY.Adjustment = RalvoTia.modeColumnWidthAdjustment.DataWidth;
            this.ColORDER_BQTY.Attributes = 0UL;
            this.ColORDER_BQTY.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColORDER_BQTY.BaseFont = baseFontInfo11;
            this.ColORDER_BQTY.EditAttribute = 0;
            this.ColORDER_BQTY.ExcelHeaderText = "";
            this.ColORDER_BQTY.Filter = "";
            this.ColORDER_BQTY.ForeColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColORDER_BQTY.HeaderImage = null;
            this.ColORDER_BQTY.HeaderText = "資買委託張數";
            this.ColORDER_BQTY.Name = "ColORDER_BQTY";
            this.ColORDER_BQTY.RtsCode = false;
            this.ColORDER_BQTY.Skip = false;
            this.ColORDER_BQTY.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColORDER_BQTY.TxId = "1234";
            this.ColORDER_BQTY.TxIdMulti = "";
            this.ColORDER_BQTY.TxLength = 8;
            this.ColORDER_BQTY.Visible = false;
            this.ColORDER_BQTY.Width = 106;
            // 
            // ColMATCH_BQTY
            // 
            this.ColMATCH_BQTY.Adjustment = RalvoTia.modeColumnWidthAdjustment.DataWidth;
            this.ColMATCH_BQTY.Attributes = 1UL;
            this.ColMATCH_BQTY.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColMATCH_BQTY.BaseFont = baseFontInfo12;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColMATCH_BQTY.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColMATCH_BQTY.EditAttribute = 0;
            this.ColMATCH_BQTY.ExcelHeaderText = "";
            this.ColMATCH_BQTY.Filter = "";
            this.ColMATCH_BQTY.ForeColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColMATCH_BQTY.HeaderImage = null;
            this.ColMATCH_BQTY.HeaderText = "買進成交";
            this.ColMATCH_BQTY.Name = "ColMATCH_BQTY";
            this.ColMATCH_BQTY.ReadOnly = true;
            this.ColMATCH_BQTY.RtsCode = false;
            this.ColMATCH_BQTY.Skip = false;
            this.ColMATCH_BQTY.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColMATCH_BQTY.TxId = "1234";
            this.ColMATCH_BQTY.TxIdMulti = "";
            this.ColMATCH_BQTY.TxLength = 8;
            this.ColMATCH_BQTY.Width = 94;
            // 
            // ColMATCH_BPRICE
            // 
            this.ColMATCH_BPRICE.Adjustment = RalvoTia.modeColumnWidthAdjustment.DataWidth;
            this.ColMATCH_BPRICE.Attributes = 0UL;
            this.ColMATCH_BPRICE.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColMATCH_BPRICE.BaseFont = baseFontInfo13;
            this.ColMATCH_BPRICE.EditAttribute = 0;
            this.ColMATCH_BPRICE.ExcelHeaderText = "";
            this.ColMATCH_BPRICE.Filter = "";
            this.ColMATCH_BPRICE.ForeColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColMATCH_BPRICE.HeaderImage = null;
            this.ColMATCH_BPRICE.HeaderText = "資買成交均價";
            this.ColMATCH_BPRICE.Name = "ColMATCH_BPRICE";
            this.ColMATCH_BPRICE.RtsCode = false;
            this.ColMATCH_BPRICE.Skip = false;
            this.ColMATCH_BPRICE.TxId = "1234";
            this.ColMATCH_BPRICE.TxIdMulti = "";
            this.ColMATCH_BPRICE.TxLength = 8;
            this.ColMATCH_BPRICE.Visible = false;
            this.ColMATCH_BPRICE.Width = 117;
            // 
            // ColORDER_SQTY
            // 
            this.ColORDER_SQTY.Adjustment = RalvoTia.modeColumnWidthAdjustment.DataWidth;
            this.ColORDER_SQTY.Attributes = 0UL;
            this.ColORDER_SQTY.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColORDER_SQTY.BaseFont = baseFontInfo14;
            this.ColORDER_SQTY.EditAttribute = 0;
            this.ColORDER_SQTY.ExcelHeaderText = "";
            this.ColORDER_SQTY.Filter = "";
            this.ColORDER_SQTY.ForeColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColORDER_SQTY.HeaderImage = null;
            this.ColORDER_SQTY.HeaderText = "券賣委託張數";
            this.ColORDER_SQTY.Name = "ColORDER_SQTY";
            this.ColORDER_SQTY.RtsCode = false;
            this.ColORDER_SQTY.Skip = false;
            this.ColORDER_SQTY.TxId = "1234";
            this.ColORDER_SQTY.TxIdMulti = "";
            this.ColORDER_SQTY.TxLength = 8;
            this.ColORDER_SQTY.Visible = false;
            this.ColORDER_SQTY.Width = 117;
            // 
            // ColMATCH_SQTY
            // 
            this.ColMATCH_SQTY.Adjustment = RalvoTia.modeColumnWidthAdjustment.DataWidth;
            this.ColMATCH_SQTY.Attributes = 1UL;
            this.ColMATCH_SQTY.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColMATCH_SQTY.BaseFont = baseFontInfo15;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColMATCH_SQTY.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColMATCH_SQTY.EditAttribute = 0;
            this.ColMATCH_SQTY.ExcelHeaderText = "";
            this.ColMATCH_SQTY.Filter = "";
            this.ColMATCH_SQTY.ForeColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColMATCH_SQTY.HeaderImage = null;
            this.ColMATCH_SQTY.HeaderText = "賣出成交";
            this.ColMATCH_SQTY.Name = "ColMATCH_SQTY";
            this.ColMATCH_SQTY.ReadOnly = true;
            this.ColMATCH_SQTY.RtsCode = false;
            this.ColMATCH_SQTY.Skip = false;
            this.ColMATCH_SQTY.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColMATCH_SQTY.TxId = "1234";
            this.ColMATCH_SQTY.TxIdMulti = "";
            this.ColMATCH_SQTY.TxLength = 8;
            this.ColMATCH_SQTY.Width = 94;
            // 
            // ColMATCH_SPRICE
            // 
            this.ColMATCH_SPRICE.Adjustment = RalvoTia.modeColumnWidthAdjustment.DataWidth;
            this.ColMATCH_SPRICE.Attributes = 0UL;
            this.ColMATCH_SPRICE.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColMATCH_SPRICE.BaseFont = baseFontInfo16;
            this.ColMATCH_SPRICE.EditAttribute = 0;
            this.ColMATCH_SPRICE.ExcelHeaderText = "";
            this.ColMATCH_SPRICE.Filter = "";
            this.ColMATCH_SPRICE.ForeColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColMATCH_SPRICE.HeaderImage = null;
            this.ColMATCH_SPRICE.HeaderText = "券賣成交均價";
            this.ColMATCH_SPRICE.Name = "ColMATCH_SPRICE";
            this.ColMATCH_SPRICE.RtsCode = false;
            this.ColMATCH_SPRICE.Skip = false;
            this.ColMATCH_SPRICE.TxId = "1234";
            this.ColMATCH_SPRICE.TxIdMulti = "";
            this.ColMATCH_SPRICE.TxLength = 8;
            this.ColMATCH_SPRICE.Visible = false;
            this.ColMATCH_SPRICE.Width = 117;
            // 
            // ColORDER_CRQTY
            // 
            this.ColORDER_CRQTY.Adjustment = RalvoTia.modeColumnWidthAdjustment.DataWidth;
            this.ColORDER_CRQTY.Attributes = 0UL;
            this.ColORDER_CRQTY.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColORDER_CRQTY.BaseFont = baseFontInfo17;
            this.ColORDER_CRQTY.EditAttribute = 0;
            this.ColORDER_CRQTY.ExcelHeaderText = "";
            this.ColORDER_CRQTY.Filter = "";
            this.ColORDER_CRQTY.ForeColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColORDER_CRQTY.HeaderImage = null;
            this.ColORDER_CRQTY.HeaderText = "可當沖委託張數(資買)";
            this.ColORDER_CRQTY.Name = "ColORDER_CRQTY";
            this.ColORDER_CRQTY.RtsCode = false;
            this.ColORDER_CRQTY.Skip = false;
            this.ColORDER_CRQTY.TxId = "1234";
            this.ColORDER_CRQTY.TxIdMulti = "";
            this.ColORDER_CRQTY.TxLength = 8;
            this.ColORDER_CRQTY.Visible = false;
            this.ColORDER_CRQTY.Width = 173;
            // 
            // ColORDER_DBQTY
            // 
            this.ColORDER_DBQTY.Adjustment = RalvoTia.modeColumnWidthAdjustment.DataWidth;
            this.ColORDER_DBQTY.Attributes = 0UL;
            this.ColORDER_DBQTY.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColORDER_DBQTY.BaseFont = baseFontInfo18;
            this.ColORDER_DBQTY.EditAttribute = 0;
            this.ColORDER_DBQTY.ExcelHeaderText = "";
            this.ColORDER_DBQTY.Filter = "";
            this.ColORDER_DBQTY.ForeColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColORDER_DBQTY.HeaderImage = null;
            this.ColORDER_DBQTY.HeaderText = "可當沖委託張數(券賣)";
            this.ColORDER_DBQTY.Name = "ColORDER_DBQTY";
            this.ColORDER_DBQTY.RtsCode = false;
            this.ColORDER_DBQTY.Skip = false;
            this.ColORDER_DBQTY.TxId = "1234";
            this.ColORDER_DBQTY.TxIdMulti = "";
            this.ColORDER_DBQTY.TxLength = 8;
            this.ColORDER_DBQTY.Visible = false;
            this.ColORDER_DBQTY.Width = 173;
            // 
            // ColCanTrade
            // 
            this.ColCanTrade.Adjustment = RalvoTia.modeColumnWidthAdjustment.DataWidth;
            this.ColCanTrade.Attributes = ((ulong)((0x1UL | 0x8UL)));
            this.ColCanTrade.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColCanTrade.BaseFont = baseFontInfo19;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColCanTrade.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColCanTrade.EditAttribute = 0;
            this.ColCanTrade.ExcelHeaderText = "";
            this.ColCanTrade.Filter = "";
            this.ColCanTrade.ForeColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColCanTrade.HeaderImage = null;
            this.ColCanTrade.HeaderText = "可沖銷";
            this.ColCanTrade.Name = "ColCanTrade";
            this.ColCanTrade.ReadOnly = true;
            this.ColCanTrade.RtsCode = false;
            this.ColCanTrade.Skip = true;
            this.ColCanTrade.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColCanTrade.TxId = "";
            this.ColCanTrade.TxIdMulti = "";
            this.ColCanTrade.TxLength = 0;
            this.ColCanTrade.Width = 79;
            // 
            // ColQty
            // 
            this.ColQty.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColQty.BaseFont = baseFontInfo20;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.NullValue = resources.GetObject("dataGridViewCellStyle8.NullValue");
            this.ColQty.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColQty.EditAttribute = 0;
            this.ColQty.ForeColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColQty.HeaderImage = null;
            this.ColQty.HeaderText = "欲沖銷";
            this.ColQty.Name = "ColQty";
            this.ColQty.Resizable = DataGridViewTriState.False;
            this.ColQty.Width = 120;
            this.ColQty.WidthEx = 120;
            // 
            // ColPrice
            // 
            this.ColPrice.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColPrice.BaseFont = baseFontInfo21;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle13.NullValue = null;
            this.ColPrice.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColPrice.EditAttribute = 0;
            this.ColPrice.ForeColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColPrice.HeaderImage = null;
            this.ColPrice.HeaderText = "委託價";
            this.ColPrice.Name = "ColPrice";
            this.ColPrice.Resizable = DataGridViewTriState.False;
            this.ColPrice.Width = 270;
            this.ColPrice.WidthEx = 270;
            // 
            // ColPNL_X
            // 
            this.ColPNL_X.Adjustment = RalvoTia.modeColumnWidthAdjustment.DataWidth;
            this.ColPNL_X.Attributes = 0UL;
            this.ColPNL_X.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColPNL_X.BaseFont = baseFontInfo22;
            this.ColPNL_X.EditAttribute = 0;
            this.ColPNL_X.ExcelHeaderText = "";
            this.ColPNL_X.Filter = "";
            this.ColPNL_X.ForeColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColPNL_X.HeaderImage = null;
            this.ColPNL_X.HeaderText = "當沖賺賠";
            this.ColPNL_X.Name = "ColPNL_X";
            this.ColPNL_X.RtsCode = false;
            this.ColPNL_X.Skip = false;
            this.ColPNL_X.TxId = "1234";
            this.ColPNL_X.TxIdMulti = "";
            this.ColPNL_X.TxLength = 14;
            this.ColPNL_X.Visible = false;
            this.ColPNL_X.Width = 86;
            // 
            // ColPNL_NX
            // 
            this.ColPNL_NX.Adjustment = RalvoTia.modeColumnWidthAdjustment.DataWidth;
            this.ColPNL_NX.Attributes = 0UL;
            this.ColPNL_NX.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColPNL_NX.BaseFont = baseFontInfo23;
            this.ColPNL_NX.EditAttribute = 0;
            this.ColPNL_NX.ExcelHeaderText = "";
            this.ColPNL_NX.Filter = "";
            this.ColPNL_NX.ForeColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColPNL_NX.HeaderImage = null;
            this.ColPNL_NX.HeaderText = "未沖銷賺賠";
            this.ColPNL_NX.Name = "ColPNL_NX";
            this.ColPNL_NX.RtsCode = false;
            this.ColPNL_NX.Skip = false;
            this.ColPNL_NX.TxId = "1234";
            this.ColPNL_NX.TxIdMulti = "";
            this.ColPNL_NX.TxLength = 14;
            this.ColPNL_NX.Visible = false;
            this.ColPNL_NX.Width = 102;
            // 
            // ColCurrPrice
            // 
            this.ColCurrPrice.Adjustment = RalvoTia.modeColumnWidthAdjustment.DataWidth;
            this.ColCurrPrice.Attributes = ((ulong)(((0x1UL | 0x4UL) 
            | 0x400UL)));
            this.ColCurrPrice.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColCurrPrice.BaseFont = baseFontInfo24;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColCurrPrice.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColCurrPrice.EditAttribute = 0;
            this.ColCurrPrice.ExcelHeaderText = "";
            this.ColCurrPrice.Filter = "";
            this.ColCurrPrice.ForeColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColCurrPrice.HeaderImage = null;
            this.ColCurrPrice.HeaderText = "即時價";
            this.ColCurrPrice.Name = "ColCurrPrice";
            this.ColCurrPrice.RtsCode = false;
            this.ColCurrPrice.Skip = true;
            this.ColCurrPrice.TxId = "";
            this.ColCurrPrice.TxIdMulti = "";
            this.ColCurrPrice.TxLength = 0;
            this.ColCurrPrice.Width = 90;
            // 
            // ColRLPRICE
            // 
            this.ColRLPRICE.Adjustment = RalvoTia.modeColumnWidthAdjustment.DataWidth;
            this.ColRLPRICE.Attributes = 0UL;
            this.ColRLPRICE.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColRLPRICE.BaseFont = baseFontInfo25;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ColRLPRICE.DefaultCellStyle = dataGridViewCellStyle15;
            this.ColRLPRICE.EditAttribute = 0;
            this.ColRLPRICE.ExcelHeaderText = "";
            this.ColRLPRICE.Filter = "";
            this.ColRLPRICE.ForeColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColRLPRICE.HeaderImage = null;
            this.ColRLPRICE.HeaderText = "價";
            this.ColRLPRICE.Name = "ColRLPRICE";
            this.ColRLPRICE.ReadOnly = true;
            this.ColRLPRICE.RtsCode = false;
            this.ColRLPRICE.Skip = false;
            this.ColRLPRICE.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColRLPRICE.TxId = "1234";
            this.ColRLPRICE.TxIdMulti = "";
            this.ColRLPRICE.TxLength = 8;
            this.ColRLPRICE.Visible = false;
            this.ColRLPRICE.Width = 29;
            // 
            // ColQUNIT
            // 
            this.ColQUNIT.Adjustment = RalvoTia.modeColumnWidthAdjustment.DataWidth;
            this.ColQUNIT.Attributes = 0UL;
            this.ColQUNIT.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColQUNIT.BaseFont = baseFontInfo26;
            this.ColQUNIT.EditAttribute = 0;
            this.ColQUNIT.ExcelHeaderText = "";
            this.ColQUNIT.Filter = "";
            this.ColQUNIT.ForeColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColQUNIT.HeaderImage = null;
            this.ColQUNIT.HeaderText = "交易單位股數";
            this.ColQUNIT.Name = "ColQUNIT";
            this.ColQUNIT.RtsCode = false;
            this.ColQUNIT.Skip = false;
            this.ColQUNIT.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColQUNIT.TxId = "1234";
            this.ColQUNIT.TxIdMulti = "";
            this.ColQUNIT.TxLength = 8;
            this.ColQUNIT.Visible = false;
            this.ColQUNIT.Width = 106;
            // 
            // ColCURRENCY
            // 
            this.ColCURRENCY.Adjustment = RalvoTia.modeColumnWidthAdjustment.DataWidth;
            this.ColCURRENCY.Attributes = 0UL;
            this.ColCURRENCY.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColCURRENCY.BaseFont = baseFontInfo27;
            this.ColCURRENCY.EditAttribute = 0;
            this.ColCURRENCY.ExcelHeaderText = "";
            this.ColCURRENCY.Filter = "";
            this.ColCURRENCY.ForeColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColCURRENCY.HeaderImage = null;
            this.ColCURRENCY.HeaderText = "幣別";
            this.ColCURRENCY.Name = "ColCURRENCY";
            this.ColCURRENCY.RtsCode = false;
            this.ColCURRENCY.Skip = false;
            this.ColCURRENCY.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColCURRENCY.TxId = "1234";
            this.ColCURRENCY.TxIdMulti = "";
            this.ColCURRENCY.TxLength = 6;
            this.ColCURRENCY.Visible = false;
            this.ColCURRENCY.Width = 44;
            // 
            // ColCURR_NAME
            // 
            this.ColCURR_NAME.Adjustment = RalvoTia.modeColumnWidthAdjustment.DataWidth;
            this.ColCURR_NAME.Attributes = 0UL;
            this.ColCURR_NAME.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColCURR_NAME.BaseFont = baseFontInfo28;
            this.ColCURR_NAME.EditAttribute = 0;
            this.ColCURR_NAME.ExcelHeaderText = "";
            this.ColCURR_NAME.Filter = "";
            this.ColCURR_NAME.ForeColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColCURR_NAME.HeaderImage = null;
            this.ColCURR_NAME.HeaderText = "交割幣別中文名稱";
            this.ColCURR_NAME.Name = "ColCURR_NAME";
            this.ColCURR_NAME.RtsCode = false;
            this.ColCURR_NAME.Skip = false;
            this.ColCURR_NAME.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColCURR_NAME.TxId = "1234";
            this.ColCURR_NAME.TxIdMulti = "";
            this.ColCURR_NAME.TxLength = 20;
            this.ColCURR_NAME.Visible = false;
            this.ColCURR_NAME.Width = 137;
            // 
            // ColSend
            // 
            this.ColSend.BackColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColSend.BaseFont = baseFontInfo29;
            this.ColSend.ButtonText = "送出";
            this.ColSend.EditAttribute = 0;
            this.ColSend.ForeColorIndex = TorneNex.HTSColorIndex.UnDefine;
            this.ColSend.HeaderImage = null;
            this.ColSend.HeaderText = "操作";
            this.ColSend.Name = "ColSend";
            this.ColSend.Resizable = DataGridViewTriState.False;
            this.ColSend.Width = 60;
            this.ColSend.WidthEx = 60;
            // 
            // TX_DayTrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.plQuote);
            this.Controls.Add(this.tAxLabel6);
            this.Controls.Add(this.tAxLabel5);
            this.Controls.Add(this.tAxLabel4);
            this.Controls.Add(this.tAxLabel3);
            this.Controls.Add(this.tAxLabel2);
            this.Controls.Add(this.lberrc);
            this.Controls.Add(this.gridData);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnBest);
            this.Controls.Add(this.btnLower);
            this.Controls.Add(this.btnUpper);
            this.Controls.Add(this.btnMkt);
            this.Controls.Add(this.btnCurr);
            this.Controls.Add(this.labSymbName);
            this.Controls.Add(this.btnCode);
            this.Controls.Add(this.comboSymb);
            this.Controls.Add(this.chkSymb);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.labKind);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.cmbAcc);
            this.Controls.Add(this.labOPFlag);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Location = new System.Drawing.Point(0, 1);
            this.Name = "TX_DayTrade";
            this.ProxyProp = 13;
            this.Size = new System.Drawing.Size(1084, 515);
            this.TxCode = "ah051027";
            this.TxPath = TorneNex.HTSTxPath.None;
            this.onAfterTxReceive += new TorneNex.eventTxTransaction(this.TX_DayTrade_onAfterTxReceive);
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).EndInit();
            this.plQuote.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridQuote)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

}
