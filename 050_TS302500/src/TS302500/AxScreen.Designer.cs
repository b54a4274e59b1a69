namespace TS302500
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            RalvoTia.TAxTabPage tAxTabPage1 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tAxTabPage2 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tAxTabPage3 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tAxTabPage4 = new RalvoTia.TAxTabPage();
            this.splitMain = new RalvoTia.TAxSplitContainer();
            this.splitL = new RalvoTia.TAxSplitContainer();
            this.splitLT = new RalvoTia.TAxSplitContainer();
            this.tabQuot = new RalvoTia.TAxTabControl();
            this.splitR = new RalvoTia.TAxSplitContainer();
            this.timerResize = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitL)).BeginInit();
            this.splitL.Panel1.SuspendLayout();
            this.splitL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitLT)).BeginInit();
            this.splitLT.Panel1.SuspendLayout();
            this.splitLT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitR)).BeginInit();
            this.splitR.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitMain
            // 
            this.splitMain.BackColor = System.Drawing.Color.LightGray;
            this.splitMain.DLLInitialLoad = true;
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.Location = new System.Drawing.Point(0, 0);
            this.splitMain.Margin = new System.Windows.Forms.Padding(0);
            this.splitMain.Name = "splitMain";
            // 
            // splitMain.Panel1
            // 
            this.splitMain.Panel1.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.splitMain.Panel1.Controls.Add(this.splitL);
            this.splitMain.Panel1Ex.AxForm = null;
            this.splitMain.Panel1Ex.BackColorIndex = TorneNex.HTSColorIndex.ScreenBack;
            this.splitMain.Panel1Ex.DLL = "";
            this.splitMain.Panel1Ex.Font = null;
            this.splitMain.Panel1Ex.ForeColorIndex = TorneNex.HTSColorIndex.Default;
            this.splitMain.Panel1Ex.OptionParams = "";
            this.splitMain.Panel1Ex.SymbSync = TorneNex.modeSymbSync.None;
            this.splitMain.Panel1Ex.SymbSyncId = "";
            this.splitMain.Panel1Ex.SymbSyncMarket = TorneNex.SymbMarket.None;
            // 
            // splitMain.Panel2
            // 
            this.splitMain.Panel2.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.splitMain.Panel2.Controls.Add(this.splitR);
            this.splitMain.Panel2Ex.AxForm = null;
            this.splitMain.Panel2Ex.BackColorIndex = TorneNex.HTSColorIndex.ScreenBack;
            this.splitMain.Panel2Ex.DLL = "";
            this.splitMain.Panel2Ex.Font = null;
            this.splitMain.Panel2Ex.ForeColorIndex = TorneNex.HTSColorIndex.Default;
            this.splitMain.Panel2Ex.OptionParams = "";
            this.splitMain.Panel2Ex.SymbSync = TorneNex.modeSymbSync.None;
            this.splitMain.Panel2Ex.SymbSyncId = "";
            this.splitMain.Panel2Ex.SymbSyncMarket = TorneNex.SymbMarket.None;
            this.splitMain.Size = new System.Drawing.Size(900, 600);
            this.splitMain.SplitterDistance = 450;
            this.splitMain.SplitterWidth = 2;
            this.splitMain.TabIndex = 0;
            // 
            // splitL
            // 
            this.splitL.BackColor = System.Drawing.Color.LightGray;
            this.splitL.DLLInitialLoad = true;
            this.splitL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitL.Location = new System.Drawing.Point(0, 0);
            this.splitL.Margin = new System.Windows.Forms.Padding(0);
            this.splitL.Name = "splitL";
            this.splitL.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitL.Panel1
            // 
            this.splitL.Panel1.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.splitL.Panel1.Controls.Add(this.splitLT);
            this.splitL.Panel1Ex.AxForm = null;
            this.splitL.Panel1Ex.BackColorIndex = TorneNex.HTSColorIndex.ScreenBack;
            this.splitL.Panel1Ex.DLL = "";
            this.splitL.Panel1Ex.Font = null;
            this.splitL.Panel1Ex.ForeColorIndex = TorneNex.HTSColorIndex.Default;
            this.splitL.Panel1Ex.OptionParams = "";
            this.splitL.Panel1Ex.SymbSync = TorneNex.modeSymbSync.None;
            this.splitL.Panel1Ex.SymbSyncId = "";
            this.splitL.Panel1Ex.SymbSyncMarket = TorneNex.SymbMarket.None;
            // 
            // splitL.Panel2
            // 
            this.splitL.Panel2.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.splitL.Panel2Ex.AxForm = null;
            this.splitL.Panel2Ex.BackColorIndex = TorneNex.HTSColorIndex.ScreenBack;
            this.splitL.Panel2Ex.DLL = "TX_OpenInterest.TX_OI.TX_OI";
            this.splitL.Panel2Ex.Font = null;
            this.splitL.Panel2Ex.ForeColorIndex = TorneNex.HTSColorIndex.Default;
            this.splitL.Panel2Ex.OptionParams = "mode=option|layout=pro|tool=ext";
            this.splitL.Panel2Ex.SymbSync = TorneNex.modeSymbSync.None;
            this.splitL.Panel2Ex.SymbSyncId = "";
            this.splitL.Panel2Ex.SymbSyncMarket = TorneNex.SymbMarket.None;
            this.splitL.Size = new System.Drawing.Size(450, 600);
            this.splitL.SplitterDistance = 400;
            this.splitL.SplitterWidth = 2;
            this.splitL.TabIndex = 0;
            // 
            // splitLT
            // 
            this.splitLT.BackColor = System.Drawing.Color.LightGray;
            this.splitLT.DLLInitialLoad = true;
            this.splitLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitLT.Location = new System.Drawing.Point(0, 0);
            this.splitLT.Margin = new System.Windows.Forms.Padding(0);
            this.splitLT.Name = "splitLT";
            this.splitLT.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitLT.Panel1
            // 
            this.splitLT.Panel1.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.splitLT.Panel1.Controls.Add(this.tabQuot);
            this.splitLT.Panel1Ex.AxForm = null;
            this.splitLT.Panel1Ex.BackColorIndex = TorneNex.HTSColorIndex.ScreenBack;
            this.splitLT.Panel1Ex.DLL = "";
            this.splitLT.Panel1Ex.Font = null;
            this.splitLT.Panel1Ex.ForeColorIndex = TorneNex.HTSColorIndex.Default;
            this.splitLT.Panel1Ex.OptionParams = "";
            this.splitLT.Panel1Ex.SymbSync = TorneNex.modeSymbSync.None;
            this.splitLT.Panel1Ex.SymbSyncId = "";
            this.splitLT.Panel1Ex.SymbSyncMarket = TorneNex.SymbMarket.None;
            // 
            // splitLT.Panel2
            // 
            this.splitLT.Panel2.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.splitLT.Panel2.Resize += new System.EventHandler(this.splitLT_Panel2_Resize);
            this.splitLT.Panel2Ex.AxForm = null;
            this.splitLT.Panel2Ex.BackColorIndex = TorneNex.HTSColorIndex.ScreenBack;
            this.splitLT.Panel2Ex.DLL = "TX_OptOrdTemp.TX_OptOrdTemp.TX_OptOrdTemp";
            this.splitLT.Panel2Ex.Font = null;
            this.splitLT.Panel2Ex.ForeColorIndex = TorneNex.HTSColorIndex.Default;
            this.splitLT.Panel2Ex.OptionParams = "func=3025";
            this.splitLT.Panel2Ex.SymbSync = TorneNex.modeSymbSync.None;
            this.splitLT.Panel2Ex.SymbSyncId = "";
            this.splitLT.Panel2Ex.SymbSyncMarket = TorneNex.SymbMarket.None;
            this.splitLT.Size = new System.Drawing.Size(450, 400);
            this.splitLT.SplitterDistance = 200;
            this.splitLT.SplitterWidth = 2;
            this.splitLT.TabIndex = 0;
            // 
            // tabQuot
            // 
            this.tabQuot.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tabQuot.BackColorIndex = TorneNex.HTSColorIndex.ScreenBack;
            this.tabQuot.CurrentTabPage = -1;
            this.tabQuot.DLLInitialLoad = true;
            this.tabQuot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabQuot.Indent = 0;
            this.tabQuot.IndentReverse = 0;
            this.tabQuot.Location = new System.Drawing.Point(0, 0);
            this.tabQuot.Margin = new System.Windows.Forms.Padding(0);
            this.tabQuot.MenuButton = true;
            this.tabQuot.Name = "tabQuot";
            tAxTabPage1.BackColorIndex = TorneNex.HTSColorIndex.ScreenBack;
            tAxTabPage1.DLL = "TX_FutQuotes.TX_FutQuotes.TX_FutQuotes";
            tAxTabPage1.Font = null;
            tAxTabPage1.ForeColorIndex = TorneNex.HTSColorIndex.Default;
            tAxTabPage1.OptionParams = "MainMap=3025";
            tAxTabPage1.SymbSync = TorneNex.modeSymbSync.None;
            tAxTabPage1.SymbSyncId = "";
            tAxTabPage1.SymbSyncMarket = TorneNex.SymbMarket.None;
            tAxTabPage1.Tag = null;
            tAxTabPage1.Text = "期貨近月";
            tAxTabPage1.ToolTip = "";
            tAxTabPage1.Visible = true;
            tAxTabPage2.BackColorIndex = TorneNex.HTSColorIndex.ScreenBack;
            tAxTabPage2.DLL = "TX_FutFarQuotes.TX_FutFarQuotes.TX_FutFarQuotes";
            tAxTabPage2.Font = null;
            tAxTabPage2.ForeColorIndex = TorneNex.HTSColorIndex.Default;
            tAxTabPage2.OptionParams = "MainMap=3025";
            tAxTabPage2.SymbSync = TorneNex.modeSymbSync.None;
            tAxTabPage2.SymbSyncId = "";
            tAxTabPage2.SymbSyncMarket = TorneNex.SymbMarket.None;
            tAxTabPage2.Tag = null;
            tAxTabPage2.Text = "期貨跨月";
            tAxTabPage2.ToolTip = "";
            tAxTabPage2.Visible = true;
            tAxTabPage3.BackColorIndex = TorneNex.HTSColorIndex.ScreenBack;
            tAxTabPage3.DLL = "TX_FutSpread.TX_FutSpread.TX_FutSpread";
            tAxTabPage3.Font = null;
            tAxTabPage3.ForeColorIndex = TorneNex.HTSColorIndex.Default;
            tAxTabPage3.OptionParams = "TriOrder=false";
            tAxTabPage3.SymbSync = TorneNex.modeSymbSync.None;
            tAxTabPage3.SymbSyncId = "";
            tAxTabPage3.SymbSyncMarket = TorneNex.SymbMarket.None;
            tAxTabPage3.Tag = null;
            tAxTabPage3.Text = "期貨價差";
            tAxTabPage3.ToolTip = "";
            tAxTabPage3.Visible = true;
            tAxTabPage4.BackColorIndex = TorneNex.HTSColorIndex.ScreenBack;
            tAxTabPage4.DLL = "TX_OptTQuot.TX_OptTQuot.TX_OptTQuot";
            tAxTabPage4.Font = null;
            tAxTabPage4.ForeColorIndex = TorneNex.HTSColorIndex.Default;
            tAxTabPage4.OptionParams = "layout=narrow|toolbar=small";
            tAxTabPage4.SymbSync = TorneNex.modeSymbSync.None;
            tAxTabPage4.SymbSyncId = "";
            tAxTabPage4.SymbSyncMarket = TorneNex.SymbMarket.None;
            tAxTabPage4.Tag = null;
            tAxTabPage4.Text = "選擇權";
            tAxTabPage4.ToolTip = "";
            tAxTabPage4.Visible = true;
            this.tabQuot.Pages.Add(tAxTabPage1);
            this.tabQuot.Pages.Add(tAxTabPage2);
            this.tabQuot.Pages.Add(tAxTabPage3);
            this.tabQuot.Pages.Add(tAxTabPage4);
            this.tabQuot.SelectInterval = 500;
            this.tabQuot.Size = new System.Drawing.Size(450, 200);
            this.tabQuot.TabHeight = 0;
            this.tabQuot.TabIndex = 0;
            // 
            // splitR
            // 
            this.splitR.BackColor = System.Drawing.Color.LightGray;
            this.splitR.DLLInitialLoad = true;
            this.splitR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitR.Location = new System.Drawing.Point(0, 0);
            this.splitR.Margin = new System.Windows.Forms.Padding(0);
            this.splitR.Name = "splitR";
            this.splitR.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitR.Panel1
            // 
            this.splitR.Panel1.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.splitR.Panel1.Resize += new System.EventHandler(this.splitLT_Panel2_Resize);
            this.splitR.Panel1Ex.AxForm = null;
            this.splitR.Panel1Ex.BackColorIndex = TorneNex.HTSColorIndex.ScreenBack;
            this.splitR.Panel1Ex.DLL = "TX_OptOrdTemp.TX_OptOrdTemp.TX_OptOrdTemp";
            this.splitR.Panel1Ex.Font = null;
            this.splitR.Panel1Ex.ForeColorIndex = TorneNex.HTSColorIndex.Default;
            this.splitR.Panel1Ex.OptionParams = "func=3025|count=12|ext=2";
            this.splitR.Panel1Ex.SymbSync = TorneNex.modeSymbSync.None;
            this.splitR.Panel1Ex.SymbSyncId = "";
            this.splitR.Panel1Ex.SymbSyncMarket = TorneNex.SymbMarket.None;
            // 
            // splitR.Panel2
            // 
            this.splitR.Panel2.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.splitR.Panel2Ex.AxForm = null;
            this.splitR.Panel2Ex.BackColorIndex = TorneNex.HTSColorIndex.ScreenBack;
            this.splitR.Panel2Ex.DLL = "TX_RptOrder.TX_RptOrder.TX_RptOrder";
            this.splitR.Panel2Ex.Font = null;
            this.splitR.Panel2Ex.ForeColorIndex = TorneNex.HTSColorIndex.Default;
            this.splitR.Panel2Ex.OptionParams = "mode=future|mode_ex=opt|rpt=simple|excel=多筆下單委託回報";
            this.splitR.Panel2Ex.SymbSync = TorneNex.modeSymbSync.None;
            this.splitR.Panel2Ex.SymbSyncId = "";
            this.splitR.Panel2Ex.SymbSyncMarket = TorneNex.SymbMarket.None;
            this.splitR.Size = new System.Drawing.Size(448, 600);
            this.splitR.SplitterDistance = 297;
            this.splitR.SplitterWidth = 2;
            this.splitR.TabIndex = 0;
            // 
            // timerResize
            // 
            this.timerResize.Interval = 1;
            this.timerResize.Tick += new System.EventHandler(this.timerResize_Tick);
            // 
            // AxScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.splitMain);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "AxScreen";
            this.ScreenTitle = "[3025] 行情多筆下單";
            this.Size = new System.Drawing.Size(900, 600);
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
            this.splitMain.ResumeLayout(false);
            this.splitL.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitL)).EndInit();
            this.splitL.ResumeLayout(false);
            this.splitLT.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitLT)).EndInit();
            this.splitLT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitR)).EndInit();
            this.splitR.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private RalvoTia.TAxSplitContainer splitMain;
        private RalvoTia.TAxSplitContainer splitL;
        private RalvoTia.TAxSplitContainer splitLT;
        private RalvoTia.TAxSplitContainer splitR;
        private System.Windows.Forms.Timer timerResize;
        private RalvoTia.TAxTabControl tabQuot;
    }
}
