/*
 * A form that asks the server for stocks in a category picked from TypeCombo and shows them in
 * DataGrid. The before-send handler clears the status cells, copies the item's code into the
 * hidden field EDIT0, shows ColPrePay for code "1" only, and writes a status text. The
 * after-receive handler copies the hidden emsg, date and time labels into the visible info, date
 * and time cells. onFire sends the first query and only then enables resends on combo changes. The
 * context menu exports the grid to Excel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace TX_WarnStock
{
	public class TX_WarnStock : TAxForm
	{
		/// <summary>
		/// Stays false until onFire, so setting SelectedIndex in the constructor raises
		/// SelectedIndexChanged without sending.
		/// </summary>
		private bool m_InitialReady;

		private IContainer components;

		private TAxLabel tAxLabel1;

		private TAxComboBox TypeCombo;

		private TAxLabel tAxLabel2;

		private TAxLabel DateLabel;

		private TAxGrid DataGrid;

		private TAxGridTextBoxColumn ColName;

		private TAxGridTextBoxColumn ColManage;

		private TAxGridTextBoxColumn ColPrePay;

		private TAxTable tAxTable1;

		private TAxTable InfoTable;

		private TAxTable TimeTable;

		private TAxLabel txcd;

		private TAxLabel ftype;

		private TAxLabel STK_NO;

		private TAxLabel Tdata;

		private TAxLabel EDIT0;

		private TAxLabel errc;

		private TAxLabel emsg;

		private TAxLabel date;

		private TAxLabel time;

		private ContextMenuStrip contextMenuStrip;

		private ToolStripMenuItem 匯出ExcelToolStripMenuItem;

		public TX_WarnStock()
		{
			InitializeComponent();
			TypeCombo.SelectedIndex = 0;
			txcd.Text = "ah056801";
			ftype.Text = "A";
		}

		public override void onFire()
		{
			base.onFire();
			TxSend();
			// Set after the first send, so from now on each combo change sends again.
			m_InitialReady = true;
		}

		public override void onInitialize()
		{
			base.onInitialize();
			PopupMenuMergeTo(ref contextMenuStrip, PopupMenuMergeInfo.Export, 0);
		}

		private void TypeCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (m_InitialReady)
			{
				TxSend();
			}
		}

		private bool TX_WarnStock_onAfterTxReceive()
		{
			InfoTable.DataUpdate(0, 0, emsg.Text, evenRow: false);
			DateLabel.Text = date.Text;
			TimeTable.DataUpdate(0, 1, time.Text, evenRow: false);
			return true;
		}

		private bool TX_WarnStock_onBeforeTxSend()
		{
			DateLabel.Text = "";
			InfoTable.ClearCell(0, 0);
			TimeTable.ClearCell(0, 1);
			// Checked before indexing Items, so an empty combo returns false instead of throwing.
			if (TypeCombo.Items.Count < 1)
			{
				return false;
			}
			TAxComboItem tAxComboItem = (TAxComboItem)TypeCombo.Items[TypeCombo.SelectedIndex];
			// EDIT0 has TxLength 1, so it carries the one-character codes "1" to "7".
			EDIT0.Text = tAxComboItem.code;
			if (tAxComboItem.code == "1")
			{
				ColPrePay.HeaderText = "預收款券";
				ColPrePay.Visible = true;
			}
			else
			{
				ColPrePay.HeaderText = "";
				ColPrePay.Visible = false;
			}
			InfoTable.DataUpdate(0, 0, "查詢中", evenRow: false);
			return true;
		}

		private void 匯出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (TypeCombo.Items.Count >= 1)
			{
				// The export takes its name from the selected item's name, not its code.
				TAxComboItem tAxComboItem = (TAxComboItem)TypeCombo.Items[TypeCombo.SelectedIndex];
				DataGrid.ExcelExport(tAxComboItem.name);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			FTbCell fTbCell1 = new FTbCell();
			FTbCell fTbCell2 = new FTbCell();
			FTbColumn fTbColumn1 = new FTbColumn();
			FTbColumn fTbColumn2 = new FTbColumn();
			FTbRow fTbRow1 = new FTbRow();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			FTbCell fTbCell3 = new FTbCell();
			FTbColumn fTbColumn3 = new FTbColumn();
			FTbRow fTbRow2 = new FTbRow();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			FTbCell fTbCell4 = new FTbCell();
			FTbCell fTbCell5 = new FTbCell();
			FTbCell fTbCell6 = new FTbCell();
			FTbCell fTbCell7 = new FTbCell();
			FTbCell fTbCell8 = new FTbCell();
			FTbCell fTbCell9 = new FTbCell();
			FTbColumn fTbColumn4 = new FTbColumn();
			FTbRow fTbRow3 = new FTbRow();
			FTbRow fTbRow4 = new FTbRow();
			FTbRow fTbRow5 = new FTbRow();
			FTbRow fTbRow6 = new FTbRow();
			FTbRow fTbRow7 = new FTbRow();
			FTbRow fTbRow8 = new FTbRow();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
			HTSZoomBase.BaseFontInfo baseFontInfo1 = new HTSZoomBase.BaseFontInfo();
			HTSZoomBase.BaseFontInfo baseFontInfo2 = new HTSZoomBase.BaseFontInfo();
			HTSZoomBase.BaseFontInfo baseFontInfo3 = new HTSZoomBase.BaseFontInfo();
			TAxComboItem tAxComboItem1 = new TAxComboItem();
			TAxComboItem tAxComboItem2 = new TAxComboItem();
			TAxComboItem tAxComboItem3 = new TAxComboItem();
			TAxComboItem tAxComboItem4 = new TAxComboItem();
			TAxComboItem tAxComboItem5 = new TAxComboItem();
			TAxComboItem tAxComboItem6 = new TAxComboItem();
			TAxComboItem tAxComboItem7 = new TAxComboItem();
			TimeTable = new TAxTable();
			InfoTable = new TAxTable();
			tAxTable1 = new TAxTable();
			DataGrid = new TAxGrid();
			ColName = new TAxGridTextBoxColumn();
			ColManage = new TAxGridTextBoxColumn();
			ColPrePay = new TAxGridTextBoxColumn();
			contextMenuStrip = new ContextMenuStrip(components);
			匯出ExcelToolStripMenuItem = new ToolStripMenuItem();
			DateLabel = new TAxLabel();
			tAxLabel2 = new TAxLabel();
			TypeCombo = new TAxComboBox();
			tAxLabel1 = new TAxLabel();
			txcd = new TAxLabel();
			ftype = new TAxLabel();
			STK_NO = new TAxLabel();
			Tdata = new TAxLabel();
			EDIT0 = new TAxLabel();
			errc = new TAxLabel();
			emsg = new TAxLabel();
			date = new TAxLabel();
			time = new TAxLabel();
			((ISupportInitialize)TimeTable).BeginInit();
			((ISupportInitialize)InfoTable).BeginInit();
			((ISupportInitialize)tAxTable1).BeginInit();
			((ISupportInitialize)DataGrid).BeginInit();
			contextMenuStrip.SuspendLayout();
			SuspendLayout();
			// 
			// TimeTable
			// 
			TimeTable.AllowUserToAddRows = false;
			TimeTable.AllowUserToDeleteRows = false;
			TimeTable.AllowUserToResizeColumns = false;
			TimeTable.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle1.ForeColor = Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(0, 0, 128);
			dataGridViewCellStyle1.SelectionForeColor = Color.FromArgb(255, 255, 255);
			TimeTable.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			TimeTable.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			TimeTable.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
			TimeTable.AutoZoom = false;
			TimeTable.BackColorIndex = (HTSColorIndex)200;
			TimeTable.BackgroundColor = Color.FromArgb(224, 224, 224);
			TimeTable.BorderStyle = BorderStyle.None;
			TimeTable.CellBorderStyle = DataGridViewCellBorderStyle.None;
			TimeTable.CellPaddingSize = new SizeF(0F, 0F);
			TimeTable.ColumnHeadersHeight = 29;
			TimeTable.ColumnHeadersVisible = false;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle2.Font = new Font("Microsoft JhengHei", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
			dataGridViewCellStyle2.ForeColor = Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(0, 0, 128);
			dataGridViewCellStyle2.SelectionForeColor = Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			TimeTable.DefaultCellStyle = dataGridViewCellStyle2;
			TimeTable.EnableHeadersVisualStyles = false;
			TimeTable.EvenRowBackColorIndex = (HTSColorIndex)141;
			TimeTable.FillColumnsSize = true;
			TimeTable.Font = new Font("Microsoft JhengHei", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
			TimeTable.GridColor = SystemColors.ScrollBar;
			TimeTable.IsModeDesigner = false;
			TimeTable.Location = new Point(338, 320);
			TimeTable.Margin = new Padding(0);
			TimeTable.MultiSelect = false;
			TimeTable.Name = "TimeTable";
			TimeTable.OddRowBackColorIndex = (HTSColorIndex)141;
			TimeTable.ReadOnly = true;
			TimeTable.RowHeadersVisible = false;
			TimeTable.RowHeadersWidth = 51;
			TimeTable.RowTemplate.Height = 24;
			TimeTable.RtsShowyMode = (HTSRtsShowyMode)0;
			TimeTable.ScrollBars = ScrollBars.None;
			TimeTable.Size = new Size(160, 24);
			TimeTable.TabIndex = 122;
			fTbCell1.Alignment = DataGridViewContentAlignment.MiddleRight;
			fTbCell1.Angle = 0F;
			fTbCell1.Attributes = 0UL;
			fTbCell1.BackColorIndex = (HTSColorIndex)200;
			fTbCell1.Border = true;
			fTbCell1.ColIndex = 0;
			fTbCell1.Font = null;
			fTbCell1.ForeColorIndex = (HTSColorIndex)255;
			fTbCell1.Gradient = 0;
			fTbCell1.Raw = "";
			fTbCell1.RowIndex = 0;
			fTbCell1.RtsShowyMode = (HTSRtsShowyMode)0;
			fTbCell1.RtsTime = 0L;
			fTbCell1.Skip = true;
			fTbCell1.Text = "查詢時間:";
			fTbCell1.TxId = "";
			fTbCell1.TxLength = 40;
			fTbCell1.TxMode = (HTSTxMode)0;
			fTbCell1.TxSeqNo = 7;
			fTbCell2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			fTbCell2.Angle = 0F;
			fTbCell2.Attributes = 256UL;
			fTbCell2.BackColorIndex = (HTSColorIndex)200;
			fTbCell2.Border = true;
			fTbCell2.ColIndex = 1;
			fTbCell2.Font = new Font("Verdana", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			fTbCell2.ForeColorIndex = (HTSColorIndex)94;
			fTbCell2.Gradient = 0;
			fTbCell2.Raw = "";
			fTbCell2.RowIndex = 0;
			fTbCell2.RtsShowyMode = (HTSRtsShowyMode)0;
			fTbCell2.RtsTime = 0L;
			fTbCell2.Skip = true;
			fTbCell2.Text = "";
			fTbCell2.TxId = "";
			fTbCell2.TxLength = 0;
			fTbCell2.TxMode = (HTSTxMode)0;
			fTbCell2.TxSeqNo = 0;
			TimeTable.TSettings.Cells.Add(fTbCell1);
			TimeTable.TSettings.Cells.Add(fTbCell2);
			fTbColumn1.Adjustment = (modeColumnWidthAdjustment)1;
			fTbColumn1.Appearance = (styleAppearance)1;
			fTbColumn1.Font = null;
			fTbColumn1.Visible = true;
			fTbColumn1.Width = 130;
			fTbColumn2.Adjustment = (modeColumnWidthAdjustment)3;
			fTbColumn2.Appearance = (styleAppearance)1;
			fTbColumn2.Font = null;
			fTbColumn2.Visible = true;
			fTbColumn2.Width = 2;
			TimeTable.TSettings.Cols.Add(fTbColumn1);
			TimeTable.TSettings.Cols.Add(fTbColumn2);
			fTbRow1.Adjustment = (modeRowHeightAdjustment)2;
			fTbRow1.Appearance = (styleAppearance)1;
			fTbRow1.Height = 2;
			fTbRow1.Visible = true;
			TimeTable.TSettings.Rows.Add(fTbRow1);
			TimeTable.TxId = "";
			TimeTable.TxIdValue = "";
			TimeTable.TxIOSeqNo = 0;
			TimeTable.TxMode = (HTSTxMode)0;
			// 
			// InfoTable
			// 
			InfoTable.AllowUserToAddRows = false;
			InfoTable.AllowUserToDeleteRows = false;
			InfoTable.AllowUserToResizeColumns = false;
			InfoTable.AllowUserToResizeRows = false;
			dataGridViewCellStyle3.BackColor = Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle3.ForeColor = Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(0, 0, 128);
			dataGridViewCellStyle3.SelectionForeColor = Color.FromArgb(255, 255, 255);
			InfoTable.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
			InfoTable.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			InfoTable.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
			InfoTable.AutoZoom = false;
			InfoTable.BackColorIndex = (HTSColorIndex)200;
			InfoTable.BackgroundColor = Color.FromArgb(224, 224, 224);
			InfoTable.BorderStyle = BorderStyle.None;
			InfoTable.CellBorderStyle = DataGridViewCellBorderStyle.None;
			InfoTable.CellPaddingSize = new SizeF(0F, 0F);
			InfoTable.ColumnHeadersHeight = 29;
			InfoTable.ColumnHeadersVisible = false;
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle4.Font = new Font("Microsoft JhengHei", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
			dataGridViewCellStyle4.ForeColor = Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(0, 0, 128);
			dataGridViewCellStyle4.SelectionForeColor = Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
			InfoTable.DefaultCellStyle = dataGridViewCellStyle4;
			InfoTable.EnableHeadersVisualStyles = false;
			InfoTable.EvenRowBackColorIndex = (HTSColorIndex)141;
			InfoTable.FillColumnsSize = true;
			InfoTable.Font = new Font("Microsoft JhengHei", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
			InfoTable.GridColor = SystemColors.ScrollBar;
			InfoTable.IsModeDesigner = false;
			InfoTable.Location = new Point(0, 320);
			InfoTable.Margin = new Padding(0);
			InfoTable.MultiSelect = false;
			InfoTable.Name = "InfoTable";
			InfoTable.OddRowBackColorIndex = (HTSColorIndex)141;
			InfoTable.ReadOnly = true;
			InfoTable.RowHeadersVisible = false;
			InfoTable.RowHeadersWidth = 51;
			InfoTable.RowTemplate.Height = 24;
			InfoTable.RtsShowyMode = (HTSRtsShowyMode)0;
			InfoTable.ScrollBars = ScrollBars.None;
			InfoTable.Size = new Size(338, 24);
			InfoTable.TabIndex = 121;
			fTbCell3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			fTbCell3.Angle = 0F;
			fTbCell3.Attributes = 0UL;
			fTbCell3.BackColorIndex = (HTSColorIndex)242;
			fTbCell3.Border = true;
			fTbCell3.ColIndex = 0;
			fTbCell3.Font = null;
			fTbCell3.ForeColorIndex = (HTSColorIndex)94;
			fTbCell3.Gradient = 0;
			fTbCell3.Raw = "";
			fTbCell3.RowIndex = 0;
			fTbCell3.RtsShowyMode = (HTSRtsShowyMode)0;
			fTbCell3.RtsTime = 0L;
			fTbCell3.Skip = true;
			fTbCell3.Text = "msg";
			fTbCell3.TxId = "";
			fTbCell3.TxLength = 40;
			fTbCell3.TxMode = (HTSTxMode)0;
			fTbCell3.TxSeqNo = 7;
			InfoTable.TSettings.Cells.Add(fTbCell3);
			fTbColumn3.Adjustment = (modeColumnWidthAdjustment)1;
			fTbColumn3.Appearance = (styleAppearance)1;
			fTbColumn3.Font = null;
			fTbColumn3.Visible = true;
			fTbColumn3.Width = 130;
			InfoTable.TSettings.Cols.Add(fTbColumn3);
			fTbRow2.Adjustment = (modeRowHeightAdjustment)2;
			fTbRow2.Appearance = (styleAppearance)1;
			fTbRow2.Height = 2;
			fTbRow2.Visible = true;
			InfoTable.TSettings.Rows.Add(fTbRow2);
			InfoTable.TxId = "";
			InfoTable.TxIdValue = "";
			InfoTable.TxIOSeqNo = 0;
			InfoTable.TxMode = (HTSTxMode)0;
			// 
			// tAxTable1
			// 
			tAxTable1.AllowUserToAddRows = false;
			tAxTable1.AllowUserToDeleteRows = false;
			tAxTable1.AllowUserToResizeColumns = false;
			tAxTable1.AllowUserToResizeRows = false;
			dataGridViewCellStyle5.BackColor = Color.FromArgb(30, 30, 30);
			dataGridViewCellStyle5.ForeColor = Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle5.SelectionBackColor = Color.FromArgb(0, 0, 128);
			dataGridViewCellStyle5.SelectionForeColor = Color.FromArgb(255, 255, 255);
			tAxTable1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
			tAxTable1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			tAxTable1.AutoZoom = false;
			tAxTable1.BackColorIndex = (HTSColorIndex)140;
			tAxTable1.BackgroundColor = Color.FromArgb(0, 0, 0);
			tAxTable1.BorderStyle = BorderStyle.None;
			tAxTable1.CellPaddingSize = new SizeF(8F, 0F);
			tAxTable1.ColumnHeadersHeight = 29;
			tAxTable1.ColumnHeadersVisible = false;
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = Color.FromArgb(0, 0, 0);
			dataGridViewCellStyle6.Font = new Font("Microsoft JhengHei", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
			dataGridViewCellStyle6.ForeColor = Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle6.SelectionBackColor = Color.FromArgb(0, 0, 128);
			dataGridViewCellStyle6.SelectionForeColor = Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
			tAxTable1.DefaultCellStyle = dataGridViewCellStyle6;
			tAxTable1.EnableHeadersVisualStyles = false;
			tAxTable1.EvenRowBackColorIndex = (HTSColorIndex)152;
			tAxTable1.FillColumnsSize = true;
			tAxTable1.Font = new Font("Microsoft JhengHei", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
			tAxTable1.GridColor = Color.FromArgb(102, 102, 102);
			tAxTable1.IsModeDesigner = false;
			tAxTable1.Location = new Point(0, 344);
			tAxTable1.Margin = new Padding(0);
			tAxTable1.MultiSelect = false;
			tAxTable1.Name = "tAxTable1";
			tAxTable1.OddRowBackColorIndex = (HTSColorIndex)151;
			tAxTable1.ReadOnly = true;
			tAxTable1.RowHeadersVisible = false;
			tAxTable1.RowHeadersWidth = 51;
			tAxTable1.RowTemplate.Height = 24;
			tAxTable1.RtsShowyMode = (HTSRtsShowyMode)2;
			tAxTable1.ScrollBars = ScrollBars.None;
			tAxTable1.Size = new Size(500, 128);
			tAxTable1.TabIndex = 13;
			fTbCell4.Alignment = DataGridViewContentAlignment.NotSet;
			fTbCell4.Angle = 0F;
			fTbCell4.Attributes = 0UL;
			fTbCell4.BackColorIndex = unchecked((HTSColorIndex)(-1));
			fTbCell4.Border = true;
			fTbCell4.ColIndex = 0;
			fTbCell4.Font = null;
			fTbCell4.ForeColorIndex = unchecked((HTSColorIndex)(-1));
			fTbCell4.Gradient = 0;
			fTbCell4.Raw = "";
			fTbCell4.RowIndex = 0;
			fTbCell4.RtsShowyMode = (HTSRtsShowyMode)0;
			fTbCell4.RtsTime = 0L;
			fTbCell4.Skip = false;
			fTbCell4.Text = "備註：";
			fTbCell4.TxId = "";
			fTbCell4.TxLength = 0;
			fTbCell4.TxMode = (HTSTxMode)0;
			fTbCell4.TxSeqNo = 0;
			fTbCell5.Alignment = DataGridViewContentAlignment.NotSet;
			fTbCell5.Angle = 0F;
			fTbCell5.Attributes = 0UL;
			fTbCell5.BackColorIndex = unchecked((HTSColorIndex)(-1));
			fTbCell5.Border = true;
			fTbCell5.ColIndex = 0;
			fTbCell5.Font = null;
			fTbCell5.ForeColorIndex = unchecked((HTSColorIndex)(-1));
			fTbCell5.Gradient = 0;
			fTbCell5.Raw = "";
			fTbCell5.RowIndex = 1;
			fTbCell5.RtsShowyMode = (HTSRtsShowyMode)0;
			fTbCell5.RtsTime = 0L;
			fTbCell5.Skip = false;
			fTbCell5.Text = "1.證商警示：券商基於風險控管所認列的警示股票";
			fTbCell5.TxId = "";
			fTbCell5.TxLength = 0;
			fTbCell5.TxMode = (HTSTxMode)0;
			fTbCell5.TxSeqNo = 0;
			fTbCell6.Alignment = DataGridViewContentAlignment.NotSet;
			fTbCell6.Angle = 0F;
			fTbCell6.Attributes = 0UL;
			fTbCell6.BackColorIndex = unchecked((HTSColorIndex)(-1));
			fTbCell6.Border = true;
			fTbCell6.ColIndex = 0;
			fTbCell6.Font = null;
			fTbCell6.ForeColorIndex = unchecked((HTSColorIndex)(-1));
			fTbCell6.Gradient = 0;
			fTbCell6.Raw = "";
			fTbCell6.RowIndex = 2;
			fTbCell6.RtsShowyMode = (HTSRtsShowyMode)0;
			fTbCell6.RtsTime = 0L;
			fTbCell6.Skip = false;
			fTbCell6.Text = "   嚴格控管：單一個股買進額度不可超過上限金額(50萬)";
			fTbCell6.TxId = "";
			fTbCell6.TxLength = 0;
			fTbCell6.TxMode = (HTSTxMode)0;
			fTbCell6.TxSeqNo = 0;
			fTbCell7.Alignment = DataGridViewContentAlignment.NotSet;
			fTbCell7.Angle = 0F;
			fTbCell7.Attributes = 0UL;
			fTbCell7.BackColorIndex = unchecked((HTSColorIndex)(-1));
			fTbCell7.Border = true;
			fTbCell7.ColIndex = 0;
			fTbCell7.Font = null;
			fTbCell7.ForeColorIndex = unchecked((HTSColorIndex)(-1));
			fTbCell7.Gradient = 0;
			fTbCell7.Raw = "";
			fTbCell7.RowIndex = 3;
			fTbCell7.RtsShowyMode = (HTSRtsShowyMode)0;
			fTbCell7.RtsTime = 0L;
			fTbCell7.Skip = false;
			fTbCell7.Text = "   加強注意：單一個股買進額度不可超過上限金額(100萬)";
			fTbCell7.TxId = "";
			fTbCell7.TxLength = 0;
			fTbCell7.TxMode = (HTSTxMode)0;
			fTbCell7.TxSeqNo = 0;
			fTbCell8.Alignment = DataGridViewContentAlignment.NotSet;
			fTbCell8.Angle = 0F;
			fTbCell8.Attributes = 0UL;
			fTbCell8.BackColorIndex = unchecked((HTSColorIndex)(-1));
			fTbCell8.Border = true;
			fTbCell8.ColIndex = 0;
			fTbCell8.Font = null;
			fTbCell8.ForeColorIndex = unchecked((HTSColorIndex)(-1));
			fTbCell8.Gradient = 0;
			fTbCell8.Raw = "";
			fTbCell8.RowIndex = 4;
			fTbCell8.RtsShowyMode = (HTSRtsShowyMode)0;
			fTbCell8.RtsTime = 0L;
			fTbCell8.Skip = false;
			fTbCell8.Text = "2.若因不可抗之因素導致系統資料異常，請洽本公司客服中";
			fTbCell8.TxId = "";
			fTbCell8.TxLength = 0;
			fTbCell8.TxMode = (HTSTxMode)0;
			fTbCell8.TxSeqNo = 0;
			fTbCell9.Alignment = DataGridViewContentAlignment.NotSet;
			fTbCell9.Angle = 0F;
			fTbCell9.Attributes = 0UL;
			fTbCell9.BackColorIndex = unchecked((HTSColorIndex)(-1));
			fTbCell9.Border = true;
			fTbCell9.ColIndex = 0;
			fTbCell9.Font = null;
			fTbCell9.ForeColorIndex = unchecked((HTSColorIndex)(-1));
			fTbCell9.Gradient = 0;
			fTbCell9.Raw = "";
			fTbCell9.RowIndex = 5;
			fTbCell9.RtsShowyMode = (HTSRtsShowyMode)0;
			fTbCell9.RtsTime = 0L;
			fTbCell9.Skip = false;
			fTbCell9.Text = "   心或您所屬營業員查詢。";
			fTbCell9.TxId = "";
			fTbCell9.TxLength = 0;
			fTbCell9.TxMode = (HTSTxMode)0;
			fTbCell9.TxSeqNo = 0;
			tAxTable1.TSettings.Cells.Add(fTbCell4);
			tAxTable1.TSettings.Cells.Add(fTbCell5);
			tAxTable1.TSettings.Cells.Add(fTbCell6);
			tAxTable1.TSettings.Cells.Add(fTbCell7);
			tAxTable1.TSettings.Cells.Add(fTbCell8);
			tAxTable1.TSettings.Cells.Add(fTbCell9);
			fTbColumn4.Adjustment = (modeColumnWidthAdjustment)3;
			fTbColumn4.Appearance = (styleAppearance)1;
			fTbColumn4.Font = null;
			fTbColumn4.Visible = true;
			fTbColumn4.Width = 2;
			tAxTable1.TSettings.Cols.Add(fTbColumn4);
			fTbRow3.Adjustment = (modeRowHeightAdjustment)2;
			fTbRow3.Appearance = (styleAppearance)1;
			fTbRow3.Height = 2;
			fTbRow3.Visible = true;
			fTbRow4.Adjustment = (modeRowHeightAdjustment)2;
			fTbRow4.Appearance = (styleAppearance)1;
			fTbRow4.Height = 2;
			fTbRow4.Visible = true;
			fTbRow5.Adjustment = (modeRowHeightAdjustment)2;
			fTbRow5.Appearance = (styleAppearance)1;
			fTbRow5.Height = 2;
			fTbRow5.Visible = true;
			fTbRow6.Adjustment = (modeRowHeightAdjustment)2;
			fTbRow6.Appearance = (styleAppearance)1;
			fTbRow6.Height = 2;
			fTbRow6.Visible = true;
			fTbRow7.Adjustment = (modeRowHeightAdjustment)2;
			fTbRow7.Appearance = (styleAppearance)1;
			fTbRow7.Height = 2;
			fTbRow7.Visible = true;
			fTbRow8.Adjustment = (modeRowHeightAdjustment)2;
			fTbRow8.Appearance = (styleAppearance)1;
			fTbRow8.Height = 2;
			fTbRow8.Visible = true;
			tAxTable1.TSettings.Rows.Add(fTbRow3);
			tAxTable1.TSettings.Rows.Add(fTbRow4);
			tAxTable1.TSettings.Rows.Add(fTbRow5);
			tAxTable1.TSettings.Rows.Add(fTbRow6);
			tAxTable1.TSettings.Rows.Add(fTbRow7);
			tAxTable1.TSettings.Rows.Add(fTbRow8);
			tAxTable1.TxId = "";
			tAxTable1.TxIdValue = "";
			tAxTable1.TxIOSeqNo = 0;
			tAxTable1.TxMode = (HTSTxMode)0;
			// 
			// DataGrid
			// 
			DataGrid.AllowUserToAddRows = false;
			DataGrid.AllowUserToDeleteRows = false;
			DataGrid.AllowUserToOrderColumns = true;
			DataGrid.AllowUserToResizeRows = false;
			dataGridViewCellStyle7.BackColor = Color.FromArgb(30, 30, 30);
			DataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
			DataGrid.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			DataGrid.AutoZoom = true;
			DataGrid.BackColorIndex = (HTSColorIndex)140;
			DataGrid.BackgroundColor = Color.FromArgb(0, 0, 0);
			DataGrid.BorderStyle = BorderStyle.None;
			DataGrid.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
			DataGrid.CellPaddingSize = new SizeF(8F, 0F);
			DataGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle8.BackColor = Color.FromArgb(0, 0, 255);
			dataGridViewCellStyle8.Font = new Font("Microsoft JhengHei", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
			dataGridViewCellStyle8.ForeColor = Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
			DataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
			DataGrid.ColumnHeadersHeight = 30;
			DataGrid.Columns.AddRange(new DataGridViewColumn[] { ColName, ColManage, ColPrePay });
			DataGrid.ContextMenuStrip = contextMenuStrip;
			dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle9.BackColor = Color.FromArgb(0, 0, 0);
			dataGridViewCellStyle9.Font = new Font("Microsoft JhengHei", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
			dataGridViewCellStyle9.ForeColor = Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle9.SelectionBackColor = Color.FromArgb(0, 0, 128);
			dataGridViewCellStyle9.SelectionForeColor = Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle9.WrapMode = DataGridViewTriState.False;
			DataGrid.DefaultCellStyle = dataGridViewCellStyle9;
			DataGrid.EnableHeadersVisualStyles = false;
			DataGrid.EvenRowBackColorIndex = (HTSColorIndex)152;
			DataGrid.FieldSettingExtName = "";
			DataGrid.FillColumnsSize = true;
			DataGrid.Font = new Font("Microsoft JhengHei", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
			DataGrid.GridColor = Color.FromArgb(102, 102, 102);
			DataGrid.HeadBackColorIndex = (HTSColorIndex)146;
			DataGrid.HeadForeColorIndex = (HTSColorIndex)8;
			DataGrid.KeepPrevPage = false;
			DataGrid.Location = new Point(0, 22);
			DataGrid.Margin = new Padding(0);
			DataGrid.MaxRows = 100;
			DataGrid.MergeHeader.RowCount = 1;
			DataGrid.MultiSelect = false;
			DataGrid.Name = "DataGrid";
			DataGrid.OddRowBackColorIndex = (HTSColorIndex)151;
			DataGrid.PageScroll = false;
			DataGrid.PageUpReSend = true;
			DataGrid.ReadOnly = true;
			DataGrid.RowHeadersVisible = false;
			DataGrid.RowHeadersWidth = 51;
			DataGrid.RowTemplate.Height = 24;
			DataGrid.RtsShowyMode = (HTSRtsShowyMode)2;
			DataGrid.RtsSymbolCode = "";
			DataGrid.RtsUpdateMode = (HTSRtsMode)1;
			DataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			DataGrid.SelectionStyle = (HTSSelectionStyle)4;
			DataGrid.Size = new Size(500, 298);
			DataGrid.SortColName = "";
			DataGrid.SortDir = 0;
			DataGrid.TabIndex = 4;
			DataGrid.TxId = "";
			DataGrid.TxIOSeqNo = 5;
			DataGrid.TxMode = (HTSTxMode)2;
			DataGrid.VisibleRows = 30;
			// 
			// ColName
			// 
			ColName.Adjustment = (modeColumnWidthAdjustment)3;
			ColName.Attributes = 0UL;
			ColName.BackColorIndex = unchecked((HTSColorIndex)(-1));
			ColName.BaseFont = baseFontInfo1;
			ColName.EditAttribute = 0;
			ColName.ExcelHeaderText = "";
			ColName.Filter = "";
			ColName.ForeColorIndex = unchecked((HTSColorIndex)(-1));
			ColName.HeaderImage = null;
			ColName.HeaderText = "商品名稱";
			ColName.MinimumWidth = 6;
			ColName.Name = "ColName";
			ColName.ReadOnly = true;
			ColName.RtsCode = false;
			ColName.Skip = false;
			ColName.TxId = "";
			ColName.TxIdMulti = "";
			ColName.TxLength = 60;
			ColName.Width = 166;
			// 
			// ColManage
			// 
			ColManage.Adjustment = (modeColumnWidthAdjustment)3;
			ColManage.Attributes = 0UL;
			ColManage.BackColorIndex = unchecked((HTSColorIndex)(-1));
			ColManage.BaseFont = baseFontInfo2;
			ColManage.EditAttribute = 0;
			ColManage.ExcelHeaderText = "";
			ColManage.Filter = "";
			ColManage.ForeColorIndex = unchecked((HTSColorIndex)(-1));
			ColManage.HeaderImage = null;
			ColManage.HeaderText = "市場控管";
			ColManage.MinimumWidth = 6;
			ColManage.Name = "ColManage";
			ColManage.ReadOnly = true;
			ColManage.RtsCode = false;
			ColManage.Skip = false;
			ColManage.TxId = "";
			ColManage.TxIdMulti = "";
			ColManage.TxLength = 8;
			ColManage.Width = 165;
			// 
			// ColPrePay
			// 
			ColPrePay.Adjustment = (modeColumnWidthAdjustment)3;
			ColPrePay.Attributes = 0UL;
			ColPrePay.BackColorIndex = unchecked((HTSColorIndex)(-1));
			ColPrePay.BaseFont = baseFontInfo3;
			ColPrePay.EditAttribute = 0;
			ColPrePay.ExcelHeaderText = "";
			ColPrePay.Filter = "";
			ColPrePay.ForeColorIndex = unchecked((HTSColorIndex)(-1));
			ColPrePay.HeaderImage = null;
			ColPrePay.HeaderText = "預收款券";
			ColPrePay.MinimumWidth = 6;
			ColPrePay.Name = "ColPrePay";
			ColPrePay.ReadOnly = true;
			ColPrePay.RtsCode = false;
			ColPrePay.Skip = false;
			ColPrePay.TxId = "";
			ColPrePay.TxIdMulti = "";
			ColPrePay.TxLength = 16;
			ColPrePay.Width = 165;
			// 
			// contextMenuStrip
			// 
			contextMenuStrip.Font = new Font("Microsoft JhengHei UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
			contextMenuStrip.ImageScalingSize = new Size(20, 20);
			contextMenuStrip.Items.AddRange(new ToolStripItem[] { 匯出ExcelToolStripMenuItem });
			contextMenuStrip.Name = "contextMenuStrip";
			contextMenuStrip.Size = new Size(163, 32);
			// 
			// 匯出ExcelToolStripMenuItem
			// 
			匯出ExcelToolStripMenuItem.Name = "匯出ExcelToolStripMenuItem";
			匯出ExcelToolStripMenuItem.Size = new Size(162, 28);
			匯出ExcelToolStripMenuItem.Text = "匯出Excel";
			匯出ExcelToolStripMenuItem.Click += new EventHandler(匯出ExcelToolStripMenuItem_Click);
			// 
			// DateLabel
			// 
			DateLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			DateLabel.Angle = 0F;
			DateLabel.Attributes = 0UL;
			DateLabel.AutoSize = true;
			DateLabel.AutoZoom = false;
			DateLabel.BackColorIndex = unchecked((HTSColorIndex)(-1));
			DateLabel.ForeColor = Color.FromArgb(255, 255, 255);
			DateLabel.ForeColorIndex = (HTSColorIndex)8;
			DateLabel.Gradient = 0;
			DateLabel.Location = new Point(392, 1);
			DateLabel.Margin = new Padding(0);
			DateLabel.Name = "DateLabel";
			DateLabel.RawData = "";
			DateLabel.RtsShowyMode = (HTSRtsShowyMode)2;
			DateLabel.Size = new Size(114, 24);
			DateLabel.Skip = false;
			DateLabel.TabIndex = 3;
			DateLabel.Text = "2024/01/01";
			DateLabel.TextAlign = ContentAlignment.MiddleLeft;
			DateLabel.TxId = "";
			DateLabel.TxIOSeqNo = 0;
			DateLabel.TxLength = 0;
			DateLabel.TxMode = (HTSTxMode)0;
			DateLabel.UnitFormat = "";
			// 
			// tAxLabel2
			// 
			tAxLabel2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			tAxLabel2.Angle = 0F;
			tAxLabel2.Attributes = 0UL;
			tAxLabel2.AutoSize = true;
			tAxLabel2.AutoZoom = false;
			tAxLabel2.BackColorIndex = unchecked((HTSColorIndex)(-1));
			tAxLabel2.ForeColor = Color.FromArgb(255, 255, 255);
			tAxLabel2.ForeColorIndex = (HTSColorIndex)8;
			tAxLabel2.Gradient = 0;
			tAxLabel2.Location = new Point(316, 0);
			tAxLabel2.Margin = new Padding(0);
			tAxLabel2.Name = "tAxLabel2";
			tAxLabel2.RawData = "";
			tAxLabel2.RtsShowyMode = (HTSRtsShowyMode)2;
			tAxLabel2.Size = new Size(90, 24);
			tAxLabel2.Skip = false;
			tAxLabel2.TabIndex = 2;
			tAxLabel2.Text = "資料日期:";
			tAxLabel2.TextAlign = ContentAlignment.MiddleLeft;
			tAxLabel2.TxId = "";
			tAxLabel2.TxIOSeqNo = 0;
			tAxLabel2.TxLength = 0;
			tAxLabel2.TxMode = (HTSTxMode)0;
			tAxLabel2.UnitFormat = "";
			// 
			// TypeCombo
			// 
			TypeCombo.Attributes = 0UL;
			TypeCombo.AutoTrigger = true;
			TypeCombo.AutoZoom = false;
			TypeCombo.BackColorIndex = unchecked((HTSColorIndex)(-1));
			TypeCombo.CustomBackgroundColor = false;
			TypeCombo.DrawMode = DrawMode.OwnerDrawFixed;
			TypeCombo.DropDownHeight = 184;
			TypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			TypeCombo.ForeColorIndex = unchecked((HTSColorIndex)(-1));
			TypeCombo.FormattingEnabled = true;
			TypeCombo.IntegralHeight = false;
			TypeCombo.ItemHeight = 18;
			tAxComboItem1.code = "1";
			tAxComboItem1.image = null;
			tAxComboItem1.name = "處置股票";
			tAxComboItem1.tag = null;
			tAxComboItem1.type = (HTSMember)0;
			tAxComboItem2.code = "2";
			tAxComboItem2.image = null;
			tAxComboItem2.name = "異常推介";
			tAxComboItem2.tag = null;
			tAxComboItem2.type = (HTSMember)0;
			tAxComboItem3.code = "3";
			tAxComboItem3.image = null;
			tAxComboItem3.name = "特殊異常";
			tAxComboItem3.tag = null;
			tAxComboItem3.type = (HTSMember)0;
			tAxComboItem4.code = "4";
			tAxComboItem4.image = null;
			tAxComboItem4.name = "全額交割";
			tAxComboItem4.tag = null;
			tAxComboItem4.type = (HTSMember)0;
			tAxComboItem5.code = "5";
			tAxComboItem5.image = null;
			tAxComboItem5.name = "管理股票";
			tAxComboItem5.tag = null;
			tAxComboItem5.type = (HTSMember)0;
			tAxComboItem6.code = "6";
			tAxComboItem6.image = null;
			tAxComboItem6.name = "嚴格控管";
			tAxComboItem6.tag = null;
			tAxComboItem6.type = (HTSMember)0;
			tAxComboItem7.code = "7";
			tAxComboItem7.image = null;
			tAxComboItem7.name = "加強注意";
			tAxComboItem7.tag = null;
			tAxComboItem7.type = (HTSMember)0;
			TypeCombo.Items.AddRange(new object[] { tAxComboItem1, tAxComboItem2, tAxComboItem3, tAxComboItem4, tAxComboItem5, tAxComboItem6, tAxComboItem7 });
			TypeCombo.Location = new Point(48, 0);
			TypeCombo.Margin = new Padding(0);
			TypeCombo.Name = "TypeCombo";
			TypeCombo.Size = new Size(104, 24);
			TypeCombo.Skip = false;
			TypeCombo.TabIndex = 1;
			TypeCombo.ToUpper = true;
			TypeCombo.TxId = "";
			TypeCombo.TxIOSeqNo = 0;
			TypeCombo.TxLength = 0;
			TypeCombo.TxMode = (HTSTxMode)0;
			TypeCombo.SelectedIndexChanged += new EventHandler(TypeCombo_SelectedIndexChanged);
			// 
			// tAxLabel1
			// 
			tAxLabel1.Angle = 0F;
			tAxLabel1.Attributes = 0UL;
			tAxLabel1.AutoSize = true;
			tAxLabel1.AutoZoom = false;
			tAxLabel1.BackColorIndex = unchecked((HTSColorIndex)(-1));
			tAxLabel1.ForeColor = Color.FromArgb(255, 255, 255);
			tAxLabel1.ForeColorIndex = (HTSColorIndex)8;
			tAxLabel1.Gradient = 0;
			tAxLabel1.Location = new Point(0, 0);
			tAxLabel1.Margin = new Padding(0);
			tAxLabel1.Name = "tAxLabel1";
			tAxLabel1.RawData = "";
			tAxLabel1.RtsShowyMode = (HTSRtsShowyMode)2;
			tAxLabel1.Size = new Size(48, 24);
			tAxLabel1.Skip = false;
			tAxLabel1.TabIndex = 0;
			tAxLabel1.Text = "類別";
			tAxLabel1.TextAlign = ContentAlignment.MiddleLeft;
			tAxLabel1.TxId = "";
			tAxLabel1.TxIOSeqNo = 0;
			tAxLabel1.TxLength = 0;
			tAxLabel1.TxMode = (HTSTxMode)0;
			tAxLabel1.UnitFormat = "";
			// 
			// txcd
			// 
			txcd.Angle = 0F;
			txcd.Attributes = 0UL;
			txcd.AutoSize = true;
			txcd.AutoZoom = false;
			txcd.BackColor = Color.DarkOrange;
			txcd.BackColorIndex = unchecked((HTSColorIndex)(-1));
			txcd.ForeColor = Color.FromArgb(255, 255, 255);
			txcd.ForeColorIndex = (HTSColorIndex)8;
			txcd.Gradient = 0;
			txcd.Location = new Point(44, 55);
			txcd.Margin = new Padding(0);
			txcd.Name = "txcd";
			txcd.RawData = "";
			txcd.RtsShowyMode = (HTSRtsShowyMode)2;
			txcd.Size = new Size(47, 24);
			txcd.Skip = false;
			txcd.TabIndex = 123;
			txcd.Text = "txcd";
			txcd.TextAlign = ContentAlignment.MiddleLeft;
			txcd.TxId = "";
			txcd.TxIOSeqNo = 0;
			txcd.TxLength = 8;
			txcd.TxMode = (HTSTxMode)1;
			txcd.UnitFormat = "";
			txcd.Visible = false;
			// 
			// ftype
			// 
			ftype.Angle = 0F;
			ftype.Attributes = 0UL;
			ftype.AutoSize = true;
			ftype.AutoZoom = false;
			ftype.BackColor = Color.DarkOrange;
			ftype.BackColorIndex = unchecked((HTSColorIndex)(-1));
			ftype.ForeColor = Color.FromArgb(255, 255, 255);
			ftype.ForeColorIndex = (HTSColorIndex)8;
			ftype.Gradient = 0;
			ftype.Location = new Point(44, 79);
			ftype.Margin = new Padding(0);
			ftype.Name = "ftype";
			ftype.RawData = "";
			ftype.RtsShowyMode = (HTSRtsShowyMode)2;
			ftype.Size = new Size(56, 24);
			ftype.Skip = false;
			ftype.TabIndex = 124;
			ftype.Text = "ftype";
			ftype.TextAlign = ContentAlignment.MiddleLeft;
			ftype.TxId = "";
			ftype.TxIOSeqNo = 1;
			ftype.TxLength = 1;
			ftype.TxMode = (HTSTxMode)1;
			ftype.UnitFormat = "";
			ftype.Visible = false;
			// 
			// STK_NO
			// 
			STK_NO.Angle = 0F;
			STK_NO.Attributes = 0UL;
			STK_NO.AutoSize = true;
			STK_NO.AutoZoom = false;
			STK_NO.BackColor = Color.DarkOrange;
			STK_NO.BackColorIndex = unchecked((HTSColorIndex)(-1));
			STK_NO.ForeColor = Color.FromArgb(255, 255, 255);
			STK_NO.ForeColorIndex = (HTSColorIndex)8;
			STK_NO.Gradient = 0;
			STK_NO.Location = new Point(44, 103);
			STK_NO.Margin = new Padding(0);
			STK_NO.Name = "STK_NO";
			STK_NO.RawData = "";
			STK_NO.RtsShowyMode = (HTSRtsShowyMode)2;
			STK_NO.Size = new Size(83, 24);
			STK_NO.Skip = false;
			STK_NO.TabIndex = 125;
			STK_NO.Text = "STK_NO";
			STK_NO.TextAlign = ContentAlignment.MiddleLeft;
			STK_NO.TxId = "";
			STK_NO.TxIOSeqNo = 2;
			STK_NO.TxLength = 6;
			STK_NO.TxMode = (HTSTxMode)1;
			STK_NO.UnitFormat = "";
			STK_NO.Visible = false;
			// 
			// Tdata
			// 
			Tdata.Angle = 0F;
			Tdata.Attributes = 0UL;
			Tdata.AutoSize = true;
			Tdata.AutoZoom = false;
			Tdata.BackColor = Color.DarkOrange;
			Tdata.BackColorIndex = unchecked((HTSColorIndex)(-1));
			Tdata.ForeColor = Color.FromArgb(255, 255, 255);
			Tdata.ForeColorIndex = (HTSColorIndex)8;
			Tdata.Gradient = 0;
			Tdata.Location = new Point(44, 127);
			Tdata.Margin = new Padding(0);
			Tdata.Name = "Tdata";
			Tdata.RawData = "";
			Tdata.RtsShowyMode = (HTSRtsShowyMode)2;
			Tdata.Size = new Size(60, 24);
			Tdata.Skip = false;
			Tdata.TabIndex = 126;
			Tdata.Text = "Tdata";
			Tdata.TextAlign = ContentAlignment.MiddleLeft;
			Tdata.TxId = "";
			Tdata.TxIOSeqNo = 3;
			Tdata.TxLength = 8;
			Tdata.TxMode = (HTSTxMode)1;
			Tdata.UnitFormat = "";
			Tdata.Visible = false;
			// 
			// EDIT0
			// 
			EDIT0.Angle = 0F;
			EDIT0.Attributes = 0UL;
			EDIT0.AutoSize = true;
			EDIT0.AutoZoom = false;
			EDIT0.BackColor = Color.DarkOrange;
			EDIT0.BackColorIndex = unchecked((HTSColorIndex)(-1));
			EDIT0.ForeColor = Color.FromArgb(255, 255, 255);
			EDIT0.ForeColorIndex = (HTSColorIndex)8;
			EDIT0.Gradient = 0;
			EDIT0.Location = new Point(44, 151);
			EDIT0.Margin = new Padding(0);
			EDIT0.Name = "EDIT0";
			EDIT0.RawData = "";
			EDIT0.RtsShowyMode = (HTSRtsShowyMode)2;
			EDIT0.Size = new Size(61, 24);
			EDIT0.Skip = false;
			EDIT0.TabIndex = 127;
			EDIT0.Text = "EDIT0";
			EDIT0.TextAlign = ContentAlignment.MiddleLeft;
			EDIT0.TxId = "";
			EDIT0.TxIOSeqNo = 4;
			EDIT0.TxLength = 1;
			EDIT0.TxMode = (HTSTxMode)1;
			EDIT0.UnitFormat = "";
			EDIT0.Visible = false;
			// 
			// errc
			// 
			errc.Angle = 0F;
			errc.Attributes = 0UL;
			errc.AutoSize = true;
			errc.AutoZoom = false;
			errc.BackColor = Color.Red;
			errc.BackColorIndex = unchecked((HTSColorIndex)(-1));
			errc.ForeColor = Color.FromArgb(255, 255, 255);
			errc.ForeColorIndex = (HTSColorIndex)8;
			errc.Gradient = 0;
			errc.Location = new Point(229, 55);
			errc.Margin = new Padding(0);
			errc.Name = "errc";
			errc.RawData = "";
			errc.RtsShowyMode = (HTSRtsShowyMode)2;
			errc.Size = new Size(44, 24);
			errc.Skip = false;
			errc.TabIndex = 128;
			errc.Text = "errc";
			errc.TextAlign = ContentAlignment.MiddleLeft;
			errc.TxId = "";
			errc.TxIOSeqNo = 0;
			errc.TxLength = 4;
			errc.TxMode = (HTSTxMode)2;
			errc.UnitFormat = "";
			errc.Visible = false;
			// 
			// emsg
			// 
			emsg.Angle = 0F;
			emsg.Attributes = 0UL;
			emsg.AutoSize = true;
			emsg.AutoZoom = false;
			emsg.BackColor = Color.Red;
			emsg.BackColorIndex = unchecked((HTSColorIndex)(-1));
			emsg.ForeColor = Color.FromArgb(255, 255, 255);
			emsg.ForeColorIndex = (HTSColorIndex)8;
			emsg.Gradient = 0;
			emsg.Location = new Point(228, 79);
			emsg.Margin = new Padding(0);
			emsg.Name = "emsg";
			emsg.RawData = "";
			emsg.RtsShowyMode = (HTSRtsShowyMode)2;
			emsg.Size = new Size(60, 24);
			emsg.Skip = false;
			emsg.TabIndex = 129;
			emsg.Text = "emsg";
			emsg.TextAlign = ContentAlignment.MiddleLeft;
			emsg.TxId = "";
			emsg.TxIOSeqNo = 1;
			emsg.TxLength = 60;
			emsg.TxMode = (HTSTxMode)2;
			emsg.UnitFormat = "";
			emsg.Visible = false;
			// 
			// date
			// 
			date.Angle = 0F;
			date.Attributes = 512UL;
			date.AutoSize = true;
			date.AutoZoom = false;
			date.BackColor = Color.Red;
			date.BackColorIndex = unchecked((HTSColorIndex)(-1));
			date.ForeColor = Color.FromArgb(255, 255, 255);
			date.ForeColorIndex = (HTSColorIndex)8;
			date.Gradient = 0;
			date.Location = new Point(227, 104);
			date.Margin = new Padding(0);
			date.Name = "date";
			date.RawData = "";
			date.RtsShowyMode = (HTSRtsShowyMode)2;
			date.Size = new Size(50, 24);
			date.Skip = false;
			date.TabIndex = 130;
			date.Text = "date";
			date.TextAlign = ContentAlignment.MiddleLeft;
			date.TxId = "";
			date.TxIOSeqNo = 2;
			date.TxLength = 8;
			date.TxMode = (HTSTxMode)2;
			date.UnitFormat = "";
			date.Visible = false;
			// 
			// time
			// 
			time.Angle = 0F;
			time.Attributes = 0UL;
			time.AutoSize = true;
			time.AutoZoom = false;
			time.BackColor = Color.Red;
			time.BackColorIndex = unchecked((HTSColorIndex)(-1));
			time.ForeColor = Color.FromArgb(255, 255, 255);
			time.ForeColorIndex = (HTSColorIndex)8;
			time.Gradient = 0;
			time.Location = new Point(227, 128);
			time.Margin = new Padding(0);
			time.Name = "time";
			time.RawData = "";
			time.RtsShowyMode = (HTSRtsShowyMode)2;
			time.Size = new Size(51, 24);
			time.Skip = false;
			time.TabIndex = 131;
			time.Text = "time";
			time.TextAlign = ContentAlignment.MiddleLeft;
			time.TxId = "";
			time.TxIOSeqNo = 3;
			time.TxLength = 6;
			time.TxMode = (HTSTxMode)2;
			time.UnitFormat = "";
			time.Visible = false;
			// 
			// TX_WarnStock
			// 
			AutoScaleDimensions = new SizeF(120F, 120F);
			AutoScaleMode = AutoScaleMode.Dpi;
			AutoZoom = (HtsZoomApplyMode)2;
			AxPopupMenuSetting = 2UL;
			BackColorIndex = unchecked((HTSColorIndex)(-1));
			Controls.Add(time);
			Controls.Add(date);
			Controls.Add(emsg);
			Controls.Add(errc);
			Controls.Add(EDIT0);
			Controls.Add(Tdata);
			Controls.Add(STK_NO);
			Controls.Add(ftype);
			Controls.Add(txcd);
			Controls.Add(TimeTable);
			Controls.Add(InfoTable);
			Controls.Add(tAxTable1);
			Controls.Add(DataGrid);
			Controls.Add(DateLabel);
			Controls.Add(tAxLabel2);
			Controls.Add(TypeCombo);
			Controls.Add(tAxLabel1);
			this.Font = new Font("Microsoft JhengHei", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 136);
			Name = "TX_WarnStock";
			this.Size = new Size(500, 470);
			TxCode = "vsboscpx";
			TxPath = (HTSTxPath)1;
			onBeforeTxSend += new eventTxTransaction(TX_WarnStock_onBeforeTxSend);
			onAfterTxReceive += new eventTxTransaction(TX_WarnStock_onAfterTxReceive);
			((ISupportInitialize)TimeTable).EndInit();
			((ISupportInitialize)InfoTable).EndInit();
			((ISupportInitialize)tAxTable1).EndInit();
			((ISupportInitialize)DataGrid).EndInit();
			contextMenuStrip.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
