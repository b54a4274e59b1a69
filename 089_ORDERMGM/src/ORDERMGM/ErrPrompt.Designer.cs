namespace ORDERMGM {
    partial class ErrPrompt {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            global::TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo1 = new global::TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            global::TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new global::TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            global::TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new global::TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            global::TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new global::TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            global::TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo5 = new global::TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            global::TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new global::TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            global::TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new global::TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            global::TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new global::TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            global::TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new global::TorneNex.HTSZoomBase.BaseFontInfo();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrPrompt));
            this.panelAction = new System.Windows.Forms.Panel();
            this.pictureErr = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.gridSummary = new RalvoTia.TAxGrid();
            this.colAcno = new RalvoTia.TAxGridTextBoxColumn();
            this.colSymb = new RalvoTia.TAxGridTextBoxColumn();
            this.colBS = new RalvoTia.TAxGridTextBoxColumn();
            this.colKind = new RalvoTia.TAxGridTextBoxColumn();
            this.colType = new RalvoTia.TAxGridTextBoxColumn();
            this.colPrc = new RalvoTia.TAxGridTextBoxColumn();
            this.colQty = new RalvoTia.TAxGridTextBoxColumn();
            this.colMsg = new RalvoTia.TAxGridTextBoxColumn();
            this.panelAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureErr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSummary)).BeginInit();
            this.SuspendLayout();
            // 
            // panelAction
            // 
            this.panelAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelAction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelAction.Controls.Add(this.pictureErr);
            this.panelAction.Controls.Add(this.label1);
            this.panelAction.Controls.Add(this.btnOK);
            this.panelAction.Location = new System.Drawing.Point(2, 255);
            this.panelAction.Margin = new System.Windows.Forms.Padding(0);
            this.panelAction.Name = "panelAction";
            this.panelAction.Size = new System.Drawing.Size(880, 44);
            this.panelAction.TabIndex = 0;
            // 
            // pictureErr
            // 
            this.pictureErr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureErr.Location = new System.Drawing.Point(10, 2);
            this.pictureErr.Name = "pictureErr";
            this.pictureErr.Size = new System.Drawing.Size(40, 40);
            this.pictureErr.TabIndex = 8;
            this.pictureErr.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(54, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, 21);
            this.label1.TabIndex = 7;
            this.label1.Text = "委託回報錯誤訊息";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnOK.Location = new System.Drawing.Point(779, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "確定";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // gridSummary
            // 
            this.gridSummary.AllowUserToAddRows = false;
            this.gridSummary.AllowUserToDeleteRows = false;
            this.gridSummary.AllowUserToOrderColumns = true;
            this.gridSummary.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.gridSummary.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridSummary.AutoZoom = false;
            this.gridSummary.BackColorIndex = TorneNex.HTSColorIndex.Gray;
            this.gridSummary.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.gridSummary.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridSummary.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridSummary.CellPaddingSize = new System.Drawing.SizeF(8F, 2F);
            this.gridSummary.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridSummary.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridSummary.ColumnHeadersHeight = 26;
            this.gridSummary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAcno,
            this.colSymb,
            this.colBS,
            this.colKind,
            this.colType,
            this.colPrc,
            this.colQty,
            this.colMsg});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridSummary.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridSummary.EnableHeadersVisualStyles = false;
            this.gridSummary.EvenRowBackColorIndex = TorneNex.HTSColorIndex.LightGray;
            this.gridSummary.FieldSettingExtName = "";
            this.gridSummary.FillColumnsSize = true;
            this.gridSummary.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridSummary.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridSummary.HeadBackColorIndex = TorneNex.HTSColorIndex.Title;
            this.gridSummary.HeadForeColorIndex = TorneNex.HTSColorIndex.Gray;
            this.gridSummary.KeepPrevPage = false;
            this.gridSummary.Location = new System.Drawing.Point(2, 2);
            this.gridSummary.Margin = new System.Windows.Forms.Padding(0);
            this.gridSummary.MaxRows = 30;
            this.gridSummary.MergeHeader.RowCount = 1;
            this.gridSummary.MultiSelect = false;
            this.gridSummary.Name = "gridSummary";
            this.gridSummary.OddRowBackColorIndex = TorneNex.HTSColorIndex.Gray;
            this.gridSummary.PageScroll = false;
            this.gridSummary.PageUpReSend = true;
            this.gridSummary.ReadOnly = true;
            this.gridSummary.RowHeadersVisible = false;
            this.gridSummary.RowTemplate.Height = 24;
            this.gridSummary.RtsShowyMode = TorneNex.HTSRtsShowyMode.OnlyReceiveRecord;
            this.gridSummary.RtsSymbolCode = "";
            this.gridSummary.RtsUpdateMode = RalvoTia.HTSRtsMode.RtsOff;
            this.gridSummary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridSummary.Size = new System.Drawing.Size(880, 250);
            this.gridSummary.SortColName = "";
            this.gridSummary.SortDir = ((byte)(0));
            this.gridSummary.TabIndex = 1;
            this.gridSummary.TxId = "";
            this.gridSummary.TxIOSeqNo = 0;
            this.gridSummary.TxMode = TorneNex.HTSTxMode.TxReadOnly;
            this.gridSummary.VisibleRows = 30;
            this.gridSummary.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gridSummary_CellPainting);
            // 
            // colAcno
            // 
            this.colAcno.Adjustment = RalvoTia.modeColumnWidthAdjustment.Auto;
            this.colAcno.Attributes = ((ulong)(0ul));
            this.colAcno.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colAcno.BaseFont = baseFontInfo1;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colAcno.DefaultCellStyle = dataGridViewCellStyle4;
            this.colAcno.EditAttribute = 0;
            this.colAcno.Filter = "";
            this.colAcno.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colAcno.HeaderImage = null;
            this.colAcno.HeaderText = "帳號";
            this.colAcno.Name = "colAcno";
            this.colAcno.ReadOnly = true;
            this.colAcno.RtsCode = false;
            this.colAcno.Skip = false;
            this.colAcno.TxId = "";
            this.colAcno.TxLength = 0;
            this.colAcno.Width = 110;
            // 
            // colSymb
            // 
            this.colSymb.Adjustment = RalvoTia.modeColumnWidthAdjustment.Auto;
            this.colSymb.Attributes = ((ulong)(0ul));
            this.colSymb.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colSymb.BaseFont = baseFontInfo2;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colSymb.DefaultCellStyle = dataGridViewCellStyle5;
            this.colSymb.EditAttribute = 0;
            this.colSymb.Filter = "";
            this.colSymb.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colSymb.HeaderImage = null;
            this.colSymb.HeaderText = "商品";
            this.colSymb.Name = "colSymb";
            this.colSymb.ReadOnly = true;
            this.colSymb.RtsCode = false;
            this.colSymb.Skip = false;
            this.colSymb.TxId = "";
            this.colSymb.TxLength = 0;
            this.colSymb.Width = 110;
            // 
            // colBS
            // 
            this.colBS.Adjustment = RalvoTia.modeColumnWidthAdjustment.Auto;
            this.colBS.Attributes = ((ulong)(0ul));
            this.colBS.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colBS.BaseFont = baseFontInfo3;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colBS.DefaultCellStyle = dataGridViewCellStyle6;
            this.colBS.EditAttribute = 0;
            this.colBS.Filter = "";
            this.colBS.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colBS.HeaderImage = null;
            this.colBS.HeaderText = "買賣";
            this.colBS.Name = "colBS";
            this.colBS.ReadOnly = true;
            this.colBS.RtsCode = false;
            this.colBS.Skip = false;
            this.colBS.TxId = "";
            this.colBS.TxLength = 0;
            this.colBS.Width = 110;
            // 
            // colKind
            // 
            this.colKind.Adjustment = RalvoTia.modeColumnWidthAdjustment.Auto;
            this.colKind.Attributes = ((ulong)(0ul));
            this.colKind.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colKind.BaseFont = baseFontInfo4;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colKind.DefaultCellStyle = dataGridViewCellStyle7;
            this.colKind.EditAttribute = 0;
            this.colKind.Filter = "";
            this.colKind.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colKind.HeaderImage = null;
            this.colKind.HeaderText = "型態";
            this.colKind.Name = "colKind";
            this.colKind.ReadOnly = true;
            this.colKind.RtsCode = false;
            this.colKind.Skip = false;
            this.colKind.TxId = "";
            this.colKind.TxLength = 0;
            this.colKind.Width = 110;
            // 
            // colType
            // 
            this.colType.Adjustment = RalvoTia.modeColumnWidthAdjustment.Auto;
            this.colType.Attributes = ((ulong)(0ul));
            this.colType.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colType.BaseFont = baseFontInfo5;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colType.DefaultCellStyle = dataGridViewCellStyle8;
            this.colType.EditAttribute = 0;
            this.colType.Filter = "";
            this.colType.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colType.HeaderImage = null;
            this.colType.HeaderText = "類別";
            this.colType.Name = "colType";
            this.colType.ReadOnly = true;
            this.colType.RtsCode = false;
            this.colType.Skip = false;
            this.colType.TxId = "";
            this.colType.TxLength = 0;
            this.colType.Width = 109;
            // 
            // colPrc
            // 
            this.colPrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.Auto;
            this.colPrc.Attributes = ((ulong)(0ul));
            this.colPrc.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colPrc.BaseFont = baseFontInfo6;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colPrc.DefaultCellStyle = dataGridViewCellStyle9;
            this.colPrc.EditAttribute = 0;
            this.colPrc.Filter = "";
            this.colPrc.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colPrc.HeaderImage = null;
            this.colPrc.HeaderText = "價格";
            this.colPrc.Name = "colPrc";
            this.colPrc.ReadOnly = true;
            this.colPrc.RtsCode = false;
            this.colPrc.Skip = false;
            this.colPrc.TxId = "";
            this.colPrc.TxLength = 0;
            this.colPrc.Width = 109;
            // 
            // colQty
            // 
            this.colQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.Auto;
            this.colQty.Attributes = ((ulong)(0ul));
            this.colQty.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colQty.BaseFont = baseFontInfo7;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colQty.DefaultCellStyle = dataGridViewCellStyle10;
            this.colQty.EditAttribute = 0;
            this.colQty.Filter = "";
            this.colQty.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colQty.HeaderImage = null;
            this.colQty.HeaderText = "數量";
            this.colQty.Name = "colQty";
            this.colQty.ReadOnly = true;
            this.colQty.RtsCode = false;
            this.colQty.Skip = false;
            this.colQty.TxId = "";
            this.colQty.TxLength = 0;
            this.colQty.Width = 109;
            // 
            // colMsg
            // 
            this.colMsg.Adjustment = RalvoTia.modeColumnWidthAdjustment.Auto;
            this.colMsg.Attributes = ((ulong)(0ul));
            this.colMsg.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colMsg.BaseFont = baseFontInfo8;
            this.colMsg.EditAttribute = 0;
            this.colMsg.Filter = "";
            this.colMsg.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.colMsg.HeaderImage = null;
            this.colMsg.HeaderText = "訊息";
            this.colMsg.Name = "colMsg";
            this.colMsg.ReadOnly = true;
            this.colMsg.RtsCode = false;
            this.colMsg.Skip = false;
            this.colMsg.TxId = "";
            this.colMsg.TxLength = 0;
            this.colMsg.Width = 109;
            // 
            // ErrPrompt
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(884, 301);
            this.Controls.Add(this.gridSummary);
            this.Controls.Add(this.panelAction);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ErrPrompt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "委託回報";
            this.Load += new System.EventHandler(this.ErrPrompt_Load);
            this.Shown += new System.EventHandler(this.ErrPrompt_Shown);
            this.panelAction.ResumeLayout(false);
            this.panelAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureErr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSummary)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelAction;
        private RalvoTia.TAxGrid gridSummary;
        private System.Windows.Forms.PictureBox pictureErr;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnOK;
        private RalvoTia.TAxGridTextBoxColumn colAcno;
        private RalvoTia.TAxGridTextBoxColumn colSymb;
        private RalvoTia.TAxGridTextBoxColumn colBS;
        private RalvoTia.TAxGridTextBoxColumn colKind;
        private RalvoTia.TAxGridTextBoxColumn colType;
        private RalvoTia.TAxGridTextBoxColumn colPrc;
        private RalvoTia.TAxGridTextBoxColumn colQty;
        private RalvoTia.TAxGridTextBoxColumn colMsg;
    }
}
