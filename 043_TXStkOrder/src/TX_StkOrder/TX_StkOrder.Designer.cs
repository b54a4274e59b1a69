namespace TX_StkOrder
{
    partial class TX_StkOrder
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
            TorneNex.TAxComboItem tAxComboItem3 = new TorneNex.TAxComboItem();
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
            this.textSymb = new System.Windows.Forms.TextBox();
            this.labSymbName = new System.Windows.Forms.Label();
            this.labSymb = new System.Windows.Forms.Label();
            this.labPrice = new System.Windows.Forms.Label();
            this.labQty = new System.Windows.Forms.Label();
            this.comboKind = new RalvoTia.TAxComboBox();
            this.btnFOK = new RalvoTia.TAxButton();
            this.btnIOC = new RalvoTia.TAxButton();
            this.btnROD = new RalvoTia.TAxButton();
            this.btnLendStock = new RalvoTia.TAxButton();
            this.btnBearish = new RalvoTia.TAxButton();
            this.btnFinancing = new RalvoTia.TAxButton();
            this.btnOversold = new RalvoTia.TAxButton();
            this.btnSpotStock = new RalvoTia.TAxButton();
            this.tbMsg = new RalvoTia.TAxTable();
            this.btnCrDb = new RalvoTia.TAxButton();
            this.btnSplit = new RalvoTia.TAxButton();
            this.btnAddTemp = new RalvoTia.TAxButton();
            this.btnClear = new RalvoTia.TAxButton();
            this.btnOrder = new RalvoTia.TAxButton();
            this.btnLock = new RalvoTia.TAxButton();
            this.btnSell = new RalvoTia.TAxButton();
            this.btnSel = new RalvoTia.TAxButton();
            this.btnBuy = new RalvoTia.TAxButton();
            this.btnEmg = new RalvoTia.TAxButton();
            this.btnOpt = new RalvoTia.TAxButton();
            this.btnFut = new RalvoTia.TAxButton();
            this.btnStk = new RalvoTia.TAxButton();
            this.comboAcno = new RalvoTia.TAxComboBox();
            this.axPrice = new QuaraNo.TAxPrice();
            this.axQty = new QuaraNo.TAxAmount();
            this.btnKOrder = new RalvoTia.TAxButton();
            this.btnArticleForSale = new RalvoTia.TAxButton();
            ((System.ComponentModel.ISupportInitialize)(this.tbMsg)).BeginInit();
            this.SuspendLayout();
            // 
            // textSymb
            // 
            this.textSymb.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textSymb.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textSymb.Location = new System.Drawing.Point(117, 60);
            this.textSymb.Margin = new System.Windows.Forms.Padding(0);
            this.textSymb.Name = "textSymb";
            this.textSymb.Size = new System.Drawing.Size(120, 27);
            this.textSymb.TabIndex = 0;
            this.textSymb.Click += new System.EventHandler(this.textSymb_Click);
            this.textSymb.TextChanged += new System.EventHandler(this.textSymb_TextChanged);
            this.textSymb.Enter += new System.EventHandler(this.textSymb_Enter);
            this.textSymb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textSymb_KeyPress);
            // 
            // labSymbName
            // 
            this.labSymbName.BackColor = System.Drawing.Color.White;
            this.labSymbName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSymbName.Location = new System.Drawing.Point(266, 60);
            this.labSymbName.Margin = new System.Windows.Forms.Padding(0);
            this.labSymbName.Name = "labSymbName";
            this.labSymbName.Size = new System.Drawing.Size(209, 27);
            this.labSymbName.TabIndex = 10;
            // 
            // labSymb
            // 
            this.labSymb.AutoSize = true;
            this.labSymb.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labSymb.Location = new System.Drawing.Point(116, 37);
            this.labSymb.Margin = new System.Windows.Forms.Padding(0);
            this.labSymb.Name = "labSymb";
            this.labSymb.Size = new System.Drawing.Size(43, 19);
            this.labSymb.TabIndex = 16;
            this.labSymb.Text = "股號:";
            // 
            // labPrice
            // 
            this.labPrice.AutoSize = true;
            this.labPrice.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labPrice.Location = new System.Drawing.Point(732, 64);
            this.labPrice.Margin = new System.Windows.Forms.Padding(0);
            this.labPrice.Name = "labPrice";
            this.labPrice.Size = new System.Drawing.Size(43, 19);
            this.labPrice.TabIndex = 19;
            this.labPrice.Text = "價格:";
            // 
            // labQty
            // 
            this.labQty.AutoSize = true;
            this.labQty.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labQty.Location = new System.Drawing.Point(732, 35);
            this.labQty.Margin = new System.Windows.Forms.Padding(0);
            this.labQty.Name = "labQty";
            this.labQty.Size = new System.Drawing.Size(43, 19);
            this.labQty.TabIndex = 20;
            this.labQty.Text = "張數:";
            // 
            // comboKind
            // 
            this.comboKind.Attributes = ((ulong)(0ul));
            this.comboKind.AutoTrigger = true;
            this.comboKind.AutoZoom = false;
            this.comboKind.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.comboKind.CustomBackgroundColor = false;
            this.comboKind.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboKind.DropDownHeight = 214;
            this.comboKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboKind.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.comboKind.FormattingEnabled = true;
            this.comboKind.IntegralHeight = false;
            this.comboKind.ItemHeight = 21;
            tAxComboItem1.code = "0";
            tAxComboItem1.image = null;
            tAxComboItem1.name = "整股";
            tAxComboItem1.tag = null;
            tAxComboItem1.type = TorneNex.HTSMember.None;
            tAxComboItem2.code = "P";
            tAxComboItem2.image = null;
            tAxComboItem2.name = "盤後定價";
            tAxComboItem2.tag = null;
            tAxComboItem2.type = TorneNex.HTSMember.None;
            tAxComboItem3.code = "2";
            tAxComboItem3.image = null;
            tAxComboItem3.name = "盤後零股";
            tAxComboItem3.tag = null;
            tAxComboItem3.type = TorneNex.HTSMember.None;
            this.comboKind.Items.AddRange(new object[] {
            tAxComboItem1,
            tAxComboItem2,
            tAxComboItem3});
            this.comboKind.Location = new System.Drawing.Point(389, 2);
            this.comboKind.Margin = new System.Windows.Forms.Padding(0);
            this.comboKind.Name = "comboKind";
            this.comboKind.Size = new System.Drawing.Size(86, 27);
            this.comboKind.Skip = false;
            this.comboKind.TabIndex = 38;
            this.comboKind.ToUpper = true;
            this.comboKind.TxId = "";
            this.comboKind.TxIOSeqNo = 0;
            this.comboKind.TxLength = 0;
            this.comboKind.TxMode = TorneNex.HTSTxMode.None;
            this.comboKind.SelectedIndexChanged += new System.EventHandler(this.comboKind_SelectedIndexChanged);
            // 
            // btnFOK
            // 
            this.btnFOK.AutoEllipsisEx = false;
            this.btnFOK.AutoZoom = false;
            this.btnFOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFOK.CustomBackgroundColor = false;
            this.btnFOK.FocusedWithoutFrame = false;
            this.btnFOK.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFOK.Location = new System.Drawing.Point(645, 60);
            this.btnFOK.Margin = new System.Windows.Forms.Padding(0);
            this.btnFOK.Name = "btnFOK";
            this.btnFOK.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(230)))), ((int)(((byte)(32)))));
            this.btnFOK.SelectedEx = false;
            this.btnFOK.Size = new System.Drawing.Size(83, 27);
            this.btnFOK.TabIndex = 37;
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
            this.btnIOC.Location = new System.Drawing.Point(562, 60);
            this.btnIOC.Margin = new System.Windows.Forms.Padding(0);
            this.btnIOC.Name = "btnIOC";
            this.btnIOC.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(230)))), ((int)(((byte)(32)))));
            this.btnIOC.SelectedEx = false;
            this.btnIOC.Size = new System.Drawing.Size(82, 27);
            this.btnIOC.TabIndex = 36;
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
            this.btnROD.Size = new System.Drawing.Size(82, 27);
            this.btnROD.TabIndex = 35;
            this.btnROD.Tag = "";
            this.btnROD.Text = "ROD";
            this.btnROD.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnROD.ToolTipText = "";
            this.btnROD.UseVisualStyleBackColor = true;
            this.btnROD.Click += new System.EventHandler(this.btnCondition_Click);
            // 
            // btnLendStock
            // 
            this.btnLendStock.AutoEllipsisEx = false;
            this.btnLendStock.AutoZoom = false;
            this.btnLendStock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLendStock.CustomBackgroundColor = false;
            this.btnLendStock.FocusedWithoutFrame = false;
            this.btnLendStock.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnLendStock.Location = new System.Drawing.Point(651, 31);
            this.btnLendStock.Margin = new System.Windows.Forms.Padding(0);
            this.btnLendStock.Name = "btnLendStock";
            this.btnLendStock.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(139)))), ((int)(((byte)(255)))));
            this.btnLendStock.SelectedEx = false;
            this.btnLendStock.Size = new System.Drawing.Size(38, 27);
            this.btnLendStock.TabIndex = 34;
            this.btnLendStock.Tag = "";
            this.btnLendStock.Text = "借券";
            this.btnLendStock.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnLendStock.ToolTipText = "";
            this.btnLendStock.UseVisualStyleBackColor = true;
            this.btnLendStock.Click += new System.EventHandler(this.btnType_Click);
            // 
            // btnBearish
            // 
            this.btnBearish.AutoEllipsisEx = false;
            this.btnBearish.AutoZoom = false;
            this.btnBearish.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBearish.CustomBackgroundColor = false;
            this.btnBearish.FocusedWithoutFrame = false;
            this.btnBearish.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnBearish.Location = new System.Drawing.Point(612, 31);
            this.btnBearish.Margin = new System.Windows.Forms.Padding(0);
            this.btnBearish.Name = "btnBearish";
            this.btnBearish.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(139)))), ((int)(((byte)(255)))));
            this.btnBearish.SelectedEx = false;
            this.btnBearish.Size = new System.Drawing.Size(38, 27);
            this.btnBearish.TabIndex = 33;
            this.btnBearish.Tag = "";
            this.btnBearish.Text = "融券";
            this.btnBearish.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnBearish.ToolTipText = "";
            this.btnBearish.UseVisualStyleBackColor = true;
            this.btnBearish.Click += new System.EventHandler(this.btnType_Click);
            // 
            // btnFinancing
            // 
            this.btnFinancing.AutoEllipsisEx = false;
            this.btnFinancing.AutoZoom = false;
            this.btnFinancing.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFinancing.CustomBackgroundColor = false;
            this.btnFinancing.FocusedWithoutFrame = false;
            this.btnFinancing.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnFinancing.Location = new System.Drawing.Point(573, 31);
            this.btnFinancing.Margin = new System.Windows.Forms.Padding(0);
            this.btnFinancing.Name = "btnFinancing";
            this.btnFinancing.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(139)))), ((int)(((byte)(255)))));
            this.btnFinancing.SelectedEx = false;
            this.btnFinancing.Size = new System.Drawing.Size(38, 27);
            this.btnFinancing.TabIndex = 32;
            this.btnFinancing.Tag = "";
            this.btnFinancing.Text = "融資";
            this.btnFinancing.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnFinancing.ToolTipText = "";
            this.btnFinancing.UseVisualStyleBackColor = true;
            this.btnFinancing.Click += new System.EventHandler(this.btnType_Click);
            // 
            // btnOversold
            // 
            this.btnOversold.AutoEllipsisEx = false;
            this.btnOversold.AutoZoom = false;
            this.btnOversold.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOversold.CustomBackgroundColor = false;
            this.btnOversold.FocusedWithoutFrame = false;
            this.btnOversold.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnOversold.Location = new System.Drawing.Point(518, 31);
            this.btnOversold.Margin = new System.Windows.Forms.Padding(0);
            this.btnOversold.Name = "btnOversold";
            this.btnOversold.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(139)))), ((int)(((byte)(255)))));
            this.btnOversold.SelectedEx = false;
            this.btnOversold.Size = new System.Drawing.Size(54, 27);
            this.btnOversold.TabIndex = 31;
            this.btnOversold.Tag = "";
            this.btnOversold.Text = "現先賣";
            this.btnOversold.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnOversold.ToolTipText = "";
            this.btnOversold.UseVisualStyleBackColor = true;
            this.btnOversold.Click += new System.EventHandler(this.btnType_Click);
            // 
            // btnSpotStock
            // 
            this.btnSpotStock.AutoEllipsisEx = false;
            this.btnSpotStock.AutoZoom = false;
            this.btnSpotStock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSpotStock.CustomBackgroundColor = false;
            this.btnSpotStock.FocusedWithoutFrame = false;
            this.btnSpotStock.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnSpotStock.Location = new System.Drawing.Point(479, 31);
            this.btnSpotStock.Margin = new System.Windows.Forms.Padding(0);
            this.btnSpotStock.Name = "btnSpotStock";
            this.btnSpotStock.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(139)))), ((int)(((byte)(255)))));
            this.btnSpotStock.SelectedEx = false;
            this.btnSpotStock.Size = new System.Drawing.Size(38, 27);
            this.btnSpotStock.TabIndex = 30;
            this.btnSpotStock.Tag = "";
            this.btnSpotStock.Text = "現股";
            this.btnSpotStock.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnSpotStock.ToolTipText = "";
            this.btnSpotStock.UseVisualStyleBackColor = true;
            this.btnSpotStock.Click += new System.EventHandler(this.btnType_Click);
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
            this.tbMsg.EvenRowBackColorIndex = TorneNex.HTSColorIndex.Zebra1;
            this.tbMsg.FillColumnsSize = true;
            this.tbMsg.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tbMsg.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tbMsg.IsModeDesigner = false;
            this.tbMsg.Location = new System.Drawing.Point(479, 2);
            this.tbMsg.Margin = new System.Windows.Forms.Padding(0);
            this.tbMsg.MultiSelect = false;
            this.tbMsg.Name = "tbMsg";
            this.tbMsg.OddRowBackColorIndex = TorneNex.HTSColorIndex.Zebra1;
            this.tbMsg.ReadOnly = true;
            this.tbMsg.RowHeadersVisible = false;
            this.tbMsg.RowTemplate.Height = 24;
            this.tbMsg.RtsShowyMode = TorneNex.HTSRtsShowyMode.Normal;
            this.tbMsg.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbMsg.Size = new System.Drawing.Size(983, 27);
            this.tbMsg.TabIndex = 29;
            fTbCell1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell1.Angle = 0F;
            fTbCell1.Attributes = ((ulong)(0ul));
            fTbCell1.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell1.Border = true;
            fTbCell1.ColIndex = 0;
            fTbCell1.Font = null;
            fTbCell1.ForeColorIndex = TorneNex.HTSColorIndex.Text;
            fTbCell1.Gradient = 0;
            fTbCell1.Raw = "";
            fTbCell1.RowIndex = 0;
            fTbCell1.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell1.RtsTime = ((long)(0));
            fTbCell1.Skip = false;
            fTbCell1.Text = "";
            fTbCell1.TxId = "";
            fTbCell1.TxLength = 0;
            fTbCell1.TxMode = TorneNex.HTSTxMode.None;
            fTbCell1.TxSeqNo = 0;
            fTbCell2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell2.Angle = 0F;
            fTbCell2.Attributes = ((ulong)(0ul));
            fTbCell2.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell2.Border = true;
            fTbCell2.ColIndex = 1;
            fTbCell2.Font = null;
            fTbCell2.ForeColorIndex = TorneNex.HTSColorIndex.Text;
            fTbCell2.Gradient = 0;
            fTbCell2.Raw = "";
            fTbCell2.RowIndex = 0;
            fTbCell2.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell2.RtsTime = ((long)(0));
            fTbCell2.Skip = false;
            fTbCell2.Text = "";
            fTbCell2.TxId = "";
            fTbCell2.TxLength = 0;
            fTbCell2.TxMode = TorneNex.HTSTxMode.None;
            fTbCell2.TxSeqNo = 0;
            fTbCell3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell3.Angle = 0F;
            fTbCell3.Attributes = ((ulong)(0ul));
            fTbCell3.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell3.Border = true;
            fTbCell3.ColIndex = 2;
            fTbCell3.Font = null;
            fTbCell3.ForeColorIndex = TorneNex.HTSColorIndex.Warning;
            fTbCell3.Gradient = 0;
            fTbCell3.Raw = "";
            fTbCell3.RowIndex = 0;
            fTbCell3.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell3.RtsTime = ((long)(0));
            fTbCell3.Skip = false;
            fTbCell3.Text = "";
            fTbCell3.TxId = "";
            fTbCell3.TxLength = 0;
            fTbCell3.TxMode = TorneNex.HTSTxMode.None;
            fTbCell3.TxSeqNo = 0;
            fTbCell4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell4.Angle = 0F;
            fTbCell4.Attributes = ((ulong)(0ul));
            fTbCell4.BackColorIndex = TorneNex.HTSColorIndex.None;
            fTbCell4.Border = true;
            fTbCell4.ColIndex = 3;
            fTbCell4.Font = null;
            fTbCell4.ForeColorIndex = TorneNex.HTSColorIndex.Warning;
            fTbCell4.Gradient = 0;
            fTbCell4.Raw = "";
            fTbCell4.RowIndex = 0;
            fTbCell4.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell4.RtsTime = ((long)(0));
            fTbCell4.Skip = false;
            fTbCell4.Text = "";
            fTbCell4.TxId = "";
            fTbCell4.TxLength = 0;
            fTbCell4.TxMode = TorneNex.HTSTxMode.None;
            fTbCell4.TxSeqNo = 0;
            this.tbMsg.TSettings.Cells.Add(fTbCell1);
            this.tbMsg.TSettings.Cells.Add(fTbCell2);
            this.tbMsg.TSettings.Cells.Add(fTbCell3);
            this.tbMsg.TSettings.Cells.Add(fTbCell4);
            fTbColumn1.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoSize;
            fTbColumn1.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn1.Font = null;
            fTbColumn1.Visible = true;
            fTbColumn1.Width = 2;
            fTbColumn2.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            fTbColumn2.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn2.Font = null;
            fTbColumn2.Visible = true;
            fTbColumn2.Width = 2;
            fTbColumn3.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            fTbColumn3.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn3.Font = null;
            fTbColumn3.Visible = true;
            fTbColumn3.Width = 2;
            fTbColumn4.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            fTbColumn4.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn4.Font = null;
            fTbColumn4.Visible = true;
            fTbColumn4.Width = 2;
            this.tbMsg.TSettings.Cols.Add(fTbColumn1);
            this.tbMsg.TSettings.Cols.Add(fTbColumn2);
            this.tbMsg.TSettings.Cols.Add(fTbColumn3);
            this.tbMsg.TSettings.Cols.Add(fTbColumn4);
            fTbRow1.Adjustment = RalvoTia.modeRowHeightAdjustment.Fill;
            fTbRow1.Appearance = RalvoTia.styleAppearance.Normal;
            fTbRow1.Height = 2;
            fTbRow1.Visible = true;
            this.tbMsg.TSettings.Rows.Add(fTbRow1);
            this.tbMsg.TxId = "";
            this.tbMsg.TxIdValue = "";
            this.tbMsg.TxIOSeqNo = 0;
            this.tbMsg.TxMode = TorneNex.HTSTxMode.None;
            // 
            // btnCrDb
            // 
            this.btnCrDb.AutoEllipsisEx = false;
            this.btnCrDb.AutoZoom = false;
            this.btnCrDb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCrDb.CustomBackgroundColor = false;
            this.btnCrDb.FocusedWithoutFrame = true;
            this.btnCrDb.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnCrDb.Location = new System.Drawing.Point(1253, 60);
            this.btnCrDb.Margin = new System.Windows.Forms.Padding(0);
            this.btnCrDb.Name = "btnCrDb";
            this.btnCrDb.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnCrDb.SelectedEx = false;
            this.btnCrDb.Size = new System.Drawing.Size(90, 27);
            this.btnCrDb.TabIndex = 27;
            this.btnCrDb.Text = "資券配額";
            this.btnCrDb.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnCrDb.ToolTipText = "";
            this.btnCrDb.UseVisualStyleBackColor = true;
            this.btnCrDb.Click += new System.EventHandler(this.btnCrDb_Click);
            // 
            // btnSplit
            // 
            this.btnSplit.AutoEllipsisEx = false;
            this.btnSplit.AutoZoom = false;
            this.btnSplit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSplit.CustomBackgroundColor = false;
            this.btnSplit.FocusedWithoutFrame = true;
            this.btnSplit.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnSplit.Location = new System.Drawing.Point(1162, 31);
            this.btnSplit.Margin = new System.Windows.Forms.Padding(0);
            this.btnSplit.Name = "btnSplit";
            this.btnSplit.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSplit.SelectedEx = false;
            this.btnSplit.Size = new System.Drawing.Size(90, 27);
            this.btnSplit.TabIndex = 26;
            this.btnSplit.Text = "拆單設定";
            this.btnSplit.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnSplit.ToolTipText = "";
            this.btnSplit.UseVisualStyleBackColor = true;
            this.btnSplit.Click += new System.EventHandler(this.btnSplit_Click);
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
            this.btnAddTemp.Location = new System.Drawing.Point(1071, 31);
            this.btnAddTemp.Margin = new System.Windows.Forms.Padding(0);
            this.btnAddTemp.Name = "btnAddTemp";
            this.btnAddTemp.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnAddTemp.SelectedEx = false;
            this.btnAddTemp.Size = new System.Drawing.Size(90, 27);
            this.btnAddTemp.TabIndex = 25;
            this.btnAddTemp.Text = "加入暫存";
            this.btnAddTemp.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnAddTemp.ToolTipText = "";
            this.btnAddTemp.UseVisualStyleBackColor = true;
            this.btnAddTemp.Visible = false;
            // 
            // btnClear
            // 
            this.btnClear.AutoEllipsisEx = false;
            this.btnClear.AutoZoom = false;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.CustomBackgroundColor = false;
            this.btnClear.FocusedWithoutFrame = true;
            this.btnClear.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnClear.Location = new System.Drawing.Point(1162, 60);
            this.btnClear.Margin = new System.Windows.Forms.Padding(0);
            this.btnClear.Name = "btnClear";
            this.btnClear.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnClear.SelectedEx = false;
            this.btnClear.Size = new System.Drawing.Size(90, 27);
            this.btnClear.TabIndex = 24;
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
            this.btnOrder.Location = new System.Drawing.Point(1071, 60);
            this.btnOrder.Margin = new System.Windows.Forms.Padding(0);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnOrder.SelectedEx = false;
            this.btnOrder.Size = new System.Drawing.Size(90, 27);
            this.btnOrder.TabIndex = 23;
            this.btnOrder.Text = "下單";
            this.btnOrder.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnOrder.ToolTipText = "";
            this.btnOrder.UseVisualStyleBackColor = true;
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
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
            this.btnLock.TabIndex = 15;
            this.btnLock.TextAlignEx = RalvoTia.AxButtonTextAlignment.Default;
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
            this.btnSell.TabIndex = 14;
            this.btnSell.Text = "賣";
            this.btnSell.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnSell.ToolTipText = "賣出";
            this.btnSell.UseVisualStyleBackColor = false;
            this.btnSell.Click += new System.EventHandler(this.btnSell_Click);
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
            this.btnSel.TabIndex = 9;
            this.btnSel.TextAlignEx = RalvoTia.AxButtonTextAlignment.Default;
            this.btnSel.ToolTipText = "選擇商品";
            this.btnSel.UseVisualStyleBackColor = true;
            this.btnSel.Click += new System.EventHandler(this.btnSel_Click);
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
            this.btnBuy.TabIndex = 5;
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
            this.btnEmg.TabIndex = 4;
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
            this.btnOpt.TabIndex = 3;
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
            this.btnFut.SelectedEx = false;
            this.btnFut.Size = new System.Drawing.Size(27, 27);
            this.btnFut.TabIndex = 2;
            this.btnFut.Text = "期";
            this.btnFut.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnFut.ToolTipText = "期貨";
            this.btnFut.UseVisualStyleBackColor = true;
            this.btnFut.Click += new System.EventHandler(this.btnFut_Click);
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
            this.btnStk.SelectedEx = true;
            this.btnStk.Size = new System.Drawing.Size(27, 27);
            this.btnStk.TabIndex = 1;
            this.btnStk.Text = "證";
            this.btnStk.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnStk.ToolTipText = "證券";
            this.btnStk.UseVisualStyleBackColor = true;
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
            this.comboAcno.TabIndex = 8;
            this.comboAcno.ToUpper = true;
            this.comboAcno.TxId = "ACCNS";
            this.comboAcno.TxIOSeqNo = 0;
            this.comboAcno.TxLength = 0;
            this.comboAcno.TxMode = TorneNex.HTSTxMode.None;
            // 
            // axPrice
            // 
            this.axPrice.AutoZoom = TorneNex.HtsZoomApplyMode.None;
            this.axPrice.AxPopupMenuSetting = ((ulong)(0ul));
            this.axPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.axPrice.BackColorIndex = TorneNex.HTSColorIndex.Background;
            this.axPrice.DLL = "";
            this.axPrice.DLLInitialLoad = true;
            this.axPrice.ExtAttribute = QuaraNo.MktExtAttribute.Normal;
            this.axPrice.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.axPrice.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.axPrice.KeepPriceFlag = false;
            this.axPrice.Location = new System.Drawing.Point(776, 60);
            this.axPrice.Margin = new System.Windows.Forms.Padding(0);
            this.axPrice.Name = "axPrice";
            this.axPrice.OptionParams = "";
            this.axPrice.ProxyProp = 3;
            this.axPrice.RTSSelfDispatch = false;
            this.axPrice.RTSUpdateInterval = 50;
            this.axPrice.Size = new System.Drawing.Size(291, 27);
            this.axPrice.SymbSync = TorneNex.modeSymbSync.Sync;
            this.axPrice.SymbSyncCode = "";
            this.axPrice.SymbSyncId = "$.ORDER.PRICE.$";
            this.axPrice.SymbSyncMarket = TorneNex.SymbMarket.TWSE;
            this.axPrice.SymbSyncMarketEx = TorneNex.SymbMarket.TWSE;
            this.axPrice.SysPalette = true;
            this.axPrice.TabIndex = 7;
            this.axPrice.TPriceFlagButton = ((ulong)(863ul));
            this.axPrice.TriggerMode = TorneNex.TriMode.None;
            this.axPrice.TxCode = "";
            this.axPrice.TxPath = TorneNex.HTSTxPath.None;
            this.axPrice.TxState = ((byte)(2));
            this.axPrice.onPriceChanged += new QuaraNo.TAxPrice.eventPriceChanged(this.axPrice_onPriceChanged);
            this.axPrice.onAfterTxReceive += new TorneNex.eventTxTransaction(this.axPrice_onAfterTxReceive);
            // 
            // axQty
            // 
            this.axQty.AutoZoom = TorneNex.HtsZoomApplyMode.None;
            this.axQty.AxPopupMenuSetting = ((ulong)(0ul));
            this.axQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.axQty.BackColorIndex = TorneNex.HTSColorIndex.Background;
            this.axQty.DLL = "";
            this.axQty.DLLInitialLoad = true;
            this.axQty.ExtAttribute = QuaraNo.MktExtAttribute.Normal;
            this.axQty.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.axQty.ForeColorIndex = TorneNex.HTSColorIndex.None;
            this.axQty.Location = new System.Drawing.Point(776, 31);
            this.axQty.Margin = new System.Windows.Forms.Padding(0);
            this.axQty.MinimumValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.axQty.Name = "axQty";
            this.axQty.OptionParams = "";
            this.axQty.ProxyProp = 1;
            this.axQty.QtyAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.axQty.RTSSelfDispatch = false;
            this.axQty.RTSUpdateInterval = 50;
            this.axQty.Size = new System.Drawing.Size(130, 27);
            this.axQty.SymbSync = TorneNex.modeSymbSync.Sync;
            this.axQty.SymbSyncCode = "";
            this.axQty.SymbSyncId = "$.ORDER.QTY.$";
            this.axQty.SymbSyncMarket = TorneNex.SymbMarket.TWSE;
            this.axQty.SymbSyncMarketEx = TorneNex.SymbMarket.TWSE;
            this.axQty.SysPalette = true;
            this.axQty.TabIndex = 6;
            this.axQty.TriggerMode = TorneNex.TriMode.None;
            this.axQty.TxCode = "";
            this.axQty.TxPath = TorneNex.HTSTxPath.Custom;
            this.axQty.TxState = ((byte)(2));
            this.axQty.onAmountChanged += new QuaraNo.TAxPrice.eventPriceChanged(this.axQty_onAmountChanged);
            // 
            // btnKOrder
            // 
            this.btnKOrder.AutoEllipsisEx = false;
            this.btnKOrder.AutoZoom = false;
            this.btnKOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKOrder.CustomBackgroundColor = false;
            this.btnKOrder.FocusedWithoutFrame = true;
            this.btnKOrder.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnKOrder.Location = new System.Drawing.Point(1253, 31);
            this.btnKOrder.Margin = new System.Windows.Forms.Padding(0);
            this.btnKOrder.Name = "btnKOrder";
            this.btnKOrder.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnKOrder.SelectedEx = false;
            this.btnKOrder.Size = new System.Drawing.Size(90, 27);
            this.btnKOrder.TabIndex = 39;
            this.btnKOrder.Text = "鍵盤下單";
            this.btnKOrder.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnKOrder.ToolTipText = "";
            this.btnKOrder.UseVisualStyleBackColor = true;
            this.btnKOrder.Visible = false;
            this.btnKOrder.Click += new System.EventHandler(this.btnKOrder_Click);
            // 
            // btnArticleForSale
            // 
            this.btnArticleForSale.AutoEllipsisEx = false;
            this.btnArticleForSale.AutoZoom = false;
            this.btnArticleForSale.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnArticleForSale.CustomBackgroundColor = false;
            this.btnArticleForSale.FocusedWithoutFrame = false;
            this.btnArticleForSale.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnArticleForSale.Location = new System.Drawing.Point(690, 31);
            this.btnArticleForSale.Margin = new System.Windows.Forms.Padding(0);
            this.btnArticleForSale.Name = "btnArticleForSale";
            this.btnArticleForSale.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(139)))), ((int)(((byte)(255)))));
            this.btnArticleForSale.SelectedEx = false;
            this.btnArticleForSale.Size = new System.Drawing.Size(38, 27);
            this.btnArticleForSale.TabIndex = 40;
            this.btnArticleForSale.Tag = "";
            this.btnArticleForSale.Text = "賣品";
            this.btnArticleForSale.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnArticleForSale.ToolTipText = "";
            this.btnArticleForSale.UseVisualStyleBackColor = true;
            this.btnArticleForSale.Click += new System.EventHandler(this.btnType_Click);
            // 
            // TX_StkOrder
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BackColorIndex = TorneNex.HTSColorIndex.None;
            this.Controls.Add(this.btnArticleForSale);
            this.Controls.Add(this.btnKOrder);
            this.Controls.Add(this.comboKind);
            this.Controls.Add(this.btnFOK);
            this.Controls.Add(this.btnIOC);
            this.Controls.Add(this.btnROD);
            this.Controls.Add(this.btnLendStock);
            this.Controls.Add(this.btnBearish);
            this.Controls.Add(this.btnFinancing);
            this.Controls.Add(this.btnOversold);
            this.Controls.Add(this.btnSpotStock);
            this.Controls.Add(this.tbMsg);
            this.Controls.Add(this.btnCrDb);
            this.Controls.Add(this.btnSplit);
            this.Controls.Add(this.btnAddTemp);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnOrder);
            this.Controls.Add(this.btnLock);
            this.Controls.Add(this.btnSell);
            this.Controls.Add(this.labSymbName);
            this.Controls.Add(this.btnSel);
            this.Controls.Add(this.textSymb);
            this.Controls.Add(this.axPrice);
            this.Controls.Add(this.axQty);
            this.Controls.Add(this.btnBuy);
            this.Controls.Add(this.btnEmg);
            this.Controls.Add(this.btnOpt);
            this.Controls.Add(this.btnFut);
            this.Controls.Add(this.btnStk);
            this.Controls.Add(this.comboAcno);
            this.Controls.Add(this.labQty);
            this.Controls.Add(this.labPrice);
            this.Controls.Add(this.labSymb);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TX_StkOrder";
            this.ProxyProp = 9;
            this.Size = new System.Drawing.Size(1462, 90);
            this.SymbSyncMarket = TorneNex.SymbMarket.TWSE;
            this.TxCode = "vsboscpx";
            this.TxPath = TorneNex.HTSTxPath.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.tbMsg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RalvoTia.TAxComboBox comboAcno;
        private RalvoTia.TAxButton btnStk;
        private RalvoTia.TAxButton btnFut;
        private RalvoTia.TAxButton btnOpt;
        private RalvoTia.TAxButton btnEmg;
        private RalvoTia.TAxButton btnBuy;
        private QuaraNo.TAxAmount axQty;
        private QuaraNo.TAxPrice axPrice;
        private System.Windows.Forms.TextBox textSymb;
        private RalvoTia.TAxButton btnSel;
        private System.Windows.Forms.Label labSymbName;
        private RalvoTia.TAxButton btnSell;
        private RalvoTia.TAxButton btnLock;
        private System.Windows.Forms.Label labSymb;
        private System.Windows.Forms.Label labPrice;
        private System.Windows.Forms.Label labQty;
        private RalvoTia.TAxButton btnOrder;
        private RalvoTia.TAxButton btnClear;
        private RalvoTia.TAxButton btnAddTemp;
        private RalvoTia.TAxButton btnSplit;
        private RalvoTia.TAxButton btnCrDb;
        private RalvoTia.TAxTable tbMsg;
        private RalvoTia.TAxButton btnSpotStock;
        private RalvoTia.TAxButton btnOversold;
        private RalvoTia.TAxButton btnFinancing;
        private RalvoTia.TAxButton btnBearish;
        private RalvoTia.TAxButton btnLendStock;
        private RalvoTia.TAxButton btnROD;
        private RalvoTia.TAxButton btnIOC;
        private RalvoTia.TAxButton btnFOK;
        private RalvoTia.TAxComboBox comboKind;
        private RalvoTia.TAxButton btnKOrder;
        private RalvoTia.TAxButton btnArticleForSale;
    }
}
