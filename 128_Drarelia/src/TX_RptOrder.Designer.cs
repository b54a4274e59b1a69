using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;
using TSAxConstants;

namespace TX_RptOrder
{
	public partial class TX_RptOrder : TAxForm
	{
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			TAxComboItem taxComboItem1 = new TAxComboItem();
			TAxComboItem taxComboItem2 = new TAxComboItem();
			TAxComboItem taxComboItem3 = new TAxComboItem();
			TAxComboItem taxComboItem4 = new TAxComboItem();
			TAxComboItem taxComboItem5 = new TAxComboItem();
			TAxComboItem taxComboItem6 = new TAxComboItem();
			TAxComboItem taxComboItem7 = new TAxComboItem();
			TAxComboItem taxComboItem8 = new TAxComboItem();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TX_RptOrder));
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo1 = new TorneNex.HTSZoomBase.BaseFontInfo();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new TorneNex.HTSZoomBase.BaseFontInfo();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new TorneNex.HTSZoomBase.BaseFontInfo();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo5 = new TorneNex.HTSZoomBase.BaseFontInfo();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new TorneNex.HTSZoomBase.BaseFontInfo();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new TorneNex.HTSZoomBase.BaseFontInfo();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo11 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo12 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo13 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo14 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo15 = new TorneNex.HTSZoomBase.BaseFontInfo();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo16 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo17 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo18 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo19 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo20 = new TorneNex.HTSZoomBase.BaseFontInfo();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo21 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo22 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo23 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo24 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
			comboAcc = new TAxComboBox();
			gridRpt = new TAxGrid();
			colCheck = new TAxGridExCheckBoxColumn();
			colCancel = new TAxGridImageColumn();
			colChgQty = new TAxGridImageColumn();
			colChgPrc = new TAxGridImageColumn();
			colTsmsg = new TAxGridTextBoxColumn();
			colAcc = new TAxGridTextBoxColumn();
			colSymName = new TAxGridTextBoxColumn();
			colKind = new TAxGridTextBoxColumn();
			colBS = new TAxGridTextBoxColumn();
			colOPrc = new TAxGridTextBoxColumn();
			colOQty = new TAxGridTextBoxColumn();
			colDQty = new TAxGridTextBoxColumn();
			colKQty = new TAxGridTextBoxColumn();
			colWQty = new TAxGridTextBoxColumn();
			colOdno = new TAxGridTextBoxColumn();
			colTDate = new TAxGridTextBoxColumn();
			colTTime = new TAxGridTextBoxColumn();
			colODate = new TAxGridTextBoxColumn();
			colOTime = new TAxGridTextBoxColumn();
			colOSrc = new TAxGridTextBoxColumn();
			colEMsg = new TAxGridTextBoxColumn();
			colAPrc = new TAxGridTextBoxColumn();
			colOSeq = new TAxGridTextBoxColumn();
			colRTime = new TAxGridTextBoxColumn();
			menuRpt = new ContextMenuStrip(this.components);
			miFieldEditor = new ToolStripMenuItem();
			miExcel = new ToolStripMenuItem();
			comboKind = new TAxComboBox();
			labKind = new TAxLabel();
			comboState = new TAxComboBox();
			btnDel = new TAxButton();
			btnRefresh = new TAxButton();
			comboAccEx = new TAxComboBox();
			labSymbName = new TAxLabel();
			btnSelSymb = new TAxButton();
			comboSymb = new TAxComboBox();
			cbSymb = new TAxCheckBox();
			btnField = new TAxButton();
			timerPopQue = new Timer(this.components);
			btnDeal = new TAxButton();
			btnNoneDeal = new TAxButton();
			btnAll = new TAxButton();
			labTime = new TAxLabel();
			dtEndTime = new DateTimePicker();
			dtStartTime = new DateTimePicker();
			cbTime = new TAxCheckBox();
			((System.ComponentModel.ISupportInitialize)gridRpt).BeginInit();
			menuRpt.SuspendLayout();
			this.SuspendLayout();
			// 
			// comboAcc
			// 
			this.comboAcc.Attributes = ((ulong)(0ul));
			this.comboAcc.AutoTrigger = false;
			this.comboAcc.AutoZoom = false;
			this.comboAcc.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.comboAcc.CustomBackgroundColor = false;
			this.comboAcc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboAcc.DropDownHeight = 184;
			this.comboAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboAcc.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.comboAcc.FormattingEnabled = true;
			this.comboAcc.IntegralHeight = false;
			this.comboAcc.ItemHeight = 18;
			this.comboAcc.Location = new System.Drawing.Point(0, 0);
			this.comboAcc.Margin = new System.Windows.Forms.Padding(0);
			this.comboAcc.Name = "comboAcc";
			this.comboAcc.Size = new System.Drawing.Size(240, 24);
			this.comboAcc.Skip = false;
			this.comboAcc.TabIndex = 0;
			this.comboAcc.ToUpper = true;
			this.comboAcc.TxId = "";
			this.comboAcc.TxIOSeqNo = 0;
			this.comboAcc.TxLength = 0;
			this.comboAcc.TxMode = ((TorneNex.HTSTxMode)(TorneNex.HTSTxMode.TxQuery));
			this.comboAcc.SelectedIndexChanged += new System.EventHandler(this.comboAcc_SelectedIndexChanged);
			// 
			// gridRpt
			// 
			this.gridRpt.AllowUserToAddRows = false;
			this.gridRpt.AllowUserToDeleteRows = false;
			this.gridRpt.AllowUserToOrderColumns = true;
			this.gridRpt.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
			this.gridRpt.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.gridRpt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gridRpt.AutoZoom = true;
			this.gridRpt.BackColorIndex = ((TorneNex.HTSColorIndex)(TSAxColorIndex.Custom_30_30_30));
			this.gridRpt.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.gridRpt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.gridRpt.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
			this.gridRpt.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
			this.gridRpt.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.gridRpt.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.gridRpt.ColumnHeadersHeight = 24;
			this.gridRpt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCheck,
            this.colCancel,
            this.colChgQty,
            this.colChgPrc,
            this.colTsmsg,
            this.colAcc,
            this.colSymName,
            this.colKind,
            this.colBS,
            this.colOPrc,
            this.colOQty,
            this.colDQty,
            this.colKQty,
            this.colWQty,
            this.colOdno,
            this.colTDate,
            this.colTTime,
            this.colODate,
            this.colOTime,
            this.colOSrc,
            this.colEMsg,
            this.colAPrc,
            this.colOSeq,
            this.colRTime});
			this.gridRpt.ContextMenuStrip = this.menuRpt;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.gridRpt.DefaultCellStyle = dataGridViewCellStyle3;
			this.gridRpt.EnableHeadersVisualStyles = false;
			this.gridRpt.EvenRowBackColorIndex = ((TorneNex.HTSColorIndex)(TSAxColorIndex.Custom_40_40_0));
			this.gridRpt.FieldSettingExtName = "";
			this.gridRpt.FillColumnsSize = true;
			this.gridRpt.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.gridRpt.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			this.gridRpt.HeadBackColorIndex = ((TorneNex.HTSColorIndex)(TSAxColorIndex.Custom_0_0_30));
			this.gridRpt.HeadForeColorIndex = TorneNex.HTSColorIndex.Silver;
			this.gridRpt.KeepPrevPage = false;
			this.gridRpt.Location = new System.Drawing.Point(0, 23);
			this.gridRpt.Margin = new System.Windows.Forms.Padding(0);
			this.gridRpt.MaxRows = 30;
			this.gridRpt.MergeHeader.RowCount = 1;
			this.gridRpt.MultiSelect = false;
			this.gridRpt.Name = "gridRpt";
			this.gridRpt.OddRowBackColorIndex = ((TorneNex.HTSColorIndex)(TSAxColorIndex.Custom_30_40_30));
			this.gridRpt.PageScroll = false;
			this.gridRpt.PageUpReSend = true;
			this.gridRpt.RowHeadersVisible = false;
			this.gridRpt.RowTemplate.Height = 24;
			this.gridRpt.RtsShowyMode = TorneNex.HTSRtsShowyMode.Value;
			this.gridRpt.RtsSymbolCode = "";
			this.gridRpt.RtsUpdateMode = RalvoTia.HTSRtsMode.SymbolMode;
			this.gridRpt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gridRpt.SelectionStyle = TorneNex.HTSSelectionStyle.RowSelection;
			this.gridRpt.Size = new System.Drawing.Size(1234, 342);
			this.gridRpt.SortColName = "";
			this.gridRpt.SortDir = ((byte)(0));
			this.gridRpt.TabIndex = 6;
			this.gridRpt.TxId = "";
			this.gridRpt.TxIOSeqNo = 0;
			this.gridRpt.TxMode = ((TorneNex.HTSTxMode)(TorneNex.HTSTxMode.TxQuery));
			this.gridRpt.VisibleRows = 30;
			this.gridRpt.onUserPaintContent += new RalvoTia.TAxTable.eventUserPaintContent(this.gridRpt_onUserPaintContent);
			this.gridRpt.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridRpt_CellClick);
			this.gridRpt.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridRpt_CellDoubleClick);
			this.gridRpt.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridRpt_CellMouseEnter);
			this.gridRpt.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridRpt_CellMouseLeave);
			// 
			// colCheck
			// 
			this.colCheck.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colCheck.BaseFont = baseFontInfo1;
			this.colCheck.Check = RalvoTia.CheckFlagEx.All;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			dataGridViewCellStyle4.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle3.NullValue")));
			this.colCheck.DefaultCellStyle = dataGridViewCellStyle4;
			this.colCheck.EditAttribute = ((int)(0ul));
			this.colCheck.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colCheck.Frozen = true;
			this.colCheck.HeaderImage = null;
			this.colCheck.HeaderText = "";
			this.colCheck.Name = "colCheck";
			this.colCheck.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colCheck.Skip = true;
			this.colCheck.TxCheckedValue = "Y";
			this.colCheck.TxLength = 0;
			this.colCheck.Width = 20;
			this.colCheck.WidthEx = 20;
			// 
			// colCancel
			// 
			this.colCancel.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colCancel.BaseFont = baseFontInfo2;
			this.colCancel.EditAttribute = ((int)(0ul));
			this.colCancel.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colCancel.Frozen = true;
			this.colCancel.HeaderImage = null;
			this.colCancel.HeaderText = "刪";
			this.colCancel.Name = "colCancel";
			this.colCancel.ReadOnly = true;
			this.colCancel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colCancel.Width = 29;
			// 
			// colChgQty
			// 
			this.colChgQty.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colChgQty.BaseFont = baseFontInfo3;
			this.colChgQty.EditAttribute = ((int)(0ul));
			this.colChgQty.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colChgQty.Frozen = true;
			this.colChgQty.HeaderImage = null;
			this.colChgQty.HeaderText = "改";
			this.colChgQty.Name = "colChgQty";
			this.colChgQty.ReadOnly = true;
			this.colChgQty.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colChgQty.Width = 29;
			// 
			// colChgPrc
			// 
			this.colChgPrc.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colChgPrc.BaseFont = baseFontInfo4;
			this.colChgPrc.EditAttribute = ((int)(0ul));
			this.colChgPrc.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colChgPrc.Frozen = true;
			this.colChgPrc.HeaderImage = null;
			this.colChgPrc.HeaderText = "改";
			this.colChgPrc.Name = "colChgPrc";
			this.colChgPrc.ReadOnly = true;
			this.colChgPrc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colChgPrc.Width = 29;
			// 
			// colTsmsg
			// 
			this.colTsmsg.Adjustment = RalvoTia.modeColumnWidthAdjustment.FitBoth;
			this.colTsmsg.Attributes = ((ulong)(0ul));
			this.colTsmsg.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colTsmsg.BaseFont = baseFontInfo5;
			this.colTsmsg.EditAttribute = ((int)(0ul));
			this.colTsmsg.ExcelHeaderText = "";
			this.colTsmsg.Filter = "";
			this.colTsmsg.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colTsmsg.HeaderImage = null;
			this.colTsmsg.HeaderText = "狀態";
			this.colTsmsg.Name = "colTsmsg";
			this.colTsmsg.ReadOnly = true;
			this.colTsmsg.RtsCode = false;
			this.colTsmsg.Skip = false;
			this.colTsmsg.TxId = "";
			this.colTsmsg.TxIdMulti = "";
			this.colTsmsg.TxLength = 0;
			this.colTsmsg.Width = 55;
			// 
			// colAcc
			// 
			this.colAcc.Adjustment = RalvoTia.modeColumnWidthAdjustment.FitBoth;
			this.colAcc.Attributes = ((ulong)(0ul));
			this.colAcc.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colAcc.BaseFont = baseFontInfo6;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.colAcc.DefaultCellStyle = dataGridViewCellStyle5;
			this.colAcc.EditAttribute = ((int)(0ul));
			this.colAcc.ExcelHeaderText = "";
			this.colAcc.Filter = "";
			this.colAcc.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colAcc.HeaderImage = null;
			this.colAcc.HeaderText = "帳號";
			this.colAcc.Name = "colAcc";
			this.colAcc.ReadOnly = true;
			this.colAcc.RtsCode = false;
			this.colAcc.Skip = false;
			this.colAcc.TxId = "";
			this.colAcc.TxIdMulti = "";
			this.colAcc.TxLength = 0;
			this.colAcc.Width = 55;
			// 
			// colSymName
			// 
			this.colSymName.Adjustment = RalvoTia.modeColumnWidthAdjustment.FitBoth;
			this.colSymName.Attributes = ((ulong)(0ul));
			this.colSymName.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colSymName.BaseFont = baseFontInfo7;
			this.colSymName.EditAttribute = ((int)(0ul));
			this.colSymName.ExcelHeaderText = "";
			this.colSymName.Filter = "";
			this.colSymName.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colSymName.HeaderImage = null;
			this.colSymName.HeaderText = "商品";
			this.colSymName.Name = "colSymName";
			this.colSymName.ReadOnly = true;
			this.colSymName.RtsCode = false;
			this.colSymName.Skip = false;
			this.colSymName.TxId = "";
			this.colSymName.TxIdMulti = "";
			this.colSymName.TxLength = 0;
			this.colSymName.Width = 55;
			// 
			// colKind
			// 
			this.colKind.Adjustment = RalvoTia.modeColumnWidthAdjustment.FitBoth;
			this.colKind.Attributes = ((ulong)(0ul));
			this.colKind.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colKind.BaseFont = baseFontInfo8;
			this.colKind.EditAttribute = ((int)(0ul));
			this.colKind.ExcelHeaderText = "";
			this.colKind.Filter = "";
			this.colKind.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colKind.HeaderImage = null;
			this.colKind.HeaderText = "種類";
			this.colKind.Name = "colKind";
			this.colKind.ReadOnly = true;
			this.colKind.RtsCode = false;
			this.colKind.Skip = false;
			this.colKind.TxId = "";
			this.colKind.TxIdMulti = "";
			this.colKind.TxLength = 0;
			this.colKind.Width = 55;
			// 
			// colBS
			// 
			this.colBS.Adjustment = RalvoTia.modeColumnWidthAdjustment.FitBoth;
			this.colBS.Attributes = ((ulong)(0ul));
			this.colBS.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colBS.BaseFont = baseFontInfo9;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.colBS.DefaultCellStyle = dataGridViewCellStyle6;
			this.colBS.EditAttribute = ((int)(0ul));
			this.colBS.ExcelHeaderText = "";
			this.colBS.Filter = "";
			this.colBS.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colBS.HeaderImage = null;
			this.colBS.HeaderText = "買賣別";
			this.colBS.Name = "colBS";
			this.colBS.ReadOnly = true;
			this.colBS.RtsCode = false;
			this.colBS.Skip = false;
			this.colBS.TxId = "";
			this.colBS.TxIdMulti = "";
			this.colBS.TxLength = 0;
			this.colBS.Width = 71;
			// 
			// colOPrc
			// 
			this.colOPrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.FitBoth;
			this.colOPrc.Attributes = ((ulong)(1ul));
			this.colOPrc.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colOPrc.BaseFont = baseFontInfo10;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colOPrc.DefaultCellStyle = dataGridViewCellStyle7;
			this.colOPrc.EditAttribute = ((int)(0ul));
			this.colOPrc.ExcelHeaderText = "";
			this.colOPrc.Filter = "";
			this.colOPrc.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colOPrc.HeaderImage = null;
			this.colOPrc.HeaderText = "委託價";
			this.colOPrc.Name = "colOPrc";
			this.colOPrc.ReadOnly = true;
			this.colOPrc.RtsCode = false;
			this.colOPrc.Skip = false;
			this.colOPrc.TxId = "124";
			this.colOPrc.TxIdMulti = "";
			this.colOPrc.TxLength = 0;
			this.colOPrc.Width = 71;
			// 
			// colOQty
			// 
			this.colOQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.FitBoth;
			this.colOQty.Attributes = ((ulong)(1ul));
			this.colOQty.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colOQty.BaseFont = baseFontInfo11;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colOQty.DefaultCellStyle = dataGridViewCellStyle8;
			this.colOQty.EditAttribute = ((int)(0ul));
			this.colOQty.ExcelHeaderText = "";
			this.colOQty.Filter = "";
			this.colOQty.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colOQty.HeaderImage = null;
			this.colOQty.HeaderText = "委託量";
			this.colOQty.Name = "colOQty";
			this.colOQty.ReadOnly = true;
			this.colOQty.RtsCode = false;
			this.colOQty.Skip = false;
			this.colOQty.TxId = "124";
			this.colOQty.TxIdMulti = "";
			this.colOQty.TxLength = 0;
			this.colOQty.Width = 71;
			// 
			// colDQty
			// 
			this.colDQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.FitBoth;
			this.colDQty.Attributes = ((ulong)(1ul));
			this.colDQty.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colDQty.BaseFont = baseFontInfo12;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colDQty.DefaultCellStyle = dataGridViewCellStyle9;
			this.colDQty.EditAttribute = ((int)(0ul));
			this.colDQty.ExcelHeaderText = "";
			this.colDQty.Filter = "";
			this.colDQty.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colDQty.HeaderImage = null;
			this.colDQty.HeaderText = "成交量";
			this.colDQty.Name = "colDQty";
			this.colDQty.ReadOnly = true;
			this.colDQty.RtsCode = false;
			this.colDQty.Skip = false;
			this.colDQty.TxId = "124";
			this.colDQty.TxIdMulti = "";
			this.colDQty.TxLength = 0;
			this.colDQty.Width = 71;
			// 
			// colKQty
			// 
			this.colKQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.FitBoth;
			this.colKQty.Attributes = ((ulong)(1ul));
			this.colKQty.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colKQty.BaseFont = baseFontInfo13;
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colKQty.DefaultCellStyle = dataGridViewCellStyle10;
			this.colKQty.EditAttribute = ((int)(0ul));
			this.colKQty.ExcelHeaderText = "";
			this.colKQty.Filter = "";
			this.colKQty.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colKQty.HeaderImage = null;
			this.colKQty.HeaderText = "刪除量";
			this.colKQty.Name = "colKQty";
			this.colKQty.ReadOnly = true;
			this.colKQty.RtsCode = false;
			this.colKQty.Skip = false;
			this.colKQty.TxId = "124";
			this.colKQty.TxIdMulti = "";
			this.colKQty.TxLength = 0;
			this.colKQty.Width = 71;
			// 
			// colWQty
			// 
			this.colWQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.FitBoth;
			this.colWQty.Attributes = ((ulong)(1ul));
			this.colWQty.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colWQty.BaseFont = baseFontInfo14;
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colWQty.DefaultCellStyle = dataGridViewCellStyle11;
			this.colWQty.EditAttribute = ((int)(0ul));
			this.colWQty.ExcelHeaderText = "";
			this.colWQty.Filter = "";
			this.colWQty.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colWQty.HeaderImage = null;
			this.colWQty.HeaderText = "剩餘量";
			this.colWQty.Name = "colWQty";
			this.colWQty.ReadOnly = true;
			this.colWQty.RtsCode = false;
			this.colWQty.Skip = false;
			this.colWQty.TxId = "124";
			this.colWQty.TxIdMulti = "";
			this.colWQty.TxLength = 0;
			this.colWQty.Width = 71;
			// 
			// colOdno
			// 
			this.colOdno.Adjustment = RalvoTia.modeColumnWidthAdjustment.FitBoth;
			this.colOdno.Attributes = ((ulong)(0ul));
			this.colOdno.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colOdno.BaseFont = baseFontInfo15;
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colOdno.DefaultCellStyle = dataGridViewCellStyle12;
			this.colOdno.EditAttribute = ((int)(0ul));
			this.colOdno.ExcelHeaderText = "";
			this.colOdno.Filter = "";
			this.colOdno.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colOdno.HeaderImage = null;
			this.colOdno.HeaderText = "委託序號";
			this.colOdno.Name = "colOdno";
			this.colOdno.ReadOnly = true;
			this.colOdno.RtsCode = false;
			this.colOdno.Skip = false;
			this.colOdno.TxId = "";
			this.colOdno.TxIdMulti = "";
			this.colOdno.TxLength = 0;
			this.colOdno.Width = 86;
			// 
			// colTDate
			// 
			this.colTDate.Adjustment = RalvoTia.modeColumnWidthAdjustment.FitBoth;
			this.colTDate.Attributes = ((ulong)(512ul));
			this.colTDate.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colTDate.BaseFont = baseFontInfo16;
			dataGridViewCellStyle13.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colTDate.DefaultCellStyle = dataGridViewCellStyle13;
			this.colTDate.EditAttribute = ((int)(0ul));
			this.colTDate.ExcelHeaderText = "";
			this.colTDate.Filter = "";
			this.colTDate.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colTDate.HeaderImage = null;
			this.colTDate.HeaderText = "交易日期";
			this.colTDate.Name = "colTDate";
			this.colTDate.ReadOnly = true;
			this.colTDate.RtsCode = false;
			this.colTDate.Skip = false;
			this.colTDate.TxId = "";
			this.colTDate.TxIdMulti = "";
			this.colTDate.TxLength = 0;
			this.colTDate.Width = 86;
			// 
			// colTTime
			// 
			this.colTTime.Adjustment = RalvoTia.modeColumnWidthAdjustment.FitBoth;
			this.colTTime.Attributes = ((ulong)(256ul));
			this.colTTime.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colTTime.BaseFont = baseFontInfo17;
			dataGridViewCellStyle14.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colTTime.DefaultCellStyle = dataGridViewCellStyle14;
			this.colTTime.EditAttribute = ((int)(0ul));
			this.colTTime.ExcelHeaderText = "";
			this.colTTime.Filter = "";
			this.colTTime.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colTTime.HeaderImage = null;
			this.colTTime.HeaderText = "成交時間";
			this.colTTime.Name = "colTTime";
			this.colTTime.ReadOnly = true;
			this.colTTime.RtsCode = false;
			this.colTTime.Skip = false;
			this.colTTime.TxId = "";
			this.colTTime.TxIdMulti = "";
			this.colTTime.TxLength = 0;
			this.colTTime.Width = 86;
			// 
			// colODate
			// 
			this.colODate.Adjustment = RalvoTia.modeColumnWidthAdjustment.FitBoth;
			this.colODate.Attributes = ((ulong)(512ul));
			this.colODate.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colODate.BaseFont = baseFontInfo18;
			dataGridViewCellStyle15.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colODate.DefaultCellStyle = dataGridViewCellStyle15;
			this.colODate.EditAttribute = ((int)(0ul));
			this.colODate.ExcelHeaderText = "";
			this.colODate.Filter = "";
			this.colODate.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colODate.HeaderImage = null;
			this.colODate.HeaderText = "委託日期";
			this.colODate.Name = "colODate";
			this.colODate.ReadOnly = true;
			this.colODate.RtsCode = false;
			this.colODate.Skip = false;
			this.colODate.TxId = "";
			this.colODate.TxIdMulti = "";
			this.colODate.TxLength = 0;
			this.colODate.Width = 86;
			// 
			// colOTime
			// 
			this.colOTime.Adjustment = RalvoTia.modeColumnWidthAdjustment.FitBoth;
			this.colOTime.Attributes = ((ulong)(256ul));
			this.colOTime.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colOTime.BaseFont = baseFontInfo19;
			dataGridViewCellStyle16.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colOTime.DefaultCellStyle = dataGridViewCellStyle16;
			this.colOTime.EditAttribute = ((int)(0ul));
			this.colOTime.ExcelHeaderText = "";
			this.colOTime.Filter = "";
			this.colOTime.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colOTime.HeaderImage = null;
			this.colOTime.HeaderText = "委託時間";
			this.colOTime.Name = "colOTime";
			this.colOTime.ReadOnly = true;
			this.colOTime.RtsCode = false;
			this.colOTime.Skip = false;
			this.colOTime.TxId = "";
			this.colOTime.TxIdMulti = "";
			this.colOTime.TxLength = 0;
			this.colOTime.Width = 86;
			// 
			// colOSrc
			// 
			this.colOSrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.FitBoth;
			this.colOSrc.Attributes = ((ulong)(0ul));
			this.colOSrc.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colOSrc.BaseFont = baseFontInfo20;
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle17.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colOSrc.DefaultCellStyle = dataGridViewCellStyle17;
			this.colOSrc.EditAttribute = ((int)(0ul));
			this.colOSrc.ExcelHeaderText = "";
			this.colOSrc.Filter = "";
			this.colOSrc.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colOSrc.HeaderImage = null;
			this.colOSrc.HeaderText = "來源別";
			this.colOSrc.Name = "colOSrc";
			this.colOSrc.ReadOnly = true;
			this.colOSrc.RtsCode = false;
			this.colOSrc.Skip = false;
			this.colOSrc.TxId = "";
			this.colOSrc.TxIdMulti = "";
			this.colOSrc.TxLength = 0;
			this.colOSrc.Width = 71;
			// 
			// colEMsg
			// 
			this.colEMsg.Adjustment = RalvoTia.modeColumnWidthAdjustment.FitBoth;
			this.colEMsg.Attributes = ((ulong)(0ul));
			this.colEMsg.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colEMsg.BaseFont = baseFontInfo21;
			this.colEMsg.EditAttribute = ((int)(0ul));
			this.colEMsg.ExcelHeaderText = "";
			this.colEMsg.Filter = "";
			this.colEMsg.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colEMsg.HeaderImage = null;
			this.colEMsg.HeaderText = "錯誤訊息";
			this.colEMsg.Name = "colEMsg";
			this.colEMsg.ReadOnly = true;
			this.colEMsg.RtsCode = false;
			this.colEMsg.Skip = false;
			this.colEMsg.TxId = "";
			this.colEMsg.TxIdMulti = "";
			this.colEMsg.TxLength = 0;
			this.colEMsg.Width = 86;
			// 
			// colAPrc
			// 
			this.colAPrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.FitBoth;
			this.colAPrc.Attributes = ((ulong)(1ul));
			this.colAPrc.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colAPrc.BaseFont = baseFontInfo22;
			dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle18.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colAPrc.DefaultCellStyle = dataGridViewCellStyle18;
			this.colAPrc.EditAttribute = ((int)(1ul));
			this.colAPrc.ExcelHeaderText = "";
			this.colAPrc.Filter = "";
			this.colAPrc.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colAPrc.HeaderImage = null;
			this.colAPrc.HeaderText = "成交均價";
			this.colAPrc.Name = "colAPrc";
			this.colAPrc.ReadOnly = true;
			this.colAPrc.RtsCode = false;
			this.colAPrc.Skip = false;
			this.colAPrc.TxId = "124";
			this.colAPrc.TxIdMulti = "";
			this.colAPrc.TxLength = 0;
			this.colAPrc.Visible = false;
			this.colAPrc.Width = 86;
			// 
			// colOSeq
			// 
			this.colOSeq.Adjustment = RalvoTia.modeColumnWidthAdjustment.FitBoth;
			this.colOSeq.Attributes = ((ulong)(0ul));
			this.colOSeq.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colOSeq.BaseFont = baseFontInfo23;
			dataGridViewCellStyle19.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colOSeq.DefaultCellStyle = dataGridViewCellStyle19;
			this.colOSeq.EditAttribute = ((int)(1ul));
			this.colOSeq.ExcelHeaderText = "";
			this.colOSeq.Filter = "";
			this.colOSeq.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colOSeq.HeaderImage = null;
			this.colOSeq.HeaderText = "網路單號";
			this.colOSeq.Name = "colOSeq";
			this.colOSeq.ReadOnly = true;
			this.colOSeq.RtsCode = false;
			this.colOSeq.Skip = false;
			this.colOSeq.TxId = "";
			this.colOSeq.TxIdMulti = "";
			this.colOSeq.TxLength = 0;
			this.colOSeq.Visible = false;
			this.colOSeq.Width = 86;
			// 
			// colRTime
			// 
			this.colRTime.Adjustment = RalvoTia.modeColumnWidthAdjustment.FitBoth;
			this.colRTime.Attributes = ((ulong)(256ul));
			this.colRTime.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colRTime.BaseFont = baseFontInfo24;
			dataGridViewCellStyle20.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colRTime.DefaultCellStyle = dataGridViewCellStyle20;
			this.colRTime.EditAttribute = ((int)(1ul));
			this.colRTime.ExcelHeaderText = "";
			this.colRTime.Filter = "";
			this.colRTime.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.colRTime.HeaderImage = null;
			this.colRTime.HeaderText = "回報時間";
			this.colRTime.Name = "colRTime";
			this.colRTime.ReadOnly = true;
			this.colRTime.RtsCode = false;
			this.colRTime.Skip = false;
			this.colRTime.TxId = "";
			this.colRTime.TxIdMulti = "";
			this.colRTime.TxLength = 0;
			this.colRTime.Visible = false;
			this.colRTime.Width = 86;
			// 
			// menuRpt
			// 
			this.menuRpt.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.menuRpt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFieldEditor,
            this.miExcel});
			this.menuRpt.Name = "menuPortfolio";
			this.menuRpt.Size = new System.Drawing.Size(148, 52);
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
			// comboKind
			// 
			this.comboKind.Attributes = ((ulong)(0ul));
			this.comboKind.AutoTrigger = false;
			this.comboKind.AutoZoom = false;
			this.comboKind.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.comboKind.CustomBackgroundColor = false;
			this.comboKind.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboKind.DropDownHeight = 184;
			this.comboKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboKind.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.comboKind.FormattingEnabled = true;
			this.comboKind.IntegralHeight = false;
			this.comboKind.ItemHeight = 18;
			this.comboKind.Location = new System.Drawing.Point(459, 0);
			this.comboKind.Margin = new System.Windows.Forms.Padding(0);
			this.comboKind.Name = "comboKind";
			this.comboKind.Size = new System.Drawing.Size(60, 24);
			this.comboKind.Skip = false;
			this.comboKind.TabIndex = 7;
			this.comboKind.ToUpper = true;
			this.comboKind.TxId = "";
			this.comboKind.TxIOSeqNo = 0;
			this.comboKind.TxLength = 0;
			this.comboKind.TxMode = ((TorneNex.HTSTxMode)(TorneNex.HTSTxMode.TxQuery));
			this.comboKind.SelectedIndexChanged += new System.EventHandler(this.comboKind_SelectedIndexChanged);
			// 
			// labKind
			// 
			this.labKind.Angle = 0F;
			this.labKind.Attributes = ((ulong)(0ul));
			this.labKind.AutoSize = true;
			this.labKind.AutoZoom = false;
			this.labKind.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.labKind.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labKind.ForeColorIndex = TorneNex.HTSColorIndex.Silver;
			this.labKind.Gradient = 0;
			this.labKind.Location = new System.Drawing.Point(331, 0);
			this.labKind.Margin = new System.Windows.Forms.Padding(0);
			this.labKind.Name = "labKind";
			this.labKind.RawData = "";
			this.labKind.RtsShowyMode = TorneNex.HTSRtsShowyMode.Value;
			this.labKind.Size = new System.Drawing.Size(42, 19);
			this.labKind.Skip = false;
			this.labKind.TabIndex = 10;
			this.labKind.Text = "種類:";
			this.labKind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labKind.TxId = "";
			this.labKind.TxIOSeqNo = 0;
			this.labKind.TxLength = 0;
			this.labKind.TxMode = ((TorneNex.HTSTxMode)(TorneNex.HTSTxMode.TxQuery));
			this.labKind.UnitFormat = "";
			// 
			// comboState
			// 
			this.comboState.Attributes = ((ulong)(0ul));
			this.comboState.AutoTrigger = false;
			this.comboState.AutoZoom = false;
			this.comboState.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.comboState.CustomBackgroundColor = false;
			this.comboState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboState.DropDownHeight = 184;
			this.comboState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboState.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.comboState.FormattingEnabled = true;
			this.comboState.IntegralHeight = false;
			this.comboState.ItemHeight = 18;
			taxComboItem1.code = "0";
			taxComboItem1.image = null;
			taxComboItem1.name = "全部委託";
			taxComboItem1.tag = null;
			taxComboItem1.type = TorneNex.HTSMember.Empty;
			taxComboItem2.code = "1";
			taxComboItem2.image = null;
			taxComboItem2.name = "委託未成交";
			taxComboItem2.tag = null;
			taxComboItem2.type = TorneNex.HTSMember.Empty;
			taxComboItem3.code = "2";
			taxComboItem3.image = null;
			taxComboItem3.name = "委託已成交";
			taxComboItem3.tag = null;
			taxComboItem3.type = TorneNex.HTSMember.Empty;
			taxComboItem4.code = "4";
			taxComboItem4.image = null;
			taxComboItem4.name = "委託失敗";
			taxComboItem4.tag = null;
			taxComboItem4.type = TorneNex.HTSMember.Empty;
			taxComboItem5.code = "5";
			taxComboItem5.image = null;
			taxComboItem5.name = "預約單";
			taxComboItem5.tag = null;
			taxComboItem5.type = TorneNex.HTSMember.Empty;
			this.comboState.Items.AddRange(new object[] {
            taxComboItem1,
            taxComboItem2,
            taxComboItem3,
            taxComboItem4,
            taxComboItem5});
			this.comboState.Location = new System.Drawing.Point(373, 0);
			this.comboState.Margin = new System.Windows.Forms.Padding(0);
			this.comboState.Name = "comboState";
			this.comboState.Size = new System.Drawing.Size(85, 24);
			this.comboState.Skip = false;
			this.comboState.TabIndex = 9;
			this.comboState.ToUpper = true;
			this.comboState.TxId = "";
			this.comboState.TxIOSeqNo = 0;
			this.comboState.TxLength = 0;
			this.comboState.TxMode = ((TorneNex.HTSTxMode)(TorneNex.HTSTxMode.TxQuery));
			this.comboState.SelectedIndexChanged += new System.EventHandler(this.comboState_SelectedIndexChanged);
			// 
			// btnDel
			// 
			this.btnDel.AutoEllipsisEx = false;
			this.btnDel.AutoZoom = false;
			this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnDel.CustomBackgroundColor = false;
			this.btnDel.FocusedWithoutFrame = true;
			this.btnDel.Location = new System.Drawing.Point(239, 0);
			this.btnDel.Margin = new System.Windows.Forms.Padding(0);
			this.btnDel.Name = "btnDel";
			this.btnDel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
			this.btnDel.SelectedEx = false;
			this.btnDel.Size = new System.Drawing.Size(40, 24);
			this.btnDel.TabIndex = 11;
			this.btnDel.Text = "刪單";
			this.btnDel.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
			this.btnDel.ToolTipText = "";
			this.btnDel.UseVisualStyleBackColor = true;
			this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
			// 
			// btnRefresh
			// 
			this.btnRefresh.AutoEllipsisEx = false;
			this.btnRefresh.AutoZoom = false;
			this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnRefresh.CustomBackgroundColor = false;
			this.btnRefresh.FocusedWithoutFrame = true;
			this.btnRefresh.Location = new System.Drawing.Point(303, 0);
			this.btnRefresh.Margin = new System.Windows.Forms.Padding(0);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
			this.btnRefresh.SelectedEx = false;
			this.btnRefresh.Size = new System.Drawing.Size(26, 24);
			this.btnRefresh.TabIndex = 12;
			this.btnRefresh.Text = "重新查詢";
			this.btnRefresh.TextAlignEx = RalvoTia.AxButtonTextAlignment.TopLeft;
			this.btnRefresh.ToolTipText = "";
			this.btnRefresh.UseVisualStyleBackColor = true;
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// comboAccEx
			// 
			this.comboAccEx.Attributes = ((ulong)(0ul));
			this.comboAccEx.AutoTrigger = false;
			this.comboAccEx.AutoZoom = false;
			this.comboAccEx.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.comboAccEx.CustomBackgroundColor = false;
			this.comboAccEx.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboAccEx.DropDownHeight = 184;
			this.comboAccEx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboAccEx.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.comboAccEx.FormattingEnabled = true;
			this.comboAccEx.IntegralHeight = false;
			this.comboAccEx.ItemHeight = 18;
			taxComboItem6.code = "A";
			taxComboItem6.image = null;
			taxComboItem6.name = "全部";
			taxComboItem6.tag = null;
			taxComboItem6.type = TorneNex.HTSMember.Empty;
			taxComboItem7.code = "S";
			taxComboItem7.image = null;
			taxComboItem7.name = "證券";
			taxComboItem7.tag = null;
			taxComboItem7.type = TorneNex.HTSMember.Empty;
			taxComboItem8.code = "F";
			taxComboItem8.image = null;
			taxComboItem8.name = "期貨";
			taxComboItem8.tag = null;
			taxComboItem8.type = TorneNex.HTSMember.Empty;
			this.comboAccEx.Items.AddRange(new object[] {
            taxComboItem6,
            taxComboItem7,
            taxComboItem8});
			this.comboAccEx.Location = new System.Drawing.Point(0, 0);
			this.comboAccEx.Margin = new System.Windows.Forms.Padding(0);
			this.comboAccEx.Name = "comboAccEx";
			this.comboAccEx.Size = new System.Drawing.Size(80, 24);
			this.comboAccEx.Skip = false;
			this.comboAccEx.TabIndex = 13;
			this.comboAccEx.ToUpper = true;
			this.comboAccEx.TxId = "";
			this.comboAccEx.TxIOSeqNo = 0;
			this.comboAccEx.TxLength = 0;
			this.comboAccEx.TxMode = ((TorneNex.HTSTxMode)(TorneNex.HTSTxMode.TxQuery));
			this.comboAccEx.SelectedIndexChanged += new System.EventHandler(this.comboAccEx_SelectedIndexChanged);
			// 
			// labSymbName
			// 
			this.labSymbName.Angle = 0F;
			this.labSymbName.Attributes = ((ulong)(0ul));
			this.labSymbName.AutoZoom = false;
			this.labSymbName.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.labSymbName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labSymbName.Enabled = false;
			this.labSymbName.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labSymbName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labSymbName.ForeColorIndex = TorneNex.HTSColorIndex.Silver;
			this.labSymbName.Gradient = 0;
			this.labSymbName.Location = new System.Drawing.Point(701, 0);
			this.labSymbName.Margin = new System.Windows.Forms.Padding(0);
			this.labSymbName.Name = "labSymbName";
			this.labSymbName.RawData = "";
			this.labSymbName.RtsShowyMode = TorneNex.HTSRtsShowyMode.Name;
			this.labSymbName.Size = new System.Drawing.Size(150, 22);
			this.labSymbName.Skip = false;
			this.labSymbName.TabIndex = 15;
			this.labSymbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labSymbName.TxId = "";
			this.labSymbName.TxIOSeqNo = 0;
			this.labSymbName.TxLength = 0;
			this.labSymbName.TxMode = ((TorneNex.HTSTxMode)(TorneNex.HTSTxMode.TxQuery));
			this.labSymbName.UnitFormat = "";
			// 
			// btnSelSymb
			// 
			this.btnSelSymb.AutoEllipsisEx = false;
			this.btnSelSymb.AutoZoom = false;
			this.btnSelSymb.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSelSymb.CustomBackgroundColor = false;
			this.btnSelSymb.Enabled = false;
			this.btnSelSymb.FocusedWithoutFrame = true;
			this.btnSelSymb.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSelSymb.Location = new System.Drawing.Point(674, 0);
			this.btnSelSymb.Margin = new System.Windows.Forms.Padding(0);
			this.btnSelSymb.Name = "btnSelSymb";
			this.btnSelSymb.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
			this.btnSelSymb.SelectedEx = false;
			this.btnSelSymb.Size = new System.Drawing.Size(26, 24);
			this.btnSelSymb.TabIndex = 14;
			this.btnSelSymb.Text = "選擇商品";
			this.btnSelSymb.TextAlignEx = RalvoTia.AxButtonTextAlignment.TopLeft;
			this.btnSelSymb.ToolTipText = "";
			this.btnSelSymb.UseVisualStyleBackColor = true;
			this.btnSelSymb.Click += new System.EventHandler(this.btnSelSymb_Click);
			// 
			// comboSymb
			// 
			this.comboSymb.Attributes = ((ulong)(0ul));
			this.comboSymb.AutoTrigger = false;
			this.comboSymb.AutoZoom = false;
			this.comboSymb.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.comboSymb.CustomBackgroundColor = false;
			this.comboSymb.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboSymb.DropDownHeight = 184;
			this.comboSymb.Enabled = false;
			this.comboSymb.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.comboSymb.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.comboSymb.FormattingEnabled = true;
			this.comboSymb.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.comboSymb.IntegralHeight = false;
			this.comboSymb.ItemHeight = 18;
			this.comboSymb.Location = new System.Drawing.Point(575, 0);
			this.comboSymb.Margin = new System.Windows.Forms.Padding(0);
			this.comboSymb.Name = "comboSymb";
			this.comboSymb.Size = new System.Drawing.Size(100, 24);
			this.comboSymb.Skip = false;
			this.comboSymb.TabIndex = 13;
			this.comboSymb.ToUpper = true;
			this.comboSymb.TxId = "1011";
			this.comboSymb.TxIOSeqNo = 0;
			this.comboSymb.TxLength = 0;
			this.comboSymb.TxMode = ((TorneNex.HTSTxMode)(TorneNex.HTSTxMode.TxQuery));
			this.comboSymb.SelectedIndexChanged += new System.EventHandler(this.comboSymb_SelectedIndexChanged);
			// 
			// cbSymb
			// 
			this.cbSymb.AutoSize = true;
			this.cbSymb.AutoZoom = false;
			this.cbSymb.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.cbSymb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cbSymb.ForeColorIndex = TorneNex.HTSColorIndex.Silver;
			this.cbSymb.Location = new System.Drawing.Point(521, 0);
			this.cbSymb.Margin = new System.Windows.Forms.Padding(0);
			this.cbSymb.Name = "cbSymb";
			this.cbSymb.Size = new System.Drawing.Size(58, 23);
			this.cbSymb.TabIndex = 16;
			this.cbSymb.Text = "代碼";
			this.cbSymb.UseVisualStyleBackColor = true;
			this.cbSymb.CheckedChanged += new System.EventHandler(this.cbSymb_CheckedChanged);
			// 
			// btnField
			// 
			this.btnField.AutoEllipsisEx = false;
			this.btnField.AutoZoom = false;
			this.btnField.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnField.CustomBackgroundColor = false;
			this.btnField.FocusedWithoutFrame = true;
			this.btnField.Location = new System.Drawing.Point(278, 0);
			this.btnField.Margin = new System.Windows.Forms.Padding(0);
			this.btnField.Name = "btnField";
			this.btnField.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
			this.btnField.SelectedEx = false;
			this.btnField.Size = new System.Drawing.Size(26, 24);
			this.btnField.TabIndex = 17;
			this.btnField.Text = "欄位編輯";
			this.btnField.TextAlignEx = RalvoTia.AxButtonTextAlignment.TopLeft;
			this.btnField.ToolTipText = "";
			this.btnField.UseVisualStyleBackColor = true;
			this.btnField.Click += new System.EventHandler(this.btnField_Click);
			// 
			// timerPopQue
			// 
			this.timerPopQue.Enabled = true;
			this.timerPopQue.Tick += new System.EventHandler(this.timerPopQue_Tick);
			// 
			// btnDeal
			// 
			this.btnDeal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDeal.AutoEllipsisEx = false;
			this.btnDeal.AutoZoom = false;
			this.btnDeal.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnDeal.CustomBackgroundColor = false;
			this.btnDeal.FocusedWithoutFrame = true;
			this.btnDeal.Location = new System.Drawing.Point(1102, 0);
			this.btnDeal.Margin = new System.Windows.Forms.Padding(0);
			this.btnDeal.Name = "btnDeal";
			this.btnDeal.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
			this.btnDeal.SelectedEx = false;
			this.btnDeal.Size = new System.Drawing.Size(40, 24);
			this.btnDeal.TabIndex = 18;
			this.btnDeal.Text = "成交";
			this.btnDeal.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
			this.btnDeal.ToolTipText = "";
			this.btnDeal.UseVisualStyleBackColor = true;
			this.btnDeal.Visible = false;
			this.btnDeal.Click += new System.EventHandler(this.btnDeal_Click);
			// 
			// btnNoneDeal
			// 
			this.btnNoneDeal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnNoneDeal.AutoEllipsisEx = false;
			this.btnNoneDeal.AutoZoom = false;
			this.btnNoneDeal.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnNoneDeal.CustomBackgroundColor = false;
			this.btnNoneDeal.FocusedWithoutFrame = true;
			this.btnNoneDeal.Location = new System.Drawing.Point(1141, 0);
			this.btnNoneDeal.Margin = new System.Windows.Forms.Padding(0);
			this.btnNoneDeal.Name = "btnNoneDeal";
			this.btnNoneDeal.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
			this.btnNoneDeal.SelectedEx = false;
			this.btnNoneDeal.Size = new System.Drawing.Size(54, 24);
			this.btnNoneDeal.TabIndex = 19;
			this.btnNoneDeal.Text = "未成交";
			this.btnNoneDeal.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
			this.btnNoneDeal.ToolTipText = "";
			this.btnNoneDeal.UseVisualStyleBackColor = true;
			this.btnNoneDeal.Visible = false;
			this.btnNoneDeal.Click += new System.EventHandler(this.btnNoneDeal_Click);
			// 
			// btnAll
			// 
			this.btnAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAll.AutoEllipsisEx = false;
			this.btnAll.AutoZoom = false;
			this.btnAll.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAll.CustomBackgroundColor = false;
			this.btnAll.FocusedWithoutFrame = true;
			this.btnAll.Location = new System.Drawing.Point(1194, 0);
			this.btnAll.Margin = new System.Windows.Forms.Padding(0);
			this.btnAll.Name = "btnAll";
			this.btnAll.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
			this.btnAll.SelectedEx = false;
			this.btnAll.Size = new System.Drawing.Size(40, 24);
			this.btnAll.TabIndex = 20;
			this.btnAll.Text = "更新";
			this.btnAll.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
			this.btnAll.ToolTipText = "";
			this.btnAll.UseVisualStyleBackColor = true;
			this.btnAll.Visible = false;
			this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
			// 
			// labTime
			// 
			this.labTime.Angle = 0F;
			this.labTime.Attributes = ((ulong)(0ul));
			this.labTime.AutoSize = true;
			this.labTime.AutoZoom = false;
			this.labTime.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.labTime.Enabled = false;
			this.labTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labTime.ForeColorIndex = TorneNex.HTSColorIndex.Silver;
			this.labTime.Gradient = 0;
			this.labTime.Location = new System.Drawing.Point(975, -1);
			this.labTime.Margin = new System.Windows.Forms.Padding(0);
			this.labTime.Name = "labTime";
			this.labTime.RawData = "";
			this.labTime.RtsShowyMode = TorneNex.HTSRtsShowyMode.Value;
			this.labTime.Size = new System.Drawing.Size(24, 19);
			this.labTime.Skip = false;
			this.labTime.TabIndex = 22;
			this.labTime.Text = " ~";
			this.labTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labTime.TxId = "";
			this.labTime.TxIOSeqNo = 0;
			this.labTime.TxLength = 0;
			this.labTime.TxMode = ((TorneNex.HTSTxMode)(TorneNex.HTSTxMode.TxQuery));
			this.labTime.UnitFormat = "";
			this.labTime.Visible = false;
			// 
			// dtEndTime
			// 
			this.dtEndTime.CustomFormat = "HH:mm";
			this.dtEndTime.Enabled = false;
			this.dtEndTime.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtEndTime.Location = new System.Drawing.Point(1000, 0);
			this.dtEndTime.Margin = new System.Windows.Forms.Padding(0);
			this.dtEndTime.Name = "dtEndTime";
			this.dtEndTime.ShowUpDown = true;
			this.dtEndTime.Size = new System.Drawing.Size(63, 23);
			this.dtEndTime.TabIndex = 23;
			this.dtEndTime.Visible = false;
			this.dtEndTime.ValueChanged += new System.EventHandler(this.dtTime_ValueChanged);
			// 
			// dtStartTime
			// 
			this.dtStartTime.CustomFormat = "HH:mm";
			this.dtStartTime.Enabled = false;
			this.dtStartTime.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtStartTime.Location = new System.Drawing.Point(911, 0);
			this.dtStartTime.Margin = new System.Windows.Forms.Padding(0);
			this.dtStartTime.Name = "dtStartTime";
			this.dtStartTime.ShowUpDown = true;
			this.dtStartTime.Size = new System.Drawing.Size(63, 23);
			this.dtStartTime.TabIndex = 22;
			this.dtStartTime.Visible = false;
			this.dtStartTime.ValueChanged += new System.EventHandler(this.dtTime_ValueChanged);
			// 
			// cbTime
			// 
			this.cbTime.AutoSize = true;
			this.cbTime.AutoZoom = false;
			this.cbTime.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
			this.cbTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.cbTime.ForeColorIndex = TorneNex.HTSColorIndex.Silver;
			this.cbTime.Location = new System.Drawing.Point(853, 0);
			this.cbTime.Margin = new System.Windows.Forms.Padding(0);
			this.cbTime.Name = "cbTime";
			this.cbTime.Size = new System.Drawing.Size(58, 23);
			this.cbTime.TabIndex = 24;
			this.cbTime.Text = "當日";
			this.cbTime.UseVisualStyleBackColor = true;
			this.cbTime.Visible = false;
			this.cbTime.CheckedChanged += new System.EventHandler(this.cbTime_CheckedChanged);
			// 
			// TX_RptOrder
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoZoom = TorneNex.HtsZoomApplyMode.All;
			this.AxPopupMenuSetting = ((ulong)(3ul));
			this.Controls.Add(this.dtEndTime);
			this.Controls.Add(this.dtStartTime);
			this.Controls.Add(this.labTime);
			this.Controls.Add(this.gridRpt);
			this.Controls.Add(this.btnAll);
			this.Controls.Add(this.btnNoneDeal);
			this.Controls.Add(this.btnDeal);
			this.Controls.Add(this.btnRefresh);
			this.Controls.Add(this.btnField);
			this.Controls.Add(this.labSymbName);
			this.Controls.Add(this.btnSelSymb);
			this.Controls.Add(this.comboSymb);
			this.Controls.Add(this.comboAccEx);
			this.Controls.Add(this.btnDel);
			this.Controls.Add(this.comboKind);
			this.Controls.Add(this.comboAcc);
			this.Controls.Add(this.comboState);
			this.Controls.Add(this.cbSymb);
			this.Controls.Add(this.labKind);
			this.Controls.Add(this.cbTime);
			this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.Name = "TX_RptOrder";
			this.ProxyProp = ((int)(13));
			this.Size = new System.Drawing.Size(1234, 365);
			((System.ComponentModel.ISupportInitialize)(this.gridRpt)).EndInit();
			this.menuRpt.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
