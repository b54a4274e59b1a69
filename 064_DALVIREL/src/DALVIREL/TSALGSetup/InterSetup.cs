/*
 * Event handlers for a setup form that set which condition and order controls are enabled and mark
 * warning settings as changed. They also resync the condition panel when the registered-symbol
 * grid changes, filter keystrokes in numeric text boxes, pick and play a wave alert file,
 * custom-paint one row of a quote table and clear the status message on a timer. Several handlers
 * share state: the IsDirty flags and RegChgSymTime, which links the grid's selection and click
 * handlers.
 */
using System;
using System.Windows.Forms;

namespace DALVIREL
{
	public partial class InterSetup : System.Windows.Forms.Form
	{
		private void cbCondTVol_CheckedChanged(object sender, System.EventArgs e)
		{
			textCondTVol.Enabled = cbCondTVol.Checked;
			rbDirTVol1.Enabled = cbCondTVol.Checked;
			rbDirTVol2.Enabled = cbCondTVol.Checked;
			// The comparison radio buttons are enabled only when the trade-volume condition is
			// checked and at least one of the current, diff, ask, bid or rate conditions is also
			// checked.
			rbComTVol1.Enabled = (cbCondCurr.Checked || cbCondDiff.Checked || cbCondAsk.Checked || cbCondBid.Checked || cbCondRate.Checked) && cbCondTVol.Checked;
			rbComTVol2.Enabled = rbComTVol1.Enabled;

			// These handlers are called directly with null sender and args so that the controls
			// depending on this checkbox are refreshed too.
			cbCondAskM_CheckedChanged(null, null);
			cbCondBidM_CheckedChanged(null, null);
			cbCondVol_CheckedChanged(null, null);

			if (cbCondTVol.Checked)
				CompareValueInitialize(textCondTVol, 4);
		}

		private void cbOrder_CheckedChanged(object sender, System.EventArgs e)
		{
			// gpOrder.Tag must hold a SymbMarket, or this cast throws.
			TorneNex.SymbMarket market = (TorneNex.SymbMarket)gpOrder.Tag;
			comboOrdBS.Enabled = cbOrder.Checked;
			// The kind combo stays disabled for the Option market even when ordering is on.
			comboOrdKind.Enabled = cbOrder.Checked && market != TorneNex.SymbMarket.Option;
			comboOrdCond.Enabled = cbOrder.Checked;
			comboOrdType.Enabled = cbOrder.Checked;
			textOrdQty.Enabled = cbOrder.Checked;
			textOrdPrc.Enabled = cbOrder.Checked;
			cbOrdDTrade.Enabled = cbOrder.Checked;
			labOrdPrc2.Enabled = cbOrder.Checked;
			textOrdPrc2.Enabled = cbOrder.Checked;
		}

		private void gridRegW_SelectionChanged(object sender, System.EventArgs e)
		{
			DateTime now = DateTime.Now;
			// Seconds since midnight, e.g. 10:05:30 gives 36000 + 300 + 30 = 36330; the cell-click
			// handler compares against this value.
			RegChgSymTime = now.Hour * 3600 + now.Minute * 60 + now.Second;
			RegSymbSyncCondition();
		}

		private void comboOrdBS_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			OrdBSSelectChanged();
		}

