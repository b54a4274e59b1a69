#define HTS
#define HTSPLUS
#define USE_EX

using TorneNex;
using RalvoTia;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace QuaraNo
{
    #region TAxFlashGrid
    public partial class TAxFlashGrid : TAxForm
    {
        #region Method


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnBDelFunc = new RalvoTia.TAxButton();
            this.btnBULim = new RalvoTia.TAxButton();
            this.btnBDel = new RalvoTia.TAxButton();
            this.btnCenter = new RalvoTia.TAxButton();
            this.btnSDel = new RalvoTia.TAxButton();
            this.btnSDLim = new RalvoTia.TAxButton();
            this.btnSDelFunc = new RalvoTia.TAxButton();
            this.timerTx = new System.Windows.Forms.Timer(this.components);
            this.timerPaint = new System.Windows.Forms.Timer(this.components);
            this.MktSess = new TAxMktSession();
            this.PGrid = new FlashEx();
            this.SuspendLayout();
            // 
            // btnBDelFunc
            // 
            this.btnBDelFunc.AutoEllipsisEx = false;
            this.btnBDelFunc.AutoZoom = false;
            this.btnBDelFunc.BackColor = System.Drawing.Color.FromArgb(255, 100, 100);
            this.btnBDelFunc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBDelFunc.CustomBackgroundColor = true;
            this.btnBDelFunc.FocusedWithoutFrame = true;
            this.btnBDelFunc.ForeColor = System.Drawing.Color.Black;
            this.btnBDelFunc.Location = new System.Drawing.Point(0, 361);
            this.btnBDelFunc.Margin = new System.Windows.Forms.Padding(0);
            this.btnBDelFunc.Name = "btnBDelFunc";
            this.btnBDelFunc.SelectedBackColor = System.Drawing.Color.FromArgb(255, 64, 64);
            this.btnBDelFunc.SelectedEx = false;
            this.btnBDelFunc.Size = new System.Drawing.Size(50, 22);
            this.btnBDelFunc.TabIndex = 6;
            this.btnBDelFunc.Text = "觸買刪";
            this.btnBDelFunc.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnBDelFunc.ToolTipText = "";
            this.btnBDelFunc.UseVisualStyleBackColor = false;
            this.btnBDelFunc.Click += new System.EventHandler(this.btnBDelFunc_Click);
            // 
            // btnBULim
            // 
            this.btnBULim.AutoEllipsisEx = false;
            this.btnBULim.AutoZoom = false;
            this.btnBULim.BackColor = System.Drawing.Color.FromArgb(255, 100, 100);
            this.btnBULim.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBULim.CustomBackgroundColor = true;
            this.btnBULim.FocusedWithoutFrame = false;
            this.btnBULim.ForeColor = System.Drawing.Color.Black;
            this.btnBULim.Location = new System.Drawing.Point(52, 361);
            this.btnBULim.Margin = new System.Windows.Forms.Padding(0);
            this.btnBULim.Name = "btnBULim";
            this.btnBULim.SelectedBackColor = System.Drawing.Color.FromArgb(255, 64, 64);
            this.btnBULim.SelectedEx = false;
            this.btnBULim.Size = new System.Drawing.Size(50, 22);
            this.btnBULim.TabIndex = 2;
            this.btnBULim.Text = "漲停買";
            this.btnBULim.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnBULim.ToolTipText = "";
            this.btnBULim.UseVisualStyleBackColor = false;
            this.btnBULim.Click += new System.EventHandler(this.btnBULim_Click);
            // 
            // btnBDel
            // 
            this.btnBDel.AutoEllipsisEx = false;
            this.btnBDel.AutoZoom = false;
            this.btnBDel.BackColor = System.Drawing.Color.FromArgb(255, 100, 100);
            this.btnBDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBDel.CustomBackgroundColor = true;
            this.btnBDel.FocusedWithoutFrame = true;
            this.btnBDel.ForeColor = System.Drawing.Color.Black;
            this.btnBDel.Location = new System.Drawing.Point(104, 361);
            this.btnBDel.Margin = new System.Windows.Forms.Padding(0);
            this.btnBDel.Name = "btnBDel";
            this.btnBDel.SelectedBackColor = System.Drawing.Color.FromArgb(255, 64, 64);
            this.btnBDel.SelectedEx = false;
            this.btnBDel.Size = new System.Drawing.Size(50, 22);
            this.btnBDel.TabIndex = 4;
            this.btnBDel.Text = "買全刪";
            this.btnBDel.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnBDel.ToolTipText = "";
            this.btnBDel.UseVisualStyleBackColor = false;
            this.btnBDel.Click += new System.EventHandler(this.btnBDel_Click);
            // 
            // btnCenter
            // 
            this.btnCenter.AutoEllipsisEx = false;
            this.btnCenter.AutoZoom = false;
            this.btnCenter.BackColor = System.Drawing.Color.White;
            this.btnCenter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCenter.CustomBackgroundColor = false;
            this.btnCenter.FocusedWithoutFrame = true;
            this.btnCenter.ForeColor = System.Drawing.Color.Black;
            this.btnCenter.Location = new System.Drawing.Point(156, 361);
            this.btnCenter.Margin = new System.Windows.Forms.Padding(0);
            this.btnCenter.Name = "btnCenter";
            this.btnCenter.SelectedBackColor = System.Drawing.Color.Gold;
            this.btnCenter.SelectedEx = false;
            this.btnCenter.Size = new System.Drawing.Size(50, 22);
            this.btnCenter.TabIndex = 1;
            this.btnCenter.Text = "置中";
            this.btnCenter.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnCenter.ToolTipText = "";
            this.btnCenter.UseVisualStyleBackColor = false;
            this.btnCenter.Click += new System.EventHandler(this.btnCenter_Click);
            // 
            // btnSDel
            // 
            this.btnSDel.AutoEllipsisEx = false;
            this.btnSDel.AutoZoom = false;
            this.btnSDel.BackColor = System.Drawing.Color.FromArgb(0, 170, 255);
            this.btnSDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSDel.CustomBackgroundColor = true;
            this.btnSDel.FocusedWithoutFrame = true;
            this.btnSDel.ForeColor = System.Drawing.Color.Black;
            this.btnSDel.Location = new System.Drawing.Point(208, 361);
            this.btnSDel.Margin = new System.Windows.Forms.Padding(0);
            this.btnSDel.Name = "btnSDel";
            this.btnSDel.SelectedBackColor = System.Drawing.Color.FromArgb(0, 147, 217);
            this.btnSDel.SelectedEx = false;
            this.btnSDel.Size = new System.Drawing.Size(50, 22);
            this.btnSDel.TabIndex = 5;
            this.btnSDel.Text = "賣全刪";
            this.btnSDel.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnSDel.ToolTipText = "";
            this.btnSDel.UseVisualStyleBackColor = false;
            this.btnSDel.Click += new System.EventHandler(this.btnSDel_Click);
            // 
            // btnSDLim
            // 
            this.btnSDLim.AutoEllipsisEx = false;
            this.btnSDLim.AutoZoom = false;
            this.btnSDLim.BackColor = System.Drawing.Color.FromArgb(0, 170, 255);
            this.btnSDLim.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSDLim.CustomBackgroundColor = true;
            this.btnSDLim.FocusedWithoutFrame = true;
            this.btnSDLim.ForeColor = System.Drawing.Color.Black;
            this.btnSDLim.Location = new System.Drawing.Point(260, 361);
            this.btnSDLim.Margin = new System.Windows.Forms.Padding(0);
            this.btnSDLim.Name = "btnSDLim";
            this.btnSDLim.SelectedBackColor = System.Drawing.Color.FromArgb(0, 147, 217);
            this.btnSDLim.SelectedEx = false;
            this.btnSDLim.Size = new System.Drawing.Size(50, 22);
            this.btnSDLim.TabIndex = 3;
            this.btnSDLim.Text = "跌停賣";
            this.btnSDLim.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnSDLim.ToolTipText = "";
            this.btnSDLim.UseVisualStyleBackColor = false;
            this.btnSDLim.Click += new System.EventHandler(this.btnSDLim_Click);
            // 
            // btnSDelFunc
            // 
            this.btnSDelFunc.AutoEllipsisEx = false;
            this.btnSDelFunc.AutoZoom = false;
            this.btnSDelFunc.BackColor = System.Drawing.Color.FromArgb(0, 170, 255);
            this.btnSDelFunc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSDelFunc.CustomBackgroundColor = true;
            this.btnSDelFunc.FocusedWithoutFrame = true;
            this.btnSDelFunc.ForeColor = System.Drawing.Color.Black;
            this.btnSDelFunc.Location = new System.Drawing.Point(312, 361);
            this.btnSDelFunc.Margin = new System.Windows.Forms.Padding(0);
            this.btnSDelFunc.Name = "btnSDelFunc";
            this.btnSDelFunc.SelectedBackColor = System.Drawing.Color.FromArgb(0, 147, 217);
            this.btnSDelFunc.SelectedEx = false;
            this.btnSDelFunc.Size = new System.Drawing.Size(50, 22);
            this.btnSDelFunc.TabIndex = 7;
            this.btnSDelFunc.Text = "觸賣刪";
            this.btnSDelFunc.TextAlignEx = RalvoTia.AxButtonTextAlignment.Center;
            this.btnSDelFunc.ToolTipText = "";
            this.btnSDelFunc.UseVisualStyleBackColor = false;
            this.btnSDelFunc.Click += new System.EventHandler(this.btnSDelFunc_Click);
            // 
            // timerTx
            // 
            this.timerTx.Interval = 1000;
            this.timerTx.Tick += new System.EventHandler(this.timerTx_Tick);
            // 
            // timerPaint
            // 
            this.timerPaint.Tick += new System.EventHandler(this.timerPaint_Tick);
            // 
            // MktSess
            // 
            this.MktSess.AutoZoom = TorneNex.HtsZoomApplyMode.Options;
            this.MktSess.AxPopupMenuSetting = 0UL;
            this.MktSess.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.MktSess.BackColorIndex = TorneNex.HTSColorIndex.BG_GRID;
            this.MktSess.DLL = "";
            this.MktSess.DLLInitialLoad = true;
            this.MktSess.ForeColorIndex = TorneNex.HTSColorIndex.TX_TITLE;
            this.MktSess.Location = new System.Drawing.Point(16, 190);
            this.MktSess.Margin = new System.Windows.Forms.Padding(0);
            this.MktSess.Name = "MktSess";
            this.MktSess.OptionParams = "";
            this.MktSess.ProxyProp = 16;
            this.MktSess.RTSSelfDispatch = false;
            this.MktSess.RTSUpdateInterval = 20;
            this.MktSess.Size = new System.Drawing.Size(207, 70);
            this.MktSess.SymbSync = modeSymbSync.none;
            this.MktSess.SymbSyncCode = "";
            this.MktSess.SymbSyncId = "@@@MktSession@@@";
            this.MktSess.SymbSyncMarket = TorneNex.SymbMarket.TWSE;
            this.MktSess.SymbSyncMarketEx = TorneNex.SymbMarket.None;
            this.MktSess.SysPalette = true;
            this.MktSess.TabIndex = 8;
            this.MktSess.TriggerMode = TriMode.normal;
            this.MktSess.TxCode = "pibopoop";
            this.MktSess.TxPath = TorneNex.HTSTxPath.WinLocalDir;
            this.MktSess.TxState = ((byte)(2));
            this.MktSess.Visible = false;
            this.MktSess.onMarketSessionChanged += new TAxMktSession.eventMarketSessionChanged(this.MktSess_onMarketSessionChanged);
            this.MktSess.onMktSessValueChangedNotice += new TAxMktSession.eventMktSessValueChangedNotice(this.MktSess_onMktSessValueChangedNotice);
            // 
            // PGrid
            // 
            this.PGrid.AllowDrop = true;
            this.PGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PGrid.Location = new System.Drawing.Point(0, 0);
            this.PGrid.Margin = new System.Windows.Forms.Padding(0);
            this.PGrid.Name = "PGrid";
            this.PGrid.Size = new System.Drawing.Size(380, 359);
            this.PGrid.TabIndex = 0;
            // 
            // TAxFlashGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColorIndex = TorneNex.HTSColorIndex.BG_MARKET_INDICES;
            this.Controls.Add(this.MktSess);
            this.Controls.Add(this.PGrid);
            this.Controls.Add(this.btnSDelFunc);
            this.Controls.Add(this.btnSDLim);
            this.Controls.Add(this.btnSDel);
            this.Controls.Add(this.btnCenter);
            this.Controls.Add(this.btnBDel);
            this.Controls.Add(this.btnBULim);
            this.Controls.Add(this.btnBDelFunc);
            this.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TAxFlashGrid";
            this.ProxyProp = 61;
            this.Size = new System.Drawing.Size(380, 383);
            this.SymbSync = modeSymbSync.none;
            this.SymbSyncId = "@@@FlashOrder@@@";
            this.TxPath = TorneNex.HTSTxPath.WinLocalDir;
            this.Resize += new System.EventHandler(this.TAxFlashGrid_Resize);
            this.ResumeLayout(false);

        }
        #endregion

        private static readonly object _critical_locked_notice = new object();
        private static readonly object _critical_locked_eeye_notice = new object();

        public delegate void eventRptSummaryUpdate(string acno, string symb, string b_summary, string s_summary);
		}
	#endregion
}
