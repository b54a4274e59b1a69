using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace TS056197
{
	public class AxScreen : TAxScreen
	{
		private System.Drawing.Point _pt;

		private IContainer components;
		private TAxPanel plDetail2;
		private TAxGrid gridDtl;
		private TAxLabel lbAcno;
		private TAxLabel lbInput;
		private TAxLabel lbOutLoanitem;
		private TAxLabel lbOuttime;
		private TAxLabel lbOutemsg;
		private TAxLabel lbOutErrc;
		private TAxGridTextBoxColumn ColIdx;
		private TAxGridTextBoxColumn ColCode;
		private TAxGridTextBoxColumn ColSymbName;
		private TAxGridTextBoxColumn ColName;
		private TAxGridTextBoxColumn ColKind;
		private TAxGridTextBoxColumn ColDate;
		private TAxGridTextBoxColumn ColODate;
		private TAxGridTextBoxColumn ColSeqNo;
		private TAxGridTextBoxColumn ColDeal;
		private TAxGridTextBoxColumn ColQty;
		private TAxGridTextBoxColumn ColAMT;
		private TAxGridTextBoxColumn ColFEE;
		private TAxGridTextBoxColumn ColBINT;
		private TAxGridTextBoxColumn ColSAMT;
		private TAxGridTextBoxColumn ColSFEE;
		private TAxGridTextBoxColumn ColTax;
		private TAxGridTextBoxColumn ColSBonint;
		private TAxButton btnExcel;

		private string account = string.Empty;

		public AxScreen()
		{
			InitializeComponent();
			_pt = new System.Drawing.Point(0, 0);
		}

		public override void onDllDomino(ushort Stat, string Data)
		{
			base.onDllDomino(Stat, Data);

			// 從呼叫端代入可用參數
			base.OptionParams = Data;
		}

		public override void onInitialize()
		{
			base.onInitialize();

			this.btnExcel.Image = TAxUtility.StreamTSImage(GetHome, "EXCEL.PNG");
		}

		public override void onFire()
		{
			base.onFire();

			ScreenTitle = "成本調整明細";
			IntPtr screenTitleptr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi("成本調整明細");
			TAxForm.SendMessage(GetMainScreen().AxisMainWindow.Handle, 2051u, TAxForm.GetParent(AxHwnd), screenTitleptr);
			System.Runtime.InteropServices.Marshal.FreeHGlobal(screenTitleptr);

			//接收參數解析
			ParamParser();
		}

		private decimal StringToDecimal(string value, decimal defval = 0)
		{
			try
			{
				return Convert.ToDecimal(value);
			}
			catch
			{
				return defval;
			}
		}

		private void btnExcel_Click(object sender, EventArgs e)
		{
			this.gridDtl.ExcelExportXLSX("成本調整明細");
		}

		private void ParamParser()
		{
			string[] param = OptionParams.Split(';');
			if (param != null && param.Count() >= 5)
			{
				int x = 0, y = 0;

				if(int.TryParse(param[2], out x))
				{
					_pt.X = x;
				}

				if (int.TryParse(param[3], out y))
				{
					_pt.Y = y;
				}

				//接收參數執行txreq
				TxReq(param[0], param[1], param[4]);
			}
		}

		public void TxReq(string acc, string accname, string mid)
		{
			this.lbAcno.Text = accname;
			this.gridDtl.Rows.Clear();
			this.lbInput.Text = mid;

			this.plDetail2.TxSend();
		}

		private bool plDetail2_onAfterTxReceive()
		{
			foreach (DataGridViewRow row in this.gridDtl.Rows)
			{
				if (row.Cells[this.ColODate.Name].Value.ToString() == "0")
				{
					row.Cells[this.ColODate.Name].Value = "-";
				}
			}

			this.gridDtl.AutoFit();

			return true;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			HTSZoomBase.BaseFontInfo baseFontInfo1 = new HTSZoomBase.BaseFontInfo();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			HTSZoomBase.BaseFontInfo baseFontInfo2 = new HTSZoomBase.BaseFontInfo();
			HTSZoomBase.BaseFontInfo baseFontInfo3 = new HTSZoomBase.BaseFontInfo();
			HTSZoomBase.BaseFontInfo baseFontInfo4 = new HTSZoomBase.BaseFontInfo();
			HTSZoomBase.BaseFontInfo baseFontInfo5 = new HTSZoomBase.BaseFontInfo();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			HTSZoomBase.BaseFontInfo baseFontInfo6 = new HTSZoomBase.BaseFontInfo();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			HTSZoomBase.BaseFontInfo baseFontInfo7 = new HTSZoomBase.BaseFontInfo();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			HTSZoomBase.BaseFontInfo baseFontInfo8 = new HTSZoomBase.BaseFontInfo();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			HTSZoomBase.BaseFontInfo baseFontInfo9 = new HTSZoomBase.BaseFontInfo();
			DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
			HTSZoomBase.BaseFontInfo baseFontInfo10 = new HTSZoomBase.BaseFontInfo();
			DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
			HTSZoomBase.BaseFontInfo baseFontInfo11 = new HTSZoomBase.BaseFontInfo();
			DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
			HTSZoomBase.BaseFontInfo baseFontInfo12 = new HTSZoomBase.BaseFontInfo();
			DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
			HTSZoomBase.BaseFontInfo baseFontInfo13 = new HTSZoomBase.BaseFontInfo();
			DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
			HTSZoomBase.BaseFontInfo baseFontInfo14 = new HTSZoomBase.BaseFontInfo();
			DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
			HTSZoomBase.BaseFontInfo baseFontInfo15 = new HTSZoomBase.BaseFontInfo();
			DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
			HTSZoomBase.BaseFontInfo baseFontInfo16 = new HTSZoomBase.BaseFontInfo();
			DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
			HTSZoomBase.BaseFontInfo baseFontInfo17 = new HTSZoomBase.BaseFontInfo();
			DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
			this.plDetail2 = new TAxPanel();
			this.btnExcel = new TAxButton();
			this.gridDtl = new TAxGrid();
			this.ColIdx = new TAxGridTextBoxColumn();
			this.ColCode = new TAxGridTextBoxColumn();
			this.ColSymbName = new TAxGridTextBoxColumn();
			this.ColName = new TAxGridTextBoxColumn();
			this.ColKind = new TAxGridTextBoxColumn();
			this.ColDate = new TAxGridTextBoxColumn();
			this.ColODate = new TAxGridTextBoxColumn();
			this.ColSeqNo = new TAxGridTextBoxColumn();
			this.ColDeal = new TAxGridTextBoxColumn();
			this.ColQty = new TAxGridTextBoxColumn();
			this.ColAMT = new TAxGridTextBoxColumn();
			this.ColFEE = new TAxGridTextBoxColumn();
			this.ColBINT = new TAxGridTextBoxColumn();
			this.ColSAMT = new TAxGridTextBoxColumn();
			this.ColSFEE = new TAxGridTextBoxColumn();
			this.ColTax = new TAxGridTextBoxColumn();
			this.ColSBonint = new TAxGridTextBoxColumn();
			this.lbOutLoanitem = new TAxLabel();
			this.lbOuttime = new TAxLabel();
			this.lbOutemsg = new TAxLabel();
			this.lbOutErrc = new TAxLabel();
			this.lbInput = new TAxLabel();
			this.lbAcno = new TAxLabel();
			this.plDetail2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridDtl)).BeginInit();
			this.SuspendLayout();
			// 
			// plDetail2
			// 

			this.plDetail2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.plDetail2.BackColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_BLACK;
			this.plDetail2.Controls.Add(this.btnExcel);
			this.plDetail2.Controls.Add(this.gridDtl);
			this.plDetail2.Controls.Add(this.lbOutLoanitem);
			this.plDetail2.Controls.Add(this.lbOuttime);
			this.plDetail2.Controls.Add(this.lbOutemsg);
			this.plDetail2.Controls.Add(this.lbOutErrc);
			this.plDetail2.Controls.Add(this.lbInput);
			this.plDetail2.Controls.Add(this.lbAcno);
			this.plDetail2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.plDetail2.ForeColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.plDetail2.Location = new System.Drawing.Point(0, 0);
			this.plDetail2.Margin = new System.Windows.Forms.Padding(0);
			this.plDetail2.Name = "plDetail2";
			this.plDetail2.ProxyProp = 0;
			this.plDetail2.RTSUpdateInterval = 50;
			this.plDetail2.Size = new System.Drawing.Size(1300, 480);
			this.plDetail2.SysPalette = true;
			this.plDetail2.TabIndex = 0;
			this.plDetail2.TxCode = "ah051023";
			this.plDetail2.TxKey = 0;
			this.plDetail2.TxPath = TorneNex.HTSTxPath.HTS_TX_WAY_ONLINE;
			this.plDetail2.TxState = 2;
			this.plDetail2.onAfterTxReceive += new eventTxTransaction(this.plDetail2_onAfterTxReceive);
			// 
			// btnExcel
			// 
			this.btnExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnExcel.AutoEllipsisEx = false;
			this.btnExcel.AutoZoom = false;
			this.btnExcel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnExcel.CustomBackgroundColor = false;
			this.btnExcel.FocusedWithoutFrame = true;
			this.btnExcel.Location = new System.Drawing.Point(1274, 0);
			this.btnExcel.Margin = new System.Windows.Forms.Padding(0);
			this.btnExcel.Name = "btnExcel";
			this.btnExcel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
			this.btnExcel.SelectedEx = false;
			this.btnExcel.Size = new System.Drawing.Size(24, 24);
			this.btnExcel.TabIndex = 39;
			this.btnExcel.Text = "匯出Excel";
			this.btnExcel.TextAlignEx = RalvoTia.AxButtonTextAlignment.NoAlignment;
			this.btnExcel.ToolTipText = "匯出Excel";
			this.btnExcel.UseVisualStyleBackColor = true;
			this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
			// 
			// gridDtl
			// 
			this.gridDtl.AllowUserToAddRows = false;
			this.gridDtl.AllowUserToDeleteRows = false;
			this.gridDtl.AllowUserToOrderColumns = true;
			this.gridDtl.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
			this.gridDtl.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.gridDtl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.gridDtl.AutoZoom = false;
			this.gridDtl.BackColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_BLACK;
			this.gridDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.gridDtl.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.gridDtl.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
			this.gridDtl.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
			this.gridDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.gridDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.gridDtl.ColumnHeadersHeight = 24;
			this.gridDtl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColIdx,
            this.ColCode,
            this.ColSymbName,
            this.ColName,
            this.ColKind,
            this.ColDate,
            this.ColODate,
            this.ColSeqNo,
            this.ColDeal,
            this.ColQty,
            this.ColAMT,
            this.ColFEE,
            this.ColBINT,
            this.ColSAMT,
            this.ColSFEE,
            this.ColTax,
            this.ColSBonint});
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.gridDtl.DefaultCellStyle = dataGridViewCellStyle3;
			this.gridDtl.DisplayCellSize = 50;
			this.gridDtl.EnableHeadersVisualStyles = false;
			this.gridDtl.EvenRowBackColorIndex = TorneNex.HTSTable.EvenForeRow;
			this.gridDtl.FieldSettingExtName = "";
			this.gridDtl.FillColumnsSize = true;
			this.gridDtl.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.gridDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			this.gridDtl.HeadBackColorIndex = TorneNex.HTSTable.BackTitle;
			this.gridDtl.HeadForeColorIndex = TorneNex.HTSTable.ForeTitle;
			this.gridDtl.KeepPrevPage = false;
			this.gridDtl.Location = new System.Drawing.Point(0, 24);
			this.gridDtl.Margin = new System.Windows.Forms.Padding(0);
			this.gridDtl.MaxRows = 30;
			this.gridDtl.MergeHeader.RowCount = 1;
			this.gridDtl.MultiSelect = false;
			this.gridDtl.Name = "gridDtl";
			this.gridDtl.OddRowBackColorIndex = TorneNex.HTSTable.OddForeRow;
			this.gridDtl.PageScroll = false;
			this.gridDtl.PageUpReSend = true;
			this.gridDtl.ReadOnly = true;
			this.gridDtl.RowHeadersVisible = false;
			this.gridDtl.RowTemplate.Height = 24;
			this.gridDtl.RtsShowyMode = TorneNex.HTSRtsShowyMode.HTS_RTS_SHOWY_REPATTERN;
			this.gridDtl.RtsSymbolCode = "";
			this.gridDtl.RtsUpdateMode = RalvoTia.HTSRtsMode.HTS_RTS_FULLTIME;
			this.gridDtl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gridDtl.SelectionStyle = TorneNex.HTSSelectionStyle.HTS_SELECTION_DEFAULT;
			this.gridDtl.Size = new System.Drawing.Size(1300, 457);
			this.gridDtl.SortColName = "";
			this.gridDtl.SortDir = ((byte)(0));
			this.gridDtl.TabIndex = 8;
			this.gridDtl.TxId = "";
			this.gridDtl.TxIOSeqNo = 5;
			this.gridDtl.TxMode = TorneNex.HTSTxMode.HTS_TX_INPUT_OUTPUT;
			this.gridDtl.VisibleRows = 30;
			// 
			// ColIdx
			// 
			this.ColIdx.Adjustment = RalvoTia.modeColumnWidthAdjustment.MODECW_LONGNAME;
			this.ColIdx.Attributes = ((ulong)(0uL));
			this.ColIdx.BackColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.ColIdx.BaseFont = baseFontInfo1;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ColIdx.DefaultCellStyle = dataGridViewCellStyle4;
			this.ColIdx.EditAttribute = 0;
			this.ColIdx.ExcelHeaderText = "";
			this.ColIdx.Filter = "";
			this.ColIdx.ForeColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.ColIdx.Frozen = true;
			this.ColIdx.HeaderImage = null;
			this.ColIdx.HeaderText = "項次";
			this.ColIdx.Name = "ColIdx";
			this.ColIdx.ReadOnly = true;
			this.ColIdx.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.ColIdx.RtsCode = false;
			this.ColIdx.Skip = false;
			this.ColIdx.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColIdx.TxId = "";
			this.ColIdx.TxIdMulti = "";
			this.ColIdx.TxLength = 4;
			this.ColIdx.Width = 44;
			// 
			// ColCode
			// 
			this.ColCode.Adjustment = RalvoTia.modeColumnWidthAdjustment.MODECW_MAXSIZE;
			this.ColCode.Attributes = ((ulong)(0uL));
			this.ColCode.BackColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.ColCode.BaseFont = baseFontInfo2;
			this.ColCode.EditAttribute = 0;
			this.ColCode.ExcelHeaderText = "";
			this.ColCode.Filter = "";
			this.ColCode.ForeColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.ColCode.HeaderImage = null;
			this.ColCode.HeaderText = "商品代號";
			this.ColCode.Name = "ColCode";
			this.ColCode.ReadOnly = true;
			this.ColCode.RtsCode = false;
			this.ColCode.Skip = false;
			this.ColCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColCode.TxId = "";
			this.ColCode.TxIdMulti = "";
			this.ColCode.TxLength = 8;
			this.ColCode.Width = 76;
			// 
			// ColSymbName
			// 
			this.ColSymbName.Adjustment = RalvoTia.modeColumnWidthAdjustment.MODECW_MAXSIZE;
			this.ColSymbName.Attributes = ((ulong)(0uL));
			this.ColSymbName.BackColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.ColSymbName.BaseFont = baseFontInfo3;
			this.ColSymbName.EditAttribute = 0;
			this.ColSymbName.ExcelHeaderText = "";
			this.ColSymbName.Filter = "";
			this.ColSymbName.ForeColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.ColSymbName.HeaderImage = null;
			this.ColSymbName.HeaderText = "商品名稱";
			this.ColSymbName.Name = "ColSymbName";
			this.ColSymbName.ReadOnly = true;
			this.ColSymbName.RtsCode = false;
			this.ColSymbName.Skip = false;
			this.ColSymbName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColSymbName.TxId = "";
			this.ColSymbName.TxIdMulti = "";
			this.ColSymbName.TxLength = 32;
			this.ColSymbName.Width = 75;
			// 
			// ColName
			// 
			this.ColName.Adjustment = RalvoTia.modeColumnWidthAdjustment.MODECW_MAXSIZE;
			this.ColName.Attributes = ((ulong)(0uL));
			this.ColName.BackColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.ColName.BaseFont = baseFontInfo4;
			this.ColName.EditAttribute = 0;
			this.ColName.ExcelHeaderText = "";
			this.ColName.Filter = "";
			this.ColName.ForeColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.ColName.HeaderImage = null;
			this.ColName.HeaderText = "商品代號+名稱";
			this.ColName.Name = "ColName";
			this.ColName.ReadOnly = true;
			this.ColName.RtsCode = false;
			this.ColName.Skip = false;
			this.ColName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColName.TxId = "";
			this.ColName.TxIdMulti = "";
			this.ColName.TxLength = 41;
			this.ColName.Visible = false;
			this.ColName.Width = 118;
			// 
			// ColKind
			// 
			this.ColKind.Adjustment = RalvoTia.modeColumnWidthAdjustment.MODECW_MAXSIZE;
			this.ColKind.Attributes = ((ulong)(0uL));
			this.ColKind.BackColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.ColKind.BaseFont = baseFontInfo5;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.ColKind.DefaultCellStyle = dataGridViewCellStyle5;
			this.ColKind.EditAttribute = 0;
			this.ColKind.ExcelHeaderText = "";
			this.ColKind.Filter = "";
			this.ColKind.ForeColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.ColKind.HeaderImage = null;
			this.ColKind.HeaderText = "交易類別";
			this.ColKind.Name = "ColKind";
			this.ColKind.ReadOnly = true;
			this.ColKind.RtsCode = false;
			this.ColKind.Skip = false;
			this.ColKind.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColKind.TxId = "";
			this.ColKind.TxIdMulti = "";
			this.ColKind.TxLength = 18;
			this.ColKind.Width = 75;
			// 
			// ColDate
			// 
			this.ColDate.Adjustment = RalvoTia.modeColumnWidthAdjustment.MODECW_MAXSIZE;
			this.ColDate.Attributes = ((ulong)(512uL));
			this.ColDate.BackColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.ColDate.BaseFont = baseFontInfo6;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 11.25F);
			this.ColDate.DefaultCellStyle = dataGridViewCellStyle6;
			this.ColDate.EditAttribute = 0;
			this.ColDate.ExcelHeaderText = "";
			this.ColDate.Filter = "";
			this.ColDate.ForeColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.ColDate.HeaderImage = null;
			this.ColDate.HeaderText = "交易日期";
			this.ColDate.Name = "ColDate";
			this.ColDate.ReadOnly = true;
			this.ColDate.RtsCode = false;
			this.ColDate.Skip = false;
			this.ColDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColDate.TxId = "";
			this.ColDate.TxIdMulti = "";
			this.ColDate.TxLength = 8;
			this.ColDate.Width = 75;
			// 
			// ColODate
			// 
			this.ColODate.Adjustment = RalvoTia.modeColumnWidthAdjustment.MODECW_MAXSIZE;
			this.ColODate.Attributes = ((ulong)(512uL));
			this.ColODate.BackColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.ColODate.BaseFont = baseFontInfo7;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ColODate.DefaultCellStyle = dataGridViewCellStyle7;
			this.ColODate.EditAttribute = 0;
			this.ColODate.ExcelHeaderText = "";
			this.ColODate.Filter = "";
			this.ColODate.ForeColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.ColODate.HeaderImage = null;
			this.ColODate.HeaderText = "原始交易日";
			this.ColODate.Name = "ColODate";
			this.ColODate.ReadOnly = true;
			this.ColODate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.ColODate.RtsCode = false;
			this.ColODate.Skip = false;
			this.ColODate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColODate.TxId = "";
			this.ColODate.TxIdMulti = "";
			this.ColODate.TxLength = 8;
			this.ColODate.Width = 91;
			// 
			// ColSeqNo
			// 
			this.ColSeqNo.Adjustment = RalvoTia.modeColumnWidthAdjustment.MODECW_MAXSIZE;
			this.ColSeqNo.Attributes = ((ulong)(0uL));
			this.ColSeqNo.BackColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.ColSeqNo.BaseFont = baseFontInfo8;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 11.25F);
			this.ColSeqNo.DefaultCellStyle = dataGridViewCellStyle8;
			this.ColSeqNo.EditAttribute = 0;
			this.ColSeqNo.ExcelHeaderText = "";
			this.ColSeqNo.Filter = "";
			this.ColSeqNo.ForeColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.ColSeqNo.HeaderImage = null;
			this.ColSeqNo.HeaderText = "櫃員序號";
			this.ColSeqNo.Name = "ColSeqNo";
			this.ColSeqNo.ReadOnly = true;
			this.ColSeqNo.RtsCode = false;
			this.ColSeqNo.Skip = false;
			this.ColSeqNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColSeqNo.TxId = "";
			this.ColSeqNo.TxIdMulti = "";
			this.ColSeqNo.TxLength = 6;
			this.ColSeqNo.Width = 75;
			// 
			// ColDeal
			// 
			this.ColDeal.Adjustment = RalvoTia.modeColumnWidthAdjustment.MODECW_MAXSIZE;
			this.ColDeal.Attributes = ((ulong)(1uL));
			this.ColDeal.BackColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.ColDeal.BaseFont = baseFontInfo9;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 11.25F);
			this.ColDeal.DefaultCellStyle = dataGridViewCellStyle9;
			this.ColDeal.EditAttribute = 0;
			this.ColDeal.ExcelHeaderText = "";
			this.ColDeal.Filter = "";
			this.ColDeal.ForeColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.ColDeal.HeaderImage = null;
			this.ColDeal.HeaderText = "成交價";
			this.ColDeal.Name = "ColDeal";
			this.ColDeal.ReadOnly = true;
			this.ColDeal.RtsCode = false;
			this.ColDeal.Skip = false;
			this.ColDeal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColDeal.TxId = "";
			this.ColDeal.TxIdMulti = "";
			this.ColDeal.TxLength = 8;
			this.ColDeal.Width = 60;
			// 
			// ColQty
			// 
			this.ColQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.MODECW_MAXSIZE;
			this.ColQty.Attributes = ((ulong)(1uL));
			this.ColQty.BackColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.ColQty.BaseFont = baseFontInfo10;
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 11.25F);
			this.ColQty.DefaultCellStyle = dataGridViewCellStyle10;
			this.ColQty.EditAttribute = 0;
			this.ColQty.ExcelHeaderText = "";
			this.ColQty.Filter = "";
			this.ColQty.ForeColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.ColQty.HeaderImage = null;
			this.ColQty.HeaderText = "留存股數";
			this.ColQty.Name = "ColQty";
			this.ColQty.ReadOnly = true;
			this.ColQty.RtsCode = false;
			this.ColQty.Skip = false;
			this.ColQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColQty.TxId = "";
			this.ColQty.TxIdMulti = "";
			this.ColQty.TxLength = 12;
			this.ColQty.Width = 75;
			// 
			// ColAMT
			// 
			this.ColAMT.Adjustment = RalvoTia.modeColumnWidthAdjustment.MODECW_MAXSIZE;
			this.ColAMT.Attributes = ((ulong)(1uL));
			this.ColAMT.BackColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.ColAMT.BaseFont = baseFontInfo11;
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ColAMT.DefaultCellStyle = dataGridViewCellStyle11;
			this.ColAMT.EditAttribute = 0;
			this.ColAMT.ExcelHeaderText = "";
			this.ColAMT.Filter = "";
			this.ColAMT.ForeColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.ColAMT.HeaderImage = null;
			this.ColAMT.HeaderText = "留存價金";
			this.ColAMT.Name = "ColAMT";
			this.ColAMT.ReadOnly = true;
			this.ColAMT.RtsCode = false;
			this.ColAMT.Skip = false;
			this.ColAMT.TxId = "";
			this.ColAMT.TxIdMulti = "";
			this.ColAMT.TxLength = 14;
			this.ColAMT.Width = 86;
			// 
			// ColFEE
			// 
			this.ColFEE.Adjustment = RalvoTia.modeColumnWidthAdjustment.MODECW_MAXSIZE;
			this.ColFEE.Attributes = ((ulong)(1uL));
			this.ColFEE.BackColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.ColFEE.BaseFont = baseFontInfo12;
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 11.25F);
			this.ColFEE.DefaultCellStyle = dataGridViewCellStyle12;
			this.ColFEE.EditAttribute = 0;
			this.ColFEE.ExcelHeaderText = "";
			this.ColFEE.Filter = "";
			this.ColFEE.ForeColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.ColFEE.HeaderImage = null;
			this.ColFEE.HeaderText = "留存手續費";
			this.ColFEE.Name = "ColFEE";
			this.ColFEE.ReadOnly = true;
			this.ColFEE.RtsCode = false;
			this.ColFEE.Skip = false;
			this.ColFEE.TxId = "";
			this.ColFEE.TxIdMulti = "";
			this.ColFEE.TxLength = 6;
			this.ColFEE.Width = 102;
			// 
			// ColBINT
			// 
			this.ColBINT.Adjustment = RalvoTia.modeColumnWidthAdjustment.MODECW_MAXSIZE;
			this.ColBINT.Attributes = ((ulong)(1uL));
			this.ColBINT.BackColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.ColBINT.BaseFont = baseFontInfo13;
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle13.Font = new System.Drawing.Font("Verdana", 11.25F);
			this.ColBINT.DefaultCellStyle = dataGridViewCellStyle13;
			this.ColBINT.EditAttribute = 0;
			this.ColBINT.ExcelHeaderText = "";
			this.ColBINT.Filter = "";
			this.ColBINT.ForeColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.ColBINT.HeaderImage = null;
			this.ColBINT.HeaderText = "留存債息";
			this.ColBINT.Name = "ColBINT";
			this.ColBINT.ReadOnly = true;
			this.ColBINT.RtsCode = false;
			this.ColBINT.Skip = false;
			this.ColBINT.TxId = "";
			this.ColBINT.TxIdMulti = "";
			this.ColBINT.TxLength = 6;
			this.ColBINT.Width = 86;
			// 
			// ColSAMT
			// 
			this.ColSAMT.Adjustment = RalvoTia.modeColumnWidthAdjustment.MODECW_MAXSIZE;
			this.ColSAMT.Attributes = ((ulong)(1uL));
			this.ColSAMT.BackColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.ColSAMT.BaseFont = baseFontInfo14;
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle14.Font = new System.Drawing.Font("Verdana", 11.25F);
			this.ColSAMT.DefaultCellStyle = dataGridViewCellStyle14;
			this.ColSAMT.EditAttribute = 0;
			this.ColSAMT.ExcelHeaderText = "";
			this.ColSAMT.Filter = "";
			this.ColSAMT.ForeColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.ColSAMT.HeaderImage = null;
			this.ColSAMT.HeaderText = "賣出價金";
			this.ColSAMT.Name = "ColSAMT";
			this.ColSAMT.ReadOnly = true;
			this.ColSAMT.RtsCode = false;
			this.ColSAMT.Skip = false;
			this.ColSAMT.TxId = "";
			this.ColSAMT.TxIdMulti = "";
			this.ColSAMT.TxLength = 14;
			this.ColSAMT.Width = 86;
			// 
			// ColSFEE
			// 
			this.ColSFEE.Adjustment = RalvoTia.modeColumnWidthAdjustment.MODECW_MAXSIZE;
			this.ColSFEE.Attributes = ((ulong)(1uL));
			this.ColSFEE.BackColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.ColSFEE.BaseFont = baseFontInfo15;
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle15.Font = new System.Drawing.Font("Verdana", 11.25F);
			this.ColSFEE.DefaultCellStyle = dataGridViewCellStyle15;
			this.ColSFEE.EditAttribute = 0;
			this.ColSFEE.ExcelHeaderText = "";
			this.ColSFEE.Filter = "";
			this.ColSFEE.ForeColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.ColSFEE.HeaderImage = null;
			this.ColSFEE.HeaderText = "賣出手續費";
			this.ColSFEE.Name = "ColSFEE";
			this.ColSFEE.ReadOnly = true;
			this.ColSFEE.RtsCode = false;
			this.ColSFEE.Skip = false;
			this.ColSFEE.TxId = "";
			this.ColSFEE.TxIdMulti = "";
			this.ColSFEE.TxLength = 6;
			this.ColSFEE.Width = 102;
			// 
			// ColTax
			// 
			this.ColTax.Adjustment = RalvoTia.modeColumnWidthAdjustment.MODECW_MAXSIZE;
			this.ColTax.Attributes = ((ulong)(0uL));
			this.ColTax.BackColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.ColTax.BaseFont = baseFontInfo16;
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle16.Font = new System.Drawing.Font("Verdana", 11.25F);
			this.ColTax.DefaultCellStyle = dataGridViewCellStyle16;
			this.ColTax.EditAttribute = 0;
			this.ColTax.ExcelHeaderText = "";
			this.ColTax.Filter = "";
			this.ColTax.ForeColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.ColTax.HeaderImage = null;
			this.ColTax.HeaderText = "賣出交易稅";
			this.ColTax.Name = "ColTax";
			this.ColTax.ReadOnly = true;
			this.ColTax.RtsCode = false;
			this.ColTax.Skip = false;
			this.ColTax.TxId = "";
			this.ColTax.TxIdMulti = "";
			this.ColTax.TxLength = 6;
			this.ColTax.Width = 102;
			// 
			// ColSBonint
			// 
			this.ColSBonint.Adjustment = RalvoTia.modeColumnWidthAdjustment.MODECW_MAXSIZE;
			this.ColSBonint.Attributes = ((ulong)(1uL));
			this.ColSBonint.BackColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.ColSBonint.BaseFont = baseFontInfo17;
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle17.Font = new System.Drawing.Font("Verdana", 11.25F);
			this.ColSBonint.DefaultCellStyle = dataGridViewCellStyle17;
			this.ColSBonint.EditAttribute = 0;
			this.ColSBonint.ExcelHeaderText = "";
			this.ColSBonint.Filter = "";
			this.ColSBonint.ForeColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.ColSBonint.HeaderImage = null;
			this.ColSBonint.HeaderText = "賣出債息";
			this.ColSBonint.Name = "ColSBonint";
			this.ColSBonint.ReadOnly = true;
			this.ColSBonint.RtsCode = false;
			this.ColSBonint.Skip = false;
			this.ColSBonint.TxId = "";
			this.ColSBonint.TxIdMulti = "";
			this.ColSBonint.TxLength = 6;
			this.ColSBonint.Width = 86;
			// 
			// lbOutLoanitem
			// 
			this.lbOutLoanitem.Angle = 0F;
			this.lbOutLoanitem.Attributes = ((ulong)(0uL));
			this.lbOutLoanitem.AutoZoom = false;
			this.lbOutLoanitem.BackColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.lbOutLoanitem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lbOutLoanitem.ForeColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_MAGENTA;
			this.lbOutLoanitem.Gradient = 0;
			this.lbOutLoanitem.Location = new System.Drawing.Point(438, 86);
			this.lbOutLoanitem.Margin = new System.Windows.Forms.Padding(0);
			this.lbOutLoanitem.Name = "lbOutLoanitem";
			this.lbOutLoanitem.RawData = "";
			this.lbOutLoanitem.RtsShowyMode = TorneNex.HTSRtsShowyMode.HTS_RTS_SHOWY_REPATTERN;
			this.lbOutLoanitem.Size = new System.Drawing.Size(91, 38);
			this.lbOutLoanitem.Skip = false;
			this.lbOutLoanitem.TabIndex = 38;
			this.lbOutLoanitem.Text = "a_loan_item";
			this.lbOutLoanitem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbOutLoanitem.TxId = "";
			this.lbOutLoanitem.TxIOSeqNo = 4;
			this.lbOutLoanitem.TxLength = 14;
			this.lbOutLoanitem.TxMode = TorneNex.HTSTxMode.HTS_TX_INPUT_OUTPUT;
			this.lbOutLoanitem.UnitFormat = "";
			this.lbOutLoanitem.Visible = false;
			// 
			// lbOuttime
			// 
			this.lbOuttime.Angle = 0F;
			this.lbOuttime.Attributes = ((ulong)(0uL));
			this.lbOuttime.AutoZoom = false;
			this.lbOuttime.BackColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.lbOuttime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lbOuttime.ForeColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_MAGENTA;
			this.lbOuttime.Gradient = 0;
			this.lbOuttime.Location = new System.Drawing.Point(316, 86);
			this.lbOuttime.Margin = new System.Windows.Forms.Padding(0);
			this.lbOuttime.Name = "lbOuttime";
			this.lbOuttime.RawData = "";
			this.lbOuttime.RtsShowyMode = TorneNex.HTSRtsShowyMode.HTS_RTS_SHOWY_REPATTERN;
			this.lbOuttime.Size = new System.Drawing.Size(91, 38);
			this.lbOuttime.Skip = false;
			this.lbOuttime.TabIndex = 37;
			this.lbOuttime.Text = "t_time";
			this.lbOuttime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbOuttime.TxId = "";
			this.lbOuttime.TxIOSeqNo = 3;
			this.lbOuttime.TxLength = 6;
			this.lbOuttime.TxMode = TorneNex.HTSTxMode.HTS_TX_INPUT_OUTPUT;
			this.lbOuttime.UnitFormat = "";
			this.lbOuttime.Visible = false;
			// 
			// lbOutemsg
			// 
			this.lbOutemsg.Angle = 0F;
			this.lbOutemsg.Attributes = ((ulong)(0uL));
			this.lbOutemsg.AutoZoom = false;
			this.lbOutemsg.BackColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.lbOutemsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lbOutemsg.ForeColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_MAGENTA;
			this.lbOutemsg.Gradient = 0;
			this.lbOutemsg.Location = new System.Drawing.Point(200, 86);
			this.lbOutemsg.Margin = new System.Windows.Forms.Padding(0);
			this.lbOutemsg.Name = "lbOutemsg";
			this.lbOutemsg.RawData = "";
			this.lbOutemsg.RtsShowyMode = TorneNex.HTSRtsShowyMode.HTS_RTS_SHOWY_REPATTERN;
			this.lbOutemsg.Size = new System.Drawing.Size(91, 38);
			this.lbOutemsg.Skip = false;
			this.lbOutemsg.TabIndex = 36;
			this.lbOutemsg.Text = "emsg";
			this.lbOutemsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbOutemsg.TxId = "";
			this.lbOutemsg.TxIOSeqNo = 2;
			this.lbOutemsg.TxLength = 60;
			this.lbOutemsg.TxMode = TorneNex.HTSTxMode.HTS_TX_INPUT_OUTPUT;
			this.lbOutemsg.UnitFormat = "";
			this.lbOutemsg.Visible = false;
			// 
			// lbOutErrc
			// 
			this.lbOutErrc.Angle = 0F;
			this.lbOutErrc.Attributes = ((ulong)(0uL));
			this.lbOutErrc.AutoZoom = false;
			this.lbOutErrc.BackColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.lbOutErrc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lbOutErrc.ForeColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_MAGENTA;
			this.lbOutErrc.Gradient = 0;
			this.lbOutErrc.Location = new System.Drawing.Point(78, 86);
			this.lbOutErrc.Margin = new System.Windows.Forms.Padding(0);
			this.lbOutErrc.Name = "lbOutErrc";
			this.lbOutErrc.RawData = "";
			this.lbOutErrc.RtsShowyMode = TorneNex.HTSRtsShowyMode.HTS_RTS_SHOWY_REPATTERN;
			this.lbOutErrc.Size = new System.Drawing.Size(91, 38);
			this.lbOutErrc.Skip = false;
			this.lbOutErrc.TabIndex = 35;
			this.lbOutErrc.Text = "errc";
			this.lbOutErrc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbOutErrc.TxId = "";
			this.lbOutErrc.TxIOSeqNo = 1;
			this.lbOutErrc.TxLength = 4;
			this.lbOutErrc.TxMode = TorneNex.HTSTxMode.HTS_TX_INPUT_OUTPUT;
			this.lbOutErrc.UnitFormat = "";
			this.lbOutErrc.Visible = false;
			// 
			// lbInput
			// 
			this.lbInput.Angle = 0F;
			this.lbInput.Attributes = ((ulong)(0uL));
			this.lbInput.AutoZoom = false;
			this.lbInput.BackColor = System.Drawing.Color.Blue;
			this.lbInput.BackColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.lbInput.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lbInput.ForeColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_MAGENTA;
			this.lbInput.Gradient = 0;
			this.lbInput.Location = new System.Drawing.Point(507, 213);
			this.lbInput.Margin = new System.Windows.Forms.Padding(0);
			this.lbInput.Name = "lbInput";
			this.lbInput.RawData = "";
			this.lbInput.RtsShowyMode = TorneNex.HTSRtsShowyMode.HTS_RTS_SHOWY_REPATTERN;
			this.lbInput.Size = new System.Drawing.Size(239, 41);
			this.lbInput.Skip = false;
			this.lbInput.TabIndex = 9;
			this.lbInput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbInput.TxId = "";
			this.lbInput.TxIOSeqNo = 0;
			this.lbInput.TxLength = 33;
			this.lbInput.TxMode = TorneNex.HTSTxMode.HTS_TX_INPUT;
			this.lbInput.UnitFormat = "";
			this.lbInput.Visible = false;
			// 
			// lbAcno
			// 
			this.lbAcno.Angle = 0F;
			this.lbAcno.Attributes = ((ulong)(0uL));
			this.lbAcno.AutoSize = true;
			this.lbAcno.AutoZoom = false;
			this.lbAcno.BackColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_UNDEFINE;
			this.lbAcno.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.lbAcno.ForeColorIndex = TorneNex.HTSColorIndex.HTS_COLOR_INDEX_MAGENTA;
			this.lbAcno.Gradient = 0;
			this.lbAcno.Location = new System.Drawing.Point(1, 1);
			this.lbAcno.Margin = new System.Windows.Forms.Padding(0);
			this.lbAcno.Name = "lbAcno";
			this.lbAcno.RawData = "";
			this.lbAcno.RtsShowyMode = TorneNex.HTSRtsShowyMode.HTS_RTS_SHOWY_REPATTERN;
			this.lbAcno.Size = new System.Drawing.Size(42, 19);
			this.lbAcno.Skip = false;
			this.lbAcno.TabIndex = 7;
			this.lbAcno.Text = "帳號:";
			this.lbAcno.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbAcno.TxId = "";
			this.lbAcno.TxIOSeqNo = 0;
			this.lbAcno.TxLength = 0;
			this.lbAcno.TxMode = TorneNex.HTSTxMode.HTS_TX_NONE;
			this.lbAcno.UnitFormat = "";
			// 
			// AxScreen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.plDetail2);
			this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.Name = "AxScreen";
			this.Size = new System.Drawing.Size(1300, 480);
			this.TxPath = TorneNex.HTSTxPath.HTS_TX_WAY_ONLINE;
			this.plDetail2.ResumeLayout(false);
			this.plDetail2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridDtl)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}

}
