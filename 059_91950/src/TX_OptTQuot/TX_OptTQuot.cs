/*
 * Drives an options quotation board with call columns on one side of the strike column and put
 * columns on the other. onFire sends the panelComm request, whose reply fills the code and month
 * combos and picks the first of each. A month change then sends the form's own request, whose
 * reply fills gridTQuot and scrolls to the strike in outAtm, and also starts a two-step target
 * lookup on panelTarget. That lookup first sends the pibo0499 request and then the pibopoop
 * request. comboMode picks how the call columns are ordered against the put columns and is saved
 * and restored as the TMode setting, while option parameters can narrow the layout or shrink the
 * toolbar before settings load.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using TorneNex;
using RalvoTia;

namespace TX_OptTQuot
{
    public partial class TX_OptTQuot : TAxForm
    {
        public TX_OptTQuot()
        {
            InitializeComponent();
        }

        private void ParseOptionParams()
        {
            // OptionParams is a '|'-separated list of name=value pairs, e.g.
            // "layout=narrow|toolbar=small"; names are trimmed and lower-cased, values trimmed and
            // lower-cased by the callers.
            string optionParams = OptionParams;
            // The loop ends only once the Parser call leaves optionParams empty.
            while (!string.IsNullOrEmpty(optionParams))
            {
                string param = TAxUtility.Parser(ref optionParams, '|');
                int pos = param.IndexOf('=');
                // Entries with no '=' or with nothing after it are skipped, e.g. "layout=" has pos
                // 6 and length 7, so 6 >= 6 drops it.
                if (pos < 0 || pos >= param.Length - 1)
                    continue;

                string name = param.Substring(0, pos).Trim().ToLower();
                string value = param.Substring(pos + 1).Trim();
                if (name.Equals("layout"))
                    ChangeLayout(value.ToLower());
                else if (name.Equals("toolbar"))
                    ChangeToolLayout(value.ToLower());
            }
        }

        private void ChangeLayout(string value)
        {
            // Any value other than "narrow" leaves the layout unchanged; narrow hides the rate,
            // open interest and I.V columns on both sides.
            if (value.Equals("narrow"))
            {
                colCRate.EditAttribute = styleEditStatus.Replace;
                colCRate.Visible = false;
                colCOInterest.EditAttribute = styleEditStatus.Replace;
                colCOInterest.Visible = false;
                colCIV.EditAttribute = styleEditStatus.Replace;
                colCIV.Visible = false;
                colPRate.EditAttribute = styleEditStatus.Replace;
                colPRate.Visible = false;
                colPOInterest.EditAttribute = styleEditStatus.Replace;
                colPOInterest.Visible = false;
                colPIV.EditAttribute = styleEditStatus.Replace;
                colPIV.Visible = false;
            }
        }

        private void ChangeToolLayout(string value)
        {
            // Any value other than "small" is ignored.
            if (value.Equals("small"))
            {
                colCBid.Attributes |= 64ul;
                colCAsk.Attributes |= 64ul;
                colCCurr.Attributes |= 64ul;
                colCDiff.Attributes |= 64ul;
                colCRate.Attributes |= 64ul;
                colPBid.Attributes |= 64ul;
                colPAsk.Attributes |= 64ul;
                colPCurr.Attributes |= 64ul;
                colPDiff.Attributes |= 64ul;
                colPRate.Attributes |= 64ul;

                // The order of these calls matters because each control is placed one pixel left
                // of the previous control's right edge. With the designer sizes, outCCod shrinks
                // from 180 to 100 and outYYMM moves to X 99; panelComm shrinks from 269 to 189 and
                // comboMode moves to 188. The buttons then sit at 267, 292 and 317, and
                // panelTarget starts at 344 and fills the rest of the width.
                outCCod.SetBounds(0, 0, outCCod.Width - 80, 0, BoundsSpecified.Width);
                outYYMM.SetBounds(outCCod.Right - 1, 0, 0, 0, BoundsSpecified.X);
                panelComm.SetBounds(0, 0, panelComm.Width - 80, 0, BoundsSpecified.Width);
                comboMode.SetBounds(panelComm.Right - 1, 0, 0, 0, BoundsSpecified.X);
                btnField.SetBounds(comboMode.Right - 1, 0, 0, 0, BoundsSpecified.X);
                btnExcel.SetBounds(btnField.Right - 1, 0, 0, 0, BoundsSpecified.X);
                btnRefresh.SetBounds(btnExcel.Right - 1, 0, 0, 0, BoundsSpecified.X);
                panelTarget.SetBounds(btnRefresh.Right + 1, 0, Width - btnRefresh.Right, 0, BoundsSpecified.X | BoundsSpecified.Width);
                // The smaller font is set on the table and again on cells 1, 2, 3 and 6, which
                // carry their own Verdana font in the designer; Rebuild then applies the changes.
                tableTarget.SetCellPaddingSize(new System.Drawing.SizeF(8, 3), false);
                tableTarget.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
                tableTarget.FindTCell(0, 1).Font = new System.Drawing.Font("Verdana", 9.75F);
                tableTarget.FindTCell(0, 2).Font = new System.Drawing.Font("Verdana", 9.75F);
                tableTarget.FindTCell(0, 3).Font = new System.Drawing.Font("Verdana", 9.75F);
                tableTarget.FindTCell(0, 6).Font = new System.Drawing.Font("Verdana", 9.75F);
                tableTarget.Rebuild();
            }
        }

        private void Rearrangement()
        {
            // Call columns are repositioned relative to the current put columns, so this must run
            // again whenever the put columns move, as it does after the column editor.
            gridTQuot.SuspendLayout();
            TAxComboItem mode = comboMode.SelectedItem as TAxComboItem;
            // Code "2" keeps the call columns in the same order as the puts. With the designer
            // indexes the offset is 12 - 1 = 11, so a put bid at display index 12 puts the call
            // bid at 1.
            if (mode != null && mode.code.Equals("2"))
            {
                int offset = colPBid.Index - colCBid.Index;
                colCBid.DisplayIndex = colPBid.DisplayIndex - offset;
                colCAsk.DisplayIndex = colPAsk.DisplayIndex - offset;
                colCCurr.DisplayIndex = colPCurr.DisplayIndex - offset;
                colCDiff.DisplayIndex = colPDiff.DisplayIndex - offset;
                colCRate.DisplayIndex = colPRate.DisplayIndex - offset;
                colCVol.DisplayIndex = colPVol.DisplayIndex - offset;
                colCOInterest.DisplayIndex = colPOInterest.DisplayIndex - offset;
                colCIV.DisplayIndex = colPIV.DisplayIndex - offset;
            }
            else
            {
                // Any other mode, or no selection, mirrors the puts around colDivider (index 10).
                // A put bid at 12 sends the call bid to 12 - (12 - 10) * 2 = 8, and a put I.V at
                // 19 sends the call I.V to 1.
                colCBid.DisplayIndex = colPBid.DisplayIndex - (colPBid.DisplayIndex - colDivider.Index) * 2;
                colCAsk.DisplayIndex = colPAsk.DisplayIndex - (colPAsk.DisplayIndex - colDivider.Index) * 2;
                colCCurr.DisplayIndex = colPCurr.DisplayIndex - (colPCurr.DisplayIndex - colDivider.Index) * 2;
                colCDiff.DisplayIndex = colPDiff.DisplayIndex - (colPDiff.DisplayIndex - colDivider.Index) * 2;
                colCRate.DisplayIndex = colPRate.DisplayIndex - (colPRate.DisplayIndex - colDivider.Index) * 2;
                colCVol.DisplayIndex = colPVol.DisplayIndex - (colPVol.DisplayIndex - colDivider.Index) * 2;
                colCOInterest.DisplayIndex = colPOInterest.DisplayIndex - (colPOInterest.DisplayIndex - colDivider.Index) * 2;
                colCIV.DisplayIndex = colPIV.DisplayIndex - (colPIV.DisplayIndex - colDivider.Index) * 2;
            }
            gridTQuot.ResumeLayout();
        }

        private void ChangeTarget()
        {
            // The month combo is read only when a code is selected, and nothing is sent unless
            // both are present.
            TAxComboItem ccod = outCCod.SelectedItem as TAxComboItem;
            TAxComboItem yymm = ccod != null ? outYYMM.SelectedItem as TAxComboItem : null;
            if (ccod != null && yymm != null)
            {
                // For this first step, only the two hidden 0499 labels take part: in0499 sends and
                // out0499 receives, while the table stays out of the exchange.
                in0499.TxMode = HTSTxMode.Send;
                out0499.TxMode = HTSTxMode.Receive;
                tableTarget.TxMode = HTSTxMode.None;
                panelTarget.TxCode = "pibo0499";
                panelTarget.TxCollection();
                // The code is padded to 3 and the month to 7, plus a trailing space, giving the 11
                // characters in0499 is sized for.
                in0499.Text = string.Format("{0}{1} ", TAxUtility.ToTxString(ccod.code, 3, System.Text.Encoding.Default), TAxUtility.ToTxString(yymm.code, 7, System.Text.Encoding.Default));
                panelTarget.TxSend();                
            }
        }

        private void ReqTargetQuotation()
        {
            // This runs on every panelTarget reply, but only a pibo0499 reply passes. Switching
            // TxCode to pibopoop below keeps the following quote reply from re-entering this
            // branch.
            if (panelTarget.TxCode.Equals("pibo0499"))
            {
                in0499.TxMode = HTSTxMode.None;
                out0499.TxMode = HTSTxMode.None;
                tableTarget.TxMode = HTSTxMode.Both;
                // out0499 must hold at least 9 characters: the first is the market flag and the
                // next eight, trimmed, are the symbol the table will request.
                string market = out0499.Text.Substring(0, 1);
                tableTarget.TxIdValue = out0499.Text.Substring(1, 8).Trim();
                // Market "I" makes cell (0,6) carry field 2190 with the 成交金額(億) label in cell
                // (0,5). Any other market uses field 2133 with the 成交量 label, and the sync id is
                // built from a different SymbMarket.
                if (market.Equals("I"))
                {
                    FTbCell tCell = tableTarget.FindTCell(0, 6);
                    if (tCell != null) tCell.TxId = "2190";
                    tableTarget.TxId = string.Format("@@#{0}", TAxUtility.MarketToSyncId(SymbMarket.id_Target));
                    tableTarget.DataUpdate(0, 5, "成交金額(億)", false);
                }
                else
                {
                    FTbCell tCell = tableTarget.FindTCell(0, 6);
                    if (tCell != null) tCell.TxId = "2133";
                    tableTarget.TxId = string.Format("@@#{0}", TAxUtility.MarketToSyncId(SymbMarket.id_Stock));
                    tableTarget.DataUpdate(0, 5, "成交量", false);
                }

                panelTarget.TxCode = "pibopoop";
                panelTarget.TxCollection();
                // A symbol containing "###" is never requested; its value cells are blanked
                // instead.
                if (tableTarget.TxIdValue.IndexOf("###") >= 0)
                {
                    tableTarget.ClearCell(0, 0);
                    tableTarget.ClearCell(0, 1);
                    tableTarget.ClearCell(0, 2);
                    tableTarget.ClearCell(0, 3);
                    tableTarget.ClearCell(0, 6);
                }
                else
                    panelTarget.TxSend();
            }
        }

        private void ClearQuotation()
        {
            // Empties the grid and blanks the same target cells that ReqTargetQuotation clears.
            // The (0,5) label goes back to the text used for market "I".
            gridTQuot.DisposeRows(true);
            tableTarget.ClearCell(0, 0);
            tableTarget.ClearCell(0, 1);
            tableTarget.ClearCell(0, 2);
            tableTarget.ClearCell(0, 3);
            tableTarget.ClearCell(0, 6);
            tableTarget.DataUpdate(0, 5, "成交金額(億)", false);
            outYYMM.Invalidate();
        }

        private void CentralATM()
        {
            // Scans for the first row whose strike cell equals outAtm.Text. The match relies on
            // the cell value being a string with exactly the same text.
            for (int row = 0; row < gridTQuot.RowCount; row++)
            {
                DataGridViewCell cell = gridTQuot.Rows[row].Cells[colStrike.Name];
                if (cell != null && outAtm.Text.Equals(cell.Value))
                {
                    // Centres the match: with a match at row 40 and 20 rows fully shown, the first
                    // displayed row becomes 30. Matches near the top clamp to 0, and the loop
                    // stops at the first match.
                    if ((row -= gridTQuot.DisplayedRowCount(false) / 2) < 0)
                        row = 0;

                    gridTQuot.FirstDisplayedScrollingRowIndex = row;
                    gridTQuot.UpdateCellPalette(cell, HTSColorIndex.OUTTABLE_COL_AMP_FR, HTSColorIndex.TQUOTEDISP_FR_CURRENT, false);
                    gridTQuot.CurrentCell = cell;
                    break;
                }
            }
            gridTQuot.Focus();
        }

        private void DoSymbolTrigger(int RowIndex, int ColumnIndex)
        {
            DataGridViewRow row;
            // Header clicks (row -1) and the strike column are ignored. Columns left of the strike
            // use the call code cell and columns right of it use the put code cell.
            if (RowIndex >= 0 && ColumnIndex != colStrike.Index
                && (row = gridTQuot.Rows[RowIndex]) != null)
            {
                if (ColumnIndex < colStrike.Index)
                    TxSymbTrigger(SymbMarket.id_Taifex, row.Cells[colCCode.Name].Value as string);
                else
                    TxSymbTrigger(SymbMarket.id_Taifex, row.Cells[colPCode.Name].Value as string);
            }
        }

        private void DoOrderTrigger(int RowIndex, int ColumnIndex)
        {
            DataGridViewRow row;
            if (RowIndex >= 0 && ColumnIndex != colStrike.Index
                && (row = gridTQuot.Rows[RowIndex]) != null)
            {
                string symbol;
                OrderTriggerMode mode;
                // Bid columns map to otm_Long and ask columns to otm_Short. Every other column,
                // current price included, maps to otm_Push, and the side is picked by the strike
                // column as in DoSymbolTrigger.
                if (ColumnIndex < colStrike.Index)
                {
                    symbol = row.Cells[colCCode.Name].Value as string;
                    mode = (ColumnIndex == colCBid.Index) ? OrderTriggerMode.otm_Long :
                        ((ColumnIndex == colCAsk.Index) ? OrderTriggerMode.otm_Short :
                        ((ColumnIndex == colCCurr.Index) ? OrderTriggerMode.otm_Push : OrderTriggerMode.otm_Push));
                }
                else
                {
                    symbol = row.Cells[colPCode.Name].Value as string;
                    mode = (ColumnIndex == colPBid.Index) ? OrderTriggerMode.otm_Long :
                        ((ColumnIndex == colPAsk.Index) ? OrderTriggerMode.otm_Short :
                        ((ColumnIndex == colPCurr.Index) ? OrderTriggerMode.otm_Push : OrderTriggerMode.otm_Push));
                }
                TxOrderTrigger(SymbMarket.id_Taifex, symbol, mode, "0");
            }
        }

        private void ShowTQColumnEditor()
        {
            using (TQColEditor dlg = new TQColEditor(gridTQuot, GetHome))
            {
                // Only the put columns, from index 12 to 19 in the designer, are offered; call
                // columns follow them through ShowRelation and Rearrangement.
                for (int i = colPBid.Index; i <= colPIV.Index; i++)
                    dlg.AddColumn(gridTQuot.Columns[i]);
                if (dlg.ShowDialog(GetMainScreen().AxisMainWindow) == DialogResult.OK)
                {
                    if (dlg.IsDirty)
                    {
                        // Selected columns are made visible from display index 12 in the dialog's
                        // order, and unselected ones are hidden after them. Rearrangement then
                        // moves the matching call columns, and IsColumnDirty flags the new layout.
                        int displayIdx = colPBid.Index;
                        gridTQuot.SuspendLayout();
                        foreach (ColEditItem colItem in dlg.SelCols)
                        {
                            colItem.Col.Visible = true;
                            colItem.Col.DisplayIndex = displayIdx++;
                            ShowRelation(colItem.Col.Name, true);
                        }
                        foreach (ColEditItem colItem in dlg.UnselCols)
                        {
                            colItem.Col.Visible = false;
                            colItem.Col.DisplayIndex = displayIdx++;
                            ShowRelation(colItem.Col.Name, false);
                        }
                        Rearrangement();
                        gridTQuot.ResumeLayout();
                        gridTQuot.AutoFit();
                        gridTQuot.IsColumnDirty = true;
                    }
                }
            }
        }

        private void ShowRelation(string name, bool show)
        {
            // Mirrors a put column's visibility onto its call counterpart by name; a name with no
            // counterpart changes nothing.
            if (name.Equals(colPBid.Name))
                colCBid.Visible = show;
            else if (name.Equals(colPAsk.Name))
                colCAsk.Visible = show;
            else if (name.Equals(colPCurr.Name))
                colCCurr.Visible = show;
            else if (name.Equals(colPDiff.Name))
                colCDiff.Visible = show;
            else if (name.Equals(colPRate.Name))
                colCRate.Visible = show;
            else if (name.Equals(colPVol.Name))
                colCVol.Visible = show;
            else if (name.Equals(colPOInterest.Name))
                colCOInterest.Visible = show;
            else if (name.Equals(colPIV.Name))
                colCIV.Visible = show;
        }

        #region Override Methods
        public override void onLoadBasicSettings(string nodeParent, XmlDocument xmlDoc)
        {
            // Option parameters are applied before the base load, so the narrowed columns and
            // resized toolbar are in place when the base settings are applied.
            ParseOptionParams();
            base.onLoadBasicSettings(nodeParent, xmlDoc);
        }

        protected override void LoadMiscSettings(XmlDocument xmlDoc, string nodeParent, Control obj)
        {
            base.LoadMiscSettings(xmlDoc, nodeParent, obj);
            // Only the form's own node is read. A stored TMode selects the mode item with that
            // code, which fires comboMode_SelectedIndexChanged and so Rearrangement; an unknown
            // code leaves the selection as it was.
            if (xmlDoc != null && !string.IsNullOrEmpty(nodeParent) && obj == this)
            {
                string subKey = string.Format("Setting/{0}/{1}", nodeParent, obj.Name);
                XmlNode xn = TAxUtility.TrySelectXmlNode(xmlDoc, xmlDoc, subKey, false);
                string val = null;
                if (xn != null && TAxUtility.TryGetXmlNodeAttr(xn, "TMode", out val))
                {
                    foreach (TAxComboItem item in comboMode.Items)
                    {
                        if (item.code.Equals(val))
                            comboMode.SelectedItem = item;
                    }
                }
            }
        }

        protected override void SaveMiscSettings(XmlDocument xmlDoc, XmlNode nodeParent, Control obj)
        {
            base.SaveMiscSettings(xmlDoc, nodeParent, obj);
            // Writes the selected mode code as the TMode attribute that LoadMiscSettings reads
            // back; nothing is written when no mode is selected.
            if (obj == this && xmlDoc != null && nodeParent != null)
            {
                TAxComboItem item = comboMode.SelectedItem as TAxComboItem;
                if (item != null)
                {
                    XmlNode xn = TAxUtility.TrySelectXmlNode(xmlDoc, nodeParent, obj.Name, true);
                    if (xn != null) TAxUtility.TrySetXmlNodeAttr(xmlDoc, xn, "TMode", item.code);
                }
            }
        }

        public override void onInitialize()
        {
            base.onInitialize();
            PopupMenuMergeTo(ref menuTQuot, PopupMenuMergeInfo.pmmProxyAutoResort | PopupMenuMergeInfo.pmmTQuote, 0);
            btnField.Image = TAxUtility.StreamTSImage(GetHome, "FIELD.PNG");
            btnRefresh.Image = TAxUtility.StreamTSImage(GetHome, "REFRESH.PNG");
            btnExcel.Image = TAxUtility.StreamTSImage(GetHome, "EXCEL.PNG");
            // This overrides the designer's true, so users cannot drag columns; order changes only
            // through Rearrangement and the column editor.
            gridTQuot.AllowUserToOrderColumns = false;
            // When no TMode was restored, the first mode is chosen, which also triggers
            // Rearrangement.
            if (comboMode.SelectedIndex < 0)
                comboMode.SelectedIndex = 0;
        }

        public override void onFire()
        {
            base.onFire();
            // panelComm's request starts the whole chain; its reply is handled in
            // panelComm_onAfterTxReceive.
            panelComm.TxSend();
        }

        protected override bool MakeTxReqs(ref string TxReqs)
        {
            TAxComboItem ccod = outCCod.SelectedItem as TAxComboItem;
            TAxComboItem yymm = ccod != null ? outYYMM.SelectedItem as TAxComboItem : null;
            // The request is the 3-character code, the 7-character month and a trailing "1"; with
            // either selection missing it returns false and no request is built.
            if (ccod != null && yymm != null)
            {
                TxReqs = string.Format("{0}{1}1", TAxUtility.ToTxString(ccod.code, 3, System.Text.Encoding.Default), TAxUtility.ToTxString(yymm.code, 7, System.Text.Encoding.Default));
                return true;                
            }
            return false;
        }

        private bool panelComm_onAfterTxReceive()
        {
            // inFunc starts as "F". The first reply selects the first code while inFunc is still
            // "F", so that selection does not resend panelComm. It then switches to "S" with
            // outCCod sending, so later code changes resend panelComm with the chosen code.
            if (inFunc.Text.Equals("F"))
            {
                if (outCCod.Items.Count > 0) outCCod.SelectedIndex = 0;
                inFunc.Text = "S";
                outCCod.TxMode = HTSTxMode.Send;
                panelComm.TxCollection();
            }
            // Selecting the first month raises outYYMM_SelectedIndexChanged when the index
            // changes. An empty month list clears the grid and target row.
            if (outYYMM.Items.Count > 0) outYYMM.SelectedIndex = 0;
            else ClearQuotation();
            return true;
        }

        private void outCCod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Before the first panelComm reply has switched inFunc to "S", a code change sends
            // nothing.
            if (inFunc.Text.Equals("S"))
                panelComm.TxSend();
        }

        private void outYYMM_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new month requests the grid quotes and restarts the target lookup at its pibo0499
            // step.
            TxSend();
            ChangeTarget();
        }

        private bool TX_OptTQuot_onAfterTxReceive()
        {
            // Runs after the grid reply so the strike matching outAtm is scrolled into view.
            CentralATM();
            return true;
        }

        private void comboMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            Rearrangement();
        }

        private bool panelTarget_onAfterTxReceive()
        {
            ReqTargetQuotation();
            return true;
        }

        private void btnField_Click(object sender, EventArgs e)
        {
            ShowTQColumnEditor();
        }

        private void miFieldEditor_Click(object sender, EventArgs e)
        {
            ShowTQColumnEditor();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            gridTQuot.ExcelExport("選擇權行情");
        }

        private void miExcel_Click(object sender, EventArgs e)
        {
            gridTQuot.ExcelExport("選擇權行情");
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Refresh repeats the month-change requests, but only when a month is selected.
            if (outYYMM.SelectedItem != null)
            {
                TxSend();
                ChangeTarget();
            }
        }

        private void gridTQuot_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A single click only triggers a symbol link; orders come from a double click.
            DoSymbolTrigger(e.RowIndex, e.ColumnIndex);
        }

        private void gridTQuot_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DoOrderTrigger(e.RowIndex, e.ColumnIndex);
        }
        #endregion
    }
}
