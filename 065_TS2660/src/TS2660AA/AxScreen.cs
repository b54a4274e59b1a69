/*
 * Switches a seven-page tab screen between account views by function code. A code passed to
 * onDllSelect is parked in the tab control's Tag. onFire then hands it to ChangeFunction, which
 * sets ScreenTitle and selects the matching page. When a page is selected, a pending code in Tag
 * takes priority and is then cleared to an empty string; otherwise the title follows the page
 * index.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace TS2660AA
{
    /// <summary>
    /// 2660 帳務管理 - 客服管理介面
    /// </summary>
    public class AxScreen : TAxScreen
    {
        private IContainer components = null;
        private TAxTabControl TabControl;

        public AxScreen()
        {
            InitializeComponent();

            // An empty Tag means no code is pending; the selection handler treats null the same
            // way.
            this.TabControl.Tag = "";
        }

        /// <summary>
        /// 記錄要求的功能代號，待切換分頁時處理。
        /// </summary>
        /// <param name="maps">要求的功能代號。</param>
        public override void onDllSelect(string maps)
        {
            base.onDllSelect(maps);

            // Only stores the code; the page does not change until onFire runs.
            this.TabControl.Tag = maps;
        }

        /// <summary>
        /// 依記錄的功能代號切換分頁。
        /// </summary>
        public override void onFire()
        {
            base.onFire();

            this.ChangeFunction(this.TabControl.Tag as string);
        }

        /// <summary>
        /// Unrecognized codes, null included, leave the title and page unchanged. Page indices
        /// follow the order in which pages are added in InitializeComponent, so "2664" maps to
        /// index 6 even though it is numbered below "2666" and "2672".
        /// </summary>
        private void ChangeFunction(string maps)
        {
            if (maps == "2660")
            {
                ScreenTitle = "[2660] 即時部位查詢";
                this.TabControl.SelectTabPage(0);
            }
            else if (maps == "2661")
            {
                ScreenTitle = "[2661] 選擇權部位";
                this.TabControl.SelectTabPage(1);
            }
            else if (maps == "2662")
            {
                ScreenTitle = "[2662] 未平倉損益";
                this.TabControl.SelectTabPage(2);
            }
            else if (maps == "2663")
            {
                ScreenTitle = "[2663] 平倉損益";
                this.TabControl.SelectTabPage(3);
            }
            else if (maps == "2666")
            {
                ScreenTitle = "[2666] 多空明細";
                this.TabControl.SelectTabPage(4);
            }
            else if (maps == "2672")
            {
                ScreenTitle = "[2672] 抵繳明細";
                this.TabControl.SelectTabPage(5);
            }
            else if (maps == "2664")
            {
                ScreenTitle = "[2664] 選擇權淨部位";
                this.TabControl.SelectTabPage(6);
            }
        }

        private void TabControl_onTabPageSelected(object sender, int no)
        {
            // Example: after onDllSelect("2663") and a page selection, the title becomes "[2663]
            // 平倉損益" and page 3 is selected whatever index no was passed in.
            if (!string.IsNullOrEmpty(this.TabControl.Tag as string))
            {
                this.ChangeFunction(this.TabControl.Tag as string);
                // Clearing the code here lets later user clicks fall through to the index-based
                // titles below.
                this.TabControl.Tag = "";
            }
            else if(no == 0)
            {
                ScreenTitle = "[2660] 即時部位查詢";
            }
            else if (no == 1)
            {
                ScreenTitle = "[2661] 選擇權部位";
            }
            else if (no == 2)
            {
                ScreenTitle = "[2662] 未平倉損益";
            }
            else if (no == 3)
            {
                ScreenTitle = "[2663] 平倉損益";
            }
            else if (no == 4)
            {
                ScreenTitle = "[2666] 多空明細";
            }
            else if (no == 5)
            {
                ScreenTitle = "[2672] 抵繳明細";
            }
            else if (no == 6)
            {
                ScreenTitle = "[2664] 選擇權淨部位";
            }
        }

        protected override void Dispose(bool disposing)
        {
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
            RalvoTia.TAxTabPage tabPage3 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tabPage4 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tabPage5 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tabPage6 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tabPage7 = new RalvoTia.TAxTabPage();
            this.TabControl = new RalvoTia.TAxTabControl();
            this.SuspendLayout();
            // 
            // TabControl
            // 
            this.TabControl.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.TabControl.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.TabControl.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            this.TabControl.CurrentTabPage = -1;
            this.TabControl.DLLInitialLoad = false;
            this.TabControl.Indent = 0;
            this.TabControl.IndentReverse = 0;
            this.TabControl.Location = new System.Drawing.Point(0, 0);
            this.TabControl.Margin = new Padding(0);
            this.TabControl.MenuButton = false;
            this.TabControl.Name = "TabControl";
            tabPage1.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            tabPage1.DLL = "TX_SubTab.TX_SubTab.TX_SubTab";
            tabPage1.Font = null;
            tabPage1.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            tabPage1.OptionParams = "mode=Current|custom=True";
            tabPage1.SymbSync = TorneNex.modeSymbSync.none;
            tabPage1.SymbSyncId = "";
            tabPage1.SymbSyncMarket = TorneNex.SymbMarket.none;
            tabPage1.Tag = null;
            tabPage1.Text = "即時部位查詢";
            tabPage1.ToolTip = "";
            tabPage1.Visible = true;
            tabPage2.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            tabPage2.DLL = "TX_OptInventory.TX_OptInventory.TX_OptInventory";
            tabPage2.Font = null;
            tabPage2.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            tabPage2.OptionParams = "profit=percent|custom=True";
            tabPage2.SymbSync = TorneNex.modeSymbSync.none;
            tabPage2.SymbSyncId = "";
            tabPage2.SymbSyncMarket = TorneNex.SymbMarket.none;
            tabPage2.Tag = null;
            tabPage2.Text = "選擇權部位";
            tabPage2.ToolTip = "";
            tabPage2.Visible = true;
            tabPage3.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            tabPage3.DLL = "TX_SubTab.TX_SubTab.TX_SubTab";
            tabPage3.Font = null;
            tabPage3.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            tabPage3.OptionParams = "mode=Unclose|custom=True";
            tabPage3.SymbSync = TorneNex.modeSymbSync.none;
            tabPage3.SymbSyncId = "";
            tabPage3.SymbSyncMarket = TorneNex.SymbMarket.none;
            tabPage3.Tag = null;
            tabPage3.Text = "未平倉損益";
            tabPage3.ToolTip = "";
            tabPage3.Visible = true;
            tabPage4.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            tabPage4.DLL = "TX_SubTab.TX_SubTab.TX_SubTab";
            tabPage4.Font = null;
            tabPage4.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            tabPage4.OptionParams = "mode=Close|custom=True";
            tabPage4.SymbSync = TorneNex.modeSymbSync.none;
            tabPage4.SymbSyncId = "";
            tabPage4.SymbSyncMarket = TorneNex.SymbMarket.none;
            tabPage4.Tag = null;
            tabPage4.Text = "平倉損益";
            tabPage4.ToolTip = "";
            tabPage4.Visible = true;
            tabPage5.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            tabPage5.DLL = "TX_LongShortDetail.TX_LongShortDetail.TX_LongShortDetail";
            tabPage5.Font = null;
            tabPage5.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            tabPage5.OptionParams = "custom=True";
            tabPage5.SymbSync = TorneNex.modeSymbSync.none;
            tabPage5.SymbSyncId = "";
            tabPage5.SymbSyncMarket = TorneNex.SymbMarket.none;
            tabPage5.Tag = null;
            tabPage5.Text = "多空明細";
            tabPage5.ToolTip = "";
            tabPage5.Visible = true;
            tabPage6.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            tabPage6.DLL = "TX_SubductDetail.TX_SubductDetail.TX_SubductDetail";
            tabPage6.Font = null;
            tabPage6.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            tabPage6.OptionParams = "custom=True";
            tabPage6.SymbSync = TorneNex.modeSymbSync.none;
            tabPage6.SymbSyncId = "";
            tabPage6.SymbSyncMarket = TorneNex.SymbMarket.none;
            tabPage6.Tag = null;
            tabPage6.Text = "抵繳明細";
            tabPage6.ToolTip = "";
            tabPage6.Visible = true;
            tabPage7.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            tabPage7.DLL = "TX_OptInventory.TX_OptInventory.TX_OptInventory";
            tabPage7.Font = null;
            tabPage7.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            tabPage7.OptionParams = "mode=pure|custom=True";
            tabPage7.SymbSync = TorneNex.modeSymbSync.none;
            tabPage7.SymbSyncId = "";
            tabPage7.SymbSyncMarket = TorneNex.SymbMarket.none;
            tabPage7.Tag = null;
            tabPage7.Text = "選擇權淨部位";
            tabPage7.ToolTip = "";
            tabPage7.Visible = true;
            this.TabControl.Pages.Add(tabPage1);
            this.TabControl.Pages.Add(tabPage2);
            this.TabControl.Pages.Add(tabPage3);
            this.TabControl.Pages.Add(tabPage4);
            this.TabControl.Pages.Add(tabPage5);
            this.TabControl.Pages.Add(tabPage6);
            this.TabControl.Pages.Add(tabPage7);
            this.TabControl.SelectInterval = 500;
            this.TabControl.Size = new Size(1184, 609);
            this.TabControl.TabHeight = 0;
            this.TabControl.TabIndex = 0;
            this.TabControl.onTabPageSelected += new RalvoTia.TAxTabControl.eventTabPageSelected(this.TabControl_onTabPageSelected);
            // 
            // AxScreen
            // 
            this.AutoScaleDimensions = new SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoZoom = ((TorneNex.HtsZoomApplyMode)(2));
            this.Controls.Add(this.TabControl);
            this.Font = new System.Drawing.Font("Microsoft JhengHei", 11.25F, FontStyle.Regular, GraphicsUnit.Point,
        ((byte)(136)));
            this.Name = "AxScreen";
            this.ScreenTitle = "[2660]帳務管理 - 客服管理介面";
            this.Size = new Size(1185, 610);
            this.ResumeLayout(false);


        }
        #endregion
    }
}
