namespace DALVIREL
{
    partial class FormSelCode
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSelCode));
            this.labPattern = new System.Windows.Forms.Label();
            this.gridSymbList = new System.Windows.Forms.DataGridView();
            this.txtPattern = new System.Windows.Forms.TextBox();
            this.treeCatalog = new System.Windows.Forms.TreeView();
            this.btnOK = new RalvoTia.TAxButton();
            this.btnCancel = new RalvoTia.TAxButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridSymbList)).BeginInit();
            this.SuspendLayout();
            // 
            // labPattern
            // 
            this.labPattern.AutoSize = true;
            this.labPattern.Location = new System.Drawing.Point(215, 336);
            this.labPattern.Name = "labPattern";
            this.labPattern.Size = new System.Drawing.Size(129, 19);
            this.labPattern.TabIndex = 15;
            this.labPattern.Text = "搜尋代碼或名稱：";
            // 
            // gridSymbList
            // 
            this.gridSymbList.AllowUserToAddRows = false;
            this.gridSymbList.AllowUserToDeleteRows = false;
            this.gridSymbList.AllowUserToResizeRows = false;
            this.gridSymbList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridSymbList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridSymbList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridSymbList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridSymbList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridSymbList.Location = new System.Drawing.Point(215, 10);
            this.gridSymbList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridSymbList.MultiSelect = false;
            this.gridSymbList.Name = "gridSymbList";
            this.gridSymbList.ReadOnly = true;
            this.gridSymbList.RowHeadersVisible = false;
            this.gridSymbList.RowTemplate.Height = 24;
            this.gridSymbList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridSymbList.Size = new System.Drawing.Size(283, 318);
            this.gridSymbList.TabIndex = 14;
            this.gridSymbList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridSymbList_CellClick);
            // 
            // txtPattern
            // 
            this.txtPattern.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPattern.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtPattern.Location = new System.Drawing.Point(348, 333);
            this.txtPattern.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtPattern.Name = "txtPattern";
            this.txtPattern.Size = new System.Drawing.Size(150, 25);
            this.txtPattern.TabIndex = 13;
            this.txtPattern.TextChanged += new System.EventHandler(this.txtPattern_TextChanged);
            this.txtPattern.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPattern_KeyPress);
            // 
            // treeCatalog
            // 
            this.treeCatalog.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.treeCatalog.HideSelection = false;
            this.treeCatalog.Location = new System.Drawing.Point(8, 10);
            this.treeCatalog.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.treeCatalog.Name = "treeCatalog";
            this.treeCatalog.Size = new System.Drawing.Size(200, 379);
            this.treeCatalog.TabIndex = 12;
            this.treeCatalog.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeCatalog_AfterSelect);
            // 
            // btnOK
            // 
            this.btnOK.AutoEllipsisEx = false;
            this.btnOK.AutoZoom = false;
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.CustomBackgroundColor = false;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.FocusedWithoutFrame = true;
            this.btnOK.Location = new System.Drawing.Point(347, 363);
            this.btnOK.Margin = new System.Windows.Forms.Padding(0);
            this.btnOK.Name = "btnOK";
            this.btnOK.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnOK.SelectedEx = false;
            this.btnOK.Size = new System.Drawing.Size(74, 26);
            this.btnOK.TabIndex = 16;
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
            this.btnCancel.Location = new System.Drawing.Point(424, 363);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnCancel.SelectedEx = false;
            this.btnCancel.Size = new System.Drawing.Size(74, 26);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnCancel.ToolTipText = "";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FormSelCode
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(506, 399);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.labPattern);
            this.Controls.Add(this.gridSymbList);
            this.Controls.Add(this.txtPattern);
            this.Controls.Add(this.treeCatalog);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSelCode";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "商品表";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormSelCode_FormClosed);
            this.Shown += new System.EventHandler(this.FormSelCode_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridSymbList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labPattern;
        private System.Windows.Forms.DataGridView gridSymbList;
        private System.Windows.Forms.TextBox txtPattern;
        private System.Windows.Forms.TreeView treeCatalog;
        private RalvoTia.TAxButton btnOK;
        private RalvoTia.TAxButton btnCancel;
    }
}
