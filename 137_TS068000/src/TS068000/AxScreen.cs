/*
 * Sets up a screen holding one TAxForm that fills it and is configured with a DLL name to load on
 * start; the constructor builds this layout, and Dispose frees the component container before the
 * base cleanup.
 */
namespace TS068000
{
    using TorneNex;

    /// <summary>
    /// TAxScreen 交易視窗範本
    /// </summary>
    public class AxScreen : TorneNex.TAxScreen
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        public AxScreen() : base()
        {
            InitializeComponent();
        }

        //Control 覆寫 Dispose 以清除元件清單。
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The null check covers a screen whose InitializeComponent never ran; components are
            // only freed on an explicit dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region "Windows Form 設計工具產生的程式碼"

        /// <summary>
        /// 此為 Windows Form 設計工具所需的方法程序
        /// 請勿使用程式碼編輯器修改此方法的內容。
        /// </summary>
        //注意︰如果要修改此方法，這個方法的內容必須由 Windows Form 設計工具來進行變更。
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AxForm = new TAxForm();
            SuspendLayout();
            // 
            // AxForm
            // 
            AxForm.AutoZoom = HtsZoomApplyMode.ZOOM_NONE;
            AxForm.AxPopupMenuSetting = 0ul;
            AxForm.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            AxForm.BackColorIndex = HTSColorIndex.CLR_INDEX00;
            AxForm.DLL = "TX_ForeignCoverSummary.TX_ForeignCoverSummary.TX_ForeignCoverSummary";
            AxForm.DLLInitialLoad = true;
            AxForm.Dock = System.Windows.Forms.DockStyle.Fill;
            AxForm.ForeColorIndex = HTSColorIndex.CLR_INDEX_NONE;
            AxForm.Location = new System.Drawing.Point(0, 0);
            AxForm.Margin = new System.Windows.Forms.Padding(0);
            AxForm.Name = "AxForm";
            AxForm.OptionParams = "";
            AxForm.ProxyProp = 0;
            AxForm.RTSSelfDispatch = false;
            AxForm.RTSUpdateInterval = 50;
            AxForm.Size = new System.Drawing.Size(776, 394);
            AxForm.SymbSync = modeSymbSync.NONE;
            AxForm.SymbSyncCode = "";
            AxForm.SymbSyncId = "";
            AxForm.SymbSyncMarket = SymbMarket.NONE;
            AxForm.SymbSyncMarketEx = SymbMarket.MARKET_OV;
            AxForm.SysPalette = true;
            AxForm.TabIndex = 0;
            AxForm.TriggerMode = TriMode.TXTRIGGER;
            AxForm.TxCode = "";
            AxForm.TxPath = HTSTxPath.TXPATH_USER;
            AxForm.TxState = (byte)2;
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(AxForm);
            Font = new System.Drawing.Font("Microsoft JhengHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(136));
            Name = "AxScreen";
            ScreenTitle = "[0680]外期未平倉查詢(彙整)";
            Size = new System.Drawing.Size(776, 394);
            ResumeLayout(false);

        }

        /// <summary>
        /// Docked to fill, so it resizes with the screen.
        /// </summary>
        private TAxForm AxForm;
        #endregion
    }
}
