using System.Drawing;
using System.Windows.Forms;
using TorneNex;

namespace TS030800
{
    public partial class AxScreen : TAxScreen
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
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.formOptTQCross = new TAxForm();
            this.SuspendLayout();
            // 
            // formOptTQCross
            // 
            this.formOptTQCross.AutoZoom = TorneNex.HtsZoomApplyMode.None;
            this.formOptTQCross.AxPopupMenuSetting = 0UL;
            this.formOptTQCross.BackColor = Color.FromArgb(0, 0, 0);
            this.formOptTQCross.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
            this.formOptTQCross.DLL = "TX_OptTQuotCross.TX_OptTQuotCross.TX_OptTQuotCross";
            this.formOptTQCross.DLLInitialLoad = true;
            this.formOptTQCross.Dock = DockStyle.Fill;
            this.formOptTQCross.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.formOptTQCross.Location = new Point(0, 0);
            this.formOptTQCross.Margin = new Padding(0);
            this.formOptTQCross.Name = "formOptTQCross";
            this.formOptTQCross.OptionParams = "";
            this.formOptTQCross.ProxyProp = 0;
            this.formOptTQCross.Size = new Size(345, 237);
            this.formOptTQCross.SymbSync = TorneNex.modeSymbSync.None;
            this.formOptTQCross.SymbSyncCode = "";
            this.formOptTQCross.SymbSyncId = "";
            this.formOptTQCross.SymbSyncMarket = TorneNex.SymbMarket.FI;
            this.formOptTQCross.SymbSyncMarketEx = TorneNex.SymbMarket.FUT;
            this.formOptTQCross.TabIndex = 0;
            this.formOptTQCross.TriggerMode = TorneNex.TriMode.Manually;
            this.formOptTQCross.TxCode = "";
            this.formOptTQCross.TxPath = TorneNex.HTSTxPath.TxCode;
            this.formOptTQCross.TxState = ((byte)(2));
            // 
            // AxScreen
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.formOptTQCross);
            this.Font = new Font("新細明體", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            this.Name = "AxScreen";
            this.ScreenTitle = "[0308] 選擇權跨月行情";
            this.Size = new Size(345, 237);
            this.ResumeLayout(false);
        }
    }
}
