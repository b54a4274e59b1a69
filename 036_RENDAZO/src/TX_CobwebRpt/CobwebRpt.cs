/*
 * A strategy order-report panel that lists one account's orders for the synced symbol, limited to
 * orders tagged with known order keys, and cancels or re-prices those orders on engine notices.
 * Keys arrive through onMiscNotice and collect in OKeyMap. RptRefresh then rebuilds gridRpt from
 * the full report and indexes each row by sequence number in OSeqMap, while onProxyNotice adds or
 * redraws single rows as live report notices arrive. Each grid row keeps its report record in Tag,
 * and the delete, re-price and recolour paths read that record rather than the cells. Acc must be
 * set and a symbol synced before any report is requested or any notice is accepted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace Cobweb
{
    public partial class CobwebRpt : TorneNex.TAxForm
    {
        #region Members
        private IContainer components;
        private TAxGrid gridRpt;
        private TAxGridTextBoxColumn colOKey;
        private TAxGridTextBoxColumn colOdno;
        private TAxGridTextBoxColumn colSymName;
        private TAxGridTextBoxColumn colKind;
        private TAxGridTextBoxColumn colBS;
        private TAxGridTextBoxColumn colOPrc;
        private TAxGridTextBoxColumn colOQty;
        private TAxGridTextBoxColumn colDPrc;
        private TAxGridTextBoxColumn colDQty;
        private TAxGridTextBoxColumn colKQty;
        private TAxGridTextBoxColumn colWQty;
        private ContextMenuStrip menuRpt;
        private ToolStripMenuItem miFieldEditor;
        private ToolStripMenuItem miExcel;
        #endregion

        #region Variables
        /// <summary>
        /// Static lock, so it is shared by every instance of this form; notice handling in
        /// NoticeUpdate is serialized across all open panels, not just within one.
        /// </summary>
        private static readonly object _critical_locked = new object();

        /// <summary>
        /// Account filter. It stays empty until SSENGINE.CHANGE.ACCOUNT arrives, and while it is
        /// empty MakeReqParam returns null and NoticeUpdate ignores every notice. A message that is
        /// not a string sets it to null, which the same IsNullOrEmpty checks treat as empty.
        /// </summary>
        private string Acc = string.Empty;
        /// <summary>
        /// Set of accepted order keys (udertag values); key and value are the same string. It only
        /// grows through NewOrderKey and is emptied by ChangeSymbol.
        /// </summary>
        private readonly Dictionary<string, string> OKeyMap = new Dictionary<string, string>();
        /// <summary>
        /// Maps a report sequence number (seq_no) to its grid row so live notices can find the row
        /// to redraw. It is cleared whenever the rows are cleared so that its entries always match
        /// the rows on screen.
        /// </summary>
        private readonly Dictionary<string, DataGridViewRow> OSeqMap = new Dictionary<string, DataGridViewRow>();
        #endregion

        #region Constructor
        public CobwebRpt()
            : base()
        {
            InitializeComponent();
        }
        #endregion

        #region Event Function
        /// <summary>
        /// Adds newly announced order keys, skipping ones already known, then rebuilds the grid
        /// once per batch. A null or empty list does nothing, not even a refresh.
        /// </summary>
        private void NewOrderKey(List<string> okeys)
        {
            if (okeys != null && okeys.Count > 0)
            {
                foreach (string okey in okeys)
                {
                    if (!OKeyMap.ContainsKey(okey))
                    {
                        OKeyMap.Add(okey, okey);
                    }
                }
                RptRefresh();
            }
        }

        /// <summary>
        /// Full rebuild: it fetches every report record for the account and symbol, keeps only
        /// those whose key is in OKeyMap, and recreates the rows and the sequence index from
        /// scratch.
        /// </summary>
        private void RptRefresh()
        {
            // Nothing happens until the report source has the SP data flag and at least one key is
            // known. Keys received before that point appear only on a later refresh, for example
            // one triggered by COBWEB.STRATEGY.REFRESH.ORD.REPORT.
            if ((AxRptNotice != null) &&
                AxRptNotice.IsDataReady.HasFlag(RptDataFlag.SP) &&
                OKeyMap.Count > 0)
            {
                RptReqParam param = MakeReqParam();
                if (param != null)
                {
                    List<RptRec> allrec = AxRptNotice.GetRpt(param);
                    if (allrec != null)
                    {
                        // The index, the rows and the sort glyph are cleared before refilling, so
                        // rows appear in report order and OSeqMap holds only rows created in this
                        // pass.
                        OSeqMap.Clear();
                        gridRpt.DisposeRows();
                        gridRpt.EraseSortGlyphDirection();
                        foreach (RptRec r in allrec)
                        {
                            if (OKeyMap.ContainsKey(RptOrdKey(r)))
                            {
                                // Each new row is appended at the end (requested index = current
                                // RowCount). A negative result means no row was created, and the
                                // record is skipped.
                                int newrow = gridRpt.NewSpecRow(gridRpt.RowCount);
                                if (newrow >= 0)
                                {
                                    DataGridViewRow row = gridRpt.Rows[newrow];
                                    if (row != null)
                                    {
                                        // A record whose Mkt is future is rendered as FRptRec, and
                                        // any other market as SRptRec. The helper returns seq_no,
                                        // or empty when the cast gives null; in that case the row
                                        // stays but is neither tagged nor indexed.
                                        string seq = (r.Mkt == SymbMarket.OMKT_FUTURE) ? RptRecToRow(row.Index, r as FRptRec) : RptRecToRow(row.Index, r as SRptRec);
                                        if (!string.IsNullOrEmpty(seq))
                                        {
                                            //下單回報內容有異動時，需更新 row.Tag，避免舊的回報資料不見
                                            row.Tag = r;

                                            // When a sequence number repeats, the first row keeps
                                            // the index entry. Later rows are still shown, but
                                            // live notices update only the first one.
                                            if (!OSeqMap.ContainsKey(seq))
                                            {
                                                OSeqMap.Add(seq, row);
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        gridRpt.AutoFit();
                    }
                }
            }
        }

        /// <summary>
        /// Builds the report query from the synced market and symbol plus Acc, and returns null if
        /// either the symbol or the account is empty, which stops RptRefresh. Futures map to the
        /// future kind, options to the option kind, and every other market to the stock kind.
        /// </summary>
        private RptReqParam MakeReqParam()
        {
            if (string.IsNullOrEmpty(SymbSyncCode) || string.IsNullOrEmpty(Acc))
            {
                return null;
            }

            return new RptReqParam()
            {
                mkt = SymbSyncMarket,
                acc = Acc,
                filter = SpecFilter.SP_FILTER_SJ,
                symb = SymbSyncCode,
                kind = (SymbSyncMarket == SymbMarket.OMKT_FUTURE) ? RptKind.SP_KIND_FUTURE :
                       (SymbSyncMarket == SymbMarket.OMKT_OPTION) ? RptKind.SP_KIND_OPTION : RptKind.SP_KIND_STOCK
            };
        }

        /// <summary>
        /// The order key is the record's udertag, read through FRptRec for future-market records
        /// and through SRptRec otherwise. A null record gives an empty string.
        /// </summary>
        private string RptOrdKey(RptRec rec)
        {
            if (rec != null)
            {
                if (rec.Mkt == SymbMarket.OMKT_FUTURE)
                {
                    return (rec as FRptRec).udertag;
                }
                else
                {
                    return (rec as SRptRec).udertag;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Writes the future report fields into the row's eleven columns in a fixed order, colours
        /// the row, and returns seq_no for OSeqMap. A negative row or a null record writes nothing
        /// and returns empty.
        /// </summary>
        private string RptRecToRow(int row, FRptRec rec)
        {
            if (row >= 0 && rec != null)
            {
                gridRpt.DataUpdate(row, colOKey.Index, DisplayOKey(rec.udertag), false);
                gridRpt.DataUpdate(row, colOdno.Index, rec.order_no, false);
                gridRpt.DataUpdate(row, colSymName.Index, rec.scnam, false);
                gridRpt.DataUpdate(row, colKind.Index, rec.s_kind, false);
                gridRpt.DataUpdate(row, colBS.Index, DisplayBS(rec.s_buys,rec.buys), false);
                gridRpt.DataUpdate(row, colOPrc.Index, rec.o_prc, false);
                gridRpt.DataUpdate(row, colOQty.Index, rec.o_qty, false);
                gridRpt.DataUpdate(row, colDPrc.Index, rec.a_prc, false);
                gridRpt.DataUpdate(row, colDQty.Index, rec.deal_qty, false);
                gridRpt.DataUpdate(row, colKQty.Index, rec.kill_qty, false);
                gridRpt.DataUpdate(row, colWQty.Index, rec.work_qty, false);
                ChangeRowColor(row, rec.d_flag, rec.buys);
                return rec.seq_no;
            }

            return string.Empty;
        }

        /// <summary>
        /// Stock counterpart with the same column mapping and the same return rule, so callers can
        /// treat both overloads alike.
        /// </summary>
        private string RptRecToRow(int row, SRptRec rec)
        {
            if (row >= 0 && rec != null)
            {
                gridRpt.DataUpdate(row, colOKey.Index, DisplayOKey(rec.udertag), false);
                gridRpt.DataUpdate(row, colOdno.Index, rec.order_no, false);
                gridRpt.DataUpdate(row, colSymName.Index, rec.scnam, false);
                gridRpt.DataUpdate(row, colKind.Index, rec.s_kind, false);
                gridRpt.DataUpdate(row, colBS.Index, DisplayBS(rec.s_buys, rec.buys), false);
                gridRpt.DataUpdate(row, colOPrc.Index, rec.o_prc, false);
                gridRpt.DataUpdate(row, colOQty.Index, rec.o_qty, false);
                gridRpt.DataUpdate(row, colDPrc.Index, rec.a_prc, false);
                gridRpt.DataUpdate(row, colDQty.Index, rec.deal_qty, false);
                gridRpt.DataUpdate(row, colKQty.Index, rec.kill_qty, false);
                gridRpt.DataUpdate(row, colWQty.Index, rec.work_qty, false);
                ChangeRowColor(row, rec.d_flag, rec.buys);
                return rec.seq_no;
            }

            return string.Empty;
        }

        /// <summary>
        /// Drops the first 8 characters for display only; for example, "ABCDEFGH0012" shows as
        /// "0012". Keys of 8 or fewer characters, and null or empty keys, are shown unchanged.
        /// OKeyMap and all matching still use the full key.
        /// </summary>
        private string DisplayOKey(string okey)
        {
            if (!string.IsNullOrEmpty(okey) && okey.Length > 8)
            {
                return okey.Substring(8);
            }

            return okey;
        }

        /// <summary>
        /// Builds the buy/sell cell as "+" when bs is "B" and "-" for any other value, followed by
        /// the s_bs text; for example, bs "S" with s_bs "Sell" gives "-Sell".
        /// </summary>
        private string DisplayBS(string s_bs, string bs)
        {
            return $"{(bs.Equals("B") ? "+" : "-")}{s_bs}";
        }

        /// <summary>
        /// Rows whose d_flag is "1" take palette colour 6 for buys and 7 otherwise, and the same
        /// colour is used as the selection foreground so highlighted rows keep it. Any other flag
        /// resets both colours to Color.Empty so the grid default applies again. The reset matters
        /// because rows are redrawn in place as their status changes.
        /// </summary>
        private void ChangeRowColor(int no, string dflg, string bs)
        {
            if (no >= 0)
            {
                DataGridViewRow row = gridRpt.Rows[no];
                if (row != null)
                {
                    if (dflg.Equals("1"))
                    {
                        row.DefaultCellStyle.ForeColor = bs.Equals("B") ? GetIndexColor(6) : GetIndexColor(7);
                        row.DefaultCellStyle.SelectionForeColor = row.DefaultCellStyle.ForeColor;
                    }
                    else
                    {
                        row.DefaultCellStyle.ForeColor = Color.Empty;
                        row.DefaultCellStyle.SelectionForeColor = Color.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Recolours a row from the record kept in its Tag; options are read as FRptRec, like
        /// futures. Rows whose Tag is not of the expected type, and rows for other markets, are
        /// left unchanged.
        /// </summary>
        private void ChangeRowColor(DataGridViewRow row)
        {
            if (SymbSyncMarket == SymbMarket.OMKT_FUTURE || SymbSyncMarket == SymbMarket.OMKT_OPTION)
            {
                FRptRec rec = row.Tag as FRptRec;
                if (rec != null)
                {
                    ChangeRowColor(row.Index, rec.d_flag, rec.buys);
                }
            }
            else if (SymbSyncMarket == SymbMarket.OMKT_STOCK)
            {
                SRptRec rec = row.Tag as SRptRec;
                if (rec != null)
                {
                    ChangeRowColor(row.Index, rec.d_flag, rec.buys);
                }
            }
        }

        /// <summary>
        /// Every condition must hold: 990 starts with "RPT", 991 equals "#", 904 equals Acc, 905
        /// passes IsMarketMatch, and 920 equals the synced symbol code. Only then are 998 (order
        /// key) and 901 (sequence) passed on. Any missing entry silently drops the notice.
        /// </summary>
        private void NoticeUpdate(Dictionary<string, string> notice)
        {
            if (notice != null && !string.IsNullOrEmpty(Acc) && !string.IsNullOrEmpty(SymbSyncCode))
            {
                // The whole check-and-update runs under the lock, so concurrent notices cannot
                // interleave their changes to OSeqMap and the grid.
                lock (_critical_locked)
                {
                    string val;
                    //990:通知 991:動作 - MessageDispather提供
                    if (notice.TryGetValue("990", out val) && val.IndexOf("RPT") == 0)
                    {
                        if (notice.TryGetValue("991", out val) && val.Equals("#"))
                        {
                            if (notice.TryGetValue("904", out val) && val.Equals(Acc))
                            {
                                if (notice.TryGetValue("905", out val) && IsMarketMatch(val))
                                {
                                    if (notice.TryGetValue("920", out val) && val.Equals(SymbSyncCode))
                                    {
                                        string okey;
                                        string seq;
                                        if (notice.TryGetValue("998", out okey) && notice.TryGetValue("901", out seq))
                                        {
                                            NoticeUpdate(okey, seq);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies one live notice for a known key. It reuses the row indexed by the sequence
        /// number, or for an unseen sequence fetches the record and inserts a new row, then redraws
        /// the row from the record object held in row.Tag. Keys not in OKeyMap are ignored, so
        /// notices that arrive before NewOrderKey never show.
        /// </summary>
        private void NoticeUpdate(string okey, string oseq)
        {
            if (!string.IsNullOrEmpty(okey) && !string.IsNullOrEmpty(oseq))
            {
                if (OKeyMap.ContainsKey(okey))
                {
                    DataGridViewRow row;
                    if (!OSeqMap.TryGetValue(oseq,out row))
                    {
                        // Options are looked up under the future market; stock and future use the
                        // synced market as it is.
                        SymbMarket mkt = (SymbSyncMarket == SymbMarket.OMKT_OPTION) ? SymbMarket.OMKT_FUTURE : SymbSyncMarket;
                        RptRec rec = AxRptNotice.GetRpt(mkt, Acc, oseq);
                        // The new row is inserted at index 0, newest first, unlike RptRefresh,
                        // which appends. It is kept only if the returned index is 0 and the record
                        // was found.
                        int newrow = gridRpt.NewSpecRow(0);
                        if (rec != null && newrow == 0)
                        {
                            row = gridRpt.Rows[newrow];
                            row.Tag = rec;
                            
                            OSeqMap.Add(oseq,row);
                        }
                    }

                    // row is still null when the record could not be fetched or the row could not
                    // be created, and then nothing is drawn.
                    if (row != null)
                    {
                        if (SymbSyncMarket == SymbMarket.OMKT_FUTURE || SymbSyncMarket == SymbMarket.OMKT_OPTION)
                        {
                            RptRecToRow(row.Index, row.Tag as FRptRec);
                        }
                        else if (SymbSyncMarket == SymbMarket.OMKT_STOCK)
                        {
                            RptRecToRow(row.Index, row.Tag as SRptRec);
                        }

                        // Auto-fit runs only when this is the sole row, that is, the first row
                        // added to an empty grid, so later notices do not resize columns each
                        // time.
                        if (row.Index == 0 && gridRpt.RowCount == 1)
                        {
                            gridRpt.AutoFit();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps the notice's market code to the synced market: "T", "C" and "E" match stock, "F"
        /// matches future, and "O" matches option. Any other code, or a code for a different
        /// market, rejects the notice.
        /// </summary>
        private bool IsMarketMatch(string omkt)
        {
            if (omkt.Equals("T") || omkt.Equals("C") || omkt.Equals("E"))
            {
                return (SymbSyncMarket == SymbMarket.OMKT_STOCK);
            }
            else if (omkt.Equals("F"))
            {
                return (SymbSyncMarket == SymbMarket.OMKT_FUTURE);
            }
            else if (omkt.Equals("O"))
            {
                return (SymbSyncMarket == SymbMarket.OMKT_OPTION);
            }

            return false;
        }

        /// <summary>
        /// Opens the grid's column editor; it is reached both from the context menu and from the
        /// COBWEB.STRATEGY.EXEC.FIELD.EDITOR notice.
        /// </summary>
        private void FieldEditor()
        {
            gridRpt.ShowColumnEditor();
        }
        #endregion

        #region Export
        /// <summary>
        /// Exports only when rows exist. The description is the main screen title after its first
        /// ']', trimmed; for example, "[A1] Report" gives "Report". A title without ']' is used
        /// whole, trimmed.
        /// </summary>
        private void ExcelExport()
        {
            if (gridRpt.RowCount > 0)
            {
                TAxScreen scr = GetMainScreen();
                if (scr != null)
                {
                    int pos = scr.ScreenTitle.IndexOf(']');
                    string desc = (pos >= 0) ? scr.ScreenTitle.Substring(pos + 1).Trim() : scr.ScreenTitle.Trim();
                    gridRpt.ExcelExport(desc);
                }
            }
        }
        #endregion

        #region Order
        /// <summary>
        /// Entry point for bulk deletion. It requires the order manager and at least one row, and
        /// dispatches by synced market, with options following the future path. For futures the
        /// flags select opening and closing orders; for stocks the same two values become buy-side
        /// and sell-side filters.
        /// </summary>
        private void DelAllOrder(bool open = true, bool offset = true)
        {
            if (AxOrdMgmt != null && gridRpt.RowCount > 0)
            {
                if (SymbSyncMarket == SymbMarket.OMKT_FUTURE || SymbSyncMarket == SymbMarket.OMKT_OPTION)
                {
                    DelAllFutureOrder(open, offset);
                }
                else if (SymbSyncMarket == SymbMarket.OMKT_STOCK)
                {
                    DelAllStockOrder(open, offset);
                }
            }
        }

        /// <summary>
        /// Batches delete requests for rows whose d_flag is "1". An o_kind of "0" is included only
        /// if open is set, "1" only if offset is set, and any other kind always. The request is
        /// created on the first match, so nothing is sent when no row qualifies.
        /// </summary>
        private void DelAllFutureOrder(bool open, bool offset)
        {
            FOrdReq req = null;

            foreach (DataGridViewRow row in gridRpt.Rows)
            {
                FRptRec rec = row.Tag as FRptRec;
                if (rec != null && rec.d_flag.Equals("1"))
                {
                    if ((!rec.o_kind.Equals("0") || open) && (!rec.o_kind.Equals("1") || offset))
                    {
                        string brno = string.Empty;
                        string accn = string.Empty;
                        // The account text is split at '-'; for example, "123-4567" gives brno
                        // "123" and accn "4567". Without a '-' both stay empty, and any parts
                        // after the second are ignored.
                        string[] accs = rec.account.Split('-');
                        if (accs.Count() >= 2)
                        {
                            brno = accs[0];
                            accn = accs[1];
                        }
                        if (req == null)
                        {
                            req = new FOrdReq();
                            req.head.mpid = GetNameDLL();
                            req.module = PromptModule.PM_STRY;
                        }

                        FOrdReqRec r = new FOrdReqRec();
                        r.func = OrdFunc.OP_Del.GetStringValue();
                        r.omkt = rec.omkt; //一般、夜盤(U)
                        r.mktt = rec.mktt; //全部成交、自由市場、零股交易、盤後定價、舊零股
                        r.cmbf = rec.cmbf; //複式委託 Y:YES N:NO
                        r.brno = brno;
                        r.accn = accn;
                        r.osrc = rec.o_src; //委託來源
                        r.oseq = rec.seq_no; //內部委託書號
                        r.odno = rec.order_no; //數值 委託書號
                        r.buys = rec.buys; //買賣別
                        r.symb = rec.symb;
                        r.oprc = rec.o_prc; //委託價格
                        r.oqty = rec.o_qty; //委託數量
                        r.oknd = rec.o_kind; //新倉或平倉  0新 1平
                        r.otyp = rec.o_type; //條件單種類
                        // The order condition comes from the s_kind text: containing "IOC" gives
                        // "I", otherwise containing "FOK" gives "F", otherwise "R".
                        r.cond = (rec.s_kind.IndexOf("IOC")>=0) ? "I" : ((rec.s_kind.IndexOf("FOK") >= 0) ? "F" : "R" );
                        r.udertag = rec.udertag;
                        if (req != null && r != null)
                        {
                            req.Add(r);
                        }
                    }
                }
            }

            if (AxOrdMgmt != null && req != null && req.Count > 0)
            {
                // The whole batch goes to the order manager in a single call.
                AxOrdMgmt.FutureSendOrder(req, GetMainScreen().AxisMainWindow, 50, true);
            }
        }

        /// <summary>
        /// Stock counterpart of the delete batch. Rows with d_flag "1" are filtered by side: buy
        /// admits "B" rows, sell admits "S" rows, and other sides are always included. For example,
        /// DelAllOrder(false, true) deletes only sell-side stock orders.
        /// </summary>
        private void DelAllStockOrder(bool buy, bool sell)
        {
            SOrdReq req = null;

            foreach (DataGridViewRow row in gridRpt.Rows)
            {
                SRptRec rec = row.Tag as SRptRec;
                if (rec != null && rec.d_flag.Equals("1"))
                {
                    if ((!rec.buys.Equals("B") || buy) && (!rec.buys.Equals("S") || sell))
                    {
                        string brno = string.Empty;
                        string accn = string.Empty;
                        string[] accs = rec.account.Split('-');
                        if (accs.Count() >= 2)
                        {
                            brno = accs[0];
                            accn = accs[1];
                        }
                        if (req == null)
                        {
                            req = new SOrdReq();
                            req.head.mpid = GetNameDLL();
                            req.module = PromptModule.PM_STRY;
                        }

                        SOrdReqRec r = new SOrdReqRec();
                        r.func = OrdFunc.OP_Del.GetStringValue();
                        // A stock market code of "E" is sent as the odd-lot market, and every
                        // other code as the normal market.
                        r.omkt = (rec.omkt.Equals("E")) ? OrdMarket.OMKT_ODDLOT.GetStringValue() : OrdMarket.OMKT_NORMAL.GetStringValue();
                        r.mktt = rec.mktt; //全部成交、自由市場、零股交易、盤後定價、舊零股
                        r.bhno = brno;
                        r.acno = accn;
                        r.osrc = rec.o_src; //委託來源
                        r.oseq = rec.seq_no; //內部委託書號
                        r.odno = rec.order_no; //數值 委託書號
                        r.buys = rec.buys; //買賣別
                        r.symb = rec.symb;
                        r.prcf = rec.o_prck; //委託價type 1: Yen，2: USD，3: Eur，4: GBP，5: HKD， 6: NTD，7: other
                        r.oprc = rec.o_prc; //委託價格
                        r.oqty = rec.o_qty; //委託數量
                        r.oknd = rec.o_kind; //新倉或平倉  0新 1平
                        r.otyp = rec.o_type; //條件單種類
                        // The condition comes from ordcond: "3" gives "I", "4" gives "F", and
                        // anything else gives "R".
                        r.cond = (rec.ordcond.Equals("3")) ? "I" : ((rec.ordcond.Equals("4")) ? "F" : "R");
                        r.udertag = rec.udertag;
                        if (req != null && r != null)
                        {
                            req.Add(r);
                        }
                    }
                }
            }

            if (AxOrdMgmt != null && req != null && req.Count > 0)
            {
                AxOrdMgmt.StockSendOrder(req, GetMainScreen().AxisMainWindow, 50, true);
            }
        }

        /// <summary>
        /// Handles the strategy time-up notice. With a valid cobweb tick setting, it deletes
        /// opening orders and re-prices closing ones by the given ticks; otherwise it only deletes
        /// closing orders. For stocks the flags act as buy and sell, so the first branch deletes
        /// buy orders and re-prices sell orders.
        /// </summary>
        private void Timeup(string msg)
        {
            int ptick = 0, ttick = 0;
            if (ParseOffset(msg, out ptick, out ttick))
            {
                // The deletes are sent before the re-price batch, and both batches are built from
                // the same grid rows.
                DelAllOrder(true, false);
                ChgPrcAllOffsetOrder(ptick, ttick);
            }
            else
            {
                DelAllOrder(false, true); //到時出清 - 平倉單刪單
            }
        }

        /// <summary>
        /// Reads a tick pair from the second '|' field, in the form "cobweb=p;t"; for example,
        /// "X|cobweb=3;2" gives ptick 3 and ttick 2 and returns true. Fewer than two fields, a name
        /// other than cobweb, or fewer than two ';' parts return false with both ticks 0.
        /// Non-numeric values parse to 0 but still return true.
        /// </summary>
        private bool ParseOffset(string msg, out int ptick, out int ttick)
        {
            ptick = ttick = 0;
            string[] pairs;
            if (string.IsNullOrEmpty(msg) || (pairs = msg.Split('|')) == null || pairs.Count() < 2)
                return false;

            string[] item = pairs[1].Split('=');
            if (item == null || item.Count() < 2 || !item[0].Equals("cobweb"))
                return false;

            string[] value = item[1].Split(';');
            if (value != null && value.Count() >= 2)
            {
                ptick = StringToInt32(value[0], 0);
                ttick = StringToInt32(value[1], 0);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Convert.ToInt32 with a fallback: any conversion exception, such as a bad format or an
        /// overflow, returns defval. A null string converts to 0.
        /// </summary>
        private int StringToInt32(string value, int defval = 0)
        {
            try
            {
                return Convert.ToInt32(value);
            }
            catch
            {
                return defval;
            }
        }

        /// <summary>
        /// Requires the code decoder, the order manager and at least one row; options follow the
        /// future path.
        /// </summary>
        private void ChgPrcAllOffsetOrder(int ptick, int ttick) //到時出清 - 平倉單改價
        {
            if (AxisCode != null && AxOrdMgmt != null && gridRpt.RowCount > 0)
            {
                if (SymbSyncMarket == SymbMarket.OMKT_FUTURE || SymbSyncMarket == SymbMarket.OMKT_OPTION)
                {
                    ChgPrcAllOffsetFutureOrder(ptick, ttick);
                }
                else if (SymbSyncMarket == SymbMarket.OMKT_STOCK)
                {
                    ChgPrcAllOffsetStockOrder(ptick, ttick);
                }
            }
        }

        /// <summary>
        /// Re-prices closing future orders still flagged "1". The tick kind is decoded once from
        /// the synced symbol, each qualifying row becomes a delete request carrying the new price,
        /// and one batch is sent at the end. Opening orders are left untouched.
        /// </summary>
        private void ChgPrcAllOffsetFutureOrder(int ptick, int ttick)
        {
            FOrdReq req = null;
            byte fkind = (SymbSyncMarket == SymbMarket.OMKT_OPTION) ? (byte)AxisCode.DecodeOptKind(SymbSyncCode) : (byte)AxisCode.DecodeFutKind(SymbSyncCode);

            foreach (DataGridViewRow row in gridRpt.Rows)
            {
                FRptRec rec = row.Tag as FRptRec;
                if (rec != null && rec.d_flag.Equals("1")) //未成交
                {
                    if (rec.o_kind.Equals("1")) //新倉或平倉-平倉
                    {
                        string brno = string.Empty;
                        string accn = string.Empty;
                        string[] accs = rec.account.Split('-');
                        if (accs.Count() >= 2)
                        {
                            brno = accs[0];
                            accn = accs[1];
                        }
                        if (req == null)
                        {
                            req = new FOrdReq();
                            req.head.mpid = GetNameDLL();
                            req.module = PromptModule.PM_STRY;
                        }

                        FOrdReqRec r = new FOrdReqRec();
                        r.func = OrdFunc.OP_Del.GetStringValue(); //刪改單先刪，刪除成功後再新增
                        r.omkt = rec.omkt; //一般、夜盤(U)
                        r.mktt = rec.mktt; //全部成交、自由市場、零股交易、盤後定價、舊零股
                        r.cmbf = rec.cmbf; //複式委託 Y:YES N:NO
                        r.brno = brno;
                        r.accn = accn;
                        r.osrc = rec.o_src; //委託來源
                        r.oseq = rec.seq_no; //內部委託書號
                        r.odno = rec.order_no; //數值 委託書號
                        r.buys = rec.buys; //買賣別
                        r.symb = rec.symb;
                        r.oqty = rec.o_qty; //委託數量
                        r.oknd = rec.o_kind; //新倉或平倉  0新 1平
                        r.otyp = rec.o_type; //條件單種類
                        r.cond = (rec.s_kind.IndexOf("IOC") >= 0) ? "I" : ((rec.s_kind.IndexOf("FOK") >= 0) ? "F" : "R");
                        r.udertag = rec.udertag;
                        if (req != null && r != null)
                        {
                            // The price is moved twice: ptick steps from the order price give the
                            // base that is logged as the cost price, then ttick more steps give
                            // the new order price. For example, a buy at 100 with ptick 0 and
                            // ttick 2 keeps a base of 100, then takes two steps with the direction
                            // flag true. An unparsable o_prc counts as 0.
                            decimal price = GetPrice(fkind, StringToDecimal(rec.o_prc), ptick, rec.buys);
                            r.oprc = GetPrice(fkind, price, ttick, rec.buys).ToString(); //委託價格
                            req.Add(r);
                            TraceLog($"蛛網單[{r.udertag}]到時出清 成本價[{price}]追[{ttick}]檔 委託價[{rec.o_prc}]改[{r.oprc}] 數量[{r.oqty}] 買賣[{r.buys}]");
                        }
                    }
                }
            }

            if (AxOrdMgmt != null && req != null && req.Count > 0)
            {
                AxOrdMgmt.FutureSendOrder(req, GetMainScreen().AxisMainWindow, 50, true);
            }
        }

        /// <summary>
        /// Stock counterpart: only sell-side rows with d_flag "1" are re-priced, and buys are
        /// untouched. The price is built the same way, using the stock tick kind.
        /// </summary>
        private void ChgPrcAllOffsetStockOrder(int ptick, int ttick)
        {
            SOrdReq req = null;
            byte skind = (byte)AxisCode.DecodeStkKind(SymbSyncCode);

            foreach (DataGridViewRow row in gridRpt.Rows)
            {
                SRptRec rec = row.Tag as SRptRec;
                if (rec != null && rec.d_flag.Equals("1")) //未成交
                {
                    if (rec.buys.Equals("S")) //買賣別-賣
                    {
                        string brno = string.Empty;
                        string accn = string.Empty;
                        string[] accs = rec.account.Split('-');
                        if (accs.Count() >= 2)
                        {
                            brno = accs[0];
                            accn = accs[1];
                        }
                        if (req == null)
                        {
                            req = new SOrdReq();
                            req.head.mpid = GetNameDLL();
                            req.module = PromptModule.PM_STRY;
                        }

                        SOrdReqRec r = new SOrdReqRec();
                        r.func = OrdFunc.OP_Del.GetStringValue(); //刪改單先刪，刪除成功後再新增
                        r.omkt = (rec.omkt.Equals("E")) ? OrdMarket.OMKT_ODDLOT.GetStringValue() : OrdMarket.OMKT_NORMAL.GetStringValue();
                        r.mktt = rec.mktt; //全部成交、自由市場、零股交易、盤後定價、舊零股
                        r.bhno = brno;
                        r.acno = accn;
                        r.osrc = rec.o_src;
                        r.oseq = rec.seq_no; //內部委託書號
                        r.odno = rec.order_no; //數值 委託書號
                        r.buys = rec.buys; //買賣別
                        r.symb = rec.symb;
                        r.prcf = rec.o_prck; //委託價type 1: Yen，2: USD，3: Eur，4: GBP，5: HKD， 6: NTD，7: other
                        r.oqty = rec.o_qty; //委託數量
                        r.oknd = rec.o_kind; //新倉或平倉  0新 1平
                        r.otyp = rec.o_type; //條件單種類
                        r.cond = (rec.ordcond.Equals("3")) ? "I" : ((rec.ordcond.Equals("4")) ? "F" : "R");
                        r.udertag = rec.udertag;
                        if (req != null && r != null)
                        {
                            decimal price = GetPrice(skind, StringToDecimal(rec.o_prc), ptick, rec.buys);
                            r.oprc = GetPrice(skind, price, ttick, rec.buys).ToString(); //委託價格
                            req.Add(r);
                            TraceLog($"蛛網單[{r.udertag}]到時出清 成本價[{price}]追[{ttick}]檔 委託價[{rec.o_prc}]改[{r.oprc}] 數量[{r.oqty}] 買賣[{r.buys}]");
                        }
                    }
                }
            }

            if (AxOrdMgmt != null && req != null && req.Count > 0)
            {
                AxOrdMgmt.StockSendOrder(req, GetMainScreen().AxisMainWindow, 50, true);
            }
        }

        /// <summary>
        /// Chooses the direction flag from the tick sign and the side: a positive tick passes true
        /// for a buy, and a negative tick passes true for a sell. For example, buy +2 gives true,
        /// sell +2 gives false, and sell -2 gives true. A tick of zero returns the price unchanged.
        /// </summary>
        decimal GetPrice(byte kind, decimal price, int tick, string bs)
        {
            if (tick > 0)
            {
                return GetPrice(kind, price, tick, bs.Equals("B"));
            }
            else if (tick < 0)
            {
                return GetPrice(kind, price, tick, bs.Equals("S"));
            }

            return price;
        }

        /// <summary>
        /// Steps the price |tick| times, adding one tick unit per step, with each unit looked up at
        /// the price reached so far. It returns zero when AxisCode is null or when the synced
        /// market is not future, option or stock.
        /// </summary>
        decimal GetPrice(byte kind, decimal price, int tick, bool plus)
        {
            if (AxisCode != null)
            {
                tick = Math.Abs(tick);
                if (SymbSyncMarket == SymbMarket.OMKT_FUTURE)
                {
                    while (tick-- > 0)
                    {
                        price += AxisCode.FutureTickUnit((AxFutureKind)kind, price, plus);
                    }
                    return price;
                }
                else if (SymbSyncMarket == SymbMarket.OMKT_OPTION)
                {
                    while (tick-- > 0)
                    {
                        price += AxisCode.OptionTickUnit((AxOptionKind)kind, price, plus);
                    }
                    return price;
                }
                else if (SymbSyncMarket == SymbMarket.OMKT_STOCK)
                {
                    while (tick-- > 0)
                    {
                        price += AxisCode.StockTickUnit((AxStockKind)kind, price, plus);
                    }
                    return price;
                }
            }

            return decimal.Zero;
        }

        /// <summary>
        /// Convert.ToDecimal with a fallback; any conversion failure returns defval, which in the
        /// re-price path makes the order's price count as 0.
        /// </summary>
        private decimal StringToDecimal(string value, decimal defval = 0m)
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
        #endregion

        #region Override Function
        /// <summary>
        /// After base initialization, merges this panel's context menu into the form's popup menu.
        /// </summary>
        public override void onInitialize()
        {
            base.onInitialize();

            PopupMenuMergeTo(ref menuRpt, PopupMenuMergeInfo.PPM_CLONE_SECTION, 0);
        }

        /// <summary>
        /// A symbol change drops the keys, the row index and the rows, so no orders of the previous
        /// symbol remain. The grid stays empty until new keys arrive while a report is ready.
        /// </summary>
        public override object ChangeSymbol(string code, string symb, string name)
        {
            base.ChangeSymbol(code, symb, name);

            OKeyMap.Clear();
            OSeqMap.Clear();
            gridRpt.DisposeRows();
            gridRpt.EraseSortGlyphDirection();

            gridRpt.AutoFit();
            return null;
        }

        /// <summary>
        /// Dispatches engine notices by id, one action each. Unknown ids are ignored, and the
        /// method always returns null.
        /// </summary>
        public override object onMiscNotice(string id, object message)
        {
            if (id.Equals("SSENGINE.CHANGE.ACCOUNT"))
            {
                Acc = message as string;
            }
            else if (id.Equals("SSENGINE.NEW.ORDER.KEY"))
            {
                NewOrderKey(message as List<string>);
            }
            else if (id.Equals("SSENGINE.MANUAL.STOP.STRATEGY"))
            {
                // A manual stop deletes closing orders only; for stocks this means the sell side.
                DelAllOrder(false, true); //手動出清 - 平倉單刪單
            }
            else if (id.Equals("SSENGINE.TIMEUP.STRATEGY"))
            {
                Timeup(message as string);
            }
            else if (id.Equals("SSENGINE.LOSS.STOP.STRATEGY"))
            {
                // A loss stop acts only when the message is the string "cobweb". Both flags are
                // set, so every row flagged "1" qualifies.
                if ("cobweb".Equals(message))
                {
                    DelAllOrder(true, true); //停損出清 - 開倉+平倉刪單
                }
            }
            else if (id.Equals("SSENGINE.OVERALLRISK.STOP.STRATEGY"))
            {
                // The overall-risk stop acts regardless of the message, with both flags set.
                DelAllOrder(true, true);//整體風險出清
            }
            else if (id.Equals("COBWEB.STRATEGY.REFRESH.ORD.REPORT"))
            {
                RptRefresh();
            }
            else if (id.Equals("COBWEB.STRATEGY.EXEC.FIELD.EDITOR"))
            {
                FieldEditor();
            }

            return null;
        }

        /// <summary>
        /// Live report notices go straight into the filtered NoticeUpdate.
        /// </summary>
        public override void onProxyNotice(Dictionary<string, string> notice)
        {
            NoticeUpdate(notice);
        }

        /// <summary>
        /// After a palette change, every row is recoloured from its stored record so the d_flag
        /// colours follow the new palette.
        /// </summary>
        public override void onDllSetPal()
        {
            base.onDllSetPal();

            foreach (DataGridViewRow row in gridRpt.Rows)
            {
                ChangeRowColor(row);
            }
        }
        #endregion

        #region Event Method
        /// <summary>
        /// The context-menu item opens the same column editor as the notice path.
        /// </summary>
        private void miFieldEditor_Click(object sender, EventArgs e)
        {
            FieldEditor();
        }
        #endregion

        #region Auto generated code (form UI setting)
        /// <summary>
        /// The context-menu item for export; it does nothing when the grid is empty.
        /// </summary>
        private void miExcel_Click(object sender, System.EventArgs e)
        {
            ExcelExport();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer-created components before the base form cleans up.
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo BaseFontInfo1 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo BaseFontInfo2 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo BaseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo BaseFontInfo4 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo BaseFontInfo5 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo BaseFontInfo6 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo BaseFontInfo7 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo BaseFontInfo8 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo BaseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo BaseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo BaseFontInfo11 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gridRpt = new RalvoTia.TAxGrid();
            this.colOKey = new RalvoTia.TAxGridTextBoxColumn();
            this.colOdno = new RalvoTia.TAxGridTextBoxColumn();
            this.colSymName = new RalvoTia.TAxGridTextBoxColumn();
            this.colKind = new RalvoTia.TAxGridTextBoxColumn();
            this.colBS = new RalvoTia.TAxGridTextBoxColumn();
            this.colOPrc = new RalvoTia.TAxGridTextBoxColumn();
            this.colOQty = new RalvoTia.TAxGridTextBoxColumn();
            this.colDPrc = new RalvoTia.TAxGridTextBoxColumn();
            this.colDQty = new RalvoTia.TAxGridTextBoxColumn();
            this.colKQty = new RalvoTia.TAxGridTextBoxColumn();
            this.colWQty = new RalvoTia.TAxGridTextBoxColumn();
            this.menuRpt = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miFieldEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.miExcel = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridRpt)).BeginInit();
            this.menuRpt.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridRpt
            // 
            this.gridRpt.AllowUserToAddRows = false;
            this.gridRpt.AllowUserToDeleteRows = false;
            this.gridRpt.AllowUserToOrderColumns = true;
            this.gridRpt.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.gridRpt.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridRpt.AutoZoom = true;
            this.gridRpt.BackColorIndex = TorneNex.HTSColorIndex.Color_HeaderBG;
            this.gridRpt.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridRpt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridRpt.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridRpt.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.gridRpt.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridRpt.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridRpt.ColumnHeadersHeight = 24;
            this.gridRpt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOKey,
            this.colOdno,
            this.colSymName,
            this.colKind,
            this.colBS,
            this.colOPrc,
            this.colOQty,
            this.colDPrc,
            this.colDQty,
            this.colKQty,
            this.colWQty});
            this.gridRpt.ContextMenuStrip = this.menuRpt;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridRpt.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridRpt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRpt.EnableHeadersVisualStyles = false;
            this.gridRpt.EvenRowBackColorIndex = TorneNex.HTSColorIndex.Color_EvenRowBG;
            this.gridRpt.FieldSettingExtName = "";
            this.gridRpt.FillColumnsSize = true;
            this.gridRpt.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridRpt.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridRpt.HeadBackColorIndex = TorneNex.HTSColorIndex.Color_Caption;
            this.gridRpt.HeadForeColorIndex = TorneNex.HTSColorIndex.Color_White;
            this.gridRpt.KeepPrevPage = false;
            this.gridRpt.Location = new System.Drawing.Point(0, 0);
            this.gridRpt.Margin = new System.Windows.Forms.Padding(0);
            this.gridRpt.MaxRows = 100;
            this.gridRpt.MergeHeader.RowCount = 1;
            this.gridRpt.MultiSelect = false;
            this.gridRpt.Name = "gridRpt";
            this.gridRpt.OddRowBackColorIndex = TorneNex.HTSColorIndex.Color_OddRowBG;
            this.gridRpt.PageScroll = false;
            this.gridRpt.PageUpReSend = true;
            this.gridRpt.ReadOnly = true;
            this.gridRpt.RowHeadersVisible = false;
            this.gridRpt.RowTemplate.Height = 24;
            this.gridRpt.RtsShowyMode = TorneNex.HTSRtsShowyMode.DEF;
            this.gridRpt.RtsSymbolCode = "";
            this.gridRpt.RtsUpdateMode = RalvoTia.HTSRtsMode.DEF;
            this.gridRpt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridRpt.SelectionStyle = TorneNex.HTSSelectionStyle.DEF;
            this.gridRpt.Size = new System.Drawing.Size(703, 351);
            this.gridRpt.SortColName = "";
            this.gridRpt.SortDir = ((byte)(0));
            this.gridRpt.TabIndex = 0;
            this.gridRpt.TxId = "";
            this.gridRpt.TxIOSeqNo = ((ushort)(0));
            this.gridRpt.TxMode = TorneNex.HTSTxMode.DEF;
            this.gridRpt.VisibleRows = 30;
            // 
            // colOKey
            // 
            this.colOKey.Adjustment = RalvoTia.modeColumnWidthAdjustment.byContent;
            this.colOKey.Attributes = ((ulong)(0ul));
            this.colOKey.BackColorIndex = TorneNex.HTSColorIndex.Color_System;
            this.colOKey.BaseFont = BaseFontInfo1;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOKey.DefaultCellStyle = dataGridViewCellStyle4;
            this.colOKey.EditAttribute = 0;
            this.colOKey.Filter = "";
            this.colOKey.ForeColorIndex = TorneNex.HTSColorIndex.Color_System;
            this.colOKey.HeaderImage = null;
            this.colOKey.HeaderText = "序號";
            this.colOKey.Name = "colOKey";
            this.colOKey.ReadOnly = true;
            this.colOKey.RtsCode = false;
            this.colOKey.Skip = false;
            this.colOKey.TxId = "";
            this.colOKey.TxIdMulti = "";
            this.colOKey.TxLength = 0;
            this.colOKey.Width = 67;
            // 
            // colOdno
            // 
            this.colOdno.Adjustment = RalvoTia.modeColumnWidthAdjustment.byContent;
            this.colOdno.Attributes = ((ulong)(0ul));
            this.colOdno.BackColorIndex = TorneNex.HTSColorIndex.Color_System;
            this.colOdno.BaseFont = BaseFontInfo2;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOdno.DefaultCellStyle = dataGridViewCellStyle5;
            this.colOdno.EditAttribute = 1;
            this.colOdno.Filter = "";
            this.colOdno.ForeColorIndex = TorneNex.HTSColorIndex.Color_System;
            this.colOdno.HeaderImage = null;
            this.colOdno.HeaderText = "書號";
            this.colOdno.Name = "colOdno";
            this.colOdno.ReadOnly = true;
            this.colOdno.RtsCode = false;
            this.colOdno.Skip = false;
            this.colOdno.TxId = "";
            this.colOdno.TxIdMulti = "";
            this.colOdno.TxLength = 0;
            this.colOdno.Visible = false;
            this.colOdno.Width = 55;
            // 
            // colSymName
            // 
            this.colSymName.Adjustment = RalvoTia.modeColumnWidthAdjustment.byContent;
            this.colSymName.Attributes = ((ulong)(0ul));
            this.colSymName.BackColorIndex = TorneNex.HTSColorIndex.Color_System;
            this.colSymName.BaseFont = BaseFontInfo3;
            this.colSymName.EditAttribute = 0;
            this.colSymName.Filter = "";
            this.colSymName.ForeColorIndex = TorneNex.HTSColorIndex.Color_System;
            this.colSymName.HeaderImage = null;
            this.colSymName.HeaderText = "商品";
            this.colSymName.Name = "colSymName";
            this.colSymName.ReadOnly = true;
            this.colSymName.RtsCode = false;
            this.colSymName.Skip = false;
            this.colSymName.TxId = "";
            this.colSymName.TxIdMulti = "";
            this.colSymName.TxLength = 0;
            this.colSymName.Width = 67;
            // 
            // colKind
            // 
            this.colKind.Adjustment = RalvoTia.modeColumnWidthAdjustment.byContent;
            this.colKind.Attributes = ((ulong)(0ul));
            this.colKind.BackColorIndex = TorneNex.HTSColorIndex.Color_System;
            this.colKind.BaseFont = BaseFontInfo4;
            this.colKind.EditAttribute = 1;
            this.colKind.Filter = "";
            this.colKind.ForeColorIndex = TorneNex.HTSColorIndex.Color_System;
            this.colKind.HeaderImage = null;
            this.colKind.HeaderText = "種類";
            this.colKind.Name = "colKind";
            this.colKind.ReadOnly = true;
            this.colKind.RtsCode = false;
            this.colKind.Skip = false;
            this.colKind.TxId = "";
            this.colKind.TxIdMulti = "";
            this.colKind.TxLength = 0;
            this.colKind.Visible = false;
            this.colKind.Width = 55;
            // 
            // colBS
            // 
            this.colBS.Adjustment = RalvoTia.modeColumnWidthAdjustment.byContent;
            this.colBS.Attributes = ((ulong)(8ul));
            this.colBS.BackColorIndex = TorneNex.HTSColorIndex.Color_System;
            this.colBS.BaseFont = BaseFontInfo5;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colBS.DefaultCellStyle = dataGridViewCellStyle6;
            this.colBS.EditAttribute = 0;
            this.colBS.Filter = "";
            this.colBS.ForeColorIndex = TorneNex.HTSColorIndex.Color_System;
            this.colBS.HeaderImage = null;
            this.colBS.HeaderText = "買賣";
            this.colBS.Name = "colBS";
            this.colBS.ReadOnly = true;
            this.colBS.RtsCode = false;
            this.colBS.Skip = false;
            this.colBS.TxId = "";
            this.colBS.TxIdMulti = "";
            this.colBS.TxLength = 0;
            this.colBS.Width = 67;
            // 
            // colOPrc
            // 
            this.colOPrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.byContent;
            this.colOPrc.Attributes = ((ulong)(1ul));
            this.colOPrc.BackColorIndex = TorneNex.HTSColorIndex.Color_System;
            this.colOPrc.BaseFont = BaseFontInfo6;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOPrc.DefaultCellStyle = dataGridViewCellStyle7;
            this.colOPrc.EditAttribute = 0;
            this.colOPrc.Filter = "";
            this.colOPrc.ForeColorIndex = TorneNex.HTSColorIndex.Color_System;
            this.colOPrc.HeaderImage = null;
            this.colOPrc.HeaderText = "委託價";
            this.colOPrc.Name = "colOPrc";
            this.colOPrc.ReadOnly = true;
            this.colOPrc.RtsCode = false;
            this.colOPrc.Skip = false;
            this.colOPrc.TxId = "124";
            this.colOPrc.TxIdMulti = "";
            this.colOPrc.TxLength = 0;
            this.colOPrc.Width = 83;
            // 
            // colOQty
            // 
            this.colOQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.byContent;
            this.colOQty.Attributes = ((ulong)(1ul));
            this.colOQty.BackColorIndex = TorneNex.HTSColorIndex.Color_System;
            this.colOQty.BaseFont = BaseFontInfo7;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOQty.DefaultCellStyle = dataGridViewCellStyle8;
            this.colOQty.EditAttribute = 0;
            this.colOQty.Filter = "";
            this.colOQty.ForeColorIndex = TorneNex.HTSColorIndex.Color_System;
            this.colOQty.HeaderImage = null;
            this.colOQty.HeaderText = "委託量";
            this.colOQty.Name = "colOQty";
            this.colOQty.ReadOnly = true;
            this.colOQty.RtsCode = false;
            this.colOQty.Skip = false;
            this.colOQty.TxId = "124";
            this.colOQty.TxIdMulti = "";
            this.colOQty.TxLength = 0;
            this.colOQty.Width = 83;
            // 
            // colDPrc
            // 
            this.colDPrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.byContent;
            this.colDPrc.Attributes = ((ulong)(1ul));
            this.colDPrc.BackColorIndex = TorneNex.HTSColorIndex.Color_System;
            this.colDPrc.BaseFont = BaseFontInfo8;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDPrc.DefaultCellStyle = dataGridViewCellStyle9;
            this.colDPrc.EditAttribute = 0;
            this.colDPrc.Filter = "";
            this.colDPrc.ForeColorIndex = TorneNex.HTSColorIndex.Color_System;
            this.colDPrc.HeaderImage = null;
            this.colDPrc.HeaderText = "成交價";
            this.colDPrc.Name = "colDPrc";
            this.colDPrc.ReadOnly = true;
            this.colDPrc.RtsCode = false;
            this.colDPrc.Skip = false;
            this.colDPrc.TxId = "124";
            this.colDPrc.TxIdMulti = "";
            this.colDPrc.TxLength = 0;
            this.colDPrc.Width = 83;
            // 
            // colDQty
            // 
            this.colDQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.byContent;
            this.colDQty.Attributes = ((ulong)(1ul));
            this.colDQty.BackColorIndex = TorneNex.HTSColorIndex.Color_System;
            this.colDQty.BaseFont = BaseFontInfo9;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDQty.DefaultCellStyle = dataGridViewCellStyle10;
            this.colDQty.EditAttribute = 0;
            this.colDQty.Filter = "";
            this.colDQty.ForeColorIndex = TorneNex.HTSColorIndex.Color_System;
            this.colDQty.HeaderImage = null;
            this.colDQty.HeaderText = "成交量";
            this.colDQty.Name = "colDQty";
            this.colDQty.ReadOnly = true;
            this.colDQty.RtsCode = false;
            this.colDQty.Skip = false;
            this.colDQty.TxId = "124";
            this.colDQty.TxIdMulti = "";
            this.colDQty.TxLength = 0;
            this.colDQty.Width = 83;
            // 
            // colKQty
            // 
            this.colKQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.byContent;
            this.colKQty.Attributes = ((ulong)(1ul));
            this.colKQty.BackColorIndex = TorneNex.HTSColorIndex.Color_System;
            this.colKQty.BaseFont = BaseFontInfo10;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colKQty.DefaultCellStyle = dataGridViewCellStyle11;
            this.colKQty.EditAttribute = 0;
            this.colKQty.Filter = "";
            this.colKQty.ForeColorIndex = TorneNex.HTSColorIndex.Color_System;
            this.colKQty.HeaderImage = null;
            this.colKQty.HeaderText = "刪除量";
            this.colKQty.Name = "colKQty";
            this.colKQty.ReadOnly = true;
            this.colKQty.RtsCode = false;
            this.colKQty.Skip = false;
            this.colKQty.TxId = "124";
            this.colKQty.TxIdMulti = "";
            this.colKQty.TxLength = 0;
            this.colKQty.Width = 83;
            // 
            // colWQty
            // 
            this.colWQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.byContent;
            this.colWQty.Attributes = ((ulong)(1ul));
            this.colWQty.BackColorIndex = TorneNex.HTSColorIndex.Color_System;
            this.colWQty.BaseFont = BaseFontInfo11;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colWQty.DefaultCellStyle = dataGridViewCellStyle12;
            this.colWQty.EditAttribute = 0;
            this.colWQty.Filter = "";
            this.colWQty.ForeColorIndex = TorneNex.HTSColorIndex.Color_System;
            this.colWQty.HeaderImage = null;
            this.colWQty.HeaderText = "剩餘量";
            this.colWQty.Name = "colWQty";
            this.colWQty.ReadOnly = true;
            this.colWQty.RtsCode = false;
            this.colWQty.Skip = false;
            this.colWQty.TxId = "124";
            this.colWQty.TxIdMulti = "";
            this.colWQty.TxLength = 0;
            this.colWQty.Width = 83;
            // 
            // menuRpt
            // 
            this.menuRpt.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.menuRpt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFieldEditor,
            this.miExcel});
            this.menuRpt.Name = "menuPortfolio";
            this.menuRpt.Size = new System.Drawing.Size(148, 52);
            // 
            // miFieldEditor
            // 
            this.miFieldEditor.Name = "miFieldEditor";
            this.miFieldEditor.Size = new System.Drawing.Size(180, 24);
            this.miFieldEditor.Text = "欄位編輯...";
            this.miFieldEditor.Click += new System.EventHandler(this.miFieldEditor_Click);
            // 
            // miExcel
            // 
            this.miExcel.Name = "miExcel";
            this.miExcel.Size = new System.Drawing.Size(180, 24);
            this.miExcel.Text = "匯出Excel";
            this.miExcel.Click += new System.EventHandler(this.miExcel_Click);
            // 
            // CobwebRpt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoZoom = TorneNex.HtsZoomApplyMode.Font;
            this.AxPopupMenuSetting = ((ulong)(3ul));
            this.Controls.Add(this.gridRpt);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "CobwebRpt";
            this.ProxyProp = 13;
            this.Size = new System.Drawing.Size(703, 351);
            this.SymbSync = TorneNex.modeSymbSync.Follow;
            this.SymbSyncId = "@@@CobwebStrategyOrdRpt@@@";
            ((System.ComponentModel.ISupportInitialize)(this.gridRpt)).EndInit();
            this.menuRpt.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
