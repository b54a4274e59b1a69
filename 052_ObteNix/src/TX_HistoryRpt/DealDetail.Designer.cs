using TorneNex;
using RalvoTia;
namespace TX_HistoryRpt
{
    partial class DealDetail
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo1 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo5 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo11 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo12 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo13 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo14 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo15 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo16 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo17 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo18 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labAcno = new RalvoTia.TAxLabel();
            this.colDlno = new RalvoTia.TAxGridTextBoxColumn();
            this.colOdno = new RalvoTia.TAxGridTextBoxColumn();
            this.colDTime = new RalvoTia.TAxGridTextBoxColumn();
            this.colDQty = new RalvoTia.TAxGridTextBoxColumn();
            this.colDPrc = new RalvoTia.TAxGridTextBoxColumn();
            this.colBSName = new RalvoTia.TAxGridTextBoxColumn();
            this.colBuys = new RalvoTia.TAxGridTextBoxColumn();
            this.colOknd = new RalvoTia.TAxGridTextBoxColumn();
            this.colDPrc2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colbuys2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colYYMM2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colName2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colDPrc1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colBuys1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colYYMM1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colName1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colName = new RalvoTia.TAxGridTextBoxColumn();
            this.inReq = new RalvoTia.TAxLabel();
            this.outMsg = new RalvoTia.TAxLabel();
            this.panelDtl = new TorneNex.TAxPanel();
            this.gridDtl = new RalvoTia.TAxGrid();
            this.labAccName = new RalvoTia.TAxLabel();
            this.panelDtl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDtl)).BeginInit();
            this.SuspendLayout();
            // 
            // labAcno
            // 
            this.labAcno.Angle = 0F;
            this.labAcno.Attributes = ((ulong)(0ul));
            this.labAcno.AutoSize = true;
            this.labAcno.AutoZoom = false;
            this.labAcno.BackColorIndex = TorneNex.HTSColorIndex.eNone;
            this.labAcno.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labAcno.ForeColorIndex = TorneNex.HTSColorIndex.eColor3;
            this.labAcno.Gradient = 0;
            this.labAcno.Location = new System.Drawing.Point(2, 0);
            this.labAcno.Margin = new System.Windows.Forms.Padding(0);
            this.labAcno.Name = "labAcno";
            this.labAcno.RawData = "";
            this.labAcno.RtsShowyMode = TorneNex.HTSRtsShowyMode.eFloat;
            this.labAcno.Size = new System.Drawing.Size(42, 19);
            this.labAcno.Skip = false;
            this.labAcno.TabIndex = 1;
            this.labAcno.Text = "帳號:";
            this.labAcno.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labAcno.TxId = "";
            this.labAcno.TxIOSeqNo = 0;
            this.labAcno.TxLength = 0;
            this.labAcno.TxMode = TorneNex.HTSTxMode.eNone;
            this.labAcno.UnitFormat = "";
            // 
            // colDlno
            // 
            this.colDlno.Adjustment = RalvoTia.modeColumnWidthAdjustment.RowContent;
            this.colDlno.Attributes = 0ul;
            this.colDlno.BackColorIndex = TorneNex.HTSColorIndex.eNone;
            this.colDlno.BaseFont = baseFontInfo1;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDlno.DefaultCellStyle = dataGridViewCellStyle1;
            this.colDlno.EditAttribute = 0;
            this.colDlno.ExcelHeaderText = "";
            this.colDlno.Filter = "";
            this.colDlno.ForeColorIndex = TorneNex.HTSColorIndex.eNone;
            this.colDlno.HeaderImage = null;
            this.colDlno.HeaderText = "成交序號";
            this.colDlno.Name = "colDlno";
            this.colDlno.ReadOnly = true;
            this.colDlno.RtsCode = false;
            this.colDlno.Skip = false;
            this.colDlno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDlno.TxId = "";
            this.colDlno.TxIdMulti = "";
            this.colDlno.TxLength = 8;
            this.colDlno.Width = 106;
            // 
            // colOdno
            // 
            this.colOdno.Adjustment = RalvoTia.modeColumnWidthAdjustment.RowContent;
            this.colOdno.Attributes = 0ul;
            this.colOdno.BackColorIndex = TorneNex.HTSColorIndex.eNone;
            this.colOdno.BaseFont = baseFontInfo2;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOdno.DefaultCellStyle = dataGridViewCellStyle2;
            this.colOdno.EditAttribute = 0;
            this.colOdno.ExcelHeaderText = "";
            this.colOdno.Filter = "";
            this.colOdno.ForeColorIndex = TorneNex.HTSColorIndex.eNone;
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
            this.colOdno.Width = 107;
            // 
            // colDTime
            // 
            this.colDTime.Adjustment = RalvoTia.modeColumnWidthAdjustment.RowContent;
            this.colDTime.Attributes = 256ul;
            this.colDTime.BackColorIndex = TorneNex.HTSColorIndex.eNone;
            this.colDTime.BaseFont = baseFontInfo3;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDTime.DefaultCellStyle = dataGridViewCellStyle3;
            this.colDTime.EditAttribute = 0;
            this.colDTime.ExcelHeaderText = "";
            this.colDTime.Filter = "";
            this.colDTime.ForeColorIndex = TorneNex.HTSColorIndex.eNone;
            this.colDTime.HeaderImage = null;
            this.colDTime.HeaderText = "成交時間";
            this.colDTime.Name = "colDTime";
            this.colDTime.ReadOnly = true;
            this.colDTime.RtsCode = false;
            this.colDTime.Skip = false;
            this.colDTime.TxId = "";
            this.colDTime.TxIdMulti = "";
            this.colDTime.TxLength = 9;
            this.colDTime.Width = 118;
            // 
            // colDQty
            // 
            this.colDQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.RowContent;
            this.colDQty.Attributes = 0x0001UL;
            this.colDQty.BackColorIndex = TorneNex.HTSColorIndex.eNone;
            this.colDQty.BaseFont = baseFontInfo4;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDQty.DefaultCellStyle = dataGridViewCellStyle4;
            this.colDQty.EditAttribute = 0;
            this.colDQty.ExcelHeaderText = "";
            this.colDQty.Filter = "";
            this.colDQty.ForeColorIndex = TorneNex.HTSColorIndex.eNone;
            this.colDQty.HeaderImage = null;
            this.colDQty.HeaderText = "成交量";
            this.colDQty.Name = "colDQty";
            this.colDQty.ReadOnly = true;
            this.colDQty.RtsCode = false;
            this.colDQty.Skip = false;
            this.colDQty.TxId = "128";
            this.colDQty.TxIdMulti = "";
            this.colDQty.TxLength = 6;
            this.colDQty.Width = 103;
            // 
            // colDPrc
            // 
            this.colDPrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.RowContent;
            this.colDPrc.Attributes = 0x0001UL;
            this.colDPrc.BackColorIndex = TorneNex.HTSColorIndex.eNone;
            this.colDPrc.BaseFont = baseFontInfo5;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDPrc.DefaultCellStyle = dataGridViewCellStyle5;
            this.colDPrc.EditAttribute = 0;
            this.colDPrc.ExcelHeaderText = "";
            this.colDPrc.Filter = "";
            this.colDPrc.ForeColorIndex = TorneNex.HTSColorIndex.eNone;
            this.colDPrc.HeaderImage = null;
            this.colDPrc.HeaderText = "成交價";
            this.colDPrc.Name = "colDPrc";
            this.colDPrc.ReadOnly = true;
            this.colDPrc.RtsCode = false;
            this.colDPrc.Skip = false;
            this.colDPrc.TxId = "124";
            this.colDPrc.TxIdMulti = "";
            this.colDPrc.TxLength = 8;
            this.colDPrc.Width = 103;
            // 
            // colBSName
            // 
            this.colBSName.Adjustment = RalvoTia.modeColumnWidthAdjustment.RowContent;
            this.colBSName.Attributes = 0ul;
            this.colBSName.BackColorIndex = TorneNex.HTSColorIndex.eNone;
            this.colBSName.BaseFont = baseFontInfo6;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colBSName.DefaultCellStyle = dataGridViewCellStyle6;
            this.colBSName.EditAttribute = 0;
            this.colBSName.ExcelHeaderText = "";
            this.colBSName.Filter = "";
            this.colBSName.ForeColorIndex = TorneNex.HTSColorIndex.eNone;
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
            this.colBSName.Width = 92;
            // 
            // colBuys
            // 
            this.colBuys.Adjustment = RalvoTia.modeColumnWidthAdjustment.RowContent;
            this.colBuys.Attributes = 0ul;
            this.colBuys.BackColorIndex = TorneNex.HTSColorIndex.eNone;
            this.colBuys.BaseFont = baseFontInfo7;
            this.colBuys.EditAttribute = 0;
            this.colBuys.ExcelHeaderText = "";
            this.colBuys.Filter = "";
            this.colBuys.ForeColorIndex = TorneNex.HTSColorIndex.eNone;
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
            // colOknd
            // 
            this.colOknd.Adjustment = RalvoTia.modeColumnWidthAdjustment.RowContent;
            this.colOknd.Attributes = 0ul;
            this.colOknd.BackColorIndex = TorneNex.HTSColorIndex.eNone;
            this.colOknd.BaseFont = baseFontInfo8;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colOknd.DefaultCellStyle = dataGridViewCellStyle7;
            this.colOknd.EditAttribute = 0;
            this.colOknd.ExcelHeaderText = "";
            this.colOknd.Filter = "";
            this.colOknd.ForeColorIndex = TorneNex.HTSColorIndex.eNone;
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
            this.colOknd.Visible = false;
            this.colOknd.Width = 75;
            // 
            // colDPrc2
            // 
            this.colDPrc2.Adjustment = RalvoTia.modeColumnWidthAdjustment.RowContent;
            this.colDPrc2.Attributes = 0ul;
            this.colDPrc2.BackColorIndex = TorneNex.HTSColorIndex.eNone;
            this.colDPrc2.BaseFont = baseFontInfo9;
            this.colDPrc2.EditAttribute = 0;
            this.colDPrc2.ExcelHeaderText = "";
            this.colDPrc2.Filter = "";
            this.colDPrc2.ForeColorIndex = TorneNex.HTSColorIndex.eNone;
            this.colDPrc2.HeaderImage = null;
            this.colDPrc2.HeaderText = "成交價二";
            this.colDPrc2.Name = "colDPrc2";
            this.colDPrc2.ReadOnly = true;
            this.colDPrc2.RtsCode = false;
            this.colDPrc2.Skip = false;
            this.colDPrc2.TxId = "";
            this.colDPrc2.TxIdMulti = "";
            this.colDPrc2.TxLength = 8;
            this.colDPrc2.Visible = false;
            this.colDPrc2.Width = 86;
            // 
            // colbuys2
            // 
            this.colbuys2.Adjustment = RalvoTia.modeColumnWidthAdjustment.RowContent;
            this.colbuys2.Attributes = 0ul;
            this.colbuys2.BackColorIndex = TorneNex.HTSColorIndex.eNone;
            this.colbuys2.BaseFont = baseFontInfo10;
            this.colbuys2.EditAttribute = 0;
            this.colbuys2.ExcelHeaderText = "";
            this.colbuys2.Filter = "";
            this.colbuys2.ForeColorIndex = TorneNex.HTSColorIndex.eNone;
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
            this.colYYMM2.Adjustment = RalvoTia.modeColumnWidthAdjustment.RowContent;
            this.colYYMM2.Attributes = 0ul;
            this.colYYMM2.BackColorIndex = TorneNex.HTSColorIndex.eNone;
            this.colYYMM2.BaseFont = baseFontInfo11;
            this.colYYMM2.EditAttribute = 0;
            this.colYYMM2.ExcelHeaderText = "";
            this.colYYMM2.Filter = "";
            this.colYYMM2.ForeColorIndex = TorneNex.HTSColorIndex.eNone;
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
            this.colName2.Adjustment = RalvoTia.modeColumnWidthAdjustment.RowContent;
            this.colName2.Attributes = 0ul;
            this.colName2.BackColorIndex = TorneNex.HTSColorIndex.eNone;
            this.colName2.BaseFont = baseFontInfo12;
            this.colName2.EditAttribute = 0;
            this.colName2.ExcelHeaderText = "";
            this.colName2.Filter = "";
            this.colName2.ForeColorIndex = TorneNex.HTSColorIndex.eNone;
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
            // colDPrc1
            // 
            this.colDPrc1.Adjustment = RalvoTia.modeColumnWidthAdjustment.RowContent;
            this.colDPrc1.Attributes = 0ul;
            this.colDPrc1.BackColorIndex = TorneNex.HTSColorIndex.eNone;
            this.colDPrc1.BaseFont = baseFontInfo13;
            this.colDPrc1.EditAttribute = 0;
            this.colDPrc1.ExcelHeaderText = "";
            this.colDPrc1.Filter = "";
            this.colDPrc1.ForeColorIndex = TorneNex.HTSColorIndex.eNone;
            this.colDPrc1.HeaderImage = null;
            this.colDPrc1.HeaderText = "成交價一";
            this.colDPrc1.Name = "colDPrc1";
            this.colDPrc1.ReadOnly = true;
            this.colDPrc1.RtsCode = false;
            this.colDPrc1.Skip = false;
            this.colDPrc1.TxId = "";
            this.colDPrc1.TxIdMulti = "";
            this.colDPrc1.TxLength = 8;
            this.colDPrc1.Visible = false;
            this.colDPrc1.Width = 86;
            // 
            // colBuys1
            // 
            this.colBuys1.Adjustment = RalvoTia.modeColumnWidthAdjustment.RowContent;
            this.colBuys1.Attributes = 0ul;
            this.colBuys1.BackColorIndex = TorneNex.HTSColorIndex.eNone;
            this.colBuys1.BaseFont = baseFontInfo14;
            this.colBuys1.EditAttribute = 0;
            this.colBuys1.ExcelHeaderText = "";
            this.colBuys1.Filter = "";
            this.colBuys1.ForeColorIndex = TorneNex.HTSColorIndex.eNone;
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
            this.colYYMM1.Adjustment = RalvoTia.modeColumnWidthAdjustment.RowContent;
            this.colYYMM1.Attributes = 0ul;
            this.colYYMM1.BackColorIndex = TorneNex.HTSColorIndex.eNone;
            this.colYYMM1.BaseFont = baseFontInfo15;
            this.colYYMM1.EditAttribute = 0;
            this.colYYMM1.ExcelHeaderText = "";
            this.colYYMM1.Filter = "";
            this.colYYMM1.ForeColorIndex = TorneNex.HTSColorIndex.eNone;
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
            this.colName1.Adjustment = RalvoTia.modeColumnWidthAdjustment.RowContent;
            this.colName1.Attributes = 0ul;
            this.colName1.BackColorIndex = TorneNex.HTSColorIndex.eNone;
            this.colName1.BaseFont = baseFontInfo16;
            this.colName1.EditAttribute = 0;
            this.colName1.ExcelHeaderText = "";
            this.colName1.Filter = "";
            this.colName1.ForeColorIndex = TorneNex.HTSColorIndex.eNone;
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
            // colName
            // 
            this.colName.Adjustment = RalvoTia.modeColumnWidthAdjustment.RowContent;
            this.colName.Attributes = 0ul;
            this.colName.BackColorIndex = TorneNex.HTSColorIndex.eNone;
            this.colName.BaseFont = baseFontInfo17;
            this.colName.EditAttribute = 0;
            this.colName.ExcelHeaderText = "";
            this.colName.Filter = "";
            this.colName.ForeColorIndex = TorneNex.HTSColorIndex.eNone;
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
            this.colName.Width = 107;
            // 
            // inReq
            // 
            this.inReq.Angle = 0F;
            this.inReq.Attributes = ((ulong)(0ul));
            this.inReq.AutoZoom = false;
            this.inReq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(224)))), ((int)(((byte)(226)))));
            this.inReq.BackColorIndex = TorneNex.HTSColorIndex.eColor69;
            this.inReq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.inReq.ForeColorIndex = TorneNex.HTSColorIndex.eColor3;
            this.inReq.Gradient = 0;
            this.inReq.Location = new System.Drawing.Point(346, 80);
            this.inReq.Margin = new System.Windows.Forms.Padding(0);
            this.inReq.Name = "inReq";
            this.inReq.RawData = "";
            this.inReq.RtsShowyMode = TorneNex.HTSRtsShowyMode.eFloat;
            this.inReq.Size = new System.Drawing.Size(81, 20);
            this.inReq.Skip = false;
            this.inReq.TabIndex = 5;
            this.inReq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.inReq.TxId = "";
            this.inReq.TxIOSeqNo = 1;
            this.inReq.TxLength = 43;
            this.inReq.TxMode = TorneNex.HTSTxMode.eInput;
            this.inReq.UnitFormat = "";
            this.inReq.Visible = false;
            // 
            // outMsg
            // 
            this.outMsg.Angle = 0F;
            this.outMsg.Attributes = ((ulong)(0ul));
            this.outMsg.AutoZoom = false;
            this.outMsg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.outMsg.BackColorIndex = TorneNex.HTSColorIndex.eInfoBar;
            this.outMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.outMsg.ForeColorIndex = TorneNex.HTSColorIndex.eColor3;
            this.outMsg.Gradient = 0;
            this.outMsg.Location = new System.Drawing.Point(400, 0);
            this.outMsg.Margin = new System.Windows.Forms.Padding(0);
            this.outMsg.Name = "outMsg";
            this.outMsg.RawData = "";
            this.outMsg.RtsShowyMode = TorneNex.HTSRtsShowyMode.eFloat;
            this.outMsg.Size = new System.Drawing.Size(40, 20);
            this.outMsg.Skip = false;
            this.outMsg.TabIndex = 4;
            this.outMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.outMsg.TxId = "";
            this.outMsg.TxIOSeqNo = 1;
            this.outMsg.TxLength = 16;
            this.outMsg.TxMode = TorneNex.HTSTxMode.eOutput;
            this.outMsg.UnitFormat = "";
            this.outMsg.Visible = false;
            // 
            // panelDtl
            // 
            this.panelDtl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDtl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.panelDtl.BackColorIndex = TorneNex.HTSColorIndex.eColor16;
            this.panelDtl.Controls.Add(this.inReq);
            this.panelDtl.Controls.Add(this.outMsg);
            this.panelDtl.Controls.Add(this.gridDtl);
            this.panelDtl.Controls.Add(this.labAccName);
            this.panelDtl.Controls.Add(this.labAcno);
            this.panelDtl.ForeColorIndex = TorneNex.HTSColorIndex.eNone;
            this.panelDtl.Location = new System.Drawing.Point(2, 2);
            this.panelDtl.Margin = new System.Windows.Forms.Padding(0);
            this.panelDtl.Name = "panelDtl";
            this.panelDtl.ProxyProp = 0;
            this.panelDtl.Size = new System.Drawing.Size(740, 196);
            this.panelDtl.SysPalette = true;
            this.panelDtl.TabIndex = 2;
            this.panelDtl.TxCode = "";
            this.panelDtl.TxKey = ((byte)(0));
            this.panelDtl.TxPath = TorneNex.HTSTxPath.eOnline;
            this.panelDtl.TxState = ((byte)(2));
            // 
            // gridDtl
            // 
            this.gridDtl.AllowUserToAddRows = false;
            this.gridDtl.AllowUserToDeleteRows = false;
            this.gridDtl.AllowUserToOrderColumns = true;
            this.gridDtl.AllowUserToResizeRows = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.gridDtl.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.gridDtl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDtl.AutoZoom = false;
            this.gridDtl.BackColorIndex = TorneNex.HTSColorIndex.eColor16;
            this.gridDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridDtl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridDtl.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridDtl.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.gridDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.gridDtl.ColumnHeadersHeight = 24;
            this.gridDtl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colName1,
            this.colYYMM1,
            this.colBuys1,
            this.colDPrc1,
            this.colName2,
            this.colYYMM2,
            this.colbuys2,
            this.colDPrc2,
            this.colOknd,
            this.colBuys,
            this.colBSName,
            this.colDPrc,
            this.colDQty,
            this.colDTime,
            this.colOdno,
            this.colDlno});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridDtl.DefaultCellStyle = dataGridViewCellStyle10;
            this.gridDtl.EnableHeadersVisualStyles = false;
            this.gridDtl.EvenRowBackColorIndex = TorneNex.HTSColorIndex.eColor24;
            this.gridDtl.FieldSettingExtName = "";
            this.gridDtl.FillColumnsSize = true;
            this.gridDtl.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridDtl.HeadBackColorIndex = TorneNex.HTSColorIndex.eInfoBar;
            this.gridDtl.HeadForeColorIndex = TorneNex.HTSColorIndex.eColor3;
            this.gridDtl.KeepPrevPage = false;
            this.gridDtl.Location = new System.Drawing.Point(0, 24);
            this.gridDtl.Margin = new System.Windows.Forms.Padding(0);
            this.gridDtl.MaxRows = 30;
            this.gridDtl.MergeHeader.RowCount = 1;
            this.gridDtl.MultiSelect = false;
            this.gridDtl.Name = "gridDtl";
            this.gridDtl.OddRowBackColorIndex = TorneNex.HTSColorIndex.eColor23;
            this.gridDtl.PageScroll = false;
            this.gridDtl.PageUpReSend = true;
            this.gridDtl.ReadOnly = true;
            this.gridDtl.RowHeadersVisible = false;
            this.gridDtl.RowTemplate.Height = 24;
            this.gridDtl.RtsShowyMode = TorneNex.HTSRtsShowyMode.eFloat;
            this.gridDtl.RtsSymbolCode = "";
            this.gridDtl.RtsUpdateMode = RalvoTia.HTSRtsMode.Gotten;
            this.gridDtl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDtl.SelectionStyle = TorneNex.HTSSelectionStyle.eSolidRectangle;
            this.gridDtl.Size = new System.Drawing.Size(740, 172);
            this.gridDtl.SortColName = "";
            this.gridDtl.SortDir = ((byte)(0));
            this.gridDtl.TabIndex = 0;
            this.gridDtl.TxId = "";
            this.gridDtl.TxIOSeqNo = 2;
            this.gridDtl.TxMode = TorneNex.HTSTxMode.eOutput;
            this.gridDtl.VisibleRows = 30;
            // 
            // labAccName
            // 
            this.labAccName.Angle = 0F;
            this.labAccName.Attributes = ((ulong)(0ul));
            this.labAccName.AutoSize = true;
            this.labAccName.AutoZoom = false;
            this.labAccName.BackColorIndex = TorneNex.HTSColorIndex.eNone;
            this.labAccName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labAccName.ForeColorIndex = TorneNex.HTSColorIndex.eColor3;
            this.labAccName.Gradient = 0;
            this.labAccName.Location = new System.Drawing.Point(44, 0);
            this.labAccName.Margin = new System.Windows.Forms.Padding(0);
            this.labAccName.Name = "labAccName";
            this.labAccName.RawData = "";
            this.labAccName.RtsShowyMode = TorneNex.HTSRtsShowyMode.eFloat;
            this.labAccName.Size = new System.Drawing.Size(0, 19);
            this.labAccName.Skip = false;
            this.labAccName.TabIndex = 2;
            this.labAccName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labAccName.TxId = "";
            this.labAccName.TxIOSeqNo = 0;
            this.labAccName.TxLength = 0;
            this.labAccName.TxMode = TorneNex.HTSTxMode.eNone;
            this.labAccName.UnitFormat = "";
            // 
            // DealDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(744, 201);
            this.Controls.Add(this.panelDtl);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DealDetail";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "成交明細";
            this.Deactivate += new System.EventHandler(this.DealDetail_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DealDetail_FormClosing);
            this.panelDtl.ResumeLayout(false);
            this.panelDtl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDtl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private TAxLabel labAcno;
        private TAxGridTextBoxColumn colDlno;
        private TAxGridTextBoxColumn colOdno;
        private TAxGridTextBoxColumn colDTime;
        private TAxGridTextBoxColumn colDQty;
        private TAxGridTextBoxColumn colDPrc;
        private TAxGridTextBoxColumn colBSName;
        private TAxGridTextBoxColumn colBuys;
        private TAxGridTextBoxColumn colOknd;
        private TAxGridTextBoxColumn colDPrc2;
        private TAxGridTextBoxColumn colbuys2;
        private TAxGridTextBoxColumn colYYMM2;
        private TAxGridTextBoxColumn colName2;
        private TAxGridTextBoxColumn colDPrc1;
        private TAxGridTextBoxColumn colBuys1;
        private TAxGridTextBoxColumn colYYMM1;
        private TAxGridTextBoxColumn colName1;
        private TAxGridTextBoxColumn colName;
        private TAxLabel inReq;
        private TAxLabel outMsg;
        private TAxPanel panelDtl;
        private TAxGrid gridDtl;
        private TAxLabel labAccName;
    }
}
