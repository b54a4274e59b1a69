/*
 * A trading screen that nests four split containers: left and right halves, the left split into an
 * upper pair of panels and a lower one, the right into two panels. Both upper panels' resizes
 * share one handler that starts a 1 ms timer. When it ticks, it tells each upper panel's hosted
 * form, if any, to resize.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using TorneNex;
using RalvoTia;

namespace TS302400
{
    public class AxScreen : TorneNex.TAxScreen
    {
        private IContainer components = null;

        private RalvoTia.TAxSplitContainer splitMain;  // 主要切割
        private RalvoTia.TAxSplitContainer splitL;
        private RalvoTia.TAxSplitContainer splitLT;    // 上方畫面切割
        private RalvoTia.TAxSplitContainer splitR;

        private Timer timerResize;

        public AxScreen()
        {
            InitializeComponent();    // InitializeComponent 中請勿自行異動
        }

        private void splitLT_Panel1_Resize(object sender, EventArgs e)
        {
            // Enabling an already running timer does not start a second one, so resizes that come
            // before the tick lead to one notice.
            timerResize.Enabled = true;
        }

        private void timerResize_Tick(object sender, EventArgs e)
        {
            // Turning the timer off first makes it fire once per resize burst.
            timerResize.Enabled = false;

            // A panel may have no hosted form, so each one is checked before the notice is sent.
            if (splitLT.Panel1Ex.AxForm != null)
            {
                splitLT.Panel1Ex.AxForm.NoticeTxMessageRecursive("FORCE.RESIZE", null);
            }

            if (splitLT.Panel2Ex.AxForm != null)
            {
                splitLT.Panel2Ex.AxForm.NoticeTxMessageRecursive("FORCE.RESIZE", null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        // 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改此方法的內容
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitMain = new RalvoTia.TAxSplitContainer();
            this.splitL = new RalvoTia.TAxSplitContainer();
            this.splitLT = new RalvoTia.TAxSplitContainer();
            this.splitR = new RalvoTia.TAxSplitContainer();
            this.timerResize = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitL)).BeginInit();
            this.splitL.Panel1.SuspendLayout();
            this.splitL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitLT)).BeginInit();
            this.splitLT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitR)).BeginInit();
            this.splitR.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitMain
            // 
            this.splitMain.BackColor = System.Drawing.Color.LightGray;
            this.splitMain.DLLInitialLoad = true;
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.Location = new System.Drawing.Point(0, 0);
            this.splitMain.Margin = new System.Windows.Forms.Padding(0);
            this.splitMain.Name = "splitMain";
            // 
            // splitMain.Panel1
            // 
            this.splitMain.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.splitMain.Panel1.Controls.Add(this.splitL);
            this.splitMain.Panel1Ex.AxForm = null;
            this.splitMain.Panel1Ex.BackColorIndex = TorneNex.HTSColorIndex.TSCI_ITEMSELBK;
            this.splitMain.Panel1Ex.DLL = "";
            this.splitMain.Panel1Ex.Font = null;
            this.splitMain.Panel1Ex.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.splitMain.Panel1Ex.OptionParams = "";
            this.splitMain.Panel1Ex.SymbSync = TorneNex.modeSymbSync.Unknown;
            this.splitMain.Panel1Ex.SymbSyncId = "";
            this.splitMain.Panel1Ex.SymbSyncMarket = TorneNex.SymbMarket.SYMB_MARKET_TSE;
            // 
            // splitMain.Panel2
            // 
            this.splitMain.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.splitMain.Panel2.Controls.Add(this.splitR);
            this.splitMain.Panel2Ex.AxForm = null;
            this.splitMain.Panel2Ex.BackColorIndex = TorneNex.HTSColorIndex.TSCI_ITEMSELBK;
            this.splitMain.Panel2Ex.DLL = "";
            this.splitMain.Panel2Ex.Font = null;
            this.splitMain.Panel2Ex.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.splitMain.Panel2Ex.OptionParams = "";
            this.splitMain.Panel2Ex.SymbSync = TorneNex.modeSymbSync.Unknown;
            this.splitMain.Panel2Ex.SymbSyncId = "";
            this.splitMain.Panel2Ex.SymbSyncMarket = TorneNex.SymbMarket.SYMB_MARKET_TSE;
            this.splitMain.Size = new System.Drawing.Size(900, 600);
            this.splitMain.SplitterDistance = 600;
            this.splitMain.SplitterWidth = 2;
            this.splitMain.TabIndex = 0;
            // 
            // splitL
            // 
            this.splitL.BackColor = System.Drawing.Color.LightGray;
            this.splitL.DLLInitialLoad = true;
            this.splitL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitL.Location = new System.Drawing.Point(0, 0);
            this.splitL.Margin = new System.Windows.Forms.Padding(0);
            this.splitL.Name = "splitL";
            this.splitL.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitL.Panel1
            // 
            this.splitL.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.splitL.Panel1.Controls.Add(this.splitLT);
            this.splitL.Panel1Ex.AxForm = null;
            this.splitL.Panel1Ex.BackColorIndex = TorneNex.HTSColorIndex.TSCI_ITEMSELBK;
            this.splitL.Panel1Ex.DLL = "";
            this.splitL.Panel1Ex.Font = null;
            this.splitL.Panel1Ex.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.splitL.Panel1Ex.OptionParams = "";
            this.splitL.Panel1Ex.SymbSync = TorneNex.modeSymbSync.Unknown;
            this.splitL.Panel1Ex.SymbSyncId = "";
            this.splitL.Panel1Ex.SymbSyncMarket = TorneNex.SymbMarket.SYMB_MARKET_TSE;
            // 
            // splitL.Panel2
            // 
            this.splitL.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.splitL.Panel2Ex.AxForm = null;
            this.splitL.Panel2Ex.BackColorIndex = TorneNex.HTSColorIndex.TSCI_ITEMSELBK;
            this.splitL.Panel2Ex.DLL = "TX_OpenInterest.TX_OI.TX_OI";
            this.splitL.Panel2Ex.Font = null;
            this.splitL.Panel2Ex.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.splitL.Panel2Ex.OptionParams = "mode=option|layout=pro";
            this.splitL.Panel2Ex.SymbSync = TorneNex.modeSymbSync.Unknown;
            this.splitL.Panel2Ex.SymbSyncId = "";
            this.splitL.Panel2Ex.SymbSyncMarket = TorneNex.SymbMarket.SYMB_MARKET_TSE;
            this.splitL.Size = new System.Drawing.Size(600, 600);
            this.splitL.SplitterDistance = 402;
            this.splitL.SplitterWidth = 2;
            this.splitL.TabIndex = 0;
            // 
            // splitLT
            // 
            this.splitLT.BackColor = System.Drawing.Color.LightGray;
            this.splitLT.DLLInitialLoad = true;
            this.splitLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitLT.Location = new System.Drawing.Point(0, 0);
            this.splitLT.Margin = new System.Windows.Forms.Padding(0);
            this.splitLT.Name = "splitLT";
            this.splitLT.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitLT.Panel1
            // 
            this.splitLT.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.splitLT.Panel1.Resize += new System.EventHandler(this.splitLT_Panel1_Resize);
            this.splitLT.Panel1Ex.AxForm = null;
            this.splitLT.Panel1Ex.BackColorIndex = TorneNex.HTSColorIndex.TSCI_ITEMSELBK;
            this.splitLT.Panel1Ex.DLL = "TX_OptOrdTemp.TX_OptOrdTemp.TX_OptOrdTemp";
            this.splitLT.Panel1Ex.Font = null;
            this.splitLT.Panel1Ex.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.splitLT.Panel1Ex.OptionParams = "";
            this.splitLT.Panel1Ex.SymbSync = TorneNex.modeSymbSync.Unknown;
            this.splitLT.Panel1Ex.SymbSyncId = "";
            this.splitLT.Panel1Ex.SymbSyncMarket = TorneNex.SymbMarket.SYMB_MARKET_TSE;
            // 
            // splitLT.Panel2
            // 
            this.splitLT.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.splitLT.Panel2.Resize += new System.EventHandler(this.splitLT_Panel1_Resize);
            this.splitLT.Panel2Ex.AxForm = null;
            this.splitLT.Panel2Ex.BackColorIndex = TorneNex.HTSColorIndex.TSCI_ITEMSELBK;
            this.splitLT.Panel2Ex.DLL = "TX_OptOrdTemp.TX_OptOrdTemp.TX_OptOrdTemp";
            this.splitLT.Panel2Ex.Font = null;
            this.splitLT.Panel2Ex.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.splitLT.Panel2Ex.OptionParams = "ext=2";
            this.splitLT.Panel2Ex.SymbSync = TorneNex.modeSymbSync.Unknown;
            this.splitLT.Panel2Ex.SymbSyncId = "";
            this.splitLT.Panel2Ex.SymbSyncMarket = TorneNex.SymbMarket.SYMB_MARKET_TSE;
            this.splitLT.Size = new System.Drawing.Size(600, 402);
            this.splitLT.SplitterDistance = 200;
            this.splitLT.SplitterWidth = 2;
            this.splitLT.TabIndex = 0;
            // 
            // splitR
            // 
            this.splitR.BackColor = System.Drawing.Color.LightGray;
            this.splitR.DLLInitialLoad = true;
            this.splitR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitR.Location = new System.Drawing.Point(0, 0);
            this.splitR.Margin = new System.Windows.Forms.Padding(0);
            this.splitR.Name = "splitR";
            this.splitR.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitR.Panel1
            // 
            this.splitR.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.splitR.Panel1Ex.AxForm = null;
            this.splitR.Panel1Ex.BackColorIndex = TorneNex.HTSColorIndex.TSCI_ITEMSELBK;
            this.splitR.Panel1Ex.DLL = "TX_RptOrder.TX_RptOrder.TX_RptOrder";
            this.splitR.Panel1Ex.Font = null;
            this.splitR.Panel1Ex.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.splitR.Panel1Ex.OptionParams = "mode=future|mode_ex=opt|rpt=simple|excel=多筆下單委託回報";
            this.splitR.Panel1Ex.SymbSync = TorneNex.modeSymbSync.Unknown;
            this.splitR.Panel1Ex.SymbSyncId = "";
            this.splitR.Panel1Ex.SymbSyncMarket = TorneNex.SymbMarket.SYMB_MARKET_TSE;
            // 
            // splitR.Panel2
            // 
            this.splitR.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.splitR.Panel2Ex.AxForm = null;
            this.splitR.Panel2Ex.BackColorIndex = TorneNex.HTSColorIndex.TSCI_ITEMSELBK;
            this.splitR.Panel2Ex.DLL = "TX_EquityMini.TX_EquityMini.TX_EquityMini";
            this.splitR.Panel2Ex.Font = null;
            this.splitR.Panel2Ex.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.splitR.Panel2Ex.OptionParams = "";
            this.splitR.Panel2Ex.SymbSync = TorneNex.modeSymbSync.Unknown;
            this.splitR.Panel2Ex.SymbSyncId = "";
            this.splitR.Panel2Ex.SymbSyncMarket = TorneNex.SymbMarket.SYMB_MARKET_TSE;
            this.splitR.Size = new System.Drawing.Size(298, 600);
            this.splitR.SplitterDistance = 360;
            this.splitR.SplitterWidth = 2;
            this.splitR.TabIndex = 0;
            // 
            // timerResize
            // 
            this.timerResize.Interval = 1;
            this.timerResize.Tick += new System.EventHandler(this.timerResize_Tick);
            // 
            // AxScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.splitMain);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "AxScreen";
            this.ScreenTitle = "[3024] 多筆下單整合";
            this.Size = new System.Drawing.Size(900, 600);
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
            this.splitMain.ResumeLayout(false);
            this.splitL.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitL)).EndInit();
            this.splitL.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitLT)).EndInit();
            this.splitLT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitR)).EndInit();
            this.splitR.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
