/*
 * Keeps a grid of option order templates whose rows hold a check flag, side, symbol, quantity,
 * price, time condition and position kind. Rows are restored from an XML settings section at
 * initialization and written back to it in SaveMiscSettings. On fire, the code validates the
 * stored symbols and sends a quote request listing every row's symbol. Replies arrive in onDllOub,
 * fill the hidden bid and ask columns, and from those the visible best price and volume columns
 * are derived for each row's side. The order button sends the checked rows as new orders, and the
 * delete button or a keyboard shortcut sends delete requests built from report records.
 * ParseOptionParams must run before InitializeComponentEx, because the row count and section name
 * come from the option parameters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Runtime.InteropServices;

using TorneNex;
using RalvoTia;
using QuaraNo;

namespace TX_OptOrdTemp
{
    public partial class TX_OptOrdTemp : TAxForm
    {
        /// <summary>
        /// Mode selector: "3025" shows the all-account delete checkbox, switches several columns to
        /// smaller fonts and lets KeyboardNotice act; any other value leaves those off.
        /// </summary>
        private string Func;
        /// <summary>
        /// Number of template rows inserted at initialization; MakeTxReqs also compares the length
        /// of its symbol list against it.
        /// </summary>
        private int Count;
        /// <summary>
        /// Name of the XML element holding the saved rows; an "ext" option parameter appends a
        /// suffix, e.g. ext=2 gives "OOT_2".
        /// </summary>
        private string SectionName;
        /// <summary>
        /// One-shot flag set from a broadcast notice; the next all-account delete in this instance
        /// is swallowed and the flag cleared.
        /// </summary>
        private bool SkipKeyboardDelALL;

        public TX_OptOrdTemp()
            : base()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Defaults only; ParseOptionParams may replace them during onInitialize.
            Func = "3024";
            Count = 7;
            SectionName = "OOT";
            SkipKeyboardDelALL = false;
        }

        /// <summary>
        /// Reads OptionParams as '|'-separated key=value pairs, with keys trimmed and lowercased
        /// and values trimmed. For example "Count=10|ext=A" gives Count 10 and SectionName "OOT_A".
        /// Pieces without '=' and unknown keys are ignored.
        /// </summary>
        private void ParseOptionParams()
        {
            string paramLine = OptionParams;
            while (!string.IsNullOrEmpty(paramLine))
            {
                // The loop ends only when Parser, through the ref argument, has consumed paramLine
                // down to empty.
                string param = TAxUtility.Parser(ref paramLine, '|');
                int i = param.IndexOf('=');
                if (i >= 0)
                {
                    string k = param.Substring(0, i).Trim().ToLower();
                    string v = param.Substring(i + 1).Trim();
                    if (k.Equals("count"))
                    {
                        try
                        {
                            // A non-numeric value throws, and the catch keeps the previous Count.
                            Count = Convert.ToInt32(v);
                        }
                        catch
                        {
                        }
                    }
                    else if (k.Equals("func"))
                    {
                        Func = v;
                    }
                    else if (k.Equals("ext"))
                    {
                        // Appends rather than replaces, so each "ext" pair adds another suffix.
                        SectionName += string.Format("_{0}", v);
                    }
                }
            }
        }

        /// <summary>
        /// Inserts Count rows and fills each from the saved XML, using defaults where a value is
        /// absent. It depends on Func, Count and SectionName already being parsed.
        /// </summary>
        private void InitializeComponentEx()
        {
            if (Func.Equals("3025"))
            {
                checkDelAllAcc.Visible = true;
                colSymb.DefaultCellStyle.Font = new Font("微軟正黑體", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 136);
                colName.DefaultCellStyle.Font = new Font("微軟正黑體", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 136);
                colBA.DefaultCellStyle.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
                colBAVol.DefaultCellStyle.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            }
            else
            {
                checkDelAllAcc.Visible = false;
            }

            // May be null when there is no main screen or no saved section; every lookup then
            // returns "" and the defaults below apply.
            XmlNodeList nodes = OOTXmlNodes();
            gridOTmp.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            // Row i is filled from the i-th saved child node, so saved order equals row order.
            gridOTmp.InsertRows(0, Count);

            foreach (DataGridViewRow row in gridOTmp.Rows)
            {
                // Side and symbol are read first and reused for the price and quantity cells of
                // the same row, so the cell order below matters.
                OrdBS bs = OrdBS.BUY;
                string symb = string.Empty;

                TAxGridExCheckBoxCell cbOrder = row.Cells[colCheck.Name] as TAxGridExCheckBoxCell;
                if (cbOrder != null)
                {
                    // Only the exact text "True" checks the row; a missing or other value leaves
                    // it unchecked.
                    cbOrder.Check = OOTGetXmlValue(nodes, row.Index, "Check").Equals("True") ? CheckFlagEx.Checked : CheckFlagEx.UnChecked;
                }

                TAxGridExBuySellCell cbBS = row.Cells[colBS.Name] as TAxGridExBuySellCell;
                if (cbBS != null)
                {
                    // Any value other than "S", including empty, becomes BUY.
                    bs = cbBS.BS = OOTGetXmlValue(nodes, row.Index, "BS").Equals("S") ? OrdBS.SELL : OrdBS.BUY;
                }

                TAxGridTextBoxCell txtSymb = row.Cells[colSymb.Name] as TAxGridTextBoxCell;
                if (txtSymb != null)
                {
                    txtSymb.Value = symb = OOTGetXmlValue(nodes, row.Index, "Symb");
                }

                TAxGridExPriceCell txtOPrc = row.Cells[colOPrc.Name] as TAxGridExPriceCell;
                if (txtOPrc != null)
                {
                    txtOPrc.SymbSyncMarket = SymbMarket.OPTION;
                    txtOPrc.Symb = symb;
                    txtOPrc.BS = bs;
                    string text = OOTGetXmlValue(nodes, row.Index, "OPrc");
                    // The markers "市" and "範" are the ones SaveOrdTemporary writes for the market
                    // and range flags.
                    if (text.Equals("市"))
                    {
                        txtOPrc.SetPrice(TPriceFlag.PV_ZEROPRICE_MARKET, 0);
                    }
                    else if (text.Equals("範"))
                    {
                        txtOPrc.SetPrice(TPriceFlag.PV_ZEROPRICE_RANGE, 0);
                    }
                    else
                    {
                        try
                        {
                            // Empty or non-numeric text throws and falls back to a zero limit
                            // price.
                            txtOPrc.SetPrice(TPriceFlag.NONE, Convert.ToDecimal(text));
                        }
                        catch
                        {
                            txtOPrc.SetPrice(TPriceFlag.NONE, 0);
                        }                                                
                    }
                }

                TAxGridExAmountCell txtOQty = row.Cells[colOQty.Name] as TAxGridExAmountCell;
                if (txtOQty != null)
                {
                    txtOQty.SymbSyncMarket = SymbMarket.OPTION;
                    txtOQty.Symb = symb;
                    string text = OOTGetXmlValue(nodes, row.Index, "OQty");
                    try
                    {
                        // Missing or invalid text yields the default quantity of 1.
                        txtOQty.Qty = Convert.ToDecimal(text);
                    }
                    catch
                    {
                        txtOQty.Qty = 1;
                    }
                }

                TAxGridExComboBoxCell cbCond = row.Cells[colCond.Name] as TAxGridExComboBoxCell;
                if (cbCond != null)
                {
                    string text = OOTGetXmlValue(nodes, row.Index, "Cond");
                    // An empty value selects "R", the first code in the colCond item list.
                    cbCond.SelectedText = string.IsNullOrEmpty(text) ? "R" : text;
                }

                TAxGridExComboBoxCell cbKind = row.Cells[colKind.Name] as TAxGridExComboBoxCell;
                if (cbKind != null)
                {
                    string text = OOTGetXmlValue(nodes, row.Index, "Kind");
                    // An empty value selects the code " ", the first item in the colKind list.
                    cbKind.SelectedText = string.IsNullOrEmpty(text) ? " " : text;
                }
            }
        }

        /// <summary>
        /// Looks up "Setting/&lt;XmlPathBasicSettings&gt;/&lt;SectionName&gt;" in the main screen's
        /// basic settings document and returns its child nodes, or null if the screen or node is
        /// missing.
        /// </summary>
        private XmlNodeList OOTXmlNodes()
        {
            TAxScreen scrn = GetMainScreen();
            if (scrn != null)
            {
                string xpath = string.Format("Setting/{0}/{1}", XmlPathBasicSettings, SectionName);
                XmlNode node = TAxUtility.TrySelectXmlNode(scrn.XmlDocBasicSettings, scrn.XmlDocBasicSettings, xpath, false);
                if (node != null)
                {
                    return node.ChildNodes;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns attribute name of child node number no. It returns "" when nodes is null, the
        /// index is past the end, or the attribute is absent.
        /// </summary>
        private string OOTGetXmlValue(XmlNodeList nodes, int no, string name)
        {
            string value;
            if (nodes != null && nodes.Count > no && TAxUtility.TryGetXmlNodeAttr(nodes[no], name, out value))
            {
                return value;
            }
            return "";
        }

        /// <summary>
        /// Opens the option code picker next to the clicked button cell. The returned text is
        /// tab-separated: the first field is the code and the remainder is the name.
        /// </summary>
        private void SelectSymbol(int RowIndex)
        {
            if (AxisCode != null)
            {
                // The rectangle is relative to the grid, so the grid's Top is added before
                // converting to screen coordinates.
                Rectangle rect = this.gridOTmp.GetCellDisplayRectangle(colSel.Index, RowIndex, false);

                string names = AxisCode.GetCodeByDlg(this.PointToScreen(new Point(rect.Left, rect.Top + gridOTmp.Top)),
                    SymbMarket.OPTION, CodeDataKind.CUSTOM, GetMainScreen().AxisMainWindow);

                if (!string.IsNullOrEmpty(names))
                {
                    DataGridViewRow row = gridOTmp.Rows[RowIndex];
                    if (row != null)
                    {
                        // Parser removes the code from names by ref, leaving the rest of the text
                        // as the display name.
                        string code = TAxUtility.Parser(ref names, '\t');
                        row.Cells[colSymb.Name].Value = code;
                        row.Cells[colName.Name].Value = names;

                        TAxGridExPriceCell price = row.Cells[colOPrc.Name] as TAxGridExPriceCell;
                        if (price != null)
                        {
                            TAxGridExBuySellCell bs = row.Cells[colBS.Name] as TAxGridExBuySellCell;
                            if (bs != null)
                            {
                                price.BS = bs.BS;
                            }
                            price.Symb = code;
                        }

                        TAxGridExAmountCell qty = row.Cells[colOQty.Name] as TAxGridExAmountCell;
                        if (qty != null)
                        {
                            qty.Symb = code;
                        }

                        gridOTmp.AutoFit();

                        // Re-sends the quote request so the new symbol is included in the
                        // subscription.
                        TxSend();
                    }
                }
            }
        }

        /// <summary>
        /// Parses a quote reply of '\n'-separated lines, each holding the tab-separated fields
        /// code, bid, bid volume, ask and ask volume. For example "C1\t101.50\t3\t102.0\t5" on a
        /// buy row sets colBA to "102" and colBAVol to "5". Lines with fewer than five fields, or
        /// codes found in no row, are skipped.
        /// </summary>
        private void OubUpdate(string oub)
        {
            string[] OOTs = oub.Split('\n');
            // A single timestamp is shared by all cells written in this batch.
            string updtime = System.DateTime.Now.ToString("yyyyMMddHHmmssffffff");

            foreach (string OOT in OOTs)
            {
                string[] code_data = OOT.Split('\t');
                if (code_data.Count() >= 5)
                {
                    DataGridViewRow row = CodeToRow(code_data[0]);
                    if (row != null)
                    {
                        row.Cells[colBid1.Name].Value = code_data[1];
                        row.Cells[colBVol1.Name].Value = code_data[2];
                        row.Cells[colAsk1.Name].Value = code_data[3];
                        row.Cells[colAVol1.Name].Value = code_data[4];

                        gridOTmp.SetDataUpdateTime(row.Index, colBid1.Index, updtime);
                        gridOTmp.SetDataUpdateTime(row.Index, colBVol1.Index, updtime);
                        gridOTmp.SetDataUpdateTime(row.Index, colAsk1.Index, updtime);
                        gridOTmp.SetDataUpdateTime(row.Index, colAVol1.Index, updtime);

                        // Passes no flash, since this is a snapshot load rather than a tick.
                        SetBestPriceQty(row, false);

                        // In limit-price mode, an empty or non-positive price is seeded from the
                        // best price just derived. Market and range flags and positive prices are
                        // left alone, and a non-numeric colBA is ignored.
                        if (!checkOPrc.Checked)
                        {
                            TAxGridExPriceCell price = row.Cells[colOPrc.Name] as TAxGridExPriceCell;
                            if (price != null)
                            {
                                decimal prcValue;
                                TPriceFlag prcFlag = price.GetPrice(out prcValue);
                                if (prcFlag != TPriceFlag.PV_ZEROPRICE_MARKET && prcFlag != TPriceFlag.PV_ZEROPRICE_RANGE && prcValue <= 0)
                                {
                                    try
                                    {
                                        price.SetPrice(TPriceFlag.NONE, Convert.ToDecimal(row.Cells[colBA.Name].Value));
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }
                    }
                }
            }

            gridOTmp.AutoFit();
        }

        /// <summary>
        /// Returns the first row whose symbol equals code, or null. With duplicate symbols only the
        /// first row gets quotes, and a non-string cell value never matches.
        /// </summary>
        private DataGridViewRow CodeToRow(string code)
        {
            if (!string.IsNullOrEmpty(code))
            {
                foreach (DataGridViewRow row in gridOTmp.Rows)
                {
                    if (code.Equals(row.Cells[colSymb.Name].Value))
                    {
                        return row;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Copies the side-relevant quote into the visible columns: buy rows show ask1 and its
        /// volume, sell rows show bid1 and its volume. Trailing zeros are stripped from the price.
        /// </summary>
        private void SetBestPriceQty(DataGridViewRow row, bool flash)
        {
            if (row != null)
            {
                TAxGridExBuySellCell bs = row.Cells[colBS.Name] as TAxGridExBuySellCell;
                if (bs != null)
                {
                    if (bs.BS == OrdBS.BUY)
                    {
                        gridOTmp.DataUpdate(row.Index, colBA.Index, SimpleValue(row.Cells[colAsk1.Name].Value as string), flash);
                        gridOTmp.DataUpdate(row.Index, colBAVol.Index, row.Cells[colAVol1.Name].Value as string, flash);
                    }
                    else
                    {
                        gridOTmp.DataUpdate(row.Index, colBA.Index, SimpleValue(row.Cells[colBid1.Name].Value as string), flash);
                        gridOTmp.DataUpdate(row.Index, colBAVol.Index, row.Cells[colBVol1.Name].Value as string, flash);
                    }

                    // In best-price mode the price cell is owner-painted by PaintOPriceDisabled,
                    // so it is invalidated to show the new side's label.
                    if (checkOPrc.Checked && !string.IsNullOrEmpty(row.Cells[colSymb.Name].Value as string))
                    {
                        gridOTmp.InvalidateCell(colOPrc.Index, row.Index);
                    }
                }
            }
        }

        /// <summary>
        /// Trims trailing zeros, then a trailing point, only when the text contains '.'. Examples:
        /// "101.500" becomes "101.5", "100.00" becomes "100", and "1200" is left unchanged.
        /// </summary>
        private string SimpleValue(string text)
        {
            if (!string.IsNullOrEmpty(text) && text.IndexOf('.') >= 0)
            {
                text = text.TrimEnd('0');
                text = text.TrimEnd('.');
            }
            return text;
        }

        /// <summary>
        /// Handles a single realtime cell change. Only a change to the column matching the row's
        /// side (ask for buy, bid for sell) is copied into colBA or colBAVol, with flashing on;
        /// other columns and negative row indexes are ignored.
        /// </summary>
        private void RtsUpdate(int RowIndex, int ColumnIndex)
        {
            if (RowIndex >= 0)
            {
                DataGridViewRow Row = gridOTmp.Rows[RowIndex];
                if (Row != null)
                {
                    TAxGridExBuySellCell bs = Row.Cells[colBS.Name] as TAxGridExBuySellCell;
                    if (bs != null)
                    {
                        if (bs.BS == OrdBS.BUY)
                        {
                            if (ColumnIndex == colAsk1.Index)
                            {
                                gridOTmp.DataUpdate(Row.Index, colBA.Index, SimpleValue(Row.Cells[ColumnIndex].Value as string), true);
                            }
                            else if (ColumnIndex == colAVol1.Index)
                            {
                                gridOTmp.DataUpdate(Row.Index, colBAVol.Index, Row.Cells[ColumnIndex].Value as string, true);
                            }
                        }
                        else
                        {
                            if (ColumnIndex == colBid1.Index)
                            {
                                gridOTmp.DataUpdate(Row.Index, colBA.Index, SimpleValue(Row.Cells[ColumnIndex].Value as string), true);
                            }
                            else if (ColumnIndex == colBVol1.Index)
                            {
                                gridOTmp.DataUpdate(Row.Index, colBAVol.Index, Row.Cells[ColumnIndex].Value as string, true);
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// When checked, the price column becomes read-only and is repainted with side labels. When
        /// unchecked, every row's price is reset to the numeric colBA value, or 0 if colBA is empty
        /// or non-numeric, which also drops any market or range flag.
        /// </summary>
        private void OPriceCheckedChanged()
        {
            colOPrc.ReadOnly = checkOPrc.Checked;
            
            if(checkOPrc.Checked)
            {
                gridOTmp.InvalidateColumn(colOPrc.Index);
            }
            else
            {
                foreach (DataGridViewRow row in gridOTmp.Rows)
                {
                    TAxGridExPriceCell price = row.Cells[colOPrc.Name] as TAxGridExPriceCell;
                    if (price != null)
                    {
                        try
                        {
                            price.SetPrice(TPriceFlag.NONE, Convert.ToDecimal(row.Cells[colBA.Name].Value));
                        }
                        catch
                        {
                            price.SetPrice(TPriceFlag.NONE, 0);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Draws a label naming the quote the order will use: buy rows get "賣一價" in the sell tint,
        /// sell rows "買一價" in the buy tint. Rows without a symbol draw nothing.
        /// </summary>
        private void PaintOPriceDisabled(Graphics g, Rectangle bound, int RowIndex)
        {
            DataGridViewRow row = gridOTmp.Rows[RowIndex];
            if (row != null)
            {
                TAxGridExBuySellCell bs = row.Cells[colBS.Name] as TAxGridExBuySellCell;
                if (bs != null)
                {
                    TAxGridTextBoxCell txtSymb = row.Cells[colSymb.Name] as TAxGridTextBoxCell;
                    if (txtSymb != null && !string.IsNullOrEmpty(txtSymb.Value as string))
                    {                        
                        StringFormat stringFormat = new StringFormat();
                        stringFormat.Alignment = StringAlignment.Near;
                        stringFormat.LineAlignment = StringAlignment.Center;

                        if (bs.BS == OrdBS.BUY)
                        {
                            Color fgc;
                            gridOTmp.GetPaletteColor(HTSColorIndex.SELL_TINT, out fgc);
                            SolidBrush fgb = new SolidBrush(fgc);
                            g.DrawString("賣一價", this.Font, fgb, bound, stringFormat);
                            fgb.Dispose();
                        }
                        else
                        {
                            Color fgc;
                            gridOTmp.GetPaletteColor(HTSColorIndex.BUY_TINT, out fgc);
                            SolidBrush fgb = new SolidBrush(fgc);
                            g.DrawString("買一價", this.Font, fgb, bound, stringFormat);
                            fgb.Dispose();
                        }

                        stringFormat.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Resets the column-level check state and then restores every row to its defaults.
        /// </summary>
        private void ClearAllTemporary()
        {
            colCheck.Check = CheckFlagEx.UnChecked;
            foreach (DataGridViewRow row in gridOTmp.Rows)
            {
                ClearRowTemporary(row);
            }
        }

        /// <summary>
        /// Blanks the symbol, name and quote cells and restores the same defaults
        /// InitializeComponentEx uses for absent values: BUY, price 0, quantity 1, condition "R"
        /// and kind " ".
        /// </summary>
        private void ClearRowTemporary(DataGridViewRow row)
        {
            row.Cells[colSymb.Name].Value = "";
            row.Cells[colName.Name].Value = "";
            row.Cells[colBA.Name].Value = "";
            row.Cells[colBAVol.Name].Value = "";
            row.Cells[colBid1.Name].Value = "";
            row.Cells[colBVol1.Name].Value = "";
            row.Cells[colAsk1.Name].Value = "";
            row.Cells[colAVol1.Name].Value = "";

            TAxGridExCheckBoxCell cbOrder = row.Cells[colCheck.Name] as TAxGridExCheckBoxCell;
            if (cbOrder != null)
            {
                cbOrder.Check = CheckFlagEx.UnChecked;
            }

            TAxGridExBuySellCell cbBS = row.Cells[colBS.Name] as TAxGridExBuySellCell;
            if (cbBS != null)
            {
                cbBS.BS = OrdBS.BUY;
            }

            TAxGridExPriceCell txtOPrc = row.Cells[colOPrc.Name] as TAxGridExPriceCell;
            if (txtOPrc != null)
            {
                txtOPrc.Symb = "";
                txtOPrc.BS = OrdBS.BUY;
                txtOPrc.SetPrice(TPriceFlag.NONE, 0);
            }

            TAxGridExAmountCell txtOQty = row.Cells[colOQty.Name] as TAxGridExAmountCell;
            if (txtOQty != null)
            {
                txtOQty.Symb = "";
                txtOQty.Qty = 1;
            }

            TAxGridExComboBoxCell cbCond = row.Cells[colCond.Name] as TAxGridExComboBoxCell;
            if (cbCond != null)
            {
                cbCond.SelectedText = "R";
            }

            TAxGridExComboBoxCell cbKind = row.Cells[colKind.Name] as TAxGridExComboBoxCell;
            if (cbKind != null)
            {
                cbKind.SelectedText = " ";
            }
        }

        /// <summary>
        /// Runs only once code data is flagged ready. Rows whose symbol cannot be normalized as an
        /// option are cleared, and valid rows get their name refreshed. It is called from onFire
        /// and again on the code-ready trigger, so rows restored before the code data arrives are
        /// still checked.
        /// </summary>
        private void CheckAllTemporary()
        {
            if (AxisCode != null && AxisCode.IsDataReady.HasFlag(AxDataFlag.F ))
            {
                foreach (DataGridViewRow row in gridOTmp.Rows)
                {
                    TAxGridTextBoxCell txtSymb = row.Cells[colSymb.Name] as TAxGridTextBoxCell;
                    if (txtSymb != null && !string.IsNullOrEmpty(txtSymb.Value as string))
                    {
                        NrmCode nrm = AxisCode.CommNrmCode(txtSymb.Value as string, SymbMarket.OPTION);
                        if (nrm != null)
                        {
                            TAxGridTextBoxCell txtName = row.Cells[colName.Name] as TAxGridTextBoxCell;
                            if (txtName != null)
                            {
                                txtName.Value = nrm.Name;
                            }
                        }
                        else
                        {
                            ClearRowTemporary(row);
                        }
                    }
                }

                gridOTmp.AutoFit();
            }
        }

        /// <summary>
        /// Sends delete requests for every deletable order of the selected account, or of all
        /// accounts when AllAcc is true. Both services and a selected account are required even in
        /// the all-account case.
        /// </summary>
        private void DelAllOrder(bool AllAcc)
        {
            if (AxOrdMgmt == null || AxRptNotice == null)
                return;            

            TAxComboItem acnt = comboAcc.SelectedItem as TAxComboItem;
            if (acnt == null)
                return;

            if (AllAcc)
            {
                // A pending skip swallows exactly one all-account delete and clears itself.
                if (SkipKeyboardDelALL)
                {
                    SkipKeyboardDelALL = false;
                    return;
                }

                // Receivers handle this in onMiscNotice and set their own SkipKeyboardDelALL when
                // their all-account box is checked, so their next all-account delete is skipped.
                TxMessageBroadcast("OOT.IGNORE.KEYBOARD.DEL.ALL.ACC", null);                
            }
            
            RptReqParam param = new RptReqParam();
            param.mkt = SymbMarket.FUTURE;
            // "*-" is the account value requested for all accounts; otherwise the selected item's
            // code is used.
            param.acc = AllAcc ? "*-" : acnt.code;
            param.filter = SpecFilter.DELREG;

            List<RptRec> fRpts = AxRptNotice.GetRpt(param);
            // An empty or null report list shows an information box and sends nothing.
            if (fRpts == null || fRpts.Count <= 0)
            {
                MessageBox.Show(GetMainScreen().AxisMainWindow, "無可刪改之委託單", "刪單",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            MixOrdReq order = new MixOrdReq();
            order.mpid = GetNameDLL(0);
            // Adds one delete record per report entry that is an FRptRec; other entries are
            // skipped.
            for (int i = 0; i < fRpts.Count; i++)
            {
                FRptRec src = fRpts[i] as FRptRec;
                if (src != null)
                {
                    SetOrderRec(src, order.NewFutureRec());
                }
            }
            AxOrdMgmt.SendOrder(order, GetMainScreen().AxisMainWindow, 50, true);
        }

        /// <summary>
        /// Fills a delete request from a report record. An account of the form "branch-number" is
        /// split into brno and accn, and both stay empty if there is no '-'. The condition is IOC
        /// if s_kind contains "IOC", else FOK if it contains "FOK", else ROD.
        /// </summary>
        private void SetOrderRec(FRptRec src, FOrdReqRec orec)
        {
            if (src == null || orec == null)
                return;
            
            string[] account = src.account.Split('-');
            string brno = string.Empty;
            string accn = string.Empty;
            if (account.Count() >= 2)
            {
                brno = account[0];
                accn = account[1];
            }
            orec.func = OrdFunc.DELETE.GetStringValue();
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
            orec.cond = (src.s_kind.IndexOf("IOC") >= 0) ? OrdCond.IOC.GetStringValue() :
                        (src.s_kind.IndexOf("FOK") >= 0) ? OrdCond.FOK.GetStringValue() : OrdCond.ROD.GetStringValue();
        }

        /// <summary>
        /// Acts only in "3025" mode with the all-account box checked. Shift+8, the multiply key or
        /// the print key trigger an all-account delete.
        /// </summary>
        private void KeyboardNotice(IntPtr wparam, IntPtr lparam)
        {
            if (Func.Equals("3025") && checkDelAllAcc.Checked)
            {
                int nVKey = wparam.ToInt32();
                // Returns without acting when bit 0x40000000 of lparam is set.
                if ((lparam.ToInt32() & 0x40000000) == 0x40000000)
                    return;

                // The Shift state is read with GetKeyState, and only its 0x80 bit is tested.
                if ((GetKeyState((int)VirtualKeys.VK_SHIFT) & 0x80) == 0x80 && nVKey == (int)VirtualKeys.VK_8)
                {
                    DelAllOrder(true);
                }
                else if (nVKey == (int)VirtualKeys.VK_PRINT || nVKey == (int)VirtualKeys.VK_MULTIPLY)
                {
                    DelAllOrder(true);
                }
            }
        }

        /// <summary>
        /// Collects every checked row into one request. The first row that fails Verify moves the
        /// current cell to that row's symbol and aborts, so nothing is sent for the batch.
        /// </summary>
        private void NewOrder()
        {
            if (AxOrdMgmt == null)
                return;

            TAxAccountItem acc = comboAcc.SelectedItem as TAxAccountItem;
            if (acc == null)
                return;

            FOrdReq reqs = new FOrdReq();
            reqs.head.mpid = GetNameDLL(0);

            foreach (DataGridViewRow row in gridOTmp.Rows)
            {
                TAxGridExCheckBoxCell cbOrder = row.Cells[colCheck.Name] as TAxGridExCheckBoxCell;
                if (cbOrder != null && cbOrder.Check == CheckFlagEx.Checked)
                {
                    FOrdReqRec rec = new FOrdReqRec();
                    if (rec != null)
                    {
                        if (Verify(row, rec))
                        {
                            // The record is added before its remaining fields are filled in; the
                            // assignments below still reach it through the same reference.
                            reqs.Add(rec);

                            rec.omkt = OrdMarket.FUTURE.GetStringValue();
                            rec.brno = acc.bhno;
                            rec.accn = acc.acno;

                            TAxGridExBuySellCell cbBS = row.Cells[colBS.Name] as TAxGridExBuySellCell;
                            if (cbBS != null)
                            {
                                rec.buys = cbBS.BS.GetStringValue();
                            }

                            TAxGridExComboBoxCell cbCond = row.Cells[colCond.Name] as TAxGridExComboBoxCell;
                            if (cbCond != null)
                            {
                                rec.cond = cbCond.SelectedText;
                            }

                            TAxGridExComboBoxCell cbKind = row.Cells[colKind.Name] as TAxGridExComboBoxCell;
                            if (cbKind != null)
                            {
                                rec.oknd = cbKind.SelectedText;
                            }
                        }
                        else
                        {
                            gridOTmp.CurrentCell = row.Cells[colSymb.Name];
                            return;
                        }
                    }
                }
            }

            AxOrdMgmt.FutureSendOrder(reqs, GetMainScreen().AxisMainWindow, 50, true);
        }

        /// <summary>
        /// Fills symbol, quantity and price or order type into rec. At the first invalid field it
        /// shows an error box and returns false.
        /// </summary>
        private bool Verify(DataGridViewRow row, FOrdReqRec rec)
        {         
            TAxGridTextBoxCell txtSymb = row.Cells[colSymb.Name] as TAxGridTextBoxCell;
            if (txtSymb != null && !string.IsNullOrWhiteSpace(txtSymb.Value as string))
            {
                rec.symb = txtSymb.Value.ToString();
            }
            else
            {
                MessageBox.Show(GetMainScreen().AxisMainWindow, "請輸入商品代碼", "下單", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            
            decimal oqty;
            TAxGridExAmountCell txtOQty = row.Cells[colOQty.Name] as TAxGridExAmountCell;
            oqty = txtOQty != null ? txtOQty.Qty : 0;

            // The range is 0 < qty ≤ 200: for example 0 and 201 are rejected, while 1 and 200
            // pass.
            if (oqty > 0 &&  oqty <= 200)
            {
                rec.oqty = oqty.ToString();
            }
            else
            {
                MessageBox.Show(GetMainScreen().AxisMainWindow, "委託口數不合法，請輸入1-200口之間", "下單", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            
            // Best-price mode sends the colBA text as it is; if colBA is empty, control falls
            // through to the price error below.
            if (checkOPrc.Checked)
            {
                string oprc = row.Cells[colBA.Name].Value as string;
                if (!string.IsNullOrEmpty(oprc))
                {
                    rec.oprc = oprc;
                    return true;
                }                
            }
            else 
            {
                TAxGridExPriceCell txtOPrc = row.Cells[colOPrc.Name] as TAxGridExPriceCell;
                if (txtOPrc != null)
                {
                    decimal oprc;                    
                    TPriceFlag flag = txtOPrc.GetPrice(out oprc);
                    // Market and range orders set only the order type and leave oprc unset; a
                    // plain limit order needs a positive price.
                    if (flag == TPriceFlag.PV_ZEROPRICE_MARKET)
                    {
                        rec.otyp = FutOrdType.MARKET.GetStringValue();
                        return true;
                    }
                    else if (flag == TPriceFlag.PV_ZEROPRICE_RANGE)
                    {
                        rec.otyp = FutOrdType.RANGE.GetStringValue();
                        return true;
                    }
                    else if (oprc > 0)
                    {
                        rec.oprc = oprc.ToString();
                        return true;
                    }
                }
            }
            
            MessageBox.Show(GetMainScreen().AxisMainWindow, "請輸入委託價格", "下單", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Clears xnode (children and attributes) and writes one "OTemp" element per row, using the
        /// attribute names InitializeComponentEx reads back. The price is written as "市" or "範" for
        /// market or range flags, and otherwise as the decimal.
        /// </summary>
        private void SaveOrdTemporary(XmlDocument xdoc, XmlNode xnode)
        {
            xnode.RemoveAll();

            foreach (DataGridViewRow row in gridOTmp.Rows)
            {
                XmlNode nodeOTemp = xdoc.CreateNode(XmlNodeType.Element, "OTemp", "");
                if (nodeOTemp != null)
                {
                    xnode.AppendChild(nodeOTemp);

                    TAxGridExCheckBoxCell cbOrder = row.Cells[colCheck.Name] as TAxGridExCheckBoxCell;
                    if (cbOrder != null)
                    {
                        TAxUtility.TrySetXmlNodeAttr(xdoc, nodeOTemp, "Check", (cbOrder.Check == CheckFlagEx.Checked).ToString());
                    }                    

                    TAxGridExBuySellCell cbBS = row.Cells[colBS.Name] as TAxGridExBuySellCell;
                    if (cbBS != null)
                    {
                        TAxUtility.TrySetXmlNodeAttr(xdoc, nodeOTemp, "BS", cbBS.BS.GetStringValue());
                    }

                    TAxGridTextBoxCell txtSymb = row.Cells[colSymb.Name] as TAxGridTextBoxCell;
                    if (txtSymb != null)
                    {
                        TAxUtility.TrySetXmlNodeAttr(xdoc, nodeOTemp, "Symb", txtSymb.Value != null ? txtSymb.Value.ToString() : "");
                    }

                    TAxGridExAmountCell txtOQty = row.Cells[colOQty.Name] as TAxGridExAmountCell;
                    if (txtOQty != null)
                    {
                        TAxUtility.TrySetXmlNodeAttr(xdoc, nodeOTemp, "OQty", txtOQty.Qty.ToString());
                    }

                    TAxGridExPriceCell txtOPrc = row.Cells[colOPrc.Name] as TAxGridExPriceCell;
                    if (txtOPrc != null)
                    {                        
                        decimal prcText;
                        
                        TPriceFlag flag = txtOPrc.GetPrice(out prcText);

                        TAxUtility.TrySetXmlNodeAttr(xdoc, nodeOTemp, "OPrc",
                            flag == TPriceFlag.PV_ZEROPRICE_MARKET ? "市" :
                            flag == TPriceFlag.PV_ZEROPRICE_RANGE ? "範" : 
                            prcText.ToString());
                    }

                    TAxGridExComboBoxCell cbCond = row.Cells[colCond.Name] as TAxGridExComboBoxCell;
                    if (cbCond != null)
                    {
                        TAxUtility.TrySetXmlNodeAttr(xdoc, nodeOTemp, "Cond", cbCond.SelectedText);
                    }

                    TAxGridExComboBoxCell cbKind = row.Cells[colKind.Name] as TAxGridExComboBoxCell;
                    if (cbKind != null)
                    {
                        TAxUtility.TrySetXmlNodeAttr(xdoc, nodeOTemp, "Kind", cbKind.SelectedText);
                    }
                }
            }
        }

        //===============================================================================================================

        public override void onInitialize()
        {
            // ParseOptionParams must run before InitializeComponentEx, which uses Count, Func and
            // SectionName.
            base.onInitialize();

            ParseOptionParams();

            InitializeComponentEx();            

            // Fetches the report service through the proxy only when none is set; DelAllOrder
            // returns early without it.
            if (AxRptNotice == null)
            {
                AxRptNotice = ProxyHandle(Pop("HtsAxisRptNoticeProxy")) as ITAxRptInterface;
            }
        }
        
        public override void onFire()
        {
            base.onFire();
            
            // Validates stored symbols first, so cleared rows are left out of the quote request
            // sent next.
            CheckAllTemporary();            
            TxSend();

            // Defers AutoFit to timerFit's next tick.
            timerFit.Enabled = true;
        }

        public override void onDllTrigger(UInt16 Stat, string Data)
        {
            base.onDllTrigger(Stat, Data);

            // The data's first tab-separated field is the key. "AXCODE.READY.ONCODEDATA" with the
            // text "@@OK@@" re-validates the rows once code data becomes available.
            if (Stat == 1)
            {
                string sKey = TAxUtility.Parser(ref Data, '\t');
                if (sKey.Equals("AXCODE.READY.ONCODEDATA"))
                {
                    if (Data.Equals("@@OK@@"))
                    {
                        CheckAllTemporary();
                    }
                }
            }
        }

        //===========================================================
        protected override bool MakeTxReqs(ref string TxReqs)
        {
            // Builds the quote request: fixed-width header fields padded by ToTxString to widths
            // 2, 4, 16, 4, 80 and 2, the field id list, one tab-terminated symbol per row (empty
            // rows give a bare tab) and an ESC terminator. Every cell's update time is reset to
            // "x".
            int tick = 6;
            string Rfids = string.Format("21400\t11011\t{0}\t{1}\t{2}\t{3}\t",
                colBid1.TxId, colBVol1.TxId, colAsk1.TxId, colAVol1.TxId);

            int num = 0;
            string Code = string.Empty;
            foreach (DataGridViewRow row in gridOTmp.Rows)
            {
                DataGridViewCell cell = row.Cells[colSymb.Name];
                if (cell != null)
                {
                    string symb = string.IsNullOrEmpty(cell.Value as string) ? "" : cell.Value.ToString();
                    Code += string.Format("{0}\t", symb);
                    num++;
                }

                for (int i = 0; i < gridOTmp.ColumnCount; i++)
                {
                    gridOTmp.SetDataUpdateTime(row.Index, i, "x");
                }
            }

            char EndChar = '\x1B'; // ESC鍵

            // With only empty rows, Code is just Count tabs: 7 rows give a length of 7, which is
            // not greater than 7, so no request is made. Any non-empty symbol makes it longer.
            if (Code.Length > this.Count)
            {
                TxReqs = string.Format("91999${0}{1}111{2}0{3}{4}{5}{6}{7}{8}",
                    num.ToString().ToTxString(2, Encoding.Default),
                    num.ToString().ToTxString(4, Encoding.Default),
                    "".ToTxString(16, Encoding.Default),
                    "".ToTxString(4, Encoding.Default),
                    "".ToTxString(80, Encoding.Default),
                    tick.ToString().ToTxString(2, Encoding.Default),
                    Rfids, Code, EndChar
                    );

                return true;
            }
            return false;
        }

        //=============================================
        public override void onDllOub(byte Key, AxData Data)
        {
            // Handles only replies for this control's TxKey that are longer than 103 characters,
            // skipping a fixed 103-character prefix before parsing.
            if (Key == TxKey && Data.len > 103)
            {
                OubUpdate(Data.ToString().Substring(103));
            }
        }

        public override void onMiscWndProc(ref Message m)
        {
            base.onMiscWndProc(ref m);
            // Forwards the keyboard notice message to KeyboardNotice.
            if (m.Msg == (int)WinMsg.WM_KEYBOARD_NOTICE)
            {
                KeyboardNotice(m.WParam, m.LParam);
            }
        }

        public override object onMiscNotice(string id, object message)
        {
            // A forced resize re-arms the one-shot timer. The ignore notice sets the skip flag
            // only when the all-account box is checked. Null is returned in every case.
            if (id.Equals("FORCE.RESIZE"))
            {
                timerFit.Enabled = true;
            }
            else if (id.Equals("OOT.IGNORE.KEYBOARD.DEL.ALL.ACC"))
            {
                if (checkDelAllAcc.Checked)
                {
                    SkipKeyboardDelALL = true;
                }
            }            
            return null;
        }

        //=============================================
        protected override void SaveMiscSettings(XmlDocument xmlDoc, XmlNode nodeParent, Control obj)
        {
            base.SaveMiscSettings(xmlDoc, nodeParent, obj);

            // Saves only for this control itself, and only when a document and parent node are
            // given.
            if(obj != this || xmlDoc == null || nodeParent == null)
                return;

            // Selects or creates the SectionName child, which SaveOrdTemporary then rewrites
            // entirely.
            XmlNode node = TAxUtility.TrySelectXmlNode(xmlDoc, nodeParent, SectionName, true);
            if (node != null)
            {
                SaveOrdTemporary(xmlDoc, node);
            }
        }

        // -------------------------------------------------------------------
        private void gridOTmp_onCellClickExec(TAxGridExCommonCell sender)
        {
            // A click in the button column opens the symbol picker for that row.
            if (sender.ColumnIndex == colSel.Index)
            {
                SelectSymbol(sender.RowIndex);
            }
        }

        private void gridOTmp_onAfterRtsUpdateCell(object Sender, string ID, string Value)
        {
            DataGridViewCell Cell = Sender as DataGridViewCell;
            if (Cell != null)
            {
                // Realtime ticks arrive per cell; RtsUpdate decides whether the visible best
                // columns change.
                RtsUpdate(Cell.RowIndex, Cell.ColumnIndex);
            }
        }

        private void gridOTmp_onValueManualChanged(TAxGridExCommonCell sender)
        {
            if (sender.ColumnIndex == colBS.Index)
            {
                // A manual side change re-derives the best price and volume from the opposite book
                // side, without flashing.
                SetBestPriceQty(gridOTmp.Rows[sender.RowIndex], false);
            }
        }

        private bool gridOTmp_onUserPaintContent(Graphics g, Rectangle bound, StringAlignment horizontal, StringAlignment vertical, 
            Font font, Color fg, int RowIndex, int ColumnIndex, object value)
        {
            // Takes over painting of price cells only while colOPrc is read-only, which
            // OPriceCheckedChanged sets when checkOPrc is checked, and returns true for those
            // cells.
            if (RowIndex >= 0 && ColumnIndex == colOPrc.Index && colOPrc.ReadOnly)
            {
                PaintOPriceDisabled(g, bound, RowIndex);
                return true;
            }
            return false;
        }

        private void checkOPrc_CheckedChanged(object sender, EventArgs e)
        {
            OPriceCheckedChanged();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearAllTemporary();
        }

        private void btnDelAll_Click(object sender, EventArgs e)
        {
            DelAllOrder(false);
        }

        private void btnOrder_Click(object sender, EventArgs e)
        {
            NewOrder();
        }

        private void timerFit_Tick(object sender, EventArgs e)
        {
            // Disables itself first, so each arming produces exactly one AutoFit.
            timerFit.Enabled = false;
            gridOTmp.AutoFit();
        }

        /// <summary>
        /// Rebuilds RtsSymbMap from the grid's symbols and, for each symbol, pushes the proxy's
        /// current realtime values into the grid. It returns true whether or not a proxy exists.
        /// </summary>
        private bool TX_OptOrdTemp_onUserRtsUpdate()
        {
            if (Proxy != null)
            {
                RtsSymbMap.Clear();

                gridOTmp.CollectRtsCode(RtsSymbMap);

                foreach (KeyValuePair<string, string> pair in RtsSymbMap)
                {
                    Dictionary<string, string> Values;
                    if (Proxy.SymbolRts(pair.Key, out Values))
                    {
                        gridOTmp.RtsUpdate(pair.Key, Values);
                    }
                }
            }

            return true;
        }

    }
}
