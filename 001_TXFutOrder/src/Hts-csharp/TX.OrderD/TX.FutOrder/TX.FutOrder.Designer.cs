namespace TX_FutOrder
{
    partial class TX_FutOrder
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            TorneNex.TAxComboItem tAxComboItem1 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem2 = new TorneNex.TAxComboItem();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            RalvoTia.FTbCell fTbCell1 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell2 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell3 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell4 = new RalvoTia.FTbCell();
            RalvoTia.FTbColumn fTbColumn1 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn2 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn3 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn4 = new RalvoTia.FTbColumn();
            RalvoTia.FTbRow fTbRow1 = new RalvoTia.FTbRow();
            this.btnLock = new RalvoTia.TAxButton();
            this.btnSell = new RalvoTia.TAxButton();
            this.btnBuy = new RalvoTia.TAxButton();
            this.btnEmg = new RalvoTia.TAxButton();
            this.btnOpt = new RalvoTia.TAxButton();
            this.btnFut = new RalvoTia.TAxButton();
            this.btnStk = new RalvoTia.TAxButton();
            this.comboAcno = new RalvoTia.TAxComboBox();
            this.labSymbName = new System.Windows.Forms.Label();
            this.btnSel = new RalvoTia.TAxButton();
            this.textSymb = new System.Windows.Forms.TextBox();
            this.labSymb = new System.Windows.Forms.Label();
            this.comboCommodity = new RalvoTia.TAxComboBox();
            this.comboYYYYMM = new RalvoTia.TAxComboBox();
            this.comboCmbf = new RalvoTia.TAxComboBox();
            this.btnFOK = new RalvoTia.TAxButton();
            this.btnIOC = new RalvoTia.TAxButton();
            this.btnROD = new RalvoTia.TAxButton();
            this.btnOffset = new RalvoTia.TAxButton();
            this.btnNew = new RalvoTia.TAxButton();
            this.btnAuto = new RalvoTia.TAxButton();
            this.tbMsg = new RalvoTia.TAxTable();
            this.btnAddTemp = new RalvoTia.TAxButton();
            this.btnClear = new RalvoTia.TAxButton();
            this.btnOrder = new RalvoTia.TAxButton();
            this.labQty = new System.Windows.Forms.Label();
            this.labPrice = new System.Windows.Forms.Label();
            this.btnDTrade = new RalvoTia.TAxButton();
            this.axPrice = new QuaraNo.TAxPrice();
            this.axQty = new QuaraNo.TAxAmount();
            this.timerOTrigger = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tbMsg)).BeginInit();
            this.SuspendLayout();
            // 
            // btnLock
            // 
            this.btnLock.AutoEllipsisEx = false;
            this.btnLock.AutoZoom = false;
            this.btnLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLock.CustomBackgroundColor = false;
            this.btnLock.FocusedWithoutFrame = true;
            this.btnLock.Location = new System.Drawing.Point(358, 2);
            this.btnLock.Margin = new System.Windows.Forms.Padding(0);
            this.btnLock.Name = "btnLock";
            this.btnLock.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnLock.SelectedEx = false;
            this.btnLock.Size = new System.Drawing.Size(27, 27);
            this.btnLock.TabIndex = 23;
            this.btnLock.TextAlignEx = RalvoTia.AxButtonTextAlignment.Left;
            this.btnLock.ToolTipText = "變更下單密碼";
            this.btnLock.UseVisualStyleBackColor = true;
            this.btnLock.Click += new System.EventHandler(this.btnLock_Click);
            // 
            // btnSell
            // 
            this.btnSell.AutoEllipsisEx = false;
            this.btnSell.AutoZoom = false;
            this.btnSell.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSell.CustomBackgroundColor = false;
            this.btnSell.FocusedWithoutFrame = false;
            this.btnSell.Font = new System.Drawing.Font("微軟正黑體", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnSell.Location = new System.Drawing.Point(58, 31);
            this.btnSell.Margin = new System.Windows.Forms.Padding(0);
            this.btnSell.Name = "btnSell";
            this.btnSell.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSell.SelectedEx = false;
            this.btnSell.Size = new System.Drawing.Size(55, 56);
            this.btnSell.TabIndex = 22;
            this.btnSell.Text = "賣";
            this.btnSell.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnSell.ToolTipText = "賣出";
            this.btnSell.UseVisualStyleBackColor = false;
            this.btnSell.Click += new System.EventHandler(this.btnSell_Click);
            // 
            // btnBuy
            // 
            this.btnBuy.AutoEllipsisEx = false;
            this.btnBuy.AutoZoom = false;
            this.btnBuy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuy.CustomBackgroundColor = false;
            this.btnBuy.FocusedWithoutFrame = false;
            this.btnBuy.Font = new System.Drawing.Font("微軟正黑體", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnBuy.Location = new System.Drawing.Point(2, 31);
            this.btnBuy.Margin = new System.Windows.Forms.Padding(0);
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnBuy.SelectedEx = false;
            this.btnBuy.Size = new System.Drawing.Size(55, 56);
            this.btnBuy.TabIndex = 21;
            this.btnBuy.Text = "買";
            this.btnBuy.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnBuy.ToolTipText = "買進";
            this.btnBuy.UseVisualStyleBackColor = false;
            this.btnBuy.Click += new System.EventHandler(this.btnBuy_Click);
            // 
            // btnEmg
            // 
            this.btnEmg.AutoEllipsisEx = false;
            this.btnEmg.AutoZoom = false;
            this.btnEmg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmg.CustomBackgroundColor = false;
            this.btnEmg.FocusedWithoutFrame = true;
            this.btnEmg.Location = new System.Drawing.Point(86, 2);
            this.btnEmg.Margin = new System.Windows.Forms.Padding(0);
            this.btnEmg.Name = "btnEmg";
            this.btnEmg.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnEmg.SelectedEx = false;
            this.btnEmg.Size = new System.Drawing.Size(27, 27);
            this.btnEmg.TabIndex = 20;
            this.btnEmg.Text = "興";
            this.btnEmg.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnEmg.ToolTipText = "興櫃";
            this.btnEmg.UseVisualStyleBackColor = true;
            this.btnEmg.Click += new System.EventHandler(this.btnEmg_Click);
            // 
            // btnOpt
            // 
            this.btnOpt.AutoEllipsisEx = false;
            this.btnOpt.AutoZoom = false;
            this.btnOpt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOpt.CustomBackgroundColor = false;
            this.btnOpt.FocusedWithoutFrame = true;
            this.btnOpt.Location = new System.Drawing.Point(58, 2);
            this.btnOpt.Margin = new System.Windows.Forms.Padding(0);
            this.btnOpt.Name = "btnOpt";
            this.btnOpt.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnOpt.SelectedEx = false;
            this.btnOpt.Size = new System.Drawing.Size(27, 27);
            this.btnOpt.TabIndex = 19;
            this.btnOpt.Text = "權";
            this.btnOpt.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnOpt.ToolTipText = "選擇權";
            this.btnOpt.UseVisualStyleBackColor = true;
            this.btnOpt.Click += new System.EventHandler(this.btnOpt_Click);
            // 
            // btnFut
            // 
            this.btnFut.AutoEllipsisEx = false;
            this.btnFut.AutoZoom = false;
            this.btnFut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFut.CustomBackgroundColor = false;
            this.btnFut.FocusedWithoutFrame = true;
            this.btnFut.Location = new System.Drawing.Point(30, 2);
            this.btnFut.Margin = new System.Windows.Forms.Padding(0);
            this.btnFut.Name = "btnFut";
            this.btnFut.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnFut.SelectedEx = true;
            this.btnFut.Size = new System.Drawing.Size(27, 27);
            this.btnFut.TabIndex = 18;
            this.btnFut.Text = "期";
            this.btnFut.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnFut.ToolTipText = "期貨";
            this.btnFut.UseVisualStyleBackColor = true;
            // 
            // btnStk
            // 
            this.btnStk.AutoEllipsisEx = false;
            this.btnStk.AutoZoom = false;
            this.btnStk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStk.CustomBackgroundColor = false;
            this.btnStk.FocusedWithoutFrame = true;
            this.btnStk.Location = new System.Drawing.Point(2, 2);
            this.btnStk.Margin = new System.Windows.Forms.Padding(0);
            this.btnStk.Name = "btnStk";
            this.btnStk.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnStk.SelectedEx = false;
            this.btnStk.Size = new System.Drawing.Size(27, 27);
            this.btnStk.TabIndex = 17;
            this.btnStk.Text = "證";
            this.btnStk.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnStk.ToolTipText = "證券";
            this.btnStk.UseVisualStyleBackColor = true;
            this.btnStk.Click += new System.EventHandler(this.btnStk_Click);
            // 
            // comboAcno
            // 
            this.comboAcno.Attributes = ((ulong)(0ul));
            this.comboAcno.AutoTrigger = false;
            this.comboAcno.AutoZoom = false;
            this.comboAcno.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.comboAcno.CustomBackgroundColor = false;
            this.comboAcno.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAcno.DropDownHeight = 214;
            this.comboAcno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAcno.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.comboAcno.FormattingEnabled = true;
            this.comboAcno.IntegralHeight = false;
            this.comboAcno.ItemHeight = 21;
            this.comboAcno.Location = new System.Drawing.Point(117, 2);
            this.comboAcno.Margin = new System.Windows.Forms.Padding(0);
            this.comboAcno.Name = "comboAcno";
            this.comboAcno.Size = new System.Drawing.Size(240, 27);
            this.comboAcno.Skip = false;
            this.comboAcno.TabIndex = 16;
            this.comboAcno.ToUpper = true;
            this.comboAcno.TxId = "ACCNF";
            this.comboAcno.TxIOSeqNo = 0;
            this.comboAcno.TxLength = 0;
            this.comboAcno.TxMode = TorneNex.HTSTxMode.tmNone;
            // 
            // labSymbName
            // 
            this.labSymbName.BackColor = System.Drawing.Color.White;
            this.labSymbName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSymbName.Location = new System.Drawing.Point(266, 60);
            this.labSymbName.Margin = new System.Windows.Forms.Padding(0);
            this.labSymbName.Name = "labSymbName";
            this.labSymbName.Size = new System.Drawing.Size(209, 27);
            this.labSymbName.TabIndex = 28;
            // 
            // btnSel
            // 
            this.btnSel.AutoEllipsisEx = false;
            this.btnSel.AutoZoom = false;
            this.btnSel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSel.CustomBackgroundColor = false;
            this.btnSel.FocusedWithoutFrame = false;
            this.btnSel.Location = new System.Drawing.Point(238, 60);
            this.btnSel.Margin = new System.Windows.Forms.Padding(0);
            this.btnSel.Name = "btnSel";
            this.btnSel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSel.SelectedEx = false;
            this.btnSel.Size = new System.Drawing.Size(27, 27);
            this.btnSel.TabIndex = 27;
            this.btnSel.TextAlignEx = RalvoTia.AxButtonTextAlignment.Left;
            this.btnSel.ToolTipText = "選擇商品";
            this.btnSel.UseVisualStyleBackColor = true;
            this.btnSel.Click += new System.EventHandler(this.btnSel_Click);
            // 
            // textSymb
            // 
            this.textSymb.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textSymb.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textSymb.Location = new System.Drawing.Point(117, 60);
            this.textSymb.Margin = new System.Windows.Forms.Padding(0);
            this.textSymb.Name = "textSymb";
            this.textSymb.ReadOnly = true;
            this.textSymb.Size = new System.Drawing.Size(120, 27);
            this.textSymb.TabIndex = 26;
            this.textSymb.Click += new System.EventHandler(this.textSymb_Click);
            this.textSymb.TextChanged += new System.EventHandler(this.textSymb_TextChanged);
            this.textSymb.Enter += new System.EventHandler(this.textSymb_Enter);
            // 
            // labSymb
            // 
            this.labSymb.AutoSize = true;
            this.labSymb.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labSymb.Location = new System.Drawing.Point(116, 37);
            this.labSymb.Margin = new System.Windows.Forms.Padding(0);
            this.labSymb.Name = "labSymb";
            this.labSymb.Size = new System.Drawing.Size(43, 19);
            this.labSymb.TabIndex = 31;
            this.labSymb.Text = "商品:";
            // 
            // comboCommodity
            // 
            this.comboCommodity.Attributes = ((ulong)(0ul));
            this.comboCommodity.AutoTrigger = true;
            this.comboCommodity.AutoZoom = false;
            this.comboCommodity.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.comboCommodity.CustomBackgroundColor = false;
            this.comboCommodity.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboCommodity.DropDownHeight = 214;
            this.comboCommodity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCommodity.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.comboCommodity.FormattingEnabled = true;
            this.comboCommodity.IntegralHeight = false;
            this.comboCommodity.ItemHeight = 21;
            this.comboCommodity.Location = new System.Drawing.Point(117, 31);
            this.comboCommodity.Margin = new System.Windows.Forms.Padding(0);
            this.comboCommodity.Name = "comboCommodity";
            this.comboCommodity.Size = new System.Drawing.Size(229, 27);
            this.comboCommodity.Skip = false;
            this.comboCommodity.TabIndex = 43;
            this.comboCommodity.Tag = "0";
            this.comboCommodity.ToUpper = true;
            this.comboCommodity.TxId = "";
            this.comboCommodity.TxIOSeqNo = 0;
            this.comboCommodity.TxLength = 0;
            this.comboCommodity.TxMode = TorneNex.HTSTxMode.tmNone;
            this.comboCommodity.SelectedIndexChanged += new System.EventHandler(this.comboCommodity_SelectedIndexChanged);
            // 
            // comboYYYYMM
            // 
            this.comboYYYYMM.Attributes = ((ulong)(0ul));
            this.comboYYYYMM.AutoTrigger = true;
            this.comboYYYYMM.AutoZoom = false;
            this.comboYYYYMM.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.comboYYYYMM.CustomBackgroundColor = false;
            this.comboYYYYMM.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboYYYYMM.DropDownHeight = 214;
            this.comboYYYYMM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYYYYMM.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.comboYYYYMM.FormattingEnabled = true;
            this.comboYYYYMM.IntegralHeight = false;
            this.comboYYYYMM.ItemHeight = 21;
            this.comboYYYYMM.Location = new System.Drawing.Point(347, 31);
            this.comboYYYYMM.Margin = new System.Windows.Forms.Padding(0);
            this.comboYYYYMM.Name = "comboYYYYMM";
            this.comboYYYYMM.Size = new System.Drawing.Size(128, 27);
            this.comboYYYYMM.Skip = false;
            this.comboYYYYMM.TabIndex = 44;
            this.comboYYYYMM.ToUpper = true;
            this.comboYYYYMM.TxId = "";
            this.comboYYYYMM.TxIOSeqNo = 0;
            this.comboYYYYMM.TxLength = 0;
            this.comboYYYYMM.TxMode = TorneNex.HTSTxMode.tmNone;
            this.comboYYYYMM.SelectedIndexChanged += new System.EventHandler(this.comboYYYYMM_SelectedIndexChanged);
            // 
            // comboCmbf
            // 
            this.comboCmbf.Attributes = ((ulong)(0ul));
            this.comboCmbf.AutoTrigger = false;
            this.comboCmbf.AutoZoom = false;
            this.comboCmbf.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.comboCmbf.CustomBackgroundColor = false;
            this.comboCmbf.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboCmbf.DropDownHeight = 214;
            this.comboCmbf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCmbf.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.comboCmbf.FormattingEnabled = true;
            this.comboCmbf.IntegralHeight = false;
            this.comboCmbf.ItemHeight = 21;
            tAxComboItem1.code = "1";
            tAxComboItem1.image = null;
            tAxComboItem1.name = "單式";
            tAxComboItem1.tag = null;
            tAxComboItem1.type = TorneNex.HTSMember.tAllType;
            tAxComboItem2.code = "2";
            tAxComboItem2.image = null;
            tAxComboItem2.name = "價差";
            tAxComboItem2.tag = null;
            tAxComboItem2.type = TorneNex.HTSMember.tAllType;
            this.comboCmbf.Items.AddRange(new object[] {
            tAxComboItem1,
            tAxComboItem2});
            this.comboCmbf.Location = new System.Drawing.Point(389, 2);
            this.comboCmbf.Margin = new System.Windows.Forms.Padding(0);
            this.comboCmbf.Name = "comboCmbf";
            this.comboCmbf.Size = new System.Drawing.Size(86, 27);
            this.comboCmbf.Skip = false;
            this.comboCmbf.TabIndex = 70;
            this.comboCmbf.ToUpper = true;
            this.comboCmbf.TxId = "";
            this.comboCmbf.TxIOSeqNo = 0;
            this.comboCmbf.TxLength = 0;
            this.comboCmbf.TxMode = TorneNex.HTSTxMode.tmNone;
            this.comboCmbf.SelectedIndexChanged += new System.EventHandler(this.comboCmbf_SelectedIndexChanged);
            // 
            // btnFOK
            // 
            this.btnFOK.AutoEllipsisEx = false;
            this.btnFOK.AutoZoom = false;
            this.btnFOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFOK.CustomBackgroundColor = false;
            this.btnFOK.FocusedWithoutFrame = false;
            this.btnFOK.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFOK.Location = new System.Drawing.Point(589, 60);
            this.btnFOK.Margin = new System.Windows.Forms.Padding(0);
            this.btnFOK.Name = "btnFOK";
            this.btnFOK.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(230)))), ((int)(((byte)(32)))));
            this.btnFOK.SelectedEx = false;
            this.btnFOK.Size = new System.Drawing.Size(53, 27);
            this.btnFOK.TabIndex = 69;
            this.btnFOK.Tag = "";
            this.btnFOK.Text = "FOK";
            this.btnFOK.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnFOK.ToolTipText = "";
            this.btnFOK.UseVisualStyleBackColor = true;
            this.btnFOK.Click += new System.EventHandler(this.btnCondition_Click);
            // 
            // btnIOC
            // 
            this.btnIOC.AutoEllipsisEx = false;
            this.btnIOC.AutoZoom = false;
            this.btnIOC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIOC.CustomBackgroundColor = false;
            this.btnIOC.FocusedWithoutFrame = false;
            this.btnIOC.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIOC.Location = new System.Drawing.Point(534, 60);
            this.btnIOC.Margin = new System.Windows.Forms.Padding(0);
            this.btnIOC.Name = "btnIOC";
            this.btnIOC.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(230)))), ((int)(((byte)(32)))));
            this.btnIOC.SelectedEx = false;
            this.btnIOC.Size = new System.Drawing.Size(54, 27);
            this.btnIOC.TabIndex = 68;
            this.btnIOC.Tag = "";
            this.btnIOC.Text = "IOC";
            this.btnIOC.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnIOC.ToolTipText = "";
            this.btnIOC.UseVisualStyleBackColor = true;
            this.btnIOC.Click += new System.EventHandler(this.btnCondition_Click);
            // 
            // btnROD
            // 
            this.btnROD.AutoEllipsisEx = false;
            this.btnROD.AutoZoom = false;
            this.btnROD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnROD.CustomBackgroundColor = false;
            this.btnROD.FocusedWithoutFrame = false;
            this.btnROD.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnROD.Location = new System.Drawing.Point(479, 60);
            this.btnROD.Margin = new System.Windows.Forms.Padding(0);
            this.btnROD.Name = "btnROD";
            this.btnROD.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(230)))), ((int)(((byte)(32)))));
            this.btnROD.SelectedEx = false;
            this.btnROD.Size = new System.Drawing.Size(54, 27);
            this.btnROD.TabIndex = 67;
            this.btnROD.Tag = "";
            this.btnROD.Text = "ROD";
            this.btnROD.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnROD.ToolTipText = "";
            this.btnROD.UseVisualStyleBackColor = true;
            this.btnROD.Click += new System.EventHandler(this.btnCondition_Click);
            // 
            // btnOffset
            // 
            this.btnOffset.AutoEllipsisEx = false;
            this.btnOffset.AutoZoom = false;
            this.btnOffset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOffset.CustomBackgroundColor = false;
            this.btnOffset.FocusedWithoutFrame = false;
            this.btnOffset.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnOffset.Location = new System.Drawing.Point(561, 31);
            this.btnOffset.Margin = new System.Windows.Forms.Padding(0);
            this.btnOffset.Name = "btnOffset";
            this.btnOffset.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(139)))), ((int)(((byte)(255)))));
            this.btnOffset.SelectedEx = false;
            this.btnOffset.Size = new System.Drawing.Size(40, 27);
            this.btnOffset.TabIndex = 66;
            this.btnOffset.Tag = "";
            this.btnOffset.Text = "平倉";
            this.btnOffset.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnOffset.ToolTipText = "";
            this.btnOffset.UseVisualStyleBackColor = true;
            this.btnOffset.Click += new System.EventHandler(this.btnKind_Click);
            // 
            // btnNew
            // 
            this.btnNew.AutoEllipsisEx = false;
            this.btnNew.AutoZoom = false;
            this.btnNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNew.CustomBackgroundColor = false;
            this.btnNew.FocusedWithoutFrame = false;
            this.btnNew.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnNew.Location = new System.Drawing.Point(520, 31);
            this.btnNew.Margin = new System.Windows.Forms.Padding(0);
            this.btnNew.Name = "btnNew";
            this.btnNew.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(139)))), ((int)(((byte)(255)))));
            this.btnNew.SelectedEx = false;
            this.btnNew.Size = new System.Drawing.Size(40, 27);
            this.btnNew.TabIndex = 65;
            this.btnNew.Tag = "";
            this.btnNew.Text = "新倉";
            this.btnNew.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnNew.ToolTipText = "";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnKind_Click);
            // 
            // btnAuto
            // 
            this.btnAuto.AutoEllipsisEx = false;
            this.btnAuto.AutoZoom = false;
            this.btnAuto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAuto.CustomBackgroundColor = false;
            this.btnAuto.FocusedWithoutFrame = false;
            this.btnAuto.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnAuto.Location = new System.Drawing.Point(479, 31);
            this.btnAuto.Margin = new System.Windows.Forms.Padding(0);
            this.btnAuto.Name = "btnAuto";
            this.btnAuto.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(139)))), ((int)(((byte)(255)))));
            this.btnAuto.SelectedEx = false;
            this.btnAuto.Size = new System.Drawing.Size(40, 27);
            this.btnAuto.TabIndex = 64;
            this.btnAuto.Tag = "";
            this.btnAuto.Text = "自動";
            this.btnAuto.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnAuto.ToolTipText = "";
            this.btnAuto.UseVisualStyleBackColor = true;
            this.btnAuto.Click += new System.EventHandler(this.btnKind_Click);
            // 
            // tbMsg
            // 
            this.tbMsg.AllowUserToAddRows = false;
            this.tbMsg.AllowUserToDeleteRows = false;
            this.tbMsg.AllowUserToResizeColumns = false;
            this.tbMsg.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbMsg.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tbMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbMsg.AutoZoom = false;
            this.tbMsg.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.tbMsg.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbMsg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbMsg.CellPaddingSize = new System.Drawing.SizeF(4F, 4F);
            this.tbMsg.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tbMsg.DefaultCellStyle = dataGridViewCellStyle2;
            this.tbMsg.EnableHeadersVisualStyles = false;
            this.tbMsg.EvenRowBackColorIndex = TorneNex.HTSColorIndex.Color141;
            this.tbMsg.FillColumnsSize = true;
            this.tbMsg.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tbMsg.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tbMsg.IsModeDesigner = false;
            this.tbMsg.Location = new System.Drawing.Point(479, 2);
            this.tbMsg.Margin = new System.Windows.Forms.Padding(0);
            this.tbMsg.MultiSelect = false;
            this.tbMsg.Name = "tbMsg";
            this.tbMsg.OddRowBackColorIndex = TorneNex.HTSColorIndex.Color141;
            this.tbMsg.ReadOnly = true;
            this.tbMsg.RowHeadersVisible = false;
            this.tbMsg.RowTemplate.Height = 24;
            this.tbMsg.RtsShowyMode = TorneNex.HTSRtsShowyMode.rsmNormal;
            this.tbMsg.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbMsg.Size = new System.Drawing.Size(983, 27);
            this.tbMsg.TabIndex = 63;
            fTbCell1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell1.Angle = 0F;
            fTbCell1.Attributes = ((ulong)(0ul));
            fTbCell1.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell1.Border = true;
            fTbCell1.ColIndex = 0;
            fTbCell1.Font = null;
            fTbCell1.ForeColorIndex = TorneNex.HTSColorIndex.Color94;
            fTbCell1.Gradient = 0;
            fTbCell1.Raw = "";
            fTbCell1.RowIndex = 0;
            fTbCell1.RtsShowyMode = TorneNex.HTSRtsShowyMode.rsmNone;
            fTbCell1.RtsTime = ((long)(0));
            fTbCell1.Skip = false;
            fTbCell1.Text = "";
            fTbCell1.TxId = "";
            fTbCell1.TxLength = 0;
            fTbCell1.TxMode = TorneNex.HTSTxMode.tmNone;
            fTbCell1.TxSeqNo = 0;
            fTbCell2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell2.Angle = 0F;
            fTbCell2.Attributes = ((ulong)(0ul));
            fTbCell2.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell2.Border = true;
            fTbCell2.ColIndex = 1;
            fTbCell2.Font = null;
            fTbCell2.ForeColorIndex = TorneNex.HTSColorIndex.Color94;
            fTbCell2.Gradient = 0;
            fTbCell2.Raw = "";
            fTbCell2.RowIndex = 0;
            fTbCell2.RtsShowyMode = TorneNex.HTSRtsShowyMode.rsmNone;
            fTbCell2.RtsTime = ((long)(0));
            fTbCell2.Skip = false;
            fTbCell2.Text = "";
            fTbCell2.TxId = "";
            fTbCell2.TxLength = 0;
            fTbCell2.TxMode = TorneNex.HTSTxMode.tmNone;
            fTbCell2.TxSeqNo = 0;
            fTbCell3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell3.Angle = 0F;
            fTbCell3.Attributes = ((ulong)(0ul));
            fTbCell3.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell3.Border = true;
            fTbCell3.ColIndex = 2;
            fTbCell3.Font = null;
            fTbCell3.ForeColorIndex = TorneNex.HTSColorIndex.Color94;
            fTbCell3.Gradient = 0;
            fTbCell3.Raw = "";
            fTbCell3.RowIndex = 0;
            fTbCell3.RtsShowyMode = TorneNex.HTSRtsShowyMode.rsmNone;
            fTbCell3.RtsTime = ((long)(0));
            fTbCell3.Skip = false;
            fTbCell3.Text = "";
            fTbCell3.TxId = "";
            fTbCell3.TxLength = 0;
            fTbCell3.TxMode = TorneNex.HTSTxMode.tmNone;
            fTbCell3.TxSeqNo = 0;
            fTbCell4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell4.Angle = 0F;
            fTbCell4.Attributes = ((ulong)(0ul));
            fTbCell4.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell4.Border = true;
            fTbCell4.ColIndex = 3;
            fTbCell4.Font = null;
            fTbCell4.ForeColorIndex = TorneNex.HTSColorIndex.Color26;
            fTbCell4.Gradient = 0;
            fTbCell4.Raw = "";
            fTbCell4.RowIndex = 0;
            fTbCell4.RtsShowyMode = TorneNex.HTSRtsShowyMode.rsmNone;
            fTbCell4.RtsTime = ((long)(0));
            fTbCell4.Skip = false;
            fTbCell4.Text = "";
            fTbCell4.TxId = "";
            fTbCell4.TxLength = 0;
            fTbCell4.TxMode = TorneNex.HTSTxMode.tmNone;
            fTbCell4.TxSeqNo = 0;
            this.tbMsg.TSettings.Cells.Add(fTbCell1);
            this.tbMsg.TSettings.Cells.Add(fTbCell2);
            this.tbMsg.TSettings.Cells.Add(fTbCell3);
            this.tbMsg.TSettings.Cells.Add(fTbCell4);
            fTbColumn1.Adjustment = RalvoTia.modeColumnWidthAdjustment.cwAuto;
            fTbColumn1.Appearance = RalvoTia.styleAppearance.saNormal;
            fTbColumn1.Font = null;
            fTbColumn1.Visible = true;
            fTbColumn1.Width = 2;
            fTbColumn2.Adjustment = RalvoTia.modeColumnWidthAdjustment.cwFill;
            fTbColumn2.Appearance = RalvoTia.styleAppearance.saNormal;
            fTbColumn2.Font = null;
            fTbColumn2.Visible = true;
            fTbColumn2.Width = 2;
            fTbColumn3.Adjustment = RalvoTia.modeColumnWidthAdjustment.cwFill;
            fTbColumn3.Appearance = RalvoTia.styleAppearance.saNormal;
            fTbColumn3.Font = null;
            fTbColumn3.Visible = true;
            fTbColumn3.Width = 2;
            fTbColumn4.Adjustment = RalvoTia.modeColumnWidthAdjustment.cwFill;
            fTbColumn4.Appearance = RalvoTia.styleAppearance.saNormal;
            fTbColumn4.Font = null;
            fTbColumn4.Visible = true;
            fTbColumn4.Width = 2;
            this.tbMsg.TSettings.Cols.Add(fTbColumn1);
            this.tbMsg.TSettings.Cols.Add(fTbColumn2);
            this.tbMsg.TSettings.Cols.Add(fTbColumn3);
            this.tbMsg.TSettings.Cols.Add(fTbColumn4);
            fTbRow1.Adjustment = RalvoTia.modeRowHeightAdjustment.rhFill;
            fTbRow1.Appearance = RalvoTia.styleAppearance.saNormal;
            fTbRow1.Height = 2;
            fTbRow1.Visible = true;
            this.tbMsg.TSettings.Rows.Add(fTbRow1);
            this.tbMsg.TxId = "";
            this.tbMsg.TxIdValue = "";
            this.tbMsg.TxIOSeqNo = 0;
            this.tbMsg.TxMode = TorneNex.HTSTxMode.tmNone;
            // 
            // btnAddTemp
            // 
            this.btnAddTemp.AutoEllipsisEx = false;
            this.btnAddTemp.AutoZoom = false;
            this.btnAddTemp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddTemp.CustomBackgroundColor = false;
            this.btnAddTemp.FocusedWithoutFrame = true;
            this.btnAddTemp.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnAddTemp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAddTemp.Location = new System.Drawing.Point(1134, 60);
            this.btnAddTemp.Margin = new System.Windows.Forms.Padding(0);
            this.btnAddTemp.Name = "btnAddTemp";
            this.btnAddTemp.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnAddTemp.SelectedEx = false;
            this.btnAddTemp.Size = new System.Drawing.Size(90, 27);
            this.btnAddTemp.TabIndex = 62;
            this.btnAddTemp.Text = "加入暫存";
            this.btnAddTemp.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnAddTemp.ToolTipText = "";
            this.btnAddTemp.UseVisualStyleBackColor = true;
            this.btnAddTemp.Visible = false;
            this.btnAddTemp.Click += new System.EventHandler(this.btnAddTemp_Click);
            // 
            // btnClear
            // 
            this.btnClear.AutoEllipsisEx = false;
            this.btnClear.AutoZoom = false;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.CustomBackgroundColor = false;
            this.btnClear.FocusedWithoutFrame = true;
            this.btnClear.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnClear.Location = new System.Drawing.Point(1043, 60);
            this.btnClear.Margin = new System.Windows.Forms.Padding(0);
            this.btnClear.Name = "btnClear";
            this.btnClear.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnClear.SelectedEx = false;
            this.btnClear.Size = new System.Drawing.Size(90, 27);
            this.btnClear.TabIndex = 61;
            this.btnClear.Text = "清除";
            this.btnClear.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnClear.ToolTipText = "";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnOrder
            // 
            this.btnOrder.AutoEllipsisEx = false;
            this.btnOrder.AutoZoom = false;
            this.btnOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOrder.CustomBackgroundColor = false;
            this.btnOrder.FocusedWithoutFrame = false;
            this.btnOrder.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnOrder.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnOrder.Location = new System.Drawing.Point(952, 60);
            this.btnOrder.Margin = new System.Windows.Forms.Padding(0);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnOrder.SelectedEx = false;
            this.btnOrder.Size = new System.Drawing.Size(90, 27);
            this.btnOrder.TabIndex = 60;
            this.btnOrder.Text = "下單";
            this.btnOrder.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnOrder.ToolTipText = "";
            this.btnOrder.UseVisualStyleBackColor = true;
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // labQty
            // 
            this.labQty.AutoSize = true;
            this.labQty.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labQty.Location = new System.Drawing.Point(644, 35);
            this.labQty.Margin = new System.Windows.Forms.Padding(0);
            this.labQty.Name = "labQty";
            this.labQty.Size = new System.Drawing.Size(43, 19);
            this.labQty.TabIndex = 59;
            this.labQty.Text = "口數:";
            // 
            // labPrice
            // 
            this.labPrice.AutoSize = true;
            this.labPrice.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labPrice.Location = new System.Drawing.Point(644, 64);
            this.labPrice.Margin = new System.Windows.Forms.Padding(0);
            this.labPrice.Name = "labPrice";
            this.labPrice.Size = new System.Drawing.Size(43, 19);
            this.labPrice.TabIndex = 58;
            this.labPrice.Text = "價格:";
            // 
            // btnDTrade
            // 
            this.btnDTrade.AutoEllipsisEx = false;
            this.btnDTrade.AutoZoom = false;
            this.btnDTrade.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDTrade.CustomBackgroundColor = false;
            this.btnDTrade.FocusedWithoutFrame = false;
            this.btnDTrade.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnDTrade.Location = new System.Drawing.Point(602, 31);
            this.btnDTrade.Margin = new System.Windows.Forms.Padding(0);
            this.btnDTrade.Name = "btnDTrade";
            this.btnDTrade.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(139)))), ((int)(((byte)(255)))));
            this.btnDTrade.SelectedEx = false;
            this.btnDTrade.Size = new System.Drawing.Size(40, 27);
            this.btnDTrade.TabIndex = 73;
            this.btnDTrade.Tag = "";
            this.btnDTrade.Text = "當沖";
            this.btnDTrade.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnDTrade.ToolTipText = "";
            this.btnDTrade.UseVisualStyleBackColor = true;
            this.btnDTrade.Click += new System.EventHandler(this.btnKind_Click);
            // 
            // axPrice
            // 
            this.axPrice.AutoZoom = TorneNex.HtsZoomApplyMode.zmNone;
            this.axPrice.AxPopupMenuSetting = ((ulong)(0ul));
            this.axPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.axPrice.BackColorIndex = TorneNex.HTSColorIndex.Color140;
            this.axPrice.DLL = "";
            this.axPrice.DLLInitialLoad = true;
            this.axPrice.ExtAttribute = QuaraNo.MktExtAttribute.MktFut_StkB;
            this.axPrice.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.axPrice.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.axPrice.KeepPriceFlag = false;
            this.axPrice.Location = new System.Drawing.Point(688, 60);
            this.axPrice.Margin = new System.Windows.Forms.Padding(0);
            this.axPrice.Name = "axPrice";
            this.axPrice.OptionParams = "";
            this.axPrice.ProxyProp = 3;
            this.axPrice.Size = new System.Drawing.Size(260, 27);
            this.axPrice.SymbSync = TorneNex.modeSymbSync.ssSync;
            this.axPrice.SymbSyncCode = "";
            this.axPrice.SymbSyncId = "$.ORDER.PRICE.$";
            this.axPrice.SymbSyncMarket = TorneNex.SymbMarket.smFuture;
            this.axPrice.SymbSyncMarketEx = TorneNex.SymbMarket.smFutOpt;
            this.axPrice.SysPalette = true;
            this.axPrice.TabIndex = 72;
            this.axPrice.TPriceFlagButton = ((ulong)(705ul));
            this.axPrice.TriggerMode = TorneNex.TriMode.tmNone;
            this.axPrice.TxCode = "pibopoop";
            this.axPrice.TxPath = TorneNex.HTSTxPath.tpNone;
            this.axPrice.TxState = ((byte)(2));
            this.axPrice.onPriceChanged += new QuaraNo.TAxPrice.eventPriceChanged(this.axPrice_onPriceChanged);
            this.axPrice.onAfterTxReceive += new TorneNex.eventTxTransaction(this.axPrice_onAfterTxReceive);
            // 
            // axQty
            // 
            this.axQty.AutoZoom = TorneNex.HtsZoomApplyMode.zmNone;
            this.axQty.AxPopupMenuSetting = ((ulong)(0ul));
            this.axQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.axQty.BackColorIndex = TorneNex.HTSColorIndex.Color140;
            this.axQty.DLL = "";
            this.axQty.DLLInitialLoad = true;
            this.axQty.ExtAttribute = QuaraNo.MktExtAttribute.MktFut_StkB;
            this.axQty.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.axQty.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.axQty.Location = new System.Drawing.Point(688, 31);
            this.axQty.Margin = new System.Windows.Forms.Padding(0);
            this.axQty.MinimumValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.axQty.Name = "axQty";
            this.axQty.OptionParams = "";
            this.axQty.ProxyProp = 1;
            this.axQty.Size = new System.Drawing.Size(130, 27);
            this.axQty.SymbSync = TorneNex.modeSymbSync.ssSync;
            this.axQty.SymbSyncCode = "";
            this.axQty.SymbSyncId = "$.ORDER.QTY.$";
            this.axQty.SymbSyncMarket = TorneNex.SymbMarket.smFuture;
            this.axQty.SymbSyncMarketEx = TorneNex.SymbMarket.smFutOpt;
            this.axQty.SysPalette = true;
            this.axQty.TabIndex = 71;
            this.axQty.TriggerMode = TorneNex.TriMode.tmNone;
            this.axQty.TxCode = "";
            this.axQty.TxPath = TorneNex.HTSTxPath.tpLocal;
            this.axQty.TxState = ((byte)(2));
            this.axQty.onAmountChanged += new QuaraNo.TAxPrice.eventPriceChanged(this.axQty_onAmountChanged);
            // 
            // timerOTrigger
            // 
            this.timerOTrigger.Interval = 5;
            this.timerOTrigger.Tick += new System.EventHandler(this.timerOTrigger_Tick);
            // 
            // TX_FutOrder
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.Controls.Add(this.btnDTrade);
            this.Controls.Add(this.axPrice);
            this.Controls.Add(this.axQty);
            this.Controls.Add(this.comboCmbf);
            this.Controls.Add(this.btnFOK);
            this.Controls.Add(this.btnIOC);
            this.Controls.Add(this.btnROD);
            this.Controls.Add(this.btnOffset);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnAuto);
            this.Controls.Add(this.tbMsg);
            this.Controls.Add(this.btnAddTemp);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnOrder);
            this.Controls.Add(this.comboYYYYMM);
            this.Controls.Add(this.comboCommodity);
            this.Controls.Add(this.labSymbName);
            this.Controls.Add(this.btnSel);
            this.Controls.Add(this.textSymb);
            this.Controls.Add(this.labSymb);
            this.Controls.Add(this.btnLock);
            this.Controls.Add(this.btnSell);
            this.Controls.Add(this.btnBuy);
            this.Controls.Add(this.btnEmg);
            this.Controls.Add(this.btnOpt);
            this.Controls.Add(this.btnFut);
            this.Controls.Add(this.btnStk);
            this.Controls.Add(this.comboAcno);
            this.Controls.Add(this.labQty);
            this.Controls.Add(this.labPrice);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TX_FutOrder";
            this.ProxyProp = 9;
            this.Size = new System.Drawing.Size(1462, 90);
            this.SymbSyncMarket = TorneNex.SymbMarket.smFuture;
            this.TxCode = "vohofomk";
            this.TxPath = TorneNex.HTSTxPath.tpServer;
            ((System.ComponentModel.ISupportInitialize)(this.tbMsg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RalvoTia.TAxButton btnLock;
        private RalvoTia.TAxButton btnSell;
        private RalvoTia.TAxButton btnBuy;
        private RalvoTia.TAxButton btnEmg;
        private RalvoTia.TAxButton btnOpt;
        private RalvoTia.TAxButton btnFut;
        private RalvoTia.TAxButton btnStk;
        private RalvoTia.TAxComboBox comboAcno;
        private System.Windows.Forms.Label labSymbName;
        private RalvoTia.TAxButton btnSel;
        private System.Windows.Forms.TextBox textSymb;
        private System.Windows.Forms.Label labSymb;
        private RalvoTia.TAxComboBox comboCommodity;
        private RalvoTia.TAxComboBox comboYYYYMM;
        private QuaraNo.TAxPrice axPrice;
        private QuaraNo.TAxAmount axQty;
        private RalvoTia.TAxComboBox comboCmbf;
        private RalvoTia.TAxButton btnFOK;
        private RalvoTia.TAxButton btnIOC;
        private RalvoTia.TAxButton btnROD;
        private RalvoTia.TAxButton btnOffset;
        private RalvoTia.TAxButton btnNew;
        private RalvoTia.TAxButton btnAuto;
        private RalvoTia.TAxTable tbMsg;
        private RalvoTia.TAxButton btnAddTemp;
        private RalvoTia.TAxButton btnClear;
        private RalvoTia.TAxButton btnOrder;
        private System.Windows.Forms.Label labQty;
        private System.Windows.Forms.Label labPrice;
        private RalvoTia.TAxButton btnDTrade;
        private System.Windows.Forms.Timer timerOTrigger;
    }
}
