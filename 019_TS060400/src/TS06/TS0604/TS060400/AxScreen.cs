/*
 * Shows a screen with two tabbed futures and options history reports, one for orders and one for
 * trades. The parameter string given in onDllSelect is kept in the tab control's Tag until onFire
 * reads it to pick the page and title. A user's tab switch updates the title as well.
 */
#region Using Directives

using System;
using System.Windows.Forms;

using TorneNex;
using RalvoTia;

#endregion Using Directives

namespace TS060400
{
    public class AxScreen : TAxScreen
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Page 0 is the order report and page 1 the trade report; both load the same report DLL
        /// and differ only in OptionParams.
        /// </summary>
        private TAxTabControl tabRpt;

        public AxScreen()
        {

            InitializeComponent();
        }

        /// <summary>
        /// 切換功能
        /// </summary>
        /// <param name="map">目前參數</param>
        private void ChangeFunction(string map)
        {
            // Calling Equals on the literal lets a null map fall through to the order page without
            // throwing.
            if ("0603".Equals(map))
            {
                this.ScreenTitle = "[0603] 期權歷史成交查詢";
                tabRpt.SelectTabPage(1);
            }
            else
            {
                this.ScreenTitle = "[0602] 期權歷史委託查詢";
                tabRpt.SelectTabPage(0);
            }
        }

        /// <summary>
        /// 當畫面初始之前,會呼叫一次
        /// </summary>
        /// <param name="maps">傳遞來的參數</param>
        public override void onDllSelect(string maps)
        {
            base.onDllSelect(maps);
            // If onFire runs without a prior onDllSelect, Tag is null and the order page is
            // chosen.
            tabRpt.Tag = maps;
        }

        /// <summary>
        /// 畫面顯示時的事件
        /// </summary>
        public override void onFire()
        {
            base.onFire();
            ChangeFunction(tabRpt.Tag as string);
        }

        /// <summary>
        /// 頁籤被選取時
        /// </summary>
        /// <param name="sender">觸發物件</param>
        /// <param name="no">被切換至的頁籤編號</param>
        private void tabRpt_onTabPageSelected(object sender, int no)
        {
            // These titles match those set in ChangeFunction; any other index leaves the title
            // unchanged.
            if (no == 0)
            {
                this.ScreenTitle = "[0602] 期權歷史委託查詢";
            }
            else if (no == 1)
            {
                this.ScreenTitle = "[0603] 期權歷史成交查詢";
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            RalvoTia.TAxTabPage tabPage1 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tabPage2 = new RalvoTia.TAxTabPage();
            this.tabRpt = new RalvoTia.TAxTabControl();
            this.SuspendLayout();
            // 
            // tabRpt
            // 
            this.tabRpt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tabRpt.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            this.tabRpt.CurrentTabPage = -1;
            this.tabRpt.DLLInitialLoad = false;
            this.tabRpt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabRpt.Indent = 0;
            this.tabRpt.IndentReverse = 0;
            this.tabRpt.Location = new System.Drawing.Point(0, 0);
            this.tabRpt.Margin = new System.Windows.Forms.Padding(0);
            this.tabRpt.MenuButton = false;
            this.tabRpt.Name = "tabRpt";
            tabPage1.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            tabPage1.DLL = "TX_HistoryRpt.TX_HistoryRpt.TX_HistoryRpt";
            tabPage1.Font = null;
            tabPage1.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            tabPage1.OptionParams = "mode=future";
            tabPage1.SymbSync = TorneNex.modeSymbSync.Empty;
            tabPage1.SymbSyncId = "";
            tabPage1.SymbSyncMarket = TorneNex.SymbMarket.Future;
            tabPage1.Tag = null;
            tabPage1.Text = "期權歷史委託查詢";
            tabPage1.ToolTip = "";
            tabPage1.Visible = true;
            tabPage2.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            tabPage2.DLL = "TX_HistoryRpt.TX_HistoryRpt.TX_HistoryRpt";
            tabPage2.Font = null;
            tabPage2.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            tabPage2.OptionParams = "mode=future|rpt=deal|fext=D";
            tabPage2.SymbSync = TorneNex.modeSymbSync.Empty;
            tabPage2.SymbSyncId = "";
            tabPage2.SymbSyncMarket = TorneNex.SymbMarket.Future;
            tabPage2.Tag = null;
            tabPage2.Text = "期權歷史成交查詢";
            tabPage2.ToolTip = "";
            tabPage2.Visible = true;
            this.tabRpt.Pages.Add(tabPage1);
            this.tabRpt.Pages.Add(tabPage2);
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
        #endregion Component Designer generated code
    }
}
