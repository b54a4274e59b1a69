/*
 * Dialog for adding, renaming, reordering and deleting custom layouts, which are listed in
 * summary.ini under the user's DIY folder. On load, LoadDiy fills the grid from the ini and copies
 * each guid and name into OriDiys. Until OK, every edit touches only the grid. Save then rewrites
 * the ini in grid order and builds Diys, a change list made by comparing the final grid with
 * OriDiys. Both adding and in-grid renaming check names through IsLegalName.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using TorneNex;
using RalvoTia;

namespace DALVIREL
{
    public partial class DiySetup : Form
    {
        /// <summary>
        /// Set once by the constructor and combined with UserName into every ini path.
        /// </summary>
        private readonly String AxisHome = String.Empty;
        private readonly String UserName = String.Empty;

        /// <summary>
        /// Guid to name for each layout as loaded. Save removes each guid it finds in the grid, so
        /// the entries left afterwards are the layouts that were deleted.
        /// </summary>
        private readonly Dictionary<String, String> OriDiys = new Dictionary<String, String>();

        /// <summary>
        /// Empty until Save, which appends lines of name, guid and a code separated by tabs: the
        /// layout tag for a new row, C for a rename, D for a deletion.
        /// </summary>
        public String Diys { get; private set; } = String.Empty;

        public DiySetup(String ahome, String uname)
        {
            InitializeComponent();

            AxisHome = ahome;
            UserName = uname;
        }

        // 讀取現有的自訂DIY
        private void LoadDiy()
        {
            String originPath = $@"{AxisHome}\user\{UserName}\DIY\summary.ini";
            if (!File.Exists(originPath))
            {
                return;
            }

            // A missing or non-numeric Count leaves cnt at 0, so nothing is loaded.
            Int32 cnt = 0;
            IniFile ini = new IniFile(originPath);
            try
            {
                cnt = Convert.ToInt32(ini.getKeyValue("COMMON", "Count", "0"));
            }
            catch
            {
            }
            // Reads sections DIY1 to DIYcnt. A section without a name or guid is skipped, and for
            // a repeated guid only the first occurrence is kept. Loaded rows get no Tag, because
            // only new rows report a layout.
            for (Int32 i = 0; i < cnt; i++)
            {
                String section = $"DIY{i + 1}";
                String name = ini.getKeyValue(section, "Name", "");
                String guid = ini.getKeyValue(section, "Guid", "");
                if (String.IsNullOrWhiteSpace(name) || String.IsNullOrWhiteSpace(guid))
                {
                    continue;
                }

                if (!OriDiys.ContainsKey(guid))
                {
                    gridDiy.Rows.Add(name, guid);
                    OriDiys.Add(guid, name);
                }
            }
            ini.Dispose();
        }

        // 新自訂DIY預設名稱<自訂畫面N>
        private String NewDiyName()
        {
            // Returns the lowest number not yet used as a name. If the grid holds 自訂畫面1 and 自訂畫面3,
            // this returns 自訂畫面2.
            Int32 i = 1;
            while (true)
            {
                String defaultName = $"自訂畫面{i}";
                if (IsUniqueName(defaultName))
                {
                    return defaultName;
                }

                i++;
            }
        }

        // 新增自訂DIY
        private void NewDiy()
        {
            // Nothing is added unless the name passes the checks and a layout is selected. Either
            // way, focus returns to the name box.
            if (IsLegalName(textNewName.Text, "新增")
                && lstLayout.SelectedIndices.Count > 0)
            {
                DataGridViewRow newRow = gridDiy.Rows[gridDiy.Rows.Add()];
                if (newRow != null)
                {
                    newRow.Cells[colName.Name].Value = textNewName.Text;
                    newRow.Cells[colGuid.Name].Value = Guid.NewGuid().ToString();
                    // Stores the chosen layout's tag, e.g. "lay03_2", for Save to report.
                    newRow.Tag = lstLayout.Items[lstLayout.SelectedIndices[0]].Tag;

                    Int32 idx;
                    // Scrolls so the newest rows show. With 15 rows, the first displayed row
                    // becomes 4, which puts the last eleven rows in view.
                    if ((idx = gridDiy.RowCount - 11) > 0)
                    {
                        gridDiy.FirstDisplayedScrollingRowIndex = idx;
                    }
                    else
                    {
                        gridDiy.FirstDisplayedScrollingRowIndex = 0;
                    }
                    newRow.Cells[colName.Name].Selected = true;
                    // Pre-fills a fresh default name for the next add.
                    textNewName.Text = NewDiyName();
                }
            }

            textNewName.Focus();
            textNewName.SelectAll();
        }

        // 檢查自訂DIY名稱是否重複
        private Boolean IsUniqueName(String name, Int32 skipIndex = -1)
        {
            // Exact, case-sensitive comparison against each cell value. skipIndex leaves out the
            // row being renamed so it does not clash with its own name.
            foreach (DataGridViewRow row in gridDiy.Rows)
            {
                if (skipIndex != row.Index && name.Equals(row.Cells[colName.Name].Value))
                {
                    return false;
                }
            }

            return true;
        }

        // 檢查自訂DIY名稱是否為合法字串
        private Boolean IsLegalName(String name, String caption, Int32 skipIndex = -1)
        {
            // The checks run in order: blank name, duplicate name, then the 30-row cap. The cap
            // applies only when adding (skipIndex < 0), so a rename can never fail on it.
            if (String.IsNullOrWhiteSpace(name))
            {
                MessageBox.Show(this, "請輸入版面名稱。",
                        caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            if (!IsUniqueName(name, skipIndex))
            {
                MessageBox.Show(this, $"版面名稱[{name}]已存在，請重新命名。",
                    caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            if (skipIndex < 0 && gridDiy.RowCount >= 30)
            {
                MessageBox.Show(this, "進階自訂畫面總數已達上限 30，無法新增版面！\r\n請先刪除其它畫面再新增。",
                    caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            return true;
        }

        // 儲存自訂DIY指令
        private void Save()
        {
            var diyDirectory = $@"{AxisHome}\user\{UserName}\DIY";
            if (!Directory.Exists(diyDirectory))
            {
                Directory.CreateDirectory(diyDirectory);
            }

            // The previous Count tells Save how many old sections must be cleared.
            Int32 origCnt = 0;
            IniFile ini = new IniFile($@"{diyDirectory}\summary.ini");
            try
            {
                origCnt = Convert.ToInt32(ini.getKeyValue("COMMON", "Count", "0"));
            }
            catch
            {
            }

            // Sections are renumbered in the current grid order, so moving rows up or down changes
            // which DIYn holds each layout.
            ini.setKeyValue("COMMON", "Count", gridDiy.RowCount.ToString());
            for (Int32 i = 0; i < gridDiy.RowCount; i++)
            {
                String section = $"DIY{i + 1}";
                String name = gridDiy.Rows[i].Cells[colName.Name].Value as String;
                String guid = gridDiy.Rows[i].Cells[colGuid.Name].Value as String;
                String layout = gridDiy.Rows[i].Tag as String;

                ini.setKeyValue(section, "Name", name); //加名稱
                ini.setKeyValue(section, "Guid", guid); //加Guid

                // A guid found in OriDiys is an existing layout: a C line is written only if its
                // name changed. A guid not found there is a new row.
                if (OriDiys.TryGetValue(guid, out String oriName))
                {
                    if (!name.Equals(oriName))
                    {
                        // 名稱變更過
                        Diys += $"{name}\t{guid}\tC\n";
                    }
                    OriDiys.Remove(guid);
                }
                else
                {
                    // 新增
                    Diys += $"{name}\t{guid}\t{layout ?? ""}\n";
                }
            }
            // Clears sections left over from a longer list: with origCnt 5 and 3 rows, DIY4 and
            // DIY5 are removed.
            for (Int32 i = gridDiy.RowCount; i < origCnt; i++)
            {
                String section = $"DIY{i + 1}";
                ini.setKeyValue(section, null, null); //刪除
            }
            ini.Dispose();

            // The entries still in OriDiys were not matched by any grid row.
            foreach (var diy in OriDiys)
            {
                // 刪除
                Diys += $"{diy.Value}\t{diy.Key}\tD\n";
            }
        }

        #region 事件處理
        /// <summary>
        /// LoadDiy has to run before NewDiyName so the default name skips loaded names. Selecting
        /// the first layout lets an add work straight away.
        /// </summary>
        private void DiySetup_Load(Object sender, EventArgs e)
        {
            LoadDiy();
            textNewName.Text = NewDiyName();

            lstLayout.Items[0].Selected = true;
        }

        private void btnNew_Click(Object sender, EventArgs e)
        {
            NewDiy();
        }

        private void lstLayout_DoubleClick(Object sender, EventArgs e)
        {
            NewDiy();
        }

        private void btnMoveUp_Click(Object sender, EventArgs e)
        {
            if (gridDiy.CurrentRow != null && gridDiy.CurrentRow.Index > 0)
            {
                Int32 idx = gridDiy.CurrentRow.Index;
                DataGridViewRow row = gridDiy.CurrentRow;
                // Removes the row and reinserts it one place higher, so index 3 becomes 2.
                // Resetting CurrentCell keeps the moved row selected.
                gridDiy.Rows.RemoveAt(idx--);
                gridDiy.Rows.Insert(idx, row);
                gridDiy.CurrentCell = row.Cells[colName.Name];
            }
        }

        private void btnMoveDown_Click(Object sender, EventArgs e)
        {
            if (gridDiy.CurrentRow != null && gridDiy.CurrentRow.Index < gridDiy.RowCount - 1)
            {
                Int32 idx = gridDiy.CurrentRow.Index;
                DataGridViewRow row = gridDiy.CurrentRow;
                // Same as moving up, but the row is reinserted one place lower.
                gridDiy.Rows.RemoveAt(idx++);
                gridDiy.Rows.Insert(idx, row);
                gridDiy.CurrentCell = row.Cells[colName.Name];
            }
        }

        private void btnDel_Click(Object sender, EventArgs e)
        {
            // Removes the row from the grid only; Save reports the deletion through OriDiys.
            if (gridDiy.CurrentRow != null)
            {
                Int32 idx = gridDiy.CurrentRow.Index;
                gridDiy.Rows.RemoveAt(idx);
            }
        }

        private void btnDelAll_Click(Object sender, EventArgs e)
        {
            gridDiy.Rows.Clear();
        }

        private void btnRename_Click(Object sender, EventArgs e)
        {
            if (gridDiy.CurrentCell != null)
            {
                // Starts editing the current cell with its text selected. The new name is checked
                // in gridDiy_CellValidating.
                gridDiy.BeginEdit(true);
            }
        }

        private void gridDiy_CellValidating(Object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Runs only for the name column and real rows. The row index is passed as skipIndex,
            // so the row's own old name is ignored and the cap is not checked.
            if (e.ColumnIndex == colName.Index && e.RowIndex >= 0)
            {
                if (!IsLegalName(e.FormattedValue as String, "更名", e.RowIndex))
                {
                    // On an invalid name, the stored name is put back into the editor; the event
                    // is not cancelled.
                    gridDiy.EditingControl.Text = gridDiy.Rows[e.RowIndex].Cells[colName.Name].Value as String;
                }
            }
        }

        /// <summary>
        /// btnOK's DialogResult is OK, so the dialog closes after Save and the caller can read
        /// Diys.
        /// </summary>
        private void btnOK_Click(Object sender, EventArgs e)
        {
            Save();
        }
        #endregion
    }
}
