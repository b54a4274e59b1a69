using System.Windows.Forms;

namespace TS068300
{
    public partial class AxScreen : TorneNex.TAxScreen
    {
        public AxScreen()
        {
            InitializeComponent();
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

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.tAxForm1 = new TorneNex.TAxForm();
            this.SuspendLayout();

            // tAxForm1
            this.tAxForm1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tAxForm1.AutoZoom = TorneNex.HtsZoomApplyMode.Both;
            this.tAxForm1.AxPopupMenuSetting = 0x0000000000000000UL;
            this.tAxForm1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tAxForm1.BackColorIndex = TorneNex.HTSColorIndex.htsciBackgroundPage;
            this.tAxForm1.DLL = "TX_ForeignFinance.TX_ForeignFinance.TX_ForeignFinance";
            this.tAxForm1.DLLInitialLoad = true;
            this.tAxForm1.ForeColorIndex = TorneNex.HTSColorIndex.htsciDefaultValue;
            this.tAxForm1.Location = new System.Drawing.Point(0, 0);
            this.tAxForm1.Margin = new System.Windows.Forms.Padding(0);
            this.tAxForm1.Name = "tAxForm1";
            this.tAxForm1.OptionParams = "";
            this.tAxForm1.ProxyProp = 0;
            this.tAxForm1.RTSSelfDispatch = false;
            this.tAxForm1.RTSUpdateInterval = 50;
            this.tAxForm1.Size = new System.Drawing.Size(800, 343);
            this.tAxForm1.SymbSync = TorneNex.modeSymbSync.miNone;
            this.tAxForm1.SymbSyncCode = "";
            this.tAxForm1.SymbSyncId = "";
            this.tAxForm1.SymbSyncMarket = TorneNex.SymbMarket.SYMBM_ALL;
            this.tAxForm1.SymbSyncMarketEx = TorneNex.SymbMarket.SYMBM_ALL_EX;
            this.tAxForm1.SysPalette = true;
            this.tAxForm1.TabIndex = 0;
            this.tAxForm1.TriggerMode = TorneNex.TriMode.tmByClick;
            this.tAxForm1.TxCode = "";
            this.tAxForm1.TxPath = TorneNex.HTSTxPath.stTXForm;
            this.tAxForm1.TxState = ((byte)(2));

            // AxScreen
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoZoom = TorneNex.HtsZoomApplyMode.Both;
            this.Controls.Add(this.tAxForm1);
            this.Font = new System.Drawing.Font("Microsoft JhengHei", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.Name = "AxScreen";
            ScreenTitle = @"[0683] 外期財務總覽";
            this.Size = new System.Drawing.Size(800, 343);
            this.ResumeLayout(false);
        }

        #endregion

        private TorneNex.TAxForm tAxForm1;
    }
}
