/* !! ATTENTION !! ::: THIS IS GENERATED FILE :::: DO NOT EDIT THIS! */

using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using CmdFlags = System.String;
using StrSource = System.Int32;
using TorneNex;
using RalvoTia;

namespace TS505800 {
	public partial class AxScreen {
		private IContainer components;
		private TAxSplitContainer splitMain;
		private TAxSplitContainer splitTop;
		private System.Windows.Forms.Panel panelTab;
		private TAxButton btnLTerm;
		private TAxButton btnMIT;
		private TAxButton btnTiming;
		private TAxLabel labCond;
		private TAxLabel labOrd;
		private TAxButton btnField;
		private TAxButton btnMuitiCondTrigger;
		private TAxButton btnStopLossTakeProfit;
		private TAxButton btnTrailingStop;
		private TAxForm FormOrder;
		private TAxForm FormCondition;
		private TAxRegionButton btnLR;
		private TAxButton btnCondDel;
		private System.Windows.Forms.Label labMsg;
		private TAxCheckBox cbWithoutOrd;
		private TAxCheckBox cbTrigNotice;
		private System.Windows.Forms.Timer timerMsg;

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new Container();
			this.splitMain = new TAxSplitContainer();
			this.panelTab = new System.Windows.Forms.Panel();
			this.btnCondDel = new TAxButton();
			this.btnMuitiCondTrigger = new TAxButton();
			this.btnStopLossTakeProfit = new TAxButton();
			this.btnTrailingStop = new TAxButton();
			this.btnTiming = new TAxButton();
			this.btnLTerm = new TAxButton();
			this.btnMIT = new TAxButton();
			this.splitTop = new TAxSplitContainer();
			this.FormCondition = new TAxForm();
			this.FormOrder = new TAxForm();
			this.btnField = new TAxButton();
			this.labOrd = new TAxLabel();
			this.cbWithoutOrd = new TAxCheckBox();
			this.labCond = new TAxLabel();
			this.cbTrigNotice = new TAxCheckBox();
			this.btnLR = new TAxRegionButton();
			this.labMsg = new Label();
			this.timerMsg = new Timer(this.components);
			this.splitMain.Panel1.SuspendLayout();
			((ISupportInitialize) (this.splitMain)).BeginInit();
			this.splitMain.SuspendLayout();
			this.panelTab.SuspendLayout();
			this.splitTop.Panel1.SuspendLayout();
			((ISupportInitialize) (this.splitTop)).BeginInit();
			this.splitTop.SuspendLayout();
			this.labOrd.SuspendLayout();
			this.labCond.SuspendLayout();
			this.SuspendLayout();
			//
			// splitMain
			//
			this.splitMain.Anchor = ((AnchorStyles) ((((AnchorStyles.Top | AnchorStyles.Bottom) 
				| AnchorStyles.Left) 
				| AnchorStyles.Right)));
			this.splitMain.BackColor = Color.LightGray;
			this.splitMain.DLLInitialLoad = true;
			this.splitMain.Location = new Point(0, 0);
			this.splitMain.Margin = new Padding(0);
			this.splitMain.Name = "splitMain";
			this.splitMain.Orientation = Orientation.Horizontal;
			//
			// splitMain.Panel1
			//
			this.splitMain.Panel1.BackColor = Color.FromArgb(0, 0, 0);
			this.splitMain.Panel1.Controls.Add(this.panelTab);
			this.splitMain.Panel1.Controls.Add(this.splitTop);
			this.splitMain.Panel1Ex.AxForm = null;
			this.splitMain.Panel1Ex.BackColorIndex = ((HTSColorIndex) (140));
			this.splitMain.Panel1Ex.DLL = "";
			this.splitMain.Panel1Ex.Font = null;
			this.splitMain.Panel1Ex.ForeColorIndex = ((HTSColorIndex) (-1));
			this.splitMain.Panel1Ex.OptionParams = "";
			this.splitMain.Panel1Ex.SymbSync = ((modeSymbSync) (0));
			this.splitMain.Panel1Ex.SymbSyncId = "";
			this.splitMain.Panel1Ex.SymbSyncMarket = ((SymbMarket) (0));
			this.splitMain.Panel1Ex.Tag = null;
			//
			// splitMain.Panel2
			//
			this.splitMain.Panel2.BackColor = Color.FromArgb(0, 0, 0);
			this.splitMain.Panel2Ex.AxForm = null;
			this.splitMain.Panel2Ex.BackColorIndex = ((HTSColorIndex) (140));
			this.splitMain.Panel2Ex.DLL = "TX_RptEagle.TX_RptEagle.TX_RptEagle";
			this.splitMain.Panel2Ex.Font = null;
			this.splitMain.Panel2Ex.ForeColorIndex = ((HTSColorIndex) (-1));
			this.splitMain.Panel2Ex.OptionParams = "";
			this.splitMain.Panel2Ex.SymbSync = ((modeSymbSync) (0));
			this.splitMain.Panel2Ex.SymbSyncId = "";
			this.splitMain.Panel2Ex.SymbSyncMarket = ((SymbMarket) (0));
			this.splitMain.Panel2Ex.Tag = null;
			this.splitMain.Size = new Size(1280, 580);
			this.splitMain.SplitterDistance = 292;
			this.splitMain.SplitterWidth = 2;
			this.splitMain.TabIndex = 0;
			this.splitMain.Resize += new System.EventHandler(this.splitMain_Resize);
			//
			// panelTab
			//
			this.panelTab.Anchor = ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right)));
			this.panelTab.BorderStyle = BorderStyle.FixedSingle;
			this.panelTab.Controls.Add(this.btnCondDel);
			this.panelTab.Controls.Add(this.btnMuitiCondTrigger);
			this.panelTab.Controls.Add(this.btnStopLossTakeProfit);
			this.panelTab.Controls.Add(this.btnTrailingStop);
			this.panelTab.Controls.Add(this.btnTiming);
			this.panelTab.Controls.Add(this.btnLTerm);
			this.panelTab.Controls.Add(this.btnMIT);
			this.panelTab.Location = new Point(0, 1);
			this.panelTab.Name = "panelTab";
			this.panelTab.Size = new Size(2024, 24);
			this.panelTab.TabIndex = 2;
			//
			// btnCondDel
			//
			this.btnCondDel.AutoEllipsisEx = false;
			this.btnCondDel.AutoZoom = false;
			this.btnCondDel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnCondDel.CustomBackgroundColor = false;
			this.btnCondDel.FocusedWithoutFrame = true;
			this.btnCondDel.Location = new Point(451, 1);
			this.btnCondDel.Margin = new Padding(0);
			this.btnCondDel.Name = "btnCondDel";
			this.btnCondDel.SelectedBackColor = Color.FromArgb(242, 189, 97);
			this.btnCondDel.SelectedEx = false;
			this.btnCondDel.Size = new Size(86, 24);
			this.btnCondDel.TabIndex = 6;
			this.btnCondDel.Text = "條件刪單";
			this.btnCondDel.TextAlignEx = ((AxButtonTextAlignment) (1));
			this.btnCondDel.ToolTipText = "";
			this.btnCondDel.UseVisualStyleBackColor = true;
			this.btnCondDel.Click += new System.EventHandler(this.FuncButton_Click);
			//
			// btnMuitiCondTrigger
			//
			this.btnMuitiCondTrigger.AutoEllipsisEx = false;
			this.btnMuitiCondTrigger.AutoZoom = false;
			this.btnMuitiCondTrigger.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnMuitiCondTrigger.CustomBackgroundColor = false;
			this.btnMuitiCondTrigger.FocusedWithoutFrame = true;
			this.btnMuitiCondTrigger.Location = new Point(366, 1);
			this.btnMuitiCondTrigger.Margin = new Padding(0);
			this.btnMuitiCondTrigger.Name = "btnMuitiCondTrigger";
			this.btnMuitiCondTrigger.SelectedBackColor = Color.FromArgb(242, 189, 97);
			this.btnMuitiCondTrigger.SelectedEx = false;
			this.btnMuitiCondTrigger.Size = new Size(86, 24);
			this.btnMuitiCondTrigger.TabIndex = 5;
			this.btnMuitiCondTrigger.Text = "多條件觸價";
			this.btnMuitiCondTrigger.TextAlignEx = ((AxButtonTextAlignment) (1));
			this.btnMuitiCondTrigger.ToolTipText = "";
			this.btnMuitiCondTrigger.UseVisualStyleBackColor = true;
			this.btnMuitiCondTrigger.Click += new System.EventHandler(this.FuncButton_Click);
			//
			// btnStopLossTakeProfit
			//
			this.btnStopLossTakeProfit.AutoEllipsisEx = false;
			this.btnStopLossTakeProfit.AutoZoom = false;
			this.btnStopLossTakeProfit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnStopLossTakeProfit.CustomBackgroundColor = false;
			this.btnStopLossTakeProfit.FocusedWithoutFrame = true;
			this.btnStopLossTakeProfit.Location = new Point(293, 1);
			this.btnStopLossTakeProfit.Margin = new Padding(0);
			this.btnStopLossTakeProfit.Name = "btnStopLossTakeProfit";
			this.btnStopLossTakeProfit.SelectedBackColor = Color.FromArgb(242, 189, 97);
			this.btnStopLossTakeProfit.SelectedEx = false;
			this.btnStopLossTakeProfit.Size = new Size(74, 24);
			this.btnStopLossTakeProfit.TabIndex = 4;
			this.btnStopLossTakeProfit.Text = "停損停利";
			this.btnStopLossTakeProfit.TextAlignEx = ((AxButtonTextAlignment) (1));
			this.btnStopLossTakeProfit.ToolTipText = "";
			this.btnStopLossTakeProfit.UseVisualStyleBackColor = true;
			this.btnStopLossTakeProfit.Click += new System.EventHandler(this.FuncButton_Click);
			//
			// btnTrailingStop
			//
			this.btnTrailingStop.AutoEllipsisEx = false;
			this.btnTrailingStop.AutoZoom = false;
			this.btnTrailingStop.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnTrailingStop.CustomBackgroundColor = false;
			this.btnTrailingStop.FocusedWithoutFrame = true;
			this.btnTrailingStop.Location = new Point(220, 1);
			this.btnTrailingStop.Margin = new Padding(0);
			this.btnTrailingStop.Name = "btnTrailingStop";
			this.btnTrailingStop.SelectedBackColor = Color.FromArgb(242, 189, 97);
			this.btnTrailingStop.SelectedEx = false;
			this.btnTrailingStop.Size = new Size(74, 24);
			this.btnTrailingStop.TabIndex = 3;
			this.btnTrailingStop.Text = "移動鎖利";
			this.btnTrailingStop.TextAlignEx = ((AxButtonTextAlignment) (1));
			this.btnTrailingStop.ToolTipText = "";
			this.btnTrailingStop.UseVisualStyleBackColor = true;
			this.btnTrailingStop.Click += new System.EventHandler(this.FuncButton_Click);
			//
			// btnTiming
			//
			this.btnTiming.AutoEllipsisEx = false;
			this.btnTiming.AutoZoom = false;
			this.btnTiming.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnTiming.CustomBackgroundColor = false;
			this.btnTiming.FocusedWithoutFrame = true;
			this.btnTiming.Location = new Point(147, 1);
			this.btnTiming.Margin = new Padding(0);
			this.btnTiming.Name = "btnTiming";
			this.btnTiming.SelectedBackColor = Color.FromArgb(242, 189, 97);
			this.btnTiming.SelectedEx = false;
			this.btnTiming.Size = new Size(74, 24);
			this.btnTiming.TabIndex = 2;
			this.btnTiming.Text = "定時定量";
			this.btnTiming.TextAlignEx = ((AxButtonTextAlignment) (1));
			this.btnTiming.ToolTipText = "";
			this.btnTiming.UseVisualStyleBackColor = true;
			this.btnTiming.Click += new System.EventHandler(this.FuncButton_Click);
			//
			// btnLTerm
			//
			this.btnLTerm.AutoEllipsisEx = false;
			this.btnLTerm.AutoZoom = false;
			this.btnLTerm.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnLTerm.CustomBackgroundColor = false;
			this.btnLTerm.FocusedWithoutFrame = true;
			this.btnLTerm.Location = new Point(74, 1);
			this.btnLTerm.Margin = new Padding(0);
			this.btnLTerm.Name = "btnLTerm";
			this.btnLTerm.SelectedBackColor = Color.FromArgb(242, 189, 97);
			this.btnLTerm.SelectedEx = false;
			this.btnLTerm.Size = new Size(74, 24);
			this.btnLTerm.TabIndex = 1;
			this.btnLTerm.Text = "長效單";
			this.btnLTerm.TextAlignEx = ((AxButtonTextAlignment) (1));
			this.btnLTerm.ToolTipText = "";
			this.btnLTerm.UseVisualStyleBackColor = true;
			this.btnLTerm.Click += new System.EventHandler(this.FuncButton_Click);
			//
			// btnMIT
			//
			this.btnMIT.AutoEllipsisEx = false;
			this.btnMIT.AutoZoom = false;
			this.btnMIT.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnMIT.CustomBackgroundColor = false;
			this.btnMIT.FocusedWithoutFrame = true;
			this.btnMIT.Location = new Point(1, 1);
			this.btnMIT.Margin = new Padding(0);
			this.btnMIT.Name = "btnMIT";
			this.btnMIT.SelectedBackColor = Color.FromArgb(242, 189, 97);
			this.btnMIT.SelectedEx = false;
			this.btnMIT.Size = new Size(74, 24);
			this.btnMIT.TabIndex = 0;
			this.btnMIT.Text = "觸價單";
			this.btnMIT.TextAlignEx = ((AxButtonTextAlignment) (1));
			this.btnMIT.ToolTipText = "";
			this.btnMIT.UseVisualStyleBackColor = true;
			this.btnMIT.Click += new System.EventHandler(this.FuncButton_Click);
			//
			// splitTop
			//
			this.splitTop.BackColor = Color.LightGray;
			this.splitTop.DLLInitialLoad = true;
			this.splitTop.Dock = DockStyle.Fill;
			this.splitTop.FixedPanel = FixedPanel.Panel2;
			this.splitTop.Location = new Point(0, 0);
			this.splitTop.Margin = new Padding(0);
			this.splitTop.Name = "splitTop";
			//
			// splitTop.Panel1
			//
			this.splitTop.Panel1.BackColor = Color.FromArgb(0, 0, 0);
			this.splitTop.Panel1.Controls.Add(this.FormCondition);
			this.splitTop.Panel1.Controls.Add(this.FormOrder);
			this.splitTop.Panel1.Controls.Add(this.btnField);
			this.splitTop.Panel1.Controls.Add(this.labOrd);
			this.splitTop.Panel1.Controls.Add(this.labCond);
			this.splitTop.Panel1.Resize += new System.EventHandler(this.splitTop_Panel1_Resize);
			this.splitTop.Panel1Ex.AxForm = null;
			this.splitTop.Panel1Ex.BackColorIndex = ((HTSColorIndex) (140));
			this.splitTop.Panel1Ex.DLL = "";
			this.splitTop.Panel1Ex.Font = null;
			this.splitTop.Panel1Ex.ForeColorIndex = ((HTSColorIndex) (-1));
			this.splitTop.Panel1Ex.OptionParams = "";
			this.splitTop.Panel1Ex.SymbSync = ((modeSymbSync) (0));
			this.splitTop.Panel1Ex.SymbSyncId = "";
			this.splitTop.Panel1Ex.SymbSyncMarket = ((SymbMarket) (0));
			this.splitTop.Panel1Ex.Tag = null;
			//
			// splitTop.Panel2
			//
			this.splitTop.Panel2.BackColor = Color.FromArgb(0, 0, 0);
			this.splitTop.Panel2.Resize += new System.EventHandler(this.splitTop_Panel2_Resize);
			this.splitTop.Panel2Ex.AxForm = null;
			this.splitTop.Panel2Ex.BackColorIndex = ((HTSColorIndex) (140));
			this.splitTop.Panel2Ex.DLL = "TX_PreferredCond.TX_PreferredCond.TX_PreferredCond";
			this.splitTop.Panel2Ex.Font = null;
			this.splitTop.Panel2Ex.ForeColorIndex = ((HTSColorIndex) (-1));
			this.splitTop.Panel2Ex.OptionParams = "";
			this.splitTop.Panel2Ex.SymbSync = ((modeSymbSync) (0));
			this.splitTop.Panel2Ex.SymbSyncId = "";
			this.splitTop.Panel2Ex.SymbSyncMarket = ((SymbMarket) (0));
			this.splitTop.Panel2Ex.Tag = null;
			this.splitTop.Size = new Size(1280, 292);
			this.splitTop.SplitterDistance = 1068;
			this.splitTop.SplitterWidth = 2;
			this.splitTop.TabIndex = 0;
			//
			// FormCondition
			//
			this.FormCondition.AutoZoom = ((HtsZoomApplyMode) (0));
			this.FormCondition.AxPopupMenuSetting = ((ulong) (0L));
			this.FormCondition.BackColor = Color.FromArgb(0, 0, 0);
			this.FormCondition.BackColorIndex = ((HTSColorIndex) (140));
			this.FormCondition.DLL = "TX_CondSettings.TX_CondSettings.TX_CondSettings";
			this.FormCondition.DLLInitialLoad = true;
			this.FormCondition.ForeColorIndex = ((HTSColorIndex) (-1));
			this.FormCondition.Location = new Point(246, 48);
			this.FormCondition.Margin = new Padding(0);
			this.FormCondition.Name = "FormCondition";
			this.FormCondition.OptionParams = "";
			this.FormCondition.ProxyProp = 0;
			this.FormCondition.RTSSelfDispatch = false;
			this.FormCondition.RTSUpdateInterval = 50;
			this.FormCondition.Size = new Size(394, 266);
			this.FormCondition.SymbSync = ((modeSymbSync) (0));
			this.FormCondition.SymbSyncCode = "";
			this.FormCondition.SymbSyncId = "";
			this.FormCondition.SymbSyncMarket = ((SymbMarket) (0));
			this.FormCondition.SymbSyncMarketEx = ((SymbMarket) (7));
			this.FormCondition.SysPalette = true;
			this.FormCondition.TabIndex = 24;
			this.FormCondition.TriggerMode = ((TriMode) (0));
			this.FormCondition.TxCode = "";
			this.FormCondition.TxPath = ((HTSTxPath) (99));
			this.FormCondition.TxState = 2;
			//
			// FormOrder
			//
			this.FormOrder.AutoZoom = ((HtsZoomApplyMode) (0));
			this.FormOrder.AxPopupMenuSetting = ((ulong) (0L));
			this.FormOrder.BackColor = Color.FromArgb(0, 0, 0);
			this.FormOrder.BackColorIndex = ((HTSColorIndex) (140));
			this.FormOrder.DLL = "TX_StkOrderBox.TX_StkOrderBox.TX_StkOrderBox";
			this.FormOrder.DLLInitialLoad = true;
			this.FormOrder.ForeColorIndex = ((HTSColorIndex) (-1));
			this.FormOrder.Location = new Point(640, 48);
			this.FormOrder.Margin = new Padding(0);
			this.FormOrder.Name = "FormOrder";
			this.FormOrder.OptionParams = "type=eagletouch|tabSeq=10|group=true|inputSymb=true";
			this.FormOrder.ProxyProp = 0;
			this.FormOrder.RTSSelfDispatch = false;
			this.FormOrder.RTSUpdateInterval = 50;
			this.FormOrder.Size = new Size(430, 266);
			this.FormOrder.SymbSync = ((modeSymbSync) (0));
			this.FormOrder.SymbSyncCode = "";
			this.FormOrder.SymbSyncId = "";
			this.FormOrder.SymbSyncMarket = ((SymbMarket) (0));
			this.FormOrder.SymbSyncMarketEx = ((SymbMarket) (7));
			this.FormOrder.SysPalette = true;
			this.FormOrder.TabIndex = 23;
			this.FormOrder.TriggerMode = ((TriMode) (0));
			this.FormOrder.TxCode = "";
			this.FormOrder.TxPath = ((HTSTxPath) (99));
			this.FormOrder.TxState = 2;
			//
			// btnField
			//
			this.btnField.AutoEllipsisEx = false;
			this.btnField.AutoZoom = false;
			this.btnField.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnField.CustomBackgroundColor = false;
			this.btnField.FocusedWithoutFrame = true;
			this.btnField.Location = new Point(619, 23);
			this.btnField.Margin = new Padding(0);
			this.btnField.Name = "btnField";
			this.btnField.SelectedBackColor = Color.FromArgb(242, 189, 97);
			this.btnField.SelectedEx = false;
			this.btnField.Size = new Size(24, 24);
			this.btnField.TabIndex = 22;
			this.btnField.Text = "欄位編輯";
			this.btnField.TextAlignEx = ((AxButtonTextAlignment) (0));
			this.btnField.ToolTipText = "";
			this.btnField.UseVisualStyleBackColor = true;
			this.btnField.Click += new System.EventHandler(this.btnField_Click);
			//
			// labOrd
			//
			this.labOrd.Angle = 90F;
			this.labOrd.Attributes = ((ulong) (0L));
			this.labOrd.AutoZoom = false;
			this.labOrd.BackColor = Color.FromArgb(0, 128, 255);
			this.labOrd.BackColorIndex = ((HTSColorIndex) (20));
			this.labOrd.Controls.Add(this.cbWithoutOrd);
			this.labOrd.Font = new Font("微軟正黑體", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (136)));
			this.labOrd.ForeColor = Color.FromArgb(255, 255, 255);
			this.labOrd.ForeColorIndex = ((HTSColorIndex) (141));
			this.labOrd.Gradient = 100;
			this.labOrd.Location = new Point(640, 23);
			this.labOrd.Margin = new Padding(0);
			this.labOrd.Name = "labOrd";
			this.labOrd.RawData = "";
			this.labOrd.RtsShowyMode = ((HTSRtsShowyMode) (2));
			this.labOrd.Size = new Size(430, 24);
			this.labOrd.Skip = false;
			this.labOrd.TabIndex = 3;
			this.labOrd.Text = "下單設定";
			this.labOrd.TextAlign = ContentAlignment.MiddleLeft;
			this.labOrd.TxId = "";
			this.labOrd.TxIOSeqNo = 0;
			this.labOrd.TxLength = 0;
			this.labOrd.TxMode = ((HTSTxMode) (0));
			this.labOrd.UnitFormat = "";
			this.labOrd.Visible = false;
			//
			// cbWithoutOrd
			//
			this.cbWithoutOrd.Anchor = ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right)));
			this.cbWithoutOrd.AutoSize = true;
			this.cbWithoutOrd.AutoZoom = false;
			this.cbWithoutOrd.BackColor = Color.Transparent;
			this.cbWithoutOrd.BackColorIndex = ((HTSColorIndex) (-1));
			this.cbWithoutOrd.Font = new Font("微軟正黑體", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (136)));
			this.cbWithoutOrd.ForeColor = Color.FromArgb(255, 255, 255);
			this.cbWithoutOrd.ForeColorIndex = ((HTSColorIndex) (141));
			this.cbWithoutOrd.Location = new Point(342, 0);
			this.cbWithoutOrd.Margin = new Padding(0);
			this.cbWithoutOrd.Name = "cbWithoutOrd";
			this.cbWithoutOrd.Size = new Size(88, 23);
			this.cbWithoutOrd.TabIndex = 25;
			this.cbWithoutOrd.Text = "不帶下單";
			this.cbWithoutOrd.UseVisualStyleBackColor = false;
			this.cbWithoutOrd.CheckedChanged += new System.EventHandler(this.cbWithoutOrd_CheckedChanged);
			//
			// labCond
			//
			this.labCond.Angle = 90F;
			this.labCond.Attributes = ((ulong) (0L));
			this.labCond.AutoZoom = false;
			this.labCond.BackColor = Color.FromArgb(0, 128, 255);
			this.labCond.BackColorIndex = ((HTSColorIndex) (20));
			this.labCond.BorderStyle = BorderStyle.FixedSingle;
			this.labCond.Controls.Add(this.cbTrigNotice);
			this.labCond.Font = new Font("微軟正黑體", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (136)));
			this.labCond.ForeColor = Color.FromArgb(255, 255, 255);
			this.labCond.ForeColorIndex = ((HTSColorIndex) (141));
			this.labCond.Gradient = 100;
			this.labCond.Location = new Point(246, 23);
			this.labCond.Margin = new Padding(0);
			this.labCond.Name = "labCond";
			this.labCond.RawData = "";
			this.labCond.RtsShowyMode = ((HTSRtsShowyMode) (2));
			this.labCond.Size = new Size(395, 24);
			this.labCond.Skip = false;
			this.labCond.TabIndex = 4;
			this.labCond.Text = "條件設定 (以下條件皆符合才送委託單)";
			this.labCond.TextAlign = ContentAlignment.MiddleLeft;
			this.labCond.TxId = "";
			this.labCond.TxIOSeqNo = 0;
			this.labCond.TxLength = 0;
			this.labCond.TxMode = ((HTSTxMode) (0));
			this.labCond.UnitFormat = "";
			this.labCond.Visible = false;
			//
			// cbTrigNotice
			//
			this.cbTrigNotice.Anchor = ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right)));
			this.cbTrigNotice.AutoSize = true;
			this.cbTrigNotice.AutoZoom = false;
			this.cbTrigNotice.BackColor = Color.Transparent;
			this.cbTrigNotice.BackColorIndex = ((HTSColorIndex) (-1));
			this.cbTrigNotice.Font = new Font("微軟正黑體", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (136)));
			this.cbTrigNotice.ForeColor = Color.FromArgb(255, 255, 255);
			this.cbTrigNotice.ForeColorIndex = ((HTSColorIndex) (141));
			this.cbTrigNotice.Location = new Point(283, 0);
			this.cbTrigNotice.Margin = new Padding(0);
			this.cbTrigNotice.Name = "cbTrigNotice";
			this.cbTrigNotice.Size = new Size(88, 23);
			this.cbTrigNotice.TabIndex = 26;
			this.cbTrigNotice.Text = "觸發通知";
			this.cbTrigNotice.UseVisualStyleBackColor = false;
			//
			// btnLR
			//
			this.btnLR.BackColor = Color.White;
			this.btnLR.BackgroundImageLayout = ImageLayout.Center;
			this.btnLR.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnLR.FlatAppearance.BorderSize = 0;
			this.btnLR.FlatStyle = FlatStyle.Flat;
			this.btnLR.Font = new Font("新細明體", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte) (136)));
			this.btnLR.Location = new Point(20, 30);
			this.btnLR.Name = "btnLR";
			this.btnLR.Size = new Size(7, 23);
			this.btnLR.TabIndex = 25;
			this.btnLR.UseVisualStyleBackColor = false;
			this.btnLR.Click += new System.EventHandler(this.btnLR_Click);
			//
			// labMsg
			//
			this.labMsg.Anchor = ((AnchorStyles) (((AnchorStyles.Bottom | AnchorStyles.Left) 
				| AnchorStyles.Right)));
			this.labMsg.BackColor = Color.White;
			this.labMsg.BorderStyle = BorderStyle.FixedSingle;
			this.labMsg.Font = new Font("微軟正黑體", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (136)));
			this.labMsg.ForeColor = Color.Blue;
			this.labMsg.Location = new Point(0, 580);
			this.labMsg.Name = "labMsg";
			this.labMsg.Size = new Size(1280, 20);
			this.labMsg.TabIndex = 26;
			this.labMsg.TextAlign = ContentAlignment.MiddleLeft;
			//
			// timerMsg
			//
			this.timerMsg.Interval = 5000;
			this.timerMsg.Tick += new System.EventHandler(this.timerMsg_Tick);
			//
			// AxScreen
			//
			this.AutoScaleDimensions = new SizeF(96F, 96F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.Controls.Add(this.labMsg);
			this.Controls.Add(this.btnLR);
			this.Controls.Add(this.splitMain);
			this.FocusFrameMode = true;
			this.Font = new Font("微軟正黑體", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte) (136)));
			this.Name = "AxScreen";
			this.ProxyProp = 1;
			this.ScreenTitle = "[5058] 鷹眼All In One";
			this.Size = new Size(1280, 600);
			this.splitMain.Panel1.ResumeLayout(false);
			((ISupportInitialize) (this.splitMain)).EndInit();
			this.splitMain.ResumeLayout(false);
			this.panelTab.ResumeLayout(false);
			this.splitTop.Panel1.ResumeLayout(false);
			((ISupportInitialize) (this.splitTop)).EndInit();
			this.splitTop.ResumeLayout(false);
			this.labOrd.ResumeLayout(false);
			this.labOrd.PerformLayout();
			this.labCond.ResumeLayout(false);
			this.labCond.PerformLayout();
			this.ResumeLayout(false);
		}

	}
}
