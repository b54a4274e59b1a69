namespace TS242000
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
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        private void InitializeComponent()
        {
            RalvoTia.TAxTabPage taxTabPage1 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage taxTabPage2 = new RalvoTia.TAxTabPage();
            this.tabRpt = new RalvoTia.TAxTabControl();
            this.SuspendLayout();
            // 
            // tabRpt
            // 
            this.tabRpt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tabRpt.BackColorIndex = TorneNex.HTSColorIndex.Flat;
            this.tabRpt.CurrentTabPage = -1;
            this.tabRpt.DLLInitialLoad = false;
            this.tabRpt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabRpt.Indent = 0;
            this.tabRpt.IndentReverse = 0;
            this.tabRpt.Location = new System.Drawing.Point(0, 0);
            this.tabRpt.Margin = new System.Windows.Forms.Padding(0);
            this.tabRpt.MenuButton = false;
            this.tabRpt.Name = "tabRpt";
            taxTabPage1.BackColorIndex = TorneNex.HTSColorIndex.Flat;
            taxTabPage1.DLL = "TX_HistoryRFRpt.TX_HistoryRFRpt.TX_HistoryRFRpt";
            taxTabPage1.Font = null;
            taxTabPage1.ForeColorIndex = (TorneNex.HTSColorIndex)(-1);
            taxTabPage1.OptionParams = "mode=foreign|rpt=foreport|custom=True";
            taxTabPage1.SymbSync = TorneNex.modeSymbSync.None;
            taxTabPage1.SymbSyncId = "";
            taxTabPage1.SymbSyncMarket = TorneNex.SymbMarket.Align;
            taxTabPage1.Tag = null;
            taxTabPage1.Text = "外期歷史委託查詢";
            taxTabPage1.ToolTip = "";
            taxTabPage1.Visible = true;
            taxTabPage2.BackColorIndex = TorneNex.HTSColorIndex.Flat;
            taxTabPage2.DLL = "TX_HistoryRFRpt.TX_HistoryRFRpt.TX_HistoryRFRpt";
            taxTabPage2.Font = null;
            taxTabPage2.ForeColorIndex = (TorneNex.HTSColorIndex)(-1);
            taxTabPage2.OptionParams = "mode=foreign|rpt=fodeal|custom=True";
            taxTabPage2.SymbSync = TorneNex.modeSymbSync.None;
            taxTabPage2.SymbSyncId = "";
            taxTabPage2.SymbSyncMarket = TorneNex.SymbMarket.Align;
            taxTabPage2.Tag = null;
            taxTabPage2.Text = "外期歷史成交查詢";
            taxTabPage2.ToolTip = "";
            taxTabPage2.Visible = true;
            this.tabRpt.Pages.Add(taxTabPage1);
            this.tabRpt.Pages.Add(taxTabPage2);
            this.tabRpt.SelectInterval = 500;
            this.tabRpt.Size = new System.Drawing.Size(776, 394);
            this.tabRpt.TabHeight = 0;
            this.tabRpt.TabIndex = 3;
            this.tabRpt.onTabPageSelected += new RalvoTia.TAxTabControl.eventTabPageSelected(this.tabRpt_onTabPageSelected);
            // 
            // AxScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tabRpt);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "AxScreen";
            this.Size = new System.Drawing.Size(776, 394);
            this.ResumeLayout(false);

        }

        #endregion

        private RalvoTia.TAxTabControl tabRpt;
    }
}
