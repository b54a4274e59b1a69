/*
 * Hosts a tab control with four stock report pages and keeps the screen title in step with the
 * selected page. onDllSelect stores the incoming function code in the tab control's Tag, and
 * onFire later reads it back and passes it to ChangeFunction, so onDllSelect must run before
 * onFire for the right page to open. When the user switches tabs, the page-selected handler sets
 * the title from the page index.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace TS054000
{
    public class AxScreen : TAxScreen
    {
        #region//====欄位========================================================================
        private IContainer components;
        #endregion//================================================================================

        #region//====建構============================================================================
        public AxScreen()
        {
            InitializeComponent();
        }
        #endregion//================================================================================


        #region//====視窗分割變更功能號時會呼叫=================================================
        /// <summary>
        /// Maps a function code to a title and tab index; for example "0512" selects page 2. Any
        /// other value, including null, falls through to 0510 and page 0.
        /// </summary>
        private void ChangeFunction(string map)
        {

            if ("0511".Equals(map))
            {
                ScreenTitle = "[0511] 證券可刪改單查詢";
                tabRpt.SelectTabPage(1);
            }
            else if ("0512".Equals(map))
            {
                ScreenTitle = "[0512] 證券成交回報查詢";
                tabRpt.SelectTabPage(2);
            }
            else if ("0516".Equals(map))
            {
                ScreenTitle = "[0516] 證券委託成交總表";
                tabRpt.SelectTabPage(3);
            }
            else
            {
                ScreenTitle = "[0510] 證券委託回報查詢";
                tabRpt.SelectTabPage(0);
            }
        }
        #endregion//================================================================================

        #region//====ITSAxScreen實作(維護畫面參數方法)=============================================
        public override void onDllSelect(string maps)
        {
            base.onDllSelect(maps);
            // Tag holds the function code until onFire reads it.
            this.tabRpt.Tag = maps;
        }
        #endregion//================================================================================

        #region//====ITSAxScreen實作(機制呼叫)====================================================
        /// <summary>
        /// 視窗啟動後被呼叫，依功能號切換至對應分頁。
        /// </summary>
        public override void onFire()
        {
            base.onFire();

            // The as cast gives null when Tag is unset or not a string, which ChangeFunction
            // treats as the default 0510 page.
            string myMap = this.tabRpt.Tag as string;
            this.ChangeFunction(myMap);
        }
        #endregion//================================================================================

        #region//====TAB選實際分頁====================================  
        /// <summary>
        /// The indices 0 to 3 follow the order pages are added in InitializeComponent; any other
        /// index leaves the title unchanged.
        /// </summary>
        private void tabRpt_onTabPageSelected(object sender, int no)
        {
            if (no == 0)
                this.ScreenTitle = "[0510] 證券委託回報查詢";
            else if (no == 1)
                this.ScreenTitle = "[0511] 證券可刪改單查詢";
            else if (no == 2)
                this.ScreenTitle = "[0512] 證券成交回報查詢";
            else if (no == 3)
                this.ScreenTitle = "[0516] 證券委託成交總表";
        }
        #endregion//================================================================================

        #region//====解構函數========================================================================	
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion//================================================================================

        #region//====InitializeComponent()========================================================
        /// <summary>
        /// The order of the Pages.Add calls fixes the tab indices that ChangeFunction and the
        /// page-selected handler depend on, so reordering them breaks both mappings.
        /// </summary>
        private void InitializeComponent()
        {
            RalvoTia.TAxTabPage taxTabPage16 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage taxTabPage17 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage taxTabPage18 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage taxTabPage19 = new RalvoTia.TAxTabPage();

            this.tabRpt = new RalvoTia.TAxTabControl();
            this.SuspendLayout();
            // 
            // tabRpt
            // 
            this.tabRpt.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tabRpt.BackColorIndex = TorneNex.HTSColorIndex.Color08;
            this.tabRpt.CurrentTabPage = -1;
            this.tabRpt.DLLInitialLoad = false;
            this.tabRpt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabRpt.Indent = 0;
            this.tabRpt.IndentReverse = 0;
            this.tabRpt.Location = new System.Drawing.Point(0, 0);
            this.tabRpt.Margin = new System.Windows.Forms.Padding(0);
            this.tabRpt.MenuButton = false;
            this.tabRpt.Name = "tabRpt";
            taxTabPage16.BackColorIndex = TorneNex.HTSColorIndex.Color08;
            taxTabPage16.DLL = "TX_RptOrder.TX_RptOrder.TX_RptOrder";
            taxTabPage16.Font = null;
            taxTabPage16.ForeColorIndex = TorneNex.HTSColorIndex.Blank;
            taxTabPage16.OptionParams = "mode=stock|timeslot=T";
            taxTabPage16.SymbSync = TorneNex.modeSymbSync.NoSymbSync;
            taxTabPage16.SymbSyncId = "";
            taxTabPage16.SymbSyncMarket = TorneNex.SymbMarket.Stock;
            taxTabPage16.Tag = null;
            taxTabPage16.Text = "委託回報查詢";
            taxTabPage16.ToolTip = "";
            taxTabPage16.Visible = true;
            taxTabPage17.BackColorIndex = TorneNex.HTSColorIndex.Color08;
            taxTabPage17.DLL = "TX_RptOrder.TX_RptOrder.TX_RptOrder";
            taxTabPage17.Font = null;
            taxTabPage17.ForeColorIndex = TorneNex.HTSColorIndex.Blank;
            taxTabPage17.OptionParams = "mode=stock|rpt=modify|fext=M";
            taxTabPage17.SymbSync = TorneNex.modeSymbSync.NoSymbSync;
            taxTabPage17.SymbSyncId = "";
            taxTabPage17.SymbSyncMarket = TorneNex.SymbMarket.Stock;
            taxTabPage17.Tag = null;
            taxTabPage17.Text = "可刪改單查詢";
            taxTabPage17.ToolTip = "";
            taxTabPage17.Visible = true;
            taxTabPage18.BackColorIndex = TorneNex.HTSColorIndex.Color08;
            taxTabPage18.DLL = "TX_RptOrder.TX_RptOrder.TX_RptOrder";
            taxTabPage18.Font = null;
            taxTabPage18.ForeColorIndex = TorneNex.HTSColorIndex.Blank;
            taxTabPage18.OptionParams = "mode=stock|rpt=deal|fext=D|timeslot=T";
            taxTabPage18.SymbSync = TorneNex.modeSymbSync.NoSymbSync;
            taxTabPage18.SymbSyncId = "";
            taxTabPage18.SymbSyncMarket = TorneNex.SymbMarket.Stock;
            taxTabPage18.Tag = null;
            taxTabPage18.Text = "成交回報查詢";
            taxTabPage18.ToolTip = "";
            taxTabPage18.Visible = true;

            taxTabPage19.BackColorIndex = TorneNex.HTSColorIndex.Color08;
            taxTabPage19.DLL = "TX_RptDealSummary.TX_RptDealSummary.TX_RptDealSummary";
            taxTabPage19.Font = null;
            taxTabPage19.ForeColorIndex = TorneNex.HTSColorIndex.Blank;
            taxTabPage19.OptionParams = "";
            taxTabPage19.SymbSync = TorneNex.modeSymbSync.NoSymbSync;
            taxTabPage19.SymbSyncId = "";
            taxTabPage19.SymbSyncMarket = TorneNex.SymbMarket.Stock;
            taxTabPage19.Tag = null;
            taxTabPage19.Text = "委託成交總表";
            taxTabPage19.ToolTip = "";
            taxTabPage19.Visible = true;

            this.tabRpt.Pages.Add(taxTabPage16);
            this.tabRpt.Pages.Add(taxTabPage17);
            this.tabRpt.Pages.Add(taxTabPage18);
            this.tabRpt.Pages.Add(taxTabPage19);
            this.tabRpt.SelectInterval = 500;
            this.tabRpt.Size = new System.Drawing.Size(776, 394);
            this.tabRpt.TabHeight = 0;
            this.tabRpt.TabIndex = 0;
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
        private TAxTabControl tabRpt;
        #endregion//================================================================================
    }
}