		private void ConditionRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			RadioButton thisButton = sender as RadioButton;
			if (thisButton != null)
			{
				// Tag links each button to its partner, so checking one forces the other off.
				RadioButton anotherButton = thisButton.Tag as RadioButton;
				if (anotherButton != null)
				{
					thisButton.Checked = true;
					anotherButton.Checked = false;
				}
			}
		}

		private void cbCondShowW_CheckedChanged(object sender, System.EventArgs e)
		{
			IsDirty |= DirtyFlag.Warning;
		}

		private void cbCondMark_CheckedChanged(object sender, System.EventArgs e)
		{
			IsDirty |= DirtyFlag.Warning;
		}

		private void cbCondAlert_CheckedChanged(object sender, System.EventArgs e)
		{
			IsDirty |= DirtyFlag.Warning;
		}

		private void btnWDel_Click(object sender, System.EventArgs e)
		{
			if (gridRegW.CurrentRow != null)
			{
				IsDirty |= DirtyFlag.Warning;
				gridRegW.Rows.Remove(gridRegW.CurrentRow);
				// WSymbSyncCondition runs only when the removal leaves no current row.
				if (gridRegW.CurrentRow == null)
					WSymbSyncCondition();
			}
		}

		private void btnWDelAll_Click(object sender, System.EventArgs e)
		{
			// The confirmation is shown only when the grid has rows, and everything is cleared
			// only on Yes.
			if (gridRegW.RowCount > 0 && MessageBox.Show(this, "確定刪除全部已註冊商品？", btnWDelAll.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
			{
				IsDirty |= DirtyFlag.Warning;
				gridRegW.Rows.Clear();
				WSymbSyncCondition();
			}
		}

		private void btnWNew_Click(object sender, System.EventArgs e)
		{
			NewAlarmSymbol();
		}

		private void btnWUpdate_Click(object sender, System.EventArgs e)
		{
			UpdateAlarmSymbol();
		}

		private void btnASearch_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.Filter = "Wave files (*.wav)|*.wav|All files (*.*)|*.*";
			dlg.FilterIndex = 0;
			dlg.FileName = textCondAlert.Text;
			// The initial directory is set only when a path is already entered, since
			// GetDirectoryName needs a non-empty path.
			if (!string.IsNullOrEmpty(textCondAlert.Text))
				dlg.InitialDirectory = System.IO.Path.GetDirectoryName(textCondAlert.Text);
			if (dlg.ShowDialog(this) == DialogResult.OK)
			{
				textCondAlert.Text = dlg.FileName;
				IsDirty |= DirtyFlag.Warning;
			}
			dlg.Dispose();
		}

		private void btnATest_Click(object sender, System.EventArgs e)
		{
			System.Media.SoundPlayer player = new System.Media.SoundPlayer();
			try
			{
				player.SoundLocation = textCondAlert.Text;
				// An invalid location is reported in a warning box by the catch below instead of
				// propagating.
				player.Play();
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message, btnATest.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void Integer_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Blocks printable ASCII other than digits; control characters such as backspace, and
			// characters above '~', pass through.
			if ((e.KeyChar >= ' ' && e.KeyChar < '0') || (e.KeyChar > '9' && e.KeyChar <= '~'))
				e.Handled = true;
		}

		private void Decimal_KeyPress(object sender, KeyPressEventArgs e)
		{
			// A '.' or '-' is accepted only if the box does not already contain one; otherwise it
			// falls to the integer filter, which rejects it.
			if (e.KeyChar == '.')
			{
				TextBox tb = sender as TextBox;
				if (tb != null && tb.Text.IndexOf('.') < 0)
					return;
			}
			else if (e.KeyChar == '-')
			{
				TextBox tb = sender as TextBox;
				if (tb != null && tb.Text.IndexOf('-') < 0)
					return;
			}
			Integer_KeyPress(sender, e);
		}

		private bool tbQuot_onUserPaintContent(System.Drawing.Graphics g, System.Drawing.Rectangle bound, System.Drawing.StringAlignment horizontal, System.Drawing.StringAlignment vertical, System.Drawing.Font font, System.Drawing.Color fg, int RowIndex, int ColumnIndex, object value)
		{
			// Returning true means the cell was painted here; false leaves the cell to the default
			// painting. Only string values in row 1 are handled.
			if (RowIndex == 1)
			{
				string text = value as string;
				if (text != null)
				{
					System.Drawing.Rectangle rc = new System.Drawing.Rectangle(bound.X + 2, bound.Y + 2, bound.Width - 4, bound.Height - 2);
					// This exact green is swapped for a darker green before drawing.
					if (fg == System.Drawing.Color.FromArgb(0, 192, 0))
						fg = System.Drawing.Color.FromArgb(0x33, 0x99, 0x00);
					// The triangle painter is tried first; only when it returns false is the text
					// drawn plainly, without wrapping and with an ellipsis.
					if (!TorneNex.TAxUtility.PaintTriangleContent(g, rc, font, horizontal, vertical, fg, text))
					{
						System.Drawing.StringFormat format_title = new System.Drawing.StringFormat();
						format_title.Alignment = horizontal;
						format_title.LineAlignment = vertical;
						format_title.FormatFlags = System.Drawing.StringFormatFlags.NoWrap;
						format_title.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
						System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(fg);
						g.DrawString(text, font, brush, rc, format_title);
						brush.Dispose();
						format_title.Dispose();
					}
					return true;
				}
			}
			return false;
		}

		private void btnQuot_Click(object sender, System.EventArgs e)
		{
			// A quotation is requested only when a symbol is shown.
			if (!string.IsNullOrEmpty(labCondSymb.Text))
				ReqQuotation((TorneNex.SymbMarket)gpOrder.Tag);
		}

		private void gridRegW_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			DateTime now = DateTime.Now;
			long tm = now.Hour * 3600 + now.Minute * 60 + now.Second;
			// Skips the resync within about a second of a selection change, which has already
			// synced; after midnight tm is smaller, so no sync happens.
			if ((tm - RegChgSymTime) > 1)
				RegSymbSyncCondition();
		}

		private void timerMsg_Tick(object sender, System.EventArgs e)
		{
			// One-shot: the timer stops itself and resets the interval to 5 seconds for its next
			// start.
			timerMsg.Enabled = false;
			timerMsg.Interval = 5 * 1000;
			labMsg.Text = string.Empty;
			if (progressUD.Visible)
				progressUD.Visible = false;
			if (!btnDownload.Enabled)
				btnDownload.Enabled = true;
		}
	}
}
