/*
 * A two-tab settings dialog for an order screen, holding order-splitting and limit options,
 * order-type order, field tab order, flag-price keys and order hot keys. On Load, every value is
 * read from the caller's KODoc, keyed by KODPassport, a section name and a control name, and
 * placed into check boxes, numeric boxes, radio groups and four grids. On OK, each value is
 * compared with what is stored and written only if it differs, and each write sets a DirtyFlag
 * bit. The document is saved once if any bit is set, and the caller is then notified for each
 * changed group. Grid data is stored as '|'-separated records of ';'-separated fields, and Reset
 * only refills the controls with defaults.
 */
namespace TX_WelreToOrder
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using TorneNex;
    using RalvoTia;

    /// <summary>
    /// The form relies on the caller for storage and notification, and it keeps no settings of its
    /// own beyond the controls.
    /// </summary>
    public class OrderSetup : Form
    {
        /// <summary>
        /// When true, the Del, MPrc, MQty, Copy and Offset hot-key rows are locked and shown with
        /// the "(不支援)" suffix.
        /// </summary>
        private bool SoloMode;
        /// <summary>
        /// This is the caller that supplies KODoc, KODPassport, GetHome and the Change*
        /// notifications. Load does nothing when it is null.
        /// </summary>
        private readonly TX_WelreToOrder Own;
        /// <summary>
        /// The page's Name doubles as the settings section for every Common-page value, so renaming
        /// the page moves where those values are stored.
        /// </summary>
        private TabPage Common;
        private RalvoTia.TAxButton btnCancel;
        private RalvoTia.TAxButton btnOK;
        private RalvoTia.TAxButton btnOTMoveDown;
        private RalvoTia.TAxButton btnOTMoveUp;
        private RalvoTia.TAxButton btnOTSMoveDown;
        private RalvoTia.TAxButton btnOTSMoveUp;
        private RalvoTia.TAxButton btnReset;
        private System.ComponentModel.IContainer components = null;
        private TAxGridTextBoxColumn colOTCode;
        private TAxGridTextBoxColumn colOTName;
        private TAxGridTextBoxColumn colOTSeq;
        private RalvoTia.TAxGrid gridOType;
        private RalvoTia.TAxGrid gridOTabSeq;
        private GroupBox OTabSeq;
        private Panel SplitMode;
        private TabControl tabSetup;
        private CheckBox Split;
        private NumericUpDown SplitRandom;
        private RadioButton Radnom;
        private NumericUpDown SplitQty;
        private RadioButton FixQty;
        private TAxGridTextBoxColumn colOTSCode;
        private TAxGridExCheckBoxColumn colOTSCheck;
        private TAxGridTextBoxColumn colOTSSeq;
        private TAxGridTextBoxColumn colOTSName;
        private RadioButton UBaseWarning;
        private RadioButton DLimOB;
        private RadioButton UBaseOB;
        private GroupBox FPrc;
        private TAxGrid gridFPrc;
        private NumericUpDown MaxAmtVal;
        private NumericUpDown MaxQtyVal;
        private CheckBox MaxAmt;
        private CheckBox MaxQty;
        private Panel UBaseMode;
        private CheckBox DTradeWarning;
        private CheckBox UBase;
        private TAxGridTextBoxColumn colFPCode;
        private TAxGridTextBoxColumn colFPName;
        private RalvoTia.TAxGrid gridHKeys;
        private TAxGridTextBoxColumn colCode;
        private TAxGridTextBoxColumn colName;
        private GroupBox OType;
        private GroupBox HKeys;
        private TAxGridExComboBoxColumn colHot;
        private TAxGridExComboBoxColumn colFPFlag;
        private TAxGridExComboBoxColumn tAxGridExComboBoxColumn1;
        private TAxGridExComboBoxColumn tAxGridExComboBoxColumn2;
        private TabPage HotKey;

        /// <summary>
        /// InitializeComponent must run first, because it creates the numeric boxes whose
        /// TextChanged events are hooked here.
        /// </summary>
        public OrderSetup(TX_WelreToOrder caller, bool solo)
        {
            this.InitializeComponent();
            this.SoloMode = solo;
            this.Own = caller;

            // These handlers repair empty or out-of-range typed text. They are attached in code
            // rather than in InitializeComponent.
            this.SplitQty.TextChanged += new EventHandler(this.NumericUpDown_TextChanged);
            this.SplitRandom.TextChanged += new EventHandler(this.NumericUpDown_TextChanged);
            this.MaxQtyVal.TextChanged += new EventHandler(this.NumericUpDown_TextChanged);
            this.MaxAmtVal.TextChanged += new EventHandler(this.NumericUpDown_TextChanged);
        }

        /// <summary>
        /// Each GetValue call passes passport, section, key and default, and the default's type
        /// (bool, int or string) sets the type that comes back. Keys and defaults here must match
        /// SaveCommonPage. Otherwise an untouched control can compare as different and be
        /// rewritten.
        /// </summary>
        private void CommonPageInitialize()
        {
            // Setting Checked raises Split_CheckedChanged only when the value actually changes. A
            // stored false therefore leaves SplitMode at its designer state, which is disabled.
            this.Split.Checked = this.Own.KODoc.GetValue(this.Own.KODPassport, this.Common.Name, this.Split.Name, false);
            // NumericUpDown.Value rejects values outside Minimum..Maximum, so the stored number
            // must lie in the control's range, which is 1..499 here.
            this.SplitQty.Value = (decimal)this.Own.KODoc.GetValue(this.Own.KODPassport, this.Common.Name, this.SplitQty.Name, 499);
            this.SplitRandom.Value = (decimal)this.Own.KODoc.GetValue(this.Own.KODPassport, this.Common.Name, this.SplitRandom.Name, 1);

            // The radio group is stored as the Name of the checked radio. Any value other than
            // Radnom's name, including a missing key, selects FixQty.
            string mode = this.Own.KODoc.GetValue(this.Own.KODPassport, this.Common.Name, this.SplitMode.Name, this.FixQty.Name);

            if (mode.Equals(this.Radnom.Name))
            {
                this.Radnom.Checked = true;
            }
            else
            {
                this.FixQty.Checked = true;
            }

            // The default true changes the designer's unchecked state, so MaxQty_CheckedChanged
            // fires and enables MaxQtyVal.
            this.MaxQty.Checked = this.Own.KODoc.GetValue(this.Own.KODPassport, this.Common.Name, this.MaxQty.Name, true);
            this.MaxQtyVal.Value = (decimal)this.Own.KODoc.GetValue(this.Own.KODPassport, this.Common.Name, this.MaxQtyVal.Name, 499);

            this.MaxAmt.Checked = this.Own.KODoc.GetValue(this.Own.KODPassport, this.Common.Name, this.MaxAmt.Name, false);
            this.MaxAmtVal.Value = (decimal)this.Own.KODoc.GetValue(this.Own.KODPassport, this.Common.Name, this.MaxAmtVal.Name, 100);

            this.UBase.Checked = this.Own.KODoc.GetValue(this.Own.KODPassport, this.Common.Name, this.UBase.Name, true);

            // This is a three-way choice. Only exact matches of UBaseOB or DLimOB select those
            // options, and anything else falls back to UBaseWarning.
            string ubase = this.Own.KODoc.GetValue(this.Own.KODPassport, this.Common.Name, this.UBaseMode.Name, this.UBaseWarning.Name);

            if (ubase.Equals(this.UBaseOB.Name))
            {
                this.UBaseOB.Checked = true;
            }
            else if (ubase.Equals(this.DLimOB.Name))
            {
                this.DLimOB.Checked = true;
            }
            else
            {
                this.UBaseWarning.Checked = true;
            }

            this.DTradeWarning.Checked = this.Own.KODoc.GetValue(this.Own.KODPassport, this.Common.Name, this.DTradeWarning.Name, true);

            // Order types and tab order live in the "Order" section rather than the Common
            // section, and each has its own dirty bit on save.
            this.OrderTypeInitialize();
            this.OrderTabSeqInitialize();
        }

        /// <summary>
        /// Each record is "code;name". Empty records and those with fewer than two fields are
        /// skipped, and extra fields are ignored. The Seq column is not stored: it is the 1-based
        /// row position, so the third row added shows "3".
        /// </summary>
        private void OrderTypeInitialize()
        {
            this.gridOType.CellBorderStyle = DataGridViewCellBorderStyle.Single;

            string def = "0;現股|3;融資|4;融券|7;現先賣";
            string seq = this.Own.KODoc.GetValue(this.Own.KODPassport, "Order", this.OType.Name, def);
            string[] otype = seq.Split('|');

            foreach (string s in otype)
            {
                if (string.IsNullOrEmpty(s))
                {
                    continue;
                }

                string[] type = s.Split(';');
                if (type != null && type.Count() >= 2)
                {
                    // The index returned for the row requested at the current RowCount is used to
                    // address the new row's cells.
                    int pos = this.gridOType.NewSpecRow(this.gridOType.RowCount);

                    this.gridOType.Rows[pos].Cells[this.colOTCode.Name].Value = type[0];
                    this.gridOType.Rows[pos].Cells[this.colOTSeq.Name].Value = (pos + 1).ToString();
                    this.gridOType.Rows[pos].Cells[this.colOTName.Name].Value = type[1];
                }
            }

            this.gridOType.AutoFit();
        }

        /// <summary>
        /// Each record is "code;flag;name". For example, "acno;False;帳號" produces a row with hidden
        /// code acno, sequence number, name 帳號 and an unchecked box. Records with fewer than three
        /// fields are skipped.
        /// </summary>
        private void OrderTabSeqInitialize()
        {
            // The grid is initialized and zoomed before any rows are added.
            this.gridOTabSeq.onInitialize(this.Own);
            this.gridOTabSeq.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            this.gridOTabSeq.ZoomInitialize();

            string def = "symb;True;商品代碼|otyp;True;交易別|oqty;True;張數|oprc;True;價格|acno;False;帳號|oknd;False;盤別|cond;False;條件";
            string seq = this.Own.KODoc.GetValue(this.Own.KODPassport, "Order", this.OTabSeq.Name, def);
            string[] its = seq.Split('|');

            foreach (string s in its)
            {
                if (string.IsNullOrEmpty(s))
                {
                    continue;
                }

                string[] fld = s.Split(';');
                if (fld != null && fld.Count() >= 3)
                {
                    int pos = this.gridOTabSeq.NewSpecRow(this.gridOTabSeq.RowCount);

                    this.gridOTabSeq.Rows[pos].Cells[this.colOTSCode.Name].Value = fld[0];
                    this.gridOTabSeq.Rows[pos].Cells[this.colOTSSeq.Name].Value = (pos + 1).ToString();
                    this.gridOTabSeq.Rows[pos].Cells[this.colOTSName.Name].Value = fld[2];

                    TAxGridExCheckBoxCell c = this.gridOTabSeq.Rows[pos].Cells[this.colOTSCheck.Name] as TAxGridExCheckBoxCell;
                    if (c != null)
                    {
                        // The flag is compared case-insensitively with "true", so "True" written
                        // by bool.ToString on save loads back as checked. Any other text clears
                        // the box.
                        c.Check = fld[1].ToLower().Equals("true") ? CheckFlagEx.Check : CheckFlagEx.Clear;
                    }
                }
            }

            this.gridOTabSeq.AutoFit();
        }

        private void HotKeyPageInitialize()
        {
            this.FlagPriceInitialize();
            this.HotKeysInitialize();
        }

        /// <summary>
        /// Each record is "code;flagValue;name" in section "OrdFlagPrice". The flag value becomes
        /// the SelectedText of the combo cell, and SavePriceFlag reads it back from there.
        /// </summary>
        private void FlagPriceInitialize()
        {
            this.gridFPrc.onInitialize(this.Own);
            this.gridFPrc.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            this.gridFPrc.ZoomInitialize();

            string def = "Current;81;成交價|Base;87;平盤價|Bid1;69;買一價|Ask1;82;賣一價|High;84;今高價|Low;89;今低價|ULimited;43;漲停價|DLimited;45;跌停價";
            string seq = this.Own.KODoc.GetValue(this.Own.KODPassport, "OrdFlagPrice", this.FPrc.Name, def);
            string[] fp = seq.Split('|');

            foreach (string s in fp)
            {
                if (string.IsNullOrEmpty(s))
                {
                    continue;
                }

                string[] itm = s.Split(';');
                // Records whose code is "Market" are never shown. Because the save rebuilds the
                // string from the grid, such a record is left out whenever the flag prices are
                // written again.
                if (itm != null && itm.Count() >= 3 && !itm[0].Equals("Market"))
                {
                    int pos = this.gridFPrc.NewSpecRow(this.gridFPrc.RowCount);

                    this.gridFPrc.Rows[pos].Cells[this.colFPCode.Name].Value = itm[0];
                    this.gridFPrc.Rows[pos].Cells[this.colFPName.Name].Value = itm[2];

                    TAxGridExComboBoxCell c = this.gridFPrc.Rows[pos].Cells[this.colFPFlag.Name] as TAxGridExComboBoxCell;
                    if (c != null)
                    {
                        c.SelectedText = itm[1];
                    }
                }
            }

            this.gridFPrc.AutoFit();
        }

        /// <summary>
        /// This uses the same "code;key;name" record layout as the flag prices, in section
        /// "HotKey". Editing of the key column is checked for duplicates by
        /// gridHKeys_onValueManualChanging.
        /// </summary>
        private void HotKeysInitialize()
        {
            this.gridHKeys.onInitialize(this.Own);
            this.gridHKeys.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            this.gridHKeys.ZoomInitialize();

            string def = "Buy;112;買進|Sell;123;賣出|Del;115;刪單|MPrc;116;改價|MQty;119;改量|Copy;114;複製|Offset;120;反向|Clear;113;清除";
            string seq = this.Own.KODoc.GetValue(this.Own.KODPassport, "HotKey", this.HKeys.Name, def);
            string[] hk = seq.Split('|');

            foreach (string s in hk)
            {
                if (string.IsNullOrEmpty(s))
                {
                    continue;
                }

                string[] itm = s.Split(';');
                if (itm != null && itm.Count() >= 3)
                {
                    bool readOnly = false;
                    // These five codes are locked only in SoloMode. Every other code, and every
                    // row when SoloMode is false, stays editable.
                    if (itm[0].Equals("Del") || itm[0].Equals("MPrc") || itm[0].Equals("MQty") || itm[0].Equals("Copy") || itm[0].Equals("Offset"))
                    {
                        readOnly = this.SoloMode;
                    }

                    // Any stored suffix is cut off before the current mode decides whether to
                    // append it. This keeps the suffix from doubling: for example, a stored
                    // "刪單(不支援)" shows as "刪單" when SoloMode is false.
                    int pos = itm[2].IndexOf("(不支援)");
                    string name = itm[2];
                    if (pos >= 0)
                    {
                        name = name.Substring(0, pos);
                    }

                    int row = this.gridHKeys.NewSpecRow(this.gridHKeys.RowCount);

                    this.gridHKeys.Rows[row].Cells[this.colCode.Name].Value = itm[0];
                    this.gridHKeys.Rows[row].Cells[this.colName.Name].Value = string.Format("{0}{1}", name, readOnly ? "(不支援)" : "");

                    TAxGridExComboBoxCell b = this.gridHKeys.Rows[row].Cells[this.colHot.Name] as TAxGridExComboBoxCell;
                    if (b != null)
                    {
                        b.SelectedText = itm[1];
                    }

                    // The whole row is made read-only, so its key cannot be changed while locked.
                    this.gridHKeys.Rows[row].ReadOnly = readOnly;
                }
            }

            this.gridHKeys.AutoFit();
        }

        /// <summary>
        /// Each SetValue writes only when the control differs from the stored value, or from the
        /// default when the key is missing, and returns true on a write. Any write sets the Common
        /// bit. The two grid saves below set their own bits.
        /// </summary>
        private void SaveCommonPage(ref DirtyFlag dirty)
        {
            if (this.SetValue(this.Common.Name, this.Split, false))
            {
                dirty |= DirtyFlag.Common;
            }

            // Only the FixQty or Radnom name is ever stored, which matches the test in
            // CommonPageInitialize.
            string mode = this.Radnom.Checked ? this.Radnom.Name : this.FixQty.Name;

            if (this.SetValue(this.Common.Name, this.SplitMode.Name, mode, this.FixQty.Name))
            {
                dirty |= DirtyFlag.Common;
            }

            if (this.SetValue(this.Common.Name, this.SplitQty, 499))
            {
                dirty |= DirtyFlag.Common;
            }

            if (this.SetValue(this.Common.Name, this.SplitRandom, 1))
            {
                dirty |= DirtyFlag.Common;
            }

            if (this.SetValue(this.Common.Name, this.MaxQty, true))
            {
                dirty |= DirtyFlag.Common;
            }

            if (this.SetValue(this.Common.Name, this.MaxQtyVal, 499))
            {
                dirty |= DirtyFlag.Common;
            }

            if (this.SetValue(this.Common.Name, this.MaxAmt, false))
            {
                dirty |= DirtyFlag.Common;
            }

            if (this.SetValue(this.Common.Name, this.MaxAmtVal, 100))
            {
                dirty |= DirtyFlag.Common;
            }

            if (this.SetValue(this.Common.Name, this.UBase, true))
            {
                dirty |= DirtyFlag.Common;
            }

            // Checked radios are tested in order UBaseOB, then DLimOB, with UBaseWarning taken
            // when neither is checked.
            string ubase = this.UBaseOB.Checked ? this.UBaseOB.Name : this.DLimOB.Checked ? this.DLimOB.Name : this.UBaseWarning.Name;
            if (this.SetValue(this.Common.Name, this.UBaseMode.Name, ubase, this.UBaseWarning.Name))
            {
                dirty |= DirtyFlag.Common;
            }

            if (this.SetValue(this.Common.Name, this.DTradeWarning, true))
            {
                dirty |= DirtyFlag.Common;
            }

            this.SaveOrderType(ref dirty);
            this.SaveOrderTabSeq(ref dirty);
        }

        /// <summary>
        /// Rows are serialized in their current grid order, so the Move buttons decide the stored
        /// order. For example, rows (0, 現股) and (3, 融資) give "0;現股|3;融資". The default passed here
        /// equals the load default, so an untouched default order is not written.
        /// </summary>
        private void SaveOrderType(ref DirtyFlag dirty)
        {
            string val = string.Empty;
            foreach (DataGridViewRow r in this.gridOType.Rows)
            {
                val += string.Format("{0};{1}|", r.Cells[this.colOTCode.Name].Value.ToString(), r.Cells[this.colOTName.Name].Value.ToString());
            }

            // Removes the separator left after the last record. With no rows, the value is an
            // empty string.
            val = val.TrimEnd('|');

            if (this.SetValue("Order", this.OType.Name, val, "0;現股|3;融資|4;融券|7;現先賣"))
            {
                dirty |= DirtyFlag.OType;
            }
        }

        /// <summary>
        /// The check state is stored as bool.ToString(), "True" or "False", which matches the
        /// casing of the default and the lower-case compare on load. A cell that is not a check-box
        /// cell counts as unchecked.
        /// </summary>
        private void SaveOrderTabSeq(ref DirtyFlag dirty)
        {
            string val = string.Empty;
            foreach (DataGridViewRow r in this.gridOTabSeq.Rows)
            {
                bool check = false;
                TAxGridExCheckBoxCell c = r.Cells[this.colOTSCheck.Name] as TAxGridExCheckBoxCell;
                if (c != null)
                {
                    check = c.Check == CheckFlagEx.Check;
                }

                val += string.Format("{0};{1};{2}|", r.Cells[this.colOTSCode.Name].Value.ToString(), check.ToString(), r.Cells[this.colOTSName.Name].Value.ToString());
            }

            val = val.TrimEnd('|');

            if (this.SetValue("Order", this.OTabSeq.Name, val, "symb;True;商品代碼|otyp;True;交易別|oqty;True;張數|oprc;True;價格|acno;False;帳號|oknd;False;盤別|cond;False;條件"))
            {
                dirty |= DirtyFlag.OTabSeq;
            }
        }

        private void SaveHotKeyPage(ref DirtyFlag dirty)
        {
            this.SavePriceFlag(ref dirty);
            this.SaveHotKeys(ref dirty);
        }

        /// <summary>
        /// Rows whose flag cell is not a TAxGridExComboBoxCell are left out of the string. The
        /// default passed must stay identical to the one in FlagPriceInitialize for the comparison
        /// to skip unchanged data.
        /// </summary>
        private void SavePriceFlag(ref DirtyFlag dirty)
        {
            string val = string.Empty;
            foreach (DataGridViewRow r in this.gridFPrc.Rows)
            {
                TAxGridExComboBoxCell c = r.Cells[this.colFPFlag.Name] as TAxGridExComboBoxCell;
                if (c != null)
                {
                    val += string.Format("{0};{1};{2}|", r.Cells[this.colFPCode.Name].Value.ToString(), c.SelectedText, r.Cells[this.colFPName.Name].Value.ToString());
                }
            }

            val = val.TrimEnd('|');

            string def = "Current;81;成交價|Base;87;平盤價|Bid1;69;買一價|Ask1;82;賣一價|High;84;今高價|Low;89;今低價|ULimited;43;漲停價|DLimited;45;跌停價";
            if (this.SetValue("OrdFlagPrice", this.FPrc.Name, val, def))
            {
                dirty |= DirtyFlag.PriceFlag;
            }
        }

        /// <summary>
        /// The "(不支援)" suffix is cut from the name before storing, so the SoloMode marker is never
        /// saved. For example, a row showing "刪單(不支援)" is stored as "Del;&lt;key&gt;;刪單".
        /// </summary>
        private void SaveHotKeys(ref DirtyFlag dirty)
        {
            string val = string.Empty;
            foreach (DataGridViewRow r in this.gridHKeys.Rows)
            {
                TAxGridExComboBoxCell c = r.Cells[this.colHot.Name] as TAxGridExComboBoxCell;
                if (c != null)
                {
                    string value = r.Cells[this.colName.Name].Value.ToString();
                    int pos = value.IndexOf("(不支援)");

                    val += string.Format("{0};{1};{2}|", r.Cells[this.colCode.Name].Value.ToString(), c.SelectedText, pos >= 0 ? value.Substring(0, pos) : value);
                }
            }

            val = val.TrimEnd('|');

            string def = "Buy;112;買進|Sell;123;賣出|Del;115;刪單|MPrc;116;改價|MQty;119;改量|Copy;114;複製|Offset;120;反向|Clear;113;清除";
            if (this.SetValue("HotKey", this.HKeys.Name, val, def))
            {
                dirty |= DirtyFlag.HotKey;
            }
        }

        /// <summary>
        /// Compares Checked with the stored bool and writes Checked.ToString() ("True"/"False")
        /// only on a difference. The return value tells the caller whether a write happened.
        /// </summary>
        private bool SetValue(string section, CheckBox check, bool def_value)
        {
            if (!check.Checked.Equals(this.Own.KODoc.GetValue(this.Own.KODPassport, section, check.Name, def_value)))
            {
                this.Own.KODoc.SetValue(this.Own.KODPassport, section, check.Name, check.Checked.ToString(), false);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Writes value under section/name only when it differs from the stored string, or from
        /// def_value if the key is absent. The comparison is exact and case-sensitive.
        /// </summary>
        private bool SetValue(string section, string name, string value, string def_value)
        {
            if (!value.Equals(this.Own.KODoc.GetValue(this.Own.KODPassport, section, name, def_value)))
            {
                this.Own.KODoc.SetValue(this.Own.KODPassport, section, name, value, false);
                return true;
            }

            return false;
        }

        /// <summary>
        /// The stored int is cast to decimal for the comparison. The new value is written as the
        /// decimal's string form.
        /// </summary>
        private bool SetValue(string section, NumericUpDown ud, int def_value)
        {
            if (!ud.Value.Equals((decimal)this.Own.KODoc.GetValue(this.Own.KODPassport, section, ud.Name, def_value)))
            {
                this.Own.KODoc.SetValue(this.Own.KODPassport, section, ud.Name, ud.Value.ToString(), false);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Convert.ToDecimal parses with the current culture. Any failure, such as "abc" or an
        /// overflowing number, returns defval, which is 0 unless given.
        /// </summary>
        private decimal StringToDecimal(string value, decimal defval = 0)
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

        /// <summary>
        /// Scans every other row of the grid that owns the cell. If any row's combo cell in colName
        /// already shows newValue, a warning is shown and false is returned to refuse the edit. The
        /// cell's own row is skipped, so re-picking its current key passes. The check stays within
        /// a single grid.
        /// </summary>
        private bool KeyValidate(TAxGridExCommonCell cell, string colName, string newValue)
        {
            foreach (DataGridViewRow row in cell.DataGridView.Rows)
            {
                if (row.Index != cell.RowIndex)
                {
                    TAxGridExComboBoxCell k = row.Cells[colName] as TAxGridExComboBoxCell;
                    if (k != null && k.SelectedText.Equals(newValue))
                    {
                        MessageBox.Show("此鍵已被使用，請重新設定！", "設定", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Swaps two cell values. Values are read with 'as string', so a non-string value would
        /// arrive as null. Nothing happens if either cell is null.
        /// </summary>
        private void MoveStringCellValue(DataGridViewCell from, DataGridViewCell to)
        {
            if (from != null && to != null)
            {
                string temp = to.Value as string;
                to.Value = from.Value as string;
                from.Value = temp;
            }
        }

        /// <summary>
        /// Swaps the Check flags of two check-box cells, and does nothing if either cast gave null.
        /// </summary>
        private void MoveCheckCellValue(TAxGridExCheckBoxCell from, TAxGridExCheckBoxCell to)
        {
            if (from != null && to != null)
            {
                CheckFlagEx temp = to.Check;
                to.Check = from.Check;
                from.Check = temp;
            }
        }

        /// <summary>
        /// With no caller, the form keeps its designer state: no images and empty grids. The up and
        /// down images are each shared by the order-type and tab-order buttons.
        /// </summary>
        private void OrderSetup_Load(object sender, EventArgs e)
        {
            if (this.Own == null)
            {
                return;
            }

            this.btnOTMoveUp.Image = this.btnOTSMoveUp.Image = TAxUtility.StreamTSImage(this.Own.GetHome, "move_up.png");
            this.btnOTMoveDown.Image = this.btnOTSMoveDown.Image = TAxUtility.StreamTSImage(this.Own.GetHome, "move_down.png");

            this.CommonPageInitialize();
            this.HotKeyPageInitialize();
        }

        /// <summary>
        /// btnOK carries DialogResult.OK, so this handler does the persistence. The Common page is
        /// saved first, then the hot-key page, all into the same dirty mask.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            DirtyFlag dirty = DirtyFlag.None;

            // Common Page
            this.SaveCommonPage(ref dirty);

            // Hot Key Page
            this.SaveHotKeyPage(ref dirty);

            // This tests whether any bit is set. KODoc is saved once, and only when at least one
            // value was written.
            if (dirty.HasFlag(DirtyFlag.Common) ||
                dirty.HasFlag(DirtyFlag.OType) ||
                dirty.HasFlag(DirtyFlag.OTabSeq) ||
                dirty.HasFlag(DirtyFlag.PriceFlag) ||
                dirty.HasFlag(DirtyFlag.HotKey))
            {
                this.Own.KODoc.SaveDoc();
            }

            // Notifications come after SaveDoc. The Common bit only triggers the save, while each
            // grid group gets its own call.
            if (dirty.HasFlag(DirtyFlag.OType))
            {
                this.Own.ChangeOrderTypeSeq(true);
            }

            if (dirty.HasFlag(DirtyFlag.OTabSeq))
            {
                this.Own.ChangeTabSequentialMember(true);
            }

            if (dirty.HasFlag(DirtyFlag.PriceFlag))
            {
                this.Own.ChangeQuotationFlag();
            }

            if (dirty.HasFlag(DirtyFlag.HotKey))
            {
                this.Own.ChangeHotKeys();
            }
        }

        /// <summary>
        /// Repairs a numeric box's text as it is typed. Empty text resets to the Tag value (for
        /// example "499" for SplitQty), or to Minimum if Tag is empty. Text above Maximum or below
        /// Minimum is clamped. If Value already equals the target, assigning it would change
        /// nothing, so Text is set directly instead. Unparsable text reads as 0, which is below
        /// every Minimum of 1, so it becomes 1. Setting Text re-enters this handler, and the
        /// in-range branch then returns.
        /// </summary>
        private void NumericUpDown_TextChanged(object sender, EventArgs e)
        {
            NumericUpDown nd = sender as NumericUpDown;
            if (nd != null)
            {
                if (string.IsNullOrEmpty(nd.Text))
                {
                    decimal n = string.IsNullOrEmpty(nd.Tag as string) ? nd.Minimum : this.StringToDecimal(nd.Tag as string);

                    if (nd.Value == n)
                    {
                        nd.Text = n.ToString();
                    }
                    else
                    {
                        nd.Value = n;
                    }
                }
                else
                {
                    decimal nv = this.StringToDecimal(nd.Text);
                    // Example: MaxQtyVal allows 1..999, so typing 1500 gives nv = 1500 > 999 and
                    // the box becomes 999.
                    if (nv > nd.Maximum)
                    {
                        if (nd.Value == nd.Maximum)
                        {
                            nd.Text = nd.Maximum.ToString();
                        }
                        else
                        {
                            nd.Value = nd.Maximum;
                        }
                    }
                    else if (nv < nd.Minimum)
                    {
                        if (nd.Value == nd.Minimum)
                        {
                            nd.Text = nd.Minimum.ToString();
                        }
                        else
                        {
                            nd.Value = nd.Minimum;
                        }
                    }
                    else
                    {
                        // In-range text is left as typed, with no selection change.
                        return;
                    }
                }
                
                // Selecting the corrected text lets the next keystroke replace it.
                nd.Select(0, nd.Text.Length);
            }
        }

        /// <summary>
        /// Each of these four handlers enables the dependent control or panel only while its check
        /// box is checked.
        /// </summary>
        private void Split_CheckedChanged(object sender, EventArgs e)
        {
            this.SplitMode.Enabled = this.Split.Checked;
        }

        private void UBase_CheckedChanged(object sender, EventArgs e)
        {
            this.UBaseMode.Enabled = this.UBase.Checked;
        }

        private void MaxQty_CheckedChanged(object sender, EventArgs e)
        {
            this.MaxQtyVal.Enabled = this.MaxQty.Checked;
        }

        private void MaxAmt_CheckedChanged(object sender, EventArgs e)
        {
            this.MaxAmtVal.Enabled = this.MaxAmt.Checked;
        }

        /// <summary>
        /// Edits outside the key column are always allowed. For the key column, the new key must
        /// not already be used by another row. A non-string newValue becomes null, which matches no
        /// SelectedText and is accepted.
        /// </summary>
        private bool gridHKeys_onValueManualChanging(TAxGridExCommonCell sender, object newValue)
        {
            return sender.ColumnIndex != this.colHot.Index || this.KeyValidate(sender, this.colHot.Name, newValue as string);
        }

        /// <summary>
        /// Applies the same duplicate check to the flag-key column of the flag-price grid.
        /// </summary>
        private bool gridFPrc_onValueManualChanging(TAxGridExCommonCell sender, object newValue)
        {
            return sender.ColumnIndex != this.colFPFlag.Index || this.KeyValidate(sender, this.colFPFlag.Name, newValue as string);
        }

        /// <summary>
        /// Swaps code and name with the row above but leaves the Seq column untouched, so sequence
        /// numbers stay tied to positions. Moving the current cell to the upper row makes repeated
        /// clicks keep moving the same item. Nothing happens with no current row or on the first
        /// row.
        /// </summary>
        private void btnOTMoveUp_Click(object sender, EventArgs e)
        {
            if (this.gridOType.CurrentRow == null || this.gridOType.CurrentRow.Index <= 0)
            {
                return;
            }

            DataGridViewRow rthis = this.gridOType.CurrentRow;
            DataGridViewRow rup = this.gridOType.Rows[rthis.Index - 1];

            this.MoveStringCellValue(rthis.Cells[this.colOTCode.Name], rup.Cells[this.colOTCode.Name]);
            this.MoveStringCellValue(rthis.Cells[this.colOTName.Name], rup.Cells[this.colOTName.Name]);

            this.gridOType.CurrentCell = rup.Cells[this.colOTSeq.Name];
        }

        /// <summary>
        /// Nothing happens on the last row (Index &gt;= RowCount - 1). Otherwise the item swaps
        /// with the row below, and the selection follows it.
        /// </summary>
        private void btnOTMoveDown_Click(object sender, EventArgs e)
        {
            if (this.gridOType.CurrentRow == null || this.gridOType.CurrentRow.Index < 0 || this.gridOType.CurrentRow.Index >= this.gridOType.RowCount - 1)
            {
                return;
            }

            DataGridViewRow rthis = this.gridOType.CurrentRow;
            DataGridViewRow rdwn = this.gridOType.Rows[rthis.Index + 1];

            this.MoveStringCellValue(rthis.Cells[this.colOTCode.Name], rdwn.Cells[this.colOTCode.Name]);
            this.MoveStringCellValue(rthis.Cells[this.colOTName.Name], rdwn.Cells[this.colOTName.Name]);

            this.gridOType.CurrentCell = rdwn.Cells[this.colOTSeq.Name];
        }

        /// <summary>
        /// Same as the order-type move, but the check state travels with the code and name.
        /// </summary>
        private void btnOTSMoveUp_Click(object sender, EventArgs e)
        {
            if (this.gridOTabSeq.CurrentRow == null || this.gridOTabSeq.CurrentRow.Index <= 0)
            {
                return;
            }

            DataGridViewRow rthis = this.gridOTabSeq.CurrentRow;
            DataGridViewRow rup = this.gridOTabSeq.Rows[rthis.Index - 1];

            this.MoveStringCellValue(rthis.Cells[this.colOTSCode.Name], rup.Cells[this.colOTSCode.Name]);
            this.MoveStringCellValue(rthis.Cells[this.colOTSName.Name], rup.Cells[this.colOTSName.Name]);
            this.MoveCheckCellValue(rthis.Cells[this.colOTSCheck.Name] as TAxGridExCheckBoxCell, rup.Cells[this.colOTSCheck.Name] as TAxGridExCheckBoxCell);

            this.gridOTabSeq.CurrentCell = rup.Cells[this.colOTSSeq.Name];
        }

        /// <summary>
        /// Swaps code, name and check state with the row below, and the selection follows the moved
        /// item.
        /// </summary>
        private void btnOTSMoveDown_Click(object sender, EventArgs e)
        {
            if (this.gridOTabSeq.CurrentRow == null || this.gridOTabSeq.CurrentRow.Index < 0 || this.gridOTabSeq.CurrentRow.Index >= this.gridOTabSeq.RowCount - 1)
            {
                return;
            }

            DataGridViewRow rthis = this.gridOTabSeq.CurrentRow;
            DataGridViewRow rdwn = this.gridOTabSeq.Rows[rthis.Index + 1];

            this.MoveStringCellValue(rthis.Cells[this.colOTSCode.Name], rdwn.Cells[this.colOTSCode.Name]);
            this.MoveStringCellValue(rthis.Cells[this.colOTSName.Name], rdwn.Cells[this.colOTSName.Name]);
            this.MoveCheckCellValue(rthis.Cells[this.colOTSCheck.Name] as TAxGridExCheckBoxCell, rdwn.Cells[this.colOTSCheck.Name] as TAxGridExCheckBoxCell);

            this.gridOTabSeq.CurrentCell = rdwn.Cells[this.colOTSSeq.Name];
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            this.Recovery();
        }

        /// <summary>
        /// Puts the default values back into the controls only. Nothing is stored until OK, where
        /// the normal comparison decides what gets written. Grid rows are addressed by index, so
        /// the grids must already hold at least 4, 7, 8 and 8 rows. The hot-key and flag-price
        /// names and codes are not reset, only their selected keys.
        /// </summary>
        private void Recovery()
        {
            this.Split.Checked = false;
            // SplitMode is disabled directly, because Split.Checked raises no event when it is
            // already false.
            this.SplitMode.Enabled = false;
            this.SplitQty.Value = 499;
            this.SplitRandom.Value = 1;
            this.FixQty.Checked = true;

            this.MaxQty.Checked = true;
            this.MaxQtyVal.Value = 499;

            this.MaxAmt.Checked = false;
            // MaxAmtVal is disabled directly for the same reason. MaxQty and UBase are set to
            // true, so their handlers enable their dependents when the value changes.
            this.MaxAmtVal.Enabled = false;
            this.MaxAmtVal.Value = 100;

            this.UBase.Checked = true;
            this.UBaseWarning.Checked = true;

            this.DTradeWarning.Checked = true;

            // 交易別
            this.gridOType.Rows[0].Cells[this.colOTCode.Name].Value = "0";
            this.gridOType.Rows[0].Cells[this.colOTName.Name].Value = "現股";
            this.gridOType.Rows[1].Cells[this.colOTCode.Name].Value = "3";
            this.gridOType.Rows[1].Cells[this.colOTName.Name].Value = "融資";
            this.gridOType.Rows[2].Cells[this.colOTCode.Name].Value = "4";
            this.gridOType.Rows[2].Cells[this.colOTName.Name].Value = "融券";
            this.gridOType.Rows[3].Cells[this.colOTCode.Name].Value = "7";
            this.gridOType.Rows[3].Cells[this.colOTName.Name].Value = "現先賣";

            // 欄位鍵盤順序
            this.gridOTabSeq.Rows[0].Cells[this.colOTSCode.Name].Value = "symb";
            this.gridOTabSeq.Rows[0].Cells[this.colOTSName.Name].Value = "商品代碼";
            this.gridOTabSeq.Rows[1].Cells[this.colOTSCode.Name].Value = "otyp";
            this.gridOTabSeq.Rows[1].Cells[this.colOTSName.Name].Value = "交易別";
            this.gridOTabSeq.Rows[2].Cells[this.colOTSCode.Name].Value = "oqty";
            this.gridOTabSeq.Rows[2].Cells[this.colOTSName.Name].Value = "張數";
            this.gridOTabSeq.Rows[3].Cells[this.colOTSCode.Name].Value = "oprc";
            this.gridOTabSeq.Rows[3].Cells[this.colOTSName.Name].Value = "價格";
            this.gridOTabSeq.Rows[4].Cells[this.colOTSCode.Name].Value = "acno";
            this.gridOTabSeq.Rows[4].Cells[this.colOTSName.Name].Value = "帳號";
            this.gridOTabSeq.Rows[5].Cells[this.colOTSCode.Name].Value = "oknd";
            this.gridOTabSeq.Rows[5].Cells[this.colOTSName.Name].Value = "盤別";
            this.gridOTabSeq.Rows[6].Cells[this.colOTSCode.Name].Value = "cond";
            this.gridOTabSeq.Rows[6].Cells[this.colOTSName.Name].Value = "條件";

            (this.gridOTabSeq.Rows[0].Cells[this.colOTSCheck.Name] as TAxGridExCheckBoxCell).Check = CheckFlagEx.Check;
            (this.gridOTabSeq.Rows[1].Cells[this.colOTSCheck.Name] as TAxGridExCheckBoxCell).Check = CheckFlagEx.Check;
            (this.gridOTabSeq.Rows[2].Cells[this.colOTSCheck.Name] as TAxGridExCheckBoxCell).Check = CheckFlagEx.Check;
            (this.gridOTabSeq.Rows[3].Cells[this.colOTSCheck.Name] as TAxGridExCheckBoxCell).Check = CheckFlagEx.Check;
            (this.gridOTabSeq.Rows[4].Cells[this.colOTSCheck.Name] as TAxGridExCheckBoxCell).Check = CheckFlagEx.Clear;
            (this.gridOTabSeq.Rows[5].Cells[this.colOTSCheck.Name] as TAxGridExCheckBoxCell).Check = CheckFlagEx.Clear;
            (this.gridOTabSeq.Rows[6].Cells[this.colOTSCheck.Name] as TAxGridExCheckBoxCell).Check = CheckFlagEx.Clear;

            // 旗標價格
            (this.gridFPrc.Rows[0].Cells[this.colFPFlag.Name] as TAxGridExComboBoxCell).SelectedText = "81";
            (this.gridFPrc.Rows[1].Cells[this.colFPFlag.Name] as TAxGridExComboBoxCell).SelectedText = "87";
            (this.gridFPrc.Rows[2].Cells[this.colFPFlag.Name] as TAxGridExComboBoxCell).SelectedText = "69";
            (this.gridFPrc.Rows[3].Cells[this.colFPFlag.Name] as TAxGridExComboBoxCell).SelectedText = "82";
            (this.gridFPrc.Rows[4].Cells[this.colFPFlag.Name] as TAxGridExComboBoxCell).SelectedText = "84";
            (this.gridFPrc.Rows[5].Cells[this.colFPFlag.Name] as TAxGridExComboBoxCell).SelectedText = "89";
            (this.gridFPrc.Rows[6].Cells[this.colFPFlag.Name] as TAxGridExComboBoxCell).SelectedText = "43";
            (this.gridFPrc.Rows[7].Cells[this.colFPFlag.Name] as TAxGridExComboBoxCell).SelectedText = "45";

            // 下單熱鍵
            (this.gridHKeys.Rows[0].Cells[this.colHot.Name] as TAxGridExComboBoxCell).SelectedText = "112";
            (this.gridHKeys.Rows[1].Cells[this.colHot.Name] as TAxGridExComboBoxCell).SelectedText = "123";
            (this.gridHKeys.Rows[2].Cells[this.colHot.Name] as TAxGridExComboBoxCell).SelectedText = "115";
            (this.gridHKeys.Rows[3].Cells[this.colHot.Name] as TAxGridExComboBoxCell).SelectedText = "116";
            (this.gridHKeys.Rows[4].Cells[this.colHot.Name] as TAxGridExComboBoxCell).SelectedText = "119";
            (this.gridHKeys.Rows[5].Cells[this.colHot.Name] as TAxGridExComboBoxCell).SelectedText = "114";
            (this.gridHKeys.Rows[6].Cells[this.colHot.Name] as TAxGridExComboBoxCell).SelectedText = "120";
            (this.gridHKeys.Rows[7].Cells[this.colHot.Name] as TAxGridExComboBoxCell).SelectedText = "113";
        }

        /// <summary>
        /// Disposes the container components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control. The numeric ranges it sets are SplitRandom 1..110, SplitQty
        /// 1..499, MaxQtyVal 1..999 and MaxAmtVal 1..99999, and their Tag strings are the fallbacks
        /// used by NumericUpDown_TextChanged. The colHot and colFPFlag item lists are the choices
        /// for the key columns. The code columns are hidden, and gridOType is read-only. btnOK and
        /// btnCancel carry OK and Cancel results and serve as AcceptButton and CancelButton. The
        /// Load handler and the grid change validators are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.TAxComboItem tAxComboItem1 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem2 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem3 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem4 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem5 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem6 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem7 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem8 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem9 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem10 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem11 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem12 = new TorneNex.TAxComboItem();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            TorneNex.TAxComboItem tAxComboItem13 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem14 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem15 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem16 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem17 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem18 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem19 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem20 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem21 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem22 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem23 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem24 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem25 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem26 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem27 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem28 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem29 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem30 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem31 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem32 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem33 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem34 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem35 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem36 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem37 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem38 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem39 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem40 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem41 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem42 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem43 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem44 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem45 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem46 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem47 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem48 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem49 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem50 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem51 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem52 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem53 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem54 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem55 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem56 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem57 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem58 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem59 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem60 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem61 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem62 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem63 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem64 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem65 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem66 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem67 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem68 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem69 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem70 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem71 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem72 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem73 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem74 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem75 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem76 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem77 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem78 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem79 = new TorneNex.TAxComboItem();
            TorneNex.TAxComboItem tAxComboItem80 = new TorneNex.TAxComboItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderSetup));
            this.SplitMode = new System.Windows.Forms.Panel();
            this.SplitRandom = new System.Windows.Forms.NumericUpDown();
            this.Radnom = new System.Windows.Forms.RadioButton();
            this.SplitQty = new System.Windows.Forms.NumericUpDown();
            this.FixQty = new System.Windows.Forms.RadioButton();
            this.Split = new System.Windows.Forms.CheckBox();
            this.MaxQtyVal = new System.Windows.Forms.NumericUpDown();
            this.MaxAmtVal = new System.Windows.Forms.NumericUpDown();
            this.MaxAmt = new System.Windows.Forms.CheckBox();
            this.MaxQty = new System.Windows.Forms.CheckBox();
            this.UBaseMode = new System.Windows.Forms.Panel();
            this.UBaseOB = new System.Windows.Forms.RadioButton();
            this.DLimOB = new System.Windows.Forms.RadioButton();
            this.UBaseWarning = new System.Windows.Forms.RadioButton();
            this.DTradeWarning = new System.Windows.Forms.CheckBox();
            this.UBase = new System.Windows.Forms.CheckBox();
            this.OType = new System.Windows.Forms.GroupBox();
            this.gridOType = new RalvoTia.TAxGrid();
            this.colOTCode = new RalvoTia.TAxGridTextBoxColumn();
            this.colOTSeq = new RalvoTia.TAxGridTextBoxColumn();
            this.colOTName = new RalvoTia.TAxGridTextBoxColumn();
            this.btnOTMoveDown = new RalvoTia.TAxButton();
            this.btnOTMoveUp = new RalvoTia.TAxButton();
            this.HKeys = new System.Windows.Forms.GroupBox();
            this.gridHKeys = new RalvoTia.TAxGrid();
            this.colCode = new RalvoTia.TAxGridTextBoxColumn();
            this.colName = new RalvoTia.TAxGridTextBoxColumn();
            this.colHot = new RalvoTia.TAxGridExComboBoxColumn();
            this.btnOK = new RalvoTia.TAxButton();
            this.btnCancel = new RalvoTia.TAxButton();
            this.btnReset = new RalvoTia.TAxButton();
            this.FPrc = new System.Windows.Forms.GroupBox();
            this.gridFPrc = new RalvoTia.TAxGrid();
            this.OTabSeq = new System.Windows.Forms.GroupBox();
            this.gridOTabSeq = new RalvoTia.TAxGrid();
            this.colOTSCode = new RalvoTia.TAxGridTextBoxColumn();
            this.colOTSCheck = new RalvoTia.TAxGridExCheckBoxColumn();
            this.colOTSSeq = new RalvoTia.TAxGridTextBoxColumn();
            this.colOTSName = new RalvoTia.TAxGridTextBoxColumn();
            this.btnOTSMoveDown = new RalvoTia.TAxButton();
            this.btnOTSMoveUp = new RalvoTia.TAxButton();
            this.tAxGridExComboBoxColumn1 = new RalvoTia.TAxGridExComboBoxColumn();
            this.tAxGridExComboBoxColumn2 = new RalvoTia.TAxGridExComboBoxColumn();
            this.tabSetup = new System.Windows.Forms.TabControl();
            this.Common = new System.Windows.Forms.TabPage();
            this.HotKey = new System.Windows.Forms.TabPage();
            this.colFPCode = new RalvoTia.TAxGridTextBoxColumn();
            this.colFPName = new RalvoTia.TAxGridTextBoxColumn();
            this.colFPFlag = new RalvoTia.TAxGridExComboBoxColumn();
            this.SplitMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitRandom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxQtyVal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxAmtVal)).BeginInit();
            this.UBaseMode.SuspendLayout();
            this.OType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOType)).BeginInit();
            this.HKeys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHKeys)).BeginInit();
            this.FPrc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFPrc)).BeginInit();
            this.OTabSeq.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOTabSeq)).BeginInit();
            this.tabSetup.SuspendLayout();
            this.Common.SuspendLayout();
            this.HotKey.SuspendLayout();
            this.SuspendLayout();
            // 
            // SplitMode
            // 
            this.SplitMode.Controls.Add(this.SplitRandom);
            this.SplitMode.Controls.Add(this.Radnom);
            this.SplitMode.Controls.Add(this.SplitQty);
            this.SplitMode.Controls.Add(this.FixQty);
            this.SplitMode.Enabled = false;
            this.SplitMode.Location = new System.Drawing.Point(32, 33);
            this.SplitMode.Margin = new System.Windows.Forms.Padding(0);
            this.SplitMode.Name = "SplitMode";
            this.SplitMode.Size = new System.Drawing.Size(363, 23);
            this.SplitMode.TabIndex = 11;
            // 
            // SplitRandom
            // 
            this.SplitRandom.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SplitRandom.Location = new System.Drawing.Point(248, 0);
            this.SplitRandom.Maximum = new decimal(new int[] {
            110,
            0,
            0,
            0});
            this.SplitRandom.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SplitRandom.Name = "SplitRandom";
            this.SplitRandom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SplitRandom.Size = new System.Drawing.Size(50, 23);
            this.SplitRandom.TabIndex = 13;
            this.SplitRandom.Tag = "1";
            this.SplitRandom.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // Radnom
            // 
            this.Radnom.AutoSize = true;
            this.Radnom.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Radnom.ForeColor = System.Drawing.Color.Black;
            this.Radnom.Location = new System.Drawing.Point(180, 0);
            this.Radnom.Margin = new System.Windows.Forms.Padding(0);
            this.Radnom.Name = "Radnom";
            this.Radnom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Radnom.Size = new System.Drawing.Size(147, 23);
            this.Radnom.TabIndex = 12;
            this.Radnom.TabStop = true;
            this.Radnom.Text = "亂數拆               筆";
            this.Radnom.UseVisualStyleBackColor = true;
            // 
            // SplitQty
            // 
            this.SplitQty.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SplitQty.Location = new System.Drawing.Point(36, 0);
            this.SplitQty.Maximum = new decimal(new int[] {
            499,
            0,
            0,
            0});
            this.SplitQty.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SplitQty.Name = "SplitQty";
            this.SplitQty.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SplitQty.Size = new System.Drawing.Size(50, 23);
            this.SplitQty.TabIndex = 11;
            this.SplitQty.Tag = "499";
            this.SplitQty.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // FixQty
            // 
            this.FixQty.AutoSize = true;
            this.FixQty.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FixQty.ForeColor = System.Drawing.Color.Black;
            this.FixQty.Location = new System.Drawing.Point(0, 0);
            this.FixQty.Margin = new System.Windows.Forms.Padding(0);
            this.FixQty.Name = "FixQty";
            this.FixQty.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.FixQty.Size = new System.Drawing.Size(143, 23);
            this.FixQty.TabIndex = 10;
            this.FixQty.TabStop = true;
            this.FixQty.Text = "每              張一筆";
            this.FixQty.UseVisualStyleBackColor = true;
            // 
            // Split
            // 
            this.Split.AutoSize = true;
            this.Split.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Split.ForeColor = System.Drawing.Color.Black;
            this.Split.Location = new System.Drawing.Point(12, 10);
            this.Split.Margin = new System.Windows.Forms.Padding(0);
            this.Split.Name = "Split";
            this.Split.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Split.Size = new System.Drawing.Size(234, 23);
            this.Split.TabIndex = 5;
            this.Split.Text = "拆單 (只適用張數，上限110筆)";
            this.Split.UseVisualStyleBackColor = true;
            this.Split.CheckedChanged += new System.EventHandler(this.Split_CheckedChanged);
            // 
            // MaxQtyVal
            // 
            this.MaxQtyVal.Enabled = false;
            this.MaxQtyVal.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaxQtyVal.Location = new System.Drawing.Point(155, 59);
            this.MaxQtyVal.Margin = new System.Windows.Forms.Padding(0);
            this.MaxQtyVal.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.MaxQtyVal.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.MaxQtyVal.Name = "MaxQtyVal";
            this.MaxQtyVal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MaxQtyVal.Size = new System.Drawing.Size(70, 23);
            this.MaxQtyVal.TabIndex = 7;
            this.MaxQtyVal.Tag = "499";
            this.MaxQtyVal.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // MaxAmtVal
            // 
            this.MaxAmtVal.Enabled = false;
            this.MaxAmtVal.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaxAmtVal.Location = new System.Drawing.Point(155, 85);
            this.MaxAmtVal.Margin = new System.Windows.Forms.Padding(0);
            this.MaxAmtVal.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.MaxAmtVal.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.MaxAmtVal.Name = "MaxAmtVal";
            this.MaxAmtVal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MaxAmtVal.Size = new System.Drawing.Size(70, 23);
            this.MaxAmtVal.TabIndex = 9;
            this.MaxAmtVal.Tag = "100";
            this.MaxAmtVal.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // MaxAmt
            // 
            this.MaxAmt.AutoSize = true;
            this.MaxAmt.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.MaxAmt.ForeColor = System.Drawing.Color.Black;
            this.MaxAmt.Location = new System.Drawing.Point(12, 85);
            this.MaxAmt.Margin = new System.Windows.Forms.Padding(0);
            this.MaxAmt.Name = "MaxAmt";
            this.MaxAmt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MaxAmt.Size = new System.Drawing.Size(347, 23);
            this.MaxAmt.TabIndex = 8;
            this.MaxAmt.Tag = "";
            this.MaxAmt.Text = "限制下單最大金額                    萬 (盤後定盤除外)";
            this.MaxAmt.UseVisualStyleBackColor = true;
            this.MaxAmt.CheckedChanged += new System.EventHandler(this.MaxAmt_CheckedChanged);
            // 
            // MaxQty
            // 
            this.MaxQty.AutoSize = true;
            this.MaxQty.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.MaxQty.ForeColor = System.Drawing.Color.Black;
            this.MaxQty.Location = new System.Drawing.Point(12, 59);
            this.MaxQty.Margin = new System.Windows.Forms.Padding(0);
            this.MaxQty.Name = "MaxQty";
            this.MaxQty.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MaxQty.Size = new System.Drawing.Size(264, 23);
            this.MaxQty.TabIndex = 6;
            this.MaxQty.Text = "限制下單最大單位                    張/股";
            this.MaxQty.UseVisualStyleBackColor = true;
            this.MaxQty.CheckedChanged += new System.EventHandler(this.MaxQty_CheckedChanged);
            // 
            // UBaseMode
            // 
            this.UBaseMode.Controls.Add(this.UBaseOB);
            this.UBaseMode.Controls.Add(this.DLimOB);
            this.UBaseMode.Controls.Add(this.UBaseWarning);
            this.UBaseMode.Enabled = false;
            this.UBaseMode.Location = new System.Drawing.Point(30, 130);
            this.UBaseMode.Margin = new System.Windows.Forms.Padding(0);
            this.UBaseMode.Name = "UBaseMode";
            this.UBaseMode.Size = new System.Drawing.Size(409, 73);
            this.UBaseMode.TabIndex = 12;
            // 
            // UBaseOB
            // 
            this.UBaseOB.AutoSize = true;
            this.UBaseOB.Location = new System.Drawing.Point(0, 0);
            this.UBaseOB.Margin = new System.Windows.Forms.Padding(0);
            this.UBaseOB.Name = "UBaseOB";
            this.UBaseOB.Size = new System.Drawing.Size(387, 23);
            this.UBaseOB.TabIndex = 1;
            this.UBaseOB.Text = "用低於平盤價格委託時，不警示並自動改為平盤價委託";
            this.UBaseOB.UseVisualStyleBackColor = true;
            // 
            // DLimOB
            // 
            this.DLimOB.AutoSize = true;
            this.DLimOB.Location = new System.Drawing.Point(0, 25);
            this.DLimOB.Margin = new System.Windows.Forms.Padding(0);
            this.DLimOB.Name = "DLimOB";
            this.DLimOB.Size = new System.Drawing.Size(342, 23);
            this.DLimOB.TabIndex = 2;
            this.DLimOB.Text = "用跌停價委託時，不警示並自動改為平盤價委託";
            this.DLimOB.UseVisualStyleBackColor = true;
            // 
            // UBaseWarning
            // 
            this.UBaseWarning.AutoSize = true;
            this.UBaseWarning.Location = new System.Drawing.Point(0, 50);
            this.UBaseWarning.Margin = new System.Windows.Forms.Padding(0);
            this.UBaseWarning.Name = "UBaseWarning";
            this.UBaseWarning.Size = new System.Drawing.Size(162, 23);
            this.UBaseWarning.TabIndex = 3;
            this.UBaseWarning.Text = "警示，選擇是否下單";
            this.UBaseWarning.UseVisualStyleBackColor = true;
            // 
            // DTradeWarning
            // 
            this.DTradeWarning.AutoSize = true;
            this.DTradeWarning.Location = new System.Drawing.Point(12, 207);
            this.DTradeWarning.Margin = new System.Windows.Forms.Padding(0);
            this.DTradeWarning.Name = "DTradeWarning";
            this.DTradeWarning.Size = new System.Drawing.Size(253, 23);
            this.DTradeWarning.TabIndex = 4;
            this.DTradeWarning.Text = "不可當沖時警示，並選擇是否下單";
            this.DTradeWarning.UseVisualStyleBackColor = true;
            // 
            // UBase
            // 
            this.UBase.AutoSize = true;
            this.UBase.Location = new System.Drawing.Point(12, 111);
            this.UBase.Margin = new System.Windows.Forms.Padding(0);
            this.UBase.Name = "UBase";
            this.UBase.Size = new System.Drawing.Size(133, 23);
            this.UBase.TabIndex = 0;
            this.UBase.Text = "平盤下不得放空";
            this.UBase.UseVisualStyleBackColor = true;
            this.UBase.CheckedChanged += new System.EventHandler(this.UBase_CheckedChanged);
            // 
            // OType
            // 
            this.OType.Controls.Add(this.gridOType);
            this.OType.Controls.Add(this.btnOTMoveDown);
            this.OType.Controls.Add(this.btnOTMoveUp);
            this.OType.ForeColor = System.Drawing.Color.Black;
            this.OType.Location = new System.Drawing.Point(12, 232);
            this.OType.Margin = new System.Windows.Forms.Padding(0);
            this.OType.Name = "OType";
            this.OType.Size = new System.Drawing.Size(260, 150);
            this.OType.TabIndex = 12;
            this.OType.TabStop = false;
            this.OType.Text = "交易別";
            // 
            // gridOType
            // 
            this.gridOType.AllowUserToAddRows = false;
            this.gridOType.AllowUserToDeleteRows = false;
            this.gridOType.AllowUserToOrderColumns = true;
            this.gridOType.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridOType.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gridOType.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridOType.AutoZoom = false;
            this.gridOType.BackColorIndex = TorneNex.HTSColorIndex.LightBlue;
            this.gridOType.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridOType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridOType.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridOType.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.gridOType.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridOType.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gridOType.ColumnHeadersHeight = 24;
            this.gridOType.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOTCode,
            this.colOTSeq,
            this.colOTName});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(168)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridOType.DefaultCellStyle = dataGridViewCellStyle4;
            this.gridOType.EnableHeadersVisualStyles = false;
            this.gridOType.EvenRowBackColorIndex = TorneNex.HTSColorIndex.LightBlue;
            this.gridOType.FieldSettingExtName = "";
            this.gridOType.FillColumnsSize = true;
            this.gridOType.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridOType.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridOType.HeadBackColorIndex = TorneNex.HTSColorIndex.LightWhite;
            this.gridOType.HeadForeColorIndex = TorneNex.HTSColorIndex.Black;
            this.gridOType.KeepPrevPage = false;
            this.gridOType.Location = new System.Drawing.Point(14, 24);
            this.gridOType.Margin = new System.Windows.Forms.Padding(0);
            this.gridOType.MaxRows = 100;
            this.gridOType.MergeHeader.RowCount = 1;
            this.gridOType.MultiSelect = false;
            this.gridOType.Name = "gridOType";
            this.gridOType.OddRowBackColorIndex = TorneNex.HTSColorIndex.LightBlue;
            this.gridOType.PageScroll = false;
            this.gridOType.PageUpReSend = true;
            this.gridOType.ReadOnly = true;
            this.gridOType.RowHeadersVisible = false;
            this.gridOType.RowTemplate.Height = 24;
            this.gridOType.RtsShowyMode = TorneNex.HTSRtsShowyMode.Cell;
            this.gridOType.RtsSymbolCode = "";
            this.gridOType.RtsUpdateMode = RalvoTia.HTSRtsMode.Untouchable;
            this.gridOType.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridOType.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridOType.SelectionStyle = TorneNex.HTSSelectionStyle.None;
            this.gridOType.Size = new System.Drawing.Size(200, 112);
            this.gridOType.SortColName = "";
            this.gridOType.SortDir = ((byte)(0));
            this.gridOType.TabIndex = 2;
            this.gridOType.TxId = "";
            this.gridOType.TxIOSeqNo = 0;
            this.gridOType.TxMode = TorneNex.HTSTxMode.Pure;
            this.gridOType.VisibleRows = 30;
            // 
            // colOTCode
            // 
            this.colOTCode.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            this.colOTCode.Attributes = ((ulong)(0ul));
            this.colOTCode.BackColorIndex = TorneNex.HTSColorIndex.NotSpecific;
            this.colOTCode.BaseFont = new TorneNex.HTSZoomBase.BaseFontInfo();
            this.colOTCode.EditAttribute = 0;
            this.colOTCode.ExcelHeaderText = "";
            this.colOTCode.Filter = "";
            this.colOTCode.ForeColorIndex = TorneNex.HTSColorIndex.NotSpecific;
            this.colOTCode.HeaderImage = null;
            this.colOTCode.HeaderText = "";
            this.colOTCode.Name = "colOTCode";
            this.colOTCode.ReadOnly = true;
            this.colOTCode.RtsCode = false;
            this.colOTCode.Skip = false;
            this.colOTCode.TxId = "";
            this.colOTCode.TxIdMulti = "";
            this.colOTCode.TxLength = 0;
            this.colOTCode.Visible = false;
            this.colOTCode.Width = 19;
            // 
            // colOTSeq
            // 
            this.colOTSeq.Adjustment = RalvoTia.modeColumnWidthAdjustment.Default;
            this.colOTSeq.Attributes = ((ulong)(0ul));
            this.colOTSeq.BackColorIndex = TorneNex.HTSColorIndex.NotSpecific;
            this.colOTSeq.BaseFont = new TorneNex.HTSZoomBase.BaseFontInfo();
            this.colOTSeq.EditAttribute = 0;
            this.colOTSeq.ExcelHeaderText = "";
            this.colOTSeq.Filter = "";
            this.colOTSeq.ForeColorIndex = TorneNex.HTSColorIndex.NotSpecific;
            this.colOTSeq.HeaderImage = null;
            this.colOTSeq.HeaderText = "順序";
            this.colOTSeq.Name = "colOTSeq";
            this.colOTSeq.ReadOnly = true;
            this.colOTSeq.RtsCode = false;
            this.colOTSeq.Skip = false;
            this.colOTSeq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOTSeq.TxId = "";
            this.colOTSeq.TxIdMulti = "";
            this.colOTSeq.TxLength = 0;
            this.colOTSeq.Width = 44;
            // 
            // colOTName
            // 
            this.colOTName.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            this.colOTName.Attributes = ((ulong)(0ul));
            this.colOTName.BackColorIndex = TorneNex.HTSColorIndex.NotSpecific;
            this.colOTName.BaseFont = new TorneNex.HTSZoomBase.BaseFontInfo();
            this.colOTName.EditAttribute = 0;
            this.colOTName.ExcelHeaderText = "";
            this.colOTName.Filter = "";
            this.colOTName.ForeColorIndex = TorneNex.HTSColorIndex.NotSpecific;
            this.colOTName.HeaderImage = null;
            this.colOTName.HeaderText = "名稱";
            this.colOTName.Name = "colOTName";
            this.colOTName.ReadOnly = true;
            this.colOTName.RtsCode = false;
            this.colOTName.Skip = false;
            this.colOTName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOTName.TxId = "";
            this.colOTName.TxIdMulti = "";
            this.colOTName.TxLength = 0;
            this.colOTName.Width = 152;
            // 
            // btnOTMoveDown
            // 
            this.btnOTMoveDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOTMoveDown.AutoEllipsisEx = false;
            this.btnOTMoveDown.AutoZoom = false;
            this.btnOTMoveDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOTMoveDown.CustomBackgroundColor = false;
            this.btnOTMoveDown.FocusedWithoutFrame = true;
            this.btnOTMoveDown.Location = new System.Drawing.Point(221, 110);
            this.btnOTMoveDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnOTMoveDown.Name = "btnOTMoveDown";
            this.btnOTMoveDown.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnOTMoveDown.SelectedEx = false;
            this.btnOTMoveDown.Size = new System.Drawing.Size(28, 26);
            this.btnOTMoveDown.TabIndex = 25;
            this.btnOTMoveDown.TextAlignEx = RalvoTia.AxButtonTextAlignment.NoText;
            this.btnOTMoveDown.ToolTipText = "排序下移";
            this.btnOTMoveDown.UseVisualStyleBackColor = true;
            this.btnOTMoveDown.Click += new System.EventHandler(this.btnOTMoveDown_Click);
            // 
            // btnOTMoveUp
            // 
            this.btnOTMoveUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOTMoveUp.AutoEllipsisEx = false;
            this.btnOTMoveUp.AutoZoom = false;
            this.btnOTMoveUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOTMoveUp.CustomBackgroundColor = false;
            this.btnOTMoveUp.FocusedWithoutFrame = true;
            this.btnOTMoveUp.Location = new System.Drawing.Point(221, 24);
            this.btnOTMoveUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnOTMoveUp.Name = "btnOTMoveUp";
            this.btnOTMoveUp.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnOTMoveUp.SelectedEx = false;
            this.btnOTMoveUp.Size = new System.Drawing.Size(28, 26);
            this.btnOTMoveUp.TabIndex = 24;
            this.btnOTMoveUp.TextAlignEx = RalvoTia.AxButtonTextAlignment.NoText;
            this.btnOTMoveUp.ToolTipText = "排序上移";
            this.btnOTMoveUp.UseVisualStyleBackColor = true;
            this.btnOTMoveUp.Click += new System.EventHandler(this.btnOTMoveUp_Click);
            // 
            // HKeys
            // 
            this.HKeys.Controls.Add(this.gridHKeys);
            this.HKeys.ForeColor = System.Drawing.Color.Black;
            this.HKeys.Location = new System.Drawing.Point(304, 10);
            this.HKeys.Margin = new System.Windows.Forms.Padding(0);
            this.HKeys.Name = "HKeys";
            this.HKeys.Size = new System.Drawing.Size(260, 220);
            this.HKeys.TabIndex = 7;
            this.HKeys.TabStop = false;
            this.HKeys.Text = "下單熱鍵";
            // 
            // gridHKeys
            // 
            this.gridHKeys.AllowUserToAddRows = false;
            this.gridHKeys.AllowUserToDeleteRows = false;
            this.gridHKeys.AllowUserToOrderColumns = true;
            this.gridHKeys.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridHKeys.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.gridHKeys.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridHKeys.AutoZoom = false;
            this.gridHKeys.BackColorIndex = TorneNex.HTSColorIndex.LightBlue;
            this.gridHKeys.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridHKeys.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridHKeys.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridHKeys.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.gridHKeys.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridHKeys.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.gridHKeys.ColumnHeadersHeight = 24;
            this.gridHKeys.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCode,
            this.colName,
            this.colHot});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(168)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridHKeys.DefaultCellStyle = dataGridViewCellStyle8;
            this.gridHKeys.EnableHeadersVisualStyles = false;
            this.gridHKeys.EvenRowBackColorIndex = TorneNex.HTSColorIndex.LightBlue;
            this.gridHKeys.FieldSettingExtName = "";
            this.gridHKeys.FillColumnsSize = true;
            this.gridHKeys.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridHKeys.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridHKeys.HeadBackColorIndex = TorneNex.HTSColorIndex.LightWhite;
            this.gridHKeys.HeadForeColorIndex = TorneNex.HTSColorIndex.Black;
            this.gridHKeys.KeepPrevPage = false;
            this.gridHKeys.Location = new System.Drawing.Point(14, 26);
            this.gridHKeys.Margin = new System.Windows.Forms.Padding(0);
            this.gridHKeys.MaxRows = 100;
            this.gridHKeys.MergeHeader.RowCount = 1;
            this.gridHKeys.MultiSelect = false;
            this.gridHKeys.Name = "gridHKeys";
            this.gridHKeys.OddRowBackColorIndex = TorneNex.HTSColorIndex.LightBlue;
            this.gridHKeys.PageScroll = false;
            this.gridHKeys.PageUpReSend = true;
            this.gridHKeys.RowHeadersVisible = false;
            this.gridHKeys.RowTemplate.Height = 24;
            this.gridHKeys.RtsShowyMode = TorneNex.HTSRtsShowyMode.Cell;
            this.gridHKeys.RtsSymbolCode = "";
            this.gridHKeys.RtsUpdateMode = RalvoTia.HTSRtsMode.Untouchable;
            this.gridHKeys.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridHKeys.SelectionStyle = TorneNex.HTSSelectionStyle.None;
            this.gridHKeys.Size = new System.Drawing.Size(232, 180);
            this.gridHKeys.SortColName = "";
            this.gridHKeys.SortDir = ((byte)(0));
            this.gridHKeys.TabIndex = 1;
            this.gridHKeys.TxId = "";
            this.gridHKeys.TxIOSeqNo = 0;
            this.gridHKeys.TxMode = TorneNex.HTSTxMode.Pure;
            this.gridHKeys.VisibleRows = 30;
            this.gridHKeys.onValueManualChanging += new RalvoTia.TAxGrid.eventValueManualChanging(this.gridHKeys_onValueManualChanging);
            // 
            // colCode
            // 
            this.colCode.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            this.colCode.Attributes = ((ulong)(0ul));
            this.colCode.BackColorIndex = TorneNex.HTSColorIndex.NotSpecific;
            this.colCode.BaseFont = new TorneNex.HTSZoomBase.BaseFontInfo();
            this.colCode.EditAttribute = 0;
            this.colCode.ExcelHeaderText = "";
            this.colCode.Filter = "";
            this.colCode.ForeColorIndex = TorneNex.HTSColorIndex.NotSpecific;
            this.colCode.HeaderImage = null;
            this.colCode.HeaderText = "";
            this.colCode.Name = "colCode";
            this.colCode.RtsCode = false;
            this.colCode.Skip = false;
            this.colCode.TxId = "";
            this.colCode.TxIdMulti = "";
            this.colCode.TxLength = 0;
            this.colCode.Visible = false;
            this.colCode.Width = 19;
            // 
            // colName
            // 
            this.colName.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            this.colName.Attributes = ((ulong)(0ul));
            this.colName.BackColorIndex = TorneNex.HTSColorIndex.NotSpecific;
            this.colName.BaseFont = new TorneNex.HTSZoomBase.BaseFontInfo();
            this.colName.EditAttribute = 0;
            this.colName.ExcelHeaderText = "";
            this.colName.Filter = "";
            this.colName.ForeColorIndex = TorneNex.HTSColorIndex.NotSpecific;
            this.colName.HeaderImage = null;
            this.colName.HeaderText = "功能";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.RtsCode = false;
            this.colName.Skip = false;
            this.colName.TxId = "";
            this.colName.TxIdMulti = "";
            this.colName.TxLength = 0;
            this.colName.Width = 148;
            // 
            // colHot
            // 
            this.colHot.BackColorIndex = TorneNex.HTSColorIndex.NotSpecific;
            this.colHot.BaseFont = new TorneNex.HTSZoomBase.BaseFontInfo();
            this.colHot.EditAttribute = 0;
            this.colHot.ForeColorIndex = TorneNex.HTSColorIndex.NotSpecific;
            this.colHot.HeaderImage = null;
            this.colHot.HeaderText = "熱鍵";
            this.colHot.IsDropDownStyle = false;
            tAxComboItem1.code = "112";
            tAxComboItem1.image = null;
            tAxComboItem1.name = "F1";
            tAxComboItem1.tag = null;
            tAxComboItem1.type = TorneNex.HTSMember.None;
            tAxComboItem2.code = "113";
            tAxComboItem2.image = null;
            tAxComboItem2.name = "F2";
            tAxComboItem2.tag = null;
            tAxComboItem2.type = TorneNex.HTSMember.None;
            tAxComboItem3.code = "114";
            tAxComboItem3.image = null;
            tAxComboItem3.name = "F3";
            tAxComboItem3.tag = null;
            tAxComboItem3.type = TorneNex.HTSMember.None;
            tAxComboItem4.code = "115";
            tAxComboItem4.image = null;
            tAxComboItem4.name = "F4";
            tAxComboItem4.tag = null;
            tAxComboItem4.type = TorneNex.HTSMember.None;
            tAxComboItem5.code = "116";
            tAxComboItem5.image = null;
            tAxComboItem5.name = "F5";
            tAxComboItem5.tag = null;
            tAxComboItem5.type = TorneNex.HTSMember.None;
            tAxComboItem6.code = "117";
            tAxComboItem6.image = null;
            tAxComboItem6.name = "F6";
            tAxComboItem6.tag = null;
            tAxComboItem6.type = TorneNex.HTSMember.None;
            tAxComboItem7.code = "118";
            tAxComboItem7.image = null;
            tAxComboItem7.name = "F7";
            tAxComboItem7.tag = null;
            tAxComboItem7.type = TorneNex.HTSMember.None;
            tAxComboItem8.code = "119";
            tAxComboItem8.image = null;
            tAxComboItem8.name = "F8";
            tAxComboItem8.tag = null;
            tAxComboItem8.type = TorneNex.HTSMember.None;
            tAxComboItem9.code = "120";
            tAxComboItem9.image = null;
            tAxComboItem9.name = "F9";
            tAxComboItem9.tag = null;
            tAxComboItem9.type = TorneNex.HTSMember.None;
            tAxComboItem10.code = "121";
            tAxComboItem10.image = null;
            tAxComboItem10.name = "F10";
            tAxComboItem10.tag = null;
            tAxComboItem10.type = TorneNex.HTSMember.None;
            tAxComboItem11.code = "122";
            tAxComboItem11.image = null;
            tAxComboItem11.name = "F11";
            tAxComboItem11.tag = null;
            tAxComboItem11.type = TorneNex.HTSMember.None;
            tAxComboItem12.code = "123";
            tAxComboItem12.image = null;
            tAxComboItem12.name = "F12";
            tAxComboItem12.tag = null;
            tAxComboItem12.type = TorneNex.HTSMember.None;
            this.colHot.Items.Add(tAxComboItem1);
            this.colHot.Items.Add(tAxComboItem2);
            this.colHot.Items.Add(tAxComboItem3);
            this.colHot.Items.Add(tAxComboItem4);
            this.colHot.Items.Add(tAxComboItem5);
            this.colHot.Items.Add(tAxComboItem6);
            this.colHot.Items.Add(tAxComboItem7);
            this.colHot.Items.Add(tAxComboItem8);
            this.colHot.Items.Add(tAxComboItem9);
            this.colHot.Items.Add(tAxComboItem10);
            this.colHot.Items.Add(tAxComboItem11);
            this.colHot.Items.Add(tAxComboItem12);
            this.colHot.Name = "colHot";
            this.colHot.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colHot.Skip = true;
            this.colHot.TxCompareMember = RalvoTia.HTSComboCompMember.Value;
            this.colHot.TxLength = 0;
            this.colHot.Width = 80;
            this.colHot.WidthEx = 80;
            // 
            // btnOK
            // 
            this.btnOK.AutoEllipsisEx = false;
            this.btnOK.AutoZoom = false;
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.CustomBackgroundColor = false;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.FocusedWithoutFrame = true;
            this.btnOK.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnOK.ForeColor = System.Drawing.Color.Black;
            this.btnOK.Location = new System.Drawing.Point(390, 435);
            this.btnOK.Margin = new System.Windows.Forms.Padding(0);
            this.btnOK.Name = "btnOK";
            this.btnOK.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnOK.SelectedEx = false;
            this.btnOK.Size = new System.Drawing.Size(100, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "確定";
            this.btnOK.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleLeft;
            this.btnOK.ToolTipText = "";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoEllipsisEx = false;
            this.btnCancel.AutoZoom = false;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.CustomBackgroundColor = false;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FocusedWithoutFrame = true;
            this.btnCancel.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Location = new System.Drawing.Point(494, 435);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnCancel.SelectedEx = false;
            this.btnCancel.Size = new System.Drawing.Size(100, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleLeft;
            this.btnCancel.ToolTipText = "";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnReset
            // 
            this.btnReset.AutoEllipsisEx = false;
            this.btnReset.AutoZoom = false;
            this.btnReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReset.CustomBackgroundColor = false;
            this.btnReset.FocusedWithoutFrame = true;
            this.btnReset.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnReset.ForeColor = System.Drawing.Color.Black;
            this.btnReset.Location = new System.Drawing.Point(9, 435);
            this.btnReset.Margin = new System.Windows.Forms.Padding(0);
            this.btnReset.Name = "btnReset";
            this.btnReset.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnReset.SelectedEx = false;
            this.btnReset.Size = new System.Drawing.Size(120, 23);
            this.btnReset.TabIndex = 3;
            this.btnReset.Text = "還原預設值";
            this.btnReset.TextAlignEx = RalvoTia.AxButtonTextAlignment.MiddleLeft;
            this.btnReset.ToolTipText = "";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // FPrc
            // 
            this.FPrc.Controls.Add(this.gridFPrc);
            this.FPrc.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FPrc.ForeColor = System.Drawing.Color.Black;
            this.FPrc.Location = new System.Drawing.Point(12, 10);
            this.FPrc.Margin = new System.Windows.Forms.Padding(0);
            this.FPrc.Name = "FPrc";
            this.FPrc.Size = new System.Drawing.Size(280, 220);
            this.FPrc.TabIndex = 13;
            this.FPrc.TabStop = false;
            this.FPrc.Text = "旗標價格";
            // 
            // gridFPrc
            // 
            this.gridFPrc.AllowUserToAddRows = false;
            this.gridFPrc.AllowUserToDeleteRows = false;
            this.gridFPrc.AllowUserToOrderColumns = true;
            this.gridFPrc.AllowUserToResizeRows = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridFPrc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.gridFPrc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridFPrc.AutoZoom = false;
            this.gridFPrc.BackColorIndex = TorneNex.HTSColorIndex.LightBlue;
            this.gridFPrc.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridFPrc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridFPrc.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridFPrc.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.gridFPrc.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle11.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridFPrc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.gridFPrc.ColumnHeadersHeight = 24;
            this.gridFPrc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFPCode,
            this.colFPName,
            this.colFPFlag});
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle12.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(168)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridFPrc.DefaultCellStyle = dataGridViewCellStyle12;
            this.gridFPrc.EnableHeadersVisualStyles = false;
            this.gridFPrc.EvenRowBackColorIndex = TorneNex.HTSColorIndex.LightBlue;
            this.gridFPrc.FieldSettingExtName = "";
            this.gridFPrc.FillColumnsSize = true;
            this.gridFPrc.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridFPrc.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridFPrc.HeadBackColorIndex = TorneNex.HTSColorIndex.LightWhite;
            this.gridFPrc.HeadForeColorIndex = TorneNex.HTSColorIndex.Black;
            this.gridFPrc.KeepPrevPage = false;
            this.gridFPrc.Location = new System.Drawing.Point(14, 26);
            this.gridFPrc.Margin = new System.Windows.Forms.Padding(0);
            this.gridFPrc.MaxRows = 100;
            this.gridFPrc.MergeHeader.RowCount = 1;
            this.gridFPrc.MultiSelect = false;
            this.gridFPrc.Name = "gridFPrc";
            this.gridFPrc.OddRowBackColorIndex = TorneNex.HTSColorIndex.LightBlue;
            this.gridFPrc.PageScroll = false;
            this.gridFPrc.PageUpReSend = true;
            this.gridFPrc.RowHeadersVisible = false;
            this.gridFPrc.RowTemplate.Height = 24;
            this.gridFPrc.RtsShowyMode = TorneNex.HTSRtsShowyMode.Cell;
            this.gridFPrc.RtsSymbolCode = "";
            this.gridFPrc.RtsUpdateMode = RalvoTia.HTSRtsMode.Untouchable;
            this.gridFPrc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridFPrc.SelectionStyle = TorneNex.HTSSelectionStyle.None;
            this.gridFPrc.Size = new System.Drawing.Size(252, 180);
            this.gridFPrc.SortColName = "";
            this.gridFPrc.SortDir = ((byte)(0));
            this.gridFPrc.TabIndex = 1;
            this.gridFPrc.TxId = "";
            this.gridFPrc.TxIOSeqNo = 0;
            this.gridFPrc.TxMode = TorneNex.HTSTxMode.Pure;
            this.gridFPrc.VisibleRows = 30;
            this.gridFPrc.onValueManualChanging += new RalvoTia.TAxGrid.eventValueManualChanging(this.gridFPrc_onValueManualChanging);
            // 
            // OTabSeq
            // 
            this.OTabSeq.Controls.Add(this.gridOTabSeq);
            this.OTabSeq.Controls.Add(this.btnOTSMoveDown);
            this.OTabSeq.Controls.Add(this.btnOTSMoveUp);
            this.OTabSeq.ForeColor = System.Drawing.Color.Black;
            this.OTabSeq.Location = new System.Drawing.Point(284, 232);
            this.OTabSeq.Margin = new System.Windows.Forms.Padding(0);
            this.OTabSeq.Name = "OTabSeq";
            this.OTabSeq.Size = new System.Drawing.Size(280, 150);
            this.OTabSeq.TabIndex = 14;
            this.OTabSeq.TabStop = false;
            this.OTabSeq.Text = "欄位鍵盤順序";
            // 
            // gridOTabSeq
            // 
            this.gridOTabSeq.AllowUserToAddRows = false;
            this.gridOTabSeq.AllowUserToDeleteRows = false;
            this.gridOTabSeq.AllowUserToOrderColumns = true;
            this.gridOTabSeq.AllowUserToResizeRows = false;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridOTabSeq.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle16;
            this.gridOTabSeq.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridOTabSeq.AutoZoom = false;
            this.gridOTabSeq.BackColorIndex = TorneNex.HTSColorIndex.LightBlue;
            this.gridOTabSeq.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridOTabSeq.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridOTabSeq.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.gridOTabSeq.CellPaddingSize = new System.Drawing.SizeF(8F, 0F);
            this.gridOTabSeq.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle17.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridOTabSeq.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.gridOTabSeq.ColumnHeadersHeight = 24;
            this.gridOTabSeq.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOTSCode,
            this.colOTSCheck,
            this.colOTSSeq,
            this.colOTSName});
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle18.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(168)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridOTabSeq.DefaultCellStyle = dataGridViewCellStyle18;
            this.gridOTabSeq.EnableHeadersVisualStyles = false;
            this.gridOTabSeq.EvenRowBackColorIndex = TorneNex.HTSColorIndex.LightBlue;
            this.gridOTabSeq.FieldSettingExtName = "";
            this.gridOTabSeq.FillColumnsSize = true;
            this.gridOTabSeq.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.gridOTabSeq.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.gridOTabSeq.HeadBackColorIndex = TorneNex.HTSColorIndex.LightWhite;
            this.gridOTabSeq.HeadForeColorIndex = TorneNex.HTSColorIndex.Black;
            this.gridOTabSeq.KeepPrevPage = false;
            this.gridOTabSeq.Location = new System.Drawing.Point(14, 24);
            this.gridOTabSeq.Margin = new System.Windows.Forms.Padding(0);
            this.gridOTabSeq.MaxRows = 100;
            this.gridOTabSeq.MergeHeader.RowCount = 1;
            this.gridOTabSeq.MultiSelect = false;
            this.gridOTabSeq.Name = "gridOTabSeq";
            this.gridOTabSeq.OddRowBackColorIndex = TorneNex.HTSColorIndex.LightBlue;
            this.gridOTabSeq.PageScroll = false;
            this.gridOTabSeq.PageUpReSend = true;
            this.gridOTabSeq.RowHeadersVisible = false;
            this.gridOTabSeq.RowTemplate.Height = 24;
            this.gridOTabSeq.RtsShowyMode = TorneNex.HTSRtsShowyMode.Cell;
            this.gridOTabSeq.RtsSymbolCode = "";
            this.gridOTabSeq.RtsUpdateMode = RalvoTia.HTSRtsMode.Untouchable;
            this.gridOTabSeq.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridOTabSeq.SelectionStyle = TorneNex.HTSSelectionStyle.None;
            this.gridOTabSeq.Size = new System.Drawing.Size(220, 112);
            this.gridOTabSeq.SortColName = "";
            this.gridOTabSeq.SortDir = ((byte)(0));
            this.gridOTabSeq.TabIndex = 2;
            this.gridOTabSeq.TxId = "";
            this.gridOTabSeq.TxIOSeqNo = 0;
            this.gridOTabSeq.TxMode = TorneNex.HTSTxMode.Pure;
            this.gridOTabSeq.VisibleRows = 30;
            // 
            // colOTSCode
            // 
            this.colOTSCode.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            this.colOTSCode.Attributes = ((ulong)(0ul));
            this.colOTSCode.BackColorIndex = TorneNex.HTSColorIndex.NotSpecific;
            this.colOTSCode.BaseFont = new TorneNex.HTSZoomBase.BaseFontInfo();
            this.colOTSCode.EditAttribute = 0;
            this.colOTSCode.ExcelHeaderText = "";
            this.colOTSCode.Filter = "";
            this.colOTSCode.ForeColorIndex = TorneNex.HTSColorIndex.NotSpecific;
            this.colOTSCode.HeaderImage = null;
            this.colOTSCode.HeaderText = "";
            this.colOTSCode.Name = "colOTSCode";
            this.colOTSCode.ReadOnly = true;
            this.colOTSCode.RtsCode = false;
            this.colOTSCode.Skip = false;
            this.colOTSCode.TxId = "";
            this.colOTSCode.TxIdMulti = "";
            this.colOTSCode.TxLength = 0;
            this.colOTSCode.Visible = false;
            this.colOTSCode.Width = 19;
            // 
            // colOTSCheck
            // 
            this.colOTSCheck.BackColorIndex = TorneNex.HTSColorIndex.NotSpecific;
            this.colOTSCheck.BaseFont = new TorneNex.HTSZoomBase.BaseFontInfo();
            this.colOTSCheck.Check = RalvoTia.CheckFlagEx.Clear;
            this.colOTSCheck.EditAttribute = 0;
            this.colOTSCheck.ForeColorIndex = TorneNex.HTSColorIndex.NotSpecific;
            this.colOTSCheck.HeaderImage = null;
            this.colOTSCheck.HeaderText = "";
            this.colOTSCheck.Name = "colOTSCheck";
            this.colOTSCheck.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOTSCheck.Skip = true;
            this.colOTSCheck.TxCheckedValue = "Y";
            this.colOTSCheck.TxLength = 0;
            this.colOTSCheck.Width = 20;
            this.colOTSCheck.WidthEx = 20;
            // 
            // colOTSSeq
            // 
            this.colOTSSeq.Adjustment = RalvoTia.modeColumnWidthAdjustment.Default;
            this.colOTSSeq.Attributes = ((ulong)(0ul));
            this.colOTSSeq.BackColorIndex = TorneNex.HTSColorIndex.NotSpecific;
            this.colOTSSeq.BaseFont = new TorneNex.HTSZoomBase.BaseFontInfo();
            this.colOTSSeq.EditAttribute = 0;
            this.colOTSSeq.ExcelHeaderText = "";
            this.colOTSSeq.Filter = "";
            this.colOTSSeq.ForeColorIndex = TorneNex.HTSColorIndex.NotSpecific;
            this.colOTSSeq.HeaderImage = null;
            this.colOTSSeq.HeaderText = "順序";
            this.colOTSSeq.Name = "colOTSSeq";
            this.colOTSSeq.ReadOnly = true;
            this.colOTSSeq.RtsCode = false;
            this.colOTSSeq.Skip = false;
            this.colOTSSeq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOTSSeq.TxId = "";
            this.colOTSSeq.TxIdMulti = "";
            this.colOTSSeq.TxLength = 0;
            this.colOTSSeq.Width = 44;
            // 
            // colOTSName
            // 
            this.colOTSName.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            this.colOTSName.Attributes = ((ulong)(0ul));
            this.colOTSName.BackColorIndex = TorneNex.HTSColorIndex.NotSpecific;
            this.colOTSName.BaseFont = new TorneNex.HTSZoomBase.BaseFontInfo();
            this.colOTSName.EditAttribute = 0;
            this.colOTSName.ExcelHeaderText = "";
            this.colOTSName.Filter = "";
            this.colOTSName.ForeColorIndex = TorneNex.HTSColorIndex.NotSpecific;
            this.colOTSName.HeaderImage = null;
            this.colOTSName.HeaderText = "名稱";
            this.colOTSName.Name = "colOTSName";
            this.colOTSName.ReadOnly = true;
            this.colOTSName.RtsCode = false;
            this.colOTSName.Skip = false;
            this.colOTSName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOTSName.TxId = "";
            this.colOTSName.TxIdMulti = "";
            this.colOTSName.TxLength = 0;
            this.colOTSName.Width = 152;
            // 
            // btnOTSMoveDown
            // 
            this.btnOTSMoveDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOTSMoveDown.AutoEllipsisEx = false;
            this.btnOTSMoveDown.AutoZoom = false;
            this.btnOTSMoveDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOTSMoveDown.CustomBackgroundColor = false;
            this.btnOTSMoveDown.FocusedWithoutFrame = true;
            this.btnOTSMoveDown.Location = new System.Drawing.Point(241, 110);
            this.btnOTSMoveDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnOTSMoveDown.Name = "btnOTSMoveDown";
            this.btnOTSMoveDown.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnOTSMoveDown.SelectedEx = false;
            this.btnOTSMoveDown.Size = new System.Drawing.Size(28, 26);
            this.btnOTSMoveDown.TabIndex = 25;
            this.btnOTSMoveDown.TextAlignEx = RalvoTia.AxButtonTextAlignment.NoText;
            this.btnOTSMoveDown.ToolTipText = "排序下移";
            this.btnOTSMoveDown.UseVisualStyleBackColor = true;
            this.btnOTSMoveDown.Click += new System.EventHandler(this.btnOTSMoveDown_Click);
            // 
            // btnOTSMoveUp
            // 
            this.btnOTSMoveUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOTSMoveUp.AutoEllipsisEx = false;
            this.btnOTSMoveUp.AutoZoom = false;
            this.btnOTSMoveUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOTSMoveUp.CustomBackgroundColor = false;
            this.btnOTSMoveUp.FocusedWithoutFrame = true;
            this.btnOTSMoveUp.Location = new System.Drawing.Point(241, 24);
            this.btnOTSMoveUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnOTSMoveUp.Name = "btnOTSMoveUp";
            this.btnOTSMoveUp.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(189)))), ((int)(((byte)(97)))));
            this.btnOTSMoveUp.SelectedEx = false;
            this.btnOTSMoveUp.Size = new System.Drawing.Size(28, 26);
            this.btnOTSMoveUp.TabIndex = 24;
            this.btnOTSMoveUp.TextAlignEx = RalvoTia.AxButtonTextAlignment.NoText;
            this.btnOTSMoveUp.ToolTipText = "排序上移";
            this.btnOTSMoveUp.UseVisualStyleBackColor = true;
            this.btnOTSMoveUp.Click += new System.EventHandler(this.btnOTSMoveUp_Click);
            // 
            // tAxGridExComboBoxColumn1
            // 
            this.tAxGridExComboBoxColumn1.BackColorIndex = TorneNex.HTSColorIndex.NotSpecific;
            this.tAxGridExComboBoxColumn1.BaseFont = new TorneNex.HTSZoomBase.BaseFontInfo();
            this.tAxGridExComboBoxColumn1.EditAttribute = 0;
            this.tAxGridExComboBoxColumn1.ForeColorIndex = TorneNex.HTSColorIndex.NotSpecific;
            this.tAxGridExComboBoxColumn1.HeaderImage = null;
            this.tAxGridExComboBoxColumn1.HeaderText = "熱鍵";
            this.tAxGridExComboBoxColumn1.IsDropDownStyle = false;
            tAxComboItem13.code = "112";
            tAxComboItem13.image = null;
            tAxComboItem13.name = "F1";
            tAxComboItem13.tag = null;
            tAxComboItem13.type = TorneNex.HTSMember.None;
            tAxComboItem14.code = "113";
            tAxComboItem14.image = null;
            tAxComboItem14.name = "F2";
            tAxComboItem14.tag = null;
            tAxComboItem14.type = TorneNex.HTSMember.None;
            tAxComboItem15.code = "114";
            tAxComboItem15.image = null;
            tAxComboItem15.name = "F3";
            tAxComboItem15.tag = null;
            tAxComboItem15.type = TorneNex.HTSMember.None;
            tAxComboItem16.code = "115";
            tAxComboItem16.image = null;
            tAxComboItem16.name = "F4";
            tAxComboItem16.tag = null;
            tAxComboItem16.type = TorneNex.HTSMember.None;
            tAxComboItem17.code = "116";
            tAxComboItem17.image = null;
            tAxComboItem17.name = "F5";
            tAxComboItem17.tag = null;
            tAxComboItem17.type = TorneNex.HTSMember.None;
            tAxComboItem18.code = "117";
            tAxComboItem18.image = null;
            tAxComboItem18.name = "F6";
            tAxComboItem18.tag = null;
            tAxComboItem18.type = TorneNex.HTSMember.None;
            tAxComboItem19.code = "118";
            tAxComboItem19.image = null;
            tAxComboItem19.name = "F7";
            tAxComboItem19.tag = null;
            tAxComboItem19.type = TorneNex.HTSMember.None;
            tAxComboItem20.code = "119";
            tAxComboItem20.image = null;
            tAxComboItem20.name = "F8";
            tAxComboItem20.tag = null;
            tAxComboItem20.type = TorneNex.HTSMember.None;
            tAxComboItem21.code = "120";
            tAxComboItem21.image = null;
            tAxComboItem21.name = "F9";
            tAxComboItem21.tag = null;
            tAxComboItem21.type = TorneNex.HTSMember.None;
            tAxComboItem22.code = "121";
            tAxComboItem22.image = null;
            tAxComboItem22.name = "F10";
            tAxComboItem22.tag = null;
            tAxComboItem22.type = TorneNex.HTSMember.None;
            tAxComboItem23.code = "122";
            tAxComboItem23.image = null;
            tAxComboItem23.name = "F11";
            tAxComboItem23.tag = null;
            tAxComboItem23.type = TorneNex.HTSMember.None;
            tAxComboItem24.code = "123";
            tAxComboItem24.image = null;
            tAxComboItem24.name = "F12";
            tAxComboItem24.tag = null;
            tAxComboItem24.type = TorneNex.HTSMember.None;
            this.tAxGridExComboBoxColumn1.Items.Add(tAxComboItem13);
            this.tAxGridExComboBoxColumn1.Items.Add(tAxComboItem14);
            this.tAxGridExComboBoxColumn1.Items.Add(tAxComboItem15);
            this.tAxGridExComboBoxColumn1.Items.Add(tAxComboItem16);
            this.tAxGridExComboBoxColumn1.Items.Add(tAxComboItem17);
            this.tAxGridExComboBoxColumn1.Items.Add(tAxComboItem18);
            this.tAxGridExComboBoxColumn1.Items.Add(tAxComboItem19);
            this.tAxGridExComboBoxColumn1.Items.Add(tAxComboItem20);
            this.tAxGridExComboBoxColumn1.Items.Add(tAxComboItem21);
            this.tAxGridExComboBoxColumn1.Items.Add(tAxComboItem22);
            this.tAxGridExComboBoxColumn1.Items.Add(tAxComboItem23);
            this.tAxGridExComboBoxColumn1.Items.Add(tAxComboItem24);
            this.tAxGridExComboBoxColumn1.Name = "tAxGridExComboBoxColumn1";
            this.tAxGridExComboBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.tAxGridExComboBoxColumn1.Skip = true;
            this.tAxGridExComboBoxColumn1.TxCompareMember = RalvoTia.HTSComboCompMember.Value;
            this.tAxGridExComboBoxColumn1.TxLength = 0;
            this.tAxGridExComboBoxColumn1.Width = 80;
            this.tAxGridExComboBoxColumn1.WidthEx = 80;
            // 
            // tAxGridExComboBoxColumn2
            // 
            this.tAxGridExComboBoxColumn2.BackColorIndex = TorneNex.HTSColorIndex.NotSpecific;
            this.tAxGridExComboBoxColumn2.BaseFont = new TorneNex.HTSZoomBase.BaseFontInfo();
            this.tAxGridExComboBoxColumn2.EditAttribute = 0;
            this.tAxGridExComboBoxColumn2.ForeColorIndex = TorneNex.HTSColorIndex.NotSpecific;
            this.tAxGridExComboBoxColumn2.HeaderImage = null;
            this.tAxGridExComboBoxColumn2.HeaderText = "代碼";
            this.tAxGridExComboBoxColumn2.IsDropDownStyle = false;
            tAxComboItem25.code = "65";
            tAxComboItem25.image = null;
            tAxComboItem25.name = "A";
            tAxComboItem25.tag = null;
            tAxComboItem25.type = TorneNex.HTSMember.None;
            tAxComboItem26.code = "66";
            tAxComboItem26.image = null;
            tAxComboItem26.name = "B";
            tAxComboItem26.tag = null;
            tAxComboItem26.type = TorneNex.HTSMember.None;
            tAxComboItem27.code = "67";
            tAxComboItem27.image = null;
            tAxComboItem27.name = "C";
            tAxComboItem27.tag = null;
            tAxComboItem27.type = TorneNex.HTSMember.None;
            tAxComboItem28.code = "68";
            tAxComboItem28.image = null;
            tAxComboItem28.name = "D";
            tAxComboItem28.tag = null;
            tAxComboItem28.type = TorneNex.HTSMember.None;
            tAxComboItem29.code = "69";
            tAxComboItem29.image = null;
            tAxComboItem29.name = "E";
            tAxComboItem29.tag = null;
            tAxComboItem29.type = TorneNex.HTSMember.None;
            tAxComboItem30.code = "70";
            tAxComboItem30.image = null;
            tAxComboItem30.name = "F";
            tAxComboItem30.tag = null;
            tAxComboItem30.type = TorneNex.HTSMember.None;
            tAxComboItem31.code = "71";
            tAxComboItem31.image = null;
            tAxComboItem31.name = "G";
            tAxComboItem31.tag = null;
            tAxComboItem31.type = TorneNex.HTSMember.None;
            tAxComboItem32.code = "72";
            tAxComboItem32.image = null;
            tAxComboItem32.name = "H";
            tAxComboItem32.tag = null;
            tAxComboItem32.type = TorneNex.HTSMember.None;
            tAxComboItem33.code = "73";
            tAxComboItem33.image = null;
            tAxComboItem33.name = "I";
            tAxComboItem33.tag = null;
            tAxComboItem33.type = TorneNex.HTSMember.None;
            tAxComboItem34.code = "74";
            tAxComboItem34.image = null;
            tAxComboItem34.name = "J";
            tAxComboItem34.tag = null;
            tAxComboItem34.type = TorneNex.HTSMember.None;
            tAxComboItem35.code = "75";
            tAxComboItem35.image = null;
            tAxComboItem35.name = "K";
            tAxComboItem35.tag = null;
            tAxComboItem35.type = TorneNex.HTSMember.None;
            tAxComboItem36.code = "76";
            tAxComboItem36.image = null;
            tAxComboItem36.name = "L";
            tAxComboItem36.tag = null;
            tAxComboItem36.type = TorneNex.HTSMember.None;
            tAxComboItem37.code = "77";
            tAxComboItem37.image = null;
            tAxComboItem37.name = "M";
            tAxComboItem37.tag = null;
            tAxComboItem37.type = TorneNex.HTSMember.None;
            tAxComboItem38.code = "78";
            tAxComboItem38.image = null;
            tAxComboItem38.name = "N";
            tAxComboItem38.tag = null;
            tAxComboItem38.type = TorneNex.HTSMember.None;
            tAxComboItem39.code = "79";
            tAxComboItem39.image = null;
            tAxComboItem39.name = "O";
            tAxComboItem39.tag = null;
            tAxComboItem39.type = TorneNex.HTSMember.None;
            tAxComboItem40.code = "80";
            tAxComboItem40.image = null;
            tAxComboItem40.name = "P";
            tAxComboItem40.tag = null;
            tAxComboItem40.type = TorneNex.HTSMember.None;
            tAxComboItem41.code = "81";
            tAxComboItem41.image = null;
            tAxComboItem41.name = "Q";
            tAxComboItem41.tag = null;
            tAxComboItem41.type = TorneNex.HTSMember.None;
            tAxComboItem42.code = "82";
            tAxComboItem42.image = null;
            tAxComboItem42.name = "R";
            tAxComboItem42.tag = null;
            tAxComboItem42.type = TorneNex.HTSMember.None;
            tAxComboItem43.code = "83";
            tAxComboItem43.image = null;
            tAxComboItem43.name = "S";
            tAxComboItem43.tag = null;
            tAxComboItem43.type = TorneNex.HTSMember.None;
            tAxComboItem44.code = "84";
            tAxComboItem44.image = null;
            tAxComboItem44.name = "T";
            tAxComboItem44.tag = null;
            tAxComboItem44.type = TorneNex.HTSMember.None;
            tAxComboItem45.code = "85";
            tAxComboItem45.image = null;
            tAxComboItem45.name = "U";
            tAxComboItem45.tag = null;
            tAxComboItem45.type = TorneNex.HTSMember.None;
            tAxComboItem46.code = "86";
            tAxComboItem46.image = null;
            tAxComboItem46.name = "V";
            tAxComboItem46.tag = null;
            tAxComboItem46.type = TorneNex.HTSMember.None;
            tAxComboItem47.code = "87";
            tAxComboItem47.image = null;
            tAxComboItem47.name = "W";
            tAxComboItem47.tag = null;
            tAxComboItem47.type = TorneNex.HTSMember.None;
            tAxComboItem48.code = "88";
            tAxComboItem48.image = null;
            tAxComboItem48.name = "X";
            tAxComboItem48.tag = null;
            tAxComboItem48.type = TorneNex.HTSMember.None;
            tAxComboItem49.code = "89";
            tAxComboItem49.image = null;
            tAxComboItem49.name = "Y";
            tAxComboItem49.tag = null;
            tAxComboItem49.type = TorneNex.HTSMember.None;
            tAxComboItem50.code = "90";
            tAxComboItem50.image = null;
            tAxComboItem50.name = "Z";
            tAxComboItem50.tag = null;
            tAxComboItem50.type = TorneNex.HTSMember.None;
            this.tAxGridExComboBoxColumn2.Items.Add(tAxComboItem25);
            this.tAxGridExComboBoxColumn2.Items.Add(tAxComboItem26);
            this.tAxGridExComboBoxColumn2.Items.Add(tAxComboItem27);
            this.tAxGridExComboBoxColumn2.Items.Add(tAxComboItem28);
            this.tAxGridExComboBoxColumn2.Items.Add(tAxComboItem29);
            this.tAxGridExComboBoxColumn2.Items.Add(tAxComboItem30);
            this.tAxGridExComboBoxColumn2.Items.Add(tAxComboItem31);
            this.tAxGridExComboBoxColumn2.Items.Add(tAxComboItem32);
            this.tAxGridExComboBoxColumn2.Items.Add(tAxComboItem33);
            this.tAxGridExComboBoxColumn2.Items.Add(tAxComboItem34);
            this.tAxGridExComboBoxColumn2.Items.Add(tAxComboItem35);
            this.tAxGridExComboBoxColumn2.Items.Add(tAxComboItem36);
            this.tAxGridExComboBoxColumn2.Items.Add(tAxComboItem37);
            this.tAxGridExComboBoxColumn2.Items.Add(tAxComboItem38);
            this.tAxGridExComboBoxColumn2.Items.Add(tAxComboItem39);
            this.tAxGridExComboBoxColumn2.Items.Add(tAxComboItem40);
            this.tAxGridExComboBoxColumn2.Items.Add(tAxComboItem41);
            this.tAxGridExComboBoxColumn2.Items.Add(tAxComboItem42);
            this.tAxGridExComboBoxColumn2.Items.Add(tAxComboItem43);
            this.tAxGridExComboBoxColumn2.Items.Add(tAxComboItem44);
            this.tAxGridExComboBoxColumn2.Items.Add(tAxComboItem45);
            this.tAxGridExComboBoxColumn2.Items.Add(tAxComboItem46);
            this.tAxGridExComboBoxColumn2.Items.Add(tAxComboItem47);
            this.tAxGridExComboBoxColumn2.Items.Add(tAxComboItem48);
            this.tAxGridExComboBoxColumn2.Items.Add(tAxComboItem49);
            this.tAxGridExComboBoxColumn2.Items.Add(tAxComboItem50);
            this.tAxGridExComboBoxColumn2.Name = "tAxGridExComboBoxColumn2";
            this.tAxGridExComboBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.tAxGridExComboBoxColumn2.Skip = true;
            this.tAxGridExComboBoxColumn2.TxCompareMember = RalvoTia.HTSComboCompMember.Value;
            this.tAxGridExComboBoxColumn2.TxLength = 0;
            this.tAxGridExComboBoxColumn2.Width = 60;
            this.tAxGridExComboBoxColumn2.WidthEx = 60;
            // 
            // tabSetup
            // 
            this.tabSetup.Controls.Add(this.Common);
            this.tabSetup.Controls.Add(this.HotKey);
            this.tabSetup.Location = new System.Drawing.Point(9, 6);
            this.tabSetup.Margin = new System.Windows.Forms.Padding(0);
            this.tabSetup.Name = "tabSetup";
            this.tabSetup.SelectedIndex = 0;
            this.tabSetup.Size = new System.Drawing.Size(586, 424);
            this.tabSetup.TabIndex = 15;
            // 
            // Common
            // 
            this.Common.Controls.Add(this.SplitMode);
            this.Common.Controls.Add(this.Split);
            this.Common.Controls.Add(this.MaxQtyVal);
            this.Common.Controls.Add(this.OTabSeq);
            this.Common.Controls.Add(this.MaxAmtVal);
            this.Common.Controls.Add(this.UBaseMode);
            this.Common.Controls.Add(this.MaxAmt);
            this.Common.Controls.Add(this.UBase);
            this.Common.Controls.Add(this.MaxQty);
            this.Common.Controls.Add(this.DTradeWarning);
            this.Common.Controls.Add(this.OType);
            this.Common.Location = new System.Drawing.Point(4, 28);
            this.Common.Name = "Common";
            this.Common.Padding = new System.Windows.Forms.Padding(3);
            this.Common.Size = new System.Drawing.Size(578, 392);
            this.Common.TabIndex = 0;
            this.Common.Text = "一般";
            this.Common.UseVisualStyleBackColor = true;
            // 
            // HotKey
            // 
            this.HotKey.Controls.Add(this.HKeys);
            this.HotKey.Controls.Add(this.FPrc);
            this.HotKey.Location = new System.Drawing.Point(4, 28);
            this.HotKey.Name = "HotKey";
            this.HotKey.Padding = new System.Windows.Forms.Padding(3);
            this.HotKey.Size = new System.Drawing.Size(578, 392);
            this.HotKey.TabIndex = 1;
            this.HotKey.Text = "熱鍵";
            this.HotKey.UseVisualStyleBackColor = true;
            // 
            // colFPCode
            // 
            this.colFPCode.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            this.colFPCode.Attributes = ((ulong)(0ul));
            this.colFPCode.BackColorIndex = TorneNex.HTSColorIndex.NotSpecific;
            this.colFPCode.BaseFont = new TorneNex.HTSZoomBase.BaseFontInfo();
            this.colFPCode.EditAttribute = 0;
            this.colFPCode.ExcelHeaderText = "";
            this.colFPCode.Filter = "";
            this.colFPCode.ForeColorIndex = TorneNex.HTSColorIndex.NotSpecific;
            this.colFPCode.HeaderImage = null;
            this.colFPCode.HeaderText = "";
            this.colFPCode.Name = "colFPCode";
            this.colFPCode.ReadOnly = true;
            this.colFPCode.RtsCode = false;
            this.colFPCode.Skip = false;
            this.colFPCode.TxId = "";
            this.colFPCode.TxIdMulti = "";
            this.colFPCode.TxLength = 0;
            this.colFPCode.Visible = false;
            this.colFPCode.Width = 19;
            // 
            // colFPName
            // 
            this.colFPName.Adjustment = RalvoTia.modeColumnWidthAdjustment.Fill;
            this.colFPName.Attributes = ((ulong)(0ul));
            this.colFPName.BackColorIndex = TorneNex.HTSColorIndex.NotSpecific;
            this.colFPName.BaseFont = new TorneNex.HTSZoomBase.BaseFontInfo();
            this.colFPName.EditAttribute = 0;
            this.colFPName.ExcelHeaderText = "";
            this.colFPName.Filter = "";
            this.colFPName.ForeColorIndex = TorneNex.HTSColorIndex.NotSpecific;
            this.colFPName.HeaderImage = null;
            this.colFPName.HeaderText = "名稱";
            this.colFPName.Name = "colFPName";
            this.colFPName.ReadOnly = true;
            this.colFPName.RtsCode = false;
            this.colFPName.Skip = false;
            this.colFPName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFPName.TxId = "";
            this.colFPName.TxIdMulti = "";
            this.colFPName.TxLength = 0;
            this.colFPName.Width = 168;
            // 
            // colFPFlag
            // 
            this.colFPFlag.BackColorIndex = TorneNex.HTSColorIndex.NotSpecific;
            this.colFPFlag.BaseFont = new TorneNex.HTSZoomBase.BaseFontInfo();
            this.colFPFlag.EditAttribute = 0;
            this.colFPFlag.ForeColorIndex = TorneNex.HTSColorIndex.NotSpecific;
            this.colFPFlag.HeaderImage = null;
            this.colFPFlag.HeaderText = "熱鍵";
            this.colFPFlag.IsDropDownStyle = false;
            tAxComboItem51.code = "43";
            tAxComboItem51.image = null;
            tAxComboItem51.name = "+";
            tAxComboItem51.tag = null;
            tAxComboItem51.type = TorneNex.HTSMember.None;
            tAxComboItem52.code = "45";
            tAxComboItem52.image = null;
            tAxComboItem52.name = "-";
            tAxComboItem52.tag = null;
            tAxComboItem52.type = TorneNex.HTSMember.None;
            tAxComboItem53.code = "42";
            tAxComboItem53.image = null;
            tAxComboItem53.name = "*";
            tAxComboItem53.tag = null;
            tAxComboItem53.type = TorneNex.HTSMember.None;
            tAxComboItem54.code = "47";
            tAxComboItem54.image = null;
            tAxComboItem54.name = "/";
            tAxComboItem54.tag = null;
            tAxComboItem54.type = TorneNex.HTSMember.None;
            tAxComboItem55.code = "65";
            tAxComboItem55.image = null;
            tAxComboItem55.name = "A";
            tAxComboItem55.tag = null;
            tAxComboItem55.type = TorneNex.HTSMember.None;
            tAxComboItem56.code = "66";
            tAxComboItem56.image = null;
            tAxComboItem56.name = "B";
            tAxComboItem56.tag = null;
            tAxComboItem56.type = TorneNex.HTSMember.None;
            tAxComboItem57.code = "67";
            tAxComboItem57.image = null;
            tAxComboItem57.name = "C";
            tAxComboItem57.tag = null;
            tAxComboItem57.type = TorneNex.HTSMember.None;
            tAxComboItem58.code = "68";
            tAxComboItem58.image = null;
            tAxComboItem58.name = "D";
            tAxComboItem58.tag = null;
            tAxComboItem58.type = TorneNex.HTSMember.None;
            tAxComboItem59.code = "69";
            tAxComboItem59.image = null;
            tAxComboItem59.name = "E";
            tAxComboItem59.tag = null;
            tAxComboItem59.type = TorneNex.HTSMember.None;
            tAxComboItem60.code = "70";
            tAxComboItem60.image = null;
            tAxComboItem60.name = "F";
            tAxComboItem60.tag = null;
            tAxComboItem60.type = TorneNex.HTSMember.None;
            tAxComboItem61.code = "71";
            tAxComboItem61.image = null;
            tAxComboItem61.name = "G";
            tAxComboItem61.tag = null;
            tAxComboItem61.type = TorneNex.HTSMember.None;
            tAxComboItem62.code = "72";
            tAxComboItem62.image = null;
            tAxComboItem62.name = "H";
            tAxComboItem62.tag = null;
            tAxComboItem62.type = TorneNex.HTSMember.None;
            tAxComboItem63.code = "73";
            tAxComboItem63.image = null;
            tAxComboItem63.name = "I";
            tAxComboItem63.tag = null;
            tAxComboItem63.type = TorneNex.HTSMember.None;
            tAxComboItem64.code = "74";
            tAxComboItem64.image = null;
            tAxComboItem64.name = "J";
            tAxComboItem64.tag = null;
            tAxComboItem64.type = TorneNex.HTSMember.None;
            tAxComboItem65.code = "75";
            tAxComboItem65.image = null;
            tAxComboItem65.name = "K";
            tAxComboItem65.tag = null;
            tAxComboItem65.type = TorneNex.HTSMember.None;
            tAxComboItem66.code = "76";
            tAxComboItem66.image = null;
            tAxComboItem66.name = "L";
            tAxComboItem66.tag = null;
            tAxComboItem66.type = TorneNex.HTSMember.None;
            tAxComboItem67.code = "77";
            tAxComboItem67.image = null;
            tAxComboItem67.name = "M";
            tAxComboItem67.tag = null;
            tAxComboItem67.type = TorneNex.HTSMember.None;
            tAxComboItem68.code = "78";
            tAxComboItem68.image = null;
            tAxComboItem68.name = "N";
            tAxComboItem68.tag = null;
            tAxComboItem68.type = TorneNex.HTSMember.None;
            tAxComboItem69.code = "79";
            tAxComboItem69.image = null;
            tAxComboItem69.name = "O";
            tAxComboItem69.tag = null;
            tAxComboItem69.type = TorneNex.HTSMember.None;
            tAxComboItem70.code = "80";
            tAxComboItem70.image = null;
            tAxComboItem70.name = "P";
            tAxComboItem70.tag = null;
            tAxComboItem70.type = TorneNex.HTSMember.None;
            tAxComboItem71.code = "81";
            tAxComboItem71.image = null;
            tAxComboItem71.name = "Q";
            tAxComboItem71.tag = null;
            tAxComboItem71.type = TorneNex.HTSMember.None;
            tAxComboItem72.code = "82";
            tAxComboItem72.image = null;
            tAxComboItem72.name = "R";
            tAxComboItem72.tag = null;
            tAxComboItem72.type = TorneNex.HTSMember.None;
            tAxComboItem73.code = "83";
            tAxComboItem73.image = null;
            tAxComboItem73.name = "S";
            tAxComboItem73.tag = null;
            tAxComboItem73.type = TorneNex.HTSMember.None;
            tAxComboItem74.code = "84";
            tAxComboItem74.image = null;
            tAxComboItem74.name = "T";
            tAxComboItem74.tag = null;
            tAxComboItem74.type = TorneNex.HTSMember.None;
            tAxComboItem75.code = "85";
            tAxComboItem75.image = null;
            tAxComboItem75.name = "U";
            tAxComboItem75.tag = null;
            tAxComboItem75.type = TorneNex.HTSMember.None;
            tAxComboItem76.code = "86";
            tAxComboItem76.image = null;
            tAxComboItem76.name = "V";
            tAxComboItem76.tag = null;
            tAxComboItem76.type = TorneNex.HTSMember.None;
            tAxComboItem77.code = "87";
            tAxComboItem77.image = null;
            tAxComboItem77.name = "W";
            tAxComboItem77.tag = null;
            tAxComboItem77.type = TorneNex.HTSMember.None;
            tAxComboItem78.code = "88";
            tAxComboItem78.image = null;
            tAxComboItem78.name = "X";
            tAxComboItem78.tag = null;
            tAxComboItem78.type = TorneNex.HTSMember.None;
            tAxComboItem79.code = "89";
            tAxComboItem79.image = null;
            tAxComboItem79.name = "Y";
            tAxComboItem79.tag = null;
            tAxComboItem79.type = TorneNex.HTSMember.None;
            tAxComboItem80.code = "90";
            tAxComboItem80.image = null;
            tAxComboItem80.name = "Z";
            tAxComboItem80.tag = null;
            tAxComboItem80.type = TorneNex.HTSMember.None;
            this.colFPFlag.Items.Add(tAxComboItem51);
            this.colFPFlag.Items.Add(tAxComboItem52);
            this.colFPFlag.Items.Add(tAxComboItem53);
            this.colFPFlag.Items.Add(tAxComboItem54);
            this.colFPFlag.Items.Add(tAxComboItem55);
            this.colFPFlag.Items.Add(tAxComboItem56);
            this.colFPFlag.Items.Add(tAxComboItem57);
            this.colFPFlag.Items.Add(tAxComboItem58);
            this.colFPFlag.Items.Add(tAxComboItem59);
            this.colFPFlag.Items.Add(tAxComboItem60);
            this.colFPFlag.Items.Add(tAxComboItem61);
            this.colFPFlag.Items.Add(tAxComboItem62);
            this.colFPFlag.Items.Add(tAxComboItem63);
            this.colFPFlag.Items.Add(tAxComboItem64);
            this.colFPFlag.Items.Add(tAxComboItem65);
            this.colFPFlag.Items.Add(tAxComboItem66);
            this.colFPFlag.Items.Add(tAxComboItem67);
            this.colFPFlag.Items.Add(tAxComboItem68);
            this.colFPFlag.Items.Add(tAxComboItem69);
            this.colFPFlag.Items.Add(tAxComboItem70);
            this.colFPFlag.Items.Add(tAxComboItem71);
            this.colFPFlag.Items.Add(tAxComboItem72);
            this.colFPFlag.Items.Add(tAxComboItem73);
            this.colFPFlag.Items.Add(tAxComboItem74);
            this.colFPFlag.Items.Add(tAxComboItem75);
            this.colFPFlag.Items.Add(tAxComboItem76);
            this.colFPFlag.Items.Add(tAxComboItem77);
            this.colFPFlag.Items.Add(tAxComboItem78);
            this.colFPFlag.Items.Add(tAxComboItem79);
            this.colFPFlag.Items.Add(tAxComboItem80);
            this.colFPFlag.Name = "colFPFlag";
            this.colFPFlag.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colFPFlag.Skip = true;
            this.colFPFlag.TxCompareMember = RalvoTia.HTSComboCompMember.Value;
            this.colFPFlag.TxLength = 0;
            this.colFPFlag.Width = 80;
            this.colFPFlag.WidthEx = 80;
            // 
            // OrderSetup
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(602, 465);
            this.Controls.Add(this.tabSetup);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OrderSetup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "設定";
            this.Load += new System.EventHandler(this.OrderSetup_Load);
            this.SplitMode.ResumeLayout(false);
            this.SplitMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitRandom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxQtyVal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxAmtVal)).EndInit();
            this.UBaseMode.ResumeLayout(false);
            this.UBaseMode.PerformLayout();
            this.OType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridOType)).EndInit();
            this.HKeys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHKeys)).EndInit();
            this.FPrc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFPrc)).EndInit();
            this.OTabSeq.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridOTabSeq)).EndInit();
            this.tabSetup.ResumeLayout(false);
            this.Common.ResumeLayout(false);
            this.Common.PerformLayout();
            this.HotKey.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
