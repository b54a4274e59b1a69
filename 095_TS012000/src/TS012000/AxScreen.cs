/*
 * A screen filled by one docked TAxForm, which InitializeComponent sets to load a named DLL at
 * start; Dispose frees the component container.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using TorneNex;

namespace TS012000
{
    public class AxScreen : TAxScreen
    {
        #region Ax 相關元件
        private TorneNex.TAxForm tAxForm1;

        #region constructor & destructor
        public AxScreen()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            // The container is released only when disposing is true, while base.Dispose runs in
            // both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #endregion

        #region 由 Windows Forms 設計工具產生的程式碼

        /// <summary> 
        /// 此方法為設計工具支援所必須的 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tAxForm1 = new TorneNex.TAxForm();
            SuspendLayout();
            // 
            // tAxForm1
            // 
            tAxForm1.AutoZoom = TorneNex.HtsZoomApplyMode.Manual;
            tAxForm1.AxPopupMenuSetting = 0ul;
            tAxForm1.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            tAxForm1.BackColorIndex = TorneNex.HTSColorIndex.TS_YELLOW;
            tAxForm1.DLL = "TX_International.TX_International.TX_International";
            tAxForm1.DLLInitialLoad = true;
            tAxForm1.Dock = DockStyle.Fill;
            tAxForm1.ForeColorIndex = TorneNex.HTSColorIndex.INIT_COLOR;
            tAxForm1.Location = new System.Drawing.Point(0, 0);
            tAxForm1.Margin = new Padding(0);
            tAxForm1.Name = "tAxForm1";
            tAxForm1.OptionParams = "";
            tAxForm1.ProxyProp = 0;
            tAxForm1.Size = new System.Drawing.Size(453, 353);
            tAxForm1.SymbSync = TorneNex.modeSymbSync.USER;
            tAxForm1.SymbSyncCode = "";
            tAxForm1.SymbSyncId = "";
            tAxForm1.SymbSyncMarket = TorneNex.SymbMarket.tse;
            tAxForm1.SymbSyncMarketEx = TorneNex.SymbMarket.szse;
            tAxForm1.TabIndex = 0;
            tAxForm1.TriggerMode = TorneNex.TriMode.Both;
            tAxForm1.TxCode = "";
            tAxForm1.TxPath = TorneNex.HTSTxPath.Default;
            tAxForm1.TxState = 2;
            // 
            // AxScreen
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(this.tAxForm1);
            Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            Name = "AxScreen";
            ScreenTitle = "[0120]國際股匯市";
            Size = new System.Drawing.Size(453, 353);
            ResumeLayout(false);
        }
        #endregion
    }
}
