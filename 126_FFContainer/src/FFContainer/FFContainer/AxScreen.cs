/*
 * Builds a screen whose only child is one form control, docked to fill it and set to load a named
 * module at startup. The constructor runs InitializeComponent, and Dispose releases the component
 * container before the base cleanup.
 */
namespace TS086600
{
    public class AxScreen : TorneNex.TAxScreen
    {
        private System.ComponentModel.IContainer components = null;

        public AxScreen()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// 發行項使用的清除資源。
        /// </summary>
        /// <param name="disposing">如果應該處置,則為true,否則為false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose call releases the container; calls with disposing false
            // skip it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region AxForm 設計工具產生的程式碼

        /// <summary> 
        /// 此為宣告設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 此方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.formFFC = new TorneNex.TAxForm();
            this.SuspendLayout();
            // 
            // formFFC
            // 
            this.formFFC.AutoZoom = TorneNex.HtsZoomApplyMode.haNone;
            this.formFFC.AxPopupMenuSetting = ((ulong)(0ul));
            this.formFFC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.formFFC.BackColorIndex = TorneNex.HTSColorIndex.axWhite;
            this.formFFC.DLL = "TX_FFlashContainer.RALTEVEL.FFContainer";
            this.formFFC.DLLInitialLoad = true;
            this.formFFC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.formFFC.ForeColorIndex = TorneNex.HTSColorIndex.ClrNormal;
            this.formFFC.Location = new System.Drawing.Point(0, 0);
            this.formFFC.Margin = new System.Windows.Forms.Padding(0);
            this.formFFC.Name = "formFFC";
            this.formFFC.OptionParams = "";
            this.formFFC.ProxyProp = 0;
            this.formFFC.RTSSelfDispatch = false;
            this.formFFC.RTSUpdateInterval = 50;
            this.formFFC.Size = new System.Drawing.Size(247, 230);
            this.formFFC.SymbSync = TorneNex.modeSymbSync.ssNone;
            this.formFFC.SymbSyncCode = "";
            this.formFFC.SymbSyncId = "";
            this.formFFC.SymbSyncMarket = TorneNex.SymbMarket.dmStock;
            this.formFFC.SymbSyncMarketEx = TorneNex.SymbMarket.dmTaifexFut;
            this.formFFC.SysPalette = true;
            this.formFFC.TabIndex = 0;
            this.formFFC.TriggerMode = TorneNex.TriMode.trigAuto;
            this.formFFC.TxCode = "";
            this.formFFC.TxPath = TorneNex.HTSTxPath.txFolder;
            this.formFFC.TxState = ((byte)(2));
            // 
            // AxScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.formFFC);
            this.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "AxScreen";
            this.ScreenTitle = "[0866] 期貨雲端閃電下單";
            this.Size = new System.Drawing.Size(247, 230);
            this.ResumeLayout(false);

        }

        #endregion

        private TorneNex.TAxForm formFFC;
    }
}
