/*
 * Hosts an embedded form that loads a DLL, and keeps that form's title in step with an item
 * identified by a guid. onDllDomino fills the shared Func, Guid and Caption fields from a notice.
 * onFire then starts a one-shot timer whose tick calls ChangeCaption, which retitles the screen,
 * sends the caption to the main window and forwards the three fields to the hosted form. Later
 * triggers either rename the item ("C") or delete it ("D") and close the host window, but only
 * when their guid matches. OnWinixSpecNotice acknowledges a spec notice when it carries the same
 * guid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace TS390000
{
    public class AxScreen : TAxScreen
    {
        /// <summary>
        /// Message id sent to the main window so it changes the title bar to the caption.
        /// </summary>
        private const uint WM_SCREEN_CHANGETITLEBAR = 2051;
        /// <summary>
        /// Posted to the parent window to close the screen after a delete.
        /// </summary>
        private const uint WM_CLOSE = 16;

        private IContainer components = null;

        /// <summary>
        /// Command code forwarded as the first field; Rename overwrites it with "C".
        /// </summary>
        private String Func = string.Empty;
        private String Caption = string.Empty;
        /// <summary>
        /// Stays empty until onDllDomino fills it, so Rename and Delete ignore every trigger before
        /// then.
        /// </summary>
        private String Guid = string.Empty;

        /// <summary>
        /// Hosted DIY form; receives the execute and delete notices.
        /// </summary>
        private TAxForm formDIY;
        private System.Windows.Forms.Timer timerStartup;
        private TAxLabel lanDummy;
        public AxScreen()
        {
            InitializeComponent();
        }

        private void ChangeCaption()
        {
            ScreenTitle = String.Format("[3900] 進階自訂-{0}", Caption);

            // The caption is copied into unmanaged ANSI memory for the message and freed as soon
            // as the send call returns.
            IntPtr p = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(Caption);

            TAxForm.SendMessage(GetMainScreen().AxisMainWindow.Handle, WM_SCREEN_CHANGETITLEBAR, TAxForm.GetParent(AxHwnd), p);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(p);

            // Tab-joined payload, e.g. Func "C", Guid "g1", Caption "Orders" gives
            // "C\tg1\tOrders".
            formDIY.NoticeTxMessageRecursive("DIYPLUS.EXECUTE.COMMAND", String.Format("{0}\t{1}\t{2}", Func, Guid, Caption));
        }

        private void Rename(String guid, String name)
        {
            // Ordinal, case-sensitive match against the guid this screen was started with.
            if (!string.IsNullOrEmpty(Guid) && Guid.Equals(guid))
            {
                Func = "C";
                Caption = name;
                ChangeCaption();
            }
        }

        private void Delete(String guid)
        {
            if (!string.IsNullOrEmpty(Guid) && Guid.Equals(guid))
            {
                formDIY.NoticeTxMessageRecursive("DIYPLUS.EXECUTE.DELETE", null);
                // Posted rather than sent, so the close is queued after the delete notice.
                TAxForm.PostMessage(TAxForm.GetParent(AxHwnd), WM_CLOSE, IntPtr.Zero, IntPtr.Zero);
            }
        }

        /// <summary>
        /// 附掛腳本啟動後立即通知同名之指標腳本啟動，只有需要呈現畫面的附掛腳本收到此事件
        /// </summary>
        public override void onDllDomino(ushort Stat, string Data)
        {
            base.onDllDomino(Stat, Data);

            if (Stat == TAxForm.DLLENCODE_NOTICE && !string.IsNullOrWhiteSpace(Data))
            {
                // Data is passed by ref to each call; the fields are read in the order func, guid,
                // caption.
                Func = TAxUtility.Parser(ref Data, TAxForm.TAB_CHAR);
                Guid = TAxUtility.Parser(ref Data, TAxForm.TAB_CHAR);
                Caption = TAxUtility.Parser(ref Data, TAxForm.TAB_CHAR);
                // Ties the screen's document name to the guid.
                SuffixDocName = Guid;
            }
        }
        /// <summary>
        /// 指標腳本啟動通知檔頭物件
        /// </summary>
        public override void onFire()
        {
            //讓附掛腳本啟動的畫面顯示一次,主要是檔頭訂單功能表回寫. 
            base.onFire();

            // One-millisecond timer defers ChangeCaption until after onFire returns.
            timerStartup.Enabled = true;
        }


        /// <summary>
        /// 觸發事件處理
        /// </summary>
        public override void onDllTrigger(ushort Stat, string Data)
        {
            base.onDllTrigger(Stat, Data);

            if (Stat != TAxForm.DLLENCODE_TRIGGER)
                return;

            String item = TAxUtility.Parser(ref Data, TAxForm.TAB_CHAR);

            if (item.Equals("EXECUTE.DIY.PLUS.FUNCTION"))
            {
                String func = TAxUtility.Parser(ref Data, TAxForm.TAB_CHAR);
                String guid = TAxUtility.Parser(ref Data, TAxForm.TAB_CHAR);
                String name = TAxUtility.Parser(ref Data, TAxForm.TAB_CHAR);
                // Any func other than "C" or "D" is ignored.
                switch (func)
                {
                    case "C": Rename(guid, name); break;
                    case "D": Delete(guid); break;
                }
            }

        }

        /// <summary>
        /// 接受win識別碼與電腦序號訊息並回應win,第三方使用上面兩個值做交易加密
        /// </summary>
        protected override void OnWinixSpecNotice(ref Message m)
        {
            base.OnWinixSpecNotice(ref m);

            // Only the acknowledge-request sub-code is handled; others just get the base
            // behaviour.
            if (m.WParam.ToInt32() == TAxForm.WM_SPECNOTICE_WIN_NEEDACKNOWLEDGE)
            {
                String guid = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(m.LParam);

                //windows下單程式送ID(Guid)與CheckSum過來
                if (Guid.Equals(guid))
                {
                    //驗證程序基本上需統一寫在DLL裡,但PROXY隔離了授權中心,故需自做檢查過程
                    m.Result = new IntPtr(TAxForm.DIYRESULT_SUCCESS);
                }
                return;
            }
        }

        //啟動刷新
        private void timerStartup_Tick(object sender, EventArgs e)
        {
            // Disabled first so the tick runs only once per onFire.
            timerStartup.Enabled = false;

            ChangeCaption();
        }

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The container owns the startup timer, so disposing it also disposes the timer.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所必須的方法 - 不要使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.formDIY = new global::TorneNex.TAxForm();
            this.timerStartup = new System.Windows.Forms.Timer(this.components);
            this.lanDummy = new global::RalvoTia.TAxLabel();
            this.SuspendLayout();

            this.formDIY.AutoZoom = global::TorneNex.HtsZoomApplyMode.NonSet;
            this.formDIY.AxPopupMenuSetting = 0u;
            this.formDIY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.formDIY.BackColorIndex = global::TorneNex.HTSColorIndex.CI_Back_Default;
            this.formDIY.DLL = "TX_DIY.DIYPlus.DIYMain";
            this.formDIY.DLLInitialLoad = true;
            this.formDIY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.formDIY.ForeColorIndex = global::TorneNex.HTSColorIndex.CI_Unknow;
            this.formDIY.Location = new System.Drawing.Point(0, 0);
            this.formDIY.Margin = new System.Windows.Forms.Padding(0);
            this.formDIY.Name = "formDIY";
            this.formDIY.OptionParams = "";
            this.formDIY.ProxyProp = 0;
            this.formDIY.Size = new System.Drawing.Size(160, 160);
            this.formDIY.SymbSync = global::TorneNex.modeSymbSync.SYNC_None;
            this.formDIY.SymbSyncCode = "";
            this.formDIY.SymbSyncId = "";
            this.formDIY.SymbSyncMarket = global::TorneNex.SymbMarket.MarketNone;
            this.formDIY.SymbSyncMarketEx = global::TorneNex.SymbMarket.MarketForeign;
            this.formDIY.SysPalette = true;
            this.formDIY.TabIndex = 0;
            this.formDIY.TriggerMode = global::TorneNex.TriMode.TriMode_None;
            this.formDIY.TxCode = "";
            this.formDIY.TxPath = global::TorneNex.HTSTxPath.TxPath_None;
            this.formDIY.TxState = 2;
            // 
            // timerStartup
            // 
            this.timerStartup.Interval = 1;
            this.timerStartup.Tick += new System.EventHandler(this.timerStartup_Tick);
            // 
            // lanDummy
            // 
            this.lanDummy.Angle = 0F;
            this.lanDummy.Attributes = 0uL;
            this.lanDummy.AutoSize = true;
            this.lanDummy.AutoZoom = false;
            this.lanDummy.BackColorIndex = global::TorneNex.HTSColorIndex.CI_Unknow;
            this.lanDummy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lanDummy.ForeColorIndex = global::TorneNex.HTSColorIndex.CI_Text_2;
            this.lanDummy.Gradient = 0;
            this.lanDummy.Location = new System.Drawing.Point(30, 111);
            this.lanDummy.Margin = new System.Windows.Forms.Padding(0);
            this.lanDummy.Name = "lanDummy";
            this.lanDummy.RawData = "";
            this.lanDummy.RtsShowyMode = global::TorneNex.HTSRtsShowyMode.RtsShowyMode_Data;
            this.lanDummy.Size = new System.Drawing.Size(113, 12);
            this.lanDummy.Skip = false;
            this.lanDummy.TabIndex = 1;
            this.lanDummy.Text = "我是門神，不要移除";
            this.lanDummy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lanDummy.TxId = "";
            this.lanDummy.TxIOSeqNo = 0;
            this.lanDummy.TxLength = 0;
            this.lanDummy.TxMode = global::TorneNex.HTSTxMode.Trigger;
            this.lanDummy.UnitFormat = "";
            this.lanDummy.Visible = false;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.formDIY);
            this.Controls.Add(this.lanDummy);
            this.FocusFrameMode = true;
            this.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "AxScreen";
            this.ScreenTitle = "[3900] 進階自訂 ";
            this.Size = new System.Drawing.Size(160, 160);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
