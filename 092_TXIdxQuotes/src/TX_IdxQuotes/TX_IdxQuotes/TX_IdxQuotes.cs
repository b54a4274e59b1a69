/*
 * Shows sector index quotes for one of two markets in a grid and keeps a derived turnover-share
 * column in step with the amount column. onFire sets bFire and checks rdoTSE, whose handler sends
 * the transaction. Before each send the grid is cleared and the two hidden labels get the chosen
 * market's request values. After the reply, and on each live update of field 134, each share is
 * computed as the row's amount divided by row 0's amount, times 100. Clicking a row passes its
 * code to the symbol trigger.
 */
using System;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace TX_IdxQuotes
{
	public partial class TX_IdxQuotes : TAxForm
	{
		/// <summary>
		/// Stays false until onFire, so rdoTSE changes before then send no request.
		/// </summary>
		private bool bFire;
		/// <summary>
		/// Row 0's amount, used as the divisor for every share; it is kept at 1 or more so division
		/// by zero cannot happen.
		/// </summary>
		private decimal dAmountValue = 1;

		public TX_IdxQuotes()
		{
			InitializeComponent();
		}

		public override void onInitialize()
		{
			base.onInitialize();
			PopupMenuMergeTo(ref this.menuIdxQuotes, PopupMenuMergeInfo.miBreak_Before, 0);
		}

		public override void onFire()
		{
			base.onFire();
			bFire = true;
			rdoTSE.Checked = true;
		}

		// 得到成交金額回來後執行, update成交比重(分母是第一列的成交金額)
		public void afterColAmountUpdate( Boolean flash )
		{
			try
			{
				// If row 0 is missing or not numeric, the update is skipped and the previous
				// divisor stays.
				dAmountValue = Convert.ToDecimal( gridIdx.Rows[0].Cells[ this.ColAmount.Name ].Value );
			}
			catch
			{
				return;
			}

			if ( dAmountValue < 1 ) dAmountValue = 1;
			
			foreach( DataGridViewRow dgvr in gridIdx.Rows )
			{
				decimal aAmountValue = 0;
				try
				{
					aAmountValue = Convert.ToDecimal( dgvr.Cells[ this.ColAmount.Name ].Value );
				}
				catch
				{
					// A row that fails to convert ends the loop, so later rows keep their old
					// share.
					return;
				}

				decimal aRatio = aAmountValue / dAmountValue * 100;
				// Example: an amount of 250 against a base of 1000 gives 25.0; any ratio above 100
				// is shown as 0.
				if ( aRatio > 100 ) aRatio = 0;

				gridIdx.DataUpdate(	dgvr.Index, 
									dgvr.Cells[ this.ColDealRate.Name ].ColumnIndex, 
									HTSAttribute.LeftAll, 
									aRatio.ToString("F1"), 
									flash	);
			}
		}

		private void rdoTSE_CheckedChanged(object sender, EventArgs e)
		{
			if( bFire )
			{
				TxSend();
			}
		}

		private void rdoOTC_CheckedChanged(object sender, EventArgs e)
		{

		}

		private bool TX_IdxQuotes_onBeforeTxSend()
		{
			this.gridIdx.Rows.Clear();

			if ( rdoTSE.Checked )
            {
                lb21011.Text = "IX0001";
				lb251019.Text = "1";
            }
            else
            {
                lb21011.Text = "IX0043";
				lb251019.Text = "2";
			}
			return true;
		}

		private bool TX_IdxQuotes_onAfterTxReceive()
		{
			afterColAmountUpdate(false);
			return true;
		}

		private void miFieldEditor_Click(object sender, EventArgs e)
		{
			gridIdx.ShowColumnEditor();
		}

		private void ExcelToolStripMenuItem_Click(object sender, EventArgs e)
		{
			gridIdx.ExcelExport("類股即時行情");
		}

		private void gridIdx_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			int rowIndex = e.RowIndex;

			if (rowIndex >= 0 && e.ColumnIndex == gridIdx.Columns["ColName"].Index)
			{
				if (e.Value != null)
				{
					DataGridViewCell thisCell = gridIdx.Rows[rowIndex].Cells[e.ColumnIndex];

					int otherColIndex = gridIdx.Columns["ColCode"].Index;

					string cellValue = gridIdx.Rows[rowIndex].Cells[otherColIndex].Value as string;

					thisCell.ToolTipText = cellValue;
				}
			}
		}

		private void gridIdx_onAfterRtsUpdateCell(object sender, string id, string value)
		{
			// 成交比重則每次成交金額update時重算 
			if (sender is DataGridViewCell 
				&& id == "134" )
			{
				DataGridViewCell dgvc = sender as DataGridViewCell;
				// A new row 0 amount changes the divisor, so every row is recomputed, not just
				// this one.
				if ( dgvc.RowIndex == 0 )
				{
					// 已會重算--flash成交比重該col
					this.afterColAmountUpdate(true);

					return;
				}


				decimal aAmountValue = 0;
				try
				{
					aAmountValue = Convert.ToDecimal( value );
				}
				catch
				{
					return;
				}

				// Rows other than row 0 reuse the divisor stored by the last full recompute.
				decimal aRatio = aAmountValue / dAmountValue * 100;
				if ( aRatio > 100 ) aRatio = 0;

				gridIdx.DataUpdate(	dgvc.RowIndex, 
									this.ColDealRate.Index, 
									HTSAttribute.LeftAll, 
									aRatio.ToString("F1"), 
									true	);

			}
		}

		private void gridIdx_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// 點左鍵, 如果是自選股代碼
			if ( e.RowIndex >= 0 )
			{
				// 貼商品--觸發
				DataGridViewRow dgvr = gridIdx.Rows[e.RowIndex];
				if ( dgvr != null )
				{
					string aSymb = dgvr.Cells[ ColCode.Name ].Value as string;

					this.TxSymbTrigger( SymbMarket.Quote, aSymb );
				}
			}
		}
	}
}
