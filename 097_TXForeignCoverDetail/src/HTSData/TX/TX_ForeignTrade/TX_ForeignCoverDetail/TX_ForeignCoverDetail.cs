/*
 * Queries the open foreign-futures positions of the account chosen in comboAcc, shows them in
 * CoverGrid and adds up profit per currency in the hidden profitGrid. onFire selects the first
 * account, sets bIsOnFire and sends the query. onBeforeTxSend can cancel the send, and
 * onAfterTxReceive rebuilds profitGrid and the currency combo in the bottom panel. Picking a
 * currency copies that currency's totals into the panel labels. Clicking a row's cover button
 * places an order on the opposite side for that row's quantity at its current price.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;
using QuaraNo;

namespace TX_ForeignCoverDetail
{
	public class TX_ForeignCoverDetail : TAxForm
	{
		public TX_ForeignCoverDetail()
		{
			this.InitializeComponent();
			this.ExcelName = string.Empty;
			this.bIsOnFire = false;
		}

		public override void onInitialize()
		{
			base.onInitialize();
			base.PopupMenuMergeTo(ref this.menuCover, PopupMenuMergeInfo.IsMementImport | PopupMenuMergeInfo.IsMementExport, 0);
			this.btnExcel.Image = TAxUtility.StreamTSImage(base.GetHome, "EXCEL.PNG");
			this.btnRefresh.Image = TAxUtility.StreamTSImage(base.GetHome, "REFRESH.PNG");
		}

		public override void onFire()
		{
			base.onFire();
			// On the first call bIsOnFire is still false, so the account change raised here sends
			// nothing. The single TxSend below makes the initial query.
			if (0 < this.comboAcc.Items.Count)
			{
				this.comboAcc.SelectedIndex = 0;
			}
			if (!base.Pop("ForeignTrade").Equals("Y"))
			{
				base.TxMessageBroadcast("FOREIGN.FUTURES.XXX", null);
			}
			this.bIsOnFire = true;
			this.TxSend();
		}

		private void ExcelExport()
		{
			// The export name is worked out once and cached. A title "[12] Cover" has ']' at index
			// 3, so Substring(4).Trim() gives "Cover". Without a main screen the name stays empty.
			if (string.IsNullOrEmpty(this.ExcelName))
			{
				TAxScreen mainScreen = base.GetMainScreen();
				if (mainScreen != null)
				{
					int num;
					if ((num = mainScreen.ScreenTitle.IndexOf(']')) >= 0)
					{
						this.ExcelName = mainScreen.ScreenTitle.Substring(num + 1).Trim();
					}
					else
					{
						this.ExcelName = mainScreen.ScreenTitle.Trim();
					}
				}
			}
			this.CoverGrid.ExcelExport(this.ExcelName);
		}

		private void InsertData(string pCur, string pProfit, string pFee)
		{
			// Only a zero-length currency is rejected here. A whitespace-only one is trimmed to
			// empty below and still gets added.
			if (pCur.Length == 0)
			{
				return;
			}
			pCur = pCur.Trim();
			pProfit = pProfit.Trim();
			pFee = pFee.Trim();
			double num;
			if (string.IsNullOrEmpty(pProfit))
			{
				num = 0.0;
			}
			else
			{
				num = Convert.ToDouble(pProfit);
			}
			double num2;
			if (string.IsNullOrEmpty(pFee))
			{
				num2 = 0.0;
			}
			else
			{
				num2 = Convert.ToDouble(pFee);
			}
			double num3 = num - num2;
			bool flag = false;
			int num5 = 0;
			foreach (object obj in this.profitGrid.Rows)
			{
				DataGridViewRow dataGridViewRow = (DataGridViewRow)obj;
				string text = dataGridViewRow.Cells[0].Value.ToString();
				int num4;
				if (text.Length != 0)
				{
					num4 = 1;
				}
				else
				{
					num4 = 0;
				}
				// Counts the filled rows. If filled rows sit contiguously at the top, that count
				// is the index of the first blank row, where a new currency is written.
				num5 += num4;
				if (text == pCur)
				{
					string text2 = dataGridViewRow.Cells[1].Value.ToString();
					string text3 = dataGridViewRow.Cells[2].Value.ToString();
					double num7;
					double num6;
					if (string.IsNullOrEmpty(text2))
					{
						num6 = 0.0;
					}
					else
					{
						num6 = Convert.ToDouble(text2);
					}
					if (string.IsNullOrEmpty(text3))
					{
						num7 = 0.0;
					}
					else
					{
						num7 = Convert.ToDouble(text3);
					}
					num6 += num;
					num7 += num3;
					dataGridViewRow.Cells[1].Value = num6;
					dataGridViewRow.Cells[2].Value = num7;
					flag = true;
				}
			}
			if (!flag)
			{
				this.profitGrid.DataUpdate(num5, 0, pCur, false);
				string aValue = Convert.ToString(num);
				this.profitGrid.DataUpdate(num5, 1, aValue, false);
				aValue = Convert.ToString(num3);
				this.profitGrid.DataUpdate(num5, 2, aValue, false);
			}
		}

		/// <summary>
		/// Rebuilds the currency list with a leading empty entry and then each non-empty currency
		/// from profitGrid. Index 0 is the empty entry, so no currency's totals are selected.
		/// </summary>
		private void SetCurCombo()
		{
			this.currcomboBox.Items.Clear();
			this.currcomboBox.Items.Add("");
			foreach (object obj in this.profitGrid.Rows)
			{
				DataGridViewRow dataGridViewRow = (DataGridViewRow)obj;
				string text = dataGridViewRow.Cells[0].Value.ToString();
				if (text.Length > 0)
				{
					this.currcomboBox.Items.Add(text);
				}
			}
			if (this.currcomboBox.Items.Count > 0)
			{
				this.currcomboBox.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Shows the first profitGrid row whose currency equals curr, with its profit and net
		/// values comma-formatted by MakeCommaValue. An empty curr leaves the labels as they are.
		/// </summary>
		private void QueryProfit(string curr)
		{
			curr = curr.Trim();
			if (curr.Length == 0)
			{
				return;
			}
			foreach (object obj in this.profitGrid.Rows)
			{
				DataGridViewRow dataGridViewRow = (DataGridViewRow)obj;
				string text = dataGridViewRow.Cells[0].Value.ToString();
				string text2 = dataGridViewRow.Cells[1].Value.ToString();
				string text3 = dataGridViewRow.Cells[2].Value.ToString();
				text.Trim();
				text2.Trim();
				text3.Trim();
				if (text.Length > 0 & text == curr)
				{
					TAxUtility.MakeCommaValue(HTSAttribute.Comma, ref text2);
					TAxUtility.MakeCommaValue(HTSAttribute.Comma, ref text3);
					this.profitValue.Text = text2;
					this.netprofitValue.Text = text3;
					break;
				}
			}
		}

		/// <summary>
		/// Draws the buy/sell text centred, in colour index 6 for "買" and 7 otherwise. It returns
		/// false when the row or value is missing, so the caller draws nothing custom.
		/// </summary>
		private bool PaintBSName(Graphics g, Rectangle bound, Font font, int RowIndex)
		{
			DataGridViewRow dataGridViewRow = this.CoverGrid.Rows[RowIndex];
			if (dataGridViewRow == null)
			{
				return false;
			}
			string text = dataGridViewRow.Cells[this.col_BSType.Name].Value as string;
			if (text == null)
			{
				return false;
			}
			Color indexColor;
			if (text.Equals("買"))
			{
				indexColor = base.GetIndexColor(6);
			}
			else
			{
				indexColor = base.GetIndexColor(7);
			}
			SolidBrush solidBrush = new SolidBrush(indexColor);
			StringFormat format = new StringFormat
			{
				Alignment = StringAlignment.Center,
				LineAlignment = StringAlignment.Near,
				FormatFlags = StringFormatFlags.NoWrap,
				Trimming = StringTrimming.EllipsisCharacter
			};
			g.DrawString(text, font, solidBrush, bound, format);
			solidBrush.Dispose();
			return true;
		}

		/// <summary>
		/// Colours the open-position profit by sign: any '-' in the text selects index 7, otherwise
		/// index 6. The text is right-aligned.
		/// </summary>
		private bool PaintOffsetProfit(Graphics g, Rectangle bound, Font font, int RowIndex)
		{
			DataGridViewRow dataGridViewRow = this.CoverGrid.Rows[RowIndex];
			if (dataGridViewRow == null)
			{
				return false;
			}
			string text = dataGridViewRow.Cells[this.col_OffsetProfit.Name].Value as string;
			if (text == null)
			{
				return false;
			}
			Color indexColor;
			if (text.IndexOf("-") == -1)
			{
				indexColor = base.GetIndexColor(6);
			}
			else
			{
				indexColor = base.GetIndexColor(7);
			}
			SolidBrush solidBrush = new SolidBrush(indexColor);
			StringFormat format = new StringFormat
			{
				Alignment = StringAlignment.Far,
				LineAlignment = StringAlignment.Near,
				FormatFlags = StringFormatFlags.NoWrap,
				Trimming = StringTrimming.EllipsisCharacter
			};
			g.DrawString(text, font, solidBrush, bound, format);
			solidBrush.Dispose();
			return true;
		}

		private void btnExcel_Click(object sender, EventArgs e)
		{
			this.ExcelExport();
		}

		/// <summary>
		/// Clears the panel values before re-querying, so totals from the previous result do not
		/// stay on screen.
		/// </summary>
		private void btnRefresh_Click(object sender, EventArgs e)
		{
			this.profitValue.Text = "";
			this.netprofitValue.Text = "";
			this.currcomboBox.Text = "";
			this.TxSend();
		}

		private void miFieldEditor_Click(object sender, EventArgs e)
		{
			this.CoverGrid.ShowColumnEditor();
		}

		private void miExcel_Click(object sender, EventArgs e)
		{
			this.ExcelExport();
		}

		/// <summary>
		/// This handler sends only after onFire has run, so account changes during setup do not
		/// trigger queries.
		/// </summary>
		private void comboAcc_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.bIsOnFire)
			{
				this.profitValue.Text = "";
				this.netprofitValue.Text = "";
				this.currcomboBox.Text = "";
				this.TxSend();
			}
		}

		private void currcomboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Clearing first means that choosing the empty entry, or a currency with no row,
			// leaves blank labels.
			this.profitValue.Text = "";
			this.netprofitValue.Text = "";
			this.QueryProfit(this.currcomboBox.Text);
		}

		/// <summary>
		/// Only the cover button column sends an order. A "買" position is closed with "S", any
		/// other with "B". The price has its commas stripped, so "1,234.5" becomes "1234.5".
		/// </summary>
		private void CoverGrid_onCellClickExec(TAxGridExCommonCell sender)
		{
			if (sender.ColumnIndex == this.col_Cover.Index)
			{
				DataGridViewRow dataGridViewRow = this.CoverGrid.Rows[sender.RowIndex];
				string aValue = dataGridViewRow.Cells[this.col_Symb.Name].Value as string;
				string aValue2 = dataGridViewRow.Cells[this.col_CurrPrc.Name].Value as string;
				aValue2 = aValue2.Replace(",", "");
				SymbMarket symbMarket = SymbMarket.FOREIGN_FUTURE;
				string text = dataGridViewRow.Cells[this.col_BSType.Name].Value as string;
				string aValue3;
				if ("買" == text)
				{
					aValue3 = "S";
				}
				else
				{
					aValue3 = "B";
				}
				string aValue4 = dataGridViewRow.Cells[this.col_OffsetQty.Name].Value as string;
				string aValue5 = dataGridViewRow.Cells[this.col_Accn.Name].Value as string;
				base.TxOrder(symbMarket, aValue, aValue3, aValue2, aValue4, "3", "", "R", aValue5, "", "", "");
			}
		}

		/// <summary>
		/// Rebuilds the per-currency totals after each reply. profitGrid is emptied and refilled
		/// with 30 blank rows. Then cell 2 (col_TotalCur) and cell 3 (col_TotalProfit) of each
		/// CoverGrid row are passed in by position. The fee is fixed at "0", so net always equals
		/// profit.
		/// </summary>
		private bool TX_ForeignCover_onAfterTxReceive()
		{
			this.profitGrid.DisposeRows(true);
			this.profitGrid.InsertRows(0, 30);
			foreach (object obj in this.CoverGrid.Rows)
			{
				DataGridViewRow dataGridViewRow = (DataGridViewRow)obj;
				string text = dataGridViewRow.Cells[2].Value.ToString();
				string text2 = dataGridViewRow.Cells[3].Value.ToString();
				text.Trim();
				text2.Trim();
				string pFee = "0";
				if (text2.Length == 0)
				{
					text2 = "0";
				}
				if (text.Length > 0)
				{
					this.InsertData(text, text2, pFee);
				}
			}
			// With no rows returned, the currency combo keeps its previous items.
			if (this.CoverGrid.RowCount > 0)
			{
				this.SetCurCombo();
			}
			return true;
		}

		/// <summary>
		/// Returning false cancels the send. That happens when the ForeignTrade value is not "Y" or
		/// no account is chosen. Otherwise the user ID is filled in and a status text shown.
		/// </summary>
		private bool TX_ForeignCover_onBeforeTxSend()
		{
			if (!base.Pop("ForeignTrade").Equals("Y"))
			{
				return false;
			}
			if (this.comboAcc.Text.Equals(""))
			{
				return false;
			}
			this.userID.Text = base.GetUserID;
			this.emsg.Text = "查詢中";
			return true;
		}

		/// <summary>
		/// Short-circuit evaluation runs at most one painter. A false result, for other columns or
		/// missing values, is returned as is.
		/// </summary>
		private bool CoverGrid_onUserPaintContent(Graphics g, Rectangle bound, StringAlignment horizontal, StringAlignment vertical, Font font, Color fg, int RowIndex, int ColumnIndex, object value)
		{
			return (ColumnIndex == this.col_BSType.Index && this.PaintBSName(g, bound, font, RowIndex)) || (ColumnIndex == this.col_OffsetProfit.Index && this.PaintOffsetProfit(g, bound, font, RowIndex));
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			HTSZoomBase.BaseFontInfo baseFontInfo = default(HTSZoomBase.BaseFontInfo);
			HTSZoomBase.BaseFontInfo baseFontInfo2 = default(HTSZoomBase.BaseFontInfo);
			HTSZoomBase.BaseFontInfo baseFontInfo3 = default(HTSZoomBase.BaseFontInfo);
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			HTSZoomBase.BaseFontInfo baseFontInfo4 = default(HTSZoomBase.BaseFontInfo);
			HTSZoomBase.BaseFontInfo baseFontInfo5 = default(HTSZoomBase.BaseFontInfo);
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			HTSZoomBase.BaseFontInfo baseFontInfo6 = default(HTSZoomBase.BaseFontInfo);
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			HTSZoomBase.BaseFontInfo baseFontInfo7 = default(HTSZoomBase.BaseFontInfo);
			DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
			HTSZoomBase.BaseFontInfo baseFontInfo8 = default(HTSZoomBase.BaseFontInfo);
			DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
			HTSZoomBase.BaseFontInfo baseFontInfo9 = default(HTSZoomBase.BaseFontInfo);
			DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
			HTSZoomBase.BaseFontInfo baseFontInfo10 = default(HTSZoomBase.BaseFontInfo);
			DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
			HTSZoomBase.BaseFontInfo baseFontInfo11 = default(HTSZoomBase.BaseFontInfo);
			DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
			HTSZoomBase.BaseFontInfo baseFontInfo12 = default(HTSZoomBase.BaseFontInfo);
			DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
			HTSZoomBase.BaseFontInfo baseFontInfo13 = default(HTSZoomBase.BaseFontInfo);
			DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
			HTSZoomBase.BaseFontInfo baseFontInfo14 = default(HTSZoomBase.BaseFontInfo);
			DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
			HTSZoomBase.BaseFontInfo baseFontInfo15 = default(HTSZoomBase.BaseFontInfo);
			DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
			HTSZoomBase.BaseFontInfo baseFontInfo16 = default(HTSZoomBase.BaseFontInfo);
			DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
			HTSZoomBase.BaseFontInfo baseFontInfo17 = default(HTSZoomBase.BaseFontInfo);
			DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
			HTSZoomBase.BaseFontInfo baseFontInfo18 = default(HTSZoomBase.BaseFontInfo);
			DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
			HTSZoomBase.BaseFontInfo baseFontInfo19 = default(HTSZoomBase.BaseFontInfo);
			DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
			this.labAccn = new TAxLabel();
			this.comboAcc = new TAxComboBox();
			this.btnExcel = new TAxButton();
			this.btnRefresh = new TAxButton();
			this.panel1 = new Panel();
			this.netprofitValue = new Label();
			this.netprofitlabel = new Label();
			this.profitValue = new Label();
			this.profitlabel = new Label();
			this.currcomboBox = new ComboBox();
			this.currlabel = new Label();
			this.qtimeLabel = new Label();
			this.qtimeValue = new TAxLabel();
			this.emsg = new TAxLabel();
			this.userID = new TAxLabel();
			this.errc = new TAxLabel();
			this.profitGrid = new TAxGrid();
			this.col_pro_cur = new TAxGridTextBoxColumn();
			this.col_pro_profit = new TAxGridTextBoxColumn();
			this.col_pro_netprofit = new TAxGridTextBoxColumn();
			this.CoverGrid = new TAxGridEx();
			this.col_Cover = new TAxGridExButtonColumn();
			this.col_Symb = new TAxGridTextBoxColumn();
			this.col_TotalCur = new TAxGridTextBoxColumn();
			this.col_TotalProfit = new TAxGridTextBoxColumn();
			this.col_Accn = new TAxGridTextBoxColumn();
			this.col_SDate = new TAxGridTextBoxColumn();
			this.col_SName = new TAxGridTextBoxColumn();
			this.col_BSType = new TAxGridTextBoxColumn();
			this.col_OffsetQty = new TAxGridTextBoxColumn();
			this.col_DealPrc = new TAxGridTextBoxColumn();
			this.col_CurrPrc = new TAxGridTextBoxColumn();
			this.col_OffsetProfit = new TAxGridTextBoxColumn();
			this.col_OderNo = new TAxGridTextBoxColumn();
			this.col_Cur = new TAxGridTextBoxColumn();
			this.col_DayTrade = new TAxGridTextBoxColumn();
			this.col_OderType = new TAxGridTextBoxColumn();
			this.menuCover = new ContextMenuStrip(this.components);
			this.miFieldEditor = new ToolStripMenuItem();
			this.miExcel = new ToolStripMenuItem();
			this.panel1.SuspendLayout();
			((ISupportInitialize)this.profitGrid).BeginInit();
			((ISupportInitialize)this.CoverGrid).BeginInit();
			this.menuCover.SuspendLayout();
			base.SuspendLayout();
			this.labAccn.Angle = 0f;
			this.labAccn.Attributes = 0UL;
			this.labAccn.AutoZoom = false;
			this.labAccn.BackColorIndex = (HTSColorIndex)(-1);
			this.labAccn.ForeColor = Color.FromArgb(255, 255, 255);
			this.labAccn.ForeColorIndex = (HTSColorIndex)8;
			this.labAccn.Gradient = 0;
			this.labAccn.Location = new Point(1, 1);
			this.labAccn.Margin = new Padding(0);
			this.labAccn.Name = "labAccn";
			this.labAccn.RawData = "";
			this.labAccn.RtsShowyMode = HTSRtsShowyMode.DCE;
			this.labAccn.Size = new Size(42, 19);
			this.labAccn.Skip = false;
			this.labAccn.TabIndex = 55;
			this.labAccn.Text = "帳號:";
			this.labAccn.TextAlign = ContentAlignment.MiddleLeft;
			this.labAccn.TxId = "";
			this.labAccn.TxIOSeqNo = 0;
			this.labAccn.TxLength = 0;
			this.labAccn.TxMode = HTSTxMode.None;
			this.labAccn.UnitFormat = "";
			this.comboAcc.Attributes = 0UL;
			this.comboAcc.AutoTrigger = false;
			this.comboAcc.AutoZoom = false;
			this.comboAcc.BackColorIndex = (HTSColorIndex)(-1);
			this.comboAcc.CustomBackgroundColor = false;
			this.comboAcc.DrawMode = DrawMode.OwnerDrawFixed;
			this.comboAcc.DropDownHeight = 184;
			this.comboAcc.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboAcc.ForeColorIndex = (HTSColorIndex)(-1);
			this.comboAcc.FormattingEnabled = true;
			this.comboAcc.IntegralHeight = false;
			this.comboAcc.ItemHeight = 18;
			this.comboAcc.Location = new Point(43, 0);
			this.comboAcc.Margin = new Padding(0);
			this.comboAcc.Name = "comboAcc";
			this.comboAcc.Size = new Size(213, 24);
			this.comboAcc.Skip = false;
			this.comboAcc.TabIndex = 56;
			this.comboAcc.ToUpper = true;
			this.comboAcc.TxId = "ACCNAF";
			this.comboAcc.TxIOSeqNo = 0;
			this.comboAcc.TxLength = 12;
			this.comboAcc.TxMode = HTSTxMode.None_TS;
			this.comboAcc.SelectedIndexChanged += this.comboAcc_SelectedIndexChanged;
			this.btnExcel.AutoEllipsisEx = false;
			this.btnExcel.AutoZoom = false;
			this.btnExcel.Cursor = Cursors.Hand;
			this.btnExcel.CustomBackgroundColor = false;
			this.btnExcel.FocusedWithoutFrame = true;
			this.btnExcel.Location = new Point(255, 0);
			this.btnExcel.Margin = new Padding(0);
			this.btnExcel.Name = "btnExcel";
			this.btnExcel.SelectedBackColor = Color.FromArgb(242, 189, 97);
			this.btnExcel.SelectedEx = false;
			this.btnExcel.Size = new Size(26, 24);
			this.btnExcel.TabIndex = 57;
			this.btnExcel.Text = "Excel";
			this.btnExcel.TextAlignEx = AxButtonTextAlignment.MiddleCenter;
			this.btnExcel.ToolTipText = "";
			this.btnExcel.UseVisualStyleBackColor = true;
			this.btnExcel.Click += this.btnExcel_Click;
			this.btnRefresh.AutoEllipsisEx = false;
			this.btnRefresh.AutoZoom = false;
			this.btnRefresh.Cursor = Cursors.Hand;
			this.btnRefresh.CustomBackgroundColor = false;
			this.btnRefresh.FocusedWithoutFrame = true;
			this.btnRefresh.Location = new Point(280, 0);
			this.btnRefresh.Margin = new Padding(0);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.SelectedBackColor = Color.FromArgb(242, 189, 97);
			this.btnRefresh.SelectedEx = false;
			this.btnRefresh.Size = new Size(26, 24);
			this.btnRefresh.TabIndex = 58;
			this.btnRefresh.Text = "重新查詢";
			this.btnRefresh.TextAlignEx = AxButtonTextAlignment.MiddleCenter;
			this.btnRefresh.ToolTipText = "";
			this.btnRefresh.UseVisualStyleBackColor = true;
			this.btnRefresh.Click += this.btnRefresh_Click;
			this.panel1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.panel1.BackColor = Color.Silver;
			this.panel1.BorderStyle = BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.netprofitValue);
			this.panel1.Controls.Add(this.netprofitlabel);
			this.panel1.Controls.Add(this.profitValue);
			this.panel1.Controls.Add(this.profitlabel);
			this.panel1.Controls.Add(this.currcomboBox);
			this.panel1.Controls.Add(this.currlabel);
			this.panel1.Controls.Add(this.qtimeLabel);
			this.panel1.Controls.Add(this.qtimeValue);
			this.panel1.Controls.Add(this.emsg);
			this.panel1.Location = new Point(0, 387);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(1000, 28);
			this.panel1.TabIndex = 69;
			this.netprofitValue.Location = new Point(916, 3);
			this.netprofitValue.Name = "netprofitValue";
			this.netprofitValue.Size = new Size(83, 19);
			this.netprofitValue.TabIndex = 46;
			this.netprofitValue.Visible = false;
			this.netprofitlabel.Location = new Point(856, 3);
			this.netprofitlabel.Name = "netprofitlabel";
			this.netprofitlabel.Size = new Size(54, 19);
			this.netprofitlabel.TabIndex = 45;
			this.netprofitlabel.Text = "淨損益";
			this.netprofitlabel.Visible = false;
			this.profitValue.Location = new Point(749, 3);
			this.profitValue.Name = "profitValue";
			this.profitValue.Size = new Size(106, 19);
			this.profitValue.TabIndex = 44;
			this.profitlabel.AutoSize = true;
			this.profitlabel.Location = new Point(704, 3);
			this.profitlabel.Name = "profitlabel";
			this.profitlabel.Size = new Size(39, 19);
			this.profitlabel.TabIndex = 43;
			this.profitlabel.Text = "損益";
			this.currcomboBox.FormattingEnabled = true;
			this.currcomboBox.Location = new Point(592, -1);
			this.currcomboBox.Name = "currcomboBox";
			this.currcomboBox.Size = new Size(86, 27);
			this.currcomboBox.TabIndex = 42;
			this.currcomboBox.SelectedIndexChanged += this.currcomboBox_SelectedIndexChanged;
			this.currlabel.AutoSize = true;
			this.currlabel.Location = new Point(547, 1);
			this.currlabel.Name = "currlabel";
			this.currlabel.Size = new Size(39, 19);
			this.currlabel.TabIndex = 41;
			this.currlabel.Text = "幣別";
			this.currlabel.TextAlign = ContentAlignment.MiddleCenter;
			this.qtimeLabel.AutoSize = true;
			this.qtimeLabel.Location = new Point(390, 1);
			this.qtimeLabel.Name = "qtimeLabel";
			this.qtimeLabel.Size = new Size(69, 19);
			this.qtimeLabel.TabIndex = 25;
			this.qtimeLabel.Text = "查詢時間";
			this.qtimeLabel.TextAlign = ContentAlignment.MiddleCenter;
			this.qtimeValue.Angle = 0f;
			this.qtimeValue.Attributes = 256UL;
			this.qtimeValue.AutoZoom = false;
			this.qtimeValue.BackColorIndex = (HTSColorIndex)(-1);
			this.qtimeValue.ForeColor = Color.FromArgb(0, 0, 255);
			this.qtimeValue.ForeColorIndex = (HTSColorIndex)94;
			this.qtimeValue.Gradient = 0;
			this.qtimeValue.Location = new Point(464, 4);
			this.qtimeValue.Margin = new Padding(0);
			this.qtimeValue.Name = "qtimeValue";
			this.qtimeValue.RawData = "";
			this.qtimeValue.RtsShowyMode = HTSRtsShowyMode.DCE;
			this.qtimeValue.Size = new Size(85, 19);
			this.qtimeValue.Skip = false;
			this.qtimeValue.TabIndex = 2;
			this.qtimeValue.TextAlign = ContentAlignment.MiddleLeft;
			this.qtimeValue.TxId = "";
			this.qtimeValue.TxIOSeqNo = 6;
			this.qtimeValue.TxLength = 6;
			this.qtimeValue.TxMode = HTSTxMode.Out_TS;
			this.qtimeValue.UnitFormat = "";
			this.emsg.Angle = 0f;
			this.emsg.Attributes = 0UL;
			this.emsg.AutoZoom = false;
			this.emsg.BackColorIndex = (HTSColorIndex)(-1);
			this.emsg.ForeColor = Color.FromArgb(0, 0, 255);
			this.emsg.ForeColorIndex = (HTSColorIndex)94;
			this.emsg.Gradient = 0;
			this.emsg.Location = new Point(5, 4);
			this.emsg.Margin = new Padding(0);
			this.emsg.Name = "emsg";
			this.emsg.RawData = "";
			this.emsg.RtsShowyMode = HTSRtsShowyMode.DCE;
			this.emsg.Size = new Size(350, 19);
			this.emsg.Skip = false;
			this.emsg.TabIndex = 39;
			this.emsg.TextAlign = ContentAlignment.MiddleLeft;
			this.emsg.TxId = "";
			this.emsg.TxIOSeqNo = 5;
			this.emsg.TxLength = 60;
			this.emsg.TxMode = HTSTxMode.Out_TS;
			this.emsg.UnitFormat = "";
			this.userID.Angle = 0f;
			this.userID.Attributes = 0UL;
			this.userID.AutoSize = true;
			this.userID.AutoZoom = false;
			this.userID.BackColorIndex = (HTSColorIndex)(-1);
			this.userID.ForeColor = Color.FromArgb(255, 255, 255);
			this.userID.ForeColorIndex = (HTSColorIndex)8;
			this.userID.Gradient = 0;
			this.userID.Location = new Point(800, 163);
			this.userID.Margin = new Padding(0);
			this.userID.Name = "userID";
			this.userID.RawData = "";
			this.userID.RtsShowyMode = HTSRtsShowyMode.DCE;
			this.userID.Size = new Size(54, 19);
			this.userID.Skip = false;
			this.userID.TabIndex = 70;
			this.userID.Text = "userID";
			this.userID.TextAlign = ContentAlignment.MiddleLeft;
			this.userID.TxId = "";
			this.userID.TxIOSeqNo = 3;
			this.userID.TxLength = 10;
			this.userID.TxMode = HTSTxMode.None_TS;
			this.userID.UnitFormat = "";
			this.userID.Visible = false;
			this.errc.Angle = 0f;
			this.errc.Attributes = 0UL;
			this.errc.AutoSize = true;
			this.errc.AutoZoom = false;
			this.errc.BackColorIndex = (HTSColorIndex)(-1);
			this.errc.ForeColor = Color.FromArgb(255, 255, 255);
			this.errc.ForeColorIndex = (HTSColorIndex)8;
			this.errc.Gradient = 0;
			this.errc.Location = new Point(800, 191);
			this.errc.Margin = new Padding(0);
			this.errc.Name = "errc";
			this.errc.RawData = "";
			this.errc.RtsShowyMode = HTSRtsShowyMode.DCE;
			this.errc.Size = new Size(36, 19);
			this.errc.Skip = false;
			this.errc.TabIndex = 71;
			this.errc.Text = "errc";
			this.errc.TextAlign = ContentAlignment.MiddleLeft;
			this.errc.TxId = "";
			this.errc.TxIOSeqNo = 4;
			this.errc.TxLength = 4;
			this.errc.TxMode = HTSTxMode.Out_TS;
			this.errc.UnitFormat = "";
			this.errc.Visible = false;
			this.profitGrid.AllowUserToAddRows = false;
			this.profitGrid.AllowUserToDeleteRows = false;
			this.profitGrid.AllowUserToOrderColumns = true;
			this.profitGrid.AllowUserToResizeRows = false;
			dataGridViewCellStyle.BackColor = Color.FromArgb(30, 30, 30);
			this.profitGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.profitGrid.AutoZoom = true;
			this.profitGrid.BackColorIndex = (HTSColorIndex)140;
			this.profitGrid.BackgroundColor = Color.FromArgb(0, 0, 0);
			this.profitGrid.BorderStyle = BorderStyle.None;
			this.profitGrid.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
			this.profitGrid.CellPaddingSize = new SizeF(8f, 0f);
			this.profitGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = Color.FromArgb(0, 0, 255);
			dataGridViewCellStyle2.Font = new Font("微軟正黑體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
			dataGridViewCellStyle2.ForeColor = Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
			this.profitGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.profitGrid.ColumnHeadersHeight = 24;
			this.profitGrid.Columns.AddRange(new DataGridViewColumn[]
			{
				this.col_pro_cur,
				this.col_pro_profit,
				this.col_pro_netprofit
			});
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = Color.FromArgb(0, 0, 0);
			dataGridViewCellStyle3.Font = new Font("微軟正黑體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
			dataGridViewCellStyle3.ForeColor = Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(0, 0, 128);
			dataGridViewCellStyle3.SelectionForeColor = Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
			this.profitGrid.DefaultCellStyle = dataGridViewCellStyle3;
			this.profitGrid.DisplayCellSize = 50;
			this.profitGrid.EnableHeadersVisualStyles = false;
			this.profitGrid.EvenRowBackColorIndex = (HTSColorIndex)152;
			this.profitGrid.FieldSettingExtName = "";
			this.profitGrid.FillColumnsSize = true;
			this.profitGrid.Font = new Font("微軟正黑體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
			this.profitGrid.GridColor = Color.FromArgb(102, 102, 102);
			this.profitGrid.HeadBackColorIndex = (HTSColorIndex)146;
			this.profitGrid.HeadForeColorIndex = (HTSColorIndex)8;
			this.profitGrid.KeepPrevPage = false;
			this.profitGrid.Location = new Point(512, 163);
			this.profitGrid.Margin = new Padding(0);
			this.profitGrid.MaxRows = 100;
			this.profitGrid.MergeHeader.RowCount = 1;
			this.profitGrid.MultiSelect = false;
			this.profitGrid.Name = "profitGrid";
			this.profitGrid.OddRowBackColorIndex = (HTSColorIndex)151;
			this.profitGrid.PageScroll = false;
			this.profitGrid.PageUpReSend = true;
			this.profitGrid.RowHeadersVisible = false;
			this.profitGrid.RowTemplate.Height = 24;
			this.profitGrid.RtsShowyMode = HTSRtsShowyMode.DCE;
			this.profitGrid.RtsSymbolCode = "";
			this.profitGrid.RtsUpdateMode = HTSRtsMode.Flag1;
			this.profitGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.profitGrid.SelectionStyle = HTSSelectionStyle.FullRowSelect;
			this.profitGrid.Size = new Size(240, 150);
			this.profitGrid.SortColName = "";
			this.profitGrid.SortDir = 0;
			this.profitGrid.TabIndex = 72;
			this.profitGrid.TxId = "";
			this.profitGrid.TxIOSeqNo = 0;
			this.profitGrid.TxMode = HTSTxMode.None;
			this.profitGrid.Visible = false;
			this.profitGrid.VisibleRows = 30;
			this.col_pro_cur.Adjustment = modeColumnWidthAdjustment.Percentage75;
			this.col_pro_cur.Attributes = 0UL;
			this.col_pro_cur.BackColorIndex = (HTSColorIndex)(-1);
			this.col_pro_cur.BaseFont = baseFontInfo;
			this.col_pro_cur.EditAttribute = 0;
			this.col_pro_cur.ExcelHeaderText = "";
			this.col_pro_cur.Filter = "";
			this.col_pro_cur.ForeColorIndex = (HTSColorIndex)(-1);
			this.col_pro_cur.HeaderImage = null;
			this.col_pro_cur.HeaderText = "幣別";
			this.col_pro_cur.Name = "col_pro_cur";
			this.col_pro_cur.RtsCode = false;
			this.col_pro_cur.Skip = false;
			this.col_pro_cur.TxId = "";
			this.col_pro_cur.TxIdMulti = "";
			this.col_pro_cur.TxLength = 30;
			this.col_pro_cur.Width = 74;
			this.col_pro_profit.Adjustment = modeColumnWidthAdjustment.Percentage75;
			this.col_pro_profit.Attributes = 1UL;
			this.col_pro_profit.BackColorIndex = (HTSColorIndex)(-1);
			this.col_pro_profit.BaseFont = baseFontInfo2;
			this.col_pro_profit.EditAttribute = 0;
			this.col_pro_profit.ExcelHeaderText = "";
			this.col_pro_profit.Filter = "";
			this.col_pro_profit.ForeColorIndex = (HTSColorIndex)(-1);
			this.col_pro_profit.HeaderImage = null;
			this.col_pro_profit.HeaderText = "損益";
			this.col_pro_profit.Name = "col_pro_profit";
			this.col_pro_profit.RtsCode = false;
			this.col_pro_profit.Skip = false;
			this.col_pro_profit.TxId = "";
			this.col_pro_profit.TxIdMulti = "";
			this.col_pro_profit.TxLength = 30;
			this.col_pro_profit.Width = 73;
			this.col_pro_netprofit.Adjustment = modeColumnWidthAdjustment.Percentage75;
			this.col_pro_netprofit.Attributes = 1UL;
			this.col_pro_netprofit.BackColorIndex = (HTSColorIndex)(-1);
			this.col_pro_netprofit.BaseFont = baseFontInfo3;
			this.col_pro_netprofit.EditAttribute = 0;
			this.col_pro_netprofit.ExcelHeaderText = "";
			this.col_pro_netprofit.Filter = "";
			this.col_pro_netprofit.ForeColorIndex = (HTSColorIndex)(-1);
			this.col_pro_netprofit.HeaderImage = null;
			this.col_pro_netprofit.HeaderText = "淨損益";
			this.col_pro_netprofit.Name = "col_pro_netprofit";
			this.col_pro_netprofit.RtsCode = false;
			this.col_pro_netprofit.Skip = false;
			this.col_pro_netprofit.TxId = "";
			this.col_pro_netprofit.TxIdMulti = "";
			this.col_pro_netprofit.TxLength = 30;
			this.col_pro_netprofit.Width = 89;
			this.CoverGrid.AllowUserToAddRows = false;
			this.CoverGrid.AllowUserToDeleteRows = false;
			this.CoverGrid.AllowUserToOrderColumns = true;
			this.CoverGrid.AllowUserToResizeRows = false;
			dataGridViewCellStyle4.BackColor = Color.FromArgb(30, 30, 30);
			this.CoverGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
			this.CoverGrid.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.CoverGrid.AutoZoom = true;
			this.CoverGrid.BackColorIndex = (HTSColorIndex)140;
			this.CoverGrid.BackgroundColor = Color.FromArgb(0, 0, 0);
			this.CoverGrid.BorderStyle = BorderStyle.None;
			this.CoverGrid.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
			this.CoverGrid.CellPaddingSize = new SizeF(8f, 0f);
			this.CoverGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.BackColor = Color.FromArgb(0, 0, 255);
			dataGridViewCellStyle5.Font = new Font("微軟正黑體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
			dataGridViewCellStyle5.ForeColor = Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
			this.CoverGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.CoverGrid.ColumnHeadersHeight = 24;
			this.CoverGrid.Columns.AddRange(new DataGridViewColumn[]
			{
				this.col_Cover,
				this.col_Symb,
				this.col_TotalCur,
				this.col_TotalProfit,
				this.col_Accn,
				this.col_SDate,
				this.col_SName,
				this.col_BSType,
				this.col_OffsetQty,
				this.col_DealPrc,
				this.col_CurrPrc,
				this.col_OffsetProfit,
				this.col_OderNo,
				this.col_Cur,
				this.col_DayTrade,
				this.col_OderType
			});
			this.CoverGrid.ContextMenuStrip = this.menuCover;
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = Color.FromArgb(0, 0, 0);
			dataGridViewCellStyle6.Font = new Font("微軟正黑體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
			dataGridViewCellStyle6.ForeColor = Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle6.SelectionBackColor = Color.FromArgb(0, 0, 128);
			dataGridViewCellStyle6.SelectionForeColor = Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
			this.CoverGrid.DefaultCellStyle = dataGridViewCellStyle6;
			this.CoverGrid.DisplayCellSize = 50;
			this.CoverGrid.EnableHeadersVisualStyles = false;
			this.CoverGrid.EvenRowBackColorIndex = (HTSColorIndex)152;
			this.CoverGrid.FieldSettingExtName = "";
			this.CoverGrid.FillColumnsSize = true;
			this.CoverGrid.Font = new Font("微軟正黑體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
			this.CoverGrid.GridColor = Color.FromArgb(102, 102, 102);
			this.CoverGrid.HeadBackColorIndex = (HTSColorIndex)146;
			this.CoverGrid.HeadForeColorIndex = (HTSColorIndex)8;
			this.CoverGrid.KeepPrevPage = false;
			this.CoverGrid.Location = new Point(1, 25);
			this.CoverGrid.Margin = new Padding(0);
			this.CoverGrid.MaxRows = 100;
			this.CoverGrid.MergeHeader.RowCount = 1;
			this.CoverGrid.MultiSelect = false;
			this.CoverGrid.Name = "CoverGrid";
			this.CoverGrid.OddRowBackColorIndex = (HTSColorIndex)151;
			this.CoverGrid.PageScroll = false;
			this.CoverGrid.PageUpReSend = true;
			this.CoverGrid.RowHeadersVisible = false;
			this.CoverGrid.RowTemplate.Height = 24;
			this.CoverGrid.RtsShowyMode = HTSRtsShowyMode.DCE;
			this.CoverGrid.RtsSymbolCode = "";
			this.CoverGrid.RtsUpdateMode = HTSRtsMode.Flag1;
			this.CoverGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.CoverGrid.SelectionStyle = HTSSelectionStyle.FullRowSelect;
			this.CoverGrid.Size = new Size(1001, 361);
			this.CoverGrid.SortColName = "";
			this.CoverGrid.SortDir = 0;
			this.CoverGrid.TabIndex = 59;
			this.CoverGrid.TxId = "";
			this.CoverGrid.TxIOSeqNo = 7;
			this.CoverGrid.TxMode = HTSTxMode.Out_TS;
			this.CoverGrid.VisibleRows = 30;
			this.CoverGrid.onUserPaintContent += this.CoverGrid_onUserPaintContent;
			this.CoverGrid.onCellClickExec += this.CoverGrid_onCellClickExec;
			this.col_Cover.BackColorIndex = (HTSColorIndex)(-1);
			this.col_Cover.BaseFont = baseFontInfo4;
			this.col_Cover.ButtonText = "平倉";
			this.col_Cover.EditAttribute = 2;
			this.col_Cover.ForeColorIndex = (HTSColorIndex)(-1);
			this.col_Cover.HeaderImage = null;
			this.col_Cover.HeaderText = "平倉";
			this.col_Cover.Name = "col_Cover";
			this.col_Cover.Resizable = DataGridViewTriState.False;
			this.col_Cover.Width = 60;
			this.col_Cover.WidthEx = 60;
			this.col_Symb.Adjustment = modeColumnWidthAdjustment.Percentage75;
			this.col_Symb.Attributes = 0UL;
			this.col_Symb.BackColorIndex = (HTSColorIndex)(-1);
			this.col_Symb.BaseFont = baseFontInfo5;
			dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.col_Symb.DefaultCellStyle = dataGridViewCellStyle7;
			this.col_Symb.EditAttribute = 2;
			this.col_Symb.ExcelHeaderText = "";
			this.col_Symb.Filter = "";
			this.col_Symb.ForeColorIndex = (HTSColorIndex)(-1);
			this.col_Symb.HeaderImage = null;
			this.col_Symb.HeaderText = "商品代碼";
			this.col_Symb.Name = "col_Symb";
			this.col_Symb.RtsCode = false;
			this.col_Symb.Skip = false;
			this.col_Symb.TxId = "";
			this.col_Symb.TxIdMulti = "";
			this.col_Symb.TxLength = 24;
			this.col_Symb.Visible = false;
			this.col_Symb.Width = 86;
			this.col_TotalCur.Adjustment = modeColumnWidthAdjustment.Percentage75;
			this.col_TotalCur.Attributes = 0UL;
			this.col_TotalCur.BackColorIndex = (HTSColorIndex)(-1);
			this.col_TotalCur.BaseFont = baseFontInfo6;
			dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.col_TotalCur.DefaultCellStyle = dataGridViewCellStyle8;
			this.col_TotalCur.EditAttribute = 2;
			this.col_TotalCur.ExcelHeaderText = "";
			this.col_TotalCur.Filter = "";
			this.col_TotalCur.ForeColorIndex = (HTSColorIndex)(-1);
			this.col_TotalCur.HeaderImage = null;
			this.col_TotalCur.HeaderText = "總計用幣別";
			this.col_TotalCur.Name = "col_TotalCur";
			this.col_TotalCur.RtsCode = false;
			this.col_TotalCur.Skip = false;
			this.col_TotalCur.TxId = "";
			this.col_TotalCur.TxIdMulti = "";
			this.col_TotalCur.TxLength = 3;
			this.col_TotalCur.Visible = false;
			this.col_TotalCur.Width = 102;
			this.col_TotalProfit.Adjustment = modeColumnWidthAdjustment.Percentage75;
			this.col_TotalProfit.Attributes = 1UL;
			this.col_TotalProfit.BackColorIndex = (HTSColorIndex)(-1);
			this.col_TotalProfit.BaseFont = baseFontInfo7;
			dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.col_TotalProfit.DefaultCellStyle = dataGridViewCellStyle9;
			this.col_TotalProfit.EditAttribute = 2;
			this.col_TotalProfit.ExcelHeaderText = "";
			this.col_TotalProfit.Filter = "";
			this.col_TotalProfit.ForeColorIndex = (HTSColorIndex)(-1);
			this.col_TotalProfit.HeaderImage = null;
			this.col_TotalProfit.HeaderText = "總計用損益";
			this.col_TotalProfit.Name = "col_TotalProfit";
			this.col_TotalProfit.RtsCode = false;
			this.col_TotalProfit.Skip = false;
			this.col_TotalProfit.TxId = "";
			this.col_TotalProfit.TxIdMulti = "";
			this.col_TotalProfit.TxLength = 14;
			this.col_TotalProfit.Visible = false;
			this.col_TotalProfit.Width = 102;
			this.col_Accn.Adjustment = modeColumnWidthAdjustment.Percentage75;
			this.col_Accn.Attributes = 0UL;
			this.col_Accn.BackColorIndex = (HTSColorIndex)(-1);
			this.col_Accn.BaseFont = baseFontInfo8;
			dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.col_Accn.DefaultCellStyle = dataGridViewCellStyle10;
			this.col_Accn.EditAttribute = 0;
			this.col_Accn.ExcelHeaderText = "";
			this.col_Accn.Filter = "";
			this.col_Accn.ForeColorIndex = (HTSColorIndex)(-1);
			this.col_Accn.HeaderImage = null;
			this.col_Accn.HeaderText = "帳號";
			this.col_Accn.Name = "col_Accn";
			this.col_Accn.RtsCode = false;
			this.col_Accn.Skip = false;
			this.col_Accn.TxId = "";
			this.col_Accn.TxIdMulti = "";
			this.col_Accn.TxLength = 11;
			this.col_Accn.Width = 58;
			this.col_SDate.Adjustment = modeColumnWidthAdjustment.Percentage75;
			this.col_SDate.Attributes = 512UL;
			this.col_SDate.BackColorIndex = (HTSColorIndex)(-1);
			this.col_SDate.BaseFont = baseFontInfo9;
			dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.col_SDate.DefaultCellStyle = dataGridViewCellStyle11;
			this.col_SDate.EditAttribute = 0;
			this.col_SDate.ExcelHeaderText = "";
			this.col_SDate.Filter = "";
			this.col_SDate.ForeColorIndex = (HTSColorIndex)(-1);
			this.col_SDate.HeaderImage = null;
			this.col_SDate.HeaderText = "成交日期";
			this.col_SDate.Name = "col_SDate";
			this.col_SDate.RtsCode = false;
			this.col_SDate.Skip = false;
			this.col_SDate.TxId = "";
			this.col_SDate.TxIdMulti = "";
			this.col_SDate.TxLength = 8;
			this.col_SDate.Width = 89;
			this.col_SName.Adjustment = modeColumnWidthAdjustment.Percentage75;
			this.col_SName.Attributes = 0UL;
			this.col_SName.BackColorIndex = (HTSColorIndex)(-1);
			this.col_SName.BaseFont = baseFontInfo10;
			dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.col_SName.DefaultCellStyle = dataGridViewCellStyle12;
			this.col_SName.EditAttribute = 0;
			this.col_SName.ExcelHeaderText = "";
			this.col_SName.Filter = "";
			this.col_SName.ForeColorIndex = (HTSColorIndex)(-1);
			this.col_SName.HeaderImage = null;
			this.col_SName.HeaderText = "商品名稱";
			this.col_SName.Name = "col_SName";
			this.col_SName.RtsCode = false;
			this.col_SName.Skip = false;
			this.col_SName.TxId = "";
			this.col_SName.TxIdMulti = "";
			this.col_SName.TxLength = 32;
			this.col_SName.Width = 89;
			this.col_BSType.Adjustment = modeColumnWidthAdjustment.Percentage75;
			this.col_BSType.Attributes = 0UL;
			this.col_BSType.BackColorIndex = (HTSColorIndex)(-1);
			this.col_BSType.BaseFont = baseFontInfo11;
			dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.col_BSType.DefaultCellStyle = dataGridViewCellStyle13;
			this.col_BSType.EditAttribute = 0;
			this.col_BSType.ExcelHeaderText = "";
			this.col_BSType.Filter = "";
			this.col_BSType.ForeColorIndex = (HTSColorIndex)(-1);
			this.col_BSType.HeaderImage = null;
			this.col_BSType.HeaderText = "買賣別";
			this.col_BSType.Name = "col_BSType";
			this.col_BSType.RtsCode = false;
			this.col_BSType.Skip = false;
			this.col_BSType.TxId = "";
			this.col_BSType.TxIdMulti = "";
			this.col_BSType.TxLength = 6;
			this.col_BSType.Width = 73;
			this.col_OffsetQty.Adjustment = modeColumnWidthAdjustment.Percentage75;
			this.col_OffsetQty.Attributes = 0UL;
			this.col_OffsetQty.BackColorIndex = (HTSColorIndex)(-1);
			this.col_OffsetQty.BaseFont = baseFontInfo12;
			dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.col_OffsetQty.DefaultCellStyle = dataGridViewCellStyle14;
			this.col_OffsetQty.EditAttribute = 0;
			this.col_OffsetQty.ExcelHeaderText = "";
			this.col_OffsetQty.Filter = "";
			this.col_OffsetQty.ForeColorIndex = (HTSColorIndex)(-1);
			this.col_OffsetQty.HeaderImage = null;
			this.col_OffsetQty.HeaderText = "未平倉量";
			this.col_OffsetQty.Name = "col_OffsetQty";
			this.col_OffsetQty.RtsCode = false;
			this.col_OffsetQty.Skip = false;
			this.col_OffsetQty.TxId = "";
			this.col_OffsetQty.TxIdMulti = "";
			this.col_OffsetQty.TxLength = 5;
			this.col_OffsetQty.Width = 88;
			this.col_DealPrc.Adjustment = modeColumnWidthAdjustment.Percentage75;
			this.col_DealPrc.Attributes = 1UL;
			this.col_DealPrc.BackColorIndex = (HTSColorIndex)(-1);
			this.col_DealPrc.BaseFont = baseFontInfo13;
			dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.col_DealPrc.DefaultCellStyle = dataGridViewCellStyle15;
			this.col_DealPrc.EditAttribute = 0;
			this.col_DealPrc.ExcelHeaderText = "";
			this.col_DealPrc.Filter = "";
			this.col_DealPrc.ForeColorIndex = (HTSColorIndex)(-1);
			this.col_DealPrc.HeaderImage = null;
			this.col_DealPrc.HeaderText = "成交價";
			this.col_DealPrc.Name = "col_DealPrc";
			this.col_DealPrc.RtsCode = false;
			this.col_DealPrc.Skip = false;
			this.col_DealPrc.TxId = "";
			this.col_DealPrc.TxIdMulti = "";
			this.col_DealPrc.TxLength = 13;
			this.col_DealPrc.Width = 73;
			this.col_CurrPrc.Adjustment = modeColumnWidthAdjustment.Percentage75;
			this.col_CurrPrc.Attributes = 1UL;
			this.col_CurrPrc.BackColorIndex = (HTSColorIndex)(-1);
			this.col_CurrPrc.BaseFont = baseFontInfo14;
			dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.col_CurrPrc.DefaultCellStyle = dataGridViewCellStyle16;
			this.col_CurrPrc.EditAttribute = 0;
			this.col_CurrPrc.ExcelHeaderText = "";
			this.col_CurrPrc.Filter = "";
			this.col_CurrPrc.ForeColorIndex = (HTSColorIndex)(-1);
			this.col_CurrPrc.HeaderImage = null;
			this.col_CurrPrc.HeaderText = "即時價";
			this.col_CurrPrc.Name = "col_CurrPrc";
			this.col_CurrPrc.RtsCode = false;
			this.col_CurrPrc.Skip = false;
			this.col_CurrPrc.TxId = "";
			this.col_CurrPrc.TxIdMulti = "";
			this.col_CurrPrc.TxLength = 13;
			this.col_CurrPrc.Width = 73;
			this.col_OffsetProfit.Adjustment = modeColumnWidthAdjustment.Percentage75;
			this.col_OffsetProfit.Attributes = 1UL;
			this.col_OffsetProfit.BackColorIndex = (HTSColorIndex)(-1);
			this.col_OffsetProfit.BaseFont = baseFontInfo15;
			dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.col_OffsetProfit.DefaultCellStyle = dataGridViewCellStyle17;
			this.col_OffsetProfit.EditAttribute = 0;
			this.col_OffsetProfit.ExcelHeaderText = "";
			this.col_OffsetProfit.Filter = "";
			this.col_OffsetProfit.ForeColorIndex = (HTSColorIndex)(-1);
			this.col_OffsetProfit.HeaderImage = null;
			this.col_OffsetProfit.HeaderText = "未平倉損益";
			this.col_OffsetProfit.Name = "col_OffsetProfit";
			this.col_OffsetProfit.RtsCode = false;
			this.col_OffsetProfit.Skip = false;
			this.col_OffsetProfit.TxId = "";
			this.col_OffsetProfit.TxIdMulti = "";
			this.col_OffsetProfit.TxLength = 14;
			this.col_OffsetProfit.Width = 104;
			this.col_OderNo.Adjustment = modeColumnWidthAdjustment.Percentage75;
			this.col_OderNo.Attributes = 0UL;
			this.col_OderNo.BackColorIndex = (HTSColorIndex)(-1);
			this.col_OderNo.BaseFont = baseFontInfo16;
			dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.col_OderNo.DefaultCellStyle = dataGridViewCellStyle18;
			this.col_OderNo.EditAttribute = 0;
			this.col_OderNo.ExcelHeaderText = "";
			this.col_OderNo.Filter = "";
			this.col_OderNo.ForeColorIndex = (HTSColorIndex)(-1);
			this.col_OderNo.HeaderImage = null;
			this.col_OderNo.HeaderText = "電子單號";
			this.col_OderNo.Name = "col_OderNo";
			this.col_OderNo.RtsCode = false;
			this.col_OderNo.Skip = false;
			this.col_OderNo.TxId = "";
			this.col_OderNo.TxIdMulti = "";
			this.col_OderNo.TxLength = 20;
			this.col_OderNo.Width = 88;
			this.col_Cur.Adjustment = modeColumnWidthAdjustment.Percentage75;
			this.col_Cur.Attributes = 0UL;
			this.col_Cur.BackColorIndex = (HTSColorIndex)(-1);
			this.col_Cur.BaseFont = baseFontInfo17;
			dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.col_Cur.DefaultCellStyle = dataGridViewCellStyle19;
			this.col_Cur.EditAttribute = 0;
			this.col_Cur.ExcelHeaderText = "";
			this.col_Cur.Filter = "";
			this.col_Cur.ForeColorIndex = (HTSColorIndex)(-1);
			this.col_Cur.HeaderImage = null;
			this.col_Cur.HeaderText = "幣別";
			this.col_Cur.Name = "col_Cur";
			this.col_Cur.RtsCode = false;
			this.col_Cur.Skip = false;
			this.col_Cur.TxId = "";
			this.col_Cur.TxIdMulti = "";
			this.col_Cur.TxLength = 3;
			this.col_Cur.Width = 57;
			this.col_DayTrade.Adjustment = modeColumnWidthAdjustment.Percentage75;
			this.col_DayTrade.Attributes = 0UL;
			this.col_DayTrade.BackColorIndex = (HTSColorIndex)(-1);
			this.col_DayTrade.BaseFont = baseFontInfo18;
			dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.col_DayTrade.DefaultCellStyle = dataGridViewCellStyle20;
			this.col_DayTrade.EditAttribute = 0;
			this.col_DayTrade.ExcelHeaderText = "";
			this.col_DayTrade.Filter = "";
			this.col_DayTrade.ForeColorIndex = (HTSColorIndex)(-1);
			this.col_DayTrade.HeaderImage = null;
			this.col_DayTrade.HeaderText = "當沖";
			this.col_DayTrade.Name = "col_DayTrade";
			this.col_DayTrade.RtsCode = false;
			this.col_DayTrade.Skip = false;
			this.col_DayTrade.TxId = "";
			this.col_DayTrade.TxIdMulti = "";
			this.col_DayTrade.TxLength = 4;
			this.col_DayTrade.Width = 57;
			this.col_OderType.Adjustment = modeColumnWidthAdjustment.Percentage75;
			this.col_OderType.Attributes = 0UL;
			this.col_OderType.BackColorIndex = (HTSColorIndex)(-1);
			this.col_OderType.BaseFont = baseFontInfo19;
			dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.col_OderType.DefaultCellStyle = dataGridViewCellStyle21;
			this.col_OderType.EditAttribute = 0;
			this.col_OderType.ExcelHeaderText = "";
			this.col_OderType.Filter = "";
			this.col_OderType.ForeColorIndex = (HTSColorIndex)(-1);
			this.col_OderType.HeaderImage = null;
			this.col_OderType.HeaderText = "下單方式";
			this.col_OderType.Name = "col_OderType";
			this.col_OderType.RtsCode = false;
			this.col_OderType.Skip = false;
			this.col_OderType.TxId = "";
			this.col_OderType.TxIdMulti = "";
			this.col_OderType.TxLength = 8;
			this.col_OderType.Width = 88;
			this.menuCover.Font = new Font("微軟正黑體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
			this.menuCover.Items.AddRange(new ToolStripItem[]
			{
				this.miFieldEditor,
				this.miExcel
			});
			this.menuCover.Name = "menuPortfolio";
			this.menuCover.Size = new Size(148, 52);
			this.menuCover.Text = "menuCover";
			this.miFieldEditor.Name = "miFieldEditor";
			this.miFieldEditor.Size = new Size(147, 24);
			this.miFieldEditor.Text = "欄位編輯...";
			this.miFieldEditor.Click += this.miFieldEditor_Click;
			this.miExcel.Name = "miExcel";
			this.miExcel.Size = new Size(147, 24);
			this.miExcel.Text = "匯出Excel";
			this.miExcel.Click += this.miExcel_Click;
			base.AutoScaleDimensions = new SizeF(9f, 19f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.AutoZoom = HtsZoomApplyMode.Fill;
			base.AxPopupMenuSetting = 3UL;
			base.Controls.Add(this.CoverGrid);
			base.Controls.Add(this.profitGrid);
			base.Controls.Add(this.errc);
			base.Controls.Add(this.userID);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.btnRefresh);
			base.Controls.Add(this.btnExcel);
			base.Controls.Add(this.comboAcc);
			base.Controls.Add(this.labAccn);
			this.Font = new Font("微軟正黑體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
			base.Name = "TX_ForeignCoverDetail";
			base.Size = new Size(1000, 415);
			base.TxCode = "pifo2002";
			base.TxPath = HTSTxPath.DCE;
			base.onBeforeTxSend += this.TX_ForeignCover_onBeforeTxSend;
			base.onAfterTxReceive += this.TX_ForeignCover_onAfterTxReceive;
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((ISupportInitialize)this.profitGrid).EndInit();
			((ISupportInitialize)this.CoverGrid).EndInit();
			this.menuCover.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// Cached file name for Excel export, filled from the main screen title on first export.
		/// </summary>
		private string ExcelName;

		/// <summary>
		/// Set at the end of onFire. Until then, account changes do not send.
		/// </summary>
		private bool bIsOnFire;

		private IContainer components;

		private TAxLabel labAccn;

		private TAxComboBox comboAcc;

		private TAxButton btnExcel;

		private TAxButton btnRefresh;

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

		private TAxLabel userID;

		private TAxLabel errc;

		/// <summary>
		/// Hidden working grid with one row per currency: currency, summed profit and summed net
		/// profit.
		/// </summary>
		private TAxGrid profitGrid;

		private TAxGridTextBoxColumn col_pro_cur;

		private TAxGridTextBoxColumn col_pro_profit;

		private TAxGridTextBoxColumn col_pro_netprofit;

		private TAxGridEx CoverGrid;

		private ContextMenuStrip menuCover;

		private ToolStripMenuItem miFieldEditor;

		private ToolStripMenuItem miExcel;

		private TAxGridExButtonColumn col_Cover;

		private TAxGridTextBoxColumn col_Symb;

		private TAxGridTextBoxColumn col_TotalCur;

		private TAxGridTextBoxColumn col_TotalProfit;

		private TAxGridTextBoxColumn col_Accn;

		private TAxGridTextBoxColumn col_SDate;

		private TAxGridTextBoxColumn col_SName;

		private TAxGridTextBoxColumn col_BSType;

		private TAxGridTextBoxColumn col_OffsetQty;

		private TAxGridTextBoxColumn col_DealPrc;

		private TAxGridTextBoxColumn col_CurrPrc;

		private TAxGridTextBoxColumn col_OffsetProfit;

		private TAxGridTextBoxColumn col_OderNo;

		private TAxGridTextBoxColumn col_Cur;

		private TAxGridTextBoxColumn col_DayTrade;

		private TAxGridTextBoxColumn col_OderType;
	}
}
