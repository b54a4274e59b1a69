using System.Windows.Forms;
using System.Drawing;


namespace TS023100 {
    partial class AxScreen {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            RalvoTia.TAxTabPage tAxTabPage1 = new RalvoTia.TAxTabPage();
            RalvoTia.TAxTabPage tAxTabPage2 = new RalvoTia.TAxTabPage();
            this.tAxTabControl1 = new RalvoTia.TAxTabControl();
            this.SuspendLayout();

            this.tAxTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top |System.Windows.Forms.AnchorStyles.Bottom)|System.Windows.Forms.AnchorStyles.Left)|System.Windows.Forms.AnchorStyles.Right)));
            this.tAxTabControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),((int)(((byte)(0)))),((int)(((byte)(0)))));
            this.tAxTabControl1.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            this.tAxTabControl1.CurrentTabPage = -1;
            this.tAxTabControl1.DLLInitialLoad = true;
            this.tAxTabControl1.Indent = 0;
            this.tAxTabControl1.IndentReverse = 0;
            this.tAxTabControl1.Location = new System.Drawing.Point(0,0);
            this.tAxTabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.tAxTabControl1.MenuButton = true;
            this.tAxTabControl1.Name = "tAxTabControl1";
            tAxTabPage1.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            tAxTabPage1.DLL = "TX_Contract.TX_Contract.TX_Contract";
            tAxTabPage1.Font = null;
            tAxTabPage1.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            tAxTabPage1.OptionParams = "Display=1|PriceLine=true|SymbLine=true";
            tAxTabPage1.SymbSync = ((TorneNex.modeSymbSync)(0));
            tAxTabPage1.SymbSyncId = "";
            tAxTabPage1.SymbSyncMarket = ((TorneNex.SymbMarket)(8));
            tAxTabPage1.Tag = null;
            tAxTabPage1.Text = "分時行情";
            tAxTabPage1.ToolTip = "";
            tAxTabPage1.Visible = true;
            tAxTabPage2.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            tAxTabPage2.DLL = "TX_Contract.TX_Contract.TX_Contract";
            tAxTabPage2.Font = null;
            tAxTabPage2.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            tAxTabPage2.OptionParams = "Display=2|SymbLine=true";
            tAxTabPage2.SymbSync = ((TorneNex.modeSymbSync)(0));
            tAxTabPage2.SymbSyncId = "";
            tAxTabPage2.SymbSyncMarket = ((TorneNex.SymbMarket)(8));
            tAxTabPage2.Tag = null;
            tAxTabPage2.Text = "歷史行情";
            tAxTabPage2.ToolTip = "";
            tAxTabPage2.Visible = true;
            this.tAxTabControl1.Pages.Add(tAxTabPage1);
            this.tAxTabControl1.Pages.Add(tAxTabPage2);
            this.tAxTabControl1.SelectInterval = 500;
            this.tAxTabControl1.Size = new System.Drawing.Size(472,506);
            this.tAxTabControl1.TabHeight = 0;
            this.tAxTabControl1.TabIndex = 0;
            
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F,23F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tAxTabControl1);
            this.Font = new System.Drawing.Font("Microsoft JhengHei", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "AxScreen";
            this.ScreenTitle = "[0231]外期成交明細";
            this.Size = new System.Drawing.Size(472,506);
            this.ResumeLayout(false);
        }
        #endregion

        private RalvoTia.TAxTabControl tAxTabControl1;
    }
}
