/*
 * Runs the inventory form's event handlers: account, symbol and checkbox changes lead to TxSend,
 * and the onBeforeTxSend handler fills the query fields and resets status display before each
 * send. Grid handlers cover font scaling by repeated zoom steps, custom sorting, Excel export and
 * double-click ordering. m_bIsOnfire gates callTxSend, and m_iCount plus the CmbASSET and CmbCCOD
 * lists are cleared on every accepted send.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;
using QuaraNo;

namespace TX_Inventory
{
	public partial class TX_Inventory : TAxForm
	{
		private void SetGridFontSize(string fontsizestr)
		{
			// TryParse writes 0 on failure, so this default never survives an unparsable string
			// and the method returns early instead.
			float num = 11.25f;
			float.TryParse(fontsizestr, out num);
			if (num <= 0f)
			{
				return;
			}
			float size = InvGrid.DefaultCellStyle.Font.Size;
			// The difference is truncated to whole zoom steps: requesting 14 with a current size
			// of 11.25 gives 2, so two zoomIn calls are made.
			int num2 = (int)(num - size);
			if (Math.Abs(num2) > 50)
			{
				return;
			}
			if (num2 > 0)
			{
				while (num2 > 0)
				{
					onNoticeZoom(HTSZoomMode.zoomIn);
					num2--;
				}
			}
			else
			{
				while (num2 < 0)
				{
					onNoticeZoom(HTSZoomMode.zoomOut);
					num2++;
				}
			}
			// Stores the requested size, not the size the zoom steps actually reached.
			m_font_size = num;
		}

		private List<DataGridViewColumn> ColumnDisplayCollect(DataGridView DGridView)
		{
			List<DataGridViewColumn> list = new List<DataGridViewColumn>();
			foreach (DataGridViewColumn column in DGridView.Columns)
			{
				list.Add(column);
			}
			// Orders columns as the user sees them rather than by their index in Columns.
			list.Sort((DataGridViewColumn x, DataGridViewColumn y) => x.DisplayIndex - y.DisplayIndex);
			return list;
		}

		private void callTxSend()
		{
			if (!m_bIsOnfire)
			{
				return;
			}
			TxSend();
			// The account name is broadcast only after the send, and only when the selection is a
			// TAxComboItem.
			if (!(comboAcno.SelectedItem is TAxComboItem taxComboItem))
			{
				return;
			}
			TxMessageBroadcast("STOCK.INVENTORY.GET.ACC", (object)taxComboItem.name);
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			TxSend();
		}

		private void comboAcno_SelectedIndexChanged(object sender, EventArgs e)
		{
			callTxSend();
		}


		private void tAxCheckEnableSymb_CheckedChanged(object sender, EventArgs e)
		{
			bool enabled = tAxCheckEnableSymb.Checked;
			// The chained assignment enables or disables all three symbol controls together.
			comboSymb.Enabled = (axSymbol.Enabled = (btnSelSymb.Enabled = enabled));
			TxSend();
		}

		private void btnSelSymb_Click(object sender, EventArgs e)
		{
			if (AxisCode != null)
			{
				string text = AxisCode.GetCodeByDlg(PointToScreen(new Point(btnSelSymb.Left, btnSelSymb.Top)), SyncMarketActually(), CodeDataKind.BasicAndIndex, GetMainScreen().AxisMainWindow);
				if (!string.IsNullOrEmpty(text))
				{
					string text2 = TAxUtility.Parser(ref text, '\t');
					// The display text pads the parsed code to six characters, left-aligned,
					// before the rest of the line.
					comboSymb.AddItem(new TAxComboItem(text2, $"{text2,-6} {text}", TAxUtility.MemberType(comboSymb.TxId)), true);
				}
			}
		}

		private void btnExcel_Click(object sender, EventArgs e)
		{
			if (InvGrid.RowCount >= 1)
			{
				// Flags are tested in this order, so the first set flag picks the sheet title;
				// with none set nothing is exported.
				if (Mode.HasFlag(OptionMode.NoOdd))
				{
					InvGrid.ExcelExportXLSX("證券庫存(不含零股)");
				}
				else if (Mode.HasFlag(OptionMode.NoMargin))
				{
					InvGrid.ExcelExportXLSX("證券庫存(不含資券)");
				}
				else if (Mode.HasFlag(OptionMode.DayNoTrade))
				{
					InvGrid.ExcelExportXLSX("當日非交易股票查詢");
				}
			}
		}

		private void CmbCCOD_SelectedIndexChanged(object sender, EventArgs e)
		{
			SyncCCODtoASSET();
		}

		private void InvGrid_CellContentDBClick(object sender, DataGridViewCellEventArgs e)
		{
			DoOrderTrigger(e.RowIndex, e.ColumnIndex);
		}

		private void ExcelToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (InvGrid.RowCount >= 1)
			{
				if (Mode.HasFlag(OptionMode.NoOdd))
				{
					InvGrid.ExcelExportXLSX("證券庫存(不含零股)");
				}
				else if (Mode.HasFlag(OptionMode.NoMargin))
				{
					InvGrid.ExcelExportXLSX("證券庫存(不含資券)");
				}
				else if (Mode.HasFlag(OptionMode.DayNoTrade))
				{
					InvGrid.ExcelExportXLSX("當日非交易股票查詢");
				}
			}
		}

		private bool TX_Inventory_onBeforeTxSend()
		{
			if (!Mode.HasFlag(OptionMode.IntraQuery))
			{
				if (comboAcno.SelectedItem is TAxAccountItem taxAccountItem)
				{
					ACCNA_.Text = taxAccountItem.code;
				}
			}
			if (string.IsNullOrEmpty(ACCNA_.Text))
			{
				return false;
			}
			// ACCNA_ must hold at least nine characters for this check and thirteen when it
			// matches.
			if (ACCNA_.Text.Substring(6, 3) == "**-")
			{
				ACCNA_V.Text = ACCNA_.Text.Substring(9, 4);
			}
			else
			{
				ACCNA_V.Text = "000000";
			}
			Check.Text = (tAxCheckEnableSymb.Checked ? "1" : "0");
			// Returns false when any required query field is empty.
			if (string.IsNullOrEmpty(mcod.Text) || string.IsNullOrEmpty(ACCNA_V.Text) || string.IsNullOrEmpty(Check.Text) || string.IsNullOrEmpty(ftype.Text) || string.IsNullOrEmpty(atype.Text))
			{
				return false;
			}
			SetSymbolName();
			// Resets the status row and the asset lists so results from the previous query are not
			// mixed in.
			tbStatus.ClearCell(0, 5);
			tbStatus.Rows[0].Cells[5].Value = "";
			tbStatus.Rows[0].Cells[3].Value = "";
			tbStatus.Rows[0].Cells[0].Value = "查詢中";
			CmbASSET.Items.Clear();
			CmbCCOD.Items.Clear();
			m_iCount = 0;
			return true;
		}

		private void comboSymb_SelectedValueChanged(object sender, EventArgs e)
		{
			if (comboSymb.SelectedItem as TAxComboItem != null)
			{
				SetSymbolName();
			}
		}

		private void tAxIDAcno1_onAccSelIdxChanged(string CurSel)
		{
			if (!string.IsNullOrEmpty(CurSel))
			{
				ACCNA_.Text = CurSel;
				TxSend();
				return;
			}
			ACCNA_.Text = "";
			InvGrid.DisposeRows(true);
			InvGrid.EraseSortGlyphDirection();
			tbStatus.ClearCell(0, 5);
		}

		private void InvGrid_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
		{
			bool flag = InvGrid.SortOrder.Equals(SortOrder.Descending);
			DataGridViewCell dataGridViewCell = InvGrid.Rows[e.RowIndex1].Cells[ColACCNA_V.Index];
			DataGridViewCell dataGridViewCell2 = InvGrid.Rows[e.RowIndex2].Cells[ColACCNA_V.Index];
			// Rows with an empty account cell are ordered before the others, with the sign chosen
			// by the current sort direction.
			if (string.IsNullOrEmpty(dataGridViewCell.Value.ToString()))
			{
				e.SortResult = (flag ? 1 : (-1));
			}
			else if (string.IsNullOrEmpty(dataGridViewCell2.Value.ToString()))
			{
				e.SortResult = (flag ? (-1) : 1);
			}
			else if (e.Column.Name == ColSNAME_A.Name)
			{
				e.SortResult = string.Compare(e.CellValue1.ToString(), e.CellValue2.ToString());
			}
			else
			{
				decimal.TryParse(e.CellValue1.ToString(), out var result);
				decimal.TryParse(e.CellValue2.ToString(), out var result2);
				// Never returns 0, and text that fails to parse counts as 0.
				e.SortResult = ((result > result2) ? 1 : (-1));
			}
			e.Handled = true;
		}

		private eventReturn comboSymb_onPressEnter(Control sender)
		{
			// Sends only for codes of at least four characters that GetCodeName cannot resolve.
			if (comboSymb.Text.Length >= 4 && string.IsNullOrEmpty(GetCodeName(comboSymb.Text, out var _)))
			{
				TxSend();
			}
			return eventReturn.ok;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
