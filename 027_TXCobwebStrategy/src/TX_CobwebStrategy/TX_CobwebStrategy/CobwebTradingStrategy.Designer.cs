namespace Cobweb
{
    partial class CobwebTradingStrategy
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置（dispose）受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager 
                resources = 
                    new System.ComponentModel.
                        ComponentResourceManager(typeof(Cobweb.
                            CobwebTradingStrategy));
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = 
                new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = 
                new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.TAxComboItem taxComboItem1 = 
                new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem2 = 
                new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem3 = 
                new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem4 = 
                new TorneNex.TAxComboItem();
            this.btnStartup = new RalvoTia.TAxButton();
            this.btnStop = new RalvoTia.TAxButton();
            this.labAcno = new System.Windows.Forms.Label();
            this.comboAcno = new RalvoTia.TAxComboBox();
            this.labMsg = new System.Windows.Forms.Label();
            this.btnStrategyPage = new RalvoTia.TAxButton();
            this.btnRptPage = new RalvoTia.TAxButton();
            this.gridStrategy = new QuaraNo.TAxGridEx();
            this.colGradient = 
                new RalvoTia.TAxGridTextBoxColumn();
            this.colPrc = new RalvoTia.TAxGridTextBoxColumn();
            this.colTick = 
                new RalvoTia.TAxGridExNumericSpinColumn();
            this.colQty = 
                new QuaraNo.TAxGridExAmountColumn();
            this.timerTask = new System.Windows.Forms.Timer(this.components);
            this.btnRefresh = new RalvoTia.TAxButton();
            this.btnField = new RalvoTia.TAxButton();
            this.Strategy = new Cobweb.GradientColorPanel();
            this.OQty = new QuaraNo.TAxAmount();
            this.labSymbName = new System.Windows.Forms.Label();
            this.Down = new RalvoTia.TAxButton();
            this.Up = new RalvoTia.TAxButton();
            this.comboCommDate = new RalvoTia.TAxComboBox();
            this.textSymb = new System.Windows.Forms.TextBox();
            this.btnCreateStrategy = new RalvoTia.TAxButton();
            this.labQty = new System.Windows.Forms.Label();
            this.labTick = new System.Windows.Forms.Label();
            this.labGradient = new System.Windows.Forms.Label();
            this.TickNum = new System.Windows.Forms.NumericUpDown();
            this.labPlace = new System.Windows.Forms.Label();
            this.QuotSync = new System.Windows.Forms.CheckBox();
            this.labBPrc = new System.Windows.Forms.Label();
            this.Gradient = new System.Windows.Forms.NumericUpDown();
            this.BasePrc = new QuaraNo.TAxPrice();
            this.comboCommodity = new RalvoTia.TAxComboBox();
            this.labSymb = new System.Windows.Forms.Label();
            this.OffsetSetting = new Cobweb.GradientColorPanel();
            this.spinOffStopTime = new System.Windows.Forms.NumericUpDown();
            this.cbOffStopTime = new System.Windows.Forms.CheckBox();
            this.spinOffStopLoss = new System.Windows.Forms.NumericUpDown();
            this.cbOffStopLoss = new System.Windows.Forms.CheckBox();
            this.spinOffStopProfit = new System.Windows.Forms.NumericUpDown();
            this.Offset = new System.Windows.Forms.CheckBox();
            this.cbOffStopProfit = new System.Windows.Forms.CheckBox();
            this.OverallRisk = new Cobweb.GradientColorPanel();
            this.labORiskMsg = new System.Windows.Forms.Label();
            this.spinORStopLoss = new System.Windows.Forms.NumericUpDown();
            this.comboORStopLoss = new RalvoTia.TAxComboBox();
            this.cbORStopLoss = new System.Windows.Forms.CheckBox();
            this.spinORStopProfit = new System.Windows.Forms.NumericUpDown();
            this.comboORStopProfit = new RalvoTia.TAxComboBox();
            this.cbORStopProfit = new System.Windows.Forms.CheckBox();
            this.ORisk = new System.Windows.Forms.CheckBox();
            this.panelDateTime = new Cobweb.GradientColorPanel();
            this.dtEndTime = new System.Windows.Forms.DateTimePicker();
            this.dtEndDate = new System.Windows.Forms.DateTimePicker();
            this.labEndDT = new System.Windows.Forms.Label();
            this.dtBeginTime = new System.Windows.Forms.DateTimePicker();
            this.dtBeginDate = new System.Windows.Forms.DateTimePicker();
            this.labBeginDT = new System.Windows.Forms.Label();
            this.labDT = new System.Windows.Forms.Label();
            ((System.ComponentModel.
                ISupportInitialize)(this.gridStrategy)).BeginInit();
            this.Strategy.SuspendLayout();
            ((System.ComponentModel.
                ISupportInitialize)(this.TickNum)).BeginInit();
            ((System.ComponentModel.
                ISupportInitialize)(this.Gradient)).BeginInit();
            this.OffsetSetting.SuspendLayout();
            ((System.ComponentModel.
                ISupportInitialize)(this.spinOffStopTime)).BeginInit();
            ((System.ComponentModel.
                ISupportInitialize)(this.spinOffStopLoss)).BeginInit();
            ((System.ComponentModel.
                ISupportInitialize)(this.spinOffStopProfit)).BeginInit();
            this.OverallRisk.SuspendLayout();
            ((System.ComponentModel.
                ISupportInitialize)(this.spinORStopLoss)).BeginInit();
            ((System.ComponentModel.
                ISupportInitialize)(this.spinORStopProfit)).BeginInit();
            this.panelDateTime.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnStartup
            // 
            this.btnStartup.AutoEllipsisEx = false;
            this.btnStartup.AutoZoom = false;
            this.btnStartup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStartup.CustomBackgroundColor = false;
            this.btnStartup.FocusedWithoutFrame = true;
            this.btnStartup.Location = new System.Drawing.Point(0, 0);
            this.btnStartup.Margin = new System.Windows.Forms.Padding(0);
            this.btnStartup.Name = "btnStartup";
            this.btnStartup.SelectedBackColor = 
                System.Drawing.Color.FromArgb(((int)(((byte)(242)))), 
                ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnStartup.SelectedEx = false;
            this.btnStartup.Size = new System.Drawing.Size(162, 24);
            this.btnStartup.TabIndex = 1;
            this.btnStartup.Text = "啟動";
            this.btnStartup.TextAlignEx = 
                RalvoTia.
                AxButtonTextAlignment.MIDDLECENTER;
            this.btnStartup.ToolTipText = "啟動策略";
            this.btnStartup.UseVisualStyleBackColor = true;
            this.btnStartup.Click += 
                new System.EventHandler(this.btnStartup_Click);
            // 
            // btnStop
            // 
            this.btnStop.AutoEllipsisEx = false;
            this.btnStop.AutoZoom = false;
            this.btnStop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStop.CustomBackgroundColor = false;
            this.btnStop.FocusedWithoutFrame = true;
            this.btnStop.Location = new System.Drawing.Point(164, 0);
            this.btnStop.Margin = new System.Windows.Forms.Padding(0);
            this.btnStop.Name = "btnStop";
            this.btnStop.SelectedBackColor = 
                System.Drawing.Color.FromArgb(((int)(((byte)(242)))), 
                ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnStop.SelectedEx = false;
            this.btnStop.Size = new System.Drawing.Size(162, 24);
            this.btnStop.TabIndex = 2;
            this.btnStop.Text = "停止";
            this.btnStop.TextAlignEx = 
                RalvoTia.
                AxButtonTextAlignment.MIDDLECENTER;
            this.btnStop.ToolTipText = "停止策略";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += 
                new System.EventHandler(this.btnStop_Click);
            // 
            // labAcno
            // 
            this.labAcno.AutoSize = true;
            this.labAcno.Location = new System.Drawing.Point(0, 28);
            this.labAcno.Name = "labAcno";
            this.labAcno.Size = new System.Drawing.Size(39, 19);
            this.labAcno.TabIndex = 3;
            this.labAcno.Text = "帳號";
            // 
            // comboAcno
            // 
            this.comboAcno.Attributes = ((ulong)(0ul));
            this.comboAcno.AutoTrigger = true;
            this.comboAcno.AutoZoom = false;
            this.comboAcno.BackColorIndex = 
                ((TorneNex.HTSColorIndex)(-1));
            this.comboAcno.CustomBackgroundColor = false;
            this.comboAcno.DrawMode = 
                System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAcno.DropDownStyle = 
                System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAcno.ForeColorIndex = 
                ((TorneNex.HTSColorIndex)(-1));
            this.comboAcno.FormattingEnabled = true;
            this.comboAcno.ItemHeight = 18;
            this.comboAcno.Location = new System.Drawing.Point(42, 26);
            this.comboAcno.Margin = new System.Windows.Forms.Padding(0);
            this.comboAcno.Name = "comboAcno";
            this.comboAcno.Size = new System.Drawing.Size(284, 24);
            this.comboAcno.Skip = false;
            this.comboAcno.TabIndex = 4;
            this.comboAcno.ToUpper = true;
            this.comboAcno.TxId = "ACCNF";
            this.comboAcno.TxIOSeqNo = 0;
            this.comboAcno.TxLength = 0;
            this.comboAcno.TxMode = 
                TorneNex.HTSTxMode.PreRcvEnabled;
            this.comboAcno.SelectedIndexChanged += 
                new System.EventHandler(this.comboAcno_SelectedIndexChanged);
            // 
            // labMsg
            // 
            this.labMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.labMsg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), 
                ((int)(((byte)(216)))), ((int)(((byte)(0)))));
            this.labMsg.BorderStyle = 
                System.Windows.Forms.BorderStyle.FixedSingle;
            this.labMsg.Font = new System.Drawing.Font("微軟正黑體", 
                11.25F, 
                    (
                        (System.Drawing.FontStyle)(
                            (System.Drawing.FontStyle.Bold))), 
                            System.Drawing.GraphicsUnit.Point, 
                            ((byte)(136)));
            this.labMsg.Location = new System.Drawing.Point(328, 0);
            this.labMsg.Margin = new System.Windows.Forms.Padding(0);
            this.labMsg.Name = "labMsg";
            this.labMsg.Size = new System.Drawing.Size(572, 24);
            this.labMsg.TabIndex = 7;
            this.labMsg.TextAlign = 
                System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnStrategyPage
            // 
            this.btnStrategyPage.AutoEllipsisEx = false;
            this.btnStrategyPage.AutoZoom = false;
            this.btnStrategyPage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStrategyPage.CustomBackgroundColor = false;
            this.btnStrategyPage.FocusedWithoutFrame = true;
            this.btnStrategyPage.Location = new System.Drawing.Point(328, 26);
            this.btnStrategyPage.Margin = new System.Windows.Forms.Padding(0);
            this.btnStrategyPage.Name = "btnStrategyPage";
            this.btnStrategyPage.SelectedBackColor = 
                System.Drawing.Color.FromArgb(((int)(((byte)(184)))), 
                ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.btnStrategyPage.SelectedEx = true;
            this.btnStrategyPage.Size = new System.Drawing.Size(120, 24);
            this.btnStrategyPage.TabIndex = 8;
            this.btnStrategyPage.Text = "商品設定";
            this.btnStrategyPage.TextAlignEx = 
                RalvoTia.
                AxButtonTextAlignment.MIDDLECENTER;
            this.btnStrategyPage.ToolTipText = "";
            this.btnStrategyPage.UseVisualStyleBackColor = true;
            this.btnStrategyPage.Click += 
                new System.EventHandler(this.btnStrategyPage_Click);
            // 
            // btnRptPage
            // 
            this.btnRptPage.AutoEllipsisEx = false;
            this.btnRptPage.AutoZoom = false;
            this.btnRptPage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRptPage.CustomBackgroundColor = false;
            this.btnRptPage.FocusedWithoutFrame = true;
            this.btnRptPage.Location = new System.Drawing.Point(450, 26);
            this.btnRptPage.Margin = new System.Windows.Forms.Padding(0);
            this.btnRptPage.Name = "btnRptPage";
            this.btnRptPage.SelectedBackColor = 
                System.Drawing.Color.FromArgb(((int)(((byte)(184)))), 
                ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.btnRptPage.SelectedEx = false;
            this.btnRptPage.Size = new System.Drawing.Size(120, 24);
            this.btnRptPage.TabIndex = 9;
            this.btnRptPage.Text = "回報";
            this.btnRptPage.TextAlignEx = 
                RalvoTia.
                AxButtonTextAlignment.MIDDLECENTER;
            this.btnRptPage.ToolTipText = "";
            this.btnRptPage.UseVisualStyleBackColor = true;
            this.btnRptPage.Click += 
                new System.EventHandler(this.btnRptPage_Click);
            // 
            // gridStrategy
            // 
            this.gridStrategy.AllowUserToAddRows = false;
            this.gridStrategy.AllowUserToDeleteRows = false;
            this.gridStrategy.AllowUserToOrderColumns = true;
            this.gridStrategy.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = 
                System.Drawing.Color.FromArgb(((int)(((byte)(0)))), 
                ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridStrategy.AlternatingRowsDefaultCellStyle = 
                dataGridViewCellStyle1;
            this.gridStrategy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.gridStrategy.AutoZoom = false;
            this.gridStrategy.BackColorIndex = TorneNex.
                HTSColorIndex.HTS_MAIN_BK;
            this.gridStrategy.BackgroundColor = 
                System.Drawing.Color.FromArgb(((int)(((byte)(0)))), 
                ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridStrategy.BorderStyle = 
                System.Windows.Forms.BorderStyle.None;
            this.gridStrategy.CellBorderStyle = 
                System.Windows.Forms.DataGridViewCellBorderStyle.
                SingleVertical;
            this.gridStrategy.CellPaddingSize = new 
                    System.Drawing.SizeF(8F, 0F);
            this.gridStrategy.ColumnHeadersBorderStyle =
                System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment =
                System.Windows.Forms.
                    DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = 
                System.Drawing.Color.FromArgb(((int)(((byte)(0)))), 
                ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 
                11.25F, 
                    ((System.Drawing.FontStyle)(
                        ((System.Drawing.FontStyle.Regular)))), 
                        ((System.Drawing.GraphicsUnit)(
                            ((System.Drawing.GraphicsUnit.Point)))), 
                            ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = 
                System.Drawing.Color.FromArgb(((int)(((byte)(255)))), 
                ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = 
                System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = 
                System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = 
                System.Windows.Forms.DataGridViewTriState.True;
            this.gridStrategy.ColumnHeadersDefaultCellStyle = 
                dataGridViewCellStyle2;
            this.gridStrategy.ColumnHeadersHeight = 24;
            this.gridStrategy.Columns.AddRange(new 
                    System.Windows.Forms.DataGridViewColumn[] {
            this.colGradient,
            this.colPrc,
            this.colTick,
            this.colQty});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.
                DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = 
                System.Drawing.Color.FromArgb(((int)(((byte)(0)))), 
                ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 
                11.25F, 
                    ((System.Drawing.FontStyle)(
                        ((System.Drawing.FontStyle.Regular)))), 
                        ((System.Drawing.GraphicsUnit)(
                            ((System.Drawing.GraphicsUnit.Point)))), 
                            ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = 
                System.Drawing.Color.FromArgb(((int)(((byte)(255)))), 
                ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = 
                System.Drawing.Color.FromArgb(((int)(((byte)(0)))), 
                ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = 
                System.Drawing.Color.FromArgb(((int)(((byte)(255)))), 
                ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.WrapMode = 
                System.Windows.Forms.DataGridViewTriState.False;
            this.gridStrategy.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridStrategy.EnableHeadersVisualStyles = false;
            this.gridStrategy.EvenRowBackColorIndex = 
                TorneNex.HTSColorIndex.HTS_MAIN_BK;
            this.gridStrategy.FieldSettingExtName = "";
            this.gridStrategy.FillColumnsSize = true;
            this.gridStrategy.Font = new System.Drawing.Font("微軟正黑體", 
                11.25F, 
                    ((System.Drawing.FontStyle)(
                        ((System.Drawing.FontStyle.Regular)))), 
                        ((System.Drawing.GraphicsUnit)(
                            ((System.Drawing.GraphicsUnit.Point)))), 
                            ((byte)(136)));
            this.gridStrategy.GridColor = 
                System.Drawing.Color.FromArgb(((int)(((byte)(102)))), 
                ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridStrategy.HeadBackColorIndex = 
                ((TorneNex.HTSColorIndex)(146));
            this.gridStrategy.HeadForeColorIndex = TorneNex.
                HTSColorIndex.HTS_MAIN_WHITE;
            this.gridStrategy.KeepPrevPage = false;
            this.gridStrategy.Location = new System.Drawing.Point(328, 142);
            this.gridStrategy.Margin = new System.Windows.Forms.Padding(0);
            this.gridStrategy.MaxRows = 100;
            this.gridStrategy.MergeHeader.RowCount = 1;
            this.gridStrategy.MultiSelect = false;
            this.gridStrategy.Name = "gridStrategy";
            this.gridStrategy.OddRowBackColorIndex = 
                TorneNex.HTSColorIndex.HTS_MAIN_BK;
            this.gridStrategy.PageScroll = false;
            this.gridStrategy.PageUpReSend = true;
            this.gridStrategy.RowHeadersVisible = false;
            this.gridStrategy.RowTemplate.Height = 24;
            this.gridStrategy.RtsShowyMode = 
                TorneNex.HTSRtsShowyMode.ModifyOmit;
            this.gridStrategy.RtsSymbolCode = "";
            this.gridStrategy.RtsUpdateMode = 
                RalvoTia.HTSRtsMode.RTS_ONLY;
            this.gridStrategy.SelectionMode = 
                System.Windows.Forms.DataGridViewSelectionMode.
                FullRowSelect;
            this.gridStrategy.SelectionStyle = TorneNex.
                HTSSelectionStyle.RowSelect;
            this.gridStrategy.Size = new System.Drawing.Size(572, 558);
            this.gridStrategy.SortColName = "";
            this.gridStrategy.SortDir = ((byte)(0));
            this.gridStrategy.TabIndex = 12;
            this.gridStrategy.TxId = "";
            this.gridStrategy.TxIOSeqNo = 0;
            this.gridStrategy.TxMode = 
                TorneNex.HTSTxMode.PreRcvEnabled;
            this.gridStrategy.VisibleRows = 30;
            this.gridStrategy.onValueManualChanging += 
                new RalvoTia.TAxGrid.eventValueManualChanging
                (this.gridStrategy_onValueManualChanging);
            this.gridStrategy.onValueManualChanged += 
                new RalvoTia.TAxGrid.eventValueManualChanged
                (this.gridStrategy_onValueManualChanged);
            // 
            // colGradient
            // 
            this.colGradient.Adjustment = 
                RalvoTia.modeColumnWidthAdjustment.ColumnWidth;
            this.colGradient.Attributes = ((ulong)(0ul));
            this.colGradient.BackColorIndex = 
                ((TorneNex.HTSColorIndex)(-1));
            this.colGradient.BaseFont = baseFontInfo1;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.
                DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 
                11.25F, 
                     System.Drawing.FontStyle.Regular, 
                     System.Drawing.GraphicsUnit.Point, 
                     ((byte)(0)));
            this.colGradient.DefaultCellStyle = dataGridViewCellStyle4;
            this.colGradient.EditAttribute = 0;
            this.colGradient.Filter = "";
            this.colGradient.ForeColorIndex = 
                ((TorneNex.HTSColorIndex)(-1));
            this.colGradient.HeaderImage = ((System.Drawing.Image)(null));
            this.colGradient.HeaderText = "階層";
            this.colGradient.Name = "colGradient";
            this.colGradient.ReadOnly = true;
            this.colGradient.RtsCode = false;
            this.colGradient.Skip = false;
            this.colGradient.SortMode = 
                System.Windows.Forms.DataGridViewColumnSortMode.
                NotSortable;
            this.colGradient.TxId = "";
            this.colGradient.TxIdMulti = "";
            this.colGradient.TxLength = 0;
            this.colGradient.Width = 44;
            // 
            // colPrc
            // 
            this.colPrc.Adjustment = 
                RalvoTia.modeColumnWidthAdjustment.Percentage;
            this.colPrc.Attributes = ((ulong)(0ul));
            this.colPrc.BackColorIndex = 
                ((TorneNex.HTSColorIndex)(-1));
            this.colPrc.BaseFont = baseFontInfo2;
            dataGridViewCellStyle5.Alignment = 
                System.Windows.Forms.DataGridViewContentAlignment.
                MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 
                11.25F, 
                    System.Drawing.FontStyle.Regular, 
                    System.Drawing.GraphicsUnit.Point, 
                    ((byte)(0)));
            this.colPrc.DefaultCellStyle = dataGridViewCellStyle5;
            this.colPrc.EditAttribute = 0;
            this.colPrc.Filter = "";
            this.colPrc.ForeColorIndex = 
                ((TorneNex.HTSColorIndex)(-1));
            this.colPrc.HeaderImage = ((System.Drawing.Image)(null));
            this.colPrc.HeaderText = "價格";
            this.colPrc.Name = "colPrc";
            this.colPrc.ReadOnly = true;
            this.colPrc.RtsCode = false;
            this.colPrc.Skip = false;
            this.colPrc.SortMode = 
                System.Windows.Forms.DataGridViewColumnSortMode.
                NotSortable;
            this.colPrc.TxId = "";
            this.colPrc.TxIdMulti = "";
            this.colPrc.TxLength = 0;
            this.colPrc.Width = 224;
            // 
            // colTick
            // 
            this.colTick.BackColorIndex = 
                ((TorneNex.HTSColorIndex)(-1));
            this.colTick.BaseFont = baseFontInfo3;
            this.colTick.DecimalPlaces = 0;
            dataGridViewCellStyle6.Alignment = 
                System.Windows.Forms.DataGridViewContentAlignment.
                MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 
                9.75F, 
                    System.Drawing.FontStyle.Regular, 
                    System.Drawing.GraphicsUnit.Point, 
                    ((byte)(0)));
            dataGridViewCellStyle6.NullValue = 
                ((object)(resources.GetObject("dataGridViewCellStyle12.NullValue")));
            this.colTick.DefaultCellStyle = dataGridViewCellStyle6;
            this.colTick.EditAttribute = 0;
            this.colTick.ForeColorIndex = 
                ((TorneNex.HTSColorIndex)(-1));
            this.colTick.HeaderImage = ((System.Drawing.Image)(null));
            this.colTick.HeaderText = "Tick數";
            this.colTick.Increment = 
                new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.colTick.Maximum = 
                new decimal(new int[] {
            999,
                0,
                0,
                0});
            this.colTick.Minimum = 
                new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.colTick.Name = "colTick";
            this.colTick.Resizable = 
                System.Windows.Forms.DataGridViewTriState.False;
            this.colTick.Width = 140;
            this.colTick.WidthEx = 140;
            // 
            // colQty
            // 
            this.colQty.BackColorIndex = 
                ((TorneNex.HTSColorIndex)(-1));
            this.colQty.BaseFont = baseFontInfo4;
            dataGridViewCellStyle7.Alignment = 
                System.Windows.Forms.DataGridViewContentAlignment.
                MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微軟正黑體", 
                9F, 
                    System.Drawing.FontStyle.Regular, 
                    System.Drawing.GraphicsUnit.Point, 
                    ((byte)(136)));
            dataGridViewCellStyle7.NullValue = 
                ((object)(resources.GetObject("dataGridViewCellStyle13.NullValue")));
            this.colQty.DefaultCellStyle = dataGridViewCellStyle7;
            this.colQty.EditAttribute = 0;
            this.colQty.ForeColorIndex = 
                ((TorneNex.HTSColorIndex)(-1));
            this.colQty.HeaderImage = ((System.Drawing.Image)(null));
            this.colQty.HeaderText = "口數";
            this.colQty.Name = "colQty";
            this.colQty.Resizable = 
                System.Windows.Forms.DataGridViewTriState.False;
            this.colQty.Width = 160;
            this.colQty.WidthEx = 160;
            // 
            // timerTask
            // 
            this.timerTask.Interval = 1;
            this.timerTask.Tick += 
                new System.EventHandler(this.timerTask_Tick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.AutoEllipsisEx = false;
            this.btnRefresh.AutoZoom = false;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.CustomBackgroundColor = false;
            this.btnRefresh.FocusedWithoutFrame = true;
            this.btnRefresh.Location = new System.Drawing.Point(597, 26);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.SelectedBackColor = 
                System.Drawing.Color.FromArgb(((int)(((byte)(242)))), 
                ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnRefresh.SelectedEx = false;
            this.btnRefresh.Size = new System.Drawing.Size(26, 24);
            this.btnRefresh.TabIndex = 18;
            this.btnRefresh.TextAlignEx = 
                RalvoTia.
                AxButtonTextAlignment.MIDDLELEFTINDENT;
            this.btnRefresh.ToolTipText = "重新查詢";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Visible = false;
            this.btnRefresh.Click += 
                new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnField
            // 
            this.btnField.AutoEllipsisEx = false;
            this.btnField.AutoZoom = false;
            this.btnField.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnField.CustomBackgroundColor = false;
            this.btnField.FocusedWithoutFrame = true;
            this.btnField.Location = new System.Drawing.Point(572, 26);
            this.btnField.Margin = new System.Windows.Forms.Padding(0);
            this.btnField.Name = "btnField";
            this.btnField.SelectedBackColor = 
                System.Drawing.Color.FromArgb(((int)(((byte)(242)))), 
                ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnField.SelectedEx = false;
            this.btnField.Size = new System.Drawing.Size(26, 24);
            this.btnField.TabIndex = 19;
            this.btnField.TextAlignEx = 
                RalvoTia.
                AxButtonTextAlignment.MIDDLELEFTINDENT;
            this.btnField.ToolTipText = "欄位編輯";
            this.btnField.UseVisualStyleBackColor = true;
            this.btnField.Visible = false;
            this.btnField.Click += 
                new System.EventHandler(this.btnField_Click);
            // 
            // Strategy
            // 
            this.Strategy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.Strategy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), 
                ((int)(((byte)(253)))), ((int)(((byte)(0)))));
            this.Strategy.BorderStyle = 
                System.Windows.Forms.BorderStyle.FixedSingle;
            this.Strategy.Controls.Add(this.OQty);
            this.Strategy.Controls.Add(this.labSymbName);
            this.Strategy.Controls.Add(this.Down);
            this.Strategy.Controls.Add(this.Up);
            this.Strategy.Controls.Add(this.comboCommDate);
            this.Strategy.Controls.Add(this.textSymb);
            this.Strategy.Controls.Add(this.btnCreateStrategy);
            this.Strategy.Controls.Add(this.labQty);
            this.Strategy.Controls.Add(this.labTick);
            this.Strategy.Controls.Add(this.labGradient);
            this.Strategy.Controls.Add(this.TickNum);
            this.Strategy.Controls.Add(this.labPlace);
            this.Strategy.Controls.Add(this.QuotSync);
            this.Strategy.Controls.Add(this.labBPrc);
            this.Strategy.Controls.Add(this.Gradient);
            this.Strategy.Controls.Add(this.BasePrc);
            this.Strategy.Controls.Add(this.comboCommodity);
            this.Strategy.Controls.Add(this.labSymb);
            this.Strategy.Location = new System.Drawing.Point(328, 52);
            this.Strategy.Margin = new System.Windows.Forms.Padding(0);
            this.Strategy.Name = "Strategy";
            this.Strategy.Size = new System.Drawing.Size(572, 88);
            this.Strategy.TabIndex = 10;
            // 
            // OQty
            // 
            this.OQty.AutoZoom = 
                TorneNex.HtsZoomApplyMode.AllowSync;
            this.OQty.AxPopupMenuSetting = ((ulong)(0ul));
            this.OQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), 
                ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.OQty.BackColorIndex = TorneNex.
                HTSColorIndex.HTS_MAIN_BK;
            this.OQty.DLL = "";
            this.OQty.DLLInitialLoad = true;
            this.OQty.ExtAttribute = 
                QuaraNo.MktExtAttribute.UDF_BACK_COLOR;
            this.OQty.Font = new System.Drawing.Font("微軟正黑體", 
                9.75F, 
                    System.Drawing.FontStyle.Regular, 
                    System.Drawing.GraphicsUnit.Point, 
                    ((byte)(136)));
            this.OQty.ForeColorIndex = 
                ((TorneNex.HTSColorIndex)(-1));
            this.OQty.Location = new System.Drawing.Point(269, 57);
            this.OQty.Margin = new System.Windows.Forms.Padding(0);
            this.OQty.MinimumValue = 
                new decimal(new int[] {
            1,
            0,
            0,
                0});
            this.OQty.Name = "OQty";
            this.OQty.OptionParams = "";
            this.OQty.ProxyProp = 1;
            this.OQty.Size = new System.Drawing.Size(92, 25);
            this.OQty.SymbSync = 
                TorneNex.modeSymbSync.NotifyCodesControl;
            this.OQty.SymbSyncCode = "";
            this.OQty.SymbSyncId = "$.COBWEB.QTY.$";
            this.OQty.SymbSyncMarket = 
                TorneNex.SymbMarket.StockFuture;
            this.OQty.SymbSyncMarketEx = 
                ((TorneNex.SymbMarket)(((
                    TorneNex.SymbMarket.StockFuture | TorneNex.
                        SymbMarket.StockFutureEx))));
            this.OQty.SysPalette = true;
            this.OQty.TabIndex = 25;
            this.OQty.TriggerMode = TorneNex.TriMode.Trigger;
            this.OQty.TxCode = "";
            this.OQty.TxPath = TorneNex.HTSTxPath.None;
            this.OQty.TxState = ((byte)(2));
            // 
            // labSymbName
            // 
            this.labSymbName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.labSymbName.BackColor = System.Drawing.Color.Transparent;
            this.labSymbName.BorderStyle = 
                System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSymbName.Font = new System.Drawing.Font("微軟正黑體", 
                11.25F, System.Drawing.FontStyle.Bold, 
                    System.Drawing.GraphicsUnit.Point, 
                    ((byte)(136)));
            this.labSymbName.ForeColor = System.Drawing.Color.Blue;
            this.labSymbName.Location = new System.Drawing.Point(357, 2);
            this.labSymbName.Name = "labSymbName";
            this.labSymbName.Size = new System.Drawing.Size(211, 25);
            this.labSymbName.TabIndex = 24;
            this.labSymbName.TextAlign = 
                System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Down
            // 
            this.Down.AutoEllipsisEx = false;
            this.Down.AutoZoom = false;
            this.Down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Down.CustomBackgroundColor = false;
            this.Down.FocusedWithoutFrame = false;
            this.Down.Location = new System.Drawing.Point(478, 29);
            this.Down.Margin = new System.Windows.Forms.Padding(0);
            this.Down.Name = "Down";
            this.Down.SelectedBackColor = System.Drawing.Color.Green;
            this.Down.SelectedEx = false;
            this.Down.Size = new System.Drawing.Size(90, 25);
            this.Down.TabIndex = 23;
            this.Down.Text = "下跌";
            this.Down.TextAlignEx = 
                RalvoTia.
                AxButtonTextAlignment.MIDDLECENTER;
            this.Down.ToolTipText = "下跌(買方)";
            this.Down.UseVisualStyleBackColor = true;
            this.Down.Click += 
                new System.EventHandler(this.Direction_Click);
            // 
            // Up
            // 
            this.Up.AutoEllipsisEx = false;
            this.Up.AutoZoom = false;
            this.Up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Up.CustomBackgroundColor = false;
            this.Up.FocusedWithoutFrame = false;
            this.Up.Location = new System.Drawing.Point(387, 29);
            this.Up.Margin = new System.Windows.Forms.Padding(0);
            this.Up.Name = "Up";
            this.Up.SelectedBackColor = 
                System.Drawing.Color.FromArgb(((int)(((byte)(255)))), 
                ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.Up.SelectedEx = false;
            this.Up.Size = new System.Drawing.Size(90, 25);
            this.Up.TabIndex = 22;
            this.Up.Text = "上漲";
            this.Up.TextAlignEx = 
                RalvoTia.
                AxButtonTextAlignment.MIDDLECENTER;
            this.Up.ToolTipText = "上漲(賣方)";
            this.Up.UseVisualStyleBackColor = true;
            this.Up.Click += 
                new System.EventHandler(this.Direction_Click);
            // 
            // comboCommDate
            // 
            this.comboCommDate.Attributes = ((ulong)(0ul));
            this.comboCommDate.AutoTrigger = true;
            this.comboCommDate.AutoZoom = false;
            this.comboCommDate.BackColorIndex = 
                ((TorneNex.HTSColorIndex)(-1));
            this.comboCommDate.CustomBackgroundColor = false;
            this.comboCommDate.DrawMode = 
                System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboCommDate.DropDownStyle = 
                System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCommDate.ForeColorIndex = 
                ((TorneNex.HTSColorIndex)(-1));
            this.comboCommDate.FormattingEnabled = true;
            this.comboCommDate.ItemHeight = 19;
            this.comboCommDate.Location = new System.Drawing.Point(236, 2);
            this.comboCommDate.Margin = new System.Windows.Forms.Padding(0);
            this.comboCommDate.Name = "comboCommDate";
            this.comboCommDate.Size = new System.Drawing.Size(120, 25);
            this.comboCommDate.Skip = false;
            this.comboCommDate.TabIndex = 21;
            this.comboCommDate.ToUpper = true;
            this.comboCommDate.TxId = "";
            this.comboCommDate.TxIOSeqNo = 0;
            this.comboCommDate.TxLength = 0;
            this.comboCommDate.TxMode = 
                TorneNex.HTSTxMode.PreRcvEnabled;
            this.comboCommDate.SelectedIndexChanged += 
                new System.EventHandler(this.
                    comboCommDate_SelectedIndexChanged);
            // 
            // textSymb
            // 
            this.textSymb.Font = new System.Drawing.Font("微軟正黑體", 
                9.75F, 
                    System.Drawing.FontStyle.Regular, 
                    System.Drawing.GraphicsUnit.Point, 
                    ((byte)(0)));
            this.textSymb.ImeMode = 
                System.Windows.Forms.ImeMode.Disable;
            this.textSymb.Location = new System.Drawing.Point(54, 2);
            this.textSymb.Name = "textSymb";
            this.textSymb.Size = new System.Drawing.Size(60, 25);
            this.textSymb.TabIndex = 20;
            this.textSymb.TextChanged += 
                new System.EventHandler(this.textSymb_TextChanged);
            // 
            // btnCreateStrategy
            // 
            this.btnCreateStrategy.AutoEllipsisEx = false;
            this.btnCreateStrategy.AutoZoom = false;
            this.btnCreateStrategy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCreateStrategy.CustomBackgroundColor = false;
            this.btnCreateStrategy.FocusedWithoutFrame = false;
            this.btnCreateStrategy.Location = new System.Drawing.Point(387, 56);
            this.btnCreateStrategy.Margin = new System.Windows.Forms.Padding(0);
            this.btnCreateStrategy.Name = "btnCreateStrategy";
            this.btnCreateStrategy.SelectedBackColor = 
                System.Drawing.Color.FromArgb(((int)(((byte)(242)))), 
                ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnCreateStrategy.SelectedEx = false;
            this.btnCreateStrategy.Size = new System.Drawing.Size(90, 26);
            this.btnCreateStrategy.TabIndex = 19;
            this.btnCreateStrategy.Text = "建立";
            this.btnCreateStrategy.TextAlignEx = 
                RalvoTia.
                AxButtonTextAlignment.MIDDLECENTER;
            this.btnCreateStrategy.ToolTipText = "建立策略";
            this.btnCreateStrategy.UseVisualStyleBackColor = true;
            this.btnCreateStrategy.Click += 
                new System.EventHandler(this.btnCreateStrategy_Click);
            // 
            // labQty
            // 
            this.labQty.AutoSize = true;
            this.labQty.BackColor = System.Drawing.Color.Transparent;
            this.labQty.Location = new System.Drawing.Point(361, 59);
            this.labQty.Margin = new System.Windows.Forms.Padding(0);
            this.labQty.Name = "labQty";
            this.labQty.Size = new System.Drawing.Size(24, 19);
            this.labQty.TabIndex = 18;
            this.labQty.Text = "口";
            // 
            // labTick
            // 
            this.labTick.AutoSize = true;
            this.labTick.BackColor = System.Drawing.Color.Transparent;
            this.labTick.Location = new System.Drawing.Point(226, 59);
            this.labTick.Margin = new System.Windows.Forms.Padding(0);
            this.labTick.Name = "labTick";
            this.labTick.Size = new System.Drawing.Size(43, 19);
            this.labTick.TabIndex = 17;
            this.labTick.Text = "Ticks";
            // 
            // labGradient
            // 
            this.labGradient.AutoSize = true;
            this.labGradient.BackColor = System.Drawing.Color.Transparent;
            this.labGradient.Location = new System.Drawing.Point(128, 59);
            this.labGradient.Margin = new System.Windows.Forms.Padding(0);
            this.labGradient.Name = "labGradient";
            this.labGradient.Size = new System.Drawing.Size(24, 19);
            this.labGradient.TabIndex = 15;
            this.labGradient.Text = "層";
            // 
            // TickNum
            // 
            this.TickNum.Font = new System.Drawing.Font("Verdana", 
                11.25F, System.Drawing.FontStyle.Regular, 
                    System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TickNum.Location = new System.Drawing.Point(152, 56);
            this.TickNum.Margin = new System.Windows.Forms.Padding(0);
            this.TickNum.Maximum = 
                new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.TickNum.Minimum = 
                new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TickNum.Name = "TickNum";
            this.TickNum.Size = new System.Drawing.Size(74, 26);
            this.TickNum.TabIndex = 14;
            this.TickNum.Value = 
                new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labPlace
            // 
            this.labPlace.AutoSize = true;
            this.labPlace.BackColor = System.Drawing.Color.Transparent;
            this.labPlace.Location = new System.Drawing.Point(0, 59);
            this.labPlace.Margin = new System.Windows.Forms.Padding(0);
            this.labPlace.Name = "labPlace";
            this.labPlace.Size = new System.Drawing.Size(54, 19);
            this.labPlace.TabIndex = 13;
            this.labPlace.Text = "鋪　單";
            // 
            // QuotSync
            // 
            this.QuotSync.AutoSize = true;
            this.QuotSync.BackColor = System.Drawing.Color.Transparent;
            this.QuotSync.Location = new System.Drawing.Point(220, 31);
            this.QuotSync.Name = "QuotSync";
            this.QuotSync.Size = new System.Drawing.Size(118, 23);
            this.QuotSync.TabIndex = 12;
            this.QuotSync.Text = "取消行情連動";
            this.QuotSync.UseVisualStyleBackColor = false;
            // 
            // labBPrc
            // 
            this.labBPrc.AutoSize = true;
            this.labBPrc.BackColor = System.Drawing.Color.Transparent;
            this.labBPrc.Location = new System.Drawing.Point(0, 32);
            this.labBPrc.Margin = new System.Windows.Forms.Padding(0);
            this.labBPrc.Name = "labBPrc";
            this.labBPrc.Size = new System.Drawing.Size(54, 19);
            this.labBPrc.TabIndex = 11;
            this.labBPrc.Text = "基準價";
            // 
            // Gradient
            // 
            this.Gradient.Font = new System.Drawing.Font("Verdana", 
                11.25F, 
                    System.Drawing.FontStyle.Regular, 
                    System.Drawing.GraphicsUnit.Point, 
                    ((byte)(0)));
            this.Gradient.Location = new System.Drawing.Point(54, 56);
            this.Gradient.Margin = new System.Windows.Forms.Padding(0);
            this.Gradient.Maximum = 
                new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.Gradient.Minimum = 
                new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Gradient.Name = "Gradient";
            this.Gradient.Size = new System.Drawing.Size(74, 26);
            this.Gradient.TabIndex = 10;
            this.Gradient.Value = 
                new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // BasePrc
            // 
            this.BasePrc.AutoZoom = 
                TorneNex.HtsZoomApplyMode.AllowSync;
            this.BasePrc.AxPopupMenuSetting = ((ulong)(0ul));
            this.BasePrc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), 
                ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.BasePrc.BackColorIndex = TorneNex.
                HTSColorIndex.HTS_MAIN_BK;
            this.BasePrc.DLL = "";
            this.BasePrc.DLLInitialLoad = true;
            this.BasePrc.ExtAttribute = 
                QuaraNo.MktExtAttribute.UDF_BACK_COLOR;
            this.BasePrc.Font = new System.Drawing.Font("微軟正黑體", 
                9.75F, 
                    System.Drawing.FontStyle.Regular, 
                    System.Drawing.GraphicsUnit.Point, 
                    ((byte)(136)));
            this.BasePrc.ForeColorIndex = 
                ((TorneNex.HTSColorIndex)(-1));
            this.BasePrc.Location = new System.Drawing.Point(54, 29);
            this.BasePrc.Margin = new System.Windows.Forms.Padding(0);
            this.BasePrc.Name = "BasePrc";
            this.BasePrc.OptionParams = "";
            this.BasePrc.ProxyProp = 3;
            this.BasePrc.Size = new System.Drawing.Size(160, 25);
            this.BasePrc.SymbSync = 
                TorneNex.modeSymbSync.NotifyCodesControl;
            this.BasePrc.SymbSyncCode = "";
            this.BasePrc.SymbSyncId = "$.COBWEB.PRICE.$";
            this.BasePrc.SymbSyncMarket = 
                TorneNex.SymbMarket.StockFuture;
            this.BasePrc.SymbSyncMarketEx = 
                ((TorneNex.SymbMarket)(((
                    TorneNex.SymbMarket.StockFuture | TorneNex.
                        SymbMarket.StockFutureEx))));
            this.BasePrc.SysPalette = true;
            this.BasePrc.TabIndex = 2;
            this.BasePrc.TriggerMode = TorneNex.TriMode.Trigger;
            this.BasePrc.TxCode = "pibopoop";
            this.BasePrc.TxPath = TorneNex.HTSTxPath.Win32;
            this.BasePrc.TxState = ((byte)(2));
            this.BasePrc.onAfterTxReceive += 
                new TorneNex.
                    eventTxTransaction(this.BasePrc_onAfterTxReceive);
            // 
            // comboCommodity
            // 
            this.comboCommodity.Attributes = ((ulong)(0ul));
            this.comboCommodity.AutoTrigger = true;
            this.comboCommodity.AutoZoom = false;
            this.comboCommodity.BackColorIndex = 
                ((TorneNex.HTSColorIndex)(-1));
            this.comboCommodity.CustomBackgroundColor = false;
            this.comboCommodity.DrawMode = 
                System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboCommodity.DropDownStyle = 
                System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCommodity.ForeColorIndex = 
                ((TorneNex.HTSColorIndex)(-1));
            this.comboCommodity.FormattingEnabled = true;
            this.comboCommodity.ItemHeight = 19;
            this.comboCommodity.Location = new System.Drawing.Point(115, 2);
            this.comboCommodity.Margin = new System.Windows.Forms.Padding(0);
            this.comboCommodity.Name = "comboCommodity";
            this.comboCommodity.Size = new System.Drawing.Size(120, 25);
            this.comboCommodity.Skip = false;
            this.comboCommodity.TabIndex = 1;
            this.comboCommodity.ToUpper = true;
            this.comboCommodity.TxId = "";
            this.comboCommodity.TxIOSeqNo = 0;
            this.comboCommodity.TxLength = 0;
            this.comboCommodity.TxMode = 
                TorneNex.HTSTxMode.PreRcvEnabled;
            this.comboCommodity.SelectedIndexChanged += 
                new System.EventHandler(this.
                    comboCommodity_SelectedIndexChanged);
            // 
            // labSymb
            // 
            this.labSymb.AutoSize = true;
            this.labSymb.BackColor = System.Drawing.Color.Transparent;
            this.labSymb.Location = new System.Drawing.Point(0, 5);
            this.labSymb.Margin = new System.Windows.Forms.Padding(0);
            this.labSymb.Name = "labSymb";
            this.labSymb.Size = new System.Drawing.Size(54, 19);
            this.labSymb.TabIndex = 0;
            this.labSymb.Text = "商　品";
            // 
            // OffsetSetting
            // 
            this.OffsetSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), 
                ((int)(((byte)(150)))), ((int)(((byte)(255)))));
            this.OffsetSetting.BorderStyle = 
                System.Windows.Forms.BorderStyle.FixedSingle;
            this.OffsetSetting.Controls.Add(this.spinOffStopTime);
            this.OffsetSetting.Controls.Add(this.cbOffStopTime);
            this.OffsetSetting.Controls.Add(this.spinOffStopLoss);
            this.OffsetSetting.Controls.Add(this.cbOffStopLoss);
            this.OffsetSetting.Controls.Add(this.spinOffStopProfit);
            this.OffsetSetting.Controls.Add(this.Offset);
            this.OffsetSetting.Controls.Add(this.cbOffStopProfit);
            this.OffsetSetting.Location = new System.Drawing.Point(0, 253);
            this.OffsetSetting.Margin = new System.Windows.Forms.Padding(0);
            this.OffsetSetting.Name = "OffsetSetting";
            this.OffsetSetting.Size = new System.Drawing.Size(326, 118);
            this.OffsetSetting.TabIndex = 6;
            // 
            // spinOffStopTime
            // 
            this.spinOffStopTime.Enabled = false;
            this.spinOffStopTime.Font = new System.Drawing.Font("Verdana", 
                11.25F, 
                    System.Drawing.FontStyle.Regular, 
                    System.Drawing.GraphicsUnit.Point, 
                    ((byte)(0)));
            this.spinOffStopTime.Location = new System.Drawing.Point(94, 84);
            this.spinOffStopTime.Margin = new System.Windows.Forms.Padding(0);
            this.spinOffStopTime.Maximum = 
                new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.spinOffStopTime.Minimum = 
                new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinOffStopTime.Name = "spinOffStopTime";
            this.spinOffStopTime.Size = new System.Drawing.Size(120, 26);
            this.spinOffStopTime.TabIndex = 18;
            this.spinOffStopTime.Value = 
                new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cbOffStopTime
            // 
            this.cbOffStopTime.BackColor = System.Drawing.Color.Transparent;
            this.cbOffStopTime.Enabled = false;
            this.cbOffStopTime.Location = new System.Drawing.Point(4, 86);
            this.cbOffStopTime.Margin = new System.Windows.Forms.Padding(0);
            this.cbOffStopTime.Name = "cbOffStopTime";
            this.cbOffStopTime.Size = new System.Drawing.Size(266, 23);
            this.cbOffStopTime.TabIndex = 16;
            this.cbOffStopTime.Text = "時間停止　　　　　　　　　Ticks";
            this.cbOffStopTime.UseVisualStyleBackColor = false;
            this.cbOffStopTime.CheckedChanged += 
                new System.EventHandler(this.
                    cbOffStopTime_CheckedChanged);
            // 
            // spinOffStopLoss
            // 
            this.spinOffStopLoss.Enabled = false;
            this.spinOffStopLoss.Font = new System.Drawing.Font("Verdana", 
                11.25F, 
                    System.Drawing.FontStyle.Regular, 
                    System.Drawing.GraphicsUnit.Point, 
                    ((byte)(0)));
            this.spinOffStopLoss.Location = new System.Drawing.Point(94, 56);
            this.spinOffStopLoss.Margin = new System.Windows.Forms.Padding(0);
            this.spinOffStopLoss.Maximum = 
                new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.spinOffStopLoss.Minimum = 
                new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinOffStopLoss.Name = "spinOffStopLoss";
            this.spinOffStopLoss.Size = new System.Drawing.Size(120, 26);
            this.spinOffStopLoss.TabIndex = 15;
            this.spinOffStopLoss.Value = 
                new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cbOffStopLoss
            // 
            this.cbOffStopLoss.BackColor = System.Drawing.Color.Transparent;
            this.cbOffStopLoss.Enabled = false;
            this.cbOffStopLoss.Location = new System.Drawing.Point(4, 58);
            this.cbOffStopLoss.Margin = new System.Windows.Forms.Padding(0);
            this.cbOffStopLoss.Name = "cbOffStopLoss";
            this.cbOffStopLoss.Size = new System.Drawing.Size(266, 23);
            this.cbOffStopLoss.TabIndex = 13;
            this.cbOffStopLoss.Text = "停損　　　　　　　　　　　Ticks";
            this.cbOffStopLoss.UseVisualStyleBackColor = false;
            this.cbOffStopLoss.CheckedChanged += 
                new System.EventHandler(this.
                    cbOffStopLoss_CheckedChanged);
            // 
            // spinOffStopProfit
            // 
            this.spinOffStopProfit.Enabled = false;
            this.spinOffStopProfit.Font = new System.Drawing.Font("Verdana", 
                11.25F, 
                    System.Drawing.FontStyle.Regular, 
                    System.Drawing.GraphicsUnit.Point, 
                    ((byte)(0)));
            this.spinOffStopProfit.Location = new System.Drawing.Point(94, 28);
            this.spinOffStopProfit.Margin = new System.Windows.Forms.Padding(0);
            this.spinOffStopProfit.Maximum = 
                new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.spinOffStopProfit.Minimum = 
                new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinOffStopProfit.Name = "spinOffStopProfit";
            this.spinOffStopProfit.Size = new System.Drawing.Size(120, 26);
            this.spinOffStopProfit.TabIndex = 12;
            this.spinOffStopProfit.Value = 
                new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // Offset
            // 
            this.Offset.AutoSize = true;
            this.Offset.BackColor = System.Drawing.Color.Transparent;
            this.Offset.Font = new System.Drawing.Font("微軟正黑體", 
                11.25F, 
                    System.Drawing.FontStyle.Bold, 
                    System.Drawing.GraphicsUnit.Point, 
                    ((byte)(136)));
            this.Offset.Location = new System.Drawing.Point(4, 4);
            this.Offset.Margin = new System.Windows.Forms.Padding(0);
            this.Offset.Name = "Offset";
            this.Offset.Size = new System.Drawing.Size(118, 23);
            this.Offset.TabIndex = 10;
            this.Offset.Text = "出場清倉設定";
            this.Offset.UseVisualStyleBackColor = false;
            this.Offset.CheckedChanged += 
                new System.EventHandler(this.Offset_CheckedChanged);
            // 
            // cbOffStopProfit
            // 
            this.cbOffStopProfit.BackColor = System.Drawing.Color.Transparent;
            this.cbOffStopProfit.Enabled = false;
            this.cbOffStopProfit.Location = new System.Drawing.Point(4, 30);
            this.cbOffStopProfit.Margin = new System.Windows.Forms.Padding(0);
            this.cbOffStopProfit.Name = "cbOffStopProfit";
            this.cbOffStopProfit.Size = new System.Drawing.Size(266, 23);
            this.cbOffStopProfit.TabIndex = 10;
            this.cbOffStopProfit.Text = "停利　　　　　　　　　　　Ticks";
            this.cbOffStopProfit.UseVisualStyleBackColor = false;
            this.cbOffStopProfit.CheckedChanged += 
                new System.EventHandler(this.
                    cbOffStopProfit_CheckedChanged);
            // 
            // OverallRisk
            // 
            this.OverallRisk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), 
                ((int)(((byte)(159)))), ((int)(((byte)(255)))));
            this.OverallRisk.BorderStyle = 
                System.Windows.Forms.BorderStyle.FixedSingle;
            this.OverallRisk.Controls.Add(this.labORiskMsg);
            this.OverallRisk.Controls.Add(this.spinORStopLoss);
            this.OverallRisk.Controls.Add(this.comboORStopLoss);
            this.OverallRisk.Controls.Add(this.cbORStopLoss);
            this.OverallRisk.Controls.Add(this.spinORStopProfit);
            this.OverallRisk.Controls.Add(this.comboORStopProfit);
            this.OverallRisk.Controls.Add(this.cbORStopProfit);
            this.OverallRisk.Controls.Add(this.ORisk);
            this.OverallRisk.Location = new System.Drawing.Point(0, 142);
            this.OverallRisk.Margin = new System.Windows.Forms.Padding(0);
            this.OverallRisk.Name = "OverallRisk";
            this.OverallRisk.Size = new System.Drawing.Size(326, 109);
            this.OverallRisk.TabIndex = 5;
            // 
            // labORiskMsg
            // 
            this.labORiskMsg.AutoSize = true;
            this.labORiskMsg.BackColor = System.Drawing.Color.Transparent;
            this.labORiskMsg.Font = new System.Drawing.Font("微軟正黑體", 
                11.25F, System.Drawing.FontStyle.Bold, 
                    System.Drawing.GraphicsUnit.Point, 
                    ((byte)(136)));
            this.labORiskMsg.ForeColor = System.Drawing.Color.Red;
            this.labORiskMsg.Location = new System.Drawing.Point(0, 85);
            this.labORiskMsg.Name = "labORiskMsg";
            this.labORiskMsg.Size = new System.Drawing.Size(163, 19);
            this.labORiskMsg.TabIndex = 9;
            this.labORiskMsg.Text = "● 達到條件則不再委託";
            // 
            // spinORStopLoss
            // 
            this.spinORStopLoss.Enabled = false;
            this.spinORStopLoss.Font = new System.Drawing.Font("Verdana", 
                11.25F, 
                    System.Drawing.FontStyle.Regular, 
                    System.Drawing.GraphicsUnit.Point, 
                    ((byte)(0)));
            this.spinORStopLoss.Location = new System.Drawing.Point(197, 56);
            this.spinORStopLoss.Margin = new System.Windows.Forms.Padding(0);
            this.spinORStopLoss.Minimum = 
                new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinORStopLoss.Name = "spinORStopLoss";
            this.spinORStopLoss.Size = new System.Drawing.Size(120, 26);
            this.spinORStopLoss.TabIndex = 8;
            this.spinORStopLoss.Value = 
                new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // comboORStopLoss
            // 
            this.comboORStopLoss.Attributes = ((ulong)(0ul));
            this.comboORStopLoss.AutoTrigger = true;
            this.comboORStopLoss.AutoZoom = false;
            this.comboORStopLoss.BackColorIndex = 
                ((TorneNex.HTSColorIndex)(-1));
            this.comboORStopLoss.CustomBackgroundColor = false;
            this.comboORStopLoss.DrawMode = 
                System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboORStopLoss.DropDownStyle = 
                System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboORStopLoss.Enabled = false;
            this.comboORStopLoss.ForeColorIndex = 
                ((TorneNex.HTSColorIndex)(-1));
            this.comboORStopLoss.FormattingEnabled = true;
            this.comboORStopLoss.ItemHeight = 20;
            taxComboItem1.code = "$";
            taxComboItem1.image = ((System.Drawing.Image)(null));
            taxComboItem1.name = "絕對金額";
            taxComboItem1.tag = null;
            taxComboItem1.type = 
                ((TorneNex.HTSMember)(((int)(TorneNex.HTSMember.UNDEF))));
            taxComboItem2.code = "T";
            taxComboItem2.image = ((System.Drawing.Image)(null));
            taxComboItem2.name = "Tick";
            taxComboItem2.tag = null;
            taxComboItem2.type = 
                ((TorneNex.HTSMember)(((int)(TorneNex.HTSMember.UNDEF))));
            this.comboORStopLoss.Items.AddRange(new object[] {
            taxComboItem1,
            taxComboItem2});
            this.comboORStopLoss.Location = new System.Drawing.Point(64, 56);
            this.comboORStopLoss.Margin = new System.Windows.Forms.Padding(0);
            this.comboORStopLoss.Name = "comboORStopLoss";
            this.comboORStopLoss.Size = new System.Drawing.Size(90, 26);
            this.comboORStopLoss.Skip = false;
            this.comboORStopLoss.TabIndex = 6;
            this.comboORStopLoss.ToUpper = true;
            this.comboORStopLoss.TxId = "";
            this.comboORStopLoss.TxIOSeqNo = 0;
            this.comboORStopLoss.TxLength = 0;
            this.comboORStopLoss.TxMode = 
                TorneNex.HTSTxMode.PreRcvEnabled;
            this.comboORStopLoss.SelectedIndexChanged += 
                new System.EventHandler(this.
                    comboORStopLoss_SelectedIndexChanged);
            // 
            // cbORStopLoss
            // 
            this.cbORStopLoss.BackColor = System.Drawing.Color.Transparent;
            this.cbORStopLoss.Enabled = false;
            this.cbORStopLoss.Location = new System.Drawing.Point(4, 58);
            this.cbORStopLoss.Margin = new System.Windows.Forms.Padding(0);
            this.cbORStopLoss.Name = "cbORStopLoss";
            this.cbORStopLoss.Size = new System.Drawing.Size(195, 23);
            this.cbORStopLoss.TabIndex = 5;
            this.cbORStopLoss.Text = "停損　　　　　　　金額";
            this.cbORStopLoss.UseVisualStyleBackColor = false;
            this.cbORStopLoss.CheckedChanged += 
                new System.EventHandler(this.
                    cbORStopLoss_CheckedChanged);
            // 
            // spinORStopProfit
            // 
            this.spinORStopProfit.Enabled = false;
            this.spinORStopProfit.Font = new System.Drawing.Font("Verdana", 
                11.25F, 
                    System.Drawing.FontStyle.Regular, 
                    System.Drawing.GraphicsUnit.Point, 
                    ((byte)(0)));
            this.spinORStopProfit.Location = new System.Drawing.Point(197, 28);
            this.spinORStopProfit.Margin = new System.Windows.Forms.Padding(0);
            this.spinORStopProfit.Minimum = 
                new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinORStopProfit.Name = "spinORStopProfit";
            this.spinORStopProfit.Size = new System.Drawing.Size(120, 26);
            this.spinORStopProfit.TabIndex = 4;
            this.spinORStopProfit.Value = 
                new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // comboORStopProfit
            // 
            this.comboORStopProfit.Attributes = ((ulong)(0ul));
            this.comboORStopProfit.AutoTrigger = true;
            this.comboORStopProfit.AutoZoom = false;
            this.comboORStopProfit.BackColorIndex = 
                ((TorneNex.HTSColorIndex)(-1));
            this.comboORStopProfit.CustomBackgroundColor = false;
            this.comboORStopProfit.DrawMode = 
                System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboORStopProfit.DropDownStyle = 
                System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboORStopProfit.Enabled = false;
            this.comboORStopProfit.ForeColorIndex = 
                ((TorneNex.HTSColorIndex)(-1));
            this.comboORStopProfit.FormattingEnabled = true;
            this.comboORStopProfit.ItemHeight = 20;
            taxComboItem3.code = "$";
            taxComboItem3.image = ((System.Drawing.Image)(null));
            taxComboItem3.name = "絕對金額";
            taxComboItem3.tag = null;
            taxComboItem3.type = 
                ((TorneNex.HTSMember)(((int)(TorneNex.HTSMember.UNDEF))));
            taxComboItem4.code = "T";
            taxComboItem4.image = ((System.Drawing.Image)(null));
            taxComboItem4.name = "Tick";
            taxComboItem4.tag = null;
            taxComboItem4.type = 
                ((TorneNex.HTSMember)(((int)(TorneNex.HTSMember.UNDEF))));
            this.comboORStopProfit.Items.AddRange(new object[] {
            taxComboItem3,
            taxComboItem4});
            this.comboORStopProfit.Location = new System.Drawing.Point(64, 28);
            this.comboORStopProfit.Margin = new System.Windows.Forms.Padding(0);
            this.comboORStopProfit.Name = "comboORStopProfit";
            this.comboORStopProfit.Size = new System.Drawing.Size(90, 26);
            this.comboORStopProfit.Skip = false;
            this.comboORStopProfit.TabIndex = 2;
            this.comboORStopProfit.ToUpper = true;
            this.comboORStopProfit.TxId = "";
            this.comboORStopProfit.TxIOSeqNo = 0;
            this.comboORStopProfit.TxLength = 0;
            this.comboORStopProfit.TxMode = 
                TorneNex.HTSTxMode.PreRcvEnabled;
            this.comboORStopProfit.SelectedIndexChanged += 
                new System.EventHandler(this.
                    comboORStopProfit_SelectedIndexChanged);
            // 
            // cbORStopProfit
            // 
            this.cbORStopProfit.BackColor = System.Drawing.Color.Transparent;
            this.cbORStopProfit.Enabled = false;
            this.cbORStopProfit.Location = new System.Drawing.Point(4, 30);
            this.cbORStopProfit.Margin = new System.Windows.Forms.Padding(0);
            this.cbORStopProfit.Name = "cbORStopProfit";
            this.cbORStopProfit.Size = new System.Drawing.Size(195, 23);
            this.cbORStopProfit.TabIndex = 1;
            this.cbORStopProfit.Text = "停利　　　　　　　金額";
            this.cbORStopProfit.UseVisualStyleBackColor = false;
            this.cbORStopProfit.CheckedChanged += 
                new System.EventHandler(this.
                    cbORStopProfit_CheckedChanged);
            // 
            // ORisk
            // 
            this.ORisk.AutoSize = true;
            this.ORisk.BackColor = System.Drawing.Color.Transparent;
            this.ORisk.Font = new System.Drawing.Font("微軟正黑體", 
                11.25F, System.Drawing.FontStyle.Bold, 
                    System.Drawing.GraphicsUnit.Point, 
                    ((byte)(136)));
            this.ORisk.Location = new System.Drawing.Point(4, 4);
            this.ORisk.Margin = new System.Windows.Forms.Padding(0);
            this.ORisk.Name = "ORisk";
            this.ORisk.Size = new System.Drawing.Size(118, 23);
            this.ORisk.TabIndex = 0;
            this.ORisk.Text = "整體風險設定";
            this.ORisk.UseVisualStyleBackColor = false;
            this.ORisk.CheckedChanged += 
                new System.EventHandler(this.ORisk_CheckedChanged);
            // 
            // panelDateTime
            // 
            this.panelDateTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), 
                ((int)(((byte)(179)))), ((int)(((byte)(255)))));
            this.panelDateTime.BorderStyle = 
                System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDateTime.Controls.Add(this.dtEndTime);
            this.panelDateTime.Controls.Add(this.dtEndDate);
            this.panelDateTime.Controls.Add(this.labEndDT);
            this.panelDateTime.Controls.Add(this.dtBeginTime);
            this.panelDateTime.Controls.Add(this.dtBeginDate);
            this.panelDateTime.Controls.Add(this.labBeginDT);
            this.panelDateTime.Controls.Add(this.labDT);
            this.panelDateTime.Location = new System.Drawing.Point(0, 52);
            this.panelDateTime.Margin = new System.Windows.Forms.Padding(0);
            this.panelDateTime.Name = "panelDateTime";
            this.panelDateTime.Size = new System.Drawing.Size(326, 88);
            this.panelDateTime.TabIndex = 0;
            // 
            // dtEndTime
            // 
            this.dtEndTime.CustomFormat = "HH:mm:ss";
            this.dtEndTime.Font = new System.Drawing.Font("Verdana", 
                11.25F, 
                    System.Drawing.FontStyle.Regular, 
                    System.Drawing.GraphicsUnit.Point, 
                    ((byte)(0)));
            this.dtEndTime.Format = 
                System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtEndTime.Location = new System.Drawing.Point(213, 56);
            this.dtEndTime.Margin = new System.Windows.Forms.Padding(0);
            this.dtEndTime.Name = "dtEndTime";
            this.dtEndTime.ShowUpDown = true;
            this.dtEndTime.Size = new System.Drawing.Size(104, 26);
            this.dtEndTime.TabIndex = 6;
            // 
            // dtEndDate
            // 
            this.dtEndDate.CustomFormat = "yyyy/MM/dd";
            this.dtEndDate.Enabled = false;
            this.dtEndDate.Font = new System.Drawing.Font("Verdana", 
                11.25F, 
                    System.Drawing.FontStyle.Regular, 
                    System.Drawing.GraphicsUnit.Point, 
                    ((byte)(0)));
            this.dtEndDate.Format = 
                System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtEndDate.Location = new System.Drawing.Point(77, 56);
            this.dtEndDate.Margin = new System.Windows.Forms.Padding(0);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Size = new System.Drawing.Size(134, 26);
            this.dtEndDate.TabIndex = 5;
            // 
            // labEndDT
            // 
            this.labEndDT.AutoSize = true;
            this.labEndDT.BackColor = System.Drawing.Color.Transparent;
            this.labEndDT.Location = new System.Drawing.Point(4, 61);
            this.labEndDT.Margin = new System.Windows.Forms.Padding(0);
            this.labEndDT.Name = "labEndDT";
            this.labEndDT.Size = new System.Drawing.Size(69, 19);
            this.labEndDT.TabIndex = 4;
            this.labEndDT.Text = "結束時間";
            // 
            // dtBeginTime
            // 
            this.dtBeginTime.CustomFormat = "HH:mm:ss";
            this.dtBeginTime.Font = new System.Drawing.Font("Verdana", 
                11.25F, 
                    System.Drawing.FontStyle.Regular, 
                    System.Drawing.GraphicsUnit.Point, 
                    ((byte)(0)));
            this.dtBeginTime.Format = 
                System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBeginTime.Location = new System.Drawing.Point(213, 28);
            this.dtBeginTime.Margin = new System.Windows.Forms.Padding(0);
            this.dtBeginTime.Name = "dtBeginTime";
            this.dtBeginTime.ShowUpDown = true;
            this.dtBeginTime.Size = new System.Drawing.Size(104, 26);
            this.dtBeginTime.TabIndex = 3;
            this.dtBeginTime.Value = 
                new System.DateTime(2022, 8, 30, 
                    9, 44, 48, 0);
            // 
            // dtBeginDate
            // 
            this.dtBeginDate.CustomFormat = "yyyy/MM/dd";
            this.dtBeginDate.Enabled = false;
            this.dtBeginDate.Font = new System.Drawing.Font("Verdana", 
                11.25F, 
                    System.Drawing.FontStyle.Regular, 
                    System.Drawing.GraphicsUnit.Point, 
                    ((byte)(0)));
            this.dtBeginDate.Format = 
                System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBeginDate.Location = new System.Drawing.Point(77, 28);
            this.dtBeginDate.Margin = new System.Windows.Forms.Padding(0);
            this.dtBeginDate.Name = "dtBeginDate";
            this.dtBeginDate.Size = new System.Drawing.Size(134, 26);
            this.dtBeginDate.TabIndex = 2;
            // 
            // labBeginDT
            // 
            this.labBeginDT.AutoSize = true;
            this.labBeginDT.BackColor = System.Drawing.Color.Transparent;
            this.labBeginDT.Location = new System.Drawing.Point(4, 33);
            this.labBeginDT.Margin = new System.Windows.Forms.Padding(0);
            this.labBeginDT.Name = "labBeginDT";
            this.labBeginDT.Size = new System.Drawing.Size(69, 19);
            this.labBeginDT.TabIndex = 1;
            this.labBeginDT.Text = "起始時間";
            // 
            // labDT
            // 
            this.labDT.AutoSize = true;
            this.labDT.BackColor = System.Drawing.Color.Transparent;
            this.labDT.Font = new System.Drawing.Font("微軟正黑體", 
                11.25F, System.Drawing.FontStyle.Bold, 
                    System.Drawing.GraphicsUnit.Point, 
                    ((byte)(136)));
            this.labDT.Location = new System.Drawing.Point(4, 4);
            this.labDT.Margin = new System.Windows.Forms.Padding(0);
            this.labDT.Name = "labDT";
            this.labDT.Size = new System.Drawing.Size(144, 19);
            this.labDT.TabIndex = 0;
            this.labDT.Text = "自動進出場時間設定";
            // 
            // CobwebTradingStrategy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = 
                System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColorIndex = TorneNex.
                HTSColorIndex.HTS_MAIN_BK_BMP;
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnField);
            this.Controls.Add(this.gridStrategy);
            this.Controls.Add(this.Strategy);
            this.Controls.Add(this.btnRptPage);
            this.Controls.Add(this.btnStrategyPage);
            this.Controls.Add(this.labMsg);
            this.Controls.Add(this.OffsetSetting);
            this.Controls.Add(this.OverallRisk);
            this.Controls.Add(this.panelDateTime);
            this.Controls.Add(this.comboAcno);
            this.Controls.Add(this.labAcno);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnStartup);
            this.Font = new System.Drawing.Font("微軟正黑體", 
                11.25F, 
                    System.Drawing.FontStyle.Regular, 
                    System.Drawing.GraphicsUnit.Point, 
                    ((byte)(136)));
            this.Name = "CobwebTradingStrategy";
            this.ProxyProp = 1;
            this.Size = new System.Drawing.Size(900, 700);
            ((System.ComponentModel.
                ISupportInitialize)(this.gridStrategy)).EndInit();
            this.Strategy.ResumeLayout(false);
            this.Strategy.PerformLayout();
            ((System.ComponentModel.
                ISupportInitialize)(this.TickNum)).EndInit();
            ((System.ComponentModel.
                ISupportInitialize)(this.Gradient)).EndInit();
            this.OffsetSetting.ResumeLayout(false);
            this.OffsetSetting.PerformLayout();
            ((System.ComponentModel.
                ISupportInitialize)(this.spinOffStopTime)).EndInit();
            ((System.ComponentModel.
                ISupportInitialize)(this.spinOffStopLoss)).EndInit();
            ((System.ComponentModel.
                ISupportInitialize)(this.spinOffStopProfit)).EndInit();
            this.OverallRisk.ResumeLayout(false);
            this.OverallRisk.PerformLayout();
            ((System.ComponentModel.
                ISupportInitialize)(this.spinORStopLoss)).EndInit();
            ((System.ComponentModel.
                ISupportInitialize)(this.spinORStopProfit)).EndInit();
            this.panelDateTime.ResumeLayout(false);
            this.panelDateTime.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GradientColorPanel panelDateTime;
        private System.Windows.Forms.DateTimePicker dtBeginDate;
        private System.Windows.Forms.Label labBeginDT;
        private System.Windows.Forms.Label labDT;
        private System.Windows.Forms.DateTimePicker dtBeginTime;
        private System.Windows.Forms.DateTimePicker dtEndTime;
        private System.Windows.Forms.DateTimePicker dtEndDate;
        private System.Windows.Forms.Label labEndDT;
        private RalvoTia.TAxButton btnStartup;
        private RalvoTia.TAxButton btnStop;
        private System.Windows.Forms.Label labAcno;
        private RalvoTia.TAxComboBox comboAcno;
        private GradientColorPanel OverallRisk;
        private RalvoTia.TAxComboBox comboORStopProfit;
        private System.Windows.Forms.CheckBox cbORStopProfit;
        private System.Windows.Forms.CheckBox ORisk;
        private System.Windows.Forms.NumericUpDown spinORStopProfit;
        private System.Windows.Forms.Label labORiskMsg;
        private System.Windows.Forms.NumericUpDown spinORStopLoss;
        private RalvoTia.TAxComboBox comboORStopLoss;
        private System.Windows.Forms.CheckBox cbORStopLoss;
        private GradientColorPanel OffsetSetting;
        private System.Windows.Forms.NumericUpDown spinOffStopTime;
        private System.Windows.Forms.CheckBox cbOffStopTime;
        private System.Windows.Forms.NumericUpDown spinOffStopLoss;
        private System.Windows.Forms.CheckBox cbOffStopLoss;
        private System.Windows.Forms.NumericUpDown spinOffStopProfit;
        private System.Windows.Forms.CheckBox Offset;
        private System.Windows.Forms.CheckBox cbOffStopProfit;
        private System.Windows.Forms.Label labMsg;
        private RalvoTia.TAxButton btnStrategyPage;
        private RalvoTia.TAxButton btnRptPage;
        private GradientColorPanel Strategy;
        private System.Windows.Forms.NumericUpDown Gradient;
        private QuaraNo.TAxPrice BasePrc;
        private RalvoTia.TAxComboBox comboCommodity;
        private System.Windows.Forms.Label labSymb;
        private System.Windows.Forms.Label labBPrc;
        private RalvoTia.TAxButton Down;
        private RalvoTia.TAxButton Up;
        private RalvoTia.TAxComboBox comboCommDate;
        private System.Windows.Forms.TextBox textSymb;
        private RalvoTia.TAxButton btnCreateStrategy;
        private System.Windows.Forms.Label labQty;
        private System.Windows.Forms.Label labTick;
        private System.Windows.Forms.Label labGradient;
        private System.Windows.Forms.NumericUpDown TickNum;
        private System.Windows.Forms.Label labPlace;
        private System.Windows.Forms.CheckBox QuotSync;
        private System.Windows.Forms.Label labSymbName;
        private QuaraNo.TAxAmount OQty;
        private QuaraNo.TAxGridEx gridStrategy;
        private RalvoTia.TAxGridTextBoxColumn colGradient;
        private RalvoTia.TAxGridTextBoxColumn colPrc;
        private RalvoTia.TAxGridExNumericSpinColumn colTick;
        private QuaraNo.TAxGridExAmountColumn colQty;
        private System.Windows.Forms.Timer timerTask;
        private RalvoTia.TAxButton btnRefresh;
        private RalvoTia.TAxButton btnField;
    }
}
