using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using TorneNex;
using RalvoTia;
using QuaraNo;

namespace RALTEVEL
{
    public partial class FFContainer : TAxForm
    {
        #region 設計工具產生的程式碼
        /// <summary>
        /// 期貨閃電下單容器的控制項 (帳號/保證金、行情、商品、下單型態條件、數量、功能、預估保證金、閃電報價、右區工具)
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            RalvoTia.FTbCell fTbCell9 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell10 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell11 = new RalvoTia.FTbCell();
            RalvoTia.FTbColumn fTbColumn9 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn10 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn11 = new RalvoTia.FTbColumn();
            RalvoTia.FTbRow fTbRow3 = new RalvoTia.FTbRow();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            RalvoTia.FTbCell fTbCell13 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell14 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell15 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell16 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell17 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell18 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell19 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell20 = new RalvoTia.FTbCell();
            RalvoTia.FTbColumn fTbColumn13 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn14 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn15 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn16 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn17 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn18 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn19 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn20 = new RalvoTia.FTbColumn();
            RalvoTia.FTbRow fTbRow4 = new RalvoTia.FTbRow();
            TorneNex.TAxComboItem taxComboItem10 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem11 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem12 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem taxComboItem13 = new TorneNex.TAxComboItem();
            this.splitMain = new RalvoTia.TAxSplitContainer();
            this.tbCalcMargin = new RalvoTia.TAxTable();
            this.panelOQtyEx = new System.Windows.Forms.Panel();
            this.Qty24 = new RalvoTia.TAxButton();
            this.Qty23 = new RalvoTia.TAxButton();
            this.Qty22 = new RalvoTia.TAxButton();
            this.Qty21 = new RalvoTia.TAxButton();
            this.Qty20 = new RalvoTia.TAxButton();
            this.Qty19 = new RalvoTia.TAxButton();
            this.Qty18 = new RalvoTia.TAxButton();
            this.Qty17 = new RalvoTia.TAxButton();
            this.Qty16 = new RalvoTia.TAxButton();
            this.Qty15 = new RalvoTia.TAxButton();
            this.Qty14 = new RalvoTia.TAxButton();
            this.Qty13 = new RalvoTia.TAxButton();
            this.Qty12 = new RalvoTia.TAxButton();
            this.Qty11 = new RalvoTia.TAxButton();
            this.panelFunc = new System.Windows.Forms.Panel();
            this.btnDynaStopLoss = new RalvoTia.TAxButton();
            this.btnMIT = new RalvoTia.TAxButton();
            this.btnFlash = new RalvoTia.TAxButton();
            this.btnZoomIn = new RalvoTia.TAxButton();
            this.btnZoomOut = new RalvoTia.TAxButton();
            this.btnRecovery = new RalvoTia.TAxButton();
            this.panelOQty = new System.Windows.Forms.Panel();
            this.axQty = new QuaraNo.TAxAmount();
            this.btnClear = new RalvoTia.TAxButton();
            this.Qty10 = new RalvoTia.TAxButton();
            this.Qty09 = new RalvoTia.TAxButton();
            this.Qty08 = new RalvoTia.TAxButton();
            this.Qty07 = new RalvoTia.TAxButton();
            this.Qty06 = new RalvoTia.TAxButton();
            this.Qty05 = new RalvoTia.TAxButton();
            this.Qty04 = new RalvoTia.TAxButton();
            this.Qty03 = new RalvoTia.TAxButton();
            this.Qty02 = new RalvoTia.TAxButton();
            this.Qty01 = new RalvoTia.TAxButton();
            this.panelOknd = new System.Windows.Forms.Panel();
            this.PlaceOnce2 = new System.Windows.Forms.CheckBox();
            this.Split = new System.Windows.Forms.CheckBox();
            this.Place2 = new System.Windows.Forms.CheckBox();
            this.FOK = new RalvoTia.TAxButton();
            this.IOC = new RalvoTia.TAxButton();
            this.ROD = new RalvoTia.TAxButton();
            this.Offset = new RalvoTia.TAxButton();
            this.New = new RalvoTia.TAxButton();
            this.DayTrade = new RalvoTia.TAxButton();
            this.Auto = new RalvoTia.TAxButton();
            this.panelSymb = new TorneNex.TAxPanel();
            this.labSymbName = new RalvoTia.TAxLabel();
            this.labSymbNameEx = new System.Windows.Forms.Label();
            this.labMaturityDay = new RalvoTia.TAxLabel();
            this.btnLockSymb = new RalvoTia.TAxButton();
            this.btnSelSymb = new RalvoTia.TAxButton();
            this.comboSymb = new RalvoTia.TAxComboBox();
            this.tbQuot = new RalvoTia.TAxTable();
            this.panelAcc = new System.Windows.Forms.Panel();
            this.btnSetting = new RalvoTia.TAxButton();
            this.btnToolbox = new RalvoTia.TAxButton();
            this.btnRefresh = new RalvoTia.TAxButton();
            this.btnSetOPwd = new RalvoTia.TAxButton();
            this.btnLockAcno = new RalvoTia.TAxButton();
            this.comboAcno = new RalvoTia.TAxComboBox();
            this.splitFlash = new RalvoTia.TAxSplitContainer();
            this.Flash = new QuaraNo.TAxFlashGrid();
            this.btnChart = new RalvoTia.TAxButton();
            this.panelOrdSet = new TorneNex.TAxPanel();
            this.SplitRandom = new System.Windows.Forms.NumericUpDown();
            this.SplitQty = new System.Windows.Forms.NumericUpDown();
            this.PlaceNum = new System.Windows.Forms.NumericUpDown();
            this.PlaceTick = new System.Windows.Forms.NumericUpDown();
            this.Place = new RalvoTia.TAxCheckBox();
            this.PlaceBuy = new RalvoTia.TAxCheckBox();
            this.Radnom = new RalvoTia.TAxRadioButton();
            this.PlaceSell = new RalvoTia.TAxCheckBox();
            this.FixQty = new RalvoTia.TAxRadioButton();
            this.OSplit = new RalvoTia.TAxCheckBox();
            this.labPlaceTick = new RalvoTia.TAxLabel();
            this.labPlaceNum = new RalvoTia.TAxLabel();
            this.SplitNote = new RalvoTia.TAxLabel();
            this.PlaceOnce = new RalvoTia.TAxCheckBox();
            this.OrdSet = new RalvoTia.TAxButton();
            this.panelLayout = new TorneNex.TAxPanel();
            this.cbZoneMsgTop = new RalvoTia.TAxCheckBox();
            this.cbZoneCalcMargin = new RalvoTia.TAxCheckBox();
            this.cbZoneFunc = new RalvoTia.TAxCheckBox();
            this.cbZoneDDtl = new RalvoTia.TAxCheckBox();
            this.cbZoneOQtyEx = new RalvoTia.TAxCheckBox();
            this.cbZoneOQty = new RalvoTia.TAxCheckBox();
            this.cbZoneOknd = new RalvoTia.TAxCheckBox();
            this.comboOILoc = new RalvoTia.TAxComboBox();
            this.cbZoneOpenInterest = new RalvoTia.TAxCheckBox();
            this.cbZoneSymb = new RalvoTia.TAxCheckBox();
            this.cbZoneQuot = new RalvoTia.TAxCheckBox();
            this.cbZoneAcc = new RalvoTia.TAxCheckBox();
            this.SmartFunc = new RalvoTia.TAxButton();
            this.MyFavorite = new RalvoTia.TAxButton();
            this.LayoutEx = new RalvoTia.TAxButton();
            this.btnHawkeye = new RalvoTia.TAxButton();
            this.btnIncome = new RalvoTia.TAxButton();
            this.btnTA = new RalvoTia.TAxButton();
            this.btnSetting2 = new RalvoTia.TAxButton();
            this.timerStartup = new System.Windows.Forms.Timer(this.components);
            this.timerMsg = new System.Windows.Forms.Timer(this.components);
            this.labMsg = new System.Windows.Forms.Label();
            this.timerActive = new System.Windows.Forms.Timer(this.components);
            this.labMsgEx = new RalvoTia.TAxLabel();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbCalcMargin)).BeginInit();
            this.panelOQtyEx.SuspendLayout();
            this.panelFunc.SuspendLayout();
            this.panelOQty.SuspendLayout();
            this.panelOknd.SuspendLayout();
            this.panelSymb.SuspendLayout();
            this.labSymbName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbQuot)).BeginInit();
            this.panelAcc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitFlash)).BeginInit();
            this.splitFlash.Panel1.SuspendLayout();
            this.splitFlash.SuspendLayout();
            this.panelOrdSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitRandom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlaceNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlaceTick)).BeginInit();
            this.panelLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitMain
            // 
            this.splitMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitMain.BackColor = System.Drawing.Color.LightGray;
            this.splitMain.DLLInitialLoad = true;
            this.splitMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitMain.Location = new System.Drawing.Point(0, 0);
            this.splitMain.Margin = new System.Windows.Forms.Padding(0);
            this.splitMain.Name = "splitMain";
            // 
            // splitMain.Panel1
            // 
            this.splitMain.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.splitMain.Panel1.Controls.Add(this.tbCalcMargin);
            this.splitMain.Panel1.Controls.Add(this.panelOQtyEx);
            this.splitMain.Panel1.Controls.Add(this.panelFunc);
            this.splitMain.Panel1.Controls.Add(this.panelOQty);
            this.splitMain.Panel1.Controls.Add(this.panelOknd);
            this.splitMain.Panel1.Controls.Add(this.panelSymb);
            this.splitMain.Panel1.Controls.Add(this.tbQuot);
            this.splitMain.Panel1.Controls.Add(this.panelAcc);
            this.splitMain.Panel1.Controls.Add(this.splitFlash);
            this.splitMain.Panel1.Resize += new System.EventHandler(this.splitMain_Panel1_Resize);
            this.splitMain.Panel1Ex.AxForm = null;
            this.splitMain.Panel1Ex.BackColorIndex = TorneNex.HTSColorIndex.TSAUTOCOLOR;
            this.splitMain.Panel1Ex.DLL = "";
            this.splitMain.Panel1Ex.Font = null;
            this.splitMain.Panel1Ex.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.splitMain.Panel1Ex.OptionParams = "";
            this.splitMain.Panel1Ex.SymbSync = TorneNex.modeSymbSync.None;
            this.splitMain.Panel1Ex.SymbSyncId = "";
            this.splitMain.Panel1Ex.SymbSyncMarket = TorneNex.SymbMarket.Tse;
            this.splitMain.Panel1Ex.Tag = null;
            // 
            // splitMain.Panel2
            // 
            this.splitMain.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.splitMain.Panel2.Controls.Add(this.btnChart);
            this.splitMain.Panel2.Controls.Add(this.panelOrdSet);
            this.splitMain.Panel2.Controls.Add(this.OrdSet);
            this.splitMain.Panel2.Controls.Add(this.panelLayout);
            this.splitMain.Panel2.Controls.Add(this.SmartFunc);
            this.splitMain.Panel2.Controls.Add(this.MyFavorite);
            this.splitMain.Panel2.Controls.Add(this.LayoutEx);
            this.splitMain.Panel2.Controls.Add(this.btnHawkeye);
            this.splitMain.Panel2.Controls.Add(this.btnIncome);
            this.splitMain.Panel2.Controls.Add(this.btnTA);
            this.splitMain.Panel2.Controls.Add(this.btnSetting2);
            this.splitMain.Panel2.Resize += new System.EventHandler(this.splitMain_Panel2_Resize);
            this.splitMain.Panel2Ex.AxForm = null;
            this.splitMain.Panel2Ex.BackColorIndex = TorneNex.HTSColorIndex.TSAUTOCOLOR;
            this.splitMain.Panel2Ex.DLL = "";
            this.splitMain.Panel2Ex.Font = null;
            this.splitMain.Panel2Ex.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.splitMain.Panel2Ex.OptionParams = "";
            this.splitMain.Panel2Ex.SymbSync = TorneNex.modeSymbSync.None;
            this.splitMain.Panel2Ex.SymbSyncId = "";
            this.splitMain.Panel2Ex.SymbSyncMarket = TorneNex.SymbMarket.Tse;
            this.splitMain.Panel2Ex.Tag = null;
            this.splitMain.Size = new System.Drawing.Size(540, 753);
            this.splitMain.SplitterDistance = 382;
            this.splitMain.SplitterWidth = 2;
            this.splitMain.TabIndex = 0;
            // 
            // tbCalcMargin
            // 
            this.tbCalcMargin.AllowUserToAddRows = false;
            this.tbCalcMargin.AllowUserToDeleteRows = false;
            this.tbCalcMargin.AllowUserToResizeColumns = false;
            this.tbCalcMargin.AllowUserToResizeRows = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbCalcMargin.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.tbCalcMargin.AutoZoom = false;
            this.tbCalcMargin.BackColorIndex = TorneNex.HTSColorIndex.TSAUTOCOLOR;
            this.tbCalcMargin.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbCalcMargin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbCalcMargin.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.tbCalcMargin.ColumnHeadersVisible = false;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle12.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tbCalcMargin.DefaultCellStyle = dataGridViewCellStyle12;
            this.tbCalcMargin.EnableHeadersVisualStyles = false;
            this.tbCalcMargin.EvenRowBackColorIndex = TorneNex.HTSColorIndex.TSAUTOCOLOR;
            this.tbCalcMargin.FillColumnsSize = true;
            this.tbCalcMargin.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tbCalcMargin.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tbCalcMargin.IsModeDesigner = false;
            this.tbCalcMargin.Location = new System.Drawing.Point(0, 24);
            this.tbCalcMargin.Margin = new System.Windows.Forms.Padding(0);
            this.tbCalcMargin.MultiSelect = false;
            this.tbCalcMargin.Name = "tbCalcMargin";
            this.tbCalcMargin.OddRowBackColorIndex = TorneNex.HTSColorIndex.TSAUTOCOLOR;
            this.tbCalcMargin.ReadOnly = true;
            this.tbCalcMargin.RowHeadersVisible = false;
            this.tbCalcMargin.RowTemplate.Height = 24;
            this.tbCalcMargin.RtsShowyMode = TorneNex.HTSRtsShowyMode.CellFocus;
            this.tbCalcMargin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbCalcMargin.Size = new System.Drawing.Size(40, 25);
            this.tbCalcMargin.TabIndex = 10;
            fTbCell9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell9.Angle = 0F;
            fTbCell9.Attributes = ((ulong)(0ul));
            fTbCell9.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell9.Border = true;
            fTbCell9.ColIndex = 0;
            fTbCell9.Font = null;
            fTbCell9.ForeColorIndex = TorneNex.HTSColorIndex.CAXIS;
            fTbCell9.Gradient = 0;
            fTbCell9.Raw = "";
            fTbCell9.RowIndex = 0;
            fTbCell9.RtsShowyMode = TorneNex.HTSRtsShowyMode.Default;
            fTbCell9.RtsTime = 0L;
            fTbCell9.Skip = false;
            fTbCell9.Text = "預估保證金";
            fTbCell9.TxId = "";
            fTbCell9.TxLength = 0;
            fTbCell9.TxMode = TorneNex.HTSTxMode.None;
            fTbCell9.TxSeqNo = 0;
            fTbCell10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell10.Angle = 0F;
            fTbCell10.Attributes = ((ulong)(0ul));
            fTbCell10.BackColorIndex = TorneNex.HTSColorIndex.HSEPARATE;
            fTbCell10.Border = true;
            fTbCell10.ColIndex = 1;
            fTbCell10.Font = new System.Drawing.Font("Verdana", 9.75F);
            fTbCell10.ForeColorIndex = TorneNex.HTSColorIndex.CAXIS;
            fTbCell10.Gradient = 0;
            fTbCell10.Raw = "";
            fTbCell10.RowIndex = 0;
            fTbCell10.RtsShowyMode = TorneNex.HTSRtsShowyMode.Default;
            fTbCell10.RtsTime = 0L;
            fTbCell10.Skip = false;
            fTbCell10.Text = "";
            fTbCell10.TxId = "";
            fTbCell10.TxLength = 0;
            fTbCell10.TxMode = TorneNex.HTSTxMode.None;
            fTbCell10.TxSeqNo = 0;
            fTbCell11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell11.Angle = 0F;
            fTbCell11.Attributes = ((ulong)(0ul));
            fTbCell11.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell11.Border = true;
            fTbCell11.ColIndex = 2;
            fTbCell11.Font = new System.Drawing.Font("Verdana", 9.75F);
            fTbCell11.ForeColorIndex = TorneNex.HTSColorIndex.CAXIS;
            fTbCell11.Gradient = 0;
            fTbCell11.Raw = "";
            fTbCell11.RowIndex = 0;
            fTbCell11.RtsShowyMode = TorneNex.HTSRtsShowyMode.Default;
            fTbCell11.RtsTime = 0L;
            fTbCell11.Skip = false;
            fTbCell11.Text = "";
            fTbCell11.TxId = "";
            fTbCell11.TxLength = 0;
            fTbCell11.TxMode = TorneNex.HTSTxMode.None;
            fTbCell11.TxSeqNo = 0;
            this.tbCalcMargin.TSettings.Cells.Add(fTbCell9);
            this.tbCalcMargin.TSettings.Cells.Add(fTbCell10);
            this.tbCalcMargin.TSettings.Cells.Add(fTbCell11);
            fTbColumn9.Adjustment = RalvoTia.modeColumnWidthAdjustment.FillBestFit;
            fTbColumn9.Appearance = RalvoTia.styleAppearance.TS;
            fTbColumn9.Font = null;
            fTbColumn9.Visible = true;
            fTbColumn9.Width = 2;
            fTbColumn10.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            fTbColumn10.Appearance = RalvoTia.styleAppearance.TS;
            fTbColumn10.Font = null;
            fTbColumn10.Visible = true;
            fTbColumn10.Width = 2;
            fTbColumn11.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            fTbColumn11.Appearance = RalvoTia.styleAppearance.TS;
            fTbColumn11.Font = null;
            fTbColumn11.Visible = true;
            fTbColumn11.Width = 2;
            this.tbCalcMargin.TSettings.Cols.Add(fTbColumn9);
            this.tbCalcMargin.TSettings.Cols.Add(fTbColumn10);
            this.tbCalcMargin.TSettings.Cols.Add(fTbColumn11);
            fTbRow3.Adjustment = RalvoTia.modeRowHeightAdjustment.FillBestFit;
            fTbRow3.Appearance = RalvoTia.styleAppearance.TS;
            fTbRow3.Height = 2;
            fTbRow3.Visible = true;
            this.tbCalcMargin.TSettings.Rows.Add(fTbRow3);
            this.tbCalcMargin.TxId = "";
            this.tbCalcMargin.TxIdValue = "";
            this.tbCalcMargin.TxIOSeqNo = 0;
            this.tbCalcMargin.TxMode = TorneNex.HTSTxMode.None;
            this.tbCalcMargin.Visible = false;
            // 
            // panelOQtyEx
            // 
            this.panelOQtyEx.BackColor = System.Drawing.Color.White;
            this.panelOQtyEx.Controls.Add(this.Qty24);
            this.panelOQtyEx.Controls.Add(this.Qty23);
            this.panelOQtyEx.Controls.Add(this.Qty22);
            this.panelOQtyEx.Controls.Add(this.Qty21);
            this.panelOQtyEx.Controls.Add(this.Qty20);
            this.panelOQtyEx.Controls.Add(this.Qty19);
            this.panelOQtyEx.Controls.Add(this.Qty18);
            this.panelOQtyEx.Controls.Add(this.Qty17);
            this.panelOQtyEx.Controls.Add(this.Qty16);
            this.panelOQtyEx.Controls.Add(this.Qty15);
            this.panelOQtyEx.Controls.Add(this.Qty14);
            this.panelOQtyEx.Controls.Add(this.Qty13);
            this.panelOQtyEx.Controls.Add(this.Qty12);
            this.panelOQtyEx.Controls.Add(this.Qty11);
            this.panelOQtyEx.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelOQtyEx.Location = new System.Drawing.Point(0, 239);
            this.panelOQtyEx.Margin = new System.Windows.Forms.Padding(0);
            this.panelOQtyEx.Name = "panelOQtyEx";
            this.panelOQtyEx.Size = new System.Drawing.Size(382, 24);
            this.panelOQtyEx.TabIndex = 4;
            this.panelOQtyEx.Visible = false;
            // 
            // Qty24
            // 
            this.Qty24.AutoEllipsisEx = false;
            this.Qty24.AutoZoom = false;
            this.Qty24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Qty24.CustomBackgroundColor = false;
            this.Qty24.FocusedWithoutFrame = true;
            this.Qty24.Location = new System.Drawing.Point(354, 0);
            this.Qty24.Margin = new System.Windows.Forms.Padding(0);
            this.Qty24.Name = "Qty24";
            this.Qty24.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.Qty24.SelectedEx = false;
            this.Qty24.Size = new System.Drawing.Size(28, 22);
            this.Qty24.TabIndex = 35;
            this.Qty24.Tag = "190";
            this.Qty24.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.Qty24.ToolTipText = "";
            this.Qty24.UseVisualStyleBackColor = true;
            this.Qty24.Click += new System.EventHandler(this.Qty_Click);
            // 
            // Qty23
            // 
            this.Qty23.AutoEllipsisEx = false;
            this.Qty23.AutoZoom = false;
            this.Qty23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Qty23.CustomBackgroundColor = false;
            this.Qty23.FocusedWithoutFrame = true;
            this.Qty23.Location = new System.Drawing.Point(327, 0);
            this.Qty23.Margin = new System.Windows.Forms.Padding(0);
            this.Qty23.Name = "Qty23";
            this.Qty23.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.Qty23.SelectedEx = false;
            this.Qty23.Size = new System.Drawing.Size(28, 22);
            this.Qty23.TabIndex = 34;
            this.Qty23.Tag = "180";
            this.Qty23.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.Qty23.ToolTipText = "";
            this.Qty23.UseVisualStyleBackColor = true;
            this.Qty23.Click += new System.EventHandler(this.Qty_Click);
            // 
            // Qty22
            // 
            this.Qty22.AutoEllipsisEx = false;
            this.Qty22.AutoZoom = false;
            this.Qty22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Qty22.CustomBackgroundColor = false;
            this.Qty22.FocusedWithoutFrame = true;
            this.Qty22.Location = new System.Drawing.Point(300, 0);
            this.Qty22.Margin = new System.Windows.Forms.Padding(0);
            this.Qty22.Name = "Qty22";
            this.Qty22.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.Qty22.SelectedEx = false;
            this.Qty22.Size = new System.Drawing.Size(28, 22);
            this.Qty22.TabIndex = 33;
            this.Qty22.Tag = "170";
            this.Qty22.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.Qty22.ToolTipText = "";
            this.Qty22.UseVisualStyleBackColor = true;
            this.Qty22.Click += new System.EventHandler(this.Qty_Click);
            // 
            // Qty21
            // 
            this.Qty21.AutoEllipsisEx = false;
            this.Qty21.AutoZoom = false;
            this.Qty21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Qty21.CustomBackgroundColor = false;
            this.Qty21.FocusedWithoutFrame = true;
            this.Qty21.Location = new System.Drawing.Point(273, 0);
            this.Qty21.Margin = new System.Windows.Forms.Padding(0);
            this.Qty21.Name = "Qty21";
            this.Qty21.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.Qty21.SelectedEx = false;
            this.Qty21.Size = new System.Drawing.Size(28, 22);
            this.Qty21.TabIndex = 32;
            this.Qty21.Tag = "160";
            this.Qty21.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.Qty21.ToolTipText = "";
            this.Qty21.UseVisualStyleBackColor = true;
            this.Qty21.Click += new System.EventHandler(this.Qty_Click);
            // 
            // Qty20
            // 
            this.Qty20.AutoEllipsisEx = false;
            this.Qty20.AutoZoom = false;
            this.Qty20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Qty20.CustomBackgroundColor = false;
            this.Qty20.FocusedWithoutFrame = true;
            this.Qty20.Location = new System.Drawing.Point(246, 0);
            this.Qty20.Margin = new System.Windows.Forms.Padding(0);
            this.Qty20.Name = "Qty20";
            this.Qty20.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.Qty20.SelectedEx = false;
            this.Qty20.Size = new System.Drawing.Size(28, 22);
            this.Qty20.TabIndex = 31;
            this.Qty20.Tag = "150";
            this.Qty20.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.Qty20.ToolTipText = "";
            this.Qty20.UseVisualStyleBackColor = true;
            this.Qty20.Click += new System.EventHandler(this.Qty_Click);
            // 
            // Qty19
            // 
            this.Qty19.AutoEllipsisEx = false;
            this.Qty19.AutoZoom = false;
            this.Qty19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Qty19.CustomBackgroundColor = false;
            this.Qty19.FocusedWithoutFrame = true;
            this.Qty19.Location = new System.Drawing.Point(219, 0);
            this.Qty19.Margin = new System.Windows.Forms.Padding(0);
            this.Qty19.Name = "Qty19";
            this.Qty19.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.Qty19.SelectedEx = false;
            this.Qty19.Size = new System.Drawing.Size(28, 22);
            this.Qty19.TabIndex = 30;
            this.Qty19.Tag = "140";
            this.Qty19.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.Qty19.ToolTipText = "";
            this.Qty19.UseVisualStyleBackColor = true;
            this.Qty19.Click += new System.EventHandler(this.Qty_Click);
            // 
            // Qty18
            // 
            this.Qty18.AutoEllipsisEx = false;
            this.Qty18.AutoZoom = false;
            this.Qty18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Qty18.CustomBackgroundColor = false;
            this.Qty18.FocusedWithoutFrame = true;
            this.Qty18.Location = new System.Drawing.Point(192, 0);
            this.Qty18.Margin = new System.Windows.Forms.Padding(0);
            this.Qty18.Name = "Qty18";
            this.Qty18.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.Qty18.SelectedEx = false;
            this.Qty18.Size = new System.Drawing.Size(28, 22);
            this.Qty18.TabIndex = 29;
            this.Qty18.Tag = "130";
            this.Qty18.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.Qty18.ToolTipText = "";
            this.Qty18.UseVisualStyleBackColor = true;
            this.Qty18.Click += new System.EventHandler(this.Qty_Click);
            // 
            // Qty17
            // 
            this.Qty17.AutoEllipsisEx = false;
            this.Qty17.AutoZoom = false;
            this.Qty17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Qty17.CustomBackgroundColor = false;
            this.Qty17.FocusedWithoutFrame = true;
            this.Qty17.Location = new System.Drawing.Point(165, 0);
            this.Qty17.Margin = new System.Windows.Forms.Padding(0);
            this.Qty17.Name = "Qty17";
            this.Qty17.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.Qty17.SelectedEx = false;
            this.Qty17.Size = new System.Drawing.Size(28, 22);
            this.Qty17.TabIndex = 28;
            this.Qty17.Tag = "120";
            this.Qty17.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.Qty17.ToolTipText = "";
            this.Qty17.UseVisualStyleBackColor = true;
            this.Qty17.Click += new System.EventHandler(this.Qty_Click);
            // 
            // Qty16
            // 
            this.Qty16.AutoEllipsisEx = false;
            this.Qty16.AutoZoom = false;
            this.Qty16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Qty16.CustomBackgroundColor = false;
            this.Qty16.FocusedWithoutFrame = true;
            this.Qty16.Location = new System.Drawing.Point(138, 0);
            this.Qty16.Margin = new System.Windows.Forms.Padding(0);
            this.Qty16.Name = "Qty16";
            this.Qty16.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.Qty16.SelectedEx = false;
            this.Qty16.Size = new System.Drawing.Size(28, 22);
            this.Qty16.TabIndex = 27;
            this.Qty16.Tag = "110";
            this.Qty16.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.Qty16.ToolTipText = "";
            this.Qty16.UseVisualStyleBackColor = true;
            this.Qty16.Click += new System.EventHandler(this.Qty_Click);
            // 
            // Qty15
            // 
            this.Qty15.AutoEllipsisEx = false;
            this.Qty15.AutoZoom = false;
            this.Qty15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Qty15.CustomBackgroundColor = false;
            this.Qty15.FocusedWithoutFrame = true;
            this.Qty15.Location = new System.Drawing.Point(111, 0);
            this.Qty15.Margin = new System.Windows.Forms.Padding(0);
            this.Qty15.Name = "Qty15";
            this.Qty15.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.Qty15.SelectedEx = false;
            this.Qty15.Size = new System.Drawing.Size(28, 22);
            this.Qty15.TabIndex = 26;
            this.Qty15.Tag = "100";
            this.Qty15.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.Qty15.ToolTipText = "";
            this.Qty15.UseVisualStyleBackColor = true;
            this.Qty15.Click += new System.EventHandler(this.Qty_Click);
            // 
            // Qty14
            // 
            this.Qty14.AutoEllipsisEx = false;
            this.Qty14.AutoZoom = false;
            this.Qty14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Qty14.CustomBackgroundColor = false;
            this.Qty14.FocusedWithoutFrame = true;
            this.Qty14.Location = new System.Drawing.Point(84, 0);
            this.Qty14.Margin = new System.Windows.Forms.Padding(0);
            this.Qty14.Name = "Qty14";
            this.Qty14.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.Qty14.SelectedEx = false;
            this.Qty14.Size = new System.Drawing.Size(28, 22);
            this.Qty14.TabIndex = 25;
            this.Qty14.Tag = "90";
            this.Qty14.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.Qty14.ToolTipText = "";
            this.Qty14.UseVisualStyleBackColor = true;
            this.Qty14.Click += new System.EventHandler(this.Qty_Click);
            // 
            // Qty13
            // 
            this.Qty13.AutoEllipsisEx = false;
            this.Qty13.AutoZoom = false;
            this.Qty13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Qty13.CustomBackgroundColor = false;
            this.Qty13.FocusedWithoutFrame = true;
            this.Qty13.Location = new System.Drawing.Point(56, 0);
            this.Qty13.Margin = new System.Windows.Forms.Padding(0);
            this.Qty13.Name = "Qty13";
            this.Qty13.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.Qty13.SelectedEx = false;
            this.Qty13.Size = new System.Drawing.Size(29, 22);
            this.Qty13.TabIndex = 24;
            this.Qty13.Tag = "80";
            this.Qty13.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.Qty13.ToolTipText = "";
            this.Qty13.UseVisualStyleBackColor = true;
            this.Qty13.Click += new System.EventHandler(this.Qty_Click);
            // 
            // Qty12
            // 
            this.Qty12.AutoEllipsisEx = false;
            this.Qty12.AutoZoom = false;
            this.Qty12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Qty12.CustomBackgroundColor = false;
            this.Qty12.FocusedWithoutFrame = true;
            this.Qty12.Location = new System.Drawing.Point(28, 0);
            this.Qty12.Margin = new System.Windows.Forms.Padding(0);
            this.Qty12.Name = "Qty12";
            this.Qty12.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.Qty12.SelectedEx = false;
            this.Qty12.Size = new System.Drawing.Size(29, 22);
            this.Qty12.TabIndex = 23;
            this.Qty12.Tag = "70";
            this.Qty12.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.Qty12.ToolTipText = "";
            this.Qty12.UseVisualStyleBackColor = true;
            this.Qty12.Click += new System.EventHandler(this.Qty_Click);
            // 
            // Qty11
            // 
            this.Qty11.AutoEllipsisEx = false;
            this.Qty11.AutoZoom = false;
            this.Qty11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Qty11.CustomBackgroundColor = false;
            this.Qty11.FocusedWithoutFrame = true;
            this.Qty11.Location = new System.Drawing.Point(0, 0);
            this.Qty11.Margin = new System.Windows.Forms.Padding(0);
            this.Qty11.Name = "Qty11";
            this.Qty11.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.Qty11.SelectedEx = false;
            this.Qty11.Size = new System.Drawing.Size(29, 22);
            this.Qty11.TabIndex = 22;
            this.Qty11.Tag = "60";
            this.Qty11.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.Qty11.ToolTipText = "";
            this.Qty11.UseVisualStyleBackColor = true;
            this.Qty11.Click += new System.EventHandler(this.Qty_Click);
            // 
            // panelFunc
            // 
            this.panelFunc.Controls.Add(this.btnDynaStopLoss);
            this.panelFunc.Controls.Add(this.btnMIT);
            this.panelFunc.Controls.Add(this.btnFlash);
            this.panelFunc.Controls.Add(this.btnZoomIn);
            this.panelFunc.Controls.Add(this.btnZoomOut);
            this.panelFunc.Controls.Add(this.btnRecovery);
            this.panelFunc.Location = new System.Drawing.Point(0, 121);
            this.panelFunc.Name = "panelFunc";
            this.panelFunc.Size = new System.Drawing.Size(382, 24);
            this.panelFunc.TabIndex = 8;
            // 
            // btnDynaStopLoss
            // 
            this.btnDynaStopLoss.AutoEllipsisEx = false;
            this.btnDynaStopLoss.AutoZoom = false;
            this.btnDynaStopLoss.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDynaStopLoss.CustomBackgroundColor = false;
            this.btnDynaStopLoss.FocusedWithoutFrame = true;
            this.btnDynaStopLoss.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnDynaStopLoss.Location = new System.Drawing.Point(207, 0);
            this.btnDynaStopLoss.Margin = new System.Windows.Forms.Padding(0);
            this.btnDynaStopLoss.Name = "btnDynaStopLoss";
            this.btnDynaStopLoss.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnDynaStopLoss.SelectedEx = false;
            this.btnDynaStopLoss.Size = new System.Drawing.Size(70, 22);
            this.btnDynaStopLoss.TabIndex = 18;
            this.btnDynaStopLoss.Tag = "3";
            this.btnDynaStopLoss.Text = "移動停損";
            this.btnDynaStopLoss.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.btnDynaStopLoss.ToolTipText = "";
            this.btnDynaStopLoss.UseVisualStyleBackColor = true;
            this.btnDynaStopLoss.Visible = false;
            this.btnDynaStopLoss.Click += new System.EventHandler(this.FuncSmart_Click);
            // 
            // btnMIT
            // 
            this.btnMIT.AutoEllipsisEx = false;
            this.btnMIT.AutoZoom = false;
            this.btnMIT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMIT.CustomBackgroundColor = false;
            this.btnMIT.FocusedWithoutFrame = true;
            this.btnMIT.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnMIT.Location = new System.Drawing.Point(69, 0);
            this.btnMIT.Margin = new System.Windows.Forms.Padding(0);
            this.btnMIT.Name = "btnMIT";
            this.btnMIT.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnMIT.SelectedEx = false;
            this.btnMIT.Size = new System.Drawing.Size(70, 22);
            this.btnMIT.TabIndex = 17;
            this.btnMIT.Tag = "2";
            this.btnMIT.Text = "觸價下單";
            this.btnMIT.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.btnMIT.ToolTipText = "";
            this.btnMIT.UseVisualStyleBackColor = true;
            this.btnMIT.Click += new System.EventHandler(this.FuncSmart_Click);
            // 
            // btnFlash
            // 
            this.btnFlash.AutoEllipsisEx = false;
            this.btnFlash.AutoZoom = false;
            this.btnFlash.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFlash.CustomBackgroundColor = false;
            this.btnFlash.FocusedWithoutFrame = true;
            this.btnFlash.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnFlash.Location = new System.Drawing.Point(0, 0);
            this.btnFlash.Margin = new System.Windows.Forms.Padding(0);
            this.btnFlash.Name = "btnFlash";
            this.btnFlash.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnFlash.SelectedEx = false;
            this.btnFlash.Size = new System.Drawing.Size(70, 22);
            this.btnFlash.TabIndex = 16;
            this.btnFlash.Tag = "1";
            this.btnFlash.Text = "閃電下單";
            this.btnFlash.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.btnFlash.ToolTipText = "";
            this.btnFlash.UseVisualStyleBackColor = true;
            this.btnFlash.Click += new System.EventHandler(this.FuncSmart_Click);
            // 
            // btnZoomIn
            // 
            this.btnZoomIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZoomIn.AutoEllipsisEx = false;
            this.btnZoomIn.AutoZoom = false;
            this.btnZoomIn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnZoomIn.CustomBackgroundColor = false;
            this.btnZoomIn.FocusedWithoutFrame = true;
            this.btnZoomIn.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnZoomIn.Location = new System.Drawing.Point(312, 0);
            this.btnZoomIn.Margin = new System.Windows.Forms.Padding(0);
            this.btnZoomIn.Name = "btnZoomIn";
            this.btnZoomIn.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnZoomIn.SelectedEx = false;
            this.btnZoomIn.Size = new System.Drawing.Size(24, 22);
            this.btnZoomIn.TabIndex = 15;
            this.btnZoomIn.TextAlignEx = RalvoTia.AxButtonTextAlignment.NW;
            this.btnZoomIn.ToolTipText = "字體放大";
            this.btnZoomIn.UseVisualStyleBackColor = true;
            this.btnZoomIn.Click += new System.EventHandler(this.btnZoomIn_Click);
            // 
            // btnZoomOut
            // 
            this.btnZoomOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZoomOut.AutoEllipsisEx = false;
            this.btnZoomOut.AutoZoom = false;
            this.btnZoomOut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnZoomOut.CustomBackgroundColor = false;
            this.btnZoomOut.FocusedWithoutFrame = true;
            this.btnZoomOut.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnZoomOut.Location = new System.Drawing.Point(335, 0);
            this.btnZoomOut.Margin = new System.Windows.Forms.Padding(0);
            this.btnZoomOut.Name = "btnZoomOut";
            this.btnZoomOut.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnZoomOut.SelectedEx = false;
            this.btnZoomOut.Size = new System.Drawing.Size(24, 22);
            this.btnZoomOut.TabIndex = 16;
            this.btnZoomOut.TextAlignEx = RalvoTia.AxButtonTextAlignment.NW;
            this.btnZoomOut.ToolTipText = "字體縮小";
            this.btnZoomOut.UseVisualStyleBackColor = true;
            this.btnZoomOut.Click += new System.EventHandler(this.btnZoomOut_Click);
            // 
            // btnRecovery
            // 
            this.btnRecovery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRecovery.AutoEllipsisEx = false;
            this.btnRecovery.AutoZoom = false;
            this.btnRecovery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecovery.CustomBackgroundColor = false;
            this.btnRecovery.FocusedWithoutFrame = true;
            this.btnRecovery.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRecovery.Location = new System.Drawing.Point(358, 0);
            this.btnRecovery.Margin = new System.Windows.Forms.Padding(0);
            this.btnRecovery.Name = "btnRecovery";
            this.btnRecovery.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnRecovery.SelectedEx = false;
            this.btnRecovery.Size = new System.Drawing.Size(24, 22);
            this.btnRecovery.TabIndex = 17;
            this.btnRecovery.TextAlignEx = RalvoTia.AxButtonTextAlignment.NW;
            this.btnRecovery.ToolTipText = "回復預設值";
            this.btnRecovery.UseVisualStyleBackColor = true;
            this.btnRecovery.Click += new System.EventHandler(this.btnRecovery_Click);
            // 
            // panelOQty
            // 
            this.panelOQty.BackColor = System.Drawing.Color.White;
            this.panelOQty.Controls.Add(this.axQty);
            this.panelOQty.Controls.Add(this.btnClear);
            this.panelOQty.Controls.Add(this.Qty10);
            this.panelOQty.Controls.Add(this.Qty09);
            this.panelOQty.Controls.Add(this.Qty08);
            this.panelOQty.Controls.Add(this.Qty07);
            this.panelOQty.Controls.Add(this.Qty06);
            this.panelOQty.Controls.Add(this.Qty05);
            this.panelOQty.Controls.Add(this.Qty04);
            this.panelOQty.Controls.Add(this.Qty03);
            this.panelOQty.Controls.Add(this.Qty02);
            this.panelOQty.Controls.Add(this.Qty01);
            this.panelOQty.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelOQty.Location = new System.Drawing.Point(0, 97);
            this.panelOQty.Margin = new System.Windows.Forms.Padding(0);
            this.panelOQty.Name = "panelOQty";
            this.panelOQty.Size = new System.Drawing.Size(382, 24);
            this.panelOQty.TabIndex = 3;
            // 
            // axQty
            // 
            this.axQty.AutoZoom = TorneNex.HtsZoomApplyMode.Enabled;
            this.axQty.AxPopupMenuSetting = 0UL;
            this.axQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.axQty.BackColorIndex = TorneNex.HTSColorIndex.TAXIS;
            this.axQty.DLL = "";
            this.axQty.DLLInitialLoad = true;
            this.axQty.ExtAttribute = QuaraNo.MktExtAttribute.None;
            this.axQty.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.axQty.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.axQty.Location = new System.Drawing.Point(0, 0);
            this.axQty.Margin = new System.Windows.Forms.Padding(0);
            this.axQty.MinimumValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.axQty.Name = "axQty";
            this.axQty.OptionParams = "";
            this.axQty.ProxyProp = 1;
            this.axQty.QtyAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.axQty.RTSSelfDispatch = false;
            this.axQty.RTSUpdateInterval = 50;
            this.axQty.Size = new System.Drawing.Size(85, 22);
            this.axQty.SymbSync = TorneNex.modeSymbSync.Local;
            this.axQty.SymbSyncCode = "";
            this.axQty.SymbSyncId = "$.ORDER.QTY.$";
            this.axQty.SymbSyncMarket = TorneNex.SymbMarket.TAIEX_FUT;
            this.axQty.SymbSyncMarketEx = TorneNex.SymbMarket.TAIEX_FUT;
            this.axQty.SysPalette = true;
            this.axQty.TabIndex = 1;
            this.axQty.TriggerMode = TorneNex.TriMode.Disabled_Directly;
            this.axQty.TxCode = "";
            this.axQty.TxPath = TorneNex.HTSTxPath.Internal;
            this.axQty.TxState = ((byte)(2));
            this.axQty.onAmountChanged += new QuaraNo.TAxPrice.eventPriceChanged(this.axQty_onAmountChanged);
            // 
            // btnClear
            // 
            this.btnClear.AutoEllipsisEx = false;
            this.btnClear.AutoZoom = false;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.CustomBackgroundColor = false;
            this.btnClear.FocusedWithoutFrame = true;
            this.btnClear.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Location = new System.Drawing.Point(84, 0);
            this.btnClear.Margin = new System.Windows.Forms.Padding(0);
            this.btnClear.Name = "btnClear";
            this.btnClear.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnClear.SelectedEx = false;
            this.btnClear.Size = new System.Drawing.Size(16, 22);
            this.btnClear.TabIndex = 22;
            this.btnClear.Text = "C";
            this.btnClear.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.btnClear.ToolTipText = "清除數量";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // Qty10
            // 
            this.Qty10.AutoEllipsisEx = false;
            this.Qty10.AutoZoom = false;
            this.Qty10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Qty10.CustomBackgroundColor = false;
            this.Qty10.FocusedWithoutFrame = true;
            this.Qty10.Location = new System.Drawing.Point(353, 0);
            this.Qty10.Margin = new System.Windows.Forms.Padding(0);
            this.Qty10.Name = "Qty10";
            this.Qty10.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.Qty10.SelectedEx = false;
            this.Qty10.Size = new System.Drawing.Size(29, 22);
            this.Qty10.TabIndex = 21;
            this.Qty10.Tag = "50";
            this.Qty10.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.Qty10.ToolTipText = "";
            this.Qty10.UseVisualStyleBackColor = true;
            this.Qty10.Click += new System.EventHandler(this.Qty_Click);
            // 
            // Qty09
            // 
            this.Qty09.AutoEllipsisEx = false;
            this.Qty09.AutoZoom = false;
            this.Qty09.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Qty09.CustomBackgroundColor = false;
            this.Qty09.FocusedWithoutFrame = true;
            this.Qty09.Location = new System.Drawing.Point(325, 0);
            this.Qty09.Margin = new System.Windows.Forms.Padding(0);
            this.Qty09.Name = "Qty09";
            this.Qty09.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.Qty09.SelectedEx = false;
            this.Qty09.Size = new System.Drawing.Size(29, 22);
            this.Qty09.TabIndex = 20;
            this.Qty09.Tag = "40";
            this.Qty09.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.Qty09.ToolTipText = "";
            this.Qty09.UseVisualStyleBackColor = true;
            this.Qty09.Click += new System.EventHandler(this.Qty_Click);
            // 
            // Qty08
            // 
            this.Qty08.AutoEllipsisEx = false;
            this.Qty08.AutoZoom = false;
            this.Qty08.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Qty08.CustomBackgroundColor = false;
            this.Qty08.FocusedWithoutFrame = true;
            this.Qty08.Location = new System.Drawing.Point(297, 0);
            this.Qty08.Margin = new System.Windows.Forms.Padding(0);
            this.Qty08.Name = "Qty08";
            this.Qty08.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.Qty08.SelectedEx = false;
            this.Qty08.Size = new System.Drawing.Size(29, 22);
            this.Qty08.TabIndex = 19;
            this.Qty08.Tag = "30";
            this.Qty08.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.Qty08.ToolTipText = "";
            this.Qty08.UseVisualStyleBackColor = true;
            this.Qty08.Click += new System.EventHandler(this.Qty_Click);
            // 
            // Qty07
            // 
            this.Qty07.AutoEllipsisEx = false;
            this.Qty07.AutoZoom = false;
            this.Qty07.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Qty07.CustomBackgroundColor = false;
            this.Qty07.FocusedWithoutFrame = true;
            this.Qty07.Location = new System.Drawing.Point(269, 0);
            this.Qty07.Margin = new System.Windows.Forms.Padding(0);
            this.Qty07.Name = "Qty07";
            this.Qty07.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.Qty07.SelectedEx = false;
            this.Qty07.Size = new System.Drawing.Size(29, 22);
            this.Qty07.TabIndex = 18;
            this.Qty07.Tag = "20";
            this.Qty07.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.Qty07.ToolTipText = "";
            this.Qty07.UseVisualStyleBackColor = true;
            this.Qty07.Click += new System.EventHandler(this.Qty_Click);
            // 
            // Qty06
            // 
            this.Qty06.AutoEllipsisEx = false;
            this.Qty06.AutoZoom = false;
            this.Qty06.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Qty06.CustomBackgroundColor = false;
            this.Qty06.FocusedWithoutFrame = true;
            this.Qty06.Location = new System.Drawing.Point(241, 0);
            this.Qty06.Margin = new System.Windows.Forms.Padding(0);
            this.Qty06.Name = "Qty06";
            this.Qty06.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.Qty06.SelectedEx = false;
            this.Qty06.Size = new System.Drawing.Size(29, 22);
            this.Qty06.TabIndex = 17;
            this.Qty06.Tag = "10";
            this.Qty06.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.Qty06.ToolTipText = "";
            this.Qty06.UseVisualStyleBackColor = true;
            this.Qty06.Click += new System.EventHandler(this.Qty_Click);
            // 
            // Qty05
            // 
            this.Qty05.AutoEllipsisEx = false;
            this.Qty05.AutoZoom = false;
            this.Qty05.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Qty05.CustomBackgroundColor = false;
            this.Qty05.FocusedWithoutFrame = true;
            this.Qty05.Location = new System.Drawing.Point(213, 0);
            this.Qty05.Margin = new System.Windows.Forms.Padding(0);
            this.Qty05.Name = "Qty05";
            this.Qty05.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.Qty05.SelectedEx = false;
            this.Qty05.Size = new System.Drawing.Size(29, 22);
            this.Qty05.TabIndex = 16;
            this.Qty05.Tag = "5";
            this.Qty05.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.Qty05.ToolTipText = "";
            this.Qty05.UseVisualStyleBackColor = true;
            this.Qty05.Click += new System.EventHandler(this.Qty_Click);
            // 
            // Qty04
            // 
            this.Qty04.AutoEllipsisEx = false;
            this.Qty04.AutoZoom = false;
            this.Qty04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Qty04.CustomBackgroundColor = false;
            this.Qty04.FocusedWithoutFrame = true;
            this.Qty04.Location = new System.Drawing.Point(185, 0);
            this.Qty04.Margin = new System.Windows.Forms.Padding(0);
            this.Qty04.Name = "Qty04";
            this.Qty04.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.Qty04.SelectedEx = false;
            this.Qty04.Size = new System.Drawing.Size(29, 22);
            this.Qty04.TabIndex = 15;
            this.Qty04.Tag = "4";
            this.Qty04.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.Qty04.ToolTipText = "";
            this.Qty04.UseVisualStyleBackColor = true;
            this.Qty04.Click += new System.EventHandler(this.Qty_Click);
            // 
            // Qty03
            // 
            this.Qty03.AutoEllipsisEx = false;
            this.Qty03.AutoZoom = false;
            this.Qty03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Qty03.CustomBackgroundColor = false;
            this.Qty03.FocusedWithoutFrame = true;
            this.Qty03.Location = new System.Drawing.Point(157, 0);
            this.Qty03.Margin = new System.Windows.Forms.Padding(0);
            this.Qty03.Name = "Qty03";
            this.Qty03.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.Qty03.SelectedEx = false;
            this.Qty03.Size = new System.Drawing.Size(29, 22);
            this.Qty03.TabIndex = 14;
            this.Qty03.Tag = "3";
            this.Qty03.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.Qty03.ToolTipText = "";
            this.Qty03.UseVisualStyleBackColor = true;
            this.Qty03.Click += new System.EventHandler(this.Qty_Click);
            // 
            // Qty02
            // 
            this.Qty02.AutoEllipsisEx = false;
            this.Qty02.AutoZoom = false;
            this.Qty02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Qty02.CustomBackgroundColor = false;
            this.Qty02.FocusedWithoutFrame = true;
            this.Qty02.Location = new System.Drawing.Point(129, 0);
            this.Qty02.Margin = new System.Windows.Forms.Padding(0);
            this.Qty02.Name = "Qty02";
            this.Qty02.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.Qty02.SelectedEx = false;
            this.Qty02.Size = new System.Drawing.Size(29, 22);
            this.Qty02.TabIndex = 13;
            this.Qty02.Tag = "2";
            this.Qty02.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.Qty02.ToolTipText = "";
            this.Qty02.UseVisualStyleBackColor = true;
            this.Qty02.Click += new System.EventHandler(this.Qty_Click);
            // 
            // Qty01
            // 
            this.Qty01.AutoEllipsisEx = false;
            this.Qty01.AutoZoom = false;
            this.Qty01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Qty01.CustomBackgroundColor = false;
            this.Qty01.FocusedWithoutFrame = true;
            this.Qty01.Location = new System.Drawing.Point(101, 0);
            this.Qty01.Margin = new System.Windows.Forms.Padding(0);
            this.Qty01.Name = "Qty01";
            this.Qty01.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.Qty01.SelectedEx = false;
            this.Qty01.Size = new System.Drawing.Size(29, 22);
            this.Qty01.TabIndex = 12;
            this.Qty01.Tag = "1";
            this.Qty01.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.Qty01.ToolTipText = "";
            this.Qty01.UseVisualStyleBackColor = true;
            this.Qty01.Click += new System.EventHandler(this.Qty_Click);
            // 
            // panelOknd
            // 
            this.panelOknd.BackColor = System.Drawing.Color.White;
            this.panelOknd.Controls.Add(this.PlaceOnce2);
            this.panelOknd.Controls.Add(this.Split);
            this.panelOknd.Controls.Add(this.Place2);
            this.panelOknd.Controls.Add(this.FOK);
            this.panelOknd.Controls.Add(this.IOC);
            this.panelOknd.Controls.Add(this.ROD);
            this.panelOknd.Controls.Add(this.Offset);
            this.panelOknd.Controls.Add(this.New);
            this.panelOknd.Controls.Add(this.DayTrade);
            this.panelOknd.Controls.Add(this.Auto);
            this.panelOknd.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.panelOknd.Location = new System.Drawing.Point(0, 73);
            this.panelOknd.Margin = new System.Windows.Forms.Padding(0);
            this.panelOknd.Name = "panelOknd";
            this.panelOknd.Size = new System.Drawing.Size(382, 24);
            this.panelOknd.TabIndex = 2;
            // 
            // PlaceOnce2
            // 
            this.PlaceOnce2.AutoSize = true;
            this.PlaceOnce2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PlaceOnce2.Location = new System.Drawing.Point(287, 2);
            this.PlaceOnce2.Name = "PlaceOnce2";
            this.PlaceOnce2.Size = new System.Drawing.Size(51, 21);
            this.PlaceOnce2.TabIndex = 19;
            this.PlaceOnce2.Text = "一次";
            this.PlaceOnce2.UseVisualStyleBackColor = true;
            this.PlaceOnce2.CheckedChanged += new System.EventHandler(this.PlaceOnce2_CheckedChanged);
            // 
            // Split
            // 
            this.Split.AutoSize = true;
            this.Split.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Split.Location = new System.Drawing.Point(253, 2);
            this.Split.Name = "Split";
            this.Split.Size = new System.Drawing.Size(39, 21);
            this.Split.TabIndex = 18;
            this.Split.Text = "拆";
            this.Split.UseVisualStyleBackColor = true;
            this.Split.Visible = false;
            this.Split.CheckedChanged += new System.EventHandler(this.Split_CheckedChanged);
            // 
            // Place2
            // 
            this.Place2.AutoSize = true;
            this.Place2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Place2.Location = new System.Drawing.Point(219, 2);
            this.Place2.Name = "Place2";
            this.Place2.Size = new System.Drawing.Size(39, 21);
            this.Place2.TabIndex = 12;
            this.Place2.Text = "鋪";
            this.Place2.UseVisualStyleBackColor = true;
            this.Place2.CheckedChanged += new System.EventHandler(this.Place2_CheckedChanged);
            // 
            // FOK
            // 
            this.FOK.AutoEllipsisEx = false;
            this.FOK.AutoZoom = false;
            this.FOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FOK.CustomBackgroundColor = false;
            this.FOK.FocusedWithoutFrame = true;
            this.FOK.Location = new System.Drawing.Point(191, 0);
            this.FOK.Margin = new System.Windows.Forms.Padding(0);
            this.FOK.Name = "FOK";
            this.FOK.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(230)))), ((int)(((byte)(32)))));
            this.FOK.SelectedEx = false;
            this.FOK.Size = new System.Drawing.Size(24, 22);
            this.FOK.TabIndex = 11;
            this.FOK.Text = "F";
            this.FOK.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.FOK.ToolTipText = "FOK";
            this.FOK.UseVisualStyleBackColor = true;
            this.FOK.Click += new System.EventHandler(this.Condition_Click);
            // 
            // IOC
            // 
            this.IOC.AutoEllipsisEx = false;
            this.IOC.AutoZoom = false;
            this.IOC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IOC.CustomBackgroundColor = false;
            this.IOC.FocusedWithoutFrame = true;
            this.IOC.Location = new System.Drawing.Point(168, 0);
            this.IOC.Margin = new System.Windows.Forms.Padding(0);
            this.IOC.Name = "IOC";
            this.IOC.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(230)))), ((int)(((byte)(32)))));
            this.IOC.SelectedEx = false;
            this.IOC.Size = new System.Drawing.Size(24, 22);
            this.IOC.TabIndex = 10;
            this.IOC.Text = "I";
            this.IOC.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.IOC.ToolTipText = "IOC";
            this.IOC.UseVisualStyleBackColor = true;
            this.IOC.Click += new System.EventHandler(this.Condition_Click);
            // 
            // ROD
            // 
            this.ROD.AutoEllipsisEx = false;
            this.ROD.AutoZoom = false;
            this.ROD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ROD.CustomBackgroundColor = false;
            this.ROD.FocusedWithoutFrame = true;
            this.ROD.Location = new System.Drawing.Point(145, 0);
            this.ROD.Margin = new System.Windows.Forms.Padding(0);
            this.ROD.Name = "ROD";
            this.ROD.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(230)))), ((int)(((byte)(32)))));
            this.ROD.SelectedEx = false;
            this.ROD.Size = new System.Drawing.Size(24, 22);
            this.ROD.TabIndex = 9;
            this.ROD.Text = "R";
            this.ROD.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.ROD.ToolTipText = "ROD";
            this.ROD.UseVisualStyleBackColor = true;
            this.ROD.Click += new System.EventHandler(this.Condition_Click);
            // 
            // Offset
            // 
            this.Offset.AutoEllipsisEx = false;
            this.Offset.AutoZoom = false;
            this.Offset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Offset.CustomBackgroundColor = false;
            this.Offset.FocusedWithoutFrame = true;
            this.Offset.Location = new System.Drawing.Point(70, 0);
            this.Offset.Margin = new System.Windows.Forms.Padding(0);
            this.Offset.Name = "Offset";
            this.Offset.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(139)))), ((int)(((byte)(255)))));
            this.Offset.SelectedEx = false;
            this.Offset.Size = new System.Drawing.Size(36, 22);
            this.Offset.TabIndex = 7;
            this.Offset.Text = "平倉";
            this.Offset.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.Offset.ToolTipText = "平倉";
            this.Offset.UseVisualStyleBackColor = true;
            this.Offset.Click += new System.EventHandler(this.OType_Click);
            // 
            // New
            // 
            this.New.AutoEllipsisEx = false;
            this.New.AutoZoom = false;
            this.New.Cursor = System.Windows.Forms.Cursors.Hand;
            this.New.CustomBackgroundColor = false;
            this.New.FocusedWithoutFrame = true;
            this.New.Location = new System.Drawing.Point(35, 0);
            this.New.Margin = new System.Windows.Forms.Padding(0);
            this.New.Name = "New";
            this.New.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(139)))), ((int)(((byte)(255)))));
            this.New.SelectedEx = false;
            this.New.Size = new System.Drawing.Size(36, 22);
            this.New.TabIndex = 6;
            this.New.Text = "新倉";
            this.New.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.New.ToolTipText = "新倉";
            this.New.UseVisualStyleBackColor = true;
            this.New.Click += new System.EventHandler(this.OType_Click);
            // 
            // DayTrade
            // 
            this.DayTrade.AutoEllipsisEx = false;
            this.DayTrade.AutoZoom = false;
            this.DayTrade.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DayTrade.CustomBackgroundColor = false;
            this.DayTrade.FocusedWithoutFrame = true;
            this.DayTrade.Location = new System.Drawing.Point(105, 0);
            this.DayTrade.Margin = new System.Windows.Forms.Padding(0);
            this.DayTrade.Name = "DayTrade";
            this.DayTrade.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(139)))), ((int)(((byte)(255)))));
            this.DayTrade.SelectedEx = false;
            this.DayTrade.Size = new System.Drawing.Size(36, 22);
            this.DayTrade.TabIndex = 5;
            this.DayTrade.Text = "當沖";
            this.DayTrade.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.DayTrade.ToolTipText = "當沖";
            this.DayTrade.UseVisualStyleBackColor = true;
            this.DayTrade.Click += new System.EventHandler(this.OType_Click);
            // 
            // Auto
            // 
            this.Auto.AutoEllipsisEx = false;
            this.Auto.AutoZoom = false;
            this.Auto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Auto.CustomBackgroundColor = false;
            this.Auto.FocusedWithoutFrame = true;
            this.Auto.Location = new System.Drawing.Point(0, 0);
            this.Auto.Margin = new System.Windows.Forms.Padding(0);
            this.Auto.Name = "Auto";
            this.Auto.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(139)))), ((int)(((byte)(255)))));
            this.Auto.SelectedEx = false;
            this.Auto.Size = new System.Drawing.Size(36, 22);
            this.Auto.TabIndex = 4;
            this.Auto.Text = "自動";
            this.Auto.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.Auto.ToolTipText = "自動新平";
            this.Auto.UseVisualStyleBackColor = true;
            this.Auto.Click += new System.EventHandler(this.OType_Click);
            // 
            // panelSymb
            // 
            this.panelSymb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panelSymb.BackColorIndex = HTSColorIndex.TSAUTOCOLOR;
            this.panelSymb.Controls.Add(this.labSymbName);
            this.panelSymb.Controls.Add(this.btnLockSymb);
            this.panelSymb.Controls.Add(this.btnSelSymb);
            this.panelSymb.Controls.Add(this.comboSymb);
            this.panelSymb.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.panelSymb.Location = new System.Drawing.Point(0, 49);
            this.panelSymb.Margin = new System.Windows.Forms.Padding(0);
            this.panelSymb.Name = "panelSymb";
            this.panelSymb.ProxyProp = 0;
            this.panelSymb.RTSUpdateInterval = 50;
            this.panelSymb.Size = new System.Drawing.Size(382, 24);
            this.panelSymb.SysPalette = true;
            this.panelSymb.TabIndex = 0;
            this.panelSymb.TxCode = "";
            this.panelSymb.TxKey = ((byte)(0));
            this.panelSymb.TxPath = TorneNex.HTSTxPath.Internal;
            this.panelSymb.TxState = ((byte)(2));
            // 
            // labSymbName
            // 
            this.labSymbName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labSymbName.Angle = 0F;
            this.labSymbName.Attributes = ((ulong)(0ul));
            this.labSymbName.AutoZoom = false;
            this.labSymbName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labSymbName.BackColorIndex = TorneNex.HTSColorIndex.TAXIS;
            this.labSymbName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labSymbName.Controls.Add(this.labSymbNameEx);
            this.labSymbName.Controls.Add(this.labMaturityDay);
            this.labSymbName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labSymbName.ForeColorIndex = TorneNex.HTSColorIndex.ADJ;
            this.labSymbName.Gradient = 0;
            this.labSymbName.Location = new System.Drawing.Point(157, 0);
            this.labSymbName.Margin = new System.Windows.Forms.Padding(0);
            this.labSymbName.Name = "labSymbName";
            this.labSymbName.RawData = "";
            this.labSymbName.RtsShowyMode = TorneNex.HTSRtsShowyMode.CellFocus;
            this.labSymbName.Size = new System.Drawing.Size(225, 22);
            this.labSymbName.Skip = false;
            this.labSymbName.TabIndex = 5;
            this.labSymbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labSymbName.TxId = "";
            this.labSymbName.TxIOSeqNo = 0;
            this.labSymbName.TxLength = 0;
            this.labSymbName.TxMode = TorneNex.HTSTxMode.None;
            this.labSymbName.UnitFormat = "";
            // 
            // labSymbNameEx
            // 
            this.labSymbNameEx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labSymbNameEx.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labSymbNameEx.Location = new System.Drawing.Point(142, 0);
            this.labSymbNameEx.Margin = new System.Windows.Forms.Padding(0);
            this.labSymbNameEx.Name = "labSymbNameEx";
            this.labSymbNameEx.Size = new System.Drawing.Size(80, 21);
            this.labSymbNameEx.TabIndex = 6;
            this.labSymbNameEx.Paint += new System.Windows.Forms.PaintEventHandler(this.labSymbNameEx_Paint);
            // 
            // labMaturityDay
            // 
            this.labMaturityDay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labMaturityDay.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labMaturityDay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(35)))), ((int)(((byte)(4)))));
            this.labMaturityDay.Location = new System.Drawing.Point(70, 0);
            this.labMaturityDay.Margin = new System.Windows.Forms.Padding(0);
            this.labMaturityDay.Name = "labMaturityDay";
            this.labMaturityDay.Size = new System.Drawing.Size(72, 21);
            this.labMaturityDay.TabIndex = 7;
            this.labMaturityDay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnLockSymb
            // 
            this.btnLockSymb.AutoEllipsisEx = false;
            this.btnLockSymb.AutoZoom = false;
            this.btnLockSymb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLockSymb.CustomBackgroundColor = false;
            this.btnLockSymb.FocusedWithoutFrame = true;
            this.btnLockSymb.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLockSymb.Location = new System.Drawing.Point(132, 0);
            this.btnLockSymb.Margin = new System.Windows.Forms.Padding(0);
            this.btnLockSymb.Name = "btnLockSymb";
            this.btnLockSymb.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnLockSymb.SelectedEx = false;
            this.btnLockSymb.Size = new System.Drawing.Size(24, 22);
            this.btnLockSymb.TabIndex = 4;
            this.btnLockSymb.TextAlignEx = RalvoTia.AxButtonTextAlignment.NW;
            this.btnLockSymb.ToolTipText = "鎖定目前商品";
            this.btnLockSymb.UseVisualStyleBackColor = true;
            this.btnLockSymb.Click += new System.EventHandler(this.btnLockSymb_Click);
            // 
            // btnSelSymb
            // 
            this.btnSelSymb.AutoEllipsisEx = false;
            this.btnSelSymb.AutoZoom = false;
            this.btnSelSymb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelSymb.CustomBackgroundColor = false;
            this.btnSelSymb.FocusedWithoutFrame = true;
            this.btnSelSymb.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelSymb.Location = new System.Drawing.Point(109, 0);
            this.btnSelSymb.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelSymb.Name = "btnSelSymb";
            this.btnSelSymb.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSelSymb.SelectedEx = false;
            this.btnSelSymb.Size = new System.Drawing.Size(24, 22);
            this.btnSelSymb.TabIndex = 3;
            this.btnSelSymb.Text = "選擇商品";
            this.btnSelSymb.TextAlignEx = RalvoTia.AxButtonTextAlignment.NW;
            this.btnSelSymb.ToolTipText = "";
            this.btnSelSymb.UseVisualStyleBackColor = true;
            this.btnSelSymb.Click += new System.EventHandler(this.btnSelSymb_Click);
            // 
            // comboSymb
            // 
            this.comboSymb.Attributes = ((ulong)(0ul));
            this.comboSymb.AutoTrigger = false;
            this.comboSymb.AutoZoom = false;
            this.comboSymb.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboSymb.CustomBackgroundColor = false;
            this.comboSymb.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboSymb.DropDownHeight = 164;
            this.comboSymb.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboSymb.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboSymb.FormattingEnabled = true;
            this.comboSymb.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comboSymb.IntegralHeight = false;
            this.comboSymb.ItemHeight = 16;
            this.comboSymb.Location = new System.Drawing.Point(0, 0);
            this.comboSymb.Margin = new System.Windows.Forms.Padding(0);
            this.comboSymb.Name = "comboSymb";
            this.comboSymb.Size = new System.Drawing.Size(110, 22);
            this.comboSymb.Skip = false;
            this.comboSymb.TabIndex = 0;
            this.comboSymb.ToUpper = true;
            this.comboSymb.TxId = "1011";
            this.comboSymb.TxIOSeqNo = 0;
            this.comboSymb.TxLength = 0;
            this.comboSymb.TxMode = TorneNex.HTSTxMode.None;
            this.comboSymb.SelectedValueChanged += new System.EventHandler(this.comboSymb_SelectedValueChanged);
            this.comboSymb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboSymb_KeyDown);
            // 
            // tbQuot
            // 
            this.tbQuot.AllowUserToAddRows = false;
            this.tbQuot.AllowUserToDeleteRows = false;
            this.tbQuot.AllowUserToResizeColumns = false;
            this.tbQuot.AllowUserToResizeRows = false;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbQuot.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.tbQuot.AutoZoom = false;
            this.tbQuot.BackColorIndex = TorneNex.HTSColorIndex.TSAUTOCOLOR;
            this.tbQuot.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbQuot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbQuot.CellPaddingSize = new System.Drawing.SizeF(4F, 3F);
            this.tbQuot.ColumnHeadersVisible = false;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tbQuot.DefaultCellStyle = dataGridViewCellStyle14;
            this.tbQuot.EnableHeadersVisualStyles = false;
            this.tbQuot.EvenRowBackColorIndex = TorneNex.HTSColorIndex.TAXIS;
            this.tbQuot.FillColumnsSize = true;
            this.tbQuot.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbQuot.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tbQuot.IsModeDesigner = false;
            this.tbQuot.Location = new System.Drawing.Point(0, 24);
            this.tbQuot.Margin = new System.Windows.Forms.Padding(0);
            this.tbQuot.MultiSelect = false;
            this.tbQuot.Name = "tbQuot";
            this.tbQuot.OddRowBackColorIndex = TorneNex.HTSColorIndex.TAXIS;
            this.tbQuot.ReadOnly = true;
            this.tbQuot.RowHeadersVisible = false;
            this.tbQuot.RowTemplate.Height = 24;
            this.tbQuot.RtsShowyMode = TorneNex.HTSRtsShowyMode.CellFocus;
            this.tbQuot.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbQuot.Size = new System.Drawing.Size(384, 25);
            this.tbQuot.TabIndex = 2;
            fTbCell13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell13.Angle = 0F;
            fTbCell13.Attributes = ((ulong)(0ul));
            fTbCell13.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell13.Border = false;
            fTbCell13.ColIndex = 0;
            fTbCell13.Font = null;
            fTbCell13.ForeColorIndex = TorneNex.HTSColorIndex.ADJ;
            fTbCell13.Gradient = 0;
            fTbCell13.Raw = "";
            fTbCell13.RowIndex = 0;
            fTbCell13.RtsShowyMode = TorneNex.HTSRtsShowyMode.Default;
            fTbCell13.RtsTime = 0L;
            fTbCell13.Skip = false;
            fTbCell13.Text = "成交";
            fTbCell13.TxId = "";
            fTbCell13.TxLength = 0;
            fTbCell13.TxMode = TorneNex.HTSTxMode.None;
            fTbCell13.TxSeqNo = 0;
            fTbCell14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell14.Angle = 0F;
            fTbCell14.Attributes = ((ulong)(1029ul));
            fTbCell14.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell14.Border = true;
            fTbCell14.ColIndex = 1;
            fTbCell14.Font = null;
            fTbCell14.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell14.Gradient = 0;
            fTbCell14.Raw = "";
            fTbCell14.RowIndex = 0;
            fTbCell14.RtsShowyMode = TorneNex.HTSRtsShowyMode.Default;
            fTbCell14.RtsTime = 0L;
            fTbCell14.Skip = false;
            fTbCell14.Text = "";
            fTbCell14.TxId = "";
            fTbCell14.TxLength = 0;
            fTbCell14.TxMode = TorneNex.HTSTxMode.Read;
            fTbCell14.TxSeqNo = 0;
            fTbCell15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell15.Angle = 0F;
            fTbCell15.Attributes = ((ulong)(0ul));
            fTbCell15.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell15.Border = false;
            fTbCell15.ColIndex = 2;
            fTbCell15.Font = null;
            fTbCell15.ForeColorIndex = TorneNex.HTSColorIndex.ADJ;
            fTbCell15.Gradient = 0;
            fTbCell15.Raw = "";
            fTbCell15.RowIndex = 0;
            fTbCell15.RtsShowyMode = TorneNex.HTSRtsShowyMode.Default;
            fTbCell15.RtsTime = 0L;
            fTbCell15.Skip = false;
            fTbCell15.Text = "漲跌";
            fTbCell15.TxId = "";
            fTbCell15.TxLength = 0;
            fTbCell15.TxMode = TorneNex.HTSTxMode.None;
            fTbCell15.TxSeqNo = 0;
            fTbCell16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell16.Angle = 0F;
            fTbCell16.Attributes = ((ulong)(5ul));
            fTbCell16.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell16.Border = true;
            fTbCell16.ColIndex = 3;
            fTbCell16.Font = null;
            fTbCell16.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell16.Gradient = 0;
            fTbCell16.Raw = "";
            fTbCell16.RowIndex = 0;
            fTbCell16.RtsShowyMode = TorneNex.HTSRtsShowyMode.Default;
            fTbCell16.RtsTime = 0L;
            fTbCell16.Skip = false;
            fTbCell16.Text = "";
            fTbCell16.TxId = "";
            fTbCell16.TxLength = 0;
            fTbCell16.TxMode = TorneNex.HTSTxMode.Read;
            fTbCell16.TxSeqNo = 1;
            fTbCell17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell17.Angle = 0F;
            fTbCell17.Attributes = ((ulong)(0ul));
            fTbCell17.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell17.Border = false;
            fTbCell17.ColIndex = 4;
            fTbCell17.Font = null;
            fTbCell17.ForeColorIndex = TorneNex.HTSColorIndex.ADJ;
            fTbCell17.Gradient = 0;
            fTbCell17.Raw = "";
            fTbCell17.RowIndex = 0;
            fTbCell17.RtsShowyMode = TorneNex.HTSRtsShowyMode.Default;
            fTbCell17.RtsTime = 0L;
            fTbCell17.Skip = false;
            fTbCell17.Text = "漲跌幅";
            fTbCell17.TxId = "";
            fTbCell17.TxLength = 0;
            fTbCell17.TxMode = TorneNex.HTSTxMode.None;
            fTbCell17.TxSeqNo = 0;
            fTbCell18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell18.Angle = 0F;
            fTbCell18.Attributes = ((ulong)(9ul));
            fTbCell18.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell18.Border = true;
            fTbCell18.ColIndex = 5;
            fTbCell18.Font = null;
            fTbCell18.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell18.Gradient = 0;
            fTbCell18.Raw = "";
            fTbCell18.RowIndex = 0;
            fTbCell18.RtsShowyMode = TorneNex.HTSRtsShowyMode.Default;
            fTbCell18.RtsTime = 0L;
            fTbCell18.Skip = false;
            fTbCell18.Text = "";
            fTbCell18.TxId = "";
            fTbCell18.TxLength = 0;
            fTbCell18.TxMode = TorneNex.HTSTxMode.Read;
            fTbCell18.TxSeqNo = 2;
            fTbCell19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell19.Angle = 0F;
            fTbCell19.Attributes = ((ulong)(0ul));
            fTbCell19.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell19.Border = false;
            fTbCell19.ColIndex = 6;
            fTbCell19.Font = null;
            fTbCell19.ForeColorIndex = TorneNex.HTSColorIndex.ADJ;
            fTbCell19.Gradient = 0;
            fTbCell19.Raw = "";
            fTbCell19.RowIndex = 0;
            fTbCell19.RtsShowyMode = TorneNex.HTSRtsShowyMode.Default;
            fTbCell19.RtsTime = 0L;
            fTbCell19.Skip = false;
            fTbCell19.Text = "單量";
            fTbCell19.TxId = "";
            fTbCell19.TxLength = 0;
            fTbCell19.TxMode = TorneNex.HTSTxMode.None;
            fTbCell19.TxSeqNo = 0;
            fTbCell20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell20.Angle = 0F;
            fTbCell20.Attributes = ((ulong)(1033ul));
            fTbCell20.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell20.Border = true;
            fTbCell20.ColIndex = 7;
            fTbCell20.Font = null;
            fTbCell20.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            fTbCell20.Gradient = 0;
            fTbCell20.Raw = "";
            fTbCell20.RowIndex = 0;
            fTbCell20.RtsShowyMode = TorneNex.HTSRtsShowyMode.Default;
            fTbCell20.RtsTime = 0L;
            fTbCell20.Skip = false;
            fTbCell20.Text = "";
            fTbCell20.TxId = "";
            fTbCell20.TxLength = 0;
            fTbCell20.TxMode = TorneNex.HTSTxMode.Read;
            fTbCell20.TxSeqNo = 3;
            this.tbQuot.TSettings.Cells.Add(fTbCell13);
            this.tbQuot.TSettings.Cells.Add(fTbCell14);
            this.tbQuot.TSettings.Cells.Add(fTbCell15);
            this.tbQuot.TSettings.Cells.Add(fTbCell16);
            this.tbQuot.TSettings.Cells.Add(fTbCell17);
            this.tbQuot.TSettings.Cells.Add(fTbCell18);
            this.tbQuot.TSettings.Cells.Add(fTbCell19);
            this.tbQuot.TSettings.Cells.Add(fTbCell20);
            fTbColumn13.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(4));
            fTbColumn13.Appearance = RalvoTia.styleAppearance.TS;
            fTbColumn13.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            fTbColumn13.Visible = true;
            fTbColumn13.Width = 2;
            fTbColumn14.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(4));
            fTbColumn14.Appearance = RalvoTia.styleAppearance.TS;
            fTbColumn14.Font = null;
            fTbColumn14.Visible = true;
            fTbColumn14.Width = 2;
            fTbColumn15.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(4));
            fTbColumn15.Appearance = RalvoTia.styleAppearance.TS;
            fTbColumn15.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            fTbColumn15.Visible = true;
            fTbColumn15.Width = 2;
            fTbColumn16.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(4));
            fTbColumn16.Appearance = RalvoTia.styleAppearance.TS;
            fTbColumn16.Font = null;
            fTbColumn16.Visible = true;
            fTbColumn16.Width = 2;
            fTbColumn17.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(4));
            fTbColumn17.Appearance = RalvoTia.styleAppearance.TS;
            fTbColumn17.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            fTbColumn17.Visible = true;
            fTbColumn17.Width = 2;
            fTbColumn18.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(4));
            fTbColumn18.Appearance = RalvoTia.styleAppearance.TS;
            fTbColumn18.Font = null;
            fTbColumn18.Visible = true;
            fTbColumn18.Width = 2;
            fTbColumn19.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(4));
            fTbColumn19.Appearance = RalvoTia.styleAppearance.TS;
            fTbColumn19.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            fTbColumn19.Visible = true;
            fTbColumn19.Width = 2;
            fTbColumn20.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(4));
            fTbColumn20.Appearance = RalvoTia.styleAppearance.TS;
            fTbColumn20.Font = null;
            fTbColumn20.Visible = true;
            fTbColumn20.Width = 2;
            this.tbQuot.TSettings.Cols.Add(fTbColumn13);
            this.tbQuot.TSettings.Cols.Add(fTbColumn14);
            this.tbQuot.TSettings.Cols.Add(fTbColumn15);
            this.tbQuot.TSettings.Cols.Add(fTbColumn16);
            this.tbQuot.TSettings.Cols.Add(fTbColumn17);
            this.tbQuot.TSettings.Cols.Add(fTbColumn18);
            this.tbQuot.TSettings.Cols.Add(fTbColumn19);
            this.tbQuot.TSettings.Cols.Add(fTbColumn20);
            fTbRow4.Adjustment = RalvoTia.modeRowHeightAdjustment.FillBestFit;
            fTbRow4.Appearance = RalvoTia.styleAppearance.TS;
            fTbRow4.Height = 2;
            fTbRow4.Visible = true;
            this.tbQuot.TSettings.Rows.Add(fTbRow4);
            this.tbQuot.TxId = "@@#1011";
            this.tbQuot.TxIdValue = "";
            this.tbQuot.TxIOSeqNo = 0;
            this.tbQuot.TxMode = TorneNex.HTSTxMode.Sub;
            // 
            // panelAcc
            // 
            this.panelAcc.BackColor = System.Drawing.Color.White;
            this.panelAcc.Controls.Add(this.btnSetting);
            this.panelAcc.Controls.Add(this.btnToolbox);
            this.panelAcc.Controls.Add(this.btnRefresh);
            this.panelAcc.Controls.Add(this.btnSetOPwd);
            this.panelAcc.Controls.Add(this.btnLockAcno);
            this.panelAcc.Controls.Add(this.comboAcno);
            this.panelAcc.Location = new System.Drawing.Point(0, 0);
            this.panelAcc.Margin = new System.Windows.Forms.Padding(0);
            this.panelAcc.Name = "panelAcc";
            this.panelAcc.Size = new System.Drawing.Size(382, 24);
            this.panelAcc.TabIndex = 1;
            // 
            // btnSetting
            // 
            this.btnSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetting.AutoEllipsisEx = false;
            this.btnSetting.AutoZoom = false;
            this.btnSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSetting.CustomBackgroundColor = false;
            this.btnSetting.FocusedWithoutFrame = true;
            this.btnSetting.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetting.Location = new System.Drawing.Point(337, 0);
            this.btnSetting.Margin = new System.Windows.Forms.Padding(0);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSetting.SelectedEx = false;
            this.btnSetting.Size = new System.Drawing.Size(22, 22);
            this.btnSetting.TabIndex = 13;
            this.btnSetting.Text = "設定";
            this.btnSetting.TextAlignEx = RalvoTia.AxButtonTextAlignment.NW;
            this.btnSetting.ToolTipText = "";
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // btnToolbox
            // 
            this.btnToolbox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnToolbox.AutoEllipsisEx = false;
            this.btnToolbox.AutoZoom = false;
            this.btnToolbox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnToolbox.CustomBackgroundColor = false;
            this.btnToolbox.FocusedWithoutFrame = true;
            this.btnToolbox.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnToolbox.Location = new System.Drawing.Point(360, 0);
            this.btnToolbox.Margin = new System.Windows.Forms.Padding(0);
            this.btnToolbox.Name = "btnToolbox";
            this.btnToolbox.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnToolbox.SelectedEx = false;
            this.btnToolbox.Size = new System.Drawing.Size(22, 22);
            this.btnToolbox.TabIndex = 12;
            this.btnToolbox.TextAlignEx = RalvoTia.AxButtonTextAlignment.NW;
            this.btnToolbox.ToolTipText = "左右開闔";
            this.btnToolbox.UseVisualStyleBackColor = true;
            this.btnToolbox.Click += new System.EventHandler(this.btnToolbox_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.AutoEllipsisEx = false;
            this.btnRefresh.AutoZoom = false;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.CustomBackgroundColor = false;
            this.btnRefresh.FocusedWithoutFrame = true;
            this.btnRefresh.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.Location = new System.Drawing.Point(237, 0);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnRefresh.SelectedEx = false;
            this.btnRefresh.Size = new System.Drawing.Size(22, 22);
            this.btnRefresh.TabIndex = 14;
            this.btnRefresh.TextAlignEx = RalvoTia.AxButtonTextAlignment.NW;
            this.btnRefresh.ToolTipText = "重新查詢";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnSetOPwd
            // 
            this.btnSetOPwd.AutoEllipsisEx = false;
            this.btnSetOPwd.AutoZoom = false;
            this.btnSetOPwd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSetOPwd.CustomBackgroundColor = false;
            this.btnSetOPwd.FocusedWithoutFrame = true;
            this.btnSetOPwd.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetOPwd.Location = new System.Drawing.Point(214, 0);
            this.btnSetOPwd.Margin = new System.Windows.Forms.Padding(0);
            this.btnSetOPwd.Name = "btnSetOPwd";
            this.btnSetOPwd.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSetOPwd.SelectedEx = false;
            this.btnSetOPwd.Size = new System.Drawing.Size(22, 22);
            this.btnSetOPwd.TabIndex = 11;
            this.btnSetOPwd.TextAlignEx = RalvoTia.AxButtonTextAlignment.NW;
            this.btnSetOPwd.ToolTipText = "變更下單密碼";
            this.btnSetOPwd.UseVisualStyleBackColor = true;
            this.btnSetOPwd.Click += new System.EventHandler(this.btnSetOPwd_Click);
            // 
            // btnLockAcno
            // 
            this.btnLockAcno.AutoEllipsisEx = false;
            this.btnLockAcno.AutoZoom = false;
            this.btnLockAcno.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLockAcno.CustomBackgroundColor = false;
            this.btnLockAcno.FocusedWithoutFrame = true;
            this.btnLockAcno.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLockAcno.Location = new System.Drawing.Point(191, 0);
            this.btnLockAcno.Margin = new System.Windows.Forms.Padding(0);
            this.btnLockAcno.Name = "btnLockAcno";
            this.btnLockAcno.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnLockAcno.SelectedEx = false;
            this.btnLockAcno.Size = new System.Drawing.Size(22, 22);
            this.btnLockAcno.TabIndex = 10;
            this.btnLockAcno.TextAlignEx = RalvoTia.AxButtonTextAlignment.NW;
            this.btnLockAcno.ToolTipText = "鎖定目前帳號";
            this.btnLockAcno.UseVisualStyleBackColor = true;
            this.btnLockAcno.Click += new System.EventHandler(this.btnLockAcno_Click);
            // 
            // comboAcno
            // 
            this.comboAcno.Attributes = ((ulong)(0ul));
            this.comboAcno.AutoTrigger = false;
            this.comboAcno.AutoZoom = false;
            this.comboAcno.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboAcno.CustomBackgroundColor = false;
            this.comboAcno.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboAcno.DropDownHeight = 164;
            this.comboAcno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAcno.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.comboAcno.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboAcno.FormattingEnabled = true;
            this.comboAcno.IntegralHeight = false;
            this.comboAcno.ItemHeight = 16;
            this.comboAcno.Location = new System.Drawing.Point(0, 0);
            this.comboAcno.Margin = new System.Windows.Forms.Padding(0);
            this.comboAcno.Name = "comboAcno";
            this.comboAcno.Size = new System.Drawing.Size(190, 22);
            this.comboAcno.Skip = false;
            this.comboAcno.TabIndex = 9;
            this.comboAcno.ToUpper = true;
            this.comboAcno.TxId = "ACCNS";
            this.comboAcno.TxIOSeqNo = 0;
            this.comboAcno.TxLength = 0;
            this.comboAcno.TxMode = TorneNex.HTSTxMode.None;
            this.comboAcno.SelectedIndexChanged += new System.EventHandler(this.comboAcno_SelectedIndexChanged);
            // 
            // splitFlash
            // 
            this.splitFlash.BackColor = System.Drawing.Color.LightGray;
            this.splitFlash.DLLInitialLoad = true;
            this.splitFlash.Location = new System.Drawing.Point(0, 145);
            this.splitFlash.Margin = new System.Windows.Forms.Padding(0);
            this.splitFlash.Name = "splitFlash";
            this.splitFlash.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitFlash.Panel1
            // 
            this.splitFlash.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.splitFlash.Panel1.Controls.Add(this.Flash);
            this.splitFlash.Panel1Ex.AxForm = null;
            this.splitFlash.Panel1Ex.BackColorIndex = TorneNex.HTSColorIndex.TAXIS;
            this.splitFlash.Panel1Ex.DLL = "";
            this.splitFlash.Panel1Ex.Font = null;
            this.splitFlash.Panel1Ex.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.splitFlash.Panel1Ex.OptionParams = "";
            this.splitFlash.Panel1Ex.SymbSync = TorneNex.modeSymbSync.None;
            this.splitFlash.Panel1Ex.SymbSyncId = "";
            this.splitFlash.Panel1Ex.SymbSyncMarket = TorneNex.SymbMarket.Tse;
            this.splitFlash.Panel1Ex.Tag = null;
            // 
            // splitFlash.Panel2
            // 
            this.splitFlash.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.splitFlash.Panel2Collapsed = true;
            this.splitFlash.Panel2Ex.AxForm = null;
            this.splitFlash.Panel2Ex.BackColorIndex = TorneNex.HTSColorIndex.TAXIS;
            this.splitFlash.Panel2Ex.DLL = "";
            this.splitFlash.Panel2Ex.Font = null;
            this.splitFlash.Panel2Ex.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.splitFlash.Panel2Ex.OptionParams = "";
            this.splitFlash.Panel2Ex.SymbSync = TorneNex.modeSymbSync.None;
            this.splitFlash.Panel2Ex.SymbSyncId = "";
            this.splitFlash.Panel2Ex.SymbSyncMarket = TorneNex.SymbMarket.Tse;
            this.splitFlash.Panel2Ex.Tag = null;
            this.splitFlash.Size = new System.Drawing.Size(382, 608);
            this.splitFlash.SplitterDistance = 410;
            this.splitFlash.SplitterWidth = 2;
            this.splitFlash.TabIndex = 6;
            // 
            // Flash
            // 
            this.Flash.Account = "";
            this.Flash.AutoZoom = TorneNex.HtsZoomApplyMode.Enabled;
            this.Flash.AxPopupMenuSetting = 0UL;
            this.Flash.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Flash.BackColorIndex = TorneNex.HTSColorIndex.TSAUTOCOLOR;
            this.Flash.DLL = "";
            this.Flash.DLLInitialLoad = true;
            this.Flash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Flash.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Flash.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Flash.FPrivileges = QuaraNo.FlashPrivilege.fpDefault;
            this.Flash.Function = QuaraNo.FlashFunc.Futures;
            this.Flash.Location = new System.Drawing.Point(0, 0);
            this.Flash.Margin = new System.Windows.Forms.Padding(0);
            this.Flash.Name = "Flash";
            this.Flash.OptionParams = "";
            this.Flash.PriceCenter = true;
            this.Flash.ProxyProp = 61;
            this.Flash.RTSSelfDispatch = false;
            this.Flash.RTSUpdateInterval = 50;
            this.Flash.Size = new System.Drawing.Size(382, 608);
            this.Flash.SymbSync = TorneNex.modeSymbSync.Local;
            this.Flash.SymbSyncCode = "";
            this.Flash.SymbSyncId = "@@@FlashOrder@@@";
            this.Flash.SymbSyncMarket = TorneNex.SymbMarket.TAIEX_FUT;
            this.Flash.SymbSyncMarketEx = TorneNex.SymbMarket.TAIEX_FUT;
            this.Flash.SysPalette = true;
            this.Flash.TabIndex = 5;
            this.Flash.TriggerMode = TorneNex.TriMode.Disabled_Directly;
            this.Flash.TxCode = "";
            this.Flash.TxPath = ((TorneNex.HTSTxPath)(0));
            this.Flash.TxState = ((byte)(2));
            this.Flash.Visible = false;
            this.Flash.onMarketSessionChanged += new QuaraNo.TAxMktSession.eventMarketSessionChanged(this.Flash_onMarketSessionChanged);
            this.Flash.onRptSummaryUpdate += new QuaraNo.TAxFlashGrid.eventRptSummaryUpdate(this.Flash_onRptSummaryUpdate);
            // 
            // btnChart
            // 
            this.btnChart.AutoEllipsisEx = false;
            this.btnChart.AutoZoom = false;
            this.btnChart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChart.CustomBackgroundColor = false;
            this.btnChart.FocusedWithoutFrame = true;
            this.btnChart.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnChart.Location = new System.Drawing.Point(105, 0);
            this.btnChart.Margin = new System.Windows.Forms.Padding(0);
            this.btnChart.Name = "btnChart";
            this.btnChart.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnChart.SelectedEx = false;
            this.btnChart.Size = new System.Drawing.Size(22, 22);
            this.btnChart.TabIndex = 11;
            this.btnChart.TextAlignEx = RalvoTia.AxButtonTextAlignment.NW;
            this.btnChart.ToolTipText = "迷你走勢圖";
            this.btnChart.UseVisualStyleBackColor = true;
            this.btnChart.Click += new System.EventHandler(this.btnChart_Click);
            // 
            // panelOrdSet
            // 
            this.panelOrdSet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.panelOrdSet.BackColorIndex = HTSColorIndex.TAXIS;
            this.panelOrdSet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelOrdSet.Controls.Add(this.SplitRandom);
            this.panelOrdSet.Controls.Add(this.SplitQty);
            this.panelOrdSet.Controls.Add(this.PlaceNum);
            this.panelOrdSet.Controls.Add(this.PlaceTick);
            this.panelOrdSet.Controls.Add(this.Place);
            this.panelOrdSet.Controls.Add(this.PlaceBuy);
            this.panelOrdSet.Controls.Add(this.Radnom);
            this.panelOrdSet.Controls.Add(this.PlaceSell);
            this.panelOrdSet.Controls.Add(this.FixQty);
            this.panelOrdSet.Controls.Add(this.OSplit);
            this.panelOrdSet.Controls.Add(this.labPlaceTick);
            this.panelOrdSet.Controls.Add(this.labPlaceNum);
            this.panelOrdSet.Controls.Add(this.SplitNote);
            this.panelOrdSet.Controls.Add(this.PlaceOnce);
            this.panelOrdSet.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.panelOrdSet.Location = new System.Drawing.Point(0, 503);
            this.panelOrdSet.Margin = new System.Windows.Forms.Padding(0);
            this.panelOrdSet.Name = "panelOrdSet";
            this.panelOrdSet.ProxyProp = 0;
            this.panelOrdSet.RTSUpdateInterval = 50;
            this.panelOrdSet.Size = new System.Drawing.Size(156, 250);
            this.panelOrdSet.SysPalette = true;
            this.panelOrdSet.TabIndex = 10;
            this.panelOrdSet.TxCode = "";
            this.panelOrdSet.TxKey = ((byte)(0));
            this.panelOrdSet.TxPath = TorneNex.HTSTxPath.Internal;
            this.panelOrdSet.TxState = ((byte)(2));
            // 
            // SplitRandom
            // 
            this.SplitRandom.Enabled = false;
            this.SplitRandom.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SplitRandom.Location = new System.Drawing.Point(77, 145);
            this.SplitRandom.Margin = new System.Windows.Forms.Padding(0);
            this.SplitRandom.Maximum = new decimal(new int[] {
            110,
            0,
            0,
            0});
            this.SplitRandom.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SplitRandom.Name = "SplitRandom";
            this.SplitRandom.Size = new System.Drawing.Size(46, 23);
            this.SplitRandom.TabIndex = 24;
            this.SplitRandom.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SplitRandom.Visible = false;
            this.SplitRandom.ValueChanged += new System.EventHandler(this.SplitQty_ValueChanged);
            // 
            // SplitQty
            // 
            this.SplitQty.Enabled = false;
            this.SplitQty.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SplitQty.Location = new System.Drawing.Point(47, 121);
            this.SplitQty.Margin = new System.Windows.Forms.Padding(0);
            this.SplitQty.Maximum = new decimal(new int[] {
            499,
            0,
            0,
            0});
            this.SplitQty.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SplitQty.Name = "SplitQty";
            this.SplitQty.Size = new System.Drawing.Size(46, 23);
            this.SplitQty.TabIndex = 22;
            this.SplitQty.Value = new decimal(new int[] {
            499,
            0,
            0,
            0});
            this.SplitQty.Visible = false;
            this.SplitQty.ValueChanged += new System.EventHandler(this.SplitQty_ValueChanged);
            // 
            // PlaceNum
            // 
            this.PlaceNum.Enabled = false;
            this.PlaceNum.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PlaceNum.Location = new System.Drawing.Point(33, 49);
            this.PlaceNum.Margin = new System.Windows.Forms.Padding(0);
            this.PlaceNum.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.PlaceNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.PlaceNum.Name = "PlaceNum";
            this.PlaceNum.Size = new System.Drawing.Size(40, 23);
            this.PlaceNum.TabIndex = 18;
            this.PlaceNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // PlaceTick
            // 
            this.PlaceTick.Enabled = false;
            this.PlaceTick.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PlaceTick.Location = new System.Drawing.Point(33, 25);
            this.PlaceTick.Margin = new System.Windows.Forms.Padding(0);
            this.PlaceTick.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.PlaceTick.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.PlaceTick.Name = "PlaceTick";
            this.PlaceTick.Size = new System.Drawing.Size(40, 23);
            this.PlaceTick.TabIndex = 16;
            this.PlaceTick.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // Place
            // 
            this.Place.AutoSize = true;
            this.Place.AutoZoom = false;
            this.Place.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Place.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Place.ForeColorIndex = TorneNex.HTSColorIndex.ADJ;
            this.Place.Location = new System.Drawing.Point(2, 2);
            this.Place.Margin = new System.Windows.Forms.Padding(0);
            this.Place.Name = "Place";
            this.Place.Size = new System.Drawing.Size(58, 23);
            this.Place.TabIndex = 12;
            this.Place.Text = "鋪價";
            this.Place.UseVisualStyleBackColor = true;
            this.Place.CheckedChanged += new System.EventHandler(this.Place_CheckedChanged);
            // 
            // PlaceBuy
            // 
            this.PlaceBuy.AutoSize = true;
            this.PlaceBuy.AutoZoom = false;
            this.PlaceBuy.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.PlaceBuy.Checked = true;
            this.PlaceBuy.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PlaceBuy.Enabled = false;
            this.PlaceBuy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.PlaceBuy.ForeColorIndex = TorneNex.HTSColorIndex.ADJ;
            this.PlaceBuy.Location = new System.Drawing.Point(60, 2);
            this.PlaceBuy.Margin = new System.Windows.Forms.Padding(0);
            this.PlaceBuy.Name = "PlaceBuy";
            this.PlaceBuy.Size = new System.Drawing.Size(43, 23);
            this.PlaceBuy.TabIndex = 13;
            this.PlaceBuy.Text = "買";
            this.PlaceBuy.UseVisualStyleBackColor = true;
            this.PlaceBuy.CheckedChanged += new System.EventHandler(this.PlaceBS_CheckedChanged);
            // 
            // Radnom
            // 
            this.Radnom.AutoSize = true;
            this.Radnom.AutoZoom = false;
            this.Radnom.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.Radnom.Enabled = false;
            this.Radnom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Radnom.ForeColorIndex = TorneNex.HTSColorIndex.ADJ;
            this.Radnom.Location = new System.Drawing.Point(10, 146);
            this.Radnom.Margin = new System.Windows.Forms.Padding(0);
            this.Radnom.Name = "Radnom";
            this.Radnom.Size = new System.Drawing.Size(139, 23);
            this.Radnom.TabIndex = 23;
            this.Radnom.Text = "亂數拆             筆";
            this.Radnom.UseVisualStyleBackColor = true;
            this.Radnom.Visible = false;
            this.Radnom.CheckedChanged += new System.EventHandler(this.SplitMode_CheckedChanged);
            // 
            // PlaceSell
            // 
            this.PlaceSell.AutoSize = true;
            this.PlaceSell.AutoZoom = false;
            this.PlaceSell.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.PlaceSell.Checked = true;
            this.PlaceSell.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PlaceSell.Enabled = false;
            this.PlaceSell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.PlaceSell.ForeColorIndex = TorneNex.HTSColorIndex.ADJ;
            this.PlaceSell.Location = new System.Drawing.Point(103, 2);
            this.PlaceSell.Margin = new System.Windows.Forms.Padding(0);
            this.PlaceSell.Name = "PlaceSell";
            this.PlaceSell.Size = new System.Drawing.Size(43, 23);
            this.PlaceSell.TabIndex = 14;
            this.PlaceSell.Text = "賣";
            this.PlaceSell.UseVisualStyleBackColor = true;
            this.PlaceSell.CheckedChanged += new System.EventHandler(this.PlaceBS_CheckedChanged);
            // 
            // FixQty
            // 
            this.FixQty.AutoSize = true;
            this.FixQty.AutoZoom = false;
            this.FixQty.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.FixQty.Enabled = false;
            this.FixQty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.FixQty.ForeColorIndex = TorneNex.HTSColorIndex.ADJ;
            this.FixQty.Location = new System.Drawing.Point(10, 121);
            this.FixQty.Margin = new System.Windows.Forms.Padding(0);
            this.FixQty.Name = "FixQty";
            this.FixQty.Size = new System.Drawing.Size(139, 23);
            this.FixQty.TabIndex = 21;
            this.FixQty.Text = "每             張一筆";
            this.FixQty.UseVisualStyleBackColor = true;
            this.FixQty.Visible = false;
            this.FixQty.CheckedChanged += new System.EventHandler(this.SplitMode_CheckedChanged);
            // 
            // OSplit
            // 
            this.OSplit.AutoSize = true;
            this.OSplit.AutoZoom = false;
            this.OSplit.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.OSplit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.OSplit.ForeColorIndex = TorneNex.HTSColorIndex.ADJ;
            this.OSplit.Location = new System.Drawing.Point(2, 98);
            this.OSplit.Margin = new System.Windows.Forms.Padding(0);
            this.OSplit.Name = "OSplit";
            this.OSplit.Size = new System.Drawing.Size(144, 23);
            this.OSplit.TabIndex = 20;
            this.OSplit.Text = "拆單 (上限110筆)";
            this.OSplit.UseVisualStyleBackColor = true;
            this.OSplit.Visible = false;
            this.OSplit.CheckedChanged += new System.EventHandler(this.OSplit_CheckedChanged);
            // 
            // labPlaceTick
            // 
            this.labPlaceTick.Angle = 0F;
            this.labPlaceTick.Attributes = ((ulong)(0ul));
            this.labPlaceTick.AutoSize = true;
            this.labPlaceTick.AutoZoom = false;
            this.labPlaceTick.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.labPlaceTick.Enabled = false;
            this.labPlaceTick.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labPlaceTick.ForeColorIndex = TorneNex.HTSColorIndex.ADJ;
            this.labPlaceTick.Gradient = 0;
            this.labPlaceTick.Location = new System.Drawing.Point(10, 27);
            this.labPlaceTick.Margin = new System.Windows.Forms.Padding(0);
            this.labPlaceTick.Name = "labPlaceTick";
            this.labPlaceTick.RawData = "";
            this.labPlaceTick.RtsShowyMode = TorneNex.HTSRtsShowyMode.CellFocus;
            this.labPlaceTick.Size = new System.Drawing.Size(137, 19);
            this.labPlaceTick.Skip = false;
            this.labPlaceTick.TabIndex = 15;
            this.labPlaceTick.Text = "隔            個 ticks，";
            this.labPlaceTick.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labPlaceTick.TxId = "";
            this.labPlaceTick.TxIOSeqNo = 0;
            this.labPlaceTick.TxLength = 0;
            this.labPlaceTick.TxMode = TorneNex.HTSTxMode.None;
            this.labPlaceTick.UnitFormat = "";
            // 
            // labPlaceNum
            // 
            this.labPlaceNum.Angle = 0F;
            this.labPlaceNum.Attributes = ((ulong)(0ul));
            this.labPlaceNum.AutoSize = true;
            this.labPlaceNum.AutoZoom = false;
            this.labPlaceNum.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.labPlaceNum.Enabled = false;
            this.labPlaceNum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labPlaceNum.ForeColorIndex = TorneNex.HTSColorIndex.ADJ;
            this.labPlaceNum.Gradient = 0;
            this.labPlaceNum.Location = new System.Drawing.Point(10, 51);
            this.labPlaceNum.Margin = new System.Windows.Forms.Padding(0);
            this.labPlaceNum.Name = "labPlaceNum";
            this.labPlaceNum.RawData = "";
            this.labPlaceNum.RtsShowyMode = TorneNex.HTSRtsShowyMode.CellFocus;
            this.labPlaceNum.Size = new System.Drawing.Size(87, 19);
            this.labPlaceNum.Skip = false;
            this.labPlaceNum.TabIndex = 17;
            this.labPlaceNum.Text = "鋪            筆";
            this.labPlaceNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labPlaceNum.TxId = "";
            this.labPlaceNum.TxIOSeqNo = 0;
            this.labPlaceNum.TxLength = 0;
            this.labPlaceNum.TxMode = TorneNex.HTSTxMode.None;
            this.labPlaceNum.UnitFormat = "";
            // 
            // SplitNote
            // 
            this.SplitNote.Angle = 0F;
            this.SplitNote.Attributes = ((ulong)(0ul));
            this.SplitNote.AutoSize = true;
            this.SplitNote.AutoZoom = false;
            this.SplitNote.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.SplitNote.Enabled = false;
            this.SplitNote.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.SplitNote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.SplitNote.ForeColorIndex = TorneNex.HTSColorIndex.ADJ;
            this.SplitNote.Gradient = 0;
            this.SplitNote.Location = new System.Drawing.Point(14, 167);
            this.SplitNote.Margin = new System.Windows.Forms.Padding(0);
            this.SplitNote.Name = "SplitNote";
            this.SplitNote.RawData = "";
            this.SplitNote.RtsShowyMode = TorneNex.HTSRtsShowyMode.CellFocus;
            this.SplitNote.Size = new System.Drawing.Size(139, 34);
            this.SplitNote.Skip = false;
            this.SplitNote.TabIndex = 25;
            this.SplitNote.Text = "※ 當張數低於筆數時，\r\n　直接以單筆送出";
            this.SplitNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SplitNote.TxId = "";
            this.SplitNote.TxIOSeqNo = 0;
            this.SplitNote.TxLength = 0;
            this.SplitNote.TxMode = TorneNex.HTSTxMode.None;
            this.SplitNote.UnitFormat = "";
            this.SplitNote.Visible = false;
            // 
            // PlaceOnce
            // 
            this.PlaceOnce.AutoSize = true;
            this.PlaceOnce.AutoZoom = false;
            this.PlaceOnce.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.PlaceOnce.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.PlaceOnce.ForeColorIndex = TorneNex.HTSColorIndex.ADJ;
            this.PlaceOnce.Location = new System.Drawing.Point(2, 74);
            this.PlaceOnce.Margin = new System.Windows.Forms.Padding(0);
            this.PlaceOnce.Name = "PlaceOnce";
            this.PlaceOnce.Size = new System.Drawing.Size(103, 23);
            this.PlaceOnce.TabIndex = 26;
            this.PlaceOnce.Text = "一次性鋪價";
            this.PlaceOnce.UseVisualStyleBackColor = true;
            this.PlaceOnce.CheckedChanged += new System.EventHandler(this.PlaceOnce_CheckedChanged);
            // 
            // OrdSet
            // 
            this.OrdSet.AutoEllipsisEx = false;
            this.OrdSet.AutoZoom = false;
            this.OrdSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.OrdSet.CustomBackgroundColor = false;
            this.OrdSet.FocusedWithoutFrame = true;
            this.OrdSet.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.OrdSet.Location = new System.Drawing.Point(0, 24);
            this.OrdSet.Margin = new System.Windows.Forms.Padding(0);
            this.OrdSet.Name = "OrdSet";
            this.OrdSet.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.OrdSet.SelectedEx = false;
            this.OrdSet.Size = new System.Drawing.Size(34, 22);
            this.OrdSet.TabIndex = 9;
            this.OrdSet.Text = "下單";
            this.OrdSet.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.OrdSet.ToolTipText = "";
            this.OrdSet.UseVisualStyleBackColor = true;
            this.OrdSet.Click += new System.EventHandler(this.ToolPanel_Click);
            // 
            // panelLayout
            // 
            this.panelLayout.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.panelLayout.BackColorIndex = HTSColorIndex.TAXIS;
            this.panelLayout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLayout.Controls.Add(this.cbZoneMsgTop);
            this.panelLayout.Controls.Add(this.cbZoneCalcMargin);
            this.panelLayout.Controls.Add(this.cbZoneFunc);
            this.panelLayout.Controls.Add(this.cbZoneDDtl);
            this.panelLayout.Controls.Add(this.cbZoneOQtyEx);
            this.panelLayout.Controls.Add(this.cbZoneOQty);
            this.panelLayout.Controls.Add(this.cbZoneOknd);
            this.panelLayout.Controls.Add(this.comboOILoc);
            this.panelLayout.Controls.Add(this.cbZoneOpenInterest);
            this.panelLayout.Controls.Add(this.cbZoneSymb);
            this.panelLayout.Controls.Add(this.cbZoneQuot);
            this.panelLayout.Controls.Add(this.cbZoneAcc);
            this.panelLayout.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.panelLayout.Location = new System.Drawing.Point(0, 48);
            this.panelLayout.Margin = new System.Windows.Forms.Padding(0);
            this.panelLayout.Name = "panelLayout";
            this.panelLayout.ProxyProp = 0;
            this.panelLayout.RTSUpdateInterval = 50;
            this.panelLayout.Size = new System.Drawing.Size(156, 455);
            this.panelLayout.SysPalette = true;
            this.panelLayout.TabIndex = 7;
            this.panelLayout.TxCode = "";
            this.panelLayout.TxKey = ((byte)(0));
            this.panelLayout.TxPath = TorneNex.HTSTxPath.Internal;
            this.panelLayout.TxState = ((byte)(2));
            // 
            // cbZoneMsgTop
            // 
            this.cbZoneMsgTop.AutoSize = true;
            this.cbZoneMsgTop.AutoZoom = false;
            this.cbZoneMsgTop.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.cbZoneMsgTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbZoneMsgTop.ForeColorIndex = TorneNex.HTSColorIndex.ADJ;
            this.cbZoneMsgTop.Location = new System.Drawing.Point(2, 391);
            this.cbZoneMsgTop.Margin = new System.Windows.Forms.Padding(0);
            this.cbZoneMsgTop.Name = "cbZoneMsgTop";
            this.cbZoneMsgTop.Size = new System.Drawing.Size(133, 23);
            this.cbZoneMsgTop.TabIndex = 30;
            this.cbZoneMsgTop.Text = "訊息列置於上方";
            this.cbZoneMsgTop.UseVisualStyleBackColor = true;
            this.cbZoneMsgTop.CheckedChanged += new System.EventHandler(this.cbZoneMsgTop_CheckedChanged);
            // 
            // cbZoneCalcMargin
            // 
            this.cbZoneCalcMargin.AutoSize = true;
            this.cbZoneCalcMargin.AutoZoom = false;
            this.cbZoneCalcMargin.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.cbZoneCalcMargin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbZoneCalcMargin.ForeColorIndex = TorneNex.HTSColorIndex.ADJ;
            this.cbZoneCalcMargin.Location = new System.Drawing.Point(2, 220);
            this.cbZoneCalcMargin.Margin = new System.Windows.Forms.Padding(0);
            this.cbZoneCalcMargin.Name = "cbZoneCalcMargin";
            this.cbZoneCalcMargin.Size = new System.Drawing.Size(88, 23);
            this.cbZoneCalcMargin.TabIndex = 28;
            this.cbZoneCalcMargin.Text = "預估保證金";
            this.cbZoneCalcMargin.UseVisualStyleBackColor = true;
            this.cbZoneCalcMargin.CheckedChanged += new System.EventHandler(this.ZonePanel_CheckedChanged);
            // 
            // cbZoneFunc
            // 
            this.cbZoneFunc.AutoSize = true;
            this.cbZoneFunc.AutoZoom = false;
            this.cbZoneFunc.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.cbZoneFunc.Checked = true;
            this.cbZoneFunc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbZoneFunc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbZoneFunc.ForeColorIndex = TorneNex.HTSColorIndex.ADJ;
            this.cbZoneFunc.Location = new System.Drawing.Point(2, 345);
            this.cbZoneFunc.Margin = new System.Windows.Forms.Padding(0);
            this.cbZoneFunc.Name = "cbZoneFunc";
            this.cbZoneFunc.Size = new System.Drawing.Size(88, 23);
            this.cbZoneFunc.TabIndex = 27;
            this.cbZoneFunc.Text = "功能頁籤";
            this.cbZoneFunc.UseVisualStyleBackColor = true;
            this.cbZoneFunc.CheckedChanged += new System.EventHandler(this.ZonePanel_CheckedChanged);
            // 
            // cbZoneDDtl
            // 
            this.cbZoneDDtl.AutoSize = true;
            this.cbZoneDDtl.AutoZoom = false;
            this.cbZoneDDtl.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.cbZoneDDtl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbZoneDDtl.ForeColorIndex = TorneNex.HTSColorIndex.ADJ;
            this.cbZoneDDtl.Location = new System.Drawing.Point(2, 368);
            this.cbZoneDDtl.Margin = new System.Windows.Forms.Padding(0);
            this.cbZoneDDtl.Name = "cbZoneDDtl";
            this.cbZoneDDtl.Size = new System.Drawing.Size(88, 23);
            this.cbZoneDDtl.TabIndex = 9;
            this.cbZoneDDtl.Text = "成交明細";
            this.cbZoneDDtl.UseVisualStyleBackColor = true;
            this.cbZoneDDtl.CheckedChanged += new System.EventHandler(this.cbZoneDDtl_CheckedChanged);
            // 
            // cbZoneOQtyEx
            // 
            this.cbZoneOQtyEx.AutoSize = true;
            this.cbZoneOQtyEx.AutoZoom = false;
            this.cbZoneOQtyEx.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.cbZoneOQtyEx.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbZoneOQtyEx.ForeColorIndex = TorneNex.HTSColorIndex.ADJ;
            this.cbZoneOQtyEx.Location = new System.Drawing.Point(2, 172);
            this.cbZoneOQtyEx.Margin = new System.Windows.Forms.Padding(0);
            this.cbZoneOQtyEx.Name = "cbZoneOQtyEx";
            this.cbZoneOQtyEx.Size = new System.Drawing.Size(143, 23);
            this.cbZoneOQtyEx.TabIndex = 8;
            this.cbZoneOQtyEx.Text = "委託數量(第二排)";
            this.cbZoneOQtyEx.UseVisualStyleBackColor = true;
            this.cbZoneOQtyEx.CheckedChanged += new System.EventHandler(this.ZonePanel_CheckedChanged);
            // 
            // cbZoneOQty
            // 
            this.cbZoneOQty.AutoSize = true;
            this.cbZoneOQty.AutoZoom = false;
            this.cbZoneOQty.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.cbZoneOQty.Checked = true;
            this.cbZoneOQty.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbZoneOQty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbZoneOQty.ForeColorIndex = TorneNex.HTSColorIndex.ADJ;
            this.cbZoneOQty.Location = new System.Drawing.Point(2, 148);
            this.cbZoneOQty.Margin = new System.Windows.Forms.Padding(0);
            this.cbZoneOQty.Name = "cbZoneOQty";
            this.cbZoneOQty.Size = new System.Drawing.Size(88, 23);
            this.cbZoneOQty.TabIndex = 7;
            this.cbZoneOQty.Text = "委託數量";
            this.cbZoneOQty.UseVisualStyleBackColor = true;
            this.cbZoneOQty.CheckedChanged += new System.EventHandler(this.ZonePanel_CheckedChanged);
            // 
            // cbZoneOknd
            // 
            this.cbZoneOknd.AutoSize = true;
            this.cbZoneOknd.AutoZoom = false;
            this.cbZoneOknd.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.cbZoneOknd.Checked = true;
            this.cbZoneOknd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbZoneOknd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbZoneOknd.ForeColorIndex = TorneNex.HTSColorIndex.ADJ;
            this.cbZoneOknd.Location = new System.Drawing.Point(2, 124);
            this.cbZoneOknd.Margin = new System.Windows.Forms.Padding(0);
            this.cbZoneOknd.Name = "cbZoneOknd";
            this.cbZoneOknd.Size = new System.Drawing.Size(133, 23);
            this.cbZoneOknd.TabIndex = 6;
            this.cbZoneOknd.Text = "委託類別及條件";
            this.cbZoneOknd.UseVisualStyleBackColor = true;
            this.cbZoneOknd.CheckedChanged += new System.EventHandler(this.ZonePanel_CheckedChanged);
            // 
            // comboOILoc
            // 
            this.comboOILoc.Attributes = ((ulong)(0ul));
            this.comboOILoc.AutoTrigger = false;
            this.comboOILoc.AutoZoom = false;
            this.comboOILoc.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboOILoc.CustomBackgroundColor = false;
            this.comboOILoc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboOILoc.DropDownHeight = 184;
            this.comboOILoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOILoc.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.comboOILoc.FormattingEnabled = true;
            this.comboOILoc.IntegralHeight = false;
            this.comboOILoc.ItemHeight = 18;
            taxComboItem10.code = "MT";
            taxComboItem10.image = null;
            taxComboItem10.name = "主區上方";
            taxComboItem10.tag = null;
            taxComboItem10.type = TorneNex.HTSMember.RichString;
            taxComboItem11.code = "MB";
            taxComboItem11.image = null;
            taxComboItem11.name = "主區下方";
            taxComboItem11.tag = null;
            taxComboItem11.type = TorneNex.HTSMember.RichString;
            taxComboItem12.code = "RT";
            taxComboItem12.image = null;
            taxComboItem12.name = "右區上方";
            taxComboItem12.tag = null;
            taxComboItem12.type = TorneNex.HTSMember.RichString;
            taxComboItem13.code = "RB";
            taxComboItem13.image = null;
            taxComboItem13.name = "右區下方";
            taxComboItem13.tag = null;
            taxComboItem13.type = TorneNex.HTSMember.RichString;
            this.comboOILoc.Items.AddRange(new object[] {
            taxComboItem10,
            taxComboItem11,
            taxComboItem12,
            taxComboItem13});
            this.comboOILoc.Location = new System.Drawing.Point(16, 319);
            this.comboOILoc.Margin = new System.Windows.Forms.Padding(0);
            this.comboOILoc.Name = "comboOILoc";
            this.comboOILoc.Size = new System.Drawing.Size(90, 24);
            this.comboOILoc.Skip = false;
            this.comboOILoc.TabIndex = 5;
            this.comboOILoc.ToUpper = true;
            this.comboOILoc.TxId = "";
            this.comboOILoc.TxIOSeqNo = 0;
            this.comboOILoc.TxLength = 0;
            this.comboOILoc.TxMode = TorneNex.HTSTxMode.None;
            this.comboOILoc.SelectedIndexChanged += new System.EventHandler(this.comboOILoc_SelectedIndexChanged);
            // 
            // cbZoneOpenInterest
            // 
            this.cbZoneOpenInterest.AutoSize = true;
            this.cbZoneOpenInterest.AutoZoom = false;
            this.cbZoneOpenInterest.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.cbZoneOpenInterest.Checked = true;
            this.cbZoneOpenInterest.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbZoneOpenInterest.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbZoneOpenInterest.ForeColorIndex = TorneNex.HTSColorIndex.ADJ;
            this.cbZoneOpenInterest.Location = new System.Drawing.Point(2, 270);
            this.cbZoneOpenInterest.Margin = new System.Windows.Forms.Padding(0);
            this.cbZoneOpenInterest.Name = "cbZoneOpenInterest";
            this.cbZoneOpenInterest.Size = new System.Drawing.Size(88, 23);
            this.cbZoneOpenInterest.TabIndex = 3;
            this.cbZoneOpenInterest.Text = "未平倉專區";
            this.cbZoneOpenInterest.UseVisualStyleBackColor = true;
            this.cbZoneOpenInterest.CheckedChanged += new System.EventHandler(this.cbZoneOpenInterest_CheckedChanged);
            // 
            // cbZoneSymb
            // 
            this.cbZoneSymb.AutoSize = true;
            this.cbZoneSymb.AutoZoom = false;
            this.cbZoneSymb.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.cbZoneSymb.Checked = true;
            this.cbZoneSymb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbZoneSymb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbZoneSymb.ForeColorIndex = TorneNex.HTSColorIndex.ADJ;
            this.cbZoneSymb.Location = new System.Drawing.Point(2, 50);
            this.cbZoneSymb.Margin = new System.Windows.Forms.Padding(0);
            this.cbZoneSymb.Name = "cbZoneSymb";
            this.cbZoneSymb.Size = new System.Drawing.Size(88, 23);
            this.cbZoneSymb.TabIndex = 2;
            this.cbZoneSymb.Text = "商品選擇";
            this.cbZoneSymb.UseVisualStyleBackColor = true;
            this.cbZoneSymb.CheckedChanged += new System.EventHandler(this.ZonePanel_CheckedChanged);
            // 
            // cbZoneQuot
            // 
            this.cbZoneQuot.AutoSize = true;
            this.cbZoneQuot.AutoZoom = false;
            this.cbZoneQuot.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.cbZoneQuot.Checked = true;
            this.cbZoneQuot.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbZoneQuot.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbZoneQuot.ForeColorIndex = TorneNex.HTSColorIndex.ADJ;
            this.cbZoneQuot.Location = new System.Drawing.Point(2, 26);
            this.cbZoneQuot.Margin = new System.Windows.Forms.Padding(0);
            this.cbZoneQuot.Name = "cbZoneQuot";
            this.cbZoneQuot.Size = new System.Drawing.Size(88, 23);
            this.cbZoneQuot.TabIndex = 1;
            this.cbZoneQuot.Text = "行情資訊";
            this.cbZoneQuot.UseVisualStyleBackColor = true;
            this.cbZoneQuot.CheckedChanged += new System.EventHandler(this.ZonePanel_CheckedChanged);
            // 
            // cbZoneAcc
            // 
            this.cbZoneAcc.AutoSize = true;
            this.cbZoneAcc.AutoZoom = false;
            this.cbZoneAcc.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.cbZoneAcc.Checked = true;
            this.cbZoneAcc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbZoneAcc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbZoneAcc.ForeColorIndex = TorneNex.HTSColorIndex.ADJ;
            this.cbZoneAcc.Location = new System.Drawing.Point(2, 2);
            this.cbZoneAcc.Margin = new System.Windows.Forms.Padding(0);
            this.cbZoneAcc.Name = "cbZoneAcc";
            this.cbZoneAcc.Size = new System.Drawing.Size(118, 23);
            this.cbZoneAcc.TabIndex = 0;
            this.cbZoneAcc.Text = "帳號及工具鈕";
            this.cbZoneAcc.UseVisualStyleBackColor = true;
            this.cbZoneAcc.CheckedChanged += new System.EventHandler(this.ZonePanel_CheckedChanged);
            // 
            // SmartFunc
            // 
            this.SmartFunc.AutoEllipsisEx = false;
            this.SmartFunc.AutoZoom = false;
            this.SmartFunc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SmartFunc.CustomBackgroundColor = false;
            this.SmartFunc.FocusedWithoutFrame = true;
            this.SmartFunc.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.SmartFunc.Location = new System.Drawing.Point(72, 24);
            this.SmartFunc.Margin = new System.Windows.Forms.Padding(0);
            this.SmartFunc.Name = "SmartFunc";
            this.SmartFunc.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.SmartFunc.SelectedEx = false;
            this.SmartFunc.Size = new System.Drawing.Size(34, 22);
            this.SmartFunc.TabIndex = 6;
            this.SmartFunc.Text = "觸價";
            this.SmartFunc.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.SmartFunc.ToolTipText = "";
            this.SmartFunc.UseVisualStyleBackColor = true;
            this.SmartFunc.Click += new System.EventHandler(this.ToolPanel_Click);
            // 
            // MyFavorite
            // 
            this.MyFavorite.AutoEllipsisEx = false;
            this.MyFavorite.AutoZoom = false;
            this.MyFavorite.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MyFavorite.CustomBackgroundColor = false;
            this.MyFavorite.FocusedWithoutFrame = true;
            this.MyFavorite.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.MyFavorite.Location = new System.Drawing.Point(33, 24);
            this.MyFavorite.Margin = new System.Windows.Forms.Padding(0);
            this.MyFavorite.Name = "MyFavorite";
            this.MyFavorite.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.MyFavorite.SelectedEx = false;
            this.MyFavorite.Size = new System.Drawing.Size(40, 22);
            this.MyFavorite.TabIndex = 5;
            this.MyFavorite.Text = "自/庫";
            this.MyFavorite.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.MyFavorite.ToolTipText = "";
            this.MyFavorite.UseVisualStyleBackColor = true;
            this.MyFavorite.Click += new System.EventHandler(this.ToolPanel_Click);
            // 
            // LayoutEx
            // 
            this.LayoutEx.AutoEllipsisEx = false;
            this.LayoutEx.AutoZoom = false;
            this.LayoutEx.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LayoutEx.CustomBackgroundColor = false;
            this.LayoutEx.FocusedWithoutFrame = true;
            this.LayoutEx.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.LayoutEx.Location = new System.Drawing.Point(105, 24);
            this.LayoutEx.Margin = new System.Windows.Forms.Padding(0);
            this.LayoutEx.Name = "LayoutEx";
            this.LayoutEx.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.LayoutEx.SelectedEx = false;
            this.LayoutEx.Size = new System.Drawing.Size(34, 22);
            this.LayoutEx.TabIndex = 4;
            this.LayoutEx.Text = "版面";
            this.LayoutEx.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.LayoutEx.ToolTipText = "";
            this.LayoutEx.UseVisualStyleBackColor = true;
            this.LayoutEx.Click += new System.EventHandler(this.ToolPanel_Click);
            // 
            // btnHawkeye
            // 
            this.btnHawkeye.AutoEllipsisEx = false;
            this.btnHawkeye.AutoZoom = false;
            this.btnHawkeye.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHawkeye.CustomBackgroundColor = false;
            this.btnHawkeye.FocusedWithoutFrame = true;
            this.btnHawkeye.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnHawkeye.Location = new System.Drawing.Point(84, 0);
            this.btnHawkeye.Margin = new System.Windows.Forms.Padding(0);
            this.btnHawkeye.Name = "btnHawkeye";
            this.btnHawkeye.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnHawkeye.SelectedEx = false;
            this.btnHawkeye.Size = new System.Drawing.Size(22, 22);
            this.btnHawkeye.TabIndex = 3;
            this.btnHawkeye.Text = "鷹";
            this.btnHawkeye.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.btnHawkeye.ToolTipText = "鷹眼通";
            this.btnHawkeye.UseVisualStyleBackColor = true;
            this.btnHawkeye.Click += new System.EventHandler(this.btnHawkeye_Click);
            // 
            // btnIncome
            // 
            this.btnIncome.AutoEllipsisEx = false;
            this.btnIncome.AutoZoom = false;
            this.btnIncome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIncome.CustomBackgroundColor = false;
            this.btnIncome.FocusedWithoutFrame = true;
            this.btnIncome.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnIncome.Location = new System.Drawing.Point(42, 0);
            this.btnIncome.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncome.Name = "btnIncome";
            this.btnIncome.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnIncome.SelectedEx = false;
            this.btnIncome.Size = new System.Drawing.Size(22, 22);
            this.btnIncome.TabIndex = 2;
            this.btnIncome.Text = "帳";
            this.btnIncome.TextAlignEx = RalvoTia.AxButtonTextAlignment.MC;
            this.btnIncome.ToolTipText = "帳務";
            this.btnIncome.UseVisualStyleBackColor = true;
            this.btnIncome.Click += new System.EventHandler(this.btnIncome_Click);
            // 
            // btnTA
            // 
            this.btnTA.AutoEllipsisEx = false;
            this.btnTA.AutoZoom = false;
            this.btnTA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTA.CustomBackgroundColor = false;
            this.btnTA.FocusedWithoutFrame = true;
            this.btnTA.Location = new System.Drawing.Point(21, 0);
            this.btnTA.Margin = new System.Windows.Forms.Padding(0);
            this.btnTA.Name = "btnTA";
            this.btnTA.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnTA.SelectedEx = false;
            this.btnTA.Size = new System.Drawing.Size(22, 22);
            this.btnTA.TabIndex = 1;
            this.btnTA.TextAlignEx = RalvoTia.AxButtonTextAlignment.NW;
            this.btnTA.ToolTipText = "技術分析";
            this.btnTA.UseVisualStyleBackColor = true;
            this.btnTA.Click += new System.EventHandler(this.btnTA_Click);
            // 
            // btnSetting2
            // 
            this.btnSetting2.AutoEllipsisEx = false;
            this.btnSetting2.AutoZoom = false;
            this.btnSetting2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSetting2.CustomBackgroundColor = false;
            this.btnSetting2.FocusedWithoutFrame = true;
            this.btnSetting2.Location = new System.Drawing.Point(0, 0);
            this.btnSetting2.Margin = new System.Windows.Forms.Padding(0);
            this.btnSetting2.Name = "btnSetting2";
            this.btnSetting2.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnSetting2.SelectedEx = false;
            this.btnSetting2.Size = new System.Drawing.Size(22, 22);
            this.btnSetting2.TabIndex = 0;
            this.btnSetting2.Text = "設定";
            this.btnSetting2.TextAlignEx = RalvoTia.AxButtonTextAlignment.NW;
            this.btnSetting2.ToolTipText = "";
            this.btnSetting2.UseVisualStyleBackColor = true;
            this.btnSetting2.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // timerStartup
            // 
            this.timerStartup.Interval = 10;
            this.timerStartup.Tick += new System.EventHandler(this.timerStartup_Tick);
            // 
            // timerMsg
            // 
            this.timerMsg.Interval = 5000;
            this.timerMsg.Tick += new System.EventHandler(this.timerMsg_Tick);
            // 
            // labMsg
            // 
            this.labMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labMsg.BackColor = System.Drawing.Color.White;
            this.labMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labMsg.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labMsg.Location = new System.Drawing.Point(0, 753);
            this.labMsg.Name = "labMsg";
            this.labMsg.Size = new System.Drawing.Size(540, 24);
            this.labMsg.TabIndex = 2;
            this.labMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timerActive
            // 
            this.timerActive.Interval = 1;
            this.timerActive.Tick += new System.EventHandler(this.timerActive_Tick);
            // 
            // labMsgEx
            // 
            this.labMsgEx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labMsgEx.Angle = 270F;
            this.labMsgEx.Attributes = ((ulong)(0ul));
            this.labMsgEx.AutoZoom = false;
            this.labMsgEx.BackColor = System.Drawing.Color.Red;
            this.labMsgEx.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
            this.labMsgEx.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labMsgEx.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.labMsgEx.ForeColorIndex = TorneNex.HTSColorIndex.ADJ;
            this.labMsgEx.Gradient = -100;
            this.labMsgEx.Location = new System.Drawing.Point(0, 753);
            this.labMsgEx.Margin = new System.Windows.Forms.Padding(0);
            this.labMsgEx.Name = "labMsgEx";
            this.labMsgEx.RawData = "";
            this.labMsgEx.RtsShowyMode = TorneNex.HTSRtsShowyMode.CellFocus;
            this.labMsgEx.Size = new System.Drawing.Size(540, 24);
            this.labMsgEx.Skip = false;
            this.labMsgEx.TabIndex = 9;
            this.labMsgEx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labMsgEx.TxId = "";
            this.labMsgEx.TxIOSeqNo = 0;
            this.labMsgEx.TxLength = 0;
            this.labMsgEx.TxMode = TorneNex.HTSTxMode.None;
            this.labMsgEx.UnitFormat = "";
            this.labMsgEx.Visible = false;
            // 
            // FFContainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColorIndex = TorneNex.HTSColorIndex.TSAUTOCOLOR;
            this.Controls.Add(this.labMsgEx);
            this.Controls.Add(this.labMsg);
            this.Controls.Add(this.splitMain);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "FFContainer";
            this.ProxyProp = 17;
            this.Size = new System.Drawing.Size(540, 777);
            this.SymbSyncMarket = TorneNex.SymbMarket.TAIEX_FUT;
            this.TxPath = ((TorneNex.HTSTxPath)(0));
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
            this.splitMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbCalcMargin)).EndInit();
            this.panelOQtyEx.ResumeLayout(false);
            this.panelFunc.ResumeLayout(false);
            this.panelFunc.PerformLayout();
            this.panelOQty.ResumeLayout(false);
            this.panelOknd.ResumeLayout(false);
            this.panelOknd.PerformLayout();
            this.panelSymb.ResumeLayout(false);
            this.labSymbName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbQuot)).EndInit();
            this.panelAcc.ResumeLayout(false);
            this.splitFlash.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitFlash)).EndInit();
            this.splitFlash.ResumeLayout(false);
            this.panelOrdSet.ResumeLayout(false);
            this.panelOrdSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitRandom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlaceNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlaceTick)).EndInit();
            this.panelLayout.ResumeLayout(false);
            this.panelLayout.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
