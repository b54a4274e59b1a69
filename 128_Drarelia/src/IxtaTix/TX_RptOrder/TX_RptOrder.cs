/*
 * Keeps a grid of order and deal reports in step with incoming notices, and sends conditional
 * cancel orders for the rows the user has ticked. A notice for an order sequence either refreshes
 * the grid row already indexed under that sequence in RptMgmt, or is queued there.
 * NoticeQueueUpdate later drains that queue under a lock, inserting the new rows at the top of the
 * grid and registering them. The filter helpers decide whether a report matches the current kind,
 * symbol and time-slot settings. EagleDel reads monitor and condition settings by broadcast
 * message and builds one order request per condition for each ticked row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace TX_RptOrder
{
	public partial class TX_RptOrder : TAxForm
	{
		/// <summary>
		/// Returns true for RptKind.All and false for any kind not listed. The futures kinds accept
		/// omkt "F" or "5", and the options kinds accept "O" or "6". cmbf "1" selects the vanilla
		/// kinds and "2" the spread kinds. A null omkt or cmbf throws here.
		/// </summary>
		private bool IsFKindMatch(RptKind kind, string omkt, string cmbf)
		{
			if (kind == RptKind.All)
				return true;

			// for 期
			if (kind == RptKind.F_Vanilla)
				return (omkt.Equals("F") || omkt.Equals("5")) && cmbf.Equals("1");
			// for 期
			if (kind == RptKind.F_Spd)
				return (omkt.Equals("F") || omkt.Equals("5")) && cmbf.Equals("2");
			// for 選
			if (kind == RptKind.O_Vanilla)
				return (omkt.Equals("O") || omkt.Equals("6")) && cmbf.Equals("1");
			// for 選
			if (kind == RptKind.O_Spd)
				return (omkt.Equals("O") || omkt.Equals("6")) && cmbf.Equals("2");

			return false;
		}

		/// <summary>
		/// The symbol filter applies only when the checkbox is visible, enabled and checked and the
		/// combo has text; in every other case every symbol matches. The combo text is compared
		/// exactly and case-sensitively.
		/// </summary>
		private bool IsFilterMatch(string symb)
		{
			if (cbSymb.Visible && cbSymb.Enabled && cbSymb.Checked &&
				!string.IsNullOrEmpty(comboSymb.Text) && !comboSymb.Text.Equals(symb))
				return false;

			return true;
		}

		/// <summary>
		/// Filters only TSE reports, and only when the mode has TimeSlot and the time checkbox is
		/// ticked; every other report passes. Each bound is the picker's HHmm followed by five
		/// zeros, so 09:30 becomes 093000000, compared as 93000000. Both bounds are inclusive.
		/// </summary>
		private bool IsTimeMatch(SymbMarket market, decimal otime)
		{
			if (mode.HasFlag(RptMode.TimeSlot) && cbTime.Checked && market == SymbMarket.TSE)
			{
				if (otime < StringToDecimal(string.Format("{0}00000", dtStartTime.Value.ToString("HHmm")), 0) ||
					otime > StringToDecimal(string.Format("{0}00000", dtEndTime.Value.ToString("HHmm")), 0))
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// When a row already exists for oseq, it is refreshed from its own Tag record; otherwise
		/// the notice is queued for NoticeQueueUpdate to insert. If the Tag is not the record type
		/// for that market, the cast yields null and the update does nothing. An existing row for
		/// any other market is left as it is.
		/// </summary>
		private void NoticeToRpt(SymbMarket market, string acno, string oseq)
		{
			var row = RptMgmt.TryGetRpt(oseq);
			if (row != null)
			{
				if (market == SymbMarket.TSE)
					RptRecUpdateRow(row, row.Tag as SRptRec);
				else if (market == SymbMarket.TAIFEX)
					RptRecUpdateRow(row, row.Tag as FRptRec);
			}
			else
				RptMgmt.PushQueue(market, acno, oseq);
		}

		/// <summary>
		/// Rewrites every displayed column of a stock order report, then syncs the action cells and
		/// the row colour from the record's flags.
		/// </summary>
		private void RptRecUpdateRow(DataGridViewRow row, SRptRec rec)
		{
			if (row == null || rec == null)
				return;

			// rec row
			CellUpdate(row.Cells[colTsmsg.Name], rec.ts_msg);
			CellUpdate(row.Cells[colAcc.Name], AccToName(rec.account));
			CellUpdate(row.Cells[colSymName.Name], rec.scnam);
			CellUpdate(row.Cells[colKind.Name], rec.s_kind);
			CellUpdate(row.Cells[colBS.Name], rec.s_buys);
			CellUpdate(row.Cells[colOPrc.Name], CellFormatValue((HTSAttribute)(long)colOPrc.Attributes, rec.o_prc));
			CellUpdate(row.Cells[colOQty.Name], CellFormatValue((HTSAttribute)(long)colOQty.Attributes, rec.o_qty));
			CellUpdate(row.Cells[colDQty.Name], CellFormatValue((HTSAttribute)(long)colDQty.Attributes, rec.deal_qty));
			CellUpdate(row.Cells[colKQty.Name], CellFormatValue((HTSAttribute)(long)colKQty.Attributes, rec.kill_qty));
			CellUpdate(row.Cells[colWQty.Name], CellFormatValue((HTSAttribute)(long)colWQty.Attributes, rec.work_qty));
			CellUpdate(row.Cells[colOdno.Name], rec.order_no);
			CellUpdate(row.Cells[colTDate.Name], CellFormatValue((HTSAttribute)(long)colTDate.Attributes, rec.t_date));
			CellUpdate(row.Cells[colODate.Name], CellFormatValue((HTSAttribute)(long)colODate.Attributes, rec.o_date));
			CellUpdate(row.Cells[colOTime.Name], CellFormatValue((HTSAttribute)(long)colOTime.Attributes, rec.o_time));
			CellUpdate(row.Cells[colOSrc.Name], rec.o_src);
			CellUpdate(row.Cells[colEMsg.Name], rec.err_msg);
			CellUpdate(row.Cells[colAPrc.Name], CellFormatValue((HTSAttribute)(long)colAPrc.Attributes, rec.a_prc));
			CellUpdate(row.Cells[colOSeq.Name], rec.seq_no);
			CellUpdate(row.Cells[colRTime.Name], CellFormatValue((HTSAttribute)(long)colRTime.Attributes, rec.r_time));

			// The checkbox is enabled only when d_flag is "1" and the box was None, so a box the
			// user already chose stays chosen. When the order cannot be cancelled, the box is
			// forced back to None. Each action cell stores its flag in Tag and is invalidated only
			// when the flag changes. Any exception in this block is swallowed, and the row colour
			// below is still updated.
			try
			{
				// 選取框
				var check = row.Cells[colCheck.Name] as TAxGridExCheckBoxCell;
				if (check != null)
				{
					if (rec.d_flag.Equals("1"))//可刪單
					{
						if (check.Check == CheckFlagEx.None)
							check.Check = CheckFlagEx.Enable;
					}
					else// 不可刪單
					{
						if (check.Check != CheckFlagEx.None)
							check.Check = CheckFlagEx.None;
					}
				}

				// [刪除圖示:d_flag]
				var cell = row.Cells[colCancel.Name];
				if (cell != null && !rec.d_flag.Equals(cell.Tag))
				{
					cell.Tag = rec.d_flag;
					gridRpt.InvalidateCell(cell);
				}

				// [修改數量:m_flag]
				cell = row.Cells[colChgQty.Name];
				if (cell != null && !rec.m_flag.Equals(cell.Tag))
				{
					cell.Tag = rec.m_flag;
					gridRpt.InvalidateCell(cell);
				}

				// [修改價格:p_flag]
				cell = row.Cells[colChgPrc.Name];
				if (cell != null && !rec.p_flag.Equals(cell.Tag))
				{
					cell.Tag = rec.p_flag;
					gridRpt.InvalidateCell(cell);
				}
			}
			catch { }

			// 改變筆整列顏色
			ChangeRowColor(row, rec.d_flag, rec.buys);
		}

		/// <summary>
		/// Same steps as the stock overload, applied to a futures report record.
		/// </summary>
		private void RptRecUpdateRow(DataGridViewRow row, FRptRec rec)
		{
			if (row == null || rec == null)
				return;

			// rec row
			CellUpdate(row.Cells[colTsmsg.Name], rec.ts_msg);
			CellUpdate(row.Cells[colAcc.Name], AccToName(rec.account));
			CellUpdate(row.Cells[colSymName.Name], rec.scnam);
			CellUpdate(row.Cells[colKind.Name], rec.s_kind);
			CellUpdate(row.Cells[colBS.Name], rec.s_buys);
			CellUpdate(row.Cells[colOPrc.Name], CellFormatValue((HTSAttribute)(long)colOPrc.Attributes, rec.o_prc));
			CellUpdate(row.Cells[colOQty.Name], CellFormatValue((HTSAttribute)(long)colOQty.Attributes, rec.o_qty));
			CellUpdate(row.Cells[colDQty.Name], CellFormatValue((HTSAttribute)(long)colDQty.Attributes, rec.deal_qty));
			CellUpdate(row.Cells[colKQty.Name], CellFormatValue((HTSAttribute)(long)colKQty.Attributes, rec.kill_qty));
			CellUpdate(row.Cells[colWQty.Name], CellFormatValue((HTSAttribute)(long)colWQty.Attributes, rec.work_qty));
			CellUpdate(row.Cells[colOdno.Name], rec.order_no);
			CellUpdate(row.Cells[colTDate.Name], CellFormatValue((HTSAttribute)(long)colTDate.Attributes, rec.t_date));
			CellUpdate(row.Cells[colODate.Name], CellFormatValue((HTSAttribute)(long)colODate.Attributes, rec.o_date));
			CellUpdate(row.Cells[colOTime.Name], CellFormatValue((HTSAttribute)(long)colOTime.Attributes, rec.o_time));
			CellUpdate(row.Cells[colOSrc.Name], rec.o_src);
			CellUpdate(row.Cells[colEMsg.Name], rec.err_msg);
			CellUpdate(row.Cells[colAPrc.Name], CellFormatValue((HTSAttribute)(long)colAPrc.Attributes, rec.a_prc));
			CellUpdate(row.Cells[colOSeq.Name], rec.seq_no);
			CellUpdate(row.Cells[colRTime.Name], CellFormatValue((HTSAttribute)(long)colRTime.Attributes, rec.r_time));

			try
			{
				// 選取框
				var check = row.Cells[colCheck.Name] as TAxGridExCheckBoxCell;
				if (check != null)
				{
					if (rec.d_flag.Equals("1"))//可刪單
					{
						if (check.Check == CheckFlagEx.None)
							check.Check = CheckFlagEx.Enable;
					}
					else// 不可刪單
					{
						if (check.Check != CheckFlagEx.None)
							check.Check = CheckFlagEx.None;
					}
				}

				// [刪除圖示:d_flag]
				var cell = row.Cells[colCancel.Name];
				if (cell != null && !rec.d_flag.Equals(cell.Tag))
				{
					cell.Tag = rec.d_flag;
					gridRpt.InvalidateCell(cell);
				}

				// [修改數量:m_flag]
				cell = row.Cells[colChgQty.Name];
				if (cell != null && !rec.m_flag.Equals(cell.Tag))
				{
					cell.Tag = rec.m_flag;
					gridRpt.InvalidateCell(cell);
				}

				// [修改價格:p_flag]
				cell = row.Cells[colChgPrc.Name];
				if (cell != null && !rec.p_flag.Equals(cell.Tag))
				{
					cell.Tag = rec.p_flag;
					gridRpt.InvalidateCell(cell);
				}
			}
			catch { }

			// 改變筆整列顏色
			ChangeRowColor(row, rec.d_flag, rec.buys);
		}

		/// <summary>
		/// Same refresh-or-queue pattern as NoticeToRpt, but for deal reports, using the deal
		/// record types stored in the row Tag.
		/// </summary>
		private void NoticeToDealRpt(SymbMarket market, string acno, string oseq)
		{
			var row = RptMgmt.TryGetRpt(oseq);
			if (row != null)
			{
				if (market == SymbMarket.TSE)
					DealRptRecUpdateRow(row, row.Tag as SDealRptRec);
				else if (market == SymbMarket.TAIFEX)
					DealRptRecUpdateRow(row, row.Tag as FDealRptRec);
			}
			else
				RptMgmt.PushQueue(market, acno, oseq);
		}

		/// <summary>
		/// Deal rows show a subset of the order columns, and the trade-time column is filled from
		/// d_time. No checkbox, action cells or row colour are touched. A null row or record is
		/// ignored.
		/// </summary>
		private void DealRptRecUpdateRow(DataGridViewRow row, SDealRptRec rec)
		{
			if (row != null && rec != null)
			{
				// rec row
				CellUpdate(row.Cells[colAcc.Name], AccToName(rec.account));
				CellUpdate(row.Cells[colSymName.Name], rec.scnam);
				CellUpdate(row.Cells[colKind.Name], rec.s_kind);
				CellUpdate(row.Cells[colBS.Name], rec.s_buys);
				CellUpdate(row.Cells[colOPrc.Name], CellFormatValue((HTSAttribute)(long)colOPrc.Attributes, rec.o_prc));
				CellUpdate(row.Cells[colOQty.Name], CellFormatValue((HTSAttribute)(long)colOQty.Attributes, rec.o_qty));
				CellUpdate(row.Cells[colDQty.Name], CellFormatValue((HTSAttribute)(long)colDQty.Attributes, rec.deal_qty));
				CellUpdate(row.Cells[colOdno.Name], rec.order_no);
				CellUpdate(row.Cells[colTDate.Name], CellFormatValue((HTSAttribute)(long)colTDate.Attributes, rec.t_date));
				CellUpdate(row.Cells[colTTime.Name], CellFormatValue((HTSAttribute)(long)colTTime.Attributes, rec.d_time));
				CellUpdate(row.Cells[colOSrc.Name], rec.o_src);
				CellUpdate(row.Cells[colAPrc.Name], CellFormatValue((HTSAttribute)(long)colAPrc.Attributes, rec.a_prc));
				CellUpdate(row.Cells[colOSeq.Name], rec.seq_no);
			}
		}

		/// <summary>
		/// Futures counterpart of the stock deal-row update, filling the same columns.
		/// </summary>
		private void DealRptRecUpdateRow(DataGridViewRow row, FDealRptRec rec)
		{
			if (row != null && rec != null)
			{
				// rec row
				CellUpdate(row.Cells[colAcc.Name], AccToName(rec.account));
				CellUpdate(row.Cells[colSymName.Name], rec.scnam);
				CellUpdate(row.Cells[colKind.Name], rec.s_kind);
				CellUpdate(row.Cells[colBS.Name], rec.s_buys);
				CellUpdate(row.Cells[colOPrc.Name], CellFormatValue((HTSAttribute)(long)colOPrc.Attributes, rec.o_prc));
				CellUpdate(row.Cells[colOQty.Name], CellFormatValue((HTSAttribute)(long)colOQty.Attributes, rec.o_qty));
				CellUpdate(row.Cells[colDQty.Name], CellFormatValue((HTSAttribute)(long)colDQty.Attributes, rec.deal_qty));
				CellUpdate(row.Cells[colOdno.Name], rec.order_no);
				CellUpdate(row.Cells[colTDate.Name], CellFormatValue((HTSAttribute)(long)colTDate.Attributes, rec.t_date));
				CellUpdate(row.Cells[colTTime.Name], CellFormatValue((HTSAttribute)(long)colTTime.Attributes, rec.d_time));
				CellUpdate(row.Cells[colOSrc.Name], rec.o_src);
				CellUpdate(row.Cells[colAPrc.Name], CellFormatValue((HTSAttribute)(long)colAPrc.Attributes, rec.a_prc));
				CellUpdate(row.Cells[colOSeq.Name], rec.seq_no);
			}
		}

		/// <summary>
		/// Refreshes only the price column of an existing deal row. Unlike the other notice
		/// handlers, nothing is queued when no row exists, so the notice is dropped.
		/// </summary>
		private void NoticeToDealRptEX(SymbMarket market, string oseq)
		{
			var row = RptMgmt.TryGetRpt(oseq);
			if (row != null)
			{
				if (market == SymbMarket.TSE)
					DealRptRecUpdateRowEX(row, row.Tag as SDealRptRec);
				else if (market == SymbMarket.TAIFEX)
					DealRptRecUpdateRowEX(row, row.Tag as FDealRptRec);
			}
		}

		private void DealRptRecUpdateRowEX(DataGridViewRow row, SDealRptRec rec)
		{
			if (row != null && rec != null)
			{
				// rec row
				CellUpdate(row.Cells[colOPrc.Name], CellFormatValue((HTSAttribute)(long)colOPrc.Attributes, rec.o_prc));
			}
		}

		private void DealRptRecUpdateRowEX(DataGridViewRow row, FDealRptRec rec)
		{
			if (row != null && rec != null)
			{
				// rec row
				CellUpdate(row.Cells[colOPrc.Name], CellFormatValue((HTSAttribute)(long)colOPrc.Attributes, rec.o_prc));
			}
		}

		/// <summary>
		/// A dflg of "1" treats the notice as an ordinary report update. Any other value removes
		/// the order from the grid and from the RptMgmt index. If the order has no row yet, it is
		/// dropped from the pending queue instead, so it never appears.
		/// </summary>
		private void NoticeToModifiableRpt(SymbMarket market, string acno, string oseq, string dflg)
		{
			if (dflg.Equals("1"))
			{
				NoticeToRpt(market, acno, oseq);
			}
			else
			{
				var row = RptMgmt.TryGetRpt(oseq);
				if (row != null)
				{
					gridRpt.Rows.Remove(row);
					RptMgmt.RemoveRpt(oseq);
				}
				else
				{
					if (RptMgmt.IsExistInQueue(oseq))
						RptMgmt.RemoveQueueRpt(oseq);
				}
			}
		}

		/// <summary>
		/// The lock serialises queue draining. The popped dictionary is emptied and cleared in
		/// every branch that reaches it.
		/// </summary>
		private void NoticeQueueUpdate()
		{
			lock (_critical_locked_notice_queue)
			{
				var dict = RptMgmt.PopQueue();
				if (dict == null)
					return;

				var kvs = dict.ToList();
				if (kvs == null || kvs.Count <= 0)
				{
					dict.Clear();
					return;
				}

				// Records whether the grid was empty before the insert, so that AutoFit runs only
				// when the first rows arrive.
				var isFirstRow = gridRpt.RowCount <= 0;
				gridRpt.InsertRows(0, kvs.Count);

				if (mode.HasFlag(RptMode.Deal))
				{
					// Entries are walked from last to first while rows are filled from the top.
					// With entries A, B, C, C lands in row 0, B in row 1 and A in row 2, so the
					// enumeration order is kept top-down. The key returned by DealRptRecToRow, not
					// the queue key, is what RptMgmt indexes.
					for (int i = kvs.Count - 1, j = 0; i >= 0; i--, j++)
					{
						var notice = kvs[i].Value;

						var rec = AxRptNotice.GetDealRpt(notice.mkt, notice.acno, notice.oseq);
						DataGridViewRow row = gridRpt.Rows[j];
						string gridKey = (notice.mkt == SymbMarket.TAIFEX) ?
							DealRptRecToRow(row, rec as FDealRptRec) : DealRptRecToRow(row, rec as SDealRptRec);
						RptMgmt.AddRpt(gridKey, row);

						dict.Remove(kvs[i].Key);
					}
				}
				else
				{
					// Same placement as the deal branch, but the order report is fetched and
					// RptRecToRow fills the row.
					for (int i = kvs.Count - 1, j = 0; i >= 0; i--, j++)
					{
						var notice = kvs[i].Value;

						var rec = AxRptNotice.GetRpt(notice.mkt, notice.acno, notice.oseq);
						DataGridViewRow row = gridRpt.Rows[j];
						string gridKey = (notice.mkt == SymbMarket.TAIFEX) ?
							RptRecToRow(row, rec as FRptRec) : RptRecToRow(row, rec as SRptRec);
						RptMgmt.AddRpt(gridKey, row);

						dict.Remove(kvs[i].Key);
					}
				}
				kvs.Clear();
				dict.Clear();

				if (isFirstRow && gridRpt.RowCount > 0)
					gridRpt.AutoFit();
			}
		}


		
		/// <summary>
		/// Trailing separators are trimmed from the condition list before it is split, so a value
		/// like "a|b|" yields two conditions and no empty one. Nothing is sent when AxisCode is
		/// null or the condition string is empty or just "|".
		/// </summary>
		private void EagleDel()
		{
			string[] strSimpleInfo = Convert.ToString(Convert.ToString(TxMessageBroadcast("TX.EAGLE.SIMPLEINFO.GET", ""))).Split('|');
			string strCondSettingInfo = Convert.ToString(TxMessageBroadcast("TX.EAGLE.CONDSETTINGSINFO.GET", ""));
			string[] strCondSettingInfoArr = Convert.ToString(strCondSettingInfo.TrimEnd('|')).Split('|');

			if (AxisCode != null && !strCondSettingInfo.Equals("") && !strCondSettingInfo.Equals("|"))
			{
				// A true result from Verify aborts the whole operation before any row is read.
				if (Verify(strSimpleInfo))
				{
					return;
				}

				// Only rows whose checkbox is in the Chosen state are submitted. The builder
				// version follows the installed EEye version flag.
				foreach (DataGridViewRow row in gridRpt.Rows)
				{
					var check = row.Cells[colCheck.Name] as TAxGridExCheckBoxCell;
					if (check != null && check.Check == CheckFlagEx.Chosen)
					{
						if (TAxUtility.EEyeVer.HasFlag(EEyeVersion.V20))
						{
							EEOrder_2_0(row, strSimpleInfo, strCondSettingInfoArr);
						}
						else
						{
							EEOrder_1_0(row, strSimpleInfo, strCondSettingInfoArr);
						}
					}
				}
			}
		}

		
		/// <summary>
		/// 易盈單
		/// </summary>
		private void EEOrder_1_0(DataGridViewRow row, string[] strSimpleInfo, string[] strCondSettingInfo)
		{
			// The row Tag is read as a stock report, and the symbol is always resolved against the
			// TSE market.
			SRptRec rec = row.Tag as SRptRec;

			// One order request is built and sent per condition entry. Each pass generates a new
			// usertag and writes it into the row checkbox Tag, so after the loop the checkbox
			// holds the tag of the last condition.
			for (int i = 0; i < strCondSettingInfo.Count(); i++)
			{
				if (AxisCode != null)
				{
					NrmCode code = AxisCode.CommNrmCode(rec.symb, SymbMarket.TSE);
					if (code != null)
					{
						TorneNex.EEyeOrdReqRec eeRec = new TorneNex.EEyeOrdReqRec();
						if (eeRec != null)
						{
							eeRec.account = rec.account;
							// The monitored market is found by comparing the first simple-info
							// field with each market's sync id. The matching market maps to S, F,
							// O or E, and an unmatched id leaves an empty string.
							eeRec.market = strSimpleInfo[0] == TAxUtility.MarketToSyncId(SymbMarket.TSE) ? "S" :
								strSimpleInfo[0] == TAxUtility.MarketToSyncId(SymbMarket.TAIFEX) ? "F" :
								strSimpleInfo[0] == TAxUtility.MarketToSyncId(SymbMarket.OPT) ? "O" :
								strSimpleInfo[0] == TAxUtility.MarketToSyncId(SymbMarket.ETF) ? "E" : "";
							eeRec.monitor_code = strSimpleInfo[1];
							eeRec.monitor_name = "@0";
							eeRec.order_market = code.Market == SymbMarket.TSE ? "S" :
								code.Market == SymbMarket.TAIFEX ? "F" :
									code.Market == SymbMarket.OPT ? "O" :
										code.Market == SymbMarket.ETF ? "E" : "";
							eeRec.order_code = code.Code;
							eeRec.order_name = code.Name;
							// Start and end dates are both today, so the condition is monitored
							// for the current day only.
							eeRec.start_date = TAxUtility.GetADDateTime(DateTime.Today).ToString();
							eeRec.end_date = TAxUtility.GetADDateTime(DateTime.Today).ToString();
							eeRec.buysell = rec.buys;
							eeRec.price_flag = rec.o_prck;
							eeRec.order_price = rec.o_prc1;
							// Converts the order quantity to lots of 1000 with Convert.ToInt32,
							// which rounds half to even. For example, "5000" gives 5, "1500" gives
							// 2 and "2500" gives 2.
							eeRec.order_volume = (Convert.ToInt32(StringToDecimal(rec.o_qty, 0) / 1000)).ToString();
							eeRec.cond = strCondSettingInfo[i];
							eeRec.usertag = AxisCode.GenSeqNo("V", GetNameDLL(0).Substring(2, 4), "ECD");
							// The trigger type "D" is paired with the original order number and
							// sequence number, which identify the order the triggered request
							// deletes.
							eeRec.trigger_orderrtype = "D";
							eeRec.delete_orderno = rec.order_no;
							eeRec.delete_orderserialno = rec.seq_no;
							eeRec.user_id = GetUserID;

							var check = row.Cells[colCheck.Name] as TAxGridExCheckBoxCell;
							if (check != null)
							{
								check.Tag = eeRec.usertag;
							}

							// The request is submitted before logging, and the log line records
							// the fields that were sent together with the generated usertag.
							AxOrdMgmt.EEyeNewOrder(eeRec, GetMainScreen().AxisMainWindow, true);

							TraceLog(
							string.Format(
							"觸價[1.0][新單] 帳號[{0}] 監控[{1}][{2}][{3}~{4}] 下單[{5}][{6}][{7}][{8}]價[{9}][{10}]量[{11}][{12}] 序號[{13}] 刪單書號[{14}][{15}]",
							eeRec.account, eeRec.market, eeRec.monitor_code, eeRec.start_date, eeRec.end_date,
							eeRec.order_market, eeRec.order_code, eeRec.buysell, eeRec.order_type,
							eeRec.price_flag, eeRec.order_price, eeRec.order_volume, eeRec.split_flag, eeRec.usertag,
							eeRec.delete_orderno, eeRec.delete_orderserialno), "");
						}
					}
				}
			}
		}
    }
}
