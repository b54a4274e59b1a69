/*
 * Hosts one tab control whose two pages load the same report DLL with different option strings,
 * the second adding deal-report parameters. The map code from onDllSelect is kept in the tab
 * control's Tag and applied when onFire runs, which picks both page and title; manual tab switches
 * update the title too.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace TS051400
{
    public class AxScreen : TAxScreen
    {
        private System.ComponentModel.IContainer components = null;
       
        public AxScreen()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Only the exact code "0515" selects page 1; any other value, null included, falls back to
        /// page 0.
        /// </summary>
        private void ChangeFunction(string map)
        {
            if ("0515".Equals(map))
            {
                this.ScreenTitle = "[0515] 證券歷史成交查詢";
                this.tabRpt.SelectTabPage(1);
            }
            else
            {
                this.ScreenTitle = "[0513] 證券歷史委託查詢";
                this.tabRpt.SelectTabPage(0);
            }
        }

        public override void onDllSelect(string maps)
        {
            base.onDllSelect(maps);
            // Kept in Tag so onFire, which runs later, can choose the page from it.
            tabRpt.Tag = maps;

        }

        public override void onFire()
        {
            base.onFire();

            // A Tag that is not a string becomes null here, which ChangeFunction treats as the
            // 0513 view.
            ChangeFunction(tabRpt.Tag as string);
        }


        /// <summary>
        /// Page numbers other than 0 and 1 leave the title unchanged.
        /// </summary>
        private void tabRpt_onTabPageSelected(object sender, int no)
        {
            if (no == 0)
            {
                ScreenTitle = "[0513] 證券歷史委託查詢";
            }
            else if (no == 1)
            {
                ScreenTitle = "[0515] 證券歷史成交查詢";
            }
        }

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
        /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改此
        /// 方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            RalvoTia.TAxTabPage taxTabPage1 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage taxTabPage2 = new RalvoTia.TAxTabPage();
            tabRpt = new RalvoTia.TAxTabControl();
            SuspendLayout();
            // 
            // tabRpt
            // 
            tabRpt.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            tabRpt.BackColorIndex = TorneNex.HTSColorIndex.clPanel_卡片底;
            tabRpt.CurrentTabPage = -1;
            tabRpt.DLLInitialLoad = false;
            tabRpt.Dock = DockStyle.Fill;
            tabRpt.Indent = 0;
            tabRpt.IndentReverse = 0;
            tabRpt.Location = new System.Drawing.Point(0, 0);
            tabRpt.Margin = new Padding(0);
            tabRpt.MenuButton = false;
            tabRpt.Name = "tabRpt";
            taxTabPage1.BackColorIndex = TorneNex.HTSColorIndex.clPanel_卡片底;
            taxTabPage1.DLL = "TX_HistoryRpt.TX_HistoryRpt.TX_HistoryRpt";
            taxTabPage1.Font = null;
            taxTabPage1.ForeColorIndex = TorneNex.HTSColorIndex.clWhite;
            taxTabPage1.OptionParams = "mode=stock";
            taxTabPage1.SymbSync = TorneNex.modeSymbSync.none;
            taxTabPage1.SymbSyncId = "";
            taxTabPage1.SymbSyncMarket = TorneNex.SymbMarket.SN_ASE;
            taxTabPage1.Tag = null;
            taxTabPage1.Text = "證券歷史委託查詢";
            taxTabPage1.ToolTip = "";
            taxTabPage1.Visible = true;
            taxTabPage2.BackColorIndex = TorneNex.HTSColorIndex.clPanel_卡片底;
            taxTabPage2.DLL = "TX_HistoryRpt.TX_HistoryRpt.TX_HistoryRpt";
            taxTabPage2.Font = null;
            taxTabPage2.ForeColorIndex = TorneNex.HTSColorIndex.clWhite;
            taxTabPage2.OptionParams = "mode=stock|rpt=deal|fext=D";
            taxTabPage2.SymbSync = TorneNex.modeSymbSync.none;
            taxTabPage2.SymbSyncId = "";
            taxTabPage2.SymbSyncMarket = TorneNex.SymbMarket.SN_ASE;
            taxTabPage2.Tag = null;
            taxTabPage2.Text = "證券歷史成交查詢";
            taxTabPage2.ToolTip = "";
            taxTabPage2.Visible = true;
            tabRpt.Pages.Add(taxTabPage1);
            tabRpt.Pages.Add(taxTabPage2);
            tabRpt.SelectInterval = 500;
            tabRpt.Size = new System.Drawing.Size(776, 394);
            tabRpt.TabHeight = 0;
            tabRpt.TabIndex = 1;
            tabRpt.onTabPageSelected += tabRpt_onTabPageSelected;
            // 
            // AxScreen
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(tabRpt);
            Font = new System.Drawing.Font("微軟正黑體", 11.25F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ((byte)(136)));
            Name = "AxScreen";
            Size = new System.Drawing.Size(776, 394);
            ResumeLayout(false);

        }

        #endregion

        private RalvoTia.TAxTabControl tabRpt;
    }
}
