/*
 * Builds a control that a single tab control fills entirely, with four pages that each load a
 * named report component using its own option string. Selecting a page raises
 * tabRpt_onTabPageSelected, which keeps the screen title in step.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using TorneNex;
using RalvoTia;

namespace TS040000
{
    public partial class AxScreen : TAxScreen
    {
        public AxScreen()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 清除所有正在使用的資源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 組件設計工具产生的代碼
        /// <summary>
        /// 設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            RalvoTia.TAxTabPage tabPage1 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tabPage2 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tabPage3 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tabPage4 = new RalvoTia.TAxTabPage();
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
            tabPage1.DLL = "TX_RptOrder.TX_RptOrder.TX_RptOrder";
            tabPage1.Font = null;
            tabPage1.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            tabPage1.OptionParams = "mode=future";
            tabPage1.SymbSync = TorneNex.modeSymbSync.None;
            tabPage1.SymbSyncId = "";
            tabPage1.SymbSyncMarket = TorneNex.SymbMarket.Auto;
            tabPage1.Tag = null;
            tabPage1.Text = "委託回報查詢";
            tabPage1.ToolTip = "";
            tabPage1.Visible = true;
            tabPage2.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            tabPage2.DLL = "TX_RptOrder.TX_RptOrder.TX_RptOrder";
            tabPage2.Font = null;
            tabPage2.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            tabPage2.OptionParams = "mode=future|rpt=modify|fext=M";
            tabPage2.SymbSync = TorneNex.modeSymbSync.None;
            tabPage2.SymbSyncId = "";
            tabPage2.SymbSyncMarket = TorneNex.SymbMarket.Auto;
            tabPage2.Tag = null;
            tabPage2.Text = "可刪改單查詢";
            tabPage2.ToolTip = "";
            tabPage2.Visible = true;
            tabPage3.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            tabPage3.DLL = "TX_RptOrder.TX_RptOrder.TX_RptOrder";
            tabPage3.Font = null;
            tabPage3.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            tabPage3.OptionParams = "mode=future|rpt=deal|fext=D";
            tabPage3.SymbSync = TorneNex.modeSymbSync.None;
            tabPage3.SymbSyncId = "";
            tabPage3.SymbSyncMarket = TorneNex.SymbMarket.Auto;
            tabPage3.Tag = null;
            tabPage3.Text = "成交回報查詢";
            tabPage3.ToolTip = "";
            tabPage3.Visible = true;
            tabPage4.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            tabPage4.DLL = "TX_FuOpDealSummary.TX_FuOpDealSummary.TX_FuOpDealSummary";
            tabPage4.Font = null;
            tabPage4.ForeColorIndex = unchecked((TorneNex.HTSColorIndex)(-1));
            tabPage4.OptionParams = "";
            tabPage4.SymbSync = TorneNex.modeSymbSync.None;
            tabPage4.SymbSyncId = "";
            tabPage4.SymbSyncMarket = TorneNex.SymbMarket.Auto;
            tabPage4.Tag = null;
            tabPage4.Text = "委託成交總表";
            tabPage4.ToolTip = "";
            tabPage4.Visible = true;
            this.tabRpt.Pages.Add(tabPage1);
            this.tabRpt.Pages.Add(tabPage2);
            this.tabRpt.Pages.Add(tabPage3);
            this.tabRpt.Pages.Add(tabPage4);
            this.tabRpt.SelectInterval = 500;
            this.tabRpt.Size = new System.Drawing.Size(776, 394);
            this.tabRpt.TabHeight = 0;
            this.tabRpt.TabIndex = 1;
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

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Tag also carries the map code from onDllSelect to onFire. Page order 0–3 must match the
        /// indexes used in ChangeFunction and the selection handler.
        /// </summary>
        private TAxTabControl tabRpt;
        #endregion
    }
}
