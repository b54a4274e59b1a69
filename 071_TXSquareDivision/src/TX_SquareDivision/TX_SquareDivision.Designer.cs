namespace TX_SquareDivision
{
    partial class TX_SquareDivision
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private RalvoTia.TAxComboBox comboAcno;
        private RalvoTia.TAxButton btnSell;
        private RalvoTia.TAxButton btnBuy;
        private QuaraNo.TAxPrice axPrice;
        private RalvoTia.TAxButton btnOrder;
        private RalvoTia.TAxComboBox comboKind;
        private QuaraNo.TAxAmount axQty;
        private RalvoTia.TAxButton tAxBtnCalc;
        private RalvoTia.TAxButton btnSelSymb;
        private RalvoTia.TAxComboBox comboSymb;
        private RalvoTia.TAxTable tbQuot;
        private RalvoTia.TAxButton btnSetting;
        private RalvoTia.TAxButton btnROD;
        private RalvoTia.TAxButton btnIOC;
        private RalvoTia.TAxButton btnFOK;
        private RalvoTia.TAxComboBox comboType;
        private System.Windows.Forms.NumericUpDown UpDnOrderPrice;
        private System.Windows.Forms.Label labelPrice1;
        private System.Windows.Forms.Label labelPrice2;
        private System.Windows.Forms.Label labelSymbol;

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
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            RalvoTia.FTbCell fTbCell1 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell2 = new RalvoTia.FTbCell();
            RalvoTia.FTbColumn fTbColumn1 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn2 = new RalvoTia.FTbColumn();
            RalvoTia.FTbRow fTbRow1 = new RalvoTia.FTbRow();
            TorneNex.TAxComboItem taxComboItem1 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem2 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem3 = new TorneNex.TAxComboItem();
            this.UpDnOrderPrice = new System.Windows.Forms.NumericUpDown();
            this.labelPrice1 = new System.Windows.Forms.Label();
            this.labelPrice2 = new System.Windows.Forms.Label();
            this.labelSymbol = new System.Windows.Forms.Label();
            this.comboType = new RalvoTia.TAxComboBox();
            this.btnROD = new RalvoTia.TAxButton();
            this.btnIOC = new RalvoTia.TAxButton();
            this.btnFOK = new RalvoTia.TAxButton();
            this.btnSetting = new RalvoTia.TAxButton();
            this.tbQuot = new RalvoTia.TAxTable();
            this.comboSymb = new RalvoTia.TAxComboBox();
            this.btnSelSymb = new RalvoTia.TAxButton();
            this.tAxBtnCalc = new RalvoTia.TAxButton();
            this.comboKind = new RalvoTia.TAxComboBox();
            this.btnOrder = new RalvoTia.TAxButton();
            this.btnSell = new RalvoTia.TAxButton();
            this.btnBuy = new RalvoTia.TAxButton();
            this.comboAcno = new RalvoTia.TAxComboBox();
            this.axPrice = new QuaraNo.TAxPrice();
            this.axQty = new QuaraNo.TAxAmount();
            ((System.ComponentModel.ISupportInitialize)(this.UpDnOrderPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQuot)).BeginInit();
            this.SuspendLayout();
            // 
            // UpDnOrderPrice
            // 
            this.UpDnOrderPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.UpDnOrderPrice.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UpDnOrderPrice.Location = new System.Drawing.Point(98, 64);
            this.UpDnOrderPrice.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.UpDnOrderPrice.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.UpDnOrderPrice.Name = "UpDnOrderPrice";
            this.UpDnOrderPrice.Size = new System.Drawing.Size(60, 22);
            this.UpDnOrderPrice.TabIndex = 75;
            this.UpDnOrderPrice.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.UpDnOrderPrice.ValueChanged += new System.EventHandler(this.UpDnOrderPrice_ValueChanged);
            // 
            // labelPrice1
            // 
            this.labelPrice1.AutoSize = true;
            this.labelPrice1.BackColor = System.Drawing.SystemColors.Window;
            this.labelPrice1.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelPrice1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelPrice1.Location = new System.Drawing.Point(40, 66);
            this.labelPrice1.Name = "labelPrice1";
            this.labelPrice1.Size = new System.Drawing.Size(56, 16);
            this.labelPrice1.TabIndex = 76;
            this.labelPrice1.Text = "下單金額";
            this.labelPrice1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPrice2
            // 
            this.labelPrice2.AutoSize = true;
            this.labelPrice2.BackColor = System.Drawing.SystemColors.Window;
            this.labelPrice2.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelPrice2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelPrice2.Location = new System.Drawing.Point(159, 66);
            this.labelPrice2.Name = "labelPrice2";
            this.labelPrice2.Size = new System.Drawing.Size(20, 16);
            this.labelPrice2.TabIndex = 77;
            this.labelPrice2.Text = "萬";
            this.labelPrice2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSymbol
            // 
            this.labelSymbol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelSymbol.Location = new System.Drawing.Point(143, 21);
            this.labelSymbol.Name = "labelSymbol";
            this.labelSymbol.Size = new System.Drawing.Size(156, 21);
            this.labelSymbol.TabIndex = 78;
            // 
            // comboType
            // 
            this.comboType.Attributes = ((ulong)(0));
            this.comboType.AutoTrigger = true;
            this.comboType.AutoZoom = false;
            this.comboType.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboType.CustomBackgroundColor = false;
            this.comboType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboType.DropDownHeight = 154;
            this.comboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboType.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboType.FormattingEnabled = true;
            this.comboType.IntegralHeight = false;
            this.comboType.ItemHeight = 15;
            this.comboType.Location = new System.Drawing.Point(37, 87);
            this.comboType.Margin = new System.Windows.Forms.Padding(0);
            this.comboType.Name = "comboType";
            this.comboType.Size = new System.Drawing.Size(60, 21);
            this.comboType.Skip = false;
            this.comboType.TabIndex = 74;
            this.comboType.ToUpper = true;
            this.comboType.TxId = "";
            this.comboType.TxIOSeqNo = 0;
            this.comboType.TxLength = 0;
            this.comboType.TxMode = TorneNex.HTSTxMode.Send_Recv;
            // 
            // btnROD
            // 
            this.btnROD.AutoEllipsisEx = false;
            this.btnROD.AutoZoom = false;
            this.btnROD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnROD.CustomBackgroundColor = false;
            this.btnROD.FocusedWithoutFrame = false;
            this.btnROD.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnROD.Location = new System.Drawing.Point(159, 87);
            this.btnROD.Margin = new System.Windows.Forms.Padding(0);
            this.btnROD.Name = "btnROD";
            this.btnROD.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(230)))), ((int)(((byte)(32)))));
            this.btnROD.SelectedEx = false;
            this.btnROD.Size = new System.Drawing.Size(21, 21);
            this.btnROD.TabIndex = 71;
            this.btnROD.Tag = "";
            this.btnROD.Text = "R";
            this.btnROD.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnROD.ToolTipText = "";
            this.btnROD.UseVisualStyleBackColor = true;
            this.btnROD.Click += new System.EventHandler(this.btnCond_Click);
            // 
            // btnIOC
            // 
            this.btnIOC.AutoEllipsisEx = false;
            this.btnIOC.AutoZoom = false;
            this.btnIOC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIOC.CustomBackgroundColor = false;
            this.btnIOC.FocusedWithoutFrame = false;
            this.btnIOC.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIOC.Location = new System.Drawing.Point(179, 87);
            this.btnIOC.Margin = new System.Windows.Forms.Padding(0);
            this.btnIOC.Name = "btnIOC";
            this.btnIOC.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(230)))), ((int)(((byte)(32)))));
            this.btnIOC.SelectedEx = false;
            this.btnIOC.Size = new System.Drawing.Size(21, 21);
            this.btnIOC.TabIndex = 72;
            this.btnIOC.Tag = "";
            this.btnIOC.Text = "I";
            this.btnIOC.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnIOC.ToolTipText = "";
            this.btnIOC.UseVisualStyleBackColor = true;
            this.btnIOC.Click += new System.EventHandler(this.btnCond_Click);
            // 
            // btnFOK
            // 
            this.btnFOK.AutoEllipsisEx = false;
            this.btnFOK.AutoZoom = false;
            this.btnFOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFOK.CustomBackgroundColor = false;
            this.btnFOK.FocusedWithoutFrame = false;
            this.btnFOK.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFOK.Location = new System.Drawing.Point(199, 87);
            this.btnFOK.Margin = new System.Windows.Forms.Padding(0);
            this.btnFOK.Name = "btnFOK";
            this.btnFOK.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(230)))), ((int)(((byte)(32)))));
            this.btnFOK.SelectedEx = false;
            this.btnFOK.Size = new System.Drawing.Size(21, 21);
            this.btnFOK.TabIndex = 73;
            this.btnFOK.Tag = "";
            this.btnFOK.Text = "F";
            this.btnFOK.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnFOK.ToolTipText = "";
            this.btnFOK.UseVisualStyleBackColor = true;
            this.btnFOK.Click += new System.EventHandler(this.btnCond_Click);
            // 
            // btnSetting
            // 
            this.btnSetting.AutoEllipsisEx = false;
            this.btnSetting.AutoZoom = false;
            this.btnSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSetting.CustomBackgroundColor = false;
            this.btnSetting.FocusedWithoutFrame = true;
            this.btnSetting.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetting.Location = new System.Drawing.Point(221, 87);
            this.btnSetting.Margin = new System.Windows.Forms.Padding(0);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSetting.SelectedEx = false;
            this.btnSetting.Size = new System.Drawing.Size(21, 21);
            this.btnSetting.TabIndex = 62;
            this.btnSetting.Text = "設定";
            this.btnSetting.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleLeft;
            this.btnSetting.ToolTipText = "";
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // tbQuot
            // 
            this.tbQuot.AllowUserToAddRows = false;
            this.tbQuot.AllowUserToDeleteRows = false;
            this.tbQuot.AllowUserToResizeColumns = false;
            this.tbQuot.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbQuot.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tbQuot.AutoZoom = false;
            this.tbQuot.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.tbQuot.BackgroundColor = System.Drawing.Color.White;
            this.tbQuot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbQuot.CellPaddingSize = new System.Drawing.SizeF(0F, 0F);
            this.tbQuot.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tbQuot.DefaultCellStyle = dataGridViewCellStyle2;
            this.tbQuot.EnableHeadersVisualStyles = false;
            this.tbQuot.EvenRowBackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.tbQuot.FillColumnsSize = true;
            this.tbQuot.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tbQuot.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tbQuot.IsModeDesigner = false;
            this.tbQuot.Location = new System.Drawing.Point(198, 1);
            this.tbQuot.Margin = new System.Windows.Forms.Padding(0);
            this.tbQuot.MultiSelect = false;
            this.tbQuot.Name = "tbQuot";
            this.tbQuot.OddRowBackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.tbQuot.ReadOnly = true;
            this.tbQuot.RowHeadersVisible = false;
            this.tbQuot.RowTemplate.Height = 24;
            this.tbQuot.RtsShowyMode = TorneNex.HTSRtsShowyMode.AllTime;
            this.tbQuot.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbQuot.Size = new System.Drawing.Size(104, 20);
            this.tbQuot.TabIndex = 61;
            fTbCell1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell1.Angle = 0F;
            fTbCell1.Attributes = ((ulong)(0));
            fTbCell1.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell1.Border = false;
            fTbCell1.ColIndex = 0;
            fTbCell1.Font = new System.Drawing.Font("微軟正黑體", 9F);
            fTbCell1.ForeColorIndex = TorneNex.HTSColorIndex.Black;
            fTbCell1.Gradient = 0;
            fTbCell1.Raw = "";
            fTbCell1.RowIndex = 0;
            fTbCell1.RtsShowyMode = TorneNex.HTSRtsShowyMode.AllTime;
            fTbCell1.RtsTime = ((long)(0));
            fTbCell1.Skip = false;
            fTbCell1.Text = "漲跌幅";
            fTbCell1.TxId = "";
            fTbCell1.TxLength = 0;
            fTbCell1.TxMode = TorneNex.HTSTxMode.Send_Recv;
            fTbCell1.TxSeqNo = 0;
            fTbCell2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell2.Angle = 0F;
            fTbCell2.Attributes = ((ulong)(97));
            fTbCell2.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell2.Border = false;
            fTbCell2.ColIndex = 1;
            fTbCell2.Font = new System.Drawing.Font("微軟正黑體", 9F);
            fTbCell2.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell2.Gradient = 0;
            fTbCell2.Raw = "";
            fTbCell2.RowIndex = 0;
            fTbCell2.RtsShowyMode = TorneNex.HTSRtsShowyMode.AllTime;
            fTbCell2.RtsTime = ((long)(0));
            fTbCell2.Skip = false;
            fTbCell2.Text = "";
            fTbCell2.TxId = "2126";
            fTbCell2.TxLength = 0;
            fTbCell2.TxMode = TorneNex.HTSTxMode.Recv_Only;
            fTbCell2.TxSeqNo = 1;
            this.tbQuot.TSettings.Cells.Add(fTbCell1);
            this.tbQuot.TSettings.Cells.Add(fTbCell2);
            fTbColumn1.Adjustment = RalvoTia.modeColumnWidthAdjustment.FillBySettings;
            fTbColumn1.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn1.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            fTbColumn1.Visible = true;
            fTbColumn1.Width = 2;
            fTbColumn2.Adjustment = RalvoTia.modeColumnWidthAdjustment.FillBySettings;
            fTbColumn2.Appearance = RalvoTia.styleAppearance.Normal;
            fTbColumn2.Font = null;
            fTbColumn2.Visible = true;
            fTbColumn2.Width = 2;
            this.tbQuot.TSettings.Cols.Add(fTbColumn1);
            this.tbQuot.TSettings.Cols.Add(fTbColumn2);
            fTbRow1.Adjustment = RalvoTia.modeRowHeightAdjustment.FillBySettings;
            fTbRow1.Appearance = RalvoTia.styleAppearance.Normal;
            fTbRow1.Height = 2;
            fTbRow1.Visible = true;
            this.tbQuot.TSettings.Rows.Add(fTbRow1);
            this.tbQuot.TxId = "@@#1011";
            this.tbQuot.TxIdValue = "";
            this.tbQuot.TxIOSeqNo = 0;
            this.tbQuot.TxMode = TorneNex.HTSTxMode.Send_Recv_Always;
            this.tbQuot.onUserPaintContent += new RalvoTia.TAxTable.eventUserPaintContent(this.tbQuot_onUserPaintContent);
            // 
            // comboSymb
            // 
            this.comboSymb.Attributes = ((ulong)(0));
            this.comboSymb.AutoTrigger = true;
            this.comboSymb.AutoZoom = false;
            this.comboSymb.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboSymb.CustomBackgroundColor = false;
            this.comboSymb.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboSymb.DropDownHeight = 154;
            this.comboSymb.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.comboSymb.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboSymb.FormattingEnabled = true;
            this.comboSymb.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboSymb.IntegralHeight = false;
            this.comboSymb.ItemHeight = 15;
            this.comboSymb.Location = new System.Drawing.Point(37, 21);
            this.comboSymb.Margin = new System.Windows.Forms.Padding(0);
            this.comboSymb.Name = "comboSymb";
            this.comboSymb.Size = new System.Drawing.Size(83, 21);
            this.comboSymb.Skip = false;
            this.comboSymb.TabIndex = 60;
            this.comboSymb.ToUpper = true;
            this.comboSymb.TxId = "1011";
            this.comboSymb.TxIOSeqNo = 5;
            this.comboSymb.TxLength = 6;
            this.comboSymb.TxMode = TorneNex.HTSTxMode.Send_Recv;
            this.comboSymb.SelectedValueChanged += new System.EventHandler(this.comboSymb_SelectedValueChanged);
            // 
            // btnSelSymb
            // 
            this.btnSelSymb.AutoEllipsisEx = false;
            this.btnSelSymb.AutoZoom = false;
            this.btnSelSymb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelSymb.CustomBackgroundColor = false;
            this.btnSelSymb.FocusedWithoutFrame = true;
            this.btnSelSymb.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnSelSymb.Location = new System.Drawing.Point(121, 21);
            this.btnSelSymb.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelSymb.Name = "btnSelSymb";
            this.btnSelSymb.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSelSymb.SelectedEx = false;
            this.btnSelSymb.Size = new System.Drawing.Size(21, 21);
            this.btnSelSymb.TabIndex = 59;
            this.btnSelSymb.Text = "選擇商品";
            this.btnSelSymb.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleLeft;
            this.btnSelSymb.ToolTipText = "";
            this.btnSelSymb.UseVisualStyleBackColor = true;
            this.btnSelSymb.Click += new System.EventHandler(this.btnSelSymb_Click);
            // 
            // tAxBtnCalc
            // 
            this.tAxBtnCalc.AutoEllipsisEx = false;
            this.tAxBtnCalc.AutoZoom = false;
            this.tAxBtnCalc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tAxBtnCalc.CustomBackgroundColor = false;
            this.tAxBtnCalc.FocusedWithoutFrame = false;
            this.tAxBtnCalc.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tAxBtnCalc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tAxBtnCalc.Location = new System.Drawing.Point(180, 64);
            this.tAxBtnCalc.Margin = new System.Windows.Forms.Padding(0);
            this.tAxBtnCalc.Name = "tAxBtnCalc";
            this.tAxBtnCalc.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.tAxBtnCalc.SelectedEx = false;
            this.tAxBtnCalc.Size = new System.Drawing.Size(40, 22);
            this.tAxBtnCalc.TabIndex = 57;
            this.tAxBtnCalc.Text = "計算";
            this.tAxBtnCalc.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.tAxBtnCalc.ToolTipText = "";
            this.tAxBtnCalc.UseVisualStyleBackColor = true;
            this.tAxBtnCalc.Click += new System.EventHandler(this.tAxBtnCalc_Click);
            // 
            // comboKind
            // 
            this.comboKind.Attributes = ((ulong)(0));
            this.comboKind.AutoTrigger = true;
            this.comboKind.AutoZoom = false;
            this.comboKind.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboKind.CustomBackgroundColor = false;
            this.comboKind.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboKind.DropDownHeight = 154;
            this.comboKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboKind.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboKind.FormattingEnabled = true;
            this.comboKind.IntegralHeight = false;
            this.comboKind.ItemHeight = 15;
            taxComboItem1.code = "0";
            taxComboItem1.image = null;
            taxComboItem1.name = "整股";
            taxComboItem1.tag = null;
            taxComboItem1.type = TorneNex.HTSMember.Stocks;
            taxComboItem2.code = "P";
            taxComboItem2.image = null;
            taxComboItem2.name = "盤後定價";
            taxComboItem2.tag = null;
            taxComboItem2.type = TorneNex.HTSMember.Stocks;
            taxComboItem3.code = "2";
            taxComboItem3.image = null;
            taxComboItem3.name = "盤後零股";
            taxComboItem3.tag = null;
            taxComboItem3.type = TorneNex.HTSMember.Stocks;
            this.comboKind.Items.AddRange(new object[] {
            taxComboItem1,
            taxComboItem2,
            taxComboItem3});
            this.comboKind.Location = new System.Drawing.Point(98, 87);
            this.comboKind.Margin = new System.Windows.Forms.Padding(0);
            this.comboKind.Name = "comboKind";
            this.comboKind.Size = new System.Drawing.Size(60, 21);
            this.comboKind.Skip = false;
            this.comboKind.TabIndex = 50;
            this.comboKind.ToUpper = true;
            this.comboKind.TxId = "";
            this.comboKind.TxIOSeqNo = 0;
            this.comboKind.TxLength = 0;
            this.comboKind.TxMode = TorneNex.HTSTxMode.Send_Recv;
            this.comboKind.SelectedIndexChanged += new System.EventHandler(this.comboKind_SelectedIndexChanged);
            // 
            // btnOrder
            // 
            this.btnOrder.AutoEllipsisEx = false;
            this.btnOrder.AutoZoom = false;
            this.btnOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOrder.CustomBackgroundColor = true;
            this.btnOrder.FocusedWithoutFrame = false;
            this.btnOrder.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnOrder.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnOrder.Location = new System.Drawing.Point(243, 87);
            this.btnOrder.Margin = new System.Windows.Forms.Padding(0);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnOrder.SelectedEx = false;
            this.btnOrder.Size = new System.Drawing.Size(56, 21);
            this.btnOrder.TabIndex = 0;
            this.btnOrder.Text = "下單";
            this.btnOrder.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnOrder.ToolTipText = "";
            this.btnOrder.UseVisualStyleBackColor = true;
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // btnSell
            // 
            this.btnSell.AutoEllipsisEx = false;
            this.btnSell.AutoZoom = false;
            this.btnSell.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSell.CustomBackgroundColor = false;
            this.btnSell.FocusedWithoutFrame = false;
            this.btnSell.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnSell.Location = new System.Drawing.Point(0, 65);
            this.btnSell.Margin = new System.Windows.Forms.Padding(0);
            this.btnSell.Name = "btnSell";
            this.btnSell.SelectedBackColor = System.Drawing.Color.DodgerBlue;
            this.btnSell.SelectedEx = false;
            this.btnSell.Size = new System.Drawing.Size(36, 43);
            this.btnSell.TabIndex = 16;
            this.btnSell.Text = "賣";
            this.btnSell.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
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
            this.btnBuy.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnBuy.Location = new System.Drawing.Point(0, 21);
            this.btnBuy.Margin = new System.Windows.Forms.Padding(0);
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.SelectedBackColor = System.Drawing.Color.Red;
            this.btnBuy.SelectedEx = false;
            this.btnBuy.Size = new System.Drawing.Size(36, 43);
            this.btnBuy.TabIndex = 15;
            this.btnBuy.Text = "買";
            this.btnBuy.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnBuy.ToolTipText = "買進";
            this.btnBuy.UseVisualStyleBackColor = false;
            this.btnBuy.Click += new System.EventHandler(this.btnBuy_Click);
            // 
            // comboAcno
            // 
            this.comboAcno.Attributes = ((ulong)(0));
            this.comboAcno.AutoTrigger = false;
            this.comboAcno.AutoZoom = false;
            this.comboAcno.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboAcno.CustomBackgroundColor = false;
            this.comboAcno.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAcno.DropDownHeight = 144;
            this.comboAcno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAcno.DropDownWidth = 296;
            this.comboAcno.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.comboAcno.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboAcno.FormattingEnabled = true;
            this.comboAcno.IntegralHeight = false;
            this.comboAcno.ItemHeight = 14;
            this.comboAcno.Location = new System.Drawing.Point(0, 0);
            this.comboAcno.Margin = new System.Windows.Forms.Padding(0);
            this.comboAcno.Name = "comboAcno";
            this.comboAcno.Size = new System.Drawing.Size(197, 20);
            this.comboAcno.Skip = false;
            this.comboAcno.TabIndex = 6;
            this.comboAcno.ToUpper = true;
            this.comboAcno.TxId = "ACCNS";
            this.comboAcno.TxIOSeqNo = 2;
            this.comboAcno.TxLength = 12;
            this.comboAcno.TxMode = TorneNex.HTSTxMode.Recv_Only_Always;
            this.comboAcno.SelectedValueChanged += new System.EventHandler(this.comboAcno_SelectedValueChanged);
            // 
            // axPrice
            // 
            this.axPrice.AutoZoom = TorneNex.HtsZoomApplyMode.Custom;
            this.axPrice.AxPopupMenuSetting = ((ulong)(0));
            this.axPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.axPrice.BackColorIndex = TorneNex.HTSColorIndex.MemoFore;
            this.axPrice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.axPrice.DLL = "";
            this.axPrice.DLLInitialLoad = true;
            this.axPrice.ExtAttribute = QuaraNo.MktExtAttribute.THAMtExpr;
            this.axPrice.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.axPrice.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.axPrice.KeepPriceFlag = true;
            this.axPrice.Location = new System.Drawing.Point(37, 43);
            this.axPrice.Margin = new System.Windows.Forms.Padding(0);
            this.axPrice.Name = "axPrice";
            this.axPrice.OptionParams = "";
            this.axPrice.ProxyProp = 3;
            this.axPrice.Size = new System.Drawing.Size(262, 20);
            this.axPrice.SymbSync = TorneNex.modeSymbSync.Find;
            this.axPrice.SymbSyncCode = "";
            this.axPrice.SymbSyncId = "";
            this.axPrice.SymbSyncMarket = TorneNex.SymbMarket.Stock;
            this.axPrice.SymbSyncMarketEx = TorneNex.SymbMarket.Stock;
            this.axPrice.SysPalette = true;
            this.axPrice.TabIndex = 79;
            this.axPrice.TPriceFlagButton = 15941UL;
            this.axPrice.TriggerMode = TorneNex.TriMode.Both;
            this.axPrice.TxCode = "";
            this.axPrice.TxPath = TorneNex.HTSTxPath.Default;
            this.axPrice.TxState = ((byte)(2));
            this.axPrice.onPriceClickChanged += new QuaraNo.TAxPrice.eventPriceChanged(this.axPrice_onPriceClickChanged);
            this.axPrice.onPriceChanged += new QuaraNo.TAxPrice.eventPriceChanged(this.axPrice_onPriceChanged);
            this.axPrice.onAfterTxReceive += new TorneNex.eventTxTransaction(this.axPrice_onAfterTxReceive);
            // 
            // axQty
            // 
            this.axQty.AutoZoom = TorneNex.HtsZoomApplyMode.Custom;
            this.axQty.AxPopupMenuSetting = ((ulong)(0));
            this.axQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.axQty.BackColorIndex = TorneNex.HTSColorIndex.MemoFore;
            this.axQty.DLL = "";
            this.axQty.DLLInitialLoad = true;
            this.axQty.ExtAttribute = QuaraNo.MktExtAttribute.THAMtExpr;
            this.axQty.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.axQty.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.axQty.Location = new System.Drawing.Point(221, 64);
            this.axQty.Margin = new System.Windows.Forms.Padding(0);
            this.axQty.MinimumValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.axQty.Name = "axQty";
            this.axQty.OptionParams = "";
            this.axQty.ProxyProp = 1;
            this.axQty.Size = new System.Drawing.Size(78, 22);
            this.axQty.SymbSync = TorneNex.modeSymbSync.Find;
            this.axQty.SymbSyncCode = "";
            this.axQty.SymbSyncId = "$.ORDER.QTY.$";
            this.axQty.SymbSyncMarket = TorneNex.SymbMarket.Stock;
            this.axQty.SymbSyncMarketEx = TorneNex.SymbMarket.Stock;
            this.axQty.SysPalette = true;
            this.axQty.TabIndex = 56;
            this.axQty.TriggerMode = TorneNex.TriMode.Both;
            this.axQty.TxCode = "";
            this.axQty.TxPath = TorneNex.HTSTxPath.None;
            this.axQty.TxState = ((byte)(2));
            // 
            // TX_SquareDivision
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.axPrice);
            this.Controls.Add(this.labelSymbol);
            this.Controls.Add(this.labelPrice2);
            this.Controls.Add(this.labelPrice1);
            this.Controls.Add(this.UpDnOrderPrice);
            this.Controls.Add(this.comboType);
            this.Controls.Add(this.btnROD);
            this.Controls.Add(this.btnIOC);
            this.Controls.Add(this.btnFOK);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.tbQuot);
            this.Controls.Add(this.comboSymb);
            this.Controls.Add(this.btnSelSymb);
            this.Controls.Add(this.tAxBtnCalc);
            this.Controls.Add(this.axQty);
            this.Controls.Add(this.comboKind);
            this.Controls.Add(this.btnOrder);
            this.Controls.Add(this.btnSell);
            this.Controls.Add(this.btnBuy);
            this.Controls.Add(this.comboAcno);
            this.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TX_SquareDivision";
            this.ProxyProp = 15;
            this.Size = new System.Drawing.Size(300, 218);
            this.SymbSyncMarket = TorneNex.SymbMarket.Stock;
            this.TxCode = "pibopoop";
            this.TxPath = TorneNex.HTSTxPath.Default;
            ((System.ComponentModel.ISupportInitialize)(this.UpDnOrderPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQuot)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
