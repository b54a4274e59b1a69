/*
 * Hosts one TAxForm, docked to fill the screen, which loads its configured DLL on start, and
 * records the surrounding frame window's size when settings are saved. The frame is found by going
 * up two parent windows from this control's handle. Its size is written as Width and Height
 * attributes on the settings node only when both values are positive. When fired, the screen sends
 * the main window a message carrying an ANSI string and the parent of AxHwnd.
 */
using System;
using TorneNex;

namespace TS356800
{
    public class AxScreen : TAxScreen
    {
        #region 自動產生的設計工具程式碼

        /// <summary>
        /// 設計工具支援所需的方法，不要使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.formSRTI = new TorneNex.TAxForm();
            this.SuspendLayout();
            // 
            // formSRTI
            // 
            this.formSRTI.AutoZoom = TorneNex.HtsZoomApplyMode.zmPixel;
            this.formSRTI.AxPopupMenuSetting =((ulong)(0ul));
            this.formSRTI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.formSRTI.BackColorIndex = TorneNex.HTSColorIndex.clDefault;
            this.formSRTI.DLL = "TX_SRTimeIncome.TX_SRTI.SRTIncome";
            this.formSRTI.DLLInitialLoad = true;
            this.formSRTI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.formSRTI.ForeColorIndex = TorneNex.HTSColorIndex.clWhite;
            this.formSRTI.Location = new System.Drawing.Point(0, 0);
            this.formSRTI.Margin = new System.Windows.Forms.Padding(0);
            this.formSRTI.Name = "formSRTI";
            this.formSRTI.OptionParams = "";
            this.formSRTI.ProxyProp = 0;
            this.formSRTI.RTSSelfDispatch = false;
            this.formSRTI.RTSUpdateInterval = 50;
            this.formSRTI.Size = new System.Drawing.Size(238, 202);
            this.formSRTI.SymbSync = TorneNex.modeSymbSync.modeCode;
            this.formSRTI.SymbSyncCode = "";
            this.formSRTI.SymbSyncId = "";
            this.formSRTI.SymbSyncMarket = TorneNex.SymbMarket.mkNull;
            this.formSRTI.SymbSyncMarketEx = TorneNex.SymbMarket.mkTaiwan;
            this.formSRTI.SysPalette = true;
            this.formSRTI.TabIndex = 0;
            this.formSRTI.TriggerMode = TorneNex.TriMode.tmNone;
            this.formSRTI.TxCode = "";
            this.formSRTI.TxPath = TorneNex.HTSTxPath.pathCurrent;
            this.formSRTI.TxState = ((byte)(2));
            // 
            // AxScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.formSRTI);
            this.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "AxScreen";
            this.ScreenTitle = "[3568] 當日交割金額試算(彙整)";
            this.Size = new System.Drawing.Size(238, 202);
            this.ResumeLayout(false);

        }

        #endregion
        private System.ComponentModel.IContainer components;
        private TAxForm formSRTI;

        public AxScreen()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Returns the grandparent window of this control, or IntPtr.Zero if the handle or the
        /// first parent is zero.
        /// </summary>
        private IntPtr HWNDFrame()
        {
            if (this.Handle != IntPtr.Zero)
            {
                IntPtr hwnd;
                if ((hwnd = TAxForm.GetParent(this.Handle)) != IntPtr.Zero)
                {
                    return TAxForm.GetParent(hwnd);
                }
            }
            return IntPtr.Zero;
        }

        private System.Drawing.Size FrameWindowSize()
        {
            IntPtr h;
            // Stays 0 x 0 when no frame is found, so SaveFrameSize writes nothing.
            System.Drawing.Size size = new System.Drawing.Size(0, 0);
            TAxForm.Rect rect = new TAxForm.Rect();
            if ((h = HWNDFrame()) != IntPtr.Zero)
            {
                TAxForm.GetWindowRect(h, ref rect);

                // Example: Left 10 and Right 250 give a Width of 240.
                size.Width = rect.Right - rect.Left;
                size.Height = rect.Bottom - rect.Top;             
            }
            return size;
        }

        private void SaveFrameSize(System.Xml.XmlDocument doc, System.Xml.XmlNode node)
        {
            if ((doc != null) && (node != null))
            {
                System.Drawing.Size size = FrameWindowSize();
                if (size.Width > 0 && size.Height > 0)
                {
                    TAxUtility.TrySetXmlNodeAttr(doc, node, "Width", size.Width.ToString());
                    TAxUtility.TrySetXmlNodeAttr(doc, node, "Height", size.Height.ToString());
                }                
            }

        }

        public override void onFire()
        {
            base.onFire();
            // The string sits in unmanaged memory until the synchronous SendMessage returns,
            // because the receiver reads the pointer during the call.
            IntPtr ptr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi("交割金彙整");
            TAxForm.SendMessage(this.GetMainScreen().AxisMainWindow.Handle, 2051u, TAxForm.GetParent(AxHwnd), ptr);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr);
        }

        protected override void SaveMiscSettings(System.Xml.XmlDocument xmlDoc, System.Xml.XmlNode nodeParent,System.Windows.Forms.Control obj)
        {
            base.SaveMiscSettings(xmlDoc, nodeParent, obj);
            // Runs after the base save, so the frame size goes onto the same parent node.
            SaveFrameSize(xmlDoc, nodeParent);          //外框視窗大小存入設定 (SaveFrameSize 原本無人呼叫)
        }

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

    }
}
