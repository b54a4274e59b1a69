/*
 * A screen control that requests one transaction and shows the returned rows in a detail grid,
 * with a one-row summary table below it. onDllDomino stores the incoming option string in
 * OptionParams. The onBeforeTxSend handler later parses that string into the window title and the
 * hidden request label mid. After a reply, OubUpdate colours the rows by their values and colours
 * the summary cells by sign. onDllSetPal reapplies the buy/sell colours when the palette changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace TS356897 {
	public class AxScreen : TAxScreen {
		private System.ComponentModel.IContainer components;
		private TAxLabel mid;
		private TAxGrid gridDtl;
		private TAxButton btnExcel;
		private TAxTable tbMsg;
		private TAxGridTextBoxColumn colBhno;
		private TAxGridTextBoxColumn colAcno;
		private TAxGridTextBoxColumn colSymb;
		private TAxGridTextBoxColumn colName;
		private TAxGridTextBoxColumn colSymbName;
		private TAxGridTextBoxColumn colTDate;
		private TAxGridTextBoxColumn colTypeName;
		private TAxGridTextBoxColumn colTerm;
		private TAxGridTextBoxColumn colQty;
		private TAxGridTextBoxColumn colPrc;
		private TAxGridTextBoxColumn colAmt;
		private TAxGridTextBoxColumn colFee;
		private TAxGridTextBoxColumn colTax;
		private TAxGridTextBoxColumn colInsuFee;
		private TAxGridTextBoxColumn colCrDbAmt;
		private TAxGridTextBoxColumn colCrSfAmt;
		private TAxGridTextBoxColumn colGtAmt;
		private TAxGridTextBoxColumn colDnAmt;
		private TAxGridTextBoxColumn colCrSfDnAmt;
		private TAxGridTextBoxColumn colCrDbGtAmt;
		private TAxGridTextBoxColumn colCrDbInt;
		private TAxGridTextBoxColumn colBondInt;
		private TAxGridTextBoxColumn colDbdlBnFee;
		private TAxGridTextBoxColumn colNetAmt;
		private TAxGridTextBoxColumn colCost;
		public AxScreen() : base() { InitializeComponent(); }
		private void OubUpdate() {
			foreach(DataGridViewRow dr in gridDtl.Rows) {
				// A missing or unparsable amount counts as 0. The cell is rewritten as "prefix
				// value", with the prefix picked by sign: 1500 gives "2 1500", -120 gives "5 -120"
				// and 0 gives "3 0".
				decimal NetAmt = (StringToDecimal(dr.Cells[colNetAmt.Name].Value as string));
				gridDtl.DataUpdate(dr.Index, colNetAmt.Index, (HTSAttribute)1029, string.Format("{0} {1}", NetAmt > 0M ? "2" : (NetAmt < 0M ? "5" : "3"), NetAmt));
			}
			ChangeTypeNameColor();
			gridDtl.AutoFit();
			MsgCellCustomColor(0, 5);
			MsgCellCustomColor(0, 7);
		}
		private void ChangeTypeNameColor() {
			// When the setting is "Y", buy text uses colour index 10 and sell text uses 6.
			// Otherwise buy uses 6 and sell uses 7. Buy is tested first, so text containing both
			// characters gets the buy colour. Text containing neither keeps its current colour.
			bool IsSpcColor = Pop("TS356800-BuySellSpecColor").Equals("Y");
			foreach(DataGridViewRow dr in gridDtl.Rows) {
				DataGridViewCell cell = dr.Cells[colTypeName.Name];
				if(cell != null) {
					string val = cell.Value as string;
					if((val != null) && (!string.IsNullOrEmpty(val))) {
						if(IsSpcColor) {
							if(val.IndexOf("買")>=0) { cell.Style.ForeColor = cell.Style.SelectionForeColor = GetIndexColor(10); }
							else if(val.IndexOf("賣") >= 0) { cell.Style.ForeColor = cell.Style.SelectionForeColor = GetIndexColor(6); }
						}
						else {
							if(val.IndexOf("買") >= 0) { cell.Style.ForeColor = cell.Style.SelectionForeColor = GetIndexColor(6); }
							else if(val.IndexOf("賣") >= 0) { cell.Style.ForeColor = cell.Style.SelectionForeColor = GetIndexColor(7); }
						}
					}
				}
			}
		}
		/// <summary>
		/// Sets both the table's colour index and the live cell style, so the colour shows
		/// immediately and stays the same when the cell is selected. A positive value gives DN_P, a
		/// negative one gives DN, and zero or unparsable text gives NORMAL.
		/// </summary>
		private void MsgCellCustomColor(int row, int col) {
			DataGridViewCell cell = tbMsg.Rows[row].Cells[col];
			if(cell != null) {
				FTbCell fCell = tbMsg.FindTCell(row, col);
				if(fCell != null) {
					decimal val = StringToDecimal(cell.Value as string);
					fCell.ForeColorIndex = val > 0M ? HTSColorIndex.DN_P : (val < 0 ? HTSColorIndex.DN : HTSColorIndex.NORMAL);
					cell.Style.ForeColor = GetIndexColor((int)fCell.ForeColorIndex);
					cell.Style.SelectionForeColor = cell.Style.ForeColor;
				}
			}
		}
		private decimal StringToDecimal(string value, decimal defval = 0) {
			// A trailing percent sign is stripped, so "3.25%" gives 3.25. Null or non-numeric text
			// throws inside the try and returns defval instead.
			try { return Convert.ToDecimal(value.TrimEnd('%')); }
			catch { return defval; }
		}
		public override void onDllDomino(ushort Stat, string Data) { base.onDllDomino(Stat, Data); OptionParams = Data; }
		public override void onInitialize() {
			base.onInitialize();
			btnExcel.Image = TAxUtility.StreamTSImage(GetHome, "EXCEL.PNG");
			gridDtl.AutoFit();
		}
		public override void onFire() {
			base.onFire();
			this.TxSend();
			// The text is copied to unmanaged ANSI memory and passed as the message's last
			// argument. The memory is freed once the call returns.
			IntPtr lpszData = Marshal.StringToHGlobalAnsi("交割金損益");
			TAxForm.SendMessage(GetMainScreen().AxisMainWindow.Handle, 0x803, TAxForm.GetParent(this.AxHwnd), lpszData);
			Marshal.FreeHGlobal(lpszData);
		}
		public override void onDllSetPal() { base.onDllSetPal(); ChangeTypeNameColor(); }
		private bool AxScreen_onBeforeTxSend() { this.ScreenTitle = "非當沖交割金損益明細"; // TAxScreen.onBeforeTxSend
			// Needs at least four ';'-separated fields. For "A;B;C;D", the title gains "：B", and
			// mid gets a space, A padded to 12, the literal "1", then C and D padded to 6 each.
			// That totals 26, which matches mid.TxLength.
			string[] paraOption = OptionParams.Split(';');
			if(paraOption != null && paraOption.Count() >= 4) {
				ScreenTitle += string.Format("：{0}", paraOption[1]);
				mid.Text = string.Format(" {0}1{1}{2}", TAxUtility.ToTxString(paraOption[0], 12), TAxUtility.ToTxString(paraOption[2], 6), TAxUtility.ToTxString(paraOption[3], 6));
				return true;
			}
			return false;
		}
		/// <summary>
		/// The reply has filled the grid by this point, so every recolouring pass reads the
		/// received values.
		/// </summary>
		private bool AxScreen_onAfterTxReceive() { OubUpdate(); return true; }
		private void btnExcel_Click(object sender, EventArgs e) { gridDtl.ExcelExport("非當沖交割金損益明細"); }//按鈕: 匯出Excel
		///<summary>
		/// Clean up any resources being used.
		///</summary>
		///<param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			// components holds designer-created resources and may be null when none were
			// registered.
			if(disposing && (components != null)) { components.Dispose(); }
			base.Dispose(disposing);
		}
		#region Component Designer generated code
		///<summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		///</summary>
		private void InitializeComponent() {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo1 = new TorneNex.HTSZoomBase.BaseFontInfo();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new TorneNex.HTSZoomBase.BaseFontInfo();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new TorneNex.HTSZoomBase.BaseFontInfo();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo5 = new TorneNex.HTSZoomBase.BaseFontInfo();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo11 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo12 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo13 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo14 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo15 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo16 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo17 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo18 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo19 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo20 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo21 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo22 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo23 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo24 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
			TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo25 = new TorneNex.HTSZoomBase.BaseFontInfo();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
			RalvoTia.FTbCell fTbCell1 = new RalvoTia.FTbCell();
			RalvoTia.FTbCell fTbCell2 = new RalvoTia.FTbCell();
			RalvoTia.FTbCell fTbCell3 = new RalvoTia.FTbCell();
			RalvoTia.FTbCell fTbCell4 = new RalvoTia.FTbCell();
			RalvoTia.FTbCell fTbCell5 = new RalvoTia.FTbCell();
			RalvoTia.FTbCell fTbCell6 = new RalvoTia.FTbCell();
			RalvoTia.FTbCell fTbCell7 = new RalvoTia.FTbCell();
			RalvoTia.FTbCell fTbCell8 = new RalvoTia.FTbCell();
			RalvoTia.FTbColumn fTbColumn1 = new RalvoTia.FTbColumn();
			RalvoTia.FTbColumn fTbColumn2 = new RalvoTia.FTbColumn();
			RalvoTia.FTbColumn fTbColumn3 = new RalvoTia.FTbColumn();
			RalvoTia.FTbColumn fTbColumn4 = new RalvoTia.FTbColumn();
			RalvoTia.FTbColumn fTbColumn5 = new RalvoTia.FTbColumn();
			RalvoTia.FTbColumn fTbColumn6 = new RalvoTia.FTbColumn();
			RalvoTia.FTbColumn fTbColumn7 = new RalvoTia.FTbColumn();
			RalvoTia.FTbColumn fTbColumn8 = new RalvoTia.FTbColumn();
			RalvoTia.FTbRow fTbRow1 = new RalvoTia.FTbRow();
			mid = new RalvoTia.TAxLabel();
			gridDtl = new RalvoTia.TAxGrid();
			colBhno = new RalvoTia.TAxGridTextBoxColumn();
			colAcno = new RalvoTia.TAxGridTextBoxColumn();
			colSymb = new RalvoTia.TAxGridTextBoxColumn();
			colName = new RalvoTia.TAxGridTextBoxColumn();
			colSymbName = new RalvoTia.TAxGridTextBoxColumn();
			colTDate = new RalvoTia.TAxGridTextBoxColumn();
			colTypeName = new RalvoTia.TAxGridTextBoxColumn();
			colTerm = new RalvoTia.TAxGridTextBoxColumn();
			colQty = new RalvoTia.TAxGridTextBoxColumn();
			colPrc = new RalvoTia.TAxGridTextBoxColumn();
			colAmt = new RalvoTia.TAxGridTextBoxColumn();
			colFee = new RalvoTia.TAxGridTextBoxColumn();
			colTax = new RalvoTia.TAxGridTextBoxColumn();
			colInsuFee = new RalvoTia.TAxGridTextBoxColumn();
			colCrDbAmt = new RalvoTia.TAxGridTextBoxColumn();
			colCrSfAmt = new RalvoTia.TAxGridTextBoxColumn();
			colGtAmt = new RalvoTia.TAxGridTextBoxColumn();
			colDnAmt = new RalvoTia.TAxGridTextBoxColumn();
			colCrSfDnAmt = new RalvoTia.TAxGridTextBoxColumn();
			colCrDbGtAmt = new RalvoTia.TAxGridTextBoxColumn();
			colCrDbInt = new RalvoTia.TAxGridTextBoxColumn();
			colBondInt = new RalvoTia.TAxGridTextBoxColumn();
			colDbdlBnFee = new RalvoTia.TAxGridTextBoxColumn();
			colNetAmt = new RalvoTia.TAxGridTextBoxColumn();
			colCost = new RalvoTia.TAxGridTextBoxColumn();
			btnExcel = new RalvoTia.TAxButton();
			tbMsg = new RalvoTia.TAxTable();
			((System.ComponentModel.ISupportInitialize)(this.gridDtl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbMsg)).BeginInit();
			this.SuspendLayout();
			// 
			// mid
			// 
			this.mid.Angle = 0F;
			this.mid.Attributes = ((ulong)(0ul));
			this.mid.AutoZoom = false;
			this.mid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.mid.BackColorIndex = TorneNex.HTSColorIndex.BLACK2;
			this.mid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.mid.ForeColorIndex = TorneNex.HTSColorIndex.RED_DDD;
			this.mid.Gradient = 0;
			this.mid.Location = new System.Drawing.Point(157, 183);
			this.mid.Margin = new System.Windows.Forms.Padding(0);
			this.mid.Name = "mid";
			this.mid.RawData = "";
			this.mid.RtsShowyMode = TorneNex.HTSRtsShowyMode.CLR_B;
			this.mid.Size = new System.Drawing.Size(100, 20);
			this.mid.Skip = false;
			this.mid.TabIndex = 24;
			this.mid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.mid.TxId = "";
			this.mid.TxIOSeqNo = 0;
			this.mid.TxLength = 26;
			this.mid.TxMode = TorneNex.HTSTxMode.Generate;
			this.mid.UnitFormat = "";
			this.mid.Visible = false;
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
			this.gridDtl.BackColorIndex = TorneNex.HTSColorIndex.BLACK_GDD;
			this.gridDtl.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.gridDtl.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.gridDtl.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
			this.gridDtl.CellPaddingSize = new System.Drawing.SizeF(4F, 0F);
			this.gridDtl.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.gridDtl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.gridDtl.ColumnHeadersHeight = 48;
			this.gridDtl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colBhno,
            this.colAcno,
            this.colSymb,
            this.colName,
            this.colSymbName,
            this.colTDate,
            this.colTypeName,
            this.colTerm,
            this.colQty,
            this.colPrc,
            this.colAmt,
            this.colFee,
            this.colTax,
            this.colInsuFee,
            this.colCrDbAmt,
            this.colCrSfAmt,
            this.colGtAmt,
            this.colDnAmt,
            this.colCrSfDnAmt,
            this.colCrDbGtAmt,
            this.colCrDbInt,
            this.colBondInt,
            this.colDbdlBnFee,
            this.colNetAmt,
            this.colCost});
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
			this.gridDtl.EvenRowBackColorIndex = TorneNex.HTSColorIndex.BLACK3;
			this.gridDtl.FieldSettingExtName = "";
			this.gridDtl.FillColumnsSize = true;
			this.gridDtl.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.gridDtl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			this.gridDtl.HeadBackColorIndex = TorneNex.HTSColorIndex.BLACK2;
			this.gridDtl.HeadForeColorIndex = TorneNex.HTSColorIndex.RED_DDD;
			this.gridDtl.KeepPrevPage = false;
			this.gridDtl.Location = new System.Drawing.Point(0, 0);
			this.gridDtl.Margin = new System.Windows.Forms.Padding(0);
			this.gridDtl.MaxRows = 100;
			this.gridDtl.MergeHeader.RowCount = 2;
			this.gridDtl.MultiSelect = false;
			this.gridDtl.Name = "gridDtl";
			this.gridDtl.OddRowBackColorIndex = TorneNex.HTSColorIndex.BLACK_FF;
			this.gridDtl.PageScroll = false;
			this.gridDtl.PageUpReSend = true;
			this.gridDtl.RowHeadersVisible = false;
			this.gridDtl.RowTemplate.Height = 24;
			this.gridDtl.RtsShowyMode = TorneNex.HTSRtsShowyMode.CLR_B;
			this.gridDtl.RtsSymbolCode = "";
			this.gridDtl.RtsUpdateMode = RalvoTia.HTSRtsMode.Part;
			this.gridDtl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gridDtl.SelectionStyle = TorneNex.HTSSelectionStyle.Mouse;
			this.gridDtl.Size = new System.Drawing.Size(1064, 225);
			this.gridDtl.SortColName = "";
			this.gridDtl.SortDir = ((byte)(0));
			this.gridDtl.TabIndex = 23;
			this.gridDtl.TxId = "";
			this.gridDtl.TxIOSeqNo = 1;
			this.gridDtl.TxMode = TorneNex.HTSTxMode.Receive;
			this.gridDtl.VisibleRows = 30;
			// 
			// colBhno
			// 
			this.colBhno.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
			this.colBhno.Attributes = ((ulong)(0ul));
			this.colBhno.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colBhno.BaseFont = baseFontInfo1;
			this.colBhno.EditAttribute = 2;
			this.colBhno.ExcelHeaderText = "";
			this.colBhno.Filter = "";
			this.colBhno.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colBhno.Frozen = true;
			this.colBhno.HeaderImage = null;
			this.colBhno.HeaderText = "分公司";
			this.colBhno.Name = "colBhno";
			this.colBhno.ReadOnly = true;
			this.colBhno.RtsCode = false;
			this.colBhno.Skip = false;
			this.colBhno.TxId = "";
			this.colBhno.TxIdMulti = "";
			this.colBhno.TxLength = 4;
			this.colBhno.Visible = false;
			this.colBhno.Width = 67;
			// 
			// colAcno
			// 
			this.colAcno.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
			this.colAcno.Attributes = ((ulong)(0ul));
			this.colAcno.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colAcno.BaseFont = baseFontInfo2;
			this.colAcno.EditAttribute = 2;
			this.colAcno.ExcelHeaderText = "";
			this.colAcno.Filter = "";
			this.colAcno.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colAcno.Frozen = true;
			this.colAcno.HeaderImage = null;
			this.colAcno.HeaderText = "帳號";
			this.colAcno.Name = "colAcno";
			this.colAcno.ReadOnly = true;
			this.colAcno.RtsCode = false;
			this.colAcno.Skip = false;
			this.colAcno.TxId = "";
			this.colAcno.TxIdMulti = "";
			this.colAcno.TxLength = 7;
			this.colAcno.Visible = false;
			this.colAcno.Width = 51;
			// 
			// colSymb
			// 
			this.colSymb.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
			this.colSymb.Attributes = ((ulong)(0ul));
			this.colSymb.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colSymb.BaseFont = baseFontInfo3;
			this.colSymb.EditAttribute = 2;
			this.colSymb.ExcelHeaderText = "";
			this.colSymb.Filter = "";
			this.colSymb.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colSymb.Frozen = true;
			this.colSymb.HeaderImage = null;
			this.colSymb.HeaderText = "商品";
			this.colSymb.Name = "colSymb";
			this.colSymb.ReadOnly = true;
			this.colSymb.RtsCode = false;
			this.colSymb.Skip = false;
			this.colSymb.TxId = "";
			this.colSymb.TxIdMulti = "";
			this.colSymb.TxLength = 8;
			this.colSymb.Visible = false;
			this.colSymb.Width = 51;
			// 
			// colName
			// 
			this.colName.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
			this.colName.Attributes = ((ulong)(0ul));
			this.colName.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colName.BaseFont = baseFontInfo4;
			this.colName.EditAttribute = 2;
			this.colName.ExcelHeaderText = "";
			this.colName.Filter = "";
			this.colName.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colName.HeaderImage = null;
			this.colName.HeaderText = "名稱";
			this.colName.Name = "colName";
			this.colName.ReadOnly = true;
			this.colName.RtsCode = false;
			this.colName.Skip = false;
			this.colName.TxId = "";
			this.colName.TxIdMulti = "";
			this.colName.TxLength = 32;
			this.colName.Visible = false;
			this.colName.Width = 51;
			// 
			// colSymbName
			// 
			this.colSymbName.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
			this.colSymbName.Attributes = ((ulong)(0ul));
			this.colSymbName.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colSymbName.BaseFont = baseFontInfo5;
			this.colSymbName.EditAttribute = 2;
			this.colSymbName.ExcelHeaderText = "";
			this.colSymbName.Filter = "";
			this.colSymbName.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colSymbName.HeaderImage = null;
			this.colSymbName.HeaderText = "商品名稱";
			this.colSymbName.Name = "colSymbName";
			this.colSymbName.ReadOnly = true;
			this.colSymbName.RtsCode = false;
			this.colSymbName.Skip = false;
			this.colSymbName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colSymbName.TxId = "";
			this.colSymbName.TxIdMulti = "";
			this.colSymbName.TxLength = 41;
			this.colSymbName.Width = 88;
			// 
			// colTDate
			// 
			this.colTDate.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
			this.colTDate.Attributes = ((ulong)(512ul));
			this.colTDate.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colTDate.BaseFont = baseFontInfo6;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.colTDate.DefaultCellStyle = dataGridViewCellStyle4;
			this.colTDate.EditAttribute = 0;
			this.colTDate.ExcelHeaderText = "";
			this.colTDate.Filter = "";
			this.colTDate.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colTDate.HeaderImage = null;
			this.colTDate.HeaderText = "交易日期";
			this.colTDate.Name = "colTDate";
			this.colTDate.ReadOnly = true;
			this.colTDate.RtsCode = false;
			this.colTDate.Skip = false;
			this.colTDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colTDate.TxId = "";
			this.colTDate.TxIdMulti = "";
			this.colTDate.TxLength = 8;
			this.colTDate.Width = 87;
			// 
			// colTypeName
			// 
			this.colTypeName.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
			this.colTypeName.Attributes = ((ulong)(8ul));
			this.colTypeName.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colTypeName.BaseFont = baseFontInfo7;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.colTypeName.DefaultCellStyle = dataGridViewCellStyle5;
			this.colTypeName.EditAttribute = 2;
			this.colTypeName.ExcelHeaderText = "";
			this.colTypeName.Filter = "";
			this.colTypeName.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colTypeName.HeaderImage = null;
			this.colTypeName.HeaderText = "類別";
			this.colTypeName.Name = "colTypeName";
			this.colTypeName.ReadOnly = true;
			this.colTypeName.RtsCode = false;
			this.colTypeName.Skip = false;
			this.colTypeName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colTypeName.TxId = "";
			this.colTypeName.TxIdMulti = "";
			this.colTypeName.TxLength = 20;
			this.colTypeName.Width = 56;
			// 
			// colTerm
			// 
			this.colTerm.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
			this.colTerm.Attributes = ((ulong)(0ul));
			this.colTerm.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colTerm.BaseFont = baseFontInfo8;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colTerm.DefaultCellStyle = dataGridViewCellStyle6;
			this.colTerm.EditAttribute = 2;
			this.colTerm.ExcelHeaderText = "";
			this.colTerm.Filter = "";
			this.colTerm.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colTerm.HeaderImage = null;
			this.colTerm.HeaderText = "序號";
			this.colTerm.Name = "colTerm";
			this.colTerm.ReadOnly = true;
			this.colTerm.RtsCode = false;
			this.colTerm.Skip = false;
			this.colTerm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colTerm.TxId = "";
			this.colTerm.TxIdMulti = "";
			this.colTerm.TxLength = 6;
			this.colTerm.Width = 56;
			// 
			// colQty
			// 
			this.colQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
			this.colQty.Attributes = ((ulong)(1ul));
			this.colQty.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colQty.BaseFont = baseFontInfo9;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colQty.DefaultCellStyle = dataGridViewCellStyle7;
			this.colQty.EditAttribute = 0;
			this.colQty.ExcelHeaderText = "";
			this.colQty.Filter = "";
			this.colQty.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colQty.HeaderImage = null;
			this.colQty.HeaderText = "股數";
			this.colQty.Name = "colQty";
			this.colQty.ReadOnly = true;
			this.colQty.RtsCode = false;
			this.colQty.Skip = false;
			this.colQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colQty.TxId = "";
			this.colQty.TxIdMulti = "";
			this.colQty.TxLength = 12;
			this.colQty.Width = 56;
			// 
			// colPrc
			// 
			this.colPrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
			this.colPrc.Attributes = ((ulong)(65ul));
			this.colPrc.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colPrc.BaseFont = baseFontInfo10;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colPrc.DefaultCellStyle = dataGridViewCellStyle8;
			this.colPrc.EditAttribute = 0;
			this.colPrc.ExcelHeaderText = "";
			this.colPrc.Filter = "";
			this.colPrc.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colPrc.HeaderImage = null;
			this.colPrc.HeaderText = "價格";
			this.colPrc.Name = "colPrc";
			this.colPrc.ReadOnly = true;
			this.colPrc.RtsCode = false;
			this.colPrc.Skip = false;
			this.colPrc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colPrc.TxId = "";
			this.colPrc.TxIdMulti = "";
			this.colPrc.TxLength = 8;
			this.colPrc.Width = 56;
			// 
			// colAmt
			// 
			this.colAmt.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
			this.colAmt.Attributes = ((ulong)(1ul));
			this.colAmt.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colAmt.BaseFont = baseFontInfo11;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colAmt.DefaultCellStyle = dataGridViewCellStyle9;
			this.colAmt.EditAttribute = 0;
			this.colAmt.ExcelHeaderText = "";
			this.colAmt.Filter = "";
			this.colAmt.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colAmt.HeaderImage = null;
			this.colAmt.HeaderText = "價金";
			this.colAmt.Name = "colAmt";
			this.colAmt.ReadOnly = true;
			this.colAmt.RtsCode = false;
			this.colAmt.Skip = false;
			this.colAmt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colAmt.TxId = "";
			this.colAmt.TxIdMulti = "";
			this.colAmt.TxLength = 14;
			this.colAmt.Width = 56;
			// 
			// colFee
			// 
			this.colFee.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
			this.colFee.Attributes = ((ulong)(1025ul));
			this.colFee.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colFee.BaseFont = baseFontInfo12;
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colFee.DefaultCellStyle = dataGridViewCellStyle10;
			this.colFee.EditAttribute = 0;
			this.colFee.ExcelHeaderText = "";
			this.colFee.Filter = "";
			this.colFee.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colFee.HeaderImage = null;
			this.colFee.HeaderText = "手續費";
			this.colFee.Name = "colFee";
			this.colFee.ReadOnly = true;
			this.colFee.RtsCode = false;
			this.colFee.Skip = false;
			this.colFee.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colFee.TxId = "";
			this.colFee.TxIdMulti = "";
			this.colFee.TxLength = 9;
			this.colFee.Width = 72;
			// 
			// colTax
			// 
			this.colTax.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
			this.colTax.Attributes = ((ulong)(1025ul));
			this.colTax.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colTax.BaseFont = baseFontInfo13;
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colTax.DefaultCellStyle = dataGridViewCellStyle11;
			this.colTax.EditAttribute = 0;
			this.colTax.ExcelHeaderText = "";
			this.colTax.Filter = "";
			this.colTax.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colTax.HeaderImage = null;
			this.colTax.HeaderText = "交易稅";
			this.colTax.Name = "colTax";
			this.colTax.ReadOnly = true;
			this.colTax.RtsCode = false;
			this.colTax.Skip = false;
			this.colTax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colTax.TxId = "";
			this.colTax.TxIdMulti = "";
			this.colTax.TxLength = 9;
			this.colTax.Width = 72;
			// 
			// colInsuFee
			// 
			this.colInsuFee.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
			this.colInsuFee.Attributes = ((ulong)(1089ul));
			this.colInsuFee.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colInsuFee.BaseFont = baseFontInfo14;
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colInsuFee.DefaultCellStyle = dataGridViewCellStyle12;
			this.colInsuFee.EditAttribute = 0;
			this.colInsuFee.ExcelHeaderText = "";
			this.colInsuFee.Filter = "";
			this.colInsuFee.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colInsuFee.HeaderImage = null;
			this.colInsuFee.HeaderText = "證所稅\r\n補保費";
			this.colInsuFee.Name = "colInsuFee";
			this.colInsuFee.ReadOnly = true;
			this.colInsuFee.RtsCode = false;
			this.colInsuFee.Skip = false;
			this.colInsuFee.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colInsuFee.TxId = "";
			this.colInsuFee.TxIdMulti = "";
			this.colInsuFee.TxLength = 13;
			this.colInsuFee.Visible = false;
			this.colInsuFee.Width = 56;
			// 
			// colCrDbAmt
			// 
			this.colCrDbAmt.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
			this.colCrDbAmt.Attributes = ((ulong)(1025ul));
			this.colCrDbAmt.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colCrDbAmt.BaseFont = baseFontInfo15;
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle13.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colCrDbAmt.DefaultCellStyle = dataGridViewCellStyle13;
			this.colCrDbAmt.EditAttribute = 2;
			this.colCrDbAmt.ExcelHeaderText = "";
			this.colCrDbAmt.Filter = "";
			this.colCrDbAmt.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colCrDbAmt.HeaderImage = null;
			this.colCrDbAmt.HeaderText = "融資金額";
			this.colCrDbAmt.Name = "colCrDbAmt";
			this.colCrDbAmt.ReadOnly = true;
			this.colCrDbAmt.RtsCode = false;
			this.colCrDbAmt.Skip = false;
			this.colCrDbAmt.TxId = "";
			this.colCrDbAmt.TxIdMulti = "";
			this.colCrDbAmt.TxLength = 14;
			this.colCrDbAmt.Visible = false;
			this.colCrDbAmt.Width = 82;
			// 
			// colCrSfAmt
			// 
			this.colCrSfAmt.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
			this.colCrSfAmt.Attributes = ((ulong)(1025ul));
			this.colCrSfAmt.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colCrSfAmt.BaseFont = baseFontInfo16;
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle14.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colCrSfAmt.DefaultCellStyle = dataGridViewCellStyle14;
			this.colCrSfAmt.EditAttribute = 2;
			this.colCrSfAmt.ExcelHeaderText = "";
			this.colCrSfAmt.Filter = "";
			this.colCrSfAmt.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colCrSfAmt.HeaderImage = null;
			this.colCrSfAmt.HeaderText = "融資自備款";
			this.colCrSfAmt.Name = "colCrSfAmt";
			this.colCrSfAmt.ReadOnly = true;
			this.colCrSfAmt.RtsCode = false;
			this.colCrSfAmt.Skip = false;
			this.colCrSfAmt.TxId = "";
			this.colCrSfAmt.TxIdMulti = "";
			this.colCrSfAmt.TxLength = 14;
			this.colCrSfAmt.Visible = false;
			this.colCrSfAmt.Width = 98;
			// 
			// colGtAmt
			// 
			this.colGtAmt.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
			this.colGtAmt.Attributes = ((ulong)(1025ul));
			this.colGtAmt.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colGtAmt.BaseFont = baseFontInfo17;
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle15.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colGtAmt.DefaultCellStyle = dataGridViewCellStyle15;
			this.colGtAmt.EditAttribute = 2;
			this.colGtAmt.ExcelHeaderText = "";
			this.colGtAmt.Filter = "";
			this.colGtAmt.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colGtAmt.HeaderImage = null;
			this.colGtAmt.HeaderText = "融券保證金";
			this.colGtAmt.Name = "colGtAmt";
			this.colGtAmt.ReadOnly = true;
			this.colGtAmt.RtsCode = false;
			this.colGtAmt.Skip = false;
			this.colGtAmt.TxId = "";
			this.colGtAmt.TxIdMulti = "";
			this.colGtAmt.TxLength = 14;
			this.colGtAmt.Visible = false;
			this.colGtAmt.Width = 98;
			// 
			// colDnAmt
			// 
			this.colDnAmt.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
			this.colDnAmt.Attributes = ((ulong)(1025ul));
			this.colDnAmt.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colDnAmt.BaseFont = baseFontInfo18;
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle16.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colDnAmt.DefaultCellStyle = dataGridViewCellStyle16;
			this.colDnAmt.EditAttribute = 2;
			this.colDnAmt.ExcelHeaderText = "";
			this.colDnAmt.Filter = "";
			this.colDnAmt.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colDnAmt.HeaderImage = null;
			this.colDnAmt.HeaderText = "融券擔保品";
			this.colDnAmt.Name = "colDnAmt";
			this.colDnAmt.ReadOnly = true;
			this.colDnAmt.RtsCode = false;
			this.colDnAmt.Skip = false;
			this.colDnAmt.TxId = "";
			this.colDnAmt.TxIdMulti = "";
			this.colDnAmt.TxLength = 14;
			this.colDnAmt.Visible = false;
			this.colDnAmt.Width = 98;
			// 
			// colCrSfDnAmt
			// 
			this.colCrSfDnAmt.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
			this.colCrSfDnAmt.Attributes = ((ulong)(1089ul));
			this.colCrSfDnAmt.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colCrSfDnAmt.BaseFont = baseFontInfo19;
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle17.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colCrSfDnAmt.DefaultCellStyle = dataGridViewCellStyle17;
			this.colCrSfDnAmt.EditAttribute = 0;
			this.colCrSfDnAmt.ExcelHeaderText = "";
			this.colCrSfDnAmt.Filter = "";
			this.colCrSfDnAmt.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colCrSfDnAmt.HeaderImage = null;
			this.colCrSfDnAmt.HeaderText = "資自備款\r\n券擔保品";
			this.colCrSfDnAmt.Name = "colCrSfDnAmt";
			this.colCrSfDnAmt.ReadOnly = true;
			this.colCrSfDnAmt.RtsCode = false;
			this.colCrSfDnAmt.Skip = false;
			this.colCrSfDnAmt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colCrSfDnAmt.TxId = "";
			this.colCrSfDnAmt.TxIdMulti = "";
			this.colCrSfDnAmt.TxLength = 14;
			this.colCrSfDnAmt.Width = 87;
			// 
			// colCrDbGtAmt
			// 
			this.colCrDbGtAmt.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
			this.colCrDbGtAmt.Attributes = ((ulong)(1089ul));
			this.colCrDbGtAmt.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colCrDbGtAmt.BaseFont = baseFontInfo20;
			dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle18.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colCrDbGtAmt.DefaultCellStyle = dataGridViewCellStyle18;
			this.colCrDbGtAmt.EditAttribute = 0;
			this.colCrDbGtAmt.ExcelHeaderText = "";
			this.colCrDbGtAmt.Filter = "";
			this.colCrDbGtAmt.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colCrDbGtAmt.HeaderImage = null;
			this.colCrDbGtAmt.HeaderText = "融資金額\r\n券保證金";
			this.colCrDbGtAmt.Name = "colCrDbGtAmt";
			this.colCrDbGtAmt.ReadOnly = true;
			this.colCrDbGtAmt.RtsCode = false;
			this.colCrDbGtAmt.Skip = false;
			this.colCrDbGtAmt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colCrDbGtAmt.TxId = "";
			this.colCrDbGtAmt.TxIdMulti = "";
			this.colCrDbGtAmt.TxLength = 14;
			this.colCrDbGtAmt.Width = 87;
			// 
			// colCrDbInt
			// 
			this.colCrDbInt.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
			this.colCrDbInt.Attributes = ((ulong)(1089ul));
			this.colCrDbInt.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colCrDbInt.BaseFont = baseFontInfo21;
			dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle19.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colCrDbInt.DefaultCellStyle = dataGridViewCellStyle19;
			this.colCrDbInt.EditAttribute = 0;
			this.colCrDbInt.ExcelHeaderText = "";
			this.colCrDbInt.Filter = "";
			this.colCrDbInt.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colCrDbInt.HeaderImage = null;
			this.colCrDbInt.HeaderText = "資券\r\n利息";
			this.colCrDbInt.Name = "colCrDbInt";
			this.colCrDbInt.ReadOnly = true;
			this.colCrDbInt.RtsCode = false;
			this.colCrDbInt.Skip = false;
			this.colCrDbInt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colCrDbInt.TxId = "";
			this.colCrDbInt.TxIdMulti = "";
			this.colCrDbInt.TxLength = 9;
			this.colCrDbInt.Width = 56;
			// 
			// colBondInt
			// 
			this.colBondInt.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
			this.colBondInt.Attributes = ((ulong)(1089ul));
			this.colBondInt.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colBondInt.BaseFont = baseFontInfo22;
			dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle20.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colBondInt.DefaultCellStyle = dataGridViewCellStyle20;
			this.colBondInt.EditAttribute = 0;
			this.colBondInt.ExcelHeaderText = "";
			this.colBondInt.Filter = "";
			this.colBondInt.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colBondInt.HeaderImage = null;
			this.colBondInt.HeaderText = "債息\r\n扣款息";
			this.colBondInt.Name = "colBondInt";
			this.colBondInt.ReadOnly = true;
			this.colBondInt.RtsCode = false;
			this.colBondInt.Skip = false;
			this.colBondInt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colBondInt.TxId = "";
			this.colBondInt.TxIdMulti = "";
			this.colBondInt.TxLength = 9;
			this.colBondInt.Width = 72;
			// 
			// colDbdlBnFee
			// 
			this.colDbdlBnFee.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
			this.colDbdlBnFee.Attributes = ((ulong)(1089ul));
			this.colDbdlBnFee.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colDbdlBnFee.BaseFont = baseFontInfo23;
			dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle21.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colDbdlBnFee.DefaultCellStyle = dataGridViewCellStyle21;
			this.colDbdlBnFee.EditAttribute = 0;
			this.colDbdlBnFee.ExcelHeaderText = "";
			this.colDbdlBnFee.Filter = "";
			this.colDbdlBnFee.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colDbdlBnFee.HeaderImage = null;
			this.colDbdlBnFee.HeaderText = "券手續費\r\n標借費用";
			this.colDbdlBnFee.Name = "colDbdlBnFee";
			this.colDbdlBnFee.ReadOnly = true;
			this.colDbdlBnFee.RtsCode = false;
			this.colDbdlBnFee.Skip = false;
			this.colDbdlBnFee.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colDbdlBnFee.TxId = "";
			this.colDbdlBnFee.TxIdMulti = "";
			this.colDbdlBnFee.TxLength = 9;
			this.colDbdlBnFee.Width = 87;
			// 
			// colNetAmt
			// 
			this.colNetAmt.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
			this.colNetAmt.Attributes = ((ulong)(64ul));
			this.colNetAmt.BackColorIndex = ((TorneNex.HTSColorIndex)(195));
			this.colNetAmt.BaseFont = baseFontInfo24;
			dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle22.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colNetAmt.DefaultCellStyle = dataGridViewCellStyle22;
			this.colNetAmt.EditAttribute = 0;
			this.colNetAmt.ExcelHeaderText = "";
			this.colNetAmt.Filter = "";
			this.colNetAmt.ForeColorIndex = TorneNex.HTSColorIndex.NORMAL;
			this.colNetAmt.HeaderImage = null;
			this.colNetAmt.HeaderText = "應收付\r\n金額";
			this.colNetAmt.Name = "colNetAmt";
			this.colNetAmt.ReadOnly = true;
			this.colNetAmt.RtsCode = false;
			this.colNetAmt.Skip = false;
			this.colNetAmt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colNetAmt.TxId = "";
			this.colNetAmt.TxIdMulti = "";
			this.colNetAmt.TxLength = 14;
			this.colNetAmt.Width = 72;
			// 
			// colCost
			// 
			this.colCost.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
			this.colCost.Attributes = ((ulong)(0ul));
			this.colCost.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colCost.BaseFont = baseFontInfo25;
			dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle23.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colCost.DefaultCellStyle = dataGridViewCellStyle23;
			this.colCost.EditAttribute = 0;
			this.colCost.ExcelHeaderText = "";
			this.colCost.Filter = "";
			this.colCost.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			this.colCost.HeaderImage = null;
			this.colCost.HeaderText = "損益";
			this.colCost.Name = "colCost";
			this.colCost.ReadOnly = true;
			this.colCost.RtsCode = false;
			this.colCost.Skip = false;
			this.colCost.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colCost.TxId = "";
			this.colCost.TxIdMulti = "";
			this.colCost.TxLength = 14;
			this.colCost.Visible = false;
			this.colCost.Width = 40;
			// 
			// btnExcel
			// 
			this.btnExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnExcel.AutoEllipsisEx = false;
			this.btnExcel.AutoZoom = false;
			this.btnExcel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnExcel.CustomBackgroundColor = false;
			this.btnExcel.FocusedWithoutFrame = true;
			this.btnExcel.Location = new System.Drawing.Point(1040, 226);
			this.btnExcel.Margin = new System.Windows.Forms.Padding(0);
			this.btnExcel.Name = "btnExcel";
			this.btnExcel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
			this.btnExcel.SelectedEx = false;
			this.btnExcel.Size = new System.Drawing.Size(24, 23);
			this.btnExcel.TabIndex = 26;
			this.btnExcel.Text = "匯出Excel";
			this.btnExcel.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
			this.btnExcel.ToolTipText = "";
			this.btnExcel.UseVisualStyleBackColor = true;
			this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
			// 
			// tbMsg
			// 
			this.tbMsg.AllowUserToAddRows = false;
			this.tbMsg.AllowUserToDeleteRows = false;
			this.tbMsg.AllowUserToResizeColumns = false;
			this.tbMsg.AllowUserToResizeRows = false;
			dataGridViewCellStyle24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle24.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
			dataGridViewCellStyle24.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.tbMsg.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle24;
			this.tbMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbMsg.AutoZoom = false;
			this.tbMsg.BackColorIndex = TorneNex.HTSColorIndex.BLACK_FF4;
			this.tbMsg.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.tbMsg.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbMsg.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
			this.tbMsg.ColumnHeadersVisible = false;
			dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle25.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			dataGridViewCellStyle25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle25.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
			dataGridViewCellStyle25.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.tbMsg.DefaultCellStyle = dataGridViewCellStyle25;
			this.tbMsg.EnableHeadersVisualStyles = false;
			this.tbMsg.EvenRowBackColorIndex = TorneNex.HTSColorIndex.BLACK_FF4;
			this.tbMsg.FillColumnsSize = true;
			this.tbMsg.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.tbMsg.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			this.tbMsg.IsModeDesigner = false;
			this.tbMsg.Location = new System.Drawing.Point(0, 226);
			this.tbMsg.Margin = new System.Windows.Forms.Padding(0);
			this.tbMsg.MultiSelect = false;
			this.tbMsg.Name = "tbMsg";
			this.tbMsg.OddRowBackColorIndex = TorneNex.HTSColorIndex.BLACK_FF4;
			this.tbMsg.ReadOnly = true;
			this.tbMsg.RowHeadersVisible = false;
			this.tbMsg.RowTemplate.Height = 24;
			this.tbMsg.RtsShowyMode = TorneNex.HTSRtsShowyMode.CLR_B;
			this.tbMsg.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.tbMsg.Size = new System.Drawing.Size(1041, 23);
			this.tbMsg.TabIndex = 25;
			// 
			// fTbCell1
			// 
			fTbCell1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
			fTbCell1.Angle = 0F;
			fTbCell1.Attributes = ((ulong)(0ul));
			fTbCell1.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			fTbCell1.Border = false;
			fTbCell1.ColIndex = 0;
			fTbCell1.Font = null;
			fTbCell1.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			fTbCell1.Gradient = 0;
			fTbCell1.Raw = "";
			fTbCell1.RowIndex = 0;
			fTbCell1.RtsShowyMode = TorneNex.HTSRtsShowyMode.Default;
			fTbCell1.RtsTime = ((long)(0));
			fTbCell1.Skip = false;
			fTbCell1.Text = "";
			fTbCell1.TxId = "";
			fTbCell1.TxLength = 4;
			fTbCell1.TxMode = TorneNex.HTSTxMode.Receive;
			fTbCell1.TxSeqNo = 0;
			// 
			// fTbCell2
			// 
			fTbCell2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
			fTbCell2.Angle = 0F;
			fTbCell2.Attributes = ((ulong)(0ul));
			fTbCell2.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			fTbCell2.Border = false;
			fTbCell2.ColIndex = 1;
			fTbCell2.Font = null;
			fTbCell2.ForeColorIndex = TorneNex.HTSColorIndex.NORMAL;
			fTbCell2.Gradient = 90;
			fTbCell2.Raw = "";
			fTbCell2.RowIndex = 0;
			fTbCell2.RtsShowyMode = TorneNex.HTSRtsShowyMode.Default;
			fTbCell2.RtsTime = ((long)(0));
			fTbCell2.Skip = false;
			fTbCell2.Text = "查詢時間";
			fTbCell2.TxId = "";
			fTbCell2.TxLength = 0;
			fTbCell2.TxMode = TorneNex.HTSTxMode.None;
			fTbCell2.TxSeqNo = 0;
			// 
			// fTbCell3
			// 
			fTbCell3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			fTbCell3.Angle = 0F;
			fTbCell3.Attributes = ((ulong)(256ul));
			fTbCell3.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			fTbCell3.Border = true;
			fTbCell3.ColIndex = 2;
			fTbCell3.Font = new System.Drawing.Font("Verdana", 11.25F);
			fTbCell3.ForeColorIndex = TorneNex.HTSColorIndex.NORMAL;
			fTbCell3.Gradient = 0;
			fTbCell3.Raw = "";
			fTbCell3.RowIndex = 0;
			fTbCell3.RtsShowyMode = TorneNex.HTSRtsShowyMode.Default;
			fTbCell3.RtsTime = ((long)(0));
			fTbCell3.Skip = false;
			fTbCell3.Text = "";
			fTbCell3.TxId = "";
			fTbCell3.TxLength = 6;
			fTbCell3.TxMode = TorneNex.HTSTxMode.Receive;
			fTbCell3.TxSeqNo = 2;
			// 
			// fTbCell4
			// 
			fTbCell4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
			fTbCell4.Angle = 0F;
			fTbCell4.Attributes = ((ulong)(0ul));
			fTbCell4.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			fTbCell4.Border = true;
			fTbCell4.ColIndex = 3;
			fTbCell4.Font = null;
			fTbCell4.ForeColorIndex = TorneNex.HTSColorIndex.NORMAL;
			fTbCell4.Gradient = 0;
			fTbCell4.Raw = "";
			fTbCell4.RowIndex = 0;
			fTbCell4.RtsShowyMode = TorneNex.HTSRtsShowyMode.Default;
			fTbCell4.RtsTime = ((long)(0));
			fTbCell4.Skip = false;
			fTbCell4.Text = "";
			fTbCell4.TxId = "";
			fTbCell4.TxLength = 60;
			fTbCell4.TxMode = TorneNex.HTSTxMode.Receive;
			fTbCell4.TxSeqNo = 1;
			// 
			// fTbCell5
			// 
			fTbCell5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
			fTbCell5.Angle = 0F;
			fTbCell5.Attributes = ((ulong)(0ul));
			fTbCell5.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			fTbCell5.Border = false;
			fTbCell5.ColIndex = 4;
			fTbCell5.Font = null;
			fTbCell5.ForeColorIndex = TorneNex.HTSColorIndex.NORMAL;
			fTbCell5.Gradient = 90;
			fTbCell5.Raw = "";
			fTbCell5.RowIndex = 0;
			fTbCell5.RtsShowyMode = TorneNex.HTSRtsShowyMode.Default;
			fTbCell5.RtsTime = ((long)(0));
			fTbCell5.Skip = false;
			fTbCell5.Text = "總損益";
			fTbCell5.TxId = "";
			fTbCell5.TxLength = 0;
			fTbCell5.TxMode = TorneNex.HTSTxMode.None;
			fTbCell5.TxSeqNo = 0;
			// 
			// fTbCell6
			// 
			fTbCell6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			fTbCell6.Angle = 0F;
			fTbCell6.Attributes = ((ulong)(65ul));
			fTbCell6.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			fTbCell6.Border = true;
			fTbCell6.ColIndex = 5;
			fTbCell6.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold);
			fTbCell6.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			fTbCell6.Gradient = 0;
			fTbCell6.Raw = "";
			fTbCell6.RowIndex = 0;
			fTbCell6.RtsShowyMode = TorneNex.HTSRtsShowyMode.Default;
			fTbCell6.RtsTime = ((long)(0));
			fTbCell6.Skip = false;
			fTbCell6.Text = "";
			fTbCell6.TxId = "";
			fTbCell6.TxLength = 14;
			fTbCell6.TxMode = TorneNex.HTSTxMode.Receive;
			fTbCell6.TxSeqNo = 3;
			// 
			// fTbCell7
			// 
			fTbCell7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
			fTbCell7.Angle = 0F;
			fTbCell7.Attributes = ((ulong)(0ul));
			fTbCell7.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			fTbCell7.Border = false;
			fTbCell7.ColIndex = 6;
			fTbCell7.Font = null;
			fTbCell7.ForeColorIndex = TorneNex.HTSColorIndex.NORMAL;
			fTbCell7.Gradient = 90;
			fTbCell7.Raw = "";
			fTbCell7.RowIndex = 0;
			fTbCell7.RtsShowyMode = TorneNex.HTSRtsShowyMode.Default;
			fTbCell7.RtsTime = ((long)(0));
			fTbCell7.Skip = false;
			fTbCell7.Text = "總報酬率";
			fTbCell7.TxId = "";
			fTbCell7.TxLength = 0;
			fTbCell7.TxMode = TorneNex.HTSTxMode.None;
			fTbCell7.TxSeqNo = 0;
			// 
			// fTbCell8
			// 
			fTbCell8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			fTbCell8.Angle = 0F;
			fTbCell8.Attributes = ((ulong)(65ul));
			fTbCell8.BackColorIndex = ((TorneNex.HTSColorIndex)(-1));
			fTbCell8.Border = true;
			fTbCell8.ColIndex = 7;
			fTbCell8.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold);
			fTbCell8.ForeColorIndex = ((TorneNex.HTSColorIndex)(-1));
			fTbCell8.Gradient = 0;
			fTbCell8.Raw = "";
			fTbCell8.RowIndex = 0;
			fTbCell8.RtsShowyMode = TorneNex.HTSRtsShowyMode.Default;
			fTbCell8.RtsTime = ((long)(0));
			fTbCell8.Skip = false;
			fTbCell8.Text = "";
			fTbCell8.TxId = "";
			fTbCell8.TxLength = 8;
			fTbCell8.TxMode = TorneNex.HTSTxMode.Receive;
			fTbCell8.TxSeqNo = 4;
			this.tbMsg.TSettings.Cells.Add(fTbCell1);
			this.tbMsg.TSettings.Cells.Add(fTbCell2);
			this.tbMsg.TSettings.Cells.Add(fTbCell3);
			this.tbMsg.TSettings.Cells.Add(fTbCell4);
			this.tbMsg.TSettings.Cells.Add(fTbCell5);
			this.tbMsg.TSettings.Cells.Add(fTbCell6);
			this.tbMsg.TSettings.Cells.Add(fTbCell7);
			this.tbMsg.TSettings.Cells.Add(fTbCell8);
			// 
			// fTbColumn1
			// 
			fTbColumn1.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
			fTbColumn1.Appearance = RalvoTia.styleAppearance.Normal;
			fTbColumn1.Font = null;
			fTbColumn1.Visible = false;
			fTbColumn1.Width = 2;
			// 
			// fTbColumn2
			// 
			fTbColumn2.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
			fTbColumn2.Appearance = RalvoTia.styleAppearance.Normal;
			fTbColumn2.Font = null;
			fTbColumn2.Visible = true;
			fTbColumn2.Width = 2;
			// 
			// fTbColumn3
			// 
			fTbColumn3.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
			fTbColumn3.Appearance = RalvoTia.styleAppearance.Normal;
			fTbColumn3.Font = null;
			fTbColumn3.Visible = true;
			fTbColumn3.Width = 2;
			// 
			// fTbColumn4
			// 
			fTbColumn4.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
			fTbColumn4.Appearance = RalvoTia.styleAppearance.Normal;
			fTbColumn4.Font = null;
			fTbColumn4.Visible = true;
			fTbColumn4.Width = 2;
			// 
			// fTbColumn5
			// 
			fTbColumn5.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
			fTbColumn5.Appearance = RalvoTia.styleAppearance.Normal;
			fTbColumn5.Font = null;
			fTbColumn5.Visible = true;
			fTbColumn5.Width = 2;
			// 
			// fTbColumn6
			// 
			fTbColumn6.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
			fTbColumn6.Appearance = RalvoTia.styleAppearance.Normal;
			fTbColumn6.Font = null;
			fTbColumn6.Visible = true;
			fTbColumn6.Width = 2;
			// 
			// fTbColumn7
			// 
			fTbColumn7.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fixed;
			fTbColumn7.Appearance = RalvoTia.styleAppearance.Normal;
			fTbColumn7.Font = null;
			fTbColumn7.Visible = true;
			fTbColumn7.Width = 2;
			// 
			// fTbColumn8
			// 
			fTbColumn8.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
			fTbColumn8.Appearance = RalvoTia.styleAppearance.Normal;
			fTbColumn8.Font = null;
			fTbColumn8.Visible = true;
			fTbColumn8.Width = 2;
			this.tbMsg.TSettings.Cols.Add(fTbColumn1);
			this.tbMsg.TSettings.Cols.Add(fTbColumn2);
			this.tbMsg.TSettings.Cols.Add(fTbColumn3);
			this.tbMsg.TSettings.Cols.Add(fTbColumn4);
			this.tbMsg.TSettings.Cols.Add(fTbColumn5);
			this.tbMsg.TSettings.Cols.Add(fTbColumn6);
			this.tbMsg.TSettings.Cols.Add(fTbColumn7);
			this.tbMsg.TSettings.Cols.Add(fTbColumn8);
			// 
			// fTbRow1
			// 
			fTbRow1.Adjustment = RalvoTia.modeRowHeightAdjustment.Fixed;
			fTbRow1.Appearance = RalvoTia.styleAppearance.Normal;
			fTbRow1.Height = 2;
			fTbRow1.Visible = true;
			this.tbMsg.TSettings.Rows.Add(fTbRow1);
			this.tbMsg.TxId = "";
			this.tbMsg.TxIdValue = "";
			this.tbMsg.TxIOSeqNo = 0;
			this.tbMsg.TxMode = TorneNex.HTSTxMode.Receive;
			// 
			// AxScreen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.gridDtl);
			this.Controls.Add(this.mid);
			this.Controls.Add(this.btnExcel);
			this.Controls.Add(this.tbMsg);
			this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.Name = "AxScreen";
			this.Size = new System.Drawing.Size(1064, 250);
			this.TxCode = "ah051012";
			this.TxPath = TorneNex.HTSTxPath.Middle;
			this.onAfterTxReceive += new TorneNex.eventTxTransaction(this.AxScreen_onAfterTxReceive);
			this.onBeforeTxSend += new TorneNex.eventTxTransaction(this.AxScreen_onBeforeTxSend);
			((System.ComponentModel.ISupportInitialize)(this.gridDtl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbMsg)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
