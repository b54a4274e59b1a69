namespace TX_OptTQuot
{
    partial class TX_OptTQuot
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            TorneNex.TAxComboItem taxComboItem1 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem2 = new TorneNex.TAxComboItem();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            RalvoTia.MergeHeader mergeHeader1 = new RalvoTia.MergeHeader();
            RalvoTia.MergeHeader mergeHeader2 = new RalvoTia.MergeHeader();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo1 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridviewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo5 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo11 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo12 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo13 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo14 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo15 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo16 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo17 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo18 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo19 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo20 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelComm = new TorneNex.TAxPanel();
            this.inFunc = new RalvoTia.TAxLabel();
            this.outYYMM = new RalvoTia.TAxComboBox();
            this.outCCod = new RalvoTia.TAxComboBox();
            this.comboMode = new RalvoTia.TAxComboBox();
            this.panelTarget = new TorneNex.TAxPanel();
            this.out0499 = new RalvoTia.TAxLabel();
            this.in0499 = new RalvoTia.TAxLabel();
            this.tableTarget = new RalvoTia.TAxTable();
            this.gridTQuot = new RalvoTia.TAxGrid();
            this.menuTQuot = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miFieldEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.miExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.outAtm = new RalvoTia.TAxLabel();
            this.btnRefresh = new RalvoTia.TAxButton();
            this.btnExcel = new RalvoTia.TAxButton();
            this.btnField = new RalvoTia.TAxButton();
            this.colCCode = new RalvoTia.TAxGridTextBoxColumn();
            this.colCBid = new RalvoTia.TAxGridTextBoxColumn();
            this.colCAsk = new RalvoTia.TAxGridTextBoxColumn();
            this.colCCurr = new RalvoTia.TAxGridTextBoxColumn();
            this.colCDiff = new RalvoTia.TAxGridTextBoxColumn();
            this.colCRate = new RalvoTia.TAxGridTextBoxColumn();
            this.colCVol = new RalvoTia.TAxGridTextBoxColumn();
            this.colCOInterest = new RalvoTia.TAxGridTextBoxColumn();
            this.colCIV = new RalvoTia.TAxGridTextBoxColumn();
            this.colStrike = new RalvoTia.TAxGridTextBoxColumn();
            this.colDivider = new RalvoTia.TAxGridTextBoxColumn();
            this.colPCode = new RalvoTia.TAxGridTextBoxColumn();
            this.colPBid = new RalvoTia.TAxGridTextBoxColumn();
            this.colPAsk = new RalvoTia.TAxGridTextBoxColumn();
            this.colPCurr = new RalvoTia.TAxGridTextBoxColumn();
            this.colPDiff = new RalvoTia.TAxGridTextBoxColumn();
            this.colPRate = new RalvoTia.TAxGridTextBoxColumn();
            this.colPVol = new RalvoTia.TAxGridTextBoxColumn();
            this.colPOInterest = new RalvoTia.TAxGridTextBoxColumn();
            this.colPIV = new RalvoTia.TAxGridTextBoxColumn();
            this.panelComm.SuspendLayout();
            this.panelTarget.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tableTarget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTQuot)).BeginInit();
            this.menuTQuot.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelComm
            // 
            this.panelComm.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.panelComm.Controls.Add(this.inFunc);
            this.panelComm.Controls.Add(this.outYYMM);
            this.panelComm.Controls.Add(this.outCCod);
            this.panelComm.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.panelComm.Location = new System.Drawing.Point(0, 0);
            this.panelComm.Margin = new System.Windows.Forms.Padding(0);
            this.panelComm.Name = "panelComm";
            this.panelComm.ProxyProp = 0;
            this.panelComm.RTSUpdateInterval = 50;
            this.panelComm.Size = new System.Drawing.Size(269, 24);
            this.panelComm.SysPalette = true;
            this.panelComm.TabIndex = 0;
            this.panelComm.TxCode = "pibo0421";
            this.panelComm.TxKey = ((byte)(0));
            this.panelComm.TxPath = TorneNex.HTSTxPath.Requery;
            this.panelComm.TxState = ((byte)(2));
            this.panelComm.onAfterTxReceive += new TorneNex.eventTxTransaction(this.panelComm_onAfterTxReceive);
            // 
            // inFunc
            // 
            this.inFunc.Angle = 0F;
            this.inFunc.Attributes = ((ulong)(0ul));
            this.inFunc.AutoZoom = false;
            this.inFunc.BackColor = System.Drawing.Color.Blue;
            this.inFunc.BackColorIndex = TorneNex.HTSColorIndex.HILIGHT_BK_NORMAL;
            this.inFunc.ForeColor = System.Drawing.Color.White;
            this.inFunc.ForeColorIndex = TorneNex.HTSColorIndex.HILIGHT_FR_NORMAL;
            this.inFunc.Gradient = 0;
            this.inFunc.Location = new System.Drawing.Point(20, 2);
            this.inFunc.Margin = new System.Windows.Forms.Padding(0);
            this.inFunc.Name = "inFunc";
            this.inFunc.RawData = "";
            this.inFunc.RtsShowyMode = TorneNex.HTSRtsShowyMode.Replace;
            this.inFunc.Size = new System.Drawing.Size(40, 20);
            this.inFunc.Skip = false;
            this.inFunc.TabIndex = 2;
            this.inFunc.Text = "F";
            this.inFunc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.inFunc.TxId = "";
            this.inFunc.TxIOSeqNo = ((ushort)(1));
            this.inFunc.TxLength = ((ushort)(1));
            this.inFunc.TxMode = TorneNex.HTSTxMode.Send;
            this.inFunc.UnitFormat = "";
            this.inFunc.Visible = false;
            // 
            // outYYMM
            // 
            this.outYYMM.Attributes = ((ulong)(0ul));
            this.outYYMM.AutoTrigger = false;
            this.outYYMM.AutoZoom = false;
            this.outYYMM.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.outYYMM.CustomBackgroundColor = false;
            this.outYYMM.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.outYYMM.DropDownHeight = 184;
            this.outYYMM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.outYYMM.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.outYYMM.FormattingEnabled = true;
            this.outYYMM.IntegralHeight = false;
            this.outYYMM.ItemHeight = 18;
            this.outYYMM.Location = new System.Drawing.Point(179, 0);
            this.outYYMM.Margin = new System.Windows.Forms.Padding(0);
            this.outYYMM.Name = "outYYMM";
            this.outYYMM.Size = new System.Drawing.Size(90, 24);
            this.outYYMM.Skip = false;
            this.outYYMM.TabIndex = 1;
            this.outYYMM.ToUpper = true;
            this.outYYMM.TxId = "YYMMW";
            this.outYYMM.TxIOSeqNo = ((ushort)(3));
            this.outYYMM.TxLength = ((ushort)(7));
            this.outYYMM.TxMode = TorneNex.HTSTxMode.Receive;
            this.outYYMM.SelectedIndexChanged += new System.EventHandler(this.outYYMM_SelectedIndexChanged);
            // 
            // outCCod
            // 
            this.outCCod.Attributes = ((ulong)(0ul));
            this.outCCod.AutoTrigger = false;
            this.outCCod.AutoZoom = false;
            this.outCCod.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.outCCod.CustomBackgroundColor = false;
            this.outCCod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.outCCod.DropDownHeight = 184;
            this.outCCod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.outCCod.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.outCCod.FormattingEnabled = true;
            this.outCCod.IntegralHeight = false;
            this.outCCod.ItemHeight = 18;
            this.outCCod.Location = new System.Drawing.Point(0, 0);
            this.outCCod.Margin = new System.Windows.Forms.Padding(0);
            this.outCCod.Name = "outCCod";
            this.outCCod.Size = new System.Drawing.Size(180, 24);
            this.outCCod.Skip = false;
            this.outCCod.TabIndex = 0;
            this.outCCod.ToUpper = true;
            this.outCCod.TxId = "CCOD";
            this.outCCod.TxIOSeqNo = ((ushort)(2));
            this.outCCod.TxLength = ((ushort)(3));
            this.outCCod.TxMode = TorneNex.HTSTxMode.Both;
            this.outCCod.SelectedIndexChanged += new System.EventHandler(this.outCCod_SelectedIndexChanged);
            // 
            // comboMode
            // 
            this.comboMode.Attributes = ((ulong)(0ul));
            this.comboMode.AutoTrigger = true;
            this.comboMode.AutoZoom = false;
            this.comboMode.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboMode.CustomBackgroundColor = false;
            this.comboMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboMode.DropDownHeight = 184;
            this.comboMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMode.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboMode.FormattingEnabled = true;
            this.comboMode.IntegralHeight = false;
            this.comboMode.ItemHeight = 18;
            taxComboItem1.code = "1";
            taxComboItem1.image = null;
            taxComboItem1.name = "放射式";
            taxComboItem1.tag = null;
            taxComboItem1.type = TorneNex.HTSMember.None;
            taxComboItem2.code = "2";
            taxComboItem2.image = null;
            taxComboItem2.name = "對稱式";
            taxComboItem2.tag = null;
            taxComboItem2.type = TorneNex.HTSMember.None;
            this.comboMode.Items.AddRange(new object[] {
            taxComboItem1,
            taxComboItem2});
            this.comboMode.Location = new System.Drawing.Point(268, 0);
            this.comboMode.Margin = new System.Windows.Forms.Padding(0);
            this.comboMode.Name = "comboMode";
            this.comboMode.Size = new System.Drawing.Size(80, 24);
            this.comboMode.Skip = false;
            this.comboMode.TabIndex = 1;
            this.comboMode.ToUpper = true;
            this.comboMode.TxId = "";
            this.comboMode.TxIOSeqNo = ((ushort)(0));
            this.comboMode.TxLength = ((ushort)(0));
            this.comboMode.TxMode = TorneNex.HTSTxMode.None;
            this.comboMode.SelectedIndexChanged += new System.EventHandler(this.comboMode_SelectedIndexChanged);
            // 
            // panelTarget
            // 
            this.panelTarget.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTarget.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.panelTarget.Controls.Add(this.out0499);
            this.panelTarget.Controls.Add(this.in0499);
            this.panelTarget.Controls.Add(this.tableTarget);
            this.panelTarget.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.panelTarget.Location = new System.Drawing.Point(424, 0);
            this.panelTarget.Margin = new System.Windows.Forms.Padding(0);
            this.panelTarget.Name = "panelTarget";
            this.panelTarget.ProxyProp = 2;
            this.panelTarget.RTSUpdateInterval = 50;
            this.panelTarget.Size = new System.Drawing.Size(674, 24);
            this.panelTarget.SysPalette = true;
            this.panelTarget.TabIndex = 2;
            this.panelTarget.TxCode = "";
            this.panelTarget.TxKey = ((byte)(0));
            this.panelTarget.TxPath = TorneNex.HTSTxPath.Requery;
            this.panelTarget.TxState = ((byte)(2));
            this.panelTarget.onAfterTxReceive += new TorneNex.eventTxTransaction(this.panelTarget_onAfterTxReceive);
            // 
            // out0499
            // 
            this.out0499.Angle = 0F;
            this.out0499.Attributes = ((ulong)(0ul));
            this.out0499.AutoZoom = false;
            this.out0499.BackColor = System.Drawing.Color.Blue;
            this.out0499.BackColorIndex = TorneNex.HTSColorIndex.HILIGHT_BK_NORMAL;
            this.out0499.ForeColor = System.Drawing.Color.White;
            this.out0499.ForeColorIndex = TorneNex.HTSColorIndex.HILIGHT_FR_NORMAL;
            this.out0499.Gradient = 0;
            this.out0499.Location = new System.Drawing.Point(218, 2);
            this.out0499.Margin = new System.Windows.Forms.Padding(0);
            this.out0499.Name = "out0499";
            this.out0499.RawData = "";
            this.out0499.RtsShowyMode = TorneNex.HTSRtsShowyMode.Replace;
            this.out0499.Size = new System.Drawing.Size(40, 18);
            this.out0499.Skip = false;
            this.out0499.TabIndex = 2;
            this.out0499.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.out0499.TxId = "";
            this.out0499.TxIOSeqNo = ((ushort)(3));
            this.out0499.TxLength = ((ushort)(26));
            this.out0499.TxMode = TorneNex.HTSTxMode.None;
            this.out0499.UnitFormat = "";
            this.out0499.Visible = false;
            // 
            // in0499
            // 
            this.in0499.Angle = 0F;
            this.in0499.Attributes = ((ulong)(0ul));
            this.in0499.AutoZoom = false;
            this.in0499.BackColor = System.Drawing.Color.Blue;
            this.in0499.BackColorIndex = TorneNex.HTSColorIndex.HILIGHT_BK_NORMAL;
            this.in0499.ForeColor = System.Drawing.Color.White;
            this.in0499.ForeColorIndex = TorneNex.HTSColorIndex.HILIGHT_FR_NORMAL;
            this.in0499.Gradient = 0;
            this.in0499.Location = new System.Drawing.Point(176, 2);
            this.in0499.Margin = new System.Windows.Forms.Padding(0);
            this.in0499.Name = "in0499";
            this.in0499.RawData = "";
            this.in0499.RtsShowyMode = TorneNex.HTSRtsShowyMode.Replace;
            this.in0499.Size = new System.Drawing.Size(40, 18);
            this.in0499.Skip = false;
            this.in0499.TabIndex = 1;
            this.in0499.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.in0499.TxId = "";
            this.in0499.TxIOSeqNo = ((ushort)(1));
            this.in0499.TxLength = ((ushort)(11));
            this.in0499.TxMode = TorneNex.HTSTxMode.None;
            this.in0499.UnitFormat = "";
            this.in0499.Visible = false;
            // 
            // tableTarget
            // 
            this.tableTarget.AllowUserToAddRows = false;
            this.tableTarget.AllowUserToDeleteRows = false;
            this.tableTarget.AllowUserToResizeColumns = false;
            this.tableTarget.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.tableTarget.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tableTarget.AutoZoom = false;
            this.tableTarget.BackColorIndex = TorneNex.HTSColorIndex.TQUOTEDISP_BK_SAMP;
            this.tableTarget.BackgroundColor = System.Drawing.Color.Black;
            this.tableTarget.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tableTarget.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.tableTarget.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft JhengHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tableTarget.DefaultCellStyle = dataGridViewCellStyle2;
            this.tableTarget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableTarget.EnableHeadersVisualStyles = false;
            this.tableTarget.EvenRowBackColorIndex = TorneNex.HTSColorIndex.TQUOTEDISP_BK_EVERY;
            this.tableTarget.FillColumnsSize = true;
            this.tableTarget.Font = new System.Drawing.Font("Microsoft JhengHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tableTarget.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tableTarget.IsModeDesigner = false;
            this.tableTarget.Location = new System.Drawing.Point(0, 0);
            this.tableTarget.Margin = new System.Windows.Forms.Padding(0);
            this.tableTarget.MultiSelect = false;
            this.tableTarget.Name = "tableTarget";
            this.tableTarget.OddRowBackColorIndex = TorneNex.HTSColorIndex.TQUOTEDISP_BK_ODD;
            this.tableTarget.ReadOnly = true;
            this.tableTarget.RowHeadersVisible = false;
            this.tableTarget.RowTemplate.Height = 24;
            this.tableTarget.RtsShowyMode = TorneNex.HTSRtsShowyMode.Append;
            this.tableTarget.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tableTarget.Size = new System.Drawing.Size(674, 24);
            this.tableTarget.TabIndex = 0;
            fTbCell1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell1.Angle = 0F;
            fTbCell1.Attributes = ((ulong)(0ul));
            fTbCell1.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell1.Border = false;
            fTbCell1.ColIndex = 0;
            fTbCell1.Font = null;
            fTbCell1.ForeColorIndex = TorneNex.HTSColorIndex.HILIGHT_FR_NORMAL;
            fTbCell1.Gradient = 100;
            fTbCell1.Raw = "";
            fTbCell1.RowIndex = 0;
            fTbCell1.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell1.RtsTime = ((long)(0));
            fTbCell1.Skip = false;
            fTbCell1.Text = "";
            fTbCell1.TxId = "1402";
            fTbCell1.TxLength = ((ushort)(0));
            fTbCell1.TxMode = TorneNex.HTSTxMode.Receive;
            fTbCell1.TxSeqNo = ((ushort)(1));
            fTbCell2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell2.Angle = 0F;
            fTbCell2.Attributes = ((ulong)(1029ul));
            fTbCell2.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell2.Border = false;
            fTbCell2.ColIndex = 1;
            fTbCell2.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell2.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell2.Gradient = 0;
            fTbCell2.Raw = "";
            fTbCell2.RowIndex = 0;
            fTbCell2.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell2.RtsTime = ((long)(0));
            fTbCell2.Skip = false;
            fTbCell2.Text = "";
            fTbCell2.TxId = "2124";
            fTbCell2.TxLength = ((ushort)(0));
            fTbCell2.TxMode = TorneNex.HTSTxMode.Receive;
            fTbCell2.TxSeqNo = ((ushort)(2));
            fTbCell3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell3.Angle = 0F;
            fTbCell3.Attributes = ((ulong)(7ul));
            fTbCell3.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell3.Border = false;
            fTbCell3.ColIndex = 2;
            fTbCell3.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell3.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell3.Gradient = 0;
            fTbCell3.Raw = "";
            fTbCell3.RowIndex = 0;
            fTbCell3.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell3.RtsTime = ((long)(0));
            fTbCell3.Skip = false;
            fTbCell3.Text = "";
            fTbCell3.TxId = "2125";
            fTbCell3.TxLength = ((ushort)(0));
            fTbCell3.TxMode = TorneNex.HTSTxMode.Receive;
            fTbCell3.TxSeqNo = ((ushort)(3));
            fTbCell4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell4.Angle = 0F;
            fTbCell4.Attributes = ((ulong)(9ul));
            fTbCell4.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell4.Border = true;
            fTbCell4.ColIndex = 3;
            fTbCell4.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell4.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell4.Gradient = 0;
            fTbCell4.Raw = "";
            fTbCell4.RowIndex = 0;
            fTbCell4.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell4.RtsTime = ((long)(0));
            fTbCell4.Skip = false;
            fTbCell4.Text = "";
            fTbCell4.TxId = "2126";
            fTbCell4.TxLength = ((ushort)(0));
            fTbCell4.TxMode = TorneNex.HTSTxMode.Receive;
            fTbCell4.TxSeqNo = ((ushort)(4));
            fTbCell5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell5.Angle = 0F;
            fTbCell5.Attributes = ((ulong)(0ul));
            fTbCell5.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell5.Border = true;
            fTbCell5.ColIndex = 4;
            fTbCell5.Font = null;
            fTbCell5.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell5.Gradient = 0;
            fTbCell5.Raw = "";
            fTbCell5.RowIndex = 0;
            fTbCell5.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell5.RtsTime = ((long)(0));
            fTbCell5.Skip = false;
            fTbCell5.Text = "";
            fTbCell5.TxId = "";
            fTbCell5.TxLength = ((ushort)(0));
            fTbCell5.TxMode = TorneNex.HTSTxMode.None;
            fTbCell5.TxSeqNo = ((ushort)(0));
            fTbCell6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell6.Angle = 0F;
            fTbCell6.Attributes = ((ulong)(0ul));
            fTbCell6.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell6.Border = false;
            fTbCell6.ColIndex = 5;
            fTbCell6.Font = null;
            fTbCell6.ForeColorIndex = TorneNex.HTSColorIndex.HILIGHT_FR_NORMAL;
            fTbCell6.Gradient = 80;
            fTbCell6.Raw = "";
            fTbCell6.RowIndex = 0;
            fTbCell6.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell6.RtsTime = ((long)(0));
            fTbCell6.Skip = false;
            fTbCell6.Text = "";
            fTbCell6.TxId = "";
            fTbCell6.TxLength = ((ushort)(0));
            fTbCell6.TxMode = TorneNex.HTSTxMode.None;
            fTbCell6.TxSeqNo = ((ushort)(0));
            fTbCell7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell7.Angle = 0F;
            fTbCell7.Attributes = ((ulong)(1ul));
            fTbCell7.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell7.Border = true;
            fTbCell7.ColIndex = 6;
            fTbCell7.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell7.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell7.Gradient = 0;
            fTbCell7.Raw = "";
            fTbCell7.RowIndex = 0;
            fTbCell7.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell7.RtsTime = ((long)(0));
            fTbCell7.Skip = false;
            fTbCell7.Text = "";
            fTbCell7.TxId = "";
            fTbCell7.TxLength = ((ushort)(0));
            fTbCell7.TxMode = TorneNex.HTSTxMode.Receive;
            fTbCell7.TxSeqNo = ((ushort)(5));
            this.tableTarget.TSettings.Cells.Add(fTbCell1);
            this.tableTarget.TSettings.Cells.Add(fTbCell2);
            this.tableTarget.TSettings.Cells.Add(fTbCell3);
            this.tableTarget.TSettings.Cells.Add(fTbCell4);
            this.tableTarget.TSettings.Cells.Add(fTbCell5);
            this.tableTarget.TSettings.Cells.Add(fTbCell6);
            this.tableTarget.TSettings.Cells.Add(fTbCell7);
            fTbColumn1.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjustment_Ratio;
            fTbColumn1.Appearance = RalvoTia.styleAppearance.Manually;
            fTbColumn1.Font = null;
            fTbColumn1.Visible = true;
            fTbColumn1.Width = 2;
            fTbColumn2.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjustment_Ratio;
            fTbColumn2.Appearance = RalvoTia.styleAppearance.Manually;
            fTbColumn2.Font = null;
            fTbColumn2.Visible = true;
            fTbColumn2.Width = 2;
            fTbColumn3.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjustment_Ratio;
            fTbColumn3.Appearance = RalvoTia.styleAppearance.Manually;
            fTbColumn3.Font = null;
            fTbColumn3.Visible = true;
            fTbColumn3.Width = 2;
            fTbColumn4.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjustment_Ratio;
            fTbColumn4.Appearance = RalvoTia.styleAppearance.Manually;
            fTbColumn4.Font = null;
            fTbColumn4.Visible = true;
            fTbColumn4.Width = 2;
            fTbColumn5.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjustment_Auto;
            fTbColumn5.Appearance = RalvoTia.styleAppearance.Manually;
            fTbColumn5.Font = null;
            fTbColumn5.Visible = true;
            fTbColumn5.Width = 2;
            fTbColumn6.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjustment_Ratio;
            fTbColumn6.Appearance = RalvoTia.styleAppearance.Manually;
            fTbColumn6.Font = null;
            fTbColumn6.Visible = true;
            fTbColumn6.Width = 2;
            fTbColumn7.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjustment_Ratio;
            fTbColumn7.Appearance = RalvoTia.styleAppearance.Manually;
            fTbColumn7.Font = null;
            fTbColumn7.Visible = true;
            fTbColumn7.Width = 2;
            this.tableTarget.TSettings.Cols.Add(fTbColumn1);
            this.tableTarget.TSettings.Cols.Add(fTbColumn2);
            this.tableTarget.TSettings.Cols.Add(fTbColumn3);
            this.tableTarget.TSettings.Cols.Add(fTbColumn4);
            this.tableTarget.TSettings.Cols.Add(fTbColumn5);
            this.tableTarget.TSettings.Cols.Add(fTbColumn6);
            this.tableTarget.TSettings.Cols.Add(fTbColumn7);
            fTbRow1.Adjustment = RalvoTia.modeRowHeightAdjustment.Adjustment_Max;
            fTbRow1.Appearance = RalvoTia.styleAppearance.Manually;
            fTbRow1.Height = 2;
            fTbRow1.Visible = true;
            this.tableTarget.TSettings.Rows.Add(fTbRow1);
            this.tableTarget.TxId = "";
            this.tableTarget.TxIdValue = "";
            this.tableTarget.TxIOSeqNo = ((ushort)(2));
            this.tableTarget.TxMode = TorneNex.HTSTxMode.None;
            // 
            // gridTQuot
            // 
            this.gridTQuot.AllowUserToAddRows = false;
            this.gridTQuot.AllowUserToDeleteRows = false;
            this.gridTQuot.AllowUserToOrderColumns = true;
            this.gridTQuot.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.gridTQuot.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gridTQuot.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridTQuot.AutoZoom = true;
            this.gridTQuot.BackColorIndex = TorneNex.HTSColorIndex.TQUOTEDISP_BK_SAMP;
            this.gridTQuot.BackgroundColor = System.Drawing.Color.Black;
            this.gridTQuot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridTQuot.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridTQuot.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.gridTQuot.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft JhengHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridTQuot.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridTQuot.ColumnHeadersHeight = 48;
            this.gridTQuot.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCCode,
            this.colCBid,
            this.colCAsk,
            this.colCCurr,
            this.colCDiff,
            this.colCRate,
            this.colCVol,
            this.colCOInterest,
            this.colCIV,
            this.colStrike,
            this.colDivider,
            this.colPCode,
            this.colPBid,
            this.colPAsk,
            this.colPCurr,
            this.colPDiff,
            this.colPRate,
            this.colPVol,
            this.colPOInterest,
            this.colPIV});
            this.gridTQuot.ContextMenuStrip = this.menuTQuot;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft JhengHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridTQuot.DefaultCellStyle = dataGridViewCellStyle5;
            this.gridTQuot.EnableHeadersVisualStyles = false;
            this.gridTQuot.EvenRowBackColorIndex = TorneNex.HTSColorIndex.TQUOTEDISP_BK_EVERY;
            this.gridTQuot.FieldSettingExtName = "";
            this.gridTQuot.FillColumnsSize = true;
            this.gridTQuot.Font = new System.Drawing.Font("Microsoft JhengHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridTQuot.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridTQuot.HeadBackColorIndex = TorneNex.HTSColorIndex.HILIGHT_BK_NORMAL;
            this.gridTQuot.HeadForeColorIndex = TorneNex.HTSColorIndex.HILIGHT_FR_NORMAL;
            this.gridTQuot.KeepPrevPage = false;
            this.gridTQuot.Location = new System.Drawing.Point(0, 23);
            this.gridTQuot.Margin = new System.Windows.Forms.Padding(0);
            this.gridTQuot.MaxRows = 30;
            mergeHeader1.BackColorIndex = TorneNex.HTSColorIndex.OUTTABLE_COL_AMP_BK;
            mergeHeader1.ForeColorIndex = TorneNex.HTSColorIndex.OUTTABLE_COL_AMP_FR;
            mergeHeader1.Range = new System.Drawing.Rectangle(0, 0, 8, 0);
            mergeHeader1.Text = "買權";
            mergeHeader2.BackColorIndex = TorneNex.HTSColorIndex.OUTTABLE_COL_NAME_BK;
            mergeHeader2.ForeColorIndex = TorneNex.HTSColorIndex.OUTTABLE_COL_AMP_FR;
            mergeHeader2.Range = new System.Drawing.Rectangle(11, 0, 8, 0);
            mergeHeader2.Text = "賣權";
            this.gridTQuot.MergeHeader.Merge.Add(mergeHeader1);
            this.gridTQuot.MergeHeader.Merge.Add(mergeHeader2);
            this.gridTQuot.MergeHeader.RowCount = 2;
            this.gridTQuot.MultiSelect = false;
            this.gridTQuot.Name = "gridTQuot";
            this.gridTQuot.OddRowBackColorIndex = TorneNex.HTSColorIndex.TQUOTEDISP_BK_ODD;
            this.gridTQuot.PageScroll = false;
            this.gridTQuot.PageUpReSend = true;
            this.gridTQuot.ReadOnly = true;
            this.gridTQuot.RowHeadersVisible = false;
            this.gridTQuot.RowTemplate.Height = 24;
            this.gridTQuot.RtsShowyMode = TorneNex.HTSRtsShowyMode.Append;
            this.gridTQuot.RtsSymbolCode = "";
            this.gridTQuot.RtsUpdateMode = RalvoTia.HTSRtsMode.RtsBufferQueue;
            this.gridTQuot.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridTQuot.SelectionStyle = TorneNex.HTSSelectionStyle.Both;
            this.gridTQuot.Size = new System.Drawing.Size(1097, 483);
            this.gridTQuot.SortColName = "";
            this.gridTQuot.SortDir = ((byte)(0));
            this.gridTQuot.TabIndex = 3;
            this.gridTQuot.TxId = "99999";
            this.gridTQuot.TxIOSeqNo = ((ushort)(2));
            this.gridTQuot.TxMode = TorneNex.HTSTxMode.Receive;
            this.gridTQuot.VisibleRows = 30;
            this.gridTQuot.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridTQuot_CellClick);
            this.gridTQuot.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridTQuot_CellDoubleClick);
            // 
            // menuTQuot
            // 
            this.menuTQuot.Font = new System.Drawing.Font("Microsoft JhengHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.menuTQuot.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFieldEditor,
            this.miExcel});
            this.menuTQuot.Name = "menuPortfolio";
            this.menuTQuot.Size = new System.Drawing.Size(148, 52);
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
            // outAtm
            // 
            this.outAtm.Angle = 0F;
            this.outAtm.Attributes = ((ulong)(0ul));
            this.outAtm.AutoZoom = false;
            this.outAtm.BackColor = System.Drawing.Color.Blue;
            this.outAtm.BackColorIndex = TorneNex.HTSColorIndex.HILIGHT_BK_NORMAL;
            this.outAtm.ForeColor = System.Drawing.Color.White;
            this.outAtm.ForeColorIndex = TorneNex.HTSColorIndex.HILIGHT_FR_NORMAL;
            this.outAtm.Gradient = 0;
            this.outAtm.Location = new System.Drawing.Point(321, 151);
            this.outAtm.Margin = new System.Windows.Forms.Padding(0);
            this.outAtm.Name = "outAtm";
            this.outAtm.RawData = "";
            this.outAtm.RtsShowyMode = TorneNex.HTSRtsShowyMode.Replace;
            this.outAtm.Size = new System.Drawing.Size(60, 20);
            this.outAtm.Skip = false;
            this.outAtm.TabIndex = 4;
            this.outAtm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.outAtm.TxId = "";
            this.outAtm.TxIOSeqNo = ((ushort)(1));
            this.outAtm.TxLength = ((ushort)(8));
            this.outAtm.TxMode = TorneNex.HTSTxMode.Receive;
            this.outAtm.UnitFormat = "";
            this.outAtm.Visible = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.AutoEllipsisEx = false;
            this.btnRefresh.AutoZoom = false;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.CustomBackgroundColor = false;
            this.btnRefresh.FocusedWithoutFrame = true;
            this.btnRefresh.Location = new System.Drawing.Point(397, 0);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnRefresh.SelectedEx = false;
            this.btnRefresh.Size = new System.Drawing.Size(26, 24);
            this.btnRefresh.TabIndex = 22;
            this.btnRefresh.Text = "重新查詢";
            this.btnRefresh.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnRefresh.ToolTipText = "";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.AutoEllipsisEx = false;
            this.btnExcel.AutoZoom = false;
            this.btnExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExcel.CustomBackgroundColor = false;
            this.btnExcel.FocusedWithoutFrame = true;
            this.btnExcel.Location = new System.Drawing.Point(372, 0);
            this.btnExcel.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnExcel.SelectedEx = false;
            this.btnExcel.Size = new System.Drawing.Size(26, 24);
            this.btnExcel.TabIndex = 24;
            this.btnExcel.Text = "匯出Excel";
            this.btnExcel.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnExcel.ToolTipText = "";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnField
            // 
            this.btnField.AutoEllipsisEx = false;
            this.btnField.AutoZoom = false;
            this.btnField.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnField.CustomBackgroundColor = false;
            this.btnField.FocusedWithoutFrame = true;
            this.btnField.Location = new System.Drawing.Point(347, 0);
            this.btnField.Margin = new System.Windows.Forms.Padding(0);
            this.btnField.Name = "btnField";
            this.btnField.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnField.SelectedEx = false;
            this.btnField.Size = new System.Drawing.Size(26, 24);
            this.btnField.TabIndex = 23;
            this.btnField.Text = "欄位編輯";
            this.btnField.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnField.ToolTipText = "";
            this.btnField.UseVisualStyleBackColor = true;
            this.btnField.Click += new System.EventHandler(this.btnField_Click);
            // 
            // colCCode
            // 
            this.colCCode.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjustment_Fixed;
            this.colCCode.Attributes = ((ulong)(0ul));
            this.colCCode.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colCCode.BaseFont = baseFontInfo1;
            this.colCCode.EditAttribute = RalvoTia.styleEditStatus.None;
            this.colCCode.ExcelHeaderText = "";
            this.colCCode.Filter = "";
            this.colCCode.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colCCode.HeaderImage = null;
            this.colCCode.HeaderText = "RTS";
            this.colCCode.Name = "colCCode";
            this.colCCode.ReadOnly = true;
            this.colCCode.RtsCode = true;
            this.colCCode.Skip = false;
            this.colCCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCCode.TxId = "41400";
            this.colCCode.TxIdMulti = "";
            this.colCCode.TxLength = ((ushort)(10));
            this.colCCode.Visible = false;
            this.colCCode.Width = 41;
            // 
            // colCBid
            // 
            this.colCBid.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjustment_Fixed;
            this.colCBid.Attributes = ((ulong)(1029ul));
            this.colCBid.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colCBid.BaseFont = baseFontInfo2;
            dataGridviewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridviewCellStyle6.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colCBid.DefaultCellStyle = dataGridviewCellStyle6;
            this.colCBid.EditAttribute = RalvoTia.styleEditStatus.None;
            this.colCBid.ExcelHeaderText = "";
            this.colCBid.Filter = "";
            this.colCBid.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colCBid.HeaderImage = null;
            this.colCBid.HeaderText = "買價";
            this.colCBid.Name = "colCBid";
            this.colCBid.ReadOnly = true;
            this.colCBid.RtsCode = false;
            this.colCBid.Skip = false;
            this.colCBid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCBid.TxId = "42135";
            this.colCBid.TxIdMulti = "";
            this.colCBid.TxLength = ((ushort)(8));
            this.colCBid.Width = 56;
            // 
            // colCAsk
            // 
            this.colCAsk.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjustment_Fixed;
            this.colCAsk.Attributes = ((ulong)(1029ul));
            this.colCAsk.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colCAsk.BaseFont = baseFontInfo3;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colCAsk.DefaultCellStyle = dataGridViewCellStyle7;
            this.colCAsk.EditAttribute = RalvoTia.styleEditStatus.None;
            this.colCAsk.ExcelHeaderText = "";
            this.colCAsk.Filter = "";
            this.colCAsk.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colCAsk.HeaderImage = null;
            this.colCAsk.HeaderText = "賣價";
            this.colCAsk.Name = "colCAsk";
            this.colCAsk.ReadOnly = true;
            this.colCAsk.RtsCode = false;
            this.colCAsk.Skip = false;
            this.colCAsk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCAsk.TxId = "42136";
            this.colCAsk.TxIdMulti = "";
            this.colCAsk.TxLength = ((ushort)(8));
            this.colCAsk.Width = 56;
            // 
            // colCCurr
            // 
            this.colCCurr.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjustment_Fixed;
            this.colCCurr.Attributes = ((ulong)(1029ul));
            this.colCCurr.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colCCurr.BaseFont = baseFontInfo4;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colCCurr.DefaultCellStyle = dataGridViewCellStyle8;
            this.colCCurr.EditAttribute = RalvoTia.styleEditStatus.None;
            this.colCCurr.ExcelHeaderText = "";
            this.colCCurr.Filter = "";
            this.colCCurr.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colCCurr.HeaderImage = null;
            this.colCCurr.HeaderText = "成交價";
            this.colCCurr.Name = "colCCurr";
            this.colCCurr.ReadOnly = true;
            this.colCCurr.RtsCode = false;
            this.colCCurr.Skip = false;
            this.colCCurr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCCurr.TxId = "42124";
            this.colCCurr.TxIdMulti = "";
            this.colCCurr.TxLength = ((ushort)(8));
            this.colCCurr.Width = 72;
            // 
            // colCDiff
            // 
            this.colCDiff.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjustment_Fixed;
            this.colCDiff.Attributes = ((ulong)(7ul));
            this.colCDiff.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colCDiff.BaseFont = baseFontInfo5;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colCDiff.DefaultCellStyle = dataGridViewCellStyle9;
            this.colCDiff.EditAttribute = RalvoTia.styleEditStatus.None;
            this.colCDiff.ExcelHeaderText = "";
            this.colCDiff.Filter = "";
            this.colCDiff.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colCDiff.HeaderImage = null;
            this.colCDiff.HeaderText = "漲跌";
            this.colCDiff.Name = "colCDiff";
            this.colCDiff.ReadOnly = true;
            this.colCDiff.RtsCode = false;
            this.colCDiff.Skip = false;
            this.colCDiff.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCDiff.TxId = "42125";
            this.colCDiff.TxIdMulti = "";
            this.colCDiff.TxLength = ((ushort)(7));
            this.colCDiff.Width = 56;
            // 
            // colCRate
            // 
            this.colCRate.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjustment_Fixed;
            this.colCRate.Attributes = ((ulong)(9ul));
            this.colCRate.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colCRate.BaseFont = baseFontInfo6;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colCRate.DefaultCellStyle = dataGridViewCellStyle10;
            this.colCRate.EditAttribute = RalvoTia.styleEditStatus.None;
            this.colCRate.ExcelHeaderText = "";
            this.colCRate.Filter = "";
            this.colCRate.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colCRate.HeaderImage = null;
            this.colCRate.HeaderText = "漲跌幅";
            this.colCRate.Name = "colCRate";
            this.colCRate.ReadOnly = true;
            this.colCRate.RtsCode = false;
            this.colCRate.Skip = false;
            this.colCRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCRate.TxId = "42126";
            this.colCRate.TxIdMulti = "";
            this.colCRate.TxLength = ((ushort)(9));
            this.colCRate.Width = 72;
            // 
            // colCVol
            // 
            this.colCVol.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjustment_Fixed;
            this.colCVol.Attributes = ((ulong)(1ul));
            this.colCVol.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colCVol.BaseFont = baseFontInfo7;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colCVol.DefaultCellStyle = dataGridViewCellStyle11;
            this.colCVol.EditAttribute = RalvoTia.styleEditStatus.None;
            this.colCVol.ExcelHeaderText = "";
            this.colCVol.Filter = "";
            this.colCVol.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colCVol.HeaderImage = null;
            this.colCVol.HeaderText = "成交量";
            this.colCVol.Name = "colCVol";
            this.colCVol.ReadOnly = true;
            this.colCVol.RtsCode = false;
            this.colCVol.Skip = false;
            this.colCVol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCVol.TxId = "42133";
            this.colCVol.TxIdMulti = "";
            this.colCVol.TxLength = ((ushort)(8));
            this.colCVol.Width = 72;
            // 
            // colCOInterest
            // 
            this.colCOInterest.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjustment_Fixed;
            this.colCOInterest.Attributes = ((ulong)(1ul));
            this.colCOInterest.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colCOInterest.BaseFont = baseFontInfo8;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colCOInterest.DefaultCellStyle = dataGridViewCellStyle12;
            this.colCOInterest.EditAttribute = RalvoTia.styleEditStatus.None;
            this.colCOInterest.ExcelHeaderText = "";
            this.colCOInterest.Filter = "";
            this.colCOInterest.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colCOInterest.HeaderImage = null;
            this.colCOInterest.HeaderText = "未平倉量";
            this.colCOInterest.Name = "colCOInterest";
            this.colCOInterest.ReadOnly = true;
            this.colCOInterest.RtsCode = false;
            this.colCOInterest.Skip = false;
            this.colCOInterest.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCOInterest.TxId = "41448";
            this.colCOInterest.TxIdMulti = "";
            this.colCOInterest.TxLength = ((ushort)(8));
            this.colCOInterest.Width = 87;
            // 
            // colCIV
            // 
            this.colCIV.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjustment_Fixed;
            this.colCIV.Attributes = ((ulong)(1ul));
            this.colCIV.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colCIV.BaseFont = baseFontInfo9;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colCIV.DefaultCellStyle = dataGridViewCellStyle13;
            this.colCIV.EditAttribute = RalvoTia.styleEditStatus.None;
            this.colCIV.ExcelHeaderText = "";
            this.colCIV.Filter = "";
            this.colCIV.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colCIV.HeaderImage = null;
            this.colCIV.HeaderText = "I.V";
            this.colCIV.Name = "colCIV";
            this.colCIV.ReadOnly = true;
            this.colCIV.RtsCode = false;
            this.colCIV.Skip = false;
            this.colCIV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCIV.TxId = "42459";
            this.colCIV.TxIdMulti = "";
            this.colCIV.TxLength = ((ushort)(6));
            this.colCIV.Width = 44;
            // 
            // colStrike
            // 
            this.colStrike.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjustment_Fixed;
            this.colStrike.Attributes = ((ulong)(0ul));
            this.colStrike.BackColorIndex = TorneNex.HTSColorIndex.TQUOTEDISP_BK_CENTER;
            this.colStrike.BaseFont = baseFontInfo10;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colStrike.DefaultCellStyle = dataGridViewCellStyle14;
            this.colStrike.EditAttribute = RalvoTia.styleEditStatus.None;
            this.colStrike.ExcelHeaderText = "";
            this.colStrike.Filter = "";
            this.colStrike.ForeColorIndex = TorneNex.HTSColorIndex.OUTTABLE_COL_AMP_FR;
            this.colStrike.HeaderImage = null;
            this.colStrike.HeaderText = "履約價";
            this.colStrike.Name = "colStrike";
            this.colStrike.ReadOnly = true;
            this.colStrike.RtsCode = false;
            this.colStrike.Skip = false;
            this.colStrike.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colStrike.TxId = "";
            this.colStrike.TxIdMulti = "";
            this.colStrike.TxLength = ((ushort)(7));
            this.colStrike.Width = 71;
            // 
            // colDivider
            // 
            this.colDivider.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjustment_Fixed;
            this.colDivider.Attributes = ((ulong)(0ul));
            this.colDivider.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colDivider.BaseFont = baseFontInfo11;
            this.colDivider.EditAttribute = RalvoTia.styleEditStatus.None;
            this.colDivider.ExcelHeaderText = "";
            this.colDivider.Filter = "";
            this.colDivider.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colDivider.HeaderImage = null;
            this.colDivider.HeaderText = "";
            this.colDivider.Name = "colDivider";
            this.colDivider.ReadOnly = true;
            this.colDivider.RtsCode = false;
            this.colDivider.Skip = false;
            this.colDivider.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDivider.TxId = "@";
            this.colDivider.TxIdMulti = "";
            this.colDivider.TxLength = ((ushort)(0));
            this.colDivider.Visible = false;
            this.colDivider.Width = 5;
            // 
            // colPCode
            // 
            this.colPCode.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjustment_Fixed;
            this.colPCode.Attributes = ((ulong)(0ul));
            this.colPCode.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colPCode.BaseFont = baseFontInfo12;
            this.colPCode.EditAttribute = RalvoTia.styleEditStatus.None;
            this.colPCode.ExcelHeaderText = "";
            this.colPCode.Filter = "";
            this.colPCode.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colPCode.HeaderImage = null;
            this.colPCode.HeaderText = "RTS";
            this.colPCode.Name = "colPCode";
            this.colPCode.ReadOnly = true;
            this.colPCode.RtsCode = true;
            this.colPCode.Skip = false;
            this.colPCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPCode.TxId = "41400";
            this.colPCode.TxIdMulti = "";
            this.colPCode.TxLength = ((ushort)(10));
            this.colPCode.Visible = false;
            this.colPCode.Width = 41;
            // 
            // colPBid
            // 
            this.colPBid.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjustment_Fixed;
            this.colPBid.Attributes = ((ulong)(1029ul));
            this.colPBid.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colPBid.BaseFont = baseFontInfo13;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colPBid.DefaultCellStyle = dataGridViewCellStyle15;
            this.colPBid.EditAttribute = RalvoTia.styleEditStatus.Fixed;
            this.colPBid.ExcelHeaderText = "";
            this.colPBid.Filter = "";
            this.colPBid.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colPBid.HeaderImage = null;
            this.colPBid.HeaderText = "買價";
            this.colPBid.Name = "colPBid";
            this.colPBid.ReadOnly = true;
            this.colPBid.RtsCode = false;
            this.colPBid.Skip = false;
            this.colPBid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPBid.TxId = "42135";
            this.colPBid.TxIdMulti = "";
            this.colPBid.TxLength = ((ushort)(8));
            this.colPBid.Width = 55;
            // 
            // colPAsk
            // 
            this.colPAsk.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjustment_Fixed;
            this.colPAsk.Attributes = ((ulong)(1029ul));
            this.colPAsk.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colPAsk.BaseFont = baseFontInfo14;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colPAsk.DefaultCellStyle = dataGridViewCellStyle16;
            this.colPAsk.EditAttribute = RalvoTia.styleEditStatus.Fixed;
            this.colPAsk.ExcelHeaderText = "";
            this.colPAsk.Filter = "";
            this.colPAsk.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colPAsk.HeaderImage = null;
            this.colPAsk.HeaderText = "賣價";
            this.colPAsk.Name = "colPAsk";
            this.colPAsk.ReadOnly = true;
            this.colPAsk.RtsCode = false;
            this.colPAsk.Skip = false;
            this.colPAsk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPAsk.TxId = "42136";
            this.colPAsk.TxIdMulti = "";
            this.colPAsk.TxLength = ((ushort)(8));
            this.colPAsk.Width = 55;
            // 
            // colPCurr
            // 
            this.colPCurr.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjustment_Fixed;
            this.colPCurr.Attributes = ((ulong)(1029ul));
            this.colPCurr.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colPCurr.BaseFont = baseFontInfo15;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colPCurr.DefaultCellStyle = dataGridViewCellStyle17;
            this.colPCurr.EditAttribute = RalvoTia.styleEditStatus.Fixed;
            this.colPCurr.ExcelHeaderText = "";
            this.colPCurr.Filter = "";
            this.colPCurr.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colPCurr.HeaderImage = null;
            this.colPCurr.HeaderText = "成交價";
            this.colPCurr.Name = "colPCurr";
            this.colPCurr.ReadOnly = true;
            this.colPCurr.RtsCode = false;
            this.colPCurr.Skip = false;
            this.colPCurr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPCurr.TxId = "42124";
            this.colPCurr.TxIdMulti = "";
            this.colPCurr.TxLength = ((ushort)(8));
            this.colPCurr.Width = 71;
            // 
            // colPDiff
            // 
            this.colPDiff.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjustment_Fixed;
            this.colPDiff.Attributes = ((ulong)(7ul));
            this.colPDiff.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colPDiff.BaseFont = baseFontInfo16;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colPDiff.DefaultCellStyle = dataGridViewCellStyle18;
            this.colPDiff.EditAttribute = RalvoTia.styleEditStatus.Fixed;
            this.colPDiff.ExcelHeaderText = "";
            this.colPDiff.Filter = "";
            this.colPDiff.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colPDiff.HeaderImage = null;
            this.colPDiff.HeaderText = "漲跌";
            this.colPDiff.Name = "colPDiff";
            this.colPDiff.ReadOnly = true;
            this.colPDiff.RtsCode = false;
            this.colPDiff.Skip = false;
            this.colPDiff.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPDiff.TxId = "42125";
            this.colPDiff.TxIdMulti = "";
            this.colPDiff.TxLength = ((ushort)(8));
            this.colPDiff.Width = 55;
            // 
            // colPRate
            // 
            this.colPRate.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjustment_Fixed;
            this.colPRate.Attributes = ((ulong)(9ul));
            this.colPRate.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colPRate.BaseFont = baseFontInfo17;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colPRate.DefaultCellStyle = dataGridViewCellStyle19;
            this.colPRate.EditAttribute = RalvoTia.styleEditStatus.None;
            this.colPRate.ExcelHeaderText = "";
            this.colPRate.Filter = "";
            this.colPRate.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colPRate.HeaderImage = null;
            this.colPRate.HeaderText = "漲跌幅";
            this.colPRate.Name = "colPRate";
            this.colPRate.ReadOnly = true;
            this.colPRate.RtsCode = false;
            this.colPRate.Skip = false;
            this.colPRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPRate.TxId = "42126";
            this.colPRate.TxIdMulti = "";
            this.colPRate.TxLength = ((ushort)(9));
            this.colPRate.Width = 71;
            // 
            // colPVol
            // 
            this.colPVol.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjustment_Fixed;
            this.colPVol.Attributes = ((ulong)(1ul));
            this.colPVol.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colPVol.BaseFont = baseFontInfo18;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colPVol.DefaultCellStyle = dataGridViewCellStyle20;
            this.colPVol.EditAttribute = RalvoTia.styleEditStatus.Fixed;
            this.colPVol.ExcelHeaderText = "";
            this.colPVol.Filter = "";
            this.colPVol.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colPVol.HeaderImage = null;
            this.colPVol.HeaderText = "成交量";
            this.colPVol.Name = "colPVol";
            this.colPVol.ReadOnly = true;
            this.colPVol.RtsCode = false;
            this.colPVol.Skip = false;
            this.colPVol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPVol.TxId = "42133";
            this.colPVol.TxIdMulti = "";
            this.colPVol.TxLength = ((ushort)(8));
            this.colPVol.Width = 71;
            // 
            // colPOInterest
            // 
            this.colPOInterest.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjustment_Fixed;
            this.colPOInterest.Attributes = ((ulong)(1ul));
            this.colPOInterest.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colPOInterest.BaseFont = baseFontInfo19;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colPOInterest.DefaultCellStyle = dataGridViewCellStyle21;
            this.colPOInterest.EditAttribute = RalvoTia.styleEditStatus.None;
            this.colPOInterest.ExcelHeaderText = "";
            this.colPOInterest.Filter = "";
            this.colPOInterest.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colPOInterest.HeaderImage = null;
            this.colPOInterest.HeaderText = "未平倉量";
            this.colPOInterest.Name = "colPOInterest";
            this.colPOInterest.ReadOnly = true;
            this.colPOInterest.RtsCode = false;
            this.colPOInterest.Skip = false;
            this.colPOInterest.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPOInterest.TxId = "41448";
            this.colPOInterest.TxIdMulti = "";
            this.colPOInterest.TxLength = ((ushort)(8));
            this.colPOInterest.Width = 86;
            // 
            // colPIV
            // 
            this.colPIV.Adjustment = RalvoTia.modeColumnWidthAdjustment.Adjustment_Fixed;
            this.colPIV.Attributes = ((ulong)(1ul));
            this.colPIV.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colPIV.BaseFont = baseFontInfo20;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colPIV.DefaultCellStyle = dataGridViewCellStyle22;
            this.colPIV.EditAttribute = RalvoTia.styleEditStatus.None;
            this.colPIV.ExcelHeaderText = "";
            this.colPIV.Filter = "";
            this.colPIV.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colPIV.HeaderImage = null;
            this.colPIV.HeaderText = "I.V";
            this.colPIV.Name = "colPIV";
            this.colPIV.ReadOnly = true;
            this.colPIV.RtsCode = false;
            this.colPIV.Skip = false;
            this.colPIV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPIV.TxId = "42459";
            this.colPIV.TxIdMulti = "";
            this.colPIV.TxLength = ((ushort)(6));
            this.colPIV.Width = 43;
            // 
            // TX_OptTQuot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoZoom = TorneNex.HtsZoomApplyMode.Balance;
            this.AxPopupMenuSetting = ((ulong)(3ul));
            this.Controls.Add(this.outAtm);
            this.Controls.Add(this.gridTQuot);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.btnField);
            this.Controls.Add(this.panelTarget);
            this.Controls.Add(this.comboMode);
            this.Controls.Add(this.panelComm);
            this.Font = new System.Drawing.Font("Microsoft JhengHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TX_OptTQuot";
            this.ProxyProp = 2;
            this.Size = new System.Drawing.Size(1097, 506);
            this.TxCode = "bo041540";
            this.TxPath = TorneNex.HTSTxPath.Requery;
            this.onAfterTxReceive += new TorneNex.eventTxTransaction(this.TX_OptTQuot_onAfterTxReceive);
            this.panelComm.ResumeLayout(false);
            this.panelTarget.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tableTarget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTQuot)).EndInit();
            this.menuTQuot.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TorneNex.TAxPanel panelComm;
        private RalvoTia.TAxLabel inFunc;
        private RalvoTia.TAxComboBox outYYMM;
        private RalvoTia.TAxComboBox outCCod;
        private RalvoTia.TAxComboBox comboMode;
        private TorneNex.TAxPanel panelTarget;
        private RalvoTia.TAxGrid gridTQuot;
        private RalvoTia.TAxLabel outAtm;
        private RalvoTia.TAxTable tableTarget;
        private RalvoTia.TAxLabel out0499;
        private RalvoTia.TAxLabel in0499;
        private System.Windows.Forms.ContextMenuStrip menuTQuot;
        private System.Windows.Forms.ToolStripMenuItem miFieldEditor;
        private System.Windows.Forms.ToolStripMenuItem miExcel;
        private RalvoTia.TAxButton btnRefresh;
        private RalvoTia.TAxButton btnExcel;
        private RalvoTia.TAxButton btnField;
        private RalvoTia.TAxGridTextBoxColumn colCCode;
        private RalvoTia.TAxGridTextBoxColumn colCBid;
        private RalvoTia.TAxGridTextBoxColumn colCAsk;
        private RalvoTia.TAxGridTextBoxColumn colCCurr;
        private RalvoTia.TAxGridTextBoxColumn colCDiff;
        private RalvoTia.TAxGridTextBoxColumn colCRate;
        private RalvoTia.TAxGridTextBoxColumn colCVol;
        private RalvoTia.TAxGridTextBoxColumn colCOInterest;
        private RalvoTia.TAxGridTextBoxColumn colCIV;
        private RalvoTia.TAxGridTextBoxColumn colStrike;
        private RalvoTia.TAxGridTextBoxColumn colDivider;
        private RalvoTia.TAxGridTextBoxColumn colPCode;
        private RalvoTia.TAxGridTextBoxColumn colPBid;
        private RalvoTia.TAxGridTextBoxColumn colPAsk;
        private RalvoTia.TAxGridTextBoxColumn colPCurr;
        private RalvoTia.TAxGridTextBoxColumn colPDiff;
        private RalvoTia.TAxGridTextBoxColumn colPRate;
        private RalvoTia.TAxGridTextBoxColumn colPVol;
        private RalvoTia.TAxGridTextBoxColumn colPOInterest;
        private RalvoTia.TAxGridTextBoxColumn colPIV;
    }
}
