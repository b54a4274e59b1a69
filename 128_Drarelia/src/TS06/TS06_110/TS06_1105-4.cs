/*
 * Part of the order report form that works on orders shown in gridRpt, each row's Tag holding a
 * stock or futures report record. It builds and sends monitored requests that pair price
 * conditions with a delete of an existing stock order. It checks the checked rows first and
 * follows later notices to update each row's checkbox state. The special mark generated for each
 * such request is stored in the row's checkbox cell Tag, and EagleRptRefresh and EagleCondDelUI
 * use it to link incoming records back to rows. It also deletes checked or single orders and opens
 * dialogs to change quantity or price, sending the results through AxOrdMgmt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using TorneNex;
using RalvoTia;
using QuaraNo;

namespace TX_RptOrder
{
    public partial class TX_RptOrder : TAxForm
    {
        #region 2.0 Method

        /// <summary>
        /// Sends one monitored request per entry of strCondSettingInfo, all tied to the stock order
        /// in this row. The row Tag is cast to SRptRec and read without a null check. strSimpleInfo
        /// positions 0, 1, 2 and 4 supply market sync id, symbol, name and notify type. Each
        /// request is sent through EEyeNewOrder and then traced.
        /// </summary>
        private void EEOrder_2_0(DataGridViewRow row, string[] strSimpleInfo, string[] strCondSettingInfo)
        {
            // At least seven simple fields and one condition setting are required; otherwise
            // nothing is built or sent.
            if (strSimpleInfo.Count() < 7 ||
                strCondSettingInfo.Count() < 1)
            {
                return;
            }

            SRptRec srec = row.Tag as SRptRec;
            // Each condition-setting entry produces its own request and its own special mark.
            // Because the mark is written to the same checkbox cell, only the last entry's mark
            // stays on the row.
            for (int i = 0; i < strCondSettingInfo.Count(); i++)
            {
                if (AxisCode != null)
                {
                    // The row's symbol is looked up as a LocalStock code. A null AxisCode or null
                    // lookup result skips that entry without any message.
                    NrmCode code = AxisCode.CommNrmCode(srec.symb, SymbMarket.LocalStock);
                    if (code != null)
                    {
                        // 指定標的
                        EEyeOrdReqRec_2_0 eeReq = new EEyeOrdReqRec_2_0();
                        if (eeReq != null)
                        {
                            // Start and end date are both today, so each request covers a single
                            // day.
                            string todayStr = TAxUtility.GetADDateTime(DateTime.Today).ToString();
                            eeReq.head.idno = GetUserID;
                            eeReq.startDate = todayStr;
                            eeReq.endDate = todayStr;
                            // Maps the sync id in strSimpleInfo[0] to a one-letter market code. A
                            // value matching none of the four markets leaves marketId empty.
                            eeReq.marketId = (strSimpleInfo[0] == TAxUtility.MarketToSyncId(SymbMarket.LocalStock)) ? "S" :
                                              (strSimpleInfo[0] == TAxUtility.MarketToSyncId(SymbMarket.Future)) ? "F" :
                                              (strSimpleInfo[0] == TAxUtility.MarketToSyncId(SymbMarket.Option)) ? "O" :
                                              (strSimpleInfo[0] == TAxUtility.MarketToSyncId(SymbMarket.LocalStockEmerging)) ? "E" : "";
                            eeReq.symbol = strSimpleInfo[1];
                            eeReq.symbolName = strSimpleInfo[2];
                            eeReq.notifyType = strSimpleInfo[4];
                            eeReq.monitor_account = srec.account;

                            // 條件
                            string[] strCondArray = Convert.ToString(strCondSettingInfo[i]).Split(';');
                            // Each ';' segment is one condition of comma fields taken by position,
                            // and segments with fewer than seven fields are dropped. For example
                            // "c1,A,12.5,0,11,B,3" gives condtId c1, compareType1 A, numValue1
                            // 12.5000, numValue2 0.0000, basePrice 11.0000, compareType2 B and
                            // numValue3 3.0000.
                            for (int j = 0; j < strCondArray.Count(); j++)
                            {
                                string[] strConds = Convert.ToString(strCondArray[j]).Split(',');
                                if (strConds.Count() >= 7)
                                {
                                    EEyeOMonitorCondReqRec cond = eeReq.NewEEyeCondReqRec();
                                    cond.condtId = strConds[0];
                                    cond.compareType1 = strConds[1];
                                    cond.compareType2 = strConds[5];
                                    cond.numValue1 = StringToDecimal(strConds[2], 0m).ToString("0.0000");
                                    cond.numValue2 = StringToDecimal(strConds[3], 0m).ToString("0.0000");
                                    cond.numValue3 = StringToDecimal(strConds[6], 0m).ToString("0.0000");
                                    cond.basePrice = StringToDecimal(strConds[4], 0m).ToString("0.0000");
                                }
                            }

                            // 下單設定
                            EEyeOOrderReqRec eeOrdReq = eeReq.NewEEyeOrderReqRec();
                            eeOrdReq.account = srec.account;
                            // The order market comes from the resolved code, not from
                            // strSimpleInfo[0], so the monitored symbol and the order symbol can
                            // belong to different markets.
                            eeOrdReq.orderMarketId = code.Market == SymbMarket.LocalStock ? "S" :
                                                    code.Market == SymbMarket.Future ? "F" :
                                                    code.Market == SymbMarket.Option ? "O" :
                                                    code.Market == SymbMarket.LocalStockEmerging ? "E" : "";
                            eeOrdReq.orderSymbol = code.Code;
                            eeOrdReq.orderSymbolName = code.Name;
                            eeOrdReq.buySell = srec.buys;
                            eeOrdReq.priceFlag = srec.o_prck;
                            eeOrdReq.price = StringToDecimal(srec.o_prc1, 0m).ToString("0.0000");
                            // The share quantity is divided by 1000 and passed to Convert.ToInt32,
                            // which rounds halves to even: 2000 gives 2, 1500 gives 2 and 2500
                            // gives 2.
                            eeOrdReq.qty = Convert.ToInt32(StringToDecimal(srec.o_qty, 0m) / 1000).ToString();
                            eeOrdReq.tradeType = "0";
                            // Substring(2, 4) needs the DLL name to be at least six characters
                            // long. The "ECD" argument matches the text that EagleRptRefresh and
                            // EagleCondDelUI search for in SPALMK.
                            eeOrdReq.specialMark = AxisCode.GenSeqNo("V", GetNameDLL(0).Substring(2, 4), "ECD");
                            eeOrdReq.triggerOrderType = "D";
                            // Order number and sequence number identify the existing order that
                            // the request is to delete.
                            eeOrdReq.delOrderNo = srec.order_no;
                            eeOrdReq.delOrderSeqNo = srec.seq_no;
                            // Keeping the mark on the checkbox cell lets EagleCondDelUI later find
                            // this row by comparing it with a record's SPALMK.
                            TAxGridExCheckBoxCell cell = row.Cells[colCheck.Name] as TAxGridExCheckBoxCell;
                            if(cell != null)
                            {
                                cell.Tag = eeOrdReq.specialMark;
                            }

                            // 送出
                            AxOrdMgmt.EEyeNewOrder(eeReq, GetMainScreen().AxisMainWindow, true);

                            // Log
                            TraceLog(string.Format("觸價[2.0][條件刪單] 帳號[{0}] 監控[{1}][{2}][{3}~{4}] 下單[{5}][{6}][{7}][{8}]價[{9}][{10}]量[{11}][{12}] 序號[{13}] 刪單書號[{14}][{15}]",
                                                    eeOrdReq.account,
                                                    eeReq.marketId, eeReq.symbol, eeReq.startDate, eeReq.endDate,
                                                    eeOrdReq.orderMarketId, eeOrdReq.orderSymbol, eeOrdReq.buySell, eeOrdReq.orderType,
                                                    eeOrdReq.priceFlag, eeOrdReq.price, eeOrdReq.qty, eeOrdReq.splitFlag, eeOrdReq.specialMark,
                                                    eeOrdReq.delOrderNo, eeOrdReq.delOrderSeqNo), "");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when a problem was found and already shown to the user, and false when
        /// everything passed. Only rows whose checkbox is CheckX are examined, and it stops at the
        /// first failing row.
        /// </summary>
        private bool Verify(string[] strSimpleInfo)
        {
            // Index 1 is read below, so fewer than two entries is rejected before any row is
            // looked at.
            if (strSimpleInfo.Length < 2)
            {
                MessageBox.Show(GetMainScreen().AxisMainWindow, "商品有誤，請重新調整", "條件刪單",
                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                return true;
            }

            foreach (DataGridViewRow row in gridRpt.Rows)
            {
                // The row Tag is used as SRptRec for checked rows without a null check.
                SRptRec srec = row.Tag as SRptRec;
                TAxGridExCheckBoxCell cell = row.Cells[colCheck.Name] as TAxGridExCheckBoxCell;
                if (cell != null &&
                    cell.Check == CheckFlagEx.CheckX)
                {
                    // Rows whose order market is "E" are rejected, which matches the empty-string
                    // fallback EEOrder_2_0 would otherwise produce for that market.
                    if (srec.omkt == "E")
                    {
                        MessageBox.Show(GetMainScreen().AxisMainWindow, "不支援興櫃商品，請重新調整", "條件刪單",
                                  MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return true;
                    }

                    // Every checked row must carry the same symbol as strSimpleInfo[1]. The
                    // comparison is exact and case-sensitive.
                    if (srec.symb != strSimpleInfo[1])
                    {
                        MessageBox.Show(GetMainScreen().AxisMainWindow, "監控商品與委託商品不符，請重新調整", "條件刪單",
                                   MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return true;
                    }
                }
            }
            return false;
        }

        #endregion

        #region Eagle Method

        /// <summary>
        /// Processes a notice given as a field-number dictionary. It does nothing until RptMgmt is
        /// ready, field "990" is missing or not accepted by IsEagleCodeMatch. Only when field "991"
        /// is exactly "#" is the notice passed to EagleCondDelUI.
        /// </summary>
        private void EagleNoticeUpdate(Dictionary<string, string> notice)
        {
            // The readiness check and the grid update both run inside the lock, so notices taking
            // this path are handled one at a time.
            lock (_critical_locked)
            {
                if (!RptMgmt.IsReady)
                {
                    return;
                }

                string code;
                if (!notice.TryGetValue("990", out code)
                    || !IsEagleCodeMatch(code))
                {
                    return;
                }

                string rptTag;
                if (notice.TryGetValue("991", out rptTag) &&
                    rptTag.Equals("#"))
                {
                    EagleCondDelUI(notice);
                }
            }
        }

        /// <summary>
        /// Accepts "SIGL" only when EEyeVer has the SignalLine1 flag, and "EEYE" only when it has
        /// EagleEye2. Comparison is ordinal and case-sensitive, and null, empty or any other code
        /// returns false.
        /// </summary>
        private bool IsEagleCodeMatch(string code)
        {
            if (!string.IsNullOrEmpty(code))
            {
                if (code.Equals("SIGL") &&
                    TAxUtility.EEyeVer.HasFlag(EEyeVersion.SignalLine1))
                {
                    return true;
                }
                else if (code.Equals("EEYE") &&
                         TAxUtility.EEyeVer.HasFlag(EEyeVersion.EagleEye2))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns null when the account combo has no TAxComboItem selected, which makes
        /// EagleRptRefresh stop without touching the grid.
        /// </summary>
        private EagleRptReqParam MakeEagleReqParam()
        {
            TAxComboItem cbItem = comboAcc.SelectedItem as TAxComboItem;
            if (cbItem == null)
            {
                return null;
            }

            return new EagleRptReqParam
            {
                acc = cbItem.code
            };
        }

        #endregion

        #region Private Method

        /// <summary>
        /// Rebuilds the checkbox state of every row from the report records of the selected
        /// account. It runs only in EagleEye mode once EagleFund data is ready. A record matches a
        /// row when its SPALMK contains "ECD" and its Account and DEL_ODRNO equal the row's account
        /// and order-number cells. The first matching record wins.
        /// </summary>
        private void EagleRptRefresh()
        {
            if (!mode.HasFlag(RptMode.EagleEye))
            {
                return;
            }

            if (AxRptNotice == null || !AxRptNotice.IsDataReady.HasFlag(RptDataFlag.EagleFund))
            {
                return;
            }

            EagleRptReqParam param = MakeEagleReqParam();
            if (param == null)
            {
                return;
            }

            List<EagleRptRec> eRpts = AxRptNotice.GetEagleRpt(param);
            if (eRpts == null)
            {
                return;
            }

            foreach (DataGridViewRow row in gridRpt.Rows)
            {
                for (int i = 0; i < eRpts.Count; i++)
                {
                    // The row's account and order-number cells are read with Value.ToString(), so
                    // a null cell value throws here. For example, a record with Status "1" whose
                    // account and DEL_ODRNO equal the row's cells sets CheckReady, and any other
                    // status sets CheckDisable.
                    if (eRpts[i].SPALMK.IndexOf("ECD") >= 0 &&
                        row.Cells[colAcc.Name].Value.ToString() == eRpts[i].Account &&
                        row.Cells[colOdno.Name].Value.ToString() == eRpts[i].DEL_ODRNO)
                    {
                        TAxGridExCheckBoxCell cell = row.Cells[colCheck.Name] as TAxGridExCheckBoxCell;
                        // The break leaves only the record loop, so a row without a checkbox cell
                        // is skipped and the next row is still processed.
                        if (cell == null) { break; }

                        // Storing SPALMK keeps the cell Tag in the same form EEOrder_2_0 writes,
                        // so later notices can match on it.
                        cell.Tag = eRpts[i].SPALMK;
                        if (eRpts[i].Status.Equals("1"))
                        {
                            cell.Check = CheckFlagEx.CheckReady;
                        }
                        else
                        {
                            cell.Check = CheckFlagEx.CheckDisable;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Takes the mode from field "3001" and the special mark from field "3006", and returns if
        /// either is missing. It fetches the single record for them and returns the returned record
        /// unchecked. Unlike EagleRptRefresh, every row whose cell Tag equals the record's SPALMK
        /// is updated, not just the first.
        /// </summary>
        private void EagleCondDelUI(Dictionary<string, string> notice)
        {
            string mode;
            string specialMark;

            if (!notice.TryGetValue("3001", out mode))
            {
                return;
            }

            if (!notice.TryGetValue("3006", out specialMark))
            {
                return;
            }

            EagleRptRec eRpt = AxRptNotice.GetEagleRpt(specialMark, mode);
            if (eRpt.SPALMK.IndexOf("ECD") >= 0)
            {
                foreach (DataGridViewRow row in gridRpt.Rows)
                {
                    TAxGridExCheckBoxCell cell = row.Cells[colCheck.Name] as TAxGridExCheckBoxCell;
                    if (cell != null &&
                        cell.Tag != null &&
                        (cell.Tag.Equals(eRpt.SPALMK)))
                    {
                        if (eRpt.Status.Equals("1"))
                        {
                            cell.Check = CheckFlagEx.CheckReady;
                        }
                        else
                        {
                            cell.Check = CheckFlagEx.CheckDisable;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Decides whether cell (RowIndex, ColumnIndex) allows an order action. Deal mode, negative
        /// indices and columns above 3 always give false. The flags default to "0", so markets
        /// other than LocalStock and Future, or a failed cast, also give false.
        /// </summary>
        private bool IsModifiableRec(int RowIndex, int ColumnIndex)
        {
            if (mode.HasFlag(RptMode.Deal))
            {
                return false;
            }

            if (RowIndex >= 0 && ColumnIndex >= 0 && ColumnIndex <= 3)
            {
                RptRec rec = gridRpt.Rows[RowIndex].Tag as RptRec;
                if (rec == null)
                {
                    return false;
                }

                string dFlg = "0";
                string mFlg = "0";
                string prFlg = "0";
                if (rec.Mkt == SymbMarket.LocalStock)
                {
                    SRptRec srec = rec as SRptRec;
                    if (srec != null)
                    {
                        dFlg = srec.d_flag;
                        mFlg = srec.m_flag;
                        prFlg = srec.p_flag;
                    }
                }
                else if (rec.Mkt == SymbMarket.Future)
                {
                    FRptRec frec = rec as FRptRec;
                    if (frec != null)
                    {
                        dFlg = frec.d_flag;
                        mFlg = frec.m_flag;
                        prFlg = frec.p_flag;
                    }
                }

                // Columns 0 and 1 need only d_flag, column 2 also needs m_flag, and column 3 also
                // needs p_flag. With d=1, m=0 and p=1, columns 0, 1 and 3 return true and column 2
                // returns false.
                if (ColumnIndex == 0 ||
                    ColumnIndex == 1)
                {
                    return dFlg.Equals("1");
                }
                else if (ColumnIndex == 2)
                {
                    return (dFlg.Equals("1") &&
                            mFlg.Equals("1"));
                }
                else if (ColumnIndex == 3)
                {
                    return (dFlg.Equals("1") &&
                            prFlg.Equals("1"));
                }
            }
            return false;
        }

        /// <summary>
        /// Collects every CheckX row into one mixed delete batch and sends it in a single SendOrder
        /// call. LocalStock and Future rows are added. Rows of any other market or without an
        /// RptRec Tag are left out.
        /// </summary>
        private void DelAllOrder()
        {
            if (AxOrdMgmt != null)
            {
                // Passing the delete function string lets the stock SetOrderRec send the remaining
                // working quantity instead of the original quantity.
                string func = StringEnum.GetStringValue(OrdFunc.Delete);
                MixOrdReq reqList = new MixOrdReq
                {
                    mpid = GetNameDLL(0),
                };

                foreach (DataGridViewRow row in gridRpt.Rows)
                {
                    TAxGridExCheckBoxCell cell = row.Cells[colCheck.Name] as TAxGridExCheckBoxCell;
                    if (cell != null &&
                        cell.Check == CheckFlagEx.CheckX)
                    {
                        RptRec rec = row.Tag as RptRec;
                        if (rec != null)
                        {
                            if (rec.Mkt == SymbMarket.LocalStock)
                            {
                                SetOrderRec(func, rec as SRptRec, reqList.NewStockRec());
                            }
                            else if (rec.Mkt == SymbMarket.Future)
                            {
                                SetOrderRec(func, rec as FRptRec, reqList.NewFutureRec());
                            }
                        }
                    }
                }

                AxOrdMgmt.SendOrder(reqList, GetMainScreen().AxisMainWindow, 50, true);
            }
        }

        /// <summary>
        /// Copies a stock report record into a stock order request for the given function, and does
        /// nothing if either argument is null.
        /// </summary>
        private void SetOrderRec(string func, SRptRec src, SOrdReqRec orec)
        {
            if (src == null || orec == null)
            {
                return;
            }

            // 下單機構
            string[] account = src.account.Split('-');
            string bkrc = string.Empty;
            string acno = string.Empty;
            if (account.Count() >= 2)
            {
                bkrc = account[0];
                acno = account[1];
            }

            orec.func = func;
            // Only an order market of exactly "E" maps to Emerging; every other value is sent as
            // LocalStock.
            orec.omkt = src.omkt.Equals("E") ?
                                        StringEnum.GetStringValue(OrdMarket.Emerging) :
                                        StringEnum.GetStringValue(OrdMarket.LocalStock);
            orec.mktt = src.mktt;
            orec.bhno = bkrc;
            orec.acno = acno;
            orec.osrc = src.o_src;
            orec.oseq = src.seq_no;
            orec.odno = src.order_no;
            orec.buys = src.buys;
            orec.symb = src.symb;
            // o_prck is tested before o_prct, so o_prck "5" with o_prct "1" still gives Five.
            // Reference is chosen only when o_prck is none of "9", "5" or "1".
            orec.prcf = src.o_prck.Equals("9") ? StringEnum.GetStringValue(OrdPrcf.Triple) :
                        src.o_prck.Equals("5") ? StringEnum.GetStringValue(OrdPrcf.Five) :
                        src.o_prck.Equals("1") ? StringEnum.GetStringValue(OrdPrcf.Unit) :
                        src.o_prct.Equals("1") ? StringEnum.GetStringValue(OrdPrcf.Reference) :
                                                StringEnum.GetStringValue(OrdPrcf.Order);
            orec.oprc = src.o_prc;
            // A delete sends the remaining working quantity, while any other function sends the
            // original order quantity.
            if (func.Equals(StringEnum.GetStringValue(OrdFunc.Delete)))
            {
                orec.oqty = src.work_qty;
            }
            else
            {
                orec.oqty = src.o_qty;
            }
            orec.oknd = src.o_kind;
            // When daytrd equals the BeforeHours code, that code replaces o_type.
            orec.otyp = src.daytrd.Equals(StringEnum.GetStringValue(StkOrdType.BeforeHours)) ? StringEnum.GetStringValue(StkOrdType.BeforeHours) : src.o_type;
            // ordcond "3" maps to IOC, "4" to FOK, and anything else to Normal.
            orec.cond = src.ordcond.Equals("3") ? StringEnum.GetStringValue(OrdCond.IOC) :
                        src.ordcond.Equals("4") ? StringEnum.GetStringValue(OrdCond.FOK) :
                                                                StringEnum.GetStringValue(OrdCond.Normal);
        }

        /// <summary>
        /// Futures version of the copy. omkt passes through unchanged, the combination flag cmbf is
        /// copied, and the quantity is always o_qty whatever the function.
        /// </summary>
        private void SetOrderRec(string func, FRptRec src, FOrdReqRec orec)
        {
            if (src == null || orec == null)
            {
                return;
            }

            // 下單機構
            string[] account = src.account.Split('-');
            string brno = string.Empty;
            string accn = string.Empty;
            if (account.Count() >= 2)
            {
                brno = account[0];
                accn = account[1];
            }

            orec.func = func;
            orec.omkt = src.omkt;
            orec.mktt = src.mktt;
            orec.cmbf = src.cmbf;
            orec.brno = brno;
            orec.accn = accn;
            orec.osrc = src.o_src;
            orec.oseq = src.seq_no;
            orec.odno = src.order_no;
            orec.buys = src.buys;
            orec.symb = src.symb;
            orec.oprc = src.o_prc;
            orec.oqty = src.o_qty;
            orec.oknd = src.o_kind;
            orec.otyp = src.o_type;
            // The condition is found by substring search in s_kind, with IOC tested before FOK, so
            // a value containing both gives IOC.
            orec.cond = src.s_kind.IndexOf("IOC") >= 0 ?
                        StringEnum.GetStringValue(OrdCond.IOC) : src.s_kind.IndexOf("FOK") >= 0 ?
                        StringEnum.GetStringValue(OrdCond.FOK) : StringEnum.GetStringValue(OrdCond.Normal);
        }

        /// <summary>
        /// Deletes a single row's order, but only when the row index is in range and the cancel
        /// cell's Tag is the string "1". The request is built the same way as in DelAllOrder, with
        /// one record.
        /// </summary>
        private void DelOrder(int RowIndex)
        {
            if (AxOrdMgmt == null || RowIndex < 0 || RowIndex >= gridRpt.RowCount)
            {
                return;
            }

            DataGridViewRow row = gridRpt.Rows[RowIndex];
            if (row == null)
            {
                return;
            }

            DataGridViewCell cell = row.Cells[colCancel.Name];
            if (cell == null)
            {
                return;
            }

            string state = cell.Tag as string;
            if (state == null || !state.Equals("1"))
            {
                return;
            }

            string func = StringEnum.GetStringValue(OrdFunc.Delete);
            MixOrdReq reqList = new MixOrdReq
            {
                mpid = GetNameDLL(0),
            };

            RptRec rec = row.Tag as RptRec;
            if (rec != null)
            {
                if (rec.Mkt == SymbMarket.LocalStock)
                {
                    SetOrderRec(func, rec as SRptRec, reqList.NewStockRec());
                }
                else if (rec.Mkt == SymbMarket.Future)
                {
                    SetOrderRec(func, rec as FRptRec, reqList.NewFutureRec());
                }
            }

            AxOrdMgmt.SendOrder(reqList, GetMainScreen().AxisMainWindow, 50, true);
        }

        /// <summary>
        /// Opens the quantity-change flow for a row whose change-quantity cell Tag is "1". Any
        /// market other than LocalStock is routed to ChangeFutureQty, with the record cast to
        /// FRptRec.
        /// </summary>
        private void ChangeQty(int RowIndex)
        {
            if (AxOrdMgmt == null || RowIndex < 0 || RowIndex >= gridRpt.RowCount)
            {
                return;
            }

            DataGridViewRow row = gridRpt.Rows[RowIndex];
            if (row == null)
            {
                return;
            }

            RptRec rec = row.Tag as RptRec;
            if (rec == null)
            {
                return;
            }

            DataGridViewCell cell = row.Cells[colChgQty.Name];
            if (cell != null)
            {
                string state = cell.Tag as string;
                if (state != null && state.Equals("1"))
                {
                    if (rec.Mkt == SymbMarket.LocalStock)
                    {
                        ChangeStockQty(rec as SRptRec, row.Cells[colAcc.Name].Value as string);
                    }
                    else
                    {
                        ChangeFutureQty(rec as FRptRec, row.Cells[colAcc.Name].Value as string);
                    }
                }
            }
        }

        /// <summary>
        /// Shows the quantity dialog for a stock order and sends one stock request when the user
        /// confirms. A dialog value of zero or less deletes the whole order. Otherwise the order is
        /// changed, and the quantity sent is work_qty minus the dialog value times the shares per
        /// unit.
        /// </summary>
        private void ChangeStockQty(SRptRec srec, string acno)
        {
            SymbMarket marO = srec.omkt.Equals(StringEnum.GetStringValue(OrdMarket.Emerging)) ? SymbMarket.LocalStockEmerging : SymbMarket.LocalStock;
            MktExtAttribute attribO = srec.o_kind.Equals(StringEnum.GetStringValue(StkOrdKind.Odd)) ? MktExtAttribute.Odd :
                                      srec.o_kind.Equals(StringEnum.GetStringValue(StkOrdKind.Fixed)) ? MktExtAttribute.Fixed : MktExtAttribute.NotApplicable;
            ChangeQty chqF = new ChangeQty();
            chqF.Initialize(this, marO, attribO);
            chqF.AddStock(srec, acno);
            if (chqF.ShowDialog(GetMainScreen().AxisMainWindow) == DialogResult.OK)
            {
                decimal cqty = chqF.GetQty;
                SOrdReq reqList = new SOrdReq();
                SOrdReqRec reqRec = reqList.NewReqRec();
                if (marO == SymbMarket.LocalStockEmerging)
                {
                    // Emerging-market orders are sent with their own transaction code.
                    reqList.txcode = "vohoaodr";
                }
                if (cqty <= 0m)
                {
                    // 下於0:全部刪單
                    reqList.module = PromptModule.QueueNo;
                    SetOrderRec(StringEnum.GetStringValue(OrdFunc.Delete), srec, reqRec);
                }
                else
                {
                    // 可刪單量
                    decimal oqty;       // 原下單量
                    try
                    {
                        // An unconvertible work_qty falls back to 0. The subtraction below can
                        // then go negative.
                        oqty = Convert.ToDecimal(srec.work_qty);
                    }
                    catch
                    {
                        oqty = 0m;
                    }
                    // 每單位轉換股數
                    decimal mul;
                    // Odd-lot and fixed-price orders count in single shares. Other orders use
                    // tradeunit, falling back to 1000 when it is zero or unconvertible.
                    if (attribO == MktExtAttribute.Odd ||
                        attribO == MktExtAttribute.Fixed)
                    {
                        mul = 1m;
                    }
                    else
                    {
                        try
                        {
                            mul = Convert.ToDecimal(srec.tradeunit);
                            if (mul == 0m)
                                mul = 1000m;
                        }
                        catch
                        {
                            mul = 1000m;
                        }
                    }

                    SetOrderRec(StringEnum.GetStringValue(OrdFunc.Change), srec, reqRec);
                    // This overwrites the o_qty that SetOrderRec put in for a change. For example,
                    // with work_qty 5000, tradeunit 1000 and a dialog value of 2, the request
                    // carries 5000 - 2000 = 3000.
                    reqRec.oqty = (oqty - (cqty * mul)).ToString();
                }
                reqList.head.mpid = GetNameDLL(0);
                AxOrdMgmt.StockSendOrder(reqList, GetMainScreen().AxisMainWindow, 50, true);
            }
            // The dialog is released and disposed on both OK and cancel.
            chqF.AxReleaseComponent(this);
            chqF.Dispose();
        }

        /// <summary>
        /// Futures and options version of the quantity change. omkt "F" opens the dialog for Future
        /// and anything else for Option, and cmbf "2" selects the matching spread attribute. No
        /// unit multiplier is applied, so work_qty 10 with a dialog value of 3 sends 7.
        /// </summary>
        private void ChangeFutureQty(FRptRec frec, string acno)
        {
            ChangeQty chqF = new ChangeQty();
            if (frec.omkt.Equals("F"))
            {
                chqF.Initialize(this, SymbMarket.Future, frec.cmbf.Equals("2") ? MktExtAttribute.TSpread : MktExtAttribute.NotApplicable);
            }
            else
            {
                chqF.Initialize(this, SymbMarket.Option, frec.cmbf.Equals("2") ? MktExtAttribute.OSpread : MktExtAttribute.NotApplicable);
            }
            chqF.AddFuture(frec, acno);
            if (chqF.ShowDialog(GetMainScreen().AxisMainWindow) == DialogResult.OK)
            {
                decimal cqty = chqF.GetQty;
                FOrdReq reqList = new FOrdReq();
                FOrdReqRec reqRec = reqList.NewReqRec();
                if (cqty <= 0m)
                {
                    // 下於0:全部刪單
                    reqList.module = PromptModule.QueueNo;
                    SetOrderRec(StringEnum.GetStringValue(OrdFunc.Delete), frec, reqRec);
                }
                else
                {       
                    // 可刪單量
                    decimal oqty;       // 原下單量
                    try
                    {
                        oqty = Convert.ToDecimal(frec.work_qty);
                    }
                    catch
                    {
                        oqty = 0m;
                    }
                    SetOrderRec(StringEnum.GetStringValue(OrdFunc.Change), frec, reqRec);
                    reqRec.oqty = (oqty - cqty).ToString();
                }
                reqList.head.mpid = GetNameDLL(0);
                AxOrdMgmt.FutureSendOrder(reqList, GetMainScreen().AxisMainWindow, 50, true);
            }
            chqF.AxReleaseComponent(this);
            chqF.Dispose();
        }

        /// <summary>
        /// Opens the price-change flow for a row whose change-price cell Tag is "1", with
        /// non-LocalStock rows routed to ChangeFuturePrice.
        /// </summary>
        private void ChangePrice(int RowIndex)
        {
            if (AxOrdMgmt == null || RowIndex < 0 || RowIndex >= gridRpt.RowCount)
            {
                return;
            }

            DataGridViewRow row = gridRpt.Rows[RowIndex];
            if (row == null)
            {
                return;
            }

            RptRec rec = row.Tag as RptRec;
            if (rec == null)
            {
                return;
            }

            DataGridViewCell cell = row.Cells[colChgPrc.Name];
            if (cell != null)
            {
                string state = cell.Tag as string;
                if (state != null && state.Equals("1"))
                {
                    if (rec.Mkt == SymbMarket.LocalStock)
                    {
                        ChangeStockPrice(rec as SRptRec, row.Cells[colAcc.Name].Value as string);
                    }
                    else
                    {
                        ChangeFuturePrice(rec as FRptRec, row.Cells[colAcc.Name].Value as string);
                    }
                }
            }
        }

        /// <summary>
        /// Picks the price-change function. Unless the setting read by Pop is exactly "Y", it
        /// always returns ModifyPrice, and "Y".Equals also covers a null setting. With "Y", an
        /// original o_prct of "1" or a new MKT flag gives ModifyPriceToMarket.
        /// </summary>
        private OrdFunc ModifyPriceLimit(SRptRec srec, TPriceFlag pflg)
        {
            if (!"Y".Equals(Pop("TS054000-ModifyPriceLimitToMarket")))
            {
                return OrdFunc.ModifyPrice;
            }

            if (srec.o_prct == "1")
            {
                return OrdFunc.ModifyPriceToMarket;
            }

            if (pflg == TPriceFlag.MKT)
            {
                return OrdFunc.ModifyPriceToMarket;
            }

            return OrdFunc.ModifyPrice;
        }

        /// <summary>
        /// Shows the price dialog for a stock order and, on OK, sends a single stock request.
        /// SetOrderRec fills the base fields first; its price flag and price are then replaced with
        /// the dialog's choice.
        /// </summary>
        private void ChangeStockPrice(SRptRec srec, string acno)
        {
            SymbMarket marO = srec.omkt.Equals(StringEnum.GetStringValue(OrdMarket.Emerging)) ? SymbMarket.LocalStockEmerging : SymbMarket.LocalStock;
            ChangePrice chpQ = new ChangePrice();
            chpQ.Initialize(this, marO);
            chpQ.AddStock(srec, acno);
            if (chpQ.ShowDialog(GetMainScreen().AxisMainWindow) == DialogResult.OK)
            {
                SOrdReq reqList = new SOrdReq();
                if (reqList != null)
                {
                    SOrdReqRec reqRec = reqList.NewReqRec();
                    if (reqRec != null)
                    {
                        if (marO == SymbMarket.LocalStockEmerging)
                        {
                            reqList.txcode = "vohoaodr";
                        }
                        TPriceFlag pflg;
                        decimal pric;
                        pflg = chpQ.GetPrice(out pric);
                        OrdFunc func = ModifyPriceLimit(srec, pflg);
                        SetOrderRec(StringEnum.GetStringValue(func), srec, reqRec);
                        // This maps the dialog flag back to an order price flag: LMTTriple to
                        // Triple, MKP to Unit, MKT to Reference, LMTFIVE to Five, and anything
                        // else to Order.
                        reqRec.prcf = pflg == TPriceFlag.LMTTriple ? StringEnum.GetStringValue(OrdPrcf.Triple) :
                                       pflg == TPriceFlag.MKP ? StringEnum.GetStringValue(OrdPrcf.Unit) :
                                       pflg == TPriceFlag.MKT ? StringEnum.GetStringValue(OrdPrcf.Reference) :
                                       pflg == TPriceFlag.LMTFIVE ? StringEnum.GetStringValue(OrdPrcf.Five) :
                                        StringEnum.GetStringValue(OrdPrcf.Order);
                        reqRec.oprc = pric.ToString();
                        reqList.head.mpid = GetNameDLL(0);
                        AxOrdMgmt.StockSendOrder(reqList, GetMainScreen().AxisMainWindow, 50, true);
                    }
                }
            }
            chpQ.AxReleaseComponent(this);
            chpQ.Dispose();
        }
        #endregion
    }
}
