/*
 * Hosts a six-page tab control in which each page loads its own module with option parameters, and
 * three pages share one module with different mode options. The code passed to onDllSelect is
 * stored in TabControl.Tag and applied only in onFire, which selects the matching page and sets
 * the title. When the user switches tabs, the title is reset from the page index.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;

namespace TS2560AA
{
    public class AxScreen : TAxScreen
    {
        private System.ComponentModel.IContainer components = null;
        private RalvoTia.TAxTabControl TabControl;

        public AxScreen()
            : base()
        {
            InitializeComponent();

            // Tag starts empty, so an onFire before any onDllSelect passes "" to ChangeFunction,
            // which matches no branch and changes nothing.
            TabControl.Tag = "";
        }

        public override void onDllSelect(string maps)
        {
            base.onDllSelect(maps);

            // The code is only stored here; the page switch waits for onFire.
            TabControl.Tag = maps;
        }

        public override void onFire()
        {
            base.onFire();

            // If Tag is not a string, as string yields null, which matches no branch.
            ChangeFunction(TabControl.Tag as string);
        }

        void ChangeFunction(string maps)
        {
            // Example: "2565" selects page 4, since there is no 2564 page. Unmatched codes leave
            // the title and page unchanged.
            if (maps == "2560")
            {
                ScreenTitle = "[2560] 證券庫存查詢";
                TabControl.SelectTabPage(0);
            }
            else if (maps == "2561")
            {
                ScreenTitle = "[2561] 未實現損益試算";
                TabControl.SelectTabPage(1);
            }
            else if (maps == "2562")
            {
                ScreenTitle = "[2562] 維持率試算";
                TabControl.SelectTabPage(2);
            }
            else if (maps == "2563")
            {
                ScreenTitle = "[2563] 當日交割金額試算";
                TabControl.SelectTabPage(3);
            }
            else if (maps == "2565")
            {
                ScreenTitle = "[2565] 交割憑單查詢";
                TabControl.SelectTabPage(4);
            }
            else if (maps == "2566")
            {
                ScreenTitle = "[2566] 歷史已實現損益";
                TabControl.SelectTabPage(5);
            }
        }

        private void TabControl_onTabPageSelected(object sender, int no)
        {
            // Indices outside 0–5 keep the current title; these titles must match those in
            // ChangeFunction.
            if (no == 0)
                ScreenTitle = "[2560] 證券庫存查詢";
            else if (no == 1)
                ScreenTitle = "[2561] 未實現損益試算";
            else if (no == 2)
                ScreenTitle = "[2562] 維持率試算";
            else if (no == 3)
                ScreenTitle = "[2563] 當日交割金額試算";
            else if (no == 4)
                ScreenTitle = "[2565] 交割憑單查詢";
            else if (no == 5)
                ScreenTitle = "[2566] 歷史已實現損益";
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
            this.TabControl = new RalvoTia.TAxTabControl();
            this.SuspendLayout();
            // 
            // TabControl
            // 
            this.TabControl.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.TabControl.BackColor = Color.FromArgb(0, 0, 0);
            this.TabControl.BackColorIndex = HTSColorIndex.BG21; //Index: 140
            this.TabControl.CurrentTabPage = -1;
            this.TabControl.DLLInitialLoad = false;
            this.TabControl.Indent = 0;
            this.TabControl.IndentReverse = 0;
            this.TabControl.Location = new Point(0, 0);
            this.TabControl.Margin = new Padding(0);
            this.TabControl.MenuButton = false;
            this.TabControl.Name = "TabControl";
            this.TabControl.Pages.Add(new RalvoTia.TAxTabPage()
            {
                BackColorIndex = HTSColorIndex.BG21, //Index: 140
                DLL = "TX_SubTab.TX_SubTab.TX_SubTab",
                Font = null,
                ForeColorIndex = HTSColorIndex.Disable,
                OptionParams = "mode=Inventory|custom=True",
                SymbSync = modeSymbSync.NONE,
                SymbSyncId = "",
                SymbSyncMarket = SymbMarket.NONE,
                Tag = null,
                Text = "證券庫存查詢",
                ToolTip = "",
                Visible = true
            });

            this.TabControl.Pages.Add(new RalvoTia.TAxTabPage()
            {
                BackColorIndex = HTSColorIndex.BG21, //Index: 140
                DLL = "TX_StkUnrealized.TX_StkUnrealized.TX_StkUnrealized",
                Font = null,
                ForeColorIndex = HTSColorIndex.Disable,
                OptionParams = "layout=All|custom=True",
                SymbSync = modeSymbSync.NONE,
                SymbSyncId = "",
                SymbSyncMarket = SymbMarket.NONE,
                Tag = null,
                Text = "未實現損益試算",
                ToolTip = "",
                Visible = true
            });

            this.TabControl.Pages.Add(new RalvoTia.TAxTabPage()
            {
                BackColorIndex = HTSColorIndex.BG21, //Index: 140
                DLL = "TX_SubTab.TX_SubTab.TX_SubTab",
                Font = null,
                ForeColorIndex = HTSColorIndex.Disable,
                OptionParams = "mode=Maintenance|custom=True",
                SymbSync = modeSymbSync.NONE,
                SymbSyncId = "",
                SymbSyncMarket = SymbMarket.NONE,
                Tag = null,
                Text = "維持率試算",
                ToolTip = "",
                Visible = true
            });

            this.TabControl.Pages.Add(new RalvoTia.TAxTabPage()
            {
                BackColorIndex = HTSColorIndex.BG21, //Index: 140
                DLL = "TX_StkDeliveryDetail.TX_StkDeliveryDetail.TX_StkDeliveryDetail",
                Font = null,
                ForeColorIndex = HTSColorIndex.Disable,
                OptionParams = "custom=True",
                SymbSync = modeSymbSync.NONE,
                SymbSyncId = "",
                SymbSyncMarket = SymbMarket.NONE,
                Tag = null,
                Text = "當日交割金額試算",
                ToolTip = "",
                Visible = true
            });

            this.TabControl.Pages.Add(new RalvoTia.TAxTabPage()
            {
                BackColorIndex = HTSColorIndex.BG21, //Index: 140
                DLL = "TX_SubTab.TX_SubTab.TX_SubTab",
                Font = null,
                ForeColorIndex = HTSColorIndex.Disable,
                OptionParams = "mode=DelivOrder|custom=True",
                SymbSync = modeSymbSync.NONE,
                SymbSyncId = "",
                SymbSyncMarket = SymbMarket.NONE,
                Tag = null,
                Text = "交割憑單查詢",
                ToolTip = "",
                Visible = true
            });

            this.TabControl.Pages.Add(new RalvoTia.TAxTabPage()
            {
                BackColorIndex = HTSColorIndex.BG21, //Index: 140
                DLL = "TX_StkHistoryRealized.TX_StkHistoryRealized.TX_StkHistoryRealized",
                Font = null,
                ForeColorIndex = HTSColorIndex.Disable,
                OptionParams = "custom=True",
                SymbSync = modeSymbSync.NONE,
                SymbSyncId = "",
                SymbSyncMarket = SymbMarket.NONE,
                Tag = null,
                Text = "歷史已實現損益",
                ToolTip = "",
                Visible = true
            });

            this.TabControl.SelectInterval = 500;
            this.TabControl.Size = new Size(1184, 609);
            this.TabControl.TabHeight = 0;
            this.TabControl.TabIndex = 0;
            this.TabControl.onTabPageSelected += TabControl_onTabPageSelected;
            // 
            // AxScreen
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoZoom = HtsZoomApplyMode.FontSizeZoomEnabled;
            this.Controls.Add(this.TabControl);
            this.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(136)));
            this.Name = "AxScreen";
            this.ScreenTitle = "[2560]帳務管理";
            this.Size = new Size(1185, 610);
            this.ResumeLayout(false);

        }

    }
}
