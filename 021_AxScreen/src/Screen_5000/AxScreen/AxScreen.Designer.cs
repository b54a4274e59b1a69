namespace TS500000
{
    partial class AxScreen
    {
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            RalvoTia.TAxTabPage tAxTabPage1 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tAxTabPage2 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tAxTabPage3 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tAxTabPage4 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tAxTabPage5 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tAxTabPage6 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tAxTabPage7 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tAxTabPage8 = new RalvoTia.TAxTabPage();
            this.splitMain = new RalvoTia.TAxSplitContainer();
            this.splitB = new RalvoTia.TAxSplitContainer();
            this.splitBR = new RalvoTia.TAxSplitContainer();
            this.tabBRT = new RalvoTia.TAxTabControl();
            this.tabBRB = new RalvoTia.TAxTabControl();
            this.btnUD = new RalvoTia.TAxRegionButton();
            this.btnLR = new RalvoTia.TAxRegionButton();
            this.timerFFrame = new System.Windows.Forms.Timer(this.components);
            this.timerTask = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitB)).BeginInit();
            this.splitB.Panel2.SuspendLayout();
            this.splitB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitBR)).BeginInit();
            this.splitBR.Panel1.SuspendLayout();
            this.splitBR.Panel2.SuspendLayout();
            this.splitBR.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitMain
            // 
            this.splitMain.BackColor = System.Drawing.Color.LightGray;
            this.splitMain.DLLInitialLoad = true;
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitMain.IsSplitterFixed = true;
            this.splitMain.Location = new System.Drawing.Point(0, 0);
            this.splitMain.Margin = new System.Windows.Forms.Padding(0);
            this.splitMain.Name = "splitMain";
            this.splitMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitMain.Panel1
            // 
            this.splitMain.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.splitMain.Panel1.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.splitMain.Panel1.Resize += new System.EventHandler(this.splitMain_Panel1_Resize);
            this.splitMain.Panel1Ex.AxForm = null;
            this.splitMain.Panel1Ex.BackColorIndex = TorneNex.HTSColorIndex.Background;
            this.splitMain.Panel1Ex.DLL = "TX_StkOrder.TX_StkOrder.TX_StkOrder";
            this.splitMain.Panel1Ex.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.splitMain.Panel1Ex.ForeColorIndex = TorneNex.HTSColorIndex.Foreground;
            this.splitMain.Panel1Ex.OptionParams = "FixMarket=true|TabSeq=Monopoly||KeyinOrder=true";
            this.splitMain.Panel1Ex.SymbSync = TorneNex.modeSymbSync.On;
            this.splitMain.Panel1Ex.SymbSyncId = "";
            this.splitMain.Panel1Ex.SymbSyncMarket = TorneNex.SymbMarket.All;
            this.splitMain.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.splitMain.Panel2.Controls.Add(this.splitB);
            this.splitMain.Panel2Ex.AxForm = null;
            this.splitMain.Panel2Ex.BackColorIndex = TorneNex.HTSColorIndex.Background1;
            this.splitMain.Panel2Ex.DLL = "";
            this.splitMain.Panel2Ex.Font = null;
            this.splitMain.Panel2Ex.ForeColorIndex = TorneNex.HTSColorIndex.Foreground;
            this.splitMain.Panel2Ex.OptionParams = "";
            this.splitMain.Panel2Ex.SymbSync = TorneNex.modeSymbSync.None;
            this.splitMain.Panel2Ex.SymbSyncId = "";
            this.splitMain.Panel2Ex.SymbSyncMarket = TorneNex.SymbMarket.None;
            this.splitMain.Size = new System.Drawing.Size(1305, 720);
            this.splitMain.SplitterDistance = 88;
            this.splitMain.SplitterWidth = 2;
            this.splitMain.TabIndex = 0;
            this.splitMain.Resize += new System.EventHandler(this.splitMain_Resize);
            // 
            // splitB
            // 
            this.splitB.BackColor = System.Drawing.Color.LightGray;
            this.splitB.DLLInitialLoad = true;
            this.splitB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitB.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitB.Location = new System.Drawing.Point(0, 0);
            this.splitB.Margin = new System.Windows.Forms.Padding(0);
            this.splitB.Name = "splitB";
            // 
            // splitB.Panel1
            // 
            this.splitB.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.splitB.Panel1.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            this.splitB.Panel1.Resize += new System.EventHandler(this.splitB_Panel1_Resize);
            this.splitB.Panel1Ex.AxForm = null;
            this.splitB.Panel1Ex.BackColorIndex = TorneNex.HTSColorIndex.Background;
            this.splitB.Panel1Ex.DLL = "TX_SFlashContainer.TX_SFC.SFContainer";
            this.splitB.Panel1Ex.Font = new System.Drawing.Font("微軟正黑體", 11.25F);
            this.splitB.Panel1Ex.ForeColorIndex = TorneNex.HTSColorIndex.Foreground;
            this.splitB.Panel1Ex.OptionParams = "AIO=true|Passport=AIO5000|TabSeq=Monopoly";
            this.splitB.Panel1Ex.SymbSync = TorneNex.modeSymbSync.None;
            this.splitB.Panel1Ex.SymbSyncId = "";
            this.splitB.Panel1Ex.SymbSyncMarket = TorneNex.SymbMarket.None;
            // 
            // splitB.Panel2
            // 
            this.splitB.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.splitB.Panel2.Controls.Add(this.splitBR);
            this.splitB.Panel2Ex.AxForm = null;
            this.splitB.Panel2Ex.BackColorIndex = TorneNex.HTSColorIndex.Background1;
            this.splitB.Panel2Ex.DLL = "";
            this.splitB.Panel2Ex.Font = null;
            this.splitB.Panel2Ex.ForeColorIndex = TorneNex.HTSColorIndex.Foreground;
            this.splitB.Panel2Ex.OptionParams = "";
            this.splitB.Panel2Ex.SymbSync = TorneNex.modeSymbSync.None;
            this.splitB.Panel2Ex.SymbSyncId = "";
            this.splitB.Panel2Ex.SymbSyncMarket = TorneNex.SymbMarket.None;
            this.splitB.Size = new System.Drawing.Size(1305, 630);
            this.splitB.SplitterDistance = 540;
            this.splitB.SplitterWidth = 2;
            this.splitB.TabIndex = 0;
            // 
            // splitBR
            // 
            this.splitBR.BackColor = System.Drawing.Color.LightGray;
            this.splitBR.DLLInitialLoad = true;
            this.splitBR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitBR.Location = new System.Drawing.Point(0, 0);
            this.splitBR.Margin = new System.Windows.Forms.Padding(0);
            this.splitBR.Name = "splitBR";
            this.splitBR.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitBR.Panel1
            // 
            this.splitBR.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.splitBR.Panel1.Controls.Add(this.tabBRT);
            this.splitBR.Panel1Ex.AxForm = null;
            this.splitBR.Panel1Ex.BackColorIndex = TorneNex.HTSColorIndex.Background1;
            this.splitBR.Panel1Ex.DLL = "";
            this.splitBR.Panel1Ex.Font = null;
            this.splitBR.Panel1Ex.ForeColorIndex = TorneNex.HTSColorIndex.Foreground;
            this.splitBR.Panel1Ex.OptionParams = "";
            this.splitBR.Panel1Ex.SymbSync = TorneNex.modeSymbSync.None;
            this.splitBR.Panel1Ex.SymbSyncId = "";
            this.splitBR.Panel1Ex.SymbSyncMarket = TorneNex.SymbMarket.None;
            // 
            // splitBR.Panel2
            // 
            this.splitBR.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.splitBR.Panel2.Controls.Add(this.tabBRB);
            this.splitBR.Panel2Ex.AxForm = null;
            this.splitBR.Panel2Ex.BackColorIndex = TorneNex.HTSColorIndex.Background1;
            this.splitBR.Panel2Ex.DLL = "";
            this.splitBR.Panel2Ex.Font = null;
            this.splitBR.Panel2Ex.ForeColorIndex = TorneNex.HTSColorIndex.Foreground;
            this.splitBR.Panel2Ex.OptionParams = "";
            this.splitBR.Panel2Ex.SymbSync = TorneNex.modeSymbSync.None;
            this.splitBR.Panel2Ex.SymbSyncId = "";
            this.splitBR.Panel2Ex.SymbSyncMarket = TorneNex.SymbMarket.None;
            this.splitBR.Size = new System.Drawing.Size(763, 630);
            this.splitBR.SplitterDistance = 315;
            this.splitBR.SplitterWidth = 2;
            this.splitBR.TabIndex = 0;
            // 
            // tabBRT
            // 
            this.tabBRT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tabBRT.BackColorIndex = TorneNex.HTSColorIndex.Background1;
            this.tabBRT.CurrentTabPage = -1;
            this.tabBRT.DLLInitialLoad = true;
            this.tabBRT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabBRT.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tabBRT.Indent = 0;
            this.tabBRT.IndentReverse = 0;
            this.tabBRT.Location = new System.Drawing.Point(0, 0);
            this.tabBRT.Margin = new System.Windows.Forms.Padding(0);
            this.tabBRT.MenuButton = true;
            this.tabBRT.Name = "tabBRT";
            tAxTabPage1.BackColorIndex = TorneNex.HTSColorIndex.Background1;
            tAxTabPage1.DLL = "TX_RptOrder.TX_RptOrder.TX_RptOrder";
            tAxTabPage1.Font = null;
            tAxTabPage1.ForeColorIndex = TorneNex.HTSColorIndex.Foreground;
            tAxTabPage1.OptionParams = "mode=stock";
            tAxTabPage1.SymbSync = TorneNex.modeSymbSync.None;
            tAxTabPage1.SymbSyncId = "";
            tAxTabPage1.SymbSyncMarket = TorneNex.SymbMarket.None;
            tAxTabPage1.Tag = null;
            tAxTabPage1.Text = "委託回報";
            tAxTabPage1.ToolTip = "";
            tAxTabPage1.Visible = true;
            tAxTabPage2.BackColorIndex = TorneNex.HTSColorIndex.Background1;
            tAxTabPage2.DLL = "TX_Portfolio.TX_Portfolio.TX_Portfolio";
            tAxTabPage2.Font = null;
            tAxTabPage2.ForeColorIndex = TorneNex.HTSColorIndex.Foreground;
            tAxTabPage2.OptionParams = "fsize=12|layout=narrow";
            tAxTabPage2.SymbSync = TorneNex.modeSymbSync.None;
            tAxTabPage2.SymbSyncId = "";
            tAxTabPage2.SymbSyncMarket = TorneNex.SymbMarket.None;
            tAxTabPage2.Tag = null;
            tAxTabPage2.Text = "自選報價";
            tAxTabPage2.ToolTip = "";
            tAxTabPage2.Visible = true;
            tAxTabPage3.BackColorIndex = TorneNex.HTSColorIndex.Background1;
            tAxTabPage3.DLL = "TX_StkInventory.TX_StkInventory.TX_StkInventory";
            tAxTabPage3.Font = null;
            tAxTabPage3.ForeColorIndex = TorneNex.HTSColorIndex.Foreground;
            tAxTabPage3.OptionParams = "";
            tAxTabPage3.SymbSync = TorneNex.modeSymbSync.None;
            tAxTabPage3.SymbSyncId = "";
            tAxTabPage3.SymbSyncMarket = TorneNex.SymbMarket.None;
            tAxTabPage3.Tag = null;
            tAxTabPage3.Text = "證券庫存";
            tAxTabPage3.ToolTip = "";
            tAxTabPage3.Visible = true;
            tAxTabPage4.BackColorIndex = TorneNex.HTSColorIndex.Background1;
            tAxTabPage4.DLL = "TX_RptEagle.TX_RptEagle.TX_RptEagle";
            tAxTabPage4.Font = null;
            tAxTabPage4.ForeColorIndex = TorneNex.HTSColorIndex.Foreground;
            tAxTabPage4.OptionParams = "";
            tAxTabPage4.SymbSync = TorneNex.modeSymbSync.None;
            tAxTabPage4.SymbSyncId = "";
            tAxTabPage4.SymbSyncMarket = TorneNex.SymbMarket.None;
            tAxTabPage4.Tag = null;
            tAxTabPage4.Text = "監控查詢";
            tAxTabPage4.ToolTip = "";
            tAxTabPage4.Visible = true;
            this.tabBRT.Pages.Add(tAxTabPage1);
            this.tabBRT.Pages.Add(tAxTabPage2);
            this.tabBRT.Pages.Add(tAxTabPage3);
            this.tabBRT.Pages.Add(tAxTabPage4);
            this.tabBRT.SelectInterval = 500;
            this.tabBRT.Size = new System.Drawing.Size(763, 315);
            this.tabBRT.TabHeight = 0;
            this.tabBRT.TabIndex = 0;
            // 
            // tabBRB
            // 
            this.tabBRB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tabBRB.BackColorIndex = TorneNex.HTSColorIndex.Background1;
            this.tabBRB.CurrentTabPage = -1;
            this.tabBRB.DLLInitialLoad = true;
            this.tabBRB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabBRB.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tabBRB.Indent = 0;
            this.tabBRB.IndentReverse = 0;
            this.tabBRB.Location = new System.Drawing.Point(0, 0);
            this.tabBRB.Margin = new System.Windows.Forms.Padding(0);
            this.tabBRB.MenuButton = true;
            this.tabBRB.Name = "tabBRB";
            tAxTabPage5.BackColorIndex = TorneNex.HTSColorIndex.Background1;
            tAxTabPage5.DLL = "TX_RptOrder.TX_RptOrder.TX_RptOrder";
            tAxTabPage5.Font = null;
            tAxTabPage5.ForeColorIndex = TorneNex.HTSColorIndex.Foreground;
            tAxTabPage5.OptionParams = "mode=stock|rpt=deal|fext=D";
            tAxTabPage5.SymbSync = TorneNex.modeSymbSync.None;
            tAxTabPage5.SymbSyncId = "";
            tAxTabPage5.SymbSyncMarket = TorneNex.SymbMarket.None;
            tAxTabPage5.Tag = null;
            tAxTabPage5.Text = "成交回報";
            tAxTabPage5.ToolTip = "";
            tAxTabPage5.Visible = true;
            tAxTabPage6.BackColorIndex = TorneNex.HTSColorIndex.Background1;
            tAxTabPage6.DLL = "TX_Inventory.TX_Inventory.TX_Inventory";
            tAxTabPage6.Font = null;
            tAxTabPage6.ForeColorIndex = TorneNex.HTSColorIndex.Foreground;
            tAxTabPage6.OptionParams = "";
            tAxTabPage6.SymbSync = TorneNex.modeSymbSync.None;
            tAxTabPage6.SymbSyncId = "";
            tAxTabPage6.SymbSyncMarket = TorneNex.SymbMarket.None;
            tAxTabPage6.Tag = null;
            tAxTabPage6.Text = "庫存查詢";
            tAxTabPage6.ToolTip = "";
            tAxTabPage6.Visible = true;
            tAxTabPage7.BackColorIndex = TorneNex.HTSColorIndex.Background1;
            tAxTabPage7.DLL = "TX_DayTrade.TX_DayTrade.TX_DayTrade";
            tAxTabPage7.Font = null;
            tAxTabPage7.ForeColorIndex = TorneNex.HTSColorIndex.Foreground;
            tAxTabPage7.OptionParams = "";
            tAxTabPage7.SymbSync = TorneNex.modeSymbSync.None;
            tAxTabPage7.SymbSyncId = "";
            tAxTabPage7.SymbSyncMarket = TorneNex.SymbMarket.None;
            tAxTabPage7.Tag = null;
            tAxTabPage7.Text = "當日沖銷";
            tAxTabPage7.ToolTip = "";
            tAxTabPage7.Visible = true;
            tAxTabPage8.BackColorIndex = TorneNex.HTSColorIndex.Background1;
            tAxTabPage8.DLL = "TX_DayTradeQuery.TX_DayTradeQuery.TX_DayTradeQuery";
            tAxTabPage8.Font = null;
            tAxTabPage8.ForeColorIndex = TorneNex.HTSColorIndex.Foreground;
            tAxTabPage8.OptionParams = "";
            tAxTabPage8.SymbSync = TorneNex.modeSymbSync.None;
            tAxTabPage8.SymbSyncId = "";
            tAxTabPage8.SymbSyncMarket = TorneNex.SymbMarket.None;
            tAxTabPage8.Tag = null;
            tAxTabPage8.Text = "沖銷統計";
            tAxTabPage8.ToolTip = "";
            tAxTabPage8.Visible = true;
            this.tabBRB.Pages.Add(tAxTabPage5);
            this.tabBRB.Pages.Add(tAxTabPage6);
            this.tabBRB.Pages.Add(tAxTabPage7);
            this.tabBRB.Pages.Add(tAxTabPage8);
            this.tabBRB.SelectInterval = 500;
            this.tabBRB.Size = new System.Drawing.Size(763, 313);
            this.tabBRB.TabHeight = 0;
            this.tabBRB.TabIndex = 0;
            // 
            // btnUD
            // 
            this.btnUD.BackColor = System.Drawing.Color.White;
            this.btnUD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnUD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUD.FlatAppearance.BorderSize = 0;
            this.btnUD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUD.Location = new System.Drawing.Point(20, 20);
            this.btnUD.Name = "btnUD";
            this.btnUD.Size = new System.Drawing.Size(23, 7);
            this.btnUD.TabIndex = 0;
            this.btnUD.UseVisualStyleBackColor = false;
            this.btnUD.Visible = false;
            this.btnUD.Click += new System.EventHandler(this.btnUD_Click);
            // 
            // btnLR
            // 
            this.btnLR.BackColor = System.Drawing.Color.White;
            this.btnLR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnLR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLR.FlatAppearance.BorderSize = 0;
            this.btnLR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLR.Location = new System.Drawing.Point(20, 30);
            this.btnLR.Name = "btnLR";
            this.btnLR.Size = new System.Drawing.Size(7, 23);
            this.btnLR.TabIndex = 1;
            this.btnLR.UseVisualStyleBackColor = false;
            this.btnLR.Visible = false;
            this.btnLR.Click += new System.EventHandler(this.btnLR_Click);
            // 
            // timerFFrame
            // 
            this.timerFFrame.Interval = 150;
            this.timerFFrame.Tick += new System.EventHandler(this.timerFFrame_Tick);
            // 
            // timerTask
            // 
            this.timerTask.Interval = 1;
            this.timerTask.Tick += new System.EventHandler(this.timerTask_Tick);
            // 
            // AxScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.btnLR);
            this.Controls.Add(this.btnUD);
            this.Controls.Add(this.splitMain);
            this.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "AxScreen";
            this.ScreenTitle = "[5000] 閃電All In One ";
            this.Size = new System.Drawing.Size(1305, 720);
            this.splitMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
            this.splitMain.ResumeLayout(false);
            this.splitB.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitB)).EndInit();
            this.splitB.ResumeLayout(false);
            this.splitBR.Panel1.ResumeLayout(false);
            this.splitBR.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitBR)).EndInit();
            this.splitBR.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private RalvoTia.TAxSplitContainer splitMain;
        private RalvoTia.TAxSplitContainer splitB;
        private RalvoTia.TAxSplitContainer splitBR;
        private RalvoTia.TAxTabControl tabBRT;
        private RalvoTia.TAxTabControl tabBRB;
        private RalvoTia.TAxRegionButton btnLR;
        private RalvoTia.TAxRegionButton btnUD;
        private System.Windows.Forms.Timer timerFFrame;
        private System.Windows.Forms.Timer timerTask;
    }
}
