namespace TS067100
{
    partial class AxScreen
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
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            RalvoTia.TAxTabPage tAxTabPage1 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tAxTabPage2 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tAxTabPage3 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tAxTabPage4 = new RalvoTia.TAxTabPage();
            this.TabControl = new RalvoTia.TAxTabControl();
            this.SuspendLayout();
            // 
            // TabControl
            // 
            this.TabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TabControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.TabControl.BackColorIndex = TorneNex.HTSColorIndex.ACF_Black;
            this.TabControl.CurrentTabPage = -1;
            this.TabControl.DLLInitialLoad = false;
            this.TabControl.Font = new System.Drawing.Font("Microsoft JhengHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.TabControl.Indent = 0;
            this.TabControl.IndentReverse = 0;
            this.TabControl.Location = new System.Drawing.Point(0, 0);
            this.TabControl.Margin = new System.Windows.Forms.Padding(0);
            this.TabControl.MenuButton = false;
            this.TabControl.Name = "TabControl";
            tAxTabPage1.BackColorIndex = TorneNex.HTSColorIndex.ACF_Black;
            tAxTabPage1.DLL = "TX_ForeignExchange.TX_ForeignExchange.TX_ForeignExchange";
            tAxTabPage1.Font = null;
            tAxTabPage1.ForeColorIndex = TorneNex.HTSColorIndex.ACF_NULL;
            tAxTabPage1.OptionParams = "";
            tAxTabPage1.SymbSync = TorneNex.modeSymbSync.None;
            tAxTabPage1.SymbSyncId = "";
            tAxTabPage1.SymbSyncMarket = default(TorneNex.SymbMarket);
            tAxTabPage1.Tag = null;
            tAxTabPage1.Text = "國內外出金互轉申請";
            tAxTabPage1.ToolTip = "";
            tAxTabPage1.Visible = true;
            tAxTabPage2.BackColorIndex = TorneNex.HTSColorIndex.ACF_Black;
            tAxTabPage2.DLL = "TX_ForeignWithDrawal.TX_ForeignWithDrawal.TX_ForeignWithDrawal";
            tAxTabPage2.Font = null;
            tAxTabPage2.ForeColorIndex = TorneNex.HTSColorIndex.ACF_NULL;
            tAxTabPage2.OptionParams = "";
            tAxTabPage2.SymbSync = TorneNex.modeSymbSync.None;
            tAxTabPage2.SymbSyncId = "";
            tAxTabPage2.SymbSyncMarket = default(TorneNex.SymbMarket);
            tAxTabPage2.Tag = null;
            tAxTabPage2.Text = "國內外出金查詢及取消";
            tAxTabPage2.ToolTip = "";
            tAxTabPage2.Visible = true;
            tAxTabPage3.BackColorIndex = TorneNex.HTSColorIndex.ACF_Black;
            tAxTabPage3.DLL = "TX_ForeignTransform.TX_ForeignTransform.TX_ForeignTransform";
            tAxTabPage3.Font = null;
            tAxTabPage3.ForeColorIndex = TorneNex.HTSColorIndex.ACF_NULL;
            tAxTabPage3.OptionParams = "";
            tAxTabPage3.SymbSync = TorneNex.modeSymbSync.None;
            tAxTabPage3.SymbSyncId = "";
            tAxTabPage3.SymbSyncMarket = default(TorneNex.SymbMarket);
            tAxTabPage3.Tag = null;
            tAxTabPage3.Text = "國內出入/互轉金查詢";
            tAxTabPage3.ToolTip = "";
            tAxTabPage3.Visible = true;
            tAxTabPage4.BackColorIndex = TorneNex.HTSColorIndex.ACF_Black;
            tAxTabPage4.DLL = "TX_ForeignBankAccount.TX_ForeignBankAccount.TX_ForeignBankAccount";
            tAxTabPage4.Font = null;
            tAxTabPage4.ForeColorIndex = TorneNex.HTSColorIndex.ACF_NULL;
            tAxTabPage4.OptionParams = "";
            tAxTabPage4.SymbSync = TorneNex.modeSymbSync.None;
            tAxTabPage4.SymbSyncId = "";
            tAxTabPage4.SymbSyncMarket = default(TorneNex.SymbMarket);
            tAxTabPage4.Tag = null;
            tAxTabPage4.Text = "約定出入金帳號查詢";
            tAxTabPage4.ToolTip = "";
            tAxTabPage4.Visible = true;
            this.TabControl.Pages.Add(tAxTabPage1);
            this.TabControl.Pages.Add(tAxTabPage2);
            this.TabControl.Pages.Add(tAxTabPage3);
            this.TabControl.Pages.Add(tAxTabPage4);
            this.TabControl.SelectInterval = 500;
            this.TabControl.Size = new System.Drawing.Size(1184, 699);
            this.TabControl.TabHeight = 0;
            this.TabControl.TabIndex = 0;
            this.TabControl.onTabPageSelected += new RalvoTia.TAxTabControl.eventTabPageSelected(this.TabControl_onTabPageSelected);
            // 
            // AxScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoZoom = TorneNex.HtsZoomApplyMode.Control;
            this.Controls.Add(this.TabControl);
            this.Font = new System.Drawing.Font("Microsoft JhengHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "AxScreen";
            this.ScreenTitle = "[0668]國內外出盡互轉申請";
            this.Size = new System.Drawing.Size(1185, 700);
            this.ResumeLayout(false);

        }

        #endregion

        private RalvoTia.TAxTabControl TabControl;
    }
}
