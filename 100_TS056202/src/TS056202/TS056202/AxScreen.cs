/*
 * Hosts a TorneNex TAxForm that loads the DLL set in InitializeComponent and fills the whole
 * screen. Domino data from the base handler is passed on to that form as its option parameters.
 * When the screen fires, it sends the main window message 2051 with the form's parent handle and
 * an ANSI copy of a title string.
 */
using Microsoft.Win32;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using TorneNex;

namespace TS056202
{
    public class AxScreen : TorneNex.TAxScreen
    {
        public AxScreen()
        {
            InitializeComponent(); //如選用windows form 一定要
        }
        public override void onDllDomino(ushort Stat, string Data)
        {
            base.onDllDomino(Stat, Data);
            (this.tAxForm as TAxForm).OptionParams = Data;
        }

        public override void onFire()
        {
            base.onFire();
            // The string is copied into unmanaged ANSI memory so that it can be passed as a
            // pointer argument; it is freed once the call returns.
            IntPtr pStr = Marshal.StringToHGlobalAnsi("追繳試算");
            TAxForm.SendMessage(GetMainScreen().AxisMainWindow.Handle, 2051, TAxForm.GetParent(AxHwnd), pStr);
            Marshal.FreeHGlobal(pStr);
        }

        #region Component Designer generated code

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
          if (disposing)
          {
            if (components != null)
              components.Dispose();
          }
          base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tAxForm = new TorneNex.TAxForm();
            this.SuspendLayout();
            // 
            // tAxForm
            // 
            this.tAxForm.AutoZoom = TorneNex.HtsZoomApplyMode.ZOOM_APPLY_DEFAULT;
            this.tAxForm.AxPopupMenuSetting = ((System.UInt64)(0));
            this.tAxForm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((byte)(0)), ((byte)(0)));
            this.tAxForm.BackColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_WINDOW_BK_LIST;
            this.tAxForm.DLL = "TX_Refinancing.TX_Refinancing.TX_Refinancing";
            this.tAxForm.DLLInitialLoad = true;
            this.tAxForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tAxForm.ForeColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_NONE;
            this.tAxForm.Location = new System.Drawing.Point(0, 0);
            this.tAxForm.Margin = new System.Windows.Forms.Padding(0);
            this.tAxForm.Name = "tAxForm";
            this.tAxForm.OptionParams = "";
            this.tAxForm.ProxyProp = 0;
            this.tAxForm.RTSSelfDispatch = false;
            this.tAxForm.RTSUpdateInterval = 50;
            this.tAxForm.Size = new System.Drawing.Size(240, 253);
            this.tAxForm.SymbSync = TorneNex.modeSymbSync.SYNC_NONE;
            this.tAxForm.SymbSyncCode = "";
            this.tAxForm.SymbSyncId = "";
            this.tAxForm.SymbSyncMarket = TorneNex.SymbMarket.TSE;
            this.tAxForm.SymbSyncMarketEx = TorneNex.SymbMarket.CityBureau;
            this.tAxForm.SysPalette = true;
            this.tAxForm.TabIndex = 0;
            this.tAxForm.TriggerMode = TorneNex.TriMode.TRIMODE_NONE;
            this.tAxForm.TxCode = "";
            this.tAxForm.TxPath = TorneNex.HTSTxPath.PATH_NOT_USED;
            this.tAxForm.TxState = 2;
            // 
            // AxScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tAxForm);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "AxScreen";
            this.ScreenTitle = "[0562] 追繳試算";
            this.Size = new System.Drawing.Size(240, 253);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Created and docked to fill the screen in InitializeComponent.
        /// </summary>
        private TorneNex.TAxForm tAxForm;

        #endregion
    }
}
