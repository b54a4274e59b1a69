namespace TX_TrailingStop
{
    partial class TX_TrailingStop
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TimerSetting = new System.Windows.Forms.Panel();
            this.dtEndTime = new System.Windows.Forms.DateTimePicker();
            this.dtEndDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labCond = new RalvoTia.TAxLabel();
            this.TriggerCondSetting = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.basePrice = new QuaraNo.TAxPrice();
            this.TickNum = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.TimerSetting.SuspendLayout();
            this.TriggerCondSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TickNum)).BeginInit();
            this.SuspendLayout();
            // 
            // TimerSetting
            // 
            this.TimerSetting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TimerSetting.Controls.Add(this.dtEndTime);
            this.TimerSetting.Controls.Add(this.dtEndDate);
            this.TimerSetting.Controls.Add(this.label2);
            this.TimerSetting.Controls.Add(this.label1);
            this.TimerSetting.Controls.Add(this.labCond);
            this.TimerSetting.Location = new System.Drawing.Point(0, 93);
            this.TimerSetting.Name = "TimerSetting";
            this.TimerSetting.Size = new System.Drawing.Size(480, 81);
            this.TimerSetting.TabIndex = 52;
            // 
            // dtEndTime
            // 
            this.dtEndTime.CustomFormat = "HH:mm:ss";
            this.dtEndTime.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtEndTime.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtEndTime.Location = new System.Drawing.Point(203, 50);
            this.dtEndTime.Margin = new System.Windows.Forms.Padding(0);
            this.dtEndTime.Name = "dtEndTime";
            this.dtEndTime.ShowUpDown = true;
            this.dtEndTime.Size = new System.Drawing.Size(104, 26);
            this.dtEndTime.TabIndex = 9;
            this.dtEndTime.Visible = false;
            // 
            // dtEndDate
            // 
            this.dtEndDate.CustomFormat = "yyyy/MM/dd";
            this.dtEndDate.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtEndDate.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dtEndDate.Location = new System.Drawing.Point(67, 50);
            this.dtEndDate.Margin = new System.Windows.Forms.Padding(0);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Size = new System.Drawing.Size(134, 26);
            this.dtEndDate.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 19);
            this.label2.TabIndex = 7;
            this.label2.Text = "結束時間";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(172, 19);
            this.label1.TabIndex = 6;
            this.label1.Text = "長效監控(最長可設30天)";
            // 
            // labCond
            // 
            this.labCond.Angle = 90F;
            this.labCond.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labCond.Attributes = ((ulong)(0ul));
            this.labCond.AutoZoom = false;
            this.labCond.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.labCond.BackColorIndex = TorneNex.HTSColorIndex.System;
            this.labCond.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labCond.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labCond.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labCond.ForeColorIndex = TorneNex.HTSColorIndex.PriceZeroForeground;
            this.labCond.Gradient = 100;
            this.labCond.Location = new System.Drawing.Point(0, 0);
            this.labCond.Margin = new System.Windows.Forms.Padding(0);
            this.labCond.Name = "labCond";
            this.labCond.RawData = "";
            this.labCond.RtsShowyMode = TorneNex.HTSRtsShowyMode.USE_NATURE_SHOWY;
            this.labCond.Size = new System.Drawing.Size(480, 24);
            this.labCond.Skip = false;
            this.labCond.TabIndex = 5;
            this.labCond.Text = "監控時段設定";
            this.labCond.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labCond.TxId = "";
            this.labCond.TxIOSeqNo = 0;
            this.labCond.TxLength = 0;
            this.labCond.TxMode = TorneNex.HTSTxMode.TX_NONE;
            this.labCond.UnitFormat = "";
            // 
            // TriggerCondSetting
            // 
            this.TriggerCondSetting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TriggerCondSetting.Controls.Add(this.label6);
            this.TriggerCondSetting.Controls.Add(this.basePrice);
            this.TriggerCondSetting.Controls.Add(this.TickNum);
            this.TriggerCondSetting.Controls.Add(this.label5);
            this.TriggerCondSetting.Controls.Add(this.label4);
            this.TriggerCondSetting.Controls.Add(this.label3);
            this.TriggerCondSetting.Location = new System.Drawing.Point(0, 0);
            this.TriggerCondSetting.Margin = new System.Windows.Forms.Padding(0);
            this.TriggerCondSetting.Name = "TriggerCondSetting";
            this.TriggerCondSetting.Size = new System.Drawing.Size(480, 93);
            this.TriggerCondSetting.TabIndex = 58;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(180, 65);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 19);
            this.label6.TabIndex = 63;
            this.label6.Text = "Tick";
            // 
            // basePrice
            // 
            this.basePrice.AutoZoom = TorneNex.HtsZoomApplyMode.None;
            this.basePrice.AxPopupMenuSetting = ((ulong)(0ul));
            this.basePrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.basePrice.BackColorIndex = TorneNex.HTSColorIndex.PriceZeroBackground;
            this.basePrice.DLL = "";
            this.basePrice.DLLInitialLoad = true;
            this.basePrice.ExtAttribute = QuaraNo.MktExtAttribute.Closed;
            this.basePrice.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.basePrice.ForeColorIndex = TorneNex.HTSColorIndex.Default;
            this.basePrice.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.basePrice.KeepPriceFlag = true;
            this.basePrice.Location = new System.Drawing.Point(58, 30);
            this.basePrice.Margin = new System.Windows.Forms.Padding(0);
            this.basePrice.Name = "basePrice";
            this.basePrice.OptionParams = "";
            this.basePrice.ProxyProp = 3;
            this.basePrice.RTSSelfDispatch = false;
            this.basePrice.RTSUpdateInterval = 50;
            this.basePrice.Size = new System.Drawing.Size(266, 27);
            this.basePrice.SymbSync = TorneNex.modeSymbSync.RTSOnly;
            this.basePrice.SymbSyncCode = "";
            this.basePrice.SymbSyncId = "";
            this.basePrice.SymbSyncMarket = TorneNex.SymbMarket.MixMexroute;
            this.basePrice.SymbSyncMarketEx = TorneNex.SymbMarket.MixMexroute;
            this.basePrice.SysPalette = true;
            this.basePrice.TabIndex = 62;
            this.basePrice.TPriceFlagButton = ((ulong)(815ul));
            this.basePrice.TriggerMode = TorneNex.TriMode.TX_TRIG_0;
            this.basePrice.TxCode = "pibopoop";
            this.basePrice.TxPath = TorneNex.HTSTxPath.HTS_PATH_QUOTE;
            this.basePrice.TxState = ((byte)(2));
            this.basePrice.onPriceClickChanged += new QuaraNo.TAxPrice.eventPriceChanged(this.basePrice_onPriceClickChanged);
            this.basePrice.onChangeFlagPriceButton += new QuaraNo.TAxPrice.eventChangeFlagPriceButton(this.basePrice_onChangeFlagPriceButton);
            this.basePrice.onAfterTxReceive += new TorneNex.eventTxTransaction(this.basePrice_onAfterTxReceive);
            // 
            // TickNum
            // 
            this.TickNum.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TickNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TickNum.Location = new System.Drawing.Point(103, 61);
            this.TickNum.Margin = new System.Windows.Forms.Padding(0);
            this.TickNum.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.TickNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TickNum.Name = "TickNum";
            this.TickNum.Size = new System.Drawing.Size(74, 26);
            this.TickNum.TabIndex = 61;
            this.TickNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(2, 65);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(99, 19);
            this.label5.TabIndex = 60;
            this.label5.Text = "區間高點回檔";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(2, 34);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 19);
            this.label4.TabIndex = 59;
            this.label4.Text = "基準價";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(2, 6);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(157, 19);
            this.label3.TabIndex = 58;
            this.label3.Text = "觸發條件 1：移動鎖利";
            // 
            // TX_TrailingStop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoZoom = ((TorneNex.HtsZoomApplyMode)(((TorneNex.HtsZoomApplyMode.ByScalarSize | TorneNex.HtsZoomApplyMode.Reposition) 
            | TorneNex.HtsZoomApplyMode.Resize)));
            this.BackColorIndex = TorneNex.HTSColorIndex.ControlBack;
            this.Controls.Add(this.TriggerCondSetting);
            this.Controls.Add(this.TimerSetting);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TX_TrailingStop";
            this.ProxyProp = 1;
            this.Size = new System.Drawing.Size(480, 177);
            this.Resize += new System.EventHandler(this.TX_TrailingStop_Resize);
            this.TimerSetting.ResumeLayout(false);
            this.TimerSetting.PerformLayout();
            this.TriggerCondSetting.ResumeLayout(false);
            this.TriggerCondSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TickNum)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel TimerSetting;
        private System.Windows.Forms.DateTimePicker dtEndTime;
        private System.Windows.Forms.DateTimePicker dtEndDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private RalvoTia.TAxLabel labCond;
        private System.Windows.Forms.Panel TriggerCondSetting;
        private QuaraNo.TAxPrice basePrice;
        private System.Windows.Forms.NumericUpDown TickNum;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
    }
}
