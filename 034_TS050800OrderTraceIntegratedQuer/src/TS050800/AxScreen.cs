/*
 * Shows three tabs that each load the same report module, told apart only by their option
 * parameters, and retitles the screen to match whichever tab is selected.
 */
using RalvoTia;

namespace TS050800
{
    public class AxScreen : TorneNex.TAxScreen
    {
        private System.ComponentModel.IContainer components;

        TAxTabControl tabRpt;

        public AxScreen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The page index starts at 0; any index other than 0, 1 or 2 keeps the current title.
        /// </summary>
        void tabRpt_onTabPageSelected(object sender, int no)
        {
            if (no == 0)
                ScreenTitle = "[0508] 綜合委託回報查詢";
            if (no == 1)
                ScreenTitle = "[0508] 綜合可刪改單查詢";
            if (no == 2)
                ScreenTitle = "[0508] 綜合成交回報查詢";
        }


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
            RalvoTia.TAxTabPage tAxTabPage1 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tAxTabPage2 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tAxTabPage3 = new RalvoTia.TAxTabPage();
            this.tabRpt = new RalvoTia.TAxTabControl();
            this.SuspendLayout();
            // 
            // tabRpt
            // 
            this.tabRpt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tabRpt.BackColorIndex = TorneNex.HTSColorIndex.clScrBackground;
            this.tabRpt.CurrentTabPage = -1;
            this.tabRpt.DLLInitialLoad = true;
            this.tabRpt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabRpt.Indent = 0;
            this.tabRpt.IndentReverse = 0;
            this.tabRpt.Location = new System.Drawing.Point(0, 0);
            this.tabRpt.Margin = new System.Windows.Forms.Padding(0);
            this.tabRpt.MenuButton = false;
            this.tabRpt.Name = "tabRpt";
            tAxTabPage1.BackColorIndex = TorneNex.HTSColorIndex.clScrBackground;
            tAxTabPage1.DLL = "TX_RptOrder.TX_RptOrder.TX_RptOrder";
            tAxTabPage1.Font = null;
            tAxTabPage1.ForeColorIndex = TorneNex.HTSColorIndex.clNone;
            tAxTabPage1.OptionParams = "";
            tAxTabPage1.SymbSync = TorneNex.modeSymbSync.None;
            tAxTabPage1.SymbSyncId = "";
            tAxTabPage1.SymbSyncMarket = TorneNex.SymbMarket.None;
            tAxTabPage1.Tag = null;
            tAxTabPage1.Text = "委託回報查詢";
            tAxTabPage1.ToolTip = "";
            tAxTabPage1.Visible = true;
            tAxTabPage2.BackColorIndex = TorneNex.HTSColorIndex.clScrBackground;
            tAxTabPage2.DLL = "TX_RptOrder.TX_RptOrder.TX_RptOrder";
            tAxTabPage2.Font = null;
            tAxTabPage2.ForeColorIndex = TorneNex.HTSColorIndex.clNone;
            tAxTabPage2.OptionParams = "rpt=modify|fext=M";
            tAxTabPage2.SymbSync = TorneNex.modeSymbSync.None;
            tAxTabPage2.SymbSyncId = "";
            tAxTabPage2.SymbSyncMarket = TorneNex.SymbMarket.None;
            tAxTabPage2.Tag = null;
            tAxTabPage2.Text = "可刪改單查詢";
            tAxTabPage2.ToolTip = "";
            tAxTabPage2.Visible = true;
            tAxTabPage3.BackColorIndex = TorneNex.HTSColorIndex.clScrBackground;
            tAxTabPage3.DLL = "TX_RptOrder.TX_RptOrder.TX_RptOrder";
            tAxTabPage3.Font = null;
            tAxTabPage3.ForeColorIndex = TorneNex.HTSColorIndex.clNone;
            tAxTabPage3.OptionParams = "rpt=deal|fext=D";
            tAxTabPage3.SymbSync = TorneNex.modeSymbSync.None;
            tAxTabPage3.SymbSyncId = "";
            tAxTabPage3.SymbSyncMarket = TorneNex.SymbMarket.None;
            tAxTabPage3.Tag = null;
            tAxTabPage3.Text = "成交回報查詢";
            tAxTabPage3.ToolTip = "";
            tAxTabPage3.Visible = true;
            this.tabRpt.Pages.Add(tAxTabPage1);
            this.tabRpt.Pages.Add(tAxTabPage2);
            this.tabRpt.Pages.Add(tAxTabPage3);
            this.tabRpt.SelectInterval = 500;
            this.tabRpt.Size = new System.Drawing.Size(776, 394);
            this.tabRpt.TabHeight = 0;
            this.tabRpt.TabIndex = 2;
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
    }
}
