/*
 * Builds a screen control holding one hosted form that fills its area, loads an external DLL at
 * start and syncs symbols by code; the constructor runs the designer setup, and disposal frees the
 * designer container before the base.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;

namespace TS020700
{
    /// <summary>
    /// AxScreen 的摘要描述。
    /// </summary>
    public class AxScreen : TAxScreen
    {
        private IContainer components = null;
        private TAxForm FutForm1;

        public AxScreen()
        {
            //
            // 假如此部件支援 FORMDESIGN 模式，
            // 此呼叫是設計工具所需的。 
            InitializeComponent();
        }
        #region Component Designer 所需的程式碼
        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed disposal frees the container; the null check covers a constructor that
            // failed before creating it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 元件設計工具產生的程式碼
        /// <summary>
        /// 此為支援 FORMDESIGN 模式之 Component Designer 所需的方法。
        /// 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            FutForm1 = new TorneNex.TAxForm();
            SuspendLayout();
            // <InitForm> FutForm1
            // 
            FutForm1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            FutForm1.AutoSize = true;
            FutForm1.AutoZoom = TorneNex.HtsZoomApplyMode.Desktop;
            FutForm1.AxPopupMenuSetting = 0ul;
            FutForm1.BackColor = Color.FromArgb(0, 0, 0);
            FutForm1.BackColorIndex = TorneNex.HTSColorIndex.Background;
            FutForm1.DLL = "TX_FutQuotes.TX_FutQuotes.TX_FutQuotes";
            FutForm1.DLLInitialLoad = true;
            FutForm1.ForeColor = Color.FromArgb(0, 0, 0);
            FutForm1.ForeColorIndex = TorneNex.HTSColorIndex.WHITE;
            FutForm1.Location = new Point(0, 0);
            FutForm1.Margin = new Padding(0);
            FutForm1.Name = "FutForm1";
            FutForm1.OptionParams = "MainMap=0207";
            FutForm1.ProxyProp = 0;
            FutForm1.Size = new Size(938, 230);
            FutForm1.SymbSync = TorneNex.modeSymbSync.AllByCode;
            FutForm1.SymbSyncCode = "";
            FutForm1.SymbSyncId = "";
            FutForm1.SymbSyncMarket = TorneNex.SymbMarket.Master;
            FutForm1.SymbSyncMarketEx = TorneNex.SymbMarket.UserDefine;
            FutForm1.TabIndex = 0;
            FutForm1.TriggerMode = TorneNex.TriMode.MasterSend;
            FutForm1.TxCode = "";
            FutForm1.TxPath = TorneNex.HTSTxPath.None;
            FutForm1.TxState = 0;
            // 
            // AxScreen
            // 
            AutoScaleDimensions = new SizeF(9F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(FutForm1);
            Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
            Name = "AxScreen";
            ScreenTitle = "[0207]期貨行情";
            Size = new Size(938, 230);
            TxState = 0;
            // </InitForm>
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion

        #endregion
    }
}
