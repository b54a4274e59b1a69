/*
 * A modal form that edits groups of trading accounts and writes them to an ini file under the
 * user's home folder. On load it fills gridGroup from GAccSet and gridAcc from the "S"-market
 * entries of AcnoMap. Each group row keeps its accounts serialized in the Tag of its name cell: a
 * first line holding the main account, then one "acc;name;ratio;times" line per account.
 * GroupToGAccounts unpacks the current group's Tag into gridGAcc, and AccountsToGroup packs
 * gridGAcc back after every edit, so the Tags are the single source that Verify and Save read. On
 * OK the Tags are validated, and the file is rewritten only when something changed.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace DALVIREL
{
    internal partial class GOAccSetup : Form
    {
        /// <summary>
        /// Set by every group or account edit and by a change to the smart-assign checkbox; Verify
        /// turns it into its 1/0 result, which decides whether btnOK_Click saves.
        /// </summary>
        private bool IsDirty = false;

        /// <summary>
        /// Owner form that supplies the home folder and user name for the ini path and the help
        /// image, and initializes both TAxGrids on load.
        /// </summary>
        private readonly TAxForm Own;
        /// <summary>
        /// Account source for gridAcc; only entries whose Mkt is "S" are listed.
        /// </summary>
        private readonly Dictionary<string,AcnoInfo> AcnoMap;
        /// <summary>
        /// Initial groups and smart-assign flag. The form only reads it; edits live in the grid
        /// Tags until Save writes the file.
        /// </summary>
        private readonly GroupSet GAccSet;

        /// <summary>
        /// Only stores the arguments; the grids are filled later in GOAccSetup_Load, once the grids
        /// have been initialized.
        /// </summary>
        public GOAccSetup(TAxForm own, Dictionary<string,AcnoInfo> amap, GroupSet gset)
        {
            InitializeComponent();
            Own = own;
            AcnoMap = amap;
            GAccSet = gset;
        }

        #region 群組功能處理
        /// <summary>
        /// Rebuilds gridGroup from GAccSet, converting each group into the newline-separated Tag
        /// string that the rest of the form works on, then shows the accounts of the current group.
        /// </summary>
        private void BuildGroup()
        {
            gridGroup.Rows.Clear();
            if (GAccSet != null && GAccSet.Count > 0)
            {
                // Adds GAccSet.Count empty rows at once, so row.Index lines up with the group
                // index used just below.
                gridGroup.Rows.Add(GAccSet.Count);
                foreach (DataGridViewRow row in gridGroup.Rows)
                {
                    DataGridViewCell cell = row.Cells[colGName.Name];
                    if ( cell != null )
                    {
                        GroupAccountSet matched = GAccSet[row.Index];
                        if ( matched != null )
                        {
                            cell.Value = matched.name;
                            // The first line is always the main account, even if that account is
                            // inactive and gets no line of its own.
                            string gsdata = string.Format("{0}\n", matched.MainAcno);
                            foreach (GroupAccountContent content in matched.Collection)
                            {
                                // Inactive accounts are left out of the Tag, so they drop out of
                                // the ini file on the next save.
                                if ( content.Active )
                                {
                                    gsdata += string.Format("{0};{1};{2};{3}\n", content.Acno, content.Name, content.OrderRatio, content.OrderTimes);
                                }
                            }
                            cell.Tag = gsdata;
                        }
                    }
                }
                // Loads the accounts for whichever row is current after the rows were added.
                if (gridGroup.RowCount > 0)
                {
                    GroupToGAccounts();
                }
            }
        }

        /// <summary>
        /// Refills gridAcc with every "S"-market account from AcnoMap, showing each as branch and
        /// account joined by a hyphen, with all check boxes cleared.
        /// </summary>
        private void BuildLegalAccount()
        {
            gridAcc.DisposeRows(true);
            foreach (var acs in AcnoMap)
            {
                if ( acs.Value.Mkt.Equals("S") )
                {
                    // Requests a new row at position RowCount, that is after the last row, and
                    // works on the row at the returned index.
                    DataGridViewRow row = gridAcc.Rows[gridAcc.NewSpecRow(gridAcc.RowCount)];
                    if ( row != null )
                    {
                        (row.Cells[colAccCheck.Name] as TAxGridExCheckBoxCell).Check = CheckFlagEx.Unchecked;
                        row.Cells[colAcc.Name].Value = string.Format("{0}-{1}", acs.Value.BhNo, acs.Value.Acc);
                        row.Cells[colAccName.Name].Value = acs.Value.Name;
                    }
                }
            }

            gridAcc.AutoFit();
        }

        /// <summary>
        /// Unpacks the current group's Tag into gridGAcc. For example,
        /// "A1\nA1;N1;60;1\nB2;N2;40;2\n" gives two rows: A1 marked ◎ with its times locked, and
        /// B2. A missing Tag or one without account lines leaves gridGAcc empty.
        /// </summary>
        private void GroupToGAccounts()
        {
            if (gridGroup.CurrentCell != null)
            {
                string gsdata = gridGroup.CurrentCell.Tag as string;
                // A newly added group has no Tag yet; it is treated as empty so the grid is still
                // cleared.
                if (gsdata == null)
                    gsdata = string.Empty;

                // Cleared before the length check, so switching to a group with no accounts does
                // not leave the previous group's rows on screen.
                gridGAcc.DisposeRows(true);

                // The trailing newline gives a final empty element; it has fewer than four fields
                // and is skipped by the loop.
                string[] gsarray = gsdata.Split(new char[] { '\n' });
                if (gsarray == null || (gsarray.Count() < 2))
                    return;
                string main = gsarray[0];
                // "skip" tells gridGAcc_onValueManualChanged and gridGAcc_CellValueChanged to
                // ignore the values written while loading, so loading neither marks the form dirty
                // nor re-serializes a half-filled grid.
                gridGAcc.Tag = "skip";
                for (int gsx = 1; gsx < gsarray.Count(); gsx++)
                {
                    string[] gidarray = gsarray[gsx].Split(new char[] { ';' });
                    if (gidarray.Count() >= 4)
                    {
                        DataGridViewRow row = gridGAcc.Rows[gridGAcc.NewSpecRow(gridGAcc.RowCount)];
                        if ( row != null )
                        {
                            (row.Cells[colGAccCheck.Name] as TAxGridExCheckBoxCell).Check = CheckFlagEx.Unchecked;
                            row.Cells[colGAcc.Name].Value = gidarray[0];
                            row.Cells[colGAccName.Name].Value = gidarray[1];
                            // The main account is recognized only by an exact id match with the
                            // first line.
                            row.Cells[colGAccMain.Name].Value = (main.Equals(gidarray[0]) ? "◎" : "");
                            // A ratio or times field that does not parse leaves the spin cell at
                            // its default instead of aborting the load.
                            try
                            {
                                (row.Cells[colGAccRatio.Name] as TAxGridExNumericSpinCell).NumericValue = Convert.ToDecimal(gidarray[2]);
                            }
                            catch
                            {
                            }
                            try
                            {
                                TAxGridExNumericSpinCell cell = row.Cells[colGAccTimes.Name] as TAxGridExNumericSpinCell;
                                if ( cell != null )
                                {
                                    cell.NumericValue = Convert.ToDecimal(gidarray[3]);
                                    // The main account's times cell is read-only, matching
                                    // SetMainAccont, which pins it to 1.
                                    cell.ReadOnly = main.Equals(gidarray[0]);
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                // Clearing the flag re-enables the value-change handlers for user edits.
                gridGAcc.Tag = null;
                gridGAcc.AutoFit();
            }
        }

        /// <summary>
        /// Called from CellValidating with the text being committed. An empty name, or a name
        /// already used by another row, is rejected by putting the cell's stored value back into
        /// the editing control, so the old name is what gets committed.
        /// </summary>
        private void ValidGroupName(int row, string name)
        {
            if ( row >= 0 )
            {

                DataGridViewRow rowEx = gridGroup.Rows[row];
                if ( rowEx != null )
                {
                    if ( string.IsNullOrEmpty(name) )
                    {
                        gridGroup.EditingControl.Text = rowEx.Cells[colGName.Name].Value as string;
                        return;
                    }

                    // The row being edited is excluded so that keeping its own name does not count
                    // as a duplicate.
                    if ( IsGroupExist(name, row) )
                    {
                        MessageBox.Show(this, string.Format("群組名稱[{0}]已存在，請重新命名。",name), btnGpRename.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        gridGroup.EditingControl.Text = rowEx.Cells[colGName.Name].Value as string;
                    }
                }
            }
        }

        /// <summary>
        /// Compares name against every other row's name value; pass -1 to check all rows.
        /// </summary>
        private bool IsGroupExist(string name, int RowIndex)
        {
            foreach ( DataGridViewRow row in gridGroup.Rows )
            {
                if ( row.Index != RowIndex )
                {
                    if ( name.Equals(row.Cells[colGName.Name].Value) )
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Appends a group with a generated unique name and opens it for editing. Its Tag stays
        /// empty until accounts are added, so Verify rejects it if it is saved without any.
        /// </summary>
        private void GroupNew()
        {
            // The hard limit of 10 groups matches the note shown under the group list.
            if ( gridGroup.RowCount >= 10 )
            {
                MessageBox.Show(this, "群組總數(10)已達上限，不可繼續新增！", btnGpNew.Text,MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DataGridViewRow row = gridGroup.Rows[gridGroup.Rows.Add()];
            if ( row != null )
            {
                DataGridViewCell cell = row.Cells[colGName.Name];
                if ( cell != null )
                {
                    IsDirty = true;
                    // The new row's value is still null while the name is generated, so it cannot
                    // collide with itself.
                    cell.Value = GroupDefaultName();
                    gridGroup.CurrentCell = cell;
                    gridGroup.BeginEdit(true);
                }
            }
        }

        /// <summary>
        /// Returns the first unused name in the sequence 群組1, 群組2, and so on; if 群組1 and 群組2 exist,
        /// it returns 群組3.
        /// </summary>
        private string GroupDefaultName()
        {
            int sn = 1;

            while (true)
            {
                string name = string.Format("群組{0}",sn.ToString());
                if ( !IsGroupExist(name, -1) )
                    return name;
                sn++;
            }
        }

        /// <summary>
        /// Only opens the current name cell for editing; the new name is checked by
        /// gridGroup_CellValidating.
        /// </summary>
        private void GroupRename()
        {
            if (gridGroup.CurrentCell != null)
            {
                IsDirty = true;
                gridGroup.BeginEdit(true);
            }
        }

        /// <summary>
        /// Asks for confirmation, then removes the current group together with its Tag, which holds
        /// all of its accounts.
        /// </summary>
        private void GroupDel()
        {
            if (gridGroup.CurrentCell != null)
            {
                string message = string.Format("確定要刪除群組[{0}]？", gridGroup.CurrentCell.Value.ToString());
                if ( MessageBox.Show(this, message, btnGpDel.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information)==DialogResult.Yes )
                {
                    IsDirty = true;
                    gridGroup.Rows.Remove(gridGroup.CurrentRow);
                    // With no rows left there is no current group to load from, so gridGAcc is
                    // cleared directly.
                    if ( gridGroup.RowCount <= 0 )
                        gridGAcc.DisposeRows(true);
                }
            }
        }

        /// <summary>
        /// Clears every group after confirmation; Save then deletes the ini file without writing a
        /// new one.
        /// </summary>
        private void GroupDelAll()
        {
            if ( gridGroup.RowCount > 0 )
            {
                if ( MessageBox.Show(this, "確定要刪除所有群組？", btnGpDelAll.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information)==DialogResult.Yes )
                {
                    IsDirty = true;
                    gridGroup.Rows.Clear();
                    gridGAcc.DisposeRows(true);
                }
            }
        }

        /// <summary>
        /// Swaps the current group with the one above by removing it and reinserting it one index
        /// higher. The Tag moves with the row object, so group order changes only the GROUPn
        /// numbering in Save.
        /// </summary>
        private void GroupMoveUp()
        {
            if ( gridGroup.CurrentRow != null )
            {
                DataGridViewRow row = gridGroup.CurrentRow;
                if (row.Index > 0)
                {
                    IsDirty = true;
                    int index = row.Index - 1;
                    gridGroup.Rows.Remove(row);
                    gridGroup.Rows.Insert(index, row);
                    gridGroup.CurrentCell = row.Cells[colGName.Name];
                    // Reloads gridGAcc, since the current cell was moved onto the reinserted row.
                    GroupToGAccounts();
                }
            }
        }

        /// <summary>
        /// Mirror of GroupMoveUp; the bound check keeps the last row from moving past the end.
        /// </summary>
        private void GroupMoveDown()
        {
            if (gridGroup.CurrentRow != null)
            {
                DataGridViewRow row = gridGroup.CurrentRow;
                if (row.Index >= 0 && row.Index < gridGroup.RowCount - 1)
                {
                    IsDirty = true;
                    int index = row.Index + 1;
                    gridGroup.Rows.Remove(row);
                    gridGroup.Rows.Insert(index, row);
                    gridGroup.CurrentCell = row.Cells[colGName.Name];
                    GroupToGAccounts();
                }
            }
        }
        #endregion 群組功能處理

        #region 帳號功能處理
        /// <summary>
        /// Adds every checked row of gridAcc to the current group. Rows already in the group, or
        /// with an empty id or name, are skipped; the loop stops at the first row refused by the
        /// five-account limit, and rows added before that are kept.
        /// </summary>
        private void AccountNew()
        {
            if ( gridGroup.CurrentCell == null || gridAcc.RowCount <= 0 )
                return;

            bool adjust = false;

            foreach (DataGridViewRow row in gridAcc.Rows)
            {
                TAxGridExCheckBoxCell cell = row.Cells[colAccCheck.Name] as TAxGridExCheckBoxCell;
                if (cell != null && cell.Check == CheckFlagEx.Checked)
                {
                    int rtn = TryNewAccount(row.Cells[colAcc.Name].Value as string, row.Cells[colAccName.Name].Value as string);
                    // 1 means a row was added, 0 means skipped, and -1 means the limit was hit
                    // after a message was shown.
                    if (rtn == 1)
                        adjust = true;
                    else if (rtn == -1)
                        break;
                }
            }

            // Marks a main account first if none exists yet, so that the serialized first line is
            // filled in before packing.
            MaintainMainAccont();
            AccountsToGroup();

            if (adjust)
                gridGAcc.AutoFit();
        }

        /// <summary>
        /// Single-account form used by a double-click in gridAcc; nothing is repacked when the
        /// account was skipped or refused.
        /// </summary>
        private void AccountNew(string acc, string name)
        {
            if ( gridGroup.CurrentCell != null )
            {
                int rtn = TryNewAccount(acc, name);
                if (rtn == 1)
                {
                    MaintainMainAccont();
                    AccountsToGroup();
                    gridGAcc.AutoFit();
                }
            }
        }

        /// <summary>
        /// Appends one account to gridGAcc with ratio 1 and times 1. It does not repack the Tag;
        /// callers run MaintainMainAccont and AccountsToGroup afterwards.
        /// </summary>
        private int TryNewAccount(string acc, string name)
        {
            // Duplicates are found by an exact id match against gridGAcc, meaning within the
            // current group only.
            if ( string.IsNullOrEmpty(acc)|| string.IsNullOrEmpty(name) || IsAccountExist(acc) )
            {
                return 0;
            }

            // The five-account limit per group matches the note shown on the form.
            if ( gridGAcc.RowCount >= 5 )
            {
                MessageBox.Show(this, "帳號總數(5)已達上限，不可繼續加入！", btnNew.Text,MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }

            IsDirty = true;
            // Suppresses the value-change handlers while the new cells are filled in.
            gridGAcc.Tag = "skip";

            DataGridViewRow row = gridGAcc.Rows[gridGAcc.NewSpecRow(gridGAcc.RowCount)];
            if ( row != null )
            {
                (row.Cells[colGAccCheck.Name] as TAxGridExCheckBoxCell).Check = CheckFlagEx.Unchecked;
                row.Cells[colGAcc.Name].Value = acc;
                row.Cells[colGAccName.Name].Value = name;
                (row.Cells[colGAccRatio.Name] as TAxGridExNumericSpinCell).NumericValue = 1;
                (row.Cells[colGAccTimes.Name] as TAxGridExNumericSpinCell).NumericValue = 1;
            }

            gridGAcc.Tag = null;
            return 1;
        }

        private bool IsAccountExist(string acc)
        {
            foreach ( DataGridViewRow row in gridGAcc.Rows)
            {
                if ( acc.Equals(row.Cells[colGAcc.Name].Value) )
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Makes sure one row carries the ◎ mark: if none does, the first row becomes main and its
        /// times cell is locked. An existing main is left untouched.
        /// </summary>
        private void MaintainMainAccont()
        {
            foreach (DataGridViewRow row in gridGAcc.Rows)
            {
                if ("◎".Equals(row.Cells[colGAccMain.Name].Value))
                    return;
            }

            if (gridGAcc.RowCount > 0)
            {
                gridGAcc.Tag = "skip";
                // Its times value is not reset to 1 here, unlike in SetMainAccont.
                gridGAcc.Rows[0].Cells[colGAccMain.Name].Value = "◎";
                gridGAcc.Rows[0].Cells[colGAccTimes.Name].ReadOnly = true;
                gridGAcc.Tag = null;
            }
        }

        /// <summary>
        /// Makes row no the single main account by moving the ◎ mark to it, resetting its times to
        /// 1 and locking it, and unlocking the row that was main before. Indexes outside the grid
        /// are ignored.
        /// </summary>
        private void SetMainAccont(int no)
        {
            if ( no >= 0 && no < gridGAcc.RowCount )
            {
                foreach ( DataGridViewRow row in gridGAcc.Rows )
                {
                    DataGridViewCell cell = row.Cells[colGAccMain.Name];
                    if ( cell != null )
                    {
                        if ( row.Index == no )
                        {
                            // 成為主帳
                            cell.Value = "◎";
                            // Writing ◎ above also raises gridGAcc_CellValueChanged, because Tag
                            // is not "skip", which marks the form dirty.
                            TAxGridExNumericSpinCell cell2 = row.Cells[colGAccTimes.Name] as TAxGridExNumericSpinCell;
                            if ( cell2 != null )
                            {
                                cell2.NumericValue = 1;
                                cell2.ReadOnly = true;
                            }
                        }
                        else if ( "◎".Equals(cell.Value) )
                        {
                            // 移除主帳
                            cell.Value = string.Empty;
                            row.Cells[colGAccTimes.Name].ReadOnly = false;
                        }
                    }
                }
                // Repacks once all rows are updated, so the Tag's first line names the new main
                // account.
                AccountsToGroup();
            }
        }

        /// <summary>
        /// Serializes gridGAcc into the current group's Tag as the main account line followed by
        /// one "acc;name;ratio;times" line per row in grid order. If no row carries ◎, the first
        /// line is empty, which VerifyGroup reports as a missing main account.
        /// </summary>
        private void AccountsToGroup()
        {
            if (gridGroup.CurrentCell != null)
            {
                string main = string.Empty;
                string gsdata = string.Empty;
                foreach (DataGridViewRow row in gridGAcc.Rows)
                {
                    if ("◎".Equals(row.Cells[colGAccMain.Name].Value))
                        main = row.Cells[colGAcc.Name].Value.ToString();
                    gsdata += string.Format("{0};{1};{2};{3}\n",
                                            row.Cells[colGAcc.Name].Value.ToString(),
                                            row.Cells[colGAccName.Name].Value.ToString(),
                                            (row.Cells[colGAccRatio.Name] as TAxGridExNumericSpinCell).NumericValue,
                                            (row.Cells[colGAccTimes.Name] as TAxGridExNumericSpinCell).NumericValue);
                }

                // With rows A1 (◎, 60, 1) and B2 (40, 2), the result is
                // "A1\nA1;N1;60;1\nB2;N2;40;2\n".
                gridGroup.CurrentCell.Tag = string.Format("{0}\n{1}", main, gsdata);
            }
        }

        /// <summary>
        /// Removes every checked row of gridGAcc. If the main row is among them, no main remains
        /// until the user picks one, and the group fails Verify until then.
        /// </summary>
        private void AccountDelete()
        {
            bool adjust = false;
            // The index advances only when a row is kept, because RemoveAt shifts the next row
            // down into position x.
            for (int x = 0; x < gridGAcc.RowCount;)
            {
                DataGridViewRow row = gridGAcc.Rows[x];
                if (row != null)
                {
                    TAxGridExCheckBoxCell cell = row.Cells[colGAccCheck.Name] as TAxGridExCheckBoxCell;
                    if (cell != null)
                    {
                        if (cell.Check == CheckFlagEx.Checked)
                        {
                            adjust = true;
                            IsDirty = true;
                            gridGAcc.Rows.RemoveAt(x);
                        }
                        else
                            x++;
                    }
                }
            }

            if (adjust)
                gridGAcc.AutoFit();
            // Repacks even when nothing was removed; the result is then the same string as before.
            AccountsToGroup();
        }

        /// <summary>
        /// Moves the current account up one place. Order matters because the ACCn keys in Save
        /// follow row order.
        /// </summary>
        private void AccountMoveUp()
        {
            if (gridGAcc.CurrentRow != null)
            {
                DataGridViewRow row = gridGAcc.CurrentRow;
                if (row.Index > 0)
                {
                    IsDirty = true;
                    int index = row.Index - 1;
                    gridGAcc.Rows.Remove(row);
                    gridGAcc.Rows.Insert(index, row);
                    gridGAcc.CurrentCell = row.Cells[colGAcc.Name];
                    AccountsToGroup();
                }
            }
        }

        /// <summary>
        /// Mirror of AccountMoveUp with the same bound check as GroupMoveDown.
        /// </summary>
        private void AccountMoveDown()
        {
            if (gridGAcc.CurrentRow != null)
            {
                DataGridViewRow row = gridGAcc.CurrentRow;
                if (row.Index >= 0 && row.Index < gridGAcc.RowCount - 1)
                {
                    IsDirty = true;
                    int index = row.Index + 1;
                    gridGAcc.Rows.Remove(row);
                    gridGAcc.Rows.Insert(index, row);
                    gridGAcc.CurrentCell = row.Cells[colGAcc.Name];
                    AccountsToGroup();
                }
            }
        }
        #endregion 帳號功能處理

        /// <summary>
        /// 驗證
        /// </summary>
        /// <returns>
        /// -1: Fail
        /// 0: 未修改
        /// 1: 已修改
        /// </returns>
        int Verify()
        {
            // Groups are checked in grid order; the first failing group is reported, made current,
            // and ends the check.
            foreach (DataGridViewRow row in gridGroup.Rows)
            {
                DataGridViewCell cell = row.Cells[colGName.Name];
                if (cell != null)
                {
                    string msg;
                    // Only -1 to -4 are errors; 1 falls through to the next group.
                    int rtn = VerifyGroup(cell.Tag as string, out msg);
                    if (rtn == -1)
                    {
                        MessageBox.Show(this, string.Format("群組[{0}]無定義任何帳號，請重新設定！", cell.Value.ToString()), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        gridGroup.CurrentCell = cell;
                        return -1;
                    }
                    if (rtn == -2)
                    {
                        MessageBox.Show(this, string.Format("群組[{0}]下單比例總和必須等於100%，請重新設定！", cell.Value.ToString()), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        gridGroup.CurrentCell = cell;
                        return -1;
                    }
                    if (rtn == -3)
                    {
                        MessageBox.Show(this, string.Format("群組[{0}]無指定主帳號，請重新設定！", cell.Value.ToString()), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        gridGroup.CurrentCell = cell;
                        return -1;
                    }
                    if ( rtn == -4 )
                    {
                        MessageBox.Show(this, string.Format("群組[{0}]{1}下單比例不允許0%，請重新設定！", cell.Value.ToString(), msg), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        gridGroup.CurrentCell = cell;
                        return -1;
                    }
                }
            }
            // All groups passed; the dirty flag decides whether there is anything to save.
            return (IsDirty) ? 1 : 0;
        }

        /// <summary>
        /// 群組驗證
        /// </summary>
        /// <param name="data"></param>
        /// <returns>
        /// -1: 無可用帳號 (error)
        /// -2: 比例總和錯誤 (error)
        /// -3: 無主帳號 (error)
        /// -4: 下單比例爲0% (error)
        /// 1: OK
        /// </returns>
        int VerifyGroup(string data, out string msg)
        {
            msg = string.Empty;
            // A null Tag, as on a newly added group, counts as having no accounts.
            if (string.IsNullOrEmpty(data) )
                return -1;
            string[] gsarray = data.Split(new char[] { '\n' });
            if (gsarray == null || (gsarray.Count() < 2))
                return -1;
            // Covers a Tag such as "A1\n", which has a main line but no account lines.
            if (string.IsNullOrEmpty(gsarray[1]) )
                return -1;

            bool hasMain = false;
            decimal rate = 0M;
            for (int gsx = 1; gsx < gsarray.Count(); gsx++)
            {
                string[] gidarray = gsarray[gsx].Split(new char[] { ';' });
                if (gidarray != null && gidarray.Count() >= 4)
                {
                    // A group is valid only if one of its listed accounts has the exact id given
                    // on the first line.
                    if ( gidarray[0].Equals(gsarray[0]) )
                    {
                        hasMain = true;
                    }

                    decimal ratio;
                    try
                    {
                        ratio = Convert.ToDecimal(gidarray[2]);
                    }
                    catch
                    {
                        ratio = 0M;
                    }
                    // The first ratio that is zero, negative or unparsable stops the check and
                    // names that account in msg.
                    if ( ratio <= 0m )
                    {
                        msg = string.Format("帳號[{0}]",gidarray[0]);
                        return -4;
                    }
                    rate += ratio;
                }
            }

            if (hasMain)
            {
                // Ratios must add up to exactly 100; for example 60 + 40 passes, while 60 + 30
                // returns -2. A missing main account is reported before the sum is checked.
                if (rate != 100)
                {
                    return -2;
                }
                return 1;
            }
            return -3;
        }

        /// <summary>
        /// 儲存資料
        /// </summary>
        void Save()
        {
            string fpath = string.Format("{0}\\user\\{1}\\ini\\mutiAccount.ini",Own.GetHome, Own.GetName);
            try
            {
                // The old file is deleted first, so keys of removed groups or accounts do not
                // remain from it; a failed delete is ignored.
                System.IO.File.Delete(fpath);
            }
            catch
            { 
            }
            // With no groups the file stays deleted and SMART_ASSIGN is not written at all.
            if ( gridGroup.RowCount <= 0 )
                return;

            IniFile ini = new IniFile(fpath);
            if ( ini != null )
            {
                ini.setKeyValue("COMMON", "SMART_ASSIGN", (cbSmartAssign.Checked? "Y":"N"));

                for (int x = 0; x < gridGroup.RowCount; x++)
                {
                    DataGridViewRow row = gridGroup.Rows[x];
                    if (row != null)
                    {
                        DataGridViewCell cell = row.Cells[colGName.Name];
                        if (cell != null)
                        {
                            string gsdata = cell.Tag as string;
                            if (gsdata != null)
                            {
                                string[] gsarray = gsdata.Split(new char[] { '\n' });
                                // Groups with an empty main line are skipped; Verify has already
                                // rejected such groups before Save is reached from btnOK_Click.
                                if (gsarray != null && gsarray.Count() >= 2 && !string.IsNullOrEmpty(gsarray[0]) )
                                {
                                    // Sections are numbered from 1 in current grid order, so
                                    // moving a group changes its section name.
                                    string section = string.Format("GROUP{0}", x + 1);
                                    ini.setKeyValue(section, "GROUP_NAME", cell.Value.ToString());
                                    ini.setKeyValue(section, "MAIN", gsarray[0]);
                                    // y counts Tag lines, so the first account is ACC1. The
                                    // trailing empty line has fewer than four fields and writes
                                    // nothing.
                                    for (int y = 1; y < gsarray.Count(); y++)
                                    {
                                        string[] gidarray = gsarray[y].Split(new char[] { ';' });
                                        if (gidarray.Count() >= 4)
                                        {
                                            ini.setKeyValue(section, string.Format("ACC{0}_ID",y), gidarray[0]);
                                            ini.setKeyValue(section, string.Format("ACC{0}_NAME",y), gidarray[1]);
                                            ini.setKeyValue(section, string.Format("ACC{0}_RATIO",y), gidarray[2]);
                                            ini.setKeyValue(section, string.Format("ACC{0}_TIMES",y), gidarray[3]);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                ini.Dispose();
            }
        }

        #region 事件處理
        /// <summary>
        /// The TAxGrids are initialized with Own before rows are added. The groups are built before
        /// the account list, and both are filled only after the grids are set up.
        /// </summary>
        private void GOAccSetup_Load(object sender, EventArgs e)
        {
            gridAcc.onInitialize(Own);
            gridAcc.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            gridAcc.ZoomInitialize();
            gridAcc.AutoFit();

            gridGAcc.onInitialize(Own);
            gridGAcc.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            gridGAcc.ZoomInitialize();
            gridGAcc.AutoFit();

            // Loads HELP.PNG from the home folder as the image of the help button.
            btnAbout.Image = TAxUtility.StreamTSImage(Own.GetHome, "HELP.PNG");
            cbSmartAssign.Checked = GAccSet.SmartAssign;
            // The checkbox is set before the groups are built, so btnOK_Click can compare it with
            // GAccSet.SmartAssign to detect a change.
            BuildGroup();
            BuildLegalAccount();
        }

        /// <summary>
        /// Every change of the selected group reloads gridGAcc from that group's Tag;
        /// AccountsToGroup keeps the Tag up to date, so nothing is lost on switching.
        /// </summary>
        private void gridGroup_CurrentCellChanged(object sender, EventArgs e)
        {
            GroupToGAccounts();
        }

        private void gridGroup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewTextBoxEditingControl ctrl = e.Control as DataGridViewTextBoxEditingControl;
            if (ctrl != null)
            {
                ctrl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            }
        }

        /// <summary>
        /// Only the name column is validated; ValidGroupName restores the old text instead of
        /// cancelling validation.
        /// </summary>
        private void gridGroup_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if ( e.ColumnIndex == colGName.Index )
            {
                ValidGroupName(e.RowIndex, e.FormattedValue as string);
            }
        }

        private void btnGpNew_Click(object sender, EventArgs e)
        {
            GroupNew();
        }

        private void btnGpRename_Click(object sender, EventArgs e)
        {
            GroupRename();
        }

        private void btnGpDel_Click(object sender, EventArgs e)
        {
            GroupDel();
        }

        private void btnGpDelAll_Click(object sender, EventArgs e)
        {
            GroupDelAll();
        }

        private void btnGpMoveUp_Click(object sender, EventArgs e)
        {
            GroupMoveUp();
        }

        private void btnGpMoveDown_Click(object sender, EventArgs e)
        {
            GroupMoveDown();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            AccountNew();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            AccountDelete();
        }

        private void btnMoveUp_Click(object sender, EventArgs e)
        {
            AccountMoveUp();
        }

        private void btnMoveDown_Click(object sender, EventArgs e)
        {
            AccountMoveDown();
        }

        private void gridAcc_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is the check box column, so double-clicking it does not add the account.
            if ( e.RowIndex >= 0 && e.ColumnIndex > 0 )
            {
                DataGridViewRow row = gridAcc.Rows[e.RowIndex];
                if ( row != null )
                {
                    AccountNew(row.Cells[colAcc.Name].Value as string, row.Cells[colAccName.Name].Value as string);
                }
            }
        }

        /// <summary>
        /// The hand cursor shows that clicking the main column selects the main account; see
        /// gridGAcc_CellClick.
        /// </summary>
        private void gridGAcc_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if ( e.RowIndex >= 0 && e.ColumnIndex == colGAccMain.Index )
            {
                gridGAcc.Cursor = Cursors.Hand;
            }
        }

        private void gridGAcc_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            gridGAcc.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs on user edits of the ratio or times spin cells and repacks the group so the Tag
        /// follows the grid. It is ignored while code is filling the grid and Tag is "skip".
        /// </summary>
        private void gridGAcc_onValueManualChanged(TAxGridExCommonCell sender)
        {
            if ( !"skip".Equals(gridGAcc.Tag) && sender.RowIndex >= 0 )
            {
                if ( sender.ColumnIndex == colGAccRatio.Index || sender.ColumnIndex == colGAccTimes.Index )
                {
                    IsDirty = true;
                    AccountsToGroup();
                }
            }
        }

        /// <summary>
        /// Reacts to changes of the ◎ mark made outside a "skip" block, such as those from
        /// SetMainAccont.
        /// </summary>
        private void gridGAcc_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!"skip".Equals(gridGAcc.Tag) && e.RowIndex >= 0 && e.ColumnIndex == colGAccMain.Index)
            {
                IsDirty = true;
                AccountsToGroup();
            }
        }

        /// <summary>
        /// A single click on the main column makes that row the main account.
        /// </summary>
        private void gridGAcc_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == colGAccMain.Index)
            {
                SetMainAccont(e.RowIndex);
            }
        }

        /// <summary>
        /// Double-clicking an account's id or name removes it from the group at once, without
        /// confirmation and without picking a new main account.
        /// </summary>
        private void gridGAcc_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if ( e.RowIndex >= 0 )
            {
                if ( e.ColumnIndex == colGAcc.Index || e.ColumnIndex == colGAccName.Index )
                {
                    IsDirty = true;
                    gridGAcc.Rows.RemoveAt(e.RowIndex);
                    gridGAcc.AutoFit();
                    AccountsToGroup();
                }
            }
        }

        /// <summary>
        /// Shows the help text for the sell-side automatic quantity adjustment option, titled with
        /// the checkbox's own text.
        /// </summary>
        private void btnAbout_Click(object sender, EventArgs e)
        {
            string about = "僅適用於群組下單，勾選啟用後，適用於委託類別為「現賣／資賣／券買」之\r\n一般委託，「現買／資買／券賣／現先賣」之一般委託及觸價委託不適用。\r\n\r\n群組比例下單／倍數下單數量計算結果與庫存數量比對後，群組帳號其中有一\r\n個帳號庫存不足時，依序至下一個帳號之庫存數量來補足。\r\n如群組總庫存張數＜委託張數，則以實際庫存張數委託下單。";
            MessageBox.Show(this, about, cbSmartAssign.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// btnOK is set to DialogResult.OK, so the form closes with OK unless this handler
        /// overrides it. It becomes None when Verify fails, which keeps the form open, and Cancel
        /// when nothing changed, so the caller sees no update.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            bool preSmartAssign = GAccSet.SmartAssign;
            // A changed smart-assign setting alone is enough to rewrite the file.
            if ( !preSmartAssign.Equals(cbSmartAssign.Checked) )
            {
                IsDirty = true;
            }
            int rtn = Verify();
            if (rtn == -1)
            {
                DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }
            // The changes are saved and OK is left as the result.
            if ( rtn == 1 )
            {
                Save();
                return;
            }

            // Nothing changed, so Cancel is reported and the file is not touched.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        #endregion 事件處理
    }
}
