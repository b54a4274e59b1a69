namespace DALVIREL
{
    partial class DiySetup
    {
        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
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
        /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("", 0);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("", 1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("", 2);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("", 3);
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("", 4);
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("", 5);
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem("", 6);
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem("", 7);
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem("", 8);
            System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem("", 9);
            System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem("", 10);
            System.Windows.Forms.ListViewItem listViewItem12 = new System.Windows.Forms.ListViewItem("", 11);
            System.Windows.Forms.ListViewItem listViewItem13 = new System.Windows.Forms.ListViewItem("", 12);
            System.Windows.Forms.ListViewItem listViewItem14 = new System.Windows.Forms.ListViewItem("", 13);
            System.Windows.Forms.ListViewItem listViewItem15 = new System.Windows.Forms.ListViewItem("", 14);
            System.Windows.Forms.ListViewItem listViewItem16 = new System.Windows.Forms.ListViewItem("", 15);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiySetup));
            this.groupNew = new System.Windows.Forms.GroupBox();
            this.btnNew = new RalvoTia.TAxButton();
            this.lstLayout = new System.Windows.Forms.ListView();
            this.imgListLayout = new System.Windows.Forms.ImageList(this.components);
            this.labLayout = new System.Windows.Forms.Label();
            this.textNewName = new System.Windows.Forms.TextBox();
            this.labNewName = new System.Windows.Forms.Label();
            this.groupMgmt = new System.Windows.Forms.GroupBox();
            this.gridDiy = new System.Windows.Forms.DataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGuid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnRename = new RalvoTia.TAxButton();
            this.btnDelAll = new RalvoTia.TAxButton();
            this.btnDel = new RalvoTia.TAxButton();
            this.btnMoveDown = new RalvoTia.TAxButton();
            this.btnMoveUp = new RalvoTia.TAxButton();
            this.btnOK = new RalvoTia.TAxButton();
            this.btnCancel = new RalvoTia.TAxButton();
            this.labMsg = new System.Windows.Forms.Label();
            this.groupNew.SuspendLayout();
            this.groupMgmt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDiy)).BeginInit();
            this.SuspendLayout();
            // 
            // groupNew
            // 
            this.groupNew.Controls.Add(this.btnNew);
            this.groupNew.Controls.Add(this.lstLayout);
            this.groupNew.Controls.Add(this.labLayout);
            this.groupNew.Controls.Add(this.textNewName);
            this.groupNew.Controls.Add(this.labNewName);
            this.groupNew.Location = new System.Drawing.Point(12, 8);
            this.groupNew.Margin = new System.Windows.Forms.Padding(0);
            this.groupNew.Name = "groupNew";
            this.groupNew.Size = new System.Drawing.Size(411, 353);
            this.groupNew.TabIndex = 0;
            this.groupNew.TabStop = false;
            this.groupNew.Text = "新增版面";
            // 
            // btnNew
            // 
            this.btnNew.AutoEllipsisEx = false;
            this.btnNew.AutoZoom = false;
            this.btnNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNew.CustomBackgroundColor = false;
            this.btnNew.FocusedWithoutFrame = true;
            this.btnNew.Location = new System.Drawing.Point(331, 24);
            this.btnNew.Margin = new System.Windows.Forms.Padding(0);
            this.btnNew.Name = "btnNew";
            this.btnNew.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnNew.SelectedEx = false;
            this.btnNew.Size = new System.Drawing.Size(70, 27);
            this.btnNew.TabIndex = 4;
            this.btnNew.Text = "新增 >>";
            this.btnNew.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnNew.ToolTipText = "新增版面";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // lstLayout
            // 
            this.lstLayout.HideSelection = false;
            listViewItem1.Tag = "lay01_1";
            listViewItem2.Tag = "lay02_1";
            listViewItem3.Tag = "lay02_2";
            listViewItem4.Tag = "lay03_1";
            listViewItem5.Tag = "lay03_2";
            listViewItem6.Tag = "lay03_3";
            listViewItem7.Tag = "lay03_4";
            listViewItem8.Tag = "lay03_5";
            listViewItem9.Tag = "lay03_6";
            listViewItem10.Tag = "lay04_1";
            listViewItem11.Tag = "lay04_2";
            listViewItem12.Tag = "lay05_1";
            listViewItem13.Tag = "lay05_2";
            listViewItem14.Tag = "lay05_3";
            listViewItem15.Tag = "lay06_1";
            listViewItem16.Tag = "lay09_1";
            this.lstLayout.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9,
            listViewItem10,
            listViewItem11,
            listViewItem12,
            listViewItem13,
            listViewItem14,
            listViewItem15,
            listViewItem16});
            this.lstLayout.LargeImageList = this.imgListLayout;
            this.lstLayout.Location = new System.Drawing.Point(11, 82);
            this.lstLayout.Margin = new System.Windows.Forms.Padding(0);
            this.lstLayout.MultiSelect = false;
            this.lstLayout.Name = "lstLayout";
            this.lstLayout.Size = new System.Drawing.Size(390, 259);
            this.lstLayout.TabIndex = 3;
            this.lstLayout.UseCompatibleStateImageBehavior = false;
            this.lstLayout.DoubleClick += new System.EventHandler(this.lstLayout_DoubleClick);
            // 
            // imgListLayout
            // 
            this.imgListLayout.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListLayout.ImageStream")));
            this.imgListLayout.TransparentColor = System.Drawing.Color.Empty;
            this.imgListLayout.Images.SetKeyName(0, "lay01_1.png");
            this.imgListLayout.Images.SetKeyName(1, "lay02_1.png");
            this.imgListLayout.Images.SetKeyName(2, "lay02_2.png");
            this.imgListLayout.Images.SetKeyName(3, "lay03_1.png");
            this.imgListLayout.Images.SetKeyName(4, "lay03_2.png");
            this.imgListLayout.Images.SetKeyName(5, "lay03_3.png");
            this.imgListLayout.Images.SetKeyName(6, "lay03_4.png");
            this.imgListLayout.Images.SetKeyName(7, "lay03_5.png");
            this.imgListLayout.Images.SetKeyName(8, "lay03_6.png");
            this.imgListLayout.Images.SetKeyName(9, "lay04_1.png");
            this.imgListLayout.Images.SetKeyName(10, "lay04_2.png");
            this.imgListLayout.Images.SetKeyName(11, "lay05_1.png");
            this.imgListLayout.Images.SetKeyName(12, "lay05_2.png");
            this.imgListLayout.Images.SetKeyName(13, "lay05_3.png");
            this.imgListLayout.Images.SetKeyName(14, "lay06_1.png");
            this.imgListLayout.Images.SetKeyName(15, "lay09_1.png");
            this.imgListLayout.Images.SetKeyName(16, "lay16_1.png");
            this.imgListLayout.Images.SetKeyName(17, "lay25_1.png");
            // 
            // labLayout
            // 
            this.labLayout.AutoSize = true;
            this.labLayout.Location = new System.Drawing.Point(6, 57);
            this.labLayout.Name = "labLayout";
            this.labLayout.Size = new System.Drawing.Size(102, 19);
            this.labLayout.TabIndex = 2;
            this.labLayout.Text = "選擇初始版面:";
            // 
            // textNewName
            // 
            this.textNewName.Location = new System.Drawing.Point(80, 24);
            this.textNewName.Margin = new System.Windows.Forms.Padding(0);
            this.textNewName.Name = "textNewName";
            this.textNewName.Size = new System.Drawing.Size(250, 27);
            this.textNewName.TabIndex = 1;
            // 
            // labNewName
            // 
            this.labNewName.AutoSize = true;
            this.labNewName.Location = new System.Drawing.Point(6, 27);
            this.labNewName.Name = "labNewName";
            this.labNewName.Size = new System.Drawing.Size(72, 19);
            this.labNewName.TabIndex = 0;
            this.labNewName.Text = "版面名稱:";
            // 
            // groupMgmt
            // 
            this.groupMgmt.Controls.Add(this.gridDiy);
            this.groupMgmt.Controls.Add(this.btnRename);
            this.groupMgmt.Controls.Add(this.btnDelAll);
            this.groupMgmt.Controls.Add(this.btnDel);
            this.groupMgmt.Controls.Add(this.btnMoveDown);
            this.groupMgmt.Controls.Add(this.btnMoveUp);
            this.groupMgmt.Location = new System.Drawing.Point(427, 8);
            this.groupMgmt.Margin = new System.Windows.Forms.Padding(0);
            this.groupMgmt.Name = "groupMgmt";
            this.groupMgmt.Size = new System.Drawing.Size(225, 353);
            this.groupMgmt.TabIndex = 1;
            this.groupMgmt.TabStop = false;
            this.groupMgmt.Text = "管理版面";
            // 
            // gridDiy
            // 
            this.gridDiy.AllowUserToAddRows = false;
            this.gridDiy.AllowUserToDeleteRows = false;
            this.gridDiy.AllowUserToResizeRows = false;
            this.gridDiy.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridDiy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridDiy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridDiy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colGuid});
            this.gridDiy.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.gridDiy.Location = new System.Drawing.Point(10, 48);
            this.gridDiy.MultiSelect = false;
            this.gridDiy.Name = "gridDiy";
            this.gridDiy.RowHeadersVisible = false;
            this.gridDiy.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridDiy.RowTemplate.Height = 24;
            this.gridDiy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDiy.Size = new System.Drawing.Size(205, 293);
            this.gridDiy.TabIndex = 5;
            this.gridDiy.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.gridDiy_CellValidating);
            // 
            // colName
            // 
            this.colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colName.HeaderText = "名稱";
            this.colName.Name = "colName";
            this.colName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colGuid
            // 
            this.colGuid.HeaderText = "Guid";
            this.colGuid.Name = "colGuid";
            this.colGuid.Visible = false;
            // 
            // btnRename
            // 
            this.btnRename.AutoEllipsisEx = false;
            this.btnRename.AutoZoom = false;
            this.btnRename.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRename.CustomBackgroundColor = false;
            this.btnRename.FocusedWithoutFrame = true;
            this.btnRename.Location = new System.Drawing.Point(175, 24);
            this.btnRename.Margin = new System.Windows.Forms.Padding(0);
            this.btnRename.Name = "btnRename";
            this.btnRename.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnRename.SelectedEx = false;
            this.btnRename.Size = new System.Drawing.Size(40, 22);
            this.btnRename.TabIndex = 4;
            this.btnRename.Text = "更名";
            this.btnRename.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnRename.ToolTipText = "";
            this.btnRename.UseVisualStyleBackColor = true;
            this.btnRename.Click += new System.EventHandler(this.btnRename_Click);
            // 
            // btnDelAll
            // 
            this.btnDelAll.AutoEllipsisEx = false;
            this.btnDelAll.AutoZoom = false;
            this.btnDelAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelAll.CustomBackgroundColor = false;
            this.btnDelAll.FocusedWithoutFrame = true;
            this.btnDelAll.Location = new System.Drawing.Point(134, 24);
            this.btnDelAll.Margin = new System.Windows.Forms.Padding(0);
            this.btnDelAll.Name = "btnDelAll";
            this.btnDelAll.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnDelAll.SelectedEx = false;
            this.btnDelAll.Size = new System.Drawing.Size(40, 22);
            this.btnDelAll.TabIndex = 3;
            this.btnDelAll.Text = "全刪";
            this.btnDelAll.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnDelAll.ToolTipText = "";
            this.btnDelAll.UseVisualStyleBackColor = true;
            this.btnDelAll.Click += new System.EventHandler(this.btnDelAll_Click);
            // 
            // btnDel
            // 
            this.btnDel.AutoEllipsisEx = false;
            this.btnDel.AutoZoom = false;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.CustomBackgroundColor = false;
            this.btnDel.FocusedWithoutFrame = true;
            this.btnDel.Location = new System.Drawing.Point(92, 24);
            this.btnDel.Margin = new System.Windows.Forms.Padding(0);
            this.btnDel.Name = "btnDel";
            this.btnDel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnDel.SelectedEx = false;
            this.btnDel.Size = new System.Drawing.Size(40, 22);
            this.btnDel.TabIndex = 2;
            this.btnDel.Text = "刪除";
            this.btnDel.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnDel.ToolTipText = "";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.AutoEllipsisEx = false;
            this.btnMoveDown.AutoZoom = false;
            this.btnMoveDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMoveDown.CustomBackgroundColor = false;
            this.btnMoveDown.FocusedWithoutFrame = true;
            this.btnMoveDown.Location = new System.Drawing.Point(51, 24);
            this.btnMoveDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnMoveDown.SelectedEx = false;
            this.btnMoveDown.Size = new System.Drawing.Size(40, 22);
            this.btnMoveDown.TabIndex = 1;
            this.btnMoveDown.Text = "下移";
            this.btnMoveDown.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnMoveDown.ToolTipText = "";
            this.btnMoveDown.UseVisualStyleBackColor = true;
            this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.AutoEllipsisEx = false;
            this.btnMoveUp.AutoZoom = false;
            this.btnMoveUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMoveUp.CustomBackgroundColor = false;
            this.btnMoveUp.FocusedWithoutFrame = true;
            this.btnMoveUp.Location = new System.Drawing.Point(10, 24);
            this.btnMoveUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnMoveUp.SelectedEx = false;
            this.btnMoveUp.Size = new System.Drawing.Size(40, 22);
            this.btnMoveUp.TabIndex = 0;
            this.btnMoveUp.Text = "上移";
            this.btnMoveUp.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnMoveUp.ToolTipText = "";
            this.btnMoveUp.UseVisualStyleBackColor = true;
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
            // 
            // btnOK
            // 
            this.btnOK.AutoEllipsisEx = false;
            this.btnOK.AutoZoom = false;
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.CustomBackgroundColor = false;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.FocusedWithoutFrame = true;
            this.btnOK.Location = new System.Drawing.Point(448, 371);
            this.btnOK.Margin = new System.Windows.Forms.Padding(0);
            this.btnOK.Name = "btnOK";
            this.btnOK.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnOK.SelectedEx = false;
            this.btnOK.Size = new System.Drawing.Size(100, 24);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "確定";
            this.btnOK.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnOK.ToolTipText = "";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoEllipsisEx = false;
            this.btnCancel.AutoZoom = false;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.CustomBackgroundColor = false;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FocusedWithoutFrame = true;
            this.btnCancel.Location = new System.Drawing.Point(552, 371);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnCancel.SelectedEx = false;
            this.btnCancel.Size = new System.Drawing.Size(100, 24);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnCancel.ToolTipText = "";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // labMsg
            // 
            this.labMsg.AutoSize = true;
            this.labMsg.Location = new System.Drawing.Point(12, 374);
            this.labMsg.Name = "labMsg";
            this.labMsg.Size = new System.Drawing.Size(222, 19);
            this.labMsg.TabIndex = 4;
            this.labMsg.Text = "✽ 進階自訂版面最多可設定30個";
            // 
            // DiySetup
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(664, 405);
            this.Controls.Add(this.labMsg);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupMgmt);
            this.Controls.Add(this.groupNew);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DiySetup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "進階自訂設定";
            this.Load += new System.EventHandler(this.DiySetup_Load);
            this.groupNew.ResumeLayout(false);
            this.groupNew.PerformLayout();
            this.groupMgmt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDiy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupNew;
        private System.Windows.Forms.Label labLayout;
        private System.Windows.Forms.TextBox textNewName;
        private System.Windows.Forms.Label labNewName;
        private System.Windows.Forms.GroupBox groupMgmt;
        private System.Windows.Forms.ImageList imgListLayout;
        private System.Windows.Forms.ListView lstLayout;
        private RalvoTia.TAxButton btnNew;
        private RalvoTia.TAxButton btnRename;
        private RalvoTia.TAxButton btnDelAll;
        private RalvoTia.TAxButton btnDel;
        private RalvoTia.TAxButton btnMoveDown;
        private RalvoTia.TAxButton btnMoveUp;
        private System.Windows.Forms.DataGridView gridDiy;
        private RalvoTia.TAxButton btnOK;
        private RalvoTia.TAxButton btnCancel;
        private System.Windows.Forms.Label labMsg;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGuid;
    }
}
