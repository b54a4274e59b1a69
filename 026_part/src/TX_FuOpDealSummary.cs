/*
 * A form that queries and shows the day's deal summary for one account in a grid. Choosing an
 * account in comboAcc or pressing refresh calls TxSend. The send hook stops the query when no
 * account is chosen, and the receive hook colours the buy/sell column. The Excel button exports
 * the grid as shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
namespace TX_FuOpDealSummary
{
	public class TX_FuOpDealSummary : TorneNex.TAxForm
	{
		private System.ComponentModel.IContainer components = null;
		private RalvoTia.TAxGrid gridSum;
		private RalvoTia.TAxComboBox comboAcc;
		private RalvoTia.TAxButton btnExcel;
		private RalvoTia.TAxButton btnRefresh;
		private RalvoTia.TAxLabel mcod;
		private RalvoTia.TAxLabel kind;
		private RalvoTia.TAxLabel tAxLabel1;
		private RalvoTia.TAxGridTextBoxColumn ColAcc;
		private RalvoTia.TAxGridTextBoxColumn ColOrd;
		private RalvoTia.TAxGridTextBoxColumn ColCmbf;
		private RalvoTia.TAxGridTextBoxColumn ColSymb;
		private RalvoTia.TAxGridTextBoxColumn ColBSType;
		private RalvoTia.TAxGridTextBoxColumn ColLot;
		private RalvoTia.TAxGridTextBoxColumn ColAvgPrice;
		private RalvoTia.TAxGridTextBoxColumn ColFee;
		private RalvoTia.TAxGridTextBoxColumn ColTax;
		private RalvoTia.TAxGridTextBoxColumn ColPremium;
		private RalvoTia.TAxGridTextBoxColumn ColSum;
		private RalvoTia.TAxGridTextBoxColumn ColCurrency;
		public TX_FuOpDealSummary()
		{
			this.InitializeComponent();
		}
		public override void onInitialize()
		{
			base.onInitialize();
			this.btnRefresh.Image = TorneNex.TAxUtility.StreamTSImage(base.GetHome, "REFRESH.PNG");
			this.btnExcel.Image = TorneNex.TAxUtility.StreamTSImage(base.GetHome, "EXCEL.PNG");
		}
		public override void onFire()
		{
			base.onFire();
			// Setting index 0 raises SelectedIndexChanged, so the first account is queried at
			// once; with no accounts nothing is selected and no query is sent.
			if (0 < this.comboAcc.Items.Count)
			{
				this.comboAcc.SelectedIndex = 0;
			}
		}
		private void btnExcel_Click(object sender, EventArgs e)
		{
			this.gridSum.ExcelExport("期權當日成交總表");
		}
		private void btnRefresh_Click(object sender, EventArgs e)
		{
			this.TxSend();
		}
		private bool TX_FuOpDealSummary_onBeforeTxSend()
		{
			// Returns false for an empty account; otherwise the hidden labels mcod and kind get
			// fixed values just before each send.
			if (this.comboAcc.Text.Equals(""))
			{
				return false;
			}
			this.mcod.Text = "H";
			this.kind.Text = "*";
			return true;
		}
		private void comboAcc_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.TxSend();
		}
		private bool TX_FuOpDealSummary_onAfterTxReceive()
		{
			foreach (System.Windows.Forms.DataGridViewRow dataGridViewRow in this.gridSum.Rows)
			{
				// Looking the cell up by column name keeps working after users reorder columns.
				// Cells whose value isn't a string are skipped. Text containing both characters
				// turns red, because the buy check runs first. Setting SelectionForeColor keeps
				// the colour on the selected row.
				System.Windows.Forms.DataGridViewCell dataGridViewCell = dataGridViewRow.Cells[this.ColBSType.Name];
				string text = dataGridViewCell.Value as string;
				if (text == null)
				{
					continue;
				}
				if (text.Contains("買"))
				{
					dataGridViewCell.Style.ForeColor = System.Drawing.Color.Red;
					dataGridViewCell.Style.SelectionForeColor = System.Drawing.Color.Red;
				}
				else if (text.Contains("賣"))
				{
					dataGridViewCell.Style.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
					dataGridViewCell.Style.SelectionForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
				}
			}
			return true;
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Creates the controls and wires both button clicks, the combo change and the base form's
		/// send and receive hooks; onInitialize relies on the buttons created here.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFont = new TorneNex.HTSZoomBase.BaseFontInfo();
			TorneNex.HTSZoomBase.BaseFontInfo baseFont2 = new TorneNex.HTSZoomBase.BaseFontInfo();
			TorneNex.HTSZoomBase.BaseFontInfo baseFont3 = new TorneNex.HTSZoomBase.BaseFontInfo();
			TorneNex.HTSZoomBase.BaseFontInfo baseFont4 = new TorneNex.HTSZoomBase.BaseFontInfo();
			TorneNex.HTSZoomBase.BaseFontInfo baseFont5 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFont6 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFont7 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFont8 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFont9 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFont10 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFont11 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFont12 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			this.gridSum = new RalvoTia.TAxGrid();
			this.comboAcc = new RalvoTia.TAxComboBox();
			this.btnExcel = new RalvoTia.TAxButton();
			this.btnRefresh = new RalvoTia.TAxButton();
			this.mcod = new RalvoTia.TAxLabel();
			this.kind = new RalvoTia.TAxLabel();
			this.tAxLabel1 = new RalvoTia.TAxLabel();
			this.ColAcc = new RalvoTia.TAxGridTextBoxColumn();
			this.ColOrd = new RalvoTia.TAxGridTextBoxColumn();
			this.ColCmbf = new RalvoTia.TAxGridTextBoxColumn();
			this.ColSymb = new RalvoTia.TAxGridTextBoxColumn();
			this.ColBSType = new RalvoTia.TAxGridTextBoxColumn();
			this.ColLot = new RalvoTia.TAxGridTextBoxColumn();
			this.ColAvgPrice = new RalvoTia.TAxGridTextBoxColumn();
			this.ColFee = new RalvoTia.TAxGridTextBoxColumn();
			this.ColTax = new RalvoTia.TAxGridTextBoxColumn();
			this.ColPremium = new RalvoTia.TAxGridTextBoxColumn();
			this.ColSum = new RalvoTia.TAxGridTextBoxColumn();
			this.ColCurrency = new RalvoTia.TAxGridTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)this.gridSum).BeginInit();
			base.SuspendLayout();
			this.gridSum.AllowUserToAddRows = false;
			this.gridSum.AllowUserToDeleteRows = false;
			this.gridSum.AllowUserToOrderColumns = true;
			this.gridSum.AllowUserToResizeRows = false;
			dataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
			this.gridSum.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.gridSum.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.gridSum.AutoZoom = true;
			this.gridSum.BackColorIndex = TorneNex.HTSColorIndex.Color_Background;
			this.gridSum.BackgroundColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.gridSum.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.gridSum.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
			this.gridSum.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
			this.gridSum.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(0, 0, 255);
			dataGridViewCellStyle2.Font = new Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.gridSum.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.gridSum.ColumnHeadersHeight = 24;
			this.gridSum.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
			{
				this.ColAcc,
				this.ColOrd,
				this.ColCmbf,
				this.ColSymb,
				this.ColBSType,
				this.ColLot,
				this.ColAvgPrice,
				this.ColFee,
				this.ColTax,
				this.ColPremium,
				this.ColSum,
				this.ColCurrency
			});
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
			dataGridViewCellStyle3.Font = new Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(0, 0, 128);
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.gridSum.DefaultCellStyle = dataGridViewCellStyle3;
			this.gridSum.EnableHeadersVisualStyles = false;
			this.gridSum.EvenRowBackColorIndex = TorneNex.HTSColorIndex.Color_EvenBackground;
			this.gridSum.FieldSettingExtName = "";
			this.gridSum.FillColumnsSize = true;
			this.gridSum.Font = new Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
			this.gridSum.GridColor = System.Drawing.Color.FromArgb(102, 102, 102);
			this.gridSum.HeadBackColorIndex = TorneNex.HTSColorIndex.Color_FunctionBarBackground;
			this.gridSum.HeadForeColorIndex = TorneNex.HTSColorIndex.Color_White;
			this.gridSum.KeepPrevPage = false;
			this.gridSum.Location = new System.Drawing.Point(0, 23);
			this.gridSum.Margin = new System.Windows.Forms.Padding(0);
			this.gridSum.MaxRows = 30;
			this.gridSum.MergeHeader.RowCount = 1;
			this.gridSum.MultiSelect = false;
			this.gridSum.Name = "gridSum";
			this.gridSum.OddRowBackColorIndex = TorneNex.HTSColorIndex.Color_OddBackground;
			this.gridSum.PageScroll = false;
			this.gridSum.PageUpReSend = true;
			this.gridSum.RowHeadersVisible = false;
			this.gridSum.RowTemplate.Height = 24;
			this.gridSum.RtsShowyMode = TorneNex.HTSRtsShowyMode.FIVE_STEP_CHANGE_COLOR;
			this.gridSum.RtsSymbolCode = "";
			this.gridSum.RtsUpdateMode = RalvoTia.HTSRtsMode.GRID_ROW_SELECTED;
			this.gridSum.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gridSum.SelectionStyle = TorneNex.HTSSelectionStyle.Highlight;
			this.gridSum.Size = new System.Drawing.Size(1234, 342);
			this.gridSum.SortColName = "";
			this.gridSum.SortDir = 0;
			this.gridSum.TabIndex = 0;
			this.gridSum.TxId = "";
			this.gridSum.TxIOSeqNo = 2;
			this.gridSum.TxMode = TorneNex.HTSTxMode.Declare_And_Usage_Qry;
			this.gridSum.VisibleRows = 30;
			this.comboAcc.Attributes = 0uL;
			this.comboAcc.AutoTrigger = false;
			this.comboAcc.AutoZoom = false;
			this.comboAcc.BackColorIndex = TorneNex.HTSColorIndex.Transparent;
			this.comboAcc.CustomBackgroundColor = false;
			this.comboAcc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboAcc.DropDownHeight = 184;
			this.comboAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboAcc.ForeColorIndex = TorneNex.HTSColorIndex.Transparent;
			this.comboAcc.FormattingEnabled = true;
			this.comboAcc.IntegralHeight = false;
			this.comboAcc.ItemHeight = 18;
			this.comboAcc.Location = new System.Drawing.Point(1, 1);
			this.comboAcc.Margin = new System.Windows.Forms.Padding(0);
			this.comboAcc.Name = "comboAcc";
			this.comboAcc.Size = new System.Drawing.Size(240, 24);
			this.comboAcc.Skip = false;
			this.comboAcc.TabIndex = 1;
			this.comboAcc.ToUpper = true;
			this.comboAcc.TxId = "ACCNAF";
			this.comboAcc.TxIOSeqNo = 2;
			this.comboAcc.TxLength = 12;
			this.comboAcc.TxMode = TorneNex.HTSTxMode.Declare_Type_Req;
			this.comboAcc.SelectedIndexChanged += new System.EventHandler(this.comboAcc_SelectedIndexChanged);
			this.btnExcel.AutoEllipsisEx = false;
			this.btnExcel.AutoZoom = false;
			this.btnExcel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnExcel.CustomBackgroundColor = false;
			this.btnExcel.FocusedWithoutFrame = true;
			this.btnExcel.Location = new System.Drawing.Point(240, 1);
			this.btnExcel.Margin = new System.Windows.Forms.Padding(0);
			this.btnExcel.Name = "btnExcel";
			this.btnExcel.SelectedBackColor = System.Drawing.Color.FromArgb(242, 189, 97);
			this.btnExcel.SelectedEx = false;
			this.btnExcel.Size = new System.Drawing.Size(26, 24);
			this.btnExcel.TabIndex = 25;
			this.btnExcel.Text = "匯出Excel";
			this.btnExcel.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
			this.btnExcel.ToolTipText = "";
			this.btnExcel.UseVisualStyleBackColor = true;
			this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
			this.btnRefresh.AutoEllipsisEx = false;
			this.btnRefresh.AutoZoom = false;
			this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnRefresh.CustomBackgroundColor = false;
			this.btnRefresh.FocusedWithoutFrame = true;
			this.btnRefresh.Location = new System.Drawing.Point(265, 1);
			this.btnRefresh.Margin = new System.Windows.Forms.Padding(0);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.SelectedBackColor = System.Drawing.Color.FromArgb(242, 189, 97);
			this.btnRefresh.SelectedEx = false;
			this.btnRefresh.Size = new System.Drawing.Size(26, 24);
			this.btnRefresh.TabIndex = 26;
			this.btnRefresh.Text = "重新查詢";
			this.btnRefresh.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
			this.btnRefresh.ToolTipText = "";
			this.btnRefresh.UseVisualStyleBackColor = true;
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			this.mcod.Angle = 0F;
			this.mcod.Attributes = 0uL;
			this.mcod.AutoZoom = false;
			this.mcod.BackColor = System.Drawing.Color.Blue;
			this.mcod.BackColorIndex = TorneNex.HTSColorIndex.Transparent;
			this.mcod.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.mcod.ForeColorIndex = TorneNex.HTSColorIndex.Color_White;
			this.mcod.Gradient = 0;
			this.mcod.Location = new System.Drawing.Point(44, 117);
			this.mcod.Margin = new System.Windows.Forms.Padding(0);
			this.mcod.Name = "mcod";
			this.mcod.RawData = "";
			this.mcod.RtsShowyMode = TorneNex.HTSRtsShowyMode.FIVE_STEP_CHANGE_COLOR;
			this.mcod.Size = new System.Drawing.Size(49, 19);
			this.mcod.Skip = false;
			this.mcod.TabIndex = 27;
			this.mcod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.mcod.TxId = "";
			this.mcod.TxIOSeqNo = 1;
			this.mcod.TxLength = 1;
			this.mcod.TxMode = TorneNex.HTSTxMode.Declare_Type_Req;
			this.mcod.UnitFormat = "";
			this.mcod.Visible = false;
			this.kind.Angle = 0F;
			this.kind.Attributes = 0uL;
			this.kind.AutoZoom = false;
			this.kind.BackColor = System.Drawing.Color.Blue;
			this.kind.BackColorIndex = TorneNex.HTSColorIndex.Transparent;
			this.kind.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.kind.ForeColorIndex = TorneNex.HTSColorIndex.Color_White;
			this.kind.Gradient = 0;
			this.kind.Location = new System.Drawing.Point(105, 117);
			this.kind.Margin = new System.Windows.Forms.Padding(0);
			this.kind.Name = "kind";
			this.kind.RawData = "";
			this.kind.RtsShowyMode = TorneNex.HTSRtsShowyMode.FIVE_STEP_CHANGE_COLOR;
			this.kind.Size = new System.Drawing.Size(47, 19);
			this.kind.Skip = false;
			this.kind.TabIndex = 28;
			this.kind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.kind.TxId = "";
			this.kind.TxIOSeqNo = 3;
			this.kind.TxLength = 1;
			this.kind.TxMode = TorneNex.HTSTxMode.Declare_Type_Req;
			this.kind.UnitFormat = "";
			this.kind.Visible = false;
			this.tAxLabel1.Angle = 0F;
			this.tAxLabel1.Attributes = 0uL;
			this.tAxLabel1.AutoZoom = false;
			this.tAxLabel1.BackColor = System.Drawing.Color.Red;
			this.tAxLabel1.BackColorIndex = TorneNex.HTSColorIndex.Transparent;
			this.tAxLabel1.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.tAxLabel1.ForeColorIndex = TorneNex.HTSColorIndex.Color_White;
			this.tAxLabel1.Gradient = 0;
			this.tAxLabel1.Location = new System.Drawing.Point(44, 155);
			this.tAxLabel1.Margin = new System.Windows.Forms.Padding(0);
			this.tAxLabel1.Name = "tAxLabel1";
			this.tAxLabel1.RawData = "";
			this.tAxLabel1.RtsShowyMode = TorneNex.HTSRtsShowyMode.FIVE_STEP_CHANGE_COLOR;
			this.tAxLabel1.Size = new System.Drawing.Size(49, 22);
			this.tAxLabel1.Skip = false;
			this.tAxLabel1.TabIndex = 29;
			this.tAxLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tAxLabel1.TxId = "";
			this.tAxLabel1.TxIOSeqNo = 1;
			this.tAxLabel1.TxLength = 16;
			this.tAxLabel1.TxMode = TorneNex.HTSTxMode.Declare_And_Usage_Qry;
			this.tAxLabel1.UnitFormat = "";
			this.tAxLabel1.Visible = false;
			this.ColAcc.Adjustment = RalvoTia.modeColumnWidthAdjustment.Proportional;
			this.ColAcc.Attributes = 0uL;
			this.ColAcc.BackColorIndex = TorneNex.HTSColorIndex.Transparent;
			this.ColAcc.BaseFont = baseFont;
			this.ColAcc.EditAttribute = 0;
			this.ColAcc.ExcelHeaderText = "";
			this.ColAcc.Filter = "";
			this.ColAcc.ForeColorIndex = TorneNex.HTSColorIndex.Transparent;
			this.ColAcc.HeaderImage = null;
			this.ColAcc.HeaderText = "帳號";
			this.ColAcc.Name = "ColAcc";
			this.ColAcc.ReadOnly = true;
			this.ColAcc.RtsCode = false;
			this.ColAcc.Skip = false;
			this.ColAcc.TxId = "";
			this.ColAcc.TxIdMulti = "";
			this.ColAcc.TxLength = 12;
			this.ColAcc.Width = 187;
			this.ColOrd.Adjustment = RalvoTia.modeColumnWidthAdjustment.Proportional;
			this.ColOrd.Attributes = 0uL;
			this.ColOrd.BackColorIndex = TorneNex.HTSColorIndex.Transparent;
			this.ColOrd.BaseFont = baseFont2;
			this.ColOrd.EditAttribute = 0;
			this.ColOrd.ExcelHeaderText = "";
			this.ColOrd.Filter = "";
			this.ColOrd.ForeColorIndex = TorneNex.HTSColorIndex.Transparent;
			this.ColOrd.HeaderImage = null;
			this.ColOrd.HeaderText = "市場別";
			this.ColOrd.Name = "ColOrd";
			this.ColOrd.ReadOnly = true;
			this.ColOrd.RtsCode = false;
			this.ColOrd.Skip = false;
			this.ColOrd.TxId = "";
			this.ColOrd.TxIdMulti = "";
			this.ColOrd.TxLength = 1;
			this.ColOrd.Visible = false;
			this.ColOrd.Width = 71;
			this.ColCmbf.Adjustment = RalvoTia.modeColumnWidthAdjustment.Proportional;
			this.ColCmbf.Attributes = 0uL;
			this.ColCmbf.BackColorIndex = TorneNex.HTSColorIndex.Transparent;
			this.ColCmbf.BaseFont = baseFont3;
			this.ColCmbf.EditAttribute = 0;
			this.ColCmbf.ExcelHeaderText = "";
			this.ColCmbf.Filter = "";
			this.ColCmbf.ForeColorIndex = TorneNex.HTSColorIndex.Transparent;
			this.ColCmbf.HeaderImage = null;
			this.ColCmbf.HeaderText = "單複式";
			this.ColCmbf.Name = "ColCmbf";
			this.ColCmbf.ReadOnly = true;
			this.ColCmbf.RtsCode = false;
			this.ColCmbf.Skip = false;
			this.ColCmbf.TxId = "";
			this.ColCmbf.TxIdMulti = "";
			this.ColCmbf.TxLength = 1;
			this.ColCmbf.Visible = false;
			this.ColCmbf.Width = 71;
			this.ColSymb.Adjustment = RalvoTia.modeColumnWidthAdjustment.Proportional;
			this.ColSymb.Attributes = 0uL;
			this.ColSymb.BackColorIndex = TorneNex.HTSColorIndex.Transparent;
			this.ColSymb.BaseFont = baseFont4;
			this.ColSymb.EditAttribute = 0;
			this.ColSymb.ExcelHeaderText = "";
			this.ColSymb.Filter = "";
			this.ColSymb.ForeColorIndex = TorneNex.HTSColorIndex.Transparent;
			this.ColSymb.HeaderImage = null;
			this.ColSymb.HeaderText = "商品名稱";
			this.ColSymb.Name = "ColSymb";
			this.ColSymb.ReadOnly = true;
			this.ColSymb.RtsCode = false;
			this.ColSymb.Skip = false;
			this.ColSymb.TxId = "";
			this.ColSymb.TxIdMulti = "";
			this.ColSymb.TxLength = 40;
			this.ColSymb.Width = 218;
			this.ColBSType.Adjustment = RalvoTia.modeColumnWidthAdjustment.Proportional;
			this.ColBSType.Attributes = 0uL;
			this.ColBSType.BackColorIndex = TorneNex.HTSColorIndex.Transparent;
			this.ColBSType.BaseFont = baseFont5;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.ColBSType.DefaultCellStyle = dataGridViewCellStyle4;
			this.ColBSType.EditAttribute = 0;
			this.ColBSType.ExcelHeaderText = "";
			this.ColBSType.Filter = "";
			this.ColBSType.ForeColorIndex = TorneNex.HTSColorIndex.Transparent;
			this.ColBSType.HeaderImage = null;
			this.ColBSType.HeaderText = "買賣別";
			this.ColBSType.Name = "ColBSType";
			this.ColBSType.ReadOnly = true;
			this.ColBSType.RtsCode = false;
			this.ColBSType.Skip = false;
			this.ColBSType.TxId = "";
			this.ColBSType.TxIdMulti = "";
			this.ColBSType.TxLength = 8;
			this.ColBSType.Width = 203;
			this.ColLot.Adjustment = RalvoTia.modeColumnWidthAdjustment.Proportional;
			this.ColLot.Attributes = 0uL;
			this.ColLot.BackColorIndex = TorneNex.HTSColorIndex.Transparent;
			this.ColLot.BaseFont = baseFont6;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.ColLot.DefaultCellStyle = dataGridViewCellStyle5;
			this.ColLot.EditAttribute = 0;
			this.ColLot.ExcelHeaderText = "";
			this.ColLot.Filter = "";
			this.ColLot.ForeColorIndex = TorneNex.HTSColorIndex.Transparent;
			this.ColLot.HeaderImage = null;
			this.ColLot.HeaderText = "成交口數";
			this.ColLot.Name = "ColLot";
			this.ColLot.ReadOnly = true;
			this.ColLot.RtsCode = false;
			this.ColLot.Skip = false;
			this.ColLot.TxId = "";
			this.ColLot.TxIdMulti = "";
			this.ColLot.TxLength = 8;
			this.ColLot.Width = 218;
			this.ColAvgPrice.Adjustment = RalvoTia.modeColumnWidthAdjustment.Proportional;
			this.ColAvgPrice.Attributes = 0uL;
			this.ColAvgPrice.BackColorIndex = TorneNex.HTSColorIndex.Transparent;
			this.ColAvgPrice.BaseFont = baseFont7;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.ColAvgPrice.DefaultCellStyle = dataGridViewCellStyle6;
			this.ColAvgPrice.EditAttribute = 0;
			this.ColAvgPrice.ExcelHeaderText = "";
			this.ColAvgPrice.Filter = "";
			this.ColAvgPrice.ForeColorIndex = TorneNex.HTSColorIndex.Transparent;
			this.ColAvgPrice.HeaderImage = null;
			this.ColAvgPrice.HeaderText = "成交均價";
			this.ColAvgPrice.Name = "ColAvgPrice";
			this.ColAvgPrice.ReadOnly = true;
			this.ColAvgPrice.RtsCode = false;
			this.ColAvgPrice.Skip = false;
			this.ColAvgPrice.TxId = "";
			this.ColAvgPrice.TxIdMulti = "";
			this.ColAvgPrice.TxLength = 8;
			this.ColAvgPrice.Width = 218;
			this.ColFee.Adjustment = RalvoTia.modeColumnWidthAdjustment.Proportional;
			this.ColFee.Attributes = 0uL;
			this.ColFee.BackColorIndex = TorneNex.HTSColorIndex.Transparent;
			this.ColFee.BaseFont = baseFont8;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.ColFee.DefaultCellStyle = dataGridViewCellStyle7;
			this.ColFee.EditAttribute = 0;
			this.ColFee.ExcelHeaderText = "";
			this.ColFee.Filter = "";
			this.ColFee.ForeColorIndex = TorneNex.HTSColorIndex.Transparent;
			this.ColFee.HeaderImage = null;
			this.ColFee.HeaderText = "手續費";
			this.ColFee.Name = "ColFee";
			this.ColFee.ReadOnly = true;
			this.ColFee.RtsCode = false;
			this.ColFee.Skip = false;
			this.ColFee.TxId = "";
			this.ColFee.TxIdMulti = "";
			this.ColFee.TxLength = 12;
			this.ColFee.Visible = false;
			this.ColFee.Width = 71;
			this.ColTax.Adjustment = RalvoTia.modeColumnWidthAdjustment.Proportional;
			this.ColTax.Attributes = 0uL;
			this.ColTax.BackColorIndex = TorneNex.HTSColorIndex.Transparent;
			this.ColTax.BaseFont = baseFont9;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.ColTax.DefaultCellStyle = dataGridViewCellStyle8;
			this.ColTax.EditAttribute = 0;
			this.ColTax.ExcelHeaderText = "";
			this.ColTax.Filter = "";
			this.ColTax.ForeColorIndex = TorneNex.HTSColorIndex.Transparent;
			this.ColTax.HeaderImage = null;
			this.ColTax.HeaderText = "交易稅";
			this.ColTax.Name = "ColTax";
			this.ColTax.ReadOnly = true;
			this.ColTax.RtsCode = false;
			this.ColTax.Skip = false;
			this.ColTax.TxId = "";
			this.ColTax.TxIdMulti = "";
			this.ColTax.TxLength = 12;
			this.ColTax.Visible = false;
			this.ColTax.Width = 71;
			this.ColPremium.Adjustment = RalvoTia.modeColumnWidthAdjustment.Proportional;
			this.ColPremium.Attributes = 0uL;
			this.ColPremium.BackColorIndex = TorneNex.HTSColorIndex.Transparent;
			this.ColPremium.BaseFont = baseFont10;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.ColPremium.DefaultCellStyle = dataGridViewCellStyle9;
			this.ColPremium.EditAttribute = 0;
			this.ColPremium.ExcelHeaderText = "";
			this.ColPremium.Filter = "";
			this.ColPremium.ForeColorIndex = TorneNex.HTSColorIndex.Transparent;
			this.ColPremium.HeaderImage = null;
			this.ColPremium.HeaderText = "權利金收支";
			this.ColPremium.Name = "ColPremium";
			this.ColPremium.ReadOnly = true;
			this.ColPremium.RtsCode = false;
			this.ColPremium.Skip = false;
			this.ColPremium.TxId = "";
			this.ColPremium.TxIdMulti = "";
			this.ColPremium.TxLength = 12;
			this.ColPremium.Visible = false;
			this.ColPremium.Width = 102;
			this.ColSum.Adjustment = RalvoTia.modeColumnWidthAdjustment.Proportional;
			this.ColSum.Attributes = 0uL;
			this.ColSum.BackColorIndex = TorneNex.HTSColorIndex.Transparent;
			this.ColSum.BaseFont = baseFont11;
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.ColSum.DefaultCellStyle = dataGridViewCellStyle10;
			this.ColSum.EditAttribute = 0;
			this.ColSum.ExcelHeaderText = "";
			this.ColSum.Filter = "";
			this.ColSum.ForeColorIndex = TorneNex.HTSColorIndex.Transparent;
			this.ColSum.HeaderImage = null;
			this.ColSum.HeaderText = "合計";
			this.ColSum.Name = "ColSum";
			this.ColSum.ReadOnly = true;
			this.ColSum.RtsCode = false;
			this.ColSum.Skip = false;
			this.ColSum.TxId = "";
			this.ColSum.TxIdMulti = "";
			this.ColSum.TxLength = 12;
			this.ColSum.Visible = false;
			this.ColSum.Width = 55;
			this.ColCurrency.Adjustment = RalvoTia.modeColumnWidthAdjustment.Proportional;
			this.ColCurrency.Attributes = 0uL;
			this.ColCurrency.BackColorIndex = TorneNex.HTSColorIndex.Transparent;
			this.ColCurrency.BaseFont = baseFont12;
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.ColCurrency.DefaultCellStyle = dataGridViewCellStyle11;
			this.ColCurrency.EditAttribute = 0;
			this.ColCurrency.ExcelHeaderText = "";
			this.ColCurrency.Filter = "";
			this.ColCurrency.ForeColorIndex = TorneNex.HTSColorIndex.Transparent;
			this.ColCurrency.HeaderImage = null;
			this.ColCurrency.HeaderText = "幣別";
			this.ColCurrency.Name = "ColCurrency";
			this.ColCurrency.ReadOnly = true;
			this.ColCurrency.RtsCode = false;
			this.ColCurrency.Skip = false;
			this.ColCurrency.TxId = "";
			this.ColCurrency.TxIdMulti = "";
			this.ColCurrency.TxLength = 4;
			this.ColCurrency.Width = 186;
			base.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoZoom = TorneNex.HtsZoomApplyMode.ByButton;
			base.AxPopupMenuSetting = 3uL;
			base.Controls.Add(this.tAxLabel1);
			base.Controls.Add(this.kind);
			base.Controls.Add(this.mcod);
			base.Controls.Add(this.btnRefresh);
			base.Controls.Add(this.btnExcel);
			base.Controls.Add(this.comboAcc);
			base.Controls.Add(this.gridSum);
			this.Font = new Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
			base.Name = "TX_FuOpDealSummary";
			base.Size = new System.Drawing.Size(1234, 365);
			base.TxCode = "vrhof000";
			base.TxPath = TorneNex.HTSTxPath.INTERNAL_RST;
			base.onBeforeTxSend += new TorneNex.eventTxTransaction(this.TX_FuOpDealSummary_onBeforeTxSend);
			base.onAfterTxReceive += new TorneNex.eventTxTransaction(this.TX_FuOpDealSummary_onAfterTxReceive);
			((System.ComponentModel.ISupportInitialize)this.gridSum).EndInit();
			base.ResumeLayout(false);
		}
	}
}
