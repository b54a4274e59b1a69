using System.ComponentModel;
using System.Drawing;
using TorneNex;
using RalvoTia;

namespace TS0560AA
{
	public partial class AxScreen : TAxScreen
	{
		private IContainer components = null;
		private TAxTabControl TabControl;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            RalvoTia.TAxTabPage tAxTabPage1 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tAxTabPage2 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tAxTabPage3 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tAxTabPage4 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tAxTabPage5 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tAxTabPage6 = new RalvoTia.TAxTabPage();
            this.TabControl = new RalvoTia.TAxTabControl();
            this.SuspendLayout();
            // 
            // TabControl
            // 
            this.TabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TabControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.TabControl.BackColorIndex = TorneNex.HTSColorIndex.Back;
            this.TabControl.CurrentTabPage = -1;
            this.TabControl.DLLInitialLoad = false;
            this.TabControl.Indent = 0;
            this.TabControl.IndentReverse = 0;
            this.TabControl.Location = new System.Drawing.Point(0, 0);
            this.TabControl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.TabControl.MenuButton = false;
            this.TabControl.Name = "TabControl";
            tAxTabPage1.BackColorIndex = TorneNex.HTSColorIndex.Back;
            tAxTabPage1.DLL = "TX_SubTab.TX_SubTab.TX_SubTab";
            tAxTabPage1.Font = null;
            tAxTabPage1.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            tAxTabPage1.OptionParams = "mode=Inventory";
            tAxTabPage1.SymbSync = TorneNex.modeSymbSync.Disable;
            tAxTabPage1.SymbSyncId = "";
            tAxTabPage1.SymbSyncMarket = TorneNex.SymbMarket.TWSE;
            tAxTabPage1.Tag = null;
            tAxTabPage1.Text = "證券庫存查詢";
            tAxTabPage1.ToolTip = "";
            tAxTabPage1.Visible = true;
            tAxTabPage2.BackColorIndex = TorneNex.HTSColorIndex.Back;
            tAxTabPage2.DLL = "TX_StkUnrealized.TX_StkUnrealized.TX_StkUnrealized";
            tAxTabPage2.Font = null;
            tAxTabPage2.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            tAxTabPage2.OptionParams = "layout=All";
            tAxTabPage2.SymbSync = TorneNex.modeSymbSync.Disable;
            tAxTabPage2.SymbSyncId = "";
            tAxTabPage2.SymbSyncMarket = TorneNex.SymbMarket.TWSE;
            tAxTabPage2.Tag = null;
            tAxTabPage2.Text = "未實現損益試算";
            tAxTabPage2.ToolTip = "";
            tAxTabPage2.Visible = true;
            tAxTabPage3.BackColorIndex = TorneNex.HTSColorIndex.Back;
            tAxTabPage3.DLL = "TX_SubTab.TX_SubTab.TX_SubTab";
            tAxTabPage3.Font = null;
            tAxTabPage3.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            tAxTabPage3.OptionParams = "mode=Maintenance";
            tAxTabPage3.SymbSync = TorneNex.modeSymbSync.Disable;
            tAxTabPage3.SymbSyncId = "";
            tAxTabPage3.SymbSyncMarket = TorneNex.SymbMarket.TWSE;
            tAxTabPage3.Tag = null;
            tAxTabPage3.Text = "維持率試算";
            tAxTabPage3.ToolTip = "";
            tAxTabPage3.Visible = true;
            tAxTabPage4.BackColorIndex = TorneNex.HTSColorIndex.Back;
            tAxTabPage4.DLL = "TX_StkDeliveryDetail.TX_StkDeliveryDetail.TX_StkDeliveryDetail";
            tAxTabPage4.Font = null;
            tAxTabPage4.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            tAxTabPage4.OptionParams = "";
            tAxTabPage4.SymbSync = TorneNex.modeSymbSync.Disable;
            tAxTabPage4.SymbSyncId = "";
            tAxTabPage4.SymbSyncMarket = TorneNex.SymbMarket.TWSE;
            tAxTabPage4.Tag = null;
            tAxTabPage4.Text = "當日交割金額試算";
            tAxTabPage4.ToolTip = "";
            tAxTabPage4.Visible = true;
            tAxTabPage5.BackColorIndex = TorneNex.HTSColorIndex.Back;
            tAxTabPage5.DLL = "TX_SubTab.TX_SubTab.TX_SubTab";
            tAxTabPage5.Font = null;
            tAxTabPage5.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            tAxTabPage5.OptionParams = "mode=DelivOrder";
            tAxTabPage5.SymbSync = TorneNex.modeSymbSync.Disable;
            tAxTabPage5.SymbSyncId = "";
            tAxTabPage5.SymbSyncMarket = TorneNex.SymbMarket.TWSE;
            tAxTabPage5.Tag = null;
            tAxTabPage5.Text = "交割憑單查詢";
            tAxTabPage5.ToolTip = "";
            tAxTabPage5.Visible = true;
            tAxTabPage6.BackColorIndex = TorneNex.HTSColorIndex.Back;
            tAxTabPage6.DLL = "TX_StkHistoryRealized.TX_StkHistoryRealized.TX_StkHistoryRealized";
            tAxTabPage6.Font = null;
            tAxTabPage6.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            tAxTabPage6.OptionParams = "";
            tAxTabPage6.SymbSync = TorneNex.modeSymbSync.Disable;
            tAxTabPage6.SymbSyncId = "";
            tAxTabPage6.SymbSyncMarket = TorneNex.SymbMarket.TWSE;
            tAxTabPage6.Tag = null;
            tAxTabPage6.Text = "歷史已實現損益";
            tAxTabPage6.ToolTip = "";
            tAxTabPage6.Visible = true;
            this.TabControl.Pages.Add(tAxTabPage1);
            this.TabControl.Pages.Add(tAxTabPage2);
            this.TabControl.Pages.Add(tAxTabPage3);
            this.TabControl.Pages.Add(tAxTabPage4);
            this.TabControl.Pages.Add(tAxTabPage5);
            this.TabControl.Pages.Add(tAxTabPage6);
            this.TabControl.SelectInterval = 500;
            this.TabControl.Size = new System.Drawing.Size(1184, 609);
            this.TabControl.TabHeight = 0;
            this.TabControl.TabIndex = 0;
            this.TabControl.onTabPageSelected += new RalvoTia.TAxTabControl.eventTabPageSelected(this.TabControl_onTabPageSelected);
            // 
            // AxScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoZoom = TorneNex.HtsZoomApplyMode.Always;
            this.Controls.Add(this.TabControl);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "AxScreen";
            this.ScreenTitle = "[0560]帳務管理";
            this.Size = new System.Drawing.Size(1185, 610);
            this.ResumeLayout(false);

        }
    }
}
