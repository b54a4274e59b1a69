namespace TS002100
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

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改此方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            RalvoTia.TAxTabPage tAxTabPage1 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tAxTabPage2 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tAxTabPage3 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tAxTabPage4 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tAxTabPage5 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tAxTabPage6 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tAxTabPage7 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tAxTabPage8 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tAxTabPage9 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tAxTabPage10 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tAxTabPage11 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tAxTabPage12 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tAxTabPage13 = new RalvoTia.TAxTabPage();
            this.tabTL = new RalvoTia.TAxTabControl();
            this.SuspendLayout();
            // 
            // tabTL
            // 
            this.tabTL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tabTL.BackColorIndex = TorneNex.HTSColorIndex.cBackblack;
            this.tabTL.CurrentTabPage = -1;
            this.tabTL.DLLInitialLoad = true;
            this.tabTL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabTL.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tabTL.Indent = 0;
            this.tabTL.IndentReverse = 0;
            this.tabTL.Location = new System.Drawing.Point(0, 0);
            this.tabTL.Margin = new System.Windows.Forms.Padding(0);
            this.tabTL.MenuButton = true;
            this.tabTL.Name = "tabTL";
            tAxTabPage1.BackColorIndex = TorneNex.HTSColorIndex.cBackblack;
            tAxTabPage1.DLL = "TX_Portfolio.TX_Portfolio.TX_Portfolio";
            tAxTabPage1.Font = null;
            tAxTabPage1.ForeColorIndex = TorneNex.HTSColorIndex.cDefault;
            tAxTabPage1.OptionParams = "fsize=12";
            tAxTabPage1.SymbSync = ((TorneNex.modeSymbSync)(0));
            tAxTabPage1.SymbSyncId = "";
            tAxTabPage1.SymbSyncMarket = ((TorneNex.SymbMarket)(0));
            tAxTabPage1.Tag = null;
            tAxTabPage1.Text = "自選報價";
            tAxTabPage1.ToolTip = "";
            tAxTabPage1.Visible = true;
            tAxTabPage2.BackColorIndex = TorneNex.HTSColorIndex.cBackblack;
            tAxTabPage2.DLL = "TX_StkInventory.TX_StkInventory.TX_StkInventory";
            tAxTabPage2.Font = null;
            tAxTabPage2.ForeColorIndex = TorneNex.HTSColorIndex.cDefault;
            tAxTabPage2.OptionParams = "";
            tAxTabPage2.SymbSync = ((TorneNex.modeSymbSync)(0));
            tAxTabPage2.SymbSyncId = "";
            tAxTabPage2.SymbSyncMarket = ((TorneNex.SymbMarket)(0));
            tAxTabPage2.Tag = null;
            tAxTabPage2.Text = "證券庫存";
            tAxTabPage2.ToolTip = "";
            tAxTabPage2.Visible = true;
            tAxTabPage3.BackColorIndex = TorneNex.HTSColorIndex.cBackblack;
            tAxTabPage3.DLL = "TX_FutOptInventory.TX_FutOptInventory.TX_FutOptInventory";
            tAxTabPage3.Font = null;
            tAxTabPage3.ForeColorIndex = TorneNex.HTSColorIndex.cDefault;
            tAxTabPage3.OptionParams = "";
            tAxTabPage3.SymbSync = ((TorneNex.modeSymbSync)(0));
            tAxTabPage3.SymbSyncId = "";
            tAxTabPage3.SymbSyncMarket = ((TorneNex.SymbMarket)(0));
            tAxTabPage3.Tag = null;
            tAxTabPage3.Text = "期權庫存報價";
            tAxTabPage3.ToolTip = "";
            tAxTabPage3.Visible = true;
            tAxTabPage4.BackColorIndex = TorneNex.HTSColorIndex.cBackblack;
            tAxTabPage4.DLL = "TX_ClassifiedQuotes.TX_ClassifiedQuotes.TX_ClassifiedQuotes";
            tAxTabPage4.Font = null;
            tAxTabPage4.ForeColorIndex = TorneNex.HTSColorIndex.cDefault;
            tAxTabPage4.OptionParams = "";
            tAxTabPage4.SymbSync = ((TorneNex.modeSymbSync)(0));
            tAxTabPage4.SymbSyncId = "";
            tAxTabPage4.SymbSyncMarket = ((TorneNex.SymbMarket)(0));
            tAxTabPage4.Tag = null;
            tAxTabPage4.Text = "分類報價";
            tAxTabPage4.ToolTip = "";
            tAxTabPage4.Visible = true;
            tAxTabPage5.BackColorIndex = TorneNex.HTSColorIndex.cBackblack;
            tAxTabPage5.DLL = "TX_StockRanking.TX_StockRanking.TX_StockRanking";
            tAxTabPage5.Font = null;
            tAxTabPage5.ForeColorIndex = TorneNex.HTSColorIndex.cDefault;
            tAxTabPage5.OptionParams = "";
            tAxTabPage5.SymbSync = ((TorneNex.modeSymbSync)(0));
            tAxTabPage5.SymbSyncId = "";
            tAxTabPage5.SymbSyncMarket = ((TorneNex.SymbMarket)(0));
            tAxTabPage5.Tag = null;
            tAxTabPage5.Text = "個股排行";
            tAxTabPage5.ToolTip = "";
            tAxTabPage5.Visible = true;
            tAxTabPage6.BackColorIndex = TorneNex.HTSColorIndex.cBackblack;
            tAxTabPage6.DLL = "TX_ZStockRanking.TX_ZStockRanking.TX_ZStockRanking";
            tAxTabPage6.Font = null;
            tAxTabPage6.ForeColorIndex = TorneNex.HTSColorIndex.cDefault;
            tAxTabPage6.OptionParams = "";
            tAxTabPage6.SymbSync = ((TorneNex.modeSymbSync)(0));
            tAxTabPage6.SymbSyncId = "";
            tAxTabPage6.SymbSyncMarket = ((TorneNex.SymbMarket)(0));
            tAxTabPage6.Tag = null;
            tAxTabPage6.Text = "零股排行";
            tAxTabPage6.ToolTip = "";
            tAxTabPage6.Visible = true;
            tAxTabPage7.BackColorIndex = TorneNex.HTSColorIndex.cBackblack;
            tAxTabPage7.DLL = "TX_IdxQuotes.TX_IdxQuotes.TX_IdxQuotes";
            tAxTabPage7.Font = null;
            tAxTabPage7.ForeColorIndex = TorneNex.HTSColorIndex.cDefault;
            tAxTabPage7.OptionParams = "";
            tAxTabPage7.SymbSync = ((TorneNex.modeSymbSync)(0));
            tAxTabPage7.SymbSyncId = "";
            tAxTabPage7.SymbSyncMarket = ((TorneNex.SymbMarket)(5));
            tAxTabPage7.Tag = null;
            tAxTabPage7.Text = "類股行情";
            tAxTabPage7.ToolTip = "";
            tAxTabPage7.Visible = true;
            tAxTabPage8.BackColorIndex = TorneNex.HTSColorIndex.cBackblack;
            tAxTabPage8.DLL = "TX_FutQuotes.TX_FutQuotes.TX_FutQuotes";
            tAxTabPage8.Font = null;
            tAxTabPage8.ForeColorIndex = TorneNex.HTSColorIndex.cDefault;
            tAxTabPage8.OptionParams = "";
            tAxTabPage8.SymbSync = ((TorneNex.modeSymbSync)(0));
            tAxTabPage8.SymbSyncId = "";
            tAxTabPage8.SymbSyncMarket = ((TorneNex.SymbMarket)(0));
            tAxTabPage8.Tag = null;
            tAxTabPage8.Text = "期貨近月";
            tAxTabPage8.ToolTip = "";
            tAxTabPage8.Visible = true;
            tAxTabPage9.BackColorIndex = TorneNex.HTSColorIndex.cBackblack;
            tAxTabPage9.DLL = "TX_FutFarQuotes.TX_FutFarQuotes.TX_FutFarQuotes";
            tAxTabPage9.Font = null;
            tAxTabPage9.ForeColorIndex = TorneNex.HTSColorIndex.cDefault;
            tAxTabPage9.OptionParams = "Layout=Fully";
            tAxTabPage9.SymbSync = ((TorneNex.modeSymbSync)(0));
            tAxTabPage9.SymbSyncId = "";
            tAxTabPage9.SymbSyncMarket = ((TorneNex.SymbMarket)(0));
            tAxTabPage9.Tag = null;
            tAxTabPage9.Text = "期貨跨月";
            tAxTabPage9.ToolTip = "";
            tAxTabPage9.Visible = true;
            tAxTabPage10.BackColorIndex = TorneNex.HTSColorIndex.cBackblack;
            tAxTabPage10.DLL = "TX_OptTQuot.TX_OptTQuot.TX_OptTQuot";
            tAxTabPage10.Font = null;
            tAxTabPage10.ForeColorIndex = TorneNex.HTSColorIndex.cDefault;
            tAxTabPage10.OptionParams = "";
            tAxTabPage10.SymbSync = ((TorneNex.modeSymbSync)(0));
            tAxTabPage10.SymbSyncId = "";
            tAxTabPage10.SymbSyncMarket = ((TorneNex.SymbMarket)(0));
            tAxTabPage10.Tag = null;
            tAxTabPage10.Text = "選擇權近月";
            tAxTabPage10.ToolTip = "";
            tAxTabPage10.Visible = true;
            tAxTabPage11.BackColorIndex = TorneNex.HTSColorIndex.cBackblack;
            tAxTabPage11.DLL = "TX_OptTQuotCross.TX_OptTQuotCross.TX_OptTQuotCross";
            tAxTabPage11.Font = null;
            tAxTabPage11.ForeColorIndex = TorneNex.HTSColorIndex.cDefault;
            tAxTabPage11.OptionParams = "";
            tAxTabPage11.SymbSync = ((TorneNex.modeSymbSync)(0));
            tAxTabPage11.SymbSyncId = "";
            tAxTabPage11.SymbSyncMarket = ((TorneNex.SymbMarket)(0));
            tAxTabPage11.Tag = null;
            tAxTabPage11.Text = "選擇權跨月";
            tAxTabPage11.ToolTip = "";
            tAxTabPage11.Visible = true;
            tAxTabPage12.BackColorIndex = TorneNex.HTSColorIndex.cBackblack;
            tAxTabPage12.DLL = "TX_International.TX_International.TX_International";
            tAxTabPage12.Font = null;
            tAxTabPage12.ForeColorIndex = TorneNex.HTSColorIndex.cDefault;
            tAxTabPage12.OptionParams = "";
            tAxTabPage12.SymbSync = ((TorneNex.modeSymbSync)(0));
            tAxTabPage12.SymbSyncId = "";
            tAxTabPage12.SymbSyncMarket = ((TorneNex.SymbMarket)(0));
            tAxTabPage12.Tag = null;
            tAxTabPage12.Text = "國際股匯市";
            tAxTabPage12.ToolTip = "";
            tAxTabPage12.Visible = true;
            tAxTabPage13.BackColorIndex = TorneNex.HTSColorIndex.cBackblack;
            tAxTabPage13.DLL = "TX_EgmQuotes.TX_EgmQuotes.TX_EgmQuotes";
            tAxTabPage13.Font = null;
            tAxTabPage13.ForeColorIndex = TorneNex.HTSColorIndex.cDefault;
            tAxTabPage13.OptionParams = "";
            tAxTabPage13.SymbSync = ((TorneNex.modeSymbSync)(0));
            tAxTabPage13.SymbSyncId = "";
            tAxTabPage13.SymbSyncMarket = ((TorneNex.SymbMarket)(0));
            tAxTabPage13.Tag = null;
            tAxTabPage13.Text = "興櫃行情";
            tAxTabPage13.ToolTip = "";
            tAxTabPage13.Visible = true;
            this.tabTL.Pages.Add(tAxTabPage1);
            this.tabTL.Pages.Add(tAxTabPage2);
            this.tabTL.Pages.Add(tAxTabPage3);
            this.tabTL.Pages.Add(tAxTabPage4);
            this.tabTL.Pages.Add(tAxTabPage5);
            this.tabTL.Pages.Add(tAxTabPage6);
            this.tabTL.Pages.Add(tAxTabPage7);
            this.tabTL.Pages.Add(tAxTabPage8);
            this.tabTL.Pages.Add(tAxTabPage9);
            this.tabTL.Pages.Add(tAxTabPage10);
            this.tabTL.Pages.Add(tAxTabPage11);
            this.tabTL.Pages.Add(tAxTabPage12);
            this.tabTL.Pages.Add(tAxTabPage13);
            this.tabTL.SelectInterval = 500;
            this.tabTL.Size = new System.Drawing.Size(900, 600);
            this.tabTL.TabHeight = 0;
            this.tabTL.TabIndex = 1;
            // 
            // AxScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoZoom = TorneNex.HtsZoomApplyMode.KeepSizeAndZoom100;
            this.AxPopupMenuSetting = 3UL;
            this.Controls.Add(this.tabTL);
            this.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "AxScreen";
            this.ScreenTitle = "[0021]綜合報價行情 ";
            this.Size = new System.Drawing.Size(900, 600);
            this.ResumeLayout(false);

        }
        #endregion        
        private RalvoTia.TAxTabControl tabTL;
    }
}
