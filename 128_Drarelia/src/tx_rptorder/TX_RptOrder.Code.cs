/*
 * Filters incoming order notices and turns the ones that pass into report grid rows, and supplies
 * the painting and color helpers those rows use. NoticeUpdate reads a key/value notice while
 * holding _critical_locked. It maps the market code and account to a market through the selected
 * account combo. It then looks up the stored record and checks state, kind, symbol and time before
 * handing the record key to one of four row-refresh routines, chosen by mode flags and the notice
 * flag. The RecToRow methods copy a record into cells by column name, keep the record in row.Tag,
 * and set row colors. The palette methods build colors, pens and brushes on first request and
 * cache them per HTSColorIndex in AxColor, AxPen and AxBrush.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using RalvoTia;
using TorneNex;

namespace TX_RptOrder
{
    public partial class TX_RptOrder : TAxForm
    {
        #region Notice Event Update function

        /// <summary>
        /// Entry point for one notice: a run of early returns drops it at the first failed check,
        /// so only notices that pass every gate reach a refresh routine.
        /// </summary>
        void NoticeUpdate(Dictionary<string, string> notice)
        {
            // The whole filter-and-dispatch runs inside _critical_locked, so notices are handled
            // one at a time with respect to any other code that takes the same lock.
            lock (_critical_locked)
            { 
                // Notices that arrive before RptMgmt.IsReady is true are dropped, not queued.
                if (!RptMgmt.IsReady) return;
                
                // A missing key ends processing silently; the "990" value must begin with "RPT",
                // compared case-sensitively.
                if (!notice.TryGetValue("990", out var code)) return;
                if (!code.StartsWith("RPT")) return;

                // INFO! 자신이 보낸 메시지는 처리하지 않음.
                if (!notice.TryGetValue("991", out var pswd)) return;
                // Only an exact "#" in key "991" lets the notice through.
                if (!pswd.Equals("#")) return;

                // INFO! 주문서버 OR 계좌잔고서버 OR 외부에서 주문이 들어왔다는 알림
                // INFO! 단일종목/일괄무역으로 들어온 주문/체결 모두 여기로 들어옴.
                if (!notice.TryGetValue("904", out var account)) return;
                // All four keys must be present: account, market code, action flag and the record
                // key later used to fetch the stored record.
                if (!notice.TryGetValue("905", out var mktgubn)) return;
                if (!notice.TryGetValue("900", out var ai_flag)) return;
                if (!notice.TryGetValue("901", out var rec_key)) return;

                // NONE means the market code or account does not fit the current mode and combo
                // selection, so nothing in the grid changes.
                SymbMarket market = IsAccMatch(mktgubn, account);
                if (market == SymbMarket.NONE) return;

                // Future
                if (market == SymbMarket.FUTURE)
                {
                    // FutOnly is tested before OptOnly, so if both flags were set only the FutOnly
                    // rule applies. Example: mktgubn "O" under FutOnly returns here.
                    if (mode.HasFlag(RptMode.FutOnly))
                    {
                        if (!mktgubn.Equals("F") && !mktgubn.Equals("5")) return;
                    }
                    else if (mode.HasFlag(RptMode.OptOnly))
                    {
                        if (!mktgubn.Equals("O") && !mktgubn.Equals("6")) return;
                    }
                }

                if (!ai_flag.Equals("1") && !ai_flag.Equals("2") && !ai_flag.Equals("3") && !ai_flag.Equals("4") && !ai_flag.Equals("5")) return;   // INFO! 주문 & 정정 & 체결 & 체결정정 & 체결확인
                // Under Deal mode, flags "1" to "3" are rejected here, so only "4" and "5" reach
                // the dispatch below.
                if (mode.HasFlag(RptMode.Deal) && !ai_flag.Equals("4") && !ai_flag.Equals("5")) return; // 체결 내역리스트 전용 폼은 '4-체결,5-체결확인'만 표시합니다.

                // These defaults stay in force when the record lookup returns null or a different
                // type. The filters below then see empty strings and zeros, for example tscode 0
                // and deal_qty 0.
                string symbol = string.Empty;
                string m_flag = string.Empty;
                string mktt = string.Empty;
                string o_kind = string.Empty;
                string cmbf = string.Empty;
                decimal work_qty = 0;
                decimal kill_qty = 0;
                decimal deal_qty = 0;
                decimal tscode = 0;
                decimal r_time = 0;

                if (market == SymbMarket.SOCK)
                {
                    // The "as" cast yields null when the stored record is not an SRptRec, and in
                    // that case the defaults above are kept.
                    SRptRec orec = AxRptNotice.GetRpt(market, account, rec_key) as SRptRec;
                    if (orec != null)
                    {
                        symbol = orec.symb;
                        m_flag = orec.d_flag;
                        mktt = orec.mktt;
                        work_qty = StringToDecimal(orec.work_qty);
                        kill_qty = StringToDecimal(orec.kill_qty);
                        deal_qty = StringToDecimal(orec.deal_qty);
                        tscode = StringToDecimal(orec.ts_code);
                        // o_kind and r_time are filled only for stock records. For future records
                        // they stay empty and 0, and cmbf is filled only for future records.
                        o_kind = orec.o_kind;
                        r_time = StringToDecimal(orec.o_time);
                    }
                }
                else if (market == SymbMarket.FUTURE)
                {
                    FRptRec frec = AxRptNotice.GetRpt(market, account, rec_key) as FRptRec;
                    if (frec != null)
                    {
                        symbol = frec.symb;
                        m_flag = frec.d_flag;
                        mktt = frec.mktt;
                        work_qty = StringToDecimal(frec.work_qty);
                        kill_qty = StringToDecimal(frec.kill_qty);
                        deal_qty = StringToDecimal(frec.deal_qty);
                        tscode = StringToDecimal(frec.ts_code);
                        cmbf = frec.cmbf;
                    }
                }

                // The state chosen in the combo comes back through ostate and is reused by the
                // dispatch below to pick the modifiable path.
                RptState ostate;
                // The checks run in order: state, kind, symbol, time. The first one that fails
                // ends processing.
                if (!IsStateMatch(mktt, work_qty, kill_qty, deal_qty, tscode, out ostate)) return;
                if (!IsKindMatch(market, mktgubn, o_kind, cmbf)) return;
                if (!IsFilterMatch(symbol)) return;
                if (!IsTimeMatch(market, r_time)) return;

                #region Notice -> RptRow(UI Refresh) function
                // 체결 내역 리스트
                if (mode.HasFlag(RptMode.Deal) && ai_flag.Equals("5"))
                {
                    // Dispatch order matters: the two Deal cases are tested before the modifiable
                    // one, so a Deal-mode form never reaches NoticeToModifiableRpt. The "5" path
                    // receives no account.
                    NoticeToDealRptEX(market, rec_key);
                }
                else if (mode.HasFlag(RptMode.Deal) && ai_flag.Equals("4"))
                {
                    NoticeToDealRpt(market, account, rec_key);
                }
                // INFO! 미체결/잔고/미결제 전종목 일괄정정/취소 -
                else if (mode.HasFlag(RptMode.Modifiable) || ostate == RptState.MODIFIABLE)
                {
                    // Taken when the form is in Modifiable mode or the combo state is MODIFIABLE.
                    // The m_flag passed here holds the record's d_flag, or is empty if the lookup
                    // failed.
                    NoticeToModifiableRpt(market, account, rec_key, m_flag);
                }
                // INFO! 일반 내역(전체/미체결/체결/정정/취소/잔고/미결제)
                else
                {
                    NoticeToRpt(market, account, rec_key);
                }
                #endregion
            }
        }
        /// <summary>
        /// Returns the market only when the code fits the first mode flag found, in the order
        /// Stock, Future, ALLNarrow, ALL. Stock, Future and ALL also require the selected account
        /// code to be "*-" or equal to acno. ALLNarrow compares no account; it checks the combo
        /// code against "A", "S" or "F".
        /// </summary>
        private SymbMarket IsAccMatch(string mkt, string acno)
        {
            // ALLNarrow reads comboAccEx and every other mode reads comboAcc; if nothing is
            // selected, every notice maps to NONE.
            TAxComboItem item = mode.HasFlag(RptMode.ALLNarrow) ? comboAccEx.SelectedItem as TAxComboItem : comboAcc.SelectedItem as TAxComboItem;
            if (item == null) return SymbMarket.NONE;

            if (mode.HasFlag(RptMode.Stock))
            {
                // Example: mode Stock, mkt "C", selected code "*-" gives SOCK for any account; mkt
                // "F" in the same mode gives NONE.
                if ((mkt.Equals("T") || mkt.Equals("C") || mkt.Equals("E")) && (item.code.Equals("*-") || item.code.Equals(acno)))
                {
                    return SymbMarket.SOCK;
                }
            }
            else if (mode.HasFlag(RptMode.Future))
            {
                if ((mkt.Equals("F") || mkt.Equals("O") || mkt.Equals("5") || mkt.Equals("6")) && (item.code.Equals("*-") || item.code.Equals(acno)))
                {
                    return SymbMarket.FUTURE;
                }
            }
            else if (mode.HasFlag(RptMode.ALLNarrow))
            {
                // In ALLNarrow, "A" admits both markets, "S" admits only T/C/E codes and "F"
                // admits only F/O/5/6 codes. Example: code "S" with mkt "6" falls through to NONE.
                if ((mkt.Equals("T") || mkt.Equals("C") || mkt.Equals("E")) &&
                   (item.code.Equals("A") || item.code.Equals("S")))
                {
                    return SymbMarket.SOCK;
                }
                else if ((mkt.Equals("F") || mkt.Equals("O") || mkt.Equals("5") || mkt.Equals("6")) &&
                        (item.code.Equals("A") || item.code.Equals("F")))
                {
                    return SymbMarket.FUTURE;
                }
            }
            else if (mode.HasFlag(RptMode.ALL))
            {
                // ALL accepts either market family, but still only for "*-" or the matching
                // account.
                if (mkt.Equals("T") || mkt.Equals("C") || mkt.Equals("E"))
                {
                    if (item.code.Equals("*-") || item.code.Equals(acno))
                    {
                        return SymbMarket.SOCK;
                    }
                }
                else if (mkt.Equals("F") || mkt.Equals("O") || mkt.Equals("5") || mkt.Equals("6"))
                {
                    if (item.code.Equals("*-") || item.code.Equals(acno))
                    {
                        return SymbMarket.FUTURE;
                    }
                }
            }
            // Also reached when none of the four mode flags is set.
            return SymbMarket.NONE;
        }
        /// <summary>
        /// Convert.ToDecimal returns 0 for null and throws on text it cannot parse. The catch turns
        /// any failure into defval, so "abc" or "" yields 0 here.
        /// </summary>
        private decimal StringToDecimal(string value, decimal defval = 0)
        {
            try
            {
                return Convert.ToDecimal(value);
            }
            catch { return defval; }
        }
        /// <summary>
        /// Deal mode skips the state filter entirely and reports ALL. Otherwise the combo code is
        /// parsed into a byte and cast to RptState. ALL and MODIFIABLE accept every record. A
        /// record with mktt "1" matches only BALANCE. Any other record needs deal_qty &gt; 0 for
        /// DONE, or tscode 5 for PENDING. KILLED needs kill_qty &gt; 0, work_qty 0 and tscode 7.
        /// Example: kill 10, work 0, tscode 7 matches KILLED, but the same values with work 3 do
        /// not. States not named here return false.
        /// </summary>
        private bool IsStateMatch(string mktt, decimal wqty, decimal kqty, decimal dqty, decimal tscode, out RptState ostate)
        {
            if (mode.HasFlag(RptMode.Deal))
            {
                ostate = RptState.ALL;
                return true;
            }

            TAxComboItem stateitem = comboState.SelectedItem as TAxComboItem;
            // With no selection the state falls back to the raw value 0.
            ostate = (RptState)(byte)(stateitem == null ? 0 : Convert.ToByte(stateitem.code));

            if (ostate == RptState.ALL || ostate == RptState.MODIFIABLE) return true;

            // An empty mktt, as left after a failed lookup, takes the else branch.
            if (mktt.Equals("1"))
            {
                return ostate == RptState.BALANCE;
            }
            else
            {
                if (ostate == RptState.DONE)
                    return dqty > 0;
                else if (ostate == RptState.KILLED)
                    return kqty > 0 && wqty == 0 && tscode == 7;
                else
                    return ostate == RptState.PENDING && tscode == 5;
            }
        }
        /// <summary>
        /// With no kind selected, the raw value 99 is cast to RptKind. The call is routed to the
        /// stock or future matcher; NONE returns false, though NoticeUpdate has already returned
        /// for NONE before reaching here.
        /// </summary>
        private bool IsKindMatch(SymbMarket market, string omkt, string oknd, string cmbf)
        {
            TAxComboItem kindItem = comboKind.SelectedItem as TAxComboItem;
            RptKind kind = (RptKind)(byte)(kindItem == null ? 99 : Convert.ToByte(kindItem.code));

            if (market == SymbMarket.SOCK)
            {
                return IsSKindMatch(kind, oknd);
            }
            else if (market == SymbMarket.FUTURE)
            {
                return IsFKindMatch(kind, omkt, cmbf);
            }
            return false;
        }
        /// <summary>
        /// ALL accepts any o_kind. NORMAL, COND and CONT each require one exact code ("0", "P" or
        /// "2"), and every other kind returns false. An empty o_kind therefore passes only ALL.
        /// </summary>
        private bool IsSKindMatch(RptKind kind, string o_kind)
        {
            if (kind == RptKind.ALL) return true;

            if (kind == RptKind.NORMAL)
            {
                return o_kind.Equals("0");
            }
            else if (kind == RptKind.COND)
            {
                return o_kind.Equals("P");
            }
            else if (kind == RptKind.CONT)
            {
                return o_kind.Equals("2");
            }
            return false;
        }
        #endregion
        #region Row refresh function
        /// <summary>
        /// Returns the record's seq_no, or an empty string when either argument is null and nothing
        /// is written. The record stays in row.Tag, where PaintBS and ChangeRowColor read it back.
        /// Numeric and date fields pass through CellFormatValue with that column's Attributes, and
        /// text fields are written as they are.
        /// </summary>
        string DealRptRecToRow(DataGridViewRow row, SDealRptRec rec)
        {
            if (row != null && rec != null)
            {
                row.Tag = rec;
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

                // INFO! 칼럼명이 바인딩되는게 아니라서 하나하나 엔트리를 직접 지정해줌.
                return rec.seq_no;
            }
            return string.Empty;
        }
        /// <summary>
        /// Same column layout and return value as the stock overload, filled from an FDealRptRec.
        /// </summary>
        string DealRptRecToRow(DataGridViewRow row, FDealRptRec rec)
        {
            if (row != null && rec != null)
            {
                row.Tag = rec;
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

                // INFO! 칼럼명이 바인딩되는게 아니라서 하나하나 엔트리를 직접 지정해줌.
                return rec.seq_no;
            }
            return string.Empty;
        }
        /// <summary>
        /// Fills the full report layout, including message, kill and work quantities, order date
        /// and time, and error text. It then sets the check and flag cells. The check box shows Y
        /// only when d_flag is "1".
        /// </summary>
        string RptRecToRow(DataGridViewRow row, SRptRec rec)
        {
            if (row != null && rec != null)
            {
                row.Tag = rec;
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
                // INFO! 칼럼명이 바인딩되는게 아니라서 하나하나 엔트리를 직접 지정해줌.
                try
                {
                    // Any exception in this block is swallowed. Examples are a missing column
                    // name, which makes Cells[...] throw, or a null d_flag. Any flag cells not yet
                    // set stay unchanged, and the row color step still runs.
                    TAxGridExCheckBoxCell check = row.Cells[colCheck.Name] as TAxGridExCheckBoxCell;
                    if (check != null) check.Check = rec.d_flag.Equals("1") ? CheckFlagEx.Y : CheckFlagEx.N;

                    // Each flag cell keeps its flag string in Tag and an empty image as Value. The
                    // text is stored in Tag, not shown as the cell value; PaintModifiableFlag
                    // draws only for the value "1".
                    row.Cells[colCancel.Name].Tag = rec.d_flag;
                    row.Cells[colCancel.Name].Value = EmptyImage;

                    row.Cells[colChgQty.Name].Tag = rec.m_flag;
                    row.Cells[colChgQty.Name].Value = EmptyImage;

                    row.Cells[colChgPrc.Name].Tag = rec.p_flag;
                    row.Cells[colChgPrc.Name].Value = EmptyImage;
                }
                catch { }
                ChangeRowColor(row, rec.d_flag, rec.buys);

                return rec.seq_no;
            }
            return string.Empty;
        }
        /// <summary>
        /// Mirrors the stock overload field for field, for FRptRec.
        /// </summary>
        string RptRecToRow(DataGridViewRow row, FRptRec rec)
        {
            if (row != null && rec != null)
            {
                row.Tag = rec;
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
                // INFO! 칼럼명이 바인딩되는게 아니라서 하나하나 엔트리를 직접 지정해줌.
                try
                {
                    TAxGridExCheckBoxCell check = row.Cells[colCheck.Name] as TAxGridExCheckBoxCell;
                    if (check != null) check.Check = rec.d_flag.Equals("1") ? CheckFlagEx.Y : CheckFlagEx.N;

                    row.Cells[colCancel.Name].Tag = rec.d_flag;
                    row.Cells[colCancel.Name].Value = EmptyImage;

                    row.Cells[colChgQty.Name].Tag = rec.m_flag;
                    row.Cells[colChgQty.Name].Value = EmptyImage;

                    row.Cells[colChgPrc.Name].Tag = rec.p_flag;
                    row.Cells[colChgPrc.Name].Value = EmptyImage;
                }
                catch { }
                ChangeRowColor(row, rec.d_flag, rec.buys);

                return rec.seq_no;
            }
            return string.Empty;
        }
        #endregion
        #region Misc function
        /// <summary>
        /// Searches comboAcc linearly and returns the name of the first item whose code equals
        /// acno. If nothing matches, the raw number comes back, and comboAccEx is never searched.
        /// </summary>
        string AccToName(string acno)
        {
            // INFO! 계좌번호 표시된 Symbol Report는 계좌연결 데이터를 표시하지 않음.
            if (mode.HasFlag(RptMode.EagleEye)) return acno;

            foreach (TAxComboItem item in comboAcc.Items)
            {
                if (item.code.Equals(acno))
                {
                    return item.name;
                }
            }
            return acno;
        }
        /// <summary>
        /// A null cell or null value leaves the cell untouched. The value is written only when it
        /// differs, so unchanged cells are not reassigned on every notice. A cell holding a
        /// non-string value never equals the string and is always overwritten.
        /// </summary>
        void CellUpdate(DataGridViewCell cell, string value)
        {
            if (cell != null)
            {
                if (value == null) return;

                if (!value.Equals(cell.Value)) cell.Value = value;
            }
        }
        /// <summary>
        /// The two color keys are only out parameters for MakeColorValue and are discarded. The
        /// caller gets back whatever text MakeColorValue leaves in value.
        /// </summary>
        string CellFormatValue(HTSAttribute style, string value)
        {
            // INFO! 텍스트를 폼에서 셋팅하기 보다는 ColorKey만 넘기고 Format은 서버에서 처리하기 때문에 확장 속성으로 처리함.
            HTSColorIndex forecolorkey = HTSColorIndex.MaxValue;
            HTSColorIndex backcolorkey = HTSColorIndex.MaxValue;
            TAxUtility.MakeColorValue(style, ref backcolorkey, ref forecolorkey, ref value);

            return value;
        }
        /// <summary>
        /// Reads the record from row.Tag and forwards its d_flag and buys to the three-argument
        /// overload. Deal rows, null rows and rows with no record keep their current colors.
        /// </summary>
        void ChangeRowColor(DataGridViewRow row)
        {
            if (mode.HasFlag(RptMode.Deal)) return;

            if (row == null) return;
            RptRec rec = row.Tag as RptRec;
            if (rec == null) return;

            if (rec.Mkt == SymbMarket.SOCK)
            {
                SRptRec srec = rec as SRptRec;
                if (srec != null) ChangeRowColor(row, srec.d_flag, srec.buys);
            }
            else if (rec.Mkt == SymbMarket.FUTURE)
            {
                FRptRec frec = rec as FRptRec;
                if (frec != null) ChangeRowColor(row, frec.d_flag, frec.buys);
            }
        }
        /// <summary>
        /// When d_flag is "1", "B" gets the BUY color and any other value, empty included, gets
        /// SELL. The selection fore color is set to the same value so the color stays visible on a
        /// selected row. Any other d_flag resets both to Color.Empty, so the grid's inherited style
        /// applies again.
        /// </summary>
        void ChangeRowColor(DataGridViewRow row, string dflg, string bs)
        {
            if (row != null)
            {
                // 정정&취소건 칼라 표시
                if (dflg.Equals("1"))
                {
                    row.DefaultCellStyle.ForeColor = bs.Equals("B") ? GetPaletteColor(HTSColorIndex.BUY) : GetPaletteColor(HTSColorIndex.SELL);
                    row.DefaultCellStyle.SelectionForeColor = row.DefaultCellStyle.ForeColor;
                }
                else
                {
                    row.DefaultCellStyle.ForeColor = Color.Empty;
                    row.DefaultCellStyle.SelectionForeColor = Color.Empty;
                }
            }
        }
        /// <summary>
        /// Returns false and draws nothing unless value is exactly "1". The bound is a value-type
        /// copy, so shrinking it does not touch the caller's rectangle. Example: (0,0,100,20)
        /// becomes a box at (2,2,94,15), and the text is centred one pixel lower in the colCheck
        /// font.
        /// </summary>
        bool PaintModifiableFlag(Graphics g, Rectangle bound, string value, string text, HTSColorIndex colorkey)
        {
            if (string.IsNullOrEmpty(value) || !value.Equals("1")) return false;

            bound.X += 2;
            bound.Y += 2;
            bound.Width -= 6;
            bound.Height -= 5;
            g.DrawRectangle(GetPalettePen(colorkey), bound);
            bound.Y += 1; // 폰트 내용 displace

            StringFormat format = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            g.DrawString(text, colCheck.DefaultCellStyle.Font, GetPaletteBrush(colorkey), bound, format);
            format.Dispose();
            return true;
        }
        /// <summary>
        /// The record is read from the grid row's Tag. Deal mode casts it as a deal record, and
        /// other modes cast it as a report record, chosen by its Mkt. An empty or missing buys
        /// returns false so nothing is drawn. "B" is drawn with the BUY brush, and anything else
        /// with SELL.
        /// </summary>
        bool PaintBS(Graphics g, Rectangle bound, Font font, int RowIndex, string value)
        {
            string buys = string.Empty;
            RptRec rec = gridRpt.Rows[RowIndex].Tag as RptRec;
            if (rec != null)
            {
                if (mode.HasFlag(RptMode.Deal))
                {
                    buys = rec.Mkt == SymbMarket.SOCK ? (rec as SDealRptRec).buys : (rec as FDealRptRec).buys;
                }
                else
                {
                    buys = rec.Mkt == SymbMarket.SOCK ? (rec as SRptRec).buys : (rec as FRptRec).buys;
                }
            }
            if (string.IsNullOrEmpty(buys)) return false;

            StringFormat format = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            g.DrawString(value, font, buys.Equals("B") ? GetPaletteBrush(HTSColorIndex.BUY) : GetPaletteBrush(HTSColorIndex.SELL), bound, format);
            format.Dispose();
            return true;
        }
        #endregion
        #region Color Palette function

        /// <summary>
        /// A negative factor darkens by scaling each channel by (1 + factor). For example, R 200
        /// with -0.15 gives 170. A positive factor moves each channel toward 255: R 100 with 0.5
        /// gives 177.5, which becomes 177 when cast. Results are clamped to 0..255, a factor below
        /// -1 clamps to black, and alpha is kept.
        /// </summary>
        Color ChangeColorLight(Color color, float correctionFactor)
        {
            float r = (float)color.R;
            float g = (float)color.G;
            float b = (float)color.B;

            if (correctionFactor < 0)
            {
                correctionFactor = 1f + correctionFactor;

                r *= correctionFactor;
                g *= correctionFactor;
                b *= correctionFactor;
            }
            else
            {
                r = (255f - r) * correctionFactor + r;
                g = (255f - g) * correctionFactor + g;
                b = (255f - b) * correctionFactor + b;
            }

            if (r < 0f) r = 0f;
            if (r > 255f) r = 255f;

            if (g < 0f) g = 0f;
            if (g > 255f) g = 255f;

            if (b < 0f) b = 0f;
            if (b > 255f) b = 255f;

            return Color.FromArgb(color.A, (int)r, (int)g, (int)b);
        }
        /// <summary>
        /// Fetches the color for the key's integer value and stores it in AxColor, overwriting any
        /// cached entry. This is the only place the cache is refreshed.
        /// </summary>
        Color SetPaletteColor(HTSColorIndex key)
        {
            _ = AxHwnd;
            var color = GetIndexColor((int)key);

            if (AxColor.ContainsKey(key))
                AxColor[key] = color;
            else
                AxColor.Add(key, color);
            return color;
        }
        /// <summary>
        /// Returns the cached color when there is one; GetIndexColor is consulted only on the first
        /// request for a key.
        /// </summary>
        Color GetPaletteColor(HTSColorIndex key)
        {
            Color result;
            if (AxColor.TryGetValue(key, out result))
                return result;
            return SetPaletteColor(key);
        }
        /// <summary>
        /// Pens are drawn 15 percent darker than the palette color. Any pen already cached for the
        /// key is disposed and replaced, so a caller still holding that old Pen must not use it
        /// afterwards.
        /// </summary>
        Pen SetPalettePen(HTSColorIndex key)
        {
            Pen pen = new Pen(ChangeColorLight(GetPaletteColor(key), -0.15f));

            if (AxPen.TryGetValue(key, out var curpen))
            {
                curpen.Dispose();
                AxPen[key] = pen;
            }
            else
            {
                AxPen.Add(key, pen);
            }
            return pen;
        }
        /// <summary>
        /// The cached pen is returned as is. It does not follow later changes to AxColor unless
        /// SetPalettePen is called again.
        /// </summary>
        Pen GetPalettePen(HTSColorIndex key)
        {
            Pen result;
            if (AxPen.TryGetValue(key, out result))
                return result;
            return SetPalettePen(key);
        }
        /// <summary>
        /// Like the pen, but with the undarkened palette color; the previous brush for the key is
        /// disposed before the new one replaces it.
        /// </summary>
        SolidBrush SetPaletteBrush(HTSColorIndex key)
        {
            SolidBrush brush = new SolidBrush(GetPaletteColor(key));

            if (AxBrush.TryGetValue(key, out var curbrush))
            {
                curbrush.Dispose();
                AxBrush[key] = brush;
            }
            else
            {
                AxBrush.Add(key, brush);
            }
            return brush;
        }
        /// <summary>
        /// Cached brushes are reused for every paint and not disposed here, so callers such as
        /// PaintBS must not dispose what they receive.
        /// </summary>
        SolidBrush GetPaletteBrush(HTSColorIndex key)
        {
            SolidBrush result;
            if (AxBrush.TryGetValue(key, out result))
                return result;
            return SetPaletteBrush(key);
        }
        #endregion
    }
}
