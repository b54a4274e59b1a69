/*
 * Shows a tabbed watch-list grid of quotes, with one tab for each group in AxisCode.TSInter.
 * Selecting a tab clears the grid, stores the tab index in CurrGroupIndex and sends a request that
 * MakeTxReqs builds from the group's symbols and the columns' TxIds. The reply reaches onDllOub,
 * where OubUpdate fills one row per newline-separated record and then each row gets its market
 * colouring and its two computed columns (IO rate and amplitude). Later real-time updates go
 * through the grid's RtsUpdate, and onAfterRtsUpdateCell recomputes only the column or colour that
 * depends on the changed field. Row clicks raise symbol triggers, double-clicks raise order
 * triggers, and the group index is saved with the settings.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text;
using System.Linq;

using System.Diagnostics;        // Process
using System.Windows.Forms;		// WndProce
using Microsoft.Win32;			// Registry
using System.Drawing;           // Rectangle, Color



namespace TX_Portfolio
{
	/// <summary>
	/// A screen form built on TAxForm. The base class calls the overrides below (settings load and
	/// save, initialize, fire, request building, reply, trigger and palette callbacks), and the
	/// private handlers react to the grid, the tabs and the buttons.
	/// </summary>
	public class TX_Portfolio : TorneNex.TAxForm
	{
        /// <summary>
        /// Index of the selected group tab. It is saved as the GroupIndex attribute and restored
        /// from it, it is clamped in LoadGroup, it is sent with the setting and alert requests, and
        /// it gates the keyboard symbol trigger.
        /// </summary>
        private int CurrGroupIndex;
        /// <summary>
        /// Symbol passed to the most recent symbol trigger, so that clicking the same row again
        /// does not repeat the trigger.
        /// </summary>
        private string Old_Symb;
        /// <summary>
        /// Set only by the keyboardtrigger option; when true, moving the selection with the
        /// keyboard also raises symbol triggers.
        /// </summary>
        private bool KeyboardSymbolTrigger;
		private System.ComponentModel.IContainer components;
        private RalvoTia.TAxButton btnSetting;
        private RalvoTia.TAxButton btnAlert;
        private RalvoTia.TAxButton btnField;
        private RalvoTia.TAxButton btnExcel;
        private RalvoTia.TAxGrid gridContent;
        private System.Windows.Forms.ContextMenuStrip menuPortfolio;
        private System.Windows.Forms.ToolStripMenuItem miFieldEditor;
        private RalvoTia.TAxTabControl tabGroup;
        private RalvoTia.TAxGridTextBoxColumn colAlert;
        private RalvoTia.TAxGridTextBoxColumn colRTS;
        private RalvoTia.TAxGridTextBoxColumn colSymb;
        private RalvoTia.TAxGridTextBoxColumn colMkt;
        private RalvoTia.TAxGridTextBoxColumn colClamDown;
        private RalvoTia.TAxGridTextBoxColumn colCoolMechanism;
        private RalvoTia.TAxGridTextBoxColumn colCooling;
        private RalvoTia.TAxGridTextBoxColumn colName;
        private RalvoTia.TAxGridTextBoxColumn colBid;
        private RalvoTia.TAxGridTextBoxColumn colAsk;
        private RalvoTia.TAxGridTextBoxColumn colCurr;
        private RalvoTia.TAxGridTextBoxColumn colDiff;
        private RalvoTia.TAxGridTextBoxColumn colQty;
        private RalvoTia.TAxGridTextBoxColumn colTQty;
        private RalvoTia.TAxGridTextBoxColumn colRate;
        private RalvoTia.TAxGridTextBoxColumn colOpen;
        private RalvoTia.TAxGridTextBoxColumn colBase;
        private RalvoTia.TAxGridTextBoxColumn colHigh;
        private RalvoTia.TAxGridTextBoxColumn colLow;
        private RalvoTia.TAxGridTextBoxColumn colULim;
        private RalvoTia.TAxGridTextBoxColumn colDLim;
        private RalvoTia.TAxGridTextBoxColumn colBQty;
        private RalvoTia.TAxGridTextBoxColumn colAQty;
        private RalvoTia.TAxGridTextBoxColumn colTBQty;
        private RalvoTia.TAxGridTextBoxColumn colTAQty;
        private RalvoTia.TAxGridTextBoxColumn colAmt;
        private RalvoTia.TAxGridTextBoxColumn colYQty;
        private RalvoTia.TAxGridTextBoxColumn colYAmt;
        private RalvoTia.TAxGridTextBoxColumn colIVol;
        private RalvoTia.TAxGridTextBoxColumn colOVol;
        private RalvoTia.TAxGridTextBoxColumn colIORate;
        private RalvoTia.TAxGridTextBoxColumn colBSAv;
        private RalvoTia.TAxGridTextBoxColumn colVolr;
        private RalvoTia.TAxGridTextBoxColumn colYPrc;
        private RalvoTia.TAxGridTextBoxColumn colTrhl;
        private RalvoTia.TAxGridTextBoxColumn colAmpl;
        private RalvoTia.TAxGridTextBoxColumn colVolt;
        private RalvoTia.TAxGridTextBoxColumn colSprd;
        private RalvoTia.TAxGridTextBoxColumn colZRat;
        private System.Windows.Forms.ToolStripMenuItem miHideAlert;
        private System.Windows.Forms.ToolStripMenuItem miHideSymb;
        private RalvoTia.TAxButton btnRefresh;

        /// <summary>建構式。已經實作，請勿刪除。</summary>
		public TX_Portfolio()
		{
			// Only the default group index is set here; the option parameters are applied later,
			// in onLoadBasicSettings.
			InitializeComponent();
            CurrGroupIndex = 0;
		}

        /// <summary>
        /// Reads OptionParams as '|'-separated key=value pairs; keys are matched case-insensitively
        /// and unknown keys are ignored. For example "fsize=12|layout=narrow|keyboardtrigger=true"
        /// sets a 12-point grid font, hides nine columns and turns on the keyboard trigger.
        /// </summary>
        private void ParseOptionParams()
        {
            string localStr = OptionParams;
            // The loop ends only when localStr is empty, so it relies on Parser consuming localStr
            // through the ref argument.
            while (!(string.IsNullOrEmpty(localStr)))
            {
                string str = TorneNex.TAxUtility.Parser(ref localStr, '|');
                
                int index = str.IndexOf('=');
                // A token with no '=' is skipped.
                if (index >= 0)
                {
                    string par = str.Substring(0, index).Trim();
                    string val = str.Substring(index + 1).Trim();
                    if (par.ToLower().Equals("fsize"))
                    {
                        // A font size that cannot be converted is ignored, and the designer font
                        // stays.
                        try
                        {
                            this.ChangeFont(Convert.ToSingle(val));
                        }
                        catch
                        {
                        }
                    } 
                    else if (par.ToLower().Equals("layout"))
                    {
                        ChangeLayout(val.ToLower());
                    } 
                    else if (par.ToLower().Equals("keyboardtrigger"))
                    {
                        // Only the exact text "true" in any case enables the trigger; every other
                        // value disables it.
                        KeyboardSymbolTrigger = "true".Equals(val.ToLower());
                    }
                }
            }
        }

        private void ChangeFont(float size)
        {
            // Nothing is rebuilt when the size is unchanged. Otherwise the grid font and every
            // column font that sets its own font are replaced, keeping each font's name and style.
            if ((gridContent.Font.Size != size))
            {
                gridContent.Font = new Font(gridContent.Font.Name, size, gridContent.Font.Style);
                foreach (DataGridViewColumn item in gridContent.Columns)
                {
                    if ((item.DefaultCellStyle.Font != null))
                    {
                        item.DefaultCellStyle.Font = new Font(item.DefaultCellStyle.Font.Name, 
                            size, item.DefaultCellStyle.Font.Style);
                    }
                }
            }
        }

        /// <summary>
        /// Only the value "narrow" is recognised. It hides the rate, open, base, high, low, limit
        /// and bid/ask-quantity columns and sets EditAttribute 1 on each of them.
        /// </summary>
        private void ChangeLayout(string value)
        {
            if (value.Equals("narrow"))
            {
                colRate.EditAttribute = 1;
                colRate.Visible = false;
                colOpen.EditAttribute = 1;
                colOpen.Visible = false;
                colBase.EditAttribute = 1;
                colBase.Visible = false;
                colHigh.EditAttribute = 1;
                colHigh.Visible = false;
                colLow.EditAttribute = 1;
                colLow.Visible = false;
                colULim.EditAttribute = 1;
                colULim.Visible = false;
                colDLim.EditAttribute = 1;
                colDLim.Visible = false;
                colBQty.EditAttribute = 1;
                colBQty.Visible = false;
                colAQty.EditAttribute = 1;
                colAQty.Visible = false;
            }
        }

        private bool OnPortfolio(string id, string data)
        {
            if (id.Equals("AXCODE.ONPORTFOLIO"))
            {
                if (data.IndexOf("@@OK@@") >= 0)
                {
                    LoadGroup();
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Rebuilds every tab from AxisCode.TSInter and stores each group in its page's Tag, where
        /// MakeTxReqs, OubUpdate and LoadSiseCatch read it. With groups present, a stored index
        /// past the end falls back to 0 before the tab is selected; with no groups, the index is
        /// reset and the rows are cleared.
        /// </summary>
        private void LoadGroup()
        {
            tabGroup.RemoveAllPages();
            if ((AxisCode != null)) {
                foreach (var group in AxisCode.TSInter)
                {
                    RalvoTia.TAxTabPage page = tabGroup.AddPage(group.Name);
                    if ((page != null))
                    {
                        page.Tag = group;
                    }
                }
                if ((tabGroup.Pages.Count > 0))
                {
                    if (CurrGroupIndex >= tabGroup.Pages.Count)
                    {
                        CurrGroupIndex = 0;
                    }
                    tabGroup.SelectTabPage(CurrGroupIndex);
                }
                else
                {
                    CurrGroupIndex = 0;
                    gridContent.DisposeRows(true);
                }
            }
        }

        private bool OnSiseCatch(string id, string data)
        {
            if (id.Equals("AXCODE.ONSISECATCH"))
            {
                if (data.IndexOf("@@OK@@") >= 0)
                {
                    LoadSiseCatch();
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Copies each group item's Alert flag onto the row with the same symbol as "◎" or an empty
        /// string; DrawAlert later paints that mark. It does nothing when no valid tab, page or
        /// non-empty group exists.
        /// </summary>
        private void LoadSiseCatch()
        {
            if ((tabGroup.CurrentTabPage < 0 || (tabGroup.CurrentTabPage >= tabGroup.Pages.Count)))
            {
                return;
            }
            RalvoTia.TAxTabPage page = tabGroup.Pages[tabGroup.CurrentTabPage];
            if ((page == null))
            {
                return;
            }
            TorneNex.InterGroup group = page.Tag as TorneNex.InterGroup;
            if (((group == null) || (group.Count <= 0)))
            {
                return;
            }
            foreach (TorneNex.InterData item in group)
            {
                foreach (DataGridViewRow row in gridContent.Rows)
                {
                    // Rows are matched by comparing the item's Code with the symbol cell's value;
                    // only the first matching row is updated.
                    if (item.Code.Equals(row.Cells[colSymb.Name].Value))
                    {
                        row.Cells[colAlert.Name].Value = (item.Alert ? "◎" : "");
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces all rows with the reply text. The rows are cleared before the tab checks, so an
        /// invalid tab or an empty group leaves an empty grid.
        /// </summary>
        private void OubUpdate(string oub)
        {
            gridContent.DisposeRows(true);
            if ((tabGroup.CurrentTabPage < 0 || (tabGroup.CurrentTabPage >= tabGroup.Pages.Count)))
            {
                return;
            }
            RalvoTia.TAxTabPage page = tabGroup.Pages[tabGroup.CurrentTabPage];
            if ((page == null))
            {
                return;
            }
            TorneNex.InterGroup group = page.Tag as TorneNex.InterGroup;
            if (((group == null) || (group.Count <= 0)))
            {
                return;
            }
            // While Tag holds "oub", gridContent_SelectionChanged ignores the selection changes
            // caused by inserting rows, so filling the grid raises no symbol triggers.
            gridContent.Tag = "oub";
            char[] splitFlag = "\n".ToCharArray();
            string[] data = oub.Split(splitFlag);
            // The row count is the smaller of the number of reply lines and the number of group
            // items; for example 5 lines and a group of 3 give 3 rows.
            int insertCount = ((((data.Count() <= group.Count)) ? Enumerable.Count(data) : group.Count));
            // One timestamp is shared by every cell filled in this pass.
            String updateTime = System.DateTime.Now.ToString("yyyyMMddHHmmssffffff");
            gridContent.InsertRows(0, insertCount);
            for (int rowIndex = 0; (rowIndex < insertCount); rowIndex++)
            {
                string itemValue = data[rowIndex];
                for (int colIndex = 0; (colIndex < gridContent.ColumnCount); colIndex++)
                {
                    RalvoTia.IHtsGridColInterface column = gridContent.Columns[colIndex] as RalvoTia.IHtsGridColInterface;
                    if ((column != null && (column.Skip == false)))
                    {
                        // Each non-skipped column, in column order, takes the next tab-separated
                        // value from the record. Skipped columns take none and are left for later
                        // computation or painting.
                        gridContent.DataUpdate(rowIndex, colIndex, TorneNex.TAxUtility.Parser(ref itemValue, '\t'), false);
                    }
                    // The update time is set on every column, skipped ones included.
                    gridContent.SetDataUpdateTime(rowIndex, colIndex, updateTime);
                }
                foreach (TorneNex.InterData item in group)
                {
                    // The row's symbol is looked up in the group. A group name containing "HOT"
                    // replaces the reply's name, and the InterData item is kept in the row's Tag.
                    if (item.Code.Equals(gridContent.Rows[rowIndex].Cells[colSymb.Name].Value))
                    {
                        int index = item.Name.IndexOf("HOT");
                        if ((index >= 0))
                        {
                            gridContent.DataUpdate(rowIndex, colName.Index, item.Name, false);
                        }
                        gridContent.Rows[rowIndex].Tag = item;
                        break;
                    }
                }
            }
            // Alert marks are applied only after all rows exist, because LoadSiseCatch matches
            // rows by symbol.
            LoadSiseCatch();
            gridContent.AutoFit();
            gridContent.Tag = null;
        }

        /// <summary>
        /// Chooses the name cell's palette from the market code: "1" and "2" go to the clamp-down
        /// rules, "6" goes to the cooling rules, "3" and "4" get their own indexes, and any other
        /// code gets the plain name index.
        /// </summary>
        private void UpdateMarketColor(int RowIndex)
        {
            DataGridViewRow row;
            if (RowIndex >= 0) {
                row = gridContent.Rows[RowIndex];
                if (row != null) {
                } else {
                    return;
                }
            } else {
                return;
            }
            string mkt = row.Cells[colMkt.Name].Value as string;
            if ("1".Equals(mkt) || "2".Equals(mkt)) {
                UpdateTseClamDown(RowIndex);
                return;
            }
            if ("6".Equals(mkt)) {
                UpdateEmgCooling(RowIndex);
                return;
            }
            if ("3".Equals(mkt)) {
                gridContent.UpdateCellPalette(row.Cells[colName.Name], TorneNex.HTSColorIndex.Nation, TorneNex.HTSColorIndex.Unchecked, false);
                return;
            }
            if ("4".Equals(mkt)) {
                gridContent.UpdateCellPalette(row.Cells[colName.Name], TorneNex.HTSColorIndex.Emerge, TorneNex.HTSColorIndex.Unchecked, false);
                return;
            }
            gridContent.UpdateCellPalette(row.Cells[colName.Name], TorneNex.HTSColorIndex.Name, TorneNex.HTSColorIndex.Unchecked, false);
        }

        /// <summary>
        /// For market "1" or "2" only. A clamp-down value of "1" or "2" gives the Unkn8D/ClamDown
        /// pair; otherwise market "1" gets Unkn0D and market "2" gets the plain name index. Other
        /// markets are left untouched, so real-time clamp updates for them change nothing.
        /// </summary>
        private void UpdateTseClamDown(int RowIndex)
        {
            DataGridViewRow row;
			if (RowIndex >= 0) {
				row = gridContent.Rows[RowIndex];
				if (row != null) {
				} else {
					return;
				}
			} else {
				return;
			}
			string mkt = row.Cells[colMkt.Name].Value as string;
			if ("1".Equals(mkt) || "2".Equals(mkt)) {
				string clamDown = row.Cells[colClamDown.Name].Value as string;
				if ("2".Equals(clamDown) || "1".Equals(clamDown)) {
					gridContent.UpdateCellPalette(row.Cells[colName.Name], TorneNex.HTSColorIndex.Unkn8D, TorneNex.HTSColorIndex.ClamDown, false);
					return;
				}
				if ("1".Equals(mkt)) {
					gridContent.UpdateCellPalette(row.Cells[colName.Name], TorneNex.HTSColorIndex.Unkn0D, TorneNex.HTSColorIndex.Unchecked, false);
					return;
				}
				gridContent.UpdateCellPalette(row.Cells[colName.Name], TorneNex.HTSColorIndex.Name, TorneNex.HTSColorIndex.Unchecked, false);
			}
        }

        /// <summary>
        /// For market "6" only. Bit 0 of the cooling flag decides the colour: "3" gives 3 &amp; 1 =
        /// 1 and the Unkn9A pair, while "2" or unparsable text give "0" and the plain pair.
        /// </summary>
        private void UpdateEmgCooling(int RowIndex)
        {
            DataGridViewRow row;
			if (RowIndex >= 0) {
				row = gridContent.Rows[RowIndex];
				if (row != null) {
				} else {
					return;
				}
			} else {
				return;
			}
			string colMkt_String = row.Cells[colMkt.Name].Value as string;
			if ("6".Equals(colMkt_String)) {
				string colCooling_String = row.Cells[colCooling.Name].Value as string;
				string cooling;
				try {
					cooling = ((Convert.ToInt32(colCooling_String) & 0x1) == 1) ? "1" : "0";
				} catch {
					cooling = "0";
				}
				if (cooling.Equals("1")) {
					gridContent.UpdateCellPalette(row.Cells[colName.Name], TorneNex.HTSColorIndex.Name, TorneNex.HTSColorIndex.Unkn9A, false);
					return;
				}
				gridContent.UpdateCellPalette(row.Cells[colName.Name], TorneNex.HTSColorIndex.Name, TorneNex.HTSColorIndex.Unchecked, false);
			}
        }

        /// <summary>
        /// Draws the alert mark as two concentric circles instead of the "◎" text. For a 30x20 cell
        /// the square side is 20, centred in the cell; the first inflate shrinks it to 12x12 and
        /// the second to 4x4. Cells with a shorter side of 8 or less get nothing.
        /// </summary>
        private void DrawAlert(Graphics g, Rectangle bound, Color fg, object value) {
            if ("◎".Equals(value))
            {
                int refe = ((((bound.Height <= bound.Width)) ? bound.Height : bound.Width));
                if ((refe <= 8))
                {
                    return;
                }
                Pen pen = new Pen(fg);
                Rectangle rect = new Rectangle((bound.Left + ((bound.Width - refe) / 2)), (bound.Top + ((bound.Height - refe) / 2)), refe, refe);
                rect.Inflate(-4, -4);
                g.DrawEllipse(pen, rect);
                rect.Inflate(-4, -4);
                g.DrawEllipse(pen, rect);
                pen.Dispose();
            }
        }

        /// <summary>
        /// Puts ov / iv, rounded to 2 decimals, in the IO-rate column. For example an inner volume
        /// of 200 and an outer volume of 300 give "1.5". The cell is blank when either value is
        /// zero or unparsable. The flash flag is false during the bulk refresh in onDllOub and true
        /// for real-time updates.
        /// </summary>
        private void UpdateIORate(int RowIndex, bool flash = true)
        {
            if ((RowIndex >= 0))
            {
                DataGridViewRow row = gridContent.Rows[RowIndex];
                if ((row != null))
                {
                    decimal iv = StringToDecimal((row.Cells[colIVol.Name].Value as string));
                    decimal ov = StringToDecimal((row.Cells[colOVol.Name].Value as string));
                    string text = ((((iv != decimal.Zero) && (ov != decimal.Zero)) ? Math.Round((ov / iv), 2).ToString() : ""));
                    gridContent.DataUpdate(RowIndex, this.colIORate.Index, text, flash);
                }
            }
        }

        /// <summary>
        /// Amplitude percentage (high - low) / base * 100, rounded to 2 decimals. For example high
        /// 105, low 98 and base 100 give "7.00". The cell is blank unless all three values are
        /// positive.
        /// </summary>
        private void UpdateAmplitudeRate(int RowIndex, bool flash = true)
        {
            if ((RowIndex >= 0))
            {
                DataGridViewRow row = gridContent.Rows[RowIndex];
                if ((row != null))
                {
                    decimal high = StringToDecimal((row.Cells[colHigh.Name].Value as string));
                    decimal low = StringToDecimal((row.Cells[colLow.Name].Value as string));
                    decimal baes = StringToDecimal((row.Cells[colBase.Name].Value as string));
                    string text = ((((high > decimal.Zero) && (low > decimal.Zero) && (baes > decimal.Zero)) ? Math.Round((high - low) / baes * 100, 2).ToString() : ""));
                    gridContent.DataUpdate(RowIndex, this.colAmpl.Index, text, flash);
                }
            }
        }

        /// <summary>
        /// Maps text that cannot be converted to 0, so callers treat missing and bad values the
        /// same as zero.
        /// </summary>
        private decimal StringToDecimal(string value)
        {
            try
            {
                return Convert.ToDecimal(value);
            }
            catch
            {
            }
            return 0;
        }

        /// <summary>
        /// Raises a symbol trigger for the row's symbol, with its market mapped from the market
        /// code. A code with no mapping raises nothing but still updates Old_Symb.
        /// </summary>
        private void DoSymbolTrigger(int RowIndex)
        {
            if ((RowIndex >= 0))
            {
                DataGridViewRow row = gridContent.Rows[RowIndex];
                if ((row != null))
                {
                    string mkt = row.Cells[colMkt.Name].Value as string;
                    string syb = row.Cells[colSymb.Name].Value as string;
                    // A repeat of the last triggered symbol is ignored.
                    if (syb.Equals(Old_Symb))
                    {
                        return;
                    }

                    if (mkt.Equals("1") || mkt.Equals("2"))
                    {
                        TxSymbTrigger(TorneNex.SymbMarket.StockTWSE, syb);
                    }
                    else if ((mkt == "5"))
                    {
                        TxSymbTrigger(TorneNex.SymbMarket.OptTAIFEX, syb);
                    }
                    else if ((mkt == "3"))
                    {
                        TxSymbTrigger(TorneNex.SymbMarket.Nation, syb);
                    }
                    else if ((mkt == "4"))
                    {
                        TxSymbTrigger(TorneNex.SymbMarket.Emerge, syb);
                    }
                    else if ((mkt == "7"))
                    {
                        TxSymbTrigger(TorneNex.SymbMarket.StockOTC, syb);
                    }
                    else if ((mkt == "6"))
                    {
                        TxSymbTrigger(TorneNex.SymbMarket.EmgStock, syb);
                    }
                    Old_Symb = syb;
                }
            }
        }

        /// <summary>
        /// Raises an order trigger on double-click. The market comes from the same codes as
        /// DoSymbolTrigger except "5", which has no order market here, so the method returns. The
        /// column picks buy, sell, price or quantity mode, and any other column sends OTM_NONE.
        /// </summary>
        private void DoOrderTrigger(int RowIndex, int ColumnIndex)
        {
            DataGridViewRow row;
            if (RowIndex >= 0)
            {
				row = gridContent.Rows[RowIndex];
				if (row != null)
				{
				}
				else
				{
                    return;
                }
            } else {
                return;
            }
            string mkt = row.Cells[colMkt.Name].Value as string;
            string syb = row.Cells[colSymb.Name].Value as string;
            TorneNex.SymbMarket market;
            if (mkt.Equals("1") || mkt.Equals("2"))
			{
				market = TorneNex.SymbMarket.StockTWSE;
            } else if (mkt.Equals("3")) {
                market = TorneNex.SymbMarket.Nation;
            } else if (mkt.Equals("4")) {
                market = TorneNex.SymbMarket.Emerge;
            } else if (mkt.Equals("7")) {
                market = TorneNex.SymbMarket.StockOTC;
            } else if (mkt.Equals("6")) {
                market = TorneNex.SymbMarket.EmgStock;
            } else {
                return;
            }
            
            TorneNex.OrderTriggerMode mode;
            if ((ColumnIndex == this.colBid.Index))
            {
                mode = TorneNex.OrderTriggerMode.OTM_BUY;
            }
            else if ((ColumnIndex == this.colAsk.Index))
            {
                mode = TorneNex.OrderTriggerMode.OTM_SELL;
            }
            else if ((ColumnIndex == this.colCurr.Index))
            {
                mode = TorneNex.OrderTriggerMode.OTM_PRIC;
            }
            else if ((ColumnIndex == this.colName.Index))
            {
                mode = TorneNex.OrderTriggerMode.OTM_QTY;
            }
            else
            {
                mode = TorneNex.OrderTriggerMode.OTM_NONE;
            }
            // The last argument is always "0".
            TxOrderTrigger(market, syb, mode, "0");
        }

        /// <summary>
        /// Options are parsed before the base settings load, so settings loaded by the base class
        /// can still override the font or the layout.
        /// </summary>
        public override void onLoadBasicSettings(string nodeParent, XmlDocument xmlDoc)
		{
            ParseOptionParams();
            base.onLoadBasicSettings(nodeParent, xmlDoc);
		} // onLoadBasicSettings

        /// <summary>
        /// Restores CurrGroupIndex from the GroupIndex attribute at Setting/{nodeParent}/{form
        /// name}. It applies only to this form, and a missing or non-numeric value keeps the
        /// current index.
        /// </summary>
        protected override void LoadMiscSettings(XmlDocument xmlDoc, string nodeParent, Control obj) {
            base.LoadMiscSettings(xmlDoc, nodeParent, obj);

			if (xmlDoc == null || string.IsNullOrEmpty(nodeParent) || obj != this) {
				return;
			}
			string sxpath = string.Format("Setting/{0}/{1}", nodeParent, obj.Name);
			XmlNode node = TorneNex.TAxUtility.TrySelectXmlNode(xmlDoc, xmlDoc, sxpath, false);
			string value;
			if (node != null && TorneNex.TAxUtility.TryGetXmlNodeAttr(node, "GroupIndex", out value)) {
				try {
					CurrGroupIndex = Convert.ToInt32(value);
				} catch { }
			}
        }

        /// <summary>
        /// Writes CurrGroupIndex as the GroupIndex attribute on this form's node, creating the node
        /// when needed; other controls pass through unchanged.
        /// </summary>
        protected override void SaveMiscSettings(XmlDocument xmlDoc, XmlNode nodeParent, Control obj)
        {
            base.SaveMiscSettings(xmlDoc, nodeParent, obj);

			if (obj != this || xmlDoc == null || nodeParent == null) {
				return;
			}
			XmlNode node = TorneNex.TAxUtility.TrySelectXmlNode(xmlDoc, nodeParent, obj.Name, true);
			if (node != null) {
				TorneNex.TAxUtility.TrySetXmlNodeAttr(xmlDoc, node, "GroupIndex", CurrGroupIndex.ToString());
			}
		}

        /// <summary>
        /// Merges the form's context menu into the popup menu, loads the button icons from the home
        /// path, and syncs the hide-menu checks with the columns' designer visibility.
        /// </summary>
        public override void onInitialize()
        {
            base.onInitialize();
            base.PopupMenuMergeTo(ref menuPortfolio, TorneNex.PopupMenuMergeInfo.Delist | TorneNex.PopupMenuMergeInfo.AxInter, 0);
            btnSetting.Image = TorneNex.TAxUtility.StreamTSImage(this.GetHome, "SETTING.PNG");
            btnAlert.Image = TorneNex.TAxUtility.StreamTSImage(this.GetHome, "SETTING2.PNG");
            btnField.Image = TorneNex.TAxUtility.StreamTSImage(this.GetHome, "FIELD.PNG");
            btnExcel.Image = TorneNex.TAxUtility.StreamTSImage(this.GetHome, "EXCEL.PNG");
            this.btnRefresh.Image = TorneNex.TAxUtility.StreamTSImage(base.GetHome, "REFRESH.PNG");
            this.miHideAlert.Checked = !this.colAlert.Visible;
            this.miHideSymb.Checked = !this.colSymb.Visible;
		} // onInitialize

        /// <summary>
        /// Groups are loaded here only if the watch-list data is already flagged ready; otherwise
        /// the later portfolio notification loads them through OnPortfolio.
        /// </summary>
        public override void onFire()
        {
            base.onFire();
            if ((AxisCode != null && (AxisCode.IsDataReady & TorneNex.AxDataFlag.Inter) != 0))
            {
                this.LoadGroup();
            }
        }

        /// <summary>
        /// Builds the quote request for the current tab and returns false when no valid tab or
        /// non-empty group exists. Every column with a TxId adds "id\t" and every eligible symbol
        /// adds "code\t", whether or not the column is visible. The counts are formatted by
        /// ToTxString at widths 2 and 4, blank fields of widths 16, 4 and 80 go between them, and
        /// an ESC character ends the string. For example 3 symbols and 20 field ids give count
        /// strings from "3" and "20".
        /// </summary>
        protected override bool MakeTxReqs(ref string TxReqs)
        {
            if ((tabGroup.CurrentTabPage < 0 || (tabGroup.CurrentTabPage >= tabGroup.Pages.Count)))
            {
                return false;
            }
            RalvoTia.TAxTabPage page = tabGroup.Pages[tabGroup.CurrentTabPage];
            if ((page == null))
            {
                return false;
            }
            TorneNex.InterGroup group = page.Tag as TorneNex.InterGroup;
            if (((group == null) || (group.Count <= 0)))
            {
                return false;
            }
            // When ForeignTrade is "Y" every symbol is sent; otherwise symbols whose market is
            // StockOTC are left out.
            bool showTaTw = base.Pop("ForeignTrade").Equals("Y");
            int ReqsFieldCount = 0;
            string ReqsFieldString = string.Empty;
            foreach (RalvoTia.IHtsGridColInterface column in gridContent.Columns)
            {
                if (!string.IsNullOrEmpty(column.TxId))
                {
                    ReqsFieldString += string.Format("{0}\t", column.TxId);
                    ReqsFieldCount += 1;
                }
            }
            int ReqsSymbolCount = 0;
            string ReqsSymbolString = string.Empty;
            foreach (TorneNex.InterData item in group)
            {
				if (showTaTw || (item.Mkt == TorneNex.SymbMarket.Unknown || item.Mkt != TorneNex.SymbMarket.StockOTC))
                {
                    ReqsSymbolString += string.Format("{0}\t", item.Code);
                    ReqsSymbolCount += 1;
                }
            }
            char ReqsEndChar = '\u001B';
            TxReqs = string.Format("91999${0}{1}111{2}0{3}{4}{5}{6}{7}{8}", 
                TorneNex.TAxUtility.ToTxString(ReqsSymbolCount.ToString(), 2, System.Text.Encoding.Default), 
                TorneNex.TAxUtility.ToTxString(ReqsSymbolCount.ToString(), 4, System.Text.Encoding.Default), 
                TorneNex.TAxUtility.ToTxString("", 16, System.Text.Encoding.Default), 
                TorneNex.TAxUtility.ToTxString("", 4, System.Text.Encoding.Default), 
                TorneNex.TAxUtility.ToTxString("", 80, System.Text.Encoding.Default), 
                TorneNex.TAxUtility.ToTxString(ReqsFieldCount.ToString(), 2, System.Text.Encoding.Default),
                ReqsFieldString, ReqsSymbolString, ReqsEndChar);
            return true;
        }

        /// <summary>
        /// Handles only replies to this form's own key that are longer than 103 characters;
        /// OubUpdate receives the text after the first 103. The sort glyph is cleared because the
        /// rows come back in reply order.
        /// </summary>
        public override void onDllOub(byte Key, TorneNex.AxData Data)
        {
            if (((Key == TxKey) && (Data.len > 103)))
            {
                gridContent.EraseSortGlyphDirection();
                OubUpdate(Data.ToString().Substring(103));
                // Colours and computed columns are redone for every row after the full fill,
                // without flashing.
                for (int index = 0; (index < gridContent.RowCount); index++)
                {
                    UpdateMarketColor(index);
                    UpdateIORate(index, false);
                    UpdateAmplitudeRate(index, false);
                }
                gridContent.Focus();
            }
        }

        /// <summary>
        /// Sends each merged entry to the grid, but only for symbol codes the grid reports as
        /// present.
        /// </summary>
        public override void onProxyMergeAlert(Dictionary<string, Dictionary<string, string>> merge)
        {
            base.onProxyMergeAlert(merge);
			if (merge == null || merge.Count <= 0) {
				return;
			}
			foreach (KeyValuePair<string, Dictionary<string, string>> item in merge) {
				if (gridContent.IsRtsCodeMatch(item.Key)) {
					gridContent.RtsUpdate(item.Key, item.Value);
				}
			}
        }

        /// <summary>
        /// Only layout-scope triggers are handled. The first tab-separated token is the
        /// notification id, and the rest is handed to the handlers in order; the first handler that
        /// claims the id ends the search. A session-change signal resends the request only while
        /// MKTT_STK is "0".
        /// </summary>
        public override void onDllTrigger(ushort Stat, string Data)
        {
            base.onDllTrigger(Stat, Data);
            if (Stat == (ushort)TorneNex.AxTriggerScope.TS_LAYOUT)
            {
                string NotifyID = TorneNex.TAxUtility.Parser(ref Data, '\t');
                if (OnPortfolio(NotifyID, Data))
                {
                    return;
                }
				else if (OnSiseCatch(NotifyID, Data))
				{
					return;
				}
				else if (NotifyID.Equals("MARKET.CHANGE.SESSION.SIGNAL") && "0".Equals(Pop("MKTT_STK")))
				{
                    TxSend();
                }
            }
        }

        /// <summary>
        /// Registers every palette index that the colouring methods use, so they take effect for
        /// the grid, before the base handler runs.
        /// </summary>
        public override void onDllSetPal()
        {
            gridContent.SetPaletteColor(TorneNex.HTSColorIndex.Unkn0D);
            gridContent.SetPaletteColor(TorneNex.HTSColorIndex.Name);
            gridContent.SetPaletteColor(TorneNex.HTSColorIndex.Nation);
            gridContent.SetPaletteColor(TorneNex.HTSColorIndex.Emerge);
            gridContent.SetPaletteColor(TorneNex.HTSColorIndex.Unkn8D);
            gridContent.SetPaletteColor(TorneNex.HTSColorIndex.ClamDown);
            gridContent.SetPaletteColor(TorneNex.HTSColorIndex.Unkn9A);
            base.onDllSetPal();
        }

        /// <summary>
        /// Runs when a tab is about to load: it clears the rows, takes the new tab number as
        /// CurrGroupIndex and sends a new request for that group.
        /// </summary>
        private void tabGroup_onBeforeExecDLL(object sender, int no)
        {
            gridContent.DisposeRows(true);
            CurrGroupIndex = no;
            TxSend();
        }

        /// <summary>
        /// Recomputes only what depends on the field that just changed. A change in inner or outer
        /// volume updates the IO rate, high or low updates the amplitude, and the clamp-down or
        /// cooling flag updates the name colour.
        /// </summary>
        private void gridContent_onAfterRtsUpdateCell(object sender, string id, string value)
        {
            DataGridViewCell cell = sender as DataGridViewCell;
            if (cell != null) {
                if (id.Equals(colIVol.TxId) || id.Equals(colOVol.TxId))
                {
                    UpdateIORate(cell.RowIndex);
                }
                else if (id.Equals(colHigh.TxId) || id.Equals(colLow.TxId))
                {
                    UpdateAmplitudeRate(cell.RowIndex);
                }
                else if (id.Equals(colClamDown.TxId))
                {
                    UpdateTseClamDown(cell.RowIndex);
                }
                else if (id.Equals(colCooling.TxId))
                {
                    UpdateEmgCooling(cell.RowIndex);
                }
            }
        }

        /// <summary>
        /// Opens the watch-list settings for the current group, identified by its index as text.
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            if ((AxisCode != null))
            {
                AxisCode.AxisFuncRequest(this, TorneNex.AxisFunc.InterSetting, CurrGroupIndex.ToString());
            }
        }

        /// <summary>
        /// Opens the alert settings for the current group, in the same way.
        /// </summary>
        private void btnAlert_Click(object sender, EventArgs e)
        {
            if ((this.AxisCode != null))
            {
                this.AxisCode.AxisFuncRequest(this, TorneNex.AxisFunc.InterAlert, CurrGroupIndex.ToString());
            }
        }

        /// <summary>
        /// Column index 0 is colAlert, the first column added in InitializeComponent; reordering
        /// columns changes display order, not Index. Only that column's content is painted here,
        /// and true is returned only for it.
        /// </summary>
        private bool gridContent_onUserPaintContent(Graphics g, Rectangle bound, StringAlignment horizontal, StringAlignment vertical, Font font, Color fg, int RowIndex, int ColumnIndex, object value)
        {
            if (ColumnIndex == 0)
            {
                this.DrawAlert(g, bound, fg, value);
                return true;
            }
            return false;
        }

        private void btnField_Click(object sender, EventArgs e)
        {
            gridContent.ShowColumnEditor();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            gridContent.ExcelExport("自選股行情");
        }

        private void miFieldEditor_Click(object sender, EventArgs e)
        {
            gridContent.ShowColumnEditor();
        }

        /// <summary>
        /// A single click on any cell, including a header row index of -1, goes to DoSymbolTrigger,
        /// which ignores negative indexes.
        /// </summary>
        private void gridContent_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DoSymbolTrigger(e.RowIndex);
        }

        private void gridContent_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DoOrderTrigger(e.RowIndex, e.ColumnIndex);
        }

        /// <summary>
        /// Keyboard-driven selection raises symbol triggers only when the option is on, the form is
        /// initialised, OubUpdate is not filling rows, a current row exists and CurrGroupIndex is
        /// not 0.
        /// </summary>
        private void gridContent_SelectionChanged(object sender, EventArgs e)
        {
            if (KeyboardSymbolTrigger && WinixInit && !"oub".Equals(gridContent.Tag) && gridContent.CurrentRow != null && CurrGroupIndex != 0)
            {
                DoSymbolTrigger(gridContent.CurrentRow.Index);
            }
        }

        /// <summary>
        /// Toggles the check and sets the column visible when unchecked; IsColumnDirty is set so
        /// the changed visibility is treated as a column change, and the widths are refitted.
        /// </summary>
        private void miHideAlert_Click(object sender, EventArgs e)
        {
            this.miHideAlert.Checked = !this.miHideAlert.Checked;
            this.colAlert.Visible = !this.miHideAlert.Checked;
            gridContent.IsColumnDirty = true;
            gridContent.AutoFit();
        }

        /// <summary>
        /// Same toggle as miHideAlert_Click, applied to the symbol column.
        /// </summary>
        private void miHideSymb_Click(object sender, EventArgs e)
        {
            this.miHideSymb.Checked = !this.miHideSymb.Checked;
            this.colSymb.Visible = !this.miHideSymb.Checked;
            gridContent.IsColumnDirty = true;
            gridContent.AutoFit();
        }

        /// <summary>
        /// Refreshes all rows from the proxy: it gathers the grid's symbol codes into RtsSymbMap
        /// and applies each snapshot the proxy returns. It does nothing without a proxy and always
        /// returns true.
        /// </summary>
        private bool TX_Portfolio_onUserRtsUpdate()
        {
            Dictionary<string, string> symbInfo;
            if ((Proxy != null))
            {
                RtsSymbMap.Clear();
                gridContent.CollectRtsCode(RtsSymbMap);
                foreach (KeyValuePair<string, string> item in RtsSymbMap)
                {
                    if (Proxy.SymbolRts(item.Key, out symbInfo))
                    {
                        gridContent.RtsUpdate(item.Key, symbInfo);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Resets the index before a tab is selected; tabGroup_onBeforeExecDLL then sets the real
        /// tab number.
        /// </summary>
        private void tabGroup_onTabPageBeforeSelected(object sender, RalvoTia.MouseClickArgs e)
        {
            CurrGroupIndex = 0;
        }

        /// <summary>
        /// Reloads the current group by clearing the rows and sending the request again.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.gridContent.DisposeRows(true);
            this.TxSend();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which holds menuPortfolio, before the base form is
            // disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The grid holds at most 30 rows, and the column order sets the
        /// indexes used above, with colAlert at 0. The Skip flags mark the columns not filled from
        /// the reply, and the TxIds are the field ids MakeTxReqs sends. The grid, tab, menu and
        /// button events are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo1 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo2 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo3 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo4 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo5 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo6 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo7 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo8 = new TorneNex.HTSZoomBase.BaseFontInfo();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo9 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo10 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo11 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo12 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo13 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo14 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo15 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo16 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo17 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo18 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo19 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo20 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo21 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo22 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo23 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo24 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo25 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo26 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo27 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo28 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo29 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo30 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo31 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo32 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo33 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo34 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo35 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo36 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo37 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo38 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.HTSZoomBase.BaseFontInfo baseFontInfo39 = new TorneNex.HTSZoomBase.BaseFontInfo();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuPortfolio = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miFieldEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.miHideAlert = new System.Windows.Forms.ToolStripMenuItem();
            this.miHideSymb = new System.Windows.Forms.ToolStripMenuItem();
            this.gridContent = new RalvoTia.TAxGrid();
            this.colAlert = new RalvoTia.TAxGridTextBoxColumn();
            this.colRTS = new RalvoTia.TAxGridTextBoxColumn();
            this.colSymb = new RalvoTia.TAxGridTextBoxColumn();
            this.colMkt = new RalvoTia.TAxGridTextBoxColumn();
            this.colClamDown = new RalvoTia.TAxGridTextBoxColumn();
            this.colCoolMechanism = new RalvoTia.TAxGridTextBoxColumn();
            this.colCooling = new RalvoTia.TAxGridTextBoxColumn();
            this.colName = new RalvoTia.TAxGridTextBoxColumn();
            this.colBid = new RalvoTia.TAxGridTextBoxColumn();
            this.colAsk = new RalvoTia.TAxGridTextBoxColumn();
            this.colCurr = new RalvoTia.TAxGridTextBoxColumn();
            this.colDiff = new RalvoTia.TAxGridTextBoxColumn();
            this.colQty = new RalvoTia.TAxGridTextBoxColumn();
            this.colTQty = new RalvoTia.TAxGridTextBoxColumn();
            this.colRate = new RalvoTia.TAxGridTextBoxColumn();
            this.colOpen = new RalvoTia.TAxGridTextBoxColumn();
            this.colBase = new RalvoTia.TAxGridTextBoxColumn();
            this.colHigh = new RalvoTia.TAxGridTextBoxColumn();
            this.colLow = new RalvoTia.TAxGridTextBoxColumn();
            this.colULim = new RalvoTia.TAxGridTextBoxColumn();
            this.colDLim = new RalvoTia.TAxGridTextBoxColumn();
            this.colBQty = new RalvoTia.TAxGridTextBoxColumn();
            this.colAQty = new RalvoTia.TAxGridTextBoxColumn();
            this.colTBQty = new RalvoTia.TAxGridTextBoxColumn();
            this.colTAQty = new RalvoTia.TAxGridTextBoxColumn();
            this.colAmt = new RalvoTia.TAxGridTextBoxColumn();
            this.colYQty = new RalvoTia.TAxGridTextBoxColumn();
            this.colYAmt = new RalvoTia.TAxGridTextBoxColumn();
            this.colIVol = new RalvoTia.TAxGridTextBoxColumn();
            this.colOVol = new RalvoTia.TAxGridTextBoxColumn();
            this.colIORate = new RalvoTia.TAxGridTextBoxColumn();
            this.colBSAv = new RalvoTia.TAxGridTextBoxColumn();
            this.colVolr = new RalvoTia.TAxGridTextBoxColumn();
            this.colYPrc = new RalvoTia.TAxGridTextBoxColumn();
            this.colTrhl = new RalvoTia.TAxGridTextBoxColumn();
            this.colAmpl = new RalvoTia.TAxGridTextBoxColumn();
            this.colVolt = new RalvoTia.TAxGridTextBoxColumn();
            this.colSprd = new RalvoTia.TAxGridTextBoxColumn();
            this.colZRat = new RalvoTia.TAxGridTextBoxColumn();
            this.btnExcel = new RalvoTia.TAxButton();
            this.btnField = new RalvoTia.TAxButton();
            this.btnAlert = new RalvoTia.TAxButton();
            this.btnSetting = new RalvoTia.TAxButton();
            this.tabGroup = new RalvoTia.TAxTabControl();
            this.btnRefresh = new RalvoTia.TAxButton();
            this.menuPortfolio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridContent)).BeginInit();
            this.SuspendLayout();
            // 
            // menuPortfolio
            // 
            this.menuPortfolio.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.menuPortfolio.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFieldEditor,
            this.miHideAlert,
            this.miHideSymb});
            this.menuPortfolio.Name = "menuPortfolio";
            this.menuPortfolio.Size = new System.Drawing.Size(148, 76);
            // 
            // miFieldEditor
            // 
            this.miFieldEditor.Name = "miFieldEditor";
            this.miFieldEditor.Size = new System.Drawing.Size(147, 24);
            this.miFieldEditor.Text = "欄位編輯...";
            this.miFieldEditor.Click += new System.EventHandler(this.miFieldEditor_Click);
            // 
            // miHideAlert
            // 
            this.miHideAlert.Name = "miHideAlert";
            this.miHideAlert.Size = new System.Drawing.Size(147, 24);
            this.miHideAlert.Text = "隱藏警示";
            this.miHideAlert.Click += new System.EventHandler(this.miHideAlert_Click);
            // 
            // miHideSymb
            // 
            this.miHideSymb.Name = "miHideSymb";
            this.miHideSymb.Size = new System.Drawing.Size(147, 24);
            this.miHideSymb.Text = "隱藏代碼";
            this.miHideSymb.Click += new System.EventHandler(this.miHideSymb_Click);
            // 
            // gridContent
            // 
            this.gridContent.AllowUserToAddRows = false;
            this.gridContent.AllowUserToDeleteRows = false;
            this.gridContent.AllowUserToOrderColumns = true;
            this.gridContent.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.gridContent.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridContent.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gridContent.AutoZoom = true;
            this.gridContent.BackColorIndex = TorneNex.HTSColorIndex.Unkn8C;
            this.gridContent.BackgroundColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.gridContent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridContent.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridContent.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.gridContent.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(0, 0, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridContent.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridContent.ColumnHeadersHeight = 24;
            this.gridContent.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAlert,
            this.colRTS,
            this.colSymb,
            this.colMkt,
            this.colClamDown,
            this.colCoolMechanism,
            this.colCooling,
            this.colName,
            this.colBid,
            this.colAsk,
            this.colCurr,
            this.colDiff,
            this.colQty,
            this.colTQty,
            this.colRate,
            this.colOpen,
            this.colBase,
            this.colHigh,
            this.colLow,
            this.colULim,
            this.colDLim,
            this.colBQty,
            this.colAQty,
            this.colTBQty,
            this.colTAQty,
            this.colAmt,
            this.colYQty,
            this.colYAmt,
            this.colIVol,
            this.colOVol,
            this.colIORate,
            this.colBSAv,
            this.colVolr,
            this.colYPrc,
            this.colTrhl,
            this.colAmpl,
            this.colVolt,
            this.colSprd,
            this.colZRat});
            this.gridContent.ContextMenuStrip = this.menuPortfolio;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(0, 0, 128);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridContent.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridContent.EnableHeadersVisualStyles = false;
            this.gridContent.EvenRowBackColorIndex = TorneNex.HTSColorIndex.Unkn98;
            this.gridContent.FieldSettingExtName = "";
            this.gridContent.FillColumnsSize = true;
            this.gridContent.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.gridContent.GridColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.gridContent.HeadBackColorIndex = TorneNex.HTSColorIndex.Unkn92;
            this.gridContent.HeadForeColorIndex = TorneNex.HTSColorIndex.Unkn08;
            this.gridContent.KeepPrevPage = false;
            this.gridContent.Location = new System.Drawing.Point(0, 23);
            this.gridContent.Margin = new System.Windows.Forms.Padding(0);
            this.gridContent.MaxRows = 30;
            this.gridContent.MergeHeader.RowCount = 1;
            this.gridContent.MultiSelect = false;
            this.gridContent.Name = "gridContent";
            this.gridContent.OddRowBackColorIndex = TorneNex.HTSColorIndex.Unkn97;
            this.gridContent.PageScroll = false;
            this.gridContent.PageUpReSend = true;
            this.gridContent.RowHeadersVisible = false;
            this.gridContent.RowHeadersWidth = 62;
            this.gridContent.RowTemplate.Height = 24;
            this.gridContent.RtsShowyMode = TorneNex.HTSRtsShowyMode.Blink;
            this.gridContent.RtsSymbolCode = "";
            this.gridContent.RtsUpdateMode = RalvoTia.HTSRtsMode.Update;
            this.gridContent.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridContent.SelectionStyle = TorneNex.HTSSelectionStyle.FullRowFrame;
            this.gridContent.Size = new System.Drawing.Size(707, 305);
            this.gridContent.SortColName = "";
            this.gridContent.SortDir = 0;
            this.gridContent.TabIndex = 5;
            this.gridContent.TxId = "";
            this.gridContent.TxIOSeqNo = 0;
            this.gridContent.TxMode = TorneNex.HTSTxMode.Normal;
            this.gridContent.VisibleRows = 30;
            this.gridContent.onUserPaintContent += new RalvoTia.TAxTable.eventUserPaintContent(this.gridContent_onUserPaintContent);
            this.gridContent.onAfterRtsUpdateCell += new RalvoTia.TAxTable.eventRtsUpdateCell(this.gridContent_onAfterRtsUpdateCell);
            this.gridContent.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridContent_CellClick);
            this.gridContent.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridContent_CellDoubleClick);
            this.gridContent.SelectionChanged += new System.EventHandler(this.gridContent_SelectionChanged);
            // 
            // colAlert
            // 
            this.colAlert.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colAlert.Attributes = 0UL;
            this.colAlert.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colAlert.BaseFont = baseFontInfo1;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colAlert.DefaultCellStyle = dataGridViewCellStyle4;
            this.colAlert.EditAttribute = 6;
            this.colAlert.ExcelHeaderText = "";
            this.colAlert.Filter = "";
            this.colAlert.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colAlert.Frozen = true;
            this.colAlert.HeaderImage = null;
            this.colAlert.HeaderText = "警示";
            this.colAlert.MinimumWidth = 8;
            this.colAlert.Name = "colAlert";
            this.colAlert.ReadOnly = true;
            this.colAlert.RtsCode = false;
            this.colAlert.Skip = true;
            this.colAlert.TxId = "";
            this.colAlert.TxIdMulti = "";
            this.colAlert.TxLength = 0;
            this.colAlert.Width = 55;
            // 
            // colRTS
            // 
            this.colRTS.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colRTS.Attributes = 0UL;
            this.colRTS.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colRTS.BaseFont = baseFontInfo2;
            this.colRTS.EditAttribute = 6;
            this.colRTS.ExcelHeaderText = "";
            this.colRTS.Filter = "";
            this.colRTS.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colRTS.Frozen = true;
            this.colRTS.HeaderImage = null;
            this.colRTS.HeaderText = "RTS";
            this.colRTS.Name = "colRTS";
            this.colRTS.ReadOnly = true;
            this.colRTS.RtsCode = false;
            this.colRTS.Skip = true;
            this.colRTS.TxId = "21400";
            this.colRTS.TxIdMulti = "";
            this.colRTS.TxLength = 0;
            this.colRTS.Visible = false;
            this.colRTS.Width = 52;
            // 
            // colSymb
            // 
            this.colSymb.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colSymb.Attributes = 0UL;
            this.colSymb.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colSymb.BaseFont = baseFontInfo3;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.colSymb.DefaultCellStyle = dataGridViewCellStyle5;
            this.colSymb.EditAttribute = 6;
            this.colSymb.ExcelHeaderText = "";
            this.colSymb.Filter = "";
            this.colSymb.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colSymb.Frozen = true;
            this.colSymb.HeaderImage = null;
            this.colSymb.HeaderText = "代碼";
            this.colSymb.MinimumWidth = 8;
            this.colSymb.Name = "colSymb";
            this.colSymb.ReadOnly = true;
            this.colSymb.RtsCode = true;
            this.colSymb.Skip = false;
            this.colSymb.TxId = "11011";
            this.colSymb.TxIdMulti = "";
            this.colSymb.TxLength = 0;
            this.colSymb.Width = 55;
            // 
            // colMkt
            // 
            this.colMkt.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colMkt.Attributes = 0UL;
            this.colMkt.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colMkt.BaseFont = baseFontInfo4;
            this.colMkt.EditAttribute = 6;
            this.colMkt.ExcelHeaderText = "";
            this.colMkt.Filter = "";
            this.colMkt.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colMkt.Frozen = true;
            this.colMkt.HeaderImage = null;
            this.colMkt.HeaderText = "市場";
            this.colMkt.Name = "colMkt";
            this.colMkt.ReadOnly = true;
            this.colMkt.RtsCode = false;
            this.colMkt.Skip = false;
            this.colMkt.TxId = "29999";
            this.colMkt.TxIdMulti = "";
            this.colMkt.TxLength = 0;
            this.colMkt.Visible = false;
            this.colMkt.Width = 55;
            // 
            // colClamDown
            // 
            this.colClamDown.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colClamDown.Attributes = 0UL;
            this.colClamDown.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colClamDown.BaseFont = baseFontInfo5;
            this.colClamDown.EditAttribute = 6;
            this.colClamDown.ExcelHeaderText = "";
            this.colClamDown.Filter = "";
            this.colClamDown.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colClamDown.Frozen = true;
            this.colClamDown.HeaderImage = null;
            this.colClamDown.HeaderText = "暫緩價格趨勢";
            this.colClamDown.Name = "colClamDown";
            this.colClamDown.RtsCode = false;
            this.colClamDown.Skip = false;
            this.colClamDown.TxId = "22139";
            this.colClamDown.TxIdMulti = "";
            this.colClamDown.TxLength = 0;
            this.colClamDown.Visible = false;
            this.colClamDown.Width = 117;
            // 
            // colCoolMechanism
            // 
            this.colCoolMechanism.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colCoolMechanism.Attributes = 0UL;
            this.colCoolMechanism.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colCoolMechanism.BaseFont = baseFontInfo6;
            this.colCoolMechanism.EditAttribute = 6;
            this.colCoolMechanism.ExcelHeaderText = "";
            this.colCoolMechanism.Filter = "";
            this.colCoolMechanism.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colCoolMechanism.Frozen = true;
            this.colCoolMechanism.HeaderImage = null;
            this.colCoolMechanism.HeaderText = "興櫃冷卻機制";
            this.colCoolMechanism.Name = "colCoolMechanism";
            this.colCoolMechanism.RtsCode = false;
            this.colCoolMechanism.Skip = false;
            this.colCoolMechanism.TxId = "21300";
            this.colCoolMechanism.TxIdMulti = "";
            this.colCoolMechanism.TxLength = 0;
            this.colCoolMechanism.Visible = false;
            this.colCoolMechanism.Width = 117;
            // 
            // colCooling
            // 
            this.colCooling.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colCooling.Attributes = 0UL;
            this.colCooling.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colCooling.BaseFont = baseFontInfo7;
            this.colCooling.EditAttribute = 6;
            this.colCooling.ExcelHeaderText = "";
            this.colCooling.Filter = "";
            this.colCooling.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colCooling.Frozen = true;
            this.colCooling.HeaderImage = null;
            this.colCooling.HeaderText = "興櫃冷卻旗標";
            this.colCooling.Name = "colCooling";
            this.colCooling.RtsCode = false;
            this.colCooling.Skip = false;
            this.colCooling.TxId = "21301";
            this.colCooling.TxIdMulti = "";
            this.colCooling.TxLength = 0;
            this.colCooling.Visible = false;
            this.colCooling.Width = 117;
            // 
            // colName
            // 
            this.colName.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colName.Attributes = 0UL;
            this.colName.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colName.BaseFont = baseFontInfo8;
            this.colName.EditAttribute = 6;
            this.colName.ExcelHeaderText = "";
            this.colName.Filter = "";
            this.colName.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colName.Frozen = true;
            this.colName.HeaderImage = null;
            this.colName.HeaderText = "名稱";
            this.colName.MinimumWidth = 8;
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.RtsCode = false;
            this.colName.Skip = false;
            this.colName.TxId = "21402";
            this.colName.TxIdMulti = "";
            this.colName.TxLength = 0;
            this.colName.Width = 55;
            // 
            // colBid
            // 
            this.colBid.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colBid.Attributes = 1029UL;
            this.colBid.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colBid.BaseFont = baseFontInfo9;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.colBid.DefaultCellStyle = dataGridViewCellStyle6;
            this.colBid.EditAttribute = 0;
            this.colBid.ExcelHeaderText = "";
            this.colBid.Filter = "";
            this.colBid.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colBid.HeaderImage = null;
            this.colBid.HeaderText = "買進";
            this.colBid.MinimumWidth = 8;
            this.colBid.Name = "colBid";
            this.colBid.ReadOnly = true;
            this.colBid.RtsCode = false;
            this.colBid.Skip = false;
            this.colBid.TxId = "22135";
            this.colBid.TxIdMulti = "";
            this.colBid.TxLength = 0;
            this.colBid.Width = 55;
            // 
            // colAsk
            // 
            this.colAsk.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colAsk.Attributes = 1029UL;
            this.colAsk.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colAsk.BaseFont = baseFontInfo10;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.colAsk.DefaultCellStyle = dataGridViewCellStyle7;
            this.colAsk.EditAttribute = 0;
            this.colAsk.ExcelHeaderText = "";
            this.colAsk.Filter = "";
            this.colAsk.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colAsk.HeaderImage = null;
            this.colAsk.HeaderText = "賣出";
            this.colAsk.MinimumWidth = 8;
            this.colAsk.Name = "colAsk";
            this.colAsk.ReadOnly = true;
            this.colAsk.RtsCode = false;
            this.colAsk.Skip = false;
            this.colAsk.TxId = "22136";
            this.colAsk.TxIdMulti = "";
            this.colAsk.TxLength = 0;
            this.colAsk.Width = 55;
            // 
            // colCurr
            // 
            this.colCurr.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colCurr.Attributes = 1029UL;
            this.colCurr.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colCurr.BaseFont = baseFontInfo11;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.colCurr.DefaultCellStyle = dataGridViewCellStyle8;
            this.colCurr.EditAttribute = 0;
            this.colCurr.ExcelHeaderText = "";
            this.colCurr.Filter = "";
            this.colCurr.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colCurr.HeaderImage = null;
            this.colCurr.HeaderText = "成交";
            this.colCurr.MinimumWidth = 8;
            this.colCurr.Name = "colCurr";
            this.colCurr.ReadOnly = true;
            this.colCurr.RtsCode = false;
            this.colCurr.Skip = false;
            this.colCurr.TxId = "22124";
            this.colCurr.TxIdMulti = "";
            this.colCurr.TxLength = 0;
            this.colCurr.Width = 55;
            // 
            // colDiff
            // 
            this.colDiff.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colDiff.Attributes = 7UL;
            this.colDiff.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colDiff.BaseFont = baseFontInfo12;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.colDiff.DefaultCellStyle = dataGridViewCellStyle9;
            this.colDiff.EditAttribute = 0;
            this.colDiff.ExcelHeaderText = "";
            this.colDiff.Filter = "";
            this.colDiff.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colDiff.HeaderImage = null;
            this.colDiff.HeaderText = "漲跌";
            this.colDiff.MinimumWidth = 8;
            this.colDiff.Name = "colDiff";
            this.colDiff.ReadOnly = true;
            this.colDiff.RtsCode = false;
            this.colDiff.Skip = false;
            this.colDiff.TxId = "22125";
            this.colDiff.TxIdMulti = "";
            this.colDiff.TxLength = 0;
            this.colDiff.Width = 55;
            // 
            // colQty
            // 
            this.colQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colQty.Attributes = 1033UL;
            this.colQty.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colQty.BaseFont = baseFontInfo13;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.colQty.DefaultCellStyle = dataGridViewCellStyle10;
            this.colQty.EditAttribute = 0;
            this.colQty.ExcelHeaderText = "";
            this.colQty.Filter = "";
            this.colQty.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colQty.HeaderImage = null;
            this.colQty.HeaderText = "單量";
            this.colQty.MinimumWidth = 8;
            this.colQty.Name = "colQty";
            this.colQty.ReadOnly = true;
            this.colQty.RtsCode = false;
            this.colQty.Skip = false;
            this.colQty.TxId = "22128";
            this.colQty.TxIdMulti = "";
            this.colQty.TxLength = 0;
            this.colQty.Width = 55;
            // 
            // colTQty
            // 
            this.colTQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colTQty.Attributes = 1UL;
            this.colTQty.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colTQty.BaseFont = baseFontInfo14;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.colTQty.DefaultCellStyle = dataGridViewCellStyle11;
            this.colTQty.EditAttribute = 0;
            this.colTQty.ExcelHeaderText = "";
            this.colTQty.Filter = "";
            this.colTQty.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colTQty.HeaderImage = null;
            this.colTQty.HeaderText = "成交量";
            this.colTQty.Name = "colTQty";
            this.colTQty.ReadOnly = true;
            this.colTQty.RtsCode = false;
            this.colTQty.Skip = false;
            this.colTQty.TxId = "22133";
            this.colTQty.TxIdMulti = "";
            this.colTQty.TxLength = 0;
            this.colTQty.Width = 71;
            // 
            // colRate
            // 
            this.colRate.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colRate.Attributes = 9UL;
            this.colRate.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colRate.BaseFont = baseFontInfo15;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.colRate.DefaultCellStyle = dataGridViewCellStyle12;
            this.colRate.EditAttribute = 0;
            this.colRate.ExcelHeaderText = "";
            this.colRate.Filter = "";
            this.colRate.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colRate.HeaderImage = null;
            this.colRate.HeaderText = "漲跌幅";
            this.colRate.Name = "colRate";
            this.colRate.ReadOnly = true;
            this.colRate.RtsCode = false;
            this.colRate.Skip = false;
            this.colRate.TxId = "22126";
            this.colRate.TxIdMulti = "";
            this.colRate.TxLength = 0;
            this.colRate.Width = 71;
            // 
            // colOpen
            // 
            this.colOpen.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colOpen.Attributes = 1029UL;
            this.colOpen.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colOpen.BaseFont = baseFontInfo16;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.colOpen.DefaultCellStyle = dataGridViewCellStyle13;
            this.colOpen.EditAttribute = 0;
            this.colOpen.ExcelHeaderText = "";
            this.colOpen.Filter = "";
            this.colOpen.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colOpen.HeaderImage = null;
            this.colOpen.HeaderText = "開盤價";
            this.colOpen.Name = "colOpen";
            this.colOpen.ReadOnly = true;
            this.colOpen.RtsCode = false;
            this.colOpen.Skip = false;
            this.colOpen.TxId = "22130";
            this.colOpen.TxIdMulti = "";
            this.colOpen.TxLength = 0;
            this.colOpen.Width = 71;
            // 
            // colBase
            // 
            this.colBase.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colBase.Attributes = 1029UL;
            this.colBase.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colBase.BaseFont = baseFontInfo17;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.colBase.DefaultCellStyle = dataGridViewCellStyle14;
            this.colBase.EditAttribute = 0;
            this.colBase.ExcelHeaderText = "";
            this.colBase.Filter = "";
            this.colBase.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colBase.HeaderImage = null;
            this.colBase.HeaderText = "參考價";
            this.colBase.Name = "colBase";
            this.colBase.ReadOnly = true;
            this.colBase.RtsCode = false;
            this.colBase.Skip = false;
            this.colBase.TxId = "21405";
            this.colBase.TxIdMulti = "";
            this.colBase.TxLength = 0;
            this.colBase.Width = 71;
            // 
            // colHigh
            // 
            this.colHigh.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colHigh.Attributes = 1029UL;
            this.colHigh.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colHigh.BaseFont = baseFontInfo18;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.colHigh.DefaultCellStyle = dataGridViewCellStyle15;
            this.colHigh.EditAttribute = 0;
            this.colHigh.ExcelHeaderText = "";
            this.colHigh.Filter = "";
            this.colHigh.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colHigh.HeaderImage = null;
            this.colHigh.HeaderText = "最高價";
            this.colHigh.Name = "colHigh";
            this.colHigh.ReadOnly = true;
            this.colHigh.RtsCode = false;
            this.colHigh.Skip = false;
            this.colHigh.TxId = "22131";
            this.colHigh.TxIdMulti = "";
            this.colHigh.TxLength = 0;
            this.colHigh.Width = 71;
            // 
            // colLow
            // 
            this.colLow.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colLow.Attributes = 1029UL;
            this.colLow.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colLow.BaseFont = baseFontInfo19;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.colLow.DefaultCellStyle = dataGridViewCellStyle16;
            this.colLow.EditAttribute = 0;
            this.colLow.ExcelHeaderText = "";
            this.colLow.Filter = "";
            this.colLow.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colLow.HeaderImage = null;
            this.colLow.HeaderText = "最低價";
            this.colLow.Name = "colLow";
            this.colLow.ReadOnly = true;
            this.colLow.RtsCode = false;
            this.colLow.Skip = false;
            this.colLow.TxId = "22132";
            this.colLow.TxIdMulti = "";
            this.colLow.TxLength = 0;
            this.colLow.Width = 71;
            // 
            // colULim
            // 
            this.colULim.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colULim.Attributes = 1029UL;
            this.colULim.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colULim.BaseFont = baseFontInfo20;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.colULim.DefaultCellStyle = dataGridViewCellStyle17;
            this.colULim.EditAttribute = 0;
            this.colULim.ExcelHeaderText = "";
            this.colULim.Filter = "";
            this.colULim.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colULim.HeaderImage = null;
            this.colULim.HeaderText = "漲停價";
            this.colULim.Name = "colULim";
            this.colULim.ReadOnly = true;
            this.colULim.RtsCode = false;
            this.colULim.Skip = false;
            this.colULim.TxId = "21406";
            this.colULim.TxIdMulti = "";
            this.colULim.TxLength = 0;
            this.colULim.Width = 71;
            // 
            // colDLim
            // 
            this.colDLim.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colDLim.Attributes = 1029UL;
            this.colDLim.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colDLim.BaseFont = baseFontInfo21;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.colDLim.DefaultCellStyle = dataGridViewCellStyle18;
            this.colDLim.EditAttribute = 0;
            this.colDLim.ExcelHeaderText = "";
            this.colDLim.Filter = "";
            this.colDLim.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colDLim.HeaderImage = null;
            this.colDLim.HeaderText = "跌停價";
            this.colDLim.Name = "colDLim";
            this.colDLim.ReadOnly = true;
            this.colDLim.RtsCode = false;
            this.colDLim.Skip = false;
            this.colDLim.TxId = "21407";
            this.colDLim.TxIdMulti = "";
            this.colDLim.TxLength = 0;
            this.colDLim.Width = 71;
            // 
            // colBQty
            // 
            this.colBQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colBQty.Attributes = 1UL;
            this.colBQty.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colBQty.BaseFont = baseFontInfo22;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.colBQty.DefaultCellStyle = dataGridViewCellStyle19;
            this.colBQty.EditAttribute = 0;
            this.colBQty.ExcelHeaderText = "";
            this.colBQty.Filter = "";
            this.colBQty.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colBQty.HeaderImage = null;
            this.colBQty.HeaderText = "委買量";
            this.colBQty.Name = "colBQty";
            this.colBQty.ReadOnly = true;
            this.colBQty.RtsCode = false;
            this.colBQty.Skip = false;
            this.colBQty.TxId = "23221";
            this.colBQty.TxIdMulti = "";
            this.colBQty.TxLength = 0;
            this.colBQty.Width = 71;
            // 
            // colAQty
            // 
            this.colAQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colAQty.Attributes = 1UL;
            this.colAQty.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colAQty.BaseFont = baseFontInfo23;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.colAQty.DefaultCellStyle = dataGridViewCellStyle20;
            this.colAQty.EditAttribute = 0;
            this.colAQty.ExcelHeaderText = "";
            this.colAQty.Filter = "";
            this.colAQty.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colAQty.HeaderImage = null;
            this.colAQty.HeaderText = "委賣量";
            this.colAQty.Name = "colAQty";
            this.colAQty.ReadOnly = true;
            this.colAQty.RtsCode = false;
            this.colAQty.Skip = false;
            this.colAQty.TxId = "23231";
            this.colAQty.TxIdMulti = "";
            this.colAQty.TxLength = 0;
            this.colAQty.Width = 71;
            // 
            // colTBQty
            // 
            this.colTBQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colTBQty.Attributes = 1UL;
            this.colTBQty.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colTBQty.BaseFont = baseFontInfo24;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.colTBQty.DefaultCellStyle = dataGridViewCellStyle21;
            this.colTBQty.EditAttribute = 1;
            this.colTBQty.ExcelHeaderText = "";
            this.colTBQty.Filter = "";
            this.colTBQty.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colTBQty.HeaderImage = null;
            this.colTBQty.HeaderText = "總委買量";
            this.colTBQty.Name = "colTBQty";
            this.colTBQty.ReadOnly = true;
            this.colTBQty.RtsCode = false;
            this.colTBQty.Skip = false;
            this.colTBQty.TxId = "23281";
            this.colTBQty.TxIdMulti = "";
            this.colTBQty.TxLength = 0;
            this.colTBQty.Visible = false;
            this.colTBQty.Width = 86;
            // 
            // colTAQty
            // 
            this.colTAQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colTAQty.Attributes = 1UL;
            this.colTAQty.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colTAQty.BaseFont = baseFontInfo25;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.colTAQty.DefaultCellStyle = dataGridViewCellStyle22;
            this.colTAQty.EditAttribute = 1;
            this.colTAQty.ExcelHeaderText = "";
            this.colTAQty.Filter = "";
            this.colTAQty.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colTAQty.HeaderImage = null;
            this.colTAQty.HeaderText = "總委賣量";
            this.colTAQty.Name = "colTAQty";
            this.colTAQty.ReadOnly = true;
            this.colTAQty.RtsCode = false;
            this.colTAQty.Skip = false;
            this.colTAQty.TxId = "23286";
            this.colTAQty.TxIdMulti = "";
            this.colTAQty.TxLength = 0;
            this.colTAQty.Visible = false;
            this.colTAQty.Width = 86;
            // 
            // colAmt
            // 
            this.colAmt.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colAmt.Attributes = 1UL;
            this.colAmt.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colAmt.BaseFont = baseFontInfo26;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.colAmt.DefaultCellStyle = dataGridViewCellStyle23;
            this.colAmt.EditAttribute = 1;
            this.colAmt.ExcelHeaderText = "";
            this.colAmt.Filter = "";
            this.colAmt.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colAmt.HeaderImage = null;
            this.colAmt.HeaderText = "成交金額";
            this.colAmt.Name = "colAmt";
            this.colAmt.ReadOnly = true;
            this.colAmt.RtsCode = false;
            this.colAmt.Skip = false;
            this.colAmt.TxId = "22134";
            this.colAmt.TxIdMulti = "";
            this.colAmt.TxLength = 0;
            this.colAmt.Visible = false;
            this.colAmt.Width = 86;
            // 
            // colYQty
            // 
            this.colYQty.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colYQty.Attributes = 1UL;
            this.colYQty.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colYQty.BaseFont = baseFontInfo27;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.colYQty.DefaultCellStyle = dataGridViewCellStyle24;
            this.colYQty.EditAttribute = 1;
            this.colYQty.ExcelHeaderText = "";
            this.colYQty.Filter = "";
            this.colYQty.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colYQty.HeaderImage = null;
            this.colYQty.HeaderText = "昨量";
            this.colYQty.Name = "colYQty";
            this.colYQty.ReadOnly = true;
            this.colYQty.RtsCode = false;
            this.colYQty.Skip = false;
            this.colYQty.TxId = "21423";
            this.colYQty.TxIdMulti = "";
            this.colYQty.TxLength = 0;
            this.colYQty.Visible = false;
            this.colYQty.Width = 55;
            // 
            // colYAmt
            // 
            this.colYAmt.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colYAmt.Attributes = 1UL;
            this.colYAmt.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colYAmt.BaseFont = baseFontInfo28;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.colYAmt.DefaultCellStyle = dataGridViewCellStyle25;
            this.colYAmt.EditAttribute = 1;
            this.colYAmt.ExcelHeaderText = "";
            this.colYAmt.Filter = "";
            this.colYAmt.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colYAmt.HeaderImage = null;
            this.colYAmt.HeaderText = "昨日金額";
            this.colYAmt.Name = "colYAmt";
            this.colYAmt.ReadOnly = true;
            this.colYAmt.RtsCode = false;
            this.colYAmt.Skip = false;
            this.colYAmt.TxId = "21424";
            this.colYAmt.TxIdMulti = "";
            this.colYAmt.TxLength = 0;
            this.colYAmt.Visible = false;
            this.colYAmt.Width = 86;
            // 
            // colIVol
            // 
            this.colIVol.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colIVol.Attributes = 1UL;
            this.colIVol.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colIVol.BaseFont = baseFontInfo29;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.colIVol.DefaultCellStyle = dataGridViewCellStyle26;
            this.colIVol.EditAttribute = 1;
            this.colIVol.ExcelHeaderText = "";
            this.colIVol.Filter = "";
            this.colIVol.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colIVol.HeaderImage = null;
            this.colIVol.HeaderText = "內盤量";
            this.colIVol.Name = "colIVol";
            this.colIVol.ReadOnly = true;
            this.colIVol.RtsCode = false;
            this.colIVol.Skip = false;
            this.colIVol.TxId = "22147";
            this.colIVol.TxIdMulti = "";
            this.colIVol.TxLength = 0;
            this.colIVol.Visible = false;
            this.colIVol.Width = 71;
            // 
            // colOVol
            // 
            this.colOVol.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colOVol.Attributes = 1UL;
            this.colOVol.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colOVol.BaseFont = baseFontInfo30;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.colOVol.DefaultCellStyle = dataGridViewCellStyle27;
            this.colOVol.EditAttribute = 1;
            this.colOVol.ExcelHeaderText = "";
            this.colOVol.Filter = "";
            this.colOVol.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colOVol.HeaderImage = null;
            this.colOVol.HeaderText = "外盤量";
            this.colOVol.Name = "colOVol";
            this.colOVol.ReadOnly = true;
            this.colOVol.RtsCode = false;
            this.colOVol.Skip = false;
            this.colOVol.TxId = "22148";
            this.colOVol.TxIdMulti = "";
            this.colOVol.TxLength = 0;
            this.colOVol.Visible = false;
            this.colOVol.Width = 71;
            // 
            // colIORate
            // 
            this.colIORate.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colIORate.Attributes = 1UL;
            this.colIORate.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colIORate.BaseFont = baseFontInfo31;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.colIORate.DefaultCellStyle = dataGridViewCellStyle28;
            this.colIORate.EditAttribute = 1;
            this.colIORate.ExcelHeaderText = "";
            this.colIORate.Filter = "";
            this.colIORate.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colIORate.HeaderImage = null;
            this.colIORate.HeaderText = "內外盤比";
            this.colIORate.Name = "colIORate";
            this.colIORate.ReadOnly = true;
            this.colIORate.RtsCode = false;
            this.colIORate.Skip = true;
            this.colIORate.TxId = "";
            this.colIORate.TxIdMulti = "";
            this.colIORate.TxLength = 0;
            this.colIORate.Visible = false;
            this.colIORate.Width = 86;
            // 
            // colBSAv
            // 
            this.colBSAv.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colBSAv.Attributes = 1UL;
            this.colBSAv.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colBSAv.BaseFont = baseFontInfo32;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.colBSAv.DefaultCellStyle = dataGridViewCellStyle29;
            this.colBSAv.EditAttribute = 1;
            this.colBSAv.ExcelHeaderText = "";
            this.colBSAv.Filter = "";
            this.colBSAv.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colBSAv.HeaderImage = null;
            this.colBSAv.HeaderText = "買賣氣";
            this.colBSAv.Name = "colBSAv";
            this.colBSAv.ReadOnly = true;
            this.colBSAv.RtsCode = false;
            this.colBSAv.Skip = false;
            this.colBSAv.TxId = "22293";
            this.colBSAv.TxIdMulti = "";
            this.colBSAv.TxLength = 0;
            this.colBSAv.Visible = false;
            this.colBSAv.Width = 71;
            // 
            // colVolr
            // 
            this.colVolr.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colVolr.Attributes = 1UL;
            this.colVolr.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colVolr.BaseFont = baseFontInfo33;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.colVolr.DefaultCellStyle = dataGridViewCellStyle30;
            this.colVolr.EditAttribute = 1;
            this.colVolr.ExcelHeaderText = "";
            this.colVolr.Filter = "";
            this.colVolr.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colVolr.HeaderImage = null;
            this.colVolr.HeaderText = "量增率";
            this.colVolr.Name = "colVolr";
            this.colVolr.ReadOnly = true;
            this.colVolr.RtsCode = false;
            this.colVolr.Skip = false;
            this.colVolr.TxId = "22295";
            this.colVolr.TxIdMulti = "";
            this.colVolr.TxLength = 0;
            this.colVolr.Visible = false;
            this.colVolr.Width = 71;
            // 
            // colYPrc
            // 
            this.colYPrc.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colYPrc.Attributes = 1029UL;
            this.colYPrc.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colYPrc.BaseFont = baseFontInfo34;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.colYPrc.DefaultCellStyle = dataGridViewCellStyle31;
            this.colYPrc.EditAttribute = 1;
            this.colYPrc.ExcelHeaderText = "";
            this.colYPrc.Filter = "";
            this.colYPrc.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colYPrc.HeaderImage = null;
            this.colYPrc.HeaderText = "昨收價";
            this.colYPrc.Name = "colYPrc";
            this.colYPrc.ReadOnly = true;
            this.colYPrc.RtsCode = false;
            this.colYPrc.Skip = false;
            this.colYPrc.TxId = "21422";
            this.colYPrc.TxIdMulti = "";
            this.colYPrc.TxLength = 0;
            this.colYPrc.Visible = false;
            this.colYPrc.Width = 71;
            // 
            // colTrhl
            // 
            this.colTrhl.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colTrhl.Attributes = 1UL;
            this.colTrhl.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colTrhl.BaseFont = baseFontInfo35;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.colTrhl.DefaultCellStyle = dataGridViewCellStyle32;
            this.colTrhl.EditAttribute = 1;
            this.colTrhl.ExcelHeaderText = "";
            this.colTrhl.Filter = "";
            this.colTrhl.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colTrhl.HeaderImage = null;
            this.colTrhl.HeaderText = "高低價差";
            this.colTrhl.Name = "colTrhl";
            this.colTrhl.ReadOnly = true;
            this.colTrhl.RtsCode = false;
            this.colTrhl.Skip = false;
            this.colTrhl.TxId = "22296";
            this.colTrhl.TxIdMulti = "";
            this.colTrhl.TxLength = 0;
            this.colTrhl.Visible = false;
            this.colTrhl.Width = 86;
            // 
            // colAmpl
            // 
            this.colAmpl.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colAmpl.Attributes = 1UL;
            this.colAmpl.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colAmpl.BaseFont = baseFontInfo36;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.colAmpl.DefaultCellStyle = dataGridViewCellStyle33;
            this.colAmpl.EditAttribute = 1;
            this.colAmpl.ExcelHeaderText = "";
            this.colAmpl.Filter = "";
            this.colAmpl.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colAmpl.HeaderImage = null;
            this.colAmpl.HeaderText = "振幅比";
            this.colAmpl.Name = "colAmpl";
            this.colAmpl.ReadOnly = true;
            this.colAmpl.RtsCode = false;
            this.colAmpl.Skip = true;
            this.colAmpl.TxId = "";
            this.colAmpl.TxIdMulti = "";
            this.colAmpl.TxLength = 0;
            this.colAmpl.Visible = false;
            this.colAmpl.Width = 71;
            // 
            // colVolt
            // 
            this.colVolt.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colVolt.Attributes = 1025UL;
            this.colVolt.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colVolt.BaseFont = baseFontInfo37;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.colVolt.DefaultCellStyle = dataGridViewCellStyle34;
            this.colVolt.EditAttribute = 1;
            this.colVolt.ExcelHeaderText = "";
            this.colVolt.Filter = "";
            this.colVolt.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colVolt.HeaderImage = null;
            this.colVolt.HeaderText = "停板量";
            this.colVolt.Name = "colVolt";
            this.colVolt.ReadOnly = true;
            this.colVolt.RtsCode = false;
            this.colVolt.Skip = false;
            this.colVolt.TxId = "22294";
            this.colVolt.TxIdMulti = "";
            this.colVolt.TxLength = 0;
            this.colVolt.Visible = false;
            this.colVolt.Width = 71;
            // 
            // colSprd
            // 
            this.colSprd.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colSprd.Attributes = 5UL;
            this.colSprd.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colSprd.BaseFont = baseFontInfo38;
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.colSprd.DefaultCellStyle = dataGridViewCellStyle35;
            this.colSprd.EditAttribute = 1;
            this.colSprd.ExcelHeaderText = "";
            this.colSprd.Filter = "";
            this.colSprd.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colSprd.HeaderImage = null;
            this.colSprd.HeaderText = "價差(零)";
            this.colSprd.Name = "colSprd";
            this.colSprd.ReadOnly = true;
            this.colSprd.RtsCode = false;
            this.colSprd.Skip = false;
            this.colSprd.TxId = "22774";
            this.colSprd.TxIdMulti = "";
            this.colSprd.TxLength = 0;
            this.colSprd.Visible = false;
            this.colSprd.Width = 81;
            // 
            // colZRat
            // 
            this.colZRat.Adjustment = RalvoTia.modeColumnWidthAdjustment.AutoFit;
            this.colZRat.Attributes = 9UL;
            this.colZRat.BackColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colZRat.BaseFont = baseFontInfo39;
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.colZRat.DefaultCellStyle = dataGridViewCellStyle36;
            this.colZRat.EditAttribute = 1;
            this.colZRat.ExcelHeaderText = "";
            this.colZRat.Filter = "";
            this.colZRat.ForeColorIndex = TorneNex.HTSColorIndex.Unchecked;
            this.colZRat.HeaderImage = null;
            this.colZRat.HeaderText = "價差%(零)";
            this.colZRat.Name = "colZRat";
            this.colZRat.ReadOnly = true;
            this.colZRat.RtsCode = false;
            this.colZRat.Skip = false;
            this.colZRat.TxId = "22775";
            this.colZRat.TxIdMulti = "";
            this.colZRat.TxLength = 0;
            this.colZRat.Visible = false;
            this.colZRat.Width = 94;
            // 
            // btnExcel
            // 
            this.btnExcel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnExcel.AutoEllipsisEx = false;
            this.btnExcel.AutoZoom = false;
            this.btnExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExcel.CustomBackgroundColor = false;
            this.btnExcel.FocusedWithoutFrame = true;
            this.btnExcel.Location = new System.Drawing.Point(654, 0);
            this.btnExcel.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.SelectedBackColor = System.Drawing.Color.FromArgb(242, 189, 97);
            this.btnExcel.SelectedEx = false;
            this.btnExcel.Size = new System.Drawing.Size(26, 24);
            this.btnExcel.TabIndex = 4;
            this.btnExcel.Text = "匯出Excel";
            this.btnExcel.TextAlignEx = RalvoTia.AxButtonTextAlignment.ImageOnly;
            this.btnExcel.ToolTipText = "";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnField
            // 
            this.btnField.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnField.AutoEllipsisEx = false;
            this.btnField.AutoZoom = false;
            this.btnField.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnField.CustomBackgroundColor = false;
            this.btnField.FocusedWithoutFrame = true;
            this.btnField.Location = new System.Drawing.Point(593, 0);
            this.btnField.Margin = new System.Windows.Forms.Padding(0);
            this.btnField.Name = "btnField";
            this.btnField.SelectedBackColor = System.Drawing.Color.FromArgb(242, 189, 97);
            this.btnField.SelectedEx = false;
            this.btnField.Size = new System.Drawing.Size(62, 24);
            this.btnField.TabIndex = 3;
            this.btnField.Text = "欄位";
            this.btnField.TextAlignEx = RalvoTia.AxButtonTextAlignment.ImageAndText;
            this.btnField.ToolTipText = "欄位編輯";
            this.btnField.UseVisualStyleBackColor = true;
            this.btnField.Click += new System.EventHandler(this.btnField_Click);
            // 
            // btnAlert
            // 
            this.btnAlert.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnAlert.AutoEllipsisEx = false;
            this.btnAlert.AutoZoom = false;
            this.btnAlert.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAlert.CustomBackgroundColor = false;
            this.btnAlert.FocusedWithoutFrame = true;
            this.btnAlert.Location = new System.Drawing.Point(532, 0);
            this.btnAlert.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlert.Name = "btnAlert";
            this.btnAlert.SelectedBackColor = System.Drawing.Color.FromArgb(242, 189, 97);
            this.btnAlert.SelectedEx = false;
            this.btnAlert.Size = new System.Drawing.Size(62, 24);
            this.btnAlert.TabIndex = 2;
            this.btnAlert.Text = "警示";
            this.btnAlert.TextAlignEx = RalvoTia.AxButtonTextAlignment.ImageAndText;
            this.btnAlert.ToolTipText = "警示設定";
            this.btnAlert.UseVisualStyleBackColor = true;
            this.btnAlert.Click += new System.EventHandler(this.btnAlert_Click);
            // 
            // btnSetting
            // 
            this.btnSetting.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSetting.AutoEllipsisEx = false;
            this.btnSetting.AutoZoom = false;
            this.btnSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSetting.CustomBackgroundColor = false;
            this.btnSetting.FocusedWithoutFrame = true;
            this.btnSetting.Location = new System.Drawing.Point(471, 0);
            this.btnSetting.Margin = new System.Windows.Forms.Padding(0);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.SelectedBackColor = System.Drawing.Color.FromArgb(242, 189, 97);
            this.btnSetting.SelectedEx = false;
            this.btnSetting.Size = new System.Drawing.Size(62, 24);
            this.btnSetting.TabIndex = 1;
            this.btnSetting.Text = "設定";
            this.btnSetting.TextAlignEx = RalvoTia.AxButtonTextAlignment.ImageAndText;
            this.btnSetting.ToolTipText = "自選股設定";
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // tabGroup
            // 
            this.tabGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabGroup.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tabGroup.BackColorIndex = TorneNex.HTSColorIndex.Unkn8C;
            this.tabGroup.CurrentTabPage = -1;
            this.tabGroup.DLLInitialLoad = true;
            this.tabGroup.Indent = 0;
            this.tabGroup.IndentReverse = 235;
            this.tabGroup.Location = new System.Drawing.Point(0, 0);
            this.tabGroup.Margin = new System.Windows.Forms.Padding(0);
            this.tabGroup.MenuButton = true;
            this.tabGroup.Name = "tabGroup";
            this.tabGroup.SelectInterval = 500;
            this.tabGroup.Size = new System.Drawing.Size(706, 24);
            this.tabGroup.TabHeight = 0;
            this.tabGroup.TabIndex = 6;
            this.tabGroup.onTabPageBeforeSelected += new RalvoTia.TAxTabControl.eventTabPageBeforeSelected(this.tabGroup_onTabPageBeforeSelected);
            this.tabGroup.onBeforeExecDLL += new RalvoTia.TAxTabControl.eventBeforeExecDLL(this.tabGroup_onBeforeExecDLL);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnRefresh.AutoEllipsisEx = false;
            this.btnRefresh.AutoZoom = false;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.CustomBackgroundColor = false;
            this.btnRefresh.FocusedWithoutFrame = true;
            this.btnRefresh.Location = new System.Drawing.Point(679, 0);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.SelectedBackColor = System.Drawing.Color.FromArgb(242, 189, 97);
            this.btnRefresh.SelectedEx = false;
            this.btnRefresh.Size = new System.Drawing.Size(25, 24);
            this.btnRefresh.TabIndex = 7;
            this.btnRefresh.Text = "重新整理";
            this.btnRefresh.TextAlignEx = RalvoTia.AxButtonTextAlignment.ImageOnly;
            this.btnRefresh.ToolTipText = "";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // TX_Portfolio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoZoom = TorneNex.HtsZoomApplyMode.All;
            this.AxPopupMenuSetting = 3UL;
            this.Controls.Add(this.gridContent);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.btnField);
            this.Controls.Add(this.btnAlert);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.tabGroup);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.Name = "TX_Portfolio";
            this.ProxyProp = 17;
            this.Size = new System.Drawing.Size(707, 328);
            this.TxCode = "POOP0090";
            this.TxPath = TorneNex.HTSTxPath.Default;
            this.onUserRtsUpdate += new TorneNex.eventUserRtsUpdate(this.TX_Portfolio_onUserRtsUpdate);
            this.menuPortfolio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridContent)).EndInit();
            this.ResumeLayout(false);
        }
    } // TX_Portfolio
}
