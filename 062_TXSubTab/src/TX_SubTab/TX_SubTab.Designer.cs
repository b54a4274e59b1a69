namespace TX_SubTab
{
    partial class TX_SubTab
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SubItemTab = new RalvoTia.TAxTabControl();
            this.SuspendLayout();
            // 
            // SubItemTab
            // 
            this.SubItemTab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SubItemTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.SubItemTab.BackColorIndex = TorneNex.HTSColorIndex.TAB_CONTROL_BKGND;
            this.SubItemTab.CurrentTabPage = -1;
            this.SubItemTab.DLLInitialLoad = true;
            this.SubItemTab.Indent = 0;
            this.SubItemTab.IndentReverse = 0;
            this.SubItemTab.Location = new System.Drawing.Point(0, 0);
            this.SubItemTab.Margin = new System.Windows.Forms.Padding(0);
            this.SubItemTab.MenuButton = false;
            this.SubItemTab.Name = "SubItemTab";
            this.SubItemTab.SelectInterval = 500;
            this.SubItemTab.Size = new System.Drawing.Size(1185, 610);
            this.SubItemTab.TabHeight = 0;
            this.SubItemTab.TabIndex = 1;
            // 
            // TX_SubTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.SubItemTab);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TX_SubTab";
            this.Size = new System.Drawing.Size(1185, 610);
            this.ResumeLayout(false);

        }

        #endregion

        private RalvoTia.TAxTabControl SubItemTab;
    }
}
