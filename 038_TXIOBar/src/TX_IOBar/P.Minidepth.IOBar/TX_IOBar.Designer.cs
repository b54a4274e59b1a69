namespace TX_IOBar
{
	partial class TX_IOBar
	{
		/// <summary>
		/// 設計工具的變數.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 清除任何使用中的資源.
		/// </summary>
		/// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 元件設計工具產生的程式碼

		/// <summary>
		/// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
		/// 修改這個方法的內容.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			RalvoTia.FTbCell tbTaCell1 = new RalvoTia.FTbCell();
			RalvoTia.FTbCell tbTaCell2 = new RalvoTia.FTbCell();
			RalvoTia.FTbCell tbTaCell3 = new RalvoTia.FTbCell();
			RalvoTia.FTbCell tbTaCell4 = new RalvoTia.FTbCell();
			RalvoTia.FTbCell tbTaCell5 = new RalvoTia.FTbCell();
			RalvoTia.FTbColumn tbColumn1 = new RalvoTia.FTbColumn();
			RalvoTia.FTbColumn tbColumn2 = new RalvoTia.FTbColumn();
			RalvoTia.FTbColumn tbColumn3 = new RalvoTia.FTbColumn();
			RalvoTia.FTbColumn tbColumn4 = new RalvoTia.FTbColumn();
			RalvoTia.FTbColumn tbColumn5 = new RalvoTia.FTbColumn();
			RalvoTia.FTbRow tbRow1 = new RalvoTia.FTbRow();
			this.tbIO = new RalvoTia.TAxTable();
			((System.ComponentModel.ISupportInitialize)(this.tbIO)).BeginInit();
			this.SuspendLayout();
			// 
			// tbIO
			// 
			this.tbIO.AllowUserToAddRows = false;
			this.tbIO.AllowUserToDeleteRows = false;
			this.tbIO.AllowUserToResizeColumns = false;
			this.tbIO.AllowUserToResizeRows = false;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(0, 0, 128);
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.tbIO.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
			this.tbIO.AutoZoom = true;
			this.tbIO.BackColorIndex = TorneNex.HTSColorIndex.PALETTECOLOR_TABLE_BODYBACK;
			this.tbIO.BackgroundColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.tbIO.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbIO.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
			this.tbIO.ColumnHeadersVisible = false;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
			dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(0, 0, 128);
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.tbIO.DefaultCellStyle = dataGridViewCellStyle3;
			this.tbIO.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbIO.EnableHeadersVisualStyles = false;
			this.tbIO.EvenRowBackColorIndex = TorneNex.HTSColorIndex.PALETTECOLOR_TABLE_FOCUSBACK;
			this.tbIO.FillColumnsSize = true;
			this.tbIO.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.tbIO.GridColor = System.Drawing.Color.FromArgb(102, 102, 102);
			this.tbIO.IsModeDesigner = false;
			this.tbIO.Location = new System.Drawing.Point(0, 0);
			this.tbIO.Margin = new System.Windows.Forms.Padding(0);
			this.tbIO.MultiSelect = false;
			this.tbIO.Name = "tbIO";
			this.tbIO.OddRowBackColorIndex = TorneNex.HTSColorIndex.PALETTECOLOR_TABLE_ROW;
			this.tbIO.ReadOnly = true;
			this.tbIO.RowHeadersVisible = false;
			this.tbIO.RowTemplate.Height = 24;
			this.tbIO.RtsShowyMode = TorneNex.HTSRtsShowyMode.SHOWY_DEFAULT;
			this.tbIO.Size = new System.Drawing.Size(400, 24);
			this.tbIO.TabIndex = 5;
			// 
			// tbTaCell1
			// 
			tbTaCell1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			tbTaCell1.Angle = 0F;
			tbTaCell1.Attributes = ((ulong)(0ul));
			tbTaCell1.BackColorIndex = ((TorneNex.HTSColorIndex)(unchecked((TorneNex.HTSColorIndex)(-1))));
			tbTaCell1.Border = false;
			tbTaCell1.ColIndex = 0;
			tbTaCell1.Font = null;
			tbTaCell1.ForeColorIndex = ((TorneNex.HTSColorIndex)(unchecked((TorneNex.HTSColorIndex)(-1))));
			tbTaCell1.Gradient = 0;
			tbTaCell1.Raw = "";
			tbTaCell1.RowIndex = 0;
			tbTaCell1.RtsShowyMode = TorneNex.HTSRtsShowyMode.SHOWY_DEFAULT;
			tbTaCell1.RtsTime = 0L;
			tbTaCell1.Skip = false;
			tbTaCell1.Text = "內盤量";
			tbTaCell1.TxId = "";
			tbTaCell1.TxLength = 0;
			tbTaCell1.TxMode = TorneNex.HTSTxMode.CELLMODE_NONE;
			tbTaCell1.TxSeqNo = 0;
			tbTaCell2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			tbTaCell2.Angle = 0F;
			tbTaCell2.Attributes = ((ulong)(1025ul));
			tbTaCell2.BackColorIndex = ((TorneNex.HTSColorIndex)(unchecked((TorneNex.HTSColorIndex)(-1))));
			tbTaCell2.Border = false;
			tbTaCell2.ColIndex = 1;
			tbTaCell2.Font = null;
			tbTaCell2.ForeColorIndex = ((TorneNex.HTSColorIndex)(unchecked((TorneNex.HTSColorIndex)(-1))));
			tbTaCell2.Gradient = 0;
			tbTaCell2.Raw = "";
			tbTaCell2.RowIndex = 0;
			tbTaCell2.RtsShowyMode = TorneNex.HTSRtsShowyMode.SHOWY_DEFAULT;
			tbTaCell2.RtsTime = 0L;
			tbTaCell2.Skip = false;
			tbTaCell2.Text = "";
			tbTaCell2.TxId = "2147";
			tbTaCell2.TxLength = 0;
			tbTaCell2.TxMode = TorneNex.HTSTxMode.CELLMODE_UPDATE;
			tbTaCell2.TxSeqNo = 1;
			tbTaCell3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
			tbTaCell3.Angle = 0F;
			tbTaCell3.Attributes = ((ulong)(0ul));
			tbTaCell3.BackColorIndex = ((TorneNex.HTSColorIndex)(unchecked((TorneNex.HTSColorIndex)(-1))));
			tbTaCell3.Border = false;
			tbTaCell3.ColIndex = 2;
			tbTaCell3.Font = null;
			tbTaCell3.ForeColorIndex = ((TorneNex.HTSColorIndex)(unchecked((TorneNex.HTSColorIndex)(-1))));
			tbTaCell3.Gradient = 0;
			tbTaCell3.Raw = "";
			tbTaCell3.RowIndex = 0;
			tbTaCell3.RtsShowyMode = TorneNex.HTSRtsShowyMode.SHOWY_DEFAULT;
			tbTaCell3.RtsTime = 0L;
			tbTaCell3.Skip = false;
			tbTaCell3.Text = "";
			tbTaCell3.TxId = "2149";
			tbTaCell3.TxLength = 0;
			tbTaCell3.TxMode = TorneNex.HTSTxMode.CELLMODE_UPDATE;
			tbTaCell3.TxSeqNo = 2;
			tbTaCell4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			tbTaCell4.Angle = 0F;
			tbTaCell4.Attributes = ((ulong)(1025ul));
			tbTaCell4.BackColorIndex = ((TorneNex.HTSColorIndex)(unchecked((TorneNex.HTSColorIndex)(-1))));
			tbTaCell4.Border = false;
			tbTaCell4.ColIndex = 3;
			tbTaCell4.Font = null;
			tbTaCell4.ForeColorIndex = ((TorneNex.HTSColorIndex)(unchecked((TorneNex.HTSColorIndex)(-1))));
			tbTaCell4.Gradient = 0;
			tbTaCell4.Raw = "";
			tbTaCell4.RowIndex = 0;
			tbTaCell4.RtsShowyMode = TorneNex.HTSRtsShowyMode.SHOWY_DEFAULT;
			tbTaCell4.RtsTime = 0L;
			tbTaCell4.Skip = false;
			tbTaCell4.Text = "";
			tbTaCell4.TxId = "2148";
			tbTaCell4.TxLength = 0;
			tbTaCell4.TxMode = TorneNex.HTSTxMode.CELLMODE_UPDATE;
			tbTaCell4.TxSeqNo = 3;
			tbTaCell5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			tbTaCell5.Angle = 0F;
			tbTaCell5.Attributes = ((ulong)(0ul));
			tbTaCell5.BackColorIndex = ((TorneNex.HTSColorIndex)(unchecked((TorneNex.HTSColorIndex)(-1))));
			tbTaCell5.Border = true;
			tbTaCell5.ColIndex = 4;
			tbTaCell5.Font = null;
			tbTaCell5.ForeColorIndex = ((TorneNex.HTSColorIndex)(unchecked((TorneNex.HTSColorIndex)(-1))));
			tbTaCell5.Gradient = 0;
			tbTaCell5.Raw = "";
			tbTaCell5.RowIndex = 0;
			tbTaCell5.RtsShowyMode = TorneNex.HTSRtsShowyMode.SHOWY_DEFAULT;
			tbTaCell5.RtsTime = 0L;
			tbTaCell5.Skip = false;
			tbTaCell5.Text = "外盤量";
			tbTaCell5.TxId = "";
			tbTaCell5.TxLength = 0;
			tbTaCell5.TxMode = TorneNex.HTSTxMode.CELLMODE_NONE;
			tbTaCell5.TxSeqNo = 0;
			this.tbIO.TSettings.Cells.Add(tbTaCell1);
			this.tbIO.TSettings.Cells.Add(tbTaCell2);
			this.tbIO.TSettings.Cells.Add(tbTaCell3);
			this.tbIO.TSettings.Cells.Add(tbTaCell4);
			this.tbIO.TSettings.Cells.Add(tbTaCell5);
			tbColumn1.Adjustment = RalvoTia.modeColumnWidthAdjustment.CELLWIDTH_AUTODESIGN;
			tbColumn1.Appearance = RalvoTia.styleAppearance.LOOK_MINI;
			tbColumn1.Font = null;
			tbColumn1.Visible = true;
			tbColumn1.Width = 2;
			tbColumn2.Adjustment = RalvoTia.modeColumnWidthAdjustment.CELLWIDTH_AUTODESIGN;
			tbColumn2.Appearance = RalvoTia.styleAppearance.LOOK_MINI;
			tbColumn2.Font = new System.Drawing.Font("Verdana", 11.25F);
			tbColumn2.Visible = true;
			tbColumn2.Width = 2;
			tbColumn3.Adjustment = RalvoTia.modeColumnWidthAdjustment.CELLWIDTH_FILLWIDGET;
			tbColumn3.Appearance = RalvoTia.styleAppearance.LOOK_MINI;
			tbColumn3.Font = null;
			tbColumn3.Visible = true;
			tbColumn3.Width = 2;
			tbColumn4.Adjustment = RalvoTia.modeColumnWidthAdjustment.CELLWIDTH_AUTODESIGN;
			tbColumn4.Appearance = RalvoTia.styleAppearance.LOOK_MINI;
			tbColumn4.Font = new System.Drawing.Font("Verdana", 11.25F);
			tbColumn4.Visible = true;
			tbColumn4.Width = 2;
			tbColumn5.Adjustment = RalvoTia.modeColumnWidthAdjustment.CELLWIDTH_AUTODESIGN;
			tbColumn5.Appearance = RalvoTia.styleAppearance.LOOK_MINI;
			tbColumn5.Font = null;
			tbColumn5.Visible = true;
			tbColumn5.Width = 2;
			this.tbIO.TSettings.Cols.Add(tbColumn1);
			this.tbIO.TSettings.Cols.Add(tbColumn2);
			this.tbIO.TSettings.Cols.Add(tbColumn3);
			this.tbIO.TSettings.Cols.Add(tbColumn4);
			this.tbIO.TSettings.Cols.Add(tbColumn5);
			tbRow1.Adjustment = RalvoTia.modeRowHeightAdjustment.CELLHEIGHT_AUTODESIGN;
			tbRow1.Appearance = RalvoTia.styleAppearance.LOOK_MINI;
			tbRow1.Height = 2;
			tbRow1.Visible = true;
			this.tbIO.TSettings.Rows.Add(tbRow1);
			this.tbIO.TxId = "";
			this.tbIO.TxIdValue = "";
			this.tbIO.TxIOSeqNo = 0;
			this.tbIO.TxMode = TorneNex.HTSTxMode.LISTMODE_FORMULA;
			this.tbIO.onAfterRtsUpdateCell += new RalvoTia.TAxTable.eventRtsUpdateCell(this.tbIO_onAfterRtsUpdateCell);
			this.tbIO.onUserPaintContent += new RalvoTia.TAxTable.eventUserPaintContent(this.tbIO_onUserPaintContent);
			// 
			// TX_IOBar
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoZoom = TorneNex.HtsZoomApplyMode.ZOOM_VARAIBLE;
			this.AxPopupMenuSetting = 3ul;
			this.Controls.Add(this.tbIO);
			this.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.Name = "TX_IOBar";
			this.ProxyProp = ((short)(17));
			this.Size = new System.Drawing.Size(400, 24);
			this.TxPath = TorneNex.HTSTxPath.TXCLIENT;
			((System.ComponentModel.ISupportInitialize)(this.tbIO)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		private RalvoTia.TAxTable tbIO;
	}
}
