/*
 * Shows a favourites list for the form's market in a grid and lets the user send any row's symbol
 * to linked views. Combo item 0 (code "@@##@@") stands for the account's holdings; the other items
 * mirror AxisCode.TSInter groups. Picking a group fills the grid from memory through
 * LoadPortfolio. Picking the holdings item calls TxSend: MakeTxReqs builds the request from Acno,
 * and onDllOub hands the reply to one of three parsers chosen by market and Inventory, all ending
 * in AfterOub. The symbol box, select button, add button and right-click delete edit the selected
 * group through AxisCode, and timerFocus returns focus to the box afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using TorneNex;

namespace TX_StkMyFavorite
{
    public partial class TX_StkMyFavorite : TAxForm
    {
        /// <summary>
        /// Account set by the FLASH.CHANGE.ACCOUNT notice; MakeTxReqs sends nothing while it is
        /// empty.
        /// </summary>
        private string Acno { get; set; } = string.Empty;
        /// <summary>
        /// Key of the settings document; zoom and palette reads and writes use AxisCode.TFDoc only
        /// when it is non-empty.
        /// </summary>
        private string GuidDoc { get; set; } = string.Empty;

        /// <summary>
        /// Set by the SHOW.PROFOLIO "group" notice; AfterOub then broadcasts STK.MYFAVORITE.READY
        /// instead of triggering a symbol, and clears the flag.
        /// </summary>
        private bool groupFlag;
        /// <summary>
        /// Holdings reply format, lower-cased from OptionParams; "standard" selects one TxCode,
        /// request and parser, and any other value selects the others.
        /// </summary>
        private string Inventory = "whole";
        /// <summary>
        /// Container the designer code fills and Dispose releases; it owns the context menu and the
        /// focus timer.
        /// </summary>
        private IContainer components;

        public TX_StkMyFavorite()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set when a font-size notice zooms the grid, so SaveFontSettings writes the grid zoom to
        /// the document once instead of using the base save.
        /// </summary>
        private bool IsZoomDirty { get; set; }
        /// <summary>
        /// Reads '|'-separated key=value pairs, matching keys case-insensitively; only "inventory"
        /// is used, and pairs without '=' are skipped. For example, "Inventory = Standard|foo"
        /// gives Inventory "standard".
        /// </summary>
        private void ParseOptionParams()
        {
            var context = OptionParams;
            while (!string.IsNullOrEmpty(context))
            {
                // The loop ends only because Parser takes the first field off context on each
                // pass.
                var kv = TAxUtility.Parser(ref context, '|');
                var pos = kv.IndexOf('=');
                if (pos < 0)
                {
                    continue;
                }
                var key = kv.Substring(0, pos).Trim().ToLower();
                var val = kv.Substring(pos + 1).Trim();

                if (key.Equals("inventory"))
                {
                    Inventory = val.ToLower();
                    continue;
                }
            }
        }

        /// <summary>
        /// Rebuilds combo items 1..n from the interest groups, keeping item 0 (holdings) and
        /// reusing existing items in place.
        /// </summary>
        private void LoadGroup()
        {

            var index = comboGroup.SelectedIndex;
            var index1 = 1;

            foreach (var interGroup in AxisCode.TSInter)
            {
                TAxComboItem comboItem;
                if (index1 < comboGroup.Items.Count)
                {
                    comboItem = comboGroup.Items[index1] as TAxComboItem;
                }
                else
                {
                    comboItem = new TAxComboItem();
                    comboGroup.Items.Add(comboItem);
                }

                if (comboItem != null)
                {
                    comboItem.name = interGroup.Name;
                    // The tag holds the group object, which SelectedGroupChanged, AddInterSymbol
                    // and DelInterSymbol read back.
                    comboItem.tag = interGroup;
                }

                index1++;
            }

            // Drops items left over from a longer previous list; e.g. 4 groups before and 2 now
            // leaves Count 3 and removes indexes 3 and 4.
            while (comboGroup.Items.Count > index1)
            {
                comboGroup.Items.RemoveAt(index1);
            }

            // With holdings selected, the grid does not depend on the groups, so no reload is
            // forced.
            if (comboGroup.SelectedIndex == 0)
            {
                return;
            }

            // Clearing and then restoring the index makes SelectedIndexChanged fire, so the grid
            // reloads even when the index is unchanged.
            comboGroup.SelectedIndex = -1;
            if ((index < 0) || (index >= comboGroup.Items.Count)) //avoid bound error
            {
                // A stale index falls back to the first group, or to holdings if there are none;
                // e.g. index 3 with Count 3 becomes 1.
                index = comboGroup.Items.Count > 1 ? 1 : 0;
            }

            comboGroup.SelectedIndex = index;
        }

        /// <summary>
        /// Moves the grid to suit the selected item and fills it: holdings by a request, a group
        /// from memory.
        /// </summary>
        private void SelectedGroupChanged()
        {
            if (comboGroup.SelectedItem is not TAxComboItem comboItem)
            {
                return;
            }

            if (comboItem.code.Equals("@@##@@"))
            {
                // The holdings view takes no input, so the grid starts at textSymb.Top and covers
                // the input row.
                gridContent.SetBounds(0, textSymb.Top, 0, Height - textSymb.Top, BoundsSpecified.Y | BoundsSpecified.Height);
                TxSend();
                return;
            }

            // With textSymb at Top 23 and height 22, Bottom is 45, so the grid starts at 46 and a
            // 502-high form gives it height 456, as in the designer layout.
            gridContent.SetBounds(0, textSymb.Bottom + 1, 0, Height - textSymb.Bottom - 1, BoundsSpecified.Y | BoundsSpecified.Height);
            LoadPortfolio(comboItem.tag as InterGroup);
        }

        /// <summary>
        /// Keeps only the holdings item and selects it, which reloads the holdings through
        /// SelectedGroupChanged and TxSend.
        /// </summary>
        private void ShowInventory()
        {
            // Tells AfterOub to trigger the first row, or an empty symbol if no rows arrive.
            gridContent.Tag = "Trigger";
            // Going through -1 makes the change to 0 raise SelectedIndexChanged even when holdings
            // was already selected.
            comboGroup.SelectedIndex = -1;
            while (comboGroup.Items.Count > 1)
            {
                comboGroup.Items.RemoveAt(1);
            }

            comboGroup.SelectedIndex = 0;
        }

        /// <summary>
        /// Clears the grid and, for a non-null group, lists only the entries whose market fits the
        /// form: Option, Futures, or WarrantStock for every other market.
        /// </summary>
        private void LoadPortfolio(InterGroup? group)
        {
            gridContent.DisposeRows(true);
            gridContent.EraseSortGlyphDirection();
            if (group == null)
            {
                return;
            }

            foreach (var data in group)
            {
                if (SymbSyncMarket == SymbMarket.Option)
                {
                    if (data.Mkt != SymbMarket.Option)
                    {
                        continue;
                    }

                    // NewSpecRow returns the new row's index; a negative result skips the entry.
                    var row = gridContent.NewSpecRow(gridContent.RowCount);
                    if (row < 0)
                    {
                        continue;
                    }

                    var row1 = gridContent.Rows[row];
                    if (row1 == null)
                    {
                        continue;
                    }

                    row1.Cells[colSymb.Name].Value = data.Code;
                    row1.Cells[colName.Name].Value = data.Name;
                }
                else if (SymbSyncMarket == SymbMarket.Futures)
                {
                    if (data.Mkt != SymbMarket.Futures)
                    {
                        continue;
                    }

                    var row = gridContent.NewSpecRow(gridContent.RowCount);
                    if (row < 0)
                    {
                        continue;
                    }

                    var row1 = gridContent.Rows[row];
                    if (row1 == null)
                    {
                        continue;
                    }

                    row1.Cells[colSymb.Name].Value = data.Code;
                    row1.Cells[colName.Name].Value = data.Name;
                }
                else
                {
                    if (data.Mkt != SymbMarket.WarrantStock)
                    {
                        continue;
                    }

                    var row = gridContent.NewSpecRow(gridContent.RowCount);
                    if (row < 0)
                    {
                        continue;
                    }

                    var row1 = gridContent.Rows[row];
                    if (row1 == null)
                    {
                        continue;
                    }

                    row1.Cells[colSymb.Name].Value = data.Code;
                    row1.Cells[colName.Name].Value = data.Name;
                }
            }

            // Columns are fitted once, after all rows are added.
            gridContent.AutoFit();
        }

        /// <summary>
        /// Parses the "standard" holdings reply: a 69-byte header, then 8-byte ANSI codes read one
        /// after another.
        /// </summary>
        private void OubUpdate(IntPtr oub, int len_oub)
        {
            if (AxisCode == null)
            {
                return;
            }

            const int RecordSize = 69;
            // A reply shorter than the header adds nothing, and AfterOub is not reached.
            if ((oub == IntPtr.Zero) || (len_oub < RecordSize))
            {
                return;
            }

            var TrimChars = new[] { ' ', '\t', '\n', '\0' };
            // For example, len_oub 85 leaves 16 bytes after the header, so the loop reads two
            // codes.
            oub += RecordSize;
            len_oub -= RecordSize;

            for (; len_oub > 0; len_oub -= 8)
            {
                var code = Marshal.PtrToStringAnsi(oub, 8)?.TrimEnd(TrimChars);
                // Codes are looked up as WarrantStock; unknown codes and MasterStockIndex entries
                // get no row.
                var code1 = AxisCode.CommNrmCode(code, SymbMarket.WarrantStock);
                if (code1 == null || code1.Type == CodeDataNrmType.MasterStockIndex)
                {
                    //do nothing
                }
                else
                {
                    var row = gridContent.NewSpecRow(gridContent.RowCount);
                    if (row >= 0)
                    {
                        var row1 = gridContent.Rows[row];
                        if (row1 != null)
                        {
                            row1.Cells[colSymb.Name].Value = code1.Code;
                            row1.Cells[colName.Name].Value = code1.Name;
                        }
                    }
                }
                oub += 8;
            }

            AfterOub();
        }

        /// <summary>
        /// Parses the other stock holdings reply: a 70-byte block, a 4-byte head, then 946-byte
        /// records with an 8-character code at offset 34.
        /// </summary>
        private void OubUpdateEx(IntPtr oub, int len_oub)
        {
            if (AxisCode == null)
            {
                return;
            }

            // Empty replies, replies no longer than the 70-byte block, and replies whose first
            // byte is 27 are ignored, and AfterOub is not reached.
            if ((oub == IntPtr.Zero) || (len_oub <= 70)
                || Marshal.PtrToStringAnsi(oub, 1)[0] == 27)
            {
                return;
            }

            oub += 70;
            len_oub -= 70;
            // Lengths from 71 to 74 hold no record, so the method returns before the loop.
            if (len_oub <= 4)
            {
                return;
            } //Head

            oub += 4;
            len_oub -= 4;

            var TrimChars = new[] { ' ', '\t', '\n', '\0' };

            // For example, len_oub 1966 leaves 1892 after 74 bytes of heads, which is two records.
            for (; len_oub > 0; len_oub -= 946)
            {
                var code = Marshal.PtrToStringAnsi(oub + 34, 8)?.TrimEnd(TrimChars).Trim();
                var code1 = AxisCode.CommNrmCode(code, SymbMarket.WarrantStock);
                if (code1 == null || code1.Type == CodeDataNrmType.MasterStockIndex)
                {
                    //do nothing
                }
                else
                {
                    var row = gridContent.NewSpecRow(gridContent.RowCount);
                    if (row >= 0)
                    {
                        var row1 = gridContent.Rows[row];
                        if (row1 != null)
                        {
                            row1.Cells[colSymb.Name].Value = code1.Code;
                            row1.Cells[colName.Name].Value = code1.Name;
                        }
                    }
                }

                oub += 946;
            }

            AfterOub();
        }

        /// <summary>
        /// Parses the futures and options position reply: 70 and 4 bytes of heads, then 391-byte
        /// records with a 20-character code at offset 339.
        /// </summary>
        private void OubUpdateFutOpt(IntPtr oub, int len_oub)
        {
            if (AxisCode == null)
            {
                return;
            }

            if ((oub == IntPtr.Zero) || (len_oub <= 70))
            {
                return;
            }

            oub += 70;
            len_oub -= 70;

            if (len_oub <= 4)
            {
                return;
            } //Head

            oub += 4;
            len_oub -= 4;

            var TrimChars = new[] { ' ', '\t', '\n', '\0' };

            // The pointer moves in the loop header, so each continue still moves on to the next
            // record.
            for (; len_oub > 0; oub += 391, len_oub -= 391)
            {
                var code = Marshal.PtrToStringAnsi(oub + 339, 20)?.TrimEnd(TrimChars).Trim();
                // Each code is looked up only in the form's market; codes that do not resolve get
                // no row.
                if (SymbSyncMarket == SymbMarket.Option)
                {
                    var code1 = AxisCode.CommNrmCode(code, SymbMarket.Option);
                    if (code1 != null)
                    {
                        var row = gridContent.NewSpecRow(gridContent.RowCount);
                        if (row < 0)
                        {
                            continue;
                        }

                        var row1 = gridContent.Rows[row];
                        if (row1 == null)
                        {
                            continue;
                        }

                        row1.Cells[colSymb.Name].Value = code1.Code;
                        row1.Cells[colName.Name].Value = code1.Name;
                        continue;
                    }
                }

                if (SymbSyncMarket == SymbMarket.Futures)
                {
                    var code1 = AxisCode.CommNrmCode(code, SymbMarket.Futures);
                    if (code1 != null)
                    {
                        var row = gridContent.NewSpecRow(gridContent.RowCount);
                        if (row >= 0)
                        {
                            var row1 = gridContent.Rows[row];
                            if (row1 != null)
                            {
                                row1.Cells[colSymb.Name].Value = code1.Code;
                                row1.Cells[colName.Name].Value = code1.Name;
                            }
                        }
                    }
                }
            }

            AfterOub();
        }

        /// <summary>
        /// Runs after each holdings reply, including an empty one, to finish the load.
        /// </summary>
        private void AfterOub()
        {
            // Only a load started by ShowInventory triggers: the first row's symbol if there is
            // one, else an empty symbol for the form's market, which lets linked views receive an
            // empty code.
            if (((string?)gridContent.Tag == "Trigger") && (!groupFlag))
            {
                if (gridContent.RowCount > 0)
                {
                    SymbolTrigger(colName.Index, 0);
                }
                else if (SymbSyncMarket == SymbMarket.Option)
                {
                    TxSymbTrigger(SymbMarket.Option, "");
                }
                else if (SymbSyncMarket == SymbMarket.Futures)
                {
                    TxSymbTrigger(SymbMarket.Futures, "");
                }
                else
                {
                    TxSymbTrigger(SymbMarket.WarrantStock, "");
                }
            }
            // Cleared every time, so a later holdings reload from an account change does not
            // trigger.
            gridContent.Tag = null;

            if (!groupFlag)
            {
                return;
            }

            TxMessageBroadcast("STK.MYFAVORITE.READY", "");
            groupFlag = false;
        }

        /// <summary>
        /// Opens the code picker at the select button's screen position for the form's market.
        /// </summary>
        private void ChooseSymbol()
        {
            if (AxisCode == null)
            {
                return;
            }

            string? code;
            if (SymbSyncMarket == SymbMarket.Option)
            {
                code = AxisCode.GetCodeByDlg(PointToScreen(new Point(btnSelSymb.Left, btnSelSymb.Top)), SymbMarket.Option, CodeDataKind.Stock, GetMainScreen().AxisMainWindow);
            }
            else if (SymbSyncMarket == SymbMarket.Futures)
            {
                code = AxisCode.GetCodeByDlg(PointToScreen(new Point(btnSelSymb.Left, btnSelSymb.Top)), SymbMarket.Futures, CodeDataKind.Stock, GetMainScreen().AxisMainWindow);
            }
            else
            {
                code = AxisCode.GetCodeByDlg(PointToScreen(new Point(btnSelSymb.Left, btnSelSymb.Top)), SymbMarket.WarrantStock, CodeDataKind.Stock, GetMainScreen().AxisMainWindow);
            }

            if (!string.IsNullOrEmpty(code))
            {
                // Only the first tab-separated field of the picker's result is used; writing it to
                // textSymb fires TextChanged, which fills the name label.
                var code1 = TAxUtility.Parser(ref code, '\t');
                textSymb.Text = code1;
            }
            // Focus is restored on the next timer tick, whether or not a code was picked.
            timerFocus.Enabled = true;
        }

        /// <summary>
        /// Shows the name for the typed code, trying the form's market first and then WarrantStock;
        /// if both fail, the label is cleared.
        /// </summary>
        private void SymbolToName()
        {
            if (AxisCode == null)
            {
                return;
            }

            NrmCode? normCode;
            if (SymbSyncMarket == SymbMarket.Option)
            {
                normCode = AxisCode.CommNrmCode(textSymb.Text, SymbMarket.Option);
                if (normCode != null)
                {
                    labSymbName.Text = normCode.Name;

                    return;
                }
            }

            if (SymbSyncMarket == SymbMarket.Futures)
            {
                normCode = AxisCode.CommNrmCode(textSymb.Text, SymbMarket.Futures);
                if (normCode != null)
                {
                    labSymbName.Text = normCode.Name;

                    return;
                }
            }

            normCode = AxisCode.CommNrmCode(textSymb.Text, SymbMarket.WarrantStock);
            if (normCode != null)
            {
                labSymbName.Text = normCode.Name;
            }
            else
            {
                labSymbName.Text = string.Empty;
            }
        }

        /// <summary>
        /// Uses a fixed colour table when the document's QSDIY setting is on, picking the light or
        /// dark variant by WholeStyle, and otherwise goes back to the system palette.
        /// </summary>
        private void ChangeDisplayPalette()
        {
            if (IsQColorDIY())
            {
                SysPalette = false;
                var white = WholeStyle().Equals("White");
                var dict = new Dictionary<HTSColorIndex, Color>
                {
                    {HTSColorIndex.Pink, Color.FromArgb(255, 0, 0)},
                    {HTSColorIndex.Green, white ? Color.FromArgb(51, 153, 0) : Color.FromArgb(0, 192, 0)},
                    {HTSColorIndex.Black, white ? Color.FromArgb(0, 0, 0) : Color.FromArgb(255, 255, 255)},
                    {HTSColorIndex.MakCont, white ? Color.FromArgb(255, 255, 255) : Color.FromArgb(0, 0, 0)},
                    {HTSColorIndex.MakOdd, white ? Color.FromArgb(255, 255, 255) : Color.FromArgb(0, 0, 0)},
                    {HTSColorIndex.MakEven, white ? Color.FromArgb(249, 249, 249) : Color.FromArgb(30, 30, 30)},
                    {HTSColorIndex.TextBack, white ? Color.FromArgb(254, 255, 236) : Color.FromArgb(61, 61, 61)},
                    {HTSColorIndex.CaptionBack, white ? Color.FromArgb(234, 236, 235) : Color.FromArgb(0, 0, 255)},
                    {HTSColorIndex.FixedTransparentBack, white ? Color.FromArgb(175, 175, 175) : Color.FromArgb(102, 102, 102)},
                };
                gridContent.ManualUpdatePalette(dict);
            }
            else
            {
                SysPalette = true;
                onDllSetPal();
            }
        }

        /// <summary>
        /// Reads the QSDIY flag from the document; false when there is no document or GuidDoc.
        /// </summary>
        private bool IsQColorDIY()
        {
            if ((AxisCode == null) || (AxisCode.TFDoc == null) || string.IsNullOrEmpty(GuidDoc))
            {
                return false;
            }

            return AxisCode.TFDoc.GetNodeValue(GuidDoc, StringEnum.GetStringValue(TFSetCategory.Tx), StringEnum.GetStringValue(TFSetCategory.Qsview), "QSDIY", false);
        }

        /// <summary>
        /// Reads the WholeStyle setting and falls back to "Black" when there is no document or the
        /// value is missing.
        /// </summary>
        private string WholeStyle()
        {
            if ((AxisCode != null) && (AxisCode.TFDoc != null) && !string.IsNullOrEmpty(GuidDoc))
            {
                return AxisCode.TFDoc.GetNodeValue(GuidDoc, StringEnum.GetStringValue(TFSetCategory.Tx), StringEnum.GetStringValue(TFSetCategory.Qsview), "WholeStyle", "Black");
            }

            return "Black";
        }

        /// <summary>
        /// Sends the clicked row's symbol to linked views; negative indexes, such as a header
        /// click, and non-string cells are ignored.
        /// </summary>
        private void SymbolTrigger(int ColumnIndex, int RowIndex)
        {
            if ((ColumnIndex < 0) || (RowIndex < 0))
            {
                return;
            }

            var row = gridContent.Rows[RowIndex];
            if (row == null)
            {
                return;
            }

            // The symbol is read from colSymb, which the designer hides, whichever column was
            // clicked.
            if (row.Cells[colSymb.Name].Value is not string code)
            {
                return;
            }

            if (SymbSyncMarket == SymbMarket.Option)
            {
                TxSymbTrigger(SymbMarket.Option, code);
            }
            else if (SymbSyncMarket == SymbMarket.Futures)
            {
                TxSymbTrigger(SymbMarket.Futures, code);
            }
            else
            {
                TxSymbTrigger(SymbMarket.WarrantStock, code);
            }
        }

        /// <summary>
        /// Adds the typed code to the selected group, trying the form's market first and then
        /// WarrantStock.
        /// </summary>
        private void AddInterSymbol()
        {
            if (AxisCode == null)
            {
                return;
            }

            NrmCode? normCode;
            if (SymbSyncMarket == SymbMarket.Option)
            {
                normCode = AxisCode.CommNrmCode(textSymb.Text, SymbMarket.Option);
                if (normCode != null)
                {
                    if (comboGroup.SelectedItem is not TAxComboItem comboItem)
                    {
                        return;
                    }

                    // The holdings item cannot be edited, so nothing is added while it is
                    // selected.
                    if (comboItem.code.Equals("@@##@@"))
                    {
                        return;
                    }

                    if (comboItem.tag is not InterGroup group)
                    {
                        return;
                    }

                    // Groups are addressed by name; the grid is not changed here and is refilled
                    // only when LoadGroup later reselects the group.
                    AxisCode.AddInterSymbol(group.Name, SymbMarket.Option, normCode.Code);
                    timerFocus.Enabled = true;

                    return;
                }
            }

            if (SymbSyncMarket == SymbMarket.Futures)
            {
                normCode = AxisCode.CommNrmCode(textSymb.Text, SymbMarket.Futures);
                if (normCode != null)
                {
                    if (comboGroup.SelectedItem is not TAxComboItem comboItem)
                    {
                        return;
                    }

                    if (comboItem.code.Equals("@@##@@"))
                    {
                        return;
                    }

                    if (comboItem.tag is not InterGroup group)
                    {
                        return;
                    }

                    AxisCode.AddInterSymbol(group.Name, SymbMarket.Futures, normCode.Code);
                    timerFocus.Enabled = true;

                    return;
                }
            }

            normCode = AxisCode.CommNrmCode(textSymb.Text, SymbMarket.WarrantStock);
            if (normCode == null)
            {
                return;
            }

            if (comboGroup.SelectedItem is not TAxComboItem comboItem1)
            {
                return;
            }

            if (comboItem1.code.Equals("@@##@@"))
            {
                return;
            }

            if (comboItem1.tag is not InterGroup group1)
            {
                return;
            }

            AxisCode.AddInterSymbol(group1.Name, SymbMarket.WarrantStock, normCode.Code);
            timerFocus.Enabled = true;
        }

        /// <summary>
        /// Runs on right mouse-down, before the menu opens, and stores the symbol under the pointer
        /// in miDel.Tag for the Opening handler and DelInterSymbol.
        /// </summary>
        private void MouseToDelIndex(int x, int y)
        {
            // Cleared first, so a click outside a name cell, or on the holdings view, leaves no
            // stale symbol to delete.
            miDel.Tag = null;
            if (comboGroup.SelectedItem is not TAxComboItem comboItem)
            {
                return;
            }

            if (comboItem.code.Equals("@@##@@"))
            {
                return;
            }

            var info = gridContent.HitTest(x, y);
            // Only cells in the name column count; clicks on headers or blank space leave the tag
            // null.
            if ((info.Type == DataGridViewHitTestType.Cell) && (info.RowIndex >= 0) && (info.ColumnIndex == colName.Index))
            {
                miDel.Tag = gridContent.Rows[info.RowIndex].Cells[colSymb.Name].Value;
            }
        }

        /// <summary>
        /// Removes the symbol stored in miDel.Tag from the selected group by name, then clears the
        /// tag so a later menu cannot reuse it.
        /// </summary>
        private void DelInterSymbol()
        {
            if (comboGroup.SelectedItem is not TAxComboItem comboItem)
            {
                return;
            }

            if (comboItem.code.Equals("@@##@@"))
            {
                return;
            }

            if (comboItem.tag is not InterGroup group)
            {
                return;
            }

            if (miDel.Tag is string symbol)
            {
                if ((AxisCode != null) && !string.IsNullOrEmpty(symbol))
                {
                    AxisCode.DelInterSymbol(group.Name, symbol);
                }
            }
            miDel.Tag = null;
        }

        /// <summary>
        /// Triggers every row whose symbol equals symb; with duplicates, each match triggers in row
        /// order.
        /// </summary>
        private void IsSymbolExist(string symb)
        {
            for (var i = 0; i < gridContent.RowCount; i++)
            {
                if (gridContent.Rows[i].Cells[colSymb.Name].Value.ToString() == symb)
                {
                    // Column 0 is passed only to pass SymbolTrigger's index check, which reads
                    // colSymb whatever the column.
                    SymbolTrigger(0, i);
                }
            }
        }

        #region TAxForm Method

        public override void onInitialize()
        {
            // Inventory must be parsed before the stock TxCode below is chosen from it.
            ParseOptionParams();
            base.onInitialize();

            // Merges the delete menu into the right-click popup.
            PopupMenuMergeTo(ref menuMyFavorite, PopupMenuMergeInfo.RightMouse, 0);

            btnSelSymb.Image = TAxUtility.StreamTSImage(GetHome, "SELSYMB.PNG");
            btnAddSymb.Image = TAxUtility.StreamTSImage(GetHome, "PROFOLIO.PNG");

            // Futures and options forms use one TxCode for positions and rename item 0; stock
            // forms pick a TxCode by Inventory, which must match the parser chosen in onDllOub.
            if ((SymbSyncMarket == SymbMarket.Option) || (SymbSyncMarket == SymbMarket.Futures))
            {
                TxCode = "vaho0600";
                if (comboGroup.Items[0] is TAxComboItem comboItem)
                {
                    comboItem.name = "部位";
                }
            }
            else
            {
                TxCode = Inventory.Equals("standard") ? "ah051032" : "ah051031";
            }
        }

        public override void onFire()
        {
            base.onFire();

            // Groups load now only if the portfolio data is already flagged ready; otherwise
            // onDllTrigger loads them when the ready notice comes.
            if (AxisCode != null && ((AxisCode.IsDataReady & AxDataFlag.Portfolio) != 0))
            {
                LoadGroup();
            }
        }

        public override void onDllTrigger(ushort Stat, string Data)
        {
            base.onDllTrigger(Stat, Data);

            if (Stat != 1)
            {
                return;
            }

            // The first tab-separated field is the notice code, and the rest stays in Data for the
            // "@@OK@@" check.
            var code = TAxUtility.Parser(ref Data, '\t');
            if (AxisCode != null && (code.Equals("AXCODE.ONPORTFOLIO") && (Data.IndexOf("@@OK@@") >= 0)))
            {
                LoadGroup();
            }
        }

        /// <summary>
        /// Handles notices from the host; every branch returns null.
        /// </summary>
        public override object? onMiscNotice(string id, object? message)
        {
            if (id.Equals("FLASH.DOCUMENT.NOTICE.GUID"))
            {
                GuidDoc = message as string ?? string.Empty;
                if ((AxisCode != null) && (AxisCode.TFDoc != null) && !string.IsNullOrEmpty(GuidDoc))
                {
                    // Once a document is known, zoom is applied by default and the grid's saved
                    // zoom is loaded from its "MyFavorite" entry.
                    AutoZoom = HtsZoomApplyMode.ByDefault;
                    gridContent.ZoomLoad(AxisCode.TFDoc, GuidDoc, "MyFavorite");
                }
            }
            else if (id.Equals("FLASH.CHANGE.ACCOUNT"))
            {
                Acno = message as string ?? string.Empty;
                // A new account affects only the holdings view, so a reload is requested only
                // while item 0 is selected.
                if (comboGroup.SelectedIndex == 0)
                {
                    SelectedGroupChanged();
                }
            }
            else if (id.Equals("FLASH.CHANGE.DISPLAY.PALETTE"))
            {
                ChangeDisplayPalette();
            }
            else if (id.Equals("FLASH.CHANGE.FONT.SIZE"))
            {
                // The message is cast straight to HTSZoomMode.
                onNoticeZoom((HTSZoomMode)message);
            }

            else if (id.Equals("SHOW.PROFOLIO"))
            {
                // "group" loads holdings and then broadcasts READY, false loads holdings and
                // triggers a symbol, and any other message just refreshes the groups.
                if (Equals("group", message))
                {
                    groupFlag = true;
                    ShowInventory();
                }
                else if (Equals(false, message))
                {
                    ShowInventory();
                }
                else
                {
                    LoadGroup();
                }

            }
            else if (id.Equals("FLASH.COLLECT.INPUT.FOCUSABLE"))
            {
                // Registers textSymb as this form's focusable input, replacing an earlier entry
                // under the same key.
                if (message is Dictionary<string, Control?> table)
                {
                    if (table.ContainsKey("StkMyFavorite.Symbol.Text"))
                    {
                        table["StkMyFavorite.Symbol.Text"] = textSymb;
                    }
                    else
                    {
                        table.Add("StkMyFavorite.Symbol.Text", textSymb);
                    }
                }

            }
            else if (id.Equals("INVENTORY.EXIST"))
            {
                // Convert.ToString turns a null message into an empty string.
                IsSymbolExist(Convert.ToString(message));
            }

            return null;
        }

        /// <summary>
        /// Builds the holdings request only while item 0 is selected; returning false sends
        /// nothing.
        /// </summary>
        protected override bool MakeTxReqs(ref string TxReqs)
        {
            if (comboGroup.SelectedItem is not TAxComboItem comboItem)
            {
                return false;
            }

            if (!comboItem.code.Equals("@@##@@"))
            {
                return false;
            }

            // The grid is cleared before the account check, so with no account the holdings view
            // stays empty.
            gridContent.DisposeRows(true);
            gridContent.EraseSortGlyphDirection();
            if (string.IsNullOrEmpty(Acno))
            {
                return false;
            }

            // Stock forms send one of two layouts chosen by Inventory, and futures and options
            // forms a third; each pads Acno to 12 characters with ToTxString.
            if (!(SymbSyncMarket == SymbMarket.Option || SymbSyncMarket == SymbMarket.Futures))
            {
                if (Inventory.Equals("standard"))
                {
                    TxReqs = $"A{TAxUtility.ToTxString(Acno, 12)}      ";
                }
                else
                {
                    TxReqs = $"A{TAxUtility.ToTxString(Acno, 12)}      0      AA";
                }
            }
            else
            {
                TxReqs = $"ah066205{TAxUtility.ToTxString(Acno, 12)}          TIMEX ";
            }

            return true;

        }

        /// <summary>
        /// Ignores replies for other keys, then picks the parser that matches the request layout
        /// built in MakeTxReqs.
        /// </summary>
        public override void onDllOub(byte Key, AxData Data)
        {
            base.onDllOub(Key, Data);

            if (Key != TxKey)
            {
                return;
            }

            if (SymbSyncMarket == SymbMarket.Option || SymbSyncMarket == SymbMarket.Futures)
            {
                OubUpdateFutOpt(Data.ptr, Data.len);
                return;
            }

            if (Inventory.Equals("standard"))
            {
                OubUpdate(Data.ptr, Data.len);
                return;
            }

            OubUpdateEx(Data.ptr, Data.len);
        }

        /// <summary>
        /// With a document available, the zoom is applied to the grid and marked for saving;
        /// otherwise the base class handles it.
        /// </summary>
        public override void onNoticeZoom(HTSZoomMode mode)
        {
            if ((AxisCode != null) && (AxisCode.TFDoc != null) && !string.IsNullOrEmpty(GuidDoc))
            {
                IsZoomDirty = true;
                gridContent.Zoom(mode, null);
            }
            else
            {
                base.onNoticeZoom(mode);
            }
        }

        /// <summary>
        /// Saves the grid zoom to the document once after a zoom change; otherwise the base class
        /// saves the font settings.
        /// </summary>
        protected override void SaveFontSettings(XmlDocument xmlDoc, XmlNode nodeParent, Control obj)
        {
            if (IsZoomDirty && (AxisCode != null) && (AxisCode.TFDoc != null) && !string.IsNullOrEmpty(GuidDoc))
            {
                gridContent.ZoomSave(AxisCode.TFDoc, GuidDoc, "MyFavorite");
                IsZoomDirty = false;
            }
            else
            {
                base.SaveFontSettings(xmlDoc, nodeParent, obj);
            }
        }

        #endregion

        #region Private Event Handler

        private void comboGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedGroupChanged();
        }

        private void btnSelSymb_Click(object sender, EventArgs e)
        {
            ChooseSymbol();
        }

        /// <summary>
        /// Enter in the symbol box adds the code, like the add button.
        /// </summary>
        private void textSymb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                AddInterSymbol();
            }
        }

        private void textSymb_TextChanged(object sender, EventArgs e)
        {
            SymbolToName();
        }

        private void gridContent_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            SymbolTrigger(e.ColumnIndex, e.RowIndex);
        }

        private void btnAddSymb_Click(object sender, EventArgs e)
        {
            AddInterSymbol();
        }

        /// <summary>
        /// Only the right button records the delete target, so a left click leaves miDel.Tag
        /// unchanged.
        /// </summary>
        private void gridContent_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                MouseToDelIndex(e.X, e.Y);
            }
        }

        private void miDel_Click(object sender, EventArgs e)
        {
            DelInterSymbol();
        }

        /// <summary>
        /// Delete is shown only for a real group with a non-empty symbol recorded by
        /// MouseToDelIndex.
        /// </summary>
        private void menuMyFavorite_Opening(object sender, CancelEventArgs e)
        {
            if ((comboGroup.SelectedItem is TAxComboItem comboItem)
                && (!comboItem.code.Equals("@@##@@"))
                && (!string.IsNullOrEmpty(miDel.Tag as string)))
            {
                miDel.Visible = true;
            }
            else
            {
                miDel.Visible = false;
            }
        }

        /// <summary>
        /// One-shot: the 5 ms timer turns itself off, then focuses the symbol box and selects its
        /// text so the next code replaces it.
        /// </summary>
        private void timerFocus_Tick(object sender, EventArgs e)
        {
            timerFocus.Enabled = false;
            textSymb.Focus();
            textSymb.SelectAll();
        }

        #endregion

    }
}
