/*
 * Displays option quotes for one selected underlying and strike: five call columns and five put
 * columns, one per month, around a label column, plus a one-row table for the underlying. onFire
 * sends panelComm, and its reply fills the code and strike lists. panelComm_onAfterTxReceive then
 * picks defaults and calls ChangeTarget, whose pibo0498 reply reaches ReqTargetQuotation, which
 * retargets panelTarget to the underlying's quote. A strike change clears the grid and TxSend
 * issues one request per QMap entry, each under its own key. onDllOub routes each reply by key to
 * OubUpdate, which stores the column's symbol in QMap; the real-time handler then matches on that
 * symbol, so QMap codes are the state all these paths share.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TorneNex;

namespace TX_OptTQuotCross
{
    public class TX_OptTQuotCross : TAxForm
    {
        /// <summary>
        /// Ten entries filled in onInitialize, each tying a transaction key and a grid column
        /// together. The order matters: TxKeyEx reads indexes 0 to 9 directly.
        /// </summary>
        readonly List<MonQuot> QMap = new List<MonQuot>();
        /// <summary>
        /// Row schema: entry j describes grid row j. TxSend requests the Ids in this order, and
        /// OubUpdate reads reply fields in the same order.
        /// </summary>
        readonly List<OuotStyle> Ids;

        private System.ComponentModel.IContainer components;
        private TorneNex.TAxPanel panelComm;
        /// <summary>
        /// Hidden label whose text is "F" until panelComm's first reply and "S" after it;
        /// outCCod_SelectedIndexChanged resends only in "S".
        /// </summary>
        private RalvoTia.TAxLabel inFunc;
        private RalvoTia.TAxComboBox outStrikePrc;
        private RalvoTia.TAxComboBox outCCod;
        private TorneNex.TAxPanel panelTarget;
        private RalvoTia.TAxLabel out0498;
        private RalvoTia.TAxLabel in0498;
        /// <summary>
        /// Single-row table for the underlying; its cell 6 id and cell 5 caption change with the
        /// option type in ReqTargetQuotation.
        /// </summary>
        private RalvoTia.TAxTable tableTarget;
        private RalvoTia.TAxGrid gridTQuot;
        private RalvoTia.TAxGridTextBoxColumn colCMon5;
        private RalvoTia.TAxGridTextBoxColumn colCMon4;
        private RalvoTia.TAxGridTextBoxColumn colCMon3;
        private RalvoTia.TAxGridTextBoxColumn colCMon2;
        private RalvoTia.TAxGridTextBoxColumn colCMon1;
        private RalvoTia.TAxGridTextBoxColumn colLabel;
        private RalvoTia.TAxGridTextBoxColumn colPMon1;
        private RalvoTia.TAxGridTextBoxColumn colPMon2;
        private RalvoTia.TAxGridTextBoxColumn colPMon3;
        private RalvoTia.TAxGridTextBoxColumn colPMon4;
        private RalvoTia.TAxGridTextBoxColumn colPMon5;
        private RalvoTia.TAxButton btnRefresh;
        private ToolStripMenuItem miExcel;
        private ContextMenuStrip menuTQuot;

        public TX_OptTQuotCross()
        {
            InitializeComponent();

            // Nineteen entries, one for each of the 19 rows that onInitialize inserts and labels
            // in the same order. Adding an entry needs a matching row and label, or OubUpdate and
            // the RTS loop will write past the grid rows.
            Ids = new List<OuotStyle>()
            {
                new OuotStyle("42135", (HTSAttribute)1029)
                ,new OuotStyle("42136", (HTSAttribute)1029)
                ,new OuotStyle("42124", (HTSAttribute)1029)
                ,new OuotStyle("42125", (HTSAttribute)7)
                ,new OuotStyle("42126", (HTSAttribute)9)
                ,new OuotStyle("42128", (HTSAttribute)9)
                ,new OuotStyle("42133", (HTSAttribute)1)
                ,new OuotStyle("41448", (HTSAttribute)1)
                ,new OuotStyle("42130", (HTSAttribute)1029)
                ,new OuotStyle("42131", (HTSAttribute)1029)
                ,new OuotStyle("42132", (HTSAttribute)1029)
                ,new OuotStyle("42437", (HTSAttribute)1)
                ,new OuotStyle("42476", (HTSAttribute)5)
                ,new OuotStyle("42161", (HTSAttribute)5)
                ,new OuotStyle("42162", (HTSAttribute)5)
                ,new OuotStyle("42164", (HTSAttribute)5)
                ,new OuotStyle("42163", (HTSAttribute)5)
                ,new OuotStyle("42165", (HTSAttribute)5)
                ,new OuotStyle("42459", (HTSAttribute)1)
            };
        }

        /// <summary>
        /// Clears the underlying's table (cells 0 to 3 and 6), resets cell 5 to its default
        /// caption, then clears the quote grid.
        /// </summary>
        void ClearTargetQuotation()
        {
            tableTarget.ClearCell(0, 0);
            tableTarget.ClearCell(0, 1);
            tableTarget.ClearCell(0, 2);
            tableTarget.ClearCell(0, 3);
            tableTarget.ClearCell(0, 6);
            tableTarget.DataUpdate(0, 5, "成交金額(億)");
            outStrikePrc.Invalidate();
            ClearTQuotation();
        }

        /// <summary>
        /// Blanks every quote column except the label column: header text, values, and back
        /// colours, including the palette index on TAxGrid cells. It also empties every QMap Code,
        /// so MonQSearch(string) and the real-time handler stop matching symbols from the previous
        /// request.
        /// </summary>
        void ClearTQuotation()
        {
            foreach (DataGridViewColumn Column in gridTQuot.Columns)
            {
                if (Column != colLabel)
                {
                    Column.HeaderText = "　　";
                    foreach (DataGridViewRow row in gridTQuot.Rows)
                    {
                        DataGridViewCell cell = row.Cells[Column.Name];
                        if (cell != null)
                        {
                            cell.Value = string.Empty;
                            cell.Style.BackColor = Color.Empty;
                            cell.Style.SelectionBackColor = Color.Empty;
                            RalvoTia.TAxGridTextBoxCell tCell = cell as RalvoTia.TAxGridTextBoxCell;
                            if (tCell != null)
                            {
                                tCell.BackColorIndex = HTSColorIndex.Invalid;
                            }
                        }
                    }
                }
            }
            // Rows[9] exists only after onInitialize has inserted its 19 rows; calling this
            // earlier would throw.
            gridTQuot.CurrentCell = gridTQuot.Rows[9].Cells[colLabel.Name];
            gridTQuot.AutoFit();

            foreach(MonQuot item in QMap)
            {
                item.Code = string.Empty;
            }
        }

        /// <summary>
        /// Does nothing unless a code is selected. It points panelTarget at pibo0498, with in0498
        /// as the sole input and out0498 as the output, and sends the selected code. The reply
        /// arrives in panelTarget_onAfterTxReceive.
        /// </summary>
        void ChangeTarget()
        {
            TAxComboItem Code = outCCod.SelectedItem as TAxComboItem;
            if (Code != null)
            {
                in0498.TxMode = HTSTxMode.TxPTX;
                out0498.TxMode = HTSTxMode.RxPTS;
                tableTarget.TxMode = HTSTxMode.None;
                panelTarget.TxCode = "pibo0498";
                panelTarget.TxCollection();

                in0498.Text = Code.code;
                panelTarget.TxSend();
            }
        }

        /// <summary>
        /// Runs after every panelTarget reply but acts only in the pibo0498 stage. The pibopoop
        /// reply it triggers therefore returns here and stops at the guard, with no loop.
        /// </summary>
        void ReqTargetQuotation()
        {
            if (panelTarget.TxCode.Equals("pibo0498"))
            {
                in0498.TxMode = HTSTxMode.None;
                out0498.TxMode = HTSTxMode.None;
                tableTarget.TxMode = HTSTxMode.RxPMX;

                // out0498 holds a one-character type followed by the symbol. For example, "X123 "
                // yields type "X" and TxIdValue "123", taking the else branch. Substring(0, 1)
                // needs at least one character.
                string type = out0498.Text.Substring(0, 1);
                tableTarget.TxIdValue = out0498.Text.Substring(1).Trim();
                if (type.Equals("I")) //股票選擇權
                {
                    RalvoTia.FTbCell cell = tableTarget.FindTCell(0, 6);
                    if (cell != null)
                    {
                        cell.TxId = "2190";
                    }
                    tableTarget.TxId = string.Format("@@#{0}", TAxUtility.MarketToSyncId(SymbMarket.OptionStkIdx));
                    tableTarget.DataUpdate(0, 5, "成交金額(億)");
                }
                else //期貨選擇權
                {
                    RalvoTia.FTbCell cell = tableTarget.FindTCell(0, 6);
                    if (cell != null)
                    {
                        cell.TxId = "2133";
                    }
                    tableTarget.TxId = string.Format("@@#{0}", TAxUtility.MarketToSyncId(SymbMarket.OptionsFut));
                    tableTarget.DataUpdate(0, 5, "成交量");
                }

                // TxCollection follows each TxCode change here and in ChangeTarget, after the
                // field modes for that stage are set.
                panelTarget.TxCode = "pibopoop";
                panelTarget.TxCollection();
                // A symbol containing "###" gets its cells cleared and no request is sent.
                if (tableTarget.TxIdValue.IndexOf("###") >= 0)
                {
                    tableTarget.ClearCell(0, 0);
                    tableTarget.ClearCell(0, 1);
                    tableTarget.ClearCell(0, 2);
                    tableTarget.ClearCell(0, 3);
                    tableTarget.ClearCell(0, 6);
                }
                else
                {
                    panelTarget.TxSend();
                }
            }
        }

        /// <summary>
        /// Parses a tab-separated reply. The first field becomes quot.Code and the second the
        /// column header, then there is one field per grid row in row order. Parser advances oub
        /// and len_oub by ref. A null or empty buffer changes nothing, and a reply that ends after
        /// the header leaves the row values untouched.
        /// </summary>
        void OubUpdate(MonQuot quot, IntPtr oub, int len_oub)
        {
            if (oub == IntPtr.Zero || len_oub <= 0)
            {
                return;
            }
            byte[] Idx_0x09 = { 0x09 };
            quot.Code = TAxUtility.Parser(ref oub, ref len_oub, Idx_0x09);
            quot.Col.HeaderText = TAxUtility.Parser(ref oub, ref len_oub, Idx_0x09);
            if (len_oub <= 0) return;

            // One timestamp is shared by every row of the column. TxSend sets all cells to "x"
            // before requesting, and this value replaces that mark.
            string RtsTime = DateTime.Now.ToString("yyyyMMddHHmmssffffff");
            foreach (DataGridViewRow row in gridTQuot.Rows)
            {
                String value = TAxUtility.Parser(ref oub, ref len_oub, Idx_0x09);
                // Ids[row.Index] relies on the grid having no more rows than Ids has entries (19
                // each).
                gridTQuot.DataUpdate(row.Index, quot.Col.Index, Ids[row.Index].Attr, TxValue(Ids[row.Index].Id, value));
                gridTQuot.SetDataUpdateTime(row.Index, quot.Col.Index, RtsTime);
            }
            gridTQuot.AutoFit();
        }

        /// <summary>
        /// Converts raw values for two groups of short ids, which PureTxId derives from the full
        /// ids. Null or empty inputs, and all other ids, come back unchanged.
        /// </summary>
        string TxValue(string Id, string raw)
        {
            if (!string.IsNullOrEmpty(Id) && !string.IsNullOrEmpty(raw))
            {
                Id = TAxUtility.PureTxId(Id);
                if (Id.Equals("476") || Id.Equals("161") || Id.Equals("162") || Id.Equals("164") || Id.Equals("163") || Id.Equals("165"))
                {
                    // Trailing zeros, then a trailing dot, are stripped before parsing: "1.2500"
                    // becomes "1.25" and "0.000" becomes "0".
                    raw = raw.TrimEnd('0');
                    raw = raw.TrimEnd('.');
                    decimal f;
                    try
                    {
                        f = Convert.ToDecimal(raw);
                    }
                    catch
                    {
                        f = 0;
                    }

                    // Prefixes a digit chosen by sign: "1.25" returns "2 1.25", "-0.5" returns "5
                    // -0.5", and an unparsable value becomes 0 and returns "3 0".
                    return string.Format("{0} {1}", f > 0 ? 2 : f < 0 ? 5 : 3, f);
                }
                // Same trimming, but returns the bare decimal text, or "0" if parsing fails.
                if (Id.Equals("437") || Id.Equals("459"))
                {
                    raw = raw.TrimEnd('0');
                    raw = raw.TrimEnd('.');
                    try
                    {
                        decimal f = Convert.ToDecimal(raw);
                        return f.ToString();
                    }
                    catch
                    {
                        return "0";
                    }
                }
            }
            return raw;
        }

        /// <summary>
        /// Linear search over the symbol codes that OubUpdate stored; returns null once
        /// ClearTQuotation has emptied them.
        /// </summary>
        MonQuot MonQSearch(string code)
        {
            foreach (MonQuot item in QMap)
            {
                if (item.Code.Equals(code))
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// For each row, looks up the row's Id in set 0 of rts and writes the converted value into
        /// quot's column, passing the same trailing true as the real-time handler. It skips
        /// everything when quot or rts is null or rts is empty.
        /// </summary>
        void RtsUpdate(MonQuot quot, PxyRTM rts)
        {
            if (quot != null && rts != null && rts.Count > 0)
            {
                int j;
                OuotStyle Map;
                String value = null;
                for (j = 0; j < Ids.Count; j++)
                {
                    Map = Ids[j];
                    if (Map != null && rts.TryGetValue(0, Map.Id, out value))
                    {
                        gridTQuot.DataUpdate(j, quot.Col.Index, Map.Attr, TxValue(Map.Id, value), true);
                    }
                }
            }
        }

        /// <summary>
        /// A header click (RowIndex -1) does nothing. A click in the label column finds no QMap
        /// entry and does nothing either.
        /// </summary>
        void DoSymbolTrigger(int RowIndex, int ColumnIndex)
        {
            if (RowIndex >= 0)
            {
                MonQuot QM = MonQSearch(ColumnIndex);
                if (QM != null)
                {
                    TxSymbTrigger(SymbMarket.OptionQuotes, QM.Code);
                }
            }
        }

        /// <summary>
        /// The row selects the order side: row 0 (first label) gives Buy, row 1 gives Sell, and any
        /// other row gives BS.
        /// </summary>
        void DoOrderTrigger(int RowIndex, int ColumnIndex)
        {
            if (RowIndex >= 0)
            {
                MonQuot QM = MonQSearch(ColumnIndex);
                if (QM != null)
                {
                    OrderTriggerMode mode;
                    switch (RowIndex)
                    {
                        case 1:
                            mode = OrderTriggerMode.Sell;
                            break;
                        case 0:
                            mode = OrderTriggerMode.Buy;
                            break;
                        case 2:
                        default:
                            mode = OrderTriggerMode.BS;
                            break;
                    }
                    TxOrderTrigger(SymbMarket.OptionQuotes, QM.Code, mode, "0");
                }
            }
        }

        /// <summary>
        /// Uses Column.Index, which stays fixed when the user drags columns
        /// (AllowUserToOrderColumns). With the AddRange order, colCMon5 is 0, colLabel is 5 and
        /// colPMon5 is 10.
        /// </summary>
        MonQuot MonQSearch(int ColumnIndex)
        {
            foreach (MonQuot item in QMap)
            {
                if (item.Col != null && item.Col.Index == ColumnIndex)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// The first QMap entry reuses the form's own TxKey, and the other nine get keys from
        /// TxKeyRequest. That gives TxSend and onDllOub ten distinct routes.
        /// </summary>
        public override void onInitialize()
        {
            base.onInitialize();

            PopupMenuMergeTo(ref menuTQuot, (PopupMenuMergeInfo)65538, 0);
            btnRefresh.Image = TAxUtility.StreamTSImage(GetHome, "REFRESH.PNG");

            QMap.Add(new MonQuot(TxKey         ,"0","1", colCMon1));
            QMap.Add(new MonQuot(TxKeyRequest(),"0","2", colCMon2));
            QMap.Add(new MonQuot(TxKeyRequest(),"0","3", colCMon3));
            QMap.Add(new MonQuot(TxKeyRequest(),"0","4", colCMon4));
            QMap.Add(new MonQuot(TxKeyRequest(),"0","5", colCMon5));
            QMap.Add(new MonQuot(TxKeyRequest(),"1","1", colPMon1));
            QMap.Add(new MonQuot(TxKeyRequest(),"1","2", colPMon2));
            QMap.Add(new MonQuot(TxKeyRequest(),"1","3", colPMon3));
            QMap.Add(new MonQuot(TxKeyRequest(),"1","4", colPMon4));
            QMap.Add(new MonQuot(TxKeyRequest(),"1","5", colPMon5));

            // Nineteen rows, matching the Ids count; each label sits at the row index of its Ids
            // entry.
            gridTQuot.InsertRows(0, 19);
            gridTQuot.DataUpdate(0, colLabel.Index, "買價");
            gridTQuot.DataUpdate(1, colLabel.Index, "賣價");
            gridTQuot.DataUpdate(2, colLabel.Index, "成交價");
            gridTQuot.DataUpdate(3, colLabel.Index, "漲跌");
            gridTQuot.DataUpdate(4, colLabel.Index, "漲跌幅");
            gridTQuot.DataUpdate(5, colLabel.Index, "單量");
            gridTQuot.DataUpdate(6, colLabel.Index, "成交量");
            gridTQuot.DataUpdate(7, colLabel.Index, "未平倉");
            gridTQuot.DataUpdate(8, colLabel.Index, "開盤價");
            gridTQuot.DataUpdate(9, colLabel.Index, "最高價");
            gridTQuot.DataUpdate(10, colLabel.Index, "最低價");
            gridTQuot.DataUpdate(11, colLabel.Index, "理論價");
            gridTQuot.DataUpdate(12, colLabel.Index, "偏離度");
            gridTQuot.DataUpdate(13, colLabel.Index, "Delta");
            gridTQuot.DataUpdate(14, colLabel.Index, "Gammma");
            gridTQuot.DataUpdate(15, colLabel.Index, "Theta");
            gridTQuot.DataUpdate(16, colLabel.Index, "Vega");
            gridTQuot.DataUpdate(17, colLabel.Index, "Rho");
            gridTQuot.DataUpdate(18, colLabel.Index, "I.V");
            gridTQuot.AutoFit();
        }

        public override void onFire()
        {
            base.onFire();

            panelComm.TxSend();
        }

        /// <summary>
        /// Hands the reply to the first QMap entry whose key matches. Keys belonging to no entry
        /// are left to the base class alone.
        /// </summary>
        public override void onDllOub(byte Key, AxData Data)
        {
            base.onDllOub(Key, Data);
            foreach (MonQuot item in QMap)
            {
                if (Key == item.TxKey)
                {
                    OubUpdate(item, Data.ptr, Data.len);
                    gridTQuot.Focus();
                    return;
                }
            }
        }

        /// <summary>
        /// After a palette change, repaints the label column's cells and text with the palette's
        /// colours, since the designer colours would otherwise remain.
        /// </summary>
        public override void onDllSetPal()
        {
            base.onDllSetPal();

            foreach (DataGridViewRow row in gridTQuot.Rows)
            {
                DataGridViewCell cell = row.Cells[colLabel.Name];
                if (cell != null)
                {
                    cell.Style.BackColor = GetIndexColor((int)HTSColorIndex.RSymbol);
                    cell.Style.SelectionBackColor = cell.Style.BackColor;
                }
            }

            colLabel.DefaultCellStyle.ForeColor = colLabel.DefaultCellStyle.SelectionForeColor = GetIndexColor((int)HTSColorIndex.Frame);
        }

        /// <summary>
        /// Returns 0 without sending unless both a code and a strike are selected. Otherwise it
        /// sends ten requests, one per QMap entry, each with that entry's two strings, the code
        /// plus the strike name, and the field list. An entry with strings "m" and "c" sends
        /// "41028=m\t41029=cCODESTRIKE\t41400\t41903\t42135\t...".
        /// </summary>
        public override int TxSend()
        {
            TAxComboItem kCCod = outCCod.SelectedItem as TAxComboItem;
            if (kCCod != null)
            {
                TAxComboItem kStrikePrc = outStrikePrc.SelectedItem as TAxComboItem;
                if (kStrikePrc != null)
                {
                    for(int i=0; i<gridTQuot.RowCount; i++)
                    {
                        for(int j=0; j<gridTQuot.ColumnCount; j++)
                        {
                            gridTQuot.SetDataUpdateTime(i, j, "x");
                        }
                    }

                    // This local shadows the Ids field; the loop reads this.Ids. Every id,
                    // including the last, ends with a tab.
                    string Ids = "41400\t41903\t";
                    foreach (OuotStyle item in this.Ids)
                    {
                        Ids += string.Format("{0}\t", item.Id);
                    }
                    foreach (MonQuot item in QMap)
                    {
                        string buffer = string.Format("41028={0}\t41029={1}{2}{3}\t{4}", item.Mon, item.CP, kCCod.code, kStrikePrc.name, Ids);
                        SendTR(TxCode, buffer, (userTHstat)TxState, TxPath, item.TxKey);
                    }
                    return 1;
                }
            }
            return 0;
        }

        /// <summary>
        /// Exposes the ten keys in QMap order. It needs onInitialize to have filled QMap, otherwise
        /// the indexes throw.
        /// </summary>
        public override Byte[] TxKeyEx()
        {
            return new byte[] { QMap[0].TxKey, QMap[1].TxKey, QMap[2].TxKey, QMap[3].TxKey, QMap[4].TxKey, QMap[5].TxKey, QMap[6].TxKey, QMap[7].TxKey, QMap[8].TxKey, QMap[9].TxKey };
        }

        /// <summary>
        /// On the first reply inFunc is "F". Selecting the first code while still in "F" keeps
        /// outCCod_SelectedIndexChanged from resending. The handler then flips to "S" and
        /// recollects panelComm with outCCod as input, so later code changes trigger a resend.
        /// </summary>
        private bool panelComm_onAfterTxReceive()
        {
            if (inFunc.Text.Equals("F"))
            {
                if (outCCod.Items.Count > 0)
                {
                    outCCod.SelectedIndex = 0;
                }
                inFunc.Text = "S";
                outCCod.TxMode = HTSTxMode.TxPTX;
                panelComm.TxCollection();
            }
            // Prefers the strike whose code is "1" and falls back to the first item. Setting the
            // selection fires outStrikePrc_SelectedIndexChanged, which clears the grid and calls
            // TxSend.
            if (outStrikePrc.Items.Count > 0)
            {
                foreach(TAxComboItem item in outStrikePrc.Items)
                {
                    if (item.code.Equals("1"))
                    {
                        outStrikePrc.SelectedItem = item;
                        break;
                    }
                }
                if (outStrikePrc.SelectedIndex<0)
                {
                    outStrikePrc.SelectedIndex = 0;
                }
            }
            if (outStrikePrc.SelectedIndex < 0)
            {
                ClearTargetQuotation();
            }
            // Runs after every panelComm reply, so the underlying is re-queried whenever the code
            // list is refreshed.
            ChangeTarget();
            return true;
        }

        private void outCCod_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inFunc.Text.Equals("S"))
            {
                panelComm.TxSend();
            }
        }

        /// <summary>
        /// Clearing first empties the QMap codes, so real-time updates for the old strike stop
        /// before the new requests go out.
        /// </summary>
        private void outStrikePrc_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearTQuotation();
            TxSend();
        }

        private bool panelTarget_onAfterTxReceive()
        {
            ReqTargetQuotation();
            return true;
        }

        /// <summary>
        /// Re-queries the underlying, then clears and re-requests all ten columns.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ChangeTarget();
            ClearTQuotation();
            TxSend();
        }

        private void gridTQuot_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DoSymbolTrigger(e.RowIndex, e.ColumnIndex);
        }

        private void gridTQuot_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DoOrderTrigger(e.RowIndex, e.ColumnIndex);
        }

        private void miExcel_Click(object sender, EventArgs e)
        {
            gridTQuot.ExcelExport("選擇權跨月行情");
        }

        /// <summary>
        /// Rebuilds RtsSymbMap from the QMap codes, mapping each code to its column index as text;
        /// blank codes are skipped and the first column wins for a duplicate code. Each symbol with
        /// real-time data updates only the rows whose value is present and that HasNewRts reports
        /// as new.
        /// </summary>
        private bool TX_OptTQuotCross_onUserRtsUpdate()
        {
            if (Proxy != null)
            {
                RtsSymbMap.Clear();
                foreach (MonQuot item in QMap)
                {
                    if (!string.IsNullOrWhiteSpace(item.Code) && !RtsSymbMap.ContainsKey(item.Code))
                    {
                        RtsSymbMap.Add(item.Code, item.Col.Index.ToString());
                    }
                }
                Dictionary<string, string> rs = null;
                foreach (KeyValuePair<string, string> item in RtsSymbMap)
                {
                    if (Proxy.SymbolRts(item.Key, out rs))
                    {
                        int ColIndex;
                        try
                        {
                            // The column index is stored as a string in RtsSymbMap. If it cannot
                            // be parsed back, that symbol is skipped.
                            ColIndex = Convert.ToInt32(item.Value);
                        }
                        catch
                        {
                            continue;
                        }

                        for (int RowIndex = 0; RowIndex < Ids.Count; RowIndex++)
                        {
                            OuotStyle Map = Ids[RowIndex];
                            if (Map != null)
                            {
                                string key = TAxUtility.PureTxId(Map.Id);
                                string value;
                                if (rs.TryGetValue(key, out value) && gridTQuot.HasNewRts(RowIndex, ColIndex, key, rs))
                                {
                                    gridTQuot.DataUpdate(RowIndex, ColIndex, Map.Attr, TxValue(Map.Id, value), true);
                                }
                            }
                        }
                    }
                }
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. The code above depends on several of these values: panelComm's pibo0415
        /// request and inFunc's initial "F"; the form's TxCode, used by SendTR in TxSend; the empty
        /// initial panelTarget TxCode; and the column order that puts colLabel at index 5.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            RalvoTia.FTbCell fTbCell11 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell12 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell13 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell14 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell15 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell16 = new RalvoTia.FTbCell();
            RalvoTia.FTbCell fTbCell17 = new RalvoTia.FTbCell();
            RalvoTia.FTbColumn fTbColumn29 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn30 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn31 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn32 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn33 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn34 = new RalvoTia.FTbColumn();
            RalvoTia.FTbColumn fTbColumn35 = new RalvoTia.FTbColumn();
            RalvoTia.FTbRow fTbRow8 = new RalvoTia.FTbRow();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            RalvoTia.MergeHeader mergeHeader1 = new RalvoTia.MergeHeader();
            RalvoTia.MergeHeader mergeHeader2 = new RalvoTia.MergeHeader();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo11 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo12 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo13 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo14 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo15 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo16 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo17 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo18 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo19 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelComm = new TorneNex.TAxPanel();
            this.inFunc = new RalvoTia.TAxLabel();
            this.outStrikePrc = new RalvoTia.TAxComboBox();
            this.outCCod = new RalvoTia.TAxComboBox();
            this.panelTarget = new TorneNex.TAxPanel();
            this.out0498 = new RalvoTia.TAxLabel();
            this.in0498 = new RalvoTia.TAxLabel();
            this.tableTarget = new RalvoTia.TAxTable();
            this.gridTQuot = new RalvoTia.TAxGrid();
            this.colCMon5 = new RalvoTia.TAxGridTextBoxColumn();
            this.colCMon4 = new RalvoTia.TAxGridTextBoxColumn();
            this.colCMon3 = new RalvoTia.TAxGridTextBoxColumn();
            this.colCMon2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colCMon1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colLabel = new RalvoTia.TAxGridTextBoxColumn();
            this.colPMon1 = new RalvoTia.TAxGridTextBoxColumn();
            this.colPMon2 = new RalvoTia.TAxGridTextBoxColumn();
            this.colPMon3 = new RalvoTia.TAxGridTextBoxColumn();
            this.colPMon4 = new RalvoTia.TAxGridTextBoxColumn();
            this.colPMon5 = new RalvoTia.TAxGridTextBoxColumn();
            this.menuTQuot = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRefresh = new RalvoTia.TAxButton();
            this.panelComm.SuspendLayout();
            this.panelTarget.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tableTarget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTQuot)).BeginInit();
            this.menuTQuot.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelComm
            // 
            this.panelComm.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.panelComm.Controls.Add(this.inFunc);
            this.panelComm.Controls.Add(this.outStrikePrc);
            this.panelComm.Controls.Add(this.outCCod);
            this.panelComm.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.panelComm.Location = new System.Drawing.Point(0, 0);
            this.panelComm.Margin = new System.Windows.Forms.Padding(0);
            this.panelComm.Name = "panelComm";
            this.panelComm.ProxyProp = 0;
            this.panelComm.Size = new System.Drawing.Size(269, 24);
            this.panelComm.SysPalette = true;
            this.panelComm.TabIndex = 1;
            this.panelComm.TxCode = "pibo0415";
            this.panelComm.TxKey = ((byte)(0));
            this.panelComm.TxPath = TorneNex.HTSTxPath.OwnLine;
            this.panelComm.TxState = ((byte)(2));
            this.panelComm.onAfterTxReceive += new TorneNex.eventTxTransaction(this.panelComm_onAfterTxReceive);
            // 
            // inFunc
            // 
            this.inFunc.Angle = 0F;
            this.inFunc.Attributes = ((ulong)(0ul));
            this.inFunc.AutoZoom = false;
            this.inFunc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.inFunc.BackColorIndex = TorneNex.HTSColorIndex.Toolstrip;
            this.inFunc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.inFunc.ForeColorIndex = TorneNex.HTSColorIndex.ToolstripLabel;
            this.inFunc.Gradient = 0;
            this.inFunc.Location = new System.Drawing.Point(20, 2);
            this.inFunc.Margin = new System.Windows.Forms.Padding(0);
            this.inFunc.Name = "inFunc";
            this.inFunc.RawData = "";
            this.inFunc.RtsShowyMode = TorneNex.HTSRtsShowyMode.BlackRedBlue;
            this.inFunc.Size = new System.Drawing.Size(40, 20);
            this.inFunc.Skip = false;
            this.inFunc.TabIndex = 2;
            this.inFunc.Text = "F";
            this.inFunc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.inFunc.TxId = "";
            this.inFunc.TxIOSeqNo = 1;
            this.inFunc.TxLength = 1;
            this.inFunc.TxMode = TorneNex.HTSTxMode.TxPTX;
            this.inFunc.UnitFormat = "";
            this.inFunc.Visible = false;
            // 
            // outStrikePrc
            // 
            this.outStrikePrc.Attributes = ((ulong)(0ul));
            this.outStrikePrc.AutoTrigger = false;
            this.outStrikePrc.AutoZoom = false;
            this.outStrikePrc.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.outStrikePrc.CustomBackgroundColor = false;
            this.outStrikePrc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.outStrikePrc.DropDownHeight = 184;
            this.outStrikePrc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.outStrikePrc.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.outStrikePrc.FormattingEnabled = true;
            this.outStrikePrc.IntegralHeight = false;
            this.outStrikePrc.ItemHeight = 18;
            this.outStrikePrc.Location = new System.Drawing.Point(179, 0);
            this.outStrikePrc.Margin = new System.Windows.Forms.Padding(0);
            this.outStrikePrc.Name = "outStrikePrc";
            this.outStrikePrc.Size = new System.Drawing.Size(90, 24);
            this.outStrikePrc.Skip = false;
            this.outStrikePrc.TabIndex = 1;
            this.outStrikePrc.ToUpper = true;
            this.outStrikePrc.TxId = "STPR";
            this.outStrikePrc.TxIOSeqNo = 3;
            this.outStrikePrc.TxLength = 1;
            this.outStrikePrc.TxMode = TorneNex.HTSTxMode.RxPTS;
            this.outStrikePrc.SelectedIndexChanged += new System.EventHandler(this.outStrikePrc_SelectedIndexChanged);
            // 
            // outCCod
            // 
            this.outCCod.Attributes = ((ulong)(0ul));
            this.outCCod.AutoTrigger = false;
            this.outCCod.AutoZoom = false;
            this.outCCod.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.outCCod.CustomBackgroundColor = false;
            this.outCCod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.outCCod.DropDownHeight = 184;
            this.outCCod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.outCCod.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.outCCod.FormattingEnabled = true;
            this.outCCod.IntegralHeight = false;
            this.outCCod.ItemHeight = 18;
            this.outCCod.Location = new System.Drawing.Point(0, 0);
            this.outCCod.Margin = new System.Windows.Forms.Padding(0);
            this.outCCod.Name = "outCCod";
            this.outCCod.Size = new System.Drawing.Size(180, 24);
            this.outCCod.Skip = false;
            this.outCCod.TabIndex = 0;
            this.outCCod.ToUpper = true;
            this.outCCod.TxId = "CCOD";
            this.outCCod.TxIOSeqNo = 2;
            this.outCCod.TxLength = 3;
            this.outCCod.TxMode = TorneNex.HTSTxMode.RxPMX;
            this.outCCod.SelectedIndexChanged += new System.EventHandler(this.outCCod_SelectedIndexChanged);
            // 
            // panelTarget
            // 
            this.panelTarget.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTarget.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.panelTarget.Controls.Add(this.out0498);
            this.panelTarget.Controls.Add(this.in0498);
            this.panelTarget.Controls.Add(this.tableTarget);
            this.panelTarget.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.panelTarget.Location = new System.Drawing.Point(295, 0);
            this.panelTarget.Margin = new System.Windows.Forms.Padding(0);
            this.panelTarget.Name = "panelTarget";
            this.panelTarget.ProxyProp = 16;
            this.panelTarget.Size = new System.Drawing.Size(649, 24);
            this.panelTarget.SysPalette = true;
            this.panelTarget.TabIndex = 3;
            this.panelTarget.TxCode = "";
            this.panelTarget.TxKey = ((byte)(0));
            this.panelTarget.TxPath = TorneNex.HTSTxPath.OwnLine;
            this.panelTarget.TxState = ((byte)(2));
            this.panelTarget.onAfterTxReceive += new TorneNex.eventTxTransaction(this.panelTarget_onAfterTxReceive);
            // 
            // out0498
            // 
            this.out0498.Angle = 0F;
            this.out0498.Attributes = ((ulong)(0ul));
            this.out0498.AutoZoom = false;
            this.out0498.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.out0498.BackColorIndex = TorneNex.HTSColorIndex.Toolstrip;
            this.out0498.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.out0498.ForeColorIndex = TorneNex.HTSColorIndex.ToolstripLabel;
            this.out0498.Gradient = 0;
            this.out0498.Location = new System.Drawing.Point(218, 2);
            this.out0498.Margin = new System.Windows.Forms.Padding(0);
            this.out0498.Name = "out0498";
            this.out0498.RawData = "";
            this.out0498.RtsShowyMode = TorneNex.HTSRtsShowyMode.BlackRedBlue;
            this.out0498.Size = new System.Drawing.Size(40, 18);
            this.out0498.Skip = false;
            this.out0498.TabIndex = 2;
            this.out0498.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.out0498.TxId = "";
            this.out0498.TxIOSeqNo = 3;
            this.out0498.TxLength = 9;
            this.out0498.TxMode = TorneNex.HTSTxMode.None;
            this.out0498.UnitFormat = "";
            this.out0498.Visible = false;
            // 
            // in0498
            // 
            this.in0498.Angle = 0F;
            this.in0498.Attributes = ((ulong)(0ul));
            this.in0498.AutoZoom = false;
            this.in0498.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.in0498.BackColorIndex = TorneNex.HTSColorIndex.Toolstrip;
            this.in0498.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.in0498.ForeColorIndex = TorneNex.HTSColorIndex.ToolstripLabel;
            this.in0498.Gradient = 0;
            this.in0498.Location = new System.Drawing.Point(176, 2);
            this.in0498.Margin = new System.Windows.Forms.Padding(0);
            this.in0498.Name = "in0498";
            this.in0498.RawData = "";
            this.in0498.RtsShowyMode = TorneNex.HTSRtsShowyMode.BlackRedBlue;
            this.in0498.Size = new System.Drawing.Size(40, 18);
            this.in0498.Skip = false;
            this.in0498.TabIndex = 1;
            this.in0498.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.in0498.TxId = "";
            this.in0498.TxIOSeqNo = 1;
            this.in0498.TxLength = 3;
            this.in0498.TxMode = TorneNex.HTSTxMode.None;
            this.in0498.UnitFormat = "";
            this.in0498.Visible = false;
            // 
            // tableTarget
            // 
            this.tableTarget.AllowUserToAddRows = false;
            this.tableTarget.AllowUserToDeleteRows = false;
            this.tableTarget.AllowUserToResizeColumns = false;
            this.tableTarget.AllowUserToResizeRows = false;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tableTarget.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.tableTarget.AutoZoom = false;
            this.tableTarget.BackColorIndex = TorneNex.HTSColorIndex.Grid;
            this.tableTarget.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tableTarget.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tableTarget.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.tableTarget.ColumnHeadersVisible = false;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle14.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tableTarget.DefaultCellStyle = dataGridViewCellStyle14;
            this.tableTarget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableTarget.EnableHeadersVisualStyles = false;
            this.tableTarget.EvenRowBackColorIndex = TorneNex.HTSColorIndex.Cell3;
            this.tableTarget.FillColumnsSize = true;
            this.tableTarget.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tableTarget.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tableTarget.IsModeDesigner = false;
            this.tableTarget.Location = new System.Drawing.Point(0, 0);
            this.tableTarget.Margin = new System.Windows.Forms.Padding(0);
            this.tableTarget.MultiSelect = false;
            this.tableTarget.Name = "tableTarget";
            this.tableTarget.OddRowBackColorIndex = TorneNex.HTSColorIndex.Cell2;
            this.tableTarget.ReadOnly = true;
            this.tableTarget.RowHeadersVisible = false;
            this.tableTarget.RowTemplate.Height = 24;
            this.tableTarget.RtsShowyMode = TorneNex.HTSRtsShowyMode.BlackRedBlue;
            this.tableTarget.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tableTarget.Size = new System.Drawing.Size(649, 24);
            this.tableTarget.TabIndex = 0;
            fTbCell11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell11.Angle = 0F;
            fTbCell11.Attributes = ((ulong)(0ul));
            fTbCell11.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            fTbCell11.Border = false;
            fTbCell11.ColIndex = 0;
            fTbCell11.Font = null;
            fTbCell11.ForeColorIndex = TorneNex.HTSColorIndex.ToolstripLabel;
            fTbCell11.Gradient = 100;
            fTbCell11.Raw = "";
            fTbCell11.RowIndex = 0;
            fTbCell11.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell11.RtsTime = ((long)(0));
            fTbCell11.Skip = false;
            fTbCell11.Text = "";
            fTbCell11.TxId = "1402";
            fTbCell11.TxLength = 0;
            fTbCell11.TxMode = TorneNex.HTSTxMode.RxPTS;
            fTbCell11.TxSeqNo = 1;
            fTbCell12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell12.Angle = 0F;
            fTbCell12.Attributes = ((ulong)(1029ul));
            fTbCell12.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            fTbCell12.Border = false;
            fTbCell12.ColIndex = 1;
            fTbCell12.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell12.ForeColorIndex = HTSColorIndex.Invalid;
            fTbCell12.Gradient = 0;
            fTbCell12.Raw = "";
            fTbCell12.RowIndex = 0;
            fTbCell12.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell12.RtsTime = ((long)(0));
            fTbCell12.Skip = false;
            fTbCell12.Text = "";
            fTbCell12.TxId = "2124";
            fTbCell12.TxLength = 0;
            fTbCell12.TxMode = TorneNex.HTSTxMode.RxPTS;
            fTbCell12.TxSeqNo = 2;
            fTbCell13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell13.Angle = 0F;
            fTbCell13.Attributes = ((ulong)(7ul));
            fTbCell13.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            fTbCell13.Border = false;
            fTbCell13.ColIndex = 2;
            fTbCell13.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell13.ForeColorIndex = HTSColorIndex.Invalid;
            fTbCell13.Gradient = 0;
            fTbCell13.Raw = "";
            fTbCell13.RowIndex = 0;
            fTbCell13.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell13.RtsTime = ((long)(0));
            fTbCell13.Skip = false;
            fTbCell13.Text = "";
            fTbCell13.TxId = "2125";
            fTbCell13.TxLength = 0;
            fTbCell13.TxMode = TorneNex.HTSTxMode.RxPTS;
            fTbCell13.TxSeqNo = 3;
            fTbCell14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell14.Angle = 0F;
            fTbCell14.Attributes = ((ulong)(9ul));
            fTbCell14.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            fTbCell14.Border = true;
            fTbCell14.ColIndex = 3;
            fTbCell14.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell14.ForeColorIndex = HTSColorIndex.Invalid;
            fTbCell14.Gradient = 0;
            fTbCell14.Raw = "";
            fTbCell14.RowIndex = 0;
            fTbCell14.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell14.RtsTime = ((long)(0));
            fTbCell14.Skip = false;
            fTbCell14.Text = "";
            fTbCell14.TxId = "2126";
            fTbCell14.TxLength = 0;
            fTbCell14.TxMode = TorneNex.HTSTxMode.RxPTS;
            fTbCell14.TxSeqNo = 4;
            fTbCell15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            fTbCell15.Angle = 0F;
            fTbCell15.Attributes = ((ulong)(0ul));
            fTbCell15.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            fTbCell15.Border = true;
            fTbCell15.ColIndex = 4;
            fTbCell15.Font = null;
            fTbCell15.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            fTbCell15.Gradient = 0;
            fTbCell15.Raw = "";
            fTbCell15.RowIndex = 0;
            fTbCell15.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell15.RtsTime = ((long)(0));
            fTbCell15.Skip = false;
            fTbCell15.Text = "";
            fTbCell15.TxId = "";
            fTbCell15.TxLength = 0;
            fTbCell15.TxMode = TorneNex.HTSTxMode.None;
            fTbCell15.TxSeqNo = 0;
            fTbCell16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            fTbCell16.Angle = 0F;
            fTbCell16.Attributes = ((ulong)(0ul));
            fTbCell16.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            fTbCell16.Border = false;
            fTbCell16.ColIndex = 5;
            fTbCell16.Font = null;
            fTbCell16.ForeColorIndex = HTSColorIndex.ToolstripLabel;
            fTbCell16.Gradient = 80;
            fTbCell16.Raw = "";
            fTbCell16.RowIndex = 0;
            fTbCell16.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell16.RtsTime = ((long)(0));
            fTbCell16.Skip = false;
            fTbCell16.Text = "";
            fTbCell16.TxId = "";
            fTbCell16.TxLength = 0;
            fTbCell16.TxMode = TorneNex.HTSTxMode.None;
            fTbCell16.TxSeqNo = 0;
            fTbCell17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            fTbCell17.Angle = 0F;
            fTbCell17.Attributes = ((ulong)(1ul));
            fTbCell17.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            fTbCell17.Border = true;
            fTbCell17.ColIndex = 6;
            fTbCell17.Font = new System.Drawing.Font("Verdana", 11.25F);
            fTbCell17.ForeColorIndex = HTSColorIndex.Invalid;
            fTbCell17.Gradient = 0;
            fTbCell17.Raw = "";
            fTbCell17.RowIndex = 0;
            fTbCell17.RtsShowyMode = TorneNex.HTSRtsShowyMode.None;
            fTbCell17.RtsTime = ((long)(0));
            fTbCell17.Skip = false;
            fTbCell17.Text = "";
            fTbCell17.TxId = "";
            fTbCell17.TxLength = 0;
            fTbCell17.TxMode = TorneNex.HTSTxMode.RxPTS;
            fTbCell17.TxSeqNo = 5;
            this.tableTarget.TSettings.Cells.Add(fTbCell11);
            this.tableTarget.TSettings.Cells.Add(fTbCell12);
            this.tableTarget.TSettings.Cells.Add(fTbCell13);
            this.tableTarget.TSettings.Cells.Add(fTbCell14);
            this.tableTarget.TSettings.Cells.Add(fTbCell15);
            this.tableTarget.TSettings.Cells.Add(fTbCell16);
            this.tableTarget.TSettings.Cells.Add(fTbCell17);
            fTbColumn29.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(4));
            fTbColumn29.Appearance = RalvoTia.styleAppearance.NoResize;
            fTbColumn29.Font = null;
            fTbColumn29.Visible = true;
            fTbColumn29.Width = 2;
            fTbColumn30.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(4));
            fTbColumn30.Appearance = RalvoTia.styleAppearance.NoResize;
            fTbColumn30.Font = null;
            fTbColumn30.Visible = true;
            fTbColumn30.Width = 2;
            fTbColumn31.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(4));
            fTbColumn31.Appearance = RalvoTia.styleAppearance.NoResize;
            fTbColumn31.Font = null;
            fTbColumn31.Visible = true;
            fTbColumn31.Width = 2;
            fTbColumn32.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(4));
            fTbColumn32.Appearance = RalvoTia.styleAppearance.NoResize;
            fTbColumn32.Font = null;
            fTbColumn32.Visible = true;
            fTbColumn32.Width = 2;
            fTbColumn33.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(1));
            fTbColumn33.Appearance = RalvoTia.styleAppearance.NoResize;
            fTbColumn33.Font = null;
            fTbColumn33.Visible = true;
            fTbColumn33.Width = 2;
            fTbColumn34.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(4));
            fTbColumn34.Appearance = RalvoTia.styleAppearance.NoResize;
            fTbColumn34.Font = null;
            fTbColumn34.Visible = true;
            fTbColumn34.Width = 2;
            fTbColumn35.Adjustment = ((RalvoTia.modeColumnWidthAdjustment)(4));
            fTbColumn35.Appearance = RalvoTia.styleAppearance.NoResize;
            fTbColumn35.Font = null;
            fTbColumn35.Visible = true;
            fTbColumn35.Width = 2;
            this.tableTarget.TSettings.Cols.Add(fTbColumn29);
            this.tableTarget.TSettings.Cols.Add(fTbColumn30);
            this.tableTarget.TSettings.Cols.Add(fTbColumn31);
            this.tableTarget.TSettings.Cols.Add(fTbColumn32);
            this.tableTarget.TSettings.Cols.Add(fTbColumn33);
            this.tableTarget.TSettings.Cols.Add(fTbColumn34);
            this.tableTarget.TSettings.Cols.Add(fTbColumn35);
            fTbRow8.Adjustment = RalvoTia.modeRowHeightAdjustment.Height;
            fTbRow8.Appearance = RalvoTia.styleAppearance.NoResize;
            fTbRow8.Height = 2;
            fTbRow8.Visible = true;
            this.tableTarget.TSettings.Rows.Add(fTbRow8);
            this.tableTarget.TxId = "";
            this.tableTarget.TxIdValue = "";
            this.tableTarget.TxIOSeqNo = 2;
            this.tableTarget.TxMode = TorneNex.HTSTxMode.None;
            // 
            // gridTQuot
            // 
            this.gridTQuot.AllowUserToAddRows = false;
            this.gridTQuot.AllowUserToDeleteRows = false;
            this.gridTQuot.AllowUserToOrderColumns = true;
            this.gridTQuot.AllowUserToResizeRows = false;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.gridTQuot.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle15;
            this.gridTQuot.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridTQuot.AutoZoom = true;
            this.gridTQuot.BackColorIndex = TorneNex.HTSColorIndex.Grid;
            this.gridTQuot.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridTQuot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridTQuot.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridTQuot.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.gridTQuot.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle16.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridTQuot.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.gridTQuot.ColumnHeadersHeight = 48;
            this.gridTQuot.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCMon5,
            this.colCMon4,
            this.colCMon3,
            this.colCMon2,
            this.colCMon1,
            this.colLabel,
            this.colPMon1,
            this.colPMon2,
            this.colPMon3,
            this.colPMon4,
            this.colPMon5});
            this.gridTQuot.ContextMenuStrip = this.menuTQuot;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle17.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridTQuot.DefaultCellStyle = dataGridViewCellStyle17;
            this.gridTQuot.EnableHeadersVisualStyles = false;
            this.gridTQuot.EvenRowBackColorIndex = TorneNex.HTSColorIndex.Cell3;
            this.gridTQuot.FieldSettingExtName = "";
            this.gridTQuot.FillColumnsSize = true;
            this.gridTQuot.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridTQuot.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridTQuot.HeadBackColorIndex = TorneNex.HTSColorIndex.Toolstrip;
            this.gridTQuot.HeadForeColorIndex = TorneNex.HTSColorIndex.ToolstripLabel;
            this.gridTQuot.KeepPrevPage = false;
            this.gridTQuot.Location = new System.Drawing.Point(0, 23);
            this.gridTQuot.Margin = new System.Windows.Forms.Padding(0);
            this.gridTQuot.MaxRows = 30;
            mergeHeader1.BackColorIndex = TorneNex.HTSColorIndex.RTime;
            mergeHeader1.ForeColorIndex = TorneNex.HTSColorIndex.Frame;
            mergeHeader1.Range = new System.Drawing.Rectangle(0, 0, 4, 0);
            mergeHeader1.Text = "買權";
            mergeHeader2.BackColorIndex = TorneNex.HTSColorIndex.Preview;
            mergeHeader2.ForeColorIndex = TorneNex.HTSColorIndex.Frame;
            mergeHeader2.Range = new System.Drawing.Rectangle(6, 0, 4, 0);
            mergeHeader2.Text = "賣權";
            this.gridTQuot.MergeHeader.Merge.Add(mergeHeader1);
            this.gridTQuot.MergeHeader.Merge.Add(mergeHeader2);
            this.gridTQuot.MergeHeader.RowCount = 2;
            this.gridTQuot.MultiSelect = false;
            this.gridTQuot.Name = "gridTQuot";
            this.gridTQuot.OddRowBackColorIndex = TorneNex.HTSColorIndex.Cell2;
            this.gridTQuot.PageScroll = false;
            this.gridTQuot.PageUpReSend = true;
            this.gridTQuot.ReadOnly = true;
            this.gridTQuot.RowHeadersVisible = false;
            this.gridTQuot.RowTemplate.Height = 24;
            this.gridTQuot.RtsShowyMode = TorneNex.HTSRtsShowyMode.Protection;
            this.gridTQuot.RtsSymbolCode = "";
            this.gridTQuot.RtsUpdateMode = RalvoTia.HTSRtsMode.Rts;
            this.gridTQuot.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridTQuot.SelectionStyle = TorneNex.HTSSelectionStyle.FullRow;
            this.gridTQuot.Size = new System.Drawing.Size(943, 359);
            this.gridTQuot.SortColName = "";
            this.gridTQuot.SortDir = ((byte)(0));
            this.gridTQuot.TabIndex = 4;
            this.gridTQuot.TxId = "";
            this.gridTQuot.TxIOSeqNo = 0;
            this.gridTQuot.TxMode = TorneNex.HTSTxMode.None;
            this.gridTQuot.VisibleRows = 30;
            this.gridTQuot.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridTQuot_CellClick);
            this.gridTQuot.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridTQuot_CellDoubleClick);
            // 
            // colCMon5
            // 
            this.colCMon5.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.colCMon5.Attributes = ((ulong)(0ul));
            this.colCMon5.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colCMon5.BaseFont = baseFontInfo9;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colCMon5.DefaultCellStyle = dataGridViewCellStyle18;
            this.colCMon5.EditAttribute = ((int)(RalvoTia.styleEditControl.No));
            this.colCMon5.ExcelHeaderText = "";
            this.colCMon5.Filter = "";
            this.colCMon5.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colCMon5.HeaderImage = null;
            this.colCMon5.HeaderText = "";
            this.colCMon5.Name = "colCMon5";
            this.colCMon5.ReadOnly = true;
            this.colCMon5.RtsCode = false;
            this.colCMon5.Skip = false;
            this.colCMon5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCMon5.TxId = "";
            this.colCMon5.TxIdMulti = "";
            this.colCMon5.TxLength = 0;
            this.colCMon5.Width = 87;
            // 
            // colCMon4
            // 
            this.colCMon4.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.colCMon4.Attributes = ((ulong)(0ul));
            this.colCMon4.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colCMon4.BaseFont = baseFontInfo10;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colCMon4.DefaultCellStyle = dataGridViewCellStyle19;
            this.colCMon4.EditAttribute = ((int)(RalvoTia.styleEditControl.No));
            this.colCMon4.ExcelHeaderText = "";
            this.colCMon4.Filter = "";
            this.colCMon4.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colCMon4.HeaderImage = null;
            this.colCMon4.HeaderText = "";
            this.colCMon4.Name = "colCMon4";
            this.colCMon4.ReadOnly = true;
            this.colCMon4.RtsCode = false;
            this.colCMon4.Skip = false;
            this.colCMon4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCMon4.TxId = "";
            this.colCMon4.TxIdMulti = "";
            this.colCMon4.TxLength = 0;
            this.colCMon4.Width = 87;
            // 
            // colCMon3
            // 
            this.colCMon3.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.colCMon3.Attributes = ((ulong)(0ul));
            this.colCMon3.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colCMon3.BaseFont = baseFontInfo11;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colCMon3.DefaultCellStyle = dataGridViewCellStyle20;
            this.colCMon3.EditAttribute = ((int)(RalvoTia.styleEditControl.No));
            this.colCMon3.ExcelHeaderText = "";
            this.colCMon3.Filter = "";
            this.colCMon3.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colCMon3.HeaderImage = null;
            this.colCMon3.HeaderText = "";
            this.colCMon3.Name = "colCMon3";
            this.colCMon3.ReadOnly = true;
            this.colCMon3.RtsCode = false;
            this.colCMon3.Skip = false;
            this.colCMon3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCMon3.TxId = "";
            this.colCMon3.TxIdMulti = "";
            this.colCMon3.TxLength = 0;
            this.colCMon3.Width = 87;
            // 
            // colCMon2
            // 
            this.colCMon2.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.colCMon2.Attributes = ((ulong)(0ul));
            this.colCMon2.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colCMon2.BaseFont = baseFontInfo12;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colCMon2.DefaultCellStyle = dataGridViewCellStyle21;
            this.colCMon2.EditAttribute = ((int)(RalvoTia.styleEditControl.No));
            this.colCMon2.ExcelHeaderText = "";
            this.colCMon2.Filter = "";
            this.colCMon2.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colCMon2.HeaderImage = null;
            this.colCMon2.HeaderText = "";
            this.colCMon2.Name = "colCMon2";
            this.colCMon2.ReadOnly = true;
            this.colCMon2.RtsCode = false;
            this.colCMon2.Skip = false;
            this.colCMon2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCMon2.TxId = "";
            this.colCMon2.TxIdMulti = "";
            this.colCMon2.TxLength = 0;
            this.colCMon2.Width = 87;
            // 
            // colCMon1
            // 
            this.colCMon1.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.colCMon1.Attributes = ((ulong)(0ul));
            this.colCMon1.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colCMon1.BaseFont = baseFontInfo13;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colCMon1.DefaultCellStyle = dataGridViewCellStyle22;
            this.colCMon1.EditAttribute = ((int)(RalvoTia.styleEditControl.No));
            this.colCMon1.ExcelHeaderText = "";
            this.colCMon1.Filter = "";
            this.colCMon1.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colCMon1.HeaderImage = null;
            this.colCMon1.HeaderText = "";
            this.colCMon1.Name = "colCMon1";
            this.colCMon1.ReadOnly = true;
            this.colCMon1.RtsCode = false;
            this.colCMon1.Skip = false;
            this.colCMon1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCMon1.TxId = "";
            this.colCMon1.TxIdMulti = "";
            this.colCMon1.TxLength = 0;
            this.colCMon1.Width = 86;
            // 
            // colLabel
            // 
            this.colLabel.Adjustment = RalvoTia.modeColumnWidthAdjustment.Width;
            this.colLabel.Attributes = ((ulong)(0ul));
            this.colLabel.BackColorIndex = TorneNex.HTSColorIndex.RSymbol;
            this.colLabel.BaseFont = baseFontInfo14;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colLabel.DefaultCellStyle = dataGridViewCellStyle23;
            this.colLabel.EditAttribute = ((int)(RalvoTia.styleEditControl.No));
            this.colLabel.ExcelHeaderText = "";
            this.colLabel.Filter = "";
            this.colLabel.ForeColorIndex = TorneNex.HTSColorIndex.Frame;
            this.colLabel.HeaderImage = null;
            this.colLabel.HeaderText = "商品月份";
            this.colLabel.Name = "colLabel";
            this.colLabel.ReadOnly = true;
            this.colLabel.RtsCode = false;
            this.colLabel.Skip = false;
            this.colLabel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLabel.TxId = "";
            this.colLabel.TxIdMulti = "";
            this.colLabel.TxLength = 0;
            this.colLabel.Width = 75;
            // 
            // colPMon1
            // 
            this.colPMon1.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.colPMon1.Attributes = ((ulong)(0ul));
            this.colPMon1.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colPMon1.BaseFont = baseFontInfo15;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colPMon1.DefaultCellStyle = dataGridViewCellStyle24;
            this.colPMon1.EditAttribute = ((int)(RalvoTia.styleEditControl.Number));
            this.colPMon1.ExcelHeaderText = "";
            this.colPMon1.Filter = "";
            this.colPMon1.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colPMon1.HeaderImage = null;
            this.colPMon1.HeaderText = "";
            this.colPMon1.Name = "colPMon1";
            this.colPMon1.ReadOnly = true;
            this.colPMon1.RtsCode = false;
            this.colPMon1.Skip = false;
            this.colPMon1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPMon1.TxId = "";
            this.colPMon1.TxIdMulti = "";
            this.colPMon1.TxLength = 0;
            this.colPMon1.Width = 87;
            // 
            // colPMon2
            // 
            this.colPMon2.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.colPMon2.Attributes = ((ulong)(0ul));
            this.colPMon2.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colPMon2.BaseFont = baseFontInfo16;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colPMon2.DefaultCellStyle = dataGridViewCellStyle25;
            this.colPMon2.EditAttribute = ((int)(RalvoTia.styleEditControl.No));
            this.colPMon2.ExcelHeaderText = "";
            this.colPMon2.Filter = "";
            this.colPMon2.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colPMon2.HeaderImage = null;
            this.colPMon2.HeaderText = "";
            this.colPMon2.Name = "colPMon2";
            this.colPMon2.ReadOnly = true;
            this.colPMon2.RtsCode = false;
            this.colPMon2.Skip = false;
            this.colPMon2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPMon2.TxId = "";
            this.colPMon2.TxIdMulti = "";
            this.colPMon2.TxLength = 0;
            this.colPMon2.Width = 86;
            // 
            // colPMon3
            // 
            this.colPMon3.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.colPMon3.Attributes = ((ulong)(0ul));
            this.colPMon3.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colPMon3.BaseFont = baseFontInfo17;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colPMon3.DefaultCellStyle = dataGridViewCellStyle26;
            this.colPMon3.EditAttribute = ((int)(RalvoTia.styleEditControl.Number));
            this.colPMon3.ExcelHeaderText = "";
            this.colPMon3.Filter = "";
            this.colPMon3.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colPMon3.HeaderImage = null;
            this.colPMon3.HeaderText = "";
            this.colPMon3.Name = "colPMon3";
            this.colPMon3.ReadOnly = true;
            this.colPMon3.RtsCode = false;
            this.colPMon3.Skip = false;
            this.colPMon3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPMon3.TxId = "";
            this.colPMon3.TxIdMulti = "";
            this.colPMon3.TxLength = 0;
            this.colPMon3.Width = 86;
            // 
            // colPMon4
            // 
            this.colPMon4.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.colPMon4.Attributes = ((ulong)(0ul));
            this.colPMon4.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colPMon4.BaseFont = baseFontInfo18;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colPMon4.DefaultCellStyle = dataGridViewCellStyle27;
            this.colPMon4.EditAttribute = ((int)(RalvoTia.styleEditControl.No));
            this.colPMon4.ExcelHeaderText = "";
            this.colPMon4.Filter = "";
            this.colPMon4.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colPMon4.HeaderImage = null;
            this.colPMon4.HeaderText = "";
            this.colPMon4.Name = "colPMon4";
            this.colPMon4.ReadOnly = true;
            this.colPMon4.RtsCode = false;
            this.colPMon4.Skip = false;
            this.colPMon4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPMon4.TxId = "";
            this.colPMon4.TxIdMulti = "";
            this.colPMon4.TxLength = 0;
            this.colPMon4.Width = 86;
            // 
            // colPMon5
            // 
            this.colPMon5.Adjustment = RalvoTia.modeColumnWidthAdjustment.All;
            this.colPMon5.Attributes = ((ulong)(0ul));
            this.colPMon5.BackColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colPMon5.BaseFont = baseFontInfo19;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colPMon5.DefaultCellStyle = dataGridViewCellStyle28;
            this.colPMon5.EditAttribute = ((int)(RalvoTia.styleEditControl.No));
            this.colPMon5.ExcelHeaderText = "";
            this.colPMon5.Filter = "";
            this.colPMon5.ForeColorIndex = TorneNex.HTSColorIndex.Invalid;
            this.colPMon5.HeaderImage = null;
            this.colPMon5.HeaderText = "";
            this.colPMon5.Name = "colPMon5";
            this.colPMon5.ReadOnly = true;
            this.colPMon5.RtsCode = false;
            this.colPMon5.Skip = false;
            this.colPMon5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPMon5.TxId = "";
            this.colPMon5.TxIdMulti = "";
            this.colPMon5.TxLength = 0;
            this.colPMon5.Width = 85;
            // 
            // menuTQuot
            // 
            this.menuTQuot.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.menuTQuot.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miExcel});
            this.menuTQuot.Name = "menuPortfolio";
            this.menuTQuot.Size = new System.Drawing.Size(143, 28);
            // 
            // miExcel
            // 
            this.miExcel.Name = "miExcel";
            this.miExcel.Size = new System.Drawing.Size(142, 24);
            this.miExcel.Text = "匯出Excel";
            this.miExcel.Click += new System.EventHandler(this.miExcel_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.AutoEllipsisEx = false;
            this.btnRefresh.AutoZoom = false;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.CustomBackgroundColor = false;
            this.btnRefresh.FocusedWithoutFrame = true;
            this.btnRefresh.Location = new System.Drawing.Point(268, 0);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnRefresh.SelectedEx = false;
            this.btnRefresh.Size = new System.Drawing.Size(26, 24);
            this.btnRefresh.TabIndex = 23;
            this.btnRefresh.Text = "重新查詢";
            this.btnRefresh.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleCenter;
            this.btnRefresh.ToolTipText = "";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // TX_OptTQuotCross
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoZoom = TorneNex.HtsZoomApplyMode.MasterDpiOnly;
            base.AxPopupMenuSetting = ((ulong)(3ul));
            this.Controls.Add(this.gridTQuot);
            this.Controls.Add(this.panelTarget);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.panelComm);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "TX_OptTQuotCross";
            this.ProxyProp = 16;
            this.Size = new System.Drawing.Size(943, 382);
            this.TxCode = "pibopoop";
            this.TxPath = TorneNex.HTSTxPath.OwnLine;
            this.onUserRtsUpdate += new TorneNex.eventUserRtsUpdate(this.TX_OptTQuotCross_onUserRtsUpdate);
            this.panelComm.ResumeLayout(false);
            this.panelTarget.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tableTarget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTQuot)).EndInit();
            this.menuTQuot.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
