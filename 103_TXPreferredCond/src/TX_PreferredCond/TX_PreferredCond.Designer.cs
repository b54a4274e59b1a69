namespace TX_PreferredCond
{
    partial class TX_PreferredCond
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源為 true，否則為 false。</param>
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
        /// 此為設計工具支援所需的方法 - 不要使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo1 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new TorneNex.HTSZoomBase.BaseFontInfo();
            this.favList = new RalvoTia.TAxGrid();
            this.preferName = new RalvoTia.TAxGridTextBoxColumn();
            this.GUID = new RalvoTia.TAxGridTextBoxColumn();
            this.btnDown = new RalvoTia.TAxButton();
            this.btnUp = new RalvoTia.TAxButton();
            this.btnRename = new RalvoTia.TAxButton();
            this.btnDelete = new RalvoTia.TAxButton();
            this.btnModify = new RalvoTia.TAxButton();
            this.btnAdd = new RalvoTia.TAxButton();
            ((System.ComponentModel.ISupportInitialize)(this.favList)).BeginInit();
            this.SuspendLayout();
            // 
            // favList
            // 
            this.favList.AllowUserToAddRows = false;
            this.favList.AllowUserToDeleteRows = false;
            this.favList.AllowUserToOrderColumns = true;
            this.favList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.favList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.favList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.favList.AutoZoom = true;
            this.favList.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            this.favList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.favList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.favList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.favList.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.favList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.favList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.favList.ColumnHeadersHeight = 24;
            this.favList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.preferName,
            this.GUID});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.favList.DefaultCellStyle = dataGridViewCellStyle3;
            this.favList.EnableHeadersVisualStyles = false;
            this.favList.EvenRowBackColorIndex = ((TorneNex.HTSColorIndex)(152));
            this.favList.FieldSettingExtName = "";
            this.favList.FillColumnsSize = true;
            this.favList.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.favList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.favList.HeadBackColorIndex = ((TorneNex.HTSColorIndex)(146));
            this.favList.HeadForeColorIndex = ((TorneNex.HTSColorIndex)(8));
            this.favList.KeepPrevPage = false;
            this.favList.Location = new System.Drawing.Point(-3, 23);
            this.favList.Margin = new System.Windows.Forms.Padding(0);
            this.favList.MaxRows = 30;
            this.favList.MergeHeader.RowCount = 1;
            this.favList.MultiSelect = false;
            this.favList.Name = "favList";
            this.favList.OddRowBackColorIndex = ((TorneNex.HTSColorIndex)(151));
            this.favList.PageScroll = false;
            this.favList.PageUpReSend = true;
            this.favList.RowHeadersVisible = false;
            this.favList.RowTemplate.Height = 24;
            this.favList.RtsShowyMode = TorneNex.HTSRtsShowyMode.UnderLine;
            this.favList.RtsSymbolCode = "";
            this.favList.RtsUpdateMode = RalvoTia.HTSRtsMode.Page;
            this.favList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.favList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.favList.SelectionStyle = TorneNex.HTSSelectionStyle.RowHand;
            this.favList.Size = new System.Drawing.Size(209, 320);
            this.favList.SortColName = "";
            this.favList.SortDir = ((byte)(0));
            this.favList.TabIndex = 13;
            this.favList.TxId = "";
            this.favList.TxIOSeqNo = 0;
            this.favList.TxMode = TorneNex.HTSTxMode.None;
            this.favList.VisibleRows = 30;
            this.favList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.favList_CellClick);
            // 
            // preferName
            // 
            this.preferName.Adjustment = RalvoTia.modeColumnWidthAdjustment.modeMaxSuitableVsHoriMid;
            this.preferName.Attributes = ((ulong)(0UL));
            this.preferName.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.preferName.BaseFont = baseFontInfo1;
            this.preferName.EditAttribute = 0;
            this.preferName.ExcelHeaderText = "";
            this.preferName.Filter = "";
            this.preferName.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.preferName.HeaderImage = null;
            this.preferName.HeaderText = "條件名稱";
            this.preferName.MinimumWidth = 215;
            this.preferName.Name = "preferName";
            this.preferName.ReadOnly = true;
            this.preferName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.preferName.RtsCode = false;
            this.preferName.Skip = false;
            this.preferName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.preferName.TxId = "";
            this.preferName.TxIdMulti = "";
            this.preferName.TxLength = 0;
            this.preferName.Width = 215;
            // 
            // GUID
            // 
            this.GUID.Adjustment = RalvoTia.modeColumnWidthAdjustment.modeMaxSuitableVsHoriMid;
            this.GUID.Attributes = ((ulong)(0UL));
            this.GUID.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.GUID.BaseFont = baseFontInfo2;
            this.GUID.EditAttribute = 0;
            this.GUID.ExcelHeaderText = "";
            this.GUID.Filter = "";
            this.GUID.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.GUID.HeaderImage = null;
            this.GUID.HeaderText = "GUID";
            this.GUID.Name = "GUID";
            this.GUID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GUID.RtsCode = false;
            this.GUID.Skip = false;
            this.GUID.TxId = "";
            this.GUID.TxIdMulti = "";
            this.GUID.TxLength = 0;
            this.GUID.Visible = false;
            this.GUID.Width = 63;
            // 
            // btnDown
            // 
            this.btnDown.AutoEllipsisEx = false;
            this.btnDown.AutoZoom = false;
            this.btnDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDown.CustomBackgroundColor = false;
            this.btnDown.FocusedWithoutFrame = true;
            this.btnDown.Location = new System.Drawing.Point(180, 0);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.Name = "btnDown";
            this.btnDown.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnDown.SelectedEx = false;
            this.btnDown.Size = new System.Drawing.Size(28, 24);
            this.btnDown.TabIndex = 12;
            this.btnDown.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnDown.ToolTipText = "排序下移";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.AutoEllipsisEx = false;
            this.btnUp.AutoZoom = false;
            this.btnUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUp.CustomBackgroundColor = false;
            this.btnUp.FocusedWithoutFrame = true;
            this.btnUp.Location = new System.Drawing.Point(152, 0);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.Name = "btnUp";
            this.btnUp.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnUp.SelectedEx = false;
            this.btnUp.Size = new System.Drawing.Size(28, 24);
            this.btnUp.TabIndex = 11;
            this.btnUp.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnUp.ToolTipText = "排序上移";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnRename
            // 
            this.btnRename.AutoEllipsisEx = false;
            this.btnRename.AutoZoom = false;
            this.btnRename.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRename.CustomBackgroundColor = false;
            this.btnRename.FocusedWithoutFrame = true;
            this.btnRename.Location = new System.Drawing.Point(114, 0);
            this.btnRename.Margin = new System.Windows.Forms.Padding(0);
            this.btnRename.Name = "btnRename";
            this.btnRename.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnRename.SelectedEx = false;
            this.btnRename.Size = new System.Drawing.Size(38, 24);
            this.btnRename.TabIndex = 10;
            this.btnRename.Text = "更名";
            this.btnRename.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnRename.ToolTipText = "";
            this.btnRename.UseVisualStyleBackColor = true;
            this.btnRename.Click += new System.EventHandler(this.btnRename_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.AutoEllipsisEx = false;
            this.btnDelete.AutoZoom = false;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.CustomBackgroundColor = false;
            this.btnDelete.FocusedWithoutFrame = true;
            this.btnDelete.Location = new System.Drawing.Point(76, 0);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnDelete.SelectedEx = false;
            this.btnDelete.Size = new System.Drawing.Size(38, 24);
            this.btnDelete.TabIndex = 9;
            this.btnDelete.Text = "刪除";
            this.btnDelete.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnDelete.ToolTipText = "";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnModify
            // 
            this.btnModify.AutoEllipsisEx = false;
            this.btnModify.AutoZoom = false;
            this.btnModify.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnModify.CustomBackgroundColor = false;
            this.btnModify.FocusedWithoutFrame = true;
            this.btnModify.Location = new System.Drawing.Point(38, 0);
            this.btnModify.Margin = new System.Windows.Forms.Padding(0);
            this.btnModify.Name = "btnModify";
            this.btnModify.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnModify.SelectedEx = false;
            this.btnModify.Size = new System.Drawing.Size(38, 24);
            this.btnModify.TabIndex = 8;
            this.btnModify.Text = "修改";
            this.btnModify.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnModify.ToolTipText = "";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.AutoEllipsisEx = false;
            this.btnAdd.AutoZoom = false;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.CustomBackgroundColor = false;
            this.btnAdd.FocusedWithoutFrame = true;
            this.btnAdd.Location = new System.Drawing.Point(0, 0);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnAdd.SelectedEx = false;
            this.btnAdd.Size = new System.Drawing.Size(38, 24);
            this.btnAdd.TabIndex = 7;
            this.btnAdd.Text = "新增";
            this.btnAdd.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnAdd.ToolTipText = "";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // TX_PreferredCond
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.AutoZoom = TorneNex.HtsZoomApplyMode.AutoZoom;
            this.AxPopupMenuSetting = ((ulong)(3UL));
            this.Controls.Add(this.favList);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btnRename);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnModify);
            this.Controls.Add(this.btnAdd);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TX_PreferredCond";
            this.ProxyProp = 1;
            this.Size = new System.Drawing.Size(209, 350);
            this.TxPath = TorneNex.HTSTxPath.MainScreen;
            ((System.ComponentModel.ISupportInitialize)(this.favList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private RalvoTia.TAxGrid favList;
        private RalvoTia.TAxButton btnDown;
        private RalvoTia.TAxButton btnUp;
        private RalvoTia.TAxButton btnRename;
        private RalvoTia.TAxButton btnDelete;
        private RalvoTia.TAxButton btnModify;
        private RalvoTia.TAxButton btnAdd;
        private RalvoTia.TAxGridTextBoxColumn preferName;
        private RalvoTia.TAxGridTextBoxColumn GUID;
    }
}
