namespace TS056299
{
    partial class AxScreen
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer 產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tAxForm = new TorneNex.TAxForm();
            this.SuspendLayout();
            // 
            // tAxForm
            // 
            this.tAxForm.AutoZoom = TorneNex.HtsZoomApplyMode.ZAM_Both;
            this.tAxForm.AxPopupMenuSetting = ((ulong)(0ul));
            this.tAxForm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tAxForm.BackColorIndex = TorneNex.HTSColorIndex.HQC_Background;
            this.tAxForm.DLL = "TX_Maintenance.TX_Maintenance.TX_Maintenance";
            this.tAxForm.DLLInitialLoad = true;
            this.tAxForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tAxForm.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.tAxForm.Location = new System.Drawing.Point(0, 0);
            this.tAxForm.Margin = new System.Windows.Forms.Padding(0);
            this.tAxForm.Name = "tAxForm";
            this.tAxForm.OptionParams = "";
            this.tAxForm.ProxyProp = ((byte)(0));
            this.tAxForm.RTSSelfDispatch = false;
            this.tAxForm.RTSUpdateInterval = 50;
            this.tAxForm.Size = new System.Drawing.Size(240, 253);
            this.tAxForm.SymbSync = TorneNex.modeSymbSync.SYNC_NONE;
            this.tAxForm.SymbSyncCode = "";
            this.tAxForm.SymbSyncId = "";
            this.tAxForm.SymbSyncMarket = TorneNex.SymbMarket.MKT_NONE;
            this.tAxForm.SymbSyncMarketEx = TorneNex.SymbMarket.MKT_UNUSED;
            this.tAxForm.SysPalette = true;
            this.tAxForm.TabIndex = 0;
            this.tAxForm.TriggerMode = TorneNex.TriMode.TTM_DEFAULT;
            this.tAxForm.TxCode = "";
            this.tAxForm.TxPath = TorneNex.HTSTxPath.HTXP_USEOPTION;
            this.tAxForm.TxState = ((byte)(2));
            // 
            // AxScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tAxForm);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "AxScreen";
            this.OptionParams = "D1";
            this.ScreenTitle = "[0562] 個股維持率明細";
            this.Size = new System.Drawing.Size(240, 253);
            this.ResumeLayout(false);

        }

        #endregion

        private TorneNex.TAxForm tAxForm;

    }
}
