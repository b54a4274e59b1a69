/*
 * Builds the screen's layout. At the top are an account combo and Excel and refresh buttons. Below
 * them sits CoverGrid, a read-only grid of 19 columns, with a bottom panel holding a message, the
 * query time, a currency choice and profit totals. A hidden three-column profitGrid and hidden
 * userID and errc labels complete it. Button, combo and menu events and the form's onBeforeTxSend
 * and onAfterTxReceive hooks are wired to handlers in the other partial file. CoverGrid's first
 * three columns are hidden, but the receive handler reads them by index 0 to 2 as currency, profit
 * and fee, so their order in AddRange matters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace TX_ForeignCoverDayQuery {
	partial class TX_ForeignCoverDayQuery {
		/// <summary> 
		/// 設計工具所需的變數。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 清除任何使用中的資源。
		/// </summary>
		/// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
		protected override void Dispose(bool disposing) {
			// components holds menuCover, which was created with this.components, so disposing it
			// releases the context menu.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 元件設計工具產生的程式碼

		/// <summary> 
		/// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
		/// 這個方法的內容。
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new TorneNex.HTSZoomBase.BaseFontInfo();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo5 = new TorneNex.HTSZoomBase.BaseFontInfo();
			DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new TorneNex.HTSZoomBase.BaseFontInfo();
			DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new TorneNex.HTSZoomBase.BaseFontInfo();
			DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new TorneNex.HTSZoomBase.BaseFontInfo();
			DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
			DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
			DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo11 = new TorneNex.HTSZoomBase.BaseFontInfo();
			DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo12 = new TorneNex.HTSZoomBase.BaseFontInfo();
			DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo13 = new TorneNex.HTSZoomBase.BaseFontInfo();
			DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo14 = new TorneNex.HTSZoomBase.BaseFontInfo();
			DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo15 = new TorneNex.HTSZoomBase.BaseFontInfo();
			DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo16 = new TorneNex.HTSZoomBase.BaseFontInfo();
			DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo17 = new TorneNex.HTSZoomBase.BaseFontInfo();
			DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo19 = new TorneNex.HTSZoomBase.BaseFontInfo();
			DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo20 = new TorneNex.HTSZoomBase.BaseFontInfo();
			DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo21 = new TorneNex.HTSZoomBase.BaseFontInfo();
			DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo22 = new TorneNex.HTSZoomBase.BaseFontInfo();
			DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo23 = new TorneNex.HTSZoomBase.BaseFontInfo();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo24 = new TorneNex.HTSZoomBase.BaseFontInfo();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo25 = new TorneNex.HTSZoomBase.BaseFontInfo();
			this.comboAcc = new RalvoTia.TAxComboBox();
			this.labAccn = new RalvoTia.TAxLabel();
			this.btnRefresh = new RalvoTia.TAxButton();
			this.btnExcel = new RalvoTia.TAxButton();
			this.CoverGrid = new RalvoTia.TAxGrid();
			this.col_TotalCur = new RalvoTia.TAxGridTextBoxColumn();
			this.col_TotalProfit = new RalvoTia.TAxGridTextBoxColumn();
			this.col_TotalFee = new RalvoTia.TAxGridTextBoxColumn();
			this.col_CBank = new RalvoTia.TAxGridTextBoxColumn();
			this.col_Symb = new RalvoTia.TAxGridTextBoxColumn();
			this.col_TDate = new RalvoTia.TAxGridTextBoxColumn();
			this.col_TDate_B = new RalvoTia.TAxGridTextBoxColumn();
			this.col_BSType = new RalvoTia.TAxGridTextBoxColumn();
			this.col_DPrc = new RalvoTia.TAxGridTextBoxColumn();
			this.col_DPrc_B = new RalvoTia.TAxGridTextBoxColumn();
			this.col_StrikePrc = new RalvoTia.TAxGridTextBoxColumn();
			this.col_Premium = new RalvoTia.TAxGridTextBoxColumn();
			this.col_Premium_B = new RalvoTia.TAxGridTextBoxColumn();
			this.col_Qty = new RalvoTia.TAxGridTextBoxColumn();
			this.col_Income = new RalvoTia.TAxGridTextBoxColumn();
			this.col_Fee = new RalvoTia.TAxGridTextBoxColumn();
			this.col_OderNo = new RalvoTia.TAxGridTextBoxColumn();
			this.col_OderNo_B = new RalvoTia.TAxGridTextBoxColumn();
			this.col_Cur = new RalvoTia.TAxGridTextBoxColumn();
			this.menuCover = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.miFieldEditor = new System.Windows.Forms.ToolStripMenuItem();
			this.miExcel = new System.Windows.Forms.ToolStripMenuItem();
			this.panel1 = new System.Windows.Forms.Panel();
			this.netprofitValue = new System.Windows.Forms.Label();
			this.netprofitlabel = new System.Windows.Forms.Label();
			this.profitValue = new System.Windows.Forms.Label();
			this.profitlabel = new System.Windows.Forms.Label();
			this.currcomboBox = new System.Windows.Forms.ComboBox();
			this.currlabel = new System.Windows.Forms.Label();
			this.qtimeLabel = new System.Windows.Forms.Label();
			this.qtimeValue = new RalvoTia.TAxLabel();
			this.emsg = new RalvoTia.TAxLabel();
			this.errc = new RalvoTia.TAxLabel();
			this.userID = new RalvoTia.TAxLabel();
			this.profitGrid = new RalvoTia.TAxGrid();
			this.col_pro_cur = new RalvoTia.TAxGridTextBoxColumn();
			this.col_pro_profit = new RalvoTia.TAxGridTextBoxColumn();
			this.col_pro_netprofit = new RalvoTia.TAxGridTextBoxColumn();
			this.CoverGrid.BeginInit();
			this.menuCover.SuspendLayout();
			this.panel1.SuspendLayout();
			this.profitGrid.BeginInit();
			this.SuspendLayout();
			// 
			// comboAcc
			// 
			this.comboAcc.Attributes = ((ulong)(0ul));
			this.comboAcc.AutoTrigger = false;
			this.comboAcc.AutoZoom = false;
			this.comboAcc.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.comboAcc.CustomBackgroundColor = false;
			this.comboAcc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboAcc.DropDownHeight = 184;
			this.comboAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboAcc.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.comboAcc.FormattingEnabled = true;
			this.comboAcc.IntegralHeight = false;
			this.comboAcc.ItemHeight = 18;
			this.comboAcc.Location = new System.Drawing.Point(43, 0);
			this.comboAcc.Margin = new System.Windows.Forms.Padding(0);
			this.comboAcc.Name = "comboAcc";
			this.comboAcc.Size = new System.Drawing.Size(213, 24);
			this.comboAcc.Skip = false;
			this.comboAcc.TabIndex = 57;
			this.comboAcc.ToUpper = true;
			this.comboAcc.TxId = "ACCNF";
			this.comboAcc.TxIOSeqNo = 0;
			this.comboAcc.TxLength = 12;
			this.comboAcc.TxMode = TorneNex.HTSTxMode.ATTRIBUTE;
			this.comboAcc.SelectedIndexChanged += new System.EventHandler(this.comboAcc_SelectedIndexChanged);
			// 
			// labAccn
			// 
			this.labAccn.Angle = 0F;
			this.labAccn.Attributes = ((ulong)(0ul));
			this.labAccn.AutoZoom = false;
			this.labAccn.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.labAccn.ForeColor = System.Drawing.Color.FromArgb(255, ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labAccn.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
			this.labAccn.Gradient = TorneNex.HTSGradientStyle.NONE;
			this.labAccn.Location = new System.Drawing.Point(1, 1);
			this.labAccn.Margin = new System.Windows.Forms.Padding(0);
			this.labAccn.Name = "labAccn";
			this.labAccn.RawData = "";
			this.labAccn.RtsShowyMode = TorneNex.HTSRtsShowyMode.NONE;
			this.labAccn.Size = new System.Drawing.Size(42, 19);
			this.labAccn.Skip = false;
			this.labAccn.TabIndex = 56;
			this.labAccn.Text = "帳號:";
			this.labAccn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labAccn.TxId = "";
			this.labAccn.TxIOSeqNo = 0;
			this.labAccn.TxLength = 0;
			this.labAccn.TxMode = TorneNex.HTSTxMode.NONE;
			this.labAccn.UnitFormat = "";
			// 
			// btnRefresh
			// 
			this.btnRefresh.AutoEllipsisEx = false;
			this.btnRefresh.AutoZoom = false;
			this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnRefresh.CustomBackgroundColor = false;
			this.btnRefresh.FocusedWithoutFrame = true;
			this.btnRefresh.Location = new System.Drawing.Point(280, 0);
			this.btnRefresh.Margin = new System.Windows.Forms.Padding(0);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.SelectedBackColor = System.Drawing.Color.FromArgb(242, ((int)(((byte)(189)))), ((int)(((byte)(97)))));
			this.btnRefresh.SelectedEx = false;
			this.btnRefresh.Size = new System.Drawing.Size(26, 24);
			this.btnRefresh.TabIndex = 59;
			this.btnRefresh.Text = "重新查詢";
			this.btnRefresh.TextAlignEx = RalvoTia.AxButtonTextAlignment.CENTER;
			this.btnRefresh.ToolTipText = "";
			this.btnRefresh.UseVisualStyleBackColor = true;
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// btnExcel
			// 
			this.btnExcel.AutoEllipsisEx = false;
			this.btnExcel.AutoZoom = false;
			this.btnExcel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnExcel.CustomBackgroundColor = false;
			this.btnExcel.FocusedWithoutFrame = true;
			this.btnExcel.Location = new System.Drawing.Point(256, 0);
			this.btnExcel.Margin = new System.Windows.Forms.Padding(0);
			this.btnExcel.Name = "btnExcel";
			this.btnExcel.SelectedBackColor = System.Drawing.Color.FromArgb(242, ((int)(((byte)(189)))), ((int)(((byte)(97)))));
			this.btnExcel.SelectedEx = false;
			this.btnExcel.Size = new System.Drawing.Size(26, 24);
			this.btnExcel.TabIndex = 58;
			this.btnExcel.Text = "Excel";
			this.btnExcel.TextAlignEx = RalvoTia.AxButtonTextAlignment.CENTER;
			this.btnExcel.ToolTipText = "";
			this.btnExcel.UseVisualStyleBackColor = true;
			this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
			// 
			// CoverGrid
			// 
			this.CoverGrid.AllowUserToAddRows = false;
			this.CoverGrid.AllowUserToDeleteRows = false;
			this.CoverGrid.AllowUserToOrderColumns = true;
			this.CoverGrid.AllowUserToResizeRows = false;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
			this.CoverGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
			this.CoverGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
			this.CoverGrid.AutoZoom = true;
			this.CoverGrid.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
			this.CoverGrid.BackgroundColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.CoverGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.CoverGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
			this.CoverGrid.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
			this.CoverGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(0, 0, 255);
			dataGridViewCellStyle5.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.CoverGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.CoverGrid.ColumnHeadersHeight = 24;
			this.CoverGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_TotalCur,
            this.col_TotalProfit,
            this.col_TotalFee,
            this.col_CBank,
            this.col_Symb,
            this.col_TDate,
            this.col_TDate_B,
            this.col_BSType,
            this.col_DPrc,
            this.col_DPrc_B,
            this.col_StrikePrc,
            this.col_Premium,
            this.col_Premium_B,
            this.col_Qty,
            this.col_Income,
            this.col_Fee,
            this.col_OderNo,
            this.col_OderNo_B,
            this.col_Cur});
			this.CoverGrid.ContextMenuStrip = this.menuCover;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
			dataGridViewCellStyle6.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(0, 0, 128);
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.CoverGrid.DefaultCellStyle = dataGridViewCellStyle6;
			this.CoverGrid.DisplayCellSize = 50;
			this.CoverGrid.EnableHeadersVisualStyles = false;
			this.CoverGrid.EvenRowBackColorIndex = ((TorneNex.HTSColorIndex)(152));
			this.CoverGrid.FieldSettingExtName = "";
			this.CoverGrid.FillColumnsSize = true;
			this.CoverGrid.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.CoverGrid.GridColor = System.Drawing.Color.FromArgb(102, 102, 102);
			this.CoverGrid.HeadBackColorIndex = ((TorneNex.HTSColorIndex)(146));
			this.CoverGrid.HeadForeColorIndex = ((TorneNex.HTSColorIndex)(8));
			this.CoverGrid.KeepPrevPage = false;
			this.CoverGrid.Location = new System.Drawing.Point(1, 25);
			this.CoverGrid.Margin = new System.Windows.Forms.Padding(0);
			this.CoverGrid.MaxRows = 100;
			this.CoverGrid.MergeHeader.RowCount = 1;
			this.CoverGrid.MultiSelect = false;
			this.CoverGrid.Name = "CoverGrid";
			this.CoverGrid.OddRowBackColorIndex = ((TorneNex.HTSColorIndex)(151));
			this.CoverGrid.PageScroll = false;
			this.CoverGrid.PageUpReSend = true;
			this.CoverGrid.ReadOnly = true;
			this.CoverGrid.RowHeadersVisible = false;
			this.CoverGrid.RowHeadersWidth = 51;
			this.CoverGrid.RowTemplate.Height = 24;
			this.CoverGrid.RtsShowyMode = TorneNex.HTSRtsShowyMode.NONE;
			this.CoverGrid.RtsSymbolCode = "";
			this.CoverGrid.RtsUpdateMode = RalvoTia.HTSRtsMode.ALL;
			this.CoverGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.CoverGrid.SelectionStyle = TorneNex.HTSSelectionStyle.BACKGROUND;
			this.CoverGrid.Size = new System.Drawing.Size(1001, 361);
			this.CoverGrid.SortColName = "";
			this.CoverGrid.SortDir = ((byte)(0));
			this.CoverGrid.TabIndex = 60;
			this.CoverGrid.TxId = "";
			this.CoverGrid.TxIOSeqNo = 7;
			this.CoverGrid.TxMode = TorneNex.HTSTxMode.PLAY;
			this.CoverGrid.VisibleRows = 30;
			// 
			// col_TotalCur
			// 
			this.col_TotalCur.Adjustment = RalvoTia.modeColumnWidthAdjustment.FORMATSTRING;
			this.col_TotalCur.Attributes = ((ulong)(0ul));
			this.col_TotalCur.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_TotalCur.BaseFont = baseFontInfo3;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.col_TotalCur.DefaultCellStyle = dataGridViewCellStyle7;
			this.col_TotalCur.EditAttribute = TorneNex.HTSEditAttribute.ONLY_READ;
			this.col_TotalCur.ExcelHeaderText = "";
			this.col_TotalCur.Filter = "";
			this.col_TotalCur.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_TotalCur.HeaderImage = null;
			this.col_TotalCur.HeaderText = "總計用幣別";
			this.col_TotalCur.Name = "col_TotalCur";
			this.col_TotalCur.ReadOnly = true;
			this.col_TotalCur.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.col_TotalCur.RtsCode = false;
			this.col_TotalCur.Skip = false;
			this.col_TotalCur.TxId = "";
			this.col_TotalCur.TxIdMulti = "";
			this.col_TotalCur.TxLength = 3;
			this.col_TotalCur.Visible = false;
			this.col_TotalCur.Width = 102;
			// 
			// col_TotalProfit
			// 
			this.col_TotalProfit.Adjustment = RalvoTia.modeColumnWidthAdjustment.FORMATSTRING;
			this.col_TotalProfit.Attributes = ((ulong)(1ul));
			this.col_TotalProfit.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_TotalProfit.BaseFont = baseFontInfo4;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.col_TotalProfit.DefaultCellStyle = dataGridViewCellStyle8;
			this.col_TotalProfit.EditAttribute = TorneNex.HTSEditAttribute.ONLY_READ;
			this.col_TotalProfit.ExcelHeaderText = "";
			this.col_TotalProfit.Filter = "";
			this.col_TotalProfit.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_TotalProfit.HeaderImage = null;
			this.col_TotalProfit.HeaderText = "總計用損益";
			this.col_TotalProfit.Name = "col_TotalProfit";
			this.col_TotalProfit.ReadOnly = true;
			this.col_TotalProfit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.col_TotalProfit.RtsCode = false;
			this.col_TotalProfit.Skip = false;
			this.col_TotalProfit.TxId = "";
			this.col_TotalProfit.TxIdMulti = "";
			this.col_TotalProfit.TxLength = 14;
			this.col_TotalProfit.Visible = false;
			this.col_TotalProfit.Width = 102;
			// 
			// col_TotalFee
			// 
			this.col_TotalFee.Adjustment = RalvoTia.modeColumnWidthAdjustment.FORMATSTRING;
			this.col_TotalFee.Attributes = ((ulong)(1ul));
			this.col_TotalFee.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_TotalFee.BaseFont = baseFontInfo5;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.col_TotalFee.DefaultCellStyle = dataGridViewCellStyle9;
			this.col_TotalFee.EditAttribute = TorneNex.HTSEditAttribute.ONLY_READ;
			this.col_TotalFee.ExcelHeaderText = "";
			this.col_TotalFee.Filter = "";
			this.col_TotalFee.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_TotalFee.HeaderImage = null;
			this.col_TotalFee.HeaderText = "總計用手續費";
			this.col_TotalFee.Name = "col_TotalFee";
			this.col_TotalFee.ReadOnly = true;
			this.col_TotalFee.RtsCode = false;
			this.col_TotalFee.Skip = false;
			this.col_TotalFee.TxId = "";
			this.col_TotalFee.TxIdMulti = "";
			this.col_TotalFee.TxLength = 14;
			this.col_TotalFee.Visible = false;
			this.col_TotalFee.Width = 117;
			// 
			// col_CBank
			// 
			this.col_CBank.Adjustment = RalvoTia.modeColumnWidthAdjustment.FORMATSTRING;
			this.col_CBank.Attributes = ((ulong)(0ul));
			this.col_CBank.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_CBank.BaseFont = baseFontInfo6;
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.col_CBank.DefaultCellStyle = dataGridViewCellStyle10;
			this.col_CBank.EditAttribute = TorneNex.HTSEditAttribute.NONE;
			this.col_CBank.ExcelHeaderText = "";
			this.col_CBank.Filter = "";
			this.col_CBank.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_CBank.HeaderImage = null;
			this.col_CBank.HeaderText = "交易所";
			this.col_CBank.Name = "col_CBank";
			this.col_CBank.ReadOnly = true;
			this.col_CBank.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.col_CBank.RtsCode = false;
			this.col_CBank.Skip = false;
			this.col_CBank.TxId = "";
			this.col_CBank.TxIdMulti = "";
			this.col_CBank.TxLength = 24;
			this.col_CBank.Width = 71;
			// 
			// col_Symb
			// 
			this.col_Symb.Adjustment = RalvoTia.modeColumnWidthAdjustment.FORMATSTRING;
			this.col_Symb.Attributes = ((ulong)(0ul));
			this.col_Symb.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_Symb.BaseFont = baseFontInfo7;
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.col_Symb.DefaultCellStyle = dataGridViewCellStyle11;
			this.col_Symb.EditAttribute = TorneNex.HTSEditAttribute.NONE;
			this.col_Symb.ExcelHeaderText = "";
			this.col_Symb.Filter = "";
			this.col_Symb.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_Symb.HeaderImage = null;
			this.col_Symb.HeaderText = "平倉商品";
			this.col_Symb.Name = "col_Symb";
			this.col_Symb.ReadOnly = true;
			this.col_Symb.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.col_Symb.RtsCode = false;
			this.col_Symb.Skip = false;
			this.col_Symb.TxId = "";
			this.col_Symb.TxIdMulti = "";
			this.col_Symb.TxLength = 32;
			this.col_Symb.Width = 86;
			// 
			// col_TDate
			// 
			this.col_TDate.Adjustment = RalvoTia.modeColumnWidthAdjustment.FORMATSTRING;
			this.col_TDate.Attributes = ((ulong)(512ul));
			this.col_TDate.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_TDate.BaseFont = baseFontInfo8;
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.col_TDate.DefaultCellStyle = dataGridViewCellStyle12;
			this.col_TDate.EditAttribute = TorneNex.HTSEditAttribute.NONE;
			this.col_TDate.ExcelHeaderText = "";
			this.col_TDate.Filter = "";
			this.col_TDate.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_TDate.HeaderImage = null;
			this.col_TDate.HeaderText = "平倉日期";
			this.col_TDate.Name = "col_TDate";
			this.col_TDate.ReadOnly = true;
			this.col_TDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.col_TDate.RtsCode = false;
			this.col_TDate.Skip = false;
			this.col_TDate.TxId = "";
			this.col_TDate.TxIdMulti = "";
			this.col_TDate.TxLength = 8;
			this.col_TDate.Width = 86;
			// 
			// col_TDate_B
			// 
			this.col_TDate_B.Adjustment = RalvoTia.modeColumnWidthAdjustment.FORMATSTRING;
			this.col_TDate_B.Attributes = ((ulong)(512ul));
			this.col_TDate_B.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_TDate_B.BaseFont = baseFontInfo9;
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.col_TDate_B.DefaultCellStyle = dataGridViewCellStyle13;
			this.col_TDate_B.EditAttribute = TorneNex.HTSEditAttribute.NONE;
			this.col_TDate_B.ExcelHeaderText = "";
			this.col_TDate_B.Filter = "";
			this.col_TDate_B.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_TDate_B.HeaderImage = null;
			this.col_TDate_B.HeaderText = "被平倉日期";
			this.col_TDate_B.Name = "col_TDate_B";
			this.col_TDate_B.ReadOnly = true;
			this.col_TDate_B.RtsCode = false;
			this.col_TDate_B.Skip = false;
			this.col_TDate_B.TxId = "";
			this.col_TDate_B.TxIdMulti = "";
			this.col_TDate_B.TxLength = 8;
			this.col_TDate_B.Width = 102;
			// 
			// col_BSType
			// 
			this.col_BSType.Adjustment = RalvoTia.modeColumnWidthAdjustment.FORMATSTRING;
			this.col_BSType.Attributes = ((ulong)(0ul));
			this.col_BSType.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_BSType.BaseFont = baseFontInfo10;
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.col_BSType.DefaultCellStyle = dataGridViewCellStyle14;
			this.col_BSType.EditAttribute = TorneNex.HTSEditAttribute.NONE;
			this.col_BSType.ExcelHeaderText = "";
			this.col_BSType.Filter = "";
			this.col_BSType.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_BSType.HeaderImage = null;
			this.col_BSType.HeaderText = "平倉買賣別";
			this.col_BSType.Name = "col_BSType";
			this.col_BSType.ReadOnly = true;
			this.col_BSType.RtsCode = false;
			this.col_BSType.Skip = false;
			this.col_BSType.TxId = "";
			this.col_BSType.TxIdMulti = "";
			this.col_BSType.TxLength = 6;
			this.col_BSType.Width = 102;
			// 
			// col_DPrc
			// 
			this.col_DPrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.FORMATSTRING;
			this.col_DPrc.Attributes = ((ulong)(1ul));
			this.col_DPrc.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_DPrc.BaseFont = baseFontInfo11;
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.col_DPrc.DefaultCellStyle = dataGridViewCellStyle15;
			this.col_DPrc.EditAttribute = TorneNex.HTSEditAttribute.NONE;
			this.col_DPrc.ExcelHeaderText = "";
			this.col_DPrc.Filter = "";
			this.col_DPrc.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_DPrc.HeaderImage = null;
			this.col_DPrc.HeaderText = "平倉成交價";
			this.col_DPrc.Name = "col_DPrc";
			this.col_DPrc.ReadOnly = true;
			this.col_DPrc.RtsCode = false;
			this.col_DPrc.Skip = false;
			this.col_DPrc.TxId = "";
			this.col_DPrc.TxIdMulti = "";
			this.col_DPrc.TxLength = 13;
			this.col_DPrc.Width = 102;
			// 
			// col_DPrc_B
			// 
			this.col_DPrc_B.Adjustment = RalvoTia.modeColumnWidthAdjustment.FORMATSTRING;
			this.col_DPrc_B.Attributes = ((ulong)(1ul));
			this.col_DPrc_B.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_DPrc_B.BaseFont = baseFontInfo12;
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.col_DPrc_B.DefaultCellStyle = dataGridViewCellStyle16;
			this.col_DPrc_B.EditAttribute = TorneNex.HTSEditAttribute.NONE;
			this.col_DPrc_B.ExcelHeaderText = "";
			this.col_DPrc_B.Filter = "";
			this.col_DPrc_B.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_DPrc_B.HeaderImage = null;
			this.col_DPrc_B.HeaderText = "被平成交價";
			this.col_DPrc_B.Name = "col_DPrc_B";
			this.col_DPrc_B.ReadOnly = true;
			this.col_DPrc_B.RtsCode = false;
			this.col_DPrc_B.Skip = false;
			this.col_DPrc_B.TxId = "";
			this.col_DPrc_B.TxIdMulti = "";
			this.col_DPrc_B.TxLength = 13;
			this.col_DPrc_B.Width = 102;
			// 
			// col_StrikePrc
			// 
			this.col_StrikePrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.FORMATSTRING;
			this.col_StrikePrc.Attributes = ((ulong)(1ul));
			this.col_StrikePrc.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_StrikePrc.BaseFont = baseFontInfo13;
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.col_StrikePrc.DefaultCellStyle = dataGridViewCellStyle17;
			this.col_StrikePrc.EditAttribute = TorneNex.HTSEditAttribute.NONE;
			this.col_StrikePrc.ExcelHeaderText = "";
			this.col_StrikePrc.Filter = "";
			this.col_StrikePrc.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_StrikePrc.HeaderImage = null;
			this.col_StrikePrc.HeaderText = "平倉履約價";
			this.col_StrikePrc.Name = "col_StrikePrc";
			this.col_StrikePrc.ReadOnly = true;
			this.col_StrikePrc.RtsCode = false;
			this.col_StrikePrc.Skip = false;
			this.col_StrikePrc.TxId = "";
			this.col_StrikePrc.TxIdMulti = "";
			this.col_StrikePrc.TxLength = 13;
			this.col_StrikePrc.Width = 102;
			// 
			// col_Premium
			// 
			this.col_Premium.Adjustment = RalvoTia.modeColumnWidthAdjustment.FORMATSTRING;
			this.col_Premium.Attributes = ((ulong)(1ul));
			this.col_Premium.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_Premium.BaseFont = baseFontInfo14;
			dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.col_Premium.DefaultCellStyle = dataGridViewCellStyle18;
			this.col_Premium.EditAttribute = TorneNex.HTSEditAttribute.NONE;
			this.col_Premium.ExcelHeaderText = "";
			this.col_Premium.Filter = "";
			this.col_Premium.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_Premium.HeaderImage = null;
			this.col_Premium.HeaderText = "平倉權利金";
			this.col_Premium.Name = "col_Premium";
			this.col_Premium.ReadOnly = true;
			this.col_Premium.RtsCode = false;
			this.col_Premium.Skip = false;
			this.col_Premium.TxId = "";
			this.col_Premium.TxIdMulti = "";
			this.col_Premium.TxLength = 14;
			this.col_Premium.Visible = false;
			this.col_Premium.Width = 102;
			// 
			// col_Premium_B
			// 
			this.col_Premium_B.Adjustment = RalvoTia.modeColumnWidthAdjustment.FORMATSTRING;
			this.col_Premium_B.Attributes = ((ulong)(1ul));
			this.col_Premium_B.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_Premium_B.BaseFont = baseFontInfo15;
			dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.col_Premium_B.DefaultCellStyle = dataGridViewCellStyle19;
			this.col_Premium_B.EditAttribute = TorneNex.HTSEditAttribute.NONE;
			this.col_Premium_B.ExcelHeaderText = "";
			this.col_Premium_B.Filter = "";
			this.col_Premium_B.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_Premium_B.HeaderImage = null;
			this.col_Premium_B.HeaderText = "被平權利金";
			this.col_Premium_B.Name = "col_Premium_B";
			this.col_Premium_B.ReadOnly = true;
			this.col_Premium_B.RtsCode = false;
			this.col_Premium_B.Skip = false;
			this.col_Premium_B.TxId = "";
			this.col_Premium_B.TxIdMulti = "";
			this.col_Premium_B.TxLength = 14;
			this.col_Premium_B.Visible = false;
			this.col_Premium_B.Width = 102;
			// 
			// col_Qty
			// 
			this.col_Qty.Adjustment = RalvoTia.modeColumnWidthAdjustment.FORMATSTRING;
			this.col_Qty.Attributes = ((ulong)(0ul));
			this.col_Qty.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_Qty.BaseFont = baseFontInfo16;
			dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.col_Qty.DefaultCellStyle = dataGridViewCellStyle20;
			this.col_Qty.EditAttribute = TorneNex.HTSEditAttribute.NONE;
			this.col_Qty.ExcelHeaderText = "";
			this.col_Qty.Filter = "";
			this.col_Qty.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_Qty.HeaderImage = null;
			this.col_Qty.HeaderText = "平倉口數";
			this.col_Qty.Name = "col_Qty";
			this.col_Qty.ReadOnly = true;
			this.col_Qty.RtsCode = false;
			this.col_Qty.Skip = false;
			this.col_Qty.TxId = "";
			this.col_Qty.TxIdMulti = "";
			this.col_Qty.TxLength = 5;
			this.col_Qty.Width = 86;
			// 
			// col_Income
			// 
			this.col_Income.Adjustment = RalvoTia.modeColumnWidthAdjustment.FORMATSTRING;
			this.col_Income.Attributes = ((ulong)(1ul));
			this.col_Income.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_Income.BaseFont = baseFontInfo17;
			dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.col_Income.DefaultCellStyle = dataGridViewCellStyle21;
			this.col_Income.EditAttribute = TorneNex.HTSEditAttribute.NONE;
			this.col_Income.ExcelHeaderText = "";
			this.col_Income.Filter = "";
			this.col_Income.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_Income.HeaderImage = null;
			this.col_Income.HeaderText = "平倉損益";
			this.col_Income.Name = "col_Income";
			this.col_Income.ReadOnly = true;
			this.col_Income.RtsCode = false;
			this.col_Income.Skip = false;
			this.col_Income.TxId = "";
			this.col_Income.TxIdMulti = "";
			this.col_Income.TxLength = 14;
			this.col_Income.Width = 86;
			// 
			// col_Fee
			// 
			this.col_Fee.Adjustment = RalvoTia.modeColumnWidthAdjustment.FORMATSTRING;
			this.col_Fee.Attributes = ((ulong)(1ul));
			this.col_Fee.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_Fee.BaseFont = baseFontInfo19;
			dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.col_Fee.DefaultCellStyle = dataGridViewCellStyle22;
			this.col_Fee.EditAttribute = TorneNex.HTSEditAttribute.NONE;
			this.col_Fee.ExcelHeaderText = "";
			this.col_Fee.Filter = "";
			this.col_Fee.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_Fee.HeaderImage = null;
			this.col_Fee.HeaderText = "平倉手續費";
			this.col_Fee.Name = "col_Fee";
			this.col_Fee.ReadOnly = true;
			this.col_Fee.RtsCode = false;
			this.col_Fee.Skip = false;
			this.col_Fee.TxId = "";
			this.col_Fee.TxIdMulti = "";
			this.col_Fee.TxLength = 14;
			this.col_Fee.Width = 102;
			// 
			// col_OderNo
			// 
			this.col_OderNo.Adjustment = RalvoTia.modeColumnWidthAdjustment.FORMATSTRING;
			this.col_OderNo.Attributes = ((ulong)(0ul));
			this.col_OderNo.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_OderNo.BaseFont = baseFontInfo20;
			dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.col_OderNo.DefaultCellStyle = dataGridViewCellStyle23;
			this.col_OderNo.EditAttribute = TorneNex.HTSEditAttribute.NONE;
			this.col_OderNo.ExcelHeaderText = "";
			this.col_OderNo.Filter = "";
			this.col_OderNo.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_OderNo.HeaderImage = null;
			this.col_OderNo.HeaderText = "平倉電子單號";
			this.col_OderNo.Name = "col_OderNo";
			this.col_OderNo.ReadOnly = true;
			this.col_OderNo.RtsCode = false;
			this.col_OderNo.Skip = false;
			this.col_OderNo.TxId = "";
			this.col_OderNo.TxIdMulti = "";
			this.col_OderNo.TxLength = 20;
			this.col_OderNo.Width = 117;
			// 
			// col_OderNo_B
			// 
			this.col_OderNo_B.Adjustment = RalvoTia.modeColumnWidthAdjustment.FORMATSTRING;
			this.col_OderNo_B.Attributes = ((ulong)(0ul));
			this.col_OderNo_B.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_OderNo_B.BaseFont = baseFontInfo21;
			dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.col_OderNo_B.DefaultCellStyle = dataGridViewCellStyle24;
			this.col_OderNo_B.EditAttribute = TorneNex.HTSEditAttribute.NONE;
			this.col_OderNo_B.ExcelHeaderText = "";
			this.col_OderNo_B.Filter = "";
			this.col_OderNo_B.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_OderNo_B.HeaderImage = null;
			this.col_OderNo_B.HeaderText = "被平電子單號";
			this.col_OderNo_B.Name = "col_OderNo_B";
			this.col_OderNo_B.ReadOnly = true;
			this.col_OderNo_B.RtsCode = false;
			this.col_OderNo_B.Skip = false;
			this.col_OderNo_B.TxId = "";
			this.col_OderNo_B.TxIdMulti = "";
			this.col_OderNo_B.TxLength = 20;
			this.col_OderNo_B.Width = 117;
			// 
			// col_Cur
			// 
			this.col_Cur.Adjustment = RalvoTia.modeColumnWidthAdjustment.FORMATSTRING;
			this.col_Cur.Attributes = ((ulong)(0ul));
			this.col_Cur.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_Cur.BaseFont = baseFontInfo22;
			dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.col_Cur.DefaultCellStyle = dataGridViewCellStyle25;
			this.col_Cur.EditAttribute = TorneNex.HTSEditAttribute.NONE;
			this.col_Cur.ExcelHeaderText = "";
			this.col_Cur.Filter = "";
			this.col_Cur.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_Cur.HeaderImage = null;
			this.col_Cur.HeaderText = "幣別";
			this.col_Cur.Name = "col_Cur";
			this.col_Cur.ReadOnly = true;
			this.col_Cur.RtsCode = false;
			this.col_Cur.Skip = false;
			this.col_Cur.TxId = "";
			this.col_Cur.TxIdMulti = "";
			this.col_Cur.TxLength = 3;
			this.col_Cur.Width = 55;
			// 
			// menuCover
			// 
			this.menuCover.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.menuCover.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFieldEditor,
            this.miExcel});
			this.menuCover.Name = "menuPortfolio";
			this.menuCover.Size = new System.Drawing.Size(148, 52);
			this.menuCover.Text = "menuCover";
			// 
			// miFieldEditor
			// 
			this.miFieldEditor.Name = "miFieldEditor";
			this.miFieldEditor.Size = new System.Drawing.Size(147, 24);
			this.miFieldEditor.Text = "欄位編輯...";
			this.miFieldEditor.Click += new System.EventHandler(this.miFieldEditor_Click);
			// 
			// miExcel
			// 
			this.miExcel.Name = "miExcel";
			this.miExcel.Size = new System.Drawing.Size(147, 24);
			this.miExcel.Text = "匯出Excel";
			this.miExcel.Click += new System.EventHandler(this.miExcel_Click);
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.BackColor = System.Drawing.Color.Silver;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.netprofitValue);
			this.panel1.Controls.Add(this.netprofitlabel);
			this.panel1.Controls.Add(this.profitValue);
			this.panel1.Controls.Add(this.profitlabel);
			this.panel1.Controls.Add(this.currcomboBox);
			this.panel1.Controls.Add(this.currlabel);
			this.panel1.Controls.Add(this.qtimeLabel);
			this.panel1.Controls.Add(this.qtimeValue);
			this.panel1.Controls.Add(this.emsg);
			this.panel1.Location = new System.Drawing.Point(0, 387);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1000, 28);
			this.panel1.TabIndex = 69;
			// 
			// netprofitValue
			// 
			this.netprofitValue.Location = new System.Drawing.Point(891, 3);
			this.netprofitValue.Name = "netprofitValue";
			this.netprofitValue.Size = new System.Drawing.Size(106, 19);
			this.netprofitValue.TabIndex = 46;
			// 
			// netprofitlabel
			// 
			this.netprofitlabel.Location = new System.Drawing.Point(831, 3);
			this.netprofitlabel.Name = "netprofitlabel";
			this.netprofitlabel.Size = new System.Drawing.Size(54, 19);
			this.netprofitlabel.TabIndex = 45;
			this.netprofitlabel.Text = "淨損益";
			// 
			// profitValue
			// 
			this.profitValue.Location = new System.Drawing.Point(724, 3);
			this.profitValue.Name = "profitValue";
			this.profitValue.Size = new System.Drawing.Size(106, 19);
			this.profitValue.TabIndex = 44;
			// 
			// profitlabel
			// 
			this.profitlabel.AutoSize = true;
			this.profitlabel.Location = new System.Drawing.Point(679, 3);
			this.profitlabel.Name = "profitlabel";
			this.profitlabel.Size = new System.Drawing.Size(39, 19);
			this.profitlabel.TabIndex = 43;
			this.profitlabel.Text = "損益";
			// 
			// currcomboBox
			// 
			this.currcomboBox.FormattingEnabled = true;
			this.currcomboBox.Location = new System.Drawing.Point(567, -1);
			this.currcomboBox.Name = "currcomboBox";
			this.currcomboBox.Size = new System.Drawing.Size(86, 27);
			this.currcomboBox.TabIndex = 42;
			this.currcomboBox.SelectedIndexChanged += new System.EventHandler(this.currcomboBox_SelectedIndexChanged);
			// 
			// currlabel
			// 
			this.currlabel.AutoSize = true;
			this.currlabel.Location = new System.Drawing.Point(522, 1);
			this.currlabel.Name = "currlabel";
			this.currlabel.Size = new System.Drawing.Size(39, 19);
			this.currlabel.TabIndex = 41;
			this.currlabel.Text = "幣別";
			this.currlabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// qtimeLabel
			// 
			this.qtimeLabel.AutoSize = true;
			this.qtimeLabel.Location = new System.Drawing.Point(369, 1);
			this.qtimeLabel.Name = "qtimeLabel";
			this.qtimeLabel.Size = new System.Drawing.Size(69, 19);
			this.qtimeLabel.TabIndex = 25;
			this.qtimeLabel.Text = "查詢時間";
			this.qtimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// qtimeValue
			// 
			this.qtimeValue.Angle = 0F;
			this.qtimeValue.Attributes = ((ulong)(256ul));
			this.qtimeValue.AutoZoom = false;
			this.qtimeValue.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.qtimeValue.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
			this.qtimeValue.ForeColorIndex = ((TorneNex.HTSColorIndex)(94));
			this.qtimeValue.Gradient = TorneNex.HTSGradientStyle.NONE;
			this.qtimeValue.Location = new System.Drawing.Point(443, 4);
			this.qtimeValue.Margin = new System.Windows.Forms.Padding(0);
			this.qtimeValue.Name = "qtimeValue";
			this.qtimeValue.RawData = "";
			this.qtimeValue.RtsShowyMode = TorneNex.HTSRtsShowyMode.NONE;
			this.qtimeValue.Size = new System.Drawing.Size(85, 19);
			this.qtimeValue.Skip = false;
			this.qtimeValue.TabIndex = 2;
			this.qtimeValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.qtimeValue.TxId = "";
			this.qtimeValue.TxIOSeqNo = 6;
			this.qtimeValue.TxLength = 6;
			this.qtimeValue.TxMode = TorneNex.HTSTxMode.PLAY;
			this.qtimeValue.UnitFormat = "";
			// 
			// emsg
			// 
			this.emsg.Angle = 0F;
			this.emsg.Attributes = ((ulong)(0ul));
			this.emsg.AutoZoom = false;
			this.emsg.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.emsg.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
			this.emsg.ForeColorIndex = ((TorneNex.HTSColorIndex)(94));
			this.emsg.Gradient = TorneNex.HTSGradientStyle.NONE;
			this.emsg.Location = new System.Drawing.Point(5, 4);
			this.emsg.Margin = new System.Windows.Forms.Padding(0);
			this.emsg.Name = "emsg";
			this.emsg.RawData = "";
			this.emsg.RtsShowyMode = TorneNex.HTSRtsShowyMode.NONE;
			this.emsg.Size = new System.Drawing.Size(350, 19);
			this.emsg.Skip = false;
			this.emsg.TabIndex = 39;
			this.emsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.emsg.TxId = "";
			this.emsg.TxIOSeqNo = 5;
			this.emsg.TxLength = 60;
			this.emsg.TxMode = TorneNex.HTSTxMode.PLAY;
			this.emsg.UnitFormat = "";
			// 
			// errc
			// 
			this.errc.Angle = 0F;
			this.errc.Attributes = ((ulong)(0ul));
			this.errc.AutoSize = true;
			this.errc.AutoZoom = false;
			this.errc.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.errc.ForeColor = System.Drawing.Color.FromArgb(255, ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.errc.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
			this.errc.Gradient = TorneNex.HTSGradientStyle.NONE;
			this.errc.Location = new System.Drawing.Point(800, 191);
			this.errc.Margin = new System.Windows.Forms.Padding(0);
			this.errc.Name = "errc";
			this.errc.RawData = "";
			this.errc.RtsShowyMode = TorneNex.HTSRtsShowyMode.NONE;
			this.errc.Size = new System.Drawing.Size(36, 19);
			this.errc.Skip = false;
			this.errc.TabIndex = 72;
			this.errc.Text = "errc";
			this.errc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.errc.TxId = "";
			this.errc.TxIOSeqNo = 4;
			this.errc.TxLength = 4;
			this.errc.TxMode = TorneNex.HTSTxMode.PLAY;
			this.errc.UnitFormat = "";
			this.errc.Visible = false;
			// 
			// userID
			// 
			this.userID.Angle = 0F;
			this.userID.Attributes = ((ulong)(0ul));
			this.userID.AutoSize = true;
			this.userID.AutoZoom = false;
			this.userID.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.userID.ForeColor = System.Drawing.Color.FromArgb(255, ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.userID.ForeColorIndex = ((TorneNex.HTSColorIndex)(8));
			this.userID.Gradient = TorneNex.HTSGradientStyle.NONE;
			this.userID.Location = new System.Drawing.Point(800, 163);
			this.userID.Margin = new System.Windows.Forms.Padding(0);
			this.userID.Name = "userID";
			this.userID.RawData = "";
			this.userID.RtsShowyMode = TorneNex.HTSRtsShowyMode.NONE;
			this.userID.Size = new System.Drawing.Size(54, 19);
			this.userID.Skip = false;
			this.userID.TabIndex = 71;
			this.userID.Text = "userID";
			this.userID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.userID.TxId = "";
			this.userID.TxIOSeqNo = 3;
			this.userID.TxLength = 10;
			this.userID.TxMode = TorneNex.HTSTxMode.NONE;
			this.userID.UnitFormat = "";
			this.userID.Visible = false;
			// 
			// profitGrid
			// 
			this.profitGrid.AllowUserToAddRows = false;
			this.profitGrid.AllowUserToDeleteRows = false;
			this.profitGrid.AllowUserToOrderColumns = true;
			this.profitGrid.AllowUserToResizeRows = false;
			dataGridViewCellStyle26.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
			this.profitGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle26;
			this.profitGrid.AutoZoom = true;
			this.profitGrid.BackColorIndex = ((TorneNex.HTSColorIndex)(140));
			this.profitGrid.BackgroundColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.profitGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.profitGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
			this.profitGrid.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
			this.profitGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle27.BackColor = System.Drawing.Color.FromArgb(0, 0, 255);
			dataGridViewCellStyle27.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			dataGridViewCellStyle27.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.profitGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle27;
			this.profitGrid.ColumnHeadersHeight = 24;
			this.profitGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_pro_cur,
            this.col_pro_profit,
            this.col_pro_netprofit});
			dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle28.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
			dataGridViewCellStyle28.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			dataGridViewCellStyle28.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle28.SelectionBackColor = System.Drawing.Color.FromArgb(0, 0, 128);
			dataGridViewCellStyle28.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.profitGrid.DefaultCellStyle = dataGridViewCellStyle28;
			this.profitGrid.DisplayCellSize = 50;
			this.profitGrid.EnableHeadersVisualStyles = false;
			this.profitGrid.EvenRowBackColorIndex = ((TorneNex.HTSColorIndex)(152));
			this.profitGrid.FieldSettingExtName = "";
			this.profitGrid.FillColumnsSize = true;
			this.profitGrid.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.profitGrid.GridColor = System.Drawing.Color.FromArgb(102, 102, 102);
			this.profitGrid.HeadBackColorIndex = ((TorneNex.HTSColorIndex)(146));
			this.profitGrid.HeadForeColorIndex = ((TorneNex.HTSColorIndex)(8));
			this.profitGrid.KeepPrevPage = false;
			this.profitGrid.Location = new System.Drawing.Point(512, 163);
			this.profitGrid.Margin = new System.Windows.Forms.Padding(0);
			this.profitGrid.MaxRows = 100;
			this.profitGrid.MergeHeader.RowCount = 1;
			this.profitGrid.MultiSelect = false;
			this.profitGrid.Name = "profitGrid";
			this.profitGrid.OddRowBackColorIndex = ((TorneNex.HTSColorIndex)(151));
			this.profitGrid.PageScroll = false;
			this.profitGrid.PageUpReSend = true;
			this.profitGrid.RowHeadersVisible = false;
			this.profitGrid.RowTemplate.Height = 24;
			this.profitGrid.RtsShowyMode = TorneNex.HTSRtsShowyMode.NONE;
			this.profitGrid.RtsSymbolCode = "";
			this.profitGrid.RtsUpdateMode = RalvoTia.HTSRtsMode.ALL;
			this.profitGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.profitGrid.SelectionStyle = TorneNex.HTSSelectionStyle.BACKGROUND;
			this.profitGrid.Size = new System.Drawing.Size(240, 150);
			this.profitGrid.SortColName = "";
			this.profitGrid.SortDir = ((byte)(0));
			this.profitGrid.TabIndex = 73;
			this.profitGrid.TxId = "";
			this.profitGrid.TxIOSeqNo = 0;
			this.profitGrid.TxMode = TorneNex.HTSTxMode.NONE;
			this.profitGrid.Visible = false;
			this.profitGrid.VisibleRows = 30;
			// 
			// col_pro_cur
			// 
			this.col_pro_cur.Adjustment = RalvoTia.modeColumnWidthAdjustment.FORMATSTRING;
			this.col_pro_cur.Attributes = ((ulong)(0ul));
			this.col_pro_cur.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_pro_cur.BaseFont = baseFontInfo23;
			this.col_pro_cur.EditAttribute = TorneNex.HTSEditAttribute.NONE;
			this.col_pro_cur.ExcelHeaderText = "";
			this.col_pro_cur.Filter = "";
			this.col_pro_cur.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_pro_cur.HeaderImage = null;
			this.col_pro_cur.HeaderText = "幣別";
			this.col_pro_cur.Name = "col_pro_cur";
			this.col_pro_cur.RtsCode = false;
			this.col_pro_cur.Skip = false;
			this.col_pro_cur.TxId = "";
			this.col_pro_cur.TxIdMulti = "";
			this.col_pro_cur.TxLength = 30;
			this.col_pro_cur.Width = 74;
			// 
			// col_pro_profit
			// 
			this.col_pro_profit.Adjustment = RalvoTia.modeColumnWidthAdjustment.FORMATSTRING;
			this.col_pro_profit.Attributes = ((ulong)(1ul));
			this.col_pro_profit.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_pro_profit.BaseFont = baseFontInfo24;
			this.col_pro_profit.EditAttribute = TorneNex.HTSEditAttribute.NONE;
			this.col_pro_profit.ExcelHeaderText = "";
			this.col_pro_profit.Filter = "";
			this.col_pro_profit.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_pro_profit.HeaderImage = null;
			this.col_pro_profit.HeaderText = "損益";
			this.col_pro_profit.Name = "col_pro_profit";
			this.col_pro_profit.RtsCode = false;
			this.col_pro_profit.Skip = false;
			this.col_pro_profit.TxId = "";
			this.col_pro_profit.TxIdMulti = "";
			this.col_pro_profit.TxLength = 30;
			this.col_pro_profit.Width = 73;
			// 
			// col_pro_netprofit
			// 
			this.col_pro_netprofit.Adjustment = RalvoTia.modeColumnWidthAdjustment.FORMATSTRING;
			this.col_pro_netprofit.Attributes = ((ulong)(1ul));
			this.col_pro_netprofit.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_pro_netprofit.BaseFont = baseFontInfo25;
			this.col_pro_netprofit.EditAttribute = TorneNex.HTSEditAttribute.NONE;
			this.col_pro_netprofit.ExcelHeaderText = "";
			this.col_pro_netprofit.Filter = "";
			this.col_pro_netprofit.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.col_pro_netprofit.HeaderImage = null;
			this.col_pro_netprofit.HeaderText = "淨損益";
			this.col_pro_netprofit.Name = "col_pro_netprofit";
			this.col_pro_netprofit.RtsCode = false;
			this.col_pro_netprofit.Skip = false;
			this.col_pro_netprofit.TxId = "";
			this.col_pro_netprofit.TxIdMulti = "";
			this.col_pro_netprofit.TxLength = 30;
			this.col_pro_netprofit.Width = 89;
			// 
			// TX_ForeignCoverDayQuery
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoZoom = TorneNex.HtsZoomApplyMode.Player;
			this.AxPopupMenuSetting = ((ulong)(3ul));
			this.Controls.Add(this.profitGrid);
			this.Controls.Add(this.errc);
			this.Controls.Add(this.userID);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.CoverGrid);
			this.Controls.Add(this.btnRefresh);
			this.Controls.Add(this.btnExcel);
			this.Controls.Add(this.comboAcc);
			this.Controls.Add(this.labAccn);
			this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.Name = "TX_ForeignCoverDayQuery";
			this.Size = new System.Drawing.Size(1000, 415);
			this.TxCode = "pifo2003";
			this.TxPath = TorneNex.HTSTxPath.REDIS;
			this.onBeforeTxSend += new TorneNex.eventTxTransaction(this.TX_ForeignCover_onBeforeTxSend);
			this.onAfterTxReceive += new TorneNex.eventTxTransaction(this.TX_ForeignCover_onAfterTxReceive);
			this.CoverGrid.EndInit();
			this.menuCover.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.profitGrid.EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private TAxComboBox comboAcc;
		private TAxLabel labAccn;
		private TAxButton btnRefresh;
		private TAxButton btnExcel;
		private TAxGrid CoverGrid;
		private Panel panel1;
		private Label netprofitValue;
		private Label netprofitlabel;
		private Label profitValue;
		private Label profitlabel;
		private ComboBox currcomboBox;
		private Label currlabel;
		private Label qtimeLabel;
		private TAxLabel qtimeValue;
		private TAxLabel emsg;
		private TAxLabel errc;
		private TAxLabel userID;
		/// <summary>
		/// Hidden working grid, rebuilt after each reply, with one row per currency: currency,
		/// summed profit and summed net profit.
		/// </summary>
		private TAxGrid profitGrid;
		private TAxGridTextBoxColumn col_pro_cur;
		private TAxGridTextBoxColumn col_pro_profit;
		private TAxGridTextBoxColumn col_pro_netprofit;
		private ContextMenuStrip menuCover;
		private ToolStripMenuItem miFieldEditor;
		private ToolStripMenuItem miExcel;
		private TAxGridTextBoxColumn col_TotalCur;
		private TAxGridTextBoxColumn col_TotalProfit;
		private TAxGridTextBoxColumn col_TotalFee;
		private TAxGridTextBoxColumn col_CBank;
		private TAxGridTextBoxColumn col_Symb;
		private TAxGridTextBoxColumn col_TDate;
		private TAxGridTextBoxColumn col_TDate_B;
		private TAxGridTextBoxColumn col_BSType;
		private TAxGridTextBoxColumn col_DPrc;
		private TAxGridTextBoxColumn col_DPrc_B;
		private TAxGridTextBoxColumn col_StrikePrc;
		private TAxGridTextBoxColumn col_Premium;
		private TAxGridTextBoxColumn col_Premium_B;
		private TAxGridTextBoxColumn col_Qty;
		private TAxGridTextBoxColumn col_Income;
		private TAxGridTextBoxColumn col_Fee;
		private TAxGridTextBoxColumn col_OderNo;
		private TAxGridTextBoxColumn col_OderNo_B;
		private TAxGridTextBoxColumn col_Cur;
	}
}
