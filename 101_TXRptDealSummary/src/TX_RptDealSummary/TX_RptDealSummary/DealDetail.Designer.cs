namespace TX_RptDealSummary
{
    partial class DealDetail
    {      
   
       /// <summary>
       /// Required designer variable.
       /// </summary>
       private System.ComponentModel.IContainer components;
       private TorneNex.TAxPanel panelDtl;
       private RalvoTia.TAxGrid gridDtl;
       private RalvoTia.TAxButton btnRefresh;
       private RalvoTia.TAxLabel labAccName;
       private RalvoTia.TAxLabel labAcno;
       private RalvoTia.TAxLabel inReq;
       private RalvoTia.TAxGridTextBoxColumn colName;
       private RalvoTia.TAxGridTextBoxColumn colBSName;
       private RalvoTia.TAxGridTextBoxColumn colDPrc;
       private RalvoTia.TAxGridTextBoxColumn colDQty;
       private RalvoTia.TAxGridTextBoxColumn colDTime;
       private RalvoTia.TAxGridTextBoxColumn colOdno;
       private RalvoTia.TAxGridTextBoxColumn colDlno;
       private RalvoTia.TAxLabel tAxLabel4;
       private RalvoTia.TAxLabel lbOutmsgx;
       private RalvoTia.TAxLabel lbOutt_time;
       private RalvoTia.TAxLabel tAxLabel2;
       private RalvoTia.TAxLabel tAxLabel1;
       private RalvoTia.TAxLabel tAxLabel5;
       private RalvoTia.TAxComboBox comboKind;
       private RalvoTia.TAxLabel labKind;
       private RalvoTia.TAxComboBox comboBKind;
       private RalvoTia.TAxLabel labBKind;
       private RalvoTia.TAxButton btnExcel;
   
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo11 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo12 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo13 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo14 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.TAxComboItem taxComboItem1 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem2 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem3 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem4 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem5 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem6 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem7 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem8 = new TorneNex.TAxComboItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DealDetail));
            this.panelDtl = new TorneNex.TAxPanel();
            this.btnExcel = new RalvoTia.TAxButton();
            this.comboBKind = new RalvoTia.TAxComboBox();
            this.labBKind = new RalvoTia.TAxLabel();
            this.comboKind = new RalvoTia.TAxComboBox();
            this.labKind = new RalvoTia.TAxLabel();
            this.tAxLabel5 = new RalvoTia.TAxLabel();
            this.tAxLabel2 = new RalvoTia.TAxLabel();
            this.tAxLabel1 = new RalvoTia.TAxLabel();
            this.tAxLabel4 = new RalvoTia.TAxLabel();
            this.lbOutmsgx = new RalvoTia.TAxLabel();
            this.lbOutt_time = new RalvoTia.TAxLabel();
            this.inReq = new RalvoTia.TAxLabel();
            this.gridDtl = new RalvoTia.TAxGrid();
            this.btnRefresh = new RalvoTia.TAxButton();
            this.labAccName = new RalvoTia.TAxLabel();
            this.labAcno = new RalvoTia.TAxLabel();
            this.colName = new RalvoTia.TAxGridTextBoxColumn();
            this.colBSName = new RalvoTia.TAxGridTextBoxColumn();
            this.colDPrc = new RalvoTia.TAxGridTextBoxColumn();
            this.colDQty = new RalvoTia.TAxGridTextBoxColumn();
            this.colDTime = new RalvoTia.TAxGridTextBoxColumn();
            this.colOdno = new RalvoTia.TAxGridTextBoxColumn();
            this.colDlno = new RalvoTia.TAxGridTextBoxColumn();
            this.panelDtl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDtl)).BeginInit();
            this.SuspendLayout();
            // 
            // panelDtl
            // 
            this.panelDtl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.panelDtl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.panelDtl.BackColorIndex = TorneNex.HTSColorIndex.Color140;
            this.panelDtl.Controls.Add(this.btnExcel);
            this.panelDtl.Controls.Add(this.comboBKind);
            this.panelDtl.Controls.Add(this.labBKind);
            this.panelDtl.Controls.Add(this.comboKind);
            this.panelDtl.Controls.Add(this.labKind);
            this.panelDtl.Controls.Add(this.tAxLabel5);
            this.panelDtl.Controls.Add(this.tAxLabel2);
            this.panelDtl.Controls.Add(this.tAxLabel1);
            this.panelDtl.Controls.Add(this.tAxLabel4);
            this.panelDtl.Controls.Add(this.lbOutmsgx);
            this.panelDtl.Controls.Add(this.lbOutt_time);
            this.panelDtl.Controls.Add(this.inReq);
            this.panelDtl.Controls.Add(this.gridDtl);
            this.panelDtl.Controls.Add(this.btnRefresh);
            this.panelDtl.Controls.Add(this.labAccName);
            this.panelDtl.Controls.Add(this.labAcno);
            this.panelDtl.ForeColorIndex = TorneNex.HTSColorIndex.UNDEFINED;
            this.panelDtl.Location = new System.Drawing.Point(2, 2);
            this.panelDtl.Margin = new System.Windows.Forms.Padding(0);
            this.panelDtl.Name = "panelDtl";
            this.panelDtl.ProxyProp = ((byte)(0));
            this.panelDtl.Size = new System.Drawing.Size(925, 382);
            this.panelDtl.SysPalette = true;
            this.panelDtl.TabIndex = 1;
            this.panelDtl.TxCode = "";
            this.panelDtl.TxKey = ((byte)(0));
            this.panelDtl.TxPath = TorneNex.HTSTxPath.Filter;
            this.panelDtl.TxState = ((byte)(2));
            this.panelDtl.onAfterTxReceive += new TorneNex.eventTxTransaction(this.panelDtl_onAfterTxReceive);
            //
            // btnExcel
            //
            this.btnExcel.AutoEllipsisEx = false;
            this.btnExcel.AutoZoom = false;
            this.btnExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExcel.CustomBackgroundColor = false;
            this.btnExcel.FocusedWithoutFrame = true;
            this.btnExcel.Location = new System.Drawing.Point(785, 0);
            this.btnExcel.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.SelectedBackColor = System.Drawing.Color.FromArgb(242, 189, 97);
            this.btnExcel.SelectedEx = false;
            this.btnExcel.Size = new System.Drawing.Size(40, 30);
            this.btnExcel.TabIndex = 42;
            this.btnExcel.Text = "匯出Excel";
            this.btnExcel.TextAlignEx = RalvoTia.AxButtonTextAlignment.Left;
            this.btnExcel.ToolTipText = "";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            //
            // comboBKind
            //
            this.comboBKind.Attributes = ((ulong)(0));
            this.comboBKind.AutoTrigger = false;
            this.comboBKind.AutoZoom = false;
            this.comboBKind.BackColorIndex = TorneNex.HTSColorIndex.UNDEFINED;
            this.comboBKind.CustomBackgroundColor = false;
            this.comboBKind.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBKind.DropDownHeight = 184;
            this.comboBKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBKind.ForeColorIndex = TorneNex.HTSColorIndex.UNDEFINED;
            this.comboBKind.FormattingEnabled = true;
            this.comboBKind.IntegralHeight = false;
            this.comboBKind.ItemHeight = 18;
            taxComboItem5.code = "*";
            taxComboItem5.image = null;
            taxComboItem5.name = "全部";
            taxComboItem5.tag = null;
            taxComboItem5.type = TorneNex.HTSMember.Prac;
            taxComboItem6.code = "0";
            taxComboItem6.image = null;
            taxComboItem6.name = "買進";
            taxComboItem6.tag = null;
            taxComboItem6.type = TorneNex.HTSMember.Prac;
            taxComboItem7.code = "1";
            taxComboItem7.image = null;
            taxComboItem7.name = "賣出";
            taxComboItem7.tag = null;
            taxComboItem7.type = TorneNex.HTSMember.Prac;
            this.comboBKind.Items.AddRange(new object[] {
            taxComboItem5,
            taxComboItem6,
            taxComboItem7});
            this.comboBKind.Location = new System.Drawing.Point(582, 0);
            this.comboBKind.Margin = new System.Windows.Forms.Padding(0);
            this.comboBKind.Name = "comboBKind";
            this.comboBKind.Size = new System.Drawing.Size(100, 24);
            this.comboBKind.Skip = false;
            this.comboBKind.TabIndex = 40;
            this.comboBKind.ToUpper = true;
            this.comboBKind.TxId = "";
            this.comboBKind.TxIOSeqNo = 2;
            this.comboBKind.TxLength = 1;
            this.comboBKind.TxMode = TorneNex.HTSTxMode.WriteOnly;
            this.comboBKind.SelectedIndexChanged += new System.EventHandler(this.comboBKind_SelectedIndexChanged);
            // 
            // labBKind
            // 
            this.labBKind.Angle = 0F;
            this.labBKind.Attributes = ((ulong)(0));
            this.labBKind.AutoSize = true;
            this.labBKind.AutoZoom = false;
            this.labBKind.BackColorIndex = TorneNex.HTSColorIndex.UNDEFINED;
            this.labBKind.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labBKind.ForeColorIndex = TorneNex.HTSColorIndex.White;
            this.labBKind.Gradient = 0;
            this.labBKind.Location = new System.Drawing.Point(500, 0);
            this.labBKind.Margin = new System.Windows.Forms.Padding(0);
            this.labBKind.Name = "labBKind";
            this.labBKind.RawData = "";
            this.labBKind.RtsShowyMode = TorneNex.HTSRtsShowyMode.AlwaysShow;
            this.labBKind.Size = new System.Drawing.Size(52, 24);
            this.labBKind.Skip = false;
            this.labBKind.TabIndex = 41;
            this.labBKind.Text = "買賣:";
            this.labBKind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labBKind.TxId = "";
            this.labBKind.TxIOSeqNo = 0;
            this.labBKind.TxLength = 0;
            this.labBKind.TxMode = TorneNex.HTSTxMode.ReadOnly;
            this.labBKind.UnitFormat = "";
            //
            // comboKind
            //
            this.comboKind.Attributes = ((ulong)(0));
            this.comboKind.AutoTrigger = false;
            this.comboKind.AutoZoom = false;
            this.comboKind.BackColorIndex = TorneNex.HTSColorIndex.UNDEFINED;
            this.comboKind.CustomBackgroundColor = false;
            this.comboKind.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboKind.DropDownHeight = 184;
            this.comboKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboKind.ForeColorIndex = TorneNex.HTSColorIndex.UNDEFINED;
            this.comboKind.FormattingEnabled = true;
            this.comboKind.IntegralHeight = false;
            this.comboKind.ItemHeight = 18;
            taxComboItem1.code = "*";
            taxComboItem1.image = null;
            taxComboItem1.name = "全部";
            taxComboItem1.tag = null;
            taxComboItem1.type = TorneNex.HTSMember.Prac;
            taxComboItem2.code = "0";
            taxComboItem2.image = null;
            taxComboItem2.name = "現股";
            taxComboItem2.tag = null;
            taxComboItem2.type = TorneNex.HTSMember.Prac;
            taxComboItem3.code = "1";
            taxComboItem3.image = null;
            taxComboItem3.name = "融資";
            taxComboItem3.tag = null;
            taxComboItem3.type = TorneNex.HTSMember.Prac;
            taxComboItem4.code = "2";
            taxComboItem4.image = null;
            taxComboItem4.name = "融券";
            taxComboItem4.tag = null;
            taxComboItem4.type = TorneNex.HTSMember.Prac;
            taxComboItem8.code = "6";
            taxComboItem8.image = null;
            taxComboItem8.name = "借券";
            taxComboItem8.tag = null;
            taxComboItem8.type = TorneNex.HTSMember.Prac;
            this.comboKind.Items.AddRange(new object[] {
            taxComboItem1,
            taxComboItem2,
            taxComboItem3,
            taxComboItem4,
            taxComboItem8});
            this.comboKind.Location = new System.Drawing.Point(337, 0);
            this.comboKind.Margin = new System.Windows.Forms.Padding(0);
            this.comboKind.Name = "comboKind";
            this.comboKind.Size = new System.Drawing.Size(100, 24);
            this.comboKind.Skip = false;
            this.comboKind.TabIndex = 38;
            this.comboKind.ToUpper = true;
            this.comboKind.TxId = "";
            this.comboKind.TxIOSeqNo = 2;
            this.comboKind.TxLength = 1;
            this.comboKind.TxMode = TorneNex.HTSTxMode.WriteOnly;
            this.comboKind.SelectedIndexChanged += new System.EventHandler(this.comboKind_SelectedIndexChanged);
            // 
            // labKind
            // 
            this.labKind.Angle = 0F;
            this.labKind.Attributes = ((ulong)(0));
            this.labKind.AutoSize = true;
            this.labKind.AutoZoom = false;
            this.labKind.BackColorIndex = TorneNex.HTSColorIndex.UNDEFINED;
            this.labKind.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labKind.ForeColorIndex = TorneNex.HTSColorIndex.White;
            this.labKind.Gradient = 0;
            this.labKind.Location = new System.Drawing.Point(255, 0);
            this.labKind.Margin = new System.Windows.Forms.Padding(0);
            this.labKind.Name = "labKind";
            this.labKind.RawData = "";
            this.labKind.RtsShowyMode = TorneNex.HTSRtsShowyMode.AlwaysShow;
            this.labKind.Size = new System.Drawing.Size(52, 24);
            this.labKind.Skip = false;
            this.labKind.TabIndex = 39;
            this.labKind.Text = "種類:";
            this.labKind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labKind.TxId = "";
            this.labKind.TxIOSeqNo = 0;
            this.labKind.TxLength = 0;
            this.labKind.TxMode = TorneNex.HTSTxMode.ReadOnly;
            this.labKind.UnitFormat = "";
            //
            // tAxLabel5
            //
            this.tAxLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tAxLabel5.Angle = 0F;
            this.tAxLabel5.Attributes = ((ulong)(0));
            this.tAxLabel5.AutoZoom = false;
            this.tAxLabel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.tAxLabel5.BackColorIndex = TorneNex.HTSColorIndex.Color242;
            this.tAxLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tAxLabel5.ForeColorIndex = TorneNex.HTSColorIndex.Black;
            this.tAxLabel5.Gradient = 0;
            this.tAxLabel5.Location = new System.Drawing.Point(585, 358);
            this.tAxLabel5.Margin = new System.Windows.Forms.Padding(0);
            this.tAxLabel5.Name = "tAxLabel5";
            this.tAxLabel5.RawData = "";
            this.tAxLabel5.RtsShowyMode = TorneNex.HTSRtsShowyMode.AlwaysShow;
            this.tAxLabel5.Size = new System.Drawing.Size(340, 24);
            this.tAxLabel5.Skip = false;
            this.tAxLabel5.TabIndex = 37;
            this.tAxLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tAxLabel5.TxId = "";
            this.tAxLabel5.TxIOSeqNo = 0;
            this.tAxLabel5.TxLength = 0;
            this.tAxLabel5.TxMode = TorneNex.HTSTxMode.ReadOnly;
            this.tAxLabel5.UnitFormat = "";
            //
            // tAxLabel2
            //
            this.tAxLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tAxLabel2.Angle = 0F;
            this.tAxLabel2.Attributes = ((ulong)(0));
            this.tAxLabel2.AutoSize = true;
            this.tAxLabel2.AutoZoom = false;
            this.tAxLabel2.BackColorIndex = TorneNex.HTSColorIndex.UNDEFINED;
            this.tAxLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxLabel2.ForeColorIndex = TorneNex.HTSColorIndex.White;
            this.tAxLabel2.Gradient = 0;
            this.tAxLabel2.Location = new System.Drawing.Point(0, 325);
            this.tAxLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.tAxLabel2.Name = "tAxLabel2";
            this.tAxLabel2.RawData = "";
            this.tAxLabel2.RtsShowyMode = TorneNex.HTSRtsShowyMode.AlwaysCoverd;
            this.tAxLabel2.Size = new System.Drawing.Size(474, 24);
            this.tAxLabel2.Skip = false;
            this.tAxLabel2.TabIndex = 35;
            this.tAxLabel2.Text = "          2.委託數量為有效委託股數，不含刪單、預約單。";
            this.tAxLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tAxLabel2.TxId = "";
            this.tAxLabel2.TxIOSeqNo = 0;
            this.tAxLabel2.TxLength = 0;
            this.tAxLabel2.TxMode = TorneNex.HTSTxMode.ReadOnly;
            this.tAxLabel2.UnitFormat = "";
            //
            // tAxLabel1
            //
            this.tAxLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tAxLabel1.Angle = 0F;
            this.tAxLabel1.Attributes = ((ulong)(0));
            this.tAxLabel1.AutoSize = true;
            this.tAxLabel1.AutoZoom = false;
            this.tAxLabel1.BackColorIndex = TorneNex.HTSColorIndex.UNDEFINED;
            this.tAxLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tAxLabel1.ForeColorIndex = TorneNex.HTSColorIndex.White;
            this.tAxLabel1.Gradient = 0;
            this.tAxLabel1.Location = new System.Drawing.Point(0, 300);
            this.tAxLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.tAxLabel1.Name = "tAxLabel1";
            this.tAxLabel1.RawData = "";
            this.tAxLabel1.RtsShowyMode = TorneNex.HTSRtsShowyMode.AlwaysCoverd;
            this.tAxLabel1.Size = new System.Drawing.Size(262, 24);
            this.tAxLabel1.Skip = false;
            this.tAxLabel1.TabIndex = 34;
            this.tAxLabel1.Text = "備註: 1.請按查詢鈕更新資料。";
            this.tAxLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tAxLabel1.TxId = "";
            this.tAxLabel1.TxIOSeqNo = 0;
            this.tAxLabel1.TxLength = 0;
            this.tAxLabel1.TxMode = TorneNex.HTSTxMode.ReadOnly;
            this.tAxLabel1.UnitFormat = "";
            //
            // tAxLabel4
            //
            this.tAxLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tAxLabel4.Angle = 0F;
            this.tAxLabel4.Attributes = ((ulong)(0));
            this.tAxLabel4.AutoZoom = false;
            this.tAxLabel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.tAxLabel4.BackColorIndex = TorneNex.HTSColorIndex.Color242;
            this.tAxLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tAxLabel4.ForeColorIndex = TorneNex.HTSColorIndex.Black;
            this.tAxLabel4.Gradient = 0;
            this.tAxLabel4.Location = new System.Drawing.Point(385, 358);
            this.tAxLabel4.Margin = new System.Windows.Forms.Padding(0);
            this.tAxLabel4.Name = "tAxLabel4";
            this.tAxLabel4.RawData = "";
            this.tAxLabel4.RtsShowyMode = TorneNex.HTSRtsShowyMode.AlwaysShow;
            this.tAxLabel4.Size = new System.Drawing.Size(100, 24);
            this.tAxLabel4.Skip = false;
            this.tAxLabel4.TabIndex = 33;
            this.tAxLabel4.Text = "查詢時間";
            this.tAxLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tAxLabel4.TxId = "";
            this.tAxLabel4.TxIOSeqNo = 0;
            this.tAxLabel4.TxLength = 0;
            this.tAxLabel4.TxMode = TorneNex.HTSTxMode.ReadOnly;
            this.tAxLabel4.UnitFormat = "";
            //
            // lbOutmsgx
            //
            this.lbOutmsgx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbOutmsgx.Angle = 0F;
            this.lbOutmsgx.Attributes = ((ulong)(0));
            this.lbOutmsgx.AutoZoom = false;
            this.lbOutmsgx.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.lbOutmsgx.BackColorIndex = TorneNex.HTSColorIndex.Color242;
            this.lbOutmsgx.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbOutmsgx.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lbOutmsgx.ForeColorIndex = TorneNex.HTSColorIndex.Blue;
            this.lbOutmsgx.Gradient = 0;
            this.lbOutmsgx.Location = new System.Drawing.Point(0, 358);
            this.lbOutmsgx.Margin = new System.Windows.Forms.Padding(0);
            this.lbOutmsgx.Name = "lbOutmsgx";
            this.lbOutmsgx.RawData = "";
            this.lbOutmsgx.RtsShowyMode = TorneNex.HTSRtsShowyMode.AlwaysShow;
            this.lbOutmsgx.Size = new System.Drawing.Size(385, 24);
            this.lbOutmsgx.Skip = false;
            this.lbOutmsgx.TabIndex = 32;
            this.lbOutmsgx.Text = "msgx";
            this.lbOutmsgx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbOutmsgx.TxId = "";
            this.lbOutmsgx.TxIOSeqNo = 2;
            this.lbOutmsgx.TxLength = 16;
            this.lbOutmsgx.TxMode = TorneNex.HTSTxMode.Both;
            this.lbOutmsgx.UnitFormat = "";
            //
            // lbOutt_time
            //
            this.lbOutt_time.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbOutt_time.Angle = 0F;
            this.lbOutt_time.Attributes = ((ulong)(256));
            this.lbOutt_time.AutoZoom = false;
            this.lbOutt_time.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.lbOutt_time.BackColorIndex = TorneNex.HTSColorIndex.Color242;
            this.lbOutt_time.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbOutt_time.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lbOutt_time.ForeColorIndex = TorneNex.HTSColorIndex.Blue;
            this.lbOutt_time.Gradient = 0;
            this.lbOutt_time.Location = new System.Drawing.Point(485, 358);
            this.lbOutt_time.Margin = new System.Windows.Forms.Padding(0);
            this.lbOutt_time.Name = "lbOutt_time";
            this.lbOutt_time.RawData = "";
            this.lbOutt_time.RtsShowyMode = TorneNex.HTSRtsShowyMode.AlwaysShow;
            this.lbOutt_time.Size = new System.Drawing.Size(100, 24);
            this.lbOutt_time.Skip = false;
            this.lbOutt_time.TabIndex = 31;
            this.lbOutt_time.Text = "t_time";
            this.lbOutt_time.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbOutt_time.TxId = "";
            this.lbOutt_time.TxIOSeqNo = 1;
            this.lbOutt_time.TxLength = 6;
            this.lbOutt_time.TxMode = TorneNex.HTSTxMode.Both;
            this.lbOutt_time.UnitFormat = "";
            //
            // inReq
            //
            this.inReq.Angle = 0F;
            this.inReq.Attributes = ((ulong)(0));
            this.inReq.AutoZoom = false;
            this.inReq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(224)))), ((int)(((byte)(226)))));
            this.inReq.BackColorIndex = TorneNex.HTSColorIndex.Color161;
            this.inReq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.inReq.ForeColorIndex = TorneNex.HTSColorIndex.White;
            this.inReq.Gradient = 0;
            this.inReq.Location = new System.Drawing.Point(821, 324);
            this.inReq.Margin = new System.Windows.Forms.Padding(0);
            this.inReq.Name = "inReq";
            this.inReq.RawData = "";
            this.inReq.RtsShowyMode = TorneNex.HTSRtsShowyMode.AlwaysShow;
            this.inReq.Size = new System.Drawing.Size(101, 25);
            this.inReq.Skip = false;
            this.inReq.TabIndex = 6;
            this.inReq.Text = "inReq";
            this.inReq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.inReq.TxId = "";
            this.inReq.TxIOSeqNo = 1;
            this.inReq.TxLength = 43;
            this.inReq.TxMode = TorneNex.HTSTxMode.WriteOnly;
            this.inReq.UnitFormat = "";
            this.inReq.Visible = false;
            //
            // gridDtl
            //
            this.gridDtl.AllowUserToAddRows = false;
            this.gridDtl.AllowUserToDeleteRows = false;
            this.gridDtl.AllowUserToOrderColumns = true;
            this.gridDtl.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.gridDtl.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridDtl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.gridDtl.AutoZoom = false;
            this.gridDtl.BackColorIndex = TorneNex.HTSColorIndex.Color140;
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
            this.gridDtl.ColumnHeadersHeight = 30;
            this.gridDtl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colBSName,
            this.colDPrc,
            this.colDQty,
            this.colDTime,
            this.colOdno,
            this.colDlno});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridDtl.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridDtl.EnableHeadersVisualStyles = false;
            this.gridDtl.EvenRowBackColorIndex = TorneNex.HTSColorIndex.Color152;
            this.gridDtl.FieldSettingExtName = "";
            this.gridDtl.FillColumnsSize = true;
            this.gridDtl.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridDtl.HeadBackColorIndex = TorneNex.HTSColorIndex.Color146;
            this.gridDtl.HeadForeColorIndex = TorneNex.HTSColorIndex.White;
            this.gridDtl.KeepPrevPage = false;
            this.gridDtl.Location = new System.Drawing.Point(0, 30);
            this.gridDtl.Margin = new System.Windows.Forms.Padding(0);
            this.gridDtl.MaxRows = 30;
            this.gridDtl.MergeHeader.RowCount = 1;
            this.gridDtl.MultiSelect = false;
            this.gridDtl.Name = "gridDtl";
            this.gridDtl.OddRowBackColorIndex = TorneNex.HTSColorIndex.Color151;
            this.gridDtl.PageScroll = false;
            this.gridDtl.PageUpReSend = true;
            this.gridDtl.ReadOnly = true;
            this.gridDtl.RowHeadersVisible = false;
            this.gridDtl.RowHeadersWidth = 51;
            this.gridDtl.RowTemplate.Height = 24;
            this.gridDtl.RtsShowyMode = TorneNex.HTSRtsShowyMode.AlwaysShow;
            this.gridDtl.RtsSymbolCode = "";
            this.gridDtl.RtsUpdateMode = RalvoTia.HTSRtsMode.Filter;
            this.gridDtl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDtl.SelectionStyle = TorneNex.HTSSelectionStyle.LikeOutlook2007;
            this.gridDtl.Size = new System.Drawing.Size(925, 254);
            this.gridDtl.SortColName = "";
            this.gridDtl.SortDir = ((byte)(0));
            this.gridDtl.TabIndex = 0;
            this.gridDtl.TxId = "";
            this.gridDtl.TxIOSeqNo = 3;
            this.gridDtl.TxMode = TorneNex.HTSTxMode.Both;
            this.gridDtl.VisibleRows = 30;
            //
            // btnRefresh
            //
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.AutoEllipsisEx = false;
            this.btnRefresh.AutoZoom = false;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.CustomBackgroundColor = false;
            this.btnRefresh.FocusedWithoutFrame = true;
            this.btnRefresh.Location = new System.Drawing.Point(825, 0);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnRefresh.SelectedEx = false;
            this.btnRefresh.Size = new System.Drawing.Size(100, 30);
            this.btnRefresh.TabIndex = 3;
            this.btnRefresh.Text = "重新查詢";
            this.btnRefresh.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnRefresh.ToolTipText = "";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            //
            // labAccName
            //
            this.labAccName.Angle = 0F;
            this.labAccName.Attributes = ((ulong)(0));
            this.labAccName.AutoSize = true;
            this.labAccName.AutoZoom = false;
            this.labAccName.BackColorIndex = TorneNex.HTSColorIndex.UNDEFINED;
            this.labAccName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labAccName.ForeColorIndex = TorneNex.HTSColorIndex.White;
            this.labAccName.Gradient = 0;
            this.labAccName.Location = new System.Drawing.Point(55, 0);
            this.labAccName.Margin = new System.Windows.Forms.Padding(0);
            this.labAccName.Name = "labAccName";
            this.labAccName.RawData = "";
            this.labAccName.RtsShowyMode = TorneNex.HTSRtsShowyMode.AlwaysShow;
            this.labAccName.Size = new System.Drawing.Size(95, 24);
            this.labAccName.Skip = false;
            this.labAccName.TabIndex = 2;
            this.labAccName.Text = "AccName";
            this.labAccName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labAccName.TxId = "";
            this.labAccName.TxIOSeqNo = 0;
            this.labAccName.TxLength = 0;
            this.labAccName.TxMode = TorneNex.HTSTxMode.ReadOnly;
            this.labAccName.UnitFormat = "";
            //
            // labAcno
            //
            this.labAcno.Angle = 0F;
            this.labAcno.Attributes = ((ulong)(0));
            this.labAcno.AutoSize = true;
            this.labAcno.AutoZoom = false;
            this.labAcno.BackColorIndex = TorneNex.HTSColorIndex.UNDEFINED;
            this.labAcno.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labAcno.ForeColorIndex = TorneNex.HTSColorIndex.White;
            this.labAcno.Gradient = 0;
            this.labAcno.Location = new System.Drawing.Point(2, 0);
            this.labAcno.Margin = new System.Windows.Forms.Padding(0);
            this.labAcno.Name = "labAcno";
            this.labAcno.RawData = "";
            this.labAcno.RtsShowyMode = TorneNex.HTSRtsShowyMode.AlwaysShow;
            this.labAcno.Size = new System.Drawing.Size(52, 24);
            this.labAcno.Skip = false;
            this.labAcno.TabIndex = 1;
            this.labAcno.Text = "帳號:";
            this.labAcno.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labAcno.TxId = "";
            this.labAcno.TxIOSeqNo = 0;
            this.labAcno.TxLength = 0;
            this.labAcno.TxMode = TorneNex.HTSTxMode.ReadOnly;
            this.labAcno.UnitFormat = "";
            //
            // colName
            //
            this.colName.Adjustment = RalvoTia.modeColumnWidthAdjustment.FullSize;
            this.colName.Attributes = ((ulong)(0));
            this.colName.BackColorIndex = TorneNex.HTSColorIndex.UNDEFINED;
            this.colName.BaseFont = baseFontInfo9;
            this.colName.EditAttribute = 0;
            this.colName.ExcelHeaderText = "";
            this.colName.Filter = "";
            this.colName.ForeColorIndex = TorneNex.HTSColorIndex.UNDEFINED;
            this.colName.HeaderImage = null;
            this.colName.HeaderText = "商品名稱";
            this.colName.MinimumWidth = 6;
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.RtsCode = false;
            this.colName.Skip = false;
            this.colName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colName.TxId = "";
            this.colName.TxIdMulti = "";
            this.colName.TxLength = 41;
            this.colName.Width = 135;
            //
            // colBSName
            //
            this.colBSName.Adjustment = RalvoTia.modeColumnWidthAdjustment.FullSize;
            this.colBSName.Attributes = ((ulong)(0));
            this.colBSName.BackColorIndex = TorneNex.HTSColorIndex.UNDEFINED;
            this.colBSName.BaseFont = baseFontInfo2;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colBSName.DefaultCellStyle = dataGridViewCellStyle6;
            this.colBSName.EditAttribute = 0;
            this.colBSName.ExcelHeaderText = "";
            this.colBSName.Filter = "";
            this.colBSName.ForeColorIndex = TorneNex.HTSColorIndex.UNDEFINED;
            this.colBSName.HeaderImage = null;
            this.colBSName.HeaderText = "買賣別";
            this.colBSName.MinimumWidth = 6;
            this.colBSName.Name = "colBSName";
            this.colBSName.ReadOnly = true;
            this.colBSName.RtsCode = false;
            this.colBSName.Skip = false;
            this.colBSName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBSName.TxId = "";
            this.colBSName.TxIdMulti = "";
            this.colBSName.TxLength = 8;
            this.colBSName.Width = 116;
            //
            // colDPrc
            //
            this.colDPrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.FullSize;
            this.colDPrc.Attributes = ((ulong)(1));
            this.colDPrc.BackColorIndex = TorneNex.HTSColorIndex.UNDEFINED;
            this.colDPrc.BaseFont = baseFontInfo10;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDPrc.DefaultCellStyle = dataGridViewCellStyle7;
            this.colDPrc.EditAttribute = 0;
            this.colDPrc.ExcelHeaderText = "";
            this.colDPrc.Filter = "";
            this.colDPrc.ForeColorIndex = TorneNex.HTSColorIndex.UNDEFINED;
            this.colDPrc.HeaderImage = null;
            this.colDPrc.HeaderText = "成交價";
            this.colDPrc.MinimumWidth = 6;
            this.colDPrc.Name = "colDPrc";
            this.colDPrc.ReadOnly = true;
            this.colDPrc.RtsCode = false;
            this.colDPrc.Skip = false;
            this.colDPrc.TxId = "124";
            this.colDPrc.TxIdMulti = "";
            this.colDPrc.TxLength = 8;
            this.colDPrc.Width = 127;
            //
            // colDQty
            //
            this.colDQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.FullSize;
            this.colDQty.Attributes = ((ulong)(1));
            this.colDQty.BackColorIndex = TorneNex.HTSColorIndex.UNDEFINED;
            this.colDQty.BaseFont = baseFontInfo11;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDQty.DefaultCellStyle = dataGridViewCellStyle8;
            this.colDQty.EditAttribute = 0;
            this.colDQty.ExcelHeaderText = "";
            this.colDQty.Filter = "";
            this.colDQty.ForeColorIndex = TorneNex.HTSColorIndex.UNDEFINED;
            this.colDQty.HeaderImage = null;
            this.colDQty.HeaderText = "成交量";
            this.colDQty.MinimumWidth = 6;
            this.colDQty.Name = "colDQty";
            this.colDQty.ReadOnly = true;
            this.colDQty.RtsCode = false;
            this.colDQty.Skip = false;
            this.colDQty.TxId = "128";
            this.colDQty.TxIdMulti = "";
            this.colDQty.TxLength = 9;
            this.colDQty.Width = 127;
            //
            // colDTime
            //
            this.colDTime.Adjustment = RalvoTia.modeColumnWidthAdjustment.FullSize;
            this.colDTime.Attributes = ((ulong)(256));
            this.colDTime.BackColorIndex = TorneNex.HTSColorIndex.UNDEFINED;
            this.colDTime.BaseFont = baseFontInfo12;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDTime.DefaultCellStyle = dataGridViewCellStyle9;
            this.colDTime.EditAttribute = 0;
            this.colDTime.ExcelHeaderText = "";
            this.colDTime.Filter = "";
            this.colDTime.ForeColorIndex = TorneNex.HTSColorIndex.UNDEFINED;
            this.colDTime.HeaderImage = null;
            this.colDTime.HeaderText = "成交時間";
            this.colDTime.MinimumWidth = 6;
            this.colDTime.Name = "colDTime";
            this.colDTime.ReadOnly = true;
            this.colDTime.RtsCode = false;
            this.colDTime.Skip = false;
            this.colDTime.TxId = "";
            this.colDTime.TxIdMulti = "";
            this.colDTime.TxLength = 9;
            this.colDTime.Width = 146;
            //
            // colOdno
            //
            this.colOdno.Adjustment = RalvoTia.modeColumnWidthAdjustment.FullSize;
            this.colOdno.Attributes = ((ulong)(0));
            this.colOdno.BackColorIndex = TorneNex.HTSColorIndex.UNDEFINED;
            this.colOdno.BaseFont = baseFontInfo13;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOdno.DefaultCellStyle = dataGridViewCellStyle10;
            this.colOdno.EditAttribute = 0;
            this.colOdno.ExcelHeaderText = "";
            this.colOdno.Filter = "";
            this.colOdno.ForeColorIndex = TorneNex.HTSColorIndex.UNDEFINED;
            this.colOdno.HeaderImage = null;
            this.colOdno.HeaderText = "委託序號";
            this.colOdno.MinimumWidth = 6;
            this.colOdno.Name = "colOdno";
            this.colOdno.ReadOnly = true;
            this.colOdno.RtsCode = false;
            this.colOdno.Skip = false;
            this.colOdno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOdno.TxId = "";
            this.colOdno.TxIdMulti = "";
            this.colOdno.TxLength = 6;
            this.colOdno.Width = 135;
            //
            // colDlno
            //
            this.colDlno.Adjustment = RalvoTia.modeColumnWidthAdjustment.FullSize;
            this.colDlno.Attributes = ((ulong)(0));
            this.colDlno.BackColorIndex = TorneNex.HTSColorIndex.UNDEFINED;
            this.colDlno.BaseFont = baseFontInfo14;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDlno.DefaultCellStyle = dataGridViewCellStyle11;
            this.colDlno.EditAttribute = 0;
            this.colDlno.ExcelHeaderText = "";
            this.colDlno.Filter = "";
            this.colDlno.ForeColorIndex = TorneNex.HTSColorIndex.UNDEFINED;
            this.colDlno.HeaderImage = null;
            this.colDlno.HeaderText = "成交序號";
            this.colDlno.MinimumWidth = 6;
            this.colDlno.Name = "colDlno";
            this.colDlno.ReadOnly = true;
            this.colDlno.RtsCode = false;
            this.colDlno.Skip = false;
            this.colDlno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDlno.TxId = "";
            this.colDlno.TxIdMulti = "";
            this.colDlno.TxLength = 8;
            this.colDlno.Width = 135;
            //
            // DealDetail
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(930, 388);
            this.Controls.Add(this.panelDtl);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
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
    }
}
